using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using SoldaFen.BO;

namespace SpineSalary.BLL.Tax
{
    public partial class ExpenseManager
    {
        private const string Form12BBDeclared = " AND EXISTS (SELECT 1 FROM expenses WHERE expenses.emp_code = EmpInfo.emp_code AND expenses.FromYear = ? AND expenses.ToYear = ?) ";

        /// <summary>
        /// The filtered employees with declarations (expenses) for the financial year of dtFrmPeriod
        /// (April) to dtToPeriod (March); null when there are none.
        /// </summary>
        public List<PaySlipFilter> GetEmployeeList(StandardFilters objStandardFilters, DateTime dtFrmPeriod, DateTime dtToPeriod)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Parameters.Add("@FromYear", OleDbType.Integer).Value = dtFrmPeriod.Year;
            cmd.Parameters.Add("@ToYear", OleDbType.Integer).Value = dtToPeriod.Year;
            List<PaySlipFilter> lst = PayrollQuery.GetEmployeeFilters(objDB, objStandardFilters, objDalriTra, Form12BBDeclared, cmd);
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>
        /// Form 12BB of one employee for the financial year FromPeriod-ToPeriod: the macros filled from
        /// the employee's row and from the year's declarations (expenses), the made amounts when
        /// IntMadeOrDec is "M", else the declared ones: RentPaid (type codes HR…), LTA (exemptions
        /// whose narration names LTA), ChapterVIA (type M) and TotalAmount, with Place, Date (today),
        /// FromYear, ToYear and FinancialYear. Null when the employee is not found.
        /// </summary>
        public List<MacroTemplate> GetForm12BBData(int UserId, DateTime dtFrmPeriod, DateTime dtToPeriod, string place, string IntMadeOrDec,
            List<MacroTemplate> lstMacroName, int FromPeriod, int ToPeriod)
        {
            DataRow drEmp = PayrollQuery.GetEmployee(objDB, UserId);
            if (drEmp == null)
                return null;
            bool made = string.Equals(Convert.ToString(IntMadeOrDec ?? "").Trim(), "M", StringComparison.OrdinalIgnoreCase);

            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT expenses.TypeCode, expenses.type, expenses.type_of_payment, expenses.nar, expenses.Amount, expenses.MadeAmt ");
            sb.Append(" FROM expenses WHERE expenses.emp_code = ? AND expenses.FromYear = ? AND expenses.ToYear = ? ");
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = UserId;
            cmd.Parameters.Add("@FromYear", OleDbType.Integer).Value = FromPeriod;
            cmd.Parameters.Add("@ToYear", OleDbType.Integer).Value = ToPeriod;
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);

            double rent = 0, lta = 0, chapterVIA = 0, total = 0;
            foreach (DataRow dr in dt.Rows)
            {
                double amount = PayrollQuery.ToDouble(PayrollQuery.Value(dr, made ? "MadeAmt" : "Amount"));
                string typeCode = Convert.ToString(PayrollQuery.Value(dr, "TypeCode")).Trim();
                string type = Convert.ToString(PayrollQuery.Value(dr, "type")).Trim();
                string typeOfPayment = Convert.ToString(PayrollQuery.Value(dr, "type_of_payment")).Trim();
                string nar = Convert.ToString(PayrollQuery.Value(dr, "nar"));
                total += amount;
                if (typeCode.StartsWith("HR", StringComparison.OrdinalIgnoreCase))
                    rent += amount;
                else if (type == "F" && typeOfPayment == "U" && nar.IndexOf("LTA", StringComparison.OrdinalIgnoreCase) >= 0)
                    lta += amount;
                else if (type == "M")
                    chapterVIA += amount;
            }

            Dictionary<string, object> values = new Dictionary<string, object>();
            values["Place"] = place ?? string.Empty;
            values["Date"] = DateTime.Today;
            values["FromYear"] = FromPeriod;
            values["ToYear"] = ToPeriod;
            values["FinancialYear"] = FromPeriod + "-" + ToPeriod;
            values["FromDate"] = dtFrmPeriod;
            values["ToDate"] = dtToPeriod;
            values["RentPaid"] = rent.ToString("0.00");
            values["LTA"] = lta.ToString("0.00");
            values["ChapterVIA"] = chapterVIA.ToString("0.00");
            values["TotalAmount"] = total.ToString("0.00");
            return PayrollQuery.FillMacros(lstMacroName, drEmp, values);
        }
    }
}
