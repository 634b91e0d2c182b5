/*
 * One tax section with a current and an older exemption limit and active flag. The flags are
 * bytes, so values other than 0 and 1 also fit.
 */
namespace DraroTro.BO.Tax
{
    public class TaxSection
    {
        public int SectionId { get; set; }
        public string SectionHead { get; set; }
        public string SectionDetails { get; set; }
        public double OldExeptionLimit { get; set; }
        public double ExeptionLimit { get; set; }
        public byte IsActive { get; set; }
        public string FromFy { get; set; }
        public byte oldIsActive { get; set; }
    }
}
