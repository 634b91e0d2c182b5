/*
 * Carries one LTA record as settable properties with no logic of their own. It holds a base year
 * and exemption text, four numbered year, exemption-text, amount and Form 16 flag slots, and a
 * from/to year range. It also holds a carry-forward switch and nested employee, filter, selection
 * and upload objects.
 */
namespace DraroTro.BO.Tax
{
    public class EmpLTA
    {
        #region Properties
        public int ExmpYear { get; set; }
        /// <summary>
        /// Exempted and the four ExemptedYear strings have no initializer, so they start null,
        /// while the numeric and bool members start at 0 or false.
        /// </summary>
        public string Exempted { get; set; }
        public int ExmpYear1 { get; set; }
        public int ExmpYear2 { get; set; }
        public int ExmpYear3 { get; set; }
        public int ExmpYear4 { get; set; }
        public string ExemptedYear1 { get; set; }
        public string ExemptedYear2 { get; set; }
        public string ExemptedYear3 { get; set; }
        public string ExemptedYear4 { get; set; }
        public string Col_code { get; set; }
        public int CompId { get; set; }

        /// <summary>
        /// Each nested object starts as a new instance, so its members can be set on a fresh EmpLTA
        /// without a null check.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();
        public double Amount1 { get; set; } = 0;
        public double Amount2 { get; set; } = 0;
        public double Amount3 { get; set; } = 0;
        public double Amount4 { get; set; } = 0;
        public int FromYear { get; set; } = 0;
        public int ToYear { get; set; } = 0;
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
        public FileUploder objFileUploder { get; set; } = new FileUploder();

        public bool AllowCarryForward { get; set; } = false;
        public bool IsForm16ExistFY1 { get; set; } = false;
        public bool IsForm16ExistFY2 { get; set; } = false;
        public bool IsForm16ExistFY3 { get; set; } = false;
        public bool IsForm16ExistFY4 { get; set; } = false;
        #endregion
    }
}
