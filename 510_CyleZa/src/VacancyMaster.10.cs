/*
 * Reads recruitment figures for a vacancy dashboard, summary grids, a job-description report and
 * single-vacancy lookups by building SQL text in the shared StringBuilder sb and running it
 * through objDB on the shared command mCmd1. Every method resets mCmd1 with SpineGlobal.GetCommand
 * and clears its parameters before it builds a new statement, so the methods can be called in any
 * order on one instance. Parameters use OleDb positional "?" markers, which means the order of
 * Parameters.Add calls must match the order of markers in the text. Methods that return tables
 * give null on failure and keep the exception in ex. The Boolean methods instead report failure
 * through their return value or an error-message argument.
 */
using SpineDBCommon;
using System;
using WebConnection;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI;
using CyleZa;
using SpineCommon;
using System.Data.Common;
using Microsoft.VisualBasic;
using HRUserSetup;
using System.Linq;


using DatabaseType = WebConnection.SpineGlobal.DatabaseType;
namespace CyleZa
{
    public partial class VacancyMaster
    {
        #region Field Name Constants

        /// <summary>
        /// Byte numbers assigned to vacancy field names. The values run from 2 to 25, and no
        /// constant is given 14.
        /// </summary>
        public static readonly byte cDatePosted = 2;
        public static readonly byte cNoPost = 3;

        public static readonly byte cLocation = 4;
        public static readonly byte cJobHead = 5;

        public static readonly byte cJobDesc = 6;
        public static readonly byte cExpYear = 7;

        public static readonly byte cEmp_name = 8;
        public static readonly byte cVisibleOnDesk = 9;

        public static readonly byte cDesigName = 10;
        public static readonly byte cReqEmp_code = 11;

        public static readonly byte cVacancyId = 12;
        public static readonly byte cDesigID = 13;

        public static readonly byte cRemark = 15;
        public static readonly byte cApr_Remark = 16;

        public static readonly byte cIsApproved = 17;
        public static readonly byte cVacancyStatus = 18;

        public static readonly byte cSubmitToHod = 19;
        public static readonly byte cemp_t_code = 20;
        public static readonly byte cemp_CodeHR = 21;

        public static readonly byte cEmp_NameHR = 22;
        public static readonly byte cEmp_T_CodeHR = 23;
        public static readonly byte cHRAssignDate = 24;

        public static readonly byte cJobCode = 25;

        #endregion

        #region Method

        /// <summary>
        /// Fills TotalApplied, TotalShortlistedHR, TotalShortlistedReq, TotalSelected, TotalJoined,
        /// TotalNotJoined and TotalJobs by running seven scalar queries one after another. The same
        /// Filter text is appended to each query, so it must be valid SQL for every join, and it
        /// must begin with a connector such as " and ...". The method returns false if any query
        /// throws. Totals already read before the failure keep their new values, and the rest keep
        /// whatever they held before.
        /// </summary>
        public bool GetVacancyDashData(string Filter)
        {
            bool lstatus = true;
            DbDataReader oDR = null;
            // GetCommand receives the field by ref, so mCmd1 may be replaced or reset here. That
            // is why it runs before the parameters are cleared and any text is set.
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // The parameters are cleared only once. None of the seven queries adds a marker,
                // so each one sends this same empty collection.
                mCmd1.Parameters.Clear();
                sb.Append(" Select Sum(AppliedCandidateCount) as TotalApplied  from AppliedCandidateView ");
                sb.Append(" inner join VacancyMaster on VacancyMaster.VacancyId = AppliedCandidateView.VacancyId  ");
                // "where 1=1" gives Filter a fixed place to start with "and", whether Filter is
                // empty or not.
                sb.Append(" where 1=1 ");
                sb.Append(Filter);
                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A SUM over no matching rows still returns one row holding NULL, so this branch
                // normally runs even when nothing matches.
                if (oDR.HasRows)
                {
                    oDR.Read();
                    // "" + DBNull gives an empty string, and Conversion.Val("") is 0, so a NULL
                    // sum becomes 0 and does not throw. A sum of "42" becomes 42.
                    TotalApplied = Convert.ToInt32(Conversion.Val("" + oDR["TotalApplied"]));
                }
                sb.Clear();
                sb.Append(" Select Sum(SortListedCandidateByHR) as TotalSortListedCandidateByHR  from SortListedByHRView ");
                sb.Append(" inner join VacancyMaster on VacancyMaster.VacancyId = SortListedByHRView.VacancyId  ");
                sb.Append(" where 1=1 ");
                sb.Append(Filter);
                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDR.HasRows)
                {
                    oDR.Read();
                    TotalShortlistedHR = Convert.ToInt32(Conversion.Val("" + oDR["TotalSortListedCandidateByHR"]));
                }
                sb.Clear();
                sb.Append(" Select Sum(SortListedCandidateByReq) as TotalSortListedCandidateByReq  from SortListedByRequesterView ");
                sb.Append(" inner join VacancyMaster on VacancyMaster.VacancyId = SortListedByRequesterView.VacancyId  ");
                sb.Append(" where 1=1 ");
                sb.Append(Filter);
                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDR.HasRows)
                {
                    oDR.Read();
                    TotalShortlistedReq = Convert.ToInt32(Conversion.Val("" + oDR["TotalSortListedCandidateByReq"]));
                }
                sb.Clear();
                sb.Append(" Select Sum(SelectedCandiadte) as TotalSelectedCandiadte  from SelectedCandiadteView ");
                sb.Append(" inner join VacancyMaster on VacancyMaster.VacancyId = SelectedCandiadteView.VacancyId  ");
                sb.Append(" where 1=1 ");
                sb.Append(Filter);
                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDR.HasRows)
                {
                    oDR.Read();
                    TotalSelected = Convert.ToInt32(Conversion.Val("" + oDR["TotalSelectedCandiadte"]));
                }
                sb.Clear();
                sb.Append(" Select Sum(JoinedCandidate) as TotalJoinedCandidate  from JoinedCandidateView ");
                sb.Append(" inner join VacancyMaster on VacancyMaster.VacancyId = JoinedCandidateView.VacancyId  ");
                sb.Append(" where 1=1 ");
                sb.Append(Filter);
                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDR.HasRows)
                {
                    oDR.Read();
                    TotalJoined = Convert.ToInt32(Conversion.Val("" + oDR["TotalJoinedCandidate"]));
                }
                sb.Clear();
                sb.Append(" Select Sum(NotJoinedCandidate) as TotalNotJoinedCandidate  from NotJoinedCandidateView ");
                sb.Append(" inner join VacancyMaster on VacancyMaster.VacancyId = NotJoinedCandidateView.VacancyId  ");
                sb.Append(" where 1=1 ");
                sb.Append(Filter);
                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDR.HasRows)
                {
                    oDR.Read();
                    TotalNotJoined = Convert.ToInt32(Conversion.Val("" + oDR["TotalNotJoinedCandidate"]));
                }
                sb.Clear();
                // The job count is the only query here that reads VacancyMaster directly with no
                // view join. It counts only rows with IsApproved=1, so unapproved vacancies are
                // left out of TotalJobs but the filter still applies to them.
                sb.Append(" Select count(VacancyId) JobCount from VacancyMaster ");
                sb.Append(" where 1=1 and IsApproved=1 ");
                sb.Append(Filter);
                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oDR.HasRows)
                {
                    oDR.Read();
                    TotalJobs = Convert.ToInt32(Conversion.Val("" + oDR["JobCount"]));
                }
            }
            catch (Exception)
            {
                // The exception is swallowed and not stored in ex, so callers only see false.
                lstatus = false;
            }
            finally
            {
                // oDR holds the reader from the last query that ran, and that reader is the one
                // closed here.
                if ((oDR != null)) { if ((oDR.IsClosed == false)) oDR.Close(); };
            }
            return lstatus;
        }

        /// <summary>
        /// Returns every DesigId/DesigName pair from DesigMaster with no filter or ordering. On
        /// failure it returns null and stores the exception in ex.
        /// </summary>
        public DataTable getJobDesign()
        {
            DataTable Tb = new DataTable(); try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select DesigId, DesigName from DesigMaster ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                Tb = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return Tb;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                Tb = null;
                return Tb;
            }
        }
        /// <summary>
        /// Returns the distinct Location values found on existing vacancies, not on a separate
        /// location table. A location therefore appears only once some vacancy uses it. On failure
        /// it returns null and stores the exception in ex.
        /// </summary>
        public DataTable getJobLocation()
        {
            DataTable Tb = new DataTable(); try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select distinct Location from VacancyMaster ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                Tb = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return Tb;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                Tb = null;
                return Tb;
            }
        }

        /// <summary>
        /// Returns one row per approved vacancy with its candidate counts, GoodProfile percentage
        /// and VacantPost. Rows are newest DatePosted first. mRequestFrom "appr" selects vacancies
        /// routed to approver mEmpCode through WorkFlow_Log. Any other value selects vacancies
        /// raised by requester mEmpCode. An mEmpCode of 0 drops the person filter in either mode.
        /// </summary>
        public DataTable GetVacancySummary(string mRequestFrom, int mEmpCode, string mVacancyStatus, string mFilterCond)
        {
            DataTable AppliedData = new DataTable();
            try
            {
                string mDataFrom = "";
                PayslipUserSetUp objWebData = new PayslipUserSetUp();
                // A non-empty value becomes a lower bound on DatePosted further down. An empty
                // string means no date bound is added.
                mDataFrom = objWebData.getWebDataFilter("RecruitmentWebDataFilter", "RecruitmentDtFilter");
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                // The comparison is exact and case-sensitive. "Appr" or null falls into the
                // requester branch.
                if (mRequestFrom == "appr")
                {
                    sb.Append(" Select DatePosted, NoPost ,Location, JobHead, JobDesc, ");
                    // GoodProfile is the HR-shortlisted share of applicants as a whole percentage.
                    // For example, 30 shortlisted out of 120 applied gives 3000/120 = 25. When
                    // either view has no row for the vacancy, the left join yields NULL and the
                    // result is 0.
                    sb.Append(" case when ((SortListedCandidateByHR*100)/AppliedCandidateCount) is null then 0 else ((SortListedCandidateByHR*100)/AppliedCandidateCount) end GoodProfile, ");
                    sb.Append(" case when AppliedCandidateCount is null then 0 else AppliedCandidateCount end AppliedCandidateCount, ");
                    sb.Append(" case when SortListedCandidateByHR is null then 0 else SortListedCandidateByHR end SortListedCandidateByHR, ");
                    sb.Append(" case when SortListedCandidateByReq is null then 0 else SortListedCandidateByReq end SortListedCandidateByReq, ");
                    sb.Append(" case when selectedCandiadte is null then 0 else selectedCandiadte end selectedCandiadte, ");
                    sb.Append(" case when JoinedCandidate is null then 0 else JoinedCandidate end JoinedCandidate ");
                    // VacantPost is NoPost minus joined candidates, floored at 0. NoPost 5 with 2
                    // joined gives 3. NoPost 5 with 7 joined gives 0. NoPost 5 with no joined row
                    // gives 5.
                    sb.Append(" ,Case When (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) < 0 Then 0 ");
                    sb.Append(" Else (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) End VacantPost ");
                    sb.Append(" , VacancyMaster.VacancyID ");
                    sb.Append(" from VacancyMaster inner join  "  );
                    sb.Append(" EmpInfo "  );
                    sb.Append( " on VacancyMaster.ReqEmp_code=EmpInfo.emp_code inner join WorkFlow_Log "  );
                    sb.Append( " on WorkFlow_Log.App_ID = VacancyMaster.VacancyId left join AppliedCandidateView "  );
                    sb.Append( " ON VacancyMaster.VacancyId = AppliedCandidateView.VacancyId left join SortListedByHRView "  );
                    sb.Append( " ON VacancyMaster.VacancyId = SortListedByHRView.VacancyId left join SortListedByRequesterView "  );
                    sb.Append( " ON VacancyMaster.VacancyId = SortListedByRequesterView.VacancyId left join SelectedCandiadteView "  );
                    sb.Append( " ON VacancyMaster.VacancyId = SelectedCandiadteView.VacancyId left join JoinedCandidateView "  );
                    sb.Append( " ON VacancyMaster.VacancyId = JoinedCandidateView.VacancyId "  );
                    sb.Append( " where 1=1 "  );

                    // Both the approver condition and the Recruitment module condition are added
                    // only for a non-zero code. The module ID is written into the text as the
                    // enum's integer value, not as a parameter.
                    if (mEmpCode != 0) 
                    {
                        sb.Append( " And WorkFlow_Log.Apr_Emp_Code = ? "  );
                        // This marker is always the first "?" when present. It must be added
                        // before @FilterFromDate because OleDb binds by position, not by name.
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpCode.ToString();
                        sb.Append(" And WorkModule_ID =");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Recruitment);
                    }

                    sb.Append(" and IsApproved=1 ");
                    // "Open" maps to VacancyStatus 0 and "Closed" maps to 1. Any other value,
                    // including null or empty, applies no status filter.
                    if (mVacancyStatus == "Open")
                    {
                        sb.Append(" and VacancyStatus=0 ");
                    }
                    else if (mVacancyStatus == "Closed")
                    {
                        sb.Append(" and VacancyStatus=1 ");
                    }
                    // mFilterCond is placed after the status clause and before the date marker. It
                    // must start with a connector such as " and".
                    sb.Append(mFilterCond);
                    if (mDataFrom != "")
                    {
                        // This marker always comes after the optional @emp_code. Its value is the
                        // filter text from getWebDataFilter, bound as an OleDb Date.
                        sb.Append(" And DatePosted >= ? ");
                        mCmd1.Parameters.Add("@FilterFromDate", OleDbType.Date).Value = mDataFrom;
                    }
                    // The extra condition text from SetEmpCheckerFilter is appended with the
                    // "empinfo" alias. That alias matches the requester EmpInfo join, not
                    // HREmpInfo.
                    sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" order by DatePosted desc ");
                }
                else
                {
                    sb.Append(" select DatePosted, NoPost ,Location, JobHead, JobDesc, ");
                    // MSAccess wraps the percentage in ROUND and MSSQLServer uses it as it is. For
                    // any other database type no GoodProfile column is emitted at all.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)DatabaseType.MSAccess:
                            sb.Append(" case when ((SortListedCandidateByHR*100)/AppliedCandidateCount) is null then 0 else ROUND(((SortListedCandidateByHR*100)/AppliedCandidateCount)) end GoodProfile, ");
                            break;
                        case (int)DatabaseType.MSSQLServer:
                            sb.Append(" case when ((SortListedCandidateByHR*100)/AppliedCandidateCount) is null then 0 else ((SortListedCandidateByHR*100)/AppliedCandidateCount) end GoodProfile, ");
                            break;
                    }
                    sb.Append(" case when AppliedCandidateCount is null then 0 else AppliedCandidateCount end AppliedCandidateCount, ");
                    sb.Append(" case when SortListedCandidateByHR is null then 0 else SortListedCandidateByHR end SortListedCandidateByHR, ");
                    sb.Append(" case when SortListedCandidateByReq is null then 0 else SortListedCandidateByReq end SortListedCandidateByReq, ");
                    sb.Append(" case when selectedCandiadte is null then 0 else selectedCandiadte end selectedCandiadte, ");
                    sb.Append(" case when JoinedCandidate is null then 0 else JoinedCandidate end JoinedCandidate ");
                    sb.Append(" ,Case When (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) < 0 Then 0 ");
                    sb.Append(" Else (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) End VacantPost ");
                    sb.Append(" , VacancyMaster.VacancyID ");
                    // DesigMaster is inner-joined, so a vacancy whose DesigId has no designation
                    // row drops out. The HR employee is left-joined under the alias HREmpInfo, so
                    // a vacancy with no assigned HR still appears.
                    sb.Append(" from  VacancyMaster INNER JOIN EmpInfo  ON VacancyMaster.ReqEmp_code = EmpInfo.emp_code INNER JOIN DesigMaster ");
                    sb.Append(" ON VacancyMaster.DesigId = DesigMaster.DesigId LEFT JOIN EmpInfo HREmpInfo ");
                    sb.Append(" ON VacancyMaster.emp_CodeHR = HREmpInfo.emp_code left join AppliedCandidateView ");
                    sb.Append(" ON VacancyMaster.VacancyId = AppliedCandidateView.VacancyId left join SortListedByHRView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SortListedByHRView.VacancyId left join SortListedByRequesterView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SortListedByRequesterView.VacancyId left join SelectedCandiadteView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SelectedCandiadteView.VacancyId left join JoinedCandidateView ");
                    sb.Append(" ON VacancyMaster.VacancyId = JoinedCandidateView.VacancyId ");
                    sb.Append(" WHERE 1=1 ");
                    if (mEmpCode != 0)
                    {
                        // In this branch the person filter matches the vacancy's requester, and
                        // WorkFlow_Log is not joined.
                        sb.Append(" and VacancyMaster.ReqEmp_code= ? ");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpCode.ToString();
                    }
                    sb.Append(" and IsApproved=1");
                    if (mVacancyStatus == "Open")
                    {
                        sb.Append(" and VacancyStatus=0 ");
                    }
                    else if (mVacancyStatus == "Closed")
                    {
                        sb.Append(" and VacancyStatus=1 ");
                    }
                    sb.Append(mFilterCond);
                    if (mDataFrom != "")
                    {
                        sb.Append(" And DatePosted >= ? ");
                        mCmd1.Parameters.Add("@FilterFromDate", OleDbType.Date).Value = mDataFrom;
                    }
                    sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" order by DatePosted desc ");
                }
                mCmd1.CommandText = sb.ToString();
                AppliedData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return AppliedData;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Same selection rules as GetVacancySummary, returning one page at a time. The query is
        /// wrapped in a subquery that numbers rows with ROW_NUMBER, and the outer WHERE keeps one
        /// page window. Page index is zero-based. Unlike GetVacancySummary, GoodProfile here is
        /// built the same way for every database type, without ROUND.
        /// </summary>
        public DataTable GetVacancySummaryPageWise(string mRequestFrom, int mEmpCode, string mVacancyStatus, string mFilterCond, string strPageSize , string strPageIndex)
        {
            DataTable AppliedData = new DataTable();
            try
            {
                int mPageSize;
                int mPageIndex;
                // A string that fails to parse leaves 0. A page size of 0 makes the window "> 0
                // and <= 0", which returns no rows.
                int.TryParse(strPageSize, out mPageSize);
                int.TryParse(strPageIndex, out mPageIndex);
                string mDataFrom = "";
                PayslipUserSetUp objWebData = new PayslipUserSetUp();
                mDataFrom = objWebData.getWebDataFilter("RecruitmentWebDataFilter", "RecruitmentDtFilter");
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                if (mRequestFrom == "appr")
                {
                    // The subquery is required because a window column such as RowIndex cannot be
                    // filtered in the same SELECT that defines it.
                    sb.Append(" select * from ( ");
                    sb.Append(" Select distinct DatePosted, NoPost ,Location, JobHead, JobDesc, ");
                    sb.Append(" case when ((SortListedCandidateByHR*100)/AppliedCandidateCount) is null then 0 else ((SortListedCandidateByHR*100)/AppliedCandidateCount) end GoodProfile, ");
                    sb.Append(" case when AppliedCandidateCount is null then 0 else AppliedCandidateCount end AppliedCandidateCount, ");
                    sb.Append(" case when SortListedCandidateByHR is null then 0 else SortListedCandidateByHR end SortListedCandidateByHR, ");
                    sb.Append(" case when SortListedCandidateByReq is null then 0 else SortListedCandidateByReq end SortListedCandidateByReq, ");
                    sb.Append(" case when selectedCandiadte is null then 0 else selectedCandiadte end selectedCandiadte, ");
                    sb.Append(" case when JoinedCandidate is null then 0 else JoinedCandidate end JoinedCandidate, ");
                    // RowIndex numbers rows from 1 in descending DatePosted order. Rows with equal
                    // dates get an order the database picks, so page boundaries between them can
                    // shift from call to call.
                    sb.Append(" ROW_NUMBER() OVER (ORDER BY DatePosted desc) as RowIndex ");
                    sb.Append(" ,Case When (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) < 0 Then 0 ");
                    sb.Append(" Else (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) End VacantPost ");
                    sb.Append(" , VacancyMaster.VacancyID ");
                    sb.Append(" from VacancyMaster inner join  ");
                    sb.Append(" EmpInfo ");
                    sb.Append(" on VacancyMaster.ReqEmp_code=EmpInfo.emp_code inner join WorkFlow_Log ");
                    sb.Append(" on WorkFlow_Log.App_ID = VacancyMaster.VacancyId left join AppliedCandidateView ");
                    sb.Append(" ON VacancyMaster.VacancyId = AppliedCandidateView.VacancyId left join SortListedByHRView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SortListedByHRView.VacancyId left join SortListedByRequesterView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SortListedByRequesterView.VacancyId left join SelectedCandiadteView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SelectedCandiadteView.VacancyId left join JoinedCandidateView ");
                    sb.Append(" ON VacancyMaster.VacancyId = JoinedCandidateView.VacancyId ");
                    sb.Append(" where 1=1 ");
                    if (mEmpCode != 0)
                    {
                        sb.Append(" And WorkFlow_Log.Apr_Emp_Code = ? ");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpCode.ToString();
                        sb.Append(" And WorkModule_ID = ");
                        sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Recruitment);
                    }
                    sb.Append(" and IsApproved=1 ");
                    if (mVacancyStatus == "Open")
                    {
                        sb.Append(" and VacancyStatus=0 ");
                    }
                    else if (mVacancyStatus == "Closed")
                    {
                        sb.Append(" and VacancyStatus=1 ");
                    }
                    sb.Append(mFilterCond);
                    if (mDataFrom != "")
                    {
                        sb.Append(" And DatePosted >= ? ");
                        mCmd1.Parameters.Add("@FilterFromDate", OleDbType.Date).Value = mDataFrom;
                    }
                    sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" ) a WHERE ");
                    // Page index and size are appended as integers, not parameters. Index 2 with
                    // size 10 yields "RowIndex > 2 * 10 and RowIndex <= ( 2 + 1) * 10", which
                    // keeps rows 21 to 30.
                    sb.Append("  RowIndex > "); sb.Append(mPageIndex); sb.Append(" * ");sb.Append(mPageSize);
                    sb.Append(" and RowIndex <= ( "); sb.Append(mPageIndex); sb.Append(" + 1) *  "); sb.Append(mPageSize);
                    // The outer ORDER BY re-sorts the rows kept for the page. The subquery's
                    // numbering alone does not fix the order of rows returned.
                    sb.Append(" order by DatePosted desc ");
                }
                else
                {
                    sb.Append(" select * from ( ");
                    sb.Append(" select DatePosted, NoPost ,Location, JobHead, JobDesc, ");
                    sb.Append(" case when ((SortListedCandidateByHR*100)/AppliedCandidateCount) is null then 0 else ((SortListedCandidateByHR*100)/AppliedCandidateCount) end GoodProfile, ");
                    sb.Append(" case when AppliedCandidateCount is null then 0 else AppliedCandidateCount end AppliedCandidateCount, ");
                    sb.Append(" case when SortListedCandidateByHR is null then 0 else SortListedCandidateByHR end SortListedCandidateByHR, ");
                    sb.Append(" case when SortListedCandidateByReq is null then 0 else SortListedCandidateByReq end SortListedCandidateByReq, ");
                    sb.Append(" case when selectedCandiadte is null then 0 else selectedCandiadte end selectedCandiadte, ");
                    sb.Append(" case when JoinedCandidate is null then 0 else JoinedCandidate end JoinedCandidate, ");
                    // As in the approver branch, numbering follows DatePosted descending over the
                    // requester-filtered rows.
                    sb.Append(" ROW_NUMBER() OVER (ORDER BY DatePosted desc) as RowIndex ");
                    sb.Append(" ,Case When (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) < 0 Then 0 ");
                    sb.Append(" Else (NoPost - case when JoinedCandidate is null then 0 else JoinedCandidate end) End VacantPost ");
                    sb.Append(" , VacancyMaster.VacancyID ");
                    sb.Append(" from  VacancyMaster INNER JOIN EmpInfo  ON VacancyMaster.ReqEmp_code = EmpInfo.emp_code INNER JOIN DesigMaster ");
                    sb.Append(" ON VacancyMaster.DesigId = DesigMaster.DesigId LEFT JOIN EmpInfo HREmpInfo ");
                    sb.Append(" ON VacancyMaster.emp_CodeHR = HREmpInfo.emp_code left join AppliedCandidateView ");
                    sb.Append(" ON VacancyMaster.VacancyId = AppliedCandidateView.VacancyId left join SortListedByHRView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SortListedByHRView.VacancyId left join SortListedByRequesterView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SortListedByRequesterView.VacancyId left join SelectedCandiadteView ");
                    sb.Append(" ON VacancyMaster.VacancyId = SelectedCandiadteView.VacancyId left join JoinedCandidateView ");
                    sb.Append(" ON VacancyMaster.VacancyId = JoinedCandidateView.VacancyId ");
                    sb.Append(" WHERE 1=1 ");
                    if (mEmpCode != 0)
                    {
                        sb.Append(" and VacancyMaster.ReqEmp_code= ? ");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpCode.ToString();
                    }
                    sb.Append(" and IsApproved=1");
                    if (mVacancyStatus == "Open")
                    {
                        sb.Append(" and VacancyStatus=0 ");
                    }
                    else if (mVacancyStatus == "Closed")
                    {
                        sb.Append(" and VacancyStatus=1 ");
                    }
                    sb.Append(mFilterCond);
                    if (mDataFrom != "")
                    {
                        sb.Append(" And DatePosted >= ? ");
                        mCmd1.Parameters.Add("@FilterFromDate", OleDbType.Date).Value = mDataFrom;
                    }
                    sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    sb.Append(" ) a WHERE ");
                    // The same window arithmetic applies: index 0 with size 25 keeps RowIndex 1 to
                    // 25.
                    sb.Append("  RowIndex > ");sb.Append(mPageIndex);sb.Append(" * ");sb.Append(mPageSize);
                    sb.Append(" and RowIndex <= ( "); sb.Append(mPageIndex); sb.Append(" + 1) *  ");sb.Append(mPageSize);
                    sb.Append(" order by DatePosted desc ");
                }
                mCmd1.CommandText = sb.ToString();
                AppliedData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return AppliedData;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns one row per job description, role and skill combination, ordered by JD code and
        /// name. Each argument is a comma-separated ID list, and an empty string skips that filter.
        /// </summary>
        public DataTable GetJDReport(string mJDID , string mRole , string mSkills)
        {
            DataTable AppliedData = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append( " SELECT JDCode, JDName, JDDesc, JobRoleName, "  );
                sb.Append( " SkillName "  );
                // The chain of left joins keeps JDs with no roles or skills, giving NULL role or
                // skill columns. Once a role or skill ID filter is applied in WHERE, though, those
                // NULL rows no longer match and drop out.
                sb.Append( " FROM JDMaster left join JDRoles "  );
                sb.Append( " ON JDMaster.JDId=JDRoles.JDId left join JobRoleMaster "  );
                sb.Append(" ON JDRoles.JobRoleId=JobRoleMaster.JobRoleId left join JobSkills "  );
                sb.Append(" ON JDRoles.JobRoleId=JobSkills.JobRoleId left join skillmast "  );
                sb.Append( " ON JobSkills.SkillId=skillmast.SkillId "  );
                sb.Append( " WHERE 1=1 "  );
        
                if (mJDID != string.Empty)
                {
                    sb.Append( " And JDMaster.JDId in (" );
                    // The list is rebuilt from integers only before it goes into the IN clause, so
                    // no part of the caller's text is copied through as written.
                    sb.Append(ToSafeIdList(mJDID));
                    sb.Append(")");
                }

                if (mRole != string.Empty)
                {
                    sb.Append( " And JobRoleMaster.JobRoleId in (" );
                    sb.Append(ToSafeIdList(mRole));
                    sb.Append(")");
                }

                if (mSkills != string.Empty)
                {
                    sb.Append(" And skillmast.SkillId in (");
                    sb.Append(ToSafeIdList(mSkills));
                    sb.Append(")");
                }

                sb.Append( " order by JDMaster.JDCode, JDMaster.JDName "  );
                mCmd1.CommandText = sb.ToString();
                AppliedData = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return AppliedData;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only parts that parse as Int32, joining them
        /// back with commas. For example, "3, x,7" becomes "3,7" and " 12 " becomes "12". Null or
        /// empty input returns an empty string.
        /// </summary>
        private static string ToSafeIdList(string mIds)
        {
            if (string.IsNullOrEmpty(mIds)) return "";
            StringBuilder mResult = new StringBuilder();
            foreach (string mPart in mIds.Split(','))
            {
                int mId;
                if (int.TryParse(mPart.Trim(), out mId))
                {
                    // A comma is written only between kept values, so skipped parts leave no empty
                    // gaps.
                    if (mResult.Length > 0) mResult.Append(",");
                    mResult.Append(mId);
                }
            }
            return mResult.ToString();
        }

        /// <summary>
        /// Looks up one vacancy by its JobCode text and copies its fields onto this instance. It
        /// returns true when a row is found. Otherwise it returns false and sets pErrMsg. pErrMsg
        /// is changed only on a failure.
        /// </summary>
        public Boolean GetVacancyDetails(string VacancyCode, ref string pErrMsg)
        {
            DbDataReader oDR = null;
            Boolean lstatus = false;
            string strQry = "";
            try
            {

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Clear();
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT  JobCode,Location,NoPost,DatePosted,ReqExpMonth,ReqExpYears,DesigName  ");
                // The comma join with its WHERE equality works as an inner join, so a vacancy
                // whose DesigId has no DesigMaster row is reported as "Invalid Vacancy Code".
                sb.Append(" FROM VacancyMaster,DesigMaster WHERE VacancyMaster.DesigId=DesigMaster.DesigId ");
                sb.Append(" and JobCode=? ");

                mCmd1.Parameters.Clear();
                // The code is bound as a VarChar parameter rather than placed into the text.
                mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);
                mCmd1.Parameters["@JobCode"].Value = VacancyCode;

                mCmd1.CommandText = sb.ToString();
                oDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (oDR.HasRows)
                {
                    // Only the first row is read. If several vacancies shared a JobCode, the rest
                    // would be ignored.
                    oDR.Read();
                    this.JobCode = Convert.ToString("" + oDR["JobCode"]);
                    this.Location = Convert.ToString("" + oDR["Location"]);
                    // The "" + prefix turns DBNull into "". Convert.ToInt32("") and
                    // Convert.ToDateTime("") throw, so a NULL in any numeric or date column ends
                    // up in the catch below.
                    this.NoPost = Convert.ToInt32("" + oDR["NoPost"]);
                    this.DatePosted = Convert.ToDateTime("" + oDR["DatePosted"]);
                    this.ReqExpMonth = Convert.ToInt32("" + oDR["ReqExpMonth"]);
                    this.ReqExpYears = Convert.ToInt32("" + oDR["ReqExpYears"]);
                    this.DesigName = Convert.ToString("" + oDR["DesigName"]);
                    lstatus = true;
                }
                else
                {
                    pErrMsg = "Invalid Vacancy Code";
                    lstatus = false;
                }
                // The reader is closed here only on the success path. If an exception occurs
                // before this point, the reader is not closed here.
                oDR.Close();
                return lstatus;
            }
            catch (Exception)
            {
                // Every exception, including a conversion failure from a NULL column, produces
                // this same connection message. lstatus is still false at that point, so the
                // method returns false.
                pErrMsg = "Unable to connect database.Please Contact to your administrator.";
                return lstatus;
            }
        }

        #endregion
    }
}
