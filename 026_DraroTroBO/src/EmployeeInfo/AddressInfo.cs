/*
 * Defines employee-related record types for addresses, bank accounts, family members, languages,
 * liabilities, milestones, nominees, personal details, policies, past jobs and salary,
 * qualifications, relatives, social roles, sureties, visas and skills. It also defines the lookup
 * shapes Degree and University. Most of these rows link to their employee twice: as an Employee
 * object and as an int emp_code. Many also carry a serial number, an upload id and an IsDeleted
 * byte. Flag-like values are bytes starting at 0 or strings starting at "N". Related objects are
 * null unless an initializer creates one, so check each class before dereferencing.
 */
using System;

namespace DraroTro.BO.EmployeeInfo
{
    /// <summary>
    /// Links an Employee to an Address and an AddressType. All three objects start null, and
    /// IsPrimary is a byte that starts at 0.
    /// </summary>
    public class AddressInfo
    {
        public Employee objEmployee { get; set; }
        public Address objAddress { get; set; }
        public AddressType objAddressType { get; set; }
        public byte IsPrimary { get; set; } = 0;
        public ActivationType objActivationType { get; set; }
    }
    /// <summary>
    /// Unlike most rows here, objBank is created with the instance, so a new object has a non-null
    /// Bank. The bank is also stored separately as the int Bank_Id.
    /// </summary>
    public class BankDetail
    {
        public Employee objEmployee { get; set; }
        public int SrNo { get; set; } = 0;
        public Bank objBank { get; set; } = new Bank();
        public string Type { get; set; } = string.Empty;
        public string CardNo { get; set; } = string.Empty;
        public int UploadId { get; set; } = 0;
        public byte ICICIntrTransfer { get; set; } = 0;
        /// <summary>
        /// DefaultValue(0) is metadata read by designers or serializers. It does not set the value,
        /// which starts at 0 as any int does.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int BankDetailId { get; set; }
        public byte IsDeleted { get; set; }
        public string TypeName { get; set; }
        public int emp_code { get; set; }
        public int Bank_Id { get; set; }
        public string transType { get; set; }
        public string AccBaseType { get; set; }
        public string BenefiName { get; set; }
        public string MICRNo { get; set; }
        public string IFSCCode { get; set; }
        public string BranchName { get; set; }
    }
    public class Degree
    {
        public string DegreeName { get; set; }
    }
    /// <summary>
    /// Holds country-specific identity data with no Employee object, keyed only by emp_code. The
    /// Iqama, AramcoId and AramcoCar groups each hold a number, an issue place, optional issue and
    /// expiry dates, and a status string.
    /// </summary>
    public class EmpInfo_Int
    {
        public int emp_code { get; set; } = 0;
        public int SponsorId_UAE { get; set; } = 0;
        public string EmiratesId_UAE { get; set; } = string.Empty;
        public byte PayMode_UAE { get; set; } = 0;
        public string CardNumber_UAE { get; set; } = string.Empty;
        public string MotherName_UAE { get; set; } = string.Empty;
        public byte ExitType_UAE { get; set; } = 0;
        public byte ContractType_UAE { get; set; } = 0;
        public DateTime? IssueDate_UAE { get; set; }
        public DateTime? ExpiryDate_UAE { get; set; }
        /// <summary>
        /// ImportModuleName has no initializer, so unlike the other strings here it starts null.
        /// </summary>
        public string ImportModuleName { get; set; }
        public int CountryId { get; set; } = 0;
        public string Iqama_No { get; set; } = string.Empty;
        public string Iqama_IssuePlace { get; set; } = string.Empty;
        public DateTime? Iqama_IssueDate { get; set; }
        public DateTime? Iqama_ExpDate { get; set; }
        public string Iqama_Status { get; set; } = string.Empty;
        public string AramcoId_No { get; set; } = string.Empty;
        public string AramcoId_IssuePlace { get; set; } = string.Empty;
        public DateTime? AramcoId_IssueDate { get; set; }
        public DateTime? AramcoId_ExpDate { get; set; }
        public string AramcoId_Status { get; set; } = string.Empty;
        public string AramcoCar_No { get; set; } = string.Empty;
        public string AramcoCar_IssuePlace { get; set; } = string.Empty;
        public DateTime? AramcoCar_IssueDate { get; set; }
        public DateTime? AramcoCar_ExpDate { get; set; }
        public string AramcoCar_Status { get; set; } = string.Empty;
    }
    /// <summary>
    /// objEmployee is created with the instance, so a new member has a non-null Employee until it
    /// is reassigned. objRelationInOrg starts null.
    /// </summary>
    public class FamilyMembers
    {
        public int SrNo { get; set; } = 0;
        public Employee objEmployee { get; set; } = new Employee();
        public DateTime? DOB { get; set; }
        public string MemName { get; set; } = string.Empty;
        public string Relation { get; set; } = string.Empty;
        public string Business { get; set; } = string.Empty;
        public string ContactNo { get; set; }
        /// <summary>
        /// age is stored separately from DOB, and nothing here derives one from the other.
        /// </summary>
        public int age { get; set; } = 0;
        public RelationInOrg objRelationInOrg { get; set; }
        public int UploadId { get; set; } = 0;
        /// <summary>
        /// Gender starts null while f_Gender starts empty, and neither is set from the other here.
        /// </summary>
        public string Gender { get; set; }
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
        public int Mem_Id { get; set; }
        public string f_Gender { get; set; } = string.Empty;
        public int FamilyMemId { get; set; } = 0;
        /// <summary>
        /// The DefaultValue("") attribute does not set the property; the initializer makes a new
        /// instance start with "N". A serializer that skips default values compares against "", not
        /// "N".
        /// </summary>
        [System.ComponentModel.DefaultValue("")] public string IsEmergency { get; set; } = "N";
        public string BloodGroup { get; set; } = string.Empty;
        public byte IsMediclaim { get; set; } = 0;
        public byte IsDependent { get; set; } = 0;
        /// <summary>
        /// This nullable byte starts at 0, so it is null only when a caller or deserializer sets it
        /// to null.
        /// </summary>
        public byte? ServiceFlag { get; set; } = 0;

        public string Iqama_No { get; set; } = string.Empty;
        public string Iqama_IssuePlace { get; set; } = string.Empty;
        public DateTime? Iqama_IssueDate { get; set; }
        public DateTime? Iqama_ExpDate { get; set; }
        public string Iqama_Status { get; set; } = string.Empty;

        public string Aadarno { get; set; } = string.Empty;
    }
    /// <summary>
    /// Fluency and Competency start empty. FluencyName and CompetencyName have no initializer and
    /// start null despite their DefaultValue("") attributes. The language is held both as
    /// objLanguage and as LangId.
    /// </summary>
    public class LanguageInfo
    {
        public Employee objEmployee { get; set; }
        public int SrNo { get; set; } = 0;
        public string Fluency { get; set; } = string.Empty;
        public string Competency { get; set; } = string.Empty;
        public Language objLanguage { get; set; }
        [System.ComponentModel.DefaultValue("")] public string FluencyName { get; set; }
        [System.ComponentModel.DefaultValue("")] public string CompetencyName { get; set; }
        public int EmpLangId { get; set; } = 0;
        public int IsUIEdit { get; set; } = 0;
        public int UploadID { get; set; } = 0;
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
        public int LangId { get; set; }
    }
    /// <summary>
    /// Amount is a double, so monetary values may carry binary rounding. ExpDate is optional.
    /// </summary>
    public class Liabilities
    {
        public Employee objEmployee { get; set; }
        public int SrNo { get; set; } = 0;
        public string InstName { get; set; } = string.Empty;
        public double Amount { get; set; } = 0.0;
        public string Purpose { get; set; } = string.Empty;
        public DateTime? ExpDate { get; set; }
        public int UploadId { get; set; } = 0;
        public int LibId { get; set; } = 0;
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
    }
    /// <summary>
    /// objMileStone and objFileUploader are created with the instance, while objEmployee starts
    /// null. With no emp_code field, that object is this row's only employee link.
    /// </summary>
    public class MilestoneInfo
    {
        public Employee objEmployee { get; set; }
        public MileStone objMileStone { get; set; } = new MileStone();
        public string ME_DOCNAME { get; set; } = string.Empty;
        public string ME_COMPLETED { get; set; } = string.Empty;
        public byte ME_FLAG { get; set; } = 0;
        public int SrNo { get; set; } = 0;
        public DateTime? SubDt { get; set; }
        public string ApproverRemark { get; set; } = string.Empty;
        public FileUploder objFileUploader { get; set; } = new FileUploder();
    }
    /// <summary>
    /// Describes one nominee with a set of scheme flags. objFamilyMembers is explicitly initialised
    /// to null.
    /// </summary>
    public class NomineeInfo
    {
        public Employee objEmployee { get; set; }
        public int SrNo { get; set; } = 0;
        public string NomineeName { get; set; } = string.Empty;
        public string NomineeRel { get; set; } = string.Empty;
        public string NomineeRelName { get; set; } = string.Empty;
        /// <summary>
        /// NomineeDate is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null, unlike NomineeBirthDate.
        /// </summary>
        public DateTime NomineeDate { get; set; }
        /// <summary>
        /// No setter logic limits the range of this share value.
        /// </summary>
        public double NomineePer { get; set; } = 0;

        /// <summary>
        /// The backing field is hidden from debugger variable windows. Inspect NomineeBirthDate
        /// instead, which reads and writes it directly.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? m;
        public DateTime? NomineeBirthDate { get => m; set => m = value; }
        public string NomineeAddress { get; set; } = string.Empty; public string NomineeGuardian { get; set; } = string.Empty; public string NomineeGuardianAddress { get; set; } = string.Empty;
        /// <summary>
        /// NomineeStayingWith and IsMinor are string flags that start at "N". No setter links
        /// IsMinor to the guardian fields, which start empty.
        /// </summary>
        public string NomineeStayingWith { get; set; } = "N"; public string NomineeType { get; set; } = string.Empty; public string NomineeTypeName { get; set; } = string.Empty;
        public string NomSubType { get; set; } = string.Empty; public string NomSubTypeName { get; set; } = string.Empty; public string IsMinor { get; set; } = "N";
        public int UploadID { get; set; } = 0; public FamilyMembers objFamilyMembers { get; set; } = null; public byte IsPF { get; set; } = 0;
        /// <summary>
        /// IsPF through IsFNF are independent byte flags starting at 0, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public byte IsESI { get; set; } = 0; public byte IsGratuity { get; set; } = 0; public byte IsPFPenPri { get; set; } = 0; public byte IsPFPenSec { get; set; } = 0;
        public byte IsESIPenPri { get; set; } = 0; public byte IsESIPenSec { get; set; } = 0; public byte IsDependent { get; set; } = 0;
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
        public int NomineeId { get; set; } = 0; public byte IsSuperAnu { get; set; } = 0;
        public byte IsFNF { get; set; } = 0;
        public string NomineeAadhaarNo { get; set; } = string.Empty;
    }
    /// <summary>
    /// Holds one employee's personal profile: a spouse and three child slots, each with an optional
    /// birth date, plus passport, licence and identity numbers, physical details and free-text
    /// interests. There are exactly three child slots, child1 to child3.
    /// </summary>
    public class PersonalDetail
    {
        public Employee objEmployee { get; set; } public int SrNo { get; set; } = 0; public string wife { get; set; } = string.Empty; public string child1 { get; set; } = string.Empty;
        public string child2 { get; set; } = string.Empty; public string child3 { get; set; } = string.Empty; public DateTime? wifedtbirth { get; set; } public DateTime? child1dtbirth { get; set; }
        public DateTime? child2dtbirth { get; set; } public DateTime? child3dtbirth { get; set; } public string PlaceOfBirth { get; set; } = string.Empty;
        public string Nationality { get; set; } = string.Empty; public string Religion { get; set; } = string.Empty; public string Languages { get; set; } = string.Empty;
        public string PassportNo { get; set; } = string.Empty; public DateTime? AnvDt { get; set; } public DateTime? IssuedDate { get; set; } public DateTime? ExpiryDate { get; set; }
        public string IssuePlace { get; set; } = string.Empty; public string Emigration { get; set; } = string.Empty; public string Height { get; set; } = string.Empty;
        public string Weight { get; set; } = string.Empty; public string BloodGroup { get; set; } = string.Empty; public string Remarks { get; set; } = string.Empty;
        /// <summary>
        /// Handicappe and the TwoWheeler, ThreeWheeler and FourWheeler flags carry
        /// DefaultValue(""), but their initializers make them start at "N".
        /// </summary>
        [System.ComponentModel.DefaultValue("")] public string Handicappe { get; set; } = "N";
        public string Nominee { get; set; } = string.Empty; public string KneeName { get; set; } = string.Empty; public string Caste { get; set; } = string.Empty; public string IdentificationMark { get; set; } = string.Empty;
        public string HcNature { get; set; } = string.Empty; public double HcPercentage { get; set; } = 0; public string DrvLicenseNo { get; set; } = string.Empty;
        [System.ComponentModel.DefaultValue("")] public string TwoWheeler { get; set; } = "N";
        [System.ComponentModel.DefaultValue("")] public string ThreeWheeler { get; set; } = "N";
        [System.ComponentModel.DefaultValue("")] public string FourWheeler { get; set; } = "N";
        public DateTime? LicIssueDate { get; set; } public DateTime? LicExpDate { get; set; }
        /// <summary>
        /// ImportModuleName has no initializer and starts null.
        /// </summary>
        public string AreaofInterest { get; set; } = string.Empty; public string SubCaste { get; set; } = string.Empty; public string ImportModuleName { get; set; }
        public int UploadId { get; set; } = 0; public string NPRId { get; set; } = string.Empty; public string ElecCardId { get; set; } = string.Empty; public string RationCardId { get; set; } = string.Empty;
        public string EduQualification { get; set; } = string.Empty; public string DisabilityType { get; set; } = string.Empty;
        public byte? ServiceFlag { get; set; } = 0;
        public string PrevMemberId { get; set; } = string.Empty;
        public string PF_Nationality { get; set; } = string.Empty; public string PF_OriginCountry { get; set; } = string.Empty;
        public string EmpName_Bank { get; set; } = string.Empty; public string EmpName_Pan { get; set; } = string.Empty; public string EmpName_Aadhaar { get; set; } = string.Empty;
        public string IsInternational { get; set; } = "N"; public string Hobbies { get; set; } = string.Empty; public string ExtraActivities { get; set; } = string.Empty;
        /// <summary>
        /// Passport_Nationality has no initializer and starts null, while Nationality and
        /// PF_Nationality start empty.
        /// </summary>
        public string VehicleDet { get; set; } = string.Empty; public int emp_code { get; set; } public string Passport_Nationality { get; set; }
        public byte IsDeleted { get; set; }
        public string PassportDoc { get; set; }
        public int Mem_Id { get; set; } = 0;
        public string MemName { get; set; } = string.Empty;
    }
    /// <summary>
    /// Holds one insurance policy for an employee, with twelve strings PrMnth1 to PrMnth12. The
    /// policy type is kept both as objInsurancePolicyType, created with the instance, and as
    /// PolicyTypeId, and nothing here keeps the two in step.
    /// </summary>
    public class Policies
    {
        public Employee objEmployee { get; set; } public int SrNo { get; set; } = 0; public string CoName { get; set; } = string.Empty; public string PolicyNo { get; set; } = string.Empty;
        public string PolicyName { get; set; } = string.Empty; public string PlanName { get; set; } = string.Empty; public string PlanNo { get; set; } = string.Empty; public double Amount { get; set; } = 0;
        public double PremiumAmt { get; set; } = 0; public DateTime? StDate { get; set; } public DateTime? LastDate { get; set; } public string PolicyType { get; set; } = string.Empty;
        public string PrMnth1 { get; set; } = string.Empty; public string PrMnth2 { get; set; } = string.Empty; public string PrMnth3 { get; set; } = string.Empty; public string PrMnth4 { get; set; } = string.Empty;
        public string PrMnth5 { get; set; } = string.Empty; public string PrMnth6 { get; set; } = string.Empty; public string PrMnth7 { get; set; } = string.Empty; public string PrMnth8 { get; set; } = string.Empty;
        public string PrMnth9 { get; set; } = string.Empty; public string PrMnth10 { get; set; } = string.Empty; public string PrMnth11 { get; set; } = string.Empty; public string PrMnth12 { get; set; } = string.Empty;
        public int UploadId { get; set; } = 0;
        public InsurancePolicyType objInsurancePolicyType { get; set; } = new InsurancePolicyType();
        public string Col_code { get; set; } = string.Empty;
        public int PolicyTypeId { get; set; } = 0;
        public string col_name { get; set; } = string.Empty;
        public byte ForParents { get; set; } = 0;
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
    }

    /// <summary>
    /// Holds one prior-employer row: company name and three address lines, designation, join and
    /// leave dates, and annual salary, numbered by trans_no.
    /// </summary>
    public class PreviousExprience
    {
        public int emp_code { get; set; } = 0;
        public string emp_name { get; set; } = string.Empty;
        public string co_name { get; set; } = string.Empty;
        public string co_add1 { get; set; } = string.Empty;
        public string co_add2 { get; set; } = string.Empty;
        public string co_add3 { get; set; } = string.Empty;
        public string desig { get; set; } = string.Empty;
        public int UploadId { get; set; } = 0;
        public int trans_no { get; set; }
        /// <summary>
        /// join_dt and left_dt are non-nullable, so an unset date is DateTime.MinValue. sal_annual
        /// has no initializer and starts at 0.
        /// </summary>
        public DateTime join_dt { get; set; }
        public DateTime left_dt { get; set; }
        public double sal_annual { get; set; }
        public Employee objEmployee { get; set; }
        public byte IsDeleted { get; set; } = 0;
    }
    /// <summary>
    /// Holds totals for a previous job (TotalBasic, Totalallow, TotalHra, TotalDA, TotalPF,
    /// ProfTax, Tds) over FromFy to ToFy and Noofmths, together with request and approval fields.
    /// </summary>
    public class PreviousJobSalary
    {
        public int FromFy { get; set; } = 0;
        public int ToFy { get; set; } = 0;
        /// <summary>
        /// DefaultValue(0) sits on an object property whose initializer creates a new Employee, so
        /// a new instance does not start with a null objEmployee. The attribute does not change
        /// that value.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public Employee objEmployee { get; set; } = new Employee();
        public double TotalBasic { get; set; } = 0;
        public double Totalallow { get; set; } = 0; public double TotalHra { get; set; } = 0; public double TotalDA { get; set; } = 0; public double ProfTax { get; set; } = 0;
        /// <summary>
        /// Noofmths is a byte, so it can only hold 0 to 255.
        /// </summary>
        public double Tds { get; set; } = 0; public byte Noofmths { get; set; } = 0; public double TotalPF { get; set; } = 0;
        public DateTime? ReqDate { get; set; } public string AppStatus { get; set; } = string.Empty;
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
        /// <summary>
        /// emp_code_apr and AprDate are nullable and start null, unlike emp_code, which starts at
        /// 0.
        /// </summary>
        public int? emp_code_apr { get; set; }
        public DateTime? AprDate { get; set; }
        public int emp_code { get; set; } = 0;

    }
    /// <summary>
    /// Only IsDeleted and ServiceFlag have initializers, so the strings here start null and the
    /// ints and bytes start at 0. UniType and CourseType are byte codes paired with UniTypeName and
    /// CourseTypeName strings.
    /// </summary>
    public class Qualification
    {
        public Employee objEmployee { get; set; }
        public int Srno { get; set; }
        public string Degree { get; set; }
        public string University { get; set; }
        public string Institute { get; set; }
        /// <summary>
        /// Year and Duration are strings, so nothing here checks them as numbers.
        /// </summary>
        public string Year { get; set; }
        public string Specification { get; set; }
        public string Grade { get; set; }
        public int UploadId { get; set; }
        public string Location { get; set; }
        public string Duration { get; set; }
        public byte UniType { get; set; }
        public byte CourseType { get; set; }
        public string UniTypeName { get; set; }
        public string CourseTypeName { get; set; }
        public byte IsDeleted { get; set; } = 0;
        public byte ServiceFlag { get; set; } = 0;
        public int emp_code { get; set; }
    }
    /// <summary>
    /// Links an employee row, via objEmployee and emp_code, to a name, relation text and an int
    /// Relcode. FamilyMembers refers to this type through objRelationInOrg.
    /// </summary>
    public class RelationInOrg
    {
        public int SrNo { get; set; } = 0;
        public string RelName { get; set; } = string.Empty;
        public string Relation { get; set; } = string.Empty;
        public int UploadId { get; set; } = 0;
        public Employee objEmployee { get; set; }
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
        public int Relcode { get; set; }
    }

    public class SocialResponsibilities
    {
        public Employee objEmployee { get; set; }
        public int SrNo { get; set; } = 0;
        public string InstName { get; set; } = string.Empty;
        public string Post { get; set; } = string.Empty;
        /// <summary>
        /// Duration is a double here, whereas Qualification.Duration is a string.
        /// </summary>
        public double Duration { get; set; } = 0;
        public int UploadId { get; set; } = 0;
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
    }
    /// <summary>
    /// BankName starts empty, while SurityBankName has no initializer and starts null despite
    /// DefaultValue("").
    /// </summary>
    public class Sureties
    {
        public Employee objEmployee { get; set; }
        public int SrNo { get; set; } = 0;
        public string BankName { get; set; } = string.Empty;
        public string BorrowerName { get; set; } = string.Empty;
        public double Amount { get; set; } = 0;
        public string StandsOn { get; set; } = string.Empty;
        public string DischargePeriod { get; set; } = string.Empty;
        public int UploadId { get; set; } = 0;
        [System.ComponentModel.DefaultValue("")] public string SurityBankName { get; set; }
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
    }
    /// <summary>
    /// This lookup shape has no employee link and no initializers, so its strings start null and
    /// Established starts at 0.
    /// </summary>
    public class University
    {
        public string UniversityName { get; set; }
        public string Location { get; set; }
        public string Type { get; set; }
        public int Established { get; set; }
        public string Specialization { get; set; }
        public string State { get; set; }
    }

    /// <summary>
    /// Carries Mem_Id and MemName alongside the employee links. deleteFamilyRec is the only bool
    /// property in this file and starts true.
    /// </summary>
    public class VisaInfo
    {
        public Employee objEmployee { get; set; }
        public int SrNo { get; set; } = 0; public int Mem_Id { get; set; } = 0; public string MemName { get; set; } = string.Empty;
        public string VisaName { get; set; } = string.Empty; public string citizenship { get; set; } = string.Empty; public string Remark { get; set; } = string.Empty;
        public int UploadID { get; set; } = 0; public string WorkPermit { get; set; } = string.Empty;
        public bool deleteFamilyRec { get; set; } = true;
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpDate { get; set; }
        public byte IsDeleted { get; set; }
        public int emp_code { get; set; }
        public string VisaNo { get; set; }
        public string VisaDoc { get; set; }
    }
    /// <summary>
    /// objSkills is created with the instance, while the skill is also stored as Skill_Id. ExpYear
    /// is a double, so it can hold fractional years.
    /// </summary>
    public class SkillInfo
    {
        public Employee objEmployee { get; set; }
        public Skills objSkills { get; set; } = new Skills();
        public double ExpYear { get; set; } = 0;
        public string Competency { get; set; } = string.Empty;
        public string CompetencyName { get; set; } = string.Empty;
        public int UploadID { get; set; } = 0;
        public byte IsDeleted { get; set; }
        public int Skill_Id { get; set; }
        public int emp_code { get; set; }
    }
}
