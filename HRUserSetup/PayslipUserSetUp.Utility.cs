// Written for the build (HRUserSetup was not shipped): the "send e-mail to HR" settings of PayslipUserSetUp (the R
// utilities of the TelneVia tool, 269_TelneVia: reminders, approvals, greetings), as the standard-settings page
// (083_ASP stdsetting.15) saves them: one UserSetup row a setting (SetupType = the setting's name, SetupValue,
// DisplayValue "SendEmailToHrSettings"). GetAdminStdSendEmailToHrSettings loads them with the others.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>
        /// Every property in this part is an auto-property that starts null until assigned. Each
        /// name appears, spelled the same, in SendEmailToHrSettingNames below. That list also holds
        /// ten names with no property here, such as AutoRunRUtilities, FinalAppMailHOD and
        /// R7LateComingYday: 96 names against 86 properties.
        /// </summary>
        public string AddedEmpEmailHR { get; set; }
        public string AppMovementMailEmp { get; set; }
        public string AramcoCarStickerEmailDayBefore { get; set; }
        public string AramcoCarStickerEmailEmp { get; set; }
        public string AramcoCarStickerEmailHR { get; set; }
        public string AramcoIdEmailDayBefore { get; set; }
        public string AramcoIdEmailEmp { get; set; }
        public string AramcoIdEmailHR { get; set; }
        public string AssetsDueEmailDayBefore { get; set; }
        /// <summary>
        /// AutoRunRUtility has a property. The list entry AutoRunRUtilities, which differs only by
        /// its ending, does not.
        /// </summary>
        public string AutoRunRUtility { get; set; }
        public string BdayAniversaryEmailDayBefore { get; set; }
        public string COplusExpiryMailEmp { get; set; }
        public string ConfirmEmailDayBefore { get; set; }
        public string ConfirmEmailEmp { get; set; }
        public string ConfirmEmailHOD { get; set; }
        public string ConfirmEmailHR { get; set; }
        public string DialyPendingAppsMailHOD { get; set; }
        public string DriveLicEmailDayBefore { get; set; }
        public string DriveLicEmailEmp { get; set; }
        public string DriveLicEmailHR { get; set; }
        public string EmployeeTrainingEmailDayBefore { get; set; }
        /// <summary>
        /// The ExitClearanceNotification names have properties. The shorter ExitClearanceN names in
        /// the list, three of them, do not. The upper-case EMP and HOD endings match the list
        /// entries exactly.
        /// </summary>
        public string ExitClearanceNotificationEmailDayBefore { get; set; }
        public string ExitClearanceNotificationEmailEMP { get; set; }
        public string ExitClearanceNotificationEmailHOD { get; set; }
        public string FNFEmpEmailHR { get; set; }
        public string FNFSendApprDetails { get; set; }
        public string IqamaEmailDayBefore { get; set; }
        public string IqamaEmailEmp { get; set; }
        public string IqamaEmailHR { get; set; }
        /// <summary>
        /// Held as text like its neighbours even though its name speaks of days.
        /// </summary>
        public string LeaveLapseDays { get; set; }
        public string NoOfDaysABSMailHOD { get; set; }
        /// <summary>
        /// The only int in this part, so it reads 0 rather than null before it is set. The stored
        /// SetupValue text has to become a number to fill it.
        /// </summary>
        public int NoOfDaysCOplusExpiry { get; set; }
        public string NoOfDaysEmpMarkedABSToHOD { get; set; }
        public string NoOfDaysEmpMarkedABSToHR { get; set; }
        /// <summary>
        /// The OnBoardMailSettings names have properties. The list's OnBoardEmailDayBefore,
        /// OnBoardEmailToEMP and OnBoardEmailToHR entries do not.
        /// </summary>
        public string OnBoardMailSettingsEmailDayBefore { get; set; }
        public string OnBoardMailSettingsEmailEMP { get; set; }
        public string OnBoardMailSettingsEmailHR { get; set; }
        /// <summary>
        /// The Passport, Policy, QIDLic, Retiring and Visa groups each come as three properties
        /// sharing one prefix, ending in EmailDayBefore, EmailEmp and EmailHR. The list holds the
        /// same three names for each.
        /// </summary>
        public string PassportEmailDayBefore { get; set; }
        public string PassportEmailEmp { get; set; }
        public string PassportEmailHR { get; set; }
        public string PolicyEmailDayBefore { get; set; }
        public string PolicyEmailEmp { get; set; }
        public string PolicyEmailHR { get; set; }
        public string QIDLicEmailDayBefore { get; set; }
        public string QIDLicEmailEmp { get; set; }
        public string QIDLicEmailHR { get; set; }
        /// <summary>
        /// R10AutoDaylok and R10AutoDaylokDays sit side by side here and in the list, as do
        /// R9ReminderMailHR and R9ReminderXDays below. All are plain strings.
        /// </summary>
        public string R10AutoDaylok { get; set; }
        public string R10AutoDaylokDays { get; set; }
        public string R2UtilityAbsentDays { get; set; }
        public string R2sendsmstoemployee { get; set; }
        public string R3UtilityAnniversaryMail { get; set; }
        public string R3UtilityBirthdayMail { get; set; }
        public string R3UtilityWorkAnniversaryMail { get; set; }
        /// <summary>
        /// R7EarlyGoingYday, R7EarlyGoingtoday, R7LateMark, R7NoMarkInOutXday and R7NoMarkInOutYday
        /// each have a SendHodEmail companion. R7LateComingForday and R7LateComingForyest have
        /// none. The list's R7LateComingYday and R7LateComingday entries have no property here.
        /// </summary>
        public string R7EarlyGoingYday { get; set; }
        public string R7EarlyGoingYdaySendHodEmail { get; set; }
        public string R7EarlyGoingtoday { get; set; }
        public string R7EarlyGoingtodaySendHodEmail { get; set; }
        public string R7LateComingForday { get; set; }
        public string R7LateComingForyest { get; set; }
        public string R7LateMark { get; set; }
        public string R7LateMarkSendHodEmail { get; set; }
        public string R7NoMarkInOutXday { get; set; }
        public string R7NoMarkInOutXdaySendHodEmail { get; set; }
        public string R7NoMarkInOutYday { get; set; }
        public string R7NoMarkInOutYdaySendHodEmail { get; set; }
        public string R7UtilityAbsentDays { get; set; }
        public string R9ReminderMailHR { get; set; }
        public string R9ReminderXDays { get; set; }
        public string ReqDeskPendingCount { get; set; }
        /// <summary>
        /// RestrictGeneralHR and RestrictGeneralHRIds share a prefix and sit next to each other in
        /// the list; both are kept as strings.
        /// </summary>
        public string RestrictGeneralHR { get; set; }
        public string RestrictGeneralHRIds { get; set; }
        public string RetiringEmailDayBefore { get; set; }
        public string RetiringEmailEmp { get; set; }
        public string RetiringEmailHR { get; set; }
        public string RunLapsedUtility { get; set; }
        public string SendApprDetails { get; set; }
        /// <summary>
        /// The two API mail settings differ only in the middle of the name (Atten and ReCalculate),
        /// so the spelling must match the list entry exactly.
        /// </summary>
        public string SendEmailtoHRAttenAPI { get; set; }
        public string SendEmailtoHRReCalculateAPI { get; set; }
        /// <summary>
        /// The HOD and HR forms of the marked-ABS mail each sit beside a NoOfDaysEmpMarkedABSTo
        /// property with the same ending. Those day counts are also held as text.
        /// </summary>
        public string SendMailEmpMarkedABSToHOD { get; set; }
        public string SendMailEmpMarkedABSToHR { get; set; }
        public string VisaEmailDayBefore { get; set; }
        public string VisaEmailEmp { get; set; }
        public string VisaEmailHR { get; set; }
        /// <summary>
        /// The three Yesterday names end the list, in the same order as the properties here.
        /// </summary>
        public string YesterdayABSMailHOD { get; set; }
        public string YesterdayApprovedAppsMailHR { get; set; }
        public string YesterdayMadeAppsMailHR { get; set; }

        /// <summary>The settings of the "send e-mail to HR" page and the R utilities that GetAdminStdSendEmailToHrSettings loads.</summary>
        private static readonly string[] SendEmailToHrSettingNames = new string[]
        {
            "AddedEmpEmailHR", "AppMovementMailEmp", "AramcoCarStickerEmailDayBefore", "AramcoCarStickerEmailEmp",
            "AramcoCarStickerEmailHR", "AramcoIdEmailDayBefore", "AramcoIdEmailEmp", "AramcoIdEmailHR", "AssetsDueEmailDayBefore",
            "AutoRunRUtilities", "AutoRunRUtility", "BdayAniversaryEmailDayBefore", "COplusExpiryMailEmp", "ConfirmEmailDayBefore",
            "ConfirmEmailEmp", "ConfirmEmailHOD", "ConfirmEmailHR", "DialyPendingAppsMailHOD", "DriveLicEmailDayBefore",
            "DriveLicEmailEmp", "DriveLicEmailHR", "EmployeeTrainingEmailDayBefore", "ExitClearanceNEmailDayBefore",
            "ExitClearanceNEmailEMP", "ExitClearanceNEmailHOD", "ExitClearanceNotificationEmailDayBefore", "ExitClearanceNotificationEmailEMP",
            "ExitClearanceNotificationEmailHOD", "FNFEmpEmailHR", "FNFSendApprDetails", "FinalAppMailHOD", "IqamaEmailDayBefore",
            "IqamaEmailEmp", "IqamaEmailHR", "LeaveLapseDays", "NoOfDaysABSMailHOD", "NoOfDaysCOplusExpiry", "NoOfDaysEmpMarkedABSToHOD",
            "NoOfDaysEmpMarkedABSToHR", "OnBoardEmailDayBefore", "OnBoardEmailToEMP", "OnBoardEmailToHR", "OnBoardMailSettingsEmailDayBefore",
            "OnBoardMailSettingsEmailEMP", "OnBoardMailSettingsEmailHR", "PassportEmailDayBefore", "PassportEmailEmp",
            "PassportEmailHR", "PolicyEmailDayBefore", "PolicyEmailEmp", "PolicyEmailHR", "QIDLicEmailDayBefore", "QIDLicEmailEmp",
            "QIDLicEmailHR", "R10AutoDaylok", "R10AutoDaylokDays", "R2UtilityAbsentDays", "R2sendsmstoemployee", "R3UtilityAnniversaryMail",
            "R3UtilityBirthdayMail", "R3UtilityWorkAnniversaryMail", "R7EarlyGoingYday", "R7EarlyGoingYdaySendHodEmail",
            "R7EarlyGoingtoday", "R7EarlyGoingtodaySendHodEmail", "R7LateComingForday", "R7LateComingForyest", "R7LateComingYday",
            "R7LateComingday", "R7LateMark", "R7LateMarkSendHodEmail", "R7NoMarkInOutXday", "R7NoMarkInOutXdaySendHodEmail",
            "R7NoMarkInOutYday", "R7NoMarkInOutYdaySendHodEmail", "R7UtilityAbsentDays", "R9ReminderMailHR", "R9ReminderXDays",
            "ReqDeskPendingCount", "RestrictGeneralHR", "RestrictGeneralHRIds", "RetiringEmailDayBefore", "RetiringEmailEmp",
            "RetiringEmailHR", "RunLapsedUtility", "SendApprDetails", "SendEmailtoHRAttenAPI", "SendEmailtoHRReCalculateAPI",
            "SendMailEmpMarkedABSToHOD", "SendMailEmpMarkedABSToHR", "VisaEmailDayBefore", "VisaEmailEmp", "VisaEmailHR",
            "YesterdayABSMailHOD", "YesterdayApprovedAppsMailHR", "YesterdayMadeAppsMailHR"
        };
    }
}
