/*
 * Holds one employee's bonus row: identity and personal details, days and salary totals, the bonus
 * and each deduction against it, and the payable and paid amounts. Paid_Date is kept as text
 * rather than a date, so nothing here parses or checks it.
 */
using Newtonsoft.Json;

namespace DraroTro.BO.Salary
{
    public class Bonus
    {
        public int emp_code { get; set; }
        public string emp_t_code { get; set; }
        public string emp_name { get; set; }
        public string col_name { get; set; }
        public int gradeid { get; set; }
        public string sex { get; set; }
        public string marital_status { get; set; }
        public string father_name { get; set; }
        public string husband_name { get; set; }
        public string desig { get; set; }
        public string completed_year { get; set; }
        public double total_days { get; set; }
        public double total_salary { get; set; }
        public double total_bonus { get; set; }
        public double Income_Tax_Dept { get; set; }
        public double Puja_bonus { get; set; }
        public double fnf_loss_misconduct { get; set; }
        public double advance_bonus { get; set; }
        public double total_sum_ded { get; set; }
        public double net_amt_pay { get; set; }
        public double amt_actually_paid { get; set; }
        public string Paid_Date { get; set; }
        public string company_name { get; set; }
        /// <summary>
        /// The numbering starts at Report = 1, so Bonus_Form_C_Slip is 2 and Bonus_Form_C_Register
        /// is 3. A default value of 0 matches no member.
        /// </summary>
        public enum BonusReportType { Report = 1, Bonus_Form_C_Slip, Bonus_Form_C_Register}

    }
}
