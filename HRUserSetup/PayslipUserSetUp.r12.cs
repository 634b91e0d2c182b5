// Written for the build: the PMS captions of the goal achievement columns that the goal achievement import page
// (452_part GoalAchieveImport.aspx.cs) reads after GetPMSLblSett; null when the organisation keeps none.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public string lblRemark { get; set; }
        public string lblEnteredby { get; set; }
        public string lblAchievedValue { get; set; }
        public string lblCompDate { get; set; }
        public string lblEntryType { get; set; }
        public string lblEntryDate { get; set; }

        /// <summary>Loads the achievement captions above from the user settings (UserSetup).</summary>
        private void LoadPMSAchieveLabels()
        {
            Load("lblRemark", "lblEnteredby", "lblAchievedValue", "lblCompDate", "lblEntryType", "lblEntryDate");
        }
    }
}
