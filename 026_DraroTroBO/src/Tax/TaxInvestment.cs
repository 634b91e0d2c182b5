/*
 * Describes one tax investment type under a section. Every text field starts empty rather than
 * null, and SectionId starts at 0.
 */
using System;

namespace DraroTro.BO.Tax
{
    public class TaxInvestment
    {
        public int SectionId { get; set; } = 0;
        public string TypeCode { get; set; } = string.Empty;
        public string Type_Of_Payment { get; set; } = string.Empty;
        public string Type { get; set; } = string.Empty;
        public string InvDetails { get; set; } = string.Empty;
        public string InvDesc { get; set; } = string.Empty;
        public string TaxCode { get; set; } = string.Empty;
    }
}
