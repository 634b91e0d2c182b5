// <summary>Handles database related functions for grade master</summary>
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;

using System.Linq;
using System.Text;

using Microsoft.VisualBasic;
using SpineCommonLib;
using LeaveInfoDB = DraroTro.DAL.Leave.LeaveInfoDB;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Factory;
using DraroTro.BO;
using DraroTro.BO.Leave;
using DraroTro.DAL.Leave;
using System.Configuration;
using SoldaFen.BO;

using SpineDBHelper;

namespace DraroTro.DAL
{
    /// <summary>
    /// Reads and writes grade master rows in empgrade and grade transfer rows in promot, and builds
    /// report lists from promotions and other employee transfers, all through one IDatabase created
    /// in the constructor. Each method builds SQL in the shared StringBuilder, binds values to the
    /// shared OleDbCommand in the same order as the ? placeholders, runs it through objDB, and
    /// reads results with the shared DbDataReader. Saving a new grade also creates a default
    /// leave_info row for it. Renaming a grade copies the new name into dependent tables inside one
    /// transaction, and a grade transfer moves an employee's grade across several employee tables.
    /// Failures are logged through SpineException and reported as null, false, -1 or -2 rather than
    /// thrown.
    /// </summary>
    public class GradeDB : IMaster<Grade, int>
    {
        #region Private Variables
        /// <summary>
        /// Full type name given to Type.GetType in every catch block, so each log entry passed to
        /// SpineException.ExceptionLog carries this class's type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.GradeDB";
        /// <summary>
        /// Context handed to SpinePayFilters when building grade and standard filter conditions,
        /// and to LeaveInfoDB in Save; only the company-code constructor assigns it.
        /// </summary>
        private DalriTra objDalriTra;
        /// <summary>
        /// Query text buffer shared by every method; each method replaces or clears it before
        /// building its statement, so its contents after a call belong to whichever method ran
        /// last.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Database wrapper that runs every statement; BeginTrans, ExecTrans, CommitTrans and
        /// RollbackTrans are all called on this one instance, and the transfer methods rely on that
        /// pairing across method calls.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Command whose CommandText and Parameters carry each statement to objDB; most methods
        /// call DBCommon.GetCommand on it first, and SaveGradeTrans hands it by reference to its
        /// inner overload.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader shared by the query methods; their finally blocks close it if an exception left
        /// it open.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Scratch Grade filled by GetItem, GetList and lstCalBasicon; the returned objects are the
        /// ones this field last pointed to.
        /// </summary>
        private Grade obj = null;
        /// <summary>
        /// List built and returned by GetList, GetListGradeNotInLeaveInfo and lstCalBasicon; each
        /// of those methods assigns a new list before filling it.
        /// </summary>
        private List<Grade> objList = null;
        /// <summary>
        /// Company code from the first constructor, passed again to LeaveInfoDB when Save creates
        /// leave settings for a new grade.
        /// </summary>
        string mCompanyCode = "";
        /// <summary>
        /// Connection string from configuration after GlobalFunctions.EncodeData; IsGradeExists,
        /// the insert path of Save and Delete read it directly, so it must be set for those methods
        /// to reach the database.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Database type code derived from the connection string's provider name and passed to
        /// SpineDatabaseFactory, also reused by Delete for its second database object.
        /// </summary>
        int mGDatabaseType = 0;
        #region GradeTransfer
        /// <summary>
        /// Result of the grade transfer list methods; it is given a new list only when the reader
        /// returns rows, otherwise the method returns whatever the field already holds, which is
        /// null on a fresh instance.
        /// </summary>
        List<GradeTransfer> lstGradeTransfer = null;
        #endregion
        #region Promotion&Transfer
        /// <summary>
        /// Scratch object reused for each report row in the promotion and transfer reports.
        /// </summary>
        PromotionAndTransfer objPromotionAndTransfer = null;
        /// <summary>
        /// Report list, created when the reader is not null and returned to the caller of either
        /// report method.
        /// </summary>
        List<PromotionAndTransfer> objListPromotionAndTransfer = null;
        #endregion
        #endregion
        #region Constructors

        /// <summary>
        /// Function for parameterized constructor
        /// </summary>
        public GradeDB(string mCompanyCode, DalriTra objDalriTra)
        {
            // The company code doubles as the name of the connection string entry in
            // configuration; both the connection string and its provider name are read from that
            // entry.
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name decides the database type code that the factory receives here and
            // that Delete later reuses.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string, not the raw one, is what mProvider keeps and what the factory
            // below receives.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            // Stored for SpinePayFilters and LeaveInfoDB; the other constructor leaves it null.
            this.objDalriTra = objDalriTra;
        }
        /// <summary>
        /// Builds only objDB from a provider string and type that are already prepared;
        /// mCompanyCode, mProvider and objDalriTra keep their field defaults, and IsGradeExists,
        /// Save, Delete and the filtered queries read those fields.
        /// </summary>
        public GradeDB(string mProvider, int dbType)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

       

        #endregion

        #region IMaster<Grade> Members
        /// <summary>
        /// If the record exist in table of grade
        /// </summary>
        /// <param name="mGradeName"></param>
        /// <returns></returns>
        public bool IsGradeExists(string mGradeName)
        {
            // Asks DBCommon whether empgrade has a row whose grade column equals the given name,
            // bound as VarChar; any exception is logged and reported as false, the same answer as
            // not found.
            bool mResult = false;
            try
            {
                if (DBCommon.IsRecordExist("EmpGrade", "grade", mProvider, mGradeName, OleDbType.VarChar))
                {
                    mResult = true;
                }
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of grade master.", exc, myType, SpineException.SpineExceptionType.System);
                return false;
            }
            return mResult;
        }
        /// <summary>
        /// To Save grade master entire data
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int Save(Grade obj)
        {
            // GradeId 0 means a new grade: the row is inserted outside any transaction and then
            // gets a default leave_info row. Any other GradeId updates the row inside a
            // transaction and then rewrites the grade name in every dependent table before
            // committing. Returns the insert's row count, 1 after a committed update, or -1 when a
            // dependent update reports a negative result or an exception occurs.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Decides later which executor runs the statement and which follow-up step runs:
                // the leave_info insert for new grades or the name cascade for updates.
                bool isTransaction = false;
                //if save for 1st time than insert data otherwise update data
                if (obj.GradeId == 0)
                {
                    // The column list ends with GradeId, so the 33 parameters added below, bound
                    // by position, line up with these 33 placeholders; the UPDATE branch uses the
                    // same parameter order with GradeId moved into its WHERE clause.
                    sb.Append(" Insert into empgrade( ");
                    sb.Append(" gr_basic, working_hrs, half_day_working_hrs, WklyOff");
                    sb.Append(", IncremBase, TlyBasicName, TlyNetSalName, MakerCode");
                    sb.Append(", Checker, CheckerCode, f_slab, frmla");
                    sb.Append(", FlagColumnList, PrintNoFieldsList, JVAccCode, JVOppAccCode");
                    sb.Append(", GrFlagVal, NoticePeriod, NoPrintDP");
                    sb.Append(", GradeEmail, GrAlias, IncrementYear, grade,MaxBudCount, MaxBudAmt ");
                    sb.Append(", CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, GradeId )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ? , ? , ? )");

                    // The new id comes from DBCommon.GetMaxID on empgrade.GradeId and is written
                    // back into the caller's Grade, so both the leave_info row created after the
                    // insert and the caller see it.
                    obj.GradeId = DBCommon.GetMaxID("empgrade", "GradeId", mProvider);
                }
                else //if update
                {
                    //begin transaction for update
                    objDB.BeginTrans();
                    // Marks the update path: the statement runs through ExecTrans, no leave_info
                    // row is created, and the cascade further down commits or rolls back the
                    // transaction just begun.
                    isTransaction = true;

                    // Columns appear in the same order as in the INSERT list, so one parameter
                    // block serves both statements and GradeId ends up as the WHERE value.
                    sb.Append(" Update empgrade Set  ");
                    sb.Append(" gr_basic = ?, working_hrs = ?, half_day_working_hrs = ?, WklyOff = ?");
                    sb.Append(", IncremBase = ?, TlyBasicName = ?, TlyNetSalName = ?, MakerCode = ?");
                    sb.Append(", Checker = ?, CheckerCode = ?, f_slab = ?, frmla = ?");
                    sb.Append(", FlagColumnList = ?, PrintNoFieldsList = ?, JVAccCode = ?, JVOppAccCode = ?");
                    sb.Append(", GrFlagVal = ?, NoticePeriod = ?, NoPrintDP = ?");
                    sb.Append(", GradeEmail = ?, GrAlias = ?, IncrementYear = ?, grade = ?,MaxBudCount = ?, MaxBudAmt = ? ");
                    sb.Append(", CreatedOn = ?, CreatedBy = ?, LastModifyOn = ?, LastModifyBy = ?,Remark = ?, IsRetire = ?, RetireRemark = ? ");
                    sb.Append(" Where GradeId = ? ");
                }

                // OLE DB binds ? placeholders by position, not by name, so the names given to the
                // parameters below are labels only; the Add order is what must match the SQL text.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@gr_basic", OleDbType.Double).Value = obj.gr_basic;
                // Nullable values are sent as DBNull.Value when absent, because ADO.NET treats a
                // plain null Value as unset rather than as SQL NULL.
                mCmd1.Parameters.Add("@working_hrs", OleDbType.DBDate); mCmd1.Parameters["@working_hrs"].IsNullable = true;
                if (obj.working_hrs == null)
                {
                    mCmd1.Parameters["@working_hrs"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@working_hrs"].Value = obj.working_hrs;
                }
                mCmd1.Parameters.Add("@half_day_working_hrs", OleDbType.DBDate); mCmd1.Parameters["@half_day_working_hrs"].IsNullable = true;
                if (obj.half_day_working_hrs == null)
                {
                    mCmd1.Parameters["@half_day_working_hrs"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@half_day_working_hrs"].Value = obj.half_day_working_hrs;
                }
                mCmd1.Parameters.Add("@WklyOff", OleDbType.VarChar); mCmd1.Parameters["@WklyOff"].IsNullable = true;
                // Null or empty WklyOff is stored as NULL, otherwise the trimmed text; text made
                // only of spaces is not empty at this test, so it is stored as an empty string
                // after Trim.
                if (Convert.ToString(obj.WklyOff ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@WklyOff"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@WklyOff"].Value = Convert.ToString(obj.WklyOff ?? "").Trim();
                }
                // IncremBase is declared with a size of 1; empty or null becomes NULL, otherwise
                // the trimmed value is sent.
                mCmd1.Parameters.Add("@IncremBase", OleDbType.VarChar, 1); mCmd1.Parameters["@IncremBase"].IsNullable = true;
                if (Convert.ToString(obj.IncremBase ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@IncremBase"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IncremBase"].Value = Convert.ToString(obj.IncremBase ?? "").Trim();
                }
                // TlyBasicName and TlyNetSalName never receive NULL: a null value becomes an empty
                // string after trimming.
                mCmd1.Parameters.Add("@TlyBasicName", OleDbType.VarChar);
                mCmd1.Parameters["@TlyBasicName"].Value = Convert.ToString(obj.TlyBasicName ?? "").Trim();
                mCmd1.Parameters.Add("@TlyNetSalName", OleDbType.VarChar);
                mCmd1.Parameters["@TlyNetSalName"].Value = Convert.ToString(obj.TlyNetSalName ?? "").Trim();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                // A null MakerCode is written as NULL; GetList and GetItem read such a NULL back
                // as 0.
                if (obj.MakerCode == null)
                {
                    mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                }
                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // A blank Checker defaults to Y instead of NULL, so every saved grade has a
                // Checker value.
                if (Convert.ToString(obj.Checker ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Checker"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                // A null CheckerCode is written as NULL, read back as 0 by the list and item
                // readers.
                if (obj.CheckerCode == null)
                {
                    mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                }
                mCmd1.Parameters.Add("@f_slab", OleDbType.VarChar);
                // A blank f_slab defaults to the fixed code XD rather than NULL.
                if (Convert.ToString(obj.f_slab ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@f_slab"].Value = "XD";
                }
                else
                {
                    mCmd1.Parameters["@f_slab"].Value = Convert.ToString(obj.f_slab ?? "").Trim();
                }
                // frmla, FlagColumnList and PrintNoFieldsList follow the same rule: null or empty
                // becomes NULL, anything else is trimmed.
                mCmd1.Parameters.Add("@frmla", OleDbType.VarChar); mCmd1.Parameters["@frmla"].IsNullable = true;
                if (Convert.ToString(obj.frmla ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@frmla"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@frmla"].Value = Convert.ToString(obj.frmla ?? "").Trim();
                }
                mCmd1.Parameters.Add("@FlagColumnList", OleDbType.VarChar); mCmd1.Parameters["@FlagColumnList"].IsNullable = true;
                if (Convert.ToString(obj.FlagColumnList ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@FlagColumnList"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@FlagColumnList"].Value = Convert.ToString(obj.FlagColumnList ?? "").Trim();
                }
                mCmd1.Parameters.Add("@PrintNoFieldsList", OleDbType.VarChar); mCmd1.Parameters["@PrintNoFieldsList"].IsNullable = true;
                if (Convert.ToString(obj.PrintNoFieldsList ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@PrintNoFieldsList"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PrintNoFieldsList"].Value = Convert.ToString(obj.PrintNoFieldsList ?? "").Trim();
                }
                // The two JV account codes are always sent as text, an empty string when null.
                mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVAccCode"].Value = Convert.ToString(obj.JVAccCode ?? "").Trim();
                mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVOppAccCode"].Value = Convert.ToString(obj.JVOppAccCode ?? "").Trim();
                // GrFlagVal, NoticePeriod and NoPrintDP are written exactly as held on the object,
                // with no null handling.
                mCmd1.Parameters.Add("@GrFlagVal", OleDbType.Integer).Value = obj.GrFlagVal;
                mCmd1.Parameters.Add("@NoticePeriod", OleDbType.Integer).Value = obj.NoticePeriod;
                mCmd1.Parameters.Add("@NoPrintDP", OleDbType.TinyInt).Value = obj.NoPrintDP;
                mCmd1.Parameters.Add("@GradeEmail", OleDbType.VarChar);
                mCmd1.Parameters["@GradeEmail"].Value = Convert.ToString(obj.GradeEmail ?? "").Trim();
                mCmd1.Parameters.Add("@GrAlias", OleDbType.VarChar);
                mCmd1.Parameters["@GrAlias"].Value = Convert.ToString(obj.GrAlias ?? "").Trim();
                mCmd1.Parameters.Add("@IncrementYear", OleDbType.Integer); mCmd1.Parameters["@IncrementYear"].IsNullable = true;
                // A null IncrementYear is written as 0 rather than NULL, unlike the other nullable
                // numbers in this method.
                if (obj.IncrementYear == null)
                {
                    mCmd1.Parameters["@IncrementYear"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@IncrementYear"].Value = obj.IncrementYear;
                }
                // grade is trimmed without a null guard, so a Grade with a null name throws here
                // and the catch returns -1.
                mCmd1.Parameters.Add("@grade", OleDbType.VarChar).Value = obj.grade.Trim();
                // Newly Given Parameter
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;
                // MaxBudCount and MaxBudAmt are written as held, with no defaulting.
                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate); mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                // Audit dates and user ids keep NULL when the object leaves them unset, so the
                // left joins in GetList and GetItem yield empty user names for them.
                if (obj.CreatedOn == null)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer); mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (obj.CreatedBy == null)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy;
                }
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate); mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (obj.LastModifyOn == null)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer); mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (obj.LastModifyBy == null)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }
                // Remark and RetireRemark are stored untrimmed; a null value becomes an empty
                // string.
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "");
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt).Value = obj.IsRetire;
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "");
                // GradeId is always the last parameter: the final INSERT column or the UPDATE's
                // WHERE value.
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
                int ret = 0;
                // The update must run through ExecTrans so it belongs to the transaction opened
                // above; the insert path uses ExecNonQuery instead.
                if (isTransaction)
                {
                    ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    ret = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                //insert into leave_info table
                if (ret > 0 && !(isTransaction))
                {
                    //empty bo created
                    LeaveInfo objLeaveInfo = new LeaveInfo();

                    // A successful insert is followed by a default leave settings row for the new
                    // grade, saved through LeaveInfoDB created with the same company code and
                    // context.
                    LeaveInfoDB oLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);

                    //Setting values to bo
                    objLeaveInfo.gr_code = obj.grade;
                    // The leave row is linked to the grade by both name and the GradeId assigned
                    // during the insert.
                    objLeaveInfo.GradeId = obj.GradeId;
                    // Every leave type, from SL, CL, PL, CO and OL through L1 to L5, gets the same
                    // N, D and J settings; only the code put in each *_sand field differs between
                    // types.
                    objLeaveInfo.cal = 1;
                    objLeaveInfo.prop_sl_opening = "N";
                    objLeaveInfo.Type_prop_sl_opening = "D";
                    objLeaveInfo.sl_cr_date_type = "J";
                    objLeaveInfo.sk_sand = "SL";
                    objLeaveInfo.sl_use_date_type = "J";
                    objLeaveInfo.prop_cl_opening = "N";
                    objLeaveInfo.Type_prop_cl_opening = "D";
                    objLeaveInfo.cl_cr_date_type = "J";
                    objLeaveInfo.cas_sand = "CL";
                    objLeaveInfo.cl_use_date_type = "J";
                    objLeaveInfo.prop_pl_opening = "N";
                    objLeaveInfo.Type_prop_pl_opening = "D";
                    objLeaveInfo.pl_cr_date_type = "J";
                    objLeaveInfo.priv_sand = "PL";
                    objLeaveInfo.pl_use_date_type = "J";
                    objLeaveInfo.prop_co_opening = "N";
                    objLeaveInfo.Type_prop_co_opening = "D";
                    objLeaveInfo.co_cr_date_type = "J";
                    objLeaveInfo.com_sand = "CO-";
                    objLeaveInfo.co_use_date_type = "J";
                    objLeaveInfo.prop_ol_opening = "N";
                    objLeaveInfo.Type_prop_ol_opening = "D";
                    objLeaveInfo.ol_cr_date_type = "J";
                    objLeaveInfo.oth_sand = "OL";
                    objLeaveInfo.ol_use_date_type = "J";
                    objLeaveInfo.prop_L1_opening = "N";
                    objLeaveInfo.Type_prop_L1_opening = "D";
                    objLeaveInfo.L1_cr_date_type = "J";
                    objLeaveInfo.L1_sand = "L1";
                    objLeaveInfo.L1_use_date_type = "J";
                    objLeaveInfo.prop_L2_opening = "N";
                    objLeaveInfo.Type_prop_L2_opening = "D";
                    objLeaveInfo.L2_cr_date_type = "J";
                    objLeaveInfo.L2_sand = "L2";
                    objLeaveInfo.L2_use_date_type = "J";
                    objLeaveInfo.prop_L3_opening = "N";
                    objLeaveInfo.Type_prop_L3_opening = "D";
                    objLeaveInfo.L3_cr_date_type = "J";
                    objLeaveInfo.L3_sand = "L3";
                    objLeaveInfo.L3_use_date_type = "J";
                    objLeaveInfo.prop_L4_opening = "N";
                    objLeaveInfo.Type_prop_L4_opening = "D";
                    objLeaveInfo.L4_cr_date_type = "J";
                    objLeaveInfo.L4_sand = "L4";
                    objLeaveInfo.L4_use_date_type = "J";
                    objLeaveInfo.prop_L5_opening = "N";
                    objLeaveInfo.Type_prop_L5_opening = "D";
                    objLeaveInfo.L5_cr_date_type = "J";
                    objLeaveInfo.L5_sand = "L5";
                    objLeaveInfo.L5_use_date_type = "J";

                    // The result of LeaveInfoDB.Save is not checked; the method returns the grade
                    // insert's count whatever this call produces.
                    oLeaveInfoDB.Save(objLeaveInfo);
                }
                //---
                // ------------- FOR UPDATE GRADE IN LINKED TABLES -----------------
                if (ret > 0 && isTransaction)
                {
                    // Table and column pairs whose stored grade name is rewritten to the new name,
                    // matching rows by grade id.
                    Dictionary<string, string> mlist = GetGradeDependencyTableList();

                    foreach (KeyValuePair<string, string> item in mlist)
                    {
                        string mtablename = item.Key;
                        string mcolumnname = item.Value;
                        // Dictionary keys must be unique, so promot's second entry is keyed
                        // promot_old; cutting at the first underscore, at index 6, turns
                        // promot_old back into promot.
                        if (item.Key == "promot_old") { mtablename = mtablename.Substring(0, mtablename.IndexOf("_")); }

                        // The buffer still holds the grade UPDATE, so it is cleared before each
                        // dependent statement is built.
                        sb.Clear(); // string builder clear
                        sb.Append(" update ");
                        sb.Append(mtablename);
                        sb.Append(" set ");
                        sb.Append(mcolumnname);
                        sb.Append(" = ? ");
                        sb.Append(" where ");

                        // The id column follows from the name column: old_grade pairs with
                        // old_gradeid, new_grade with new_gradeid, and every other entry with
                        // gradeid; for EmpInfo this builds update EmpInfo set gr_code = ? where
                        // gradeid = ?.
                        if (item.Value == "old_grade") { sb.Append(" old_gradeid "); }
                        else if (item.Value == "new_grade") { sb.Append(" new_gradeid "); }
                        else { sb.Append(" gradeid "); }

                        sb.Append(" = ? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        // The name goes first and the id second, matching the SET placeholder and
                        // then the WHERE placeholder of each statement.
                        mCmd1.Parameters.Add("@Grade_Name", OleDbType.VarChar).Value = Convert.ToString(obj.grade ?? "").Trim();
                        mCmd1.Parameters.Add("@Grade_Id", OleDbType.Integer).Value = obj.GradeId;
                        ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        // Only a negative result stops the cascade and rolls everything back; a
                        // result of zero, such as a table with no rows for this grade, lets the
                        // loop go on.
                        if (ret < 0)
                        {
                            objDB.RollbackTrans();
                            return -1;
                        }
                    }
                    // Every dependent update passed, so the grade row and all renames are
                    // committed together and 1 is returned instead of a row count.
                    objDB.CommitTrans();
                    return 1;
                }

                // Reached by the insert path, returning its row count, and by an update whose own
                // statement did not report a positive count.
                return ret;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save grade master.", exc, myType, SpineException.SpineExceptionType.System);
                // Any exception is logged and rolled back; on the update path this undoes the
                // grade row and any renames already run.
                objDB.RollbackTrans();
                return -1;
            }
        }

        /// <summary>
        /// Updates only the named empgrade columns: each dictionary key becomes column = ? and its
        /// value is bound with an OLE DB type picked from its runtime type, string, double, int, or
        /// byte sent as Boolean. Keys go into the SQL text as given. Returns the ExecNonQuery
        /// count, or -1 when anything throws, including a null dictionary value whose GetType call
        /// fails.
        /// </summary>
        public int Save(Dictionary<string, Object> colDictionary, int gradeId)
        {
            sb = new StringBuilder();
            DBCommon.GetCommand(ref mCmd1);
            // result first counts dictionary entries to place commas, then is overwritten with the
            // row count from the database.
            int result = 0;

            try
            {
                sb.Append(" UPDATE empgrade SET ");

                mCmd1.Parameters.Clear();

                foreach (KeyValuePair<string, object> pair in colDictionary)
                {
                    sb.Append(pair.Key);
                    sb.Append(" = ? ");

                    // A comma follows every entry but the last: with two entries, index 0
                    // satisfies 0 < 1 and gets one, index 1 does not.
                    if (result < colDictionary.Count - 1)
                    {
                        sb.Append(", ");
                    }

                    // Types are compared exactly, so a boxed long or decimal matches none of these
                    // branches.
                    if (pair.Value.GetType() == typeof(string))
                    {
                        mCmd1.Parameters.Add("@" + pair.Key, OleDbType.VarChar).Value = pair.Value;
                    }
                    else if (pair.Value.GetType() == typeof(double))
                    {
                        mCmd1.Parameters.Add("@" + pair.Key, OleDbType.Double).Value = pair.Value;
                    }
                    else if (pair.Value.GetType() == typeof(int))
                    {
                        mCmd1.Parameters.Add("@" + pair.Key, OleDbType.Integer).Value = pair.Value;
                    }
                    else if (pair.Value.GetType() == typeof(byte))
                    {
                        // A byte value is bound as OleDbType.Boolean.
                        mCmd1.Parameters.Add("@" + pair.Key, OleDbType.Boolean).Value = pair.Value;
                    }

                    result++;
                }

                sb.Append(" WHERE ");

                // The id is added after all SET values so it lines up with the final placeholder;
                // {grade: A, gr_basic: 5.0} with id 4 builds UPDATE empgrade SET grade = ? ,
                // gr_basic = ?  WHERE  gradeId = ? and binds A, 5.0, 4.
                if (gradeId > 0)
                {
                    sb.Append(" gradeId  = ? ");
                    // The id parameter is declared as VarChar while the value is an int.
                    mCmd1.Parameters.Add("@GradeId", OleDbType.VarChar).Value = gradeId;
                }

                mCmd1.CommandText = sb.ToString();
                result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save record in grade master.", ex, type, SpineException.SpineExceptionType.System);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// To delete grade master data
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int Delete(Grade obj)
        {
            // Refuses to delete a grade still used in atten or as the old grade in promot,
            // returning -2. Otherwise runs twelve delete statements on eleven dependent tables and
            // then deletes the empgrade row, all on one transaction of a separate database object.
            // Returns the last delete's count, or -1 after a rollback when anything throws.
            int ret = 0;
            // objDB1 is a new object built from the same provider and type; the deletes below run
            // on its transaction, while the two count checks read through objDB.
            SpineDBCommon.Interface.IDatabase objDB1 = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            objDB1.BeginTrans();
            sb = new StringBuilder();
            DBCommon.GetCommand(ref mCmd1);

            try
            {
                mCmd1.Parameters.Clear();
                // One parameter serves every statement in this method because each has a single ?
                // for the grade id.
                mCmd1.Parameters.Add("@gradeId", OleDbType.Integer).Value = obj.GradeId;

                sb.Clear();
                // An attendance row that still carries this grade id blocks the delete.
                sb.Append("Select count(gradeId) as mCount from atten where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // COUNT always returns one row, so ret gets the number of referencing rows.
                    ret = Convert.ToInt32(dr["mCount"]);
                }
                dr.Close();
                if (ret > 0)
                { return -2; }
                // Promot
                sb.Clear();
                // A promotion out of this grade also blocks the delete; because this count must be
                // zero to continue, the later delete on old_GradeId finds nothing and only rows
                // naming this grade as the new grade are removed.
                sb.Append(" Select count(old_GradeId) as mCount from promot where old_GradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    ret = Convert.ToInt32(dr["mCount"]);
                }
                dr.Close();
                if (ret > 0)
                { return -2; }

                sb.Clear();
                // Dependent rows are removed first and the empgrade row last, so rows pointing at
                // the grade are gone before the grade itself.
                sb.Append(" delete from col_mast where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from IncremMaster where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from leave_info where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from leave_info_extn where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from perk_mast where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from promot where old_GradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from promot where new_GradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from reim_mas where GradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from setup where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from slab_mast where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from stdreim where gradeId = ? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" delete from GradeSummary where gradeId = ?   ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                //------ next to last delete all
                sb.Clear();
                // ret ends as this statement's count, which is what the method returns after
                // committing.
                sb.Append(" Delete from empgrade Where gradeId = ?  ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB1.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // All deletes are committed together only after every statement ran without
                // throwing.
                objDB1.CommitTrans();
                return ret;
            }
            catch (Exception exc)
            {
                // Any exception rolls back every delete run so far on objDB1, leaving the grade
                // and its dependents as they were.
                objDB1.RollbackTrans();
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete grade master.", exc, myType, SpineException.SpineExceptionType.System);
                return -1;
            }
        }
        /// <summary>
        /// To get grade master data by grade id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Grade GetItem(int id)
        {
            // An empty name adds no name condition, so only the id narrows the shared lookup.
            return GetItem(id, "");
        }
        /// <summary>
        /// To get grade master data by grade name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Grade GetItem(string name)
        {
            // Id 0 adds no id condition, so only the exact grade name narrows the shared lookup.
            return GetItem(0, name);
        }

        /// <summary>
        /// To get grade master list depends on null/value of list of grade id and grade id
        /// </summary>
        /// <param name="lstGradeId"></param>
        /// <param name="GradeId"></param>
        /// <returns></returns>
        public List<Grade> GetList(List<int> lstGradeId, int GradeId)
        {
            // Returns the grades that pass SpinePayFilters.GetGradeFilter, optionally narrowed to
            // an id list, to one id, or both, ordered by grade name, with creator and last editor
            // names joined from ua_usermaster. Returns an empty list when nothing matches and null
            // after a logged exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<Grade>();

                sb = new StringBuilder();

                //query to get all the data from table which depends on the condition
                sb.Append(" SELECT  ");
                sb.Append(" gr_basic,working_hrs,half_day_working_hrs, ");
                sb.Append(" WklyOff,IncremBase,TlyBasicName,TlyNetSalName, ");
                sb.Append(" MakerCode,Checker,CheckerCode,f_slab, ");
                sb.Append(" frmla,FlagColumnList,PrintNoFieldsList,JVAccCode, ");
                sb.Append(" JVOppAccCode,GrFlagVal,GradeId,NoticePeriod, ");
                sb.Append(" NoPrintDP,GradeEmail,GrAlias,IncrementYear,MaxBudCount, MaxBudAmt, grade, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");
                sb.Append(" FROM empgrade ");

                // Left joins keep grades whose CreatedBy or LastModifyBy has no matching user;
                // those names read back as empty strings, since Convert.ToString turns DBNull into
                // an empty string.
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = empgrade.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = empgrade.LastModifyBy  ");

                // WHERE 1=1 lets every later condition, including the filter text, start with AND.
                sb.Append(" WHERE 1=1 ");

                sb.Append(SpinePayFilters.GetGradeFilter(objDalriTra, "empgrade"));

                mCmd1.Parameters.Clear();
                if (lstGradeId != null)
                {
                    // Ids are written into the SQL as integers rather than parameters; [3, 7]
                    // gives AND GradeId IN(3,7).
                    sb.Append(" AND GradeId IN(");
                    for (int i = 0; i < lstGradeId.Count; i++)
                    {
                        sb.Append(lstGradeId[i]);
                        if (i != lstGradeId.Count - 1)
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(")");
                }
                // Zero or less skips the single-id filter; with both filters set a row must
                // satisfy both.
                if (GradeId > 0)
                {
                    sb.Append(" AND GradeId = ? ");
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = GradeId;

                }
                sb.Append(" Order by grade ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Grade();
                            // Numeric columns go through Conversion.Val on the value plus an empty
                            // string, so DBNull becomes an empty string and reads as 0.
                            obj.gr_basic = Convert.ToDouble(Conversion.Val(dr["gr_basic"] + ""));
                            // Date and time columns keep NULL as a null property instead of a
                            // default date.
                            if (dr["working_hrs"] == DBNull.Value)
                            {
                                obj.working_hrs = null;
                            }
                            else
                            {
                                obj.working_hrs = Convert.ToDateTime(dr["working_hrs"]);
                            }
                            if (dr["half_day_working_hrs"] == DBNull.Value)
                            {
                                obj.half_day_working_hrs = null;
                            }
                            else
                            {
                                obj.half_day_working_hrs = Convert.ToDateTime(dr["half_day_working_hrs"]);
                            }
                            obj.WklyOff = Convert.ToString(dr["WklyOff"]);
                            obj.IncremBase = Convert.ToString(dr["IncremBase"]);

                            obj.TlyBasicName = Convert.ToString(dr["TlyBasicName"]);
                            obj.TlyNetSalName = Convert.ToString(dr["TlyNetSalName"]);
                            // MakerCode and CheckerCode read NULL as 0 here, though Save writes
                            // NULL for a null value.
                            obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                            obj.Checker = Convert.ToString(dr["Checker"]);
                            obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                            obj.f_slab = Convert.ToString(dr["f_slab"]);
                            obj.frmla = Convert.ToString(dr["frmla"]);
                            obj.FlagColumnList = Convert.ToString(dr["FlagColumnList"]);
                            obj.PrintNoFieldsList = Convert.ToString(dr["PrintNoFieldsList"]);
                            obj.JVAccCode = Convert.ToString(dr["JVAccCode"]);
                            obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]);
                            obj.GrFlagVal = Convert.ToInt32(Conversion.Val(dr["GrFlagVal"] + ""));
                            obj.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"] + ""));
                            obj.NoticePeriod = Convert.ToInt32(Conversion.Val(dr["NoticePeriod"] + ""));
                            obj.NoPrintDP = Convert.ToByte(Conversion.Val(dr["NoPrintDP"] + ""));
                            obj.GradeEmail = Convert.ToString(dr["GradeEmail"]);
                            obj.GrAlias = Convert.ToString(dr["GrAlias"]);
                            // IncrementYear reads NULL as 0, the same value Save writes for a null
                            // year.
                            obj.IncrementYear = Convert.ToInt32(Conversion.Val(dr["IncrementYear"] + ""));
                            obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                            obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                            obj.grade = Convert.ToString(dr["grade"]);

                            // Audit dates and user ids keep NULL as null so the caller can tell an
                            // unset value from a real one.
                            if (dr["CreatedOn"] == DBNull.Value)
                            {
                                obj.CreatedOn = null;
                            }
                            else
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }

                            if (dr["CreatedBy"] == DBNull.Value)
                            {
                                obj.CreatedBy = null;
                            }
                            else
                            {
                                obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"] + ""));
                            }
                            if (dr["LastModifyOn"] == DBNull.Value)
                            {
                                obj.LastModifyOn = null;
                            }
                            else
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] == DBNull.Value)
                            {
                                obj.LastModifyBy = null;
                            }
                            else
                            {
                                obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"] + ""));
                            }
                            obj.Remark = Convert.ToString(dr["Remark"]);
                            // IsRetire reads NULL as 0.
                            obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);

                            // These names come from the two user joins and are empty when no user
                            // matched.
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);

                            objList.Add(obj);
                        }
                    }
                    // The reader is closed here on success; the finally block covers paths where
                    // an exception skipped this line.
                    dr.Close();
                }
                // An empty list, not null, is returned when no grade passed the filters.
                return objList;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list grade master.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }
            finally
            {
                // Runs after both the success and the exception paths, closing the shared reader
                // if it was left open.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// To get grade master list
        /// </summary>
        /// <returns></returns>
        public List<Grade> GetList()
        {
            // Null list and id 0 remove both extra conditions, leaving only the grade filter.
            return GetList(null, 0);
        }
        /// <summary>
        /// To get grade master list depends on list of grade id
        /// </summary>
        /// <param name="lstGradeId"></param>
        /// <returns></returns>
        public List<Grade> GetList(List<int> lstGradeId)
        {
            // Id 0 leaves only the list condition in place.
            return GetList(lstGradeId, 0);
        }
        /// <summary>
        /// To get grade master list depends on grade id
        /// </summary>
        /// <param name="GradeId"></param>
        /// <returns></returns>
        public List<Grade> GetList(int GradeId)
        {
            // A null list leaves only the single-id condition in place.
            return GetList(null, GradeId);
        }

        /// <summary>
        /// To get grade master list depends on standard filter
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public List<dynamic> GetList(StandardFilters filters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            // Serves one page of grades for a grid: excludes ids in filters.GradeID, matches grade
            // against the search text, appends the caller's filterQuery, sorts by a checked column
            // and direction, and returns anonymous objects with HTML for a checkbox and edit and
            // details links. totalRecords receives the count of all matching rows before paging.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                List<dynamic> lst = new List<dynamic>();

                StringBuilder toAppend = new StringBuilder();
                // The grade filter text is computed once and appended after WHERE 1=1.
                toAppend.Append(SpinePayFilters.GetGradeFilter(objDalriTra, "empgrade"));

                sb = new StringBuilder();
                //query to get all the data from table which depends on the condition
                sb.Append(" select gradeId, grade,gr_basic, ");
                sb.Append(" working_hrs,half_day_working_hrs, ");
                sb.Append(" WklyOff,IncremBase,TlyBasicName,TlyNetSalName, ");
                sb.Append(" MakerCode,Checker,CheckerCode,f_slab, ");
                sb.Append(" frmla,FlagColumnList,PrintNoFieldsList,JVAccCode, ");
                sb.Append(" JVOppAccCode,GrFlagVal,NoticePeriod, ");
                sb.Append(" NoPrintDP,GradeEmail,GrAlias,IncrementYear, ");
                // COUNT(1) OVER() is computed before OFFSET and FETCH, so every returned row
                // carries the total of all matching rows rather than the page size.
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM empgrade ");

                sb.Append(" WHERE 1=1 ");

                sb.Append(toAppend.ToString());
                // IdList turns the comma list into checked integers; an empty list becomes 0 so
                // the NOT IN clause stays valid.
                sb.Append(" AND gradeId NOT IN ( ");
                sb.Append(IdList(Convert.ToString(filters.GradeID)));
                sb.Append(" )");
                // Bound to the first parameter, %search%, so a blank search matches every grade
                // whose name is not NULL.
                sb.Append(" AND grade like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }

                sb.Append(" order by ");
                // ColumnName throws on a name with characters other than letters, digits,
                // underscore or dot, and SortDirection yields DESC only for desc; the exception is
                // caught below and the method returns null.
                sb.Append(ColumnName(Convert.ToString(filters.orderByColumn)) + " " + SortDirection(Convert.ToString(filters.orderByDirection)));
                // OFFSET multiplies page index by page size, so the index is zero-based: index 2
                // with size 10 skips 20 rows and FETCH returns rows 21 to 30.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Added in placeholder order: search text, then page index and page size for
                // OFFSET, then page size again for FETCH.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // count gives each checkbox a distinct id within the page, chkChild1,
                        // chkChild2 and so on.
                        int count = 0; int gradeId = 0; string name = ""; string encryptId = ""; string encryptName = "";
                        while (dr.Read())
                        {
                            count++; gradeId = Convert.ToInt32(Conversion.Val(dr["gradeId"] + ""));
                            name = Convert.ToString(dr["grade"]);
                            // Id and name pass through GlobalFunctions.SpineEncryptURL before
                            // going into the edit and details links.
                            encryptId = GlobalFunctions.SpineEncryptURL(gradeId.ToString());
                            encryptName = GlobalFunctions.SpineEncryptURL(name.ToString());

                            // forStandardFilter true leaves btnActions empty; otherwise it holds a
                            // checkbox carrying the id and name as data attributes. NULL
                            // working_hrs or half_day_working_hrs become DateTime.MinValue, since
                            // Convert.ToDateTime(null) returns that value.
                            lst.Add(new
                            {
                                btnActions = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + count + "' type='checkbox' data-GradeId='" + gradeId + "' data-grade='" + name + "'><label for='chkChild" + count + "'></label></div>",
                                gradeId = gradeId,
                                grade = name,
                                Grade = gradeId,
                                half_day_working_hrs = Convert.ToDateTime(dr["half_day_working_hrs"] == DBNull.Value ? null : dr["half_day_working_hrs"]),
                                WklyOff = Convert.ToString(dr["WklyOff"]),
                                IncremBase = Convert.ToString(dr["IncremBase"]),

                                TlyBasicName = Convert.ToString(dr["TlyBasicName"]),
                                TlyNetSalName = Convert.ToString(dr["TlyNetSalName"]),
                                MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"]),
                                CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + "")),
                                f_slab = Convert.ToString(dr["f_slab"]),

                                frmla = Convert.ToString(dr["frmla"]),
                                FlagColumnList = Convert.ToString(dr["FlagColumnList"]),
                                PrintNoFieldsList = Convert.ToString(dr["PrintNoFieldsList"]),

                                JVAccCode = Convert.ToString(dr["JVAccCode"]),
                                JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]),
                                GrFlagVal = Convert.ToInt32(Conversion.Val(dr["GrFlagVal"] + "")),
                                gr_basic = Convert.ToDecimal(Conversion.Val(dr["gr_basic"] + "")),
                                NoticePeriod = Convert.ToInt32(Conversion.Val(dr["NoticePeriod"] + "")),
                                NoPrintDP = Convert.ToByte(Conversion.Val(dr["NoPrintDP"] + "")),

                                GradeEmail = Convert.ToString(dr["GradeEmail"]),
                                GrAlias = Convert.ToString(dr["GrAlias"]),
                                IncrementYear = Convert.ToInt32(Conversion.Val(dr["IncrementYear"] + "")),
                                working_hrs = Convert.ToDateTime(dr["working_hrs"] == DBNull.Value ? null : dr["working_hrs"]),
                                TotalRows = dr["TotalRows"],

                                btnedit = "<a href='../Grade/Edit?GradeId=" + encryptId + "&Grade=" + encryptName + "' >Edit</a>",
                                btndetails = "<a href='../Grade/Details?GradeId=" + encryptId + "&Grade=" + encryptName + "' >Details</a>",
                            });
                        }
                    }
                    // The reader is closed before the total is read from the collected rows.
                    dr.Close();
                }
                if (lst.Count > 0)
                {
                    // With no rows totalRecords keeps whatever value the caller passed in.
                    totalRecords = lst[0].TotalRows;
                }
                return lst;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list grade master.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// To get grade based on basis type
        /// </summary>
        /// <returns></returns>
        public List<Grade> lstCalBasicon()
        {
            // Fixed list of seven WklyOff codes with their display text; nothing is read from the
            // database, and each entry is a new Grade with only those two properties set.
            objList = new List<Grade>();
            try
            {
                obj = new Grade();
                obj.WklyOffText = "Month Basis";
                obj.WklyOff = "N";
                objList.Add(obj);
                obj = new Grade();
                obj.WklyOffText = "Anual Basis";
                obj.WklyOff = "A";
                objList.Add(obj);
                obj = new Grade();
                obj.WklyOffText = "Do not consider weekly off/paid holiday";
                obj.WklyOff = "M";
                objList.Add(obj);
                obj = new Grade();
                obj.WklyOffText = "Do not consider weekly off";
                obj.WklyOff = "W";
                objList.Add(obj);
                obj = new Grade();
                obj.WklyOffText = "30 days as Base";
                obj.WklyOff = "B";
                objList.Add(obj);
                obj = new Grade();
                obj.WklyOffText = "Hrly payments";
                obj.WklyOff = "D";
                objList.Add(obj);
                obj = new Grade();
                obj.WklyOffText = "26 days as Base";
                obj.WklyOff = "C";
                objList.Add(obj);
                return objList;
            }
            catch (Exception)
            {
                // The catch returns null, though building this fixed list only adds to a new list.
                return null;
            }

        }
        /// <summary>
        /// To get grade list which is not in leave info table
        /// </summary>
        /// <returns></returns>
        public List<Grade> GetListGradeNotInLeaveInfo()
        {
            // Returns only id and name of each grade with no leave_info row, ordered by name; an
            // empty list when every grade has one, null after a logged exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<Grade>();

                sb = new StringBuilder();

                //query to get all the data from table which depends on the condition
                sb.Append(" SELECT ");
                sb.Append(" GradeId,grade ");
                sb.Append(" FROM empgrade ");

                sb.Append(" where GradeId ");
                // The subquery compares against every GradeId in leave_info, so one leave row is
                // enough to drop a grade from the result.
                sb.Append(" not in (select GradeId from leave_info) ");

                sb.Append(SpinePayFilters.GetGradeFilter(objDalriTra, "empinfo"));

                sb.Append(" Order by grade ");
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Grade();

                            obj.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"] + ""));

                            obj.grade = Convert.ToString(dr["grade"]);

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list grade master.", exc, myType, SpineException.SpineExceptionType.System);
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

        public Dictionary<int, string> DropDownFinancialYear()
        {
            try
            {
                // Maps year-type codes 0 to 7 to display labels: 1 for the calendar year, 0 for
                // the financial year, and 2 to 7 for years running between the named months; key 1
                // is added before key 0.
                Dictionary<int, string> dictionary = new Dictionary<int, string>();
                dictionary.Add(1, "Calender");
                dictionary.Add(0, "Financial");
                dictionary.Add(2, "June - May");
                dictionary.Add(3, "November - October");
                dictionary.Add(4, "July - June");
                dictionary.Add(5, "August - July");
                dictionary.Add(6, "September - August");
                dictionary.Add(7, "October - September");
                return dictionary;
            }
            catch (Exception exc)
            {

                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get leve info master.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }

        }
        #endregion

        #region GradeTransfer
        public List<GradeTransfer> GetGradeTransList()
        {
            // Null filters are passed through to SpinePayFilters.BuildStdCondition.
            return GetGradeTransList(null);
        }

        /// <summary>
        /// To get grade transfer list
        /// </summary>
        /// <returns></returns>
        public List<GradeTransfer> GetGradeTransList(StandardFilters objStandardFilters)
        {
            // Lists every promot row joined to its employee, restricted by the standard filters,
            // with NULL dates read as DateTime.MinValue and NULL numbers as 0.
            try
            {
                GradeTransfer objGradeTransfer = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();

                //query to get all the data from table which depends on the condition
                sb.Append(" SELECT ");
                sb.Append(" promot.emp_code, empinfo.emp_name, promot.pr_date, empinfo.do_resign,    ");
                sb.Append(" promot.old_grade,promot.new_grade, promot.emp_t_code, promot.UploadId,  ");
                sb.Append(" promot.effectdt,promot.ServiceFlag, promot.old_GradeId, promot.new_GradeId,empinfo.do_join,promot.Remarks ");
                sb.Append(" FROM promot Inner Join empinfo ");
                sb.Append(" ON empinfo.emp_code= promot.emp_code ");

                sb.Append(" where 1=1 ");

                // The filter condition refers to empinfo columns, so it narrows by employee rather
                // than by promotion.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is assigned only when rows come back; with no rows the method
                        // returns whatever lstGradeTransfer already holds.
                        lstGradeTransfer = new List<GradeTransfer>();
                        while (dr.Read())
                        {
                            objGradeTransfer = new GradeTransfer();
                            objGradeTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objGradeTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            // Promotion, resignation, effective and joining dates fall back to
                            // DateTime.MinValue when NULL.
                            objGradeTransfer.pr_date = Convert.ToDateTime((dr["pr_date"] == DBNull.Value) ? DateTime.MinValue : dr["pr_date"]);
                            objGradeTransfer.old_grade = Convert.ToString(dr["old_grade"]);
                            objGradeTransfer.objEmployee.do_resign = Convert.ToDateTime((dr["do_resign"] == DBNull.Value) ? DateTime.MinValue : dr["do_resign"]);
                            objGradeTransfer.new_grade = Convert.ToString(dr["new_grade"]);
                            objGradeTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            // UploadId, ServiceFlag and both grade ids read NULL as 0 through
                            // Conversion.Val.
                            objGradeTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objGradeTransfer.effectdt = Convert.ToDateTime((dr["effectdt"] == DBNull.Value) ? DateTime.MinValue : dr["effectdt"]);
                            objGradeTransfer.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            objGradeTransfer.old_GradeId = Convert.ToInt32(Conversion.Val(dr["old_GradeId"] + ""));
                            objGradeTransfer.new_GradeId = Convert.ToInt32(Conversion.Val(dr["new_GradeId"] + ""));
                            objGradeTransfer.objEmployee.do_join = Convert.ToDateTime((dr["do_join"] == DBNull.Value) ? DateTime.MinValue : dr["do_join"]);
                            objGradeTransfer.Remarks = Convert.ToString(dr["Remarks"]);
                            
                            lstGradeTransfer.Add(objGradeTransfer);
                        }
                        dr.Close();
                    }
                }
                return lstGradeTransfer;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list grade transfer master.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }


        /// <summary>
        /// To get grade transfer list
        /// </summary>
        /// <returns></returns>
        public List<GradeTransfer> GetGradeTransListData(StandardFilters objStandardFilters, DateTime pr_date, DateTime efffectdt)
        {
            // Builds a sheet for one promotion date: the first SELECT lists filtered employees
            // with no promot row on pr_date, showing their current grade as the old grade with
            // nulls and zeros for the rest; the UNION adds employees who already have a promot row
            // on that date, with its saved values. NULL pr_date and effectdt in the first part
            // fall back to the pr_date and efffectdt arguments.
            try
            {
                GradeTransfer objGradeTransfer = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Parameters are cleared before the filter builders run, since BuildCurrentEmpCond
                // receives the command by reference.
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code, empinfo.emp_name,null as pr_date, empinfo.do_resign, ");
                sb.Append(" empinfo.gr_code as old_grade, null new_grade, empinfo.emp_t_code,0 as UploadId, ");
                // Placeholder columns give the first SELECT the same shape as the second, which
                // UNION requires.
                sb.Append(" null as effectdt,0 as ServiceFlag,  empinfo.gradeid as  old_GradeId, 0 as new_GradeId,empinfo.do_join, null Remarks  ");
                sb.Append(" FROM empinfo ");
                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1", false, false));
                }

                // The first pr_date parameter fills this subquery, dropping employees already
                // promoted on that date.
                sb.Append(" AND emp_code not in (Select emp_code FROM promot WHERE pr_date=?) ");


                // UNION also removes rows repeated between the two halves.
                sb.Append(" UNION ");

                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code, empinfo.emp_name, promot.pr_date, empinfo.do_resign,   ");
                sb.Append(" promot.old_grade,promot.new_grade, empinfo.emp_t_code, promot.UploadId,  ");
                sb.Append(" promot.effectdt,promot.ServiceFlag, promot.old_gradeId, promot.new_GradeId, ");
                sb.Append(" empinfo.do_join , promot.Remarks  ");
                sb.Append(" FROM empinfo Inner Join promot ");
                sb.Append(" ON empinfo.emp_code= promot.emp_code  ");

                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "2", false, false));
                }

                sb.Append(" AND promot.pr_date = ? ");

                mCmd1.CommandText = sb.ToString();
                // Both parameters carry pr_date, added in the order of their placeholders: the NOT
                // IN subquery first, the promot.pr_date test second.
                mCmd1.Parameters.Add("@pr_date", OleDbType.DBDate).Value = pr_date;

                mCmd1.Parameters.Add("@promotPr_date", OleDbType.DBDate).Value = pr_date;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstGradeTransfer = new List<GradeTransfer>();
                        while (dr.Read())
                        {
                            objGradeTransfer = new GradeTransfer();
                            objGradeTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objGradeTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            // A row from the first half has NULL pr_date, so it gets the requested
                            // date and is ready to save under it.
                            objGradeTransfer.pr_date = Convert.ToDateTime((dr["pr_date"] == DBNull.Value) ? pr_date : dr["pr_date"]);
                            objGradeTransfer.objEmployee.do_resign = Convert.ToDateTime((dr["do_resign"] == DBNull.Value) ? DateTime.MinValue : dr["do_resign"]);
                            objGradeTransfer.old_grade = Convert.ToString(dr["old_grade"]);
                            objGradeTransfer.new_grade = Convert.ToString(dr["new_grade"]);
                            objGradeTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            objGradeTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            // NULL effectdt in the first half takes the efffectdt argument as the
                            // proposed effective date.
                            objGradeTransfer.effectdt = Convert.ToDateTime((dr["effectdt"] == DBNull.Value) ? efffectdt : dr["effectdt"]);
                            objGradeTransfer.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            objGradeTransfer.old_GradeId = Convert.ToInt32(Conversion.Val(dr["old_GradeId"] + ""));
                            objGradeTransfer.new_GradeId = Convert.ToInt32(Conversion.Val(dr["new_GradeId"] + ""));
                            objGradeTransfer.objEmployee.do_join = Convert.ToDateTime((dr["do_join"] == DBNull.Value) ? DateTime.MinValue : dr["do_join"]);
                            objGradeTransfer.Remarks = Convert.ToString(dr["Remarks"]);
                            lstGradeTransfer.Add(objGradeTransfer);
                        }
                        dr.Close();
                    }
                }
                return lstGradeTransfer;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list grade transfer master.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }



        /// <summary>
        /// To save grade transfer data
        /// </summary>
        /// <param name="objGradeTransfer"></param>
        /// <returns></returns>
        public int SaveGradeTrans(GradeTransfer objGradeTransfer, ref string ErrorMsg)
        {
            // Wraps one transfer save in a transaction on objDB: commit when the inner call
            // returns a positive count, rollback otherwise, including its -2 error codes. The
            // shared mCmd1 field is what the inner overload receives by reference.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                int ret = 0;

                objDB.BeginTrans();
                ret = SaveGradeTrans(objGradeTransfer, ref mCmd1, ref ErrorMsg);
                if (ret > 0)
                {
                    objDB.CommitTrans();
                }
                else
                {
                    objDB.RollbackTrans();
                }
                // ErrorMsg set by the inner call reaches the caller through the ref parameter.
                return ret;
            }
            catch (Exception exc)
            {
                // Exceptions outside the inner call's own catch roll back, are logged and return
                // -1.
                objDB.RollbackTrans();
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save grade transfer master.", exc, myType, SpineException.SpineExceptionType.System);
                objDB.RollbackTrans();
                return -1;
            }
        }

        /// <summary>
        /// Inserts or updates the promot row keyed by employee, old grade id and pr_date, then
        /// moves the employee's empinfo, emppay, emploan and reim_mas rows to the new grade and
        /// resets ServiceFlag in empuserlogin. It calls ExecTrans without beginning or ending a
        /// transaction; the outer overload supplies one. Returns the promot statement's count, -2
        /// with ErrorMsg set for a message naming FK_ or PK_reim_mas, or -1.
        /// </summary>
        public int SaveGradeTrans(GradeTransfer objGradeTransfer, ref OleDbCommand mCmd1, ref string ErrorMsg)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // ErrorMsg is cleared on every call so a success never returns a stale message.
                ErrorMsg = string.Empty;
                sb = new StringBuilder();
                //if save for 1st time than insert data otherwise update data
                if (!(IsRecordExists(objGradeTransfer.objEmployee.emp_code, objGradeTransfer.old_GradeId, objGradeTransfer.pr_date)))
                {
                    // The existence check reuses the shared sb and mCmd1, so both are cleared and
                    // refilled here after it returns.
                    sb.Clear();
                    // The last three columns, emp_code, old_GradeId and pr_date, are the update's
                    // WHERE keys in the same order, so one set of 11 parameters serves both
                    // statements.
                    sb.Append(" Insert into promot( ");
                    sb.Append("  old_grade, new_grade, emp_t_code");
                    sb.Append(", UploadId, effectdt, ServiceFlag ");
                    sb.Append(", new_GradeId, Remarks , emp_code, old_GradeId, pr_date  ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ) ");
                }
                else//update data
                {
                    sb.Clear();
                    sb.Append(" Update promot Set  ");
                    sb.Append("  old_grade = ?, new_grade = ?, emp_t_code = ?");
                    sb.Append(", UploadId = ?, effectdt = ?, ServiceFlag = ?");
                    sb.Append(", new_GradeId = ? , Remarks = ? ");
                    sb.Append(" Where emp_code = ? and old_GradeId = ? AND Pr_date = ? ");

                    // IsEdited is set to 1 on the caller's object only on the update path.
                    objGradeTransfer.IsEdited = 1;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@old_grade", OleDbType.VarChar).Value = objGradeTransfer.old_grade;
                mCmd1.Parameters.Add("@new_grade", OleDbType.VarChar).Value = objGradeTransfer.new_grade;
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar).Value = objGradeTransfer.objEmployee.emp_t_code;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objGradeTransfer.UploadId;

                // The current time of day is added to effectdt: an effectdt at midnight saved at
                // 14:05:30 is stored with that time, and an effectdt that already has a time gets
                // both added together.
                TimeSpan ts = DateTime.Now.TimeOfDay;
                mCmd1.Parameters.Add("@effectdt", OleDbType.DBDate).Value = objGradeTransfer.effectdt.Add(ts);



                mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt).Value = objGradeTransfer.ServiceFlag;
                mCmd1.Parameters.Add("@new_GradeId", OleDbType.Integer).Value = objGradeTransfer.new_GradeId;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                // Blank remarks are stored as NULL rather than an empty string.
                if (Convert.ToString(objGradeTransfer.Remarks ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(objGradeTransfer.Remarks ?? "").Trim();
                }
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGradeTransfer.objEmployee.emp_code;
                mCmd1.Parameters.Add("@old_GradeId", OleDbType.Integer).Value = objGradeTransfer.old_GradeId;
                mCmd1.Parameters.Add("@pr_date", OleDbType.DBDate).Value = objGradeTransfer.pr_date;
                int ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // Employee tables move to the new grade only after the promot statement reports at
                // least one row.
                if (ret > 0)
                {
                    mCmd1.Parameters.Clear();
                    // These three values, in this order, fill GradeId, gr_code and emp_code in
                    // each of the next three updates.
                    mCmd1.Parameters.Add("@new_gradeId", OleDbType.Integer).Value = objGradeTransfer.new_GradeId;
                    mCmd1.Parameters.Add("@new_grcode", OleDbType.VarChar).Value = objGradeTransfer.new_grade;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGradeTransfer.objEmployee.emp_code;

                    sb.Clear();
                    sb.Append(" Update empinfo set GradeId=?, gr_code=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    // Counts from the follow-up updates are not checked; only the promot count is
                    // returned.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" Update emppay set GradeId=?, gr_code=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    sb.Clear();
                    sb.Append(" Update emploan set GradeId=?, gr_code=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    sb.Clear();
                    // reim_mas takes a fourth value, the old grade id, appended after the three
                    // shared ones, so only the employee's reimbursement rows still on the old
                    // grade move.
                    sb.Append(" Update reim_mas set GradeId=?, gr_code=? where emp_code= ? and GradeId = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Add("@old_gradeId", OleDbType.Integer).Value = objGradeTransfer.old_GradeId;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    sb.Clear();
                    // Parameters are reset to just emp_code for the single placeholder of the
                    // ServiceFlag update.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGradeTransfer.objEmployee.emp_code;
                    sb.Append(" Update empuserlogin set ServiceFlag= 0 where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                
                }
                return ret;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save grade transfer master.", exc, myType, SpineException.SpineExceptionType.System);
                // Errors are told apart by text in the exception message: FK_ is checked first and
                // yields the reimbursement head message, then PK_reim_mas yields the duplicate
                // message; both return -2 and anything else returns -1.
                if (exc.Message.Contains("FK_"))
                {
                    ErrorMsg = "Reimbursement head not match/define in new Grade, Please Match the Salary Head of New Grade with Old Grade ";
                    return -2;
                }
                if (exc.Message.Contains("PK_reim_mas"))
                {
                    ErrorMsg = "Some data is already present in employee wise reimbursement with same grade ";
                    return -2;
                }
                return -1;
            }
        }

        public DateTime? GetMaxPr_dateOfEmployee(int emp_code, DateTime? old_pr_date)
        {
            try
            {
                // Returns the latest pr_date in promot for the employee, skipping rows dated
                // old_pr_date when one is given; null when no other promotion exists or after a
                // logged error.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                DateTime? date = null;

                #region QUERY
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT max(pr_date) as 'pr_date' FROM promot ");
                sb.Append(" WHERE emp_code = ? ");
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // Excluding the row being edited lets a caller compare a changed date against the
                // employee's other promotions only.
                if (old_pr_date.HasValue)
                {
                    sb.Append(" AND pr_date <> ? ");
                    mCmd1.Parameters.Add("@pr_date", OleDbType.DBDate).Value = old_pr_date;
                }
                #endregion

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // MAX over no rows still returns one row holding NULL, which leaves date
                        // null.
                        if (!(dr["pr_date"] == DBNull.Value))
                        {
                            date = Convert.ToDateTime(dr["pr_date"]);
                        }
                    }
                    dr.Close();
                }
                return date;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of grade transfer master", exc, myType, SpineException.SpineExceptionType.System);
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
        public bool IsRecordExists(int emp_code, int old_GradeId, DateTime pr_date)
        {
            try
            {
                // True when promot has a row with exactly this employee, old grade id and pr_date;
                // SaveGradeTrans uses it to choose INSERT or UPDATE. An error is logged and gives
                // false, which sends SaveGradeTrans down the insert path.
                Boolean record = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                #region QUERY
                sb.Append(" SELECT emp_code From promot ");
                sb.Append(" WHERE emp_code=? and old_GradeId=? AND pr_date = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@old_GradeId", OleDbType.Integer).Value = old_GradeId;
                // pr_date is bound as OleDbType.Date here, while SaveGradeTrans binds the same
                // column as DBDate.
                mCmd1.Parameters.Add("@pr_date", OleDbType.Date).Value = pr_date;
                #endregion

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Any matching row is enough; the rows themselves are not read.
                    if (dr.HasRows)
                    {
                        record = true;
                    }
                    dr.Close();
                }
                return record;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of grade transfer", exc, myType, SpineException.SpineExceptionType.System);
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

        /// <summary>
        /// To delete grade transfer data
        /// </summary>
        /// <param name="objGradeTransfer"></param>
        /// <returns></returns>
        public int DeleteGradeTrans(GradeTransfer objGradeTransfer)
        {

            // Undoes a grade transfer inside one transaction: moves the employee's empinfo,
            // emppay, reim_mas and emploan rows back to the old grade, deletes every promot row
            // for that employee and old grade id whatever its date, and resets ServiceFlag in
            // empuserlogin. Returns that last update's count, -2 for a message naming FK_, or -1.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int ret = 0;

                objDB.BeginTrans();

                mCmd1.Parameters.Clear();
                // Old grade id, old grade name and employee code, in that order, fill the three
                // placeholders of each of the four updates.
                mCmd1.Parameters.Add("@old_gradeId", OleDbType.Integer).Value = objGradeTransfer.old_GradeId;
                mCmd1.Parameters.Add("@old_grcode", OleDbType.VarChar).Value = objGradeTransfer.old_grade;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGradeTransfer.objEmployee.emp_code;

                sb.Clear();
                sb.Append(" Update empinfo set GradeId=?, gr_code=? where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" Update emppay set GradeId=?, gr_code=? where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                // Unlike SaveGradeTrans, this reim_mas update is not limited to rows on a
                // particular grade, so all of the employee's reimbursement rows take the old
                // grade.
                sb.Append(" Update reim_mas set GradeId=?, gr_code=? where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                sb.Append(" Update emploan set GradeId=?, gr_code=? where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                mCmd1.Parameters.Clear();
                // Parameters are rebuilt in the order of the delete's two placeholders, grade id
                // then employee code.
                mCmd1.Parameters.Add("@old_gradeId", OleDbType.Integer).Value = objGradeTransfer.old_GradeId;

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGradeTransfer.objEmployee.emp_code;
                sb.Append(" Delete from promot Where old_GradeId=?  AND emp_code = ?  ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGradeTransfer.objEmployee.emp_code;
                sb.Append(" Update empuserlogin set ServiceFlag=0 where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                // Only this last statement's count decides the outcome: at least one empuserlogin
                // row must be updated, otherwise everything above is rolled back and that count is
                // returned.
                ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                if (ret >= 1)
                {
                    objDB.CommitTrans();
                }
                else
                {
                    objDB.RollbackTrans();
                }
                return ret;
            }
            catch (Exception exc)
            {
                objDB.RollbackTrans();
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete grade transfer master.", exc, myType, SpineException.SpineExceptionType.System);
                // A message naming FK_ gives -2 so the caller can tell a reference conflict from
                // other failures.
                if (exc.Message.Contains("FK_"))
                {
                    return -2;
                }
                return -1;
            }
        }
        #endregion

        #region Promotion&Transfer

        /// <summary>
        /// To get effective report data depends on number of years, grade flag, standard filter
        /// </summary>
        /// <param name="noOfYears"></param>
        /// <param name="gradeFlag"></param>
        /// <param name="objStandardFilters"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public List<PromotionAndTransfer> GetEffectiveReportData(int noOfYears, int gradeFlag, StandardFilters objStandardFilters,
            DateTime fromDate, DateTime toDate)
        {
            // Lists promotions and joinings whose dates fall in a window moved back by a number of
            // years. With gradeFlag 0 the window moves back by noOfYears in C#; with any other
            // value each grade's own IncrementYear moves it back inside SQL. Returns an empty list
            // when nothing matches and null after a logged exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                //------Only Grade Transfer/promotion----
                if (gradeFlag == 0)
                {
                    // -1 is treated as one year; otherwise noOfYears 3 turns a window of one month
                    // into the same month three years earlier.
                    if (noOfYears == -1)
                    {
                        fromDate = fromDate.AddYears(-1);
                        toDate = toDate.AddYears(-1);
                    }
                    else
                    {
                        fromDate = fromDate.AddYears(-noOfYears);
                        toDate = toDate.AddYears(-noOfYears);
                    }
                    //----query to promot list------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code, empinfo.emp_name,");
                    // Old and new grade names come from empgrade through the old and new grade
                    // ids.
                    sb.Append(" p.effectdt, og.grade old, ng.grade new , p.Remarks ");
                    sb.Append(" FROM empinfo");
                    sb.Append(" INNER JOIN promot p ON p.emp_code = empinfo.emp_code");
                    sb.Append(" INNER JOIN empgrade og ON og.GradeId = p.old_GradeId");
                    sb.Append(" INNER JOIN empgrade ng ON ng.GradeId = p.new_GradeId");
                    sb.Append(" WHERE 1 = 1");
                    sb.Append(" AND p.effectdt >= ?");
                    sb.Append(" AND p.effectdt <= ?");
                    // The standard filter is appended to each half, since each SELECT in the union
                    // needs its own WHERE.
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));

                    // UNION ALL keeps duplicates; the second part lists employees who joined in
                    // the window, with their current gr_code as both old and new and no remarks.
                    sb.Append(" UNION ALL");
                    //----query to grade transfer list------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code, empinfo.emp_name,");
                    sb.Append(" empinfo.do_join effectdt, empinfo.gr_code old, empinfo.gr_code new, null Remarks ");
                    sb.Append(" FROM empinfo");
                    sb.Append(" WHERE 1 = 1");
                    sb.Append(" AND empinfo.do_join >= ?");
                    sb.Append(" AND empinfo.do_join <= ?");
                    //----to get std filters on query-----
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                }
                else  //------Grade Increment/Grade Replacement----
                {
                    sb.Clear();
                    //-------query to get list of promotion in left join with grade-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code, empinfo.emp_name,");
                    // Here promot is matched to empgrade by the new grade's name, and that grade's
                    // IncrementYear shifts the window with dateadd: with IncrementYear 2, effectdt
                    // is compared with fromDate and toDate each moved two years back.
                    sb.Append(" promot.effectdt effectdt, promot.old_grade old,");
                    sb.Append(" promot.new_grade new,IncrementYear , promot.Remarks");
                    sb.Append(" FROM empinfo,promot,empgrade");
                    sb.Append(" WHERE empinfo.emp_code = promot.emp_code");
                    sb.Append(" AND promot.new_grade=empgrade.grade");
                    sb.Append(" AND promot.effectdt >= dateadd(yyyy,-(IncrementYear), ?)");
                    sb.Append(" AND promot.effectdt <= dateadd(yyyy,-(IncrementYear), ?)");
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));

                    sb.Append(" UNION ALL");
                    //-------query to get list of grade transfer in left join with grade-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code, empinfo.emp_name,");
                    sb.Append(" empinfo.do_join effectdt, empinfo.gr_code old,empinfo.gr_code new,");
                    sb.Append(" IncrementYear , null Remarks ");
                    sb.Append(" FROM empinfo,empgrade");
                    // Joinings are matched to empgrade by the employee's current gr_code.
                    sb.Append(" WHERE empinfo.gr_code=empgrade.grade");
                    sb.Append(" AND empinfo.do_join >= dateadd(yyyy,-(IncrementYear), ?)");
                    sb.Append(" AND empinfo.do_join <= dateadd(yyyy,-(IncrementYear), ?)");
                    //-----to get std filters on query------
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                }
                mCmd1.CommandText = sb.ToString();
                //--query parameter---
                mCmd1.Parameters.Add("@fromDate1", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                mCmd1.Parameters.Add("@toDate1", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                mCmd1.Parameters.Add("@fromDate2", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                mCmd1.Parameters.Add("@toDate2", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                //execute query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // The list is created when the reader exists, so no matching rows give an
                    // empty list.
                    objListPromotionAndTransfer = new List<PromotionAndTransfer>();
                    if (dr.HasRows)
                    {
                        //set object and list
                        while (dr.Read())
                        {
                            objPromotionAndTransfer = new PromotionAndTransfer();
                            objPromotionAndTransfer.EmployeeCode = Convert.ToString(dr["emp_t_code"]);
                            objPromotionAndTransfer.EmployeeName = Convert.ToString(dr["emp_name"]);
                            // The date column is the promotion's effectdt or the joining date,
                            // depending on which half produced the row.
                            objPromotionAndTransfer.TransferDate = Convert.ToDateTime(dr["effectdt"]);
                            objPromotionAndTransfer.Old = Convert.ToString(dr["old"]);
                            objPromotionAndTransfer.New = Convert.ToString(dr["new"]);
                            objPromotionAndTransfer.Remarks = Convert.ToString(dr["Remarks"]);
                            objListPromotionAndTransfer.Add(objPromotionAndTransfer);
                        }
                    }
                    dr.Close();
                }
                return objListPromotionAndTransfer;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list Effective Report.", exc, myType, SpineException.SpineExceptionType.System);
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
        /// To get promotion transfer report data depends on standard filter, from date, to date, report for condition, isOrderByDate, isOrderByMode
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="reportFor"></param>
        /// <param name="isOrderByDate"></param>
        /// <param name="isOrderByMode"></param>
        /// <param name="countAnalysis"></param>
        /// <returns></returns>
        public List<PromotionAndTransfer> GetPromotionTransferReportData(StandardFilters objStandardFilters,
            DateTime fromDate, DateTime toDate, List<string> reportFor, int isOrderByDate, int isOrderByMode,
            bool countAnalysis = false)
        {
            try
            {
                // Collects dated changes of grade, branch, department, division, designation,
                // unit, group and category into one list. reportFor picks parts with the keys
                // grade, branch, dept, DivisionName, DesigName, UnitName, GroupName and
                // CategoryName, or All for every part. Each part returns the same columns, and its
                // remark column names the kind of change.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                // Grade changes come from promot and are dated by pr_date, not effectdt.
                if (reportFor.Contains("grade") || reportFor.Contains("All"))
                {
                    //-------query to get promotion list-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code, empinfo.emp_name,");
                    sb.Append(" promot.pr_date trns_date, promot.old_grade old,");
                    sb.Append(" promot.new_grade new, 'Grade' remark , promot.Remarks ");
                    sb.Append(" FROM empinfo,promot");
                    sb.Append(" WHERE empinfo.emp_code = promot.emp_code");
                    sb.Append(" AND promot.pr_date >= ?");
                    sb.Append(" AND promot.pr_date <= ?");
                    // countAnalysis true leaves out the standard filters, so every employee's
                    // changes in the range are included.
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate1", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate1", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                if (reportFor.Contains("branch") || reportFor.Contains("All"))
                {
                    // A Union is placed only between parts, so the first chosen part starts the
                    // statement; UNION also removes rows repeated across parts.
                    if (sb.ToString() != "")
                    {
                        sb.Append(" Union");
                    }
                    //-------query to get branch transfer list-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code, empinfo.emp_name,");
                    // Branch changes carry the previous and new branch values straight from
                    // EmpTransfer.
                    sb.Append(" EmpTransfer.TransferDate trns_date, EmpTransfer.PrevBranch old,");
                    sb.Append(" EmpTransfer.Branch new, 'Branch' remark ,EmpTransfer.Remarks  ");
                    sb.Append(" FROM empinfo,EmpTransfer");
                    sb.Append(" WHERE empinfo.emp_code = EmpTransfer.emp_code");
                    sb.Append(" AND EmpTransfer.TransferDate >= ?");
                    sb.Append(" AND EmpTransfer.TransferDate <= ?");
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate2", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate2", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                if (reportFor.Contains("dept") || reportFor.Contains("All"))
                {
                    if (sb.ToString() != "")
                    {
                        sb.Append(" Union");
                    }
                    //-------query to get department transfer list-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code,empinfo.emp_name,");
                    sb.Append(" DeptTrf.TransferDate trns_date,DeptTrf.PrevDept old,");
                    sb.Append(" DeptTrf.Dept new, 'Department' remark , DeptTrf.Remarks ");
                    sb.Append(" FROM empinfo,DeptTrf");
                    sb.Append(" WHERE empinfo.emp_code = DeptTrf.emp_code");
                    sb.Append(" AND DeptTrf.TransferDate >= ?");
                    sb.Append(" AND DeptTrf.TransferDate <= ?");
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate3", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate3", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                if (reportFor.Contains("DivisionName") || reportFor.Contains("All"))
                {
                    if (sb.ToString() != "")
                    {
                        sb.Append(" Union");
                    }
                    //-------query to get division transfer list-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code,empinfo.emp_name,");
                    // Before and after division names come from two aliases of DivisionMaster,
                    // joined on PrevDivisionID and DivisionID.
                    sb.Append(" DivisionTrf.TransferDate trns_date, a.DivisionName old,");
                    sb.Append(" b.DivisionName new,'Division' remark , DivisionTrf.Remarks ");
                    sb.Append(" FROM empinfo,DivisionTrf,DivisionMaster a,DivisionMaster b");
                    sb.Append(" WHERE empinfo.emp_code = DivisionTrf.emp_code");
                    sb.Append(" AND DivisionTrf.PrevDivisionID = a.DivisionId");
                    sb.Append(" AND DivisionTrf.DivisionID = b.DivisionId");
                    sb.Append(" AND DivisionTrf.TransferDate >= ?");
                    sb.Append(" AND DivisionTrf.TransferDate <= ?");
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate4", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate4", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                if (reportFor.Contains("DesigName") || reportFor.Contains("All"))
                {
                    if (sb.ToString() != "")
                    {
                        sb.Append(" Union");
                    }
                    //-------query to get designation transfer list-------
                    sb.Append(" SELECT empinfo.emp_t_code,empinfo.emp_code,empinfo.emp_name,");
                    // Designation names come from two aliases of DesigMaster, the first for the
                    // previous designation and the second for the new one.
                    sb.Append(" DesigTrf.TransferDate trns_date, a.DesigName old,");
                    sb.Append(" b.DesigName new, 'Designation' remark , DesigTrf.Remarks ");
                    sb.Append(" FROM empinfo,DesigTrf,DesigMaster a,DesigMaster b");
                    sb.Append(" WHERE empinfo.emp_code = DesigTrf.emp_code");
                    sb.Append(" AND DesigTrf.PrevDesigID = a.DesigId");
                    sb.Append(" AND DesigTrf.DesigID = b.DesigId");
                    sb.Append(" AND DesigTrf.TransferDate >= ?");
                    sb.Append(" AND DesigTrf.TransferDate <= ?");
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate5", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate5", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                if (reportFor.Contains("UnitName") || reportFor.Contains("All"))
                {
                    if (sb.ToString() != "")
                    {
                        sb.Append(" Union");
                    }
                    //-------query to get unit transfer list-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code,empinfo.emp_name,");
                    // Unit names come from two aliases of empunit joined on PrevUnitID and UnitID.
                    sb.Append(" UnitTrf.TransferDate trns_date, a.UnitName old,");
                    sb.Append(" b.UnitName new,'Unit' remark , UnitTrf.Remarks ");
                    sb.Append(" FROM empinfo,UnitTrf,empunit a,empunit b");
                    sb.Append(" WHERE empinfo.emp_code = UnitTrf.emp_code");
                    sb.Append(" AND UnitTrf.PrevUnitID = a.UnitId");
                    sb.Append(" AND UnitTrf.UnitID = b.UnitId");
                    sb.Append(" AND UnitTrf.TransferDate >= ?");
                    sb.Append(" AND UnitTrf.TransferDate <= ?");
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate6", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate6", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                if (reportFor.Contains("GroupName") || reportFor.Contains("All"))
                {
                    if (sb.ToString() != "")
                    {
                        sb.Append(" Union");
                    }
                    //-------query to get group transfer list-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code,empinfo.emp_name,");
                    // Group names come from two aliases of empgroup joined on PrevGroupID and
                    // GroupID.
                    sb.Append(" GroupTrf.TransferDate trns_date, a.GroupName old,");
                    sb.Append(" b.GroupName new,'Group' remark , GroupTrf.Remarks ");
                    sb.Append(" FROM empinfo,GroupTrf,empgroup a,empgroup b");
                    sb.Append(" WHERE empinfo.emp_code = GroupTrf.emp_code");
                    sb.Append(" AND GroupTrf.PrevGroupID = a.GroupId");
                    sb.Append(" AND GroupTrf.GroupID = b.GroupId");
                    sb.Append(" AND GroupTrf.TransferDate >= ?");
                    sb.Append(" AND GroupTrf.TransferDate <= ?");
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate7", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate7", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                if (reportFor.Contains("CategoryName") || reportFor.Contains("All"))
                {
                    if (sb.ToString() != "")
                    {
                        sb.Append(" Union");
                    }
                    //-------query to get category transfer list-------
                    sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_code,empinfo.emp_name,");
                    // Category names come from two aliases of empcategory joined on PrevCategoryID
                    // and CategoryID.
                    sb.Append(" CategoryTrf.TransferDate trns_date, a.CategoryName old,");
                    sb.Append(" b.CategoryName new,'Category' remark , CategoryTrf.Remarks ");
                    sb.Append(" FROM empinfo,CategoryTrf,empcategory a,empcategory b");
                    sb.Append(" WHERE empinfo.emp_code = CategoryTrf.emp_code");
                    sb.Append(" AND CategoryTrf.PrevCategoryID = a.CategoryId");
                    sb.Append(" AND CategoryTrf.CategoryID = b.CategoryId");
                    sb.Append(" AND CategoryTrf.TransferDate >= ?");
                    sb.Append(" AND CategoryTrf.TransferDate <= ?");
                    if (countAnalysis == false)
                    {
                        //---to get std filters on query------
                        sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    }
                    //-----query parameters----
                    mCmd1.Parameters.Add("@fromDate8", OleDbType.Date).Value = Convert.ToDateTime(fromDate);
                    mCmd1.Parameters.Add("@toDate8", OleDbType.Date).Value = Convert.ToDateTime(toDate);
                }
                //---By Date & By Mode conditions ----
                if (isOrderByDate != 0 || isOrderByMode != 0)
                {
                    // A positive isOrderByDate sorts by transfer date and a positive isOrderByMode
                    // by remark; with both, the statement ends ORDER BY trns_date, remark.
                    sb.Append(" ORDER BY ");
                    if (isOrderByDate > 0)
                    {
                        sb.Append(" trns_date");
                    }
                    if (isOrderByDate != 0 && isOrderByMode != 0)
                    {
                        sb.Append(" ,");
                    }
                    if (isOrderByMode > 0)
                    {
                        sb.Append(" remark");
                    }
                }
                mCmd1.CommandText = sb.ToString();
                //execute query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // The list is created when the reader exists, so no matching rows give an
                    // empty list.
                    objListPromotionAndTransfer = new List<PromotionAndTransfer>();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            objPromotionAndTransfer = new PromotionAndTransfer();
                            objPromotionAndTransfer.emp_code = Convert.ToInt32(dr["emp_code"]);
                            objPromotionAndTransfer.EmployeeCode = Convert.ToString(dr["emp_t_code"]);
                            objPromotionAndTransfer.EmployeeName = Convert.ToString(dr["emp_name"]);
                            objPromotionAndTransfer.TransferDate = Convert.ToDateTime(dr["trns_date"]);
                            objPromotionAndTransfer.Old = Convert.ToString(dr["old"]);
                            objPromotionAndTransfer.New = Convert.ToString(dr["new"]);
                            // TransferMode takes the fixed label of the part the row came from,
                            // such as Grade or Branch.
                            objPromotionAndTransfer.TransferMode = Convert.ToString(dr["remark"]);
                            objPromotionAndTransfer.Remarks = Convert.ToString(dr["Remarks"]);
                            objListPromotionAndTransfer.Add(objPromotionAndTransfer);
                        }
                    }
                    dr.Close();
                }
                return objListPromotionAndTransfer;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list Promotion and Transfer Report.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        #endregion
        #region "Private Methods"

        /// <summary>
        /// To get grade master on basis of id or name
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private Grade GetItem(int id, string name = "")
        {
            // Reads one grade by id, by name, or both, within the grade filter; when several rows
            // match, only the first is read. Returns null when nothing matches or after a logged
            // exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                 // obj is reset first, so a query with no rows returns null rather than the grade
                 // from an earlier call.
                 obj = null;
                sb = new StringBuilder();

                //query to get all the data from table which depends on the condition
                sb.Append(" SELECT  ");
                sb.Append(" gr_basic,working_hrs,half_day_working_hrs, ");
                sb.Append(" WklyOff,IncremBase,TlyBasicName,TlyNetSalName, ");
                sb.Append(" MakerCode,Checker,CheckerCode,f_slab, ");
                sb.Append(" frmla,FlagColumnList,PrintNoFieldsList,JVAccCode, ");
                sb.Append(" JVOppAccCode,GrFlagVal,GradeId,NoticePeriod, ");
                sb.Append(" NoPrintDP,GradeEmail,GrAlias,IncrementYear,MaxBudCount, MaxBudAmt,grade, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");
                sb.Append(" FROM empgrade ");

                sb.Append(" left join ua_usermaster as U1 on U1.UserId = empgrade.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = empgrade.LastModifyBy  ");

                sb.Append(" WHERE 1=1 ");

                sb.Append(SpinePayFilters.GetGradeFilter(objDalriTra, "empgrade"));

                mCmd1.Parameters.Clear();

                // Both conditions may apply; with id 0 and an empty name neither is added and the
                // first filtered row is returned.
                if (id > 0)
                {
                    sb.Append(" AND  empgrade.GradeId = ? ");
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = id;
                }
                if (!(string.IsNullOrEmpty(name)))
                {
                    sb.Append(" AND  empgrade.grade = ? ");
                    mCmd1.Parameters.Add("@grade", OleDbType.VarChar).Value = name;
                }
                
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        obj = new Grade();
                        // Fields are read with the same rules as GetList: numbers through
                        // Conversion.Val so NULL becomes 0, nullable dates and audit ids kept as
                        // null.
                        obj.gr_basic = Convert.ToDouble(Conversion.Val(dr["gr_basic"] + ""));
                        if (dr["working_hrs"] == DBNull.Value)
                        {
                            obj.working_hrs = null;
                        }
                        else
                        {
                            obj.working_hrs = Convert.ToDateTime(dr["working_hrs"]);
                        }
                        if (dr["half_day_working_hrs"] == DBNull.Value)
                        {
                            obj.half_day_working_hrs = null;
                        }
                        else
                        {
                            obj.half_day_working_hrs = Convert.ToDateTime(dr["half_day_working_hrs"]);
                        }
                        obj.WklyOff = Convert.ToString(dr["WklyOff"]);
                        obj.IncremBase = Convert.ToString(dr["IncremBase"]);

                        obj.TlyBasicName = Convert.ToString(dr["TlyBasicName"]);
                        obj.TlyNetSalName = Convert.ToString(dr["TlyNetSalName"]);
                        obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                        obj.Checker = Convert.ToString(dr["Checker"]);
                        obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                        obj.f_slab = Convert.ToString(dr["f_slab"]);
                        obj.frmla = Convert.ToString(dr["frmla"]);
                        obj.FlagColumnList = Convert.ToString(dr["FlagColumnList"]);
                        obj.PrintNoFieldsList = Convert.ToString(dr["PrintNoFieldsList"]);
                        obj.JVAccCode = Convert.ToString(dr["JVAccCode"]);
                        obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"]);
                        obj.GrFlagVal = Convert.ToInt32(Conversion.Val(dr["GrFlagVal"] + ""));
                        obj.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"] + ""));
                        obj.NoticePeriod = Convert.ToInt32(Conversion.Val(dr["NoticePeriod"] + ""));
                        obj.NoPrintDP = Convert.ToByte(Conversion.Val(dr["NoPrintDP"] + ""));
                        obj.GradeEmail = Convert.ToString(dr["GradeEmail"]);
                        obj.GrAlias = Convert.ToString(dr["GrAlias"]);
                        obj.IncrementYear = Convert.ToInt32(Conversion.Val(dr["IncrementYear"] + ""));
                        obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                        obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));

                        

                        if (dr["CreatedOn"] == DBNull.Value)
                        {
                            obj.CreatedOn = null;
                        }
                        else
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] == DBNull.Value)
                        {
                            obj.CreatedBy = null;
                        }
                        else
                        {
                            obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"] + ""));
                        }
                        if (dr["LastModifyOn"] == DBNull.Value)
                        {
                            obj.LastModifyOn = null;
                        }
                        else
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] == DBNull.Value)
                        {
                            obj.LastModifyBy = null;
                        }
                        else
                        {
                            obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"] + ""));
                        }
                        obj.Remark = Convert.ToString(dr["Remark"]);
                        obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);

                        obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                        obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);


                        // The name is read last but belongs to the same row as every other field.
                        obj.grade = Convert.ToString(dr["grade"]);
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch grade list.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        private Dictionary<string, string> GetGradeDependencyTableList()
        {
            // Holds 42 pairs of table and name column; all use gr_code except IncremMaster with
            // grade and the two promot entries with old_grade and new_grade, names that Save
            // relies on to pick the id column for each table.
            Dictionary<string, string> mdata = new Dictionary<string, string>();

            mdata.Add("EmpInfo", "gr_code");
            mdata.Add("slab_mast", "gr_code");
            mdata.Add("Leave_Info_Extn", "gr_code");
            mdata.Add("col_mast", "gr_code");
            mdata.Add("setup", "gr_code");
            mdata.Add("perk_mast", "gr_code");
            mdata.Add("leave_info", "gr_code");
            mdata.Add("IncremMaster", "grade");
            mdata.Add("suplimen", "gr_code");
            mdata.Add("GradeSummary", "gr_code");
            mdata.Add("atten_break", "gr_code");
            mdata.Add("EmpinfoReq", "gr_code");
            mdata.Add("TempDailyAtten", "gr_code");
            mdata.Add("empoff", "gr_code");
            mdata.Add("CompPolicyDocs", "gr_code");
            mdata.Add("Slab_MastTemp", "gr_code");
            mdata.Add("EmpRecrBudget", "gr_code");
            mdata.Add("Budget", "gr_code");
            mdata.Add("VacancyMaster", "gr_code");
            mdata.Add("CanEmpPay", "gr_code");
            mdata.Add("DailyAttenHis", "gr_code");
            mdata.Add("loan_bal", "gr_code");
            mdata.Add("MonthlyAtten", "gr_code");
            mdata.Add("EmpPayHis", "gr_code");
            mdata.Add("DailyAtten", "gr_code");
            mdata.Add("VouchEntry", "gr_code");
            mdata.Add("EmpPayHisArrears", "gr_code");
            mdata.Add("CanEmpInfo", "gr_code");
            mdata.Add("LeaveAppRule", "gr_code");
            mdata.Add("col_mast_grbr", "gr_code");
            mdata.Add("emploan", "gr_code");
            mdata.Add("stdreim", "gr_code");
            mdata.Add("col_mast_lang", "gr_code");
            mdata.Add("emppay", "gr_code");
            mdata.Add("col_mast_grdept", "gr_code");
            mdata.Add("reim_mas", "gr_code");
            mdata.Add("atten", "gr_code");
            mdata.Add("SemiCol_Mast", "gr_code");
            mdata.Add("atten_basket", "gr_code");
            mdata.Add("Arrears_Basket", "gr_code");

            // promot appears twice, once for each grade it records, so its first entry carries a
            // suffix that Save strips before use.
            mdata.Add("promot_old", "old_grade");
            mdata.Add("promot", "new_grade");

            return mdata;
        }

        private static string ColumnName(string column)
        {
            // Accepts a trimmed name made only of letters, digits, underscores and dots: emp.grade
            // passes, while an empty value or one holding a space, comma or quote throws
            // ArgumentException.
            string name = (column ?? "").Trim();
            if (name.Length == 0 || !name.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.'))
            {
                throw new ArgumentException("Invalid column name.", "column");
            }
            return name;
        }

        private static string SortDirection(string direction)
        {
            // Any casing of desc, with surrounding spaces, gives DESC; null, blank or any other
            // text gives ASC.
            return string.Equals((direction ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
        }

        private static string IdList(string ids)
        {
            // Splits on commas, skips blank items and requires each remaining item to parse as an
            // invariant integer: 3, 7,, gives 3,7, null or blank gives 0, and 3,x throws
            // ArgumentException.
            List<string> parts = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                string item = part.Trim();
                if (item.Length == 0)
                {
                    continue;
                }
                int id;
                if (!int.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    throw new ArgumentException("Invalid id list.", "ids");
                }
                parts.Add(id.ToString(CultureInfo.InvariantCulture));
            }
            // Returning 0 for an empty list keeps NOT IN ( ) from being empty.
            return parts.Count == 0 ? "0" : string.Join(",", parts);
        }
        public List<dynamic> GetGradeTransferList(StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            // Pages promot rows joined to employees for a grid, searching the text made by joining
            // employee code, name, old grade and new grade; sorting and paging follow the paged
            // grade list. Each row carries an edit link whose data attributes hold the values
            // passed to transferManager.FillGradeTransListNew. totalRecords gets the count of all
            // matching rows.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                List<dynamic> lst = new List<dynamic>();

                StringBuilder toAppend = new StringBuilder();

                sb = new StringBuilder();
                //query to get all the data from table which depends on the condition
                sb.Append(" SELECT ");
                sb.Append(" promot.emp_code, empinfo.emp_name, promot.pr_date, empinfo.do_resign, ");
                sb.Append(" promot.old_grade, promot.new_grade, promot.emp_t_code, promot.UploadId, ");
                sb.Append(" promot.effectdt,promot.ServiceFlag, promot.old_GradeId, promot.new_GradeId,empinfo.do_join,promot.Remarks, ");
                // The window count is computed before OFFSET and FETCH, so each row carries the
                // total of all matching rows.
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM promot Inner Join empinfo ");
                sb.Append(" ON empinfo.emp_code= promot.emp_code ");
                sb.Append(" where 1=1 ");
                // The four columns are joined before LIKE, so the search text can match across
                // their boundaries, such as the end of a name and the start of the old grade.
                sb.Append(" AND empinfo.emp_t_code+emp_name+promot.old_grade+promot.new_grade like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                sb.Append(" ORDER BY ");
                sb.Append(ColumnName(Convert.ToString(filters.orderByColumn)) + " " + SortDirection(Convert.ToString(filters.orderByDirection)));
                // Zero-based paging: index 1 with size 25 skips 25 rows and returns the next 25.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");



                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Added in placeholder order: search text, page index, page size, then page size
                // again for FETCH.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int count = 0;
                        int empcode = 0, NewGradeId = 0, OldGradeId = 0;
                        DateTime pr_date = new DateTime();
                        DateTime effectDate = new DateTime();
                        DateTime doResign = new DateTime();
                        DateTime joinDate = new DateTime();
                        string encryptId = "", encryptPr_date = "", encryptEffect_date = "", t_code = "", newGrade = "", old = "", name = "", remarks = "";

                        while (dr.Read())
                        {
                            string status = string.Empty;
                            count++;
                            empcode = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            // NULL dates become DateTime.MinValue so every row carries a value for
                            // each date.
                            pr_date = Convert.ToDateTime((dr["pr_date"] == DBNull.Value) ? DateTime.MinValue : dr["pr_date"]);

                            effectDate = Convert.ToDateTime((dr["effectdt"] == DBNull.Value) ? DateTime.MinValue : dr["effectdt"]);
                            doResign = Convert.ToDateTime((dr["do_resign"] == DBNull.Value) ? DateTime.MinValue : dr["do_resign"]);
                            joinDate = Convert.ToDateTime((dr["do_join"] == DBNull.Value) ? DateTime.MinValue : dr["do_join"]);

                            remarks = Convert.ToString(dr["Remarks"]);

                            encryptId = GlobalFunctions.SpineEncryptURL(empcode.ToString());
                            encryptPr_date = GlobalFunctions.SpineEncryptURL(pr_date.ToString());
                            encryptEffect_date = GlobalFunctions.SpineEncryptURL(effectDate.ToString());

                            t_code = Convert.ToString(dr["emp_t_code"]);
                            newGrade = Convert.ToString(dr["new_grade"]);
                            NewGradeId = Convert.ToInt32(Conversion.Val(dr["new_GradeId"] + ""));

                            old = Convert.ToString(dr["old_grade"]);
                            OldGradeId = Convert.ToInt32(Conversion.Val(dr["old_GradeId"] + ""));

                            name = Convert.ToString(dr["emp_name"]);

                            // The checkbox id is prefixed gr_chkChild and numbered by row within
                            // the page.
                            lst.Add(new
                            {
                                btnActions = "<div class='checkbox checkbox-info'><input id='gr_chkChild" + count + "' type='checkbox'  ><label for='chkChild" + count + "'></label></div>",
                                emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + "")),
                                emp_name = Convert.ToString(dr["emp_name"]),
                                pr_date = pr_date,
                                old_grade = Convert.ToString(dr["old_grade"]),
                                do_resign = doResign,
                                new_grade = Convert.ToString(dr["new_grade"]),
                                emp_t_code = Convert.ToString(dr["emp_t_code"]),
                                UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + "")),
                                effectdt = effectDate,
                                ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + "")),
                                old_GradeId = Convert.ToInt32(Conversion.Val(dr["old_GradeId"] + "")),
                                new_GradeId = Convert.ToInt32(Conversion.Val(dr["new_GradeId"] + "")),
                                do_join = joinDate,
                                Remarks = remarks,
                                TotalRows = dr["TotalRows"],

                                btnedit = "<a href='#' class='aEdit' onclick='transferManager.FillGradeTransListNew(this)' " +
                                            "data-emptcode='" + t_code + "' " +
                                            "data-ec='" + empcode + "' " +
                                            "data-empname='" + name + "' " +
                                            "data-doresign='" + SpineStdFunctions.FormatDate(doResign, string.Empty) + "' " +
                                            "data-joindt='" + SpineStdFunctions.FormatDate(joinDate, string.Empty) + "' " +
                                            "data-pr_date='" + SpineStdFunctions.FormatDate(pr_date, string.Empty) + "' " +
                                            "data-effectdt='" + SpineStdFunctions.FormatDate(effectDate, string.Empty) + "' " +
                                            "data-new_gradeid='" + NewGradeId + "' " +
                                            "data-new_grade='" + newGrade + "' " +
                                            " data-old_gradeid='" + OldGradeId + "' " +
                                            "data-oldgrade='" + old + "' " +
                                            "data-Remarks='" + remarks + "'>Edit</a>",
                            });

                        }
                    }
                    // The reader is closed before the total is read from the collected rows.
                    dr.Close();
                }
                if (lst.Count > 0)
                {
                    // With no rows totalRecords keeps the caller's value.
                    totalRecords = lst[0].TotalRows;
                }
                return lst;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list grade master.", exc, myType, SpineException.SpineExceptionType.System);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// True when the employee already has a promot row on the same calendar day as
        /// effectiveDate but with a different old grade id. Column picks which date column is
        /// compared, effectdt unless given, after ColumnName checks it. Errors are logged and give
        /// false.
        /// </summary>
        public bool IsRecordExistsByDate(int emp_code, int old_GradeId, DateTime effectiveDate, string Column= "effectdt")
        {
            try
            {
                Boolean record = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                #region QUERY
                sb.Append(" SELECT emp_code From promot ");
                // The cast to date drops the time part, which matters because SaveGradeTrans
                // stores effectdt with the current time of day added.
                sb.Append(" WHERE emp_code=? and old_GradeId <> ? AND cast(" + ColumnName(Column) + " as date) = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@old_GradeId", OleDbType.Integer).Value = old_GradeId;
                mCmd1.Parameters.Add("@effectdt", OleDbType.Date).Value = effectiveDate;
                #endregion

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Any matching row is enough; its values are not read.
                        record = true;
                    }
                    dr.Close();
                }
                return record;
            }
            catch (Exception exc)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of grade transfer", exc, myType, SpineException.SpineExceptionType.System);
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
    }
}
