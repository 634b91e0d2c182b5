// Written for the build (HRUserSetup was not shipped): the web-portal settings, from their callers.
// ReturnWebSetup reads the portal switches (WebSetUp rows: SetupType, SetupValue); FillLeaveSetting and
// fillLeave_Info_Extn read a grade's leave-application limits (Leave_Info and Leave_Info_Extn, one row a
// grade, a column a setting); LeaveApplyRuleList and HomePageNewSetup return their tables.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using SpineDBCommon.Interface;

namespace HRUserSetup
{
    public partial class WebSetUp
    {
        /// <summary>
        /// Every query method shares this command. GetCommand supplies it and each method clears
        /// its parameters first. Only its CommandText and Parameters are used, because execution
        /// goes through objDB.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        /// <summary>
        /// This holds the exception from the most recent failing call. The methods catch errors and
        /// store them here instead of throwing.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// The provider key given to SpineDatabaseFactory when objDB is created.
        /// </summary>
        private readonly string mProvider = "";
        /// <summary>
        /// Created once in the constructor. It serves every read in the class, including the
        /// SetupReader calls and the lazy approver-switch read.
        /// </summary>
        private IDatabase objDB = null;

        /// <summary>
        /// The provider comes from the session's "Provider" value. Outside a web request, without a
        /// session, or when that key is missing, "" is passed on, because Convert.ToString(null)
        /// gives "".
        /// </summary>
        public WebSetUp() : this(HttpContext.Current != null && HttpContext.Current.Session != null ? Convert.ToString(HttpContext.Current.Session["Provider"]) : "")
        {
        }

        public WebSetUp(string mProvider)
        {
            this.mProvider = mProvider;
            // The database object is made once here, so every later call on this instance uses the
            // same provider.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #region Portal switches ("Y" / "N")
        /// <summary>
        /// ReturnWebSetup fills these from WebSetUp rows whose SetupType matches the property name.
        /// </summary>
        public string HidePendingList { get; set; }
        public string ShowMoodMeter { get; set; }
        public string DoNotSendBirthdayWishes { get; set; }
        public string EmpWorkAnniversaryWish { get; set; }
        public string CalShowShift { get; set; }
        public string CalShowLateMark { get; set; }
        public string HideOtherDocs { get; set; }
        public string AllowContentOfNewJoinee { get; set; }
        public string CalTravelSchedule { get; set; }
        public string CalBookedAssets { get; set; }
        public string CalActualInOut { get; set; }
        public string CalInterviewerSchedule { get; set; }
        public string CalTrainingSchedule { get; set; }
        public string CalVisitorSchedule { get; set; }
        public string HideDesignationBday { get; set; }
        public string HideBranchBday { get; set; }
        #endregion

        #region Leave application settings of a grade
        /// <summary>
        /// FillGradeRow fills this region from the grade's single row through
        /// SetupReader.ReadColumns. When the grade has no row, the properties keep their current
        /// values, which are the type defaults (0 or null) on a new object.
        /// </summary>
        public int Web_CL { get; set; }
        public int Web_PL { get; set; }
        public int Web_SL { get; set; }
        public int Web_OL { get; set; }
        public int Web_CO { get; set; }
        public int Web_L1 { get; set; }
        public int Web_L2 { get; set; }
        public int Web_L3 { get; set; }
        public int Web_L4 { get; set; }
        public int Web_L5 { get; set; }
        public double L1_WebMinLimit { get; set; }
        public double L1_WebMaxLimit { get; set; }
        public double L1_WebMnthLimit { get; set; }
        public double L1_WebYearLimit { get; set; }
        public double L1_m_inst { get; set; }
        public double L1_y_inst { get; set; }
        public int FromL1PastDays { get; set; }
        public int ToL1PastDays { get; set; }
        public int L1FutureDays { get; set; }
        public double L1NegBal { get; set; }
        public double L1ContAllow { get; set; }
        public string L1_PreDeny { get; set; }
        public string L1_SkipType { get; set; }
        public string L1_PostDeny { get; set; }
        public double PL_WebYearLimit { get; set; }
        public double PL_m_Inst { get; set; }
        public double PL_y_Inst { get; set; }
        public int FromPLPastDays { get; set; }
        public int PLFutureDays { get; set; }
        public double PL_WebMinLimit { get; set; }
        public double PLNegBal { get; set; }
        public double PLContAllow { get; set; }
        public string PL_PreDeny { get; set; }
        public string PL_PostDeny { get; set; }
        public double PL_WebMaxLimit { get; set; }
        public double PL_WebMnthLimit { get; set; }
        public double L2_WebYearLimit { get; set; }
        public int FromL2PastDays { get; set; }
        public int L2FutureDays { get; set; }
        public double L2NegBal { get; set; }
        public double L2ContAllow { get; set; }
        public double L2_WebMinLimit { get; set; }
        public string L2_PreDeny { get; set; }
        public string L2_PostDeny { get; set; }
        public double L2_WebMaxLimit { get; set; }
        public double L2_WebMnthLimit { get; set; }
        public double L2_m_inst { get; set; }
        public double L2_y_inst { get; set; }
        public int ToL2PastDays { get; set; }
        public string L2_SkipType { get; set; }
        public double L3_WebYearLimit { get; set; }
        public int FromL3PastDays { get; set; }
        public int L3FutureDays { get; set; }
        public double L3NegBal { get; set; }
        public double L3ContAllow { get; set; }
        public double L3_WebMinLimit { get; set; }
        public string L3_PreDeny { get; set; }
        public string L3_PostDeny { get; set; }
        public double L3_WebMaxLimit { get; set; }
        public double L3_WebMnthLimit { get; set; }
        public double L3_m_inst { get; set; }
        public double L3_y_inst { get; set; }
        public int ToL3PastDays { get; set; }
        public string L3_SkipType { get; set; }
        public double L4_WebYearLimit { get; set; }
        public int FromL4PastDays { get; set; }
        public int L4FutureDays { get; set; }
        public double L4NegBal { get; set; }
        public double L4ContAllow { get; set; }
        public double L4_WebMinLimit { get; set; }
        public string L4_PreDeny { get; set; }
        public string L4_PostDeny { get; set; }
        public double L4_WebMaxLimit { get; set; }
        public double L4_WebMnthLimit { get; set; }
        public double L4_m_inst { get; set; }
        public double L4_y_inst { get; set; }
        public int ToL4PastDays { get; set; }
        public string L4_SkipType { get; set; }
        public double L5_WebYearLimit { get; set; }
        public int FromL5PastDays { get; set; }
        public int L5FutureDays { get; set; }
        public double L5NegBal { get; set; }
        public double L5ContAllow { get; set; }
        public double L5_WebMinLimit { get; set; }
        public string L5_PreDeny { get; set; }
        public string L5_PostDeny { get; set; }
        public double L5_WebMaxLimit { get; set; }
        public double L5_WebMnthLimit { get; set; }
        public double L5_m_inst { get; set; }
        public double L5_y_inst { get; set; }
        public int ToL5PastDays { get; set; }
        public string L5_SkipType { get; set; }
        public string LWP_PostDeny { get; set; }
        public string LWP_PreDeny { get; set; }
        public string LWP_SkipType { get; set; }
        public int ToPLPastDays { get; set; }
        public string PL_SkipType { get; set; }
        public double CL_WebYearLimit { get; set; }
        public int FromCLPastDays { get; set; }
        public int CLFutureDays { get; set; }
        public double CLNegBal { get; set; }
        public double CLContAllow { get; set; }
        public double CL_WebMinLimit { get; set; }
        public string CL_PreDeny { get; set; }
        public string CL_PostDeny { get; set; }
        public double CL_WebMaxLimit { get; set; }
        public double CL_WebMnthLimit { get; set; }
        public double CL_m_Inst { get; set; }
        public double CL_y_Inst { get; set; }
        public int ToCLPastDays { get; set; }
        public string CL_SkipType { get; set; }
        public double SL_WebYearLimit { get; set; }
        public int FromSLPastDays { get; set; }
        public int SLFutureDays { get; set; }
        public double SL_WebMinLimit { get; set; }
        public double SLNegBal { get; set; }
        public double SLContAllow { get; set; }
        public string SL_PreDeny { get; set; }
        public string SL_PostDeny { get; set; }
        public double SL_WebMaxLimit { get; set; }
        public double SL_WebMnthLimit { get; set; }
        public double SL_m_Inst { get; set; }
        public double SL_y_Inst { get; set; }
        public int ToSLPastDays { get; set; }
        public string SL_SkipType { get; set; }
        public double OL_WebYearLimit { get; set; }
        public int FromOLPastDays { get; set; }
        public int OLFutureDays { get; set; }
        public double OL_WebMinLimit { get; set; }
        public double OLNegBal { get; set; }
        public double OLContAllow { get; set; }
        public string OL_PreDeny { get; set; }
        public string OL_PostDeny { get; set; }
        public double OL_WebMaxLimit { get; set; }
        public double OL_WebMnthLimit { get; set; }
        public double OL_m_Inst { get; set; }
        public double OL_y_Inst { get; set; }
        public int ToOLPastDays { get; set; }
        public string OL_SkipType { get; set; }
        public double COContAllow { get; set; }
        public string COMinus_PreDeny { get; set; }
        public string COMinus_PostDeny { get; set; }
        public int FromCOPastDays { get; set; }
        public int COFutureDays { get; set; }
        public double CONegBal { get; set; }
        public int ToCOPastDays { get; set; }
        public string COMinus_SkipType { get; set; }
        #endregion

        /// <summary>Loads the portal switches.</summary>
        public void ReturnWebSetup()
        {
            try
            {
                // One read covers the portal switches, the social links, the five process-mode
                // strings and IsPolicyDocsHTML. Unlike GetProcessModeSetup, it does not blank the
                // fields first. ShowAllPrimaryAppr and ShowAllSecondaryAppr are not in this list;
                // their own properties read them the first time they are asked for.
                SetupReader.ReadSetupRows(objDB, "WebSetUp", this, new string[] { "HidePendingList", "ShowMoodMeter", "DoNotSendBirthdayWishes", "EmpWorkAnniversaryWish", "CalShowShift", "CalShowLateMark", "HideOtherDocs", "AllowContentOfNewJoinee", "CalTravelSchedule", "CalBookedAssets", "CalActualInOut", "CalInterviewerSchedule", "CalTrainingSchedule", "CalVisitorSchedule", "HideDesignationBday", "HideBranchBday", "ShowFacebook", "ShowLinkedIn", "ShowTwitter", "ShowKoo", "WFProcessMode", "WFProcessModeEmp", "WFProcessModeFromDate", "WFProcessModeToDate", "WFProcessModeModules", "IsPolicyDocsHTML" });
                // The module flags are rebuilt from the WFProcessModeModules just read. If the
                // read throws, this step is skipped.
                SetProcessModeModules();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>The dashboard layout: one row a widget, in page order (RowPos, then ColPos).</summary>
        public DataSet HomePageNewSetup()
        {
            try
            {
                // GetCommand hands over the shared mCmd1. The query itself runs through
                // objDB.ExecDataSet with the command's text and parameters.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The query takes no parameters. Rows come back ordered by RowPos and then ColPos,
                // so widgets in the same row are listed left to right by column.
                sb.Append(" SELECT * FROM HomePageNewSetup ORDER BY RowPos, ColPos ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // On failure the method returns null, not an empty DataSet, so callers must check
                // for null. The cause is stored in ex.
                return null;
            }
        }

        /// <summary>Loads the grade's leave limits; pWithoutWebFlags is not read by this loader.</summary>
        public void FillLeaveSetting(string pGrade, bool pWithoutWebFlags = false)
        {
            // This reads Leave_Info and fills the leave properties for the grade.
            FillGradeRow("Leave_Info", pGrade);
        }

        /// <summary>Loads the grade's further leave settings.</summary>
        public void fillLeave_Info_Extn(string pGrade)
        {
            // This reads Leave_Info_Extn into the same object. A property whose column is in both
            // tables takes the value from whichever load ran last.
            FillGradeRow("Leave_Info_Extn", pGrade);
        }

        /// <summary>The grade's advance-notice rules: LeaveType, LeaveDaysFrom, LeaveDaysTo, ApplyBeforeDays.</summary>
        public DataTable LeaveApplyRuleList(string pGrade)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The single ? is an OLE DB positional placeholder. It is bound by the order in
                // which parameters are added, not by the "@Grade" name.
                sb.Append(" SELECT LeaveType, LeaveDaysFrom, LeaveDaysTo, ApplyBeforeDays FROM LeaveApplyRule WHERE Grade = ? ORDER BY LeaveType, LeaveDaysFrom ");
                mCmd1.Parameters.Clear();
                // A null grade is sent as "", so it matches only rows whose Grade is an empty
                // string.
                mCmd1.Parameters.Add("@Grade", OleDbType.VarChar).Value = Convert.ToString(pGrade ?? "");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // When the data set is null or has no tables, the method returns an empty
                // DataTable instead of null. It does the same on an exception, so an empty result
                // and a failure look alike except through ex.
                return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return new DataTable();
            }
        }

        /// <summary>
        /// This is the shared loader for the two grade tables. tableName goes into the SQL text as
        /// is; the shown callers pass only the fixed names Leave_Info and Leave_Info_Extn.
        /// </summary>
        private void FillGradeRow(string tableName, string pGrade)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT * FROM " + tableName + " WHERE Grade = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Grade", OleDbType.VarChar).Value = Convert.ToString(pGrade ?? "");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first returned row is used. With no row, ReadColumns is not called and
                // every property keeps its earlier value.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    SetupReader.ReadColumns(ds.Tables[0].Rows[0], this);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
    }
}
