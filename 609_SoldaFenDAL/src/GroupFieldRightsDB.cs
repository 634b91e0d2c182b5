/*
 * Reads and writes rows of the UA_GroupFieldRights table, each holding a ControlId, UserGroupId,
 * PageId and the RestrictVisible and RestrictEdit flags, through a database object built once in
 * the constructor from a named connection string. Every method prepares the shared mCmd1 command,
 * builds its SQL in the shared StringBuilder, adds parameters in placeholder order and hands the
 * text and parameters to objDB. Readers are kept in the shared dr field and closed on the normal
 * path and again in a finally block when still open. Errors are logged through SpineException and
 * returned as -1 for writes or null for reads rather than thrown. The command, builder, reader and
 * result fields are shared by all methods, so calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using SpineDBCommon.Factory;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using Interfaces = SpineCommonLib.Interface;

namespace SoldaFen.DAL
{
    /// <summary>
    /// GroupFieldRights Master DataBase Access Layer
    /// </summary>
    public class GroupFieldRightsDB : Interfaces.IMaster<GroupFieldRights, Int32>
    {
        /// <summary>
        /// GroupFieldRightsDB's Constructor
        /// </summary>
        public GroupFieldRightsDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // The company code is the key into the configured connection strings; a code with no
            // matching entry makes the indexer return null, so the constructor throws before objDB
            // exists.
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The database type is read from the provider name before the connection string goes
            // through GlobalFunctions.EncodeData, and the factory below receives the encoded
            // string, not the raw one.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // Every method of this class executes through this one objDB instance, created once
            // per object.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        #region Constants  and Declaration
        /// <summary>
        /// Only used to look up a Type that is passed to SpineException.ExceptionLog when a method
        /// fails.
        /// </summary>
        const string MYNAMESPACE = "SpineMktMaster.DAL.GroupFieldRightsDB";
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// These fields are overwritten by each method rather than being locals, so the command
        /// text, parameters and open reader from one call are replaced by the next.
        /// </summary>
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        string mProvider = "";
        string mCompanyCode = "";
        /// <summary>
        /// GetList and GetItem both build their results in this field, so a value left by one call
        /// can still be here when the other runs.
        /// </summary>
        private GroupFieldRights obj = null;
        private List<GroupFieldRights> objList = null;
        int mGDatabaseType = 0;
        #endregion  

        #region Methods
        /// <summary>
        /// Save method to add records in GroupFieldRights master table.
        /// </summary>
        /// <returns>int</returns>
        public int Save(GroupFieldRights obj)
        {
            try
            {
                // The command object is passed by reference, so GetCommand can hand back the
                // instance all later steps fill in.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Insert Into UA_GroupFieldRights(");
                sb.Append(" ControlId, UserGroupId, RestrictVisible, RestrictEdit, PageId) ");
                // The five ? placeholders are positional, so the parameters below must be added in
                // exactly this column order; their names only serve the Parameters indexer.
                sb.Append(" Values ( ?, ?, ?, ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ControlId",OleDbType.Integer);
                mCmd1.Parameters.Add("@UserGroupId",OleDbType.Integer);
                mCmd1.Parameters.Add("@RestrictVisible",OleDbType.Integer);
                mCmd1.Parameters.Add("@RestrictEdit",OleDbType.Integer);
                mCmd1.Parameters.Add("@PageId",OleDbType.Integer);
              
                // The ControlId column is filled from the page field's FieldId, and PageId from
                // the control's page, so obj must have objControl with both objPageField and
                // objUserPage set, plus objUserGroup.
                mCmd1.Parameters["@ControlId"].Value = obj.objControl.objPageField.FieldId;
                mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId;
                mCmd1.Parameters["@RestrictVisible"].Value = obj.RestrictVisible;
                mCmd1.Parameters["@RestrictEdit"].Value = obj.RestrictEdit;
                mCmd1.Parameters["@PageId"].Value = obj.objControl.objUserPage.PageId;

                // Returns whatever objDB.ExecNonQuery reports; any exception, including a null
                // nested object above, is logged and becomes -1.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save GroupFieldRights master.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        /// <summary>
        /// Delete method to delete records in GroupFieldRights master table.
        /// </summary>
        /// <returns>int</returns>
        public int Delete(GroupFieldRights obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupFieldRights");
                // Removes every row for the group on that page, not only the row of the control
                // carried by obj; only objUserGroup and objControl.objUserPage are read.
                sb.Append(" Where UserGroupId=? and PageId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters.Add("@PageId", OleDbType.Integer);

                mCmd1.Parameters["@UserGroupId"].Value = obj.objUserGroup.UserGroupId;
                mCmd1.Parameters["@PageId"].Value = obj.objControl.objUserPage.PageId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete GroupFieldRights master.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }

        /// <summary>
        ///  GetList Method to fetch records of GroupFieldRights.
        /// </summary>
        /// <returns>List</returns>
        public List<GroupFieldRights> GetList()
        {
            // Zero means no filter, so the parameterless overload reads every row in the table.
            return GetList(0);
        }
        /// <summary>
        ///  GetList Method to fetch records of GroupFieldRights.
        /// </summary>
        /// <returns>List</returns>
        public List<GroupFieldRights> GetList(Int32 UserGroupId)
        {
            try
            {
                objList = new List<GroupFieldRights>();

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupFieldRights.UserGroupId, UA_GroupFieldRights.ControlId, UA_GroupFieldRights.RestrictVisible, ");
                sb.Append(" UA_GroupFieldRights.RestrictEdit From UA_GroupFieldRights ");
         
                mCmd1.Parameters.Clear();
                // A UserGroupId of 0 adds neither the Where clause nor the parameter, so all
                // groups are returned.
                if (UserGroupId != 0)
                {
                    sb.Append(" Where UA_GroupFieldRights.UserGroupId = ? ");
                    mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = UserGroupId;
                }
                
                mCmd1.CommandText = sb.ToString();
                // A null reader skips the loop and the method returns the empty list created
                // above, the same as when the query matches no rows.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new GroupFieldRights();
                            // Each column goes through string concatenation and Val, so DBNull
                            // becomes "" and Val gives 0; for example a stored 7 gives "7", Val
                            // returns 7.0 and Convert.ToInt32 yields 7.
                            obj.objUserGroup = new UserGroup
                            {
                                UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + string.Empty))
                            };
                            // Only ControlId is set on the control here; its page field and page
                            // objects are not filled by this query.
                            obj.objControl = new MenuWiseFieldControl
                            {
                                ControlId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ControlId"] + string.Empty))
                            };
                            obj.RestrictVisible = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RestrictVisible"] + string.Empty));
                            obj.RestrictEdit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RestrictEdit"] + string.Empty));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // An empty list means no matching rows, while null below means the query failed
                // and was logged.
                return objList;
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu Wise Role list.", e, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// GetItem Method to fetch record from the GroupFieldRights based on the ID.
        /// </summary>
        /// <returns>GroupFieldRights</returns>
        public GroupFieldRights GetItem(int id)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupFieldRights.UserGroupId, UA_GroupFieldRights.ControlId, UA_GroupFieldRights.RestrictVisible, ");
                sb.Append(" UA_GroupFieldRights.RestrictEdit From UA_GroupFieldRights ");
                // The id is matched against UserGroupId, so a group with several field rights
                // matches several rows.
                sb.Append(" Where UA_GroupFieldRights.UserGroupId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        // Each row replaces obj, so the object returned is built from the last row
                        // read; when no row is read, obj keeps what an earlier GetList or GetItem
                        // call on this instance left, or null on a fresh instance.
                        while (dr.Read())
                        {
                            obj = new GroupFieldRights();
                            obj.objUserGroup = new UserGroup
                            {
                                UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + string.Empty))
                            };
                            // ControlId is stored into objControl.objPageField.FieldId, the same
                            // path Save reads it from, so it depends on those nested objects
                            // already existing on a new GroupFieldRights.
                            obj.objControl.objPageField.FieldId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ControlId"] + string.Empty));
                            obj.RestrictVisible = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RestrictVisible"] + string.Empty));
                            obj.RestrictEdit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RestrictEdit"] + string.Empty));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupFieldRights details.", e, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Deletes every group's rights row for one control id across all pages, returning the
        /// ExecNonQuery result or -1 after logging an error.
        /// </summary>
        public int DeleteByControlId(int pControlId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_GroupFieldRights ");
                // Only ControlId is matched, with no group or page condition.
                sb.Append(" Where ControlId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ControlId", OleDbType.Integer);
                mCmd1.Parameters["@ControlId"].Value = pControlId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete records from GroupFieldRights.", e, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }

        /// <summary>
        /// Lists every active field of one page together with one group's rights on it, using the
        /// page from objGroupField.objControl.objUserPage and the group from
        /// objGroupField.objUserGroup.
        /// </summary>
        public List<GroupFieldRightsListView> GetListData(GroupFieldRights objGroupField)
        {
            List<GroupFieldRightsListView> lstGroupFieldRightsListView = new List<GroupFieldRightsListView>();
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Select ");
                sb.Append(" UserPage.PageId,PageField.FieldId,PageField.FieldName,PageField.FieldCaption, ");
                // The first branch covers active fields with no rights row for this group and
                // page, giving them 0 for UserGroupId, RestrictVisible and RestrictEdit.
                sb.Append(" 0 as UserGroupId,0 as RestrictVisible, 0 as RestrictEdit ");
                sb.Append(" From ua_UserPageMaster UserPage  ");
                sb.Append(" inner join ua_PageFieldMaster PageField ON UserPage.PageId=PageField.PageId ");
                sb.Append(" Where UserPage.PageId=? and ");
                // The subquery takes the group and page as its two placeholders, after the page
                // placeholder of the outer Where.
                sb.Append(" PageField.FieldId not in (select controlid from ua_GroupFieldRights where usergroupid =? and  PageId = ? ) ");                
                sb.Append(" And PageField.IsActive=1 ");
                // The second branch returns the stored flags for fields that do have a rights row,
                // so for page 5 and group 3 each active field appears once, either with zeros or
                // with group 3's saved values; UNION also drops duplicate rows.
                sb.Append(" UNION ");
                sb.Append(" Select ");
                sb.Append(" UserPage.PageId,PageField.FieldId,PageField.FieldName,PageField.FieldCaption, ");
                sb.Append(" GroupFieldRights.UserGroupId,GroupFieldRights.RestrictVisible,GroupFieldRights.RestrictEdit ");
                sb.Append(" From ua_UserPageMaster UserPage ");
                sb.Append(" inner join ua_PageFieldMaster PageField ON UserPage.PageId=PageField.PageId  ");
                sb.Append(" inner join ua_GroupFieldRights GroupFieldRights ON GroupFieldRights.PageId=PageField.PageId ");
                sb.Append(" and GroupFieldRights.ControlId=PageField.FieldId ");
                sb.Append("  Where GroupFieldRights.usergroupid =? and  UserPage.PageId = ? ");
                sb.Append(" And PageField.IsActive=1 ");

                // The five values follow the placeholder order PageId, UserGroupId, PageId,
                // UserGroupId, PageId; their differing names do not matter, only this order does.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@userpid", OleDbType.Integer).Value = objGroupField.objControl.objUserPage.PageId;
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = objGroupField.objUserGroup.UserGroupId;
                mCmd1.Parameters.Add("@PageId", OleDbType.Integer).Value = objGroupField.objControl.objUserPage.PageId;
                mCmd1.Parameters.Add("@groupid", OleDbType.Integer).Value = objGroupField.objUserGroup.UserGroupId;
                mCmd1.Parameters.Add("@userpageid", OleDbType.Integer).Value = objGroupField.objControl.objUserPage.PageId;

                mCmd1.CommandText = sb.ToString();
               
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            GroupFieldRightsListView objGroupFieldRightsListView = new GroupFieldRightsListView();
                            objGroupFieldRightsListView.PageId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageId"] + string.Empty));
                            objGroupFieldRightsListView.FieldName = Convert.ToString(dr["FieldName"]);
                            objGroupFieldRightsListView.FieldCaption = Convert.ToString(dr["FieldCaption"]);
                            objGroupFieldRightsListView.FieldId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FieldId"] + string.Empty));
                            objGroupFieldRightsListView.UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + string.Empty));
                            // The flags are kept as strings, so rows from the first branch give
                            // "0" and a null column gives an empty string.
                            objGroupFieldRightsListView.RestrictEdit = Convert.ToString(dr["RestrictEdit"] + string.Empty);
                            objGroupFieldRightsListView.RestrictVisible = Convert.ToString(dr["RestrictVisible"] + string.Empty);
                            lstGroupFieldRightsListView.Add(objGroupFieldRightsListView);

                        }
                    }
                    dr.Close();
                }
                // Returns an empty list when the page has no matching fields or the reader is
                // null; null only after a logged exception.
                return lstGroupFieldRightsListView;
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group Field Rights list.", e, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        ///  GetGroupFieldRights Method to fetch records of GroupFieldRights.
        /// </summary>
        /// <returns>List</returns>
        public List<GroupFieldRightsListView> GetGroupFieldRights(int pUserGroupId, List<string> plstTabNames)
        {
            try
            {
                // Stays null unless the reader has rows, so this method returns null both for no
                // matches and for errors, not an empty list.
                List<GroupFieldRightsListView> lstGroupField = null;
                GroupFieldRightsListView obj = new GroupFieldRightsListView();

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT FieldId, FieldName, TabName, UserGroupId, RestrictVisible, RestrictEdit ");
                sb.Append(" FROM UA_PageFieldMaster INNER JOIN UA_GroupFieldRights ");
                sb.Append(" ON UA_PageFieldMaster.FieldId = UA_GroupFieldRights.ControlId ");
                sb.Append(" WHERE UA_GroupFieldRights.UserGroupId = ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = pUserGroupId;

                // A null tab list adds no tab condition and returns the group's rights for every
                // tab.
                if (plstTabNames != null)
                {
                    String mStr = String.Empty;
                    for (int j = 0; j < plstTabNames.Count; j++)
                    {
                        // Builds one ? per tab name, for example ["Main", "Extra"] gives "?, ?"
                        // with parameters @TabName0 and @TabName1 after @UserGroupId, matching
                        // their order in the SQL.
                        if (mStr == String.Empty)
                        {
                            mStr = "?";
                        }
                        else
                        {
                            mStr += ", ?";
                        }
                        // A null entry is sent as an empty string, so it only matches rows whose
                        // TabName is empty.
                        mCmd1.Parameters.Add("@TabName" + j, OleDbType.VarWChar).Value = plstTabNames[j] ?? String.Empty;
                    }

                    if (mStr != String.Empty)
                    {
                        sb.Append(" AND UA_PageFieldMaster.TabName IN(");
                        sb.Append(mStr);
                        sb.Append(") ");
                    }
                    else
                    {
                        // An empty but non-null list adds a condition that is always false, so no
                        // rows come back and the method returns null.
                        sb.Append(" AND 1=2 ");
                    }
                }

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        // The list is created only once the reader is known to have rows.
                        lstGroupField = new List<GroupFieldRightsListView>();

                        while (dr.Read())
                        {
                            obj = new GroupFieldRightsListView();
                            obj.FieldId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FieldId"] + string.Empty));
                            // TabName is selected but not copied into the result; FieldName uses
                            // concatenation so a DBNull becomes an empty string.
                            obj.FieldName = dr["FieldName"] + string.Empty;
                            obj.UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + string.Empty));
                            obj.RestrictEdit = Convert.ToString(dr["RestrictEdit"] + string.Empty);
                            obj.RestrictVisible = Convert.ToString(dr["RestrictVisible"] + string.Empty);
                            lstGroupField.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // Null here means either no rights rows for the group and tabs, a null reader, or
                // an error logged below.
                return lstGroupField;
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group Field Rights list for user access.", e, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        #endregion

    }
}
