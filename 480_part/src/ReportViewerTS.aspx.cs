/*
 * Builds and shows a one-week, employee-wise timesheet report in a local ReportViewer. On first
 * load with ReportType set to TSEmpWise, the page decodes a parameter list from the query string.
 * It loads the employee's timesheet hours and daily attendance and lays them into a table with one
 * row per timesheet line plus summary rows, and one column per day. Company display settings
 * decide which summary rows appear, and the report receives its column headers, employee details
 * and company logo as parameters. The back button returns to a page stored in a hidden field
 * during that first load, and the theme is applied in PreInit.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Microsoft.Reporting.WebForms;


using SpineCommon;

public partial class ReportViewerTS : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Each of these is created inside TSEmpWiseReport during the current request; none of them is
    /// read by the other handlers.
    /// </summary>
    SpineAttendance.TimeSheet objSheet = null;
    SpineAttendance.DailyAttendance objAtten = null;
    HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = null;
    BridaFen.EmpInfo objEmpInfo = null;
    BridaFen.Payslip objPayslip = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, so a "No Records found." message from the first load does not
        // remain after a postback.
        lblMsg.Text = "";
        if (IsPostBack == false)
        {
            // Stays hidden unless TSEmpWiseReport produces at least one table row.
            ReportViewer1.Visible = false;

            if (Request.QueryString["ReportType"] == "TSEmpWise")
            {
                TSEmpWiseReport();

                // Stored in a hidden field so btnBack_Click can still read it on a postback, when
                // this block does not run.
                hdnBackPage.Value = "TSReports.aspx";
            }
        }
    }

    private void TSEmpWiseReport()
    {
        try
        {
            ReportDataSource ultrareportmain = null;
            // The decoded Paralist is a flat '$'-separated list in which each name is followed by
            // its value, e.g. "mEmpCode$12$mTimeSheetId$3".
            string[] separator = new string[] { "$" };
            string[] strValues;
            // Filled by FillEmpSheet through ref and used later for the column headers and the
            // period text; the day loop instead starts from the mFromDt value taken from the
            // query.
            DateTime mFromDt = default(DateTime);
            DateTime mToDt = default(DateTime);
            int mNoofDays = 0;
            string mFilter = "";
            string mEmpCode = "";
            string mEmpName = "";
            string mEmpTCode = "";
            string mTimeSheetId = "";
            string mTimeSheetMastId = "";
            string mFromDate = "";
            string mToDate = "";
            string mActualWorHrs = "0";
            string mActualWorHrsNumeric = "0";
            string mDAType = "";
            string mLateHrs = "";
            string mOTHrs = "";
            string mInTime = "";
            string mOutTime = "";
            string mShiftCode = "";
            string mTimeSheetName = "";

            // Splitting keeps empty entries, so an empty value still sits right after its name and
            // the name/value pairing is not shifted.
            strValues = General.DecodeData(Request.QueryString["Paralist"]).Split(separator, StringSplitOptions.None);

            // Scans for each known name and takes the next element as its value; unknown names are
            // ignored, and a later duplicate overwrites an earlier one.
            for (int i = 0; i < strValues.Length; ++i)
            {
                if (strValues[i] == "mFilter")
                {
                    mFilter = strValues[i + 1];
                }
                else if (strValues[i] == "mEmpCode")
                {
                    mEmpCode = System.Convert.ToString(strValues[i + 1]);
                }
                else if (strValues[i] == "mEmpName")
                {
                    mEmpName = System.Convert.ToString(strValues[i + 1]);
                }
                else if (strValues[i] == "mEmpTCode")
                {
                    mEmpTCode = System.Convert.ToString(strValues[i + 1]);
                }
                else if (strValues[i] == "mTimeSheetId")
                {
                    mTimeSheetId = System.Convert.ToString(strValues[i + 1]);
                }
                else if (strValues[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = System.Convert.ToString(strValues[i + 1]);
                }
                else if (strValues[i] == "mFromDt")
                {
                    mFromDate = System.Convert.ToString(strValues[i + 1]);
                }
                else if (strValues[i] == "mToDt")
                {
                    mToDate = System.Convert.ToString(strValues[i + 1]);
                }
                else if (strValues[i] == "mTimeSheetName")
                {
                    mTimeSheetName = System.Convert.ToString(strValues[i + 1]);
                }
            }

            // Loaded here only to feed the Desig and Department parameters; Convert.ToInt32 throws
            // if mEmpCode is missing or not numeric, which sends the request to the error page
            // through the catch block.
            objEmpInfo = new BridaFen.EmpInfo(System.Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(System.Convert.ToInt32(mEmpCode));

            DataSet ReportDataSet = new DataSet();
            DataTable dtReport = new DataTable();

            // The report's dataset is one label column and seven day columns, all strings, so
            // summary rows can hold times and DA type text next to two-decimal numbers.
            dtReport.Columns.Add(new DataColumn("MasterName", typeof(string)));
            dtReport.Columns.Add(new DataColumn("WeekDay1", typeof(string)));
            dtReport.Columns.Add(new DataColumn("WeekDay2", typeof(string)));
            dtReport.Columns.Add(new DataColumn("WeekDay3", typeof(string)));
            dtReport.Columns.Add(new DataColumn("WeekDay4", typeof(string)));
            dtReport.Columns.Add(new DataColumn("WeekDay5", typeof(string)));
            dtReport.Columns.Add(new DataColumn("WeekDay6", typeof(string)));
            dtReport.Columns.Add(new DataColumn("WeekDay7", typeof(string)));

            ReportDataSet.Tables.Add(dtReport);

            objSheet = new SpineAttendance.TimeSheet();

            // Returns the employee's timesheet lines, whose WeekDayN columns hold hours per day,
            // and sets the period start, end and day count through the ref arguments.
            DataSet DsReport = objSheet.FillEmpSheet(System.Convert.ToInt32(mTimeSheetId), System.Convert.ToInt32(mTimeSheetMastId), System.Convert.ToInt32(mEmpCode), ref mFromDt, ref mToDt, ref mNoofDays, true, "", "");

            objAtten = new SpineAttendance.DailyAttendance(System.Convert.ToString(Session["Provider"]));
            // Attendance for the same employee over the query's date range; each day column below
            // is matched to a row by its dt column.
            DataSet DSAttend = objAtten.DailyAttendenceReport(System.Convert.ToInt32(mEmpCode), mFromDate, mToDate, "", false);

            DateTime mDt;
            // Date of the day column being filled; it moves forward one day at the end of every
            // loop pass, so column WeekDay i lines up with the i-th day from the start date.
            mDt = System.Convert.ToDateTime(mFromDate);

            if (DsReport != null)
            {
                if (DsReport.Tables.Count > 0)
                {
                    // Summary rows are built now but added only after the timesheet lines, and
                    // most of them only when the setup flags below allow it.
                    DataRow drTotal = ReportDataSet.Tables[0].NewRow();
                    drTotal[0] = "Total";

                    DataRow drWrkhrsWithOutHrs = ReportDataSet.Tables[0].NewRow();
                    drWrkhrsWithOutHrs[0] = "Actual Worked Hrs";

                    DataRow drActualWrkNumHrs = ReportDataSet.Tables[0].NewRow();
                    drActualWrkNumHrs[0] = "Actual Wrk Hrs Numeric";

                    DataRow drBalanceNumHrs = ReportDataSet.Tables[0].NewRow();
                    drBalanceNumHrs[0] = "Balance Hrs Numeric";

                    DataRow drDAType = ReportDataSet.Tables[0].NewRow();
                    drDAType[0] = "DA Type";

                    DataRow drLateHrs = ReportDataSet.Tables[0].NewRow();
                    drLateHrs[0] = "Late Hrs";

                    DataRow drOtHrs = ReportDataSet.Tables[0].NewRow();
                    drOtHrs[0] = "OT Hrs";

                    DataRow drInTime = ReportDataSet.Tables[0].NewRow();
                    drInTime[0] = "In Time";

                    DataRow drOutTime = ReportDataSet.Tables[0].NewRow();
                    drOutTime[0] = "Out Time";

                    DataRow drShiftCode = ReportDataSet.Tables[0].NewRow();
                    drShiftCode[0] = "Shift Code";

                    // One pass per day column: i runs from 1 to two less than the column count, so
                    // with nine columns it covers WeekDay1 to WeekDay7. Each pass needs a WeekDay
                    // i column in both tables.
                    for (int i = 1; i < DsReport.Tables[0].Columns.Count - 1; ++i)
                    {
                        // Reset on each pass so a day without attendance shows zero hours and
                        // blank text instead of the previous day's values.
                        mActualWorHrs = "0";
                        mActualWorHrsNumeric = "0";
                        mDAType = "";
                        mLateHrs = "";
                        mOTHrs = "";
                        mInTime = "";
                        mOutTime = "";
                        mShiftCode = "";

                        if (DSAttend != null)
                        {
                            if (DSAttend.Tables.Count > 0)
                            {
                                // The date goes between # delimiters as DataView filter syntax
                                // requires; only the first matching row is used.
                                DSAttend.Tables[0].DefaultView.RowFilter = "dt=#" + System.Convert.ToDateTime(mDt).ToShortDateString() + "#";
                                // Only current rows are counted once the date filter is applied.
                                DSAttend.Tables[0].DefaultView.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
                                if (DSAttend.Tables[0].DefaultView.Count > 0)
                                {
                                    // Val reads the leading number and gives 0 for empty or
                                    // non-numeric text, so this value always formats to two
                                    // decimals.
                                    mActualWorHrs = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(DSAttend.Tables[0].DefaultView[0]["TotHrs"])));
                                    // For example, a TotHrs of 7.30 becomes 7.50 here, because
                                    // GetTimetoNumeric reads the digits after the dot as minutes.
                                    mActualWorHrsNumeric = GetTimetoNumeric(mActualWorHrs);

                                    // Combines the two DA types, where "---" marks an empty one.
                                    // Equal values, including two "---", give that value; two
                                    // different real values give "A | B"; and a single real value
                                    // gives that value alone.
                                    if (DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString() == DSAttend.Tables[0].DefaultView[0]["UDAType2"].ToString())
                                    {
                                        mDAType = DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString();
                                    }
                                    else
                                    {
                                        if (DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString() != DSAttend.Tables[0].DefaultView[0]["UDAType2"].ToString() && DSAttend.Tables[0].DefaultView[0]["UDAType2"].ToString() != "---" && DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString() != "---")
                                        {
                                            mDAType = DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString() + " | " + DSAttend.Tables[0].DefaultView[0]["UDAType2"].ToString();
                                        }
                                        else
                                        {
                                            if (DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString() != "---" && DSAttend.Tables[0].DefaultView[0]["UDAType2"].ToString() == "---")
                                            {
                                                mDAType = DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString();
                                            }
                                            else
                                            {
                                                if (DSAttend.Tables[0].DefaultView[0]["UDAType1"].ToString() == "---" && DSAttend.Tables[0].DefaultView[0]["UDAType2"].ToString() != "---")
                                                {
                                                    mDAType = DSAttend.Tables[0].DefaultView[0]["UDAType2"].ToString();
                                                }
                                            }
                                        }
                                    }

                                    // Late and OT hours are formatted to two decimals as stored,
                                    // without the minutes conversion used for worked hours.
                                    mLateHrs = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(DSAttend.Tables[0].DefaultView[0]["LateHrs"].ToString()));
                                    mOTHrs = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(DSAttend.Tables[0].DefaultView[0]["OtHrs"].ToString()));

                                    // Times are left blank when missing, because
                                    // Convert.ToDateTime would throw on empty text.
                                    if (DSAttend.Tables[0].DefaultView[0]["InTime"].ToString() != "")
                                    {
                                        mInTime = System.Convert.ToDateTime(DSAttend.Tables[0].DefaultView[0]["InTime"].ToString()).ToShortTimeString();
                                    }
                                    if (DSAttend.Tables[0].DefaultView[0]["OutTime"].ToString() != "")
                                    {
                                        mOutTime = System.Convert.ToDateTime(DSAttend.Tables[0].DefaultView[0]["OutTime"].ToString()).ToShortTimeString();
                                    }
                                    mShiftCode = DSAttend.Tables[0].DefaultView[0]["ShiftCode"].ToString();
                                }
                                else
                                {
                                    // No attendance row for this day, so worked hours are zero and
                                    // the other rows stay blank.
                                    mActualWorHrs = "0.00";
                                    mActualWorHrsNumeric = "0.00";
                                }
                            }
                        }
                        mDt = mDt.AddDays(1);

                        // The Total row sums this day column over all timesheet lines; the sum is
                        // read through Val, so a null sum from an empty table gives 0.00.
                        drTotal["WeekDay" + i] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(DsReport.Tables[0].Compute("Sum(WeekDay" + i + ")", ""))));
                        drWrkhrsWithOutHrs["WeekDay" + i] = mActualWorHrs;
                        drActualWrkNumHrs["WeekDay" + i] = mActualWorHrsNumeric;
                        // Balance is numeric worked hours minus the timesheet total; for example,
                        // 7.50 worked against 8.00 booked gives -0.50.
                        drBalanceNumHrs["WeekDay" + i] = string.Format("{0:0.00}", (Microsoft.VisualBasic.Conversion.Val(mActualWorHrsNumeric ?? "") - Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drTotal["WeekDay" + i]))));
                        drDAType["WeekDay" + i] = mDAType;
                        drLateHrs["WeekDay" + i] = mLateHrs;
                        drOtHrs["WeekDay" + i] = mOTHrs;
                        drInTime["WeekDay" + i] = mInTime;
                        drOutTime["WeekDay" + i] = mOutTime;
                        drShiftCode["WeekDay" + i] = mShiftCode;


                    }

                    // Copies each timesheet line and reformats every day value to two decimals;
                    // empty or non-numeric cells become 0.00.
                    foreach (DataRow drReport in DsReport.Tables[0].Rows)
                    {
                        DataRow drNewTotal = ReportDataSet.Tables[0].NewRow();

                        drNewTotal["MasterName"] = System.Convert.ToString(drReport["MasterName"]);
                        drNewTotal["WeekDay1"] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drReport["WeekDay1"])));
                        drNewTotal["WeekDay2"] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drReport["WeekDay2"])));
                        drNewTotal["WeekDay3"] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drReport["WeekDay3"])));
                        drNewTotal["WeekDay4"] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drReport["WeekDay4"])));
                        drNewTotal["WeekDay5"] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drReport["WeekDay5"])));
                        drNewTotal["WeekDay6"] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drReport["WeekDay6"])));
                        drNewTotal["WeekDay7"] = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(System.Convert.ToString(drReport["WeekDay7"])));

                        ReportDataSet.Tables[0].Rows.Add(drNewTotal);
                    }

                    // The Total row goes directly after the lines, and the remaining summary rows
                    // follow in the fixed order below.
                    ReportDataSet.Tables[0].Rows.Add(drTotal);

                    objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(System.Convert.ToString(Session["Provider"]));
                    // Loads the company's timesheet display flags that are checked just below.
                    objPayslipUserSetUp.GetTimeSheetSett();

                    // The three worked-hours rows are shown unless this flag is exactly "Y"; each
                    // later summary row is shown only when its own flag is exactly "Y".
                    if (objPayslipUserSetUp.HideActualWrkHrsTS != "Y")
                    {
                        ReportDataSet.Tables[0].Rows.Add(drWrkhrsWithOutHrs);

                        ReportDataSet.Tables[0].Rows.Add(drActualWrkNumHrs);

                        ReportDataSet.Tables[0].Rows.Add(drBalanceNumHrs);
                    }

                    if (objPayslipUserSetUp.ShowDAType == "Y")
                    {
                        ReportDataSet.Tables[0].Rows.Add(drDAType);
                    }

                    if (objPayslipUserSetUp.ShowLateHrs == "Y")
                    {
                        ReportDataSet.Tables[0].Rows.Add(drLateHrs);
                    }

                    if (objPayslipUserSetUp.ShowOTHrs == "Y")
                    {
                        ReportDataSet.Tables[0].Rows.Add(drOtHrs);
                    }

                    if (objPayslipUserSetUp.ShowInTime == "Y")
                    {
                        ReportDataSet.Tables[0].Rows.Add(drInTime);
                    }

                    if (objPayslipUserSetUp.ShowOutTime == "Y")
                    {
                        ReportDataSet.Tables[0].Rows.Add(drOutTime);
                    }

                    if (objPayslipUserSetUp.ShowShiftID == "Y")
                    {
                        ReportDataSet.Tables[0].Rows.Add(drShiftCode);
                    }
                }
            }

            // The data source name below must match the dataset name declared in this RDLC file,
            // or the report cannot bind the table.
            ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TSR/TSEmpWise.rdlc");

            ultrareportmain = new ReportDataSource("TSReports_TSEmpWiseReport", ReportDataSet.Tables[0]);

            // The table has rows only when the timesheet returned a table, since every row is
            // added inside that branch.
            if (ReportDataSet.Tables[0].Rows.Count > 0)
            {
                ReportViewer1.Visible = true;
                // Needed because the Logo1 parameter is an absolute URL rather than an embedded
                // image.
                ReportViewer1.LocalReport.EnableExternalImages = true;

                // Fifteen slots; the last one, the logo, is filled after the company info has been
                // loaded.
                ReportParameter[] report_DefaultPara = new ReportParameter[15];
                report_DefaultPara[0] = new ReportParameter("CompanyName", System.Convert.ToString(Session["CompanyName"]));
                // Header text is the formatted date plus the first three letters of the English
                // day name, such as "Mon"; for a period shorter than seven days, the later headers
                // get "hidden" once the date passes mToDt.
                report_DefaultPara[1] = new ReportParameter("WeekDay1", SpineCommon.GlobalFunctions.FormatDate(mFromDt) + " " + System.Convert.ToString(mFromDt.DayOfWeek).Substring(0, 3));
                report_DefaultPara[2] = new ReportParameter("WeekDay2", (mFromDt.AddDays(1)) <= mToDt ? SpineCommon.GlobalFunctions.FormatDate(mFromDt.AddDays(1)) + " " + System.Convert.ToString(mFromDt.AddDays(1).DayOfWeek).Substring(0, 3) : "hidden");
                report_DefaultPara[3] = new ReportParameter("WeekDay3", (mFromDt.AddDays(2)) <= mToDt ? SpineCommon.GlobalFunctions.FormatDate(mFromDt.AddDays(2)) + " " + System.Convert.ToString(mFromDt.AddDays(2).DayOfWeek).Substring(0, 3) : "hidden");
                report_DefaultPara[4] = new ReportParameter("WeekDay4", (mFromDt.AddDays(3)) <= mToDt ? SpineCommon.GlobalFunctions.FormatDate(mFromDt.AddDays(3)) + " " + System.Convert.ToString(mFromDt.AddDays(3).DayOfWeek).Substring(0, 3) : "hidden");
                report_DefaultPara[5] = new ReportParameter("WeekDay5", (mFromDt.AddDays(4)) <= mToDt ? SpineCommon.GlobalFunctions.FormatDate(mFromDt.AddDays(4)) + " " + System.Convert.ToString(mFromDt.AddDays(4).DayOfWeek).Substring(0, 3) : "hidden");
                report_DefaultPara[6] = new ReportParameter("WeekDay6", (mFromDt.AddDays(5)) <= mToDt ? SpineCommon.GlobalFunctions.FormatDate(mFromDt.AddDays(5)) + " " + System.Convert.ToString(mFromDt.AddDays(5).DayOfWeek).Substring(0, 3) : "hidden");
                report_DefaultPara[7] = new ReportParameter("WeekDay7", (mFromDt.AddDays(6)) <= mToDt ? SpineCommon.GlobalFunctions.FormatDate(mFromDt.AddDays(6)) + " " + System.Convert.ToString(mFromDt.AddDays(6).DayOfWeek).Substring(0, 3) : "hidden");
                report_DefaultPara[8] = new ReportParameter("EmpName", mEmpName);
                report_DefaultPara[9] = new ReportParameter("EmpTCode", mEmpTCode);
                report_DefaultPara[10] = new ReportParameter("Desig", System.Convert.ToString(objEmpInfo.DesigName ?? ""));
                report_DefaultPara[11] = new ReportParameter("Department", System.Convert.ToString(objEmpInfo.Dept ?? ""));
                report_DefaultPara[12] = new ReportParameter("TimeSheetName", mTimeSheetName);
                report_DefaultPara[13] = new ReportParameter("TimeSheetDate", SpineCommon.GlobalFunctions.FormatDate(mFromDt) + " to " + SpineCommon.GlobalFunctions.FormatDate(mToDt));

                // Reloaded to get CompId for the company lookup; Val here turns a non-numeric code
                // into 0 instead of throwing.
                objEmpInfo = new BridaFen.EmpInfo(System.Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mEmpCode ?? "")));

                objPayslip = new BridaFen.Payslip(System.Convert.ToString(Session["Provider"]));
                objPayslip.CompId = objEmpInfo.CompId;
                objPayslip.GetCompanyInfo();

                // Keeps only the scheme, host and port: the path is cut out, then everything from
                // '?' onward is dropped. A '?' is present because this method runs only when
                // ReportType is in the query string.
                string mUri = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));

                string mImagePath = GetImagePart(System.Convert.ToString(objPayslip.CompanyLogo1 ?? ""), mUri);

                // Falls back to the application's default logo when GetImagePart returns an empty
                // string because the company has no logo path set.
                report_DefaultPara[14] = new ReportParameter("Logo1", mImagePath != string.Empty ? mImagePath : (mUri + Request.ApplicationPath + "/Images/logo.jpg"));

                ReportViewer1.LocalReport.SetParameters(report_DefaultPara);
                // Clears any earlier sources so only this table is bound before the refresh.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(ultrareportmain);
                ReportViewer1.LocalReport.Refresh();
            }

            else
            {
                lblMsg.Text = "No Records found.";
            }


        }

        catch (Exception ex)
        {

            // Any failure, such as a bad number or date in the query, is stored for the error
            // page, and the redirect ends the response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Turns a stored logo path into a URL. It changes backslashes to slashes, collapses doubled
    /// slashes and takes the last segment as the file name, so "C:\Logos\acme.png" gives
    /// "acme.png". General.GetImagePath then builds the address under the CompanyLogo folder from
    /// the application base URL, and an empty input returns an empty string.
    /// </summary>
    private string GetImagePart(string FullImagePath, String mUri)
    {
        string[] ValueSplit;
        string mImagePath = string.Empty;

        if (FullImagePath != string.Empty)
        {
            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }
            if (FullImagePath.Contains("//"))
            {
                FullImagePath = FullImagePath.Replace("//", "/");
            }
            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }
            ValueSplit = FullImagePath.Split(new Char[] { '/' });
            if (ValueSplit.Length > 0)
            {
                mImagePath = General.GetImagePath("CompanyLogo", ValueSplit[ValueSplit.Length - 1] ?? "", mUri + Request.ApplicationPath + "/");
            }
            else
            {
                mImagePath = FullImagePath;
            }
        }
        return mImagePath;
    }

    /// <summary>
    /// Converts hours.minutes text to decimal hours. The part after the dot is treated as minutes,
    /// divided by 60 and scaled to two digits, with halves rounded away from zero, so "7.45" gives
    /// "7.75" and "7.20" gives "7.33". Any failure, such as a culture whose decimal separator is
    /// not '.', leaves no second part and returns "0.00".
    /// </summary>
    private string GetTimetoNumeric(string TimeValue)
    {
        try
        {
            string mReturnValue = "0";
            string mMinNumeric = "";
            string[] mTime;
            char[] strSeparator;
            char[] charSeparators = new char[] { '.' };
            // Normalizes the input to two decimals first, so the minutes part always has two
            // digits before it is split.
            TimeValue = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(TimeValue));

            strSeparator = charSeparators;
            mTime = TimeValue.Split(strSeparator, StringSplitOptions.RemoveEmptyEntries);

            mMinNumeric = string.Format("{0:00}", Math.Round(((Microsoft.VisualBasic.Conversion.Val(mTime[1] ?? "")) / 60) * 100, MidpointRounding.AwayFromZero));
            mReturnValue = System.Convert.ToString(Microsoft.VisualBasic.Conversion.Val(mTime[0] ?? "")) + "." + mMinNumeric;
            return mReturnValue;
        }
        catch (Exception ex)
        {
            return "0.00";
        }
    }

    /// <summary>
    /// A page theme can only be set in PreInit, before the page's controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Does nothing when no back page was stored, that is, when the page was opened with a
        // different ReportType.
        if (hdnBackPage.Value.Trim() != "")
        {
            Response.Redirect(hdnBackPage.Value);
        }
    }
}
