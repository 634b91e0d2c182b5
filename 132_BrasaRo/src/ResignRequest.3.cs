/*
 * Saves an employee's resignation request to EmpExitReq and advances its approval workflow (module
 * 7), then notifies approvers, HR-role staff and the employee by email, SMS and sometimes
 * WhatsApp. SaveResignRequestOLD reads the approver's stage, the log count and the approval table
 * first, and writes the request row. Inside one transaction on objDB it then adds workflow log
 * rows and, on final approval or rejection, updates the employee and request records.
 * Notifications are sent only after the commit. SendEmailToHR is a separate path that mails the
 * HR-role list with a caller-supplied message. Both methods share class fields such as mCmd1, sb,
 * ex and the EmpXxx_WF values, which each call overwrites.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI;
using Microsoft.VisualBasic;
using WebConnection;

namespace BrasaRo
{

    public partial class ResignRequest : SpineWorkFlow.IEmail
    {

        /// <summary>
        /// Returns false only when an exception is thrown, after storing it in ex. An empty or
        /// missing recipient list still returns true and only sets GErrorMsg. EmpEmail_WF,
        /// EmpName_WF, EmpTcode_WF, EmpMobile_WF and EmpDept are overwritten from the employee
        /// record of _emp_code. ApproverEmail is replaced only when the admin address is non-empty,
        /// so otherwise it keeps whatever value it already held.
        /// </summary>
        private bool SendEmailToHR(string strBodyMsg)
        {
            try
            {
                DataSet ds = null;
                string str1 = string.Empty;
                string strMailBody = string.Empty;

                // GetOtherWebUserSetup must run before AdminEmailAdd, MailUrl and the SMS settings
                // are read below.
                HRUserSetup.PayslipUserSetUp objPayUsrStp = new HRUserSetup.PayslipUserSetUp(mProvider);
                objPayUsrStp.GetOtherWebUserSetup();
                BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(mProvider);
                objEmp.CallFill_EmpInfo(_emp_code);
                EmpEmail_WF = objEmp.EmailAdd;
                EmpName_WF = objEmp.EmpName;
                EmpTcode_WF = objEmp.EmpTCode;
                EmpMobile_WF = objEmp.Mobile;
                EmpDept = objEmp.Dept;
                if (objPayUsrStp.AdminEmailAdd != "")
                {
                    ApproverEmail = objPayUsrStp.AdminEmailAdd;
                }
                // Fetches the staff in roles "3,10" for this employee. Rows are expected to carry
                // SendMail, Email and mob_tel columns, which the loop reads.
                ds = objEmp.RoleBasedEmpListForPMS("3,10", _emp_code, false);
                string teamlead = EmpName_WF + "-" + EmpTcode_WF + " has made Resignation Request from the department " + EmpDept;
                teamlead = teamlead + "<br/><br/>Last Working Date : " + SpineCommon.GlobalFunctions.FormatDate(this.LastWorkingDt, 6);

                // The same HTML body is built once and sent to every recipient. strBodyMsg becomes
                // the message text and str1 is passed empty.
                strMailBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Resignation Request", EmpName_WF + " - " + EmpTcode_WF, strBodyMsg, objPayUsrStp.MailUrl, "", "",str1,"FinalApp_Status");

                //Send Email to All ESS Admin
                try
                {
                    // Each of the three else branches sets the same GErrorMsg: for a null DataSet,
                    // for no tables, or for an empty first table.
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                string strSMSBody = string.Empty;
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    strSMSBody = string.Empty;

                                    // Only rows whose SendMail is exactly "Y" get the email and
                                    // SMS. Any other value, including DBNull (which converts to
                                    // ""), is skipped.
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["SendMail"]) == "Y")
                                    {
                                        SpineCommon.GlobalFunctions.SendEMail(ApproverEmail, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Resignation Request : " + EmpName_WF + " - " + EmpTcode_WF, strMailBody,true);

                                        // The SMS text is "Your" plus the body with each "<br/>"
                                        // turned into a space. For example, "<br/>request saved"
                                        // becomes "Your request saved". A null MailUrl is passed
                                        // as "".
                                        strSMSBody = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(objPayUsrStp.MailUrl ?? ""), "Your" + strBodyMsg.Replace("<br/>", " "));

                                        SpineCommon.GlobalFunctions.SendSMS(objPayUsrStp.SMSUrl, objPayUsrStp.SMSSender, objPayUsrStp.SMSUserId, objPayUsrStp.SMSPassword, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"]), strSMSBody);
                                    }
                                }
                            }
                            else
                            {
                                SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                            }
                        }
                        else
                        {
                            SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                        }
                    }
                    else
                    {
                        SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                    }
                    return true;
                }
                catch (Exception e)
                {
                    ex = e;
                    return false;
                }
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// Returns true when the save and workflow steps ran without an exception, even if a
        /// notification failed. On any uncaught exception it stores it in ex, rolls back and
        /// returns false. _SrNo equal to 0 means a new request: a new SrNo is taken from GetMaxID
        /// and isAdvApp marks the insert path. Any other value updates that row. The approval
        /// outcome comes from nextStag (this approver's stage for the employee), _ApproveFlag and
        /// the existing workflow log.
        /// </summary>
        public bool SaveResignRequestOLD(int _SrNo)
        {
            // mCmd1 is the shared command object that is reused for every statement below. Its
            // text and parameters are reset before each use.
            SpineGlobal.GetCommand(ref mCmd1);
            SpineWorkFlow.WorkFlowRules objWF;
            DataSet ds = null;
            DataTable dttab;
            Boolean isAdvApp = false, isFinalApp = false, isRejected = false;
            int intApprAct = 0;
            int nextStag = 0;
            int maxStage = 0;
            int intApr_logcnt = 0;
            int maxStageTemp = 0;

            try
            {

                objWF = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                // Returns the stage of _HeadEmp_code in module 7 for this employee. The code below
                // treats 0, 1 and higher stages differently.
                nextStag = objWF.GetEmployeeStage(7, _HeadEmp_code, _emp_code);

                // The extra filter leaves out rules with Apr_level_Id 1 when finding the highest
                // stage. That stage is later compared with nextStag to decide final approval.
                maxStage = objWF.GetMaxStage(7, 0, "WorkFlow_Rule", " and WorkFlow_Rule.Apr_level_Id <> 1");
                intApr_logcnt = getWorkflowLogCount(_SrNo, 7);
                // dttab holds one row per approver for this request, with w_Stage, Apr_emp_code,
                // QSheet_Id, Action_ID and Feedback_Apr. It is read before any write, so it
                // reflects the state before this save.
                dttab = getApprovalStatus(7, _emp_code, 0, _SrNo, false);


                this.sb = new System.Text.StringBuilder();
                if (_SrNo == 0)
                {
                    // The insert lists 19 columns, including Qsheet_id, and has 19 placeholders.
                    // OleDb binds "?" by position, so the parameters must be added in this exact
                    // column order.
                    this.sb.Append(" Insert into EmpExitReq (emp_code, ResigPropDt,");
                    this.sb.Append(" LastWorkingDt, RasonOfLeave, NewOrgName,");
                    this.sb.Append(" NewOrgDesig, NewSal, ApproveFlag, HeadEmp_code,");
                    this.sb.Append(" ApprovedDt, Hrcomments, ExitInterview, JoinCompetitor,");
                    this.sb.Append(" RasonOfLeave1, RasonOfLeave2, Qsheet_id, QASCompleted, ReasonId, SrNo) ");
                    this.sb.Append(" Values (?, ?, ?, ?, ?, ?, ?, ?,");
                    this.sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
                    // The new key is computed before the transaction starts and is bound into the
                    // SrNo column below. It is also used for the question-sheet link and the
                    // workflow log.
                    _SrNo = DbCommon.GetMaxID("EmpExitReq", "SrNo", mProvider);

                    isAdvApp = true;
                }
                else
                {
                    // The update has 18 placeholders and no Qsheet_id column. That is why the
                    // @Qsheet_id parameter is only added on the insert path.
                    this.sb.Append(" Update EmpExitReq Set emp_code=?, ResigPropDt=?,");
                    this.sb.Append(" LastWorkingDt=?, RasonOfLeave=?, NewOrgName=?,");
                    this.sb.Append(" NewOrgDesig=?, NewSal=?, ApproveFlag=?, HeadEmp_code=?, ");
                    this.sb.Append(" ApprovedDt=?, Hrcomments=?, ExitInterview=?, ");
                    this.sb.Append(" JoinCompetitor=?, RasonOfLeave1=?, RasonOfLeave2=?, ");
                    this.sb.Append(" QASCompleted=?, ReasonId=? Where SrNo=? ");
                }

                this.mCmd1.CommandText = this.sb.ToString();
                this.mCmd1.Parameters.Clear();
                // Parameter names are labels only. With OleDb, the order of these Add calls must
                // match the order of the "?" marks in either statement.
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@ResigPropDt", OleDbType.DBDate);
                this.mCmd1.Parameters.Add("@LastWorkingDt", OleDbType.DBDate);
                this.mCmd1.Parameters.Add("@RasonOfLeave", OleDbType.VarChar);
                this.mCmd1.Parameters.Add("@NewOrgName", OleDbType.VarChar);
                this.mCmd1.Parameters.Add("@NewOrgDesig", OleDbType.VarChar);
                this.mCmd1.Parameters.Add("@NewSal", OleDbType.Double);
                this.mCmd1.Parameters.Add("@ApproveFlag", OleDbType.TinyInt);
                this.mCmd1.Parameters.Add("@HeadEmp_code", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@ApprovedDt", OleDbType.DBDate);
                this.mCmd1.Parameters.Add("@Hrcomments", OleDbType.VarChar);
                this.mCmd1.Parameters.Add("@ExitInterview", OleDbType.TinyInt);
                this.mCmd1.Parameters.Add("@JoinCompetitor", OleDbType.TinyInt);
                this.mCmd1.Parameters.Add("@RasonOfLeave1", OleDbType.VarChar);
                this.mCmd1.Parameters.Add("@RasonOfLeave2", OleDbType.VarChar);

                // Inserted in the middle so it lines up with the Qsheet_id position in the insert.
                // A missing or zero _QsheetId is stored as DBNull.
                if (isAdvApp)
                {
                    this.mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer);
                    this.mCmd1.Parameters["@Qsheet_id"].IsNullable = true;
                    if (this._QsheetId.HasValue)
                    {
                        // Val of the string form treats both "" (from null) and "0" as 0. For
                        // example, a _QsheetId of 12 yields 12 and is bound as an int.
                        if (Conversion.Val(Convert.ToString(this._QsheetId)) == 0)
                        {
                            this.mCmd1.Parameters["@Qsheet_id"].Value = DBNull.Value;
                        }
                        else
                        {
                            this.mCmd1.Parameters["@Qsheet_id"].Value = Convert.ToInt32(_QsheetId);
                        }
                    }
                    else
                    {
                        this.mCmd1.Parameters["@Qsheet_id"].Value = DBNull.Value;
                    }
                }
                this.mCmd1.Parameters.Add("@QASCompleted", OleDbType.TinyInt);
                this.mCmd1.Parameters.Add("@ReasonId", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
                this.mCmd1.Parameters["@ResigPropDt"].Value = this._ResigPropDt;
                this.mCmd1.Parameters["@LastWorkingDt"].Value = this._LastWorkingDt;
                this.mCmd1.Parameters["@RasonOfLeave"].Value = this._RasonOfLeave;
                this.mCmd1.Parameters["@NewOrgName"].Value = this._NewOrgName;
                this.mCmd1.Parameters["@NewOrgDesig"].Value = this._NewOrgDesig;
                this.mCmd1.Parameters["@NewSal"].Value = this._NewSal;
                // A new or edited request is always written as not approved, with no head and no
                // approval date. The final-approval branch fills these in later inside the same
                // transaction.
                this.mCmd1.Parameters["@ApproveFlag"].Value = 0;
                this.mCmd1.Parameters["@HeadEmp_code"].Value = 0;
                this.mCmd1.Parameters["@ApprovedDt"].IsNullable = true;
                this.mCmd1.Parameters["@ReasonId"].IsNullable = true;
                this.mCmd1.Parameters["@ApprovedDt"].Value = DBNull.Value;
                this.mCmd1.Parameters["@Hrcomments"].Value = "";
                this.mCmd1.Parameters["@ExitInterview"].Value = this._ExitInterview;
                this.mCmd1.Parameters["@JoinCompetitor"].Value = this._JoinCompetitor;
                this.mCmd1.Parameters["@RasonOfLeave1"].Value = this._RasonOfLeave1;
                this.mCmd1.Parameters["@RasonOfLeave2"].Value = this._RasonOfLeave2;

                this.mCmd1.Parameters["@QASCompleted"].Value = this._QASCompleted;
                if (this.ExitReasonId != null)
                {
                    this.mCmd1.Parameters["@ReasonId"].Value = this.ExitReasonId;
                }
                else
                {
                    this.mCmd1.Parameters["@ReasonId"].Value = DBNull.Value;
                }
                this.mCmd1.Parameters["@SrNo"].Value = _SrNo;

                // The transaction starts here, so the reads above run outside it. Every ExecTrans
                // and log call up to CommitTrans shares this transaction.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                // For a new request with a non-zero question sheet, the sheet answers saved under
                // QASGuid are linked to the new SrNo. If that fails, everything rolls back and the
                // method returns false.
                if (Conversion.Val(Convert.ToString(this._QsheetId)) != 0 && isAdvApp == true)
                {
                    SpineWorkFlow.QuestionSheet objQAS = new SpineWorkFlow.QuestionSheet(mProvider);
                    if (!objQAS.SetQASApp_id(_SrNo, _emp_code, 7, QASGuid, objDB))
                    {
                        objDB.RollbackTrans(true);
                        return false;
                    }
                }

                // Identifies who acts on the log entries written below.
                objWF.ActualApproverCode = _HeadEmp_code;
                objWF.UserKey = UserKey;
                if (isAdvApp == true)
                {
                    objWF.QSheet_Id = null;
                    if (dttab != null)
                    {
                        if (dttab.Rows.Count > 0)
                        {
                            // This DataView aggregate filter keeps only the rows at the lowest
                            // stage. A new request takes the question sheet of that first stage,
                            // or null when it is 0.
                            dttab.DefaultView.RowFilter = "w_stage = min(w_stage)";
                            if (dttab.DefaultView.Count > 0)
                            {
                                if (Conversion.Val(Convert.ToString(dttab.DefaultView[0]["QSheet_Id"])) != 0)
                                {
                                    objWF.QSheet_Id = Convert.ToInt32(Conversion.Val(Convert.ToString(dttab.DefaultView[0]["QSheet_Id"])));
                                }
                            }
                        }
                    }
                }
                else
                {
                    objWF.QSheet_Id = this._QsheetId;
                }

                // Maps _ApproveFlag to an action code. 1 means Approved. 0 means Rejected at stage
                // 1 or when exactly one log row exists, and Pending_Approval otherwise. Any other
                // flag, or nextStag 0, leaves intApprAct at 0.
                if (nextStag != 0)
                {
                    if (_ApproveFlag == 1)
                    {
                        intApprAct = (int)SpineCommon.GlobalFunctions.Approval_Status.Approved;
                    }

                    if (nextStag == 1 || intApr_logcnt == 1)
                    {
                        if (_ApproveFlag == 0)
                        {
                            intApprAct = (int)SpineCommon.GlobalFunctions.Approval_Status.Rejected;
                        }
                    }
                    else
                    {
                        if (_ApproveFlag == 0)
                        {
                            intApprAct = (int)SpineCommon.GlobalFunctions.Approval_Status.Pending_Approval; ;
                        }
                    }
                }

                // Stage 0, stage 1, or a single existing log row goes through AddWorkflowLog.
                // Higher stages record a per-approver entry through AddWorkflowLogMulti in the
                // else branch.
                if (nextStag == 1 || nextStag == 0 || intApr_logcnt == 1)
                {
                    objWF.WorkModule_ID = 7;
                    objWF.Feedback_Apr = _Hrcomments;
                    // Uses the highest stage already logged for this SrNo as the log level. When
                    // there are no log rows it falls back to 1.
                    maxStageTemp = objWF.GetMaxStage(objWF.WorkModule_ID, _SrNo, "Workflow_Log", "");
                    if (maxStageTemp == 0)
                    {
                        maxStageTemp = 1;
                    }
                    if (objWF.AddWorkflowLog(_SrNo, this._emp_code, objWF.WorkModule_ID, intApprAct, this._ResigPropDt, maxStageTemp))
                    {
                        // The 2 is compared as a raw Approval_Status value. In that case every
                        // approver at a stage other than nextStag gets a log row with action 0 and
                        // its own question sheet, so the later stages are queued.
                        if (intApprAct == 2)
                        {
                            objWF.Feedback_Apr = "";
                            if (dttab != null)
                            {
                                for (int i = 0; i < dttab.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(Convert.ToString(dttab.Rows[i]["w_Stage"])) != nextStag)
                                    {
                                        if (Conversion.Val(Convert.ToString(dttab.Rows[i]["QSheet_Id"])) != 0)
                                        {
                                            objWF.QSheet_Id = Convert.ToInt32(Conversion.Val(Convert.ToString(dttab.Rows[i]["QSheet_Id"])));
                                        }
                                        else
                                        {
                                            objWF.QSheet_Id = null;
                                        }
                                        objWF.AddWorkflowLogMulti(_SrNo, this._emp_code, objWF.WorkModule_ID, 0, this._ResigPropDt, maxStageTemp, Convert.ToInt32(Convert.ToString(dttab.Rows[i]["Apr_emp_code"])), Convert.ToInt32(Convert.ToString(dttab.Rows[i]["w_Stage"])));
                                    }
                                }
                            }
                            // Approval at stage 1 is final only when stage 1 is also the highest
                            // rule stage. For example, with maxStage 3, isFinalApp stays false.
                            if (nextStag == 1)
                            {
                                if (nextStag == maxStage)
                                {
                                    isFinalApp = true;
                                }
                            }
                        }
                        else
                        {
                            // When the first-stage approver does not approve, the request is
                            // marked rejected and the isRejected block below runs.
                            if (nextStag == 1)
                            {
                                isRejected = true;
                            }
                        }
                    }
                    else
                    {
                        // A failed log insert rolls back here. isFinalApp and isRejected are still
                        // false at this point, so no status update follows.
                        objDB.RollbackTrans(true);
                    }
                }
                else
                {
                    objWF.WorkModule_ID = 7;
                    objWF.Feedback_Apr = _Hrcomments;
                    maxStageTemp = objWF.GetMaxStage(objWF.WorkModule_ID, _SrNo, "Workflow_Log", "");
                    if (maxStageTemp == 0)
                    {
                        maxStageTemp = 1;
                    }
                    // Logs this approver's own action at its stage (nextStag) under the current
                    // log level.
                    objWF.AddWorkflowLogMulti(_SrNo, this._emp_code, objWF.WorkModule_ID, intApprAct, this._ResigPropDt, maxStageTemp, _HeadEmp_code, nextStag);

                    // Becomes final only if every approver at another stage already shows
                    // Action_ID "Yes". The first other value clears the flag and stops the scan,
                    // and with no other rows the flag stays false.
                    if (intApprAct == 2)
                    {
                        if (dttab != null)
                        {
                            for (int i = 0; i < dttab.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(Convert.ToString(dttab.Rows[i]["w_Stage"])) != nextStag)
                                {
                                    if (Convert.ToString(dttab.Rows[i]["Action_ID"]) == "Yes")
                                    {
                                        isFinalApp = true;
                                    }
                                    else
                                    {
                                        isFinalApp = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Final approval writes three statements in the same transaction: the employee's
                // resignation dates and status, the request's approved state, and the login flag.
                if (isFinalApp == true)
                {
                    this.sb.Remove(0, this.sb.Length);
                    // do_resignoffer gets the proposed date and do_resign gets the last working
                    // date. empstatus is set to "E".
                    this.sb.Append("Update empinfo set do_resignoffer=?, do_resign=?, ");
                    this.sb.Append(" empstatus=?, ReasonOfLeave=? Where emp_code=? ");

                    this.mCmd1.CommandText = this.sb.ToString();
                    this.mCmd1.Parameters.Clear();
                    this.mCmd1.Parameters.Add("@do_resignoffer", OleDbType.DBDate);
                    this.mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
                    this.mCmd1.Parameters.Add("@empstatus", OleDbType.VarChar);
                    this.mCmd1.Parameters.Add("@RasonOfLeave", OleDbType.VarChar);
                    this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                    this.mCmd1.Parameters["@do_resignoffer"].Value = this._ResigPropDt;
                    this.mCmd1.Parameters["@do_resign"].Value = this._LastWorkingDt;
                    this.mCmd1.Parameters["@empstatus"].Value = "E";
                    // The reason is cut to its first 40 characters. For example, a 55-character
                    // reason keeps characters 0 to 39.
                    if (this._RasonOfLeave.Length > 40)
                    {
                        this.mCmd1.Parameters["@RasonOfLeave"].Value = this._RasonOfLeave.Substring(0, 40);
                    }
                    else
                    {
                        this.mCmd1.Parameters["@RasonOfLeave"].Value = this._RasonOfLeave;
                    }
                    this.mCmd1.Parameters["@emp_code"].Value = _emp_code;


                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    this.sb.Remove(0, this.sb.Length);
                    // ApproveFlag 1 is only set here, on final approval.
                    this.sb.Append("Update EmpExitReq set ApproveFlag=1, HeadEmp_code=?, ApprovedDt=?, ");
                    this.sb.Append(" Hrcomments=? where emp_code=? and SrNo=? ");
                    this.mCmd1.CommandText = this.sb.ToString();
                    this.mCmd1.Parameters.Clear();
                    this.mCmd1.Parameters.Add("@HeadEmp_code", OleDbType.Integer);
                    this.mCmd1.Parameters.Add("@ApprovedDt", OleDbType.Date);
                    this.mCmd1.Parameters.Add("@Hrcomments", OleDbType.VarChar);
                    this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    this.mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                    this.mCmd1.Parameters["@ApprovedDt"].IsNullable = true;
                    // _ApprovedDt is nullable. An unset value is stored as DBNull.
                    if (this._ApprovedDt.HasValue)
                    {
                        this.mCmd1.Parameters["@ApprovedDt"].Value = this._ApprovedDt;
                    }
                    else
                    {
                        this.mCmd1.Parameters["@ApprovedDt"].Value = DBNull.Value;
                    }

                    if (dttab != null)
                    {
                        // The head and the HR comments are taken from the lowest-stage approver
                        // row, its Apr_Emp_Code and Feedback_Apr, not from the current user.
                        dttab.DefaultView.RowFilter = "w_stage = min(w_stage)";
                        if (dttab.DefaultView.Count > 0)
                        {
                            this.mCmd1.Parameters["@HeadEmp_code"].Value = Convert.ToInt32(Convert.ToString(dttab.DefaultView[0]["Apr_Emp_Code"]));
                            this.mCmd1.Parameters["@Hrcomments"].Value = Convert.ToString(dttab.DefaultView[0]["Feedback_Apr"]); ;
                        }
                    }

                    this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
                    this.mCmd1.Parameters["@SrNo"].Value = _SrNo;

                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    //disable ess login
                    mCmd1.CommandText = "UPDATE EmpUserLogin SET ServiceResignFlag = 0 WHERE emp_code = ?";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                // A rejection keeps ApproveFlag at 0, records the lowest-stage approver as head
                // and stores this user's _Hrcomments.
                if (isRejected == true)
                {
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("Update EmpExitReq set ApproveFlag=0, HeadEmp_code=?, ApprovedDt=?, ");
                    this.sb.Append(" Hrcomments=? where emp_code=? and SrNo=? ");
                    this.mCmd1.CommandText = this.sb.ToString();
                    this.mCmd1.Parameters.Clear();
                    this.mCmd1.Parameters.Add("@HeadEmp_code", OleDbType.Integer);
                    this.mCmd1.Parameters.Add("@ApprovedDt", OleDbType.Date);
                    this.mCmd1.Parameters.Add("@Hrcomments", OleDbType.VarChar);
                    this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    this.mCmd1.Parameters.Add("@SrNo",OleDbType.Integer);

                    this.mCmd1.Parameters["@ApprovedDt"].IsNullable = true;
                    if (this._ApprovedDt.HasValue)
                    {
                        this.mCmd1.Parameters["@ApprovedDt"].Value = this._ApprovedDt;
                    }
                    else
                    {
                        this.mCmd1.Parameters["@ApprovedDt"].Value = DBNull.Value;
                    }

                    if (dttab != null)
                    {
                        dttab.DefaultView.RowFilter = "w_stage = min(w_stage)";
                        if (dttab.DefaultView.Count > 0)
                        {
                            this.mCmd1.Parameters["@HeadEmp_code"].Value = Convert.ToInt32(Convert.ToString(dttab.DefaultView[0]["Apr_Emp_Code"]));
                        }
                    }

                    this.mCmd1.Parameters["@Hrcomments"].Value = this._Hrcomments;
                    this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
                    this.mCmd1.Parameters["@SrNo"].Value = _SrNo;

                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                }

                // The transaction ends here. All email, SMS and WhatsApp sending below runs after
                // the commit.
                objDB.CommitTrans(true);

                string strEmailMessage = "";

                string EmailMsg = string.Empty;
                // Stage 0 notifies the stage-1 approvers. An approval at stage 1 notifies the
                // approvers of all other stages. Any other case leaves ds null, so no approver
                // notice is sent.
                if (nextStag == 1 || nextStag == 0)
                {
                    SpineWorkFlow.WorkFlowRules objWFF = new SpineWorkFlow.WorkFlowRules(mProvider);
                    if (nextStag == 0)
                    {
                        ds = objWFF.GetApproverList(7, this._emp_code, " AND (WorkFlow_Rule.w_Stage = 1)");
                    }
                    else if (nextStag == 1 && intApprAct == 2)
                    {
                        ds = objWFF.GetApproverList(7, this._emp_code, " AND (WorkFlow_Rule.w_Stage <> 1)");
                    }

                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            // The approver list is swapped for a distinct copy over name, mobile,
                            // email and code. This way each person is contacted once even if they
                            // appear on several rules.
                            DataView DVHOD = new DataView(ds.Tables[0]);
                            ds.Tables.RemoveAt(0);
                            ds.Tables.Add(DVHOD.ToTable(true, new string[4] { "emp_name", "mob_tel", "Email", "emp_t_code" }));

                            // Reloads the employee fields. EmpDept is not refreshed here, so the
                            // SMS text uses whatever value it already holds.
                            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(mProvider);
                            objEmp.CallFill_EmpInfo(_emp_code);
                            EmpEmail_WF = objEmp.EmailAdd;
                            EmpName_WF = objEmp.EmpName;
                            EmpTcode_WF = objEmp.EmpTCode;

                            EmpMobile_WF = objEmp.Mobile;
                            string concatdempdeptname = "";
                            // "%0a" is a URL-encoded line feed, used to break lines in the
                            // WhatsApp text.
                            string strNewLine = "%0a";
                            Page callingObject = new Page();
                            // validate the ESS key
                            SpineEssData.SpineEssData objChkequal = new SpineEssData.SpineEssData();
                            // ValidateEssKey runs before isSaasClient and EnableWhatsAPP are read
                            // below. The key comes from the Session of a newly created Page.
                            objChkequal.ValidateEssKey(Convert.ToString(callingObject.Session["ModuleKey"]));

                            //SMS Setting
                            HRUserSetup.PayslipUserSetUp objUserset1 = new HRUserSetup.PayslipUserSetUp(mProvider);
                            objUserset1.GetOtherWebUserSetup();
                            // GetMISHRSett is called in addition to the web setup before
                            // SMSToHODResign and EmailToHODResign are read.
                            objUserset1.GetMISHRSett();

                            // When an admin address is set, EmpEmail_WF is reused as the sender
                            // address for the approver emails below.
                            if (objUserset1.AdminEmailAdd != "")
                            {
                                EmpEmail_WF = objUserset1.AdminEmailAdd;
                            }


                            try
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {

                                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                    {
                                        // SMS and WhatsApp to approvers are controlled by
                                        // SMSToHODResign. WhatsApp is sent only for a SaaS client
                                        // with WhatsApp enabled, and its failures are ignored.
                                        if (objUserset1.SMSToHODResign == "Y")
                                        {
                                            EmailMsg = EmpName_WF + "-" + EmpTcode_WF + " has made Resignation from the " + EmpDept;
                                            EmailMsg = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(objUserset1.MailUrl ?? "").Trim(), EmailMsg);
                                            SpineCommon.GlobalFunctions.SendSMS(objUserset1.SMSUrl, objUserset1.SMSSender, objUserset1.SMSUserId, objUserset1.SMSPassword, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"]), EmailMsg);

                                            try
                                            {
                                                if (objChkequal.isSaasClient)
                                                {
                                                    if (objChkequal.EnableWhatsAPP)
                                                    {
                                                        concatdempdeptname = EmpName_WF + "-" + EmpTcode_WF + " has made Resignation from the " + EmpDept + strNewLine + strNewLine + "Please do login with this link " + objUserset1.MailUrl;
                                                        objChkequal.SendWhatsAPP(concatdempdeptname, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"]), "SKKSPINE");
                                                    }
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                        //EMail
                                        sb.Remove(0, this.sb.Length);
                                        // The email body is rebuilt on each pass of the loop but
                                        // does not change between recipients. It is sent only when
                                        // EmailToHODResign is "Y".
                                        EmailMsg = SpineCommon.GlobalFunctions.GetEmailTemplate("Resignation Request", EmpName_WF + "-" + EmpTcode_WF, " has made Resignation Request.", objUserset1.MailUrl, "", "", strEmailMessage, "");
                                        if (objUserset1.EmailToHODResign == "Y")
                                        {
                                            SpineCommon.GlobalFunctions.SendEMail(EmpEmail_WF, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Resign Request : " + EmpName_WF + " " + EmpTcode_WF, EmailMsg, true);
                                        }
                                    }

                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                // After final approval, the employee receives an SMS and an email if the matching
                // settings are "Y". Role "3,10" staff flagged SendMail "Y" are then notified under
                // the HOD settings.
                if (isFinalApp == true)
                {
                    BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(mProvider);
                    objEmp.CallFill_EmpInfo(_emp_code);
                    EmpEmail_WF = objEmp.EmailAdd;
                    EmpName_WF = objEmp.EmpName;
                    EmpTcode_WF = objEmp.EmpTCode;
                    EmpMobile_WF = objEmp.Mobile;

                    HRUserSetup.PayslipUserSetUp objPayUsrStp = new HRUserSetup.PayslipUserSetUp(mProvider);
                    objPayUsrStp.GetOtherWebUserSetup();
                    objPayUsrStp.GetMISHRSett();

                    // ApproverEmail is the sender for these emails and is replaced only by a
                    // non-empty admin address.
                    if (objPayUsrStp.AdminEmailAdd != "")
                    {
                        ApproverEmail = objPayUsrStp.AdminEmailAdd;
                    }

                    try
                    {
                        sb.Remove(0, this.sb.Length);
                        // sb now holds the text sent to the employee by both SMS and email.
                        sb.Append("Your resignation request has been Approved.");
                        string teamlead;
                        
                        if (objPayUsrStp.SMSToEmpResign == "Y")
                        {
                            string EmailMsg1 = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(objPayUsrStp.MailUrl ?? ""), this.sb.ToString());
                            SpineCommon.GlobalFunctions.SendSMS(objPayUsrStp.SMSUrl, objPayUsrStp.SMSSender, objPayUsrStp.SMSUserId, objPayUsrStp.SMSPassword, EmpMobile_WF, EmailMsg1);
                        }
                        if (objPayUsrStp.EmailToEmpResign == "Y")
                        {
                            Page objPage = new Page();
                            EmailMsg = SpineCommon.GlobalFunctions.GetEmailTemplate("Resignation Request", "", this.sb.ToString(), objPayUsrStp.MailUrl, "", "", strEmailMessage, "");
                            // The employee email goes from ApproverEmail to the employee's own
                            // address, EmpEmail_WF, which was reloaded above.
                            SpineCommon.GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Re : Resign request", EmailMsg, true);
                        }

                        //Manager and HR
                        ds = null;
                        // The same role list that SendEmailToHR uses.
                        ds = objEmp.RoleBasedEmpListForPMS("3,10", _emp_code, false);

                        EmailMsg = EmpName_WF + "-" + EmpTcode_WF + " has made Resignation Request.";

                        // teamlead is the HTML body for the role recipients. EmailMsg stays plain
                        // text and is used to build their SMS.
                        teamlead = SpineCommon.GlobalFunctions.GetEmailTemplate("Resignation Request", EmpName_WF + " - " + EmpTcode_WF, " has made Resignation Request.", objPayUsrStp.MailUrl, "", "", strEmailMessage, "");
                        try
                        {
                            if (ds != null)
                            {
                                if (ds.Tables.Count > 0)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                        {
                                            // Per recipient, SendMail "Y" is required first, and
                                            // then each channel is gated separately by
                                            // EmailToHODResign and SMSToHODResign.
                                            if (Convert.ToString(ds.Tables[0].Rows[i]["SendMail"]) == "Y")
                                            {
                                                if (objPayUsrStp.EmailToHODResign == "Y")
                                                {
                                                    SpineCommon.GlobalFunctions.SendEMail(ApproverEmail, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Resignation Request : " + EmpName_WF + " - " + EmpTcode_WF, teamlead, true);
                                                }
                                                if (objPayUsrStp.SMSToHODResign == "Y")
                                                {
                                                    string strNOSms = EmailMsg;

                                                    strNOSms = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(objPayUsrStp.MailUrl ?? "").Trim(), strNOSms);
                                                    SpineCommon.GlobalFunctions.SendSMS(objPayUsrStp.SMSUrl, objPayUsrStp.SMSSender, objPayUsrStp.SMSUserId, objPayUsrStp.SMSPassword, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"]), strNOSms);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // As in SendEmailToHR, a missing or empty list only sets
                                        // GErrorMsg and does not change the result.
                                        SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                                    }
                                }
                                else
                                {
                                    SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                                }
                            }
                            else
                            {
                                SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                            }
                        }
                        catch (Exception ex)
                        {
                            // Notification errors are stored in ex but do not change the return
                            // value. The data is already committed by this point.
                            this.ex = ex;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.ex = ex;
                    }
                }
                // Reached after the commit, whatever the notification outcome.
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // Runs for any exception that reaches this catch, including ones thrown after
                // CommitTrans.
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }
    }
}
