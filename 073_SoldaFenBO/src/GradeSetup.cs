/*
 * Holds a grade's name, two code strings and a numeric id, all empty or 0 by default. It also
 * repeats string constants that match, value for value, the same-named constants in ColumnSetup.
 * It lacks ESIC_Gross, ESIC_CALC, the hour and Form16 constants, and every AF or AT constant
 * except AF1.
 */
namespace SoldaFen.BO
{
    public class GradeSetup
    {
        public string Name { get; set; } = "";
        /// <summary>
        /// Code and gr_code are separate strings, and nothing in the class keeps them equal.
        /// </summary>
        public string Code { get; set; } = "";
        public string gr_code { get; set; } = "";
        public int gradeId { get; set; } = 0;
        /// <summary>
        /// These constants are inlined into callers at compile time. Editing one here does not
        /// change the ColumnSetup value of the same name, and callers must be rebuilt to see the
        /// change.
        /// </summary>
        public const string ADMIN_CHARGES = "Admin.Charges";
        public const string AGE = "Age";
        public const string BONUS_PERCENT = "Bonus %";
        public const string BONUS_COLUMN = "Bonus Column";
        public const string DA = "D.A";
        public const string ESIC = "E.S.I.C";
        public const string ESIC_COLUMN = "E.S.I.C Column";
        public const string ESIC_CONT = "E.S.I.C E_Cont.";
        public const string EDLI_21 = "EDLI #21";
        public const string EDLI_22 = "EDLI #22";
        public const string EDLI_SALARY = "EDLI Sal.";
        public const string EXCLUDEACCOMMODATION = "ExcludeAccomodation";
        public const string HRA = "H.R.A";
        public const string LTA = "LTA";
        public const string LWF_EE = "LWF EE";
        public const string LWF_EY = "LWF EY";
        public const string LWF_SALARY = "LWF Sal.";
        public const string MEDICAL = "MEDICAL";
        public const string NPS_PF = "NPS_PF";
        public const string NPS_PFCONT = "NPS_PFCONT";
        public const string PF_COLUMN = "P.F Column";
        public const string PF_CONTRIBUTION = "P.F Contribution";
        public const string PT = "P.Tax";
        public const string PENSION_SALARY = "Pension Sal.";
        public const string PENSION_CONTRIBUTION = "Pension_Cont.";
        public const string PF = "PROV.FUND";
        public const string ROUNDOFF = "ROUNDOFF";
        /// <summary>
        /// Each T_ value is "T_" plus the unprefixed value; for example, T_VPF is "T_" + VPF, which
        /// gives "T_VPF".
        /// </summary>
        public const string T_ADMIN_CHARGES = "T_Admin.Charges";
        public const string T_EDLI_21 = "T_EDLI #21";
        public const string T_EDLI_22 = "T_EDLI #22";
        public const string T_PF_CONTRIBUTION = "T_P.F Contribution";
        public const string T_PENSION_SALARY = "T_Pension Sal.";
        public const string T_PENSION_CONTRIBUTION = "T_Pension_Cont.";
        public const string T_PF = "T_PROV.FUND";
        public const string T_VPF = "T_VPF";
        public const string TDS = "TDS";
        public const string VPF = "VPF";
        /// <summary>
        /// AF1 is the only AF or AT constant declared here.
        /// </summary>
        public const string AF1 = "AF1";
    }
}
