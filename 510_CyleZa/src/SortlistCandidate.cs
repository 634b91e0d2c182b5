/*
 * Shortlists recruitment candidates against vacancies and keeps CandidateMaster's status, JobCode
 * and profile lock in step with the shortlist. It also builds the shortlist, interview and
 * selection queries, checks how many posts a vacancy has left, and sends selection or rejection
 * email, SMS and WhatsApp messages. Every method builds its SQL in the shared sb and runs it
 * through the shared mCmd1, whose parameters go to the objDB wrapper picked in the constructor
 * from the session's Provider value. The write methods take a DataTable and run one transaction
 * per row. Callers set Jobcode before saving and the Can* properties before UpdateCandidateStatus,
 * then read ErrMsg, ex and the count properties afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Text;
using System.Net.Mime;
using System.IO.Compression;
using SpineDBCommon.Interface;
using System.Data.Common;
using SpineCommon;
using WebConnection;
using HRLeave;
using HRUserSetup;
using SpineEssData;

namespace CyleZa
{
    public class SortlistCandidate
    {
        /// <summary>
        /// Shared command object, reset by SpineGlobal.GetCommand at the start of each method. Only
        /// its CommandText and Parameters are used, and both are handed to objDB. All methods of
        /// one instance share it, so calls on one instance have to run one at a time.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// sb is the shared query buffer and is replaced in each method. ex holds the exception
        /// caught by the most recent failing method and is never reset on success.
        /// </summary>
        StringBuilder sb = null; public Exception ex = null;
        /// <summary>
        /// Session value read in the constructor. It selects the database factory, is passed to
        /// PayslipUserSetUp, and the fillInterviewSelRpt overloads also use it as the data source
        /// connection string.
        /// </summary>
        String mProvider = "";

        public int VacancyId { get; set; }
        public int CandidateID { get; set; }
        public byte IsFinalized { get; set; }
        public byte IsMailed { get; set; }
        public byte IsCalled { get; set; }


        /// <summary>
        /// Set by validateVacancy and ValidatePreJoinEntry: empty on success, or a user-facing
        /// reason when a check fails.
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// Filled by both validation methods with the counted candidates and the vacancy's NoPost,
        /// so callers can show the numbers behind ErrMsg.
        /// </summary>
        public int SelectedCanCount { get; set; }
        public int VacancyPostCount { get; set; }

        /// <summary>
        /// Recipient details for the selection and rejection notifications. Set them before
        /// UpdateCandidateStatus, which sends with whatever values they hold at that moment.
        /// </summary>
        public string CanEmail { get; set; }
        public string CanMobileNo { get; set; }
        public string CanDesig { get; set; }
        public string CanName { get; set; }

        /// <summary>
        /// Written into CandidateMaster.JobCode for each row by SaveSortlistedCandiate and
        /// UpdateSortlistedByHOD, so it has to be set before either call.
        /// </summary>
        public string Jobcode { get; set; }
        private IDatabase objDB = null;
        public SortlistCandidate()
        {
            // A fresh Page is created only to reach Session. The Provider entry read here picks
            // the database implementation that every later call uses.
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            mProvider = Convert.ToString(objPage.Session["Provider"]);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>
        /// Shortlists each row of ds, reading the columns IsFinalized, IsMailed, IsCalled,
        /// VacancyId and CandidateID. Each row gets its own transaction: insert into SortListedCan,
        /// and only if a row was inserted, mark the candidate 'F', write Jobcode, lock the profile
        /// and commit. The return value reflects only the last row. With row A inserted and row B
        /// not, it returns false, yet A stays committed. An empty table returns false.
        /// </summary>
        public bool SaveSortlistedCandiate(DataTable ds)
        {
            int i = 0;
            bool save = false;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                int result;
                // Taken once before the loop, so every row saved in one call gets the same
                // SortListedDate.
                DateTime currentdate = GlobalFunctions.getDateTimeNow();
                for (i = 0; i < ds.Rows.Count; i++)
                {
                    result = 0;
                    sb.Clear();
                    sb.Append(" Insert into SortListedCan (IsFinalized, IsMailed ,IsCalled, SortListedDate,");
                    sb.Append(" VacancyId ,CandidateID) ");
                    sb.Append(" Values (?, ?, ?,");
                    sb.Append(" ?, ?, ?) ");

                    // OleDb binds ? markers by position, so parameters are added in the same order
                    // as the columns in the VALUES list. The names only serve to set the values.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@IsFinalized", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsMailed", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsCalled", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@SortListedDate", OleDbType.DBTimeStamp);
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);

                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters["@IsFinalized"].Value = Convert.ToByte(ds.Rows[i]["IsFinalized"]);
                    mCmd1.Parameters["@IsMailed"].Value = Convert.ToByte(ds.Rows[i]["IsMailed"]);
                    mCmd1.Parameters["@IsCalled"].Value = Convert.ToByte(ds.Rows[i]["IsCalled"]);
                    mCmd1.Parameters["@SortListedDate"].Value = Convert.ToDateTime(currentdate);
                    mCmd1.Parameters["@VacancyId"].Value = Convert.ToInt32(ds.Rows[i]["VacancyId"]);
                    mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                    // One transaction per row: a failure on a later row rolls back only that row,
                    // because earlier rows are already committed.
                    objDB.BeginTrans();
                    result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // A count of zero leaves the candidate master untouched, and the open
                    // transaction is rolled back instead of committed.
                    if (result > 0)
                    {
                        //Query update candidate master status - F
                        sb.Clear();
                        sb.Append(" UPDATE candidatemaster SET status= 'F' ");
                        sb.Append(" ,JobCode = ? ");
                        sb.Append(" WHERE CandidateID= ? ");

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);
                        mCmd1.Parameters["@JobCode"].Value = Jobcode;

                        mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                        mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                        mCmd1.CommandText = sb.ToString();
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        //set isprofilelock = 1 to avoid editing of basic details in RMS
                        sb.Clear();
                        sb.Append(" Update CandidateMaster set IsProfilelock=1 ");
                        sb.Append(" WHERE CandidateID= ? ");

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                        mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                        mCmd1.CommandText = sb.ToString();
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        objDB.CommitTrans(true);
                        save = true;
                    }
                    else
                    {
                        objDB.RollbackTrans(true);
                        save = false;
                    }

                }
                return save;

            }
            catch (Exception exc)
            {
                // The exception is kept in ex for the caller. The rollback covers only the row in
                // progress.
                ex = exc;
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {

            }
        }
        
        /// <summary>
        /// For each row of ds, inside its own transaction, binds the row's flags, VacancyId and
        /// CandidateID plus the current time to the command text held in sb. It then writes Jobcode
        /// into CandidateMaster and sets IsProfilelock to 1 before committing. Unlike the insert
        /// path, it does not change the candidate's status. An empty table returns true.
        /// </summary>
        public bool UpdateSortlistedByHOD(DataTable ds)
        {
            int i = 0;
            try
            {
                sb = new StringBuilder();
                StringBuilder sb1 = new StringBuilder();
                DateTime currentdate = GlobalFunctions.getDateTimeNow();

                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Update SortListedCan Set IsFinalized = ?, IsMailed = ? ,IsCalled = ?, SortListedDate=? ");
                sb.Append(" Where VacancyId = ? and CandidateID = ? ");

                for (i = 0; i < ds.Rows.Count; i++)
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@IsFinalized", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsMailed", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsCalled", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@SortListedDate", OleDbType.DBTimeStamp);
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters["@IsFinalized"].Value = Convert.ToByte(ds.Rows[i]["IsFinalized"]);
                    mCmd1.Parameters["@IsMailed"].Value = Convert.ToByte(ds.Rows[i]["IsMailed"]);
                    mCmd1.Parameters["@IsCalled"].Value = Convert.ToByte(ds.Rows[i]["IsCalled"]);
                    mCmd1.Parameters["@SortListedDate"].Value = Convert.ToDateTime(currentdate);
                    mCmd1.Parameters["@VacancyId"].Value = Convert.ToInt32(ds.Rows[i]["VacancyId"]);
                    mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);
                    
                    objDB.BeginTrans();
                    // The affected-row count is not inspected, so the JobCode and lock updates run
                    // even when no shortlist row matched.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    //update Job Code in candidatemaster
                    sb1.Clear();
                    sb1.Append(" UPDATE candidatemaster SET JobCode = ? ");
                    sb1.Append(" WHERE CandidateID= ? ");

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);
                    mCmd1.Parameters["@JobCode"].Value = Jobcode;

                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                    mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                    mCmd1.CommandText = sb1.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    //set isprofilelock = 1 to avoid editing of basic details in RMS
                    sb.Clear();
                    sb.Append(" Update CandidateMaster set IsProfilelock=1 ");
                    sb.Append(" WHERE CandidateID= ? ");

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                    mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    objDB.CommitTrans(true);
                }

                return true;
            }
            catch (Exception exc)
            {
                // Rolls back only the row in progress; rows committed in earlier iterations
                // remain.
                objDB.RollbackTrans(true);
                ex = exc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Undoes shortlisting for each ds row. It deletes the SortListedCan entry for VacancyId
        /// and CandidateID, clears CandidateMaster.JobCode to NULL and sets IsProfilelock back to
        /// 0, committing each row separately. Only the VacancyId and CandidateID columns are read.
        /// The status set by SaveSortlistedCandiate is left as it is. It returns true when no
        /// exception occurred, including for an empty table.
        /// </summary>
        public bool RemoveSortlistedCandiate(DataTable ds)
        {
            int i = 0;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                for (i = 0; i < ds.Rows.Count; i++)
                {
                    sb.Clear();
                    sb.Append(" Delete from SortListedCan where ");
                    sb.Append(" VacancyId = ? and CandidateID = ? ");

                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);


                    mCmd1.Parameters["@VacancyId"].Value = Convert.ToInt32(ds.Rows[i]["VacancyId"]);
                    mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                    objDB.BeginTrans();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    //update Job Code in candidatemaster
                    sb.Clear();
                    sb.Append(" UPDATE candidatemaster SET JobCode = ? ");
                    sb.Append(" WHERE CandidateID= ? ");

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);
                    mCmd1.Parameters["@JobCode"].IsNullable = true;
                    // DBNull.Value is sent as a database NULL, so the candidate no longer carries
                    // any job code once removed from the shortlist.
                    mCmd1.Parameters["@JobCode"].Value = DBNull.Value;

                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                    mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    //set isprofilelock = 0
                    sb.Clear();
                    // Reverses the lock set when shortlisting, so the candidate's basic details
                    // become editable again.
                    sb.Append(" Update CandidateMaster set IsProfilelock=0 ");
                    sb.Append(" WHERE CandidateID= ? ");

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                    mCmd1.Parameters["@CandidateID"].Value = Convert.ToInt32(ds.Rows[i]["CandidateID"]);

                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    objDB.CommitTrans(true);
                }
                return true;
            }
            catch (Exception exc)
            {
                objDB.RollbackTrans(true);
                ex = exc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns shortlisted candidates on open (VacancyStatus 0), approved vacancies requested
        /// by pReqEmpCode. It can be narrowed to one vacancy, one shortlist day and one cboFilter
        /// state. With ShowIJP true it adds photo, age and link columns, several columns returned
        /// as empty strings under their names, and IsIJP. IsIJP is 1 when AppByExt_EmpCode is set
        /// and IsExEmp is 0. On any error it returns null and drops the exception.
        /// </summary>
        public DataSet SortListedByHR(string mVacancyId, string pSortListedDate, int pReqEmpCode,string cboFilter,bool ShowIJP=false)
        {
            sb = new StringBuilder();
            DataSet ds = new DataSet();

            SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb.Append(" SELECT CandidateMaster.CanCode, CandidateMaster.CanName, ");
                sb.Append(" CandidateMaster.CanMiddleName, CandidateMaster.CanLastName, ");
                sb.Append(" CandidateMaster.CanMobile1, CandidateMaster.CanPhone, ");
                sb.Append(" CandidateMaster.CanMobile2, CandidateMaster.CanEmail, ");
                sb.Append(" CandidateMaster.gender,CandidateMaster.HasPassport, CandidateMaster.ResumeFile, ");
                sb.Append(" CandidateMaster.CanDob,CandidateMaster.TotalExp, CanCity,CandidateMaster.CandidateID ");
                sb.Append(" ,IsFinalized, IsMailed, IsCalled, SortListedCan.VacancyId, CanCreateDate, SortListedDate, JobHead "); 


                if (ShowIJP)
                {
                    sb.Append(" ,CandidateMaster.Age,CandidateMaster.CanPhoto,Canli_link,'' RefBy,'' RefId");
                    sb.Append(" ,'' ExpectedSal,'' LastSal,'' HighestQuali,'' LastPosition,'' CandidateStatus, ");
                    sb.Append(" CASE WHEN AppByExt_EmpCode IS NOT NULL AND IsExEmp = 0 THEN 1 ELSE 0 END AS IsIJP ");
                }

                sb.Append(" FROM CandidateMaster, SortListedCan, VacancyMaster ");
                sb.Append(" Where CandidateMaster.CandidateID = SortListedCan.CandidateID ");
                sb.Append(" And VacancyMaster.VacancyId = SortListedCan.VacancyId ");
                sb.Append(" And VacancyMaster.VacancyStatus=0  And VacancyMaster.IsApproved=1 ");
               
                // Parameters are added in the order their ? markers are appended: VacancyId, the
                // two dates, then ReqEmp_code. OleDb matches them by position, so any new
                // condition must keep that order.
                mCmd1.Parameters.Clear();

                if (mVacancyId != "")
                {
                    sb.Append(" AND SortListedCan.VacancyId=? ");
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters["@VacancyId"].Value = mVacancyId;
                }
                if (pSortListedDate != "")
                {
                    // Covers one calendar day. For a date string d, the bounds are d at midnight
                    // and d + " 11:59 PM", which is 23:59:00. Rows stamped within the last minute
                    // of the day therefore fall outside the range.
                    sb.Append(" AND SortListedCan.SortListedDate BETWEEN ? AND ? ");
                    mCmd1.Parameters.Add("@SortListedDate1", OleDbType.DBTimeStamp);
                    mCmd1.Parameters.Add("@SortListedDate2", OleDbType.DBTimeStamp);
                    mCmd1.Parameters["@SortListedDate1"].Value = Convert.ToDateTime(pSortListedDate);
                    mCmd1.Parameters["@SortListedDate2"].Value = Convert.ToDateTime(pSortListedDate + " 11:59 PM");
                }

                sb.Append(" AND VacancyMaster.ReqEmp_code=? ");
                mCmd1.Parameters.Add("@ReqEmp_code", OleDbType.Integer);
                mCmd1.Parameters["@ReqEmp_code"].Value = pReqEmpCode;

                // Any other cboFilter value adds no IsFinalized condition, so both finalized and
                // unfinalized rows come back.
                if (cboFilter == "avl_for_shrtlst")
                {
                    sb.Append(" AND IsFinalized=0 ");
                }
                else if (cboFilter == "shrtlst_by_reqstr")
                {
                    sb.Append(" AND IsFinalized=1 ");
                }

                // Rows with no SortListedDate sort after all dated rows; dated rows are ordered by
                // date, then by name.
                sb.Append(" ORDER BY case when SortListedCan.SortListedDate is null then 1 else 0 end, SortListedCan.SortListedDate, canName ");

                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;

            }
            catch (Exception)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Points the given SqlDataSource at an OleDb query of candidates with interview rows and a
        /// shortlist entry on an existing vacancy. An inclusive InterviewDt range is added only
        /// when both date strings are non-empty. Errors are stored in ex rather than thrown.
        /// </summary>
        public void fillInterviewSelRpt(ref SqlDataSource mSqlDataSource1, string mfrmDt, string mtoDt, string mFilter)
        {
            try
            {
                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Select CandidateMaster.CandidateID, CanCode, CanName, CanMiddleName, CanLastName, gender, Age, CanEmail, ");

                sb.Append(" CanPhone, CanMobile1, CanMobile2 , ");
                sb.Append(" InterviewDt, InterviewMaster.Status as IStatus, CandidateMaster.Status as CStatus ");
                sb.Append(" from CandidateMaster, InterviewMaster, VacancyMaster, SortListedCan where ");
                sb.Append(" CandidateMaster.CandidateID=InterviewMaster.CandidateID and ");
                sb.Append(" SortListedCan.VacancyId=VacancyMaster.VacancyId and ");
                sb.Append(" SortListedCan.CandidateID=CandidateMaster.CandidateID ");
                // mFilter is inserted as-is before the date clause. It must begin with its own AND
                // and must not contain a ? marker, because only the two date parameters are
                // supplied.
                sb.Append(mFilter);

                if (mfrmDt != "" && mtoDt != "")
                {
                    sb.Append(" and InterViewMaster.InterviewDt >= ? and InterViewMaster.InterviewDt <= ? ");

                    // Select parameters are cleared only on this path. When no dates are given,
                    // any parameters already on the data source are kept.
                    mSqlDataSource1.SelectParameters.Clear();
                    mSqlDataSource1.SelectParameters.Add("@frmDt", TypeCode.DateTime, mfrmDt);
                    mSqlDataSource1.SelectParameters.Add("@toDt", TypeCode.DateTime, mtoDt);
                }

                mSqlDataSource1.SelectCommand = sb.ToString();

                // The OleDb provider name matches the positional ? markers in the query text, and
                // mProvider doubles as the connection string.
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception exc)
            {
                ex = exc;
            }
        }

        /// <summary>
        /// Selection and rejection list. It joins interviews to the shortlist entry for the same
        /// vacancy, the vacancy itself and optional employment info, and keeps only
        /// InterviewMaster.Status 1. With mReqFor "selection" it adds CanEmail and keeps statuses
        /// F, O and S. With "rejection" it adds JobHead and the rejection rule. Any other mReqFor
        /// adds neither the column nor a status filter. DISTINCT collapses identical rows that the
        /// joins can produce.
        /// </summary>
        public void fillInterviewSelRpt(ref SqlDataSource mSqlDataSource1, string mfrmDt, string mtoDt, int mVacancyId, string mFilter, string mReqFor)
        {
            try
            {
                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Select distinct CandidateMaster.CandidateID, CanCode, CanName, CanMiddleName, ");
                sb.Append(" CanLastName, gender, Age, ");
                if (mReqFor == "selection")
                {
                    sb.Append(" CanEmail, ");
                }
                else if (mReqFor == "rejection")
                {
                    sb.Append(" VacancyMaster.JobHead, ");
                }
                sb.Append(" CanPhone, CanMobile1, CanMobile2 , ");
                sb.Append(" InterviewMaster.Status as IStatus, CandidateMaster.Status as CStatus, ");
                sb.Append(" CanEmpInfo.IsJoined ");
                sb.Append(" from CandidateMaster INNER JOIN InterviewMaster ");
                sb.Append(" ON CandidateMaster.CandidateID=InterviewMaster.CandidateID INNER JOIN SortListedCan ");
                sb.Append(" ON CandidateMaster.CandidateID=SortListedCan.CandidateID ");
                sb.Append(" AND SortListedCan.VacancyId=interviewmaster.VacancyId  INNER JOIN VacancyMaster ");
                sb.Append(" ON SortListedCan.VacancyId=VacancyMaster.VacancyId LEFT JOIN CanEmpInfo ");
                sb.Append(" ON CandidateMaster.CandidateID=CanEmpInfo.CandidateID ");

                sb.Append(" WHERE 1=1 ");
                sb.Append(" AND InterviewMaster.Status = 1 ");

                if (mReqFor == "selection")
                {
                    sb.Append(" AND CandidateMaster.Status IN ('F','O','S') ");
                }
                else if (mReqFor == "rejection")
                {
                    // Rejection covers status R, plus status S where the LEFT JOIN found no
                    // CanEmpInfo row or IsJoined is not 1. For example, S with IsJoined 2 is
                    // listed, while S with IsJoined 1 is not.
                    sb.Append(" AND ((CandidateMaster.Status = 'R') OR (CandidateMaster.Status = 'S' AND (CanEmpInfo.IsJoined IS NULL OR CanEmpInfo.IsJoined <> 1))) ");
                }

                mSqlDataSource1.SelectParameters.Clear();
                // Zero means all vacancies. Parameters are added in the same order as their ?
                // markers: VacancyId first, then the two dates.
                if (mVacancyId != 0)
                {
                    sb.Append(" AND VacancyMaster.VacancyId = ? ");
                    mSqlDataSource1.SelectParameters.Add("@VacancyId", DbType.Int32, mVacancyId.ToString());
                }

                if (mfrmDt != "" && mtoDt != "")
                {
                    sb.Append(" AND InterViewMaster.InterviewDt >= ? AND InterViewMaster.InterviewDt <= ? ");

                    mSqlDataSource1.SelectParameters.Add("@frmDt", DbType.Date, mfrmDt);
                    mSqlDataSource1.SelectParameters.Add("@toDt", DbType.Date, mtoDt);
                }

                // mFilter goes after every parameterised clause, so as long as it carries no ? of
                // its own, it leaves the positions of the supplied parameters intact.
                sb.Append(mFilter);
                mSqlDataSource1.SelectCommand = sb.ToString();

                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception exc)
            {
                ex = exc;
            }
        }

        /// <summary>
        /// Returns candidates with status 'S', with their vacancy department and profile fields,
        /// ordered by SelectionDt. The inclusive date range applies only when both strings are
        /// non-empty, and mfilter is appended as raw SQL before the ORDER BY. A candidate
        /// shortlisted for several vacancies appears once per shortlist row. On error it returns
        /// null without recording the exception.
        /// </summary>
        public DataTable getSelectedCandidates(string mfrmdt, string mtodt, string mfilter)
        {
            DataTable dt = new DataTable();
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT CandidateMaster.CandidateID, CanCode, CanName, CanMiddleName, CanLastName, ");
                sb.Append(" CanPhone, CanMobile1, CanMobile2, CanEmail, gender, Age, ");
                sb.Append(" SelectionDt ");
                sb.Append(" ,CanPhoto,CanVisaStatus,VacancyMaster.JobDept,CanIDPosition,PositionApplied,ExpectedSal ");

                sb.Append(" FROM CandidateMaster INNER JOIN SortListedCan ");
                sb.Append(" on CandidateMaster.CandidateID=SortListedCan.CandidateID INNER JOIN VacancyMaster ");
                sb.Append(" on VacancyMaster.VacancyID=SortListedCan.VacancyID ");
                sb.Append(" Where 1=1 and CandidateMaster.Status='S' ");
                if (mfrmdt != "" && mtodt != "")
                {
                    sb.Append(" and SelectionDt >= ? and SelectionDt <= ? ");

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@frmdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);

                    // Convert.ToDateTime parses using the current culture, so the strings must be
                    // in a form that culture accepts. An unparseable string lands in the catch and
                    // yields null.
                    mCmd1.Parameters["@frmdt"].Value = Convert.ToDateTime(mfrmdt);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(mtodt);
                }

                sb.Append(mfilter);

                sb.Append(" ORDER BY SelectionDt");

                mCmd1.CommandText = sb.ToString();

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception)
            {
                dt = null;
                return null;
            }

            finally
            {

            }
            return dt;
        }

        /// <summary>
        /// Writes Status, SelectionDt and CandidateStatusID for one candidate outside any
        /// transaction, then sends the notification for mStatus using the Can* properties. If
        /// sending throws, the update has already run, yet the method returns false with the
        /// exception in ex.
        /// </summary>
        public bool UpdateCandidateStatus(string mStatus, int mCanID, string mForDate, int CandidateStatusID = 0)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("Update CandidateMaster set Status=?, SelectionDt=?, CandidateStatusID=? ");
                sb.Append(" where CandidateID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Status", OleDbType.VarChar);
                if (mForDate != "")
                {
                    mCmd1.Parameters.Add("@SelectionDt", OleDbType.Date);
                    mCmd1.Parameters["@SelectionDt"].Value = Convert.ToDateTime(mForDate);
                }
                mCmd1.Parameters.Add("@CandidateStatusID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateStatusID"].IsNullable = true;
                mCmd1.Parameters.Add("@CanId", OleDbType.Integer);

                mCmd1.Parameters["@Status"].Value = mStatus;
                // Zero means no status, so it is stored as a database NULL rather than the value
                // 0.
                if (CandidateStatusID != 0)
                {
                    mCmd1.Parameters["@CandidateStatusID"].Value = CandidateStatusID;
                }
                else
                {
                    mCmd1.Parameters["@CandidateStatusID"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@CanId"].Value = mCanID;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // Only "S" and "R" produce a message; other statuses pass through without sending
                // anything.
                SendNotifSelectionRejection(mStatus);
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
        /// Reads NoPost and VacancyStatus, then counts selected candidates (status 'S') whose
        /// IsJoined is not 2 or who have no CanEmpInfo row. With isValidate false, it sets
        /// mAvailablePosts to NoPost minus that count and returns true. Otherwise mAvailablePosts
        /// is untouched, and the check fails when the vacancy is closed or the count equals NoPost.
        /// Example: NoPost 3 with three selected, one of them IsJoined 2, gives a count of 2 and 1
        /// available post.
        /// </summary>
        public bool validateVacancy(int mVacancyId, ref int mAvailablePosts, bool isValidate)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                int vacancyPostCount = 0;
                int selectedCandidateCount = 0;
                int VacancyStatus = 0;

                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select NoPost, VacancyStatus from VacancyMaster where VacancyID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                mCmd1.Parameters["@VacancyID"].Value = mVacancyId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // When the vacancy row is missing, both values stay 0. With isValidate true, the
                // count of 0 then equals NoPost of 0, and the method ends with the "full" message.
                if (dr.Read())
                {
                    vacancyPostCount = Convert.ToInt32(dr["NoPost"].ToString());
                    VacancyPostCount = Convert.ToInt32(dr["NoPost"].ToString());

                    VacancyStatus = Convert.ToInt32(dr["VacancyStatus"].ToString());
                }
                dr.Close();

                sb.Remove(0, sb.Length);
                sb.Append(" Select Count(SortListedCan.CandidateID) ");
                sb.Append(" FROM SortListedCan INNER JOIN CandidateMaster ");
                sb.Append(" ON SortListedCan.CandidateID = CandidateMaster.CandidateID LEFT JOIN CanEmpInfo ");
                sb.Append(" ON CandidateMaster.CandidateID = CanEmpInfo.CandidateID ");
                sb.Append(" WHERE vacancyid=? AND CandidateMaster.Status='S' ");
                // The IS NULL branch keeps selected candidates without a CanEmpInfo row. The <>
                // test alone would drop them, because comparing with NULL is never true.
                sb.Append(" AND (CanEmpInfo.IsJoined <> 2 OR CanEmpInfo.IsJoined IS NULL) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                mCmd1.Parameters["@VacancyID"].Value = mVacancyId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.Read())
                {
                    selectedCandidateCount = Convert.ToInt32(dr[0].ToString());
                    SelectedCanCount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Close();

                if (isValidate == false)
                {
                    mAvailablePosts = vacancyPostCount - selectedCandidateCount;
                    ErrMsg = "";
                    return true;
                }

                if (VacancyStatus == 1)
                {
                    ErrMsg = "Vacancy is closed.";
                    return false;
                }

                // For example, with NoPost 2 and 2 counted, this fails with the full message.
                if (selectedCandidateCount == vacancyPostCount)
                {
                    ErrMsg = "No. of post is full for this Vacancy";
                    return false;
                }

                ErrMsg = "";
                return true;
            }

            catch (Exception exc)
            {
                ex = exc;
                return false;
            }

            finally
            {
                // Closes a reader left open when an exception struck between ExecReader and Close.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Allows a pre-join entry unless the number of candidates already joined on this vacancy
        /// equals NoPost. Joined means status 'S' with IsJoined 1, and mCandidateID itself is not
        /// counted. VacancyStatus is read but plays no part in the result. Example: NoPost 1 with
        /// another candidate joined gives a count of 1, so the check fails. If the joined one is
        /// mCandidateID, the count is 0 and it passes.
        /// </summary>
        public bool ValidatePreJoinEntry(int mVacancyId, int mCandidateID)
        {
            //Candidate may not have reported yet but you want to enter prejoin and then the approvedates, etc. So, here we need to know how many have already joined and what should 
            //be count / openings, so that we know how many more can join and this way we need to allow prejoin to be entered. Suppose there is only 1 opening and 1 guy has joined. 
            //Now, another candidate is to be prejoined. So, the validation is that users can keep  on entering prejoin till they die, but when is the candidate reporting - the 
            //check against count/opening will be applied at the time of interview selection und only those can be selected who can be accommodated according to openings in the vacancy.
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                int vacancyPostCount = 0;
                int selectedCandidateCount = 0;
                int VacancyStatus = 0;

                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select NoPost, VacancyStatus from VacancyMaster where VacancyID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                mCmd1.Parameters["@VacancyID"].Value = mVacancyId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.Read())
                {
                    vacancyPostCount = Convert.ToInt32(dr["NoPost"].ToString());
                    VacancyPostCount = Convert.ToInt32(dr["NoPost"].ToString());

                    VacancyStatus = Convert.ToInt32(dr["VacancyStatus"].ToString());
                }
                dr.Close();

                sb.Remove(0, sb.Length);
                sb.Append(" Select Count(SortListedCan.CandidateID) ");
                sb.Append(" FROM SortListedCan INNER JOIN CandidateMaster ");
                // The INNER JOIN, unlike the LEFT JOIN in validateVacancy, counts only candidates
                // that have a CanEmpInfo row.
                sb.Append(" ON SortListedCan.CandidateID = CandidateMaster.CandidateID INNER JOIN CanEmpInfo ");
                sb.Append(" ON CandidateMaster.CandidateID = CanEmpInfo.CandidateID ");
                sb.Append(" WHERE vacancyid=? AND CandidateMaster.Status='S' ");
                sb.Append(" AND CanEmpInfo.IsJoined = 1 ");

                // Excludes the candidate being entered, so re-entering pre-join for someone
                // already joined does not count them against the openings.
                sb.Append(" And\tSortListedCan.CandidateID <> ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer); 
                mCmd1.Parameters["@VacancyID"].Value = mVacancyId;
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = mCandidateID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.Read())
                {
                    selectedCandidateCount = Convert.ToInt32(dr[0].ToString());
                    SelectedCanCount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Close();

                if (selectedCandidateCount == vacancyPostCount)
                {
                    ErrMsg = "No. of post is full for this Vacancy";
                    return false;
                }

                ErrMsg = "";
                return true;
            }

            catch (Exception exc)
            {
                ex = exc;
                return false;
            }

            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Looks up the vacancy's requesting employee code, writes it into pReqEmp_code and also
        /// returns it. When no row matches or an error occurs, the passed-in value comes back
        /// unchanged, so callers should start with a value they can recognise. Errors go to
        /// GlobalFunctions.gException and GErrorMsg, not to this object's ex, because the catch
        /// variable hides the field.
        /// </summary>
        public int GetReqEmp_code(ref int pReqEmp_code, int pVacancyID)
        {
            DbDataReader dr = null;
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT ReqEmp_code FROM vacancymaster WHERE vacancyid =? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@vacancyid", OleDbType.Integer);
                mCmd1.Parameters["@vacancyid"].Value = pVacancyID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    pReqEmp_code = Convert.ToInt32(dr["ReqEmp_code"]);
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                GlobalFunctions.GErrorMsg = ex.Message;
            }

            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
            return pReqEmp_code;
        }

        /// <summary>
        /// Loads the recruitment settings. For "S" or "R" it sends email and/or SMS wherever the
        /// matching setting is exactly "Y"; any other type sends nothing.
        /// </summary>
        private void SendNotifSelectionRejection(string NotifType)
        {
            PayslipUserSetUp objSetup = new PayslipUserSetUp(mProvider);
            objSetup.GetRecrSett();

            if (NotifType == "S")
            {
                if (objSetup.EmailCanSelect == "Y")
                {
                    SendEmailSelectionRejection(NotifType);
                }
                if (objSetup.SMSCanSelect == "Y")
                {
                    SendSMSSelectionRejection(NotifType);
                }
            }
            else if (NotifType == "R")
            {
                if (objSetup.EmailCanReject == "Y")
                {
                    SendEmailSelectionRejection("R");
                }
                if (objSetup.SMSCanReject == "Y")
                {
                    SendSMSSelectionRejection("R");
                }
            }

        }

        /// <summary>
        /// Builds an HTML body addressed to CanName that names the session's company and CanDesig,
        /// with lines split by &lt;/br&gt;. It wraps the body in the "Interview Status" template
        /// and sends it from the configured admin address to CanEmail. Any type other than "S" gets
        /// the rejection wording.
        /// </summary>
        private void SendEmailSelectionRejection(String EmailType)
        {
            StringBuilder mBody = new StringBuilder();

            PayslipUserSetUp objSetup = new PayslipUserSetUp(mProvider);
            objSetup.GetOtherWebUserSetup();

            String From = objSetup.AdminEmailAdd;
            String mFmt = string.Empty;

            // Read through HttpContext.Current, so a live request with session is needed. A
            // missing entry converts to an empty company name.
            Object companyName = System.Web.HttpContext.Current.Session["CompanyName"];
            string CompanyName = System.Convert.ToString(companyName);

            if (EmailType == "S")
            {
                mBody.Append(" Dear ");
                mBody.Append(CanName);
                mBody.Append(",</br> This is to inform you that you have been selected in " + CompanyName + " for vacancy " + CanDesig + ".");
            }
            else
            {
                mBody.Append(" Dear ");
                mBody.Append(CanName);
                mBody.Append(",</br> Thank you for taking the time to consider " + CompanyName + ". </br> We wanted to let you know that we have chosen to move forward with a different candidate for vacancy " + CanDesig + ".");
            }

            mFmt = GlobalFunctions.GetEmailTemplate("Interview Status", "", mBody.ToString(), "", "", "", "", "");

            GlobalFunctions.SendEMail(From, CanEmail, "Interview Status", (string)mFmt, true);
        }

        /// <summary>
        /// Sends the selection or rejection text by SMS to CanMobileNo. For SaaS clients with
        /// WhatsApp enabled, it also sends the text through objEss with a login link appended. The
        /// SMS call sits outside the try, so its failure reaches UpdateCandidateStatus; only
        /// WhatsApp failures are swallowed here.
        /// </summary>
        private void SendSMSSelectionRejection(String SMSType)
        {
            PayslipUserSetUp objSetup = new PayslipUserSetUp(mProvider);
            objSetup.GetOtherWebUserSetup();

            Object companyName = System.Web.HttpContext.Current.Session["CompanyName"];
            string CompanyName = System.Convert.ToString(companyName);
            string wuURL = String.Empty;

            // "%0a" is a URL-encoded line feed, used to break lines in the WhatsApp text.
            string ENTER = "%0a";
            string BRACKET = "";

            Page objPage = new System.Web.UI.Page();
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            objEss.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));

            StringBuilder mBody = new StringBuilder();
            if (SMSType == "S")
            {
                mBody.Append("You have been Selected in ");
                mBody.Append(CompanyName);
                mBody.Append(" for the designation " + CanDesig + ".");
            }
            else
            {
                mBody.Append(" Dear ");
                mBody.Append(CanName);
                mBody.Append(", Thank you for taking the time to consider ");
                mBody.Append(CompanyName);
                mBody.Append(". We wanted to let you know that we have chosen to move forward with a different candidate for the ");
                mBody.Append(CanDesig + " position.");
            }

            // For a selection, the company name appears twice in the message: once as this prefix
            // and once inside the body text.
            String Body = CompanyName + " - " + mBody.ToString();
            GlobalFunctions.SendSMS(objSetup.SMSUrl, objSetup.SMSSender, objSetup.SMSUserId, objSetup.SMSPassword, CanMobileNo, Body);


            try
            {
                if (objEss.isSaasClient)
                {
                    if (objEss.EnableWhatsAPP == true)
                    {
                        wuURL = Body + ENTER + ENTER + "Please do login with this link" + objSetup.MailUrl;

                        objEss.SendWhatsAPP(wuURL, BRACKET, "DALRITIX");
                    }
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
