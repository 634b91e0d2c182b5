// Swipe requests (a missed punch put right; module WorkFlowRules.Modules.SwipeRequest). Table AttenSwipeTrans: TransNo, emp_code, AppDate, FromDate, ToDate, ReqType (2 shift change, else swipe), InOutMode (I in, O out, B both), InTime, OutTime, Remark (the employee's), AppStatus (I / A / R / L), Appr_Remark, Apr_Emp_Code, AprDate.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;

namespace SpineAttendance
{
    public partial class SwipeRequest
    {
        /// <summary>
        /// Connection string: the constructor passes it to the database factory, SaveSwipeRequest
        /// hands it to the workflow rules, and the data source methods of this class set it as the
        /// SqlDataSource connection string.
        /// </summary>
        private readonly string mProvider = "";
        /// <summary>
        /// Created once in the constructor from mProvider; every query and the transaction in
        /// SaveSwipeRequest run through it, and the workflow rules object is given this same
        /// instance.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// One command shared by all methods: each refreshes it with SpineGlobal.GetCommand, then
        /// clears its parameters so none from an earlier call are sent. Because it is shared, calls
        /// on one instance should not overlap.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Holds the exception caught by the last failing method; a later success does not clear
        /// it, so read it only after a false or null result.
        /// </summary>
        public Exception ex = null;

        /// <summary>
        /// Key of the application: FillSwipeRequest reads by it and SaveSwipeRequest logs and
        /// updates by it, so set it before calling either.
        /// </summary>
        public int Transno { get; set; }
        public int EmpCode { get; set; }
        public DateTime AppDate { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int ReqType { get; set; }
        public string InOutMode { get; set; }
        public DateTime InTime { get; set; }
        public DateTime OutTime { get; set; }
        public string Remark { get; set; }
        public string compCode { get; set; }
        public string AppStatus { get; set; }
        public string Appr_Remark { get; set; }
        /// <summary>
        /// Loaded from Apr_Emp_Code and written back there on completion; 0 is sent to the workflow
        /// as no approver (null), yet 0 is still stored.
        /// </summary>
        public int FinalApproverEmpCode { get; set; }
        /// <summary>
        /// Filled only by FillSwipeRequest, from the empinfo join, together with EmpTcode_WF.
        /// </summary>
        public string EmpName_WF { get; set; }
        public string EmpTcode_WF { get; set; }
        public bool IsCallfromUtility { get; set; }

        public SwipeRequest(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
            // Starts every new object from the same defaults, so no property holds a value from
            // another application.
            ResetFields();
        }

        public void ResetFields()
        {
            // DateTime.MinValue stands for no date, the same value FillSwipeRequest gives NULL
            // date columns; AppStatus starts as "I", which ActionOf turns into action 0.
            Transno = 0; EmpCode = 0; AppDate = DateTime.MinValue; FromDate = DateTime.MinValue; ToDate = DateTime.MinValue; ReqType = 0; InOutMode = ""; InTime = DateTime.MinValue; OutTime = DateTime.MinValue; Remark = ""; compCode = ""; AppStatus = "I"; Appr_Remark = ""; FinalApproverEmpCode = 0; EmpName_WF = ""; EmpTcode_WF = ""; IsCallfromUtility = false;
        }

        /// <summary>Loads the application Transno with the employee's name and code (EmpName_WF, EmpTcode_WF).</summary>
        public void FillSwipeRequest()
        {
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT AttenSwipeTrans.TransNo, AttenSwipeTrans.emp_code, AttenSwipeTrans.AppDate, AttenSwipeTrans.FromDate, AttenSwipeTrans.ToDate, AttenSwipeTrans.ReqType, AttenSwipeTrans.InOutMode, AttenSwipeTrans.InTime, AttenSwipeTrans.OutTime, AttenSwipeTrans.Remark, AttenSwipeTrans.AppStatus AS AppStatus, AttenSwipeTrans.Appr_Remark, AttenSwipeTrans.Apr_Emp_Code, empinfo.emp_name, empinfo.emp_t_code " +
                                " FROM AttenSwipeTrans INNER JOIN empinfo ON empinfo.emp_code = AttenSwipeTrans.emp_code WHERE AttenSwipeTrans.TransNo = ? ";
            // Reads by the current Transno, so that property must be set first.
            mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = Transno;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            // No row (or no result) returns at once, leaving every property as it was; nothing
            // tells the caller the application was missing.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow r = ds.Tables[0].Rows[0];
            // Val goes through the text form of the value, so NULL gives 0 and "12" gives 12; the
            // cast to int drops any fraction.
            Transno = (int)Val(r["TransNo"]);
            EmpCode = (int)Val(r["emp_code"]);
            // A NULL date becomes DateTime.MinValue, matching ResetFields.
            AppDate = (r["AppDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["AppDate"]));
            FromDate = (r["FromDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["FromDate"]));
            ToDate = (r["ToDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["ToDate"]));
            ReqType = (int)Val(r["ReqType"]);
            InOutMode = Convert.ToString(r["InOutMode"]);
            InTime = (r["InTime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["InTime"]));
            OutTime = (r["OutTime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["OutTime"]));
            Remark = Convert.ToString(r["Remark"]);
            AppStatus = Convert.ToString(r["AppStatus"]);
            Appr_Remark = Convert.ToString(r["Appr_Remark"]);
            FinalApproverEmpCode = (int)Val(r["Apr_Emp_Code"]);
            EmpName_WF = Convert.ToString(r["emp_name"]);
            EmpTcode_WF = Convert.ToString(r["emp_t_code"]);
        }

        /// <summary>
        /// Records the approver's action (AppStatus A approved, R rejected, L lapsed) on the application Transno in the workflow
        /// and, when that completes the workflow, writes the status, the remark, the approver and the date to the application.
        /// IsLapsed: the action is the utility's, on an application that waited too long; HRFinalAction: the HR's action
        /// closes the workflow at this stage.
        /// </summary>
        public bool SaveSwipeRequest(bool IsLapsed, bool HRFinalAction)
        {
            try
            {
                // The transaction opens before any workflow work; each path below ends in a commit
                // or a rollback.
                objDB.BeginTrans();
                SpineWorkFlow.WorkFlowRules objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                objWorkflow.ActualApproverCode = FinalApproverEmpCode == 0 ? (int?)null : FinalApproverEmpCode;
                objWorkflow.Feedback_Apr = Appr_Remark;
                // The text passed as the application details, e.g. Transno 57 gives "Swipe ID 57".
                objWorkflow.App_Details = "Swipe ID " + Convert.ToString(Transno);
                int module = (int)SpineWorkFlow.WorkFlowRules.Modules.SwipeRequest;
                int stage = objWorkflow.GetMaxStage(module, Transno);
                // A stage of 0 is taken as stage 1, so the action is never logged at stage 0.
                if (stage == 0) stage = 1;
                // AppStatus is turned into the workflow action by ActionOf, e.g. "A" gives 2 and
                // "R" gives 3.
                if (!objWorkflow.AddWorkflowLog(Transno, EmpCode, module, ActionOf(AppStatus), AppDate, stage, HRFinalAction))
                {
                    // A refused log entry rolls back and returns false without setting ex.
                    objDB.RollbackTrans();
                    return false;
                }
                // Read after AddWorkflowLog; the application row is updated only when the workflow
                // reports completion, so at an intermediate stage only the log entry is written.
                if (objWorkflow.WorkflowCompleted)
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " UPDATE AttenSwipeTrans SET AppStatus = ?, Appr_Remark = ?, Apr_Emp_Code = ?, AprDate = ? WHERE TransNo = ? ";
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                    // A null remark is stored as an empty string.
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Appr_Remark ?? "";
                    mCmd1.Parameters.Add("@AprEmpCode", OleDbType.Integer).Value = FinalApproverEmpCode;
                    // The approval date is today's date with no time part, whatever date the
                    // action carries.
                    mCmd1.Parameters.Add("@AprDate", OleDbType.Date).Value = DateTime.Now.Date;
                    mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = Transno;
                    // Runs inside the open transaction; if it throws, the catch below rolls back
                    // the log entry as well.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // The rollback has its own try so that a failure there cannot replace the
                // exception already kept in ex.
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }

        /// <summary>The swipe requests for the HR's lists (emp_t_code, emp_name, FromDate, InOutMode, InTime, OutTime, Remark, Status), filtered by the HR's condition, the application / approval dates and the status; isShiftChange: the shift change requests (ReqType 2) instead of the swipe requests.</summary>
        public DataSet GetHRSql_SwipeRequest(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus, bool isShiftChange)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, AttenSwipeTrans.TransNo, AttenSwipeTrans.FromDate, AttenSwipeTrans.InOutMode, AttenSwipeTrans.InTime, AttenSwipeTrans.OutTime, AttenSwipeTrans.Remark, ");
                sb.Append(" CASE AttenSwipeTrans.AppStatus WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS Status, ");
                sb.Append(" AttenSwipeTrans.AprDate, AttenSwipeTrans.Appr_Remark ");
                sb.Append(" FROM AttenSwipeTrans INNER JOIN empinfo ON empinfo.emp_code = AttenSwipeTrans.emp_code WHERE 1=1 ");
                // HRFilterCond is appended as SQL text after WHERE 1=1, so it must begin with "
                // AND"; when isHR is false it is ignored.
                if (isHR)
                    sb.Append(HRFilterCond);
                // A range applies only when both bounds are given. Bounds are inclusive and a date
                // without a time is midnight, so if AppDate holds a time of day, rows later on the
                // to-date fall outside.
                if (appFromDate != "" && appToDate != "")
                {
                    sb.Append(" AND AttenSwipeTrans.AppDate >= ? AND AttenSwipeTrans.AppDate <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                // Can combine with the application range; rows with a NULL AprDate, such as those
                // in process, drop out whenever it is given.
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" AND AttenSwipeTrans.AprDate >= ? AND AttenSwipeTrans.AprDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                // OLE DB parameters are bound by position, so they are added in the same order as
                // their "?" marks: application range, approval range, status.
                if (AppStatus != "")
                {
                    sb.Append(" AND AttenSwipeTrans.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }
                // Applied on every call: shift changes (ReqType 2) and all other requests never
                // appear in the same list.
                sb.Append(isShiftChange ? " AND AttenSwipeTrans.ReqType = 2 " : " AND AttenSwipeTrans.ReqType <> 2 ");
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
            // Codes not listed, including "I", "" and null, give 0; "L" and "P" both give 4.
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
            // Null and DBNull give 0; otherwise Visual Basic's Val reads the leading number, so
            // "12abc" gives 12 and "abc" gives 0.
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(v)));
        }
    }
}
