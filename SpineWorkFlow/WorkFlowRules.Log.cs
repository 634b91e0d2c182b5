// Written for the build: the members of SpineWorkFlow.WorkFlowRules that the module libraries call and no
// shipped file holds, worked out from their calls. An application moves through the stages of its module's
// rule (WorkFlow_Rule: WorkModule_ID, w_Stage, Apr_level_Id) with the approvers set for the employee
// (WorkFlowEmpInfo: emp_code, Apr_Emp_Code, Apr_level_Id); each step is a WorkFlow_Log row (Action_ID 0 waiting,
// 2 approved, 3 rejected, 4 lapsed). The caller's IDatabase (and its open transaction) carries the writes.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        public int WorkModule_ID { get; set; }
        public bool WorkflowCompleted { get; set; }
        public int? ActualApproverCode { get; set; }
        public string Feedback_Apr { get; set; }
        public string UserAppType { get; set; }
        public string App_Details { get; set; }
        public int? QSheet_Id { get; set; }
        public string UserKey { get; set; }
        public string GUID { get; set; }
        public double AppValue { get; set; }
        public bool AllowEmailAutoApprove { get; set; }

        /// <summary>The approvers of the next waiting stage, filled by AddWorkflowLog.</summary>
        public DataView DsApproverList { get; set; }
        public string ApproverEmail { get; set; }
        public string ApproverName { get; set; }
        public string ApproverMobile { get; set; }
        public int ApproverEmpID { get; set; }

        /// <summary>The highest stage logged for the application (pTable "Workflow_Log") or set in the module's rule
        /// (pTable "WorkFlow_Rule"); pFilter (beginning " and ") narrows the rows; pDefault when there is none.</summary>
        public int GetMaxStage(int pModuleId, int pAppId, string pTable, string pFilter = "", int pDefault = 0)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                if (string.Equals(pTable, "WorkFlow_Rule", StringComparison.OrdinalIgnoreCase))
                {
                    sb.Append(" SELECT MAX(WorkFlow_Rule.w_Stage) AS MaxStage FROM WorkFlow_Rule WHERE WorkFlow_Rule.WorkModule_ID = ? ");
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
                }
                else
                {
                    sb.Append(" SELECT MAX(Workflow_Log.w_Stage) AS MaxStage FROM Workflow_Log WHERE Workflow_Log.WorkModule_ID = ? AND Workflow_Log.App_ID = ? ");
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
                    mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = pAppId;
                }
                sb.Append(pFilter ?? "");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                int max = 0;
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    max = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["MaxStage"])));
                return max == 0 ? pDefault : max;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return pDefault;
            }
        }

        /// <summary>The stage at which pAprEmpCode approves pEmpCode's applications in the module (0 when none).</summary>
        public int GetEmployeeStage(int pModuleId, int pAprEmpCode, int pEmpCode, string pFilter = "")
        {
            DataSet ds = GetApproverList(pModuleId, pEmpCode, " AND WorkFlowEmpInfo.apr_emp_code = " + pAprEmpCode.ToString() + " " + (pFilter ?? ""));
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["w_Stage"])));
            return 0;
        }

        /// <summary>The highest stage of the employee's workflow in the module.</summary>
        private int GetEmployeeMaxStage(int pModuleId, int pEmpCode)
        {
            int max = 0;
            DataSet ds = GetApproverList(pModuleId, pEmpCode, "");
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    max = Math.Max(max, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["w_Stage"]))));
            return max;
        }

        /// <summary>
        /// Logs the action at the stage. A waiting application (action 0 / 1) gets a waiting row for each approver of
        /// the stage; an approval marks the stage approved and, unless it was the last stage or the HR's final action,
        /// opens the next stage; a rejection or lapse closes the application. Sets WorkflowCompleted and the next
        /// approvers (DsApproverList, ApproverEmail, ApproverName, ApproverMobile, ApproverEmpID).
        /// </summary>
        public bool AddWorkflowLog(int pAppId, int pEmpCode, int pModuleId, int pActionId, DateTime pAppDate, int pStage, bool HRFinalAction = false)
        {
            try
            {
                WorkflowCompleted = false;
                DsApproverList = null;
                if (pActionId == (int)ActionID.InitPending || pActionId == (int)ActionID.Pending)
                    return OpenStage(pAppId, pEmpCode, pModuleId, pAppDate, pStage);

                // The waiting rows of the stage take the action; without one, a row of the acting approver records it.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" UPDATE Workflow_Log SET Action_ID = ?, Apr_Emp_Code_Actual = ?, Feedback_Apr = ?, WorkLogDate = ?, App_Details = ? ");
                sb.Append(" WHERE WorkModule_ID = ? AND App_ID = ? AND w_Stage = ? AND Action_ID = 0 ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Action_ID", OleDbType.Integer).Value = pActionId;
                mCmd1.Parameters.Add("@Apr_Emp_Code_Actual", OleDbType.Integer).Value = ActualApproverCode ?? 0;
                mCmd1.Parameters.Add("@Feedback_Apr", OleDbType.VarChar).Value = Feedback_Apr ?? "";
                mCmd1.Parameters.Add("@WorkLogDate", OleDbType.Date).Value = DateTime.Now;
                mCmd1.Parameters.Add("@App_Details", OleDbType.VarChar).Value = App_Details ?? "";
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = pAppId;
                mCmd1.Parameters.Add("@w_Stage", OleDbType.Integer).Value = pStage;
                mCmd1.CommandText = sb.ToString();
                int updated = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                if (updated <= 0)
                    InsertLogRow(pAppId, pEmpCode, pModuleId, pActionId, pAppDate, pStage, ActualApproverCode ?? 0);

                if (pActionId != (int)ActionID.Approved || HRFinalAction || pStage >= GetEmployeeMaxStage(pModuleId, pEmpCode))
                {
                    WorkflowCompleted = true;
                    return true;
                }
                return OpenStage(pAppId, pEmpCode, pModuleId, pAppDate, pStage + 1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>Logs one approver's action at the stage (multi-approver exit routes): a row for pAprEmpCode at pWStage.</summary>
        public bool AddWorkflowLogMulti(int pAppId, int pEmpCode, int pModuleId, int pActionId, DateTime pAppDate, int pStage, int pAprEmpCode, int pWStage)
        {
            try
            {
                InsertLogRow(pAppId, pEmpCode, pModuleId, pActionId, pAppDate, pWStage, pAprEmpCode);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>Opens the stage: a waiting row for each of its approvers; none left means the workflow is complete.</summary>
        private bool OpenStage(int pAppId, int pEmpCode, int pModuleId, DateTime pAppDate, int pStage)
        {
            DataSet ds = GetApproverList(pModuleId, pEmpCode, " AND WorkFlow_Rule.w_Stage = " + pStage.ToString() + " ");
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                WorkflowCompleted = true;
                return true;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
                InsertLogRow(pAppId, pEmpCode, pModuleId, (int)ActionID.InitPending, pAppDate, pStage, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["emp_code"]))));
            DataRow first = ds.Tables[0].Rows[0];
            DsApproverList = ds.Tables[0].DefaultView;
            ApproverEmpID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(first["emp_code"])));
            ApproverName = Convert.ToString(first["emp_name"]);
            ApproverEmail = Convert.ToString(first["Email"]);
            ApproverMobile = Convert.ToString(first["mob_tel"]);
            return true;
        }

        private void InsertLogRow(int pAppId, int pEmpCode, int pModuleId, int pActionId, DateTime pAppDate, int pStage, int pAprEmpCode)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            sb.Append(" INSERT INTO Workflow_Log (App_ID, WorkModule_ID, w_Stage, App_Date, Apr_Emp_Code, Action_ID, emp_code, ");
            sb.Append(" WorkLogDate, Feedback_Apr, QSheet_Id, Apr_Emp_Code_Actual, App_Details) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ");
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = pAppId;
            mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
            mCmd1.Parameters.Add("@w_Stage", OleDbType.Integer).Value = pStage;
            mCmd1.Parameters.Add("@App_Date", OleDbType.Date).Value = pAppDate;
            mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = pAprEmpCode;
            mCmd1.Parameters.Add("@Action_ID", OleDbType.Integer).Value = pActionId;
            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            mCmd1.Parameters.Add("@WorkLogDate", OleDbType.Date).Value = DateTime.Now;
            mCmd1.Parameters.Add("@Feedback_Apr", OleDbType.VarChar).Value = pActionId == 0 ? "" : (Feedback_Apr ?? "");
            mCmd1.Parameters.Add("@QSheet_Id", OleDbType.Integer).Value = QSheet_Id.HasValue ? (object)QSheet_Id.Value : DBNull.Value;
            mCmd1.Parameters.Add("@Apr_Emp_Code_Actual", OleDbType.Integer).Value = pActionId == 0 ? 0 : ((ActualApproverCode ?? 0) == 0 ? pAprEmpCode : ActualApproverCode.Value);
            mCmd1.Parameters.Add("@App_Details", OleDbType.VarChar).Value = App_Details ?? "";
            mCmd1.CommandText = sb.ToString();
            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
        }

        /// <summary>Removes the application's log rows of the module.</summary>
        public bool DeleteWorkFlowLog(int pModuleId, int pAppId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " DELETE FROM Workflow_Log WHERE WorkModule_ID = ? AND App_ID = ? ";
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = pAppId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>True when the employee has approvers set in the module.</summary>
        public bool ValidateWorkflow(int pModuleId, int pEmpCode)
        {
            DataSet ds = GetApproverList(pModuleId, pEmpCode, "");
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>True when the employee has an approver at the stage of the module.</summary>
        public bool ValidateApplicationApproverCheck(int pEmpCode, int pModuleId, int pStage)
        {
            DataSet ds = GetApproverList(pModuleId, pEmpCode, " AND WorkFlow_Rule.w_Stage = " + pStage.ToString() + " ");
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>The employee's first-stage approvers in the module.</summary>
        public DataTable GetPrimaryApproverList(int pModuleId, int pEmpCode)
        {
            DataSet ds = GetApproverList(pModuleId, pEmpCode, " AND WorkFlow_Rule.w_Stage = 1 ");
            return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : new DataTable();
        }

        /// <summary>All approvers of the employee in the module, every stage.</summary>
        public DataSet GetAllApprover(int pModuleId, int pEmpCode)
        {
            return GetApproverList(pModuleId, pEmpCode, "");
        }

        /// <summary>The employee's approvers in the module, the secondary approvers of a level included.</summary>
        public DataSet GetApproverListIncludingSecondary(int pModuleId, int pEmpCode, string pFilter, bool pForMail = false)
        {
            return GetApproverList(pModuleId, pEmpCode, pFilter, pForMail);
        }

        /// <summary>The modules in which the employee approves: WorkModule_ID, one row each.</summary>
        public DataSet IsApproverInWorkflow(int pEmpCode)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT WorkFlow_Rule.WorkModule_ID FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlowEmpInfo.apr_level_id = WorkFlow_Rule.apr_level_id WHERE WorkFlowEmpInfo.apr_emp_code = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@apr_emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>Mails the employee's other approvers of the stage (not pAprEmpCode) that the application was acted on.</summary>
        public void SendEmailSameStageApprover(string pBody, string pSubject, int pModuleId, int pEmpCode, int pAprEmpCode, int pStage, HRUserSetup.PayslipUserSetUp pSetup)
        {
            try
            {
                DataSet ds = GetApproverList(pModuleId, pEmpCode, " AND WorkFlow_Rule.w_Stage = " + pStage.ToString() + " AND WorkFlowEmpInfo.apr_emp_code <> " + pAprEmpCode.ToString() + " ", true);
                if (ds == null || ds.Tables.Count == 0) return;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string email = Convert.ToString(dr["Email"]);
                    if (email.Trim() != "")
                        SpineCommon.GlobalFunctions.SendEMail(pSetup.AdminEmailAdd, email, pSubject, pBody);
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
    }
}
