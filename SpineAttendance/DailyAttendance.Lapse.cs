// The day lock check and the compensatory-off lapse data. Muster: DailyAtten (emp_code, Dt, DAType1, DAType2, DayLock);
// leave balances by leave year: leave_mast (emp_code, year1, year2 as yyyyMM, bal_compen_leave); attendance types:
// AttenTypeMaster (UserAttenType, SpineType, DefaultFlag).
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>Whether any day of pEmpCode's muster from pFromDate to pToDate is locked.</summary>
        public bool chkIsDayLock(int pEmpCode, DateTime pFromDate, DateTime pToDate)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT COUNT(*) AS mCount FROM DailyAtten WHERE emp_code = ? AND Dt >= ? AND Dt <= ? AND DayLock = 1 ";
            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
            mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return false;
            return Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["mCount"])) > 0;
        }

        /// <summary>
        /// The grades (gr_code) of the active employees with the leave year (Year1, Year2) running today, for the lapse of
        /// the leave type pAttenType ("CO": compensatory off). pEmpCode, when given, is a comma list of employees
        /// (pFormType "1": bulk, every employee).
        /// </summary>
        public DataSet GetLeaveLapsedUtilityGradeData(string pEmpCode, string pAttenType, string pFormType)
        {
            try
            {
                int today = DateTime.Today.Year * 100 + DateTime.Today.Month;
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT empinfo.gr_code, leave_mast.year1 AS Year1, leave_mast.year2 AS Year2 ");
                sb.Append(" FROM leave_mast INNER JOIN empinfo ON empinfo.emp_code = leave_mast.emp_code ");
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND leave_mast.year1 <= ? AND leave_mast.year2 >= ? ");
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = today;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = today;
                AppendEmpFilter(sb, pEmpCode, pFormType);
                sb.Append(" ORDER BY empinfo.gr_code ");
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
        /// The compensatory-off balances that lapse: for the active employees of grade pAdjCode in the leave year
        /// pYear1-pYear2, the balance (AvailableDays) of those who earned no compensatory off (a CO+ day) in the last
        /// pLapseDays days. pGradeCode, when given, is the comma list of grades the lapse applies to; other grades
        /// give no rows. Columns: Emp_code, AttenType, UserAttenType, AvailableDays.
        /// </summary>
        public DataSet GetLeaveLapsedUtilityData(string pEmpCode, int pLapseDays, string pAttenType, string pFormType, string pGradeCode, string pAdjCode, int pYear1, int pYear2)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT leave_mast.emp_code AS Emp_code, ? AS AttenType, AttenTypeMaster.UserAttenType, ");
                sb.Append(" leave_mast.bal_compen_leave AS AvailableDays ");
                sb.Append(" FROM leave_mast INNER JOIN empinfo ON empinfo.emp_code = leave_mast.emp_code ");
                sb.Append(" LEFT JOIN AttenTypeMaster ON AttenTypeMaster.SpineType = ? AND AttenTypeMaster.DefaultFlag = 'Y' ");
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND empinfo.gr_code = ? AND leave_mast.year1 = ? AND leave_mast.year2 = ? ");
                sb.Append(" AND leave_mast.bal_compen_leave > 0 ");
                sb.Append(" AND NOT EXISTS (SELECT 1 FROM DailyAtten WHERE DailyAtten.emp_code = leave_mast.emp_code ");
                sb.Append(" AND (DailyAtten.DAType1 = 'CO+' OR DailyAtten.DAType2 = 'CO+') AND DailyAtten.Dt > ?) ");
                mCmd1.Parameters.Add("@AttenType", OleDbType.VarChar).Value = pAttenType;
                mCmd1.Parameters.Add("@SpineType", OleDbType.VarChar).Value = pAttenType;
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = pAdjCode;
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = pYear1;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = pYear2;
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = DateTime.Today.AddDays(-pLapseDays);
                if (!string.IsNullOrWhiteSpace(pGradeCode) && !pGradeCode.Split(',').Select(g => g.Trim()).Contains(pAdjCode))
                    sb.Append(" AND 1 = 0 ");
                AppendEmpFilter(sb, pEmpCode, pFormType);
                sb.Append(" ORDER BY leave_mast.emp_code ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        private void AppendEmpFilter(StringBuilder sb, string pEmpCode, string pFormType)
        {
            if (pFormType == "1" || string.IsNullOrWhiteSpace(pEmpCode))
                return;
            string[] codes = pEmpCode.Split(',');
            sb.Append(" AND empinfo.emp_code IN (" + string.Join(",", codes.Select(c => "?")) + ") ");
            foreach (string c in codes)
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(c));
        }
    }
}
