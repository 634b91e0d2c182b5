/*
 * Stores and reports employees' flexible reimbursement requests. A header row in FlexiBasketMast
 * holds the request, and FlexiBasketTrans holds one row per chosen column. Callers set the public
 * properties and transDt, then call saveFlexiBasketMast. It writes the header, writes the trans
 * rows through saveFlexiBasketTrans, and may log a step through WorkFlowRules. When that step
 * completes with approval, it copies monthly amounts into emppay, all in one objDB transaction,
 * and then sends notifications. The fill methods load rows back into the same properties, and the
 * list methods return DataTables or configure SqlDataSource controls. Most methods reuse the mCmd1
 * command and sb builder fields, so calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using Microsoft.VisualBasic;

using SpineDBCommon;
using SpineWorkFlow;

namespace RenlaFen
{
    /// <summary>
    /// The properties are both the input of saveFlexiBasketMast and the output of fillFlexiBasket
    /// and FillFlexiBasketDetails. A fill followed by a save therefore writes back what was loaded
    /// plus any changes made in between.
    /// </summary>
    public class FlexiBasket
    {
        private OleDbDataAdapter mDa = null;
        /// <summary>
        /// Shared OLE DB command. GetCommand replaces it at the start of most methods, and its text
        /// and parameters are rebuilt for each statement; objDB only receives its CommandText and
        /// Parameters.
        /// </summary>
        private OleDbCommand mCmd1;
        private OleDbConnection mCon;
        /// <summary>
        /// Holds the last DataTable produced by the list methods that assign it, or null after one
        /// of them fails.
        /// </summary>
        private DataTable mDt = null;
        /// <summary>
        /// Created per save or delete. After AddWorkflowLog, the notification code in
        /// saveFlexiBasketMast reads WorkflowCompleted and ApproverEmpID from it.
        /// </summary>
        private WorkFlowRules objWorkflow;
        /// <summary>
        /// Shared builder. Each method assigns a new one or clears it before appending, and the
        /// emppay loop in saveFlexiBasketMast reuses whatever instance the preceding calls left in
        /// place.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// Set only by FillFlexiBasketColSetting when it fails. Every other method swallows its
        /// exception and signals failure through its return value or not at all.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Passed to the database factory, to GetMaxID and to the helper classes. It is also
        /// assigned as the ConnectionString of every SqlDataSource configured here.
        /// </summary>
        private string mProvider = "";
        private string compcode = "";
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// When true, saveFlexiBasketMast skips ValidateEssKey on the session ModuleKey and skips
        /// the WhatsApp sends, so those session-dependent steps are not reached.
        /// </summary>
        public bool IsCallfromUtility = false;

        /// <summary>
        /// Takes the provider string directly, so no session is read.
        /// </summary>
        public FlexiBasket(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Reads Provider and CompanyCode from the session through a new Page instance, so it needs
        /// a live session. The database object is created from the provider read there.
        /// </summary>
        public FlexiBasket()
        {
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            mProvider = Convert.ToString(objPage.Session["Provider"]);
            compcode = Convert.ToString(objPage.Session["CompanyCode"]);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        #region Properties

        public int SrNo
        {
            get;
            set;
        }

        public int Emp_code
        {
            get;
            set;
        }

        public string Emp_t_Code
        {
            get;
            set;
        }

        public string Emp_Name
        {
            get;
            set;
        }

        public DateTime ReqDate
        {
            get;
            set;
        }

        public DateTime ReqTime
        {
            get;
            set;
        }

        public string col_code
        {
            get;
            set;
        }

        public double AllocatedAmt
        {
            get;
            set;
        }

        /// <summary>
        /// A value of 1 makes saveFlexiBasketMast add a workflow log entry and send notifications.
        /// Any other value commits right after the trans rows are written.
        /// </summary>
        public int SubmitToHOD
        {
            get;
            set;
        }

        public string AppStatus
        {
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }

        public int Apr_emp_code
        {
            get;
            set;
        }

        public Nullable<DateTime> AprDate
        {
            get;
            set;
        }

        public Nullable<DateTime> AprTime
        {
            get;
            set;
        }

        /// <summary>
        /// Written as Y on every insert or update by saveFlexiBasketMast and switched to N when the
        /// workflow completes.
        /// </summary>
        public string IsEditable
        {
            get;
            set;
        }

        public string feedback_apr
        {
            get;
            set;
        }

        public int HREmp_Code
        {
            get;
            set;
        }

        /// <summary>
        /// Filled by the fill methods. Together with Emp_code it selects the emppay row that is
        /// updated on approval.
        /// </summary>
        public string gr_code
        {
            get;
            set;
        }

        /// <summary>
        /// Working value overwritten for each row inside saveFlexiBasketTrans, with either a new ID
        /// or the row's existing transNo.
        /// </summary>
        public int transNo
        {
            get;
            set;
        }

        public double YearlyAmt
        {
            get;
            set;
        }

        public double MonthlyAmt
        {
            get;
            set;
        }

        public string Narration
        {
            get;
            set;
        }

        /// <summary>
        /// Rows shaped like the result of getFlexiBasketTransList. saveFlexiBasketTrans reads
        /// col_code, YearAmt, MonthlyVouch, MonthlyAmt, Narration and transNo; the approval step
        /// also reads Increment_col_code, f_slab and Col_code.
        /// </summary>
        public DataTable transDt
        {
            get;
            set;
        }

        /// <summary>
        /// Compared with HR after upper-casing, so hr also matches; a match makes
        /// saveFlexiBasketMast commit after writing only the header row.
        /// </summary>
        public string CallFrom
        {
            get;
            set;
        }

        #endregion Properties

        /// <summary>
        /// Accepts a letter or underscore followed only by letters, digits or underscores. For
        /// example, a01 passes while a01; and an empty string fail. fillFlexiBasket and
        /// SetFlexiBasketAmount check names with it before splicing them into SQL text.
        /// </summary>
        private static bool IsSafeColumnName(string pName)
        {
            return !string.IsNullOrEmpty(pName) && Regex.IsMatch(pName, "^[A-Za-z_][A-Za-z0-9_]*$");
        }

        /// <summary>
        /// Writes the request and its trans rows and advances the workflow inside one transaction.
        /// IsLapsed skips the header and trans writes and only logs the workflow step.
        /// HRFinalAction is passed to AddWorkflowLog and, together with IsLapsed, decides the auto
        /// escalated tag in subjects. It returns false when the trans rows cannot be saved or an
        /// exception is caught.
        /// </summary>
        public bool saveFlexiBasketMast(bool IsLapsed = false, bool HRFinalAction = false)
        {
            #region ////////////Variables
            string mMonth = "";
            string mSalMonth = "";
            int CurrentStage = 0;
            int AppStatCode = 0;
            bool finalupdate = false;
            // Pads the month to two digits, so July gives 07 and November stays 11, then joins it
            // after the year to form a yyyyMM string.
            mMonth = (Convert.ToString(System.DateTime.Today.Month).Length > 1)
                     ? Convert.ToString(System.DateTime.Today.Month)
                     : "0" + Convert.ToString(System.DateTime.Today.Month);
            mSalMonth = Convert.ToString(System.DateTime.Today.Year) + mMonth;
            #endregion

            // Any letter other than the five listed leaves AppStatCode at 0 when it reaches
            // AddWorkflowLog.
            switch (AppStatus)
            {
                case "I":
                    AppStatCode = (int)WorkFlowRules.WorkFlowStatus.Inserted;
                    break;

                case "O":
                    AppStatCode = (int)WorkFlowRules.WorkFlowStatus.Waiting_For_Approval;
                    break;

                case "A":
                    AppStatCode = (int)WorkFlowRules.WorkFlowStatus.Approved;
                    break;

                case "R":
                    AppStatCode = (int)WorkFlowRules.WorkFlowStatus.Rejected;
                    break;

                case "L":
                    AppStatCode = (int)WorkFlowRules.WorkFlowStatus.Lapsed;
                    break;
            }

            try
            {
                if (IsLapsed == true)
                {
                    // when auto-lapse functionality invoked.

                    if (AppStatus == "A")
                    {
                        // An approved lapse still needs transDt for the emppay update below, so it
                        // is rebuilt here. The full column list supplies Increment_col_code and
                        // f_slab, and the stored trans rows supply the amounts.
                        DataTable dt = new DataTable();
                        dt = getFlexiBasketTransList(Emp_code, Convert.ToString(SrNo));

                        DataTable dt2 = new DataTable();
                        dt2 = getFlexiBasketTransDetails(SrNo);

                        if (dt != null && dt2 != null)
                        {
                            for (int i = 0; i < (dt.Rows.Count); i++)
                            {
                                // Matches on col_code. For example, a list row for column X picks
                                // up the stored row whose col_code is X and copies its transNo,
                                // its YearlyAmt into YearAmt, its MonthlyAmt and its Narration.
                                // Columns with no stored row keep the zero placeholders from the
                                // list query.
                                dt2.DefaultView.RowFilter = "col_code ='" + Convert.ToString(dt.Rows[i]["col_code"]) + "'";

                                if (dt2.DefaultView.Count > 0)
                                {
                                    dt.Rows[i]["transNo"] = Conversion.Val(Convert.ToString(dt2.DefaultView[0]["transNo"]));
                                    dt.Rows[i]["YearAmt"] = Conversion.Val(Convert.ToString(dt2.DefaultView[0]["YearlyAmt"]));
                                    dt.Rows[i]["MonthlyAmt"] = Conversion.Val(Convert.ToString(dt2.DefaultView[0]["MonthlyAmt"]));
                                    dt.Rows[i]["Narration"] = Convert.ToString(dt2.DefaultView[0]["Narration"]);
                                }

                                dt2.DefaultView.RowFilter = "";
                            }
                        }

                        // When only the stored details are missing, transDt keeps the zero
                        // placeholders. When the list query fails, transDt becomes null and the
                        // emppay loop below is skipped.
                        transDt = dt;
                    }

                    // No statement is prepared on this path; the command is fetched so the
                    // approval update below has an object to reuse.
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                }
                else
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                    sb = new StringBuilder();
                    sb.Remove(0, sb.Length);

                    // SrNo 0 marks a new request, so an INSERT is built. A non-zero SrNo updates
                    // the existing row instead.
                    if (SrNo == 0)
                    {
                        sb.Append("Insert into FlexiBasketMast(Emp_code, ReqDate, ReqTime, col_code,");
                        sb.Append(" AllocatedAmt, SubmitToHOD, AppStatus, Remark, Apr_emp_code,");
                        sb.Append(" AprDate, AprTime, IsEditable, feedback_apr, HREmp_Code, SrNo) values(");
                        sb.Append(" ?, ?, ?, ?,");
                        sb.Append(" ?, ?, ?, ?, ?,");
                        sb.Append(" ?, ?, ?, ?, ?, ? )");

                        // SrNo is assigned from GetMaxID before it is bound, so the trans rows and
                        // the workflow log written later use the same number.
                        SrNo = WebConnection.DbCommon.GetMaxID("FlexiBasketMast", "SrNo", mProvider);
                    }
                    else
                    {
                        sb.Append("Update FlexiBasketMast Set Emp_code=?, ReqDate=?, ReqTime=?, col_code=?,");
                        sb.Append(" AllocatedAmt=?, SubmitToHOD=?, AppStatus=?, Remark=?, Apr_emp_code=?,");
                        sb.Append(" AprDate=?, AprTime=?, IsEditable=?, feedback_apr=?, HREmp_Code=? where SrNo=?");
                    }

                    // OleDb binds ? placeholders by position, not by name. These Add calls
                    // therefore follow the column order shared by both statements, with SrNo last,
                    // where it is either the final inserted value or the WHERE key.
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ReqDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@ReqTime", WebConnection.SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AllocatedAmt", OleDbType.Double);
                    mCmd1.Parameters.Add("@SubmitToHOD", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Apr_emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@AprDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@AprTime", WebConnection.SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@feedback_apr", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                    // Allows DBNull for the approval date and time, which are cleared on every
                    // save.
                    mCmd1.Parameters["@AprDate"].IsNullable = true;
                    mCmd1.Parameters["@AprTime"].IsNullable = true;

                    mCmd1.Parameters["@SrNo"].Value = SrNo;
                    mCmd1.Parameters["@Emp_code"].Value = Emp_code;
                    mCmd1.Parameters["@ReqDate"].Value = ReqDate;
                    mCmd1.Parameters["@ReqTime"].Value = ReqTime;
                    mCmd1.Parameters["@col_code"].Value = col_code;
                    mCmd1.Parameters["@AllocatedAmt"].Value = AllocatedAmt;
                    mCmd1.Parameters["@SubmitToHOD"].Value = SubmitToHOD;
                    mCmd1.Parameters["@AppStatus"].Value = "I"; // AppStatus is initially set to 'I'(Inserted)
                    mCmd1.Parameters["@Remark"].Value = Remark;
                    // Every save resets the approval fields: approver 0, no approval date or time,
                    // editable Y and empty feedback. The completion update below fills them only
                    // when the workflow finishes.
                    mCmd1.Parameters["@Apr_emp_code"].Value = 0;
                    mCmd1.Parameters["@AprDate"].Value = System.DBNull.Value;
                    mCmd1.Parameters["@AprTime"].Value = System.DBNull.Value;
                    mCmd1.Parameters["@IsEditable"].Value = "Y";
                    mCmd1.Parameters["@feedback_apr"].Value = "";
                    mCmd1.Parameters["@HREmp_Code"].Value = HREmp_Code;
                }

                // Everything from here to the commit or rollback runs inside objDB's transaction,
                // including WorkFlowRules, which is given the same objDB.
                objDB.BeginTrans();

                if (IsLapsed == false)
                {
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // For HR callers only the header row is committed. transDt is ignored, and no
                    // workflow entry or notification follows.
                    if (Convert.ToString(CallFrom ?? "").ToUpper() == "HR")
                    {
                        objDB.CommitTrans(true);
                        return true;
                    }

                    // saveFlexiBasketTrans uses the same command by reference and returns false
                    // when transDt is null. That result rolls back the header write further down.
                    finalupdate = saveFlexiBasketTrans(SrNo, ref mCmd1);
                }
                else
                {
                    // A lapse writes no rows of its own, so the workflow step runs without the
                    // trans check.
                    finalupdate = true;
                }

                if (finalupdate == true)
                {
                    #region ////////////Send for approval

                    if (SubmitToHOD == 1)
                    {
                        // The workflow object is created on the same objDB, so its log rows commit
                        // or roll back together with the header.
                        objWorkflow = new WorkFlowRules(objDB, mProvider);
                        objWorkflow.WorkModule_ID = (int)WorkFlowRules.Modules.FlexiBasket;
                        objWorkflow.Feedback_Apr = feedback_apr;
                        objWorkflow.ActualApproverCode = Apr_emp_code;

                        // Takes the highest stage already logged for this request, or 1 when it
                        // has no entry yet.
                        CurrentStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, SrNo, "Workflow_Log", "", 0);

                        if (CurrentStage == 0)
                            CurrentStage = 1;

                        // Load App_Details into objWorkflow
                        Dictionary<string, string> dFilter = null;
                        // GetWorkFlowAppDetails fills dFilter through ref, and the detail
                        // dictionary and filter map are then formatted together into App_Details.
                        objWorkflow.App_Details = SpineCommon.GlobalFunctions
                            .FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dFilter), dFilter);

                        if (objWorkflow.AddWorkflowLog(SrNo, Emp_code, objWorkflow.WorkModule_ID, AppStatCode, ReqDate, CurrentStage, HRFinalAction))
                        {
                            // Only when this log entry completes the workflow is the header
                            // updated: it gets the final status, becomes non-editable, and is
                            // stamped with the approver, today's date and the current time.
                            if (objWorkflow.WorkflowCompleted == true)
                            {
                                mCmd1.CommandText = "Update FlexiBasketMast Set AppStatus=?, IsEditable=?, AprDate=?, AprTime=?, Apr_emp_code=?, feedback_apr=? Where SrNo=?";
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                                mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                                mCmd1.Parameters.Add("@AprDate", OleDbType.Date);
                                mCmd1.Parameters.Add("@AprTime", WebConnection.SpineGlobal.OleDbDateTime());
                                mCmd1.Parameters.Add("@Apr_emp_code", OleDbType.Integer);
                                mCmd1.Parameters.Add("@feedback_apr", OleDbType.VarChar);
                                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                                mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                                mCmd1.Parameters["@IsEditable"].Value = "N"; // Not Editable
                                mCmd1.Parameters["@AprDate"].Value = DateTime.Now.Date;
                                mCmd1.Parameters["@AprTime"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                                mCmd1.Parameters["@Apr_emp_code"].Value = Apr_emp_code;
                                mCmd1.Parameters["@feedback_apr"].Value = feedback_apr;
                                mCmd1.Parameters["@SrNo"].Value = SrNo;

                                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                                // On approval, the MonthlyAmt of each transDt row is copied into
                                // emppay for this employee and grade.
                                if (AppStatus == "A")
                                {
                                    if (transDt != null)
                                    {
                                        for (int i = 0; i < transDt.Rows.Count; i++)
                                        {
                                            sb.Remove(0, sb.Length);
                                            sb.Append("UPDATE emppay SET ");

                                            // Builds one of three shapes; a DBNull
                                            // Increment_col_code reads as empty through
                                            // Convert.ToString. With increment column X, column Y
                                            // and f_slab XD, the text is UPDATE emppay SET X = ? ,
                                            // Y=? WHERE emp_code=? AND gr_code=?. With f_slab R it
                                            // is SET X=?, and with no increment column it is SET
                                            // Y=?.
                                            if (Convert.ToString(transDt.Rows[i]["Increment_col_code"]) != "")
                                            {
                                                if (Convert.ToString(transDt.Rows[i]["f_slab"]) != "R")
                                                {
                                                    sb.Append(Convert.ToString(transDt.Rows[i]["Increment_col_code"]));
                                                    sb.Append(" = ? , ");
                                                    sb.Append(Convert.ToString(transDt.Rows[i]["Col_code"]));
                                                }
                                                else
                                                {
                                                    sb.Append(Convert.ToString(transDt.Rows[i]["Increment_col_code"]));
                                                }
                                            }
                                            else
                                            {
                                                sb.Append(Convert.ToString(transDt.Rows[i]["Col_code"]));
                                            }

                                            sb.Append("=? WHERE emp_code=? AND gr_code=? ");

                                            mCmd1.CommandText = sb.ToString();
                                            mCmd1.Parameters.Clear();
                                            mCmd1.Parameters.Add("@MonthlyAmt", OleDbType.Double);
                                            // The second amount is added under the same condition
                                            // as the two-column SET, so the number of positional
                                            // values matches the placeholders.
                                            if (Convert.ToString(transDt.Rows[i]["Increment_col_code"]) != "" && Convert.ToString(transDt.Rows[i]["f_slab"]) != "R")
                                            {
                                                mCmd1.Parameters.Add("@MonthlyAmt1", OleDbType.Double);
                                            }
                                            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                                            mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar);

                                            mCmd1.Parameters["@MonthlyAmt"].Value = Convert.ToDouble(Convert.ToString(transDt.Rows[i]["MonthlyAmt"]));
                                            if (Convert.ToString(transDt.Rows[i]["Increment_col_code"]) != "" && Convert.ToString(transDt.Rows[i]["f_slab"]) != "R")
                                            {
                                                mCmd1.Parameters["@MonthlyAmt1"].Value = Convert.ToDouble(Convert.ToString(transDt.Rows[i]["MonthlyAmt"]));
                                            }

                                            mCmd1.Parameters["@emp_code"].Value = Emp_code;
                                            mCmd1.Parameters["@gr_code"].Value = gr_code;

                                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                        }
                                    }
                                }
                            }

                            #region ////////////  Email Sending

                            // The commit comes before any notification is built, so the mail, SMS
                            // and WhatsApp steps below run outside the transaction.
                            objDB.CommitTrans(true);

                            string strSubject = string.Empty;
                            string mailBody = "";
                            string UploadFileName = "";

                            // The notification flags, the admin sender address, the mail URL and
                            // the SMS gateway values are read from objSetup after the three loader
                            // calls that follow.
                            HRUserSetup.PayslipUserSetUp objSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                            BridaFen.EmpInfo objInfo = new BridaFen.EmpInfo(mProvider);

                            objSetup.WebUserSetup();
                            objSetup.GetOtherWebUserSetup();
                            objSetup.GetFlexiBasketSett();

                            string msg = "" + strSubject;
                            // vbLF holds the URL-encoded line feed %0a used between lines of the
                            // WhatsApp text. vbCR is later set to the plain message body.
                            String vbLF = "%0a";
                            String vbCR = "";
                            System.Web.UI.Page objPage = new System.Web.UI.Page();

                            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                            if (!IsCallfromUtility)
                            {
                                objEssData.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));
                            }

                            // The workflow is still open, so the next approver is notified.
                            // objInfo is loaded first with ApproverEmpID to keep the approver's
                            // email, name and mobile in locals, then reloaded with Emp_code so the
                            // message names the requester.
                            if (objWorkflow.WorkflowCompleted == false)
                            {
                                objInfo.CallFill_EmpInfo(objWorkflow.ApproverEmpID);

                                string mEmail = objInfo.EmailAdd;
                                string mName = objInfo.EmpName;
                                string mMobile = objInfo.Mobile;

                                objInfo.CallFill_EmpInfo(Emp_code);

                                /////////////// Email Sending
                                if (AppStatus == "I" || AppStatus == "A" || AppStatus == "R")
                                {
                                    // Send for approval / Final approve

                                    msg = " has submitted Flexi request on the date " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(ReqDate), 6);
                                    // The HTML template result is stored in strSubject and then
                                    // passed as the mail body, while the mail subject is assembled
                                    // separately in the SendEMail call.
                                    strSubject = SpineCommon.GlobalFunctions.GetEmailTemplate("Flexi Basket", objInfo.EmpName + " - " + objInfo.EmpTCode,
                                        msg, "", "", "", UploadFileName, "");
                                    vbCR = msg;
                                    try
                                    {
                                        if (objSetup.FlexiEmailAppr == "Y")
                                        {
                                            // The subject gets the Auto escalated tag only when
                                            // the step comes from a lapse that is not an HR final
                                            // action.
                                            SpineCommon.GlobalFunctions.SendEMail(objSetup.AdminEmailAdd, mEmail, "Flexi : " +
                                                            objInfo.EmpName + " - " + objInfo.EmpTCode + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), strSubject, true);
                                        }

                                        if (objSetup.FlexiSMSAppr == "Y")
                                        {
                                            // The SMS text is the requester's name and code
                                            // directly followed by the submission message, wrapped
                                            // with the trimmed mail URL by GetSMSTemplate.
                                            msg = SpineCommon.GlobalFunctions.GetSMSTemplate((objSetup.MailUrl ?? "").Trim(), objInfo.EmpName + " - " + objInfo.EmpTCode + msg);
                                            SpineCommon.GlobalFunctions.SendSMS(objSetup.SMSUrl, objSetup.SMSSender, objSetup.SMSUserId, objSetup.SMSPassword, mMobile, msg);

                                            try
                                            {
                                                if (!IsCallfromUtility)
                                                {
                                                    // WhatsApp is tried only for SaaS clients that have
                                                    // it enabled, and never for utility calls. Its
                                                    // failures are swallowed by the inner catch, and
                                                    // mail or SMS failures by the surrounding one.
                                                    if (objEssData.isSaasClient)
                                                    {
                                                        if (objEssData.EnableWhatsAPP)
                                                        {
                                                            strSubject = objInfo.EmpName + " " + objInfo.EmpTCode + vbCR + vbLF + vbLF +
                                                                         "Please do login with this link " + objSetup.MailUrl;
                                                            objEssData.SendWhatsAPP(strSubject, mMobile, "DEMODB");
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception) { }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            else if (objWorkflow.WorkflowCompleted == true)
                            {
                                // Intimation of Final approval / reject / lapse 
                                if (objSetup.FlexiEmailEmp == "Y" || objSetup.FlexiSMSEmp == "Y")
                                {
                                    // The workflow has finished, so the requester is told the
                                    // outcome if either employee flag is Y. Any status other than
                                    // A or R is reported as lapsed and leaves the subject suffix
                                    // empty.
                                    objInfo.CallFill_EmpInfo(Emp_code);
                                    msg = "Your request for the submission date " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(ReqDate), 6) + " has been ";
                                    if (AppStatus == "A")
                                    {
                                        msg = msg + "Approved. ";
                                        strSubject = "Approved";
                                    }
                                    else if (AppStatus == "R")
                                    {
                                        msg = msg + "Rejected. ";
                                        strSubject = "Rejected";
                                    }
                                    else
                                    {
                                        msg = msg + "Lapsed. ";
                                    }

                                    vbCR = msg;
                                    mailBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Flexi Basket", "", msg,
                                                        "", "", "", UploadFileName, "");

                                    // The mail goes to the requester's address held in objInfo.
                                    // Its subject carries the status word and, for an automatic
                                    // lapse, the escalation tag.
                                    if (objSetup.FlexiEmailEmp == "Y")
                                    {
                                        SpineCommon.GlobalFunctions.SendEMail(objSetup.AdminEmailAdd, objInfo.EmailAdd,
                                                        "Re : Flexi Basket submission status " + strSubject + " " + (IsLapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""),
                                                        mailBody, true);
                                    }

                                    if (objSetup.FlexiSMSEmp == "Y")
                                    {
                                        // msg is replaced here by the SMS template, but vbCR keeps
                                        // the plain status text for the WhatsApp message below.
                                        msg = SpineCommon.GlobalFunctions.GetSMSTemplate((objSetup.MailUrl ?? "").Trim(), msg);
                                        SpineCommon.GlobalFunctions.SendSMS(objSetup.SMSUrl, objSetup.SMSSender, objSetup.SMSUserId, objSetup.SMSPassword, objInfo.Mobile, msg);
                                        try
                                        {
                                            if (!IsCallfromUtility)
                                            {
                                                if (objEssData.isSaasClient)
                                                {
                                                    if (objEssData.EnableWhatsAPP)
                                                    {
                                                        strSubject = vbCR + vbLF + vbLF +
                                                                     "Please do login with this link " + objSetup.MailUrl;
                                                        objEssData.SendWhatsAPP(strSubject, objInfo.Mobile, "DEMODB");
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception) { }
                                    }
                                }
                            }

                            #endregion ////////////  Email Sending
                            #endregion ////////////Send for approval
                        }
                    }
                    else
                    {
                        // SubmitToHOD is not 1, so nothing goes to the workflow and the header and
                        // trans rows are committed as written.
                        objDB.CommitTrans(true);
                    }
                }
                else
                {
                    // The trans rows could not be saved, so the header write is undone as well.
                    objDB.RollbackTrans(true);
                    return false;
                }

                return true;
            }
            catch (Exception ex1)
            {
                // Any exception raised inside the try block lands here; the handler rolls back and
                // reports false.
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes every transDt row for request msrNo through the caller's open transaction; it
        /// neither begins nor commits one. Returns false when transDt is null or a statement
        /// throws, and true otherwise, including for an empty table.
        /// </summary>
        public bool saveFlexiBasketTrans(int msrNo, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();

                if (transDt != null)
                {
                    for (int i = 0; i < transDt.Rows.Count; i++)
                    {
                        sb.Remove(0, sb.Length);

                        // Conversion.Val reads the empty transNo placeholder from
                        // getFlexiBasketTransList as 0, so template rows are inserted under a new
                        // GetMaxID number. Rows that carry a stored transNo are updated in place.
                        if (Conversion.Val(Convert.ToString(transDt.Rows[i]["transNo"])) == 0)
                        {
                            sb.Append("Insert into FlexiBasketTrans(col_code, YearlyAmt, MonthlyVouch, ");
                            sb.Append(" MonthlyAmt, Narration, srNo, transNo) values (?,?,?,?,?,?,?)");
                            transNo = WebConnection.DbCommon.GetMaxID("FlexiBasketTrans", "transNo", mProvider);
                        }
                        else
                        {
                            sb.Append("Update FlexiBasketTrans set col_code=?, YearlyAmt=?, MonthlyVouch=?, ");
                            sb.Append(" MonthlyAmt=?, Narration=?, srNo=? where transNo=? ");
                            transNo = Convert.ToInt32(Convert.ToString(transDt.Rows[i]["transNo"]));
                        }

                        // Both statement shapes list the same seven values in the same order,
                        // ending with transNo, so one parameter set serves the insert and the
                        // update.
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@YearlyAmt", OleDbType.Double);
                        mCmd1.Parameters.Add("@MonthlyVouch", OleDbType.Double);
                        mCmd1.Parameters.Add("@MonthlyAmt", OleDbType.Double);
                        mCmd1.Parameters.Add("@Narration", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@srNo", OleDbType.Integer);
                        mCmd1.Parameters.Add("@transNo", OleDbType.Integer);

                        mCmd1.Parameters["@col_code"].Value = Convert.ToString(transDt.Rows[i]["col_code"]);
                        // The YearlyAmt column is fed from the row's YearAmt field. Val yields 0
                        // for empty or non-numeric text instead of throwing.
                        mCmd1.Parameters["@YearlyAmt"].Value = Conversion.Val(Convert.ToString(transDt.Rows[i]["YearAmt"]));
                        mCmd1.Parameters["@MonthlyVouch"].Value = Conversion.Val(Convert.ToString(transDt.Rows[i]["MonthlyVouch"]));
                        mCmd1.Parameters["@MonthlyAmt"].Value = Conversion.Val(Convert.ToString(transDt.Rows[i]["MonthlyAmt"]));
                        mCmd1.Parameters["@Narration"].Value = Convert.ToString(transDt.Rows[i]["Narration"]);
                        mCmd1.Parameters["@srNo"].Value = msrNo;
                        mCmd1.Parameters["@transNo"].Value = transNo;

                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    return true;
                }

                return false;
            }
            catch (Exception ex1)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the employee's identity and the amount held in emppay column mCol_Code into the
        /// properties. When mSrNo is not 0 it also loads that request's header fields. Every
        /// exception is swallowed, leaving whatever properties were set before the error.
        /// </summary>
        public void fillFlexiBasket(int mEmp_Code, string mSrNo, string mApr_Emp_Code, string mCol_Code)
        {
            DbDataReader oReader = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb = new StringBuilder();
                sb.Remove(0, sb.Length);

                // A column name that fails the pattern returns before any query runs, leaving
                // every property unchanged.
                if (!IsSafeColumnName(mCol_Code))
                    return;

                // The column name is spliced into the SELECT and aliased, so mCol_Code X selects
                // emppay.X as FlexiBasketAmt.
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, emppay.");
                sb.Append(mCol_Code);
                sb.Append(" as FlexiBasketAmt, empinfo.gr_code FROM empinfo INNER JOIN emppay ");
                sb.Append(" ON empinfo.emp_code = emppay.emp_code Where empinfo.emp_code = ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;

                mCmd1.CommandText = sb.ToString();
                oReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (oReader.HasRows)
                {
                    if (oReader.Read())
                    {
                        Emp_code = Convert.ToInt32(Convert.ToString(oReader["emp_code"]));
                        Emp_t_Code = Convert.ToString(oReader["emp_t_code"]);
                        Emp_Name = Convert.ToString(oReader["emp_name"]);
                        AllocatedAmt = Convert.ToDouble(Convert.ToString(oReader["FlexiBasketAmt"]));
                        gr_code = Convert.ToString(oReader["gr_code"]);
                    }
                }

                oReader.Close(); sb.Remove(0, sb.Length);

                // With an approver code, the header is read through that approver's WorkFlow_Log
                // row and gives that approver's Feedback_Apr. Without one, it comes from the
                // header's own feedback_apr column.
                if (mSrNo != "0")
                {
                    if (mSrNo != "0" && mApr_Emp_Code != "")
                    {
                        sb.Append(" SELECT FlexiBasketMast.SubmitToHOD, FlexiBasketMast.AppStatus, ");
                        sb.Append(" FlexiBasketMast.ReqDate, FlexiBasketMast.ReqTime, FlexiBasketMast.Remark, ");
                        sb.Append(" WorkFlow_Log.Feedback_Apr FROM FlexiBasketMast INNER JOIN WorkFlow_Log ");
                        sb.Append(" ON WorkFlow_Log.App_ID = FlexiBasketMast.SrNo ");
                        sb.Append(" Where FlexiBasketMast.SrNo = ? and WorkFlow_Log.emp_code = ? ");
                        sb.Append(" and WorkFlow_Log.Apr_Emp_Code = ? and WorkFlow_Log.WorkModule_ID = ? ");
                    }
                    else
                    {
                        sb.Append(" SELECT FlexiBasketMast.SubmitToHOD, FlexiBasketMast.AppStatus, ");
                        sb.Append(" FlexiBasketMast.ReqDate, FlexiBasketMast.ReqTime, FlexiBasketMast.Remark, ");
                        sb.Append(" feedback_apr FROM FlexiBasketMast Where FlexiBasketMast.SrNo = ? ");
                    }

                    // SrNo is bound first and the three WorkFlow_Log values after it, matching the
                    // placeholder order of the join query.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                    mCmd1.Parameters["@SrNo"].Value = Convert.ToInt32(mSrNo);

                    if (mSrNo != "0" && mApr_Emp_Code != "")
                    {
                        mCmd1.Parameters.Add("@Wemp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);

                        mCmd1.Parameters["@Wemp_code"].Value = mEmp_Code;
                        mCmd1.Parameters["@Apr_Emp_Code"].Value = Convert.ToInt32(mApr_Emp_Code);
                        mCmd1.Parameters["@WorkModule_ID"].Value = (int)WorkFlowRules.Modules.FlexiBasket;
                    }

                    mCmd1.CommandText = sb.ToString();
                    oReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (oReader.HasRows)
                    {
                        if (oReader.Read())
                        {
                            ReqDate = Convert.ToDateTime(Convert.ToString(oReader["ReqDate"]));
                            ReqTime = Convert.ToDateTime(Convert.ToString(oReader["ReqTime"]));
                            // Convert.ToByte on the text form accepts 0 to 255 and throws on an
                            // empty value, which the catch absorbs.
                            SubmitToHOD = Convert.ToByte(Convert.ToString(oReader["SubmitToHOD"]));
                            AppStatus = Convert.ToString(oReader["AppStatus"]);
                            Remark = Convert.ToString(oReader["Remark"]);
                            feedback_apr = Convert.ToString(oReader["Feedback_Apr"]);
                        }
                    }

                    oReader.Close();
                }
            }
            catch (Exception ex1)
            {
                // Nothing
            }
            finally
            {
                if (oReader != null)
                    if (!oReader.IsClosed) oReader.Close();
            }
        }

        /// <summary>
        /// Loads one header row, together with the employee's gr_code, into the properties. Val
        /// turns NULL or empty numeric columns into 0, and NULL dates keep the property's previous
        /// value. With no matching row the properties stay untouched; an exception clears them
        /// through ResetFields.
        /// </summary>
        public void FillFlexiBasketDetails(int pSrNo)
        {
            DbDataReader oReader = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT SrNo, FlexiBasketMast.Emp_code, ReqDate, ReqTime, col_code, ");
                sb.Append(" AllocatedAmt, SubmitToHOD, AppStatus, Remark, Apr_emp_code, ");
                sb.Append(" AprDate, AprTime, IsEditable, feedback_apr, HREmp_Code, empinfo.gr_code ");
                sb.Append(" FROM FlexiBasketMast INNER JOIN empinfo ");
                sb.Append(" ON FlexiBasketMast.Emp_code = empinfo.emp_code ");
                sb.Append(" WHERE SrNo = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                mCmd1.Parameters["@SrNo"].Value = pSrNo;

                oReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (oReader.HasRows)
                {
                    if (oReader.Read())
                    {
                        // Conversion.Val before Convert.ToInt32 lets a NULL column become 0
                        // instead of throwing.
                        SrNo = Convert.ToInt32(Conversion.Val(Convert.ToString(oReader["SrNo"])));
                        Emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(oReader["Emp_code"])));
                        gr_code = Convert.ToString(Convert.ToString(oReader["gr_code"]));

                        if (oReader["ReqDate"] != System.DBNull.Value)
                        {
                            ReqDate = Convert.ToDateTime(oReader["ReqDate"]);
                        }

                        if (oReader["ReqTime"] != System.DBNull.Value)
                        {
                            ReqTime = Convert.ToDateTime(oReader["ReqTime"]);
                        }

                        col_code = Convert.ToString(Convert.ToString(oReader["col_code"]));
                        AllocatedAmt = Convert.ToDouble(Conversion.Val(Convert.ToString(oReader["AllocatedAmt"])));
                        SubmitToHOD = Convert.ToInt32(Conversion.Val(Convert.ToString(oReader["SubmitToHOD"])));
                        AppStatus = Convert.ToString(Convert.ToString(oReader["AppStatus"]));
                        Remark = Convert.ToString(Convert.ToString(oReader["Remark"]));
                        Apr_emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(oReader["Apr_emp_code"])));

                        if (oReader["AprDate"] != System.DBNull.Value)
                        {
                            AprDate = Convert.ToDateTime(oReader["AprDate"]);
                        }

                        if (oReader["AprTime"] != System.DBNull.Value)
                        {
                            AprTime = Convert.ToDateTime(oReader["AprTime"]);
                        }

                        IsEditable = Convert.ToString(Convert.ToString(oReader["IsEditable"]));
                        feedback_apr = Convert.ToString(Convert.ToString(oReader["feedback_apr"]));
                        HREmp_Code = Convert.ToInt32(Conversion.Val(Convert.ToString(oReader["HREmp_Code"])));
                    }
                }

                oReader.Close();
            }
            catch (Exception ex1)
            {
                ResetFields();
            }
            finally
            {
                if (oReader != null)
                {
                    if (!oReader.IsClosed)
                    {
                        oReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns one template row for each column of the employee's grade that has IsFlexi 1 and
        /// f_slab XD, R, XG or XR. Each row has an empty transNo and narration and zero amounts for
        /// the form to fill. Returns null on error, and mDt holds the same result.
        /// </summary>
        public DataTable getFlexiBasketTransList(int mEmp_Code, string mSrNo)
        {
            mDt = new DataTable();

            string mMonth = "";
            string mSalMonth = "";
            mMonth = (Convert.ToString(System.DateTime.Today.Month).Length > 1)
                     ? Convert.ToString(System.DateTime.Today.Month)
                     : "0" + Convert.ToString(System.DateTime.Today.Month);
            mSalMonth = Convert.ToString(System.DateTime.Today.Year) + mMonth;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb = new StringBuilder();
                sb.Append(" Select empinfo.emp_code, empinfo.gr_code, '' as transNo,  ");
                sb.Append(" col_mast.col_code, stdreim.Increment_col_code, col_mast.col_name,  ");
                sb.Append(" 0 as YearAmt, 0 as MonthlyAmt, '' as Narration , 0 as MonthlyVouch, ");
                sb.Append(" col_mast.MonthlyMax, col_mast.MonthlyMin, col_mast.MonthlySelAmt , col_mast.IsFlexi, ");
                sb.Append("  empinfo.Emp_name, empinfo.br_code, empinfo.emp_t_code ");
                sb.Append("  , col_mast.f_slab ");
                sb.Append(" From  col_mast INNER JOIN empinfo ");
                // The left join to stdreim adds Increment_col_code when a matching row exists for
                // the same column and grade, and DBNull otherwise.
                sb.Append(" ON col_mast.gr_code = empinfo.gr_code LEFT JOIN stdreim ");
                sb.Append(" ON col_mast.col_code = stdreim.col_code AND col_mast.gr_code = stdreim.gr_code ");
                sb.Append(" WHERE col_mast.IsFlexi = 1  AND  ");
                sb.Append(" (col_mast.f_slab='XD' OR col_mast.f_slab='R' OR col_mast.f_slab='XG' OR col_mast.f_slab='XR') AND ");
                sb.Append(" empinfo.emp_code = ? ");

                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        // printorder*0 is 0 for any number and NULL for NULL, so ISNULL yields a
                        // first key of 0 or 1 and rows without a printorder sort last. Print
                        // orders 2, NULL and 1 therefore come out as 1, 2, NULL. Postgres states
                        // nulls last directly, and any other database type gets no ORDER BY.
                        sb.Append(" ORDER BY ISNULL(printorder*0,1) , printorder ASC ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.Postgres:
                        sb.Append(" order by printorder asc nulls last ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;

                mDt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return mDt;
            }
            catch (Exception ex1)
            {
                mDt = null;
                return null;
            }
        }

        /// <summary>
        /// Returns the stored trans rows of one request, with the column limits from col_mast for
        /// the employee's grade. saveFlexiBasketMast merges it with getFlexiBasketTransList to
        /// restore amounts into the template. Returns null on error.
        /// </summary>
        public DataTable getFlexiBasketTransDetails(int mSrNo)
        {
            mDt = new DataTable();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb = new StringBuilder();
                sb.Append(" Select FlexiBasketMast.SrNo, FlexiBasketTrans.transNo, FlexiBasketTrans.col_code, ");
                sb.Append(" FlexiBasketTrans.YearlyAmt, FlexiBasketTrans.MonthlyAmt, FlexiBasketTrans.Narration, ");
                sb.Append(" col_mast.MonthlyMin,col_mast.MonthlyMax,col_mast.MonthlySelAmt,FlexiBasketTrans.MonthlyVouch ");
                sb.Append(" From FlexiBasketMast inner join empinfo ");
                sb.Append(" ON FlexiBasketMast.emp_code=empinfo.emp_code inner join FlexiBasketTrans ");
                sb.Append(" on FlexiBasketMast.SrNo = FlexiBasketTrans.srNo inner join col_mast ");
                sb.Append(" on col_mast.gr_code=empinfo.gr_code and col_mast.col_code=FlexiBasketTrans.col_code ");
                sb.Append(" Where FlexiBasketMast.SrNo = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                mCmd1.Parameters["@SrNo"].Value = mSrNo;

                mDt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return mDt;
            }
            catch (Exception ex1)
            {
                mDt = null;
                return null;
            }
        }

        /// <summary>
        /// Points the given SqlDataSource at the header table. mEmp_Code 0 lists every employee,
        /// and mStatus All lists every status. Errors are swallowed, which can leave the data
        /// source only partly configured.
        /// </summary>
        public void getFlexiBasketMastList(ref SqlDataSource mSqlDataSource1, int mEmp_Code, string mStatus)
        {
            try
            {
                mSqlDataSource1.SelectParameters.Clear();
                sb = new StringBuilder();
                sb.Append("SELECT SrNo, Emp_code, IsEditable, col_code, AllocatedAmt, ReqDate, ReqTime, ");
                sb.Append(" AprDate, AprTime, Remark, feedback_apr, SubmitToHOD, AppStatus, HREmp_Code ");
                sb.Append(" FROM FlexiBasketMast where 1=1 ");
                // Parameters are added in the same order as their ? placeholders, because position
                // is all that links them.
                if (mEmp_Code != 0)
                {
                    sb.Append(" AND Emp_code=? ");
                    mSqlDataSource1.SelectParameters.Add("@Emp_Code", DbType.Int32, mEmp_Code.ToString());
                }

                if (mStatus != "All")
                {
                    sb.Append(" and FlexiBasketMast.AppStatus=? ");
                    mSqlDataSource1.SelectParameters.Add("@AppStatus", DbType.String, mStatus);
                }

                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex1)
            {
                // Nothing;
            }
        }

        /// <summary>
        /// Lists requests with their WorkFlow_Log rows for this module, newest first. The report
        /// name picks the Action_ID: Recent 0, Approved 2, Rejected 3, Lapsed 4. History drops the
        /// Action_ID filter, and any other name binds an empty Action_ID. mAr_Emp_Code 0 includes
        /// every approver.
        /// </summary>
        public void getAdminFlexiBasketMast(ref SqlDataSource mSqlDataSource1, int mAr_Emp_Code, string reportType)
        {
            string mAction_ID = "";

            sb = new StringBuilder();

            if (reportType == "Recent Applications")
            {
                mAction_ID = "0";
            }
            else if (reportType == "Approved Applications")
            {
                mAction_ID = "2";
            }
            else if (reportType == "Rejected Applications")
            {
                mAction_ID = "3";
            }
            else if (reportType == "Lapsed Applications") // auto lapse
            {
                mAction_ID = "4";
            }

            try
            {
                sb.Append(" SELECT SrNo, FlexiBasketMast.Emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" FlexiBasketMast.Apr_emp_code, col_code, AllocatedAmt, ReqDate, ReqTime,  ");
                sb.Append(" AprDate, AprTime, FlexiBasketMast.Remark, WorkFlow_Log.Feedback_Apr, ");
                sb.Append(" WorkFlow_Log.Action_ID, FlexiBasketMast.HREmp_Code FROM FlexiBasketMast INNER JOIN WorkFlow_Log ");
                sb.Append(" ON FlexiBasketMast.SrNo = WorkFlow_Log.App_ID INNER JOIN empinfo ");
                sb.Append(" ON FlexiBasketMast.Emp_code = empinfo.Emp_code ");
                sb.Append(" WHERE WorkFlow_Log.WorkModule_ID=? ");

                mSqlDataSource1.SelectParameters.Clear();
                // WorkModule_ID is always bound, so log rows of other modules that share an App_ID
                // never join in.
                mSqlDataSource1.SelectParameters.Add("@WorkModule_ID", DbType.Int32, Convert.ToInt32(WorkFlowRules.Modules.FlexiBasket).ToString());

                if (mAr_Emp_Code != 0)
                {
                    sb.Append(" and WorkFlow_Log.Apr_Emp_Code=? ");
                    mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code", DbType.Int32, mAr_Emp_Code.ToString());
                }

                if (reportType != "History")
                {
                    sb.Append(" and WorkFlow_Log.Action_ID=? ");
                    mSqlDataSource1.SelectParameters.Add("@Action_ID", TypeCode.Int32, mAction_ID);
                }
                // SetEmpCheckerFilter supplies further text on the empinfo table, appended before
                // the ORDER BY.
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" Order by FlexiBasketMast.ReqDate desc,");
                sb.Append(" FlexiBasketMast.SrNo desc");

                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex1)
            {
                // Nothing;
            }
        }

        /// <summary>
        /// Returns the distinct App_ID values whose WorkFlow_Log rows for the given module have
        /// Viewed_Flag Y. Returns null on error.
        /// </summary>
        public DataTable getNonEditableRecords(int pWorkModule_ID)
        {
            DataTable dt = new DataTable();
            OleDbDataAdapter mDa;

            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("Select DISTINCT App_ID from WorkFlow_Log WHERE Viewed_Flag='Y' and WorkModule_ID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = pWorkModule_ID;

                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex1)
            {
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// Fills two data sources. The first lists employees whose grade has a column with one of
        /// the listed f_slab values and who have no header with AppStatus I, showing mAmtColumn as
        /// FlexiBasketAmt. The second lists matching headers other than R, newest first. mAmtColumn
        /// and mFilter are inserted as SQL text, so mFilter must be empty or start with AND.
        /// </summary>
        public void getFlexiBasketEmployee(ref SqlDataSource mSqlDataSource1, ref SqlDataSource mSqlDataSource2, string mAmtColumn, string mFilter, string strEmpStatus)
        {
            sb = new StringBuilder();
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("select  distinct empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name,");
                sb.Append(mAmtColumn);
                sb.Append(" as FlexiBasketAmt, empinfo.gr_code ");
                sb.Append(" FROM  col_mast INNER JOIN empinfo ");
                sb.Append(" ON col_mast.gr_code = empinfo.gr_code inner join emppay ");
                sb.Append(" ON empinfo.emp_code=emppay.emp_code LEFT JOIN stdreim ");
                sb.Append(" ON col_mast.col_code = stdreim.col_code AND col_mast.gr_code = stdreim.gr_code ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(mFilter);
                sb.Append(" AND (f_slab='XD' OR f_slab='R' OR f_slab='XG' OR f_slab='XR') ");
                // The NOT IN subquery leaves out every employee who already has any header still
                // at status I.
                sb.Append(" and empinfo.emp_code Not IN( ");
                sb.Append(" Select FlexiBasketMast.Emp_code from FlexiBasketMast ");
                sb.Append(" where FlexiBasketMast.AppStatus='I') ");

                mSqlDataSource1.SelectParameters.Clear();
                // SetEmployeeStatus receives both the builder and the freshly cleared data source,
                // so any status condition it adds comes before the ORDER BY.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" Order by empinfo.emp_code ");

                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);

                // The builder is cleared and reused for the second data source, which applies the
                // same mFilter and status handling.
                sb.Remove(0, sb.Length);
                sb.Append("Select FlexiBasketMast.SrNo, empinfo.emp_code, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, empinfo.gr_code, FlexiBasketMast.ReqDate, ");
                sb.Append(" FlexiBasketMast.ReqTime, FlexiBasketMast.AllocatedAmt, FlexiBasketMast.AppStatus ");
                sb.Append(" from FlexiBasketMast, empinfo Where ");
                sb.Append(" FlexiBasketMast.Emp_code = empinfo.emp_code and FlexiBasketMast.AppStatus <> 'R' ");
                sb.Append(mFilter);

                mSqlDataSource2.SelectParameters.Clear();
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource2, ref sb, strEmpStatus, "empinfo");

                sb.Append(" order by FlexiBasketMast.ReqDate Desc ");

                mSqlDataSource2.SelectCommand = sb.ToString();
                mSqlDataSource2.ProviderName = objDB.ProviderName;
                mSqlDataSource2.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource2);
            }
            catch (Exception ex1)
            {
                // Nothing;
            }
        }

        /// <summary>
        /// Mails a fill-in reminder to each employee code in list order. It stops at the first send
        /// that returns false, so earlier employees have already been mailed. On success, three
        /// codes with the label Reminder give Reminder sent successfully to 3 Employee(s).
        /// </summary>
        public bool sendIntimationEmail(List<int> mEmpList, ref string mMsg, string lblNametoDisp)
        {
            try
            {
                // An empty list returns false with a prompt before any setup is loaded.
                if (mEmpList.Count == 0)
                {
                    mMsg = "* Please select Employee to send Reminder";
                    return false;
                }

                BridaFen.EmpInfo objInfo = new BridaFen.EmpInfo(mProvider);
                HRUserSetup.PayslipUserSetUp objSetup = new HRUserSetup.PayslipUserSetUp(mProvider);

                objSetup.WebUserSetup();
                objSetup.GetOtherWebUserSetup();
                string msg = "";

                for (int i = 0; i < mEmpList.Count; i++)
                {
                    objInfo.CallFill_EmpInfo(mEmpList[i]);
                    msg = "Please fill your Flexi Basket for Reimbursement and submit to the HR.";

                    msg = SpineCommon.GlobalFunctions.GetEmailTemplate("Flexi Basket", "", msg, (objSetup.MailUrl), "", "", "", "");
                    if ((SpineCommon.GlobalFunctions.SendEMail(objSetup.AdminEmailAdd, objInfo.EmailAdd, "Fill Flexi Basket for Reimbursement", msg, true)) == false)
                    {
                        mMsg = "E-mail sending failed.";
                        return false;
                    }
                }

                mMsg = lblNametoDisp + " sent successfully to " + mEmpList.Count.ToString() + " Employee(s)";

                return true;
            }
            catch (Exception ex1)
            {
                mMsg = "Some error occurred while sending E-mail.";
                return false;
            }
        }

        /// <summary>
        /// Removes the trans rows before the header in one transaction, then deletes the workflow
        /// log. It commits only when DeleteWorkFlowLog returns true; otherwise both deletes are
        /// rolled back.
        /// </summary>
        public bool DeleteFlexiBasket(int mSrNo)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            try
            {
                mCmd1.CommandText = "Delete from FlexiBasketTrans where srNo= ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@srNo", OleDbType.Integer);

                mCmd1.Parameters["@srNo"].Value = mSrNo;

                objDB.BeginTrans();

                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // The @srNo parameter from the previous statement is reused for this statement's
                // single placeholder, so it still carries mSrNo.
                mCmd1.CommandText = " Delete from FlexiBasketMast Where SrNo=? ";
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                objWorkflow = new WorkFlowRules(objDB, mProvider);

                if (objWorkflow.DeleteWorkFlowLog((int)WorkFlowRules.Modules.FlexiBasket, mSrNo))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return true;
            }
            catch (Exception ex1)
            {
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the distinct col_code values that start with v and have f_slab P, in code order.
        /// Returns null on error.
        /// </summary>
        public DataTable GetFlexiBasketColumn()
        {
            mDt = new DataTable();

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("SELECT DISTINCT col_code FROM col_mast WHERE col_code LIKE 'v%' AND f_slab = 'P' ");
                sb.Append(" ORDER BY col_code");

                mCmd1.CommandText = sb.ToString();

                mDt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return mDt;
            }
            catch (Exception ex1)
            {
                mDt = null;
                return null;
            }
        }

        /// <summary>
        /// Writes mAmount into emppay column mCol_Code for one employee after two checks: the name
        /// pattern, and a col_mast row for that column in the employee's grade. Both failures
        /// return false with the same message. An exception returns false and leaves mMsg
        /// untouched.
        /// </summary>
        public bool SetFlexiBasketAmount(int mEmp_Code, string mCol_Code, double mAmount, ref string mMsg)
        {
            DbDataReader oReader = null;
            try
            {
                if (!IsSafeColumnName(mCol_Code))
                {
                    mMsg = "Column not defined for this Employee Grade.";
                    return false;
                }

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append("SELECT col_mast.col_code ");
                sb.Append(" FROM col_mast INNER JOIN empinfo ");
                sb.Append(" ON col_mast.gr_code = empinfo.gr_code ");
                sb.Append(" WHERE empinfo.emp_code = ? AND col_mast.col_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);

                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                mCmd1.Parameters["@col_code"].Value = mCol_Code;

                oReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // An empty result means the column does not belong to the employee's grade, so
                // emppay is left unchanged.
                if (!oReader.HasRows)
                {
                    oReader.Close();
                    mMsg = "Column not defined for this Employee Grade.";
                    return false;
                }

                oReader.Close(); sb.Remove(0, sb.Length);

                // The column name has passed both checks above before it is spliced into the
                // UPDATE.
                sb.Append("UPDATE emppay SET ");
                sb.Append(mCol_Code);
                sb.Append(" = ? WHERE emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ColAmt", OleDbType.Double);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@ColAmt"].Value = mAmount;
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;

                // Runs through ExecNonQuery, outside any transaction opened in this class.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex1)
            {
                return false;
            }
            finally
            {
                if (oReader != null)
                {
                    if (!oReader.IsClosed)
                    {
                        oReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the distinct names and codes of employees referenced as HREmp_Code on any
        /// header. Returns null on error.
        /// </summary>
        public DataTable GetHRSelectionList()
        {
            DataTable dt = new DataTable();

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("SELECT DISTINCT emp_name, HREmp_Code from FlexiBasketMast, empinfo ");
                sb.Append(" WHERE FlexiBasketMast.HREmp_Code = empinfo.emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dt;
            }
            catch (Exception ex1)
            {
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// Each optional filter adds its condition and its parameters together, which keeps the
        /// positional order. Dates apply only when both are given, and amounts only when both are
        /// non-zero, so a range of 0 to 5000 returns all amounts. FilterCond is appended as text,
        /// and SetEmployeeStatus may add to both the builder and the command.
        /// </summary>
        public DataTable GetFlexiBasketListReport(string FrmDt, string ToDt, double FrmAmt, double ToAmt,
                                                  int HREmp_Code, string AppStatus, string SubmittedToHOD,
                                                  string FilterCond, string strEmpStatus)
        {
            DataTable dt = new DataTable();

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append("SELECT FlexiBasketMast.Emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" FlexiBasketMast.ReqDate, FlexiBasketMast.ReqTime, FlexiBasketMast.col_code, ");
                sb.Append(" col_mast.col_name, FlexiBasketMast.AllocatedAmt, FlexiBasketMast.AppStatus, ");
                sb.Append(" FlexiBasketMast.SubmitToHOD FROM FlexiBasketMast, empinfo, col_mast ");
                sb.Append(" WHERE FlexiBasketMast.Emp_code = empinfo.emp_code AND ");
                sb.Append(" FlexiBasketMast.col_code = col_mast.col_code AND ");
                sb.Append(" empinfo.gr_code = col_mast.gr_code ");

                if (FrmDt != "" && ToDt != "")
                {
                    sb.Append(" AND FlexiBasketMast.ReqDate >= ? AND FlexiBasketMast.ReqDate <= ? ");

                    mCmd1.Parameters.Add("@FrmDt", OleDbType.Date);
                    mCmd1.Parameters.Add("@ToDt", OleDbType.Date);

                    // Appending the times makes the range cover the whole first and last days.
                    // Text that Convert.ToDateTime cannot parse throws, and the method returns
                    // null.
                    mCmd1.Parameters["@FrmDt"].Value = Convert.ToDateTime(FrmDt + " 00:00:00");
                    mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(ToDt + " 23:59:59");
                }

                if (FrmAmt != 0 && ToAmt != 0)
                {
                    sb.Append(" AND FlexiBasketMast.AllocatedAmt >= ? AND FlexiBasketMast.AllocatedAmt <= ? ");

                    mCmd1.Parameters.Add("@FrmAmt", OleDbType.Double);
                    mCmd1.Parameters.Add("@ToAmt", OleDbType.Double);

                    mCmd1.Parameters["@FrmAmt"].Value = FrmAmt;
                    mCmd1.Parameters["@ToAmt"].Value = ToAmt;
                }

                if (HREmp_Code != 0)
                {
                    sb.Append(" AND FlexiBasketMast.HREmp_Code = ? ");

                    mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);

                    mCmd1.Parameters["@HREmp_Code"].Value = HREmp_Code;
                }

                if (AppStatus != "")
                {
                    sb.Append(" AND FlexiBasketMast.AppStatus = ? ");

                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);

                    mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                }

                if (SubmittedToHOD != "")
                {
                    sb.Append(" AND FlexiBasketMast.SubmitToHOD = ? ");

                    mCmd1.Parameters.Add("@SubmitToHOD", OleDbType.TinyInt);

                    mCmd1.Parameters["@SubmitToHOD"].Value = SubmittedToHOD;
                }

                sb.Append(FilterCond);

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" ORDER BY FlexiBasketMast.ReqDate DESC ");

                mCmd1.CommandText = sb.ToString();

                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));


                return dt;
            }
            catch (Exception ex1)
            {
                dt = null;

                return null;
            }
        }

        /// <summary>
        /// Applies the same filters as GetFlexiBasketListReport and adds one column per column
        /// name, holding that request's yearly amount for the name, built with a PIVOT.
        /// </summary>
        public DataTable GetFlexiBasketListReportReimbursementHeadwise(string FrmDt, string ToDt, double FrmAmt, double ToAmt,
                                                 int HREmp_Code, string AppStatus, string SubmittedToHOD,
                                                 string FilterCond, string strEmpStatus)
        {
            DataTable dt = new DataTable();

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                DataTable dt2 = new DataTable();
                string col_name = "";
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                // Collects every distinct col_name used in any trans row, regardless of the
                // filters applied to the main query.
                sb.Append(" Select\tDistinct col_mast.col_name  From\tFlexiBasketTrans");
                sb.Append(" Inner Join FlexiBasketMast On  FlexiBasketTrans.srNo = FlexiBasketMast.SrNo  ");
                sb.Append(" Inner Join empinfo On FlexiBasketMast.Emp_code = empinfo.emp_code ");
                sb.Append(" Inner Join col_mast On FlexiBasketTrans.col_code = col_mast.col_code ");
                sb.Append(" And empinfo.gr_code = col_mast.gr_code ");
                sb.Append(" Order By col_mast.col_name ");

                mCmd1.CommandText = sb.ToString();
                dt2 = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                if (dt2.Rows.Count > 0)
                {

                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        // Builds a bracketed list: names Fuel and Phone give [Fuel], [Phone]. The
                        // same list becomes the PIVOT IN list, and those names become the columns
                        // brought in by A.*.
                        if (col_name.Length == 0)
                        {
                            col_name = "[" + Convert.ToString(dt2.Rows[i]["col_name"]) + "]";
                        }
                        else
                        {
                            col_name = col_name + ", [" + Convert.ToString(dt2.Rows[i]["col_name"]) + "]";
                        }
                    }
                }

                sb.Clear();

                sb.Append("SELECT\tFlexiBasketMast.Emp_code, empinfo.emp_t_code, empinfo.emp_name,  FlexiBasketMast.ReqDate, FlexiBasketMast.ReqTime, ");
                sb.Append(" FlexiBasketMast.col_code,  col_mast.col_name, FlexiBasketMast.AllocatedAmt, FlexiBasketMast.AppStatus");
                if (col_name != "")
                {
                    // A.* also carries the pivot's srNo column into the result, next to the
                    // per-name amounts.
                    sb.Append(", A.*");
                }
                sb.Append(",FlexiBasketMast.SubmitToHOD  ");
                sb.Append(" FROM\tFlexiBasketMast ");
                sb.Append(" Inner Join empinfo On FlexiBasketMast.Emp_code = empinfo.emp_code ");
                sb.Append(" Inner Join col_mast On FlexiBasketMast.col_code = col_mast.col_code  ");
                sb.Append(" And empinfo.gr_code = col_mast.gr_code   ");

                // The pivot turns each request's trans rows into one row keyed by srNo, with
                // Avg(YearlyAmt) for each name. Because it is an inner join, requests without
                // trans rows drop out whenever at least one name exists.
                if (col_name != "")
                {
                    //******************** Pivot query  
                    sb.Append(" inner join (select * from ( select FlexiBasketTrans.srNo,col_mast.col_name,YearlyAmt from\tFlexiBasketTrans     ");
                    sb.Append(" Inner Join FlexiBasketMast On  FlexiBasketTrans.srNo = FlexiBasketMast.SrNo ");
                    sb.Append(" Inner Join empinfo On FlexiBasketMast.Emp_code = empinfo.emp_code ");
                    sb.Append(" Inner Join col_mast On FlexiBasketTrans.col_code = col_mast.col_code And empinfo.gr_code = col_mast.gr_code ) src ");

                    sb.Append(" pivot ( Avg(YearlyAmt) for col_name in (");
                    sb.Append(col_name);
                    sb.Append(" )) piv ) A on A.SrNo = FlexiBasketMast.SrNo  ");
                    //******************** Pivot query
                }

                // This query has no WHERE. Each optional AND extends the ON clause of the last
                // inner join, which filters rows the same way. The column-name query above ran
                // with an empty parameter list, so these parameters start at the first position.
                if (FrmDt != "" && ToDt != "")
                {
                    sb.Append(" AND FlexiBasketMast.ReqDate >= ? AND FlexiBasketMast.ReqDate <= ? ");

                    mCmd1.Parameters.Add("@FrmDt", OleDbType.Date);
                    mCmd1.Parameters.Add("@ToDt", OleDbType.Date);

                    mCmd1.Parameters["@FrmDt"].Value = Convert.ToDateTime(FrmDt + " 00:00:00");
                    mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(ToDt + " 23:59:59");
                }

                if (FrmAmt != 0 && ToAmt != 0)
                {
                    sb.Append(" AND FlexiBasketMast.AllocatedAmt >= ? AND FlexiBasketMast.AllocatedAmt <= ? ");

                    mCmd1.Parameters.Add("@FrmAmt", OleDbType.Double);
                    mCmd1.Parameters.Add("@ToAmt", OleDbType.Double);

                    mCmd1.Parameters["@FrmAmt"].Value = FrmAmt;
                    mCmd1.Parameters["@ToAmt"].Value = ToAmt;
                }

                if (HREmp_Code != 0)
                {
                    sb.Append(" AND FlexiBasketMast.HREmp_Code = ? ");

                    mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);

                    mCmd1.Parameters["@HREmp_Code"].Value = HREmp_Code;
                }

                if (AppStatus != "")
                {
                    sb.Append(" AND FlexiBasketMast.AppStatus = ? ");

                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);

                    mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                }

                if (SubmittedToHOD != "")
                {
                    sb.Append(" AND FlexiBasketMast.SubmitToHOD = ? ");

                    mCmd1.Parameters.Add("@SubmitToHOD", OleDbType.TinyInt);

                    mCmd1.Parameters["@SubmitToHOD"].Value = SubmittedToHOD;
                }

                sb.Append(FilterCond);

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" ORDER BY FlexiBasketMast.ReqDate DESC ");

                mCmd1.CommandText = sb.ToString();

                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));


                return dt;
            }
            catch (Exception ex1)
            {
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// Clears the header properties and sets ReqDate and ReqTime to the current time. gr_code,
        /// transNo, the employee name fields, the amount and narration fields, CallFrom and transDt
        /// keep their values.
        /// </summary>
        public void ResetFields()
        {
            SrNo = 0;
            Emp_code = 0;
            ReqDate = SpineCommon.GlobalFunctions.getDateTimeNow();
            ReqTime = SpineCommon.GlobalFunctions.getDateTimeNow();
            col_code = string.Empty;
            AllocatedAmt = 0;
            SubmitToHOD = 0;
            AppStatus = string.Empty;
            Remark = string.Empty;
            Apr_emp_code = 0;
            AprDate = null;
            AprTime = null;
            IsEditable = string.Empty;
            feedback_apr = string.Empty;
            HREmp_Code = 0;
        }

        #region Columns setting

        /// <summary>
        /// Returns the distinct grade codes found in col_mast, in code order. Returns null on
        /// error.
        /// </summary>
        public DataTable GetColumnMasterGrade()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mDt = new DataTable();
                sb = new StringBuilder();

                sb.Append(" SELECT DISTINCT GR_CODE FROM COL_MAST ORDER BY GR_CODE ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mDt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return mDt;

            }
            catch (Exception ex1)
            {
                return null;
            }
        }

        /// <summary>
        /// Lists the columns of one grade whose code starts with a and whose f_slab is one of the
        /// four listed values, in PrintOrder, with their monthly limits and IsFlexi flag. A failure
        /// is kept in the public ex field.
        /// </summary>
        public void FillFlexiBasketColSetting(string mGr_code, ref SqlDataSource SqlDataSource1)
        {
            try
            {
                sb = new StringBuilder();

                sb.Append(" SELECT col_code, col_name, MonthlyMax, MonthlyMin, MonthlySelAmt, IsFlexi ");
                sb.Append(" FROM col_mast ");
                sb.Append(" WHERE (f_slab='XD' OR f_slab='R' OR f_slab='XG' OR f_slab='XR') ");
                sb.Append(" AND col_code like 'a%' AND gr_code = ? ");
                sb.Append(" ORDER BY PrintOrder ");

                SqlDataSource1.SelectCommand = sb.ToString();
                SqlDataSource1.SelectParameters.Clear();

                SqlDataSource1.SelectParameters.Add("@gr_code", DbType.String, mGr_code);

                objDB.GetSqlDataSource(ref SqlDataSource1);
            }
            catch (Exception ex1)
            {
                ex = ex1;
            }
        }

        /// <summary>
        /// Updates the monthly limits, the selection amount text and the flag for one column of one
        /// grade. mIsFlexi 0 is stored as NULL, which keeps the column out of
        /// getFlexiBasketTransList because that query matches only IsFlexi = 1.
        /// </summary>
        public bool SaveFlexiBasketColSetting(string pColCode, string pgr_code, double mMonthlyMax, double mMonthlyMin, string mMonthlySelAmt, byte mIsFlexi)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" UPDATE col_mast set MonthlyMax=?, MonthlyMin=?, MonthlySelAmt=? , IsFlexi=? ");
                sb.Append(" WHERE col_code=? AND gr_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MonthlyMax", OleDbType.Double);
                mCmd1.Parameters.Add("@MonthlyMin", OleDbType.Double);
                mCmd1.Parameters.Add("@MonthlySelAmt", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsFlexi", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar);

                mCmd1.Parameters["@MonthlyMax"].Value = mMonthlyMax;
                mCmd1.Parameters["@MonthlyMin"].Value = mMonthlyMin;
                mCmd1.Parameters["@MonthlySelAmt"].Value = mMonthlySelAmt;
                mCmd1.Parameters["@IsFlexi"].IsNullable = true;
                if (mIsFlexi == 0)
                {
                    mCmd1.Parameters["@IsFlexi"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsFlexi"].Value = mIsFlexi;
                }
                mCmd1.Parameters["@col_code"].Value = pColCode;
                mCmd1.Parameters["@gr_code"].Value = pgr_code;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;

            }
            catch (Exception ex1)
            {
                return false;
            }
        }

        #endregion


        #region Work Flow Routines

        /// <summary>
        /// Builds the label-to-value pairs shown with the workflow entry: the amount with two
        /// decimals, the request date and time joined by a line break tag, and the remark. An
        /// amount of 1500 gives 1500.00, and a null remark gives an empty string. dFilter maps the
        /// date label to Frdt for the formatter.
        /// </summary>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("Allocated Amount", Convert.ToString(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(AllocatedAmt)))));

                string mdt = "";
                mdt = SpineCommon.GlobalFunctions.FormatDate(ReqDate, 6) + "</br>" + SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(ReqTime), 106);
                dic.Add("Request Date & Time", mdt);

                dic.Add("Remark", Convert.ToString(Remark ?? ""));

                dFilter = new Dictionary<string, string>();
                dFilter.Add("Request Date & Time", "Frdt");

                return dic;
            }
            catch (Exception ex1)
            {
                // On error the caller receives null, and dFilter stays null if the failure came
                // before it was created.
                return null;
            }
        }

        #endregion
    }
}
