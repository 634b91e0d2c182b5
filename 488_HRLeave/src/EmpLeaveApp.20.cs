/*
 * Decides whether a leave or OD application for one employee may be saved, and returns true only
 * when every check passes; otherwise it writes a message into lblErrMsg and returns false. The
 * checks run in a fixed order: approver workflow, half-day on alternate shift, the resignation
 * notice period, weekly-off and paid-holiday dates (or CO+ attendance data for type "O"), and
 * finally rules on which leave types may sit next to the requested one. The adjacent-day types
 * come from PrePostLeaves, and weekly off and paid holiday override them. Any exception, including
 * a date string that fails to parse, ends in the catch with a generic message.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WebConnection;
using SpineCommon;
using System.Data.SqlClient;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// The many hdn* strings are lists read by substring search: the XPre/XPost pairs list the
        /// neighbouring day types that block leave type X, hdnWeeklyOff holds weekday tokens, and
        /// hdnPH holds comma-wrapped dates. lblErrMsg is written only on failure. The first check
        /// that fails wins and the rest are skipped.
        /// </summary>
        public bool ValidateLeaveOnSave(int empCode,
            string txtFromDate,
            string txtToDate,
            string dpLeaveType,
            string hdnExcWeeklyOffPH,
            string hdnWeeklyOff,
            string hdnPH,
            string hdnLeaveAppType,
            string hdnCOPlusAppType,
            string hdnPLPre,
            string hdnPLPost,
            string hdnCLPre,
            string hdnCLPost,
            string hdnSLPre,
            string hdnSLPost,
            string hdnOLPre,
            string hdnOLPost,
            string hdnL1Pre,
            string hdnL1Post,
            string hdnL2Pre,
            string hdnL2Post,
            string hdnL3Pre,
            string hdnL3Post,
            string hdnL4Pre,
            string hdnL4Post,
            string hdnL5Pre,
            string hdnL5Post,
            ref string lblErrMsg,
            string checkHalfDayFor,
            bool IgnoreWO = false,
            bool IgnorePH = false,
            string lvFrmDayType = "",
            string lvFrmDayHalfType = "",
            string lvToDayType = "",
            string lvToDayHalfType = "", int pTransNo = -1,
            string hdnCOMinusPre="",
            string hdnCOMinusPost="",
            string hdnLWPPre="",
            string hdnLWPPost="")
        {

            // Stays false unless execution reaches the end of the try, so an early return or an
            // exception both leave the result false.
            bool Ok = false;
            // Keeps default(DateTime) if checkHalfDayFor is neither "bothday", "startday" nor
            // "lastday", and that default value is then what gets passed to IsHalfDayLeaveAllowed.
            DateTime dt = default(DateTime);
            
            try
            {
                // The approver setup is checked first so that no other rule is evaluated for an
                // employee whose workflow cannot route the application.
                var workFlowRules = new SpineWorkFlow.WorkFlowRules(mProvider);
                // Returns false when no workflow is set up for this employee. The second call then
                // checks that the approvers are properly assigned, and it runs only after this one
                // passes.
                bool flag = workFlowRules.ValidateWorkflow(1, empCode);
                if (!flag)
                {
                    lblErrMsg = "* Approvers are not define for you, Contact your administrator.";
                    return false;
                }
                else if(!workFlowRules.ValidateApplicationApproverCheck(empCode, 1, 1))
                {
                    lblErrMsg = "Approvers are not properly defined for you, Contact your administrator.";
                    return false;
                }
                // WebUserSetup must run before any property of the setup object is read, because
                // the half-day flag, the notice-period leave list and the weekly-off/holiday
                // switch below all come from it.
                HRUserSetup.PayslipUserSetUp payslipSetUp = new HRUserSetup.PayslipUserSetUp(mProvider);
                payslipSetUp.WebUserSetup();
                // The non-short-circuit & evaluates both sides, which is harmless here. The check
                // applies only when the setup flag is "Y" and the caller said which day is a half
                // day.
                if (payslipSetUp.HalfDayOnAlternateShift == "Y" & !string.IsNullOrEmpty(checkHalfDayFor))
                {
                    // With "bothday" the from date and the to date are each checked, and the first
                    // one that is refused ends validation.
                    if(checkHalfDayFor == "bothday")
                    {
                        dt = Convert.ToDateTime(txtFromDate);
                        if (!IsHalfDayLeaveAllowed(dt, empCode))
                        {
                            lblErrMsg = "* Half day is not allowed on alternate shift";
                            return false;
                        }
                        dt = Convert.ToDateTime(txtToDate);
                        if (!IsHalfDayLeaveAllowed(dt, empCode))
                        {
                            lblErrMsg = "* Half day is not allowed on alternate shift";
                            return false;
                        }
                    }
                    else
                    {
                        // "startday" checks the from date and "lastday" checks the to date. The
                        // single call below then tests whichever date was chosen.
                        if (checkHalfDayFor == "startday")
                            dt = Convert.ToDateTime(txtFromDate);
                        else if (checkHalfDayFor == "lastday")
                            dt = Convert.ToDateTime(txtToDate);
                        if (!IsHalfDayLeaveAllowed(dt, empCode))
                        {
                            lblErrMsg = "* Half day is not allowed on alternate shift";
                            return false;
                        }
                    }
                }
                // Normalised to upper case so that Contains matches the upper-case codes. A
                // configured "COPLUS" is rewritten to "CO+" so that it can match that leave-type
                // name.
                var allowedLvTypeNotice =Convert.ToString(payslipSetUp.AllowLeaveType_Notice??"").ToUpper();
                if (allowedLvTypeNotice.Contains("COPLUS"))
                    allowedLvTypeNotice = allowedLvTypeNotice.Replace("COPLUS", "CO+");
                // The whole from-to range is tested against the resignation period. The leave type
                // is checked only when some part of the range falls inside it.
                if (LeaveInResignPeriod(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(txtToDate), empCode))
                {
                    // An empty notice list means nothing is allowed in the resign period, and the
                    // else branch below rejects every application.
                    if (allowedLvTypeNotice != "")
                    {
                        // An empty dpLeaveType stands for an OD application. If the list lacks
                        // "OD" it is rejected here. If the list has "OD", the next test calls
                        // Contains(""), which is true, so the OD passes. Leave types are matched
                        // as substrings of the upper-cased list, case-sensitively.
                        if(!allowedLvTypeNotice.Contains("OD") && string.IsNullOrEmpty(dpLeaveType))
                        {
                            lblErrMsg = "* OD application not allowed in resign period.";
                            return false;
                        }else if (!allowedLvTypeNotice.Contains(dpLeaveType))
                        {
                            lblErrMsg = "* "+dpLeaveType +" Leave application not allowed in resign period.";
                            return false;
                        }
                    }
                    else
                    {
                        // Only the message differs: OD when no leave type was picked, otherwise it
                        // names the type.
                        if(string.IsNullOrEmpty(dpLeaveType))
                            lblErrMsg = "* OD application not allowed in resign period.";
                        else
                            lblErrMsg = "* " + dpLeaveType + " Leave application not allowed in resign period.";
                        return false;
                    }

                }


                //check OD Search here
                if (hdnLeaveAppType != "O")
                {
                    // This setting applies to every type except "O". With "N", neither end of the
                    // range may fall on a weekly off or a paid holiday. Any other value skips both
                    // checks.
                    if (payslipSetUp.LeaveAppOnWeekOff_PaidHoliday == "N")
                    {
                        if (hdnWeeklyOff != "")
                        {
                            // Two tokens are built for the from date: the weekday number with
                            // Sunday as 1, followed either by GlobalFunctions.WeekNumber of the
                            // day of the month, or by "8" when its week of the year (counted from
                            // 1 January) is even and "7" when it is odd. For example, a Monday in
                            // week 10 gives the second token "28". A substring match on either
                            // token marks the day as a weekly off.
                            if (Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtFromDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString()
                                + SpineCommon.GlobalFunctions.WeekNumber(Conversions.ToDate(txtFromDate).Day), CompareMethod.Binary) > 0
                                | Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtFromDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString()
                                + Interaction.IIf(DateAndTime.DatePart(DateInterval.WeekOfYear, 
                                Conversions.ToDate(txtFromDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) % 2 == 0, "8", "7"), CompareMethod.Binary) > 0)
                            {
                                lblErrMsg = "* From date is not allowed, if it is weekly off.";
                                return false;
                            }

                            // The same two-token test as for the from date, applied to the to
                            // date. Dates in between are not tested here.
                            if (Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtToDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString()
                                + SpineCommon.GlobalFunctions.WeekNumber(Conversions.ToDate(txtToDate).Day), CompareMethod.Binary) > 0
                                | Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtToDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString()
                                + Interaction.IIf(DateAndTime.DatePart(DateInterval.WeekOfYear, 
                                Conversions.ToDate(txtToDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) % 2 == 0, "8", "7"), CompareMethod.Binary) > 0)
                            {
                                lblErrMsg = "* To date is not allowed, if it is weekly off.";
                                return false;
                            }
                        }

                        if (!string.IsNullOrEmpty(hdnPH))
                        {
                            // Matches the raw from/to text wrapped in commas, for example
                            // ",txtFromDate,". The hdnPH entries therefore have to be in the same
                            // text form the user entered, and the list needs a leading and
                            // trailing comma for its first and last dates to match.
                            if (hdnPH.Contains("," + txtFromDate + ","))
                            {
                                lblErrMsg = "* From date is not allowed, if it is paid holiday.";
                                return false;
                            }
                            else if (hdnPH.Contains("," + txtToDate + ","))
                            {
                                lblErrMsg = "* To date is not allowed, if it is paid holiday.";
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // For type "O", the CO+ attendance check runs only when a leave type is given.
                    // With an empty dpLeaveType, none of the checks in this branch run.
                    if (!string.IsNullOrEmpty(dpLeaveType))
                    {
                        // Attendance muster rows for the whole range are loaded once and then
                        // filtered day by day.
                        var dap = new DailyAtten(mProvider);
                        string hdnPreCOLvTypeValue="";
                        var datsetOD1 = dap.Fill_DailyAtten(Conversions.ToDate(txtFromDate), Conversions.ToDate(txtToDate), empCode, false);
                        DateTime dt1 = new DateTime();
                        if (datsetOD1 != null)
                        {
                            // The comma-wrapped list allows exact code matches, for example
                            // ",WO,". A bare "WO" would otherwise also match inside "WOP".
                            hdnPreCOLvTypeValue = "," + hdnCOPlusAppType + ",";
                            // Walks every day from the from date through the to date inclusive.
                            // The loop ends only when dt1 equals the day after the to date, so it
                            // relies on the from date not being later than the to date.
                            for (dt1 = Conversions.ToDate(txtFromDate); DateTime.Compare(dt1, Conversions.ToDate(txtToDate).AddDays(1)) != 0; dt1 = dt1.AddDays(1))
                            {

                                // The filter limits the default view to the row whose dt column
                                // equals this day. The view keeps that filter until the next
                                // iteration replaces it.
                                datsetOD1.Tables[0].DefaultView.RowFilter = "dt=#" + Conversions.ToString(dt1) + "#";
                                datsetOD1.Tables[0].DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                                if (datsetOD1.Tables[0].DefaultView.Count > 0)
                                {
                                    // A day that is both a weekly off and a paid holiday is
                                    // skipped with no further check, but only when the CO+ list
                                    // contains "WOPH" somewhere in its text.
                                    if (hdnPreCOLvTypeValue.Contains("WOPH") && (Conversions.ToString((datsetOD1.Tables[0].DefaultView[0]["IsWO"] + "")) == "1" && Conversions.ToString((datsetOD1.Tables[0].DefaultView[0]["IsPH"] + "")) == "1"))
                                        continue;
                                    else if (lvFrmDayType == "H")
                                    {
                                        // lvFrmDayType and its half type are tested on every day
                                        // of the loop, not just the first one. For "F" (first
                                        // half), the day's DAType1 code must be in the CO+ list.
                                        if(lvFrmDayHalfType=="F")
                                        {
                                            if (hdnPreCOLvTypeValue.Contains("," + Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["DAType1"]) + ","))
                                            { }
                                            else
                                            {
                                                lblErrMsg = "* CO+ is not allowed for the selected period as attendance muster data is not available for First half.";
                                                return false;
                                            }
                                        }
                                        else if (lvFrmDayHalfType == "S")
                                        {
                                            // && binds tighter than ||, so this passes if DAType2
                                            // is in the list, or if DAType1 is in the list and
                                            // DAType2 is "---".
                                            if(hdnPreCOLvTypeValue.Contains("," + Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["DAType2"]) + ",")
                                                || hdnPreCOLvTypeValue.Contains("," + Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["DAType1"]) + ",")
                                                && Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["DAType2"]) == "---")
                                            { }
                                            else
                                            {
                                                lblErrMsg = "* CO+ is not allowed for the selected period as attendance muster data is not available for Second half.";
                                                return false;
                                            }
                                        }
                                    }
                                    else if(lvFrmDayType=="F")
                                    {
                                        // Conversion.Val reads the leading number of the text, and
                                        // empty text gives 0. A portion of 1 needs DAType1 in the
                                        // list. A portion of 0.5 needs both codes in the list. Any
                                        // other portion value, such as 0, passes without a check.
                                        if(Conversion.Val(Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["Portion"]) ?? "") == 1)
                                        {
                                            if (hdnPreCOLvTypeValue.Contains("," + Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["DAType1"]) + ",")
                                                && Conversion.Val(Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["Portion"]) ?? "") == 1)
                                            { }
                                            else
                                            {
                                                lblErrMsg = "* CO+ is not allowed for the selected period as attendance muster data is not available for day.";
                                                return false;
                                            }
                                        }else if(Conversion.Val(Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["Portion"]) ?? "") == 0.5)
                                        {
                                            if (hdnPreCOLvTypeValue.Contains("," + Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["DAType1"]) + ",")
                                                && hdnPreCOLvTypeValue.Contains("," + Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["DAType2"]) + ",")
                                                && Conversion.Val(Conversions.ToString(datsetOD1.Tables[0].DefaultView[0]["Portion"]) ?? "") == 0.5)
                                            { }
                                            else
                                            {
                                                lblErrMsg = "* CO+ is not allowed for the selected period as attendance muster data is not available for day.";
                                                return false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any day in the range with no muster row fails CO+
                                    // immediately.
                                    lblErrMsg = "* CO+ is not allowed for the selected period as attendance muster data is not available.";
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // A null dataset from Fill_DailyAtten means no attendance data at all,
                            // and the application is refused with the OD wording.
                            lblErrMsg = "* OD is not allowed for the selected period as attendance muster data is not available.";
                            return false;
                        }

                    }
                }

                // The window is widened by one day on each side so that the result can describe
                // the leave taken just before and just after the requested range. The day-type,
                // ignore and transaction parameters are passed through unchanged.
                var dst =PrePostLeaves(Convert.ToDateTime(txtFromDate).AddDays(-1), Convert.ToDateTime(txtToDate).AddDays(1), empCode, IgnoreWO, IgnorePH, hdnWeeklyOff, hdnPH,lvFrmDayType,lvFrmDayHalfType,lvToDayType,lvToDayHalfType,pTransNo);
                string PreviousLvTypeName = "";
                string PostLvTypeName = "" ;

                if (dst != null)
                {
                    // Each row is tagged "Prev" or "Post". For each row, the first column with a
                    // positive value, in the fixed order PL, CL, SL, OTH, L1 to L5, CO, LWP, gives
                    // the type name. For example, a Prev row with PL 0 and CL 1 gives "CL". A
                    // later row of the same tag overwrites an earlier one.
                    for(int i = 0; i <= dst.Tables[0].Rows.Count - 1; i++)
                    {
                        if(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(dst.Tables[0].Rows[i]["leaveType"],"Prev",false))
                        {
                            if (Conversion.Val(dst.Tables[0].Rows[i]["PL"] + "") > 0)
                                PreviousLvTypeName = "PL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["CL"] + "") > 0)
                                PreviousLvTypeName = "CL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["SL"] + "") > 0)
                                PreviousLvTypeName = "SL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["OTH"] + "") > 0)
                                PreviousLvTypeName = "OL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L1"] + "") > 0)
                                PreviousLvTypeName = "L1";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L2"] + "") > 0)
                                PreviousLvTypeName = "L2";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L3"] + "") > 0)
                                PreviousLvTypeName = "L3";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L4"] + "") > 0)
                                PreviousLvTypeName = "L4";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L5"] + "") > 0)
                                PreviousLvTypeName = "L5";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["CO"] + "") > 0)
                                PreviousLvTypeName = "CO";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["LWP"] + "") > 0)
                                PreviousLvTypeName = "LWP";
                        }
                        else if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(dst.Tables[0].Rows[i]["leaveType"], "Post", false))
                        {
                            // The same priority order as for "Prev", giving the type of the day
                            // after the range.
                            if (Conversion.Val(dst.Tables[0].Rows[i]["PL"] + "") > 0)
                                PostLvTypeName = "PL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["CL"] + "") > 0)
                                PostLvTypeName = "CL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["SL"] + "") > 0)
                                PostLvTypeName = "SL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["OTH"] + "") > 0)
                                PostLvTypeName = "OL";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L1"] + "") > 0)
                                PostLvTypeName = "L1";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L2"] + "") > 0)
                                PostLvTypeName = "L2";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L3"] + "") > 0)
                                PostLvTypeName = "L3";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L4"] + "") > 0)
                                PostLvTypeName = "L4";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["L5"] + "") > 0)
                                PostLvTypeName = "L5";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["CO"] + "") > 0)
                                PostLvTypeName = "CO";
                            else if (Conversion.Val(dst.Tables[0].Rows[i]["LWP"] + "") > 0)
                                PostLvTypeName = "LWP";
                        }
                    }
                }

                // These weekly-off and holiday overrides run after the PrePostLeaves result, so
                // they replace any leave type found for the neighbouring day.
                if (!IgnoreWO)
                {
                    // The same weekday-token test as above, applied to the day before the from
                    // date and the day after the to date. Because of the else-if, when both
                    // neighbours are weekly offs only PreviousLvTypeName is set here.
                    if (hdnWeeklyOff != "")
                    {
                        if (Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtFromDate).AddDays(-1), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString()
                            + SpineCommon.GlobalFunctions.WeekNumber(Conversions.ToDate(txtFromDate).AddDays(-1).Day), CompareMethod.Binary) > 0
                            | Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtFromDate).AddDays(-1), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString()
                            + Interaction.IIf(DateAndTime.DatePart(DateInterval.WeekOfYear, 
                            Conversions.ToDate(txtFromDate).AddDays(-1), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) % 2 == 0, "8", "7"), CompareMethod.Binary) > 0)
                            PreviousLvTypeName = "WO";
                        else if (Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtToDate).AddDays(1), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString() 
                            + SpineCommon.GlobalFunctions.WeekNumber(Conversions.ToDate(txtToDate).AddDays(1).Day), CompareMethod.Binary) > 0
                            | Strings.InStr(1, hdnWeeklyOff ?? "", DateAndTime.Weekday(Conversions.ToDate(txtToDate).AddDays(1), Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString() +
                            Interaction.IIf(DateAndTime.DatePart(DateInterval.WeekOfYear, 
                            Conversions.ToDate(txtToDate).AddDays(1), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) % 2 == 0, "8", "7"), CompareMethod.Binary) > 0)
                            PostLvTypeName = "WO";
                    }

                    // When a leave type is chosen, the attendance muster is also read for each
                    // single neighbouring day. A day recorded as weekly off there marks the
                    // neighbour as "WO", even if hdnWeeklyOff did not.
                    if (!string.IsNullOrEmpty(dpLeaveType))
                    {
                        DailyAtten DapWO = new DailyAtten(mProvider);
                        // Codes are tested as substrings of this text, so both "WO" and "WOP"
                        // match.
                        string WOP = "WO,WOP";
                        var datsetOD1WO = (DapWO).Fill_DailyAtten(Conversions.ToDate(txtFromDate).AddDays(-1), Conversions.ToDate(txtFromDate).AddDays(-1), empCode, false);
                        if (datsetOD1WO != null)
                        {
                            if (datsetOD1WO.Tables[0].DefaultView.Count > 0)
                            {
                                // & binds tighter than |, so this is true if DAType2 matches, or
                                // if DAType1 matches and DAType2 is "---", meaning no separate
                                // second half.
                                if (WOP.Contains(Conversions.ToString(datsetOD1WO.Tables[0].DefaultView[0]["DAType2"]))
                                    | WOP.Contains(Conversions.ToString(datsetOD1WO.Tables[0].DefaultView[0]["DAType1"])) & Conversions.ToString(datsetOD1WO.Tables[0].DefaultView[0]["DAType2"]) == "---")
                                    PreviousLvTypeName = "WO";
                            }
                        }

                        // The same test for the day after the to date sets PostLvTypeName. It is
                        // not an else branch, so both neighbours can become "WO".
                        var datsetOD2WO = (DapWO).Fill_DailyAtten(Conversions.ToDate(txtToDate).AddDays(1), Conversions.ToDate(txtToDate).AddDays(1), empCode, false);
                        if (datsetOD2WO != null)
                        {
                            if (datsetOD2WO.Tables[0].DefaultView.Count > 0)
                            {
                                if (WOP.Contains(Conversions.ToString(datsetOD2WO.Tables[0].DefaultView[0]["DAType2"]))
                                    | WOP.Contains(Conversions.ToString(datsetOD2WO.Tables[0].DefaultView[0]["DAType1"])) & Conversions.ToString(datsetOD2WO.Tables[0].DefaultView[0]["DAType2"]) == "---")
                                    PostLvTypeName = "WO";
                            }
                        }
                    }

                }
                // Paid holidays are applied last, so "PH" overrides both a leave type and "WO" for
                // the same neighbouring day.
                if (!IgnorePH)
                {
                    if (!string.IsNullOrEmpty(hdnPH))
                    {
                        // Unlike the earlier holiday check, which matched the raw text, the
                        // neighbouring dates are formatted with FormatDate style 6 before being
                        // matched, comma-wrapped, in hdnPH.
                        if (hdnPH.Contains("," + SpineCommon.GlobalFunctions.FormatDate(Conversions.ToDate(txtFromDate).AddDays(-1), 6) + ","))
                            PreviousLvTypeName = "PH";
                        if (hdnPH.Contains("," + SpineCommon.GlobalFunctions.FormatDate(Conversions.ToDate(txtToDate).AddDays(1), 6) + ","))
                            PostLvTypeName = "PH";
                    }
                }


                //only for leave
                if (dpLeaveType == "PL")
                {
                    // Rejects when the neighbouring type appears as a substring of the configured
                    // Pre list. For example, with hdnPLPre "WO,PH" and previous day "PH", PL is
                    // refused. The previous day is checked before the next day, and both names and
                    // lists must be non-empty.
                    if (hdnPLPre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnPLPre!="")
                    {
                        lblErrMsg = "PL is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnPLPost.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnPLPost != "")
                    {
                        lblErrMsg = "PL is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "CL")
                {
                    if (hdnCLPre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnCLPre != "")
                    {
                        lblErrMsg = "CL is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnCLPost.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnCLPost != "")
                    {
                        lblErrMsg = "CL is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "SL")
                {
                    if (hdnSLPre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnSLPre != "")
                    {
                        lblErrMsg = "SL is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnSLPost.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnSLPost != "")
                    {
                        lblErrMsg = "SL is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "OL")
                {
                    if (hdnOLPre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnOLPre != "")
                    {
                        lblErrMsg = "OL is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnOLPost.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnOLPost != "")
                    {
                        lblErrMsg = "OL is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "L1")
                {
                    if (hdnL1Pre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnL1Pre != "")
                    {
                        lblErrMsg = "L1 is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnL1Post.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnL1Post != "")
                    {
                        lblErrMsg = "L1 is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "L2")
                {
                    if (hdnL2Pre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnL2Pre != "")
                    {
                        lblErrMsg = "L2 is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnL2Post.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnL2Post != "")
                    {
                        lblErrMsg = "L2 is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "L3")
                {
                    if (hdnL3Pre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnL3Pre != "")
                    {
                        lblErrMsg = "L3 is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnL3Post.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnL3Post != "")
                    {
                        lblErrMsg = "L3 is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "L4")
                {
                    if (hdnL4Pre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnL4Pre != "")
                    {
                        lblErrMsg = "L4 is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnL4Post.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnL4Post != "")
                    {
                        lblErrMsg = "L4 is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "L5")
                {
                    if (hdnL5Pre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnL5Pre != "")
                    {
                        lblErrMsg = "L5 is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnL5Post.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnL5Post != "")
                    {
                        lblErrMsg = "L5 is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "CO")
                {
                    // The CO leave type is governed by the CO- lists, hdnCOMinusPre and
                    // hdnCOMinusPost, which are optional parameters defaulting to "". With those
                    // defaults this rule never fires.
                    if (hdnCOMinusPre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnCOMinusPre != "")
                    {
                        lblErrMsg = "CO- is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnCOMinusPost.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnCOMinusPost != "")
                    {
                        lblErrMsg = "CO- is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                else if (dpLeaveType == "LWP")
                {
                    // The same previous-then-next test as for the other types. A dpLeaveType not
                    // listed in these branches, including an empty one, skips the adjacency rules.
                    if (hdnLWPPre.Contains(PreviousLvTypeName) & PreviousLvTypeName != "" & hdnLWPPre != "")
                    {
                        lblErrMsg = "LWP is not allowed, if previous leaves types are " + PreviousLvTypeName;
                        return false;
                    }
                    else if (hdnLWPPost.Contains(PostLvTypeName) & PostLvTypeName != "" & hdnLWPPost != "")
                    {
                        lblErrMsg = "LWP is not allowed after leaves types as " + PostLvTypeName;
                        return false;
                    }
                }
                // Reached only when no check above returned early.
                Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed date conversion or a null list reaching
                // Contains, becomes a plain validation failure with this fixed message, and the
                // exception itself is not kept.
                Ok = false;
                lblErrMsg = "Fail to validate.";
            }
            return Ok;
        }
    }
}
