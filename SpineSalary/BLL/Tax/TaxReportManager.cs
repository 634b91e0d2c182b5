using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The TDS reports: deposits (the challans, form16b, and the employees' shares of them, form16d),
    /// the TDS deducted in salary (the "TDS" column setup's column of DAYSSAL), the balance tax of the
    /// projection (TaxProjection) against the Form 16 (form16), the income tax slabs of a year
    /// (TaxSlab for the old regime, TaxSlabNew for the new) and the deposited TDS against the Form 16
    /// income.
    /// </summary>
    public class TaxReportManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.TaxReportManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public TaxReportManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>The challans (form16b) by date; null when there are none.</summary>
        public List<Form16B> GetChallanList()
        {
            OleDbCommand cmd = new OleDbCommand(" SELECT * FROM form16b ORDER BY dt, sr_no ");
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            if (dt.Rows.Count == 0)
                return null;
            List<Form16B> lst = new List<Form16B>();
            foreach (DataRow dr in dt.Rows)
            {
                Form16B obj = new Form16B();
                obj.sr_no = PayrollQuery.ToInt(PayrollQuery.Value(dr, "sr_no"));
                object date = PayrollQuery.Value(dr, "dt");
                if (date is DateTime)
                    obj.dt = (DateTime)date;
                obj.amt = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "amt"));
                obj.bank = Convert.ToString(PayrollQuery.Value(dr, "bank"));
                obj.ChallanNo = Convert.ToString(PayrollQuery.Value(dr, "ChallanNo"));
                obj.ForFY = Convert.ToDecimal(PayrollQuery.ToDouble(PayrollQuery.Value(dr, "ForFY")));
                obj.SurCharge = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "SurCharge"));
                obj.Cess = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "Cess"));
                obj.HCess = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "HCess"));
                obj.BSRCode = Convert.ToString(PayrollQuery.Value(dr, "BSRCode"));
                lst.Add(obj);
            }
            return lst;
        }

        /// <summary>
        /// The employees' shares of the challans of the financial year FromYear-ToYear (form16b.ForFY =
        /// FromYear), of one challan when ChallanNo is given: code, name, challan, date, PAN, TDS,
        /// surcharge, cess, their total, the taxable income and the reason.
        /// </summary>
        public DataTable GetTaxDepositReport(StandardFilters objStandardFilters, string ChallanNo, string FromYear, string ToYear)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_t_code, EmpInfo.emp_name, form16b.ChallanNo, form16b.dt AS Dt, EmpInfo.pan_no_new, ");
            sb.Append(" form16d.Amt AS amt, form16d.SurCharge, form16d.Cess, ");
            sb.Append(" ISNULL(form16d.Amt, 0) + ISNULL(form16d.SurCharge, 0) + ISNULL(form16d.Cess, 0) + ISNULL(form16d.HCess, 0) AS Total, ");
            sb.Append(" form16d.TaxIncome, form16d.Reason ");
            sb.Append(" FROM form16d INNER JOIN form16b ON form16b.sr_no = form16d.form16b_sr_no ");
            sb.Append(" INNER JOIN EmpInfo ON EmpInfo.emp_code = form16d.emp_code ");
            sb.Append(" WHERE form16b.ForFY = ? ");
            cmd.Parameters.Add("@ForFY", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            if (!string.IsNullOrEmpty(ChallanNo))
            {
                sb.Append(" AND form16b.ChallanNo = ? ");
                cmd.Parameters.Add("@ChallanNo", OleDbType.VarChar).Value = ChallanNo;
            }
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code, form16b.dt ");
            cmd.CommandText = sb.ToString();
            return PayrollQuery.ReadTable(objDB, cmd);
        }

        /// <summary>
        /// The TDS deducted in salary from fromMnthYear to toMnthYear (yyyyMM): per employee the sum of
        /// the "TDS" column setup's column of DAYSSAL (the column keeps its code as name) and Remarks
        /// (empty). Null when no column is set up as TDS.
        /// </summary>
        public DataTable GetTaxDeductReport(StandardFilters objStandardFilters, int fromMnthYear, int toMnthYear)
        {
            string col = TDSColumn();
            if (col == null)
                return null;
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_t_code, EmpInfo.emp_name, SUM(DAYSSAL." + col + ") AS " + col + ", '' AS Remarks ");
            sb.Append(" FROM DAYSSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = DAYSSAL.emp_code ");
            sb.Append(" WHERE DAYSSAL.mnth_year BETWEEN ? AND ? ");
            cmd.Parameters.Add("@fromMnthYear", OleDbType.Integer).Value = fromMnthYear;
            cmd.Parameters.Add("@toMnthYear", OleDbType.Integer).Value = toMnthYear;
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" GROUP BY EmpInfo.emp_t_code, EmpInfo.emp_name HAVING SUM(DAYSSAL." + col + ") <> 0 ");
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            return PayrollQuery.ReadTable(objDB, cmd);
        }

        /// <summary>
        /// Per employee the balance tax of the projection of the year FromYear-ToYear and the tax
        /// payable/refundable of the Form 16 of that year.
        /// </summary>
        public DataTable GetTaxComparisonReport(StandardFilters objStandardFilters, string FromYear, string ToYear)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_t_code, EmpInfo.emp_name, ISNULL(TaxProjection.BalanceTaxAmt, 0) AS BalanceTaxAmt, ISNULL(form16.tax_pay_refund, 0) AS tax_pay_refund ");
            sb.Append(" FROM EmpInfo LEFT JOIN TaxProjection ON TaxProjection.emp_code = EmpInfo.emp_code AND TaxProjection.year1 = ? ");
            sb.Append(" LEFT JOIN form16 ON form16.emp_code = EmpInfo.emp_code AND form16.ForYear = ? ");
            cmd.Parameters.Add("@year1", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            cmd.Parameters.Add("@ForYear", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            sb.Append(" WHERE (TaxProjection.emp_code IS NOT NULL OR form16.emp_code IS NOT NULL) ");
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            return PayrollQuery.ReadTable(objDB, cmd);
        }

        /// <summary>
        /// The slabs of the year FromYear-ToYear: TaxSlab (old regime, Taxregime_2021 0) or TaxSlabNew
        /// (new regime). The slab tables hold one set a year, the same for every Category.
        /// </summary>
        public DataTable GetIncomeTaxSlabReport(string FromYear, string ToYear, string Category, byte Taxregime_2021)
        {
            string table = Taxregime_2021 == 0 ? "TaxSlab" : "TaxSlabNew";
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT IncomeFrom, IncomeTo, Rate, Surcharge, Cess, HCess FROM " + table + " WHERE f_year = ? AND t_year = ? ORDER BY IncomeFrom ";
            cmd.Parameters.Add("@f_year", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            cmd.Parameters.Add("@t_year", OleDbType.Integer).Value = PayrollQuery.ToInt(ToYear);
            return PayrollQuery.ReadTable(objDB, cmd);
        }

        /// <summary>
        /// Per employee the TDS deposited for the year FromYear-ToYear (challans of form16b.ForFY =
        /// FromYear, or with chkDateRange those dated FromDate..ToDate): TDS, surcharge, cess, higher
        /// cess and taxable income, the income of the year's Form 16 (gross_sal) and the variance
        /// (taxable income less the Form 16 income).
        /// </summary>
        public DataTable GetIncomeTaxReport(StandardFilters objStandardFilters, string FromYear, string ToYear, bool chkDateRange, DateTime FromDate, DateTime ToDate)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_code, EmpInfo.emp_t_code, EmpInfo.emp_name, SUM(ISNULL(form16d.Amt, 0)) AS tds, SUM(ISNULL(form16d.SurCharge, 0)) AS surcharge, ");
            sb.Append(" SUM(ISNULL(form16d.Cess, 0)) AS cess, SUM(ISNULL(form16d.HCess, 0)) AS HCess, SUM(ISNULL(form16d.TaxIncome, 0)) AS TaxIncome ");
            sb.Append(" FROM form16d INNER JOIN form16b ON form16b.sr_no = form16d.form16b_sr_no ");
            sb.Append(" INNER JOIN EmpInfo ON EmpInfo.emp_code = form16d.emp_code WHERE 1 = 1 ");
            if (chkDateRange)
            {
                sb.Append(" AND form16b.dt >= ? AND form16b.dt <= ? ");
                cmd.Parameters.Add("@FromDate", OleDbType.Date).Value = FromDate.Date;
                cmd.Parameters.Add("@ToDate", OleDbType.Date).Value = ToDate.Date;
            }
            else
            {
                sb.Append(" AND form16b.ForFY = ? ");
                cmd.Parameters.Add("@ForFY", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            }
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" GROUP BY EmpInfo.emp_code, EmpInfo.emp_t_code, EmpInfo.emp_name ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);

            OleDbCommand cmdForm16 = new OleDbCommand(" SELECT emp_code, gross_sal FROM form16 WHERE ForYear = ? ");
            cmdForm16.Parameters.Add("@ForYear", OleDbType.Integer).Value = PayrollQuery.ToInt(FromYear);
            Dictionary<int, double> grossSal = new Dictionary<int, double>();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmdForm16).Rows)
                grossSal[PayrollQuery.ToInt(dr["emp_code"])] = PayrollQuery.ToDouble(dr["gross_sal"]);

            dt.Columns.Add("gross_sal", typeof(double));
            dt.Columns.Add("variance", typeof(double));
            foreach (DataRow dr in dt.Rows)
            {
                double gross;
                grossSal.TryGetValue(PayrollQuery.ToInt(dr["emp_code"]), out gross);
                dr["gross_sal"] = gross;
                dr["variance"] = PayrollQuery.ToDouble(dr["TaxIncome"]) - gross;
            }
            return dt;
        }

        // The column code set up as "TDS" (ColumnSetup); a code goes into the SQL as a name, so only
        // letters, digits and '_' are taken.
        private string TDSColumn()
        {
            SoldaFen.BLL.ColumnSetupManager objColumnSetupManager = new SoldaFen.BLL.ColumnSetupManager(objDalriTra);
            List<ColumnSetup> lst = objColumnSetupManager.GetList(new List<string> { "TDS" }, false);
            string col = lst == null ? null : lst.Select(x => Convert.ToString(x.col_code ?? "").Trim()).FirstOrDefault(x => x != string.Empty);
            if (col == null || !col.All(c => char.IsLetterOrDigit(c) || c == '_'))
                return null;
            return col;
        }
    }
}
