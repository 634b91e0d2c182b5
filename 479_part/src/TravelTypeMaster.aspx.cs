/*
 * Lists travel types in a grid and lets the user add, edit and delete them, recording each change
 * in a settings log. On the first request Page_Load checks roles and page access, keeps the menu
 * query string in a hidden field, then binds the grid and shows the list view. Selecting a row
 * loads that record into the entry view and keeps a log table in ViewState. Save validates the
 * name, checks for duplicates, writes through ExpenseEntry and only after a successful write
 * passes the log table to saveSettingsLog. The hidden fields hdnTravelTypeID and hdnexistRecord
 * carry the edited record's id and original name across postbacks, and an id that evaluates to 0
 * means a new record.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RenlaFen;


public partial class TravelDesk_TravelTypeMaster : System.Web.UI.Page
{
    /// <summary>
    /// Each handler makes a new ExpenseEntry from Session["Provider"]; chk is reused for each row
    /// of the delete loop.
    /// </summary>
    ExpenseEntry objExpense = null;
    CheckBox chk = null;
    /// <summary>
    /// Cell indexes in GridView1: checkbox, edit, hidden id and name. The delete and select code
    /// uses the literals 2 and 3 for the same cells, so a column change must update both.
    /// </summary>
    const Int32 mChk = 0;
    const Int32 mEdit = 1;
    const Int32 mTravelTypeID = 2;
    const Int32 mTravelType = 3;

    #region "Form Handling"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message shows for one response only.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");


            General.GetCurrentEmp();
            String menuId = Convert.ToString(Request["mnusr"] ?? "");
            menuId = menuId.Replace("menu__", "");
            // The role list checked depends on which menu entry opened the page; any other menu id
            // skips the role check.
            if (Convert.ToString(General.getMenuOrderId(715)) == menuId)
            {
                General.ValidateRoleEmp("3,7");
            }
            else if (Convert.ToString(General.getMenuOrderId(699)) == menuId)
            {
                General.ValidateRoleEmp("3,17");
            }
            // When ValidatePageAccess returns 0 the method returns before the grid is bound or a
            // view is chosen.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Keeps "mnusr=..." across postbacks; the delete, save and edit code compares it
                // with one fixed value to choose the log's menu heading.
                this.hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            EntryEmpty();
            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit; ASP.NET throws if Page.Theme is set later.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    #region "Control Handling"

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Drops any log table left by an earlier edit, so a save after Add New starts a fresh log.
        ViewState["dtLog"] = null;
        DataTable dt = new DataTable();
        Boolean status = false;
        Boolean anySelect = false;
        if (e.Item.Text.Trim() == "Add New")
        {
            EntryEmpty();
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // Only enabled, checked rows are deleted. When a delete returns false the loop stops,
            // rows already deleted stay deleted and logged, and later rows are not tried.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Enabled)
                {
                    if (chk.Checked == true)
                    {
                        anySelect = true;
                        status = true;
                        if (this.hdnBackPageMnu.Value == "mnusr=menu__14252")//Claim
                        {
                            // A new log table is made for each row, so each deleted row is saved
                            // as its own log entry.
                            dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Travel Type");
                        }
                        else
                        {
                            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Travel Type");
                        }
                        

                        StringBuilder log = new StringBuilder();
                        log.Clear();
                        log.Append("Travel Type : ");
                        log.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text));
                        log.Append(", Deleted ");
                        // The key "Travel" plus the row index keeps each row's entry distinct; "3"
                        // is the delete action.
                        SettingsLog.InsertUpdateDt(dt, log.ToString(), "Travel" + i, "Travel Type", "C", "3");


                        status = objExpense.DeleteTravelTypeMaster(System.Convert.ToString(GridView1.Rows[i].Cells[2].Text));
                        if (status == false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }
                        else
                        {
                            saveSettingsLog(dt);                        
                        }
                    }
                }
            }
            // The grid is refreshed whenever a row was checked, even when a delete failed.
            if (!anySelect)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
           
            if (txtTravelType.Text.Trim() == "")
            {
                Message.ShowError(this, "* Travel Type can not be blank.", "Error");
                return;
            }
            // The length is checked after trimming, so 255 characters plus outer spaces still
            // pass.
            if (txtTravelType.Text.Trim().Length > 255)
            {
                Message.ShowError(this, "* Can not save Travel Type too long.", "Error");
                return;
            }
            // Val reads the leading number, so an empty hidden field gives 0 and takes the insert
            // path, while "12" gives 12 and takes the edit path.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnTravelTypeID.Value.ToString())) == 0)
            {
                if (objExpense.CheckTravelTypeMasterEntryExist(txtTravelType.Text.Trim()) == true)
                {
                    Message.ShowInfo(this, txtTravelType.Text + " is already exist.", "Info");
                    return;
                }
            }
            else
            {
                // When editing, the duplicate check runs only if the name differs, ignoring case,
                // from the one FillforEdit loaded; renaming "Air" to "AIR" skips it.
                if (this.hdnexistRecord.Value.ToUpper() != txtTravelType.Text.ToUpper().Trim() || Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnTravelTypeID.Value.ToString())) == 0)
                {
                    if (objExpense.CheckTravelTypeMasterEntryExist(txtTravelType.Text.Trim()) == true)
                    {
                        Message.ShowInfo(this, txtTravelType.Text + " is already exist.", "Info");
                        return;
                    }
                }
            }

            objExpense.TravelTypeID = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnTravelTypeID.Value.ToString()));
            objExpense.TravelType = System.Convert.ToString(txtTravelType.Text.Trim());

            DataTable dt = new DataTable();
            // Reuses the table FillforEdit stored, so the update row added below sits beside the
            // row that holds the value as it was loaded.
            if (ViewState["dtLog"] != null)
            {
                dt = (DataTable)ViewState["dtLog"];
            }
            else
            {
                if (this.hdnBackPageMnu.Value == "mnusr=menu__14252")//Claim
                {
                    dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Travel Type");
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Travel Type");
                }
            }
            StringBuilder sb = new StringBuilder();
            if (objExpense.TravelTypeID == 0)
            {
                sb.Append("Travel Type : ");
                sb.Append(objExpense.TravelType);
                sb.Append(", Added ");
                SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Travel", "Travel Type", "C", "1");
            }
            else
            {
                // Keyed by txtTravelType.ClientID, the same key FillforEdit used for its "I" row,
                // with "U" and action "2".
                SettingsLog.InsertUpdateDt(dt, "Travel Type", txtTravelType.ClientID, txtTravelType.Text.Trim(), "U", "2");
            }


            // The log is written only when the save returns true; on false the entry view stays
            // open with the user's input.
            if (objExpense.Savefill_TravelTypeMaster() == false)
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
                return;
            }
            else
            {
                saveSettingsLog(dt);
            }
            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
        catch (Exception ex)
        {
            // The exception is kept in a shared field for the error page; passing false to
            // Redirect lets the current request finish instead of aborting it.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstView);
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The id cell is hidden in the header and in each data row, so it never shows, yet the
            // code still reads the id from its text.
            e.Row.Cells[mTravelTypeID].Visible = false;           
            e.Row.Cells[mTravelType].Text = "Travel Type";

            e.Row.Cells[0].Width = new Unit(1, UnitType.Percentage);
            e.Row.Cells[1].Width = new Unit(1, UnitType.Percentage);      
            e.Row.Cells[3].Width = new Unit(60, UnitType.Percentage);           
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mTravelTypeID].Visible = false;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The id comes from cell 2 of the selected row; a value that evaluates to 0 or less
            // leaves the list view in place.
            hdnTravelTypeID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;

            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnTravelTypeID.Value.ToString())) > 0)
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
        // The grid's data is rebound after paging so the newly chosen page is shown.
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // Runs after each bind, so an empty list shows this message every time it is bound.
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    #endregion

    #region "Handling methods"

    private void FillGrid()
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // ExpenseEntry sets up SqlDataSource1 through the ref argument, and DataBind then runs
            // its select.
            objExpense.GetTravelTypeMasterList(ref SqlDataSource1);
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
            // The loaded name goes both into the text box and into hdnexistRecord, which Save uses
            // as the baseline for its duplicate check.
            objExpense.GetTravelTypeMasterDetails(System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnTravelTypeID.Value.ToString())));
            txtTravelType.Text = objExpense.TravelType;
            this.hdnexistRecord.Value = objExpense.TravelType;
            DataTable dt = new DataTable();
            ViewState["dtLog"] = null;
            if (this.hdnBackPageMnu.Value == "mnusr=menu__14252")//Claim
            {
                dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Travel Type");
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Travel Type");
            }
            // Records the loaded value under action "I"; the table is kept in ViewState so
            // btnSave_Click can add the matching "U" row.
            SettingsLog.InsertUpdateDt(dt, "Travel Type", txtTravelType.ClientID, txtTravelType.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dt;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void EntryEmpty()
    {
        txtTravelType.Text = "";       
        // An empty id makes the next save take the insert path.
        hdnTravelTypeID.Value = "";
        hdnexistRecord.Value = "";
    }
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows whose newValue is not null are written, one UserWebLog entry per row.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // One UserWebLog object is reused; every field is set again before each save.
                    WebConnection.UserWebLog uw = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        uw.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        uw.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        uw.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        uw.Emp_code = General.GetCurrentEmp();
                        uw.UserType = 2;
                        uw.LogDate = General.getDateTimeNow();
                        uw.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));//1 Add  2 Update 3 Delete
                        uw.UserIP = Request.UserHostAddress; 
                        uw.saveUserWebLog(false);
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
