using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    /// <summary>
    /// Statements made from the processed salary of a month: the EPF challan (ECR) rows of the PF
    /// members. PF wages are the gross of the chosen gross column (GrossSalCode of the month's
    /// allowances, ALLOWSAL); pension and EDLI wages are capped at 15000; the employee's share is the
    /// PF column; the employer's pension share is 8.33% of pension wages and the rest of the employer's
    /// 12% goes to PF.
    /// </summary>
    public partial class SalarySlipManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.SalarySlipManager";
        private const double PensionWageCeiling = 15000;
        private static readonly Regex ColumnName = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public SalarySlipManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The ECR rows of the month objPFChallan.forMnthYear: UanNo, EmpName, GrossSalamt, PFSalamt,
        /// PenSalamt, EDLISalamt, PFCodeamt, PFPCCodeamt, PFPFCodeamt, LWP_day_absent. isArr / isSupp read the
        /// month's arrears (ArrearSal) or supplementary (SuppSal) rows instead of the salary. Null with msg
        /// set when there is nothing to show.
        /// </summary>
        public DataTable GenratePFChallan(StandardFilters objStandardFilters, PFChallan objPFChallan, bool isProcess, bool isArr, bool isSupp, ref string msg)
        {
            string grossCol = string.IsNullOrEmpty(objPFChallan.GrossSalCode) ? "gross" : objPFChallan.GrossSalCode;
            if (!ColumnName.IsMatch(grossCol))
            {
                msg = "Please select the gross salary column.";
                return null;
            }
            string table = isArr ? "ArrearSal" : isSupp ? "SuppSal" : "ALLOWSAL";
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.UanNo, EmpInfo.emp_name, " + table + "." + grossCol + " AS GrossSal, " + table + ".PF, DAYSSAL.day_absent ");
            sb.Append(" FROM " + table + " INNER JOIN EmpInfo ON EmpInfo.emp_code = " + table + ".emp_code ");
            sb.Append(" LEFT JOIN DAYSSAL ON DAYSSAL.emp_code = " + table + ".emp_code AND DAYSSAL.mnth_year = " + table + ".mnth_year ");
            sb.Append(" WHERE " + table + ".mnth_year = ? AND " + table + ".PF <> 0 ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = objPFChallan.forMnthYear;
            if (objPFChallan.CompId != 0)
            {
                sb.Append(" AND EmpInfo.CompId = ? ");
                cmd.Parameters.Add("@CompId", OleDbType.Integer).Value = objPFChallan.CompId;
            }
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            DataTable dtSal = PayrollQuery.ReadTable(objDB, cmd);
            if (dtSal.Rows.Count == 0)
            {
                msg = "No details available.";
                return null;
            }

            DataTable dt = new DataTable();
            foreach (string col in new[] { "UanNo", "EmpName", "GrossSalamt", "PFSalamt", "PenSalamt", "EDLISalamt", "PFCodeamt", "PFPCCodeamt", "PFPFCodeamt", "LWP_day_absent" })
                dt.Columns.Add(col);
            foreach (DataRow dr in dtSal.Rows)
            {
                double gross = Math.Round(PayrollQuery.ToDouble(dr["GrossSal"]));
                double pf = Math.Round(PayrollQuery.ToDouble(dr["PF"]));
                double penWages = Math.Min(gross, PensionWageCeiling);
                double pension = Math.Round(penWages * 8.33 / 100);
                DataRow row = dt.NewRow();
                row["UanNo"] = dr["UanNo"];
                row["EmpName"] = dr["emp_name"];
                row["GrossSalamt"] = gross;
                row["PFSalamt"] = gross;
                row["PenSalamt"] = penWages;
                row["EDLISalamt"] = penWages;
                row["PFCodeamt"] = pf;
                row["PFPCCodeamt"] = pension;
                row["PFPFCodeamt"] = Math.Max(0, pf - pension);
                row["LWP_day_absent"] = PayrollQuery.ToDouble(dr["day_absent"]);
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
