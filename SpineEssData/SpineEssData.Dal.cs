namespace SpineEssData
{
    /// <summary>The licence members the data classes (398_DraroTro) read.</summary>
    public partial class SpineEssData
    {
        /// <summary>Whether the licence allows the additional leave types L1 to L5; filled from a validated licence only.</summary>
        public bool AdditionalLeave = false;

        /// <summary>
        /// Checks the licence of the ESS modules for the module key and, when one is found and valid, fills the fields from it.
        /// As with ValidateWebPay, no licence can be read here (ReadLicence), so the key is refused and the fields keep their defaults.
        /// </summary>
        public bool ValidateEssKey(string moduleKey)
        {
            mValidated = ReadLicence(moduleKey);
            return mValidated;
        }
    }
}
