/*
 * Holds every field of one employee record as settable properties with no behavior of its own:
 * identity, address, statutory, tax, web login and grouping values, followed by nested objects and
 * lists for details such as qualifications, family, bank accounts and nominees. Property
 * initializers set the starting state, so a freshly built Employee has empty strings for most
 * text, a handful of preset codes, and a ready object or collection for each nested member.
 * Nullable dates, codes and flags without an initializer stay null until loaded. DivisionTransfer
 * builds one of these per transfer, and three FileUploder instances are embedded for certificates.
 */
namespace DraroTro.BO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    using DraroTro.BO.EmployeeInfo;

    public class Employee
    {
        /// <summary>
        /// Empty parameterless constructor; all defaults come from the property initializers, which
        /// run before this body, so any logic added here already sees them set.
        /// </summary>
        public Employee()
        {
        }
        /// <summary>
        /// Format string shared with the DisplayFormat attribute below; it must be a const because
        /// attribute arguments have to be compile-time constants.
        /// </summary>
        private const string ss = "{0:DD-MMM-YYYY}";
        /// <summary>
        /// emp_code is a plain int, so an unassigned record reads as 0 rather than null.
        /// </summary>
        public int emp_code { get; set; } = 0;
        public string emp_name { get; set; } = string.Empty;
        public string loc_add1 { get; set; } = string.Empty;
        public string loc_add2 { get; set; } = string.Empty;
        public string loc_add3 { get; set; } = string.Empty;
        public string qly { get; set; } = string.Empty;
        public string ref_person { get; set; } = string.Empty;
        /// <summary>
        /// sex and marital_status start as "M" and "U" instead of empty, so a new record already
        /// carries those codes unless the caller overwrites them.
        /// </summary>
        public string sex { get; set; } = "M";
        public string marital_status { get; set; } = "U";

        /// <summary>
        /// Only do_birth carries this display format; it affects how DataAnnotations-aware display
        /// helpers render the date and leaves the stored value unchanged. Other dates such as
        /// do_join use default formatting.
        /// </summary>
        [DisplayFormat(DataFormatString = ss)]
        public Nullable<DateTime> do_birth { get; set; }
        public Nullable<DateTime> do_join { get; set; }
        public Nullable<DateTime> do_left { get; set; }
        /// <summary>
        /// age is a nullable byte, so it holds 0 to 255, and this class does not compute it from
        /// do_birth.
        /// </summary>
        public Nullable<byte> age { get; set; }
        public string gr_code { get; set; } = string.Empty;
        public string br_code { get; set; } = string.Empty;
        public string pt_no { get; set; } = string.Empty;
        public string pf_no { get; set; } = string.Empty;
        public string pan_no { get; set; } = string.Empty;
        /// <summary>
        /// ticket_no and ticket_no_new are non-nullable ints defaulting to 0, unlike the string
        /// pair emp_t_code and emp_t_code_new, which default to empty.
        /// </summary>
        public int ticket_no { get; set; }
        public int ticket_no_new { get; set; }
        public string esic_no { get; set; } = string.Empty;
        public Nullable<DateTime> date_cm { get; set; }
        /// <summary>
        /// pf_flag, esic_flag and lab_flag start at 1, not null, even though their type allows
        /// null; the int literal converts to byte? at compile time.
        /// </summary>
        public Nullable<byte> pf_flag { get; set; } = 1;
        public Nullable<byte> esic_flag { get; set; } = 1;
        public Nullable<byte> lab_flag { get; set; } = 1;
        public string father_name { get; set; } = string.Empty;
        public string bank_acno { get; set; } = string.Empty;
        public string DesigName { get; set; } = string.Empty;
        public string tel_no { get; set; } = string.Empty;
        public string emp_t_code { get; set; } = string.Empty;
        public string emp_t_code_new { get; set; } = string.Empty;
        public string loc_add4 { get; set; } = string.Empty;
        public Nullable<byte> child { get; set; }
        public string fpf_no { get; set; } = string.Empty;
        public string per_tel { get; set; } = string.Empty;
        public string dept { get; set; } = string.Empty;
        public string photo { get; set; } = string.Empty;
        /// <summary>
        /// mode starts as "Cheque", so a record saved without choosing a mode keeps that text.
        /// </summary>
        public string mode { get; set; } = "Cheque";
        public Nullable<byte> eps { get; set; }
        public Nullable<byte> comp_adn { get; set; }
        public Nullable<decimal> TDSRate { get; set; }
        public Nullable<DateTime> dt_promot { get; set; }
        /// <summary>
        /// mob_tel has no initializer and is null on a new instance, while tel_no and per_tel above
        /// start empty; code reading phone fields must handle both.
        /// </summary>
        public string mob_tel { get; set; }
        public Nullable<Int32> VouBankID { get; set; }
        public string stayingin { get; set; } = string.Empty;
        public Nullable<byte> pfgt { get; set; }
        public Nullable<decimal> cost_of_fur { get; set; }
        public Nullable<decimal> rent_per_a { get; set; }
        public Nullable<byte> vehicle1 { get; set; }
        public Nullable<byte> vehicle2 { get; set; }
        public Nullable<byte> vehicle3 { get; set; }
        /// <summary>
        /// vehi1expby and vehi2expby start empty but vehi3expby starts null, so checks across the
        /// three must allow for null as well as empty.
        /// </summary>
        public string vehi1expby { get; set; } = string.Empty;
        public string vehi2expby { get; set; } = string.Empty;
        public string vehi3expby { get; set; }
        public Nullable<decimal> other_ame { get; set; }
        public Nullable<decimal> rem_paid { get; set; }

        public string i_n { get; set; } = string.Empty;
        public string providedfor1 { get; set; } = string.Empty;
        public Nullable<decimal> rent_value { get; set; }
        public string providedfor2 { get; set; } = string.Empty;
        public string providedfor3 { get; set; } = string.Empty;
        public string hp1 { get; set; } = string.Empty;
        public string hp2 { get; set; } = string.Empty;

        public string hp3 { get; set; } = string.Empty;
        public Nullable<byte> driver1 { get; set; }
        public Nullable<byte> driver2 { get; set; }
        public Nullable<byte> driver3 { get; set; }
        public string password { get; set; } = string.Empty;
        /// <summary>
        /// no_years stays null until set; this class derives no value from do_join.
        /// </summary>
        public Nullable<int> no_years { get; set; } 
        public Nullable<decimal> Vehicle2Value { get; set; }

        public Nullable<decimal> Vehicle3Value { get; set; }
        public string AccountCode { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public Nullable<Int32> BankId { get; set; }
        public Nullable<Int32> DesigId { get; set; }
        public string Village { get; set; } = string.Empty;
        public string Remark1 { get; set; } = string.Empty;
        public Nullable<byte> Add80D { get; set; }
        public Nullable<Int32> UnionId { get; set; }
        public Nullable<Int32> MukadamId { get; set; }
        public string WklyOff { get; set; } = string.Empty;
        /// <summary>
        /// Freeze starts as "N" and ServiceFlag as 0, so both are set on a new record even though
        /// ServiceFlag's type allows null.
        /// </summary>
        public string Freeze { get; set; } = "N";
        public Nullable<byte> ServiceFlag { get; set; } = 0;
        public string ReasonOfLeave { get; set; } = string.Empty;
        public string Remark2 { get; set; }
        public Nullable<Int32> GroupId { get; set; }
        public string Remarks { get; set; } = string.Empty;
        public string PfRemarks { get; set; } = string.Empty;
        public string EsicRemarks { get; set; } = string.Empty;
        public string Checker { get; set; } = string.Empty;
        public Nullable<Int32> DivisionId { get; set; }
        public Nullable<byte> CardPunch { get; set; }
        public string NameTitle { get; set; } = string.Empty;
        public string PFType { get; set; } = string.Empty;
        public Nullable<DateTime> PfSettleDate { get; set; }
        public Nullable<Int32> MakerCode { get; set; }
        public Nullable<Int32> CheckerCode { get; set; }
        public string off_tel { get; set; } = string.Empty;
        public string ext_no { get; set; } = string.Empty;
        public Nullable<DateTime> do_resign { get; set; }
        public string ESICIMPNo { get; set; } = string.Empty;
        public string ESICIMPName { get; set; } = string.Empty;
        public string FreezeReason { get; set; } = string.Empty;
        /// <summary>
        /// Emp_Type starts as "R" and SurchargeApp below as "N"; comparisons against these codes
        /// must use the same letters.
        /// </summary>
        public string Emp_Type { get; set; } = "R";
        public string vpf_percent { get; set; } = string.Empty;
        public string SurchargeApp { get; set; } = "N";
        public string AltBankAccNo { get; set; } = string.Empty;
        public string AltBankAccNo1 { get; set; } = string.Empty;
        public string AltBankAccNo2 { get; set; } = string.Empty;
        public string AltEmailID { get; set; } = string.Empty;
        public Nullable<DateTime> FreezeDate { get; set; }
        public Nullable<byte> SplEmployee { get; set; }
        /// <summary>
        /// EmpStatus starts as "A". EmpStatus_UpdateBy and EmpStatus_UpdateDt further down are
        /// separate nullable properties and are not updated when this one changes.
        /// </summary>
        public string EmpStatus { get; set; } = "A";
        public string FirstLogFlag { get; set; } = string.Empty;
        public string PassExpFlag { get; set; } = string.Empty;
        public string NRIFlag { get; set; } = string.Empty;
        /// <summary>
        /// The PF code is a nullable long, esic_empcode a nullable int and esic_empcode_t a string,
        /// so the three IDs differ in range and null rules.
        /// </summary>
        public Nullable<long> pf_empcode { get; set; }
        public Nullable<Int32> esic_empcode { get; set; }
        public string GratuityCode { get; set; } = string.Empty;
        public Nullable<Int32> UnitID { get; set; }
        public Nullable<Int32> CategoryID { get; set; }
        public Nullable<byte> Add80D1 { get; set; }
        public Nullable<byte> Add80DD { get; set; }
        public string IsLwfManager { get; set; } = string.Empty;
        public string IsProfessional { get; set; } = string.Empty;
        public string IsSupervisor { get; set; } = string.Empty;
        public Nullable<byte> pf_noncont { get; set; }
        public Nullable<DateTime> ProbDate { get; set; }
        public Nullable<DateTime> LstPassDt { get; set; }
        public string esic_empcode_t { get; set; } = string.Empty;
        public string ESICDisCode { get; set; } = string.Empty;
        public string P_CITY { get; set; } = string.Empty;
        public string P_DIST { get; set; } = string.Empty;
        public string P_STATE { get; set; } = string.Empty;
        public string P_PIN { get; set; } = string.Empty;
        public string IsDirector { get; set; } = string.Empty;
        public string NickName { get; set; } = string.Empty;
        public string EmpGreet { get; set; } = string.Empty;
        public Nullable<byte> WebFlag { get; set; }
        public string WebUserGroupIds { get; set; } = string.Empty;
        public string EmpCalendar { get; set; } = string.Empty;
        public string SysUserName { get; set; } = string.Empty;
        public Nullable<DateTime> do_resignOffer { get; set; }
        public string Husband_name { get; set; } = string.Empty;
        public string PassEncryptFlag { get; set; } = string.Empty;
        /// <summary>
        /// Group1 through Group15 here and Group16 through Group30 further down are thirty separate
        /// nullable ints, all null on a new record; they are not held in a list, so code handling
        /// every group must name each property.
        /// </summary>
        public Nullable<Int32> Group1 { get; set; }
        public Nullable<Int32> Group2 { get; set; }
        public Nullable<Int32> Group3 { get; set; }
        public Nullable<Int32> Group4 { get; set; }
        public Nullable<Int32> Group5 { get; set; }
        public Nullable<Int32> Group6 { get; set; }
        public Nullable<Int32> Group7 { get; set; }
        public Nullable<Int32> Group8 { get; set; }
        public Nullable<Int32> Group9 { get; set; }
        public Nullable<Int32> Group10 { get; set; }
        public Nullable<Int32> Group11 { get; set; }
        public Nullable<Int32> Group12 { get; set; }
        public Nullable<Int32> Group13 { get; set; }
        public Nullable<Int32> Group14 { get; set; }
        public Nullable<Int32> Group15 { get; set; }
        public string pranno { get; set; } = string.Empty;
        public Nullable<Int32> PMSCategoryId { get; set; }
        public Nullable<Int32> ResGroupId { get; set; }
        public Nullable<Int32> Compid { get; set; }
        public Nullable<byte> MarkWebAtten { get; set; }
        public Nullable<DateTime> PF_joindt { get; set; }
        public string AdharNo { get; set; } = string.Empty;
        /// <summary>
        /// WebPass and OldWebPass are separate strings, both starting empty; assigning one does not
        /// change the other.
        /// </summary>
        public string WebPass { get; set; } = string.Empty;
        public string OldWebPass { get; set; } = string.Empty;
        public Nullable<DateTime> groupjoindt { get; set; }
        public string userkey { get; set; } = string.Empty;
        public Nullable<Int32> Group16 { get; set; }
        public Nullable<Int32> Group17 { get; set; }
        public Nullable<Int32> Group18 { get; set; }
        public Nullable<Int32> Group19 { get; set; }
        public Nullable<Int32> Group20 { get; set; }
        public Nullable<Int32> Group21 { get; set; }
        public Nullable<Int32> Group22 { get; set; }
        public Nullable<Int32> Group23 { get; set; }
        public Nullable<Int32> Group24 { get; set; }
        public Nullable<Int32> Group25 { get; set; }
        public Nullable<Int32> Group26 { get; set; }
        public Nullable<Int32> Group27 { get; set; }
        public Nullable<Int32> Group28 { get; set; }
        public Nullable<Int32> Group29 { get; set; }
        public Nullable<Int32> Group30 { get; set; }
        public Nullable<byte> ENCR { get; set; }
        public string ApproveStatus { get; set; } = string.Empty;
        public string Appr_Remark { get; set; } = string.Empty;
        public string per_add1 { get; set; } = string.Empty;
        public string per_add2 { get; set; } = string.Empty;
        public string per_add3 { get; set; } = string.Empty;
        public string per_add4 { get; set; } = string.Empty;
        public string UserInst { get; set; } = string.Empty;
        public Nullable<byte> CheckAgree { get; set; }
        public Nullable<DateTime> AgreeDate { get; set; }
        public Nullable<byte> SubmitDetails { get; set; }
        public Nullable<DateTime> SubmitDate { get; set; }
        public Nullable<Int32> emp_code_Apr { get; set; }
        public Nullable<DateTime> ApproveDate { get; set; }
        public string UANNO { get; set; } = string.Empty;
        public Nullable<byte> IsRefChecked { get; set; }
        public string RefRemark { get; set; } = string.Empty;
        public Nullable<byte> IsMedicalChecked { get; set; }
        public string MediRemark { get; set; } = string.Empty;
        public Nullable<byte> IsHolidayCalOpen { get; set; }
        public Nullable<Int32> HolidayYear { get; set; }
        public string EmpOptCalendar { get; set; } = string.Empty;
        public Nullable<byte> ServiceResignFlag { get; set; }
        public Nullable<byte> Add80DSSR { get; set; }
        public Nullable<byte> ShowFeatureList { get; set; }
        public Nullable<Int32> EmpStatus_UpdateBy { get; set; }
        public Nullable<DateTime> EmpStatus_UpdateDt { get; set; }
        public Nullable<byte> ChildInHostel { get; set; }
        public Nullable<Int32> Locid { get; set; }
        public Nullable<Int32> QueryRequestGroupId { get; set; }
        public Nullable<Int32> TravelRequestGroupId { get; set; }
        public Nullable<Int32> TotalPrevExp { get; set; }
        public Nullable<Int32> ExpenseGroupId { get; set; }
        public Nullable<byte> AssignAutoShift { get; set; }
        public Nullable<Int32> LeaveSandGrace { get; set; }
        /// <summary>
        /// DefaultPassword and DefaultPasswordWeb are doubles with no initializer, so they start at
        /// 0, while the prefix, suffix and setting strings below start null.
        /// </summary>
        public double DefaultPassword { get; set; }
        public string shiftdef { get; set; }
        public double DefaultPasswordWeb { get; set; }
        public string MultiCardPunch { get; set; }
        public string AlternateShiftDays { get; set; }
        public string Altshiftdef { get; set; }
        public string PassPrefix { get; set; }
        public string PassSuffix { get; set; }
        public string PassSetting { get; set; }
        public string WebPassPrefix { get; set; }
        public string WebPassSuffix { get; set; }
        public string WebPassSetting { get; set; }
        /// <summary>
        /// Each of these TransNoti strings and EmpStatusNoti has no initializer, so all are null on
        /// a new record.
        /// </summary>
        public string BranchTransNoti { get; set; }
        public string CategoryTransNoti { get; set; }
        public string DeptTransNoti { get; set; }
        public string DesigTransNoti { get; set; }
        public string DivisionTransNoti { get; set; }
        public string EmpStatusNoti { get; set; }
        public string GradeTransNoti { get; set; }
        public string GroupTransNoti { get; set; }
        public string UnitTransNoti { get; set; }
        public string CustomFieldAttachement { get; set; }
        public string BrowsePhoto { get; set; }
        /// <summary>
        /// Com_name and Company_name further down are two distinct strings, null by default; this
        /// class keeps no link between them.
        /// </summary>
        public string Com_name { get; set; }
        public string DivisionName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// EmpFirstName, EmpMiddleName and EmpLastName start empty and are not combined into
        /// emp_name by this class.
        /// </summary>
        public string EmpFirstName { get; set; } = string.Empty;
        public string EmpMiddleName { get; set; } = string.Empty;
        public string EmpLastName { get; set; } = string.Empty;
        public string CityName { get; set; } = string.Empty;
        public string DistrictName { get; set; } = string.Empty;
        public string PinCode { get; set; } = string.Empty;
        public string StateName { get; set; } = string.Empty;
        public string GroupName { get; set; }
        public string CategoryName { get; set; }
        public string uniqMaster { get; set; }
        public Nullable<DateTime> ProcessStartDt { get; set; }
        public string VaccineName { get; set; }
        public string Vac1Certi { get; set; }
        public string Vac2Certi { get; set; }
        /// <summary>
        /// DateTime? and the Nullable&lt;DateTime&gt; used elsewhere are the same type; VacDate1
        /// and VacDate2 stay null until assigned.
        /// </summary>
        public DateTime? VacDate1 { get; set; }
        public DateTime? VacDate2 { get; set; }
        public string Old_Emp_Code { get; set; }
        public int CandidateID { get; set; }
        public string Company_name { get; set; }
        public string TransToken { get; set; } = string.Empty;
        /// <summary>
        /// GradeId, BranchId and DeptId are non-nullable ints defaulting to 0, whereas DesigId,
        /// DivisionId and UnitID above are nullable, so an unset value reads as 0 here but null
        /// there.
        /// </summary>
        public int GradeId { get; set; } = 0;

        public int BranchId { get; set; } = 0;
        public int DeptId { get; set; } = 0;
        public string BoosterVac1Certi { get; set; }
        public Nullable<DateTime> BoosterVacDate1 { get; set; }
        public Nullable<byte> SpouseSrCitizen { get; set; }
        /// <summary>
        /// Sec80GCapPer is a double with no initializer, so it starts at 0.
        /// </summary>
        public double Sec80GCapPer { get; set; }

        /// <summary>
        /// From here on, nested objects and lists are created by their initializers, so a new
        /// Employee starts with none of these members null and items can be added straight away.
        /// Each construction allocates all of them.
        /// </summary>
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
        public byte IsAdharPanLink { get; set; }
        public Nullable<int> ReviewerCode { get; set; }
        /// <summary>
        /// objMilestoneInfo holds a single MilestoneInfo alongside lstMilestoneInfo; the single
        /// object is not part of the list unless code adds it.
        /// </summary>
        public MilestoneInfo objMilestoneInfo { get; set; } = new MilestoneInfo();
        public List<MilestoneInfo> lstMilestoneInfo { get; set; } = new List<MilestoneInfo>();
        /// <summary>
        /// objPersonalDetails, lstPassportDetails and lstDrivingLicence all use PersonalDetail,
        /// each as its own instance or list.
        /// </summary>
        public PersonalDetail objPersonalDetails { get; set; } = new PersonalDetail();
        public List<Qualification> lstQualification { get; set; } = new List<Qualification>();
        public List<FamilyMembers> lstFamily { get; set; } = new List<FamilyMembers>();
        public List<VisaInfo> lstVisaInfo { get; set; } = new List<VisaInfo>();
        public List<BankDetail> lstBankDetail { get; set; } = new List<BankDetail>();
        public List<Policies> lstPoliciesDetail { get; set; } = new List<Policies>();
        public List<Sureties> lstSuretiesDetail { get; set; } = new List<Sureties>();
        public List<Liabilities> lstLiabilitiesDetail { get; set; } = new List<Liabilities>();
        public List<SocialResponsibilities> lstSocialResponsibilities { get; set; } = new List<SocialResponsibilities>();
        public List<RelationInOrg> lstRelationInOrg { get; set; } = new List<RelationInOrg>();
        public List<LanguageInfo> lstLanguageInfo { get; set; } = new List<LanguageInfo>();
        public List<SkillInfo> lstSkillInfo { get; set; } = new List<SkillInfo>();
        public List<PreviousExprience> lstPreviousExprience { get; set; } = new List<PreviousExprience>();
        public List<GroupMultiMast> lstGroupMultiMast { get; set; } = new List<GroupMultiMast>();
        public List<NomineeInfo> lstNomineeInfo { get; set; } = new List<NomineeInfo>();
        public EmpInfo_Int objEmpInfo_Int { get; set; } = new EmpInfo_Int();
        /// <summary>
        /// MakerCheckerType starts as an empty string literal, the same value as the string.Empty
        /// used elsewhere.
        /// </summary>
        public string MakerCheckerType { get; set; } = "";
        /// <summary>
        /// SurchargeRate and TotalCessRate are doubles starting at 0; this class does no tax
        /// calculation with them.
        /// </summary>
        public double SurchargeRate { get; set; } = 0;
        public double TotalCessRate { get; set; } = 0;
        /// <summary>
        /// AadharNo_new and Pan_no_new sit beside AdharNo and pan_no as independent strings, all
        /// starting empty; none is copied to another here.
        /// </summary>
        public string AadharNo_new { get; set; } = string.Empty;
        public string Pan_no_new { get; set; } = string.Empty;
        /// <summary>
        /// Each Taxregime_ byte is its own property defaulting to 0, and the set continues below
        /// with more suffixes, so code covering all of them must list each one.
        /// </summary>
        public byte Taxregime_2021 { get; set; } = 0;
        public byte Taxregime_2122 { get; set; } = 0;
        public string CC_Email { get; set; } = string.Empty;
        public string fb_link { get; set; } = string.Empty;
        public string li_link { get; set; } = string.Empty;
        public string tw_link { get; set; } = string.Empty;
        public string ko_link { get; set; } = string.Empty;
        public List<PersonalDetail> lstPassportDetails { get; set; } = new List<PersonalDetail>();
        public string CompCode { get; set; } = string.Empty;
        /// <summary>
        /// IsVac1, IsVac2 and IsBoosterVac1 start at 0 rather than null, while the related VacDate
        /// and certificate-name fields start null.
        /// </summary>
        public Nullable<byte> IsVac1 { get; set; } = 0;
        public Nullable<byte> IsVac2 { get; set; } = 0;
        /// <summary>
        /// CovidCertificate1, CovidCertificate2 and CovidCertificate3 are separate FileUploder
        /// instances with their own default settings, independent of the Vac1Certi, Vac2Certi and
        /// BoosterVac1Certi strings.
        /// </summary>
        public FileUploder CovidCertificate1 { get; set; } = new FileUploder();
        public FileUploder CovidCertificate2 { get; set; } = new FileUploder();
        public List<PersonalDetail> lstDrivingLicence { get; set; } = new List<PersonalDetail>();
        /// <summary>
        /// OldEmployee is a StandardFilters instance created empty; this class does not fill it
        /// from any of its own properties.
        /// </summary>
        public StandardFilters OldEmployee { get; set; } = new StandardFilters();
        public byte Taxregime_2223 { get; set; } = 0;
        public bool IsSupplementaryExist { get; set; } = false;
        public Nullable<byte> IsBoosterVac1 { get; set; } = 0;
        public FileUploder CovidCertificate3 { get; set; } = new FileUploder();
        public byte Taxregime_2324 { get; set; } = 0;
        public byte Taxregime_2425 { get; set; } = 0;
        /// <summary>
        /// Reviewer is a string starting empty while ReviewerCode above is a nullable int starting
        /// null; setting one does not fill the other.
        /// </summary>
        public string Reviewer { get; set; } = string.Empty;
        public byte Taxregime_2526 { get; set; } = 0;
    }
}
