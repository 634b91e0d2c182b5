// Written for the build (HRUserSetup was not shipped): the payroll / portal user settings, from their
// callers. Each loader reads its settings from UserSetup rows (SetupType = setting name, SetupValue), the
// table in which the standard-settings pages save them.
using System;
using System.Web;
using SpineDBCommon.Interface;

namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        /// <summary>
        /// Takes the provider from the session's "Provider" value, but only when there is both an
        /// HTTP context and a session. Otherwise, such as outside a web request, an empty provider
        /// string is passed on to the database factory.
        /// </summary>
        public PayslipUserSetUp() : this(HttpContext.Current != null && HttpContext.Current.Session != null ? Convert.ToString(HttpContext.Current.Session["Provider"]) : "")
        {
        }

        public PayslipUserSetUp(string mProvider)
        {
            this.mProvider = mProvider;
            // The database object is created once per instance, and every loader called on this
            // instance reads through it.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #region GetOtherWebUserSetup
        /// <summary>
        /// Each setting is copied into the public property whose name matches its SetupType,
        /// ignoring case. A setting with no row in UserSetup leaves its property untouched (null or
        /// 0 on a new instance). A NULL SetupValue sets null for strings and 0 for numbers.
        /// </summary>
        public string BdaySlfGrade { get; set; }
        public string BdaySlfBranch { get; set; }
        public string BdaySlfDept { get; set; }
        public string BdaySlfDivision { get; set; }
        public string BdaySlfUnit { get; set; }
        public string BdaySlfCategory { get; set; }
        public string BdaySlfGroup { get; set; }
        /// <summary>
        /// Number properties are parsed with Val, which reads the leading number: "3 days" gives 3,
        /// and text with no leading number gives 0.
        /// </summary>
        public int BirthdayRemBeforeDay { get; set; }
        public int BirthdayRemAfterDay { get; set; }
        public string WorkAnvYears { get; set; }
        public string AttachEmpCodeNewJoinee { get; set; }
        public string DontShowOnBoardEmp { get; set; }

        /// <summary>Loads the employee-wishes and new-joinee switches (saved under OtherWebSetUp).</summary>
        public void GetOtherWebUserSetup()
        {
            LoadWithSender("BdaySlfGrade", "BdaySlfBranch", "BdaySlfDept", "BdaySlfDivision", "BdaySlfUnit", "BdaySlfCategory", "BdaySlfGroup", "BirthdayRemBeforeDay", "BirthdayRemAfterDay", "WorkAnvYears", "AttachEmpCodeNewJoinee", "DontShowOnBoardEmp");
        }
        #endregion

        #region GetDashboardQuicklinkSettings
        public string DashQuicklink_userlink { get; set; }
        public string DashQuicklink_customlink { get; set; }

        /// <summary>Loads the dashboard quick-link switches.</summary>
        public void GetDashboardQuicklinkSettings()
        {
            Load("DashQuicklink_userlink", "DashQuicklink_customlink");
        }
        #endregion

        #region GetPMCareFundSetting
        public string ShowVaccineDtls { get; set; }

        /// <summary>Loads the PM CARES fund / vaccination display switches.</summary>
        public void GetPMCareFundSetting()
        {
            Load("ShowVaccineDtls");
        }
        #endregion

        #region GetAttenSett
        public string FutureDateSwipeReqAllow { get; set; }

        /// <summary>Loads the attendance switches.</summary>
        public void GetAttenSett()
        {
            // Names are matched only against writable public properties of this class; a row whose
            // name matches none is read but ignored.
            Load("FutureDateSwipeReqAllow", "MaxPaidHolidays", "AllowImportfromExistingfile", "ShiftFilterAsAttenGroupShift", "AltSwipeDate", "DoNotAllowAprToMarkFutureAtten");
        }
        #endregion

        #region GetWebNotesSett
        public string ChatBotMessage { get; set; }

        /// <summary>Loads the web notes (the chat bot's greeting).</summary>
        public void GetWebNotesSett()
        {
            Load("ChatBotMessage");
        }
        #endregion

        #region WebUserSetup
        public string SLHalfMode { get; set; }
        public string ExcludeProcessLeave { get; set; }
        public string DisableHalfDayLeave { get; set; }
        public string RejectSLAfterPL { get; set; }
        public string RestrictSLInFuture { get; set; }
        /// <summary>
        /// A double keeps fractions, so a SetupValue of "1.5" loads as 1.5.
        /// </summary>
        public double COAdjDays { get; set; }
        public string strCOPlusAppType { get; set; }

        /// <summary>Loads the leave-application switches.</summary>
        public void WebUserSetup()
        {
            Load("SLHalfMode", "ExcludeProcessLeave", "DisableHalfDayLeave", "RejectSLAfterPL", "RestrictSLInFuture", "COAdjDays", "strCOPlusAppType");
            LoadWithSender(LeaveMailSettings);
        }
        #endregion

        #region GetAdminStdSendEmailToHrSettings
        public string FinalAppMailHOD { get; set; }

        /// <summary>Loads the mail-alert switches.</summary>
        public void GetAdminStdSendEmailToHrSettings()
        {
            // These are two separate queries, so a failure in either one sets ex, and the second
            // failure replaces the first.
            Load("FinalAppMailHOD");
            Load(SendEmailToHrSettingNames);
        }
        #endregion

        /// <summary>
        /// Returns the SetupType/SetupValue rows it read. It returns null when the query yields no
        /// table or throws. The loaders shown ignore this value and use only the filled properties
        /// and ex.
        /// </summary>
        private System.Data.DataTable Load(params string[] setupTypes)
        {
            try
            {
                return SetupReader.ReadSetupRows(objDB, "UserSetup", this, setupTypes);
            }
            catch (Exception ex)
            {
                // Only the latest failure is kept, and a later successful load does not reset ex.
                // Callers that test ex after a loader therefore see any earlier error too.
                this.ex = ex;
                return null;
            }
        }
    }
}
