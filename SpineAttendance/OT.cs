// Overtime requests (the OT approval workflow, module WorkFlowRules.Modules.OvertimeApproval). Table Ssotapproval: SrNo,
// emp_code, PC (the date of the overtime), AppDate, OTHrsActual (hours recorded by the muster), OTHrsByEmp / COPlusHrsEmp
// (hours claimed as overtime / as compensatory off), OTHrsByHOD / COPlusHrsHOD (hours approved), AppStatus (I in process,
// A approved, R rejected, L lapsed), Remark (the employee's), Appr_Remark, Apr_Emp_Code, AprDate, and the last action:
// ActionEmpCode, ActionEmpRole, ActionDateTime, AccessPageName.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;

namespace SpineAttendance
{
    public partial class OT
    {
        /// <summary>
        /// Connection string passed to the constructor. It selects the database through
        /// SpineDatabaseFactory and is also handed to the workflow rules in SaveOTApproval.
        /// </summary>
        private readonly string mProvider = "";
        /// <summary>
        /// Database object used by every method here. SaveOTApproval opens, commits and rolls back
        /// its transaction on it, and gives the same object to the workflow rules.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Command object shared by every method. Each method fetches it through
        /// SpineGlobal.GetCommand, clears its parameters, then adds positional values in the order
        /// the ? marks appear in the SQL.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Last exception caught. The try-guarded methods store it here and return false or null
        /// instead of throwing, so callers must check it after a failed result.
        /// </summary>
        public Exception ex = null;

        public int SrNo { get; set; }
        public int EmpCode { get; set; }
        public DateTime ReqDt { get; set; }
        public DateTime AppDate { get; set; }
        public decimal OTHrsActual { get; set; }
        public decimal OTHrsByEMP { get; set; }
        public decimal OtHrsByHOD { get; set; }
        public decimal COPlusHrsEmp { get; set; }
        public decimal COPlusHrsHOD { get; set; }
        public string AppStatus { get; set; }
        public string Appr_Remark { get; set; }
        /// <summary>
        /// Approver's emp_code. 0 reaches the workflow as null but is written as 0 into
        /// Apr_Emp_Code.
        /// </summary>
        public int ActualApproverCode { get; set; }
        public bool IsCallfromUtility { get; set; }
        public string AccessPageName { get; set; }
        public int ActionEmpcode { get; set; }
        public string ActionEmpRole { get; set; }
        /// <summary>
        /// MinValue means unset, and SaveOTApproval then records the current time instead.
        /// </summary>
        public DateTime ActionDateTime { get; set; }

        public OT(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
            // Gives every property its empty value (status I, zero hours, MinValue dates) before
            // any request is loaded.
            ResetFields();
        }

        /// <summary>
        /// Calling this between requests keeps one request's values from being saved with the next,
        /// since FillOTApproval leaves properties untouched when no row matches.
        /// </summary>
        public void ResetFields()
        {
            SrNo = 0; EmpCode = 0; ReqDt = DateTime.MinValue; AppDate = DateTime.MinValue;
            OTHrsActual = 0; OTHrsByEMP = 0; OtHrsByHOD = 0; COPlusHrsEmp = 0; COPlusHrsHOD = 0;
            AppStatus = "I"; Appr_Remark = ""; ActualApproverCode = 0; IsCallfromUtility = false;
            AccessPageName = ""; ActionEmpcode = 0; ActionEmpRole = ""; ActionDateTime = DateTime.MinValue;
        }

        /// <summary>Loads the OT request pSrNo.</summary>
        public void FillOTApproval(int pSrNo)
        {
            // This method has no try block, so database exceptions reach the caller rather than
            // being stored in ex.
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT SrNo, emp_code, PC, AppDate, OTHrsActual, OTHrsByEmp, OTHrsByHOD, COPlusHrsEmp, COPlusHrsHOD, AppStatus, Appr_Remark, Apr_Emp_Code FROM Ssotapproval WHERE SrNo = ? ";
            mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = pSrNo;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            // When no row matches pSrNo, the method returns with all properties left as they were.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow r = ds.Tables[0].Rows[0];
            SrNo = Convert.ToInt32(r["SrNo"]);
            EmpCode = Convert.ToInt32(r["emp_code"]);
            ReqDt = r["PC"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["PC"]);
            // A missing approval date falls back to the request date PC.
            AppDate = r["AppDate"] == DBNull.Value ? ReqDt : Convert.ToDateTime(r["AppDate"]);
            OTHrsActual = Val(r["OTHrsActual"]);
            OTHrsByEMP = Val(r["OTHrsByEmp"]);
            OtHrsByHOD = Val(r["OTHrsByHOD"]);
            COPlusHrsEmp = Val(r["COPlusHrsEmp"]);
            COPlusHrsHOD = Val(r["COPlusHrsHOD"]);
            AppStatus = Convert.ToString(r["AppStatus"]);
            Appr_Remark = Convert.ToString(r["Appr_Remark"]);
            // Val gives 0 for null, and the cast drops any fraction, e.g. 105.0 becomes 105.
            ActualApproverCode = (int)Val(r["Apr_Emp_Code"]);
        }

        /// <summary>
        /// Records the approver's action (AppStatus A / R / L) on the request SrNo in the workflow and, when that completes
        /// the workflow, writes the status, the approved hours and the action to the request. IsLapsed: the action is the
        /// utility's on a request that waited too long; HRFinalAction: the HR's action closes the workflow;
        /// pAddOnly: the action is logged in the workflow only.
        /// </summary>
        public bool SaveOTApproval(bool IsLapsed, bool HRFinalAction, bool pAddOnly)
        {
            try
            {
                // Everything up to CommitTrans runs in one transaction. An exception or a refused
                // log entry rolls it back.
                objDB.BeginTrans();
                SpineWorkFlow.WorkFlowRules objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                objWorkflow.ActualApproverCode = ActualApproverCode == 0 ? (int?)null : ActualApproverCode;
                objWorkflow.Feedback_Apr = Appr_Remark;
                objWorkflow.App_Details = "Request Date " + SpineCommon.GlobalFunctions.FormatDate(ReqDt, 6);
                int module = (int)SpineWorkFlow.WorkFlowRules.Modules.OvertimeApproval;
                // Latest stage logged for this request. A result of 0 is treated as stage 1.
                int stage = objWorkflow.GetMaxStage(module, SrNo);
                if (stage == 0) stage = 1;
                // ActionOf turns the status letter into the action number (e.g. A becomes 2). A
                // false result rolls back and returns false, leaving ex unchanged.
                if (!objWorkflow.AddWorkflowLog(SrNo, EmpCode, module, ActionOf(AppStatus), AppDate, stage, HRFinalAction))
                {
                    objDB.RollbackTrans();
                    return false;
                }
                // The request row is written only when the workflow reports completion and
                // pAddOnly is false. Otherwise only the log entry is committed.
                if (objWorkflow.WorkflowCompleted && !pAddOnly)
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " UPDATE Ssotapproval SET AppStatus = ?, OTHrsByHOD = ?, COPlusHrsHOD = ?, Appr_Remark = ?, Apr_Emp_Code = ?, AprDate = ?, " +
                                        " ActionEmpCode = ?, ActionEmpRole = ?, ActionDateTime = ?, AccessPageName = ? WHERE SrNo = ? ";
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                    // Approved hours are kept only for status A. For R or L both HOD columns get
                    // 0, e.g. OtHrsByHOD 3.5 with status R stores 0.
                    mCmd1.Parameters.Add("@OTHrsByHOD", OleDbType.Decimal).Value = AppStatus == "A" ? OtHrsByHOD : 0;
                    mCmd1.Parameters.Add("@COPlusHrsHOD", OleDbType.Decimal).Value = AppStatus == "A" ? COPlusHrsHOD : 0;
                    mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = Appr_Remark ?? "";
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = ActualApproverCode;
                    // Approval date is today's date with the time part dropped.
                    mCmd1.Parameters.Add("@AprDate", OleDbType.Date).Value = DateTime.Now.Date;
                    mCmd1.Parameters.Add("@ActionEmpCode", OleDbType.Integer).Value = ActionEmpcode;
                    mCmd1.Parameters.Add("@ActionEmpRole", OleDbType.VarChar).Value = ActionEmpRole ?? "";
                    mCmd1.Parameters.Add("@ActionDateTime", OleDbType.Date).Value = ActionDateTime == DateTime.MinValue ? DateTime.Now : ActionDateTime;
                    mCmd1.Parameters.Add("@AccessPageName", OleDbType.VarChar).Value = AccessPageName ?? "";
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // A failure of the rollback itself is ignored, so the original exception stays in
                // ex and the method still returns false.
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }

        /// <summary>
        /// The OT requests for the HR's lists (emp_t_code, emp_name, ReqDt, OTHrsByEmp, OtHrsByHOD, Remark, Status, AprDate),
        /// filtered by the HR's condition, the application / approval dates and the status.
        /// </summary>
        public DataSet GetHRSql_OTApproval(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, Ssotapproval.SrNo, Ssotapproval.PC AS ReqDt, Ssotapproval.OTHrsByEmp, ");
                sb.Append(" Ssotapproval.OTHrsByHOD AS OtHrsByHOD, Ssotapproval.Remark, ");
                // Any other status letter gives a null Status, because the CASE has no ELSE.
                sb.Append(" CASE Ssotapproval.AppStatus WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS Status, ");
                sb.Append(" Ssotapproval.AprDate, Ssotapproval.Appr_Remark ");
                sb.Append(" FROM Ssotapproval INNER JOIN empinfo ON empinfo.emp_code = Ssotapproval.emp_code WHERE 1=1 ");
                // Runs after the parameters are cleared, so the filter values it adds are the only
                // parameters and follow the ? order of the final SQL.
                AppendFilters(sb, isHR, HRFilterCond, "Ssotapproval", appFromDate, appToDate, ApproveFromDate, ApproveToDate, AppStatus);
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        private void AppendFilters(StringBuilder sb, bool isHR, string HRFilterCond, string table, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            // HRFilterCond is appended as given. It must start with AND and contain no ? marks,
            // since no parameter is added for it.
            if (isHR)
                sb.Append(HRFilterCond);
            // A date range applies only when both ends are non-empty. A single end on its own is
            // ignored.
            if (appFromDate != "" && appToDate != "")
            {
                sb.Append(" AND " + table + ".AppDate >= ? AND " + table + ".AppDate <= ? ");
                // Added in the same order as the ? marks: from date first, then to date.
                // Reordering these would swap the bounds.
                mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
            }
            if (ApproveFromDate != "" && ApproveToDate != "")
            {
                sb.Append(" AND " + table + ".AprDate >= ? AND " + table + ".AprDate <= ? ");
                mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
            }
            // An empty status means all statuses.
            if (AppStatus != "")
            {
                sb.Append(" AND " + table + ".AppStatus = ? ");
                mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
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
            // VB Val reads the leading number of the text, e.g. "2.5" gives 2.5 and "7 hrs" gives
            // 7. Null or DBNull gives 0.
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(v)));
        }
    }
}
