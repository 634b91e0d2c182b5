/*
 * Holds a company's master record in one flat object: names and address lines, registration
 * numbers and prefixes, a separate T_ address block, certifier and authority details, budget
 * limits, version and update markers, logo and signature strings, and one attachment string per
 * registration. Every string starts empty, so callers can concatenate or compare them without null
 * checks. The nullable members stay null until set, and the two non-nullable update dates start at
 * DateTime.MinValue.
 */
using System;

namespace DraroTro.BO
{
    public class Company
    {
        /// <summary>
        /// These four code numbers are nullable with no initializer, so they start null, while
        /// pf_prefix and esic_subcode start empty.
        /// </summary>
        public int? pf_compcode { get; set; }
        public int? esic_prefix { get; set; }
        public int? esic_compcode { get; set; }
        public int? Esic_genevacode { get; set; }
        /// <summary>
        /// This date is non-nullable with no initializer, so an unset value reads as
        /// DateTime.MinValue rather than null; test for that value to see whether it was filled.
        /// </summary>
        public DateTime PayLastUpdate { get; set; }
        public DateTime WebLastUpdate { get; set; }
        public string com_name { get; set; } = string.Empty;
        public string add1 { get; set; } = string.Empty;
        public string add2 { get; set; } = string.Empty;
        public string add3 { get; set; } = string.Empty;
        public string phone { get; set; } = string.Empty;
        public string fax { get; set; } = string.Empty;
        public string city { get; set; } = string.Empty;
        public string pin_code { get; set; } = string.Empty;
        public string pan_no { get; set; } = string.Empty;
        public string tan_no { get; set; } = string.Empty;
        public string esic_no { get; set; } = string.Empty;
        public string pf_no { get; set; } = string.Empty;
        /// <summary>
        /// CompType, Expired, Setting and similar members are free strings, and nothing here limits
        /// them to fixed values.
        /// </summary>
        public string CompType { get; set; } = string.Empty;
        public string Expired { get; set; } = string.Empty;
        public string TdsCircle { get; set; } = string.Empty;
        public string Setting { get; set; } = string.Empty;
        public string UpgradeVersion { get; set; } = string.Empty;
        public string ServerIP { get; set; } = string.Empty;
        public string PFGroupNo { get; set; } = string.Empty;
        public string EHSNo { get; set; } = string.Empty;
        public string EstaClass { get; set; } = string.Empty;
        public string Authorised { get; set; } = string.Empty;
        public string Desigantion { get; set; } = string.Empty;
        public string PTRegNo { get; set; } = string.Empty;
        public string EnrollementNo { get; set; } = string.Empty;
        /// <summary>
        /// BankId starts at 0 and BankACCNo starts empty, and nothing here checks that both are
        /// filled together.
        /// </summary>
        public string BankACCNo { get; set; } = string.Empty;
        public int BankId { get; set; } = 0;
        public string StateName { get; set; } = string.Empty;
        public string email { get; set; } = string.Empty;
        public string stdcode { get; set; } = string.Empty;
        public string pf_prefix { get; set; } = string.Empty;
        public string esic_subcode { get; set; } = string.Empty;
        public string SoSecuNo { get; set; } = string.Empty;
        public string WebVersion { get; set; } = string.Empty;
        /// <summary>
        /// The T_ members form an address block separate from add1 to add3, city and pin_code, so
        /// setting one block leaves the other unchanged.
        /// </summary>
        public string T_Address { get; set; } = string.Empty;
        public string T_FlatNo { get; set; } = string.Empty;
        public string T_Building { get; set; } = string.Empty;
        public string T_Road { get; set; } = string.Empty;
        public string T_Area { get; set; } = string.Empty;
        public string T_City { get; set; } = string.Empty;
        public string T_State { get; set; } = string.Empty;
        public string T_Pin { get; set; } = string.Empty;
        public string PAOCode { get; set; } = string.Empty;
        public string DDOCode { get; set; } = string.Empty;
        public string DEDType { get; set; } = string.Empty;
        /// <summary>
        /// These budget limits have no initializer, so they start at 0 and 0.0.
        /// </summary>
        public int MaxBudCount { get; set; }
        public double MaxBudAmt { get; set; }
        public string CompCode { get; set; } = string.Empty;
        public int CompId { get; set; } = 0;
        /// <summary>
        /// This byte flag starts at 0, and nothing here limits it to 0 or 1 or keeps it set on only
        /// one company.
        /// </summary>
        public byte IsDefault { get; set; } = 0;
        public string CompAlias { get; set; } = string.Empty;
        public string PFCompExtn { get; set; } = string.Empty;
        public string ApprovedBy { get; set; } = string.Empty;
        public string Logo1 { get; set; } = string.Empty;
        public string Logo2 { get; set; } = string.Empty;
        /// <summary>
        /// These are numeric counters starting at 0, held apart from the string versions
        /// UpgradeVersion and WebVersion.
        /// </summary>
        public int FAQVersion { get; set; } = 0;
        public int upgradeno { get; set; } = 0;
        public string Gstn { get; set; } = string.Empty;
        public string CorpId { get; set; } = string.Empty;
        /// <summary>
        /// The certifier and authority details are plain strings, except Authority_Date, which is
        /// nullable and starts null.
        /// </summary>
        public string Certifier_Name { get; set; } = string.Empty;
        public string Certifier_FatherName { get; set; } = string.Empty;
        public string Certifier_Relation { get; set; } = string.Empty;
        public string Certifier_Designation { get; set; } = string.Empty;
        public string Authority_Name { get; set; } = string.Empty;
        public DateTime? Authority_Date { get; set; }
        public string Authority_Place { get; set; } = string.Empty;
        public string Authority_Designation { get; set; } = string.Empty;
        public string Authority_TdsRange1 { get; set; } = string.Empty;
        public string Authority_TdsRange2 { get; set; } = string.Empty;
        public string SignatureImage { get; set; } = string.Empty;
        public string CIN { get; set; } = string.Empty;
        public string PayNxNo { get; set; } = string.Empty;
        /// <summary>
        /// BusinessCategory and OrgType are bytes starting at 0, and nothing here maps their values
        /// to meanings.
        /// </summary>
        public byte BusinessCategory { get; set; } = 0;
        public string Website { get; set; } = string.Empty;
        public byte OrgType { get; set; } = 0;
        public string PayNxCCVersion { get; set; } = string.Empty;
        public string BBCI_MemNo { get; set; } = string.Empty;
        /// <summary>
        /// The issue and expiry dates are nullable, and nothing here checks that expiry comes after
        /// issue.
        /// </summary>
        public DateTime? BBCI_IssDate { get; set; }
        public DateTime? BBCI_ExpDate { get; set; }
        public string BBCI_Doc { get; set; } = string.Empty;
        /// <summary>
        /// Each attachment string starts empty, so a document with no attachment reads as "" rather
        /// than null.
        /// </summary>
        public string PAN_Attachment { get; set; } = string.Empty;
        public string TAN_Attachment { get; set; } = string.Empty;
        public string EHS_Attachment { get; set; } = string.Empty;
        public string ESIC_Attachment { get; set; } = string.Empty;
        public string PF_Attachment { get; set; } = string.Empty;
        public string PTREG_Attachment { get; set; } = string.Empty;
        public string GST_Attachment { get; set; } = string.Empty;
        public string MSME_Attachment { get; set; } = string.Empty;
        public string msme_no { get; set; } = string.Empty;
        public string fileNamePrefix { get; set; } = string.Empty;
    }
}
