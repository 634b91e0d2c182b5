/*
 * Lists job roles in a grid and lets the user add, edit or delete them, writing each change to an
 * audit log. Every data call goes through a VacancyMaster built from the session "Provider" value.
 * Page_Load checks access and binds the grid. "Add New" clears the entry view, and selecting a row
 * loads that record and stores its current name in ViewState. Saving validates, inserts or
 * updates, and then AddLog pairs the stored name with the new one. The hidden field hdnJobRoleId
 * holds the shared state: blank or 0 means a new record.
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

using SpineCommon;
using WebConnection;

using CyleZa;
using Microsoft.VisualBasic;

public partial class Recr_AddJobRoleMaster : System.Web.UI.Page
{
    #region Constants

    /// <summary>
    /// Grid column positions: checkbox, edit, id, name, description. They match the literal cell
    /// indexes used in the delete loop and RowDataBound.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mJobRoleId = 2;
    private const int mJobRoleName = 3;
    private const int mJobRoleDesc = 4;

    #endregion

    /// <summary>
    /// Replaced with a fresh instance in every handler that needs it, so no state carries over
    /// between requests.
    /// </summary>
    VacancyMaster objVacancy;
    #region "Page Events"

    protected void Page_Load(object sender, EventArgs e) 
    {
        // The labels keep their text across postbacks, so they are cleared each time to avoid
        // showing stale messages.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // A missing mnusr value becomes an empty string, so the title lookup never gets null.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            
            //Check for unauthorized role
            General.ValidateRoleEmp("3,15,16");
            
            //If Hack
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                // The grid is bound and the list view shown only when the access check returns
                // non-zero; otherwise the page stays empty. The back link is kept as an
                // "mnusr=..." query fragment only when a menu value was supplied.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != "")
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                GridView1.PageSize=General.GridPageSize;
                FillGrid();
                MultiView1.SetActiveView(lstview);
            }
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    
    #endregion

    #region "Menu Events"

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Result holds the outcome for the current row, and gotRecord says whether any checked row
        // was found.
        bool Result = false;
        bool gotRecord = false;
        // Menu items are told apart by their trimmed display text.
        if (e.Item.Text.Trim() == "Add New")
        {
            EntryEmpty();
            hdnJobRoleId.Value = "";
            MultiView1.SetActiveView(lstEntry);

            //'Clear the View State
            ViewState["dtLog"] = null;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objVacancy = new VacancyMaster(System.Convert.ToString(Session["Provider"]));

            // Only the rows on the grid's current page are visited.
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                this.chk = (CheckBox)this.GridView1.Rows[i].FindControl("chkItem");
                // Disabled checkboxes are skipped even when they are checked.
                if (this.chk.Enabled)
                {
                    if (this.chk.Checked)
                    {

                        gotRecord = true;
                        Result = true;
                        // The record id is read from the third cell, the id column that
                        // RowDataBound hides from display.
                        Result = objVacancy.DeleteJobRoleMaster(Convert.ToInt32(this.GridView1.Rows[i].Cells[2].Text));
                        if (!Result)
                        {
                            // Stops at the first failure. Rows deleted before it stay deleted, and
                            // because gotRecord is already true the grid is still refreshed.
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;

                        }

                        //'Settings Log
                        System.Data.DataTable dtLog = new System.Data.DataTable();
                        // Each deleted row gets its own log table, which is saved straight away.
                        dtLog = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> Job Roles");
                        StringBuilder strLog = new StringBuilder();
                        strLog.Clear();
                        strLog.Append("Job Role : ");
                        strLog.Append(this.GridView1.Rows[i].Cells[3].Text);
                        strLog.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dtLog, strLog.ToString(), "Recruitment", "JD -> Job Roles", "C", "3");

                        //'Save Log in XML format in the web audit database if any modification has been made
                        saveSettingsLog(dtLog);
                    }
                }
            }

            // Shown when no enabled checkbox was ticked on this page.
            if (!gotRecord)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
    }

    #endregion
    
    #region "Entry Events"
    
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));

            if (InputValidation())
            {
                // Conversion.Val turns a blank hidden field into 0. Only such new records are
                // checked for a duplicate name.
                if (Convert.ToInt32(Conversion.Val(hdnJobRoleId.Value)) == 0)
                {
                    if (objVacancy.CheckJobRoleMasterExit(Convert.ToString(txtName.Text.Trim())))
                    {
                        Message.ShowInfo(this, "Record is already exist.", "Info");
                        return;
                    }
                }

                // The id is 0 for a new entry and the selected row's id for an edit.
                objVacancy.JobRoleId = Convert.ToInt32(Conversion.Val(hdnJobRoleId.Value));
                objVacancy.JobRoleName = (txtName.Text.Trim());
                objVacancy.JobRoleDesc = (txtDesc.Text.Trim());

                bool Result = objVacancy.SaveJobRoleMaster();

                if (!Result)
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
                else
                {
                    ////'Settings Log
                    AddLog();
                    
                    FillGrid();
                }
                // Returns to the list even after a failed save, which leaves the entered values in
                // the hidden entry view.
                MultiView1.SetActiveView(lstview);
            }
        }
        catch (Exception ex)
        {
            // The exception is kept for the error page. Passing false to Redirect lets the request
            // finish instead of aborting the thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// To validate the user input
    /// </summary>
    /// <returns></returns>
    private bool InputValidation()
    {
        try
        {
            // The checks run in order and only the first failure is reported. Lengths are measured
            // after trimming, so a 101-character name is rejected while a 100-character one
            // passes.
            if (txtName.Text.Trim() == "")
            {
                Message.ShowError(this, "* Name can not be blank.", "Error");
                return false;

            }

            if (txtName.Text.Trim().Length > 100)
            {
                Message.ShowError(this, "* Can not save Name too long.", "Error");
                return false;

            }

            if (txtDesc.Text.Trim().Length > 255)
            {
                Message.ShowError(this, "* Can not save Description too long.", "Error");
                return false;
            }

            return true;
        }
        catch (Exception)
        {
            // Any exception during validation counts as invalid input and shows no message.
            return false;
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // The fields are left as they are; they are only cleared by "Add New".
        MultiView1.SetActiveView(lstview);
    }

    /// <summary>
    /// To Empty the Entry Screen
    /// </summary>
    private void EntryEmpty()
    {
        
        txtName.Text = "";
        txtDesc.Text = "";
        // Clearing the id makes the next save an insert.
        hdnJobRoleId.Value = "";     
    }

    #endregion

    #region "GridView Events"

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, including page changes, so an empty result always shows the info
        // message.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
            lblMsg.Text = "";
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The id column is hidden in both the header and the data rows, but the delete and
            // select handlers still read its text on the server.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Text = "Name";
            e.Row.Cells[4].Text = "Description";
            e.Row.Cells[0].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[1].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[3].Width = new Unit(45, UnitType.Percentage);
            e.Row.Cells[4].Width = new Unit(55, UnitType.Percentage);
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

            // The id comes from the hidden cell of the selected row. Blank or non-numeric text
            // gives Val 0, so no edit starts.
            hdnJobRoleId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            if (Convert.ToInt32(Conversion.Val(hdnJobRoleId.Value)) > 0)
            {
                FillforEdit();

                MultiView1.SetActiveView(lstEntry);

                ////'settings log
                AddPreviousLog();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #endregion

    #region "Other routines"

   
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds so the grid shows the newly selected page.
        FillGrid();
    }

    /// <summary>
    /// to fill all the jobrole in record for edit to entry screen
    /// </summary>

    private void FillforEdit()
    {
        try
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));

            // Loads the record into objVacancy's properties, which are then copied into the text
            // boxes.
            objVacancy.GetJobRoleDescDetails(Convert.ToInt32(Conversion.Val(hdnJobRoleId.Value)));
            txtName.Text = Convert.ToString(objVacancy.JobRoleName);
            txtDesc.Text = Convert.ToString(objVacancy.JobRoleDesc);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// To fill the Grid
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            // The data source is passed by reference so VacancyMaster can set its query before the
            // grid binds to it.
            objVacancy.GetJobRoleMasterList(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
    
    /// <summary>
    /// Used only as the loop variable in the delete handler.
    /// </summary>
    private CheckBox chk = null;

    #region "Settings Log"

    protected void AddPreviousLog()
    {

        // Replaces any earlier snapshot with the name as loaded. The entry is keyed by
        // txtName.ClientID so AddLog can match it.
        ViewState["dtLog"] = null;
        System.Data.DataTable dtLog = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> Job Roles");
        SettingsLog.InsertUpdateDt(dtLog, "Job Role", txtName.ClientID, txtName.Text.Trim(), "I", "2");
        ViewState["dtLog"] = dtLog;
    }

    protected void AddLog()
    {
        System.Data.DataTable dtLog = new System.Data.DataTable();
        // A snapshot exists only after a row was selected. "Add New" sets it to null, so an insert
        // starts with a fresh table.
        if (ViewState["dtLog"] != null)
        {
            dtLog = (System.Data.DataTable)ViewState["dtLog"];
        }
        else
        {
            dtLog = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> Job Roles");
        }
        StringBuilder strLog = new StringBuilder();
        // Id 0 logs a single "Added" line. Otherwise an update entry with the same ClientID key is
        // recorded against the stored previous value.
        if (Convert.ToInt32(Conversion.Val(hdnJobRoleId.Value)) == 0)
        {
            strLog.Append("Job Role : ");
            strLog.Append(txtName.Text.Trim());
            strLog.Append(", Added");
            SettingsLog.InsertUpdateDt(dtLog, strLog.ToString(), "Recruitment", "JD -> Job Roles", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtLog, "Job Roles", txtName.ClientID, txtName.Text.Trim(), "U", "2");
        }


        //'Save Log in XML format in the web audit database if any modification has been made
        saveSettingsLog(dtLog);
    }

    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only entries that carry a new value are written.
                System.Data.DataRow[] dtWebLog = dt.Select("newValue IS NOT NULL");
                if (dtWebLog != null)
                {
                    UserWebLog ObjUserLog = new UserWebLog();
                    // One UserWebLog object is reused; its fields are overwritten and saved for
                    // each row.
                    for (int i = 0; i <= dtWebLog.Length - 1; i++)
                    {
                        ObjUserLog.LogDesc = System.Convert.ToString(dtWebLog[i]["LogDesc"]);
                        ObjUserLog.TopMenuName = System.Convert.ToString(dtWebLog[i]["TopMenuName"]);
                        ObjUserLog.ModuleName = System.Convert.ToString(dtWebLog[i]["ModuleName"]);
                        ObjUserLog.Emp_code = General.GetCurrentEmp();
                        ObjUserLog.UserType = 2;
                        ObjUserLog.LogDate = General.getDateTimeNow();
                        ObjUserLog.ActionId = Convert.ToInt32(Conversion.Val(System.Convert.ToString(dtWebLog[i]["ActionId"])));
                        ObjUserLog.UserIP = Request.UserHostAddress;
                        ObjUserLog.saveUserWebLog(false);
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
