// Written for the build (HRUserSetup was not shipped): the visitor/request setting the HR query category page reads.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>"Y" shows the request prefix box on the HR query category page (loaded by GetVisitorHRSett).</summary>
        public string DisplayReqPrefix { get; set; }
    }
}
