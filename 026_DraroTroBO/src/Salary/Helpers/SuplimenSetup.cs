/*
 * Holds a TDS rate and a TDS amount, each with its own independent flag, plus a RestrictPF byte
 * and a DaysBased flag, all defaulting to off or zero.
 */
namespace DraroTro.BO.Salary.Helpers
{
    public class SuplimenSetup
    {
        public double TDSRate { get; set; } = 0;
        public double TDSAmount { get; set; } = 0;

        public bool TDSRateBased { get; set; } = false;
        public bool TDSAmountBased { get; set; } = false;

        public byte RestrictPF { get; set; } = 0;
        public bool DaysBased { get; set; } = false;
    }
}
