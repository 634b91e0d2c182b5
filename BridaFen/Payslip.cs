using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;
using System.Text;

namespace BridaFen
{
    /// <summary>
    /// An employee's payslip: the employee (EmpInfo, which it extends), the company heading
    /// (user_info), the processed months (DAYSSAL) and the earnings and deductions of a month or a
    /// range of months (the allowance heads, col_mast col_code a..., and the deduction heads, d...,
    /// as columns of the monthly pay history emppayhis).
    /// </summary>
    public partial class Payslip : EmpInfo
    {
        private string mPayProvider;
        private SpineDBCommon.Interface.IDatabase objPayDB;

        public Payslip(string mProvider) : base(mProvider)
        {
            mPayProvider = mProvider;
            objPayDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>The payslip month (yyyyMM).</summary>
        public int MnthYear { get; set; }

        /// <summary>The salary head (col_code) printed as the basic at the top of the payslip.</summary>
        public string TopBasic { get; set; }

        /// <summary>The employee's amount of head TopBasic in month MnthYear (emppayhis); 0 when none.</summary>
        public double Basic
        {
            get
            {
                string col = Convert.ToString(TopBasic ?? "").Trim();
                if (col == "" || !System.Text.RegularExpressions.Regex.IsMatch(col, "^[A-Za-z0-9_]+$"))
                    return 0;
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " SELECT " + col + " FROM emppayhis WHERE emp_code = ? AND mnth_year = ? ";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
                cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = MnthYear;
                return ToDouble(Scalar(cmd));
            }
        }

        #region Company heading

        /// <summary>The company whose heading GetCompanyInfo reads (0: the first company).</summary>
        public int CompId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyAdd1 { get; set; }
        public string CompanyAdd2 { get; set; }
        public string CompanyAdd3 { get; set; }
        public string CompanyLogo1 { get; set; }
        public string CompanyLogo2 { get; set; }
        public string CompanyPan { get; set; }
        /// <summary>The company's PF establishment code, printed before the employee's PF number.</summary>
        public string PFPrefix { get; set; }

        /// <summary>Reads the company's name, address, logos and PAN (user_info).</summary>
        public void GetCompanyInfo()
        {
            GetCompanyInfo(false);
        }

        /// <summary>
        /// Reads the company heading; pBranchAddress takes the address from the employee's branch
        /// (BranchMaster of Branch, loaded by CallFill_EmpInfo) instead of the company's.
        /// </summary>
        public void GetCompanyInfo(bool pBranchAddress)
        {
            CompanyName = CompanyAdd1 = CompanyAdd2 = CompanyAdd3 = CompanyLogo1 = CompanyLogo2 = CompanyPan = PFPrefix = "";
            OleDbCommand cmd = new OleDbCommand();
            if (CompId != 0)
            {
                cmd.CommandText = " SELECT com_name, add1, add2, add3, Logo1, Logo2, pan_no, PFPrefix FROM user_info WHERE CompId = ? ";
                cmd.Parameters.Add("@CompId", OleDbType.Integer).Value = CompId;
            }
            else
            {
                cmd.CommandText = " SELECT com_name, add1, add2, add3, Logo1, Logo2, pan_no, PFPrefix FROM user_info ";
            }
            DataTable dt = Table(cmd);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                CompanyName = Text(dr, "com_name");
                CompanyAdd1 = Text(dr, "add1");
                CompanyAdd2 = Text(dr, "add2");
                CompanyAdd3 = Text(dr, "add3");
                CompanyLogo1 = Text(dr, "Logo1");
                CompanyLogo2 = Text(dr, "Logo2");
                CompanyPan = Text(dr, "pan_no");
                PFPrefix = Text(dr, "PFPrefix");
            }
            if (pBranchAddress && Convert.ToString(Branch ?? "") != "")
            {
                cmd = new OleDbCommand();
                cmd.CommandText = " SELECT add1, add2, add3 FROM BranchMaster WHERE BranchName = ? ";
                cmd.Parameters.Add("@BranchName", OleDbType.VarChar).Value = Branch;
                dt = Table(cmd);
                if (dt.Rows.Count > 0)
                {
                    CompanyAdd1 = Text(dt.Rows[0], "add1");
                    CompanyAdd2 = Text(dt.Rows[0], "add2");
                    CompanyAdd3 = Text(dt.Rows[0], "add3");
                }
            }
        }

        /// <summary>The database (Initial Catalog / Database) named by a connection string; "" when it names none.</summary>
        public string GetDatabaseName(string pConnectionString)
        {
            try
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = Convert.ToString(pConnectionString ?? "");
                foreach (string key in new string[] { "Initial Catalog", "Database" })
                {
                    object value;
                    if (b.TryGetValue(key, out value))
                        return Convert.ToString(value);
                }
            }
            catch (ArgumentException)
            {
            }
            return "";
        }

        #endregion

        #region Employees

        /// <summary>Every employee: code (emp_t_code) to name.</summary>
        public Dictionary<string, string> GetAllEmpNameCode()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT emp_t_code, emp_name FROM empinfo ORDER BY emp_t_code ";
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (DataRow dr in Table(cmd).Rows)
            {
                string code = Text(dr, "emp_t_code");
                if (!d.ContainsKey(code))
                    d.Add(code, Text(dr, "emp_name"));
            }
            return d;
        }

        /// <summary>The employees with a PAN: PAN (pan_no) to code (emp_t_code).</summary>
        public Dictionary<string, string> GetAllEmployeePanNo()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT pan_no, emp_t_code FROM empinfo WHERE pan_no IS NOT NULL AND pan_no <> '' ";
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (DataRow dr in Table(cmd).Rows)
            {
                string pan = Text(dr, "pan_no").Trim();
                if (pan != "" && !d.ContainsKey(pan))
                    d.Add(pan, Text(dr, "emp_t_code"));
            }
            return d;
        }

        #endregion

        #region Periods

        /// <summary>The employee's processed months (DAYSSAL.mnth_year, yyyyMM), latest first.</summary>
        public DataSet FillPeriod(int pEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT DISTINCT mnth_year FROM DAYSSAL WHERE emp_code = ? ORDER BY mnth_year DESC ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            return objPayDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }

        /// <summary>The years in which salary was processed (column "year"), latest first.</summary>
        public DataTable FillAllPeriod()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT DISTINCT mnth_year / 100 AS [year] FROM DAYSSAL ORDER BY mnth_year / 100 DESC ";
            return Table(cmd);
        }

        /// <summary>
        /// The employee's last and first processed month (yyyyMM, columns 0 and 1) from the data
        /// filter month pFromMnthYear on (0: no filter).
        /// </summary>
        public DataSet FillYearlyPeriod(int pEmpCode, int pFromMnthYear)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT MAX(mnth_year) AS LastMnthYear, MIN(mnth_year) AS FirstMnthYear FROM DAYSSAL WHERE emp_code = ? ");
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            if (pFromMnthYear > 0)
            {
                sb.Append(" AND mnth_year >= ? ");
                cmd.Parameters.Add("@FromMnthYear", OleDbType.Integer).Value = pFromMnthYear;
            }
            sb.Append(" HAVING COUNT(1) > 0 ");
            cmd.CommandText = sb.ToString();
            return objPayDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }

        /// <summary>The employee's last processed month (yyyyMM) within pFrom..pTo; 0 when none.</summary>
        public int LastProcessMonth(int pEmpCode, int pFrom, int pTo)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT MAX(mnth_year) FROM DAYSSAL WHERE emp_code = ? AND mnth_year >= ? AND mnth_year <= ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@From", OleDbType.Integer).Value = pFrom;
            cmd.Parameters.Add("@To", OleDbType.Integer).Value = pTo;
            return ToInt(Scalar(cmd));
        }

        /// <summary>
        /// The employee's last processed and published month (DAYSSAL.Processed = 1) within
        /// pFrom..pTo; pTo when none is published yet, so a period can still be captioned.
        /// </summary>
        public int LastPublishProcessMonth(int pEmpCode, int pFrom, int pTo)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT MAX(mnth_year) FROM DAYSSAL WHERE emp_code = ? AND mnth_year >= ? AND mnth_year <= ? AND Processed = 1 ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@From", OleDbType.Integer).Value = pFrom;
            cmd.Parameters.Add("@To", OleDbType.Integer).Value = pTo;
            int last = ToInt(Scalar(cmd));
            return last == 0 ? pTo : last;
        }

        #endregion

        #region Earnings and deductions

        /// <summary>The earnings of month pMnthYear: rows (head name, amount) of the allowance heads paid.</summary>
        public DataSet PayslipAllow(int pEmpCode, int pMnthYear)
        {
            return Heads("a", pEmpCode, pMnthYear, pMnthYear);
        }

        /// <summary>The earnings of months pFrom..pTo added up per allowance head.</summary>
        public DataSet PayslipAllow(int pEmpCode, int pFrom, int pTo)
        {
            return Heads("a", pEmpCode, pFrom, pTo);
        }

        /// <summary>The deductions of month pMnthYear: rows (head name, amount).</summary>
        public DataSet PayslipDed(int pEmpCode, int pMnthYear)
        {
            return Heads("d", pEmpCode, pMnthYear, pMnthYear);
        }

        /// <summary>The deductions of months pFrom..pTo added up per deduction head.</summary>
        public DataSet PayslipDed(int pEmpCode, int pFrom, int pTo)
        {
            return Heads("d", pEmpCode, pFrom, pTo);
        }

        // Heads whose code starts with pPrefix (col_mast, in code order) with the employee's amounts
        // of the months pFrom..pTo in emppayhis (one column per head); heads with no amount are left out.
        private DataSet Heads(string pPrefix, int pEmpCode, int pFrom, int pTo)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT DISTINCT col_code, col_name FROM col_mast WHERE col_code LIKE ? ORDER BY col_code ";
            cmd.Parameters.Add("@col_code", OleDbType.VarChar).Value = pPrefix + "%";
            DataTable heads = Table(cmd);

            cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM emppayhis WHERE emp_code = ? AND mnth_year >= ? AND mnth_year <= ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@From", OleDbType.Integer).Value = pFrom;
            cmd.Parameters.Add("@To", OleDbType.Integer).Value = pTo;
            DataTable pay = Table(cmd);

            DataTable dt = new DataTable("Heads");
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Amount", typeof(double));
            foreach (DataRow head in heads.Rows)
            {
                string code = Text(head, "col_code");
                if (!pay.Columns.Contains(code))
                    continue;
                double amount = 0;
                foreach (DataRow month in pay.Rows)
                    amount += ToDouble(month[code]);
                if (amount != 0)
                    dt.Rows.Add(Text(head, "col_name"), amount);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        #endregion

        #region Helpers

        private DataTable Table(OleDbCommand cmd)
        {
            DataSet ds = objPayDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0)
                return new DataTable();
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);
            return dt;
        }

        private object Scalar(OleDbCommand cmd)
        {
            DataTable dt = Table(cmd);
            return dt.Rows.Count > 0 && dt.Columns.Count > 0 ? dt.Rows[0][0] : null;
        }

        private static string Text(DataRow dr, string pColumn)
        {
            if (!dr.Table.Columns.Contains(pColumn) || dr[pColumn] == DBNull.Value)
                return "";
            return Convert.ToString(dr[pColumn]);
        }

        private static int ToInt(object pValue)
        {
            return Convert.ToInt32(ToDouble(pValue));
        }

        private static double ToDouble(object pValue)
        {
            if (pValue == null || pValue == DBNull.Value)
                return 0;
            double d;
            return double.TryParse(Convert.ToString(pValue, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        #endregion
    }
}
