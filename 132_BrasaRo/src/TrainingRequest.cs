/*
 * Stores and queries employee training requests and the training group and category masters, and
 * routes approvals through the shared WorkFlowRules engine. FillTrainingRequest loads a request.
 * SaveTrainingRequest writes the row and its workflow log in one transaction, then sends email,
 * SMS or WhatsApp notices after the commit. DeleteTrainingRequest collects the approvers before it
 * removes the row and its log. Most methods reuse the instance's command object and string
 * builder, so calls on one instance must not overlap. The listing methods only configure an
 * ASP.NET SqlDataSource with positional parameters, and most failures are caught and kept in ex or
 * returned as false or null.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using WebConnection;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineCommon;
using HRUserSetup;
using SpineWorkFlow;
using SpineEssData;
using System.Web.UI.WebControls;
using BridaFen;
using System.Collections.Generic;

namespace BrasaRo
{
    /// <summary>
    /// One instance carries a single training request plus the group and category master fields.
    /// The public properties are the inputs to the save, close and delete methods and the outputs
    /// of the fill methods, so callers set them before calling and read them back afterwards.
    /// </summary>
    public class TrainingRequest : IEmail
    {
        #region DataMembers
        /// <summary>
        /// Zero marks a new request: SaveTrainingRequest then inserts a row and assigns the next id
        /// here. Any other value selects the row that the update, FillTrainingRequest,
        /// CloseTraining, DeleteTrainingRequest and GetReqTime act on.
        /// </summary>
        public int ReqNo { get; set; }
        public int Emp_code { get; set; }
        public string emp_name { get; set; }
        /// <summary>
        /// SaveTrainingRequest never writes ReqDt or ReqTime. An insert stamps the current clock
        /// instead, and an update leaves both columns alone. ReqDt is still handed to
        /// AddWorkflowLog, so callers should load or set it before saving.
        /// </summary>
        public DateTime ReqDt { get; set; }
        public TimeSpan ReqTime { get; set; }
        public int TopicId { get; set; }
        public string TopicName { get; set; }
        /// <summary>
        /// Null is written to the database as DBNull. FillTrainingRequest leaves this property
        /// unchanged when the column is null, so a reused instance can keep an earlier value.
        /// </summary>
        public int? TR_ID { get; set; }
        public string tr_name { get; set; }
        /// <summary>
        /// Zero means the employee raised the request personally: it is written as NULL, the
        /// workflow starts at stage 1, the details show "Self" and the self-request mail text is
        /// used. A non-zero code is whoever raised it on the employee's behalf. It decides the
        /// starting stage and, with IsCallFromHOD, the name in the mails.
        /// </summary>
        public int Ref_Emp_code { get; set; }
        public string Remark { get; set; }
        public string AppStatus { get; set; }
        /// <summary>
        /// Set to "N" by SaveTrainingRequest once the workflow completes. DataEditable treats "N"
        /// as not editable.
        /// </summary>
        public string IsEditable { get; set; }
        public string AppRemark { get; set; }
        public DateTime? CompleteDt { get; set; }
        public TimeSpan? CompleteTime { get; set; }
        /// <summary>
        /// The caller sets this before CloseTraining, which writes it together with the current
        /// date and time.
        /// </summary>
        public Byte IsCompleted { get; set; }
        public int FinalApproverEmpCode { get; set; }
        /// <summary>
        /// Both PMS ids are written as NULL when null. FillTrainingRequest only assigns them when
        /// the column is not null, so earlier values survive a load of a row that has none.
        /// </summary>
        public int? PMSPeriodId { get; set; }
        public int? PMSEmp_code { get; set; }
        /// <summary>
        /// Read from trainingmast.islocked of the linked training in FillTrainingRequest.
        /// </summary>
        public Byte IsLocked { get; set; }
        /// <summary>
        /// When true, the mails look up Ref_Emp_code's name and name that person as the requester.
        /// When false, ApproverName is used instead.
        /// </summary>
        public bool IsCallFromHOD { get; set; }
        public string HODName { get; set; }

        #region EmailProperties
        /// <summary>
        /// The approver fields are overwritten from WorkFlowRules results while the save sends
        /// notifications. They are also used as mail senders and recipients.
        /// </summary>
        public string ApproverEmail { get; set; }
        public string ApproverName { get; set; }
        public string ApproverMobile { get; set; }
        public string ApproverTCode { get; set; }
        /// <summary>
        /// In the approver-notification path this is reassigned to the sender address, the admin
        /// address if one is configured or else the approver's email. In the completion path it is
        /// reloaded with the employee's own address.
        /// </summary>
        public string EmpEmail_WF { get; set; }
        public string EmpName_WF { get; set; }
        public string EmpMobile_WF { get; set; }
        public string EmpTcode_WF { get; set; }
        public string MailUrl { get; set; }
        public string SendEmailToAppr { get; set; }
        public string SendSMSToAppr { get; set; }
        public string SendEmailToEmp { get; set; }
        public string SendSMSToEmp { get; set; }
        /// <summary>
        /// Passed unchanged to WorkFlowRules.ActualApproverCode before the workflow log is written.
        /// </summary>
        public int? ActualApproverCode { get; set; }
        /// <summary>
        /// Set to the clock on insert, or read back through GetReqTime when an existing request is
        /// saved. GetWorkFlowAppDetails shows it as "Req. Date"; it stays null until one of those
        /// paths runs.
        /// </summary>
        private DateTime? TrainingReqDateTime { get; set; }
        /// <summary>
        /// Supplied by the caller; FillTrainingRequest fills tr_name, not this. When it is empty
        /// the mails leave out the "for Training Program" sentence.
        /// </summary>
        public string TrainingName { get; set; }
        #endregion EmailProperties
        #region TrainingGroup
        /// <summary>
        /// Zero makes SaveTrainingGroupMast insert and assign a new id. CheckTrainingGroupNameExist
        /// excludes this id so that renaming a group does not match its own row.
        /// </summary>
        public int TrGroupID { get; set; }
        public string TrGroupName { get; set; }
        public string TrGroupDesc { get; set; }
        #endregion TrainingGroup
        #region TrainingCategory
        /// <summary>
        /// Zero makes SaveTrainingCategoryMast insert and assign a new id. The name check excludes
        /// this id in the same way as for groups.
        /// </summary>
        public int TrCategoryID { get; set; }
        public string TrCategoryName { get; set; }
        public string TrCategoryDesc { get; set; }
        #endregion TrainingCategory
        #endregion DataMembers

        #region VariableDeclaration
        /// <summary>
        /// Created anew in SaveTrainingRequest, DeleteTrainingRequest and GetEmp_ApprDetails. The
        /// save reads its WorkflowCompleted flag and approver details after AddWorkflowLog.
        /// </summary>
        WorkFlowRules objWorkflow = null;
        /// <summary>
        /// Shared command filled by SpineGlobal.GetCommand at the start of most database methods.
        /// Only its CommandText and Parameters are used: execution goes through objDB, which
        /// receives both.
        /// </summary>
        OleDbCommand mCmd1 = null;
        OleDbConnection mCon = null;
        OleDbDataAdapter da1 = null;
        StringBuilder sb = null;
        /// <summary>
        /// The same string is the key for SpineDatabaseFactory and the ConnectionString given to
        /// each SqlDataSource.
        /// </summary>
        string mProvider = "";

        /// <summary>
        /// Holds the last exception caught by the save, close, fill and delete methods, including
        /// failed notifications. Nothing in this class clears it, so it can still hold an error
        /// from an earlier call.
        /// </summary>
        public Exception ex = null;

        /// <summary>
        /// Database wrapper built from mProvider. All begin, commit and rollback calls and all
        /// query execution go through it.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Only ever holds its initial empty string here. It is passed as the label to the revoke
        /// mail template.
        /// </summary>
        private string compName = "";
        /// <summary>
        /// Chooses ValidateHRMobile over ValidateEssKey when SaveTrainingRequest checks the session
        /// module key before sending notices.
        /// </summary>
        public bool IsCallfromMobile = false;
        /// <summary>
        /// When true, SaveTrainingRequest skips the session key validation and every WhatsApp send,
        /// so it can run without a web session.
        /// </summary>
        public bool IsCallfromUtility = false;
        #endregion VariableDeclaration

        #region Constructors
        /// <summary>
        /// Reads the provider string stored under Session["Provider"] through a new Page. It
        /// therefore needs an HTTP session, and an empty session value gives an empty provider
        /// string.
        /// </summary>
        public TrainingRequest()
        {
            System.Web.UI.Page page = new System.Web.UI.Page();
            mProvider = Convert.ToString(page.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// For callers that already have the provider string. The same value is kept for the
        /// connection strings of the listing methods.
        /// </summary>
        public TrainingRequest(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #endregion Constructors

        #region Save Training Request
        /// <summary>
        /// Inserts or updates the request, writes a workflow log entry and, on completion, the
        /// final status, all in one transaction. When senMail is set it then notifies people.
        /// IsLapsed skips the row write and tags subjects "[Auto escalated]" unless HRFinalAction
        /// is set, and HRFinalAction is also passed to AddWorkflowLog. Returns true once committed,
        /// even if a notification fails; those failures land in ex.
        /// </summary>
        public bool SaveTrainingRequest(bool senMail, bool IsLapsed = false, bool HRFinalAction = false)
        {
            int mWStage = 0;
            int mAction = 0;
            string mMsg = "";
            sb = new StringBuilder();
            bool newInsert = false;
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                // For an existing request, the original request time is fetched so the workflow
                // details show when it was first raised. A new request has ReqNo 0 and gets its
                // time at insert below.
                if (TrainingReqDateTime == null && ReqNo != 0) TrainingReqDateTime = GetReqTime();

                // A lapse run does not touch the request row. It only logs the workflow action
                // below.
                if (!IsLapsed)
                {
                    sb.Clear();
                    if (ReqNo == 0)
                    {
                        sb.Append(" Insert into TrainingRequest(");
                        sb.Append(" Emp_code, ReqDt, ReqTime, TopicId, TR_ID, ");
                        sb.Append(" Ref_emp_code, Remark, AppStatus, IsEditable, ");
                        sb.Append(" PeriodId, PmsEmp_code, ");
                        // ReqNo is placed last in the insert's column list so that the parameter
                        // sequence shared with the update, which ends with "Where ReqNo=?", lines
                        // up in both statements.
                        sb.Append(" ReqNo) Values( ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ");
                        sb.Append(" ?) ");
                        newInsert = true;
                        // The id comes from DbCommon.GetMaxID before any value is bound. The
                        // insert, the workflow log and any completion update then all use this
                        // ReqNo.
                        ReqNo = DbCommon.GetMaxID("TrainingRequest", "ReqNo", mProvider);
                    }
                    else
                    {
                        sb.Append(" Update TrainingRequest Set ");
                        sb.Append(" Emp_code=?, TopicId=?, TR_ID=?, Ref_emp_code=?, Remark=?, ");
                        sb.Append(" PeriodId=?, PmsEmp_code=? ");
                        sb.Append(" Where ReqNo=? ");
                    }
                    mCmd1.CommandText = sb.ToString();
                    // OleDb binds "?" placeholders by position, so parameters must be added in the
                    // exact order the SQL uses them. The names only serve the lookups that assign
                    // values. Insert order: Emp_code, ReqDt, ReqTime, TopicId, TR_ID,
                    // Ref_emp_code, Remark, AppStatus, IsEditable, PeriodId, PmsEmp_code, ReqNo.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                    // Insert-only parameters are added exactly where their placeholders fall. The
                    // update, which has no ReqDt, ReqTime, AppStatus or IsEditable, thus gets the
                    // shorter sequence Emp_code, TopicId, TR_ID, Ref_emp_code, Remark, PeriodId,
                    // PmsEmp_code, ReqNo.
                    if (newInsert)
                    {
                        mCmd1.Parameters.Add("@ReqDt", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@ReqTime", SpineGlobal.OleDbDateTime());
                    }
                    mCmd1.Parameters.Add("@TopicId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Ref_emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    if (newInsert)
                    {
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                    }
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    // Marked nullable because DBNull is bound when the PMS period or employee is
                    // absent.
                    mCmd1.Parameters["@PeriodId"].IsNullable = true;
                    mCmd1.Parameters.Add("@PmsEmp_code", OleDbType.Integer);
                    mCmd1.Parameters["@PmsEmp_code"].IsNullable = true;
                    mCmd1.Parameters.Add("@ReqNo", OleDbType.Integer);

                    mCmd1.Parameters["@Emp_code"].Value = Emp_code;
                    if (newInsert)
                    {
                        // The date column gets only the date part, while ReqTime gets the full
                        // value from getDateTimeNow. A second getDateTimeNow call feeds
                        // TrainingReqDateTime, which the workflow details display.
                        mCmd1.Parameters["@ReqDt"].Value = DateTime.Now.Date;
                        mCmd1.Parameters["@ReqTime"].Value = GlobalFunctions.getDateTimeNow();
                        TrainingReqDateTime = GlobalFunctions.getDateTimeNow();
                    }
                    mCmd1.Parameters["@TopicId"].Value = TopicId;
                    if (TR_ID != null)
                        mCmd1.Parameters["@TR_ID"].Value = TR_ID;
                    else
                        mCmd1.Parameters["@TR_ID"].Value = DBNull.Value;

                    if (Ref_Emp_code == 0)
                        mCmd1.Parameters["@Ref_emp_code"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Ref_emp_code"].Value = Ref_Emp_code;
                    mCmd1.Parameters["@Remark"].Value = Remark;
                    if (newInsert)
                    {
                        // Status and editability are written only on insert. An update never
                        // changes them here; they change through the completion update after the
                        // workflow log.
                        mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                        mCmd1.Parameters["@IsEditable"].Value = IsEditable;
                    }

                    if (PMSPeriodId != null)
                        mCmd1.Parameters["@PeriodId"].Value = PMSPeriodId;
                    else
                        mCmd1.Parameters["@PeriodId"].Value = DBNull.Value;

                    if (PMSEmp_code != null)
                        mCmd1.Parameters["@PmsEmp_code"].Value = PMSEmp_code;
                    else
                        mCmd1.Parameters["@PmsEmp_code"].Value = DBNull.Value;

                    mCmd1.Parameters["@ReqNo"].Value = ReqNo;
                }
                // The transaction starts even for a lapse run, so the workflow log and any
                // completion update commit or roll back together with the row write.
                objDB.BeginTrans();
                if (!IsLapsed)
                {
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                // Maps the status letter to the workflow action id. For example, AppStatus "R"
                // gives action 3, while "O" or an empty status falls through to the initial 0.
                if (AppStatus == "I") mAction = 0;
                else if (AppStatus == "A") mAction = 2;
                else if (AppStatus == "R") mAction = 3;
                else if (AppStatus == "L") mAction = 4;

                // WorkFlowRules receives objDB, the same database object that holds the open
                // transaction, along with the module id and the approver's feedback.
                objWorkflow = new WorkFlowRules(objDB, mProvider);
                objWorkflow.ActualApproverCode = ActualApproverCode;
                objWorkflow.WorkModule_ID = Convert.ToInt32(WorkFlowRules.Modules.Training);
                // A null AppRemark becomes an empty string before it is handed to the workflow as
                // feedback.
                objWorkflow.Feedback_Apr = Convert.ToString(AppRemark ?? "");

                // A non-zero maximum logged stage means the request already has log entries, and
                // that stage is reused. With no log yet, a self-raised request starts at stage 1,
                // and a request raised by someone else asks GetEmployeeStage for the stage of
                // Ref_Emp_code relative to Emp_code.
                mWStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, ReqNo, "Workflow_Log", "", 0);
                if (mWStage == 0)
                {
                    if (Ref_Emp_code == 0)
                    {
                        mWStage = 1;
                    }
                    else
                    {
                        mWStage = objWorkflow.GetEmployeeStage(objWorkflow.WorkModule_ID, Ref_Emp_code, Emp_code, "");
                    }
                }
                Dictionary<string, string> dFilter = null;
                // C# evaluates arguments left to right. GetWorkFlowAppDetails therefore fills
                // dFilter through ref before the second argument reads it, and the formatter gets
                // the new filter map rather than null.
                objWorkflow.App_Details = GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dFilter), dFilter);
                // If AddWorkflowLog reports failure, control goes to the rollback below and the
                // method returns false without sending anything.
                if (objWorkflow.AddWorkflowLog(ReqNo, Emp_code, objWorkflow.WorkModule_ID, mAction, ReqDt, mWStage, HRFinalAction))
                {
                    // When this action ends the workflow, the final status, IsEditable "N" and the
                    // approver remark are written inside the same transaction. The request then
                    // drops out of editability.
                    if (objWorkflow.WorkflowCompleted)
                    {
                        mCmd1.CommandText = " Update TrainingRequest Set AppStatus=?,IsEditable=?, AppRemark=? Where ReqNo=? ";
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@AppRemark", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@ReqNo", OleDbType.Integer);

                        mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                        mCmd1.Parameters["@IsEditable"].Value = "N";
                        mCmd1.Parameters["@AppRemark"].Value = AppRemark;
                        mCmd1.Parameters["@ReqNo"].Value = ReqNo;

                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    // Committing before any notification means a mail, SMS or WhatsApp failure
                    // cannot undo the saved request. Those failures are caught and stored in ex.
                    objDB.CommitTrans(true);
                    #region Send Mail
                    if (senMail)
                    {
                        string MailBody = "";
                        string MailSub;
                        string Subject = "";
                        string MailLabel = "";
                        StringBuilder sbWN = new StringBuilder();
                        string replaceString = string.Empty;
                        string message = string.Empty;
                        // "%0a" is the URL-encoded line feed. It is placed twice in WhatsApp texts
                        // to leave a blank line before the login link.
                        string AppNewlevel = "%0a";
                        HRUserSetup.PayslipUserSetUp clsEmailSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                        EmpInfo objEmp = new EmpInfo(mProvider);
                        MailSub = " Training Request ";
                        // This subject is replaced in the pending branch by one built from the
                        // freshly loaded employee record.
                        Subject = EmpName_WF + " - " + EmpTcode_WF;
                        // The setup object loads its settings in several calls. GetTRWebSettings
                        // runs further down and supplies MailUrl and the training-specific email
                        // and SMS switches that the branches read.
                        clsEmailSetup.WebUserSetup();
                        clsEmailSetup.GetOtherWebUserSetup();
                        clsEmailSetup.GetMISHRSett();

                        System.Web.UI.Page page = new System.Web.UI.Page();
                        SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();

                        #region Get Mobile Client Info
                        // Validating the session's module key runs before the WhatsApp checks
                        // below read objEss.isSaasClient and EnableWhatsAPP. Utility calls skip
                        // both the validation and the WhatsApp sends.
                        if (!IsCallfromUtility)
                        {
                            if (IsCallfromMobile)
                            {
                                objEss.ValidateHRMobile(Convert.ToString(page.Session["ModuleKey"]));
                            }
                            else
                            {
                                objEss.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));
                            }
                        }
                        #endregion Get Mobile Client Info
                        clsEmailSetup.GetTRWebSettings();
                        string mMailUrl = clsEmailSetup.MailUrl;
                        // A pending workflow notifies the next approver, and HR if configured. A
                        // completed workflow notifies the employee and then all applicable
                        // approvers of the final status.
                        if (!objWorkflow.WorkflowCompleted)
                        {
                            objEmp.CallFill_EmpInfo(Emp_code);
                            Subject = string.Empty;
                            Subject = objEmp.EmpName + " - " + objEmp.EmpTCode;
                            // The approver block runs when either the email or the SMS switch is
                            // "Y". Within it, each channel checks its own switch again.
                            if (clsEmailSetup.EmailToApprTR == "Y" || clsEmailSetup.SMSToApprTR == "Y")
                            {
                                ApproverEmail = objWorkflow.ApproverEmail;
                                ApproverName = objWorkflow.ApproverName;
                                ApproverMobile = objWorkflow.ApproverMobile;

                                // A configured admin address becomes the sender, otherwise the
                                // approver's own address. Either way it is stored in EmpEmail_WF.
                                if (clsEmailSetup.AdminEmailAdd != "")
                                {
                                    EmpEmail_WF = clsEmailSetup.AdminEmailAdd;
                                }
                                else
                                    EmpEmail_WF = ApproverEmail;
                                // A self-raised request says the employee made it. A request with
                                // Ref_Emp_code set names either ApproverName or, for an HOD call,
                                // the Ref_Emp_code employee's name as the one who made it for the
                                // employee.
                                if (Ref_Emp_code == 0)
                                {
                                    MailBody = Subject + " has made a Training request for the topic " + TopicName ?? "";
                                    if (Convert.ToString(TrainingName ?? "") != "")
                                    {
                                        MailBody = MailBody + "<br/> for Training Program " + TrainingName + ".";
                                    }

                                    sbWN.Clear();
                                    sbWN.Append(" has made a Training request for the topic " + TopicName ?? "");
                                    if (Convert.ToString(TrainingName ?? "") != "")
                                    {
                                        sbWN.Append("<br/> for Training Program " + TrainingName + ".");
                                    }
                                }
                                else
                                {
                                    if (!IsCallFromHOD)
                                        MailBody = ApproverName + " has made Training Request for " + Subject + " for the topic " + TopicName;
                                    else
                                    {
                                        objEmp.CallFill_EmpInfo(Ref_Emp_code);
                                        HODName = objEmp.EmpName;
                                        MailBody = HODName + " has made Training Request for " + Subject + " for the topic " + TopicName;
                                    }


                                    if (Convert.ToString(TrainingName ?? "") != "")
                                    {
                                        MailBody = MailBody + "<br/> for Training Program " + TrainingName + ".";
                                    }

                                    sbWN.Clear();
                                    sbWN.Append(" has made a Training request for the topic " + TopicName ?? "");
                                    if (Convert.ToString(TrainingName ?? "") != "")
                                    {
                                        sbWN.Append("<br/> for Training Program " + TrainingName + ".");
                                    }
                                }

                                // The email template is built from MailBody before the SMS step
                                // overwrites MailBody with its SMS form, so the email keeps the
                                // full text.
                                message = GlobalFunctions.GetEmailTemplate(MailSub, "", MailBody, mMailUrl, "", "", MailLabel, "");
                                try
                                {
                                    if (clsEmailSetup.EmailToApprTR == "Y")
                                    {
                                        // The subject gains " [Auto escalated] " only when
                                        // IsLapsed is true and HRFinalAction is false.
                                        GlobalFunctions.SendEMail(EmpEmail_WF, ApproverEmail, "Training Request : " + Subject + ((IsLapsed && !HRFinalAction) ? " [Auto escalated] " : ""), message, true);
                                    }
                                    if (clsEmailSetup.SMSToApprTR == "Y")
                                    {
                                        // The SMS text is derived from the same body through
                                        // GetSMSTemplate with the mail link and sent to the
                                        // approver's mobile.
                                        MailBody = GlobalFunctions.GetSMSTemplate(mMailUrl, MailBody);
                                        GlobalFunctions.SendSMS(clsEmailSetup.SMSUrl,/*SMS URL*/
                                                                clsEmailSetup.SMSSender,/*From Address*/
                                                                clsEmailSetup.SMSUserId,/*User Id*/
                                                                clsEmailSetup.SMSPassword,/*Password*/
                                                                ApproverMobile,/*Mobile*/
                                                                MailBody);/*Message*/
                                        // WhatsApp is attempted only inside the SMS branch, only
                                        // for non-utility SaaS clients with WhatsApp enabled, and
                                        // any failure there is ignored.
                                        try
                                        {
                                            if (!IsCallfromUtility)
                                            {
                                                if (objEss.isSaasClient)
                                                {
                                                    if (objEss.EnableWhatsAPP)
                                                    {
                                                        replaceString = Subject + " has made a Training request forthe topic " + TopicName + AppNewlevel + AppNewlevel + "Please do login with this link " + mMailUrl;
                                                        objEss.SendWhatsAPP(replaceString, ApproverMobile, "DALRITIX");
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception exx) { }
                                    }

                                }
                                catch (Exception ex1)
                                {
                                    // An email or SMS failure is kept in ex while the method
                                    // carries on to the HR mail and still returns true.
                                    ex = ex1;
                                }

                            }
                            #region checking for Send Mail To HR
                            // The HR mail depends only on its own setting and an on-behalf
                            // request, not on the approver switches above. It is sent only while
                            // the workflow is still pending.
                            if (clsEmailSetup.SendEmailToHRonHodTraining == "Y" && Ref_Emp_code != 0)
                            {

                                DataSet dsHR = new DataSet();
                                dsHR = objEmp.RoleBasedEmpList("3,8", true, false, "");
                                try
                                {
                                    EmpInfo objEmp1 = new EmpInfo(mProvider);
                                    objEmp1.CallFill_EmpInfo(Ref_Emp_code);
                                    HODName = objEmp1.EmpName;
                                    // Each HR row gets its own email, rebuilt per row. For
                                    // example, two rows returned by RoleBasedEmpList produce two
                                    // sends to their "email" values.
                                    if (dsHR.Tables[0].Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dsHR.Tables[0].Rows.Count; i++)
                                        {
                                            MailBody = string.Empty;
                                            message = string.Empty;
                                            string mailsub = "";
                                            // An HOD call names the Ref_Emp_code employee.
                                            // Otherwise ApproverName is used, with
                                            // GlobalFunctions.HODCaption and ApproverTCode in the
                                            // subject.
                                            if (!IsCallFromHOD)
                                            {
                                                MailBody = ApproverName + " has made Training Request for " + Subject + " for the topic " + TopicName;
                                                mailsub = "Training Request By " + GlobalFunctions.HODCaption + " " + ApproverName + " - " + ApproverTCode + " for " + Subject;
                                            }
                                            else
                                            {

                                                MailBody = HODName + " has made Training Request for " + Subject + " for the topic " + TopicName;
                                                mailsub = "Training Request By " + GlobalFunctions.HODCaption + " " + HODName + "-" + ApproverTCode + " for " + Subject + "";
                                            }

                                            if (Convert.ToString(TrainingName ?? "") != "")
                                            {
                                                MailBody = MailBody + " <br/>for Training Program " + TrainingName + ".";
                                            }
                                            string mailAdd = Convert.ToString(dsHR.Tables[0].Rows[i]["email"]);
                                            message = GlobalFunctions.GetEmailTemplate(MailSub, "", MailBody, mMailUrl, "", "", MailLabel, "");
                                            // The sender is whatever EmpEmail_WF holds at this
                                            // point: the address the approver block set, or the
                                            // value loaded earlier when that block was skipped.
                                            GlobalFunctions.SendEMail(EmpEmail_WF, mailAdd,
                                                mailsub, message, true);
                                        }
                                    }
                                }
                                catch (Exception ex2)
                                {
                                    ex = ex2;
                                }
                            }
                            #endregion checking for Send Mail To HR
                        }
                        else if (objWorkflow.WorkflowCompleted)
                        {
                            #region MailforApprovedTrainingRequest
                            // The employee is told the outcome only when the employee email or SMS
                            // switch is "Y". The mail to all approvers after this block runs
                            // either way.
                            if (clsEmailSetup.EmailToEmpTR == "Y" || clsEmailSetup.SMSToEmpTR == "Y")
                            {
                                string tmit_emp_code = string.Empty;


                                // The employee's contact details and name are reloaded from
                                // EmpInfo so the notice goes to the current address and mobile.
                                objEmp.CallFill_EmpInfo(Emp_code);
                                EmpEmail_WF = objEmp.EmailAdd;
                                EmpMobile_WF = objEmp.Mobile;
                                EmpName_WF = objEmp.EmpName;
                                // A configured admin address replaces ApproverEmail as the sender.
                                // Otherwise ApproverEmail keeps whatever value it already had.
                                if (clsEmailSetup.AdminEmailAdd != "")
                                {
                                    ApproverEmail = clsEmailSetup.AdminEmailAdd;
                                }

                                // sbWN is still empty on this path because only the pending branch
                                // writes to it. The nomination sentence is therefore its whole
                                // content.
                                sbWN.Append(" Your nomination for Training Program " + TrainingName + " for Topic " + TopicName + " is done. ");
                                message = sbWN.ToString();
                                // MailBody receives the templated email, while message keeps the
                                // plain sentence for the SMS and WhatsApp texts below.
                                MailBody = GlobalFunctions.GetEmailTemplate(MailSub, "", sbWN.ToString(), mMailUrl, "", "", MailLabel, "FinalApp_Status"); ;
                                try
                                {
                                    if (clsEmailSetup.EmailToEmpTR == "Y")
                                    {
                                        GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Re : Training Request " + tmit_emp_code + (" ") + ((IsLapsed && !HRFinalAction) ? " [Auto escalated] " : ""), MailBody, true);
                                    }

                                    if (clsEmailSetup.SMSToEmpTR == "Y")
                                    {
                                        // The SMS uses the plain sentence passed through
                                        // GetSMSTemplate, not the HTML email body.
                                        message = GlobalFunctions.GetSMSTemplate(mMailUrl, message);
                                        GlobalFunctions.SendSMS(
                                            clsEmailSetup.SMSUrl,/*SMS URL*/
                                            clsEmailSetup.SMSSender,/*From Address*/
                                            clsEmailSetup.SMSUserId,/*User Id*/
                                            clsEmailSetup.SMSPassword,/*Password*/
                                            EmpMobile_WF,/*Mobile*/
                                            message);/*Message*/
                                        try
                                        {
                                            if (!IsCallfromUtility)
                                            {
                                                if (objEss.isSaasClient)
                                                {
                                                    if (objEss.EnableWhatsAPP)
                                                    {
                                                        replaceString = " Your nomination for Training Program " + TrainingName +
                                                                    " for Topic " + TopicName + " is done." + AppNewlevel + AppNewlevel + "Please do login with this link " + clsEmailSetup.MailUrl;
                                                        objEss.SendWhatsAPP(replaceString, EmpMobile_WF, "DALRITIX");
                                                    }

                                                }
                                            }
                                        }
                                        catch (Exception exx) { }
                                    }


                                }
                                catch (Exception ex1)
                                {
                                    ex = ex1;
                                }
                            }
                            #endregion MailforApprovedTrainingRequest
                            #region Mail To All Applicable Approver's
                            // Every applicable approver is told the final outcome through
                            // WorkFlowRules.SendMailAllHODFinalAppStatus, sent from the admin
                            // address with the "FinalApp_Status" template.
                            string tmitMessageBody = "";
                            string tmitEmailSub = "";
                            string tmitFinalAppStatus = "";
                            tmitMessageBody = "Training request by " + EmpName_WF + "-" + EmpTcode_WF + " for the topic " + TopicName + " <br/>for Training Program " + TrainingName + " has been ";

                            // Only "A" and "R" get their own wording. Any other status, such as
                            // "L", is reported as Lapsed.
                            if (AppStatus == "A")
                            {
                                tmitMessageBody += "Approved. ";
                                tmitFinalAppStatus = "Approved";
                            }
                            else if (AppStatus == "R")
                            {
                                tmitMessageBody += "Rejected. ";
                                tmitFinalAppStatus = "Rejected";
                            }
                            else
                            {
                                tmitMessageBody += "Lapsed. ";
                                tmitFinalAppStatus = "Lapsed";
                            }
                            // The subject carries the final status and the employee name and code
                            // from objEmp, and the escalation tag is added when the call passes it
                            // below.
                            tmitEmailSub = "Final Approval " + tmitFinalAppStatus + " " + objEmp.EmpName + " - " + objEmp.EmpTCode + " Training request";
                            tmitMessageBody = GlobalFunctions.GetEmailTemplate(MailSub, "", tmitMessageBody, "", "", "", MailLabel, "FinalApp_Status");
                            objWorkflow.SendMailAllHODFinalAppStatus(
                                    clsEmailSetup.AdminEmailAdd, tmitMessageBody,
                                    tmitEmailSub + ((IsLapsed && !HRFinalAction) ? " [Auto escalated] " : ""),
                                    Convert.ToInt32(WorkFlowRules.Modules.Training), Emp_code, "", "N");
                            #endregion Mail To All Applicable Approver's
                        }

                    }
                    #endregion Send Mail
                    // Reached after the commit, whether or not the notifications succeeded.
                    return true;
                }
                else
                {
                    // The workflow log could not be added, so the row write is undone and the
                    // caller gets false with no notification sent.
                    objDB.RollbackTrans(true);
                    return false;
                }
            }
            catch (Exception exx)
            {
                // Any exception before or after the commit is stored in ex, and RollbackTrans is
                // requested before returning false.
                ex = exx;
                objDB.RollbackTrans(true);
                return false;
            }
        }
        #endregion Save Training Request

        #region Close TrainingRequest
        /// <summary>
        /// Marks a request completed by writing IsCompleted from the property and stamping today's
        /// date and the current time of day on the row keyed by ReqNo. It returns true when no
        /// exception occurs and stores any error in ex.
        /// </summary>
        public bool CloseTraining()
        {
            try
            {
                string mWhere = "";
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Update TrainingRequest Set IsCompleted=?, CompleteDt=?, CompleteTime=? Where ReqNo = ?";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@IsCompleted", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@CompleteDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@CompleteTime", OleDbType.DBTime);
                // Named @TransNo but bound to ReqNo. The name does not matter because OleDb
                // matches this fourth parameter to the fourth "?".
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

                mCmd1.Parameters["@IsCompleted"].Value = IsCompleted;
                mCmd1.Parameters["@CompleteDt"].Value = DateTime.Now.Date;
                mCmd1.Parameters["@CompleteTime"].Value = DateTime.Now.TimeOfDay;
                mCmd1.Parameters["@TransNo"].Value = ReqNo;
                // Runs without a transaction, unlike the save and delete paths.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {

            }
        }
        #endregion Close TrainingRequest

        #region FillTrainingRequest
        /// <summary>
        /// Loads one request by ReqNo into the properties, joining the training master, the
        /// employee and the topic. It also fills the *_WF employee fields used by the mails. Errors
        /// go to ex and leave the properties partly filled.
        /// </summary>
        public void FillTrainingRequest()
        {
            DbDataReader objDataReader = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // Only database types 2, 3 and 4 get a query here. Both variants select the same
                // columns and differ only in join syntax.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2://Sql
                    case 4://Sql
                        sb.Append(" select ReqNo,TrainingRequest.Emp_code,emp_name,ReqDt,ReqTime, ");
                        sb.Append(" TrainingRequest.TopicId,TopicName,TrainingRequest.tr_id,");
                        sb.Append(" trainingmast.tr_name,Ref_emp_code,Remark,AppStatus,IsEditable, ");
                        sb.Append(" IsCompleted,CompleteDt,CompleteTime,AppRemark, emp_T_code,email,mob_tel, ");
                        sb.Append(" TrainingRequest.PeriodId, TrainingRequest.PmsEmp_code ");
                        sb.Append(" ,trainingmast.islocked ");
                        sb.Append(" from TrainingRequest left join trainingmast ");
                        sb.Append(" on TrainingRequest.tr_id=trainingmast.tr_id ");
                        sb.Append(" inner join empinfo ");
                        sb.Append(" on TrainingRequest.Emp_code=empinfo.emp_code ");
                        sb.Append(" inner join TrainingTopics ");
                        sb.Append(" on TrainingRequest.TopicId=TrainingTopics.TopicId ");

                        sb.Append(" Where ReqNo=? ");
                        break;
                    case 3://Oracle
                        sb.Append(" select ReqNo,TrainingRequest.Emp_code,emp_name,ReqDt,ReqTime, ");
                        sb.Append(" TrainingRequest.TopicId,TopicName,TrainingRequest.tr_id,");
                        sb.Append(" trainingmast.tr_name,Ref_emp_code,Remark,AppStatus,IsEditable, ");
                        sb.Append(" IsCompleted,CompleteDt,CompleteTime,AppRemark, emp_T_code,email,mob_tel, ");
                        sb.Append(" TrainingRequest.PeriodId, TrainingRequest.PmsEmp_code ");
                        sb.Append(" ,trainingmast.islocked ");
                        sb.Append(" from TrainingRequest,trainingmast,empinfo,TrainingTopics ");
                        // The (+) marks trainingmast as the optional side of an Oracle outer join,
                        // matching the LEFT JOIN of the other variant, so requests without a
                        // training still load.
                        sb.Append(" Where TrainingRequest.tr_id=trainingmast.tr_id(+) ");
                        sb.Append(" and TrainingRequest.Emp_code=empinfo.emp_code ");
                        sb.Append(" and TrainingRequest.TopicId=TrainingTopics.TopicId ");
                        sb.Append(" and ReqNo=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ReqNo", OleDbType.Integer);
                mCmd1.Parameters["@ReqNo"].Value = ReqNo;
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first row is read. When no row matches, every property keeps its
                // previous value.
                if (objDataReader.HasRows)
                {
                    objDataReader.Read();
                    // Appending "" turns a DBNull column into an empty string before the
                    // conversion.
                    Emp_code = Convert.ToInt32(objDataReader["Emp_code"] + "");
                    emp_name = Convert.ToString(objDataReader["emp_name"] + "");
                    ReqDt = Convert.ToDateTime(objDataReader["ReqDt"]);
                    ReqTime = Convert.ToDateTime(objDataReader["ReqTime"]).TimeOfDay;
                    TopicId = Convert.ToInt16(objDataReader["TopicId"] + "");
                    TopicName = Convert.ToString(objDataReader["TopicName"] + "");
                    if (objDataReader["tr_id"] != DBNull.Value)
                        TR_ID = Convert.ToInt16(objDataReader["tr_id"]);
                    tr_name = Convert.ToString(objDataReader["tr_name"] + "");
                    Remark = Convert.ToString(objDataReader["Remark"]);
                    AppStatus = Convert.ToString(objDataReader["AppStatus"]);
                    IsEditable = Convert.ToString(objDataReader["IsEditable"]);
                    AppRemark = Convert.ToString(objDataReader["AppRemark"]);
                    IsCompleted = Convert.ToByte(objDataReader["IsCompleted"]);

                    // The completion date and time are reset to null when the column is empty,
                    // unlike the PMS ids below, which keep earlier values.
                    if (objDataReader["CompleteDt"] != DBNull.Value)
                        CompleteDt = Convert.ToDateTime(objDataReader["CompleteDt"]);
                    else
                        CompleteDt = null;
                    if (objDataReader["CompleteTime"] != DBNull.Value)
                        CompleteTime = Convert.ToDateTime(objDataReader["CompleteTime"]).TimeOfDay;
                    else
                        CompleteTime = null;
                    if (objDataReader["PeriodId"] != DBNull.Value)
                        PMSPeriodId = Convert.ToInt32(objDataReader["PeriodId"]);
                    if (objDataReader["PmsEmp_code"] != DBNull.Value)
                        PMSEmp_code = Convert.ToInt32(objDataReader["PmsEmp_code"]);

                    // The employee name, code, email and mobile from the empinfo join become the
                    // defaults the notification code starts from.
                    EmpName_WF = Convert.ToString(objDataReader["emp_name"] + "");
                    EmpTcode_WF = Convert.ToString(objDataReader["emp_T_code"] + "");
                    EmpEmail_WF = Convert.ToString(objDataReader["email"] + "");
                    EmpMobile_WF = Convert.ToString(objDataReader["mob_tel"] + "");
                    IsLocked = Convert.ToByte(objDataReader["islocked"]);

                }
                objDataReader.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                // Ensures the reader is closed even when a conversion above throws before the
                // normal Close.
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed) objDataReader.Close();
                }

            }
        }
        #endregion

        #region DeleteTrainingRequest (Deletes Training Request)
        /// <summary>
        /// Removes a request and its workflow log in one transaction. If the revoke setting is on,
        /// it then emails the approvers at the request's current approval level. It returns false
        /// with ex set when an exception occurs.
        /// </summary>
        public bool DeleteTrainingRequest()
        {
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                DataSet dsEmpApprList = null;
                String mEmpAssignedMails, tmit_Message;
                int mDelEmp_Code = 0, mDelAppr_Emp_Code = 0;
                String mDelAppMsg = "";
                String MailSub = "Training";
                // The approver list, employee and message are collected before the delete because
                // GetEmp_ApprDetails reads the request row and its workflow log, both of which the
                // delete removes.
                dsEmpApprList = GetEmp_ApprDetails(ReqNo, ref mDelEmp_Code, ref mDelAppr_Emp_Code, ref mDelAppMsg);
                mCmd1.CommandText = "Delete from TrainingRequest Where ReqNo = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ReqNo", OleDbType.Integer);
                mCmd1.Parameters["@ReqNo"].Value = ReqNo;
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                objWorkflow = new WorkFlowRules(objDB, mProvider);
                // The commit happens only if the workflow log rows are deleted too; otherwise both
                // deletions are rolled back together.
                if (objWorkflow.DeleteWorkFlowLog(Convert.ToInt32(WorkFlowRules.Modules.Training), ReqNo))
                {
                    objDB.CommitTrans(true);
                    //Send Mail
                    HRUserSetup.PayslipUserSetUp clsEmailSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                    clsEmailSetup.GetOtherWebUserSetup();
                    clsEmailSetup.GetTRWebSettings();
                    // The revoke mails are sent only when EmailToApprOnRevokeTR is "Y", after the
                    // commit.
                    if (clsEmailSetup.EmailToApprOnRevokeTR == "Y")
                    {
                        EmpInfo objEmpInfo = new EmpInfo(mProvider);
                        objEmpInfo.CallFill_EmpInfo(mDelEmp_Code);
                        // The employee's name and code go in as the template's second argument,
                        // with the revoke text from GetEmp_ApprDetails as the body.
                        tmit_Message = GlobalFunctions.GetEmailTemplate(MailSub, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, mDelAppMsg,
                                                                        clsEmailSetup.MailUrl, "", "", compName, "Delete");
                        if (dsEmpApprList != null)
                        {
                            if (dsEmpApprList.Tables.Count > 0)
                            {
                                // One email per approver row; a null list or a DataSet with no
                                // tables sends nothing.
                                for (int i = 0; i < dsEmpApprList.Tables[0].Rows.Count; i++)
                                {
                                    mEmpAssignedMails = string.Empty;
                                    mEmpAssignedMails = Convert.ToString(dsEmpApprList.Tables[0].Rows[i]["Email"]);
                                    // The sender is the admin address when configured, otherwise
                                    // the employee's own email.
                                    GlobalFunctions.SendEMail((clsEmailSetup.AdminEmailAdd != "" ? clsEmailSetup.AdminEmailAdd : objEmpInfo.EmailAdd),
                                        mEmpAssignedMails, objEmpInfo.EmpName + " " + objEmpInfo.EmpTCode + " Application Revoked", tmit_Message, true);
                                }
                            }
                        }
                    }
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }
        #endregion DeleteTrainingRequest (Deletes Traning Request)

        #region "Get Emp Sql for Employee for txtFromDate to txtToDate"
        /// <summary>
        /// Configures mSqlDataSource1 to list the requests an employee raised personally,
        /// optionally narrowed to one status and a configured start date. It then hands the data
        /// source to objDB.GetSqlDataSource.
        /// </summary>
        public void GetEmpSql(ref SqlDataSource mSqlDataSource1, int EmpCode, string reportType)
        {
            string mFilterFromDate = "";
            HRUserSetup.PayslipUserSetUp objEmpSetup = new HRUserSetup.PayslipUserSetUp();
            mFilterFromDate = objEmpSetup.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            sb = new System.Text.StringBuilder();
            // Each database type gets its own form of the status label. Case 1 nests iif calls,
            // while the others use CASE or DECODE to turn I, O, R, A or L into text.
            switch (SpineGlobal.GDatabaseType)
            {
                case 1:
                    sb.Append(" SELECT TrainingRequest.ReqNo,TrainingRequest.Emp_code,TrainingRequest.ReqDt, ");
                    sb.Append(" TrainingRequest.ReqTime,TrainingRequest.Remark,TopicName ");
                    sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                    sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                    sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag,IsEditable,AppRemark, IsCompleted ");
                    break;
                case 2:
                case 4:
                    sb.Append(" SELECT TrainingRequest.ReqNo,TrainingRequest.Emp_code,TrainingRequest.ReqDt, ");
                    sb.Append(" TrainingRequest.ReqTime,TrainingRequest.Remark,TopicName ");
                    sb.Append(" ,CASE AppStatus ");
                    sb.Append(" WHEN 'I' THEN 'In Process' ");
                    sb.Append(" WHEN 'O' THEN 'On Hold' ");
                    sb.Append(" WHEN 'R' THEN 'Rejected'");
                    sb.Append(" WHEN 'A' THEN 'Approved'");
                    sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag, IsEditable,AppRemark, IsCompleted ");
                    break;
                case 3:
                    sb.Append(" SELECT TrainingRequest.ReqNo,TrainingRequest.Emp_code,TrainingRequest.ReqDt, ");
                    sb.Append(" TrainingRequest.ReqTime,TrainingRequest.Remark,TopicName ");
                    sb.Append(" ,DECODE (AppStatus, ");
                    sb.Append(" 'I','In Process', ");
                    sb.Append(" 'O','On Hold',");
                    sb.Append(" 'R','Rejected',");
                    sb.Append(" 'A','Approved',");
                    sb.Append(" 'L','Lapsed') AS AppFlag, IsEditable,AppRemark, IsCompleted  ");
                    break;
            }
            sb.Append(" FROM TrainingRequest,TrainingTopics ");
            sb.Append(" WHERE TrainingRequest.TopicId= TrainingTopics.TopicId ");
            // Only rows with ref_emp_code 0 are listed, so requests raised by others on the
            // employee's behalf are excluded.
            sb.Append(" And TrainingRequest.ref_emp_code = 0 ");

            mSqlDataSource1.SelectParameters.Clear();
            // The Emp_code parameter is added first because its "?" comes first. AppStatus and the
            // date filter follow in the order their placeholders are appended.
            Parameter Param0 = new Parameter("@Emp_code", TypeCode.Int32, EmpCode.ToString());
            mSqlDataSource1.SelectParameters.Add(Param0);
            if (reportType == "History")
            {
                sb.Append(" And Emp_code=?");
            }
            else
            {
                sb.Append(" And Emp_code=? and AppStatus=?  ");
                Parameter Param2 = new Parameter("@AppStatus", TypeCode.String);
                mSqlDataSource1.SelectParameters.Add(Param2);
                // Maps the report name to the status letter, e.g. "On Hold" binds "O". Any other
                // name leaves the parameter with no default value.
                if (reportType == "In Process")
                {
                    Param2.DefaultValue = "I";
                }
                else if (reportType == "On Hold")
                {
                    Param2.DefaultValue = "O";
                }
                else if (reportType == "Rejected")
                {
                    Param2.DefaultValue = "R";
                }
                else if (reportType == "Approved")
                {
                    Param2.DefaultValue = "A";
                }
                else if (reportType == "Lapsed")
                {
                    Param2.DefaultValue = "L";
                }
            }
            // A non-empty TrainingDtFilter setting adds a lower bound on ReqDt, bound as a Date
            // parameter.
            if (mFilterFromDate != "")
            {
                sb.Append(" And TrainingRequest.ReqDt >= ? ");
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, mFilterFromDate);
            }
            sb.Append(" ORDER BY TrainingRequest.ReqDt DESC");
            mSqlDataSource1.SelectCommand = sb.ToString();
            // The provider name comes from objDB, and the connection string is the same mProvider
            // string used to create objDB.
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// When CheckForOffline is true, the training master is joined only for events of training mode 2.
        /// </summary>
        /// <param name="mSqlDataSource1"></param>
        /// <param name="EmpCode"></param>
        /// <param name="reportType"></param>
        public void GetEmpSql(ref SqlDataSource mSqlDataSource1, int EmpCode, string reportType, int mPMSPeriodId, bool CheckForOffline = false)
        {
            // This overload covers all requests for the employee, optionally for one PMS period,
            // including those raised by others. It adds the PMS employee's name and period alias
            // for database types 2 to 4.
            string mFilterFromDate = "";
            HRUserSetup.PayslipUserSetUp objEmpSetup = new HRUserSetup.PayslipUserSetUp();
            mFilterFromDate = objEmpSetup.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            sb = new System.Text.StringBuilder();
            switch (SpineGlobal.GDatabaseType)
            {

                // Case 1 selects neither PeriodAlias nor the PMS columns, so grids bound to this
                // overload must not rely on them for that database type.
                case 1:
                    sb.Append(" SELECT TrainingRequest.ReqNo, TrainingRequest.Emp_code, ");
                    sb.Append(" TrainingRequest.ReqDt, TrainingRequest.ReqTime, ");
                    sb.Append(" TrainingRequest.Remark, TopicName, empinfo.emp_name, ");
                    sb.Append(" iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                    sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                    sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag, IsEditable, AppRemark, IsCompleted "); 
                    break;
                case 2:
                case 4:
                    sb.Append(" SELECT TrainingRequest.ReqNo, TrainingRequest.Emp_code, ");
                    sb.Append(" TrainingRequest.ReqDt, TrainingRequest.ReqTime, ");
                    sb.Append(" TrainingRequest.Remark, TopicName, empinfo.emp_name, ");
                    sb.Append(" AppraisalPeriod.PeriodAlias, ");
                    sb.Append(" CASE AppStatus ");
                    sb.Append(" WHEN 'I' THEN 'In Process' ");
                    sb.Append(" WHEN 'O' THEN 'On Hold' ");
                    sb.Append(" WHEN 'R' THEN 'Rejected'");
                    sb.Append(" WHEN 'A' THEN 'Approved'");
                    sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag, ");
                    sb.Append(" IsEditable, AppRemark, IsCompleted, ");
                    sb.Append(" TrainingRequest.PmsEmp_code, TrainingRequest.PeriodId ");
                    break;
                case 3:
                    sb.Append(" SELECT TrainingRequest.ReqNo, TrainingRequest.Emp_code, ");
                    sb.Append(" TrainingRequest.ReqDt, TrainingRequest.ReqTime, ");
                    sb.Append(" TrainingRequest.Remark, TopicName, empinfo.emp_name, ");
                    sb.Append(" AppraisalPeriod.PeriodAlias, ");
                    sb.Append(" DECODE (AppStatus, ");
                    sb.Append(" 'I','In Process', ");
                    sb.Append(" 'O','On Hold',");
                    sb.Append(" 'R','Rejected',");
                    sb.Append(" 'A','Approved',");
                    sb.Append(" 'L','Lapsed') AS AppFlag, ");
                    sb.Append(" IsEditable, AppRemark, IsCompleted, ");
                    sb.Append(" TrainingRequest.PmsEmp_code, TrainingRequest.PeriodId ");
                    break;
            }
            // emp_name comes from a LEFT JOIN on PmsEmp_code, not Emp_code, so it is the PMS
            // employee's name and is null when no PMS employee is set.
            sb.Append(" FROM TrainingRequest INNER JOIN TrainingTopics ");
            sb.Append(" ON TrainingRequest.TopicId = TrainingTopics.TopicId LEFT JOIN empinfo ");
            sb.Append(" ON TrainingRequest.PmsEmp_code = empinfo.emp_code LEFT JOIN AppraisalPeriod ");
            sb.Append(" ON TrainingRequest.PeriodId = AppraisalPeriod.PeriodId ");

            if (CheckForOffline)
            {
                // The mode check sits in the join's ON clause, so it decides which master rows
                // join; the requests themselves are still selected by the WHERE below.
                sb.Append(" LEFT JOIN TRAININGMAST ON TRAININGMAST.TR_ID = TrainingRequest.TR_ID AND TrainingMast.TR_Mode = 2 ");
            }

            sb.Append(" WHERE TrainingRequest.Emp_code = ? ");
            mSqlDataSource1.SelectParameters.Clear();
            Parameter Param0 = new Parameter("@Emp_code", TypeCode.Int32, EmpCode.ToString());
            mSqlDataSource1.SelectParameters.Add(Param0);
            // A period id of 0 means every period. Any other value adds a PeriodId placeholder
            // right after Emp_code, in the order the parameters are added.
            if (mPMSPeriodId != 0)
            {
                sb.Append(" AND TrainingRequest.PeriodId = ? ");
                Parameter Param00 = new Parameter("@PeriodId", TypeCode.Int32, mPMSPeriodId.ToString());
                mSqlDataSource1.SelectParameters.Add(Param00);
            }
            if (reportType != "History")
            {
                sb.Append(" AND AppStatus = ? ");
                Parameter Param2 = new Parameter("@AppStatus", TypeCode.String);
                mSqlDataSource1.SelectParameters.Add(Param2);
                if (reportType == "In Process")
                {
                    Param2.DefaultValue = "I";
                }
                else if (reportType == "On Hold")
                {
                    Param2.DefaultValue = "O";
                }
                else if (reportType == "Rejected")
                {
                    Param2.DefaultValue = "R";
                }
                else if (reportType == "Approved")
                {
                    Param2.DefaultValue = "A";
                }
                else if (reportType == "Lapsed")
                {
                    Param2.DefaultValue = "L";
                }
            }
            if (mFilterFromDate != "")
            {
                sb.Append(" AND TrainingRequest.ReqDt >= ? ");
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, mFilterFromDate);
            }
            sb.Append(" ORDER BY TrainingRequest.ReqDt DESC");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        #endregion "Get Emp Sql for Employee for txtFromDate to txtToDate"

        #region Hr Mobile
        /// <summary>
        /// "Get Emp Sql for Employee for txtFromDate to txtToDate"
        /// </summary>
        /// <param name="mSqlDataSource1"></param>
        /// <param name="EmpCode"></param>
        /// <param name="reportType"></param>
        public void GetEmpSqlForHRMobi(ref SqlDataSource mSqlDataSource1, int EmpCode, string reportType, int mPMSPeriodId)
        {
            // Same filters and parameter order as the period-aware GetEmpSql. For database types 2
            // to 4 it also selects TRAININGMAST.TR_NAME, so mobile lists can show the training
            // name.
            string mFilterFromDate = "";
            HRUserSetup.PayslipUserSetUp objEmpSetup = new HRUserSetup.PayslipUserSetUp();
            mFilterFromDate = objEmpSetup.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            sb = new System.Text.StringBuilder();
            switch (SpineGlobal.GDatabaseType)
            {

                case 1:
                    sb.Append(" SELECT TrainingRequest.ReqNo, TrainingRequest.Emp_code, ");
                    sb.Append(" TrainingRequest.ReqDt, TrainingRequest.ReqTime, ");
                    sb.Append(" TrainingRequest.Remark, TopicName, empinfo.emp_name, ");
                    sb.Append(" iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                    sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                    sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag, IsEditable, AppRemark, IsCompleted ");
                    break;
                case 2:
                case 4:
                    sb.Append(" SELECT TrainingRequest.ReqNo, TrainingRequest.Emp_code, ");
                    sb.Append(" TrainingRequest.ReqDt, TrainingRequest.ReqTime, ");
                    sb.Append(" TrainingRequest.Remark, TopicName, empinfo.emp_name, ");
                    sb.Append(" AppraisalPeriod.PeriodAlias, ");
                    sb.Append(" CASE AppStatus ");
                    sb.Append(" WHEN 'I' THEN 'In Process' ");
                    sb.Append(" WHEN 'O' THEN 'On Hold' ");
                    sb.Append(" WHEN 'R' THEN 'Rejected'");
                    sb.Append(" WHEN 'A' THEN 'Approved'");
                    sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag, ");
                    sb.Append(" IsEditable, AppRemark, IsCompleted, ");
                    sb.Append(" TrainingRequest.PmsEmp_code, TrainingRequest.PeriodId, ");
                    sb.Append(" TRAININGMAST.TR_NAME ");
                    break;
                case 3:
                    sb.Append(" SELECT TrainingRequest.ReqNo, TrainingRequest.Emp_code, ");
                    sb.Append(" TrainingRequest.ReqDt, TrainingRequest.ReqTime, ");
                    sb.Append(" TrainingRequest.Remark, TopicName, empinfo.emp_name, ");
                    sb.Append(" AppraisalPeriod.PeriodAlias, ");
                    sb.Append(" DECODE (AppStatus, ");
                    sb.Append(" 'I','In Process', ");
                    sb.Append(" 'O','On Hold',");
                    sb.Append(" 'R','Rejected',");
                    sb.Append(" 'A','Approved',");
                    sb.Append(" 'L','Lapsed') AS AppFlag, ");
                    sb.Append(" IsEditable, AppRemark, IsCompleted, ");
                    sb.Append(" TrainingRequest.PmsEmp_code, TrainingRequest.PeriodId, ");
                    sb.Append(" TRAININGMAST.TR_NAME ");
                    break;
            }
            sb.Append(" FROM TrainingRequest INNER JOIN TrainingTopics ");
            sb.Append(" ON TrainingRequest.TopicId = TrainingTopics.TopicId LEFT JOIN empinfo ");
            sb.Append(" ON TrainingRequest.PmsEmp_code = empinfo.emp_code LEFT JOIN AppraisalPeriod ");
            // A LEFT JOIN keeps requests that have no training assigned, leaving TR_NAME null for
            // them.
            sb.Append(" ON TrainingRequest.PeriodId = AppraisalPeriod.PeriodId LEFT JOIN TRAININGMAST ");
            sb.Append(" ON TrainingRequest.TR_ID = TRAININGMAST.TR_ID ");
            sb.Append(" WHERE TrainingRequest.Emp_code = ? ");
            mSqlDataSource1.SelectParameters.Clear();
            Parameter Param0 = new Parameter("@Emp_code", TypeCode.Int32, EmpCode.ToString());
            mSqlDataSource1.SelectParameters.Add(Param0);
            if (mPMSPeriodId != 0)
            {
                sb.Append(" AND TrainingRequest.PeriodId = ? ");
                Parameter Param00 = new Parameter("@PeriodId", TypeCode.Int32, mPMSPeriodId.ToString());
                mSqlDataSource1.SelectParameters.Add(Param00);
            }
            if (reportType != "History")
            {
                sb.Append(" AND AppStatus = ? ");
                Parameter Param2 = new Parameter("@AppStatus", TypeCode.String);
                mSqlDataSource1.SelectParameters.Add(Param2);
                if (reportType == "In Process")
                {
                    Param2.DefaultValue = "I";
                }
                else if (reportType == "On Hold")
                {
                    Param2.DefaultValue = "O";
                }
                else if (reportType == "Rejected")
                {
                    Param2.DefaultValue = "R";
                }
                else if (reportType == "Approved")
                {
                    Param2.DefaultValue = "A";
                }
                else if (reportType == "Lapsed")
                {
                    Param2.DefaultValue = "L";
                }
            }
            if (mFilterFromDate != "")
            {
                sb.Append(" AND TrainingRequest.ReqDt >= ? ");
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, mFilterFromDate);
            }
            sb.Append(" ORDER BY TrainingRequest.ReqDt DESC");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        #endregion

        #region "Get Admin  Emp Sql for Employee for txtFromDate to txtToDate"
        /// <summary>
        /// Filter based record without CheckOffline will query both online and offline events.
        /// </summary>
        /// <param name="mSqlDataSource"></param>
        /// <param name="reportType"></param>
        /// <param name="empCode"></param>
        /// <param name="CheckOffline"></param>
        public void GetAdminSql(SqlDataSource mSqlDataSource, string reportType, string empCode, bool CheckOffline = false, bool IsCallFromMob = false)
        {
            // Lists the requests logged for one approver in the training workflow, optionally by
            // action and from a configured start date. The rows come through WorkFlow_Log, so a
            // request appears once per matching log row for that approver.
            string mFilterFromDate = "";
            HRUserSetup.PayslipUserSetUp objEmpSetup = new HRUserSetup.PayslipUserSetUp();
            mFilterFromDate = objEmpSetup.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            string mAppActionId = "";
            Parameter Param1 = null, Param2 = null, Param3 = null;
            StringBuilder mSb1 = new StringBuilder();
            mSb1.Remove(0, mSb1.Length);
            // The report names map to the same action ids that SaveTrainingRequest logs: Recent 0,
            // Approved 2, Rejected 3, Lapsed 4. Another name other than "History" binds an empty
            // string as the action id.
            if (reportType == "Recent Applications")
            {
                mAppActionId = "0";
            }
            else if (reportType == "Approved Applications")
            {
                mAppActionId = "2";
            }
            else if (reportType == "Rejected Applications")
            {
                mAppActionId = "3";
            }
            else if (reportType == "Lapsed Applications")
            {
                mAppActionId = "4";
            }
            mSb1.Append(" SELECT empinfo.emp_t_code,empinfo.emp_name,");
            mSb1.Append(" TrainingRequest.ReqDt,TrainingRequest.ReqTime,");
            mSb1.Append(" TrainingRequest.Remark,TopicName,WorkFlow_Log.action_id,");
            mSb1.Append(" TrainingRequest.Emp_code,TrainingRequest.ReqNo,");
            mSb1.Append(" feedback_Apr,IsCompleted,CompleteDt ");
            mSb1.Append(", TRAININGMAST.TR_NAME ");

            // The lock flag of the linked training is added only for mobile callers.
            if (IsCallFromMob) 
                mSb1.Append(" ,TRAININGMAST.islocked ");
            
            mSb1.Append(" FROM empinfo INNER JOIN TrainingRequest ");
            mSb1.Append(" ON empinfo.emp_code = TrainingRequest.Emp_code INNER JOIN WorkFlow_Log ");
            mSb1.Append(" ON TrainingRequest.ReqNo = WorkFlow_Log.App_ID INNER JOIN TrainingTopics ");
            mSb1.Append(" ON TrainingRequest.TopicId = TrainingTopics.TopicId LEFT JOIN TRAININGMAST ");
            mSb1.Append(" ON TrainingRequest.TR_ID = TRAININGMAST.TR_ID ");
            if (CheckOffline)
            {
                // Appended before the WHERE, so the mode check becomes part of the TRAININGMAST
                // join condition.
                mSb1.Append(" AND TrainingMast.TR_Mode = 2 ");
            }
            mSb1.Append(" WHERE WorkFlow_Log.WorkModule_ID = ? ");
            mSb1.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");


            // The workflow module and approver parameters come first, matching the first two "?"
            // in the WHERE clause; the action and date parameters follow when added.
            Param1 = new Parameter("@WorkModule_ID", System.Data.DbType.Int32,
                                   Convert.ToInt32(WorkFlowRules.Modules.Training).ToString());
            Param2 = new Parameter("@Apr_Emp_Code", System.Data.DbType.Int32, empCode);
            mSqlDataSource.SelectParameters.Clear();
            mSqlDataSource.SelectParameters.Add(Param1);
            mSqlDataSource.SelectParameters.Add(Param2);
            if (reportType != "History")
            {
                mSb1.Append(" And Action_ID = ? ");
                Param3 = new Parameter("@Action_ID", System.Data.DbType.Int32, mAppActionId);
                mSqlDataSource.SelectParameters.Add(Param3);
            }
            if (mFilterFromDate != "")
            {
                mSb1.Append(" And TrainingRequest.ReqDt >= ? ");
                mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, mFilterFromDate);
            }
            // The employee checker filter from GlobalFunctions is appended after every
            // parameterised condition and before the ordering.
            mSb1.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            mSb1.Append(" ORDER BY TrainingRequest.ReqDt desc, TrainingRequest.ReqNo ");
            mSqlDataSource.SelectCommand = mSb1.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }

        /// <summary>
        /// Mobile variant of GetAdminSql, with the same action mapping and parameter order. It
        /// always selects TR_NAME, has no offline or lock options and no employee checker filter.
        /// </summary>
        public void GetAdminSqlForHRMobi(SqlDataSource mSqlDataSource, string reportType, string empCode)
        {
            string mFilterFromDate = "";
            HRUserSetup.PayslipUserSetUp objEmpSetup = new HRUserSetup.PayslipUserSetUp();
            mFilterFromDate = objEmpSetup.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
            string mAppActionId = "";
            Parameter Param1 = null, Param2 = null, Param3 = null;
            StringBuilder mSb1 = new StringBuilder();
            mSb1.Remove(0, mSb1.Length);
            if (reportType == "Recent Applications")
            {
                mAppActionId = "0";
            }
            else if (reportType == "Approved Applications")
            {
                mAppActionId = "2";
            }
            else if (reportType == "Rejected Applications")
            {
                mAppActionId = "3";
            }
            else if (reportType == "Lapsed Applications")
            {
                mAppActionId = "4";
            }
            mSb1.Append(" SELECT empinfo.emp_t_code,empinfo.emp_name,");
            mSb1.Append(" TrainingRequest.ReqDt,TrainingRequest.ReqTime,");
            mSb1.Append(" TrainingRequest.Remark,TopicName,WorkFlow_Log.action_id,");
            mSb1.Append(" TrainingRequest.Emp_code,TrainingRequest.ReqNo,");
            mSb1.Append(" feedback_Apr,IsCompleted,CompleteDt, TRAININGMAST.TR_NAME ");
            mSb1.Append(" FROM empinfo INNER JOIN TrainingRequest ");
            mSb1.Append(" ON empinfo.emp_code = TrainingRequest.Emp_code INNER JOIN WorkFlow_Log ");
            mSb1.Append(" ON TrainingRequest.ReqNo = WorkFlow_Log.App_ID INNER JOIN TrainingTopics ");
            mSb1.Append(" ON TrainingRequest.TopicId = TrainingTopics.TopicId LEFT JOIN TRAININGMAST ");
            mSb1.Append(" ON TrainingRequest.TR_ID = TRAININGMAST.TR_ID ");
            mSb1.Append(" WHERE WorkFlow_Log.WorkModule_ID = ? ");
            mSb1.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");


            Param1 = new Parameter("@WorkModule_ID", System.Data.DbType.Int32,
                                   Convert.ToInt32(WorkFlowRules.Modules.Training).ToString());
            Param2 = new Parameter("@Apr_Emp_Code", System.Data.DbType.Int32, empCode);
            mSqlDataSource.SelectParameters.Clear();
            mSqlDataSource.SelectParameters.Add(Param1);
            mSqlDataSource.SelectParameters.Add(Param2);
            if (reportType != "History")
            {
                mSb1.Append(" And Action_ID = ? ");
                Param3 = new Parameter("@Action_ID", System.Data.DbType.Int32, mAppActionId);
                mSqlDataSource.SelectParameters.Add(Param3);
            }
            if (mFilterFromDate != "")
            {
                mSb1.Append(" And TrainingRequest.ReqDt >= ? ");
                mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, mFilterFromDate);
            }
            mSb1.Append(" Order by TrainingRequest.ReqDt desc, TrainingRequest.ReqNo ");
            mSqlDataSource.SelectCommand = mSb1.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }

        #endregion

        #region DataEditable (Checks Whether The Current Training Request can be Edited)
        /// <summary>
        /// Returns the ReqNo of every request of Emp_code that can no longer be edited. A request
        /// qualifies once any workflow log row is viewed, IsEditable is "N", or its status has left
        /// "I". Callers check whether their ReqNo is in the set. Returns null on any error.
        /// </summary>
        public DataSet DataEditable()
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DataSet ds = new DataSet();

            try
            {
                sb.Append(" SELECT distinct TrainingRequest.ReqNo ");
                sb.Append(" FROM TrainingRequest, WorkFlow_Log  ");
                sb.Append(" Where TrainingRequest.ReqNo = WorkFlow_Log.App_ID ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID = ? ");
                sb.Append(" And TrainingRequest.emp_code = ? ");
                // Any single condition is enough. A request still "I" and editable drops out as
                // soon as one of its log rows has Viewed_Flag "Y".
                sb.Append(" And (WorkFlow_Log.Viewed_Flag='Y' OR TrainingRequest.IsEditable='N' OR TrainingRequest.AppStatus<>'I') ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(WorkFlowRules.Modules.Training);
                mCmd1.Parameters["@empcode"].Value = Emp_code;
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception)
            {
                ds = null;
                return null;
            }
        }
        #endregion DataEditable (Checks Whether The Current Training Request can be Edited)

        #region ResetFields
        /// <summary>
        /// Restores the core request fields so the instance can be reused for a new request: ReqDt
        /// becomes getDateTimeNow and ReqTime the current time of day. Names, email fields, the
        /// group and category fields and the private request timestamp keep their values.
        /// </summary>
        public void ResetFields()
        {
            ReqNo = 0;
            Emp_code = 0;
            ReqDt = GlobalFunctions.getDateTimeNow();
            ReqTime = DateTime.Now.TimeOfDay;
            TopicId = 0;
            TR_ID = null;
            Ref_Emp_code = 0;
            Remark = String.Empty;
            AppStatus = String.Empty;
            IsEditable = String.Empty;
            IsCompleted = 0;
            CompleteDt = null;
            CompleteTime = null;
            AppRemark = String.Empty;
            PMSPeriodId = null;
            PMSEmp_code = null;

        }
        #endregion

        #region ValidateHOD
        /// <summary>
        /// Checks that an on-behalf request can still move up a level. It fails when the approver's
        /// level for the employee equals the level at the highest workflow stage not on level 1,
        /// and it returns true when either level is missing. Errors return false with a generic
        /// message.
        /// </summary>
        public bool ValidateHOD(int pEmp_Code, int pApr_Emp_Code, int pWorkModule_ID, ref string pMsg)
        {
            DbDataReader oDr = null;
            try
            {
                bool vBoolean = true;
                int vApr_Level_Id = 0, vCurr_Level_Id = 0;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Reads the approver's level for this employee from WorkFlow_EmpInfo. When no row
                // matches, the level stays 0 and the check passes.
                sb.Append(" SELECT Emp_Code, Apr_Level_Id, Apr_Emp_Code ");
                sb.Append(" FROM WorkFlow_EmpInfo ");
                sb.Append(" WHERE Emp_Code = ? AND Apr_Emp_Code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);

                mCmd1.Parameters["@Emp_Code"].Value = pEmp_Code;
                mCmd1.Parameters["@Apr_Emp_Code"].Value = pApr_Emp_Code;
                oDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDr.HasRows)
                {
                    oDr.Read();
                    // VisualBasic Val turns the text into a number and gives 0 for an empty
                    // string, so a null column also leaves the level at 0.
                    vApr_Level_Id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(oDr["Apr_Level_Id"] + ""));
                }
                oDr.Close();

                sb.Clear();
                sb.Append(" SELECT Apr_level_Id ");
                sb.Append(" FROM WorkFlow_Rule ");
                // Finds the approval level of the last workflow stage for the module, ignoring
                // level 1 rules. The same module id is bound twice, once for each "?".
                sb.Append(" WHERE WorkModule_ID = ? AND Apr_level_Id <> 1 AND w_Stage = ");
                sb.Append(" (SELECT MAX(w_Stage) FROM WorkFlow_Rule ");
                sb.Append(" WHERE WorkModule_ID = ? AND Apr_level_Id <> 1) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID1", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID2", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID1"].Value = pWorkModule_ID;
                mCmd1.Parameters["@WorkModule_ID2"].Value = pWorkModule_ID;
                oDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDr.HasRows)
                {
                    oDr.Read();
                    vCurr_Level_Id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(oDr["Apr_level_Id"] + ""));
                }
                oDr.Close();

                // For example, approver level 3 against a top-stage level 3 returns false with the
                // "next level approver" message, while level 2 against 3 passes.
                if (vApr_Level_Id != 0 && vCurr_Level_Id != 0)
                {
                    if (vApr_Level_Id == vCurr_Level_Id)
                    {
                        vBoolean = false;
                        pMsg = "Request can not be added, as next level approver is not there.";
                    }
                }

                return vBoolean;
            }
            catch (Exception)
            {
                pMsg = "Failed to validate HOD";
                return (false);
            }
            finally
            {
                if (oDr != null)
                {
                    if (!(oDr.IsClosed))
                    {
                        oDr.Close();
                    }
                }
            }
        }
        #endregion ValidateHOD

        #region GetEmp_ApprDetails
        /// <summary>
        /// Collects what DeleteTrainingRequest needs before removing a request: the employee code,
        /// the first logged approver and a revoke message through the ref parameters. It returns
        /// the approvers at that log row's level, or null when no log row exists or an error
        /// occurs.
        /// </summary>
        public DataSet GetEmp_ApprDetails(int DelReqNo, ref int DelEmp_Code, ref int DelAppr_Emp_Code, ref string DelAppMsg)
        {
            DataSet ds = null;
            DbDataReader oDr = null;
            try
            {
                // FillTrainingRequest loads by the instance's ReqNo, not by DelReqNo, so the
                // caller must set ReqNo to the same request first, as DeleteTrainingRequest does.
                FillTrainingRequest();
                DelEmp_Code = Emp_code;
                // The message starts with " had applied", and the employee's name and code are
                // passed separately to the template.
                DelAppMsg = " had applied for Training Request for Topic : " + TopicName + " on " +
                                GlobalFunctions.FormatDate(ReqDt, 6) + "<br />has now been revoked.";
                string w_Stage = string.Empty;

                StringBuilder sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                sb.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, ");
                sb.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.Apr_Emp_Code, WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                sb.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                sb.Append(" WHERE WorkFlow_Log.workmodule_id  = ? ");
                sb.Append(" AND WorkFlow_Log.Emp_code = ? AND WorkFlow_Log.App_id = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = 2;
                mCmd1.Parameters["@emp_code"].Value = DelEmp_Code;
                mCmd1.Parameters["@App_ID"].Value = DelReqNo;
                oDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDr.HasRows)
                {
                    oDr.Read();
                    // Only the first joined log row is used for the approver code and level.
                    DelAppr_Emp_Code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(oDr["Apr_Emp_Code"] + ""));
                    w_Stage = Convert.ToString(oDr["Apr_level_Id"] + "").Trim();
                }
                oDr.Close();
                // No log row leaves w_Stage empty, so no approver list is fetched and null is
                // returned.
                if (w_Stage.Trim() != string.Empty)
                {
                    objWorkflow = new WorkFlowRules(mProvider);
                    // The level is turned into an integer before it goes into the filter; a stored
                    // level "2" gives " AND WorkFlowEmpInfo.apr_level_id=2".
                    ds = objWorkflow.GetApproverList((int)WorkFlowRules.Modules.Training, DelEmp_Code,
                                                " AND WorkFlowEmpInfo.apr_level_id=" + Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(w_Stage)),
                                                true);
                }

                return ds;
            }
            catch (Exception)
            {
                // On failure every ref result is cleared, so the caller sends no revoke mail with
                // stale values.
                DelEmp_Code = 0;
                DelAppr_Emp_Code = 0;
                DelAppMsg = "";
                ds = null;
                return null;
            }
            finally
            {
                if (oDr != null)
                {
                    if (!(oDr.IsClosed))
                    {
                        oDr.Close();
                    }
                }
            }
        }
        #endregion GetEmp_ApprDetails

        /// <summary>
        /// Builds the label-to-value pairs shown in the workflow log details: request date and
        /// time, topic, who added it and the remark. dFilter receives the map that tags "Req. Date"
        /// with "Frdt", and null is returned on error.
        /// </summary>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            try
            {
                Dictionary<string, string> dAppDetails = new Dictionary<string, string>();
                // Convert.ToString of a null TrainingReqDateTime gives an empty string before
                // formatting with the 6 date and 106 time formats.
                dAppDetails.Add("Req. Date", GlobalFunctions.FormatDate(Convert.ToString(TrainingReqDateTime), 6) + " </br>" + GlobalFunctions.FormatTime(Convert.ToString(TrainingReqDateTime), 106));
                dAppDetails.Add("Topic Name", Convert.ToString(TopicName ?? ""));
                if (Ref_Emp_code == 0)
                {
                    // A self-raised request shows "Self"; an on-behalf request shows ApproverName,
                    // or an empty string when it is null.
                    dAppDetails.Add("Added By", "Self");
                }
                else
                {
                    dAppDetails.Add("Added By", Convert.ToString(ApproverName ?? ""));
                }
                dAppDetails.Add("Remark", Convert.ToString(Remark ?? ""));

                dFilter = new Dictionary<string, string>();
                dFilter.Add("Req. Date", "Frdt");
                return dAppDetails;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the stored ReqTime of the current ReqNo. It returns DateTime's default value when
        /// the row is missing and the current time when the query fails.
        /// </summary>
        private DateTime GetReqTime()
        {
            DbDataReader objDataReader = null;
            try
            {
                DateTime reqTime = new DateTime();
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT ReqTime FROM TrainingRequest ");
                sb.Append(" WHERE ReqNo= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ReqNo", OleDbType.Integer).Value = ReqNo;
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDataReader != null)
                {
                    if (objDataReader.HasRows)
                    {
                        if (objDataReader.Read())
                        {
                            reqTime = Convert.ToDateTime(objDataReader["ReqTime"]);
                        }
                    }
                    objDataReader.Close();
                }
                return reqTime;
            }
            catch (Exception)
            {
                return GlobalFunctions.getDateTimeNow();
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed) objDataReader.Close();
                }
            }
        }


        #region get Training Topic Name
        /// <summary>
        /// Returns the topic name and topic id of a training joined with a hyphen, e.g. topic
        /// "Safety" with id 7 gives "Safety-7". An unknown training or an error gives an empty
        /// string.
        /// </summary>
        public string GetTrainingTopicName(int pTR_ID)
        {
            DbDataReader objDataReader = null;
            try
            {
                string PTrainingName = String.Empty;
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT TopicName, TRAININGMAST.TopicId ");
                sb.Append(" FROM TRAININGMAST INNER JOIN TRAININGTOPICS ");
                sb.Append(" ON TRAININGMAST.TopicId=TRAININGTOPICS.TopicId ");
                sb.Append(" WHERE TR_ID= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TR_ID", OleDbType.Integer).Value = pTR_ID;
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDataReader != null)
                {
                    if (objDataReader.HasRows)
                    {
                        if (objDataReader.Read())
                        {
                            PTrainingName = Convert.ToString(objDataReader["TopicName"]) + "-" + Convert.ToString(objDataReader["TopicId"]);
                        }
                    }
                    objDataReader.Close();
                }
                return PTrainingName;
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed) objDataReader.Close();
                }
            }
        }
        #endregion 

        #region Training Group Master

        #region FillComboTrainingGroupMast
        /// <summary>
        /// Configures a SqlDataSource listing all training groups by name. AddEmptyValue prepends a
        /// row with id 0 and an empty name, for an unselected choice.
        /// </summary>
        public bool FillTrainingGroupMastList(ref SqlDataSource mSqlDataSource, bool AddEmptyValue = false)
        {
            try
            {
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2://Sql
                    case 4://Sql+
                        if (AddEmptyValue)
                        {
                            // The leading row has id 0, which getEmpTrGroup and
                            // SaveEmpTrainingGroup treat as no group.
                            sb.Append(" SELECT 0 TrGroupId,'' TrGroupName,null TrGroupDesc ");
                            sb.Append(" Union All ");
                        }
                        sb.Append(" SELECT TrGroupId,TrGroupName,TrGroupDesc  ");
                        sb.Append(" FROM TrainingGroupMast   ");
                        sb.Append(" ORDER BY TrGroupName ");
                        break;
                    case 3://Oracle
                        if (AddEmptyValue)
                        {
                            // Oracle needs FROM DUAL to select constants, so its placeholder row
                            // differs only by that clause.
                            sb.Append(" SELECT 0 TrGroupId,'' TrGroupName,null TrGroupDesc FROM DUAL ");
                            sb.Append(" Union All ");
                        }
                        sb.Append(" SELECT TrGroupId,TrGroupName,TrGroupDesc  ");
                        sb.Append(" FROM TrainingGroupMast ");
                        sb.Append(" ORDER BY TrGroupName ");
                        break;
                }

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region CheckTrainingGroupNameExist
        /// <summary>
        /// Returns true when another group already uses TrGroupName. For a new group, TrGroupID is
        /// 0 and every row is compared. A query error returns false, which reads as no clash.
        /// </summary>
        public bool CheckTrainingGroupNameExist()
        {
            DbDataReader objDataReader = null;
            try
            {
                bool mExists = false;
                sb = new StringBuilder();
                sb.Append(" SELECT TrGroupName  ");
                sb.Append(" FROM TrainingGroupMast ");
                sb.Append(" WHERE TrGroupName   = ? AND ");
                // Excluding the group's own id lets an existing group be saved with its unchanged
                // name.
                sb.Append(" TrGroupId<>? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrainingGroupName", OleDbType.VarChar).Value = TrGroupName;
                mCmd1.Parameters.Add("@TrainingGroupID", OleDbType.Integer).Value = TrGroupID;
                mCmd1.CommandText = sb.ToString();
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (objDataReader.HasRows)
                {
                    mExists = true;
                }
                objDataReader.Close();
                return mExists;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed)
                    {
                        objDataReader.Close();
                    }
                }
            }
        }
        #endregion

        #region SaveTrainingGroupMast
        /// <summary>
        /// Inserts a group when TrGroupID is 0, storing the new id on the instance; otherwise it
        /// updates that group's name and description. It returns false when no id could be obtained
        /// or the write fails.
        /// </summary>
        public bool SaveTrainingGroupMast()
        {
            try
            {
                sb = new StringBuilder();
                if (TrGroupID == 0)
                {
                    sb.Append(" INSERT INTO TrainingGroupMast ");
                    sb.Append(" (TrGroupName,TrGroupDesc,TrGroupID) ");
                    sb.Append(" VALUES (?,?,?)");
                    // A zero id from GetMaxID stops the insert before any SQL runs.
                    TrGroupID = DbCommon.GetMaxID("TrainingGroupMast", "TrGroupID", mProvider);
                    if (TrGroupID == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" UPDATE TrainingGroupMast SET ");
                    sb.Append(" TrGroupName=? , TrGroupDesc=? ");
                    sb.Append(" WHERE TrGroupID=? ");
                }
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Name, description, id is the order both statements use, which is why TrGroupID
                // comes last in the insert's column list.
                mCmd1.Parameters.Add("@TrGroupName", OleDbType.VarChar).Value = TrGroupName;
                mCmd1.Parameters.Add("@TrGroupDesc", OleDbType.VarChar).Value = TrGroupDesc;
                mCmd1.Parameters.Add("@TrGroupID", OleDbType.Integer).Value = TrGroupID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region DeleteTrainingGroupMast
        /// <summary>
        /// Deletes the group row by TrGroupID without checking links. CheckTrainingGroupLinked
        /// reports whether empUserLogin still points at the id.
        /// </summary>
        public bool DeleteTrainingGroupMast()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" DELETE FROM TrainingGroupMast ");
                sb.Append(" WHERE TrGroupID=? ");
                mCmd1.Parameters.Add("@TrGroupID", OleDbType.Integer).Value = TrGroupID;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #region CheckTrainingGroupLinked
        /// <summary>
        /// True when at least one empUserLogin row still carries this group id. A query error
        /// returns false.
        /// </summary>
        public bool CheckTrainingGroupLinked()
        {
            DbDataReader objDataReader = null;
            try
            {
                bool mExists = false;
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code,TrGroupID ");
                sb.Append(" FROM empuserLogin  ");
                sb.Append(" WHERE TrGroupID=? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrGroupID", OleDbType.Integer).Value = TrGroupID;
                mCmd1.CommandText = sb.ToString();
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (objDataReader.HasRows)
                {
                    mExists = true;
                }
                objDataReader.Close();
                return mExists;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed)
                    {
                        objDataReader.Close();
                    }
                }
            }
        }
        #endregion


        #region FillTrainingGroupMastDetails
        /// <summary>
        /// Loads one group's name and description by TrGroupID. It returns true even when no row
        /// matches, in which case the properties keep their values.
        /// </summary>
        public bool FillTrainingGroupMastDetails()
        {
            DbDataReader objDataReader = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT TrGroupID,TrGroupName,TrGroupDesc ");
                sb.Append(" FROM TrainingGroupMast ");
                sb.Append(" WHERE TrGroupID=? ");
                sb.Append(" ORDER BY TrGroupName ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrGroupID", OleDbType.Integer).Value = TrGroupID;
                mCmd1.CommandText = sb.ToString();
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (objDataReader.HasRows)
                {
                    while (objDataReader.Read())
                    {
                        TrGroupID = Convert.ToInt32(Convert.ToString(objDataReader["TrGroupID"]));
                        TrGroupName = Convert.ToString(objDataReader["TrGroupName"]);
                        TrGroupDesc = Convert.ToString(objDataReader["TrGroupDesc"]);
                    }
                }
                objDataReader.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed)
                    {
                        objDataReader.Close();
                    }
                }
            }
        }
        #endregion

        #region getEmpTrGroup
        /// <summary>
        /// Configures a SqlDataSource listing employees with their training group. mTrGroupID "All"
        /// adds no group filter, "" lists employees with no group (NULL or 0), and any other value
        /// is bound as an Int32 group id.
        /// </summary>
        public bool getEmpTrGroup(ref SqlDataSource mSqlDataSource1, string mTrGroupID, string mFilter, string strEmpStatus = "")
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();
                sb.Append(" SELECT empinfo.emp_code, emp_t_code, emp_name, ");
                sb.Append(" empUserLogin.TrGroupID as GroupID,TrGroupName ");
                sb.Append(" FROM empUserLogin LEFT JOIN TrainingGroupMast ");
                sb.Append(" ON empUserLogin.TrGroupID=TrainingGroupMast.TrGroupID INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code=empUserLogin.emp_code ");
                sb.Append(" WHERE 1=1   ");
                if (mTrGroupID != "All")
                {
                    if (mTrGroupID == "")
                    {
                        sb.Append(" And (empUserLogin.TrGroupID IS NULL OR empUserLogin.TrGroupID =0) ");
                    }
                    else if (mTrGroupID != "")
                    {
                        sb.Append(" And empUserLogin.TrGroupID = ?");
                        mSqlDataSource1.SelectParameters.Add("@TrGroupID", System.Data.DbType.Int32, mTrGroupID);
                    }
                }

                // mFilter is appended as raw SQL before the status filter and the ordering, so it
                // must begin with its own AND.
                sb.Append(mFilter);
                // SetEmployeeStatus receives both the builder and the data source by ref, so it
                // can append a status condition and any matching parameter before the ORDER BY.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" Order by empinfo.emp_t_code");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region SaveEmpTrainingGroup
        /// <summary>
        /// Sets or clears the training group of an employee in EmpUserLogin. A blank group id
        /// writes NULL, and the result is true unless the update throws.
        /// </summary>
        public bool SaveEmpTrainingGroup(string mTrGroupID, string mEmpIds)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb = new StringBuilder();
                sb.Append("Update EmpUserLogin set TrGroupID=?");
                sb.Append(" where Emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrGroupID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters["@TrGroupID"].IsNullable = true;
                if (mTrGroupID.Trim() == "")
                {
                    mCmd1.Parameters["@TrGroupID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@TrGroupID"].Value = mTrGroupID;
                }
                mCmd1.Parameters["@Emp_code"].Value = mEmpIds;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion


        #endregion Training Group Master

        #region "Training Category Master
        #region FillTrainingCategoryMastList
        /// <summary>
        /// Configures a SqlDataSource with all training categories by name, optionally preceded by
        /// a row with id 0 and an empty name, as for groups.
        /// </summary>
        public bool FillTrainingCategoryMastList(ref SqlDataSource mSqlDataSource, bool AddEmptyValue = false)
        {
            try
            {
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2://Sql
                    case 4://Sql+
                        if (AddEmptyValue)
                        {
                            sb.Append(" SELECT 0 TrCategoryId,'' TrCategoryName,null TrCategoryDesc ");
                            sb.Append(" Union All ");
                        }
                        sb.Append(" SELECT TrCategoryId,TrCategoryName,TrCategoryDesc  ");
                        sb.Append(" FROM TrainingCategoryMast   ");
                        sb.Append(" ORDER BY TrCategoryName ");
                        break;
                    case 3://Oracle
                        if (AddEmptyValue)
                        {
                            sb.Append(" SELECT 0 TrCategoryId,'' TrCategoryName,null TrCategoryDesc FROM DUAL ");
                            sb.Append(" Union All ");
                        }
                        sb.Append(" SELECT TrCategoryId,TrCategoryName,TrCategoryDesc  ");
                        sb.Append(" FROM TrainingCategoryMast ");
                        sb.Append(" ORDER BY TrCategoryName ");
                        break;
                }

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region CheckTrainingCategoryNameExist
        /// <summary>
        /// Returns true when another category already has TrCategoryName. Excluding the own id lets
        /// a category keep its name on save, and errors return false.
        /// </summary>
        public bool CheckTrainingCategoryNameExist()
        {
            DbDataReader objDataReader = null;
            try
            {
                bool mExists = false;
                sb = new StringBuilder();
                sb.Append(" SELECT TrCategoryName  ");
                sb.Append(" FROM TrainingCategoryMast ");
                sb.Append(" WHERE TrCategoryName   = ? AND ");
                sb.Append(" TrCategoryId<>? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrainingCategoryName", OleDbType.VarChar).Value = TrCategoryName;
                mCmd1.Parameters.Add("@TrainingCategoryID", OleDbType.Integer).Value = TrCategoryID;
                mCmd1.CommandText = sb.ToString();
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (objDataReader.HasRows)
                {
                    mExists = true;
                }
                objDataReader.Close();
                return mExists;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed)
                    {
                        objDataReader.Close();
                    }
                }
            }
        }
        #endregion

        #region SaveTrainingCategoryMast
        /// <summary>
        /// Inserts a category when TrCategoryID is 0, taking a new id from GetMaxID, or updates the
        /// existing one. Name, description, id is the order both statements use.
        /// </summary>
        public bool SaveTrainingCategoryMast()
        {
            try
            {
                sb = new StringBuilder();
                if (TrCategoryID == 0)
                {
                    sb.Append(" INSERT INTO TrainingCategoryMast ");
                    sb.Append(" (TrCategoryName,TrCategoryDesc,TrCategoryID) ");
                    sb.Append(" VALUES (?,?,?)");
                    TrCategoryID = DbCommon.GetMaxID("TrainingCategoryMast", "TrCategoryID", mProvider);
                    if (TrCategoryID == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" UPDATE TrainingCategoryMast SET ");
                    sb.Append(" TrCategoryName=? , TrCategoryDesc=? ");
                    sb.Append(" WHERE TrCategoryID=? ");
                }
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrCategoryName", OleDbType.VarChar).Value = TrCategoryName;
                mCmd1.Parameters.Add("@TrCategoryDesc", OleDbType.VarChar).Value = TrCategoryDesc;
                mCmd1.Parameters.Add("@TrCategoryID", OleDbType.Integer).Value = TrCategoryID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region DeleteTrainingCategoryMast
        /// <summary>
        /// Deletes the category by TrCategoryID without checking links. CheckTrainingCategoryLinked
        /// looks for trainings that still use it.
        /// </summary>
        public bool DeleteTrainingCategoryMast()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" DELETE FROM TrainingCategoryMast ");
                sb.Append(" WHERE TrCategoryID=? ");
                mCmd1.Parameters.Add("@TrCategoryID", OleDbType.Integer).Value = TrCategoryID;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region FillTrainingCategoryMastDetails
        /// <summary>
        /// Loads one category by TrCategoryID into the name and description. It returns true even
        /// when no row is found.
        /// </summary>
        public bool FillTrainingCategoryMastDetails()
        {
            DbDataReader objDataReader = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT TrCategoryID,TrCategoryName,TrCategoryDesc ");
                sb.Append(" FROM TrainingCategoryMast ");
                sb.Append(" WHERE TrCategoryID=? ");
                sb.Append(" ORDER BY TrCategoryName ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrCategoryID", OleDbType.Integer).Value = TrCategoryID;
                mCmd1.CommandText = sb.ToString();
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (objDataReader.HasRows)
                {
                    while (objDataReader.Read())
                    {
                        TrCategoryID = Convert.ToInt32(Convert.ToString(objDataReader["TrCategoryID"]));
                        TrCategoryName = Convert.ToString(objDataReader["TrCategoryName"]);
                        TrCategoryDesc = Convert.ToString(objDataReader["TrCategoryDesc"]);
                    }
                }
                objDataReader.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed)
                    {
                        objDataReader.Close();
                    }
                }
            }
        }
        #endregion

        #region CheckTrainingCategoryLinked
        /// <summary>
        /// True when any TrainingMast row still references this category id. A query error returns
        /// false.
        /// </summary>
        public bool CheckTrainingCategoryLinked()
        {
            DbDataReader objDataReader = null;
            try
            {
                bool mExists = false;
                sb = new StringBuilder();
                sb.Append(" SELECT TrCategoryID ");
                sb.Append(" FROM TrainingMast  ");
                sb.Append(" WHERE TrCategoryID=? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TrCategoryID", OleDbType.Integer).Value = TrCategoryID;
                mCmd1.CommandText = sb.ToString();
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (objDataReader.HasRows)
                {
                    mExists = true;
                }
                objDataReader.Close();
                return mExists;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed)
                    {
                        objDataReader.Close();
                    }
                }
            }
        }
        #endregion
        #endregion Training Category Master
    }

}
