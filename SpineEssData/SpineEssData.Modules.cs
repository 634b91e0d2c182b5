namespace SpineEssData
{
    /// <summary>
    /// The module flags and counts of the licence read by the module libraries (BridaFen, RenlaFen, CyleZa, SynoDor,
    /// BrasaRo, HRLeave). Like the other licence fields they are filled from a validated licence only; no licence can be
    /// read here (ReadLicence), so they keep their defaults: false, 0.
    /// </summary>
    public partial class SpineEssData
    {
        #region Module fields
        /// <summary>WhatsApp notifications.</summary>
        public bool EnableWhatsAPP = false;
        /// <summary>Advanced ESS (attendance only).</summary>
        public bool onlyAtten = false;
        /// <summary>Query management (QUERYHR).</summary>
        public bool querymgmt = false;
        /// <summary>Incentives (INCENTIVEHR).</summary>
        public bool incentiveHR = false;
        /// <summary>Timesheet (TIMESHEET).</summary>
        public bool TimeSheet = false;
        /// <summary>Request desk (REQUESTDESK).</summary>
        public bool RequestDesk = false;
        /// <summary>Discussion board (DISCUSSBOARD).</summary>
        public bool OTapprov = false;
        /// <summary>Express attendance calculation.</summary>
        public bool ExpressAttenCalc = false;
        public bool chkKey107 = false;
        public bool chkKey110 = false;
        /// <summary>Asset booking (ASSETBOOKING).</summary>
        public bool chkKey115 = false;
        public bool chkKey119 = false;
        /// <summary>Production benefits (PRODUCTIONBENEFITS).</summary>
        public bool chkKey128 = false;
        /// <summary>Licensed employee count of the reimbursement module.</summary>
        public int empCount_REIM = 0;
        /// <summary>Licensed employee count of the performance module.</summary>
        public int empCount_PMS = 0;
        #endregion

        /// <summary>
        /// Checks the licence of the HR mobile/ESS modules for the module key and, when one is found and valid, fills the
        /// module fields from it. As with ValidateWebPay, no licence can be read here (ReadLicence), so the key is refused
        /// and the fields keep their defaults.
        /// </summary>
        public bool ValidateHRMobile(string moduleKey)
        {
            mValidated = ReadLicence(moduleKey);
            return mValidated;
        }

        /// <summary>
        /// Sends a WhatsApp message to the mobile number through the licensed WhatsApp account. The WhatsApp gateway is an
        /// outside service that comes with the licence (EnableWhatsAPP); without it nothing is sent.
        /// </summary>
        public void SendWhatsAPP(string message, string mobileNo, string accountId)
        {
            // The gateway and its account are part of the licence: with no licence read here there is none to send through.
        }
    }
}
