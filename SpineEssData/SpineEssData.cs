using System;

namespace SpineEssData
{
    /// <summary>
    /// The licence of the installation: what the key allows (companies, users, employees, modules, versions) and until when.
    /// The Validate* methods read the licence issued for a user key (domain name + the machine's serial key,
    /// see SoftwareLock.SoftwareLock) from the licence source and fill the fields from it. Licences are issued by the
    /// software vendor only; nothing here makes or accepts a key of its own. Where the licence source holds no licence
    /// for the key - as on any machine without one - every check fails and the fields keep their defaults.
    /// Partial so that further members needed by other parts can be added in files of their own.
    /// </summary>
    public partial class SpineEssData
    {
        #region Licence fields
        /// <summary>Licensed company name.</summary>
        public string Lic101 = string.Empty;
        /// <summary>Expiry date, dd/MM/yyyy.</summary>
        public string ExpDate = string.Empty;
        public int ClientID = 0;
        public string CountryCode = string.Empty;
        public string mMobileNo = string.Empty;
        public string mEmailId = string.Empty;

        public string DataPath = string.Empty;
        public string DatabasePrefix = string.Empty;
        public string UserDataPath = string.Empty;
        public string UserDataRelPath = string.Empty;
        public bool DoNotShowCompanyList = false;

        public int NoOfPayrollCompany = 0;
        public int NoOfPayrollUser = 0;
        public int NoOfSubCompany = 0;
        public bool AllowSubCompany = false;
        public int MaxEmpCount = 0;
        /// <summary>dd/MM/yyyy: on that day the employee count is not checked at login.</summary>
        public string ExcludeEmpCountTempDate = string.Empty;
        /// <summary>Month-year (yyyyMM) from which the employee limit counts.</summary>
        public string StartMnthYear = null;
        /// <summary>Employee limits by month: "monthyear:count#monthyear:count".</summary>
        public string MnthYearEcount = string.Empty;

        public bool isDemo = false;
        public bool isSaasClient = false;
        public bool isSaasClientOnPremise = false;
        public bool International_version = false;
        public bool UAE_version = false;
        public bool MultiGroup = false;
        public bool MakerChecker = false;
        /// <summary>Budget module.</summary>
        public bool chkKey116 = false;

        // Modules
        public bool ess = false;
        public bool attenhr = false;
        public bool leave = false;
        public bool reim = false;
        public bool training = false;
        public bool expensehr = false;
        public bool mishr = false;
        public bool pms = false;
        public bool Exitmgmt = false;
        public bool Visitormgmt = false;
        public bool TravelDesk = false;
        public bool Recruitments = false;
        #endregion

        private bool mValidated = false;

        /// <summary>
        /// Checks the licence of the web payroll for the user key and, when one is found and valid, fills the fields from it.
        /// </summary>
        public bool ValidateWebPay(string userKey)
        {
            mValidated = ReadLicence(userKey);
            return mValidated;
        }

        /// <summary>
        /// Whether the licence validated by ValidateWebPay allows this web version (10800 and later).
        /// </summary>
        public bool ValidateWebPayVer10800()
        {
            // The version right is part of the licence; without a validated licence there is none.
            return mValidated && LicenceAllowsVersion(10800);
        }

        /// <summary>
        /// Checks the monthly employee-count part of the licence (MnthYearEcount) for the user key.
        /// </summary>
        public bool ValidateWebPayEcount(string userKey)
        {
            return ReadLicence(userKey) && MnthYearEcount != string.Empty;
        }

        /// <summary>
        /// Looks up the licence issued for the key in the licence source. The licence source and its format belong to
        /// the software vendor and are not part of this code: no licence can be read here, so the key is not valid.
        /// </summary>
        private bool ReadLicence(string userKey)
        {
            return false;
        }

        /// <summary>
        /// The versions a licence allows are read with the licence; with none read, no version is allowed.
        /// </summary>
        private bool LicenceAllowsVersion(int version)
        {
            return false;
        }
    }
}
