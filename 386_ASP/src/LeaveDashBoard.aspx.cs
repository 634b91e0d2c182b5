/*
 * Builds a leave dashboard page with three charts, a block of four pending-leave counts and a
 * ranked list of leave takers, each fed by a query on HRLeave.EmpLeaveApp. On the first load,
 * per-user settings decide which sections are hidden and which loaders run. Each loader builds a
 * SQL filter fragment from three parts: a caller-supplied dropdown filter, the session
 * allow/restrict clauses, and, in HOD mode, an employee-code subquery. The four filter buttons
 * rebuild their own fragment and re-run only their own loader. Any null result or exception hands
 * off to ReturnToErrorPage.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Web;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.IO;
using IOFile = System.IO.File;

public partial class LeaveDashBoard : System.Web.UI.Page
{
    #region "Variables"
    /// <summary>
    /// Recreated by each loader; when a query returns null, its ex property supplies the error
    /// passed to ReturnToErrorPage.
    /// </summary>
    HRLeave.EmpLeaveApp objEmpLeaveApp = null;
    /// <summary>
    /// Result table shared by the three chart loaders; each overwrites it before binding.
    /// </summary>
    DataTable dt = null;
    /// <summary>
    /// Holds the leave-taker rows after SetTop10LeaveTakerStatistics adds PrevMonthCnt and rewrites
    /// photo paths; protected, so the .aspx markup, which derives from this class, can read it.
    /// </summary>
    protected DataTable dtEmpInfo = null;
    protected int cntEmployee = 10;
    /// <summary>
    /// Scratch buffer shared with getHODWorFlowEmp: a loader must create it and append any column
    /// prefix before calling that method, which only appends to it.
    /// </summary>
    StringBuilder sbHOD = null;
    #endregion


    /// <summary>
    /// All dashboard setup happens only on the first request; postbacks rely on the filter and
    /// reset handlers to refresh individual sections.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        if (IsPostBack == false)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), ""); General.GetCurrentEmp();
            // HOD mode comes from a decoded CallFrom query value and is stored in ViewState, so
            // IsCallFromHOD still sees it on postbacks where the query string may be absent.
            if (Request.QueryString["CallFrom"] != null && General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? "")) == "HOD")
            {
                hdnCallFrom.Value = "HOD";
                // Outside HOD mode the page instead checks the employee against the role list
                // "3,5".
                ViewState["CallFrom"] = "HOD";
            }
            else
            { General.ValidateRoleEmp("3,5"); }

            //Before Display graph, set up
            HRUserSetup.PayslipUserSetUp objSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // Loads the LEAVE dashboard settings; each Hide* property compared with "Y" below
            // either hides a section's div or lets its loader run, so hidden sections never query
            // the database.
            objSetUp.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.LEAVE);

            if (objSetUp.HideChartByType == "Y")
                divChartByType.Visible = false;
            else
                LoadGraph1();

            if (objSetUp.HideChartByLast12Mnth == "Y")
                divChartByLast12Mnth.Visible = false;
            else
                LoadGraph2();

            if (objSetUp.HideChartByLast5Yrs == "Y")
                divChartByLast5Yrs.Visible = false;
            else
                LoadGraph3();

            // The statistics table is hidden as a whole only when all four counts are hidden;
            // otherwise single divs are hidden, but SetLeaveStatistics still fills all four
            // labels.
            if (objSetUp.HideTotPendLeaveAppCount == "Y" && objSetUp.HideCurrMnthPendLeaveAppCount == "Y" && objSetUp.HidePastMnthPendLeaveAppCount == "Y" && objSetUp.HidePastMnthLeaveReqCount == "Y")

                tbLeaveStats.Visible = false;
            else
            {
                if (objSetUp.HideTotPendLeaveAppCount == "Y")
                    divTotPendLeaveAppCount.Visible = false;
                if (objSetUp.HideCurrMnthPendLeaveAppCount == "Y")
                    divCurrMnthPendLeaveAppCount.Visible = false;
                if (objSetUp.HidePastMnthPendLeaveAppCount == "Y")
                    divPastMnthPendLeaveAppCount.Visible = false;
                if (objSetUp.HidePastMnthLeaveReqCount == "Y")
                    divPastMnthLeaveReqCount.Visible = false;

                SetLeaveStatistics();
            }

            if (objSetUp.HideChartByTopLeaveTakers == "Y")
                divChartByTopLeaveTakers.Visible = false;
            else
                SetTop10LeaveTakerStatistics();
        }
    }

    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        // Page.Theme may only be assigned during PreInit, so the theme has to be set here rather
        // than in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Chart of leave counts per leave type; pFilter arrives empty from Page_Load or as a dropdown
    /// fragment from btnFilter1_Click, and the access and HOD clauses are appended after it.
    /// </summary>
    private void LoadGraph1(string pFilter = "")
    {
        try
        {
            pFilter += GetGRBRFilter();
            if (IsCallFromHOD())
            {
                // A fresh buffer is needed on each call, because getHODWorFlowEmp appends and a
                // reused buffer would repeat the subquery.
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAttenView.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }
            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            dt = objEmpLeaveApp.GetLeavesByLeaveTypeCount(pFilter, DateTime.Now, General.GetCurrentEmp());

            Chart1.Legends[0].Title = "Leave Types";
            Chart1.Legends[0].TitleAlignment = StringAlignment.Near;

            lblCh1Msg.Visible = false;
            if (dt != null)
            {
                // An empty table shows the no-data label in place of the chart; a null table means
                // the query failed.
                if (dt.Rows.Count == 0)

                    lblCh1Msg.Visible = true;
                else
                    General.LoadGraph(ref Chart1, dt, "DAType", "LeaveTypeCnt", true);
            }
            else
                ReturnToErrorPage(objEmpLeaveApp.ex);
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }

    /// <summary>
    /// Chart of monthly leave totals over the last twelve calendar months, counting the current
    /// partial month.
    /// </summary>
    private void LoadGraph2(string pFilter = "")
    {
        try
        {
            pFilter += GetGRBRFilter();
            if (IsCallFromHOD())
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAttenView.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }
            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            // The start is the first day of the current month moved back 11 months: in month 3 it
            // is the 1st of month 4 of the previous year, giving 12 month buckets that end today.
            dt = objEmpLeaveApp.GetLast12MnthLeaveStatistics(pFilter, new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-11).Date, DateTime.Now.Date);

            lblCh2Msg.Visible = false;
            if (dt != null)
                if (dt.Rows.Count == 0)
                    lblCh2Msg.Visible = true;
                else
                    General.LoadGraph(ref Chart2, dt, "MonthNm", "MonthlyLeave", true);
            else
                ReturnToErrorPage(objEmpLeaveApp.ex);

        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }

    /// <summary>
    /// Chart of yearly leave percentages over five calendar years: the start is 1 January of the
    /// current year minus 4 years, so the current year and the four before it.
    /// </summary>
    private void LoadGraph3(string pFilter = "")
    {
        try
        {
            pFilter += GetGRBRFilter();
            string pDAFilter = " ";
            string pDAInnerFilter = " ";
            string sSubQry = "";
            // Here sbHOD gets no prefix, so getHODWorFlowEmp returns only the subquery with its
            // closing parenthesis, which is then attached to two prefixes, one for DailyAttenView
            // and one for DailyAtten, and both are passed separately from pFilter.
            if (IsCallFromHOD())
            {
                sbHOD = new StringBuilder();
                pDAFilter += " and DailyAttenView.emp_code in ( ";
                pDAInnerFilter += " and DailyAtten.emp_code in ( ";
                sSubQry = getHODWorFlowEmp();

                pDAFilter += sSubQry;
                pDAInnerFilter += sSubQry;
            }


            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            dt = objEmpLeaveApp.GetLast5YrsLeaveStatistics(pFilter, new DateTime(DateTime.Now.Year, 1, 1).AddYears(-4).Date, DateTime.Now.Date, pDAFilter, pDAInnerFilter);

            lblCh3Msg.Visible = false;
            // The Y axis is fixed at 0 to 100 before binding, so it does not rescale to the data.
            Chart3.ChartAreas[0].AxisY.Maximum = 100;
            Chart3.ChartAreas[0].AxisY.Minimum = 0;
            if (dt != null)
                if (dt.Rows.Count == 0)
                    lblCh3Msg.Visible = true;
                else
                    General.LoadGraph(ref Chart3, dt, "yr", "LeavePerc", true);
            else
                ReturnToErrorPage(objEmpLeaveApp.ex);

        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }

    /// <summary>
    /// Fills the four pending-leave count labels from a single query; the first table must hold at
    /// least four rows in the order total, current month, past month, past-month requests.
    /// </summary>
    private void SetLeaveStatistics()
    {
        try
        {
            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            string pFilter = GetGRBRFilter();
            if (IsCallFromHOD())
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and leavetrans.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            DataSet ds = objEmpLeaveApp.LeaveStatisticsForDashboard(pFilter);


            if (ds != null)
            {
                // Rows are read by position, so fewer than four rows throws and the catch sends
                // the user to the error page.
                lblOverAllInProcessCnt.Text = Convert.ToString(ds.Tables[0].Rows[0]["Cnt"]);
                lblCurrMnthInProcessCnt.Text = Convert.ToString(ds.Tables[0].Rows[1]["Cnt"]);
                lblPastMnthInProcessCnt.Text = Convert.ToString(ds.Tables[0].Rows[2]["Cnt"]);
                lblPastMnthLeaveApp.Text = Convert.ToString(ds.Tables[0].Rows[3]["Cnt"]);
            }
            else
            {
                ReturnToErrorPage(objEmpLeaveApp.ex);
            }
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }

    /// <summary>
    /// True only when Page_Load stored "HOD" in ViewState for this page.
    /// </summary>
    private bool IsCallFromHOD()
    {
        return Convert.ToString(ViewState["CallFrom"]) == "HOD";
    }

    /// <summary>
    /// Appends a subquery selecting employees whose approver at module 1 is the current employee,
    /// excluding approval level 1, and closes the "in (" opened by the caller; it returns the whole
    /// buffer, prefix included.
    /// </summary>
    private string getHODWorFlowEmp()
    {
        sbHOD.Append(" SELECT WorkFlowEmpInfo.emp_code   ");
        sbHOD.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule   ");
        sbHOD.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id    ");
        sbHOD.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
        sbHOD.Append(1);
        sbHOD.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
        sbHOD.Append(General.GetCurrentEmp());
        sbHOD.Append(" AND WorkFlowEmpInfo.apr_level_id <> 1 ) ");

        return sbHOD.ToString();
    }

    /// <summary>
    /// Fills dtEmpInfo with leave takers for the current month to date and adds, for each shown
    /// row, that employee's leave count from the whole previous calendar month.
    /// </summary>
    private void SetTop10LeaveTakerStatistics(string pFilter = "")
    {
        try
        {
            pFilter += GetGRBRFilter();
            if (IsCallFromHOD())
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAttenView.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            dtEmpInfo = objEmpLeaveApp.GetTop10LeaveTakerStatistics(pFilter, new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now.Date);
            DataTable dtPrevMonth = new DataTable();

            DateTime prevMonthDt = DateTime.Now.AddMonths(-1);
            // The previous month runs from its 1st to its last day via DaysInMonth; if the
            // previous month is February of a leap year, that is the 1st to the 29th.
            dtPrevMonth = objEmpLeaveApp.GetTop10LeaveTakerStatistics(pFilter, new DateTime(prevMonthDt.Year, prevMonthDt.Month, 1), new DateTime(prevMonthDt.Year, prevMonthDt.Month, DateTime.DaysInMonth(prevMonthDt.Year, prevMonthDt.Month)));


            lblTop10Leave.Text = "Top 10 Leave Takers - Current Month  ( " + SpineCommon.GlobalFunctions.FormatDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), 6) + " to " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.Date, 6) + " ) <br>  vs. Previous Month ";


            lblCh4Msg.Visible = false;
            if (dtEmpInfo == null)
            {
                ReturnToErrorPage(objEmpLeaveApp.ex);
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
                    bool prevMonthRowFound = false;
                    double prevMonthEmpLvCnt = 0;
                    // Val reads a leading number and yields 0 for non-numeric text, so "15" gives
                    // 15 and "abc" gives 0.
                    int top = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtEmpCnt.Text.Trim()));

                    // A null or empty previous-month table leaves every PrevMonthCnt at 0 instead
                    // of failing the lookup.
                    if (dtPrevMonth != null)
                    {
                        if (dtPrevMonth.Rows.Count > 0)
                        {
                            prevMonthRowFound = true;
                        }
                    }

                    dtEmpInfo.Columns.Add("PrevMonthCnt", typeof(System.Double));
                    pnlEmpInfo.Visible = true;
                    for (int i = 0; i < dtEmpInfo.Rows.Count; i++)
                    {
                        prevMonthEmpLvCnt = 0;
                        if (prevMonthRowFound)
                        {
                            // Matches on trimmed emp_t_code and takes the first LeaveCount parsed
                            // with Val; FirstOrDefault yields 0 when the employee had no leave
                            // last month.
                            prevMonthEmpLvCnt = dtPrevMonth.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]).Trim() == Convert.ToString(dtEmpInfo.Rows[i]["emp_t_code"]).Trim()).Select(x => Microsoft.VisualBasic.Conversion.Val(Convert.ToString(x["LeaveCount"]))).FirstOrDefault();
                        }

                        dtEmpInfo.Rows[i]["PrevMonthCnt"] = prevMonthEmpLvCnt;


                        // A photo is used only if its name is non-blank and the file exists under
                        // the mapped document folder; otherwise the row points to the default
                        // EmpPhoto.jpg, and in both cases the value becomes a relative URL.
                        if (Convert.ToString(dtEmpInfo.Rows[i]["photo"]).Trim() != "" && IOFile.Exists(Convert.ToString(Server.MapPath("~/" + Session["MapDocPath"] + "/EmpPhotoes/") + Convert.ToString(dtEmpInfo.Rows[i]["photo"]).Trim())))
                        { dtEmpInfo.Rows[i]["photo"] = "../" + Convert.ToString(Session["MapDocPath"]) + "/EmpPhotoes/" + Convert.ToString(dtEmpInfo.Rows[i]["photo"]).Trim(); }
                        else
                        { dtEmpInfo.Rows[i]["photo"] = "../" + Convert.ToString(Session["MapDocPath"]) + "/EmpPhotoes/EmpPhoto.jpg"; }

                        // Processing stops after the top-th row, so rows beyond it keep their raw
                        // photo value and a null PrevMonthCnt; with top 0 the check never matches
                        // and every row is processed.
                        if (i + 1 == top)
                            break;
                    }
                }
            }
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }

    /// <summary>
    /// Stores the exception in GlobalFunctions.gException for the error page to read and redirects
    /// with endResponse false, so the calling method keeps running after this returns.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
    }

    /// <summary>
    /// Doubles single quotes so a value stays inside its quoted SQL literal: O'Neil becomes
    /// O''Neil, and null becomes an empty string.
    /// </summary>
    private string SqlText(string pValue)
    {
        return (pValue ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Returns the value as an invariant-culture integer, so " 42 " gives "42"; anything that does
    /// not parse as a long gives the text NULL, and "column=NULL" matches no rows in SQL.
    /// </summary>
    private string SqlNumber(string pValue)
    {
        long lValue;
        if (long.TryParse((pValue ?? "").Trim(), out lValue))
            return lValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
        return "NULL";
    }

    /// <summary>
    /// Builds one equality clause from the chosen dimension; text codes are quoted through SqlText
    /// and numeric ids go through SqlNumber.
    /// </summary>
    protected void btnFilter1_Click(object sender, System.EventArgs e)
    {
        string pFilter = "";
        if (ddlMainFilter1.SelectedItem.Value == "Grade") pFilter = " and empinfo.gr_code='" + SqlText(ddlFilter1.SelectedItem.Value) + "'";
        if (ddlMainFilter1.SelectedItem.Value == "Branch") pFilter = " and empinfo.br_code='" + SqlText(ddlFilter1.SelectedItem.Value) + "'";
        if (ddlMainFilter1.SelectedItem.Value == "Department") pFilter = " and empinfo.dept='" + SqlText(ddlFilter1.SelectedItem.Value) + "'";
        if (ddlMainFilter1.SelectedItem.Value == "Division") pFilter = " and empinfo.DivisionId=" + SqlNumber(ddlFilter1.SelectedItem.Value) + "";
        if (ddlMainFilter1.SelectedItem.Value == "Unit") pFilter = " and empinfo.UnitID=" + SqlNumber(ddlFilter1.SelectedItem.Value) + "";
        if (ddlMainFilter1.SelectedItem.Value == "Category") pFilter = " and empinfo.CategoryID=" + SqlNumber(ddlFilter1.SelectedItem.Value) + "";
        if (ddlMainFilter1.SelectedItem.Value == "Group") pFilter = " and empinfo.GroupId=" + SqlNumber(ddlFilter1.SelectedItem.Value) + "";
        if (ddlMainFilter1.SelectedItem.Value == "Designation") pFilter = " and empinfo.DesigId=" + SqlNumber(ddlFilter1.SelectedItem.Value) + "";
        // An empty sub-filter value drops any clause and clears the label, which is how the reset
        // buttons remove the filter.
        if (ddlFilter1.SelectedItem.Value == "")
        {
            pFilter = "";
            lblChart1Filter.Text = "";
        }
        else
            lblChart1Filter.Text = "<b>Filtered By : </b><span class='filterHead'>" + ddlMainFilter1.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter1.SelectedItem.Text + "</span>";
        LoadGraph1(pFilter);
    }

    /// <summary>
    /// Same filter construction as btnFilter1_Click, applied to the monthly chart.
    /// </summary>
    protected void btnFilter2_Click(object sender, System.EventArgs e)
    {
        string pFilter = "";
        if (ddlMainFilter2.SelectedItem.Value == "Grade") pFilter = " and empinfo.gr_code='" + SqlText(ddlFilter2.SelectedItem.Value) + "'";
        if (ddlMainFilter2.SelectedItem.Value == "Branch") pFilter = " and empinfo.br_code='" + SqlText(ddlFilter2.SelectedItem.Value) + "'";
        if (ddlMainFilter2.SelectedItem.Value == "Department") pFilter = " and empinfo.dept='" + SqlText(ddlFilter2.SelectedItem.Value) + "'";
        if (ddlMainFilter2.SelectedItem.Value == "Division") pFilter = " and empinfo.DivisionId=" + SqlNumber(ddlFilter2.SelectedItem.Value) + "";
        if (ddlMainFilter2.SelectedItem.Value == "Unit") pFilter = " and empinfo.UnitID=" + SqlNumber(ddlFilter2.SelectedItem.Value) + "";
        if (ddlMainFilter2.SelectedItem.Value == "Category") pFilter = " and empinfo.CategoryID=" + SqlNumber(ddlFilter2.SelectedItem.Value) + "";
        if (ddlMainFilter2.SelectedItem.Value == "Group") pFilter = " and empinfo.GroupId=" + SqlNumber(ddlFilter2.SelectedItem.Value) + "";
        if (ddlMainFilter2.SelectedItem.Value == "Designation") pFilter = " and empinfo.DesigId=" + SqlNumber(ddlFilter2.SelectedItem.Value) + "";
        if (ddlFilter2.SelectedItem.Value == "")
        {
            pFilter = "";
            lblChart2Filter.Text = "";
        }
        else
            lblChart2Filter.Text = "<b>Filtered By : </b><span class='filterHead'>" + ddlMainFilter2.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter2.SelectedItem.Text + "</span>";
        LoadGraph2(pFilter);
    }

    /// <summary>
    /// Same filter construction as btnFilter1_Click, applied to the five-year chart.
    /// </summary>
    protected void btnFilter3_Click(object sender, System.EventArgs e)
    {
        string pFilter = "";
        if (ddlMainFilter3.SelectedItem.Value == "Grade") pFilter = " and empinfo.gr_code='" + SqlText(ddlFilter3.SelectedItem.Value) + "'";
        if (ddlMainFilter3.SelectedItem.Value == "Branch") pFilter = " and empinfo.br_code='" + SqlText(ddlFilter3.SelectedItem.Value) + "'";
        if (ddlMainFilter3.SelectedItem.Value == "Department") pFilter = " and empinfo.dept='" + SqlText(ddlFilter3.SelectedItem.Value) + "'";
        if (ddlMainFilter3.SelectedItem.Value == "Division") pFilter = " and empinfo.DivisionId=" + SqlNumber(ddlFilter3.SelectedItem.Value) + "";
        if (ddlMainFilter3.SelectedItem.Value == "Unit") pFilter = " and empinfo.UnitID=" + SqlNumber(ddlFilter3.SelectedItem.Value) + "";
        if (ddlMainFilter3.SelectedItem.Value == "Category") pFilter = " and empinfo.CategoryID=" + SqlNumber(ddlFilter3.SelectedItem.Value) + "";
        if (ddlMainFilter3.SelectedItem.Value == "Group") pFilter = " and empinfo.GroupId=" + SqlNumber(ddlFilter3.SelectedItem.Value) + "";
        if (ddlMainFilter3.SelectedItem.Value == "Designation") pFilter = " and empinfo.DesigId=" + SqlNumber(ddlFilter3.SelectedItem.Value) + "";
        if (ddlFilter3.SelectedItem.Value == "")
        {
            pFilter = "";
            lblChart3Filter.Text = "";
        }
        else
            lblChart3Filter.Text = "<b>Filtered By : </b><span class='filterHead'> " + ddlMainFilter3.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter3.SelectedItem.Text + "</span>";
        LoadGraph3(pFilter);

    }

    /// <summary>
    /// Same filter construction, applied to the leave-taker list, which also depends on the count
    /// in txtEmpCnt.
    /// </summary>
    protected void btnFilter4_Click(object sender, System.EventArgs e)
    {
        // Queues the SetScrollBarVisibility script to run on the page returned by this postback.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "regGrp4Scroll", "SetScrollBarVisibility();", true);


        string pFilter = "";
        if (ddlMainFilter4.SelectedItem.Value == "Grade") pFilter = " and empinfo.gr_code='" + SqlText(ddlFilter4.SelectedItem.Value) + "'";
        if (ddlMainFilter4.SelectedItem.Value == "Branch") pFilter = " and empinfo.br_code='" + SqlText(ddlFilter4.SelectedItem.Value) + "'";
        if (ddlMainFilter4.SelectedItem.Value == "Department") pFilter = " and empinfo.dept='" + SqlText(ddlFilter4.SelectedItem.Value) + "'";
        if (ddlMainFilter4.SelectedItem.Value == "Division") pFilter = " and empinfo.DivisionId=" + SqlNumber(ddlFilter4.SelectedItem.Value) + "";
        if (ddlMainFilter4.SelectedItem.Value == "Unit") pFilter = " and empinfo.UnitID=" + SqlNumber(ddlFilter4.SelectedItem.Value) + "";
        if (ddlMainFilter4.SelectedItem.Value == "Category") pFilter = " and empinfo.CategoryID=" + SqlNumber(ddlFilter4.SelectedItem.Value) + "";
        if (ddlMainFilter4.SelectedItem.Value == "Group") pFilter = " and empinfo.GroupId=" + SqlNumber(ddlFilter4.SelectedItem.Value) + "";
        if (ddlMainFilter4.SelectedItem.Value == "Designation") pFilter = " and empinfo.DesigId=" + SqlNumber(ddlFilter4.SelectedItem.Value) + "";
        if (ddlFilter4.SelectedItem.Value == "")
        {
            pFilter = "";
            lblChart4Filter.Text = "";
        }
        else
            lblChart4Filter.Text = "<b>Filtered By : </b><span class='filterHead'>" + ddlMainFilter4.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter4.SelectedItem.Text + "</span>";

        // Stores the requested count in cntEmployee; SetTop10LeaveTakerStatistics reads the text
        // box again itself.
        cntEmployee = Convert.ToInt32(txtEmpCnt.Text);

        SetTop10LeaveTakerStatistics(pFilter);
    }

    protected void btnReset1_Click(object sender, System.EventArgs e)
    {
        // Assigns an empty string to the value of the selected item, so the filter handler sees ""
        // and clears the filter.
        ddlFilter1.SelectedItem.Value = "";
        btnFilter1_Click(this, System.EventArgs.Empty);
    }

    protected void btnReset2_Click(object sender, System.EventArgs e)
    {
        // Resets the monthly chart the same way as btnReset1_Click.
        ddlFilter2.SelectedItem.Value = "";
        btnFilter2_Click(this, System.EventArgs.Empty);
    }

    protected void btnReset3_Click(object sender, System.EventArgs e)
    {
        // Resets the five-year chart the same way as btnReset1_Click.
        ddlFilter3.SelectedItem.Value = "";
        btnFilter3_Click(this, System.EventArgs.Empty);
    }

    protected void btnReset4_Click(object sender, System.EventArgs e)
    {
        ddlFilter4.SelectedItem.Value = "";
        // Also restores the default count of 10 before reloading the list.
        txtEmpCnt.Text = "10";
        btnFilter4_Click(this, System.EventArgs.Empty);
    }

    /// <summary>
    /// Returns " AND allow AND restrict" from the two session clauses, only outside HOD mode and
    /// only when both keys are set; otherwise it returns an empty string, so no access clause is
    /// added.
    /// </summary>
    private string GetGRBRFilter()
    {
        StringBuilder sb = new StringBuilder();

        if (!IsCallFromHOD())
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
}
