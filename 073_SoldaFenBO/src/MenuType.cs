/*
 * Defines business objects for menus, pages, page fields, roles, user groups, users, audit and log
 * records and file templates, along with a table of menu id constants. The types point at each
 * other. MenuInfo holds a UserPage, which can point back to a MenuInfo, and PageField and
 * MenuWiseFieldControl each hold a UserPage. MenuWiseRole pairs lists of MenuInfo and RoleSpine.
 * Most scalar properties are initialised to 0, an empty string or a new nested object, so a fresh
 * instance reads those as zero or empty rather than null, while the lists and some references
 * start null. The only behaviour-like member is the UserLogMode enum, whose many aliases map onto
 * seven action values, plus three more for sign-in, sign-out and import errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SoldaFen.BO
{
    #region published Classes

    #region MenuInfo
    /// <summary>
    /// Holds one menu entry. objUserPage starts as a new UserPage whose own objMenuInfo is null, so
    /// building a MenuInfo does not recurse. objHeaderModule and objModuleSpine start null and must
    /// be assigned before their members are read.
    /// </summary>
    public class MenuInfo
    {

        #region Constructors
        public MenuInfo()
        {

        }
        #endregion

        #region "Properties"
        public int MenuId { get; set; } = 0;
        public int TopMenuId { get; set; } = 0;
        public string menu_id { get; set; } = string.Empty;
        public string menu_title { get; set; } = string.Empty;
        public string menu_short_msg { get; set; } = string.Empty;
        public string menu_asp { get; set; } = string.Empty;
        public string menu_ico { get; set; } = string.Empty;
        public string adminmenu_allow { get; set; } = string.Empty;
        public string menu_allow { get; set; } = string.Empty;
        public string Have_sub_Menu { get; set; } = string.Empty;
        public int menu_order { get; set; } = 0;
        public string sub_menu_id { get; set; } = string.Empty;
        public string admin_menu { get; set; } = string.Empty;
        public int MenuLevel { get; set; } = 0;
        public string menu_action { get; set; } = string.Empty;
        public string menu_contrl { get; set; } = string.Empty;
        public string menu_area { get; set; } = string.Empty;
        public string menu_action_para { get; set; } = string.Empty;
        public UserPage objUserPage { get; set; } = new UserPage();
        public HeaderModule objHeaderModule { get; set; }
        public ModuleSpine objModuleSpine { get; set; }
        #endregion

        /// <summary>
        /// Menu ids for comparing against a menu's id. Most are int constants, but some are strings
        /// (for example M_SalaryStrcture_SingleMode is "63"). A string constant cannot be compared
        /// with the int MenuId without a conversion; it matches the string menu_id or a parsed
        /// value instead.
        /// </summary>
        public const int M_Configuration = 1;
        public const int M_UserConfig_UserGroup = 4;
        public const int M_UserConfig_UserRole = 5;
        public const int M_UserConfig_Users = 6;
        public const int M_MenuConfig_HeaderModule = 8;
        public const int M_MenuConfig_Module = 9;
        public const int M_MenuConfig_MenuInformation = 10;
        public const int M_PageConfig_PageFieldAccess = 12;
        public const int M_Allocation_GroupUsers = 14;
        public const int M_Allocation_GroupMenuRights = 15;
        public const int M_Allocation_GroupFieldRights = 16;
        public const int M_Allocation_MenuWiseUserRole = 17;
        public const int M_Allocation_CostCentreRights = 18;
        public const int M_Allocation_ConstantMaster = 19;
        public const int M_Allocation_MenuQuickLink = 183;
        public const int M_Reports_UserLogReport = 21;
        public const int M_HRIS_Company = 23;
        public const int M_CC_Grade = 25;
        public const int M_CC_State = 26;
        public const int M_CC_Branch = 27;
        public const int M_CC_Department = 28;
        public const int M_CC_Designation = 29;
        public const int M_CC_Division = 30;
        public const int M_CC_Unit = 31;
        public const int M_CC_Group = 32;
        public const int M_CC_Category = 33;
        public const int M_CC_Bank = 34;
        public const int M_CC_Language = 35;
        public const int M_CC_Skill = 36;
        public const int M_CC_MultiGroup = 37;
        public const int M_CC_CustomFields = 38;
        public const int M_CC_PolicyType = 39;
        public const int M_CC_Currency = 165;
        public const int M_CC_Country = 171;
        public const int M_CC_MergeMaster = 189;
        
        public const int M_Employee_EmployeeMaster = 41;
        public const int M_Employee_PreviousJobExperience = 42;
        public const int M_Employee_Attrition = 43;
        public const int M_Employee_ReportWriter = 44;
        public const int M_Leave_Grade_Wise = 47;
        public const int M_Leave_Employee_Wise = 48;
        public const int M_Leave_Utilites = 49;
        public const int M_Leave_Reports = 50;
        public const int M_Reimbursement_Grade_Wise = 52;
        public const int M_Reimbursement_Employee_Wise = 53;
        public const int M_Reimbursement_Utilites = 54;
        public const int M_Reimbursement_Reports = 55;
        public const int M_SalaryStrcture_ColumnSetup = 59;
        public const int M_SalaryStrcture_SalaryHeads = 60;
        public const int M_SalaryStrcture_SummaryVariables = 61;
        public const int M_SalaryStrcture_DefineSlab = 62;
        public const string M_SalaryStrcture_SingleMode = "63";
        public const string M_SalaryStrcture_MultipleMode = "64";
        public const int M_CTC_Current = 66;
        public const int M_CTC_PreviousSalDetails = 67;
        public const int M_SalaryProcess_Paytimebasket = 69;
        public const int M_SalaryProcess_RunProcess = 70;
        public const string M_SalaryProcess_MonthlyPayslip = "71";
        public const string M_SalaryProcess_YearlyPayslip = "72";
        public const string M_SalaryProcess_DeletePayslip = "73";
        public const int M_BankStatements_Paymentletter = 75;
        public const int M_BankStatements_PaymentFile = 76;
        /// <summary>
        /// Carries the same ids as M_BankStatements_Paymentletter and M_BankStatements_PaymentFile
        /// in string form. Each constant is separate, so changing one of a pair does not change the
        /// other.
        /// </summary>
        public const string MS_BankStatements_Paymentletter = "75";
        public const string MS_BankStatements_PaymentFile = "76";
        public const int MS_BankStatements_SalaryPayment = 168;
        public const string MS_BankStatements_AuthorizePayment = "169";
        public const string MS_BankStatements_MakePayment = "170";
        public const int MS_BankStatements_BankRegisteration = 184;

        public const string MS_BankStatements_RBIFormat = "164";
        public const int M_Report_Writer_Detailed = 79;
        public const int M_Report_Writer_Summary = 80;
        /// <summary>
        /// String forms of the two report-writer ids above. As with the bank statement pair, the
        /// int and string constants must be kept equal by hand.
        /// </summary>
        public const string MS_Report_Writer_Detailed = "79";
        public const string MS_Report_Writer_Summary = "80";
        public const int MS_Report_Writer_Proportinate = 162;
        public const int MS_Report_Writer_CrossTab = 163;
        public const int M_Tax_Investment_Entries = 81;
        public const int M_Tax_Tax_Projector = 82;
        public const int M_Tax_TDS_Challan = 83;
        public const int M_TDS_Challan_Entry = 84;
        public const int M_TDS_Challan_Adjustment_Entry = 85;
        public const int M_Tax_Form16 = 86;
        public const int M_Tax_Form24Q = 87;
        public const int M_Tax_Tax_Reports = 88;
        public const int M_Tax_Setups = 89;
        public const int M_Setups_Income_Tax_Slabs = 90;
        public const int M_Setups_Tax_Limits_Receipt = 91;
        public const int M_Setups_Employee_Wise_Flags = 92;
        public const int M_Supplementary = 93;
        public const int M_Supplementary_Run = 94;
        public const int M_Supplementary_Delete = 95;
        public const int M_Tax_SuperAnnuation = 96;
        public const int M_Payroll_Arrears = 97;
        public const int M_FinancialReports_JournalVoucher = 98;
        public const int M_FinancialReports_JournalVoucherTally = 161;
        public const int M_PerksAndInvestments_Entries = 99;
        public const int M_PerksAndInvestments_Reports = 100;
        public const int M_Variance_Reports = 192;
        public const int RunArrears = 101;
        public const int DeleteArrears = 102;
        public const int M_Employee_Transfers = 103;
        public const int M_Payroll_FinalSettlement = 104;
        public const int M_FinalSettlement_Projection = 105;
        public const int M_FinalSettlement_Statement = 106;
        public const string M_Payroll_BonusCalculation = "107";
        public const int M_Payroll_Gratuity = 108;
        public const int M_Tax_LTAControl = 109;
        public const int M_Loan_Distribution = 110;
        public const int M_Loan_LoanType = 111;
        public const int M_Loan_ManageAccount = 112;
        public const int M_Loan_Transactions = 113;
        public const int M_Statutory_Statutory = 114;
        public const int M_Statutory_PF = 115;
        public const int M_Statutory_ESI = 116;
        public const int M_Statutory_PT = 117;
        public const int M_Setups_Signature = 118;
        public const int M_Setups_TaxReceiptEntry = 119;
        public const string M_Supplementary_Payslip = "120";
        public const int M_Employee_CountReport = 121;
        public const int M_Payroll_FinancialReports = 122;
        public const int M_FinancialReports_ReconciliationReport = 123;
        public const int M_FinancialReports_IncrementHistory = 124;
        public const string M_SalaryProcess_LockMonth = "125";
        public const string M_SalaryProcess_UnlockMonth = "126";
        public const int M_PF_eChallan = 127;
        public const int M_PF_Form2Nominee = 128;
        public const int M_PF_Form11Declaration = 129;
        public const int M_ESI_DeclarationForm = 182;
        public const int M_Statutory_Gratuity = 187;
        public const int M_Gratuity_FormF = 188;
        public const int M_Reports_TransferReport = 131;
        public const int M_Reports_DateListings = 160;
        public const int M_Reports_Nominee = 166;
        public const string M_ProposedStrcture_MultipleMode = "133";
        public const string M_ApprovedStrcture_MultipleMode = "149";
        public const string M_ReviewedStrcture_MultipleMode = "196";
        public const int M_HRIS_LetterWriting = 142;
        public const int M_PT_CountReport = 143;
        public const int M_Tax_Form12BA = 141;
        public const int M_Tax_Form12BAA = 197;
        public const int M_Tax_Form12B = 193;
        public const int M_Loan_Adjustment = 144;
        public const int M_Employee_EmployeeMakerList = 147;
        public const int M_Employee_EmployeeCheckerList = 148;
        public const int M_Employee_EmployeeReviewerList = 195;
        public const int M_Tax_Form12BB = 140;
        public const int M_Statutory_StautoryTracking = 150;
        public const int M_Budgeting_BudgetAreas = 152;
        public const int M_Budgeting_DefineBudget = 153;
        public const int M_Loan_LoanProcess = 145;
        public const int M_Loan_Reports = 146;
        /// <summary>
        /// Has the same value, 119, as M_Setups_TaxReceiptEntry, so both names match the same menu.
        /// A switch statement cannot use both as case labels, because the C# compiler rejects
        /// duplicate case values.
        /// </summary>
        public const int M_Setups_Tax_Limits_ReceiptEntry = 119;
        public const int M_Statutory_Lwf_FormA1 = 136;
        public const string M_Arrears_Payslip = "154";
        public const int M_Payroll_SalaryProcess_EmpCountAnalysis = 155;
        public const int M_FinancialReports_PriorityDeductionReport = 167;
        public const int M_UAE_Sponsor = 173;
        public const int M_UAE_Gratuity_DefineSlab = 175;
        public const int M_UAE_Gratuity_CalcGratuity = 176;
        public const int M_PaySalary_FileGenerator = 177;
        public const int M_Company_ManageCompany = 178;
        public const int M_Company_CompanyTransfer = 179;
        public const int M_ReportWriter_XLBuilder = 180;
        public const int M_ReportWriter_FileGenerator = 181;
        public const string M_Statutory_Bonus_FormCSlip = "138";
        public const string M_Statutory_Bonus_FormCRegister = "139";
        public const int MS_BankStatements_BankPayment = 185;
        public const string MS_Payroll_Comparision_Reports_Detailed = "158";
        public const string MS_Payroll_Comparision_Reports_Summary = "159";
        public const int M_PaySalary_HDFC_Format = 190;
        public const int M_PaySalary_Axis_Format = 191;
        public const int M_Supplementary_Edit = 194;
    }
    #endregion


    #region MenuWiseFieldControl
    /// <summary>
    /// Links a control id to a page field and its page. objPageField and objUserPage start as new
    /// objects, and lstPageField starts null.
    /// </summary>
    public class MenuWiseFieldControl
    {
        #region Constructors
        public MenuWiseFieldControl()
        {

        }
        #endregion

        #region "Properties"

        public int ControlId { get; set; } = 0;
        /// <summary>
        /// DefaultValue(null) is metadata for designers and serializers and does not set the
        /// property. The initialiser still gives it a new instance, so it is not null after
        /// construction.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public PageField objPageField { get; set; } = new PageField();
        [System.ComponentModel.DefaultValue(null)]
        public UserPage objUserPage { get; set; } = new UserPage();
        [System.ComponentModel.DefaultValue(null)]
        public List<PageField> lstPageField { get; set; }

        #endregion
    }
    #endregion

    #region MenuWiseRole
    /// <summary>
    /// None of the four references is initialised, so a fresh instance has null menu and role
    /// objects and null lists. Only RoleIds starts as an empty string.
    /// </summary>
    public class MenuWiseRole
    {
        public MenuInfo objMenuInfo { get; set; }
        public RoleSpine objRoleSpine { get; set; }
        public List<MenuInfo> lstMenuInfo { get; set; }
        public List<RoleSpine> lstRoleSpine { get; set; }
        /// <summary>
        /// Property for store selected - roleIds in comma seperated format
        /// </summary>
        public string RoleIds { get; set; } = "";
    }
    #endregion

    #region ModuleSpine
    public class ModuleSpine
    {
        public int ModuleID { get; set; } = 0;
        public string ModuleName { get; set; } = string.Empty;
    }
    #endregion

    #region PageField
    public partial class PageField
    {
        #region Constructors
        public PageField()
        {

        }
        #endregion

        #region "Properties"
        
        public int FieldId { get; set; } = 0;
        public string FieldName { get; set; } = string.Empty;
        public string FieldCaption { get; set; } = string.Empty;
        public int IsMendatory { get; set; } = 0;
        /// <summary>
        /// objFieldType and objUserPage are created by their initialisers despite
        /// DefaultValue(null). Constructing a PageField therefore also constructs a FieldType and a
        /// UserPage.
        /// </summary>
        [DefaultValue(null)]
        public FieldType objFieldType { get; set; } = new FieldType();
        public string ControlName { get; set; } = string.Empty;
        [DefaultValue(null)]
        public UserPage objUserPage { get; set; } = new UserPage();
        public string TabName { get; set; } = string.Empty;
        /// <summary>
        /// IsActive is a nullable byte initialised to 0, so it is null only when null is assigned.
        /// </summary>
        public byte? IsActive { get; set; } = 0;
        public string FieldSize { get; set; } = string.Empty;
        public int PageIndex { get; set; } = 0;
        public int PageSize { get; set; } = 0;
        public string orderByParameter { get; set; } = string.Empty;
        public string SearchText { get; set; } = string.Empty;
        public int SrNo { get; set; } = 0;
        public string Options { get; set; } = string.Empty;
        public string Desc { get; set; } = string.Empty;
        public string KeyInfo { get; set; } = string.Empty;
        public int RefFieldID { get; set; } = 0;
        public string RefFieldName { get; set; } = string.Empty;
        public string RefTabName { get; set; } = string.Empty;
        public string ColType { get; set; } = string.Empty;
        /// <summary>
        /// AtRow is the only int here that defaults to 1. Every other int starts at 0.
        /// </summary>
        public int AtRow { get; set; } = 1;
        public int GridOrder { get; set; } = 0;

        public int ImportOrder { get; set; } = 0;

        /// <summary>
        /// IsInsert and IsUpdate are bytes rather than bools, so callers test them against 0 or 1.
        /// </summary>
        public byte IsInsert { get; set; } = 0;
        public byte IsUpdate { get; set; } = 0;

        public string VTabName { get; set; } = string.Empty;
        public string Trim { get; set; } = string.Empty;
        public string FillEmptyValue { get; set; } = string.Empty;
        public bool ShowFamilyDetails { get; set; } = false;
        public bool ShowFamilyColumn { get; set; } = false;
        public bool RemoveSpace { get; set; } = false;
        public bool RemoveDecimal { get; set; } = false;
        public bool AllowToWriteCustomQuery { get; set; } = false;

        /// <summary>
        /// DefaultCaption has no initialiser, and neither do FieldValue, lstCalcFieldTables and
        /// Operator further down. These start null, unlike the string properties above, which start
        /// empty.
        /// </summary>
        public string DefaultCaption { get; set; }
        /// <summary>
        /// DefaultValue(false) on this bool and the four after it only matches the bool's own
        /// default of false. It changes nothing at run time.
        /// </summary>
        [DefaultValue(false)]
        public bool Sorting { get; set; }

        [DefaultValue(false)]
        public bool Groupby { get; set; }

        [DefaultValue(false)]
        public bool ColumnTotal { get; set; }

        [DefaultValue(false)]
        public bool RowTotal { get; set; }
        [DefaultValue(false)]
        public bool ColumnHide { get; set; }

        public string FieldValue { get; set; }

        public List<string> lstCalcFieldTables { get; set; }

        
        /// <summary>
        /// GridDisp is a byte here with no initialiser, so it starts at 0. PageFieldListView
        /// carries it as a string.
        /// </summary>
        public byte GridDisp { get; set; }

        public bool isAdditionalIndex { get; set; }

        public bool isPrefix { get; set; }
        public bool isSuffix { get; set; }

        /// <summary>
        /// totalLength is nullable with no initialiser, so it is null until assigned, unlike the
        /// int properties above.
        /// </summary>
        public int? totalLength { get; set; }

        public string Operator { get; set; }
        #endregion
    }
    #endregion

    #region RoleGroup
    public class RoleGroup
    {
        public int RoleGroupId { get; set; } = 0;
        public string RoleGroupName { get; set; } = string.Empty;
        public string RoleGroupDesc { get; set; } = string.Empty;
    }
    #endregion

    #region RoleSpine
    public class RoleSpine
    {
        public int RoleId { get; set; } = 0;
        public string RoleName { get; set; } = string.Empty;
        public string RoleDesc { get; set; } = string.Empty;
    }
    #endregion

    #region TemplateMaster
    /// <summary>
    /// Only objFileUploder is initialised, to a new instance from another namespace. The strings
    /// and lstPasswordPattern start null and IsPassReq starts false. PassPattLen is a string, not a
    /// number.
    /// </summary>
    public class TemplateMaster
    {

        #region "Properties"
        public string ModuleName { get; set; }
        public string DataTemplateName { get; set; }
        public string EmailTemplate { get; set; }
        public bool IsPassReq { get; set; }
        public string PassPatt { get; set; }
        public string PassPattLen { get; set; }
        public List<FilePasswordPattern> lstPasswordPattern { get; set; }
        public string ExcludeTemplates { get; set; }
        public DraroTro.BO.FileUploder objFileUploder { get; set; } = new DraroTro.BO.FileUploder();
        #endregion
    }
    #endregion

    #region FilePasswordPattern
    /// <summary>
    /// All five properties are strings with no initialiser, so a fresh instance has each one null,
    /// including PassLength.
    /// </summary>
    public class FilePasswordPattern
    {
        public string PassOption { get; set; }
        public string PassValue { get; set; }
        public string PassLength { get; set; }
        public string PassExampleText { get; set; }
        public string PassExampleValue { get; set; }
    }
    #endregion

    #region FilePassDetails
    /// <summary>
    /// ModuleName is typed TemplateModules here, while TemplateMaster.ModuleName is a string, so
    /// moving between the two needs a conversion. MnthYear is a double.
    /// </summary>
    public class FilePassDetails
    {

        #region "Properties"
        public int EmpCode { get; set; }
        public string PassPatt { get; set; }
        public double MnthYear { get; set; }
        public TemplateModules ModuleName { get; set; }
        public bool MaintainHistory { get; set; }
        public string templateName { get; set; }
        #endregion
    }
    #endregion

    #region UserAudit
    /// <summary>
    /// LoggedInAt and LoggedOutAt are non-nullable. A session with no logout yet reads
    /// DateTime.MinValue for LoggedOutAt, not null.
    /// </summary>
    public class UserAudit
    {
        #region "Properties"
        public int UsersAuditID { get; set; } = 0;
        public int UserID { get; set; } = 0;
        public System.DateTime LoggedInAt { get; set; }
        public System.DateTime LoggedOutAt { get; set; }
        public string SessionID { get; set; } = string.Empty;
        public string IPAddress { get; set; } = string.Empty;
        public string PageAccessed { get; set; } = string.Empty;
        public string LoginStatus { get; set; } = string.Empty;
        public string ControllerName { get; set; } = string.Empty;
        public string ActionName { get; set; } = string.Empty;
        #endregion
    }
    #endregion

    #region UserGroup
    /// <summary>
    /// lstGroupAssignRole has no initialiser, so it is null on a new group despite the DefaultValue
    /// attribute. Code must assign it before adding roles.
    /// </summary>
    public class UserGroup
    {
        #region "Properties"
        public int UserGroupId { get; set; } = 0;
        public string UserGroupName { get; set; } = string.Empty;
        public string GroupDesc { get; set; } = string.Empty;
        [DefaultValue(null)]
        public List<GroupAssignRole> lstGroupAssignRole { get; set; }
        #endregion
    }
    #endregion

    #region UserLog
    public class UserLog
    {
        /// <summary>
        /// Casting any alias to int gives its stored action value, for example
        /// (int)UserLogMode.Save is 2 and (int)UserLogMode.Bulk is 7. Enum.GetNames lists every
        /// alias. Calling ToString on a value shared by several names may return any one of them,
        /// so names do not round-trip reliably. Enum.Parse is case-sensitive by default, which is
        /// why "Edit" and "edit" can both be declared.
        /// </summary>
        public enum UserLogMode
        {
            ADD = 1,
            EDIT = 2,
            DELETE = 3,
            VIEW = 4,
            PRINT = 5,
            COPY = 6,
            IMPORT = 7,
            // Other names callers give to the same actions (the value is the ActionId stored in the log).
            Add = ADD, New = ADD, Create = ADD, AddMode = ADD, AddmMode = ADD, _AddNew = ADD, AddRow = ADD, ADDED = ADD, SingleAdd = ADD, Added = ADD,
            Edit = EDIT, edit = EDIT, Update = EDIT, Modify = EDIT, Modified = EDIT, EditMode = EDIT, _Edit = EDIT, ModifyRow = EDIT, EDITED = EDIT, Save = EDIT, SaveAccess = EDIT, Reset = EDIT, Verify = EDIT, Updated = EDIT,
            Delete = DELETE, delete = DELETE, Deleted = DELETE, DeleteMode = DELETE, _Delete = DELETE, DeleteRow = DELETE, Delet = DELETE, DELETED = DELETE, Removed = DELETE,
            View = VIEW, Viewed = VIEW, ViewMode = VIEW, ViewDetails = VIEW, Display = VIEW, AccessMode = VIEW,
            Report = PRINT,
            // A generated bank statement or payment file is logged as an output, like a report.
            Generated = PRINT,
            Clone = COPY, Copy = COPY, Copied = COPY,
            Import = IMPORT, _ImportFile = IMPORT, ImportFromExcel = IMPORT, IMPORTED = IMPORT, ImportUpdate = IMPORT, Bulk = IMPORT, Add_Bulk = IMPORT,
            // Sign-in and sign-out entries, which the user log report leaves out of its action filter; no stored value was given, so they take new values.
            Login = 8,
            Logout = 9,
            // The import logs the rows it could not import under this action; no stored value was given, so it takes a new value (s4m5).
            ImportError = 10,
        }
        public int LogId { get; set; } = 0;
        /// <summary>
        /// UserId, ActionId and EntryBy are bytes (0–255). An int id, such as UserSpine.UserId,
        /// needs an explicit cast to fit, and in an unchecked context that cast keeps only the low
        /// 8 bits, so 300 becomes 44.
        /// </summary>
        public byte UserId { get; set; } = 0;
        public DateTime EntryTime { get; set; }
        public string ModuleId { get; set; } = string.Empty;
        /// <summary>
        /// Holds a UserLogMode value cast to byte. For example, (byte)UserLogMode.ImportFromExcel
        /// is 7 and (byte)UserLogMode.Logout is 9.
        /// </summary>
        public byte ActionId { get; set; } = 0;
        public int EntryNo { get; set; } = 0;
        public string Remarks { get; set; } = string.Empty;
        public string UserKey { get; set; } = string.Empty;
        public string IPAddress { get; set; } = string.Empty;
        public string MacName { get; set; } = string.Empty;
        public byte EntryBy { get; set; } = 0;
        public int? emp_code_log { get; set; }
    }
    #endregion

    #region UserPage
    /// <summary>
    /// objMenuInfo has no initialiser, so a new UserPage does not create a MenuInfo. This is what
    /// keeps MenuInfo → UserPage one level deep when MenuInfo is constructed.
    /// </summary>
    public class UserPage
    {
        #region "Properties"
        public int PageId { get; set; } = 0;
        public string PageName { get; set; } = string.Empty;
        public string PageHeader { get; set; } = string.Empty;
        [DefaultValue(null)]
        public MenuInfo objMenuInfo { get; set; }
        #endregion
    }
    #endregion

    #region UserPassHistory
    /// <summary>
    /// Every property is nullable and starts null. FirstLogFlag is a byte? here, while
    /// UserPassPolicy and Users carry it as a string.
    /// </summary>
    public class UserPassHistory
    {
        public int? UserId { get; set; }
        public System.DateTime? LastPassDt { get; set; }
        public byte? FirstLogFlag { get; set; }
        public byte? PassExpFlag { get; set; }
    }
    #endregion

    #region UserPassLog
    /// <summary>
    /// UpdateDT is non-nullable, so an entry that is never given a time reads DateTime.MinValue.
    /// </summary>
    public class UserPassLog
    {
        public int SrNo { get; set; }
        public int UserId { get; set; }
        public string UserPassword { get; set; }
        public System.DateTime UpdateDT { get; set; }
    }
    #endregion

    #region UserPassPolicy
    /// <summary>
    /// PassLock and FirstLogFlag are "N"/"Y"-style strings that default to "N". ExpDate is
    /// non-nullable and reads DateTime.MinValue until set.
    /// </summary>
    public class UserPassPolicy
    {
        public int UserId { get; set; } = 0;
        public DateTime ExpDate { get; set; }
        public int LoginAttempt { get; set; } = 0;
        public string PassLock { get; set; } = "N";
        public string FirstLogFlag { get; set; } = "N";
    }
    #endregion

    #region Users
    public class Users
    {
        #region "Properties"
        /// <summary>
        /// user_code is a byte, so it holds at most 255, while UserSpine.UserId is an int.
        /// LoginAttempt is a nullable byte here and a non-nullable int in UserPassPolicy.
        /// </summary>
        public byte user_code { get; set; } = 0;
        public string user_name { get; set; } = string.Empty;
        public string password { get; set; } = string.Empty;
        public string FirstLogFlag { get; set; } = string.Empty;
        public string PassExpFlag { get; set; } = string.Empty;
        public string EncryptFlag { get; set; } = string.Empty;
        public string password1 { get; set; } = string.Empty;
        public string user_status { get; set; } = string.Empty;
        public string passlock { get; set; } = string.Empty;
        public string UserKey { get; set; } = string.Empty;
        public DateTime? LstPassDt { get; set; }
        public byte? LoginAttempt { get; set; }
        public string MobileNo { get; set; } = string.Empty;
        public string EmailId { get; set; } = string.Empty;
        public string EncryptFlag1 { get; set; } = string.Empty;
        public string Remark { get; set; } = string.Empty;
        public byte? IsWebUser { get; set; }
        public byte? IsMemoUser { get; set; }
        #endregion
    }
    #endregion

    #region UserSetup
    public class UserSetup
    {
        #region "Properties"
        public string SetupType { get; set; } = string.Empty;
        public string SetupValue { get; set; } = string.Empty;
        public string OldSetupValue { get; set; } = string.Empty;
        public string DisplayValue { get; set; } = string.Empty;

        #endregion
    }
    #endregion

    #region UserSpine
    /// <summary>
    /// objLicenseInfo, objUserPassPolicy and objSingleSelection all start as new instances. A fresh
    /// UserSpine therefore already carries a UserPassPolicy with PassLock and FirstLogFlag set to
    /// "N". FileData starts null and FileStoreDtTime reads DateTime.MinValue.
    /// </summary>
    public class UserSpine
    {
        #region "Properties"

        public int UserId { get; set; } = 0;
        public string UserName { get; set; } = string.Empty;
        public string UserPass { get; set; } = string.Empty;
        public string UserMapCode { get; set; } = string.Empty;
        public string UserKey { get; set; } = string.Empty;
        /// <summary>
        /// UserMapId starts null here, while UserSpineListView initialises the same property to 0.
        /// Copying between them can turn "not set" into 0.
        /// </summary>
        public int? UserMapId { get; set; }
        public int FileId { get; set; } = 0;
        public string FileIdStr { get; set; } = string.Empty;
        public string FileName { get; set; } = string.Empty;
        public double FileSize { get; set; }
        public byte[] FileData { get; set; }
        public string FileContentType { get; set; } = string.Empty;
        public System.DateTime FileStoreDtTime { get; set; }
        public int FileCreatedBy { get; set; } = 0;
        public string FileRemark { get; set; } = string.Empty;
        public string OldUserPass { get; set; } = string.Empty;
        /// <summary>
        /// isChangePassword starts false, and OldUserPass starts as an empty string beside
        /// UserPass.
        /// </summary>
        public bool isChangePassword { get; set; }
        public Helpers.LicenseInfo objLicenseInfo { get; set; } = new Helpers.LicenseInfo();
        public UserPassPolicy objUserPassPolicy { get; set; } = new UserPassPolicy();

        public DraroTro.BO.SingleSelection objSingleSelection { get; set; } = new DraroTro.BO.SingleSelection();
        public int Sngl_EmployeeID { get; set; } = 0;
        public string SD { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// IsOTPAuth is a byte that starts at 0, while IsApiAuth is a bool that starts false.
        /// </summary>
        public byte IsOTPAuth { get; set; }

        public string Checker_Email_Id { get; set; }
        public bool IsApiAuth { get; set; }


        public string Reviewer_Email_Id { get; set; }


        #endregion

    }
    #endregion

    #endregion
}
