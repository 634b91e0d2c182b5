// Written for the build: the PMS label settings the goal library control (350_part GoalLibrary.ascx.cs) reads,
// worked out from it and from the PMS settings pages (414_ASP PMSStdSett / PMS_Settings), which keep them.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>The organisation's caption for "Goal Definition" (null when none is kept).</summary>
        public string lblGoalDefinition { get; set; }

        /// <summary>The organisation's caption for the goal description / "Evaluation Parameter" (null when none is kept).</summary>
        public string lblGoalDesc { get; set; }

        /// <summary>1 when goals are task based (then employees also pick goals from the library).</summary>
        public int GoalBasedTask { get; set; }

        /// <summary>1 when employees may pick their goals from the goal library.</summary>
        public int AllowEmpSelGoalFrmLib { get; set; }

        /// <summary>Loads the PMS captions and the goal library switches above from the user settings (UserSetup).</summary>
        public void GetPMSLblSett()
        {
            Load("lblGoalDefinition", "lblGoalDesc", "GoalBasedTask", "AllowEmpSelGoalFrmLib", "lblTargetValue", "lblHODValue", "lblWtgValue", "lblApproverfeedback", "lblTargetDate", "lblIsProper", "lblMeasurementScale");
            LoadPMSAchieveLabels();
        }
    }
}
