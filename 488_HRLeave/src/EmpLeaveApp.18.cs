/*
 * Decides whether an employee's leave or OD application may be saved. It returns true to allow it,
 * or false with a user message in lblErrMsg when a rule is broken. It first loads grade-specific
 * leave and user settings into shared setup fields. Unless the call is a cancellation, it then
 * runs checks in a fixed order: future-day, intimation and past-day windows, the process-date
 * cutoff, continuous-leave limits and future SL. With utilization rules on, it adds the
 * utilization start date, SL after PL, day totals, instance counts, yearly, monthly and
 * per-application limits, and DP muster marks. The first failing check returns at once, and any
 * exception also yields false.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Dates arrive as strings and are parsed with Convert.ToDateTime, so an unparseable date
        /// throws and ends in the catch, returning false with lblErrMsg left as the caller passed
        /// it. IsCancel skips every rule. LeaveReqDays is only a starting count: it is cut for half
        /// days and extended by adjoining leave before the continuation check. editTransNo is
        /// forwarded to CheckContinueLeave. A non-empty AppDate turns on the past-month instance
        /// checks. InstanceOnAttenPeriod 'Y' counts instances over the attendance period.
        /// ValidateVirtualLeave lets a dataset with no tables through without reading it.
        /// </summary>
        public bool ValidateLeaveApplication(int empcode, string txtFromDate, string txtToDate, string dpLeaveType, string Empgrade, ref string lblErrMsg, bool IsCancel = false, float LeaveReqDays = 0f, int editTransNo = 0, string AppDate = "", string InstanceOnAttenPeriod = "N", bool ValidateVirtualLeave = false)
        {
            // Stays false until every check has passed. The catch also sets it to false, so only
            // running to the end of the try block produces true.
            bool functionReturnValue = false;

            // Filled only by ValidateLeaveInput inside the utilization block. A null result leaves
            // every running total below at zero, which later disables the instance checks and
            // reduces each limit check to the days of this application alone.
            DataSet ds;

            // Y-prefixed totals sum the rows of the Yearly table per leave type. Each one is later
            // added to the days this application requests for that type to test the yearly limit.
            float YPL = 0f;

            float YCL = 0f;

            float YSL = 0f;

            float YOTH = 0f;

            // Past-day totals per leave type are summed from the MonthlyPastDays table in the same
            // way as the yearly and monthly totals.
            float PLPast = 0f;

            float CLPast = 0f;

            float SLPast = 0f;

            float OLPast = 0f;

            float COPast = 0f;

            // Yearly totals for the five numbered leave types L1 to L5, read from the tolL1 to
            // tolL5 columns of the Yearly table.
            float YL1 = 0f;
            float YL2 = 0f;
            float YL3 = 0f;
            float YL4 = 0f;
            float YL5 = 0f;

            // Monthly totals for L1 to L5, read from the Monthly table and compared with the L1 to
            // L5 monthly web limits.
            float ML1 = 0f;
            float ML2 = 0f;
            float ML3 = 0f;
            float ML4 = 0f;
            float ML5 = 0f;

            float L1Past = 0f;
            float L2Past = 0f;
            float L3Past = 0f;
            float L4Past = 0f;
            float L5Past = 0f;

            float YCO = 0f;

            float MCO = 0f;

            // Month totals for PL, CL, SL and OL from the Monthly table. They feed both the
            // monthly limit checks and the MonthlyMacro fields set after the loops.
            float MPLYr = 0f;

            float MCLYr = 0f;

            float MSLYr = 0f;

            float MOTHYr = 0f;


            // Yearly LWP total, later added to mLWP for the yearly LWP limit.
            float YLWP = 0f;


            // Monthly LWP total, later added to mLWP for the monthly LWP limit.
            float MLWP = 0f;


            float LWPPastCntAll = 0f;

            // Instance counters hold the number of applications already counted in the month, in
            // the past-month window and in the year. They are read from the three instance tables,
            // and the same counters are compared with whichever type's limits match dpLeaveType.
            float MonthlyInstCnt = 0f;

            float PastMonthInstCnt = 0f;

            float YearlyInstCnt = 0f;

            string requestedLeaveType = "";

            // Shared loop index for the yearly, monthly and instance-table loops. The
            // MonthlyPastDays loop uses i instead.
            int X = 0;

            // Earliest from date the utilization rule permits, as returned by LeaveUsedStartDt.
            DateTime LeaveProcessMonDate;

            // Whole days from today's midnight to the from date: positive in the future, zero for
            // today and negative in the past. A from date three days ahead gives 3, and one two
            // days back gives -2.
            int DateDiffinDDObject = 0;

            // Day gap used by the intimation check. It is measured to the from date or to the to
            // date, depending on LeaveIntimationBasedOn.
            int DateDiffinDDObject_ForIntimation = 0;

            // Day gap used by the future-day check. It is measured to the from date or to the to
            // date, depending on LeaveFuturedaysValidationBasedOn.
            int DateDiffinDDObject_ForFutureValid = 0;

            // Per-type window sizes copied from the leave setup: futureLmt bounds how far ahead
            // and pastLmt how far back an application may reach. Both stay 0 when the leave type
            // matches none of the branches below.
            int futureLmt = 0;
            int pastLmt = 0;

            // Required advance notice in days for the requested type, taken from
            // GetAdvanceIntimationDays.
            int AdvancedaysTouse = 0;

            // Per-type allowance for the to date, taken from the To*PastDays settings and passed
            // to the past-day check as its last argument.
            int positivedaystouse = 0;

            // Whole days from today to the to date. It is negative only when the whole application
            // ends before today, and it is checked alongside the from-date gap.
            int DateDiffinDDObject_ForToValidatePast = 0;

            // Comma-separated list of the leave types in one continuous stretch. It starts with
            // the requested type, and CheckContinueLeave appends the types of adjoining
            // applications through its by-reference parameter.
            string LvReqStr = "";

            // Set when the type's Is*ContAllow flag equals 1 and forwarded to CheckContinueLeave.
            // The CO+, OD and LWP branches never set it, so it stays false for them.
            bool ValidateIfDualApplication = false;

            // Yearly CO+ total from the tolCOPlus column of the Yearly table, used only by the CO+
            // yearly limit.
            float YCOPlus = 0f;

            // Monthly CO+ total from the tolCOPlus column of the Monthly table, used only by the
            // CO+ monthly limit.
            float MCOPlusYrInst = 0f;

            // Label inserted into the three window-violation messages. It becomes CO+ or OD for
            // those applications and stays Leave for every other type.
            string LeaveInAppEn = "Leave";

            try
            {
                // Both setup objects are rebuilt on every call and stored in shared fields, so
                // their settings follow the grade passed in. Every threshold read later comes from
                // them, so they must be filled before any check runs.
                objLeaveSetup = new HRUserSetup.WebSetUp(mProvider);
                objLeaveSetup.FillLeaveSetting(Empgrade, false);

                // The user setup is created from the same provider and filled by WebUserSetup. The
                // date-mode, process-date, SL and DP switches read below come from it.
                objUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                objUserSetup.WebUserSetup();
                // Completes the grade-specific leave settings before any check reads
                // objLeaveSetup.
                objLeaveSetup.fillLeave_Info_Extn(Empgrade);

                // A cancellation skips every rule below, so it returns true unless loading the
                // settings throws.
                if (!IsCancel)
                {
                    // Date diffrence of from date.

                    DateDiffinDDObject = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, DateTime.Now.Date, Convert.ToDateTime(txtFromDate), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));

                    // Date diffrence of To date

                    DateDiffinDDObject_ForToValidatePast = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, DateTime.Now.Date, Convert.ToDateTime(txtToDate), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));

                    // Valiadtion: Future days - Start 

                    if (Convert.ToString(objUserSetup.LeaveFuturedaysValidationBasedOn ?? "") == "FD")
                        DateDiffinDDObject_ForFutureValid = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, DateTime.Now.Date, Convert.ToDateTime(txtFromDate), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
                    else
                        DateDiffinDDObject_ForFutureValid = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, DateTime.Now.Date, Convert.ToDateTime(txtToDate), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));

                    // The intimation gap uses the same choice: 'FD' measures advance notice to the
                    // from date, and any other value, including null, measures it to the to date.
                    if (Convert.ToString(objUserSetup.LeaveIntimationBasedOn ?? "") == "FD")
                        DateDiffinDDObject_ForIntimation = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, DateTime.Now.Date, Convert.ToDateTime(txtFromDate), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
                    else
                        DateDiffinDDObject_ForIntimation = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, DateTime.Now.Date, Convert.ToDateTime(txtToDate), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));

                    // The notice days depend on the requested type, the day count held in mAppDay
                    // and the grade. They are used by both the intimation check and the past-day
                    // check.
                    AdvancedaysTouse = objLeaveSetup.GetAdvanceIntimationDays(dpLeaveType, mAppDay, Empgrade);

                    // Validation of Future days of the tool based on leave type
                    if (Convert.ToString(dpLeaveType) == "PL")
                    {
                        // Each branch copies the requested type's past window, future window and
                        // to-date allowance. Types are matched by exact, case-sensitive string,
                        // and an unmatched type leaves all three at 0 for the window checks.
                        pastLmt = objLeaveSetup.FromPLPastDays;
                        futureLmt = objLeaveSetup.PLFutureDays;
                        positivedaystouse = objLeaveSetup.ToPLPastDays;
                        // An Is*ContAllow value of exactly 1 is forwarded as
                        // ValidateIfDualApplication; any other value leaves it false.
                        if (objLeaveSetup.IsPLContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "CL")
                    {
                        pastLmt = objLeaveSetup.FromCLPastDays;
                        futureLmt = objLeaveSetup.CLFutureDays;
                        positivedaystouse = objLeaveSetup.ToCLPastDays;
                        // CL follows the PL pattern, with its own past, future and to-date windows
                        // and its own continuation flag.
                        if (objLeaveSetup.IsCLContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "SL")
                    {
                        pastLmt = objLeaveSetup.FromSLPastDays;
                        futureLmt = objLeaveSetup.SLFutureDays;
                        positivedaystouse = objLeaveSetup.ToSLPastDays;
                        // SL windows and flag come from the SL settings. SL is also subject to the
                        // future-SL and SL-after-PL rules further down.
                        if (objLeaveSetup.IsSLContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "OL")
                    {
                        pastLmt = objLeaveSetup.FromOLPastDays;
                        futureLmt = objLeaveSetup.OLFutureDays;
                        positivedaystouse = objLeaveSetup.ToOLPastDays;
                        // OL reads the OL window settings here, although its dataset queries later
                        // use the label OTH.
                        if (objLeaveSetup.IsOLContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "CO")
                    {
                        pastLmt = objLeaveSetup.FromCOPastDays;
                        futureLmt = objLeaveSetup.COFutureDays;
                        positivedaystouse = objLeaveSetup.ToCOPastDays;
                        // CO reads the CO window and continuation settings. Its instance and limit
                        // checks later use the COMinus fields instead.
                        if (objLeaveSetup.IsCOContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "CO+")
                    {
                        // CO+ has its own windows but no continuation flag, and it switches the
                        // message label to CO+.
                        pastLmt = objLeaveSetup.FromCOPlusPastDays;
                        futureLmt = objLeaveSetup.COPlusFutureDays;
                        positivedaystouse = objLeaveSetup.ToCOPlusPastDays;
                        LeaveInAppEn = "CO+";
                    }
                    else if (Convert.ToString(dpLeaveType) == "" && Convert.ToString(mLeaveType) == "O")
                    {
                        // An empty leave type together with mLeaveType 'O' marks an OD
                        // application. It uses the OD windows and the OD label, and it skips all
                        // checks after the window and process-date steps.
                        pastLmt = objLeaveSetup.FromODPastDays;
                        futureLmt = objLeaveSetup.ODFutureDays;
                        positivedaystouse = objLeaveSetup.ToODPastDays;
                        LeaveInAppEn = "OD";
                    }
                    else if (Convert.ToString(dpLeaveType) == "L1")
                    {
                        pastLmt = objLeaveSetup.FromL1PastDays;
                        futureLmt = objLeaveSetup.L1FutureDays;
                        positivedaystouse = objLeaveSetup.ToL1PastDays;
                        // L1 to L5 each read their own numbered window and continuation settings
                        // in the same shape.
                        if (objLeaveSetup.IsL1ContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "L2")
                    {
                        pastLmt = objLeaveSetup.FromL2PastDays;
                        futureLmt = objLeaveSetup.L2FutureDays;
                        positivedaystouse = objLeaveSetup.ToL2PastDays;
                        if (objLeaveSetup.IsL2ContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "L3")
                    {
                        pastLmt = objLeaveSetup.FromL3PastDays;
                        futureLmt = objLeaveSetup.L3FutureDays;
                        positivedaystouse = objLeaveSetup.ToL3PastDays;
                        if (objLeaveSetup.IsL3ContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "L4")
                    {
                        pastLmt = objLeaveSetup.FromL4PastDays;
                        futureLmt = objLeaveSetup.L4FutureDays;
                        positivedaystouse = objLeaveSetup.ToL4PastDays;
                        if (objLeaveSetup.IsL4ContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "L5")
                    {
                        pastLmt = objLeaveSetup.FromL5PastDays;
                        futureLmt = objLeaveSetup.L5FutureDays;
                        positivedaystouse = objLeaveSetup.ToL5PastDays;
                        if (objLeaveSetup.IsL5ContAllow == 1) ValidateIfDualApplication = true;
                    }
                    else if (Convert.ToString(dpLeaveType) == "LWP")
                    {
                        // LWP gets past, future and to-date windows but no continuation flag.
                        pastLmt = objLeaveSetup.FromLWPPastDays;
                        futureLmt = objLeaveSetup.LWPFutureDays;
                        positivedaystouse = objLeaveSetup.ToLWPPastDays;
                    }

                    // The future-day and intimation checks run only when mToDate is today or
                    // later. A stretch ending before today skips them and is governed by the
                    // past-day check instead.
                    if (DateTime.Compare(mToDate, DateTime.Now.Date) >= 0)
                    {
                        // Checking for futuredate 
                        if (Conversions.ToBoolean(!LeaveDaysValidation_FutureDays(DateDiffinDDObject_ForFutureValid, futureLmt)))
                        {
                            // Reached when LeaveDaysValidation_FutureDays rejects the future gap
                            // chosen above against this type's futureLmt. The message names the
                            // type label and points to the instance settings.
                            lblErrMsg = "* " + LeaveInAppEn + " application Rule violation for future days." + "<br>" + "Check your Instance settings (Other). Can not apply " + LeaveInAppEn + " application.";
                            return false;
                        }
                        // Checking for Intimation

                        if (Conversions.ToBoolean(!LeaveDaysValidation_Intimation(AdvancedaysTouse, DateDiffinDDObject_ForIntimation)))
                        {
                            // Reached when LeaveDaysValidation_Intimation rejects the notice gap
                            // against AdvancedaysTouse. Its arguments are notice days first and
                            // gap second, the reverse of the future-day call.
                            lblErrMsg = "* " + LeaveInAppEn + " application Rule violation for before days." + "<br>" + "Check your Intimation settings option. Can not apply " + LeaveInAppEn + " application.";
                            return false;
                        }
                    }
                    //Checking for negative day

                    if (DateDiffinDDObject < 0 | DateDiffinDDObject_ForToValidatePast < 0)
                    {
                        // Runs when either end of the range lies before today. The | operator
                        // evaluates both integer tests. The call receives the notice days, the
                        // from-date gap, pastLmt, the process-date flag, the to-date gap and the
                        // to-date allowance; a from date 5 days back and a to date 1 day back pass
                        // -5 and -1.
                        if (Conversions.ToBoolean(!LeavePastDaysValidation(AdvancedaysTouse, DateDiffinDDObject, pastLmt, objUserSetup.ProcessDtForPastDays, DateDiffinDDObject_ForToValidatePast, positivedaystouse)))
                        {
                            lblErrMsg = "* " + LeaveInAppEn + " application Rule violation for past days." + "<br>" + "Check your Instance settings (Other) OR Intimation settings option. Can not apply " + LeaveInAppEn + " application.";
                            return false;
                        }
                    }

                    // Checking for process date validation

                    if (Conversions.ToBoolean(Operators.CompareString(objUserSetup.ProcessDtForPastDays, "Y", false) == 0))
                    {
                        // Applies only with ProcessDtForPastDays 'Y' and a from date before the
                        // current moment. The parsed from date is midnight while DateTime.Now
                        // carries the time of day, so a from date of today also counts as past
                        // here.
                        if (DateTime.Compare(Convert.ToDateTime(txtFromDate), DateTime.Now) < 0)
                        {
                            // GetPastLeaveAsPerProcessDt checks the parsed range against the
                            // process date for this employee. A false result rejects the
                            // application with the process-date message.
                            if (Conversions.ToBoolean(!GetPastLeaveAsPerProcessDt(Conversions.ToDate(txtFromDate), Conversions.ToDate(txtToDate), empcode)))
                            {
                                lblErrMsg = "* Application not allowed as applied period is greater than Process date.";
                                return false;
                            }
                        }
                    }

                    // OD applications, marked by an empty leave type with mLeaveType 'O', skip
                    // everything from here on and succeed once the window and process-date checks
                    // above have passed.
                    if (Conversions.ToBoolean(!(Conversions.ToBoolean(Operators.CompareString(dpLeaveType, "", false) == 0) & Conversions.ToBoolean(Operators.CompareString(mLeaveType, "O", false) == 0))))
                    {
                        // Seeds the type list with the requested type and a trailing comma, the
                        // format CheckContinueLeave extends.
                        LvReqStr = dpLeaveType + ",";

                        // If leavetype is other than LWP the working on rules set on MARS. 

                        if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareString(dpLeaveType, "LWP", false) == 0, Conversions.ToBoolean(Operators.CompareString(objLeaveSetup.IgnoreLWPContinueAbsent.ToString(), "1", false) == 0))))
                        {
                            // For LWP with IgnoreLWPContinueAbsent '1', the day count is zeroed
                            // and no adjoining leave is looked up. Every continuation limit below
                            // is then compared with 0.
                            LeaveReqDays = 0f;
                        }
                        else
                        {
                            // Type1 and Type2 each equal to 'H' take half a day off the request.
                            // The arithmetic runs in double and is narrowed back to float.
                            if (Conversions.ToBoolean(Operators.CompareString(Type1, "H", false) == 0))
                            {
                                LeaveReqDays = Conversions.ToSingle(LeaveReqDays - 0.5d);
                            }

                            if (Conversions.ToBoolean(Operators.CompareString(Type2, "H", false) == 0))
                            {
                                LeaveReqDays = Conversions.ToSingle(LeaveReqDays - 0.5d);
                            }

                            // Adds the days of leave that adjoin the range, as counted by
                            // CheckContinueLeave, which also appends their types to LvReqStr.
                            // Example: 3 requested days with Type1 and Type2 both 'H' give 2.0; if
                            // 2 adjoining days come back, the total is 4.0.
                            LeaveReqDays += CheckContinueLeave(Conversions.ToDate(txtFromDate), Conversions.ToDate(txtToDate), empcode, ref LvReqStr, editTransNo, objLeaveSetup.IgnoreLWPContinueAbsent, ValidateIfDualApplication);
                        }
                        // In LvReqStr there is diff type of leaves. If two or more multiple application then that has been splited and passes as array to 
                        // check continue application as per rule.

                        char[] chrTmp = new char[] { ',' };

                        // Empty entries are dropped, so the trailing comma does not yield a blank
                        // type. A list 'CL,PL,' becomes the two entries CL and PL.
                        string[] ArrLeaveType = LvReqStr.Split(chrTmp, StringSplitOptions.RemoveEmptyEntries);

                        // The types whose continuation limit is enforced. CO+ and OD are not in
                        // the list, so a token with either of those values never reaches the limit
                        // tests.
                        ArrayList arList = new ArrayList();

                        arList.Add("PL");
                        arList.Add("CL");
                        arList.Add("SL");
                        arList.Add("OL");
                        arList.Add("CO");
                        arList.Add("L1");
                        arList.Add("L2");
                        arList.Add("L3");
                        arList.Add("L4");
                        arList.Add("L5");
                        arList.Add("LWP");

                        int k;

                        int l;

                        // Outer loop 

                        for (k = 0; k <= ArrLeaveType.Length - 1; k++)
                        {
                            // Inner loop
                            for (l = 0; l <= arList.Count - 1; l++)
                            {
                                // Check if leavetype exist or not. 

                                if (Conversions.ToBoolean(Operators.CompareString(ArrLeaveType[k], Conversions.ToString(arList[l]), false) == 0))
                                {
                                    // The first token that is in arList and whose type has a
                                    // non-zero limit below the combined day count rejects the
                                    // application. The same total LeaveReqDays is tested against
                                    // each involved type's own limit. With tokens CL and PL,
                                    // CLContAllow 0 and PLContAllow 3, a total of 4 fails on PL
                                    // and reports (3).
                                    if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "PL", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.PLContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.PLContAllow, false)))))
                                    {
                                        { ref var withBlock = ref objLeaveSetup;
                                            // The ref local only shortens access to objLeaveSetup.
                                            // The message echoes the configured continuation limit
                                            // so the user sees the threshold.
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock.PLContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "CL", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.CLContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.CLContAllow, false)))))
                                    {
                                        { ref var withBlock1 = ref objLeaveSetup;
                                            // A CL limit of 0 means no CL continuation cap. With
                                            // CLContAllow 2, a stretch totalling 2.5 days is
                                            // refused and 2 days passes, because only a strictly
                                            // greater total fails.
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock1.CLContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "SL", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.SLContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.SLContAllow, false)))))
                                    {
                                        { ref var withBlock2 = ref objLeaveSetup;
                                            // With SLContAllow 5, an SL application of 3 days
                                            // adjoining 3 days of other leave totals 6 and is
                                            // refused here.
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock2.SLContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "OL", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.OLContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.OLContAllow, false)))))
                                    {
                                        { ref var withBlock3 = ref objLeaveSetup;
                                            // OL keeps its own name in this list even though later
                                            // dataset queries use OTH.
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock3.OLContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "L1", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.L1ContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.L1ContAllow, false)))))
                                    {
                                        { ref var withBlock4 = ref objLeaveSetup;
                                            // Each numbered type L1 to L5 uses its own ContAllow
                                            // field. A zero in any of them lets that type continue
                                            // without a cap.
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock4.L1ContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "L2", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.L2ContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.L2ContAllow, false)))))
                                    {
                                        { ref var withBlock5 = ref objLeaveSetup;
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock5.L2ContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "L3", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.L3ContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.L3ContAllow, false)))))
                                    {
                                        { ref var withBlock6 = ref objLeaveSetup;
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock6.L3ContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "L4", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.L4ContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.L4ContAllow, false)))))
                                    {
                                        { ref var withBlock7 = ref objLeaveSetup;
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock7.L4ContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "L5", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.L5ContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.L5ContAllow, false)))))
                                    {
                                        { ref var withBlock8 = ref objLeaveSetup;
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock8.L5ContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "CO", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.COContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.COContAllow, false)))))
                                    {
                                        { ref var withBlock9 = ref objLeaveSetup;
                                            // The CO continuation test uses COContAllow, while the
                                            // later instance and limit tests for CO read the
                                            // COMinus fields.
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock9.COContAllow + ")";
                                        }

                                        return false;
                                    }
                                    else if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareString(ArrLeaveType[k], "LWP", false) == 0, Operators.CompareObjectNotEqual(objLeaveSetup.LWPContAllow, 0, false)), Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(LeaveReqDays, objLeaveSetup.LWPContAllow, false)))))
                                    {
                                        { ref var withBlock10 = ref objLeaveSetup;
                                            // Can only trigger when the LWP days were counted,
                                            // because the ignore setting above sets the total to
                                            // 0.
                                            lblErrMsg = " As per leave rule definition, Leave continuation is not allowed. (" + withBlock10.LWPContAllow + ")";
                                        }

                                        return false;
                                    }
                                }
                            }
                        }

                        // With RestrictSLInFuture '1', SL may not end after today. A to date equal
                        // to today passes, because only a strictly later date is refused.
                        if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareString(dpLeaveType, "SL", false) == 0, Operators.CompareString(objUserSetup.RestrictSLInFuture, "1", false) == 0)))
                        {
                            if (DateTime.Compare(Conversions.ToDate(txtToDate), DateAndTime.Today.Date) > 0)
                            {
                                lblErrMsg = " * Sick Leave application for future days are not allowed.";
                                return false;
                            }
                        }

                        // Check Leave Utilization validation

                        if (Conversions.ToBoolean(Operators.CompareObjectEqual(objLeaveSetup.WebLeaveTypeApp, 1, false)))
                        {
                            // dpLeaveType is passed by reference, so whatever LeaveUsedStartDt
                            // leaves in it is the value every later type comparison in this method
                            // reads.
                            LeaveProcessMonDate = LeaveUsedStartDt(ref dpLeaveType, empcode);

                            // A from date earlier than the utilization start date is refused; a
                            // from date equal to it passes.
                            if (DateTime.Compare(Conversions.ToDate(txtFromDate), LeaveProcessMonDate) < 0)
                            {
                                lblErrMsg = " * As per Leave Utilization Rule, Leave application is not allowed.";
                                return false;
                            }

                            // With RejectSLAfterPL 'Y', an SL request is checked through
                            // ValidateSL against the day before its from date. A false result
                            // rejects it with the SL-after-PL message.
                            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareString(objUserSetup.RejectSLAfterPL, "Y", false) == 0, Operators.CompareString(dpLeaveType, "SL", false) == 0)))
                            {
                                // CHECK ALREADY APPLIED PL ON THAT DAY If Yes then cannot create any leave
                                if (Conversions.ToBoolean(!ValidateSL(Convert.ToDateTime(txtFromDate).AddDays(-1d), empcode)))
                                {
                                    lblErrMsg = " * SL is not allowed after taking PL.";
                                    return false;
                                }
                            }

                            // check mar limit

                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(mPL, mCL), mSL), mOTH), mCO), mLWP), mL1), mL2), mL3), mL4), mL5), mAppDay, false)))
                            {
                                // Reached when the per-type day fields mPL, mCL, mSL, mOTH, mCO,
                                // mLWP and mL1 to mL5 add up to more than mAppDay. For example, 2
                                // PL and 1 CL against 2 applied days gives 3 > 2. A smaller or
                                // equal sum passes, and mCOPlus is not part of the sum.
                                lblErrMsg = " * No of days for leave applied and the leave type days are not same.";
                                return false;
                            }

                            if (Conversions.ToBoolean(Operators.CompareString(dpLeaveType, "OL", false) == 0))
                            {
                                // OL is passed on as OTH, the label the result tables use in their
                                // tolOTH columns. Every other type is passed unchanged.
                                requestedLeaveType = "OTH";
                            }
                            else
                            {
                                requestedLeaveType = dpLeaveType;
                            }

                            string fromdate;
                            string todate;
                            // With InstanceOnAttenPeriod 'Y', the attendance period bounds for the
                            // from date are looked up and passed to ValidateLeaveInput. They are
                            // also reused by the monthly instance checks below.
                            if (Conversions.ToBoolean(Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0))
                            {
                                int MonthId = 0;
                                int YearId = 0;
                                string[] MonthName, MonthAndDate;
                                DateTime LvProcessMon = DateTime.MinValue;
                                DateTime LvToProcessMon = DateTime.MinValue;
                                MonthName = new string[] { "-" };

                                // Expects a hyphen-separated from date whose second piece is a
                                // month name. With fewer than two pieces, the index below throws
                                // and the catch returns false.
                                MonthAndDate = txtFromDate.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                                // MonthId comes from the month text through ReturnMonthID, and
                                // YearId from the parsed year of the same date.
                                MonthId = Convert.ToInt32(SpineCommon.GlobalFunctions.ReturnMonthID(MonthAndDate[1]));

                                YearId = Convert.ToInt32(Convert.ToDateTime(txtFromDate).Year);

                                // The period lookup is bound by name at run time. A failure to
                                // find GetProcessMonthDateForLeave therefore surfaces only as an
                                // exception inside the try, which returns false.
                                var attenInfo = new SpineAttendance.DailyAttenInfo(mProvider);
                                var parameters = new object[] { Convert.ToDateTime(txtFromDate), LvProcessMon, LvToProcessMon };
                                // The mask marks the last two arguments as candidates for
                                // copy-back; they receive the period start and end. The from date
                                // in slot 0 is passed in only.
                                var mask = new bool[] { false, true, true };

                                NewLateBinding.LateCall(attenInfo, null, "GetProcessMonthDateForLeave", parameters, null, null, mask, true);

                                // Only slots the binder reports as copied back are read into the
                                // local dates. Any slot not reported keeps DateTime.MinValue.
                                if (mask[1] == true) LvProcessMon = Conversions.ToDate(RuntimeHelpers.GetObjectValue(parameters[1]));
                                if (mask[2] == true) LvToProcessMon = Conversions.ToDate(RuntimeHelpers.GetObjectValue(parameters[2]));

                                // MinValue in either bound means no attendance period was found,
                                // which blocks the application with a message naming the setting
                                // to change.
                                if (DateTime.Compare(LvProcessMon, DateTime.MinValue) == 0 | DateTime.Compare(LvToProcessMon, DateTime.MinValue) == 0)
                                {
                                    lblErrMsg = "* Can not apply leave as Attendance Period are not defined." + "<br>" + "<b>Set Up Is Opted (Leave > Configuration > Settings - Leave Application - General Settings > Validate Monthly Instance Count and Monthly Instance Count for Past Application as per Attendance period)</b>";
                                    return false;
                                }

                                // Both bounds are turned back into dd-MMM-yy text for
                                // ValidateLeaveInput, and they are parsed again by the instance
                                // checks further down.
                                fromdate = Convert.ToString(LvProcessMon.ToString("dd-MMM-yy"));
                                todate = Convert.ToString(LvToProcessMon.ToString("dd-MMM-yy"));
                            }
                            else
                            {
                                // Without the attendance-period option, empty bounds are passed.
                                // They are never parsed, because the date comparisons that use
                                // them run only when InstanceOnAttenPeriod is 'Y'.
                                fromdate = "";
                                todate = "";
                            }

                            // Validate Leave input as per leave rules

                            ds = ValidateLeaveInput(Conversions.ToInteger(Strings.Format(Convert.ToDateTime(txtFromDate), "yyyyMM")), empcode, requestedLeaveType, InstanceOnAttenPeriod, fromdate, todate, false);

                            // A null dataset leaves all totals and counters at zero. The instance
                            // checks are then skipped, and each limit check sees only the days of
                            // this application.
                            if (!(ds is null))
                            {
                                // With ValidateVirtualLeave set, a dataset holding no tables is
                                // accepted without reading. Otherwise each named table must exist,
                                // since reading a missing one raises an exception that ends in
                                // false.
                                if (!(ValidateVirtualLeave == true && ds.Tables.Count == 0))
                                {
                                    int i;

                                    // code for yearly validation

                                    int loopTo = ds.Tables["Yearly"].Rows.Count - 1;

                                    for (X = 0; X <= loopTo; X++)
                                    {
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ds.Tables["Yearly"].Rows[X]["SumLeave"], "Yearly", false)))

                                        {
                                            // Yearly totals per type accumulate over every
                                            // matching row. Two rows with tolPL 2 and 1.5 give YPL
                                            // 3.5.
                                            YPL = YPL + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolPL"], "")));

                                            YCL = YCL + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolCL"], "")));

                                            YSL = YSL + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolSL"], "")));

                                            YOTH = YOTH + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolOTH"], "")));

                                            YL1 = YL1 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolL1"], "")));

                                            YL2 = YL2 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolL2"], "")));

                                            YL3 = YL3 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolL3"], "")));

                                            YL4 = YL4 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolL4"], "")));

                                            YL5 = YL5 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolL5"], "")));

                                            YCO = YCO + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolCO"], "")));

                                            YLWP = YLWP + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolLWP"], "")));

                                            YCOPlus = YCOPlus + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Yearly"].Rows[X]["tolCOPlus"], "")));
                                        }
                                    }

                                    int loopTo1 = ds.Tables["Monthly"].Rows.Count - 1;

                                    // Code for monthly validation

                                    for (X = 0; X <= loopTo1; X++)
                                    {
                                        // Monthly rows are filtered by SumLeave 'Monthly' and
                                        // summed into the M-prefixed totals in the same way.
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ds.Tables["Monthly"].Rows[X]["SumLeave"], "Monthly", false)))

                                        {
                                            MPLYr = MPLYr + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolPL"], "")));

                                            MCLYr = MCLYr + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolCL"], "")));

                                            MSLYr = MSLYr + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolSL"], "")));

                                            MOTHYr = MOTHYr + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolOTH"], "")));

                                            ML1 = ML1 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolL1"], "")));

                                            ML2 = ML2 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolL2"], "")));

                                            ML3 = ML3 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolL3"], "")));

                                            ML4 = ML4 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolL4"], "")));

                                            ML5 = ML5 + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolL5"], "")));

                                            MCO = MCO + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolCO"], "")));

                                            MLWP = MLWP + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolLWP"], "")));

                                            MCOPlusYrInst = MCOPlusYrInst + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["Monthly"].Rows[X]["tolCOPlus"], "")));
                                        }
                                    }

                                    // The monthly totals are copied to instance fields so they
                                    // remain available on the object after this call returns.
                                    PLMonthlyMacro = MPLYr;
                                    CLMonthlyMacro = MCLYr;
                                    SLMonthlyMacro = MSLYr;
                                    OLMonthlyMacro = MOTHYr;
                                    COMonthlyMacro = MCO;
                                    L1MonthlyMacro = ML1;
                                    L2MonthlyMacro = ML2;
                                    L3MonthlyMacro = ML3;
                                    L4MonthlyMacro = ML4;
                                    L5MonthlyMacro = ML5;
                                    // Row count of the MonthlyPastDays table, which is read with
                                    // its own index i.
                                    int loopTo2 = ds.Tables["MonthlyPastDays"].Rows.Count - 1;

                                    // Code for monthly past validation

                                    for (i = 0; i <= loopTo2; i++)
                                    {
                                        // Past rows are identified by SumLeave 'MontlyPast'
                                        // exactly as spelled; rows with any other value are
                                        // ignored.
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ds.Tables["MonthlyPastDays"].Rows[i]["SumLeave"], "MontlyPast", false)))

                                        {
                                            PLPast = PLPast + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastPL"], "")));

                                            CLPast = CLPast + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastCL"], "")));

                                            SLPast = SLPast + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastSL"], "")));

                                            OLPast = OLPast + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastOTH"], "")));

                                            L1Past = L1Past + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastL1"], "")));

                                            L2Past = L2Past + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastL2"], "")));

                                            L3Past = L3Past + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastL3"], "")));

                                            L4Past = L4Past + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastL4"], "")));

                                            L5Past = L5Past + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastL5"], "")));

                                            COPast = COPast + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastCO"], "")));

                                            LWPPastCntAll = LWPPastCntAll + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["MonthlyPastDays"].Rows[i]["tolPastLWP"], "")));
                                        }
                                    }

                                    // The three instance tables are summed without a SumLeave
                                    // filter: every row's YearlyCount, MonthlyCount or
                                    // PastMonthCount adds to its counter.
                                    int loopTo3 = ds.Tables["LeaveYearlyInst"].Rows.Count - 1;

                                    for (X = 0; X <= loopTo3; X++)
                                        YearlyInstCnt = YearlyInstCnt + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["LeaveYearlyInst"].Rows[X]["YearlyCount"], "")));

                                    int loopTo4 = ds.Tables["LeaveMonthlyInst"].Rows.Count - 1;

                                    for (X = 0; X <= loopTo4; X++)
                                        MonthlyInstCnt = MonthlyInstCnt + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["LeaveMonthlyInst"].Rows[X]["MonthlyCount"], "")));

                                    // The monthly instance count is kept on the object as well,
                                    // alongside the monthly totals.
                                    MonthlyInstMacro = MonthlyInstCnt;

                                    int loopTo5 = ds.Tables["LeavePastMonthInst"].Rows.Count - 1;

                                    for (X = 0; X <= loopTo5; X++)
                                        PastMonthInstCnt = PastMonthInstCnt + Conversions.ToSingle(Conversion.Val(Operators.ConcatenateObject(ds.Tables["LeavePastMonthInst"].Rows[X]["PastMonthCount"], "")));
                                }
                            }

                            // Leave validation as per rules.

                            if (Operators.CompareString(dpLeaveType, "PL", false) == 0)
                            {
                                // A monthly instance limit of 0, or a count of 0, disables this
                                // check. Otherwise the count already recorded must stay below the
                                // limit: with PL_m_Inst 2, a count of 1 passes and a count of 2
                                // rejects.
                                if (objLeaveSetup.PL_m_Inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.PL_m_Inst <= MonthlyInstCnt)
                                    {
                                        // With attendance-period counting, the limit applies only
                                        // when the from date is on or before the period start or
                                        // the to date is on or before the period end. The |
                                        // operator parses and compares both dates every time.
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock11 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly PL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock11.PL_m_Inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock12 = ref objLeaveSetup;
                                                // Without attendance-period counting, reaching the
                                                // monthly PL instance limit rejects the application
                                                // regardless of where the dates fall.
                                                lblErrMsg = " * Monthly PL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock12.PL_m_Inst;
                                            }

                                            return false;
                                        }


                                    }
                                }
                                // Past-month instance limits apply only when AppDate is given and
                                // lies after the from date, that is, when the application is
                                // backdated. With PL_MP_Count 1 and PastMonthInstCnt 1, it
                                // rejects.
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.PL_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.PL_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock13 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past PL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock13.PL_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                // The yearly instance limit works the same way: a zero limit or a
                                // zero count skips it, and a count equal to or above the limit
                                // rejects. With PL_y_Inst 6, a sixth recorded instance blocks the
                                // next one.
                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.PL_y_Inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.PL_y_Inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock14 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly PL Instance Limit is exceeded. Yearly Instance Limit = " + withBlock14.PL_y_Inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "CL", false) == 0)
                            {
                                // CL repeats the PL sequence with its CL settings: monthly,
                                // backdated past-month, then yearly instance limits, each skipped
                                // when its limit or count is zero. With CL_m_Inst 3 and three
                                // recorded instances, the application is refused.
                                if (objLeaveSetup.CL_m_Inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.CL_m_Inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock15 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly CL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock15.CL_m_Inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock16 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly CL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock16.CL_m_Inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                // The backdated CL check compares the application date with the
                                // from date; an AppDate equal to the from date does not count as
                                // backdated.
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.CL_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.CL_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock17 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past CL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock17.CL_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.CL_y_Inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.CL_y_Inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock18 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly CL Instance Limit is exceeded. Yearly Instance Limit = " + withBlock18.CL_y_Inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "SL", false) == 0)
                            {
                                // SL applies the same three instance checks with its SL settings.
                                // The counters are the shared MonthlyInstCnt, PastMonthInstCnt and
                                // YearlyInstCnt read from the dataset.
                                if (objLeaveSetup.SL_m_Inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.SL_m_Inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock19 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly SL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock19.SL_m_Inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock20 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly SL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock20.SL_m_Inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.SL_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.SL_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock21 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past SL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock21.SL_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.SL_y_Inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.SL_y_Inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock22 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly SL Instance Limit is exceeded. Yearly Instance Limit = " + withBlock22.SL_y_Inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "OL", false) == 0)
                            {
                                // OL uses the OL instance settings. Its counts came from the
                                // dataset requested with the OTH label.
                                if (objLeaveSetup.OL_m_Inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.OL_m_Inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock23 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly OL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock23.OL_m_Inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock24 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly OL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock24.OL_m_Inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.OL_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.OL_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock25 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past OL Instance Limit is exceeded. Monthly Instance Limit = " + withBlock25.OL_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.OL_y_Inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.OL_y_Inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock26 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly OL Instance Limit is exceeded. Yearly Instance Limit = " + withBlock26.OL_y_Inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "L1", false) == 0)
                            {
                                // L1 reads the lowercase L1_m_inst and L1_y_inst fields alongside
                                // L1_MP_Count; the order of checks is unchanged. With L1_m_inst 1,
                                // any recorded monthly instance blocks another.
                                if (objLeaveSetup.L1_m_inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.L1_m_inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock27 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly L1 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock27.L1_m_inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock28 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly L1 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock28.L1_m_inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.L1_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.L1_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock29 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past L1 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock29.L1_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L1_y_inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.L1_y_inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock30 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly L1 Instance Limit is exceeded. Yearly Instance Limit = " + withBlock30.L1_y_inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "L2", false) == 0)
                            {
                                // L2 mirrors L1 with its L2 fields. A yearly limit L2_y_inst of 4
                                // with YearlyInstCnt 4 is refused at the yearly step.
                                if (objLeaveSetup.L2_m_inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.L2_m_inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock31 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly L2 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock31.L2_m_inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock32 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly L2 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock32.L2_m_inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.L2_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.L2_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock33 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past L2 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock33.L2_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L2_y_inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.L2_y_inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock34 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly L2 Instance Limit is exceeded. Yearly Instance Limit = " + withBlock34.L2_y_inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "L3", false) == 0)
                            {
                                // L3 mirrors L1 with its L3 fields. A past-month limit L3_MP_Count
                                // of 2 matters only when the application is backdated against
                                // AppDate.
                                if (objLeaveSetup.L3_m_inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.L3_m_inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock35 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly L3 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock35.L3_m_inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock36 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly L3 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock36.L3_m_inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.L3_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.L3_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock37 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past L3 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock37.L3_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L3_y_inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.L3_y_inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock38 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly L3 Instance Limit is exceeded. Yearly Instance Limit = " + withBlock38.L3_y_inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "L4", false) == 0)
                            {
                                // L4 mirrors L1 with its L4 fields. With L4_m_inst 0, the monthly
                                // step is skipped and only the past-month and yearly limits can
                                // refuse.
                                if (objLeaveSetup.L4_m_inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.L4_m_inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock39 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly L4 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock39.L4_m_inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock40 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly L4 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock40.L4_m_inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.L4_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.L4_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock41 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past L4 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock41.L4_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L4_y_inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.L4_y_inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock42 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly L4 Instance Limit is exceeded. Yearly Instance Limit = " + withBlock42.L4_y_inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "L5", false) == 0)
                            {
                                // L5 mirrors L1 with its L5 fields. The attendance-period date
                                // test applies to it exactly as to the other types.
                                if (objLeaveSetup.L5_m_inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.L5_m_inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock43 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly L5 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock43.L5_m_inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock44 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly L5 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock44.L5_m_inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.L5_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.L5_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock45 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past L5 Instance Limit is exceeded. Monthly Instance Limit = " + withBlock45.L5_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L5_y_inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.L5_y_inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock46 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly L5 Instance Limit is exceeded. Yearly Instance Limit = " + withBlock46.L5_y_inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "CO", false) == 0)
                            {
                                // CO is checked against the COMinus instance settings, and its
                                // messages label it CO-.
                                if (objLeaveSetup.COMinus_m_inst != 0f & !(MonthlyInstCnt == 0f))
                                {
                                    if (objLeaveSetup.COMinus_m_inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock47 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly CO- Instance Limit is exceeded. Monthly Instance Limit = " + withBlock47.COMinus_m_inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock48 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly CO- Instance Limit is exceeded. Monthly Instance Limit = " + withBlock48.COMinus_m_inst;
                                            }

                                            return false;
                                        }
                                    }
                                }
                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.COMinus_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.COMinus_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock49 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past CO- Instance Limit is exceeded. Monthly Instance Limit = " + withBlock49.COMinus_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.COMinus_y_inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.COMinus_y_inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock50 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly CO- Instance Limit is exceeded. Yearly Instance Limit = " + withBlock50.COMinus_y_inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "LWP", false) == 0)
                            {
                                // For LWP the conditions go through AndObject and ToBoolean, but
                                // the outcome matches the other types: a zero limit or count
                                // skips, and a count at or above the limit rejects.
                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.LWP_m_Inst != 0, !(MonthlyInstCnt == 0f))))
                                {
                                    if (Conversions.ToBoolean(objLeaveSetup.LWP_m_Inst <= MonthlyInstCnt))
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock51 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly LWP Instance Limit is exceeded. Monthly Instance Limit = " + withBlock51.LWP_m_Inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock52 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly LWP Instance Limit is exceeded. Monthly Instance Limit = " + withBlock52.LWP_m_Inst;
                                            }

                                            return false;
                                        }
                                    }
                                }

                                if (Operators.CompareString(AppDate, "", false) != 0)
                                {
                                    if (DateTime.Compare(Convert.ToDateTime(AppDate), Convert.ToDateTime(txtFromDate)) > 0)
                                    {
                                        if (objLeaveSetup.LWP_MP_Count != 0f & !(PastMonthInstCnt == 0f))
                                        {
                                            if (objLeaveSetup.LWP_MP_Count <= PastMonthInstCnt)
                                            {
                                                { ref var withBlock53 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly Past LWP Instance Limit is exceeded. Monthly Instance Limit = " + withBlock53.LWP_MP_Count;
                                                }

                                                return false;
                                            }
                                        }
                                    }
                                }

                                // The yearly LWP instance check uses the non-short-circuit & on a
                                // float limit, with the same result as the other yearly checks.
                                if (objLeaveSetup.LWP_y_Inst != 0f & !(YearlyInstCnt == 0f))
                                {
                                    if (Conversions.ToBoolean(objLeaveSetup.LWP_y_Inst <= YearlyInstCnt))
                                    {
                                        { ref var withBlock54 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly LWP Instance Limit is exceeded. Yearly Instance Limit = " + withBlock54.LWP_y_Inst;
                                        }

                                        return false;
                                    }
                                }
                            }
                            else if (Operators.CompareString(dpLeaveType, "CO+", false) == 0)
                            {
                                // CO+ has monthly and yearly instance limits but no past-month
                                // instance check, so backdating does not change its outcome.
                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.COPlus_m_inst != 0, !(MonthlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.COPlus_m_inst <= MonthlyInstCnt)
                                    {
                                        if (Operators.CompareString(InstanceOnAttenPeriod, "Y", false) == 0)
                                        {
                                            if (DateTime.Compare(Convert.ToDateTime(txtFromDate), Convert.ToDateTime(fromdate)) <= 0 | DateTime.Compare(Convert.ToDateTime(txtToDate), Convert.ToDateTime(todate)) <= 0)
                                            {
                                                { ref var withBlock55 = ref objLeaveSetup;
                                                    lblErrMsg = " * Monthly CO+ Instance Limit is exceeded. Monthly Instance Limit = " + withBlock55.COPlus_m_inst;
                                                }

                                                return false;
                                            }
                                        }
                                        else

                                        {
                                            { ref var withBlock56 = ref objLeaveSetup;
                                                lblErrMsg = " * Monthly CO+ Instance Limit is exceeded. Monthly Instance Limit = " + withBlock56.COPlus_m_inst;
                                            }

                                            return false;
                                        }
                                    }
                                }

                                if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.COPlus_y_inst != 0, !(YearlyInstCnt == 0f))))
                                {
                                    if (objLeaveSetup.COPlus_y_inst <= YearlyInstCnt)
                                    {
                                        { ref var withBlock57 = ref objLeaveSetup;
                                            lblErrMsg = " * Yearly CO+ Instance Limit is exceeded. Yearly Instance Limit = " + withBlock57.COPlus_y_inst;
                                        }

                                        return false;
                                    }
                                }
                            }

                            // PL limit validation
                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.PL_WebYearLimit != 0f, !(mPL == 0f))))
                            {
                                // The yearly PL limit is tested only when it is set and this
                                // application includes PL days. It rejects when those days plus
                                // the year's recorded PL exceed the limit: limit 12, YPL 10 and
                                // mPL 3 give 13 > 12. Reaching the limit exactly passes.
                                if (mPL + YPL > objLeaveSetup.PL_WebYearLimit)
                                {
                                    { ref var withBlock58 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly PL Limit is exceeded. Yearly Limit = " + withBlock58.PL_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.PL_WebMnthLimit != 0f, !(mPL == 0f))))
                            {
                                // The monthly PL check adds mPL to the month's recorded PL in
                                // MPLYr. With limit 4, MPLYr 2 and mPL 2, the sum of 4 passes, and
                                // an mPL of 2.5 would fail.
                                if (mPL + MPLYr > objLeaveSetup.PL_WebMnthLimit)
                                {
                                    { ref var withBlock59 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly PL Limit is exceeded. Monthly Limit = " + withBlock59.PL_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }


                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.PL_WebMinLimit != 0, objLeaveSetup.PL_WebMaxLimit != 0), !(mPL == 0f))))
                            {
                                // Once either bound is non-zero, both are applied to this
                                // application's PL days alone, so a bound left at 0 is still
                                // compared as 0. With Min 1 and Max 5, an mPL of 0.5 or 6 is
                                // refused.
                                if (Conversions.ToBoolean(Operators.OrObject(mPL < objLeaveSetup.PL_WebMinLimit, mPL > objLeaveSetup.PL_WebMaxLimit)))
                                {
                                    { ref var withBlock60 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for PL. Min = " + withBlock60.PL_WebMinLimit + " Max = " + withBlock60.PL_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.CL_WebYearLimit != 0f, !(mCL == 0f))))
                            {
                                // CL limits follow the PL pattern: the yearly test adds YCL, the
                                // monthly test adds MCLYr, and the range test looks at mCL alone.
                                // With a CL yearly limit of 8, YCL 7 and mCL 1, the total of 8
                                // passes.
                                if (mCL + YCL > objLeaveSetup.CL_WebYearLimit)
                                {
                                    { ref var withBlock61 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly CL Limit is exceeded. Yearly Limit = " + withBlock61.CL_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.CL_WebMnthLimit != 0f, !(mCL == 0f))))
                            {
                                if (mCL + MCLYr > objLeaveSetup.CL_WebMnthLimit)
                                {
                                    { ref var withBlock62 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly CL Limit is exceeded. Monthly Limit = " + withBlock62.CL_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.CL_WebMinLimit != 0, objLeaveSetup.CL_WebMaxLimit != 0), !(mCL == 0f))))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mCL < objLeaveSetup.CL_WebMinLimit, mCL > objLeaveSetup.CL_WebMaxLimit)))
                                {
                                    { ref var withBlock63 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for CL. Min = " + withBlock63.CL_WebMinLimit + " Max = " + withBlock63.CL_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.SL_WebYearLimit != 0f, !(mSL == 0f))))
                            {
                                // SL limits add mSL to YSL for the year and to MSLYr for the
                                // month. With a monthly limit of 2, MSLYr 1.5 and mSL 1, the total
                                // of 2.5 is refused.
                                if (mSL + YSL > objLeaveSetup.SL_WebYearLimit)
                                {
                                    { ref var withBlock64 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly SL Limit is exceeded. Yearly Limit = " + withBlock64.SL_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.SL_WebMnthLimit != 0f, !(mSL == 0f))))
                            {
                                if (mSL + MSLYr > objLeaveSetup.SL_WebMnthLimit)
                                {
                                    { ref var withBlock65 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly SL Limit is exceeded. Monthly Limit = " + withBlock65.SL_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.SL_WebMinLimit != 0, objLeaveSetup.SL_WebMaxLimit != 0), !(mSL == 0f))))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mSL < objLeaveSetup.SL_WebMinLimit, mSL > objLeaveSetup.SL_WebMaxLimit)))
                                {
                                    { ref var withBlock66 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for SL. Min = " + withBlock66.SL_WebMinLimit + " Max = " + withBlock66.SL_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.OL_WebYearLimit != 0f, !(mOTH == 0f))))
                            {
                                // OL limits use mOTH with YOTH and MOTHYr, and their messages call
                                // the type Other.
                                if (mOTH + YOTH > objLeaveSetup.OL_WebYearLimit)
                                {
                                    { ref var withBlock67 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly Other Limit is exceeded. Yearly Limit = " + withBlock67.OL_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.OL_WebMnthLimit != 0f, !(mOTH == 0f))))
                            {
                                if (mOTH + MOTHYr > objLeaveSetup.OL_WebMnthLimit)
                                {
                                    { ref var withBlock68 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly Other Limit is exceeded. Monthly Limit = " + withBlock68.OL_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.OL_WebMinLimit != 0, objLeaveSetup.OL_WebMaxLimit != 0), !(mOTH == 0f))))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mOTH < objLeaveSetup.OL_WebMinLimit, mOTH > objLeaveSetup.OL_WebMaxLimit)))
                                {
                                    { ref var withBlock69 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for Other. Min = " + withBlock69.OL_WebMinLimit + " Max = " + withBlock69.OL_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L1_WebYearLimit != 0f, mL1 != 0d)))
                            {
                                // L1 to L5 compare their day fields with 0d, a double comparison
                                // that behaves like the float tests above. L1 adds YL1 for the
                                // year and ML1 for the month.
                                if (mL1 + YL1 > objLeaveSetup.L1_WebYearLimit)
                                {
                                    { ref var withBlock70 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly L1 Limit is exceeded. Yearly Limit = " + withBlock70.L1_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L1_WebMnthLimit != 0f, mL1 != 0d)))
                            {
                                if (mL1 + ML1 > objLeaveSetup.L1_WebMnthLimit)
                                {
                                    { ref var withBlock71 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly L1 Limit is exceeded. Monthly Limit = " + withBlock71.L1_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.L1_WebMinLimit != 0, objLeaveSetup.L1_WebMaxLimit != 0), mL1 != 0d)))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mL1 < objLeaveSetup.L1_WebMinLimit, mL1 > objLeaveSetup.L1_WebMaxLimit)))
                                {
                                    { ref var withBlock72 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for L1. Min = " + withBlock72.L1_WebMinLimit + " Max = " + withBlock72.L1_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L2_WebYearLimit != 0f, mL2 != 0d)))
                            {
                                // L2 adds YL2 and ML2 to mL2. With a yearly limit of 3, YL2 3 and
                                // mL2 0.5, the total of 3.5 is refused.
                                if (mL2 + YL2 > objLeaveSetup.L2_WebYearLimit)
                                {
                                    { ref var withBlock73 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly L2 Limit is exceeded. Yearly Limit = " + withBlock73.L2_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L2_WebMnthLimit != 0f, mL2 != 0d)))
                            {
                                if (mL2 + ML2 > objLeaveSetup.L2_WebMnthLimit)
                                {
                                    { ref var withBlock74 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly L2 Limit is exceeded. Monthly Limit = " + withBlock74.L2_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.L2_WebMinLimit != 0, objLeaveSetup.L2_WebMaxLimit != 0), mL2 != 0d)))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mL2 < objLeaveSetup.L2_WebMinLimit, mL2 > objLeaveSetup.L2_WebMaxLimit)))
                                {
                                    { ref var withBlock75 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for L2. Min = " + withBlock75.L2_WebMinLimit + " Max = " + withBlock75.L2_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L3_WebYearLimit != 0f, mL3 != 0d)))
                            {
                                // L3 adds YL3 and ML3 to mL3, following the same yearly, monthly
                                // and range order.
                                if (mL3 + YL3 > objLeaveSetup.L3_WebYearLimit)
                                {
                                    { ref var withBlock76 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly L3 Limit is exceeded. Yearly Limit = " + withBlock76.L3_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L3_WebMnthLimit != 0f, mL3 != 0d)))
                            {
                                if (mL3 + ML3 > objLeaveSetup.L3_WebMnthLimit)
                                {
                                    { ref var withBlock77 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly L3 Limit is exceeded. Monthly Limit = " + withBlock77.L3_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.L3_WebMinLimit != 0, objLeaveSetup.L3_WebMaxLimit != 0), mL3 != 0d)))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mL3 < objLeaveSetup.L3_WebMinLimit, mL3 > objLeaveSetup.L3_WebMaxLimit)))
                                {
                                    { ref var withBlock78 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for L3. Min = " + withBlock78.L3_WebMinLimit + " Max = " + withBlock78.L3_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L4_WebYearLimit != 0f, mL4 != 0d)))
                            {
                                // L4 adds YL4 and ML4 to mL4. A monthly limit of 1 with ML4 0.5
                                // still allows a further half day.
                                if (mL4 + YL4 > objLeaveSetup.L4_WebYearLimit)
                                {
                                    { ref var withBlock79 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly L4 Limit is exceeded. Yearly Limit = " + withBlock79.L4_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L4_WebMnthLimit != 0f, mL4 != 0d)))
                            {
                                if (mL4 + ML4 > objLeaveSetup.L4_WebMnthLimit)
                                {
                                    { ref var withBlock80 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly L4 Limit is exceeded. Monthly Limit = " + withBlock80.L4_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.L4_WebMinLimit != 0, objLeaveSetup.L4_WebMaxLimit != 0), mL4 != 0d)))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mL4 < objLeaveSetup.L4_WebMinLimit, mL4 > objLeaveSetup.L4_WebMaxLimit)))
                                {
                                    { ref var withBlock81 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for L4. Min = " + withBlock81.L4_WebMinLimit + " Max = " + withBlock81.L4_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L5_WebYearLimit != 0f, mL5 != 0d)))
                            {
                                // L5 adds YL5 and ML5 to mL5, and its range bounds come from
                                // L5_WebMinLimit and L5_WebMaxLimit.
                                if (mL5 + YL5 > objLeaveSetup.L5_WebYearLimit)
                                {
                                    { ref var withBlock82 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly L5 Limit is exceeded. Yearly Limit = " + withBlock82.L5_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.L5_WebMnthLimit != 0f, mL5 != 0d)))
                            {
                                if (mL5 + ML5 > objLeaveSetup.L5_WebMnthLimit)
                                {
                                    { ref var withBlock83 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly L5 Limit is exceeded. Monthly Limit = " + withBlock83.L5_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.L5_WebMinLimit != 0, objLeaveSetup.L5_WebMaxLimit != 0), mL5 != 0d)))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mL5 < objLeaveSetup.L5_WebMinLimit, mL5 > objLeaveSetup.L5_WebMaxLimit)))
                                {
                                    { ref var withBlock84 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for L5. Min = " + withBlock84.L5_WebMinLimit + " Max = " + withBlock84.L5_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.COMinus_WebYearLimit != 0, !(mCO == 0f))))
                            {
                                // CO- limits use mCO with YCO and MCO and read the COMinus web
                                // limits. With a yearly limit of 5, YCO 4 and mCO 2, the total of
                                // 6 is refused.
                                if (mCO + YCO > objLeaveSetup.COMinus_WebYearLimit)
                                {
                                    { ref var withBlock85 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly CO- Limit is exceeded. Yearly Limit = " + withBlock85.COMinus_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.COMinus_WebMnthLimit != 0, !(mCO == 0f))))
                            {
                                if (mCO + MCO > objLeaveSetup.COMinus_WebMnthLimit)
                                {
                                    { ref var withBlock86 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly CO- Limit is exceeded. Monthly Limit = " + withBlock86.COMinus_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.COMinus_WebMinLimit != 0, objLeaveSetup.COMinus_WebMaxLimit != 0), !(mCO == 0f))))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mCO < objLeaveSetup.COMinus_WebMinLimit, mCO > objLeaveSetup.COMinus_WebMaxLimit)))
                                {
                                    { ref var withBlock87 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for CO-. Min = " + withBlock87.COMinus_WebMinLimit + " Max = " + withBlock87.COMinus_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.LWP_WebYearLimit != 0, !(mLWP == 0f))))
                            {
                                // LWP limits add mLWP to YLWP and MLWP. They still apply when the
                                // continuation check was bypassed by the ignore setting, because
                                // mLWP is not affected by that setting.
                                if (mLWP + YLWP > objLeaveSetup.LWP_WebYearLimit)
                                {
                                    { ref var withBlock88 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly LWP Limit is exceeded. Yearly Limit = " + withBlock88.LWP_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.LWP_WebMnthLimit != 0, !(mLWP == 0f))))
                            {
                                if (mLWP + MLWP > objLeaveSetup.LWP_WebMnthLimit)
                                {
                                    { ref var withBlock89 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly LWP Limit is exceeded. Monthly Limit = " + withBlock89.LWP_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.LWP_WebMinLimit != 0, objLeaveSetup.LWP_WebMaxLimit != 0), !(mLWP == 0f))))
                            {
                                if (Conversions.ToBoolean(Operators.OrObject(mLWP < objLeaveSetup.LWP_WebMinLimit, mLWP > objLeaveSetup.LWP_WebMaxLimit)))
                                {
                                    { ref var withBlock90 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for LWP. Min = " + withBlock90.LWP_WebMinLimit + " Max = " + withBlock90.LWP_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.COPlus_WebYearLimit != 0, !(mCOPlus == 0f))))
                            {
                                // CO+ limits add mCOPlus to YCOPlus for the year and to
                                // MCOPlusYrInst for the month.
                                if (mCOPlus + YCOPlus > objLeaveSetup.COPlus_WebYearLimit)
                                {
                                    { ref var withBlock91 = ref objLeaveSetup;
                                        lblErrMsg = " * Yearly CO+ Limit is exceeded. Yearly Limit = " + withBlock91.COPlus_WebYearLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.COPlus_WebMnthLimit != 0, !(mCOPlus == 0f))))
                            {
                                if (mCOPlus + MCOPlusYrInst > objLeaveSetup.COPlus_WebMnthLimit)
                                {
                                    { ref var withBlock92 = ref objLeaveSetup;
                                        lblErrMsg = " * Monthly CO+ Limit is exceeded. Monthly Limit = " + withBlock92.COPlus_WebMnthLimit;
                                    }

                                    return false;
                                }
                            }

                            if (Conversions.ToBoolean(Operators.AndObject(Operators.OrObject(objLeaveSetup.COPLus_WebMinLimit != 0, objLeaveSetup.COPLus_WebMaxLimit != 0), !(mCOPlus == 0f))))
                            {
                                // The CO+ range reads the COPLus_WebMinLimit and
                                // COPLus_WebMaxLimit fields as spelled.
                                if (Conversions.ToBoolean(Operators.OrObject(mCOPlus < objLeaveSetup.COPLus_WebMinLimit, mCOPlus > objLeaveSetup.COPLus_WebMaxLimit)))
                                {
                                    { ref var withBlock93 = ref objLeaveSetup;
                                        lblErrMsg = " * Applied leave is out of minimum and maximum range at a time for CO+. Min = " + withBlock93.COPLus_WebMinLimit + " Max = " + withBlock93.COPLus_WebMaxLimit;
                                    }

                                    return false;
                                }
                            }

                            // With RestrictleavemusterasmarkDP 'Y', any type other than CO+ and OD
                            // is refused when RestrictleaveforDP reports a DP mark in the muster.
                            // The check uses the range in LeaveFromDate and LeaveToDate together
                            // with the half-day fields.
                            if (Operators.CompareString(objUserSetup.RestrictleavemusterasmarkDP, "Y", false) == 0)
                            {
                                if (Operators.CompareString(dpLeaveType, "CO+", false) != 0 & Operators.CompareString(dpLeaveType, "OD", false) != 0)
                                {
                                    if (RestrictleaveforDP(empcode, LeaveFromDate, LeaveToDate, Type1, Type2, HalfType1, HalfType2))
                                    {
                                        lblErrMsg = "As 'DP' has been marked in the muster, leave application is not allowed.";
                                        return false;
                                    }
                                }
                            }



                            // Replaces the shared builder sb with a new empty one before success
                            // is returned.
                            sb = new System.Text.StringBuilder();
                            sb.Remove(sb.Length, 0);
                        }
                    }
                }

                // Reached after every applicable check has passed. It is also reached directly for
                // cancellations, for OD applications and for setups where WebLeaveTypeApp is not
                // 1.
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                // Any exception, such as an unparseable date, a short date string or a missing
                // dataset table, is recorded in the Visual Basic error state and then cleared. The
                // method then returns false without setting lblErrMsg.
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                functionReturnValue = false;
                ProjectData.ClearProjectError();
            }

            // Single exit for the success and exception paths; every rule failure returns earlier
            // with its own message.
            return functionReturnValue;
        }



    }
}
