/*
 * Builds SQL for vacancy and candidate lists, binds it to an ASP.NET SqlDataSource or runs it into
 * a DataSet, and deletes vacancies together with their workflow log rows. Each list method builds
 * its query text in a StringBuilder and picks database-specific expressions from
 * SpineGlobal.GDatabaseType. Where a filter takes a value, it adds a positional OleDb parameter in
 * the same order as its ? placeholder. Static methods create their own database object from the
 * provider string. Instance methods use the class's shared sb, mCmd1, objDB and mProvider members
 * and store any caught exception in ex instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using WebConnection;
using System.Data.OleDb;
using SpineCommon;

namespace CyleZa
{
    #region VACANCY MASTER CLASS

    public partial class VacancyMaster
    {
        /// <summary>
        /// Binds vacancy rows of one type to the data source, newest first, with requester,
        /// designation and recruiter details. "Replace" keeps approved rows of VacancyType 2,
        /// "Budget" keeps VacancyType 3, and any other value applies no type filter. Colpos is
        /// always reset to 0.
        /// </summary>
        public static void FillVacancylistByType(ref int Colpos, ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mProvider,
                 string mFilterCond, string mVacancyType, string memp_CodeHR)
        {
            SpineDBCommon.Interface.IDatabase objDB = null;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);

            Colpos = 0;

            System.Web.UI.Page TmpPage = new System.Web.UI.Page();
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select JobHead, VacancyId as Vacancy_Id, ");
            // Builds a readable experience column from ReqExpYears and ReqExpMonth. For example, 2
            // and 6 give "2 Year(s) 6 Month(s)", and 0 and 6 give " 6 Month(s)" on Oracle and
            // MSSQL. If the database type matches no case, no experience column is selected.
            switch (SpineGlobal.GDatabaseType)
            {
                case (int)SpineGlobal.DatabaseType.Oracle:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN to_char(ReqExpYears ) || ' Year(s)' ELSE '' END || ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN ' '|| to_char(ReqExpMonth ) || ' Month(s)' ELSE '' END as ExpYear , ");
                    break;
                case (int)SpineGlobal.DatabaseType.MSSQL:
                    sb.Append(" CASE WHEN ReqExpYears <> 0 THEN CAST(ReqExpYears AS nvarchar) + ' Year(s)' ELSE '' END + CASE ");
                    sb.Append(" WHEN ReqExpMonth <> 0 THEN ' '+ CAST(ReqExpMonth AS nvarchar) + ' Month(s)' ELSE '' END ExpYear , ");
                    break;
                case (int)SpineGlobal.DatabaseType.MySQL:
                    // MySQL uses CONCAT because it has no string + or || operator by default. Each
                    // part keeps a trailing space, so 2 and 6 give "2 Year(s) 6 Month(s) ".
                    sb.Append(" CONCAT( CASE WHEN ReqExpYears <> 0 THEN CONCAT(ReqExpYears , ' Year(s) ' ) ELSE '' END  , ");
                    sb.Append(" CASE WHEN ReqExpMonth <> 0 THEN CONCAT(ReqExpMonth , ' Month(s) ' ) ELSE '' END ) ExpYear , ");
                    break;
            }
            sb.Append(" DatePosted, NoPost ");
            sb.Append(" ,Location, DesigMaster.DesigName,VisibleOnDesk ");
            sb.Append(" ,HRempinfo.emp_name Recruiter, HRempinfo.emp_t_code RecruiterCode ");
            sb.Append(" FROM VacancyMaster INNER JOIN EmpInfo on VacancyMaster.ReqEmp_code=EmpInfo.emp_code ");
            sb.Append(" INNER JOIN  DesigMaster on VacancyMaster.DesigId = DesigMaster.DesigId ");
            // LEFT JOIN keeps vacancies that have no recruiter assigned; their Recruiter and
            // RecruiterCode columns come back null.
            sb.Append(" LEFT JOIN empinfo HRempinfo ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code ");
            // WHERE 1=1 lets every later condition start with AND, whichever optional filters are
            // added.
            sb.Append(" WHERE 1=1 ");
            if (mVacancyType == "Replace")
            {
                sb.Append(" And VacancyMaster.IsApproved=1 ");
                sb.Append(" AND VacancyMaster.VacancyType = 2 ");
            }
            else if (mVacancyType == "Budget")
            {
                sb.Append(" AND VacancyMaster.VacancyType = 3 ");
            }

            // The RestrictALL and AllowALL session entries are appended as raw SQL conditions.
            // They are used only when isEmployee is 0 and both entries are present.
            if (isEmployee == 0)
            {
                if (TmpPage.Session["RestrictALL"] != null && TmpPage.Session["AllowALL"] != null)
                {
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(TmpPage.Session["RestrictALL"]));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(TmpPage.Session["AllowALL"]));
                }
            }

            // Parameters are cleared before the optional recruiter filter, so values left from an
            // earlier binding on the same control cannot shift the positional ? placeholders.
            mSqlDataSource1.SelectParameters.Clear();
            // Both "0" and an empty string mean no recruiter filter.
            if (memp_CodeHR != "0" && memp_CodeHR != "")
            {
                sb.Append(" And VacancyMaster.Emp_CodeHR=? ");
                mSqlDataSource1.SelectParameters.Add("@Emp_CodeHR", TypeCode.Int32, memp_CodeHR);
            }

            // Appends whatever filter text SetEmpCheckerFilter returns for the alias "empinfo".
            // That text lands after the other conditions and before ORDER BY.
            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

            sb.Append(" order by DatePosted desc ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            // The SqlDataSource is passed by reference so the database object can finish
            // configuring the control after its command, provider and connection string are set.
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Binds open, approved vacancies keyed by JobCode, optionally limited to one requester.
        /// When a recruiter code is given, it also keeps vacancies that have no recruiter. Unlike
        /// FillVacancylistByType, the MSSQL and MySQL branches name the experience column 'Total
        /// Exp.' while Oracle names it TotalExp.
        /// </summary>
        public static void FillVacancyCodelist(ref int Colpos, ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1,
           string mProvider, string mEmpCode, string memp_CodeHR)
        {
            SpineDBCommon.Interface.IDatabase objDB = null;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);

            Colpos = 0;

            System.Web.UI.Page TmpPage = new System.Web.UI.Page();
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select JobHead, JobCode as Job_Id, JobCode, DatePosted, NoPost, ");
            switch (SpineGlobal.GDatabaseType)
            {
                case (int)SpineGlobal.DatabaseType.Oracle:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN to_char(ReqExpYears ) || ' Year(s)' ELSE '' END || ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN ' '|| to_char(ReqExpMonth ) || ' Month(s)' ELSE '' END as TotalExp , ");
                    break;
                case (int)SpineGlobal.DatabaseType.MSSQL:
                    sb.Append(" CASE when ReqExpYears <> 0 THEN CAST(ReqExpYears AS nvarchar) + ' Year(s)' ELSE '' END + CASE ");
                    sb.Append(" when ReqExpMonth <> 0 THEN ' '+ CAST(ReqExpMonth AS nvarchar) + ' Month(s)' ELSE '' END 'Total Exp.' , ");
                    break;
                case (int)SpineGlobal.DatabaseType.MySQL:
                    sb.Append(" concat( CASE when ReqExpYears <> 0 THEN CONCAT(ReqExpYears , ' Year(s) ' ) ELSE '' END  , ");
                    sb.Append(" CASE when ReqExpMonth <> 0 THEN CONCAT(ReqExpMonth , ' Month(s) ' ) ELSE '' END ) 'Total Exp.' , ");
                    break;
            }
            sb.Append(" Location, DesigMaster.DesigName,VisibleOnDesk, ");
            sb.Append(" HRempinfo.emp_name RecruiterName, HRempinfo.emp_t_code RecruiterCode ");
            sb.Append(" from VacancyMaster INNER JOIN EmpInfo  ");
            sb.Append(" ON VacancyMaster.ReqEmp_code=EmpInfo.emp_code INNER JOIN DesigMaster ");
            sb.Append(" ON VacancyMaster.DesigId = DesigMaster.DesigId ");
            sb.Append(" LEFT JOIN empinfo HRempinfo ");
            sb.Append(" ON VacancyMaster.emp_CodeHR = HRempinfo.emp_code ");
            sb.Append(" Where 1=1 ");
            // The parameters are added in the same order as their ? placeholders, ReqEmp_code
            // before Emp_CodeHR, because OleDb binds parameters by position rather than by name.
            mSqlDataSource1.SelectParameters.Clear();
            if (mEmpCode != "")
            {
                sb.Append(" And VacancyMaster.ReqEmp_code=? ");
                mSqlDataSource1.SelectParameters.Add("@ReqEmp_code", TypeCode.Int32, mEmpCode);
            }
            sb.Append(" And VacancyMaster.IsApproved=1 ");
            if (memp_CodeHR != "0" && memp_CodeHR != "")
            {
                // The OR is in parentheses so the null case does not escape the other AND
                // conditions.
                sb.Append(" And (VacancyMaster.Emp_CodeHR=? or VacancyMaster.Emp_CodeHR is null)");
                mSqlDataSource1.SelectParameters.Add("@Emp_CodeHR", TypeCode.Int32, memp_CodeHR);
            }

            // VacancyStatus=0 limits the list to vacancies that are still open.
            sb.Append(" and VacancyStatus=0 ");
            if (isEmployee == 0)
            {
                if (TmpPage.Session["RestrictALL"] != null && TmpPage.Session["AllowALL"] != null)
                {
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(TmpPage.Session["RestrictALL"]));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(TmpPage.Session["AllowALL"]));
                }
            }

            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

            sb.Append(" order by DatePosted desc ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }



        /// <summary>
        /// Returns approved vacancies that are visible on the desk, as a DataSet, or null if any
        /// step throws. When mViewFor is "Report", closed vacancies are included because the
        /// VacancyStatus=0 condition is skipped.
        /// </summary>
        public static System.Data.DataSet FillVacancylist(string mProvider, string mEmpCode, string mViewFor)
        {
            System.Data.OleDb.OleDbCommand mCmd1 = null;
            System.Data.DataSet dTemp = new System.Data.DataSet();
            SpineDBCommon.Interface.IDatabase objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);

            SpineGlobal.GetCommand(ref mCmd1);

            System.Web.UI.Page TmpPage = new System.Web.UI.Page();
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append(" Select JobHead, VacancyId as Vacancy_Id,ExpYear, DatePosted, NoPost");
                sb.Append(" ,Location, DesigMaster.DesigName,VisibleOnDesk ");
                // The comma-joined tables act as inner joins through the WHERE conditions. A
                // vacancy whose requester or designation row is missing is therefore dropped.
                sb.Append(" from VacancyMaster, EmpInfo, DesigMaster ");
                sb.Append(" Where VacancyMaster.ReqEmp_code=EmpInfo.emp_code ");
                sb.Append(" And VacancyMaster.DesigId = DesigMaster.DesigId and IsApproved = 1 ");
                if (mViewFor != "Report")
                {
                    sb.Append(" And VacancyMaster.VacancyStatus=0");
                }
                // The query has no placeholders, so the command is executed with an empty
                // parameter collection.
                mCmd1.Parameters.Clear();
                sb.Append(" And VacancyMaster.VisibleOnDesk=1 ");
                sb.Append(" order by DatePosted desc ");
                mCmd1.CommandText = sb.ToString();
                dTemp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return dTemp;
            }
            catch (System.Exception)
            {
                dTemp = null;
                return null;
            }
        }

        /// <summary>
        /// Returns open, approved, desk-visible vacancies whose fill window has not yet ended. The
        /// window is DatePosted plus VacFillDays, compared against today's date. When ShowJobCode
        /// is true, JobCode and AppliedByExistingEmp are also selected. Returns null on any
        /// exception.
        /// </summary>
        public static System.Data.DataSet FillVacancylist(string mProvider, string pFilterCond = "", bool ShowJobCode = false)
        {
            System.Data.OleDb.OleDbCommand mCmd1 = null;
            SpineDBCommon.Interface.IDatabase objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            System.Data.DataSet dTemp = new System.Data.DataSet();
            SpineGlobal.GetCommand(ref mCmd1);

            System.Web.UI.Page TmpPage = new System.Web.UI.Page();
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append(" Select JobHead, VacancyId as Vacancy_Id,ExpYear, DatePosted, NoPost");
                sb.Append(" ,Location, DesigMaster.DesigName,VisibleOnDesk, ");
                sb.Append(" ReqExpMonth,ReqExpYears, JobDept ");
                if (ShowJobCode) { sb.Append(",JobCode,AppliedByExistingEmp "); }
                sb.Append(",JD_Id ");
                sb.Append(" from VacancyMaster, EmpInfo, DesigMaster ");
                sb.Append(" Where VacancyMaster.ReqEmp_code=EmpInfo.emp_code ");
                sb.Append(" And VacancyMaster.DesigId = DesigMaster.DesigId ");

                sb.Append(" And VacancyMaster.VisibleOnDesk = 1 ");

                // A null VacFillDays counts as 0 days. For example, a vacancy posted 3 days ago
                // with VacFillDays 10 ends 7 days from today and is listed. With VacFillDays null,
                // the same vacancy is not listed, because its DatePosted is before today.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.MSSQL:
                        sb.Append(" AND (DatePosted + CASE WHEN VacFillDays IS NULL THEN 0 ELSE VacFillDays END) >= ? ");
                        break;
                    case (int)SpineGlobal.DatabaseType.MySQL:
                        sb.Append(" AND DATE_ADD(DatePosted ,INTERVAL CASE WHEN VacFillDays IS NULL THEN 0 ELSE VacFillDays END DAY) >= ? ");
                        break;
                    case (int)SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" AND (DatePosted + CASE WHEN VacFillDays IS NULL THEN '0' ELSE VacFillDays END) >= ? ");
                        break;
                }

                sb.Append(" And VacancyMaster.VacancyStatus = 0 and IsApproved = 1 ");

                sb.Append(" order by DatePosted desc ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The single ? is bound to today's date at midnight, from the server clock. A
                // vacancy whose window ends today is still listed, since the comparison uses >=.
                mCmd1.Parameters.Add("@DatePosted",OleDbType.Date);
                mCmd1.Parameters["@DatePosted"].Value = DateTime.Now.Date;

                dTemp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return dTemp;
            }
            catch (System.Exception)
            {
                dTemp = null;
                return null;
            }
        }

#region SortListed Candidate List

        /// <summary>
        /// Binds the finalized shortlisted candidates of one vacancy, with their contact details
        /// and CanEmpInfo joining date. It relies on the shared mProvider and objDB members being
        /// set beforehand. Errors are kept in ex rather than thrown.
        /// </summary>
        public void FillSortListedCan(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1,int mVacancyId)
        {
            try
            {

                sb = new StringBuilder();
                sb.Append(" SELECT CandidateMaster.CanCode, CandidateMaster.CandidateID AS Expr1,");
                sb.Append(" CandidateMaster.CanName, CandidateMaster.CanMiddleName, ");
                sb.Append(" CandidateMaster.CanLastName, CandidateMaster.Age, CandidateMaster.gender,");
                sb.Append(" CandidateMaster.CanEmail, CanPhone, CandidateMaster.CanMobile1, ");
                sb.Append(" CandidateMaster.CanMobile2, CandidateMaster.TotalExp, CanEmpInfo.do_join ");
                sb.Append(" FROM CandidateMaster INNER JOIN CanEmpInfo ");
                sb.Append(" ON CandidateMaster.CandidateID = CanEmpInfo.CandidateID ");
                // The inner joins drop candidates that have no CanEmpInfo row, even if they are
                // shortlisted.
                sb.Append(" INNER JOIN SortListedCan ");
                sb.Append(" ON CanEmpInfo.CandidateID = SortListedCan.CandidateID ");
                sb.Append(" Where SortListedCan.IsFinalized=1 and SortListedCan.VacancyId=? ");
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@VacancyId", TypeCode.Int32, mVacancyId.ToString());
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception exx)
            {
                ex = exx;
            }
        }
#endregion

#region Candidate List(Shortlisted , Selected and Joined)

/// <param name="mSqlDataSource1"></param>
/// <param name="strFilterType">
/// SELECTED --- Set To Display Selected filtered candidates
/// JOIN --- Set To Display Join filtered candidates
/// SHORTLISTSHR--- Set To Display Shortlisted candidates
/// SHORTLISTSREQUESTER--- Set To Display Shortlisted candidates
/// </param>
/// <param name="mVacancyId">Vacancy Id</param>
        public void FillCandidateList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string strFilterType, int mVacancyId)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT CandidateMaster.CanCode, CandidateMaster.CandidateID AS Expr1,");
                sb.Append(" CandidateMaster.CanName, CandidateMaster.CanMiddleName, ");
                sb.Append(" CandidateMaster.CanLastName, CandidateMaster.Age, CandidateMaster.gender,");
                sb.Append(" CandidateMaster.CanEmail, CanPhone, CandidateMaster.CanMobile1, ");
                sb.Append(" CandidateMaster.CanMobile2, CandidateMaster.TotalExp ");
                sb.Append(" FROM CandidateMaster ");
                sb.Append(" inner join VacancyMaster  on CandidateMaster.JobCode=VacancyMaster.JobCode  ");
              
                if (strFilterType.ToUpper() == "SELECTED" || strFilterType.ToUpper() == "JOIN")
                {
                    sb.Append(" INNER JOIN CanEmpInfo ON CandidateMaster.CandidateID = CanEmpInfo.CandidateID ");
                    // The grouped subquery yields one row per candidate with at least one
                    // interview of Status 1. A candidate with several such interviews is therefore
                    // not repeated.
                    sb.Append(" INNER JOIN ( Select\tCandidateID From InterviewMaster Where\tInterviewMaster.Status = 1  ");
                    sb.Append(" Group\tBy CandidateID ) InterviewMaster ON  CandidateMaster.CandidateID=InterviewMaster.CandidateID   ");
                }
                if (strFilterType.ToUpper() == "SHORTLISTSHR" || strFilterType.ToUpper() == "SHORTLISTSREQUESTER")
                {
                    sb.Append(" inner join SortListedCan  on CandidateMaster.CandidateID=SortListedCan.CandidateID  ");
                    // The shortlist join also matches on VacancyId, so a shortlisting for another
                    // vacancy with the same job code is ignored.
                    sb.Append(" And VacancyMaster.VacancyId=SortListedCan.VacancyId  ");
                }
                sb.Append(" Where\tVacancyMaster.VacancyId = ? ");
                // For the requester view, only finalized shortlist entries are returned, while the
                // HR view includes unfinalized ones.
                if (strFilterType.ToUpper() == "SHORTLISTSREQUESTER")
                {
                    sb.Append(" And IsFinalized=1  ");
                }
                if (strFilterType.ToUpper() == "SELECTED")
                {
                    // Taken together, the IN list and the equality admit only status 'S'. The two
                    // filters then differ only in CanEmpInfo.IsJoined: 0 or null for selected, 1
                    // for joined.
                    sb.Append("  AND CandidateMaster.Status IN ('F','O','S')  ");
                    sb.Append(" AND CandidateMaster.Status='S' And (CanEmpInfo.IsJoined =0 OR CanEmpInfo.IsJoined is null)  ");
                }
                if (strFilterType.ToUpper() == "JOIN")
                {
                    sb.Append(" AND CandidateMaster.Status IN ('F','O','S') ");
                    sb.Append(" AND CandidateMaster.Status='S' And CanEmpInfo.IsJoined =1  ");
                }

                mSqlDataSource1.SelectParameters.Clear();
                // This is the only parameter; it fills the single VacancyId placeholder.
                mSqlDataSource1.SelectParameters.Add("@VacancyId", TypeCode.Int32, mVacancyId.ToString());
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception exx)
            {
                ex = exx;
            }
        }

#endregion

        #region Extra Methods

        /// <summary>
        /// Binds one row per vacancy with the requesting employee's name, ordered by that name. An
        /// employee who raised several vacancies therefore appears several times. Colpos is always
        /// reset to 0.
        /// </summary>
        public static void FillVacancyRequestEmplist(ref int Colpos, ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1,
            string mProvider)
        {
            SpineDBCommon.Interface.IDatabase objDB = null;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);

            Colpos = 0;

            System.Web.UI.Page TmpPage = new System.Web.UI.Page();
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select empInfo.emp_name,VacancyMaster.ReqEmp_code as emp_Id, JobHead, DatePosted, NoPost,");
            sb.Append(" Location, DesigMaster.DesigName  ");
            sb.Append(" from VacancyMaster, EmpInfo, DesigMaster ");
            sb.Append(" Where VacancyMaster.ReqEmp_code=EmpInfo.emp_code ");
            sb.Append(" And VacancyMaster.DesigId = DesigMaster.DesigId ");

            if (isEmployee == 0)
            {
                if (TmpPage.Session["RestrictALL"] != null && TmpPage.Session["AllowALL"] != null)
                {
                    sb.Append(" And ");
                    // The session filters are written against empinfo, so they are rewritten to
                    // apply to VacancyMaster. "empinfo.br_code" must be replaced before plain
                    // "empinfo"; in the reverse order it would become VacancyMaster.br_code
                    // instead of VacancyMaster.Location. Replace is case-sensitive, so "EmpInfo"
                    // in other casings is left as it is.
                    sb.Append(Convert.ToString(TmpPage.Session["RestrictALL"]).Replace("empinfo.br_code", "VacancyMaster.Location").Replace("empinfo", "VacancyMaster"));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(TmpPage.Session["AllowALL"]).Replace("empinfo.br_code", "VacancyMaster.Location").Replace("empinfo", "VacancyMaster"));
                }
            }
            sb.Append(" order by emp_name asc ");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);

        }

        /// <summary>
        /// Deletes each vacancy in a comma-separated ID list, together with its WorkFlow_Log rows.
        /// Empty entries are dropped, so "5,,7" deletes 5 and 7. Each ID runs in its own
        /// transaction, so one failure rolls back only that ID and the loop goes on to the next.
        /// </summary>
        public void DeleteVacancy(string mApproverIDs, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                string[] ArrIDs = mApproverIDs.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);

                for (int i = 0; i < ArrIDs.Length; i++)
                {
                    try
                    {
                        // Everything for one ID, including the Int32 conversion, happens after
                        // BeginTrans. A non-numeric entry therefore reaches the rollback path like
                        // a failed delete.
                        objDB.BeginTrans();
                        mCmd1.CommandText = "Delete from VacancyMaster Where VacancyId = ?";
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                        mCmd1.Parameters["@VacancyId"].Value = Convert.ToInt32(ArrIDs[i]);
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        mCmd1.CommandText = "Delete from WorkFlow_Log Where WorkFlow_Log.App_ID = ? And WorkFlow_Log.WorkModule_ID = ?";
                        // The @VacancyId parameter is not cleared. As the first positional
                        // parameter it binds to App_ID, and the added WorkModule_ID parameter, set
                        // to 11, binds to the second placeholder.
                        mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                        mCmd1.Parameters["@WorkModule_ID"].Value = 11;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        objDB.CommitTrans(true);
                    }
                    catch (System.Exception)
                    {
                        objDB.RollbackTrans(true);
                        // The same message is set no matter how many IDs fail, and IDs that
                        // succeeded stay deleted.
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception exx)
            {
                ex = exx;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds the distinct values of one column, sorted by that column. The column is aliased
        /// with an "m" prefix, so field Location on table VacancyMaster gives "Select distinct
        /// Location as mLocation from VacancyMaster WHERE 1=1 order by Location". mFilterCond is
        /// inserted as written after WHERE 1=1, so it must begin with AND to form valid SQL.
        /// </summary>
        public void GetDistinctList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mTablename, string mFieldName, string mFilterCond = "")
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select distinct ");
                sb.Append(mFieldName);
                sb.Append(" as m");
                sb.Append(mFieldName);
                sb.Append(" from ");
                sb.Append(mTablename);
                sb.Append(" WHERE 1=1 ");
                sb.Append(mFilterCond);
                sb.Append(" order by ");
                sb.Append(mFieldName);
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception exx)
            {
                ex = exx;
            }
        }

        /// <summary>
        /// Binds every external reference organisation as name and RefId, sorted by name, for a
        /// lookup list. Errors are kept in ex instead of being thrown.
        /// </summary>
        public void ExtReferenceMasterList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select OrgName,RefId from ExtReferenceMaster order by OrgName");
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception exx)
            {
                ex = exx;
            }
        }

        #endregion
    }

    #endregion

}
