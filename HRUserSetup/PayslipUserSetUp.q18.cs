// Written for the build (HRUserSetup was not shipped): further UserSetup rows read by the sickness, offence and
// achievement lists (the past-entry cutoff, loaded by GetPMSSettings), the appraisal score list (score display) and the resignation list (GetMISHRSett).
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>The cutoff date up to which past records can no longer be changed; empty when none is set.</summary>
        public string AllowPastDaysEntry { get; set; }

        /// <summary>The number of decimals appraisal scores are shown with (GetPMSSettings).</summary>
        public int DecimalValue { get; set; }

        /// <summary>"Y" applies the correction factor to KRA / goal scores (GetPMSSettings).</summary>
        public string CalCorrFactorforKRA { get; set; }
        public string CalCorrFactorforGoal { get; set; }

        /// <summary>"Y" shows the correction factor of KRA / goal scores (GetPMSSettings).</summary>
        public string ShowCorrFactorforKRA { get; set; }
        public string ShowCorrFactorforGoal { get; set; }

        /// <summary>"Y" when a resignation request must give a reason for leaving.</summary>
        public string ReasonCompForResigReq { get; set; }

        /// <summary>"Y" hides the reason of leaving on clearance requests.</summary>
        public string DontShowReasonOfLeave { get; set; }
    }
}
