namespace SpineEssData
{
    /// <summary>
    /// The licence members the desktop tool (269_TelneVia) reads. Like ValidateWebPay, they look the licence up through
    /// ReadLicence; no licence can be read on this machine, so the keys are refused and the fields keep their defaults.
    /// </summary>
    public partial class SpineEssData
    {
        /// <summary>The database type the caller runs on (its myDB setting), handed in before the key is checked.</summary>
        public int InternalDBConnector = 0;

        /// <summary>The database type the licence is issued for; filled from a validated licence only.</summary>
        public string DBConnector = string.Empty;

        /// <summary>Days the AMC extends the licence's expiry date by; filled from a validated licence only.</summary>
        public string AmcExtentionDays = string.Empty;

        /// <summary>Checks the licence of the HR utility for the key and, when one is found and valid, fills the fields from it.</summary>
        public bool ValidateHRUtility(string utilityKey)
        {
            mValidated = ReadLicence(utilityKey);
            return mValidated;
        }

        /// <summary>Whether the licence validated by ValidateHRUtility allows this version (6.08 and later).</summary>
        public bool ValidateVer608()
        {
            return mValidated && LicenceAllowsVersion(608);
        }
    }
}
