namespace SpineEssData
{
    public partial class SpineEssData
    {
        /// <summary>Module flag of the geo-fence details (key 109). Like the other chkKey flags it stays false:
        /// no licence is read here (see ValidateHRMobile), so the page keeps the fence details hidden.</summary>
        public bool chkKey109 = false;
    }
}
