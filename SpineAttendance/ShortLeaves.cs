// Short time off (late coming / early going / time off within the day; module WorkFlowRules.Modules.ShortLeaves). Table ShortLeaveTrans: TransNo, emp_code, AppDate, Req_Date, LeaveReqType (the kind; 3 a time off from / to), Leave_FromTime, Leave_ToTime, Leave_Minutes, Remark, AppStatus (I / A / R / L), ApprRemark, ApprEmp_Code, AprDate.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;

namespace SpineAttendance
{
    public class ShortLeaves
    {
        private readonly string mProvider = "";
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        public Exception ex = null;

        public int TransNo { get; set; }
        public int EmpCode { get; set; }
        public DateTime AppDate { get; set; }
        public DateTime ReqDate { get; set; }
        public int LeaveReqType { get; set; }
        public DateTime Leave_FromTime { get; set; }
        public DateTime Leave_ToTime { get; set; }
        public int Leave_Minutes { get; set; }
        public string Remark { get; set; }
        public string compCode { get; set; }
        public string AppStatus { get; set; }
        public string ApprRemark { get; set; }
        public int ApprEmp_Code { get; set; }
        public string EmpName_WF { get; set; }
        public string EmpTcode_WF { get; set; }
        public bool IsCallfromUtility { get; set; }

        public ShortLeaves(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
            ResetFields();
        }

        public void ResetFields()
        {
            TransNo = 0; EmpCode = 0; AppDate = DateTime.MinValue; ReqDate = DateTime.MinValue; LeaveReqType = 0; Leave_FromTime = DateTime.MinValue; Leave_ToTime = DateTime.MinValue; Leave_Minutes = 0; Remark = ""; compCode = ""; AppStatus = "I"; ApprRemark = ""; ApprEmp_Code = 0; EmpName_WF = ""; EmpTcode_WF = ""; IsCallfromUtility = false;
        }

        /// <summary>Loads the application pTransNo with the employee's name and code (EmpName_WF, EmpTcode_WF).</summary>
        public void GetShortLeaveTransDetails(int pTransNo)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT ShortLeaveTrans.TransNo, ShortLeaveTrans.emp_code, ShortLeaveTrans.AppDate, ShortLeaveTrans.Req_Date, ShortLeaveTrans.LeaveReqType, ShortLeaveTrans.Leave_FromTime, ShortLeaveTrans.Leave_ToTime, ShortLeaveTrans.Leave_Minutes, ShortLeaveTrans.Remark, ShortLeaveTrans.AppStatus AS AppStatus, ShortLeaveTrans.ApprRemark, ShortLeaveTrans.ApprEmp_Code, empinfo.emp_name, empinfo.emp_t_code " +
                                " FROM ShortLeaveTrans INNER JOIN empinfo ON empinfo.emp_code = ShortLeaveTrans.emp_code WHERE ShortLeaveTrans.TransNo = ? ";
            mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = pTransNo;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow r = ds.Tables[0].Rows[0];
            TransNo = (int)Val(r["TransNo"]);
            EmpCode = (int)Val(r["emp_code"]);
            AppDate = (r["AppDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["AppDate"]));
            ReqDate = (r["Req_Date"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["Req_Date"]));
            LeaveReqType = (int)Val(r["LeaveReqType"]);
            Leave_FromTime = (r["Leave_FromTime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["Leave_FromTime"]));
            Leave_ToTime = (r["Leave_ToTime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["Leave_ToTime"]));
            Leave_Minutes = (int)Val(r["Leave_Minutes"]);
            Remark = Convert.ToString(r["Remark"]);
            AppStatus = Convert.ToString(r["AppStatus"]);
            ApprRemark = Convert.ToString(r["ApprRemark"]);
            ApprEmp_Code = (int)Val(r["ApprEmp_Code"]);
            EmpName_WF = Convert.ToString(r["emp_name"]);
            EmpTcode_WF = Convert.ToString(r["emp_t_code"]);
        }

        /// <summary>
        /// Records the approver's action (AppStatus A approved, R rejected, L lapsed) on the application TransNo in the workflow
        /// and, when that completes the workflow, writes the status, the remark, the approver and the date to the application.
        /// IsLapsed: the action is the utility's, on an application that waited too long; HRFinalAction: the HR's action
        /// closes the workflow at this stage.
        /// </summary>
        public bool SaveShortLeaveTrans(bool IsLapsed, bool HRFinalAction)
        {
            try
            {
                objDB.BeginTrans();
                SpineWorkFlow.WorkFlowRules objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                objWorkflow.ActualApproverCode = ApprEmp_Code == 0 ? (int?)null : ApprEmp_Code;
                objWorkflow.Feedback_Apr = ApprRemark;
                objWorkflow.App_Details = "Request Date " + SpineCommon.GlobalFunctions.FormatDate(ReqDate, 6);
                int module = (int)SpineWorkFlow.WorkFlowRules.Modules.ShortLeaves;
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
                    mCmd1.CommandText = " UPDATE ShortLeaveTrans SET AppStatus = ?, ApprRemark = ?, ApprEmp_Code = ?, AprDate = ? WHERE TransNo = ? ";
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = ApprRemark ?? "";
                    mCmd1.Parameters.Add("@AprEmpCode", OleDbType.Integer).Value = ApprEmp_Code;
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

        /// <summary>The short time off requests for the HR's lists (emp_t_code, emp_name, Req_Date, LeaveReqType, Leave_FromTime, Leave_ToTime, Leave_Minutes, Remark, Status), filtered by the HR's condition, the status and a date range: the application date for requests in process, the approval date for the others.</summary>
        public DataSet GetHRSql_ShortLeave(bool isHR, string HRFilterCond, string FromDate, string ToDate, string AppStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, ShortLeaveTrans.TransNo, ShortLeaveTrans.Req_Date, ShortLeaveTrans.LeaveReqType, ShortLeaveTrans.Leave_FromTime, ShortLeaveTrans.Leave_ToTime, ShortLeaveTrans.Leave_Minutes, ShortLeaveTrans.Remark, ");
                sb.Append(" CASE ShortLeaveTrans.AppStatus WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS Status, ");
                sb.Append(" ShortLeaveTrans.AprDate, ShortLeaveTrans.ApprRemark ");
                sb.Append(" FROM ShortLeaveTrans INNER JOIN empinfo ON empinfo.emp_code = ShortLeaveTrans.emp_code WHERE 1=1 ");
                if (isHR)
                    sb.Append(HRFilterCond);
                if (FromDate != "" && ToDate != "")
                {
                    // Applications in process are dated by their application, decided ones by their approval.
                    string dateCol = AppStatus == "I" || AppStatus == "" ? "ShortLeaveTrans.AppDate" : "ShortLeaveTrans.AprDate";
                    sb.Append(" AND " + dateCol + " >= ? AND " + dateCol + " <= ? ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(FromDate);
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(ToDate);
                }
                if (AppStatus != "")
                {
                    sb.Append(" AND ShortLeaveTrans.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }

                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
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
