// Compensatory off claims (a day off earned by working on a holiday / weekly off; module WorkFlowRules.Modules.CompensatoryOff). Table CompOffTrans: TransNo, emp_code, AppDate, ForDt (the day worked), Remark, AppStatus (I / A / R / L), ApprRemark, ApprCode, AprDate.
using System;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;

namespace SpineAttendance
{
    public class CompensatoryOff
    {
        private readonly string mProvider = "";
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        public Exception ex = null;

        public int TransNo { get; set; }
        public int EmpCode { get; set; }
        public DateTime AppDate { get; set; }
        public DateTime ForDt { get; set; }
        public string Remark { get; set; }

        public string AppStatus { get; set; }
        public string ApprRemark { get; set; }
        public int ApprCode { get; set; }
        public string EmpName_WF { get; set; }
        public string EmpTcode_WF { get; set; }
        public bool IsCallfromUtility { get; set; }

        public CompensatoryOff(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
            ResetFields();
        }

        public void ResetFields()
        {
            TransNo = 0; EmpCode = 0; AppDate = DateTime.MinValue; ForDt = DateTime.MinValue; Remark = "";  AppStatus = "I"; ApprRemark = ""; ApprCode = 0; EmpName_WF = ""; EmpTcode_WF = ""; IsCallfromUtility = false;
        }

        /// <summary>Loads the application pTransNo with the employee's name and code (EmpName_WF, EmpTcode_WF).</summary>
        public void GetCompoffTrans_CUDetails(int pTransNo)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT CompOffTrans.TransNo, CompOffTrans.emp_code, CompOffTrans.AppDate, CompOffTrans.ForDt, CompOffTrans.Remark, CompOffTrans.AppStatus AS AppStatus, CompOffTrans.ApprRemark, CompOffTrans.ApprCode, empinfo.emp_name, empinfo.emp_t_code " +
                                " FROM CompOffTrans INNER JOIN empinfo ON empinfo.emp_code = CompOffTrans.emp_code WHERE CompOffTrans.TransNo = ? ";
            mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = pTransNo;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow r = ds.Tables[0].Rows[0];
            TransNo = (int)Val(r["TransNo"]);
            EmpCode = (int)Val(r["emp_code"]);
            AppDate = (r["AppDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["AppDate"]));
            ForDt = (r["ForDt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["ForDt"]));
            Remark = Convert.ToString(r["Remark"]);
            AppStatus = Convert.ToString(r["AppStatus"]);
            ApprRemark = Convert.ToString(r["ApprRemark"]);
            ApprCode = (int)Val(r["ApprCode"]);
            EmpName_WF = Convert.ToString(r["emp_name"]);
            EmpTcode_WF = Convert.ToString(r["emp_t_code"]);
        }

        /// <summary>
        /// Records the approver's action (AppStatus A approved, R rejected, L lapsed) on the application TransNo in the workflow
        /// and, when that completes the workflow, writes the status, the remark, the approver and the date to the application.
        /// IsLapsed: the action is the utility's, on an application that waited too long; HRFinalAction: the HR's action
        /// closes the workflow at this stage.
        /// </summary>
        public bool SaveCompensatoryOff(bool IsLapsed, bool HRFinalAction)
        {
            try
            {
                objDB.BeginTrans();
                SpineWorkFlow.WorkFlowRules objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                objWorkflow.ActualApproverCode = ApprCode == 0 ? (int?)null : ApprCode;
                objWorkflow.Feedback_Apr = ApprRemark;
                objWorkflow.App_Details = "For Date " + SpineCommon.GlobalFunctions.FormatDate(ForDt, 6);
                int module = (int)SpineWorkFlow.WorkFlowRules.Modules.CompensatoryOff;
                int stage = objWorkflow.GetMaxStage(module, TransNo);
                if (stage == 0) stage = 1;
                if (!objWorkflow.AddWorkflowLog(TransNo, EmpCode, module, ActionOf(AppStatus), AppDate, stage, HRFinalAction))
                {
                    objDB.RollbackTrans();
                    return false;
                }
                if (objWorkflow.WorkflowCompleted)
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " UPDATE CompOffTrans SET AppStatus = ?, ApprRemark = ?, ApprCode = ?, AprDate = ? WHERE TransNo = ? ";
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = ApprRemark ?? "";
                    mCmd1.Parameters.Add("@AprEmpCode", OleDbType.Integer).Value = ApprCode;
                    mCmd1.Parameters.Add("@AprDate", OleDbType.Date).Value = DateTime.Now.Date;
                    mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }

        /// <summary>Workflow action of a status: I 0, O 1, A 2, R 3, L / P 4.</summary>
        private static int ActionOf(string status)
        {
            switch (status)
            {
                case "O": return 1;
                case "A": return 2;
                case "R": return 3;
                case "L": case "P": return 4;
                default: return 0;
            }
        }

        private static decimal Val(object v)
        {
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(v)));
        }
    }
}
