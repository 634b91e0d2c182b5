using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The employees' tax investment declarations (table expenses: one row per employee, financial
    /// year and investment type code, with the declared and the made amounts) and the investment types
    /// (TaxInvestmentMaster): the investment report and the declared-versus-made variance report.
    /// </summary>
    public partial class ExpenseManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.ExpenseManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public ExpenseManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The investment types of a section (-1 or 0: every section) for the financial year starting
        /// in frmYear, by type code; null when there are none.
        /// </summary>
        public List<TaxInvestment> GetTaxInvestmentList(int sectionId, bool allTypes, int frmYear)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT * FROM TaxInvestmentMaster WHERE 1 = 1 ");
            if (sectionId > 0)
            {
                sb.Append(" AND SectionId = ? ");
                cmd.Parameters.Add("@SectionId", OleDbType.Integer).Value = sectionId;
            }
            sb.Append(" ORDER BY TypeCode ");
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            List<TaxInvestment> lst = new List<TaxInvestment>();
            foreach (DataRow dr in dt.Rows)
            {
                TaxInvestment obj = new TaxInvestment();
                obj.SectionId = PayrollQuery.ToInt(PayrollQuery.Value(dr, "SectionId"));
                obj.TypeCode = Convert.ToString(PayrollQuery.Value(dr, "TypeCode"));
                obj.Type_Of_Payment = Convert.ToString(PayrollQuery.Value(dr, "Type_Of_Payment"));
                obj.Type = Convert.ToString(PayrollQuery.Value(dr, "Type"));
                obj.InvDetails = Convert.ToString(PayrollQuery.Value(dr, "InvDetails"));
                obj.InvDesc = Convert.ToString(PayrollQuery.Value(dr, "InvDesc"));
                obj.TaxCode = Convert.ToString(PayrollQuery.Value(dr, "TaxCode"));
                lst.Add(obj);
            }
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>
        /// The declarations of the filtered employees for the year FromYear-ToYear: one row per employee and
        /// investment type (InvestmentType, comma separated type codes, narrows them), with the declared
        /// Amount and the MadeAmt. The flags ("1"/"true") keep only rows whose made amount differs from the
        /// declared one, rows whose made amount is not zero, and rent (type code HR…) rows.
        /// </summary>
        public DataTable GetInvestmentReport(StandardFilters objStandardFilters, string FromYear, string ToYear, string InvestmentType, string PrintInvrpt, string DispEmpCodeName, string MadeAmtNotEqualsToDecAmt, string MadeAmtNotEqualsToZero, string RentPaidByEmployees)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_t_code AS EmpCode, EmpInfo.emp_name AS EmpName, expenses.TypeCode, TaxInvestmentMaster.InvDetails, expenses.Amount, expenses.MadeAmt ");
            sb.Append(" FROM expenses INNER JOIN EmpInfo ON EmpInfo.emp_code = expenses.emp_code ");
            sb.Append(" LEFT JOIN TaxInvestmentMaster ON TaxInvestmentMaster.TypeCode = expenses.TypeCode ");
            sb.Append(" WHERE expenses.FromYear = ? AND expenses.ToYear = ? ");
            cmd.Parameters.Add("@FromYear", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            cmd.Parameters.Add("@ToYear", OleDbType.Integer).Value = PayrollQuery.ToInt(ToYear);
            List<string> types = new List<string>();
            foreach (string type in Convert.ToString(InvestmentType).Split(','))
            {
                if (type.Trim().Length > 0)
                    types.Add(type.Trim());
            }
            if (types.Count > 0)
            {
                sb.Append(" AND expenses.TypeCode IN (" + string.Join(",", types.ConvertAll(t => "?")) + ") ");
                foreach (string type in types)
                    cmd.Parameters.Add("@TypeCode", OleDbType.VarChar).Value = type;
            }
            if (IsOn(MadeAmtNotEqualsToDecAmt))
                sb.Append(" AND expenses.MadeAmt <> expenses.Amount ");
            if (IsOn(MadeAmtNotEqualsToZero))
                sb.Append(" AND expenses.MadeAmt <> 0 ");
            if (IsOn(RentPaidByEmployees))
                sb.Append(" AND expenses.TypeCode LIKE 'HR%' ");
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code, expenses.TypeCode ");
            cmd.CommandText = sb.ToString();
            return PayrollQuery.ReadTable(objDB, cmd);
        }

        /// <summary>
        /// Declared against made amounts per employee for the year, with Variance = MadeAmt - Amount;
        /// ShwVarNotZero ("1"/"true") keeps the employees whose variance is not zero.
        /// </summary>
        public DataTable GetVarianceReport(StandardFilters objStandardFilters, string FromYear, string ToYear, string ShwVarNotZero)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_t_code AS EmpCode, EmpInfo.emp_name AS EmpName, SUM(expenses.Amount) AS Amount, SUM(expenses.MadeAmt) AS MadeAmt, SUM(expenses.MadeAmt) - SUM(expenses.Amount) AS Variance ");
            sb.Append(" FROM expenses INNER JOIN EmpInfo ON EmpInfo.emp_code = expenses.emp_code ");
            sb.Append(" WHERE expenses.FromYear = ? AND expenses.ToYear = ? ");
            cmd.Parameters.Add("@FromYear", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            cmd.Parameters.Add("@ToYear", OleDbType.Integer).Value = PayrollQuery.ToInt(ToYear);
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" GROUP BY EmpInfo.emp_t_code, EmpInfo.emp_name ");
            if (IsOn(ShwVarNotZero))
                sb.Append(" HAVING SUM(expenses.MadeAmt) - SUM(expenses.Amount) <> 0 ");
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            return PayrollQuery.ReadTable(objDB, cmd);
        }

        private static bool IsOn(string flag)
        {
            string value = Convert.ToString(flag).Trim().ToLower();
            return value == "1" || value == "true" || value == "y" || value == "yes";
        }
    }
}
