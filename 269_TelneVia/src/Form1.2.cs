/*
 * Runs one batch pass over the companies listed in the admin database, with the command-line
 * arguments deciding which optional steps run. StartProcess first checks a key, the database type
 * and the admin connection, then reads the lapse action and the image path settings from WebSetup.
 * For each company it builds a connection string and a setup object, and the later steps read
 * both. Numbered steps r1 to r14 are gated by RunUtlity or CheckCallForRUtlity, and a true
 * CheckCallForRUtlity after a step moves straight on to the next company. When a company's
 * RunLapsedUtility setting is "Y", pending workflow applications in many modules are loaded, some
 * are checked, and each is saved with an auto-escalated status and remark. Reminder and email
 * steps finish each company, and the form closes once the list is done.
 */
using System;
using System.Windows.Forms;
using WebConnection;
using System.Data;
using System.Data.OleDb;
using System.Management;
using System.IO;
using System.Data.Sql;
using System.Data.SqlClient;


using System.Data.Common;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

namespace TelneVia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Control passes through three stages. First come startup checks that can return early and
        /// leave the form open. Then a loop runs over each company. Last, the form closes. An
        /// exception that no inner handler catches reaches the outer handler, which shows its
        /// message and leaves the form open.
        /// </summary>
        private void StartProcess()
        {
            // dsComp holds the company list from ServerInfo. Its row ff is read again deep inside
            // the lapse modules to supply CompanyCode and CompanyName, so it must stay unchanged
            // for the whole loop.
            DataSet dsComp = new DataSet();
            // ds is one DataSet shared by the workflow modules below. Each module replaces it with
            // the result of PendingApplication, and most of them clear the previous module's
            // tables first.
            DataSet ds = null;
            SqlDataSource sqlMan = null;
            // Environment.CommandLine is the raw command line, including the executable path. It
            // is used only to display the text that follows the executable name.
            string processName = Environment.CommandLine.ToString();


            // GetCommandLineArgs returns the program path as element zero, followed by the
            // arguments. The whole array is passed to each step check, so those checks see the
            // program path as well.
            string[] argList = Environment.GetCommandLineArgs();

            // i is the row index shared by every module loop below. Each loop resets it to zero
            // before it starts.
            int i = 0;

            // ErrMsg is passed by reference to the leave fill and save calls and is not reset
            // between rows or companies, so whatever those calls write stays in it.
            string ErrMsg = "";

            // WFstatus defaults to "L" and changes only when the ActionOnLapse setting row exists.
            // It becomes the status written on most escalated applications, and it also selects
            // the feedback text.
            string WFstatus = "L";
            string sStr = "";
            // RUtilityEmails is rebuilt for each company before any step check reads it.
            string[] RUtilityEmails = null;
            // strDaylokCode is declared outside the company loop. It keeps the last value set by
            // an r10 pass until r10 runs again for a later company.
            string strDaylokCode = "";
            try
            {
                // The start line is logged before any check. A run that stops at one of the early
                // returns therefore logs a start with no matching end line.
                WriteLog("Utility Started");

                string errMsg = string.Empty;
                int outDbType = 0;
                // ValidateKey reports failure through its return value and errMsg. On false the
                // method ends with no message or label change here, and outDbType is read only
                // after a success.
                if (!ValidateKey(ref errMsg, ref outDbType))
                {
                    return;
                }
                // A database type of 0 after a valid key stops the run. The button is disabled so
                // the process cannot be started again from this form.
                if (outDbType == 0)
                {
                    label1.Text = "Can not start process, as database type not configured properly.";
                    button1.Enabled = false;
                    return;
                }
                // The type is stored in both shared globals before any factory or SpineOLEDB
                // object is created here. The factory's dbType is overwritten again for each
                // company inside the loop.
                SpineGlobal.GDatabaseType = outDbType;
                SpineDBCommon.Factory.SpineDatabaseFactory.dbType = outDbType;
                objOledb = new SpineOLEDB(1);


                // The admin provider string must pass IsConnectionEncrypted before any admin query
                // runs. If it fails, the user sees a message box, the label shows the same text
                // and the button is disabled.
                if (!SpineCommon.GlobalFunctions.IsConnectionEncrypted(SpineGlobal.GAdminProvider))
                {
                    MessageBox.Show("Invalid dbAdmin connection string, Failed to connect database server.");
                    label1.Text = "Invalid dbAdmin connection string, Failed to connect database server.";
                    button1.Enabled = false;
                    return;
                }

                objDBAdmin = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(SpineGlobal.GAdminProvider);

                // GetCommand fills mCmd1, which is reused for all three admin queries below. Only
                // its CommandText changes, and the same Parameters collection is passed with each
                // call.
                SpineGlobal.GetCommand(ref mCmd1);
                // Shows the text after the first ".exe" in the command line. For the command line
                // "C:\App\Util.exe" r1, the index points at ".exe" and adding four lands on the
                // closing quote, so the label shows that quote, a space and r1. If ".exe" is
                // absent, IndexOf gives -1 and the text starts at index 3.
                label2.Text = processName.Substring(processName.IndexOf(".exe") + 4);
                label2.Refresh();
                // The Refresh calls repaint the labels at once. The connecting text stays only
                // until label1 is overwritten with the admin provider value two lines further
                // down.
                label1.Text = "Conecting to Db Admin .....";
                label1.Refresh();

                label1.Text = SpineGlobal.GAdminProvider;
                label1.Refresh();

                // Reads the action to apply to lapsed workflow items. The HasRows check followed
                // by a single Read means only the first returned row is used.
                mCmd1.CommandText = "Select SetupValue from WebSetup where DisplayValue= 'WebSetUp' and SetupType='ActionOnLapse' ";

                DbDataReader rdr = (DbDataReader)objDBAdmin.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (rdr.HasRows)
                {
                    rdr.Read();
                    // Appending "" turns a DBNull value into an empty string. A row whose
                    // SetupValue is null therefore sets WFstatus to "", and that later selects the
                    // plain "[Auto Escalated]" feedback.
                    WFstatus = Convert.ToString(rdr["SetupValue"] + "");
                }
                // The reader is closed before rdr is reused for the image path query.
                rdr.Close();

                // The image folder sits two levels above the executable folder, under
                // AdminDataFiles/TelneViaImage. For a base directory of C:\App\Util\bin\ it
                // becomes C:\App\AdminDataFiles/TelneViaImage/. GetParent is called on the
                // path with its trailing slash, so the first call returns the bin folder itself.
                string utilPath = Convert.ToString(Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).ToString())) + @"/AdminDataFiles/TelneViaImage/";
                // The image path settings are optional. A failure here closes the reader and the
                // run carries on, and any path not yet assigned keeps its earlier value.
                try
                {
                    mCmd1.CommandText = "Select SetupType,SetupValue from WebSetup where DisplayValue= 'TelneVia'";
                    rdr = (DbDataReader)objDBAdmin.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            // SetupType is lowercased before matching, so "SUtilBirthImgPath" and
                            // "sutilbirthimgpath" both set the birthday path. Rows of any other
                            // type are ignored. Each value is appended to utilPath, so a
                            // SetupValue x becomes utilPath followed by x.
                            switch (Convert.ToString(rdr["SetupType"] + "").ToLower())
                            {
                                case "sutilbirthimgpath":
                                    BirthDayImagePath = utilPath + Convert.ToString(rdr["SetupValue"] + "");
                                    break;
                                case "sutilannirimgpath":
                                    AnniImagePath = utilPath + Convert.ToString(rdr["SetupValue"] + "");
                                    break;
                                case "sutilw_annirimgpath":
                                    Work_AnniImagePath = utilPath + Convert.ToString(rdr["SetupValue"] + "");
                                    break;
                            }
                        }
                    }
                    rdr.Close();
                }
                catch (Exception ex)
                {
                    // The reader may still be open if the failure came during Read, so it is
                    // closed only when it is not already closed.
                    if (rdr != null)
                    {
                        if (!rdr.IsClosed)
                        {
                            rdr.Close();
                        }
                    }
                }

                // Companies are processed in CompanyCode order. Each row supplies the provider
                // string, database type, code and name used in the loop.
                mCmd1.CommandText = "Select ProviderName,CompanyCode,DataBaseId, CompanyName from ServerInfo Order by CompanyCode";
                dsComp = objDBAdmin.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // When the company query returns null, nothing is processed and the form stays
                // open, but the end line is still logged. The code reads Tables[0] without
                // checking it, so a non-null result must contain at least one table.
                if (dsComp != null)
                {
                    progressBar1.Visible = true;
                    // The bar is set to the current row before that company's work starts, so it
                    // shows 0 up to the count minus one. With three companies it reads 0, 1 and 2,
                    // and it is hidden once the loop ends.
                    progressBar1.Maximum = dsComp.Tables[0].Rows.Count;
                    progressBar1.Minimum = 0;

                    for (int ff = 0; ff < dsComp.Tables[0].Rows.Count; ff++)
                    {
                        sStr = "";
                        // Only OleDbException is caught for each company; it abandons the rest of
                        // that company's steps and moves on to the next company. Any other
                        // exception escaping a step leaves the loop through the outer handler. The
                        // remaining companies are then skipped, and the form stays open.
                        try
                        {
                            progressBar1.Value = ff;
                            // A SpineOLEDB object for this company is created from its CompanyCode
                            // and the admin provider. The same CompanyCode is also written into
                            // several of the saved applications below.
                            objOledb1 = new SpineOLEDB(Convert.ToString(dsComp.Tables[0].Rows[ff]["CompanyCode"]) + "", SpineGlobal.GAdminProvider);

                            // sStr is the company connection string built from ProviderName. It is
                            // the one value passed to every business object and step for this
                            // company, and it is set back to "" at the top of each pass.
                            sStr = SpineCommon.GlobalFunctions.ServerEncodeData(Convert.ToString(dsComp.Tables[0].Rows[ff]["ProviderName"]) + "");
                            // Conversion.Val reads the leading number of the text, so "2" gives 2
                            // and an empty or non-numeric DataBaseId gives 0. The shared factory
                            // dbType is overwritten for each company. After the loop it holds the
                            // last company's value, not the startup outDbType.
                            SpineDBCommon.Factory.SpineDatabaseFactory.dbType = Convert.ToInt32(Conversion.Val(dsComp.Tables[0].Rows[ff]["DataBaseId"] + ""));

                            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(sStr);

                            // The two Get calls on the setup object run before any of its
                            // properties are read below. Those properties choose which steps run
                            // for this company and supply their day counts, mail URL and sender
                            // address.
                            HRUserSetup.PayslipUserSetUp PayslipUserSetup;
                            PayslipUserSetup = new HRUserSetup.PayslipUserSetUp(sStr);
                            PayslipUserSetup.GetOtherWebUserSetup();
                            PayslipUserSetup.GetAdminStdSendEmailToHrSettings();

                            // dtccData is fetched once per company here. When lapse processing
                            // runs, objEmpInfo is replaced by a new instance, but dtccData is not
                            // read again.
                            objEmpInfo = new BridaFen.EmpInfo(sStr);
                            dtccData = objEmpInfo.GetEmpCCData();

                            // When CheckForR_AllUtlity returns false, the AutoRunRUtility setting
                            // is split on commas with empty entries dropped, then lowercased.
                            // "R1,,r3" becomes {"r1","r3"}, and "r1, r3" becomes {"r1"," r3"},
                            // because spaces are kept. When it returns true, the list is empty.
                            // The Val test only asks whether the count is above zero.
                            if (!CheckForR_AllUtlity(argList))
                            {
                                RUtilityEmails = Convert.ToString(PayslipUserSetup.AutoRunRUtility ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                if (Conversion.Val((RUtilityEmails.Count() + "")) > 0)
                                {
                                    RUtilityEmails = Array.ConvertAll(RUtilityEmails, x => x.ToLower());
                                }
                            }
                            else
                            {
                                RUtilityEmails = new string[0];
                            }

                            // AdminfromEmail is refreshed for each company and later passed to the
                            // r9 reminder.
                            AdminfromEmail = PayslipUserSetup.AdminEmailAdd;
                            // Each numbered step follows one pattern: RunUtlity decides whether it
                            // runs. After it runs, a true CheckCallForRUtlity for the same code
                            // skips every later step for this company, including lapse processing,
                            // the reminders and the email configuration. When RunUtlity is false,
                            // that continue check is not reached.
                            if (RunUtlity("r1", argList, RUtilityEmails))
                            {
                                // A null RestrictGeneralHRIds becomes "" before it is passed to
                                // the defaulter list step.
                                RestrictGeneralHRIds = Convert.ToString(PayslipUserSetup.RestrictGeneralHRIds ?? "");
                                SendDefaulterListEmail(sStr, RestrictGeneralHRIds);
                                if (CheckCallForRUtlity("r1", argList)) { continue; }
                            }
                            if (RunUtlity("r2", argList, RUtilityEmails))
                            {
                                // R2UtilityAbsentDays is passed to the absentee reminder exactly
                                // as the setup object holds it.
                                SendAbsenteesReminder(sStr, PayslipUserSetup.R2UtilityAbsentDays);
                                if (CheckCallForRUtlity("r2", argList)) { continue; }
                            }

                            if (RunUtlity("r3", argList, RUtilityEmails))
                            {
                                // The birthday step also receives this company's name, taken from
                                // the current company row.
                                SendBirthDayMail(sStr, Convert.ToString(dsComp.Tables[0].Rows[ff]["CompanyName"] + ""));
                                if (CheckCallForRUtlity("r3", argList)) { continue; }
                            }

                            // Steps r4 and r5 are gated by CheckCallForRUtlity, not RunUtlity, so
                            // RUtilityEmails plays no part in them. The same check is then
                            // repeated, so when it gives the same answer again the loop moves
                            // straight on to the next company. The two steps differ only in the
                            // true or false passed to SendAbsenteesListToShift.
                            if (CheckCallForRUtlity("r4", argList))
                            {
                                SendAbsenteesListToShift(sStr, true);
                                if (CheckCallForRUtlity("r4", argList)) { continue; }
                            }

                            if (CheckCallForRUtlity("r5", argList))
                            {
                                SendAbsenteesListToShift(sStr, false);
                                if (CheckCallForRUtlity("r5", argList)) { continue; }
                            }

                            if (RunUtlity("r6", argList, RUtilityEmails))
                            {
                                // The leave detail step for r6 receives only the connection
                                // string.
                                SendLeaveDetailEmailToLeaveHR(sStr);
                                if (CheckCallForRUtlity("r6", argList)) { continue; }
                            }

                            if (RunUtlity("r7", argList, RUtilityEmails))
                            {
                                SendR7UtilityEmails(sStr);
                                if (CheckCallForRUtlity("r7", argList)) { continue; }
                            }

                            if (RunUtlity("r8", argList, RUtilityEmails))
                            {
                                SendDefaulterListEmailForEmployee(sStr);
                                if (CheckCallForRUtlity("r8", argList)) { continue; }
                            }

                            if (RunUtlity("r9", argList, RUtilityEmails))
                            {
                                // R9ReminderXDays goes through Val, so a null or blank value gives
                                // 0 and the reminder is skipped, while "7" sends it with 7.
                                int r9XDays = Convert.ToInt32(Conversion.Val((PayslipUserSetup.R9ReminderXDays ?? "")));
                                // Only an exact "Y" in R9ReminderMailHR includes HR; "y" or "Yes"
                                // does not.
                                bool sendR9EmailsToHR = PayslipUserSetup.R9ReminderMailHR == "Y" ? true : false;

                                if (r9XDays > 0)
                                {
                                    SendR9ReminderEmail(sStr, r9XDays, sendR9EmailsToHR, PayslipUserSetup.MailUrl, AdminfromEmail);
                                }
                                // The continue check for r9 runs even when the day count was 0 and
                                // nothing was sent.
                                if (CheckCallForRUtlity("r9", argList)) { continue; }
                            }

                            if (RunUtlity("r10", argList, RUtilityEmails))
                            {
                                // The run day is today's abbreviated day name in the current
                                // culture, lowercased, for example "mon" on a Monday under an
                                // English culture. It must equal the lowercased R10AutoDaylok
                                // setting. A setting of "MON" matches that day, while a full name
                                // such as "Monday" never matches.
                                String RunDayLock = Convert.ToString(DateTime.Now.ToString("ddd")).ToLower();
                                String AutoDaylokDay = Convert.ToString(PayslipUserSetup.R10AutoDaylok ?? "").ToLower();
                                // strDaylokCode is updated whenever r10 runs, even on days when
                                // the day lock is not processed.
                                strDaylokCode = Convert.ToString(PayslipUserSetup.R10AutoDaylokDays ?? "").ToLower();

                                if (RunDayLock == AutoDaylokDay)
                                {
                                    // The day lock step runs only on the matching weekday and
                                    // receives the lowercased day lock code.
                                    ProcessAuotDaylockUtility(sStr, strDaylokCode);
                                }
                                if (CheckCallForRUtlity("r10", argList)) { continue; }
                            }

                            if (RunUtlity("r11", argList, RUtilityEmails))
                            {
                                ProcessR11Utility(sStr);
                                if (CheckCallForRUtlity("r11", argList)) { continue; }
                            }

                            if (RunUtlity("r12", argList, RUtilityEmails))
                            {
                                ProcessR12Utility(sStr);
                                if (CheckCallForRUtlity("r12", argList)) { continue; }
                            }

                            if (RunUtlity("r13", argList, RUtilityEmails))
                            {
                                ProcessR13Utility(sStr);
                                if (CheckCallForRUtlity("r13", argList)) { continue; }
                            }

                            if (RunUtlity("r14", argList, RUtilityEmails))
                            {
                                ProcessR14Utility(sStr);
                                if (CheckCallForRUtlity("r14", argList)) { continue; }
                            }


                            // Lapse escalation runs only for an exact "Y". The reminder and email
                            // steps after this block run either way.
                            if (Convert.ToString(PayslipUserSetup.RunLapsedUtility ?? "") == "Y")
                            {
                                // objEmpInfo is replaced with a new instance on the same
                                // connection. The dtccData read earlier is kept as it was.
                                objWork = new SpineWorkFlow.WorkFlowRules(sStr);
                                objEmpInfo = new BridaFen.EmpInfo(sStr);
                                // Every PendingApplication call below formats today's date with
                                // FormatDate style 6 and parses it back with Convert.ToDateTime.
                                // That text must therefore be readable in the current culture;
                                // otherwise the call throws inside the module's try block.
                                DateTime CurrDateTime = DateTime.Now.Date;
                                string feedback;
                                feedback = "[Auto Escalated]";
                                // The feedback comes from WFstatus: "L" gives "[Auto Escalated -
                                // Lapsed]", "A" gives "[Auto Escalated - Approved]" and any other
                                // value keeps "[Auto Escalated]". Confirmation, OT and Appraisal
                                // write their own fixed remark instead.
                                if (WFstatus == "L")
                                {
                                    feedback = "[Auto Escalated - Lapsed]";
                                }
                                else if (WFstatus == "A")
                                {
                                    feedback = "[Auto Escalated - Approved]";
                                }
                                #region LeaveApplication 
                                // Each module sits in its own try block. A failure on one row ends
                                // that module for the current company and shows a failed label,
                                // and the next module still runs.
                                try
                                {
                                    // label2 names the module being checked. A failure replaces it
                                    // with a failed message, which is the only trace the failure
                                    // leaves.
                                    label2.Text = "Checking LA.....";
                                    label2.Refresh();
                                    // PendingApplication is given the module number and today's
                                    // date. The loop reads App_ID, emp_code and Apr_Emp_Code from
                                    // each returned row, so those columns must be present.
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveApplication), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    HRLeave.EmpLeaveApp ObjEmpLeave;
                                    ObjEmpLeave = new HRLeave.EmpLeaveApp(sStr);
                                    // objAtt is used only for the day lock check, which runs only
                                    // when the status is "A".
                                    SpineAttendance.DailyAttendance objAtt = new SpineAttendance.DailyAttendance(sStr);

                                    // sbErrMsg and applType live outside the row loop, so values
                                    // carry over from one row to the next unless they are set
                                    // again.
                                    StringBuilder sbErrMsg = new StringBuilder();
                                    string applType = "";
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            // ResetFields clears the previous row's values before
                                            // the next application is loaded into the same object.
                                            // Here IsCallfromUtility is set before the fill call.
                                            ObjEmpLeave.ResetFields();
                                            ObjEmpLeave.TransNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            ObjEmpLeave.IsCallfromUtility = true;
                                            ObjEmpLeave.CallFill_LeaveApp(ref ErrMsg);
                                            // applType is set as follows: "---" or an empty
                                            // LeaveType gives "Leave", "O" with AppType "CO+"
                                            // gives "CO+", and "O" with any other AppType gives
                                            // "OD". Any other LeaveType leaves applType as the
                                            // previous row set it, or "" on the first row.
                                            if (ObjEmpLeave.LeaveType == "---" || ObjEmpLeave.LeaveType == string.Empty)
                                            {
                                                applType = "Leave";
                                            }
                                            else if (ObjEmpLeave.LeaveType == "O")
                                            {
                                                if (ObjEmpLeave.AppType == "CO+")
                                                {
                                                    applType = "CO+";
                                                }
                                                else
                                                {
                                                    applType = "OD";
                                                }
                                            }

                                            // The employee name and code, and the App. Id text,
                                            // are passed along with the type label to the
                                            // validation call.
                                            string empDetails = ObjEmpLeave.EmpName + " - " + ObjEmpLeave.EmpTcode;
                                            string appDetails = "App. Id " + Convert.ToString(ObjEmpLeave.TransNo);

                                            // Only rows that ValidateApplicationOnAction accepts
                                            // are changed. The module number and emp_code from the
                                            // pending row are passed with the application number.
                                            if (ValidateApplicationOnAction(ObjEmpLeave.TransNo, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveApplication), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), applType, empDetails, appDetails))
                                            {

                                                // Approval is the only outcome checked against the
                                                // day lock. When chkIsDayLock reports the employee's
                                                // leave range as locked, a log line is written
                                                // instead of saving. Any other status saves without
                                                // this check.
                                                if (WFstatus == "A")
                                                {
                                                    if (objAtt.chkIsDayLock(Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), ObjEmpLeave.LeaveFromDate, ObjEmpLeave.LeaveToDate))
                                                    {
                                                        // The builder is cleared first so each log line
                                                        // holds only the current application. For App.Id 105
                                                        // of type Leave the line reads, after a leading
                                                        // newline: Can not approve Leave request for the
                                                        // name and code [App.Id 105] for date from To to as
                                                        // day is locked by admin.
                                                        sbErrMsg.Clear();
                                                        sbErrMsg.Append(Environment.NewLine);
                                                        sbErrMsg.Append("Can not approve ");
                                                        sbErrMsg.Append(applType);
                                                        sbErrMsg.Append(" request for ");
                                                        sbErrMsg.Append(ObjEmpLeave.EmpName + " - " + ObjEmpLeave.EmpTcode);
                                                        sbErrMsg.Append(" [App.Id ");
                                                        sbErrMsg.Append(Convert.ToString(ObjEmpLeave.TransNo));
                                                        sbErrMsg.Append("]");
                                                        sbErrMsg.Append(" for date ");
                                                        sbErrMsg.Append(SpineCommon.GlobalFunctions.FormatDate(ObjEmpLeave.LeaveFromDate, 6));
                                                        sbErrMsg.Append(" To ");
                                                        sbErrMsg.Append(SpineCommon.GlobalFunctions.FormatDate(ObjEmpLeave.LeaveToDate, 6));
                                                        sbErrMsg.Append(" as day is locked by admin.");

                                                        WriteLog(sbErrMsg.ToString());
                                                    }
                                                    else
                                                    {
                                                        // The employee, status, feedback, company code and
                                                        // approver are set from the pending row before
                                                        // SaveFill. This block and the one for other
                                                        // statuses set the same values.
                                                        ObjEmpLeave.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                                        ObjEmpLeave.AppStatus = WFstatus;
                                                        ObjEmpLeave.AdminFeedback = feedback;
                                                        ObjEmpLeave.CompanyCode = Convert.ToString(dsComp.Tables[0].Rows[ff]["CompanyCode"]);
                                                        ObjEmpLeave.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                                        ObjEmpLeave.SaveFill(false, ref ErrMsg, true, false);
                                                    }
                                                }
                                                else
                                                {
                                                    ObjEmpLeave.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                                    ObjEmpLeave.AppStatus = WFstatus;
                                                    ObjEmpLeave.AdminFeedback = feedback;
                                                    ObjEmpLeave.CompanyCode = Convert.ToString(dsComp.Tables[0].Rows[ff]["CompanyCode"]);
                                                    ObjEmpLeave.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                                    ObjEmpLeave.SaveFill(false, ref ErrMsg, true, false);
                                                }
                                            }
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    // A failure stops the remaining leave rows for this company;
                                    // the travel expense module still runs.
                                    label2.Text = "Checking failed for-----" + " LA.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Travel Expense Application
                                label2.Text = "Checking TE.....";
                                label2.Refresh();
                                try
                                {
                                    // The previous module's tables are cleared before ds is
                                    // replaced by the next PendingApplication result.
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpense), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    RenlaFen.ExpenseEntry objExp = new RenlaFen.ExpenseEntry(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            objExp.ResetFields();
                                            // The voucher number taken from App_ID is used for
                                            // both the fill call and the save.
                                            objExp.VouchNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            objExp.Callfill_TRavelExpenseEntry(objExp.VouchNo);
                                            objExp.IsCallfromUtility = true;
                                            // EmpName_WF and EmpTcode_WF come from the loaded
                                            // voucher and build the detail text given to the
                                            // validation call.
                                            string empDetails = objExp.EmpName_WF + " - " + objExp.EmpTcode_WF;
                                            string appDetails = "Voucher No. " + Convert.ToString(objExp.VouchNo);

                                            // The type label for travel expense is the module
                                            // value converted to text, not a literal string as in
                                            // the leave and swipe calls.
                                            if (ValidateApplicationOnAction(objExp.VouchNo, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpense), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), Convert.ToString(SpineWorkFlow.WorkFlowRules.Modules.TravelExpense), empDetails, appDetails))
                                            {
                                                objExp.AppStatus = WFstatus;
                                                objExp.ApproverRemark = feedback;
                                                objExp.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                                objExp.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                                objExp.SaveTravelExpense(objExp.VouchNo, "Yes", true, false);
                                            }
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    label2.Text = "Checking failed for TE.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Reimbursement Voucher
                                label2.Text = "Checking RV.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.ReimbursementVoucher), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    // One reimbursement object is reused for every row, and
                                    // ResetFields clears it between rows.
                                    RenlaFen.ReimVoucher ObjReimV = new RenlaFen.ReimVoucher(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            ObjReimV.ResetFields();
                                            ObjReimV.SrNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            // The voucher is loaded by SrNo with 0 and false as
                                            // the other fill arguments, then saved against the
                                            // same SrNo.
                                            ObjReimV.FillReimVoucherDetails(ObjReimV.SrNo, 0, false);
                                            ObjReimV.IsCallfromUtility = true;
                                            string empDetails = ObjReimV.EmpName_WF + " - " + ObjReimV.EmpTcode_WF;
                                            string appDetails = "Voucher No. " + Convert.ToString(ObjReimV.SrNo);

                                            if (ValidateApplicationOnAction(ObjReimV.SrNo, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.ReimbursementVoucher), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), Convert.ToString(SpineWorkFlow.WorkFlowRules.Modules.ReimbursementVoucher), empDetails, appDetails))
                                            {
                                                ObjReimV.AppStatus = WFstatus;
                                                ObjReimV.ApproverFeedback = feedback;
                                                ObjReimV.Emp_Code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                                ObjReimV.Apr_Emp_Code = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                                ObjReimV.SaveReimMaster(ObjReimV.SrNo, true, false);
                                            }
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    label2.Text = "Checking failed for RV.....";
                                    label2.Refresh();
                                }
                                #endregion

                                #region Swip Request
                                label2.Text = "Checking SR.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.SwipeRequest), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    SpineAttendance.SwipeRequest ObjSwip = new SpineAttendance.SwipeRequest(sStr);
                                    sqlMan = new SqlDataSource();
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            ObjSwip.ResetFields();
                                            // Transno is set before FillSwipeRequest, which takes
                                            // no argument.
                                            ObjSwip.Transno = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            ObjSwip.FillSwipeRequest();
                                            ObjSwip.IsCallfromUtility = true;

                                            string empDetails = ObjSwip.EmpName_WF + " - " + ObjSwip.EmpTcode_WF;
                                            string appDetails = "Swipe ID " + Convert.ToString(ObjSwip.Transno);

                                            if (ValidateApplicationOnAction(ObjSwip.Transno, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.SwipeRequest), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), "Swipe", empDetails, appDetails))
                                            {
                                                ObjSwip.AppStatus = WFstatus;
                                                ObjSwip.Appr_Remark = feedback;
                                                ObjSwip.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                                // The company code comes from the current company
                                                // row, as it does for the leave and short leave
                                                // saves.
                                                ObjSwip.compCode = Convert.ToString(dsComp.Tables[0].Rows[ff]["CompanyCode"]);
                                                ObjSwip.FinalApproverEmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                                ObjSwip.SaveSwipeRequest(true, false);
                                            }
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for SR.....";
                                    label2.Refresh();
                                }
                                #endregion

                                #region Help Desk Query
                                // Help desk queries are saved for each returned row without the
                                // ValidateApplicationOnAction step used by several other modules.
                                // The label abbreviation for this module is RD.
                                label2.Text = "Checking RD.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.HelpDeskQuery), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    BrasaRo.HelpDeskQuery objHlpDsk = new BrasaRo.HelpDeskQuery(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            objHlpDsk.ResetFields();
                                            // TransNo is set before FillHelpDeskQuery, which takes
                                            // no argument. The approver code comes from the
                                            // pending row, not from the loaded query.
                                            objHlpDsk.TransNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            objHlpDsk.FillHelpDeskQuery();
                                            objHlpDsk.IsCallfromUtility = true;
                                            objHlpDsk.AppStatus = WFstatus;
                                            objHlpDsk.AppRemark = feedback;
                                            objHlpDsk.Emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            objHlpDsk.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            objHlpDsk.SaveHelpDeskQuery(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for RD.....";
                                    label2.Refresh();
                                }
                                #endregion

                                #region Training Request
                                label2.Text = "Checking TR.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TrainingRequest), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    // Training requests, like help desk queries, are saved for
                                    // each returned row with no validation call.
                                    BrasaRo.TrainingRequest objTrainReq = new BrasaRo.TrainingRequest(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            objTrainReq.ResetFields();
                                            // ReqNo is set from App_ID before FillTrainingRequest,
                                            // which takes no argument.
                                            objTrainReq.ReqNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            objTrainReq.FillTrainingRequest();
                                            objTrainReq.IsCallfromUtility = true;
                                            objTrainReq.AppStatus = WFstatus;
                                            objTrainReq.AppRemark = feedback;
                                            objTrainReq.Emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            objTrainReq.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            objTrainReq.SaveTrainingRequest(true, false, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for TR.....";
                                    label2.Refresh();
                                }
                                #endregion

                                #region Confirmation request
                                label2.Text = "Checking Confirmation request.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Confirmation), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    BrasaRo.ConfirmationRequest objConfReq = new BrasaRo.ConfirmationRequest(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            objConfReq.ResetFields();
                                            // The confirmation is loaded by passing App_ID
                                            // directly, with "" and 0 as the other arguments.
                                            // ConfReqDate from the loaded request feeds the detail
                                            // text.
                                            objConfReq.FillConfRequestTransDetails(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), "", 0);

                                            string empDetails = objConfReq.EmpName_WF + " - " + objConfReq.EmpTcode_WF;
                                            string appDetails = "Confirmation Date " + Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(objConfReq.ConfReqDate, 6));
                                            // When the check fails, the index is advanced before
                                            // continue. Without that step the while loop would
                                            // test the same row again and never end.
                                            if (!ValidateApplicationOnAction(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Confirmation), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), "Confirmation", empDetails, appDetails))
                                            {
                                                i = i + 1;
                                                continue;
                                            }

                                            objConfReq.IsCallfromUtility = true;
                                            objConfReq.AppStatus = WFstatus;
                                            // Confirmation always gets the plain "[Auto
                                            // Escalated]" remark, whatever feedback WFstatus
                                            // selected.
                                            objConfReq.Appr_Remark = "[Auto Escalated]";
                                            objConfReq.emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            objConfReq.Appr_emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            objConfReq.SaveConfRequestTrans(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Confirmation request.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Travel Desk
                                label2.Text = "Checking Travel desk.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelDesk), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    RenlaFen.TravelRequest ObjT = new RenlaFen.TravelRequest(sStr);
                                    sqlMan = new SqlDataSource();
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            ObjT.ResetFields();
                                            ObjT.FillTravelRequest(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]));

                                            // Travel desk passes an empty employee detail and only
                                            // the request id text.
                                            string empDetails = "";
                                            string appDetails = "Request Id " + Convert.ToString(ObjT.TravelReqId);
                                            if (!ValidateApplicationOnAction(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelDesk), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), "Travel Desk", empDetails, appDetails))
                                            {
                                                i = i + 1;
                                                continue;
                                            }
                                            ObjT.IsCallfromUtility = true;
                                            ObjT.AppStatus = WFstatus;
                                            ObjT.AdminFeedback = feedback;
                                            ObjT.emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            ObjT.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            ObjT.SaveTravelRequest(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Travel desk.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Loan Adjustment
                                label2.Text = "Checking Loan adj......";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LoanAdjustment), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    // Loan adjustments are filled with App_ID and 0 and get no
                                    // validation call.
                                    BrasaRo.LoanAdjustment objLoan = new BrasaRo.LoanAdjustment(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            objLoan.ResetFields();
                                            objLoan.FillEmpLoanAdjustment(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), 0);
                                            objLoan.AppStatus = WFstatus;
                                            objLoan.Appr_Remark = feedback;
                                            objLoan.emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            objLoan.Appr_emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            // App_ID is passed again as the first save argument.
                                            objLoan.SaveLoanAdjustment(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), false, true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Loan adj......";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Leave Encashment
                                label2.Text = "Checking Leave encash.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveEncashment), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    HRLeave.LeaveAdjustment objLe = new HRLeave.LeaveAdjustment(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            objLe.ResetFields();
                                            // TransNo is set before FillLeaveEncashmentValues,
                                            // whose arguments are true and 0. RequestDt then feeds
                                            // the detail text.
                                            objLe.TransNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            objLe.FillLeaveEncashmentValues(true, 0);

                                            string empDetails = "";
                                            string appDetails = "Request Date " + Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(objLe.RequestDt, 6));
                                            if (!ValidateApplicationOnAction(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveEncashment), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), "Leave Encashment", empDetails, appDetails))
                                            {
                                                i = i + 1;
                                                continue;
                                            }

                                            objLe.IsCallfromUtility = true;
                                            objLe.AppStatus = WFstatus;
                                            objLe.Appr_Remark = feedback;
                                            objLe.emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            objLe.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            objLe.SaveLeaveAdjustment(false, true, false, true);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Leave encash.....";
                                    label2.Refresh();
                                }
                                #endregion

                                #region Flexi basket
                                label2.Text = "Checking Flexi basket.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.FlexiBasket), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    // Flexi basket entries are filled by App_ID and saved for each
                                    // returned row with no validation call.
                                    RenlaFen.FlexiBasket ObjFlex = new RenlaFen.FlexiBasket(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            ObjFlex.ResetFields();
                                            ObjFlex.FillFlexiBasketDetails(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]));
                                            ObjFlex.IsCallfromUtility = true;

                                            ObjFlex.AppStatus = WFstatus;
                                            ObjFlex.feedback_apr = feedback;
                                            ObjFlex.Emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            ObjFlex.Apr_emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            ObjFlex.saveFlexiBasketMast(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Flexi basket.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region OT
                                label2.Text = "checking OT.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.OvertimeApproval), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    SpineAttendance.OT ObjOT = new SpineAttendance.OT(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            ObjOT.ResetFields();
                                            // The column is read as "app_id" here and as "App_ID"
                                            // below. DataTable looks up a column name without
                                            // regard to case when no column differs only by case,
                                            // so both find the same column.
                                            ObjOT.FillOTApproval(Convert.ToInt32(ds.Tables[0].Rows[i]["app_id"]));
                                            ObjOT.IsCallfromUtility = true;

                                            // AppStatus is assigned before the validation call. A
                                            // row that fails the check keeps it on the object
                                            // until ResetFields runs for the next row.
                                            ObjOT.AppStatus = WFstatus;
                                            string empDetails = "";
                                            string appDetails = "Request Date " + Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(ObjOT.ReqDt, 6));
                                            if (!ValidateApplicationOnAction(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.OvertimeApproval), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), "OT", empDetails, appDetails))
                                            {
                                                i = i + 1;
                                                continue;
                                            }
                                            // Hours claimed as OT or as CO+ are each approved at
                                            // the actual OT hours. With OTHrsByEMP 3, COPlusHrsEmp
                                            // 0 and OTHrsActual 2.5, OtHrsByHOD becomes 2.5 and
                                            // COPlusHrsHOD is left unchanged. When both claims are
                                            // positive, both HOD values become OTHrsActual.
                                            if (ObjOT.OTHrsByEMP > 0)
                                            {
                                                ObjOT.OtHrsByHOD = ObjOT.OTHrsActual;
                                            }
                                            if (ObjOT.COPlusHrsEmp > 0)
                                            {
                                                ObjOT.COPlusHrsHOD = ObjOT.OTHrsActual;
                                            }
                                            ObjOT.Appr_Remark = "[auto escalated]";
                                            ObjOT.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            ObjOT.ActualApproverCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            // The audit fields mark the save as made by the
                                            // utility: the page name, an employee code of -1, the
                                            // role "Utility" and the current time from
                                            // getDateTimeNow.
                                            ObjOT.AccessPageName = "SpineUtlity";
                                            ObjOT.ActionEmpcode = -1;
                                            ObjOT.ActionEmpRole = "Utility";
                                            ObjOT.ActionDateTime = SpineCommon.GlobalFunctions.getDateTimeNow();
                                            ObjOT.SaveOTApproval(true, false, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "checking failed for OT.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Resource Requisition
                                label2.Text = "Checking Vacancy request.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.VacancyRequest), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    // Vacancy requests get the fixed IsApproved value 4 rather
                                    // than WFstatus, and they have no validation call.
                                    CyleZa.VacancyMaster objResource = new CyleZa.VacancyMaster(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            objResource.ResetFields();
                                            objResource.CallFillVacancyMaster(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]));
                                            objResource.IsApproved = 4;
                                            objResource.Apr_remark = feedback;
                                            objResource.ReqEmp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            objResource.Apr_emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            objResource.SaveVacancyMaster(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Vacancy request.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Appraisal
                                label2.Text = "checking Appraisal target.....";
                                label2.Refresh();
                                try
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Clear();
                                    }
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Appraisal), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    SynoDor.AppraisalTarget ObjApr = new SynoDor.AppraisalTarget(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            ObjApr.ResetFields();
                                            // Appraisal targets are loaded and saved by app_id
                                            // with the fixed "[auto escalated]" feedback. The
                                            // row's approver is stored as hod_empCode.
                                            ObjApr.FillAppraisalTargetMast(Convert.ToInt32(ds.Tables[0].Rows[i]["app_id"]));
                                            ObjApr.IsCallfromUtility = true;

                                            ObjApr.AppStatus = WFstatus;
                                            ObjApr.Appr_feedback = "[auto escalated]";
                                            ObjApr.emp_code = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            ObjApr.hod_empCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            ObjApr.saveAppraisalMast(Convert.ToInt32(ds.Tables[0].Rows[i]["app_id"]), "", true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "checking failed for Appraisal target.....";
                                    label2.Refresh();
                                }
                                #endregion
                                // In the last three modules the try opens before the region, and
                                // the previous ds tables are not cleared before ds is reassigned.
                                try
                                {
                                    #region Conveyance Approval
                                    label2.Text = "Checking Conveyance App.....";
                                    label2.Refresh();
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.ConveyanceApproval), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    SpineAttendance.ConveyanceTrans Oconv = new SpineAttendance.ConveyanceTrans(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            Oconv.ResetFields();
                                            Oconv.TransNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            // Conveyance entries have no validation call. The
                                            // employee and approver codes are set from the pending
                                            // row after the fill.
                                            Oconv.FillConveyanceTrans();

                                            Oconv.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            Oconv.AppStatus = WFstatus;
                                            Oconv.IsCallfromUtility = true;

                                            Oconv.ApprRemark = feedback;
                                            Oconv.ApprCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            Oconv.SaveConveyanceTrans(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Conveyance App.....";
                                    label2.Refresh();
                                }
                                #endregion

                                try
                                {
                                    #region Compensatory Off
                                    label2.Text = "Checking Compensatory off.....";
                                    label2.Refresh();
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.CompensatoryOff), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    SpineAttendance.CompensatoryOff OCompOff = new SpineAttendance.CompensatoryOff(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            OCompOff.ResetFields();
                                            // The comp-off details are fetched by App_ID, and
                                            // TransNo is then set to the same value. ForDt from
                                            // the loaded entry feeds the detail text.
                                            OCompOff.GetCompoffTrans_CUDetails(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]));
                                            OCompOff.TransNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);
                                            string empDetails = OCompOff.EmpName_WF + " - " + OCompOff.EmpTcode_WF;
                                            string appDetails = "For Date " + Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(OCompOff.ForDt, 6));
                                            if (!ValidateApplicationOnAction(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.CompensatoryOff), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), "Compensatory Off", empDetails, appDetails))
                                            {
                                                i = i + 1;
                                                continue;
                                            }
                                            OCompOff.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            OCompOff.AppStatus = WFstatus;
                                            OCompOff.IsCallfromUtility = true;

                                            OCompOff.ApprRemark = feedback;
                                            OCompOff.ApprCode = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            OCompOff.SaveCompensatoryOff(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Compensatory off.....";
                                    label2.Refresh();
                                }
                                #endregion
                                #region Short Leaves 
                                try
                                {
                                    label2.Text = "Checking Short Time Off.....";
                                    label2.Refresh();
                                    ds = objWork.PendingApplication(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.ShortLeaves), Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(CurrDateTime, 6)));
                                    SpineAttendance.ShortLeaves OShortLeave = new SpineAttendance.ShortLeaves(sStr);
                                    if (ds != null)
                                    {
                                        i = 0;
                                        while (i < ds.Tables[0].Rows.Count)
                                        {
                                            OShortLeave.ResetFields();
                                            // As with comp-off, the details are fetched before
                                            // TransNo is set to the same App_ID.
                                            OShortLeave.GetShortLeaveTransDetails(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]));
                                            OShortLeave.TransNo = Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]);

                                            string empDetails = "";
                                            string appDetails = "Request Date " + Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(OShortLeave.ReqDate, 6));
                                            if (!ValidateApplicationOnAction(Convert.ToInt32(ds.Tables[0].Rows[i]["App_ID"]), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.ShortLeaves), Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]), "Short Time off", empDetails, appDetails))
                                            {
                                                i = i + 1;
                                                continue;
                                            }

                                            OShortLeave.EmpCode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                                            OShortLeave.AppStatus = WFstatus;
                                            OShortLeave.IsCallfromUtility = true;

                                            OShortLeave.ApprRemark = feedback;
                                            // Short leave saves also carry the current company's
                                            // code.
                                            OShortLeave.compCode = Convert.ToString(dsComp.Tables[0].Rows[ff]["CompanyCode"]);
                                            OShortLeave.ApprEmp_Code = Convert.ToInt32(ds.Tables[0].Rows[i]["Apr_Emp_Code"]);
                                            OShortLeave.SaveShortLeaveTrans(true, false);
                                            i = i + 1;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    label2.Text = "Checking failed for Short Time Off.....";
                                    label2.Refresh();
                                }
                                #endregion
                            }

                            // These reminder and email steps run for each company that no step
                            // skipped with continue, whether or not lapse processing ran. They sit
                            // outside any inner try, so only an OleDbException from them is
                            // absorbed within the company loop.
                            SendRemindersToHR(sStr);
                            SendRemindersToEmp(sStr, PayslipUserSetup.MailUrl);
                            SendWorkFlowEmails(sStr, PayslipUserSetup.MailUrl);
                            SendRemindersToExitClearanceHOD(sStr);
                            SendEmailToImmediateHOD_ConfirmRequest(sStr);
                            SendBirthdayAnniversaryWishes(sStr);

                            BridaFen.EmailConfigMast objEmailConfig;
                            objEmailConfig = new BridaFen.EmailConfigMast(sStr);

                            // The pause blocks this method for 30 seconds and is skipped when
                            // RunEmailConfiguration returns false.
                            if (objEmailConfig.RunEmailConfiguration())
                            {
                                System.Threading.Thread.Sleep(30000);        //waiting for 30 seconds for all email to be sent before next company loop
                            }
                        }
                        catch (OleDbException)
                        {
                        }
                    }

                    // The bar is hidden and the form closed only after the whole company list is
                    // processed. Close returns, so the end line below is still logged.
                    progressBar1.Visible = false;

                    this.Close();
                }
                WriteLog("Utility End");
            }
            catch (Exception ex)
            {
                // Any exception that reaches this handler stops the run. Its message is shown, and
                // label1 asks the user to check the server path whatever the cause was. The form
                // is left open, and "Utility End" is not logged.
                MessageBox.Show(ex.Message);
                label1.Text = "could not able to connect to database server." + "\n" + " Please Check the server path.";
            }
            finally
            {


            }
        }

    }
}
