using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// Form A1, the half-yearly labour welfare fund return of a company for one state: the
    /// employees' contribution (a deduction column), the employer's contribution and the LWF salary
    /// (variable columns) of the return month, June or December, read from the processed salary
    /// rows (DAYSSAL) of the company's employees of that state.
    /// </summary>
    public class FormA1Manager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.FormA1Manager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public FormA1Manager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The form's macros filled for the half-year: mnthYear is year * 100 + 0 (June) or + 1
        /// (December). Amounts are divided by DispAmtIn (1 when 0); Panel is the penalty added to the
        /// total. Null when no employee of the company and state was paid in the return month.
        /// </summary>
        public List<MacroTemplate> GetFormA1Data(int CompId, int state_Id, int mnthYear, int DispAmtIn, string EccCode, string ErcCode,
            string LwfSal, double Panel, List<MacroTemplate> lstMacroName)
        {
            int year = mnthYear / 100;
            int month = mnthYear % 100 == 0 ? 6 : 12;
            int returnMonth = year * 100 + month;

            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT DAYSSAL.* FROM DAYSSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = DAYSSAL.emp_code ");
            sb.Append(" WHERE DAYSSAL.mnth_year = ? AND EmpInfo.CompId = ? AND EmpInfo.StateId = ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = returnMonth;
            cmd.Parameters.Add("@CompId", OleDbType.Integer).Value = CompId;
            cmd.Parameters.Add("@StateId", OleDbType.Integer).Value = state_Id;
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            if (dt.Rows.Count == 0)
                return null;

            double employee = 0, employer = 0, salary = 0;
            int count = 0;
            foreach (DataRow dr in dt.Rows)
            {
                double ee = PayrollQuery.ToDouble(PayrollQuery.Value(dr, Convert.ToString(EccCode ?? "")));
                double er = PayrollQuery.ToDouble(PayrollQuery.Value(dr, Convert.ToString(ErcCode ?? "")));
                if (ee == 0 && er == 0)
                    continue;
                count++;
                employee += ee;
                employer += er;
                salary += PayrollQuery.ToDouble(PayrollQuery.Value(dr, Convert.ToString(LwfSal ?? "")));
            }

            double divisor = DispAmtIn == 0 ? 1 : DispAmtIn;
            Dictionary<string, object> values = new Dictionary<string, object>();
            values["CompId"] = CompId;
            values["StateId"] = state_Id;
            values["ForMonth"] = month == 6 ? "June" : "December";
            values["ForYear"] = year;
            values["HalfYear"] = month == 6 ? "January to June " + year : "July to December " + year;
            values["EmpCount"] = count;
            values["EmployeeContribution"] = Amount(employee / divisor);
            values["EmployerContribution"] = Amount(employer / divisor);
            values["TotalContribution"] = Amount((employee + employer) / divisor);
            values["LwfSalary"] = Amount(salary / divisor);
            values["Penalty"] = Amount(Panel);
            values["GrandTotal"] = Amount((employee + employer) / divisor + Panel);
            return PayrollQuery.FillMacros(lstMacroName, null, values);
        }

        private static string Amount(double value)
        {
            return Math.Round(value, 2).ToString("0.00");
        }
    }
}
