/*
 * Records one language of a candidate with separate read, write and speak entries, each made of a
 * byte flag, a display name, a competency code and its name.
 */
namespace DraroTro.BO.Recruitment
{
    public class CandidateLang
    {
        public int CandidateID { get; set; } = 0;
        public int Lang_ID { get; set; } = 0;
        /// <summary>
        /// The flag and ReadName are set independently. Their defaults of 0 and "No" match, but
        /// changing one does not update the other, and the same holds for write and speak.
        /// </summary>
        public byte IsRead { get; set; } = 0;
        public string ReadName { get; set; } = "No";
        public string ReadCompetency { get; set; } = string.Empty;
        public string ReadCompetencyName { get; set; } = string.Empty;
        public byte IsWrite { get; set; } = 0;
        public string WriteName { get; set; } = "No";
        public string WriteCompetency { get; set; } = string.Empty;
        public string WriteCompetencyName { get; set; } = string.Empty;
        public byte IsSpeak { get; set; } = 0;
        public string SpeakName { get; set; } = "No";
        public string SpeakCompetency { get; set; } = string.Empty;
        public string SpeakCompetencyName { get; set; } = string.Empty;
        public string Remarks { get; set; } = string.Empty;
        public string CanCode { get; set; } = string.Empty;
        public string Lang_Name { get; set; } = string.Empty;
        public byte IsDeleted { get; set; } = 0;
    }
}
