/*
 * Holds a candidate's full record: identity, contact and address details, salary figures,
 * reference, medical and passport data, status and document names, together with child lists of
 * qualifications, experience, skills and languages. Each child type carries its own CandidateID,
 * and nothing here sets it from this object's ID, so code that builds the lists must fill it. Most
 * strings start empty and most numbers start at zero, so an unfilled object yields blanks rather
 * than nulls.
 */
using SpineCommonLib;
using System;
using System.Collections.Generic;

namespace DraroTro.BO.Recruitment
{
    public class CandidateMaster
    {
        public int CandidateID { get; set; } = 0;
        public string CanCode { get; set; } = string.Empty;
        public DateTime? CanDob { get; set; }
        public string CandidateType { get; set; } = string.Empty;
        public string CanTitle { get; set; } = string.Empty;
        public string CanName { get; set; } = string.Empty;
        public string CanMiddleName { get; set; } = string.Empty;
        public string CanLastName { get; set; } = string.Empty;
        public string CanPhone { get; set; } = string.Empty;
        public string CanMobile1 { get; set; } = string.Empty;
        public string CanMobile2 { get; set; } = string.Empty;
        public string CanEmail { get; set; } = string.Empty;
        public string CanAdd1 { get; set; } = string.Empty;
        public string CanAdd2 { get; set; } = string.Empty;
        public string CanAdd3 { get; set; } = string.Empty;
        public string CanCity { get; set; } = string.Empty;
        public string CanPinCode { get; set; } = string.Empty;

        /// <summary>
        /// The four child lists start empty, so items can be added straight away without a null
        /// check; assigning null to one removes that guarantee.
        /// </summary>
        public List<CandidateQualification> lstCandidateQualification { get; set; } = new List<CandidateQualification>();
        public List<CandidateExpMaster> lstCandidateExpMaster { get; set; } = new List<CandidateExpMaster>();
        public List<CandidateSkills> lstCandidateSkills { get; set; } = new List<CandidateSkills>();
        public List<CandidateLang> lstCandidateLang { get; set; } = new List<CandidateLang>();          
        /// <summary>
        /// Neither salary has an initializer, so both read 0 when unset.
        /// </summary>
        public double LastSal { get; set; }
        public double ExpectedSal { get; set; } 
        public string RefBy { get; set; } = string.Empty;
        public int RefId { get; set; } = 0;
        public byte HasPassport { get; set; } = 0;

        /// <summary>
        /// SpineCommonLib's th_CssClass attribute tags this property with "resumeFile"; the class
        /// itself does nothing with the tag.
        /// </summary>
        [th_CssClass("resumeFile")]
        public string ResumeFile { get; set; } = string.Empty;
        public DateTime? PassportExpDt { get; set; }
        public string PrefLocation { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;
        public DateTime? SelectionDt { get; set; }
        public DateTime? CanCreateDate { get; set; }
        /// <summary>
        /// This defaults to "M", so a candidate whose gender is never set reads as "M", not empty.
        /// </summary>
        public string gender { get; set; } = "M";
        /// <summary>
        /// Age and TotalExp are stored values; nothing here computes Age from CanDob.
        /// </summary>
        public int Age { get; set; } = 0;
        public int TotalExp { get; set; } = 0;
        public int UploadId { get; set; } = 0;
        public string JobCode { get; set; } = string.Empty;
        public int AppByExt_EmpCode { get; set; } = 0;
        public byte IsExEmp { get; set; } = 0;
        public int RelativeEmp_code { get; set; } = 0;
        public byte IsRefChecked { get; set; } = 0;
        public string RefRemark { get; set; } = string.Empty;
        public byte IsMedicalChecked { get; set; } = 0;
        public string MediRemark { get; set; } = string.Empty;
        public string UniqueInfo1 { get; set; } = string.Empty;
        public string UniqueInfo2 { get; set; } = string.Empty;
        public string UniqueInfo3 { get; set; } = string.Empty;
        public string LastPosition { get; set; } = string.Empty;
        public string HighestQuali { get; set; } = string.Empty;
        /// <summary>
        /// Unlike the strings around it, this has no initializer and is null until set.
        /// </summary>
        public string CanNationality { get; set; }
        public int CanNotice { get; set; } = 0;
        public int CandidateStatusID { get; set; } = 0;
        public string skillset { get; set; } = string.Empty;
        public string ResumeParserRemark { get; set; } = string.Empty;
        public int RecEmpCode { get; set; } = 0;
        public string EmergCPName { get; set; } = string.Empty;
        public string EmergCPNo { get; set; } = string.Empty;
        public string EmergCPRelation { get; set; } = string.Empty;
        /// <summary>
        /// This free-text field is separate from lstCandidateLang, and nothing keeps the two in
        /// step.
        /// </summary>
        public string LanguagesKnown { get; set; } = string.Empty;
        public string Doc1 { get; set; } = string.Empty;
        public string Doc2 { get; set; } = string.Empty;
        public string Doc3 { get; set; } = string.Empty;
        public string Doc4 { get; set; } = string.Empty;
        public string Doc5 { get; set; } = string.Empty;
    }
}
