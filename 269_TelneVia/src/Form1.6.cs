/*
 * Sends scheduled HR reminder emails to employees and builds the HTML bodies those mails carry.
 * SendRemindersToEmp loads the admin reminder settings once. For each enabled reminder kind, it
 * asks EmpInfo.GetReminderEmpList for matching rows using a kind key and a days-ahead count. The
 * rows then go to one of four paths: SendBulkEmails (one short note per row, wrapped by
 * FormatToEmailSingle), a per-employee grouping loop built on FormatToEmailEmploye_Visa_Passport,
 * or dedicated loops for onboarding, request-desk counts and training. Mail goes out through
 * GlobalFunctions from the form's AdminfromEmail address. FormatToEmailMsg and
 * AssetsDueFormatToEmailMsg turn the first table of a DataSet into a striped HTML table for
 * list-style messages.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using SpineCommon;
using BridaFen;
using HRUserSetup;
using BrasaRo;


namespace TelneVia
{
     public partial class Form1 : Form
    {
        /// <summary>
        /// Runs every reminder step in a fixed order inside one try block, so an exception in any
        /// step skips all the steps after it and nothing reaches the caller. mProvider is handed to
        /// each data object it creates. LoginUrl is only used by the onboarding and training mails.
        /// </summary>
        private void SendRemindersToEmp(string mProvider, string LoginUrl = "")
         {
             try
            {
                // ds is reused by every step and is reassigned before each use; the onboarding and
                // training steps do not clear it first.
                DataSet ds = null;

                PayslipUserSetUp mPayslipUserSetUp=null;   
                 EmpInfo mEmpInfo =null ;
                 // mNote is rebuilt per step; it holds either a note prefix for SendBulkEmails or
                 // a finished HTML body for the grouped expiry mails.
                 string mNote = string.Empty;
                 // mTitle stays empty and is passed unchanged as the third argument of every
                 // GetReminderEmpList call.
                 string mTitle = string.Empty;

                // The settings object must be filled by GetAdminStdSendEmailToHrSettings before
                // any of its flags or day counts are read below.
                mPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                mPayslipUserSetUp.GetAdminStdSendEmailToHrSettings();
                // A single EmpInfo instance serves every reminder query in this run.
                mEmpInfo = new EmpInfo(mProvider);
                //***Retiring reminder email
                ds = null;
                // Each flag is compared to the exact string "Y"; any other value, including
                // lower-case "y", skips the step. Day counts go through Conversion.Val before
                // Convert.ToInt32, so "7 days" gives 7 and blank or non-numeric text gives 0.
                mNote = string.Empty;
                if (mPayslipUserSetUp.RetiringEmailEmp == "Y")
                {
                    // Fetches employees whose retirement falls within the configured number of
                    // days, under the "RETIRED" kind key.
                    ds = mEmpInfo.GetReminderEmpList("RETIRED",Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.RetiringEmailDayBefore)), mTitle );

                    // The sentence ends open because SendBulkEmails appends each row's formatted
                    // DispDate after it.
                    mNote = "Your retirement is nearing and projected date of retirement is ";

                    // The subject also becomes the title line inside the body that
                    // FormatToEmailSingle builds.
                    SendBulkEmails(ds, "Retiring notification", mNote);
                }

                //***Probation reminder email

                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.ConfirmEmailEmp == "Y")
                {
                    // The confirmation query uses its own day count from the settings.
                    ds = mEmpInfo.GetReminderEmpList("CONFIRM",Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.ConfirmEmailDayBefore)) , mTitle);

                    // The due date in the text is today plus the same day count used for the
                    // query. For example, a setting of "10" read on the 1st gives the 11th. The
                    // text ends with "before ", and SendBulkEmails appends the row's DispDate
                    // there.
                    mNote = "Your employment confirmation is due on " + GlobalFunctions.FormatDate(DateTime.Today.AddDays(Conversion.Val(mPayslipUserSetUp.ConfirmEmailDayBefore)), 133) + " you are requested to apply for confirmation request in HR portal before ";

                    // The same note prefix is sent to every returned row; only the appended date
                    // differs from row to row.
                    SendBulkEmails(ds, "Employment confirmation", mNote);
                }

                //***Passport Expiry Email Code

                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.PassportEmailEmp == "Y")
                {
                    // Passport, driving licence, Iqama and visa reminders all use the same
                    // grouping pattern: one mail per employee, listing all of that employee's
                    // rows.
                    ds = mEmpInfo.GetReminderEmpList("PASSPORTEXPIRED", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.PassportEmailDayBefore)), mTitle);

                    // The returned rows may repeat an employee, so rows are grouped by Emp_code
                    // before sending.
                    if (ds.Tables[0].Rows.Count > 0 && ds != null)
                    {
                        DataSet ldsP = null;
                        // PassEmpcode collects the codes already mailed, each followed by a comma;
                        // after E1 and E2 it reads "E1,E2,".
                        string PassEmpcode = "";

                        for (int iCnt = 0; iCnt < ds.Tables[0].Rows.Count; iCnt++)
                        {
                            // Emp_code and Email are read as strings; a DBNull value becomes an
                            // empty string.
                            string Empcode = Convert.ToString(ds.Tables[0].Rows[iCnt]["Emp_code"]);
                            string email = Convert.ToString(ds.Tables[0].Rows[iCnt]["Email"]);

                            // A comma is added in front of both sides so only whole codes match.
                            // For example, ",E1,E2," contains ",E1," but does not contain ",E,"
                            // for a code "E".
                            if (!("," + PassEmpcode).Contains("," + Empcode + ","))
                            {
                                ldsP = new DataSet();
                                // Selects every row with the current employee's code. The current
                                // row always matches, so CopyToDataTable never receives an empty
                                // sequence.
                                ldsP.Tables.Add(ds.Tables[0].AsEnumerable().Where(x => Convert.ToString(x["Emp_code"]) == Empcode).CopyToDataTable());
                                if (ldsP != null && ldsP.Tables[0].Rows.Count > 0)
                                {
                                    // The grouped table for this one employee is rendered by
                                    // FormatToEmailEmploye_Visa_Passport with the document label
                                    // "Passport".
                                    mNote = FormatToEmailEmploye_Visa_Passport("Passport Expiry Notification", ldsP, "Passport");
                                    // The recipient is the Email of the first row seen for this
                                    // employee; Email values on that employee's later rows are not
                                    // used.
                                    GlobalFunctions.SendEMailAsyncro(AdminfromEmail, email, "Passport Expiry Notification", mNote, true);
                                    // The code is recorded only after the send call, so a throw
                                    // before this point ends the whole run without marking the
                                    // employee.
                                    PassEmpcode = PassEmpcode + Empcode + ",";
                                }
                            }
                        }
                    }

                }

                //***Drive License Expiry Email Code

                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.DriveLicEmailEmp == "Y")
                {
                    // Same grouping as passports. Here Empcode is the comma-terminated list of
                    // codes already mailed, and EmpDlcode is the code of the current row.
                    ds = mEmpInfo.GetReminderEmpList("DRIVINGLICEXPIRED", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.DriveLicEmailDayBefore)), mTitle);
                    if (ds.Tables[0].Rows.Count > 0 && ds != null)
                    {
                        DataSet ldsDl = null;
                        string Empcode = "";
                        for (int iCnt = 0; iCnt < ds.Tables[0].Rows.Count; iCnt++)
                        {
                            string EmpDlcode = Convert.ToString(ds.Tables[0].Rows[iCnt]["Emp_code"]);
                            string email = Convert.ToString(ds.Tables[0].Rows[iCnt]["Email"]);

                            // Whole-code match against the sent list, using the same leading-comma
                            // method as the passport loop.
                            if (!("," + Empcode).Contains("," + EmpDlcode + ","))
                            {
                                ldsDl = new DataSet();
                                // Collects all driving-licence rows for this employee into a
                                // single table for one mail.
                                ldsDl.Tables.Add(ds.Tables[0].AsEnumerable().Where(x => Convert.ToString(x["Emp_code"]) == EmpDlcode).CopyToDataTable());
                                if (ldsDl != null && ldsDl.Tables[0].Rows.Count > 0)
                                {
                                    mNote = FormatToEmailEmploye_Visa_Passport("Driving License Expiry Notification", ldsDl, "Driving License");
                                    GlobalFunctions.SendEMailAsyncro(AdminfromEmail, email, "Driving License Expiry Notification", mNote, true);
                                    // Marks the employee as mailed so later rows with the same
                                    // code are skipped.
                                    Empcode = Empcode + EmpDlcode + ",";
                                }
                            }
                        }
                    }
                }

                //***QID License Expiry Email Code

                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.QIDLicEmailEmp == "Y")
                {
                    // This ID expiry reminder uses the simple per-row path: the note prefix plus
                    // each row's DispDate.
                    ds = mEmpInfo.GetReminderEmpList("QIDEXPIRED", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.QIDLicEmailDayBefore)), mTitle);
                    mNote = "Your QID (Qatar Id) will be expired on ";
                    // One mail per returned row, with no grouping, so an employee with several
                    // rows receives several mails.
                    SendBulkEmails(ds, "QID (Qatar Id) Expiry Notification", mNote); 
                }
                //***Iqama   License Expiry Email Code

                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.IqamaEmailEmp == "Y")
                {

                    // Iqama rows use the same per-employee grouping as passports, with the label
                    // "Iqama No.".
                    ds = mEmpInfo.GetReminderEmpList("IQAMA", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.IqamaEmailDayBefore)), mTitle);

                    if (ds.Tables[0].Rows.Count > 0 && ds != null)
                    {
                        DataSet ldsIqama = null;

                        string Empcode = "";

                        for (int iCnt = 0; iCnt < ds.Tables[0].Rows.Count; iCnt++)
                        {
                            string EmpDlcode = Convert.ToString(ds.Tables[0].Rows[iCnt]["Emp_code"]);
                            string email = Convert.ToString(ds.Tables[0].Rows[iCnt]["Email"]);

                            // Skips employees already present in the comma-terminated sent list.
                            if (!("," + Empcode).Contains("," + EmpDlcode + ","))
                            {
                                ldsIqama = new DataSet();
                                ldsIqama.Tables.Add(ds.Tables[0].AsEnumerable().Where(x => Convert.ToString(x["Emp_code"]) == EmpDlcode).CopyToDataTable());
                                if (ldsIqama != null && ldsIqama.Tables[0].Rows.Count > 0)
                                {
                                    // The rendered body lists every Iqama row held for this
                                    // employee.
                                    mNote = FormatToEmailEmploye_Visa_Passport("Iqama No. Expiry Notification", ldsIqama, "Iqama No.");

                                    GlobalFunctions.SendEMailAsyncro(AdminfromEmail, email, "Iqama No. Expiry Notification", mNote, true);
                                    // The code is appended after sending, which keeps later
                                    // duplicate rows from producing a second mail.
                                    Empcode = Empcode + EmpDlcode + ",";
                                }
                            }
                        }

                    }
                }
                //***Aramco Id Expiry Email Code
                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.AramcoIdEmailEmp == "Y")
                {
                    // This ID expiry reminder uses the per-row SendBulkEmails path, with a date
                    // appended to the note.
                    ds = mEmpInfo.GetReminderEmpList("ARAMCOID", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.AramcoIdEmailDayBefore)), mTitle);
                    mNote = "Your Aramco Id will be expired on ";
                    SendBulkEmails(ds, "Aramco Id Expiry Notification", mNote); 
                }

                //***OnBoard Email Code

                if (Conversion.Val(mPayslipUserSetUp.OnBoardMailSettingsEmailDayBefore) > 0)
                {
                    // Onboarding mails need both a positive day count and the "Y" flag; a zero or
                    // blank day count skips the step even when the flag is set.
                    if (mPayslipUserSetUp.OnBoardMailSettingsEmailEMP == "Y")
                    {
                        // The onboarding kind key returns one row per pending applicant, and each
                        // row carries an email column.
                        ds = mEmpInfo.GetReminderEmpList("ONBOARDMAILSETTINGS", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.OnBoardMailSettingsEmailDayBefore)), mTitle);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            string mTo_email = "";
                            string mSubject = "";
                            string mBody = "";
                            for (int iCol = 0; iCol < ds.Tables[0].Rows.Count; iCol++)
                            {
                                mSubject = "Onboard Pending Application Details";
                                // DataTable column lookup falls back to a case-insensitive match,
                                // so "email" here and "Email" in the send call below resolve to
                                // the same column unless both exist.
                                mTo_email = Convert.ToString(ds.Tables[0].Rows[iCol]["email"]);

                                // Every applicant gets the same fixed body; nothing from the row
                                // goes into the text.
                                mBody = " Your Onboarding process is pending. To login in HRMS portal you will required to complete Onboard formalities.";
                                // The body is wrapped by the form's GetEmailTemplate together with
                                // LoginUrl before it is sent.
                                mBody = GetEmailTemplate("Onboard Pending Application Details", mBody, LoginUrl);// used here to maintain single consistent email code ...
                                // Rows with an empty address are skipped. Unlike the other steps,
                                // this one calls GlobalFunctions.SendEMail rather than
                                // SendEMailAsyncro.
                                if (mTo_email != "")
                                {
                                    GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(ds.Tables[0].Rows[iCol]["Email"]), mSubject, mBody, true);
                                }
                                
                            }
                        }
                    }
                }

                //***Aramco Car Sticker Expiry Email Code
                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.AramcoCarStickerEmailEmp == "Y")
                {
                    // This sticker expiry reminder uses the per-row SendBulkEmails path.
                    ds = mEmpInfo.GetReminderEmpList("ARAMCOCARSTICKER", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.AramcoCarStickerEmailDayBefore)), mTitle);
                    mNote = "Your Aramco Car Sticker will be expired on ";
                    SendBulkEmails(ds, "Aramco Car Sticker Expiry Notification", mNote); 
                }
                //***Visa   License Expiry Email Code

                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.VisaEmailEmp == "Y")
                {

                    // Visa rows use the same per-employee grouping as passports, with the label
                    // "Visa".
                    ds = mEmpInfo.GetReminderEmpList("VISAEXPIRED", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.VisaEmailDayBefore)), mTitle);

                    if (ds.Tables[0].Rows.Count > 0 && ds != null)
                    {
                        DataSet ldsVisa = null;

                        string Empcode = "";

                        for (int iCnt = 0; iCnt < ds.Tables[0].Rows.Count; iCnt++)
                        {
                            string EmpDlcode = Convert.ToString(ds.Tables[0].Rows[iCnt]["Emp_code"]);
                            string email = Convert.ToString(ds.Tables[0].Rows[iCnt]["Email"]);

                            // Whole-code check against codes already mailed during this visa pass;
                            // each grouped pass keeps its own list.
                            if (!("," + Empcode).Contains("," + EmpDlcode + ","))
                            {
                                ldsVisa = new DataSet();
                                // Copies every visa row of the current employee into a fresh table
                                // for that employee's single mail.
                                ldsVisa.Tables.Add(ds.Tables[0].AsEnumerable().Where(x => Convert.ToString(x["Emp_code"]) == EmpDlcode).CopyToDataTable());
                                if (ldsVisa != null && ldsVisa.Tables[0].Rows.Count > 0)
                                {
                                    mNote = FormatToEmailEmploye_Visa_Passport("Visa Expiry Notification", ldsVisa, "Visa");

                                    GlobalFunctions.SendEMailAsyncro(AdminfromEmail, email, "Visa Expiry Notification", mNote, true);
                                    // Records the employee after the mail call so later rows with
                                    // the same code are skipped.
                                    Empcode = Empcode + EmpDlcode + ",";
                                }
                            }
                        }

                    }
                }
                //***Policy Email Code

                ds = null;
                mNote = string.Empty;
                if (mPayslipUserSetUp.PolicyEmailEmp == "Y")
                {
                    // Policy rows must carry a PolicyName column, which SendBulkEmails reads for
                    // each row.
                    ds = mEmpInfo.GetReminderEmpList("POLICYEXPIRED", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.PolicyEmailDayBefore)), mTitle);

                    // This marker text is not sent as is. SendBulkEmails recognises it and builds
                    // a separate note for each row from that row's PolicyName.
                    mNote = "callforpolicyname";


                    // Each row produces "Your policy <b>name</b> will be expired on " followed by
                    // the row's formatted DispDate.
                    SendBulkEmails(ds, "Policy Expiry Notification", mNote);
                }

                //***Request Dek Pending Count

                if (mPayslipUserSetUp.ReqDeskPendingCount == "Y")
                {
                    //***Send Email Summary for request desk
                    ds = mEmpInfo.GetReminderEmpList("ReqDeskPendingRem", 1, mTitle);
                    // The pending-count query above uses a fixed day count of 1.
                    // SendBulkEmailsRequestDesk appends each row's PendingCount, so a row with 3
                    // reads "...Application(s) are : 3".
                    mNote = "Your Confirmation Pending Count for Request desk Application(s) are : ";
                    // The request-desk sender appends a count rather than a date, so it uses its
                    // own loop instead of SendBulkEmails.
                    SendBulkEmailsRequestDesk(ds, "Request Desk confirmation Pending Application(s) Count", mNote);
                }

                
                //***New training 04-Aug-16 reminder email
                if (Conversion.Val(mPayslipUserSetUp.EmployeeTrainingEmailDayBefore) > 0)
                {
                    // Training reminders depend only on a positive day count; there is no "Y" flag
                    // for this step.
                    ds = mEmpInfo.GetReminderEmpList("TrainingReminderToEmployee", Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.EmployeeTrainingEmailDayBefore)), mTitle);
                    if (ds.Tables[0].Rows.Count > 0 && ds != null)
                    {
                        // One EmpTraining instance is created per run and reused for every row.
                        EmpTraining EmpTrainingScreen = new EmpTraining(mProvider);
                        for (int iCnt = 0; iCnt < ds.Tables[0].Rows.Count; iCnt++)
                        {
                            string msg = "";

                            StringBuilder mNote1 = new StringBuilder();
                            StringBuilder strBuild = new StringBuilder();
                            string strSubject = "";
                            string mApplyURL = "";
                            // strBuild holds only "Training Invitation" and becomes the subject of
                            // the sent mail, while strSubject (which includes the training name)
                            // is passed into the template.
                            strBuild.Append("Training Invitation");
                            // EMP_CODE is converted to an int for CallFill_Training; a non-numeric
                            // code throws and ends the rest of the run.
                            EmpTrainingScreen.CallFill_Training(Convert.ToInt32(ds.Tables[0].Rows[iCnt]["EMP_CODE"]));
                            strSubject = "Training Reminder - " + Convert.ToString(ds.Tables[0].Rows[iCnt]["TR_NAME"]);
                            string MailTo = Convert.ToString(ds.Tables[0].Rows[iCnt]["Email"]);
                            string TrainingTime = Convert.ToString(ds.Tables[0].Rows[iCnt]["TrainingTime"]);
                            // The training date is today plus the configured day count, not a date
                            // read from the row. For example, a setting of 3 on a Monday gives
                            // Thursday.
                            DateTime TrainingDate = Convert.ToDateTime(DateTime.Now.Date.AddDays(Convert.ToInt32(Conversion.Val(mPayslipUserSetUp.EmployeeTrainingEmailDayBefore))));
                            string Objective = Convert.ToString(ds.Tables[0].Rows[iCnt]["TR_NAME"]);
                            string Content = Convert.ToString(ds.Tables[0].Rows[iCnt]["TopicName"]);
                            string Remark = Convert.ToString(ds.Tables[0].Rows[iCnt]["TR_REMARK"]);
                            // The note uses "</br>" line breaks, and TrainingDate.ToString("dddd")
                            // adds the weekday name in the current culture, for example
                            // "(Thursday)".
                            mNote = "Your Training is Scheduled on  " + GlobalFunctions.FormatDate(TrainingDate, 133) + " (" + TrainingDate.ToString("dddd") + ")   at " + TrainingTime + " </br> For  " + Objective + " </br>";
                            // Builds the HTML with GlobalFunctions.GetEmailTemplate, passing an
                            // empty apply URL and the "Approve_Reject" option.
                            msg = GlobalFunctions.GetEmailTemplate(strSubject, "", mNote.ToString(), LoginUrl, "", "", mApplyURL, "Approve_Reject");
                            // Training mails are sent one per returned row, with no grouping by
                            // employee.
                            GlobalFunctions.SendEMailAsyncro(AdminfromEmail, MailTo, strBuild.ToString(), msg, true);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns an empty string when ds is null, has no tables, or has no rows in its first
        /// table, and also when any exception occurs. Otherwise it returns a titled outer table
        /// holding a note box and a data table. Every cell except the birthday Day cell checks that
        /// its column exists, so a missing column gives a blank cell rather than an error.
        /// </summary>
        private string FormatToEmailMsg(DataSet ds, string mTitle, string mNote, bool isBirthDayMail = false, bool addForMember = false)
        {
            try
            {
                string MsgToEmail = string.Empty;
                StringBuilder sbMsg = null;

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sbMsg = new StringBuilder();

                            // The outer table has one title row, then a single cell that holds
                            // both the note box and the inner data table.
                            sbMsg.Append("<table style='font-family: Verdana; border: #B7B7B7 thin solid' cellpadding='8px' cellspacing='0' width='100%'>");
                            sbMsg.Append("<tr style='height: 24px; background-color: #efefef'>");
                            sbMsg.Append("<td style='font-size: 1.2em; width: 75%; color: #4E61C4; border-bottom: #B7B7B7 thin solid'>");
                            sbMsg.Append(mTitle);
                            sbMsg.Append("</td>");
                            sbMsg.Append("</tr>");
                            sbMsg.Append("<tr>");
                            sbMsg.Append("<td>");

                            sbMsg.Append("<div style='padding: 10px; margin: 5px; font-size: 12px; font-style: italic;border-radius:4px;border: 1px solid #CCC;'>");
                            // mNote is inserted as raw HTML with no escaping, so markup inside it
                            // is rendered.
                            sbMsg.Append(mNote);
                            sbMsg.Append("</div>");

                            sbMsg.Append("<div style='padding: 10px; margin: 5px;  font-size: 12px;border-radius:4px;border: 1px solid #CCC;'>");
                            sbMsg.Append("<table style='width: 100%; font-size:12px' cellpadding='6px' cellspacing='0'>");
                            sbMsg.Append("<tr style='background-color: #efefef; color: #433DD6;'>");
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Emp Code");
                            sbMsg.Append("</th>");
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Emp Name");
                            sbMsg.Append("</th>");
                            // The For Member header and the matching cell below are driven by the
                            // same flag, which keeps headers and cells aligned; change both
                            // together.
                            if (addForMember)
                            {
                                sbMsg.Append("<th style='text-align: left;'>");
                                sbMsg.Append("For Member");
                                sbMsg.Append("</th>");
                            }
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Branch");
                            sbMsg.Append("</th>");
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Department");
                            sbMsg.Append("</th>");
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Designation");
                            sbMsg.Append("</th>");
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("On Date");
                            sbMsg.Append("</th>");
                            // Birthday mode adds a Day column at the end; its cell is added under
                            // the same flag further down.
                            if (isBirthDayMail)
                            {
                                sbMsg.Append("<th style='text-align: left;'>");
                                sbMsg.Append("Day");
                                sbMsg.Append("</th>");
                            }
                            sbMsg.Append("</tr>");

                            for (int intCols = 0; intCols < ds.Tables[0].Rows.Count; intCols++)
                            {
                                // Rows with an even index (0, 2, …) get the grey background, so
                                // the first data row is shaded and the rows alternate from there.
                                if (intCols % 2 != 0)
                                {
                                    sbMsg.Append("<tr>");
                                }
                                else
                                {
                                    sbMsg.Append("<tr style='background-color: #efefef;'>");
                                }
                                sbMsg.Append("<td>");
                                // Each cell is filled only if its column exists and is left blank
                                // otherwise, so a table without emp_t_code still renders.
                                if (ds.Tables[0].Columns.Contains("emp_t_code"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["emp_t_code"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("emp_name"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["emp_name"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                if (addForMember)
                                {
                                    sbMsg.Append("<td>");
                                    if (ds.Tables[0].Columns.Contains("MemName"))
                                        sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["MemName"]));
                                    else
                                        sbMsg.Append("");
                                    sbMsg.Append("</td>");
                                }
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("br_code"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["br_code"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("dept"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["dept"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("DesigName"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["DesigName"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("<td>");
                                // A blank DispDate leaves the On Date cell empty instead of being
                                // parsed.
                                if (ds.Tables[0].Columns.Contains("DispDate"))
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[intCols]["DispDate"]).Trim() != "")
                                    {
                                        // In birthday mode only day and month are shown, for
                                        // example "05-Mar", and Convert.ToDateTime parses the text
                                        // using the current culture. Other mails format the date
                                        // with GlobalFunctions.FormatDate code 6.
                                        if (isBirthDayMail)
                                            sbMsg.Append(Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[intCols]["DispDate"])).ToString("dd-MMM"));
                                        else
                                            sbMsg.Append(GlobalFunctions.FormatDate(Convert.ToString(ds.Tables[0].Rows[intCols]["DispDate"]), 6));
                                    }
                                    else
                                        sbMsg.Append("");
                                }
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");

                                if (isBirthDayMail)
                                {
                                    sbMsg.Append("<td>");
                                    // mType is read without a column check, so birthday mode needs
                                    // that column; if it is missing, the catch below returns an
                                    // empty string.
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["mType"]));
                                    sbMsg.Append("</td>");
                                }

                                sbMsg.Append("</tr>");
                            }

                            // Closes the inner table, the note container, and the outer cell, row
                            // and table, in the reverse order they were opened.
                            sbMsg.Append("</table>");
                            sbMsg.Append("</div>");
                            sbMsg.Append("</td>");
                            sbMsg.Append("</tr>");
                            sbMsg.Append("</table>");

                            MsgToEmail = sbMsg.ToString();
                        }
                    }
                }

                return MsgToEmail;
            }
            catch (System.Exception ex)
            {
                // Any failure gives an empty body rather than a partly built table.
                return string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the same outer layout as FormatToEmailMsg, listing asset rows from the first
        /// table. When IsHR is true, the note line and three employee columns are added. Returns an
        /// empty string when there is no data or when any exception occurs.
        /// </summary>
        private string AssetsDueFormatToEmailMsg(DataSet ds, string mTitle, string mNote, bool IsHR=false)
        {

            try
            {
                string MsgToEmail = string.Empty;
                StringBuilder sbMsg = null;

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            sbMsg = new StringBuilder();

                            sbMsg.Append("<table style='font-family: Verdana; border: #B7B7B7 thin solid' cellpadding='8px' cellspacing='0' width='100%'>");
                            sbMsg.Append("<tr style='height: 24px; background-color: #efefef'>");
                            sbMsg.Append("<td style='font-size: 1.2em; width: 75%; color: #4E61C4; border-bottom: #B7B7B7 thin solid'>");
                            sbMsg.Append(mTitle);
                            sbMsg.Append("</td>");
                            sbMsg.Append("</tr>");
                            sbMsg.Append("<tr>");
                            sbMsg.Append("<td>");

                            sbMsg.Append("<div style='padding: 10px; margin: 5px; font-size: 12px; font-style: italic;border-radius:4px;border: 1px solid #CCC;'>");
                            
                           // The note uses dueDt from the first row only, for example "Assets due
                           // on <date>". When IsHR is false or that value is blank, the note box
                           // stays empty and mNote is not used.
                           if (IsHR && Convert.ToString(ds.Tables[0].Rows[0]["dueDt"]).Trim()!="")
                            {
                                sbMsg.Append(mNote + " on " + GlobalFunctions.FormatDate(Convert.ToString(ds.Tables[0].Rows[0]["dueDt"]), 6));
                            }
                            sbMsg.Append("</div>");

                            sbMsg.Append("<div style='padding: 10px; margin: 5px;  font-size: 12px;border-radius:4px;border: 1px solid #CCC;'>");
                            sbMsg.Append("<table style='width: 100%; font-size:12px' cellpadding='6px' cellspacing='0'>");
                            sbMsg.Append("<tr style='background-color: #efefef; color: #433DD6;'>");
                            // These three HR header cells match the three HR data cells added for
                            // each row below; both depend on IsHR and must change together.
                            if (IsHR)
                            {
                                sbMsg.Append("<th style='text-align: left;'>");
                                sbMsg.Append("Employee Code");
                                sbMsg.Append("</th>");
                                sbMsg.Append("<th style='text-align: left;'>");
                                sbMsg.Append("Employee Name");
                                sbMsg.Append("</th>");
                                sbMsg.Append("<th style='text-align: left;'>");
                                sbMsg.Append("Department");
                                sbMsg.Append("</th>");
                            }
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Assets Name");
                            sbMsg.Append("</th>");
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Assets SrNo");
                            sbMsg.Append("</th>");
                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Assets Code");
                            sbMsg.Append("</th>");

                            sbMsg.Append("<th style='text-align: left;'>");
                            sbMsg.Append("Assets Description");
                            sbMsg.Append("</th>");
                            sbMsg.Append("</tr>");

                            for (int intCols = 0; intCols < ds.Tables[0].Rows.Count; intCols++)
                            {
                                // Same striping as FormatToEmailMsg: rows with an even index are
                                // shaded grey.
                                if (intCols % 2 != 0)
                                {
                                    sbMsg.Append("<tr>");
                                }
                                else
                                {
                                    sbMsg.Append("<tr style='background-color: #efefef;'>");
                                }
                                if (IsHR)
                                {
                                    sbMsg.Append("<td>");
                                    if (ds.Tables[0].Columns.Contains("emp_t_code"))
                                        sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["emp_t_code"]));
                                    else
                                        sbMsg.Append("");
                                    sbMsg.Append("</td>");
                                    sbMsg.Append("<td>");
                                    if (ds.Tables[0].Columns.Contains("emp_name"))
                                        sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["emp_name"]));
                                    else
                                        sbMsg.Append("");
                                    sbMsg.Append("</td>");
                                    sbMsg.Append("<td>");
                                    if (ds.Tables[0].Columns.Contains("dept"))
                                        sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["dept"]));
                                    else
                                        sbMsg.Append("");
                                    sbMsg.Append("</td>");
                                }
                                // Asset columns are always shown, and each one is left blank when
                                // its column is missing from the table.
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("ArticleName"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["ArticleName"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("AssetSrNo"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["AssetSrNo"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("AssetCode"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["AssetCode"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("AssetDesc"))
                                    sbMsg.Append(Convert.ToString(ds.Tables[0].Rows[intCols]["AssetDesc"]));
                                else
                                    sbMsg.Append("");
                                sbMsg.Append("</td>");
                                sbMsg.Append("</tr>");
                            }

                            sbMsg.Append("</table>");
                            sbMsg.Append("</div>");
                            sbMsg.Append("</td>");
                            sbMsg.Append("</tr>");
                            sbMsg.Append("</table>");

                            MsgToEmail = sbMsg.ToString();
                        }
                    }
                }

                return MsgToEmail;
            }
            catch (System.Exception ex)
            {
                return string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns a one-message HTML card with a title row, the note, an "HRD" signature and a
        /// no-reply footer. If either argument is blank after trimming, it returns an empty string;
        /// a null argument throws inside the try and also gives an empty string.
        /// </summary>
        private string FormatToEmailSingle(string mTitle, string mNote)
        {
            try
            {
                if (mTitle.Trim() != string.Empty && mNote.Trim() != string.Empty)
                {
                    StringBuilder sbMsg = new StringBuilder();
                    sbMsg.Append("<table style='font-family: Verdana; border: #B7B7B7 thin solid'");
                    sbMsg.Append(" cellpadding='8px' cellspacing='0' width='100%'>");
                    sbMsg.Append("<tbody>");
                    sbMsg.Append("<tr style='height: 24px; background-color: #efefef'>");
                    sbMsg.Append("<td style='font-size: 1.2em; color: #336699; border-bottom: #B7B7B7 thin solid'>");
                    sbMsg.Append(mTitle);
                    sbMsg.Append("</td>");
                    sbMsg.Append("</tr>");
                    sbMsg.Append("<tr>");
                    sbMsg.Append("<td style='font-size: 0.8em; color: #6c6c6c'>");
                    sbMsg.Append("<br/>");
                    sbMsg.Append("<p>");
                    // mNote is inserted as raw HTML, so the bold policy name built by
                    // SendBulkEmails renders as bold.
                    sbMsg.Append(mNote);
                    sbMsg.Append("</p>");
                    sbMsg.Append("<p>");
                    sbMsg.Append("HRD");
                    sbMsg.Append("</p>");
                    sbMsg.Append("</td>");
                    sbMsg.Append("</tr>");
                    sbMsg.Append("<tr>");
                    sbMsg.Append("<td style='font-size: 0.7em; width: 100%; color: #6c6c6c; height: 18px; background-color: #f4f4f4; border-top: #B7B7B7 thin solid'>");
                    sbMsg.Append("* This is a system generated Email. Please do not reply.");
                    sbMsg.Append("</td>");
                    sbMsg.Append("</tr>");
                    sbMsg.Append("</tbody>");
                    sbMsg.Append("</table>");

                    return sbMsg.ToString();
                }
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                return string.Empty;
            }
            finally
            {
            }
        }

        

        /// <summary>
        /// Sends one HTML mail asynchronously. When the sender is blank, the recipient's own
        /// address is used as the sender. Failures during sending are caught and dropped.
        /// </summary>
        private void USendEmail(string pFromAddress, string pToAddress, string pEmailSubject, string pEmailMsg)
        {
            if (pFromAddress.Trim() == string.Empty)
            {
                pFromAddress = pToAddress;
            }

            try
            {
                GlobalFunctions.SendEMailAsyncro(pFromAddress, pToAddress, pEmailSubject, pEmailMsg, true);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends one HTML mail for each row of the first table: the note, plus the row's formatted
        /// DispDate when it is not blank. The sender is AdminfromEmail when that is set; otherwise
        /// it is each row's own Email. Each row has its own try block, so a row that throws (for
        /// example, one missing a DispDate or Email column) is skipped and the loop goes on.
        /// </summary>
        private void SendBulkEmails(DataSet dsEmpList, string pEmailSubject, string pEmailMsg)
        {
            try
            {
                bool isReplyEmail = false;
                string mfrmEmailId = string.Empty;
                string mEmailMsg = string.Empty;

                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {


                        // The sender choice is made once per call: a blank AdminfromEmail switches
                        // every row to use its own address as the sender.
                        if (AdminfromEmail.Trim() == string.Empty)
                        {
                            isReplyEmail = true;
                        }
                        else
                        {
                            mfrmEmailId = AdminfromEmail;
                        }

                        string temp = "";
                        // The policy marker is saved in temp before the loop because pEmailMsg is
                        // overwritten on the first row. Without temp, the second row would no
                        // longer see the marker and would reuse the first row's policy name.
                        if (pEmailMsg == "callforpolicyname")
                        {
                            temp = pEmailMsg;
                        }

                        for (int iCnt = 0; iCnt < dsEmpList.Tables[0].Rows.Count; iCnt++)
                        {
                            mEmailMsg = string.Empty;

                            try
                            {
                                if (isReplyEmail)
                                {
                                    mfrmEmailId = Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["Email"]);
                                }

                                if (temp == "callforpolicyname")
                                {
                                    // Rebuilds the note for each row from that row's PolicyName,
                                    // so different policies produce different messages.
                                    pEmailMsg = "Your policy <b>" + Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["PolicyName"]) + "</b> will be expired on ";
                                }

                                mEmailMsg = pEmailMsg;
                                // Appends the formatted DispDate only when it is not blank; a
                                // blank date leaves the note ending at "...on ".
                                mEmailMsg += (Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["DispDate"]).Trim() != string.Empty) ? GlobalFunctions.FormatDate(Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["DispDate"]), 6) : "";
                                // The subject also becomes the card title; a blank subject or note
                                // makes FormatToEmailSingle return an empty body.
                                mEmailMsg = FormatToEmailSingle(pEmailSubject, mEmailMsg);

                                GlobalFunctions.SendEMailAsyncro(mfrmEmailId,
                                Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["Email"]), pEmailSubject, mEmailMsg, true);
                            }
                            catch (Exception ex)
                            {
                            }
                            finally
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {

            }
        }

        /// <summary>
        /// Works like SendBulkEmails, except that the raw PendingCount value of each row is
        /// appended to the note without formatting. The sender is AdminfromEmail, or each row's own
        /// Email when that is blank, and a failing row is skipped on its own.
        /// </summary>
        private void SendBulkEmailsRequestDesk(DataSet dsEmpList, string pEmailSubject, string pEmailMsg)
        {
            try
            {
                bool isReplyEmail = false;
                string mfrmEmailId = string.Empty;
                string mEmailMsg = string.Empty;

                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {


                        // Decided once before the loop: a blank admin address makes every row mail
                        // come from that row's own Email.
                        if (AdminfromEmail.Trim() == string.Empty)
                        {
                            isReplyEmail = true;
                        }
                        else
                        {
                            mfrmEmailId = AdminfromEmail;
                        }

                        for (int iCnt = 0; iCnt < dsEmpList.Tables[0].Rows.Count; iCnt++)
                        {
                            mEmailMsg = string.Empty;

                            try
                            {
                                if (isReplyEmail)
                                {
                                    mfrmEmailId = Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["Email"]);
                                }

                                mEmailMsg = pEmailMsg;
                                // PendingCount is appended as plain text; a DBNull value adds
                                // nothing, so the note ends at "are : ".
                                mEmailMsg += Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["PendingCount"]);
                                mEmailMsg = FormatToEmailSingle(pEmailSubject, mEmailMsg);

                                GlobalFunctions.SendEMailAsyncro(mfrmEmailId,
                                Convert.ToString(dsEmpList.Tables[0].Rows[iCnt]["Email"]), pEmailSubject, mEmailMsg, true);
                            }
                            catch (Exception ex)
                            {
                            }
                            finally
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {

            }
        }
    }
}
