/*
 * Lists job description (JD) records, adds and edits them through an entry form, deletes checked
 * rows, and assigns or removes job roles for one JD, switching between the list, entry and assign
 * views of MultiView1. Every handler builds a fresh VacancyMaster from the session "Provider"
 * value, so nothing but controls, the hidden JD id and ViewState carries over between postbacks.
 * hdnJDId holds the JD being worked on: empty or 0 means a new record on save, and a positive id
 * means an update or a role assignment. When a row is opened for editing, its stored values are
 * kept in ViewState "dtLog" so the save can log old and new values. Audit rows are built as
 * SettingsLog tables and written by saveSettingsLog.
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
using AjaxControlToolkit;
using Microsoft.VisualBasic; 
using CyleZa;
using SpineCommon;
using WebConnection;


 
public partial class Recr_JDMaster : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Cell positions in GridView1: checkbox, edit link, hidden JD id, code, name and description.
    /// The Delete and assign handlers use the literal 2, 3 and 4, which match mJDId, mJDCode and
    /// mJDName.
    /// </summary>
    const int mChk = 0;
    const int mEdit = 1;
    const int mJDId= 2;
    const int mJDCode = 3;
    const int mJDName = 4;
    const int mJDDesc = 5;
    /// <summary>
    /// Cell positions in GridView2; GridView3's handlers use the same layout as literal numbers.
    /// </summary>
    const int gdv2chk = 0;
    const int gdv2JobRoleId = 1;
    const int gdv2JobRoleName = 2;
    const int gdv2JobRoleDesc = 3;
    /// <summary>
    /// Reassigned at the start of each handler that talks to the data layer, since a new page
    /// instance serves every request.
    /// </summary>
    private CyleZa.VacancyMaster objVacancy;
    /// <summary>
    /// Only the Delete branch of Menu1_MenuItemClick uses this field; lnkAssJobRole declares its
    /// own local of the same name.
    /// </summary>
    CheckBox chk = null;
    #region PageLoad
     
    /// <summary>
    /// Runs on every request, but the access checks, grid fill and view selection happen only on
    /// the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text="";
        // The header is recomputed on each request, so the "- Assign Job Role" suffix set by
        // lnkAssJobRole shows only on the response to that click.
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            // The allowed roles are passed as one comma-separated string.
            General.ValidateRoleEmp("3,15,16");
            // A result of 0 ends the first load early, with the grid unbound and no view
            // activated.
            if(General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0 )
            {
                return;
            }
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Keeps the "mnusr=<value>" query pair in a hidden field so it survives postbacks
                // after the query string is gone.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            FillGrid();
            MultiView1.SetActiveView(lstview);
        }
    }
    #endregion 
    #region Page Preinit
    private void Page_PreInit(Object sender, EventArgs e)
    {
                this.Page.Theme = General.LoadTheme();
    }
    #endregion
    #region MenuClick
    /// <summary>
    /// Dispatches on the trimmed menu text; only "Add New" and "Delete" do anything.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool _value = false;
        bool _chk=false;
         
        if (e.Item.Text.Trim() == "Add New")
        {
            // Clearing hdnJDId makes Save treat the form as an insert (Val of "" is 0). The code
            // box is re-enabled because opening a row for editing disables it.
            btnReset.Visible = true;
            EntryEmpty();
            hdnJDId.Value = "";
            MultiView1.SetActiveView(lstEntry);
            txtJDCode.Enabled = true;
            


        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objVacancy  = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"] + ""));
            // Only rows whose checkbox is both enabled and checked are deleted, each by the id in
            // hidden cell 2.
            for (int Rowcount = 0; Rowcount < GridView1.Rows.Count; Rowcount++)
            {
                chk = ((CheckBox)GridView1.Rows[Rowcount].FindControl("chkItem"));

                if (chk.Enabled == true )
                {
                    if (chk.Checked == true )
                    {
                        _chk = true;


                        _value = true;
                        // A false result shows the reference error and stops the loop. Rows
                        // deleted earlier in this pass stay deleted, and the grid is still
                        // refilled below because _chk is already true.
                        _value = objVacancy.DeleteJDMAster(Convert.ToInt32(GridView1.Rows[Rowcount].Cells[2].Text));

                        if (_value ==false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }

                        // Each deleted row gets its own log table, describing the row as "JD Code
                        // : X, JD Name : Y, Deleted" from cells 3 and 4. It is written at once
                        // with action id 3.
                        DataTable dt = new DataTable();
                        dt = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> JD Master");
                        StringBuilder sb = new StringBuilder();
                        sb.Clear();
                        sb.Append(" JD Code : ");
                        sb.Append(GridView1.Rows[Rowcount].Cells[3].Text);
                        sb.Append(", JD Name : ");
                        sb.Append(GridView1.Rows[Rowcount].Cells[4].Text);
                        sb.Append(", Deleted ");

                        SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Recruitment", "JD -> JD Master", "C", "3");
                        saveSettingsLog(dt);

                    }
                }
            }

            // _chk is set only by a checked, enabled row. If there was none, the grid is left as
            // it is.
            if (_chk == false)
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
    #region Save
    /// <summary>
    /// Validates the form, rejects a duplicate code, saves, logs, then refills the list and returns
    /// to it. Any exception goes to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string strvalue = string.Empty;
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"] + ""));
            if (InputValidation()== true )
            {

                // The current id (0 for a new record) is passed along with the code, so an edited
                // record is not reported as a duplicate of itself.
                if (objVacancy.CheckJDMAsterExit(Convert.ToString(txtJDCode.Text.Trim()), Convert.ToInt32(Conversion.Val(hdnJDId.Value))) == true)
                {
                    Message.ShowInfo(this, "Record is already exist.", "Info");
                    return;
                }
                // Conversion.Val reads the leading number of the hidden value, so "" gives 0 and
                // "15" gives 15.
                objVacancy.JDId = Convert.ToInt32(Conversion.Val(hdnJDId.Value));
                objVacancy.JDCode = txtJDCode.Text.Trim();
                objVacancy.JDName = txtJDName.Text.Trim();
                objVacancy.JDDesc = txtJDDesc.Text.Trim();
                if (objVacancy.SaveJDMAster(strvalue.Trim(',')) == false)
                {
                    Message.ShowError(this, "not saved data", "Error");
                    return;
                }
                // AddLog reads hdnJDId and the text boxes as they are now, so it runs after the
                // save and before anything clears the form.
                AddLog();
                FillGrid();
                MultiView1.SetActiveView(lstview);
            }
        }
        catch (Exception ex)
        {
            // Stores the exception in GlobalFunctions.gException before redirecting. Passing false
            // to Redirect lets the request finish instead of raising a ThreadAbortException.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Runs when a row is opened for editing, after FillforEdit has filled the boxes, so the name
    /// and code captured here are the stored values. The rows are keyed by each control's ClientID
    /// and kept in ViewState for the later save postback.
    /// </summary>
    protected void AddPreviousLog()
    {
        this.ViewState["dtLog"] = null;
        DataTable dt = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> JD Master");
        // The name row's description embeds the old code ("For JD Code : JD01, JD Name"); AddLog
        // rewrites it if the code changed.
        SettingsLog.InsertUpdateDt(dt, "For JD Code : " + txtJDCode.Text.Trim() + ", JD Name", txtJDName.ClientID, txtJDName.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "JD Code", txtJDCode.ClientID, txtJDCode.Text, "I", "2");
        this.ViewState["dtLog"] = dt;
    }
    /// <summary>
    /// Uses the ViewState snapshot when there is one, otherwise a new table. A new record (id 0)
    /// gets a single "Added" row with action id 1. An update adds the current name and code under
    /// the same ClientIDs as the snapshot, with action id 2.
    /// </summary>
    protected void AddLog()
    {
        DataTable dt = new DataTable();
        if (this.ViewState["dtLog"] != null)
        {
            dt = (DataTable)this.ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> JD Master");
        }
       
        StringBuilder sb = new StringBuilder();
        if (Convert.ToInt32(Conversion.Val(hdnJDId.Value)) == 0)
        {
            sb.Append("JD Code : ");
            sb.Append(txtJDCode.Text.Trim());
            sb.Append(", JD Name : ");
            sb.Append(txtJDName.Text.Trim());
            sb.Append(", Added");
            
            SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Recruitment", "JD -> JD Master",  "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dt, "JD Name", txtJDName.ClientID, txtJDName.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "JD Code", txtJDCode.ClientID, txtJDCode.Text.Trim(), "U", "2");
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The last row's oldValue is taken as the old code, and each description
                    // containing "For JD Code : <old>" gets the current code text instead. For
                    // example, "For JD Code : JD01, JD Name" becomes "For JD Code : JD02, JD
                    // Name".
                    dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For JD Code : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For JD Code : " + txtJDCode.Text);
                }
            }
        }

       saveSettingsLog(dt);
    }
    /// <summary>
    /// Copies the rows whose newValue is not null into a new table and writes each one as a user
    /// web log entry. Any exception is swallowed, so a logging failure never undoes or interrupts
    /// the save or delete that came before it.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();
                DataRow[] dr1 = dt.Select();
                if (dr1 != null)
                {
                    // One UserWebLog object is reused, with every property set again before each
                    // row is saved.
                    UserWebLog objWebLog = new UserWebLog();
                    for (int i = 0; i < dr1.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(dr1[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(dr1[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(dr1[i]["ModuleName"]);
                        // Each entry records the current employee, user type 2, the current time,
                        // the row's action id (non-numeric gives 0 through Val) and the client IP.
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = 2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        objWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr1[i]["ActionId"])));
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
                    }
                        
                }
            }
        }
        catch (Exception)
        {
            
        }
    }
    /// <summary>
    /// Limits after trimming: code 1 to 20 characters, name 1 to 100, description 0 to 1900. The
    /// first failing rule shows its message and returns false. An exception also returns false,
    /// without a message.
    /// </summary>
    private Boolean InputValidation()
    {
        try
        {


            if (txtJDCode.Text.Trim() == "" || txtJDCode.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Code can not be blank.", "Error");
                return false;
            }

            if (txtJDCode.Text.Trim().Length > 20)
            {
                Message.ShowError(this, "* Can not save Code too long.", "Error");
                return false;
            }

            if (txtJDName.Text.Trim() == "" || txtJDName.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Name can not be blank.", "Error");
                return false;
            }
            if (txtJDName.Text.Trim().Length > 100)
            {
                Message.ShowError(this, "* Can not save Name too long.", "Error");
                return false;
            }
          
            if (txtJDDesc.Text.Trim().Length > 1900)
            {
                Message.ShowError(this, "* Can not save Description too long.", "Error");
                return false;
            }
          

            return true;
        }
        catch (Exception )
        {
            return false;
        }
    }
    #endregion
    #region Button Events
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Reset is hidden in edit mode, because EntryEmpty also clears hdnJDId and would turn the
        // next save into an insert.
        EntryEmpty();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the list without rebinding, so the grid shows what it showed before.
        MultiView1.SetActiveView(lstview);
    }
    #endregion
    #region EntryEmpty
    /// <summary>
    /// Also clears hdnJDId, so callers that edit an existing row must set the id after calling
    /// this.
    /// </summary>
    private void EntryEmpty()
    {
        txtJDCode.Text = "";
        txtJDName.Text = "";
        txtJDDesc.Text = "";
        hdnJDId.Value = "";
        
    }
    #endregion
    #region FillGrid
    /// <summary>
    /// VacancyMaster sets up SqlDataSource1, which is passed by reference, and the grid is then
    /// rebound from it. Paging calls this again, so each page comes straight from the data source.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objVacancy= new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"] + ""));
            objVacancy.GetJDMAsterList(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region GridView
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result shows an info message instead of an empty table.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    /// <summary>
    /// The id column stays in the row so handlers can read it but is hidden in the header and data
    /// rows. The header widths add up to 100%: 3 + 3 + 5 + 25 + 64.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if(e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mJDId].Visible = false;
            e.Row.Cells[mJDCode].Text = "Code";
            e.Row.Cells[mJDName].Text = "Name";
            e.Row.Cells[mJDDesc].Text = "Description";
            e.Row.Cells[mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mJDCode].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[mJDName].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[mJDDesc].Width = new Unit(64, UnitType.Percentage);
         
        }
        else if(e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mJDId].Visible = false;
        }
    }
    /// <summary>
    /// Opens the selected row for editing. The order matters: the form is cleared, the id is read
    /// from the hidden cell, the stored values are loaded, and only then is the pre-edit log
    /// snapshot taken. An id of 0 or non-numeric text leaves the user on the list.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            btnReset.Visible = false;
            EntryEmpty();
            hdnJDId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mJDId].Text;
            if (Convert.ToInt32(Conversion.Val(hdnJDId.Value)) > 0)
            {
                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
                AddPreviousLog();
                // The code is locked during an edit, so the duplicate check and log rewrite
                // normally see the same code.
                txtJDCode.Enabled = false;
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
        FillGrid();
    }
    #endregion
    #region FillforEdit
    /// <summary>
    /// GetJDMAsterDetails fills the object's JDCode, JDName and JDDesc properties, which are then
    /// copied into the text boxes.
    /// </summary>
    private void FillforEdit()
    {
        try
        {
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"] + ""));
            objVacancy.GetJDMAsterDetails(Convert.ToInt32(Conversion.Val(hdnJDId.Value)));

            objVacancy.JDId = Convert.ToInt32(Conversion.Val(hdnJDId.Value));
            txtJDCode.Text = Convert.ToString(objVacancy.JDCode);
            txtJDName.Text = Convert.ToString(objVacancy.JDName);
            txtJDDesc.Text = Convert.ToString(objVacancy.JDDesc);
             
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region AssignRolesFunctionality
    /// <summary>
    /// Binds GridView2 from FillJobRoleNameByID for the current JD and GridView3 from
    /// FillJobRoleName. A grid whose table comes back null keeps its previous rows.
    /// </summary>
    private void FillRoleName()
    {

        try
        {
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"] + ""));
            // Convert.ToInt32 throws on an empty or non-numeric id, which the catch turns into an
            // error-page redirect.
            objVacancy.JD_ID  = Convert.ToInt32(hdnJDId.Value);
            DataTable dt = new DataTable();
            dt = objVacancy.FillJobRoleNameByID(Convert.ToInt32(Conversion.Val(hdnJDId.Value)));
            if (dt != null)
            {
                GridView2.DataSource = dt;
                GridView2.DataBind();
            }
            dt = new DataTable();
            dt = objVacancy.FillJobRoleName();
            if (dt != null)
            {
                GridView3.DataSource = dt;
                GridView3.DataBind();
            }
        }
        catch (Exception ex)
        { 
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Checking the header box checks each GridView2 row whose first cell is enabled. Unchecking it
    /// clears every row, enabled or not; the inner test in the else branch is always true.
    /// </summary>
    protected void chkAll1_CheckedChanged(object sender, EventArgs e)
    {

        try
        {
            CheckBox chkAll1;
            int i = 0;
            chkAll1 = (CheckBox)GridView2.HeaderRow.FindControl("chkAll1");
            CheckBox chk;
            if (chkAll1.Checked == true)
            {
                for (i = 0; i < GridView2.Rows.Count; i++)
                {
                    chk = ((CheckBox)GridView2.Rows[i].FindControl("chkItem1"));
                    if (GridView2.Rows[i].Cells[0].Enabled == true)
                    {
                        chk.Checked = true;
                    }
                }

            }
            else
            {
                if (chkAll1.Checked == false)
                {
                    for (i = 0; i < GridView2.Rows.Count; i++)
                    {
                        chk = ((CheckBox)GridView2.Rows[i].FindControl("chkItem1"));
                        chk.Checked = false;
                    }

                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // The role id column is hidden but still read by btnSaveTab1 from cell 1.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[gdv2JobRoleId].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gdv2JobRoleName].Text = "Role Name";
            e.Row.Cells[gdv2JobRoleDesc].Text = "Role Description";
            
        }
        // Widths are set on data rows only and add up to 100%: 20 + 75 + 5.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[gdv2JobRoleName].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[gdv2JobRoleDesc].Width = new Unit(75, UnitType.Percentage);
            e.Row.Cells[gdv2chk].Width = new Unit(5, UnitType.Percentage);
        }

    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // Shows an info message when the role list for this JD comes back empty.
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg1.Text = "";
        }
    }
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        // An empty GridView3 shows the same "Please select a record." text as a missing selection.
        if (GridView3.Rows.Count == 0)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        else
        {
            lblMsg2.Text = "";
        }
    }
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // Hides the role id in cell 1, which btnRemove reads to know which role to delete.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "Role Name";
            e.Row.Cells[3].Text = "Role Description";
            
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Widths on data rows only, again adding up to 100%: 20 + 75 + 5.
            e.Row.Cells[2].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[3].Width = new Unit(75, UnitType.Percentage);
            e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
        }
    }
    /// <summary>
    /// Same select-all behaviour as chkAll1, applied to GridView3 and its chkItem2 boxes.
    /// </summary>
    protected void chkAll2_CheckedChanged(object sender, EventArgs e)
    {

        try
        {
            CheckBox chkAll2;
            int i = 0;
            chkAll2 = (CheckBox)GridView3.HeaderRow.FindControl("chkAll2");
            CheckBox chk;
            if (chkAll2.Checked == true)
            {
                for (i = 0; i < GridView3.Rows.Count; i++)
                {
                    chk = ((CheckBox)GridView3.Rows[i].FindControl("chkItem2"));
                    if (GridView3.Rows[i].Cells[0].Enabled == true)
                    {
                        chk.Checked = true;
                    }
                }
            }
            else
            {
                if (chkAll2.Checked == false)
                {
                    for (i = 0; i < GridView3.Rows.Count; i++)
                    {
                        chk = ((CheckBox)GridView3.Rows[i].FindControl("chkItem2"));
                        chk.Checked = false;
                    }

                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnCancelTab2_Click(object sender, EventArgs e)
    {
        // Rebinds the JD list before showing it, since the list was not refreshed while the assign
        // view was open.
        FillGrid();
        MultiView1.SetActiveView(lstview);
    }
    /// <summary>
    /// Every checked GridView1 row overwrites hdnJDId, so with several rows checked the last one is
    /// used. Unlike Delete, a disabled checkbox is not skipped.
    /// </summary>
    protected void lnkAssJobRole_Click(object sender, EventArgs e)
    {
        CheckBox chk = null;
        bool _checked = false;
        for (int Rowcount = 0; Rowcount < GridView1.Rows.Count; Rowcount++)
        {
            chk = ((CheckBox)GridView1.Rows[Rowcount].FindControl("chkItem"));
            if (chk.Checked == true)
            {
                hdnJDId.Value = GridView1.Rows[Rowcount].Cells[2].Text;
                _checked = true;
                       
            }

         }

        if (_checked == true)
        {
            if (hdnJDId.Value != "")
            {
                // Shows the assign view for the chosen JD, loads both role grids, and adds the "-
                // Assign Job Role" suffix to the header.
                MultiView1.SetActiveView(AssignView);
                pnlAssignRoleView.Visible = true;
                FillRoleName();
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Assign Job Role");
            }
        }
        else
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
         
        
    }
    /// <summary>
    /// Saves each checked GridView2 row as a role of the current JD, using the role id from hidden
    /// cell 1. The first failed save stops the loop. The success message and refresh depend only on
    /// the last save attempted.
    /// </summary>
    protected void btnSaveTab1_Click(object sender, EventArgs e)
    {

        try
        {
            CheckBox chk;
            bool _checked = false;
            bool _value = false;
            objVacancy  = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"] + ""));
            int gdv2jobRoleId;
            for (int Rowcount = 0; Rowcount < GridView2.Rows.Count; Rowcount++)
            {
                chk = ((CheckBox)GridView2.Rows[Rowcount].FindControl("chkItem1"));
                if (chk.Checked == true)
                {
                    _checked = true;
                    gdv2jobRoleId = Convert.ToInt32(GridView2.Rows[Rowcount].Cells[1].Text);
                    objVacancy.JDId = Convert.ToInt32(hdnJDId.Value);
                    objVacancy.JobRoleId = gdv2jobRoleId;
                    if (objVacancy.SaveJDRoles() == true)
                    {
                        _value = true;
                    }
                    else
                    {
                        _value = false;
                        break;
                    }
                }
            }
            // If nothing was checked, _value stays false, so the error message is shown before the
            // "Please select a record." info.
            if (_value == true)
            {
              
                FillRoleName();
                Message.ShowSuccess(this, "Record saved successfully", "Success"); 
               
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");  
            }
            if (_checked == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");  
                return;
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Removes each checked GridView3 role from the current JD. Success is judged by objVacancy.ex
    /// still being null after each DeleteJDRoles call, and the first non-null value stops the loop.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chk;
            bool _checked = false;
            bool _value = false;
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"] + ""));
            int gdv3jobRoleId;
            int Jd_Id;
            for (int Rowcount = 0; Rowcount < GridView3.Rows.Count; Rowcount++)
            {
                chk = ((CheckBox)GridView3.Rows[Rowcount].FindControl("chkItem2"));
                if (chk.Checked == true)
                {
                    _checked = true;
                    gdv3jobRoleId = Convert.ToInt32(GridView3.Rows[Rowcount].Cells[1].Text);
                    Jd_Id = Convert.ToInt32(hdnJDId.Value);
                    objVacancy.DeleteJDRoles(Jd_Id, gdv3jobRoleId);

                    if (objVacancy.ex == null)
                    {
                        _value = true;
                    }
                    else
                    {
                        _value = false;
                        break;
                    }

                }
            }
            // The grids are refreshed only after a successful removal. If nothing was checked, the
            // error message is shown before the info message, as in btnSaveTab1.
            if (_value == true)
            {
                Message.ShowSuccess(this, "Record deleted successfully", "Success"); 
                FillRoleName();
                       
            }
            else
            {
                Message.ShowError(this, "Failed to Remove Records", "Error"); 
                       
            }
            if (_checked == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");   
                return;
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
         
    }
    #endregion
}
