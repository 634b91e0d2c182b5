// Written for the build (HRUserSetup was not shipped): the attendance setting read by the attendance muster page
// (attenmuster.aspx), loaded by GetAttenSett.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>"Y": approvers may not mark attendance for a future date.</summary>
        public string DoNotAllowAprToMarkFutureAtten { get; set; }
    }
}
