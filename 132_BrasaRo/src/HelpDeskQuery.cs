/*
 * Holds one request-desk record in public properties and saves, loads, deletes and reports on it
 * through the HelpDeskQuery, WorkFlow_Log and related tables. Each method builds SQL text in the
 * shared StringBuilder and the reused OleDb command `mCmd1`, then runs it through the `objDB`
 * database object. Saving writes the row inside a transaction together with a workflow log entry.
 * After committing, it sends email, SMS and SendWhatsAPP messages to the next approvers or, once
 * the workflow is complete, to the employee and earlier approvers. Callers must set the
 * properties, for example through FillHelpDeskQuery, before calling Save, Confirm or Delete.
 * Errors are mostly caught, stored in the public `ex` field, and reported as false or null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using System.Web.UI;
using HRUserSetup;
using BridaFen;
using SpineCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineWorkFlow;
using SpineEssData;
using System.Web.UI.WebControls;
using WebConnection;
using System.Data;
using Microsoft.VisualBasic;

namespace BrasaRo
{
    /// <summary>
    /// Instances carry state between calls: every public method reads the record properties and
    /// writes into the shared `sb`, `mCmd1` and `objWorkflow` fields. Two overlapping calls on one
    /// instance would therefore overwrite each other's command text and parameters. Use one
    /// instance per request flow and call its methods one after another.
    /// </summary>
    public class HelpDeskQuery : IEmail
    {
        /// <summary>
        /// The members are consecutive integers from 2 (aEmptcode) to 20 (aApproveDate). Inserting
        /// a member in the middle shifts every value after it, so anything that stores or compares
        /// these numbers would then see different members.
        /// </summary>
        public enum AdminListItem : int
        {
            aEmptcode = 2,
            aEmpName = 3,
            aAppDate = 4,
            aReqDate = 5,
            aRemark = 6,
            aAddInfo = 7,
            aEmp_code = 8,
            aTransNo = 9,
            aQueHRCategoryName = 10,
            aAppRemark = 11,
            aISconfirm = 12,
            aConfirmRemark = 13,
            aQuePriority = 14,
            aQueAttachFile = 15,
            aQueryHRSubCategoryId = 16,
            aWorkModule_id = 17,
            aParentModule_id = 18,
            aReqTime = 19,
            aApproveDate = 20
        }

        #region "Properties to store values"

        /// <summary>
        /// Scratch builder shared by most SQL-building methods. Each of them replaces it with a new
        /// instance before appending, so text from an earlier call never leaks into the next query.
        /// GetAdminSql and GetEmp_ApprDetails use their own local builders instead.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// These run from 2 to 17 in a different order from AdminListItem, so equal names do not
        /// mean equal numbers. For example, eRemark and aRemark are both 6, but eAppRemark is 10
        /// while aAppRemark is 11.
        /// </summary>
        public const byte eTransNo = 2;
        public const byte eEmpCode = 3;
        public const byte eAppDate = 4;
        public const byte eReqDate = 5;
        public const byte eRemark = 6;
        public const byte eAddInfo = 7;
        public const byte eAppFlag = 8;
        public const byte eIsEditable = 9;
        public const byte eAppRemark = 10;
        public const byte eISconfirm = 11;
        public const byte eConfirmRemark = 12;
        public const byte eQuePriority = 13;
        public const byte eQueAttachFile = 14;
        public const byte eQueryHRSubCategoryId = 15;
        public const byte eWorkModule_id = 16;
        public const byte eParentModule_id = 17;

        /// <summary>
        /// A value of 0 makes SaveHelpDeskQuery insert a new row, and the insert assigns the new
        /// number back to this property. A non-zero value makes it update that row instead.
        /// FillHelpDeskQuery, SaveConfirmation, DeleteHelpDeskQuery and the workflow log calls all
        /// use this property as the key.
        /// </summary>
        public int TransNo { get; set; }
        public int Emp_code { get; set; }
        public DateTime AppDate { get; set; }
        public DateTime AppTime { get; set; }
        public DateTime ReqDate { get; set; }
        public int QueHRCategoryId { get; set; }
        public string QueHRCategoryName { get; set; }
        public string Remark { get; set; }
        public string AddInfo { get; set; }
        /// <summary>
        /// SaveHelpDeskQuery reads the letters I, A, R and L and maps them to workflow action codes
        /// 0, 2, 3 and 4. The report queries also label O as On Hold. The value is only written
        /// into the row on insert or when the workflow completes.
        /// </summary>
        public string AppStatus { get; set; }
        public string IsEditable { get; set; }
        public string AppRemark { get; set; }
        /// <summary>
        /// Both approval values stay null until the workflow completes. FillHelpDeskQuery sets them
        /// to null when the columns hold NULL, and keeps only the time-of-day part for ApproveTime.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        public TimeSpan? ApproveTime { get; set; }
        /// <summary>
        /// Only a non-zero value lets SaveHelpDeskQuery send the same-stage approver email, and the
        /// same value is passed on to SendEmailSameStageApprover.
        /// </summary>
        public int FinalApproverEmpCode { get; set; }
        /// <summary>
        /// SaveConfirmation and GetWorkFlowAppDetails treat 1 as yes. Every other value, including
        /// 0, reads as no.
        /// </summary>
        public byte IsConfirm { get; set; }
        public string ConfirmRemark { get; set; }
        /// <summary>
        /// Handed to the workflow object and, when the workflow completes, written to
        /// HelpDeskQuery.Apr_emp_code as the approver of record.
        /// </summary>
        public int? ActualApproverCode { get; set; }
        /// <summary>
        /// The notification text maps 1 to Very Low, 2 to Low, 3 to Normal and 4 to High. Any other
        /// value, including 0 and 5, prints as Very High.
        /// </summary>
        public byte QuePriority { get; set; }
        public string QueAttachFile { get; set; }
        public int QueryHRSubCategoryId { get; set; }
        public int WorkModule_id { get; set; }
        public int ParentModule_id { get; set; }
        public DateTime ReqTime { get; set; }
        /// <summary>
        /// Written only on insert; an update never changes it. An empty string is stored as a
        /// database NULL rather than as an empty text.
        /// </summary>
        public string ReqPrefix { get; set; }
        public string ReqCol1Value { get; set; }
        public string ReqCol2Value { get; set; }
        public string ReqCol3Value { get; set; }
        /// <summary>
        /// Nullable values in ReqCol4Value to ReqCol9Value are stored as database NULL when they
        /// have no value. ReqCol7Value to ReqCol9Value are only written when the matching
        /// ColNisVisible setup flag is "Y".
        /// </summary>
        public decimal? ReqCol4Value { get; set; }
        public decimal? ReqCol5Value { get; set; }
        public decimal? ReqCol6Value { get; set; }
        public DateTime? ReqCol7Value { get; set; }
        public DateTime? ReqCol8Value { get; set; }
        public DateTime? ReqCol9Value { get; set; }

        // Workflow Related Properties
        public string ApproverEmail { set; get; }
        public string ApproverName { set; get; }
        public string ApproverMobile { set; get; }
        public string ApproverTCode { get; set; }
        /// <summary>
        /// Acts as the sender address when mail goes to approvers, unless the setup has an admin
        /// address, which then replaces it. FillHelpDeskQuery fills these four employee fields from
        /// empinfo. The completed-workflow path reloads email, mobile and name, but leaves
        /// EmpTcode_WF as it was.
        /// </summary>
        public string EmpEmail_WF { get; set; }
        public string EmpName_WF { get; set; }
        public string EmpMobile_WF { get; set; }
        public string EmpTcode_WF { get; set; }

        /// <summary>
        /// Recreated by SaveHelpDeskQuery, SaveConfirmation, DeleteHelpDeskQuery and
        /// GetEmp_ApprDetails, so its properties never carry over from one call to the next.
        /// </summary>
        private WorkFlowRules objWorkflow = null;
        /// <summary>
        /// Used only as a holder for CommandText and Parameters. Every statement is actually
        /// executed by passing those two values to `objDB`.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private OleDbConnection mCon = null;
        private OleDbDataAdapter da1 = null;
        /// <summary>
        /// The same string serves as the key for SpineDatabaseFactory.CreateFactory and as the
        /// ConnectionString of every SqlDataSource this class fills.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Holds the last exception caught by a method that reports failure through its return
        /// value. No method here clears it, so it can still show an error from an earlier call that
        /// has since succeeded.
        /// </summary>
        public Exception ex = null;
        private IDatabase objDB = null;
        //Multi Company
        private string compName = "";
        /// <summary>
        /// When true, SaveHelpDeskQuery and SaveConfirmation skip ValidateEssKey, which reads the
        /// ModuleKey session value. They also skip every SendWhatsAPP call, because those are
        /// guarded by the same flag.
        /// </summary>
        public bool IsCallfromUtility = false;

        // Web Setup
        public string MailUrl { get; set; }
        public string SendEmailToAppr { get; set; }
        public string SendSMSToAppr { get; set; }
        public string SendEmailToEmp { get; set; }
        public string SendSMSToEmp { get; set; }
        #endregion

        #region "Constructor"

        /// <summary>
        /// Reads the provider and company name from session state through a new Page. This only
        /// works while a web request with a session is in progress.
        /// </summary>
        public HelpDeskQuery()
        {
            Page pg = new Page();
            mProvider = Convert.ToString(pg.Session["Provider"]);
            compName = Convert.ToString(pg.Session["CompanyName"]); //Multi Company
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Takes the provider directly instead of reading the session, and leaves compName empty.
        /// The revoke email built in DeleteHelpDeskQuery then receives an empty company name.
        /// </summary>
        public HelpDeskQuery(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #endregion

        #region " Save HelpDeskQuery"
        /// <summary>
        /// 1. Function to save a record
        /// 2. Inherits from IEmail
        /// </summary>
        /// <returns>Returns True on success</returns>
        public bool SaveHelpDeskQuery(bool Islapsed = false, bool HRFinalAction = false)
        {
            // First the row is built and written, then BeginTrans, the workflow log and the
            // optional final-status update run. Only then does the commit happen, followed by the
            // notifications. mApprovalLevel and tmpAppStatus feed AddWorkflowLog.
            int mApprovalLevel = 0;
            int tmpAppStatus = 0;
            sb = new StringBuilder();
            bool InsertQuery = false;

            // GetVisitorHRSett loads the Col7isVisible, Col8isVisible and Col9isVisible flags.
            // Those same flags decide the column list, the placeholders and the parameter list
            // below. They are read from this one object each time, so all three stay in step.
            PayslipUserSetUp mUserSetUp = new PayslipUserSetUp(Convert.ToString(mProvider));
            mUserSetUp.GetVisitorHRSett();

            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                // With Islapsed set, no insert or update SQL is built or run. The method goes
                // straight to the transaction, workflow log and notifications for the existing
                // TransNo.
                if (Islapsed == true)
                {

                }
                else
                {
                    // Insert path. With all three optional columns hidden, the statement has 24
                    // columns and 24 placeholders. Each visible ReqCol7 to ReqCol9 adds one of
                    // each, up to 27. Every line that appends a column has a matching placeholder
                    // line, guarded by the same flag.
                    if (this.TransNo == 0)
                    {

                        sb.Append(" Insert into HelpDeskQuery (Emp_code,AppDate,AppTime,");
                        sb.Append(" ReqDate,QueHRCategoryId,Remark,AddInfo,");
                        sb.Append(" AppStatus,IsEditable,AppRemark, ");
                        sb.Append(" QuePriority, QueAttachFile, QueryHRSubCategoryId, WorkModule_id, ParentModule_id, ReqTime, ");
                        sb.Append(" ReqPrefix, ");
                        sb.Append(" ReqCol1Value,ReqCol2Value,ReqCol3Value,ReqCol4Value,ReqCol5Value,ReqCol6Value, ");
                        if (mUserSetUp.Col7isVisible == "Y" )
                        {
                            sb.Append(" ReqCol7Value, ");
                        }
                        if (mUserSetUp.Col8isVisible == "Y")
                        {
                            sb.Append(" ReqCol8Value, ");
                        }
                        if (mUserSetUp.Col9isVisible == "Y")
                        {
                            sb.Append(" ReqCol9Value, ");
                        }
                        // TransNo is the last placeholder in both the insert and the update (WHERE
                        // TransNo=?). That lets the single @TransNo parameter added at the end
                        // serve both statements.
                        sb.Append(" TransNo) Values ");
                        sb.Append("(?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ?,?, ");
                        sb.Append(" ?,?,?,?,?,?,");
                        if (mUserSetUp.Col7isVisible == "Y")
                        {
                            sb.Append(" ?,");
                        }
                        if (mUserSetUp.Col8isVisible == "Y")
                        {
                            sb.Append(" ?,");
                        }
                        if (mUserSetUp.Col9isVisible == "Y")
                        {
                            sb.Append(" ?,");
                        }
                        sb.Append(" ?)");
                        InsertQuery = true;
                        // The number from GetMaxID is assigned before the parameter values are
                        // set, so @TransNo carries it into the insert. AddWorkflowLog and the
                        // notifications later use the same number.
                        this.TransNo = DbCommon.GetMaxID("HelpDeskQuery", "TransNo", mProvider);

                    }
                    else
                    {
                        // Update path with 19 placeholders when the optional columns are hidden.
                        // It leaves AppDate, AppTime, AppStatus, IsEditable and ReqPrefix
                        // untouched, which is why the parameter list below skips those fields
                        // unless InsertQuery is true.
                        sb.Append(" Update HelpDeskQuery Set Emp_code=?, ");
                        sb.Append(" ReqDate=? ,QueHRCategoryId=?, Remark=?, AddInfo=?, AppRemark=? ");
                        sb.Append(" ,QuePriority=?, QueAttachFile=?, QueryHRSubCategoryId=?, WorkModule_id=?, ParentModule_id=?, ReqTime = ? ");
                        sb.Append(" ,ReqCol1Value=? ,ReqCol2Value=? ,ReqCol3Value=? ,ReqCol4Value=? ,ReqCol5Value=? ,ReqCol6Value=? ");
                        if (mUserSetUp.Col7isVisible == "Y")
                        {
                            sb.Append(" ,ReqCol7Value=?  ");
                        }
                        if (mUserSetUp.Col8isVisible == "Y")
                        {
                            sb.Append(" ,ReqCol8Value=?   ");
                        }
                        if (mUserSetUp.Col9isVisible == "Y")
                        {
                            sb.Append(" ,ReqCol9Value=?  ");
                        }
                        sb.Append(" Where TransNo=? ");
                    }

                    mCmd1.CommandText = sb.ToString();
                    // mCmd1 is reused across statements and methods, so old parameters must be
                    // removed before the new list is built.
                    mCmd1.Parameters.Clear();

                    // OleDb binds parameters by position, so the order of these Add calls must
                    // equal the order of the ? marks above. The names are only used to look the
                    // parameters up when setting values. The InsertQuery and ColNisVisible guards
                    // mirror those in the SQL text for exactly that reason.
                    mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                    if (InsertQuery)
                    {
                        mCmd1.Parameters.Add("@AppDate", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@AppTime", SpineGlobal.OleDbDateTime());
                    }
                    mCmd1.Parameters.Add("@ReqDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AddInfo", OleDbType.VarChar);
                    if (InsertQuery)
                    {
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                    }

                    mCmd1.Parameters.Add("@AppRemark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@QuePriority", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@QueAttachFile", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@QueryHRSubCategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@WorkModule_id", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ParentModule_id", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ReqTime", SpineGlobal.OleDbDateTime());
                    if (InsertQuery)
                    {
                        mCmd1.Parameters.Add("@ReqPrefix", OleDbType.VarChar);
                        // The prefix parameter exists only for inserts and is marked nullable,
                        // because an empty prefix is sent as DBNull below.
                        mCmd1.Parameters["@ReqPrefix"].IsNullable = true;
                    }
                    mCmd1.Parameters.Add("@ReqCol1Value", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ReqCol2Value", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ReqCol3Value", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ReqCol4Value", OleDbType.Decimal);
                    mCmd1.Parameters.Add("@ReqCol5Value", OleDbType.Decimal);
                    mCmd1.Parameters.Add("@ReqCol6Value", OleDbType.Decimal);
                    // Same three visibility checks as in the SQL text, so a hidden column gets
                    // neither a placeholder nor a parameter.
                    if (mUserSetUp.Col7isVisible == "Y")
                    {
                        mCmd1.Parameters.Add("@ReqCol7Value", OleDbType.DBDate);
                    }
                    if (mUserSetUp.Col8isVisible == "Y")
                    {
                        mCmd1.Parameters.Add("@ReqCol8Value", OleDbType.DBDate);
                    }
                    if (mUserSetUp.Col9isVisible == "Y")
                    {
                        mCmd1.Parameters.Add("@ReqCol9Value", OleDbType.DBDate);
                    }


                    mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

                    mCmd1.Parameters["@Emp_code"].Value = Emp_code;
                    if (InsertQuery)
                    {
                        mCmd1.Parameters["@AppDate"].Value = AppDate;
                        mCmd1.Parameters["@AppTime"].Value = AppTime;
                    }
                    mCmd1.Parameters["@ReqDate"].Value = ReqDate;
                    mCmd1.Parameters["@QueHRCategoryId"].Value = QueHRCategoryId;
                    mCmd1.Parameters["@Remark"].Value = Remark;
                    mCmd1.Parameters["@AddInfo"].Value = AddInfo;
                    if (InsertQuery)
                    {
                        mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                        mCmd1.Parameters["@IsEditable"].Value = IsEditable;
                    }

                    mCmd1.Parameters["@AppRemark"].Value = AppRemark;
                    mCmd1.Parameters["@QuePriority"].Value = QuePriority;
                    mCmd1.Parameters["@QueAttachFile"].Value = QueAttachFile;
                    mCmd1.Parameters["@QueryHRSubCategoryId"].Value = QueryHRSubCategoryId;
                    mCmd1.Parameters["@WorkModule_id"].Value = WorkModule_id;
                    mCmd1.Parameters["@ParentModule_id"].Value = ParentModule_id;
                    mCmd1.Parameters["@ReqTime"].Value = ReqTime;
                    if (InsertQuery)
                    {
                        // For example, a ReqPrefix of "" stores NULL, while "HR" stores "HR". This
                        // check only runs on insert, because updates have no prefix parameter.
                        if (ReqPrefix == string.Empty)
                        {
                            mCmd1.Parameters["@ReqPrefix"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@ReqPrefix"].Value = ReqPrefix;
                        }
                    }
                    mCmd1.Parameters["@ReqCol1Value"].Value = ReqCol1Value;
                    mCmd1.Parameters["@ReqCol2Value"].Value = ReqCol2Value;
                    mCmd1.Parameters["@ReqCol3Value"].Value = ReqCol3Value;
                    // Nullable decimals without a value become DBNull. Otherwise the boxed decimal
                    // is passed as the value.
                    if (!ReqCol4Value.HasValue)
                    {
                        mCmd1.Parameters["@ReqCol4Value"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@ReqCol4Value"].Value = ReqCol4Value;
                    }
                    if (!ReqCol5Value.HasValue)
                    {
                        mCmd1.Parameters["@ReqCol5Value"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@ReqCol5Value"].Value = ReqCol5Value;
                    }
                    if (!ReqCol6Value.HasValue)
                    {
                        mCmd1.Parameters["@ReqCol6Value"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@ReqCol6Value"].Value = ReqCol6Value;
                    }
                    // Values are only assigned to parameters that exist. This check repeats the
                    // visibility flag so it never indexes a parameter that was not added.
                    if (mUserSetUp.Col7isVisible == "Y")
                    {
                        if (!ReqCol7Value.HasValue)
                        {
                            mCmd1.Parameters["@ReqCol7Value"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@ReqCol7Value"].Value = ReqCol7Value;
                        }
                    }
                    if (mUserSetUp.Col8isVisible == "Y")
                    {
                        if (!ReqCol8Value.HasValue)
                        {
                            mCmd1.Parameters["@ReqCol8Value"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@ReqCol8Value"].Value = ReqCol8Value;
                        }
                    }
                    if (mUserSetUp.Col9isVisible == "Y")
                    {
                        if (!ReqCol9Value.HasValue)
                        {
                            mCmd1.Parameters["@ReqCol9Value"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@ReqCol9Value"].Value = ReqCol9Value;
                        }
                    }
                    mCmd1.Parameters["@TransNo"].Value = TransNo;
                }

                // The transaction starts only after the command is fully prepared. The row write,
                // the workflow log and the completion update all run before CommitTrans, and
                // RollbackTrans undoes them when AddWorkflowLog returns false.
                objDB.BeginTrans();

                if (Islapsed == true)
                {
                }
                else
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // Converts the letter status to the workflow action code. For example, "R" gives 3
                // and "L" gives 4. Any other letter, such as "O" or an empty status, keeps the
                // initial 0, the same code "I" gets. GetAdminSql uses the same codes as Action_ID.
                if (AppStatus == "I")
                    tmpAppStatus = 0;
                else if (AppStatus == "A")
                    tmpAppStatus = 2;
                else if(AppStatus=="R")
                    tmpAppStatus = 3;
                else if (AppStatus == "L")
                    tmpAppStatus = 4;

                // The workflow object is built on the same objDB that holds the open transaction.
                // The request fields it needs are copied in before logging.
                objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                objWorkflow.ActualApproverCode = ActualApproverCode;
                objWorkflow.WorkModule_ID = WorkModule_id;
                objWorkflow.Feedback_Apr = AppRemark;
                objWorkflow.UserAppType = QueHRCategoryId.ToString();

                // Asks for the highest stage already logged for this module and TransNo. A result
                // of 0, meaning nothing has been logged yet, is raised to stage 1. For example, a
                // new request gets level 1, while one already at stage 2 stays at 2.
                mApprovalLevel = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, TransNo, "Workflow_Log", "", 0);
                if (mApprovalLevel == 0)
                    mApprovalLevel = 1;

                Dictionary<string, string> dFilter = null;
                // GetWorkFlowAppDetails fills dFilter through the ref argument and shortens the
                // Remark property to 1800 characters. Because this happens after the row was
                // written, the stored Remark is not affected.
                objWorkflow.App_Details = SpineCommon.GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dFilter), dFilter);
                
                // AddWorkflowLog decides whether the save succeeds. When it returns false, control
                // falls through to the rollback and the method returns false.
                if (objWorkflow.AddWorkflowLog(TransNo, Emp_code, objWorkflow.WorkModule_ID, tmpAppStatus, AppDate, mApprovalLevel, HRFinalAction))
                {
                    #region "Save in Request Desk table if workflow is compelete"
                    // Runs only when the workflow reports completion after logging. It stamps the
                    // final status, locks the row with IsEditable 'N', records today's date, the
                    // current time from getDateTimeNow, and ActualApproverCode as Apr_emp_code.
                    if (objWorkflow.WorkflowCompleted == true)
                    {
                        mCmd1.CommandText = "Update HelpDeskQuery Set AppStatus=?,IsEditable=?,AppRemark=?,ApproveDate=?,ApproveTime=?,Apr_emp_code=? Where TransNo=?";
                        mCmd1.Parameters.Clear();

                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@AppRemark", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@ApproveDate", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@ApproveTime", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@Apr_emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

                        mCmd1.Parameters["@AppStatus"].Value = AppStatus;
                        mCmd1.Parameters["@IsEditable"].Value = "N";
                        mCmd1.Parameters["@AppRemark"].Value = this.AppRemark;
                        mCmd1.Parameters["@ApproveDate"].Value = DateTime.Now.Date;
                        mCmd1.Parameters["@ApproveTime"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        mCmd1.Parameters["@Apr_emp_code"].Value = ActualApproverCode;
                        mCmd1.Parameters["@TransNo"].Value = TransNo;

                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    #endregion

                    // Everything below runs after the commit. The request and its log are stored
                    // before any mail, SMS or message is attempted. Note that the outer catch
                    // still covers this code too.
                    objDB.CommitTrans(true);

                    #region "Email Settings"

                    string mailStatus = string.Empty;
                    string str_tmp = string.Empty;
                    string Emp_body = "";  // Body of email sent to employee
                    string Emp_info = "", Emp_mailBody = "", Emp_url = "", Emp_date = "";
                    PayslipUserSetUp objSetup1 = null;
                    EmpInfo mEmpinfo = null;
                    // These three setup loads together provide the AdminEmailAdd, MailUrl, SMS
                    // gateway settings and EmailSameStgAppr_reqDesk values read below.
                    objSetup1 = new PayslipUserSetUp(mProvider);
                    mEmpinfo = new EmpInfo(mProvider);
                    objSetup1.WebUserSetup();
                    objSetup1.GetOtherWebUserSetup();
                    objSetup1.GetMISHRSett();

                    string mtableBody = string.Empty;
                    string mtableHtml = "";
                    // Separator appended between parts of the SendWhatsAPP text. The email bodies
                    // use <br/> instead.
                    string tablestart = "%0a";
                    Page pg = new Page();
                    SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                    // Skipped for utility calls, which need no session. Without this call,
                    // objEssData keeps whatever defaults it was created with.
                    if (IsCallfromUtility == false)
                    {
                        objEssData.ValidateEssKey(Convert.ToString(pg.Session["ModuleKey"]));
                    }
                    objSetup1.GetVisitorHRSett();
                    #endregion

                    // Workflow still open: notify the approvers who now have to act. The else
                    // branch handles a finished workflow and notifies the employee and earlier
                    // approvers.
                    if (objWorkflow.WorkflowCompleted == false)
                    {
                        DataTable dtApproverList = null; 
                        // When DsApproverList is null, dtApproverList stays null and the loop
                        // below sends nothing to anyone.
                        if (objWorkflow.DsApproverList != null)
                        {
                            dtApproverList = objWorkflow.DsApproverList.ToTable();
                        }
                        ApproverEmail = objWorkflow.ApproverEmail;
                        ApproverName = objWorkflow.ApproverName;
                        ApproverMobile = objWorkflow.ApproverMobile;

                        #region "Send Email to Approver"

                        // When the setup has an admin address, it becomes the sender of approver
                        // mail and overwrites EmpEmail_WF on this instance.
                        if (objSetup1.AdminEmailAdd != "")  // if an admin e-mail id is set, mails are sent from that id
                            EmpEmail_WF = objSetup1.AdminEmailAdd;

                        // Relies on EmpName_WF and EmpTcode_WF already being set, for example by
                        // FillHelpDeskQuery. Otherwise the text is just " - ".
                        Emp_info = EmpName_WF + " - " + EmpTcode_WF;
                        // A request time that formats as 00:00, or as nothing, is treated as "no
                        // time given", so only the date is shown. Any other time is added after
                        // the date.
                        if (GlobalFunctions.FormatTime(Convert.ToString(ReqTime), 108) == "00:00" || GlobalFunctions.FormatTime(Convert.ToString(ReqTime), 108) == "")
                            // checking for default time
                            Emp_date = GlobalFunctions.FormatDate(this.ReqDate, 6);
                        else
                            Emp_date = GlobalFunctions.FormatDate(this.ReqDate, 6) + " " + GlobalFunctions.FormatTime(Convert.ToString(ReqTime), 106);

                        Emp_body = " has made a query on " + Emp_date;
                        mtableBody = Emp_body;
                        str_tmp = string.Empty;
                        // Example: a QuePriority of 3 gives "Normal", while 0 or 5 falls through
                        // every test to "Very High".
                        str_tmp = QuePriority == 1 ? "Very Low" : QuePriority == 2 ? "Low"
                             : QuePriority == 3 ? "Normal" : QuePriority == 4 ? "High" : "Very High";

                        Emp_body = Emp_body + "<br/><br/><b>Request ID : </b>" + this.TransNo;
                        Emp_body = Emp_body + "<br/><b>Priority : </b>" + str_tmp;
                        // The employee label goes into the template's name slot and the HTML body
                        // into its text slot. Emp_url is still empty at this point.
                        Emp_mailBody = GlobalFunctions.GetEmailTemplate("Request Desk", Emp_info, Emp_body
                           , objSetup1.MailUrl, "", "", Emp_url, "");

                        #region "Save email in mailquery"

                        // The try wraps the whole approver loop. An exception for one approver
                        // ends the loop, so later approvers are not notified, and the error is
                        // stored in `ex`.
                        try
                        {
                            string smsBody = string.Empty;
                            if (dtApproverList != null)
                            {
                                for (int i = 0; i < dtApproverList.Rows.Count; i++)
                                {
                                    #region "Send email and SMS"
                                    ApproverEmail = string.Empty;
                                    ApproverMobile = string.Empty;
                                    smsBody = string.Empty;

                                    ApproverEmail = Convert.ToString(dtApproverList.Rows[i]["Email"]);
                                    // The "[Auto escalated]" tag is added to the subject only for
                                    // lapsed calls that are not an HR final action. Every approver
                                    // gets the same HTML body.
                                    GlobalFunctions.SendEMail(EmpEmail_WF, ApproverEmail, "Request Desk Query : " + Emp_info + (Islapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), Emp_mailBody, true);

                                    ApproverMobile = Convert.ToString(dtApproverList.Rows[i]["mob_tel"]);
                                    // The SMS text puts the employee label in front of the same
                                    // body used for the email.
                                    smsBody = GlobalFunctions.GetSMSTemplate(objSetup1.MailUrl, Emp_info + " " + Emp_body);
                                    GlobalFunctions.SendSMS(objSetup1.SMSUrl, objSetup1.SMSSender, objSetup1.SMSUserId, objSetup1.SMSPassword
                                        , ApproverMobile, smsBody);
                                    // Message errors are swallowed here, so a failed SendWhatsAPP
                                    // call never stops the email or SMS to the next approver.
                                    try
                                    {
                                        if (IsCallfromUtility == false)
                                        {
                                            if (objEssData.isSaasClient == true)
                                            {
                                                if (objEssData.EnableWhatsAPP == true)
                                                {
                                                    mtableHtml = Emp_info + mtableBody + str_tmp + " *Priority :* " + str_tmp + tablestart + tablestart + "Please do login with this link " + objSetup1.MailUrl;
                                                    objEssData.SendWhatsAPP(mtableHtml, ApproverMobile, "DALRITIX");
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception) { }

                                    #endregion
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Recorded but not rethrown: the method still returns true after the
                            // commit.
                            ex = e;
                        }
                        #endregion

                        #endregion
                    }
                    else if (objWorkflow.WorkflowCompleted == true)
                    {
                        #region "Send Email and SMS to Employee of Apprval and Rejection of request desk query"

                        // Reloads the employee's email, mobile and name from empinfo, so the
                        // outcome goes to the stored contact details rather than to whatever the
                        // caller set.
                        mEmpinfo.CallFill_EmpInfo(Emp_code);
                        EmpEmail_WF = mEmpinfo.EmailAdd;
                        EmpMobile_WF = mEmpinfo.Mobile;
                        EmpName_WF = mEmpinfo.EmpName;

                        // With an admin address configured, outcome mail is sent from it instead
                        // of from the approver's address.
                        if (objSetup1.AdminEmailAdd != "")  // if an admin e-mail id is set, mails are sent from that id
                            ApproverEmail = objSetup1.AdminEmailAdd;

                        if (GlobalFunctions.FormatTime(Convert.ToString(ReqTime), 108) == "00:00" || GlobalFunctions.FormatTime(Convert.ToString(ReqTime), 108) == "")
                            // checking for default time
                            Emp_date = GlobalFunctions.FormatDate(this.ReqDate, 6);
                        else
                            Emp_date = GlobalFunctions.FormatDate(this.ReqDate, 6) + " " + GlobalFunctions.FormatTime(Convert.ToString(ReqTime), 106);

                        // Builds the outcome sentence. "A" reads Approved and "R" reads Rejected.
                        // Any other status reads Lapsed and leaves mailStatus empty, so the
                        // subject then carries no status word.
                        Emp_body = "Your Request Desk query request for the date " + Emp_date + " has been ";
                        if (AppStatus == "A")
                        {
                            Emp_body += "Approved. ";
                            mailStatus = "Approved";
                        }
                        else if (AppStatus == "R")
                        {
                            Emp_body += "Rejected. ";
                            mailStatus = "Rejected";
                        }
                        else
                        {
                            Emp_body += "Lapsed. ";
                        }
                        mtableBody = Emp_body;
                        str_tmp = string.Empty;
                        str_tmp = QuePriority == 1 ? "Very Low" : QuePriority == 2 ? "Low"
                            : QuePriority == 3 ? "Normal" : QuePriority == 4 ? "High" : "Very High";
                        Emp_body = Emp_body + "<br/><br/><b>Priority : </b>" + str_tmp;
                        Emp_mailBody = GlobalFunctions.GetEmailTemplate("Request Desk",  ""
                        , Emp_body, "", "", "", Emp_url, "");

                        // Keeps the HTML body before the SMS formatting on the next lines replaces
                        // Emp_body. The HR admin mail is built from this copy.
                        string sbodyHRAdmin = Emp_body; // email sent to HR admin

                        #region "Save email in mailquery to HR Admin"
                        
                        try
                        {
                            // The employee's outcome mail goes from ApproverEmail, or from the
                            // admin address, to EmpEmail_WF. A failure here skips the SMS and
                            // message below, but not the HR admin mail that follows this block.
                            GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Re : Request Desk Query " + mailStatus + " " + (Islapsed == true && HRFinalAction == false ? " [Auto escalated] " : "") , Emp_mailBody, true);

                            // Emp_body is overwritten with the SMS text here. Later code sets it
                            // again before using it as HTML.
                            Emp_body = GlobalFunctions.GetSMSTemplate(objSetup1.MailUrl, Emp_body);
                            GlobalFunctions.SendSMS(objSetup1.SMSUrl, objSetup1.SMSSender, objSetup1.SMSUserId, objSetup1.SMSPassword, EmpMobile_WF, Emp_body);

                            try
                            {
                                if (IsCallfromUtility == false)
                                {
                                    if (objEssData.isSaasClient == true)
                                    {
                                        if (objEssData.EnableWhatsAPP == true)
                                        {
                                            mtableHtml = mtableBody + tablestart + tablestart + "Please do login with this link " + objSetup1.MailUrl;
                                            objEssData.SendWhatsAPP(mtableHtml, EmpMobile_WF, "DALRITIX");
                                        }
                                    }
                                }
                            }
                            catch (Exception) { }
                        }
                        catch (Exception e)
                        {
                            ex = e;
                        }
                        #endregion

                        #region "Save Email in Mailquery to Final HR Admin"
                        // Dropping "Your" turns the employee-facing sentence into a neutral one.
                        // For example, "Your Request Desk query request for the date ..." becomes
                        // " Request Desk query request for the date ..." under the employee's name
                        // and code.
                        sbodyHRAdmin = GlobalFunctions.GetEmailTemplate("Request Desk Query", mEmpinfo.EmpName + " - " + mEmpinfo.EmpTCode
                           , sbodyHRAdmin.Replace("Your", ""), objSetup1.MailUrl ?? "", "", "", Emp_url, "FinalApp_Status");
                        string Emp_subject1 = "Final Approval " + mailStatus + " " + mEmpinfo.EmpName + " - " + mEmpinfo.EmpTCode + " Request Desk query";
                        // Sends the final-status mail through the workflow object, using the admin
                        // address and the same auto-escalation tag rule as the other subjects.
                        objWorkflow.SendMailAllHODFinalAppStatus(objSetup1.AdminEmailAdd, sbodyHRAdmin, Emp_subject1 + (Islapsed == true && HRFinalAction == false ? " [Auto escalated] " : ""), objWorkflow.WorkModule_ID, Emp_code, "", "N");

                        // email and sms to all those who have approved
                        DataSet ds = objWorkflow.GetApproverList(objWorkflow.WorkModule_ID, Emp_code, "", true);

                        // Notifies the approvers returned by GetApproverList by SMS and
                        // SendWhatsAPP only; this loop sends no email. Each row has its own try,
                        // so one failed number does not stop the others.
                        if (ds != null)
                        {
                            // EmpName_WF comes from the reload above, but EmpTcode_WF keeps
                            // whatever the caller set, because that reload does not touch it.
                            Emp_body = "Request Desk query request by " + EmpName_WF + "-" + EmpTcode_WF + " dated " + GlobalFunctions.FormatDate(ReqDate, 6) + " has been ";
                            if (AppStatus == "A")
                            {
                                Emp_body += "Approved. ";
                            }
                            else if (AppStatus == "R")
                            {
                                Emp_body += "Rejected. ";
                            }
                            else
                            {
                                Emp_body += "Lapsed. ";
                            }
                            mtableBody = Emp_body;

                            // str_tmp still holds the priority label computed earlier in this
                            // branch.
                            Emp_body = Emp_body + "<br/><br/><b>Priority : </b>" + str_tmp;
                            Emp_mailBody = GlobalFunctions.GetEmailTemplate("Request Desk", ""
                               , Emp_body, "", "", "", Emp_url, "");
                            string smsBody = string.Empty;
                            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                            {
                                try
                                {
                                    smsBody = string.Empty;
                                    smsBody = GlobalFunctions.GetSMSTemplate(objSetup1.MailUrl, Emp_body);
                                    GlobalFunctions.SendSMS(objSetup1.SMSUrl, objSetup1.SMSSender, objSetup1.SMSUserId, objSetup1.SMSPassword
                                       , Convert.ToString(ds.Tables[0].Rows[j]["mob_tel"]), smsBody);
                                    try
                                    {
                                        if (IsCallfromUtility == false)
                                        {
                                            if (objEssData.isSaasClient == true)
                                            {
                                                if (objEssData.EnableWhatsAPP == true)
                                                {
                                                    mtableHtml = mtableBody + tablestart + tablestart + "Please do login with this link " + objSetup1.MailUrl;
                                                    objEssData.SendWhatsAPP(mtableHtml, Convert.ToString(ds.Tables[0].Rows[j]["mob_tel"]), "DALRITIX");
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception) { }
                                }

                                catch (Exception e)
                                {
                                    ex = e;
                                }
                            }
                        }
                        #endregion


                        #endregion

                    }

                    #region "Send email to same stage approver"
                    // Only sent when the setup flag is "Y", the call is not for a lapsed request,
                    // and a final approver code was supplied. It uses the approval level from
                    // GetMaxStage.
                    if (objSetup1.EmailSameStgAppr_reqDesk == "Y" && Islapsed == false && FinalApproverEmpCode != 0)
                    {
                        string MailStatus = string.Empty;
                        // MailStatus stays empty for any status other than A or R.
                        if (AppStatus == "A")
                        {
                            MailStatus = "Approved";
                        }
                        else if (AppStatus == "R")
                        {
                            MailStatus = "Rejected";
                        }
                        string str_tmp1 = string.Empty;
                        str_tmp1 = QuePriority == 1 ? "Very Low" : QuePriority == 2 ? "Low"
                           : QuePriority == 3 ? "Normal" : QuePriority == 4 ? "High" : "Very High";
                        // The #ApproverName# token is kept literally in the body handed to
                        // SendEmailSameStageApprover. Emp_info and Emp_date hold values only from
                        // the branch that ran above. After completion, Emp_info is still the empty
                        // string it was declared with.
                        Emp_body = "Request Desk Query made by " + Emp_info + " on " + Emp_date + " has been " + MailStatus + " by <b> #ApproverName# </b>"
                            +"<br/><br/><b>Priority : </b>" + str_tmp1;

                        Emp_mailBody = GlobalFunctions.GetEmailTemplate("Request Desk Query","" , Emp_body, objSetup1.MailUrl, "", "", Emp_url, "");
                        objWorkflow.SendEmailSameStageApprover(Emp_mailBody, "Request Desk Query", objWorkflow.WorkModule_ID, Emp_code ,FinalApproverEmpCode,mApprovalLevel, objSetup1);
                    }
                    #endregion


                    // Returns true once the workflow log succeeded and the commit ran, even if
                    // some notifications failed and left an error in `ex`.
                    return true;
                }
                // Reached only when AddWorkflowLog returned false. The row write and the log are
                // undone together.
                objDB.RollbackTrans(true);
                return false;
            }
            catch (Exception e)
            {
                // Catches failures from both the database work and the notification code that is
                // not inside an inner try. Either way the method reports false.
                ex = e;
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// function to save confirmation
        /// </summary>
        /// <returns></returns>
        public bool SaveConfirmation()
        {
            // Stores the employee's confirmation directly, without a transaction. It then mails,
            // texts and messages the approvers returned by GetApproverList for WorkModule_id and
            // Emp_code, so both properties must be set first.
            try
            {
                string Emp_body = "";  // Body of email sent to employee
                string Emp_mailBody = "", Emp_url = "";
                SpineGlobal.GetCommand(ref mCmd1);
                // ConfirmDt gets today's date with no time part. IsConfirm is stored as a tiny
                // integer, in the same positional order as the parameters added below.
                mCmd1.CommandText = "Update HelpDeskQuery Set ConfirmRemark=?, IsConfirm=?, ConfirmDt=? Where TransNo=?";
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@ConfirmRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsConfirm", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@ConfirmDt", OleDbType.Date);
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

                mCmd1.Parameters["@ConfirmRemark"].Value = this.ConfirmRemark;
                mCmd1.Parameters["@IsConfirm"].Value = IsConfirm;
                mCmd1.Parameters["@ConfirmDt"].Value = DateTime.Now.Date;
                mCmd1.Parameters["@TransNo"].Value = TransNo;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                // When GetApproverList returns null, no one is notified, but the method still
                // returns true.
                DataSet ds = objWorkflow.GetApproverList(this.WorkModule_id, Emp_code, "", true);

                if (ds != null)
                {
                    PayslipUserSetUp objSetup1 = new PayslipUserSetUp(mProvider);
                    // Only WebUserSetup is loaded here. The SMS settings come from
                    // GetOtherWebUserSetup, which runs inside the loop before each SMS is sent.
                    objSetup1.WebUserSetup();                   

                    EmpInfo objEmp = new EmpInfo(mProvider);
                    objEmp.CallFill_EmpInfo(Emp_code);

                    string strText = string.Empty;
                    string whatsAppText = string.Empty;
                    #region "Whats App"
                    string mtableHtml;
                    string tablestart = "%0a";
                    Page pg = new Page();
                    SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                    if (IsCallfromUtility == false)
                    {
                        objEssData.ValidateEssKey(Convert.ToString(pg.Session["ModuleKey"]));
                    }
                    #endregion
                    // Email
                    Emp_body = "Please find the confirmation details sent by " + objEmp.EmpName + "-" + objEmp.EmpTCode + " ";
                    // For example, IsConfirm 1 appends "Confirm : Yes", while 0 or any other value
                    // appends "Confirm : No".
                    if (IsConfirm == 1)
                    {
                        Emp_body += "Confirm : Yes";
                    }
                    else
                    {
                        Emp_body += "Confirm : No";
                    }
                    // The message text uses the tablestart separator, while the email and SMS body
                    // use a newline before the remark.
                    mtableHtml = Emp_body + tablestart + "Remark : " + ConfirmRemark;
                    Emp_body = Emp_body + "\nRemark :" + ConfirmRemark;
                    Emp_mailBody = GlobalFunctions.GetEmailTemplate("Request Desk", ""
                         , Emp_body, "", "", "", Emp_url, "");
                    // Each approver row has its own try, so a failed email or SMS for one row
                    // records `ex` and moves on to the next.
                    for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                    {
                        try
                        {
                            // The sender is EmpEmail_WF, which this method does not set, so the
                            // caller has to fill it beforehand, for example with
                            // FillHelpDeskQuery.
                            GlobalFunctions.SendEMail(EmpEmail_WF, Convert.ToString(ds.Tables[0].Rows[k]["Email"]), "Query request confimration : ", Emp_mailBody, true);

                            // sms
                            objSetup1.GetOtherWebUserSetup();
                            strText = Emp_body;

                            // A null MailUrl is turned into an empty string before trimming, so
                            // the SMS template call does not fail on a missing URL.
                            strText = GlobalFunctions.GetSMSTemplate((objSetup1.MailUrl ?? "").Trim(), strText);
                            GlobalFunctions.SendSMS(objSetup1.SMSUrl, objSetup1.SMSSender, objSetup1.SMSUserId, objSetup1.SMSPassword
                               , Convert.ToString(ds.Tables[0].Rows[k]["mob_tel"]), strText);

                            #region "Send Whats App"

                            try
                            {
                                if (IsCallfromUtility == false)
                                {
                                    if (objEssData.isSaasClient == true)
                                    {
                                        if (objEssData.EnableWhatsAPP == true)
                                        {
                                            whatsAppText = mtableHtml + tablestart + tablestart + "Please do login with this link " + objSetup1.MailUrl;
                                            objEssData.SendWhatsAPP(whatsAppText, Convert.ToString(ds.Tables[0].Rows[k]["mob_tel"]), "DALRITIX");
                                        }
                                    }
                                }
                            }
                            catch (Exception) { }
                            #endregion
                        }
                        catch (Exception e)
                        {
                            this.ex = e;
                        }
                    }
                }
                // True means the confirmation row was written. Notification failures show up only
                // in `ex`.
                return true;
            }
            catch (Exception e)
            {
                this.ex = e;
                return false;
            }
            finally
            {

            }
        }
        #endregion
        #region "Fill Tables"

        /// <summary>
        /// Loads the row with key TransNo into the properties and the employee contact fields. It
        /// joins QueryHRCategory and empinfo, so a request whose category or employee row is
        /// missing is not found. If no row matches, nothing changes and no error is recorded.
        /// </summary>
        public void FillHelpDeskQuery()
        {
            DbDataReader tmpReader = null;
            try
            {
                //*******Fill HelpDeskQuery

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT HelpDeskQuery.Emp_code, AppDate, AppTime, ReqDate, ReqTime, ");
                sb.Append(" HelpDeskQuery.QueHRCategoryId, QueHRCategoryName, ");
                sb.Append(" emp_t_code, emp_name, email, mob_tel, Remark, ");
                sb.Append(" AddInfo, AppStatus, IsEditable, AppRemark, ApproveDate,");
                sb.Append(" ApproveTime, QueHRCategoryName, HelpDeskQuery.QuePriority, HelpDeskQuery.QueAttachFile, ");
                sb.Append(" HelpDeskQuery.QueryHRSubCategoryId, HelpDeskQuery.WorkModule_id, HelpDeskQuery.ParentModule_id ");
                sb.Append(" ,HelpDeskQuery.ReqPrefix ");
                sb.Append(" ,HelpDeskQuery.ReqCol1Value,HelpDeskQuery.ReqCol2Value,HelpDeskQuery.ReqCol3Value,HelpDeskQuery.ReqCol4Value,HelpDeskQuery.ReqCol5Value ");
                sb.Append(" ,HelpDeskQuery.ReqCol6Value,HelpDeskQuery.ReqCol7Value,HelpDeskQuery.ReqCol8Value,HelpDeskQuery.ReqCol9Value ");
                sb.Append(" FROM HelpDeskQuery, QueryHRCategory, empinfo ");
                sb.Append(" WHERE TransNo = ? ");
                sb.Append(" AND HelpDeskQuery.QueHRCategoryId=QueryHRCategory.QueHRCategoryId ");
                sb.Append(" And HelpDeskQuery.Emp_code=empinfo.emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

                mCmd1.Parameters["@TransNo"].Value = TransNo;

                tmpReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first row is read. Because TransNo is the key, at most one row is
                // expected.
                if (tmpReader.HasRows)
                {
                    tmpReader.Read();

                    this.Emp_code = Convert.ToInt32(tmpReader["Emp_code"]);
                    this.AppDate = Convert.ToDateTime(tmpReader["AppDate"]);
                    this.AppTime = Convert.ToDateTime(tmpReader["AppTime"]);
                    this.ReqDate = Convert.ToDateTime(tmpReader["ReqDate"]);
                    // The category id passes through a 16-bit conversion, so ids outside the Int16
                    // range raise an error that ends up in `ex`.
                    this.QueHRCategoryId = Convert.ToInt16(tmpReader["QueHRCategoryId"]);
                    this.QueHRCategoryName = Convert.ToString(tmpReader["QueHRCategoryName"]);
                    this.Remark = Convert.ToString(tmpReader["Remark"]);
                    this.AddInfo = Convert.ToString(tmpReader["AddInfo"]);
                    this.AppStatus = Convert.ToString(tmpReader["AppStatus"]);
                    this.IsEditable = Convert.ToString(tmpReader["IsEditable"]);
                    this.AppRemark = Convert.ToString(tmpReader["AppRemark"]);
                    // Database NULLs map to null here rather than to a default date.
                    // Convert.ToDateTime would fail on DBNull.
                    if (tmpReader["ApproveDate"] == DBNull.Value)
                        this.ApproveDate = null;
                    else
                        this.ApproveDate = Convert.ToDateTime(tmpReader["ApproveDate"]);
                    if (tmpReader["ApproveTime"] == DBNull.Value)
                        this.ApproveTime = null;
                    else
                        this.ApproveTime = Convert.ToDateTime(tmpReader["ApproveTime"]).TimeOfDay;
                    // These contact fields are what SaveHelpDeskQuery and SaveConfirmation later
                    // use for the employee label and the sender address.
                    EmpName_WF = Convert.ToString(tmpReader["emp_name"]);
                    EmpTcode_WF = Convert.ToString(tmpReader["emp_T_code"]);
                    EmpEmail_WF = Convert.ToString(tmpReader["email"]);
                    EmpMobile_WF = Convert.ToString(tmpReader["mob_tel"]);
                    // Conversion.Val parses the leading numeric part of the value before it is
                    // narrowed to a byte.
                    this.QuePriority = Convert.ToByte(Conversion.Val(tmpReader["QuePriority"]));
                    this.QueAttachFile = Convert.ToString(tmpReader["QueAttachFile"]);
                    this.QueryHRSubCategoryId = Convert.ToInt32(Conversion.Val(tmpReader["QueryHRSubCategoryId"]));
                    // A NULL module id falls back to the RequestDesk workflow module, so later
                    // workflow calls still have a module to work with. ParentModule_id below uses
                    // the same fallback.
                    if (tmpReader["WorkModule_id"] == DBNull.Value)
                        this.WorkModule_id = (int)WorkFlowRules.WFModuleCode.RequestDesk;
                    else
                        this.WorkModule_id = Convert.ToInt32(Conversion.Val(tmpReader["WorkModule_id"]));
                    if (tmpReader["ParentModule_id"] == DBNull.Value)
                        this.ParentModule_id = (int)WorkFlowRules.WFModuleCode.RequestDesk;
                    else
                        this.ParentModule_id = Convert.ToInt32(Conversion.Val(tmpReader["ParentModule_id"]));
                    this.ReqTime = Convert.ToDateTime(tmpReader["ReqTime"]);
                    this.ReqPrefix = Convert.ToString(tmpReader["ReqPrefix"]);
                    this.ReqCol1Value = Convert.ToString(tmpReader["ReqCol1Value"]);
                    this.ReqCol2Value = Convert.ToString(tmpReader["ReqCol2Value"]);
                    this.ReqCol3Value = Convert.ToString(tmpReader["ReqCol3Value"]);
                    // The nullable ReqCol values are assigned only when the column text is
                    // non-empty. A NULL column leaves the property with whatever it held before,
                    // and ResetFields does not clear these values.
                    if (Convert.ToString(tmpReader["ReqCol4Value"]) != "")
                        this.ReqCol4Value = Convert.ToDecimal(tmpReader["ReqCol4Value"]);
                    if (Convert.ToString(tmpReader["ReqCol5Value"]) != "")
                        this.ReqCol5Value = Convert.ToDecimal(tmpReader["ReqCol5Value"]);
                    if (Convert.ToString(tmpReader["ReqCol6Value"]) != "")
                        this.ReqCol6Value = Convert.ToDecimal(tmpReader["ReqCol6Value"]);
                    if (Convert.ToString(tmpReader["ReqCol7Value"]) != "")
                        this.ReqCol7Value = Convert.ToDateTime(tmpReader["ReqCol7Value"]);
                    if (Convert.ToString(tmpReader["ReqCol8Value"]) != "")
                        this.ReqCol8Value = Convert.ToDateTime(tmpReader["ReqCol8Value"]);
                    if (Convert.ToString(tmpReader["ReqCol9Value"]) != "")
                        this.ReqCol9Value = Convert.ToDateTime(tmpReader["ReqCol9Value"]);
                }

                tmpReader.Close();
            }
            catch (Exception exp)
            {
                ex = exp;
            }
            finally
            {
                // Closes the reader even when an exception skipped the Close call above.
                if (tmpReader != null)
                {
                    if (!tmpReader.IsClosed)
                        tmpReader.Close();
                }
            }
        }
        /// <summary>
        /// Deletes the request and its workflow log in one transaction. After the commit it
        /// optionally mails a revoke notice to the approvers at the request's current level. It
        /// returns true whether the log delete committed or was rolled back, and false only on an
        /// exception.
        /// </summary>
        public bool DeleteHelpDeskQuery()
        {
            int DelEmp_Code = 0;
            int DelAppr_Emp_Code = 0;
            string DelAppMsg = string.Empty;
            // The details are fetched before the delete, because GetEmp_ApprDetails reads the
            // HelpDeskQuery row that the delete removes. That call also replaces objWorkflow,
            // which is why a new workflow object is created after it.
            System.Data.DataSet MyDataSet = null;

            //Go grab Record Detail
            MyDataSet = GetEmp_ApprDetails(this.TransNo, ref DelEmp_Code, ref DelAppr_Emp_Code, ref DelAppMsg);

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Delete from HelpDeskQuery Where TransNo = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                mCmd1.Parameters["@TransNo"].Value = TransNo;

                // The row delete and DeleteWorkFlowLog share this transaction, so the request and
                // its log are kept or removed together.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);

                #region "Email settings"
                PayslipUserSetUp objSetup1 = new PayslipUserSetUp(mProvider);
                objSetup1.GetOtherWebUserSetup();
                
                EmpInfo objEmp = new EmpInfo(mProvider);

                #endregion

                // Uses the WorkModule_id property, so it must match the module the request was
                // logged under, or no log rows are removed.
                if (objWorkflow.DeleteWorkFlowLog(this.WorkModule_id, TransNo) == true)
                {
                    objDB.CommitTrans(true);

                    objEmp.CallFill_EmpInfo(DelEmp_Code);
                    objSetup1.GetVisitorHRSett();
                    // The revoke mail is only sent when the setup flag is "Y". DelAppMsg holds the
                    // formatted application date from GetEmp_ApprDetails and is wrapped into the
                    // sentence below.
                    if (Convert.ToString(objSetup1.RevokeEmailRequestDesk) == "Y")
                    {
                        DelAppMsg = @" had applied an application for Request Desk for the date " + DelAppMsg + @"<br/>has now been revoked.";
                        string mBody;
                        mBody = GlobalFunctions.GetEmailTemplate("Request Desk", objEmp.EmpName + " - " + objEmp.EmpTCode
                            , DelAppMsg, objSetup1.MailUrl, "", "", compName,"Delete");

                        //Above, there was a call to GetEmp_ApprDetails that returns the actual Approver
                        //since the actual approver is the only one we want to notify of a Revoke, then we
                        //use the data from there to select the email address.

                        if (MyDataSet != null)  // if the dataset retured is not null, meaning there is an actual approver for this stage
                        {
                            // Recipients are the rows GetEmp_ApprDetails returned for the approver
                            // level that was found. With no level found, MyDataSet is null and no
                            // mail goes out.
                            if (MyDataSet.Tables.Count > 0)
                            {
                                for (int i = 0; i < MyDataSet.Tables[0].Rows.Count; i++)
                                {
                                    string tmailid = string.Empty;
                                    tmailid = Convert.ToString(MyDataSet.Tables[0].Rows[i]["Email"]);
                                    // The admin address is used as sender when configured;
                                    // otherwise the employee's own address is used.
                                    GlobalFunctions.SendEMail(objSetup1.AdminEmailAdd != "" ? objSetup1.AdminEmailAdd : objEmp.EmailAdd,
                                      tmailid, objEmp.EmpName + " " + objEmp.EmpTCode + " Application Revoked", mBody, true);
                                }
                            }
                        }
                    }
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                // Reached both after a commit and after a rollback, so true does not prove the
                // request was deleted.
                return true;
            }
            catch (Exception exp)
            {
                ex = exp;
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs three lookups in a row. First it reads the request's employee and application date,
        /// then the logged approver and approval level, and finally the approvers configured for
        /// that level. The results come back through the ref arguments and the returned DataSet.
        /// </summary>
        public DataSet GetEmp_ApprDetails(int DelSrNo, ref int DelEmp_Code, ref int DelAppr_Emp_Code, ref string DelAppMsg)
        {
            //for cases, where the approver & the workflow emp_code is not the same. 
            DataSet MyDataSet = null;
            DbDataReader tmpReader = null;
            try
            {
                string mAppr_Level_ID = string.Empty;
                StringBuilder MyBuilder = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                MyBuilder.Remove(0, MyBuilder.Length);

                // Find out the Emp_code and Approver Code from the Log
                MyBuilder.Append("SELECT Emp_code,AppDate FROM HelpDeskQuery WHERE TransNo = ? ");


                // The first lookup binds DelSrNo as the TransNo key.
                mCmd1.CommandText = MyBuilder.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = DelSrNo;
                tmpReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // When no request row is found, DelEmp_Code and DelAppMsg keep the values passed
                // in, and the workflow lookup below runs with that employee code.
                if (tmpReader.HasRows)
                {
                    tmpReader.Read();
                    DelEmp_Code = Convert.ToInt32(Conversion.Val(tmpReader["Emp_code"]));
                    DelAppMsg = GlobalFunctions.FormatDate(Convert.ToString(tmpReader["AppDate"]), 6);
                }

                tmpReader.Close();

                MyBuilder.Clear();
                // Joins each log stage to its rule to learn the approval level id for the stage.
                // It filters by module, employee and application number.
                MyBuilder.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, ");
                MyBuilder.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.Apr_Emp_Code, WorkFlow_Rule.Apr_level_Id ");
                MyBuilder.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_Rule ");
                MyBuilder.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                MyBuilder.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                MyBuilder.Append(" WHERE WorkFlow_Log.workmodule_id  = ? ");
                MyBuilder.Append(" AND WorkFlow_Log.Emp_code = ? AND WorkFlow_Log.App_id = ? ");


                mCmd1.CommandText = MyBuilder.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);
                // The module comes from the WorkModule_id property rather than from an argument,
                // so callers must set it first.
                mCmd1.Parameters["@WorkModule_ID"].Value = WorkModule_id;
                mCmd1.Parameters["@emp_code"].Value = DelEmp_Code;
                mCmd1.Parameters["@App_ID"].Value = DelSrNo;

                tmpReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first returned row is read. When several stages are logged, whichever
                // row the database returns first decides the approver and level.
                if (tmpReader.HasRows)
                {
                    tmpReader.Read();
                    DelAppr_Emp_Code = Convert.ToInt32(Conversion.Val(tmpReader["Apr_Emp_Code"]));
                    mAppr_Level_ID = Convert.ToString(tmpReader["Apr_level_Id"]).Trim();
                }

                tmpReader.Close();

                // An empty level id skips the approver lookup and returns null. Otherwise the
                // level is parsed with Val. For example, " 3 " gives the filter " AND
                // WorkFlowEmpInfo.apr_level_id=3".
                if (mAppr_Level_ID.Trim() != string.Empty)
                {
                    // This constructor takes no objDB, and the result replaces the objWorkflow
                    // field that other methods also use.
                    objWorkflow = new SpineWorkFlow.WorkFlowRules(mProvider);
                    MyDataSet = objWorkflow.GetApproverList(WorkModule_id, DelEmp_Code, " AND WorkFlowEmpInfo.apr_level_id=" + Convert.ToInt32(Conversion.Val(mAppr_Level_ID)), true);
                }

                return MyDataSet;
            }

            catch (Exception)
            {
                // On failure all three ref outputs are reset, so callers get code 0 and an empty
                // message instead of partial values.
                DelEmp_Code = 0;
                DelAppr_Emp_Code = 0;
                DelAppMsg = "";
                MyDataSet = null;
                return null;
            }
            finally
            {
                if (tmpReader != null)
                {
                    if (!tmpReader.IsClosed)
                    {
                        tmpReader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Sets up a data source listing one employee's requests, newest request date first.
        /// reportType "History" returns every status. "In Process", "On Hold", "Rejected",
        /// "Approved" and "Lapsed" filter on the matching status letter. The setup's date filter,
        /// when present, adds a lower bound on ReqDate.
        /// </summary>
        public void GetEmpSql(ref SqlDataSource mSqlDataSource1, int EmpCode, string reportType)
        {
            string filter = "";
            PayslipUserSetUp obj = new PayslipUserSetUp();
            // An empty result means no date limit. Any other value is passed as the
            // @FilterFromDate parameter below.
            filter = obj.getWebDataFilter("HelpDeskWebDataFilter", "RequestDeskDtFilter");
            sb = new StringBuilder();

            // The same status-to-label mapping is written in each SQL dialect. For example, "O"
            // becomes On Hold. An unknown letter gives NULL in CASE and DECODE, and the innermost
            // IIF in the Access version likewise has no fallback.
            switch (SpineGlobal.GDatabaseType)
            {
                case (int)SpineGlobal.DatabaseType.MSAccess:
                    sb.Append(" SELECT HelpDeskQuery.TransNo,HelpDeskQuery.Emp_code,HelpDeskQuery.AppDate, ");
                    sb.Append(" HelpDeskQuery.ReqDate,HelpDeskQuery.Remark,HelpDeskQuery.AddInfo ");
                    sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                    sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                    sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag,IsEditable,AppRemark,IsConfirm,ConfirmRemark  ");
                    break;
                case (int)SpineGlobal.DatabaseType.MSSQLServer:
                case (int)SpineGlobal.DatabaseType.PgSQL:
                    sb.Append(" SELECT HelpDeskQuery.TransNo,HelpDeskQuery.Emp_code,HelpDeskQuery.AppDate, ");
                    sb.Append(" HelpDeskQuery.ReqDate,HelpDeskQuery.Remark,HelpDeskQuery.AddInfo ");
                    sb.Append(" ,CASE AppStatus ");
                    sb.Append(" WHEN 'I' THEN 'In Process' ");
                    sb.Append(" WHEN 'O' THEN 'On Hold' ");
                    sb.Append(" WHEN 'R' THEN 'Rejected'");
                    sb.Append(" WHEN 'A' THEN 'Approved'");
                    sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag, IsEditable,AppRemark,IsConfirm,ConfirmRemark ");
                    break;
                case (int)SpineGlobal.DatabaseType.Oracle:
                    sb.Append(" SELECT HelpDeskQuery.TransNo,HelpDeskQuery.Emp_code,HelpDeskQuery.AppDate, ");
                    sb.Append(" HelpDeskQuery.ReqDate,HelpDeskQuery.Remark,HelpDeskQuery.AddInfo ");
                    sb.Append(" ,DECODE (AppStatus, ");
                    sb.Append(" 'I','In Process', ");
                    sb.Append(" 'O','On Hold',");
                    sb.Append(" 'R','Rejected',");
                    sb.Append(" 'A','Approved',");
                    sb.Append(" 'L','Lapsed') AS AppFlag, IsEditable,AppRemark,IsConfirm,ConfirmRemark  ");
                    break;
            }
            sb.Append(" ,HelpDeskQuery.QuePriority, HelpDeskQuery.QueAttachFile, HelpDeskQuery.QueryHRSubCategoryId, ");
            sb.Append(" HelpDeskQuery.WorkModule_id, HelpDeskQuery.ParentModule_id, QueryHRCategory.IsConfirmReq   ");
            // Parameters are added in the order of the ? marks: Emp_code, then AppStatus except
            // for History, then FilterFromDate when set.
            mSqlDataSource1.SelectParameters.Clear();

            Parameter ParamEmp_code = new Parameter("@Emp_code", TypeCode.Int32, EmpCode.ToString());
            mSqlDataSource1.SelectParameters.Add(ParamEmp_code);

            #region "Filter"

            if (reportType == "History")
            {
                sb.Append(" FROM HelpDeskQuery INNER JOIN QueryHRCategory ");
                sb.Append(" ON HelpDeskQuery.QueHRCategoryId=QueryHRCategory.QueHRCategoryId ");
                sb.Append("WHERE Emp_code=?");
            }
            else
            {
                sb.Append(" FROM HelpDeskQuery INNER JOIN QueryHRCategory ");
                sb.Append(" ON HelpDeskQuery.QueHRCategoryId=QueryHRCategory.QueHRCategoryId ");
                sb.Append(" WHERE Emp_code=? and AppStatus=?  ");

                // The parameter is added before its value is chosen. A reportType outside the five
                // listed names leaves it without a DefaultValue.
                Parameter ParamAppStatus = new Parameter("@AppStatus", TypeCode.String);
                mSqlDataSource1.SelectParameters.Add(ParamAppStatus);
                if (reportType == "In Process")
                {
                    ParamAppStatus.DefaultValue = "I";
                }
                else if (reportType == "On Hold")
                {
                    ParamAppStatus.DefaultValue = "O";
                }
                else if (reportType == "Rejected")
                {
                    ParamAppStatus.DefaultValue = "R";
                }
                else if (reportType == "Approved")
                {
                    ParamAppStatus.DefaultValue = "A";
                }
                else if (reportType == "Lapsed")
                {
                    ParamAppStatus.DefaultValue = "L";
                }

            }
            if (filter != "")
            {
                sb.Append(" And HelpDeskQuery.ReqDate >= ? ");
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, filter);
            }
            sb.Append(" ORDER BY HelpDeskQuery.ReqDate DESC");
            #endregion
            // The provider name from objDB and the mProvider string configure the data source.
            // GetSqlDataSource receives it by reference.
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Sets up an approver's worklist. It shows requests in any Request Desk workflow module
        /// whose log stage rule points at an approval level held by empCode. Results are filtered
        /// by the log action code matching reportType, ordered by request date, newest first.
        /// </summary>
        public void GetAdminSql(SqlDataSource mSqlDataSource, string reportType, string empCode, string IsCnfirm = "All")
        {
            string filter = "";
            PayslipUserSetUp obj = new PayslipUserSetUp();
            filter = obj.getWebDataFilter("HelpDeskWebDataFilter", "RequestDeskDtFilter");
            string statusType = "";
            Parameter Apr_Emp_Code = null;
            Parameter Action_ID = null;
            Parameter FilterFromDate = null;
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            // These codes match the tmpAppStatus values written by SaveHelpDeskQuery: 0 in
            // process, 2 approved, 3 rejected, 4 lapsed. An unrecognised reportType other than
            // "History" leaves statusType empty, which is still sent as the Action_ID value.
            if (reportType == "Recent Applications")
            {
                statusType = "0";
            }
            else if (reportType == "Approved Applications")
            {
                statusType = "2";
            }
            else if (reportType == "Rejected Applications")
            {
                statusType = "3";
            }
            else if (reportType == "Lapsed Applications")
            {
                statusType = "4";
            }
            sb.Append(" SELECT empinfo.emp_t_code,empinfo.emp_name,");
            sb.Append(" HelpDeskQuery.AppDate,HelpDeskQuery.ReqDate,");

            sb.Append(" HelpDeskQuery.Remark,HelpDeskQuery.AddInfo,");
            sb.Append(" HelpDeskQuery.Emp_code,HelpDeskQuery.TransNo,");
            sb.Append(" QueHRCategoryName,feedback_Apr,IsConfirm,ConfirmRemark, ");
            sb.Append(" HelpDeskQuery.QuePriority, HelpDeskQuery.QueAttachFile, HelpDeskQuery.QueryHRSubCategoryId, ");
            sb.Append(" HelpDeskQuery.WorkModule_id, HelpDeskQuery.ParentModule_id, ReqTime ");
            sb.Append(" ,WorkFlow_Log.WorkLogTime ,QueryHRCategory.IsConfirmReq  ");
            sb.Append(" FROM empinfo,HelpDeskQuery,WorkFlow_Log,QueryHRCategory ");
            sb.Append(" ,WorkflowEmpinfo,WorkFlow_Rule ");
            sb.Append(" Where HelpDeskQuery.TransNo = WorkFlow_Log.App_ID ");
            sb.Append(" And empinfo.emp_code = HelpDeskQuery.Emp_code ");
            sb.Append(" And HelpDeskQuery.QueHRCategoryId=QueryHRCategory.QueHRCategoryId ");
            // Lists 16 module ids: RequestDesk itself and RequestDeskBaseModule+1 through +15.
            // DataEditable, QRReports and GetRequestDeskListreport repeat the same list, so adding
            // a module means changing all of them.
            sb.Append(" And WorkFlow_Log.WorkModule_ID IN(");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDesk);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule+1);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 2);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 3);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 4);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 5);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 6);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 7);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 8);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 9);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 10);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 11);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 12);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 13);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 14);
            sb.Append(",");
            sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 15);
            sb.Append(")");
            sb.Append(" AND workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
            // Matches the logged stage to its rule, and the rule's approval level to the level
            // held by the approver in workflowempinfo for the requesting employee.
            sb.Append(" AND WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage AND  WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID AND WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
            sb.Append(" AND workflowempinfo.Apr_Emp_Code = ? ");


            mSqlDataSource.SelectParameters.Clear();
            // Parameters follow the ? order: Apr_Emp_Code, then Action_ID when not History, then
            // FilterFromDate.
            Apr_Emp_Code = new Parameter("@Apr_Emp_Code", DbType.Int32, empCode);
            mSqlDataSource.SelectParameters.Add(Apr_Emp_Code);
            if (reportType != "History")
            {
                sb.Append(" And Action_ID = ? ");
                Action_ID = new Parameter("@Action_ID", DbType.Int32, statusType);
                mSqlDataSource.SelectParameters.Add(Action_ID);
            }
            if (filter != "")
            {
                sb.Append(" And HelpDeskQuery.ReqDate >= ? ");
                mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, filter);
            }
            // The confirmation filter only applies to "Approved Applications". "1" keeps confirmed
            // rows; any other value except "All" keeps rows with IsConfirm=0.
            if (IsCnfirm != "All")
            {
                if (statusType == "2")
                {
                    if (IsCnfirm == "1")
                    {
                        sb.Append(" And IsConfirm=1 ");
                    }
                    else
                    {
                        sb.Append(" And IsConfirm=0 ");
                    }
                }
            }
            sb.Append(" Order by HelpDeskQuery.ReqDate desc, HelpDeskQuery.TransNo " );

            mSqlDataSource.SelectCommand = sb.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }
        /// <summary>
        /// Function to fill IsEditable
        /// </summary>
        /// <returns></returns>
        public DataSet DataEditable()
        {
            // Returns the distinct TransNo values of Emp_code's requests in any Request Desk
            // module that have been viewed by an approver, marked IsEditable 'N', or moved out of
            // status 'I'. It returns null on error.
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {

                sb.Append(" SELECT distinct HelpDeskQuery.TransNo ");
                sb.Append(" FROM HelpDeskQuery, WorkFlow_Log  ");
                sb.Append(" where HelpDeskQuery.TransNo = WorkFlow_Log.App_ID ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID IN(");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDesk);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 1);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 2);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 3);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 4);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 5);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 6);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 7);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 8);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 9);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 10);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 11);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 12);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 13);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 14);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 15);
                sb.Append(")");
                sb.Append(" And HelpDeskQuery.emp_code=? ");
                // One log row with Viewed_Flag 'Y' is enough to include a request, even while it
                // is still in process.
                sb.Append(" and (WorkFlow_Log.Viewed_Flag='Y' OR HelpDeskQuery.IsEditable='N' OR HelpDeskQuery.AppStatus<>'I') ");


                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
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
        /// <summary>
        /// Builds the Request Desk report with approver names and log details. All filters are
        /// optional and only applied when their arguments are non-empty. IsHOD "Y" limits the
        /// employees to those whose approval level above 1 is held by empCode. It returns null on
        /// any error, including unparseable numbers or dates.
        /// </summary>
        public DataSet QRReports(string ReqFromDt, string ReqToDt, string Category, string Status, string ApproveFrmDt
            , string ApproveToDt, string IsHOD, int empCode, string Apprcode, string RptEmpCode, string SubCategoryId, string IsConfirm, string strEmpStatus)
        {
            DataSet ds = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    // Access, SQL Server and PostgreSQL use nested joins with the workflow part
                    // left-joined. Oracle lists the tables and joins them in WHERE, which makes
                    // every join an inner join.
                    case (int)SpineGlobal.DatabaseType.MSAccess:
                    case (int)SpineGlobal.DatabaseType.MSSQLServer:
                    case (int)SpineGlobal.DatabaseType.PgSQL:
                        sb.Append(" select distinct empinfo.emp_t_code, empinfo.emp_name, ");
                        sb.Append(" empinfo2.emp_t_code As Apr_t_Code, empinfo2.emp_name As Apr_name, ");
                        sb.Append(" HelpDeskQuery.reqdate,HelpDeskQuery.reqTime , App_Id, WorkFlow_Log.w_stage, HelpDeskQuery.Remark, ");
                        sb.Append(" HelpDeskQuery.AddInfo, HelpDeskQuery.AppStatus, WorkFlow_Log.Feedback_Apr, ");
                        sb.Append(" WorkFlow_Log.WorkLogDate, QueryHRCategory.QueHRCategoryName, IsConfirm, ConfirmRemark,WorkFlow_Log.WorkLogTime ,QueryHRCategory.IsConfirmReq ");
                        sb.Append(" ,HelpDeskQuery.ReqPrefix ");
                        sb.Append(" from (((HelpDeskQuery inner join empinfo ");
                        sb.Append(" on HelpDeskQuery.Emp_code=empinfo.emp_code) ");
                        sb.Append(" left join (workflow_log inner join ((WorkFlow_EmpInfo ");
                        sb.Append(" inner join empinfo as empinfo2 ");
                        sb.Append(" on WorkFlow_EmpInfo.Apr_Emp_Code=empinfo2.emp_code)inner join WorkFlow_Rule ");
                        sb.Append(" on WorkFlow_EmpInfo.Apr_Level_Id=WorkFlow_Rule.Apr_level_Id) ");
                        sb.Append(" on WorkFlow_Log.Apr_Emp_Code_Actual=WorkFlow_EmpInfo.Apr_Emp_Code) ");
                        sb.Append(" on HelpDeskQuery.TransNo=WorkFlow_Log.App_ID) ");
                        sb.Append(" inner join QueryHRCategory ");
                        sb.Append(" on HelpDeskQuery.QueHRCategoryId=QueryHRCategory.QueHRCategoryId Inner join QueryHRSubCategory ");
                        sb.Append(" on HelpDeskQuery.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId) ");
                        sb.Append(" WHERE 1=1 ");
                        break;
                    case (int)SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" select distinct empinfo.emp_t_code, empinfo.emp_name, ");
                        sb.Append(" empinfo2.emp_t_code As Apr_t_Code, empinfo2.emp_name As Apr_name, ");
                        sb.Append(" HelpDeskQuery.reqdate,HelpDeskQuery.reqTime , App_Id, WorkFlow_Log.w_stage, HelpDeskQuery.Remark, ");
                        sb.Append(" HelpDeskQuery.AddInfo, HelpDeskQuery.AppStatus, WorkFlow_Log.Feedback_Apr, ");
                        sb.Append(" WorkFlow_Log.WorkLogDate, QueryHRCategory.QueHRCategoryName, IsConfirm, ConfirmRemark,WorkFlow_Log.WorkLogTime ,QueryHRCategory.IsConfirmReq ");
                        sb.Append(" ,HelpDeskQuery.ReqPrefix ");
                        sb.Append(" from HelpDeskQuery, empinfo, workflow_log, WorkFlow_EmpInfo, empinfo empinfo2, QueryHRCategory, WorkFlow_Rule,QueryHRSubCategory ");
                        sb.Append(" WHERE HelpDeskQuery.Emp_code = empinfo.emp_code ");
                        sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = empinfo2.emp_code ");
                        sb.Append(" And WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" And WorkFlow_Log.Apr_Emp_Code_Actual = WorkFlow_EmpInfo.Apr_Emp_Code ");
                        sb.Append(" And HelpDeskQuery.TransNo = WorkFlow_Log.App_ID ");
                        sb.Append(" And HelpDeskQuery.QueHRCategoryId = QueryHRCategory.QueHRCategoryId ");
                        sb.Append(" And HelpDeskQuery.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId ");

                        break;

                }

                // empCode is an int, so it is concatenated directly into the subquery text.
                if (IsHOD == "Y")
                {
                    sb.Append(" and HelpDeskQuery.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(empCode);
                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1  ");
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID IN ( ");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDesk);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 1);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 2);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 3);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 4);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 5);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 6);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 7);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 8);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 9);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 10);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 11);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 12);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 13);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 14);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 15);
                    sb.Append(")");
                    sb.Append(")");
                }
                // This condition tests WorkFlow_Log columns in WHERE. Rows without a matching log
                // row have a NULL module id, which is not IN the list, so they drop out in every
                // dialect.
                sb.Append(" And WorkFlow_Log.WorkModule_ID IN(");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDesk);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 1);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 2);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 3);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 4);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 5);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 6);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 7);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 8);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 9);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 10);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 11);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 12);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 13);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 14);
                sb.Append(",");
                sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 15);
                sb.Append(")");

                // Parameters are cleared before any are added and then appended in the same order
                // as their ? marks. The code relies on each filter appending its SQL and its
                // parameters together.
                mCmd1.Parameters.Clear();
                // The request date filter needs both ends; a single bound is ignored. The approve
                // date filter below works the same way.
                if (ReqFromDt != "" && ReqToDt != "")
                {
                    sb.Append(" AND HelpDeskQuery.reqdate >= ? AND HelpDeskQuery.reqdate <= ? ");
                    mCmd1.Parameters.Add("@ReqFromDt", OleDbType.Date);
                    mCmd1.Parameters.Add("@ReqToDt", OleDbType.Date);
                    mCmd1.Parameters["@ReqFromDt"].Value = Convert.ToDateTime(ReqFromDt);
                    mCmd1.Parameters["@ReqToDt"].Value = Convert.ToDateTime(ReqToDt);
                }
               
                if (Category != "")
                {
                    sb.Append(" AND HelpDeskQuery.QueHRCategoryId = ? ");
                    mCmd1.Parameters.Add("@QueHRCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@QueHRCategoryId"].Value = Convert.ToInt32(Category);
                   
                }
               
                
                if (Status != "")
                {
                    sb.Append(" AND HelpDeskQuery.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                    mCmd1.Parameters["@AppStatus"].Value = Convert.ToString(Status);
                  
                }
               
                if (ApproveFrmDt.Trim() != "" && ApproveToDt.Trim() != "")
                {
                    sb.Append(" AND HelpDeskQuery.ApproveDate >= ? AND HelpDeskQuery.ApproveDate <= ?  ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date);
                    mCmd1.Parameters["@ApproveFromDate"].Value = Convert.ToDateTime(ApproveFrmDt);
                    mCmd1.Parameters["@ApproveToDate"].Value = Convert.ToDateTime(ApproveToDt);
                   
                }
               
             
                // The code lists are inserted as text after GetSafeCodeList keeps only the integer
                // entries. For example, "12, x,7" becomes "12,7".
                if (Apprcode.Trim() != "")
                {
                    sb.Append(" AND empinfo2.emp_code in ( ");
                    sb.Append(GetSafeCodeList(Apprcode));
                    sb.Append(" ) ");
                   
                }
                if (RptEmpCode.Trim() != "")
                {
                    sb.Append(" AND empinfo.emp_code in ( ");
                    sb.Append(GetSafeCodeList(RptEmpCode));
                    sb.Append(" ) ");
                    
                }
                if (SubCategoryId.Trim() != "")
                {
                    sb.Append(" AND QueryHRSubCategory.QueryHRSubCategoryId = ? ");
                    mCmd1.Parameters.Add("@SubCategory", OleDbType.Integer).Value = Convert.ToInt32(SubCategoryId);
                    
                }
                // A numeric IsConfirm filters on that value. "NA" instead keeps categories whose
                // IsConfirmReq is 0, meaning no confirmation is asked for.
                if (IsConfirm.Trim() != "" && IsConfirm.Trim() != "NA")
                {
                    sb.Append(" AND IsConfirm = ? ");
                    mCmd1.Parameters.Add("@IsConfirm", OleDbType.Integer).Value = Convert.ToInt32(IsConfirm);
                   
                }
                if (IsConfirm.Trim() == "NA")
                {
                    sb.Append(" AND QueryHRCategory.IsConfirmReq = ? ");
                    mCmd1.Parameters.Add("@IsConfirmReq", OleDbType.Integer).Value = 0;
                }
                // SetEmployeeStatus can append both SQL and parameters. It runs after every other
                // filter so its parameters land after theirs.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" order by WorkFlow_Log.w_Stage,WorkFlow_Log.App_id " );

                mCmd1.CommandText = sb.ToString();
                ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception)
            {
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Keeps only the numeric codes of a comma separated list
        /// </summary>
        private static string GetSafeCodeList(string codes)
        {
            // Splits on commas, drops empty entries, and keeps each entry that int.TryParse
            // accepts after trimming, re-written in normal integer form. For example, "
            // 007,-5,abc" becomes "7,-5".
            List<string> safeCodes = new List<string>();
            foreach (string code in codes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int value;
                if (int.TryParse(code.Trim(), out value))
                {
                    safeCodes.Add(value.ToString());
                }
            }
            // With nothing usable left, "0" is returned so the IN list is never empty. For
            // example, "abc" gives "IN ( 0 )".
            return safeCodes.Count > 0 ? string.Join(",", safeCodes) : "0";
        }
        #endregion

        #region "Reset Fields"
        /// <summary>
        /// Prepares the instance for a new request: TransNo 0 makes the next save an insert, and
        /// the three dates take the current time. ReqTime, ReqPrefix, the ReqCol values and the
        /// contact fields are not cleared here.
        /// </summary>
        public void ResetFields()
        {
            this.TransNo = 0;
            this.Emp_code = 0;
            this.AppDate = SpineCommon.GlobalFunctions.getDateTimeNow();
            this.AppTime = SpineCommon.GlobalFunctions.getDateTimeNow();
            this.ReqDate = SpineCommon.GlobalFunctions.getDateTimeNow();
            this.QueHRCategoryId = 0;
            this.Remark = string.Empty;
            this.AddInfo = string.Empty;
            this.AppStatus = string.Empty;
            this.IsEditable = string.Empty;
            this.AppRemark = string.Empty;
            this.ApproveDate = null;
            this.ApproveTime = null;
            this.IsConfirm = 0;
            this.ConfirmRemark = string.Empty;
            this.QuePriority = 0;
            this.QueAttachFile = string.Empty;
            this.QueryHRSubCategoryId = 0;
            this.WorkModule_id = 0;
            this.ParentModule_id = 0;
        }
        #endregion

        #region "Report DataSet For Request Desk Single"

        /// <summary>
        /// Lists requests joined to empinfo with a readable status label. HRFilterCond is appended
        /// only when isHR is true. Application date, approval date and status filters are each
        /// optional. It returns null on error and records the exception in `ex`.
        /// </summary>
        public DataSet GetHRSql_RequestDesk(bool isHR, string HRFilterCond
            , string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                DataSet ds = new DataSet();

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.MSAccess:
                        sb.Append(" SELECT  empinfo.emp_t_code, empinfo.emp_name, HelpDeskQuery.TransNo,HelpDeskQuery.Emp_code,HelpDeskQuery.AppDate, ");
                        sb.Append(" HelpDeskQuery.ReqDate,HelpDeskQuery.Remark,HelpDeskQuery.AddInfo ");
                        sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                        sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag,IsEditable,AppRemark,IsConfirm,ConfirmRemark  ");
                        break;
                    case (int)SpineGlobal.DatabaseType.MSSQLServer:
                    case (int)SpineGlobal.DatabaseType.PgSQL:
                        sb.Append(" SELECT  empinfo.emp_t_code, empinfo.emp_name, HelpDeskQuery.TransNo,HelpDeskQuery.Emp_code,HelpDeskQuery.AppDate, ");
                        sb.Append(" HelpDeskQuery.ReqDate,HelpDeskQuery.Remark,HelpDeskQuery.AddInfo ");
                        sb.Append(" ,CASE AppStatus ");
                        sb.Append(" WHEN 'I' THEN 'In Process' ");
                        sb.Append(" WHEN 'O' THEN 'On Hold' ");
                        sb.Append(" WHEN 'R' THEN 'Rejected'");
                        sb.Append(" WHEN 'A' THEN 'Approved'");
                        sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag, IsEditable,AppRemark,IsConfirm,ConfirmRemark ");
                        break;
                    case (int)SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" SELECT  empinfo.emp_t_code, empinfo.emp_name, HelpDeskQuery.TransNo,HelpDeskQuery.Emp_code,HelpDeskQuery.AppDate, ");
                        sb.Append(" HelpDeskQuery.ReqDate,HelpDeskQuery.Remark,HelpDeskQuery.AddInfo ");
                        sb.Append(" ,DECODE (AppStatus, ");
                        sb.Append(" 'I','In Process', ");
                        sb.Append(" 'O','On Hold',");
                        sb.Append(" 'R','Rejected',");
                        sb.Append(" 'A','Approved',");
                        sb.Append(" 'L','Lapsed') AS AppFlag, IsEditable,AppRemark,IsConfirm,ConfirmRemark  ");
                        break;
                }

                sb.Append(" FROM HelpDeskQuery ,empinfo WHERE HelpDeskQuery.Emp_code = empinfo.Emp_code   ");
                // HRFilterCond is inserted as raw SQL, so it must begin with its own AND and
                // contain complete conditions.
                if (isHR == true)
                {
                    sb.Append(HRFilterCond);
                }
                // Each date pair needs both ends, and its two parameters are added right after
                // their ? marks.
                if (appFromDate != "" && appToDate != "")
                {
                    sb.Append(" And HelpDeskQuery.AppDate >= ? And HelpDeskQuery.AppDate <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" And HelpDeskQuery.ApproveDate >= ? And HelpDeskQuery.ApproveDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }

                // The AppStatus argument hides the property of the same name, so this filter uses
                // the argument passed in, not the instance's status.
                if (AppStatus != "")
                {
                    sb.Append(" and AppStatus=? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;

                }
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception exp)
            {
                ex = exp;
                return null;
            }
        }

        #endregion

        #region "Query Request Group"

        /// <summary>
        /// These three properties describe one row of QueryRequestGroupMast and are used only by
        /// the request group methods below.
        /// </summary>
        public int QueryRequestGroupId { get; set; }
        public string QueryRequestGroupName { get; set; }
        public string QueryRequestGroupDesc { get; set; }

        /// <summary>
        /// Function to Save in QueryRequestGroupMast table
        /// </summary>
        /// <returns>Returns a boolean value on success</returns>
        public bool SaveQueryRequestGroupMast()
        {
            // Inserts a group when QueryRequestGroupId is 0 and updates it otherwise. It writes
            // directly with ExecNonQuery and no transaction, and returns false on any exception.
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                if (this.QueryRequestGroupId == 0)
                {
                    sb.Append(" Insert into QueryRequestGroupMast ");
                    sb.Append(" (QueryRequestGroupName, QueryRequestGroupDesc, QueryRequestGroupId)");
                    sb.Append(" Values (?, ?, ?) ");
                    this.QueryRequestGroupId = DbCommon.GetMaxID("QueryRequestGroupMast", "QueryRequestGroupId", mProvider);
                    // When GetMaxID returns 0, the insert is abandoned before any SQL runs, and
                    // the id stays 0.
                    if (this.QueryRequestGroupId == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    sb.Append(" Update QueryRequestGroupMast Set ");
                    sb.Append(" QueryRequestGroupName=?, QueryRequestGroupDesc=? ");
                    sb.Append(" Where QueryRequestGroupId=? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The order name, description, id fits both statements: the insert lists the
                // columns in that order, and the update uses the id only in WHERE.
                mCmd1.Parameters.Add("@QueryRequestGroupName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@QueryRequestGroupDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@QueryRequestGroupId", OleDbType.Integer);

                mCmd1.Parameters["@QueryRequestGroupName"].Value = this.QueryRequestGroupName;
                mCmd1.Parameters["@QueryRequestGroupDesc"].Value = this.QueryRequestGroupDesc;
                mCmd1.Parameters["@QueryRequestGroupId"].Value = this.QueryRequestGroupId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Function to Check whether QueryRequestGroup.QueryRequestGroup exist record
        /// </summary>
        /// <returns>Returns a Boolean Value</returns>
        public bool checkRequestGroupExist()
        {
            DbDataReader myReader = null;
            try
            {
                // Reports whether another group already uses this name, leaving out the current
                // id. For a new group with id 0, every existing row is compared.
                sb = new StringBuilder();
                bool result = false;

                sb.Append(" Select QueryRequestGroupId ");
                sb.Append(" from QueryRequestGroupMast ");
                sb.Append(" Where  QueryRequestGroupName=? And QueryRequestGroupId<>? ");

                SpineGlobal.GetCommand(ref mCmd1);

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@QueryRequestGroupName", OleDbType.VarChar).Value = this.QueryRequestGroupName;
                mCmd1.Parameters.Add("@QueryRequestGroupId", OleDbType.Integer).Value = this.QueryRequestGroupId;

                myReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (myReader != null)
                {
                    if (myReader.HasRows)
                    {
                        result = true;
                    }
                    myReader.Close();
                }
                return result;
            }
            catch (Exception)
            {
                // An error also reads as false, the same answer as "no duplicate", so callers
                // cannot tell the two apart.
                return false;
            }
            finally
            {
                if (myReader != null)
                {
                    if (!myReader.IsClosed)
                    {
                        myReader.Close();
                    }
                }
            }
        }

        /// <summary>
        ///Function to fill Query Request Group in a Grid
        /// </summary>
        /// <returns>Returns boolean value</returns>
        public bool FillQueryRequestGroupMast(ref SqlDataSource mSqlDataSource1, bool AddEmptyValue=false)
        {
            
            // Sets up a data source of all groups ordered by name. With AddEmptyValue, a row with
            // id 0 and an empty name is added through UNION ALL, so the ORDER BY covers the added
            // row as well.
            try
            {
                sb = new StringBuilder();

                if (AddEmptyValue == true)
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)SpineGlobal.DatabaseType.MSSQLServer:
                        case (int)SpineGlobal.DatabaseType.PgSQL:
                            sb.Append(" Select 0 QueryRequestGroupId,'' QueryRequestGroupName,NULL QueryRequestGroupDesc ");
                            break;

                        case (int)SpineGlobal.DatabaseType.Oracle:
                            // Oracle needs FROM DUAL because its SELECT cannot stand without a
                            // table.
                            sb.Append(" Select 0 QueryRequestGroupId,'' QueryRequestGroupName,NULL QueryRequestGroupDesc FROM DUAL ");
                            break;
                    }

                    sb.Append(" UNION ALL ");
                }

                sb.Append(" Select QueryRequestGroupId,QueryRequestGroupName,QueryRequestGroupDesc ");
                sb.Append(" from QueryRequestGroupMast  ");
                sb.Append(" order by QueryRequestGroupName ");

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

        /// <summary>
        /// Function to Delete record(s) from QueryRequestGroupMast table
        /// </summary>
        /// <param name="mIDs">row id for deletion. In case of many row ids, separate each id by comma(,)</param>
        /// <returns>Returns Boolean value on success</returns>
        public bool DeleteQueryRequestGroupMast(string mIDs, ref string returnMsg)
        {
            // Deletes each id in mIDs, one at a time and without a transaction. An id still
            // referenced by EmpUserLogin stops the run with a message. Ids processed before it
            // remain deleted, and a non-numeric id ends in the generic failure message.
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                string[] tmpIds;
                bool blnRecordExist = false;

                tmpIds = mIDs.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                sb = new StringBuilder();
                sb.Append(" Select QueryRequestGroupId ");
                sb.Append(" from EmpUserLogin ");
                sb.Append(" Where QueryRequestGroupId=? ");

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // One integer parameter is created and reused for the reference check, the name
                // lookup and the delete. All three statements have a single ? for the same id.
                mCmd1.Parameters.Add("@QueryRequestGroupId", OleDbType.Integer);

                foreach (string mId in tmpIds)
                {
                    mCmd1.Parameters["@QueryRequestGroupId"].Value = Convert.ToInt32(mId);
                    mCmd1.CommandText = sb.ToString();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr.HasRows)
                    {
                        blnRecordExist = true;
                    }
                    dr.Close();
                    // The first referenced id returns at once, so blnRecordExist never needs
                    // resetting for later ids.
                    if (blnRecordExist == true)
                    {
                        returnMsg = "Can not delete data, as it is reference to another entry.";
                        return false;
                    }

                    #region "Find Group Name for log"

                    string strGropName = "";
                    // The group name is read before deleting so the log entry can show it. A
                    // missing row leaves the name empty.
                    mCmd1.CommandText = " select QueryRequestGroupName from QueryRequestGroupMast Where QueryRequestGroupId =? ";
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows == true)
                    {
                        dr.Read();
                        strGropName = dr["QueryRequestGroupName"].ToString();
                    }
                    dr.Close();

                    #endregion

                    #region "Delete from QueryRequestGroupMast"

                    mCmd1.CommandText = " Delete from QueryRequestGroupMast Where QueryRequestGroupId =? ";
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                    StringBuilder sbLog = new StringBuilder();
                    sbLog.Clear();
                    sbLog.Append("Request Group : ");
                    sbLog.Append(strGropName);
                    sbLog.Append(", Deleted ");
                    // Writes one web log entry per deleted group.
                    saveSettingsLog(sbLog.ToString());

                    #endregion
                }

                return true;
            }
            catch (Exception)
            {
                returnMsg = "Can not delete data.";
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Function to Save in EmpUserLogin table for Query Request Group
        /// </summary>
        /// <param name="mQueryRequestGroupId">Request Group for Query. ID Nos. required.</param>
        /// <param name="mEmpId">Employee's Id for Query Request Group</param>
        /// <returns>Returns Boolean value on success</returns>
        public bool saveEmpQueryRequestGroup(string mQueryRequestGroupId, string mEmpId)
        {
            // Assigns a group to one employee in EmpUserLogin. A blank group id clears the
            // assignment by storing NULL. The ids are passed as strings to integer parameters for
            // the provider to convert.
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb = new StringBuilder();
                sb.Append("Update empUserLogin set QueryRequestGroupId=? ");
                sb.Append(" where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@QueryRequestGroupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);

                mCmd1.Parameters["@QueryRequestGroupId"].IsNullable = true;

                if (mQueryRequestGroupId.Trim() == "")
                {
                    mCmd1.Parameters["@QueryRequestGroupId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@QueryRequestGroupId"].Value = mQueryRequestGroupId;
                }

                mCmd1.Parameters["@Emp_code"].Value = mEmpId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Function to Fill the Employees for Query Request Group operation.
        /// </summary>
        /// <param name="mSqlDataSource1">SQL Datasource</param>
        /// <param name="mQueryRequestGroupId">Request Group for Query. ID Nos. required.</param>
        /// <returns>Returns Boolean value on success</returns>
        public bool getEmpQueryRequestGroup(ref SqlDataSource mSqlDataSource1, string mQueryRequestGroupId, string mFilter, string strEmpStatus = "")
        {
            // Sets up a data source of employees with their group. "All" applies no group filter,
            // "" keeps employees with no group (NULL or 0), and any other value keeps that group
            // id. mFilter is appended as raw SQL after the group condition.
            try
            {
                sb = new StringBuilder();

                mSqlDataSource1.SelectParameters.Clear();

                sb.Append(" SELECT empinfo.emp_code, emp_t_code, emp_name, empUserLogin.QueryRequestGroupId AS GroupID ,");
                sb.Append(" QueryRequestGroupName ");
                sb.Append(" FROM empUserLogin LEFT JOIN QueryRequestGroupMast ");
                sb.Append(" ON empUserLogin.QueryRequestGroupId=QueryRequestGroupMast.QueryRequestGroupId INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code=empUserLogin.emp_code ");

                sb.Append(" WHERE 1=1   ");

                // The unassigned case tests both NULL and 0, so employees cleared by
                // saveEmpQueryRequestGroup (NULL) and rows holding 0 are both listed.
                if (mQueryRequestGroupId != "All")
                {
                    if (mQueryRequestGroupId == "")
                    {
                        sb.Append(" And (empUserLogin.QueryRequestGroupId IS NULL OR empUserLogin.QueryRequestGroupId =0) ");
                    }
                    else if (mQueryRequestGroupId != "")
                    {
                        sb.Append(" And empUserLogin.QueryRequestGroupId = ?");
                        mSqlDataSource1.SelectParameters.Clear();
                        mSqlDataSource1.SelectParameters.Add("@QueryRequestGroupId", DbType.Int32, mQueryRequestGroupId);
                    }
                }
                sb.Append(mFilter);
                // SetEmployeeStatus runs after the group parameter, keeping its parameters after
                // the group ? in the text.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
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

        #region "Helpdesk Query Dataset"

        /// <summary>
        /// Function to Get Dataset for HelpDeskQuery
        /// </summary>
        /// <param name="pStdFilterCond">Fixed Condition from WorkFlowFillReports</param>
        /// <param name="pReqFromDate">Request From Date Filter</param>
        /// <param name="pReqToDate">Request To Date Filter</param>
        /// <param name="pApproveFromDate">Approve From Date Filter</param>
        /// <param name="pApproveToDate">Approve To Date Filter</param>
        /// <param name="pCategory">Category Filter</param>
        /// <param name="pSubCategory">SubCategory Filter</param>
        /// <param name="pAppStatus">Application Status filter</param>
        /// <param name="pIsConfirm">Confirmation Filter</param>
        /// <param name="pWorkModule">WorkModule filter</param>
        /// <param name="pQueryRequestGroup">Request Group Filter</param>
        /// <param name="pOrderBy">Order By</param>
        /// <returns></returns>
        public DataSet GetRequestDeskListreport(string pStdFilterCond, string pReqFromDate, string pReqToDate, string pApproveFromDate, string pApproveToDate, string pCategory, string pSubCategory, string pAppStatus,
                                                string pIsConfirm, string pWorkModule, string pQueryRequestGroup, string pOrderBy,string strEmpStatus,string IsCall="",int AprEmpCode=0)
        {
            // Builds the detailed request list with category, sub-category, approver, module and
            // group names. It applies optional filters in the order their parameters are added,
            // and returns null on any error.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                DataSet dsRpt = null;
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" SELECT HelpDeskQuery.ReqDate, HelpDeskQuery.Emp_code, empinfo.emp_t_code, empinfo.emp_name, HelpDeskQuery.TransNo, ");
                sb.Append(" HelpDeskQuery.QueHRCategoryId, QueryHRCategory.QueHRCategoryName, ");
                sb.Append(" HelpDeskQuery.QueryHRSubCategoryId, QueryHRSubCategory.QueryHRSubCategoryName, ");
                sb.Append(" HelpDeskQuery.AddInfo, HelpDeskQuery.AppStatus, HelpDeskQuery.ApproveDate, HelpDeskQuery.ApproveTime, ");
                sb.Append(" HelpDeskQuery.Apr_emp_code , Appr_empinfo.emp_t_code Appr_emp_t_code, Appr_empinfo.emp_name Appr_emp_name, ");
                sb.Append(" HelpDeskQuery.IsConfirm, HelpDeskQuery.ConfirmDt, HelpDeskQuery.WorkModule_id, WorkModule_Mast.WorkModule_Name, ");
                sb.Append(" EmpUserLogin.QueryRequestGroupId, QueryRequestGroupMast.QueryRequestGroupName, ");
                sb.Append(" HelpDeskQuery.ReqTime ");
                sb.Append(" ,QueryHRCategory.IsConfirmReq ");
                sb.Append(" ,HelpDeskQuery.ReqPrefix ");
                sb.Append(" ,HelpDeskQuery.AppRemark ");
                sb.Append(" ,HelpDeskQuery.ReqCol1Value,HelpDeskQuery.ReqCol2Value,HelpDeskQuery.ReqCol3Value,HelpDeskQuery.ReqCol4Value ");
                sb.Append(" ,HelpDeskQuery.ReqCol5Value,HelpDeskQuery.ReqCol6Value,HelpDeskQuery.ReqCol7Value,HelpDeskQuery.ReqCol8Value,HelpDeskQuery.ReqCol9Value ");
                // The inner joins to EmpUserLogin and QueryRequestGroupMast mean employees without
                // a matching group are left out. The module and approver joins are left joins, so
                // unapproved requests still appear.
                sb.Append(" FROM HelpDeskQuery INNER JOIN empinfo ");
                sb.Append(" ON HelpDeskQuery.Emp_code = empinfo.emp_code INNER JOIN QueryHRCategory ");
                sb.Append(" ON HelpDeskQuery.QueHRCategoryId = QueryHRCategory.QueHRCategoryId INNER JOIN QueryHRSubCategory ");
                sb.Append(" ON HelpDeskQuery.QueryHRSubCategoryId = QueryHRSubCategory.QueryHRSubCategoryId INNER JOIN EmpUserLogin ");
                sb.Append(" ON HelpDeskQuery.Emp_code = EmpUserLogin.emp_code INNER JOIN QueryRequestGroupMast ");
                sb.Append(" ON EmpUserLogin.QueryRequestGroupId = QueryRequestGroupMast.QueryRequestGroupId LEFT JOIN WorkModule_Mast ");
                sb.Append(" ON HelpDeskQuery.WorkModule_id = WorkModule_Mast.WorkModule_ID LEFT JOIN empinfo Appr_empinfo ");
                sb.Append(" ON HelpDeskQuery.Apr_emp_code = Appr_empinfo.emp_code ");

                sb.Append(" WHERE 1=1 ");
                // With IsCall "HOD", only employees whose approval level above 1 is held by
                // AprEmpCode are kept. AprEmpCode is an int, concatenated directly.
                if (IsCall == "HOD")
                {
                    sb.Append("  AND empinfo.emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(AprEmpCode);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID IN(");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDesk);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 1);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 2);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 3);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 4);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 5);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 6);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 7);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 8);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 9);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 10);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 11);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 12);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 13);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 14);
                    sb.Append(",");
                    sb.Append((int)WorkFlowRules.WFModuleCode.RequestDeskBaseModule + 15);
                    sb.Append(")");
                    sb.Append(")");
                }

                // pStdFilterCond is inserted as raw SQL and must carry its own leading AND.
                sb.Append(pStdFilterCond);

                if (pReqFromDate.Trim() != string.Empty && pReqToDate.Trim() != string.Empty)
                {
                    sb.Append(" AND HelpDeskQuery.ReqDate >= ? AND HelpDeskQuery.ReqDate <= ? ");
                    mCmd1.Parameters.Add("@ReqFromDate", OleDbType.Date).Value = Convert.ToDateTime(pReqFromDate);
                    mCmd1.Parameters.Add("@ReqToDate", OleDbType.Date).Value = Convert.ToDateTime(pReqToDate);
                }
                if (pApproveFromDate.Trim() != string.Empty && pApproveToDate.Trim() != string.Empty)
                {
                    sb.Append(" AND HelpDeskQuery.ApproveDate >= ? AND HelpDeskQuery.ApproveDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(pApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(pApproveToDate);
                }
                if (pCategory.Trim() != string.Empty)
                {
                    sb.Append(" AND HelpDeskQuery.QueHRCategoryId = ? ");
                    mCmd1.Parameters.Add("@Category", OleDbType.Integer).Value = Convert.ToInt32(pCategory);
                }
                if (pSubCategory.Trim() != string.Empty)
                {
                    sb.Append(" AND HelpDeskQuery.QueryHRSubCategoryId = ? ");
                    mCmd1.Parameters.Add("@SubCategory", OleDbType.Integer).Value = Convert.ToInt32(pSubCategory);
                }
                if (pAppStatus.Trim() != string.Empty)
                {
                    sb.Append(" AND HelpDeskQuery.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = pAppStatus;
                }
                // A numeric pIsConfirm filters on that value, converted to a byte. "NA" instead
                // keeps categories with IsConfirmReq 0.
                if (pIsConfirm.Trim() != string.Empty && pIsConfirm != "NA")
                {
                    sb.Append(" AND HelpDeskQuery.IsConfirm = ? ");
                    mCmd1.Parameters.Add("@IsConfirm", OleDbType.TinyInt).Value = Convert.ToByte(pIsConfirm);
                }
                if (pIsConfirm == "NA")
                {
                    sb.Append(" AND QueryHRCategory.IsConfirmReq = ? ");
                    mCmd1.Parameters.Add("@IsConfirmReq", OleDbType.Integer).Value = 0;
                }
                if (pWorkModule.Trim() != string.Empty)
                {
                    sb.Append(" AND HelpDeskQuery.WorkModule_id = ? ");
                    mCmd1.Parameters.Add("@WorkModule", OleDbType.Integer).Value = Convert.ToInt32(pWorkModule);
                }
                if (pQueryRequestGroup.Trim() != string.Empty)
                {
                    sb.Append(" AND EmpUserLogin.QueryRequestGroupId = ? ");
                    // OleDb binds by position, so the bare "@" name does not change which ?
                    // receives the group id.
                    mCmd1.Parameters.Add("@", OleDbType.Integer).Value = Convert.ToInt32(pQueryRequestGroup);
                }

                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // Only order text made of letters, digits, underscores, spaces, commas and dots is
                // appended after "HelpDeskQuery.". For example, "TransNo" gives ORDER BY
                // HelpDeskQuery.TransNo, while anything with quotes or brackets falls back to
                // ReqDate.
                if (pOrderBy.Trim() != string.Empty && System.Text.RegularExpressions.Regex.IsMatch(pOrderBy, @"^[A-Za-z0-9_ ,\.]+$"))
                {
                    sb.Append(" ORDER BY HelpDeskQuery.");
                    sb.Append(pOrderBy);
                }
                else
                {
                    sb.Append(" ORDER BY HelpDeskQuery.ReqDate ");
                }

                mCmd1.CommandText = sb.ToString();
                dsRpt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return dsRpt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Function to Get Dataset for a single HelpDeskQuery
        /// </summary>
        /// <param name="pTransNo">Request desk TransNo</param>
        /// <param name="pWorkModule_ID">WorkModule_ID</param>
        /// <returns></returns>
        public DataSet GetRequestDeskSingleReport(int pTransNo,int pWorkModule_ID)
        {
            // Returns a DataSet with up to two tables: dtRequestDetail with the request and
            // approver details, and dtRequestWorkFlowDetails with the log stages in stage order.
            // It returns null for TransNo 0 or on error.
            try
            {
                if (pTransNo == 0)
                {
                    return null;
                }

                SpineGlobal.GetCommand(ref mCmd1);
                DataTable dtHRCorrRequestDetail = null;
                DataTable dtWorkFlowDetails = null;

                DataSet ds = new DataSet();
                sb = new StringBuilder();
                sb.Clear();

                sb.Append(" SELECT HelpDeskQuery.TransNo, HelpDeskQuery.Emp_code, empinfo.emp_t_code, empinfo.emp_name, DesigMaster.DesigName, ");
                sb.Append(" HelpDeskQuery.Apr_emp_code, appr_empinfo.emp_t_code appr_emp_t_code, appr_empinfo.emp_name appr_emp_name, ");
                sb.Append(" appr_DesigMaster.DesigName appr_DesigName, HelpDeskQuery.ReqDate, HelpDeskQuery.Remark, HelpDeskQuery.AddInfo, ");
                sb.Append(" HelpDeskQuery.AppStatus, HelpDeskQuery.AppRemark, HelpDeskQuery.ApproveDate, HelpDeskQuery.ApproveTime, HelpDeskQuery.IsConfirm, ");
                sb.Append(" HelpDeskQuery.ConfirmRemark, HelpDeskQuery.WorkModule_id, HelpDeskQuery.ParentModule_id, HelpDeskQuery.ConfirmDt, ");
                sb.Append(" QueryRequestGroupMast.QueryRequestGroupName ");
                // The inner join on appr_empinfo needs an Apr_emp_code, which is only written when
                // the workflow completes. Requests still in process produce no detail row.
                sb.Append(" FROM HelpDeskQuery INNER JOIN empinfo ");
                sb.Append(" ON HelpDeskQuery.Emp_code = empinfo.emp_code INNER JOIN empinfo appr_empinfo ");
                sb.Append(" ON HelpDeskQuery.Apr_emp_code = appr_empinfo.emp_code INNER JOIN EmpUserLogin ");
                sb.Append(" ON HelpDeskQuery.Emp_code = EmpUserLogin.emp_code INNER JOIN QueryRequestGroupMast ");
                sb.Append(" ON EmpUserLogin.QueryRequestGroupId = QueryRequestGroupMast.QueryRequestGroupId LEFT JOIN DesigMaster ");
                sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId LEFT JOIN DesigMaster appr_DesigMaster ");
                sb.Append(" ON appr_empinfo.DesigId = appr_DesigMaster.DesigId ");
                sb.Append(" WHERE HelpDeskQuery.TransNo = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = pTransNo;

                dtHRCorrRequestDetail = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                sb.Clear();
                // Joins each log stage to the actual approver's empinfo row for the given module
                // and application number.
                sb.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, WorkFlow_Log.w_Stage, ");
                sb.Append(" WorkFlow_Log.emp_code, ");
                sb.Append(" WorkFlow_Log.Apr_Emp_Code_actual AS ApproverCode, ");
                sb.Append(" empinfo.emp_t_code AS Apr_T_Code, ");
                sb.Append(" empinfo.emp_name AS Apr_name, WorkFlow_Log.App_Date, WorkFlow_Log.Action_ID, ");
                sb.Append(" WorkFlow_Log.Exp_Date, WorkFlow_Log.Enabled_Flag, WorkFlow_Log.Approved_Flag, ");
                sb.Append(" WorkFlow_Log.Viewed_Flag, WorkFlow_Log.WorkLogDate, WorkFlow_Log.WorkLogTime, ");
                sb.Append(" WorkFlow_Log.Feedback_Apr,WorkFlow_Log.QSheet_id ");
                sb.Append(" FROM WorkFlow_Log INNER JOIN empinfo ");
                sb.Append(" ON WorkFlow_Log.Apr_Emp_Code_actual = empinfo.emp_code ");
                sb.Append(" WHERE WorkFlow_Log.WorkModule_ID = ? AND WorkFlow_Log.App_ID = ? ");
                sb.Append(" ORDER BY WorkFlow_Log.w_Stage ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = pWorkModule_ID;
                mCmd1.Parameters["@App_ID"].Value = pTransNo;

                dtWorkFlowDetails = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                // A table is only added when getDataTable returned one, so callers should check
                // for each table by name.
                if (dtHRCorrRequestDetail != null)
                {
                    dtHRCorrRequestDetail.TableName = "dtRequestDetail";
                    ds.Tables.Add(dtHRCorrRequestDetail);
                }

                if (dtWorkFlowDetails != null)
                {
                    dtWorkFlowDetails.TableName = "dtRequestWorkFlowDetails";
                    ds.Tables.Add(dtWorkFlowDetails);
                }

                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Function to Format Request Desk App Details 
        /// </summary>
        /// <param name="dFilter">Return App Filter</param>
        /// <returns></returns>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            // Builds the key-value summary attached to the workflow log. It fills dFilter with the
            // mapping of "Req.Date" to "Frdt" and shortens the Remark property in place.
            try
            {
                Dictionary<string, string> d = new Dictionary<string, string>();

                d.Add("Req.Date", GlobalFunctions.FormatDate(this.ReqDate,6));
                d.Add("Done?", this.IsConfirm == 1 ? "Yes" : "No");
                // Remarks of 1800 characters or more are cut to their first 1800. For example,
                // 2000 characters become 1800. The property itself is cut too, so later text built
                // from Remark sees the shorter value.
                d.Add("Request", Convert.ToString(Remark.Length >= 1800 ? Remark.Substring(0,1800) : Remark));
                Remark = Convert.ToString(Remark.Length>=1800 ? Remark.Substring(0,1800) : Remark);

                dFilter = new Dictionary<string, string>();
                dFilter.Add("Req.Date", "Frdt");

                return d;
            }
            catch (Exception)
            {
                // A null Remark raises an error here, so null is returned and dFilter stays null.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Records a Delete action under "Request Desk -&gt; Request Group" for the session's
        /// employee. Any failure is swallowed, so the group deletion that called it still succeeds.
        /// </summary>
        private static void saveSettingsLog(string strLogDesc)
        {
            try
            {
                Page pg = new Page();
                UserWebLog objUserLog = new UserWebLog();
                HomePageComp objWeb = new HomePageComp();

                objUserLog.LogDesc = strLogDesc;
                objUserLog.TopMenuName = "More…";
                objUserLog.ModuleName = "Request Desk -> Request Group";
                objUserLog.Emp_code = Convert.ToInt32(pg.Session["EmpCode"]);
                objUserLog.UserType = (byte)WebConnection.UserType.Employee;
                // Rebuilding the date from its parts drops the fractions of a second, so the log
                // time is whole seconds.
                objUserLog.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day
                    , DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                objUserLog.ActionId = (byte)WebConnection.UserActions.Delete;
                // Reads the client address of the current web request, so this only works while a
                // request is in progress.
                objUserLog.UserIP = System.Web.HttpContext.Current.Request.UserHostAddress;
                objUserLog.saveUserWebLog(false);
            }
            catch (Exception)
            {
            }
        }
    }
}
