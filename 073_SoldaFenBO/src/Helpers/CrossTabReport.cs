/*
 * Adds cross-tab row, subRow and column settings to FilterAndFields, plus a title type that adds a
 * subtotal switch.
 */
using DraroTro.BO;

namespace SoldaFen.BO.Helpers
{
    public class CrossTabReport : FilterAndFields
    {
        public string row { get; set; }
        public string subRow { get; set; }
        public string column { get; set; }

        public RpTitle RpTitle { get; set; } = new RpTitle();

    }

    public class RpTitle : ReportTitle
    {
        public bool ShowSubTotal { get; set; }
    }
}
