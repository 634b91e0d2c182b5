// Written for the build (q12): the PMS setting that the competency mapping and GAP analysis pages read after
// GetPMSSettings (UserSetup row "ScoreWithoutDeci").
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>1 when appraisal scores are kept without decimals, else 0.</summary>
        public int ScoreWithoutDeci { get; set; }
    }
}
