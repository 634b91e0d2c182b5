/*
 * Holds one installation's license details as plain properties with no checks or logic.
 */
using System;

namespace SoldaFen.BO.Helpers
{
    public class LicenseInfo
    {
        public string ProductName { get; set; }
        public string Version { get; set; }
        public string CompName { get; set; }
        /// <summary>
        /// Manufacturer is the only member with a default; the others start null, false or
        /// DateTime.MinValue.
        /// </summary>
        public string Manufacturer { get; set; } = "Contoso Software Ltd";
        public string LicenseKey { get; set; }
        public string LicenseType { get; set; }
        /// <summary>
        /// IsValidKey is set by the caller and is not computed from LicenseKey here.
        /// </summary>
        public bool IsValidKey { get; set; }
        public DateTime AcquisitionDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        /// <summary>
        /// Users, NoOfDatabase, NoOfSubCompany, Employees and IsDemo are strings, so they are not
        /// parsed or range-checked here.
        /// </summary>
        public string Users { get; set; }
        public string NoOfDatabase { get; set; }
        public string NoOfSubCompany { get; set; }
        public string Employees { get; set; }
        public string CompEmail { get; set; }
        public string CompMobile { get; set; }
        public string IsDemo { get; set; }
    }
}
