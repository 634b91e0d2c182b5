// Timesheets: the periods (table PTMDefMast: SheetId, FromDt, ToDt, SheetDesc) and each employee's sheet for a period
// (TimeSheetMast: SheetMastId, SheetId, emp_code, AppDate, SubmitToHOD1 (1 once submitted), AppStatus (I / A / R / L),
// Appr_Remark, AprDate). A defaulter is an active employee who, for a period that has ended since he joined, entered no
// sheet ("NotFilled") or entered one without submitting it or had it rejected ("NotSubmitted").
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;

namespace SpineAttendance
{
    public partial class TimeSheet
    {
        private readonly string mProvider = "";
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        public Exception ex = null;

        public TimeSheet(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>The periods that have ended (SheetId, FromDt, ToDt, SheetDesc), the latest first.</summary>
        public DataSet DefaulterPeriod()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT SheetId, FromDt, ToDt, SheetDesc FROM PTMDefMast WHERE ToDt < ? ORDER BY ToDt DESC ";
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = DateTime.Today;
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// The defaulters of the period pSheetId (emp_code, emp_t_code, emp_name, Email): active employees who joined before
        /// it ended and have no submitted sheet for it. pFilterCond is a further condition on empinfo; pEmpCode /
        /// pReportingTo, when not 0, keep one employee / the employees reporting to one; pOrderBy the order (default name).
        /// </summary>
        public DataSet TSDefaultersReport(string pSheetId, string pFilterCond, int pEmpCode, int pReportingTo, string pOrderBy)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email ");
                sb.Append(" FROM empinfo, PTMDefMast WHERE PTMDefMast.SheetId = ? AND empinfo.EmpStatus = 'A' AND empinfo.do_join <= PTMDefMast.ToDt ");
                sb.Append(" AND NOT EXISTS (SELECT 1 FROM TimeSheetMast WHERE TimeSheetMast.emp_code = empinfo.emp_code ");
                sb.Append(" AND TimeSheetMast.SheetId = PTMDefMast.SheetId AND TimeSheetMast.SubmitToHOD1 = 1 AND TimeSheetMast.AppStatus <> 'R') ");
                mCmd1.Parameters.Add("@SheetId", OleDbType.Integer).Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(pSheetId));
                sb.Append(pFilterCond ?? "");
                if (pEmpCode != 0)
                {
                    sb.Append(" AND empinfo.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                }
                if (pReportingTo != 0)
                {
                    sb.Append(" AND empinfo.ReportingTo = ? ");
                    mCmd1.Parameters.Add("@ReportingTo", OleDbType.Integer).Value = pReportingTo;
                }
                sb.Append(" ORDER BY " + (string.IsNullOrWhiteSpace(pOrderBy) ? "empinfo.emp_name" : pOrderBy));
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// pForEmployee false: the sheets entered but not submitted (or rejected) for periods that have ended, one row per
        /// employee and period (emp_code, email, emp_t_code, emp_name, do_join, SheetId, FromDt, ToDt, SheetDesc,
        /// TStatus "NotSubmitted"). pForEmployee true: the periods that ended since pJoinDate (SheetId, FromDt, ToDt,
        /// SheetDesc, TStatus) for the employee pEmpCode to be checked for a sheet (EmployeeTSDefaulter).
        /// </summary>
        public DataSet TSDefaulterSheetDtlForEmail(bool pForEmployee, int pEmpCode, string pJoinDate)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                if (!pForEmployee)
                {
                    sb.Append(" SELECT empinfo.emp_code, empinfo.Email AS email, empinfo.emp_t_code, empinfo.emp_name, empinfo.do_join, ");
                    sb.Append(" PTMDefMast.SheetId, PTMDefMast.FromDt, PTMDefMast.ToDt, PTMDefMast.SheetDesc, 'NotSubmitted' AS TStatus ");
                    sb.Append(" FROM TimeSheetMast INNER JOIN empinfo ON empinfo.emp_code = TimeSheetMast.emp_code ");
                    sb.Append(" INNER JOIN PTMDefMast ON PTMDefMast.SheetId = TimeSheetMast.SheetId ");
                    sb.Append(" WHERE empinfo.EmpStatus = 'A' AND PTMDefMast.ToDt < ? AND (TimeSheetMast.SubmitToHOD1 = 0 OR TimeSheetMast.AppStatus = 'R') ");
                    sb.Append(" ORDER BY empinfo.emp_code, PTMDefMast.FromDt ");
                    mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = DateTime.Today;
                }
                else
                {
                    sb.Append(" SELECT PTMDefMast.SheetId, PTMDefMast.FromDt, PTMDefMast.ToDt, PTMDefMast.SheetDesc, 'NotFilled' AS TStatus ");
                    sb.Append(" FROM PTMDefMast WHERE PTMDefMast.ToDt < ? ");
                    mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = DateTime.Today;
                    DateTime join;
                    if (DateTime.TryParse(pJoinDate, out join))
                    {
                        sb.Append(" AND PTMDefMast.ToDt >= ? ");
                        mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = join.Date;
                    }
                    sb.Append(" ORDER BY PTMDefMast.FromDt ");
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

        /// <summary>
        /// A row (emp_code) when the employee pEmpCode entered no sheet for the period pSheetId (pFromDt to pToDt); no row
        /// when he did.
        /// </summary>
        public DataSet EmployeeTSDefaulter(string pFromDt, string pToDt, int pSheetId, int pEmpCode)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_code FROM empinfo WHERE empinfo.emp_code = ? ");
            sb.Append(" AND NOT EXISTS (SELECT 1 FROM TimeSheetMast INNER JOIN PTMDefMast ON PTMDefMast.SheetId = TimeSheetMast.SheetId ");
            sb.Append(" WHERE TimeSheetMast.emp_code = empinfo.emp_code AND TimeSheetMast.SheetId = ? AND PTMDefMast.FromDt >= ? AND PTMDefMast.ToDt <= ?) ");
            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            mCmd1.Parameters.Add("@SheetId", OleDbType.Integer).Value = pSheetId;
            mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = Convert.ToDateTime(pFromDt).Date;
            mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = Convert.ToDateTime(pToDt).Date;
            mCmd1.CommandText = sb.ToString();
            return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
        }

        /// <summary>
        /// The sheets for the HR's lists (emp_t_code, emp_name, FromDt, ToDt, SheetDesc, Status), filtered by the HR's
        /// condition, the application / approval dates and the status.
        /// </summary>
        public DataSet GetHRSql_TimeSheet(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, TimeSheetMast.SheetMastId, PTMDefMast.FromDt, PTMDefMast.ToDt, PTMDefMast.SheetDesc, ");
                sb.Append(" CASE TimeSheetMast.AppStatus WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS Status, ");
                sb.Append(" TimeSheetMast.AprDate, TimeSheetMast.Appr_Remark ");
                sb.Append(" FROM TimeSheetMast INNER JOIN empinfo ON empinfo.emp_code = TimeSheetMast.emp_code ");
                sb.Append(" INNER JOIN PTMDefMast ON PTMDefMast.SheetId = TimeSheetMast.SheetId WHERE 1=1 ");
                if (isHR)
                    sb.Append(HRFilterCond);
                if (appFromDate != "" && appToDate != "")
                {
                    sb.Append(" AND TimeSheetMast.AppDate >= ? AND TimeSheetMast.AppDate <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" AND TimeSheetMast.AprDate >= ? AND TimeSheetMast.AprDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                if (AppStatus != "")
                {
                    sb.Append(" AND TimeSheetMast.AppStatus = ? ");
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
    }
}
