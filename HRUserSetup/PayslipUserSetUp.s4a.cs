// Written for the build (s4a): the recruitment setting the question list control (UserControls/QList.ascx) and
// the recruitment standard settings page read; GetRecrSett loads it with the other recruitment settings.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>"Y" when interview question sheets show and sum a rating per answer (UserSetup ShowratingInterviewQAS).</summary>
        public string ShowratingInterviewQAS { get; set; }
    }
}
