// Written for the build (SpineAttendance was not shipped): shift rosters, the members its callers use.
// The shifts a roster gives an employee day by day stand in ShiftRosterAssign (emp_code, Dt, RosterId, ShiftId).
using System;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    public partial class ShiftRosterMast
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public ShiftRosterMast(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// The employees (code, name, ticket code, grade, branch, department, left date) with roster days
        /// between the two dates, narrowed by the filter text (beginning " and ", over empinfo); for left
        /// employees (pLeftEmp) those who left by the "to" date, else those of the status pEmpStatus.
        /// </summary>
        public void GetEmpsForRosterDeletion(ref SqlDataSource pSqlDataSource, string pFilter, string pFromDate, string pToDate, bool pLeftEmp, string pEmpStatus)
        {
            try
            {
                sb = new StringBuilder();
                pSqlDataSource.SelectParameters.Clear();
                sb.Append(" SELECT DISTINCT empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code, empinfo.gr_code, empinfo.br_code, empinfo.dept, empinfo.Do_resign AS LeftDate ");
                sb.Append(" FROM ShiftRosterAssign INNER JOIN empinfo ON ShiftRosterAssign.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE ShiftRosterAssign.Dt BETWEEN ? AND ? ");
                pSqlDataSource.SelectParameters.Add("@FromDate", TypeCode.DateTime, Convert.ToDateTime(pFromDate).ToString("s"));
                pSqlDataSource.SelectParameters.Add("@ToDate", TypeCode.DateTime, Convert.ToDateTime(pToDate).ToString("s"));
                if (pLeftEmp)
                {
                    sb.Append(" AND empinfo.Do_resign <= ? ");
                    pSqlDataSource.SelectParameters.Add("@Do_resign", TypeCode.DateTime, Convert.ToDateTime(pToDate).ToString("s"));
                }
                else
                {
                    GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref sb, pEmpStatus);
                }
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_code ");
                pSqlDataSource.SelectCommand = sb.ToString();
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Deletes the roster days between the two dates of the employees listed ("code," each; for left
        /// employees "code$left date," and only the days after the left date); true when all went through.
        /// </summary>
        public bool DeleteRosterForEmployees(string pEmpIds, DateTime pFromDate, DateTime pToDate, bool pLeftEmp)
        {
            try
            {
                objDB.BeginTrans();
                foreach (string item in pEmpIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = item.Split('$');
                    DateTime fromDate = pFromDate;
                    if (pLeftEmp && parts.Length > 1 && parts[1].Trim() != "")
                    {
                        DateTime after = Convert.ToDateTime(parts[1].Trim()).AddDays(1);
                        if (after > fromDate) fromDate = after;
                    }
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " DELETE FROM ShiftRosterAssign WHERE emp_code = ? AND Dt BETWEEN ? AND ? ";
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Convert.ToInt32(parts[0].Trim());
                    mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = fromDate.Date;
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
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
    }
}
