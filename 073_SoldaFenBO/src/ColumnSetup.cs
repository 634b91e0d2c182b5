/*
 * Carries a column code with a second code value, a setup name, a description and a statutory
 * flag. It also defines string constants whose values are exact display texts, such as D.A, H.R.A,
 * P.Tax, hour totals, Form16 entries and numbered AF and AT entries. Code elsewhere can compare
 * against these constants instead of retyping the text, where punctuation, spaces and case all
 * count.
 */
namespace SoldaFen.BO
{
    public class ColumnSetup
    {

        public string col_code { get; set; }
        public string Oldcol_code { get; set; }
        public string SetupName { get; set; }
        public string ColDesc { get; set; }
        /// <summary>
        /// IsStatutory is a byte rather than a bool, so it can hold any value from 0 to 255. The
        /// class itself gives meaning only to the default of 0.
        /// </summary>
        public byte IsStatutory { get; set; }

        /// <summary>
        /// These are const fields, so the compiler copies their values into every referencing
        /// assembly, and changing one means rebuilding those callers. GradeSetup declares equal
        /// values under the same names, and the two sets are separate constants that do not track
        /// each other.
        /// </summary>
        public const string ADMIN_CHARGES = "Admin.Charges";
        public const string AGE = "Age";
        public const string BONUS_PERCENT = "Bonus %";
        public const string BONUS_COLUMN = "Bonus Column";
        public const string DA = "D.A";
        public const string ESIC = "E.S.I.C";
        public const string ESIC_COLUMN = "E.S.I.C Column";
        public const string ESIC_CONT = "E.S.I.C E_Cont.";
        /// <summary>
        /// ESIC_Gross and ESIC_CALC have no counterpart in GradeSetup.
        /// </summary>
        public const string ESIC_Gross = "ESIC Gross";
        public const string ESIC_CALC = "E.S.I.C Calc";
        public const string EDLI_21 = "EDLI #21";
        public const string EDLI_22 = "EDLI #22";
        public const string EDLI_SALARY = "EDLI Sal.";
        /// <summary>
        /// The value is spelled ExcludeAccomodation, which differs from the member name, so compare
        /// against the constant rather than text typed from the name.
        /// </summary>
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
        /// Each of the eight T_ constants equals "T_" plus its unprefixed counterpart. For example,
        /// "T_" + PF gives "T_PROV.FUND", which is the value of T_PF.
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
        /// In this group the member names and values differ: CompMinHrs is "Compensation Hours",
        /// and LateMark is "Late Mark" while LatemarkIn is "InTime LateMark". String equality in C#
        /// is ordinal and case-sensitive, so match on the value, not the name.
        /// </summary>
        public const string ActOTHrs = "Actual OT Hours";
        public const string CompMinHrs = "Compensation Hours";
        public const string EarlyHrs = "Early Hours";
        public const string EffectiveHrs = "Effective Hours";
        public const string EffectiveHrsOT = "Effective OT Hours";
        public const string EffectiveHrsShift = "Effective Shift Hours";
        public const string Extra_Off = "Extra Off";
        public const string ExtraHrs = "Extra Hours";
        public const string LateHrs = "Late Hours";
        public const string LateMark = "Late Mark";
        public const string LatemarkIn = "InTime LateMark";
        public const string LatemarkOut = "OutTime LateMark";
        public const string TotHrs = "Total Hours";
        public const string WklyOffHrs = "WOP/PHP Hours";
        public const string GRATUITY_FORM16 = "Gratuity_Form16";
        public const string PENSION_FORM16 = "Pension_Form16";
        public const string LEAVEENCH_FORM16 = "LeaveEnch_Form16";
        /// <summary>
        /// Each of AF1 to AF10 and AT1 to AT10 holds its own name as its value, so AF3 == "AF3".
        /// </summary>
        public const string AF1 = "AF1";
        public const string AF2 = "AF2";
        public const string AF3 = "AF3";
        public const string AF4 = "AF4";
        public const string AF5 = "AF5";
        public const string AF6 = "AF6";
        public const string AF7 = "AF7";
        public const string AF8 = "AF8";
        public const string AF9 = "AF9";
        public const string AF10 = "AF10";
        public const string AT1 = "AT1";
        public const string AT2 = "AT2";
        public const string AT3 = "AT3";
        public const string AT4 = "AT4";
        public const string AT5 = "AT5";
        public const string AT6 = "AT6";
        public const string AT7 = "AT7";
        public const string AT8 = "AT8";
        public const string AT9 = "AT9";
        public const string AT10 = "AT10";
    }
}
