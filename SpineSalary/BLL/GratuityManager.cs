using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using DraroTro.BO;
using FarPoint.Mvc.Spread;
using SoldaFen.BO;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    /// <summary>
    /// Gratuity as on a month for the employees employed more than a number of months:
    /// years of service A (a part year of more than six months counts as a year), salary B = the sum
    /// of the formula's salary columns (the month's processed allowances, ALLOWSAL, or the salary
    /// structure, atten_basket), C = B / 26 * 15, gratuity D = A * C, capped at the maximum E.
    /// The chosen amounts are written to a salary column of the month's allowances.
    /// </summary>
    public class GratuityManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.GratuityManager";
        private static readonly Regex ColumnName = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public GratuityManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>The report inputs' errors, one a line; empty when they are valid.</summary>
        public string ValidateFields(FpSpread sp, string formula, int month, double maxGratuity)
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrWhiteSpace(formula))
                sb.AppendLine("Please enter the formula.");
            else if (FormulaColumns(formula) == null)
                sb.AppendLine("Formula may hold salary column names joined by + only.");
            if (month <= 0)
                sb.AppendLine("Employed months must be greater than zero.");
            if (maxGratuity <= 0)
                sb.AppendLine("Maximum gratuity must be greater than zero.");
            return sb.ToString().Trim();
        }

        /// <summary>
        /// One row per filtered employee employed more than employedMonth months as on fromMonthYear
        /// (yyyyMM): emp_code, gradeid, emp_T_code, emp_name, do_birth, do_join, no_years, Formula_Cal,
        /// CalculatedSalary, CalculatedGratuity, MaximumGratuity, ApplicableGratuity.
        /// </summary>
        public List<Dictionary<string, object>> GetGratuity(StandardFilters objStandardFilters, int fromMonthYear, string calculateOn, int employedMonth, double maxGratuity, string formula, bool chkOnSalStruct, string type, out string ErrMsg)
        {
            ErrMsg = string.Empty;
            List<string> cols = FormulaColumns(formula);
            if (cols == null)
            {
                ErrMsg = "Formula may hold salary column names joined by + only.";
                return null;
            }
            string table = chkOnSalStruct ? "atten_basket" : "ALLOWSAL";
            DateTime asOn = new DateTime(fromMonthYear / 100, fromMonthYear % 100, 1).AddMonths(1).AddDays(-1);

            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_code, EmpInfo.GradeId, EmpInfo.emp_t_code, EmpInfo.emp_name, EmpInfo.do_birth, EmpInfo.do_join ");
            foreach (string col in cols)
                sb.Append(", " + table + "." + col);
            sb.Append(" FROM EmpInfo LEFT JOIN " + table + " ON " + table + ".emp_code = EmpInfo.emp_code AND " + table + ".mnth_year = ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = fromMonthYear;
            sb.Append(" WHERE EmpInfo.do_join IS NOT NULL ");
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();

            List<Dictionary<string, object>> lst = new List<Dictionary<string, object>>();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmd).Rows)
            {
                DateTime doJoin = Convert.ToDateTime(dr["do_join"]);
                int months = (asOn.Year - doJoin.Year) * 12 + asOn.Month - doJoin.Month;
                if (months <= employedMonth)
                    continue;
                double salary = 0;
                foreach (string col in cols)
                    salary += PayrollQuery.ToDouble(dr[col]);
                int years = ServiceYears(doJoin, asOn);
                double calculatedSalary = Math.Round(salary / 26 * 15, 2);
                double calculatedGratuity = Math.Round(years * calculatedSalary, 2);

                Dictionary<string, object> row = new Dictionary<string, object>();
                row["emp_code"] = dr["emp_code"];
                row["gradeid"] = dr["GradeId"];
                row["emp_T_code"] = dr["emp_t_code"];
                row["emp_name"] = dr["emp_name"];
                row["do_birth"] = dr["do_birth"] == DBNull.Value ? string.Empty : Convert.ToDateTime(dr["do_birth"]).ToString("dd/MM/yyyy");
                row["do_join"] = doJoin.ToString("dd/MM/yyyy");
                row["no_years"] = years;
                row["Formula_Cal"] = salary;
                row["CalculatedSalary"] = calculatedSalary;
                row["CalculatedGratuity"] = calculatedGratuity;
                row["MaximumGratuity"] = maxGratuity;
                row["ApplicableGratuity"] = Math.Min(calculatedGratuity, maxGratuity);
                lst.Add(row);
            }
            if (lst.Count == 0)
                ErrMsg = "No details available.";
            return lst;
        }

        /// <summary>
        /// Writes each row's ApplicableGratuity to the column col_code of the employee's allowances of the
        /// month. Empty string on success, else the error.
        /// </summary>
        public string SaveGratuity(List<Dictionary<string, object>> lstGratuity, int mnth_year, string col_code)
        {
            if (lstGratuity == null || lstGratuity.Count == 0)
                return SpineCommonLib.Properties.Resources.NoRecordToSave;
            if (string.IsNullOrEmpty(col_code) || !ColumnName.IsMatch(col_code))
                return "Please select the salary column.";
            try
            {
                objDB.BeginTrans();
                foreach (Dictionary<string, object> row in lstGratuity)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.CommandText = " UPDATE ALLOWSAL SET " + col_code + " = ? WHERE emp_code = ? AND mnth_year = ? ";
                    cmd.Parameters.Add("@amount", OleDbType.Double).Value = PayrollQuery.ToDouble(row.ContainsKey("ApplicableGratuity") ? row["ApplicableGratuity"] : null);
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = PayrollQuery.ToInt(row.ContainsKey("emp_code") ? row["emp_code"] : null);
                    cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans();
                return ex.Message;
            }
        }

        /// <summary>The column names of a formula "a+b+c"; null when a part is not a plain name.</summary>
        private static List<string> FormulaColumns(string formula)
        {
            List<string> cols = new List<string>();
            foreach (string part in Convert.ToString(formula).Split('+'))
            {
                string col = part.Trim();
                if (!ColumnName.IsMatch(col))
                    return null;
                cols.Add(col);
            }
            return cols;
        }

        /// <summary>Completed years of service; a last part year of more than six months counts as a year.</summary>
        private static int ServiceYears(DateTime doJoin, DateTime asOn)
        {
            int months = (asOn.Year - doJoin.Year) * 12 + asOn.Month - doJoin.Month;
            if (asOn.Day < doJoin.Day)
                months--;
            return months / 12 + (months % 12 > 6 ? 1 : 0);
        }
    }
}
