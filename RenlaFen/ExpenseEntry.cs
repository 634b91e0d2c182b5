// Travel expense vouchers (module WorkFlowRules.Modules.TravelExpense). Table TravelExpenseMast, as the shipped SQL names it: VouchNo, Emp_Code, AppDate, ExpFromDate, ExpToDate, TotAppAmt, Narrration, ApproveFlag (the status: I / A / R / L), ApproverRemark, Apr_Emp_Code, AprroveDate.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;

namespace RenlaFen
{
    public partial class ExpenseEntry
    {
        private readonly string mProvider = "";
        private IDatabase objDB = null;
        /// <summary>
        /// Each query method reuses this command. GetCommand supplies it, its parameters are
        /// cleared before use, and execution goes through objDB.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// This holds the last exception caught by SaveTravelExpense or GetHRSql_Expense.
        /// Callfill_TRavelExpenseEntry does not catch, so its errors reach the caller.
        /// </summary>
        public Exception ex = null;

        /// <summary>
        /// These properties mirror the TravelExpenseMast columns of one voucher.
        /// Callfill_TRavelExpenseEntry loads them, and SaveTravelExpense reads EmpCode and AppDate
        /// from them.
        /// </summary>
        public int VouchNo { get; set; }
        public int EmpCode { get; set; }
        public DateTime AppDate { get; set; }
        public DateTime ExpFromDate { get; set; }
        public DateTime ExpToDate { get; set; }
        public decimal TotAppAmt { get; set; }
        public string Narrration { get; set; }

        /// <summary>
        /// This holds the status letter. SaveTravelExpense turns it into a workflow action through
        /// ActionOf and writes it to ApproveFlag when the workflow completes.
        /// </summary>
        public string AppStatus { get; set; }
        public string ApproverRemark { get; set; }
        /// <summary>
        /// The value 0 means no approver is known. The workflow receives null, but the UPDATE still
        /// writes 0 into Apr_Emp_Code.
        /// </summary>
        public int ActualApproverCode { get; set; }
        public string EmpName_WF { get; set; }
        public string EmpTcode_WF { get; set; }
        public bool IsCallfromUtility { get; set; }

        public ExpenseEntry(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
            // The fields are reset at construction, so a new entry starts with status "I", zero
            // amounts and DateTime.MinValue dates.
            ResetFields();
        }

        public void ResetFields()
        {
            // DateTime.MinValue stands for "no date" here, the same value the loader uses for a
            // DBNull date.
            VouchNo = 0; EmpCode = 0; AppDate = DateTime.MinValue; ExpFromDate = DateTime.MinValue; ExpToDate = DateTime.MinValue; TotAppAmt = 0; Narrration = "";  AppStatus = "I"; ApproverRemark = ""; ActualApproverCode = 0; EmpName_WF = ""; EmpTcode_WF = ""; IsCallfromUtility = false;
        }

        /// <summary>Loads the application pVouchNo with the employee's name and code (EmpName_WF, EmpTcode_WF).</summary>
        public void Callfill_TRavelExpenseEntry(int pVouchNo)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            // The inner join drops a voucher whose employee has no empinfo row. Such a voucher
            // reads the same as a missing one.
            mCmd1.CommandText = " SELECT TravelExpenseMast.VouchNo, TravelExpenseMast.Emp_Code, TravelExpenseMast.AppDate, TravelExpenseMast.ExpFromDate, TravelExpenseMast.ExpToDate, TravelExpenseMast.TotAppAmt, TravelExpenseMast.Narrration, TravelExpenseMast.ApproveFlag AS AppStatus, TravelExpenseMast.ApproverRemark, TravelExpenseMast.Apr_Emp_Code, empinfo.emp_name, empinfo.emp_t_code " +
                                " FROM TravelExpenseMast INNER JOIN empinfo ON empinfo.emp_code = TravelExpenseMast.emp_code WHERE TravelExpenseMast.VouchNo = ? ";
            mCmd1.Parameters.Add("@VouchNo", OleDbType.Integer).Value = pVouchNo;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            // When no row is found, the method returns early and every field keeps its previous
            // value. A caller cannot tell this from a successful load except by comparing VouchNo.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow r = ds.Tables[0].Rows[0];
            // Val parses the column's text. The (int) cast then truncates toward zero, so 12.9
            // becomes 12. DBNull gives 0.
            VouchNo = (int)Val(r["VouchNo"]);
            EmpCode = (int)Val(r["Emp_Code"]);
            // A null date becomes DateTime.MinValue. The same holds for the other two dates.
            AppDate = (r["AppDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["AppDate"]));
            ExpFromDate = (r["ExpFromDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["ExpFromDate"]));
            ExpToDate = (r["ExpToDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["ExpToDate"]));
            TotAppAmt = Val(r["TotAppAmt"]);
            Narrration = Convert.ToString(r["Narrration"]);
            AppStatus = Convert.ToString(r["AppStatus"]);
            ApproverRemark = Convert.ToString(r["ApproverRemark"]);
            ActualApproverCode = (int)Val(r["Apr_Emp_Code"]);
            EmpName_WF = Convert.ToString(r["emp_name"]);
            EmpTcode_WF = Convert.ToString(r["emp_t_code"]);
        }

        /// <summary>
        /// Records the approver's action (AppStatus A approved, R rejected, L lapsed) on the application VouchNo in the workflow
        /// and, when that completes the workflow, writes the status, the remark, the approver and the date to the application.
        /// IsLapsed: the action is the utility's, on an application that waited too long; HRFinalAction: the HR's action
        /// closes the workflow at this stage.
        /// </summary>
        public bool SaveTravelExpense(int pVouchNo, string pByApprover, bool IsLapsed, bool HRFinalAction)
        {
            VouchNo = pVouchNo;
            try
            {
                // The workflow log and the master update either commit together or are rolled back
                // together.
                objDB.BeginTrans();
                // The workflow object is given the same objDB that opened the transaction.
                SpineWorkFlow.WorkFlowRules objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                // An approver code of 0 is passed as null, meaning no specific approver was set.
                objWorkflow.ActualApproverCode = ActualApproverCode == 0 ? (int?)null : ActualApproverCode;
                objWorkflow.Feedback_Apr = ApproverRemark;
                // This is the text stored with the workflow entry. For VouchNo 57 it reads
                // "Voucher No. 57".
                objWorkflow.App_Details = "Voucher No. " + Convert.ToString(VouchNo);
                int module = (int)SpineWorkFlow.WorkFlowRules.Modules.TravelExpense;
                int stage = objWorkflow.GetMaxStage(module, VouchNo);
                // GetMaxStage returning 0 means no stage has been logged yet, so the action is
                // recorded at stage 1.
                if (stage == 0) stage = 1;
                // The status letter becomes an action number, for example "A" becomes 2 and "R"
                // becomes 3. EmpCode and AppDate come from the fields, so they must already be
                // loaded, for example by Callfill_TRavelExpenseEntry.
                if (!objWorkflow.AddWorkflowLog(VouchNo, EmpCode, module, ActionOf(AppStatus), AppDate, stage, HRFinalAction))
                {
                    // A refused log entry rolls back and returns false without setting ex.
                    objDB.RollbackTrans();
                    return false;
                }
                // TravelExpenseMast changes only when this action finishes the workflow. Otherwise
                // the log alone records the step and ApproveFlag keeps its old value.
                if (objWorkflow.WorkflowCompleted)
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    // The five ? marks bind in the order the parameters are added below: status,
                    // remark, approver, date, voucher.
                    mCmd1.CommandText = " UPDATE TravelExpenseMast SET ApproveFlag = ?, ApproverRemark = ?, Apr_Emp_Code = ?, AprroveDate = ? WHERE VouchNo = ? ";
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = ApproverRemark ?? "";
                    mCmd1.Parameters.Add("@AprEmpCode", OleDbType.Integer).Value = ActualApproverCode;
                    // The approval date is today's date with the time part removed.
                    mCmd1.Parameters.Add("@AprDate", OleDbType.Date).Value = DateTime.Now.Date;
                    mCmd1.Parameters.Add("@VouchNo", OleDbType.Integer).Value = VouchNo;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // The rollback is wrapped in its own try because BeginTrans may have been what
                // failed. Anything it throws is ignored, so ex keeps the original error.
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }

        /// <summary>The travel expense vouchers for the HR's lists (emp_t_code, emp_name, VouchNo, ExpFromDate, ExpToDate, TotAppAmt, Narrration, Status), filtered by the HR's condition, the application / approval dates and the status.</summary>
        public DataSet GetHRSql_Expense(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, TravelExpenseMast.VouchNo, TravelExpenseMast.ExpFromDate, TravelExpenseMast.ExpToDate, TravelExpenseMast.TotAppAmt, TravelExpenseMast.Narrration, ");
                sb.Append(" CASE TravelExpenseMast.ApproveFlag WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS Status, ");
                sb.Append(" TravelExpenseMast.AprroveDate, TravelExpenseMast.ApproverRemark ");
                // WHERE 1=1 lets every optional condition below be appended with a leading AND.
                sb.Append(" FROM TravelExpenseMast INNER JOIN empinfo ON empinfo.emp_code = TravelExpenseMast.emp_code WHERE 1=1 ");
                if (isHR)
                    sb.Append(HRFilterCond);
                // A date filter applies only when both ends are given; one end alone is ignored.
                // Convert.ToDateTime uses the current culture, and text it cannot parse throws,
                // which makes the method return null.
                if (appFromDate != "" && appToDate != "")
                {
                    // Both bounds are inclusive.
                    sb.Append(" AND TravelExpenseMast.AppDate >= ? AND TravelExpenseMast.AppDate <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" AND TravelExpenseMast.AprroveDate >= ? AND TravelExpenseMast.AprroveDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                // An empty status means every status. The ? values are bound by position, so the
                // order of these three blocks must match the order of their parameter additions.
                if (AppStatus != "")
                {
                    sb.Append(" AND TravelExpenseMast.ApproveFlag = ? ");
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
                // Any other letter, null included, maps to 0, the same action as "I".
                default: return 0;
            }
        }

        private static decimal Val(object v)
        {
            // Visual Basic's Val reads the leading number of the text and ignores what follows, so
            // "1500.50" gives 1500.5, "12abc" gives 12 and "abc" gives 0. Null and DBNull give 0
            // without parsing.
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(v)));
        }
    }
}
