/*
 * Serves a generic lookup page whose grid lists records of whatever kind the CallFrom request
 * value names, such as employees, master lists, shifts, periods, question sheets or fund batches.
 * Page_Load resets shared flags and hidden fields and applies the configured pager size. It then
 * walks one long if/else chain in which each CallFrom value hands SqlDataSource1 to a matching
 * helper, or, for two values, binds the grid to a DataTable built here. An earlier, shorter chain
 * builds an employee SQL condition in SBEmpCondition that later branches for the same CallFrom
 * values consume, so the two chains must stay in that order. After the source is chosen, the
 * search box becomes a filter, and on the first request the grid is bound and the search combo
 * filled.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;

public partial class GenericSerach : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Runs on every request, first load and postback alike, so each branch below rebuilds the data
    /// source from the query string and session every time; only the blocks guarded by !IsPostBack
    /// run once. CallFrom is compared with ==, which is ordinal and case-sensitive, so a value such
    /// as 'employee' matches no branch and no helper is called for it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Holds an SQL fragment beginning with ' and' or ' AND' that the first CallFrom chain
        // writes and the second chain passes on as an extra condition; it stays empty for every
        // CallFrom value the first chain does not handle.
        StringBuilder SBEmpCondition = new StringBuilder();
        // Everything in the load sits inside this try, and the catch at the end has an empty body.
        // Any exception, for example Convert.ToInt32 on a missing query value, therefore stops the
        // remaining steps without a message, including the first-load DataBind at the bottom.
        try
        {
            // Hidden at the start of each request; only the HeadAppraisal and HRAppraisal branches
            // make it visible again.
            drpSubmit.Visible = false;
            // These flags are reached through their type names, so they are static and shared by
            // every request in the application. Each load sets both back to 1 before the branches
            // below can set one of them to 0 for requests made for HR.
            BridaFen.SearchData.isEmployee = 1;
            CyleZa.VacancyMaster.isEmployee = 1;

            // The sort fields are cleared on every request and refilled only in the first-load
            // block at the bottom, so on a postback they stay empty for the rest of this method.
            hdnSortField.Value = string.Empty;
            hdnSortOrder.Value = string.Empty;
            // Only the Purpose branch fills this again, so for every other CallFrom value it ends
            // the request empty.
            hdnShowTourOnTravelReq.Value = string.Empty;

            // A session value concatenated with "" becomes "" instead of null when the entry is
            // missing, and nearly every Session and Request read below uses the same pattern. The
            // setup object is a page member, loaded by ReturnWebSetup before its pager size is
            // read.
            objHRUserSetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"] + ""));
            objHRUserSetup.ReturnWebSetup();

            // Conversion.Val reads the leading numeric part of the text and gives 0 for empty or
            // non-numeric text. A missing or invalid setting therefore leaves the grid's own
            // PageSize: '25' gives 25 rows per page, while '0' or 'abc' changes nothing.
            if (Conversion.Val(objHRUserSetup.SerachWinPagerSize) > 0)
                GridView1.PageSize = Convert.ToInt32(Conversion.Val(objHRUserSetup.SerachWinPagerSize + ""));

            if (!IsPostBack)
            {
                // On the first visit the status list gets its four items, with values A, C, L and
                // All, and starts hidden together with its label; the employee-listing branches
                // below make both visible again.
                drpEmpStatus.Items.Add(new ListItem("Web Active", "A"));
                drpEmpStatus.Items.Add(new ListItem("Current", "C"));
                drpEmpStatus.Items.Add(new ListItem("Left", "L"));
                drpEmpStatus.Items.Add(new ListItem("All", "All"));
                drpEmpStatus.Visible = false;
                Label11.Visible = false;
                // The caller id is copied into a hidden field only on the first load. The server
                // code below still reads CallFrom from Request on every request.
                hdnCallFrm.Value = Request["CallFrom"];


                // Val returns 0 for a missing value, so only text that starts with the number 1,
                // such as '1' or '1x', locks the list to the 'L' item. SelectedValue works here
                // because the items were added just above.
                if (Conversion.Val(Request["OnlyLeftEmp"]) == 1)
                {
                    drpEmpStatus.SelectedValue = "L";
                    drpEmpStatus.Enabled = false;
                }
            }


            // A GridView cannot have both DataSourceID and DataSource set when it binds. The
            // LEFT_EMP and EmployeeWiseShift branches assign a DataTable to DataSource, so only
            // those two are kept off SqlDataSource1. The & operator on bools evaluates both
            // comparisons but gives the same result as &&.
            if (Request["CallFrom"] != "LEFT_EMP" & Request["CallFrom"] != "EmployeeWiseShift") GridView1.DataSourceID = "SqlDataSource1";


            //*************************************  MIS HR Acceee ***************************************
            if (Request["CallFrom"] == "MISHR_EMP")
            {
                // This first chain only prepares SBEmpCondition; the data source for these
                // CallFrom values is configured by the second chain further down, which tests the
                // same strings again. The condition keeps employees whose WorkFlow_EmpInfo row,
                // joined to WorkFlow_Rule on Apr_Level_Id, has Apr_Emp_Code equal to
                // Session["empcode"] and WorkModule_ID 9.
                SBEmpCondition.Remove(0, SBEmpCondition.Length);
                SBEmpCondition.Append(" and empinfo.emp_code in ( ");
                SBEmpCondition.Append(" Select WorkFlow_EmpInfo.Emp_Code FROM WorkFlow_EmpInfo, WorkFlow_Rule ");
                SBEmpCondition.Append(" Where WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                SBEmpCondition.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=");
                // Append(object) writes the session value's ToString. With an empcode of 57, the
                // finished text ends '...Apr_Emp_Code=57 And WorkFlow_Rule.WorkModule_ID=9)'. A
                // missing session entry appends nothing, so '=' is followed directly by ' And'.
                SBEmpCondition.Append(Session["empcode"]);
                SBEmpCondition.Append(" And WorkFlow_Rule.WorkModule_ID=");
                SBEmpCondition.Append(9);
                SBEmpCondition.Append(")");

            }
            //***************************************************************************************

            else if (Request["CallFrom"] == "ATTEN_APR")
            {
                // Builds the same subquery as the MISHR_EMP case, differing only in WorkModule_ID
                // 4 instead of 9; the combined MISHR_EMP/ATTEN_APR branch below consumes it.
                SBEmpCondition.Remove(0, SBEmpCondition.Length);
                SBEmpCondition.Append(" and empinfo.emp_code in ( ");
                SBEmpCondition.Append(" Select WorkFlow_EmpInfo.Emp_Code FROM WorkFlow_EmpInfo, WorkFlow_Rule ");
                SBEmpCondition.Append(" Where WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                SBEmpCondition.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=");
                SBEmpCondition.Append(Session["empcode"]);
                SBEmpCondition.Append(" And WorkFlow_Rule.WorkModule_ID=");
                SBEmpCondition.Append(4);
                SBEmpCondition.Append(")");
            }

            else if (Request["CallFrom"] == "HEAD_EMP")
            {
                // With FilterCode=15 the fragment reads ' AND (empinfo.emp_code IN(  SELECT
                // ORGCHART.Emp_Code FROM ORGCHART) OR empinfo.emp_code = 15 AND empinfo.DesigId IS
                // NOT NULL )'. SQL evaluates AND before OR, so the DesigId test applies only to
                // the FilterCode match, not to employees already in ORGCHART.
                SBEmpCondition.Remove(0, SBEmpCondition.Length);
                SBEmpCondition.Append(" AND (empinfo.emp_code IN( ");
                // Val followed by Convert.ToInt32 turns FilterCode into an integer, so only digits
                // reach the SQL; a missing or non-numeric value becomes 0.
                SBEmpCondition.Append(" SELECT ORGCHART.Emp_Code FROM ORGCHART) OR empinfo.emp_code = " + Convert.ToInt32(Conversion.Val(Request["FilterCode"] + "")));
                SBEmpCondition.Append(" AND empinfo.DesigId IS NOT NULL )");
            }
            else if (Request["CallFrom"] == "ORG_EMP")
            {
                // Excludes employees already present in ORGCHART and requires a DesigId. The
                // fragment feeds EmployeeMasterOrgChart in the ORG_EMP branch below.
                SBEmpCondition.Remove(0, SBEmpCondition.Length);
                SBEmpCondition.Append(" AND empinfo.emp_code NOT IN( ");
                SBEmpCondition.Append(" SELECT ORGCHART.Emp_Code FROM ORGCHART) ");
                SBEmpCondition.Append(" AND empinfo.DesigId IS NOT NULL ");

            }

            // Forces the first status item (value 'A') on every request with Bik_Trans=1, before
            // any branch reads drpEmpStatus.SelectedValue. The dropdown and its label are hidden
            // again at the very end for the same flag.
            if (Request["Bik_Trans"] == "1")
                drpEmpStatus.SelectedIndex = 0;

            // From here on, each branch hands SqlDataSource1 to a helper together with the
            // session's Provider string. The int passed by ref is initialised just before each
            // call, to 0 everywhere except TravelRequest.
            if (Request["CallFrom"] == "WorkModule_Mast")
            {
                int abc = 0;
                {
                    // The control is copied into a local and the local is passed by ref. A helper
                    // that assigns a new object to the parameter changes only withBlock, not
                    // SqlDataSource1, while changes to the existing control's properties do reach
                    // the grid that is bound to it.
                    var withBlock = SqlDataSource1;
                    SpineWorkFlow.WorkFlowRules.WorkModule_Mast(ref abc, ref withBlock, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "Aprlevel_Mast")
            {
                int abc = 0;
                {
                    var withBlock = SqlDataSource1;
                    SpineWorkFlow.WorkFlowRules.Aprlevel_Mast(ref abc, ref withBlock, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "ApproverLevel")
            {
                int abc = 0;
                {
                    var withBlock = SqlDataSource1;
                    SpineWorkFlow.ApproverWorkFlow.FillApproverLevel(ref abc, ref withBlock, Convert.ToString(Session["Provider"] + ""), false);
                }
            }

            else if (Request["CallFrom"] == "Employee")
            {
                // EmployeeStatus runs before the status value is read, and the Assetalloc lock
                // below runs after it. For asset allocation the helper therefore receives 'A'
                // whatever EmployeeStatus selected.
                EmployeeStatus();
                // The reqfor checks are exact: 'HR' clears the employee flag, while only lowercase
                // 'hod' is passed on as ManagerCheck. Any other casing falls through with the flag
                // at 1 and an empty ManagerCheck.
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;


                string ManagerCheck = "";
                if (Convert.ToString(Request["reqfor"] + "") == "hod")
                    ManagerCheck = Convert.ToString(Request["reqfor"] + "");

                if (Convert.ToString(Request["callfor"] + "") == "Assetalloc")
                {
                    drpEmpStatus.SelectedValue = "A";
                    drpEmpStatus.Enabled = false;
                }
                int abc = 0;
                {
                    var withBlock = SqlDataSource1;
                    // The employee list receives the session's CheckUserEmpinfo condition, the
                    // provider, the status code, ManagerCheck and the current employee from
                    // General.GetCurrentEmp converted to text.
                    BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock, Convert.ToString(Session["CheckUserEmpinfo"] + ""), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, ManagerCheck, Convert.ToString(General.GetCurrentEmp()));
                }

            }
            else if (Request["CallFrom"] == "AttenCap")
            {
                EmployeeStatus();
                drpEmpStatus.Visible = true;
                Label11.Visible = true;

                string filtercondition;
                string condition = "";
                // filtercondition starts as the session's CheckUserEmpinfo condition. When
                // getFace_EmpTCode returns a non-empty list and IsAll is exactly 'false', it is
                // replaced, not extended, by a NOT IN clause. For example, a list '101,102' gives
                // ' AND empinfo.Emp_T_CODE not in (101,102)', and the session condition is not
                // passed for this call.
                filtercondition = Convert.ToString(Session["CheckUserEmpinfo"] + "");
                condition = General.getFace_EmpTCode();
                if (condition != "" & Convert.ToString(Request["IsAll"] + "") == "false")
                    filtercondition = " AND empinfo.Emp_T_CODE not in (" + condition + ")";

                // Only reqfor 'HR' or 'HOD' configures the data source in this branch. Any other
                // value leaves SqlDataSource1 untouched by this request's code, although the
                // status filter is already shown.
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                {
                    BridaFen.SearchData.isEmployee = 0;
                    int abc = 0;
                    {
                        var withBlock1 = SqlDataSource1;
                        BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock1, filtercondition, Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "");
                    }
                }

                else if ((Convert.ToString(Request["reqfor"] + "") == "HOD"))
                {
                    int al = 0;
                    {
                        var withBlock2 = SqlDataSource1;
                        // Convert.ToInt32(4) + "" produces the string "4". The HOD list helper
                        // takes this numeric argument as text, and the same pattern supplies other
                        // literal numbers to it further down.
                        BridaFen.SearchData.HODEmployeeList(ref al, ref withBlock2, filtercondition, Convert.ToInt32(4) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                    }
                }

            }

            else if (Request["CallFrom"] == "Employee_Users")
            {

                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                // Like the Employee branch, this shows the status filter and passes its selected
                // value together with the session's CheckUserEmpinfo condition.
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                int abc = 0;
                {
                    var withBlock3 = SqlDataSource1;
                    BridaFen.SearchData.Employee_Users_Master(ref abc, ref withBlock3, Convert.ToString(Session["CheckUserEmpinfo"] + ""), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue);
                }
            }

            else if (Request["CallFrom"] == "Users")
            {
                int abc = 0;
                {
                    var withBlock4 = SqlDataSource1;
                    BridaFen.SearchData.UsersMaster(ref abc, ref withBlock4, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "StateMast")
            {
                int abc = 0;
                {
                    var withBlock5 = SqlDataSource1;
                    BridaFen.SearchData.StateMast(ref abc, ref withBlock5, Convert.ToString(Session["Provider"] + ""));
                }
            }


            else if (Request["CallFrom"] == "BankMaster")
            {
                int abc = 0;
                {
                    var withBlock6 = SqlDataSource1;
                    BridaFen.SearchData.BankMaster(ref abc, ref withBlock6, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "MISHR_EMP" | Request["CallFrom"] == "MISHR_EMP_S" | Request["CallFrom"] == "ATTEN_APR")
            {

                // MISHR_EMP_S shares this branch, but the first chain builds no condition for it.
                // It therefore passes an empty SBEmpCondition and gets the list without the
                // workflow subquery. IsHR=Y clears the employee flag.
                if (Request["IsHR"] == "Y") BridaFen.SearchData.isEmployee = 0;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                int abc = 0;
                {
                    var withBlock7 = SqlDataSource1;
                    BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock7, SBEmpCondition.ToString(), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "");
                }

            }
            else if (Request["CallFrom"] == "LEFT_EMP")
            {
                // LEFT_EMP builds a DataTable here instead of configuring SqlDataSource1. The
                // status is fixed to 'L' before the queries, so every EmployeeMaster_LeftTrack
                // call below receives it.
                drpEmpStatus.Visible = true;
                drpEmpStatus.SelectedValue = "L";
                drpEmpStatus.Enabled = false;
                SBEmpCondition.Clear();
                SBEmpCondition.Append(" AND Emp_code in (");
                // The regex keeps only digits and commas from lemp, so '12, 7;x' becomes '12,7'
                // and the IN list holds only numbers. An empty lemp gives ' AND Emp_code in ()'.
                SBEmpCondition.Append(Regex.Replace(Convert.ToString(Request.QueryString["lemp"] + ""), "[^0-9,]", ""));
                SBEmpCondition.Append(")");

                int temp_EmpCode;
                BridaFen.EmpInfo objEmp;


                objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"] + ""));
                // Val stops at the first character that cannot be part of a number. For lemp
                // '12,7', the chain walk below starts from 12 only; the first query above already
                // covered every listed code.
                temp_EmpCode = Convert.ToInt32(Conversion.Val(Request.QueryString["lemp"] + ""));
                DataTable dt = BridaFen.SearchData.EmployeeMaster_LeftTrack(SBEmpCondition.ToString(), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "");
                // Walks back through earlier employee codes. Each pass loads the current code's
                // EmpInfo, moves to its Old_Emp_Code and merges that employee's rows into dt. If
                // lemp is 300, 300's Old_Emp_Code is 200 and 200's is 0, the table ends with rows
                // for 300 and 200 and the loop exits. The loop ends only when an Old_Emp_Code of 0
                // is read.
                do
                {
                    objEmp.CallFill_EmpInfo(temp_EmpCode);
                    int old_Emp_Code = 0;
                    old_Emp_Code = objEmp.Old_Emp_Code;
                    temp_EmpCode = old_Emp_Code;
                    DataTable dtinfo = new DataTable();

                    // The break comes before any query, so the code with no predecessor adds
                    // nothing beyond what dt already holds.
                    if (old_Emp_Code == 0)
                        break;

                    SBEmpCondition.Clear();
                    SBEmpCondition.Append(" AND Emp_code in (");
                    SBEmpCondition.Append(Convert.ToString(old_Emp_Code));
                    SBEmpCondition.Append(")");

                    dtinfo = BridaFen.SearchData.EmployeeMaster_LeftTrack(SBEmpCondition.ToString(), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "");

                    // DataTable.Merge adds the predecessor's rows, updating matching rows instead
                    // if the table has a primary key; an empty result is skipped.
                    if (dtinfo.Rows.Count > 0)
                        dt.Merge(dtinfo);


                }

                while (true);

                // Bound through DataSource rather than DataSourceID, which is why this CallFrom is
                // excluded from the DataSourceID assignment near the top. The DataBind itself
                // happens in the first-load block at the end.
                GridView1.DataSource = dt;
            }

            else if (Request["CallFrom"] == "ORG_EMP")
            {
                int abc = 0;
                {
                    var withBlock1 = SqlDataSource1;
                    BridaFen.SearchData.EmployeeMasterOrgChart(ref abc, ref withBlock1, SBEmpCondition.ToString(), Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "HEAD_EMP")
            {
                int abc = 0;
                {
                    var withBlock2 = SqlDataSource1;
                    BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock2, SBEmpCondition.ToString(), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "");
                }
            }
            else if (Request["CallFrom"] == "Offence")
            {
                int abc = 0;
                {
                    var withBlock3 = SqlDataSource1;
                    BridaFen.SearchData.DistinctOffence(ref abc, ref withBlock3, "", Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "Comments")
            {
                int abc = 0;
                {
                    var withBlock4 = SqlDataSource1;
                    BridaFen.SearchData.DistinctComments(ref abc, ref withBlock4, "", Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "CommentsActionTaken")
            {
                int abc = 0;
                {
                    var withBlock5 = SqlDataSource1;
                    BridaFen.SearchData.DistinctCommentsActionTaken(ref abc, ref withBlock5, "", Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "ActionTaken")
            {
                int abc = 0;
                {
                    var withBlock6 = SqlDataSource1;
                    BridaFen.SearchData.DistinctActionTaken(ref abc, ref withBlock6, "", Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "ShiftMaster")
            {
                // Reads the attendance settings. Only when ShiftFilterAsAttenGroupShift is 'Y' and
                // lemp parses to a positive number is the shift list narrowed to that employee
                // with the filter flag set. Every other case, including 'Y' with a missing lemp
                // (Val gives 0), uses the unfiltered form with 0 and false.
                HRUserSetup.PayslipUserSetUp payroll = new HRUserSetup.PayslipUserSetUp();
                payroll = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));
                payroll.GetAttenSett();
                if (Convert.ToString(payroll.ShiftFilterAsAttenGroupShift + "") == "Y")
                {
                    bool Getempfilter = true;

                    int Atten_EmpCode = Convert.ToInt32(Conversion.Val(Request.QueryString["lemp"]));
                    if (Atten_EmpCode > 0)
                    {
                        int abc = 0;
                        {
                            var withBlock7 = SqlDataSource1;
                            BridaFen.SearchData.ShiftMaster(ref abc, ref withBlock7, "", Convert.ToString(Session["Provider"] + ""), Atten_EmpCode, Getempfilter);
                        }
                    }
                    else
                    {
                        int abc = 0;
                        {
                            var withBlock8 = SqlDataSource1;
                            BridaFen.SearchData.ShiftMaster(ref abc, ref withBlock8, "", Convert.ToString(Session["Provider"] + ""), 0, false);
                        }
                    }
                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock9 = SqlDataSource1;
                        BridaFen.SearchData.ShiftMaster(ref abc, ref withBlock9, "", Convert.ToString(Session["Provider"] + ""), 0, false);
                    }
                }
            }
            else if (Request["CallFrom"] == "EmployeeWiseShift")
            {
                HRUserSetup.PayslipUserSetUp payroll = new HRUserSetup.PayslipUserSetUp();
                payroll = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));
                payroll.GetAttenSett();
                // The group-shift setting becomes Getempfilter, and BindEmployeeWiseShift returns
                // the rows for the lemp code, which is 0 if lemp is missing or non-numeric.
                bool Getempfilter = false;
                if (Convert.ToString(payroll.ShiftFilterAsAttenGroupShift + "") == "Y")
                    Getempfilter = true;
                else
                    Getempfilter = false;

                SpineAttendance.Shifts objShift;
                objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"] + ""));
                DataTable dt = new DataTable();

                int Atten_EmpCode = Convert.ToInt32(Conversion.Val(Request.QueryString["lemp"]));
                dt = objShift.BindEmployeeWiseShift(Atten_EmpCode, "", false, Getempfilter);
                DataView dView = new DataView(dt);

                // DataView.ToTable with distinct set to true keeps one row per unique combination
                // of InOutTime, shiftid and shiftcode and drops every other column. Source rows
                // that differ only in other columns collapse into one. The result is bound through
                // DataSource, as in LEFT_EMP.
                DataTable dtDistinct = dView.ToTable("Selected", true, new string[] { "InOutTime", "shiftid", "shiftcode" });
                GridView1.DataSource = dtDistinct;
            }

            else if (Request["CallFrom"] == "Grade")
            {
                // The master lists from here to Unit share one pattern: reqfor 'HR' clears the
                // employee flag, then the helper gets the provider. Grade and Branch also pass the
                // session's CheckUserGrade or CheckUserBranch value, and the others pass "".
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock10 = SqlDataSource1;
                    BridaFen.SearchData.GradeMaster(ref abc, ref withBlock10, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Session["CheckUserGrade"] + ""));
                }
            }
            else if (Request["CallFrom"] == "Branch")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock11 = SqlDataSource1;
                    BridaFen.SearchData.BranchMaster(ref abc, ref withBlock11, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Session["CheckUserBranch"] + ""));
                }
            }
            else if (Request["CallFrom"] == "Department")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock12 = SqlDataSource1;
                    BridaFen.SearchData.DepartmentMaster(ref abc, ref withBlock12, Convert.ToString(Session["Provider"] + ""), "");
                }
            }
            else if (Request["CallFrom"] == "GradeEmp")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock13 = SqlDataSource1;
                    // The WithId variants keep the same session restriction as Grade and Branch;
                    // DepartmentEmp passes only the provider.
                    BridaFen.SearchData.GradeMasterWithId(ref abc, ref withBlock13, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Session["CheckUserGrade"] + ""));
                }
            }
            else if (Request["CallFrom"] == "BranchEmp")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock14 = SqlDataSource1;
                    BridaFen.SearchData.BranchMasterWithId(ref abc, ref withBlock14, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Session["CheckUserBranch"] + ""));

                }
            }
            else if (Request["CallFrom"] == "DepartmentEmp")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock15 = SqlDataSource1;
                    BridaFen.SearchData.DepartmentMasterWithId(ref abc, ref withBlock15, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "Division")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock16 = SqlDataSource1;
                    BridaFen.SearchData.DivisionMaster(ref abc, ref withBlock16, Convert.ToString(Session["Provider"] + ""), "");
                }
            }
            else if (Request["CallFrom"] == "Category")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock17 = SqlDataSource1;
                    BridaFen.SearchData.CategoryMaster(ref abc, ref withBlock17, Convert.ToString(Session["Provider"] + ""), "");
                }
            }
            else if (Request["CallFrom"] == "Group")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock18 = SqlDataSource1;
                    BridaFen.SearchData.GroupMaster(ref abc, ref withBlock18, Convert.ToString(Session["Provider"] + ""), "");
                }
            }
            else if (Request["CallFrom"] == "Unit")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock19 = SqlDataSource1;
                    BridaFen.SearchData.UnitMaster(ref abc, ref withBlock19, Convert.ToString(Session["Provider"] + ""), "");
                }
            }
            else if (Request["CallFrom"] == "Desig")
            {
                // Without FilterCond the designation list is requested with an empty condition;
                // otherwise the FilterCond text is passed exactly as received.
                if (Convert.ToString(Request["FilterCond"] + "") == "")
                {
                    int abc = 0;
                    {
                        var withBlock20 = SqlDataSource1;
                        BridaFen.SearchData.DesigMaster(ref abc, ref withBlock20, Convert.ToString(Session["Provider"] + ""), "");
                    }
                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock21 = SqlDataSource1;
                        BridaFen.SearchData.DesigMaster(ref abc, ref withBlock21, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""));
                    }
                }
            }
            else if (Request["CallFrom"] == "AppraisalPeriod")
            {
                int abc = 0;
                {
                    var withBlock22 = SqlDataSource1;
                    // Passes FilterCond and PMSCategoryId as received. The FltrCond variant below
                    // uses the overload that also takes FilterCond1, FilterCond2 and the current
                    // employee.
                    BridaFen.SearchData.AppraisalPeriod(ref abc, ref withBlock22, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["PMSCategoryId"] + ""));
                }
            }
            else if (Request["CallFrom"] == "AppraisalPeriodFltrCond")
            {
                int abc = 0;
                {
                    var withBlock23 = SqlDataSource1;
                    BridaFen.SearchData.AppraisalPeriod(ref abc, ref withBlock23, Convert.ToString(Request["FilterCond1"] + ""), Convert.ToString(Request["FilterCond2"] + ""), Convert.ToString(Session["Provider"] + ""), General.GetCurrentEmp(), Convert.ToString(Request["PMSCategoryId"] + ""));

                }
            }
            else if (Request["CallFrom"] == "AppraisalMaster")
            {
                int abc = 0;
                {
                    var withBlock24 = SqlDataSource1;
                    BridaFen.SearchData.AppraisalMast(ref abc, ref withBlock24, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "PMSCategory")
            {
                int abc = 0;
                {
                    var withBlock25 = SqlDataSource1;
                    BridaFen.SearchData.PMSCategoryMaster(ref abc, ref withBlock25, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["PMSCategoryIds"] + ""));
                }
            }
            else if (Request["CallFrom"] == "HeadAppraisal")
            {
                int abc = 0;
                {
                    var withBlock26 = SqlDataSource1;
                    // MaxStage goes through Convert.ToInt32 on text. A missing value becomes ""
                    // and throws FormatException, which the outer catch absorbs, so drpSubmit
                    // stays hidden for that request.
                    BridaFen.SearchData.HR_PMS_HODEmployeeList(ref abc, ref withBlock26, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(9) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), Convert.ToInt32(Request["MaxStage"] + ""));

                }

                // drpSubmit is shown only by the two appraisal-list branches; every other request
                // keeps it hidden from the reset at the top.
                drpSubmit.Visible = true;
            }
            else if (Request["CallFrom"] == "HRAppraisal")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock27 = SqlDataSource1;
                    BridaFen.SearchData.HR_PMS_EmployeeList(ref abc, ref withBlock27, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""));

                }

                drpSubmit.Visible = true;
            }


            else if (Request["CallFrom"] == "RestrictGroupDesc")
            {
                int abc = 0;
                {
                    var withBlock28 = SqlDataSource1;
                    SpineWorkFlow.RestrictUserGroup.GetGroupDesc(ref abc, ref withBlock28, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "InterviewPanel")
            {
                int abc = 0;
                {
                    var withBlock29 = SqlDataSource1;
                    CyleZa.InterviewPanel.InterviewPanelList(ref abc, ref withBlock29, Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "CandidateMaster")
            {
                // The != null test is true for any supplied InterviewSchReq, even an empty one,
                // and selects the interview-schedule form of the candidate list.
                if ((Request["InterviewSchReq"] != null))
                {
                    int abc = 0;
                    {
                        var withBlock30 = SqlDataSource1;
                        CyleZa.InterviewRound.FillCandidatelist(ref abc, ref withBlock30, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""), true);
                    }

                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock31 = SqlDataSource1;
                        CyleZa.InterviewRound.FillCandidatelist(ref abc, ref withBlock31, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""), false);
                    }
                }
            }
            else if (Request["CallFrom"] == "VacancyMasterReport")
            {
                // The vacancy branches clear the VacancyMaster flag, not the SearchData one, when
                // reqfor is 'HR'; both flags were reset to 1 at the top.
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    CyleZa.VacancyMaster.isEmployee = 0;
                // IsVacancyLstRpt must be exactly lowercase 'true' to pick the list-report form;
                // 'True' takes the other call.
                if (Convert.ToString(Request["IsVacancyLstRpt"] + "") == "true")
                {
                    int abc = 0;
                    {
                        var withBlock32 = SqlDataSource1;
                        CyleZa.VacancyMaster.FillVacancylist(ref abc, ref withBlock32, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""), "Report", true, Convert.ToString(Request["Emp_CodeHR"] + ""));

                    }
                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock33 = SqlDataSource1;
                        CyleZa.VacancyMaster.FillVacancylist(ref abc, ref withBlock33, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""), "Report", false, Convert.ToString(Request["Emp_CodeHR"] + ""));

                    }
                }



            }
            else if (Request["CallFrom"] == "VacancyReplaceReport")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    CyleZa.VacancyMaster.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock34 = SqlDataSource1;
                    // The Replace and Budget reports call the same by-type helper with an empty
                    // filter and differ only in the type word passed.
                    CyleZa.VacancyMaster.FillVacancylistByType(ref abc, ref withBlock34, Convert.ToString(Session["Provider"] + ""), "", "Replace", Convert.ToString(Request["Emp_CodeHR"] + ""));

                }


            }
            else if (Request["CallFrom"] == "VacancyBudgetReport")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    CyleZa.VacancyMaster.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock35 = SqlDataSource1;
                    CyleZa.VacancyMaster.FillVacancylistByType(ref abc, ref withBlock35, Convert.ToString(Session["Provider"] + ""), "", "Budget", Convert.ToString(Request["Emp_CodeHR"] + ""));

                }

            }
            else if (Request["CallFrom"] == "VacancyMaster")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    CyleZa.VacancyMaster.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock36 = SqlDataSource1;
                    CyleZa.VacancyMaster.FillVacancylist(ref abc, ref withBlock36, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""), "", false, Convert.ToString(Request["Emp_CodeHR"] + ""));

                }
            }
            else if (Request["CallFrom"] == "VacancyReqEmpList")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    CyleZa.VacancyMaster.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock37 = SqlDataSource1;
                    CyleZa.VacancyMaster.FillVacancyRequestEmplist(ref abc, ref withBlock37, Convert.ToString(Session["Provider"] + ""));

                }
            }
            else if (Request["CallFrom"] == "VacancyCodeList")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    CyleZa.VacancyMaster.isEmployee = 0;
                int abc = 0;
                {
                    var withBlock38 = SqlDataSource1;
                    CyleZa.VacancyMaster.FillVacancyCodelist(ref abc, ref withBlock38, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Request["Emp_CodeHR"] + ""));

                }
            }
            else if (Request["CallFrom"] == "RecuriterName")
            {
                int abc = 0;
                {
                    var withBlock39 = SqlDataSource1;
                    CyleZa.CandidateMaster.FillRecuriterName(ref abc, ref withBlock39, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "MISHR_MODULE")
            {
                int abc = 0;
                {
                    var withBlock40 = SqlDataSource1;
                    BridaFen.SearchData.MangerDeskList(ref abc, ref withBlock40, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "QuestionModule")
            {
                // The question module and sheet branches store their helper objects in page
                // members, each built with the provider, before handing them SqlDataSource1.
                objModule = new SpineWorkFlow.QuestionModule(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock41 = SqlDataSource1;
                    objModule.FillQuestionModule(ref withBlock41, Convert.ToString(Session["Provider"] + ""), "");
                }
            }
            else if (Request["CallFrom"] == "QuestionModuleWithFilter")
            {
                objModule = new SpineWorkFlow.QuestionModule(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock42 = SqlDataSource1;
                    // Here FilterCond goes through General.DecodeData before use, while the plain
                    // QuestionModule branch passes an empty filter.
                    objModule.FillQuestionModule(ref withBlock42, Convert.ToString(Session["Provider"] + ""), General.DecodeData(Convert.ToString(Request["FilterCond"] + "")));
                }
            }
            else if (Request["CallFrom"] == "QuestionSheetTraining")
            {
                objQueSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock43 = SqlDataSource1;
                    objQueSheet.FillQuestionSheetTraining(ref withBlock43, Convert.ToString(Request["FilterCond"] + ""));
                }
            }

            else if (Request["CallFrom"] == "QuestionSheet")
            {
                objQueSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock44 = SqlDataSource1;
                    // Two FillQuestionSheet overloads are in use: this one takes a literal 1 and
                    // the QueTyp value, and the recruitment branch below takes true.
                    objQueSheet.FillQuestionSheet(Convert.ToString(Request["FilterCond"] + ""), ref withBlock44, 1, Convert.ToString(Request["QueTyp"] + ""));
                }
            }


            else if (Request["CallFrom"] == "QuestionSheetRecr")
            {
                objQueSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock45 = SqlDataSource1;
                    objQueSheet.FillQuestionSheet(Convert.ToString(Request["FilterCond"] + ""), ref withBlock45, true);
                }
            }
            else if (Request["CallFrom"] == "Question")
            {
                objQueSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"] + ""));
                // ReportType is set on the sheet object before FillQuestionsList runs. qmid and
                // qsid are passed as text exactly as received.
                objQueSheet.ReportType = Convert.ToString(Request["ReportType"] + "");

                {
                    var withBlock46 = SqlDataSource1;
                    objQueSheet.FillQuestionsList(Convert.ToString(Request["qmid"] + ""), Convert.ToString(Request["qsid"] + ""), ref withBlock46);
                }
            }
            else if (Request["CallFrom"] == "AdvMaster")
            {
                {
                    var withBlock47 = SqlDataSource1;
                    CyleZa.AdvMaster.FillListAdvMaster(ref withBlock47, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "ExtReferenceMaster")
            {
                {
                    var withBlock48 = SqlDataSource1;
                    CyleZa.ExtReferenceMaster.FillListExtReferenceMaster(ref withBlock48, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "PMS_HODEmployeeList")
            {
                int abc = 0;
                {
                    var withBlock49 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock49, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(9) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }

                // DisplayEmpStatusFilter is called only after the data source has been configured,
                // here and in the other HOD-list branches.
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "PMS_HREmployeeList")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                string CheckCategory = "";
                // PmsCategoryFilter is decoded only when present; otherwise CheckCategory stays ""
                // and the eight-argument EmployeeMaster overload receives it empty.
                if (Convert.ToString(Request["PmsCategoryFilter"] + "") != "")
                    CheckCategory = General.DecodeData(Convert.ToString(Request["PmsCategoryFilter"] + ""));
                int abc = 0;
                {
                    var withBlock50 = SqlDataSource1;
                    BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock50, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "", CheckCategory);
                }
            }
            else if (Request["CallFrom"] == "HREmployeeList")
            {
                // Shows the status filter and passes FilterCond unchanged with the selected
                // status.
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                int abc = 0;
                {
                    var withBlock51 = SqlDataSource1;
                    BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock51, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "", "");
                }
            }
            else if (Request["CallFrom"] == "TimeSheetDef")
            {
                // The TimeSheet helpers take SqlDataSource1 directly rather than by ref.
                SpineAttendance.TimeSheet.TimeSheetDefList(SqlDataSource1, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""));
            }
            else if (Request["CallFrom"] == "TimeSheetDefUnlock")
            {
                SpineAttendance.TimeSheet.TimeSheetUnlockDefList(SqlDataSource1, Convert.ToString(Session["Provider"] + ""));
            }


            else if (Request["CallFrom"] == "Purpose")
            {
                // PayslipUserSetUp is built with its parameterless constructor here, with no
                // provider string, before its travel desk settings are read.
                // ShowTourOnTravelRequest goes into the hidden field, the only place it is set
                // after the reset at the top.
                HRUserSetup.PayslipUserSetUp payroll = new HRUserSetup.PayslipUserSetUp();
                payroll.getTravelDeskSettings();
                hdnShowTourOnTravelReq.Value = payroll.ShowTourOnTravelRequest;

                RenlaFen.TravelRequestTrans.TravelRequestApprovedList(SqlDataSource1, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Request["FilterCond1"] + ""), Convert.ToString(Request["FilterCond2"] + ""), Convert.ToString(Session["Provider"] + ""));
            }
            else if (Request["CallFrom"] == "TrainingEmployee")
            {
                int abc = 0;
                {
                    var withBlock52 = SqlDataSource1;
                    // Request["FilterCond"] is passed without the + "" step. Convert.ToString of a
                    // null string returns null, so a missing value reaches the helper as null
                    // rather than "".
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock52, Convert.ToString(Request["FilterCond"]), Convert.ToInt32(2) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "TrainingTopics")
            {
                int abc = 0;
                {
                    var withBlock53 = SqlDataSource1;
                    BridaFen.SearchData.TrainingTopicsList(ref abc, ref withBlock53, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "TrainingTopicsReports")
            {
                int abc = 0;
                {
                    var withBlock54 = SqlDataSource1;
                    BridaFen.SearchData.TrainingTopicsListReports(ref abc, ref withBlock54, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "TrainingSubTopic")
            {
                int abc = 0;
                {
                    var withBlock55 = SqlDataSource1;
                    BridaFen.SearchData.TrainingSubTopicsListReports(ref abc, ref withBlock55, Convert.ToString(Session["Provider"] + ""), Request["TopicId"]);
                }
            }
            else if (Request["CallFrom"] == "Company")
            {
                int abc = 0;
                {
                    var withBlock56 = SqlDataSource1;
                    BridaFen.SearchData.GetCompany(ref abc, ref withBlock56, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "TRAININGMAST")
            {
                // ECode defaults to "0" when absent. A non-numeric ECode makes Convert.ToInt32
                // throw, and the outer catch ends the load.
                string LoginEmp = Convert.ToString(Request["ECode"] + "") != "" ? Convert.ToString(Request["ECode"] + "") : "0";

                int abc = 0;
                {
                    var withBlock57 = SqlDataSource1;
                    // FilterCond, TrainingTopic and callfor are passed without the + "" step, so
                    // absent values arrive as null.
                    BridaFen.SearchData.TrainingMastList(ref abc, ref withBlock57, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"]), Convert.ToString(Request["TrainingTopic"]), true, false, Convert.ToString(Request["callfor"]), Convert.ToInt32(LoginEmp));
                }
            }
            else if (Request["CallFrom"] == "TRAININGMASTRPT")
            {
                int abc = 0;
                {
                    var withBlock58 = SqlDataSource1;
                    // The report form passes both flags as false and omits the two trailing
                    // arguments.
                    BridaFen.SearchData.TrainingMastList(ref abc, ref withBlock58, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"]), Convert.ToString(Request["TrainingTopic"]), false, false);
                }
            }
            else if (Request["CallFrom"] == "TRAININGLIST")
            {
                int abc = 0;
                {
                    var withBlock59 = SqlDataSource1;
                    BridaFen.SearchData.TrainingList(ref abc, ref withBlock59, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"]));
                }
            }
            else if (Request["CallFrom"] == "HODList")
            {
                int abc = 0;
                {
                    var withBlock60 = SqlDataSource1;
                    BridaFen.SearchData.HODList(ref abc, ref withBlock60, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Request["ModuleId"] + ""), Convert.ToString(Session["Provider"] + ""));

                }
            }
            else if (Request["CallFrom"] == "HODApprovalList")
            {
                int abc = 0;
                {
                    var withBlock61 = SqlDataSource1;
                    // HODApprovalList uses the HODList overload that adds the pType and lvlId
                    // values.
                    BridaFen.SearchData.HODList(ref abc, ref withBlock61, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Request["ModuleId"] + ""), Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["pType"] + ""), Convert.ToString(Request["lvlId"] + ""));

                }
            }

            else if (Request["CallFrom"] == "CanSelectedList")
            {
                int abc = 0;
                {
                    var withBlock62 = SqlDataSource1;
                    BridaFen.SearchData.SelectedCandidateList(ref abc, ref withBlock62, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "CanEmpInfo")
            {
                int abc = 0;
                {
                    var withBlock63 = SqlDataSource1;
                    BridaFen.SearchData.CanEmpInfoList(ref abc, ref withBlock63, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "CanList")
            {
                int abc = 0;
                {
                    var withBlock64 = SqlDataSource1;
                    BridaFen.SearchData.CanListNotInCanEmpInfo(ref abc, ref withBlock64, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "ModuleMast")
            {
                int abc = 0;
                {
                    var withBlock65 = SqlDataSource1;
                    BridaFen.SearchData.ModuleList(ref abc, ref withBlock65, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "user_info")
            {
                int abc = 0;
                {
                    var withBlock66 = SqlDataSource1;
                    BridaFen.SearchData.UserInfo(ref abc, ref withBlock66, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "AppraisalTargetEmployee")
            {
                // Follows the same decoded PmsCategoryFilter rule as PMS_HREmployeeList. The HOD
                // list here gets "15" and false instead of true, plus the category.
                string CheckCategory = "";
                if (Convert.ToString(Request["PmsCategoryFilter"] + "") != "")
                    CheckCategory = General.DecodeData(Convert.ToString(Request["PmsCategoryFilter"] + ""));

                int abc = 0;
                {
                    var withBlock67 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock67, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(15) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, false, CheckCategory);
                }

                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "LoginEmpList")
            {
                // filtercondition is always "" here and goes by value as the first argument; the
                // FilterCond request value is passed separately.
                string filtercondition = "";
                {
                    var withBlock68 = SqlDataSource1;
                    BridaFen.SearchData.HODLoginEmpList(filtercondition, ref withBlock68, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "AssetList")
            {
                int abc = 0;
                {
                    var withBlock69 = SqlDataSource1;
                    BridaFen.SearchData.AssetList(ref abc, ref withBlock69, "", Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "ColumnMaster")
            {
                int abc = 0;
                {
                    var withBlock70 = SqlDataSource1;
                    BridaFen.SearchData.Col_MastList(ref abc, Convert.ToString(Request["FilterCond"] + ""), ref withBlock70, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "GoalCategory")
            {
                int abc = 0;
                {
                    var withBlock71 = SqlDataSource1;
                    BridaFen.SearchData.GoalCategoryMaster(ref abc, ref withBlock71, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["FilterCond"] + ""));
                }
            }
            else if (Request["CallFrom"] == "ColumnMasterFltrCond")
            {
                int abc = 0;
                // A FilterCond made only of spaces counts as empty and sends "". Otherwise the
                // untrimmed value is decoded.
                if (Convert.ToString(Request["FilterCond"] + "").Trim() != "")
                {
                    {
                        var withBlock72 = SqlDataSource1;
                        BridaFen.SearchData.ColumnMasterList(ref abc, General.DecodeData(Convert.ToString(Request["FilterCond"] + "")), ref withBlock72, Convert.ToString(Session["Provider"] + ""));
                    }
                }
                else
                {
                    {
                        var withBlock73 = SqlDataSource1;
                        BridaFen.SearchData.ColumnMasterList(ref abc, "", ref withBlock73, Convert.ToString(Session["Provider"] + ""));
                    }
                }
            }


            else if (Request["CallFrom"] == "QueryHRCategory")
            {
                int abc = 0;
                {
                    var withBlock74 = SqlDataSource1;
                    BridaFen.SearchData.QueryHRCategory(ref abc, ref withBlock74, Convert.ToString(Request["FilterCond1"] + ""), Convert.ToString(Request["FilterCond2"] + ""), Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "TravelRequest")
            {
                // claimTyp goes through Convert.ToInt32 on text, so a missing value ("") throws
                // FormatException and the catch ends the load.
                int abc = 1;
                {
                    var withBlock75 = SqlDataSource1;
                    BridaFen.SearchData.TravelRequest(ref abc, ref withBlock75, General.GetCurrentEmp(), Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""), Convert.ToInt32(Request["claimTyp"] + ""));
                }
            }
            else if (Request["CallFrom"] == "AllEmployee")
            {
                int abc = 0;
                {
                    var withBlock76 = SqlDataSource1;
                    // AllEmployee uses the overload that takes only the provider, passing no
                    // status or session condition.
                    BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock76, Convert.ToString(Session["Provider"] + ""));

                }
            }


            else if (Request["CallFrom"] == "CopyCalendar")
            {
                int abc = 0;
                {
                    var withBlock77 = SqlDataSource1;
                    // The Filter request value is passed on as text without further checks.
                    BridaFen.SearchData.getCalendars(ref abc, ref withBlock77, Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["Filter"] + ""));

                }
            }

            else if (Request["CallFrom"] == "Calendar")
            {
                int abc = 0;
                {
                    var withBlock78 = SqlDataSource1;
                    BridaFen.SearchData.getCalendar(ref abc, ref withBlock78, Convert.ToString(Session["Provider"] + ""));

                }
            }

            else if (Request["CallFrom"] == "Degree")
            {
                int abc = 0;

                {
                    var withBlock79 = SqlDataSource1;
                    BridaFen.SearchData.EmpDigreeList(ref abc, ref withBlock79, Convert.ToString(Session["Provider"] + ""));

                }
            }
            else if (Request["CallFrom"] == "University")
            {
                int abc = 0;

                {
                    var withBlock80 = SqlDataSource1;
                    BridaFen.SearchData.UniversityList(ref abc, ref withBlock80, Convert.ToString(Session["Provider"] + ""));

                }
            }
            else if (Request["CallFrom"] == "LoanAdjustment")
            {
                int abc = 0;

                {
                    var withBlock81 = SqlDataSource1;
                    // Request["EmpCode"] is read with .ToString() directly. When EmpCode is
                    // absent, the null reference throws and the outer catch ends the load; a
                    // non-numeric value throws FormatException the same way.
                    BridaFen.SearchData.EmpLoanList(ref abc, ref withBlock81, Convert.ToString(Session["Provider"] + ""), "", Convert.ToInt32(Request["EmpCode"].ToString()));

                }
            }
            else if (Request["CallFrom"] == "LeaveAdjustment")
            {
                // HR requests show the status filter and list employees with an empty condition.
                // Any other reqfor lists employees for the code given by apprCode. Convert.ToInt32
                // of a missing apprCode returns 0, because a null string converts to 0, but
                // non-numeric text throws.
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                {
                    BridaFen.SearchData.isEmployee = 0;
                    drpEmpStatus.Visible = true;
                    Label11.Visible = true;
                    int abc = 0;
                    {
                        var withBlock82 = SqlDataSource1;
                        BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock82, "", Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "", "");
                    }
                }
                else
                {

                    int Appr_EmpCode = Convert.ToInt32(Request["apprCode"]);
                    int abc = 0;
                    {
                        var withBlock83 = SqlDataSource1;
                        // Convert.ToString(false) yields "False", which fills the argument where
                        // the other HOD-list calls pass the selected status; the module argument
                        // here is "21".
                        BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock83, "", Convert.ToString(Convert.ToInt32(21)), Convert.ToString(Appr_EmpCode), Convert.ToString(Session["Provider"] + ""), Convert.ToString(false), true);
                    }
                }
            }
            else if (Request["CallFrom"] == "CONFIRM_HODEmployeeList")
            {
                int abc = 0;
                {
                    var withBlock84 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock84, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(19) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "SWIPE_HODEmployeeList")
            {
                int abc = 0;
                {
                    var withBlock85 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock85, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(10) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "HODShortLeave")
            {
                int abc = 0;
                {
                    var withBlock86 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock86, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(26) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "RosterMaster")
            {
                int abc = 0;
                {
                    var withBlock87 = SqlDataSource1;
                    BridaFen.SearchData.RosterList(ref abc, ref withBlock87, Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "RosterTrans")
            {
                int abc = 0;
                {
                    var withBlock88 = SqlDataSource1;
                    // RosterId and WeekNo both go through Convert.ToInt32 on text, so either one
                    // missing throws and no roster shifts are configured.
                    BridaFen.SearchData.RosterShiftList(ref abc, ref withBlock88, Convert.ToInt32(Request["RosterId"] + ""), Convert.ToInt32(Request["WeekNo"] + ""), Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "ShiftRosterDef")
            {
                int abc = 0;
                {
                    var withBlock89 = SqlDataSource1;
                    BridaFen.SearchData.RosterDefList(ref abc, ref withBlock89, Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "EmployeeWithFilter")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;

                int abc = 0;
                {
                    var withBlock90 = SqlDataSource1;
                    // FilterCond1 is decoded only when it has non-blank text, and decoding runs on
                    // the trimmed value, so ' x ' decodes 'x'.
                    BridaFen.SearchData.EmployeeMaster(ref abc, ref withBlock90, (Request["FilterCond1"] + "").Trim() != string.Empty ? General.DecodeData(Convert.ToString(Request["FilterCond1"] + "").Trim()) : "", Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, "", "", "");
                }
            }
            else if (Request["CallFrom"] == "EmployeeWithFilterVacancyMast")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                int abc = 0;
                {
                    var withBlock91 = SqlDataSource1;
                    // FilterCond2 is trimmed and decoded even when it is empty, unlike
                    // FilterCond1.
                    BridaFen.SearchData.EmployeeMasterVacancyReplace(ref abc, ref withBlock91, (Request["FilterCond1"] + "").Trim() != string.Empty ? General.DecodeData(Convert.ToString(Request["FilterCond1"] + "").Trim()) : "", Convert.ToString(Session["Provider"] + ""), General.DecodeData(Convert.ToString(Request["FilterCond2"] + "").Trim()));
                }
            }

            else if (Request["CallFrom"] == "BudgetWithFilter")
            {

                int abc = 0;
                {
                    var withBlock92 = SqlDataSource1;
                    // Both filters follow the trim-then-decode-if-non-blank rule. The last
                    // argument, "" versus "report", is all that separates BudgetWithFilter from
                    // BudgetWithFilterRpt.
                    BridaFen.SearchData.BudgetList(ref abc, ref withBlock92, (Request["FilterCond1"] + "").Trim() != string.Empty ? General.DecodeData(Convert.ToString(Request["FilterCond1"] + "").Trim()) : "", (Request["FilterCond2"] + "").Trim() != string.Empty ? General.DecodeData(Convert.ToString(Request["FilterCond2"] + "").Trim()) : "", Convert.ToString(Session["Provider"] + ""), "");
                }
            }

            else if (Request["CallFrom"] == "BudgetWithFilterRpt")
            {

                int abc = 0;
                {
                    var withBlock93 = SqlDataSource1;
                    BridaFen.SearchData.BudgetList(ref abc, ref withBlock93, (Request["FilterCond1"] + "").Trim() != string.Empty ? General.DecodeData(Convert.ToString(Request["FilterCond1"] + "").Trim()) : "", (Request["FilterCond2"] + "").Trim() != string.Empty ? General.DecodeData(Convert.ToString(Request["FilterCond2"] + "").Trim()) : "", Convert.ToString(Session["Provider"] + ""), "report");
                }
            }
            else if (Request["CallFrom"] == "EmpWithoutShiftAllocation")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                int abc = 0;
                {
                    var withBlock94 = SqlDataSource1;
                    BridaFen.SearchData.EmpWithoutShiftAllocation(ref abc, ref withBlock94, Convert.ToString(Session["CheckUserEmpinfo"] + ""), Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "RostersWithRosterDef")
            {
                int abc = 0;
                {
                    var withBlock95 = SqlDataSource1;
                    BridaFen.SearchData.RostersWithRosterDef(ref abc, ref withBlock95, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "QASEmployeeList")
            {

                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                EmployeeStatus();
                int abc = 0;
                {
                    var withBlock96 = SqlDataSource1;

                    // mWfid, like mEmp and mApr in the QAS branches, goes through Val and then
                    // Convert.ToInt32, so missing or non-numeric values become 0 rather than
                    // throwing.
                    BridaFen.SearchData.QASEmployee(ref abc, ref withBlock96, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue);
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "QASApproverList")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;


                int abc = 0;
                {
                    var withBlock97 = SqlDataSource1;
                    BridaFen.SearchData.QASApprover(ref abc, ref withBlock97, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")), Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "QASTrainingSheet")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;


                int abc = 0;
                {
                    var withBlock98 = SqlDataSource1;
                    BridaFen.SearchData.QASTrainingSheet(ref abc, ref withBlock98, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["Qtype"] + ""));
                }

            }

            else if (Request["CallFrom"] == "EmpQASConfirmationSheet" | Request["CallFrom"] == "AprQASConfirmationSheet")
            {


                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;


                // Approver sheets pass mApr and "apr"; employee sheets pass 0 and "emp". In both,
                // the workflow id is turned back into text with + "".
                if (Convert.ToString(Request["CallFrom"] + "") == "AprQASConfirmationSheet")
                {


                    int abc = 0;
                    {
                        var withBlock99 = SqlDataSource1;
                        BridaFen.SearchData.QASConfirmationSheet(ref abc, ref withBlock99, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), Convert.ToInt32(Conversion.Val(Request["mApr"] + "")), "apr", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""));
                    }


                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock100 = SqlDataSource1;
                        BridaFen.SearchData.QASConfirmationSheet(ref abc, ref withBlock100, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), 0, "emp", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""));
                    }

                }
            }
            else if (Request["CallFrom"] == "EmpQASExitReqSheet" | Request["CallFrom"] == "AprQASExitReqSheet" | Request["CallFrom"] == "EmpPostQASExitReqSheet")
            {

                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;


                // The three exit-sheet values differ in approver code, in the 'apr' or 'emp' word
                // and in the final flag, which is true only for EmpPostQASExitReqSheet.
                if (Convert.ToString(Request["CallFrom"] + "") == "AprQASExitReqSheet")
                {


                    int abc = 0;
                    {
                        var withBlock101 = SqlDataSource1;
                        BridaFen.SearchData.QASExitReqSheet(ref abc, ref withBlock101, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), Convert.ToInt32(Conversion.Val(Request["mApr"] + "")), "apr", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""), false);
                    }
                }
                else if (Convert.ToString(Request["CallFrom"] + "") == "EmpQASExitReqSheet")
                {
                    int abc = 0;
                    {
                        var withBlock102 = SqlDataSource1;
                        BridaFen.SearchData.QASExitReqSheet(ref abc, ref withBlock102, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), 0, "emp", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""), false);
                    }
                }
                else if (Convert.ToString(Request["CallFrom"] + "") == "EmpPostQASExitReqSheet")
                {
                    int abc = 0;
                    {
                        var withBlock103 = SqlDataSource1;
                        BridaFen.SearchData.QASExitReqSheet(ref abc, ref withBlock103, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), 0, "emp", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""), true);
                    }

                }
            }

            else if (Request["CallFrom"] == "EmpQASLeaveSheet")
            {

                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                int abc = 0;
                {
                    var withBlock104 = SqlDataSource1;
                    BridaFen.SearchData.QASLeaveSheet(ref abc, ref withBlock104, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), 0, "emp", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""));
                }
            }

            //EmpQASRecurSheet
            else if (Request["CallFrom"] == "EmpQASRecurSheet")
            {

                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;


                int abc = 0;
                {
                    var withBlock105 = SqlDataSource1;
                    BridaFen.SearchData.QASRecuritSheet(ref abc, ref withBlock105, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), 0, "emp", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""));
                }

                int aaa;
                DataTable aTable;

                {
                    var withBlock106 = SqlDataSource1;
                    // SqlDataSource.Select returns a DataView only when DataSourceMode is DataSet,
                    // so this cast relies on that mode and throws in DataReader mode. The query
                    // runs once here, separately from the grid's own binding, and its row count is
                    // stored in aaa.
                    aTable = ((DataView)withBlock106.Select(DataSourceSelectArguments.Empty)).ToTable();
                    aaa = aTable.Rows.Count;
                }
            }

            else if (Request["CallFrom"] == "EmpQASSurveySheet")
            {

                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                int abc = 0;
                {
                    var withBlock107 = SqlDataSource1;
                    BridaFen.SearchData.QASSurveySheet(ref abc, ref withBlock107, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(Conversion.Val(Request["mEmp"] + "")), 0, "emp", Convert.ToInt32(Conversion.Val(Request["mWfid"] + "")) + "", Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "EmployeeWithStatusFilter")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;

                EmployeeStatus();

                int abc = 0;
                {
                    var withBlock108 = SqlDataSource1;
                    // mfilter is trimmed and passed with the selected status after EmployeeStatus
                    // has run.
                    BridaFen.SearchData.EmpMastFilterWithStatus(ref abc, ref withBlock108, drpEmpStatus.SelectedValue, Convert.ToString(Request["mfilter"] + "").Trim(), Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "ExitStatus_HODEmployeeList")
            {
                int abc = 0;
                {
                    var withBlock109 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock109, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(7) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "LeaveEmployee")
            {
                EmployeeStatus();
                int abc = 0;
                {
                    var withBlock110 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock110, Convert.ToString(Request["FilterCond"]), Convert.ToInt32(1) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "LeaveStatusPeriod")
            {

                int abc = 0;
                {
                    var withBlock111 = SqlDataSource1;
                    // FilterCond is parsed with Val into an integer, so non-numeric text becomes
                    // 0.
                    BridaFen.SearchData.LeaveStatusPeriod(ref abc, ref withBlock111, Convert.ToInt32(Conversion.Val(Request["FilterCond"] + "")), Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "TSEntryProject")
            {
                // Both project lookups call GetProjectPageWise(0) instead of a SqlDataSource1
                // helper, and both are excluded from the search-box filter below.
                GetProjectPageWise(0);
            }
            else if (Request["CallFrom"] == "TimeSheetProject")
            {

                GetProjectPageWise(0);

            }
            else if (Request["CallFrom"] == "PageRestrictEmployee")
            {
                if ((Convert.ToString(Request["reqfor"] + "") == "HR"))
                    BridaFen.SearchData.isEmployee = 0;

                int abc = 0;
                {
                    var withBlock112 = SqlDataSource1;
                    BridaFen.SearchData.PageRestrictEmployeeMaster(ref abc, ref withBlock112, Convert.ToString(Session["CheckUserEmpinfo"] + ""), Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "DiscussGroup")
            {
                BrasaRo.DiscussGroup objDis = new BrasaRo.DiscussGroup();
                {
                    var withBlock113 = SqlDataSource1;
                    // The discussion-group helper receives only the data source, with no provider
                    // argument.
                    objDis.FillDiscussGroupMastListForGenericSearch(ref withBlock113);
                }
            }
            else if (Request["CallFrom"] == "ShiftMasterForShiftRule")
            {
                SpineAttendance.Shifts objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                {
                    var withBlock114 = SqlDataSource1;
                    objShift.FillShiftForShiftRule(ref withBlock114, "");
                }
            }
            else if (Request["CallFrom"] == "AprPeriodEmpList")
            {
                SynoDor.GoalMaster objAppPeriod = new SynoDor.GoalMaster();
                {
                    var withBlock115 = SqlDataSource1;
                    // AprPeriod is passed as text, "" when absent.
                    objAppPeriod.AprPeriodEmpList(ref withBlock115, Convert.ToString(Request["AprPeriod"] + ""));
                }
            }

            else if (Request["CallFrom"] == "MonthPeriod")
            {

                SpineAttendance.MonthlyAttenInfo objAtten = new SpineAttendance.MonthlyAttenInfo(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock116 = SqlDataSource1;
                    objAtten.FillAttenMonths(ref withBlock116, Convert.ToString(Request["FilterCond"] + ""));
                }
            }

            else if (Request["CallFrom"] == "OTMonthPeriod")
            {
                SpineAttendance.OT objOTAtten = new SpineAttendance.OT(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock117 = SqlDataSource1;
                    objOTAtten.FillOTMonths(ref withBlock117);

                }
            }
            else if (Request["CallFrom"] == "QuickLinksMenuSelect")
            {
                HRLeave.HRMenu objHR;
                objHR = new HRLeave.HRMenu(Convert.ToString(Session["Provider"]));
                // UserKey is set from the session's ModuleKey before the quick-links list is
                // requested, so the list call runs with it in place.
                objHR.UserKey = Convert.ToString(Session["ModuleKey"] + "");


                // Convert.ToInt32 of a null session object returns 0 when PayrollUser is absent; a
                // value that cannot convert throws.
                int PayrollUserId =Convert.ToInt32(Session["PayrollUser"]);
                {
                    var withBlock118 = SqlDataSource1;
                    objHR.QuickLinksMenuSelectList(ref withBlock118, General.GetCurrentEmp(), Convert.ToString(Session["UserType"]), Convert.ToString(Session["AppBaseUrl"]), PayrollUserId);
                }
            }

            else if (Request["CallFrom"] == "EmpGoalsForGoalTask")
            {
                SynoDor.GoalTaskMast objGoalTask;
                objGoalTask = new SynoDor.GoalTaskMast(Convert.ToString(Session["Provider"]));
                {
                    var withBlock119 = SqlDataSource1;
                    // empcode and periodid are passed as received, and as null when absent.
                    objGoalTask.FillEmpGoalsForGoalTask(ref withBlock119, Request["empcode"], Request["periodid"]);
                }
            }

            else if (Request["CallFrom"] == "AppraisalPeriodForGoalTask")
            {
                int abc = 0;
                {
                    var withBlock120 = SqlDataSource1;
                    BridaFen.SearchData.AppraisalPeriod(ref abc, ref withBlock120, Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Session["Provider"] + ""), Convert.ToString(Request["PMSCategoryId"] + ""));
                }

            }
            else if (Request["CallFrom"] == "JobRoleMasterlist")
            {
                {
                    var withBlock121 = SqlDataSource1;
                    CyleZa.VacancyMaster.FillJobRoleMasterlist(ref withBlock121, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "SkillsMasterlist")
            {
                {
                    var withBlock122 = SqlDataSource1;
                    CyleZa.VacancyMaster.FillSkillsMasterlist(ref withBlock122, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "JDName")
            {
                {
                    var withBlock123 = SqlDataSource1;
                    // FillJDName receives the literal 48 as text.
                    CyleZa.VacancyMaster.FillJDName(ref withBlock123, Convert.ToString(Session["Provider"] + ""), Convert.ToString(48));
                }
            }
            else if (Request["CallFrom"] == "OTEntryRequestEmployee")
            {
                int abc = 0;
                {
                    var withBlock124 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock124, "", Convert.ToInt32(17) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "Timesheet_Employee")
            {
                int abc = 0;
                {
                    var withBlock125 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock125, "", Convert.ToInt32(12) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "TravelName")
            {

                int abc = 0;
                {
                    var withBlock126 = SqlDataSource1;
                    BridaFen.SearchData.ShowTravelType(ref abc, ref withBlock126, Convert.ToString(Session["Provider"] + ""), "");
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "TourCode")
            {
                // When present, isrpt is converted by the Visual Basic ToBoolean rules: 'True' or
                // 'False' in any case works, numeric text gives false for 0 and true otherwise,
                // and other text throws. The decoded FilterCond has leading and trailing commas
                // trimmed, so ',4,9,' becomes '4,9'.
                if (Convert.ToString(Request["isrpt"] + "") != "")
                {
                    int abc = 0;
                    {
                        var withBlock127 = SqlDataSource1;
                        string strFilter = General.DecodeData(Convert.ToString(Request["FilterCond"] + ""));
                        BridaFen.SearchData.ShowTourMode(ref abc, ref withBlock127, General.GetCurrentEmp(), Convert.ToString(Session["Provider"] + ""), Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Convert.ToString(Request["isrpt"] + "")), strFilter.Trim(','));
                    }
                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock128 = SqlDataSource1;
                        BridaFen.SearchData.ShowTourMode(ref abc, ref withBlock128, General.GetCurrentEmp(), Convert.ToString(Session["Provider"] + ""), false);
                    }
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "CityName")
            {

                int abc = 0;
                {
                    var withBlock129 = SqlDataSource1;
                    BridaFen.SearchData.ShowCityName(ref abc, ref withBlock129, Convert.ToString(Session["Provider"] + ""), "");
                }
                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "SalaryPeriod")
            {
                SpineAttendance.MonthlyAttenInfo objAtten = new SpineAttendance.MonthlyAttenInfo(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock130 = SqlDataSource1;
                    objAtten.FillAttenMonthsForSalary(ref withBlock130, Convert.ToString(""));
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "ExpenseSalPeriod")
            {
                SpineAttendance.MonthlyAttenInfo objAtten = new SpineAttendance.MonthlyAttenInfo(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock131 = SqlDataSource1;
                    objAtten.FillExpenseSalaryPeriod(ref withBlock131, Convert.ToString(""));
                }
                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "TEEmployee")
            {
                int abc = 0;
                {
                    var withBlock132 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock132, "", Convert.ToInt32(3) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }
                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "CityNameForEmp")
            {

                int abc = 0;
                {
                    var withBlock133 = SqlDataSource1;
                    BridaFen.SearchData.ShowCityForEmp(ref abc, ref withBlock133, Convert.ToString(Session["Provider"] + ""), Request["empcode"]);
                }
            }

            else if (Request["CallFrom"] == "TravelTypeForEmp")
            {
                int abc = 0;
                {
                    var withBlock134 = SqlDataSource1;
                    BridaFen.SearchData.ShowTravelTypeForEmp(ref abc, ref withBlock134, Convert.ToString(Session["Provider"] + ""), Request["empcode"]);
                }
            }

            else if (Request["CallFrom"] == "Acheivement")
            {
                int abc = 0;
                {
                    var withBlock135 = SqlDataSource1;
                    // Acheivement and Offenceflag make the same call, with type 'P' and the code
                    // request value.
                    BridaFen.SearchData.ColumnMasterListAttenBasket(ref abc, ref withBlock135, "P", Convert.ToString(Request["code"]), Convert.ToString(Session["Provider"] + ""));
                }

                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "Offenceflag")
            {
                int abc = 0;
                {
                    var withBlock136 = SqlDataSource1;
                    BridaFen.SearchData.ColumnMasterListAttenBasket(ref abc, ref withBlock136, "P", Convert.ToString(Request["code"]), Convert.ToString(Session["Provider"] + ""));
                }

                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "FenceName")
            {

                int abc = 0;
                {
                    var withBlock137 = SqlDataSource1;
                    BridaFen.SearchData.FenceDetails(ref abc, ref withBlock137, Convert.ToString(Session["Provider"] + ""));
                }
                DisplayEmpStatusFilter();
            }

            else if (Request["CallFrom"] == "QasTitle")
            {

                int abc = 0;
                {
                    var withBlock138 = SqlDataSource1;
                    // moduleId and categoryid are passed as received, and as null when absent.
                    BridaFen.SearchData.AllQASTitle(ref abc, ref withBlock138, Convert.ToString(Session["Provider"] + ""), Request["moduleId"], Request["categoryid"]);
                }
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "AssetsCategory")
            {
                int abc = 0;
                {
                    var withBlock139 = SqlDataSource1;
                    BrasaRo.BookingSystem.Fill_AssetsCategoryName(ref abc, ref withBlock139, "", Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "GroupName")
            {
                int abc = 0;
                {
                    var withBlock140 = SqlDataSource1;
                    BrasaRo.BookingSystem.Fill_AssetsGroupName(ref abc, ref withBlock140, "", Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "BookingHODList")
            {
                int abc = 0;
                {
                    var withBlock141 = SqlDataSource1;
                    BridaFen.SearchData.HODEmployeeList(ref abc, ref withBlock141, Convert.ToString(Request["FilterCond"] + ""), Convert.ToInt32(25) + "", Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue, true);
                }

            }
            else if (Request["CallFrom"] == "GetAllAppraisalPeriod")
            {
                int abc = 0;
                {
                    var withBlock142 = SqlDataSource1;
                    BridaFen.SearchData.GetAllAppraisalPeriod(ref abc, ref withBlock142, Convert.ToString(Request["FilterCond1"] + ""), Convert.ToString(Session["Provider"] + ""));
                }

            }
            else if (Request["CallFrom"] == "ExpenseProject")
            {
                {
                    var withBlock143 = SqlDataSource1;
                    BridaFen.SearchData.GetProjectListReport(ref withBlock143, Convert.ToString(Session["Provider"] + ""), 0);
                }
            }
            else if (Request["CallFrom"] == "PMSEmpReportCard")
            {
                // Matches only lowercase 'hr', unlike the 'HR' checks elsewhere. Any other reqfor
                // takes the HOD form with aprcode.
                if (Convert.ToString(Request["reqfor"] + "") == "hr")
                {
                    int abc = 0;
                    {
                        var withBlock144 = SqlDataSource1;
                        BridaFen.SearchData.GetPMSHRHODWiseEmpList(ref abc, ref withBlock144, "HR", Convert.ToString(Request["FilterCond"] + ""), "", Convert.ToString(Session["Provider"] + ""));
                    }
                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock145 = SqlDataSource1;
                        BridaFen.SearchData.GetPMSHRHODWiseEmpList(ref abc, ref withBlock145, "HOD", Convert.ToString(Request["FilterCond"] + ""), Convert.ToString(Request["aprcode"] + ""), Convert.ToString(Session["Provider"] + ""));
                    }
                }



            }
            else if (Request["CallFrom"] == "OnboardHr")
            {
                {
                    var withBlock146 = SqlDataSource1;
                    BridaFen.SearchData.getOnboardHr(ref withBlock146, Convert.ToString(Session["Provider"]));
                }
            }
            else if (Request["CallFrom"] == "TrainingRelearning")
            {
                int abc = 0;
                {
                    var withBlock147 = SqlDataSource1;
                    BridaFen.SearchData.GetTrainingRelearnName(ref abc, ref withBlock147, General.DecodeData(Convert.ToString(Request["empcode"] + "")), Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "TrainingHOD")
            {
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                int abc = 0;
                {
                    var withBlock148 = SqlDataSource1;
                    // The session empcode and the literal "2" are passed as text together with the
                    // selected status.
                    BridaFen.SearchData.GetTrainingEmpByHOD(ref abc, ref withBlock148, Convert.ToString(Session["empcode"]), Convert.ToString(2), Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue);
                }
            }

            else if (Request["CallFrom"] == "AttenGroup")
            {
                int abc = 0;
                {
                    var withBlock149 = SqlDataSource1;
                    BridaFen.SearchData.GetAttendanceGroup(ref abc, ref withBlock149, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "ProjDeptName")
            {
                int abc = 0;
                {
                    var withBlock150 = SqlDataSource1;
                    BridaFen.SearchData.GetProjectDeptID(ref abc, ref withBlock150, Convert.ToString(Session["Provider"] + ""));
                }
            }
            else if (Request["CallFrom"] == "FundBatch")
            {
                bool al = false;
                // UsedOnly must be exactly '1' to set the flag; anything else, including absence,
                // leaves it false.
                if (Convert.ToString(Request.QueryString["UsedOnly"]) == "1")
                    al = true;

                int abc = 0;
                {
                    var withBlock151 = SqlDataSource1;
                    BridaFen.SearchData.GetFundBatchList(ref abc, ref withBlock151, Convert.ToString(Session["Provider"] + ""), Convert.ToString(General.GetCurrentEmp()), al);
                }
            }

            else if (Request["CallFrom"] == "FundBatchRpt")
            {
                bool al = false;
                if (Convert.ToString(Request.QueryString["ClosedOnly"]) == "1")
                    al = true;

                // IsHRRpt=1 passes an empty employee to the report; otherwise the current
                // employee's code is passed.
                if (Convert.ToString(Request.QueryString["IsHRRpt"]) == "1")
                {
                    int abc = 0;
                    {
                        var withBlock152 = SqlDataSource1;
                        BridaFen.SearchData.GetFundBatchDetailsReport(ref abc, ref withBlock152, Convert.ToString(Session["Provider"] + ""), al, "");
                    }

                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock153 = SqlDataSource1;
                        BridaFen.SearchData.GetFundBatchDetailsReport(ref abc, ref withBlock153, Convert.ToString(Session["Provider"] + ""), al, Convert.ToString(General.GetCurrentEmp()));
                    }
                }
            }



            else if (Request["CallFrom"] == "FundBatchName")
            {
                int abc = 0;
                {
                    var withBlock154 = SqlDataSource1;
                    BridaFen.SearchData.GetFundBatchDetails(ref abc, ref withBlock154, Convert.ToString(Session["Provider"] + ""));
                }
            }

            else if (Request["CallFrom"] == "FundGroupReport")
            {
                // Follows the same IsHRRpt rule; the HR form uses the overload with no employee
                // argument.
                if (Convert.ToString(Request.QueryString["IsHRRpt"]) == "1")
                {
                    int abc = 0;
                    {
                        var withBlock155 = SqlDataSource1;
                        BridaFen.SearchData.GetFundGroupDetailsReport(ref abc, ref withBlock155, Convert.ToString(Session["Provider"] + ""));
                    }
                }
                else
                {
                    int abc = 0;
                    {
                        var withBlock156 = SqlDataSource1;
                        BridaFen.SearchData.GetFundGroupDetailsReport(ref abc, ref withBlock156, Convert.ToString(Session["Provider"] + ""), Convert.ToString(General.GetCurrentEmp()));
                    }
                }
            }

            else if (Request["CallFrom"] == "ORGEMP")
            {
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                int abc = 0;
                {
                    var withBlock157 = SqlDataSource1;
                    // The org-chart employee list shows the status filter and receives its
                    // selected value.
                    BridaFen.SearchData.GetOrgChartEmployees(ref abc, ref withBlock157, Convert.ToString(Session["Provider"] + ""), drpEmpStatus.SelectedValue);
                }
            }


            // Runs after the data source is configured. With both search text and a field chosen,
            // SqlDataSource1 gets the expression from getFilterExpression, except for the two
            // project lookups; otherwise the filter is cleared so a blank search shows all rows.
            // FilterExpression takes effect only in DataSet mode.
            if ((txtSearch.Text.Trim() != string.Empty) & (cboFields.SelectedValue != string.Empty))
            {
                if ((Request["CallFrom"] != "TimeSheetProject") & (Request["CallFrom"] != "TSEntryProject"))
                    SqlDataSource1.FilterExpression = getFilterExpression();
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            //**************************************Attendance Payroll Processing*********************************************************************************
            if ((txtSearch.Text.Trim() != string.Empty & cboFields.SelectedValue == "Month") & Request["CallFrom"] == "MonthPeriod")
            {
                SpineAttendance.MonthlyAttenInfo objAtten = new SpineAttendance.MonthlyAttenInfo(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock158 = SqlDataSource1;
                    objAtten.FillAttenMonths(ref withBlock158, "and Mnth = " + Convert.ToInt32(Conversion.Val(txtSearch.Text)) + "");
                }
            }
            // Applies the same month condition to the overtime months list.
            if ((txtSearch.Text.Trim() != string.Empty & cboFields.SelectedValue == "Month") & Request["CallFrom"] == "OTMonthPeriod")
            {
                SpineAttendance.OT objOTAtten = new SpineAttendance.OT(Convert.ToString(Session["Provider"] + ""));
                {
                    var withBlock159 = SqlDataSource1;
                    objOTAtten.FillOTMonths(ref withBlock159, "and Mnth = " + Convert.ToInt32(Conversion.Val(txtSearch.Text)) + "");
                }
            }
            //************************************************************************************************************************

            if (!IsPostBack)
            {
                // The default sort field and order for this CallFrom fill the hidden fields
                // cleared at the top; an order of '1' ticks the descending box.
                hdnSortField.Value = General.GetDefaultSortField(Convert.ToString(Request["CallFrom"] + ""));
                hdnSortOrder.Value = General.GetDefaultSortOrder(Convert.ToString(Request["CallFrom"] + ""));
                if (hdnSortOrder.Value == "1")
                    chkSortDesc.Checked = true;
                // hdnDo_post is set to '1' only here, on the first load.
                hdnDo_post.Value = "1";
                // The grid binds once here on the first load, after every branch has chosen its
                // source. FillCombo and FilterSetting follow the bind.
                GridView1.DataBind();
                FillCombo();
                FilterSetting();
            }

            // Runs last so it overrides any branch that showed the status filter. With Bik_Trans=1
            // the status list stays hidden and fixed to its first item.
            if (Request["Bik_Trans"] == "1")
            {
                Label11.Visible = false;
                drpEmpStatus.Visible = false;
            }
        }
        catch (Exception)
        {
        }
    }

}
