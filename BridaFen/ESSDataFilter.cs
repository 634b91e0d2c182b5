namespace BridaFen
{
    /// <summary>
    /// The ESS data filter: the first month (yyyymm) from which each module's records are shown.
    /// 0 means no filter, and callers then leave the month condition out.
    /// </summary>
    public partial class ESSDataFilter
    {
        public static int LeaveMnthYear { get; set; }
        public static int LeaveAdjMnthYear { get; set; }
        public static int ReimMnthYear { get; set; }
        public static int VisitorMnthYear { get; set; }

        public ESSDataFilter()
        {
        }

        public ESSDataFilter(string mProvider)
        {
        }

        /// <summary>
        /// Loads the filter months for the given provider. No filter setting ships with the
        /// database, so the months stay as they are (0 = no filter).
        /// </summary>
        public static void GetDataFilter(string mProvider)
        {
        }
    }
}
