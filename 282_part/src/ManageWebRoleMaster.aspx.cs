/*
 * Copies the web roles of one chosen master employee onto a set of employees picked by grade,
 * branch, department, division, group, category, unit or explicit employee codes. Each selection
 * postback copies a hidden field into its matching label. GetFilterCondition then turns the labels
 * into a SQL condition fragment, which is kept in hdnFilterCond. Choosing the master also loads
 * its role IDs and renders them as a table. On save, the roles are re-read from the database and
 * validated, then passed with a freshly built filter to HomePageComp.AssignWebRolesMulti, and an
 * audit entry is written for each explicitly listed employee. The labels carry the state between
 * postbacks, so each method that reads them depends on the matching ValueChanged handler having
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Globalization;
using System.Text;
using SpineCommon;
using Microsoft.VisualBasic;
using BridaFen;
using WebConnection;

public partial class ADM_ManageWebRoleMaster : System.Web.UI.Page
{
    /// <summary>
    /// Page.Theme can only be set during PreInit; setting it any later in the page life cycle
    /// raises an InvalidOperationException.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// These service objects are plain instance fields, so they start null on every request and are
    /// created inside the handler that uses them.
    /// </summary>
    HomePageComp objHomePageComp = null;
    EmpInfo objEmpInfo = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so the result of the previous
        // action does not linger on screen.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (IsPostBack == false)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), " - Copy Web Roles");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // btnBack_Click appends this query string to its return URL; when "mnusr" is blank
                // this field is not set here.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            pnlStdFilter.Visible = false;

            // objUserSetUp is only loaded on the first request, so its onboard flag is kept in
            // hdnIsOnboard, where DisplayRoles later reads it to decide whether role 19 is known.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetOtherWebUserSetup();
            hdnIsOnboard.Value = Convert.ToString(objUserSetUp.IsOnboardRole ?? "");
        }

    }

    protected void HdnEmpMaster_ValueChanged(object sender, EventArgs e)
    {
        // The label must hold the new master before GetFilterCondition excludes it from the
        // targets and before FillAssignedRoles reads it.
        lEmpMaster.Text = HdnEmpMaster.Value;
        hdnFilterCond.Value = GetFilterCondition();
        FillAssignedRoles();
    }

    /// <summary>
    /// Resets the role display first, so a master with no parsable code or no roles leaves the
    /// panel hidden and hdnEmpMasterRoles empty, which ValidateData then rejects.
    /// </summary>
    private void FillAssignedRoles()
    {
        try
        {
            ltrAssignedRoles.Text = string.Empty;
            hdnEmpMasterRoles.Value = string.Empty;
            pnlStdFilter.Visible = false;


            if (lEmpMaster.Text.Trim() != string.Empty)
            {
                string[] SplitChar = SpineCommon.GlobalFunctions.getSplitChar();
                // The employee code is the last segment after splitting on the shared split
                // characters; with only one segment no lookup happens.
                string[] spEmpMaster = lEmpMaster.Text.Split(SplitChar, System.StringSplitOptions.None);
                if (spEmpMaster != null)
                {
                    if (spEmpMaster.Length > 1)
                    {
                        DataTable dt = null;
                        string strFilterCond = string.Empty;
                        string strWebUserGrps = string.Empty;
                        // Conversion.Val reads leading digits, so a segment "1045" gives 1045 and
                        // a non-numeric segment gives 0.
                        strFilterCond = " AND empinfo.emp_code = " + Convert.ToString(Conversion.Val(spEmpMaster[spEmpMaster.Length - 1]));
                        objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));
                        dt = SpineCommon.GlobalFunctions.getDataTable(objHomePageComp.ManagerRoleList(strFilterCond, string.Empty, "", "", ""));
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                // Only the first row is used; webusergroupids holds a
                                // comma-separated list of role IDs.
                                strWebUserGrps = Convert.ToString(dt.Rows[0]["webusergroupids"]);
                                hdnEmpMasterRoles.Value = strWebUserGrps;
                                ltrAssignedRoles.Text = DisplayRoles(strWebUserGrps);
                                pnlStdFilter.Visible = true;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Does the same lookup as FillAssignedRoles without touching any controls; btnSave_Click uses
    /// it so the roles it saves are read from the database at click time, not taken from the hidden
    /// field filled when the master was chosen.
    /// </summary>
    private string GetEmpMasterRoles()
    {
        if (lEmpMaster.Text.Trim() == string.Empty)
        {
            return string.Empty;
        }
        string[] SplitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string[] spEmpMaster = lEmpMaster.Text.Split(SplitChar, System.StringSplitOptions.None);
        if (spEmpMaster != null && spEmpMaster.Length > 1)
        {
            string strFilterCond = " AND empinfo.emp_code = " + Convert.ToString(Conversion.Val(spEmpMaster[spEmpMaster.Length - 1]));
            HomePageComp objRoleComp = new HomePageComp(Convert.ToString(Session["Provider"]));
            DataTable dt = SpineCommon.GlobalFunctions.getDataTable(objRoleComp.ManagerRoleList(strFilterCond, string.Empty, "", "", ""));
            if (dt != null && dt.Rows.Count > 0)
            {
                return Convert.ToString(dt.Rows[0]["webusergroupids"]);
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Renders role IDs as an HTML table: a header with the count and the master's name, then one
    /// row for each ID found in the map below.
    /// </summary>
    private string DisplayRoles(string pWebUserGroupIds)
    {
        List<int> lstRoleIds;
        Dictionary<int, string> dicWebUserGrps;
        StringBuilder sb;
        try
        {
            if (pWebUserGroupIds.Trim() == string.Empty)
            {
                return string.Empty;
            }
            lstRoleIds = new List<int>();
            dicWebUserGrps = new Dictionary<int, string>();
            sb = new StringBuilder();

            // Fixed map of role IDs to labels; IDs missing from it still count in the header but
            // get no row, so "1,3,11" shows "Assigned Role(s) : 3" with only the rows Employee and
            // HR.
            dicWebUserGrps.Add(1, "Employee");
            dicWebUserGrps.Add(2, "Admin");
            dicWebUserGrps.Add(3, "HR");
            dicWebUserGrps.Add(4, "HR -ATTEN");
            dicWebUserGrps.Add(5, "HR -LEAVE");
            dicWebUserGrps.Add(6, "HR -REIM");
            dicWebUserGrps.Add(7, "HR -EXPENSE");
            dicWebUserGrps.Add(8, "HR -TRAINING");
            dicWebUserGrps.Add(9, "HR -PMS");
            dicWebUserGrps.Add(10, "HR -MIS");
            dicWebUserGrps.Add(13, "Faculty");
            dicWebUserGrps.Add(14, "Security Guard");
            dicWebUserGrps.Add(15, "HR -Recr");
            dicWebUserGrps.Add(16, "Vacancy Request");
            dicWebUserGrps.Add(17, "HR -Travel");
            dicWebUserGrps.Add(18, "HR ESSM");
            // Role 19 is known only when the onboard flag stored in Page_Load is "Y".
            if (hdnIsOnboard.Value == "Y")
            {
                dicWebUserGrps.Add(19, "HR Onboard");
            }
            string[] strIds = pWebUserGroupIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Val makes each entry numeric, so "x" becomes 0, which has no label and gets no row;
            // a duplicated ID is listed twice.
            lstRoleIds = strIds.Select(x => Convert.ToInt32(Conversion.Val(x))).ToList();

            if (lstRoleIds != null)
            {
                if (lstRoleIds.Count > 0)
                {
                    sb.Append("<table>");
                    sb.Append("<tr>");
                    sb.Append("<th class='SpineTDLight'>");
                    sb.Append("Assigned Role(s) : " + lstRoleIds.Count);
                    sb.Append("<br/>");
                    // Shows the master text up to its last "-"; if the text has no "-",
                    // LastIndexOf gives -1, Substring throws, and the catch makes the method
                    // return an empty string.
                    sb.Append(lEmpMaster.Text.Substring(0, lEmpMaster.Text.LastIndexOf("-")));
                    sb.Append("</th>");
                    sb.Append("</tr>");
                    foreach (int roleId in lstRoleIds)
                    {
                        if (dicWebUserGrps.ContainsKey(roleId))
                        {
                            sb.Append("<tr>");
                            sb.Append("<td>");
                            sb.Append(dicWebUserGrps[roleId]);
                            sb.Append("</td>");
                            sb.Append("</tr>");
                        }
                    }
                    sb.Append("</table>");
                }
            }

            return sb.ToString();
        }
        catch (Exception ex)
        {
            // Any failure yields empty markup instead of an error page.
            return string.Empty;
        }
    }

    /// <summary>
    /// Each non-empty label adds one AND clause, with text codes quoted by BuiltSqlString and
    /// numeric IDs passed through BuiltNumberList. For example, lGrade "A,B" and lDivision "3,4"
    /// give " and empinfo.gr_code in ('A','B') and empinfo.divisionid in (3,4)". The result is used
    /// both for hdnFilterCond and for the save call.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sbFilter = new StringBuilder();

        if (lGrade.Text != "")
        {
            sbFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sbFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sbFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sbFilter.Append(" and empinfo.divisionid in (" + BuiltNumberList(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sbFilter.Append(" and empinfo.Groupid in (" + BuiltNumberList(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sbFilter.Append(" and empinfo.Categoryid in (" + BuiltNumberList(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sbFilter.Append(" and empinfo.Unitid in (" + BuiltNumberList(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sbFilter.Append(" and empinfo.emp_code in (" + BuiltNumberList(lEmp.Text) + ")");
        }

        if (lEmpMaster.Text.Trim() != string.Empty)
        {
            string[] SplitChar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] spEmpMaster = lEmpMaster.Text.Split(SplitChar, System.StringSplitOptions.None);
            if (spEmpMaster != null)
            {
                if (spEmpMaster.Length > 1)
                {
                    // Keeps the master employee out of the set that receives the copied roles.
                    sbFilter.Append(" and empinfo.emp_code not in (" + Convert.ToString(Conversion.Val(spEmpMaster[spEmpMaster.Length - 1])) + ")");
                }
            }
        }


        // The session conditions are appended verbatim, and only when both keys are present.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sbFilter.Append(" AND ");
            sbFilter.Append(Convert.ToString(Session["AllowALL"]));
            sbFilter.Append(" AND ");
            sbFilter.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return sbFilter.ToString();
    }

    /// <summary>
    /// Quotes each comma-separated entry, doubling any embedded single quote, then drops the
    /// trailing comma, so "A,O'B" becomes "'A','O''B'". The input needs at least one non-empty
    /// entry; otherwise the final Substring gets length -1 and throws.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder str_sqlstring = new StringBuilder();
        string[] parts = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string words in parts)
        {
            str_sqlstring.Append("'" + words.Replace("'", "''") + "',");
        }
        if (str_sqlstring.ToString() != "")
        {
            if (str_sqlstring.ToString().Substring((str_sqlstring.ToString().Length - 1), 1) == "")
                str_sqlstring.Remove((str_sqlstring.Length - 1), 1);
        }
        string str_str = str_sqlstring.ToString().Substring(0, str_sqlstring.ToString().Length - 1);
        return str_str;
    }

    /// <summary>
    /// Each entry goes through Val and then Convert.ToInt64, which rounds to the nearest whole
    /// number, so "12,x,3.6" becomes "12,0,4"; the invariant culture keeps the digits plain.
    /// </summary>
    private string BuiltNumberList(string mStr)
    {
        string[] parts = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        return string.Join(",", parts.Select(x => Convert.ToInt64(Conversion.Val(x)).ToString(CultureInfo.InvariantCulture)));
    }


    /// <summary>
    /// The filter handlers share this pattern: copy the hidden value, clear the explicit employee
    /// list when a group-level filter is chosen, strip one trailing and one leading comma (",A,B,"
    /// becomes "A,B"), then rebuild the filter.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Without this, the emp_code clause from lEmp would still be ANDed with the grade and
            // narrow the result further.
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged; branch codes are quoted as strings in the
    /// filter.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";

        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged; department codes are quoted as strings in
    /// the filter.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";

        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged; division IDs are written as numbers in the
    /// filter.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {

        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged; unit IDs are written as numbers in the
    /// filter.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged; category IDs are written as numbers in the
    /// filter.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Unlike the other handlers, this one rebuilds hdnFilterCond only when the group value is
    /// non-empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Picking employees directly does not clear the other filters, so their emp_code clause is
    /// ANDed with any grade, branch or other clause already set.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Checks run in order and only the first failure is reported: no master, a master with no
    /// roles, or a role list longer than 255 characters.
    /// </summary>
    private bool ValidateData()
    {
        try
        {
            bool isValid = true;
            if (lEmpMaster.Text.Trim() == string.Empty)
            {
                lblErrMsg.Text = "Master employee name can not be blank";
                isValid = false;
            }
            else if (hdnEmpMasterRoles.Value.Trim() == string.Empty)
            {
                lblErrMsg.Text = "No role assigned to master employee";
                isValid = false;
            }
            else if (hdnEmpMasterRoles.Value.Trim().Length > 255)
            {
                lblErrMsg.Text = "Too many roles assigned";
                isValid = false;
            }
            return isValid;
        }
        catch (Exception ex)
        {
            return false;
        }

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The role list is reloaded from the database before validation.
            hdnEmpMasterRoles.Value = GetEmpMasterRoles();
            if (ValidateData())
            {
                int roleCnt = 0;
                objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));
                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                // The filter is rebuilt from the labels at click time rather than read from
                // hdnFilterCond. On success, roleCnt is reported as the number of employees
                // assigned; on failure, -1 selects the onboard message.
                if (objHomePageComp.AssignWebRolesMulti(hdnEmpMasterRoles.Value, GetFilterCondition(), ref roleCnt))
                {
                    // Audit entries are written only for codes listed in lEmp; a selection made
                    // purely through grade, branch and similar filters has cleared lEmp, so it
                    // writes no entries.
                    string strCopyToEmp = lEmp.Text;
                    string[] arrCopyToEmp = strCopyToEmp.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    string reportingToEmpname = "";
                    string reportingToEmpCode = "";
                    string reportingEmpname = "";
                    string reportingEmpcode = "";
                    // The master code is the last "-" segment of the master text; Convert.ToInt32
                    // throws on a non-numeric segment, and the catch turns that into an error page
                    // redirect.
                    string[] empMatsers = lEmpMaster.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                    objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(empMatsers[empMatsers.Length - 1]));
                    reportingEmpname = objEmpInfo.EmpName;
                    reportingEmpcode = objEmpInfo.EmpTCode;
                    
                    for(int empcnt = 0; empcnt < arrCopyToEmp.Count(); empcnt++)
                    {
                        // objEmpInfo is refilled for each target, which is why the master's name
                        // and code were copied into locals first.
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(arrCopyToEmp[empcnt]));
                        reportingToEmpname = objEmpInfo.EmpName;
                        reportingToEmpCode = objEmpInfo.EmpTCode;


                        UserWebLog objUserWebLog = new UserWebLog();
                        // Each entry names the target employee first and the master second.
                        objUserWebLog.LogDesc = "For " + reportingToEmpname + "-" + reportingToEmpCode + " Role(s) has been copied from " + reportingEmpname + "-" + reportingEmpcode;
                        objUserWebLog.TopMenuName = "Admin";
                        objUserWebLog.ModuleName = "User Mgmt -> Manage Role";
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = SpineCommon.GlobalFunctions.getDateTimeNow();
                        objUserWebLog.ActionId = 2;
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                    lblMsg.Text = "Role(s) assigned successfully for " + roleCnt + " employee(s)";
                }
                else
                {
                    // -1 is the only failure value that gets its own message.
                    if (roleCnt == -1)
                    {
                        lblErrMsg.Text = "Cannot assign role(s) as some employees with onboard role have employee(s) assigned for onboard.";
                    }
                    else
                    {
                        lblMsg.Text = "Role(s) not assigned";
                    }
                    
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Clears every label and hidden field, so the next postback starts with no master, no filters
    /// and no stored roles; hdnIsOnboard and hdnBackPageMnu are kept.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lEmpMaster.Text = string.Empty;
        lEmp.Text = string.Empty;
        lGrade.Text = string.Empty;
        lBranch.Text = string.Empty;
        lDept.Text = string.Empty;
        lDivision.Text = string.Empty;
        lUnit.Text = string.Empty;
        lCategory.Text = string.Empty;
        lGroup.Text = string.Empty;
        HdnEmpMaster.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        HdnGrade.Value = string.Empty;
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        hdnFilterCond.Value = string.Empty;
        hdnEmpMasterRoles.Value = string.Empty;
        ltrAssignedRoles.Text = string.Empty;
        pnlStdFilter.Visible = false;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            // Passing false leaves the response running, so no ThreadAbortException is raised; the
            // empty catch discards any other failure.
            Response.Redirect("../ADM/ManageWebRole.aspx?" + hdnBackPageMnu.Value, false);
        }
        catch (Exception ex)
        {
        }

    }
    protected void btnYes_Click(object sender, EventArgs e)
    {
        // Opens the modal popup and does nothing else.
        ModalPopupExtender1.Show();
    }
}
