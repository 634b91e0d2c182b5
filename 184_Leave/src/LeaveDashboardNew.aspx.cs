/*
 * Code-behind for a leave dashboard page. On the first request it reads the user's dashboard
 * settings to hide counters and charts, fills four leave counters, and builds a top-N leave-taker
 * list for this month against last month. Three static web methods return chart data as label and
 * value arrays for leave type, the last 12 months and the last 5 years. Each query is narrowed by
 * raw SQL fragments: the session allow/restrict filter, or, when hdnCallFrom holds "HOD", a
 * subquery limiting rows to employees in the current employee's leave workflow. Failures set a
 * shared exception and redirect to the error page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using SpineCommon;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;
using HRLeave;

public partial class Leave_LeaveDashboardNew : System.Web.UI.Page
{
    /// <summary>
    /// Protected so the page markup can read it; btnFilter4_Click overwrites it from txtEmpCnt,
    /// while SetTop10LeaveTakerStatistics reads the text box itself.
    /// </summary>
    protected int cntEmployee = 10;
    /// <summary>
    /// Null until SetTop10LeaveTakerStatistics fills it with current-month rows, an added
    /// PrevMonthCnt column and rewritten photo paths.
    /// </summary>
    protected DataTable dtEmpInfo = null;
    private string DashboardLeaveEmpPhoto_docPath = "/EmpPhotoes";
    private string DashboardLeaveEmpPhoto_DefatultImg = "/EmpPhotoes/EmpPhoto.jpg";

    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme can only be assigned in PreInit or earlier, so it is set here rather than in
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the first request; postbacks are handled by the filter and reset
        // buttons.
        if (!IsPostBack)
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (Request.QueryString["CallFrom"] != null)
            {
                // If CallFrom is present but does not decode to "HOD", neither this branch nor the
                // else branch runs, so hdnCallFrom stays empty and hdnGRBR is not set.
                if (General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? "")) == "HOD")
                {
                    hdnCallFrom.Value = "HOD";
                }
            }
            else
            {
                General.ValidateRoleEmp("3,5");
                // Called while hdnCallFrom is still empty, so it returns the session
                // allow/restrict fragment; the hidden field carries it to the client for the web
                // method calls.
                hdnGRBR.Value = GetGRBRFilter();
            }

            HRUserSetup.PayslipUserSetUp oUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            oUserSetup.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.LeaveDashboard);
            SetLeaveStatistics();

            // When all four counter flags are "Y" the whole statistics table is hidden; otherwise
            // only the flagged counters are hidden.
            if (oUserSetup.HideTotPendLeaveAppCount == "Y" && oUserSetup.HideCurrMnthPendLeaveAppCount == "Y" && oUserSetup.HidePastMnthPendLeaveAppCount == "Y" && oUserSetup.HidePastMnthLeaveReqCount == "Y")
                tbLeaveStats.Visible = false;
            else
            {
                if (oUserSetup.HideTotPendLeaveAppCount == "Y") divTotPendLeaveAppCount.Visible = false;
                if (oUserSetup.HideCurrMnthPendLeaveAppCount == "Y") divCurrMnthPendLeaveAppCount.Visible = false;
                if (oUserSetup.HidePastMnthPendLeaveAppCount == "Y") divPastMnthPendLeaveAppCount.Visible = false;
                if (oUserSetup.HidePastMnthLeaveReqCount == "Y") divPastMnthLeaveReqCount.Visible = false;

                SetLeaveStatistics();
            }

            if (oUserSetup.HideChartByType == "Y")
            {
                chart1.Visible = false;
            }

            if (oUserSetup.HideChartByLast12Mnth == "Y")
            {
                chart2.Visible = false;
            }

            if (oUserSetup.HideChartByLast5Yrs == "Y")
            {
                chart3.Visible = false;
            }


            if (oUserSetup.HideChartByTopLeaveTakers == "Y")
            {
                divChartByTopLeaveTakers.Visible = false;
            }
            else
            {
                SetTop10LeaveTakerStatistics();
                // The range runs from the first of the current month to today, so on the 15th it
                // covers days 1 to 15.
                lblTop10Leave.Text = string.Concat("Top 10 Leave Takers  <br> Current Month  ( ", SpineCommon.GlobalFunctions.FormatDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), 6), " to ", SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.Date, 6), " )   vs. Previous Month ");
            }
        }

    }

    protected void btnFilter4_Click(Object sender, EventArgs e)
    {
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "regGrp4Scroll", "SetScrollBarVisibility();", true);
        string filter = "";

        // At most one comparison matches, so the filter holds a single condition; text codes are
        // quoted through SqlText and numeric IDs pass through SqlNumber.
        if (ddlMainFilter4.SelectedItem.Value == "Grade")
            filter = " and empinfo.gr_code='" + SqlText(ddlFilter4.SelectedItem.Value) + "'";
        if (ddlMainFilter4.SelectedItem.Value == "Branch")
            filter = " and empinfo.br_code='" + SqlText(ddlFilter4.SelectedItem.Value) + "'";
        if (ddlMainFilter4.SelectedItem.Value == "Department")
            filter = " and empinfo.dept='" + SqlText(ddlFilter4.SelectedItem.Value) + "'";
        if (ddlMainFilter4.SelectedItem.Value == "Division")
            filter = " and empinfo.DivisionId=" + SqlNumber(ddlFilter4.SelectedItem.Value);
        if (ddlMainFilter4.SelectedItem.Value == "Unit")
            filter = " and empinfo.UnitID=" + SqlNumber(ddlFilter4.SelectedItem.Value);
        if (ddlMainFilter4.SelectedItem.Value == "Category")
            filter = " and empinfo.CategoryID=" + SqlNumber(ddlFilter4.SelectedItem.Value);
        if (ddlMainFilter4.SelectedItem.Value == "Group")
            filter = " and empinfo.GroupId=" + SqlNumber(ddlFilter4.SelectedItem.Value);
        if (ddlMainFilter4.SelectedItem.Value == "Designation")
            filter = " and empinfo.DesigId=" + SqlNumber(ddlFilter4.SelectedItem.Value);
        if (ddlMainFilter4.SelectedItem.Value == "Company")
            filter = " and empinfo.Compid=" + SqlNumber(ddlFilter4.SelectedItem.Value);


        // An empty sub-filter value discards any condition built above and clears the filter
        // label, giving an unfiltered list.
        if (ddlFilter4.SelectedItem.Value == "")
        {
            filter = "";
            lblChart4Filter.Text = "";
        }
        else
            lblChart4Filter.Text = "<b>Filtered By : </b><span class='filterHead'>" + ddlMainFilter4.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter4.SelectedItem.Text + "</span>";


        // Non-numeric text makes Convert.ToInt32 throw here, before the list is rebuilt.
        cntEmployee = Convert.ToInt32(txtEmpCnt.Text);

        SetTop10LeaveTakerStatistics(filter);
    }

    private static string SqlText(string value)
    {
        // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        // becomes O''Neil; null yields an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }

    private static string SqlNumber(string value)
    {
        long number;
        // Emits the parsed digits, e.g. "42" gives 42, or the literal NULL when the text is not a
        // whole number.
        return long.TryParse(value, out number) ? number.ToString() : "NULL";
    }

    protected void btnReset4_Click(Object sender, EventArgs e)
    {
        ddlMainFilter4.SelectedIndex = -1;
        // This assigns an empty Value to whichever item the list now reports as selected, rather
        // than changing the selection, so btnFilter4_Click sees an empty value and drops the
        // filter.
        ddlFilter4.SelectedItem.Value = "";
        txtEmpCnt.Text = "10";
        btnFilter4_Click(this, EventArgs.Empty);
    }

    [WebMethod]
    public static Object GetLeaveTypes(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            // Returns the anonymous label/value object, null when no rows come back, or false when
            // anything throws.
            DataTable dt = new DataTable();

            if (CallFrom == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                // getHODWorFlowEmp returns this prefix together with the subquery and its closing
                // parenthesis, so the whole fragment is appended at once.
                sbHOD.Append(" and DailyAttenView.emp_code in ( ");
                pFilter += getHODWorFlowEmp(ref sbHOD);
            }

            pFilter += GRBR; // New for HO-BO Allow/Restrict. No need to apply in HOD Login because WorkFlowEmpInfo list is contolled to the allloed branch
            EmpLeaveApp oEmpLeaveApp = new EmpLeaveApp(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            dt = oEmpLeaveApp.GetLeavesByLeaveTypeCount(pFilter, DateTime.Now, General.GetCurrentEmp());

            return getGraphData(dt, "DAType", "LeaveTypeCnt");
        }
        catch (Exception)
        {
            return false;
        }
    }

    [WebMethod]
    public static Object GetLeaveComaparison(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            DataTable dt = new DataTable();

            if (CallFrom == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAttenView.emp_code in ( ");
                pFilter += getHODWorFlowEmp(ref sbHOD);
            }

            pFilter += GRBR; // New for HO-BO Allow/Restrict. No need to apply in HOD Login because WorkFlowEmpInfo list is contolled to the allloed branch
            EmpLeaveApp oEmpLeaveApp = new EmpLeaveApp(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            // The start is the first of the month eleven months back, so if today is in March the
            // range begins 1 April of the previous year and holds 12 months.
            dt = oEmpLeaveApp.GetLast12MnthLeaveStatistics(pFilter, new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-11).Date, DateTime.Now.Date);


            return getGraphData(dt, "MonthNm", "MonthlyLeave");
        }
        catch (Exception)
        {
            return false;
        }
    }

    [WebMethod]
    public static Object GetLeaveComaparison5Years(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            // Two HOD fragments are built because the subquery must be matched against
            // DailyAttenView in one place and DailyAtten in another.
            DataTable dt = new DataTable();
            string pFilter1 = " ";
            string pFilter2 = " ";
            string hodEmp = "";

            if (CallFrom == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                pFilter1 += " and DailyAttenView.emp_code in ( ";
                pFilter2 += " and DailyAtten.emp_code in ( ";
                // The builder is empty here, so hodEmp is just the subquery and its closing
                // parenthesis, reused after each prefix.
                hodEmp = getHODWorFlowEmp(ref sbHOD);
                pFilter1 += hodEmp;
                pFilter2 += hodEmp;
            }

            pFilter += GRBR; // New for HO-BO Allow/Restrict. No need to apply in HOD Login because WorkFlowEmpInfo list is contolled to the allloed branch
            EmpLeaveApp oEmpLeaveApp = new EmpLeaveApp(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            // The start is 1 January four years before the current year, giving five calendar
            // years including the current one.
            dt = oEmpLeaveApp.GetLast5YrsLeaveStatistics(pFilter, new DateTime(DateTime.Now.Year, 1, 1).AddYears(-4).Date, DateTime.Now.Date, pFilter1, pFilter2);

            return getGraphData(dt, "yr", "LeavePerc");
        }
        catch (Exception)
        {
            return false;
        }
    }

    private void SetTop10LeaveTakerStatistics(string pFilter = "")
    {
        try
        {
            // GetGRBRFilter returns an empty string in HOD mode, so only the workflow subquery
            // restricts rows there.
            pFilter += GetGRBRFilter();
            if (hdnCallFrom.Value == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAttenView.emp_code in ( ");
                pFilter += getHODWorFlowEmp(ref sbHOD);
            }

            EmpLeaveApp oEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
            dtEmpInfo = oEmpLeaveApp.GetTop10LeaveTakerStatistics(pFilter, new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now.Date);
            DataTable dt = new DataTable();
            DateTime prevDt = DateTime.Now.AddMonths(-1);
            // The previous month's end comes from DaysInMonth, so in March the range ends on 28 or
            // 29 February.
            dt = oEmpLeaveApp.GetTop10LeaveTakerStatistics(pFilter, new DateTime(prevDt.Year, prevDt.Month, 1), new DateTime(prevDt.Year, prevDt.Month, DateTime.DaysInMonth(prevDt.Year, prevDt.Month)));

            lblCh4Msg.Visible = false;
            if (dtEmpInfo == null)
            {
                // A null result means the data call failed; its stored exception is passed on to
                // the error page.
                ReturnToErrorPage(oEmpLeaveApp.ex);
            }
            else
            {
                if (dtEmpInfo.Rows.Count == 0)
                {
                    lblCh4Msg.Visible = true;

                    pnlEmpInfo.Visible = false;
                }
                else
                {
                    bool dtPrevExist = false;
                    double LeaveVal = 0;
                    // Conversion.Val takes the leading number of the text, so "5abc" gives 5 and
                    // an empty box gives 0.
                    int showRows = Convert.ToInt32(Conversion.Val(txtEmpCnt.Text.Trim()));

                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            dtPrevExist = true;
                        }
                    }

                    dtEmpInfo.Columns.Add("PrevMonthCnt", typeof(double));

                    pnlEmpInfo.Visible = true;
                    for (int i = 0; i < dtEmpInfo.Rows.Count; i++)
                    {
                        LeaveVal = 0;

                        // Matches the previous-month row by trimmed emp_t_code; with no match
                        // FirstOrDefault yields 0.
                        if (dtPrevExist)
                            LeaveVal = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]).Trim() ==
                                                                    Convert.ToString(dtEmpInfo.Rows[i]["emp_t_code"]).Trim()).Select(x => Conversion.Val(Convert.ToString(x["LeaveCount"])))
                                                       .FirstOrDefault();    

                        dtEmpInfo.Rows[i]["PrevMonthCnt"] = LeaveVal;

                        string fileName = Convert.ToString(dtEmpInfo.Rows[i]["photo"]).Trim();
                        // The stored file name is used only if the file exists in the photo
                        // folder; otherwise the default image path is used.
                        if (fileName != "" && General.CheckFileExists(General.GetUserDataPath(DashboardLeaveEmpPhoto_docPath, fileName)))
                        {
                            dtEmpInfo.Rows[i]["photo"] = General.GetImagePath(DashboardLeaveEmpPhoto_docPath, fileName, "../");
                        }
                        else
                        {
                            dtEmpInfo.Rows[i]["photo"] = General.GetImagePath(DashboardLeaveEmpPhoto_DefatultImg, "", "../");
                        }
                        // Stops after showRows rows, leaving later rows with a null PrevMonthCnt
                        // and raw photo name; a showRows of 0 or less never matches, so every row
                        // is processed.
                        if (i + 1 == showRows)
                        {
                            break;
                        }
                    }
                }
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Turns two columns into parallel string arrays for the chart script; IsStacked adds a third
    /// array from a "Rejected" column. No rows or a null table give null, and a missing column
    /// gives false.
    /// </summary>
    private static Object getGraphData(DataTable dt, string strLabel, string strValue, bool IsStacked = false)
    {
        try
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    string[] strMonth = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray();
                    string[] strMonthlyLeave = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                    if (IsStacked)
                    {
                        string[] strMonthlyReject = dt.AsEnumerable().Select(x => Convert.ToString(x["Rejected"])).ToArray();
                        Object result = new { strMonth = strMonth, strMonthlyLeave = strMonthlyLeave, strMonthlyReject = strMonthlyReject };
                        return result;
                    }
                    else
                    {
                        Object result = new { strMonth = strMonth, strMonthlyLeave = strMonthlyLeave };
                        return result;
                    }
                }
            }

            return null;
        }
        catch (Exception)
        {
            return false;
        }
    }



    /// <summary>
    /// Produces " AND &lt;allow&gt; AND &lt;restrict&gt;" only when both session values exist; if
    /// either is missing, or in HOD mode, it returns an empty string.
    /// </summary>
    private string GetGRBRFilter()
    {
        StringBuilder sbGRBRAll = new StringBuilder();

        if (hdnCallFrom.Value != "HOD") // Bcoz we are filtering from the WorkflowEmpInfo Query while HOD Login. WorkflowEmpInfo controls the allowed HO/BO and Emps.
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sbGRBRAll.Append(" AND ");
                sbGRBRAll.Append(Convert.ToString(Session["AllowALL"]));
                sbGRBRAll.Append(" AND ");
                sbGRBRAll.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sbGRBRAll.ToString();

    }

    /// <summary>
    /// Appends to whatever the caller already placed in sbHOD, normally an "emp_code in (" prefix,
    /// and closes that parenthesis, returning the full builder text. The subquery selects employees
    /// whose workflow approver is the current employee for module 1, leaving out approval level 1.
    /// </summary>
    private static string getHODWorFlowEmp(ref StringBuilder sbHOD)
    {
        sbHOD.Append(" SELECT WorkFlowEmpInfo.emp_code   ");
        sbHOD.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule   ");
        sbHOD.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id    ");
        sbHOD.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
        sbHOD.Append(1);
        sbHOD.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
        // The employee code is appended unquoted into the SQL text.
        sbHOD.Append(General.GetCurrentEmp());

        sbHOD.Append(" AND WorkFlowEmpInfo.apr_level_id <> 1 ) "); // Bcoz we are not showing the Submitted Leaves of the HOD to actually HOD. The HOD will see leaves that he has approved.
        return sbHOD.ToString();
    }
    private void SetLeaveStatistics()
    {
        try
        {
            EmpLeaveApp oEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
            string pFilter = GetGRBRFilter();
            if (hdnCallFrom.Value == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                // The statistics query is filtered on leavetrans.emp_code, so the HOD prefix names
                // that table rather than DailyAttenView.
                sbHOD.Append(" and leavetrans.emp_code in ( ");
                pFilter += getHODWorFlowEmp(ref sbHOD);
            }
            DataSet ds = oEmpLeaveApp.LeaveStatisticsForDashboard(pFilter);

            if (ds != null)
            {
                // Expects at least four rows in the first table, read by position as overall,
                // current-month and past-month in-process counts, then past-month applications;
                // fewer rows throw and the catch below redirects.
                lblOverAllInProcessCnt.Text = Convert.ToString(ds.Tables[0].Rows[0]["Cnt"]);
                lblCurrMnthInProcessCnt.Text = Convert.ToString(ds.Tables[0].Rows[1]["Cnt"]);
                lblPastMnthInProcessCnt.Text = Convert.ToString(ds.Tables[0].Rows[2]["Cnt"]);
                lblPastMnthLeaveApp.Text = Convert.ToString(ds.Tables[0].Rows[3]["Cnt"]);
            }
            else
            {
                ReturnToErrorPage(oEmpLeaveApp.ex);
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }

    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        // Passing false lets the current method and page lifecycle keep running after the redirect
        // is issued.
        Response.Redirect("~/ErrorPage.aspx", false);
    }
}
