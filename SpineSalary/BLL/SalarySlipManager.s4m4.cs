using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using SoldaFen.BO;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    public partial class SalarySlipManager
    {
        /// <summary>
        /// The bank statement rows of the month objGenerateStatement.objReportFilters.fromMnth_year: the
        /// processed salary (ALLOWSAL) of the filtered employees (of company Compid when given) with
        /// emp_code, emp_t_code, emp_name, bank_acno, b_AccNo (the account of the employee column named by
        /// BankAccNo, bank_acno when none), the column BankAccNo itself, mode, IFSCCode, Email, netpaid and
        /// net_sal. The amount paid is netpaid (SalaryType 1), net_sal (2) or their difference (3); rows with
        /// nothing to pay, or a negative amount unless IncludeNegativeRecords, are left out; so are the rows
        /// without an account when ExcludeBankAccNo. msg tells when no row is left (the table is then empty).
        /// </summary>
        public DataTable GenrateFile_Bank(GenerateStatement objGenerateStatement, ref string msg, bool ExcludeBankAccNo)
        {
            string accCol = string.IsNullOrEmpty(objGenerateStatement.BankAccNo) ? "bank_acno" : objGenerateStatement.BankAccNo.Trim();
            DataTable dt = new DataTable();
            foreach (string col in new[] { "emp_code", "emp_t_code", "emp_name", "bank_acno", "b_AccNo", "mode", "IFSCCode", "Email" })
                dt.Columns.Add(col, typeof(string));
            if (!dt.Columns.Contains(accCol))
                dt.Columns.Add(accCol, typeof(string));
            dt.Columns.Add("netpaid", typeof(double));
            dt.Columns.Add("net_sal", typeof(double));
            if (!ColumnName.IsMatch(accCol))
            {
                msg = "Please select the bank account number.";
                return dt;
            }

            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_code, EmpInfo.emp_t_code, EmpInfo.emp_name, EmpInfo.bank_acno, EmpInfo." + accCol + " AS b_AccNo, EmpInfo.mode, EmpInfo.Email, BankDetail.IFSCCode, ALLOWSAL.netpaid, ALLOWSAL.net_sal ");
            sb.Append(" FROM ALLOWSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = ALLOWSAL.emp_code ");
            sb.Append(" LEFT JOIN BankDetail ON BankDetail.emp_code = EmpInfo.emp_code ");
            sb.Append(" WHERE ALLOWSAL.mnth_year = ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = objGenerateStatement.objReportFilters.fromMnth_year;
            if (!string.IsNullOrWhiteSpace(objGenerateStatement.Compid) && objGenerateStatement.Compid.Trim() != "0")
            {
                sb.Append(" AND EmpInfo.CompId = ? ");
                cmd.Parameters.Add("@CompId", OleDbType.Integer).Value = PayrollQuery.ToInt(objGenerateStatement.Compid);
            }
            sb.Append(SpinePayFilters.BuildStdCondition(objGenerateStatement.objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmd).Rows)
            {
                double netpaid = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "netpaid"));
                double net_sal = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "net_sal"));
                double amount = PayAmount(objGenerateStatement.SalaryType, netpaid, net_sal);
                if (amount == 0 || (amount < 0 && !objGenerateStatement.IncludeNegativeRecords))
                    continue;
                string acc = Convert.ToString(PayrollQuery.Value(dr, "b_AccNo")).Trim();
                if (ExcludeBankAccNo && acc == string.Empty)
                    continue;
                DataRow row = dt.NewRow();
                row["emp_code"] = Convert.ToString(PayrollQuery.Value(dr, "emp_code"));
                row["emp_t_code"] = Convert.ToString(PayrollQuery.Value(dr, "emp_t_code"));
                row["emp_name"] = Convert.ToString(PayrollQuery.Value(dr, "emp_name"));
                row["bank_acno"] = Convert.ToString(PayrollQuery.Value(dr, "bank_acno")).Trim();
                row["b_AccNo"] = acc;
                row[accCol] = acc;
                row["mode"] = Convert.ToString(PayrollQuery.Value(dr, "mode")).Trim();
                row["IFSCCode"] = Convert.ToString(PayrollQuery.Value(dr, "IFSCCode")).Trim();
                row["Email"] = Convert.ToString(PayrollQuery.Value(dr, "Email")).Trim();
                row["netpaid"] = netpaid;
                row["net_sal"] = net_sal;
                dt.Rows.Add(row);
            }
            if (dt.Rows.Count == 0)
                msg = SpineCommonLib.Properties.Resources.NoDetails;
            return dt;
        }

        /// <summary>
        /// The RBI (NEFT) upload rows of the month: one row per employee of the bank statement
        /// (GenrateFile_Bank, accounts required) with a value for each of colNames: transaction type N,
        /// the employee code, account, amount, name, IFSC code, e-mail, "SAL MMM yyyy" as the first payment
        /// detail and today's date; the other columns blank. Null with msg set when there is no row.
        /// </summary>
        public List<Dictionary<string, object>> GenerateExcelFile(GenerateStatement objGenerateStatement, string[] colNames, SingleSelection objSingleSelection, ref string msg)
        {
            DataTable dt = GenrateFile_Bank(objGenerateStatement, ref msg, true);
            if (dt.Rows.Count == 0)
                return null;
            string detail = "SAL " + SpineCommonLib.SpineStdFunctions.GetMonthYearName(objGenerateStatement.objReportFilters.fromMnth_year, "MMM");
            string today = SpineCommonLib.SpineStdFunctions.FormatDate(DateTime.Now.Date, "dd/MM/yyyy");
            List<Dictionary<string, object>> lst = new List<Dictionary<string, object>>();
            foreach (DataRow dr in dt.Rows)
            {
                if (!string.IsNullOrEmpty(objGenerateStatement.PayMode) && Convert.ToString(dr["mode"]) != objGenerateStatement.PayMode)
                    continue;
                Dictionary<string, object> values = new Dictionary<string, object>();
                values["Transaction Type"] = "N";
                values["Beneficiary Code"] = dr["emp_t_code"];
                values["Beneficiary Account Number"] = dr["b_AccNo"];
                values["Instrument Amount"] = PayAmount(objGenerateStatement.SalaryType, (double)dr["netpaid"], (double)dr["net_sal"]);
                values["Beneficiary Name"] = dr["emp_name"];
                values["Payment details 1"] = detail;
                values["Chq/Trn Date"] = today;
                values["IFSC Code"] = dr["IFSCCode"];
                values["Beneficiary email id"] = dr["Email"];
                Dictionary<string, object> row = new Dictionary<string, object>();
                foreach (string col in colNames)
                    row[col] = values.ContainsKey(col) ? values[col] : string.Empty;
                lst.Add(row);
            }
            if (lst.Count == 0)
            {
                msg = SpineCommonLib.Properties.Resources.NoDetails;
                return null;
            }
            return lst;
        }

        /// <summary>What is paid: netpaid (salary type 1), net_sal (2) or net_sal less netpaid (3); else netpaid.</summary>
        private static double PayAmount(string salaryType, double netpaid, double net_sal)
        {
            switch (Convert.ToString(salaryType ?? "").Trim())
            {
                case "2": return Math.Round(net_sal, 2);
                case "3": return Math.Round(net_sal - netpaid, 2);
                default: return Math.Round(netpaid, 2);
            }
        }
    }
}
