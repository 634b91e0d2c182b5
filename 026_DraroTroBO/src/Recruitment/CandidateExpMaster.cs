/*
 * Describes one prior job of a candidate, linked by CandidateID, with dates, a reference-check
 * result and up to five attachment names. Strings default to empty, except ImportModuleName, which
 * stays null until set.
 */
namespace DraroTro.BO.Recruitment
{
    public class CandidateExpMaster
    {
        public int SrNo { get; set; } = 0;
        public int CandidateID { get; set; } = 0;
        public string OrgName { get; set; } = string.Empty;
        public string DesigName { get; set; } = string.Empty;
        /// <summary>
        /// This is stored on its own; nothing here derives it from FromDt and ToDt.
        /// </summary>
        public int ExpYears { get; set; } = 0;
        public System.DateTime? FromDt { get; set; }
        public System.DateTime? ToDt { get; set; }
        public int UploadId { get; set; } = 0;
        public byte IsRefChecked { get; set; } = 0;
        public string RefRemark { get; set; } = string.Empty;
        public string AttDoc1 { get; set; } = string.Empty;
        public string AttDoc2 { get; set; } = string.Empty;
        public string AttDoc3 { get; set; } = string.Empty;
        public string AttDoc4 { get; set; } = string.Empty;
        public string AttDoc5 { get; set; } = string.Empty;
        /// <summary>
        /// It is kept as a string, not a number.
        /// </summary>
        public string CTCAmt { get; set; } = string.Empty;
        public string CanName { get; set; } = string.Empty;
        public byte IsDeleted { get; set; } = 0;
        public string ImportModuleName { get; set; }
    }
}
