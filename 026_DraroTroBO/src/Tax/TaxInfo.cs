/*
 * Gathers an employee's tax-relevant status for one financial year. It holds category flags such
 * as age band, disability and residency, joining and leaving flags with their months, and days
 * present and total days in the first and last month. It also carries the parent and spouse
 * deduction flags. The flags are not checked against each other, so one person can be marked both
 * senior and super-senior.
 */
using System;

namespace DraroTro.BO.Tax
{
    public class TaxInfo
    {
        public bool IsHandicaped { get; set; }
        public bool IsWoman { get; set; }
        public bool IsSeniorCitizen { get; set; }
        public bool IsSuperSeniorCitizen { get; set; }
        public bool IsLeaving { get; set; }
        public bool IsNewJoinee { get; set; }
        public string WebMadeOrDec { get; set; }
        public int SalaryMonth { get; set; }
        public DateTime FinStartDate { get; set; }
        public DateTime FinEndDate { get; set; }
        public string FinYear { get; set; }
        public DateTime LastProcessedDate { get; set; }
        public int DaysPresentInFirstMonth { get; set; }
        public int DaysPresentInLastMonth { get; set; }
        public int TotDaysinFirstMonth { get; set; }
        public int TotDaysinLastMonth { get; set; }
        public int MonthOfLeft { get; set; }
        public int MonthOfJoin { get; set; }
        public bool ParentNotSrCitizen_ExtraDed { get; set; }
        public bool ParentSrCitizen_ExtraDed { get; set; }
        public bool ParentSuperSrCitizen_ExtraDed { get; set; }
        public bool AddSeriousDisability { get; set; }
        public bool SpouseAsSrCitizen { get; set; }
        public int ProcessedMonths { get; set; }
        public bool IsNRI { get; set; }
    }
}
