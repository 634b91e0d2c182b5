using DraroTro.BO.StrEnum;

namespace SoldaFen.BO
{
    /// <summary>
    /// Each member carries its display caption in StringValue; the numeric order is implicit, so
    /// append new kinds at the end to keep stored values stable.
    /// </summary>
    public enum TemplateModules
    {
        [StringValue("Monthly Payslip")]
        MnthPayslip,
        [StringValue("Supplementary Payslip")]
        SuppPayslip,
        [StringValue("Yearly Payslip")]
        YrlyPayslip,
        [StringValue("CTC")]
        EmpCTC,
        [StringValue("Form 16")]
        Form16,
        [StringValue("Tax Projection")]
        TaxProjection,
        /// <summary>
        /// The two letter writing kinds differ only by output format, HTML versus Word document.
        /// </summary>
        [StringValue("Letter Writing (Html)")]
        LetterWriting,
        [StringValue("Arrears Payslip")]
        ArrearsPayslip,
        [StringValue("Form12 BB")]
        Form12BB,
        [StringValue("XL Builder")]
        XLBuilder,
        [StringValue("CTC Tabular")]
        TabularEmpCTC,
        [StringValue("Letter Writing (Doc)")]
        DocxBuilder,
        // The template settings name a Form 12BA template; no stored value was given, so it takes the next value (s4m5).
        [StringValue("Form 12BA")]
        Form12BA
    }
}
