/*
 * Builds HTML email bodies and runs notification jobs for a Windows Forms utility. Pending alerts
 * are grouped per recipient, rendered as an HTML table and emailed, and a per-employee flag is
 * updated once a send reports success. Birthday and anniversary greetings go out by SMS and, when
 * the client settings allow it, by WhatsApp. A visa/passport expiry body separates the employee's
 * own record ("self") from family members. Errors are appended to a daily text file under
 * ErrorInfo\UtilityLog in the parent of the startup folder, and the form shows a progress bar, a
 * retry button and a read-only key box.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Web;
using System.Windows.Forms;
using System.Web.UI;
using System.Reflection;

namespace TelneVia
{
    public partial class Form1 : Form
    {
        #region Email Functionality
        /// <summary>
        /// Returns the full HTML body, or an empty string when the title is blank, the first table
        /// has no rows, or anything throws. A null mTitle throws on Trim and a dataset with no
        /// tables throws on Tables[0]; the catch below turns both into an empty body.
        /// </summary>
        private string FormatToEmailEmploye_Visa_Passport(string mTitle, System.Data.DataSet dsEmpList, string CallFor)
        {
            try
            {
                if (mTitle.Trim() != string.Empty && (dsEmpList != null && dsEmpList.Tables[0].Rows.Count > 0))
                {
                    // MemName is lowercased before comparing, so "Self" and "SELF" also count as
                    // the employee. A table can set both flags, and then the body holds both the
                    // personal paragraph and the family list.
                    bool IsSelfCase = (from x in dsEmpList.Tables[0].AsEnumerable() where Convert.ToString(x["MemName"]).ToLower() == "self" select x).Any();
                    bool IsFamilyMemberCase = (from x in dsEmpList.Tables[0].AsEnumerable() where Convert.ToString(x["MemName"]).ToLower() != "self" select x).Any();
                    StringBuilder mStr = new StringBuilder();
                    mStr.Append("<table style='font-family: Verdana; border: #B7B7B7 thin solid'");
                    mStr.Append(" cellpadding='8px' cellspacing='0' width='100%'>");
                    mStr.Append("<tbody>");
                    mStr.Append("<tr style='height: 24px; background-color: #efefef'>");
                    mStr.Append("<td style='font-size: 1.2em; color: #336699; border-bottom: #B7B7B7 thin solid'>");
                    mStr.Append(mTitle);
                    mStr.Append("</td>");
                    mStr.Append("</tr>");
                    mStr.Append("<tr>");
                    mStr.Append("<td style='font-size: 0.8em; color: #6c6c6c'>");
                    mStr.Append("<br/>");

                    mStr.Append("<p>");

                    if (IsSelfCase)
                    {
                        // Only the first self row's DispDate is used. A DBNull date converts to
                        // "", which makes Convert.ToDateTime throw, so the whole method returns an
                        // empty body.
                        string exDt = Convert.ToString((from x in dsEmpList.Tables[0].AsEnumerable() where Convert.ToString(x["MemName"]).ToLower() == "self" select x["DispDate"]).FirstOrDefault());
                        mStr.Append(" Your ");
                        mStr.Append(CallFor);
                        mStr.Append(" will expire on ");
                        mStr.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(exDt), 6));
                        mStr.Append(".");
                    }
                    mStr.Append("</p>");

                    if (IsFamilyMemberCase)
                    {
                        // The heading shows only the first non-self row's date. Dates on later
                        // family rows are neither compared nor printed.
                        string exDt = Convert.ToString((from x in dsEmpList.Tables[0].AsEnumerable() where Convert.ToString(x["MemName"]).ToLower() != "self" select x["DispDate"]).FirstOrDefault());


                        // The counter advances only for non-self rows. Rows self, A, B therefore
                        // print "1. A" and "2. B".
                        int mSrNo = 0;
                        mStr.Append("<p> List of Family Members whose ");
                        mStr.Append(CallFor);
                        mStr.Append(" will expire on ");
                        mStr.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(exDt), 6));
                        mStr.Append(" as follow </p>");


                        mStr.Append("<table style='border: 1px solid #B7B7B7;border-collapse: collapse; width: 450px;'> ");
                        mStr.Append("<tbody>");

                        // This repeats the non-self test used for IsFamilyMemberCase, so the list
                        // holds exactly the rows that set that flag.
                        for (int emp = 0; emp < dsEmpList.Tables[0].Rows.Count; emp++)
                        {
                            if (Convert.ToString(dsEmpList.Tables[0].Rows[emp]["MemName"]).ToLower() != "self")
                            {
                                mSrNo += 1;

                                mStr.Append("<tr>");
                                mStr.Append("<td style='border:solid 1px #B7B7B7; width:10%; padding: 5px;font-size: 0.8em;color: #6c6c6c;'>");
                                mStr.Append(Convert.ToString(mSrNo));
                                mStr.Append(". </td>");

                                mStr.Append("<td style='border:solid 1px #B7B7B7;padding: 5px;font-size: 0.8em;color: #6c6c6c;'>");
                                mStr.Append(Convert.ToString(dsEmpList.Tables[0].Rows[emp]["MemName"]));
                                mStr.Append("</td>");
                                mStr.Append("</tr>");
                            }
                        }

                        mStr.Append("</tbody>");
                        mStr.Append("</table>");
                        mStr.Append("</p>");
                    }


                    mStr.Append("<p>");
                    mStr.Append("HRD");
                    mStr.Append("</p>");

                    mStr.Append("</td>");
                    mStr.Append("</tr>");
                    mStr.Append("<tr>");
                    mStr.Append("<td style='font-size: 0.7em; width: 100%; color: #6c6c6c; height: 18px; background-color: #f4f4f4; border-top: #B7B7B7 thin solid'>");
                    mStr.Append("* This is a system generated Email. Please do not reply.");
                    mStr.Append("</td>");
                    mStr.Append("</tr>");
                    mStr.Append("</tbody>");
                    mStr.Append("</table>");

                    return mStr.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        #endregion


        #region Log and Error Details
        /// <summary>
        /// Each call appends one entry: a dashed separator, the current time formatted twice by
        /// SpineCommon, then the message. Entries go to a file named ddMMyyyy.txt, so a new file
        /// starts each calendar day.
        /// </summary>
        private void WriteLog(string slog)
        {
            // Any failure while building the path or writing is caught below, so logging does not
            // throw back into callers such as the catch in ValidateApplicationOnAction.
            try
            {


                string _filePath = "";
                string _dirPath = "";

                string _baseDirectoryPath = "";

                // GetParent moves one level up from the executable's folder. With a startup folder
                // X\Bin, logs land in X\ErrorInfo\UtilityLog.
                _baseDirectoryPath = System.IO.Directory.GetParent(System.Windows.Forms.Application.StartupPath).FullName;
                string _folderName = "UtilityLog";
                _dirPath = _baseDirectoryPath + @"\ErrorInfo";
                _filePath = _dirPath + @"\" + _folderName;


                string _fileName = "";
                _fileName = DateTime.Now.ToString("ddMMyyyy") + ".txt";
                string _fullPath = _filePath + @"\" + _fileName;


                // Both folders are created before the StreamWriter opens the file, because opening
                // a file in a missing directory throws.
                if (!(System.IO.Directory.Exists(_dirPath)))
                {
                    System.IO.Directory.CreateDirectory(_dirPath);
                }

                if (!(System.IO.Directory.Exists(_filePath)))
                {
                    System.IO.Directory.CreateDirectory(_filePath);
                }

                StringBuilder StrLog = new StringBuilder();
                StrLog.Append(" --------------------------------------------------------- ");
                StrLog.Append(Environment.NewLine);
                StrLog.Append(SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6));
                StrLog.Append(" ");
                StrLog.Append(SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 106));
                StrLog.Append(Environment.NewLine);
                StrLog.Append(slog);
                StrLog.Append(Environment.NewLine);

                // Passing true opens in append mode, so entries from the same day pile up in one
                // file, and the file is created if it is absent.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(_fullPath, true))
                {
                    sw.WriteLine(StrLog.ToString());
                }
            }
            catch (Exception ex)
            {
                string mMsg = ex.Message;
            }

        }
        #endregion
        #region Dispose
        /// <summary>
        /// Managed components are released only when disposing is true, meaning an explicit Dispose
        /// call rather than finalization. The base call runs either way to release the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Generatircmethod
        /// <summary>
        /// Creates and places five controls and wires the button click, form load and form closed
        /// handlers. SuspendLayout and ResumeLayout bracket the property settings so layout runs
        /// once at the end instead of after each change.
        /// </summary>
        private void InitializeComponent()
        {
            button1 = new System.Windows.Forms.Button();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtKey = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.Location = new System.Drawing.Point(9, 58);
            button1.Margin = new System.Windows.Forms.Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(524, 54);
            button1.TabIndex = 0;
            button1.Text = "If Process Does not Start Click This Button ";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(11, 27);
            progressBar1.Margin = new System.Windows.Forms.Padding(4);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(520, 23);
            progressBar1.TabIndex = 1;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(8, 148);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(528, 47);
            label1.TabIndex = 2;
            label1.Text = "#######";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(15, 5);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 17);
            label2.TabIndex = 3;
            label2.Text = "#######";
            // 
            // txtKey
            // 
            txtKey.BackColor = System.Drawing.SystemColors.Control;
            txtKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtKey.ForeColor = System.Drawing.Color.DarkMagenta;
            txtKey.Location = new System.Drawing.Point(13, 118);
            txtKey.Margin = new System.Windows.Forms.Padding(4);
            txtKey.Name = "txtKey";
            txtKey.ReadOnly = true;
            txtKey.Size = new System.Drawing.Size(519, 15);
            txtKey.TabIndex = 5;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(542, 229);
            Controls.Add(txtKey);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(progressBar1);
            Controls.Add(button1);
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TelneVia";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            Load += new System.EventHandler(this.Form1_Load);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns true when approvers are set up for the transaction. It returns false, after
        /// logging why, when the maximum stage is 0, when the approver check fails, or when any
        /// call throws.
        /// </summary>
        private bool ValidateApplicationOnAction(int TransNo, int ModuleId, int EmployeeCode, string ModuleName, string EmpName_TCode, string ModuleMsg)
        {
            try
            {
                bool mFlag = true;
                System.Text.StringBuilder sMessage = new System.Text.StringBuilder();
                int intMaxStage = 0;
                intMaxStage =objWork.GetMaxStage(ModuleId, TransNo);                            
                // The || short-circuits, so ValidateApplicationApproverCheck is not called when
                // GetMaxStage returns 0.
                if (intMaxStage == 0 || !objWork.ValidateApplicationApproverCheck(EmployeeCode, ModuleId, intMaxStage))
                {

                    // Only an exactly empty string triggers the lookup through objEmpInfo. A null
                    // name skips it and appends as nothing in the message.
                    if (EmpName_TCode == string.Empty)
                    {
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(EmployeeCode));
                        EmpName_TCode = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;
                    }
                    sMessage.Clear();
                    // With ModuleName "Leave" and ModuleMsg "X", the first line reads "For Leave
                    // request [X]", followed by a line naming the employee.
                    sMessage.Append("For " + ModuleName + " request [").Append(ModuleMsg).Append("]");
                    sMessage.Append(Environment.NewLine);
                    sMessage.Append("Can not take action for Employee [");
                    sMessage.Append(EmpName_TCode);
                    sMessage.Append("] as Approver are not properly defined, Contact your administrator.");
                    WriteLog(sMessage.ToString());
                    mFlag = false;

                }
                return mFlag;
            }
            catch (Exception Ex)
            {
                // The ?? keeps the concatenation from breaking if Message is null. The module name
                // and transaction number identify which validation failed.
                WriteLog("Unable to validate Approver(s) for Module : " + ModuleName + " (" + TransNo + "), Error : " + Convert.ToString(Ex.Message ?? ""));
                return false;
            }
        }

        /// <summary>
        /// Sends one greeting per row returned by GetBirthDayAndWorkAnniversary. The row's Type
        /// picks the wording, and the message goes to the row's mobile number by SMS and,
        /// optionally, by WhatsApp.
        /// </summary>
        private void SendBirthdayAnniversaryWishes(string mProvider)
        {
            BridaFen.HomePageComp objHome = new BridaFen.HomePageComp(mProvider);
            DataTable dt = objHome.GetBirthDayAndWorkAnniversary();
            StringBuilder mstr = new StringBuilder();
            string wishMsg_en = string.Empty;
            string wishMsg_ar = string.Empty;
            string mobiles = "";
            Page objPage = new Page();
            SoftwareLock.SoftwareLock Slock = new SoftwareLock.SoftwareLock();
            string serverkey = string.Empty;
            serverkey = Slock.SerialKey;
            SpineEssData.SpineEssData objCRD = new SpineEssData.SpineEssData();
            objCRD.ValidateHRUtility(serverkey);
            string fromAddres = string.Empty;
            string toAddress = string.Empty;

            string compname = "";
            HRUserSetup.PayslipUserSetUp objPaySetup = new HRUserSetup.PayslipUserSetUp(mProvider);
            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
            // WebUserSetup runs before the loop, and the loop later reads the SMS URL, sender,
            // user id and password from objPaySetup.
            objPaySetup.WebUserSetup();

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        compname = Convert.ToString(dt.Rows[i]["com_name"]);
                        // Type is compared case-sensitively. "B" means birthday, "A" means
                        // marriage anniversary, and any other value, including empty or "b", gets
                        // the work-anniversary text.
                        if (Convert.ToString(dt.Rows[i]["Type"]) == "B")
                        {
                            wishMsg_en = " Dear " + dt.Rows[i]["emp_name"] + ", Wish You A Very Happy Birthday. From " + compname + "";
                            wishMsg_ar = " Dear " + dt.Rows[i]["emp_name"] + ", Wish You A Very Happy Birthday. From " + compname + "";
                        }
                        else if (Convert.ToString(dt.Rows[i]["Type"]) == "A")
                        {
                            wishMsg_en = " Dear " + dt.Rows[i]["emp_name"] + ", Wish You A Very Happy Marriage Anniversary. From " + compname + "";
                            wishMsg_ar = " Dear " + dt.Rows[i]["emp_name"] + ", Wish You A Very Happy Marriage Anniversary. From " + compname + "";
                        }
                        else
                        {
                            wishMsg_en = " Dear " + dt.Rows[i]["emp_name"] + ", Wish You A Very Happy Work Anniversary. From " + compname + "";
                            wishMsg_ar = " Dear " + dt.Rows[i]["emp_name"] + ", Wish You A Very Happy Work Anniversary. From " + compname + "";
                        }
                        // A DBNull or empty mob_tel converts to "", so rows without a number get
                        // no message of either kind.
                        if (Convert.ToString(dt.Rows[i]["mob_tel"]) != "")
                        {

                            // SendSMS sits outside the try. An exception from it leaves the method
                            // and skips the remaining rows, while WhatsApp errors below are caught
                            // per row and the loop continues.
                            SpineCommon.GlobalFunctions.SendSMS(objPaySetup.SMSUrl, objPaySetup.SMSSender, objPaySetup.SMSUserId, objPaySetup.SMSPassword, Convert.ToString(dt.Rows[i]["mob_tel"]), wishMsg_en);
                            try
                            {
                                // WhatsApp is used only when objCRD reports both isSaasClient and
                                // EnableWhatsAPP as true.
                                if (objCRD.isSaasClient == true)
                                {
                                    if (objCRD.EnableWhatsAPP == true)
                                    {
                                        mobiles = Convert.ToString(dt.Rows[i]["mob_tel"]);
                                        objCRD.SendWhatsAPP(wishMsg_ar, mobiles, "SKKSPINE");
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Emails each employee a table of their pending alerts, one message per distinct employee,
        /// and marks that employee's alerts once the send reports success.
        /// </summary>
        private void ProcessR14Utility(string mProvider)
        {

            BridaFen.HomePageComp objHome = new BridaFen.HomePageComp(mProvider);
            DataSet dsPendingApp = objHome.GetAlertsListForEmail();
            DataTable dtEmpList = new DataTable();
            DataTable dtSubListEmp = new DataTable();
            string subject = "Notification Alert";


            HRUserSetup.PayslipUserSetUp objPaySetup = new HRUserSetup.PayslipUserSetUp(mProvider);
            objPaySetup.GetOtherWebUserSetup();
            // AdminfromEmail is assigned here, after GetOtherWebUserSetup, and is then used as the
            // sender for every email in the loop.
            AdminfromEmail = objPaySetup.AdminEmailAdd;



            DataView view = new DataView(dsPendingApp.Tables[0]);
            // Passing true to ToTable keeps distinct Emp_Code/Emp_Name/Email combinations. An
            // employee listed with two different emails appears twice and receives the same list
            // twice.
            dtEmpList = view.ToTable(true, new string[] { "Emp_Code", "Emp_Name", "Email" });

            for (int gr = 0; gr < dtEmpList.Rows.Count; gr++)
            {

                DataView viewfilter = new DataView(dsPendingApp.Tables[0]);
                // This builds a numeric comparison such as "Emp_Code = 123", which keeps only that
                // employee's alert rows.
                viewfilter.RowFilter = " Emp_Code = " + Convert.ToString(dtEmpList.Rows[gr]["Emp_Code"]);
                viewfilter.Sort = "AddedDate Desc";
                // The distinct projection keeps rows in the view's AddedDate-descending order,
                // newest first. Alerts with identical OnAction and AlertNote collapse into one
                // line.
                dtSubListEmp = viewfilter.ToTable(true, new string[] { "OnAction", "AlertNote" });


                // An empty result means no rows or a formatting error, and no email is sent for
                // that employee.
                string isEmail = NotificationEmailFormate(dtSubListEmp, "Notification Alert");

                if (isEmail != string.Empty)
                {

                    bool isEmailSend = SpineCommon.GlobalFunctions.SendEMailAsyncro(
                           AdminfromEmail,
                           Convert.ToString(dtEmpList.Rows[gr]["Email"]),
                           subject,
                           isEmail, true);

                    // UpdateEmailFlagApproverWise runs only when SendEMailAsyncro returns true, so
                    // a failed send leaves the employee's flag unchanged.
                    if (isEmailSend)
                    {
                        objHome.UpdateEmailFlagApproverWise(Convert.ToInt32(dtEmpList.Rows[gr]["Emp_Code"]));
                    }
                }
            }
        }

        /// <summary>
        /// Returns an HTML panel with a title bar and a two-column On Action / Alert Note table. It
        /// returns an empty string for a null or empty table, or if building the panel throws.
        /// </summary>
        private string NotificationEmailFormate(DataTable dt, string mTitle)
        {
            try
            {
                string Str = string.Empty;
                StringBuilder mStr = null;
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {

                        mStr = new StringBuilder();

                        mStr.Append("<table style='font-family: Verdana; border: #B7B7B7 thin solid' cellpadding='8px' cellspacing='0' width='100%'>");
                        mStr.Append("<tr style='height: 24px; background-color: #efefef'>");
                        mStr.Append("<td style='font-size: 1.2em; width: 75%; color: #4E61C4; border-bottom: #B7B7B7 thin solid'>");
                        mStr.Append(mTitle);
                        mStr.Append("</td>");
                        mStr.Append("</tr>");
                        mStr.Append("<tr>");
                        mStr.Append("<td>");
                        mStr.Append("<div style='padding: 10px; margin: 5px;  font-size: 12px;border-radius:4px;border: 1px solid #CCC;'>");
                        mStr.Append("<table style='width: 100%; font-size:12px' cellpadding='6px' cellspacing='0'>");

                        mStr.Append("<tr style='background-color: #efefef; color: #433DD6;'>");

                        mStr.Append("<th style='text-align: left;'>");
                        mStr.Append("On Action");
                        mStr.Append("</th>");

                        mStr.Append("<th style='text-align: left;'>");
                        mStr.Append("Alert Note");
                        mStr.Append("</th>");
                        mStr.Append("</tr>");
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rows alternate shading starting with the first: index 0 gets the
                            // grey background, index 1 is plain, index 2 is grey, and so on.
                            if (i % 2 != 0)
                            {
                                mStr.Append("<tr>");
                            }
                            else
                            {
                                mStr.Append("<tr style='background-color: #efefef;'>");
                            }




                            mStr.Append("<td>");
                            // A missing column yields an empty cell instead of an exception, so
                            // tables lacking OnAction or AlertNote still render.
                            if (dt.Columns.Contains("OnAction"))
                            {
                                mStr.Append(Convert.ToString(dt.Rows[i]["OnAction"]));
                            }
                            else
                            {
                                mStr.Append("");
                            }
                            mStr.Append("</td>");

                            mStr.Append("<td>");
                            if (dt.Columns.Contains("AlertNote"))
                            {
                                mStr.Append(Convert.ToString(dt.Rows[i]["AlertNote"]));

                            }
                            else
                            {
                                mStr.Append("");
                            }
                            mStr.Append("</td>");
                            mStr.Append("</tr>");
                        }

                        mStr.Append("</table>");
                        mStr.Append("</div>");
                        mStr.Append("</td>");
                        mStr.Append("</tr>");
                        mStr.Append("</table>");
                        Str = mStr.ToString();
                    }
                }
                return Str;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds nine boolean display flags, each false until set. The class has no logic of its own.
    /// </summary>
    public class ccFilter
    {
        public bool IsDisplaySN { get; set; }
        public bool IsDisplayGrade { get; set; }
        public bool IsDisplayBranch { get; set; }
        public bool IsDisplayDepartment { get; set; }
        public bool IsDisplayDesignation { get; set; }
        public bool IsDisplayDivision { get; set; }
        public bool IsDisplayUnit { get; set; }
        public bool IsDisplayCategory { get; set; }
        public bool IsDisplayGroup { get; set; }
    }

}
