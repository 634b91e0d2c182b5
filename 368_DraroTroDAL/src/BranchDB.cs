/*
 * Reads and writes branch records in empbranch and employee branch transfers in emptransfer,
 * through an IDatabase that the constructor builds from a named connection string. Most methods
 * reuse the same instance fields for the SQL builder, the command and the reader, so each call
 * rebuilds them and overwrites what the previous call left. The SQL text uses positional ?
 * placeholders, so each method adds parameters in exactly the order its placeholders appear.
 * Saving an existing branch runs its update inside a transaction and then writes the new name into
 * every table returned by GetBranchDependencyTableList. Saving a transfer updates emptransfer,
 * empinfo and empuserlogin together. Caught exceptions are logged through SpineException and
 * returned as null or negative codes instead of being rethrown.
 */
using DraroTro.BO;
using SpineCommonLib;
using SpineDBCommon;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using SpineCommonLib.Interface;
using System.Linq;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SoldaFen.BO;
using SpineDBHelper;
using System.Configuration;
using System.Net;
using Microsoft.VisualBasic;

namespace DraroTro.DAL
{
    /// <summary>
    /// Data access for Branch rows with int ids and for BranchTransfer rows. Each instance works
    /// against the single connection string it is given in the constructor.
    /// </summary>
    public class BranchDB : IMaster<DraroTro.BO.Branch, int>
    {
        #region Members
        /// <summary>
        /// The catch blocks pass this name to Type.GetType so that each logged exception is tagged
        /// with this class. A type name with no assembly part is looked up in the calling assembly
        /// and the core library.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL" + "." + "BranchDB";

        /// <summary>
        /// Passed into every CalriLorFilters call, so the branch and standard filter fragments
        /// appended to the queries are built from it.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// sb, mCmd1, dr, obj and objList are working fields shared by the methods. Each method
        /// assigns them again before use, so whatever one call leaves in them is overwritten by the
        /// next.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        /// <summary>
        /// Statements are never executed on this command directly. Its CommandText and Parameters
        /// are handed to objDB, so it only holds the SQL and its parameters between steps.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader for the current query. The finally blocks close it if an exception left it open.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;
        private DraroTro.BO.Branch obj = null;
        private List<DraroTro.BO.Branch> objList = null;

        /// <summary>
        /// After the constructor runs, this holds the encoded connection string. That value goes to
        /// the database factory and to every DBCommon helper.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Database type code derived from the connection string's provider name and passed to
        /// SpineDatabaseFactory.
        /// </summary>
        int mGDatabaseType = 0;
        /// <summary>
        /// Holds the connection string itself, not the entry name that the constructor receives.
        /// </summary>
        string mCompanyCode = "";
        /// <summary>
        /// Result list for GetBranchTransList and GetBranchTransListData. A new list is created
        /// only when their query returns rows.
        /// </summary>
        List<BranchTransfer> lstBranchTransfer = null;
        #endregion Members

        #region Constructor

        /// <summary>
        /// mCompanyCode names a connectionStrings entry. An unknown name gives a null entry, and
        /// reading ConnectionString from it throws out of the constructor, which has no catch.
        /// </summary>
        public BranchDB(string mCompanyCode, DalriTra objDalriTra)
        {
            // The parameter is the entry name, but the field of the same name receives that
            // entry's connection string.
            this.mCompanyCode = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            this.mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The database type comes from the entry's ProviderName. The connection string is
            // still plain text at this point.
            this.mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // mProvider is replaced by the output of GlobalFunctions.EncodeData, and that encoded
            // form is what both objDB and the DBCommon calls receive.
            this.mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }
        #endregion Constructor

        #region ISave Members

        /// <summary>
        /// Reports whether DBCommon.IsRecordExist finds mBranchName in column branch of EmpBranch.
        /// A logged exception also returns false, so false covers both "no match" and "lookup
        /// failed".
        /// </summary>
        public bool IsBranchExists(string mBranchName)
        {
            try
            {
                bool IsExists = false;
                if (DBCommon.IsRecordExist("EmpBranch", "branch", mProvider, mBranchName, OleDbType.VarChar))
                {
                    IsExists = true;
                }
                return IsExists;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of branch master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                return false;
            }
        }
        /// <summary>
        /// Inserts a branch when BranchId is 0 and updates it otherwise. A successful update also
        /// renames the branch in every dependent table inside one transaction. Returns
        /// ExecNonQuery's result for an insert. For an update it returns 1 after commit, -1 after a
        /// rollback, or the update's own result when that result is not positive. Any exception
        /// returns -1.
        /// </summary>
        public int Save(DraroTro.BO.Branch obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool IsTransMode = false;
                // BranchId 0 selects the INSERT path, which runs outside any transaction. Any
                // other id selects the UPDATE path, which opens a transaction first.
                if (obj.BranchId == 0)
                {
                    sb.Append(" Insert into empbranch( ");
                    sb.Append(" MakerCode, Checker, CheckerCode, Add1");
                    sb.Append(", Add2, Add3, pf_no, esic_no");
                    sb.Append(", PTRegNo, PFlocaloff, ESIClocaloff, PTlocaloff");
                    sb.Append(", City, Pin_Code, pf_prefix, pf_compcode");
                    sb.Append(", esic_prefix, esic_compcode, esic_subcode, esic_genevacode");
                    sb.Append(", esic_flag, PFAccCode, BankID, BankACCNo");
                    sb.Append(", State_ID, JVAccCode, JVOppAccCode, BrFlagVal");
                    sb.Append(", BranchEmail, PFBranchExtn, BrAlias");
                    sb.Append(", SalStructFlagVal, ColCodeFlagVal, branch,MaxBudCount, MaxBudAmt ");
                    sb.Append(", IsRetire, RetireRemark, CreatedOn, CreatedBy ");
                    sb.Append(", LastModifyOn, LastModifyBy, Remark ");
                    // The INSERT lists 44 columns, with BranchId last, and the values block below
                    // has 44 placeholders to match.
                    sb.Append(", BranchId ) ");

                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?");
                    sb.Append(", ?, ?, ?, ? , ?  ");
                    sb.Append(", ?, ?, ?, ? ");
                    sb.Append(", ?, ?, ? ");
                    sb.Append(", ? )");
                    // The new id comes from DBCommon.GetMaxID and is written back into
                    // obj.BranchId before the parameters are bound. The caller's object therefore
                    // holds the id used by the INSERT even if the INSERT then fails.
                    obj.BranchId = DBCommon.GetMaxID("empbranch", "BranchId", mProvider);

                }
                else
                {
                    // The transaction starts before the UPDATE so that the branch row and the
                    // renames in dependent tables commit or roll back together.
                    objDB.BeginTrans();
                    IsTransMode = true;
                    sb.Append(" Update empbranch Set  ");
                    sb.Append("MakerCode = ?, Checker = ?, CheckerCode = ?, Add1 = ?");
                    sb.Append(", Add2 = ?, Add3 = ?, pf_no = ?, esic_no = ?");
                    sb.Append(", PTRegNo = ?, PFlocaloff = ?, ESIClocaloff = ?, PTlocaloff = ?");
                    sb.Append(", City = ?, Pin_Code = ?, pf_prefix = ?, pf_compcode = ?");
                    sb.Append(", esic_prefix = ?, esic_compcode = ?, esic_subcode = ?, esic_genevacode = ?");
                    sb.Append(", esic_flag = ?, PFAccCode = ?, BankID = ?, BankACCNo = ?");
                    sb.Append(", State_ID = ?, JVAccCode = ?, JVOppAccCode = ?, BrFlagVal = ?");
                    sb.Append(", BranchEmail = ?, PFBranchExtn = ?, BrAlias = ?");
                    sb.Append(", SalStructFlagVal = ?, ColCodeFlagVal = ? , branch = ?,MaxBudCount = ? , MaxBudAmt = ? ");
                    sb.Append(", IsRetire = ?, RetireRemark = ? , CreatedOn = ?, CreatedBy = ? ");
                    sb.Append(", LastModifyOn = ?, LastModifyBy = ? , Remark = ? ");
                    // The 43 SET placeholders are in the same column order as the INSERT, so both
                    // statements share the one parameter sequence built below, with the WHERE id
                    // last.
                    sb.Append(" Where BranchId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by name, so the parameter names
                // below are labels only. Adding, removing or reordering a parameter without the
                // matching column shifts every later value into the wrong column.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                // Null and 0 are treated alike for the id-like integer fields, so both are stored
                // as DBNull. A MakerCode of 0 reads back as 0 from GetItem and GetList, and the
                // next save writes it as DBNull again.
                if (obj.MakerCode == null || obj.MakerCode == 0)
                {
                    mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                }
                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // An absent or empty Checker is stored as "Y". A value made only of spaces is not
                // empty at this test, so it takes the else branch and is stored as "" after Trim.
                if (Convert.ToString(obj.Checker ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Checker"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                if (obj.CheckerCode == null || obj.CheckerCode == 0)
                {
                    mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                }
                // The free-text and code strings turn null into "" and are trimmed, so these
                // columns receive an empty string, never DBNull.
                mCmd1.Parameters.Add("@Add1", OleDbType.VarChar).Value = Convert.ToString(obj.Add1 ?? "").Trim();
                mCmd1.Parameters.Add("@Add2", OleDbType.VarChar).Value = Convert.ToString(obj.Add2 ?? "").Trim();
                mCmd1.Parameters.Add("@Add3", OleDbType.VarChar).Value = Convert.ToString(obj.Add3 ?? "").Trim();
                mCmd1.Parameters.Add("@pf_no", OleDbType.VarChar).Value = Convert.ToString(obj.pf_no ?? "").Trim();
                mCmd1.Parameters.Add("@esic_no", OleDbType.VarChar).Value = Convert.ToString(obj.esic_no ?? "").Trim();
                mCmd1.Parameters.Add("@PTRegNo", OleDbType.VarChar).Value = Convert.ToString(obj.PTRegNo ?? "").Trim();
                mCmd1.Parameters.Add("@PFlocaloff", OleDbType.VarChar).Value = Convert.ToString(obj.PFlocaloff ?? "").Trim();
                mCmd1.Parameters.Add("@ESIClocaloff", OleDbType.VarChar).Value = Convert.ToString(obj.ESIClocaloff ?? "").Trim();
                mCmd1.Parameters.Add("@PTlocaloff", OleDbType.VarChar).Value = Convert.ToString(obj.PTlocaloff ?? "").Trim();
                mCmd1.Parameters.Add("@City", OleDbType.VarChar).Value = Convert.ToString(obj.City ?? "").Trim();
                mCmd1.Parameters.Add("@Pin_Code", OleDbType.VarChar).Value = Convert.ToString(obj.Pin_Code ?? "").Trim();
                mCmd1.Parameters.Add("@pf_prefix", OleDbType.VarChar).Value = Convert.ToString(obj.pf_prefix ?? "").Trim();
                // From here on, nullable integer codes follow the same rule: null or 0 becomes
                // DBNull, and any other value is bound unchanged.
                mCmd1.Parameters.Add("@pf_compcode", OleDbType.Integer); mCmd1.Parameters["@pf_compcode"].IsNullable = true;
                if (obj.pf_compcode == null || obj.pf_compcode == 0)
                {
                    mCmd1.Parameters["@pf_compcode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@pf_compcode"].Value = obj.pf_compcode;
                }
                mCmd1.Parameters.Add("@esic_prefix", OleDbType.Integer); mCmd1.Parameters["@esic_prefix"].IsNullable = true;
                if (obj.esic_prefix == null || obj.esic_prefix == 0)
                {
                    mCmd1.Parameters["@esic_prefix"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@esic_prefix"].Value = obj.esic_prefix;
                }
                mCmd1.Parameters.Add("@esic_compcode", OleDbType.Integer); mCmd1.Parameters["@esic_compcode"].IsNullable = true;
                if (obj.esic_compcode == null || obj.esic_compcode == 0)
                {
                    mCmd1.Parameters["@esic_compcode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@esic_compcode"].Value = obj.esic_compcode;
                }
                mCmd1.Parameters.Add("@esic_subcode", OleDbType.VarChar).Value = Convert.ToString(obj.esic_subcode ?? "").Trim();
                mCmd1.Parameters.Add("@esic_genevacode", OleDbType.Integer); mCmd1.Parameters["@esic_genevacode"].IsNullable = true;
                if (obj.esic_genevacode == null || obj.esic_genevacode == 0)
                {
                    mCmd1.Parameters["@esic_genevacode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@esic_genevacode"].Value = obj.esic_genevacode;
                }
                mCmd1.Parameters.Add("@esic_flag", OleDbType.TinyInt); mCmd1.Parameters["@esic_flag"].IsNullable = true;
                // esic_flag is compared through Convert.ToInt32, so both a stored flag of 0 and a
                // missing flag become DBNull. The readers turn DBNull back into 0.
                if (obj.esic_flag == null || Convert.ToInt32(obj.esic_flag) == 0)
                {
                    mCmd1.Parameters["@esic_flag"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@esic_flag"].Value = obj.esic_flag;
                }
                mCmd1.Parameters.Add("@PFAccCode", OleDbType.VarChar).Value = Convert.ToString(obj.PFAccCode ?? "").Trim();
                mCmd1.Parameters.Add("@BankID", OleDbType.Integer); mCmd1.Parameters["@BankID"].IsNullable = true;
                if (obj.BankID == null || obj.BankID == 0)
                {
                    mCmd1.Parameters["@BankID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@BankID"].Value = obj.BankID;
                }
                mCmd1.Parameters.Add("@BankACCNo", OleDbType.VarChar).Value = Convert.ToString(obj.BankACCNo ?? "").Trim();
                mCmd1.Parameters.Add("@State_ID", OleDbType.Integer); mCmd1.Parameters["@State_ID"].IsNullable = true;
                if (obj.State_ID == null || obj.State_ID == 0)
                {
                    mCmd1.Parameters["@State_ID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@State_ID"].Value = obj.State_ID;
                }
                mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar).Value = Convert.ToString(obj.JVAccCode ?? "").Trim();
                mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar).Value = Convert.ToString(obj.JVOppAccCode ?? "").Trim();
                // BrFlagVal, SalStructFlagVal, MaxBudCount and MaxBudAmt are bound as they are,
                // with no null or zero mapping, so a 0 is written as 0.
                mCmd1.Parameters.Add("@BrFlagVal", OleDbType.Integer).Value = obj.BrFlagVal;
                mCmd1.Parameters.Add("@BranchEmail", OleDbType.VarChar).Value = Convert.ToString(obj.BranchEmail ?? "").Trim();
                mCmd1.Parameters.Add("@PFBranchExtn", OleDbType.VarChar).Value = Convert.ToString(obj.PFBranchExtn ?? "").Trim();
                mCmd1.Parameters.Add("@BrAlias", OleDbType.VarChar).Value = Convert.ToString(obj.BrAlias ?? "").Trim();
                mCmd1.Parameters.Add("@SalStructFlagVal", OleDbType.TinyInt).Value = obj.SalStructFlagVal;
                mCmd1.Parameters.Add("@ColCodeFlagVal", OleDbType.VarChar); mCmd1.Parameters["@ColCodeFlagVal"].IsNullable = true;
                // ColCodeFlagVal is trimmed before the emptiness test. A value made only of spaces
                // therefore becomes DBNull, unlike Checker above.
                if (Convert.ToString(obj.ColCodeFlagVal ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@ColCodeFlagVal"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ColCodeFlagVal"].Value = Convert.ToString(obj.ColCodeFlagVal ?? "").Trim();
                }
                mCmd1.Parameters.Add("@branch", OleDbType.VarChar).Value = Convert.ToString(obj.branch ?? "").Trim();
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;
                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt); mCmd1.Parameters["@IsRetire"].IsNullable = true;
                // Only null maps to DBNull here. An IsRetire of 0 is stored as 0, unlike the code
                // fields above.
                if (obj.IsRetire == null)
                {
                    mCmd1.Parameters["@IsRetire"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsRetire"].Value = obj.IsRetire.Value;
                }
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar); mCmd1.Parameters["@RetireRemark"].IsNullable = true;
                // RetireRemark and Remark are tested with IsNullOrEmpty and written without Trim.
                // A remark made only of spaces is stored as spaces, while null or "" becomes
                // DBNull.
                if (string.IsNullOrEmpty(obj.RetireRemark))
                {
                    mCmd1.Parameters["@RetireRemark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RetireRemark"].Value = obj.RetireRemark;
                }
                // CreatedOn and CreatedBy are also in the UPDATE's SET list, so an update writes
                // whatever the object carries. A null there overwrites the stored value with
                // DBNull.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate); mCmd1.Parameters["@CreatedOn"].IsNullable = true;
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
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar); mCmd1.Parameters["@Remark"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.Remark))
                {
                    mCmd1.Parameters["@Remark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark"].Value = obj.Remark;
                }
                // BranchId goes last because it fills the INSERT's final column and the UPDATE's
                // WHERE placeholder, which gives 44 parameters for either statement.
                mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = obj.BranchId;
                int ret = 0;
                // The UPDATE runs through ExecTrans on the transaction opened above. The INSERT
                // runs through ExecNonQuery with no transaction.
                if (IsTransMode)
                {
                    ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    ret = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }

                // Propagation runs only for an update that reported at least one row. In every
                // other case, execution falls through to return ret unchanged.
                if (ret > 0 && IsTransMode)
                {
                    // Each dictionary entry gives a table name and the column in that table that
                    // holds the branch name.
                    Dictionary<string, string> objTables = GetBranchDependencyTableList();
                    bool IsFailed = false;
                    foreach (var item in objTables)
                    {
                        string branchTableName = item.Key, branchColumnName = item.Value;
                        // Rows in the dependent tables are matched on a branchid column, except in
                        // the special case just below.
                        string branchIdColumnName = "branchid";

                        // For the key emptransfer_old, IndexOf("_") is 11, so Substring(0, 11)
                        // gives "emptransfer". That statement matches on prevbranchid and sets
                        // prevbranch, which renames the previous-branch side of transfer history.
                        if (item.Key == "emptransfer_old")
                        {
                            branchTableName = branchTableName.Substring(0, branchTableName.IndexOf("_"));
                            branchIdColumnName = "prevbranchid";
                        }

                        // sb and mCmd1 are reused for every table. Both the text and the
                        // parameters are rebuilt on each pass so that nothing from the previous
                        // table carries over.
                        sb.Clear();
                        sb.Append(" update ");
                        sb.Append(branchTableName);
                        sb.Append(" set ");
                        sb.Append(branchColumnName);
                        sb.Append(" = ? ");
                        sb.Append(" where ");
                        sb.Append(branchIdColumnName);
                        sb.Append(" = ? ");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        // Two parameters in placeholder order: the trimmed new name for SET, then
                        // the branch id for WHERE.
                        mCmd1.Parameters.Add("@Branch_Name", OleDbType.VarChar).Value = Convert.ToString(obj.branch ?? "").Trim();
                        mCmd1.Parameters.Add("@Branch_Id", OleDbType.Integer).Value = obj.BranchId;

                        ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        // Only a negative result stops the loop. A table with no rows for this
                        // branch returns 0 and the loop moves on.
                        if (ret < 0)
                        {
                            IsFailed = true;
                            break;
                        }

                    }

                    // A single failing table rolls back the branch UPDATE and every rename already
                    // run, because they all went through ExecTrans after the same BeginTrans.
                    if (IsFailed)
                    {
                        objDB.RollbackTrans(true);
                        return -1;
                    }
                    // Once every table is processed, the transaction is committed and 1 is
                    // returned, whatever row counts the individual updates reported.
                    objDB.CommitTrans(true);
                    return 1;
                }
                // Reached by the INSERT path, or by an UPDATE whose result was 0 or less.
                return ret;
            }
            catch (Exception ex)
            {
                // The catch logs the error, calls RollbackTrans(true) whichever path was taken,
                // and returns -1.
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save branch master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Deletes a branch only if neither atten nor ESICChallan has rows for its id. Returns -2
        /// when atten has rows and -3 when ESICChallan has rows, without checking further.
        /// Otherwise it returns the DELETE's result, or -1 after a logged exception. No transaction
        /// is used.
        /// </summary>
        public int Delete(DraroTro.BO.Branch obj)
        {
            int ret = 0;
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();
                // One branchid parameter is added once and reused by all three statements, because
                // each has exactly one placeholder.
                mCmd1.Parameters.Add("@branchid", OleDbType.Integer).Value = obj.BranchId;

                sb.Clear();
                sb.Append("Select count(branchid) as mCount from atten where branchid = ? ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // COUNT always yields one row, even when nothing matches, so ret becomes the
                // count. Example: 3 atten rows for the branch give ret 3 and a return of -2, and
                // ESICChallan is never queried.
                if (dr.HasRows)
                {
                    dr.Read();
                    ret = Convert.ToInt32(dr["mCount"]);
                }
                dr.Close();
                if (ret > 0)
                {
                    return -2;
                }

                sb.Clear();
                // ret still holds 0 from the first check, so it is overwritten only by this count.
                sb.Append("Select count(branchid) as mCount from ESICChallan where branchid = ? ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    ret = Convert.ToInt32(dr["mCount"]);
                }
                dr.Close();
                if (ret > 0)
                {
                    return -3;
                }

                sb.Clear();
                // The DELETE runs only after both counts were zero, and its affected-row count is
                // returned to the caller.
                sb.Append(" Delete from empbranch Where branchid = ?  ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete branch master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                return -1;
            }
        }

        /// <summary>
        /// Returns every empbranch row allowed by the branch filter for objDalriTra, sorted by
        /// branch name, with the state name and the creator and modifier user names joined in.
        /// Returns an empty list when nothing matches and null after a logged exception.
        /// </summary>
        public List<DraroTro.BO.Branch> GetList()
        {
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                objList = new List<DraroTro.BO.Branch>();
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" empbranch.MakerCode,empbranch.Checker,empbranch.CheckerCode, ");
                sb.Append(" empbranch.Add1,empbranch.Add2,empbranch.Add3,empbranch.pf_no, ");
                sb.Append(" empbranch.esic_no,empbranch.PTRegNo,empbranch.PFlocaloff,empbranch.ESIClocaloff, ");
                sb.Append(" empbranch.PTlocaloff,empbranch.City,empbranch.Pin_Code,empbranch.pf_prefix, ");
                sb.Append(" empbranch.pf_compcode,empbranch.esic_prefix,empbranch.esic_compcode,empbranch.esic_subcode, ");
                sb.Append(" empbranch.esic_genevacode,empbranch.esic_flag,empbranch.PFAccCode,empbranch.BankID, ");
                sb.Append(" empbranch.BankACCNo,empbranch.State_ID,empbranch.JVAccCode,empbranch.JVOppAccCode, ");
                sb.Append(" empbranch.BrFlagVal,empbranch.BranchEmail,empbranch.PFBranchExtn, ");
                sb.Append(" empbranch.BrAlias,empbranch.SalStructFlagVal,empbranch.ColCodeFlagVal, empbranch.branch, empbranch.branchId, ");
                sb.Append(" StateMast.State_name,empbranch.MaxBudCount,empbranch.MaxBudAmt, ");
                sb.Append(" empbranch.IsRetire, empbranch.RetireRemark, empbranch.CreatedOn, empbranch.CreatedBy, ");
                sb.Append(" empbranch.LastModifyOn, empbranch.LastModifyBy, empbranch.Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM empbranch ");
                // The state and user joins are LEFT JOINs, so a branch with no matching StateMast
                // or UA_UserMaster row still appears, with empty or null names.
                sb.Append(" Left Join StateMast ");
                sb.Append(" ON empbranch.State_ID=StateMast.State_ID ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = empbranch.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = empbranch.LastModifyBy ");
                // WHERE 1=1 gives the filter text appended next a WHERE clause to extend.
                sb.Append(" WHERE 1=1 ");
                sb.Append(CalriLorFilters.GetBranchFilter(objDalriTra, "empbranch"));

                // Results are ordered by the branch name column.
                sb.Append(" Order by branch ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Branch();

                            // dr[col] + "" turns DBNull into "", and Conversion.Val reads the
                            // leading number of a string, giving 0 for "". A NULL CheckerCode
                            // therefore becomes 0, and "12" becomes 12.
                            obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                            obj.Checker = Convert.ToString(dr["Checker"] + "");
                            obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                            obj.Add1 = Convert.ToString(dr["Add1"] + "");
                            obj.Add2 = Convert.ToString(dr["Add2"] + "");
                            obj.Add3 = Convert.ToString(dr["Add3"] + "");
                            obj.pf_no = Convert.ToString(dr["pf_no"] + "");
                            obj.esic_no = Convert.ToString(dr["esic_no"] + "");
                            obj.PTRegNo = Convert.ToString(dr["PTRegNo"] + "");
                            obj.PFlocaloff = Convert.ToString(dr["PFlocaloff"] + "");
                            obj.ESIClocaloff = Convert.ToString(dr["ESIClocaloff"] + "");
                            obj.PTlocaloff = Convert.ToString(dr["PTlocaloff"] + "");
                            obj.City = Convert.ToString(dr["City"] + "");
                            obj.Pin_Code = Convert.ToString(dr["Pin_Code"] + "");
                            obj.pf_prefix = Convert.ToString(dr["pf_prefix"] + "");
                            // Here NULL pf_compcode, esic_prefix, esic_compcode and
                            // esic_genevacode come back as 0, whereas GetItem keeps them null.
                            // Save writes DBNull for both 0 and null, so either form round-trips
                            // to the same stored value.
                            obj.pf_compcode = Convert.ToInt32(Conversion.Val(dr["pf_compcode"] + ""));
                            obj.esic_prefix = Convert.ToInt32(Conversion.Val(dr["esic_prefix"] + ""));
                            obj.esic_compcode = Convert.ToInt32(Conversion.Val(dr["esic_compcode"] + ""));
                            obj.esic_subcode = Convert.ToString(dr["esic_subcode"] + "");
                            obj.esic_genevacode = Convert.ToInt32(Conversion.Val(dr["esic_genevacode"] + ""));
                            obj.esic_flag = Convert.ToByte(Conversion.Val(dr["esic_flag"] + ""));
                            obj.PFAccCode = Convert.ToString(dr["PFAccCode"] + "");
                            obj.BankID = Convert.ToInt32(Conversion.Val(dr["BankID"] + ""));
                            obj.BankACCNo = Convert.ToString(dr["BankACCNo"] + "");
                            obj.State_ID = Convert.ToInt32(Conversion.Val(dr["State_ID"] + ""));
                            obj.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                            obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                            obj.BrFlagVal = Convert.ToInt32(Conversion.Val(dr["BrFlagVal"] + ""));
                            obj.BranchEmail = Convert.ToString(dr["BranchEmail"] + "");
                            obj.PFBranchExtn = Convert.ToString(dr["PFBranchExtn"] + "");
                            obj.BrAlias = Convert.ToString(dr["BrAlias"] + "");
                            obj.SalStructFlagVal = Convert.ToByte(Conversion.Val(dr["SalStructFlagVal"] + ""));
                            obj.ColCodeFlagVal = Convert.ToString(dr["ColCodeFlagVal"] + "");
                            obj.branch = Convert.ToString(dr["branch"] + "");
                            obj.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"] + ""));
                            // State_name comes from the LEFT JOIN. A branch with no matching state
                            // has an empty name here rather than being dropped.
                            obj.State_name = Convert.ToString(dr["State_name"] + "");
                            obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                            obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                            // The retirement and audit columns test for DBNull explicitly and keep
                            // null, so these nullable properties can tell a missing value apart
                            // from 0 or "".
                            if (dr["IsRetire"] == DBNull.Value)
                            {
                                obj.IsRetire = null;
                            }
                            else
                            {
                                obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));
                            }
                            if (dr["RetireRemark"] == DBNull.Value)
                            {
                                obj.RetireRemark = null;
                            }
                            else
                            {
                                obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "");
                            }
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
                            if (dr["Remark"] == DBNull.Value)
                            {
                                obj.Remark = null;
                            }
                            else
                            {
                                obj.Remark = Convert.ToString(dr["Remark"] + "");
                            }
                            if (dr["CreatedByName"] == DBNull.Value)
                            {
                                obj.CreatedByName = null;
                            }
                            else
                            {
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "");
                            }
                            if (dr["LastModifyByName"] == DBNull.Value)
                            {
                                obj.LastModifyByName = null;
                            }
                            else
                            {
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "");
                            }
                            // A new Branch is created for each row, so the list items do not share
                            // state. The obj field ends up pointing at the last one.
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // Returns an empty list when the reader had no rows.
                return objList;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list branch master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                return null;
            }
            finally
            {
                // On the normal path the reader was already closed above. This block closes it
                // only when an exception left it open.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// Loads one branch by id, by name, or by both. A condition is added only for an id above 0
        /// or a name that is not empty. Returns null when no row matches or after a logged
        /// exception.
        /// </summary>
        private DraroTro.BO.Branch GetItem(int id, string name = "")
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // obj is reset first because the field may still hold a branch from an earlier
                // call. Without the reset, a query with no rows would return that earlier object.
                obj = null;

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" MakerCode,Checker,CheckerCode, ");
                sb.Append(" Add1,Add2,Add3,pf_no, ");
                sb.Append(" esic_no,PTRegNo,PFlocaloff,ESIClocaloff, ");
                sb.Append(" PTlocaloff,City,Pin_Code,pf_prefix, ");
                sb.Append(" pf_compcode,esic_prefix,esic_compcode,esic_subcode, ");
                sb.Append(" esic_genevacode,esic_flag,PFAccCode,BankID, ");
                sb.Append(" BankACCNo,State_ID,JVAccCode,JVOppAccCode, ");
                sb.Append(" BrFlagVal,BranchId,BranchEmail,PFBranchExtn, ");
                sb.Append(" BrAlias,SalStructFlagVal,ColCodeFlagVal, branch,MaxBudCount, MaxBudAmt, ");
                sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM empbranch ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = empbranch.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = empbranch.LastModifyBy ");
                sb.Append(" WHERE  1=1 ");
                // The same branch filter as GetList applies, so a branch outside the filter for
                // objDalriTra is not found even by its exact id.
                sb.Append(CalriLorFilters.GetBranchFilter(objDalriTra, "empbranch"));
                // Parameters are cleared before the optional conditions, so the collection ends up
                // holding only the parameters those conditions add, in their order.
                mCmd1.Parameters.Clear();
                // Each condition and its parameter are added together, which keeps placeholder and
                // parameter order aligned. For example, id 5 with name "" adds only AND BranchId=?
                // and one parameter.
                if (id > 0)
                {
                    sb.Append(" AND  BranchId=? ");
                    mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = id;
                }
                // With both id 0 and an empty name, no extra condition is added and the first row
                // the reader returns is used.
                if (!string.IsNullOrEmpty(name))
                {
                    sb.Append(" AND  branch=? ");
                    mCmd1.Parameters.Add("@branch", OleDbType.VarChar).Value = name;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read. Any further rows matching the filters are
                        // ignored.
                        dr.Read();
                        obj = new DraroTro.BO.Branch();

                        obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                        obj.Checker = Convert.ToString(dr["Checker"] + "");
                        obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                        obj.Add1 = Convert.ToString(dr["Add1"] + "");
                        obj.Add2 = Convert.ToString(dr["Add2"] + "");
                        obj.Add3 = Convert.ToString(dr["Add3"] + "");
                        obj.pf_no = Convert.ToString(dr["pf_no"] + "");
                        obj.esic_no = Convert.ToString(dr["esic_no"] + "");
                        obj.PTRegNo = Convert.ToString(dr["PTRegNo"] + "");
                        obj.PFlocaloff = Convert.ToString(dr["PFlocaloff"] + "");
                        obj.ESIClocaloff = Convert.ToString(dr["ESIClocaloff"] + "");
                        obj.PTlocaloff = Convert.ToString(dr["PTlocaloff"] + "");
                        obj.City = Convert.ToString(dr["City"] + "");
                        obj.Pin_Code = Convert.ToString(dr["Pin_Code"] + "");
                        obj.pf_prefix = Convert.ToString(dr["pf_prefix"] + "");
                        // Unlike GetList, these four code columns keep DBNull as null, so the
                        // object matches what Save wrote for a null or 0.
                        if (dr["pf_compcode"] == DBNull.Value)
                        {
                            obj.pf_compcode = null;
                        }
                        else
                        {
                            obj.pf_compcode = Convert.ToInt32(Conversion.Val(dr["pf_compcode"] + ""));
                        }
                        if (dr["esic_prefix"] == DBNull.Value)
                        {
                            obj.esic_prefix = null;
                        }
                        else
                        {
                            obj.esic_prefix = Convert.ToInt32(Conversion.Val(dr["esic_prefix"] + ""));
                        }
                        if (dr["esic_compcode"] == DBNull.Value)
                        {
                            obj.esic_compcode = null;
                        }
                        else
                        {
                            obj.esic_compcode = Convert.ToInt32(Conversion.Val(dr["esic_compcode"] + ""));
                        }
                        obj.esic_subcode = Convert.ToString(dr["esic_subcode"] + "");
                        if (dr["esic_genevacode"] == DBNull.Value)
                        {
                            obj.esic_genevacode = null;
                        }
                        else
                        {
                            obj.esic_genevacode = Convert.ToInt32(Conversion.Val(dr["esic_genevacode"] + ""));
                        }
                        // esic_flag, BankID and State_ID still go through Conversion.Val, so NULL
                        // comes back as 0 here.
                        obj.esic_flag = Convert.ToByte(Conversion.Val(dr["esic_flag"] + ""));
                        obj.PFAccCode = Convert.ToString(dr["PFAccCode"] + "");
                        obj.BankID = Convert.ToInt32(Conversion.Val(dr["BankID"] + ""));
                        obj.BankACCNo = Convert.ToString(dr["BankACCNo"] + "");
                        obj.State_ID = Convert.ToInt32(Conversion.Val(dr["State_ID"] + ""));
                        obj.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                        obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                        obj.BrFlagVal = Convert.ToInt32(Conversion.Val(dr["BrFlagVal"] + ""));

                        // This query does not join StateMast, so State_name is not set on the
                        // object returned here.
                        obj.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"] + ""));
                        obj.BranchEmail = Convert.ToString(dr["BranchEmail"] + "");
                        obj.PFBranchExtn = Convert.ToString(dr["PFBranchExtn"] + "");
                        obj.BrAlias = Convert.ToString(dr["BrAlias"] + "");
                        obj.SalStructFlagVal = Convert.ToByte(Conversion.Val(dr["SalStructFlagVal"] + ""));
                        obj.ColCodeFlagVal = Convert.ToString(dr["ColCodeFlagVal"] + "");
                        obj.branch = Convert.ToString(dr["branch"] + "");
                        obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                        obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                        if (dr["IsRetire"] == DBNull.Value)
                        {
                            obj.IsRetire = null;
                        }
                        else
                        {
                            obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));
                        }
                        if (dr["RetireRemark"] == DBNull.Value)
                        {
                            obj.RetireRemark = null;
                        }
                        else
                        {
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "");
                        }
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
                        if (dr["Remark"] == DBNull.Value)
                        {
                            obj.Remark = null;
                        }
                        else
                        {
                            obj.Remark = Convert.ToString(dr["Remark"] + "");
                        }
                        if (dr["CreatedByName"] == DBNull.Value)
                        {
                            obj.CreatedByName = null;
                        }
                        else
                        {
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "");
                        }
                        if (dr["LastModifyByName"] == DBNull.Value)
                        {
                            obj.LastModifyByName = null;
                        }
                        else
                        {
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "");
                        }
                    }
                    dr.Close();
                }

                // null when no row matched; otherwise the filled Branch.
                return obj;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch branch list.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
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
        /// Builds a fixed list of three Branch objects whose only set property is ColCodeFlagVal,
        /// with the values "v18", "v24" and "v25" in that order. No database is read, and the obj
        /// and objList fields are overwritten.
        /// </summary>
        public List<DraroTro.BO.Branch> GetColCode()
        {
            try
            {
                objList = new List<DraroTro.BO.Branch>();
                obj = new DraroTro.BO.Branch();
                obj.ColCodeFlagVal = "v18";
                objList.Add(obj);
                obj = new DraroTro.BO.Branch();
                obj.ColCodeFlagVal = "v24";
                objList.Add(obj);
                obj = new DraroTro.BO.Branch();
                obj.ColCodeFlagVal = "v25";
                objList.Add(obj);
                return objList;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list branch master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                return null;
            }
        }
        /// <summary>
        /// Builds a fixed two-item list whose only set property is esic_flag, 1 first and then 0,
        /// without reading the database.
        /// </summary>
        public List<DraroTro.BO.Branch> Getesic_flag()
        {
            try
            {
                objList = new List<DraroTro.BO.Branch>();
                obj = new DraroTro.BO.Branch();
                obj.esic_flag = 1;
                objList.Add(obj);
                obj = new DraroTro.BO.Branch();
                obj.esic_flag = 0;
                objList.Add(obj);
                return objList;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list branch master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                return null;
            }
        }

        /// <summary>
        /// Returns one page of branches as anonymous objects for a grid, with checkbox, Edit and
        /// Details markup, and sets totalRecords to the total number of matching rows.
        /// forStandardFilter true leaves the checkbox markup empty. Returns null after a logged
        /// exception.
        /// </summary>
        public List<dynamic> GetList(StandardFilters filters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                // This local objList hides the field of the same name, so the field is left
                // untouched by this method.
                List<dynamic> objList = new List<dynamic>();
                StringBuilder branchFilter = new StringBuilder();

                branchFilter.Append(CalriLorFilters.GetBranchFilter(objDalriTra, "empbranch"));
                sb = new StringBuilder();
                sb.Append(" select MakerCode,Checker,CheckerCode, ");
                sb.Append(" Add1,Add2,Add3,pf_no, ");
                sb.Append(" esic_no,PTRegNo,PFlocaloff,ESIClocaloff, ");
                sb.Append(" PTlocaloff,City,Pin_Code,pf_prefix, ");
                sb.Append(" pf_compcode,esic_prefix,esic_compcode,esic_subcode, ");
                sb.Append(" esic_genevacode,esic_flag,PFAccCode,BankID, ");
                sb.Append(" BankACCNo,empbranch.State_ID,State_name,JVAccCode,JVOppAccCode, ");
                sb.Append(" BrFlagVal,BranchEmail,PFBranchExtn, ");
                sb.Append(" BrAlias,SalStructFlagVal,ColCodeFlagVal, branch, branchId, ");
                // COUNT(1) OVER() is evaluated before OFFSET/FETCH, so every row on the page
                // carries the total number of matching branches. totalRecords is read from it
                // below.
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" from empbranch ");
                // This is an INNER JOIN, so branches whose State_ID has no stateMast row are left
                // out of this list, although GetList keeps them.
                sb.Append(" INNER JOIN stateMast on empbranch.State_ID = stateMast.State_ID ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(branchFilter.ToString());
                sb.Append(" AND branchId NOT IN ( ");
                // Null BranchID gives NOT IN (0). Otherwise every character other than a digit,
                // comma or whitespace is removed before the list is placed in the SQL, so "3, 7;x"
                // becomes "3, 7".
                sb.Append((filters.BranchID == null) ? "0" : Regex.Replace(filters.BranchID, @"[^0-9,\s]", ""));
                sb.Append(" )");
                // This is the first placeholder and takes @SearchText, the first parameter added
                // below.
                sb.Append(" AND branch like ? ");
                // filterQuery is appended as raw SQL between the search placeholder and the paging
                // placeholders. It must contain no ? of its own, or the four parameters below
                // would bind to the wrong places.
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                sb.Append(" order by ");
                // GetSafeOrderBy reduces the caller's column and direction to a restricted
                // character set before they enter the text.
                sb.Append(GetSafeOrderBy(filters.orderByColumn, filters.orderByDirection));
                // OFFSET multiplies the second and third parameters, so PageIndex counts from
                // zero. PageIndex 2 with PageSize 10 skips 20 rows, and FETCH NEXT returns rows 21
                // to 30.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The search text is wrapped in % for a contains match. A null SearchText gives
                // "%%", which matches every non-null branch name.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                // PageSize is bound twice because it is used both in the OFFSET product and as the
                // FETCH count.
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {

                        // i numbers the checkboxes from 1 on each page, so element ids are unique
                        // within the page only.
                        int i = 0; int res = 0; string result = ""; string convertedStr = ""; string convertedText = "";
                        while (dr.Read())
                        {
                            i = i + 1;
                            res = Convert.ToInt32(Conversion.Val(dr["BranchId"] + ""));
                            result = Convert.ToString(dr["branch"] + "");
                            // The id and name go through SpineEncryptURL before entering the Edit
                            // and Details query strings. The checkbox data attributes carry the
                            // plain id and the HtmlEncoded name instead.
                            convertedStr = GlobalFunctions.SpineEncryptURL(res.ToString());
                            convertedText = GlobalFunctions.SpineEncryptURL(result.ToString());
                            objList.Add(new
                            {
                                CheckBox = ((forStandardFilter) ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + i + "' type='checkbox' " +
                                    "data-BranchId='" + res + "' data-branch='" + WebUtility.HtmlEncode(result) + "'><label for='chkChild" + i + "'></label></div>"),
                                BranchId = res,

                                branch = result,
                                MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"] + ""),
                                CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + "")),
                                Add1 = Convert.ToString(dr["Add1"] + ""),
                                Add2 = Convert.ToString(dr["Add2"] + ""),
                                Add3 = Convert.ToString(dr["Add3"] + ""),
                                pf_no = Convert.ToString(dr["pf_no"] + ""),
                                esic_no = Convert.ToString(dr["esic_no"] + ""),
                                PTRegNo = Convert.ToString(dr["PTRegNo"] + ""),
                                PFlocaloff = Convert.ToString(dr["PFlocaloff"] + ""),
                                ESIClocaloff = Convert.ToString(dr["ESIClocaloff"] + ""),
                                PTlocaloff = Convert.ToString(dr["PTlocaloff"] + ""),
                                City = Convert.ToString(dr["City"] + ""),
                                Pin_Code = Convert.ToString(dr["Pin_Code"] + ""),
                                pf_prefix = Convert.ToString(dr["pf_prefix"] + ""),
                                pf_compcode = Convert.ToInt32(Conversion.Val(dr["pf_compcode"] + "")),
                                esic_prefix = Convert.ToInt32(Conversion.Val(dr["esic_prefix"] + "")),
                                esic_compcode = Convert.ToInt32(Conversion.Val(dr["esic_compcode"] + "")),
                                esic_subcode = Convert.ToString(dr["esic_subcode"] + ""),
                                esic_genevacode = Convert.ToInt32(Conversion.Val(dr["esic_genevacode"] + "")),
                                esic_flag = Convert.ToByte(Conversion.Val(dr["esic_flag"] + "")),
                                PFAccCode = Convert.ToString(dr["PFAccCode"] + ""),
                                BankID = Convert.ToInt32(Conversion.Val(dr["BankID"] + "")),
                                BankACCNo = Convert.ToString(dr["BankACCNo"] + ""),
                                State_ID = Convert.ToInt32(Conversion.Val(dr["State_ID"] + "")),
                                State_name = Convert.ToString(dr["State_name"] + ""),
                                JVAccCode = Convert.ToString(dr["JVAccCode"] + ""),
                                JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + ""),
                                BrFlagVal = Convert.ToInt32(Conversion.Val(dr["BrFlagVal"] + "")),
                                BranchEmail = Convert.ToString(dr["BranchEmail"] + ""),
                                PFBranchExtn = Convert.ToString(dr["PFBranchExtn"] + ""),
                                BrAlias = Convert.ToString(dr["BrAlias"] + ""),
                                SalStructFlagVal = Convert.ToByte(Conversion.Val(dr["SalStructFlagVal"] + "")),
                                ColCodeFlagVal = Convert.ToString(dr["ColCodeFlagVal"] + ""),
                                TotalRows = dr["TotalRows"],
                                Edit = "<a href='../Branch/Edit?BranchId=" + convertedStr + "&branch=" + convertedText + "' >Edit</a>",
                                Details = "<a href='../Branch/Details?BranchId=" + convertedStr + "&branch=" + convertedText + "' >Details</a>"
                            });

                        }
                    }
                    dr.Close();
                }
                // An empty page leaves totalRecords at whatever value the caller passed in.
                if (objList.Count > 0)
                {
                    totalRecords = objList[0].TotalRows;
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Branch master list.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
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

        #endregion ISave Members



        #region Branch Transfer

        /// <summary>
        /// Lists all transfers with no standard filters and in the reader's own order, because no
        /// ORDER BY is added when IsSort is false.
        /// </summary>
        public List<DraroTro.BO.BranchTransfer> GetBranchTransList()
        {
            return GetBranchTransList(null, false);
        }
        /// <summary>
        /// Returns transfers joined to their employees, filtered by the standard conditions that
        /// CalriLorFilters builds for empinfo. Newest TransferId comes first when IsSort is true.
        /// Returns null after a logged exception.
        /// </summary>
        public List<DraroTro.BO.BranchTransfer> GetBranchTransList(StandardFilters objStandardFilters, bool IsSort = true)
        {
            try
            {
                DraroTro.BO.BranchTransfer objBranchTransfer = null;
                DBCommon.GetCommand(ref mCmd1);

                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" emptransfer.emp_code, empinfo.emp_t_code,empinfo.emp_name, emptransfer.TransferId, emptransfer.TransferDate, ");
                sb.Append(" emptransfer.PrevBranchId, emptransfer.PrevBranch, emptransfer.Branch, ");
                sb.Append(" emptransfer.BranchId, emptransfer.uploadId,emptransfer.ServiceFlag,empinfo.do_resign, empinfo.do_join,emptransfer.Remarks ");
                sb.Append(" FROM emptransfer Inner Join empinfo ");
                sb.Append(" ON emptransfer.emp_code=empinfo.emp_code ");
                sb.Append(" where 1=1 ");
                // BuildStdCondition receives objStandardFilters as given, including null from the
                // parameterless overload.
                sb.Append(CalriLorFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                if (IsSort)
                {
                    sb.Append(" Order by emptransfer.TransferId desc ");
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only once the reader reports rows.
                        lstBranchTransfer = new List<BranchTransfer>();
                        while (dr.Read())
                        {
                            objBranchTransfer = new BranchTransfer();
                            // objEmployee is used without being assigned here, so BranchTransfer
                            // must create it in its own constructor.
                            objBranchTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objBranchTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objBranchTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objBranchTransfer.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // A NULL TransferDate is replaced with the current date and time.
                            objBranchTransfer.TransferDate = Convert.ToDateTime((dr["TransferDate"] == DBNull.Value) ? DateTime.Now : dr["TransferDate"]);
                            objBranchTransfer.PrevBranchId = Convert.ToInt32(Conversion.Val(dr["PrevBranchId"] + ""));
                            objBranchTransfer.PrevBranch = Convert.ToString(dr["PrevBranch"] + "");
                            objBranchTransfer.Branch = Convert.ToString(dr["Branch"] + "");
                            objBranchTransfer.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"] + ""));
                            objBranchTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objBranchTransfer.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a NULL
                            // do_resign or do_join becomes MinValue rather than null in this
                            // method and in GetBranchTransferList.
                            objBranchTransfer.objEmployee.do_resign = Convert.ToDateTime(((dr["do_resign"] == DBNull.Value) ? null : dr["do_resign"]));
                            objBranchTransfer.objEmployee.do_join = Convert.ToDateTime(((dr["do_join"] == DBNull.Value) ? null : dr["do_join"]));
                            objBranchTransfer.Remarks = Convert.ToString(dr["Remarks"] + "");
                            lstBranchTransfer.Add(objBranchTransfer);
                        }
                    }
                    dr.Close();
                }
                return lstBranchTransfer;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list of branch transfer master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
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
        /// For one transfer date, lists each filtered employee either with the transfer recorded on
        /// TransDate or, when there is none, with their current branch as PrevBranch and zeros for
        /// the transfer fields. Returns null after a logged exception.
        /// </summary>
        public List<DraroTro.BO.BranchTransfer> GetBranchTransListData(StandardFilters objStandardFilters, DateTime TransDate)
        {
            try
            {
                DraroTro.BO.BranchTransfer objBranchTransfer = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                // The first SELECT reports an employee's current branchid and br_code as
                // PrevBranchId and PrevBranch. The transfer columns are constants: 0 for ids and
                // flags, and NULL for the date, new branch and remarks.
                sb.Append(" emp_code,emp_t_code,emp_name,branchid as PrevBranchId, ");
                sb.Append(" br_code as PrevBranch, 0 as TransferId,null as TransferDate, null as Branch, ");
                sb.Append(" 0 as uploadId,0 as ServiceFlag,0 as BranchId,empinfo.do_resign, empinfo.do_join , null Remarks ");
                sb.Append(" FROM empinfo ");
                sb.Append(" WHERE 1=1 ");
                // Standard and current-employee conditions are added to each half only when
                // filters are supplied. The last argument string differs between the two halves.
                if (objStandardFilters != null)
                {
                    sb.Append(CalriLorFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(CalriLorFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, CalriLorFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1", false, false));
                }
                // This subquery's ? is the first date placeholder. Employees with a transfer on
                // that date are excluded here because the second SELECT returns them.
                sb.Append(" AND emp_code not in (SELECT emp_code FROM emptransfer WHERE TransferDate=? ) ");
                // UNION joins two 14-column SELECTs whose columns line up by position, and it
                // drops exact duplicate rows.
                sb.Append("UNION");
                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name,emptransfer.PrevBranchId, ");
                sb.Append(" emptransfer.PrevBranch, emptransfer.TransferId,emptransfer.TransferDate,emptransfer.Branch, ");
                sb.Append(" emptransfer.uploadId,emptransfer.ServiceFlag,emptransfer.BranchId,empinfo.do_resign, empinfo.do_join , emptransfer.Remarks ");
                sb.Append(" FROM empinfo Inner Join emptransfer ");
                sb.Append(" ON empinfo.emp_code=emptransfer.emp_code ");
                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(CalriLorFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(CalriLorFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, CalriLorFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "2", false, false));
                }
                // This ? is the second date placeholder, and it limits the joined rows to
                // transfers on TransDate.
                sb.Append(" AND transferDate=? ");
                // Both parameters carry TransDate and are added in placeholder order: first the
                // NOT IN subquery, then this final condition.
                mCmd1.Parameters.Add("@trasferdate", OleDbType.DBDate).Value = TransDate;
                mCmd1.Parameters.Add("@empTransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstBranchTransfer = new List<BranchTransfer>();
                        while (dr.Read())
                        {
                            objBranchTransfer = new BranchTransfer();
                            objBranchTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objBranchTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objBranchTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objBranchTransfer.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // Rows from the first SELECT have a NULL TransferDate and take
                            // TransDate instead, so every item carries the requested date.
                            objBranchTransfer.TransferDate = Convert.ToDateTime((dr["TransferDate"] == DBNull.Value) ? TransDate : dr["TransferDate"]);
                            objBranchTransfer.PrevBranchId = Convert.ToInt32(Conversion.Val(dr["PrevBranchId"] + ""));
                            objBranchTransfer.PrevBranch = Convert.ToString(dr["PrevBranch"] + "");
                            objBranchTransfer.Branch = Convert.ToString(dr["Branch"] + "");
                            objBranchTransfer.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"] + ""));
                            objBranchTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objBranchTransfer.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            // Here a NULL resign or join date becomes the current time, not
                            // MinValue as in GetBranchTransList.
                            objBranchTransfer.objEmployee.do_resign = Convert.ToDateTime(((dr["do_resign"] == DBNull.Value) ? DateTime.Now : dr["do_resign"]));
                            objBranchTransfer.objEmployee.do_join = Convert.ToDateTime(((dr["do_join"] == DBNull.Value) ? DateTime.Now : dr["do_join"]));
                            objBranchTransfer.Remarks = Convert.ToString(dr["Remarks"] + "");
                            lstBranchTransfer.Add(objBranchTransfer);
                        }
                    }
                    dr.Close();
                }
                return lstBranchTransfer;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list of branch transfer master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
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
        /// Writes one transfer through ExecTrans on the caller's transaction and never commits or
        /// rolls back itself. The overload below wraps it in BeginTrans and Commit or Rollback. The
        /// ref mCmd1 parameter hides the field of the same name, and ErrMsg is not read or written.
        /// Returns the last executed step's result, or -1 after a logged exception.
        /// </summary>
        public int SaveBranchTrans(DraroTro.BO.BranchTransfer objBranchTransfer, ref OleDbCommand mCmd1, ref string ErrMsg)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // TransferId 0 selects the INSERT, with a new id taken from DBCommon.GetMaxID and
                // written back into the object. Any other value selects the UPDATE for that id.
                if (objBranchTransfer.TransferId == 0)
                {
                    sb.Append(" Insert into EmpTransfer( ");
                    sb.Append(" Emp_Code, TransferDate, PrevBranch, Branch");
                    sb.Append(", UploadId, ServiceFlag, BranchId, PrevBranchId,Remarks ,TransferId  ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ?  ) ");
                    objBranchTransfer.TransferId = DBCommon.GetMaxID("EmpTransfer", "TransferId", mProvider);

                }
                else
                {
                    sb.Append(" Update EmpTransfer Set  ");
                    sb.Append(" Emp_Code = ?, TransferDate = ?, PrevBranch = ?, Branch = ?");
                    sb.Append(", UploadId = ?, ServiceFlag = ?, BranchId = ?, PrevBranchId = ? , Remarks = ? ");
                    sb.Append(" Where TransferId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Ten parameters are bound in the shared column order. TransferId comes last
                // because it fills both the INSERT's final column and the UPDATE's WHERE.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = objBranchTransfer.objEmployee.emp_code;
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = objBranchTransfer.TransferDate;
                mCmd1.Parameters.Add("@PrevBranch", OleDbType.VarChar).Value = objBranchTransfer.PrevBranch;
                mCmd1.Parameters.Add("@Branch", OleDbType.VarChar).Value = objBranchTransfer.Branch;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objBranchTransfer.UploadId;
                mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt).Value = objBranchTransfer.ServiceFlag;
                mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = objBranchTransfer.BranchId;
                mCmd1.Parameters.Add("@PrevBranchId", OleDbType.Integer).Value = objBranchTransfer.PrevBranchId;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                // Only null or "" becomes DBNull. A remark made only of spaces passes this test
                // and is stored as "" after Trim.
                if (Convert.ToString(objBranchTransfer.Remarks ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(objBranchTransfer.Remarks ?? "").Trim();
                }

                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objBranchTransfer.TransferId;
                int ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // Each later step runs only if the previous one reported at least one row, and ret
                // keeps the last executed step's result. A 0 from any step therefore reaches the
                // caller, which then rolls back.
                if (ret > 0)
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = objBranchTransfer.BranchId;
                    mCmd1.Parameters.Add("@Branch", OleDbType.VarChar).Value = objBranchTransfer.Branch;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objBranchTransfer.objEmployee.emp_code;
                    sb.Clear();
                    // Moves the employee to the new branch by writing both the id and the name
                    // into empinfo.
                    sb.Append(" update empinfo set branchId=?, br_code=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    if (ret > 0)
                    {
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objBranchTransfer.objEmployee.emp_code;
                        sb.Clear();
                        // Resets ServiceFlag on the employee's login row. With no empuserlogin row
                        // for the employee, this returns 0 and the whole save is rolled back by
                        // the wrapper.
                        sb.Append(" update empuserlogin set ServiceFlag=0 where emp_code=? ");
                        mCmd1.CommandText = sb.ToString();
                        ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save branch transfer master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                return -1;
            }
        }

        /// <summary>
        /// Opens a transaction around the other SaveBranchTrans overload. It commits when that
        /// returns a positive value and rolls back otherwise or on exception, returning the inner
        /// result or -1.
        /// </summary>
        public int SaveBranchTrans(DraroTro.BO.BranchTransfer objBrachTransfer, ref string ErrMsg)
        {
            try
            {
                // The field mCmd1 is prepared here and passed by ref, so the inner overload works
                // on, and may replace, this instance's command.
                DBCommon.GetCommand(ref mCmd1);
                int ret = 0;
                objDB.BeginTrans();
                ret = SaveBranchTrans(objBrachTransfer, ref mCmd1, ref ErrMsg);
                if (ret > 0)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return ret;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save branch transfer master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                return -1;
            }
        }

        /// <summary>
        /// Undoes one transfer inside a transaction. It restores the employee's previous branch in
        /// empinfo, deletes the matching emptransfer row and resets the login ServiceFlag. Returns
        /// the last update's row count, -2 for an exception message containing "FK_", or -1 for any
        /// other exception.
        /// </summary>
        public int DeleteBranchTrans(DraroTro.BO.BranchTransfer objBranchTransfer)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int ret = 0;
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PrevBranchId", OleDbType.Integer).Value = objBranchTransfer.PrevBranchId;
                mCmd1.Parameters.Add("@PrevBranch", OleDbType.VarChar).Value = objBranchTransfer.PrevBranch;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objBranchTransfer.objEmployee.emp_code;
                sb.Clear();
                // Restores the employee to PrevBranchId and PrevBranch taken from the object, so
                // those values must describe the branch the employee had before the transfer.
                sb.Append(" Update empinfo set branchId=?, br_code=? where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                // The row counts of this update and of the DELETE below are not checked. Only the
                // final ServiceFlag update decides between commit and rollback.
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PrevBranchId", OleDbType.Integer).Value = objBranchTransfer.PrevBranchId;
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objBranchTransfer.TransferId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objBranchTransfer.objEmployee.emp_code;
                // The DELETE requires all three values to match, so a TransferId whose stored
                // PrevBranchId or emp_code differ from the object's deletes nothing.
                sb.Append(" Delete from emptransfer Where PrevBranchId=? AND TransferId=? AND emp_code = ?  ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objBranchTransfer.objEmployee.emp_code;
                sb.Append(" Update empuserlogin set ServiceFlag=0 where emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                ret = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // Commits only when the ServiceFlag update touched at least one row. An employee
                // with no empuserlogin row therefore has the whole reversal rolled back.
                if (ret >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return ret;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete branch transfer master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                // Rollback and logging happen first. The return code then separates messages
                // containing "FK_" (-2) from every other exception (-1).
                if (ex.Message.Contains("FK_"))
                {
                    return -2;
                }
                else
                {
                    return -1;
                }
            }
        }


        #endregion Branch Transfer
        /// <summary>
        /// Loads a branch by id only, since the empty name adds no name condition.
        /// </summary>
        public DraroTro.BO.Branch GetItem(int id)
        {
            return GetItem(id, "");
        }

        /// <summary>
        /// Loads a branch by exact name only, since id 0 adds no id condition.
        /// </summary>
        public DraroTro.BO.Branch GetItem(string name)
        {
            return GetItem(0, name);
        }
        /// <summary>
        /// Returns the latest TransferDate recorded for one employee, or null when there is none.
        /// </summary>
        public DateTime? GetMaxBranchTransDate(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                DateTime? retDate = null;
                // MAX over no matching rows still returns one row holding NULL, which the DBNull
                // check below turns into a null result.
                sb.Append(" SELECT max(TransferDate) as 'TransferDate' FROM emptransfer ");
                sb.Append(" WHERE emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();

                        if (dr["TransferDate"] != DBNull.Value)
                        {
                            retDate = Convert.ToDateTime(dr["TransferDate"]);
                        }
                    }
                    dr.Close();
                }
                return retDate;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of branch transfer master", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
                // An exception also yields null, so a caller cannot tell a failed lookup from an
                // employee with no transfers.
                DateTime? dtmDefault = null;
                return dtmDefault;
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
        /// Maps each table that stores a branch name to the column holding it, for Save's rename
        /// step. Its 31 entries are built fresh on every call. Save matches rows on branchid,
        /// except for the emptransfer_old key.
        /// </summary>
        private Dictionary<string, string> GetBranchDependencyTableList()
        {
            Dictionary<string, string> objTables = new Dictionary<string, string>();
            objTables.Add("atten", "br_code");
            objTables.Add("atten_break", "br_code");
            objTables.Add("EmpinfoReq", "br_code");
            objTables.Add("TempDailyAtten", "br_code");
            objTables.Add("CompPolicyDocs", "br_code");
            objTables.Add("EmpRecrBudget", "br_code");
            objTables.Add("Budget", "br_code");
            objTables.Add("VacancyMaster", "br_code");
            objTables.Add("DailyAttenHis", "br_code");
            objTables.Add("MonthlyAtten", "br_code");
            objTables.Add("EmpPayHis", "br_code");
            objTables.Add("empinfo", "br_code");
            objTables.Add("DailyAtten", "br_code");
            objTables.Add("Atten_Basket", "br_code");
            objTables.Add("VouchEntry", "br_code");
            objTables.Add("EmpPayHisArrears", "br_code");
            objTables.Add("CanEmpInfo", "br_code");
            objTables.Add("col_mast_grbr", "br_code");
            objTables.Add("suplimen", "br_code");
            objTables.Add("emppay", "br_code");
            // The default Dictionary comparer is ordinal and case-sensitive, so "EmpTransfer" and
            // the later "emptransfer" are separate keys and each produces its own UPDATE of the
            // branch column.
            objTables.Add("EmpTransfer", "branch");
            objTables.Add("Slab_MastTemp", "branch");
            objTables.Add("PFChallan", "branch");
            objTables.Add("slab_mast", "branch");
            objTables.Add("BankMaster", "branch");
            objTables.Add("ESICChallan", "branch");
            objTables.Add("empbranch_Lang", "branch");
            objTables.Add("BranchSummary", "branch");
            objTables.Add("Arrears_Basket", "br_code");
            // Save treats this key specially: it cuts the name at the underscore to reach
            // emptransfer and matches on prevbranchid, so prevbranch in transfer history is
            // renamed too.
            objTables.Add("emptransfer_old", "prevbranch");
            objTables.Add("emptransfer", "branch");
            return objTables;
        }

        /// <summary>
        /// Builds the ORDER BY text from caller-supplied values. The column keeps only letters,
        /// digits, underscore, dot and comma, and the direction becomes "asc", "desc" or nothing.
        /// </summary>
        private static string GetSafeOrderBy(string orderByColumn, string orderByDirection)
        {
            // Null becomes "" first. "branch; drop" becomes "branchdrop", while
            // "empbranch.branch,City" is unchanged, so several columns can still be listed.
            string safeColumn = Regex.Replace(orderByColumn ?? "", @"[^A-Za-z0-9_.,]", "");
            string direction = (orderByDirection ?? "").Trim();
            string safeDirection = "";
            // The direction is trimmed and compared ignoring case, so " DESC " gives "desc".
            if (string.Equals(direction, "desc", StringComparison.OrdinalIgnoreCase))
            {
                safeDirection = "desc";
            }
            else if (string.Equals(direction, "asc", StringComparison.OrdinalIgnoreCase))
            {
                safeDirection = "asc";
            }
            // An unrecognised or empty direction leaves a trailing space and no keyword, so the
            // SQL default ascending order applies to the last column.
            return safeColumn + " " + safeDirection;
        }


        /// <summary>
        /// Returns one page of transfers as anonymous grid rows with checkbox and Edit markup, and
        /// sets totalRecords from the window count. Unlike the other list queries, it appends no
        /// CalriLorFilters condition. Returns null after a logged exception.
        /// </summary>
        public List<dynamic> GetBranchTransferList(StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                List<dynamic> objList = new List<dynamic>();

                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" emptransfer.emp_code, empinfo.emp_t_code,empinfo.emp_name, emptransfer.TransferId, emptransfer.TransferDate, ");
                sb.Append(" emptransfer.PrevBranchId, emptransfer.PrevBranch, emptransfer.Branch, ");
                sb.Append(" emptransfer.BranchId, emptransfer.uploadId,emptransfer.ServiceFlag,empinfo.do_resign, empinfo.do_join,emptransfer.Remarks ,");
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM emptransfer Inner Join empinfo ");
                sb.Append(" ON emptransfer.emp_code=empinfo.emp_code ");
                sb.Append(" where 1=1 ");
                // One LIKE matches the search text anywhere in the joined code, name, previous
                // branch and new branch. A term spanning two values also matches: "AB" followed by
                // "CD" gives "ABCD", which contains "BC".
                sb.Append(" AND empinfo.emp_t_code+empinfo.emp_name+emptransfer.PrevBranch+emptransfer.Branch like ? ");
                // filterQuery is appended as raw SQL, and it must carry no ? of its own, because
                // the four parameters below are bound by position.
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                sb.Append(" ORDER BY ");
                // Same column and direction reduction as the branch list, through GetSafeOrderBy.
                sb.Append(GetSafeOrderBy(filters.orderByColumn, filters.orderByDirection));
                // Paging works as in the branch list: zero-based PageIndex times PageSize rows are
                // skipped, then PageSize rows are fetched.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {

                        int i = 0;
                        while (dr.Read())
                        {
                            i = i + 1;

                            // Each row is read into a BranchTransfer first, with the same
                            // conversions as GetBranchTransList, and then projected into the grid
                            // shape.
                            BranchTransfer objBranchTransfer = new DraroTro.BO.BranchTransfer();

                            objBranchTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objBranchTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objBranchTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objBranchTransfer.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            objBranchTransfer.TransferDate = Convert.ToDateTime((dr["TransferDate"] == DBNull.Value) ? DateTime.Now : dr["TransferDate"]);
                            objBranchTransfer.PrevBranchId = Convert.ToInt32(Conversion.Val(dr["PrevBranchId"] + ""));
                            objBranchTransfer.PrevBranch = Convert.ToString(dr["PrevBranch"] + "");
                            objBranchTransfer.Branch = Convert.ToString(dr["Branch"] + "");
                            objBranchTransfer.BranchId = Convert.ToInt32(Conversion.Val(dr["BranchId"] + ""));
                            objBranchTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objBranchTransfer.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            // NULL dates become DateTime.MinValue here, so do_resign.Value and
                            // do_join.Value in the Edit markup below always have a value to
                            // format.
                            objBranchTransfer.objEmployee.do_resign = Convert.ToDateTime(((dr["do_resign"] == DBNull.Value) ? null : dr["do_resign"]));
                            objBranchTransfer.objEmployee.do_join = Convert.ToDateTime(((dr["do_join"] == DBNull.Value) ? null : dr["do_join"]));
                            objBranchTransfer.Remarks = Convert.ToString(dr["Remarks"] + "");

                            // The Edit link carries the transfer's fields as data attributes for
                            // the client-side FillBranchTransListNew handler. Text values are
                            // HtmlEncoded and the three dates are formatted through
                            // SpineStdFunctions.FormatDate.
                            objList.Add(new
                            {
                                CheckBox = "<div class='checkbox checkbox-info'><input id='br_chkChild" + i + "' type='checkbox' " +
                                    " ><label for='chkChild" + i + "'></label></div>",
                                EmpCode = objBranchTransfer.objEmployee.emp_code,
                                Empt_code = objBranchTransfer.objEmployee.emp_t_code,
                                EmpName = objBranchTransfer.objEmployee.emp_name,
                                DOResign = objBranchTransfer.objEmployee.do_resign,
                                DOJoin = objBranchTransfer.objEmployee.do_join,
                                TransferDate = objBranchTransfer.TransferDate,
                                TransID = objBranchTransfer.TransferId,
                                PrevBranch = objBranchTransfer.PrevBranch,
                                PrevBranchId = objBranchTransfer.PrevBranchId,
                                Branch = objBranchTransfer.Branch,
                                BranchID = objBranchTransfer.BranchId,
                                Upload = objBranchTransfer.UploadId,
                                ServFlag = objBranchTransfer.ServiceFlag,
                                Remarks = objBranchTransfer.Remarks,
                                TotalRows = dr["TotalRows"],
                                Edit = "<a href='#' class='aEdit' onclick='transferManager.FillBranchTransListNew(this)' data-emptcode='"
                                        + WebUtility.HtmlEncode(objBranchTransfer.objEmployee.emp_t_code) + "' data-ec='" + objBranchTransfer.objEmployee.emp_code
                                        + "' data-empname='" + WebUtility.HtmlEncode(objBranchTransfer.objEmployee.emp_name) + "' data-doresign='"
                                        + SpineStdFunctions.FormatDate(objBranchTransfer.objEmployee.do_resign.Value, string.Empty) + "' data-joindt='"
                                        + SpineStdFunctions.FormatDate(objBranchTransfer.objEmployee.do_join.Value, string.Empty) + "' data-transdt='"
                                        + SpineStdFunctions.FormatDate(objBranchTransfer.TransferDate, string.Empty) + "' data-transid='" + objBranchTransfer.TransferId + "' data-branchid='"
                                        + objBranchTransfer.BranchId + "' data-branch='" + WebUtility.HtmlEncode(objBranchTransfer.Branch) + "'  data-prevbranchid='" + objBranchTransfer.PrevBranchId
                                        + "' data-prevbranch='" + WebUtility.HtmlEncode(objBranchTransfer.PrevBranch) + "' data-Remarks='" + WebUtility.HtmlEncode(objBranchTransfer.Remarks) + "'" + ">Edit</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                // As in the branch list, an empty page leaves totalRecords unchanged. Otherwise it
                // takes the window count from the first row.
                if (objList.Count > 0)
                {
                    totalRecords = objList[0].TotalRows;
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type typ = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list branch master.", ex, typ, SpineException.SpineExceptionType.DATABASE_EXCEPTION);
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

    }
}
