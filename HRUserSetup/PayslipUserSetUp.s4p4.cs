// Written for the build: the PMS goal captions the goal list report (182_part PMS_GoalListReport.aspx.cs) reads after
// GetPMSLblSett (loaded there with the other captions), kept by the PMS settings page (414_ASP PMSStdSett) under these names; null when none is kept.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public string lblTargetValue { get; set; }
        public string lblHODValue { get; set; }
        public string lblWtgValue { get; set; }
        public string lblApproverfeedback { get; set; }
        public string lblTargetDate { get; set; }
        public string lblIsProper { get; set; }
        public string lblMeasurementScale { get; set; }


        /// <summary>The PMS dashboard's formula settings (PMS settings page 414_ASP): the normalisation form and the HR rating formula.</summary>
        public string PMSNormForm { get; set; }
        public string PMSCalcHRRating { get; set; }
    }
}
