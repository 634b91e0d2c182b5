/*
 * Collects the options for a bonus run on top of the inherited StandardFilters: the month range,
 * how bonus is calculated and limited, how amounts are rounded and ordered, and what the report
 * prints. The class only stores these choices. No limit is checked against another, so a
 * LowerLimit above UpperLimit is accepted.
 */
using System.ComponentModel.DataAnnotations;
using static DraroTro.BO.Salary.Bonus;

namespace DraroTro.BO.Salary
{
    public class BonusGeneration : StandardFilters
    {
        public int frmMnth_year { get; set; }
        public int toMnth_year { get; set; }
        public bool WithOutDays { get; set; }
        public bool PrintGrandTotal { get; set; }
        public string OrderBy { get; set; }
        public bool PrintDaysPresent { get; set; }
        public bool DisplayAdvanceBonus { get; set; }
        public string AdvanceBonus { get; set; }
        public string CalculateOn { get; set; }
        public bool AdjustIn { get; set; }
        public bool PaidIn { get; set; }
        public bool CheckOnSalaryStructure { get; set; }
        public bool ReduceLowerLimit { get; set; }
        public bool Actual { get; set; }
        public bool UptoBonusAmt { get; set; }
        public double UpperLimit { get; set; }
        public double LowerLimit { get; set; }
        public double CalcOnMaximumSalary { get; set; }
        /// <summary>
        /// These are twelve separately named per-month values rather than an array, so code that
        /// fills or reads them must name each one and cannot loop by index.
        /// </summary>
        public double mnth01 { get; set; }
        public double mnth02 { get; set; }
        public double mnth03 { get; set; }
        public double mnth04 { get; set; }
        public double mnth05 { get; set; }
        public double mnth06 { get; set; }
        public double mnth07 { get; set; }
        public double mnth08 { get; set; }
        public double mnth09 { get; set; }
        public double mnth10 { get; set; }
        public double mnth11 { get; set; }
        public double mnth12 { get; set; }
        public bool MaxSalaryonPresentDay { get; set; }
        public double Bonus { get; set; }
        public double MinRs { get; set; }
        public double DaysPresentGreater { get; set; }
        /// <summary>
        /// These are three independent bools. Nothing here stops none or several of them being set,
        /// so the code that reads them decides which one wins.
        /// </summary>
        public bool RoundOfNone{ get; set; }
        public bool RoundOfIndividual{ get; set; }
        public bool RoundOfFinal { get; set; }
        public bool IncludeLeftEmployees { get; set; }
    }
}
