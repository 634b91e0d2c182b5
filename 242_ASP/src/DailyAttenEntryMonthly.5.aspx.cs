/*
 * Drives a page that shows one employee's attendance. Picking an employee fills a hidden field,
 * and FillData then loads the list and chart data and the month-wise summary. The employee code is
 * read from name text written as "Name-Code" and kept in hdnEmpCode, which later handlers read
 * back. Other handlers build HTML legend tables of attendance-type counts, set day locks on
 * checked grid rows, and open a per-day detail popup. Data comes from SpineAttendance and HRLeave
 * objects built from the session "Provider" value. Errors become on-page messages or a redirect to
 * ErrorPage.aspx.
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
using System.Text;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
/// <summary>
/// Description: This Page is used for Define Daily Attendence
/// </summary>
public partial class DailyAttenEntryMonthly : System.Web.UI.Page
{
    #region "Custom Functions"

    /// <summary>
    /// Checks the employee, then fills the From/To report months, but only when IsFirstTime is
    /// true. It then rejects a reversed range, fetches the month-wise summary, adds day counts and
    /// readable month labels to each row, and binds the table to GridView5 and GridView6. Any
    /// exception is caught at the end and shown as a generic error.
    /// </summary>
    private void GetMonthWiseSummary(bool IsFirstTime = false)
    {
        try
        {
            // Stops before parsing, because an empty name has no code part to read.
            if (lEmpName.Text == "")
            {
                Message.ShowError_UP(this.Page, "* Employee Name can not be blank.", "Error");
                lblErr.Visible = true;
                return;
            }
            // Expects text like "Name-123", so index 1 holds the numeric code. Text with no hyphen
            // makes the indexing throw, and the catch below reports it.
            string[] strEmpCode = lEmpName.Text.Split(Convert.ToChar('-'));
            mEmpCode = Convert.ToInt32(strEmpCode[1]);
            // Stored in the hidden field so later postbacks (FillSummary, the day popup) can read
            // the code without parsing again.
            hdnEmpCode.Value = Convert.ToString(mEmpCode);
            // The dropdowns are filled only on the first call; later calls reuse the items already
            // there and the user's selection.
            if (IsFirstTime)
            {
                SpineAttendance.MonthlyAttenInfo objMonthli = new SpineAttendance.MonthlyAttenInfo(Convert.ToString(Session["Provider"] + ""));
                DataSet ds = objMonthli.GetMonthlySummaryMonths(hdnEmpCode.Value);
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // Each row's first column is a yyyyMM string. For "202403",
                                // characters 4–5 ("03") go to General.ReturnMonthName and
                                // characters 0–3 give the year, so the text reads month name + " ,
                                // 2024" and the item value stays "202403".
                                string strMonthName1 = General.ReturnMonthName(Convert.ToString(ds.Tables[0].Rows[i][0] + "").Substring(4, 2));
                                strMonthName1 += " , ";
                                strMonthName1 += Convert.ToString((ds.Tables[0].Rows[i][0] + "").Substring(0, 4));
                                ddlReportFrom.Items.Add(new ListItem(strMonthName1, Convert.ToString(ds.Tables[0].Rows[i][0] + "")));
                                ddlReportTo.Items.Add(new ListItem(strMonthName1, Convert.ToString(ds.Tables[0].Rows[i][0] + "")));
                            }
                            // No item has been explicitly selected yet, so a DropDownList's
                            // SelectedValue is its first item, the first month returned. "202403"
                            // becomes "03/01/2024", and moving back eleven months gives April
                            // 2023, so the default range spans twelve months.
                            DateTime dtTo = Convert.ToDateTime(ddlReportTo.SelectedValue.Substring(4, 2) + "/01/" + ddlReportTo.SelectedValue.Substring(0, 4));
                            dtTo = dtTo.AddMonths(-11);
                            string strFromMonth;
                            // Builds the yyyyMM key for the From month. The zero-inserting branch
                            // turns 2023 and month 4 into "202304"; the other branch joins year
                            // and month directly.
                            if (dtTo.Month < cInTime)
                                strFromMonth = Convert.ToString(dtTo.Year) + "0" + Convert.ToString(dtTo.Month);
                            else
                            {
                                strFromMonth = Convert.ToString(dtTo.Year) + Convert.ToString(dtTo.Month);
                            }
                            // If that month is present in the mnth_Year column it is selected.
                            // Otherwise the first later month in the table is used. If no later
                            // month exists, FirstOrDefault returns null, the indexing throws, and
                            // the catch handles it.
                            if (ds.Tables[0].Select("mnth_Year=" + Convert.ToString(dtTo.Year) + Convert.ToString(dtTo.Month)).Count() > 0)
                                ddlReportFrom.SelectedValue = strFromMonth;
                            else
                            {
                                ddlReportFrom.SelectedValue = Convert.ToString(ds.Tables[0].Select("mnth_Year > " + strFromMonth).FirstOrDefault()[0]);
                            }
                        }
            }
            // No months were available, so the summary grid and export button are hidden and
            // nothing is queried.
            if (ddlReportFrom.Items.Count <= 0)
            {
                lblMsg.Text = "No details available - Month Wise Summary.";
                btnExportMain.Visible = false;
                GridView5.Visible = false;
                return;
            }
            string strFromYearMonth = ddlReportFrom.SelectedValue;
            string strToYearMonth = ddlReportTo.SelectedValue;
            // Both values are six-digit yyyyMM strings, so ordinal string order matches calendar
            // order: "202312" sorts before "202401".
            if (String.Compare(strFromYearMonth, strToYearMonth) > 0)
            {
                Message.ShowError_UP(this.Page, "* From Period cannot be greater than To Period.", "Error");
                btnExportMain.Visible = false;
                GridView5.Visible = false;
                ReportViewer1.Reset();
                ReportViewer1.Visible = false;
                return;
            }
            objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // The month keys are passed as integers, for example 202304 to 202403, together with
            // the parsed employee code.
            DataTable dtSummary = objAttendence.getMonthWiseSummaryManager(Convert.ToInt32(strFromYearMonth), Convert.ToInt32(strToYearMonth), mEmpCode);
            if (dtSummary != null)
                if (dtSummary.Rows.Count > 0)
                {
                    string strYearMonth = "";
                    string month = "";
                    int days = 0;
                    for (int i = 0; i < dtSummary.Rows.Count; i++)
                    {
                        // Rewrites each row in place. "202402" splits into year "2024" and month
                        // "02", so column 2 gets 29 (DaysInMonth) and column 1 gets "FEB 2024".
                        // Rows with an empty first column are left as they are.
                        strYearMonth = dtSummary.Rows[i][0].ToString();
                        if (strYearMonth != "")
                        {
                            month = strYearMonth.Substring(4);
                            strYearMonth = strYearMonth.Substring(0, 4);
                            days = DateTime.DaysInMonth(Convert.ToInt32(strYearMonth), Convert.ToInt32(month));
                            dtSummary.Rows[i][2] = days;
                            dtSummary.Rows[i][1] = General.ReturnMonthName(month).Substring(0, 3).ToUpper() + " " + strYearMonth;
                        }
                    }

                    string strReportHeader = "Employee Name :" + strEmpCode[0];

                    // The same table feeds both grids; only GridView5's visibility is changed
                    // here.
                    GridView5.DataSource = dtSummary;

                    GridView5.DataBind();
                    GridView6.DataSource = dtSummary;
                    GridView6.DataBind();
                    btnExportMain.Visible = true;
                    GridView5.Visible = true;
                }
                else
                {
                    // An empty result clears both grids, so rows from an earlier employee or range
                    // do not stay on screen.
                    btnExportMain.Visible = false;
                    GridView5.DataSource = null;
                    GridView5.DataBind();
                    GridView6.DataSource = null;
                    GridView6.DataBind();
                    Message.ShowInfo_UP(this, "No details available", "Info");

                }
            else
            {
                btnExportMain.Visible = false;
                GridView5.DataSource = null;
                GridView5.DataBind();
                GridView6.DataSource = null;
                GridView6.DataBind();
                Message.ShowInfo_UP(this, "No details available", "Info");

            }
        }
        catch (Exception ex)
        {
            // Every failure in this method ends here as one generic message, with export hidden.
            Message.ShowError_UP(this.Page, "Something went wrong.", "Error");
            btnExportMain.Visible = false;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Loads a local RDLC report from the mapped path. It passes CompanyName (from session) and
    /// ReportName as parameters and supplies dsSource as the only data source. DatasetXsd must
    /// match the dataset name declared in the report definition. Reset clears the previous report
    /// before the new path is set, and existing data sources are cleared so only this one is bound.
    /// </summary>
    private void ShowReport(string path, string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(path);

            ReportParameter[] paramarr = null;

            ReportDataSource RptDataSource = new ReportDataSource(DatasetXsd, dsSource);

            paramarr = null;
            paramarr = new ReportParameter[2];
            paramarr[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"] + ""));
            paramarr[1] = new ReportParameter("ReportName", reportName);
            ReportViewer1.LocalReport.SetParameters(paramarr);

            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(RptDataSource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception exc)
        {
            // Saves the exception for the error page, and passes endResponse false so Redirect
            // does not abort the current thread.
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Turns the chart From/To month and year dropdowns into a date range: the first day of the
    /// From month to the last day of the To month. If ReturnMonthID gives 2 for the To month and
    /// the To year is 2024, DaysInMonth returns 29 and the end date string is "2/29/2024".
    /// </summary>
    private void getFromToDate(ref DateTime mFromDate, ref DateTime mToDate)
    {
        mFromDate = Convert.ToDateTime(General.ReturnMonthID(ddlChartFromMonth.SelectedValue) + "/01/" + ddlChartFromYear.SelectedValue);
        int intToMonth = Convert.ToInt32(General.ReturnMonthID(ddlChartToMonth.SelectedValue));
        mToDate = Convert.ToDateTime(intToMonth + "/" + DateTime.DaysInMonth(Convert.ToInt32(ddlChartToYear.SelectedValue), intToMonth) + "/" + ddlChartToYear.SelectedValue);
    }
    #endregion
    #region "Page Events"
    /// <summary>
    /// Fires when script code has placed the chosen employee text in HdnEmp. The text is copied to
    /// lEmpName, which every other handler parses. A blank value hides the tabs; otherwise all
    /// views are reloaded and the archive checkbox is reset.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Text = HdnEmp.Value;
        if (lEmpName.Text == "")
        {
            lblErr.Visible = true;
            pnlTabs.Visible = false;
        }
        else
        {
            FillData();
            chkGetReportFromArchiveDataList.Checked = false;
        }
    }
    /// <summary>
    /// Loads every tab for the chosen employee. GetMonthWiseSummary is called with true so its
    /// dropdowns are filled.
    /// </summary>
    private void FillData()
    {
        pnlTabs.Visible = true;
        GetListData();
        GetChartData();
        GetMonthWiseSummary(true);
        string[] empname = lEmpName.Text.Split(Convert.ToChar('-'));
        // Encoded once here, so the labels below can wrap it in bold tags while the name itself
        // still renders as plain text.
        string empHeader = HttpUtility.HtmlEncode(empname[0] + " - " + strEmpTCode);
        lblHeader.Text = empHeader;
        lblHeader2.Text = "<b>" + empHeader + "</b> ";
        lblHeaderSummary.Text = "<b>" + empHeader + "</b> ";
        lblSummaryHeaderPrint.Text = "<b>" + empHeader + "</b>";
        lblTitleHeaderGraph.Text = " Attendance Chart";
        lblTitleHeaderSummary.Text = " Month wise summary";
        lblTitleSummaryHeaderPrint.Text = " Month wise summary";
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Runs when SqlDataSource2 initializes. The session module key is validated first, and the
    /// AdditionalLeave value from that object is then passed on while DailyAttendance configures
    /// the data source with the user attendance types.
    /// </summary>
    protected void SqlDataSource2_Init(object sender, EventArgs e)
    {
        SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
        objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        objAttendence.FillUserAttenType(ref SqlDataSource2, objEssData.AdditionalLeave);
    }

    /// <summary>
    /// Builds an HTML table legend from ds1. Each attendance type with a positive mCount gets a
    /// colour swatch, its name and its count, with five types per row. A LateMark row follows,
    /// using HRLeave's late-mark count over the chart date range. A null ds1 leaves the literal
    /// empty.
    /// </summary>
    private void FillSummaryOld(DataSet ds1, ref Literal lit)
    {
        DataSet ds;
        int i = 0;
        int j = 0;
        DateTime FromDate = default(DateTime), ToDate = default(DateTime);
        HRLeave.DailyAtten objAttendence;
        StringBuilder str = new StringBuilder();
        objAttendence = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
        getFromToDate(ref FromDate, ref ToDate);
        ds = objAttendence.GetLateMarkCount(FromDate, ToDate, Convert.ToInt32(Conversion.Val(hdnEmpCode.Value + "")), false);
        if (ds1 != null)
        {
            str.Append("<table style='width: 98%; background-color: #edeff5;border: solid 1px #eee;'>");
            for (i = 0; i <= ds1.Tables[0].Rows.Count - 1; i++)
            {
                // Types with zero count are skipped. j counts the cells in the current row: a <tr>
                // opens when j is 0, and the row closes and j resets when j reaches 5.
                if (Convert.ToDouble(ds1.Tables[0].Rows[i]["mCount"].ToString()) > 0)
                {

                    if (j == 0) str.Append("<tr>");
                    j = j + 1;
                    str.Append("<td style='width: 5%; text-align:center'>");
                    str.Append("<input id='Texti' type='text' readonly='readonly'");
                    str.Append(" title='");
                    str.Append(HttpUtility.HtmlAttributeEncode(ds1.Tables[0].Rows[i]["TypeDesc"].ToString()));
                    str.Append("'");
                    if (ds1.Tables[0].Rows[i]["ColourValue"].ToString() != "")
                    {
                        str.Append("style='width: 28px; height:28px; background-color:");
                        str.Append(ds1.Tables[0].Rows[i]["ColourValue"]);
                        str.Append("'");
                    }
                    else
                    {
                        str.Append("style='width: 12px'");
                    }
                    str.Append("/></td>");
                    str.Append("<td style='width: 5%; text-align:left'>");
                    str.Append(HttpUtility.HtmlEncode(ds1.Tables[0].Rows[i]["UserAttenType"].ToString()));
                    str.Append("</td>");
                    str.Append("<td style='width: 6%; text-align:left'>");
                    // Formats the count to two decimals, so 1.5 shows as "1.50".
                    str.Append(Strings.Format(Conversion.Val(ds1.Tables[0].Rows[i]["mCount"].ToString()), "0.00"));
                    str.Append("</td>");
                    str.Append("<td style='width: 4%; text-align:center'>");
                    str.Append("&nbsp;</td>");
                }
                if ((j == 5))
                {
                    str.Append("</tr>");
                    j = 0;
                }
            }
            // Closes a partly filled row. When the last row already ended with exactly five cells,
            // nothing is added.
            if (Strings.Right(str.ToString(), 5) != "</tr>") str.Append("</tr>");
            // Adds the LateMark swatch row only when the first row's LateMark value is positive;
            // the closing </tr> is added whenever any late-mark row exists.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (System.Convert.ToDouble(System.Convert.ToString(ds.Tables[0].Rows[0]["LateMark"])) > 0)
                {
                    str.Append("<tr>");
                    str.Append("<td style='width: 5%; text-align:center'>");
                    str.Append("<input type='text' readonly='readonly' title='LateMark' ");
                    str.Append("style='width: 28px; height:28px; background-color:#CCCCFF' />");
                    str.Append("</td>");
                    str.Append("<td style='width: 5%; text-align:Left'>LateMark");
                    str.Append("</td>");
                    str.Append("<td style='width: 6%; text-align:Left'>");
                    str.Append(System.Convert.ToString(ds.Tables[0].Rows[0]["LateMark"]));
                    str.Append("</td>");
                    str.Append("<td style='width: 4%; text-align:center'>");
                    str.Append("</td>");
                }
                str.Append("</tr>");
            }
            str.Append("</table>");
        }
        lit.Text = str.ToString();
        // PassThrough emits the built markup unchanged instead of encoding it.
        lit.Mode = LiteralMode.PassThrough;
    }

    /// <summary>
    /// Builds the card-style legend. When intSummaryType is 1, the range comes from the month/year
    /// dropdowns and the chkAttenTypes list; when it is 2, the range comes from the chart dropdowns
    /// and chkChartAttenType. Late marks are fetched only when no attendance-type checkbox is
    /// selected. IsCallForArchive is passed to that query.
    /// </summary>
    private void FillSummary(DataSet ds1, ref Literal lit, int intSummaryType, bool IsCallForArchive = false)
    {
        DataSet ds;
        int i = 0;
        int j = 0;
        DateTime FromDate = default(DateTime), ToDate = default(DateTime);
        SpineAttendance.DailyAttendance objAttendence;
        StringBuilder str = new StringBuilder();
        bool Blank = true;
        objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        if (intSummaryType == 1)
        {
            // Default range is the whole selected month, from the 1st to the last day returned by
            // GetLastDateOfMonth.
            FromDate = Convert.ToDateTime(General.ReturnMonthID(drpMonth.Text) + "/01/" + drpYear.Text);
            ToDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text));
            foreach (ListItem item in chkAttenTypes.Items)
                if (item.Selected)
                {
                    Blank = false;
                    break;
                }
            // For the "Y" date-range flag, or calls from HOD or HR, GetProcessMonthDate may
            // replace both dates through its ref parameters with the processing-month range.
            if ((Convert.ToString(hdnMyAttenDateRange.Value + "") == "Y") | (hdnCallFrom.Value == "HOD") | (hdnCallFrom.Value == "HR"))
                objAttendence.GetProcessMonthDate(Convert.ToInt32(General.ReturnMonthID(drpMonth.SelectedValue)), Convert.ToInt32(drpYear.SelectedValue), ref FromDate, ref ToDate);
        }
        else if (intSummaryType == 2)
        {
            getFromToDate(ref FromDate, ref ToDate);
            foreach (ListItem item in chkChartAttenType.Items)
                if (item.Selected)
                {
                    Blank = false;
                    break;
                }
        }
        // Starts as an empty DataSet, so the late-mark checks below find no tables when the query
        // is skipped.
        ds = new DataSet();
        if (Blank) ds = objAttendence.GetLateMarkCount(FromDate, ToDate, Convert.ToInt32(Conversion.Val(hdnEmpCode.Value + "")), IsCallForArchive);
        if (ds1 != null)
        {
            str.Append("<table style='margin-left:-4px;'>");
            for (i = 0; i <= ds1.Tables[0].Rows.Count - 1; i++)
            {
                if (Convert.ToDouble(ds1.Tables[0].Rows[i]["mCount"].ToString()) > 0)
                {
                    // Same row grouping as FillSummaryOld, except a row closes when j reaches
                    // cShiftInTime.
                    if (j == 0) str.Append("<tr>");
                    j = j + 1;
                    str.Append("<td>");
                    str.Append("<div class='card mainBox'  data-toggle='tooltip' data-placement='top' title='");
                    str.Append(HttpUtility.HtmlAttributeEncode(Convert.ToString(ds1.Tables[0].Rows[i]["TypeDesc"] + "")));
                    str.Append("'>");
                    str.Append("<div class='upperBox'>");
                    // Type 1 (list view) and type 2 (chart) use different CSS classes for the
                    // colour square.
                    if (intSummaryType == 1)
                        str.Append("<div class='colorLegend'");
                    else
                    {
                        str.Append("<div class='colorLegendGraph'");
                    }
                    str.Append("Style ='background-color: ");
                    str.Append(Convert.ToString(ds1.Tables[0].Rows[i]["ColourValue"] + ""));
                    str.Append("' ></div>");
                    str.Append("<div class='captionLegend'>");
                    str.Append(HttpUtility.HtmlEncode(Convert.ToString(ds1.Tables[0].Rows[i]["UserAttenType"].ToString() + "")));
                    str.Append("</div> </div>");
                    str.Append("<div class='lowerBox card-body'>");
                    str.AppendFormat("{0:0.00}", ds1.Tables[0].Rows[i]["mCount"].ToString());
                    str.Append("</div></div>");
                    str.Append("</td>");
                }
                if ((j == cShiftInTime))
                {
                    str.Append("</tr>");
                    j = 0;
                }
            }
            // Adds a "LM" card to the current row, not a new one, but only when a late-mark row
            // exists and its value is positive.
            if (ds != null) if (ds.Tables.Count > 0) if (ds.Tables[0].Rows.Count > 0) if (Convert.ToDouble(Convert.ToString(ds.Tables[0].Rows[0]["LateMark"])) > 0)
                            {
                                str.Append("<td>");
                                str.Append("<div class='card mainBox'  data-toggle='tooltip' data-placement='top' title='LateMark'>");
                                str.Append("<div class='upperBox'>");
                                if (intSummaryType == 1)
                                    str.Append("<div class='colorLegend' style='background-color:#CCCCFF' ></div> ");
                                else
                                { str.Append("<div class='colorLegendGraph' style='background-color:#CCCCFF' ></div> "); }
                                str.Append("<div class='captionLegend'>LM</div> </div>");
                                str.Append("<div class='lowerBox card-body'>");
                                str.Append(Convert.ToString(ds.Tables[0].Rows[0]["LateMark"]));
                                str.Append("</div></div>");
                                str.Append("</td>");
                            }
            // Closes the last row unless the markup already ends with </tr>.
            if (!str.ToString().EndsWith("</tr>")) str.Append("</tr>");
            str.Append("</table>");
        }

        lit.Text = str.ToString();
        lit.Mode = LiteralMode.PassThrough;
    }
    protected void txtHFld_ValueChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Theme and MasterPageFile can only be set in PreInit. A non-empty "filter" request value
    /// switches the page to the ManagerDesk master page.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
        if (!string.IsNullOrEmpty(Request["filter"])) MasterPageFile = "~/MISHR/ManagerDesk.master";
    }
    /// <summary>
    /// While the chart option is checked, the list view's month and year dropdowns are disabled.
    /// </summary>
    protected void chkChart_CheckedChanged(object sender, EventArgs e)
    {
        if (chkChart.Checked)
        {
            drpMonth.Enabled = false;
            drpYear.Enabled = false;
        }
        else
        {
            drpMonth.Enabled = true;
            drpYear.Enabled = true;
        }
    }


    #endregion

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Locks each checked, enabled row of GridView1 where at least one of the two attendance
    /// dropdowns is not "---". The row's date is sent to SetDailyAttenDayLock, and the loop stops
    /// at the first failed lock. Found records whether any row was checked; Process holds the last
    /// outcome. The local mEmpCode hides the page-level field of the same name.
    /// </summary>
    protected void btnDayLock_Click(object sender, EventArgs e)
    {
        CheckBox chk;
        DropDownList ddl1, ddl2;
        int i;
        bool Found = false, Process;
        DateTime dt;
        int mEmpCode = 0;
        string[] EmpCode;
        string[] strEmpCode;
        try
        {
            i = 0;
            mEmpCode = 0;
            Found = false;
            Process = false;
            if (lEmpName.Text != "")
            {
                strEmpCode = lEmpName.Text.Split(Convert.ToChar('-'));
                // Split always returns at least one element, so the length check passes. Text with
                // no hyphen throws on index 1 and goes to the catch below.
                if (strEmpCode.Length > 0) mEmpCode = Convert.ToInt32(strEmpCode[1]);
            }
            obj = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = ((CheckBox)(GridView1.Rows[i].FindControl("chkDayLock")));
                ddl1 = ((DropDownList)(GridView1.Rows[i].FindControl("DropDownList1")));
                ddl2 = ((DropDownList)(GridView1.Rows[i].FindControl("DAType2")));
                // Skips rows where any of the three controls is missing, for example rows without
                // the template controls.
                if ((!Information.IsNothing(chk)) & (!Information.IsNothing(ddl1)) & (!Information.IsNothing(ddl2)))
                    if (chk.Checked & chk.Enabled)
                    {
                        Found = true;
                        if ((ddl1.Text != "---" | ddl2.Text != "---"))
                        {
                            // Column 1 of the row holds the date text that is locked.
                            dt = Convert.ToDateTime(GridView1.Rows[i].Cells[1].Text);
                            if (obj.SetDailyAttenDayLock(mEmpCode, dt, 1)) Process = true;
                            else
                            {
                                Process = false;
                                break;
                            }
                        }
                    }
            }
            // Nothing checked: returns with no message. A checked row whose dropdowns are both
            // "---" leaves Process false, which also shows the error below.
            if (!Found)
            {
                return;
            }
            else
            {
                if (!Process)
                    Message.ShowError_UP(this.Page, "Day lock not set.", "Error");
            }
        }
        catch (Exception exc)
        {
            // The message is kept in session for the error page before the redirect.
            Session["ErrorMsg"] = exc.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnPopClose_Click(object sender, EventArgs e)
    {
        PnlPopUp.Visible = false;
    }

    /// <summary>
    /// Opens the day-detail popup for the selected GridView1 row. It fetches that date's details
    /// for the stored employee code and binds the in/out, leave and swipe tables to GridView2–4. It
    /// opens the modal through a startup script and shows the shift cut-off timing when one is
    /// returned. With no stored employee code, nothing happens.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SpineAttendance.DailyAttendance objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            PopUpErrLbl.Text = "";
            lblCutOffTiming.Text = "";
            if (hdnEmpCode.Value.Trim() != string.Empty)
            {
                DataSet ds = objAttendence.getDayDetails(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(GridView1.SelectedRow.Cells[1].Text), false);
                if (ds != null)
                    if (ds.Tables.Count > 0)
                    {
                        // Tables are looked up by name; a missing name gives null. A missing
                        // dtShiftCutOff makes the Rows access below throw, which the catch turns
                        // into an error-page redirect.
                        DataTable dtDailyInOut = ds.Tables["dtDailyInOut"];
                        DataTable dtLeave = ds.Tables["dtLeave"];
                        DataTable dtSwipe = ds.Tables["dtSwipe"];
                        DataTable dtShiftCutOff;
                        dtShiftCutOff = ds.Tables["dtShiftCutOff"];

                        GridView2.DataSource = dtDailyInOut; GridView2.DataBind();
                        GridView3.DataSource = dtLeave;
                        GridView3.DataBind();
                        GridView4.DataSource = dtSwipe;
                        GridView4.DataBind();
                        PnlPopUp.Visible = true;
                        // Calls the client ShowModal function after the partial postback so the
                        // popup actually opens.
                        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowModal()", true);
                        GridPopUpPanel.Visible = true;
                        TdPopErr.Visible = false;

                        if (dtShiftCutOff.Rows.Count > 0)
                        {
                            // Shows the first cut-off row's shift code and its in/out times in
                            // "dd-MMM-yy hh:mm tt" form, for example "05-Mar-24 09:00 AM".
                            lblCutOffTiming.Text = "Shift [" + Convert.ToString(dtShiftCutOff.Rows[0]["ShiftCode"])
                                + "] Time:  <b>" + Convert.ToDateTime(dtShiftCutOff.Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt")
                                + " - " + Convert.ToDateTime(dtShiftCutOff.Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + "</b> [As per CutOff Time]";
                        }

                    }
                    else
                    {
                        // The result had no tables: the grids are hidden and only the message is
                        // shown in the panel.
                        GridPopUpPanel.Visible = false;
                        PopUpErrLbl.Text = "No data found for the selected record.";
                        PnlPopUp.Visible = true;
                        TdPopErr.Visible = true;
                    }
                else
                {
                    GridPopUpPanel.Visible = false;
                    PopUpErrLbl.Text = "No data found for the selected record.";
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowModal()", true);
                    PnlPopUp.Visible = true;
                    TdPopErr.Visible = true;
                }
            }
        }
        catch (Exception exc)
        {
            // Any failure while loading the popup redirects to the error page.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
