using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The salary reconciliation report: for each salary head chosen (the page fields of the filter, by col_code),
    /// the company's processed salary (emppayhis, one column per head) of the month before and of the month chosen,
    /// with the difference between them and the employee counts of both months.
    /// </summary>
    public class ReconciliationManager
    {
        public static string MODULENAME = "Reconciliation Report";
        private const string MYNAMESPACE = "SpineSalary.BLL.ReconciliationManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public ReconciliationManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>
        /// One row per salary head: Code, Salary Head, the totals of fromMonthYear and toMonthYear and Difference,
        /// then a row of employee counts. Only heads of the column master are read; null when none is chosen.
        /// </summary>
        public DataTable GetReconciliation(FilterAndFields obj, int compId, int toMonthYear, int fromMonthYear)
        {
            List<SalaryColumn> lstColumn = new SalaryColumnManager(objDalriTra).GetList() ?? new List<SalaryColumn>();
            List<string> lstCodes = new List<string>();
            if (obj != null && obj.PageFieldList != null)
            {
                foreach (PageField pf in obj.PageFieldList)
                {
                    string code = Convert.ToString(pf.FieldName ?? "").Trim();
                    // Each head becomes a column name, so it must be one of the column master's codes.
                    SalaryColumn col = lstColumn.FirstOrDefault(c => string.Equals(c.col_code, code, StringComparison.OrdinalIgnoreCase));
                    if (col != null && !lstCodes.Contains(col.col_code))
                        lstCodes.Add(col.col_code);
                }
            }
            if (lstCodes.Count == 0)
                return null;

            string fromName = SpineStdFunctions.GetMonthYearName(fromMonthYear, "MMM");
            string toName = SpineStdFunctions.GetMonthYearName(toMonthYear, "MMM");
            Dictionary<string, double> fromTotals = new Dictionary<string, double>();
            Dictionary<string, double> toTotals = new Dictionary<string, double>();
            int fromCount = ReadTotals(obj, compId, fromMonthYear, lstCodes, fromTotals);
            int toCount = ReadTotals(obj, compId, toMonthYear, lstCodes, toTotals);

            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Salary Head");
            dt.Columns.Add(fromName, typeof(double));
            dt.Columns.Add(toName == fromName ? toName + " " : toName, typeof(double));
            dt.Columns.Add("Difference", typeof(double));
            foreach (string code in lstCodes)
            {
                SalaryColumn col = lstColumn.First(c => c.col_code == code);
                double from = fromTotals.ContainsKey(code) ? fromTotals[code] : 0;
                double to = toTotals.ContainsKey(code) ? toTotals[code] : 0;
                dt.Rows.Add(code, col.col_name, from, to, to - from);
            }
            dt.Rows.Add(string.Empty, "Employees", fromCount, toCount, toCount - fromCount);
            return dt;
        }

        /// <summary>The totals of each head over the filtered employees of the company in one month; returns the employee count.</summary>
        private int ReadTotals(FilterAndFields obj, int compId, int mnthYear, List<string> lstCodes, Dictionary<string, double> totals)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT COUNT(DISTINCT emppayhis.emp_code) AS EmpCount");
            for (int i = 0; i < lstCodes.Count; i++)
                sb.Append(", SUM(emppayhis." + lstCodes[i] + ") AS c" + i);
            sb.Append(" FROM emppayhis INNER JOIN empinfo ON empinfo.emp_code = emppayhis.emp_code ");
            sb.Append(" WHERE emppayhis.mnth_year = ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
            if (compId != 0)
            {
                sb.Append(" AND empinfo.compid = ? ");
                cmd.Parameters.Add("@compid", OleDbType.Integer).Value = compId;
            }
            sb.Append(SpinePayFilters.BuildStdCondition(obj == null ? null : obj.Filters, objDalriTra, "empinfo"));
            DataSet ds = objDB.ExecDataSet(sb.ToString(), cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return 0;
            DataRow row = ds.Tables[0].Rows[0];
            for (int i = 0; i < lstCodes.Count; i++)
                totals[lstCodes[i]] = row["c" + i] == DBNull.Value ? 0 : Convert.ToDouble(row["c" + i]);
            return row["EmpCount"] == DBNull.Value ? 0 : Convert.ToInt32(row["EmpCount"]);
        }
    }
}
