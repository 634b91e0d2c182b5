/*
 * Builds the activity-log sentences recorded when a grade's annual or monthly settings for a leave
 * type are edited. Each private method takes one setting's old and new value and returns a
 * formatted sentence naming the grade, the section, the setting and the leave type, or an empty
 * string when nothing is to be reported. Methods for coded settings first pass both values to
 * retConstIemText under a key such as "c_leave" or "cr_date_type". They store the result in the
 * shared ConstText field and put its first two entries in the sentence instead of the raw values.
 */
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineSalary.BLL;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.LeaveMaster.Controllers
{
    public partial class LeaveInfoController : Controller
    {
        // Private user-defined functions for creating Activity Log Message

        #region Annual Setting

        // Sub-Section : Eligible

        private string AnnualSett_Eligible_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            // Empty is the "nothing to log" result; every path that does not format a sentence
            // returns it, so the method never returns null.
            string retString = string.Empty;

            // Uses the runtime type's Equals, so boxed values compare by value: a boxed 5 against
            // a boxed 5 counts as unchanged and gives no message.
            if (!oldValue.Equals(newValue))
            {
                // Only changed values reach this check; a change to null still leaves the result
                // empty, so such a change is not logged.
                if (oldValue != null && newValue != null)
                {
                    // The grade comes first even though it is the second parameter. For example,
                    // grade "G1", leave type "CL", old false, new true gives "G1 (Annual Setting),
                    // Eligible, CL changed from False to True".
                    retString = string.Format("{0} (Annual Setting), Eligible, {1} changed from {2} to {3}",
                        forGrade, forLeaveType, oldValue, newValue );
                }                
            }
            return retString;
        }

        // Sub-Section : Allow C/F

        private string AnnualSett_AllowCF_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue, List<EntityConstant> lstEntityConst)
        {
            // Same shape as the Eligible helper, but the two values are replaced by their constant
            // text before formatting.
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // Looks up display text for both raw values under the "c_leave" key. The
                    // result goes into the class-level ConstText field rather than a local, so
                    // each call overwrites whatever an earlier helper left there.
                    ConstText = retConstIemText(lstEntityConst, "c_leave", oldValue, newValue);

                    // ConstText[0] is printed as the old value and ConstText[1] as the new, in the
                    // order oldValue and newValue were passed.
                    retString = string.Format("{0} (Annual Setting), Allow C/F, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, ConstText[0], ConstText[1]);
                }
            }
            return retString;
        }

        // Sub-Section : C/F Limit

        private string AnnualSett_CFLimit_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // For example, grade "G2", leave type "PL", old 10, new 15 gives "G2 (Annual
                    // Setting), C/F Limit, PL changed from 10 to 15".
                    retString = string.Format("{0} (Annual Setting), C/F Limit, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        // Section-2: Opening

        private string AnnualSett_Opening_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue, List<EntityConstant> lstEntityConst)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // Uses the "prop_opening" key, so the Opening values are shown through their
                    // own set of constant texts.
                    ConstText = retConstIemText(lstEntityConst, "prop_opening", oldValue, newValue);

                    retString = string.Format("{0} (Annual Setting), Opening, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, ConstText[0], ConstText[1]);
                }
            }
            return retString;
        }

        // Section-3: Based on

        private string AnnualSett_BasedOn_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue, List<EntityConstant> lstEntityConst)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // The Based On setting uses the "Type_prop_opening" key, which is separate
                    // from the Opening key above.
                    ConstText = retConstIemText(lstEntityConst, "Type_prop_opening", oldValue, newValue);

                    retString = string.Format("{0} (Annual Setting), Based On, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, ConstText[0], ConstText[1]);
                }
            }
            return retString;
        }

        // Section-4: Start Credit

        private string AnnualSett_StartCredit_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue, List<EntityConstant> lstEntityConst)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // Uses "cr_date_type", the same key as the monthly Start Use Based On helper,
                    // so both settings show values from the same constant texts.
                    ConstText = retConstIemText(lstEntityConst, "cr_date_type", oldValue, newValue);

                    retString = string.Format("{0} (Annual Setting), Start Credit, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, ConstText[0], ConstText[1]);
                }
            }
            return retString;
        }

        // Section-5: Sandwich Leave

        private string AnnualSett_SandwichLeave_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // The raw values are printed as they are; no constant lookup is done for
                    // Sandwich Leave.
                    retString = string.Format("{0} (Annual Setting), Sandwich Leave, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        // Section-6: Minimum Utilization

        private string AnnualSett_MinimumUtilization_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // Raw values are printed with their default string form, e.g. 2 changed to 3
                    // gives "... Minimum Utilization, PL changed from 2 to 3".
                    retString = string.Format("{0} (Annual Setting), Minimum Utilization, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        #endregion

        #region Monthly Setting

        // Section-1: C/F Limit

        private string MonthlySett_CFLimit_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // Differs from the annual C/F Limit helper only in the "(Monthly Setting)"
                    // label, which is what tells the two entries apart in the log.
                    retString = string.Format("{0} (Monthly Setting), C/F Limit, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        // Section-2: Increment

        private string MonthlySett_Increment_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // For example, grade "G1", leave type "EL", old 1.5, new 2 gives "G1 (Monthly
                    // Setting), Increment, EL changed from 1.5 to 2".
                    retString = string.Format("{0} (Monthly Setting), Increment, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        // Section-3: Proportionate

        private string MonthlySett_Proportionate_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue, List<EntityConstant> lstEntityConst)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // The Proportionate values are looked up under the "prop" key, which differs
                    // from the annual "prop_opening" key.
                    ConstText = retConstIemText(lstEntityConst, "prop", oldValue, newValue);

                    retString = string.Format("{0} (Monthly Setting), Proportionate, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, ConstText[0], ConstText[1]);
                }
            }
            return retString;
        }           
       
        // Section-4: Credit After

        private string MonthlySett_CreditAfterMonths_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // Both month counts are printed raw, e.g. 3 changed to 6 reads "... Credit
                    // After Months, PL changed from 3 to 6".
                    retString = string.Format("{0} (Monthly Setting), Credit After Months, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        // Section-5: Start Use Based On

        private string MonthlySett_StartUseBasedOn_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue, List<EntityConstant> lstEntityConst)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // Shares the "cr_date_type" key with the annual Start Credit helper, and
                    // writes the same ConstText field before reading entries 0 and 1.
                    ConstText = retConstIemText(lstEntityConst, "cr_date_type", oldValue, newValue);

                    retString = string.Format("{0} (Monthly Setting), Start Use Based On, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, ConstText[0], ConstText[1]);
                }
            }
            return retString;
        }

        // Section-6: Start Use After Months

        private string MonthlySett_StartUseAftermonths_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // The label here has a lower-case "months", so log text for this setting reads
                    // "Start Use After months".
                    retString = string.Format("{0} (Monthly Setting), Start Use After months, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        // Section-7: PL Month Wise Leave

        private string MonthlySett_PLMonthWiseLeave_LogMsg(string forLeaveType, string forGrade, object oldValue, object newValue)
        {
            string retString = string.Empty;

            if (!oldValue.Equals(newValue))
            {
                if (oldValue != null && newValue != null)
                {
                    // The label is "PL MonthWise Leave" whatever leave type is passed; the actual
                    // type still appears after the setting name.
                    retString = string.Format("{0} (Monthly Setting), PL MonthWise Leave, {1} changed from {2} to {3}",
                                        forGrade, forLeaveType, oldValue, newValue);
                }
            }
            return retString;
        }

        #endregion
    }
}
