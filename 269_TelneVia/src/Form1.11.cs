/*
 * Builds and mails HTML reminder and digest emails for leave, OD and travel, decides from
 * command-line arguments and a configured list which numbered utilities run, and carries out
 * utilities R10 to R13. Those utilities lock unmarked attendance days, run a leave increment, mail
 * a seven-day absence digest to HR-role users, and lapse leave balances. Each utility creates its
 * own data-access objects from the provider string it receives and reports through a user web log
 * entry or WriteLog. R12 passes its two result tables through processPortionR12, which reshapes
 * columns into display text, and then through ConvertDataTableToHTMLR12, which renders each
 * remaining column under a fixed header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SpineWorkFlow;
using SpineEssData;
using BridaFen;
using RenlaFen;
using SpineAttendance;
using SpineCommon;
using CyleZa;
using SynoDor;
using BrasaRo;
using WebConnection;
using SpineDBCommon;
using System.Web.UI.WebControls;
using System.Reflection.Emit;

using System.Web.ModelBinding;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Web.Security;
using HRLeave;
using System.Net.Mail;
using System.Linq;
using HRUserSetup;
using Microsoft.VisualBasic;
namespace TelneVia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds one HTML table listing the employees in dtEmail for a single HOD, wraps it in the
        /// shared mail template and sends it from AdminfromEmail to HodEmailId. callFor picks the
        /// subject and the two type-specific columns. On return, sbHead holds the greeting plus the
        /// whole table, sb holds only the data rows, and BodyMsg1 holds the templated body that was
        /// sent. The data column names read here must exist in dtEmail, or the row lookup throws.
        /// </summary>
        private static void R9EmailTemplate(DataTable dtHOD, DataTable dtEmail, out string BodyMsg1, string HodEmailId, string HodCode, string HodName, out StringBuilder sb, out StringBuilder sbHead, int i, string callFor, string MailUrl, string fromDate, string AdminfromEmail)
        {
            // common mail for OD ,LEAVE and TRAVEL all Three
            string sub = "Approved ";
            // Subject example: "OD" gives "Approved OD application reminder", while "LEAVE" or
            // "Travel" gives "Approved leave application reminder" or "Approved travel application
            // reminder", because every value other than OD is lower-cased.
            if (callFor.ToUpper() == "OD")
                sub += "OD application reminder";
            else
                sub += callFor.ToLower() + " application reminder";

            // The greeting, name and code are HTML-encoded so that characters such as < or & in HR
            // data cannot break the markup of the mail.
            sbHead = new StringBuilder();
            sbHead.Append("<html><body>");
            sbHead.Append(" Dear <b> ");
            sbHead.Append(HttpUtility.HtmlEncode(HodName));
            sbHead.Append(" - ");
            sbHead.Append(HttpUtility.HtmlEncode(HodCode));
            sbHead.Append(" </b> <br> <br>");

            // OD is kept upper-case in the sentence because it is an abbreviation, and the other
            // kinds read as ordinary words.
            sbHead.Append(" Please be noted that Following employee(s) are going for ");
            if (callFor.ToUpper() == "OD")
            {
                sbHead.Append(callFor.ToUpper());
            }
            else
                sbHead.Append(callFor.ToLower());

            sbHead.Append(" <br> <br>");
            // Fixed columns are code, name, from date and to date. They are followed by two
            // type-specific columns and Remark, so the table always has seven header cells when
            // callFor is one of the three known values.
            sbHead.Append(" <table border='1' width='100%' cellspacing='0' cellpadding='0' style='font-family:Verdana'> ");
            sbHead.Append(" <tr> ");

            sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Employee Code</b></font></td> ");
            sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Employee Name</b></font></td> ");
            sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>From Date</b></font></td> ");
            sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>To Date</b></font></td> ");
            // These header checks compare the exact upper-case text, unlike the subject test
            // above, which upper-cases callFor first.
            if (callFor == "LEAVE" || callFor == "OD")
            {
                // leave and OD
                sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Days</b></font></td> ");
                sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Leave Type</b></font></td> ");
            }
            else if (callFor == "TRAVEL")
            {
                // TRAVEL
                sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>From City</b></font></td> ");
                sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>To City</b></font></td> ");
            }

            sbHead.Append(" <td style='background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Remark</b></font></td> ");

            sbHead.Append(" </tr> ");
            // Rows go into a separate builder and are appended to sbHead only after the loop, so
            // callers also receive the rows alone through sb.
            sb = new StringBuilder();
            // An empty dtEmail still produces a mail, containing only the header row.
            for (int cu = 0; cu < dtEmail.Rows.Count; cu++)
            {
                sb.Append(" <tr> ");
                sb.Append(" <td style='padding:5px;font-size:13px;'> ");
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtEmail.Rows[cu]["emp_t_code"])));
                sb.Append(" </td> ");
                sb.Append(" <td style='padding:5px;font-size:13px;'> ");
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtEmail.Rows[cu]["emp_name"])));
                sb.Append(" </td> ");
                sb.Append(" <td style='padding:5px;font-size:13px;'> ");
                // Dates are reformatted through the shared formatter and are not HTML-encoded,
                // while every free-text cell is encoded.
                sb.Append(GlobalFunctions.FormatDate(Convert.ToString(dtEmail.Rows[cu]["fromdate"]), GlobalFunctions.DateFormat.DDMMMYYYY));
                sb.Append(" </td> ");
                sb.Append(" <td style='padding:5px;font-size:13px;'> ");
                sb.Append(GlobalFunctions.FormatDate(Convert.ToString(dtEmail.Rows[cu]["todate"]), GlobalFunctions.DateFormat.DDMMMYYYY));
                sb.Append(" </td> ");
                sb.Append(" <td style='padding:5px;font-size:13px;'> ");
                // The fifth cell holds the day count for leave and OD and the from-city for
                // travel, which matches the header order chosen above.
                if (callFor == "LEAVE" || callFor == "OD")
                {
                    // for specified only
                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtEmail.Rows[cu]["appday"])));
                }
                else if (callFor == "TRAVEL")
                {
                    // for TRAVEL only
                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtEmail.Rows[cu]["FromCity"])));
                }
                sb.Append(" </td> ");
                sb.Append(" <td style='padding:5px;font-size:13px;'> ");
                // The sixth cell holds the user-facing leave type for leave and OD and the
                // destination city for travel.
                if (callFor == "LEAVE" || callFor == "OD")
                {
                    // for specified only
                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtEmail.Rows[cu]["UserAppType"])));
                }
                else if (callFor == "TRAVEL")
                {
                    // for TRAVEL only
                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtEmail.Rows[cu]["ToCity"])));
                }
                sb.Append(" </td> ");
                sb.Append(" <td style='padding:5px;font-size:13px;'> ");
                // Remarks are user-entered text, so they are encoded like the name and code.
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtEmail.Rows[cu]["Remarks"])));
                sb.Append(" </td> ");

                sb.Append(" </tr> ");
            }
            sbHead.Append(sb.ToString());

            sbHead.Append(" </table> ");

            // The subject is passed as the template title and the built table as the body, and
            // MailUrl is forwarded into the template.
            BodyMsg1 = BodyMsg1 = GlobalFunctions.GetEmailTemplate(sub, "", sbHead.ToString(), MailUrl, "", "", "", "");

            // Sending happens here, so each call produces one mail to one HOD.
            GlobalFunctions.SendEMailAsyncro(AdminfromEmail, HodEmailId, sub, BodyMsg1, true);
        }

        // R9 Utility : Email to Hod/Hr/Create role for which leave/od/travel going on...
        // R10 Utility : Daylock Leave,OD,travel,those days which are not marked in Muster
        private void ProcessAuotDaylockUtility(string mProvider, string R10AutoDaylokDays)
        {
            // Runs R10. It finds the attendance process month containing the date
            // R10AutoDaylokDays days ago and asks the attendance layer to day-lock from that
            // month's start up to the same lag before now. It then writes a web log entry that
            // states either the record count or that no process month exists.
            DailyAttenInfo objDailyAttenInfo = null;
            objDailyAttenInfo = new DailyAttenInfo(mProvider);
            DailyAttendance objDailyAttendance = null;
            objDailyAttendance = new DailyAttendance(mProvider);
            UserWebLog objActLog = new UserWebLog(mProvider);
            // A default DateTime (DateTime.MinValue) doubles as the "not found" marker, which is
            // tested after GetProcessMonthDateForLeave fills these by ref.
            DateTime dtProcessStartdate = new DateTime();
            DateTime dtProcessEnddate = new DateTime(); ;
            DateTime dtProcessTilldate = new DateTime(); ;
            // Filled by ref from ProcessAutoDaylockUtility. It stays 0 when no process month was
            // found, which decides which log line is written.
            Int32 totRecordsProcessed = 0;

            // By Default must be 1 day
            if (Convert.ToInt32(Conversion.Val(R10AutoDaylokDays)) <= 0)
                R10AutoDaylokDays = "1";

            // Get process month dates
            objDailyAttenInfo.GetProcessMonthDateForLeave(DateTime.Now.Date.AddDays(-Convert.ToInt32(R10AutoDaylokDays)), ref dtProcessStartdate, ref dtProcessEnddate);
            // Get Till Date upto which we have to process 
            dtProcessTilldate = DateTime.Now.AddDays(-Convert.ToInt32(R10AutoDaylokDays));
            // Example: with a lag of 2 and today the 10th, the month containing the 8th is looked
            // up, and records are processed from that month's start up to the 8th at the current
            // time of day, because DateTime.Now keeps its time part here.
            if (dtProcessStartdate != new DateTime())
                objDailyAttendance.ProcessAutoDaylockUtility(dtProcessStartdate, dtProcessTilldate, ref totRecordsProcessed);
            else
            {
                //Add log (Process Month Not found)
                if (totRecordsProcessed == 0)
                {
                    // The log fields are the same as in the success branch below, and only LogDesc
                    // differs.
                    objActLog.LogDesc = "R10: Run Auto Day lock Utility has not been processed (Process Month not Found) ";
                    objActLog.TopMenuName = System.Convert.ToString("Admin");
                    objActLog.ModuleName = System.Convert.ToString("Site Admin -> Std.Settings -> TelneVia ");
                    // -1 keeps this system-generated entry apart from a real employee, since the
                    // admin account uses 0.
                    objActLog.Emp_code = -1; // For admin Emp_code has zero Hence passing -1..so that in the userweb log this will not show
                    objActLog.UserType = 2; // for Reporting
                    objActLog.LogDate = GlobalFunctions.getDateTimeNow();
                    objActLog.ActionId = 2;
                    objActLog.UserIP = "";
                    objActLog.saveUserWebLog(true);
                }
            }
            // Add log
            if (totRecordsProcessed > 0)
            {
                // A run that processes zero records writes no log at all, because neither this
                // branch nor the not-found branch fires when a month exists but nothing was
                // locked.
                objActLog.LogDesc = "R10: Run Auto Day lock Utility has been processed on " + DateTime.Now.ToString("dd-MMM-yyyy") + ",(Total No of records processed is " + Convert.ToString(totRecordsProcessed) + ")";
                objActLog.TopMenuName = System.Convert.ToString("Admin");
                objActLog.ModuleName = System.Convert.ToString("Site Admin -> Std.Settings -> TelneVia ");
                objActLog.Emp_code = -1; // For admin Emp_code has zero Hence passing -1..so that in the userweb log this will not show
                objActLog.UserType = 2; // for Reporting
                objActLog.LogDate = GlobalFunctions.getDateTimeNow();
                objActLog.ActionId = 2;
                objActLog.UserIP = "";
                objActLog.saveUserWebLog(true);
            }
        }

        // check if args passing in command lineis separated with utility names e.g. TelneVia.exe R1 R2 R3 then return true else false
        private bool CheckCallForRUtlity(string IsRunFromRUtility, string[] CmdLineArgs)
        {
            // Lower-cases each argument but not IsRunFromRUtility, so the name passed in must
            // already be lower-case. For example, with args {"TelneVia","R9"}, "r9" gives true and
            // "R9" gives false.
            return Array.Exists(CmdLineArgs, element => element.ToLower() == IsRunFromRUtility);
        }

        // for auto run utility run that utility which has been mentioned in the web.config then both will run in same command ( means run only those utilities which are mentioned in the CmdLineArgs )
        private bool RunUtlity(string RUtility, string[] CmdLineArgs, string[] AutoRunRUtilitySetup)
        {
            // A utility runs if it is named on the command line or in the configured auto-run
            // list. The command line is checked first, and the second search is skipped once it
            // matches.
            bool IsValid = false;
            IsValid = Array.Exists(CmdLineArgs, element => element.ToLower() == RUtility);
            if (!IsValid)
            {
                // Entries of the configured list are lower-cased before comparison, so the list
                // may use any case, but RUtility itself must be lower-case.
                IsValid = Array.Exists(AutoRunRUtilitySetup, element => element.ToLower() == RUtility);
            }
            return IsValid;
        }

        // for check if NoOfCmd grater then 1 means user passing command <space> utility name to be utility run
        // NoOfCmd = 1 Means if only application exe is passed for Auto run
        private bool CheckForR_AllUtlity(string[] CmdLineArgs)
        {
            // Returns true as soon as any argument matches one of the names r1 to r12 regardless
            // of case. Otherwise, for example when only the exe path is present, it returns false.
            bool IsValid = false;
            // These twelve names are the only ones this check recognises.
            string[] Rutilities = { "r1", "r2", "r3", "r4", "r5", "r6", "r7", "r8", "r9", "r10", "r11", "r12" };
            foreach (string Rutil in Rutilities)
            {
                // IsValid is overwritten on every pass, so the break is what keeps a match from
                // being reset by the later names.
                IsValid = Array.Exists(CmdLineArgs, element => element.ToLower() == Rutil);
                if (IsValid)
                    break;
            }
            return IsValid;
        }

        /// <summary>
        /// Runs R11, the leave increment, for the attendance month that contains today. It runs
        /// only when that month is defined and its processed flag is not Y. The outcome is
        /// collected into one text block with start and end markers and written once through
        /// WriteLog.
        /// </summary>
        private void ProcessR11Utility(string mProvider)
        {
            EmpLeave objEmpLeave = new EmpLeave(mProvider);
            DateTime fromDate = new DateTime();
            DateTime toDate = new DateTime();
            // Today is turned into formatted text and parsed back with Convert.ToDateTime below,
            // which drops the time part before the month lookup.
            string selctedDate = GlobalFunctions.FormatDate(System.DateTime.Now, GlobalFunctions.DateFormat.DDMMMYYYY);
            // Only these leave type codes are passed to the increment run.
            string leaveTypes = "PL,CL,SL,OL,CO,L1,L2,L3,L4,L5";
            // An empty employee code is passed straight through to RunLeaveIncrUtility.
            string empCode = "";
            string ProcessedFlag = "";
            int AtMonthPid = 0;
            bool IsMonthExists = false;
            bool isSuccess = false;

            StringBuilder sbPRocessLog = new StringBuilder();
            StringBuilder sbTempLog = new StringBuilder();

            sbTempLog.Append(" --------------------------------------------------------- ");
            sbTempLog.Append(Environment.NewLine);
            sbTempLog.Append(" Spine R11 Utility started on ");
            sbTempLog.Append(System.DateTime.Now.ToString("dd-MMM-yy hh:mm tt"));
            sbTempLog.Append(Environment.NewLine);

            // GetAttenMonthDates returns whether a month row exists and fills the month range, its
            // id and its processed flag by ref. All four are used only when it returns true.
            IsMonthExists = objEmpLeave.GetAttenMonthDates(Convert.ToDateTime(selctedDate), ref fromDate, ref toDate, ref AtMonthPid, ref ProcessedFlag);

            if (IsMonthExists)
            {
                // A processed flag of Y is reported below as a locked month, and no increment is
                // attempted then.
                if (ProcessedFlag != "Y")
                {
                    // RunLeaveIncrUtility appends its own detail to sbPRocessLog by ref, and that
                    // detail is copied into the log only when the run reports success.
                    isSuccess = objEmpLeave.RunLeaveIncrUtility(fromDate, toDate, empCode, AtMonthPid, leaveTypes, 0, ref sbPRocessLog, true);

                    if (isSuccess)
                    {
                        if (sbPRocessLog.ToString() != "")
                        {
                            sbTempLog.Append(sbPRocessLog.ToString());
                        }
                    }
                    else
                    {
                        // On failure the detail in sbPRocessLog is discarded, and only this
                        // generic line is logged.
                        sbTempLog.Append(" Error Occurred while processing R11 Utility");
                    }
                }

                else
                {
                    // The month name comes from the range returned for the locked month.
                    sbTempLog.Append(" Can not Process Increment Utility For Month ( ");
                    sbTempLog.Append(fromDate.ToString("MMM yyyy"));
                    sbTempLog.Append(" ) as Month is locked ");
                }
            }
            else
            {
                // Here no month range was returned, so the current month is named instead.
                sbTempLog.Append(" Can not Process Increment Utility, as month is not defined for ");
                sbTempLog.Append(System.DateTime.Now.ToString("MMM yyyy"));
            }

            // The closing marker is written on every path, so each run leaves one bracketed block
            // in the log.
            sbTempLog.Append(Environment.NewLine);
            sbTempLog.Append(" Spine R11 Utility completed on ");
            sbTempLog.Append(System.DateTime.Now.ToString("dd-MMM-yy hh:mm tt"));
            sbTempLog.Append(Environment.NewLine);
            sbTempLog.Append(" --------------------------------------------------------- ");

            // WriteLog is called once, with the whole block.
            WriteLog(sbTempLog.ToString());
        }



        /// <summary>
        /// Runs R12. It fetches muster entries and in-process applications for the next seven days,
        /// renders each non-empty set as an HTML table under a heading, wraps the result in the
        /// mail template and sends the same mail to every address returned for role 4. Any
        /// exception ends the run without a mail or a log line.
        /// </summary>
        private void ProcessR12Utility(string mProvider)
        {
            try
            {
                // The window is tomorrow plus six more days, seven days in all. Example: run on
                // the 10th, it covers the 11th through the 17th.
                int numberOfDaysToCheck = 6;
                DataTable dtWO = null;
                DataTable dtPendingApp = null;
                DataSet ds = new DataSet();
                StringBuilder sbPRocessLog = new StringBuilder();
                string appBodyWO = "";
                string appBodyPendingApp = "";
                string apvdAppSubject = "List of employees with Leave, OD and WO for next 7 days";
                string sHrReminderTo = "";
                string strEmailBody = "";
                DateTime fromDate = DateTime.Today.AddDays(1);
                DateTime endDate = fromDate.AddDays(numberOfDaysToCheck);
                DailyAttenInfo objDailyAttenInfo = new DailyAttenInfo(mProvider);
                // Table 0 is treated as the muster entries, shown second, and table 1 as the
                // in-process applications, shown first.
                ds = objDailyAttenInfo.getR12Data(fromDate, endDate);

                // The introductory sentence is added only when data came back. An empty
                // sbPRocessLog later suppresses all mails.
                if (ds?.Tables.Count > 0)
                {
                    dtWO = ds.Tables[0];
                    dtPendingApp = ds.Tables[1];
                    sbPRocessLog.Append("<span style='font-size: 14px; color: #191919;'>Following is the list of employees who are having Leave, OD and WO from " +
                        GlobalFunctions.FormatDate(fromDate, GlobalFunctions.DateFormat.DDMMMYYYY) + " to " +
                        GlobalFunctions.FormatDate(endDate, GlobalFunctions.DateFormat.DDMMMYYYY) + ".</span></br></br>");
                }

                // The null-conditional check skips this section when the table is missing or has
                // no rows.
                if (dtPendingApp?.Rows.Count > 0)
                {
                    sbPRocessLog.Append("<table style='width:100%;border-collapse: collapse;'><tr style='background:#cecece;font-size:15px;font-weight: bold; '><td colspan='6' style='padding:5px'>In Process Leave and OD applications:<td></tr>");
                    // processPortionR12 with false builds the combined date and day-type text for
                    // applications and drops the raw columns. The HTML renderer then turns the
                    // reshaped table into rows.
                    appBodyPendingApp = ConvertDataTableToHTMLR12(processPortionR12(dtPendingApp, false));
                    sbPRocessLog.Append(appBodyPendingApp);
                    sbPRocessLog.Append("</table>");
                    sbPRocessLog.Append("</br></br>");
                }
                if (dtWO?.Rows.Count > 0)
                {
                    sbPRocessLog.Append("<table style='width:100%;border-collapse: collapse;'><tr style='background:#cecece;font-size:15px;font-weight: bold;'><td colspan='6' style='padding:5px'>Leave, OD and WO marked in muster:<td></tr>");

                    // With true, the muster rows get a single day-type label built from portion
                    // and dtype before rendering.
                    appBodyWO = ConvertDataTableToHTMLR12(processPortionR12(dtWO, true));
                    sbPRocessLog.Append(appBodyWO);
                    sbPRocessLog.Append("</table>");
                }
                strEmailBody = GlobalFunctions.GetEmailTemplate(apvdAppSubject, "", sbPRocessLog.ToString(), "", "", "", "", "");
                // The template's green text colour is swapped for blue in this digest only.
                strEmailBody = strEmailBody.Replace("color: green;", "color: #336699;");
                HomePageComp hpc = new HomePageComp(mProvider);
                // The mail goes to every row returned for role code 4, and each row's email column
                // is read as the recipient.
                DataSet ds3 = hpc.ManagerRoleListWithEmail("", "4");
                if (ds3 != null)
                {
                    if (ds3.Tables[0].Rows.Count > 0)
                    {
                        for (int x = 0; x < ds3.Tables[0].Rows.Count; x++)
                        {
                            sHrReminderTo = Convert.ToString(ds3.Tables[0].Rows[x]["email"]);
                            // AdminfromEmail is a class member here. When it is empty, the first
                            // recipient's address becomes the sender for this and every later mail
                            // in the loop.
                            if (AdminfromEmail == "")
                            {
                                AdminfromEmail = Convert.ToString(ds3.Tables[0].Rows[x]["email"]);
                            }
                            // This checks the built body, not the recipient, so every listed user
                            // gets the same mail or none does.
                            if (sbPRocessLog.Length > 0)
                            {
                                GlobalFunctions.SendEMailAsyncro(AdminfromEmail, sHrReminderTo, apvdAppSubject, strEmailBody, true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reshapes an R12 result table in place for display, adds a text day-type column, and
        /// removes the raw columns so that only the columns known to ConvertDataTableToHTMLR12
        /// remain. IsApproved picks the muster layout or the in-process layout. Any exception, such
        /// as a missing column or a half-day code other than F or S, makes it return null.
        /// </summary>
        private DataTable processPortionR12(DataTable dt, bool IsApproved)
        {
            string firstHalfDay = "First Half Day";
            string secondHalfDay = "Second Half Day";
            string fullDay = "Full Day";
            DateTime dtFrom, dtTo;
            // Maps the half-day codes F and S to their labels. A code outside these two throws
            // KeyNotFoundException and ends in the null return.
            Dictionary<string, string> dicDayTypes = new Dictionary<string, string>() { { "F", firstHalfDay }, { "S", secondHalfDay } };

            try
            {
                if (IsApproved)
                {
                    // SetOrdinal(7) puts the new column eighth and needs at least seven existing
                    // columns.
                    dt.Columns.Add("ApprovedPortion").SetOrdinal(7);
                    for (int rowInd = 0; rowInd < dt.Rows.Count; rowInd++)
                    {
                        // A portion below 1 is a half day, labelled from dtype, and anything else
                        // is a full day. Example: portion 0.5 with dtype S gives "Second Half
                        // Day", and portion 1 gives "Full Day". Val turns an empty or non-numeric
                        // portion into 0, so such a row is treated as a half day.
                        dt.Rows[rowInd]["ApprovedPortion"] = Convert.ToInt32(Conversion.Val(dt.Rows[rowInd]["portion"] + "")) < 1 ? dicDayTypes[Convert.ToString(dt.Rows[rowInd]["dtype"] + "")] : fullDay;
                    }
                    // The raw columns are removed once the label is stored, so their names must
                    // not reach the renderer, which has no header for them.
                    dt.Columns.Remove("Portion");
                    dt.Columns.Remove("dtype");
                }
                else
                {
                    // The in-process layout adds two display columns, the day-type text at
                    // position 10 and the combined date at position 1. Both carry </br> markup for
                    // the mail.
                    dt.Columns.Add("InProcessPortion").SetOrdinal(10);
                    dt.Columns.Add("newDate").SetOrdinal(1);
                    for (int rowInd = 0; rowInd < dt.Rows.Count; rowInd++)
                    {
                        dtFrom = Convert.ToDateTime(dt.Rows[rowInd]["FromDate"]);
                        dtTo = Convert.ToDateTime(dt.Rows[rowInd]["ToDate"]);

                        // A range whose first day type is F and whose second is empty or F is one
                        // plain "Full Day" label.
                        if (Convert.ToString(dt.Rows[rowInd]["type1"] + "") == "F" && (Convert.ToString(dt.Rows[rowInd]["type2"] + "") == "" || Convert.ToString(dt.Rows[rowInd]["type2"] + "") == "F"))
                        {
                            dt.Rows[rowInd]["InProcessPortion"] = fullDay;
                        }
                        else
                        {
                            // Otherwise each end of the range gets its own line. Example: type1 H
                            // with halftype1 S and an empty type2 gives the from date with "Second
                            // Half Day", then a line break, then the to date with "Full Day".
                            dt.Rows[rowInd]["InProcessPortion"] = GlobalFunctions.FormatDate(dtFrom, GlobalFunctions.DateFormat.DDMMMYYYY) + " : ";
                            if (Convert.ToString(dt.Rows[rowInd]["type1"] + "") == "F")
                                dt.Rows[rowInd]["InProcessPortion"] += fullDay;
                            else
                                dt.Rows[rowInd]["InProcessPortion"] += dicDayTypes[dt.Rows[rowInd]["halftype1"].ToString()];

                            dt.Rows[rowInd]["InProcessPortion"] += "</br>" + GlobalFunctions.FormatDate(dtTo, GlobalFunctions.DateFormat.DDMMMYYYY) + " : ";
                            if (Convert.ToString(dt.Rows[rowInd]["type2"] + "") == "" || Convert.ToString(dt.Rows[rowInd]["type2"] + "") == "F")
                                dt.Rows[rowInd]["InProcessPortion"] += fullDay;
                            else
                                dt.Rows[rowInd]["InProcessPortion"] += dicDayTypes[dt.Rows[rowInd]["halftype2"].ToString()];
                        }
                        // A one-day application shows one date, and a longer one shows "From:" and
                        // "To:" on two lines.
                        dt.Rows[rowInd]["newDate"] = (dtFrom != dtTo) ? "From: " + GlobalFunctions.FormatDate(dtFrom, GlobalFunctions.DateFormat.DDMMMYYYY) + " </br>To:" + GlobalFunctions.FormatDate(dtTo, GlobalFunctions.DateFormat.DDMMMYYYY) : GlobalFunctions.FormatDate(dtFrom, GlobalFunctions.DateFormat.DDMMMYYYY);
                    }
                    // The raw type, half-type and date columns are dropped after all rows have
                    // been converted.
                    dt.Columns.Remove("type1");
                    dt.Columns.Remove("type2");
                    dt.Columns.Remove("halftype1");
                    dt.Columns.Remove("halftype2");
                    dt.Columns.Remove("FromDate");
                    dt.Columns.Remove("ToDate");
                }
                // emp_code is needed by neither layout's output, so it is removed in both cases.
                dt.Columns.Remove("emp_code");
            }
            catch (Exception)
            {
                // The caller passes this null straight to ConvertDataTableToHTMLR12, where it
                // throws, and R12's catch then ends the run.
                dt = null;
            }

            return dt;
        }

        /// <summary>
        /// Renders a header row and one row per record as table-row HTML without the surrounding
        /// table tags, which the caller adds. Headers and widths are looked up by lower-cased
        /// column name, so every column must appear in both dictionaries or a KeyNotFoundException
        /// is rethrown.
        /// </summary>
        public static string ConvertDataTableToHTMLR12(DataTable dt)
        {
            string html = "";
            string tdText = "style='border: 1px solid #ddd;padding: 5px; font-size:14px;'";
            // This style attribute is left with its quote open on purpose. Each value in
            // dicHeaderWidth ends with the closing quote, so header cells are thText plus the
            // width entry.
            string thText = "style='background: #f2f2f2; border: 1px solid #ddd; padding:5px; text-align: left; font-size: 15px; ";
            try
            {

                // Several column names share a caption, such as "Day type" for udatype,
                // inprocessportion and approvedportion, so the muster and in-process tables read
                // alike.
                Dictionary<string, string> dicHeaderValues = new Dictionary<string, string>() { { "dt", "Date" }, { "udatype", "Day type" }, { "dept", "Department" }, { "emp_name", "Name " }, { "designame", "Designation" }, { "inprocessportion", "Day type" }, { "remarks", "Description" }, { "newdate", "Date" }, { "approvedportion", "Day type" } };
                Dictionary<string, string> dicHeaderWidth = new Dictionary<string, string>() { { "dt", " width:7%;'" }, { "udatype", " width:7%;'" }, { "dept", " width: 14%;'" }, { "emp_name", " width: 14%;'" }, { "designame", " width: 14%;'" }, { "inprocessportion", "width:16%;'" }, { "remarks", " width: auto;'" }, { "newdate", " width:11%'" }, { "approvedportion", " width:10%;'" } };
                html += "<tr>";
                //add header row

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    html += "<th " + thText + dicHeaderWidth[dt.Columns[i].ColumnName.ToLower()] + " >" + dicHeaderValues[dt.Columns[i].ColumnName.ToLower()] + "</th>";
                }
                html += "</tr>";

                //add rows

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    html += "<tr>";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Only columns typed as DateTime are reformatted. Dates that
                        // processPortionR12 already turned into text pass through as strings.
                        if (dt.Columns[j].DataType == typeof(DateTime))
                        {
                            html += "<td " + tdText + " >";
                            // A DBNull date gives an empty string and so an empty cell, instead of
                            // a conversion error.
                            if (dt.Rows[i][j].ToString() != string.Empty)
                            {
                                html += GlobalFunctions.FormatDate(Convert.ToDateTime(dt.Rows[i][j].ToString()), GlobalFunctions.DateFormat.DDMMMYYYY);
                            }
                            html += "</td>";
                        }
                        else
                        {
                            string colName = dt.Columns[j].ColumnName.ToLower();
                            string cellText = dt.Rows[i][j].ToString();
                            // newdate and inprocessportion contain </br> line breaks built by
                            // processPortionR12, so they are not HTML-encoded. Every other cell is
                            // encoded.
                            if (colName != "newdate" && colName != "inprocessportion")
                            {
                                cellText = HttpUtility.HtmlEncode(cellText);
                            }
                            html += "<td " + tdText + " >" + cellText + "</td>";
                        }
                    }
                    html += "</tr>";

                }
            }
            catch (Exception)
            {
                throw;
            }

            return html;
        }

        //Auto Leave Lapse Utility
        private void ProcessR13Utility(string mProvider)
        {
            // Runs R13, the leave lapse. For each grade condition returned for CO, it loads the
            // balances due to lapse and saves one approved lapse adjustment per row, with the
            // highest-coded HR employee as approver. Messages go through WriteLog, and the first
            // failed save ends the whole run.
            try
            {
                // Reads the attendance and web-user settings that supply LeaveLapseDays and
                // SLHalfMode below.
                PayslipUserSetUp objpslip = new PayslipUserSetUp(Convert.ToString(mProvider)); //DB Connection

                //to get leave lapse setting fields
                objpslip.GetAttenSett();
                objpslip.WebUserSetup();
                // A lapse-days setting that is empty, non-numeric or zero stops the run with the
                // message at the end.
                if (Convert.ToInt32(Conversion.Val(objpslip.LeaveLapseDays)) > 0)
                {
                    string EmpCode = "";
                    int LeaveLapseDays = objpslip.LeaveLapseDays == "" ? 0 : Convert.ToInt32(Conversion.Val(objpslip.LeaveLapseDays));
                    string GradeCode = "";
                    string LapsAttenType = "CO";
                    // SLHalfMode is passed on as the grade-code filter, with null treated as empty
                    // text.
                    GradeCode = Convert.ToString(objpslip.SLHalfMode ?? ""); //leave lapse setting fields
                    DataSet ds, ds2;
                    bool success = true;
                    bool checkForData = false;
                    string formtype = "1"; //bulk
                    int userCode = 0;
                    DailyAttendance objAtt = new DailyAttendance(Convert.ToString(mProvider));
                    // Fetches the grade conditions for CO in bulk mode, each with a grade code and
                    // a Year1 and Year2 pair.
                    ds2 = objAtt.GetLeaveLapsedUtilityGradeData(EmpCode, LapsAttenType, formtype);
                    SqlDataSource sourceCode = new SqlDataSource();
                    int count3 = 0;
                    // Fills sourceCode with HR employees. It is then sorted by Code descending, so
                    // row 0 holds the highest code, which becomes the approver of every
                    // adjustment. userCode stays 0 when the list is empty.
                    SearchData.GetHREmployees(ref count3, ref sourceCode, Convert.ToString(mProvider), "", false);
                    System.Data.DataView view_1 = (System.Data.DataView)sourceCode.Select(DataSourceSelectArguments.Empty);
                    view_1.Sort = "Code desc";
                    DataTable dtemp = view_1.ToTable();
                    if (dtemp.Rows.Count > 0)
                    {
                        userCode = Convert.ToInt32(dtemp.Rows[0]["Code"]);
                    }
                    if (ds2 != null)
                    {
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            DataTable dt2 = ds2.Tables[0];
                            for (int condInd = 0; condInd < dt2.Rows.Count; condInd++)
                            {
                                string AdjCode = Convert.ToString(dt2.Rows[condInd]["gr_code"]);
                                int Year1 = Convert.ToInt32(dt2.Rows[condInd]["Year1"]);
                                int Year2 = Convert.ToInt32(dt2.Rows[condInd]["Year2"]);
                                // Loads the rows to lapse for one grade condition and its year
                                // range, using the same employee, type and mode filters as above.
                                ds = objAtt.GetLeaveLapsedUtilityData(EmpCode, LeaveLapseDays, LapsAttenType, formtype, GradeCode, AdjCode, Year1, Year2);
                                if (ds != null)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        // checkForData is never reset, so once any grade has rows,
                                        // the not-found message below is no longer written for
                                        // later grades.
                                        checkForData = true;
                                        DataTable dt = ds.Tables[0];
                                        LeaveAdjustment objLeave = new LeaveAdjustment(Convert.ToString(mProvider), "TelneVia");
                                        //get daytype CO+ CO- MODE
                                        DailyAttendance objatt = new DailyAttendance(Convert.ToString(mProvider));
                                        // The attendance type list maps the internal types co+ and
                                        // co- to the user-facing codes used in the adjustment.
                                        DataTable dtAttenType = objatt.FillAttenType(true).Tables[0];
                                        for (int countCO = 0; countCO < dt.Rows.Count; countCO++)
                                        {
                                            //define default varibales
                                            bool Success = true;
                                            string daytypePlus = "";
                                            string daytypeMinus = "";
                                            // For CO rows, UserAppType takes the user code mapped
                                            // to co-, and the remark below carries the one mapped
                                            // to co+. Other types use their own UserAttenType for
                                            // both. FirstOrDefault gives null when no mapping
                                            // exists, which Convert.ToString turns into an empty
                                            // string.
                                            daytypePlus = Convert.ToString(dt.Rows[countCO]["AttenType"]) == "CO" ? Convert.ToString(dtAttenType
                                                .AsEnumerable()
                                                .Where(x => Convert.ToString(x["SpineType"] + "").ToLower() == "co-")
                                                .Select(x => Convert.ToString(x["UserAttenType"] + ""))
                                                .FirstOrDefault()) : Convert.ToString(dt.Rows[countCO]["UserAttenType"]);
                                            daytypeMinus = Convert.ToString(dt.Rows[countCO]["AttenType"]) == "CO" ? Convert.ToString(dtAttenType
                                               .AsEnumerable()
                                               .Where(x => Convert.ToString(x["SpineType"] + "").ToLower() == "co+")
                                               .Select(x => Convert.ToString(x["UserAttenType"] + ""))
                                               .FirstOrDefault()) : Convert.ToString(dt.Rows[countCO]["UserAttenType"]);

                                            //assign values to save
                                            objLeave.TransNo = 0;
                                            objLeave.emp_code = Convert.ToInt32(dt.Rows[countCO]["Emp_code"]);
                                            objLeave.EnchDays = Convert.ToDecimal(dt.Rows[countCO]["AvailableDays"]);
                                            objLeave.UserAppType = daytypePlus;
                                            objLeave.AppType = Convert.ToString(dt.Rows[countCO]["AttenType"]);
                                            // The remark holds the lapse marker and today's short
                                            // date, so each saved adjustment records when R13
                                            // created it.
                                            objLeave.Remark = "[#Lapsed." + daytypeMinus + "#] For Date : " + DateTime.Now.Date.ToShortDateString() + " -> Using R13 Utility";
                                            objLeave.AdjType = 2; //type(Lapse)
                                            objLeave.AppStatus = "A";
                                            objLeave.IsEditable = "N";
                                            // The adjustment is saved as already approved,
                                            // non-editable and made by HR, and the whole
                                            // AvailableDays balance is the amount lapsed.
                                            objLeave.Appr_emp_code = userCode;
                                            objLeave.Appr_Remark = "";
                                            objLeave.Appr_Date = DateTime.Now.Date;
                                            objLeave.IsAdjustmentByHR = true;

                                            // One failed save stops the rows of this grade at
                                            // once. The check below then logs the failure and
                                            // returns, so later grades are skipped.
                                            if (!objLeave.SaveLeaveAdjustment(Success, false, false, true))
                                            {
                                                success = false; // if leave has been lapse more than one day for same year
                                                break;
                                            }
                                        }

                                        // The success message is written once for each grade that
                                        // had rows.
                                        if (success) //restrict if lapse more then 1 day or not
                                        {
                                            WriteLog("R13 Process Completed Successfully");
                                        }
                                        else
                                        {
                                            WriteLog("Something Went Wrong While Processing R13 Utility, Please Contact Administrator");
                                            return;
                                        }
                                    }
                                }
                                // The not-found message names the grade, so each grade without
                                // rows before the first grade with data is logged separately.
                                if (!checkForData)
                                {
                                    WriteLog("Data Not Found For R13 Utility (Grade : " + AdjCode + " )");
                                }
                            }
                        }
                    }
                    else
                    {
                        // This branch runs only when no grade-condition data set came back at all.
                        // An empty first table is not logged here.
                        WriteLog("Data Not Found For R13 Utility");
                    }

                }
                else
                {
                    WriteLog("Leave Lapse Days Must Be Grater Then 0 For R13 Utility To Run");
                }
            }
            catch (Exception exp)
            {
                // Any exception ends R13 with only its message logged. Adjustments already saved
                // for earlier rows stay saved.
                WriteLog("For R13 Utility : " + exp.Message.ToString());
            }
        }

    }
}
