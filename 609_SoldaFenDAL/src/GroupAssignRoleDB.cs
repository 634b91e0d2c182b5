using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SpineCommonLib.Interface;
using System.Data.OleDb;
using SoldaFen.BO;
using SpineDBCommon.Interface;
using SpineCommonLib; using static SpineCommonLib.SpineException;
using System.Data.Common;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Contains functions for perfomring CRUD operations for Group Assign Role Tables
    /// </summary>
    public class GroupAssignRoleDB : IMaster<GroupAssignRole, Int32>
    {
        /// <summary>
        /// Written into every error log entry. Type.GetType returns null when this name does not
        /// resolve in the calling assembly, so the logged type may be null.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.GroupAssignRoleDB";

        /// <summary>
        /// The builder, command, reader and result fields are shared by every method. Calls on one
        /// instance must not overlap, because a second call replaces the command and reader the
        /// first is still using.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;

        private DbDataReader dr = null;
        private GroupAssignRole obj = null;
        private List<GroupAssignRole> objList = null;

        string mCompanyCode = "";
        int mGDatabaseType = 0;
        string mProvider = "";

        /// <summary>
        ///  Constructor of the class.
        /// </summary>
        public GroupAssignRoleDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The database type comes from the provider name, not from the connection string. Both
            // settings must belong to the same configuration entry.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string is passed through EncodeData before the factory receives it.
            // Keep this order, because the factory is handed only the encoded form.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Inserts data to the UA_GroupAssignRole table.
        /// </summary>
        /// <param name="obj">Reference of the class of the type of DataAccessLayer. Data access layer class contains the property and methods for interacting with database.</param>
        /// <returns>Integer identifying Success, or Failed.</returns>
        public int Save(GroupAssignRole obj)
        {
            try
            {
                // A role id of 0 means no role was chosen. The method returns 1 without writing a
                // row, so the caller sees the same result as a successful insert.
                if (obj.objRoleSpine.RoleId != 0)
                {
                    SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" Insert Into UA_GroupAssignRole(");
                    sb.Append(" RoleId, UserGroupId )");
                    // OleDb binds the ? placeholders by position, not by name. Parameters must be
                    // added in the same order as the column list: RoleId first, then UserGroupId.
                    sb.Append(" Values ( ?, ?) ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@RoleId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);

                    mCmd1.Parameters["@RoleId"].Value = obj.objRoleSpine.RoleId;
                    mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId;
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                    return 1;
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save GroupAssignRole master.", ex, currentType, SpineExceptionType.HandledError);
                // Any failure, including a null objRoleSpine or objUserGroup, is logged and
                // reported as -1 instead of being thrown.
                return -1;
            }
        }

        /// <summary>
        /// Deletes records from the UA_GroupAssignRole table for particular UserGroupId.
        /// </summary>
        /// <param name="obj">Reference of the class of the type of DataAccessLayer. Data access layer class contains the property and methods for interacting with database.</param>
        /// <param name="objDBTrans">Object of type IDatabase. This contains the attributes to connect to database and perform transactions.</param>
        /// <returns>Integer identifying Execution success, or error.</returns>
        public int Delete(GroupAssignRole obj, IDatabase objDBTrans)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupAssignRole");
                // Removes every role row for the group, not a single role. Saving a group's roles
                // usually means calling this first and then calling Save once per role.
                sb.Append(" Where UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId;
                // With a transaction object, the delete runs inside the caller's transaction, so
                // it commits or rolls back along with the caller's other statements. Without one,
                // it runs on its own connection and takes effect immediately.
                if( objDBTrans != null)
                return objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                else
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete GroupAssignRole master.", ex, currentType, SpineExceptionType.HandledError);
                return -1;
            }
        }

        /// <summary>
        /// Deletes records from the UA_GroupAssignRole table for particular UserGroupId.
        /// </summary>
        /// <param name="obj">Reference of the class of the type of DataAccessLayer. Data access layer class contains the property and methods for interacting with database.</param>
        /// <returns>Integer identifying Execution success, or error.</returns>
        public int Delete(GroupAssignRole obj)
        {
            // Runs outside any transaction.
            return Delete(obj, null);
        }

        /// <summary>
        /// Fetches all records Data from UA_GroupAssignRole table.
        /// </summary>
        /// <returns>List<GroupAssignRole> of records.</returns>
        public List<GroupAssignRole> GetList()
        {
            // 0 means no filter, so this returns every row in the table.
            return GetList(0);
        }

        /// <summary>
        /// Fetches records from UA_GroupAssignRole table, optionally for a particular UserGroupId.
        /// </summary>
        /// <returns>List<GroupAssignRole> of records</returns>
        public List<GroupAssignRole> GetList(int pUserGroupId)
        {
            try
            {
                objList = new List<GroupAssignRole>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupAssignRole.RoleId, UA_GroupAssignRole.UserGroupId ");
                sb.Append(" From UA_GroupAssignRole ");
                mCmd1.Parameters.Clear();
                // A group id of 0 leaves out the Where clause and the parameter together, so the
                // placeholder count always matches the parameter count.
                if (pUserGroupId != 0)
                {
                    sb.Append(" Where UA_GroupAssignRole.UserGroupId = ? ");
                    mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = pUserGroupId;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new GroupAssignRole();
                            obj.objRoleSpine = new RoleSpine();
                            // A NULL column gives DBNull, and DBNull + "" is an empty string,
                            // which Val turns into 0. Non-numeric text also becomes 0 instead of
                            // throwing.
                            obj.objRoleSpine.RoleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RoleId"] + ""));
                            obj.objUserGroup = new UserGroup();
                            obj.objUserGroup.UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // No matching rows gives an empty list. A failure gives null, so callers must
                // check for both.
                return objList;
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Assign Role list.", ex, currentType, SpineExceptionType.HandledError);
                return null;
            }
            finally
            {
                // Closes the reader when an exception skipped the Close call above, which leaves
                // its connection open.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Fetches particular row from UA_GroupAssignRole table for particular UserGroupId.
        /// </summary>
        /// <param name="id">Id of the record for which details are to be fetched.</param>
        /// <returns>Reference of GroupAssignRole with details fetched from the database.</returns>
        public GroupAssignRole GetItem(Int32 id)
        {
            try
            {
                obj = new GroupAssignRole();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupAssignRole.RoleId, UA_GroupAssignRole.UserGroupId ");
                sb.Append(" From UA_GroupAssignRole ");
                // Filters on UserGroupId. The id argument is therefore a group id, even though it
                // is bound under the name @RoleId. Binding is positional, so the name has no
                // effect.
                sb.Append(" Where UA_GroupAssignRole.UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RoleId", OleDbType.Integer);
                mCmd1.Parameters["@RoleId"].Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // A group can hold many roles. Each row overwrites the same object, so
                        // only the last row read is returned.
                        while (dr.Read())
                        {
                            obj.objRoleSpine = new RoleSpine();
                            obj.objRoleSpine.RoleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RoleId"] + ""));
                            obj.objUserGroup = new UserGroup();
                            obj.objUserGroup.UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + ""));
                        }
                    }
                    dr.Close();
                }
                // When no row matches, a new object with null objRoleSpine and objUserGroup is
                // returned, not null. Null is returned only on error.
                return obj;
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupAssignRole details.", ex, currentType, SpineExceptionType.HandledError);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Deletes User Groups Records from UA_GroupAssignRole table.
        /// </summary>
        /// <param name="pUserGroupID">User group id of the records to be deleted</param>
        /// <returns>Result of the deletion, -1 for error.</returns>
        public int DeleteByUserGroupId(int pUserGroupID)
        {
            // Same statement as Delete, but it takes a plain id and never joins a caller's
            // transaction.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupAssignRole");
                sb.Append(" Where UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = pUserGroupID;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete records from GroupAssignRole.", ex, currentType, SpineExceptionType.HandledError);
                return -1;
            }
        }

    }
}
