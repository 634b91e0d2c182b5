/*
 * Reads and writes rows of the UA_GroupEntityDataFilter table, each linking a user group and an
 * entity to a MasterId and an AllowDeny value, through the IDatabase that the constructor builds
 * from a company code. Each method fills the shared OleDbCommand with SQL using positional ?
 * placeholders and hands its text and parameters to objDB. Readers turn each row into a
 * GroupEntityDataFilter with nested UserGroup and EntityDataFilter objects. Errors are logged and
 * reported as -1 for writes or null for reads instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SpineCommonLib.Interface;
using System.Data.OleDb;
using SoldaFen.BO;
using System.Configuration;
using SpineDBCommon.Interface;
using SpineCommonLib; using static SpineCommonLib.SpineException;
using System.Data.Common;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Contains functions for perfomring CRUD operations for Group Entity Data Filter Tables
    /// </summary>
    public class GroupEntityDataFilterDB : IMaster<GroupEntityDataFilter, Int32>
    {
        /// <summary>
        /// Type.GetType is given this string in every catch block, and the result is passed to the
        /// exception log.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.GroupEntityDataFilterDB";

        /// <summary>
        /// These fields are working state that each call overwrites rather than per-call locals, so
        /// two calls running at once on one instance would share the same command, reader and
        /// result objects.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;

        private DbDataReader dr = null;
        private GroupEntityDataFilter obj = null;
        private List<GroupEntityDataFilter> objList = null;

        /// <summary>
        /// Set once by the constructor and then read-only in practice; objDB is built from these
        /// values.
        /// </summary>
        string mProvider = "";
        string mCompanyCode = "";
        int mGDatabaseType = 0;

        /// <summary>
        ///  Constructor of the class.
        /// </summary>
        public GroupEntityDataFilterDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // ConnectionStrings returns null for an unknown name, so a company code with no
            // configured entry makes this line throw, and the constructor has no catch to handle
            // it.
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The provider name was read above, before the connection string is replaced with its
            // encoded form, which is what the database factory receives.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Inserts data to the UA_GroupEntityDataFilter table.
        /// </summary>
        /// <param name="obj">Reference of the class of the type of DataAccessLayer. Data access layer class contains the property and methods for interacting with database.</param>
        /// <returns>Integer identifying Success, or Failed.</returns>
        public int Save(GroupEntityDataFilter obj)
        {
            try
            {
                // GetCommand is handed the field by ref and supplies the command object that the
                // following lines fill; parameters are still cleared below before reuse.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Insert Into UA_GroupEntityDataFilter(");
                sb.Append(" EntityId, UserGroupId, MasterId, AllowDeny) ");
                sb.Append(" Values ( ?, ?, ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb binds parameters by position, not by name, so they must be added in the
                // same order as the columns in the insert list above.
                mCmd1.Parameters.Add("@EntityId", OleDbType.Integer);
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@MasterId", OleDbType.Integer);
                mCmd1.Parameters.Add("@AllowDeny", OleDbType.Integer);

                mCmd1.Parameters["@EntityId"].Value = obj.objEntity.EntityId;
                mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId;
                mCmd1.Parameters["@MasterId"].Value = obj.MasterId;
                mCmd1.Parameters["@AllowDeny"].Value = obj.AllowDeny;
                // The result of ExecNonQuery is returned unchanged; only an exception turns into
                // -1.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save GroupEntityDataFilter master.", ex, currentType, SpineExceptionType.HandledError);
                return -1;
            }
        }

        /// <summary>
        /// Deletes records from the UA_GroupEntityDataFilter table for particular UserGroupId and EntityId.
        /// </summary>
        /// <param name="obj">Reference of the class of the type of DataAccessLayer. Data access layer class contains the property and methods for interacting with database.</param>
        /// <returns>Integer identifying Execution success, or error.</returns>
        public int Delete(GroupEntityDataFilter obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupEntityDataFilter");
                // Removes every row for this pair of user group and entity, whatever their
                // MasterId, so several filter rows for one pair go at once.
                sb.Append(" Where UserGroupId=? and EntityId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@EntityId", OleDbType.Integer);
                // Values are assigned by parameter name, but the order in which the parameters
                // were added above is what matches them to the two placeholders.
                mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId;
                mCmd1.Parameters["@EntityId"].Value = obj.objEntity.EntityId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete GroupEntityDataFilter master.", ex, currentType, SpineExceptionType.HandledError);
                return -1;
            }
        }

        /// <summary>
        /// Fetches all records Data from UA_GroupEntityDataFilter table.
        /// </summary>
        /// <returns>List<GroupEntityDataFilter> of records.</returns>
        public List<GroupEntityDataFilter> GetList()
        {
            // Zero for both arguments adds no filter, so every row in the table is returned.
            return GetList(0,0);
        }

        /// <summary>
        /// Fetches records from UA_GroupEntityDataFilter table, optionally filtered by EntityId and UserGroupId.
        /// </summary>
        /// <returns>List<GroupEntityDataFilter> of records</returns>
        public List<GroupEntityDataFilter> GetList(int pEntityId, int pUserGroupId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                // Cleared before any filter is added, because the optional branches below add
                // parameters only as needed.
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                objList = new List<GroupEntityDataFilter>();
                sb.Append(" Select ");
                sb.Append(" UA_GroupEntityDataFilter.UserGroupId, UA_GroupEntityDataFilter.EntityId, UA_GroupEntityDataFilter.MasterId, ");
                sb.Append(" UA_GroupEntityDataFilter.AllowDeny From UA_GroupEntityDataFilter ");
                // The always-true condition lets each optional filter below begin with AND,
                // whether or not the other one is present.
                sb.Append(" WHERE 1=1 ");
                // An argument of zero means no filter on that column; for example GetList(5, 0)
                // gives one placeholder and one parameter, for EntityId only.
                if (pEntityId != 0)
                {
                    sb.Append(" AND UA_GroupEntityDataFilter.EntityId = ? ");
                    // Added before the UserGroupId parameter, matching the order of the
                    // placeholders appended to the SQL.
                    mCmd1.Parameters.Add("@EntityId", OleDbType.Integer).Value = pEntityId;
                }
                if (pUserGroupId != 0)
                {
                    sb.Append(" AND UA_GroupEntityDataFilter.UserGroupId=? ");
                    mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = pUserGroupId;
                }
                // Rows come back grouped by user group; their order inside a group is left to the
                // database.
                sb.Append(" Order by UA_GroupEntityDataFilter.UserGroupId ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if(dr!=null)
                {
                    if(dr.HasRows)
                    {
                        while(dr.Read())
                        {
                            obj = new GroupEntityDataFilter();
                            obj.objUserGroup = new UserGroup();
                            // Unlike the other columns, this one is converted directly, so a
                            // DBNull UserGroupId throws and the catch makes the whole call return
                            // null.
                            obj.objUserGroup.UserGroupId = Convert.ToInt32(dr["UserGroupId"]);
                            obj.objEntity = new EntityDataFilter();
                            // Appending an empty string turns a DBNull into "", which Val reads as
                            // 0; a value of 12 becomes "12", then 12.0, then 12.
                            obj.objEntity.EntityId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["EntityId"] + ""));
                            obj.MasterId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MasterId"] + ""));
                            obj.AllowDeny = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["AllowDeny"] + ""));
                            objList.Add(obj);
                        }
                    }
                    // The reader is closed here on success; the finally block covers the path
                    // where an exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group Entity Data filter list.", ex, currentType, SpineExceptionType.HandledError);
                // A null result means failure, while a query that matches nothing returns an empty
                // list.
                return null;
            }
            finally
            {
                // IsClosed is checked because the normal path has already closed the reader, and
                // the reader field may hold one from an earlier call.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Fetches particular row from UA_GroupEntityDataFilter table for particular UserGroupId.
        /// </summary>
        /// <param name="id">Id of the record for which details are to be fetched.</param>
        /// <returns>Reference of GroupEntityDataFilter with details fetched from the database.</returns>
        public GroupEntityDataFilter GetItem(Int32 id)
        {
            try
            {
                // Created before the query, so if no row matches, the caller gets this object with
                // none of its fields set by this method rather than null.
                obj = new GroupEntityDataFilter();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupEntityDataFilter.UserGroupId, UA_GroupEntityDataFilter.EntityId, UA_GroupEntityDataFilter.MasterId, ");
                sb.Append(" UA_GroupEntityDataFilter.AllowDeny From UA_GroupEntityDataFilter ");
                sb.Append(" Where UA_GroupEntityDataFilter.UserGroupId=? and UA_GroupEntityDataFilter.EntityId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if(dr!=null)
                {
                    if(dr.HasRows)
                    {
                        // Each row overwrites the same object, so when several rows match, the
                        // values of the last row read are returned.
                        while(dr.Read())
                        {
                            obj.objUserGroup = new UserGroup();
                            obj.objUserGroup.UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + ""));
                            obj.objEntity = new EntityDataFilter();
                            obj.objEntity.EntityId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["EntityId"] + ""));
                            obj.MasterId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MasterId"] + ""));
                            obj.AllowDeny = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["AllowDeny"] + ""));
                        }
                    }
                    dr.Close();
                }
                // Only the catch returns null; an empty result is still a non-null object.
                return obj;
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupEntityDataFilter details.", ex, currentType, SpineExceptionType.HandledError);
                return null;
            }
            finally
            {
                // Closes a reader left open by an exception thrown while rows were being read.
                if(dr!=null)
                if (!dr.IsClosed)
                    dr.Close();
            }
        }
        
        /// <summary>
        /// Deletes records from UA_GroupEntityDataFilter table for particular EntityId.
        /// </summary>
        /// <param name="pEntityId">Entity id of the records to be deleted</param>
        /// <returns>Result of the deletion, -1 for error.</returns>
        public int DeleteByEntityId(int pEntityId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupEntityDataFilter ");
                // Removes the rows for this entity across every user group, unlike Delete, which
                // also requires a user group.
                sb.Append(" Where EntityId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EntityId", OleDbType.Integer);
                mCmd1.Parameters["@EntityId"].Value = pEntityId;
                // Returns whatever ExecNonQuery reports, with -1 reserved here for a logged
                // exception.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type currentType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete records from GroupEntityDataFilter.", ex, currentType, SpineExceptionType.HandledError);
                return -1;
            }
        }

    }
}
