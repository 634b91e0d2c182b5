/*
 * Holds one named perk line for an employee and year as plain properties: its value, recovered and
 * taxable amounts, and four numbered qualifying amounts, all of which start at 0.
 */
namespace DraroTro.BO.Tax
{
    public class Form12BA
    {
        #region Properties
        public int Srno { get; set; }
        public int ForYear { get; set; }
        public int emp_code { get; set; }
        public string PerkName { get; set; }

        public double PerkValue { get; set; } = 0;
        public double RecoveredAmt { get; set; } = 0;
        public double TaxableAmt { get; set; } = 0;
        public double QlyAmt1 { get; set; } = 0;
        public double QlyAmt2 { get; set; } = 0;
        public double QlyAmt3 { get; set; } = 0;
        public double QlyAmt4 { get; set; } = 0;
        #endregion
    }
}
