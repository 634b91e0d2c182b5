/*
 * Handles the save postback of a leave application page for ordinary leave (hdnLeaveAppType "L")
 * and outdoor-type applications ("O"), which include OD and CO+. Settings and earlier results
 * reach it mostly through hidden fields and ViewState, with the provider and module key taken from
 * Session. A long chain of guards each shows a message through Message.ShowError and returns, so
 * the first failing rule ends the request. After the guards, the handler fills an
 * HRLeave.EmpLeaveApp object, runs server validators and BridaFen custom rules, and calls
 * SaveFill. On success it moves the attachment, removes the transaction token checked at the
 * start, and redirects to a list page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Web.Script.Services;

public partial class EmpLeaveApp : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Runs the whole save path in one postback. No check after the token test changes stored data,
    /// so an early return leaves nothing half saved. The only writes come from SaveFill, DeleteDoc,
    /// the token removal and the file move at the end. Because most inputs are hidden fields set
    /// when the page was built, their values on postback decide which rules apply.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        // On a failed token check unqId holds the error text that is shown; after a successful
        // save it is passed back to RemoveTransactionToken.
        string unqId = default(string);
        // fromYear and toYear are filled by ReturnPeriod as yyyyMM numbers. curDate and tdtn hold
        // the parsed from and to dates once the period check for ordinary leave has run.
        int fromYear = default(int), toYear = default(int);
        DateTime curDate = default(DateTime), tdtn = default(DateTime);
        // reasonId, altEmpCode, cOAdjDt and apstatus are not assigned in this method, so wherever
        // one is copied onto employee_Leave it writes null, and a later branch may replace that.
        int? reasonId = default(int?), altEmpCode = default(int?);
        DateTime? cOAdjDt = default(DateTime?);
        byte? apstatus = default(byte?);

        // obj is used again near the end, where its UAE_version flag decides whether the
        // last-working and resumption dates are copied onto the application.
        SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
        obj.ValidateEssKey(Conversions.ToString(Session["ModuleKey"]));

        // ValidateTransactionToken checks the employee code against hdnunqId, which ties this
        // postback to the form that was issued, and writes its error into unqId. The next test
        // rejects a zero day count. Val turns empty or non-numeric lblDays text into 0, so such
        // text is refused too.
        if (!(General.ValidateTransactionToken(Convert.ToInt32(this.empCode.Value), this.hdnunqId.Value, ref unqId)))
            Message.ShowError(this, unqId, "Error");
        else if ((Conversion.Val(this.lblDays.Value) == 0))
            Message.ShowError(this, "Total days should be greater than Zero, Check From Date and To Date in case of WO or PH.", "Error");
        else
        {
            // The category test fires only when the reason list has more than one item and the
            // selected value is blank. The single & evaluates both sides. hdnAppWithOutLvCat equal
            // to "Y" lets the save go on without a category, and LeaveReasonId then stays null
            // further down.
            if ((this.drpLeaveReason.Items.Count > 1) & Operators.CompareString(this.drpLeaveReason.SelectedValue.Trim(), string.Empty, false) == 0)
            {
                if (Operators.CompareString(this.hdnAppWithOutLvCat.Value, "Y", false) != 0)
                {
                    Message.ShowError(this, "* Please select a " + this.hdnCategoryType.Value + " Category.", "Error");
                    return;
                }
            }

            // The resumption date is required only while the trGcc_License row is visible, so that
            // row's visibility on postback switches this rule on or off.
            if (Operators.CompareString(this.txtResumptionDate.Text.Trim(), "", false) == 0 & this.trGcc_License.Visible)
            {
                Message.ShowError(this, "* Resumption Date can not be blank.", "Error");
                return;
            }

            // For ordinary leave an empty leave type list stops here. Many later steps read
            // dpLeaveType's selected text or value, and those steps assume at least one item.
            if (Operators.CompareString(this.hdnLeaveAppType.Value, "L", false) == 0 & this.dpLeaveType.Items.Count == 0)
            {
                Message.ShowError(this, "* Please Select Leave Type", "Error");
                return;
            }

            //COAdjustment
            string bOAdjustmentHalfType1 = hdnCOAdjustmentHalfType1.Value;
            string bOAdjustmenttype1 = hdnCOAdjustmenttype1.Value;

            // When hdnCOAdjDaysSetting is non-zero, a CO leave needs an adjustment date. "N.A", an
            // empty value, or any text that Information.IsDate rejects all stop the save. The
            // later conversion into COAdjDate only excludes "N.A" and empty, so this IsDate test
            // is what makes that parse succeed.
            if (!(Conversion.Val(hdnCOAdjDaysSetting.Value) == 0) & this.dpLeaveType.Items.Count > 0)
            {
                if (Operators.CompareString(dpLeaveType.SelectedItem.Text, "CO", false) == 0)
                {
                    if (Operators.CompareString(hdnCOAdjDate.Value, "N.A", false) == 0 | Operators.CompareString(hdnCOAdjDate.Value, string.Empty, false) == 0 | !Information.IsDate(hdnCOAdjDate.Value))
                    {
                        Message.ShowError(this, "* CO Adjustment date can not blank", "Error");
                        return;
                    }
                }
            }

            if (Conversion.Val(hdnCOAdjDaysSetting.Value) != 0)
            {
                if (this.dpLeaveType.Items.Count > 0)
                {
                    // CO and CO+ must start and end on the same date, and the two boxes are
                    // compared as text, not as parsed dates. The message names the type shown to
                    // the user, taken from dpUDLeaveType, not the code in dpLeaveType.
                    if ((Operators.CompareString(this.dpLeaveType.SelectedItem.Text, "CO", false) == 0 | Operators.CompareString(this.dpLeaveType.SelectedItem.Text, "CO+", false) == 0)
                        & !(Operators.CompareString(this.txtFromDate.Text, this.txtToDate.Text, false) == 0))
                    {
                        Message.ShowError(this, this.dpUDLeaveType.SelectedItem.Text + " can be applied for one/half day only.", "Error");
                        return;
                    }

                    if (Conversions.ToDouble(hdnCOPlusHalfDay.Value) == 0)
                    {
                        if (Operators.CompareString(dpLeaveType.SelectedItem.Text, "CO+", false) == 0 & (Conversion.Val(lblDays.Value) != 1))
                        {
                            Message.ShowError(this, dpUDLeaveType.SelectedItem.Text + " can be applied for one day only.", "Error");
                            return;
                        }
                    }
                    else if (Operators.CompareString(dpLeaveType.SelectedItem.Text, "CO+", false) == 0 & ((Conversion.Val(lblDays.Value) != 1) & (Conversion.Val(lblDays.Value) != 0.5)))
                    {
                        Message.ShowError(this, dpUDLeaveType.SelectedItem.Text + " can be applied for one/Half day only.", "Error");
                        return;
                    }
                }
            }

            // Half-day OD is refused only when the application is "O", the header reads "outdoor
            // duty" in any letter case, and hdnRestrictODforHalfDay is "Y". A half start day, a
            // half end day, or a day count containing ".5" such as "2.5" all count as half.
            if ((Operators.CompareString(this.hdnLeaveAppType.Value, "O", false) == 0) & (Operators.CompareString(this.lblHeader.Text.ToLower(), "outdoor duty", false) == 0) & Operators.CompareString(this.hdnRestrictODforHalfDay.Value, "Y", false) == 0)
            {
                if ((Operators.CompareString(this.dpType1.Value, "Half", false) == 0 | Operators.CompareString(this.dpType2.Value, "Half", false) == 0 | this.lblDays.Value.Contains(".5")))
                {
                    Message.ShowError(this, "OD for half day is not allowed", "Error");
                    return;
                }
            }

            // The month lock applies to every header except outdoor duty. CheckRestrictedMonth is
            // given the parsed range and the configured months. When it returns true, it has
            // filled sRestrictedMonEstotal with the month text used in the message.
            if (!(Operators.CompareString(this.hdnRestrictedMonthsForLeave.Value.Trim(), string.Empty, false) == 0) & !(Operators.CompareString(this.lblHeader.Text.ToLower(), "outdoor duty", false) == 0))
            {
                string sRestrictedMonEstotal = string.Empty;
                if (CheckRestrictedMonth(Conversions.ToDate(txtFromDate.Text), Conversions.ToDate(txtToDate.Text), hdnRestrictedMonthsForLeave.Value, ref sRestrictedMonEstotal))
                {
                    Message.ShowError(this, "Can not apply " + this.lblHeader.Text + " as it is locked by admin for " + sRestrictedMonEstotal + " month(s).", "Error");
                    return;
                }
            }

            // hdnDisableHalfDayLeave is searched with Contains, so the leave code only has to
            // appear somewhere in it. In mode "F", a half start day must be the second half. In
            // mode "S", it must be the first half. Both modes look only at the start day.
            if ((this.dpLeaveType.Items.Count > 0) & !(Operators.CompareString(this.hdnDisableHalfDayLeave.Value.Trim(), string.Empty, false) == 0) & this.hdnDisableHalfDayLeave.Value.Contains(this.dpLeaveType.SelectedValue))
            {
                if (Operators.CompareString(this.hdnDisableforTypeHalfDayLeave.Value, "F", false) == 0)
                {
                    if ((Operators.CompareString(Strings.Left(this.dpType1.Items[this.dpType1.SelectedIndex].Value, 1), "H", false) == 0) & !(Operators.CompareString(this.dpHalfType1.SelectedValue, "Second", false) == 0))
                    {
                        Message.ShowError(this, "Can't apply leave for First half", "Error");
                        return;
                    }
                }
                else if (Operators.CompareString(this.hdnDisableforTypeHalfDayLeave.Value, "S", false) == 0)
                {
                    if ((Operators.CompareString(Strings.Left(this.dpType1.Items[this.dpType1.SelectedIndex].Value, 1), "H", false) == 0) & !(Operators.CompareString(this.dpHalfType1.SelectedValue, "First", false) == 0))
                    {
                        Message.ShowError(this, "Can't apply leave for Second half", "Error");
                        return;
                    }
                }
                else if (Operators.CompareString(this.hdnDisableforTypeHalfDayLeave.Value, "B", false) == 0)
                {
                    // Mode "B" sets both day-type selects to Disabled on the server. Later code
                    // reads dpType2 only when it is not Disabled, so in this mode bType2 and
                    // employee_Leave.Type2 are empty.
                    this.dpType1.Disabled = true;
                    this.dpType2.Disabled = true;
                }
                else
                {
                    // Any other mode clears Disabled on both selects, which lets dpType2 feed
                    // bType2 and Type2 below.
                    this.dpType1.Disabled = false;
                    this.dpType2.Disabled = false;
                }
            }



            // sWO_PH_days is passed by reference to SaveFill at the end, and it carries the text
            // shown when that save fails.
            string sWO_PH_days = "";
            string sAction = "";
            string[] separator = new string[] { "," };
            // The from and to day labels are refreshed with the full weekday names of the entered
            // dates before any further checks run.
            this.lblFromDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(this.txtFromDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);
            this.lblToDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(this.txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);

            double AppDay = 0;
            sAction = "";

            // EnableDisableControl decides which half-type dropdowns are enabled, and sAction is
            // read from that state. Start only gives "startday", last only gives "lastday", both
            // give "bothday", and neither leaves it empty. The value goes to ValidateLeaveOnSave,
            // so the call must come before these tests.
            EnableDisableControl();
            if (this.dpHalfType1.Enabled) {
                sAction = "startday";
            }
            if (this.dpHalfType2.Enabled) {
                sAction = "lastday";
            }
            if (this.dpHalfType1.Enabled & this.dpHalfType2.Enabled) {
                sAction = "bothday";
            }

            // Each leave code has its own setting for ignoring weekly offs and holidays, and
            // GetIgnoreWO_PH parses that setting into the two flags when it is not empty. CO reads
            // the COMinus setting. A code with no branch here, such as CO+, keeps both flags
            // false.
            bool bIgnoreWeeklyOff = false, bIgnorePH = false;
            if (Operators.CompareString(this.dpLeaveType.SelectedValue, "PL", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_PL.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_PL.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "CL", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_CL.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_CL.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "SL", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_SL.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_SL.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "OL", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_OL.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_OL.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "L1", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_L1.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_L1.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "L2", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_L2.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_L2.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "L3", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_L3.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_L3.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "L4", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_L4.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_L4.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "L5", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_L5.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_L5.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "CO", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_COMinus.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_COMinus.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            } else if (Operators.CompareString(this.dpLeaveType.SelectedValue, "LWP", false) == 0) {
                if (Operators.CompareString(this.hdnIgnoreWOPH_LWP.Value.Trim(), string.Empty, false) != 0) {
                    GetIgnoreWO_PH(this.hdnIgnoreWOPH_LWP.Value.Trim(), ref bIgnoreWeeklyOff, ref bIgnorePH);
                }
            }

            // The day and half values sent to ValidateLeaveOnSave are cut to their first letter.
            // "Full" or "Half" gives "F" or "H", and "First" or "Second" gives "F" or "S". A
            // disabled half dropdown, or a Disabled dpType2, gives an empty string instead.
            string bType1 = null;
            string bHalfType1 = null;
            string bType2 = null;
            string bHalfType2 = null;
            bType1 = Strings.Left(dpType1.Items[dpType1.SelectedIndex].Value, 1);

            if (this.dpHalfType1.Enabled)
            {
                bHalfType1 = Strings.Left(this.dpHalfType1.Text, 1);
            }
            else
            {
                bHalfType1 = string.Empty;
            }

            if (!dpType2.Disabled)
            {
                bType2 = Strings.Left(dpType2.Items[dpType2.SelectedIndex].Value, 1);
            }
            else
            {
                bType2 = string.Empty;
            }

            if (this.dpHalfType2.Enabled)
            {
                bHalfType2 = (Strings.Left(this.dpHalfType2.Text, 1));
            }
            else
            {
                bHalfType2 = string.Empty;
            }


            // The period checks run only for ordinary leave. The year comes from the parsed date.
            // The month comes from the second dash-separated piece of the text, passed through
            // General.ReturnMonthID. The two are joined as text and compared as integers with
            // hdnForPeriodFromDate and hdnForPeriodToDate.
            if (Operators.CompareString(hdnLeaveAppType.Value, "L", false) == 0)
            {
                string fromYearMonth = "";
                string toYearMonth = "";

                string[] separator1 = new string[] { "-" };
                string[] strFrmDt = txtFromDate.Text.Split(separator1, StringSplitOptions.RemoveEmptyEntries);
                curDate = Convert.ToDateTime(txtFromDate.Text);
                // For example, if ReturnMonthID gave "03" for the month piece of a 2024 date,
                // fromYearMonth would be "202403", and a period starting at 202404 would reject
                // the application.
                fromYearMonth = Convert.ToString(curDate.Year) + General.ReturnMonthID(strFrmDt[1]);

                strFrmDt = txtToDate.Text.Split(separator1, StringSplitOptions.RemoveEmptyEntries);
                tdtn = Convert.ToDateTime(txtToDate.Text);
                toYearMonth = Convert.ToString(tdtn.Year) + General.ReturnMonthID(strFrmDt[1]);
                // When the virtual PL balance is shown, a PL application is checked only against
                // the period start, so it may run past hdnForPeriodToDate. Every other case must
                // lie within both bounds.
                if (Operators.CompareString(hdnShowVirtualBalforPL.Value, "Y", false) == 0 & Operators.CompareString(this.dpLeaveType.SelectedValue, "PL", false) == 0)
                {
                    if (Convert.ToInt32(hdnForPeriodFromDate.Value) > Convert.ToInt32(fromYearMonth))
                    {
                        Message.ShowError(this, "* Please apply leave within selected period ", "Error");
                        return;
                    }
                }
                else if (Convert.ToInt32(hdnForPeriodFromDate.Value) > Convert.ToInt32(fromYearMonth) | Convert.ToInt32(hdnForPeriodToDate.Value) < Convert.ToInt32(toYearMonth))
                {
                    Message.ShowError(this, "* Please apply leave within selected period ", "Error");
                    return;
                }

                // A non-empty remark is checked by General.IsSpecialCharsAllow for ordinary leave
                // only. Outdoor-type remarks skip this test, and only the 255-character cut below
                // applies to them.
                if (Operators.CompareString(this.txtRemark.Text.Trim(), "", false) != 0)
                {
                    if (!(General.IsSpecialCharsAllow(this.txtRemark.Text.Trim())))
                    {
                        Message.ShowError(this, "Reason should not contain special characters (><%/).", "Error");
                        return;
                    }
                }
            }


            // employee_Leave is the single object used for every server validation and then for
            // SaveFill. Fields set on it in one step, such as EmpCode or the parsed dates, are
            // read by later checks.
            HRLeave.EmpLeaveApp employee_Leave = new HRLeave.EmpLeaveApp();

            // For Within year leave application
            if (Operators.CompareString(hdnLeaveAppType.Value, "L", false) == 0)
            {
                // The cross-year check runs only for multi-day ordinary leave. ReturnPeriod works
                // from the grade's calendar, the from year and the from date, and returns the
                // period bounds as yyyyMM values. Those values are split into the first day of the
                // start month and the last day of the end month.
                if ((Operators.CompareString(this.txtFromDate.Text, this.txtToDate.Text, false) != 0))
                {
                    employee_Leave.ReturnPeriod(employee_Leave.GetCalNo(hdnEmpGrade.Value), curDate.Year, Conversions.ToDate(this.txtFromDate.Text), ref fromYear, ref toYear);
                    // For fromYear 202404, Substring(0,4) is 2024 and Substring(4,2) is 04, so
                    // _pStartDate is 1 April 2024. For toYear 202503, _pEndDate is the date
                    // GetLastDateOfMonth returns for month 3 of 2025.
                    DateTime _pStartDate = new DateTime(Conversions.ToInteger(fromYear.ToString().Substring(0, 4)), Conversions.ToInteger(fromYear.ToString().Substring(4, 2)), 1, 0, 0, 0);
                    DateTime _pEndDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(toYear.ToString().Substring(4, 2)), Convert.ToInt32(toYear.ToString().Substring(0, 4)));
                    // Only the to date is tested against this window. The message is put in
                    // lblErrMsg instead of being shown through ShowError, and the return ends the
                    // handler.
                    if (DateTime.Compare(Conversions.ToDate(this.txtToDate.Text), _pStartDate) < 0 | DateTime.Compare(Conversions.ToDate(this.txtToDate.Text), _pEndDate) > 0)
                    {
                        this.lblErrMsg.Text = "* Cross year leave Application is restricted.";
                        return;
                    }
                }
            }

            // sErrMsg starts from whatever lblErrMsg holds and is passed by reference. The
            // validator's text is written back to lblErrMsg whether the check passes or fails.
            string sErrMsg = this.lblErrMsg.Text;
            // ValidateLeaveOnSave receives the raw date text, the weekly-off and holiday strings,
            // the pre/post settings for every leave code, and the flags and letter codes built
            // above. Changing how sAction, the ignore flags or the b-codes are derived changes
            // what it checks.
            bool isValidOnSave = employee_Leave.ValidateLeaveOnSave(Conversions.ToInteger(this.empCode.Value), this.txtFromDate.Text, this.txtToDate.Text, this.dpLeaveType.Text,
                                    this.hdnExcWeeklyOffPH.Value, this.hdnWeeklyOff.Value, this.hdnPH.Value, this.hdnLeaveAppType.Value,
                                    this.hdnCOPlusAppType.Value, this.hdnPLPre.Value, this.hdnPLPost.Value, this.hdnCLPre.Value, this.hdnCLPost.Value,
                                    this.hdnSLPre.Value, this.hdnSLPost.Value, this.hdnOLPre.Value, this.hdnOLPost.Value, hdnL1Pre.Value, hdnL1Post.Value,
                                    hdnL2Pre.Value, hdnL2Post.Value, hdnL3Pre.Value, hdnL3Post.Value, hdnL4Pre.Value, hdnL4Post.Value,
                                    hdnL5Pre.Value, hdnL5Post.Value, ref sErrMsg, sAction, bIgnoreWeeklyOff, bIgnorePH, bType1, bHalfType1,
                                    bType2, bHalfType2, Convert.ToInt32(Conversion.Val(HdnTransNo.Value)), hdnCOMinusPre.Value, hdnCOMinusPost.Value,
                                    hdnLWPPre.Value, hdnLWPPost.Value);
            this.lblErrMsg.Text = sErrMsg;
            // On failure the message is shown and the label cleared. The rest of the save sits in
            // the else branch, so nothing more runs.
            if (!isValidOnSave)
            {
                Message.ShowError(this, this.lblErrMsg.Text, "Error");
                this.lblErrMsg.Text = "";
            }
            else
            {
                // Leaveable Period : Check Allowed to avail SL 
                if (Operators.CompareString(this.dpLeaveType.SelectedValue, "SL", false) == 0 & !(Conversion.Val(this.hdnSLAttachmentReqDays.Value) == 0))
                {
                    DataView dview = new DataView();
                    double _countDays = 0;
                    string paternityDates = string.Empty;
                    double headCount = 0;

                    // The code reads dt, fromdate, todate, DAType1 and portion from the rows
                    // GetAllSLLeave returns. The view keeps rows dated before the from date,
                    // newest first, and ToTable copies them, so removals below change only the
                    // copy.
                    DataTable dt = employee_Leave.GetAllSLLeave(Conversions.ToInteger(this.empCode.Value));
                    dview.Table = dt;
                    dview.RowFilter = "dt < #" + this.txtFromDate.Text + "#";
                    dview.Sort = "dt desc";
                    dt = dview.ToTable();

                    int rowcound = 0;
                    bool isBreak = false;
                    // The pruning pass removes an "ABS" row when its dt text sorts after some
                    // row's fromdate text and not after that row's todate text. These are string
                    // comparisons of the column text. After a removal, isBreak steps i back so
                    // that the row which moved into that index is tested as well. Any exception
                    // inside the pass is swallowed, and the walk below uses whatever rows remain.
                    try
                    {
                        for (int i = 0, iLast = dt.Rows.Count; i <= iLast; i++)
                        {
                            rowcound = dt.Rows.Count - 1;
                            if (isBreak)
                                i--;

                            isBreak = false;
                            for (int j = 0, jLast = dt.Rows.Count - 1; j <= jLast; j++)
                            {
                                if (!(Operators.CompareString(dt.Rows[j]["fromdate"].ToString(), "", false) == 0) && !(Operators.CompareString(dt.Rows[j]["todate"].ToString(), "", false) == 0))
                                {
                                    if (Operators.CompareString(dt.Rows[i]["dt"].ToString(), dt.Rows[j]["fromdate"].ToString(), false) > 0
                                        && Operators.CompareString(dt.Rows[i]["dt"].ToString(), dt.Rows[j]["todate"].ToString(), false) <= 0
                                        && Operators.CompareString(dt.Rows[i]["DAType1"].ToString(), "ABS", false) == 0)
                                    {
                                        dt.Rows.RemoveAt(i);
                                        dt.AcceptChanges();
                                        rowcound = rowcound - 1;
                                        isBreak = true;
                                    }
                                }
                                // rowcound tracks the last index still present, so the inner scan
                                // stops when j reaches it.
                                if (rowcound == j)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // The backward walk starts at the from date. For each earlier row, nearest
                    // first, it moves dctn back one day, or back by portion when portion exceeds
                    // 1. A row dated exactly dctn counts as adjacent. An SL row adds its portion
                    // plus any pending weekly-off or holiday count. A WO or PH row adds to
                    // headCount when the sandwich flag is "Y". Any other type ends the walk.
                    DateTime dctn = Conversions.ToDate(this.txtFromDate.Text);
                    if (dt.Rows.Count > 0)
                    {
                        // For a from date of the 10th with SL rows on the 9th and the 8th, each
                        // with portion 1, dctn becomes the 9th and then the 8th. Both rows match,
                        // and _countDays reaches 2.
                        for (int k = 0; ((k) <= (Convert.ToInt32(dt.Rows.Count - 1))); k++)
                        {
                            if (Conversions.ToDouble(dt.Rows[k]["portion"].ToString()) > 1)
                            {
                                dctn = dctn.AddDays(-Conversions.ToDouble(dt.Rows[k]["portion"].ToString()));
                            }
                            else
                            {
                                dctn = dctn.AddDays(-1);
                            }

                            if (DateTime.Compare(dctn, Conversions.ToDate(dt.Rows[k]["dt"].ToString())) == 0)
                            {
                                if (Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "SL", false) == 0)
                                {
                                    _countDays = _countDays + Conversions.ToDouble(dt.Rows[k]["portion"].ToString());
                                    // headCount is not reset after it is added here, so during
                                    // this walk each later SL match adds the same pending count
                                    // again.
                                    if (headCount > 0)
                                    {
                                        _countDays = _countDays + headCount;
                                    }
                                }
                                else if (Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "WO", false) == 0 | Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "PH", false) == 0)
                                {
                                    if (Operators.CompareString(hdnLeaveSand.Value, "Y", false) == 0)
                                    {
                                        string tempWO = hdnWeeklyOff.Value;
                                        // A weekly off is found by searching hdnWeeklyOff for the
                                        // Sunday-based weekday number (1 for Sunday) followed by
                                        // WeekNumber of the day of the month. A holiday is found
                                        // by searching hdnPH for the date written as
                                        // ",dd-MMM-yy,", so each date in that list needs commas on
                                        // both sides.
                                        if (tempWO.Contains(Conversions.ToString(DateAndTime.Weekday(dctn, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Convert.ToString(SpineCommon.GlobalFunctions.WeekNumber(dctn.Day))))
                                        {
                                            headCount = headCount + 1;
                                        }
                                        else
                                        {
                                            string tempPH = hdnPH.Value;
                                            if (tempPH.Contains("," + Convert.ToDateTime(dctn).ToString("dd-MMM-yy") + ","))
                                            {
                                                headCount = headCount + 1;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // WO and PH rows were already handled by the branch above, so
                                    // in this branch the test is always true and the walk ends at
                                    // the first row of any other type.
                                    if (!(Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "WO", false) == 0 | Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "PH", false) == 0))
                                    {
                                        break;
                                    }
                                }
                            }
                            else if (Operators.CompareString(hdnLeaveSand.Value, "Y", false) == 0)
                            {
                                string tempWO = hdnWeeklyOff.Value;
                                if (tempWO.Contains(Conversions.ToString(DateAndTime.Weekday(dctn, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Convert.ToString(SpineCommon.GlobalFunctions.WeekNumber(dctn.Day))))
                                {
                                    headCount = headCount + 1;
                                }
                                else
                                {
                                    string tempPH = hdnPH.Value;
                                    if (tempPH.Contains("," + Convert.ToDateTime(dctn).ToString("dd-MMM-yy") + ","))
                                    {
                                        headCount = headCount + 1;
                                    }
                                    else if (Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "SL", false) == 0)
                                    {
                                        _countDays = _countDays + headCount;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // dview still wraps the table returned by GetAllSLLeave. The forward walk
                    // therefore reads rows after the to date from that full table, not from the
                    // pruned copy. Clearing the copy's DefaultView filter has no effect on dview.
                    dt.DefaultView.RowFilter = string.Empty;
                    dview.RowFilter = "dt > #" + this.txtToDate.Text + "#";
                    dview.Sort = "dt asc";
                    dt = dview.ToTable();

                    // The forward walk mirrors the backward one, moving dctn ahead from the to
                    // date through rows in ascending order. headCount is reset to 0 first, so
                    // pending counts from the backward walk are not carried across.
                    dctn = Conversions.ToDate(this.txtToDate.Text);
                    if (dt.Rows.Count > 0)
                    {
                        paternityDates = "";
                        headCount = 0;
                        string headDate = null;
                        for (int k = 0; ((k) <= (Convert.ToInt32(dt.Rows.Count - 1))); k++)
                        {
                            if (Conversions.ToDouble(dt.Rows[k]["portion"].ToString()) > 1)
                            {
                                dctn = dctn.AddDays(Conversions.ToDouble(dt.Rows[k]["portion"].ToString()));
                            }
                            else
                            {
                                dctn = dctn.AddDays(1);
                            }

                            if (DateTime.Compare(dctn, Conversions.ToDate(dt.Rows[k]["dt"].ToString())) == 0)
                            {
                                if (Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "SL", false) == 0)
                                {
                                    _countDays = _countDays + Conversions.ToDouble(dt.Rows[k]["portion"].ToString());
                                    if (headCount > 0)
                                    {
                                        _countDays = _countDays + headCount;
                                    }
                                }
                                else if (Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "WO", false) == 0 | Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "PH", false) == 0)
                                {
                                    if (Operators.CompareString(hdnLeaveSand.Value, "Y", false) == 0)
                                    {
                                        string tempWO = hdnWeeklyOff.Value;
                                        if (tempWO.Contains(Conversions.ToString(DateAndTime.Weekday(dctn, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Convert.ToString(SpineCommon.GlobalFunctions.WeekNumber(dctn.Day))))
                                        {
                                            headCount = headCount + 1;
                                        }
                                        else
                                        {
                                            string tempPH = hdnPH.Value;
                                            if (tempPH.Contains("," + Convert.ToDateTime(dctn).ToString("dd-MMM-yy") + ","))
                                            {
                                                headCount = headCount + 1;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (!(Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "WO", false) == 0 | Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "PH", false) == 0))
                                    {
                                        break;
                                    }
                                }
                            }
                            else if (Operators.CompareString(hdnLeaveSand.Value, "Y", false) == 0)
                            {
                                string tempWO = hdnWeeklyOff.Value;
                                if (tempWO.Contains(Conversions.ToString(DateAndTime.Weekday(dctn, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Convert.ToString(SpineCommon.GlobalFunctions.WeekNumber(dctn.Day))))
                                {
                                    headCount = headCount + 1;
                                }
                                else
                                {
                                    string tempPH = hdnPH.Value;
                                    if (tempPH.Contains("," + Convert.ToDateTime(dctn).ToString("dd-MMM-yy") + ","))
                                    {
                                        headCount = headCount + 1;
                                    }
                                    else if (Operators.CompareString(dt.Rows[k]["DAType1"].ToString(), "SL", false) == 0)
                                    {
                                        _countDays = _countDays + headCount;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // The new application's days are added last. For example, 2 adjacent SL days
                    // plus lblDays of 2 gives 4. With hdnSLAttachmentReqDays at 3 and no uploaded
                    // file, the save stops.
                    _countDays = _countDays + Conversion.Val(lblDays.Value);
                    if (Operators.CompareString(dpLeaveType.SelectedItem.Text, "SL", false) == 0
                        && _countDays >= Conversion.Val(this.hdnSLAttachmentReqDays.Value)
                        && Operators.CompareString(Conversions.ToString(string.Concat(this.hdnUploadedFile.Value, "")).Trim(), string.Empty, false) == 0)
                    {
                        Message.ShowError(this, "* Attachment is compulsory for Sick Leave,<br/>if Total Days is greater or equals to " + this.hdnSLAttachmentReqDays.Value, "Error");
                        return;
                    }
                }

                // sTypes lists the leave codes whose substitute flag is "Y", each followed by a
                // comma except L5, for example "PL,SL,L5". The past-date test uses Contains on
                // this string, so it is a substring search for the dpUDLeaveType text.
                string sTypes = "";
                if (Operators.CompareString(this.hdnSlvPl.Value, "Y", false) == 0)
                    sTypes = sTypes + ("PL,");
                if (Operators.CompareString(this.hdnSlvCl.Value, "Y", false) == 0)
                    sTypes = sTypes + ("CL,");
                if (Operators.CompareString(this.hdnSlvSl.Value, "Y", false) == 0)
                    sTypes = sTypes + ("SL,");
                if (Operators.CompareString(this.hdnSlvOl.Value, "Y", false) == 0)
                    sTypes = sTypes + ("OL,");
                if (Operators.CompareString(this.hdnSlvLwp.Value, "Y", false) == 0)
                    sTypes = sTypes + ("LWP,");
                if (Operators.CompareString(this.hdnSlvCo.Value, "Y", false) == 0)
                    sTypes = sTypes + ("CO,");
                if (Operators.CompareString(this.hdnSlvL1.Value, "Y", false) == 0)
                    sTypes = sTypes + ("L1,");
                if (Operators.CompareString(this.hdnSlvL2.Value, "Y", false) == 0)
                    sTypes = sTypes + ("L2,");
                if (Operators.CompareString(this.hdnSlvL3.Value, "Y", false) == 0)
                    sTypes = sTypes + ("L3,");
                if (Operators.CompareString(this.hdnSlvL4.Value, "Y", false) == 0)
                    sTypes = sTypes + ("L4,");
                if (Operators.CompareString(this.hdnSlvL5.Value, "Y", false) == 0)
                    sTypes = sTypes + ("L5");

                // Back-dated ordinary leave is refused only when all of these hold: the from date
                // is before today, hdnSlvRestrictPastDays is "Y", the type is listed in sTypes,
                // and hdnValidateonLvType is 1 after Val.
                if (DateTime.Compare(Convert.ToDateTime(this.txtFromDate.Text), System.DateTime.Now.Date) < 0
                    && Operators.CompareString(this.hdnSlvRestrictPastDays.Value, "Y", false) == 0
                    && sTypes.Contains(this.dpUDLeaveType.Text)
                    && Operators.CompareString(this.hdnLeaveAppType.Value, "L", false) == 0)
                {
                    if (Convert.ToInt32(Conversion.Val(Conversions.ToString(this.hdnValidateonLvType.Value + ""))) == 1)
                    {
                        Message.ShowError(this, "* For Substitute Approval selected Leave Type is restricted for past days.", "Error");
                        return;
                    }
                }

                // Workflow rule 1 must validate for the session provider before any field is
                // copied onto employee_Leave. Otherwise only the message is shown, and the save is
                // skipped.
                SpineWorkFlow.WorkFlowRules objWFR1 = new SpineWorkFlow.WorkFlowRules(Conversions.ToString(Session["provider"]));

                if (!(objWFR1.ValidateWorkflowRule(1)))
                {
                    Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                }
                else
                {

                    // From here employee_Leave is filled from the form. The Conversions parse
                    // calls throw on unparsable text, and AppDay comes from lblDays as a single.
                    employee_Leave.TransNo = Conversions.ToInteger(this.HdnTransNo.Value);
                    employee_Leave.EmpCode = Conversions.ToInteger(this.empCode.Value);
                    employee_Leave.LeaveFromDate = Conversions.ToDate(this.txtFromDate.Text);
                    employee_Leave.LeaveToDate = Conversions.ToDate(this.txtToDate.Text);
                    employee_Leave.AppDay = Conversions.ToSingle(this.lblDays.Value);
                    employee_Leave.Type1 = Strings.Left(this.dpType1.Items[this.dpType1.SelectedIndex].Value, 1);
                    employee_Leave.HalfType1 = Strings.Left(this.dpHalfType1.Text, 1);
                    if (this.dpHalfType1.Enabled)
                    {
                        employee_Leave.HalfType1 = Strings.Left(this.dpHalfType1.Text, 1);
                    }
                    else
                    {
                        employee_Leave.HalfType1 = "";
                    }

                    if (!(this.dpType2.Disabled))
                    {
                        employee_Leave.Type2 = Strings.Left(this.dpType2.Items[this.dpType2.SelectedIndex].Value, 1);
                    }
                    else
                    {
                        employee_Leave.Type2 = "";
                    }

                    if (this.dpHalfType2.Enabled)
                    {
                        employee_Leave.HalfType2 = Strings.Left(this.dpHalfType2.Text, 1);
                    }
                    else
                    {
                        employee_Leave.HalfType2 = "";
                    }

                    // New entries are saved with AppFlag and AppStatus "I" and TransType "N".
                    // LeaveType is "O" for outdoor-type applications and "---" otherwise. AppDate
                    // is today formatted and parsed back, so it has no time part. Entries made
                    // from the HOD screen are marked not editable.
                    employee_Leave.AppFlag = "I";
                    employee_Leave.IsEditable = "Y";
                    employee_Leave.LeaveType = Conversions.ToString(Interaction.IIf(Operators.CompareString(this.hdnLeaveAppType.Value, "O", false) == 0, "O", "---"));
                    employee_Leave.TransType = "N";
                    employee_Leave.AppDate = Conversions.ToDate(SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, General.DateFormat.dd_MMM_yyyy));
                    employee_Leave.AppStatus = "I";
                    if (Operators.CompareString(this.hdnCallFrom.Value, "HOD", false) == 0)
                    {
                        employee_Leave.IsEditable = "N";
                    }
                    // Remarks longer than 255 characters are cut to their first 255 characters.
                    if (this.txtRemark.Text.Length > 255)
                    {
                        employee_Leave.Remarks = this.txtRemark.Text.Substring(0, 255);
                    }
                    else
                    {
                        employee_Leave.Remarks = this.txtRemark.Text;
                    }

                    // The per-type day counts come from the text boxes through Val. Val gives 0
                    // for empty text and reads only the leading number, so "1.5 days" becomes 1.5.
                    employee_Leave.PL = (float)Conversion.Val(this.txtPL.Text + "");
                    employee_Leave.SL = (float)Conversion.Val(this.txtSL.Text + "");
                    employee_Leave.CL = (float)Conversion.Val(this.txtCL.Text + "");
                    employee_Leave.OTH = (float)Conversion.Val(this.txtOL.Text + "");
                    employee_Leave.LWP = (float)Conversion.Val(this.txtLWP.Text + "");
                    employee_Leave.CO = (float)Conversion.Val(this.txtCO.Text + "");
                    employee_Leave.L1 = (float)Conversion.Val(this.txtL1.Text + "");
                    employee_Leave.L2 = (float)Conversion.Val(this.txtL2.Text + "");
                    employee_Leave.L3 = (float)Conversion.Val(this.txtL3.Text + "");
                    employee_Leave.L4 = (float)Conversion.Val(this.txtL4.Text + "");
                    employee_Leave.L5 = (float)Conversion.Val(this.txtL5.Text + "");
                    // COPlus is set only for outdoor-type applications whose code is CO+, and it
                    // takes the total day count.
                    if (Operators.CompareString(hdnLeaveAppType.Value, "O", false) == 0 & Operators.CompareString(this.dpLeaveType.Text, "CO+", false) == 0)
                    {
                        employee_Leave.COPlus = (float)Conversion.Val(this.lblDays.Value + "");
                    }

                    employee_Leave.AppType = Conversions.ToString(this.dpLeaveType.Text);
                    employee_Leave.SLHalfMode = this.hdnSLHalfMode.Value;
                    employee_Leave.UserAppType = Conversions.ToString(this.hdnUserType.Value);
                    // The allowed-type lists are read back from ViewState. Ordinary leave and CO+
                    // applications must pass three tests: the selected value is in the system-type
                    // list, and both the selected text and UserAppType are in the user-type list.
                    // For CO+, the odtype query value is decoded first. Other outdoor applications
                    // skip the system-type test.
                    AttenTypeListSpType = (List<string>)this.ViewState["AttenTypeListSpType"];
                    AttenTypeListUsrType = (List<string>)this.ViewState["AttenTypeListUsrType"];
                    if (Operators.CompareString(hdnLeaveAppType.Value, "O", false) != 0)
                    {
                        if ((!(AttenTypeListSpType.Contains(this.dpUDLeaveType.SelectedValue))) | (!(AttenTypeListUsrType.Contains(this.dpUDLeaveType.SelectedItem.Text))) | (!(AttenTypeListUsrType.Contains(employee_Leave.UserAppType))))
                        {
                            Message.ShowError(this, "* Can not save record, Invalid leave type (" + employee_Leave.UserAppType + ")", "Error");
                            return;
                        }
                    }
                    else if (Operators.CompareString(General.DecodeData(Request["odtype"]), "CO+", false) == 0)
                    {
                        if ((!(AttenTypeListSpType.Contains(this.dpUDLeaveType.SelectedValue))) | (!(AttenTypeListUsrType.Contains(this.dpUDLeaveType.SelectedItem.Text))) | (!(AttenTypeListUsrType.Contains(employee_Leave.UserAppType))))
                        {
                            Message.ShowError(this, "* Can not save record, Invalid leave type (" + employee_Leave.UserAppType + ")", "Error");
                            return;
                        }
                    }
                    else if ((!(AttenTypeListUsrType.Contains(this.dpUDLeaveType.SelectedItem.Text))) | (!(AttenTypeListUsrType.Contains(employee_Leave.UserAppType))))
                    {
                        Message.ShowError(this, "* Can not save record, Invalid leave type (" + employee_Leave.UserAppType + ")", "Error");
                        return;
                    }

                    // Both day selects must hold "Full" or "Half", and both half dropdowns must
                    // hold "First" or "Second", even when disabled, because the posted values are
                    // read directly. A failure here only shows a message, but the save sits in the
                    // final else, so it does not run.
                    if (!((Operators.CompareString(this.dpType1.Value, "Full", false) == 0) | (Operators.CompareString(this.dpType1.Value, "Half", false) == 0)))
                    {
                        Message.ShowError(this, "* Can not save record, Invalid Start Day (" + this.dpType1.Value + ")", "Error");
                    }
                    else if (!((Operators.CompareString(this.dpHalfType1.SelectedValue, "First", false) == 0) | (Operators.CompareString(this.dpHalfType1.SelectedValue, "Second", false) == 0)))
                    {
                        Message.ShowError(this, "* Can not save record, Invalid Start Day For Half type (" + this.dpHalfType1.SelectedValue + ")", "Error");
                    }
                    else if (!((Operators.CompareString(this.dpType2.Value, "Full", false) == 0) | (Operators.CompareString(this.dpType2.Value, "Half", false) == 0)))
                    {
                        Message.ShowError(this, "* Can not save record, Invalid Last Day (" + this.dpType2.Value + ")", "Error");
                    }
                    else if (!((Operators.CompareString(this.dpHalfType2.SelectedValue, "First", false) == 0) | (Operators.CompareString(this.dpHalfType2.SelectedValue, "Second", false) == 0)))
                    {
                        Message.ShowError(this, "* Can not save record, Invalid Last Day For Half type (" + this.dpHalfType2.SelectedValue + ")", "Error");
                    }
                    else
                    {
                        // SLMode is 2 only for SL when hdnSLHalfMode is "1" and the dpSLMode text
                        // starts with "F". Every other case gets 1.
                        if (Operators.CompareString(this.dpLeaveType.Text, "SL", false) == 0)
                        {
                            if (Operators.CompareString(this.hdnSLHalfMode.Value, "1", false) == 0 && Operators.CompareString(Strings.Left(this.dpSLMode.Text, 1), "F", false) == 0)
                            {
                                employee_Leave.SLMode = 2;
                            }
                            else
                            {
                                employee_Leave.SLMode = 1;
                            }
                        }
                        else
                        {
                            employee_Leave.SLMode = 1;
                        }

                        // An empty hdnInstanceOnAttenPeriod becomes "N". Any other value is passed
                        // through as the period-lock flag for ValidateLeaveApplication.
                        string _strValidatePeriodLock = "";
                        if (Operators.CompareString(Conversions.ToString(string.Concat(this.hdnInstanceOnAttenPeriod.Value, "")), "", false) == 0)
                        {
                            _strValidatePeriodLock = "N";
                        }
                        else
                        {
                            _strValidatePeriodLock = Conversions.ToString(this.hdnInstanceOnAttenPeriod.Value);
                        }
                        // This flag is true only for PL when hdnShowVirtualBalforPL is "Y", the
                        // same condition that relaxed the period-end check earlier.
                        bool ctForShowVirtualBalForPl = false;
                        if (Operators.CompareString(hdnShowVirtualBalforPL.Value, "Y", false) == 0 & Operators.CompareString(dpLeaveType.Text, "PL", false) == 0)
                            ctForShowVirtualBalForPl = true;
                        // Validate Leave Rules:
                        sErrMsg = this.lblErrMsg.Text;
                        // ValidateLeaveApplication returns the rule result and passes a message
                        // back by reference. The application's AppDay and TransNo come from the
                        // object filled above.
                        bool isRuleValid = employee_Leave.ValidateLeaveApplication(Conversions.ToInteger(this.empCode.Value), this.txtFromDate.Text, this.txtToDate.Text, this.dpLeaveType.Text, this.hdnEmpGrade.Value, ref sErrMsg, false, employee_Leave.AppDay, employee_Leave.TransNo, this.lblAppDate.Text, _strValidatePeriodLock, ctForShowVirtualBalForPl);
                        this.lblErrMsg.Text = sErrMsg;
                        if (isRuleValid)
                        {
                            // A passing result that still carries a message shows that message and
                            // continues to the save, so the message acts as a notice, not a block.
                            if (this.lblErrMsg.Text != "")
                            {
                                Message.ShowError(this, this.lblErrMsg.Text, "Error");
                                this.lblErrMsg.Text = "";
                            }
                        }
                        else
                        {
                            // A failing result always stops. A generic text is used when the
                            // validator gave no message.
                            if (Operators.CompareString(this.lblErrMsg.Text, "", false) == 0)
                                Message.ShowError(this, "* Fail to validate leave rules. Contact your administrator.", "Error");
                            else
                            {
                                Message.ShowError(this, this.lblErrMsg.Text, "Error");
                                this.lblErrMsg.Text = "";
                            }
                            return;
                        }

                        // LeaveReasonId starts as null and is replaced only for "L" or "O"
                        // applications with a selected reason. Val turns a non-numeric value into
                        // 0.
                        employee_Leave.LeaveReasonId = reasonId;
                        if ((((Operators.CompareString(this.hdnLeaveAppType.Value, "L", false) == 0) || Operators.CompareString(this.hdnLeaveAppType.Value, "O", false) == 0) && !(Operators.CompareString(this.drpLeaveReason.SelectedValue, string.Empty, false) == 0)))
                        {
                            employee_Leave.LeaveReasonId = Conversions.ToInteger(Conversion.Val(this.drpLeaveReason.SelectedValue));
                        }

                        // COAdjDate stays null unless CO adjustment is configured, the type is CO,
                        // and the hidden date is neither "N.A" nor empty.
                        employee_Leave.COAdjDate = cOAdjDt;
                        if (!(Conversion.Val(hdnCOAdjDaysSetting.Value) == 0) & this.dpLeaveType.Items.Count > 0)
                        {
                            if (Operators.CompareString(dpLeaveType.SelectedItem.Text, "CO", false) == 0 & (!(Operators.CompareString(hdnCOAdjDate.Value, "N.A", false) == 0) & !(Operators.CompareString(hdnCOAdjDate.Value, string.Empty, false) == 0)))
                            {
                                employee_Leave.COAdjDate = Convert.ToDateTime(this.hdnCOAdjDate.Value);
                            }
                        }

                        // The question sheet is linked when hdnQsheetId is non-zero, unless a new
                        // transaction (TransNo 0) has an empty GUID. In the unlinked cases
                        // QsheetId is null and QASGuid is not set. Example: QsheetId 5, TransNo 0
                        // and an empty GUID give null.
                        if ((Convert.ToInt32(Conversion.Val(Conversions.ToString(this.hdnQsheetId.Value + ""))) == 0) || (Operators.CompareString(string.Concat(this.hdnGUID.Value, ""), "", false) == 0 & Convert.ToInt32(Conversion.Val(HdnTransNo.Value)) == 0))
                            employee_Leave.QsheetId = reasonId;
                        else
                        {
                            employee_Leave.QsheetId = Convert.ToInt32(Conversion.Val(Conversions.ToString(this.hdnQsheetId.Value + "")));
                            employee_Leave.QASGuid = Conversions.ToString(this.hdnGUID.Value + "");
                        }

                        // Userkey takes the same session module key that was passed to
                        // ValidateEssKey at the start.
                        employee_Leave.Userkey = Conversions.ToString(Session["ModuleKey"]);
                        // When all questions are mandatory and a sheet is linked,
                        // QuestionSubmitted fills sMissQ with any unanswered part. A non-empty
                        // result stops the save with an info message. Its label is " OD " or " CO+
                        // " for outdoor applications whose odtype query value matches, and " Leave
                        // " otherwise.
                        if ((Operators.CompareString(Conversions.ToString(this.hdnAllQASMandatory.Value + ""), "Y", false) == 0 && !(Convert.ToInt32(Conversion.Val(Conversions.ToString(this.hdnQsheetId.Value + ""))) == 0)))
                        {
                            string sMissQ = string.Empty;
                            objQSheet = new SpineWorkFlow.QuestionSheet(Conversions.ToString(Session["Provider"]));
                            objQSheet.QuestionSubmitted(Conversions.ToInteger(this.hdnQsheetId.Value), Convert.ToInt32(this.empCode.Value), Conversions.ToInteger(this.HdnTransNo.Value),
                                                        this.hdnGUID.Value, ref sMissQ, false, 0);
                            if (!(Operators.CompareString(sMissQ, "", false) == 0))
                            {
                                string sShow = " Leave ";
                                if (!(Request["odtype"] == null))
                                {
                                    if (Operators.CompareString(General.DecodeData(Request["LeaveAppType"]), "O", false) == 0)
                                    {
                                        if (Operators.CompareString(General.DecodeData(Request["odtype"]).ToLower(), "od", false) == 0)
                                        {
                                            sShow = " OD ";
                                        }
                                        else if (Operators.CompareString(General.DecodeData(Request["odtype"]).ToLower(), "co+", false) == 0)
                                        {
                                            sShow = " CO+ ";
                                        }
                                    }
                                }

                                Message.ShowInfo_UP(this, "Fill " + sShow + "Application Form is mandatory while making " + sShow + " Application.", "Info");
                                return;
                            }
                        }

                        // A team member becomes first approver, with AltStatus 1, only when
                        // hdnLeaveType_TeamMemAs1stApr and hdnIsSubstituteReq are both "Y".
                        // Otherwise both alternate fields get null.
                        if (Operators.CompareString(hdnLeaveType_TeamMemAs1stApr.Value, "Y", false) == 0 & Operators.CompareString(hdnIsSubstituteReq.Value, "Y", false) == 0)
                        {
                            employee_Leave.TeamMemberAsFirstApprover = true;
                            employee_Leave.AltEmp_code = Convert.ToInt32(Conversion.Val(drpTeamMember.SelectedValue));
                            employee_Leave.AltStatus = 1;
                        }
                        else
                        {
                            employee_Leave.TeamMemberAsFirstApprover = false;
                            employee_Leave.AltEmp_code = altEmpCode;
                            employee_Leave.AltStatus = apstatus;
                        }

                        // These availability checks run whenever hdnLeaveType_TeamMemAs1stApr is
                        // "Y", even if no substitute is required. The chosen member must have no
                        // leave and no other commitment in the range, and the applicant must not
                        // already be committed to cover someone else.
                        if (Operators.CompareString(hdnLeaveType_TeamMemAs1stApr.Value, "Y", false) == 0)
                        {
                            if (employee_Leave.CheckTeamMemberAvalForLeaveApproval(this.drpTeamMember.SelectedValue, Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text)))
                            {
                                Message.ShowError(this, "Selected Substitute Attendee has already applied for leave during this period.", "Error");
                                return;
                            }

                            if (employee_Leave.CheckTeamMemberCommitmentAsLeaveAppr(this.drpTeamMember.SelectedValue, Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text)))
                            {
                                Message.ShowError(this, "Selected Substitute Attendee is already Committed to other member during this period.", "Error");
                                return;
                            }
                            else if (employee_Leave.CheckTeamMemberCommitmentAsLeaveAppr(this.empCode.Value, Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text)))
                            {
                                Message.ShowError(this, "Can not apply leave for this period due to prior commitment to other team member leave.", "Error");
                                return;
                            }
                        }

                        // chkIsDayLock is given the values already copied onto employee_Leave, so
                        // the lock test uses the parsed dates and the numeric employee code.
                        objAtten = new SpineAttendance.DailyAttendance(Conversions.ToString(Session["Provider"]));
                        if (objAtten.chkIsDayLock(employee_Leave.EmpCode, employee_Leave.LeaveFromDate, employee_Leave.LeaveToDate))
                        {
                            Message.ShowError(this, "Can not apply for " + this.lblHeader.Text + " as selected date is locked by admin.", "Error");
                            return;
                        }

                        // IsNegativeLeaveBalance is checked with the filled application object,
                        // for ordinary leave only.
                        if (Operators.CompareString(hdnLeaveAppType.Value, "L", false) == 0)
                        {
                            if (IsNegativeLeaveBalance(employee_Leave))
                            {
                                Message.ShowError(this, "Insufficient leave balance. Please revisit the page.", "Error");
                                return;
                            }
                        }

                        // LeaveSandGrace is true only when the box is ticked, the alternate
                        // sandwich rule is "Y", and ValidateLeaveSandGrace accepts the from month.
                        // That month is passed as yyyyMM for both bounds, for example 202403 and
                        // 202403.
                        employee_Leave.LeaveSandGrace = false;
                        if (this.chkSandGrace.Checked & Operators.CompareString(this.hdnAltSandwichRule.Value, "Y", false) == 0)
                        {
                            if (!(employee_Leave.ValidateLeaveSandGrace(Conversions.ToInteger(employee_Leave.LeaveFromDate.ToString("yyyyMM")), Conversions.ToInteger(employee_Leave.LeaveFromDate.ToString("yyyyMM")), employee_Leave.EmpCode, 1, employee_Leave.TransNo)))
                            {
                                Message.ShowError(this, "Maximum grace limit utilization is already exhausted or this option may not be available for you", "Error");
                                return;
                            }

                            employee_Leave.LeaveSandGrace = true;
                        }

                        // For ordinary leave, ValidteleaveAppForTeamMember must accept the range.
                        // A false result means other members already hold leave for that period,
                        // and the save stops.
                        if (Operators.CompareString(hdnLeaveAppType.Value, "L", false) == 0)
                        {
                            if (!employee_Leave.ValidteleaveAppForTeamMember(Convert.ToInt32(this.empCode.Value), this.txtFromDate.Text, this.txtToDate.Text))
                            {
                                Message.ShowError(this, "* Can not apply leave as Other member(s) have already applied leave for selected period.", "Error");
                                return;
                            }
                        }

                        // An existing application (TransNo not 0) can be saved only while
                        // IsLeaveFirstStageInProcess returns true. The single & calls that method
                        // even when TransNo is 0.
                        if (!(employee_Leave.TransNo == 0) & !(employee_Leave.IsLeaveFirstStageInProcess(employee_Leave.TransNo)))
                        {
                            Message.ShowError(this, "* Your Application might be reviewed by Approver. Please try again.", "Error");
                        }
                        else
                        {
                            employee_Leave.LeaveAppTypefoEmail = hdnLeaveAppType.Value;
                            // IsSendEmailforCO is set only when the CO balance hidden value is
                            // exactly "0".
                            if (Operators.CompareString(Convert.ToString(string.Concat(this.hdnCOBalanceCount.Value + "")), "0", false) == 0)
                                employee_Leave.IsSendEmailforCO = true;
                            // The email figures copy the available, applied and closing values for
                            // the user-facing type. A type with no branch, such as LWP, leaves
                            // them unset, and ToSingle throws on a non-numeric label.
                            if (Operators.CompareString(dpUDLeaveType.SelectedValue, "PL", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbPL.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtPL.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblClosePL.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "SL", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbSL.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtSL.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseSL.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "CL", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbCL.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtCL.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseCL.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "OL", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbOth.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtOL.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseOth.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "CO", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbCO.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtCO.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseCO.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "L1", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbL1.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtL1.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseL1.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "L2", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbL2.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtL2.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseL2.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "L3", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbL3.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtL3.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseL3.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "L4", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbL4.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtL4.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseL4.Text);
                            }
                            else if (Operators.CompareString(dpUDLeaveType.SelectedValue, "L5", false) == 0)
                            {
                                employee_Leave.AvalBalforEmail = Conversions.ToSingle(lblAvlbL5.Text);
                                employee_Leave.LeaveAppliedforEmail = Conversions.ToSingle(txtL5.Text);
                                employee_Leave.ClosingBalforEmail = Conversions.ToSingle(lblCloseL5.Text);
                            }

                            // For a one-day application the end-day fields are cleared here, after
                            // all validation, so both the rule macro and SaveFill see an empty
                            // Type2 and HalfType2.
                            if (DateTime.Compare(Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text)) == 0)
                            {
                                employee_Leave.Type2 = "";
                                employee_Leave.HalfType2 = "";
                            }

                            // When the page was opened from the HOD screen, the application is
                            // flagged as HOD-entered and the current employee is recorded as the
                            // HOD.
                            if (Operators.CompareString(this.hdnCallFrom.Value, "HOD", false) == 0)
                            {
                                employee_Leave.IsCallFromHOD = true;
                                employee_Leave.HODEmpCode = General.GetCurrentEmp();
                            }
                            // With UAE_version on, the last working date and the resumption date
                            // are parsed only when their boxes are not blank, so either one may
                            // stay unset.
                            if (obj.UAE_version)
                            {
                                if (Operators.CompareString(Conversions.ToString(string.Concat(this.txtLastWorkingDt.Text.Trim(), "")), "", false) != 0)
                                {
                                    employee_Leave.GCC_LastWrkDate = Convert.ToDateTime(this.txtLastWorkingDt.Text.Trim());
                                }

                                if (Operators.CompareString(Conversions.ToString(string.Concat(this.txtResumptionDate.Text.Trim(), "")), "", false) != 0)
                                {
                                    employee_Leave.GCC_ResumpDate = Convert.ToDateTime(this.txtResumptionDate.Text.Trim());
                                }
                            }


                            // The half-day shift restriction is checked separately for a half
                            // start day and a half end day. RestrictHalfDayShiftsLeave fills the
                            // shift text used in the message.
                            if ((Operators.CompareString(this.dpType1.Value, "Half", false) == 0) & !(Operators.CompareString(this.txtFromDate.Text, "", false) == 0))
                            {
                                string _strHalfDayLeave = "";
                                if (employee_Leave.RestrictHalfDayShiftsLeave(this.txtFromDate.Text, Convert.ToInt32(this.empCode.Value), ref _strHalfDayLeave))
                                {
                                    Message.ShowError(this, "Half Day Leave is not allowed, Since Half Day Leave is Restricted in Shift " + _strHalfDayLeave, "Error");
                                    return;
                                }
                            }

                            if ((Operators.CompareString(this.dpType2.Value, "Half", false) == 0) & !(Operators.CompareString(this.txtToDate.Text, "", false) == 0))
                            {
                                string _strHalfDayLeave = "";
                                if (employee_Leave.RestrictHalfDayShiftsLeave(this.txtToDate.Text, Convert.ToInt32(this.empCode.Value), ref _strHalfDayLeave))
                                {
                                    Message.ShowError(this, "Half Day Leave is not allowed, Since Half Day Leave is Restricted in Shift, " + _strHalfDayLeave, "Error");
                                    return;
                                }
                            }

                            // The custom-rule engine works on a LeaveRuleMacro. It is filled from
                            // the application fields, from the employee record loaded by
                            // CallFill_EmpInfo, and from the probation and notice flags worked out
                            // below.
                            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                            objEmp.CallFill_EmpInfo(Convert.ToInt32(empCode.Value));

                            BridaFen.LeaveRuleMacro objMacro = new BridaFen.LeaveRuleMacro();
                            objMacro.LeaveFromDate = (Convert.ToDateTime(employee_Leave.LeaveFromDate));
                            objMacro.LeaveToDate = (Convert.ToDateTime(employee_Leave.LeaveToDate));
                            objMacro.AppDay = (Convert.ToSingle(employee_Leave.AppDay));
                            objMacro.Type1 = (Convert.ToString(employee_Leave.Type1));
                            objMacro.HalfType1 = (Convert.ToString(employee_Leave.HalfType1));
                            objMacro.Type2 = (Convert.ToString(employee_Leave.Type2));
                            objMacro.HalfType2 = (Convert.ToString(employee_Leave.HalfType2));
                            objMacro.LeaveFromDateMonth = (Convert.ToDateTime(employee_Leave.LeaveFromDate).Month);
                            objMacro.LeaveFromDateDay = (Convert.ToDateTime(employee_Leave.LeaveFromDate).Day);
                            // The macro day names are abbreviated, unlike the full names written
                            // into the day labels earlier.
                            objMacro.LeaveFromDateDayName = (DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(this.txtFromDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.System));
                            objMacro.LeaveToDateMonth = (Convert.ToDateTime(employee_Leave.LeaveToDate).Month);
                            objMacro.LeaveToDateDay = (Convert.ToDateTime(employee_Leave.LeaveToDate).Day);
                            objMacro.LeaveToDateDayName = (DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(this.txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.System));

                            // LeaveCategory takes the selected reason's text only when
                            // LeaveReasonId was set; otherwise it is empty.
                            if (!(Information.IsNothing(employee_Leave.LeaveReasonId)))
                            {
                                objMacro.LeaveCategory = drpLeaveReason.Items[drpLeaveReason.SelectedIndex].Text;
                            }
                            else
                            {
                                objMacro.LeaveCategory = string.Empty;
                            }

                            objMacro.EmpGrade = (objEmp.Grade);
                            objMacro.EmpBranch = (objEmp.Branch);
                            objMacro.EmpDept = (objEmp.Dept);
                            objMacro.EmpDivision = (objEmp.DivisionName);
                            objMacro.EmpUnit = (objEmp.UnitName);
                            objMacro.EmpCategory = (objEmp.CategoryName);
                            objMacro.EmpGroup = (objEmp.GroupName);
                            objMacro.EmpGender = (objEmp.Sex);
                            objMacro.EmpDOB = (objEmp.DoBirth.Value);
                            objMacro.LeaveInAdvance = 0;
                            objMacro.isNoticePeriod = false;
                            // LeaveInAdvance counts days with DateDiff. In the notice period it
                            // runs from the leave start to the resign date. In probation it runs
                            // from the joining date to the leave start, and when both apply the
                            // probation figure replaces the notice one. Example: joined 1 March
                            // with leave from 31 March gives 30.
                            objMacro.isNoticePeriod = employee_Leave.LeaveInResignPeriod(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), Convert.ToInt32(empCode.Value));
                            if (objMacro.isNoticePeriod & !Information.IsNothing(objEmp.ResignDate))
                            {
                                objMacro.LeaveInAdvance = Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(objEmp.ResignDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
                            }

                            objMacro.isProbationPeriod = false;
                            // Probation holds when the leave starts on or before ProbDate; a
                            // missing ProbDate leaves it false.
                            if (!Information.IsNothing(objEmp.ProbDate))
                            {
                                if (DateTime.Compare(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(objEmp.ProbDate)) <= 0)
                                {
                                    objMacro.isProbationPeriod = true;
                                }
                            }

                            if (objMacro.isProbationPeriod & !Information.IsNothing(objEmp.DoJoin))
                            {
                                objMacro.LeaveInAdvance = Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, Convert.ToDateTime(objEmp.DoJoin), Convert.ToDateTime(this.txtFromDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);
                            }

                            // Custom rules are loaded for the user type. Monthly ledger totals are
                            // fetched only when a rule uses the monthly count or the monthly
                            // instance macro.
                            DataTable objCustRulesList = employee_Leave.GetCustomLeaveRulesList(employee_Leave.UserAppType, 1);

                            if (!(Information.IsNothing(objCustRulesList)))
                            {
                                if ((objCustRulesList.Rows.Count > 0))
                                {
                                    BridaFen.LeaveCustRuleVal objRulValidator = new BridaFen.LeaveCustRuleVal();
                                    bool isMonthlyColumnExists = false;
                                    isMonthlyColumnExists = objRulValidator.isMacroExists(objCustRulesList, new List<string> { "@@LEAVECOUNTMONTHLY@@", "@@LEAVEINSTANCECOUNTMONTHLY@@" });
                                    if (isMonthlyColumnExists)
                                    {
                                        DataSet objLeaveLedgerData = null;
                                        DateTime _pMonthStart = default(DateTime);
                                        DateTime _pMonthEnd = default(DateTime);
                                        // Ledger data comes from the probation window or the
                                        // notice window, as GetMonthStartDate_EndDate sets it
                                        // around the from date. The notice call runs second and
                                        // replaces the probation result. Outside both windows,
                                        // objLeaveLedgerData stays null and the monthly fields are
                                        // not set here.
                                        if (objMacro.isProbationPeriod)
                                        {
                                            if (objRulValidator.GetMonthStartDate_EndDate(Convert.ToDateTime(objEmp.DoJoin), Convert.ToDateTime(objEmp.ProbDate), Convert.ToDateTime(this.txtFromDate.Text), ref _pMonthStart, ref _pMonthEnd))
                                            {
                                                objLeaveLedgerData = employee_Leave.ValidateLeaveInput(Conversions.ToInteger(Strings.Format(Convert.ToDateTime(this.txtFromDate.Text), "yyyyMM")), Convert.ToInt32(empCode.Value), dpLeaveType.Text, "Y", Conversions.ToString(_pMonthStart), Conversions.ToString(_pMonthEnd), true);
                                            }
                                        }

                                        if (objMacro.isNoticePeriod)
                                        {
                                            if (objRulValidator.GetMonthStartDate_EndDate(Convert.ToDateTime(objEmp.ResignOfferDate), Convert.ToDateTime(objEmp.ResignDate), Convert.ToDateTime(this.txtFromDate.Text), ref _pMonthStart, ref _pMonthEnd))
                                            {
                                                objLeaveLedgerData = employee_Leave.ValidateLeaveInput(Conversions.ToInteger(Strings.Format(Convert.ToDateTime(this.txtFromDate.Text), "yyyyMM")), Convert.ToInt32(empCode.Value), dpLeaveType.Text, "Y", Conversions.ToString(_pMonthStart), Conversions.ToString(_pMonthEnd), true);
                                            }
                                        }

                                        if (!(objLeaveLedgerData == null))
                                        {
                                            float tPL = 0, tCL = 0, tSL = 0, tCO = 0, tOTH = 0, tL1 = 0, tL2 = 0, tL3 = 0, tL4 = 0, tL5 = 0, tLWP = 0, tMonthlyInst = 0;

                                            // Only rows of the Monthly table marked "Monthly" in
                                            // SumLeave are totalled, per leave type.
                                            // ConcatenateObject with "" turns a null cell into
                                            // empty text, which Val reads as 0.
                                            for (int i = 0; ((i) <= (Convert.ToInt32(objLeaveLedgerData.Tables["Monthly"].Rows.Count - 1))); i++)
                                            {
                                                if (Operators.ConditionalCompareObjectEqual(objLeaveLedgerData.Tables["Monthly"].Rows[i]["SumLeave"], "Monthly", false))
                                                {
                                                    tPL = Convert.ToSingle(tPL + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolPL"], ""))));
                                                    tCL = Convert.ToSingle(tCL + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolCL"], ""))));
                                                    tSL = Convert.ToSingle(tSL + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolSL"], ""))));
                                                    tOTH = Convert.ToSingle(tOTH + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolOTH"], ""))));
                                                    tL1 = Convert.ToSingle(tL1 + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolL1"], ""))));
                                                    tL2 = Convert.ToSingle(tL2 + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolL2"], ""))));
                                                    tL3 = Convert.ToSingle(tL3 + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolL3"], ""))));
                                                    tL4 = Convert.ToSingle(tL4 + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolL4"], ""))));
                                                    tL5 = Convert.ToSingle(tL5 + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolL5"], ""))));
                                                    tCO = Convert.ToSingle(tCO + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolCO"], ""))));
                                                    tLWP = Convert.ToSingle(tLWP + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["Monthly"].Rows[i]["tolLWP"], ""))));
                                                }
                                            }

                                            employee_Leave.PLMonthlyMacro = tPL;
                                            employee_Leave.CLMonthlyMacro = tCL;
                                            employee_Leave.SLMonthlyMacro = tSL;
                                            employee_Leave.OLMonthlyMacro = tOTH;
                                            employee_Leave.COMonthlyMacro = tCO;
                                            employee_Leave.L1MonthlyMacro = tL1;
                                            employee_Leave.L2MonthlyMacro = tL2;
                                            employee_Leave.L3MonthlyMacro = tL3;
                                            employee_Leave.L4MonthlyMacro = tL4;
                                            employee_Leave.L5MonthlyMacro = tL5;

                                            // The instance total is the sum of MonthlyCount over
                                            // every row of the LeaveMonthlyInst table.
                                            for (int i = 0; ((i) <= (Convert.ToInt32(objLeaveLedgerData.Tables["LeaveMonthlyInst"].Rows.Count - 1))); i++)
                                            {
                                                tMonthlyInst = Convert.ToSingle(tMonthlyInst + Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(objLeaveLedgerData.Tables["LeaveMonthlyInst"].Rows[i]["MonthlyCount"], ""))));
                                            }
                                            employee_Leave.MonthlyInstMacro = tMonthlyInst;
                                        }


                                        // The monthly figure for the chosen code is fed to the
                                        // macro. A code with no branch, such as LWP, leaves both
                                        // macro values as they were.
                                        string MonthType = dpLeaveType.Text;
                                        if (Operators.CompareString(MonthType, "PL", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.PLMonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "CL", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.CLMonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "SL", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.SLMonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "OL", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.OLMonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "CO", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.COMonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "L1", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.L1MonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "L2", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.L2MonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "L3", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.L3MonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "L4", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.L4MonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                        else if (Operators.CompareString(MonthType, "L5", false) == 0)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.L5MonthlyMacro;
                                            objMacro.LeaveInstanceCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }

                                        // Outside both probation and notice, LeaveCountMonthly is
                                        // set to the instance total instead of the per-type
                                        // figure.
                                        if (!objMacro.isProbationPeriod & !objMacro.isNoticePeriod)
                                        {
                                            objMacro.LeaveCountMonthly = employee_Leave.MonthlyInstMacro;
                                        }
                                    }

                                    string sRuleMessage = string.Empty;
                                    // ValidateRule can stop the save in two ways: a non-empty
                                    // sRuleMessage, or rows in the returned table. The loop
                                    // returns on its first pass, so only the first row's
                                    // RuleMsgUser is shown, prefixed with "** ".
                                    DataTable rulelist = objRulValidator.ValidateRule(objCustRulesList, objMacro, ref sRuleMessage);
                                    if (Operators.CompareString(sRuleMessage, string.Empty, false) != 0)
                                    {
                                        Message.ShowError(this, sRuleMessage, "Error");
                                        return;
                                    }

                                    if (!(Information.IsNothing(rulelist)))
                                    {
                                        if ((rulelist.Rows.Count > 0))
                                        {
                                            for (int i = 0; ((i) <= (rulelist.Rows.Count)); i++)
                                            {
                                                Message.ShowError(this, Conversions.ToString(Operators.AddObject("** ", rulelist.Rows[i]["RuleMsgUser"])), "Error");
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                            // AppDocs takes the trimmed uploaded-file value, with an empty string
                            // when nothing was uploaded.
                            employee_Leave.AppDocs = Conversions.ToString(string.Concat(this.hdnUploadedFile.Value, "")).Trim();

                            // SaveFill writes the application. When it fails, the text it placed
                            // in sWO_PH_days is shown, and the token, file and redirect steps are
                            // skipped.
                            if (!employee_Leave.SaveFill(true, ref sWO_PH_days, false, false))
                            {
                                Message.ShowError(this, sWO_PH_days, "Error");
                            }
                            else
                            {
                                // If save operation successful then delete the attachment document if available
                                if (Operators.CompareString(hdnDeleteDoc.Value, "Y", false) == 0)
                                {
                                    DeleteDoc();
                                }

                                // The transaction token is removed only after a successful save,
                                // so a failed attempt can be posted again with the same token.
                                General.RemoveTransactionToken(Convert.ToInt32(this.empCode.Value), ref unqId);

                                // When a document is attached and the uploaded file exists, it is
                                // moved from the hdnUploadedFile path to the name held in AppDocs
                                // after SaveFill. Both paths are built under Leave_DocPath.
                                if (Operators.CompareString(employee_Leave.AppDocs, string.Empty, false) != 0)
                                {
                                    if (General.CheckFileExists(General.GetUserDataPath(Leave_DocPath, this.hdnUploadedFile.Value)))
                                    {
                                        System.IO.File.Move(General.GetUserDataPath(Leave_DocPath, this.hdnUploadedFile.Value), General.GetUserDataPath(Leave_DocPath, employee_Leave.AppDocs));
                                    }
                                }

                                // Each redirect passes false, so the response is not ended at that
                                // point. HOD users go back to HODLeaveList with the type encoded
                                // as CO, OD or L, where CO is chosen when the header reads
                                // "Compensatory Leave claim". Other users go to OutdoorDutyList
                                // with CO+ or OD, or to LeaveList. Every target gets
                                // hdnBackPageMnu appended.
                                if (Operators.CompareString(this.hdnCallFrom.Value, "HOD", false) == 0)
                                {
                                    if (Operators.CompareString(hdnLeaveAppType.Value, "O", false) == 0)
                                    {
                                        if (Operators.CompareString(lblHeader.Text, "Compensatory Leave claim", false) == 0)
                                        {
                                            Response.Redirect("HODLeaveList.aspx?apptype=" + (General.EncodeData("CO")) + "&" + hdnBackPageMnu.Value, false);
                                        }
                                        else
                                        {
                                            Response.Redirect("HODLeaveList.aspx?apptype=" + (General.EncodeData("OD")) + "&" + hdnBackPageMnu.Value, false);
                                        }
                                    }
                                    else
                                    {
                                        Response.Redirect("HODLeaveList.aspx?apptype=" + (General.EncodeData("L")) + "&" + hdnBackPageMnu.Value, false);
                                    }
                                }
                                else if (Operators.CompareString(hdnLeaveAppType.Value, "O", false) == 0)
                                {
                                    if (Operators.CompareString(lblHeader.Text, "Compensatory Leave claim", false) == 0)
                                    {
                                        Response.Redirect("OutdoorDutyList.aspx?odtype=" + General.EncodeData("CO+") + "&" + hdnBackPageMnu.Value, false);
                                    }
                                    else
                                    {
                                        Response.Redirect("OutdoorDutyList.aspx?odtype=" + General.EncodeData("OD") + "&" + hdnBackPageMnu.Value, false);
                                    }
                                }
                                else
                                {
                                    Response.Redirect("LeaveList.aspx?" + hdnBackPageMnu.Value, false);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
