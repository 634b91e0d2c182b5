namespace SpineEssData
{
    public partial class SpineEssData
    {
        /// <summary>Module flag of the goal achievement summary (key 108). Like the other chkKey flags it stays false:
        /// no licence is read here (see ValidateHRMobile), so the page reports the feature as not available.</summary>
        public bool chkKey108 = false;
    }
}
