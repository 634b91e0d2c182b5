/*
 * Reads and writes user accounts in UA_UserMaster, together with their session keys, password
 * history and password policy rows, and also stores uploaded files in FileDetailInfo. Each method
 * builds SQL text in the shared StringBuilder and fills the shared OleDbCommand from
 * DBCommon.GetCommand with positional parameters. It then passes the text and parameter collection
 * to the IDatabase object chosen at construction. Save and Delete run several statements in one
 * transaction on that object and commit only when every step reports affected rows. Save also
 * hands the same IDatabase to the password log and policy data classes so their writes join that
 * transaction. Exceptions are logged through SpineException and turned into return values such as
 * -1, null or false instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
//=========== Comman error handling ==================
using SpineCommonLib;
//=========== Comman db connection ==================
using SpineDBCommon;
using SpineDBHelper;
//=========== Business Object ==================
using SoldaFen.BO;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using DraroTro.BO;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements the IMaster contract for UserSpine keyed by int. Every call overwrites the shared
    /// builder, command, reader and result fields, so two calls running at once on the same
    /// instance would interfere with each other.
    /// </summary>
    public class UserSpineDB : SpineCommonLib.Interface.IMaster<UserSpine, int>
    {
        /// <summary>
        /// Type name resolved with Type.GetType in each catch block and passed to
        /// SpineException.ExceptionLog along with the message and the exception.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.UserSpineDB";
        /// <summary>
        /// SQL text builder that each method replaces or clears before composing its own statement.
        /// </summary>
        StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Command reused by every method. GetCommand is called with it by reference at the start
        /// of each method, and its text and parameters are then replaced.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader from the most recent query. Each finally block that touches it closes it if a
        /// query left it open.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;
        /// <summary>
        /// Row object built by the read methods. Each method assigns a new instance before filling
        /// it, so an object already returned is not changed by later calls.
        /// </summary>
        private UserSpine obj = null;
        /// <summary>
        /// Result list, replaced by a new list at the start of each list-returning method.
        /// </summary>
        private List<UserSpine> objList = null;


        //================ User password history================
        private UserPassLog objUserPassLog = null;
        /// <summary>
        /// Created in Save and given objDB so its history reads and writes run inside Save's
        /// transaction.
        /// </summary>
        private UserPassLogDB objUserPassLogDB = null;
        //================ User App setup================
        private AppSetUpDB objAppSetUpDB = null;
        //================ User password Policy================
        private UserPassPolicy objUserPassPolicy = null;
        /// <summary>
        /// Created in Save and given objDB so the policy row is written inside Save's transaction.
        /// </summary>
        private UserPassPolicyDB objUserPassPolicyDB = null;

        /// <summary>
        /// Company code naming the connection string entry. Only the first constructor sets it, and
        /// Save passes it to the setup, log and policy data classes.
        /// </summary>
        string mCompanyCode = "";
        /// <summary>
        /// Connection string after EncodeData. It is the form passed to the factory and to the
        /// DBCommon helpers GetMaxID and IsRecordExist.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Database type derived from the provider name of the connection string entry; it is
        /// handed to the factory.
        /// </summary>
        int mGDatabaseType = 0;
        /// <summary>
        /// Looks up both the connection string and its provider name under the same company code in
        /// the application configuration.
        /// </summary>
        public UserSpineDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // SetDatabaseType maps the configured provider name to the integer type that the
            // factory expects.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The raw string is replaced by its EncodeData result, and only this encoded form is
            // kept and handed on.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Builds the database object directly from a given provider string and type. mCompanyCode
        /// and mProvider keep their empty defaults on this path.
        /// </summary>
        public UserSpineDB(string mProvider, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// Save userSpine information, if obj.UserId=0 Then Insert Else Update
        /// </summary>
        /// <param name="obj">UserSpine entity</param>
        /// <returns>int,  1=Inserted or Updated</returns>
        public int Save(UserSpine obj)
        {
            // Records whether the update branch ran; this later selects which
            // UserPassPolicyDB.Save overload is called.
            bool mIsUpdate = false;
            // Result of the most recent step. Each later step overwrites it, and its final value
            // decides between commit and rollback and is returned to the caller.
            int mRslt = 0;
            try
            {
                objAppSetUpDB = new AppSetUpDB(mCompanyCode);
                // Setup rows of the PasswordPolicy group. The entries PasswordHistory,
                // PasswordHistoryLen, PassExpiryDays and FirstLogChangePass are picked from this
                // list further down. A null list skips both the history and the policy blocks.
                List<AppSetUp> lstApp = objAppSetUpDB.GetList("PasswordPolicy");

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // The transaction starts before the user row is written, so the user row, the
                // history entries and the policy row are committed or rolled back together.
                objDB.BeginTrans();
                if (obj.UserId == 0)
                {
                    sb.Append(" Insert Into UA_UserMaster (");
                    sb.Append(" UserName, UserPass, UserMapCode, UserMapId, Email, Mobile, IsOTPAuth, Checker_Email_Id,Reviewer_Email_Id,UserId )");
                    sb.Append(" Values ( ?, ?, ?, ?, ?, ?, ?, ?, ? ,?) ");
                    // The new id comes from DBCommon.GetMaxID before the insert runs and is
                    // written into obj. The caller's object therefore carries the id even if the
                    // transaction is later rolled back. The id is bound as the last placeholder.
                    obj.UserId = SpineDBCommon.DBCommon.GetMaxID("UA_UserMaster", "UserId", mProvider);
                }
                else
                {
                    // The update writes the same nine columns in the same order as the insert,
                    // with UserId moved to the Where clause.
                    sb.Append(" Update UA_UserMaster Set");
                    sb.Append(" UserName=?, UserPass=?, UserMapCode= ?, UserMapId= ?, ");
                    sb.Append(" Email=?, Mobile=?, IsOTPAuth=?, Checker_Email_Id=? , Reviewer_Email_Id=? ");
                    sb.Append(" Where UserId= ?");
                    mIsUpdate = true;
                }

                mCmd1.CommandText = sb.ToString();
                // OleDb placeholders are positional, so parameters must be added in the same order
                // as the question marks; the names only serve as keys in the collection. Both SQL
                // forms end with UserId, so one parameter list fits both.
                mCmd1.Parameters.Clear();
                // A null user name or password becomes an empty string, and both are trimmed.
                // These two columns never receive NULL from this method.
                mCmd1.Parameters.Add("@UserName", OleDbType.VarChar).Value = Convert.ToString(obj.UserName ?? "").Trim();
                mCmd1.Parameters.Add("@UserPass", OleDbType.VarChar).Value = Convert.ToString(obj.UserPass ?? "").Trim();

                mCmd1.Parameters.Add("@UserMapCode", OleDbType.VarChar);
                mCmd1.Parameters["@UserMapCode"].IsNullable = true;
                // A null or empty map code is stored as NULL. A code made only of spaces is not
                // empty at this test, so it is trimmed and stored as an empty string.
                if (Convert.ToString(obj.UserMapCode ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@UserMapCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UserMapCode"].Value = Convert.ToString(obj.UserMapCode ?? "").Trim();
                }

                mCmd1.Parameters.Add("@UserMapId", OleDbType.VarChar);
                mCmd1.Parameters["@UserMapId"].IsNullable = true;
                // The UserMapId column is filled from Sngl_EmployeeID, not from UserMapId. A value
                // of 0 means no mapping and is written as NULL.
                if (obj.Sngl_EmployeeID == 0)
                {
                    mCmd1.Parameters["@UserMapId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UserMapId"].Value = obj.Sngl_EmployeeID;
                }

                mCmd1.Parameters.Add("@Email", OleDbType.VarChar);
                mCmd1.Parameters["@Email"].IsNullable = true;
                // Email, mobile, checker and reviewer addresses all follow the same rule: null or
                // empty becomes NULL, and any other value is trimmed.
                if (string.IsNullOrEmpty(obj.Email))
                {
                    mCmd1.Parameters["@Email"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Email"].Value = Convert.ToString(obj.Email ?? "").Trim();
                }

                mCmd1.Parameters.Add("@Mobile", OleDbType.VarChar);
                mCmd1.Parameters["@Mobile"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.Mobile))
                {
                    mCmd1.Parameters["@Mobile"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Mobile"].Value = Convert.ToString(obj.Mobile ?? "").Trim();
                }

                // Cast to byte to match the TinyInt parameter type.
                mCmd1.Parameters.Add("@IsOTPAuth", OleDbType.TinyInt).Value = (byte)obj.IsOTPAuth;

                mCmd1.Parameters.Add("@Checker_Email_Id", OleDbType.VarChar);
                mCmd1.Parameters["@Checker_Email_Id"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.Checker_Email_Id))
                {
                    mCmd1.Parameters["@Checker_Email_Id"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Checker_Email_Id"].Value = Convert.ToString(obj.Checker_Email_Id ?? "").Trim();
                }

                mCmd1.Parameters.Add("@Reviewer_Email_Id", OleDbType.VarChar);
                mCmd1.Parameters["@Reviewer_Email_Id"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.Reviewer_Email_Id))
                {
                    mCmd1.Parameters["@Reviewer_Email_Id"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Reviewer_Email_Id"].Value = Convert.ToString(obj.Reviewer_Email_Id ?? "").Trim();
                }

                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserId;


                // ExecTrans runs the statement inside the open transaction, and a result above 0
                // counts as success for the blocks that follow.
                mRslt = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                //===================Manage Password History=============== 
                if (mRslt > 0 && lstApp != null)
                {
                    //-------------SetPasswordHistoryVal----------------
                    int UsePassLog = Convert.ToInt32(lstApp.Where(a => a.SetupType == "PasswordHistory").FirstOrDefault()?.SetupValue);
                    // The log list is read with objDB passed in, which is the object holding the
                    // open transaction.
                    objUserPassLogDB = new UserPassLogDB(mCompanyCode);
                    List<UserPassLog> lstUserPassLog = objUserPassLogDB.GetList(obj.UserId, objDB);
                    // A PasswordHistory value of 1 keeps a history. Any other value clears this
                    // user's history instead. That includes 0, which is what Convert.ToInt32 gives
                    // when the setup row or its value is missing.
                    if (UsePassLog == 1)
                    {
                        int MaxUsePassLog = 0;
                        // Maximum number of history entries kept. A missing value also becomes 0.
                        int PassLogAllowed = Convert.ToInt32(lstApp.Where(a => a.SetupType == "PasswordHistoryLen").FirstOrDefault()?.SetupValue);

                        if (lstUserPassLog != null)
                        {
                            MaxUsePassLog = lstUserPassLog.Count();
                        }
                        objUserPassLog = new UserPassLog();
                        // The new entry stores OldUserPass, the previous password supplied by the
                        // caller, not the password just saved.
                        objUserPassLog.UserPassword = obj.OldUserPass;
                        objUserPassLog.UserId = obj.UserId;

                        // Worked example with PasswordHistoryLen 3. With two stored entries, 3 > 2
                        // holds and the entry is simply added. With three stored entries SrNo 4, 5
                        // and 6, the test fails, so SrNo 4 (the lowest) is deleted first and the
                        // new entry is then saved, keeping the count at 3.
                        if (PassLogAllowed > MaxUsePassLog)
                        {
                            mRslt = objUserPassLogDB.Save(objUserPassLog, objDB);
                        }
                        else
                        {
                            // One entry, the one with the lowest SrNo, is removed per save, and
                            // the new entry is saved only when that delete reports success.
                            mRslt = objUserPassLogDB.Delete(lstUserPassLog.Where(a => a.SrNo == lstUserPassLog.Min(x => x.SrNo)).First(), objDB);
                            if (mRslt > 0)
                            {
                                mRslt = objUserPassLogDB.Save(objUserPassLog, objDB);
                            }
                        }
                    }
                    else
                    {
                        if (lstUserPassLog != null)
                        {
                            // Each stored entry is deleted by SrNo and UserId. mRslt ends as the
                            // result of the last delete. It keeps the main statement's result when
                            // the list is null or empty.
                            foreach (var item in lstUserPassLog)
                            {
                                objUserPassLog = new UserPassLog();
                                objUserPassLog.SrNo = item.SrNo;
                                objUserPassLog.UserId = item.UserId;
                                mRslt = objUserPassLogDB.Delete(objUserPassLog, objDB);
                            }
                        }
                    }
                }
                //===================Manage Password Policy==============
                if (mRslt > 0 && lstApp != null)
                {
                    // Missing settings give 0. PassExpiryDays 0 sets the expiry to the current
                    // moment, and FirstLogChangePass 0 gives the flag N below.
                    int PassExpiryDays = Convert.ToInt32(lstApp.Where(a => a.SetupType == "PassExpiryDays").FirstOrDefault()?.SetupValue);
                    int FirstLogChangePass = Convert.ToInt32(lstApp.Where(a => a.SetupType == "FirstLogChangePass").FirstOrDefault()?.SetupValue);

                    // When isChangePassword is set, a fresh policy object is used and its
                    // FirstLogFlag is left as constructed. Otherwise the caller's
                    // objUserPassPolicy is reused, and its FirstLogFlag becomes Y when
                    // FirstLogChangePass is above 0, else N.
                    if (obj.isChangePassword)
                    {
                        objUserPassPolicy = new UserPassPolicy();
                    }
                    else
                    {
                        objUserPassPolicy = obj.objUserPassPolicy;

                        if (FirstLogChangePass > 0)
                        {
                            objUserPassPolicy.FirstLogFlag = "Y";
                        }
                        else
                        {
                            objUserPassPolicy.FirstLogFlag = "N";
                        }
                    }
                    objUserPassPolicyDB = new UserPassPolicyDB(mCompanyCode);

                    objUserPassPolicy.UserId = obj.UserId;
                    // Worked example: with PassExpiryDays 90, the expiry is set 90 days after the
                    // moment of saving. The login attempt counter is reset to 0 on every save that
                    // reaches this block.
                    objUserPassPolicy.ExpDate = DateTime.Now.AddDays(PassExpiryDays);
                    objUserPassPolicy.LoginAttempt = 0;

                    // The update path calls the three-argument overload with false, and the insert
                    // path uses the two-argument overload. Both write through objDB inside the
                    // transaction.
                    if (mIsUpdate == true)
                    {
                        mRslt = objUserPassPolicyDB.Save(objUserPassPolicy, objDB, false);
                    }
                    else
                    {
                        mRslt = objUserPassPolicyDB.Save(objUserPassPolicy, objDB);
                    }
                }

                // A step that returned 0 stops the later blocks, because each one first tests
                // mRslt > 0. The same 0 then reaches this test and rolls everything back.
                if (mRslt > 0)
                {
                    objDB.CommitTrans();
                }
                else
                {
                    objDB.RollbackTrans();
                }
                return mRslt;

            }
            catch (Exception e)
            {
                // Any exception is logged, the open transaction is rolled back, and -1 is
                // returned.
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save UserSpine master.", e, t, SpineException.SpineExceptionType.DataMgmt);
                objDB.RollbackTrans();
                return -1;
            }
        }

        /// <summary>
        /// Delete user master information
        /// </summary>
        /// <param name="obj">UserSpine entity</param>
        /// <returns>int, 1=Deleted, -1=Record is refrenced in another table or not deleted</returns>
        public int Delete(UserSpine obj)
        {
            try
            {

                // A user still listed in UA_GroupUsers is not deleted, and -1 is returned without
                // a transaction being started. The existence check runs through DBCommon with the
                // mProvider string.
                if (!SpineDBCommon.DBCommon.IsRecordExist<int>("UA_GroupUsers", "UserId", mProvider, obj.UserId, OleDbType.Integer))
                {
                    int mRetval = 0;

                    SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    mCmd1.Parameters.Clear();
                    // The single UserId parameter is added once and reused for all three
                    // statements, since each of them has exactly one placeholder.
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserId;

                    // Delete from password policy
                    sb.Append(" Delete From UA_UserPassPolicy ");
                    sb.Append(" Where UserId=? ");
                    mCmd1.CommandText = sb.ToString();

                    // Child rows go before the master row: the policy row first, then the password
                    // log, then UA_UserMaster, all in one transaction.
                    objDB.BeginTrans();
                    mRetval = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // Deleting zero policy rows counts as failure. A user without a policy row is
                    // therefore rolled back and reported as -1.
                    if (mRetval != 0)
                    {
                        // Delete from password log
                        if (SpineDBCommon.DBCommon.IsRecordExist<int>("UA_UserPassLog", "UserId", mProvider, obj.UserId, OleDbType.Integer))
                        {
                            // The log delete runs only when log rows exist. A user with no history
                            // would otherwise delete zero rows, leave mRetval at 0 and force a
                            // rollback.
                            sb.Clear();
                            sb.Append(" Delete From UA_UserPassLog ");
                            sb.Append(" Where UserId=? ");
                            mCmd1.CommandText = sb.ToString();

                            mRetval = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        }

                        if (mRetval != 0)
                        {
                            // delete from user master
                            sb.Clear();
                            sb.Append(" Delete From UA_UserMaster ");
                            sb.Append(" Where UserId=? ");
                            mCmd1.CommandText = sb.ToString();

                            mRetval = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        }
                    }

                    // mRetval holds the row count of the last statement that ran. A 0 at any step
                    // skips the later statements and rolls back everything done so far.
                    if (mRetval == 0)
                    {
                        objDB.RollbackTrans();
                        return -1;
                    }
                    else
                    {
                        objDB.CommitTrans();
                        return 1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                // The rollback comes before logging so the transaction is released even if logging
                // fails; -1 is returned as for a refused delete.
                objDB.RollbackTrans();
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete UserSpine master.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return -1;
            }
        }

        /// <summary>
        /// Get all User information
        /// </summary>
        /// <returns>Collection of UserSpine</returns>
        public List<UserSpine> GetList()
        {
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // A new list is built on each call. An empty list means no rows matched, and null
                // means an exception occurred.
                objList = new List<UserSpine>();

                //SB is string builder object
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_UserMaster.UserId, UA_UserMaster.UserName, UA_UserMaster.UserPass, ");
                sb.Append(" UA_UserMaster.UserMapCode, UA_UserMaster.UserMapId, ");
                sb.Append(" UA_UserPassPolicy.PassLock, UA_UserMaster.Email, ");
                sb.Append(" UA_UserMaster.Mobile, UA_UserMaster.IsOTPAuth, UA_UserMaster.Checker_Email_Id,UA_UserMaster.Reviewer_Email_Id ");
                sb.Append(" From UA_UserMaster ");
                // The inner join leaves out any user without a UA_UserPassPolicy row.
                sb.Append(" INNER JOIN UA_UserPassPolicy on UA_UserMaster.UserId = UA_UserPassPolicy.UserId ");
                sb.Append(" Where 1=1 ");

                //Create Command
                mCmd1.CommandText = sb.ToString();

                //Executing query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                //Check if Reader is not null
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        //Reading Records
                        while (dr.Read())
                        {
                            obj = new UserSpine();
                            // Appending an empty string turns DBNull into an empty string.
                            // Conversion.Val then reads the leading number of that string and
                            // gives 0 for an empty one, so a NULL UserId column becomes 0.
                            obj.UserId = Convert.ToInt32(Conversion.Val(dr["UserId"] + ""));
                            obj.UserName = Convert.ToString(dr["UserName"] + "");
                            obj.UserPass = Convert.ToString(dr["UserPass"] + "");
                            obj.UserMapCode = Convert.ToString(dr["UserMapCode"] + "");
                            obj.Email = Convert.ToString(dr["Email"] + "");
                            obj.Mobile = Convert.ToString(dr["Mobile"] + "");
                            obj.IsOTPAuth = Convert.ToByte(Conversion.Val(dr["IsOTPAuth"] + ""));
                            // The lock flag becomes display text: Y becomes Yes, and any other
                            // value, including NULL, becomes No. obj.objUserPassPolicy is
                            // dereferenced without a null check, so a new UserSpine has to provide
                            // one.
                            obj.objUserPassPolicy.PassLock = Convert.ToString(dr["PassLock"] + "") == "Y" ? "Yes" : "No";
                            // Convert.ToString of DBNull yields an empty string. A NULL mapping
                            // therefore sets UserMapId to null and leaves Sngl_EmployeeID
                            // untouched; otherwise both receive the same number.
                            if (Convert.ToString(dr["UserMapId"]) == "")
                            {
                                obj.UserMapId = null;
                            }
                            else
                            {
                                obj.UserMapId = Convert.ToInt32(Conversion.Val(dr["UserMapId"] + ""));
                                obj.Sngl_EmployeeID = Convert.ToInt32(obj.UserMapId);
                            }

                            obj.Checker_Email_Id = Convert.ToString(dr["Checker_Email_Id"] + "");
                            obj.Reviewer_Email_Id = Convert.ToString(dr["Reviewer_Email_Id"] + "");

                            objList.Add(obj);
                        }
                    }
                    //Closing Datareader
                    dr.Close();
                }
                return objList;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User list.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return null;

            }
            finally
            {
                // Closes the reader when an exception left it open; on the normal path it has
                // already been closed above.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Get single user information
        /// </summary>
        /// <param name="userName">Name of the User</param>
        /// <returns>Entity of UserSpine</returns>
        public UserSpine GetItem(string userName)
        {
            // Looks up by name only; the id 0 adds no id filter.
            return this.GetItem(0, userName);
        }

        /// <summary>
        /// Get single user information
        /// </summary>
        /// <param name="id">ID of the User</param>
        /// <returns>Entity of UserSpine</returns>
        public UserSpine GetItem(int id)
        {
            // Looks up by id only; the empty name adds no name filter.
            return this.GetItem(id, "");
        }

        /// <summary>
        /// Get single user information
        /// </summary>
        /// <param name="id">ID of the User</param>
        /// <param name="userName">Name of the User</param>
        /// <returns>Entity of UserSpine</returns>
        private UserSpine GetItem(int id, string userName)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // The object is created before the query, so a user that is not found comes back
                // as an empty UserSpine rather than null. Null is returned only after an
                // exception.
                obj = new UserSpine();

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_UserMaster.UserId, UA_UserMaster.UserName, UA_UserMaster.UserPass, ");
                sb.Append(" UA_UserMaster.UserMapCode, UA_UserMaster.UserMapId, ");
                sb.Append(" UA_UserPassPolicy.PassLock, UA_UserMaster.Email, ");
                sb.Append(" UA_UserMaster.Mobile,  UA_UserMaster.IsOTPAuth, UA_UserMaster.Checker_Email_Id,UA_UserMaster.Reviewer_Email_Id ");
                sb.Append(" From UA_UserMaster ");
                sb.Append(" INNER JOIN UA_UserPassPolicy on UA_UserMaster.UserId = UA_UserPassPolicy.UserId ");
                // Where 1=1 lets each optional filter be appended with AND. With id 0 and an empty
                // name, no filter is added and the first row of the joined result is read.
                sb.Append(" Where 1=1 ");

                //Create Command
                mCmd1.Parameters.Clear();
                // Parameters are added in the same order as their filters are appended, name
                // before id, because the placeholders are positional.
                if (userName != string.Empty)
                {
                    sb.Append(" AND UA_UserMaster.UserName=?");
                    mCmd1.Parameters.Add("@UserName", OleDbType.VarChar).Value = userName;
                }
                if (id > 0)
                {
                    sb.Append(" AND UA_UserMaster.UserId=?");
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = id;
                }
                mCmd1.CommandText = sb.ToString();

                //Executing query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                //Check if Reader is not null

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        //Reading records
                        dr.Read();
                        obj.UserId = Convert.ToInt32(Conversion.Val(dr["UserId"] + ""));
                        obj.UserName = Convert.ToString(dr["UserName"] + "");
                        obj.UserPass = Convert.ToString(dr["UserPass"] + "");
                        obj.UserMapCode = Convert.ToString(dr["UserMapCode"] + "");
                        // Unlike GetList, a NULL UserMapId becomes 0 here, not null, and
                        // Sngl_EmployeeID gets the same 0.
                        obj.UserMapId = Convert.ToInt32(Conversion.Val(dr["UserMapId"] + ""));
                        // PassLock is kept as stored here rather than mapped to Yes or No as in
                        // GetList.
                        obj.objUserPassPolicy.PassLock = Convert.ToString(dr["PassLock"] + "");
                        obj.Email = Convert.ToString(dr["Email"] + "");
                        obj.Mobile = Convert.ToString(dr["Mobile"] + "");
                        obj.IsOTPAuth = Convert.ToByte(Conversion.Val(dr["IsOTPAuth"] + ""));
                        obj.Sngl_EmployeeID = Convert.ToInt32(obj.UserMapId);

                        obj.Checker_Email_Id = Convert.ToString(dr["Checker_Email_Id"] + "");
                        obj.Reviewer_Email_Id = Convert.ToString(dr["Reviewer_Email_Id"] + "");
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch UA_UserMaster.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return null;
            }
            finally
            {
                //Close Connection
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
        /// Validate user
        /// </summary>
        /// <param name="mUser">User</param>
        /// <param name="mPassword">Password</param>
        /// <returns>return UserSpine data</returns>
        public UserSpine ValidateUser(string mUser, string mPassword, ref string mErrMsg)
        {
            // Password check: both the name and the password must match a row.
            return this.ValidateUser(mUser, mPassword, false, ref mErrMsg);
        }

        /// <summary>
        /// Validate user
        /// </summary>
        /// <param name="mUser">User</param>
        /// <returns>return UserSpine data using user id</returns>
        public UserSpine ValidateUser(string mUser, ref string mErrMsg)
        {
            // Name-only lookup: passes an empty password and sets mIsApiAuth to true.
            return this.ValidateUser(mUser, string.Empty, true, ref mErrMsg);
        }

        /// <summary>
        /// Validate user
        /// </summary>
        /// <param name="mUser">User</param>
        /// <param name="mPassword">Password</param>
        /// <param name="mIsApiAuth">is Api auth? if true then validate user using user id</param>
        /// <returns>return UserSpine data</returns>
        public UserSpine ValidateUser(string mUser, string mPassword, bool mIsApiAuth, ref string mErrMsg)
        {
            // Stays null when no row matches, which is how a failed validation is returned.
            UserSpine user = null;
            try
            {
                // Cleared first so that a message left by an earlier call does not survive a
                // successful one.
                mErrMsg = string.Empty;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_UserMaster.UserId, UA_UserMaster.UserName, UA_UserMaster.UserPass, ");
                sb.Append(" UA_UserMaster.UserMapCode, UA_UserMaster.UserMapId,UA_UserMaster.IsOTPAuth ");
                sb.Append(" From UA_UserMaster ");
                sb.Append(" Where ");

                // API mode matches on the user name alone. Otherwise the stored UserPass must
                // equal mPassword exactly as passed, since no trimming or transformation is done
                // here.
                if (mIsApiAuth)
                {
                    sb.Append(" UA_UserMaster.UserName = ? ");
                    mCmd1.Parameters.Add("@UserName", OleDbType.VarChar).Value = mUser;
                }
                else
                {
                    sb.Append(" UA_UserMaster.UserName = ? and UA_UserMaster.UserPass = ? ");
                    mCmd1.Parameters.Add("@UserName", OleDbType.VarChar).Value = mUser;
                    mCmd1.Parameters.Add("@UserPass", OleDbType.VarChar).Value = mPassword;
                }

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserName", OleDbType.VarChar).Value = mUser;
                mCmd1.Parameters.Add("@UserPass", OleDbType.VarChar).Value = mPassword;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // If several rows match, the last one read is returned. The query selects no
                    // policy columns, so no lock or expiry state is checked in this method.
                    while (dr.Read())
                    {
                        user = new UserSpine();
                        user.UserId = Convert.ToInt32(Conversion.Val(dr["UserId"] + ""));
                        user.UserName = Convert.ToString(dr["UserName"] + "");
                        user.UserPass = Convert.ToString(dr["UserPass"] + "");
                        user.UserMapCode = Convert.ToString(dr["UserMapCode"] + "");
                        // NULL is tested against DBNull directly, so a missing mapping gives
                        // UserMapId null.
                        if (dr["UserMapId"] != DBNull.Value)
                        {
                            user.UserMapId = Convert.ToInt32(Conversion.Val(dr["UserMapId"] + ""));
                        }
                        else
                        {
                            user.UserMapId = null;
                        }
                        user.IsOTPAuth = Convert.ToByte(Conversion.Val(dr["IsOTPAuth"] + ""));
                    }
                    dr.Close();
                }
                return user;

            }
            catch (Exception e)
            {
                // On failure, the exception message goes back through mErrMsg and null is
                // returned. That is the same value as for no match, and only the message tells the
                // two cases apart.
                mErrMsg = e.Message;
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("fail to validate user.", e, t, SpineException.SpineExceptionType.DataMgmt);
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
        /// Validate use session
        /// </summary>
        /// <param name="UserKey">Session Id</param>
        /// <returns>True if item is found else false</returns>
        public bool ValidateUserSession(int UserId, string UserKey, ref string ErrMsg)
        {
            try
            {
                // Starts true; only a row holding this key under a different user turns it false.
                bool mRetVal = true;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // WITH (NOLOCK) is a SQL Server table hint, so this read does not wait on locks
                // and can see key changes that are not yet committed.
                sb.Append("Select Userkey, userid from UA_UserMaster WITH (NOLOCK) Where Userkey=?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar).Value = UserKey;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // Worked example: key K is stored on user 7. A call for user 9 with K
                            // finds that row, sets the message and returns false. A call for user
                            // 7 with K passes and writes the same key again.
                            if (UserId != Convert.ToInt32(dr["userid"]))
                            {
                                ErrMsg = "Current Session is already in use. Open new window of the browser and try again.";
                                mRetVal = false;
                            }
                        }
                    }
                    dr.Close();
                }

                if (mRetVal)
                {
                    // When no other user holds the key, it is written onto this user's row,
                    // replacing any key the user had before. The row count of this update is not
                    // checked.
                    mCmd1.CommandText = " Update UA_UserMaster set Userkey = ? Where  UserId = ? ";

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar).Value = UserKey;
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = UserId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                return mRetVal;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("fail to validate user session.", e, t, SpineException.SpineExceptionType.DataMgmt);
                // On an exception, a fixed message is returned through ErrMsg and the result is
                // false.
                ErrMsg = "fail to validate user session.";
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
        /// Validate login also session
        /// </summary>
        /// <param name="UserId">user Id</param>
        /// <param name="UserKey">user session</param>
        /// <returns>True if item is found else false</returns>
        public bool ValidateCurrentUserSession(int UserId, string UserKey)
        {
            try
            {
                bool mRetVal = true;
                // Counts the rows that match both the user id and the key.
                int intRetVal = 0;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("Select Userkey, userid from UA_UserMaster WITH (NOLOCK) Where userid = ? AND Userkey = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@userid", OleDbType.Integer).Value = UserId;
                mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar).Value = UserKey;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            intRetVal++;
                        }
                    }
                    dr.Close();
                }

                // Only exactly one matching row is accepted. Zero rows means the key is not this
                // user's current key, and more than one row also fails.
                if (intRetVal == 1)
                {
                    mRetVal = true;
                }
                else
                {
                    mRetVal = false;
                }
                return mRetVal;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                // Any exception is logged and reported as false, the same as a key that does not
                // match.
                SpineException.ExceptionLog("fail to validate user session for user login.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return false;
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
        /// Sets the key to NULL only while it still matches the given user and key, so a key
        /// already replaced by a newer session is left as it is. Errors are logged and not reported
        /// to the caller.
        /// </summary>
        public void ClearCurrentSession(int UserId, string UserKey)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("Update UA_UserMaster Set Userkey=null  Where userid = ? AND Userkey = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@userid", OleDbType.Integer).Value = UserId;
                mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar).Value = UserKey;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("fail to clear user session.", e, t, SpineException.SpineExceptionType.DataMgmt);
            }
        }

        /// <summary>
        /// Save file uploaded for case master to DATABASE
        /// </summary>
        /// <param name="obj">userSpine entity</param>
        /// <returns>int, 1=Inserted</returns>
        public int SaveFileDetailInfo(UserSpine obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                //Inserting record
                if (obj.FileId == 0)
                {                    
                    // Only a FileId of 0 builds the insert. A new id comes from DBCommon.GetMaxID,
                    // called here with mCompanyCode, and it is written back into obj.
                    sb.Clear();
                    sb.Append(" INSERT INTO FileDetailInfo(FileName, FileContentType, ");
                    sb.Append(" FileSize, FileData, StoreDtTime, CreatedBy, Remark, FileId) ");
                    sb.Append(" VALUES(?, ?, ?, ?, ?, ?, ?, ?) ");
                    obj.FileId = SpineDBCommon.DBCommon.GetMaxID("FileDetailInfo", "FileId", mCompanyCode);
                }
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The eight parameters follow the column order of the insert, with FileId last to
                // match its position in the column list.
                mCmd1.Parameters.Add("@FileName", OleDbType.VarChar).Value = obj.FileName;
                mCmd1.Parameters.Add("@FileContentType", OleDbType.VarChar).Value = obj.FileContentType;
                // FileSize is bound as a double and FileData as raw bytes.
                mCmd1.Parameters.Add("@FileSize", OleDbType.Double).Value = obj.FileSize;
                mCmd1.Parameters.Add("@FileData", OleDbType.VarBinary).Value = obj.FileData;
                mCmd1.Parameters.Add("@StoreDtTime", OleDbType.Date).Value = obj.FileStoreDtTime;
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer).Value = obj.FileCreatedBy;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = obj.FileRemark;
                mCmd1.Parameters.Add("@FileId", OleDbType.Integer).Value = obj.FileId;

                // Returns the affected row count from ExecNonQuery, or -1 after an exception. This
                // insert runs outside any transaction.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save File Uploaded.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return -1;
            }
        }

        /// <summary>
        /// Get all Uploaded File information
        /// </summary>
        /// <returns>Collection of userSpine</returns>
        public List<UserSpine> GetListFileDetailInfo()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objList = new List<UserSpine>();

                sb = new StringBuilder();
                sb.Append(" SELECT FileId, FileName, FileContentType, FileSize, ");
                sb.Append(" FileData, StoreDtTime, CreatedBy, Remark ");
                sb.Append(" FROM FileDetailInfo ");
                // Rows come back ordered by FileId.
                sb.Append(" Order By FileId ");

                mCmd1.CommandText = sb.ToString();

                //Executing query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                //Check if Reader is not null
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new UserSpine();
                            // Only FileId, stored as text in FileIdStr, and FileName are copied.
                            // The other selected columns, including FileData, are read by the
                            // query but not kept in the list.
                            obj.FileIdStr = Convert.ToString(dr["FileId"] + "");
                            obj.FileName = Convert.ToString(dr["FileName"] + "");
                           
                            objList.Add(obj);
                        }
                    }
                    //Closing Datareader
                    dr.Close();
                }

                return objList;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch File Detail Info list.", e, t, SpineException.SpineExceptionType.DataMgmt);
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
        /// To fetch Uploaded File Detail information from DB
        /// </summary>
        /// <param name="id">File id</param>
        /// <returns>Entity of userSpine</returns>
        public UserSpine GetItemFileDetailInfo(int id)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                // As in GetItem, a file that is not found yields an empty UserSpine, and an
                // exception yields null.
                obj = new UserSpine();

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" FileId, FileName, FileContentType, FileSize, FileData, StoreDtTime, CreatedBy, Remark ");
                sb.Append(" FROM FileDetailInfo ");
                sb.Append(" WHERE FileId=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FileId", OleDbType.Integer);
                mCmd1.Parameters["@FileId"].Value = id;

                //Executing query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                //Check if Reader is not null
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();

                        obj.FileIdStr = Convert.ToString(dr["FileId"] + "");
                        obj.FileName = Convert.ToString(dr["FileName"] + "");
                        obj.FileContentType = Convert.ToString(dr["FileContentType"] + "");
                        // FileSize and FileData are converted without DBNull checks, so a NULL in
                        // either column throws and the method returns null.
                        obj.FileSize = Convert.ToDouble(dr["FileSize"]);
                        obj.FileData = (byte[])dr["FileData"];
                        // A NULL store time is passed as null to Convert.ToDateTime, which yields
                        // DateTime.MinValue.
                        obj.FileStoreDtTime= Convert.ToDateTime((dr["StoreDtTime"] == DBNull.Value) ? null : dr["StoreDtTime"]);
                        obj.FileCreatedBy = Convert.ToInt32(Conversion.Val(dr["CreatedBy"] + ""));
                        obj.FileRemark = Convert.ToString(dr["Remark"] + "");
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch File Details.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return null;
            }
            finally
            {
                //Close Connection
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Delete uploaded file information
        /// </summary>
        /// <param name="obj">Entity holding the ID of the uploaded file</param>
        /// <returns>int, 1=Deleted</returns>
        public int DeleteFileDetailInfo(UserSpine obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Deletes by FileId alone, outside any transaction. It returns the affected count,
                // so 0 means no such file, and -1 after an exception.
                sb.Append(" DELETE FROM FileDetailInfo ");
                sb.Append(" WHERE FileId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FileId", OleDbType.Integer).Value = obj.FileId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Uploaded File.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return -1;
            }
        }
        private int GetMaxID(string tableName, string fieldName)
        {
            int mMax = 0;
            bool mFlag = false;
            // Names are lowercased so they match the keys stored in DataNo_WebNew however the
            // caller cased them.
            tableName = tableName.ToLower();
            fieldName = fieldName.ToLower();
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                // First source for the number: the highest TransNo already recorded for this table
                // and field in DataNo_WebNew.
                sb.Append(" Select Max(TransNo) as MaxNo from DataNo_WebNew where ");
                sb.Append(" TabName=? And FieldName=? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TabName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar);
                mCmd1.Parameters["@TabName"].Value = tableName;
                mCmd1.Parameters["@FieldName"].Value = fieldName;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // MAX returns one NULL row when nothing is recorded, which sets mFlag to
                        // fall back to the table itself. A value gives the next number; for
                        // example, 41 gives 42.
                        if (dr[0] == DBNull.Value)
                        {
                            mFlag = true;
                        }
                        else
                        {
                            mMax = Convert.ToInt32(dr[0]) + 1;
                        }
                    }
                    dr.Close();
                }

                // Fallback: the next number after the highest existing value of the field in the
                // table, or 1 for an empty table. Table and field names are appended into the SQL
                // text because identifiers cannot be bound as parameters.
                if (mFlag)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" Select Max(");
                    sb.Append(fieldName);
                    sb.Append(") as MaxNo from ");
                    sb.Append(tableName);

                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters.Clear();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            if (dr[0] == DBNull.Value)
                            {
                                mMax = 1;
                            }
                            else
                            {
                                mMax = Convert.ToInt32(dr[0]) + 1;
                            }
                        }
                        dr.Close();
                    }
                }

                // The chosen number is recorded as a new DataNo_WebNew row, so the next call for
                // the same pair starts from it.
                sb.Remove(0, sb.Length);
                sb.Append("Insert Into DataNo_WebNew ");
                sb.Append(" (TransNo, TabName, FieldName) Values (?, ?, ?) ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@TabName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar);
                mCmd1.Parameters["@TransNo"].Value = mMax;
                mCmd1.Parameters["@TabName"].Value = tableName;
                mCmd1.Parameters["@FieldName"].Value = fieldName;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // If the first reader reports no rows, mFlag stays false and mMax stays 0, so 0 is
                // recorded and returned.
                return mMax;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save DataNo_WebNew.", e, t, SpineException.SpineExceptionType.DataMgmt);
                // Any exception is logged and -1 is returned; a number already recorded is not
                // removed.
                return -1;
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
        /// True only when exactly one row has this id and key. Exceptions return false without
        /// being logged.
        /// </summary>
        public bool GetSessionID(int mUserId, string mSessionId)
        {
            try
            {
                int iCount = 0;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("Select Userkey from UA_UserMaster WITH (NOLOCK) Where userid=? And Userkey=?  ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@userid", OleDbType.Integer).Value = mUserId;
                mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar).Value = mSessionId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            iCount++;
                        }
                    }
                    dr.Close();
                }
                if (iCount == 1)
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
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
        /// Empties the key on every row holding mSessionId, whatever the user. Unlike
        /// ClearCurrentSession, it writes an empty string, not NULL.
        /// </summary>
        public void ClearSessionID(string mSessionId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                string query = "Update UA_UserMaster set Userkey='' Where ( Userkey=? )";

                mCmd1.CommandText = query;
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SessionId", OleDbType.VarChar);
                mCmd1.Parameters["@SessionId"].Value = mSessionId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("fail to clear user key.", e, t, SpineException.SpineExceptionType.DataMgmt);
            }
        }

        /// <summary>
        /// Writes only UserPass for the given id, outside any transaction and without the history
        /// or policy updates that Save performs. Returns the affected rows, which is 0 for an
        /// unknown id, or -1 after an exception.
        /// </summary>
        public int ChangePassword(string UserPass, int UserId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Update UA_UserMaster Set");
                sb.Append(" UserPass=? Where UserId= ?");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserPass", OleDbType.VarChar).Value = UserPass;
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = UserId;

                int mRslt = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return mRslt;


            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save UserSpine master.", e, t, SpineException.SpineExceptionType.DataMgmt);
                return -1;
            }
        }

        public List<UserSpine> GetUserList_GroupAssign(int UserGroupId)
        {
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                objList = new List<UserSpine>();

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_UserMaster.UserId, UA_UserMaster.UserName, UA_UserMaster.UserPass, ");
                sb.Append(" UA_UserMaster.UserMapCode, UA_UserMaster.UserMapId ");
                sb.Append(" From UA_UserMaster ");
                // A user is left out when its id appears in the UA_GroupUsers subquery.
                sb.Append(" where UA_UserMaster.UserId not in ( ");
                sb.Append(" select UserId from UA_GroupUsers ");
                // With a positive UserGroupId, only memberships in other groups exclude a user.
                // Example for group 5: a user only in group 5 is listed, a user in group 3 is not,
                // and a user in no group is listed. With 0 or less, any membership excludes the
                // user.
                if (UserGroupId > 0)
                {
                    sb.Append(" where UserGroupId != ? ");
                }
                sb.Append(" ) ");
                sb.Append(" Order By UA_UserMaster.UserName");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The parameter is added under the same condition as its placeholder so the counts
                // always match.
                if (UserGroupId > 0)
                {
                    mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = UserGroupId;
                }
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new UserSpine();
                            obj.UserId = Convert.ToInt32(Conversion.Val(dr["UserId"] + ""));
                            obj.UserName = Convert.ToString(dr["UserName"] + "");
                            obj.UserPass = Convert.ToString(dr["UserPass"] + "");
                            obj.UserMapCode = Convert.ToString(dr["UserMapCode"] + "");
                            // As in GetList, a NULL mapping becomes null through the empty string
                            // that Convert.ToString gives for DBNull.
                            if (Convert.ToString(dr["UserMapId"]) == "")
                            {
                                obj.UserMapId = null;
                            }
                            else
                            {
                                obj.UserMapId = Convert.ToInt32(Conversion.Val(dr["UserMapId"] + ""));
                            }
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;


            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User list.", e, t, SpineException.SpineExceptionType.DataMgmt);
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
        /// Returns the trimmed db_Name of the database object, or an empty string when it is null
        /// or reading it throws.
        /// </summary>
        public string GetDataBaseNameFromConnectionString()
        {
            try
            {
                String mDataBaseName = string.Empty;

                mDataBaseName = Convert.ToString(objDB.db_Name ?? "").Trim();

                return mDataBaseName;

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public bool CheckUserMapId(int UserMapId, int UserId)
        {
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                bool IsExist = false;

                // UserId 0 checks every user, as for a new account. Otherwise the user's own row
                // is excluded, so keeping its current mapping is not counted as a clash.
                if (UserId == 0)
                {
                    sb.Append(" SELECT UserId UserCount FROM UA_UserMaster WHERE UserMapId = ? ");
                    mCmd1.Parameters.Add("@UserMapId", OleDbType.Integer).Value = UserMapId;
                }
                else
                {
                    sb.Append(" SELECT UserId UserCount FROM UA_UserMaster WHERE UserMapId = ? AND UserId != ? ");
                    mCmd1.Parameters.Add("@UserMapId", OleDbType.Integer).Value = UserMapId;
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = UserId;
                }

                mCmd1.CommandText = sb.ToString();

                //Executing query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                //Check if Reader is not null
                if (dr != null)
                {
                    // Any returned row means the mapping id is already taken. An exception returns
                    // false, which reads as not taken.
                    if (dr.HasRows)
                    {
                        IsExist = true;
                    }
                    dr.Close();
                }
                return IsExist;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Check USerMapID.", e, t, SpineException.SpineExceptionType.DataMgmt);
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

        public bool IsUserExist(UserSpine obj, ref string ErrorMsg)
        {
            try
            {
                bool IsExist = false;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (obj.UserId == 0)
                {
                    sb.Append("SELECT UserId FROM UA_UserMaster WHERE UserName = ?");
                }
                else
                {
                    sb.Append("SELECT UserId FROM UA_UserMaster WHERE UserId != ? AND UserName = ?");
                    // UserId is added before UserName to match the placeholder order of this
                    // query.
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserId;
                }
                // The name is trimmed for the lookup. A null UserName throws at this point and
                // ends in the catch.
                mCmd1.Parameters.Add("@UserName", OleDbType.VarChar).Value = obj.UserName.Trim();

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        IsExist = true;
                        ErrorMsg = "Record already exist with name " + obj.UserName + ".";
                    }
                    dr.Close();
                }
                return IsExist;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot check user name in UA_UserMaster", e, t, SpineException.SpineExceptionType.DataMgmt);
                // An exception returns true, so a failed check reads as a name already in use.
                return true;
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

        public int ResetSuperPassword(string encryptedPass)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Fixed to the account named super: it sets the given password, with null bound as
                // an empty string, and turns IsOTPAuth off. Returns the affected rows (0 if no
                // such account) or -1 after an exception.
                sb.Append("UPDATE UA_USERMASTER SET UserPass = ?, IsOTPAuth = 0 WHERE UserName = 'super'");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserPass", OleDbType.VarChar).Value = encryptedPass ?? "";
                mCmd1.CommandText = sb.ToString();

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot reset super Password", e, t, SpineException.SpineExceptionType.DataMgmt);
                return -1;
            }
        }

        public int GetActiveUserCount()
        {
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int ActiveUserCount = 0;
                sb.Append(" SELECT COUNT(UA_UserMaster.UserId) UserCount ");
                sb.Append(" FROM UA_UserMaster ");
                sb.Append(" INNER JOIN UA_UserPassPolicy ON UA_UserPassPolicy.UserId = UA_UserMaster.UserId ");
                // Active means the policy row has PassLock N. Users without a policy row are not
                // counted, because of the inner join.
                sb.Append(" WHERE PassLock = 'N' ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();

                //Executing query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                //Check if Reader is not null
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // COUNT always yields one row, so the first column holds the count.
                        ActiveUserCount = Convert.ToInt32(dr[0]);
                    }
                    dr.Close();
                }
                return ActiveUserCount;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Active User Count", e, t, SpineException.SpineExceptionType.DataMgmt);
                return -1;
            }
        }
        
        public int CheckEmpPresenInMaker(int UserId)
        {
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int ActiveUserCount = 0;

                sb.Append(" Select COUNT(emp_code) ");
                sb.Append(" from empinfo  ");
                // Counts empinfo rows whose MakerCode equals this user's UserMapId and whose
                // Checker is NULL. When the user has no UserMapId, the comparison with NULL
                // matches nothing and the count is 0.
                sb.Append(" WHERE 1=1 AND MakerCode = (Select UserMapId from UA_UserMaster Where UserId = ? ) and Checker IS NULL ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = UserId;

                mCmd1.CommandText = sb.ToString();

                //Executing query
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                //Check if Reader is not null
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        ActiveUserCount = Convert.ToInt32(dr[0]);
                    }
                    dr.Close();
                }
                return ActiveUserCount;
            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Active User Count", e, t, SpineException.SpineExceptionType.DataMgmt);
                return -1;
            }
        }
        public List<string> GetUserEmailByMenuId(List<string> menuId)
        {
            try
            {
                List<string> usersEmailId = new List<string>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                objList = new List<UserSpine>();

                // A null list is treated as an empty one.
                List<string> menuIds = menuId ?? new List<string>();
                // One placeholder per menu id; for example, three ids give ?,?,?.
                string mInClause = string.Join(",", menuIds.Select(m => "?"));

                sb = new StringBuilder();
                sb.Append(" Select ");
                // Distinct keeps each address once even when a user reaches the menus through
                // several groups or menu ids.
                sb.Append(" Distinct UA_UserMaster.Email from UA_UserMaster ");
                sb.Append(" left join  UA_GroupUsers on UA_UserMaster.UserId = UA_GroupUsers.UserId ");
                // The same placeholder list appears in the join condition and again in the Where
                // clause, which filters out rows where the left join found no match.
                sb.Append($" left join  UA_GroupMenuRights on UA_GroupUsers.UserGroupId = UA_GroupMenuRights.UserGroupId and UA_GroupMenuRights.MenuId In ({mInClause}) ");
                sb.Append($" Where  UA_GroupMenuRights.MenuId In ({mInClause})  AND UA_UserMaster.Email IS NOT NULL; ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                int mParamNo = 0;
                // Because placeholders are positional, the ids are bound twice in the same order,
                // once for each IN list. Three ids give six parameters, MenuId0 to MenuId5, and a
                // null id is bound as DBNull.
                for (int pass = 0; pass < 2; pass++)
                {
                    foreach (string item in menuIds)
                    {
                        mCmd1.Parameters.Add("@MenuId" + mParamNo, OleDbType.VarChar).Value = (object)item ?? DBNull.Value;
                        mParamNo++;
                    }
                }

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        usersEmailId = new List<string>();
                        while (dr.Read())
                        {                            
                            // NULL emails are already excluded by the query, so each value read is
                            // a stored address.
                            usersEmailId.Add(Convert.ToString(dr["Email"] + ""));
                        }
                    }
                    dr.Close();
                }

                // An empty list means no user matched; null is returned only after an exception.
                return usersEmailId;


            }
            catch (Exception e)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User Email list.", e, t, SpineException.SpineExceptionType.DataMgmt);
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



    }
}
