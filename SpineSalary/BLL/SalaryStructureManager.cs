using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The employees' salary of a pay type (structure, basket, paid salary...). Only what the built
    /// screens call is here: the priority deduction rows of a month range.
    /// </summary>
    public class SalaryStructureManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.SalaryStructureManager";
        private readonly DalriTra objDalriTra;
        private readonly SalaryStructure.SalaryPayType payType;
        private readonly IDatabase objDB;

        public SalaryStructureManager(SalaryStructure.SalaryPayType payType, DalriTra objDalriTra)
        {
            this.payType = payType;
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The deductions with a priority (col_mast.dedPriOrder 1..999) recovered from the filtered
        /// employees in the months FromMnthYear..ToMnthYear (yyyyMM, either order), from the processed
        /// deductions (DEDSAL): one row per employee and month with emp_t_code, emp_name, mnth_year
        /// (the month's name), one column per priority deduction code (0 when the month has none) and
        /// Total, their sum. Ordered by employee code and month.
        /// </summary>
        public DataTable GetAttenPriorityData(StandardFilters objStandardFilters, int FromMnthYear, int ToMnthYear)
        {
            if (FromMnthYear > ToMnthYear)
            {
                int tmp = FromMnthYear;
                FromMnthYear = ToMnthYear;
                ToMnthYear = tmp;
            }
            List<string> lstCodes = new SalaryColumnManager(objDalriTra).GetDeductions()
                .Where(x => x.dedPriOrder > 0 && x.dedPriOrder < 1000)
                .Select(x => Convert.ToString(x.col_code ?? "").Trim())
                .Where(x => x != string.Empty).Distinct().ToList();

            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT DEDSAL.*, EmpInfo.emp_t_code, EmpInfo.emp_name ");
            sb.Append(" FROM DEDSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = DEDSAL.emp_code ");
            sb.Append(" WHERE DEDSAL.mnth_year BETWEEN ? AND ? ");
            cmd.Parameters.Add("@FromMnthYear", OleDbType.Integer).Value = FromMnthYear;
            cmd.Parameters.Add("@ToMnthYear", OleDbType.Integer).Value = ToMnthYear;
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code, DEDSAL.mnth_year ");
            cmd.CommandText = sb.ToString();
            DataTable dtDed = PayrollQuery.ReadTable(objDB, cmd);

            DataTable dt = new DataTable();
            dt.Columns.Add("emp_t_code", typeof(string));
            dt.Columns.Add("emp_name", typeof(string));
            dt.Columns.Add("mnth_year", typeof(string));
            foreach (string code in lstCodes)
            {
                if (!dt.Columns.Contains(code))
                    dt.Columns.Add(code, typeof(double));
            }
            if (!dt.Columns.Contains("Total"))
                dt.Columns.Add("Total", typeof(double));
            foreach (DataRow dr in dtDed.Rows)
            {
                DataRow row = dt.NewRow();
                row["emp_t_code"] = Convert.ToString(PayrollQuery.Value(dr, "emp_t_code"));
                row["emp_name"] = Convert.ToString(PayrollQuery.Value(dr, "emp_name"));
                row["mnth_year"] = SpineStdFunctions.GetMonthYearName(PayrollQuery.ToInt(PayrollQuery.Value(dr, "mnth_year")), "MMM");
                double total = 0;
                foreach (string code in lstCodes)
                {
                    double amt = PayrollQuery.ToDouble(PayrollQuery.Value(dr, code));
                    row[code] = amt;
                    total += amt;
                }
                row["Total"] = Math.Round(total, 2);
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
