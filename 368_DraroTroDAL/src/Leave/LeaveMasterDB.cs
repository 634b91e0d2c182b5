/*
 * Reads, writes and reports on the leave_mast table. It holds per-employee leave records keyed by
 * emp_code and a year1 to year2 span, and each query joins it with empinfo, empgrade, leave_info,
 * atten, dayssal or DailyAttenView as needed. Each method builds SQL text in the shared
 * StringBuilder using positional ? markers, adds the matching values to the shared OleDb command
 * in marker order, and hands the text and parameter list to the IDatabase chosen in the
 * constructor. The save methods first call GetList(emp_code, year1) on the same instance to choose
 * between update, insert or doing nothing, and only then rebuild the shared command, so calls on
 * one instance must not overlap. Most methods catch every exception, log it through
 * SpineException, and return null, -1 or false instead of throwing. The detail report adds a C#
 * pass that turns the queried monthly rows into a running-balance ledger with total lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using SpineDBHelper;
namespace DraroTro.DAL.Leave
{
    /// <summary>
    /// Holds one IDatabase for its whole lifetime. The remaining fields are scratch state that
    /// every method overwrites: SQL text in sb, markers and values in mCmd1, the open reader in dr,
    /// and the last mapped objects in obj and objList.
    /// </summary>
    public class LeaveMasterDB
    {
        /// <summary>
        /// Type name resolved with Type.GetType in each catch block and passed to
        /// SpineException.ExceptionLog along with the message and the caught exception.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LeaveMasterDB";
        #region " Variable Declaration/Instantiation "
        /// <summary>
        /// Scratch builder for SQL text. Each method that uses it assigns a new StringBuilder (or
        /// clears it) before appending, so text from an earlier call never leaks into the next
        /// statement.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Database gateway created by SpineDatabaseFactory in a constructor. Every query and write
        /// in the class goes through its ExecDataSet, ExecReader or ExecNonQuery, which receive the
        /// CommandText and Parameters taken from mCmd1.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private System.Data.OleDb.OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader from the most recent ExecReader call. Methods that fill it close it after their
        /// read loop, and again in their finally block when it is non-null and still open, so a
        /// reader interrupted by an exception is released.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;
        /// <summary>
        /// Last LeaveMaster built by the typed GetList or by GetItem. GetItem returns whatever this
        /// field holds after its read loop.
        /// </summary>
        private BO.Leave.LeaveMaster obj = null;
        /// <summary>
        /// Result of the typed GetList. It is reset to null at the start of each call and created
        /// only when the reader has rows, so an empty result comes back as null rather than as an
        /// empty list.
        /// </summary>
        private List<BO.Leave.LeaveMaster> objList = null;
        /// <summary>
        /// Setup reader, created on demand with mCompanyCode, used to look up the
        /// Leave/LeaveRoundOff value that sets the rounding digits.
        /// </summary>
        private SoldaFen.DAL.AppSetUpDB objAppSetUpDB = null;
        /// <summary>
        /// Name of the connection-string entry in configuration. Only the first constructor sets
        /// it; the methods that build AppSetUpDB pass it on.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Connection string read from configuration, then replaced by the output of EncodeData
        /// before it reaches the factory.
        /// </summary>
        private string mProvider = string.Empty;
        /// <summary>
        /// Database type code derived from the entry's ProviderName by SetDatabaseType and passed
        /// to the factory together with the provider string.
        /// </summary>
        private int mGDatabaseType = 0;
        #endregion " End Variable Declaration/Instantiation "

        #region "Constructor"
        /// <summary>
        /// Resolves everything from the company code. It reads the connection string and provider
        /// name of that configuration entry, derives the type code, encodes the string, and builds
        /// the gateway.
        /// </summary>
        public LeaveMasterDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // ConnectionStrings[name] returns null for an unknown name. A missing entry therefore
            // throws NullReferenceException on this line, and there is no catch in the
            // constructor.
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ProviderName);
            // The factory receives the encoded string produced here, not the raw configuration
            // value.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Builds the gateway from a provider string and type code supplied by the caller,
        /// bypassing configuration. mCompanyCode, mProvider and mGDatabaseType keep their initial
        /// values, and the methods that create AppSetUpDB pass that unchanged mCompanyCode.
        /// </summary>
        public LeaveMasterDB(string mProvider, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }
        #endregion " End Constructor "

        #region "Leave Methods"
        //pFirstDateofYear & pLastDateofYear : Used only for Current/Resigned/Left Employees.
        public DataTable GetList(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, string pColumn, List<string> pLstColumns, int pFromYrMnth, int pToYrMnth, int pGradeId, int pBatchId,
                                            DateTime? pFirstDateofYear, DateTime? pLastDateofYear, bool checkYearInBetween = false)
        {
            // Returns the raw joined rows as a DataTable. The select list is pColumn when it has
            // text, otherwise pLstColumns joined by ConvertToCommaSeperatedString. The result is
            // null when ExecDataSet gives no set, when the set has no tables, or when an exception
            // is caught.
            try
            {
                #region Filter Setting
                DataSet ds = null;
                DataTable dt = null;
                // GetCommand supplies the shared command, and Clear then drops any parameters it
                // still carries, so only the markers appended below get bound.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                // A new builder for every call, so no text from a previous query is carried over.
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                // pColumn takes precedence; pLstColumns is used only when pColumn is null or
                // empty. emp_code exists in both joined tables, so a caller's column text must
                // qualify it, for example as leave_mast.emp_code.
                if (!string.IsNullOrEmpty(pColumn))
                    sb.Append(pColumn);
                else
                    sb.Append(SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(pLstColumns));
                // The inner join keeps only leave_mast rows whose employee exists in empinfo,
                // which the standard and grade filters below need.
                sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                sb.Append(" ON leave_mast.emp_code = empinfo.emp_code ");
                // The batch tables are joined only for a positive pBatchId. The BatchMast.batchId
                // condition further down uses the same test, so the join and its filter appear
                // together or not at all.
                if (pBatchId > 0)
                {
                    sb.Append(" INNER JOIN BatchTrans ON empinfo.emp_code = BatchTrans.emp_code ");
                    sb.Append(" INNER JOIN BatchMast ON BatchTrans.BatchId = BatchMast.BatchId ");
                }
                // WHERE 1=1 lets every optional condition below begin with AND, whichever of them
                // are present.
                sb.Append(" WHERE 1=1 ");
                // Added only when both dates have values. It receives mCmd1 by reference and its
                // text comes before every other marker, so any parameters it puts on the command
                // sit ahead of the year, grade and batch parameters added below, matching the text
                // order.
                if (pFirstDateofYear.HasValue && pLastDateofYear.HasValue)
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, Convert.ToDateTime(pFirstDateofYear), Convert.ToDateTime(pLastDateofYear), SpineDBHelper.SpinePayFilters.EmpSettleType.Current, "", false, false));
                // Both filter objects are needed; if either is null the standard filter is
                // skipped. This call is not handed mCmd1.
                if (objStandardFilters != null && objDalriTra != null)
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // The year filter has three shapes. With both bounds, a row's whole span must lie
                // inside the range. With only pFromYrMnth, checkYearInBetween chooses span
                // containment over exact year1 equality. A non-zero pToYrMnth paired with a zero
                // pFromYrMnth adds no year filter at all.
                if (pFromYrMnth != 0 && pToYrMnth != 0)
                {
                    // Containment within the range, for example from 202404 to 202503: a row
                    // spanning 202404 to 202503 matches, but one spanning 202401 to 202412 does
                    // not, because its year1 is below the lower bound.
                    sb.Append(" AND leave_mast.year1 >= ? AND leave_mast.year2 <= ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pToYrMnth;
                }
                else if (pFromYrMnth != 0)
                {
                    // For a row spanning 202404 to 202503 and a pFromYrMnth of 202410, the
                    // containment branch matches because 202404 <= 202410 and 202503 >= 202410.
                    // The equality branch does not match, because year1 is not 202410.
                    if (checkYearInBetween)
                    {

                        // Both markers receive the same value, so the pair selects rows whose span
                        // covers that single month value.
                        sb.Append(" AND leave_mast.year1 <= ? AND leave_mast.year2 >= ? ");
                        mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                        mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    }
                    else
                    {
                        // Exact match on the start of the leave span only; year2 is not checked.
                        sb.Append(" AND leave_mast.year1 = ? ");
                        mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    }
                }
                // A grade of 0 means no grade filter.
                if (pGradeId != 0)
                {
                    sb.Append(" AND empinfo.GradeId = ? ");
                    mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                }
                if (pBatchId > 0)
                {
                    // The batch condition comes last in the text, so its parameter is added last
                    // too.
                    sb.Append(" AND BatchMast.batchId = ? ");
                    mCmd1.Parameters.Add("@batchId", System.Data.OleDb.OleDbType.Integer).Value = pBatchId;
                }
                #endregion
                // ExecDataSet receives the text and the parameter collection; mCmd1 itself is not
                // executed here.
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first table of the set is returned. dt stays null when the set or its
                // tables are missing.
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }
                // Callers cannot tell from a null result whether the query failed or the data set
                // was missing.
                return dt;
            }
            catch (Exception ex)
            {
                // Logs the error and returns null rather than rethrowing.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Leave Master list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }

        //pFirstDateofYear & pLastDateofYear : Used only for Current/Resigned/Left Employees.
        public List<BO.Leave.LeaveMaster> GetList(int pEmp_code, DateTime? pFirstDateofYear, DateTime? pLastDateofYear, int pFromYrMnth, int pToYrMnth, int pGradeId, BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra)
        {
            // Builds the same leave_mast/empinfo join as the DataTable overload, but with a fixed
            // column list, no batch join and no containment option, and maps each row to a
            // LeaveMaster. Returns null when there are no rows or when an exception is caught, so
            // callers must check for null before using Count.
            try
            {
                #region Filter Setting
                // Reset so that a call finding no rows returns null instead of the previous call's
                // list.
                objList = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                // The column list must include every field the loop below reads by name. A missing
                // name makes the reader indexer throw IndexOutOfRangeException, which ends in the
                // catch and a null result.
                sb.Append(" leave_mast.emp_code,leave_mast.year1,leave_mast.year2,leave_mast.ticket_no, ");
                sb.Append(" leave_mast.sk_leave,leave_mast.cas_leave,leave_mast.priv_leave,leave_mast.compen_leave,leave_mast.OthLeave, ");
                sb.Append(" leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave,leave_mast.L4_leave,leave_mast.L5_leave, ");
                sb.Append(" leave_mast.bal_sk_leave,leave_mast.bal_cas_leave,leave_mast.bal_priv_leave,leave_mast.bal_compen_leave,leave_mast.bal_Oth_leave, ");
                sb.Append(" leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave,leave_mast.bal_L4_leave,leave_mast.bal_L5_leave, ");
                sb.Append(" leave_mast.used_cas_leave,leave_mast.used_priv_leave,leave_mast.used_sk_leave,leave_mast.used_compen_leave,leave_mast.used_Oth_leave, ");
                sb.Append(" leave_mast.used_L1_leave,leave_mast.used_L2_leave,leave_mast.used_L3_leave,leave_mast.used_L4_leave,leave_mast.used_L5_leave, ");
                sb.Append(" leave_mast.y_sk_leave,leave_mast.y_cas_leave,leave_mast.y_priv_leave,leave_mast.y_compen_leave,leave_mast.y_Oth_leave, ");
                sb.Append(" leave_mast.y_L1_leave,leave_mast.y_L2_leave,leave_mast.y_L3_leave,leave_mast.y_L4_leave,leave_mast.y_L5_leave, ");
                sb.Append(" leave_mast.cut_sk_leave,leave_mast.cut_cas_leave,leave_mast.cut_priv_leave,leave_mast.cut_compen_leave,leave_mast.cut_Oth_leave, ");
                sb.Append(" leave_mast.cut_L1_leave,leave_mast.cut_L2_leave,leave_mast.cut_L3_leave,leave_mast.cut_L4_leave,leave_mast.cut_L5_leave, ");
                sb.Append(" leave_mast.pr01,leave_mast.pr02,leave_mast.pr03,leave_mast.pr04,leave_mast.pr05,leave_mast.pr06, ");
                sb.Append(" leave_mast.pr07,leave_mast.pr08,leave_mast.pr09,leave_mast.pr10,leave_mast.pr11,leave_mast.pr12, ");
                sb.Append(" leave_mast.cr_sk_leave,leave_mast.cr_cas_leave,leave_mast.cr_priv_leave,leave_mast.cr_compen_leave,leave_mast.cr_Oth_leave, ");
                sb.Append(" leave_mast.cr_L1_leave,leave_mast.cr_L2_leave,leave_mast.cr_L3_leave,leave_mast.cr_L4_leave,leave_mast.cr_L5_leave ");
                // The inner join drops leave_mast rows whose employee has no empinfo row.
                sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                sb.Append(" ON leave_mast.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");
                // Marker order is: current-employee condition, employee, years, grade. The
                // parameters are added in that same sequence.
                if (pFirstDateofYear.HasValue && pLastDateofYear.HasValue)
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, Convert.ToDateTime(pFirstDateofYear), Convert.ToDateTime(pLastDateofYear), SpineDBHelper.SpinePayFilters.EmpSettleType.Current, "", false, false));
                if (objStandardFilters != null && objDalriTra != null)
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // An emp_code of 0 means no employee filter, so GetList(0, year) returns every
                // employee's row for that year.
                if (pEmp_code != 0)
                {
                    sb.Append(" AND leave_mast.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = pEmp_code;
                }
                // With both bounds, the span must lie within the range. With only pFromYrMnth,
                // year1 must equal it exactly; this is how GetList(emp, year) finds the row
                // starting at that year.
                if (pFromYrMnth != 0 && pToYrMnth != 0)
                {
                    sb.Append(" AND leave_mast.year1 >= ? AND leave_mast.year2 <= ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pToYrMnth;
                }
                else if (pFromYrMnth != 0)
                {
                    sb.Append(" AND leave_mast.year1 = ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                }
                // A grade of 0 leaves the grade unfiltered.
                if (pGradeId != 0)
                {
                    sb.Append(" AND empinfo.GradeId = ? ");
                    mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                }
                #endregion
                mCmd1.CommandText = sb.ToString();
                // ExecReader returns an open reader consumed row by row. It is closed after the
                // loop, and again in finally if an exception interrupted the loop.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // The list is created only when there are rows, which is why an empty result
                    // is null.
                    if (dr.HasRows)
                    {
                        // A fresh list per call; the field keeps it after return until the next
                        // call resets it.
                        objList = new List<BO.Leave.LeaveMaster>();
                        while (dr.Read())
                        {
                            obj = new BO.Leave.LeaveMaster();
                            // Each value is read as dr[col] + "". A DBNull becomes the empty
                            // string, which Conversion.Val turns into 0, so NULL columns load as 0
                            // instead of throwing. Val parses leading numeric text ("12.5" gives
                            // 12.5). Convert.ToInt32 then rounds that double to the nearest
                            // integer with ties to even, so 2.5 becomes 2.
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.year1 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["year1"] + ""));
                            obj.year2 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["year2"] + ""));
                            obj.ticket_no = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ticket_no"] + ""));
                            // Leave amounts keep the double from Val; no rounding is applied on
                            // load.
                            obj.sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["sk_leave"] + "");
                            obj.cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["cas_leave"] + "");
                            obj.priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["priv_leave"] + "");
                            obj.compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["compen_leave"] + "");
                            obj.OthLeave = Microsoft.VisualBasic.Conversion.Val(dr["OthLeave"] + "");
                            obj.L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["L1_leave"] + "");
                            obj.L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["L2_leave"] + "");
                            obj.L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["L3_leave"] + "");
                            obj.L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["L4_leave"] + "");
                            obj.L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["L5_leave"] + "");

                            // The y_ amounts are the per-type values that SaveEmpWiseLeaveSetting
                            // writes when monthlyIncrement is set.
                            obj.y_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_sk_leave"] + "");
                            obj.y_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_cas_leave"] + "");
                            obj.y_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_priv_leave"] + "");
                            obj.y_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_compen_leave"] + "");
                            obj.y_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_Oth_leave"] + "");
                            obj.y_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L1_leave"] + "");
                            obj.y_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L2_leave"] + "");
                            obj.y_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L3_leave"] + "");
                            obj.y_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L4_leave"] + "");
                            obj.y_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L5_leave"] + "");

                            // The twelve pr columns load unchanged. SaveEmpWiseLeaveSetting writes
                            // them together with y_priv_leave, and SaveLeave_Mast writes them
                            // within its monthly group.
                            obj.pr01 = Microsoft.VisualBasic.Conversion.Val(dr["pr01"] + "");
                            obj.pr02 = Microsoft.VisualBasic.Conversion.Val(dr["pr02"] + "");
                            obj.pr03 = Microsoft.VisualBasic.Conversion.Val(dr["pr03"] + "");
                            obj.pr04 = Microsoft.VisualBasic.Conversion.Val(dr["pr04"] + "");
                            obj.pr05 = Microsoft.VisualBasic.Conversion.Val(dr["pr05"] + "");
                            obj.pr06 = Microsoft.VisualBasic.Conversion.Val(dr["pr06"] + "");
                            obj.pr07 = Microsoft.VisualBasic.Conversion.Val(dr["pr07"] + "");
                            obj.pr08 = Microsoft.VisualBasic.Conversion.Val(dr["pr08"] + "");
                            obj.pr09 = Microsoft.VisualBasic.Conversion.Val(dr["pr09"] + "");
                            obj.pr10 = Microsoft.VisualBasic.Conversion.Val(dr["pr10"] + "");
                            obj.pr11 = Microsoft.VisualBasic.Conversion.Val(dr["pr11"] + "");
                            obj.pr12 = Microsoft.VisualBasic.Conversion.Val(dr["pr12"] + "");

                            // bal amounts; SaveLeave_MastPL recomputes bal_priv_leave in SQL from
                            // priv_leave and used_priv_leave.
                            obj.bal_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_sk_leave"] + "");
                            obj.bal_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_cas_leave"] + "");
                            obj.bal_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_priv_leave"] + "");
                            obj.bal_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_compen_leave"] + "");
                            obj.bal_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_Oth_leave"] + "");
                            obj.bal_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L1_leave"] + "");
                            obj.bal_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L2_leave"] + "");
                            obj.bal_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L3_leave"] + "");
                            obj.bal_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L4_leave"] + "");
                            obj.bal_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L5_leave"] + "");

                            // used amounts, written by SaveLeave_Mast only when pOnlyUsed is set.
                            obj.used_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_cas_leave"] + "");
                            obj.used_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_priv_leave"] + "");
                            obj.used_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_sk_leave"] + "");
                            obj.used_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_compen_leave"] + "");
                            obj.used_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_Oth_leave"] + "");
                            obj.used_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L1_leave"] + "");
                            obj.used_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L2_leave"] + "");
                            obj.used_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L3_leave"] + "");
                            obj.used_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L4_leave"] + "");
                            obj.used_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L5_leave"] + "");

                            // cut amounts, part of SaveLeave_Mast's monthly group.
                            obj.cut_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_sk_leave"] + "");
                            obj.cut_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_cas_leave"] + "");
                            obj.cut_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_priv_leave"] + "");
                            obj.cut_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_compen_leave"] + "");
                            obj.cut_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_Oth_leave"] + "");
                            obj.cut_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L1_leave"] + "");
                            obj.cut_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L2_leave"] + "");
                            obj.cut_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L3_leave"] + "");
                            obj.cut_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L4_leave"] + "");
                            obj.cut_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L5_leave"] + "");

                            // cr amounts, written by SaveLeave_Mast when pOnlyIncrement is set.
                            // GetLeaveBalance adds these to the base amounts to form the open_
                            // columns.
                            obj.cr_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_sk_leave"] + "");
                            obj.cr_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_cas_leave"] + "");
                            obj.cr_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_priv_leave"] + "");
                            obj.cr_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_compen_leave"] + "");
                            obj.cr_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_Oth_leave"] + "");
                            obj.cr_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L1_leave"] + "");
                            obj.cr_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L2_leave"] + "");
                            obj.cr_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L3_leave"] + "");
                            obj.cr_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L4_leave"] + "");
                            obj.cr_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L5_leave"] + "");

                            // One object per row, in the order the reader returns them; no ORDER
                            // BY is given.
                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path, so the finally block finds it already
                    // closed.
                    dr.Close();
                }
                // Null when the reader was null or had no rows.
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Leave Master list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
            finally
            {
                // Runs after the return or the catch and closes the reader only if it is still
                // open, for example after a conversion threw partway through the loop.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        public List<BO.Leave.LeaveMaster> GetList()
        {
            try
            {
                // Every leave_mast row joined to empinfo, unfiltered. The result is null when the
                // table is empty.
                return this.GetList(0, null, null, 0, 0, 0, null, null);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch LeaveMaster list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }

        //To fetch an employee
        public List<BO.Leave.LeaveMaster> GetList(int pEmp_code, int pForYear)
        {
            try
            {
                // Passing pForYear as pFromYrMnth with pToYrMnth 0 selects the exact-year1 branch,
                // so this returns the rows of one employee that start at pForYear. The save
                // methods use it as their existence check. An emp_code of 0 drops the employee
                // filter.
                return this.GetList(pEmp_code, null, null, pForYear, 0, 0, null, null);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch LeaveMaster list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }


        //pFirstDateofYear & pLastDateofYear : Used only for Current/Resigned/Left Employees.
        public BO.Leave.LeaveMaster GetItem(int pEmp_code, DateTime? pFirstDateofYear, DateTime? pLastDateofYear, int pFromYrMnth, int pToYrMnth, int pGradeId, BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra)
        {
            // Same query and filters as the typed GetList, but keeps only one object. obj is
            // overwritten for every row, so with several matches the last row read is returned.
            // The result is null when nothing matches or on error.
            try
            {
                #region Filter Setting
                // Reset so that no match returns null rather than the object left by an earlier
                // call.
                obj = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                // The column list mirrors the typed GetList; every field the loop reads by name
                // must appear here.
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" leave_mast.emp_code,leave_mast.year1,leave_mast.year2,leave_mast.ticket_no, ");
                sb.Append(" leave_mast.sk_leave,leave_mast.cas_leave,leave_mast.priv_leave,leave_mast.compen_leave,leave_mast.OthLeave, ");
                sb.Append(" leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave,leave_mast.L4_leave,leave_mast.L5_leave, ");
                sb.Append(" leave_mast.bal_sk_leave,leave_mast.bal_cas_leave,leave_mast.bal_priv_leave,leave_mast.bal_compen_leave,leave_mast.bal_Oth_leave, ");
                sb.Append(" leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave,leave_mast.bal_L4_leave,leave_mast.bal_L5_leave, ");
                sb.Append(" leave_mast.used_cas_leave,leave_mast.used_priv_leave,leave_mast.used_sk_leave,leave_mast.used_compen_leave,leave_mast.used_Oth_leave, ");
                sb.Append(" leave_mast.used_L1_leave,leave_mast.used_L2_leave,leave_mast.used_L3_leave,leave_mast.used_L4_leave,leave_mast.used_L5_leave, ");
                sb.Append(" leave_mast.y_sk_leave,leave_mast.y_cas_leave,leave_mast.y_priv_leave,leave_mast.y_compen_leave,leave_mast.y_Oth_leave, ");
                sb.Append(" leave_mast.y_L1_leave,leave_mast.y_L2_leave,leave_mast.y_L3_leave,leave_mast.y_L4_leave,leave_mast.y_L5_leave, ");
                sb.Append(" leave_mast.cut_sk_leave,leave_mast.cut_cas_leave,leave_mast.cut_priv_leave,leave_mast.cut_compen_leave,leave_mast.cut_Oth_leave, ");
                sb.Append(" leave_mast.cut_L1_leave,leave_mast.cut_L2_leave,leave_mast.cut_L3_leave,leave_mast.cut_L4_leave,leave_mast.cut_L5_leave, ");
                sb.Append(" leave_mast.pr01,leave_mast.pr02,leave_mast.pr03,leave_mast.pr04,leave_mast.pr05,leave_mast.pr06, ");
                sb.Append(" leave_mast.pr07,leave_mast.pr08,leave_mast.pr09,leave_mast.pr10,leave_mast.pr11,leave_mast.pr12, ");
                sb.Append(" leave_mast.cr_sk_leave,leave_mast.cr_cas_leave,leave_mast.cr_priv_leave,leave_mast.cr_compen_leave,leave_mast.cr_Oth_leave, ");
                sb.Append(" leave_mast.cr_L1_leave,leave_mast.cr_L2_leave,leave_mast.cr_L3_leave,leave_mast.cr_L4_leave,leave_mast.cr_L5_leave ");
                sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                sb.Append(" ON leave_mast.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");
                // Marker order and parameter order are the same as in the typed GetList:
                // current-employee condition, employee, years, grade.
                if (pFirstDateofYear.HasValue && pLastDateofYear.HasValue)
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, Convert.ToDateTime(pFirstDateofYear), Convert.ToDateTime(pLastDateofYear), SpineDBHelper.SpinePayFilters.EmpSettleType.Current, "", false, false));
                if (objStandardFilters != null && objDalriTra != null)
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                if (pEmp_code != 0)
                {
                    sb.Append(" AND leave_mast.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = pEmp_code;
                }
                if (pFromYrMnth != 0 && pToYrMnth != 0)
                {
                    sb.Append(" AND leave_mast.year1 >= ? AND leave_mast.year2 <= ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pToYrMnth;
                }
                else if (pFromYrMnth != 0)
                {
                    sb.Append(" AND leave_mast.year1 = ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                }
                if (pGradeId != 0)
                {
                    sb.Append(" AND empinfo.GradeId = ? ");
                    mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                }
                #endregion
                mCmd1.CommandText = sb.ToString();
                // Without ORDER BY, which row is read last, and so returned, depends on the order
                // the database delivers them.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Each row replaces obj; nothing accumulates.
                        while (dr.Read())
                        {
                            obj = new BO.Leave.LeaveMaster();
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.year1 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["year1"] + ""));
                            obj.year2 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["year2"] + ""));
                            obj.ticket_no = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ticket_no"] + ""));
                            obj.sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["sk_leave"] + "");
                            obj.cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["cas_leave"] + "");
                            obj.priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["priv_leave"] + "");
                            obj.compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["compen_leave"] + "");
                            obj.OthLeave = Microsoft.VisualBasic.Conversion.Val(dr["OthLeave"] + "");
                            obj.L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["L1_leave"] + "");
                            obj.L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["L2_leave"] + "");
                            obj.L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["L3_leave"] + "");
                            obj.L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["L4_leave"] + "");
                            obj.L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["L5_leave"] + "");

                            obj.y_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_sk_leave"] + "");
                            obj.y_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_cas_leave"] + "");
                            obj.y_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_priv_leave"] + "");
                            obj.y_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_compen_leave"] + "");
                            obj.y_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_Oth_leave"] + "");
                            obj.y_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L1_leave"] + "");
                            obj.y_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L2_leave"] + "");
                            obj.y_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L3_leave"] + "");
                            obj.y_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L4_leave"] + "");
                            obj.y_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["y_L5_leave"] + "");

                            obj.pr01 = Microsoft.VisualBasic.Conversion.Val(dr["pr01"] + "");
                            obj.pr02 = Microsoft.VisualBasic.Conversion.Val(dr["pr02"] + "");
                            obj.pr03 = Microsoft.VisualBasic.Conversion.Val(dr["pr03"] + "");
                            obj.pr04 = Microsoft.VisualBasic.Conversion.Val(dr["pr04"] + "");
                            obj.pr05 = Microsoft.VisualBasic.Conversion.Val(dr["pr05"] + "");
                            obj.pr06 = Microsoft.VisualBasic.Conversion.Val(dr["pr06"] + "");
                            obj.pr07 = Microsoft.VisualBasic.Conversion.Val(dr["pr07"] + "");
                            obj.pr08 = Microsoft.VisualBasic.Conversion.Val(dr["pr08"] + "");
                            obj.pr09 = Microsoft.VisualBasic.Conversion.Val(dr["pr09"] + "");
                            obj.pr10 = Microsoft.VisualBasic.Conversion.Val(dr["pr10"] + "");
                            obj.pr11 = Microsoft.VisualBasic.Conversion.Val(dr["pr11"] + "");
                            obj.pr12 = Microsoft.VisualBasic.Conversion.Val(dr["pr12"] + "");

                            obj.bal_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_sk_leave"] + "");
                            obj.bal_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_cas_leave"] + "");
                            obj.bal_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_priv_leave"] + "");
                            obj.bal_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_compen_leave"] + "");
                            obj.bal_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_Oth_leave"] + "");
                            obj.bal_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L1_leave"] + "");
                            obj.bal_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L2_leave"] + "");
                            obj.bal_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L3_leave"] + "");
                            obj.bal_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L4_leave"] + "");
                            obj.bal_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["bal_L5_leave"] + "");

                            obj.used_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_cas_leave"] + "");
                            obj.used_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_priv_leave"] + "");
                            obj.used_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_sk_leave"] + "");
                            obj.used_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_compen_leave"] + "");
                            obj.used_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_Oth_leave"] + "");
                            obj.used_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L1_leave"] + "");
                            obj.used_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L2_leave"] + "");
                            obj.used_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L3_leave"] + "");
                            obj.used_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L4_leave"] + "");
                            obj.used_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["used_L5_leave"] + "");

                            obj.cut_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_sk_leave"] + "");
                            obj.cut_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_cas_leave"] + "");
                            obj.cut_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_priv_leave"] + "");
                            obj.cut_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_compen_leave"] + "");
                            obj.cut_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_Oth_leave"] + "");
                            obj.cut_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L1_leave"] + "");
                            obj.cut_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L2_leave"] + "");
                            obj.cut_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L3_leave"] + "");
                            obj.cut_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L4_leave"] + "");
                            obj.cut_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["cut_L5_leave"] + "");

                            obj.cr_sk_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_sk_leave"] + "");
                            obj.cr_cas_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_cas_leave"] + "");
                            obj.cr_priv_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_priv_leave"] + "");
                            obj.cr_compen_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_compen_leave"] + "");
                            obj.cr_Oth_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_Oth_leave"] + "");
                            obj.cr_L1_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L1_leave"] + "");
                            obj.cr_L2_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L2_leave"] + "");
                            obj.cr_L3_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L3_leave"] + "");
                            obj.cr_L4_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L4_leave"] + "");
                            obj.cr_L5_leave = Microsoft.VisualBasic.Conversion.Val(dr["cr_L5_leave"] + "");
                        }
                    }
                    dr.Close();
                }
                // The last mapped row, or null.
                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Leave Master details.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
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


        public DataTable GetLeaveBalance(int mnth_year)
        {
            StringBuilder sb;
            sb = new StringBuilder();
            sb.Clear();
            sb.Append("SELECT leave_mast.emp_code, leave_mast.year1,leave_mast.year2, "); //0,1,2                   
            sb.Append("(leave_mast.priv_leave + leave_mast.cr_priv_leave) AS open_pl, ");//3
            sb.Append("sum(DaysSal.priv_leave)AS used_pl, sum(DaysSal.plench) AS used_plench, ");//4,5                   
            sb.Append("(leave_mast.sk_leave + leave_mast.cr_sk_leave) AS open_sk, ");//6
            sb.Append("sum(DaysSal.sk_leave) AS used_sk, sum(DaysSal.skench) AS used_skench, ");//7,8                    
            sb.Append("(leave_mast.cas_leave + leave_mast.cr_cas_leave) AS open_cl, ");//9
            sb.Append("sum(DaysSal.cas_leave) AS used_cl, sum(DaysSal.clench) AS used_clench, ");//10,11                   
            sb.Append("(leave_mast.compen_leave + leave_mast.cr_compen_leave) AS open_co, "); //12
            sb.Append("sum(DaysSal.compen_leave_enjoy) AS used_co, sum(DaysSal.coench) AS used_coench, ");//13,14                   
            sb.Append("sum(leave_mast.OthLeave + leave_mast.cr_Oth_leave) as open_ot, ");//15
            sb.Append("sum(DaysSal.OthLeave) AS used_ot, sum(DaysSal.otench) AS used_otench, ");//16,17
            sb.Append("sum(DaysSal.priv_increm) AS increm_pl, ");//18
            sb.Append("sum(DaysSal.sk_increm)AS increm_sk, ");//19           
            sb.Append("sum(DaysSal.cas_increm) AS increm_cl, ");//20                    
            sb.Append("sum(DaysSal.compen_increm) AS increm_co, ");//21
            sb.Append("sum(DaysSal.OthIncrement) AS increm_ot, ");//22
            sb.Append("sum(DaysSal.compen_leave_accrued) AS used_coa, ");//23
            sb.Append("sum(DaysSal.L1_increm) AS increm_L1, ");//24
            sb.Append("sum(DaysSal.L2_increm) AS increm_L2, ");//25         
            sb.Append("sum(DaysSal.L3_increm) AS increm_L3, ");//26         
            sb.Append("sum(DaysSal.L4_increm) AS increm_L4, ");//27         
            sb.Append("sum(DaysSal.L5_increm) AS increm_L5 ");//28
            sb.Append(", (leave_mast.L1_leave + leave_mast.cr_L1_leave) AS open_L1, ");//29
            sb.Append("sum(DaysSal.L1) AS used_L1, sum(DaysSal.L1_ench) AS used_L1_ench, ");//30,31
            sb.Append("(leave_mast.L2_leave + leave_mast.cr_L2_leave) AS open_L2, ");//32
            sb.Append("sum(DaysSal.L2) AS used_L2, sum(DaysSal.L2_ench) AS used_L2_ench, ");//33,34
            sb.Append("(leave_mast.L3_leave + leave_mast.cr_L3_leave) AS open_L3, ");//35
            sb.Append("sum(DaysSal.L3) AS used_L3, sum(DaysSal.L3_ench) AS used_L3_ench, ");//36,37
            sb.Append("(leave_mast.L4_leave + leave_mast.cr_L4_leave) AS open_L4, ");//38
            sb.Append("sum(DaysSal.L4) AS used_L4, sum(DaysSal.L4_ench) AS used_L4_ench, ");//39,40
            sb.Append("(leave_mast.L5_leave + leave_mast.cr_L5_leave) AS open_L5, ");//41
            sb.Append("sum(DaysSal.L5) AS used_L5, sum(DaysSal.L5_ench) AS used_L5_ench ");//42,43
            sb.Append("FROM leave_mast LEFT JOIN DaysSal ON leave_mast.emp_code = DaysSal.emp_code ");
            sb.Append("Where 1 = 1 ");
            sb.Append("And DaysSal.PaidIn >= leave_mast.year1 And DaysSal.PaidIn <= leave_mast.year2 ");
            sb.Append("And DaysSal.PaidIn <= ? ");
            sb.Append("GROUP BY leave_mast.emp_code, leave_mast.year1, leave_mast.year2, ");
            sb.Append("leave_mast.emp_code, (leave_mast.priv_leave + leave_mast.cr_priv_leave), ");
            sb.Append("(leave_mast.sk_leave + leave_mast.cr_sk_leave), ");
            sb.Append("(leave_mast.cas_leave + leave_mast.cr_cas_leave), ");
            sb.Append("(leave_mast.compen_leave + leave_mast.cr_compen_leave) ");
            sb.Append(", (leave_mast.L1_leave + leave_mast.cr_L1_leave), (leave_mast.L2_leave + leave_mast.cr_L2_leave), ");
            sb.Append("(leave_mast.L3_leave + leave_mast.cr_L3_leave), (leave_mast.L4_leave + leave_mast.cr_L4_leave), ");
            sb.Append("(leave_mast.L5_leave + leave_mast.cr_L5_leave) ");
            return null;
        }

        /// <summary>
        /// Formats a leave year for display as "from - to". Only a six-digit fromYear is handled:
        /// its first four digits are taken as the year and passed, with cal cast to
        /// YearPatternType, to ReturnPeriod. ReturnPeriod returns the start shown first and writes
        /// the end into toYear.
        /// </summary>
        private string GetDispCalendar(int cal, int fromYear)
        {
            int fYear = 0, toYear = 0;
            // Any other digit count skips the ReturnPeriod call, and both parts print as 0, giving
            // "0 - 0".
            if (Convert.ToString(fromYear).Length == 6)
            {
                // For example, 202404 becomes 2024 before it reaches ReturnPeriod.
                fromYear = Convert.ToInt32(fromYear.ToString().Substring(0, 4));
                fYear = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)cal, fromYear, ref toYear);
            }
            // Integer-plus-string concatenation gives text such as "2024 - 2025" when ReturnPeriod
            // yields those two values.
            return fYear + " - " + toYear;
        }

        public List<BO.Leave.ListView.LeaveMasterListView> GetEmpWiseLeaveSettingList(int emp_code, int ForYear, int cal,
            BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra)
        {
            // Lists leave settings per employee, with grade name and the grade's leave_info
            // calendar code, for one employee or for all. Rows are filtered by the standard
            // filters, leave year and calendar, and amounts are rounded to the LeaveRoundOff setup
            // digits. An empty result is an empty list rather than null; an exception gives null.
            try
            {
                #region Filter Setting
                // This local list and the local obj below shadow the fields of the same names, so
                // this method leaves the objList and obj fields untouched.
                List<BO.Leave.ListView.LeaveMasterListView> objList = new List<BO.Leave.ListView.LeaveMasterListView>();
                BO.Leave.ListView.LeaveMasterListView obj = null;
                // Receives the period end from each ReturnPeriod call; only the returned start
                // value goes into the SQL.
                int lMnthYear = 0;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // cal comes from leave_info, which belongs to the employee's grade rather than to
                // the leave_mast row.
                sb.Append(" SELECT leave_mast.emp_code, empinfo.emp_T_code, empinfo.emp_name, empgrade.grade, leave_info.cal, ");
                sb.Append(" leave_mast.sk_leave, leave_mast.cas_leave, leave_mast.priv_leave, leave_mast.compen_leave, ");
                sb.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, leave_mast.bal_priv_leave, ");
                sb.Append(" leave_mast.bal_compen_leave,leave_mast.ticket_no,leave_mast.year2, leave_mast.used_cas_leave,leave_mast.used_priv_leave, ");
                sb.Append(" leave_mast.used_sk_leave,leave_mast.used_compen_leave, leave_mast.y_sk_leave,leave_mast.y_cas_leave,leave_mast.y_priv_leave, ");
                sb.Append(" leave_mast.y_compen_leave, leave_mast.cut_sk_leave,leave_mast.cut_cas_leave,leave_mast.cut_priv_leave,leave_mast.cut_compen_leave, ");
                sb.Append(" leave_mast.OthLeave,leave_mast.bal_Oth_leave,leave_mast.used_Oth_leave,leave_mast.y_Oth_leave, leave_mast.cut_Oth_leave, ");
                sb.Append(" leave_mast.pr01,leave_mast.pr02,leave_mast.pr03, leave_mast.pr04,leave_mast.pr05,leave_mast.pr06,leave_mast.pr07, ");
                sb.Append(" leave_mast.pr08,leave_mast.pr09,leave_mast.pr10,leave_mast.pr11, ");
                sb.Append(" leave_mast.pr12,leave_mast.cr_sk_leave,leave_mast.cr_cas_leave,leave_mast.cr_priv_leave, ");
                sb.Append(" leave_mast.cr_compen_leave,leave_mast.cr_Oth_leave,leave_mast.L1_leave,leave_mast.bal_L1_leave, ");
                sb.Append(" leave_mast.used_L1_leave,leave_mast.y_L1_leave,leave_mast.cut_L1_leave,leave_mast.cr_L1_leave, ");
                sb.Append(" leave_mast.L2_leave,leave_mast.bal_L2_leave,leave_mast.used_L2_leave,leave_mast.y_L2_leave, ");
                sb.Append(" leave_mast.cut_L2_leave,leave_mast.cr_L2_leave,leave_mast.L3_leave,leave_mast.bal_L3_leave, ");
                sb.Append(" leave_mast.used_L3_leave,leave_mast.y_L3_leave,leave_mast.cut_L3_leave,leave_mast.cr_L3_leave, ");
                sb.Append(" leave_mast.L4_leave,leave_mast.bal_L4_leave,leave_mast.used_L4_leave,leave_mast.y_L4_leave, ");
                sb.Append(" leave_mast.cut_L4_leave,leave_mast.cr_L4_leave,leave_mast.L5_leave,leave_mast.bal_L5_leave, ");
                sb.Append(" leave_mast.used_L5_leave,leave_mast.y_L5_leave,leave_mast.cut_L5_leave,leave_mast.cr_L5_leave, ");
                sb.Append(" leave_mast.year1, leave_mast.year2 ");
                sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                // Three inner joins: empinfo for the employee, empgrade for the grade name, and
                // leave_info on the same gradeid for the calendar code. An employee drops out if
                // either grade lookup has no row, and appears once per leave_info row of its
                // grade.
                sb.Append(" ON leave_mast.emp_code = empinfo.emp_Code INNER JOIN empgrade ");
                sb.Append(" ON empinfo.gradeid = empgrade.gradeid INNER JOIN leave_info ");
                sb.Append(" ON empinfo.gradeid = leave_info.gradeid ");
                sb.Append(" WHERE 1 = 1 ");
                // Called without a null check on either filter object, unlike GetList.
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // Parameters are cleared only at this point, after the standard-filter text, which
                // is not handed mCmd1. The first marker bound is therefore the employee one below.
                mCmd1.Parameters.Clear();
                // An employee code of 0 lists every employee passing the other filters.
                if (emp_code != 0)
                {
                    sb.Append(" AND leave_mast.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = emp_code;
                }
                if (ForYear != 0)
                {
                    // The expected year1 depends on each row's calendar code. A CASE on
                    // leave_info.cal gives, for each code, the period start that ReturnPeriod
                    // computes from ForYear under the matching YearPatternType. These values are
                    // formatted straight into the text as numbers, so this block adds no
                    // parameters. A cal value without a WHEN branch makes the CASE yield NULL, and
                    // year1 = NULL matches no row.
                    sb.Append(" AND leave_mast.year1 = ( CASE ");
                    //case statement
                    sb.Append(string.Format(" WHEN leave_info.cal = 0 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.Jan_Dec, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 1 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.Apr_Mar, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 2 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.July_Jun, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 3 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.Oct_Sep, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 4 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.Nov_Oct, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 5 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.Dec_Nov, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 6 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.Jan_Sep, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 7 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.Apr_Jun, ForYear, ref lMnthYear)));
                    sb.Append(string.Format(" WHEN leave_info.cal = 9 THEN {0} ",
                        SpineCommonLib.SpineStdFunctions.ReturnPeriod(SpineCommonLib.SpineStdFunctions.YearPatternType.SinglePeriod, ForYear, ref lMnthYear)));
                    // The CASE is closed inside the parentheses opened by the year1 comparison.
                    sb.Append(" END)");
                }
                // A negative cal disables the calendar filter; zero and above must equal
                // leave_info.cal exactly.
                if (cal >= 0)
                {
                    sb.Append(" AND leave_info.cal = ? ");
                    mCmd1.Parameters.Add("@cal", System.Data.OleDb.OleDbType.Integer).Value = cal;
                }
                // Ordered by grade name, then by employee code text, which is string order.
                sb.Append(" ORDER BY empgrade.grade, empinfo.emp_T_code ");
                #endregion
                mCmd1.CommandText = sb.ToString();
                // Same reader handling as the other readers: closed after the loop and again in
                // finally if still open.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The setup is read once per call, and only when rows exist. Its digit
                        // count applies to every amount rounded below.
                        objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                        int iLeaveRoundOff = 2;
                        // The digit count comes from the Leave/LeaveRoundOff setup value, parsed
                        // as an integer; the ?. returns null when GetItem finds no such item.
                        int.TryParse(objAppSetUpDB.GetItem("Leave", "LeaveRoundOff")?.SetupValue, out iLeaveRoundOff);

                        // One list entry per reader row, in the ORDER BY sequence.
                        while (dr.Read())
                        {
                            obj = new BO.Leave.ListView.LeaveMasterListView();
                            obj.year1 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["year1"] + ""));
                            obj.year2 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["year2"] + ""));
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            // Text columns use Convert.ToString(x + ""), which turns DBNull into
                            // an empty string.
                            obj.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj.emp_name = Convert.ToString(dr["emp_name"] + "");
                            obj.grade = Convert.ToString(dr["grade"] + "");
                            // calendar holds the grade's cal code; calendarDisp holds the span
                            // text that GetDispCalendar builds from that code and year1.
                            obj.calendar = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["cal"] + ""));
                            obj.calendarDisp = GetDispCalendar(obj.calendar, obj.year1);
                            // Each amount is parsed with Val, so NULL becomes 0, then rounded by
                            // RoundOff to iLeaveRoundOff digits.
                            obj.priv_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["priv_leave"] + ""), iLeaveRoundOff);
                            obj.cas_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["cas_leave"] + ""), iLeaveRoundOff);
                            obj.sk_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["sk_leave"] + ""), iLeaveRoundOff);
                            obj.compen_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["compen_leave"] + ""), iLeaveRoundOff);
                            obj.othleave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["othleave"] + ""), iLeaveRoundOff);
                            obj.l1_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["l1_leave"] + ""), iLeaveRoundOff);
                            obj.l2_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["l2_leave"] + ""), iLeaveRoundOff);
                            obj.l3_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["l3_leave"] + ""), iLeaveRoundOff);
                            obj.l4_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["l4_leave"] + ""), iLeaveRoundOff);
                            obj.l5_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["l5_leave"] + ""), iLeaveRoundOff);

                            // The twelve pr values go through the same Val and RoundOff steps as
                            // the base amounts.
                            obj.pr01 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr01"] + ""), iLeaveRoundOff);
                            obj.pr02 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr02"] + ""), iLeaveRoundOff); ;
                            obj.pr03 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr03"] + ""), iLeaveRoundOff); ;
                            obj.pr04 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr04"] + ""), iLeaveRoundOff); ;
                            obj.pr05 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr05"] + ""), iLeaveRoundOff); ;
                            obj.pr06 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr06"] + ""), iLeaveRoundOff); ;
                            obj.pr07 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr07"] + ""), iLeaveRoundOff); ;
                            obj.pr08 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr08"] + ""), iLeaveRoundOff); ;
                            obj.pr09 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr09"] + ""), iLeaveRoundOff); ;
                            obj.pr10 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr10"] + ""), iLeaveRoundOff); ;
                            obj.pr11 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr11"] + ""), iLeaveRoundOff); ;
                            obj.pr12 = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["pr12"] + ""), iLeaveRoundOff); ;

                            // y_ values are rounded the same way; these are the values
                            // SaveEmpWiseLeaveSetting writes back when monthlyIncrement is set.
                            obj.y_priv_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_priv_leave"] + ""), iLeaveRoundOff);
                            obj.y_cas_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_cas_leave"] + ""), iLeaveRoundOff);
                            obj.y_sk_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_sk_leave"] + ""), iLeaveRoundOff);
                            obj.y_compen_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_compen_leave"] + ""), iLeaveRoundOff);
                            obj.y_oth_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_oth_leave"] + ""), iLeaveRoundOff);
                            obj.y_l1_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_l1_leave"] + ""), iLeaveRoundOff); ;
                            obj.y_l2_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_l2_leave"] + ""), iLeaveRoundOff);
                            obj.y_l3_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_l3_leave"] + ""), iLeaveRoundOff);
                            obj.y_l4_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_l4_leave"] + ""), iLeaveRoundOff);
                            obj.y_l5_leave = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(dr["y_l5_leave"] + ""), iLeaveRoundOff);

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // An empty list, not null, when nothing matched; null only after an exception.
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee Wise Leave Setting list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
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

        public int SaveEmpWiseLeaveSetting(BO.Leave.LeaveMaster obj, List<string> leaveTypes, bool totalLeave, bool monthlyIncrement)
        {
            // Updates selected columns of an existing leave_mast row and never inserts. leaveTypes
            // holds lower-case codes (sl, cl, pl, co, ol, l1 to l5) matched exactly by
            // List.Contains. totalLeave writes each chosen type's base column; monthlyIncrement
            // writes its y_ column, plus pr01 to pr12 for pl. Returns the affected-row count, or
            // -1 when no row exists or an exception was caught.
            try
            {
                bool isExists = false;
                // Existence means a row whose year1 equals obj.year1; year2 is checked only in the
                // UPDATE's WHERE. This call runs its own query on the shared mCmd1 and dr, which
                // is why GetCommand and Parameters.Clear come after it.
                List<BO.Leave.LeaveMaster> objListIsSettingExist = this.GetList(obj.emp_code, obj.year1);
                if (objListIsSettingExist != null)
                {
                    if (objListIsSettingExist.Count > 0)
                        isExists = true;
                }

                // Re-obtains the shared command after the existence query has used it.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                if (isExists)
                {
                    // SET fragments go into sbtemp and their values into mCmd1 in lockstep, type
                    // by type, so each ? lines up with the parameter added next to it. The WHERE
                    // parameters are added last, matching the WHERE text that follows the SET
                    // list.
                    mCmd1.Parameters.Clear();
                    sb = new StringBuilder();
                    StringBuilder sbtemp = new StringBuilder();
                    // Rounding digits come from the Leave/LeaveRoundOff setup of this company
                    // code, read once per save.
                    objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                    int iLeaveRoundOff = 2;
                    int.TryParse(objAppSetUpDB.GetItem("Leave", "LeaveRoundOff")?.SetupValue, out iLeaveRoundOff);
                    // A null leaveTypes throws here, and the catch returns -1.
                    if (leaveTypes.Contains("sl"))
                    {
                        // The two flags act independently: either one, both, or neither of a
                        // type's columns can be written.
                        if (totalLeave)
                        {
                            sbtemp.Append(" sk_leave = ?, ");
                            mCmd1.Parameters.Add("@sk_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.sk_leave, iLeaveRoundOff);
                        }
                        // Values are sent as OleDb Decimal after RoundOff to the setup digits.
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_sk_leave = ?, ");
                            mCmd1.Parameters.Add("@y_sk_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_sk_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("cl"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" cas_leave = ?, ");
                            mCmd1.Parameters.Add("@cas_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.cas_leave, iLeaveRoundOff); ;
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_cas_leave = ?, ");
                            mCmd1.Parameters.Add("@y_cas_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_cas_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("pl"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" priv_leave = ?, ");
                            mCmd1.Parameters.Add("@priv_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.priv_leave, iLeaveRoundOff);
                        }
                        // For pl, monthlyIncrement writes y_priv_leave and then pr01 to pr12, in
                        // that order; the thirteen parameters are added in the same order.
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_priv_leave = ?, ");

                            // The pr markers sit in the same fragment sequence as the parameters
                            // added after them.
                            sbtemp.Append(" pr01 = ?, pr02 = ?, pr03 = ?, pr04 = ?, ");
                            sbtemp.Append(" pr05 = ?, pr06 = ?, pr07 = ?, pr08 = ?, ");
                            sbtemp.Append(" pr09 = ?, pr10 = ?, pr11 = ?, pr12 = ?, ");

                            mCmd1.Parameters.Add("@y_priv_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_priv_leave, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr01", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr01, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr02", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr02, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr03", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr03, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr04", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr04, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr05", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr05, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr06", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr06, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr07", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr07, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr08", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr08, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr09", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr09, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr10", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr10, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr11", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr11, iLeaveRoundOff);
                            mCmd1.Parameters.Add("@pr12", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.pr12, iLeaveRoundOff);
                        }
                    }
                    // The remaining types follow the same pattern: base column under totalLeave,
                    // y_ column under monthlyIncrement.
                    if (leaveTypes.Contains("co"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" compen_leave = ?, ");
                            mCmd1.Parameters.Add("@compen_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.compen_leave, iLeaveRoundOff);
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_compen_leave = ?, ");
                            mCmd1.Parameters.Add("@y_compen_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_compen_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("ol"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" OthLeave = ?, ");
                            mCmd1.Parameters.Add("@OthLeave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.OthLeave, iLeaveRoundOff);
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_Oth_leave = ?, ");
                            mCmd1.Parameters.Add("@y_Oth_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_Oth_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("l1"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" L1_leave = ?, ");
                            mCmd1.Parameters.Add("@L1_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.L1_leave, iLeaveRoundOff);
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_L1_leave = ?, ");
                            mCmd1.Parameters.Add("@y_L1_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_L1_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("l2"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" L2_leave = ?, ");
                            mCmd1.Parameters.Add("@L2_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.L2_leave, iLeaveRoundOff);
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_L2_leave = ?, ");
                            mCmd1.Parameters.Add("@y_L2_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_L2_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("l3"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" L3_leave = ?, ");
                            mCmd1.Parameters.Add("@L3_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.L3_leave, iLeaveRoundOff);
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_L3_leave = ?, ");
                            mCmd1.Parameters.Add("@y_L3_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_L3_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("l4"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" L4_leave = ?, ");
                            mCmd1.Parameters.Add("@L4_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.L4_leave, iLeaveRoundOff);
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_L4_leave = ?, ");
                            mCmd1.Parameters.Add("@y_L4_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_L4_leave, iLeaveRoundOff);
                        }
                    }
                    if (leaveTypes.Contains("l5"))
                    {
                        if (totalLeave)
                        {
                            sbtemp.Append(" L5_leave = ?, ");
                            mCmd1.Parameters.Add("@L5_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.L5_leave, iLeaveRoundOff);
                        }
                        if (monthlyIncrement)
                        {
                            sbtemp.Append(" y_L5_leave = ?, ");
                            mCmd1.Parameters.Add("@y_L5_leave", System.Data.OleDb.OleDbType.Decimal).Value = SpineCommonLib.SpineStdFunctions.RoundOff(obj.y_L5_leave, iLeaveRoundOff);
                        }
                    }
                    // The SET list follows the keyword directly; the WHERE clause is appended
                    // after it.
                    sb.Append(" Update leave_mast Set  ");
                    // Each fragment ends in ", ". Trim removes the trailing space and Remove drops
                    // the last character, the comma; for example " sk_leave = ?,  y_sk_leave = ?,
                    // " becomes "sk_leave = ?,  y_sk_leave = ?". If nothing was selected, sbtemp
                    // is empty, Remove(-1) throws ArgumentOutOfRangeException, and the method
                    // returns -1 from the catch.
                    sb.Append(sbtemp.ToString().Trim().Remove(sbtemp.ToString().Trim().Length - 1));
                    // The row must match emp_code, year1 and year2. If obj.year2 differs from the
                    // stored year2, the update affects 0 rows.
                    sb.Append(" Where emp_code = ? AND year1 = ? AND year2 = ? ");

                    // Added after every SET parameter, in WHERE order: employee, then the two year
                    // bounds.
                    mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = obj.emp_code;
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = obj.year1;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = obj.year2;

                    // Returns the affected-row count straight from ExecNonQuery.
                    mCmd1.CommandText = sb.ToString();
                    int result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    return result;
                }
                // No existing row means nothing is written, and -1 is returned, the same value as
                // an error.
                return -1;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save leave master for employee.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Employees of one grade that have a leave_mast row whose span lies within the given
        /// range, ordered by grade name and employee code.
        /// </summary>
        public List<BO.ListView.EmpInfoListView> GetEmployeesInLeave_Mast(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra,
            DateTime pFirstDateofYear, DateTime pLastDateofYear, int pFromYrMnth, int pToYrMnth, int pGradeId)
        {
            return this.GetEmployees(objStandardFilters, objDalriTra, pFirstDateofYear, pLastDateofYear, pFromYrMnth, pToYrMnth, pGradeId, "empInLeave_Mast");
        }
        /// <summary>
        /// Employees of the grade that have no leave_mast row wholly inside the range. An employee
        /// whose only row crosses a range bound still counts as absent.
        /// </summary>
        public List<BO.ListView.EmpInfoListView> GetEmployeesNotInLeave_Mast(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra,
            DateTime pFirstDateofYear, DateTime pLastDateofYear, int pFromYrMnth, int pToYrMnth, int pGradeId)
        {
            return this.GetEmployees(objStandardFilters, objDalriTra, pFirstDateofYear, pLastDateofYear, pFromYrMnth, pToYrMnth, pGradeId, "empNotInLeave_Mast");
        }
        /// <summary>
        /// All current employees of the grade that match the filters, regardless of leave_mast. The
        /// year arguments are passed as 0 and are unused in this mode.
        /// </summary>
        public List<BO.ListView.EmpInfoListView> GetEmployeeList(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra,
            DateTime pFirstDateofYear, DateTime pLastDateofYear, int pGradeId)
        {
            return this.GetEmployees(objStandardFilters, objDalriTra, pFirstDateofYear, pLastDateofYear, 0, 0, pGradeId, "empAll");
        }
        /// <summary>
        /// Shared worker for the three wrappers; pEmpListFor selects the mode by exact string.
        /// empInLeave_Mast adds an inner join and a span-within-range condition; empNotInLeave_Mast
        /// adds a NOT IN subquery over the same range; any other value adds neither. Returns null
        /// when there are no rows or on error.
        /// </summary>
        private List<BO.ListView.EmpInfoListView> GetEmployees(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra,
            DateTime pFirstDateofYear, DateTime pLastDateofYear, int pFromYrMnth, int pToYrMnth, int pGradeId, string pEmpListFor)
        {
            try
            {
                List<BO.ListView.EmpInfoListView> objList1 = null;
                BO.ListView.EmpInfoListView obj1 = null;
                #region Filter Setting
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                // Joining empgrade for the grade name drops employees whose GradeId has no
                // empgrade row.
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.ticket_no, ");
                sb.Append(" empinfo.GradeId, empgrade.grade, empinfo.do_join, empinfo.do_left, empinfo.date_cm ");
                sb.Append(" FROM empinfo INNER JOIN empgrade ");
                sb.Append(" ON empinfo.GradeId = empgrade.GradeId ");
                // The join exists only in empInLeave_Mast mode, matching the leave_mast.year
                // condition added later for that mode only. An employee with several qualifying
                // rows is returned once per row.
                if (pEmpListFor == "empInLeave_Mast")
                {
                    sb.Append(" INNER JOIN leave_mast ");
                    sb.Append(" ON empinfo.emp_code = leave_mast.emp_code ");
                }
                sb.Append(" WHERE 1 = 1 ");
                // Always applied here, unlike GetList, so both dates are required. Its text comes
                // before the grade marker, and the grade parameter is added after it.
                sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, pFirstDateofYear, pLastDateofYear, SpineDBHelper.SpinePayFilters.EmpSettleType.Current, "", false, false));
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // The grade filter is unconditional in this method, so a GradeId of 0 matches only
                // employees stored with grade 0.
                sb.Append(" AND empinfo.GradeId = ? ");
                mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                // NOT IN compares against the emp_code values of leave_mast rows wholly inside
                // [pFromYrMnth, pToYrMnth].
                if (pEmpListFor == "empNotInLeave_Mast")
                {
                    sb.Append(" AND empinfo.emp_code NOT IN(");
                    sb.Append(" SELECT emp_code FROM leave_mast ");
                    sb.Append(" WHERE year1 >= ? AND year2 <= ? ");
                    sb.Append(") ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pToYrMnth;
                }
                else if (pEmpListFor == "empInLeave_Mast")
                {
                    // The same span-within-range test as in the NOT IN subquery, applied to the
                    // joined rows.
                    sb.Append(" AND leave_mast.year1 >= ? AND leave_mast.year2 <= ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pToYrMnth;
                }

                // Ordered by grade name, then by employee code text.
                sb.Append(" ORDER BY empgrade.grade, empinfo.emp_t_code ");
                #endregion
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list exists only when rows exist; otherwise null is returned.
                        objList1 = new List<BO.ListView.EmpInfoListView>();
                        while (dr.Read())
                        {
                            obj1 = new BO.ListView.EmpInfoListView();
                            // These columns are converted directly, so a NULL emp_code, ticket_no
                            // or GradeId throws InvalidCastException, which the catch turns into a
                            // null result.
                            obj1.emp_code = Convert.ToInt32(dr["emp_code"]);
                            obj1.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj1.emp_name = Convert.ToString(dr["emp_name"] + "");
                            obj1.ticket_no = Convert.ToInt32(dr["ticket_no"]);
                            obj1.grade = Convert.ToString(dr["grade"] + "");
                            obj1.GradeId = Convert.ToInt32(dr["GradeId"]);
                            // Date fields are set only when the column is not DBNull, so NULL
                            // dates leave the object's default value in place.
                            if (dr["do_join"] != DBNull.Value) obj1.do_join = Convert.ToDateTime(dr["do_join"]);
                            if (dr["do_left"] != DBNull.Value) obj1.do_left = Convert.ToDateTime(dr["do_left"]);
                            if (dr["date_cm"] != DBNull.Value) obj1.date_cm = Convert.ToDateTime(dr["date_cm"]);
                            objList1.Add(obj1);
                        }
                    }
                    dr.Close();
                }
                return objList1;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employees Not In LeaveMaster List.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        public int SaveLeave_Mast(BO.Leave.LeaveMaster obj, bool pOnlyMonthly_Yearly, bool pOnlyUsed, bool pOnlyIncrement, bool pOnlyBalance)
        {
            // Inserts or updates one leave_mast row keyed by emp_code, year1 and year2. The four
            // flags select column groups: base, y_, pr and cut amounts; used amounts; cr amounts;
            // and bal amounts. ticket_no and the three keys are always written. Returns the
            // affected-row count, 0 when the row is missing and an insert is not allowed, or -1 on
            // error.
            try
            {
                bool isExists = false;
                SoldaFen.DAL.AppSetUpDB objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                int iLeaveRoundOff = 2;
                // Rounding digits used for every amount written below.
                int.TryParse(objAppSetUpDB.GetItem("Leave", "LeaveRoundOff")?.SetupValue, out iLeaveRoundOff);

                // Same existence test as SaveEmpWiseLeaveSetting: a row with this emp_code whose
                // year1 equals obj.year1.
                List<BO.Leave.LeaveMaster> objListIsSettingExist = this.GetList(obj.emp_code, obj.year1);
                if (objListIsSettingExist != null)
                {
                    if (objListIsSettingExist.Count > 0)
                        isExists = true;
                }
                // An insert happens only when all four flags are true, so a new row always
                // receives every column group. With any flag false, a missing row returns 0 and
                // nothing is written. For example, flags (true, true, false, true) with no row
                // give 0; the same flags with a row present update three groups plus ticket_no.
                if (!(pOnlyMonthly_Yearly && pOnlyUsed && pOnlyIncrement && pOnlyBalance))
                {
                    if (!isExists) return 0;
                }

                // The command is re-obtained after the existence query, which used the same shared
                // field.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Insert branch, reached only when all four flags are true and no row exists.
                if (!isExists)
                {
                    // Column groups are appended in a fixed order: base/y_/pr/cut, then used, cr,
                    // bal, then ticket_no and the keys. The values clause and the parameter
                    // additions below follow the same order, which OleDb requires because it binds
                    // by position.
                    sb.Append(" Insert into leave_mast( ");
                    if (pOnlyMonthly_Yearly)
                    {
                        // 42 columns in this group: 10 base, 10 y_, 12 pr, 10 cut.
                        sb.Append(" sk_leave, cas_leave, priv_leave, compen_leave, OthLeave, ");
                        sb.Append(" L1_leave, L2_leave, L3_leave, L4_leave, L5_leave, ");
                        sb.Append(" y_sk_leave, y_cas_leave, y_priv_leave, y_compen_leave, y_Oth_leave, ");
                        sb.Append(" y_L1_leave, y_L2_leave, y_L3_leave, y_L4_leave, y_L5_leave, ");
                        sb.Append(" pr01, pr02, pr03, pr04, ");
                        sb.Append(" pr05, pr06, pr07, pr08, ");
                        sb.Append(" pr09, pr10, pr11, pr12, ");
                        sb.Append(" cut_sk_leave, cut_cas_leave, cut_priv_leave, cut_compen_leave, cut_Oth_leave, ");
                        sb.Append(" cut_L1_leave, cut_L2_leave, cut_L3_leave, cut_L4_leave, cut_L5_leave, ");
                    }
                    // Ten used columns, in the type order sk, cas, priv, compen, Oth, L1 to L5.
                    if (pOnlyUsed)
                    {
                        sb.Append(" used_sk_leave, used_cas_leave, used_priv_leave, used_compen_leave, used_Oth_leave, ");
                        sb.Append(" used_L1_leave, used_L2_leave, used_L3_leave, used_L4_leave, used_L5_leave, ");
                    }
                    if (pOnlyIncrement)
                    {
                        sb.Append(" cr_sk_leave, cr_cas_leave, cr_priv_leave, cr_compen_leave, cr_Oth_leave, ");
                        sb.Append(" cr_L1_leave, cr_L2_leave, cr_L3_leave, cr_L4_leave, cr_L5_leave, ");
                    }
                    if (pOnlyBalance)
                    {
                        sb.Append(" bal_sk_leave, bal_cas_leave, bal_priv_leave, bal_compen_leave, bal_Oth_leave, ");
                        sb.Append(" bal_L1_leave, bal_L2_leave, bal_L3_leave, bal_L4_leave, bal_L5_leave, ");
                    }
                    // ticket_no and the three keys close every column list, whichever groups
                    // precede them.
                    sb.Append(" ticket_no, emp_code, year1, year2 ) ");
                    sb.Append("  values ( ");
                    // Each group's marker count equals its column count: 42 for the monthly group,
                    // 10 each for used, cr and bal, and 4 for ticket_no and the keys. With all
                    // flags set, that is 76 markers.
                    if (pOnlyMonthly_Yearly)
                    {
                        // The nine marker lines of this group hold 5, 5, 5, 5, 4, 4, 4, 5 and 5
                        // markers, giving 42 to match the 42 columns above.
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                    }
                    // Ten markers per optional group, one per column named in the same group
                    // above.
                    if (pOnlyUsed)
                    {
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                    }
                    if (pOnlyIncrement)
                    {
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                    }
                    if (pOnlyBalance)
                    {
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                    }
                    // The last four markers take ticket_no, emp_code, year1 and year2.
                    sb.Append(" ?, ?, ?, ? ");
                    sb.Append(") ");
                }
                else
                {
                    // Update branch: sets only the chosen groups plus ticket_no, and puts the keys
                    // in the WHERE.
                    sb.Append(" Update leave_mast Set  ");
                    if (pOnlyMonthly_Yearly)
                    {
                        // SET assignments use the same group and column order as the insert, so
                        // one parameter sequence serves both statements.
                        sb.Append(" sk_leave = ?, cas_leave = ?, priv_leave = ?, compen_leave = ?, OthLeave = ?, ");
                        sb.Append(" L1_leave = ?, L2_leave = ?, L3_leave = ?, L4_leave = ?, L5_leave = ?, ");
                        sb.Append(" y_sk_leave = ?, y_cas_leave = ?, y_priv_leave = ?, y_compen_leave = ?, y_Oth_leave = ?, ");
                        sb.Append(" y_L1_leave = ?, y_L2_leave = ?, y_L3_leave = ?, y_L4_leave = ?, y_L5_leave = ?, ");
                        sb.Append(" pr01 = ?, pr02 = ?, pr03 = ?, pr04 = ?, ");
                        sb.Append(" pr05 = ?, pr06 = ?, pr07 = ?, pr08 = ?, ");
                        sb.Append(" pr09 = ?, pr10 = ?, pr11 = ?, pr12 = ?, ");
                        sb.Append(" cut_sk_leave = ?, cut_cas_leave = ?, cut_priv_leave = ?, cut_compen_leave = ?, cut_Oth_leave = ?, ");
                        sb.Append(" cut_L1_leave = ?, cut_L2_leave = ?, cut_L3_leave = ?, cut_L4_leave = ?, cut_L5_leave = ?, ");
                    }
                    if (pOnlyUsed)
                    {
                        sb.Append(" used_sk_leave = ?, used_cas_leave = ?, used_priv_leave = ?, used_compen_leave = ?, used_Oth_leave = ?, ");
                        sb.Append(" used_L1_leave = ?, used_L2_leave = ?, used_L3_leave = ?, used_L4_leave = ?, used_L5_leave = ?, ");
                    }
                    if (pOnlyIncrement)
                    {
                        sb.Append(" cr_sk_leave = ?, cr_cas_leave = ?, cr_priv_leave = ?, cr_compen_leave = ?, cr_Oth_leave = ?, ");
                        sb.Append(" cr_L1_leave = ?, cr_L2_leave = ?, cr_L3_leave = ?, cr_L4_leave = ?, cr_L5_leave = ?, ");
                    }
                    if (pOnlyBalance)
                    {
                        sb.Append(" bal_sk_leave = ?, bal_cas_leave = ?, bal_priv_leave = ?, bal_compen_leave = ?, bal_Oth_leave = ?, ");
                        sb.Append(" bal_L1_leave = ?, bal_L2_leave = ?, bal_L3_leave = ?, bal_L4_leave = ?, bal_L5_leave = ?, ");
                    }
                    // ticket_no has no trailing comma and is always present, so the SET list is
                    // valid even when every flag is false.
                    sb.Append(" ticket_no = ? ");
                    // The three key markers are the last in the text, so the key parameters added
                    // last fill them.
                    sb.Append(" WHERE emp_code = ? AND year1 = ? AND year2 = ? ");
                }
                // The text is complete before any parameter is added; only the parameter order
                // matters.
                mCmd1.CommandText = sb.ToString();
                // One parameter list serves both the INSERT and the UPDATE, because in each
                // statement the key markers come last with ticket_no just before them.
                mCmd1.Parameters.Clear();
                if (pOnlyMonthly_Yearly)
                {
                    // Each amount goes through obj.x + "" and Val, then RoundOff to the
                    // LeaveRoundOff digit count, and is sent as an OleDb Double.
                    mCmd1.Parameters.Add("@sk_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.sk_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cas_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cas_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@priv_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.priv_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@compen_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.compen_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@OthLeave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.OthLeave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@L1_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.L1_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@L2_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.L2_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@L3_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.L3_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@L4_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.L4_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@L5_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.L5_leave + ""), iLeaveRoundOff);

                    mCmd1.Parameters.Add("@y_sk_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_sk_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_cas_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_cas_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_priv_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_priv_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_compen_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_compen_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_Oth_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_Oth_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_L1_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_L1_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_L2_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_L2_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_L3_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_L3_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_L4_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_L4_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@y_L5_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.y_L5_leave + ""), iLeaveRoundOff);

                    mCmd1.Parameters.Add("@pr01", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr01 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr02", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr02 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr03", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr03 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr04", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr04 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr05", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr05 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr06", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr06 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr07", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr07 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr08", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr08 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr09", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr09 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr10", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr10 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr11", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr11 + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@pr12", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.pr12 + ""), iLeaveRoundOff);

                    // The cut amounts close the monthly group, matching the last ten column names
                    // of that group.
                    mCmd1.Parameters.Add("@cut_sk_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_sk_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_cas_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_cas_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_priv_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_priv_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_compen_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_compen_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_Oth_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_Oth_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_L1_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_L1_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_L2_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_L2_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_L3_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_L3_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_L4_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_L4_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cut_L5_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cut_L5_leave + ""), iLeaveRoundOff);
                }
                if (pOnlyUsed)
                {
                    // Added only with pOnlyUsed, matching the used columns and markers added under
                    // the same flag.
                    mCmd1.Parameters.Add("@used_sk_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_sk_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_cas_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_cas_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_priv_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_priv_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_compen_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_compen_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_Oth_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_Oth_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_L1_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_L1_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_L2_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_L2_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_L3_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_L3_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_L4_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_L4_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@used_L5_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.used_L5_leave + ""), iLeaveRoundOff);
                }
                if (pOnlyIncrement)
                {
                    // Added only with pOnlyIncrement, matching the cr columns added under the same
                    // flag.
                    mCmd1.Parameters.Add("@cr_sk_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_sk_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_cas_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_cas_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_priv_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_priv_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_compen_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_compen_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_Oth_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_Oth_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_L1_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_L1_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_L2_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_L2_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_L3_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_L3_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_L4_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_L4_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@cr_L5_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.cr_L5_leave + ""), iLeaveRoundOff);
                }
                if (pOnlyBalance)
                {
                    // Added only with pOnlyBalance, matching the bal columns added under the same
                    // flag.
                    mCmd1.Parameters.Add("@bal_sk_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_sk_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_cas_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_cas_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_priv_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_priv_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_compen_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_compen_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_Oth_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_Oth_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_L1_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_L1_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_L2_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_L2_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_L3_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_L3_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_L4_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_L4_leave + ""), iLeaveRoundOff);
                    mCmd1.Parameters.Add("@bal_L5_leave", System.Data.OleDb.OleDbType.Double).Value = SpineCommonLib.SpineStdFunctions.RoundOff(Microsoft.VisualBasic.Conversion.Val(obj.bal_L5_leave + ""), iLeaveRoundOff);
                }
                // Sent for both statements: in the INSERT as the last four values, in the UPDATE
                // as ticket_no = ? followed by the three WHERE keys.
                mCmd1.Parameters.Add("@ticket_no", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj.ticket_no + ""));
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj.emp_code + ""));
                mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj.year1 + ""));
                mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj.year2 + ""));

                // Returns the affected-row count, 1 for a successful single-row insert.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save leave master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return -1;
            }
        }

        public int SaveLeave_MastPL(int emp_code, int year1, int year2, double TotLeave)
        {
            // Adds TotLeave to priv_leave of an existing row and recomputes bal_priv_leave; it
            // never inserts. Returns the affected-row count, or -1 when no row has this emp_code
            // and year1, or on error.
            try
            {
                bool isExists = false;
                // Same existence check as the other save methods, using the exact year1 match.
                List<BO.Leave.LeaveMaster> objListIsSettingExist = this.GetList(emp_code, year1);
                if (objListIsSettingExist != null)
                {
                    if (objListIsSettingExist.Count > 0)
                        isExists = true;
                }
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Without an existing row, nothing is written and -1 is returned.
                if (isExists)
                {
                    sb.Append(" Update leave_mast Set  ");
                    // Under standard SQL, the right-hand sides of an UPDATE read the row as it was
                    // before the statement, so bal_priv_leave adds TotLeave itself rather than
                    // relying on the new priv_leave. For example, priv_leave 10, used_priv_leave 3
                    // and TotLeave 4 give priv_leave 14 and bal_priv_leave 11.
                    sb.Append(" priv_leave = (priv_leave + ");
                    sb.Append("?");
                    sb.Append(") ");
                    // The balance is opening privilege leave plus the addition, minus leave
                    // already used.
                    sb.Append(", bal_priv_leave = (priv_leave + ");
                    sb.Append("?");
                    sb.Append(" - used_priv_leave) ");
                    sb.Append(" WHERE emp_code = ? AND year1 = ? AND year2 = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // TotLeave is bound twice, once per marker, because positional markers cannot
                    // share a value by name.
                    mCmd1.Parameters.Add("@TotLeave1", System.Data.OleDb.OleDbType.Double).Value = TotLeave;
                    mCmd1.Parameters.Add("@TotLeave2", System.Data.OleDb.OleDbType.Double).Value = TotLeave;
                    // The key parameters follow in WHERE order: employee, year1, year2.
                    mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = emp_code;
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = year1;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = year2;

                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                // The same -1 that the catch returns, so callers cannot tell a missing row from an
                // error.
                return -1;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save leave master for PL calc. last year.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return -1;
            }
        }


        #region "Leave Calculation Methods"
        public DataTable GetLeavesMuster(BO.StandardFilters objStandardFilters, DateTime frmDt, DateTime toDt, int pGradeId, SoldaFen.BO.DalriTra objDalriTra)
        {
            // Totals DailyAttenView.Portion per employee and DAType for one grade between two
            // dates, limited to current employees and the standard filters. Produces one row per
            // employee and DAType; null when the data set is missing or on error.
            try
            {
                #region Filter Setting
                DataSet ds = null;
                DataTable dt = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                // mDay is the summed Portion, so it can hold fractional days if Portion values are
                // fractional.
                sb.Append(" SELECT DailyAttenView.emp_code, SUM(DailyAttenView.Portion) as mDay, DailyAttenView.DAType ");
                sb.Append(" FROM DailyAttenView INNER JOIN empinfo ");
                sb.Append(" ON DailyAttenView.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE 1 = 1 ");
                // The current-employee text comes before the grade and date markers, and the grade
                // and date parameters are added after it in text order.
                sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, frmDt, toDt, SpineDBHelper.SpinePayFilters.EmpSettleType.Current, "", false, false));
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                sb.Append(" AND empinfo.GradeId = ? ");
                // Both date bounds are inclusive.
                sb.Append(" AND DailyAttenView.Dt >= ? AND DailyAttenView.Dt <= ? ");
                // The group and order keys are the same, so rows come back grouped by employee and
                // then by DAType.
                sb.Append(" GROUP BY DailyAttenView.emp_code, DailyAttenView.DAType ");
                sb.Append(" ORDER BY DailyAttenView.emp_code, DailyAttenView.DAType ");

                mCmd1.CommandText = sb.ToString();

                // Added after CommandText is set, in the order grade, start date, end date,
                // matching the markers.
                mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                mCmd1.Parameters.Add("@Dt1", System.Data.OleDb.OleDbType.Date).Value = frmDt;
                mCmd1.Parameters.Add("@Dt2", System.Data.OleDb.OleDbType.Date).Value = toDt;
                #endregion
                // Only the first table of the returned set is used.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                      dt = ds.Tables[0];
                   
                }
                return dt;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Leave details from Muster.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }

        public string[] GetLeaveCalcSetupPL()
        {
            string[] strArr;
            SoldaFen.DAL.AppSetUpDB obj;
            List<SoldaFen.BO.AppSetUp> objList;
            try
            {
                strArr = null;
                obj = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                // Reads the whole Leave setup group through AppSetUpDB for this company code.
                objList = obj.GetList("Leave", false);
                if (objList != null)
                {
                    // The thirteen keys correspond to the optional sum columns that
                    // GetLeavesCalcAtten can add.
                    var lstLeaveSetupType = new List<String>();
                    lstLeaveSetupType.Add("ABSCalc");
                    lstLeaveSetupType.Add("LWPCalc");
                    lstLeaveSetupType.Add("WOCalc");
                    lstLeaveSetupType.Add("PHCalc");
                    lstLeaveSetupType.Add("PLCalc");
                    lstLeaveSetupType.Add("SLCalc");
                    lstLeaveSetupType.Add("CLCalc");
                    lstLeaveSetupType.Add("OLCalc");
                    lstLeaveSetupType.Add("L1Calc");
                    lstLeaveSetupType.Add("L2Calc");
                    lstLeaveSetupType.Add("L3Calc");
                    lstLeaveSetupType.Add("L4Calc");
                    lstLeaveSetupType.Add("L5Calc");

                    // Val("1") and Val("1.0") both give 1 and pass; "0", "2" or non-numeric text
                    // give other values and are excluded.
                    strArr = objList.Where(x => lstLeaveSetupType.Any(y => x.SetupType.Contains(y)) && Microsoft.VisualBasic.Conversion.Val(x.SetupValue) == 1).Select(x => x.SetupType).ToArray();
                }
                // The returned names are passed on as leaveCalcSetup to GetLeavesCalcAtten.
                return strArr;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Leave Calculation Setup PL.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }

        public DataTable GetLeavesCalcAtten(BO.StandardFilters objStandardFilters, int frmMnthYr, int toMnthYr, int pGradeId, SoldaFen.BO.DalriTra objDalriTra, string[] leaveCalcSetup)
        {
            // Sums atten figures per employee over an inclusive mnth_year range for one grade.
            // day_present, tot_day and the latest mnth_year are always included, plus optional
            // leave and day-type totals. Null when no data set comes back or on error.
            try
            {
                #region Filter Setting
                DataSet ds = null;
                DataTable dt = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                // Base columns present in every result: the summed present and total days, and the
                // highest mnth_year in the range.
                sb.Append(" SELECT atten.emp_code, SUM(atten.day_present) AS day_present, ");
                sb.Append(" SUM(atten.tot_day) as tot_day, MAX(atten.mnth_year) as maxMnthYear ");

                // leaveCalcSetup takes names such as those returned by GetLeaveCalcSetupPL.
                // Contains here is exact array membership, so an entry adds its sum column only
                // when it equals a key such as PLCalc exactly. A null array leaves only the base
                // columns.
                if (leaveCalcSetup != null)
                {
                    // Each enabled key adds one summed column named after its source column, so
                    // the result's column set varies with the setup.
                    if (leaveCalcSetup.Contains("ABSCalc"))
                    {
                        sb.Append(", sum(day_absent) as day_absent ");
                    }
                    if (leaveCalcSetup.Contains("LWPCalc"))
                    {
                        sb.Append(", sum(leave_wo_pay) as leave_wo_pay ");
                    }
                    if (leaveCalcSetup.Contains("WOCalc"))
                    {
                        sb.Append(", sum(wkly_off) as wkly_off ");
                    }
                    if (leaveCalcSetup.Contains("PHCalc"))
                    {
                        sb.Append(", sum(paid_holiday) as paid_holiday ");
                    }
                    if (leaveCalcSetup.Contains("PLCalc"))
                    {
                        sb.Append(", sum(priv_leave) as priv_leave ");
                    }
                    if (leaveCalcSetup.Contains("SLCalc"))
                    {
                        sb.Append(", sum(sk_leave) as sk_leave ");
                    }
                    if (leaveCalcSetup.Contains("CLCalc"))
                    {
                        sb.Append(", sum(cas_leave) as cas_leave ");
                    }
                    if (leaveCalcSetup.Contains("OLCalc"))
                    {
                        sb.Append(", sum(OthLeave) as OthLeave ");
                    }
                    if (leaveCalcSetup.Contains("L1Calc"))
                    {
                        sb.Append(", sum(L1) as L1 ");
                    }
                    if (leaveCalcSetup.Contains("L2Calc"))
                    {
                        sb.Append(", sum(L2) as L2 ");
                    }
                    if (leaveCalcSetup.Contains("L3Calc"))
                    {
                        sb.Append(", sum(L3) as L3 ");
                    }
                    if (leaveCalcSetup.Contains("L4Calc"))
                    {
                        sb.Append(", sum(L4) as L4 ");
                    }
                    if (leaveCalcSetup.Contains("L5Calc"))
                    {
                        sb.Append(", sum(L5) as L5 ");
                    }
                }
                // The inner join keeps only atten rows whose employee exists in empinfo, which the
                // standard and grade filters need.
                sb.Append(" FROM atten INNER JOIN empinfo ");
                sb.Append(" ON atten.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // These three markers follow the standard-filter text, which is not handed the
                // command. Parameters are added in the order from month, to month, grade.
                sb.Append(" AND mnth_year >= ? AND mnth_Year <= ? AND empinfo.GradeId = ? ");
                // Grouping only by employee gives one row per employee covering all months in the
                // range.
                sb.Append(" GROUP BY atten.emp_code ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Add("@mnth_year1", System.Data.OleDb.OleDbType.Integer).Value = frmMnthYr;
                mCmd1.Parameters.Add("@mnth_year2", System.Data.OleDb.OleDbType.Integer).Value = toMnthYr;
                mCmd1.Parameters.Add("@GradeId", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                #endregion
                // Only the first table of the set is returned.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                        dt = ds.Tables[0];
                }
                return dt;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Leaves Calculation Data from Process.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }
        #endregion

        #region "LeaveBalanceReport"
        public DataTable GetLeaveBalanceSummaryReport(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra
            , int pFromMnthYear, int pToMnthYear, string pLeaveType)
        {
            // Fetches summary rows for the given leave types and period through a per-call key. It
            // inserts a row tagged with a new GUID into temptblLeaveBalanceSummary, reads
            // LeaveBalanceSummary rows for that same u_id, then deletes the temp row. NULL amounts
            // come back as 0 through CASE. An exception at any step returns null and skips the
            // later steps, including the delete.
            try
            {
                string u_ID = string.Empty;
                #region Filter Setting
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                DateTime fromDate = SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(pFromMnthYear);
                DateTime toDate = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(pToMnthYear);
                // Guid.NewGuid with the dashes removed gives 32 hex characters, distinct for each
                // call, so two reports run by the same user use different keys.
                u_ID = Guid.NewGuid().ToString().Replace("-", "");
                sb = new StringBuilder();

                // The insert must run before the select, because the select filters on this same
                // u_id.
                sb.Append(" INSERT INTO temptblLeaveBalanceSummary(UserID, FromMnthYear, ToMnthYear, U_ID) ");
                sb.Append(" VALUES(?, ?, ?, ?) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // objDalriTra.UserId is read without a null check, so a null objDalriTra throws
                // and the method returns null.
                mCmd1.Parameters.Add("@UserID", System.Data.OleDb.OleDbType.Integer).Value = objDalriTra.UserId;
                mCmd1.Parameters.Add("@FromMnthYear", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                mCmd1.Parameters.Add("@ToMnthYear", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                mCmd1.Parameters.Add("@U_ID", System.Data.OleDb.OleDbType.VarChar).Value = u_ID;

                // Runs the insert on the same shared command that is reused for the select and the
                // delete.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion

                #region Filter Setting
                DataTable dtRecords = null;
                DataSet ds = null;
                // Parameters are cleared and the builder emptied, so the select starts with no
                // leftover markers or values.
                mCmd1.Parameters.Clear();
                sb.Clear();
                // LeaveOrder is returned and used as the sort key, and U_ID is returned with each
                // row.
                sb.Append(" SELECT LeaveBalanceSummary.U_ID, empinfo.emp_T_code, empinfo.emp_name, LeaveBalanceSummary.LeaveOrder,LeaveBalanceSummary.LeaveType, ");
                sb.Append(" CASE when LeaveBalanceSummary.Open_Leave IS NULL then 0 else LeaveBalanceSummary.Open_Leave end as Open_Leave, ");
                sb.Append(" CASE when LeaveBalanceSummary.Incr_Leave IS NULL then 0 else LeaveBalanceSummary.Incr_Leave end as Incr_Leave, ");
                sb.Append(" CASE when LeaveBalanceSummary.Credit_Leave IS NULL then 0 else LeaveBalanceSummary.Credit_Leave end as Credit_Leave, ");
                sb.Append(" CASE when LeaveBalanceSummary.Used_Leave IS NULL then 0 else LeaveBalanceSummary.Used_Leave end as Used_Leave, ");
                sb.Append(" CASE when LeaveBalanceSummary.Ench_Leave IS NULL then 0 else LeaveBalanceSummary.Ench_Leave end as Ench_Leave, ");
                sb.Append(" CASE when LeaveBalanceSummary.Bal_Leave IS NULL then 0 else LeaveBalanceSummary.Bal_Leave end as Bal_Leave, ");
                sb.Append(" LeaveBalanceSummary.emp_code, LeaveBalanceSummary.year1, LeaveBalanceSummary.year2 ");
                sb.Append(" FROM LeaveBalanceSummary INNER JOIN empinfo ");
                sb.Append(" ON LeaveBalanceSummary.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");
                // This BuildCurrentEmpCond overload takes the filters object and receives mCmd1 by
                // reference. Its text comes before the leave-type markers, and parameters are
                // added in that same order.
                sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, ""));
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                sb.Append(" AND LeaveBalanceSummary.LeaveType IN(");
                // pLeaveType is split on commas without trimming, and each piece gets its own
                // marker. "SL,CL" yields IN(?, ?) bound to "SL" and "CL"; "SL, CL" would bind "
                // CL" with a leading space.
                List<string> lstLeaveType = pLeaveType.Split(',').ToList();
                // The number of markers always equals the number of pieces, because both come from
                // the same list.
                sb.Append(string.Join(", ", lstLeaveType.Select(x => "?")));
                // The LeaveType parameters are added right after the markers are appended and
                // before the year and u_id parameters, matching the text order.
                for (int i = 0; i < lstLeaveType.Count; i++)
                    mCmd1.Parameters.Add("@LeaveType" + i, System.Data.OleDb.OleDbType.VarChar).Value = lstLeaveType[i];
                sb.Append(") ");
                // Keeps rows whose span covers the whole requested range (year1 at or before
                // pFromMnthYear, year2 at or after pToMnthYear) and that belong to this call's
                // u_id.
                sb.Append(" AND LeaveBalanceSummary.year1 <= ? AND LeaveBalanceSummary.year2 >= ? AND LeaveBalanceSummary.u_id = ? ");

                // Sorted by LeaveOrder only; within one order value the row sequence is left to
                // the database.
                sb.Append(" ORDER BY LeaveBalanceSummary.LeaveOrder ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                mCmd1.Parameters.Add("@u_id", System.Data.OleDb.OleDbType.VarChar).Value = u_ID;

                // The result is captured before the temp row is deleted.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtRecords = ds.Tables[0];
                    }
                }
                // The builder is cleared so the delete text stands alone.
                sb.Clear();
                // Deletes only this call's temp row, matched by user and u_id.
                sb.Append(" DELETE FROM temptblLeaveBalanceSummary WHERE UserID = ? AND U_ID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@UserID", System.Data.OleDb.OleDbType.Integer).Value = objDalriTra.UserId;
                mCmd1.Parameters.Add("@U_ID", System.Data.OleDb.OleDbType.VarChar).Value = u_ID;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion
                // The first table of the select, or null if none came back.
                return dtRecords;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error occured while genrating Leave Balance Summary Report.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }

        public DataTable GetLeaveBalanceDetailReport_New(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra
            , int pFromMnthYear, int pToMnthYear, string pLeaveType, bool showNonZeroLeaves)
        {
            // Builds a month-by-month leave ledger. One UNION ALL branch per requested type reads
            // the opening amount from leave_mast and the monthly sums from dayssal; the C# loop
            // then walks the rows in order, carries a running balance per employee and type, and
            // adds a total line after each group. Returns a ten-column table, an empty table
            // without columns when no row starts at pFromMnthYear, or null on error.
            try
            {
                #region Filter Setting
                DataTable dt = null;
                DataSet ds = null;
                DateTime fromDate = SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(pFromMnthYear);
                DateTime toDate = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(pToMnthYear);

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                // Wrapping the list in commas lets Contains(",SL,") match whole codes only:
                // "SL,L1" becomes ",SL,L1,", which contains ",SL," and ",L1," but not ",CL,".
                pLeaveType = "," + pLeaveType + ",";

                // Branches are tried in the fixed order SL, CL, PL, CO, OL, L1 to L5, whatever
                // order the codes arrive in.
                if (pLeaveType.Contains(",SL,"))
                {
                    // Branch one of up to ten; branches differ only in the LeaveOrder value from 1
                    // to 10, the LeaveType literal, and which columns are summed. Bal_Leave is
                    // returned as 0 by every branch; balances are computed in C# below.
                    sb.Append(" SELECT DISTINCT 1 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'SL' AS LeaveType, ");
                    // The opening comes from the leave_mast base column, without the cr amount
                    // that GetLeaveBalance adds in its open_ columns.
                    sb.Append(" leave_mast.sk_leave as Open_Leave, SUM(dayssal.sk_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.sk_leave)AS Used_Leave, SUM(dayssal.skench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    // paidin is returned as mnth_year; it is NULL for rows that have no dayssal
                    // match.
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    // The LEFT JOIN keeps only dayssal rows paid inside the row's own leave year.
                    // A leave_mast row with no such dayssal rows survives with NULL dayssal
                    // columns.
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1 = 1 ");
                    // Each branch passes its own suffix, "1" to "10", and calls this in branch
                    // order before appending its own four markers, matching the order in which its
                    // parameters are added.
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "1"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    // A row passes if its month falls within [pFromMnthYear, pToMnthYear], or if
                    // it has no dayssal match and its leave year covers the whole range. The
                    // second case keeps employees who have an opening amount but no monthly data.
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    // Grouping by paidin gives one row per employee, leave year and paid-in month.
                    sb.Append(" GROUP BY empinfo.emp_T_code, empinfo.emp_name,leave_mast.emp_code, leave_mast.year1, leave_mast.year2,leave_mast.sk_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    // HAVING drops months whose sums are all zero. For rows without dayssal every
                    // SUM is NULL, and NULL != 0 is not true, so those rows are dropped as well
                    // when this flag is set.
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.sk_increm) != 0 OR SUM(dayssal.sk_leave) != 0 OR SUM(dayssal.skench) != 0)");
                    }
                    // Four parameters per branch, in marker order: from and to for the paidin
                    // range, then from and to for the year span. The names carry the type prefix,
                    // but binding is positional.
                    mCmd1.Parameters.Add("@SL_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@SL_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@SL_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@SL_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }
                if (pLeaveType.Contains(",CL,"))
                {
                    // UNION ALL is placed only between branches, so the first requested type
                    // starts the text. With no recognised code, sb holds only the ORDER BY text.
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 2 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'CL' AS LeaveType, ");
                    sb.Append(" leave_mast.cas_leave as Open_Leave, SUM(dayssal.cas_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.cas_leave)AS Used_Leave, SUM(dayssal.clench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "2"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY  empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.cas_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.cas_increm) != 0 OR SUM(dayssal.cas_leave) != 0 OR SUM(dayssal.clench) != 0)");
                    }
                    mCmd1.Parameters.Add("@CL_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@CL_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@CL_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@CL_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }

                if (pLeaveType.Contains(",PL,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 3 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'PL' AS LeaveType, ");
                    sb.Append(" leave_mast.priv_leave as Open_Leave, SUM(dayssal.priv_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.priv_leave)AS Used_Leave, SUM(dayssal.plench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "3"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.priv_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.priv_increm) != 0 OR SUM(dayssal.priv_leave) != 0 OR SUM(dayssal.plench) != 0)");
                    }
                    mCmd1.Parameters.Add("@PL_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@PL_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@PL_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@PL_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }

                if (pLeaveType.Contains(",CO,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 4 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'CO' AS LeaveType, ");
                    // CO is the only branch with a real Credit_Leave, the sum of
                    // compen_leave_accrued; every other branch returns 0 for it.
                    sb.Append(" leave_mast.compen_leave as Open_Leave, SUM(dayssal.compen_increm)AS Incr_Leave, SUM(dayssal.compen_leave_accrued)AS Credit_Leave, SUM(dayssal.compen_leave_enjoy)AS Used_Leave, SUM(dayssal.coench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "4"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY  empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.compen_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        // CO's HAVING also counts accrued leave, so a month with only an accrual
                        // is kept.
                        sb.Append(" HAVING (SUM(dayssal.compen_increm) != 0 OR SUM(dayssal.compen_leave_accrued) != 0 OR SUM(dayssal.compen_leave_enjoy) != 0 OR SUM(dayssal.coench) != 0)");
                    }
                    mCmd1.Parameters.Add("@CO_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@CO_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@CO_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@CO_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }

                if (pLeaveType.Contains(",OL,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 5 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'OL' AS LeaveType, ");
                    sb.Append(" leave_mast.OthLeave as Open_Leave, SUM(dayssal.OthIncrement)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.OthLeave)AS Used_Leave, SUM(dayssal.otench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "5"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY  empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.OthLeave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.OthIncrement) != 0 OR SUM(dayssal.OthLeave) != 0 OR SUM(dayssal.otench) != 0)");
                    }
                    mCmd1.Parameters.Add("@OL_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@OL_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@OL_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@OL_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }


                if (pLeaveType.Contains(",L1,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 6 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'L1' AS LeaveType, ");
                    sb.Append(" leave_mast.L1_leave as Open_Leave, SUM(dayssal.L1_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L1)AS Used_Leave, SUM(dayssal.L1_ench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "6"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY  empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.L1_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.L1_increm) != 0 OR SUM(dayssal.L1) != 0 OR SUM(dayssal.L1_ench) != 0)");
                    }
                    mCmd1.Parameters.Add("@L1_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L1_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@L1_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L1_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }

                if (pLeaveType.Contains(",L2,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 7 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'L2' AS LeaveType, ");
                    sb.Append(" leave_mast.L2_leave as Open_Leave, SUM(dayssal.L2_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L2)AS Used_Leave, SUM(dayssal.L2_ench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "7"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY  empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.L2_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.L2_increm) != 0 OR SUM(dayssal.L2) != 0 OR SUM(dayssal.L2_ench) != 0)");
                    }
                    mCmd1.Parameters.Add("@L2_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L2_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@L2_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L2_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }

                if (pLeaveType.Contains(",L3,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 8 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'L3' AS LeaveType, ");
                    sb.Append(" leave_mast.L3_leave as Open_Leave, SUM(dayssal.L3_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L3)AS Used_Leave, SUM(dayssal.L3_ench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "8"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY  empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.L3_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.L3_increm) != 0 OR SUM(dayssal.L3) != 0 OR SUM(dayssal.L3_ench) != 0)");
                    }
                    mCmd1.Parameters.Add("@L3_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L3_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@L3_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L3_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }

                if (pLeaveType.Contains(",L4,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 9 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'L4' AS LeaveType, ");
                    sb.Append(" leave_mast.L4_leave as Open_Leave, SUM(dayssal.L4_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L4)AS Used_Leave, SUM(dayssal.L4_ench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "9"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.L4_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.L4_increm) != 0 OR SUM(dayssal.L4) != 0 OR SUM(dayssal.L4_ench) != 0)");
                    }
                    mCmd1.Parameters.Add("@L4_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L4_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@L4_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L4_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }

                if (pLeaveType.Contains(",L5,"))
                {
                    sb.Append((sb.Length > 0) ? " UNION ALL " : string.Empty);
                    sb.Append(" SELECT DISTINCT 10 AS LeaveOrder, empinfo.emp_T_code, empinfo.emp_name,  'L5' AS LeaveType, ");
                    sb.Append(" leave_mast.L5_leave as Open_Leave, SUM(dayssal.L5_increm)AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L5)AS Used_Leave, SUM(dayssal.L5_ench)AS Ench_Leave, ");
                    sb.Append(" 0 AS Bal_Leave, ");
                    sb.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
                    sb.Append(" ,dayssal.paidin mnth_year ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code LEFT JOIN dayssal ");
                    sb.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, "10"));
                    sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(" AND ((dayssal.paidin >= ? AND dayssal.paidin <= ?) OR ");
                    sb.Append(" ((leave_mast.year1 <= ? AND leave_mast.year2 >= ?) AND dayssal.paidin IS NULL)) ");

                    sb.Append(" GROUP BY  empinfo.emp_T_code, empinfo.emp_name, leave_mast.emp_code, leave_mast.year1, leave_mast.year2, leave_mast.L5_leave ");
                    sb.Append(" ,dayssal.paidin ");
                    if (showNonZeroLeaves)
                    {
                        sb.Append(" HAVING (SUM(dayssal.L5_increm) != 0 OR SUM(dayssal.L5) != 0 OR SUM(dayssal.L5_ench) != 0)");
                    }
                    mCmd1.Parameters.Add("@L5_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L5_year2", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                    mCmd1.Parameters.Add("@L5_year3", System.Data.OleDb.OleDbType.Integer).Value = pFromMnthYear;
                    mCmd1.Parameters.Add("@L5_year4", System.Data.OleDb.OleDbType.Integer).Value = pToMnthYear;
                }
                // The ORDER BY applies to the whole union: employee, then LeaveOrder, then month.
                // The ledger loop depends on this order, since it starts a new group whenever the
                // type or employee changes between adjacent rows.
                sb.Append(" ORDER BY leave_mast.emp_code, LeaveOrder ");
                sb.Append(" , dayssal.paidin");
                #endregion
                mCmd1.CommandText = sb.ToString();
                // Only the first table is kept; if none comes back, dt stays null and the C# pass
                // is skipped.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                        dt = ds.Tables[0];
                }

                EnumerableRowCollection<DataRow> selectDataRows;
                // One running balance per type. All are reset to 0 when the employee changes, and
                // each is seeded from Open_Leave at the start of its group.
                double pl_open = 0, sl_open = 0, cl_open = 0, co_open = 0, ot_open = 0, l1_open = 0, l2_open = 0, l3_open = 0, l4_open = 0, l5_open = 0;
                // Per-group totals passed to AddTotalRow; cleared at the first row of each group.
                double mnth_total_credit = 0, total_monthlyincr = 0, total_used = 0, total_encashment = 0;
                // Starts at 0, so the first row whose emp_code differs from 0 opens a new
                // employee.
                int prev_emp_code = 0;
                string prev_emp_T_code = string.Empty, prev_emp_name = string.Empty, prev_leaveType = string.Empty;
                // True for the row that starts a group. The employee-change branch sets it, and so
                // does each total row for the row that follows.
                bool isOpeningBal = false;
                DataRow dr1 = null;
                // Returned even when dt is null, in which case it has no columns.
                DataTable dtReport = new DataTable();
                if (dt != null)
                {
                    // Keeps only rows whose Year1 text equals pFromMnthYear, that is, leave years
                    // starting exactly at the first requested month. A row with year1 202404
                    // survives for 202404 but not for 202405.
                    selectDataRows = dt.AsEnumerable().Where(x => Convert.ToString(x["Year1"]) == Convert.ToString(pFromMnthYear));
                    // If no row survives, a new DataTable with no columns is returned.
                    if (selectDataRows.Any())
                        dt = selectDataRows.CopyToDataTable();
                    else
                        return new DataTable();

                    // The report has ten columns; AddTotalRow writes to the same names.
                    dtReport.Columns.Add(new DataColumn("emp_T_code", typeof(string)));
                    dtReport.Columns.Add(new DataColumn("emp_name", typeof(string)));
                    dtReport.Columns.Add(new DataColumn("leavetype", typeof(string)));
                    // mnth holds the paid-in month as text, empty for rows without dayssal data.
                    dtReport.Columns.Add(new DataColumn("mnth", typeof(string)));
                    // opening and balance are string columns so that AddTotalRow can store an
                    // empty string in them; the rounded doubles assigned in the loop are converted
                    // to text on assignment.
                    dtReport.Columns.Add(new DataColumn("opening", typeof(string)));
                    dtReport.Columns.Add(new DataColumn("credit", typeof(double)));
                    dtReport.Columns.Add(new DataColumn("monthlyincr", typeof(double)));
                    dtReport.Columns.Add(new DataColumn("used", typeof(double)));
                    dtReport.Columns.Add(new DataColumn("encashment", typeof(double)));
                    dtReport.Columns.Add(new DataColumn("balance", typeof(string)));

                    // Walks the rows in query order. Each row adds one detail line, and the last
                    // row of a type-and-employee group also adds a total line.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The current row's type, used both to choose a running balance and to
                        // detect a group change against the next row.
                        prev_leaveType = Convert.ToString(dt.Rows[i]["LeaveType"]);
                        // On an employee change, the code, T code and name are remembered, every
                        // type's running balance is zeroed, and the row is marked as a group
                        // start.
                        if (prev_emp_code != Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["emp_code"] + "")))
                        {
                            prev_emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["emp_code"] + ""));
                            prev_emp_T_code = Convert.ToString(dt.Rows[i]["emp_T_code"]);
                            prev_emp_name = Convert.ToString(dt.Rows[i]["emp_name"]);
                            l5_open = l4_open = l3_open = l2_open = l1_open = ot_open = co_open = cl_open = sl_open = pl_open = 0;
                            isOpeningBal = true;
                        }
                        // At the first row of a group, the totals restart and this type's running
                        // balance is seeded from Open_Leave. Only the first row's Open_Leave is
                        // read; later rows carry the balance forward.
                        if (isOpeningBal)
                        {
                            mnth_total_credit = 0;
                            total_encashment = 0;
                            total_monthlyincr = 0;
                            total_used = 0;

                            // Only the balance of the current type is seeded; the other nine keep
                            // their values.
                            if (prev_leaveType == "SL")
                                sl_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "CL")
                                cl_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "PL")
                                pl_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "CO")
                                co_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "OL")
                                ot_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "L1")
                                l1_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "L2")
                                l2_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "L3")
                                l3_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "L4")
                                l4_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            else if (prev_leaveType == "L5")
                                l5_open = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Open_Leave"] + "");
                            // Cleared so the following rows of the group carry the balance forward
                            // instead of reseeding it.
                            isOpeningBal = false;
                        }

                        // One detail line per query row.
                        dr1 = dtReport.NewRow();
                        dr1["emp_T_code"] = prev_emp_T_code;
                        dr1["emp_name"] = prev_emp_name;
                        dr1["leavetype"] = prev_leaveType;
                        // The month shown is the row's paidin value, returned as mnth_year.
                        dr1["mnth"] = Convert.ToString(dt.Rows[i]["mnth_year"]);

                        // Detail columns take this row's monthly values, and the same values are
                        // added to the group totals.
                        dr1["credit"] = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Credit_Leave"] + "");
                        mnth_total_credit += Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Credit_Leave"] + "");
                        dr1["monthlyincr"] = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "");
                        total_monthlyincr += Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "");
                        dr1["used"] = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "");
                        total_used += Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "");
                        dr1["encashment"] = Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + "");
                        total_encashment += Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + "");

                        // opening shows the balance before this month and balance the balance
                        // after it: opening + Incr_Leave - Used_Leave - Ench_Leave. For example,
                        // opening 10, increment 1.5, used 2 and encashed 0 give a balance of 9.5,
                        // which becomes the next month's opening. Math.Round(x, 2) rounds ties to
                        // even, so 0.125 shows as 0.12.
                        if (prev_leaveType == "SL")
                        {
                            dr1["opening"] = Math.Round(sl_open, 2);
                            // The unrounded value is carried forward; only the displayed opening
                            // and balance are rounded.
                            sl_open = (sl_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(sl_open, 2);
                        }
                        if (prev_leaveType == "CL")
                        {
                            dr1["opening"] = Math.Round(cl_open, 2);
                            cl_open = (cl_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(cl_open, 2);
                        }
                        if (prev_leaveType == "PL")
                        {
                            dr1["opening"] = Math.Round(pl_open, 2);
                            pl_open = (pl_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(pl_open, 2);
                        }
                        if (prev_leaveType == "CO")
                        {
                            dr1["opening"] = Math.Round(co_open, 2);
                            // CO also adds Credit_Leave, the accrued amount, to its running
                            // balance.
                            co_open = (co_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Credit_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(co_open, 2);
                        }
                        if (prev_leaveType == "OL")
                        {
                            dr1["opening"] = Math.Round(ot_open, 2);
                            ot_open = (ot_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(ot_open, 2);
                        }
                        if (prev_leaveType == "L1")
                        {
                            dr1["opening"] = Math.Round(l1_open, 2);
                            l1_open = (l1_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(l1_open, 2);
                        }
                        if (prev_leaveType == "L2")
                        {
                            dr1["opening"] = Math.Round(l2_open, 2);
                            l2_open = (l2_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(l2_open, 2);
                        }
                        if (prev_leaveType == "L3")
                        {
                            dr1["opening"] = Math.Round(l3_open, 2);
                            l3_open = (l3_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(l3_open, 2);
                        }
                        if (prev_leaveType == "L4")
                        {
                            dr1["opening"] = Math.Round(l4_open, 2);
                            l4_open = (l4_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(l4_open, 2);
                        }
                        if (prev_leaveType == "L5")
                        {
                            dr1["opening"] = Math.Round(l5_open, 2);
                            l5_open = (l5_open + Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Incr_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Used_Leave"] + "") - Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["Ench_Leave"] + ""));
                            dr1["balance"] = Math.Round(l5_open, 2);
                        }

                        // The detail line is added before any total line, so each total appears
                        // after the months it sums.
                        dtReport.Rows.Add(dr1);

                        // The last row always closes its group.
                        if (dt.Rows.Count == (i + 1))
                        {
                            AddTotalRow(dtReport, prev_emp_T_code, prev_emp_name, prev_leaveType,
                                mnth_total_credit, total_monthlyincr, total_used, total_encashment);
                            isOpeningBal = true;
                        }
                        else if (prev_leaveType != Convert.ToString(dt.Rows[i + 1]["LeaveType"]) || prev_emp_code != Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[i + 1]["emp_code"] + "")))
                        {
                            // A total line is added when the next row has a different type or
                            // employee; isOpeningBal then makes that next row seed its balance
                            // from Open_Leave.
                            AddTotalRow(dtReport, prev_emp_T_code, prev_emp_name, prev_leaveType,
                                mnth_total_credit, total_monthlyincr, total_used, total_encashment);
                            isOpeningBal = true;
                        }
                    }
                }

                // Detail and total lines in query order; an empty ten-column table if the loop had
                // no rows.
                return dtReport;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error occured while genrating Leave Balance Detail Report.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
        }

        /// <summary>
        /// Appends a total line for one employee and leave type. The label is the type followed by
        /// " Total"; credit, increment, used and encashment are rounded to 2 places with ties to
        /// even; opening and balance are left as empty strings. dtReport must already have the ten
        /// columns created in GetLeaveBalanceDetailReport_New, or the column assignments throw.
        /// </summary>
        public void AddTotalRow(DataTable dtReport, string emp_T_code, string emp_name, string leaveType
            , double total_credit, double total_monthlyincr, double total_used, double total_encashment)
        {
            DataRow dr = dtReport.NewRow();
            dr["emp_T_code"] = emp_T_code;
            dr["emp_name"] = emp_name;
            // For example, "PL" becomes "PL Total".
            dr["leavetype"] = leaveType + " Total";
            // Empty strings are possible only because opening and balance are string columns.
            dr["opening"] = "";
            dr["credit"] = Math.Round(total_credit, 2);
            dr["monthlyincr"] = Math.Round(total_monthlyincr, 2);
            dr["used"] = Math.Round(total_used, 2);
            dr["encashment"] = Math.Round(total_encashment, 2);
            dr["balance"] = "";

            dtReport.Rows.Add(dr);
        }
        #endregion

        #region "Leave Deletion Methods"
        public List<BO.ListView.EmpInfoListView> GetLeaveMastEmpForDeletion(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra
            , int pFromYrMnth, int pToYrMnth, int pGradeId, bool includeAtten, int hdnUtilFor)
        {
            // Lists employees that have leave_mast rows, as candidates for deletion. For any
            // hdnUtilFor other than LeavePL, rows are limited to leave spans inside the range and
            // to the grade, and to employees who do (includeAtten) or do not have atten rows in
            // that month range and grade. For LeavePL, only the standard filters apply. Returns
            // null when nothing matches or on error.
            try
            {
                List<BO.ListView.EmpInfoListView> objList1 = null;
                BO.ListView.EmpInfoListView obj1 = null;
                #region Filter Setting
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                // No DISTINCT, so an employee appears once per matching leave_mast row.
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.ticket_no, empgrade.grade ");
                sb.Append(" FROM empinfo INNER JOIN empgrade ");
                // The inner joins require an empgrade row for the grade and at least one
                // leave_mast row.
                sb.Append(" ON empinfo.GradeId = empgrade.GradeId INNER JOIN leave_mast ");
                sb.Append(" ON empinfo.emp_code = leave_mast.emp_code ");
                sb.Append(" WHERE 1 = 1 ");
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // The LeavePL mode skips both the atten test and the year and grade conditions, so
                // every year's rows qualify.
                if (hdnUtilFor != (int)SpineCommonLib.SpinePayUtilities.tblDataFor.LeavePL)
                {
                    sb.Append(" AND leave_mast.emp_code ");
                    // includeAtten picks IN or NOT IN against the same subquery.
                    if (includeAtten)
                        sb.Append(" IN ");
                    else
                        sb.Append(" NOT IN ");
                    // The subquery's markers come first in the text, so its three parameters are
                    // added before the three for the outer conditions.
                    sb.Append(" (SELECT emp_Code FROM atten ");
                    sb.Append(" WHERE mnth_year >= ? AND mnth_year <= ? AND GradeId = ?) ");
                    mCmd1.Parameters.Add("@mnth_year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    mCmd1.Parameters.Add("@mnth_year2", System.Data.OleDb.OleDbType.Integer).Value = pToYrMnth;
                    mCmd1.Parameters.Add("@GradeId1", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                    // Span-within-range, plus the grade condition, on the outer rows.
                    sb.Append(" AND leave_mast.year1 >= ? AND leave_mast.year2 <= ? AND empinfo.GradeId = ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = pFromYrMnth;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = pToYrMnth;
                    mCmd1.Parameters.Add("@GradeId2", System.Data.OleDb.OleDbType.Integer).Value = pGradeId;
                }
                // Ordered by employee code text.
                sb.Append(" ORDER BY empinfo.emp_t_code ");
                #endregion
                mCmd1.CommandText = sb.ToString();
                // Same reader pattern as the other readers: closed after the loop and again in
                // finally if still open.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList1 = new List<BO.ListView.EmpInfoListView>();
                        while (dr.Read())
                        {
                            obj1 = new BO.ListView.EmpInfoListView();
                            // These columns are converted directly, so a NULL emp_code or
                            // ticket_no throws and the call returns null.
                            obj1.emp_code = Convert.ToInt32(dr["emp_code"]);
                            obj1.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj1.emp_name = Convert.ToString(dr["emp_name"] + "");
                            obj1.ticket_no = Convert.ToInt32(dr["ticket_no"]);
                            obj1.grade = Convert.ToString(dr["grade"] + "");
                            objList1.Add(obj1);
                        }
                    }
                    dr.Close();
                }
                // Null when no employee qualified.
                return objList1;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employees from LeaveMaster List.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes an employee's leave_mast rows and returns the affected count, or -1 on error.
        /// For LeavePL every year of that employee is removed; otherwise only rows whose span lies
        /// within [year1, year2].
        /// </summary>
        public int DeleteLeaveMast(int year1, int year2, int emp_code, int hdnUtilFor)
        {
            try
            {
                int result = 0;
                #region Filter Setting
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" DELETE FROM Leave_mast ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(" AND emp_code = ? ");
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = emp_code;
                // Skipping the year condition for LeavePL widens the delete to all of the
                // employee's rows.
                if (hdnUtilFor != (int)SpineCommonLib.SpinePayUtilities.tblDataFor.LeavePL)
                {
                    // Same span-within-range test that GetLeaveMastEmpForDeletion uses outside
                    // LeavePL mode.
                    sb.Append(" AND year1 >= ? AND year2 <= ? ");
                    mCmd1.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer).Value = year1;
                    mCmd1.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer).Value = year2;
                }
                #endregion
                mCmd1.CommandText = sb.ToString();
                result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return result;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Leave master for Employee.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return -1;
            }
        }

        /// <summary>
        /// True when the employee has any leave_mast row, or, when mnth_year is non-zero, a row
        /// whose span covers that month. An error is logged and reported as false, the same as not
        /// found.
        /// </summary>
        public bool CheckIfExists(int emp_code, int mnth_year)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool result = false;
                sb.Append(" SELECT 1 FROM leave_mast ");
                sb.Append(" Where emp_code = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = emp_code;
                // A mnth_year of 0 skips the span test and checks only the employee.
                if (mnth_year != 0)
                {
                    // The same value is bound to both markers, so this selects rows with year1 <=
                    // mnth_year <= year2.
                    sb.Append(" AND year1 <= ? and year2 >= ? ");
                    mCmd1.Parameters.Add("@mnth_year1", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                    mCmd1.Parameters.Add("@mnth_year2", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                }
                mCmd1.CommandText = sb.ToString();

                // Only HasRows is checked; no row is read.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                        result = true;
                    dr.Close();
                }
                // The reader is already closed on this path; finally handles the exception path.
                return result;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to check record exists or not.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.ApplicationException);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns the year part of mnth_year, reduced by one for early months depending on cal:
        /// cal 0 moves months 1 to 3 back, 2 months 1 to 5, 4 months 1 to 6, 5 months 1 to 7, 6
        /// months 1 to 8, 7 months 1 to 9, and 3 months 1 to 10. Any other cal, including 1, leaves
        /// the year unchanged.
        /// </summary>
        public int ReturnYearAsPerCalForLeaveBal(int mnth_year, int cal)
        {
            int mMonth = SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(mnth_year);
            int mYear = SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(mnth_year);
            // For example, with cal 0, month 2 of 2024 returns 2023 and month 4 returns 2024.
            if (cal == 0)
            {
                if (mMonth >= 1 && mMonth <= 3)
                    mYear = mYear - 1;
            }
            else if (cal == 2)
            {
                if (mMonth >= 1 && mMonth <= 5)
                    mYear = mYear - 1;
            }
            else if (cal == 4)
            {
                if (mMonth >= 1 && mMonth <= 6)
                    mYear = mYear - 1;
            }
            else if (cal == 5)
            {
                if (mMonth >= 1 && mMonth <= 7)
                    mYear = mYear - 1;
            }
            else if (cal == 6)
            {
                if (mMonth >= 1 && mMonth <= 8)
                    mYear = mYear - 1;
            }
            else if (cal == 7)
            {
                if (mMonth >= 1 && mMonth <= 9)
                    mYear = mYear - 1;
            }
            else if (cal == 3)
            {
                if (mMonth >= 1 && mMonth <= 10)
                    mYear = mYear - 1;
            }
            // The month itself is not returned; only the possibly adjusted year.
            return mYear;
        }
    }
}
