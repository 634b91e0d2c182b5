/*
 * Describes one qualification of a candidate, linked by CandidateID, with degree, subject,
 * university, result and pass year.
 */
namespace DraroTro.BO.Recruitment
{
    public class CandidateQualification
    {
        public int CandidateID { get; set; } = 0;
        public string Degree { get; set; } = string.Empty;
        public string MajorIn { get; set; } = string.Empty;
        public string University { get; set; } = string.Empty;
        /// <summary>
        /// As a byte, this holds only whole numbers from 0 to 255.
        /// </summary>
        public byte PassPercent { get; set; } = 0;
        public string PassGrade { get; set; } = string.Empty;
        public string PassYear { get; set; } = string.Empty;
        public int UploadId { get; set; } = 0;
        public byte IsDeleted { get; set; }
        public int SrNo { get; set; }
        public string ImportModuleName { get; set; }
    }
}
