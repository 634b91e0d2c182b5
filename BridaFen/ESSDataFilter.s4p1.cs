namespace BridaFen
{
    public partial class ESSDataFilter
    {
        /// <summary>The first month (yyyymm) from which payslips are shown; 0 = no filter.</summary>
        public static int PayslipMnthYear { get; set; }
        /// <summary>The first month (yyyymm) from which tax projections / declarations are shown; 0 = no filter.</summary>
        public static int ProjMnthYear { get; set; }
    }
}
