/*
 * Reads and writes the UA_GroupMenuRights table, which stores five permission flags (AllowAdd,
 * AllowEdit, AllowDel, AllowView, AllowPrint) for each pairing of user group and menu. Every
 * method builds SQL with positional OleDb ? markers in the shared StringBuilder and command
 * fields. It then runs that SQL through the IDatabase object set up in a constructor, so calls on
 * one instance must not overlap. The Save and Delete overloads that take a command by ref run
 * inside a transaction the caller has already begun, while their one-argument overloads begin and
 * then commit or roll back their own. SaveMulti rebuilds a group's rights from its assigned roles
 * in one transaction, and the read methods map rows to GroupMenuRights or MenuInfo objects,
 * reading null numeric columns as 0.
 */
using System.Linq;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements the master interface for GroupMenuRights keyed by int. Exceptions in every method
    /// other than the constructors are caught, logged through SpineException and turned into a
    /// return value: -1, null, false, or true in the case of IsEntryExist.
    /// </summary>
    public class GroupMenuRightsDB : SpineCommonLib.Interface.IMaster<SoldaFen.BO.GroupMenuRights, int>
    {
        /// <summary>
        /// Type name looked up with Type.GetType in every catch block and handed to the exception
        /// log together with the message.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.GroupMenuRightsDB";

        /// <summary>
        /// Shared query buffer; each method either creates a new one or clears it before appending,
        /// so SQL text never carries over from an earlier call.
        /// </summary>
        private System.Text.StringBuilder sb = null;

        /// <summary>
        /// Wrapper that executes every statement and holds the state of BeginTrans, CommitTrans and
        /// RollbackTrans; it is built by the first constructor or supplied to the second.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// Command reused across methods; GetCommand prepares it at the start of most methods, and
        /// only its CommandText and Parameters are handed to objDB.
        /// </summary>
        private System.Data.OleDb.OleDbCommand mCmd1 = null;

        /// <summary>
        /// Reader from the latest query; because it is a field shared by all calls, every reading
        /// method closes it in finally if it is still open.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;

        /// <summary>
        /// Row object filled by the mapping loops; GetItem and GetUserCRUDButtonRights return this
        /// field itself.
        /// </summary>
        private SoldaFen.BO.GroupMenuRights obj = null;

        /// <summary>
        /// Result of GetList, replaced by a new empty list at the start of each call.
        /// </summary>
        private System.Collections.Generic.List<SoldaFen.BO.GroupMenuRights> objList = null;

        /// <summary>
        /// Row object for GetMenuList, created fresh for each row read.
        /// </summary>
        private SoldaFen.BO.MenuInfo ObjMenu = null;

        /// <summary>
        /// Result of GetMenuList, replaced by a new empty list on each call.
        /// </summary>
        private System.Collections.Generic.List<SoldaFen.BO.MenuInfo> objMenuList = null;

        /// <summary>
        /// Used as the name of the connection string entry, and passed on to GroupAssignRoleDB and
        /// MenuWiseRoleDB in SaveMulti.
        /// </summary>
        private string mCompanyCode = "";

        /// <summary>
        /// Connection string after EncodeData; the first constructor hands it to the database
        /// factory.
        /// </summary>
        private string mProvider = "";

        /// <summary>
        /// Database type code that SetDatabaseType derives from the connection string's provider
        /// name.
        /// </summary>
        private int mGDatabaseType = 0;

        /// <summary>
        /// Holds the return value of the inner Save or Delete so the wrapper can choose between
        /// commit and rollback.
        /// </summary>
        private int result = 0;

        /// <summary>
        /// Builds its own IDatabase from configuration. If no connection string has the company
        /// code as its name, the ConnectionStrings indexer yields null and this constructor throws
        /// a NullReferenceException.
        /// </summary>
        public GroupMenuRightsDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name is read here, before the connection string itself is replaced by
            // its encoded form on the next line.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            // The factory receives the encoded connection string together with the type code, in
            // that order.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Performs the same configuration lookup but keeps the IDatabase the caller passes in, so
        /// statements run here go through that same instance rather than a new one.
        /// </summary>
        public GroupMenuRightsDB(string mCompanyCode, SpineDBCommon.Interface.IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        /// <summary>
        /// Inserts a row when none exists for this MenuId and UserGroupId pair; otherwise it
        /// updates that row's five flags. The caller must already have begun a transaction on
        /// objDB, because the statement runs through ExecTrans. Returns ExecTrans's result, or -1
        /// after logging. A null objMenuInfo or objUserGroup on obj ends in -1.
        /// </summary>
        public int Save(SoldaFen.BO.GroupMenuRights obj, ref System.Data.OleDb.OleDbCommand mCmd1)
        {
            try
            {
                sb = new System.Text.StringBuilder();
                // IsEntryExist returns true when its own query fails, so an error there leads to
                // the Update branch.
                if (IsEntryExist(obj) == false)
                {
                    sb.Clear();
                    sb.Append(" Insert Into UA_GroupMenuRights (");
                    sb.Append(" AllowAdd, AllowEdit, AllowDel, AllowView, ");
                    sb.Append(" AllowPrint, MenuId, UserGroupId )");
                    sb.Append(" Values ( ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ? )");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update UA_GroupMenuRights Set");
                    sb.Append(" AllowAdd = ?, AllowEdit = ?, ");
                    sb.Append(" AllowDel = ?, AllowView = ?, AllowPrint = ? ");
                    sb.Append(" Where MenuId= ? and UserGroupId = ? ");
                }

                // OleDb binds ? markers by position, not by name. Both the insert and the update
                // list the five flags first and MenuId and UserGroupId last, so the single
                // parameter sequence below fits whichever text was chosen.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AllowAdd", System.Data.OleDb.OleDbType.Integer).Value = obj.AllowAdd;
                mCmd1.Parameters.Add("@AllowEdit", System.Data.OleDb.OleDbType.Integer).Value = obj.AllowEdit;
                mCmd1.Parameters.Add("@AllowDel", System.Data.OleDb.OleDbType.Integer).Value = obj.AllowDel;
                mCmd1.Parameters.Add("@AllowView", System.Data.OleDb.OleDbType.Integer).Value = obj.AllowView;
                mCmd1.Parameters.Add("@AllowPrint", System.Data.OleDb.OleDbType.Integer).Value = obj.AllowPrint;
                mCmd1.Parameters.Add("@MenuId", System.Data.OleDb.OleDbType.Integer).Value = obj.objMenuInfo.MenuId;
                mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = obj.objUserGroup.UserGroupId;
                // Only the text and parameters are passed on; ExecTrans runs them inside objDB's
                // open transaction.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save GroupMenuRights master.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
                return -1;
            }
        }

        /// <summary>
        /// Wraps the ref overload in its own transaction and commits only when the result is 1 or
        /// more. A result of 0 or -1 rolls back, and the value is returned either way. Example: an
        /// update that matches no row returns 0, is rolled back, and 0 reaches the caller.
        /// </summary>
        public int Save(SoldaFen.BO.GroupMenuRights obj)
        {
            try
            {
                // Prepares the shared command field and then passes it by ref, so the inner Save
                // fills that same object.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                result = Save(obj, ref mCmd1);
                if (result < 1)
                    objDB.RollbackTrans(true);
                else
                    objDB.CommitTrans(true);
                return result;
            }
            catch (System.Exception ex)
            {
                // Rolls back whatever the transaction begun above had done before the exception.
                objDB.RollbackTrans(true);
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save GroupMenuRights master.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
                return -1;
            }
        }

        /// <summary>
        /// Removes the rows for obj's menu id in every user group, since MenuId is the only
        /// condition in the WHERE clause. Must run inside a transaction begun on objDB; returns
        /// ExecTrans's result or -1.
        /// </summary>
        public int Delete(SoldaFen.BO.GroupMenuRights obj, ref System.Data.OleDb.OleDbCommand mCmd1)
        {
            try
            {
                sb = new System.Text.StringBuilder();
                sb.Append(" Delete From UA_GroupMenuRights");
                sb.Append(" Where MenuId= ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", System.Data.OleDb.OleDbType.Integer).Value = obj.objMenuInfo.MenuId;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete GroupMenuRights master.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
                return -1;
            }
        }

        /// <summary>
        /// Same wrapper pattern as the one-argument Save. A result of 0, meaning no row had that
        /// MenuId, causes a rollback, and the 0 is still returned.
        /// </summary>
        public int Delete(SoldaFen.BO.GroupMenuRights obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                result = Delete(obj, ref mCmd1);
                if (result < 1)
                    objDB.RollbackTrans(true);
                else
                    objDB.CommitTrans(true);
                return result;
            }
            catch (System.Exception ex)
            {
                objDB.RollbackTrans(true);
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete GroupMenuRights master.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
                return -1;
            }
        }

        /// <summary>
        /// Removes every rights row for one user group. It runs through ExecNonQuery without
        /// calling BeginTrans here, and returns that call's result or -1 after an error.
        /// </summary>
        public int DeleteGroupMenuRights(int userGroupId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Delete From UA_GroupMenuRights");
                sb.Append(" Where UserGroupId = ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = userGroupId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Group Menu Rights for User Group.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
                return -1;
            }
        }

        /// <summary>
        /// Rebuilds a group's rights for the menus reachable through its roles. It reads the
        /// group's role ids from GroupAssignRoleDB and turns them into the distinct menu ids those
        /// roles cover through MenuWiseRoleDB. It then deletes the group's rows for those menus and
        /// inserts a row for each list entry whose MenuId has no row left for the group. Returns 1
        /// after commit, and -1 on empty input, when the roles cover no menus, or on error.
        /// </summary>
        public int SaveMulti(System.Collections.Generic.List<SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView> lst, int pUserGroupId)
        {
            try
            {
                // A null list or a group id of 0 or below returns -1 without touching the
                // database.
                if ((lst != null) && (pUserGroupId > 0))
                {
                    SoldaFen.DAL.GroupAssignRoleDB dbGroupAssignRole = new SoldaFen.DAL.GroupAssignRoleDB(mCompanyCode);
                    System.Collections.Generic.List<SoldaFen.BO.GroupAssignRole> lstGroupAssignRole = dbGroupAssignRole.GetList(pUserGroupId);
                    string roleIdList = string.Empty;
                    string menuList = string.Empty;

                    if (lstGroupAssignRole != null)
                    {
                        // Example: assigned roles 4, 4 and 9 give the text "4,9", which is handed
                        // to MenuWiseRoleDB.GetList. An empty role list joins to an empty string
                        // and skips the menu lookup.
                        roleIdList = string.Join(",", lstGroupAssignRole.Select(x => x.objRoleSpine.RoleId).Distinct().ToList());
                        if (roleIdList != string.Empty)
                        {
                            SoldaFen.DAL.MenuWiseRoleDB dbMenuWiseRole = new SoldaFen.DAL.MenuWiseRoleDB(mCompanyCode);
                            System.Collections.Generic.List<SoldaFen.BO.MenuWiseRole> lstMenuWiseRole = dbMenuWiseRole.GetList(roleIdList);

                            if (lstMenuWiseRole != null)
                            {
                                // menuList is built from integer menu ids and is placed directly
                                // into the IN clause of the delete below.
                                menuList = SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(lstMenuWiseRole.Select(x => x.objMenuInfo.MenuId).Distinct().ToList());
                            }
                        }
                    }

                    // When the roles cover no menus, nothing is deleted or inserted and the method
                    // returns -1.
                    if (menuList != string.Empty)
                    {
                        SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                        System.Text.StringBuilder sbExist = new System.Text.StringBuilder();
                        bool mHasRows = false;

                        // The delete and every insert share this one transaction, so an exception
                        // at any point rolls all of them back in the catch block.
                        objDB.BeginTrans();
                        sb = new System.Text.StringBuilder();
                        sb.Append(" Delete From UA_GroupMenuRights");
                        // Only rows for menus covered by the group's roles are removed. Rows for
                        // other menus stay, and list entries for such menus that already have a
                        // row are skipped by the check below.
                        sb.Append(" Where UserGroupId= ? AND MenuId IN(");
                        sb.Append(menuList);
                        sb.Append(") ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = pUserGroupId;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        sb.Clear();
                        sb.Append(" Insert Into UA_GroupMenuRights (");
                        sb.Append(" AllowAdd, AllowEdit, AllowDel, AllowView, ");
                        sb.Append(" AllowPrint, MenuId, UserGroupId )");
                        sb.Append(" Values ( ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ? )");

                        // Existence query reused for each list entry; it runs through TransReader,
                        // alongside the other statements of this transaction.
                        sbExist.Append(" SELECT MenuId FROM UA_GroupMenuRights WHERE UserGroupId = ? AND MenuId = ? ");

                        foreach (SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView rowMenuWiseRowGroup in lst)
                        {
                            // Reset for each entry so that a null reader counts as "no existing
                            // row" and leads to an insert.
                            mHasRows = false;
                            mCmd1.CommandText = sbExist.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = pUserGroupId;
                            mCmd1.Parameters.Add("@MenuId", System.Data.OleDb.OleDbType.Integer).Value = rowMenuWiseRowGroup.MenuId;
                            dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                            if (dr != null)
                            {
                                mHasRows = dr.HasRows;
                                // The reader is closed right away, before the insert that may
                                // follow on the same transaction.
                                dr.Close();
                            }
                            if (mHasRows == false)
                            {
                                // The insert text from sb is restored here because the existence
                                // query has just replaced CommandText; the parameters follow the
                                // order of its ? markers.
                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@AllowAdd", System.Data.OleDb.OleDbType.Integer).Value = rowMenuWiseRowGroup.AllowAdd;
                                mCmd1.Parameters.Add("@AllowEdit", System.Data.OleDb.OleDbType.Integer).Value = rowMenuWiseRowGroup.AllowEdit;
                                mCmd1.Parameters.Add("@AllowDel", System.Data.OleDb.OleDbType.Integer).Value = rowMenuWiseRowGroup.AllowDel;
                                mCmd1.Parameters.Add("@AllowView", System.Data.OleDb.OleDbType.Integer).Value = rowMenuWiseRowGroup.AllowView;
                                mCmd1.Parameters.Add("@AllowPrint", System.Data.OleDb.OleDbType.Integer).Value = rowMenuWiseRowGroup.AllowPrint;
                                mCmd1.Parameters.Add("@MenuId", System.Data.OleDb.OleDbType.Integer).Value = rowMenuWiseRowGroup.MenuId;
                                mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = pUserGroupId;
                                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                            }
                        }
                        // Commits and returns 1 even when every entry was skipped because its row
                        // already existed.
                        objDB.CommitTrans(true);
                        return 1;
                    }
                    return -1;
                }
                return -1;
            }
            catch (System.Exception ex)
            {
                // Rolls back the delete and any inserts made before the exception.
                objDB.RollbackTrans(true);
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Group Menu Rights multi.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
                return -1;
            }
            finally
            {
                // dr is a field, so this closes any reader an exception left open in the middle of
                // the loop.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Unfiltered form: a group id of 0 and an empty id list add no group condition, so this
        /// returns the rights for every allowed menu across all groups.
        /// </summary>
        public System.Collections.Generic.List<SoldaFen.BO.GroupMenuRights> GetList()
        {
            return GetList(0, "");
        }

        /// <summary>
        /// Returns rights joined with their menu details, limited to menus whose menu_allow is 'Y'
        /// and ordered by user group. UserGroupId 0 means no single-group filter, and UserGroupIds
        /// is a comma list that adds an IN filter; both filters can apply together. Returns an
        /// empty list when nothing matches and null after an error, including an entry that
        /// int.Parse rejects.
        /// </summary>
        public System.Collections.Generic.List<SoldaFen.BO.GroupMenuRights> GetList(int UserGroupId, string UserGroupIds = "")
        {
            try
            {
                objList = new System.Collections.Generic.List<SoldaFen.BO.GroupMenuRights>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupMenuRights.MenuId, ua_menuinfo.TopMenuId, UA_MenuInfo.menu_title, UA_MenuInfo.menu_action, UA_MenuInfo.menu_contrl, ");
                sb.Append(" UA_MenuInfo.menu_area,UA_MenuInfo.MenuLevel, UA_MenuInfo.ModuleId, ");
                sb.Append(" UA_MenuInfo.HeaderModuleId,UA_MenuInfo.menu_order, UA_GroupMenuRights.UserGroupId, ");
                sb.Append(" UA_GroupMenuRights.AllowAdd,UA_GroupMenuRights.AllowEdit, UA_GroupMenuRights.AllowDel, ");
                sb.Append(" UA_GroupMenuRights.AllowView, UA_GroupMenuRights.AllowPrint ");
                sb.Append(" From UA_GroupMenuRights ");
                sb.Append(" INNER Join UA_MenuInfo ");
                sb.Append(" ON UA_MenuInfo.MenuId=UA_GroupMenuRights.MenuId ");
                // WHERE 1=1 lets every later condition begin with AND, whichever filters are
                // present.
                sb.Append(" WHERE 1=1 ");
                sb.Append(" AND UA_MenuInfo.menu_allow = 'Y' ");

                mCmd1.Parameters.Clear();
                // Parameters are added in the same order as their ? markers, because OleDb binds
                // them by position.
                if (UserGroupId != 0)
                {
                    sb.Append(" AND UA_GroupMenuRights.UserGroupId = ? ");
                    mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = UserGroupId;
                }

                if (UserGroupIds.Trim() != string.Empty)
                {
                    // Example: " 3, 7" trims and splits to "3" and " 7", giving IN (?, ?) with the
                    // values 3 and 7. Each piece is trimmed before parsing, and a blank piece such
                    // as the one "3," leaves would fail the parse.
                    string[] groupIds = UserGroupIds.Trim().Split(',');
                    sb.Append(" AND UA_GroupMenuRights.UserGroupId IN (");
                    for (int i = 0; i < groupIds.Length; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(", ");
                        }
                        sb.Append("?");
                        mCmd1.Parameters.Add("@UserGroupIds" + i, System.Data.OleDb.OleDbType.Integer).Value = int.Parse(groupIds[i].Trim());
                    }
                    sb.Append(") ");
                }

                sb.Append(" Order By UA_GroupMenuRights.UserGroupId");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // New nested MenuInfo, HeaderModule and ModuleSpine objects are
                            // created for each row so that no two list entries share them.
                            obj = new SoldaFen.BO.GroupMenuRights();
                            obj.objMenuInfo = new SoldaFen.BO.MenuInfo();
                            obj.objMenuInfo.objHeaderModule = new SoldaFen.BO.HeaderModule();
                            obj.objMenuInfo.objModuleSpine = new SoldaFen.BO.ModuleSpine();
                            // string.Concat turns DBNull into an empty string, which Val reads as
                            // 0, so null numeric columns become 0 instead of throwing.
                            obj.objMenuInfo.MenuId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["MenuId"])));
                            obj.objMenuInfo.TopMenuId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["TopMenuId"])));
                            obj.objMenuInfo.menu_title = System.Convert.ToString(string.Concat(dr["menu_title"]));
                            obj.objMenuInfo.menu_action = System.Convert.ToString(string.Concat(dr["menu_action"]));
                            obj.objMenuInfo.menu_contrl = System.Convert.ToString(string.Concat(dr["menu_contrl"]));
                            obj.objMenuInfo.menu_area = System.Convert.ToString(string.Concat(dr["menu_area"]));
                            obj.objMenuInfo.MenuLevel = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["MenuLevel"])));
                            obj.objMenuInfo.objModuleSpine.ModuleID = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["ModuleId"])));
                            obj.objMenuInfo.objHeaderModule.HeaderModuleId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["HeaderModuleId"])));
                            obj.objMenuInfo.menu_order = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["menu_order"])));
                            obj.objUserGroup = new SoldaFen.BO.UserGroup();
                            obj.objUserGroup.UserGroupId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["UserGroupId"])));
                            obj.AllowAdd = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowAdd"])));
                            obj.AllowEdit = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowEdit"])));
                            obj.AllowDel = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowDel"])));
                            obj.AllowView = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowView"])));
                            obj.AllowPrint = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowPrint"])));
                            objList.Add(obj);

                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Role list.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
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

        /// <summary>
        /// Reads the rights rows of one user group; the id is matched against UserGroupId. Each row
        /// builds a new object in the obj field, so when several menus match, the object from the
        /// row read last is returned. Returns null after an error.
        /// </summary>
        public SoldaFen.BO.GroupMenuRights GetItem(int id)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupMenuRights.MenuId, UA_GroupMenuRights.UserGroupId, UA_GroupMenuRights.AllowAdd,  ");
                sb.Append(" UA_GroupMenuRights.AllowEdit, UA_GroupMenuRights.AllowDel, UA_GroupMenuRights.AllowView, ");
                sb.Append(" UA_GroupMenuRights.AllowPrint ");
                sb.Append(" From UA_GroupMenuRights ");
                sb.Append(" Where UA_GroupMenuRights.UserGroupId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new SoldaFen.BO.GroupMenuRights();
                            obj.objMenuInfo = new SoldaFen.BO.MenuInfo();
                            // Only MenuId and UserGroupId are set on the nested objects; the other
                            // menu details keep their defaults.
                            obj.objMenuInfo.MenuId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["MenuId"])));
                            obj.objUserGroup = new SoldaFen.BO.UserGroup();
                            obj.objUserGroup.UserGroupId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["UserGroupId"])));
                            obj.AllowAdd = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowAdd"])));
                            obj.AllowEdit = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowEdit"])));
                            obj.AllowDel = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowDel"])));
                            obj.AllowView = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowView"])));
                            obj.AllowPrint = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowPrint"])));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch UA_GroupMenuRights list.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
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

        /// <summary>
        /// Finds the menu behind a tab name through tabNameList, UA_UserPageMaster and ua_menuinfo,
        /// and returns the group's flags for that menu. obj is created before the query, so when no
        /// row matches the caller receives a GroupMenuRights whose nested objects this method never
        /// set. Returns null only after an error.
        /// </summary>
        public SoldaFen.BO.GroupMenuRights GetUserCRUDButtonRights(int pUserGroupId, string pTabName)
        {
            try
            {
                obj = new SoldaFen.BO.GroupMenuRights();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_GroupMenuRights.MenuId, UA_GroupMenuRights.UserGroupId, UA_GroupMenuRights.AllowAdd,  ");
                sb.Append(" UA_GroupMenuRights.AllowEdit, UA_GroupMenuRights.AllowDel, UA_GroupMenuRights.AllowView, ");
                sb.Append(" UA_GroupMenuRights.AllowPrint ");
                sb.Append(" From UA_GroupMenuRights ");
                // The subquery is compared with =, so in standard SQL it may return at most one
                // menu id for the tab. More than one raises an error, which is logged here and
                // returned as null.
                sb.Append(" Where UA_GroupMenuRights.UserGroupId = ? AND UA_GroupMenuRights.MenuId = (");
                sb.Append(" SELECT ua_menuinfo.menuid ");
                sb.Append(" FROM tabNameList INNER JOIN UA_UserPageMaster ");
                sb.Append(" ON tabNameList.pageid = UA_UserPageMaster.PageId INNER JOIN ua_menuinfo ");
                sb.Append(" ON ua_menuinfo.menuid = UA_UserPageMaster.menuid ");
                sb.Append(" WHERE tabNameList.tabname = ?) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = pUserGroupId;
                // The tab name is bound second, matching the ? inside the subquery that follows
                // the group id marker.
                mCmd1.Parameters.Add("@TabName", System.Data.OleDb.OleDbType.VarChar).Value = pTabName;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj.objMenuInfo = new SoldaFen.BO.MenuInfo();
                            obj.objMenuInfo.MenuId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["MenuId"])));
                            obj.objUserGroup = new SoldaFen.BO.UserGroup();
                            obj.objUserGroup.UserGroupId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["UserGroupId"])));
                            obj.AllowAdd = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowAdd"])));
                            obj.AllowEdit = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowEdit"])));
                            obj.AllowDel = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowDel"])));
                            obj.AllowView = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowView"])));
                            obj.AllowPrint = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["AllowPrint"])));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User CRUD Button Rights details.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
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

        /// <summary>
        /// Lists menus marked menu_allow 'Y' that have no rights row yet for the given group,
        /// ordered by menu_order. Returns an empty list when every allowed menu is already
        /// assigned, and null after an error.
        /// </summary>
        public System.Collections.Generic.List<SoldaFen.BO.MenuInfo> GetMenuList(int UserGroupId)
        {
            try
            {
                objMenuList = new System.Collections.Generic.List<SoldaFen.BO.MenuInfo>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_MenuInfo.MenuId, ua_menuinfo.TopMenuId, UA_MenuInfo.menu_id, UA_MenuInfo.menu_title, ");
                sb.Append(" UA_MenuInfo.HeaderModuleId, UA_MenuInfo.ModuleID, UA_MenuInfo.menu_asp, ");
                sb.Append(" UA_MenuInfo.menu_action, UA_MenuInfo.menu_contrl, UA_MenuInfo.menu_area, ");
                sb.Append(" UA_MenuInfo.MenuLevel, UA_MenuInfo.menu_order ");
                sb.Append(" From UA_MenuInfo where  (MenuId NOT IN (SELECT MenuId FROM UA_GroupMenuRights ");
                sb.Append(" where UserGroupId = ?)) ");
                sb.Append(" AND UA_MenuInfo.menu_allow = 'Y' ");
                sb.Append(" Order By UA_MenuInfo.menu_order ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = UserGroupId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            ObjMenu = new SoldaFen.BO.MenuInfo();
                            ObjMenu.MenuId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["MenuId"])));
                            ObjMenu.TopMenuId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["TopMenuId"])));
                            ObjMenu.menu_id = System.Convert.ToString(string.Concat(dr["menu_id"]));
                            ObjMenu.menu_title = System.Convert.ToString(string.Concat(dr["menu_title"]));
                            ObjMenu.objHeaderModule = new SoldaFen.BO.HeaderModule();
                            ObjMenu.objHeaderModule.HeaderModuleId = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["HeaderModuleId"])));
                            ObjMenu.objModuleSpine = new SoldaFen.BO.ModuleSpine();
                            ObjMenu.objModuleSpine.ModuleID = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["ModuleId"])));
                            // Convert.ToString on DBNull gives an empty string, the same result
                            // the Concat form yields for the other text columns.
                            ObjMenu.menu_asp = System.Convert.ToString(dr["menu_asp"]);
                            ObjMenu.menu_action = System.Convert.ToString(string.Concat(dr["menu_action"]));
                            ObjMenu.menu_contrl = System.Convert.ToString(string.Concat(dr["menu_contrl"]));
                            ObjMenu.menu_area = System.Convert.ToString(string.Concat(dr["menu_area"]));
                            ObjMenu.MenuLevel = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["MenuLevel"])));
                            ObjMenu.menu_order = System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["menu_order"])));
                            objMenuList.Add(ObjMenu);
                        }
                    }
                    dr.Close();
                }
                return objMenuList;
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Menu list.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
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

        /// <summary>
        /// Reports whether the listed groups hold one permission on a menu. mAllowAccessFor selects
        /// the flag: 1 for AllowAdd, 2 for AllowEdit, 3 for AllowDel, 4 for AllowView and 5 for
        /// AllowPrint; any other value yields false. Only the first row the query returns is read,
        /// and only a stored value of 1 grants access.
        /// </summary>
        public bool ValidateGroupAccess(string mGroupList, int mMenuId, int mAllowAccessFor)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                System.Collections.Generic.List<int> groupList = new System.Collections.Generic.List<int>();
                var hasAccess = false;
                sb = new System.Text.StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT MenuId, UserGroupId, AllowAdd, AllowEdit, AllowDel, AllowView, AllowPrint ");
                sb.Append(" FROM UA_GroupMenuRights WHERE 1=1 ");
                sb.Append(" AND MenuId = ? ");
                mCmd1.Parameters.Add("@MenuId", System.Data.OleDb.OleDbType.Integer).Value = mMenuId;
                // An empty group list adds no group filter, so the first row found for the menu,
                // from any group, decides the answer.
                if (mGroupList.Trim() != string.Empty)
                {
                    // Example: "2,5" becomes [2, 5] and adds AND ( UserGroupId = ? OR UserGroupId
                    // = ? ), with 2 and 5 bound after MenuId. A piece that int.Parse rejects
                    // throws, is logged, and makes the method return false.
                    groupList = mGroupList.Trim().Split(',').Select(int.Parse).ToList();
                    if (groupList != null)
                    {
                        if (groupList.Count > 0)
                        {
                            sb.Append(" AND (");
                        }
                        for (int i = 0; i < groupList.Count; i++)
                        {
                            if (i > 0)
                            {
                                sb.Append(" OR ");
                            }
                            sb.Append(" UserGroupId = ? ");
                            mCmd1.Parameters.Add("@UserGroupId" + i, System.Data.OleDb.OleDbType.Integer).Value = groupList[i];
                        }
                        if (groupList.Count > 0)
                        {
                            sb.Append(")");
                        }
                    }
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            // In each branch, a flag value other than 0 or 1 leaves hasAccess
                            // false, and a null flag makes Convert.ToInt32 throw, which ends in
                            // the catch block returning false.
                            if (mAllowAccessFor == 1)
                            {
                                if (System.Convert.ToInt32(dr["AllowAdd"]) == 0)
                                {
                                    hasAccess = false;
                                }
                                else if (System.Convert.ToInt32(dr["AllowAdd"]) == 1)
                                {
                                    hasAccess = true;
                                }
                            }
                            else if (mAllowAccessFor == 2)
                            {
                                if (System.Convert.ToInt32(dr["AllowEdit"]) == 0)
                                {
                                    hasAccess = false;
                                }
                                else if (System.Convert.ToInt32(dr["AllowEdit"]) == 1)
                                {
                                    hasAccess = true;
                                }
                            }
                            else if (mAllowAccessFor == 3)
                            {
                                if (System.Convert.ToInt32(dr["AllowDel"]) == 0)
                                {
                                    hasAccess = false;
                                }
                                else if (System.Convert.ToInt32(dr["AllowDel"]) == 1)
                                {
                                    hasAccess = true;
                                }
                            }
                            else if (mAllowAccessFor == 4)
                            {
                                if (System.Convert.ToInt32(dr["AllowView"]) == 0)
                                {
                                    hasAccess = false;
                                }
                                else if (System.Convert.ToInt32(dr["AllowView"]) == 1)
                                {
                                    hasAccess = true;
                                }
                            }
                            else if (mAllowAccessFor == 5)
                            {
                                if (System.Convert.ToInt32(dr["AllowPrint"]) == 0)
                                {
                                    hasAccess = false;
                                }
                                else if (System.Convert.ToInt32(dr["AllowPrint"]) == 1)
                                {
                                    hasAccess = true;
                                }
                            }
                        }
                    }
                    dr.Close();
                }
                return hasAccess;
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog(" failed to validate Group User Access.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
                return false;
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

        /// <summary>
        /// Checks through ExecReader whether a row exists for the obj's MenuId and UserGroupId
        /// pair. On any error it logs and returns true, so Save then builds the Update statement.
        /// </summary>
        public bool IsEntryExist(SoldaFen.BO.GroupMenuRights obj)
        {
            try
            {
                bool IsEntryExist = false;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT MenuId, UserGroupId FROM UA_GroupMenuRights ");
                sb.Append(" WHERE MenuId = ? AND UserGroupId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", System.Data.OleDb.OleDbType.Integer).Value = obj.objMenuInfo.MenuId;
                mCmd1.Parameters.Add("@UserGroupId", System.Data.OleDb.OleDbType.Integer).Value = obj.objUserGroup.UserGroupId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    // HasRows alone decides the answer; the Read call does not affect the result.
                    if (dr.HasRows == true)
                    {
                        dr.Read();
                        IsEntryExist = true;
                    }
                    dr.Close();
                }
                return IsEntryExist;
            }
            catch (System.Exception ex)
            {
                System.Type myT = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save GroupMenuRights master.", ex, myT, SpineCommonLib.SpineException.SpineExceptionType.Normal);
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
    }
}
