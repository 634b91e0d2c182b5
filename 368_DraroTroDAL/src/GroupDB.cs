/*
 * Reads and writes employee groups in EmpGroup and group transfers in GroupTrf, against the
 * connection that the company code picks in the constructor. Each data method builds SQL text in
 * the shared StringBuilder and binds positional OleDb parameters on the shared command mCmd1. It
 * then runs the statement through objDB, and any reader it opens lands in the shared dr field.
 * Save and SaveGroupTrans insert when the ID is 0, taking the new key from GetMaxID, and update
 * otherwise; saving or deleting a transfer also rewrites empinfo.GroupID inside one objDB
 * transaction. The data methods catch their exceptions, log them and answer -1, false or null.
 * Because sb, mCmd1, dr and obj are instance fields reused by every call, one instance serves one
 * call at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using SpineCommonLib.Interface;
using DraroTro.BO;
using SpineCommonLib;
using SpineDBCommon;
using SoldaFen.DAL;
using SoldaFen.BO;
using SpineDBHelper;

namespace DraroTro.DAL
{
    /// <summary>
    /// Data Access Module for Group
    /// </summary>
    public class GroupDB : IMaster<Group, int>
    {
        /// <summary>
        /// Passed to Type.GetType in every catch block so the exception logger gets a Type for this
        /// class; Type.GetType resolves a name that is not assembly-qualified only in the calling
        /// assembly and mscorlib, and returns null when nothing matches.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.GroupDB";
        /// <summary>
        /// Shared builder for SQL text; each method that builds SQL starts with a new instance, and
        /// methods that run two statements call Clear between them.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Database object made once by the constructor for this company's connection; every
        /// statement runs through it, and BeginTrans, CommitTrans and RollbackTrans are called on
        /// it, so the statements of a transactional method all go through this one object.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Command refreshed by DBCommon.GetCommand at the start of most methods; only its
        /// CommandText and Parameters are used, handed to objDB, so it serves as a holder for SQL
        /// text and positional parameters.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader from the latest ExecReader call; the list and item methods close it after reading
        /// and again in finally if an exception left it open.
        /// </summary>
        System.Data.Common.DbDataReader dr = null;
        /// <summary>
        /// Group being filled by GetList and GetItem; GetItem resets it to null first so a lookup
        /// with no match returns null instead of an earlier result.
        /// </summary>
        Group obj = null;
        /// <summary>
        /// List built by the parameterless GetList and returned to the caller as is.
        /// </summary>
        List<Group> objList = null;
        /// <summary>
        /// Connection string for mCompanyCode, replaced in the constructor by its
        /// GlobalFunctions.EncodeData form; that encoded value is what the factory and the DBCommon
        /// helpers that take a provider receive.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Database kind derived from the connection's provider name by
        /// GlobalFunctions.SetDatabaseType and passed to the factory together with mProvider.
        /// </summary>
        int mGDatabaseType = 0;
        /// <summary>
        /// Key into the configuration's connectionStrings section that selects which database this
        /// instance works on.
        /// </summary>
        string mCompanyCode = "";
        /// <summary>
        /// Passed to SpinePayFilters.BuildStdCondition by GetGroupTransList; GetGroupTransListData
        /// takes its own DalriTra argument instead.
        /// </summary>
        DalriTra objDalriTra = null;

        /// <summary>
        /// Sort columns accepted by the paged GetList; OrderByClause writes only an entry of this
        /// array into ORDER BY, and the first entry, Groupname, is the fallback.
        /// </summary>
        static readonly string[] GroupListColumns = { "Groupname", "GroupID", "MakerCode", "Checker", "CheckerCode", "JVAccCode", "JVOppAccCode", "GroupFlagVal",
            "GroupEmail", "GroupAlias", "GroupAccNo1", "GroupAccNo2", "GroupAccNo3", "GroupAccNo4", "GroupAccNo5", "IsActive", "TotalRows" };

        /// <summary>
        /// Sort columns accepted by GetGroupTransferList, with TransferId as the fallback when the
        /// requested column is not listed.
        /// </summary>
        static readonly string[] GroupTransferListColumns = { "TransferId", "PrevGroup", "PrevGroupId", "GroupName", "GroupId", "TransferDate", "UploadId",
            "emp_code", "emp_t_code", "emp_name", "do_resign", "do_join", "Remarks", "TotalRows" };

        /// <summary>
        /// Builds the ORDER BY body from the caller's sort request using only names from the given
        /// list. Example with GroupListColumns: orderByColumn " groupemail " and orderByDirection
        /// "Desc" give "GroupEmail DESC", while orderByColumn "Salary" with a null direction gives
        /// "Groupname ASC". The column keeps the array's spelling, not the caller's.
        /// </summary>
        private static string OrderByClause(StandardFilters filters, string[] columns)
        {
            // A null column request becomes empty, which matches no entry and so falls back to the
            // first column.
            string mRequested = (filters.orderByColumn ?? "").Trim();
            // Array.Find returns null when no entry matches case-insensitively, and ?? then picks
            // columns[0].
            string mColumn = Array.Find(columns, c => string.Equals(c, mRequested, StringComparison.OrdinalIgnoreCase)) ?? columns[0];
            // Any direction other than "desc" in some casing, including null, empty or
            // "descending", sorts ascending.
            string mDirection = string.Equals((filters.orderByDirection ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
            return mColumn + " " + mDirection;
        }

        /// <summary>
        /// Rewrites a comma-separated ID string by parsing every entry as an int and joining the
        /// results, so the text spliced into the NOT IN list holds only integer literals and
        /// commas. Example: "3, 07 ,12" gives "3,7,12". An empty entry as in "3,,7", a trailing
        /// comma or a value outside the int range makes int.Parse throw, which the calling GetList
        /// catches, logs and answers with null.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> mIds = new List<string>();
            foreach (string mId in ids.Split(','))
            {
                // Trim lets spaces around the commas through; int.Parse still accepts a leading
                // sign, so "-5" stays "-5".
                mIds.Add(int.Parse(mId.Trim()).ToString());
            }
            return string.Join(",", mIds);
        }

        /// <summary>
        /// Looks up the connection string and provider name under mCompanyCode, derives the
        /// database type, encodes the string and creates objDB. None of this is inside a try, so an
        /// unknown company code makes ConnectionStrings return null and the constructor throw
        /// instead of logging.
        /// </summary>
        public GroupDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            this.mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            this.mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded form overwrites the plain string, so later helpers receive only the
            // encoded one; this has to run before CreateFactory, which reads mProvider.
            this.mProvider = GlobalFunctions.EncodeData(this.mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider, this.mGDatabaseType);
        }

        /// <summary>
        /// Check Group exist or not
        /// </summary>
        /// <param name="mGroupName">Group Name</param>
        /// <returns></returns>
        public bool IsGroupExists(string mGroupName)
        {
            // Reports whether EmpGroup has a row whose GroupName equals mGroupName, as decided by
            // DBCommon.IsRecordExist. Because errors are logged and answered with false, false can
            // mean either no such group or a failed check.
            try
            {
                bool mIsGroupExists = false;

                if (SpineDBCommon.DBCommon.IsRecordExist("EmpGroup", "GroupName", this.mProvider, mGroupName, OleDbType.VarChar))
                {
                    mIsGroupExists = true;
                }

                return mIsGroupExists;
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Group Master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return false;
            }
        }

        #region Interface Implementation (IMaster)

        /// <summary>
        /// Save record for Group
        /// </summary>
        /// <param name="obj">Group Object</param>
        /// <returns>Integer - Number of records affected</returns>
        public int Save(Group obj)
        {
            // Inserts when obj.GroupID is 0 and updates the row with that GroupID otherwise,
            // returning what ExecNonQuery returns, or -1 after logging a failure. Both statements
            // name the same 24 data columns in the same order and end with GroupID, as the last
            // VALUES slot on insert and as the WHERE value on update, so the single parameter list
            // built below serves either branch.
            try
            {
                // Gets a fresh command into the shared mCmd1 before its text and parameters are
                // replaced.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);


                sb = new StringBuilder();

                // A GroupID of 0 means the group has not been stored yet; any other value, a
                // negative one included, takes the update branch.
                if (obj.GroupID == 0)
                {
                    sb.Append(" Insert into EmpGroup( ");
                    sb.Append(" GroupName, MakerCode, Checker, CheckerCode");
                    sb.Append(", JVAccCode, JVOppAccCode, GroupFlagVal, GroupEmail");
                    sb.Append(", GroupAlias, GroupAccNo1, GroupAccNo2, GroupAccNo3");
                    sb.Append(", GroupAccNo4, GroupAccNo5, IsActive, MaxBudCount, MaxBudAmt ");
                    sb.Append(", IsRetire, RetireRemark, CreatedOn, CreatedBy ");
                    sb.Append(", LastModifyOn, LastModifyBy, Remark ");
                    sb.Append(", GroupID ) ");
                    sb.Append(" values ( ");
                    // Twenty-five placeholders in groups of four, four, four, five, four, three
                    // and one, matching the column lines above one for one.
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?  ");
                    sb.Append(", ? , ? , ? , ?  ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? )");
                    // The new key comes from DBCommon.GetMaxID for EmpGroup.GroupID and is written
                    // into obj before the parameters are built, so @GroupID below binds it and the
                    // caller holds it after the insert.
                    obj.GroupID = SpineDBCommon.DBCommon.GetMaxID("EmpGroup", "GroupID", this.mProvider);
                }
                else
                {
                    sb.Append(" Update EmpGroup Set  ");
                    sb.Append(" GroupName = ?, MakerCode = ?, Checker = ?, CheckerCode = ?");
                    sb.Append(", JVAccCode = ?, JVOppAccCode = ?, GroupFlagVal = ?, GroupEmail = ?");
                    sb.Append(", GroupAlias = ?, GroupAccNo1 = ?, GroupAccNo2 = ?, GroupAccNo3 = ?");
                    sb.Append(", GroupAccNo4 = ?, GroupAccNo5 = ?, IsActive = ?, MaxBudCount = ?, MaxBudAmt = ? ");
                    sb.Append(", IsRetire = ?, RetireRemark = ? , CreatedOn = ?, CreatedBy = ? ");
                    sb.Append(", LastModifyOn = ?, LastModifyBy = ? , Remark = ? ");
                    // The update writes every column, CreatedOn and CreatedBy included, so the
                    // caller has to pass the stored creation values back in obj or they are
                    // overwritten, with NULL where obj holds null.
                    sb.Append(" Where GroupID = ?  ");
                }

                mCmd1.CommandText = sb.ToString();

                // OleDb binds parameters by position, not by name: the @ names serve only the
                // lookups by name below, and the add order has to follow the ? order in the SQL
                // text. Adding, removing or moving a column means changing both places together.
                mCmd1.Parameters.Clear();

                // A null name is stored as an empty string and every name is trimmed; Save does
                // not call IsGroupExists itself.
                mCmd1.Parameters.Add("@GroupName", OleDbType.VarChar).Value = Convert.ToString(obj.GroupName ?? "").Trim();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                // A null MakerCode is stored as NULL; GetList and GetItem read NULL back as 0, not
                // null, because of their Conversion.Val step.
                if (obj.MakerCode == null)
                {
                    mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                }
                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // A null or empty Checker defaults to "Y"; text made only of spaces is not empty
                // here, so it takes the else branch and is trimmed to an empty string.
                if (Convert.ToString(obj.Checker ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Checker"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                if (obj.CheckerCode == null)
                {
                    mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                }
                // Unlike the nullable columns further down, the JV codes, email, alias and the
                // five account numbers store an empty string, never NULL, when obj holds null.
                mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVAccCode"].Value = (Convert.ToString(obj.JVAccCode ?? "")).Trim();
                mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVOppAccCode"].Value = (Convert.ToString(obj.JVOppAccCode ?? "")).Trim();
                // GroupFlagVal, and below MaxBudCount and MaxBudAmt, are bound directly with no
                // null handling.
                mCmd1.Parameters.Add("@GroupFlagVal", OleDbType.Integer).Value = obj.GroupFlagVal;
                mCmd1.Parameters.Add("@GroupEmail", OleDbType.VarChar);
                mCmd1.Parameters["@GroupEmail"].Value = (Convert.ToString(obj.GroupEmail ?? "")).Trim();
                mCmd1.Parameters.Add("@GroupAlias", OleDbType.VarChar);
                mCmd1.Parameters["@GroupAlias"].Value = (Convert.ToString(obj.GroupAlias ?? "")).Trim();
                mCmd1.Parameters.Add("@GroupAccNo1", OleDbType.VarChar);
                mCmd1.Parameters["@GroupAccNo1"].Value = (Convert.ToString(obj.GroupAccNo1 ?? "")).Trim();
                mCmd1.Parameters.Add("@GroupAccNo2", OleDbType.VarChar);
                mCmd1.Parameters["@GroupAccNo2"].Value = (Convert.ToString(obj.GroupAccNo2 ?? "")).Trim();
                mCmd1.Parameters.Add("@GroupAccNo3", OleDbType.VarChar);
                mCmd1.Parameters["@GroupAccNo3"].Value = (Convert.ToString(obj.GroupAccNo3 ?? "")).Trim();
                mCmd1.Parameters.Add("@GroupAccNo4", OleDbType.VarChar);
                mCmd1.Parameters["@GroupAccNo4"].Value = (Convert.ToString(obj.GroupAccNo4 ?? "")).Trim();
                mCmd1.Parameters.Add("@GroupAccNo5", OleDbType.VarChar);
                mCmd1.Parameters["@GroupAccNo5"].Value = (Convert.ToString(obj.GroupAccNo5 ?? "")).Trim();
                // IsActive, IsRetire, CreatedOn, CreatedBy, LastModifyOn and LastModifyBy each
                // send DBNull when obj holds null and the value itself otherwise.
                mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt);
                mCmd1.Parameters["@IsActive"].IsNullable = true;
                if (obj.IsActive == null)
                {
                    mCmd1.Parameters["@IsActive"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsActive"].Value = obj.IsActive;
                }
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;
                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;

                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                mCmd1.Parameters["@IsRetire"].IsNullable = true;
                if (obj.IsRetire == null)
                {
                    mCmd1.Parameters["@IsRetire"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsRetire"].Value = obj.IsRetire.Value;
                }

                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar);
                mCmd1.Parameters["@RetireRemark"].IsNullable = true;
                // RetireRemark and Remark store NULL for both null and empty text, and otherwise
                // the text untrimmed, unlike the trimmed string columns above.
                if (string.IsNullOrEmpty(obj.RetireRemark))
                {
                    mCmd1.Parameters["@RetireRemark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RetireRemark"].Value = obj.RetireRemark;
                }

                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (obj.CreatedOn == null)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }

                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (obj.CreatedBy == null)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy;
                }

                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (obj.LastModifyOn == null)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }

                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (obj.LastModifyBy == null)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters["@Remark"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.Remark))
                {
                    mCmd1.Parameters["@Remark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark"].Value = obj.Remark;
                }

                // GroupID is added last because its ? is last in both statements; on insert it
                // carries the key taken from GetMaxID.
                mCmd1.Parameters.Add("@GroupID", OleDbType.Integer).Value = obj.GroupID;

                // objDB.ExecNonQuery receives only the SQL text and the parameter collection, and
                // its result goes back to the caller unchanged.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception add)
            {
                // GroupID is reset to 0 on any failure, a failed update included, so after -1 the
                // object no longer carries the key it was saved with.
                obj.GroupID = 0;
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save group master.", add, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return -1;
            }
        }
        /// <summary>
        /// Save Record for Group Transfer
        /// </summary>
        /// <param name="objGroupTrans">GroupTransfer Object</param>
        /// <returns>Integer - Number of records affected</returns>
        public int SaveGroupTrans(GroupTransfer objGroupTrans, ref OleDbCommand mCmd1)
        {
            // Writes one GroupTrf row and then moves the employee to the new group in empinfo,
            // using the caller's command between the caller's BeginTrans and its commit or
            // rollback; it neither begins nor ends a transaction itself. The parameter mCmd1 hides
            // the field of the same name inside this method. Returns the empinfo update's result
            // when the GroupTrf statement reports more than 0, the GroupTrf result otherwise, and
            // -1 after a logged exception, leaving the rollback to the caller.
            try
            {
                sb = new StringBuilder();

                // TransferId 0 means insert with a key from GetMaxID; any other value updates that
                // transfer.
                if (objGroupTrans.TransferId == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into GroupTrf( ");
                    sb.Append(" Emp_Code, TransferDate, PrevGroupID, GroupID");
                    sb.Append(", UploadId, Remarks ,TransferId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ?, ?  ) ");
                    // As in Save, the key is stored in objGroupTrans before binding, and nothing
                    // resets it on failure, so after a rollback the object still holds the new
                    // TransferId.
                    objGroupTrans.TransferId = SpineDBCommon.DBCommon.GetMaxID("GroupTrf", "TransferId", this.mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update GroupTrf Set  ");
                    sb.Append(" Emp_Code = ?, TransferDate = ?, PrevGroupID = ?, GroupID = ?");
                    sb.Append(", UploadId = ?, Remarks = ?  ");
                    sb.Append(" Where TransferId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();

                // Seven parameters follow in the order Emp_Code, TransferDate, PrevGroupID,
                // GroupID, UploadId, Remarks, TransferId, which is the ? order of both the insert
                // and the update.
                mCmd1.Parameters.Clear();

                // objEmployee is dereferenced without a check, so a transfer without an employee
                // object ends in the catch below with -1.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = objGroupTrans.objEmployee.emp_code;
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = objGroupTrans.TransferDate;
                mCmd1.Parameters.Add("@PrevGroupID", OleDbType.Integer).Value = objGroupTrans.PrevGroupID;
                mCmd1.Parameters.Add("@GroupID", OleDbType.Integer).Value = objGroupTrans.GroupID;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objGroupTrans.UploadId;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                // Null or empty Remarks become NULL; other text is trimmed, so text made only of
                // spaces is stored as an empty string, not NULL.
                if (Convert.ToString(objGroupTrans.Remarks ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(objGroupTrans.Remarks ?? "").Trim();
                }
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objGroupTrans.TransferId;

                // Both statements of this method go through objDB.ExecTrans, between the caller's
                // BeginTrans and its commit or rollback.
                int Trans = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // The employee is moved only when the transfer row was written; a result of 0
                // skips the update and is returned, which makes the wrapper roll back.
                if (Trans > 0)
                {
                    // The command is reused: text and parameters are replaced, and the new pair is
                    // added in the order of GroupID=? then emp_code=?.
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GroupId", OleDbType.Integer).Value = objGroupTrans.GroupID;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGroupTrans.objEmployee.emp_code;
                    sb.Append("Update empinfo set GroupID=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();

                    Trans = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                // Example: if ExecTrans reports 1 for the empinfo update of employee 15, 1 is
                // returned and the wrapper commits; if it reports 0, for instance because no
                // empinfo row has emp_code 15, the wrapper rolls back the GroupTrf write as well.
                return Trans;
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Group transfer master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return -1;
            }
        }
        /// <summary>
        /// Save Record for Group Transfer
        /// </summary>
        /// <param name="objGroupTrans">GroupTransfer Object</param>
        /// <returns>Integer - Number of records affected</returns>
        public int SaveGroupTrans(GroupTransfer objGroupTrans)
        {
            // Runs the ref overload inside its own transaction on objDB: BeginTrans, then commit
            // when the result is above 0 and rollback otherwise, so the GroupTrf row and the
            // empinfo change are kept or discarded together. The inner overload catches its own
            // exceptions and returns -1, which lands in the rollback branch; this catch covers
            // failures outside it, such as in GetCommand or BeginTrans.
            try
            {
                // Fills the shared field mCmd1, which is then handed by reference to the overload.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                int Trans = 0;
                this.objDB.BeginTrans();
                Trans = SaveGroupTrans(objGroupTrans, ref mCmd1);
                if (Trans > 0)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return Trans;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Group transfer master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                this.objDB.RollbackTrans(true);
                return -1;
            }
        }

        public int Deleteold(Group obj)
        {
            // Deletes a group only when no employee in empinfo carries its GroupID and no atten
            // row refers to it. Returns the delete's result, -2 when attendance rows exist, and -1
            // both when employees belong to the group and after a logged failure, so -1 by itself
            // does not say which.
            try
            {
                int mRec = 0;
                sb = new StringBuilder();

                // This is the private int overload, which looks in empinfo, not EmpGroup: true
                // means employees are assigned to the group.
                if (IsGroupExists(obj.GroupID) != true)
                {

                    SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                    mCmd1.Parameters.Clear();
                    // The single @GroupID parameter serves both the count query and the delete,
                    // since each has exactly one ?.
                    mCmd1.Parameters.Add("@GroupID", OleDbType.Integer).Value = obj.GroupID;

                    sb.Clear();
                    sb.Append("Select count(GroupID) as mCount from atten where GroupID = ? ");
                    mCmd1.CommandText = sb.ToString();
                    this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    // The count query yields one row; it is read once, and the reader is closed
                    // before the command text is swapped for the delete.
                    if (this.dr.HasRows == true)
                    {
                        this.dr.Read();
                        mRec = Convert.ToInt32(dr["mCount"]);

                    }
                    this.dr.Close();
                    // Any attendance row for the group blocks the delete with -2.
                    if (mRec > 0)
                    { return -2; }

                    sb.Clear();
                    sb.Append(" Delete from  EmpGroup Where GroupID = ?  ");
                    mCmd1.CommandText = sb.ToString();

                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete group master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return -1;
            }
        }

        public int Delete(Group obj)
        {
            // Deletes the group only when neither empinfo nor atten has a row with its GroupId,
            // checked in that order through DBCommon.IsRecordExist; atten is queried only when
            // empinfo has none. Returns the delete's result, -2 when a reference exists, or -1
            // after a logged failure. Unlike Deleteold, employees and attendance both yield -2.
            try
            {
                int mRec = 0;
                sb = new StringBuilder();
                bool mExist = false;

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                mCmd1.Parameters.Clear();
                // The parameter is bound before the checks, which take their own arguments, and
                // stays on mCmd1 for the delete.
                mCmd1.Parameters.Add("@GroupID", OleDbType.Integer).Value = obj.GroupID;
                mExist = SpineDBCommon.DBCommon.IsRecordExist("empinfo", "GroupId", this.mProvider, obj.GroupID, OleDbType.Integer);
                if (mExist == false)
                {
                    mExist = SpineDBCommon.DBCommon.IsRecordExist("atten", "GroupId", this.mProvider, obj.GroupID, OleDbType.Integer);
                }
                if (mExist == false)
                {
                    // A GroupID that matches no EmpGroup row passes both checks and reaches the
                    // delete, which then affects no row.
                    sb.Append(" Delete from  EmpGroup Where GroupID = ?  ");
                    mCmd1.CommandText = sb.ToString();
                    mRec = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    //Employees or attendance exist against group.
                    mRec = -2;
                }

                return mRec;
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete group master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return -1;
            }
        }
        /// <summary>
        /// Delete Group Transfer
        /// </summary>
        /// <param name="objGroupTransfer">Group Transfer Object</param>
        /// <returns>Integer - Number of records affected</returns>
        public int DeleteGroupTrans(GroupTransfer objGroupTransfer)
        {
            // Undoes one transfer inside a transaction: deletes the GroupTrf row matching
            // PrevGroupID, TransferId and emp_code together, then sets the employee's
            // empinfo.GroupID back to PrevGroupID. Commit happens only when the last statement run
            // reports at least 1; if no transfer row matches, the empinfo update is skipped and
            // the rollback leaves both tables as they were.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                int Trans = 0;
                this.objDB.BeginTrans();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PrevGroupID", OleDbType.Integer).Value = objGroupTransfer.PrevGroupID;
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objGroupTransfer.TransferId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGroupTransfer.objEmployee.emp_code;
                // All three values must match, so a PrevGroupID or emp_code on the object that
                // differs from the stored row makes the delete match nothing.
                sb.Append("Delete from Grouptrf where PrevGroupID=? and TransferId=? and emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                Trans = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                if (Trans > 0)
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    // PrevGroupID is bound first and emp_code second, matching GroupID=? then
                    // emp_code=?, which puts the employee back in the group held before the
                    // transfer.
                    mCmd1.Parameters.Add("@PrevGroupID", OleDbType.Integer).Value = objGroupTransfer.PrevGroupID;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objGroupTransfer.objEmployee.emp_code;
                    sb.Append("Update empinfo set GroupID=?  where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();

                    Trans = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                // Trans holds the empinfo result when the delete succeeded and the delete's own
                // result otherwise; 1 or more commits.
                if (Trans >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                // The returned number is the one tested above, so 0 means nothing was removed, and
                // -1 comes only from the catch.
                return Trans;
            }
            catch (Exception ex)
            {
                this.objDB.RollbackTrans(true);
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Group transfer master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                this.objDB.RollbackTrans(true);
                return -1;
            }
        }
        /// <summary>
        /// Get List of All Groups
        /// </summary>
        /// <returns>List of Group</returns>
        public List<Group> GetList()
        {
            // Reads every EmpGroup row, ordered by GroupName, into Group objects, adding the user
            // names of the creator and the last modifier from UA_UserMaster. Returns an empty list
            // when the table has no rows and null after a logged failure, so callers have to check
            // for null.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                objList = new List<Group>();

                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" GroupName,MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,GroupFlagVal, ");
                sb.Append(" GroupEmail,GroupAlias,GroupAccNo1,GroupAccNo2, ");
                sb.Append(" GroupAccNo3,GroupAccNo4,GroupAccNo5,IsActive,MaxBudCount, MaxBudAmt, GroupID, ");
                sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                // U1 and U2 are two joins to the same user table, one for each audit column.
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM EmpGroup ");
                // Left joins keep a group whose CreatedBy or LastModifyBy is null or matches no
                // user; the name then arrives as DBNull and is set to null below.
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = EmpGroup.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = EmpGroup.LastModifyBy ");
                sb.Append(" Order by GroupName");
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // With no rows the loop is skipped and the list stays empty.
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {

                        while (dr.Read())
                        {
                            obj = new Group();
                            obj.GroupName = Convert.ToString(dr["GroupName"] + "");
                            // Numeric columns go through value + "" and Conversion.Val: DBNull +
                            // "" is "", and Val("") is 0, so NULL reads as 0; Val also keeps a
                            // leading number and ignores the rest, so "12abc" gives 12. Example: a
                            // NULL MakerCode, stored by Save for a null property, comes back as 0,
                            // not null.
                            obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                            // String columns take the same + "" step, so NULL becomes an empty
                            // string.
                            obj.Checker = Convert.ToString(dr["Checker"] + "");
                            obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                            obj.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                            obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                            obj.GroupFlagVal = Convert.ToInt32(Conversion.Val(dr["GroupFlagVal"] + ""));
                            obj.GroupEmail = Convert.ToString(dr["GroupEmail"] + "");
                            obj.GroupAlias = Convert.ToString(dr["GroupAlias"] + "");
                            obj.GroupAccNo1 = Convert.ToString(dr["GroupAccNo1"] + "");
                            obj.GroupAccNo2 = Convert.ToString(dr["GroupAccNo2"] + "");
                            obj.GroupAccNo3 = Convert.ToString(dr["GroupAccNo3"] + "");
                            obj.GroupAccNo4 = Convert.ToString(dr["GroupAccNo4"] + "");
                            obj.GroupAccNo5 = Convert.ToString(dr["GroupAccNo5"] + "");
                            // IsActive is read as a byte even though Save can store NULL for it;
                            // NULL comes back as 0.
                            obj.IsActive = Convert.ToByte(Conversion.Val(dr["IsActive"] + ""));
                            obj.GroupID = Convert.ToInt32(Conversion.Val(dr["GroupID"] + ""));
                            obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                            obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));

                            // From here on each nullable column is tested for DBNull first, so
                            // these properties keep null instead of turning into 0 or empty text
                            // as the columns above do.
                            if (dr["IsRetire"] == DBNull.Value)
                                obj.IsRetire = null;
                            else
                                obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));

                            if (dr["RetireRemark"] == DBNull.Value)
                                obj.RetireRemark = null;
                            else
                                obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "");

                            // Dates are converted straight from the reader value, without the
                            // string step the numbers use.
                            if (dr["CreatedOn"] == DBNull.Value)
                                obj.CreatedOn = null;
                            else
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);

                            if (dr["CreatedBy"] == DBNull.Value)
                                obj.CreatedBy = null;
                            else
                                obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"] + ""));

                            if (dr["LastModifyOn"] == DBNull.Value)
                                obj.LastModifyOn = null;
                            else
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);

                            if (dr["LastModifyBy"] == DBNull.Value)
                                obj.LastModifyBy = null;
                            else
                                obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"] + ""));

                            if (dr["Remark"] == DBNull.Value)
                                obj.Remark = null;
                            else
                                obj.Remark = Convert.ToString(dr["Remark"] + "");

                            if (dr["CreatedByName"] == DBNull.Value)
                                obj.CreatedByName = null;
                            else
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "");

                            if (dr["LastModifyByName"] == DBNull.Value)
                                obj.LastModifyByName = null;
                            else
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "");


                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch group list.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return null;
            }
            finally
            {
                // Closes a reader still open when an exception interrupted the loop; after a
                // normal run it is already closed.
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        /// <summary>
        /// Get Item of Group by Id or Name
        /// </summary>
        /// <param name="id">Group Id</param>
        /// <param name="name">Group Name</param>
        /// <returns>Group Object</returns>
        private Group GetItem(int id, string name)
        {
            // Returns the first row matching the given filters as a Group, or null when none
            // matches or the query fails. An id above 0 filters on GroupID and a non-empty name on
            // GroupName, and both together must both match. With neither, the query has no filter
            // and no ORDER BY, so whichever row the database returns first is used.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // Cleared so a miss returns null rather than the group from an earlier call.
                obj = null;

                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" GroupName,MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,GroupFlagVal, ");
                sb.Append(" GroupEmail,GroupAlias,GroupAccNo1,GroupAccNo2, ");
                sb.Append(" GroupAccNo3,GroupAccNo4,GroupAccNo5,IsActive,MaxBudCount, MaxBudAmt,GroupID, ");
                sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM EmpGroup ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = EmpGroup.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = EmpGroup.LastModifyBy ");
                // WHERE 1=1 lets each optional filter be appended with a leading AND whether or
                // not another one precedes it.
                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();

                // Each placeholder and its parameter are appended together, so the ? order matches
                // the parameter order in every combination.
                if (id > 0)
                {
                    sb.Append(" AND  GroupID = ? ");
                    mCmd1.Parameters.Add("@GroupID", OleDbType.Integer).Value = id;

                }

                if (!string.IsNullOrEmpty(name))
                {
                    sb.Append(" AND   GroupName=? ");
                    mCmd1.Parameters.Add("@GroupName", OleDbType.VarChar).Value = name;
                }

                mCmd1.CommandText = sb.ToString();
                this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (this.dr != null)
                {
                    if (this.dr.HasRows == true)
                    {
                        // Only the first row is read; any further matches are ignored.
                        dr.Read();
                        obj = new Group();
                        obj.GroupName = Convert.ToString(dr["GroupName"] + "");
                        obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                        obj.Checker = Convert.ToString(dr["Checker"] + "");
                        obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                        obj.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                        obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                        obj.GroupFlagVal = Convert.ToInt32(Conversion.Val(dr["GroupFlagVal"] + ""));
                        obj.GroupEmail = Convert.ToString(dr["GroupEmail"] + "");
                        obj.GroupAlias = Convert.ToString(dr["GroupAlias"] + "");
                        obj.GroupAccNo1 = Convert.ToString(dr["GroupAccNo1"] + "");
                        obj.GroupAccNo2 = Convert.ToString(dr["GroupAccNo2"] + "");
                        obj.GroupAccNo3 = Convert.ToString(dr["GroupAccNo3"] + "");
                        obj.GroupAccNo4 = Convert.ToString(dr["GroupAccNo4"] + "");
                        obj.GroupAccNo5 = Convert.ToString(dr["GroupAccNo5"] + "");
                        obj.IsActive = Convert.ToByte(Conversion.Val(dr["IsActive"] + ""));
                        obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                        obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                        obj.GroupID = Convert.ToInt32(Conversion.Val(dr["GroupID"] + ""));

                        if (dr["IsRetire"] == DBNull.Value)
                            obj.IsRetire = null;
                        else
                            obj.IsRetire = Convert.ToByte(Conversion.Val(dr["IsRetire"] + ""));

                        if (dr["RetireRemark"] == DBNull.Value)
                            obj.RetireRemark = null;
                        else
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "");

                        if (dr["CreatedOn"] == DBNull.Value)
                            obj.CreatedOn = null;
                        else
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);

                        if (dr["CreatedBy"] == DBNull.Value)
                            obj.CreatedBy = null;
                        else
                            obj.CreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"] + ""));

                        if (dr["LastModifyOn"] == DBNull.Value)
                            obj.LastModifyOn = null;
                        else
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);

                        if (dr["LastModifyBy"] == DBNull.Value)
                            obj.LastModifyBy = null;
                        else
                            obj.LastModifyBy = Convert.ToInt32(Conversion.Val(dr["LastModifyBy"] + ""));

                        if (dr["Remark"] == DBNull.Value)
                            obj.Remark = null;
                        else
                            obj.Remark = Convert.ToString(dr["Remark"] + "");

                        if (dr["CreatedByName"] == DBNull.Value)
                            obj.CreatedByName = null;
                        else
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "");

                        if (dr["LastModifyByName"] == DBNull.Value)
                            obj.LastModifyByName = null;
                        else
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "");
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch group list.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }
        /// <summary>
        /// Get Item of Group By Id
        /// </summary>
        /// <param name="id">Group Id</param>
        /// <returns>Group Object</returns>
        public Group GetItem(int id)
        {
            // An id of 0 or less sets no filter, so this returns the first group in the table
            // rather than null.
            return GetItem(id, "");
        }
        /// <summary>
        /// Get Item of Group By Name
        /// </summary>
        /// <param name="name">Group Name</param>
        /// <returns>Group Object</returns>
        public Group GetItem(string name)
        {
            // Passes 0 as the id so only the name filters; a null or empty name sets no filter and
            // returns the first group in the table.
            return GetItem(0, name);
        }

        public List<object> GetList(StandardFilters filters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            // Returns one page of groups for a grid as anonymous objects with HTML for a checkbox
            // and for edit and details links, and sets totalRecords to the number of rows matching
            // before paging. Rows come from EmpGroup minus the IDs in filters.GroupID, matched on
            // name against SearchText, narrowed by filterQuery and sorted by OrderByClause.
            // Returns null after a logged failure.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                List<object> mList = new List<object>();

                sb = new StringBuilder();

                sb.Append(" SELECT GroupID, Groupname,  MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,GroupFlagVal, ");
                sb.Append(" GroupEmail,GroupAlias,GroupAccNo1,GroupAccNo2, ");
                // COUNT(1) OVER() is computed over all matching rows before OFFSET and FETCH
                // apply, so every row of the page carries the full total.
                sb.Append(" GroupAccNo3,GroupAccNo4,GroupAccNo5,IsActive, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM empgroup ");
                sb.Append(" WHERE groupID NOT IN ( ");
                // With no IDs the list is just 0; otherwise ToIdList rewrites it as integers, so
                // "5, 9" gives NOT IN ( 5,9 ).
                sb.Append(filters.GroupID == null ? "0" : ToIdList(filters.GroupID));
                sb.Append(" )");
                // A null SearchText gives the pattern %%, which matches any non-null name.
                sb.Append(" AND groupname like ?");
                // filterQuery is appended as raw SQL directly after the name test, so it has to
                // begin with its own AND or OR.
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                    // AND binds tighter than OR, so this alternative stands alone: every group
                    // with a null IsRetire is returned whatever the NOT IN, name and filterQuery
                    // conditions say. It is added only when filterQuery is non-empty.
                    sb.Append(" OR GroupID IN ( select GroupID from EmpGroup where 1=1  AND IsRetire is null) ");
                }
                sb.Append(" order by ");
                sb.Append(OrderByClause(filters, GroupListColumns));
                // OFFSET ? * ? skips PageIndex times PageSize rows, so PageIndex is zero-based:
                // PageIndex 2 with PageSize 25 skips 50 rows and FETCH NEXT returns rows 51 to 75.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();

                // Four parameters in ? order: the search pattern, PageIndex, PageSize for the
                // OFFSET product, and PageSize again for FETCH, because each ? consumes its own
                // parameter.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // mCounter numbers the rows of this page from 1, giving each checkbox a
                        // distinct id such as chkChild1.
                        int mCounter = 0;
                        int mGroupID = 0;
                        string mGroupName = "";
                        string mEncGroupId = "";
                        string mEncGroupName = "";
                        while (dr.Read())
                        {
                            mCounter = mCounter + 1;

                            mGroupID = Convert.ToInt32(Conversion.Val(dr["GroupID"] + ""));
                            mGroupName = Convert.ToString(dr["GroupName"] + "");
                            // ID and name pass through GlobalFunctions.SpineEncryptURL before
                            // going into the Edit and Details query strings; the checkbox data
                            // attributes get the plain values.
                            mEncGroupId = GlobalFunctions.SpineEncryptURL(mGroupID.ToString());
                            mEncGroupName = GlobalFunctions.SpineEncryptURL(mGroupName.ToString());

                            // With forStandardFilter true the checkbox cell is an empty string;
                            // TotalRows keeps the raw reader value, typed as object.
                            mList.Add(new
                            {
                                chkCol = (forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + mCounter + "' type='checkbox' data-groupid='" + mGroupID + "' data-groupname='" + mGroupName + "'><label for='chkChild" + mCounter + "'></label></div>"),
                                GroupID = mGroupID,
                                Groupname = mGroupName,
                                MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"] + ""),
                                CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + "")),
                                JVAccCode = Convert.ToString(dr["JVAccCode"] + ""),
                                JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + ""),
                                GroupFlagVal = Convert.ToInt32(Conversion.Val(dr["GroupFlagVal"] + "")),
                                GroupEmail = Convert.ToString(dr["GroupEmail"] + ""),
                                GroupAlias = Convert.ToString(dr["GroupAlias"] + ""),
                                GroupAccNo1 = Convert.ToString(dr["GroupAccNo1"] + ""),
                                GroupAccNo2 = Convert.ToString(dr["GroupAccNo2"] + ""),
                                GroupAccNo3 = Convert.ToString(dr["GroupAccNo3"] + ""),
                                GroupAccNo4 = Convert.ToString(dr["GroupAccNo4"] + ""),
                                GroupAccNo5 = Convert.ToString(dr["GroupAccNo5"] + ""),
                                IsActive = Convert.ToByte(Conversion.Val(dr["IsActive"] + "")),
                                TotalRows = dr["TotalRows"],
                                Editlink = "<a href='../Group/Edit?GroupId=" + mEncGroupId + "&GroupName=" + mEncGroupName + "' >Edit</a>",
                                Detaillink = "<a href='../Group/Details?GroupId=" + mEncGroupId + "&GroupName=" + mEncGroupName + "' >Details</a>"
                            });
                        }


                    }
                    dr.Close();
                }
                // totalRecords is read from the first row through dynamic because the element is
                // anonymous; when the page is empty, for instance past the last page, the caller's
                // value is left unchanged.
                if (mList.Count > 0)
                {
                    totalRecords = ((dynamic)mList[0]).TotalRows;
                }

                return mList;


            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch group list.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }

        }

        public List<GroupTransfer> GetGroupTransList(StandardFilters objStandardFilters, bool incrementHisRepo)
        {
            // Lists group transfers with employee details and both group names, restricted by the
            // text SpinePayFilters.BuildStdCondition returns for the filters. Returns null, not an
            // empty list, when no row matches, and null after a logged failure as well.
            try
            {

                List<GroupTransfer> mList = null;

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT EmpGroup.GroupName,EmpGroup2.GroupName as PrevGroup, ");
                sb.Append(" GroupTrf.PrevGroupID,GroupTrf.GroupID,GroupTrf.UploadId, GroupTrf.TransferId,GroupTrf.TransferDate, ");
                sb.Append(" empinfo.emp_name,  empinfo.emp_code,empinfo.emp_t_code,empinfo.do_join,GroupTrf.Remarks ");
                sb.Append(" From GroupTrf ");
                // Inner joins drop a transfer whose employee, new group or previous group row
                // cannot be found.
                sb.Append(" inner join empinfo on GroupTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join EmpGroup on GroupTrf.GroupID=EmpGroup.GroupId ");
                sb.Append(" inner join EmpGroup EmpGroup2 on GroupTrf.PrevGroupID=EmpGroup2.GroupId ");
                // Nothing is added between the joins and this text, and no parameters are bound
                // for it, so the returned condition has to be complete SQL by itself.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // Only with incrementHisRepo set is the order fixed, newest TransferId first;
                // otherwise the database chooses the order.
                if (incrementHisRepo == true)
                {
                    sb.Append(" order by GroupTrf.TransferId desc ");
                }
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        mList = new List<GroupTransfer>();
                        while (dr.Read())
                        {
                            // This local obj hides the field of the same name.
                            GroupTransfer obj = new GroupTransfer();
                            obj.Group = Convert.ToString(dr["GroupName"] + "");
                            obj.PrevGroup = Convert.ToString(dr["PrevGroup"] + "");
                            obj.PrevGroupID = Convert.ToInt32(Conversion.Val(dr["PrevGroupID"] + ""));
                            obj.GroupID = Convert.ToInt32(Conversion.Val(dr["GroupID"] + ""));
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a NULL
                            // TransferDate or do_join reads as that value instead of failing.
                            obj.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? null : dr["TransferDate"]);
                            obj.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                            mList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return mList;
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch group transfer list.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        public List<GroupTransfer> GetGroupTransListData(StandardFilters objStandardFilters, DalriTra objDalriTra, DateTime TransDate)
        {
            // Builds the rows for entering transfers on TransDate. The first SELECT lists
            // employees with no GroupTrf row on that date, showing their current group as
            // PrevGroup with TransferId and GroupID 0, and the UNION adds the transfers already
            // recorded for that date. Rows from the first part save later as inserts through
            // SaveGroupTrans because their TransferId is 0. Returns null when no row matches and
            // after a logged failure.
            try
            {
                List<GroupTransfer> mList = null;

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                // A NULL TransferDate marks rows not yet transferred; the reader loop replaces it
                // with TransDate.
                sb.Append(" Select empGroup.GroupName as PrevGroup ,0 as TransferId,empinfo.emp_code,null as TransferDate, ");
                sb.Append(" empinfo.GroupID as PrevGroupID,0 as GroupID, 0 as UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name , null Remarks ");
                // The left join keeps employees whose GroupID is null or names no group; PrevGroup
                // is then empty and PrevGroupID reads as 0.
                sb.Append(" from empinfo Left Join empGroup ");
                sb.Append(" ON empinfo.GroupID=empGroup.GroupID ");
                sb.Append(" WHERE 1=1 ");
                // With null filters both parts skip the standard and current-employee conditions
                // and consider every employee.
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    // BuildCurrentEmpCond receives the command by reference and is called once per
                    // part, with DateTime.Now as both dates and a different last argument each
                    // time.
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now,
                SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1"));
                }

                // An employee who already has a GroupTrf row on TransDate is excluded here so that
                // the second part supplies that row instead.
                sb.Append(" AND emp_code not in (select emp_code from GroupTrf where TransferDate =?) ");
                // UNION also drops any row that is identical in both parts.
                sb.Append(" UNION ");
                sb.Append(" Select empGroup.GroupName as PrevGroup,GroupTrf.TransferId,GroupTrf.Emp_Code,GroupTrf.TransferDate,   ");
                sb.Append(" GroupTrf.PrevGroupID,GroupTrf.GroupID,GroupTrf.UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name , GroupTrf.Remarks ");
                sb.Append(" From GroupTrf ");
                sb.Append(" inner join empinfo on GroupTrf.Emp_Code=empinfo.emp_code   ");
                // The group joined here is the previous group, so PrevGroup means the same thing
                // in both parts.
                sb.Append(" inner join empGroup on GroupTrf.PrevGroupID=empGroup.GroupId ");

                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now,
                SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "2"));
                }
                sb.Append(" AND TransferDate=? ");
                // Both date placeholders receive TransDate, so the order between these two
                // parameters does not matter; they are added after the filter builders have had
                // the command.
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.Parameters.Add("@EmpTransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        mList = new List<GroupTransfer>();
                        while (dr.Read())
                        {
                            GroupTransfer obj = new GroupTransfer();

                            obj.PrevGroup = Convert.ToString(dr["PrevGroup"] + "");
                            obj.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_Code"] + ""));
                            // Rows from the first part have a NULL TransferDate and get TransDate,
                            // so every returned row carries the requested date.
                            obj.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? TransDate : dr["TransferDate"]);
                            obj.PrevGroupID = Convert.ToInt32(Conversion.Val(dr["PrevGroupID"] + ""));
                            obj.GroupID = Convert.ToInt32(Conversion.Val(dr["GroupID"] + ""));
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            // A NULL do_join becomes DateTime.MinValue.
                            obj.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            obj.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj.objEmployee.emp_name = dr["emp_name"] + "";
                            obj.Remarks = (dr["Remarks"] + "");
                            mList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return mList;
            }
            catch (Exception ex)
            {
                Type remType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group transfer list.", ex, remType, SpineException.SpineExceptionType.DATA_ERROR);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }
        }

        private bool IsGroupExists(int GroupId)
        {
            // Tells whether any empinfo row has this GroupId, meaning employees are assigned to
            // the group; it does not look at EmpGroup. A logged failure also returns false, which
            // Deleteold reads as no employees.
            try
            {
                bool mIsGroupExists = false;

                if (SpineDBCommon.DBCommon.IsRecordExist("empinfo", "GroupId", this.mProvider, GroupId, OleDbType.Integer))
                {
                    mIsGroupExists = true;
                }

                return mIsGroupExists;
            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Group Master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return false;
            }
        }
        public List<object> GetGroupTransferList(StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            // Returns one page of transfers for a grid as anonymous objects with a checkbox cell
            // and an Edit link that carries the row's values in data attributes, and sets
            // totalRecords from the COUNT(1) OVER() total. Paging, sorting through OrderByClause
            // with GroupTransferListColumns, and the raw filterQuery work as in the paged GetList.
            // Returns null after a logged failure.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                List<object> mList = new List<object>();

                sb = new StringBuilder();
                sb.Append(" SELECT PrevGroup.GroupName as PrevGroup,GroupTrf.PrevGroupId, ");
                sb.Append(" NewGroup.GroupName , GroupTrf.GroupId, ");
                sb.Append(" GroupTrf.TransferId,GroupTrf.TransferDate,GroupTrf.UploadId, ");
                sb.Append(" GroupTrf.emp_code,empinfo.emp_t_code,emp_name, ");
                sb.Append(" empinfo.do_resign,empinfo.do_join,GroupTrf.Remarks, ");
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" from GroupTrf  ");
                sb.Append(" inner join empinfo on GroupTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join empGroup as PrevGroup on GroupTrf.PrevGroupID=PrevGroup.GroupID ");
                sb.Append(" inner join empGroup as NewGroup on GroupTrf.GroupID=NewGroup.GroupID ");
                sb.Append(" where 1=1 ");
                // SearchText is matched against one string joined from employee code, name and
                // both group names, so a match can span field boundaries: code E01, name X and
                // groups Ops and Sales form E01XOpsSales, which %1XO% matches. Under SQL Server's
                // default settings a NULL in any part makes the whole string NULL, and that row
                // fails the test.
                sb.Append(" AND empinfo.emp_t_code+empinfo.emp_name+PrevGroup.GroupName+NewGroup.GroupName like ?");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                sb.Append(" ORDER BY ");
                sb.Append(OrderByClause(filters, GroupTransferListColumns));
                // Zero-based paging as in GetList: PageIndex 0 with PageSize 10 returns rows 1 to
                // 10.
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
                    if (dr.HasRows == true)
                    {
                        int mCounter = 0;

                        while (dr.Read())
                        {
                            mCounter = mCounter + 1;
                            GroupTransfer objGroup = new GroupTransfer();
                            objGroup.PrevGroup = Convert.ToString(dr["PrevGroup"] + "");
                            objGroup.PrevGroupID = Convert.ToInt32(Conversion.Val(dr["PrevGroupID"] + ""));
                            objGroup.GroupID = Convert.ToInt32(Conversion.Val(dr["GroupID"] + ""));
                            objGroup.GroupName = Convert.ToString(dr["GroupName"] + "");
                            objGroup.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // A NULL TransferDate falls back to the current time here, unlike
                            // GetGroupTransList, which gives DateTime.MinValue.
                            objGroup.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? DateTime.Now : dr["TransferDate"]);
                            objGroup.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objGroup.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_Code"] + ""));
                            objGroup.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objGroup.objEmployee.emp_name = dr["emp_name"] + "";
                            objGroup.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            // Convert.ToDateTime(null) yields DateTime.MinValue, so do_join and
                            // do_resign always hold a value here and the .Value calls in the Edit
                            // link below do not meet null.
                            objGroup.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? null : dr["do_resign"]);
                            objGroup.Remarks = Convert.ToString(dr["Remarks"] + "");
                            // The Edit link's data attributes carry the employee, dates formatted
                            // by SpineStdFunctions.FormatDate, both groups and the remarks for the
                            // client script named in onclick.
                            mList.Add(new
                            {
                                Chkcol = "<div class='checkbox checkbox-info'><input id='grp_chkChild" + mCounter + "' type='checkbox'  ><label for='chkChild" + mCounter + "'></label></div>",
                                emp_code = objGroup.objEmployee.emp_code,
                                emp_t_code = objGroup.objEmployee.emp_t_code,
                                emp_name = objGroup.objEmployee.emp_name,
                                do_resign = objGroup.objEmployee.do_resign,
                                do_join = objGroup.objEmployee.do_join,
                                TransferDate = objGroup.TransferDate,
                                TransferId = objGroup.TransferId,
                                PrevGroup = objGroup.PrevGroup,
                                PrevGroupID = objGroup.PrevGroupID,
                                GroupName = objGroup.GroupName,
                                GroupID = objGroup.GroupID,
                                UploadId = objGroup.UploadId,
                                Remarks = objGroup.Remarks,
                                TotalRows = dr[dr.GetOrdinal("TotalRows")],
                                Editlink = "<a href='#' class='aEdit' onclick='transferManager.FillGroupTransListNew(this)' data-emptcode='" + objGroup.objEmployee.emp_t_code + "' data-ec='" + objGroup.objEmployee.emp_code + "'"
                                + " data-empname='" + objGroup.objEmployee.emp_name + "' data-doresign='" + SpineStdFunctions.FormatDate(objGroup.objEmployee.do_resign.Value) + "'"
                                + " data-joindt='" + SpineStdFunctions.FormatDate(objGroup.objEmployee.do_join.Value) + "' data-transdt='" + SpineStdFunctions.FormatDate(objGroup.TransferDate) + "'"
                                + " data-transid='" + objGroup.TransferId + "' data-groupid='" + objGroup.GroupID + "' data-groupname='" + objGroup.GroupName + "' "
                                + " data-prevgroupid='" + objGroup.PrevGroupID + "' data-prevgroup='" + objGroup.PrevGroup + "' data-Remarks='" + objGroup.Remarks + "'>Edit</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                if (mList.Count > 0)
                {
                    // As in GetList, the total comes from the first row through dynamic, and an
                    // empty page leaves totalRecords as passed in.
                    totalRecords = ((dynamic)mList[0]).TotalRows;
                }
                return mList;

            }
            catch (Exception ex)
            {
                Type GType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list group master.", ex, GType, SpineException.SpineExceptionType.DATA_ERROR);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false) dr.Close();
                }
            }

        }
        #endregion
    }
}
