/*
 * Sends the daily HR reminder and summary emails. It loads the admin email settings into a
 * PayslipUserSetUp and fetches the HR recipient list. When restriction is configured, it drops
 * recipients whose employee codes are in a comma-separated exclusion list. For each recipient row
 * it works out that person's role filter, then builds and sends one email per enabled category:
 * retiring, confirmation, asset due, onboarding, document expiries, yesterday's joiners and FNF
 * leavers, applications raised or final-approved yesterday, and birthdays/anniversaries. In a
 * table named HR_NoRestrict, only the first row's emails are built; they are cached by subject and
 * resent to every later row, and a final pass over the first table alerts each recipient when an
 * attendance capture or recalculation run is missing for yesterday.
 */
using HRLeave;
using HRUserSetup;
using Microsoft.VisualBasic;
using SpineAttendance;
using SpineCommon;
using RenlaFen;
using BridaFen;
using SynoDor;
using CyleZa;
using BrasaRo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelneVia
{
    public partial class Form1
    {
        /// <summary>
        /// mProvider is passed unchanged to every data-access object this method creates. The
        /// method returns nothing: its effects are the emails it sends and the class fields it
        /// replaces, which are sbEmailContent, cc and RestrictGeneralHRIds.
        /// </summary>
        private void SendRemindersToHR(string mProvider)
        {
            // Everything below sits in one try. An exception thrown anywhere, in any section or
            // for any recipient, ends the whole run at that point; the empty catch discards it,
            // and the finally then gives cc a fresh ccFilter.
            try
            {
                // ds holds the HR recipients, one row per person, with emp_code and Email columns.
                // dsReminder is reused as scratch space for the result of each reminder or
                // application query.
                DataSet ds = null;
                DataSet dsReminder = null;
                // The module objects from eLA through ot stay null unless one of the two
                // yesterday-applications settings is "Y". The two sections that use them test the
                // same two settings, so they are never used while null.
                PayslipUserSetUp pUS = null;
                EmpInfo anInfo = null;
                EmpLogin eL = null;
                EmpLeaveApp eLA = null;
                ExpenseEntry eE = null;
                ReimVoucher eRV = null;
                SwipeRequest sR = null;
                TimeSheet tE = null;
                VacancyMaster vM = null;
                ResignRequest rR = null;
                ConfirmationRequest cR = null;
                LoanAdjustment lA = null;
                HomePageComp lE = null;
                AppraisalTarget aT = null;
                TravelRequest tR = null;
                HelpDeskQuery qR = null;
                ShortLeaves sL = null;
                OT ot = null;
                DailyAttendance da = null;
                // isNoRestrict is true only while the loop is inside a table whose name is exactly
                // "HR_NoRestrict", compared case-sensitively. It decides whether a row builds its
                // own emails or reuses cached ones.
                Boolean isNoRestrict;
                // lstNoRestrict maps an email subject key to the finished body built for the first
                // row of an HR_NoRestrict table. Later rows of that table are sent these entries
                // without any queries being run again.
                Dictionary<string, string> lstNoRestrict = null;
                string strDt = string.Empty;
                DataTable dtConsolidated = null;
                // sbEmailContent is a class field, not a local. Giving it a new builder here means
                // a run never starts with text left over from an earlier call.
                sbEmailContent = new StringBuilder();
                // allow_role holds the SQL fragment that limits each reminder query to the current
                // recipient's permitted employees. An empty value means no extra condition is
                // added to the query.
                string strTempEMail = string.Empty, allow_role = string.Empty;

                pUS = new PayslipUserSetUp(mProvider);
                // This load runs before any pUS property is read. Every ...EmailHR flag,
                // ...DayBefore count and restriction setting used below comes from pUS after this
                // call.
                pUS.GetAdminStdSendEmailToHrSettings();
                // The ?? "" part turns a null setting into an empty string, so only an exact "Y"
                // enables the block. The objects created inside are needed only by the two
                // yesterday-applications sections.
                if (Convert.ToString(pUS.YesterdayMadeAppsMailHR??"") == "Y" || Convert.ToString(pUS.YesterdayApprovedAppsMailHR??"") == "Y")
                {
                    eLA = new EmpLeaveApp(mProvider);
                    eE = new ExpenseEntry(mProvider);
                    eRV = new ReimVoucher(mProvider);
                    sR = new SwipeRequest(mProvider);
                    tE = new TimeSheet(mProvider);
                    vM = new VacancyMaster(mProvider);
                    rR = new ResignRequest(mProvider);
                    cR = new ConfirmationRequest(mProvider);
                    lA = new LoanAdjustment(mProvider);
                    lE = new HomePageComp(mProvider);
                    aT = new AppraisalTarget(mProvider);
                    tR = new TravelRequest(mProvider);
                    qR = new HelpDeskQuery(mProvider);
                    sL = new ShortLeaves(mProvider);
                    ot = new OT(mProvider);
                }
                // anInfo supplies the recipient list, every reminder list and the birthday list.
                // It is created regardless of the settings above.
                anInfo = new EmpInfo(mProvider);

                // The result may hold more than one table. Each table is walked separately below,
                // and a table named HR_NoRestrict gets the shared-content handling.
                ds = anInfo.HREmpList_Utility("3");
                if (pUS.RestrictGeneralHR == "Y")
                {
                    if (pUS.RestrictGeneralHRIds != "")
                    {
                        // Leading and trailing commas are stripped, so ",12,15," becomes "12,15"
                        // before it is split.
                        RestrictGeneralHRIds = Convert.ToString(pUS.RestrictGeneralHRIds??"").Trim(',').TrimEnd(',');
                    }
                }
                if (RestrictGeneralHRIds != "")
                {
                    // Each comma-separated piece is parsed with Convert.ToInt32. For example,
                    // "12,15" gives the list [12, 15].
                    var lstIDs = RestrictGeneralHRIds.Split(',').Select(x=> Convert.ToInt32(x)).ToList();
                    DataTable dt = new DataTable();
                    dt = ds.Tables[0];
                    // Keeps only the rows whose Emp_Code is not in the id list. With [12, 15],
                    // rows for codes 12 and 15 are removed and all others remain.
                    dt = dt.AsEnumerable().Where(x => !(lstIDs.Any(y => y == Convert.ToInt32(x["Emp_Code"])))).CopyToDataTable();
                    // The rebuilt DataSet contains only this filtered copy of the first table. Any
                    // further tables from the original result are not carried into the loop below.
                    ds = new DataSet();
                    ds.Tables.Add(dt);
                }
                // A single EmpLogin is shared by all recipients. SetRoleWiseRights reloads its
                // role properties for each recipient before that recipient's queries run.
                eL = new EmpLogin(mProvider, true);

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        for (int j = 0; j < ds.Tables.Count; j++)
                        {
                            // Each table starts with an empty cache. Emails built for one
                            // HR_NoRestrict table are therefore never resent to rows of a
                            // different table.
                            lstNoRestrict = new Dictionary<string, string>();
                            if (ds.Tables[j].TableName == "HR_NoRestrict") isNoRestrict = true; else isNoRestrict = false;
                            for (int i = 0; i < ds.Tables[j].Rows.Count; i++)
                            {
                                // allow_role is cleared for every row. Without this, a recipient
                                // whose rights give a blank filter would inherit the previous
                                // recipient's filter.
                                allow_role = string.Empty;
                                // Rows of ordinary tables always build their own emails. In an
                                // HR_NoRestrict table, only the row at index 0 builds them, and
                                // rows 1 onward fall through to the else branch that replays the
                                // cache.
                                if ((isNoRestrict && i == 0) || isNoRestrict == false)
                                {
                                    // The + "" concatenation turns a DBNull emp_code into "", and
                                    // Val of "" is 0. A value such as "105" gives 105.
                                    eL.SetRoleWiseRights(Convert.ToInt32(Conversion.Val(ds.Tables[j].Rows[i]["emp_code"] + "")));
                                    // The filter is set only when both role strings are non-blank.
                                    // For example, Allow_role_ALL "X" and Restrict_role_ALL "Y"
                                    // give " AND X AND Y"; if either is blank, allow_role stays
                                    // empty.
                                    if (!string.IsNullOrWhiteSpace(eL.Allow_role_ALL) && !string.IsNullOrWhiteSpace(eL.Restrict_role_ALL))
                                        allow_role = " AND " + eL.Allow_role_ALL + " AND " + eL.Restrict_role_ALL;
                                    #region Retired & Retiring
                                    // Each category follows the same pattern. It first clears
                                    // dsReminder and strTempEMail so nothing carries over from the
                                    // previous category, and later an empty strTempEMail means no
                                    // email is sent.
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.RetiringEmailHR == "Y")
                                    {
                                        // Val reads the day count leniently: "30" gives 30, and a
                                        // null or blank setting gives 0 through the ?? ""
                                        // fallback. The list is requested with the category code
                                        // "RETIRED" and the current role filter.
                                        dsReminder = anInfo.GetReminderEmpList("RETIRED", Convert.ToInt32(Conversion.Val(pUS.RetiringEmailDayBefore??"")), allow_role);

                                        // When SendApprDetails is "Y", the list is formatted by
                                        // FormatEmailWithAprDetails, which also receives
                                        // mProvider. Otherwise the plain FormatToEmailMsg layout
                                        // is used.
                                        if (pUS.SendApprDetails == "Y")
                                        {
                                            strTempEMail = FormatEmailWithAprDetails(dsReminder, "Retiring Notification List", "List of employee(s) who will be retired", mProvider);
                                        }
                                        else
                                        {
                                            strTempEMail = FormatToEmailMsg(dsReminder, "Retiring Notification List", "List of employee(s) who will be retired", false);
                                        }

                                        if (strTempEMail != string.Empty)
                                        {
                                            // The email goes to this row's Email column, from the
                                            // AdminfromEmail address, with the category title as
                                            // subject.
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Retiring Notification List", strTempEMail);
                                            // A body is cached only for an HR_NoRestrict table,
                                            // and ContainsKey makes sure the first body stored
                                            // under a key is the one kept.
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Retiring Notification List"))
                                                lstNoRestrict.Add("Retiring Notification List", strTempEMail);
                                        }
                                    }
                                    #endregion
                                    #region Confirm
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.ConfirmEmailHR == "Y")
                                    {
                                        // The confirmation list has only the plain format. Its day
                                        // count comes from ConfirmEmailDayBefore, read through Val
                                        // in the same way as above.
                                        dsReminder = anInfo.GetReminderEmpList("CONFIRM", Convert.ToInt32(Conversion.Val(pUS.ConfirmEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Employment Confirmation List", "List of employee(s) whose confirmation is due", false);
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Employment Confirmation List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Employment Confirmation List"))
                                                lstNoRestrict.Add("Employment Confirmation List", strTempEMail);
                                        }
                                    }
                                    #endregion
                                    #region Email To HR for Assets
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    // Unlike most categories, assets are switched on by a positive
                                    // day count, not by a "Y" flag. A count of "0", a blank or
                                    // text that Val reads as 0 skips the section, while "7" sends
                                    // a list for 7 days.
                                    if (Conversion.Val(pUS.AssetsDueEmailDayBefore??"") > 0)
                                    {
                                        dsReminder = anInfo.GetReminderEmpList("ASSESTDUE", Convert.ToInt32(Conversion.Val(pUS.AssetsDueEmailDayBefore??"")), allow_role);
                                        // The asset list has its own formatter,
                                        // AssetsDueFormatToEmailMsg, called with a final argument
                                        // of true.
                                        strTempEMail = AssetsDueFormatToEmailMsg(dsReminder, "Employee Asset Due List", "List of employee(s) whose Asset will due", true);
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Employee Asset Due List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Employee Asset Due List"))
                                                lstNoRestrict.Add("Employee Asset Due List", strTempEMail);
                                        }
                                    }
                                    #endregion
                                    #region Email To HR for OnBoard MailSettings
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    // Onboarding needs both conditions: a positive day count here
                                    // and OnBoardMailSettingsEmailHR equal to "Y" on the next
                                    // check.
                                    if (Conversion.Val(pUS.OnBoardMailSettingsEmailDayBefore??"") > 0)
                                    {
                                        if (pUS.OnBoardMailSettingsEmailHR == "Y")
                                        {
                                            dsReminder = anInfo.GetReminderEmpList("ONBOARDMAILSETTINGS", Convert.ToInt32(Conversion.Val(pUS.OnBoardMailSettingsEmailDayBefore??"")), allow_role);
                                            // Only the first table of the reminder result is
                                            // passed to GetOnBoardDataListEmail, which builds the
                                            // body for the "Onboard Pending Application Details"
                                            // email.
                                            strTempEMail = GetOnBoardDataListEmail(dsReminder.Tables[0]);
                                            if (strTempEMail != string.Empty)
                                            {
                                                USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Onboard Pending Application Details", strTempEMail);
                                                if (isNoRestrict && !lstNoRestrict.ContainsKey("Onboard Pending Application Details"))
                                                    lstNoRestrict.Add("Onboard Pending Application Details", strTempEMail);
                                            }
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for Passport
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.PassportEmailHR == "Y")
                                    {
                                        // The passport list and the driving licence, Iqama and
                                        // visa lists pass an extra trailing true to
                                        // FormatToEmailMsg. The QID, Aramco, car sticker and
                                        // policy lists pass only three arguments.
                                        dsReminder = anInfo.GetReminderEmpList("PASSPORTEXPIRED", Convert.ToInt32(Conversion.Val(pUS.PassportEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Passport Expiring List", "List of employee(s) whose passport will be expired", false, true);
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Passport Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Passport Expiring List"))
                                                lstNoRestrict.Add("Passport Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion
                                    #region Email To HR for DriveLic
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.DriveLicEmailHR == "Y")
                                    {
                                        // In this section the subject sent to the first recipient,
                                        // "Driving Expiring List", is not the same text as the
                                        // cache key. Later HR_NoRestrict rows receive the cached
                                        // body under the key text as their subject.
                                        dsReminder = anInfo.GetReminderEmpList("DRIVINGLICEXPIRED", Convert.ToInt32(Conversion.Val(pUS.DriveLicEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Driving License Expiry", "List of employee(s) whose Driving License will be expired", false, true);
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Driving Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Driving License Expiring List"))
                                                lstNoRestrict.Add("Driving License Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion
                                    #region Email To HR for QIDLic
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.QIDLicEmailHR == "Y")
                                    {
                                        // The QID list is requested with the code "QIDEXPIRED" and
                                        // the day count from QIDLicEmailDayBefore.
                                        dsReminder = anInfo.GetReminderEmpList("QIDEXPIRED", Convert.ToInt32(Conversion.Val(pUS.QIDLicEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "QID (Qatar Id) Expiring List", "List of employee(s) whose QID (Qatar Id) will be expired");
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "QID (Qatar Id) Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("QID (Qatar Id) Expiring List"))
                                                lstNoRestrict.Add("QID (Qatar Id) Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for IQAMA
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.IqamaEmailHR == "Y")
                                    {
                                        // The Iqama list uses the code "IQAMA". Its cache key,
                                        // "Iqama No Expiring List", has no full stop after "No",
                                        // unlike the subject sent to the first recipient.
                                        dsReminder = anInfo.GetReminderEmpList("IQAMA", Convert.ToInt32(Conversion.Val(pUS.IqamaEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Iqama No. Expiring List", "List of employee(s) whose Iqama No. will be expired", false, true);
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Iqama No. Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Iqama No Expiring List"))
                                                lstNoRestrict.Add("Iqama No Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion
                                    #region Email To HR for Aramco
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.AramcoIdEmailHR == "Y")
                                    {
                                        // The Aramco Id list is requested with the code
                                        // "ARAMCOID". Its cache key is "Aramco No Expiring List"
                                        // rather than the subject text.
                                        dsReminder = anInfo.GetReminderEmpList("ARAMCOID", Convert.ToInt32(Conversion.Val(pUS.AramcoIdEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Aramco Id Expiring List", "List of employee(s) whose Aramco Id will be expired");
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Aramco Id Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Aramco No Expiring List"))
                                                lstNoRestrict.Add("Aramco No Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for Aramco Car Sticker
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.AramcoCarStickerEmailHR == "Y")
                                    {
                                        // The car sticker list uses the code "ARAMCOCARSTICKER"
                                        // with the day count from AramcoCarStickerEmailDayBefore.
                                        dsReminder = anInfo.GetReminderEmpList("ARAMCOCARSTICKER", Convert.ToInt32(Conversion.Val(pUS.AramcoCarStickerEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Aramco Car Sticker Expiring List", "List of employee(s) whose Aramco Car Sticker will be expired");
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Aramco Car Sticker Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Aramco Car Sticker No Expiring List"))
                                                lstNoRestrict.Add("Aramco Car Sticker No Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for Visa
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.VisaEmailHR == "Y")
                                    {
                                        // The visa list is requested with the code "VISAEXPIRED"
                                        // and the day count from VisaEmailDayBefore.
                                        dsReminder = anInfo.GetReminderEmpList("VISAEXPIRED", Convert.ToInt32(Conversion.Val(pUS.VisaEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Visa Expiring List", "List of employee(s) whose visa will be expired", false, true);
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Visa Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Visa Expiring List"))
                                                lstNoRestrict.Add("Visa Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for Policy
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.PolicyEmailHR == "Y")
                                    {
                                        // The policy list is requested with the code
                                        // "POLICYEXPIRED" and the day count from
                                        // PolicyEmailDayBefore.
                                        dsReminder = anInfo.GetReminderEmpList("POLICYEXPIRED", Convert.ToInt32(Conversion.Val(pUS.PolicyEmailDayBefore??"")), allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "Policy Expiring List", "List of employee(s) whose policy will be expired");
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "Policy Expiring List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("Policy Expiring List"))
                                                lstNoRestrict.Add("Policy Expiring List", strTempEMail);
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for NewJoiner
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.AddedEmpEmailHR == "Y")
                                    {
                                        // The joiners list always passes a fixed day argument of
                                        // -1 instead of a configured count. The code
                                        // "YESTERDAYJOINED" selects the category.
                                        dsReminder = anInfo.GetReminderEmpList("YESTERDAYJOINED", -1, allow_role);
                                        strTempEMail = FormatToEmailMsg(dsReminder, "New Joinee List(Yesterday)", "List of employee(s) joined yesterday");
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "New Joinee List(Yesterday)", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("New Joinee List(Yesterday)"))
                                                lstNoRestrict.Add("New Joinee List(Yesterday)", strTempEMail);
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for EmpResigned
                                    dsReminder = null;
                                    strTempEMail = string.Empty;
                                    if (pUS.FNFEmpEmailHR == "Y")
                                    {
                                        // The leavers list also passes the fixed -1 with the code
                                        // "YESTERDAYLEFT". The title and the headline text are the
                                        // same string.
                                        dsReminder = anInfo.GetReminderEmpList("YESTERDAYLEFT", -1, allow_role);

                                        // FNFSendApprDetails switches between the two formats
                                        // here, in the same way SendApprDetails does for the
                                        // retiring list.
                                        if (pUS.FNFSendApprDetails == "Y")
                                        {
                                            strTempEMail = FormatEmailWithAprDetails(dsReminder, "FNF Done Yesterday Employee(s) List", "FNF Done Yesterday Employee(s) List", mProvider);
                                        }
                                        else
                                        {
                                            strTempEMail = FormatToEmailMsg(dsReminder, "FNF Done Yesterday Employee(s) List", "FNF Done Yesterday Employee(s) List", false);
                                        }

                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "FNF Done Yesterday Employee(s) List", strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("FNF Done Yesterday Employee(s) List"))
                                                lstNoRestrict.Add("FNF Done Yesterday Employee(s) List", strTempEMail);
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for Yesterday Made Applications
                                    // This section merges the applications raised yesterday in
                                    // fourteen modules into one email. Each module adds its own
                                    // titled block to sbEmailContent.
                                    if (Convert.ToString(pUS.YesterdayMadeAppsMailHR??"") == "Y")
                                    {
                                        // The builder is cleared for each recipient, so one
                                        // person's blocks never appear in the next person's email.
                                        sbEmailContent.Clear();

                                        cc = new ccFilter();
                                        cc.IsDisplaySN = true;
                                        cc.IsDisplayDepartment = true;

                                        // strDt holds yesterday's date as formatted by
                                        // GlobalFunctions.FormatDate. Appending " 00:00:00" and "
                                        // 23:59:59" makes the range span that whole day.
                                        strDt = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), 6);
                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // Here yesterday's range fills the first pair of date
                                        // arguments, the second pair is empty, and the status is
                                        // "I". The approved section swaps the two pairs and passes
                                        // "A".
                                        dsReminder = eE.GetHRSql_Expense(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        // dtConsolidated is set to null before each helper and
                                        // passed by ref. Each ...MadeApproved helper therefore
                                        // starts from null, not from the previous module's table.
                                        ExpenseMadeApproved(dsReminder, ref dtConsolidated);
                                        // Each module adds only what GetDataListEmail returns for
                                        // its table. Whether a module with no rows adds any text
                                        // depends on that method.
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Travel Expense"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // The leave query takes two more arguments than the
                                        // others, both passed as empty strings in both sections.
                                        dsReminder = eLA.GetHRSql(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I", "", "");
                                        LeaveMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Leave Application"));


                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = eRV.GetHRSql_Reim(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        ReimbursementMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Reimbursement"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = sR.GetHRSql_SwipeRequest(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I", false);
                                        SwipeMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Swipe Request"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // The short-leave query takes a single date range and a
                                        // status, so yesterday's range is passed directly with
                                        // "I".
                                        dsReminder = sL.GetHRSql_ShortLeave(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "I");
                                        ShortLeaveApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Short Time Off"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = tE.GetHRSql_TimeSheet(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        TimeSheetMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Time Sheet"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // The recruitment and resignation queries take an integer
                                        // last argument: 0 in this section and 1 in the approved
                                        // section, in place of "I" and "A".
                                        dsReminder = vM.GetHRSql_Recruitment(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", 0);
                                        RecruitmentMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Recruitment Vacancy"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = rR.GetHRSql_ExitRoute(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", 0);
                                        ExitMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Resignation Request"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = cR.GetHRSql_ConfirmationRequest(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        ConfirmationMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Confirmation Request"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = lA.GetHRSql_LoanAdjustment(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        LoanAdjustmentMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Loan Adjustment"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // The leave-encashment query takes an extra trailing "1"
                                        // in both sections.
                                        dsReminder = lE.GetHRSql_LeaveEncashment(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I", "1");
                                        LeaveEncashmentMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Leave Encashment"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = aT.GetHRSql_AppraisalTarget(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        AppraisalTargetMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Appraisal Target"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = tR.GetHRSql_TravelDesk(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        TravelDeskMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Travel Desk"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = qR.GetHRSql_RequestDesk(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        RequestDeskMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Request Desk"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // The OT module is the last block added before the email
                                        // is sent.
                                        dsReminder = ot.GetHRSql_OTApproval(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "", "", "I");
                                        OTApprovalMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "OT"));

                                        // The combined email is sent only if at least one module
                                        // added text. GetEmailTemplate wraps the blocks under the
                                        // title, and it is called a second time with the same
                                        // arguments to produce the cached copy.
                                        if (sbEmailContent.Length > 0)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), "List of Application Raised Yesterday", GetEmailTemplate("List of Application Raised Yesterday", sbEmailContent.ToString()));
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("List of Application Raised Yesterday"))
                                                lstNoRestrict.Add("List of Application Raised Yesterday", GetEmailTemplate("List of Application Raised Yesterday", sbEmailContent.ToString()));
                                        }
                                    }
                                    cc = new ccFilter();
                                    #endregion

                                    #region Email To HR for Yesterday Approved Applications
                                    // This section mirrors the one above for applications
                                    // final-approved yesterday. It queries by approval date, not
                                    // by the date the application was made.
                                    if (Convert.ToString(pUS.YesterdayApprovedAppsMailHR??"") == "Y")
                                    {
                                        sbEmailContent.Clear();

                                        // strDt is computed again with the same expression, giving
                                        // yesterday's date once more.
                                        strDt = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), 6);
                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // The first pair of date arguments is empty and the second
                                        // pair holds yesterday's range, with the status "A".
                                        dsReminder = eE.GetHRSql_Expense(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        ExpenseMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Travel Expense"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = eLA.GetHRSql(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A", "", "");
                                        LeaveMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Leave Application"));


                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = eRV.GetHRSql_Reim(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        ReimbursementMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Reimbursement"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = sR.GetHRSql_SwipeRequest(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A", false);
                                        SwipeMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Swipe Request"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // Short leave has only one date range, so the approved
                                        // section differs from the raised section only in its "A"
                                        // status.
                                        dsReminder = sL.GetHRSql_ShortLeave(true, allow_role, strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        ShortLeaveApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Short Time Off"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = tE.GetHRSql_TimeSheet(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        TimeSheetMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Time Sheet"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        // The integer 1 takes the place of the "A" status for
                                        // recruitment vacancies, as it does for resignations
                                        // below.
                                        dsReminder = vM.GetHRSql_Recruitment(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", 1);
                                        RecruitmentMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Recruitment Vacancy"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = rR.GetHRSql_ExitRoute(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", 1);
                                        ExitMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Resignation Request"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = cR.GetHRSql_ConfirmationRequest(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        ConfirmationMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Confirmation Request"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = lA.GetHRSql_LoanAdjustment(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        LoanAdjustmentMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Loan Adjustment"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = lE.GetHRSql_LeaveEncashment(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A", "1");
                                        LeaveEncashmentMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Leave Encashment"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = aT.GetHRSql_AppraisalTarget(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        AppraisalTargetMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Appraisal Target"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = tR.GetHRSql_TravelDesk(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        TravelDeskMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Travel Desk"));

                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = qR.GetHRSql_RequestDesk(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        RequestDeskMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "Request Desk"));


                                        dsReminder = null;
                                        dtConsolidated = null;
                                        dsReminder = ot.GetHRSql_OTApproval(true, allow_role, "", "", strDt + " 00:00:00", strDt + " 23:59:59", "A");
                                        OTApprovalMadeApproved(dsReminder, ref dtConsolidated);
                                        sbEmailContent.Append(GetDataListEmail(dtConsolidated, "OT"));

                                        // An email is sent only if at least one module added
                                        // content. The template title passed here ends with a
                                        // space, but the subject and the cache key do not.
                                        if (sbEmailContent.Length > 0)
                                        {
                                            USendEmail(AdminfromEmail,
                                                Convert.ToString(ds.Tables[j].Rows[i]["Email"]),
                                                "List of Application Final-Approved Yesterday",
                                                GetEmailTemplate("List of Application Final-Approved Yesterday ", sbEmailContent.ToString()));
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey("List of Application Final-Approved Yesterday"))
                                                lstNoRestrict.Add("List of Application Final-Approved Yesterday", GetEmailTemplate("List of Application Final-Approved Yesterday ", sbEmailContent.ToString()));
                                        }
                                    }
                                    #endregion

                                    #region Email To HR for Bday Anniversary
                                    // Birthdays and anniversaries are switched on by a positive
                                    // day count, not by a "Y" flag.
                                    if (Conversion.Val(pUS.BdayAniversaryEmailDayBefore??"") > 0)
                                    {
                                        // The target date is today plus the count. For example, a
                                        // setting of "2" looks two days ahead, and Val returns a
                                        // double that AddDays accepts directly.
                                        DateTime dtH = DateTime.Today.AddDays((Conversion.Val(pUS.BdayAniversaryEmailDayBefore??"")));
                                        // Only the day and month of the target date are passed, so
                                        // the year plays no part in which people are matched.
                                        dsReminder = anInfo.BirthdayToday(dtH.Day, dtH.Month, allow_role);
                                        // The headline carries the target date in dd-MMM-yyyy
                                        // form. It serves as the subject, as the cache key and in
                                        // the list heading.
                                        string strheadline = "Birthday / Marriage/Work Anniversary List - " + dtH.ToString("dd-MMM-yyyy");
                                        strTempEMail = FormatToEmailMsg(dsReminder, strheadline, "List of employee(s) whose Birthday / Marriage/Work Anniversary is on " + dtH.ToString("dd-MMM-yyyy"), true);
                                        if (strTempEMail != string.Empty)
                                        {
                                            USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), strheadline, strTempEMail);
                                            if (isNoRestrict && !lstNoRestrict.ContainsKey(strheadline))
                                                lstNoRestrict.Add(strheadline, strTempEMail);
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // This branch runs only for rows after the first in an
                                    // HR_NoRestrict table. No queries run here; each cached entry
                                    // is sent with its key as the subject and its stored body.
                                    if (lstNoRestrict != null)
                                    {
                                        if (lstNoRestrict.Count > 0)
                                        {
                                            foreach (KeyValuePair<string, string> item in lstNoRestrict)
                                            {
                                                USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[j].Rows[i]["Email"]), item.Key, item.Value);
                                            }
                                        }
                                    }
                                }
                            }
                            lstNoRestrict = null;
                        }
                    }
                }



                #region API run checking


                // This pass reads ds.Tables[0]. When the exclusion list was applied, that is the
                // filtered table; otherwise it is the first table of the original recipient list.
                if (ds != null && ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Every row in the table receives the same checks, because neither check
                        // depends on the row.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            #region API run checking
                            // A new DailyAttendance object is created for each recipient before
                            // that recipient's checks.
                            da = new DailyAttendance(mProvider);

                            // When SendEmailtoHRAttenAPI is "Y", the service run check is called
                            // with code 1 for yesterday. An alert is sent only when that check
                            // returns false.
                            if (pUS.SendEmailtoHRAttenAPI == "Y")
                            {
                                if (!da.CheckServiceRunDtEntryExit(1, DateTime.Now.Date.AddDays(-1)))
                                {
                                    string alert_msg = "", strtext = "", subj = "";
                                    subj = "Daily Attendence Capture API Alert";
                                    strtext = "Daily Attendence Capture API not run for date - " + GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), 6);
                                    // The alert body comes from GlobalFunctions.GetEmailTemplate,
                                    // with a title and the message text and all other slots left
                                    // empty.
                                    alert_msg = GlobalFunctions.GetEmailTemplate("Daily Attendance HR", "", strtext, "", "", "", "", "");
                                    // DataTable column lookup by name ignores case when there is
                                    // no exact match, so "email" here reads the same column as
                                    // "Email" in the section loop above.
                                    GlobalFunctions.SendEMail(AdminfromEmail, ds.Tables[0].Rows[i]["email"].ToString(), subj, alert_msg, true);
                                }
                            }

                            // The recalculation check works in the same way with code 2,
                            // controlled by SendEmailtoHRReCalculateAPI.
                            if (pUS.SendEmailtoHRReCalculateAPI == "Y")
                            {
                                if (!da.CheckServiceRunDtEntryExit(2, DateTime.Now.Date.AddDays(-1)))
                                {
                                    string alert_msg = "", strtext = "", subj = "";
                                    subj = "Recalculation API Alert";
                                    strtext = "Recalculation API not run for date - " + GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), 6);
                                    alert_msg = GlobalFunctions.GetEmailTemplate("Recalculation HR", "", strtext, "", "", "", "", "");
                                    GlobalFunctions.SendEMail(AdminfromEmail, ds.Tables[0].Rows[i]["email"].ToString(), subj, alert_msg, true);
                                }
                            }
                            #endregion
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex) { }
            finally { cc = new ccFilter(); }
        }
    }
}
