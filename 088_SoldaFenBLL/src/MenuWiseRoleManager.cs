/*
 * Business-layer manager for the links between menus and roles. It hands storage to MenuWiseRoleDB
 * and turns the numeric results into message strings: an empty string means success, and a
 * resource text or validation message means failure. The constructor decrypts the company code
 * from the supplied DalriTra and builds the data object that the methods share, while MenuInfoDB
 * and RoleSpineDB are created on demand when menu titles or role names must be joined in. Save
 * paths validate through ValidateData, which leaves its message in the shared ErrorMsg field,
 * before writing one row per menu and role pair. Read paths log exceptions and return null instead
 * of throwing, and SaveLog writes user audit entries for menus added to or removed from a role.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SoldaFen.BO;
using SoldaFen.DAL;


namespace SoldaFen.BLL
{
    /// <summary>
    /// Implements IManager keyed by int. Its public methods catch exceptions, log them with the
    /// type resolved from MYNAMESPACE, and return null, false or an error text to the caller.
    /// </summary>
    public class MenuWiseRoleManager : SpineCommonLib.Interface.IManager<MenuWiseRole, int>
    {
        #region Variables          


        /// <summary>
        /// Full type name passed to Type.GetType in each catch block so the exception log records
        /// this type. If it stops matching a loadable type, Type.GetType returns null and the log
        /// gets no type.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.MenuWiseRoleManager";
        /// <summary>
        /// Created in the constructor and used by most methods. The list Save replaces it with a
        /// fresh instance before opening its transaction.
        /// </summary>
        private MenuWiseRoleDB objMenuWiseRoleDB = null;
        /// <summary>
        /// Caller context that supplies the encrypted company code and the user id written into
        /// audit entries. It is also passed on to MenuInfoDB and to the other managers built here.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Holds the last validation or save message. ValidateData and the list Save set it, and
        /// both Save overloads read it to pick their return text. It lives on the instance, so its
        /// value carries over between calls on the same manager.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the last DB write, shared by the save and delete methods. A value of 1 or more
        /// is read as success.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Plain company code produced in the constructor. Every DB class in this file is built
        /// with it.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Built inside the methods that need menu titles rather than in the constructor.
        /// </summary>
        private MenuInfoDB objMenuInfoDB = null;
        /// <summary>
        /// Rebuilt inside each method that needs role names.
        /// </summary>
        private RoleSpineDB objRoleSpineDB = null;
        /// <summary>
        /// Module caption used as ModuleId in most audit entries and as the page key when SaveLog
        /// loads field captions.
        /// </summary>
        public static string MODULENAME = "Menu Wise Role Master";
        #endregion Variables

        #region Constructor
        public MenuWiseRoleManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the caller's company code with a key from getHashKey. The resulting plain
            // value is what every DB object here is constructed with.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // Only the menu-role DB is built here. The menu and role DBs are created later, by the
            // methods that use them.
            objMenuWiseRoleDB = new MenuWiseRoleDB(mCompanyCode);
        }
        #endregion Constructor

        #region User Defined Method

        /// <summary>
        /// Saves the supplied entity's POCO data (upsert).
        /// </summary>
        /// <param name="obj">TEntity object</param>
        /// <returns>DBResult code indicating the outcome of the action.</returns>
        public string Save(MenuWiseRole obj)
        {
            try
            {
                // On validation failure nothing is deleted or written, and ErrorMsg holds the
                // reason chosen below.
                if (ValidateData(obj))
                {
                    // The delete runs before any insert, so the loop below re-creates the links
                    // purely from the supplied role list.
                    objMenuWiseRoleDB.Delete(obj);
                    foreach (RoleSpine objRole in obj.lstRoleSpine)
                    {
                        // Each role becomes its own row carrying only the role id and the menu id.
                        // For example, menu 7 with roles 2 and 5 issues two Save calls, one for
                        // (7,2) and one for (7,5).
                        MenuWiseRole objMenuWiseRole = new MenuWiseRole();
                        objMenuWiseRole.objRoleSpine = new RoleSpine() { RoleId = objRole.RoleId };
                        objMenuWiseRole.objMenuInfo = new MenuInfo() { MenuId = obj.objMenuInfo.MenuId };
                        objMenuWiseRole.lstRoleSpine = obj.lstRoleSpine;

                        // Each pass overwrites retVal, so the check after the loop reflects only
                        // the last row saved.
                        retVal = objMenuWiseRoleDB.Save(objMenuWiseRole);

                    }
                }
                // An empty string signals success to callers, matching the other methods of this
                // class.
                if (retVal >= 1)

                    return "";
                else
                {
                    // Without a validation message, the generic save error text is returned
                    // instead.
                    if (ErrorMsg == string.Empty)

                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Logs with the type looked up from MYNAMESPACE and reports a generic save error
                // rather than rethrowing.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save MenuWiseRole Master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Deletes menu wise role master record.
        /// </summary>
        /// <param name="obj">MenuWiseRole object</param>
        /// <returns>DBResult code indicating the outcome of the action.</returns>            
        public string Delete(MenuWiseRole obj)
        {
            try
            {
                // A count of 1 or more is success. Zero or less is reported as a reference error,
                // while an exception yields the general delete error.
                retVal = objMenuWiseRoleDB.Delete(obj);
                if (retVal >= 1)
                    return "";
                else
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete MenuWiseRole Master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }

        }

        /// <summary>
        /// Deletes all menu wise role records to given role by role id.
        /// </summary>
        /// <param name="pRoleId">Role Id </param>
        /// <returns>DBResult code indicating the outcome of the action.</returns>            
        public string DeleteMenuWiseRole(int pRoleId)
        {
            try
            {
                // Removes the links of one role. Zero means there was nothing to delete and a
                // negative value means failure, each with its own message.
                retVal = objMenuWiseRoleDB.DeleteMenuWiseRole(pRoleId);

                if (retVal >= 1)
                    return "";
                else
                {
                    if (retVal == 0)
                        return SpineCommonLib.Properties.Resources.NoRecordsForDelete;
                    else
                        return SpineCommonLib.Properties.Resources.DeleteError;

                }

            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete Menu Wise Role Master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }

        }

        /// <summary>
        /// Gets all records of menu wise role.
        /// </summary>       
        /// <returns>List of MenuWiseRole type object</returns>
        public List<MenuWiseRole> GetList()
        {
            List<MenuWiseRole> objMenuWiseRoleList = null;

            try
            {
                objMenuWiseRoleList = new List<MenuWiseRole>();
                // The empty list built just above is replaced by the DB result, so callers receive
                // exactly what the DB GetList returns.
                objMenuWiseRoleList = objMenuWiseRoleDB.GetList();

                return objMenuWiseRoleList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseRole list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                objMenuWiseRoleList = null;
                return null;
            }
        }

        /// <summary>
        /// Gets a single MenuWiseRole record.
        /// </summary>
        /// <param name="obj">Primary key value of record.</param>        
        /// <returns>MenuWiseRole type object</returns>
        public MenuWiseRole GetItem(int obj)
        {
            MenuWiseRole objMenuWiseRole = null;

            try
            {
                // Passes the key straight to the DB. A lookup error is logged and becomes null.
                objMenuWiseRole = objMenuWiseRoleDB.GetItem(obj);

                return objMenuWiseRole;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseRole record.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                objMenuWiseRole = null;
                return null;
            }
        }

        /// <summary>
        /// Gets records by role ids.
        /// </summary>        
        /// <returns>List of MenuWiseRole type objects</returns>
        public List<MenuWiseRole> GetList(string pRoleIds)
        {
            try
            {
                // The text is passed on unchanged. GetMenuWiseRoleLst calls this with a single
                // role id converted to a string.
                return objMenuWiseRoleDB.GetList(pRoleIds);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseRole list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return null;
            }

        }

        #endregion User Defined Method            
        #region Helper method

        /// <summary>
        /// Requires a non-zero MenuId and at least one role, with no role id equal to zero. Each
        /// failing check overwrites ErrorMsg, so the last failure wins. For example, MenuId 0 with
        /// an empty role list returns false with the role message, not the menu message.
        /// </summary>
        private bool ValidateData(MenuWiseRole obj)
        {
            try
            {
                bool flag = true;
                if (obj.objMenuInfo.MenuId == 0)
                {
                    flag = false;
                    ErrorMsg = "Menu Name can not be blank";
                }

                // An empty role list fails the same way as a zero role id.
                if (obj.lstRoleSpine.Count > 0)                
                {
                    foreach (RoleSpine obj1 in obj.lstRoleSpine)
                    {
                        if (obj1.RoleId == 0)
                        {
                            flag = false;
                            ErrorMsg = "Role name can not be blank";
                        }
                    }
                }                
                else
                {
                    flag = false;
                    ErrorMsg = "Role name can not be blank";
                }
                return flag;
            }
            catch (Exception ex)
            {
                // An exception during validation also counts as failure and sets a generic
                // ErrorMsg text.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for MenuWiseRole Master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        #endregion Helper method

        #region Repetetive

        /// <summary>
        /// Gets all records of joined menu wise role.
        /// </summary>       
        /// <returns>List of MenuWiseRoleListView type object</returns>
        public List<SoldaFen.BO.ListView.MenuWiseRoleListView> GetListData()
        {
            // The DBs are built and the three lists loaded before the try. A failure while loading
            // them therefore reaches the caller instead of being logged here.
            objMenuInfoDB = new MenuInfoDB(mCompanyCode, objDalriTra);
            objRoleSpineDB = new RoleSpineDB(mCompanyCode);
            List<MenuWiseRole> objMenuWiseRoleList = objMenuWiseRoleDB.GetList();
            // Uses the same GetList(true) menu query as every other menu join in this class.
            List<MenuInfo> objMenuInfo = objMenuInfoDB.GetList(true);
            List<RoleSpine> objRole = objRoleSpineDB.GetList();
            List<SoldaFen.BO.ListView.MenuWiseRoleListView> objMenuWiseRoleListView;
            try
            {
                // Inner joins drop links whose menu or role is absent from the loaded lists, and
                // rows come out ordered by MenuId. There is one row per link, so a menu with three
                // roles appears three times, each row carrying the same comma-joined names from
                // getMembers.
                objMenuWiseRoleListView = (from col in objMenuWiseRoleList
                                           join g in objMenuInfo on
                                           col.objMenuInfo.MenuId equals g.MenuId
                                           join u in objRole on
                                           col.objRoleSpine.RoleId equals u.RoleId
                                           orderby col.objMenuInfo.MenuId
                                           select new { col, g, u })
                                        .Select(x => new SoldaFen.BO.ListView.MenuWiseRoleListView
                                        {
                                            MenuId = x.col.objMenuInfo.MenuId,
                                            menu_title = x.g.menu_title,
                                            RoleName = getMembers(x.col.objMenuInfo.MenuId)                                            
                                        }).ToList();
                                        
               
                return objMenuWiseRoleListView;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                objMenuWiseRoleListView = null;
                return null;
            }
        }

        /// <summary>
        /// Gets the comma separated role names assigned to the given menu.
        /// </summary>       
        /// <returns>Comma separated role names</returns>
        private string getMembers(int MenuId)
        {
            // Reloads the menu's links and the full role list on every call, so GetListData
            // repeats these queries once per output row.
            objRoleSpineDB = new RoleSpineDB(mCompanyCode);
            List<MenuWiseRole> objMenuWiseRoleList = objMenuWiseRoleDB.GetList(MenuId);
            List<RoleSpine> objRole = objRoleSpineDB.GetList();
            
            try
            {
                // Names are sorted before joining. For example, roles Clerk and Admin give
                // "Admin,Clerk". A menu with no matching role yields an empty string.
                String objRoleListView = string.Join(",",(from col in objMenuWiseRoleList
                                           join u in objRole on
                                           col.objRoleSpine.RoleId equals u.RoleId
                                           orderby u.RoleName
                                           select new { col, u })
                                        .Select(a => a.u.RoleName).ToList());
                return objRoleListView;
            }
            catch(Exception)
            {
                // Errors here return null without being logged.
                return null;
            }
            
        }
        /// <summary>
        /// Gets the comma separated role ids assigned to the given menu.
        /// </summary>       
        /// <returns>Comma separated role ids</returns>
        private string getMembersIds(int MenuId)
        {
            
            // Uses the same per-menu query as getMembers but keeps the raw role ids in query
            // order, without checking them against the role list.
            List<MenuWiseRole> objMenuWiseRoleList = objMenuWiseRoleDB.GetList(MenuId);
            
            try
            {
                // For example, links for roles 3 and 8 give "3,8", and no links give an empty
                // string.
                String objRoleListView = string.Join(",", (from col in objMenuWiseRoleList                                                           
                                                           select new { col })
                                        .Select(a => a.col.objRoleSpine.RoleId ).ToList());
                return objRoleListView;
            }
            catch (Exception)
            {
                return null;
            }

        }
        #endregion Repetetive

        #region Repeated

        /// <summary>
        /// Builds the edit model for one menu. It sets the menu id from the argument, RoleIds to
        /// the comma-joined ids, and lstRoleSpine to one RoleSpine per id.
        /// </summary>
        public MenuWiseRole GetEditItem(int obj)
        {
            MenuWiseRole objMenuWiseRole = new MenuWiseRole();
            objMenuWiseRole.objMenuInfo = new MenuInfo();
            objMenuWiseRole.objMenuInfo.MenuId = obj;
            objMenuWiseRole.lstRoleSpine = new List<RoleSpine>();
            try
            {
                // Splitting and then re-joining leaves RoleIds equal to the string returned by
                // getMembersIds.
                string[] arrRoleIds =  getMembersIds(obj).Split(',');
                objMenuWiseRole.RoleIds = string.Join(",", arrRoleIds);
                foreach(string strRole in arrRoleIds)
                {
                    RoleSpine objRole = new RoleSpine();
                    // When the menu has no links, the split yields one empty string.
                    // Convert.ToInt32 throws FormatException on it, and the catch logs this and
                    // returns null.
                    objRole.RoleId = Convert.ToInt32(strRole);
                    objMenuWiseRole.lstRoleSpine.Add(objRole);
                }
                

                return objMenuWiseRole;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseRole record.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                objMenuWiseRole = null;
                return null;
            }
        }

        #endregion

        #region Repetitive

        /// <summary>
        /// Gets the list of MenuWiseRoleListView object's for a specific role.
        /// </summary>
        /// <param name="pRoleId">Role Id</param>     
        /// <returns>List of MenuWiseRoleListView type object</returns>
        public List<SoldaFen.BO.ListView.MenuWiseRoleListView> GetMenuWiseRoleLst(int pRoleId)
        {
            // Returns the menu grid for one role. Menus linked to it carry that role id, unlinked
            // menus carry RoleId 0, and all rows are ordered by menu order.
            List<SoldaFen.BO.ListView.MenuWiseRoleListView> lstLV;
            try
            {
                // Menu titles, parents and levels come from this DB, built on each call.
                objMenuInfoDB = new MenuInfoDB(mCompanyCode, objDalriTra);

                lstLV = null;
                // The single role id is converted to text for the role-filter overload of GetList.
                List<MenuWiseRole> lstMenuWiseRole = objMenuWiseRoleDB.GetList(Convert.ToString(pRoleId));
                List<MenuInfo> objMenuInfo = objMenuInfoDB.GetList(true);

                // If either list comes back null, the method returns null rather than an empty
                // list.
                if (lstMenuWiseRole != null && objMenuInfo != null)
                {

                    // One row per loaded link, so a menu linked more than once appears once per
                    // link.
                    List<SoldaFen.BO.ListView.MenuWiseRoleListView> lstLV1 = (from r in lstMenuWiseRole
                                                                                    join m in objMenuInfo on
                                                                                    r.objMenuInfo.MenuId equals m.MenuId
                                                                                    select new SoldaFen.BO.ListView.MenuWiseRoleListView
                                                                                    {
                                                                                        MenuId = m.MenuId,
                                                                                        menu_title = m.menu_title,
                                                                                        TopMenuId = m.TopMenuId,
                                                                                        Menu_Order = m.menu_order,
                                                                                        FirstLevel_MenuId = (m.MenuLevel == 0) ? 1 : 0,
                                                                                        SecondLevel_MenuId = (m.MenuLevel == 1) ? 1 : 0,
                                                                                        ThirdLevel_MenuId = (m.MenuLevel == 2) ? 1 : 0,
                                                                                        RoleId = r.objRoleSpine.RoleId
                                                                                    }).ToList();

                    // Menus with no link in the loaded set. RoleId 0 marks them as unassigned.
                    List<SoldaFen.BO.ListView.MenuWiseRoleListView> lstLV2 = (from m in objMenuInfo
                                                                                    where !lstMenuWiseRole.Any(r => r.objMenuInfo.MenuId == m.MenuId)
                                                                                    select new SoldaFen.BO.ListView.MenuWiseRoleListView
                                                                                    {
                                                                                        MenuId = m.MenuId,
                                                                                        menu_title = m.menu_title,
                                                                                        TopMenuId = m.TopMenuId,
                                                                                        Menu_Order = m.menu_order,
                                                                                        FirstLevel_MenuId = (m.MenuLevel == 0) ? 1 : 0,
                                                                                        SecondLevel_MenuId = (m.MenuLevel == 1) ? 1 : 0,
                                                                                        ThirdLevel_MenuId = (m.MenuLevel == 2) ? 1 : 0,
                                                                                        RoleId = 0
                                                                                    }).ToList();

                    // Enumerable.OrderBy is stable, so among menus with equal Menu_Order the
                    // linked rows stay ahead of the unlinked ones.
                    lstLV = (lstLV1.Concat(lstLV2)).OrderBy(x => x.Menu_Order).ToList();
                }
                return lstLV;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Menu Wise Role list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                lstLV = null;
                return null;
            }

        }

        /// <summary>
        /// Gets all menu wise role records, with all roles and menus attached to the first record.
        /// </summary>       
        /// <returns>List of MenuWiseRole type object</returns>
        public List<MenuWiseRole> GetMenuWiseRoleList()
        {
            try
            {
                // Returns all links with the full role and menu lists attached to element 0 only,
                // so one object carries the lookup data for the screen.
                objRoleSpineDB = new RoleSpineDB(mCompanyCode);
                objMenuInfoDB = new MenuInfoDB(mCompanyCode, objDalriTra);
                List<MenuWiseRole> objMenuWiseRoleList = objMenuWiseRoleDB.GetList();
                // When no links exist, a blank entry is added so that element 0 exists to carry
                // the lists.
                if (objMenuWiseRoleList.Count == 0 || objMenuWiseRoleList == null)
                {
                    objMenuWiseRoleList.Add(new MenuWiseRole());
                }
                // Both lookups load everything, regardless of which links exist.
                objMenuWiseRoleList[0].lstRoleSpine = objRoleSpineDB.GetList();
                objMenuWiseRoleList[0].lstMenuInfo = objMenuInfoDB.GetList(true);
                
                return objMenuWiseRoleList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch GetMenuWiseRoleList.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return null;
            }
        }   

        #endregion

        #region For Menu Wise Roles

        /// <summary>
        /// Saves the supplied entity's POCO data (upsert).
        /// </summary>
        /// <param name="lstMenuWiseRole">List of MenuWiseRole objects</param>
        /// <returns>DBResult code indicating the outcome of the action.</returns>
        public string Save(List<MenuWiseRole> lstMenuWiseRole)
        {
            // Rewrites links inside one transaction. DeleteTrans runs first, then each menu of
            // each entry is paired with each role of that entry and inserted unless the pair
            // already exists. The commit happens only if ErrorMsg is empty at the end.
            try
            {
                // A new DB instance per call keeps BeginTrans, the Trans calls, and the commit or
                // rollback on one transaction. It also replaces the field the other methods use.
                objMenuWiseRoleDB = new MenuWiseRoleDB(mCompanyCode);
                objMenuWiseRoleDB.BeginTrans();
                // Runs before any insert and is undone by the rollback if a later step leaves a
                // message.
                objMenuWiseRoleDB.DeleteTrans();
                // With a null list nothing is inserted, and whether the transaction commits
                // depends only on ErrorMsg.
                if (lstMenuWiseRole != null)
                {
                    foreach (MenuWiseRole obj1 in lstMenuWiseRole)
                    {
                        foreach (MenuInfo obj2 in obj1.lstMenuInfo)
                        {
                            MenuWiseRole objMenuWiseRole = new MenuWiseRole();
                            objMenuWiseRole.objMenuInfo = obj2;
                            // Every menu of an entry shares that entry's role list. For example,
                            // menus 4 and 9 with roles 1 and 2 give the four pairs (4,1), (4,2),
                            // (9,1) and (9,2).
                            objMenuWiseRole.lstRoleSpine = obj1.lstRoleSpine;
                            foreach (RoleSpine objRole in objMenuWiseRole.lstRoleSpine)
                            {
                                MenuWiseRole obj = new MenuWiseRole();
                                obj.objRoleSpine = new RoleSpine() { RoleId = objRole.RoleId };
                                obj.objMenuInfo = new MenuInfo() { MenuId = objMenuWiseRole.objMenuInfo.MenuId };
                                obj.lstRoleSpine = objMenuWiseRole.lstRoleSpine;
                                // Validation runs for each pair. A failure sets ErrorMsg, which
                                // then ends the menu and entry loops once the current role loop
                                // finishes.
                                if (ValidateData(obj))
                                {
                                    // True means the pair already exists within the transaction,
                                    // so the insert is skipped and retVal keeps its earlier value.
                                    if(!objMenuWiseRoleDB.GetItemTrans(objMenuWiseRole.objMenuInfo.MenuId, objRole.RoleId))
                                    {
                                        retVal = objMenuWiseRoleDB.SaveTrans(obj);
                                    }
                                    
                                    // Success clears ErrorMsg, so only a failing pair can leave a
                                    // message behind.
                                    if (retVal >= 1)

                                        ErrorMsg = "";
                                    else
                                    {
                                        // This break ends only the role loop. The checks after it
                                        // then break out of the menu loop and the entry loop.
                                        if (ErrorMsg == string.Empty)
                                        {
                                            ErrorMsg = SpineCommonLib.Properties.Resources.SaveError;
                                            break;
                                        }
                                        
                                    }

                                }
                            }
                            if (ErrorMsg != string.Empty)
                                break;
                        }
                        if (ErrorMsg != string.Empty)
                            break;
                    }
                }
                // Any message left causes the whole batch to roll back, including the work done by
                // DeleteTrans.
                if (ErrorMsg == string.Empty)
                    objMenuWiseRoleDB.CommitTrans();
                else
                    objMenuWiseRoleDB.RollBackTrans();

                // An empty string after a commit, otherwise the message that caused the rollback.
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save MenuWiseRole Master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                // Exceptions also roll back, so the links stored before the call remain.
                objMenuWiseRoleDB.RollBackTrans();
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Gets the list of menu's for the specified user group and role ids.
        /// </summary>
        /// <param name="pUserGroupId">Primary key value of Usergroup.</param>
        /// <param name="pRoleIds">Role Ids of user</param>        
        /// <returns>Menu string</returns>
        public string GetUserMenus(int pUserGroupId, string pRoleIds)
        {
            try
            {
                // Returns the DB's menu string unchanged. How the group and role ids are combined
                // is handled by MenuWiseRoleDB.
                return objMenuWiseRoleDB.GetUserMenus(pUserGroupId, pRoleIds);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User Menu List.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return null;
            }

        }

        /// <summary>
        /// Saves the supplied menu wise role list for a role.
        /// </summary>
        /// <param name="lst">List of MenuWiseRole objects</param>
        /// <param name="pRoleId">Role Id</param>
        /// <returns>DBResult code indicating the outcome of the action.</returns>
        public string SaveMulti(List<MenuWiseRole> lst, int pRoleId)
        {
            try
            {
                // Any positive result is success. Zero or a negative value returns the save error
                // text.
                if (objMenuWiseRoleDB.SaveMulti(lst, pRoleId) > 0)                
                    return string.Empty;
                else                
                    return SpineCommonLib.Properties.Resources.SaveError;

            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save MenuWiseRole Master Multi.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return SpineCommonLib.Properties.Resources.SaveError;
            }

        }


        #endregion Repetitive

        #region[To save log]
        /// <summary>
        /// For saving menu wise role log
        /// </summary>
        public bool SaveLog(List<MenuWiseRole> lst_Old, List<MenuWiseRole> lst_New, string roleName)
        {
            // Compares the old and new lists by menu id only and writes one entry per removed
            // menu, then one per added menu. A menu present in both lists is not logged even if
            // its roles differ. The result is that of the last entry attempted, and false when
            // nothing is logged.
            try
            {
                UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
                PageFieldManager objPageField = new PageFieldManager(objDalriTra);
                // Loads the field captions for this module. The caption of the RoleName field
                // labels the role in each remark.
                List<PageField> lstPageField = objPageField.GetList(MenuWiseRoleManager.MODULENAME, false, false);
                // Page header for UA_MenuWiseRole. Deletion entries use it as ModuleId, while
                // addition entries use MODULENAME.
                String ModuleId = objUserPageDB.GetPageHeader("UA_MenuWiseRole");
                String RoleId = lstPageField != null ? lstPageField.Where(x => x.FieldName == "RoleName").FirstOrDefault().FieldCaption : null;

                UserLog objUserLog = null;
                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

                MenuInfoDB objMenuInfoDB = new MenuInfoDB(mCompanyCode, objDalriTra);
                List<MenuInfo> objMenuInfo = objMenuInfoDB.GetList(true);

                String MenuName = String.Empty;

                bool flag = false;

                if (lst_Old != null && lst_New != null && objMenuInfo != null)
                {
                    // For example, old menus {1,2,3} and new menus {2,4} give deletions for 1 and
                    // 3 and an addition for 4.
                    List<MenuWiseRole> lstDelMenuWiseRole = lst_Old.Where(x => !lst_New.Any(n => n.objMenuInfo.MenuId == x.objMenuInfo.MenuId)).ToList();
                    List<MenuWiseRole> lstAddMenuWiseRole = lst_New.Where(x => !lst_Old.Any(o => o.objMenuInfo.MenuId == x.objMenuInfo.MenuId)).ToList();

                    if (lstDelMenuWiseRole != null)
                    {
                        foreach (MenuWiseRole obj in lstDelMenuWiseRole)
                        {
                            flag = false;
                            
                            MenuName = String.Empty;
                            // Looks up the title in the full menu list. A menu id not found there
                            // leaves the title null in the remark.
                            MenuName = objMenuInfo.Where(x => x.MenuId == obj.objMenuInfo.MenuId).Select(x => x.menu_title).FirstOrDefault();
                            
                                objUserLog = new UserLog();
                                // Convert.ToByte throws OverflowException for a user id outside 0
                                // to 255, and the catch turns that into false.
                                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                                objUserLog.EntryTime = DateTime.Now;
                                objUserLog.ModuleId = ModuleId;
                                objUserLog.ActionId = (int)UserLog.UserLogMode.Delete;
                                // For example, role Admin losing menu Reports gives "<header> For
                                // <caption> : (Admin) Menu (Reports) has been deleted."
                                objUserLog.Remarks = objUserLog.ModuleId + " For " + RoleId  + " : (" + roleName + ") Menu (" + MenuName +") has been deleted.";

                                // An empty return from UserLogManager.Save is taken as success.
                                if (objUserLogManager.Save(objUserLog) == "")
                                {
                                    flag = true;
                                }
                            
                            // The first failed entry stops the deletion loop, but additions are
                            // still attempted afterwards.
                            if (!flag)
                                break;
                        }
                    }

                    if (lstAddMenuWiseRole != null)
                    {
                        foreach (MenuWiseRole obj in lstAddMenuWiseRole)
                        {
                            flag = false;                            
                            MenuName = String.Empty;
                            // Same title lookup as for deletions, with the same null title when
                            // the menu is unknown.
                            MenuName = objMenuInfo.Where(x => x.MenuId == obj.objMenuInfo.MenuId).Select(x => x.menu_title).FirstOrDefault();

                                objUserLog = new UserLog();
                                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                                objUserLog.EntryTime = DateTime.Now;
                                // Addition entries are tagged with the module caption rather than
                                // the page header used for deletions.
                                objUserLog.ModuleId = MenuWiseRoleManager.MODULENAME;
                                objUserLog.ActionId = (int)UserLog.UserLogMode.Add;
                                objUserLog.Remarks = objUserLog.ModuleId + " For " + RoleId + " : (" + roleName + ") Menu (" + MenuName + ") has been added.";

                                if (objUserLogManager.Save(objUserLog) == "")
                                {
                                    flag = true;
                                }
                            
                            // The first failed addition stops this loop, and its false becomes the
                            // method result.
                            if (!flag)
                                break;
                        }
                    }
                }

                return flag;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Menu Wise Role Master Log.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return false;
            }
        }

        /// <summary>
        /// Writes one free-form audit entry with MODULENAME prefixed to the message. Returns true
        /// only when UserLogManager.Save returns an empty string.
        /// </summary>
        public bool SaveLog(String message, UserLog.UserLogMode action)
        {
            try
            {
                UserLog objUserLog = null;
                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                bool flag = false;

                objUserLog = new UserLog();
                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objUserLog.EntryTime = DateTime.Now;
                objUserLog.ModuleId = MenuWiseRoleManager.MODULENAME;
                // The mode is cast to byte here, whereas the list SaveLog casts it to int.
                objUserLog.ActionId = (byte)action;
                objUserLog.Remarks = objUserLog.ModuleId + " " + message;

                if (objUserLogManager.Save(objUserLog) == "")
                {
                    flag = true;
                }

                return flag;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Menu Wise Role Master Log.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.System_Exception);
                return false;
            }
        }
        #endregion
    }
}
