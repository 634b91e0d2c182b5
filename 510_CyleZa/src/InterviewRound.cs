// ----------------------------------------------------------------------------
// Description  : The business logical layer of Interview Rounds.
// ----------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using WebConnection;
using SpineDBCommon;
using System.Net.Mail;
using SpineCommon;
using HRUserSetup;
using BridaFen;
using System.Data;

namespace CyleZa
{
    /// <summary>
    /// Data-access class for interview rounds, interviews and vacancy reports. Each instance
    /// carries one record's values in its public properties, writes them through its Save methods,
    /// and builds SQL for grids and reports against the database chosen by the provider string
    /// given to the constructor. Most methods catch their own exceptions and put them in ex or
    /// return null or false, so callers check those results rather than wrapping calls in try
    /// blocks.
    /// </summary>
    public class InterviewRound
    {
        #region Variabes

        /// <summary>
        /// Commands, the string builder and the reader below are shared by every method, and each
        /// method reassigns them. Two calls running at once on one instance would overwrite each
        /// other's command text and parameters, so an instance is only used by one caller at a
        /// time.
        /// </summary>
        OleDbCommand mCmd1, mCmd2;
        StringBuilder sb;
        /// <summary>
        /// Shared reader used by VacancyListReport for its per-vacancy count queries; the finally
        /// blocks close it when an exception leaves it open.
        /// </summary>
        System.Data.Common.DbDataReader odr = null;
        /// <summary>
        /// Holds the last exception caught by a Save, Delete or mail method. No method here sets it
        /// back to null, so a caller that tests ex after a call must clear it beforehand.
        /// </summary>
        public System.Exception ex = null;

        #endregion
        #region Public Properties

        public int DesigID { get; set; }
        public int PanelCatID { get; set; }
        /// <summary>
        /// Stored as TinyInt in both the round master and round transaction tables, which is why it
        /// is a byte and not an int.
        /// </summary>
        public byte IntMode { get; set; }
        public int IntOrder { get; set; }
        public int RoundId { get; set; }
        public int InterviewID { get; set; }
        public DateTime InterviewDt { get; set; }
        /// <summary>
        /// Only the time-of-day part is used when mails and calendar events are built; the date
        /// always comes from InterviewDt.
        /// </summary>
        public DateTime InterviewTime { get; set; }
        public int CandidateID { get; set; }
        public int VacancyId { get; set; }
        public string Status { get; set; }
        public DateTime EntryDt { get; set; }
        /// <summary>
        /// Zero is written as NULL by SaveInterviewRoundTrans, so zero cannot be stored as a real
        /// recommendation value.
        /// </summary>
        public int RecommendVal { get; set; }
        public string InterViewLocation { get; set; }
        public int TransId { get; set; }
        public int emp_code { get; set; }
        public string IntStatus { get; set; }
        public double IntScore { get; set; }
        public DateTime RoundDt { get; set; }
        public DateTime RoundTime { get; set; }
        public string IntRemark { get; set; }
        public string CommonRound { get; set; }
        public string ErrMsg { get; set; }
        public string AttachDoc1 { get; set; }
        public string AttachDoc2 { get; set; }
        public string AttachDoc3 { get; set; }

        /// <summary>
        /// Zero means no question sheet; SaveInterviewRoundMast and SaveInterviewRoundTrans write
        /// NULL for it, and IsQasActiveForVacancy looks this id up in QuestionSheet.
        /// </summary>
        public int QsheetId { get; set; }

        public string InterviewLink { get; set; }

        /// <summary>
        /// Filled from CandidateMaster.CanEmail while the first round is saved, and used as the
        /// recipient of the candidate's schedule mail.
        /// </summary>
        public string CanEmailID
        {
            get;
            set;
        }

        #endregion
        #region Fields no.-
        /// <summary>
        /// Column positions for the grid bound by FillInterviewRoundMast. Each value is one more
        /// than the zero-based position of its column in that select list. For example, DesigName
        /// is selected first and IR_DesigName is 1, and QTitle is selected eleventh and IR_QSheet
        /// is 11.
        /// </summary>
        public static readonly byte IR_DesigName = 1;
        public static readonly byte IR_PanelCatName = 2;
        public static readonly byte IR_EmpName = 3;
        public static readonly byte IR_IntMode = 4;
        public static readonly byte IR_IntOrder = 5;
        public static readonly byte IR_PanelCatID = 6;
        public static readonly byte IR_DesigId = 7;
        public static readonly byte IR_emp_code = 8;
        public static readonly byte IR_RoundId = 9;
        public static readonly byte IR_QSheetId = 10;
        public static readonly byte IR_QSheet = 11;

        /// <summary>
        /// Column positions for the grid bound by FillInterviewMast. Each value is four more than
        /// the zero-based position of the column in that select list. For example, CanName is
        /// position 0 and I_CanName is 4, and InterviewLink is position 14 and I_InterViewLink is
        /// 18.
        /// </summary>
        public static readonly byte I_CanName = 4;
        public static readonly byte I_CanLastName = 5;
        public static readonly byte I_InterviewDt = 6;
        public static readonly byte I_InterviewTime = 7;
        public static readonly byte I_JobHead = 8;
        public static readonly byte I_DesigName = 9;
        public static readonly byte I_Status = 10;
        public static readonly byte I_EntryDt = 11;
        public static readonly byte I_CandidateID = 12;
        public static readonly byte I_VacancyId = 13;
        public static readonly byte I_DesigId = 14;
        public static readonly byte I_InterviewID = 15;
        public static readonly byte I_ResumeFile = 16;
        public static readonly byte I_InterViewLocation = 17;
        public static readonly byte I_InterViewLink = 18;

        /// <summary>
        /// Column positions for the grid bound by FillInterviewRoundTrans. Each value is eleven
        /// more than the column's zero-based position in that select list. For example,
        /// PanelCatName at 0 gives 11 and TransId at 13 gives 24.
        /// </summary>
        public static readonly byte IT_PanelCatName = 11;
        public static readonly byte IT_Emp_name = 12;
        public static readonly byte IT_IntStatus = 13;
        public static readonly byte IT_IntScore = 14;
        public static readonly byte IT_RoundDt = 15;
        public static readonly byte IT_RoundTime = 16;
        public static readonly byte IT_IntMode = 17;
        public static readonly byte IT_IntRemark = 18;
        public static readonly byte IT_CommonRound = 19;
        public static readonly byte IT_InterviewID = 20;
        public static readonly byte IT_RecommendVal = 21;
        public static readonly byte IT_PanelCatID = 22;
        public static readonly byte IT_emp_code = 23;
        public static readonly byte IT_TransId = 24;
        public static readonly byte IT_AttachDoc1 = 25;
        public static readonly byte IT_AttachDoc2 = 26;
        public static readonly byte IT_AttachDoc3 = 27;
        /// <summary>
        /// Pairs by position with the Qsheet_id column, the last one FillInterviewRoundTrans
        /// selects.
        /// </summary>
        public static readonly byte IT_AttachQAS = 28;
        #endregion

        #region Object

        /// <summary>
        /// Provider string from the constructor. It creates objDB and is passed to GetMaxID and to
        /// the helper objects built inside the mail methods.
        /// </summary>
        private String mProvider = "";
        /// <summary>
        /// Database wrapper used by every non-static method. SaveInterviewMaster creates its own
        /// local instance so that its transaction is kept apart from this one.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;

        public InterviewRound(String mProvider)
        {
            this.mProvider = mProvider;
            // Must run before any other method, because every query method calls objDB.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #endregion
        #region Functions

        /// <summary>
        /// Inserts a round-master row when RoundId is 0, otherwise updates the row with that
        /// RoundId. One parameter list serves both statements because OleDb binds the ? markers by
        /// position. RoundId is placed last both in the insert column list and in the update WHERE
        /// clause, so the seventh parameter fits either statement.
        /// </summary>
        public void SaveInterviewRoundMast()
        {

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (RoundId == 0)
                {
                    sb.Append(" Insert into InterviewRoundMaster (DesigID, PanelCatID,");
                    sb.Append(" IntMode, emp_code, IntOrder, Qsheet_Id ,RoundId) ");
                    sb.Append("  Values (?, ?, ?, ?, ?, ?, ?) ");
                    // The new key comes from GetMaxID before the parameters are filled and is
                    // written back into RoundId. The caller can therefore read the key after the
                    // call, and the trailing @RoundId slot carries it into the insert.
                    RoundId = WebConnection.DbCommon.GetMaxID("InterviewRoundMaster", "RoundId", mProvider);
                }
                else
                {
                    sb.Append(" Update InterviewRoundMaster set DesigID=?, PanelCatID=?, IntMode=?, ");
                    sb.Append(" emp_code=?, IntOrder=?,Qsheet_Id=? Where RoundId=? ");
                }
                mCmd1.CommandText = sb.ToString();

                // The shared command may still hold parameters from an earlier call, so they are
                // cleared before this statement's seven are added in placeholder order.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DesigID", OleDbType.Integer);
                mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                mCmd1.Parameters.Add("@IntMode", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@IntOrder", OleDbType.Integer);
                mCmd1.Parameters.Add("@QSheetId", OleDbType.Integer);
                mCmd1.Parameters.Add("@RoundId", OleDbType.Integer);

                mCmd1.Parameters["@DesigID"].Value = DesigID;
                mCmd1.Parameters["@PanelCatID"].Value = PanelCatID;
                mCmd1.Parameters["@IntMode"].Value = IntMode;
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters["@IntOrder"].Value = IntOrder;
                // A QsheetId of 0 is stored as NULL, so a round without a question sheet has no
                // Qsheet_Id. For example, 0 writes NULL and 5 writes 5.
                mCmd1.Parameters["@QSheetId"].IsNullable = true;
                if (QsheetId != 0)
                {
                    mCmd1.Parameters["@QSheetId"].Value = QsheetId;
                }
                else
                {
                    mCmd1.Parameters["@QSheetId"].Value = System.DBNull.Value;
                }
                
                mCmd1.Parameters["@RoundId"].Value = RoundId;

                // A failed insert or update ends in the catch below: the exception is kept in ex
                // and nothing is returned. After an insert attempt, RoundId already holds the new
                // key whether or not the row was written.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Deletes each round-master row whose id is in the comma-separated mIDs. Each row is
        /// deleted in its own statement and not in a transaction, so rows deleted before a failure
        /// stay deleted. For example, "4,,7" splits to 4 and 7, because empty entries are dropped.
        /// </summary>
        public bool DeleteInterviewRoundMast(string mIDs,ref string returnMsg)
        {
            try
            {
                sb = new StringBuilder();
                string[] sep ={ "," };
                string[] str;
                int i = 0;
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = " Delete from InterviewRoundMaster Where RoundId = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RoundId", OleDbType.Integer);
                // RemoveEmptyEntries drops gaps such as a trailing comma. An empty mIDs gives no
                // ids, so nothing is deleted and the method returns true.
                str = mIDs.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < str.Length; i++)
                {
                    // This conversion is outside the inner try. A non-numeric id throws into the
                    // outer catch, which sets ex and returns false after any earlier ids were
                    // deleted.
                    mCmd1.Parameters["@RoundId"].Value = Convert.ToInt32(str[i]);
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception)
                    {
                        // A failed delete only sets this message and the loop goes on to the next
                        // id. One message covers any number of failures, and the method still
                        // returns true.
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Binds the round-master grid data source. The join brings in the designation, panel
        /// category, interviewer name and optional question-sheet title, and rows are ordered by
        /// round order. An empty mdesigId lists rounds for every designation.
        /// </summary>
        public void FillInterviewRoundMast(String mdesigId, ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            sb = new System.Text.StringBuilder();
            sb = new System.Text.StringBuilder();

            sb.Append(" Select DesigName, PanelCatName, emp_name, InterviewRoundMaster.IntMode,");
            sb.Append(" IntOrder, InterviewRoundMaster.PanelCatID, InterviewRoundMaster.DesigId,");
            sb.Append(" InterviewRoundMaster.emp_code,RoundId,InterviewRoundMaster.QSheet_Id, QuestionSheet.QTitle ");
            sb.Append(" from InterviewRoundMaster ");
            sb.Append(" Inner join empinfo on InterviewRoundMaster.emp_code = empinfo.emp_code ");
            sb.Append(" Inner join DesigMaster on InterviewRoundMaster.DesigId = DesigMaster.DesigId  ");
            sb.Append(" Inner join InterviewPanelCategory on InterviewRoundMaster.PanelCatID = InterviewPanelCategory.PanelCatID ");
            sb.Append(" Left join QuestionSheet on QuestionSheet.QSheet_Id = InterviewRoundMaster.QSheet_Id ");
            sb.Append(" where 1=1 ");
            // The designation filter is the only ? in this query, so the single select parameter
            // added here lines up with it.
            if (mdesigId != "")
            {
                sb.Append(" And InterviewRoundMaster.DesigId = ?");
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@DesigId", TypeCode.Int32, mdesigId);
            }
            // Appends the employee filter that SetEmpCheckerFilter builds for the empinfo table,
            // so the interviewer join is narrowed by the same rule used in the other queries here.
            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            sb.Append(" order by IntORder,DesigName, PanelCatName ");

            // The SqlDataSource runs the query itself through the OleDb provider, with the
            // mProvider argument used as its connection string.
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            mSqlDataSource1.SelectCommand = sb.ToString();

            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Binds the interview list grid. A zero mEmpCode lists every interview; otherwise only
        /// interviews on which that employee has a round in InterviewRoundTrans are listed. Rows
        /// are newest first by interview date and time, then by candidate name.
        /// </summary>
        public void FillInterviewMast(Int32 mEmpCode, ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            string mFilterFromDate = "";
            HRUserSetup.PayslipUserSetUp clsPSetup = new PayslipUserSetUp();
            // Reads a from-date set up for recruitment screens; an empty result means no date
            // limit is applied below.
            mFilterFromDate = clsPSetup.getWebDataFilter
                    ("RecruitmentWebDataFilter", "RecruitmentDtFilter");

            sb = new System.Text.StringBuilder();
            sb.Append(" Select CanName, CanLastName, InterviewDt,InterviewTime, JobHead,");
            sb.Append(" DesigName, InterviewMaster.Status, EntryDt, InterviewMaster.CandidateID, ");
            sb.Append(" InterviewMaster.VacancyId, VacancyMaster.DesigId, InterviewMaster.InterviewID, ");
            sb.Append(" ResumeFile,InterViewLocation,InterviewMaster.InterviewLink from InterviewMaster,CandidateMaster,VacancyMaster,DesigMaster ");
            sb.Append(" where InterviewMaster.CandidateID=CandidateMaster.CandidateID ");
            sb.Append(" And InterviewMaster.VacancyId = VacancyMaster.VacancyId ");
            sb.Append(" And VacancyMaster.DesigId = DesigMaster.DesigId ");
            // The employee parameter is added before the date parameter because its ? comes first
            // in the SQL, and OleDb binds by order.
            if (mEmpCode != 0)
            {
                sb.Append(" and InterviewMaster.InterviewID IN ");
                sb.Append(" (Select InterviewID from InterviewRoundTrans Where emp_code = ? ) ");
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmpCode.ToString());
            }
            else
            {
                // Clearing here as well means that, when only the date filter applies, its
                // parameter is the first and only one in the collection.
                mSqlDataSource1.SelectParameters.Clear();
            }

            if (mFilterFromDate != "")
            {
                sb.Append(" And InterviewDt >= ? ");
                // The date is passed as the string read from the user setup and typed as
                // DbType.Date, so that string has to be one the provider can convert to a date.
                mSqlDataSource1.SelectParameters.Add("@FilterFromDate", DbType.Date, mFilterFromDate);
            }
            sb.Append(" order by InterviewDt desc, InterviewTime desc, CanName ");

            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            mSqlDataSource1.SelectCommand = sb.ToString();

            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Builds the vacancy list report as a DataSet. The main query selects each vacancy with
        /// placeholder zero columns for Joined, SortListHR, Recruited and Interviewed. After it
        /// runs, four count queries per vacancy fill those columns, and two more run when
        /// IsCallForSummary is true. Returns null on any exception.
        /// </summary>
        public DataSet VacancyListReport(Int32 vacancyId, Int32 postbyEmp_code,
                string location, Int32 desigId, string postFromDt, string postToDt, string VacancyType,string VacancyStatus,string IsApproved, string filtercond,int pHRCode,
                bool IsCallForSummary = false)
        {
            sb = new System.Text.StringBuilder();
            DataSet RsResult = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                // The SELECT and joins differ only where the SQL dialects differ: string-to-number
                // conversion, date arithmetic for TargetDate and the day difference for TATInDays.
                // Each case ends with "where 1=1" so that every filter below can start with And.
                switch(SpineGlobal.GDatabaseType)
	            {
                    case  (int)WebConnection.SpineGlobal.DatabaseType.OracleDB: //For Oracle
                        sb.Append(" SELECT ");
                        // These constant zeros create the columns that the per-vacancy count loop
                        // overwrites after the main query returns.
                        sb.Append(" 0 as Joined, 0 as SortListHR, 0 as Recruited, 0 as Interviewed, ");
                        // With IsCallForSummary the two type-count columns are added here; they
                        // are filled in the loop under the same flag.
                        if(IsCallForSummary)
                        {
                            sb.Append(" 0 as VacancyTypeAdditional, 0 as VacancyTypeReplacement, ");
                        }
                        sb.Append(" VacancyMaster.VacancyId, VacancyMaster.JobHead, VacancyMaster.DatePosted, ");
                        sb.Append(" VacancyMaster.Location, DesigMaster.DesigName,");
                        sb.Append(" empinfo.Emp_Name, VacancyMaster.NoPost, VacancyMaster.VacancyType, ");
                        sb.Append(" VacancyMaster.VacancyStatus, ");
                        // TargetDate is the posting date plus VacFillDays converted to a number of
                        // days. For example, a vacancy posted on day D with VacFillDays "30" gets
                        // a TargetDate of D plus 30.
                        sb.Append(" (VacancyMaster.DatePosted + to_number(VacancyMaster.VacFillDays)) AS TargetDate ");
                        sb.Append(" ,VacancyMaster.IsApproved, VacancyMaster.jobcode , ");
                        sb.Append(" VacancyMaster.VacancyStatusRemark, VacancyMaster.VacancyStatusDate, ");
                        sb.Append(" HRempinfo.emp_name Recruiter, HRempinfo.emp_t_code RecruiterCode ");
                        sb.Append(" ,VacancyMaster.Apr_emp_code,empinfo1.emp_name as AprName,empinfo1.emp_t_Code as AprTCode,VacancyMaster.AprDt,VacancyMaster.apr_remark ");
                        sb.Append(" ,empgroup.GroupName, empunit.UnitName, empcategory.CategoryName, divisionmaster.DivisionName, ");
                        sb.Append(" VacancyMaster.gr_code, VacancyMaster.Br_code, empdept.Dept ");
                        sb.Append(" ,VacancyMaster.JobSalary,VacancyMaster.ReqExpYears,VacancyMaster.ReqExpMonth,VacancyMaster.Quali,VacancyMaster.CanHireType ");
                        // TATInDays is the number of days from approval to the latest status
                        // change. For example, a vacancy approved and closed 12 days later shows
                        // 12.
                        sb.Append(" ,VacancyMaster.VacancyStatusDate - VacancyMaster.AprDt AS TATInDays ");
                        sb.Append(" FROM ");
                        sb.Append(" VacancyMaster INNER JOIN empinfo ON ");
                        sb.Append(" VacancyMaster.ReqEmp_code = empinfo.emp_code ");
                        sb.Append(" INNER JOIN DesigMaster ON ");
                        sb.Append(" VacancyMaster.DesigId = DesigMaster.DesigId ");
                        sb.Append(" LEFT JOIN empinfo HRempinfo ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code ");
                        sb.Append(" LEFT JOIN empinfo EmpInfo1 ON VacancyMaster.Apr_emp_code = EmpInfo1.Emp_Code ");
                        sb.Append(" LEFT JOIN empgroup ");
                        sb.Append(" ON VacancyMaster.GroupId=empgroup.GroupId LEFT JOIN empdept ");
                        sb.Append(" ON VacancyMaster.Dept=empdept.dept LEFT JOIN empgrade ");
                        sb.Append(" ON VacancyMaster.gr_code=empgrade.grade LEFT JOIN empbranch ");
                        sb.Append(" ON VacancyMaster.Location=empbranch.branch LEFT JOIN divisionmaster ");
                        sb.Append(" ON VacancyMaster.DivisionId=divisionmaster.DivisionId LEFT JOIN empunit ");
                        sb.Append(" ON VacancyMaster.UnitId=empunit.UnitId LEFT JOIN empcategory ");
                        sb.Append(" ON VacancyMaster.CategoryId=empcategory.CategoryId ");
		                sb.Append(" where 1=1 ");
		                break;
	                case (int)WebConnection.SpineGlobal.DatabaseType.SqlDB : //For Sql Server
                        sb.Append(" SELECT ");
                        sb.Append(" 0 as Joined, 0 as SortListHR, 0 as Recruited, 0 as Interviewed, ");
                        if(IsCallForSummary)
                        {
                            sb.Append(" 0 as VacancyTypeAdditional, 0 as VacancyTypeReplacement, ");
                        }
                        sb.Append(" VacancyMaster.VacancyId, VacancyMaster.JobHead, VacancyMaster.DatePosted, ");
                        sb.Append(" VacancyMaster.Location, DesigMaster.DesigName,");
                        sb.Append(" empinfo.Emp_Name, VacancyMaster.NoPost, VacancyMaster.VacancyType, ");
                        sb.Append(" VacancyMaster.VacancyStatus, ");
                        sb.Append(" (VacancyMaster.DatePosted + CONVERT(int, VacancyMaster.VacFillDays)) AS TargetDate ");
                        sb.Append(" ,VacancyMaster.IsApproved, VacancyMaster.jobcode, ");
                        sb.Append(" VacancyMaster.VacancyStatusRemark, VacancyMaster.VacancyStatusDate, ");
                        sb.Append(" HRempinfo.emp_name Recruiter, HRempinfo.emp_t_code RecruiterCode ");
                        sb.Append(" ,VacancyMaster.Apr_emp_code,empinfo1.emp_name as AprName,empinfo1.emp_t_Code as AprTCode,VacancyMaster.AprDt,VacancyMaster.apr_remark ");
                        sb.Append(" ,VacancyMaster.JobSalary,VacancyMaster.ReqExpYears,VacancyMaster.ReqExpMonth,VacancyMaster.Quali,VacancyMaster.CanHireType ");
                        sb.Append(" ,DATEDIFF(day, VacancyMaster.AprDt, VacancyMaster.VacancyStatusDate) AS TATInDays ");
                        sb.Append(" FROM ");
                        sb.Append(" VacancyMaster INNER JOIN empinfo ON ");
                        sb.Append(" VacancyMaster.ReqEmp_code = empinfo.emp_code ");
                        sb.Append(" INNER JOIN DesigMaster ON ");
                        sb.Append(" VacancyMaster.DesigId = DesigMaster.DesigId ");
                        sb.Append(" LEFT JOIN empinfo HRempinfo ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code ");
                        sb.Append(" LEFT JOIN empinfo EmpInfo1 ON VacancyMaster.Apr_emp_code = EmpInfo1.Emp_Code ");
		                sb.Append(" where 1=1 ");
		                break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MysqlDB :      //For Mysql Server
                        sb.Append(" SELECT ");
                        sb.Append(" 0 as Joined, 0 as SortListHR, 0 as Recruited, 0 as Interviewed, ");
                        if(IsCallForSummary)
                        {
                            sb.Append(" 0 as VacancyTypeAdditional, 0 as VacancyTypeReplacement, ");
                        }
                        sb.Append(" VacancyMaster.VacancyId, VacancyMaster.JobHead, VacancyMaster.DatePosted, ");
                        sb.Append(" VacancyMaster.Location, DesigMaster.DesigName,");
                        sb.Append(" empinfo.Emp_Name, VacancyMaster.NoPost, VacancyMaster.VacancyType, ");
                        sb.Append(" VacancyMaster.VacancyStatus, ");
                        sb.Append(" (VacancyMaster.DatePosted + CONVERT(int, VacancyMaster.VacFillDays)) AS TargetDate ");
                        sb.Append(" ,VacancyMaster.IsApproved, VacancyMaster.jobcode, ");
                        sb.Append(" VacancyMaster.VacancyStatusRemark, VacancyMaster.VacancyStatusDate, ");
                        sb.Append(" HRempinfo.emp_name Recruiter, HRempinfo.emp_t_code RecruiterCode ");
                        sb.Append(" ,VacancyMaster.Apr_emp_code,empinfo1.emp_name as AprName,empinfo1.emp_t_Code as AprTCode,VacancyMaster.AprDt,VacancyMaster.apr_remark ");
                        sb.Append(" ,empgroup.GroupName, empunit.UnitName, empcategory.CategoryName, divisionmaster.DivisionName, ");
                        sb.Append(" VacancyMaster.gr_code, VacancyMaster.Br_code, empdept.Dept ");
                        sb.Append(" ,VacancyMaster.JobSalary,VacancyMaster.ReqExpYears,VacancyMaster.ReqExpMonth,VacancyMaster.Quali,VacancyMaster.CanHireType ");
                        sb.Append(" ,DATEDIFF(day, VacancyMaster.AprDt, VacancyMaster.VacancyStatusDate) AS TATInDays ");
                        sb.Append(" FROM ");
                        sb.Append(" VacancyMaster INNER JOIN empinfo ON ");
                        sb.Append(" VacancyMaster.ReqEmp_code = empinfo.emp_code ");
                        sb.Append(" INNER JOIN DesigMaster ON ");
                        sb.Append(" VacancyMaster.DesigId = DesigMaster.DesigId ");
                        sb.Append(" LEFT JOIN empinfo HRempinfo ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code ");
                        sb.Append(" LEFT JOIN empinfo EmpInfo1 ON VacancyMaster.Apr_emp_code = EmpInfo1.Emp_Code ");
                        sb.Append(" LEFT JOIN empgroup ");
                        sb.Append(" ON VacancyMaster.GroupId=empgroup.GroupId LEFT JOIN empdept ");
                        sb.Append(" ON VacancyMaster.Dept=empdept.dept LEFT JOIN empgrade ");
                        sb.Append(" ON VacancyMaster.gr_code=empgrade.grade LEFT JOIN empbranch ");
                        sb.Append(" ON VacancyMaster.Location=empbranch.branch LEFT JOIN divisionmaster ");
                        sb.Append(" ON VacancyMaster.DivisionId=divisionmaster.DivisionId LEFT JOIN empunit ");
                        sb.Append(" ON VacancyMaster.UnitId=empunit.UnitId LEFT JOIN empcategory ");
                        sb.Append(" ON VacancyMaster.CategoryId=empcategory.CategoryId ");
		                sb.Append(" where 1=1 ");
		                break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.RedshiftDB : //For Redshift
                        sb.Append(" SELECT ");
                        sb.Append(" 0 as Joined, 0 as SortListHR, 0 as Recruited, 0 as Interviewed, ");
                        if (IsCallForSummary)
                        {
                            sb.Append(" 0 as VacancyTypeAdditional, 0 as VacancyTypeReplacement, ");
                        }
                        sb.Append(" VacancyMaster.VacancyId, VacancyMaster.JobHead, VacancyMaster.DatePosted, ");
                        sb.Append(" VacancyMaster.Location, DesigMaster.DesigName,");
                        sb.Append(" empinfo.Emp_Name, VacancyMaster.NoPost, VacancyMaster.VacancyType, ");
                        sb.Append(" VacancyMaster.VacancyStatus, ");
                        sb.Append(" VacancyMaster.VacFillDays, DATE_ADD(VacancyMaster.DatePosted,INTERVAL CAST( VacancyMaster.VacFillDays as UNSIGNED) day) AS TargetDate ");
                        sb.Append(" ,VacancyMaster.IsApproved, VacancyMaster.jobcode, ");
                        sb.Append(" VacancyMaster.VacancyStatusRemark, VacancyMaster.VacancyStatusDate, ");
                        sb.Append(" HRempinfo.emp_name Recruiter, HRempinfo.emp_t_code RecruiterCode ");
                        sb.Append(" ,VacancyMaster.Apr_emp_code,empinfo1.emp_name as AprName,empinfo1.emp_t_Code as AprTCode,VacancyMaster.AprDt,VacancyMaster.apr_remark ");
                        sb.Append(" ,empgroup.GroupName, empunit.UnitName, empcategory.CategoryName, divisionmaster.DivisionName, ");
                        sb.Append(" VacancyMaster.gr_code, VacancyMaster.Br_code, empdept.Dept ");
                        sb.Append(" ,VacancyMaster.JobSalary,VacancyMaster.ReqExpYears,VacancyMaster.ReqExpMonth,VacancyMaster.Quali,VacancyMaster.CanHireType ");
                        sb.Append(" ,DATEDIFF(day, VacancyMaster.AprDt, VacancyMaster.VacancyStatusDate) AS TATInDays ");
                        sb.Append(" FROM ");
                        sb.Append(" VacancyMaster INNER JOIN empinfo ON ");
                        sb.Append(" VacancyMaster.ReqEmp_code = empinfo.emp_code ");
                        sb.Append(" INNER JOIN DesigMaster ON ");
                        sb.Append(" VacancyMaster.DesigId = DesigMaster.DesigId ");
                        sb.Append(" LEFT JOIN empinfo HRempinfo ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code ");
                        sb.Append(" LEFT JOIN empinfo EmpInfo1 ON VacancyMaster.Apr_emp_code = EmpInfo1.Emp_Code ");
                        sb.Append(" LEFT JOIN empgroup ");
                        sb.Append(" ON VacancyMaster.GroupId=empgroup.GroupId LEFT JOIN empdept ");
                        sb.Append(" ON VacancyMaster.Dept=empdept.dept LEFT JOIN empgrade ");
                        sb.Append(" ON VacancyMaster.gr_code=empgrade.grade LEFT JOIN empbranch ");
                        sb.Append(" ON VacancyMaster.Location=empbranch.branch LEFT JOIN divisionmaster ");
                        sb.Append(" ON VacancyMaster.DivisionId=divisionmaster.DivisionId LEFT JOIN empunit ");
                        sb.Append(" ON VacancyMaster.UnitId=empunit.UnitId LEFT JOIN empcategory ");
                        sb.Append(" ON VacancyMaster.CategoryId=empcategory.CategoryId ");
                        sb.Append(" where 1=1 ");
                        break;                   
		        }

                // Parameters are added in the same order as the ? clauses appended below, because
                // OleDb binds by position. Filters given as 0 or an empty string add neither a
                // clause nor a parameter.
                mCmd1.Parameters.Clear();
                if (vacancyId != 0)
                {
                    sb.Append(" And VacancyMaster.VacancyId = ? ");
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters["@VacancyId"].Value = vacancyId;
                }

                if (postbyEmp_code != 0)
                {
                    sb.Append(" And VacancyMaster.reqEmp_code = ? ");
	                mCmd1.Parameters.Add("@postbyEmp_code", OleDbType.Integer);
	                mCmd1.Parameters["@postbyEmp_code"].Value = postbyEmp_code;
                }

                if (location != "")
                {
                    sb.Append(" And VacancyMaster.Location = ? ");
	                mCmd1.Parameters.Add("@location", OleDbType.VarChar);
	                mCmd1.Parameters["@Location"].Value = location;
                }
                if (desigId != 0)
                {
                    sb.Append(" And VacancyMaster.DesigId = ? ");
	                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
	                mCmd1.Parameters["@DesigId"].Value = desigId;
                }
                // The date range applies only when both ends are given, and both ends are
                // inclusive. A string that Convert.ToDateTime cannot parse throws into the catch,
                // which returns null.
                if (postFromDt != "" && postToDt != "")
                {
                    sb.Append(" And VacancyMaster.DatePosted >= ? And VacancyMaster.DatePosted <= ? ");
	                mCmd1.Parameters.Add("@DatePostedFrom", OleDbType.DBDate);
	                mCmd1.Parameters.Add("@DatePostedTo", OleDbType.DBDate);
	                mCmd1.Parameters["@DatePostedFrom"].Value = Convert.ToDateTime(postFromDt);
	                mCmd1.Parameters["@DatePostedTo"].Value = Convert.ToDateTime(postToDt);
                }
                // The type names map to stored codes: Additional is 1, Replacement is 2 and
                // Budgeted is 3. Any other non-empty string adds no filter.
                if (VacancyType != "")
                {
                    if(VacancyType == "Replacement")
                    {
                        sb.Append(" And VacancyMaster.VacancyType=2");
                    }
                    else if(VacancyType == "Additional")
                    {
                        sb.Append(" And VacancyMaster.VacancyType=1");
                    }
                    else if (VacancyType == "Budgeted")
                    {
                        sb.Append(" And VacancyMaster.VacancyType=3");
                    }
                }
                // Open is stored as 0 and Closed as 1. Any other text leaves the status
                // unfiltered.
                if (VacancyStatus != "")
                {
                    if(VacancyStatus == "Open")
                    {
                        sb.Append(" And VacancyMaster.VacancyStatus=0");
                    }
                    else if(VacancyStatus == "Closed")
                    {
                        sb.Append(" And VacancyMaster.VacancyStatus=1");
                    }
                }
                // IsApproved arrives as text and is converted to an integer. A non-numeric value
                // throws and the report comes back null.
                if (IsApproved != "")
                {
                    sb.Append(" And VacancyMaster.IsApproved = ? ");
                    mCmd1.Parameters.Add("@IsApproved", OleDbType.Integer);
                    mCmd1.Parameters["@IsApproved"].Value = Convert.ToInt32(IsApproved);
                }
                // The HR code is written into the SQL as an integer, not bound as a parameter. The
                // clause keeps vacancies with no HR owner as well as those owned by this code. For
                // example, 42 gives "Emp_CodeHR IS NULL OR VacancyMaster.Emp_CodeHR= 42 )".
                if (pHRCode > 0)
                {
                    sb.Append(" And (VacancyMaster.Emp_CodeHR IS NULL OR VacancyMaster.Emp_CodeHR= ");
                    sb.Append(pHRCode + " )");
                }

                // filtercond is appended as given after the where clauses, so a non-empty value
                // has to start with its own And or Or to form valid SQL.
                sb.Append(filtercond);
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                // Every selected non-aggregate column is listed in this GROUP BY, so there is one
                // output row per vacancy.
                sb.Append(" Group by VacancyMaster.VacancyId, VacancyMaster.JobHead, VacancyMaster.DatePosted, ");
                sb.Append(" VacancyMaster.Location, DesigMaster.DesigName,     ");
                sb.Append(" empinfo.Emp_Name, VacancyMaster.NoPost, VacancyMaster.VacancyType,  ");
                sb.Append(" VacancyMaster.VacancyStatus, VacancyMaster.VacFillDays, VacancyMaster.IsApproved, VacancyMaster.jobcode, ");
                sb.Append(" VacancyMaster.VacancyStatusRemark,VacancyMaster.VacancyStatusDate, ");
                sb.Append(" HRempinfo.emp_name, HRempinfo.emp_t_code ");
                sb.Append(" ,VacancyMaster.Apr_emp_code,empinfo1.emp_name,VacancyMaster.AprDt,VacancyMaster.apr_remark,empinfo1.emp_t_Code ");
                sb.Append(" ,empgroup.GroupName, empunit.UnitName, empcategory.CategoryName, divisionmaster.DivisionName, ");
                sb.Append(" VacancyMaster.gr_code, VacancyMaster.Br_code, empdept.Dept ");
                sb.Append(" ,VacancyMaster.JobSalary,VacancyMaster.ReqExpYears,VacancyMaster.ReqExpMonth,VacancyMaster.Quali,VacancyMaster.CanHireType ");
                mCmd1.CommandText = sb.ToString();

                // After this call the command text and parameters are no longer needed, so the
                // loop below reuses mCmd1 and sb for its count queries.
                RsResult = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                Int32 tmpVacancyId = 0;
                if (RsResult != null)
                {
                    if (RsResult.Tables[0].Rows.Count > 0)
                    {
                        // For each vacancy row, separate count queries fill the placeholder
                        // columns in place. The cost is one round trip per count per vacancy:
                        // four, or six when IsCallForSummary is true.
                        foreach (DataRow mrow in RsResult.Tables[0].Rows)
                        {
                            tmpVacancyId = Convert.ToInt32(mrow["VacancyId"].ToString());
                            // Clearing the builder and the parameters before each count keeps the
                            // text and the single @VacancyID from one query out of the next.
                            sb.Remove(0, sb.Length);
                            sb.Append("select count(CandidateID) as Sortlisted from SortListedCan");
                            sb.Append(" where VacancyID=?");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                            mCmd1.Parameters["@VacancyID"].Value = tmpVacancyId;
                            // SortListHR counts every candidate shortlisted for the vacancy in
                            // SortListedCan, whatever that candidate's status.
                            odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                            if (odr.Read())
                            {
                                mrow["SortListHR"] = odr["Sortlisted"].ToString();
                            }
                            odr.Close();

                            sb.Remove(0, sb.Length);
                            // Recruited counts shortlisted candidates whose CandidateMaster status
                            // is 'S'. UpdateInterviewStatusByPanel is the method in this class
                            // that sets that status.
                            sb.Append("select count(SortListedCan.CandidateID) as Recruited ");
                            sb.Append(" from CandidateMaster,SortListedCan where ");
                            sb.Append(" CandidateMaster.CandidateID=SortListedCan.CandidateID and Status='S'");
                            sb.Append(" and VacancyID=?");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                            mCmd1.Parameters["@VacancyID"].Value = tmpVacancyId;
                            odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                            if (odr.Read())
                            {
                                mrow["Recruited"] = odr["Recruited"].ToString();
                            }
                            odr.Close();

                            sb.Remove(0, sb.Length);
                            // Joined counts shortlisted candidates whose CanEmpInfo row has
                            // IsJoined = 1.
                            sb.Append("select count(CanEmpinfo.CandidateID) as Joining from");
                            sb.Append(" CanEmpinfo,SortListedCan where CanEmpinfo.CandidateID=SortListedCan.CandidateID");
                            sb.Append(" and IsJoined=1 and VacancyID=?");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                            mCmd1.Parameters["@VacancyID"].Value = tmpVacancyId;
                            odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                            if (odr.Read())
                            {
                                mrow["Joined"] = odr["Joining"].ToString();
                            }
                            odr.Close();

                            sb.Remove(0, sb.Length);
                            // Interviewed counts interviews for the vacancy with status 1.
                            // UpdateInterviewStatusByPanel sets that status when a panel records
                            // its outcome.
                            sb.Append("Select count(InterViewMaster.CandidateID) as Interviewed from InterViewMaster ");
                            sb.Append(" where status=1 and VacancyID=?");
                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                            mCmd1.Parameters["@VacancyID"].Value = tmpVacancyId;
                            odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                            if (odr.Read())
                            {
                                mrow["Interviewed"] = odr["Interviewed"].ToString();
                            }
                            odr.Close();
                            // Both type counts look only at this vacancy's own row, so each one is
                            // 1 or 0. For example, a vacancy of type 1 gets VacancyTypeAdditional
                            // 1 and VacancyTypeReplacement 0.
                            if (IsCallForSummary)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("Select count(VacancyMaster.VacancyType) as VacancyTypeAdditional from VacancyMaster ");
                                sb.Append(" where VacancyMaster.VacancyType = 1 and VacancyID = ?");
                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                                mCmd1.Parameters["@VacancyID"].Value = tmpVacancyId;
                                odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                                if (odr.Read())
                                {
                                    mrow["VacancyTypeAdditional"] = odr["VacancyTypeAdditional"].ToString();
                                }
                                odr.Close();
                                sb.Remove(0, sb.Length);
                                sb.Append("Select count(VacancyMaster.VacancyType) as VacancytypeReplaceMent from VacancyMaster ");
                                sb.Append(" where VacancyMaster.VacancyType = 2 and VacancyID = ?");
                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                                mCmd1.Parameters["@VacancyID"].Value = tmpVacancyId;
                                odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                                if (odr.Read())
                                {
                                    mrow["VacancytypeReplaceMent"] = odr["VacancytypeReplaceMent"].ToString();
                                }
                                odr.Close();
                            }
                        }
                    }
                }
                return RsResult;
            }
            catch (Exception)
            {
                // Any failure, whether in the main query or in a count query, discards the whole
                // DataSet and returns null. Callers cannot get partly filled results.
                RsResult = null;
                return null;
            }
            finally
            {
                // Closes the shared reader if an exception left it open between ExecReader and
                // Close.
                if (odr != null)
                {
                    if (!odr.IsClosed) odr.Close();
                }
            }
        }

        /// <summary>
        /// Builds one summary row per designation in a single query. Derived tables count, per
        /// vacancy, the shortlisted, recruited ('S'), joined, interviewed (status 1) and rejected
        /// ('R') candidates, and these are then aggregated per designation. The filters work as in
        /// VacancyListReport. Returns null on any exception.
        /// </summary>
        public DataSet VacancySummaryReport(Int32 desigId, string VacancyType,
            string filtercond,int pHRCode,string IsApproved)
        {
            sb = new System.Text.StringBuilder();
            DataSet RsResult = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT\tDesigMaster.DesigName,Sum( VacancyMaster.NoPost) as NoPost  ");
                sb.Append(" ,SUM(ISNULL(SortListedCan.SortListHR,0)) As SortListHR ,Count(CandidateMaster.Recruited) As Recruited ");
                sb.Append(" , SUM(ISNULL(CanEmpinfo.Joined,0)) As Joined  ,Sum(ISNULL(InterViewMaster.Interviewed,0)) As Interviewed  ");
                sb.Append(" ,COUNT(DISTINCT VacancyMasterTypeAdd.vacancyId)as vacancytypeadditional  ");
                sb.Append("  ,COUNT(DISTINCT VacancyMasterTypeRepl.vacancyId)as VacancyTypeReplacement  ");
                sb.Append(" ,COUNT(DISTINCT VacancyMasterTypeBudg.vacancyId)as VacancyTypeBudget ");
                sb.Append(" ,Count(RejCanMaster.Rejected) as Rejected ");
                sb.Append(" FROM VacancyMaster ");
                sb.Append(" INNER JOIN empinfo ON  VacancyMaster.ReqEmp_code = empinfo.emp_code ");
                sb.Append(" INNER JOIN DesigMaster ON  VacancyMaster.DesigId = DesigMaster.DesigId ");
                sb.Append(" LEFT JOIN \t(\tSelect\tCount(CandidateID) SortListHR,  VacancyId \tFrom\tSortListedCan\tGroup By VacancyId\t) SortListedCan on SortListedCan.VacancyId = VacancyMaster.VacancyId  ");
                sb.Append(" LEFT JOIN \t(\tSelect\tCount(SortListedCan.CandidateID) Recruited,  VacancyId \tFrom\tSortListedCan ");
                sb.Append(" Inner JOIN CandidateMaster on CandidateMaster.CandidateID=SortListedCan.CandidateID and Status='S' \tGroup By VacancyId) CandidateMaster on CandidateMaster.VacancyId = VacancyMaster.VacancyId ");
                sb.Append(" LEFT JOIN ( Select\tCount(SortListedCan.CandidateID) Joined,  VacancyId \tFrom\tSortListedCan ");
                sb.Append(" Inner JOIN CanEmpinfo on CanEmpinfo.CandidateID=SortListedCan.CandidateID and isJoined = 1");
                sb.Append(" Group By VacancyId )CanEmpinfo on CanEmpinfo.VacancyId = VacancyMaster.VacancyId ");
                sb.Append("LEFT JOIN  ( Select\tCount(CandidateID) Interviewed,  VacancyId \tFrom\tInterViewMaster  Where status=1 \tGroup By VacancyId \t) InterViewMaster on InterViewMaster.VacancyId = VacancyMaster.VacancyId  ");

                // Each self-join matches only when the vacancy has that type, so COUNT(DISTINCT)
                // gives the number of vacancies of each type per designation. For example, a
                // designation with two type-1 vacancies and one type-2 vacancy shows 2 Additional,
                // 1 Replacement and 0 Budget.
                sb.Append(" LEFT JOIN VacancyMaster VacancyMasterTypeAdd on VacancyMasterTypeAdd.VacancyId = VacancyMaster.vacancyId and VacancyMaster.VacancyType = 1 ");
                sb.Append(" LEFT JOIN VacancyMaster VacancyMasterTypeRepl on VacancyMasterTypeRepl.VacancyId = VacancyMaster.vacancyId and VacancyMaster.VacancyType = 2  ");
                sb.Append(" LEFT JOIN VacancyMaster VacancyMasterTypeBudg on VacancyMasterTypeBudg.VacancyId = VacancyMaster.vacancyId and VacancyMaster.VacancyType = 3  ");
                sb.Append(" LEFT JOIN \t(\tSelect\tCount(SortListedCan.CandidateID) Rejected,  VacancyId \tFrom\tSortListedCan  ");
                sb.Append(" Inner JOIN CandidateMaster on CandidateMaster.CandidateID=SortListedCan.CandidateID and Status='R'  ");
                sb.Append(" Group By VacancyId ) RejCanMaster on RejCanMaster.VacancyId = VacancyMaster.VacancyId    ");
                sb.Append(" WHERE 1=1 ");
                // Only the designation and IsApproved filters add parameters, in the same order as
                // their ? markers. The type and HR filters are written into the SQL text.
                mCmd1.Parameters.Clear();
                if (desigId != 0)
                {
                    sb.Append(" And VacancyMaster.DesigId = ? ");
                    mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                    mCmd1.Parameters["@DesigId"].Value = desigId;
                }
                if (VacancyType != "")
                {
                    if (VacancyType == "Replacement")
                    {
                        sb.Append(" And VacancyMaster.VacancyType=2");
                    }
                    else if (VacancyType == "Additional")
                    {
                        sb.Append(" And VacancyMaster.VacancyType=1");
                    }
                    else if (VacancyType == "Budgeted")
                    {
                        sb.Append(" And VacancyMaster.VacancyType=3");
                    }
                }

                if (pHRCode > 0)
                {
                    sb.Append(" And (VacancyMaster.Emp_CodeHR IS NULL OR VacancyMaster.Emp_CodeHR= ");
                    sb.Append(pHRCode + " )");
                }
                if (IsApproved != "")
                {
                    sb.Append(" And VacancyMaster.IsApproved = ? ");
                    mCmd1.Parameters.Add("@IsApproved", OleDbType.Integer);
                    mCmd1.Parameters["@IsApproved"].Value = Convert.ToInt32(IsApproved);
                }

                // filtercond is appended as given, so a non-empty value has to begin with its own
                // And or Or.
                sb.Append(filtercond);
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                // Grouping by both desigid and DesigName gives one row per designation id, even if
                // two designations share a name.
                sb.Append(" GROUP BY VacancyMaster.desigid,DesigMaster.DesigName ");

                mCmd1.CommandText = sb.ToString();
                RsResult = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return RsResult;
            }
            catch (Exception)
            {
                RsResult = null;
                return null;
            }
            finally
            {
                if (odr != null)
                {
                    if (!odr.IsClosed)
                    {
                        odr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the interview rounds matching the given filters, together with panel,
        /// interviewer and candidate names, ordered by candidate name and then by round date and
        /// time. Each filter given as 0 or an empty string is skipped. Returns null on any
        /// exception.
        /// </summary>
        public DataSet VacancyDetailsReport(Int32 vacancyId, 
            Int32 candidateId, Int32 interviewer, Int32 status, Int32 intMode, Int32 panelCatId,
            string RoundDtFrom, string RoundDtTo, string filtercond)
        {
            sb = new System.Text.StringBuilder();
            DataSet RsResult = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT InterviewPanelCategory.PanelCatName as PanelCategoryName, empinfo.emp_name,");
                sb.Append(" InterviewRoundTrans.IntStatus, InterviewRoundTrans.IntScore,");
                sb.Append(" InterviewRoundTrans.RoundDt, InterviewRoundTrans.RoundTime,");
                sb.Append(" InterviewRoundTrans.IntMode, InterviewRoundTrans.IntRemark,");
                sb.Append(" InterviewRoundTrans.CommonRound, InterviewRoundTrans.InterviewID,");
                sb.Append(" InterviewRoundTrans.PanelCatID, InterviewRoundTrans.emp_code,");
                sb.Append(" InterviewRoundTrans.TransId, CandidateMaster.CanName, CandidateMaster.CanMiddleName,");
                sb.Append(" CandidateMaster.CanLastName,CandidateMaster.CandidateType ");
                sb.Append(" FROM InterviewRoundTrans, InterviewPanelCategory, empinfo, ");
                sb.Append(" InterviewMaster,VacancyMaster,CandidateMaster ");
                sb.Append(" Where InterviewRoundTrans.PanelCatID = InterviewPanelCategory.PanelCatID ");
                sb.Append(" And InterviewRoundTrans.emp_code = empinfo.emp_code ");
                sb.Append(" And InterviewRoundTrans.InterviewID = InterviewMaster.InterviewID ");
                sb.Append(" And InterviewMaster.VacancyId = VacancyMaster.VacancyId ");
                sb.Append(" And InterviewMaster.CandidateID = CandidateMaster.CandidateID ");
                // The parameters are cleared once and then added in the same order as the optional
                // clauses, which keeps them aligned with the ? markers.
                mCmd1.Parameters.Clear();
                if (vacancyId != 0)
                {
                    sb.Append(" And InterviewMaster.VacancyId = ? ");
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters["@VacancyId"].Value = vacancyId;
                }
                if (candidateId != 0)
                {
                    sb.Append(" And InterviewMaster.candidateId = ? ");
                    mCmd1.Parameters.Add("@candidateId", OleDbType.Integer);
                    mCmd1.Parameters["@candidateId"].Value = candidateId;
                }
                if (interviewer != 0)
                {
                    sb.Append(" And InterviewRoundTrans.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = interviewer;
                }
                // This status filter is on InterviewMaster, the interview as a whole, not on the
                // individual round's IntStatus.
                if (status != 0)
                {
                    sb.Append(" And InterviewMaster.Status = ? ");
                    mCmd1.Parameters.Add("@Status", OleDbType.Integer);
                    mCmd1.Parameters["@Status"].Value = status;
                }
                if (intMode != 0)
                {
                    sb.Append(" And InterviewRoundTrans.IntMode = ? ");
                    mCmd1.Parameters.Add("@IntMode", OleDbType.Integer);
                    mCmd1.Parameters["@IntMode"].Value = intMode;
                }
                // The round-date range is used only when both ends are given. Both ends are
                // inclusive, and an unparseable date throws into the catch that returns null.
                if (RoundDtFrom != "" && RoundDtTo != "")
                {
                    sb.Append(" And InterviewRoundTrans.RoundDt >= ? And InterviewRoundTrans.RoundDt <= ? ");
                    mCmd1.Parameters.Add("@RoundDtFrom", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@RoundDtTo", OleDbType.DBDate);
                    mCmd1.Parameters["@RoundDtFrom"].Value = Convert.ToDateTime(RoundDtFrom);
                    mCmd1.Parameters["@RoundDtTo"].Value = Convert.ToDateTime(RoundDtTo);
                }
                if (panelCatId != 0)
                {
                    sb.Append(" And InterviewRoundTrans.PanelCatID = ? ");
                    mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                    mCmd1.Parameters["@PanelCatID"].Value = panelCatId;
                }
                // filtercond is appended as given, so a non-empty value has to start with And or
                // Or.
                sb.Append(filtercond);
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" Order by CandidateMaster.CanName, RoundDt, RoundTime ");

                mCmd1.CommandText = sb.ToString();
                RsResult = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return RsResult;
            }
            catch (Exception)
            {
                RsResult = null;
                return null;
            }
        }

        /// <summary>
        /// Static helper that binds the candidate picker. With a vacancy id, it lists candidates
        /// shortlisted for that vacancy who have not joined and are not rejected. With an empty id,
        /// it lists every candidate. Rows are ordered by CanCode, and Colpos is set to 0 on every
        /// call.
        /// </summary>
        public static void FillCandidatelist(ref Int32 Colpos, 
                ref SqlDataSource mSqlDataSource1, string mProvider, string mForVacancy,
                bool forInterviewSchedule = false)
        {
            SpineDBCommon.Interface.IDatabase odb = null;
            odb = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
	
	        // When the list is for scheduling an interview and any shortlisted candidate for the
	        // vacancy is finalized, only finalized candidates are offered. Otherwise every
	        // shortlisted candidate is offered.
	        bool blnQASFinalized = false;
	        if (forInterviewSchedule && mForVacancy.Trim() != string.Empty)
	        {
                System.Data.OleDb.OleDbCommand odrCmd = null;
                System.Data.Common.DbDataReader odr = null;
		        SpineGlobal.GetCommand(ref odrCmd);								    

		        // Rows exist only if at least one candidate is finalized for the vacancy. HasRows
		        // alone sets the flag; no columns are read.
		        odrCmd.CommandText = " SELECT VacancyId, IsFinalized FROM SortListedCan " + 
		                              " WHERE VacancyId = ? AND IsFinalized = 1 ";

		        odrCmd.Parameters.Clear();
		        // The vacancy id is converted here, so a non-numeric mForVacancy throws to the
		        // caller, because this method has no catch.
		        odrCmd.Parameters.Add("@VacancyId",OleDbType.Integer).Value = System.Convert.ToInt32(mForVacancy);			
		        odr = odb.ExecReader(odrCmd.CommandText, odrCmd.Parameters);
		        if (odr != null)
		        {
			        if (odr.HasRows)
			        {
				        blnQASFinalized = true;
			        }
			        odr.Close();
		        }
	        }

            Colpos = 0;
            StringBuilder sb = new StringBuilder();

            sb.Append(" Select ");
            // The display name and the code-to-label columns are built per SQL dialect. For
            // example, CandidateType 'E' shows as Exp. and RefBy 'C' shows as Staffing Partner. A
            // code that no branch matches gives NULL.
            switch (SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.SqlDB: //for SqlServer
                    sb.Append("CanName +' '+CanMiddleName+' '+CanLastName as Name, ");
                    sb.Append("IIf(CandidateType='E','Exp.',IIf(CandidateType='F','Fresher')) as Type,");
                    sb.Append("IIf(RefBy='I','Internal',IIf(RefBy='C','Staffing Partner',IIf(RefBy='A','Social Media'))) as Ref_by,");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.MysqlDB: // for MySql
                    sb.Append("CONCAT(CanName ,' ',CanMiddleName,' ',CanLastName) as Name, CandidateMaster.CandidateID as Can_id, ");
                    sb.Append("case CandidateType When 'E' then 'Exp.' when 'F' then 'Fresher' end as Type,");
                    sb.Append("case RefBy When 'I' then 'Internal' when 'C' then 'Staffing Partner' when 'A' then 'Social Media' end as Ref_by,");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.RedshiftDB: // for Redshift
                    sb.Append("CONCAT(CanName ,' ',CanMiddleName,' ',CanLastName) as Name, ");
                    sb.Append("case CandidateType When 'E' then 'Exp.' when 'F' then 'Fresher' end as Type,");
                    sb.Append("case RefBy When 'I' then 'Internal' when 'C' then 'Staffing Partner' when 'A' then 'Social Media.' end as Ref_by,");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.OracleDB: // for Oracle
                    sb.Append("CanName ||' '||CanMiddleName||' '||CanLastName as Name, CandidateMaster.CandidateID as Can_id, ");
                    sb.Append("DECODE(CandidateType,'E','Exp.','F','Fresher') as Type,");
                    sb.Append("DECODE(RefBy,'I','Internal','C','Staffing Partner','A','Social Media.') as Ref_by,");
                    break;
            }
            sb.Append(" CanMobile1 as Mobile, CanEmail as Email, CanPhone as Phone ");

            if (mForVacancy != "")
            {
                sb.Append(" from CandidateMaster, SortListedCan where ");
                sb.Append(" CandidateMaster.CandidateID=SortListedCan.CandidateID and VacancyId = ? ");
                // The finalized filter applies only when the check above found a finalized
                // candidate for this vacancy, so a vacancy with none still lists all of its
                // shortlisted candidates.
                if (blnQASFinalized)
                {
                    sb.Append(" AND SortListedCan.IsFinalized = 1 ");
                }
                // Candidates who have already joined through any CanEmpInfo row are left out,
                // whatever vacancy that row belongs to.
                sb.Append(" AND SortListedCan.CandidateID NOT IN ( SELECT CandidateID FROM CanEmpInfo WHERE IsJoined=1 ) ");
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@VacancyId", TypeCode.Int32, mForVacancy);
		        // Rejected candidates (status 'R') are kept out of the picker for the vacancy.
		        sb.Append(" AND CandidateMaster.Status <> 'R' ");
            }
            else
            {
                sb.Append(" from CandidateMaster ");
            }
            sb.Append(" order by CanCode ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            odb.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Binds the grid of rounds for one interview. A non-zero mEmpcode keeps only that
        /// interviewer's rounds. Rows come ordered by TransId and then by round time.
        /// </summary>
        public void FillInterviewRoundTrans(Int32 mEmpcode, string minterviewId,
            ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            sb = new System.Text.StringBuilder();
           
            sb.Append(" Select InterviewPanelCategory.PanelCatName, empInfo.Emp_name,IntStatus,");
            sb.Append(" IntScore, RoundDt, RoundTime, IntMode, IntRemark, CommonRound, ");
            sb.Append(" InterviewRoundTrans.InterviewID, InterviewRoundTrans.RecommendVal, InterviewRoundTrans.PanelCatID, ");
            sb.Append(" InterviewRoundTrans.emp_code,TransId, ");
            sb.Append(" InterviewRoundTrans.AttachDoc1, InterviewRoundTrans.AttachDoc2, InterviewRoundTrans.AttachDoc3 ");
            sb.Append(" , InterviewRoundTrans.Qsheet_id ");
            sb.Append(" FROM InterviewRoundTrans,InterviewPanelCategory,Empinfo ");
            sb.Append(" where InterviewRoundTrans.PanelCatID=InterviewPanelCategory.PanelCatID ");
            sb.Append(" And InterviewRoundTrans.emp_code = Empinfo.emp_code ");
            // The interview id is always the first ? and the optional employee code the second;
            // the select parameters are added in that same order.
            sb.Append(" And InterviewRoundTrans.InterviewID = ?");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@InterviewID", TypeCode.Int32, minterviewId);
            if (mEmpcode != 0)
            {
                sb.Append(" And InterviewRoundTrans.emp_code = ?");
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmpcode.ToString());
            }
            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            sb.Append(" Order by InterviewRoundTrans.TransId,InterviewRoundTrans.RoundTime ");
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            mSqlDataSource1.SelectCommand = sb.ToString();

            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Returns true when the candidate already has a CanEmpInfo row, found through HasRows
        /// without reading any column.
        /// </summary>
        public bool CheckPreJoinEntry(int pCandidateID)
        {
            System.Data.Common.DbDataReader odr=null;
            try
            {
                bool res = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append("SELECT CandidateID FROM CanEmpInfo WHERE CandidateID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = pCandidateID;
                odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (odr.HasRows)
                {
                    res = true;
                }
                odr.Close();
                return res;
            }
            catch (Exception)
            {
                return true; //we are returing true, as if false candidate gets status is still being entered
            }
            finally
            {
                if (odr != null)
                {
                    if (!odr.IsClosed)
                    {
                        odr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the interview header inside a transaction. A new interview (InterviewID 0) also
        /// gets its round rows created from the round master for the vacancy's designation, in the
        /// same transaction. The caller reads ex to learn of a failure, because the method returns
        /// nothing.
        /// </summary>
        public void SaveInterviewMaster(string pVacancyName, string pCandidateName)
        {
            // These locals hide the class fields, so the transaction lives on its own database
            // object. That object and command are handed to SaveInterviewRoundTrans, which has to
            // write its rows through them.
            OleDbCommand mCmd1 = null;
            SpineDBCommon.Interface.IDatabase objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            bool IsNew = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (InterviewID == 0)
                {
                    sb.Append(" Insert into InterviewMaster (InterviewDt,InterviewTime,CandidateID, ");
                    sb.Append(" VacancyId,Status,EntryDt, InterViewLocation, InterviewLink");
                    sb.Append(" , InterviewID)");
                    sb.Append(" Values (?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ? ");
                    sb.Append(", ?) ");
                    // The new key from GetMaxID is stored in InterviewID before the parameters are
                    // bound. The trailing @InterviewID slot then serves both the insert column
                    // list and the update WHERE clause, and the round rows saved next reuse the
                    // key.
                    InterviewID = WebConnection.DbCommon.GetMaxID("InterviewMaster", "InterviewID", mProvider);
                    IsNew = true;
                }
                else
                {
                    sb.Append(" Update InterviewMaster Set InterviewDt=?, InterviewTime=?, CandidateID=?,");
                    sb.Append(" VacancyId=?, Status=?, EntryDt=?, InterViewLocation=? ,InterviewLink=?");
                    sb.Append("  Where InterviewID=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // The transaction is opened before the first write, so the header and the round
                // rows are committed or rolled back together.
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@InterviewDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@InterviewTime", OleDbType.DBTimeStamp);
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Status", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EntryDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@InterViewLocation", OleDbType.VarChar);
                mCmd1.Parameters.Add("@InterviewLink", OleDbType.VarChar);
                mCmd1.Parameters.Add("@InterviewID", OleDbType.Integer);
                mCmd1.Parameters["@InterviewDt"].Value = InterviewDt;
                mCmd1.Parameters["@InterviewTime"].Value = InterviewTime;
                mCmd1.Parameters["@CandidateID"].Value = CandidateID;
                mCmd1.Parameters["@VacancyId"].Value = VacancyId;
                mCmd1.Parameters["@Status"].Value = Status;
                mCmd1.Parameters["@EntryDt"].Value = EntryDt;
                mCmd1.Parameters["@InterViewLocation"].Value = InterViewLocation;
                mCmd1.Parameters["@InterviewLink"].Value = InterviewLink;
                mCmd1.Parameters["@InterviewID"].Value = InterviewID;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // Only a new interview gets round rows. An update changes the header alone and
                // commits at once.
                if (IsNew)
                {
                    if (SaveInterviewRoundTrans(mCmd1, objDB, pVacancyName, pCandidateName))
                    {
                        objDB.CommitTrans(true);
                    }
                    else
                    {
                        // A false result means SaveInterviewRoundTrans hit an exception; none of
                        // the header or round inserts are kept.
                        objDB.RollbackTrans(true);
                    }
                }
                else
                {
                    objDB.CommitTrans(true);
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                // Any exception in the header save, including one raised by ExecTrans, rolls the
                // transaction back and is kept in ex.
                objDB.RollbackTrans(true);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Creates one InterviewRoundTrans row per round-master row for the vacancy's designation,
        /// using the caller's transaction, and then sends schedule notices to the interviewers and
        /// the candidate. Returns true if the inserts ran. A mail or SMS failure is kept in ex but
        /// does not change the result.
        /// </summary>
        public bool SaveInterviewRoundTrans(OleDbCommand cmdTrans, SpineDBCommon.Interface.IDatabase objDBLocal, string pVacancyName, string pCandidatename)
        {
            DataSet ds = new DataSet();
            Int32 i = 0;
            string hodemailid = "";
            string SMSTo = "";
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // The round template is read through the class's own objDB and mCmd1, outside the
                // caller's transaction. Only the inserts below go through cmdTrans and objDBLocal.
                sb.Append(" Select PanelCatID, IntMode, InterviewRoundMaster.emp_code, ");
                sb.Append(" empinfo.email, empinfo.mob_tel, InterviewRoundMaster.Qsheet_Id from InterviewRoundMaster, VacancyMaster, Empinfo ");
                sb.Append(" Where InterviewRoundMaster.DesigID = VacancyMaster.DesigID ");
                sb.Append(" And InterviewRoundMaster.emp_code = Empinfo.emp_code ");
                sb.Append(" And VacancyMaster.VacancyId = ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));//inactive/deleted employee check
                // Ordering by IntOrder makes row 0 the first round, which the first-round-only
                // mails below depend on.
                sb.Append(" ORDER BY InterviewRoundMaster.IntOrder ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd1.Parameters["@VacancyId"].Value = VacancyId;
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        ds.Tables[0].TableName = "InterviewRoundMaster";
                    }
                }
                // A designation with no round-master rows still gives a table with zero rows, so
                // the loop inserts nothing and the method returns true.
                if (ds.Tables.Count > 0)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" Insert into InterviewRoundTrans (InterviewID,PanelCatID,");
                    sb.Append(" emp_code, IntStatus, IntScore, RoundDt, RoundTime,");
                    sb.Append(" IntMode, IntRemark, CommonRound, TransId, Qsheet_Id ) ");
                    sb.Append(" Values (?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?) ");
                    cmdTrans.CommandText = sb.ToString();
                    cmdTrans.Parameters.Clear();
                    cmdTrans.Parameters.Add("@InterviewID", OleDbType.Integer);
                    cmdTrans.Parameters.Add("@PanelCatID", OleDbType.Integer);
                    cmdTrans.Parameters.Add("@emp_code", OleDbType.Integer);
                    cmdTrans.Parameters.Add("@IntStatus", OleDbType.VarChar);
                    cmdTrans.Parameters.Add("@IntScore", OleDbType.Currency);
                    cmdTrans.Parameters.Add("@RoundDt", OleDbType.DBDate);
                    cmdTrans.Parameters.Add("@RoundTime", SpineGlobal.OleDbDateTime());
                    cmdTrans.Parameters.Add("@IntMode", OleDbType.TinyInt);
                    cmdTrans.Parameters.Add("@IntRemark", OleDbType.VarChar);
                    cmdTrans.Parameters.Add("@CommonRound", OleDbType.VarChar);
                    cmdTrans.Parameters.Add("@TransId", OleDbType.Integer);
                    cmdTrans.Parameters.Add("@Qsheet_Id", OleDbType.Integer);
                    cmdTrans.Parameters["@Qsheet_Id"].IsNullable = true;
                    // One insert per template row, each with a new TransId. The status starts at
                    // "2", the score at 0, the remark is empty and CommonRound is "Y"; the round
                    // date is the interview date.
                    for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        cmdTrans.Parameters["@InterviewID"].Value = InterviewID;
                        cmdTrans.Parameters["@PanelCatID"].Value = Convert.ToInt32(ds.Tables[0].Rows[i]["PanelCatID"]);
                        cmdTrans.Parameters["@emp_code"].Value = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]);
                        cmdTrans.Parameters["@IntStatus"].Value = "2";
                        cmdTrans.Parameters["@IntScore"].Value = 0;
                        cmdTrans.Parameters["@RoundDt"].Value = InterviewDt;
                        InterviewTime = InterviewTime.AddMinutes(i);
                        cmdTrans.Parameters["@RoundTime"].Value = InterviewTime;
                        cmdTrans.Parameters["@IntMode"].Value = Convert.ToByte(ds.Tables[0].Rows[i]["IntMode"]);
                        cmdTrans.Parameters["@IntRemark"].Value = "";
                        cmdTrans.Parameters["@CommonRound"].Value = "Y";
                        // The key comes from GetMaxID for each row just before that row's insert.
                        cmdTrans.Parameters["@TransId"].Value = WebConnection.DbCommon.GetMaxID("InterviewRoundTrans", "TransId", mProvider);
                        // The template's Qsheet_Id is read as text through Val, so a NULL becomes
                        // "" and then 0 and is written as NULL. For example, DBNull gives "" then
                        // 0 then NULL, and 7 gives "7" then 7.
                        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((ds.Tables[0].Rows[i]["Qsheet_Id"] +"")) )!= 0)
                        {
                            cmdTrans.Parameters["@Qsheet_Id"].Value =
                                Convert.ToInt32(ds.Tables[0].Rows[i]["Qsheet_Id"]);
                        }
                        else
                        {
                            cmdTrans.Parameters["@Qsheet_Id"].Value = System.DBNull.Value;
                        }                        
                        // The row is written through the caller's transaction, so it is only kept
                        // if SaveInterviewMaster commits.
                        objDBLocal.ExecTrans(cmdTrans.CommandText, cmdTrans.Parameters);

                        // Mail settings and the interviewer's details are loaded fresh for every
                        // row. The interviewer is looked up by that row's emp_code.
                        PayslipUserSetUp objGeneral = new PayslipUserSetUp(mProvider);
                        objGeneral.GetOtherWebUserSetup();
                        objGeneral.GetRecrSett();
                        bool mail_ok = true;
                        BridaFen.EmpInfo objEmployee = new EmpInfo(this.mProvider);
                        objEmployee.CallFill_EmpInfo(Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]));
                        // The administrator address, when set, is the sender for every mail below;
                        // otherwise hodemailid stays empty.
                        if (objGeneral.AdminEmailAdd != "")
                        {
                            hodemailid = objGeneral.AdminEmailAdd;
                        }

                        try
                        {
                            // The candidate is mailed only once per interview, on the first round
                            // (i == 0), and only when EmailToCandidate is "Y". The mail names that
                            // round's interviewer.
                            if (objGeneral.EmailToCandidate == "Y" && i == 0)
                            {
                                DataSet ds1 = new DataSet();
                                sb.Clear();
                                sb.Append(" select CanEmail from CandidateMaster where CandidateID =? ");
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                                mCmd1.Parameters["@CandidateID"].Value = CandidateID;
                                mCmd1.CommandText = sb.ToString();
                                ds1 = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    CanEmailID = Convert.ToString(ds1.Tables[0].Rows[0]["CanEmail"]);
                                }
                                sb.Clear();
                                sb.Append("For Vacancy ");
                                sb.Append(pVacancyName);
                                sb.Append("</br> Your interview with Interviewer ");
                                sb.Append(objEmployee.EmpName);
                                sb.Append(" has been scheduled for ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatDate(InterviewDt, 6));
                                sb.Append(" at ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatTime(InterviewTime.TimeOfDay.ToString()));
                                if(InterViewLocation.Trim() != "")
                                {
                                    sb.Append(" at Location ");
                                    sb.Append(InterViewLocation);
                                }
                                if(InterviewLink != "")
                                {
                                    sb.Append("<br/><br/>");
                                    sb.Append(" Meeting Link : " + InterviewLink + " ");
                                }
                                
                                // The calendar event starts on the date part of InterviewDt at the
                                // hour, minute and second of InterviewTime, and is created in the
                                // India Standard Time zone.
                                DateTime dt = new DateTime(InterviewDt.Year, InterviewDt.Month, InterviewDt.Day, InterviewTime.TimeOfDay.Hours, InterviewTime.TimeOfDay.Minutes, InterviewTime.TimeOfDay.Seconds);
                                string filecontent = GlobalFunctions.GetCalendarEventFile(dt, "India Standard Time", "//INTERVIEW SCHEDULE//MEET//EN", objEmployee.EmpName, hodemailid, "For Vacancy " + pVacancyName,InterViewLocation);
                                string EmailBody = GlobalFunctions.GetEmailTemplate("Interview Schedule", "", sb.ToString(), "", "", "", "", "");
                                GlobalFunctions.SendEMailICS(hodemailid, Convert.ToString(CanEmailID), "Interview Schedule", EmailBody, true, filecontent);
                            }
                            // The interviewer mail body names the candidate, the date and time,
                            // and the optional location and link, plus a login pointer when
                            // MailUrl is set.
                            sb.Clear();
                            sb.Append("For Vacancy ");
                            sb.Append(pVacancyName);
                            sb.Append("</br> Your interview with candidate ");
                            sb.Append(pCandidatename);
                            sb.Append(" has been scheduled for ");
                            sb.Append(SpineCommon.GlobalFunctions.FormatDate(InterviewDt, 6));
                            sb.Append(" at ");
                            sb.Append(SpineCommon.GlobalFunctions.FormatTime(InterviewTime.TimeOfDay.ToString()));
                            if (InterViewLocation.Trim() != "")
                            {
                                sb.Append(" at Location ");
                                sb.Append(InterViewLocation);
                            }
                            if (InterviewLink != "")
                            {
                                sb.Append("<br/><br/>");
                                sb.Append(" Meeting Link: " + InterviewLink ?? "");
                            }
                            if (objGeneral.MailUrl != "")
                            {
                                sb.Append("<br/><br/>");
                                sb.Append(" for further information, login to ");
                                sb.Append("<br/>");
                                sb.Append(objGeneral.MailUrl);
                            }
                                                        
                                // With EmailToHODRecr "Y", every interviewer gets a mail with a
                                // calendar file. Otherwise, with SendInterviewScheduleMail "Y",
                                // only the first round's interviewer gets a plain mail.
                                if (objGeneral.EmailToHODRecr == "Y")
                                {                                                                       
                                    DateTime dt = new DateTime(InterviewDt.Year, InterviewDt.Month, InterviewDt.Day, InterviewTime.TimeOfDay.Hours, InterviewTime.TimeOfDay.Minutes, InterviewTime.TimeOfDay.Seconds);
                                    string filecontent = GlobalFunctions.GetCalendarEventFile(dt, "India Standard Time", "//INTERVIEW SCHEDULE//MEET//EN", objEmployee.EmpName, hodemailid, "For Vacancy " + pVacancyName, InterViewLocation);
                                    string EmailBody = GlobalFunctions.GetEmailTemplate("Interview Schedule", "", sb.ToString(), "", "", "", "", "");
                                    GlobalFunctions.SendEMailICS(hodemailid, Convert.ToString(ds.Tables[0].Rows[i]["email"]), "Interview Schedule",
                                        EmailBody, true, filecontent);
                                }
                                else
                                {
                                    if (objGeneral.SendInterviewScheduleMail == "Y")
                                    {
                                        if (i == 0)
                                        {
                                            GlobalFunctions.SendEMail(hodemailid, Convert.ToString(ds.Tables[0].Rows[i]["email"]), "Interview Schedule",
                                                sb.ToString(), true);
                                        }
                                    }
                                }
                            // An SMS goes to each interviewer's mobile number only when
                            // SMSToHODRecr is "Y".
                            if (objGeneral.SMSToHODRecr == "Y")
                            {
                                GlobalFunctions.SendSMS(objGeneral.SMSUrl, objGeneral.SMSSender, objGeneral.SMSUserId, objGeneral.SMSPassword, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"]), SMSTo);
                            }
                        }
                        catch (Exception err)
                        {
                            // A failed mail or SMS for one interviewer is kept in ex and the loop
                            // continues with the next round. The inserts stay in the transaction.
                            ex = err;
                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                // An insert or lookup failure rolls back the caller's transaction here and returns
                // false; SaveInterviewMaster then takes its rollback branch.
                objDBLocal.RollbackTrans(true);
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Inserts a single round row when TransId is 0, otherwise updates the row with that
        /// TransId. The parameter list follows the insert column order, with TransId last so that
        /// it also fits the update's WHERE clause. Errors go to ex.
        /// </summary>
        public void SaveInterviewRoundTrans()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (TransId == 0)
                {
                    sb.Append(" Insert into InterviewRoundTrans (InterviewID,PanelCatID,");
                    sb.Append(" emp_code, IntStatus, IntScore, RoundDt, RoundTime,");
                    sb.Append(" IntMode, IntRemark, CommonRound, RecommendVal, ");
                    sb.Append(" AttachDoc1, AttachDoc2, AttachDoc3, ");
                    sb.Append(" Qsheet_id, ");
                    sb.Append(" TransId) ");
                    sb.Append(" Values (?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ");
                    sb.Append(" ?) ");
                    // The new TransId is stored back on the object before binding, so the caller
                    // can read it after the save.
                    TransId = WebConnection.DbCommon.GetMaxID("InterviewRoundTrans", "TransId", mProvider);
                }
                else
                {
                    sb.Append(" Update InterviewRoundTrans Set InterviewID=?, PanelCatID=?, ");
                    sb.Append(" emp_code=?, IntStatus=?, IntScore=?, RoundDt=?, RoundTime=?,");
                    sb.Append(" IntMode=?, IntRemark=?, CommonRound=?, RecommendVal= ?, ");
                    sb.Append(" AttachDoc1=?, AttachDoc2=?, AttachDoc3=? ");
                    sb.Append(" ,Qsheet_id=? ");
                    sb.Append(" Where TransId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // Sixteen parameters are added in ? order. The recommendation, the three
                // attachments and the question sheet are marked nullable so that DBNull can be
                // sent for them.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@InterviewID", OleDbType.Integer);
                mCmd1.Parameters.Add("@PanelCatID", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@IntStatus", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IntScore", OleDbType.Currency);
                mCmd1.Parameters.Add("@RoundDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@RoundTime", SpineGlobal.OleDbDateTime());
                mCmd1.Parameters.Add("@IntMode", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@IntRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CommonRound", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RecommendVal", OleDbType.Integer);
                mCmd1.Parameters["@RecommendVal"].IsNullable = true;
                mCmd1.Parameters.Add("@AttachDoc1", OleDbType.VarChar);
                mCmd1.Parameters["@AttachDoc1"].IsNullable = true;
                mCmd1.Parameters.Add("@AttachDoc2", OleDbType.VarChar);
                mCmd1.Parameters["@AttachDoc2"].IsNullable = true;
                mCmd1.Parameters.Add("@AttachDoc3", OleDbType.VarChar);
                mCmd1.Parameters["@AttachDoc3"].IsNullable = true;
                mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer);
                mCmd1.Parameters["@Qsheet_id"].IsNullable = true;
                mCmd1.Parameters.Add("@TransId", OleDbType.Integer);
                mCmd1.Parameters["@InterviewID"].Value = InterviewID;
                mCmd1.Parameters["@PanelCatID"].Value = PanelCatID;
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters["@IntStatus"].Value = IntStatus;
                mCmd1.Parameters["@IntScore"].Value = IntScore;
                mCmd1.Parameters["@RoundDt"].Value = RoundDt;
                mCmd1.Parameters["@RoundTime"].Value = RoundTime;
                mCmd1.Parameters["@IntMode"].Value = IntMode;
                mCmd1.Parameters["@IntRemark"].Value = IntRemark;
                mCmd1.Parameters["@CommonRound"].Value = CommonRound;
                // Zero stands for no recommendation and is saved as NULL.
                if (RecommendVal == 0)
                {
                    mCmd1.Parameters["@RecommendVal"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RecommendVal"].Value = RecommendVal;
                }
                // AttachDoc1 and AttachDoc2 are trimmed before the blank test, so a value of only
                // spaces is saved as NULL. Neither may be null, because Trim on null throws into
                // the catch and nothing is saved.
                if (AttachDoc1.Trim() == string.Empty)
                {
                    mCmd1.Parameters["@AttachDoc1"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AttachDoc1"].Value = AttachDoc1;
                }
                if (AttachDoc2.Trim() == string.Empty)
                {
                    mCmd1.Parameters["@AttachDoc2"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AttachDoc2"].Value = AttachDoc2;
                }
                if (AttachDoc3 == string.Empty)
                {
                    mCmd1.Parameters["@AttachDoc3"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AttachDoc3"].Value = AttachDoc3;
                }
                // As in the round master, a QsheetId of 0 is saved as NULL.
                if (QsheetId != 0)
                {
                    mCmd1.Parameters["@Qsheet_id"].Value = QsheetId;
                }
                else
                {
                    mCmd1.Parameters["@Qsheet_id"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@TransId"].Value = TransId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sends schedule mails for each row of dtinv, which needs InterviewerID, Interviewer and
        /// Date columns. Every row can produce a calendar mail to the candidate and one to the
        /// interviewer, depending on the recruitment settings. Returns true unless the setup itself
        /// throws; per-row mail failures are only kept in ex.
        /// </summary>
        public bool SendInterviewRoundEmail(DataTable dtinv, string strCandidateID, string strCandidateName,
            string strVacancyName, string strInterViewLocation, string strInterViewLink, String mProvider)
        {
            Int32 i = 0;
            string hodemailid = "";
            string strEmailTo = "";
            string strInterviewer = "";
            string strInterviewerID = "0";
            strCandidateName = "";
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (dtinv.Rows.Count > 0)
                {
                    // Unlike SaveInterviewRoundTrans, the candidate mail here is not limited to
                    // the first row, so a candidate with three interviewer rows gets three mails
                    // when EmailToCandidate is "Y".
                    for (i = 0; i < dtinv.Rows.Count; i++)
                    {
                        strInterviewerID = Convert.ToString(dtinv.Rows[i]["InterviewerID"]);
                        strInterviewer = Convert.ToString(dtinv.Rows[i]["Interviewer"]);
                        // Both the date and the time for the mail and the calendar event come from
                        // this single Date value.
                        DateTime strInterviewDateTime = Convert.ToDateTime(dtinv.Rows[i]["Date"]);
                        PayslipUserSetUp objGeneral = new PayslipUserSetUp(mProvider);
                        objGeneral.GetOtherWebUserSetup();
                        objGeneral.GetRecrSett();
                        bool mail_ok = true;
                        BridaFen.EmpInfo objEmployee = new EmpInfo(mProvider);
                        // The interviewer's name and address for the calendar event and the mail
                        // come from EmpInfo, loaded by the id in the row; a non-numeric id throws
                        // into the outer catch.
                        objEmployee.CallFill_EmpInfo(Convert.ToInt32(strInterviewerID));
                        if (objGeneral.AdminEmailAdd != "")
                        {
                            hodemailid = objGeneral.AdminEmailAdd;
                        }

                        try
                        {
                            if (objGeneral.EmailToCandidate == "Y")
                            {
                                DataSet ds1 = new DataSet();
                                sb.Clear();
                                sb.Append(" select CanName, CanMiddleName, CanLastName, CanEmail from CandidateMaster where CandidateID =? ");
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                                // The candidate id is passed as text to an Integer parameter, so
                                // OleDb converts it when the command runs.
                                mCmd1.Parameters["@CandidateID"].Value = Convert.ToString(strCandidateID);
                                mCmd1.CommandText = sb.ToString();
                                ds1 = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    strEmailTo = Convert.ToString(ds1.Tables[0].Rows[0]["CanEmail"]);
                                    strCandidateName = Convert.ToString(ds1.Tables[0].Rows[0]["CanName"]) + " " + Convert.ToString(ds1.Tables[0].Rows[0]["CanLastName"]);
                                }
                                sb.Clear();
                                sb.Append("For Vacancy ");
                                sb.Append(strVacancyName);
                                sb.Append("</br> Your interview with Interviewer ");
                                sb.Append(strInterviewer);
                                sb.Append(" has been scheduled for ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatDate(strInterviewDateTime, 6));
                                sb.Append(" at ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatTime(strInterviewDateTime.TimeOfDay.ToString()));
                                if (strInterViewLocation.Trim() != "")
                                {
                                    sb.Append(" at Location ");
                                    sb.Append(strInterViewLocation);
                                }
                                if (strInterViewLink != "")
                                {
                                    sb.Append("<br/><br/>");
                                    sb.Append(" Meeting Link : " + strInterViewLink + " ");
                                }
                                
                                DateTime dt = new DateTime(strInterviewDateTime.Year, strInterviewDateTime.Month, strInterviewDateTime.Day, strInterviewDateTime.Hour, strInterviewDateTime.Minute, strInterviewDateTime.Second);
                                string filecontent = GlobalFunctions.GetCalendarEventFile(dt, "India Standard Time", "//INTERVIEW SCHEDULE//MEET//EN", objEmployee.EmpName, hodemailid, "For Vacancy " + strVacancyName, strInterViewLocation);
                                string EmailBody = GlobalFunctions.GetEmailTemplate("Interview Schedule", "", sb.ToString(), "", "", "", "", "");
                                // The null-coalescing keeps the address as an empty string when
                                // the candidate row had no email.
                                GlobalFunctions.SendEMailICS(hodemailid, Convert.ToString(strEmailTo ?? ""), "Interview Schedule", EmailBody, true, filecontent);
                            }
                            // The interviewer mail goes to the EmailAdd loaded for this row's
                            // interviewer.
                            if (objGeneral.EmailToHODRecr == "Y")
                            {
                                sb.Clear();
                                sb.Append("For Vacancy ");
                                sb.Append(strVacancyName);
                                sb.Append("</br> Your interview with candidate ");
                                sb.Append(strCandidateName);
                                sb.Append(" has been scheduled for ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatDate(strInterviewDateTime, 6));
                                sb.Append(" at ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatTime(strInterviewDateTime.TimeOfDay.ToString()));
                                if (strInterViewLocation.Trim() != "")
                                {
                                    sb.Append(" at Location ");
                                    sb.Append(strInterViewLocation);
                                }
                                if (strInterViewLink != "")
                                {
                                    sb.Append("<br/><br/>");
                                    sb.Append(" Meeting Link: " + strInterViewLink ?? "");
                                }
                                if (objGeneral.MailUrl != "")
                                {
                                    sb.Append("<br/><br/>");
                                    sb.Append(" for further information, login to ");
                                    sb.Append("<br/>");
                                    sb.Append(objGeneral.MailUrl);
                                }

                                DateTime dt = new DateTime(strInterviewDateTime.Year, strInterviewDateTime.Month, strInterviewDateTime.Day, strInterviewDateTime.Hour, strInterviewDateTime.Minute, strInterviewDateTime.Second);
                                string filecontent = GlobalFunctions.GetCalendarEventFile(dt, "India Standard Time", "//INTERVIEW SCHEDULE//MEET//EN", objEmployee.EmpName, hodemailid, "For Vacancy " + strVacancyName, strInterViewLocation);
                                string EmailBody = GlobalFunctions.GetEmailTemplate("Interview Schedule", "", sb.ToString(), "", "", "", "", "");
                                GlobalFunctions.SendEMailICS(hodemailid, Convert.ToString(objEmployee.EmailAdd), "Interview Schedule", EmailBody, true, filecontent);
                            }
                        }
                        catch (Exception err)
                        {
                            // One row's failure is kept in ex, and the loop carries on with the
                            // next interviewer.
                            ex = err;
                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
        }

        /// <summary>
        /// Deletes round rows by TransId from a comma-separated list, one statement per id. A
        /// failed delete only sets returnMsg, and other errors, such as a non-numeric id, go to ex
        /// after earlier ids were deleted.
        /// </summary>
        public void DeleteInterviewRoundTrans(string mIDs, ref string returnMsg)
        {
            try
            {
                sb = new System.Text.StringBuilder();
                string[] sep ={ "," };

                string[] str = mIDs.Split(sep, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Delete from InterviewRoundTrans Where TransId=? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransId", OleDbType.Integer);
                foreach (string s in str)
                {
                    mCmd1.Parameters["@TransId"].Value = Convert.ToInt32(s);
                    try
                    {

                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception)
                    {
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Checks the two conditions needed before an interview can be scheduled for a vacancy: at
        /// least one interview panel category exists, and the vacancy's designation has at least
        /// one round-master row. On failure ErrMsg says which condition is missing; on success it
        /// is set to empty.
        /// </summary>
        public bool validateInterviewSchedule(Int32 mVacancyId)
        {
            sb = new System.Text.StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // This first query uses whatever parameters the shared command already holds,
                // since they are only cleared before the second query.
                sb.Append("Select * from InterviewPanelCategory");
                mCmd1.CommandText = sb.ToString();

                System.Data.Common.DbDataReader ODR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (!ODR.HasRows)
                {
                    ErrMsg = "Interview panels are not created.";
                    return false;
                }
                ODR.Close();

                sb.Remove(0, sb.Length);
                // Rounds are defined per designation, so the vacancy is mapped to its DesigId by a
                // subquery.
                sb.Append("Select RoundId from InterviewRoundMaster where DesigID = ");
                sb.Append(" (Select DesigId from VacancyMaster where VacancyId=?)");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd1.Parameters["@VacancyId"].Value = mVacancyId;
                mCmd1.CommandText = sb.ToString();
                ODR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (!ODR.HasRows)
                {

                    ErrMsg = "Interview rounds are not defined for this designation.";
                    ODR.Close();
                    return false;
                }
                ODR.Close();
                ErrMsg = "";
                return true;
            }
            catch (Exception)
            {
                // An exception returns false without setting ErrMsg, so ErrMsg may still hold text
                // from an earlier call.
                return false;
            }
            finally
            {

            }
        }

        public void DeleteInterviewMast(string mIDs, ref string returnMsg)
        {
            try
            {
                sb = new System.Text.StringBuilder();
                string[] sep ={ "," };

                string[] str = mIDs.Split(sep, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@InterviewID", OleDbType.Integer);
                foreach (string s in str)
                {
                    mCmd1.Parameters["@InterviewID"].Value = Convert.ToInt32(s);
                    try
                    {
                        // Round rows are removed first so the InterviewMaster row is not left with
                        // rows still pointing at it.
                        mCmd1.CommandText = "Delete from InterviewRoundTrans Where InterviewID=? ";

                        if (objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters) < 1)
                        {
                            returnMsg = "* Can not delete data, as it is reference to another entry.";
                        }
                        // The same parameter value, still set from this loop pass, is used for the
                        // header delete.
                        mCmd1.CommandText = "Delete from InterviewMaster Where InterviewID=? ";
                        if (objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters) < 1)
                        {
                            returnMsg = "* Can not delete data, as it is reference to another entry.";
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception for one id only sets the message, and the loop moves on to
                        // the next id.
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns every round across all interviews of one candidate, with job title, interviewer,
        /// score, status, remark and the three attachment columns. Returns null on any exception.
        /// </summary>
        public DataTable GetInterviewRoundDocList(Int32 pCandidateID)
        {
            DataTable dtRetVal = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT InterviewMaster.InterviewID, VacancyMaster.JobHead, InterviewRoundTrans.emp_code, ");
                sb.Append(" InterviewRoundTrans.IntMode, RoundDt, RoundTime, empinfo.emp_t_code, empInfo.Emp_name, IntScore, ");
                sb.Append(" IntStatus, IntRemark, InterviewRoundTrans.AttachDoc1, ");
                sb.Append(" InterviewRoundTrans.AttachDoc2, InterviewRoundTrans.AttachDoc3 ");
                sb.Append(" FROM InterviewRoundTrans INNER JOIN InterviewMaster ");
                sb.Append(" ON InterviewRoundTrans.InterviewID = InterviewMaster.InterviewID INNER JOIN VacancyMaster ");
                sb.Append(" ON InterviewMaster.VacancyId = VacancyMaster.VacancyId INNER JOIN CandidateMaster ");
                sb.Append(" ON InterviewMaster.CandidateID = CandidateMaster.CandidateID INNER JOIN empinfo ");
                sb.Append(" ON InterviewRoundTrans.emp_code = Empinfo.emp_code ");
                sb.Append(" WHERE CandidateMaster.CandidateID = ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = pCandidateID;

                // getDataTable takes the table out of the DataSet that ExecDataSet returns, so
                // callers get a DataTable directly.
                dtRetVal = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtRetVal;
            }
            catch (Exception)
            {
                dtRetVal = null;
                return null;
            }
        }

        /// <summary>
        /// Records a panel's outcome in one transaction: the interview's status is set to 1, and
        /// the candidate's status is set to mStatus with today as the selection date. Both changes
        /// are committed only if the candidate row was updated; otherwise both are rolled back.
        /// </summary>
        public bool UpdateInterviewStatusByPanel(string mIntrViewID
            , string mCanidID, string mStatus)
        {
            bool IsUpdated = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                SpineGlobal.GetCommand(ref mCmd2);
                sb = new System.Text.StringBuilder();
                sb.Append(" UPDATE InterviewMaster Set Status = 1 ");
                sb.Append(" WHERE InterviewID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The transaction opens before the first update, so the interview status change
                // can be undone if the candidate update finds no row.
                objDB.BeginTrans();
                mCmd1.Parameters.Add("@InterviewID", OleDbType.Integer);
                // The id strings are bound to Integer parameters and converted by OleDb when the
                // command runs. A value that cannot convert throws into the catch, which rolls
                // back and returns false.
                mCmd1.Parameters["@InterviewID"].Value = mIntrViewID;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" UPDATE CandidateMaster SET Status= ?, SelectionDt= ? ");
                sb.Append(" WHERE CandidateID = ? ");
                mCmd2.CommandText = sb.ToString();
                mCmd2.Parameters.Clear();
                mCmd2.Parameters.Add("@Status", OleDbType.VarChar);
                mCmd2.Parameters["@Status"].Value = mStatus;
                mCmd2.Parameters.Add("@SelectionDt", OleDbType.Date);
                mCmd2.Parameters["@SelectionDt"].Value = DateTime.Today.Date;
                mCmd2.Parameters.Add("@CanId", OleDbType.Integer);
                mCmd2.Parameters["@CanId"].Value = mCanidID;
                // ExecTrans returns the affected-row count, and a count of 0 means no candidate
                // had that id.
                int retVal = objDB.ExecTrans(mCmd2.CommandText, mCmd2.Parameters);
                if (retVal > 0)
                {
                    objDB.CommitTrans(true);
                    IsUpdated = true;
                }
                else
                {
                    objDB.RollbackTrans(true);
                    IsUpdated = false;
                }
                return IsUpdated;                
             }
            catch (Exception exc)
            {
                ex = exc;
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Mails the interviewer of the next round of an interview: the earliest round whose time
        /// is after pRoundTime. The mail gives that round's date and time, with the recommendation
        /// and the candidate and job lines when they are given. All errors are caught, so the
        /// caller is never told of a failure.
        /// </summary>
        public void SendInterviewScheduleMailtoHOD(Int32 pInterViewID, DateTime pRoundTime, string pRecommendStatus
            ,string pCanName, string pJobHead)
        {
            string empmail = "";
            string HODMail = "";
            DataTable dtHODList = new DataTable();
            try
            {
                PayslipUserSetUp objGeneral = new PayslipUserSetUp(mProvider);
                objGeneral.GetOtherWebUserSetup();
                objGeneral.GetRecrSett();
                string EmailTo = "";
                string msgbody = "";
                string body = "";
                string mFooter = "";
                BridaFen.EmpInfo objEmployee = new EmpInfo(this.mProvider);

                if (objGeneral.AdminEmailAdd != "")
                {
                    empmail = objGeneral.AdminEmailAdd;
                }

                // The list holds only rounds later than pRoundTime, already ordered by round time.
                dtHODList = GetInterviewHODListToSendMail(pInterViewID, pRoundTime);
                if (dtHODList != null)
                {
                    if (dtHODList.Rows.Count > 0)
                    {
                        for(int i = 0 ; i < dtHODList.Rows.Count; i++)
                        {
                            try
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append(" Your Interview Schedule on ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatDate(dtHODList.Rows[i]["RoundDt"].ToString()));
                                sb.Append(" at ");
                                sb.Append(SpineCommon.GlobalFunctions.FormatTime(dtHODList.Rows[i]["RoundTime"].ToString()));
                                sb.Append(" </br> ");
                                // The recommendation line is added only when a status is given;
                                // the candidate and job lines only when both are given.
                                if(pRecommendStatus != "")
                                {
                                    sb.Append(" Recommendation : ");
                                    sb.Append(pRecommendStatus);
                                }
                                if(pCanName != "" && pJobHead != "")
                                {
                                    sb.Append(" </br> ");
                                    sb.Append(" Candidate Name: ");
                                    sb.Append(pCanName);
                                    sb.Append(" </br> ");
                                    sb.Append(" Job Title: ");
                                    sb.Append(pJobHead);
                                }
                                msgbody = sb.ToString();
                                body = objEmployee.EmpName+ " - " + objEmployee.EmpTCode;
                                body = GlobalFunctions.GetEmailTemplate("Interview Schedule", "", msgbody, objGeneral.MailUrl, "", "", mFooter, "");

                                SpineCommon.GlobalFunctions.SendEMail(empmail, dtHODList.Rows[i]["email"].ToString(), "Interview Schedule", body, true);
                                // The break after the first successful send means only the
                                // earliest later round's interviewer is mailed. If that send
                                // throws, the loop tries the next row.
                                break;
                            }
                            catch (Exception err)
                            {
                                ex = err;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the interviewers' emails and the round details for the rounds of one interview
        /// that come after pRoundTime, ordered by round time. Returns null on any exception.
        /// </summary>
        private DataTable GetInterviewHODListToSendMail(int pInterViewID, DateTime pRoundTime)
        {
            DataTable dtRetVal = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT Empinfo.email ,IntStatus, RoundDt, RoundTime, IntMode ");
                sb.Append(" FROM InterviewRoundTrans,InterviewPanelCategory,Empinfo   ");
                sb.Append(" WHERE InterviewRoundTrans.PanelCatID=InterviewPanelCategory.PanelCatID  ");
                sb.Append(" AND InterviewRoundTrans.emp_code = Empinfo.emp_code  ");
		        // The comparison is strictly greater, so the round at exactly pRoundTime, usually
		        // the one just completed, is left out.
		        sb.Append(" AND InterviewRoundTrans.InterviewID = ? AND RoundTime > ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" ORDER BY InterviewRoundTrans.RoundTime ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@InterviewID", OleDbType.Integer);
                mCmd1.Parameters["@InterviewID"].Value = pInterViewID;
                mCmd1.Parameters.Add("@RoundTime", SpineGlobal.OleDbDateTime());
                mCmd1.Parameters["@RoundTime"].Value = pRoundTime;
                dtRetVal = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtRetVal;
            }
            catch (Exception)
            {
                dtRetVal = null;
                return null;
            }
        }

        /// <summary>
        /// Lists candidates per vacancy with their codes, names and status, linking candidates to
        /// vacancies through the shared JobCode, ordered by job title. The filters follow
        /// VacancyListReport. Returns null on any exception.
        /// </summary>
        public DataSet VacancyCandidateStatusReport(Int32 vacancyId, Int32 postbyEmp_code,
                string location, Int32 desigId, string postFromDt, string postToDt, string VacancyType, string VacancyStatus, string IsApproved, string filtercond, int pHRCode)
        {
            sb = new System.Text.StringBuilder();
            DataSet RsResult = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                 sb.Append(" SELECT VacancyMaster.JobCode, JobHead, CanCode,CanName ,  CanMiddleName , CanLastName , Status ");
                 sb.Append(" FROM VacancyMaster INNER JOIN CandidateMaster ");
                 // Candidates are matched to a vacancy by JobCode, not through SortListedCan, so a
                 // candidate appears under every vacancy that has the same job code.
                 sb.Append(" ON VacancyMaster.JobCode=CandidateMaster.JobCode  ");
                 sb.Append(" INNER JOIN Empinfo ON Empinfo.emp_code = VacancyMaster.ReqEmp_code ");
                 sb.Append(" where 1=1 ");
                 sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                 mCmd1.Parameters.Clear();
                 if (vacancyId != 0)
                 {
                     sb.Append(" And VacancyMaster.VacancyId = ? ");
                     mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                     mCmd1.Parameters["@VacancyId"].Value = vacancyId;
                 }
                 if (postbyEmp_code != 0)
                 {
                     sb.Append(" And VacancyMaster.reqEmp_code = ? ");
                     mCmd1.Parameters.Add("@postbyEmp_code", OleDbType.Integer);
                     mCmd1.Parameters["@postbyEmp_code"].Value = postbyEmp_code;
                 }
                 if (location != "")
                 {
                     sb.Append(" And VacancyMaster.Location = ? ");
                     mCmd1.Parameters.Add("@location", OleDbType.VarChar);
                     mCmd1.Parameters["@Location"].Value = location;
                 }
                 if (desigId != 0)
                 {
                     sb.Append(" And VacancyMaster.DesigId = ? ");
                     mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                     mCmd1.Parameters["@DesigId"].Value = desigId;
                 }
                 if (postFromDt != "" && postToDt != "")
                 {
                     sb.Append(" And VacancyMaster.DatePosted >= ? And VacancyMaster.DatePosted <= ? ");
                     mCmd1.Parameters.Add("@DatePostedFrom", OleDbType.DBDate);
                     mCmd1.Parameters.Add("@DatePostedTo", OleDbType.DBDate);
                     mCmd1.Parameters["@DatePostedFrom"].Value = Convert.ToDateTime(postFromDt);
                     mCmd1.Parameters["@DatePostedTo"].Value = Convert.ToDateTime(postToDt);
                 }
                 if (VacancyType != "")
                 {
                     if (VacancyType == "Replacement")
                     {
                         sb.Append(" And VacancyMaster.VacancyType=2");
                     }
                     else if (VacancyType == "Additional")
                     {
                         sb.Append(" And VacancyMaster.VacancyType=1");
                     }
                     else if (VacancyType == "Budgeted")
                     {
                         sb.Append(" And VacancyMaster.VacancyType=3");
                     }
                 }
                 if (VacancyStatus != "")
                 {
                     if (VacancyStatus == "Open")
                     {
                         sb.Append(" And VacancyMaster.VacancyStatus=0");
                     }
                     else if(VacancyStatus == "Closed")
                     {
                         sb.Append(" And VacancyMaster.VacancyStatus=1");
                     }
                 }
                 if (IsApproved != "")
                 {
                     sb.Append(" And VacancyMaster.IsApproved = ? ");
                     mCmd1.Parameters.Add("@IsApproved", OleDbType.Integer);
                     mCmd1.Parameters["@IsApproved"].Value = Convert.ToInt32(IsApproved);
                 }
                 // Unlike the other reports, this HR filter matches only vacancies owned by that
                 // code; vacancies with no HR owner are left out.
                 if (pHRCode > 0)
                 {
                     sb.Append(" And VacancyMaster.Emp_CodeHR= ");
                     sb.Append(pHRCode);
                 }
                 // filtercond is appended as given, so a non-empty value has to begin with And or
                 // Or.
                 sb.Append(filtercond);
                 sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                 sb.Append(" Order By JobHead");

                mCmd1.CommandText = sb.ToString();

                RsResult = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return RsResult;
            }
            catch (Exception)
            {
                RsResult = null;
                return null;
            }
        }

        /// <summary>
        /// Returns true when the question sheet in QsheetId exists and is active. A QsheetId with
        /// no active sheet, or any exception, gives false.
        /// </summary>
        public bool IsQasActiveForVacancy()
        {
            bool retValue = false;
            System.Data.Common.DbDataReader odrQas = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // HasRows is enough, because the query returns a row only when the sheet is
                // active.
                sb.Append(" SELECT IsActive FROM QuestionSheet WHERE QSheet_Id = ? AND IsActive = 1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QSheet_Id", OleDbType.Integer);
                mCmd1.Parameters["@QSheet_Id"].Value = this.QsheetId;

                odrQas = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (odrQas.HasRows)
                {
                    retValue = true;
                }
                odrQas.Close();
                return retValue;
            }
            catch (Exception)
            {
                return retValue;
            }
            finally
            {
                if (odrQas != null)
                {
                    if (!odrQas.IsClosed)
                    {
                        odrQas.Close();
                    }
                }
            }
        }
        #endregion
    }
}
