/*
 * Maintains the list of visitor types on one page with two views: a grid of types and an entry
 * form for adding or editing one. The first request checks page access and role, binds the grid
 * through SqlDataSource1 and shows the list. Selecting a grid row loads that record into the form.
 * The menu either clears the form or deletes the checked rows, and Save inserts or updates through
 * VisiterLog. The hidden field hdnVisitorId carries the record id between views, where an empty
 * value means a new record. Each change also builds a settings-log table, which saveSettingsLog
 * writes to the user web log only after the database call succeeds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.SqlClient;
using WebConnection;
using SpineCommon;
using BrasaRo;
using Microsoft.VisualBasic;
public partial class MISHR_VisitorTypeMast : System.Web.UI.Page
{
    /// <summary>
    /// Column positions in GridView1, used for header formatting and for reading row values: 0 is
    /// the checkbox, 1 the edit link, 2 the hidden id and 3 the type text.
    /// </summary>
    const int mChk = 0;
    const int mEdit = 1;
    const int mVisitorReqId = 2;
    const int mVisitorReqType = 3;

    private CheckBox chk = null;
    private StringBuilder sb;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The labels are cleared on every request, so a message shows only for the postback that
        // set it.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When the access check returns 0, the page stops before the role check and the grid
            // bind, so it stays empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();

            General.ValidateRoleEmp("3,14");

            txtVisiterType.Text = "";
            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit; ASP.NET rejects a theme change made later in the
        // page lifecycle.
        Page.Theme = General.LoadTheme();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool isExecute = false;
        bool isRecExists = false;
        // Drops any edit-log table kept from FillforEdit, so a save after "Add New" starts a fresh
        // log instead of reusing an old record's entry.
        ViewState["dtLog"] = null;
        DataTable dtLog = new DataTable();
        if (e.Item.Text.Trim() == "Add New")
        {
            EntryEmpty();
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
                objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));

                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                    // Only checkboxes that are both enabled and checked count as selected rows.
                    if (chk.Enabled == true)
                    {
                        if (chk.Checked == true)
                        {
                            isRecExists = true;
                            isExecute = true;
                            // A new table is built for each row, so each successful delete writes
                            // only its own entry; the key "Visitor Type" + i differs per row.
                            dtLog = SettingsLog.CreateSettingsLogTable("More…", "Visitors -> Visitor Type");
                            StringBuilder strLogDesc = new StringBuilder();
                            strLogDesc.Clear();
                            strLogDesc.Append("Visitor Type : ");
                            strLogDesc.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text));
                            strLogDesc.Append(", Deleted ");
                            SettingsLog.InsertUpdateDt(dtLog, strLogDesc.ToString(), "Visitor Type" + i, "Visitor Type", "C", "3");
                            // The id comes from the hidden column through Val, so a cell text of
                            // "7" gives 7.
                            isExecute = objVisiterlog.DeleteVisitorReqMast(Convert.ToInt32("" + Conversion.Val(GridView1.Rows[i].Cells[mVisitorReqId].Text)));
                            if (isExecute == false)
                            {
                                Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                                // Deletion stops at the first failure. Rows deleted before it stay
                                // deleted and logged, and the grid is still refilled because
                                // isRecExists is true.
                                break;
                            }
                            else
                            {
                                saveSettingsLog(dtLog);
                            }
                        }
                    }

                }

            
            if (isRecExists == false)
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
            if (txtVisiterType.Text.Trim() == "")
            {
                Message.ShowError(this, "* Type can not be blank", "Error");
                return;
            }

            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            // Val of an empty hidden field is 0, which the branch below treats as an insert.
            // EntryEmpty blanks the field, and grid selection fills it.
            objVisiterlog._VisitorReqId = Convert.ToInt32(Conversion.Val(hdnVisitorId.Value ?? ""));
            objVisiterlog._VisitorReqType = txtVisiterType.Text;
            string strval = "";
            DataTable dtLog = new DataTable();
            // When editing, this reuses the table built in FillforEdit, which holds the loaded
            // value; otherwise a new table is created.
            if (this.ViewState["dtLog"] != null)
            {
                dtLog = (DataTable)this.ViewState["dtLog"];
            }
            else
            {
                dtLog = SettingsLog.CreateSettingsLogTable("More…", "Visitors -> Visitor Type");
            }

            StringBuilder strLogDesc = new StringBuilder();
            if (objVisiterlog._VisitorReqId == 0)
            {
                strLogDesc.Append("Visitor Type : ");
                strLogDesc.Append(objVisiterlog._VisitorReqType);
                strLogDesc.Append(", Added ");
                SettingsLog.InsertUpdateDt(dtLog, strLogDesc.ToString(), "Visitors", "Visitors", "C", "1");
            }
            else
            {
                // Records the current text under txtVisiterType.ClientID, the same key FillforEdit
                // used for the loaded value, with action "U".
                SettingsLog.InsertUpdateDt(dtLog, "Visitor Type", txtVisiterType.ClientID, txtVisiterType.Text.Trim(), "U", "2");
            }

            // On failure, strval may carry a message from the save, which is shown in place of the
            // generic text.
            if (objVisiterlog.SaveVisitorReqMast(ref strval) == false)
            {
                if (strval != "")
                {

                    Message.ShowError(this, strval, "Error");
                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
                return;
            }

            FillGrid();
            // The log is written only after the save has succeeded and the grid has been
            // refreshed.
            saveSettingsLog(dtLog);
            MultiView1.SetActiveView(lstView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false to Redirect means the response is not ended with a thread abort, so
            // the page lifecycle carries on after this call.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    VisiterLog objVisiterlog;
    private void FillGrid()
    {
        try
        {
            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            // The data source is configured by VisiterLog, and the grid then binds to it.
            objVisiterlog.GetVisitorReqMast(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void EntryEmpty()
    {
        hdnVisitorId.Value = "";
        txtVisiterType.Text = "";


    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        // An empty grid raises an info message instead of showing a blank table.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The id column is hidden in both header and data rows, so the remaining cells stay
            // aligned with their headings.
            e.Row.Cells[mVisitorReqId].Visible = false;
            e.Row.Cells[mVisitorReqType].Text = "Visitor Type";

            // Narrows the checkbox and edit columns to 5 pixels each.
            e.Row.Cells[mChk].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[mEdit].Width = new Unit(5, UnitType.Pixel);

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mVisitorReqId].Visible = false;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnVisitorId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mVisitorReqId].Text;
            //' we are first checking its primary value, because selected index also changes while clicking the checkboxes
            if (Convert.ToInt32(Conversion.Val(hdnVisitorId.Value ?? "")) > 0)
            {
                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Loads the record named by hdnVisitorId into the object's properties and copies its type into
    /// the text box. It then starts a log table holding that value as an "I" entry.
    /// </summary>
    private void FillforEdit()
    {
        try
        {
            objVisiterlog = new VisiterLog(Convert.ToString(Session["Provider"]));
            objVisiterlog._VisitorReqId = Convert.ToInt32(Conversion.Val(hdnVisitorId.Value ?? ""));
            objVisiterlog.GetVisitorReqMastDetails();
            txtVisiterType.Text = objVisiterlog._VisitorReqType;

            DataTable dtLog = new DataTable();
            this.ViewState["dtLog"] = null;
            dtLog = SettingsLog.CreateSettingsLogTable("More…", "Visitors -> Visitor Type");
            SettingsLog.InsertUpdateDt(dtLog, "Visitor Type", txtVisiterType.ClientID, txtVisiterType.Text.Trim(), "I", "2");
            // Kept in ViewState so the table survives the postback to btnSave_Click.
            this.ViewState["dtLog"] = dtLog;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Cancel discards the form without saving and returns to a refreshed list.
        FillGrid();
        MultiView1.SetActiveView(lstView);
    }

    private void saveSettingsLog(DataTable dt)
    {
        // Any exception while logging is caught and ignored, so the save or delete that came
        // before it still stands.
        try
        {
            if (dt != null)
            {
                // Only rows that have a newValue are written; rows where it was never set are
                // skipped.
                DataRow[] searchRows = dt.Select("newValue IS NOT NULL");
                if (searchRows != null)
                {
                    // One log object is reused for every row, with each property overwritten
                    // before that row is saved.
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < searchRows.Length; i++)
                    {
                        // Prefixing "" turns a DBNull field into an empty string before
                        // conversion.
                        objWebLog.LogDesc = Convert.ToString("" + searchRows[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString("" + searchRows[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString("" + searchRows[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = 2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        objWebLog.ActionId = Convert.ToInt32(Conversion.Val("" + searchRows[i]["ActionId"]));
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
                    }
                }
            }}
        catch (Exception)
        {
        }
    }
}
