/*
 * Runs an ASP.NET Web Forms page that lists expense city types in a grid, adds or edits one in an
 * entry view, and deletes the checked rows, writing each change to a user web log. Page_Load
 * checks access on the first request, clears the entry fields, binds the grid and shows the list
 * view. Selecting a row loads the record, keeps its name in hdnexistRecord and stores a log table
 * in ViewState["dtLog"]. btnSave_Click reuses that table, saves through ExpenseEntry and passes
 * the table to saveSettingsLog. An empty or zero hdnCityTypeID means add, and a positive one means
 * edit.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Text;
using RenlaFen;
using WebConnection;

public partial class Expense_ExpenseCityType : System.Web.UI.Page
{
    #region "Global Declareation "

    /// <summary>
    /// Recreated from Session["Provider"] in each handler, so no state carries over between
    /// postbacks.
    /// </summary>
    private ExpenseEntry objExpense = null;
    /// <summary>
    /// Reused for each row's "chkItem" checkbox in the delete loop.
    /// </summary>
    CheckBox chk = null;
    /// <summary>
    /// Column positions in GridView1: the hidden column 2 holds the ID and column 3 the name,
    /// matching the literal indexes used below.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mCityTypeID = 2;
    private const int mCityType = 3;
    #endregion

    #region "Page Event"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text across postbacks, so they are cleared on every request to drop
        // messages from the previous one.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblErrMsg0.Text = "";
        lblMsg0.Text = "";
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 stops here, before the grid is bound or the views are set.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            General.GetCurrentEmp();
            //-----Check Page accessing right----
            General.ValidateRoleEmp("3,7");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // This value picks the log's module names later; "mnusr=menu__14251" selects the
                // Claims branch and anything else the Travel Desk one.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            GridView1.PageSize = General.GridPageSize;
            // Resetting the hidden ID to empty makes a later save count as an add.
            EntryEmpty();
            FillGrid();
            MultiView1.SetActiveView(lstList);
        }
    }
    #endregion

    #region "Preinit Event"
    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme may only be set during PreInit, which is why it is not in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    #endregion

    #region "Menu Click Events"
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool mRes = false;
        bool mChkFlg = false;
        // Clearing the stored edit log means a following Add New save builds a fresh log table
        // instead of reusing an edit's rows.
        ViewState["dtLog"] = null;
        DataTable dt = new DataTable();

        // The action is chosen by the menu item's trimmed display text.
        if (e.Item.Text.Trim() == "Add New")
        {
            EntryEmpty();
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            for (int intRow = 0; intRow < GridView1.Rows.Count; intRow++)
            {
                chk = (CheckBox)GridView1.Rows[intRow].FindControl("chkItem");
                // Disabled checkboxes are skipped even when checked.
                if (chk.Enabled)
                {
                    if (chk.Checked)
                    {
                        mChkFlg = true;
                        mRes = true;

                        if (hdnBackPageMnu.Value == "mnusr=menu__14251")
                        {
                            // A new log table is made for each deleted row, so every deletion is
                            // logged on its own.
                            dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense City Type");
                        }
                        else
                        {
                            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Expense City Type");
                        }
                        StringBuilder strLog = new StringBuilder();
                        strLog.Clear();
                        strLog.Append("City Type : ");
                        strLog.Append(Convert.ToString(GridView1.Rows[intRow].Cells[3].Text ?? ""));
                        strLog.Append(", Deleted ");

                        // The key "city" plus the row index keeps the entries apart; "C" with
                        // action "3" marks a deletion.
                        SettingsLog.InsertUpdateDt(dt, strLog.ToString(), "city" + intRow, "city Type", "C", "3");

                        // The ID is read from the hidden column, whose cell still carries its
                        // bound text on the server.
                        mRes = objExpense.DeleteExpenseCityType(Convert.ToString(GridView1.Rows[intRow].Cells[2].Text));
                        if (mRes == false)
                        {
                            // The loop stops at the first failed delete; rows deleted before it
                            // stay deleted, and the failing row's log is never saved.
                            Message.ShowError(this.Page, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }

                        // The log is written only after the delete succeeded.
                        saveSettingsLog(dt);
                    }
                }
            }
            // mChkFlg is set by any checked row, even one whose delete failed, so the grid is
            // refreshed in that case too.
            if (mChkFlg == false)
            {
                Message.ShowInfo(this.Page, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
    }
    #endregion

    #region "Control Events"
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
           
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // Both checks use the trimmed text, so "   " counts as blank and the 255 limit ignores
            // outer spaces.
            if (txtExpCityType.Text.Trim() == "")
            {
                Message.ShowError(this.Page, "* City Type can not be blank.", "Error");
                return;
            }
            if (txtExpCityType.Text.Trim().Length > 255)
            {
                Message.ShowError(this.Page, "* Can not save City Type too long.", "Error");
                return;
            }
            
            // Val yields 0 for an empty or non-numeric value, so "" gives 0 (add) while "12" gives
            // 12 (edit).
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCityTypeID.Value ?? "")) == 0)
            {
                if (objExpense.CheckExpenseCityTypeEntryExist(txtExpCityType.Text.Trim()))

                {
                    Message.ShowInfo(this.Page, txtExpCityType.Text + " is already exist.", "Info");
                    return;
                }
            }
            else
            {
                // On edit, the duplicate check runs only when the name changed, compared
                // case-insensitively; for example, loaded "Metro" and typed "metro " compare equal
                // and skip the check.
                if (hdnexistRecord.Value.ToUpper() != txtExpCityType.Text.ToUpper().Trim() || Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCityTypeID.Value ?? "")) == 0)
                {
                    if (objExpense.CheckExpenseCityTypeEntryExist(txtExpCityType.Text.Trim()))

                    {
                        Message.ShowInfo(this.Page, txtExpCityType.Text + " is already exist.", "Info");
                        return;
                    }
                }
            }
            // The properties must be set before Savefill_ExpenseCityType, which reads them.
            objExpense.ExpenseCityTypeID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCityTypeID.Value ?? ""));
            objExpense.ExpenseCityType = Convert.ToString(txtExpCityType.Text.Trim() ?? "");
            #region "Save Log"

            DataTable dt = new DataTable();
            // After a row was selected, this table already holds the "I" row keyed on the textbox,
            // so the "U" row added below pairs with it.
            if (this.ViewState["dtLog"] != null)
            {
                dt = (DataTable)this.ViewState["dtLog"];
            }
            else
            {
                if (hdnBackPageMnu.Value == "mnusr=menu__14251")
                {
                    dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense City Type");
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Expense City Type");
                }
            }

            StringBuilder strLog = new StringBuilder();
            if (objExpense.ExpenseCityTypeID == 0)
            {
                strLog.Append("City Type : ");
                strLog.Append(objExpense.ExpenseCityType);
                strLog.Append(", Added ");
                // A new record is logged as "C" with action "1" and a readable "City Type : name,
                // Added" text.
                SettingsLog.InsertUpdateDt(dt, strLog.ToString(), "city", "city Type", "C", "1");
            }
            else
            {
                // The same key as in FillforEdit, txtExpCityType.ClientID, is used so the update
                // matches the stored original value.
                SettingsLog.InsertUpdateDt(dt, "City Type", txtExpCityType.ClientID, txtExpCityType.Text.Trim(), "U", "2");
            }

            #endregion


            // On failure the log is not written and the entry view stays open with the typed
            // values.
            if (!objExpense.Savefill_ExpenseCityType())
            {
                Message.ShowError(this.Page, "Record not saved or modified", "Error");
                return;
            }
            saveSettingsLog(dt);
            FillGrid();
            MultiView1.SetActiveView(lstList);
        }
        catch (Exception ex)
        {
            // The exception is kept in a global for the error page; passing false to Redirect lets
            // the request finish instead of aborting the thread.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        MultiView1.SetActiveView(lstList);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The ID column is hidden in both header and data rows but stays in the Cells
            // collection, so indexes 2 and 3 stay valid.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Text = "City Type";

            e.Row.Cells[0].Width = new Unit(1.0, UnitType.Percentage);
            e.Row.Cells[1].Width = new Unit(1.0, UnitType.Percentage);
            e.Row.Cells[3].Width = new Unit(60.0, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].Visible = false;
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The hidden ID cell of the selected row is copied to hdnCityTypeID, which later marks
            // the save as an edit.
            hdnCityTypeID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            // Only a positive ID opens the entry view; otherwise the list view stays as it is.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCityTypeID.Value ?? "")) > 0)
            {
                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The grid is rebound after a page change so the new page's rows are loaded.
        FillGrid();
    }
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // The empty-grid text goes to lblMsg0, while the non-empty branch clears lblMsg.
            lblMsg0.Text = "No details available";
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    #endregion

    #region "Method "

    private void FillGrid()
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // SqlDataSource1 is passed by reference to be set up before GridView1.DataBind runs.
            objExpense.GetExpenseCityTypeList(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    private void FillforEdit()
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            objExpense.GetExpenseCityTypeDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCityTypeID.Value ?? "")));
            txtExpCityType.Text = objExpense.ExpenseCityType;
            // The loaded name is kept so btnSave_Click can tell whether the user changed it.
            hdnexistRecord.Value = objExpense.ExpenseCityType;

            #region "Save Log"

            DataTable dt = new DataTable();
            // Any earlier table is discarded so that each edit starts its log from this record's
            // loaded value.
            ViewState["dtLog"] = null;
            if (hdnBackPageMnu.Value == "mnusr=menu__14251")
            {
                dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense City Type");
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Expense City Type");
            }
            // The current value is recorded as "I" under the textbox's ClientID; btnSave_Click
            // adds the "U" row under the same key.
            SettingsLog.InsertUpdateDt(dt, "City Type", txtExpCityType.ClientID, txtExpCityType.Text.Trim(), "I", "2");

            ViewState["dtLog"] = dt;

            #endregion
        }

        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    private void EntryEmpty()
    {
        txtExpCityType.Text = "";
        // An empty ID becomes 0 through Val in btnSave_Click, which is the add case.
        hdnCityTypeID.Value = "";
        hdnexistRecord.Value = "";
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows whose newValue column is not null are written to the log.
                DataRow[] rows1 = dt.Select("newValue IS NOT NULL");
                if (rows1 != null)
                {
                    // A single UserWebLog object is reused, and each field is overwritten before
                    // every saveUserWebLog call.
                    UserWebLog objUserWebLog = new UserWebLog();
                    for (int i = 0; i < rows1.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(rows1[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(rows1[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(rows1[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = (byte)UserTypeLog.Expense;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // Val turns a missing or non-numeric ActionId into 0 instead of throwing.
                        objUserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rows1[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    #endregion
}
