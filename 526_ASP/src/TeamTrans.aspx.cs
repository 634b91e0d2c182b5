/*
 * Backs a page that assigns employees to leave teams, edits each member's public, default and
 * supervisor flags, removes members, and bulk-imports memberships from an uploaded CSV or
 * tab-delimited file. Filter pickers write comma lists into hidden fields and labels, and
 * GetFilterCondition turns those labels into SQL fragments. The fragments reach the TeamMastTrans
 * data sources behind the employee grid and the team-member grid. Grid buttons read the checked
 * rows into dash-and-comma encoded strings for SaveTeamTrans. The import path runs
 * btnUpload_Click, btnImportFile_Click, ImportLeaveTeam, ValidateRecord and
 * ProcessCompletionStatus, sharing the uploaded file name in hdnUploadedFile and counters in page
 * fields.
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
using System.Xml.Linq;

using System.Text;
using System.IO;
using HRLeave;

using Microsoft.VisualBasic;
using System.Data.SqlClient;
using SpineCommon;
using System.Text.RegularExpressions;
using BridaFen;

public partial class Leave_LP_TeamTrans : System.Web.UI.Page
{
    #region Declarations
    /// <summary>
    /// Each data method creates a new instance from the session provider string, so no state on
    /// this object carries from one request to the next.
    /// </summary>
    TeamMastTrans objTeamMastTrans = null;
    EmpInfo objEmpInfo = null;

    /// <summary>
    /// Only btnSearch_Click sets this, and the field starts empty on every request, so grid loads
    /// from paging, search or team changes in later postbacks append an empty string instead.
    /// </summary>
    string strMultiGrpFilter = "";
    /// <summary>
    /// Import results are held in page fields so that btnImportFile_Click can fill them through
    /// ImportLeaveTeam's ref parameters and ProcessCompletionStatus can then read them.
    /// </summary>
    string errLog = string.Empty;
    int totalRecords = 0;
    int savedRecords = 0;
    /// <summary>
    /// Shared with ValidateRecord, which sets it to true at the start of each row and to false once
    /// any message has been collected for that row.
    /// </summary>
    bool isEntryValid = true;
    /// <summary>
    /// Relative upload folder, resolved through General.GetUserDataPath for the uploaded file, its
    /// delete, the import read and the "_log.txt" error log.
    /// </summary>
    string Leave_DocPath = "/UploadData/Leave/";

    /// <summary>
    /// Cell indexes of the team-member grid. The cLbl columns hold raw "1"/"0" flag values that
    /// RowDataBound copies into the matching checkboxes. cEmp_code is also used to read the
    /// employee code from the add-employee grid.
    /// </summary>
    private const int cChkTempl = 0;
    private const int cEmp_code = 1;
    private const int cEmp_t_code = 2;
    private const int cEmp_name = 3;
    private const int cDesign = 4;
    private const int cBranch = 5;
    private const int cStatus = 6;
    private const int cIsDefault = 7;
    private const int cIsDefaultMember = 8;
    private const int cIsPublic = 9;
    private const int cLblIsPublic = 10;
    private const int cIsSupervisor = 11;
    private const int cLblIsSupervisor = 12;

    /// <summary>
    /// These strings must match the import header text exactly, and they also label the rows of the
    /// format table. The values with a leading space are used only to start validation messages.
    /// </summary>
    private const string clblLv_Team = "Team";
    private const string clblEmp_Code = "Employee Code";
    private const string clblIsDefault = " Is Default";
    private const string clblIsPublic = " Is Public";
    private const string clblIsSupervisor = " Is Supervisor";
    #endregion


    #region Page Initialisation
    protected void Page_Load(object sender, EventArgs e)
    {
        // clearing of Lables       
        lblManageEmpErrMsg.Text = ""; lblManageEmpErrMsg.Text = ""; lblManageEmpInfoMsg.Text = "";
        lblAddEmpErrMsg.Text = ""; lblAddEmpMsg.Text = ""; lblAddEmpInfoMsg.Text = ""; lblFiterEmpErrMsg.Text = "";

        lblFiterEmpErrMsg.Attributes.Remove("class"); lblMsg.Text = ""; lblErrMsg.Text = "";

        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        if (!IsPostBack)
        {
            try
            {
                // A non-zero result stops first-load setup, leaving grids and combos unbound.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
                    return;

                General.GetCurrentEmp();
                // The arguments are passed as a comma list of role ids. What happens when the
                // check fails is decided inside General.
                General.ValidateRoleEmp("3,5");

                dgvTeamEmployees.PageSize = General.GridPageSize;
                dgvEmployees.PageSize = General.GridPageSize;
                FillComboBox();
                // Setting "hr" here makes GetFilterCondition add the session AllowALL and
                // RestrictALL clauses on every later filter build.
                hdnCall.Value = "hr";
                pnlEmployeeGrid.Visible = false;

                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;

                ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";

                Multiview1.ActiveViewIndex = 0;
                // A multipart form encoding is needed so that FileUpload1 posts file bytes on the
                // import view.
                Page.Form.Enctype = "multipart/form-data";
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                this.Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    /// <summary>
    /// ASP.NET allows Page.Theme to be assigned only at PreInit or earlier, which is why the theme
    /// is set in this handler.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Binds the team master source behind cmbTeam. Its DataBound handler then selects the first
    /// team and loads that team's members.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            objTeamMastTrans.FillTeamMastGrid(ref SqlDataSource3, false);
            if (objTeamMastTrans.ex != null) this.ReturnToErrorPage(objTeamMastTrans.ex);
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Fills the add-employee grid source. The filter is GetFilterCondition(true), which includes
    /// the employee picker, followed by any multi-group condition, and the call also passes the
    /// chosen team, the not-assigned flag and the employee status.
    /// </summary>
    private void LoadDataInEmployeesGridView()
    {
        try
        {
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            objTeamMastTrans.FillEmpGridForTeamTrans(ref SqlDataSource1, GetFilterCondition(true) + strMultiGrpFilter, cmbTeam.SelectedValue
                                                                        , chkNotAssignedEmp.Checked, hdnEmpStatus.Value);
            if (objTeamMastTrans.ex != null) this.ReturnToErrorPage(objTeamMastTrans.ex);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Grid Methods & events

    #region Add New Employee

    /// <summary>
    /// Runs for every row of the add-employee grid. It hides the internal employee code column,
    /// builds the search field combo once from the header captions, sets column widths and turns
    /// one-letter status codes into words.
    /// </summary>
    protected void dgvEmployees_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                //Hide the Emp_code Column
                e.Row.Cells[1].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The combo is filled only while it is empty, so captions are read from the first
                // bound header and later rebinds do not add duplicate items.
                if (cboFields.Items.Count == 0)
                {
                    // Walking the cells from right to left while inserting at index 0 leaves the
                    // combo in left-to-right column order. The value of each item is the data
                    // field name that sorting and filtering use.
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "employee code":
                                cboFields.Items.Insert(0, clblEmp_Code);
                                cboFields.Items[0].Value = "emp_t_code";
                                break;

                            case "employee name":
                                cboFields.Items.Insert(0, "Employee Name");
                                cboFields.Items[0].Value = "Emp_name";
                                break;

                            case "designation":
                                cboFields.Items.Insert(0, "Designation");
                                cboFields.Items[0].Value = "design";
                                break;

                            case "branch":
                                cboFields.Items.Insert(0, "Branch");
                                cboFields.Items[0].Value = "branch";
                                break;

                            case "status":
                                cboFields.Items.Insert(0, "Status");
                                cboFields.Items[0].Value = "empStatus";
                                break;
                        }
                    }
                }

                e.Row.Cells[0].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[2].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(4, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(4, UnitType.Percentage);
            }

            // Status cells that hold any code not listed below keep their raw text.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.Cells[6].Text == "A")
                    e.Row.Cells[6].Text = "Active";
                else if (e.Row.Cells[6].Text == "E")
                    e.Row.Cells[6].Text = "Resigned";
                else if (e.Row.Cells[6].Text == "T")
                    e.Row.Cells[6].Text = "Transferred";
                else if (e.Row.Cells[6].Text == "R")
                    e.Row.Cells[6].Text = "Retired";
                else if (e.Row.Cells[6].Text == "S")
                    e.Row.Cells[6].Text = "Terminated";
                else if (e.Row.Cells[6].Text == "V")
                    e.Row.Cells[6].Text = "VRS";
                else if (e.Row.Cells[6].Text == "P")
                    e.Row.Cells[6].Text = "Expired";
                else if (e.Row.Cells[6].Text == "O")
                    e.Row.Cells[6].Text = "Offered";
                else if (e.Row.Cells[6].Text == "N")
                    e.Row.Cells[6].Text = "Not Joined";
                else if (e.Row.Cells[6].Text == "B")
                    e.Row.Cells[6].Text = "Absconding";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void dgvEmployees_PageIndexChanged(object sender, System.EventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }

    /// <summary>
    /// Shows the add button and its hint only when the current page has rows. The "No details"
    /// popup is skipped when lblAddEmpInfoMsg already has text.
    /// </summary>
    protected void dgvEmployees_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvEmployees.Rows.Count > 0)
            {
                lblAddEmpMsg.Text = "";
                lblSaveInfo2.Visible = true;
                btnAdd.Visible = true;
            }
            else
            {
                if (lblAddEmpInfoMsg.Text == string.Empty)
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
                lblSaveInfo2.Visible = false;
                btnAdd.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Manage Team Employees

    protected void dgvTeamEmployees_PageIndexChanged(object sender, System.EventArgs e)
    {
        FilterManageEmpGridBySearchText();
    }

    /// <summary>
    /// Same pattern for the team-member grid, except that the empty case always raises the popup
    /// and hides both Update and Delete.
    /// </summary>
    protected void dgvTeamEmployees_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvTeamEmployees.Rows.Count > 0)
            {
                lblManageEmpMsg.Text = "";
                lblSaveInfo1.Visible = true;
                btnUpdate.Visible = true;
                btnDelete.Visible = true;
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");

                lblSaveInfo1.Visible = false;
                btnUpdate.Visible = false;
                btnDelete.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Commons

    /// <summary>
    /// Besides hiding the code column, this hides the raw flag columns and marks each row's
    /// chkIsPublic, chkIsDefault and chkIsSupervisor when the hidden cell text is "1". Those
    /// checkbox states are what Update later sends back.
    /// </summary>
    protected void dgvTeamEmployees_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                //Hide the Emp_code Column
                e.Row.Cells[1].Visible = false; e.Row.Cells[cLblIsPublic].Visible = false;
                e.Row.Cells[cIsDefaultMember].Visible = false; e.Row.Cells[cLblIsSupervisor].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Builds cboManageFields once, using the same reverse-insert order as cboFields
                // but with four searchable columns.
                if (cboManageFields.Items.Count == 0)
                {
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "employee code":
                                cboManageFields.Items.Insert(0, clblEmp_Code);
                                cboManageFields.Items[0].Value = "emp_t_code";
                                break;

                            case "employee name":
                                cboManageFields.Items.Insert(0, "Employee Name");
                                cboManageFields.Items[0].Value = "Emp_name";
                                break;

                            case "designation":
                                cboManageFields.Items.Insert(0, "Designation");
                                cboManageFields.Items[0].Value = "design";
                                break;

                            case "branch":
                                cboManageFields.Items.Insert(0, "Branch");
                                cboManageFields.Items[0].Value = "branch";
                                break;
                        }
                    }
                }

                e.Row.Cells[0].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[2].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(4, UnitType.Percentage);
                e.Row.Cells[9].Width = new Unit(4, UnitType.Percentage);
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.Cells[cLblIsPublic].Text == "1")
                    ((CheckBox)e.Row.FindControl("chkIsPublic")).Checked = true;
                if (e.Row.Cells[cIsDefaultMember].Text == "1")
                    ((CheckBox)e.Row.FindControl("chkIsDefault")).Checked = true;
                if (e.Row.Cells[cLblIsSupervisor].Text == "1")
                    ((CheckBox)e.Row.FindControl("chkIsSupervisor")).Checked = true;

                if (e.Row.Cells[cStatus].Text == "A")
                    e.Row.Cells[cStatus].Text = "Active";
                else if (e.Row.Cells[cStatus].Text == "E")
                    e.Row.Cells[cStatus].Text = "Resigned";
                else if (e.Row.Cells[cStatus].Text == "T")
                    e.Row.Cells[cStatus].Text = "Transferred";
                else if (e.Row.Cells[cStatus].Text == "R")
                    e.Row.Cells[cStatus].Text = "Retired";
                else if (e.Row.Cells[cStatus].Text == "S")
                    e.Row.Cells[cStatus].Text = "Terminated";
                else if (e.Row.Cells[cStatus].Text == "V")
                    e.Row.Cells[cStatus].Text = "VRS";
                else if (e.Row.Cells[cStatus].Text == "P")
                    e.Row.Cells[cStatus].Text = "Expired";
                else if (e.Row.Cells[cStatus].Text == "O")
                    e.Row.Cells[cStatus].Text = "Offered";
                else if (e.Row.Cells[cStatus].Text == "N")
                    e.Row.Cells[cStatus].Text = "Not Joined";
                else if (e.Row.Cells[cStatus].Text == "B")
                    e.Row.Cells[cStatus].Text = "Absconding";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads the members of the team currently selected in cmbTeam into the second grid's data
    /// source.
    /// </summary>
    private void LoadDataInTeamEmployeesGridView()
    {
        try
        {
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            objTeamMastTrans.FillTeamTransGrid(ref SqlDataSource2, cmbTeam.SelectedValue);
            if (objTeamMastTrans.ex != null) this.ReturnToErrorPage(objTeamMastTrans.ex);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The picker writes a comma list such as ",3,5," into the hidden field. The label keeps a
    /// trimmed copy and hdnFilterCond is rebuilt from all labels, leaving out the employee filter.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "")
            {
                // One trailing comma is removed, then one leading comma: ",3,5," becomes ",3,5"
                // and then "3,5". A value of just "," becomes empty and returns early, so
                // hdnFilterCond is not rebuilt.
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                    if (lGrade.Text == "")
                    {
                        return;
                    }
                }
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                    if (lBranch.Text == "")
                    {
                        return;
                    }
                }
                if (lBranch.Text.Substring(0, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                    if (lDept.Text == "")
                    {
                        return;
                    }
                }
                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                    if (lDivision.Text == "")
                    {
                        return;
                    }
                }
                if (lDivision.Text.Substring(0, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                    if (lUnit.Text == "")
                    {
                        return;
                    }
                }
                if (lUnit.Text.Substring(0, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                    if (lCategory.Text == "")
                    {
                        return;
                    }
                }
                if (lCategory.Text.Substring(0, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                    if (lGroup.Text == "")
                    {
                        return;
                    }
                }
                if (lGroup.Text.Substring(0, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Before the label is copied, the shared helper updates the employee-status radio list
            // and the hdnEmpStatus hidden field from the picked employees.
            SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                    if (lEmp.Text == "")
                    {
                        return;
                    }
                }
                if (lEmp.Text.Substring(0, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    #region Private Methods

    /// <summary>
    /// Builds " and ..." clauses from each non-empty label so they can be appended to a WHERE
    /// clause. Text codes go through BuiltSqlString and numeric ids through BuiltIdString. The
    /// employee clause is added only when isIncludeEmpFilter is true, and the grid load passes
    /// true.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder sb = new StringBuilder();

            if (lGrade.Text != "")
            {
                sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text.ToString()) + ")");
            }

            if (lBranch.Text != "")
            {
                sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text.ToString()) + ")");
            }

            if (lDept.Text != "")
            {
                sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text.ToString()) + ")");
            }

            // Id columns are built with BuiltIdString, which keeps only parsable numbers. A label
            // of "4,x,9" gives "empinfo.divisionid in (4,9)".
            if (lDivision.Text != "")
            {
                sb.Append(" and empinfo.divisionid in (" + BuiltIdString(lDivision.Text.ToString()) + ")");
            }

            if (lGroup.Text != "")
            {
                sb.Append(" and empinfo.Groupid in (" + BuiltIdString(lGroup.Text.ToString()) + ")");
            }

            if (lCategory.Text != "")
            {
                sb.Append(" and empinfo.Categoryid in (" + BuiltIdString(lCategory.Text.ToString()) + ")");
            }

            if (lUnit.Text != "")
            {
                sb.Append(" and empinfo.Unitid in (" + BuiltIdString(lUnit.Text.ToString()) + ")");
            }

            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    sb.Append(" and empinfo.emp_code in (" + BuiltIdString(lEmp.Text.ToString()) + ")");
                }
            }

            // Both session restrictions must be present. When they are, each one is joined raw
            // with " AND ", so it has to be a complete SQL predicate.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["AllowALL"]));
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Wraps each comma-separated item in single quotes and doubles any quote inside it. For
    /// "A,O'B" the loop builds "'A','O''B'," and the final Substring drops the last comma.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            string[] strArr;
            string strVal, strRetVal, strVal1;
            strArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strVal_loopVariable in strArr)
            {
                strVal = strVal_loopVariable;
                sb.Append("'" + strVal.Replace("'", "''") + "',");
            }
            if (sb.ToString() != "")
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            // This cut assumes at least one item was appended. Empty input makes Substring throw,
            // and the catch sends the user to the error page.
            strVal1 = sb.ToString().Substring(0, sb.ToString().Length - 1);
            strRetVal = strVal1;
            return strRetVal;
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex); return "";
        }
    }

    /// <summary>
    /// Items that do not parse as long are dropped. For "12, x,7" the result is "12,7", and input
    /// with no numbers returns "0", so the clause becomes "in (0)" rather than an empty list.
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string strVal in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long lngVal;
            if (long.TryParse(strVal.Trim(), out lngVal))
                sb.Append(lngVal).Append(",");
        }
        return sb.Length > 0 ? sb.ToString(0, sb.Length - 1) : "0";
    }

    /// <summary>
    /// Unlike the Redirect(url, false) calls elsewhere, the one-argument Redirect ends the
    /// response, so no statement after a call to this method runs.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    #endregion
    #endregion

    #region Button Events

    /// <summary>
    /// The multi-group condition is captured before the grid loads because
    /// LoadDataInEmployeesGridView appends this field. An invalid multi-group selection shows an
    /// error but the search still runs.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        strMultiGrpFilter = ExtraGroupFilter1.GetMultiGroupCondition();
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
        }

        LoadDataInEmployeesGridView();
        // Selecting directly from the data source tells whether any row matched. Only then is the
        // filter panel swapped for the grid and the Show Filters button.
        if (((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count > 0)
        {
            pnlFilterEmp.Visible = false; btnShowFilters.Visible = true; pnlEmployeeGrid.Visible = true;
        }
        else
            Message.ShowInfo(this, "No details available", "Info");
    }

    protected void btnShowFilters_Click(object sender, EventArgs e)
    {
        pnlFilterEmp.Visible = true; btnShowFilters.Visible = false; pnlEmployeeGrid.Visible = false;
    }

    /// <summary>
    /// Adds the checked employees to the selected team. hdnIsDuplicate starts as "NO" and
    /// ReturnSelectedEmployeeIDs sets it to "YES" when a checked employee is already in the team.
    /// That lets an empty result be told apart from no selection at all.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            string strEmployeesIDs = string.Empty;

            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            objTeamMastTrans.TeamId = Convert.ToInt32(cmbTeam.SelectedValue);
            hdnIsDuplicate.Value = "NO";
            strEmployeesIDs = this.ReturnSelectedEmployeeIDs();
            if (strEmployeesIDs.Trim() != string.Empty)
            {
                objTeamMastTrans.SaveTeamTrans(strEmployeesIDs, TeamMastTrans.GridOperation.Save);

                if (objTeamMastTrans.ex != null)
                    this.ReturnToErrorPage(objTeamMastTrans.ex);

                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                // Both grids are refreshed so the added employees appear in the member grid at
                // once, with the current search text still applied.
                FilterEmployeesGridBySearchText();
                FilterManageEmpGridBySearchText();
            }
            else
            {
                // When every checked employee was already a member, nothing is sent to
                // SaveTeamTrans and only the grids are refreshed.
                if (hdnIsDuplicate.Value != "YES")
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    FilterEmployeesGridBySearchText();
                    FilterManageEmpGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Returns "code-public-default-supervisor" entries for checked rows that are not yet members,
    /// for example "101-1-0-0,205-0-0-1". The flag order is public, default, then supervisor.
    /// </summary>
    private string ReturnSelectedEmployeeIDs()
    {
        try
        {
            CheckBox chkVal;
            string strRetVal = "";
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            for (int iPtr = 0; iPtr < dgvEmployees.Rows.Count; iPtr++)
            {
                chkVal = (CheckBox)dgvEmployees.Rows[iPtr].FindControl("chkDetail");
                CheckBox chkIsPublic = (CheckBox)dgvEmployees.Rows[iPtr].FindControl("chkIsPublic");
                CheckBox chkIsDefault = (CheckBox)dgvEmployees.Rows[iPtr].FindControl("chkIsDefault");
                CheckBox chkIsSupervisor = (CheckBox)dgvEmployees.Rows[iPtr].FindControl("chkIsSupervisor");
                if (chkVal.Checked)
                {
                    objTeamMastTrans.TeamId = Convert.ToInt32(cmbTeam.SelectedValue);
                    objTeamMastTrans.Emp_code = Convert.ToInt32(dgvEmployees.Rows[iPtr].Cells[cEmp_code].Text);
                    // Each checked employee is checked against the team before being added to the
                    // list, so existing members are left out of the Save batch rather than sent
                    // again.
                    if (!objTeamMastTrans.IsTeamMemberEntryExistsForImport())
                        strRetVal = strRetVal + dgvEmployees.Rows[iPtr].Cells[cEmp_code].Text +
                                    "-" + (chkIsPublic.Checked ? "1" : "0") + "-" + (chkIsDefault.Checked ? "1" : "0") + "-" +
                                     (chkIsSupervisor.Checked ? "1" : "0") + ",";
                    else
                    {
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                        hdnIsDuplicate.Value = "YES";
                    }
                }
            }
            // The trim is guarded because every checked row may have been skipped as existing,
            // which leaves an empty string.
            if (strRetVal.Trim() != string.Empty)
            {
                if (strRetVal.Substring(strRetVal.Length - 1, 1) == ",")
                {
                    strRetVal = strRetVal.Substring(0, strRetVal.Length - 1);
                }
            }
            return strRetVal;
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex); return "";
        }
    }

    /// <summary>
    /// For an update each entry carries the three flags, as in "101-0-1-1". For a delete it is just
    /// the code, as in "101,205". Both callers confirm a checked row first, so the string is never
    /// empty when the last comma is removed.
    /// </summary>
    private string ReturnSelectedTeamEmployeeIDs(bool isOperationUpdate)
    {
        try
        {
            CheckBox chkVal;
            string strRetVal = "";
            for (int iPtr = 0; iPtr < dgvTeamEmployees.Rows.Count; iPtr++)
            {
                chkVal = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkDetail");
                if (chkVal.Checked)
                {
                    if (isOperationUpdate)
                    {
                        CheckBox chkIsPublic = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkIsPublic");
                        CheckBox chkIsDefault = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkIsDefault");
                        CheckBox chkIsSupervisor = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkIsSupervisor");
                        strRetVal = strRetVal + dgvTeamEmployees.Rows[iPtr].Cells[cEmp_code].Text +
                                    "-" + (chkIsPublic.Checked ? "1" : "0") + "-" + (chkIsDefault.Checked ? "1" : "0") + "-" +
                                     (chkIsSupervisor.Checked ? "1" : "0") + ",";
                    }
                    else
                        strRetVal = strRetVal + dgvTeamEmployees.Rows[iPtr].Cells[cEmp_code].Text + ",";
                }
            }

            if (strRetVal.Substring(strRetVal.Length - 1, 1) == ",")
            {
                strRetVal = strRetVal.Substring(0, strRetVal.Length - 1);
            }
            return strRetVal;
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex); return "";
        }
    }

    /// <summary>
    /// Saves flag changes for the checked members after a team-size check that applies only when
    /// the team reports a non-zero minimum member count.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            bool isRecordSelected = false;
            CheckBox chkVal, chkIsDefault, chkIsPublic;
            int iMaxDefaultMembers = 0, iTotalTeamMembers = 0, iMinMembersPresent = 0, iDefaultMembersCount = 0;

            for (int iPtr = 0; iPtr < dgvTeamEmployees.Rows.Count; iPtr++)
            {
                chkVal = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkDetail");
                if (chkVal.Checked)
                {
                    isRecordSelected = true;
                }
            }

            if (!isRecordSelected)
            {
                Message.ShowError(this, "Please select a record.", "Error");
                return;
            }

            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            objTeamMastTrans.TeamId = Convert.ToInt32(cmbTeam.SelectedValue);
            // Fills the team's total member count and its minimum-present count through the ref
            // arguments.
            objTeamMastTrans.GetTotalAndMinMembersCount(objTeamMastTrans.TeamId,ref iTotalTeamMembers,ref iMinMembersPresent);

            if (iMinMembersPresent != 0)
            {
                for (int iPtr = 0; iPtr < dgvTeamEmployees.Rows.Count; iPtr++)
                {
                    chkVal = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkDetail");
                    chkIsDefault = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkIsDefault");
                    chkIsPublic = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkIsPublic");
                    // iDefaultMembersCount counts every displayed row with both default and public
                    // ticked. iMaxDefaultMembers counts checked rows that do not have both ticked.
                    if (chkIsDefault.Checked && chkIsPublic.Checked)
                    { iDefaultMembersCount++; }

                    if (chkVal.Checked)
                    {
                        if (chkIsDefault.Checked && chkIsPublic.Checked)
                        {
                        }
                        else
                        {
                            iMaxDefaultMembers++;
                        }
                    }
                }

                if (iDefaultMembersCount < iTotalTeamMembers)
                {
                    // Example: with a total of 5 and a minimum of 3, two such checked rows give 3
                    // + 2 = 5 and the save goes ahead, while three give 6 > 5 and it is refused.
                    // The check is skipped once the default-and-public count reaches the total.
                    if ((iMinMembersPresent + iMaxDefaultMembers) > iTotalTeamMembers)
                    {
                        Message.ShowError(this, "* Can not Saved records, No of Minimum Members Present is greater than Total Team Members.", "Error");
                        return;
                    }
                }
            }

            objTeamMastTrans.SaveTeamTrans(ReturnSelectedTeamEmployeeIDs(true), TeamMastTrans.GridOperation.Update);

            if (objTeamMastTrans.ex != null)
                this.ReturnToErrorPage(objTeamMastTrans.ex);

            Message.ShowSuccess_UP(this, "Records Updated Successfully.", "Success");
            FilterManageEmpGridBySearchText();
        }
        catch (Exception ex)
        { this.ReturnToErrorPage(ex); }
    }

    /// <summary>
    /// Removes the checked members from the team. The employee grid is reloaded afterwards as well,
    /// because removed employees can show there again.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            bool isRecordSelected = false;
            CheckBox chkVal;
            for (int iPtr = 0; iPtr < dgvTeamEmployees.Rows.Count; iPtr++)
            {
                chkVal = (CheckBox)dgvTeamEmployees.Rows[iPtr].FindControl("chkDetail");
                if (chkVal.Checked)
                {
                    isRecordSelected = true;
                }
            }

            if (!isRecordSelected)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }

            objTeamMastTrans.TeamId = Convert.ToInt32(cmbTeam.SelectedValue);
            objTeamMastTrans.SaveTeamTrans(ReturnSelectedTeamEmployeeIDs(false), TeamMastTrans.GridOperation.Delete);

            if (objTeamMastTrans.ex != null)
            {
                this.ReturnToErrorPage(objTeamMastTrans.ex);
            }
            else
            {
                Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
            }

            FilterEmployeesGridBySearchText();
            FilterManageEmpGridBySearchText();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region Dropdown Events

    /// <summary>
    /// Changing the team clears the not-assigned filter before both grids reload, so the employee
    /// list is not narrowed by the previous team's assignments.
    /// </summary>
    protected void cmbTeam_SelectedIndexChanged(object sender, EventArgs e)
    {
        chkNotAssignedEmp.Checked = false;
        LoadDataInEmployeesGridView();
        LoadDataInTeamEmployeesGridView();
    }

    /// <summary>
    /// After the team list binds, the first team is selected and its members are loaded, so the
    /// member grid is filled on first view without user input.
    /// </summary>
    protected void cmbTeam_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (cmbTeam.Items.Count > 0)
            {
                cmbTeam.SelectedValue = cmbTeam.Items[0].Value;
                LoadDataInTeamEmployeesGridView();
            }
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    #endregion

    #region Employees Search

    /// <summary>
    /// Changing the search field clears the old search text, reloads the source and sorts ascending
    /// on the chosen field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInEmployeesGridView();
            dgvEmployees.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }

    /// <summary>
    /// The source is reloaded first, then FilterExpression is applied on top of it. Non-date fields
    /// use a prefix match on the value converted to text, for example "Convert(
    /// Emp_name,'System.String') like 'Ra%'", with single quotes in the text doubled.
    /// </summary>
    private void FilterEmployeesGridBySearchText()
    {
        try
        {
            LoadDataInEmployeesGridView();
            if (txtSearch.Text != "")
            {
                // The date branch compares for equality with a #-delimited literal. Text that is
                // not a date clears the filter instead of raising an error.
                if (cboFields.SelectedValue == "RequestDt")
                {
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value
                                                          + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value
                                                      + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Manage Team Employees Search

    protected void cboManageFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtManageEmpSearch.Text = "";
            LoadDataInTeamEmployeesGridView();
            dgvTeamEmployees.Sort(cboManageFields.Items[cboManageFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        FilterManageEmpGridBySearchText();
    }

    protected void txtManageEmpSearch_TextChanged(object sender, EventArgs e)
    {
        FilterManageEmpGridBySearchText();
    }

    /// <summary>
    /// Same search logic as FilterEmployeesGridBySearchText, applied to the team-member source and
    /// the manage search controls.
    /// </summary>
    private void FilterManageEmpGridBySearchText()
    {
        try
        {
            LoadDataInTeamEmployeesGridView();
            if (txtManageEmpSearch.Text != "")
            {
                if (cboManageFields.SelectedValue == "RequestDt")
                {
                    if (Information.IsDate(txtManageEmpSearch.Text))
                        SqlDataSource2.FilterExpression = cboManageFields.Items[cboManageFields.SelectedIndex].Value
                                                          + " = #" + txtManageEmpSearch.Text + "#";
                    else
                        SqlDataSource2.FilterExpression = "";
                }
                else
                    SqlDataSource2.FilterExpression = "Convert( " + cboManageFields.Items[cboManageFields.SelectedIndex].Value
                                                      + ",'System.String') like '" + txtManageEmpSearch.Text.Replace("'", "''") + "%'";
            }
            else
                SqlDataSource2.FilterExpression = "";
        }
        catch (Exception ex)
        {
            SqlDataSource2.FilterExpression = "";
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Menu Events

    /// <summary>
    /// Toggles the filter panel and its menu caption. Hiding the panel also clears the search text
    /// and reloads the grid unfiltered.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                pnlFilter.Visible = !pnlFilter.Visible;
                if (pnlFilter.Visible)
                    Menu1.Items[0].Text = " Hide Filter";
                else
                {
                    Menu1.Items[0].Text = " Filter Data";
                    txtSearch.Text = ""; FilterEmployeesGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        { this.ReturnToErrorPage(ex); }
    }

    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                pnlManageEmpFilter.Visible = !pnlManageEmpFilter.Visible;
                if (pnlManageEmpFilter.Visible)
                    Menu2.Items[0].Text = " Hide Filter";
                else
                {
                    Menu2.Items[0].Text = " Filter Data";
                    txtManageEmpSearch.Text = ""; FilterManageEmpGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        { this.ReturnToErrorPage(ex); }
    }
    #endregion

    #endregion

    #region Page methods & events

    /// <summary>
    /// Clears every picker hidden field and label, the cached condition, the not-assigned check and
    /// the extra group filter, and restores the default status. The grids are not reloaded here.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = ""; HdnDivision.Value = ""; HdnUnit.Value = "";
            HdnCategory.Value = ""; HdnGroup.Value = ""; HdnEmp.Value = ""; hdnFilterCond.Value = "";
            lGrade.Text = ""; lBranch.Text = ""; lDept.Text = ""; lDivision.Text = ""; lUnit.Text = "";
            lCategory.Text = ""; lGroup.Text = ""; lEmp.Text = ""; chkNotAssignedEmp.Checked = false;
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            ExtraGroupFilter1.ClearSelection();
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// The menu id is in the query string because the target page builds its title from
    /// Request["mnusr"], as this page does in Page_Load.
    /// </summary>
    protected void btnBacktoTeamMast_Click(object sender, EventArgs e)
    {
        try
        {
            Response.Redirect("~/Leave/LP/TeamMast.aspx?mnusr=menu__9051", false);
        }
        catch (Exception ex)
        {
            this.ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Switching tabs re-applies the manage search so the member grid shows current data.
    /// </summary>
    protected void tbContainer_ActiveTabChanged(object sender, EventArgs e)
    {
        FilterManageEmpGridBySearchText();
    }

    #region Import

    /// <summary>
    /// Switches to the import view with the link, delete and import controls hidden, records the
    /// upload folder path in both hidden fields and shows the expected file layout.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            Multiview1.ActiveViewIndex = 1;
            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));

            lnkDoc.Visible = false; imgDelFile.Visible = false; btnImportFile.Visible = false; pnlErrorlnk.Visible = false;
            hdnUploadFilePath.Value = General.GetUserDataPath(Leave_DocPath); hdnUploadErrorFilePath.Value = General.GetUserDataPath(Leave_DocPath);

            displayFormat();
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Describes the five import columns in a DataTable, then renders it as HTML into the literal.
    /// Every listed field matches the mandatory test below, so every row gets the mandatory
    /// shading.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtbl = new DataTable();
            DataRow dr = null;
            string strHeading = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            strHeading = "File Format Structure";
            dtbl.Columns.Add("No.");
            dtbl.Columns.Add("Field");
            dtbl.Columns.Add("Type and Size");
            dtbl.Columns.Add("Remark");

            dr = dtbl.NewRow(); dr["No."] = "1"; dr["Field"] = clblLv_Team; dr["Type and Size"] = "Text"; dr["Remark"] = "Text (50)"; dtbl.Rows.Add(dr);
            dr = dtbl.NewRow(); dr["No."] = "2"; dr["Field"] = clblEmp_Code; dr["Type and Size"] = "Text (10)"; dr["Remark"] = ""; dtbl.Rows.Add(dr);
            dr = dtbl.NewRow(); dr["No."] = "3"; dr["Field"] = "Is Default"; dr["Type and Size"] = "Text (3)"; dr["Remark"] = "Yes/No "; dtbl.Rows.Add(dr);
            dr = dtbl.NewRow(); dr["No."] = "4"; dr["Field"] = "Is Public"; dr["Type and Size"] = "Text(3)"; dr["Remark"] = "Yes/No"; dtbl.Rows.Add(dr);
            dr = dtbl.NewRow(); dr["No."] = "5"; dr["Field"] = "Is Supervisor"; dr["Type and Size"] = "Text (3)"; dr["Remark"] = "Yes/No"; dtbl.Rows.Add(dr);

            if (dtbl != null)
            {
                if (dtbl.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<table class='tableBordered' width='500px'>");
                    sb.Append("<tr>");
                    sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sb.Append("File Format Structure <span style='font-size: 15px'> ");
                    sb.Append(" </span>");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields </td>");
                    sb.Append("</tr>");
                    sb.Append("<tr style='font-weight:bold;'>");

                    for (int clmn = 0; clmn < dtbl.Columns.Count; clmn++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dtbl.Columns[clmn].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");

                    for (int rw = 0; rw < dtbl.Rows.Count; rw++)
                    {
                        if (Convert.ToString(dtbl.Rows[rw][dtbl.Columns[1].ColumnName]) == clblEmp_Code ||
                            Convert.ToString(dtbl.Rows[rw][dtbl.Columns[1].ColumnName]) == clblLv_Team ||
                            Convert.ToString(dtbl.Rows[rw][dtbl.Columns[1].ColumnName]) == "Is Default" ||
                            Convert.ToString(dtbl.Rows[rw][dtbl.Columns[1].ColumnName]) == "Is Public" ||
                            Convert.ToString(dtbl.Rows[rw][dtbl.Columns[1].ColumnName]) == "Is Supervisor")
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                        else
                            sb.Append("<tr>");

                        for (int cls = 0; cls < dtbl.Columns.Count; cls++)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dtbl.Rows[rw][dtbl.Columns[cls].ColumnName]));
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");
                    }

                    sb.Append("</table>");
                    ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }
        catch (Exception)
        {
            // Any failure while building the table leaves "N.A" in place of the format table.
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// The member grid is refreshed before returning to the main view, since an import may have
    /// added members.
    /// </summary>
    protected void btnback_Click(object sender, EventArgs e)
    {
        FilterManageEmpGridBySearchText();
        Multiview1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Saves the chosen file under a name made from "LeaveTeam_", a ddMMyyyyhhmmss timestamp, "_"
    /// and the original name. hhmmss uses a 12-hour clock.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        pnlErrorlnk.Visible = false;
        lnkErrorLog.NavigateUrl = string.Empty;

        if ((FileUpload1.HasFile) || (FileUpload1.FileName.Trim() != string.Empty))
        {
            if (FileUpload1.FileName.Trim() != string.Empty)
            {
                string fileext = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                hdnUploadedFile.Value = ("LeaveTeam_" + fileext + "_" + FileUpload1.FileName).Trim();

                FileInfo f1 = new FileInfo(FileUpload1.FileName);

                // If that generated name already exists, the upload is refused. hdnUploadedFile is
                // cleared on every failure path so the import button stays hidden.
                if (General.CheckFileExists(General.GetUserDataPath(Leave_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowError(this, FileUpload1.FileName + ", File with same name already exists.", "Error");
                    hdnUploadedFile.Value = string.Empty; return;
                }

                string strDocMessage = string.Empty;
                // Size, extension and name-length rules are checked by
                // General.ValidateUploadDocument using the DocOption settings, and its message is
                // shown as given.
                if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption() { DocSize = DocOption.Size.ExtraLarge, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref strDocMessage))
                {
                    Message.ShowError(this, strDocMessage, "Error");
                    hdnUploadedFile.Value = string.Empty; return;
                }

                if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Leave_DocPath, hdnUploadedFile.Value), ref strDocMessage))
                {
                    Message.ShowError(this, strDocMessage, "Error");
                    hdnUploadedFile.Value = string.Empty; return;
                }

                // Only a successful save reaches ShowDocLink, which switches the page to its
                // uploaded state.
                ShowDocLink();
            }
        }
        else
        {
            Message.ShowInfo(this, "* Please select a file.", "Info");
        }
    }

    /// <summary>
    /// With a file name present, this shows the view link, the delete icon and the import button,
    /// and locks the upload control. Without one, it restores the upload state. The download name
    /// has the "LeaveTeam_" prefix removed but keeps the timestamp.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                StringBuilder sb = new StringBuilder();

                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(Leave_DocPath + "/" + hdnUploadedFile.Value));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("LeaveTeam_", "")));

                lnkDoc.NavigateUrl = sb.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true; imgDelFile.Visible = true; btnUpload.Visible = false; FileUpload1.Enabled = false; btnImportFile.Visible = true;
            }
            else
            {
                lnkDoc.Visible = false; imgDelFile.Visible = false; btnUpload.Visible = true; FileUpload1.Enabled = true; btnImportFile.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The upload controls are reset only when the delete succeeds. On failure the uploaded state
    /// stays on screen.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty; ShowDocLink();
        }
    }

    /// <summary>
    /// Returns false for empty or non-plain names before touching the disk. A failure reported by
    /// the helper shows its message and also returns false.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
            {
                return false;
            }

            string strDocMessage = string.Empty;
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Leave_DocPath, fileName), ref strDocMessage))
            {
                Message.ShowError(this, strDocMessage, "Error");
                return false;
            }

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Rejects names that contain any character Path.GetInvalidFileNameChars lists, which includes
    /// directory separators, and also rejects "." and "..", so the name cannot point outside the
    /// upload folder path built from it.
    /// </summary>
    private bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
               && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
               && fileName.Trim() != "." && fileName.Trim() != "..";
    }

    /// <summary>
    /// Resets the import counters and creates the EmpInfo object that ValidateRecord uses to look
    /// up employee codes. It then imports the uploaded file, reports the outcome and refreshes both
    /// grids.
    /// </summary>
    protected void btnImportFile_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));

            if (hdnUploadedFile.Value.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
            {
                errLog = ImportLeaveTeam(ref totalRecords, ref savedRecords, string.Empty);
                this.ProcessCompletionStatus();
                FilterEmployeesGridBySearchText();
                FilterManageEmpGridBySearchText();
            }
            else
            {
                lblErrMsg.Text = "* Please upload a file to upload data.";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns an HTML fragment wrapped in a div. totalRecords counts every data line read,
    /// including short or blank ones, and savedRecords counts rows inserted. Any exception replaces
    /// the whole result with a single generic message.
    /// </summary>
    private string ImportLeaveTeam(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            StringBuilder errLog = new StringBuilder();
            string TeamValidate = "";
            string mEmpTcode = string.Empty;
            string mTeam = string.Empty; string mIs_Default = string.Empty; string mIs_Public = string.Empty; string mIs_Supervisor = string.Empty;
            int mEmp_Code = 0, mTeamId = 0, mIsDefault = 0, mIsPubLic = 0, mIsSupervisor = 0;
            bool isFileCorrect = true;

            errLog.Append("<div class='errLog'>");

            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));

            //Check File Extension
            FileInfo f1 = new FileInfo(hdnUploadedFile.Value);
            // The delimiter for data rows follows the extension: a comma for .csv, a tab for .txt,
            // and a space for any other extension.
            char[] chrDelimiter = { ' ' };
            if (f1.Extension.ToLower() == ".csv")
                chrDelimiter = new char[] { ',' };
            else if (f1.Extension.ToLower() == ".txt")
                chrDelimiter = new char[] { '\t' };

            string[] FileLines = null;
            string[] strVal = null;
            // The whole file is read here only to check the header, and is then read again line by
            // line below.
            FileLines = System.IO.File.ReadAllLines(General.GetUserDataPath(Leave_DocPath, hdnUploadedFile.Value));

            #region Check Header Row Sequence

            // Only the first line is examined. A header with fewer than five non-empty fields
            // makes the index lookup throw, which the outer catch turns into the generic message.
            for (int iPtr = 0; iPtr < FileLines.Length; iPtr++)
            {
                if (iPtr == 0)
                {
                    if (f1.Extension.ToLower() == ".txt")
                    {
                        // In case of tab or escape seq delimiter we have to pass parameter as char
                        string strRow = FileLines[iPtr]; strVal = strRow.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    else if (f1.Extension.ToLower() == ".csv")
                    {
                        string strRow = FileLines[iPtr]; strVal = strRow.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    }

                    if (strVal[0] != clblLv_Team || strVal[1] != clblEmp_Code || strVal[2] != "Is Default" || strVal[3] != "Is Public" ||
                        strVal[4] != "Is Supervisor")
                    {
                        errLog.Append("Invalid Header column sequence : "); errLog.Append(iPtr + 1);
                        errLog.Append(System.Environment.NewLine);
                        isFileCorrect = false;
                        break;
                    }
                }
            }

            #endregion

            if (isFileCorrect)
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(General.GetUserDataPath(Leave_DocPath, hdnUploadedFile.Value)))
                {
                    #region Reading Data from File Row by Row
                    while (!sr.EndOfStream)
                    {
                        mTeam = ""; mEmpTcode = ""; mIs_Default = ""; mIs_Public = ""; mIs_Supervisor = "";

                        // Unlike the header split, data rows keep empty entries, so an empty cell
                        // such as "Sales,,Yes,No,No" stays a blank field at its position for
                        // ValidateRecord to report.
                        string[] rows = sr.ReadLine().Split(chrDelimiter);
                        // Any line whose first field equals the header caption "Team" is skipped
                        // and not counted.
                        if (rows[0] != clblLv_Team)
                        {
                            totalRecords = totalRecords + 1;
                            isEntryValid = true;
                            // Rows with fewer than five fields are counted in totalRecords but
                            // produce no log entry and no save.
                            if (rows.Length >= 5 && isFileCorrect)
                            {
                                mTeam = Convert.ToString(rows[0]).Trim(); mEmpTcode = Convert.ToString(rows[1]).Trim(); mIs_Default = Convert.ToString(rows[2]).Trim();
                                mIs_Public = Convert.ToString(rows[3]).Trim(); mIs_Supervisor = Convert.ToString(rows[4]).Trim();

                                if (ValidateRecord(mTeam, mEmpTcode, mIs_Default, mIs_Public, mIs_Supervisor, errLog, totalRecords, ref mEmp_Code, ref mTeamId,
                                                   ref mIsDefault, ref mIsPubLic, ref mIsSupervisor, ref TeamValidate))
                                {
                                    objTeamMastTrans.TeamId = mTeamId;
                                    objTeamMastTrans.Emp_code = mEmp_Code;
                                    objTeamMastTrans.ImportIsDefault = mIsDefault;
                                    objTeamMastTrans.ImportIsPublic = mIsPubLic;
                                    objTeamMastTrans.ImportIsSupervisor = mIsSupervisor;

                                    // A valid row whose employee is already in the team is logged
                                    // by employee code and team name and is not saved.
                                    if (!objTeamMastTrans.IsTeamMemberEntryExistsForImport())
                                    {
                                        if (objTeamMastTrans.SaveTeamTransForImport())
                                        {
                                            savedRecords = savedRecords + 1;
                                        }
                                        else
                                        {
                                            errLog.Append(objTeamMastTrans.ex + " for Line No : "); errLog.Append(totalRecords);
                                            errLog.Append("<br/>");
                                        }
                                    }
                                    else
                                    {
                                        errLog.Append(" Employee : ");
                                        errLog.Append(mEmpTcode);
                                        errLog.Append(" already belongs to team ");
                                        errLog.Append(mTeam); errLog.Append("<br/>");
                                    }
                                }
                                else
                                {
                                    // The row number here is the running count of data lines, so
                                    // the first data line after the header is 1.
                                    errLog.Append("! Invalid row : "); errLog.Append(totalRecords); errLog.Append("<br/>");
                                    errLog.Append(TeamValidate.ToString()); errLog.Append("<br/>");
                                }
                            }
                        }
                    }
                    #endregion
                }
            }

            errLog.Append("</div>");
            return errLog.ToString();
        }
        catch (Exception)
        {
            return "Some error occured while processing import data";
        }
    }

    /// <summary>
    /// Checks every field of one import row and resolves the team id, employee code and the three
    /// Yes/No flags through the ref parameters. It runs all checks rather than stopping at the
    /// first failure and returns the joined messages through strErrLog.
    /// </summary>
    public Boolean ValidateRecord(string mteam, string mEmpTcode, string mIs_Default, string mIs_Public, string mIs_Supervisor,
                                  StringBuilder sbFinalErrLog, int TotalRecord,
                                  ref int mEmp_Code, ref int mTeamId, ref int mIsDefault,
                                  ref int mIsPubLic, ref int mIsSupervisor, ref string strErrLog)
    {
        try
        {
            isEntryValid = true; mEmp_Code = 0; mTeamId = 0;
            // The argument is replaced with a fresh builder, so this row's messages go back to the
            // caller only through strErrLog and never into the caller's log.
            sbFinalErrLog = new StringBuilder();
            // ImportTeamId is cleared before the lookup so that a team id set while checking an
            // earlier row cannot pass as this row's match.
            objTeamMastTrans.ImportTeamId = 0;

            #region Validate Mandatory columns with blank values

            if (mteam == string.Empty)
            {
                sbFinalErrLog.Append(clblLv_Team); sbFinalErrLog.Append(" can not be blank");
            }
            else
            {
                // Conversion.Val turns a missing or non-numeric ImportTeamId into 0, and 0 is
                // treated as an unknown team name.
                objTeamMastTrans.CheckUniqueTeamName(mteam, 0); mTeamId = Convert.ToInt32(Conversion.Val(objTeamMastTrans.ImportTeamId + ""));
                if (mTeamId == 0)
                {
                    sbFinalErrLog.Append(" Invalid "); sbFinalErrLog.Append(clblLv_Team);
                }
            }

            if (mEmpTcode == string.Empty)
            {
                sbFinalErrLog.Append(clblEmp_Code); sbFinalErrLog.Append(" can not be blank");
            }
            else
            {
                // A return of 0 from the lookup means no employee has that code. A found employee
                // must also pass CheckActiveEmpForImport.
                mEmp_Code = objEmpInfo.GetEmpCode(mEmpTcode, "");
                if (mEmp_Code == 0)
                {
                    sbFinalErrLog.Append(" Invalid "); sbFinalErrLog.Append(clblEmp_Code);
                }
                else
                {
                    if (!objTeamMastTrans.CheckActiveEmpForImport(mEmp_Code))
                    {
                        sbFinalErrLog.Append(" Can not import employee ");
                        sbFinalErrLog.Append(", as " + mEmpTcode + " has already left");
                    }
                }
            }

            if (mIs_Default == string.Empty)
            {
                sbFinalErrLog.Append(clblIsDefault); sbFinalErrLog.Append(" can not be blank");
            }
            else
            {
                // The match is exact and case-sensitive, so "yes" or "YES" is reported as invalid.
                // Only "Yes" gives 1 and only "No" gives 0.
                if (mIs_Default != "Yes" && mIs_Default != "No")
                {
                    sbFinalErrLog.Append(clblIsDefault); sbFinalErrLog.Append(" should be either Yes or No");
                }
                else
                {
                    if (mIs_Default == "Yes")
                    { mIsDefault = 1; }
                    else if (mIs_Default == "No")
                    { mIsDefault = 0; }
                }
            }

            if (mIs_Public == string.Empty)
            {
                sbFinalErrLog.Append(clblIsPublic); sbFinalErrLog.Append(" can not be blank");
            }
            else
            {
                if (mIs_Public != "Yes" && mIs_Public != "No")
                {
                    sbFinalErrLog.Append(clblIsPublic); sbFinalErrLog.Append(" should be either Yes or No");
                }
                else
                {
                    if (mIs_Public == "Yes")
                    { mIsPubLic = 1; }
                    else if (mIs_Public == "No")
                    { mIsPubLic = 0; }
                }
            }

            if (mIs_Supervisor == string.Empty)
            {
                sbFinalErrLog.Append(clblIsSupervisor); sbFinalErrLog.Append(" can not be blank");
            }
            else
            {
                if (mIs_Supervisor != "Yes" && mIs_Supervisor != "No")
                {
                    sbFinalErrLog.Append(clblIsSupervisor); sbFinalErrLog.Append(" should be either Yes or No");
                }
                else
                {
                    if (mIs_Supervisor == "Yes")
                    { mIsSupervisor = 1; }
                    else if (mIs_Supervisor == "No")
                    { mIsSupervisor = 0; }
                }
            }

            // The team name limit of 50 matches "Text (50)" in the format table.
            if (mteam.Length > 50)
            {
                sbFinalErrLog.Append(clblLv_Team); sbFinalErrLog.Append(" can not be more than 50");
            }
            #endregion

            if (sbFinalErrLog.Length > 0)
            {
                isEntryValid = false;
                // The line number appended is the page field totalRecords, which ImportLeaveTeam
                // has already increased for this row through its ref parameter.
                sbFinalErrLog.Append(" Error at Line No. "); sbFinalErrLog.Append(totalRecords); sbFinalErrLog.Append("<br/>");
                strErrLog = sbFinalErrLog.ToString();
            }


            return isEntryValid;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Shows the saved-versus-total count, turns the HTML log into plain text, appends it to
    /// "&lt;stored file name&gt;_log.txt" in the upload folder when any text remains, and then
    /// clears the upload state.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        lblMsg.Text = savedRecords + " records saved out of " + totalRecords;

        string errFileLogPath = General.GetUserDataPath(Leave_DocPath, hdnUploadedFile.Value + "_log.txt");

        // Each "<br/>" becomes a newline and all other tags are removed. An import with no errors
        // leaves only the empty wrapper div, which strips to "", so no log file is written.
        errLog = errLog.Replace("<br/>", System.Environment.NewLine);
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);

        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Leave_DocPath)))
                {
                    Message.ShowError(this, "Log Directory not created.", "Error");
                }
                else
                {
                    // AppendText adds to an existing log of the same name instead of overwriting
                    // it.
                    using (StreamWriter w = File.AppendText(errFileLogPath))
                    {
                        w.WriteLine(errLog);
                        // The link is built while hdnUploadedFile still holds the name, because
                        // ShowErrorLogLink reads it. It is cleared only on the last line of this
                        // method.
                        this.ShowErrorLogLink(errFileLogPath);
                    }
                }
            }
            catch (Exception)
            {
                Message.ShowError_UP(this, "* Not able to create Log Directory/File", "Error");
            }
        }

        // Clearing the stored name lets ShowDocLink restore the upload controls, so the same file
        // cannot be imported twice without uploading it again.
        hdnUploadedFile.Value = string.Empty; ShowDocLink();
    }

    /// <summary>
    /// The parameter is checked only for emptiness. The link path and the download name are both
    /// built from hdnUploadedFile plus "_log.txt".
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";

                StringBuilder sb = new StringBuilder();

                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(Leave_DocPath + "/" + hdnUploadedFile.Value + "_log.txt"));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));

                lnkErrorLog.NavigateUrl = sb.ToString();
                lnkErrorLog.Visible = true; pnlErrorlnk.Visible = true;
            }
            else
            {
                pnlErrorlnk.Visible = false; lnkErrorLog.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
    #endregion

    #region Not Assigned Filter
    /// <summary>
    /// Changing the status choice clears the picked employees through the shared helper, rebuilds
    /// the cached condition, and stores the new status for the next grid load.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp); hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    #endregion
}
