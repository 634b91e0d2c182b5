/*
 * Describes one candidate skill: experience as years plus months, a competency code with its name,
 * documents and remarks.
 */
namespace DraroTro.BO.Recruitment
{
    public class CandidateSkills
    {
        public int CandidateID { get; set; } = 0;
        public int SkillId { get; set; } = 0;
        /// <summary>
        /// Nothing normalizes these two fields, so 14 months is not turned into 1 year and 2
        /// months.
        /// </summary>
        public int ExpYears { get; set; } = 0;
        public int ExpMonths { get; set; } = 0;
        public string Competency { get; set; } = string.Empty;
        public string Docs { get; set; } = string.Empty;
        public string Remarks { get; set; } = string.Empty;
        public string CanCode { get; set; } = string.Empty;
        public string SkillName { get; set; } = string.Empty;
        public byte IsDeleted { get; set; } = 0;
        public string CompetencyName { get; set; } = string.Empty;
    }
}
