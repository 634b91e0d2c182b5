using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO.Salary;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.DAL
{
    /// <summary>
    /// Data access for the salary calendar (table Month: one row per mnth/year with its period
    /// dates) and the processed salary rows (DAYSSAL, one row per employee and processed month,
    /// keyed by mnth_year = yyyyMM).
    /// </summary>
    public class SalaryMonthDB
    {
        private const string MYNAMESPACE = "SpineSalary.DAL.SalaryMonthDB";
        private readonly IDatabase objDB;
        private string mCompanyCode = string.Empty;

        public SalaryMonthDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>The salary month of a yyyyMM value; null when the month is not defined.</summary>
        public SalaryMonth GetItem(int mnth_year)
        {
            return GetItem(Convert.ToByte(mnth_year % 100), mnth_year / 100);
        }

        public SalaryMonth GetItem(byte mnth, int year)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM Month WHERE year = ? AND mnth = ? ";
            cmd.Parameters.Add("@year", OleDbType.Integer).Value = year;
            cmd.Parameters.Add("@mnth", OleDbType.TinyInt).Value = mnth;
            List<SalaryMonth> lst = ReadMonths(cmd);
            return lst.Count > 0 ? lst[0] : null;
        }

        /// <summary>The salary month whose period (DTFrom..DTto) holds the date.</summary>
        public SalaryMonth GetMonthByDate(DateTime forDate)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM Month WHERE ? BETWEEN DTFrom AND DTto ";
            cmd.Parameters.Add("@forDate", OleDbType.Date).Value = forDate.Date;
            List<SalaryMonth> lst = ReadMonths(cmd);
            return lst.Count > 0 ? lst[0] : null;
        }

        /// <summary>
        /// Latest processed yyyyMM (0 when none); emp_code 0 means any employee, and a non-zero
        /// range limits the months looked at.
        /// </summary>
        public int GetLatestProcessedMnthYr(int emp_code, int frmMnthYr = 0, int toMnthYr = 0)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT MAX(mnth_year) FROM DAYSSAL WHERE 1 = 1 ");
            AddEmpAndRange(sb, cmd, emp_code, frmMnthYr, toMnthYr);
            return ReadInt(sb.ToString(), cmd);
        }

        /// <summary>The processed yyyyMM just before latestMnthYr (0 when none).</summary>
        public int GetSecondLatestProcessedMnthYr(int emp_code, int latestMnthYr, bool includeLatest)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT MAX(mnth_year) FROM DAYSSAL WHERE ");
            sb.Append(includeLatest ? " mnth_year <= ? " : " mnth_year < ? ");
            cmd.Parameters.Add("@latestMnthYr", OleDbType.Integer).Value = latestMnthYr;
            AddEmpAndRange(sb, cmd, emp_code, 0, 0);
            return ReadInt(sb.ToString(), cmd);
        }

        /// <summary>The salary month of the latest processed month (null when none).</summary>
        public SalaryMonth GetLatestProcessedMnth(int emp_code, int frmMnthYr, int toMnthYr)
        {
            int mnthYear = GetLatestProcessedMnthYr(emp_code, frmMnthYr, toMnthYr);
            return mnthYear > 0 ? GetItem(mnthYear) : null;
        }

        /// <summary>The salary month of the employee's first processed month (null when none).</summary>
        public SalaryMonth GetFirstProcessedMnth(int emp_code)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT MIN(mnth_year) FROM DAYSSAL WHERE 1 = 1 ");
            AddEmpAndRange(sb, cmd, emp_code, 0, 0);
            int mnthYear = ReadInt(sb.ToString(), cmd);
            return mnthYear > 0 ? GetItem(mnthYear) : null;
        }

        /// <summary>
        /// True when the employee's salary is processed for the month holding forDate or a later
        /// one; ErrorMsg then names the month. With RestrictResignEntry "N" only the month itself counts.
        /// </summary>
        public bool CheckEmployeeSalaryIsProcessed(int emp_code, DateTime forDate, string RestrictResignEntry, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            SalaryMonth objMonth = GetMonthByDate(forDate);
            int mnthYear = objMonth != null ? objMonth.year * 100 + objMonth.mnth : forDate.Year * 100 + forDate.Month;
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT MAX(mnth_year) FROM DAYSSAL WHERE ");
            sb.Append(string.Equals(RestrictResignEntry, "N", StringComparison.OrdinalIgnoreCase) ? " mnth_year = ? " : " mnth_year >= ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
            AddEmpAndRange(sb, cmd, emp_code, 0, 0);
            int processed = ReadInt(sb.ToString(), cmd);
            if (processed > 0)
            {
                ErrorMsg = "Salary is already processed for " + processed;
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the employee's salary is processed for the month holding forDate. NewGrade is
        /// left as the caller gave it.
        /// </summary>
        public bool CheckEmployeeSalaryIsProcessed(int emp_code, DateTime forDate, ref string NewGrade, bool RestrictLaterMonths)
        {
            string errorMsg;
            return CheckEmployeeSalaryIsProcessed(emp_code, forDate, RestrictLaterMonths ? "Y" : "N", out errorMsg);
        }

        /// <summary>yyyyMM of a salary batch (BatchTrans/BatchMast) holding the employee on or after the date; 0 when none.</summary>
        public int CheckEmployeeExistInBatchTrans(int emp_code, DateTime forDate)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT MAX(BatchMast.mnth_year) FROM BatchTrans ");
            sb.Append(" INNER JOIN BatchMast ON BatchTrans.BatchId = BatchMast.BatchId ");
            sb.Append(" WHERE BatchTrans.emp_code = ? AND BatchMast.mnth_year >= ? ");
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = forDate.Year * 100 + forDate.Month;
            return ReadInt(sb.ToString(), cmd);
        }

        /// <summary>
        /// Number of employees live in the month: joined on or before its last day and not left
        /// before its first day. includeProcessedOnly counts only employees with salary rows for
        /// the month; EmpSettleType 1 (Current) leaves out employees with a left date.
        /// </summary>
        public int GetLiveEmployeeCountForMonth(int mnth_year, bool includeProcessedOnly, byte? EmpSettleType = null, bool IsLicence = false)
        {
            SalaryMonth objMonth = GetItem(mnth_year);
            DateTime from = objMonth != null ? objMonth.DTFrom : new DateTime(mnth_year / 100, mnth_year % 100, 1);
            DateTime to = objMonth != null ? objMonth.DTto : from.AddMonths(1).AddDays(-1);
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT COUNT(1) FROM empinfo WHERE empinfo.do_join <= ? ");
            sb.Append(" AND (empinfo.do_left IS NULL OR empinfo.do_left >= ?) ");
            cmd.Parameters.Add("@to", OleDbType.Date).Value = to;
            cmd.Parameters.Add("@from", OleDbType.Date).Value = from;
            if (EmpSettleType == (byte)SoldaFen.BO.EmpSettleType.Current)
                sb.Append(" AND empinfo.do_left IS NULL ");
            if (includeProcessedOnly)
            {
                sb.Append(" AND empinfo.emp_code IN (SELECT emp_code FROM DAYSSAL WHERE mnth_year = ?) ");
                cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
            }
            return ReadInt(sb.ToString(), cmd);
        }

        private static void AddEmpAndRange(StringBuilder sb, OleDbCommand cmd, int emp_code, int frmMnthYr, int toMnthYr)
        {
            if (emp_code != 0)
            {
                sb.Append(" AND emp_code = ? ");
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
            }
            if (frmMnthYr != 0)
            {
                sb.Append(" AND mnth_year >= ? ");
                cmd.Parameters.Add("@frmMnthYr", OleDbType.Integer).Value = frmMnthYr;
            }
            if (toMnthYr != 0)
            {
                sb.Append(" AND mnth_year <= ? ");
                cmd.Parameters.Add("@toMnthYr", OleDbType.Integer).Value = toMnthYr;
            }
        }

        private int ReadInt(string sql, OleDbCommand cmd)
        {
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(sql, cmd.Parameters);
                if (dr != null && dr.Read() && !dr.IsDBNull(0))
                    return Convert.ToInt32(dr[0]);
                return 0;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        private List<SalaryMonth> ReadMonths(OleDbCommand cmd)
        {
            List<SalaryMonth> lst = new List<SalaryMonth>();
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                while (dr != null && dr.Read())
                {
                    SalaryMonth obj = new SalaryMonth();
                    obj.ProcessDT = ToDate(dr["ProcessDT"]);
                    obj.DTFrom = ToDate(dr["DTFrom"]);
                    obj.DTto = ToDate(dr["DTto"]);
                    obj.DtFrom1 = ToDate(dr["DtFrom1"]);
                    obj.DtTo1 = ToDate(dr["DtTo1"]);
                    obj.mnth = Convert.ToByte(dr["mnth"]);
                    obj.year = Convert.ToInt32(dr["year"]);
                    obj.lock_st = Convert.ToString(dr["lock_st"]);
                    obj.wkly_off = ToDouble(dr["wkly_off"]);
                    obj.tot_day = ToDouble(dr["tot_day"]);
                    obj.mnth_year = obj.year * 100 + obj.mnth;
                    lst.Add(obj);
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            return lst;
        }

        private static DateTime ToDate(object value)
        {
            return value == null || value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        private static double ToDouble(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }
    }
}
