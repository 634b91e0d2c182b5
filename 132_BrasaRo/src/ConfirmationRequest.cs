/*
 * Keeps staff confirmation requests in the ConfRequestTrans table and moves them through the
 * approval workflow that WorkFlowRules implements. SaveConfRequestTrans writes the request row,
 * adds a workflow log entry and, once the workflow completes, writes the final status back; all of
 * this runs in one objDB transaction. Email, SMS and WhatsApp messages are sent only after that
 * commit. The other methods delete requests, load one request into the properties, run checks on
 * the workflow hierarchy, and build list and report queries as DataSets or SqlDataSource settings.
 * Every method reuses the instance fields mCmd1, sb and mDr, so calls on one instance must not
 * overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Web;
using System.ComponentModel;
using System.Text;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

using WebConnection;
using SpineWorkFlow;
using SpineCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using BridaFen;
using HRUserSetup;
using SpineEssData;

namespace BrasaRo
{
    /// <summary>
    /// One request's data sits in the public properties, which are either set by the caller or
    /// loaded by FillConfRequestTransDetails before SaveConfRequestTrans reads them back. The same
    /// instance also runs the list, validation and report queries, all through the objDB chosen by
    /// the provider string.
    /// </summary>
    public class ConfirmationRequest : IEmail
    {
        #region Property

        /// <summary>
        /// The DefaultValue attributes are metadata only and do not initialise anything: int
        /// properties start at 0 and string properties at null until assigned or reset. A TransNo
        /// of 0 makes SaveConfRequestTrans insert a new row and take a fresh number.
        /// </summary>
        [DefaultValue(0)]
        public int TransNo { get; set; }
        public DateTime AppDate { get; set; }
        [DefaultValue(0)]
        public int emp_code { get; set; }
        public DateTime ConfReqDate { get; set; }
        public string Conf_Document { get; set; }
        public string Apr_Conf_Document { get; set; }
        [DefaultValue(0)]
        public int ref_emp_code { get; set; }
        /// <summary>
        /// Null is stored as DBNull. On a completed rejection this date is also copied into
        /// empinfo.date_cm and used in the "Confirmation Date Extended" mail.
        /// </summary>
        public DateTime? ExtConfDate { get; set; }
        [DefaultValue("")]
        public string Remark { get; set; }
        /// <summary>
        /// The letter codes I, A, R and L are mapped to workflow action ids in
        /// SaveConfRequestTrans. The database column itself gets the final letter only when the
        /// workflow completes.
        /// </summary>
        [DefaultValue("")]
        public string AppStatus { get; set; }
        /// <summary>
        /// Written to the row as given on save; it is forced to "N" once the workflow completes.
        /// </summary>
        [DefaultValue("")]
        public string IsEditable { get; set; }
        [DefaultValue(0)]
        public int Appr_emp_code { get; set; }
        [DefaultValue("")]
        public string Appr_Remark { get; set; }
        public DateTime? Appr_Date { get; set; }
        /// <summary>
        /// A value of 0 or null is stored as NULL on insert. In approver mode,
        /// FillConfRequestTransDetails replaces this with the approver's sheet id from
        /// WorkFlow_Log.
        /// </summary>
        public int? QSheet_Id { get; set; }
        /// <summary>
        /// Keeps the employee's own sheet id from the request row, even after approver loading
        /// overwrites QSheet_Id.
        /// </summary>
        public int? QSheet_Id_EmpView { get; set; }
        public int Action_ID { get; set; }
        public string Feedback_Apr { get; set; }
        public string emp_t_code { get; set; }
        public string emp_name { get; set; }
        public int dbType { get; set; }
        public string QASGuid { get; set; }
        /// <summary>
        /// When true and this is the first log entry, the save is recorded as an approval by
        /// ref_emp_code at that person's stage for the employee.
        /// </summary>
        public bool IsCallFromHOD { get; set; }
        /// <summary>
        /// Filled from the workflow after the log entry is added, and used as the recipient side of
        /// the pending-approval notices.
        /// </summary>
        public string ApproverEmail { get; set; }
        public string ApproverName { get; set; }
        public string ApproverMobile { get; set; }
        public string ApproverTCode { get; set; }
        /// <summary>
        /// Loaded by FillConfRequestTransDetails, then overwritten during notifications by the
        /// admin address or fresh empinfo data.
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
        #endregion

        #region Field
        /// <summary>
        /// One command object shared by every method. Each method fills its text and parameters
        /// again, and OleDb binds the parameters by position, not by name.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbConnection mCon;
        OleDbDataAdapter mDa;
        /// <summary>
        /// The reader is shared, so the finally blocks close it if an exception left it open.
        /// </summary>
        DbDataReader mDr;
        /// <summary>
        /// The SQL is built here and extended in place by AppendInList and SetEmployeeStatus.
        /// </summary>
        StringBuilder sb = null;
        WorkFlowRules objWorkflow = null;
        PayslipUserSetUp objsetup = null;
        /// <summary>
        /// Made by SpineDatabaseFactory from the provider string. It holds the transaction that
        /// BeginTrans, ExecTrans, CommitTrans and RollbackTrans act on, and it is passed to
        /// WorkFlowRules and QuestionSheet so their writes join that transaction.
        /// </summary>
        IDatabase objDB = null;

        string mProvider = "";
        string compCode = "";
        /// <summary>
        /// Used as the email signature. It stays empty when the provider-string constructor is
        /// used.
        /// </summary>
        string compName = "";
        #endregion

        /// <summary>
        /// When true, the save skips ValidateEssKey and the WhatsApp sends; both of those read
        /// session values or ESS state.
        /// </summary>
        public bool IsCallfromUtility = false;//Exception was thrown when session was accessed by utility

        #region Constructor

        /// <summary>
        /// For callers without a web session. compCode and compName stay empty and dbType stays 0.
        /// </summary>
        public ConfirmationRequest(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Reads Provider, CompanyCode and CompanyName from session state through a new Page, so it
        /// needs a current request that has a session.
        /// </summary>
        public ConfirmationRequest()
        {
            System.Web.UI.Page curpg = new System.Web.UI.Page();
            mProvider = Convert.ToString(curpg.Session["Provider"]);
            dbType = SpineGlobal.GDatabaseType;
            compCode = Convert.ToString(curpg.Session["CompanyCode"]);
            compName = Convert.ToString(curpg.Session["CompanyName"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        #endregion

        #region Save/Update method

        //added lapse process
        public bool SaveConfRequestTrans(bool IsLapsed = false, bool HRFinalAction = false)
        {
            // Inserts or updates the request, logs the workflow step and, if the workflow is
            // finished, writes the outcome, all in one transaction. After the commit it notifies
            // the next approver or the employee. Returns false when the workflow log or the QAS
            // link fails, or on any exception, rolling back in each case. IsLapsed skips rewriting
            // the request row, and together with HRFinalAction it decides the "[Auto escalated]"
            // subject suffix.
            try
            {
                // Workflow action id taken from AppStatus. It stays 0 if AppStatus is not one of
                // I, A, R or L.
                int mAppLevel = 0;
                int mAppStage = 0;
                // Set only on insert. It controls both the extra QSheet_Id parameter and the QAS
                // linking step.
                bool isNeedQsheetId = false;

                // Gets the shared command object. Only the text and parameters of this command are
                // used; it is executed through objDB.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (IsLapsed)
                {
                }
                else
                {
                    // A zero TransNo means no stored row yet, so this is an insert.
                    if (TransNo == 0)
                    {
                        sb.Append("INSERT INTO ConfRequestTrans(");
                        sb.Append(" AppDate, emp_code, ConfReqDate, ref_emp_code, ExtConfDate,ConfDocName, ");
                        sb.Append(" Remark, AppStatus, IsEditable, QSheet_Id, AprConfDocname, TransNo) VALUES(");
                        sb.Append(" ?, ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ? )");
                        // The key comes from DbCommon.GetMaxID before the insert and is kept in
                        // TransNo. The workflow log, the QAS link and the caller all use that
                        // value afterwards.
                        TransNo = DbCommon.GetMaxID("ConfRequestTrans", "TransNo", mProvider);
                        isNeedQsheetId = true;
                    }
                    else
                    {
                        // The update leaves QSheet_Id out, so a request keeps the sheet id it was
                        // inserted with.
                        sb.Append(" UPDATE ConfRequestTrans SET ");
                        sb.Append(" AppDate = ?, emp_code = ?, ConfReqDate = ?, ref_emp_code = ?, ");
                        sb.Append(" ExtConfDate = ?,ConfDocName=?, Remark = ?, AppStatus = ?, ");
                        sb.Append(" IsEditable = ? ");
                        sb.Append(" ,AprConfDocname = ? ");//for Approver Attachment
                        sb.Append(" WHERE TransNo = ? ");
                    }

                    mCmd1.CommandText = sb.ToString();
                    // Parameters must be added in the same order as the ? marks. Insert order:
                    // AppDate, emp_code, ConfReqDate, ref_emp_code, ExtConfDate, ConfDocName,
                    // Remark, AppStatus, IsEditable, QSheet_Id, AprConfDocname, TransNo. The
                    // update has the same sequence without QSheet_Id.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@AppDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ConfReqDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@ref_emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ExtConfDate", OleDbType.Date); mCmd1.Parameters["@ExtConfDate"].IsNullable = true;
                    mCmd1.Parameters.Add("@ConfDocument", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);

                    // QSheet_Id is slotted in after IsEditable, which is exactly where the
                    // insert's column list expects its tenth marker.
                    if (isNeedQsheetId)
                    {
                        //Q SHEET 
                        mCmd1.Parameters.Add("@QSheet_Id", OleDbType.Integer); mCmd1.Parameters["@QSheet_Id"].IsNullable = true;
                        // Conversion.Val gives 0 for a zero id, so 0 and an unset id both end up
                        // as NULL.
                        if ((Conversion.Val(QSheet_Id) == 0))
                        {
                            mCmd1.Parameters["@QSheet_Id"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@QSheet_Id"].Value = QSheet_Id;
                        }
                    }

                    mCmd1.Parameters.Add("@AprConfDocname", OleDbType.VarChar);//for approver Attachment
                    mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

                    mCmd1.Parameters["@AppDate"].Value = AppDate;
                    mCmd1.Parameters["@emp_code"].Value = emp_code;
                    mCmd1.Parameters["@ConfReqDate"].Value = ConfReqDate;
                    mCmd1.Parameters["@ref_emp_code"].Value = ref_emp_code;
                    // A null nullable date is sent as DBNull so the column is stored as NULL.
                    if (ExtConfDate == null)
                    {
                        mCmd1.Parameters["@ExtConfDate"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@ExtConfDate"].Value = ExtConfDate;
                    }
                    mCmd1.Parameters["@ConfDocument"].Value = Conf_Document;
                    mCmd1.Parameters["@Remark"].Value = Remark;
                    // The row is written as "I" whatever AppStatus holds. The final letter is
                    // written by the completion update further down.
                    mCmd1.Parameters["@AppStatus"].Value = "I";
                    mCmd1.Parameters["@IsEditable"].Value = IsEditable;
                    mCmd1.Parameters["@AprConfDocname"].Value = Apr_Conf_Document;//for approver attachment
                    mCmd1.Parameters["@TransNo"].Value = TransNo;
                }

                // The transaction starts only after the command is built. From here on, every
                // failure path rolls back before returning false.
                objDB.BeginTrans();

                if (IsLapsed)
                {
                }
                else
                {
                    // Runs the insert or update inside the transaction. If a later step fails, the
                    // rollback also undoes this write.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    //QUestionSheet insert/Update (APP_QSheet_id)
                    if ((Conversion.Val(QSheet_Id) != 0) && isNeedQsheetId)
                    {
                        // Ties the question-sheet answers saved under QASGuid to the new TransNo
                        // for this module. If that fails, the whole save is undone, including the
                        // insert.
                        QuestionSheet objQs = new QuestionSheet(mProvider);
                        if (!objQs.SetQASApp_id(Convert.ToInt32(TransNo), emp_code, Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest), QASGuid, objDB))
                        {
                            objDB.RollbackTrans(true);
                            return false;
                        }
                    }
                }

                // Example: AppStatus "R" gives mAppLevel = ActionID.Rejected, which is the action
                // recorded in the workflow log.
                if (AppStatus == "I")
                {
                    mAppLevel = Convert.ToInt32(WorkFlowRules.ActionID.InitPending);
                }
                else if (AppStatus == "A")
                {
                    mAppLevel = Convert.ToInt32(WorkFlowRules.ActionID.Approved);
                }
                else if (AppStatus == "R")
                {
                    mAppLevel = Convert.ToInt32(WorkFlowRules.ActionID.Rejected);
                }
                else if (AppStatus == "L")
                {
                    mAppLevel = Convert.ToInt32(WorkFlowRules.ActionID.Lapsed);
                }

                // Built on objDB so that the log writes and approver lookups share the open
                // transaction.
                objWorkflow = new WorkFlowRules(objDB, this.mProvider);
                // The approver code, feedback and sheet id are handed to the workflow object
                // before GetMaxStage and AddWorkflowLog run.
                objWorkflow.ActualApproverCode = Appr_emp_code;
                objWorkflow.WorkModule_ID = Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest);
                objWorkflow.Feedback_Apr = Appr_Remark;
                objWorkflow.QSheet_Id = QSheet_Id;

                // Highest stage already logged for this request. 0 means no log entry exists yet,
                // so this is the first submission.
                mAppStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, TransNo, "Workflow_Log", "", 0);

                #region For Add

                // First entry only: this decides the stage at which the request enters the
                // workflow.
                if (mAppStage == 0)
                {
                    if (ref_emp_code == 0)
                        mAppStage = 1;

                    //if call from approver
                    if (IsCallFromHOD == true)
                    {
                        // A request raised by an approver counts as that approver's approval. The
                        // approver code, empty remark, approval date and "A" status set here are
                        // written by the completion update if this entry finishes the workflow.
                        mAppLevel = Convert.ToInt32(WorkFlowRules.ActionID.Approved);
                        Appr_emp_code = ref_emp_code;
                        Appr_Remark = "";
                        Appr_Date = AppDate;
                        AppStatus = "A";

                        // The stage is taken from where ref_emp_code sits in emp_code's approval
                        // chain, not fixed at 1.
                        mAppStage = objWorkflow.GetEmployeeStage(objWorkflow.WorkModule_ID, ref_emp_code, emp_code, "");
                    }
                    else
                    {
                        // A self-raised request starts at stage 1.
                        mAppStage = 1;
                    }
                }
                #endregion

                // GetWorkFlowAppDetails fills dAppDetails through ref. The formatter turns the
                // label/value pairs and that filter map into the App_Details text stored with the
                // log entry.
                Dictionary<string, string> dAppDetails = null;
                objWorkflow.App_Details = GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dAppDetails), dAppDetails);

                // Adds the log entry at mAppStage with action mAppLevel. A false result leads to
                // the rollback in the else branch.
                if (objWorkflow.AddWorkflowLog(TransNo, emp_code, objWorkflow.WorkModule_ID, mAppLevel, AppDate, mAppStage, HRFinalAction))
                {
                    // Completion is whatever AddWorkflowLog leaves on the workflow object; only
                    // then does the request row get its final values.
                    if (objWorkflow.WorkflowCompleted)
                    {
                        // Parameter order follows the six markers: AppStatus, IsEditable,
                        // Appr_emp_code, Appr_Remark, Appr_Date, TransNo.
                        mCmd1.CommandText = "UPDATE ConfRequestTrans SET AppStatus=?, IsEditable=?, Appr_emp_code=?, Appr_Remark=?, Appr_Date=? WHERE TransNo=? ";

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@Appr_emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar);
                        // The Appr_Date parameter type comes from SpineGlobal.OleDbDateTime
                        // instead of a fixed OleDbType.
                        mCmd1.Parameters.Add("@Appr_Date", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

                        mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                        // A finished request is locked against editing.
                        mCmd1.Parameters["@IsEditable"].Value = "N";
                        mCmd1.Parameters["@Appr_emp_code"].Value = Appr_emp_code;
                        mCmd1.Parameters["@Appr_Remark"].Value = Appr_Remark;
                        mCmd1.Parameters["@Appr_Date"].Value = Appr_Date;
                        mCmd1.Parameters["@TransNo"].Value = TransNo;

                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        // An approval needs no further writes. A rejection also updates the
                        // employee master and login records inside the same transaction.
                        if (AppStatus == "A")
                        {
                        }
                        else if (AppStatus == "R")
                        {
                            // Copies the extended confirmation date into the employee's date_cm
                            // column.
                            mCmd1.CommandText = "UPDATE empinfo SET date_cm = ? WHERE emp_code = ? ";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@date_cm", OleDbType.Date);
                            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                            mCmd1.Parameters["@date_cm"].Value = ExtConfDate;
                            mCmd1.Parameters["@emp_code"].Value = emp_code;
                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                            // Clears ServiceFlag on the employee's login row.
                            mCmd1.CommandText = "UPDATE EmpUserLogin SET ServiceFlag = 0 WHERE emp_code = ?";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                            #region Update Extension Date

                            // A lapsed save skipped the request-row update above, so the extension
                            // date is written onto the row here.
                            if (IsLapsed)
                            {
                                //when approver Not take any action and ConfRequest Lapsed
                                mCmd1.CommandText = "UPDATE ConfRequestTrans SET ExtConfDate = ? WHERE TransNo = ? ";
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@ExtConfDate", OleDbType.Date);
                                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                                mCmd1.Parameters["@ExtConfDate"].Value = ExtConfDate;
                                mCmd1.Parameters["@TransNo"].Value = TransNo;
                                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                            }
                            #endregion
                        }
                    }

                    // Everything is committed before any message goes out, so a failed email, SMS
                    // or WhatsApp send cannot undo the saved request.
                    objDB.CommitTrans(true);

                    #region Email/SMS Code

                    // Stays empty unless the final status is A or R, so a lapsed outcome leaves a
                    // blank status word in the subjects.
                    string fStatus = string.Empty;

                    string mSubject = "";
                    string emailBody = "";
                    string empDetail = "";
                    string appDetail = "";
                    string mailDetails = "";
                    string sms = "";
                    string compURL = "";
                    string empTCode = "";
                    string signature = "";
                    string strFinalAppBodyForAll = string.Empty;
                    string strFinalAppSubjectForAll = string.Empty;

                    // Loads web, other web and MIS HR settings. These supply MailUrl,
                    // AdminEmailAdd and the SMS gateway values used below.
                    objsetup = new PayslipUserSetUp(mProvider);
                    BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                    objsetup.WebUserSetup();
                    objsetup.GetOtherWebUserSetup();
                    objsetup.GetMISHRSett();

                    // "%0a" is the URL-encoded line feed. It is used twice to put a blank line
                    // before the login link in WhatsApp text.
                    string strWhatsApp = string.Empty; string WhatsApp_URL = "%0a";
                    string strEMailBody_SMSBody = "";

                    System.Web.UI.Page p = new System.Web.UI.Page();
                    SpineEssData.SpineEssData objESS = new SpineEssData.SpineEssData();
                    // Utility callers have no session, so the ESS key check, which reads ModuleKey
                    // from the session, is skipped for them.
                    if (IsCallfromUtility == false) { objESS.ValidateEssKey(Convert.ToString(p.Session["ModuleKey"])); }

                    //Email
                    mSubject = "Confirmation request";
                    // Example: name "A" and code "E01" give the label "A - E01", used in subjects,
                    // bodies and SMS text.
                    empTCode = EmpName_WF + " - " + EmpTcode_WF;
                    signature = compName;
                    // compURL is the link put in templates. The SMS suffix built next is empty
                    // when MailUrl is empty.
                    compURL = objsetup.MailUrl;

                    //for sms
                    sms = objsetup.MailUrl != "" ? " Please do login with this link " + objsetup.MailUrl : "";
                    #region Email/SMS for EMployee
                    // The workflow still has a pending step, so the notice goes to the next
                    // approver.
                    if (!objWorkflow.WorkflowCompleted)
                    {
                        #region add

                        // The next approver's contacts come from the workflow object filled by
                        // AddWorkflowLog.
                        ApproverEmail = objWorkflow.ApproverEmail;
                        ApproverName = objWorkflow.ApproverName;
                        ApproverMobile = objWorkflow.ApproverMobile;

                        //if Admin EmailId is not blank then Email goto admin
                        if (objsetup.AdminEmailAdd != "")
                        {
                            // The admin address replaces EmpEmail_WF, which is the first argument
                            // of the SendEMail call below.
                            EmpEmail_WF = objsetup.AdminEmailAdd;
                        }
                        // Self-raised requests use the plain wording. Otherwise the initiator is
                        // looked up in empinfo and named in bold inside the HTML body.
                        if (ref_emp_code == 0)
                        {
                            empDetail = " has made a confirmation request for date " + GlobalFunctions.FormatDate(ConfReqDate);
                        }
                        else
                        {
                            objEmpInfo.CallFill_EmpInfo(ref_emp_code);
                            appDetail = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;
                            empDetail = " Confirmation request initiated for <b>" + empTCode +
                                        "</b> by <b>" + appDetail + "</b> for date " +
                                        GlobalFunctions.FormatDate(ConfReqDate);
                        }
                        // Text used only for WhatsApp. Unlike empDetail, it does not mention the
                        // initiator.
                        strEMailBody_SMSBody = " has made a confirmation request for date" + GlobalFunctions.FormatDate(ConfReqDate);

                        // Employee label, detail and login link joined into one string, later
                        // wrapped by GetSMSTemplate.
                        mailDetails = empTCode + empDetail + sms;//for mail

                        // When someone else raised the request, the employee name is already
                        // inside empDetail, so the template's name argument is left empty.
                        if (ref_emp_code == 0)
                        {
                            emailBody = GlobalFunctions.GetEmailTemplate(mSubject, empTCode, empDetail, compURL, "", "", signature, "");
                        }
                        else
                        {
                            emailBody = GlobalFunctions.GetEmailTemplate(mSubject, "", empDetail, compURL, "", "", signature, "");
                        }
                        //End Email
                        try
                        {
                            // "[Auto escalated]" is added only for lapsed saves that are not an HR
                            // final action.
                            GlobalFunctions.SendEMail(EmpEmail_WF, ApproverEmail, "Confirmation request : " + EmpName_WF + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), emailBody, true);

                            // The SMS goes to the approver's mobile with the same detail text as
                            // the email.
                            mailDetails = GlobalFunctions.GetSMSTemplate(compURL, mailDetails);
                            GlobalFunctions.SendSMS(objsetup.SMSUrl, objsetup.SMSSender, objsetup.SMSUserId, objsetup.SMSPassword, ApproverMobile, mailDetails);

                            #region Whats app

                            // The inner try keeps a WhatsApp failure from stopping anything. The
                            // outer try swallows email and SMS errors, so a failed send never
                            // changes the true result.
                            try
                            {
                                if (IsCallfromUtility == false)
                                {
                                    // WhatsApp is sent only for SaaS clients that have it enabled,
                                    // and never for utility calls.
                                    if (objESS.isSaasClient)
                                    {
                                        if (objESS.EnableWhatsAPP == true)
                                        {
                                            strWhatsApp = empTCode + strEMailBody_SMSBody + WhatsApp_URL + WhatsApp_URL + "Please do login with this link " + objsetup.MailUrl;
                                            objESS.SendWhatsAPP(strWhatsApp, ApproverMobile, "DALRITIX");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex) { }

                            #endregion
                        }
                        catch (Exception ex) { }
                        //Pending with approver
                        #endregion
                    }
                    else
                    {
                        #region Approved/Rejected

                        // Completed path: the employee receives the outcome, and approvers get the
                        // final-status mail.
                        if (objWorkflow.WorkflowCompleted)
                        {
                            //sending email to employee when Confirmation request Approved or rejected
                            objEmpInfo.CallFill_EmpInfo(emp_code);
                            // The employee's contact details are loaded fresh from empinfo,
                            // overwriting the _WF values the caller may have set.
                            EmpEmail_WF = objEmpInfo.EmailAdd;
                            EmpMobile_WF = objEmpInfo.Mobile;
                            EmpName_WF = objEmpInfo.EmpName;

                            //if Admin EmailId is not blank then Email goto admin
                            if (objsetup.AdminEmailAdd != "")
                            {
                                // In this branch the admin address replaces ApproverEmail, which
                                // is now the first SendEMail argument.
                                ApproverEmail = objsetup.AdminEmailAdd;
                            }

                            // Example: an approved request gives "Your confirmation request for
                            // the date <date> has been Approved. ". Statuses other than A and R
                            // read "Lapsed. ".
                            empDetail = "Your confirmation request for the date " + GlobalFunctions.FormatDate(ConfReqDate) + " has been ";
                            if (AppStatus == "A")
                            {
                                empDetail += "Approved. ";
                                fStatus = "Approved";
                            }
                            else if (AppStatus == "R")
                            {
                                empDetail += "Rejected. ";
                                fStatus = "Rejected";
                            }
                            else
                            {
                                empDetail += "Lapsed. ";
                            }

                            // The WhatsApp text is the outcome sentence without the SMS login
                            // suffix.
                            strEMailBody_SMSBody = empDetail;
                            mailDetails = empDetail + sms;//for mail

                            //Email
                            emailBody = GlobalFunctions.GetEmailTemplate(mSubject, "", empDetail, compURL, "", "", signature, "FinalApp_Status");

                            //Sending Email to HR
                            strFinalAppBodyForAll = GlobalFunctions.GetEmailTemplate(mSubject, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, empDetail.Replace("Your", ""), compURL, "", "", signature, "FinalApp_Status");
                            // The HR body above drops "Your" from empDetail so it reads in the
                            // third person after the employee label. Example subject: "Final
                            // Approval Rejected A - E01 Confirmation Request".
                            strFinalAppSubjectForAll = "Final Approval " + fStatus + " " + objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + " Confirmation Request";
                            try
                            {
                                // The employee gets the outcome mail with "Re : confirmation
                                // request" and the status word as subject.
                                GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Re : confirmation request " + fStatus + " " + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), emailBody, true);

                                //added for SMS
                                mailDetails = GlobalFunctions.GetSMSTemplate(compURL, mailDetails);
                                // The employee's mobile gets the outcome SMS.
                                GlobalFunctions.SendSMS(objsetup.SMSUrl, objsetup.SMSSender, objsetup.SMSUserId, objsetup.SMSPassword, EmpMobile_WF, mailDetails);

                                #region Whats app

                                try
                                {
                                    if (IsCallfromUtility == false)
                                    {
                                        if (objESS.isSaasClient)
                                        {
                                            if (objESS.EnableWhatsAPP == true)
                                            {
                                                // The employee's WhatsApp text is the outcome
                                                // sentence, a blank line, then the login link.
                                                strWhatsApp = strEMailBody_SMSBody + WhatsApp_URL + WhatsApp_URL + "Please do login with this link " + objsetup.MailUrl;
                                                objESS.SendWhatsAPP(strWhatsApp, EmpMobile_WF, "DALRITIX");
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex) { }

                                #endregion
                            }
                            catch (Exception ex) { }
                            // Sends the HR-style body to all approvers for this module and
                            // employee, with the same auto-escalation suffix rule. This call sits
                            // outside the swallowing try blocks.
                            objWorkflow.SendMailAllHODFinalAppStatus(objsetup.AdminEmailAdd, strFinalAppBodyForAll, strFinalAppSubjectForAll + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest), emp_code, "", "N");//Sending Email to all HOD
                        }
                        #endregion
                    }
                    #endregion
                    //For Sending Email For confirmation Extend date to All Manager 
                    // When Any one rejected Confirmation
                    if (AppStatus == "R")
                    {
                        // Runs for any rejection, whether or not the workflow completed on this
                        // call.
                        DataSet dsData = new DataSet();
                        // Loads the confirmation settings, whose SendMailToAllMngrOnConfimation
                        // flag controls this broadcast.
                        objsetup.GetConfirmationSett();
                        //Email Body
                        if (objsetup.SendMailToAllMngrOnConfimation == "Y")
                        {
                            string empBody = "";
                            // One body for all recipients, naming the employee and the extended
                            // date.
                            empBody = GlobalFunctions.GetEmailTemplate("Confirmation Date Extended", empTCode,
                                        " Confirmation Date Extended till " + GlobalFunctions.FormatDate(Convert.ToDateTime(ExtConfDate)) + ". ", compURL, "", "", signature, "");
                            // Reads the module's approvers, including secondary ones, for the
                            // employee code held in objEmpInfo.
                            dsData = objWorkflow.GetApproverListIncludingSecondary(Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest), objEmpInfo.EmpCode, "", true);
                            if (dsData != null)
                            {
                                // A null DataSet or an empty first table sends nothing.
                                if (dsData.Tables[0].Rows.Count > 0)
                                {
                                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                                    {
                                        // Sends one mail per row, taking the address from its
                                        // Email column. EmpEmail_WF is reused as the loop
                                        // variable.
                                        EmpEmail_WF = Convert.ToString(dsData.Tables[0].Rows[i]["Email"]);
                                        GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Confirmation Date Extended", empBody, true);

                                    }
                                }
                            }
                        }
                    }
                    // Once the commit and notifications are done, the save succeeds no matter how
                    // delivery went.
                    return true;
                    #endregion
                }
                else
                {
                    // The workflow log was not added, so the request write is undone as well.
                    objDB.RollbackTrans(true);
                    return false;
                }


            }
            catch (Exception ex)
            {
                // Any exception, including a failed TransNo lookup or parameter error, rolls back
                // and reports false.
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the request's own columns to their blank state; both dates are set to the
        /// current time. QSheet ids, document names and notification contact fields keep their
        /// values.
        /// </summary>
        public void ResetFields()
        {
            TransNo = 0;
            AppDate = GlobalFunctions.getDateTimeNow();
            emp_code = 0;
            ConfReqDate = GlobalFunctions.getDateTimeNow();
            ref_emp_code = 0;
            ExtConfDate = null;
            Remark = string.Empty;
            AppStatus = string.Empty;
            IsEditable = string.Empty;
            Appr_emp_code = 0;
            Appr_Remark = string.Empty;
            Appr_Date = null;
        }
        #endregion

        #region List method

        /// <summary>
        /// Points the SqlDataSource at the request list, joined to the employee and, optionally,
        /// the initiator. A non-zero pEmp_Code lists that employee's own requests. Otherwise the
        /// list holds requests raised by pHODEmp_Code. An empty pAppStatus means no status filter.
        /// </summary>
        public void GetEmpConfRequestTransList(ref SqlDataSource pSqlDataSource, int pEmp_Code, int pHODEmp_Code, string pAppStatus, string pFilterCondition)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT TransNo, AppDate, empinfo.emp_code, empinfo.emp_t_code , empinfo.emp_name, ");
            sb.Append(" ConfReqDate, ref_emp_code, empinfoAppr.emp_t_code emp_t_code1, empinfoAppr.emp_name emp_name1,");
            sb.Append(" ExtConfDate, Remark, AppStatus, IsEditable, ");
            sb.Append(" Appr_emp_code, Appr_Remark, Appr_Date, QSheet_Id ");
            sb.Append(" FROM ConfRequestTrans INNER JOIN empinfo ");
            sb.Append(" ON ConfRequestTrans.emp_code = empinfo.emp_code LEFT JOIN  empinfo empinfoAppr ");
            sb.Append(" ON ConfRequestTrans.ref_emp_code = empinfoAppr.emp_code ");
            // "1=1" lets every later condition start with AND.
            sb.Append(" WHERE 1=1 ");

            // Select parameters are positional for an OleDb provider, so they are added in the
            // same order as the ? marks.
            pSqlDataSource.SelectParameters.Clear();
            if (pEmp_Code != 0)
            {
                sb.Append(" AND empinfo.emp_code = ? ");
                pSqlDataSource.SelectParameters.Add("@emp_code", DbType.Int32, Convert.ToString(pEmp_Code));
            }
            else
            {
                // With no employee code, the list shows requests whose initiator (ref_emp_code) is
                // the given HOD.
                sb.Append(" AND ConfRequestTrans.ref_emp_code = ? ");
                pSqlDataSource.SelectParameters.Add("@ref_emp_code", DbType.Int32, Convert.ToString(pHODEmp_Code));
            }

            if (pAppStatus != "")
            {
                sb.Append(" AND AppStatus = ? ");
                pSqlDataSource.SelectParameters.Add("@AppStatus", DbType.String, pAppStatus);
            }

            // The extra condition is appended as SQL text as given, after the markers. It must
            // begin with AND and add no ? of its own, since no parameter is added for it.
            sb.Append(pFilterCondition);

            sb.Append(" ORDER BY ConfReqDate DESC");

            pSqlDataSource.SelectCommand = sb.ToString();
            pSqlDataSource.ProviderName = objDB.ProviderName;
            // The provider string is used directly as the data source's connection string.
            pSqlDataSource.ConnectionString = mProvider;
            // objDB finishes the data source setup; the query runs when the bound control selects.
            objDB.GetSqlDataSource(ref pSqlDataSource);
        }

        /// <summary>
        /// Lists requests with a WorkFlow_Log entry for this module recorded against approver
        /// pEmp_Code. A request produces one row per matching log entry.
        /// </summary>
        public void GetApprConfRequestTransList(ref SqlDataSource pSqlDataSource, int pEmp_Code, string pAppStatus, string pFilterCondition)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT TransNo, AppDate, empinfo.emp_code, empinfo.emp_t_code , empinfo.emp_name, ");
            sb.Append(" ConfReqDate, ref_emp_code, empinfoAppr.emp_t_code emp_t_code1, empinfoAppr.emp_name emp_name1, ");
            // Action_ID is aliased as AppStatus, so this list shows workflow action ids, not the
            // I/A/R/L letters. Remark and date come from the log entry, not from the request row.
            sb.Append(" ExtConfDate, Remark, Action_ID AppStatus, IsEditable, ");
            sb.Append(" Appr_emp_code, WorkFlow_Log.Feedback_Apr Appr_Remark, WorkFlow_Log.WorkLogDate Appr_Date, ConfRequestTrans.QSheet_Id ");
            sb.Append(" FROM ConfRequestTrans INNER JOIN empinfo ");
            sb.Append(" ON ConfRequestTrans.emp_code = empinfo.emp_code LEFT JOIN  empinfo empinfoAppr ");
            sb.Append(" ON ConfRequestTrans.ref_emp_code = empinfoAppr.emp_code INNER JOIN WorkFlow_Log ");
            sb.Append(" ON ConfRequestTrans.TransNo = WorkFlow_Log.App_ID WHERE ");
            sb.Append(" WorkFlow_Log.WorkModule_ID = ? AND WorkFlow_Log.Apr_Emp_Code = ? ");

            pSqlDataSource.SelectParameters.Clear();
            pSqlDataSource.SelectParameters.Add("@WorkModule_ID", DbType.Int32, Convert.ToString(Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest)));
            pSqlDataSource.SelectParameters.Add("@Apr_Emp_Code", DbType.Int32, Convert.ToString(pEmp_Code));

            // pAppStatus is bound as Int32, so here it must hold an action id such as the text
            // "2", not a letter code.
            if (pAppStatus != "")
            {
                sb.Append(" AND WorkFlow_Log.Action_ID = ? ");
                pSqlDataSource.SelectParameters.Add("@Action_ID", DbType.Int32, pAppStatus);
            }

            sb.Append(pFilterCondition);

            sb.Append(" ORDER BY ConfReqDate DESC");

            pSqlDataSource.SelectCommand = sb.ToString();
            pSqlDataSource.ProviderName = objDB.ProviderName;
            pSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref pSqlDataSource);
        }
        #endregion

        #region Delete Method

        /// <summary>
        /// Removes the request, its question-sheet answers and its workflow log in one transaction.
        /// A false result from DeleteWorkFlowLog or any exception rolls everything back and returns
        /// false.
        /// </summary>
        public bool DeleteConfRequestTrans(int pTransNo, int pEmp_Code, int pQsheet_id)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "DELETE FROM ConfRequestTrans WHERE TransNo = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                mCmd1.Parameters["@TransNo"].Value = pTransNo;
                objDB.BeginTrans();
                // The request row is deleted first; a later failure undoes it.
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                //Deleting Answer All qsheet info from EmpAnswer Table On the basis of app_id and qsheet_id
                if (pQsheet_id != 0)
                {
                    // Answers are matched on request number, employee and sheet. A pQsheet_id of 0
                    // skips this step.
                    mCmd1.CommandText = " Delete from EmpAnswer Where App_id = ? AND emp_code = ? AND Qsheet_id = ?";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@App_id", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer);
                    mCmd1.Parameters["@App_id"].Value = pTransNo;
                    mCmd1.Parameters["@emp_code"].Value = pEmp_Code;
                    mCmd1.Parameters["@Qsheet_id"].Value = pQsheet_id;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                objWorkflow = new WorkFlowRules(objDB, this.mProvider);
                // The workflow object shares objDB, so its log deletion belongs to the same
                // transaction.
                if (objWorkflow.DeleteWorkFlowLog(Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest), pTransNo))
                {
                    objDB.CommitTrans(true);
                    return true;
                }
                else
                {
                    objDB.RollbackTrans(true);
                    return false;
                }
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }

        #endregion

        #region Filling list methods

        /// <summary>
        /// Loads one request into the properties. With pCallFrm "approver", it also joins the log
        /// entry of pAppr_empcode for this module and loads that approver's action, feedback, sheet
        /// and attachment. If no row matches, or the query throws, the properties keep their
        /// previous values.
        /// </summary>
        public void FillConfRequestTransDetails(int pTransNo, string pCallFrm = "", int pAppr_empcode = 0)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT TransNo, AppDate, ConfRequestTrans.emp_code, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, empinfo.email, empinfo.mob_tel, ConfReqDate, ref_emp_code, ");
                sb.Append(" ExtConfDate, Remark, AppStatus, IsEditable, ");
                sb.Append(" Appr_emp_code, Appr_Remark, Appr_Date, ConfRequestTrans.QSheet_Id,ConfDocName ");
                // The comparison is case-sensitive, so only the exact text "approver" turns on the
                // extra columns and join.
                if (pCallFrm == "approver")
                {
                    sb.Append(" , Action_ID, Feedback_Apr, WorkFlow_Log.QSheet_Id AprQSheet_Id, AprConfDocname ");
                }
                sb.Append(" FROM ConfRequestTrans INNER JOIN empinfo ");
                sb.Append(" ON ConfRequestTrans.emp_code = empinfo.emp_code ");
                if (pCallFrm == "approver")
                {
                    sb.Append(" INNER JOIN WorkFlow_Log ");
                    sb.Append(" ON ConfRequestTrans.TransNo = WorkFlow_Log.App_ID ");
                }
                // TransNo is the first marker, so its parameter is added before the approver and
                // module parameters, matching the SQL order.
                sb.Append(" WHERE ConfRequestTrans.TransNo = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                mCmd1.Parameters["@TransNo"].Value = pTransNo;
                if (pCallFrm == "approver")
                {
                    sb.Append(" AND Apr_Emp_Code = ? AND WorkFlow_Log.WorkModule_ID = ? ");
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = pAppr_empcode;
                    mCmd1.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest);
                }
                mCmd1.CommandText = sb.ToString();
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first row is read. In approver mode, duplicate log rows for one
                // approver are ignored past the first.
                if (mDr.HasRows)
                {
                    mDr.Read();
                    TransNo = Convert.ToInt32(Conversion.Val(mDr["TransNo"]));
                    AppDate = Convert.ToDateTime(mDr["AppDate"]);
                    emp_code = Convert.ToInt32(Conversion.Val(mDr["emp_code"]));
                    emp_t_code = Convert.ToString(mDr["emp_t_code"]);
                    emp_name = Convert.ToString(mDr["emp_name"]);
                    ConfReqDate = Convert.ToDateTime(mDr["ConfReqDate"]);
                    ref_emp_code = Convert.ToInt32(Conversion.Val(mDr["ref_emp_code"]));
                    // A NULL extension date becomes null rather than failing in
                    // Convert.ToDateTime.
                    if (mDr["ExtConfDate"] != DBNull.Value)
                    {
                        ExtConfDate = Convert.ToDateTime(mDr["ExtConfDate"]);
                    }
                    else
                    {
                        ExtConfDate = null;
                    }
                    Remark = Convert.ToString(mDr["Remark"]);
                    AppStatus = Convert.ToString(mDr["AppStatus"]);
                    IsEditable = Convert.ToString(mDr["IsEditable"]);
                    Appr_emp_code = Convert.ToInt32(Conversion.Val(mDr["Appr_emp_code"]));
                    Appr_Remark = Convert.ToString(mDr["Appr_Remark"]);
                    // The employee contact fields used by the notification code are filled from
                    // the same row.
                    EmpName_WF = Convert.ToString(mDr["emp_name"]);
                    EmpTcode_WF = Convert.ToString(mDr["emp_T_code"]);
                    EmpEmail_WF = Convert.ToString(mDr["email"]);
                    EmpMobile_WF = Convert.ToString(mDr["mob_tel"]);
                    Conf_Document = Convert.ToString(mDr["ConfDocName"]);

                    if (mDr["Appr_Date"] != DBNull.Value)
                    {
                        Appr_Date = Convert.ToDateTime(mDr["Appr_Date"]);
                    }
                    else
                    {
                        Appr_Date = null;
                    }

                    // Both sheet properties start with the request's own sheet id, or null.
                    if (mDr["QSheet_Id"] != DBNull.Value)
                    {
                        QSheet_Id = Convert.ToInt32(Conversion.Val(mDr["QSheet_Id"]));
                        QSheet_Id_EmpView = Convert.ToInt32(Conversion.Val(mDr["QSheet_Id"]));
                    }
                    else
                    {
                        QSheet_Id = null;
                        QSheet_Id_EmpView = null;
                    }

                    if (pCallFrm == "approver")
                    {
                        Action_ID = Convert.ToInt32(Conversion.Val(mDr["Action_ID"]));
                        Feedback_Apr = Convert.ToString(mDr["Feedback_Apr"]);

                        // The approver's sheet replaces QSheet_Id, while QSheet_Id_EmpView keeps
                        // the employee's.
                        if (mDr["AprQSheet_Id"] != DBNull.Value)
                        {
                            QSheet_Id = Convert.ToInt32(Conversion.Val(mDr["AprQSheet_Id"]));
                        }
                        else
                        {
                            QSheet_Id = null;
                        }
                        Apr_Conf_Document = Convert.ToString(mDr["AprConfDocname"]);


                    }
                }
                mDr.Close();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Closes the reader if an exception skipped the normal Close.
                if (mDr != null)
                    if (!mDr.IsClosed) mDr.Close();
            }
        }


        #endregion

        #region Validation Methods

        /// <summary>
        /// Returns the distinct TransNo values of requests that meet the listed conditions, or null
        /// on any exception. The first SELECT checks workflow view state and the request fields.
        /// The UNION adds the employee's own requests that are marked not editable or are no longer
        /// in status I.
        /// </summary>
        public DataSet DataEditable()
        {
            DataSet dtTemp = new DataSet();
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                //get all entries that are editable
                sb.Append(" SELECT DISTINCT ConfRequestTrans.TransNo ");
                // The old-style comma join with a WHERE condition links each request to its log
                // rows; DISTINCT removes the duplicates.
                sb.Append(" FROM ConfRequestTrans, WorkFlow_Log ");
                sb.Append(" WHERE ConfRequestTrans.TransNo = WorkFlow_Log.App_ID ");
                sb.Append(" AND WorkFlow_Log.WorkModule_ID = ? ");
                if (emp_code != 0)
                {
                    sb.Append(" AND ConfRequestTrans.emp_code = ? ");
                    // For a given employee, a request also qualifies when it was raised by someone
                    // else (ref_emp_code not 0).
                    sb.Append(" AND (WorkFlow_Log.Viewed_Flag='Y' OR ConfRequestTrans.IsEditable='N' OR ConfRequestTrans.AppStatus<>'I' OR ConfrequestTrans.ref_emp_code <> 0) ");
                }
                else
                    sb.Append(" AND (WorkFlow_Log.Viewed_Flag='Y' OR ConfRequestTrans.IsEditable='N' OR ConfRequestTrans.AppStatus<>'I') ");

                // UNION also removes TransNo values that appear in both halves.
                sb.Append(" UNION ");
                sb.Append(" SELECT  DISTINCT ConfRequestTrans.TransNo ");
                sb.Append(" FROM    ConfRequestTrans ");
                sb.Append(" WHERE\tConfRequestTrans.emp_code = ?  And (ConfRequestTrans.IsEditable='N'  OR ConfRequestTrans.AppStatus<>'I') ");

                // For a non-zero emp_code, the parameter order is module id, employee code,
                // employee code: one for each ? in the order they appear.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest);
                if (emp_code != 0)
                {
                    mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
                    mCmd1.Parameters["@empcode"].Value = emp_code;
                }

                //UNION PARAM
                if (emp_code != 0)
                {
                    mCmd1.Parameters.Add("@empcode1", OleDbType.Integer);
                    mCmd1.Parameters["@empcode1"].Value = emp_code;
                }

                mCmd1.CommandText = sb.ToString();
                // The query result goes back as a DataSet with one TransNo column.
                dtTemp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return dtTemp;
            }
            catch (Exception ex)
            {
                dtTemp = null;
                return null;
            }
        }

        //function to validate to check whether transaction is allowed or not. Basically for three level
        public bool ValidateHOD(int pApr_Emp_Code, ref string pMsg, int pWorkModule_ID)
        {
            // Checks whether pApr_Emp_Code can raise requests for this module. It requires rule
            // stages above level 1 and at least one active checker linked to this approver. On
            // failure it returns false with a message in pMsg; pMsg is left unchanged on success.
            try
            {
                bool blnFlag = true;
                int intCountWreho = 0;
                int intLevelOne = 0;
                int intLevelOther = 0;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Counts rule rows for the module, excluding approval level 1.
                sb.Append("SELECT COUNT(w_Stage) AS WorkFlowCount ");
                sb.Append(" FROM WorkFlow_Rule ");
                sb.Append(" WHERE WorkModule_ID = ? AND Apr_level_Id <> 1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = pWorkModule_ID;
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDr.HasRows)
                {
                    mDr.Read();
                    intCountWreho = Convert.ToInt32(Conversion.Val(mDr["WorkFlowCount"]));
                }
                mDr.Close();
                // Example: two rule rows at levels other than 1 give 2, so the second query runs;
                // 0 ends with the "stages are less" message.
                if (intCountWreho > 0) //works only if Workflow has >= 2 hierarchies
                {
                    sb.Clear();
                    // Splits the linked employees into those at stage 1 and those at other stages.
                    // Only a combined zero fails the check.
                    sb.Append("SELECT SUM(CASE WHEN w_stage = 1 THEN 1 ELSE 0 END) AS LevelOneCount, ");
                    sb.Append(" SUM(CASE WHEN w_stage <> 1 THEN 1 ELSE 0 END) AS LevelOtherCount ");
                    sb.Append(" FROM empinfo INNER JOIN WorkFlow_EmpInfo ");
                    sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                    sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID = ? ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    // Counts only employees whose checker flag is 'Y', whose leaving date is today
                    // or later, and whose joining date is today or earlier.
                    sb.Append(" AND empinfo.checker = 'Y' AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");
                    mCmd1.CommandText = sb.ToString();
                    // The module parameter from the first query is kept, because it is still the
                    // first ? of this query; the three new ones follow in marker order.
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@doleft", OleDbType.Date);
                    mCmd1.Parameters.Add("@dojoin", OleDbType.Date);
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = pApr_Emp_Code;
                    mCmd1.Parameters["@doleft"].Value = DateTime.Now.Date;
                    mCmd1.Parameters["@dojoin"].Value = DateTime.Now.Date;
                    mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (mDr.HasRows)
                    {
                        mDr.Read();
                        intLevelOne = Convert.ToInt32(Conversion.Val(mDr["LevelOneCount"]));
                        intLevelOther = Convert.ToInt32(Conversion.Val(mDr["LevelOtherCount"]));
                    }
                    mDr.Close();
                    // Example: counts 0 and 3 pass; 0 and 0 fail with "* No employees found.".
                    if (intLevelOne == 0 && intLevelOther == 0)
                    {
                        blnFlag = false;
                        pMsg = "* No employees found.";
                    }
                }
                else
                {
                    blnFlag = false;
                    pMsg = "* Add request is not available as workflow stages are less.";
                }
                return blnFlag;
            }
            catch (Exception ex)
            {
                // Any exception returns false with a generic message.
                pMsg = "Failed to validate HOD";
                return false;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }

        //function to validate whether employee is 2 level workflow (i.e HOD and Reporting Authority)
        public bool ValidateHODSameLevel(int pWorkModulw_Id, int pEmp_Code)
        {
            // Returns true when the employee's approvers above level 1 are either a single row or,
            // for the first two stages, two different people. Zero rows, the same person at both
            // of the first two stages, or an error give false.
            bool blnTemp = false;
            try
            {
                DataTable dtTemp = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT WorkFlow_EmpInfo.Emp_Code, WorkFlow_EmpInfo.Apr_Emp_Code, ");
                sb.Append(" WorkFlow_EmpInfo.Apr_Level_Id, WorkFlow_Rule.w_Stage ");
                sb.Append(" FROM WorkFlow_Rule INNER JOIN WorkFlow_EmpInfo ");
                sb.Append(" ON WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID = ? AND WorkFlow_EmpInfo.Emp_Code = ? ");
                sb.Append(" AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 ");
                sb.Append(" ORDER BY WorkFlow_Rule.w_Stage ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = pWorkModulw_Id;
                mCmd1.Parameters["@Emp_Code"].Value = pEmp_Code;
                // Rows come back ordered by stage, so rows 0 and 1 are the two lowest stages above
                // level 1.
                dtTemp = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dtTemp != null)
                {
                    if (dtTemp.Rows.Count > 1)
                    {
                        // Example: stage 2 approver 101 and stage 3 approver 205 give true; 101 at
                        // both gives false. Any rows after the second are not checked.
                        if (Conversion.Val(dtTemp.Rows[0]["Apr_Emp_Code"]) != Conversion.Val(dtTemp.Rows[1]["Apr_Emp_Code"]))
                        {
                            blnTemp = true;
                        }
                    }
                    else if (dtTemp.Rows.Count == 1)
                    {
                        blnTemp = true;
                    }
                }
                return blnTemp;
            }
            catch (Exception ex)
            {
                return false;
            }
        }



        #endregion

        #region Get the table
        //function to get the approval status
        public DataTable GetApprovalStatus(int pEmp_code, int pTransNo, int pw_Stage)
        {
            // Returns the log entries for one request by pEmp_code, with each entry's approval
            // level name and the request's extension date. A pw_Stage of 0 returns every stage;
            // otherwise only stages lower than pw_Stage. Returns null on error.
            DataTable dtTemp = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ConfRequestTrans.TransNo, Aprlevel_Mast.Apr_level_Id, Aprlevel_Mast.Apr_level_Name, ");
                sb.Append(" WorkFlow_Rule.w_Stage, WorkFlow_Log.Action_ID, WorkFlow_Log.Feedback_Apr, ");
                sb.Append(" WorkFlow_Log.emp_code, WorkFlow_Log.Apr_Emp_Code, ConfRequestTrans.ExtConfDate ");
                sb.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage INNER JOIN WorkFlow_EmpInfo ");
                sb.Append(" ON WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id INNER JOIN Aprlevel_Mast ");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = Aprlevel_Mast.Apr_level_Id INNER JOIN ConfRequestTrans ");
                sb.Append(" ON WorkFlow_Log.App_ID = ConfRequestTrans.TransNo ");
                sb.Append(" WHERE WorkFlow_Log.WorkModule_ID = ? AND WorkFlow_Rule.WorkModule_ID = ? ");
                sb.Append(" AND WorkFlow_EmpInfo.Emp_Code = ? AND ConfRequestTrans.TransNo = ? ");
                if (pw_Stage != 0)
                {
                    sb.Append(" AND WorkFlow_Rule.w_Stage < ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The module id is added twice because two ? marks in the WHERE need it, one for
                // the log and one for the rule table.
                mCmd1.Parameters.Add("@WorkModule_ID1", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID2", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                // The stage parameter is added last because its ? comes last in the SQL. Assigning
                // values in a different order does not matter; only the order of Add does.
                if (pw_Stage != 0)
                {
                    mCmd1.Parameters.Add("@w_Stage", OleDbType.Integer);
                    mCmd1.Parameters["@w_Stage"].Value = pw_Stage;
                }
                mCmd1.Parameters["@WorkModule_ID1"].Value = Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest);
                mCmd1.Parameters["@WorkModule_ID2"].Value = Convert.ToInt32(WorkFlowRules.Modules.ConfirmationRequest);
                mCmd1.Parameters["@Emp_Code"].Value = pEmp_code;
                mCmd1.Parameters["@TransNo"].Value = pTransNo;
                dtTemp = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtTemp;
            }
            catch (Exception ex)
            {
                dtTemp = null;
                return null;
            }
        }

        /// <summary>
        /// Returns true when the employee already has a request that is neither rejected nor lapsed
        /// (pending or approved). Errors also return false, so a false result alone does not prove
        /// there is no request.
        /// </summary>
        public bool ValidateEntryExists(int mEmp_Code)
        {
            try
            {
                bool blnTemp = false;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT TransNo FROM ConfRequestTrans ");
                // Rows with a NULL AppStatus fail both <> comparisons in SQL and are not counted.
                sb.Append(" WHERE emp_code = ? AND AppStatus <> 'R' AND AppStatus <> 'L' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDr.HasRows)
                {
                    blnTemp = true;
                }
                mDr.Close();
                return blnTemp;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns requests for an HR listing, with optional application-date, approval-date and
        /// status filters. Each date range applies only when both bounds are given, and both bounds
        /// are inclusive. A date string that Convert.ToDateTime cannot parse ends in null.
        /// </summary>
        public DataSet GetHRSql_ConfirmationRequest(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            DataSet dsTemp;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                dsTemp = new DataSet();
                #region

                sb.Append(" SELECT TransNo, AppDate, empinfo.emp_code, empinfo.emp_t_code , empinfo.emp_name, ");
                sb.Append(" ConfReqDate, ref_emp_code, empinfoAppr.emp_t_code emp_t_code1, empinfoAppr.emp_name emp_name1,");
                sb.Append(" ExtConfDate, Remark, AppStatus, IsEditable, ");
                sb.Append(" Appr_emp_code, Appr_Remark, Appr_Date ");
                sb.Append(" FROM ConfRequestTrans INNER JOIN empinfo ");
                sb.Append(" ON ConfRequestTrans.emp_code = empinfo.emp_code LEFT JOIN  empinfo empinfoAppr ");
                sb.Append(" ON ConfRequestTrans.ref_emp_code = empinfoAppr.emp_code ");
                sb.Append(" WHERE 1=1 ");

                //filter condition for Hr 
                if (isHR)
                {
                    // The HR filter text is appended only when isHR is set, before any markers,
                    // and must start with AND.
                    sb.Append(HRFilterCond);
                }
                //end here 

                if (appFromDate != "" && appToDate != "")
                {
                    // The two application-date parameters are added right after their markers, so
                    // the positional order matches however many filters are used.
                    sb.Append(" And ConfRequestTrans.AppDate >= ? And ConfRequestTrans.AppDate <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" And ConfRequestTrans.Appr_Date >= ? And ConfRequestTrans.Appr_Date <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                // The status letter is matched against the request row's AppStatus column.
                if (AppStatus != "")
                {
                    sb.Append(" and AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }
                #endregion
                mCmd1.CommandText = sb.ToString();

                dsTemp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return dsTemp;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the label/value pairs shown with the workflow log entry and, through dFilter, the
        /// one label that the concise list treats as its date field. Returns null on any exception.
        /// </summary>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            try
            {

                // The extension date goes through Convert.ToString first, so a null date reaches
                // FormatDate as an empty string rather than throwing.
                Dictionary<string, string> dAppDetails = new Dictionary<string, string>
                {
                    { "Confirmation date" , GlobalFunctions.FormatDate(ConfReqDate)},
                    {"Extended confirmation date", GlobalFunctions.FormatDate(Convert.ToString(ExtConfDate))},
                    {"Remark", Convert.ToString((Remark!= null?Remark:""))}
                };

                // To Display Period in Concise List
                dFilter = new Dictionary<string, string> { { "Confirmation date", "Frdt" } };

                // The dictionary keys are the labels the formatter shows, in this insertion order.
                return dAppDetails;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region Report Method

        /// <summary>
        /// Builds the confirmation report: the request joined to the employee, the initiator (HOD)
        /// and the final approver, with optional date, status and person filters. It returns null
        /// on any exception, including a date string that cannot be parsed.
        /// </summary>
        public DataSet ConfirmationReqReport(string pFilterCond,
        string ConfReqFromDate, string ConfReqToDate, string ConfExtFromDate, string ConfExtToDate,
        string ApproveFromDate, string ApproveToDate, string Status, string Approver, string ReqApprover, string strEmpStatus)
        {

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();

                DataSet dtTemp = new DataSet();

                sb.Append(" Select EmpInfo.Emp_T_Code, EmpInfo.Emp_Name Employee,ConfRequestTrans.AppDate,ConfRequestTrans.ConfReqDate,ConfRequestTrans.ExtConfDate,ConfRequestTrans.Remark,ConfRequestTrans.AppStatus, ");
                sb.Append(" HOD.Emp_T_Code HOD_Code, HOD.Emp_Name HOD_Name,Approver.Emp_T_Code AprCode,Approver.Emp_Name ApproverName,ConfRequestTrans.Appr_Remark,ConfRequestTrans.Appr_Date ");
                sb.Append(" FROM ConfRequestTrans INNER JOIN EmpInfo ");
                sb.Append(" ON ConfRequestTrans.Emp_Code=EmpInfo.Emp_Code LEFT JOIN EmpInfo HOD ");
                sb.Append(" ON ConfRequestTrans.Ref_Emp_Code=HOD.Emp_Code LEFT JOIN EmpInfo Approver ");
                sb.Append(" ON ConfRequestTrans.Appr_Emp_Code=Approver.Emp_Code ");
                // The caller's filter text is appended before any markers, so it must add no ? of
                // its own.
                sb.Append(" WHERE 1=1 ");

                // Filter Condition
                sb.Append(pFilterCond);

                // Each date range applies only when both bounds are non-empty, and both bounds are
                // inclusive.
                if (ConfReqFromDate != "" && ConfReqToDate != "")
                {
                    sb.Append(" And ConfRequestTrans.ConfReqDate >= ? And ConfRequestTrans.ConfReqDate <= ? ");
                    mCmd1.Parameters.Add("@ConfReqFromDate", OleDbType.Date).Value = Convert.ToDateTime(ConfReqFromDate);
                    mCmd1.Parameters.Add("@ConfReqToDate", OleDbType.Date).Value = Convert.ToDateTime(ConfReqToDate);
                }
                if (ConfExtFromDate != "" && ConfExtToDate != "")
                {
                    sb.Append(" And ConfRequestTrans.ExtConfDate >= ? And ConfRequestTrans.ExtConfDate <= ? ");
                    // These parameter names repeat the ones used in other methods; OleDb ignores
                    // names and binds by position, so only the order of Add counts.
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(ConfExtFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(ConfExtToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" And ConfRequestTrans.Appr_Date >= ? And ConfRequestTrans.Appr_Date <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                if (Status != "")
                {
                    sb.Append(" And ConfRequestTrans.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = Status;
                }
                //Approver Filter
                if (Approver != "")
                {
                    // The approver list becomes an IN list with one integer parameter per
                    // comma-separated code.
                    sb.Append(" And ConfRequestTrans.Appr_Emp_Code IN ( ");
                    AppendInList(Approver);
                    sb.Append(")");
                }

                // The initiator list filters on Ref_Emp_Code the same way.
                if (ReqApprover != "")
                {
                    sb.Append(" And ConfRequestTrans.Ref_Emp_Code IN ( ");
                    AppendInList(ReqApprover);
                    sb.Append(")");
                }

                // Both builders are passed by reference, so the employee-status condition and its
                // parameters are added after all the others.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                mCmd1.CommandText = sb.ToString();

                dtTemp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return dtTemp;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        //adds one integer parameter per comma separated employee code
        private void AppendInList(string pList)
        {
            // Example: "12, '15',x" adds three ? marks with values 12, 15 and 0, because
            // Conversion.Val gives 0 for text that is not numeric.
            List<string> lstMarks = new List<string>();
            // A null list is treated as empty, which still produces one ? marker with the value 0.
            foreach (string strItem in (pList ?? "").Split(','))
            {
                lstMarks.Add("?");
                // The name suffix is the current parameter count, so every name is unique, e.g.
                // @InItem3 when three parameters already exist. Spaces and single quotes are
                // stripped before conversion.
                mCmd1.Parameters.Add("@InItem" + mCmd1.Parameters.Count, OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(strItem.Trim().Trim('\'')));
            }
            // The markers are joined with commas inside the parentheses the caller has already
            // opened.
            sb.Append(string.Join(",", lstMarks));
        }

        #endregion

        //for retrieving report build on Approver
        public void ConfirmReqAppliedByApr(ref SqlDataSource pSqlDataSource)
        {
            // Points the SqlDataSource at the distinct employees named as ref_emp_code on any
            // request, sorted by name. There are no parameters, and errors leave the data source
            // partly set.
            try
            {

                sb = new StringBuilder();

                sb.Append(" SELECT distinct empinfo.Emp_Name Employee_Name,empinfo.Emp_Code Emp_id ,empinfo.ticket_no Ticket_Num, ");
                sb.Append(" empinfo.Emp_T_Code Employee_Code, empinfo.br_code Branch, empinfo.dept Department, empinfo.gr_code Grade");
                sb.Append(" FROM ConfRequestTrans INNER JOIN empinfo ");
                // The join is on the initiator, not on the request's own employee.
                sb.Append(" ON ConfRequestTrans.Ref_emp_code = empinfo.emp_code ");
                sb.Append(" ORDER BY empinfo.Emp_Name ");

                // Clears select parameters left over from an earlier query, because this one has
                // none.
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = sb.ToString();

                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                // objDB finishes the data source setup with the provider and connection string
                // just assigned.
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
            }
        }


    }
}
