/*
 * Records employee loan adjustment requests in LoanAdjTrans, moves them through the approval
 * workflow, copies finally approved ones into EmpRequest and sends e-mail notices at each step. It
 * also builds the SQL for the employee, approver, HR and report screens. The public properties act
 * as the current request record: SaveLoanAdjustment reads them, while FillEmpLoanAdjustment,
 * GetLoanDetailsByLoanNo and ResetFields fill them. Every method reuses the shared mCmd1 command
 * and sb builder, so calls must not overlap on one instance. Failures are mostly caught and stored
 * in ex rather than thrown, so callers check the return value or ex.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Web.SessionState;
using System.Collections.Generic;
using WebConnection;
using System.Data.SqlClient;
using System.Text;
using System.Data.Common;
using SpineWorkFlow;
using SpineCommon;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using HRUserSetup;
using Microsoft.VisualBasic;

namespace BrasaRo
{
    /// <summary>
    /// Implements IEmail. One instance holds one request at a time, and the objDB handle from the
    /// constructor carries the transaction used by the save and delete methods.
    /// </summary>
    public class LoanAdjustment : IEmail
    {
        /// <summary>
        /// Connection/provider string. It is passed to the database factory, the max-id helper and
        /// the helper classes, and set as the SqlDataSource connection string.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Filled only by the parameterless constructor. compName goes into every e-mail template
        /// built here.
        /// </summary>
        private string compCode = "", compName = "";

        /// <summary>
        /// Approver contact details. SaveLoanAdjustment overwrites them from the workflow result or
        /// the admin address before sending mail.
        /// </summary>
        public string ApproverEmail { get; set; }
        public string ApproverName { get; set; }
        public string ApproverMobile { get; set; }
        public string ApproverTCode { get; set; }

        /// <summary>
        /// Employee contact details. FillEmpLoanAdjustment loads them. SaveLoanAdjustment reuses
        /// EmpEmail_WF as an address slot for outgoing mail, so its value after a save is not
        /// always the employee's own address.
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
        /// Key of the LoanAdjTrans row. Zero means a new request. SaveLoanAdjustment replaces it
        /// with the id it generates, and the delete and workflow calls rely on it.
        /// </summary>
        public int TransNo { get; set; }
        public DateTime RequestDt { get; set; }
        public int emp_code { get; set; }
        public int loan_no { get; set; }
        /// <summary>
        /// Month in yyyyMM digit form: the first four digits are the year and digits five and six
        /// are the month. The report and the workflow details slice it by position.
        /// </summary>
        public int mnth_year { get; set; }
        public decimal Amount { get; set; }

        public string Processed { get; set; }
        public string EntryType { get; set; }
        public string Narration { get; set; }
        public decimal IntAmt { get; set; }
        public string AppStatus { get; set; }
        /// <summary>
        /// A value of N marks the request as locked. DataEditable treats N as not editable, and the
        /// final workflow update writes N.
        /// </summary>
        public string IsEditable { get; set; }
        public int? Appr_emp_code { get; set; }
        public string Appr_Remark { get; set; }
        public DateTime? Appr_Date { get; set; }
        /// <summary>
        /// Display name of the loan. FillEmpLoanAdjustment sets it to installment-loan number,
        /// while GetLoanName sets it to the loan type name.
        /// </summary>
        public string LoanName { get; set; }
        public string LoanBalanceAmt { get; set; }
        public string LoanInstallmentAmt { get; set; }

        /// <summary>
        /// Shared OleDb command. Each method refreshes it through SpineGlobal.GetCommand and
        /// rebuilds its text and parameters, because OleDb binds '?' placeholders by position.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private OleDbDataAdapter mda = null;
        private OleDbConnection mCon = null;
        private StringBuilder sb = null;
        private OleDbDataAdapter da = null;
        /// <summary>
        /// Holds the last exception caught by any method. It is not cleared on success, so it can
        /// still hold an error from an earlier call.
        /// </summary>
        public Exception ex = null;
        private WorkFlowRules objWorkflow = null;

        /// <summary>
        /// Database abstraction from SpineDatabaseFactory. It runs every query and owns the Begin,
        /// Exec, Commit and Rollback transaction calls.
        /// </summary>
        IDatabase objDB = null;

        /// <summary>
        /// Uses the given provider string to create the database handle. compCode and compName stay
        /// empty, so e-mails built by this instance carry an empty company name.
        /// </summary>
        public LoanAdjustment(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Reads company code and name from the ASP.NET session and builds the database handle from
        /// the still-empty mProvider.
        /// </summary>
        public LoanAdjustment()
        {
            Page mPage = new System.Web.UI.Page();
            compCode = Convert.ToString(mPage.Session["CompanyCode"]);
            compName = Convert.ToString(mPage.Session["CompanyName"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Saves a request and feeds it into the workflow. With IsLapsed it skips the LoanAdjTrans
        /// write and only logs the workflow step for the existing SrNo. If the workflow completes,
        /// it writes the final status and, for approvals, an EmpRequest row. After committing it
        /// re-reads the record and mails the next approver or the employee. It returns true once
        /// the workflow log call succeeds, and false on a failed log call or any exception, after
        /// rolling back.
        /// </summary>
        public Boolean SaveLoanAdjustment(int SrNo, bool IsEmp, bool IsLapsed = false, bool HRFinalAction = false)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            int iAppId = 0, iAppStatus = 0, iSr = 0;
            bool blnSaveData = false, blnWrkFlow = false;
            DataSet mDataSet = new DataSet();

            // A SrNo of 0 selects the INSERT path. Any other value updates that existing TransNo.
            TransNo = SrNo;

            // Maps the status letter to the numeric action passed to AddWorkflowLog. For example,
            // A gives 2 and R gives 3. An unknown letter leaves it at 0, the same as I.
            if (AppStatus == "I") iAppStatus = 0;
            else if (AppStatus == "O") iAppStatus = 1;
            else if (AppStatus == "A") iAppStatus = 2;
            else if (AppStatus == "R") iAppStatus = 3;
            else if (AppStatus == "P" || AppStatus == "L") iAppStatus = 4;

            try
            {
                // Always forced to L, whatever the caller set, before the value is bound to the
                // command.
                EntryType = "L";

                if (IsLapsed) { }
                else
                {
                    // INSERT takes 14 positional values. The parameters below are added in exactly
                    // the column order listed here, with TransNo last.
                    if (TransNo == 0)
                    {
                        sb.Append("INSERT INTO LoanAdjTrans(RequestDt,emp_code,loan_no,");
                        sb.Append(" mnth_year,Amount,Processed,EntryType,Narration,IntAmt,AppStatus,");
                        sb.Append(" IsEditable,Appr_emp_code,Appr_Remark,TransNo)");
                        sb.Append(" VALUES(?,?,?");
                        sb.Append(",?,?,?,?,?,?,?,");
                        sb.Append("?,?,?,?)");
                    }
                    else
                    {
                        // UPDATE changes only the nine data columns and leaves status, editability
                        // and approver fields alone. It takes 10 values, the nine fields plus
                        // TransNo for the WHERE clause.
                        sb.Append(" UPDATE LoanAdjTrans");
                        sb.Append(" SET RequestDt = ?,emp_code = ?,loan_no = ?,mnth_year = ?,Amount = ?");
                        sb.Append(" ,Processed = ?,EntryType = ?,Narration = ?,IntAmt = ?");
                        sb.Append("  WHERE TransNo=?");
                    }
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // These nine parameters are shared by both statements and must stay in this
                    // order to match the '?' positions.
                    mCmd1.Parameters.Add("@RequestDt", OleDbType.DBDate).Value = RequestDt;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                    mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
                    mCmd1.Parameters.Add("@Amount", OleDbType.Currency).Value = Amount;
                    mCmd1.Parameters.Add("@Processed", OleDbType.VarChar).Value = Convert.ToString(Processed ?? "");
                    mCmd1.Parameters.Add("@EntryType", OleDbType.VarChar).Value = EntryType;
                    mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = Narration;
                    mCmd1.Parameters.Add("@IntAmt", OleDbType.Currency).Value = IntAmt;
                    // Only the INSERT path adds the four status and approver values, so the UPDATE
                    // statement keeps its ten placeholders.
                    if (TransNo == 0)
                    {
                        // The new key is fetched after the shared parameters are added but before
                        // the TransNo parameter, so the value bound below is the generated id and
                        // not 0.
                        TransNo = DbCommon.GetMaxID("LoanAdjTrans", "TransNo", mProvider);
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                        mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar).Value = IsEditable;
                        // A missing approver is stored as a database NULL rather than being left
                        // unset.
                        if (Appr_emp_code.HasValue)
                            mCmd1.Parameters.Add("@Appr_emp_code", OleDbType.Integer).Value = Appr_emp_code;
                        else
                            mCmd1.Parameters.Add("@Appr_emp_code", OleDbType.Integer).Value = DBNull.Value;
                        mCmd1.Parameters["@Appr_emp_code"].IsNullable = true;
                        mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = Convert.ToString(Appr_Remark ?? "");
                    }
                    // Added last on both paths because TransNo is the final placeholder in both
                    // the INSERT and the UPDATE.
                    mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;
                }
                // Everything from here up to CommitTrans runs in one transaction: the LoanAdjTrans
                // write, the workflow log, the EmpRequest insert and the final status update.
                objDB.BeginTrans();
                {
                    if(IsLapsed) { }
                    else {
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        blnSaveData = true;
                        // blnWrkFlow is set here but not read later in this method. The workflow
                        // log below runs for every saved status.
                        if (AppStatus == "I")
                        {
                            blnWrkFlow = false;
                        }
                        else //Send them as Request to higher authorities for further modifications 
                        {
                            blnWrkFlow = true;
                        }
                    }
                    // A lapsed call wrote nothing, but it still counts as saved so that the
                    // workflow escalation step runs.
                    if (IsLapsed)
                    {
                        blnSaveData = true;
                    }
                    if (blnSaveData)
                    {
                        // The workflow object is built on the same objDB, with module id 20, the
                        // value this class also uses when it reads, filters or deletes workflow
                        // log rows.
                        objWorkflow = new WorkFlowRules(objDB, mProvider);
                        objWorkflow.ActualApproverCode = Appr_emp_code;
                        objWorkflow.WorkModule_ID = 20;
                        objWorkflow.Feedback_Apr = Appr_Remark;
                        // A zero from GetMaxStage is raised to 1, so the log call never receives
                        // stage 0.
                        iAppId = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID , TransNo, "Workflow_Log");
                        if (iAppId == 0) { iAppId = 1; }
                        Dictionary<string, string> dFilter = null;
                        // Attaches a label/value summary of the request to the workflow entry.
                        // GetWorkFlowAppDetails also sets dFilter through its ref parameter.
                        objWorkflow.App_Details = GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dFilter), dFilter);
                        // If this call returns false, the code skips to the rollback below and the
                        // LoanAdjTrans write is undone.
                        if (objWorkflow.AddWorkflowLog(TransNo, emp_code, objWorkflow.WorkModule_ID , iAppStatus, RequestDt, iAppId, HRFinalAction))
                        {

                            if (objWorkflow.WorkflowCompleted)
                            {
                                // Only a final approval is copied into EmpRequest. A completed
                                // rejection or lapse updates LoanAdjTrans alone.
                                if (AppStatus == "A")
                                {
                                    // RequestID is taken from the current maximum inside the open
                                    // transaction before the insert.
                                    iSr = DbCommon.GetMaxID("EmpRequest", "RequestID", mProvider);

                                    sb.Clear();
                                    sb.Append("INSERT INTO EmpRequest(RequestID,RequestDt,emp_code,loan_no,mnth_year,Amount");
                                    sb.Append(",Processed,EntryType,Narration,IntAmt,WebTransNo)");
                                    sb.Append(" VALUES(?,?,?,?,?,?,");
                                    sb.Append("?,?,?,?,?)");
                                    mCmd1.CommandText = sb.ToString();
                                    mCmd1.Parameters.Clear();
                                    mCmd1.Parameters.Add("@RequestID", OleDbType.Integer).Value = iSr;
                                    mCmd1.Parameters.Add("@RequestDt", OleDbType.DBDate).Value = RequestDt;
                                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                                    mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
                                    mCmd1.Parameters.Add("@Amount", OleDbType.Currency).Value = Amount;
                                    mCmd1.Parameters.Add("@Processed", OleDbType.VarChar).Value = Convert.ToString(Processed ?? "");
                                    mCmd1.Parameters.Add("@EntryType", OleDbType.VarChar).Value = EntryType;
                                    // Prefixes the narration and cuts it to 255 characters. The
                                    // prefix is 16 characters long, so at most 239 characters of
                                    // the user's narration survive.
                                    mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = Strings.Left("[ Web Request ] " + Narration, 255);
                                    mCmd1.Parameters.Add("@IntAmt", OleDbType.Currency).Value = IntAmt;
                                    // Links the EmpRequest row back to this request through its
                                    // TransNo.
                                    mCmd1.Parameters.Add("@WebTransNo", OleDbType.Currency).Value = TransNo;
                                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                }
                            }
                            // A completed workflow locks the request: it stamps the final status,
                            // approver, remark and approval date, and sets IsEditable to N.
                            if (objWorkflow.WorkflowCompleted)
                            {
                                mCmd1.CommandText = " Update LoanAdjTrans Set AppStatus=?,IsEditable=?, Appr_Remark=?, Appr_emp_code=?, Appr_Date=? Where TransNo=? ";
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                                mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar).Value = "N";
                                mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = Appr_Remark;
                                mCmd1.Parameters.Add("@Appr_emp_code", OleDbType.Integer).Value = Appr_emp_code;
                                mCmd1.Parameters.Add("@Appr_Date", SpineGlobal.OleDbDateTime()).Value = Appr_Date;
                                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;
                                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                            }
 

                            // The commit happens before any mail is sent. Mail errors inside the
                            // try blocks below are stored in ex and do not undo the saved data.
                            objDB.CommitTrans();

                            string StatusFlag = string.Empty, msg = "", subject = "", strError = "";
                            string strWebSite = "", strAdminMailID = "", strEmpMailBody = "", msgSMS = "";
                            string strApproverMailID = "", strEmpMailID = "", empNameTCode = "", header = "";
                            string strEmpMobile = "", strAppMobile="", strEmpName = string.Empty, strAppEmpName = string.Empty;

                            // Loads the web setup that supplies MailUrl and AdminEmailAdd for the
                            // mail body and addresses.
                            PayslipUserSetUp objPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                            objPayslipUserSetUp.WebUserSetup();
                            objPayslipUserSetUp.GetOtherWebUserSetup();

                            // Reloads the saved row to refresh the employee name, code and e-mail
                            // and the stored AppStatus used in the message text below.
                            FillEmpLoanAdjustment(TransNo);

                            BridaFen.EmpInfo objAppOBEmpInfo = new BridaFen.EmpInfo(mProvider);

                            subject = "Loan Adjustment Request";
                            empNameTCode = EmpName_WF + " - " + EmpTcode_WF;
                            strWebSite = objPayslipUserSetUp.MailUrl;
                            // While the workflow is still open, the notice goes to the approver
                            // chosen by the workflow. Once it has completed, the employee gets the
                            // outcome.
                            if (!objWorkflow.WorkflowCompleted)
                            {
                                bool Flag = true;
                                objAppOBEmpInfo.CallFill_EmpInfo(objWorkflow.ApproverEmpID);
                                ApproverEmail = objWorkflow.ApproverEmail;
                                // The first mail address is the approver's own address unless an
                                // admin address is configured, in which case the admin address
                                // replaces it.
                                EmpEmail_WF = objWorkflow.ApproverEmail;
                                ApproverName = objWorkflow.ApproverName;
                                ApproverMobile = objWorkflow.ApproverMobile;
                                if (objPayslipUserSetUp.AdminEmailAdd != "")
                                {
                                    EmpEmail_WF = objPayslipUserSetUp.AdminEmailAdd;
                                }

                                // header is built but not passed on. The template receives msgSMS,
                                // the text without the employee prefix.
                                header = EmpTcode_WF + " - " + EmpName_WF + " has made " + subject + " on " + GlobalFunctions.FormatDate(RequestDt, 6);
                                msgSMS = "  has made " + subject + " on " + GlobalFunctions.FormatDate(RequestDt, 6);
                                strEmpMailBody = GlobalFunctions.GetEmailTemplate(subject, empNameTCode, msgSMS, strWebSite, "", "", compName, "");

                                #region Sending Emails
                                    try
                                    {
                                        bool result = true;
                                        // The subject gets an "[Auto escalated]" tag only when the
                                        // call came from a lapse and not from an HR final action.
                                        GlobalFunctions.SendEMail(EmpEmail_WF, ApproverEmail, "Loan Adjustment Request : " + EmpName_WF + (IsLapsed && !HRFinalAction ?  " [Auto escalated] " : ""), strEmpMailBody, true);
                                    }
                                    catch (Exception ex)
                                    {
                                         this.ex = ex;
                                    }
                                #endregion
                            }
                            else
                            //Send the notice to Employee that his request has been approved
                            if (objWorkflow.WorkflowCompleted)
                            {
                                bool Flag = true;
                                // Reloads the employee's own contact details so the outcome mail
                                // reaches the requester and not the approver.
                                objAppOBEmpInfo.CallFill_EmpInfo(emp_code);
                                EmpEmail_WF = objAppOBEmpInfo.EmailAdd;
                                EmpMobile_WF = objAppOBEmpInfo.Mobile ;
                                EmpName_WF = objAppOBEmpInfo.EmpName;
                                // The admin address, when configured, takes the first address slot
                                // of the outcome mail.
                                if (objPayslipUserSetUp.AdminEmailAdd != "")
                                {
                                    ApproverEmail = objPayslipUserSetUp.AdminEmailAdd;
                                }

                                // The text ends in Approved for A, Rejected for R, and Lapsed for
                                // any other completed status. StatusFlag stays empty for a lapse,
                                // so the subject then has no status word.
                                header = "Your Loan Adjustment Requested on date " + GlobalFunctions.FormatDate(RequestDt, 6) + " has been ";
                                if (AppStatus == "A")
                                {
                                    header += "Approved. ";
                                    StatusFlag = "Approved";
                                }
                                else if (AppStatus == "R")
                                {
                                    header += "Rejected. ";
                                    StatusFlag = "Rejected";
                                }
                                else
                                {
                                    header += "Lapsed. ";
                                }
                                msgSMS = " " + header;
                                strEmpMailBody = GlobalFunctions.GetEmailTemplate(subject, "", msgSMS, strWebSite, "", "", compName, "FinalApp_Status");

                                // Builds a variant for HOD and admin copies, with "Your" removed
                                // so the text reads about the named employee.
                                strAdminMailID = GlobalFunctions.GetEmailTemplate(subject, objAppOBEmpInfo.EmpName + " - " + objAppOBEmpInfo.EmpTCode, msgSMS.Replace ("Your",""), strWebSite, "", "", compName, "FinalApp_Status");
                                msg = "Final Approval " + StatusFlag + " " + objAppOBEmpInfo.EmpName + " - " + objAppOBEmpInfo.EmpTCode + " Loan Adjustment";

                                #region Sending Emails
                                    try
                                    {
                                        bool result = true;
                                        // The employee's outcome mail has the same auto-escalated
                                        // subject rule as the approver notice.
                                        GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Re : " + subject + " " + StatusFlag + " " + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), strEmpMailBody, true);
                                    }
                                    catch (Exception ex)
                                    {
                                        this.ex = ex;
                                    }
                               #endregion

                                // Sends the final status to the module's HODs with the admin
                                // address and the employee-named template.
                                objWorkflow.SendMailAllHODFinalAppStatus(objPayslipUserSetUp.AdminEmailAdd, strAdminMailID, msg + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), objWorkflow.WorkModule_ID , emp_code, "", "N");
                            }
                            // Returns true once the workflow log has succeeded, even if a mail
                            // step stored an error in ex.
                            return true;
                        }
                        // Reached when AddWorkflowLog fails. It discards the LoanAdjTrans write
                        // made earlier in this transaction.
                        objDB.RollbackTrans();
                        return false;
                    }
                    else
                    {
                        objDB.RollbackTrans();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception before the commit undoes the pending writes. The error is kept
                // both globally and on this instance.
                objDB.RollbackTrans();
                GlobalFunctions.gException = ex;
                this.ex = ex;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Points a SqlDataSource at one employee's requests, newest first, with a readable status
        /// label. reportType History returns all statuses, and any other value filters by one
        /// status.
        /// </summary>
        public void GetEmpSql(ref SqlDataSource mSqlDataSource1, int EmpCode, string reportType)
        {
            sb = new StringBuilder ();
            try
            {
                // Each database dialect gets its own status-to-label expression: nested iif for
                // Access, CASE for SQL Server and MySQL, DECODE for Oracle. A letter outside the
                // five listed yields NULL.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.AccessDB:
                        sb.Append(" Select TransNo,RequestDt,col_mast.col_name as LoanName,mnth_year,Amount,IntAmt");
                        sb.Append(" ,LoanAdjTrans.Narration,Appr_Remark");
                        sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                        sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag ");
                        break;
                    case (int)SpineGlobal.DatabaseType.MSSQLDB:
                    case (int)SpineGlobal.DatabaseType.MySQLDB:
                        sb.Append(" Select TransNo,RequestDt,col_mast.col_name as LoanName,mnth_year,Amount,IntAmt");
                        sb.Append(" ,LoanAdjTrans.Narration,Appr_Remark");
                        sb.Append(" ,CASE AppStatus ");
                        sb.Append(" WHEN 'I' THEN 'In Process' ");
                        sb.Append(" WHEN 'O' THEN 'On Hold' ");
                        sb.Append(" WHEN 'R' THEN 'Rejected'");
                        sb.Append(" WHEN 'A' THEN 'Approved'");
                        sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag");
                        break;
                    case (int)SpineGlobal.DatabaseType.OracleDB:
                        sb.Append(" Select TransNo,RequestDt,col_mast.col_name as LoanName,mnth_year,Amount,IntAmt");
                        sb.Append(" ,LoanAdjTrans.Narration,Appr_Remark");
                        sb.Append(" ,DECODE (AppStatus, ");
                        sb.Append(" 'I','In Process', ");
                        sb.Append(" 'O','On Hold',");
                        sb.Append(" 'R','Rejected',");
                        sb.Append(" 'A','Approved',");
                        sb.Append(" 'L','Lapsed') AS AppFlag ");
                        break;
                }
                sb.Append(" from LoanAdjTrans");
                sb.Append(" inner join emploan on EmpLoan.loan_no=LoanAdjTrans.loan_no");
                sb.Append(" inner join col_mast on col_mast.col_code=emploan.loan_code and col_mast.gr_code=emploan.gr_code");
                mSqlDataSource1.SelectParameters.Clear();
                // The employee code is always the first positional parameter, matching the first
                // '?' appended below.
                Parameter Param1 = new Parameter("@Emp_code", TypeCode.Int32, EmpCode.ToString());
                mSqlDataSource1.SelectParameters.Add(Param1);
                if (reportType == "History")
                {
                    // No WHERE precedes this, so the condition joins the ON clause of the last
                    // inner join. For an inner join this still restricts the result rows.
                    sb.Append(" And LoanAdjTrans.Emp_code=?");
                }
                else
                {
                    sb.Append(" And LoanAdjTrans.Emp_code=? and AppStatus=?  ");
                    Parameter mExpParam2 = new Parameter("@AppStatus", TypeCode.String);
                    // In Process, Approved and Lapsed must match exactly, while On Hold and
                    // Rejected are compared without regard to case. An unmatched reportType leaves
                    // the status value unset.
                    if (reportType == "In Process")
                    {
                        mExpParam2.DefaultValue = "I";
                    }
                    else if (reportType.ToUpper() == "ON HOLD")
                    {
                        mExpParam2.DefaultValue = "O";
                    }
                    else if (reportType.ToUpper() == "REJECTED")
                    {
                        mExpParam2.DefaultValue = "R";
                    }
                    else if (reportType == "Approved")
                    {
                        mExpParam2.DefaultValue = "A";
                    }
                    else if (reportType == "Lapsed")
                    {
                        mExpParam2.DefaultValue = "L";
                    }
                    mSqlDataSource1.SelectParameters.Add(mExpParam2);
                }
                sb.Append(" ORDER BY LoanAdjTrans.RequestDt DESC");
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                // Lets the database layer apply its own settings to the data source before
                // binding.
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Points a SqlDataSource at the requests logged in the workflow for one approver, with the
        /// workflow action id and feedback. reportType chooses the action filter, and History shows
        /// all of them.
        /// </summary>
        public void GetAdminSql(ref SqlDataSource mSqlDataSource, string reportType, string empCode)
        {
            string iActionId = "";
            Parameter mParam1 = null, mParam2 = null, mParam3 = null;

            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Remove(0, strSql.Length);

                // Maps the report to a workflow action id. For example, Approved Applications
                // gives 2. An unmatched name other than History leaves an empty id.
                if (reportType == "Recent Applications") { iActionId = "0"; } // pending
                else if (reportType == "Approved Applications") { iActionId = "2"; }
                else if (reportType == "Rejected Applications") { iActionId = "3"; }
                else if (reportType == "Lapsed Applications") { iActionId = "4"; }

                strSql.Append(" Select TransNo,empinfo.emp_name,empinfo.emp_t_code,RequestDt,col_mast.col_name as LoanName,mnth_year,");
                strSql.Append(" Amount,IntAmt,LoanAdjTrans.Narration,Action_ID,feedback_Apr");
                strSql.Append(" from LoanAdjTrans");
                strSql.Append(" inner join empinfo on empinfo.emp_code=LoanAdjTrans.emp_code");
                strSql.Append(" inner join emploan on EmpLoan.loan_no=LoanAdjTrans.loan_no");
                strSql.Append(" inner join col_mast on col_mast.col_code=emploan.loan_code  and col_mast.gr_code=emploan.gr_code");
                strSql.Append(" inner join Workflow_log on Workflow_log.App_ID=LoanAdjTrans.TransNo");
                strSql.Append(" And WorkFlow_Log.WorkModule_ID = ? ");
                strSql.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");

                // The module id is taken from WorkFlowRules.Modules.Training_Request_Form as it
                // stands, and the approver code is bound second, in placeholder order.
                mParam1 = new Parameter("@WorkModule_ID", DbType.Int32, Convert.ToInt32(WorkFlowRules.Modules.Training_Request_Form).ToString());
                mParam2 = new Parameter("@Apr_Emp_Code", DbType.Int32, empCode);

                mSqlDataSource.SelectParameters.Clear();

                mSqlDataSource.SelectParameters.Add(mParam1);
                mSqlDataSource.SelectParameters.Add(mParam2);

                // The action filter is the third '?', so its parameter must be added after the
                // module and approver parameters.
                if (reportType != "History")
                {
                    strSql.Append(" And Action_ID = ? ");
                    mParam3 = new Parameter("@Action_ID", DbType.Int32, iActionId);
                    mSqlDataSource.SelectParameters.Add(mParam3);
                }
                strSql.Append(" Order by LoanAdjTrans.RequestDt desc, LoanAdjTrans.TransNo ");

                mSqlDataSource.SelectCommand = strSql.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Deletes the request in TransNo together with its workflow log rows, then mails a
        /// revocation notice. It returns false only on an exception. When the log delete fails, it
        /// rolls back but still returns true.
        /// </summary>
        public bool DeleteLoanAdjustment(ref string ErrorMsg)
        {
            try
            {
                int Apr_Emp_Code = 0, Emp_code = 0;
                string Msg = "";
                // The employee, approver and request date must be read before the delete removes
                // the rows they come from.
                GetEmp_ApprDetails(TransNo, ref Emp_code, ref Apr_Emp_Code, ref Msg);

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Delete from LoanAdjTrans Where TransNo=?";
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objWorkflow = new WorkFlowRules(objDB, mProvider);
                // The log delete runs inside the same transaction. Only a successful delete
                // commits both removals.
                if (objWorkflow.DeleteWorkFlowLog(20 , TransNo))
                {
                    objDB.CommitTrans();  
                    PayslipUserSetUp objPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                    objPayslipUserSetUp.GetOtherWebUserSetup();
                    BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                    string sEmpEmailId, sEmpName, sMsg, mobiletel;
                    // Approver contact details are captured first because the next
                    // CallFill_EmpInfo call reloads the same object with the employee's details.
                    objEmpInfo.CallFill_EmpInfo(Apr_Emp_Code);
                    sEmpEmailId = objEmpInfo.EmailAdd;
                    sEmpName = objEmpInfo.EmpName;
                    mobiletel = objEmpInfo.Mobile;
                    objEmpInfo.CallFill_EmpInfo(Emp_code);
                    // Msg still holds the request date formatted by GetEmp_ApprDetails, which is
                    // placed into the revocation text.
                    Msg = " had applied an application for Loan Adjustment for the date " + Msg + "<br/>has now been revoked.";
                    sMsg = GlobalFunctions.GetEmailTemplate("Loan Adjustment", objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, Msg, objPayslipUserSetUp.MailUrl, "", "", compName,"Delete");

                        // The first address is the admin address when one is configured, otherwise
                        // the employee's own. The approver is the second address.
                        string strApproverEmailId = objPayslipUserSetUp.AdminEmailAdd != "" ? objPayslipUserSetUp.AdminEmailAdd : objEmpInfo.EmailAdd;
                        string strEmpMailId = sEmpEmailId;
                        GlobalFunctions.SendEMail(strApproverEmailId, strEmpMailId, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + " Loan Adjustment Application Revoked", sMsg, true);
                   

                }
                else
                {
                    objDB.RollbackTrans();
                }
                return true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans();
                ErrorMsg = ex.Message;
                this.ex = ex;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the TransNo values of an employee's requests that may no longer be edited: the
        /// approver has viewed the workflow entry, the row is marked N, or the status has moved
        /// past I. On an exception it returns an empty DataSet and records the error.
        /// </summary>
        public DataSet DataEditable(ref string ErrMsg, int EmpCode)
        {
            DataSet mDataSet = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            try
            {
                // The WHERE join to WorkFlow_Log can match several log rows for one request, and
                // DISTINCT collapses them into one TransNo.
                sb.Append(" SELECT distinct LoanAdjTrans.TransNo ");
                sb.Append(" FROM LoanAdjTrans, WorkFlow_Log ");
                sb.Append(" Where LoanAdjTrans.TransNo = WorkFlow_Log.App_ID ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID = ? ");
                sb.Append(" And LoanAdjTrans.emp_code = ?  ");
                sb.Append(" And (WorkFlow_Log.Viewed_Flag='Y' ");
                sb.Append(" OR LoanAdjTrans.IsEditable='N'  OR LoanAdjTrans.AppStatus<>'I') ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModuleId", OleDbType.Integer).Value = 20;
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = EmpCode;
                mCmd1.CommandText = sb.ToString();

                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                GlobalFunctions.gException = ex;
            }
            finally
            {
            }
            return mDataSet;
        }

        /// <summary>
        /// Loads one request plus the employee's name, code, e-mail, mobile and loan figures into
        /// the properties. When Apr_Emp_Code is non-zero, status and remark come from that
        /// approver's workflow log row instead of LoanAdjTrans. If no row matches, the properties
        /// keep their previous values.
        /// </summary>
        public void FillEmpLoanAdjustment(int trans_no, int Apr_Emp_Code = 0)
        {
            DbDataReader mDataReader = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                 
                sb.Append(" SELECT TransNo,RequestDt,LoanAdjTrans.emp_code,EmpLoan.ins_loan,LoanAdjTrans.loan_no,");
                sb.Append(" mnth_year,Amount,LoanAdjTrans.Narration,IntAmt, ");
                sb.Append(" empinfo.emp_name,empinfo.emp_T_code,empinfo.email,empinfo.mob_tel,emploan.bal_loan ");
                // In approver mode the numeric Action_ID is aliased to AppStatus, so AppStatus
                // then holds a number instead of a status letter.
                if (Apr_Emp_Code != 0) sb.Append(" ,WorkFlow_Log.Action_ID as AppStatus,WorkFlow_Log.Feedback_Apr as Appr_Remark");
                else sb.Append(" ,AppStatus,Appr_Remark");

                sb.Append(" FROM LoanAdjTrans,emploan,empinfo  ");
                if (Apr_Emp_Code != 0) sb.Append(" ,Workflow_log");
                sb.Append(" where EmpLoan.loan_no=LoanAdjTrans.loan_no ");
                sb.Append(" and empinfo.emp_code=LoanAdjTrans.emp_code ");
                sb.Append(" and LoanAdjTrans.TransNo =?");
                if (Apr_Emp_Code != 0)
                {
                    sb.Append(" and Workflow_log.App_ID=LoanAdjTrans.TransNo And WorkFlow_Log.WorkModule_ID = ?  ");
                    sb.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // TransNo is always the first '?'. The module id and approver code follow only in
                // approver mode, matching the appended SQL.
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = trans_no;
                if (Apr_Emp_Code != 0)
                {
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = 20;
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = Apr_Emp_Code;
                }
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataReader.HasRows )
                {
                    mDataReader.Read();
                    TransNo = Convert.ToInt32(mDataReader["TransNo"]);
                    emp_code = Convert.ToInt32(mDataReader["emp_code"]);
                    RequestDt = Convert.ToDateTime(mDataReader["RequestDt"]);
                    loan_no = Convert.ToInt32(mDataReader["loan_no"]);
                    // Built as installment amount, a dash, then the loan number, unlike
                    // GetLoanName, which stores the loan type name.
                    LoanName = Convert.ToString(mDataReader["ins_loan"].ToString() + "-" + mDataReader["loan_no"]);
                    mnth_year = Convert.ToInt32(mDataReader["mnth_year"]);
                    Amount = Convert.ToDecimal(mDataReader["Amount"]);
                    IntAmt = Convert.ToDecimal(mDataReader["IntAmt"]);
                    Narration = Convert.ToString(mDataReader["Narration"]);
                    AppStatus = Convert.ToString(mDataReader["AppStatus"]);
                    Appr_Remark = Convert.ToString(mDataReader["Appr_Remark"]);
                    LoanBalanceAmt = Convert.ToString(mDataReader["bal_loan"]);
                    LoanInstallmentAmt = Convert.ToString(mDataReader["ins_loan"]);

                    EmpName_WF = Convert.ToString(mDataReader["emp_name"]);
                    EmpTcode_WF = Convert.ToString(mDataReader["emp_T_code"]);
                    EmpEmail_WF = Convert.ToString(mDataReader["email"]);
                    EmpMobile_WF = Convert.ToString(mDataReader["mob_tel"]);
                }
                else
                {
                    trans_no = 0;
                }
                // Closed here on success. The finally block closes the reader again only if an
                // exception left it open.
                mDataReader.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the admin report with optional filters and returns the rows with a readable
        /// status and a Mon-yyyy column. Empty filter strings are skipped. It returns null on any
        /// exception, including unparsable dates.
        /// </summary>
        public DataSet LoanAdjustmentReport(string monthYear, string fromDate, string toDate, string appStatus,
                string ApprFromDate, string ApprToDate, string mFilter, string strEmpStatus)
        {
            DataSet mDataSet;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mDataSet = new DataSet();

                sb = new StringBuilder();

                sb.Append(" select TransNo,empinfo.emp_name,empinfo.emp_t_code,RequestDt,");
                sb.Append(" col_mast.col_name as LoanName,mnth_year,Amount,LoanAdjTrans.Narration,LoanAdjTrans.mnth_year");
                // MonthYear is selected as an empty placeholder column and filled in code after
                // the query, because its text comes from slicing mnth_year.
                sb.Append(" ,'' as MonthYear,emAppr.emp_name as ApprName,LoanAdjTrans.Appr_Remark,LoanAdjTrans.Appr_Date ");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.AccessDB:
                        sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                        sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppStatus ");
                        break;
                    case (int)SpineGlobal.DatabaseType.MSSQLDB:
                    case (int)SpineGlobal.DatabaseType.MySQLDB:
                        sb.Append(" ,CASE AppStatus ");
                        sb.Append(" WHEN 'I' THEN 'In Process' ");
                        sb.Append(" WHEN 'O' THEN 'On Hold' ");
                        sb.Append(" WHEN 'R' THEN 'Rejected'");
                        sb.Append(" WHEN 'A' THEN 'Approved'");
                        sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppStatus");
                        break;
                    case (int)SpineGlobal.DatabaseType.OracleDB:
                        sb.Append(" ,DECODE (AppStatus, ");
                        sb.Append(" 'I','In Process', ");
                        sb.Append(" 'O','On Hold',");
                        sb.Append(" 'R','Rejected',");
                        sb.Append(" 'A','Approved',");
                        sb.Append(" 'L','Lapsed') AS AppStatus ");
                        break;
                }
                sb.Append(" from LoanAdjTrans");
                sb.Append(" inner join empinfo on  empinfo.emp_code=LoanAdjTrans.emp_code ");
                sb.Append(" inner join emploan on  emploan.loan_no=LoanAdjTrans.loan_no");
                sb.Append(" inner join col_mast on  col_mast.gr_code=emploan.gr_code and col_mast.col_code=emploan.loan_code");
                sb.Append(" left  join empinfo emAppr on  emAppr.emp_code=LoanAdjTrans.Appr_emp_code where 1=1 ");

                // Parameters are added in the same order their '?' placeholders are appended, so
                // the filter blocks must keep their relative order.
                mCmd1.Parameters.Clear();
                if (fromDate != "")
                {
                    // fromDate decides whether this filter is used, but both ends are bound, so
                    // toDate must then also parse as a date.
                    sb.Append(" and (LoanAdjTrans.RequestDt >= ? and LoanAdjTrans.RequestDt <= ?) ");
                    mCmd1.Parameters.Add("@fromDate", OleDbType.DBDate).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate", OleDbType.DBDate).Value = Convert.ToDateTime(toDate);
                }
                if (appStatus != "")
                {
                    sb.Append(" and LoanAdjTrans.AppStatus = ? ");
                    mCmd1.Parameters.Add("@appStatus", OleDbType.VarChar).Value = appStatus;

                }
                if (monthYear.Trim() != "")
                {
                    sb.Append(" and LoanAdjTrans.mnth_year = ? ");
                    // The month-year string is bound to an integer parameter and converted by the
                    // provider.
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = monthYear;
                }
                if (ApprFromDate != "")
                {
                    sb.Append(" and (LoanAdjTrans.Appr_Date >= ? and LoanAdjTrans.Appr_Date <= ?) ");
                    mCmd1.Parameters.Add("@ApprFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApprFromDate);
                    OleDbParameter mparam1 = mCmd1.Parameters.Add("@ApprToDate", OleDbType.Date);
                    DateTime dt = Convert.ToDateTime(ApprToDate);
                    // The approval end date is moved to one minute before the next midnight, so a
                    // to-date D covers approvals stamped up to D 23:59.
                    dt = dt.AddDays(1);
                    mparam1.Value = dt.AddMinutes(-1);

                }
                // mFilter is raw SQL text appended as given. SetEmployeeStatus then receives both
                // the command and the builder so it can add its own condition and parameters.
                if (mFilter != "") sb.Append(" " + mFilter + " ");
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" order by LoanAdjTrans.RequestDt ");
                mCmd1.CommandText = sb.ToString();
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                foreach (DataRow dr in mDataSet.Tables[0].Rows)
                {
                    // Slices the yyyyMM value: digits five and six give the month number, shown as
                    // a three-letter name, and the first four give the year. A value ending in 03
                    // becomes Mar followed by a dash and the year.
                    dr["MonthYear"] = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr["mnth_year"]).Substring(4, 2))).ToString().Substring(0, 3) + "-" + Convert.ToString(dr["mnth_year"]).Substring(0, 4);
                }
                return mDataSet;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                mDataSet = null;
                return null;
            }
        }

        /// <summary>
        /// Loads the outstanding balance and installment amount of one loan into LoanBalanceAmt and
        /// LoanInstallmentAmt. Both keep their previous values if the loan is not found.
        /// </summary>
        public void GetLoanDetailsByLoanNo(string LoanNo)
        {
            DbDataReader mDataReader = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" select bal_loan,ins_loan from emploan where loan_no=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@LoanNo", OleDbType.Integer).Value = LoanNo;

                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    LoanBalanceAmt = Convert.ToString(mDataReader["bal_loan"]);
                    LoanInstallmentAmt = Convert.ToString(mDataReader["ins_loan"]);
                }
                mDataReader.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Clears the request properties for a new entry, with RequestDt set to the current time
        /// from GlobalFunctions. The employee contact and loan figure properties are not touched.
        /// </summary>
        public void ResetFields()
        {
            this.TransNo = 0;
            this.RequestDt = GlobalFunctions.getDateTimeNow();
            this.emp_code = 0;
            this.loan_no = 0;
            this.mnth_year = 0;
            this.Amount = 0;
            this.Processed = string.Empty;
            this.EntryType = string.Empty;
            this.Narration = string.Empty;
            this.IntAmt = 0;
            this.AppStatus = string.Empty;
            this.IsEditable = string.Empty;
            this.Appr_emp_code = null;
            this.Appr_Remark = string.Empty;
            this.Appr_Date = null;
        }

        /// <summary>
        /// Looks up the employee and request date of a request, then its approver from the workflow
        /// log. Conversion.Val turns non-numeric text into 0. If no log row exists, the approver
        /// code keeps the caller's value. On an exception all three outputs are reset to 0 or
        /// empty.
        /// </summary>
        public void GetEmp_ApprDetails(int DelSrNo, ref int DelEmp_Code, ref int DelAppr_Emp_Code, ref string DelAppMsg)
        {
            DbDataReader mDataReader = null;

            try
            {
                StringBuilder strSql = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                
                strSql.Remove(0, strSql.Length);

                strSql.Append("SELECT Emp_Code, RequestDt FROM LoanAdjTrans WHERE TransNo = ? ");            
                mCmd1.CommandText = strSql.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                mCmd1.Parameters["@TransNo"].Value = DelSrNo;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    DelEmp_Code = Convert.ToInt32(Conversion.Val(Convert.ToString(mDataReader["Emp_code"])));
                    // Formats the request date with the same style 6 used in the mail texts, for
                    // use in the revocation message.
                    DelAppMsg = GlobalFunctions.FormatDate(Convert.ToString(mDataReader["RequestDt"]), 6);
                }
                mDataReader.Close();

                strSql.Remove(0, strSql.Length);
                strSql.Append(" SELECT Apr_Emp_Code FROM WorkFlow_Log WHERE WorkModule_ID = ? AND App_ID = ? AND emp_code = ? ");
                mCmd1.CommandText = strSql.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = 20;
                mCmd1.Parameters["@App_ID"].Value = DelSrNo;
                // The log lookup depends on the employee code read by the first query, so the two
                // queries must run in this order.
                mCmd1.Parameters["@emp_code"].Value = DelEmp_Code;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    DelAppr_Emp_Code = Convert.ToInt32(Conversion.Val(Convert.ToString(mDataReader["Apr_Emp_Code"])));
                }
                mDataReader.Close();
            }

            catch (Exception ex2)
            {
                DelEmp_Code = 0;
                DelAppr_Emp_Code = 0;
                DelAppMsg = "";
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }
      
        /// <summary>
        /// Reports whether the Atten table has any rows for the employee and month. An exception
        /// returns true, so a failed check is treated the same as existing records.
        /// </summary>
        public bool CheckIfRecordsExistsAttenForMnthYr(int pEmpCode, string pMnthYear)
        {
            int iCount = 0;
            DbDataReader mDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select count(*) from Atten Where emp_code=? and ");
                sb.Append(" mnth_year = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = pMnthYear;
                mCmd1.CommandText = sb.ToString();
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (!(mDataReader == null))
                {
                    if (mDataReader.HasRows)
                    {
                        mDataReader.Read();
                        // Reads the single COUNT(*) column by position. Val turns a null or
                        // non-numeric value into 0.
                        iCount = Convert.ToInt32(Conversion.Val(Convert.ToString(mDataReader[0])));
                    }
                    mDataReader.Close();
                }
                if (iCount > 0) return true; else return false; 
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return true;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Lists requests with employee code, name, loan and status label for the HR screen.
        /// HRFilterCond is appended as raw SQL only when isHR is true. The request and approval
        /// date ranges apply only when both ends are non-empty. It returns null on an exception.
        /// </summary>
        public DataSet GetHRSql_LoanAdjustment(bool isHR, String HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {

            OleDbDataAdapter mda = null;
            DataSet mDataSet;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mDataSet = new DataSet();

                sb.Append(" Select empinfo.emp_t_code, empinfo.emp_name,TransNo,RequestDt,col_mast.col_name as LoanName,mnth_year,Amount,IntAmt");
                sb.Append(" ,LoanAdjTrans.Narration,Appr_Remark");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.AccessDB:
                        sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                        sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                        sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag ");
                        break;
                    case (int)SpineGlobal.DatabaseType.MSSQLDB:
                    case (int)SpineGlobal.DatabaseType.MySQLDB:
                        sb.Append(" ,CASE AppStatus ");
                        sb.Append(" WHEN 'I' THEN 'In Process' ");
                        sb.Append(" WHEN 'O' THEN 'On Hold' ");
                        sb.Append(" WHEN 'R' THEN 'Rejected'");
                        sb.Append(" WHEN 'A' THEN 'Approved'");
                        sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag");
                        break;
                    case (int)SpineGlobal.DatabaseType.OracleDB:
                        sb.Append(" ,DECODE (AppStatus, ");
                        sb.Append(" 'I','In Process', ");
                        sb.Append(" 'O','On Hold',");
                        sb.Append(" 'R','Rejected',");
                        sb.Append(" 'A','Approved',");
                        sb.Append(" 'L','Lapsed') AS AppFlag ");
                        break;
                }
                sb.Append(" from LoanAdjTrans");
                sb.Append(" inner join emploan on EmpLoan.loan_no=LoanAdjTrans.loan_no");
                sb.Append(" inner join col_mast on col_mast.col_code=emploan.loan_code and col_mast.gr_code=emploan.gr_code");
                sb.Append(" inner join empinfo on empinfo.emp_code=LoanAdjTrans.emp_code ");
                sb.Append(" where 1=1 ");

                if (isHR)
                {
                    sb.Append(HRFilterCond);
                }
                if (appFromDate != "" && appToDate != "")
                {
                    // Both ends of each range are inclusive and bound positionally, in the order
                    // the conditions are appended.
                    sb.Append(" And LoanAdjTrans.RequestDt >= ? And LoanAdjTrans.RequestDt <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" And LoanAdjTrans.Appr_Date >= ? And LoanAdjTrans.Appr_Date <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                if (AppStatus != "")
                {
                    sb.Append(" and AppStatus=? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }
                mCmd1.CommandText = sb.ToString();
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mDataSet;
            }
            catch (Exception ex)
            {
                this.ex = ex;

                return null;
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Builds the label/value pairs shown with the workflow entry: request date, loan name,
        /// adjustment month, amount and narration. dFilter maps the Request Date label to Frdt for
        /// FormatWorkFlowAppDetails. It returns null if any step throws, for example when mnth_year
        /// has fewer than six digits.
        /// </summary>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            try
            {
                Dictionary<string, string> empDetails = new Dictionary<string, string>();
                empDetails.Add("Request Date", GlobalFunctions.FormatDate(RequestDt, 6));
                // Replaces LoanName with the name from GetLoanName, which looks up the employee's
                // loans and not loan_no, before the name is read on the next line.
                GetLoanName(Convert.ToString(emp_code));
                empDetails.Add("Loan Name",Convert.ToString(LoanName ?? ""));
                // Same yyyyMM slicing as the report, with a spaced dash. The month name is
                // abbreviated to its first three letters.
                empDetails.Add("Adjust In", (DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(mnth_year).Substring(4, 2)), false).ToString().Substring(0, 3)) + " - " + Convert.ToString(mnth_year).Substring(0, 4));
                // Val then the 0.00 format shows two decimals, so an amount of 1500 appears as
                // 1500.00.
                empDetails.Add("Amount", Convert.ToString(string.Format("{0:0.00}", Conversion.Val(Amount))));
                empDetails.Add("Narration", Convert.ToString(Narration ?? ""));
                dFilter = new Dictionary<string, string>();
                dFilter.Add("Request Date", "Frdt");
                return empDetails;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Sets LoanName to the type name of the employee's earliest-taken loan that still has a
        /// positive balance. If the employee has no such loan, LoanName is left unchanged.
        /// </summary>
        private void GetLoanName(String pEmpCode)
        {
            DbDataReader mDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT col_mast.col_name AS LoanName  FROM emploan ");
                sb.Append(" INNER JOIN  col_mast ON emploan.gr_code = col_mast.gr_code  ");
                sb.Append(" AND emploan.loan_code = col_mast.col_code  ");
                // Only loans with bal_loan above zero are considered, and the date_taken order
                // makes the first row read the oldest of them.
                sb.Append(" WHERE bal_loan > 0  AND emploan.emp_code = ? ");
                sb.Append(" ORDER BY emploan.date_taken  ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.CommandText = sb.ToString();
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDataReader != null)
                {
                    if (mDataReader.HasRows)
                    {
                        mDataReader.Read();
                        LoanName = Convert.ToString( mDataReader["LoanName"]);
                    }
                    mDataReader.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }
    }
}
