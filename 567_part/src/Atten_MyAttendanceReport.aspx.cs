/*
 * Shows one employee's daily attendance for a month or a date range, with a type summary, a
 * per-day detail popup and Excel or PDF export. GetSessionValues picks self-service mode or HOD/HR
 * mode, where the employee comes from HdnEmp. btnRefresh_Click turns a configurable report
 * template into column indexes and SQL field lists, fetches rows and summary, then binds
 * GridView1. Its RowDataBound and DataBound handlers read the Con_ indexes, dvAttenType and
 * hdnLatemarkCount set earlier in that request, so binding must follow that setup. Selecting a row
 * loads that day's swipes, leaves, swipe requests and short leaves into GridView2 to GridView5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.VisualBasic;
using System.Web.UI.HtmlControls;
using System.Drawing;
using SpineCommon;
using System.IO;
using System.Text;

public partial class Atten_MyAttendanceReport : System.Web.UI.Page
{
    #region "cSl_Emplogin"
    /// <summary>
    /// Cell positions in the short-leave grid GridView5. GridView5_RowDataBound uses them to hide,
    /// align and retitle its columns, so they must follow the column order of the dtShortLeave
    /// table returned by getDayDetails.
    /// </summary>
    const int cSLv_Empcode = 0;
    const int cSLv_App_Date = 1;
    const int cSLv_req_Date = 2;
    const int cSLv_ReqType = 3;
    const int cSLv_Minutes = 4;
    const int cSLv_FromTime = 5;
    const int cSLv_ToTime = 6;
    const int cSLv_Remark = 7;
    const int cSLv_Appstatus = 8;
    const int cSLv_ApprDate = 9;
    #endregion

    #region "Dailyinout"
    /// <summary>
    /// Cell positions of the daily in/out swipe columns. They match the literal indexes used in
    /// GridView2_RowDataBound and GridPopUp_RowDataBound: date 3, entry time 4, in/out flag 5, IP
    /// 6, machine 7, swipe date 8, entry date-time 9 and approver remark 10.
    /// </summary>
    const int ConIODt = 3;
    const int ConIOEntryTime = 4;
    const int ConIO = 5;
    const int ConIOSwipDt = 8;
    const int ConIOEntryDtTime = 9;
    const int ConIOMobAprRmk = 10;
    const int ConIOemp_code = 0;
    const int ConIOemp_name = 1;
    const int ConIOemp_t_code = 2;
    const int ConIOUserIPAdd = 6;
    const int ConIOUserMacName = 7;
    #endregion

    #region "LeaveApplication"
    //Constants for Leave Application Grid
    const int cLv_From_Date = 0;
    /// <summary>
    /// Cell positions of the leave grid GridView3. GridView3_RowDataBound uses the same numbers as
    /// literals: it hides 5, 7 and 9 and reads the two half-type codes from 6 and 7.
    /// </summary>
    const int cLv_To_Date = 1;
    const int cLv_App_Days = 2;
    const int cLv_Remarks = 3;
    const int cLv_appstatus = 4;
    const int cLv_TransNo = 5;
    const int cLv_halftype1 = 6;
    const int cLv_halftype2 = 7;
    const int cLv_LeaveType = 8;
    const int cLv_adminfeedback = 9;
    #endregion

    #region "Swipe"
    /// <summary>
    /// Cell positions of the swipe-request grid GridView4. Only the last three are referenced by
    /// name; the rest match the literal indexes in GridView4_RowDataBound, where the mode in cell 3
    /// decides whether the in time (4), the out time (5) or both are shown.
    /// </summary>
    const int cSw_TransNo = 0;
    const int cSw_Emp_code = 1;
    const int cSw_FromDate = 2;
    const int cSw_InOutMode = 3;
    const int cSw_InTime = 4;
    const int cSw_OutTime = 5;
    const int cSw_Remark = 6;
    const int cSw_Appr_Date = 7;
    const int cSw_AppFlag = 8;
    const int cSw_IsEditable = 9;
    const int cSw_appr_remark = 10;
    const int cSw_ReqType = 11;
    const int cSw_SwipeReqCategoryId = 12;
    const int cSw_SwipeReqCategoryName = 13;
    #endregion

    /// <summary>
    /// Per-type counts for the selected period from AttenMusterMonthlySummury. btnRefresh_Click
    /// sums its mCount column for the Portion footer and passes it to FillSummary for the legend
    /// cards.
    /// </summary>
    private DataSet dsSummery = new DataSet();
    private DataSet dsAttenType = new DataSet();
    /// <summary>
    /// Filtered view over the attendance-type table. btnRefresh_Click attaches the table before
    /// DataBind, and GridView1_RowDataBound sets RowFilter on it per row to find a type's colour
    /// and SpineType. The page object is rebuilt on every request, so the view is only populated
    /// during a refresh.
    /// </summary>
    private DataView dvAttenType = new DataView();
    /// <summary>
    /// Start and end of the reporting period, written by Page_Load, IsValidDates, btnRefresh_Click
    /// and GridView1_RowDataBound. btnRefresh_Click copies them before binding because the row
    /// handler overwrites them with the calendar month from the dropdowns.
    /// </summary>
    private DateTime mFromDate = default(DateTime);
    private DateTime mToDate = default(DateTime);
    private DataSet dsDayLock = new DataSet();    
    private string tempMonth = String.Empty;

    /// <summary>
    /// Grid cell indexes. Con_dt and Con_day are fixed. The rest are filled by btnRefresh_Click
    /// from the template's FieldName rows, each as the template row position plus one, except
    /// Portion. A field absent from the template leaves its index at 0.
    /// </summary>
    int Con_dt = 1;
    int Con_day = 2;
    int Con_SftCode = 0;
    int Con_SftInTm = 0;
    int Con_SftOutTm = 0;
    int Con_InTm = 0;
    int Con_OutTm = 0;
    /// <summary>
    /// These are static, so they are shared by every request and user of this page in the
    /// application domain. btnRefresh_Click copies the UDAType1 and UDAType2 cell indexes here.
    /// </summary>
    static int UDTyp1 = 0;
    static int UdTyp2 = 0;
    int Con_UDtyp1 = 0;
    int Con_UDtyp2 = 0;
    int Con_portion = 0;
    int Con_LateMark = 0;

    /// <summary>
    /// Set by btnExportToPDF_Click during the postback. Render reads it later in the same request
    /// and then produces a PDF instead of the normal page output.
    /// </summary>
    bool ConvertToPDF = false;

    /// <summary>
    /// Page-level service objects. Page_Load and FillAttendanceYear assign objAtten, while
    /// btnRefresh_Click and several handlers declare a local variable of the same name that hides
    /// this field.
    /// </summary>
    private SpineAttendance.DailyAttendance objAtten = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";

        // Setup runs only on the first request. Postbacks keep control state and rely on the event
        // handlers to refresh the grid.
        if (!Page.IsPostBack)
        {
            // The heading comes from the menu title looked up by the mnusr query value. Render
            // later checks this text for Manager or HR to name the PDF file.
            lblHeading.Text = SpineCommon.General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();

            // A zero result from ValidatePageAccess ends processing with nothing loaded.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                DataSet dsBalance = new DataSet();

                try
                {
                    // This must run first: it fills hdnCallFrom and, in self-service mode,
                    // hdnEmpCode, which the mode checks and FillAttendanceYear below depend on.
                    GetSessionValues();

                    AddMonths(drpFromMonth);

                    objAtten = new SpineAttendance.DailyAttendance(Session["Provider"].ToString());
                    objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    // Loads the attendance settings. CaptureTemp selects which report template is
                    // read, and MyAttenDateRange switches between date-range and month/year
                    // selection.
                    objUserSetUp.GetAttenSett();

                    hdnCaptureTemp.Value = Convert.ToString(objUserSetUp.CaptureTemp ?? "");

                    pnlDateRange.Visible = false;
                    pnlMnthYear.Visible = false;
                    hdnMyAttenDateRange.Value = Convert.ToString(objUserSetUp.MyAttenDateRange ?? "");
                    // Date-range mode applies only when the setting is Y and the page was not
                    // opened for HOD or HR; those callers always use month and year.
                    if (Convert.ToString(hdnMyAttenDateRange.Value ?? "") == "Y" && hdnCallFrom.Value != "HOD" && hdnCallFrom.Value != "HR")
                    {
                        pnlDateRange.Visible = true;

                        // get dates from cookie, if cookie not present, get FromDate and ToDate
                        HttpCookie cookie = Request.Cookies["MyAttenDate"];
                        // Without the MyAttenDate cookie, the processing period of the current
                        // month is looked up, and both text boxes default to today in dd-MMM-yy
                        // form only when either returned date is DateTime.MinValue. With the
                        // cookie, the dates last saved by SaveDatesInCookie are restored.
                        if (cookie == null)
                        {
                            HRLeave.DailyAtten objDailyAttenNew = new HRLeave.DailyAtten(Session["Provider"].ToString());
                            objDailyAttenNew.GetProcessMonthDate(DateTime.Today.Month, DateTime.Today.Year, ref mFromDate, ref mToDate);

                            if (mFromDate == DateTime.MinValue || mToDate == DateTime.MinValue)
                            {
                                txtFromDate.Text = DateTime.Today.ToString("dd-MMM-yy");
                                txtToDate.Text = DateTime.Today.ToString("dd-MMM-yy");
                            }
                        }
                        else
                        {
                            txtFromDate.Text = cookie.Values["MyAttenDate_F"];
                            txtToDate.Text = cookie.Values["MyAttenDate_T"];
                        }
                    }
                    else
                    {
                        pnlMnthYear.Visible = true;
                    }


                    // The same template is read again in btnRefresh_Click and GridView1_DataBound;
                    // here it only gates the page. A null result or an empty first table disables
                    // Refresh, shows an error and stops setup, so the grid is never bound.
                    dsBalance = objAtten.GetDailyAttenRptSetupDataForRept((byte)0, Convert.ToString(hdnCaptureTemp.Value ?? ""));
                    if (dsBalance != null)
                    {
                        if (dsBalance.Tables[0].Rows.Count < 1)
                        {
                            btnRefresh.Enabled = false;
                            Message.ShowError_UP(this, "My Attendance report template is not configured. Contact your website administrator.", "Error");
                            return;
                        }
                        else
                        {
                            btnRefresh.Enabled = true;
                        }
                    }
                    else
                    {
                        btnRefresh.Enabled = false;
                        Message.ShowError_UP(this, "My Attendance report template is not configured. Contact your website administrator.", "Error");
                        return;
                    }

                    lblMsg.Text = "";
                    // Selects the month by its two-digit value, which matches the values AddMonths
                    // gives the items.
                    drpFromMonth.SelectedValue = DateTime.Now.Date.ToString("MM");

                    // Only self-service mode binds the grid here. In HOD or HR mode the report
                    // waits until an employee is picked, and then HdnEmp_ValueChanged runs the
                    // same steps.
                    if (hdnCallFrom.Value != "HOD" && hdnCallFrom.Value != "HR")
                    {
                        FillAttendanceYear();
                        drpFromYear.SelectedValue = DateTime.Now.Year.ToString();
                        // Called with null arguments; btnRefresh_Click does not use sender or e.
                        btnRefresh_Click(null, null);
                        FillColourDAtype();

                        lEmpName.Text = Convert.ToString(Session["EmpName"]);
                        lblEmpCode.Text = Convert.ToString(Session["EmpTCode"]);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during setup stores the exception in GlobalFunctions.gException
                    // and sends the user to the error page.
                    GlobalFunctions.gException = ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                finally
                {

                }
            }
            else
            {
                return;
            }

        }
    }

    /// <summary>
    /// Rebuilds the whole report. It resolves the period, derives grid column indexes and SQL field
    /// lists from the report template, fetches detail rows, summary and day locks, binds GridView1
    /// and renders the legend. Every other trigger goes through here: month, year, date boxes,
    /// archive box, employee pick, paging and export.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // This local variable hides the objAtten field for the rest of the method.
        SpineAttendance.DailyAttendance objAtten = null;
        string Fields = "";
        string FieldsCon = "";
        // Reset before binding because GridView1_RowDataBound adds each row's LateMark value to
        // it, and FillSummary reads the total afterwards.
        hdnLatemarkCount.Value = "0";

        DataSet dsCaptionReport = new DataSet();
        DataSet dsAtten = new DataSet();
        DataTable dsForAtten = new DataTable();
        DataTable dsForAttenTlbl = new DataTable();
        DataSet dsOTApprove = new DataSet();

        try
        {
            // ViewState keeps the chosen employee across postbacks. It is set by GetSessionValues
            // or HdnEmp_ValueChanged.
            if (ViewState["EmpCode"] != null)
            {
                hdnEmpCode.Value = Convert.ToString(ViewState["EmpCode"]);
            }

            // Month mode needs a year, and an empty year list means FillAttendanceYear found no
            // attendance years. The second check applies the same rule to HOD and HR callers even
            // when the date-range setting is Y, because they always use month mode.
            if (drpFromYear.SelectedValue == "" && Convert.ToString(hdnMyAttenDateRange.Value ?? "") != "Y")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            if (drpFromYear.SelectedValue == "" && (hdnCallFrom.Value == "HOD" || hdnCallFrom.Value == "HR"))
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }

            int nDays = 0; // number of days in a given month
            HRLeave.DailyAtten objDailyAtten = new HRLeave.DailyAtten(Session["Provider"].ToString());

            if (Convert.ToString(hdnMyAttenDateRange.Value ?? "") == "Y" && hdnCallFrom.Value != "HOD" && hdnCallFrom.Value != "HR")
            {
                Literal1.Visible = true;
                if (!IsValidDates())
                {
                    Literal1.Visible = false;
                    return;
                }
            }
            else
            {
                // Builds the first day as MM/01/yyyy from the dropdown values, and the last date
                // comes from GetLastDateOfMonth. Convert.ToDateTime parses with the current
                // culture, so this string depends on month-first parsing.
                mFromDate = Convert.ToDateTime(drpFromMonth.SelectedValue + "/01/" + drpFromYear.SelectedValue);
                mToDate = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(drpFromMonth.SelectedValue), Convert.ToInt32(drpFromYear.SelectedValue));
                nDays = System.DateTime.DaysInMonth(Convert.ToInt32(drpFromYear.SelectedValue), Convert.ToInt32(drpFromMonth.SelectedValue));
            }

            objAtten = new SpineAttendance.DailyAttendance(Session["Provider"].ToString());
            dsCaptionReport = objAtten.GetDailyAttenRptSetupDataForRept((byte)0, Convert.ToString(hdnCaptureTemp.Value ?? ""));

            // Maps template field names to grid cell indexes, using the template row position plus
            // one. This matches GridView1_DataBound, where header cell k takes its title from
            // template row k-1. Portion is stored without the +1 because the next loop compares it
            // with template row numbers, not with cells.
            for (int j = 0; j < dsCaptionReport.Tables[0].Rows.Count; j++)
            {
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "ShiftCode")
                {
                    Con_SftCode = j + 1;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "ShiftInTime")
                {
                    Con_SftInTm = j + 1;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "ShiftOutTime")
                {
                    Con_SftOutTm = j + 1;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "InTime")
                {
                    Con_InTm = j + 1;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "OutTime")
                {
                    Con_OutTm = j + 1;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "UDAType1")
                {
                    Con_UDtyp1 = j + 1;
                    UDTyp1 = Con_UDtyp1;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "UDAType2")
                {
                    Con_UDtyp2 = j + 1;
                    UdTyp2 = Con_UDtyp2;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "Portion")
                {
                    Con_portion = j;
                }
                if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "LateMark")
                {
                    Con_LateMark = j + 1;
                }
            }

            // Builds two DataTables with one column per template field. For fields after Portion
            // it also builds the SQL select list Fields and its placeholder FieldsCon, each piece
            // starting with a comma. Example: template rows Dt, Day, Portion, TotHrs, LateMark
            // give Fields ,TotHrs,DailyAtten.LateMark and FieldsCon ,null as TotHrs,0 as LateMark.
            // If Portion is absent, Con_portion is 0 and the fields start at row 1.
            for (int j = 0; j < dsCaptionReport.Tables[0].Rows.Count; j++)
            {
                dsForAtten.Columns.Add(Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]));
                dsForAttenTlbl.Columns.Add(Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]));

                if (j >= (Con_portion + 1))
                {
                    if (j == (Con_portion + 1))
                    {
                        // The OT approval fields are qualified with the Shifts table name and
                        // LateMark with DailyAtten; all other names go in unqualified.
                        if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "InOTApprov" || Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "OutOTApprov")
                        {
                            Fields = ",Shifts." + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";
                        }
                        else if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "LateMark")
                        {
                            Fields = ",DailyAtten." + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";
                        }
                        else
                            Fields = "," + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";

                        // The first extra field always gets null in the placeholder list.
                        FieldsCon = ",null as " + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";
                    }
                    else
                    {
                        if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "InOTApprov" || Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "OutOTApprov")
                        {
                            Fields = Fields + ", Shifts." + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";
                        }
                        else if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) == "LateMark")
                        {
                            Fields = Fields + ",DailyAtten." + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";
                        }
                        else
                            Fields = Fields + "," + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";

                        // Later placeholders are null for the approval and Remarks fields and 0
                        // for every other field, which keeps the column count and names equal to
                        // Fields.
                        if (Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["Fieldname"]) == "InOTApprov" || Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["Fieldname"]) == "OutOTApprov" || Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["Fieldname"]) == "OutTimeApprov" || Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["Fieldname"]) == "InTimeApprov" || Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["Fieldname"]) == "Remarks" )
                            FieldsCon = FieldsCon + ",null as " + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";
                        else
                            FieldsCon = FieldsCon + ",0 as " + Convert.ToString(dsCaptionReport.Tables[0].Rows[j]["FieldName"]) + "";
                    }
                }
            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();

            // In month mode the calendar-month dates are replaced by the processing period for
            // that month, which GetProcessMonthDate writes back through the ref arguments.
            if (Convert.ToString(hdnMyAttenDateRange.Value ?? "") != "Y" || (hdnCallFrom.Value == "HOD" || hdnCallFrom.Value == "HR"))
                objDailyAtten.GetProcessMonthDate(Convert.ToInt32(drpFromMonth.SelectedValue), Convert.ToInt32(drpFromYear.SelectedValue), ref mFromDate, ref mToDate);

            // Copies taken before DataBind, because GridView1_RowDataBound resets mFromDate and
            // mToDate to the calendar month. The day-lock query below uses these copies.
            DateTime mFrmDt = mFromDate;
            DateTime mToDt = mToDate;

            // Stored in a hidden field so GridView2_RowDataBound can hide the IP and machine
            // columns when the detail popup is bound on a later postback.
            hdnHideIPAddrAndMachName.Value = objUserSetUp.HideIPAddrAndMachName;
            // Fetches the detail rows for the employee and period; the archive check box selects
            // archived data.
            dsAtten = objAtten.DailyAttendenceReportNew(Convert.ToInt32(hdnEmpCode.Value), mFromDate.ToString(), Fields, mToDate.ToString(), objUserSetUp.ShowOnlyLookRecords, FieldsCon, chkGetReportFromArchiveData.Checked);

            if (dsAtten != null)
            {
                if (dsAtten.Tables.Count > 0)
                {
                    // ImportRow matches columns by name, so only the template's fields are copied
                    // into the table that GridView1 displays, in template order.
                    foreach (DataRow drRow in dsAtten.Tables[0].Rows)
                    {
                        dsForAttenTlbl.ImportRow(drRow);
                    }
                    GridView1.DataSource = dsForAttenTlbl;
                }
            }

            dsSummery = objDailyAtten.AttenMusterMonthlySummury(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(mFromDate), Convert.ToDateTime(mToDate), objUserSetUp.ShowOnlyLookRecords, "", chkGetReportFromArchiveData.Checked);

            if (dsSummery != null)
            {
                if (dsSummery.Tables.Count > 0)
                {
                    // Total of all mCount values, shown in the Portion footer. Compute returns
                    // DBNull when there are no rows, which converts to an empty string and then to
                    // 0 through Conversion.Val, giving 0.00.
                    hdnPortionTotal.Value = String.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsSummery.Tables[0].Compute("SUM(mCount)", ""))));
                }
            }

            // The type table must be attached to dvAttenType before DataBind, since RowDataBound
            // filters it for every row.
            dsAttenType = objAtten.FillAttenType(false);

            if (dsAttenType != null)
            {
                dvAttenType.Table = dsAttenType.Tables[0];
            }


            // Binding fires GridView1_RowDataBound once per row and then GridView1_DataBound,
            // which fills header titles and footer totals.
            GridView1.DataBind();

            if (dsAtten != null)
            {
                if (dsAtten.Tables.Count > 0)
                {
                    // Sets each row's LnkDate link to its date in dd-MMM-yy form. Grid row i is
                    // paired with table row i, so both must keep the same order and count.
                    int i = 0;
                    foreach (DataRow dr11 in dsForAttenTlbl.Rows)
                    {
                        LinkButton l1 = new LinkButton();
                        l1 = (LinkButton)GridView1.Rows[i].FindControl("LnkDate");
                        l1.Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(dr11["Dt"]));
                        i = i + 1;
                    }
                }
            }

            // Dates returned here are locked days: the matching grid row loses the
            // SpineSelectorRowstyle class and turns light grey. The date cell, already formatted
            // with FormatDate style 6 by RowDataBound, is compared with the lock date in the same
            // style, and break stops at the first matching row.
            dsDayLock = objAtten.GetDailyAttendenceDayLockData(Convert.ToInt32(hdnEmpCode.Value), mFrmDt.ToString(), mToDt.ToString(), chkGetReportFromArchiveData.Checked);
            if (dsDayLock != null)
            {
                if (dsDayLock.Tables.Count > 0)
                {
                    foreach (DataRow dr1 in dsDayLock.Tables[0].Rows)
                    {
                        foreach (GridViewRow gr in GridView1.Rows)
                        {
                            if (gr.Cells[Con_dt].Text == GlobalFunctions.FormatDate(Convert.ToDateTime(dr1["Dt"]), 6))
                            {
                                gr.CssClass = gr.CssClass.Replace("SpineSelectorRowstyle", string.Empty);
                                gr.BackColor = Color.LightGray;
                                break;
                            }
                        }
                    }
                }
            }

            // Renders the legend after binding so the late-mark total collected during
            // RowDataBound is available.
            FillSummary(dsSummery, ref Literal1);
            if (Convert.ToString(hdnMyAttenDateRange.Value ?? "") == "Y" && hdnCallFrom.Value != "HOD" && hdnCallFrom.Value != "HR")
            {
                // Only a successful date-range refresh saves the dates, so the next visit reopens
                // with them.
                SaveDatesInCookie();
            }


        }
        catch (Exception ex)
        {
            // Passing true to Response.Redirect ends the response after the exception has been
            // stored.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }
    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme must be set in PreInit; ASP.NET does not accept theme changes later in the
        // page life cycle.
        this.Page.Theme = SpineCommon.General.LoadTheme();
    }
    /// <summary>
    /// Refills a drop-down with the twelve months, valued 01 to 12. btnRefresh_Click and
    /// GridView1_RowDataBound build dates from these two-digit values.
    /// </summary>
    private void AddMonths(DropDownList dp)
    {
        ListItem li1 = new ListItem("January", "01");
        ListItem li2 = new ListItem("February", "02");
        ListItem li3 = new ListItem("March", "03");
        ListItem li4 = new ListItem("April", "04");
        ListItem li5 = new ListItem("May", "05");
        ListItem li6 = new ListItem("June", "06");
        ListItem li7 = new ListItem("July", "07");
        ListItem li8 = new ListItem("August", "08");
        ListItem li9 = new ListItem("September", "09");
        ListItem li10 = new ListItem("October", "10");
        ListItem li11 = new ListItem("November", "11");
        ListItem li12 = new ListItem("December", "12");

        // Clearing first keeps repeated calls from duplicating the months.
        dp.Items.Clear();

        dp.Items.Add(li1);
        dp.Items.Add(li2);
        dp.Items.Add(li3);
        dp.Items.Add(li4);
        dp.Items.Add(li5);
        dp.Items.Add(li6);
        dp.Items.Add(li7);
        dp.Items.Add(li8);
        dp.Items.Add(li9);
        dp.Items.Add(li10);
        dp.Items.Add(li11);
        dp.Items.Add(li12);
        dp.Text = DateAndTime.MonthName(DateTime.Today.Month, false);

    }

    /// <summary>
    /// Builds an HTML legend table from the summary rows into Literal1, five entries per table row.
    /// Each entry is a read-only coloured input with the type description as tooltip, followed by
    /// the user type name and the count to two decimals. Rows whose mCount is zero are skipped and
    /// do not count toward the five.
    /// </summary>
    private void FillSummary(DataSet ds1)
    {
        int i = 0;
        int j = 0;
        StringBuilder stb = new StringBuilder();
        try
        {
            if (ds1 != null)
            {
                stb.Append("<table style='width: 100%; background-color: #E1E6F7'>");

                for (i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToDouble(ds1.Tables[0].Rows[i]["mCount"]) != 0)
                    {
                        if (j == 0)
                        {
                            stb.Append("<tr>");
                        }
                        j++;
                        // to show legends
                        stb.Append("<td style='width: 5%; text-align:center'>");
                        stb.Append("<input id='Text" + i + "' type='text' readonly='readonly'");
                        stb.Append(" title='");
                        stb.Append(ds1.Tables[0].Rows[i]["TypeDesc"].ToString());
                        stb.Append("'");
                        if (ds1.Tables[0].Rows[i]["ColourValue"].ToString() != "")
                        {
                            stb.Append("style='width: 30px; background-color:");
                            stb.Append(ds1.Tables[0].Rows[i]["ColourValue"]);
                            stb.Append("'");
                        }
                        stb.Append("style='width: 28px; height:28px; '");
                        stb.Append("/></td>");
                        // to show user designated name
                        stb.Append("<td style='width: 5%;margin:0px; text-align:left'>");
                        stb.Append(ds1.Tables[0].Rows[i]["UserAttenType"].ToString());
                        stb.Append("</td>");
                        // to show count
                        stb.Append("<td style='width: 6%; text-align:left'>");
                        stb.Append(Strings.Format(Conversion.Val(ds1.Tables[0].Rows[i]["mCount"].ToString()), "0.00"));
                        stb.Append("</td>");
                        // to show empty space
                        stb.Append("<td style='width: 4%; text-align:center'>");
                        stb.Append("&nbsp;</td>");
                        // After five entries the row is closed and the counter restarts. For
                        // example, eight non-zero types give one row of five and one row of three.
                        if (j == 5)
                        {
                            stb.Append("</tr>");
                            j = 0;
                        }

                    }

                }

                // Closes a row that was left open with fewer than five entries.
                if (Strings.Right(stb.ToString(), 5) != "</tr>")
                {
                    stb.Append("</tr>");
                }
                stb.Append("</table>");
            }

            // PassThrough writes the markup unencoded. With a null data set the literal is
            // cleared.
            Literal1.Text = stb.ToString();
            Literal1.Mode = LiteralMode.PassThrough;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        finally
        {
        }

    }

    /// <summary>
    /// Runs after GridView1 binds. With no rows it shows an info message and hides the legend.
    /// Otherwise it walks every header cell, totals into the footer the columns whose template row
    /// has ShowTotal 1, and retitles the headers with FieldTitle.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        double totalMinutes = 0;
        SpineAttendance.DailyAttendance objAtten = new SpineAttendance.DailyAttendance(Session["Provider"].ToString());

        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo_UP(this, "No details available", "Info");
            Literal1.Visible = false;
        }
        else
        {
            Literal1.Visible = true;
            lblMsg.Visible = false;
            lblMsg.Text = "";
            int j = 0;
            int i = 0;
            try
            {
                DataSet ds1 = new DataSet();
                ds1 = objAtten.GetDailyAttenRptSetupDataForRept((byte)0, Convert.ToString(hdnCaptureTemp.Value ?? ""));
                // p is the template row for cell j. It is not advanced at cell 1, the hidden date
                // cell, so cell 0 uses template row 0 and every cell k from 2 onward uses row k-1.
                int p = 0;
                for (j = 0; j < (GridView1.Rows[0].Cells.Count); j++)
                {
                    if (Convert.ToInt32(ds1.Tables[0].Rows[p]["ShowTotal"]) == 1)
                    {
                        for (i = 0; i < GridView1.Rows.Count; i++)
                        {
                            try
                            {
                                // The header cells still hold field names here, because this
                                // column's title is replaced only after its totals are done. Time
                                // columns are summed in minutes through ConvertToMinutes and
                                // written back as hours once the last row is reached.
                                if (GridView1.HeaderRow.Cells[j].Text == "TotHrs" | GridView1.HeaderRow.Cells[j].Text == "ExtraHrs" | GridView1.HeaderRow.Cells[j].Text == "LateHrs" | GridView1.HeaderRow.Cells[j].Text == "EarlyHrs" | GridView1.HeaderRow.Cells[j].Text == "OtHrs" | GridView1.HeaderRow.Cells[j].Text == "nOtHrs" | GridView1.HeaderRow.Cells[j].Text == "EffectiveHrs" | GridView1.HeaderRow.Cells[j].Text == "ActOtHrs" | GridView1.HeaderRow.Cells[j].Text == "EffectiveHrsOT" | GridView1.HeaderRow.Cells[j].Text == "EffectiveHrsShift" | GridView1.HeaderRow.Cells[j].Text == "CompMinHrs" | GridView1.HeaderRow.Cells[j].Text == "AT1" | GridView1.HeaderRow.Cells[j].Text == "AT2" | GridView1.HeaderRow.Cells[j].Text == "AT3" | GridView1.HeaderRow.Cells[j].Text == "AT4" | GridView1.HeaderRow.Cells[j].Text == "AT5" | GridView1.HeaderRow.Cells[j].Text == "AT6" | GridView1.HeaderRow.Cells[j].Text == "AT7" | GridView1.HeaderRow.Cells[j].Text == "AT8" | GridView1.HeaderRow.Cells[j].Text == "AT9" | GridView1.HeaderRow.Cells[j].Text == "AT10")
                                {
                                    totalMinutes += objAtten.ConvertToMinutes(Conversion.Val(GridView1.Rows[i].Cells[j].Text ?? ""));
                                    if (i == GridView1.Rows.Count - 1)
                                    {
                                        GridView1.FooterRow.Cells[j].Text = String.Format("{0:0.00}", objAtten.ConvertToHrs(Convert.ToInt32(totalMinutes)));
                                        totalMinutes = 0;
                                    }
                                }
                                else if (GridView1.HeaderRow.Cells[j].Text == "Portion")
                                {
                                    // Portion takes the total computed from the summary rather
                                    // than summing the grid cells.
                                    GridView1.FooterRow.Cells[j].Text = hdnPortionTotal.Value;
                                }
                                else
                                {
                                    // Other totalled columns add decimals row by row into the
                                    // footer, starting from the first row's value. A footer still
                                    // holding &nbsp; counts as zero. A cell that is not a number
                                    // throws, and the empty catch skips only that cell.
                                    if (i == 0) GridView1.FooterRow.Cells[j].Text = Convert.ToString(Convert.ToDecimal(GridView1.Rows[i].Cells[j].Text));
                                    else if (GridView1.FooterRow.Cells[j].Text != "&nbsp;") GridView1.FooterRow.Cells[j].Text = String.Format("{0:0.00}", Convert.ToDecimal(GridView1.FooterRow.Cells[j].Text) + Convert.ToDecimal(GridView1.Rows[i].Cells[j].Text));
                                    else GridView1.FooterRow.Cells[j].Text = String.Format("{0:0.00}", Convert.ToDecimal("0.00") + Convert.ToDecimal(GridView1.Rows[i].Cells[j].Text));
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        GridView1.FooterRow.Cells[j].HorizontalAlign = HorizontalAlign.Right;
                    }
                    // Cell 1 keeps its header text and does not advance p.
                    if (j != 1)
                    {
                        GridView1.HeaderRow.Cells[j].Text = Convert.ToString(ds1.Tables[0].Rows[p]["FieldTitle"]);
                        p++;
                    }
                }
            }
            catch (Exception ex)
            {

                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
            finally
            {

            }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging rebinds through a full refresh.
        btnRefresh_Click(sender, e);
    }
    /// <summary>
    /// Formats each GridView1 row using the Con_ indexes, dvAttenType and the date dropdowns set
    /// during the current btnRefresh_Click, so it only works when the grid is bound from there.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        SpineAttendance.DailyAttendance objAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        string Lookupstr = "";
        string[] AttenType = new string[0];
        // The UDAType1 cell is read before any formatting, for every row type including header and
        // footer. This raw type code is what the midnight checks below filter on.
        string Uer1 = e.Row.Cells[Con_UDtyp1].Text;
        

        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Cell 1 holds the bound date. It is hidden in header, data and footer rows alike
                // so the columns stay aligned, while LnkDate shows the date instead.
                e.Row.Cells[1].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                // Overwrites the period fields with the calendar month from the dropdowns on every
                // data row, in date-range mode too.
                mFromDate = Convert.ToDateTime(drpFromMonth.SelectedValue + "/01/" + drpFromYear.SelectedValue);
                mToDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(drpFromMonth.SelectedValue), Convert.ToInt32(drpFromYear.SelectedValue));

                // Formats the date with FormatDate style 6 so it matches the day-lock comparison
                // in btnRefresh_Click. The Day cell then gets the abbreviated weekday name, with
                // Sunday as the first day of the week.
                if (e.Row.Cells[Con_dt].Text != "nbsp;")
                {
                    e.Row.Cells[Con_dt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[Con_dt].Text, 6);
                }
                if (e.Row.Cells[Con_dt].Text != "")
                {
                    e.Row.Cells[Con_day].Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Convert.ToDateTime(e.Row.Cells[Con_dt].Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.Sunday);
                }

                // Shift times are formatted only when their field is in the template (index not
                // 0), and a time reading 12:00 AM is shown blank. The in, out and LateMark indexes
                // have no such check, so when those fields are absent their code runs on cell 0.
                if (Con_SftInTm != 0)
                {
                    e.Row.Cells[Con_SftInTm].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[Con_SftInTm].Text, 106);
                    if (Server.HtmlDecode(e.Row.Cells[Con_SftInTm].Text).Trim() == "12:00:00 AM" || Server.HtmlDecode(e.Row.Cells[Con_SftInTm].Text).Trim() == "12:00 AM")
                    {
                        e.Row.Cells[Con_SftInTm].Text = "";
                    }
                }
                if (Con_SftOutTm != 0)
                {
                    e.Row.Cells[Con_SftOutTm].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[Con_SftOutTm].Text, 106);
                    if (Server.HtmlDecode(e.Row.Cells[Con_SftOutTm].Text).Trim() == "12:00:00 AM" || Server.HtmlDecode(e.Row.Cells[Con_SftOutTm].Text).Trim() == "12:00 AM")
                    {
                        e.Row.Cells[Con_SftOutTm].Text = "";
                    }
                }
                e.Row.Cells[Con_InTm].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[Con_InTm].Text, 106);
                if (Server.HtmlDecode(e.Row.Cells[Con_InTm].Text).Trim() == "12:00:00 AM" || Server.HtmlDecode(e.Row.Cells[Con_InTm].Text).Trim() == "12:00 AM")
                {
                    // For a midnight in-time, the row's UDAType1 type is looked up. AttenType is
                    // an empty array, so Any returns false and the cell is blanked whether or not
                    // the type is found.
                    if (dvAttenType != null)
                    {
                        dvAttenType.RowFilter = "UserAttenType='" + Uer1 + "'";
                        dvAttenType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (dvAttenType.Count > 0)
                        {
                            if (!AttenType.Any(Convert.ToString(dvAttenType[0]["SpineType"]).Contains))
                            {
                                e.Row.Cells[Con_InTm].Text = "";
                            }
                        }
                        else
                        {
                            e.Row.Cells[Con_InTm].Text = "";
                        }
                    }
                }

                // Adds each positive LateMark value to the hidden running total read by
                // FillSummary. For example, rows with 1, 0 and 1 leave it at 2.
                if (Conversion.Val(e.Row.Cells[Con_LateMark].Text) > 0)
                {
                    hdnLatemarkCount.Value = Convert.ToString(Convert.ToDecimal(hdnLatemarkCount.Value) + Convert.ToDecimal(e.Row.Cells[Con_LateMark].Text));
                }

                e.Row.Cells[Con_OutTm].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[Con_OutTm].Text, 106);
                // The out-time check mirrors the in-time one, without the null test on
                // dvAttenType.
                if (Server.HtmlDecode(e.Row.Cells[Con_OutTm].Text).Trim() == "12:00:00 AM" || Server.HtmlDecode(e.Row.Cells[Con_OutTm].Text).Trim() == "12:00 AM")
                {
                        dvAttenType.RowFilter = "UserAttenType='" + Uer1 + "'";
                        dvAttenType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (dvAttenType.Count > 0)
                        {
                            if (!AttenType.Any(Convert.ToString(dvAttenType[0]["SpineType"]).Contains))
                            {
                                e.Row.Cells[Con_OutTm].Text = "";
                            }
                        }
                        else
                        {
                            e.Row.Cells[Con_OutTm].Text = "";
                        }
                    
                }

                e.Row.Cells[1].Visible = false;
                // For each cell, numeric text is right-aligned, and from cell 7 onward it is
                // rewritten with two decimals, so 8.5 becomes 8.50. Y and N become Yes and No
                // except in the shift-code and type columns, where letters are codes. An error in
                // one cell is ignored.
                for (int Col = 0; Col < e.Row.Cells.Count; Col++)
                {
                    Lookupstr = "";
                    try
                    {
                        decimal ni;
                        if ((decimal.TryParse(e.Row.Cells[Col].Text, out ni)))
                        {
                            if (Col > 6)
                            {
                                e.Row.Cells[Col].Text = String.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[Col].Text));
                            }
                            e.Row.Cells[Col].HorizontalAlign = HorizontalAlign.Right;
                        }

                        if (Col != Con_SftCode && Col != Con_UDtyp1 && Col != Con_UDtyp2)
                        {
                            if (e.Row.Cells[Col].Text == "N")
                            {
                                e.Row.Cells[Col].Text = "No";
                            }
                            if (e.Row.Cells[Col].Text == "Y")
                            {
                                e.Row.Cells[Col].Text = "Yes";
                            }
                        }
                    }
                    catch (Exception ex)
                    { }
                }

                // Prefixes each type cell with a coloured newLegend div when the type has a
                // colour, using TypeDesc as the tooltip. The UDAType2 cell gets the same treatment
                // below.
                if (dvAttenType != null)
                {
                    dvAttenType.RowFilter = "UserAttenType='" + e.Row.Cells[Con_UDtyp1].Text + "'";
                    dvAttenType.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dvAttenType.Count > 0)
                    {
                        if (dvAttenType[0]["ColourValue"].ToString() != "")
                        {
                            StringBuilder stb = new StringBuilder();
                            stb.Append("<div class='newLegend' style='background:");
                            stb.Append(Convert.ToString(dvAttenType[0]["ColourValue"]));
                            stb.Append("' title='"); stb.Append(Convert.ToString(dvAttenType[0]["TypeDesc"]));
                            stb.Append("'> </div>");
                            stb.Append(e.Row.Cells[Con_UDtyp1].Text);
                            e.Row.Cells[Con_UDtyp1].Text = stb.ToString();
                        }
                    }

                    dvAttenType.RowFilter = "UserAttenType='" + e.Row.Cells[Con_UDtyp2].Text + "'";
                    dvAttenType.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dvAttenType.Count > 0)
                    {
                        if (dvAttenType[0]["ColourValue"].ToString() != "")
                        {
                            StringBuilder stb = new StringBuilder();
                            stb.Append("<div class='newLegend' style='background:");
                            stb.Append(Convert.ToString(dvAttenType[0]["ColourValue"]));
                            stb.Append("' title='");
                            stb.Append(Convert.ToString(dvAttenType[0]["TypeDesc"]));
                            stb.Append("'> </div>");
                            stb.Append(e.Row.Cells[Con_UDtyp2].Text);
                            e.Row.Cells[Con_UDtyp2].Text = stb.ToString();
                        }
                    }
                }
            }

            // The footer hides cell 1 as well, so footer totals line up with the visible columns.
            if (e.Row.RowType == DataControlRowType.Footer)
            {
                e.Row.Cells[1].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        finally
        {
        }
    }

    /// <summary>
    /// Sums a grid column as minutes through ConvertToMinutes and returns the total converted back
    /// with ConvertToHrs. Cells such as &amp;nbsp; read as 0 through Conversion.Val.
    /// </summary>
    private double CalulateTotalTime(GridView dt, int ColIndex, SpineAttendance.DailyAttendance objAtten)
    {
        double totalMinutes = 0;

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            totalMinutes += objAtten.ConvertToMinutes(Conversion.Val(dt.Rows[i].Cells[ColIndex].Text ?? ""));
        }

        return objAtten.ConvertToHrs(Convert.ToInt32(totalMinutes));
    }

    /// <summary>
    /// Converts an hours.minutes string to minutes: 8.30 gives 8*60+30 = 510, and blank or
    /// &amp;nbsp; gives 0. Text without a decimal point has no h[1] and throws.
    /// </summary>
    private int TotalMins(string Hours)
    {
        string[] h;
        int t;
        if(Hours != "&nbsp;")
        {
            if(Hours != "")
            {
                h = Hours.Split('.');
                t = ((Convert.ToInt32(h[0]) * 60) + Convert.ToInt32(h[1]));
                return t;
            }
            else
                return 0;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Splits minutes into whole hours and the remainder and joins them with a dot, so 510 gives 8
    /// and 30, returned as 8.30. A remainder below 10 gives one digit: 485 returns 8.5, which
    /// TotalMins reads back as 485.
    /// </summary>
    private decimal TotalHours(int Mins)
    {
        int h1 = (Mins - (Mins % 60)) / 60;

        return Convert.ToDecimal(h1 + "." + (Mins - (h1 * 60)));

    }
    /// <summary>
    /// Opens the day-detail popup for the selected row. It highlights the row, loads that day's
    /// data with getDayDetails and binds four popup grids, each followed by its empty-message
    /// helper.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SpineAttendance.DailyAttendance objAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            PopUpErrLbl.Text = "";
            lblCutOffTiming.Text = "";

            GridView1.SelectedRow.CssClass = string.Join(" ", GridView1.SelectedRow.CssClass, "SpineSelectorRowstyle");

            DataSet ds = null;
            // The date is read from hidden cell 1, which keeps its text on the server even though
            // it is not rendered.
            ds = objAtten.getDayDetails(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(GridView1.SelectedRow.Cells[1].Text), chkGetReportFromArchiveData.Checked);

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    // Tables are picked by name, and a missing name gives null, so getDayDetails
                    // needs to return all five.
                    DataTable dtInOut, dtDailyAtten, dtSwipe, dtShiftCutOffTime, dtShortLeave;

                    dtInOut = ds.Tables["dtDailyInOut"];
                    dtDailyAtten = ds.Tables["dtLeave"];
                    dtSwipe = ds.Tables["dtSwipe"];
                    dtShiftCutOffTime = ds.Tables["dtShiftCutOff"];
                    dtShortLeave = ds.Tables["dtShortLeave"];

                    GridView2.DataSource = dtInOut;
                    GridView2.DataBind();
                    ShowGridView2Msg();

                    GridView3.DataSource = dtDailyAtten;
                    GridView3.DataBind();
                    ShowGridView3Msg();

                    GridView4.DataSource = dtSwipe;
                    GridView4.DataBind();
                    ShowGridView4Msg();

                    GridView5.DataSource = dtShortLeave;
                    GridView5.DataBind();
                    ShowGridView5Msg();

                    PnlPopUp.Visible = true;
                    GridPopUpPanel.Visible = true;
                    TdPopErr.Visible = false;
                    // Registers a call to the client function ShowModal so the popup opens when
                    // the page loads.
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowModal()", true);

                    // Shows the first cut-off row's shift code and its in and out times as
                    // dd-MMM-yy hh:mm tt.
                    if (dtShiftCutOffTime.Rows.Count > 0)
                    {
                        lblCutOffTiming.Text = "Shift [" + Convert.ToString(dtShiftCutOffTime.Rows[0]["ShiftCode"]) + "] Time:  <b>" + Convert.ToDateTime(dtShiftCutOffTime.Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt") + " - " + Convert.ToDateTime(dtShiftCutOffTime.Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + " </b> [As per CutOff Time]";
                    }

                }
                else
                {
                    // With a data set but no tables, the error panel is shown without registering
                    // ShowModal; the null branch below does register it.
                    GridPopUpPanel.Visible = false;
                    PopUpErrLbl.Text = "No data found for the selected record.";
                    PnlPopUp.Visible = true;
                    TdPopErr.Visible = true;
                }
            }
            else
            {
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowModal()", true);
                GridPopUpPanel.Visible = false;
                PopUpErrLbl.Text = "No data found for the selected record.";
                PnlPopUp.Visible = true;
                TdPopErr.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        finally
        {
        }
    }

    /// <summary>
    /// Formats in/out swipe rows the same way as GridView2_RowDataBound, but always hides IP
    /// address and machine name (cells 6 and 7) along with key cells 0 to 2. Blank or &amp;nbsp;
    /// cells are emptied first, so only filled cells go through Convert.ToDateTime.
    /// </summary>
    protected void GridPopUp_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;

                if (e.Row.Cells[3].Text == "" || e.Row.Cells[3].Text == "&nbsp;")
                {
                    e.Row.Cells[3].Text = "";
                }
                else
                {
                    e.Row.Cells[3].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[3].Text));
                }

                if (e.Row.Cells[4].Text == "" || e.Row.Cells[4].Text == "&nbsp;")
                {
                    e.Row.Cells[4].Text = "";
                }
                else
                {
                    e.Row.Cells[4].Text = String.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[4].Text));
                }

                if (e.Row.Cells[8].Text == "" || e.Row.Cells[8].Text == "&nbsp;")
                {
                    e.Row.Cells[8].Text = "";
                }
                else
                {
                    e.Row.Cells[8].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[8].Text));
                }

                if (e.Row.Cells[9].Text == "" || e.Row.Cells[9].Text == "&nbsp;")
                {
                    e.Row.Cells[9].Text = "";
                }
                else
                {
                    e.Row.Cells[9].Text = String.Format("{0:dd-MMM-yy hh:mm tt}", Convert.ToDateTime(e.Row.Cells[9].Text));
                }

                if (e.Row.Cells[5].Text == "I")
                {
                    e.Row.Cells[5].Text = "In";
                }
                else if (e.Row.Cells[5].Text == "O")
                {
                    e.Row.Cells[5].Text = "Out";
                }
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[3].Text = "Date";
                e.Row.Cells[4].Text = "Entry Time";
                e.Row.Cells[5].Text = "In/Out";
                e.Row.Cells[8].Text = "Swipe Date";
                e.Row.Cells[9].Text = "Entry Date Time";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        finally
        {
        }
    }
    protected void btnPopClose_Click(object sender, EventArgs e)
    {
        // Closes the popup on the server side; the main grid is left as it was.
        PnlPopUp.Visible = false;
        FillColourDAtype();
    }

    private void FillColourDAtype()
    {
    }

    /// <summary>
    /// Builds a legend table of coloured div boxes, user type names and counts, five entries per
    /// row, into the given literal.
    /// </summary>
    private void FillSummary_Old(DataSet ds1, ref Literal lit)
    {
        int i = 0;
        int j = 0;

        StringBuilder stb = new StringBuilder();


        if (ds1 != null)
        {
            if (ds1.Tables[0].Rows.Count > 0)
            {
                stb.Append("<table class='tbl-Legend' >");

                for (i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    if (j == 0)
                    {
                        stb.Append("<tr>");
                    }

                    // String.Format applies the 0.00 format only to numbers, so the count text is
                    // compared with plain 0 here. A count formatted as 0.00 is therefore not
                    // skipped.
                    if (ds1.Tables[0].Rows[i]["mCount"].ToString() != String.Format("{0:0.00}", "0"))
                    {
                        j++;

                        // to show legends
                        stb.Append("<td class='tdLegend-Box' >");
                        stb.Append("<div id='Texti'");
                        stb.Append(" title='");
                        stb.Append(ds1.Tables[0].Rows[i]["TypeDesc"].ToString());
                        stb.Append("'");
                        if (ds1.Tables[0].Rows[i]["ColourValue"].ToString() != "")
                        {
                            stb.Append(" class='inputLegend-Box' style='  background-color:");
                            stb.Append(ds1.Tables[0].Rows[i]["ColourValue"]);
                            stb.Append("'");
                        }
                        else
                        {
                            stb.Append(" class='inputLegend-Box-NoColor' ");
                        }
                        stb.Append("></div></td>");
                        // to show user designated name
                        stb.Append("<td class='tdLegend-Caption' >");
                        stb.Append(ds1.Tables[0].Rows[i]["UserAttenType"].ToString());
                        stb.Append("</td>");
                        // to show count
                        stb.Append("<td class='tdLegend-Count' >");
                        // mCount is passed in as a string, so the 0.00 format has no effect and
                        // the count appears exactly as returned.
                        stb.Append(String.Format("{0:0.00}", ds1.Tables[0].Rows[i]["mCount"].ToString()));
                        stb.Append("</td>");
                    }

                    if (j == 5)
                    {
                        stb.Append("</tr>");
                        j = 0;
                    }
                }

                if (!stb.ToString().EndsWith("</tr>"))
                {
                    stb.Append("</tr>");
                    stb.Append("</table> ");
                }
            }
        }

        lit.Text = stb.ToString();
        lit.Mode = LiteralMode.PassThrough;
    }

    /// <summary>
    /// Legend used by btnRefresh_Click. It writes one card per type with a non-zero count (colour
    /// box, type name, count), up to twelve per table row, plus a Late Mark card after the last
    /// summary row when hdnLatemarkCount is above zero. It must run after GridView1 is bound,
    /// because the late-mark total comes from RowDataBound.
    /// </summary>
    private void FillSummary(DataSet ds1, ref Literal lit)
    {
        int i = 0;
        int j = 0;

        StringBuilder stb = new StringBuilder();


        // A null data set or an empty first table leaves the literal empty.
        if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
        {
                stb.Append("<table class='tbl-Legend' >");

                for (i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    if (j == 0)
                    {
                        stb.Append("<tr>");
                    }

                    // As in FillSummary_Old, the formatted comparison value is plain 0, so only a
                    // count whose text is exactly 0 is skipped.
                    if (ds1.Tables[0].Rows[i]["mCount"].ToString() != String.Format("{0:0.00}", "0"))
                    {
                        j++;

                        stb.Append("<td>");

                        stb.Append("<div class='card mainBox'>");

                        stb.Append("<div class='upperBox'>");
                        stb.Append("<div class='colorLegend' style='background-color: ");
                        stb.Append(ds1.Tables[0].Rows[i]["ColourValue"]);
                        stb.Append("' ></div>");
                        stb.Append("<div class='captionLegend'>");
                        stb.Append(ds1.Tables[0].Rows[i]["UserAttenType"].ToString());
                        stb.Append("</div> </div>");
                        stb.Append("<div class='lowerBox card-body'>");
                        // The format has no effect on a string, so the count text appears as
                        // returned.
                        stb.Append(String.Format("{0:0.00}", ds1.Tables[0].Rows[i]["mCount"].ToString()));
                        stb.Append("</div>");

                        stb.Append("</td>");
                    }
                    // The Late Mark card is appended in the final loop pass, so it shares the last
                    // row. For example, three non-zero types and two late marks give four cards in
                    // one row.
                    if (i + 1 == ds1.Tables[0].Rows.Count)
                    {
                        if(Convert.ToDecimal(hdnLatemarkCount.Value) > 0)
                        {
                            stb.Append("<td>");

                            stb.Append("<div class='card mainBox' style='width: 84px;'>");

                            stb.Append("<div class='upperBox' style='text-align:center;'>");
                            stb.Append("Late Mark");
                            stb.Append("</div>");
                            stb.Append("<div class='lowerBox card-body'>");
                            stb.Append(String.Format("{0:0.00}", Convert.ToDecimal(hdnLatemarkCount.Value)));
                            stb.Append("</div>");

                            stb.Append("</div>");

                            stb.Append("</td>");
                        }
                        
                    }

                    // Twelve type cards close a row; the Late Mark card is not counted in j.
                    if (j == 12)
                    {
                        stb.Append("</tr>");
                        j = 0;
                    }
                }

                // Closes the last row if it was left open, then closes the table.
                if (!stb.ToString().EndsWith("</tr>"))
                {
                    stb.Append("</tr>");
                }
                stb.Append("</table>");
        }

        lit.Text = stb.ToString();
        lit.Mode = LiteralMode.PassThrough;
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Shows the no-data text under the in/out grid when binding produced no rows. ShowGridView3Msg
    /// to ShowGridView5Msg follow the same pattern for their own labels.
    /// </summary>
    public void ShowGridView2Msg()
    {
        if (GridView2.Rows.Count > 0)
        {
            lblDailyInOut.Text = string.Empty;
        }
        else
        {
            lblDailyInOut.Text = "No details available";
        }
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;

            if (e.Row.Cells[3].Text == "" || e.Row.Cells[3].Text == "&nbsp;")
            {
                e.Row.Cells[3].Text = "";
            }
            else
            {
                e.Row.Cells[3].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[3].Text));
            }

            if (e.Row.Cells[4].Text == "" || e.Row.Cells[4].Text == "&nbsp;")
            {
                e.Row.Cells[4].Text = "";
            }
            else
            {
                e.Row.Cells[4].Text = String.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[4].Text));
            }

            if (e.Row.Cells[8].Text == "" || e.Row.Cells[8].Text == "&nbsp;")
            {
                e.Row.Cells[8].Text = "";
            }
            else
            {
                e.Row.Cells[8].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[8].Text));
            }

            if (e.Row.Cells[9].Text == "" || e.Row.Cells[9].Text == "&nbsp;")
            {
                e.Row.Cells[9].Text = "";
            }
            else
            {
                e.Row.Cells[9].Text = String.Format("{0:dd-MMM-yy hh:mm tt}", Convert.ToDateTime(e.Row.Cells[9].Text));
            }

            if (e.Row.Cells[5].Text == "I")
            {
                e.Row.Cells[5].Text = "In";
            }
            else if (e.Row.Cells[5].Text == "O")
            {
                e.Row.Cells[5].Text = "Out";
            }

            // hdnHideIPAddrAndMachName, set during the refresh from the settings, hides the IP and
            // machine columns in both header and data rows so the columns stay aligned.
            if (hdnHideIPAddrAndMachName.Value == "Y")
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
            }
        }
        else
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Text = "Date";
                e.Row.Cells[4].Text = "Entry Time";
                e.Row.Cells[5].Text = "In/Out";
                e.Row.Cells[8].Text = "Swipe Date";
                e.Row.Cells[9].Text = "Entry Date Time";
                e.Row.Cells[6].Text = "IP Address";
                e.Row.Cells[7].Text = "Machine Name";
                e.Row.Cells[10].Text = "Approver Remark";

                if (hdnHideIPAddrAndMachName.Value == "Y")
                {
                    e.Row.Cells[6].Visible = false;
                    e.Row.Cells[7].Visible = false;
                }
            }
        }
    }
    protected void GridView3_DataBound(object sender, EventArgs e)
    {

    }
    public void ShowGridView3Msg()
    {
        if (GridView3.Rows.Count > 0)
        {
            lblLeave.Text = string.Empty;
        }
        else
        {
            lblLeave.Text = "No details available";
        }
    }

    /// <summary>
    /// Leave rows: hides the transaction number, second half-type and admin feedback cells, and
    /// labels the rest.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "From Date";
            e.Row.Cells[1].Text = "To Date";
            e.Row.Cells[2].Text = "Apply Days";
            e.Row.Cells[3].Text = "Remarks";
            e.Row.Cells[4].Text = "Status";
            e.Row.Cells[8].Text = "Leave Type";
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[6].Text = "Half Type";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[0].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[0].Text, 6);
            e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6);
            // F and S in cell 6 become First Half or Second Half, and an F in cell 7 appends First
            // Half, so S and F give Second Half First Half. HtmlDecode turns &nbsp; into a
            // non-breaking space, which Trim removes, so when both cells are empty the leave shows
            // Full Day.
            if (e.Row.Cells[6].Text == "F")
            {
                e.Row.Cells[6].Text = "First Half";
            }
            else if (e.Row.Cells[6].Text == "S")
            {
                e.Row.Cells[6].Text = "Second Half";
            }

            if (e.Row.Cells[7].Text == "F")
            {
                e.Row.Cells[6].Text += " First Half";
            }

            if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() == "" && Server.HtmlDecode(e.Row.Cells[7].Text).Trim() == "")
            {
                e.Row.Cells[6].Text = "Full Day";
            }
        }
    }

    protected void GridView4_DataBound(object sender, EventArgs e)
    {

    }
    public void ShowGridView4Msg()
    {
        if (GridView4.Rows.Count > 0)
        {
            lblSwipe.Text = string.Empty;
        }
        else
        {
            lblSwipe.Text = "No details available";
        }
    }

    /// <summary>
    /// Swipe request rows: hides the key, approval and category cells on both header and data rows
    /// so the columns line up.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "From Date";
            e.Row.Cells[3].Text = "Mode";
            e.Row.Cells[4].Text = "In time";
            e.Row.Cells[5].Text = "Out time";
            e.Row.Cells[6].Text = "Remark";
            e.Row.Cells[8].Text = "Status";
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[cSw_ReqType].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryId].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryName].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[cSw_ReqType].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryId].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryName].Visible = false;
            e.Row.Cells[2].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6);
            if (e.Row.Cells[3].Text == "I")
            {
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
                e.Row.Cells[5].Text = "";
                e.Row.Cells[3].Text = "In";
            }
            else if (e.Row.Cells[3].Text == "O")
            {
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[5].Text, 106);
                e.Row.Cells[4].Text = "";
                e.Row.Cells[3].Text = "Out";
            }
            else
            {
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[5].Text, 106);
                e.Row.Cells[3].Text = "Both";
            }
        }
    }

    /// <summary>
    /// Fires when an employee is picked in HOD or HR mode. The hidden value is split on hyphens
    /// with empty pieces dropped, and the second piece is the employee code, so Name-1234 gives
    /// 1234; a value with a single piece throws. It then reloads the years, selects the current
    /// year when listed, refreshes and shows the report.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Text = HdnEmp.Value;
        if (lEmpName.Text.Trim() != "")
        {
            string[] st;
            st = lEmpName.Text.Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            ViewState["EmpCode"] = Convert.ToString(st[1]);
            hdnEmpCode.Value = Convert.ToString(st[1]);

            BridaFen.EmpInfo objEmpInfo;
            FillAttendanceYear();
            if (drpFromYear.Items.FindByValue(System.DateTime.Now.Year.ToString()) != null)
            {
                drpFromYear.SelectedValue = DateTime.Now.Year.ToString();
            }
            btnRefresh_Click(null, null);
            FillColourDAtype();

            pnlReport.Visible = true;

            tdEmpCode.Visible = false;

            // When the page was opened with a CallFrom value, the employee's EmpTCode is loaded
            // through EmpInfo and shown.
            if (hdnCallFrom.Value != String.Empty)
            {
                tdEmpCode.Visible = true;
                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(Convert.ToInt32((hdnEmpCode.Value ?? "")));
                lblEmpCode.Text = Convert.ToString(objEmpInfo.EmpTCode ?? "");
            }
        }
        else
        {
            // An empty value hides the report.
            pnlReport.Visible = false;
            tdEmpCode.Visible = false;
        }
    }

    /// <summary>
    /// Reads CallFrom from the query string and decodes it with General.DecodeData. HOD and HR hide
    /// the report until an employee is picked. Any other value, including none, shows the current
    /// user's own report and stores their code in hdnEmpCode and ViewState.
    /// </summary>
    private void GetSessionValues()
    {
        hdnCallFrom.Value = Convert.ToString(Request.QueryString["CallFrom"] ?? "");

        if (hdnCallFrom.Value != "")
        {
            hdnCallFrom.Value = Convert.ToString(General.DecodeData(hdnCallFrom.Value));
        }

        if (hdnCallFrom.Value == "HOD" || hdnCallFrom.Value == "HR")
        {
            Img1.Visible = true;
            pnlReport.Visible = false;
            return;
        }
        else
        {
            Img1.Visible = false;
            pnlReport.Visible = true;
            hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            ViewState["EmpCode"] = Convert.ToString(hdnEmpCode.Value);
        }
    }

    /// <summary>
    /// Refills the year list for hdnEmpCode from live or archived data. Each added year is selected
    /// in turn, so the last row returned ends up selected. The latest attendance month, read as
    /// yyyyMM text, is moved on one month and its year is added if missing, so a December latest
    /// month also offers the following year.
    /// </summary>
    private void FillAttendanceYear()
    {
        DataSet ds = null;
        DataSet ds1 = null;
        objAtten = new SpineAttendance.DailyAttendance(Session["Provider"].ToString());

        ds = objAtten.AttendenceYear(Convert.ToInt32(hdnEmpCode.Value), chkGetReportFromArchiveData.Checked);

        if (ds != null)
        {
            drpFromYear.Items.Clear();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                drpFromYear.Items.Add(ds.Tables[0].Rows[i][0].ToString());
                drpFromYear.Text = ds.Tables[0].Rows[i][0].ToString();
            }
        }

        string maxMnthYear = string.Empty;
        ds1 = objAtten.GetMaxAttendanceMnthYear(Convert.ToInt32(hdnEmpCode.Value), chkGetReportFromArchiveData.Checked);
        if (ds1 != null)
        {
            if (ds1.Tables[0].Rows.Count > 0)
            {
                string mnthYear = Convert.ToString(ds1.Tables[0].Rows[0][0]);

                if (mnthYear != string.Empty)
                {
                    // Substring needs at least six characters: four for the year and two for the
                    // month.
                    string year = mnthYear.Substring(0, 4);
                    string month = mnthYear.Substring(4, 2);
                    DateTime dt = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), 1);
                    dt = dt.AddMonths(1);
                    if (drpFromYear.Items.FindByValue(Convert.ToString(dt.ToString("yyyy"))) == null)
                    {

                        drpFromYear.Items.Add(dt.Year.ToString());
                        drpFromYear.Text = dt.Year.ToString();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Checks the date-range text boxes in order: both filled, both valid dates, From not after To,
    /// and at most 31 days inclusive. It shows the first error found and returns false. On success
    /// it stores the dates in mFromDate and mToDate.
    /// </summary>
    private bool IsValidDates()
    {
        try
        {
            if (txtFromDate.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* From Date can not blank.", "Error");
                return false;
            }

            if (txtToDate.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* To Date can not blank.", "Error");
                return false;
            }

            if (!Information.IsDate(txtFromDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* From Date should be in dd-MMM-yy format.", "Error");
                return false;
            }

            if (!Information.IsDate(txtToDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* To Date should be in dd-MMM-yy format.", "Error");
                return false;
            }

            if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* From Date can not greater than To Date.", "Error");
                return false;
            }

            // Inclusive day count: adding a day to To counts both ends. The 1st to the 31st is 31
            // days and passes, while the 1st to the 1st of the following month after a 31-day
            // month is 32 days and fails.
            double days = (Convert.ToDateTime(txtToDate.Text).AddDays(1) - Convert.ToDateTime(txtFromDate.Text)).TotalDays;
            if (days > 31)
            {
                Message.ShowError_UP(this, "Difference between Two Dates can not be more than 31 days.", "Error");
                return false;
            }

            mFromDate = Convert.ToDateTime(txtFromDate.Text);
            mToDate = Convert.ToDateTime(txtToDate.Text);

            return true;

        }
        catch (Exception ex)
        {
            // Any parse or conversion error gives a generic message and returns false rather than
            // going to the error page.
            Message.ShowError_UP(this, "Some error occurred while validating Date Range.", "Error");
            return false;
        }
    }

    private void SaveDatesInCookie()
    {
        // Saves the current range in the MyAttenDate cookie for 365 days under the same keys
        // Page_Load reads. HttpOnly keeps the cookie out of reach of client script.
        HttpCookie cookie = new HttpCookie("MyAttenDate");
        cookie.Expires = System.DateTime.Now.AddDays(365);
        cookie["MyAttenDate_F"] = txtFromDate.Text.Trim();
        cookie["MyAttenDate_T"] = txtToDate.Text.Trim();
        cookie.HttpOnly = true;
        Response.Cookies.Add(cookie);

    }

    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        // Changing a date, month or year refreshes the report at once.
        btnRefresh_Click(null, null);
    }

    protected void txtToDate_TextChanged(object sender, EventArgs e)
    {
        btnRefresh_Click(null, null);
    }

    protected void drpFromMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnRefresh_Click(null, null);
    }
    protected void drpFromYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnRefresh_Click(null, null);
    }

    /// <summary>
    /// Streams GridView1 as an HTML table in a file named MyAttendanceReport.xls with the Excel
    /// content type. It refreshes and rebinds first, replaces each LinkButton with a Literal
    /// holding its text so dates stay as plain text, renders the grid and swaps the SpineTDLight
    /// class for an inline header style.
    /// </summary>
    protected void btnExport_Click(object sender, EventArgs e)
    {
        StringBuilder builder = new StringBuilder();
        try
        {
            // Style on th
            string th = "style='background: #669980;color:White;font-weight:bold;height:25px;border:1px solid black'";

            // Clearing and buffering the response keeps page output out of the file, and
            // Response.End stops the page after the table is flushed.
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=MyAttendanceReport.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                btnRefresh_Click(this, EventArgs.Empty);

                GridView1.HeaderStyle.ForeColor = Color.White;
                GridView1.RowStyle.ForeColor = Color.Black;
                GridView1.BorderColor = Color.Black;

                GridView1.DataBind();

                //To Remove LinkButton  
                foreach (GridViewRow row in GridView1.Rows)
                {
                    row.BackColor = Color.White;
                    foreach (TableCell cell in row.Cells)
                    {
                        // Controls are copied to a list first because removing from cell.Controls
                        // while enumerating it would throw. Controls that are not LinkButtons are
                        // removed without replacement.
                        List<Control> removeList = new List<Control>();
                        foreach (Control current in cell.Controls)
                        {
                            removeList.Add(current);
                        }
                        foreach (Control current in removeList)
                        {
                            switch (current.GetType().Name)
                            {
                                case "LinkButton":
                                    cell.Controls.Add(new Literal { Text = (current as LinkButton).Text });
                                    break;
                            }
                            cell.Controls.Remove(current);
                        }
                    }
                }

                // Rendering the grid outside the form works only because
                // VerifyRenderingInServerForm is overridden below.
                GridView1.RenderControl(hw);
                builder = new StringBuilder();
                builder.Append(sw.ToString());
                builder.Replace("class=\"SpineTDLight\"", th);
                Response.Output.Write(builder.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Empty override so GridView1 can be rendered on its own for the export without the
    /// server-form check throwing.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    protected void btnExportToPDF_Click(object sender, EventArgs e)
    {
        // With no rows a message is shown instead of setting the flag that Render checks.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            return;
        }
        ConvertToPDF = true;
    }

    /// <summary>
    /// In PDF mode the page is not written to the browser as usual. Scrolling, the shift note and
    /// the buttons are hidden, and the page is converted and sent as a file named from the heading
    /// (Manager, HR or the default). Otherwise the page renders normally.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        if (ConvertToPDF)
        {
            pnlGrid.Width = new Unit();
            pnlGrid.ScrollBars = ScrollBars.None;
            trShiftNote.Visible = false;
            btnRefresh.Visible = false;
            btnExportToPDF.Visible = false;

            string strFileName = "View Attendance";
            if (lblHeading.Text.Contains("Manager"))
            {
                strFileName = "View Attendance Manager";
            }
            else if (lblHeading.Text.Contains("HR"))
            {
                strFileName = "View Attendance HR";
            }
            GetHtmlToPdf(".clPC", strFileName);

            pnlGrid.Width = new Unit(1100, UnitType.Pixel);
            pnlGrid.ScrollBars = ScrollBars.Auto;
            trShiftNote.Visible = true;
            btnRefresh.Visible = true;
            btnExportToPDF.Visible = true;
        }
        else
            base.Render(writer);
    }

    /// <summary>
    /// Renders the page to a string with base.Render and converts only the elements matching
    /// Selector into an A4 landscape PDF, which is sent as an attachment. The current URL is passed
    /// as the base address so relative links to styles and images resolve.
    /// </summary>
    private void GetHtmlToPdf(string Selector, string FileName)
    {
        string SerialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";

        HiQPdf.HtmlToPdf htmlToPdf = new HiQPdf.HtmlToPdf();
        htmlToPdf.SerialNumber = SerialNumber;
        htmlToPdf.ConvertedHtmlElementSelector = Selector;

        htmlToPdf.Document.PageSize = HiQPdf.PdfPageSize.A4;
        htmlToPdf.Document.PageOrientation = HiQPdf.PdfPageOrientation.Landscape;

        TextWriter sw = new StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(sw);
        base.Render(hw);
        // Removes every occurrence of tblGrid, View and gridwidth1 from the markup, including
        // inside text and attribute values.
        string Strhtml = sw.ToString().Replace("tblGrid", "")
                                      .Replace("View", "")
                                      .Replace("gridwidth1", "");

        string currentURL = HttpContext.Current.Request.Url.AbsoluteUri;

        byte[] pdfBuffer = htmlToPdf.ConvertHtmlToMemory(Strhtml, currentURL);


        HttpContext.Current.Response.AddHeader("Content-Type", "application/pdf");
        HttpContext.Current.Response.AddHeader("Content-Disposition", string.Format("attachment; filename=" + FileName + ".pdf;size ={0}", pdfBuffer.Length.ToString()));
        HttpContext.Current.Response.BinaryWrite(pdfBuffer);
        // Response.End ends the request after the PDF bytes, so nothing else is written.
        HttpContext.Current.Response.End();


    }

    protected void chkGetReportFromArchiveData_CheckedChanged(object sender, EventArgs e)
    {
        // Switching between live and archived data reloads the year list for that source before
        // refreshing.
        FillAttendanceYear();

        btnRefresh_Click(sender, e);
    }

    #region Short Leave
    protected void GridView5_DataBound(object sender, EventArgs e)
    {

    }
    public void ShowGridView5Msg()
    {
        if (GridView5.Rows.Count > 0)
        {
            lblShort.Text = string.Empty;
        }
        else
        {
            lblShort.Text = "No details available";
        }
    }

    /// <summary>
    /// Short leave rows: hides the employee code, To Time, status and approval date cells in header
    /// and data rows, and right-aligns minutes. Request types become readable: 1 is Late Coming, 2
    /// is Early Going and anything else is Break Between Working Hours.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow | e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSLv_Empcode].Visible = false;
                e.Row.Cells[cSLv_Minutes].Style.Add("text-align", "right");
                e.Row.Cells[cSLv_ToTime].Visible = false;
                e.Row.Cells[cSLv_Appstatus].Visible = false;
                e.Row.Cells[cSLv_ApprDate].Visible = false;                
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSLv_Empcode].Text = "Employee Code";
                e.Row.Cells[cSLv_App_Date].Text = "App. Date";
                e.Row.Cells[cSLv_req_Date].Text = "Request Date";
                e.Row.Cells[cSLv_ReqType].Text = "Request Type";
                e.Row.Cells[cSLv_Minutes].Text = "Minutes";
                e.Row.Cells[cSLv_FromTime].Text = "From Time / To Time";
                e.Row.Cells[cSLv_ToTime].Text = "To Time";
                e.Row.Cells[cSLv_Remark].Text = "Remark";
                e.Row.Cells[cSLv_Appstatus].Text = "AppStatus";
                e.Row.Cells[cSLv_ApprDate].Text = "ApprDate";
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cSLv_App_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cSLv_App_Date].Text), 6);
                e.Row.Cells[cSLv_req_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cSLv_req_Date].Text), 6); 
                if (e.Row.Cells[cSLv_ReqType].Text == "1")
                {
                    e.Row.Cells[cSLv_ReqType].Text = "Late Coming";
                }
                else if (e.Row.Cells[cSLv_ReqType].Text == "2")
                {
                    e.Row.Cells[cSLv_ReqType].Text = "Early Going";
                }
                else
                {
                    e.Row.Cells[cSLv_ReqType].Text = "Break Between Working Hours";
                }
                // Since the To Time column is hidden, the From Time cell shows both times as two
                // right-floated lines. It is left unchanged when its decoded text is blank.
                if (Server.HtmlDecode(e.Row.Cells[cSLv_FromTime].Text).Trim() != "")
                {
                    e.Row.Cells[cSLv_FromTime].Text = "<span class='float-right'>From Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cSLv_FromTime].Text, 106) + "</span><br/><span class='float-right'> To Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cSLv_ToTime].Text, 106) + "</span>";
                }
            }
        }
        catch (Exception)
        {
            // Errors show a message rather than redirecting to the error page.
            Message.ShowError(this, "* Something went Wrong!", "Error");
        }
    }
    #endregion

}
