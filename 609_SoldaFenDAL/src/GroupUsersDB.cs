/*
 * Reads and writes the UA_GroupUsers link table, which pairs a user group id with a user id. It
 * also queries UA_UserGroupMaster for groups that have no members yet. Each instance finds its
 * connection from the configuration entry named by the company code. Each query method then builds
 * its SQL in a StringBuilder, binds positional OleDb parameters on a shared command and runs it
 * through the IDatabase from SpineDatabaseFactory. The command, builder, reader and result fields
 * are reused by every call, so one instance serves one call at a time. Failures are logged through
 * SpineException and returned as -1, null, true or a partial list instead of being thrown.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BO;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Configuration;
using Microsoft.VisualBasic;

#endregion

namespace SoldaFen.DAL
{
    public class GroupUsersDB : IMaster<GroupUsers, int>
    {
        #region Fields
        /// <summary>
        /// Name handed to Type.GetType in each catch block to supply the type argument for
        /// SpineException.ExceptionLog.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.GroupUsersDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        /// <summary>
        /// One command object reused by every method. DBCommon.GetCommand receives it by ref before
        /// each use, and its text and parameters are rebuilt on every call.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader field shared by the query methods. The finally blocks close it if the normal path
        /// did not.
        /// </summary>
        private DbDataReader dr = null;
        private GroupUsers obj = null;
        private List<GroupUsers> objList = null;
        private string mProvider = "";
        /// <summary>
        /// Result flag of CheckifExists. It is reset to false at the start of each call so an
        /// earlier true does not carry into the next answer.
        /// </summary>
        private bool IsExists = false;
        private string mCompanyCode = "";
        private int mGDatabaseType = 0;
        #endregion

        #region Constructor
        public GroupUsersDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // Indexing ConnectionStrings with a key that is not configured yields null. An unknown
            // company code therefore fails here with a NullReferenceException before any query
            // runs.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name of the same entry picks the database type that the factory uses to
            // build the IDatabase.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string passes through EncodeData before it reaches the factory. The
            // encoded form is what this class keeps in mProvider.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion

        #region Save
        /// <summary>
        /// Inserts one group-member pair and returns what ExecNonQuery reports. It returns -1 after
        /// logging when anything throws, including when the argument has a null objUserGroup or
        /// objUserSpine.
        /// </summary>
        public int Save(GroupUsers obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Insert Into UA_GroupUsers(");
                sb.Append(" UserGroupId, UserId)");
                sb.Append(" Values ( ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb binds by position to the ? markers, not by name. The group id must
                // therefore be added before the user id to match the column list.
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId ;
                mCmd1.Parameters["@UserId"].Value=obj.objUserSpine.UserId ;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save GroupUsers master.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return -1;
            }
        }
        #endregion

        #region Edit
        /// <summary>
        /// Runs the same INSERT as Save with the same bindings, so each call adds a pair row. It
        /// returns the ExecNonQuery result, or -1 after logging.
        /// </summary>
        public int Edit(GroupUsers obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Insert Into UA_GroupUsers(");
                sb.Append(" UserGroupId, UserId)");
                sb.Append(" Values ( ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value =obj.objUserGroup.UserGroupId ;
                mCmd1.Parameters["@UserId"].Value = obj.objUserSpine.UserId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save GroupUsers master.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return -1;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removes every row of the argument's group, not only the pair with its user: for example,
        /// group 4 with users 10 and 11 loses both rows. Only obj.objUserGroup is read.
        /// </summary>
        public int Delete(GroupUsers obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupUsers ");
                sb.Append(" Where UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete GroupUsers master.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return -1;
            }
        }
        #endregion

        #region Get List by Id
        public List<GroupUsers> GetList()
        {
            // A group id of 0 turns off the group filter, so this returns every pair that the
            // admin filter keeps.
            return GetList(0);
        }

        /// <summary>
        /// Returns pairs ordered by group, then by user. It returns an empty list when nothing
        /// matches, and null after logging when the query throws.
        /// </summary>
        public List<GroupUsers> GetList(int UserGroupId)
        {
            int i = 0;
            try
            {
                    objList = new List<GroupUsers>();
                    DBCommon.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    sb = new StringBuilder();
                    sb.Append(" Select ");
                    sb.Append(" UA_GroupUsers.UserId, UA_GroupUsers.UserGroupId ");
                    sb.Append(" From UA_GroupUsers ");
                    sb.Append(" WHERE 1 = 1 ");
                    // The two NOT IN tests joined by OR drop a row only when its user is in the
                    // AdminUserId list and its group is also in the AdminGroupId list. An admin
                    // user placed in an ordinary group is still returned.
                    sb.Append(" AND (UA_GroupUsers.UserId NOT IN(");
                    // The filter lists are appended as SQL text inside IN( ), so each must already
                    // read as a valid comma-separated list for the database.
                    sb.Append(SpinePayFilters.AdminUserId);
                    sb.Append(") OR UA_GroupUsers.UserGroupId NOT IN(");
                    sb.Append(SpinePayFilters.AdminGroupId);
                    sb.Append(")) ");
                    // The placeholder and its parameter are added together so the single ? binds
                    // to UserGroupId. With 0, neither is added and the collection stays empty from
                    // the Clear above.
                    if (UserGroupId != 0)
                    {
                        sb.Append(" AND UA_GroupUsers.UserGroupId = ? ");
                        mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = UserGroupId;
                    }
                    sb.Append(" order by UA_GroupUsers.UserGroupId, UA_GroupUsers.UserId ");
                    mCmd1.CommandText = sb.ToString();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                obj = new GroupUsers();
                                // Conversion.Val reads the leading number of the text and yields 0
                                // for an empty string. A DBNull column therefore becomes "" and
                                // then 0 instead of throwing, while "25" gives 25.
                                obj.objUserSpine = new SoldaFen.BO.UserSpine() 
                                { UserId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UserId"]))) };
                                obj.objUserGroup = new SoldaFen.BO.UserGroup() 
                                { UserGroupId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UserGroupId"]))) };
                                
                                objList.Add(obj);
                                i = Convert.ToInt32(dr["UserGroupId"]);
                            }
                        }
                        dr.Close();
                    }
                return objList;
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Group Users list.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return null;
            }
            finally
            {
                // Closes the reader when an exception left it open. On the normal path it was
                // already closed inside the try.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }
        #endregion

        #region Get item by Id
        /// <summary>
        /// Fills one GroupUsers from the rows of the given group id. Each row overwrites the one
        /// before, so the last row read wins, and with no ORDER BY which row that is depends on the
        /// database. With no rows it returns the new GroupUsers untouched by the reader; on error
        /// it returns null.
        /// </summary>
        public GroupUsers GetItem(int id)
        {
            try
            {
                obj = new GroupUsers();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupUsers.UserId, UA_GroupUsers.UserGroupId ");
                sb.Append(" From UA_GroupUsers ");
                sb.Append(" Where UA_GroupUsers.UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                    mCmd1.Parameters["@UserGroupId"].Value = id;
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                 obj.objUserSpine = new SoldaFen.BO.UserSpine()
                                { UserId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UserId"]))) };
                                obj.objUserGroup = new SoldaFen.BO.UserGroup()
                                { UserGroupId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UserGroupId"]))) };
                                
                            }
                        }
                        dr.Close();
                    }
                return obj;
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch GroupUsers details.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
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
        #endregion

        #region Delete Records by MenuId
        /// <summary>
        /// Deletes all UA_GroupUsers rows whose UserGroupId equals pMenuId, the same statement as
        /// Delete keyed by a plain integer. It returns the ExecNonQuery result, or -1 after
        /// logging.
        /// </summary>
        public int DeleteByMenuId(int pMenuId)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupUsers");
                sb.Append(" Where UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = pMenuId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete records for GroupUsers.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return -1;
            }
        }
        #endregion

        #region Check if GroupId Exists
        /// <summary>
        /// Answers whether any UA_GroupUsers row has this group id by reading the matching rows
        /// until the reader ends.
        /// </summary>
        public bool CheckifExists(int GroupId)
        {
            try
            {
                IsExists = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupUsers.UserId, UA_GroupUsers.UserGroupId ");
                sb.Append(" From UA_GroupUsers ");
                sb.Append(" Where UA_GroupUsers.UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = GroupId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            IsExists = true;
                        }
                    }
                    dr.Close();
                }
                return IsExists;
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch GroupUsers details.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                // A failed lookup is reported as true. A caller that refuses to act on groups with
                // members also refuses when the check itself throws.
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
        #endregion



        #region GetList UserGroup
        /// <summary>
        /// Lists groups from UA_UserGroupMaster that have no row in UA_GroupUsers, sorted by name.
        /// On an exception it returns the list built so far, possibly empty, instead of null.
        /// </summary>
        public List<SoldaFen.BO.UserGroup> GetGroupList()
        {
            List<SoldaFen.BO.UserGroup> lst = new List<SoldaFen.BO.UserGroup>();
            // Local variable that hides the obj field within this method.
            SoldaFen.BO.UserGroup obj = null;
            try
            {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    mCmd1.Parameters.Clear();
                    sb.Append(" Select ");
                    sb.Append(" UA_UserGroupMaster.UserGroupId, UA_UserGroupMaster.UserGroupName, ");
                    sb.Append(" UA_UserGroupMaster.GroupDesc From UA_UserGroupMaster ");
                    sb.Append(" where UserGroupId not in (select UserGroupId from UA_GroupUsers) ");
                    sb.Append(" Order By UA_UserGroupMaster.UserGroupName");

                    mCmd1.CommandText = sb.ToString();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        // No HasRows check is needed because Read returns false at once on an
                        // empty result.
                        while (dr.Read())
                        {
                            obj = new SoldaFen.BO.UserGroup();
                            obj.UserGroupId = Convert.ToInt32(dr["UserGroupId"]);
                            obj.UserGroupName = Convert.ToString(dr["UserGroupName"]);
                            obj.GroupDesc = Convert.ToString(dr["GroupDesc"]);
                            lst.Add(obj);
                        }
                        dr.Close();
                    }
                return lst;
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch UserGroup list.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return lst;
            }
        }
        #endregion



        /// <summary>
        /// Returns a user's group for authorization, taking the first row after ordering by
        /// UserGroupId: a user in groups 7 and 3 gets group 3. It returns null when the user has no
        /// row or the query throws.
        /// </summary>
        public SoldaFen.BO.UserGroup GetUserGroup(int pUserId)
        {
            try
            {
                SoldaFen.BO.UserGroup objUserGroup = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" UA_GroupUsers.UserId, UA_GroupUsers.UserGroupId ");
                sb.Append(" FROM UA_GroupUsers ");
                sb.Append(" WHERE UA_GroupUsers.UserId = ? ");
                sb.Append(" ORDER BY UA_GroupUsers.UserGroupId ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = pUserId;

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // HasRows guarantees that this single Read finds a row. Later rows are not
                        // read.
                        dr.Read();
                        objUserGroup = new SoldaFen.BO.UserGroup() { UserGroupId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["UserGroupId"]))) };
                    }
                    dr.Close();
                }
                return objUserGroup;
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User Group for authorization.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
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
    }
}
