/*
 * Lets a user assign employees to one of seven kinds of group: travel, expense, PMS category,
 * request desk, training, project department or fund group. The kind is chosen by the decoded
 * "clfrm" query value, which is kept in hdnCallFrom and steers every branch on the page. On first
 * load the filter view's group dropdown is filled. Each hidden filter field's change handler
 * cleans its list into a label and rebuilds the SQL fragment from GetFilterCondition. View calls
 * FillGrid, which binds the employee grid and the bulk-assign dropdown for the current kind. Apply
 * copies the bulk choice into checked rows, and Save writes each checked row through the matching
 * business object, stopping at the first failure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RenlaFen;
using System.Text;
using SynoDor;
using BrasaRo;
using SpineAttendance;
using Microsoft.VisualBasic;

public partial class TravelDesk_AssignTravelRequestGroup : System.Web.UI.Page
{
    /// <summary>
    /// Business objects, one per kind of group. Each method creates a fresh instance of the one
    /// that matches hdnCallFrom, so none carries state between postbacks.
    /// </summary>
    TravelRequest objTravelReq = null;
    OtherExpense objOthExp = null;
    AppraisalPeriod objPeriod = null;
    HelpDeskQuery objHelpDeskQuery = null;
    TrainingRequest objTrainingReq = null;
    TimeSheet objTimeSheet = null;
    /// <summary>
    /// Created only inside ValidateAccessRights, and only when General.isAccessUDEnabled is true.
    /// </summary>
    BridaFen.AccessUD objAccessUD = null;
    Funds objFunds = null;
    /// <summary>
    /// Names for the column positions of GridView1: 0 is the row checkbox, 1 the employee id, 3 the
    /// name, 4 the current group id and 5 the group dropdown. RowDataBound, btnSave_Click and
    /// btnApply_Click use the same positions as literal indices.
    /// </summary>
    private const int cChk = 0;
    private const int cemp_code = 1;
    private const int cemp_t_code = 2;
    private const int cemp_name = 3;
    private const int cTravelReqGrpId = 4;
    private const int cTravelReqGrpName = 5;
    /// <summary>
    /// Shared builder that GetFilterCondition replaces on every call, so no text carries over from
    /// an earlier build.
    /// </summary>
    private StringBuilder sb;

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        // Clears both error labels and the info label on every request, so a message shows only
        // for the postback that raised it.
        lblErrMsg.Text = lblErrMsgBtm.Text = string.Empty;
        try
        {
            if (!(IsPostBack))
            {
                // Checks the current user's role against the listed role ids before anything else
                // is set up.
                General.ValidateRoleEmp("3,4,7,9,17,8");
                GridView1.PageSize = Convert.ToInt32(General.GridPageSize);
                // The menu value is kept as a ready-made "mnusr=..." query fragment, which
                // btnBack_Click and btnImport_Click append to their redirect URLs.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                if (Convert.ToString(Request["clfrm"] ?? "").Trim() != string.Empty)
                {
                    // The kind of group arrives encoded. Without it the page shows an error and
                    // never fills the group dropdown, so the FillGrid and Save branches have no
                    // kind to match.
                    hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request["clfrm"] ?? ""));
                    FilldrpTravelReqGroup();
                    MultiView1.SetActiveView(FilterView);
                }
                else
                {
                    Message.ShowError_UP(this, "* Invalid page request.", "Error");
                }
                // Runs after FilldrpTravelReqGroup, so this menu title replaces the "Assign ..."
                // header set there.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Assign");
                trEmpstatus.Visible = false;
                // Project department hides the back button. The six kinds listed next show the
                // employee-status row and leave the back button as the markup sets it. Any other
                // value shows the back button.
                if (Convert.ToString(hdnCallFrom.Value ?? "") == "projectdept")
                {
                    btnBack.Visible = false;
                    trEmpstatus.Visible = true;
                }
                else if (Convert.ToString(hdnCallFrom.Value ?? "") == "pmscategory" || Convert.ToString(hdnCallFrom.Value ?? "") == "expense" || Convert.ToString(hdnCallFrom.Value ?? "") == "requestdesk" || Convert.ToString(hdnCallFrom.Value ?? "") == "training" || Convert.ToString(hdnCallFrom.Value ?? "") == "travel" || Convert.ToString(hdnCallFrom.Value ?? "") == "fundgroup")
                {
                    trEmpstatus.Visible = true;
                }
                else
                {
                    btnBack.Visible = true;
                }

                // The shared helper fills hdnEmpStatus first, and the radio list is then set to
                // the same value so the two agree when filtering starts.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false as the second argument lets the current request finish instead of
            // ending it at once. The exception is handed to the error page through the shared
            // global.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Each branch loads that kind's group list into SqlDataSource2 through a ref call and names
    /// the text and value columns. Travel, expense, training, project department and fund group
    /// also show the import button. For a value that matches no branch, only the binding and the
    /// label text below still run.
    /// </summary>
    private void FilldrpTravelReqGroup()
    {
        try
        {
            if (hdnCallFrom.Value == "travel")
            {
                hdnGroupText.Value = "Travel Group";
                objTravelReq = new TravelRequest();
                objTravelReq.FillTravelRequestGroupMastList(ref SqlDataSource2, false);
                drpReqGroup.DataTextField = "TravelRequestGroupName";
                drpReqGroup.DataValueField = "TravelRequestGroupId";
                btnImport.Visible = true;
            }
            else if (hdnCallFrom.Value == "expense")
            {
                hdnGroupText.Value = "Expense Group";
                objOthExp = new OtherExpense();
                objOthExp.FillExpenseGroupMastList(ref SqlDataSource2, false);
                drpReqGroup.DataTextField = "ExpenseGroupName";
                drpReqGroup.DataValueField = "ExpenseGroupID";
                btnImport.Visible = true;
            }
            else if (hdnCallFrom.Value == "pmscategory")
            {
                hdnGroupText.Value = "PMS Category";
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                objPeriod.FillPMSCategory(ref SqlDataSource2, Convert.ToString(Session["Provider"]), false);
                drpReqGroup.DataTextField = "PMSCategoryName";
                drpReqGroup.DataValueField = "PMSCategoryId";
            }
            else if (hdnCallFrom.Value == "requestdesk")
            {
                hdnGroupText.Value = "Request Group";
                objHelpDeskQuery = new HelpDeskQuery(Convert.ToString(Session["Provider"]));
                objHelpDeskQuery.FillQueryRequestGroupMast(ref SqlDataSource2, false);
                drpReqGroup.DataTextField = "QueryRequestGroupName";
                drpReqGroup.DataValueField = "QueryRequestGroupId";
            }
            else if (hdnCallFrom.Value == "training")
            {
                btnImport.Visible = true;
                hdnGroupText.Value = "Training Group";
                objTrainingReq = new TrainingRequest(Convert.ToString(Session["Provider"]));
                objTrainingReq.FillTrainingGroupMastList(ref SqlDataSource2, false);
                drpReqGroup.DataTextField = "TrGroupName";
                drpReqGroup.DataValueField = "TrGroupId";
            }
            else if (hdnCallFrom.Value == "projectdept")
            {
                btnImport.Visible = true;
                hdnGroupText.Value = "Project Department";
                objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
                objTimeSheet.GetProjectDetails(ref SqlDataSource2);
                drpReqGroup.DataTextField = "ProjectDeptName";
                drpReqGroup.DataValueField = "ProjectDeptId";
            }
            else if (hdnCallFrom.Value == "fundgroup")
            {
                btnImport.Visible = true;
                hdnGroupText.Value = "Fund Group";
                objFunds = new Funds(Convert.ToString(Session["Provider"]));
                objFunds.GetFundGroupList(ref SqlDataSource2, false);
                drpReqGroup.DataTextField = "FundGroupName";
                drpReqGroup.DataValueField = "FundGroupId";
            }

            // "All" is inserted after DataBind because binding replaces the list items. It lands
            // at index 0, which ClearSelection and chkShowOnlyPendingEmp_CheckedChanged both reset
            // to.
            drpReqGroup.DataBind();
            drpReqGroup.Items.Insert(0, new ListItem("All", "All"));

            lblHeader.Text = "Assign " + hdnGroupText.Value;
            lblNewTravelReqGroup.Text = hdnGroupText.Value;
            // The labels, the header and the pending-employee checkbox text are all built from
            // hdnGroupText, so one string names the group kind everywhere on the page.
            lblReqGroup.Text = "<b>" + hdnGroupText.Value + " :</b> ";
            chkShowOnlyPendingEmp.Text = "Show the list of employees for which " + hdnGroupText.Value + " is not assigned";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals, doubling any embedded single quote and dropping
    /// empty entries. For example, "A,B'C,," becomes 'A','B''C'. Input with no entries gives an
    /// empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string str = "";
        string[] arr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in arr)
        {
            str += "'" + s.Replace("'", "''") + "',";
        }
        if (str != "")
        {
            // When str is non-empty it always ends with the comma appended in the loop, so this
            // removes exactly that last separator.
            if (str.Substring(str.Length - 1, 1) == ",")
                str = str.Substring(0, str.Length - 1);
        }
        return str;
    }
    /// <summary>
    /// Keeps only entries that parse as long, after trimming. For example, "12, x,7" becomes 12,7.
    /// When nothing parses it returns NULL, so the caller's clause becomes "in (NULL)", which
    /// matches no row in SQL.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        string str = "";
        string[] arr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        long num;
        foreach (string s in arr)
        {
            if (long.TryParse(s.Trim(), out num))
                str += num + ",";
        }
        if (str != "")
            str = str.Substring(0, str.Length - 1);
        else
            str = "NULL";
        return str;
    }
    /// <summary>
    /// Builds the SQL fragment that narrows the employee query. Every part starts with " and", so
    /// the result is appended to an existing condition. Grade, branch and department codes are
    /// quoted as text, while division, group, category, unit and employee values go through the
    /// numeric builder. For example, lGrade "G1" and lDivision "3,5" give " and empinfo.gr_code in
    /// ('G1') and empinfo.divisionid in (3,5)". An empty label adds nothing.
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltNumericString(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericString(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumericString(lEmp.Text));
            sb.Append(")");
        }
        // The two session conditions are appended only when both are present. A single one on its
        // own is ignored.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sb.ToString();
    }
    /// <summary>
    /// Copies the picked grades into the label and clears the chosen employees, since a new grade
    /// filter can change which employees qualify. One trailing and then one leading comma are
    /// stripped, so ",G1,G2," becomes "G1,G2". A lone "," empties the label and returns before the
    /// filter is rebuilt.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") { return; }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
        // For grades the filter string is rebuilt even when the label is empty. The branch through
        // group handlers below rebuild it only inside their non-empty check.
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Works the same way as the grade handler, except that an empty branch value leaves
    /// hdnFilterCond as it was.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") { return; }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Works the same way as the branch handler, for departments. The codes are quoted as text in
    /// the filter.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") { return; }
            }
            if (lDept.Text.Substring(0, 1) == ",")
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Works the same way as the branch handler, for divisions. Only numeric ids survive into the
    /// filter.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") { return; }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Works the same way as the branch handler, for units, with numeric ids only.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") { return; }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Works the same way as the branch handler, for categories, with numeric ids only.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") { return; }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Works the same way as the branch handler, for groups, with numeric ids only.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") { return; }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// The employee-status helper runs first, with ref access to HdnEmp, the radio list and
    /// hdnEmpStatus, before the picked employees are copied. This handler does not clear the other
    /// filters, and it always rebuilds the filter string.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") { return; }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        ClearSelection();
    }
    /// <summary>
    /// Resets every hidden filter value, its visible label and the filter string, unchecks
    /// pending-only mode and returns the group dropdown to "All" at index 0.
    /// </summary>
    private void ClearSelection()
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        chkShowOnlyPendingEmp.Checked = false;

        if (drpReqGroup.Items.Count > 0) { drpReqGroup.SelectedIndex = 0; }
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // The import button is hidden while the employee list is shown. lnkBack_Click shows it
            // again for the kinds that use it.
            btnImport.Visible = false;
            FillGrid();
            MultiView1.SetActiveView(EmpListView);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// In pending-only mode an empty group code is passed, so the query is not narrowed to the
    /// dropdown's group. Each branch fills SqlDataSource1 with the employee rows and SqlDataSource2
    /// with the group list. Expense and PMS category read the employee status from rdoEmp, while
    /// the other kinds read hdnEmpStatus. The filter string is rebuilt from the labels each time,
    /// not read from hdnFilterCond.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            string sGrpCode = "";
            if (chkShowOnlyPendingEmp.Checked == true)
            {
                sGrpCode = "";
            }
            else
            {
                sGrpCode = drpReqGroup.SelectedValue;
            }
            if (hdnCallFrom.Value == "travel")
            {
                objTravelReq = new TravelRequest();
                objTravelReq.getEmpTravelRequestGroup(ref SqlDataSource1, sGrpCode, GetFilterCondition(), hdnEmpStatus.Value);
                objTravelReq.FillTravelRequestGroupMastList(ref SqlDataSource2, false);
                drpAssignGrp.DataTextField = "TravelRequestGroupName";
                drpAssignGrp.DataValueField = "TravelRequestGroupId";
            }
            else if (hdnCallFrom.Value == "expense")
            {
                objOthExp = new OtherExpense();
                objOthExp.getEmpExpenseGroup(ref SqlDataSource1, sGrpCode, GetFilterCondition(), rdoEmp.SelectedValue);
                objOthExp.FillExpenseGroupMastList(ref SqlDataSource2, false);
                drpAssignGrp.DataTextField = "ExpenseGroupName";
                drpAssignGrp.DataValueField = "ExpenseGroupID";
            }
            else if (hdnCallFrom.Value == "pmscategory")
            {
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                objPeriod.getEmpPMSCategory(ref SqlDataSource1, sGrpCode, GetFilterCondition(), rdoEmp.SelectedValue);
                objPeriod.FillPMSCategory(ref SqlDataSource2, Convert.ToString(Session["Provider"]), false);
                drpAssignGrp.DataTextField = "PMSCategoryName";
                drpAssignGrp.DataValueField = "PMSCategoryId";
            }
            else if (hdnCallFrom.Value == "requestdesk")
            {
                objHelpDeskQuery = new HelpDeskQuery(Convert.ToString(Session["Provider"]));
                objHelpDeskQuery.getEmpQueryRequestGroup(ref SqlDataSource1, sGrpCode, GetFilterCondition(), hdnEmpStatus.Value);
                objHelpDeskQuery.FillQueryRequestGroupMast(ref SqlDataSource2, false);
                drpAssignGrp.DataTextField = "QueryRequestGroupName";
                drpAssignGrp.DataValueField = "QueryRequestGroupId";
            }
            else if (hdnCallFrom.Value == "training")
            {
                objTrainingReq = new TrainingRequest(Convert.ToString(Session["Provider"]));
                objTrainingReq.getEmpTrGroup(ref SqlDataSource1, sGrpCode, GetFilterCondition(), hdnEmpStatus.Value);
                objTrainingReq.FillTrainingGroupMastList(ref SqlDataSource2, false);
                drpAssignGrp.DataTextField = "TrGroupName";
                drpAssignGrp.DataValueField = "TrGroupId";
            }
            else if (hdnCallFrom.Value == "projectdept")
            {
                objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
                objTimeSheet.getEmpProjectDept(ref SqlDataSource1, sGrpCode, GetFilterCondition(), hdnEmpStatus.Value);
                objTimeSheet.GetProjectDetails(ref SqlDataSource2);
                drpAssignGrp.DataTextField = "ProjectDeptName";
                drpAssignGrp.DataValueField = "ProjectDeptId";
            }
            else if (hdnCallFrom.Value == "fundgroup")
            {
                objFunds = new Funds(Convert.ToString(Session["Provider"]));
                objFunds.GetEmpFundcareGroup(ref SqlDataSource1, sGrpCode, GetFilterCondition(), hdnEmpStatus.Value, false);
                objFunds.GetFundGroupList(ref SqlDataSource2, false);
                drpAssignGrp.DataTextField = "FundGroupName";
                drpAssignGrp.DataValueField = "FundGroupId";
            }
            drpAssignGrp.DataBind();
            // The blank first item lets a bulk apply clear the group on the selected rows.
            drpAssignGrp.Items.Insert(0, "");

            // The grid is bound last, after the branch has set up the data sources, so
            // RowDataBound and DataBound run against the new query.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void lnkBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(FilterView);
        // Shows the import button again for the same five kinds for which FilldrpTravelReqGroup
        // shows it.
        if (hdnCallFrom.Value == "travel" || hdnCallFrom.Value == "expense" || hdnCallFrom.Value == "training" || hdnCallFrom.Value == "projectdept" || hdnCallFrom.Value == "fundgroup")
        {
            btnImport.Visible = true;
        }
    }

    /// <summary>
    /// The employee-id cell (1) and the current-group-id cell (4) are hidden in both the header and
    /// the data rows. Their text is still read here and in btnSave_Click.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[4].Visible = false;

                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[2].Text = "Employee Code";
                e.Row.Cells[2].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[3].Text = "Employee Name";
                e.Row.Cells[3].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[5].Text = hdnGroupText.Value;
                e.Row.Cells[5].Width = new Unit(30, UnitType.Percentage);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[4].Visible = false;
                // Each row's dropdown gets the text and value columns for the current kind and is
                // then bound.
                DropDownList drpGridGroup = (DropDownList)e.Row.Cells[5].FindControl("drpGridGroup");
                if (hdnCallFrom.Value == "travel")
                {
                    drpGridGroup.DataTextField = "TravelRequestGroupName";
                    drpGridGroup.DataValueField = "TravelRequestGroupId";
                }
                if (hdnCallFrom.Value == "expense")
                {
                    drpGridGroup.DataTextField = "ExpenseGroupName";
                    drpGridGroup.DataValueField = "ExpenseGroupID";
                }
                else if (hdnCallFrom.Value == "pmscategory")
                {
                    drpGridGroup.DataTextField = "PMSCategoryName";
                    drpGridGroup.DataValueField = "PMSCategoryId";
                }
                else if (hdnCallFrom.Value == "requestdesk")
                {
                    drpGridGroup.DataTextField = "QueryRequestGroupName";
                    drpGridGroup.DataValueField = "QueryRequestGroupId";
                }
                else if (hdnCallFrom.Value == "training")
                {
                    drpGridGroup.DataTextField = "TrGroupName";
                    drpGridGroup.DataValueField = "TrGroupId";
                }
                else if (hdnCallFrom.Value == "projectdept")
                {
                    drpGridGroup.DataTextField = "ProjectDeptName";
                    drpGridGroup.DataValueField = "ProjectDeptId";
                }
                else if (hdnCallFrom.Value == "fundgroup")
                {
                    drpGridGroup.DataTextField = "FundGroupName";
                    drpGridGroup.DataValueField = "FundGroupId";
                }

                drpGridGroup.DataBind();
                // The blank item is added after binding so that an employee with no group can show
                // an empty choice. The current group id from cell 4 is then selected.
                drpGridGroup.Items.Insert(0, "");
                drpGridGroup.SelectedValue = e.Row.Cells[4].Text;

                // Changing a row's group calls the page's client-side RowChecked function with the
                // dropdown's and the row checkbox's client ids.
                drpGridGroup.Attributes.Add("onchange", "RowChecked(" + drpGridGroup.ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            // When the query returns no rows, an info message is shown and the save and cancel
            // buttons are hidden, so there is nothing to submit.
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                btnSave.Visible = false;
                btnCancel.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
                btnSave.Visible = true;
                btnCancel.Visible = true;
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
        // Changing page reruns the whole query, so filters and the pending-only setting are
        // applied again for the new page.
        this.FillGrid();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the list page for the current kind, carrying the menu fragment along. A value
        // that matches no branch leaves the user on this page.
        if (hdnCallFrom.Value == "travel")
            Response.Redirect("~/TravelDesk/TravelRequestGroup.aspx?" + hdnBackPageMnu.Value);
        else if (hdnCallFrom.Value == "expense")
            Response.Redirect("~/Expense/TEGroup.aspx?" + hdnBackPageMnu.Value);
        else if (hdnCallFrom.Value == "pmscategory")
            Response.Redirect("~/PMS/PMSCategory.aspx?" + hdnBackPageMnu.Value);
        else if (hdnCallFrom.Value == "requestdesk")
            Response.Redirect("~/QryDesk/QueryRequestGroup.aspx?" + hdnBackPageMnu.Value);
        else if (hdnCallFrom.Value == "training")
            Response.Redirect("~/Training/TrainingGroup.aspx?" + hdnBackPageMnu.Value);
        else if (hdnCallFrom.Value == "projectdept")
            Response.Redirect("~/Atten/Timesheet/TSProjectDept.aspx?" + hdnBackPageMnu.Value);
        else if (hdnCallFrom.Value == "fundgroup")
            Response.Redirect("~/PMS/AddPMSFundGroups.aspx?" + hdnBackPageMnu.Value);
    }
    /// <summary>
    /// Only the business object for the current kind is created, and the loop's save calls use that
    /// one.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string AppMessage = "";
            if (hdnCallFrom.Value == "travel")
            {
                objTravelReq = new TravelRequest();
            }
            else if (hdnCallFrom.Value == "expense")
            {
                objOthExp = new OtherExpense();
            }
            else if (hdnCallFrom.Value == "pmscategory")
            {
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            }
            else if (hdnCallFrom.Value == "requestdesk")
            {
                objHelpDeskQuery = new HelpDeskQuery(Convert.ToString(Session["Provider"]));
            }
            else if (hdnCallFrom.Value == "training")
            {
                objTrainingReq = new TrainingRequest(Convert.ToString(Session["Provider"]));
            }
            else if (hdnCallFrom.Value == "projectdept")
            {
                objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
            }
            else if (hdnCallFrom.Value == "fundgroup")
            {
                objFunds = new Funds(Convert.ToString(Session["Provider"]));
            }
            CheckBox chkItem;
            DropDownList drpGridGroup;
            string grdGrpId;
            string empname;
            bool mSelectRecord = false;
            bool mResult = false;
            string empId = "";
            System.Text.StringBuilder message = new StringBuilder();
            // Walks every row on the current grid page but saves only the checked ones, one
            // employee at a time. The loop stops at the first save that returns false, so if rows
            // A, B and C are checked and B fails, A stays saved and C is never tried.
            for (int intRow = 0; intRow < GridView1.Rows.Count; intRow++)
            {
                chkItem = (CheckBox)GridView1.Rows[intRow].Cells[0].FindControl("chkItem");
                drpGridGroup = (DropDownList)GridView1.Rows[intRow].Cells[5].FindControl("drpGridGroup");
                // An empty cell renders as "&nbsp;". Removing it makes a row with no current group
                // compare as an empty id.
                grdGrpId = Convert.ToString(GridView1.Rows[intRow].Cells[4].Text).Replace("&nbsp;", "");
                empname = Convert.ToString(GridView1.Rows[intRow].Cells[3].Text);
                if (chkItem.Checked == true)
                {
                    mSelectRecord = true;
                    empId = GridView1.Rows[intRow].Cells[1].Text;
                    if (hdnCallFrom.Value == "travel")
                    {
                        mResult = objTravelReq.SaveEmpTravelRequestGroup(drpGridGroup.SelectedValue, empId);
                    }
                    else if (hdnCallFrom.Value == "expense")
                    {
                        // The access check runs only when a group is chosen. On failure the method
                        // returns at once: rows saved earlier in this loop stay saved, and no
                        // success message or grid refresh follows.
                        if (drpGridGroup.SelectedValue.Trim() != "" && ValidateAccessRights("Expense", ref AppMessage, Convert.ToInt32(Conversion.Val(empId ?? "")), intRow) == false)
                        {
                            return;
                        }
                        // Moving an employee who already has an expense group to a different one
                        // is refused while that employee has pending expense vouchers. The
                        // dropdown is put back to the old group and saving stops.
                        if ((Convert.ToString(grdGrpId) != "") && (Convert.ToString(grdGrpId) != Convert.ToString(drpGridGroup.SelectedValue)))
                        {
                            // Change Expense Voucher Group
                            bool blnPending = false;
                            blnPending = objOthExp.GetPendingExpenseVoucher(empId);
                            if (blnPending == true)
                            {
                                Message.ShowError_UP(this, "Cannot change Expense Group as some applications are in process for some Employees.", "Error");
                                drpGridGroup.SelectedValue = Convert.ToString(grdGrpId);
                                return;
                            }
                            mResult = objOthExp.SaveEmpExpenseGroup(drpGridGroup.SelectedValue, empId);
                        }
                        else
                        {
                            mResult = objOthExp.SaveEmpExpenseGroup(drpGridGroup.SelectedValue, empId);
                        }
                    }
                    else if (hdnCallFrom.Value == "pmscategory")
                    {
                        // PMS category uses the same guard as expense, with "pms" as the module
                        // name. An empty selection skips the check.
                        if (drpGridGroup.SelectedValue.Trim() != "" && ValidateAccessRights("pms", ref AppMessage, Convert.ToInt32(Conversion.Val(empId ?? "")), intRow) == false)
                        {
                            return;
                        }
                        mResult = objPeriod.saveEmpPMSCategory(drpGridGroup.SelectedValue, empId);
                    }
                    else if (hdnCallFrom.Value == "requestdesk")
                    {
                        mResult = objHelpDeskQuery.saveEmpQueryRequestGroup(drpGridGroup.SelectedValue, empId);
                    }
                    else if (hdnCallFrom.Value == "training")
                    {
                        mResult = objTrainingReq.SaveEmpTrainingGroup(drpGridGroup.SelectedValue, empId);
                    }
                    else if (hdnCallFrom.Value == "projectdept")
                    {
                        mResult = objTimeSheet.SaveEmpTimeSheet(drpGridGroup.SelectedValue, empId);
                    }
                    else if (hdnCallFrom.Value == "fundgroup")
                    {
                        mResult = objFunds.SaveEmpFundCare(drpGridGroup.SelectedValue, empId);
                    }

                    // mResult holds the outcome of the last save only, and a failure ends the
                    // loop.
                    if (mResult == false)
                    {
                        break;
                    }
                }
            }
            // No checked row means nothing was saved. Otherwise the message reflects the last
            // attempted save, and on success the grid is reloaded so the hidden group ids show the
            // new values.
            if (mSelectRecord == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (mResult == true)
                {
                    FillGrid();
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns true without any check when AccessUD is disabled. Otherwise it validates the
    /// employee id for the named module, using the licence key from the session. On failure it
    /// shows the error itself, so callers only have to stop.
    /// </summary>
    private bool ValidateAccessRights(string strModuleName, ref string Err, int mEmpIds, int intRowIndex)
    {
        bool retVal = true;
        string empname = "";
        if (General.isAccessUDEnabled == true)
        {
            objAccessUD = new BridaFen.AccessUD(Convert.ToString(Session["Provider"]), Convert.ToString(strModuleName));
            objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);
            if (objAccessUD.ValidateModuleRequest(ref Err, Convert.ToInt32(Conversion.Val(Convert.ToString(mEmpIds)))) == false)
            {
                // This one known message is rewritten to include the employee's name, taken from
                // cell 3 of the given row.
                if (Err == "This Module is not available, please contact administrator.")
                {
                    empname = GridView1.Rows[intRowIndex].Cells[3].Text;
                    Err = "This Module is not available to " + empname + ", please contact administrator.";
                }
                Message.ShowError_UP(this, Err, "Error");
                retVal = false;
            }
        }
        return retVal;
    }

    /// <summary>
    /// Copies the bulk dropdown's value into the dropdown of each checked row. Nothing is saved
    /// until Save is pressed, and choosing the blank item sets the checked rows to blank.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkItem;
            DropDownList drpGridGroup;
            bool mSelectRecord = false;
            for (int intRow = 0; intRow < GridView1.Rows.Count; intRow++)
            {
                chkItem = (CheckBox)GridView1.Rows[intRow].Cells[0].FindControl("chkItem");
                drpGridGroup = (DropDownList)GridView1.Rows[intRow].Cells[5].FindControl("drpGridGroup");
                if (chkItem.Checked == true)
                {
                    mSelectRecord = true;
                    drpGridGroup.SelectedValue = drpAssignGrp.SelectedValue;
                }
            }
            if (mSelectRecord == false)
            {
                Message.ShowError_UP(this, "Please select a record.", "Error");
            }
            else
            {
                Message.ShowInfo_UP(this, "Selected " + hdnGroupText.Value + " applied, Please Save the details", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void chkShowOnlyPendingEmp_CheckedChanged(object sender, EventArgs e)
    {
        // The selected group is ignored in pending-only mode (FillGrid passes an empty code), so
        // the dropdown is reset to "All" to match.
        if (drpReqGroup.Items.Count > 0) { drpReqGroup.SelectedIndex = 0; }
    }
    #endregion

    protected void btnImport_Click(object sender, System.EventArgs e)
    {
        // The kind of group is encoded again for the import page, and the menu fragment is
        // appended so that page can link back.
        string mCallFrom = General.EncodeData(hdnCallFrom.Value);
        Response.Redirect("~/TravelDesk/AssignTravelRequestImport.aspx?CallFrom=" + mCallFrom + "&" + hdnBackPageMnu.Value, false);
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Stores the new status in the hidden field that most kinds read. ResetEmpFilter is handed
        // HdnEmp and lEmp before the filter string is rebuilt, so the rebuilt string uses whatever
        // it leaves in lEmp.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
