/*
 * Manages user accounts for the business layer: it validates and saves user records, deletes them,
 * reads them back in several shapes, handles uploaded file details, and signs users in by building
 * a DalriTra identity from their group, roles, menus and data filters. Most public methods wrap
 * one UserSpineDB call in a try/catch that logs through SpineException and returns an empty string
 * or the record on success, and a message, null or -1 on failure. ValidateData and the save
 * methods share the ErrorMsg and retVal fields, so a failure message set during validation is the
 * one Save returns. Licence limits come from SpineEssData and are checked both when a user is
 * saved and in ValidateLicenseKeyInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using SoldaFen.BO.ListView;
using SpineDBHelper;
using Microsoft.VisualBasic;
namespace SoldaFen.BLL
{
    /// <summary>
    /// Business manager for UserSpine records keyed by int, implementing the shared IManager
    /// contract; an instance holds one DalriTra for the current caller and one UserSpineDB, and its
    /// methods are meant to be called one after another on that instance, since ErrorMsg and retVal
    /// carry state between them.
    /// </summary>
    public class UserSpineManager : SpineCommonLib.Interface.IManager<SoldaFen.BO.UserSpine, int>
    {
        /// <summary>
        /// Public static module label; nothing in this class reads it.
        /// </summary>
        public static string MODULENAME = "User Module";

        /// <summary>
        /// Type name passed to Type.GetType in every catch block so SpineException.ExceptionLog can
        /// attribute the logged error to this class.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.UserSpineManager";

        /// <summary>
        /// Data access object behind most methods; the DalriTra constructor builds it from the
        /// decrypted company code, and ValidateData and ResetSuperPassword replace it with a fresh
        /// instance built the same way.
        /// </summary>
        private SoldaFen.DAL.UserSpineDB objUserSpineDB = null;
        /// <summary>
        /// Decrypted company code used to build every other DB object here; only the DalriTra
        /// constructor sets it.
        /// </summary>
        private string mCompanyCode = string.Empty;
        private SoldaFen.DAL.AppSetUpDB objAppSetUpDB = null;
        /// <summary>
        /// Set to "Y" by the caller to switch off the email format checks in ValidateData, both for
        /// Email and for the comma-separated checker and reviewer lists.
        /// </summary>
        public string skipEmailValidation = "";
        private SoldaFen.BO.DalriTra objDalriTra = null;
        private SpineEssData.SpineEssData objEssData = null;
        /// <summary>
        /// Last validation message; ValidateData and ValidateFileSaveData write it, and Save and
        /// SaveFileDetailInfo return it when it is not empty and the data layer reports no rows
        /// saved.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count from the last data-layer write; Save, Delete and the file methods treat any
        /// value of 1 or more as success.
        /// </summary>
        private int retVal = 0;

        /// <summary>
        /// Decrypts objDalriTra.CompanyCode with the hash key from GlobalFunctions and uses the
        /// result both as mCompanyCode and to open UserSpineDB, so every later DB object in this
        /// instance targets the same company.
        /// </summary>
        public UserSpineManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objUserSpineDB = new SoldaFen.DAL.UserSpineDB(mCompanyCode);
        }
        /// <summary>
        /// Opens UserSpineDB directly from a provider string and database type without decrypting a
        /// company code; mCompanyCode keeps its initial value here, so methods that build other DB
        /// objects from it use that value.
        /// </summary>
        public UserSpineManager(string mProvider, SoldaFen.BO.DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objUserSpineDB = new SoldaFen.DAL.UserSpineDB(mProvider, dbType);
        }
        /// <summary>
        /// Validates first, then encrypts UserPass and OldUserPass, then writes; the order matters
        /// because ValidateData checks length, special characters and history against the plain
        /// password. A UserId of 0 before the write marks an insert, so the log entry is Add; any
        /// other id is logged as Update. Returns "" on success, otherwise ErrorMsg or the SaveError
        /// resource.
        /// </summary>
        public string Save(SoldaFen.BO.UserSpine obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                int tempUserId = 0;
                // ValidateData fills ErrorMsg on failure and may swap objUserSpineDB for a fresh
                // instance, which is the one used by the write below.
                if (ValidateData(obj, lstPageField))
                {
                    // Blank or null passwords are left as they are, so the data layer receives
                    // them unencrypted and unchanged.
                    if (Convert.ToString(obj.UserPass ?? "").Trim() != string.Empty)
                    {
                        obj.UserPass = SpineCommonLib.GlobalFunctions.SpineEncrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), obj.UserPass);
                    }
                    if (Convert.ToString(obj.OldUserPass ?? "").Trim() != string.Empty)
                    {
                        obj.OldUserPass = SpineCommonLib.GlobalFunctions.SpineEncrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), obj.OldUserPass);
                    }
                    // Captured before the write because objUserSpineDB.Save may set obj.UserId for
                    // a new record, and the insert/update decision must use the id as it was on
                    // entry.
                    tempUserId = obj.UserId;
                    retVal = objUserSpineDB.Save(obj);
                }
                // Only a positive row count leads to the audit log; a zero result skips logging
                // and falls through to the error message.
                if (retVal >= 1)
                {
                    AddLog((tempUserId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Update), obj);
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means validation passed but the write changed no rows, so
                    // the generic SaveError resource is returned instead.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save UserSpine Master.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }//Save

        /// <summary>
        /// Deletes through the data layer and logs a Delete entry only when at least one row was
        /// removed; zero rows returns the DeleteRefError resource, and an exception returns
        /// DeleteError after logging it.
        /// </summary>
        public string Delete(SoldaFen.BO.UserSpine obj)
        {
            try
            {
                retVal = objUserSpineDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete UserSpine Master.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        /// <summary>
        /// Returns every UserSpine from the data layer unchanged, or null after logging when the
        /// read throws.
        /// </summary>
        public List<SoldaFen.BO.UserSpine> GetList()
        {
            List<SoldaFen.BO.UserSpine> lstUserSpine = null;
            try
            {
                lstUserSpine = new List<SoldaFen.BO.UserSpine>();
                lstUserSpine = objUserSpineDB.GetList();
                return lstUserSpine;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch UserSpine list.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                lstUserSpine = null;
                return null;
            }
        }
        /// <summary>
        /// Builds the grid view of users: each user with group name, role names and PassLock. Group
        /// data is only joined when both the group list and the group-membership list have entries;
        /// otherwise every user gets empty group and role text. Returns null when the user list is
        /// null or the read throws.
        /// </summary>
        public List<SoldaFen.BO.ListView.UserSpineListView> GetUsersList()
        {
            List<SoldaFen.BO.ListView.UserSpineListView> lstUSLV;
            List<SoldaFen.BO.UserSpine> lstUserSpine = null;
            List<SoldaFen.BO.GroupUsers> lstGroupUsers = null;
            List<UserGroup> lstUserGroup = null;
            SoldaFen.DAL.UserGroupDB objUserGroupDB = null;
            SoldaFen.DAL.GroupUsersDB objUserGroupDetailDB = null;
            GroupAssignRoleManager objGroupAssignRoleManager = null;
            try
            {
                lstUSLV = null;
                bool hasEmp = false;
                lstUserSpine = objUserSpineDB.GetList();
                objUserGroupDB = new SoldaFen.DAL.UserGroupDB(mCompanyCode);
                lstUserGroup = objUserGroupDB.GetList();
                objUserGroupDetailDB = new SoldaFen.DAL.GroupUsersDB(mCompanyCode);
                lstGroupUsers = objUserGroupDetailDB.GetList();
                objGroupAssignRoleManager = new GroupAssignRoleManager(objDalriTra);
                // A null user list skips both branches, so lstUSLV stays null and that null is
                // returned without logging.
                if (lstUserSpine != null)
                {
                    if (lstUserGroup != null && lstGroupUsers != null)
                    {
                        // Both lists must be non-empty for the join; if either is empty the
                        // simpler projection below is used.
                        if (lstUserGroup.Count > 0 && lstGroupUsers.Count > 0)
                            hasEmp = true;
                    }
                    if (hasEmp)
                    {
                        // Left join of users to group memberships: a user with no membership still
                        // appears once with empty group and roles, and a user with two membership
                        // rows appears twice, once per group. The group name is looked up from
                        // lstUserGroup and role names come from
                        // GroupAssignRoleManager.getRoleNames for each joined row.
                        lstUSLV = (from user in lstUserSpine
                                   join grpuser in lstGroupUsers on user.UserId equals grpuser.objUserSpine.UserId into j_grpuser
                                   from grpuser in j_grpuser.DefaultIfEmpty()
                                   select new SoldaFen.BO.ListView.UserSpineListView
                                   {
                                       UserId = user.UserId,
                                       UserName = user.UserName,
                                       UserMapCode = user.UserMapCode,
                                       UserMapId = user.UserMapId,
                                       UserGroupName = (grpuser == null ? string.Empty : lstUserGroup.Where(x => x.UserGroupId == grpuser.objUserGroup.UserGroupId).Select(x => x.UserGroupName).FirstOrDefault()),
                                       RoleNames = (grpuser == null ? string.Empty : objGroupAssignRoleManager.getRoleNames(grpuser.objUserGroup.UserGroupId)),
                                       PassLock = user.objUserPassPolicy.PassLock
                                   }).ToList();
                    }
                    else
                    {
                        // Fallback projection with one row per user and blank group and role text;
                        // PassLock is still read through objUserPassPolicy.
                        lstUSLV = lstUserSpine.Select(x => new SoldaFen.BO.ListView.UserSpineListView
                        {
                            UserId = x.UserId,
                            UserName = x.UserName,
                            UserMapCode=x.UserMapCode,
                            UserMapId=x.UserMapId,
                            UserGroupName = string.Empty,
                            RoleNames = string.Empty,
                            PassLock = x.objUserPassPolicy.PassLock
                        }).ToList();
                    }
                }
                return lstUSLV;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User Spine list.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                lstUSLV = null;
                return null;
            }
        }

        /// <summary>
        /// Fetches one user by id; returns null when the data layer throws, after logging.
        /// ValidateData also uses it to read the stored PassLock of an existing user.
        /// </summary>
        public SoldaFen.BO.UserSpine GetItem(int obj)
        {
            SoldaFen.BO.UserSpine objUserSpine = null;
            try
            {
                objUserSpine = objUserSpineDB.GetItem(obj);
                return objUserSpine;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch UserSpine record.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                objUserSpine = null;
                return null;
            }
        }
        /// <summary>
        /// Same as the id overload but looks the user up by user name.
        /// </summary>
        public SoldaFen.BO.UserSpine GetItem(string userName)
        {
            SoldaFen.BO.UserSpine objUserSpine = null;
            try
            {
                objUserSpine = objUserSpineDB.GetItem(userName);
                return objUserSpine;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch UserSpine record.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                objUserSpine = null;
                return null;
            }
        }
        /// <summary>
        /// Validates FileName, FileContentType and FileRemark, then writes the file details;
        /// returns "" when at least one row is written, ErrorMsg or FileSaveError otherwise, and a
        /// fixed "File not saved." text when an exception is caught.
        /// </summary>
        public string SaveFileDetailInfo(SoldaFen.BO.UserSpine obj)
        {
            try
            {
                // When validation fails the write is skipped and retVal keeps its previous value
                // before the check below.
                if (ValidateFileSaveData(obj))
                {
                    retVal = objUserSpineDB.SaveFileDetailInfo(obj);
                }
                if (retVal >= 1)
                    return "";
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.FileSaveError;
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save File Uploaded.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return "File not saved.";
            }
        }
        /// <summary>
        /// Reads the file detail fields for a user id; null after logging when the read throws.
        /// </summary>
        public SoldaFen.BO.UserSpine GetItemFileDetailInfo(int obj)
        {
            SoldaFen.BO.UserSpine objUserSpine = null;
            try
            {
                objUserSpine = objUserSpineDB.GetItemFileDetailInfo(obj);
                return objUserSpine;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch File Details record.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                objUserSpine = null;
                return null;
            }
        }
        /// <summary>
        /// Removes the stored file details; both zero rows and an exception return the same "Record
        /// not deleted." text, and only the exception is logged.
        /// </summary>
        public string DeleteFileDetailInfo(SoldaFen.BO.UserSpine obj)
        {
            try
            {
                retVal = objUserSpineDB.DeleteFileDetailInfo(obj);
                if (retVal >= 1)
                    return "";
                else
                {
                    return "Record not deleted.";
                }
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete Uploaded File.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return "Record not deleted.";
            }
        }
        /// <summary>
        /// This Method is used to validate login credentials. If Valid then User will get UserIdentity object
        /// </summary>
        /// <param name="mUser">Username</param>
        /// <param name="mPass">Password</param>
        /// <returns>DalriTra object</returns>
        public SoldaFen.BO.DalriTra ValidateUser(string mUser, string mPass,string mUserKey, bool mIsApiAuth, ref string mErrMsg, ref int isOTPAuth)
        {
            // Signs a user in. The credential lookup is followed by a chain of checks that each
            // run only if the previous ones passed: session key, group, roles for that group,
            // menus for group and roles, then allow lists for data filters. Any failure after the
            // user is found sets mErrMsg and clears the session for that UserId and key. On
            // success a new DalriTra is returned and isOTPAuth is copied from the user; on failure
            // null is returned.
            DalriTra objNewUser = null;
            SoldaFen.BO.UserSpine objUser = null;
            bool isGetLogout = false;
            string strGradeAllowList = "";
            string strBranchAllowList = "";
            string strCompanyAllowList = "";
            bool isValid = true;
            StringBuilder sbErrors = null;
            string userRoleIds = string.Empty;
            string userMenuIds = string.Empty;
            int UserGroupId = 0;
            // API sign-in looks the user up by name only, so mPass is not used on that path;
            // interactive sign-in checks name and password together.
            if (mIsApiAuth)
            {
                objUser = objUserSpineDB.ValidateUser(mUser, ref mErrMsg);
            }
            else
            {
                objUser = objUserSpineDB.ValidateUser(mUser, mPass, ref mErrMsg);
            }
            // A null user means the lookup failed; mErrMsg may already hold a reason from the data
            // layer, and only when it is blank is the generic invalid credentials text used.
            if (objUser != null)
            {
                sbErrors = new StringBuilder();
                 objUser.UserKey = mUserKey;
                 // The caller's key is stored on the user before the session check, and the same
                 // key is later used by ClearCurrentSession when sign-in is refused.
                 isValid = objUserSpineDB.ValidateUserSession(objUser.UserId, objUser.UserKey, ref mErrMsg);
                if (isValid)
                {
                    // A missing group row and a group id of 0 are handled the same way: sign-in is
                    // refused and the session is marked for clearing.
                    SoldaFen.DAL.GroupUsersDB objGroupUserDB = new SoldaFen.DAL.GroupUsersDB(mCompanyCode);
                    SoldaFen.BO.UserGroup objUserGroup = objGroupUserDB.GetUserGroup(objUser.UserId);
                    if (objUserGroup != null)
                    {
                        UserGroupId = objUserGroup.UserGroupId;
                        if (UserGroupId == 0)
                        {
                            mErrMsg = "Group is not assign to the user.";
                            isValid = false;
                            isGetLogout = true;
                        }
                    }
                    else
                    {
                        mErrMsg = "Group is not assign to the user.";
                        isValid = false;
                        isGetLogout = true;
                    }
                }
                // Roles are read for the group found above; an empty list refuses sign-in, and a
                // null list is treated the same way.
                if (isValid)
                {
                    SoldaFen.DAL.GroupAssignRoleDB objGroupAssignRoleDB = new SoldaFen.DAL.GroupAssignRoleDB(mCompanyCode);
                    List<SoldaFen.BO.GroupAssignRole> lstGroupAssignRole = objGroupAssignRoleDB.GetList(UserGroupId);
                    if (lstGroupAssignRole != null)
                    {
                        if (lstGroupAssignRole.Count == 0)
                        {
                            mErrMsg = "Roles are not assign to the user.";
                            isValid = false;
                            isGetLogout = true;
                        }
                        // Role ids are de-duplicated and joined with commas, for example roles 3,
                        // 5, 3 become "3,5"; when the list is empty the result is an empty string,
                        // but isValid is already false by then.
                        userRoleIds = string.Join(",", lstGroupAssignRole.Select(x => x.objRoleSpine.RoleId).Distinct().ToList());
                    }
                    else
                    {
                        mErrMsg = "Roles are not assign to the user.";
                        isValid = false;
                        isGetLogout = true;
                    }
                }
                // Menus are resolved from both the group id and the comma-separated role ids; a
                // null or whitespace-only result means the user has nothing to open, so sign-in is
                // refused.
                if (isValid)
                {
                    SoldaFen.DAL.MenuWiseRoleDB objMenuWiseRoleDB = new SoldaFen.DAL.MenuWiseRoleDB(mCompanyCode);
					 userMenuIds = objMenuWiseRoleDB.GetUserMenus(UserGroupId, userRoleIds);
                    if (Convert.ToString(userMenuIds ?? "").Trim() == string.Empty)
                    {
                        mErrMsg = "No menu items are available for you.";
                        isValid = false;
                        isGetLogout = true;
                    }
                }
                if (isValid)
                {
                    SoldaFen.DAL.GroupEntityDataFilterDB objGroupEntityDataFilter = new SoldaFen.DAL.GroupEntityDataFilterDB(mCompanyCode);
                    
                    // Each filter list is read by a list type and the group id, keeping only
                    // entries whose AllowDeny is 1; type 1 feeds GradeAllowList, 2 BranchAllowList
                    // and 3 CompanyAllowList. The ?. lets a null filter list pass through to
                    // ConvertToCommaSeperatedString instead of throwing here.
                    strGradeAllowList = CsharpHelper.ConvertToCommaSeperatedString(objGroupEntityDataFilter.GetList(1, UserGroupId)?.Where(a => a.AllowDeny == 1).Select(b => b.MasterId).ToList());
                    strBranchAllowList = CsharpHelper.ConvertToCommaSeperatedString(objGroupEntityDataFilter.GetList(2, UserGroupId)?.Where(a => a.AllowDeny == 1).Select(b => b.MasterId).ToList());
                    strCompanyAllowList = CsharpHelper.ConvertToCommaSeperatedString(objGroupEntityDataFilter.GetList(3, UserGroupId)?.Where(a => a.AllowDeny == 1).Select(b => b.MasterId).ToList());
                }
            }
            else
            {
                if (Convert.ToString(mErrMsg ?? "").Trim() == string.Empty)
                {
                    mErrMsg = "Invalid username Or Password.";
                }
                isValid = false;
            }
            // The returned identity is built only when every check passed; it carries group id,
            // role list, menu list and UserMapId for later permission checks.
            if (isValid)
            {
                objNewUser = new DalriTra();
                objNewUser.UserId = objUser.UserId;
                objNewUser.UserName = objUser.UserName;
                objNewUser.UserGroup = UserGroupId;
                objNewUser.RoleList = userRoleIds;
                objNewUser.MenuList = userMenuIds;
                objNewUser.UserMapId = objUser.UserMapId;
                // Allow lists are assigned only when non-empty, so an empty result leaves the
                // property at whatever default DalriTra gives it.
                if (strGradeAllowList != "")
                    objNewUser.GradeAllowList = strGradeAllowList;
                if (strBranchAllowList != "")
                    objNewUser.BranchAllowList = strBranchAllowList;
                if (strCompanyAllowList != "")
                    objNewUser.CompanyAllowList = strCompanyAllowList;
                isOTPAuth = objUser.IsOTPAuth;
            }
            // isGetLogout is only set inside the branch where objUser is not null, so
            // objUser.UserId is available whenever this runs.
            if (isGetLogout)
            {
                ClearCurrentSession(objUser.UserId, mUserKey);
            }
            return objNewUser;
        }
        /// <summary>
        /// Returns the group ids a user belongs to by filtering the full membership list in memory;
        /// each result carries only UserGroupId. Returns null after logging on any exception.
        /// </summary>
        public List<UserGroup> GetUserGrpIdsForUserId(int pUserId)
        {
            try
            {
                SoldaFen.DAL.GroupUsersDB objGroupUserDB = new SoldaFen.DAL.GroupUsersDB(mCompanyCode);
                List<SoldaFen.BO.GroupUsers> lstGroupUser = objGroupUserDB.GetList();
                List<UserGroup> lstUserGroup = null;
                lstUserGroup = lstGroupUser.Where(gu => gu.objUserSpine.UserId == pUserId).Select(gu => new UserGroup()
                {
                    UserGroupId = gu.objUserGroup.UserGroupId,
                }).ToList();
                return lstUserGroup;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetUserGrpIdsForUserId().", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return null;
            }
        }
        /// <summary>
        /// Returns the role ids reachable by a user through group membership: memberships are
        /// joined to group-role assignments on group id and then filtered to the user. There is no
        /// Distinct, so a role assigned to two of the user's groups appears twice. Null after
        /// logging on failure.
        /// </summary>
        public List<RoleSpine> GetRoleIdsForUserId(int pUserId)
        {
            try
            {
                SoldaFen.DAL.GroupUsersDB objGroupUserDB = new SoldaFen.DAL.GroupUsersDB(mCompanyCode);
                SoldaFen.DAL.GroupAssignRoleDB objGroupAssignRole = new SoldaFen.DAL.GroupAssignRoleDB(mCompanyCode);
                List<SoldaFen.BO.GroupUsers> lstGroupUser = objGroupUserDB.GetList();
                List<SoldaFen.BO.GroupAssignRole> lstGroupAssignRole = objGroupAssignRole.GetList();
                List<RoleSpine> lstRoleSpine = null;
                lstRoleSpine = (from gu in lstGroupUser
                                join gar in lstGroupAssignRole on gu.objUserGroup.UserGroupId equals gar.objUserGroup.UserGroupId
                                select new { gu = gu, gar = gar })
                                    .Where(a => a.gu.objUserSpine.UserId == pUserId)
                                    .Select(a => new RoleSpine()
                                    {
                                        RoleId = a.gar.objRoleSpine.RoleId
                                    }).ToList();
                return lstRoleSpine;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetRoleIdsForUserId.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return null;
            }
        }
        /// <summary>
        /// Extends the role join with menu-role rows to list the menu ids a user can reach; the
        /// three full lists are loaded and joined in memory, then filtered to the user. As with
        /// roles, a menu reachable through several roles or groups appears once per path. Null
        /// after logging on failure.
        /// </summary>
        public List<MenuInfo> GetMenuIdsByRoleForUserId(int pUserId)
        {
            try
            {
                SoldaFen.DAL.GroupUsersDB objGroupUserDB = new SoldaFen.DAL.GroupUsersDB(mCompanyCode);
                SoldaFen.DAL.GroupAssignRoleDB objGroupAssignRole = new SoldaFen.DAL.GroupAssignRoleDB(mCompanyCode);
                SoldaFen.DAL.MenuWiseRoleDB objMenuWiseRole = new SoldaFen.DAL.MenuWiseRoleDB(mCompanyCode);
                List<SoldaFen.BO.GroupUsers> lstGroupUser = objGroupUserDB.GetList();
                List<SoldaFen.BO.GroupAssignRole> lstGroupAssignRole = objGroupAssignRole.GetList();
                List<SoldaFen.BO.MenuWiseRole> lstMenuWiseRole = objMenuWiseRole.GetList();
                List<MenuInfo> lstMenuSpine = null;
                lstMenuSpine = (from gu in lstGroupUser
                                join gar in lstGroupAssignRole on gu.objUserGroup.UserGroupId equals gar.objUserGroup.UserGroupId
                                join mwr in lstMenuWiseRole on gar.objRoleSpine.RoleId equals mwr.objRoleSpine.RoleId
                                select new { gu = gu, gar = gar, mwr = mwr })
                                    .Where(a => a.gu.objUserSpine.UserId == pUserId)
                                    .Select(a => new MenuInfo()
                                    {
                                        MenuId = a.mwr.objMenuInfo.MenuId
                                    }).ToList();
                return lstMenuSpine;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetMenuIdsByRoleForUserId.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return null;
            }
        }

        /// <summary>
        /// This Method is used to validate the Master object.
        /// </summary>
        /// <param name="obj">object to be validated</param>
        /// <returns>true if valid</returns>
        private bool ValidateData(SoldaFen.BO.UserSpine obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            // Runs the save-time checks for a user and leaves the failure text in ErrorMsg. Field
            // checks run first as one else-if chain, then OTP contact checks, user-defined
            // mandatory fields, the licence seat count, employee mapping, password policy, and
            // finally a duplicate user check; later steps mostly run only while isValid is true.
            // Any exception returns false with a generic message after logging.
            try
            {
              
                // Because the checks below form one else-if chain, only the first branch whose
                // condition holds runs; Email is passed trimmed, and as null when blank, and its
                // format flag is turned off when skipEmailValidation is "Y". Each failure prefixes
                // ErrorMsg with the page field caption from lstPageField.
                bool isValid = true;

                if (!SpineCommonLib.Validate.InputString(obj.UserName, out ErrorMsg, true, true, true, 40, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UserName") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.UserPass, out ErrorMsg, true, false, true, 100, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UserPass") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.UserMapCode, out ErrorMsg, false, true, true, 40, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UserMapCode") + ErrorMsg;
                }

                else if (!SpineCommonLib.Validate.InputString(Convert.ToString(obj.Email ?? "").Trim() == null ? null : Convert.ToString(obj.Email ?? "").Trim() == string.Empty ? null : Convert.ToString(obj.Email ?? "").Trim(), out ErrorMsg, false, false, true, 80, skipEmailValidation == "Y" ? false : true, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Email") + ErrorMsg;
                }
                else if (Convert.ToString(obj.Mobile ?? "").Trim() != string.Empty && !SpineCommonLib.Validate.InputString(Convert.ToString(obj.Mobile ?? "").Trim(), out ErrorMsg, false, true, true, 20, false, false, true))
                {
                    // Mobile is only checked when it has text, so an empty mobile passes this
                    // step.
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Mobile") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(
                                (string.IsNullOrWhiteSpace(obj.Checker_Email_Id) ?
                                    null : obj.Checker_Email_Id.Trim()), out ErrorMsg, false, false, true, 200, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Checker_Email_Id") + ErrorMsg;
                }
                else if (!string.IsNullOrWhiteSpace(obj.Checker_Email_Id) && skipEmailValidation != "Y")
                {
       
                    // A comma means several checker addresses: the list is split, entries that are
                    // blank after trimming are dropped, and each remaining entry is checked until
                    // the first one fails. For example, two addresses with an empty slot between
                    // commas give two entries to check.
                    if (obj.Checker_Email_Id.IndexOf(',') != -1)
                    {
                        int TotalCommaCount = 0;
                        int errorInt = 0;
                        bool isEmailValid = false;
                        var checker_emails = obj.Checker_Email_Id.Trim().Split(',');
                        checker_emails = (from x in checker_emails
                                          where !string.IsNullOrWhiteSpace(x.Trim())
                                          select x).ToArray();
                        foreach (var Email in checker_emails)
                        {
                            isEmailValid = SpineCommonLib.Validate.InputString(Email.Trim(), out ErrorMsg, false, false, false, 0, true, false, false);
                            if (isEmailValid == true)
                                TotalCommaCount++;
                            else
                            {
                                errorInt++;
                                break;
                            }
                        }
                        // errorInt is at most 1 because the loop breaks on the first bad address;
                        // ErrorMsg then holds the message from that address's check.
                        if (errorInt > 0)
                        {
                            isValid = false;
                            ErrorMsg = FieldCaption(lstPageField, "Checker_Email_Id") + ErrorMsg;
                        }
                    }
                    else
                    {
                        // A single address sets isValid directly from the check, and the caption
                        // is prefixed even when the check passes, so ErrorMsg is non-empty on
                        // success here.
                        isValid = SpineCommonLib.Validate.InputString(obj.Checker_Email_Id.Trim(), out ErrorMsg, false, false, false, 0, true, false, false);
                        ErrorMsg = FieldCaption(lstPageField, "Checker_Email_Id") + ErrorMsg;
                    }

                    
                }
                else if (!SpineCommonLib.Validate.InputString(
                                (string.IsNullOrWhiteSpace(obj.Reviewer_Email_Id) ?
                                    null : obj.Reviewer_Email_Id.Trim()), out ErrorMsg, false, false, true, 200, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Reviewer_Email_Id") + ErrorMsg;
                }
                else if (!string.IsNullOrWhiteSpace(obj.Reviewer_Email_Id) && skipEmailValidation != "Y")
                { 

                    // Reviewer addresses follow the same split, filter and first-failure rule as
                    // checker addresses, but this branch is only reached when the checker branches
                    // above did not run.
                    if (obj.Reviewer_Email_Id.IndexOf(',') != -1)
                    {
                        int TotalCommaCount = 0;
                        int errorInt = 0;
                        bool isEmailValid = false;
                        var reviewer_emails = obj.Reviewer_Email_Id.Trim().Split(',');
                        reviewer_emails = (from x in reviewer_emails
                                          where !string.IsNullOrWhiteSpace(x.Trim())
                                          select x).ToArray();
                        foreach (var Email in reviewer_emails)
                        {
                            isEmailValid = SpineCommonLib.Validate.InputString(Email.Trim(), out ErrorMsg, false, false, false, 0, true, false, false);
                            if (isEmailValid == true)
                                TotalCommaCount++;
                            else
                            {
                                errorInt++;
                                break;
                            }
                        }
                        if (errorInt > 0)
                        {
                            isValid = false;
                            ErrorMsg = FieldCaption(lstPageField, "Reviewer_Email_Id") + ErrorMsg;
                        }
                    }
                    else
                    { 
                        isValid = SpineCommonLib.Validate.InputString(obj.Reviewer_Email_Id.Trim(), out ErrorMsg, false, false, false, 0, true, false, false);
                        ErrorMsg = FieldCaption(lstPageField, "Reviewer_Email_Id") + ErrorMsg;
                    }

                }

                // Users marked for OTP sign-in (IsOTPAuth 1) must have both Email and Mobile;
                // Email is tested first, so a user missing both is told only about Email.
                if (isValid && obj.IsOTPAuth == 1)
                {
                    if (string.IsNullOrEmpty(obj.Email))
                    {
                        isValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Email") + SpineCommonLib.Properties.Resources.CannotBeBlank;
                    }
                    else if (string.IsNullOrEmpty(obj.Mobile))
                    {
                        isValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Mobile") + SpineCommonLib.Properties.Resources.CannotBeBlank;
                    }
                }

                // Page fields flagged mandatory by the screen setup are checked here, except
                // UserName and UserPass, which were checked above.
                if (isValid)
                {
                    List<string> lstAlreadyValidated = new List<string>()
                    {
                        "UserName",
                        "UserPass",
                    };

                    var unValidated = (from a in lstPageField
                                       where a.IsMendatory == 1 && lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)) == false
                                       select a).ToList();

                    if (unValidated != null)
                    {
                        foreach (SoldaFen.BO.PageField field in unValidated)
                        {
                            // Each field name is matched to a property of UserSpine by reflection;
                            // a field with no matching property is skipped, and the loop stops at
                            // the first failing field with ErrorMsg from UserDefinedMandatory.
                            Type type = obj.GetType().GetProperty(field.FieldName)?.PropertyType;
                            if (type != null)
                            {
                                object value = obj.GetType().GetProperty(field.FieldName).GetValue(obj);
                                isValid = SpineCommonLib.Validate.UserDefinedMandatory(field.FieldCaption, type, value, out ErrorMsg);
                                if (isValid == false)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                // Seat count for the licence check: the active user count from the data layer,
                // plus one when this save would add a user with PassLock "N" who is not already
                // counted.
                int currentUserCount = GetActiveUserCount();

                bool isOld = true;

                // For an existing user the stored record decides: if it already has PassLock "N"
                // it is already counted, so isOld becomes false and no seat is added.
                if (obj.UserId != 0)
                {
                    SoldaFen.BO.UserSpine userSpine = GetItem(obj.UserId);

                    if (userSpine.objUserPassPolicy.PassLock == "N")
                    {
                        isOld = false;
                    }
                }

                // Example: 10 active users, an existing user stored with PassLock "Y" is saved
                // with "N", so the count becomes 11; with a licence of 10 seats the save fails
                // below.
                if (obj.objUserPassPolicy.PassLock == "N" && isOld)
                {
                    currentUserCount += 1;
                }

                // current user count
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                // The seat limit is enforced only when ValidateWebPay accepts the caller's
                // UserKey; otherwise this check is skipped.
                if (objEssData.ValidateWebPay(objDalriTra.UserKey))
                {
                    // Exceeding NoOfPayrollUser fails validation even if earlier checks already
                    // failed, replacing their message.
                    if (currentUserCount > objEssData.NoOfPayrollUser)
                    {
                        isValid = false;
                        ErrorMsg = "Can not add more user as number of licensed users utilized.";

                        // For an existing user the message speaks of unlocking, matching the case
                        // where PassLock changes to "N" above.
                        if (obj.UserId > 0)
                        {
                            ErrorMsg = "User can not be unlocked as number of licensed users utilized..";
                        }
                    }
                }

                // Check UserMapId already mapped

                if (obj.Sngl_EmployeeID > 0 & isValid)
                {
                    // A positive Sngl_EmployeeID must not be mapped already; UserId is passed so
                    // the data layer can tell another user's mapping from this user's own. If
                    // CheckUserMapId throws it returns false, so the save is not blocked here.
                    if (CheckUserMapId(obj.Sngl_EmployeeID,obj.UserId))
                    {
                        isValid = false;
                        ErrorMsg = "User is already mapped.";
                    }
                }

                // validate Passpolicy master
                if (isValid)
                {
                    // Password policy settings are read from the "PasswordPolicy" setup group;
                    // SetPassPolicies above 0 switches on the policy checks below.
                    objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                    List<AppSetUp> lstAppsetup = objAppSetUpDB.GetList("PasswordPolicy", false);
                    int SetPassPolicies = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppsetup, "SetPassPolicies"));
                    if (SetPassPolicies > 0)
                    {
                        // Length Validation
                        int PassLengthFrom = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppsetup, "PassLengthFrom"));
                        int PassLengthTo = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppsetup, "PassLengthTo"));

                        // Special Character Length
                        int SpecialChr = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppsetup, "SpecialChr"));

                        // SetPassLegth
                        int SetPassLegth = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppsetup, "SetPassLegth"));

                        // With SpecialChr above 0, the password is rejected when it passes
                        // InputString with the fourth flag set, which is how this code detects a
                        // password without a special character.
                        if (SpecialChr > 0)
                        {
                            if (SpineCommonLib.Validate.InputString(obj.UserPass, out ErrorMsg, false, true, false, 0, false, false, false))
                            {
                                isValid = false;
                                ErrorMsg = "User Password should contain atleast 1 special character";
                            }
                        }

                        // With SetPassLegth above 0 the password length must fall in the
                        // PassLengthFrom to PassLengthTo range; for example, with a range of 8 to
                        // 15, a 6-character password fails and ErrorMsg begins with "User Password
                        // length".
                        if (SetPassLegth > 0)
                        {
                            if (!SpineCommonLib.Validate.InputInteger(Convert.ToInt32(obj.UserPass.Length), out ErrorMsg, false, true, PassLengthFrom, PassLengthTo))
                            {
                                isValid = false;
                                ErrorMsg = "User Password length" + ErrorMsg;
                            }
                        }

                        // Password history applies only to existing users, since a new user has no
                        // history rows.
                        if (obj.UserId != 0)
                        {
                            int PassHistory = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppsetup, "PasswordHistory"));
                            if (PassHistory > 0)
                            {
                                int PassHistoryLen = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppsetup, "PasswordHistoryLen"));
                                UserPassLogDB objUserPassLogDB = new UserPassLogDB(mCompanyCode);
                                // Takes the PassHistoryLen most recent log rows by UpdateDT; for
                                // example, with PassHistoryLen 3 only the last three stored
                                // passwords are compared.
                                var lstResults = objUserPassLogDB.GetList(obj.UserId)?.OrderByDescending(a => a.UpdateDT).Take(PassHistoryLen)?.ToList();
                                if (lstResults != null)
                                {
                                    // Stored history holds encrypted passwords, so the plain new
                                    // password is encrypted with the same key before comparing.
                                    if (lstResults.Exists(a => a.UserPassword == SpineCommonLib.GlobalFunctions.SpineEncrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), obj.UserPass)))
                                    {
                                        isValid = false;
                                        ErrorMsg = $"User Password cannot be same as last {PassHistoryLen} entered.";
                                    }
                                }
                            }
                        }
                    }
                }

                // The final duplicate check swaps in a fresh UserSpineDB for the company;
                // IsUserExist returning true means a clash, so validation fails with the message
                // it puts in ErrorMsg.
                if (isValid)
                {
                    objUserSpineDB = new SoldaFen.DAL.UserSpineDB(mCompanyCode);
                    isValid = objUserSpineDB.IsUserExist(obj, ref ErrorMsg) == false;
                }

                return isValid;
            }
            catch (Exception ex)
            {
                // Any exception in validation is logged and reported as a failed validation
                // instead of reaching Save.
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for UserSpine Master.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the display caption for a field name from the page setup, or null when no field
        /// matches; a null caption prefixed to a message leaves just the message.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        /// <summary>
        /// This Method is used to validate the uploaded file details.
        /// </summary>
        /// <param name="obj">object to be validated</param>
        /// <returns>true if valid</returns>
        private bool ValidateFileSaveData(SoldaFen.BO.UserSpine obj)
        {
            // All three checks always run, independent of each other; isValid ends false if any of
            // them fails, and ErrorMsg is written by each check in turn.
            try
            {
                bool isValid = true;
                if (!SpineCommonLib.Validate.InputString(obj.FileName, out ErrorMsg, true, true, true, 100, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = "File Name" + ErrorMsg;
                }
                if (!SpineCommonLib.Validate.InputString(obj.FileContentType, out ErrorMsg, true, false, true, 50, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = "File Content Type" + ErrorMsg;
                }
                if (!SpineCommonLib.Validate.InputString(obj.FileRemark, out ErrorMsg, false, true, true, 50, false, false, false))
                {
                    isValid = false;
                    ErrorMsg = "File Remark" + ErrorMsg;
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for UserSpine Master.", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// Returns the users tied to the given group id, straight from the data layer without a
        /// try/catch.
        /// </summary>
        public List<SoldaFen.BO.UserSpine> GetUserList_GroupAssign(int UserGroupId)
        {
            return objUserSpineDB.GetUserList_GroupAssign(UserGroupId);
        }

        /// <summary>
        /// Passes through to the data layer's database name lookup.
        /// </summary>
        public string GetDataBaseNameFromConnectionString()
        {
            return objUserSpineDB.GetDataBaseNameFromConnectionString();
        }
        /// <summary>
        /// Asks the data layer whether the user id and session key pair is still current; no
        /// exception handling here.
        /// </summary>
        public bool ValidateCurrentUserSession(int UserId, string UserKey)
        {
            return objUserSpineDB.ValidateCurrentUserSession(UserId, UserKey);
        }
        /// <summary>
        /// Ends the stored session for the user and key; ValidateUser calls it whenever sign-in is
        /// refused after the user was found.
        /// </summary>
        public void ClearCurrentSession(int UserId, string UserKey)
        {
            objUserSpineDB.ClearCurrentSession(UserId, UserKey);
        }
        /// <summary>
        /// This Method is used to Check UserMapId is exist or not
        /// </summary>
        /// <param name="UserMapId"></param>
        /// <returns></returns>
        public bool CheckUserMapId(int UserMapId,int UserId)
        {
            // True means the employee id is already mapped; ValidateData treats that as a failure.
            // On exception this returns false and sets ErrorMsg after logging.
            try
            {
                return objUserSpineDB.CheckUserMapId(UserMapId, UserId);
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error Checking USerMapId", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// This Method is used to reset Super password
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public int ResetSuperPassword(string password)
        {
            try
            {
                // Builds a fresh UserSpineDB and encrypts the new password before handing it over;
                // returns the data layer's result, or -1 after logging an exception.
                objUserSpineDB = new SoldaFen.DAL.UserSpineDB(mCompanyCode);
                return objUserSpineDB.ResetSuperPassword(SpineCommonLib.GlobalFunctions.SpineEncrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), password));
            }
            catch (Exception ex)
            {
                Type LoggerType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error while reset Super password", ex, LoggerType, SpineCommonLib.SpineException.SpineExceptionType.Production);
                return -1;
            }
        }

        /// <summary>
        /// This Method is used to Add user log
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="objUserSpine"></param>
        /// <returns></returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, SoldaFen.BO.UserSpine objUserSpine)
        {
            // Writes one audit entry for a user action: the module comes from the page header for
            // "UA_UserMaster", or "Change Password" when isChangePassword is set, and the remark
            // text depends on the action. Returns true when UserLogManager.Save returns an empty
            // string.
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string moduleId = objUserPageDB.GetPageHeader("UA_UserMaster");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // The acting user is the caller in objDalriTra, not the user being changed; the id is
            // stored as a byte.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = objUserSpine.isChangePassword ? "Change Password" : moduleId;
            objUserLog.ActionId = (byte)pAction;
            // Add and SingleAdd share one remark; Update has a separate remark for password
            // changes; actions not listed leave Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.SingleAdd)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objUserSpine.UserName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Update)
            {
                if (objUserSpine.isChangePassword)
                {
                    objUserLog.Remarks = "New password has been set for user : " + objUserSpine.UserName;
                }
                else
                {
                    objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objUserSpine.UserName;
                }
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objUserSpine.UserName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Display)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objUserSpine.UserName;
            }

            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Saves without page field setup by passing null as the field list to the main Save
        /// overload.
        /// </summary>
        public string Save(SoldaFen.BO.UserSpine obj)
        {
            return Save(obj, null);
        }
        /// <summary>
        /// Checks the licence data against current counts and returns the first limit exceeded, or
        /// ErrorMsg, which is cleared at the start, so success returns an empty string. A null
        /// licence object returns a warning at once.
        /// </summary>
        public string ValidateLicenseKeyInfo(SpineEssData.SpineEssData objEssData)
        {
            ErrorMsg = string.Empty;
            if (objEssData == null)
            {
                return "Validate to failed your key. Your application may not function properly.";
            }
            // The user count is read here and compared against int.MaxValue before the employee
            // and company checks.
            int currentUserCount = GetActiveUserCount();

            // validate total number of users
            if (currentUserCount > int.MaxValue)
            {
                return $"Number of licensed users utilized. Already created : {currentUserCount}";
            }

            // validate total number of employees
            DraroTro.DAL.EmployeeDB objEmployeeDB = new DraroTro.DAL.EmployeeDB(mCompanyCode);
            // ExcludeEmpCountTempDate, when set, is read as day/month/year split on '/'; when it
            // equals today's date the employee limit is not applied for today.
            bool bNumOfEmpExistTemp = false;
            if (objEssData.ExcludeEmpCountTempDate != "")
            {
                string[] splitTempDt = objEssData.ExcludeEmpCountTempDate.Split('/');
                if (splitTempDt.Length == 3)
                {
                    // Parts 2, 1 and 0 become year, month and day; a value without exactly three
                    // parts is ignored, and non-numeric or out-of-range parts throw.
                    DateTime dTempDt = new DateTime(Convert.ToInt32(splitTempDt[2]), Convert.ToInt32(splitTempDt[1]), Convert.ToInt32(splitTempDt[0]));
                    if (dTempDt == DateTime.Now.Date)
                    {
                        bNumOfEmpExistTemp = true;
                    }
                }
            }
            // currentUserCount is reused for the live employee count used for licensing, which is
            // compared with MaxEmpCount unless today's exclusion applies.
            currentUserCount = objEmployeeDB.GetLiveEmployeeCountForLicense_Login();
            if (currentUserCount > objEssData.MaxEmpCount && bNumOfEmpExistTemp == false)
            {
                return $"Number of licensed employee(s) utilized. Already created : {currentUserCount}";
            }

            // validate total number of companies
            DraroTro.DAL.CompanyDB objCompanyDB;
            objCompanyDB = new DraroTro.DAL.CompanyDB(mCompanyCode, objDalriTra);
            // The number of companies is turned into text and back into a number through
            // Conversion.Val before comparing with NoOfSubCompany.
            currentUserCount = (int)Conversion.Val(objCompanyDB.GetCompanyAllDataList().ToList()?.Count + "");
            // A NoOfSubCompany of 0 or less skips the company limit entirely.
            if (objEssData.NoOfSubCompany > 0)
            {
                if (currentUserCount > objEssData.NoOfSubCompany)
                {
                    return $"Number of licensed sub company(s) utilized. Already created : {currentUserCount}";
                }
            }

            return ErrorMsg;
        }
        /// <summary>
        /// Active user count from the data layer; ValidateData and ValidateLicenseKeyInfo both use
        /// it for licence limits.
        /// </summary>
        public int GetActiveUserCount()
        {
            return objUserSpineDB.GetActiveUserCount();
        }
        /// <summary>
        /// Returns the data layer's count for the user id without any exception handling.
        /// </summary>
        public int CheckEmpPresenInMaker(int UserId )
        {
            int data = 0;
            data = objUserSpineDB.CheckEmpPresenInMaker(UserId);
           
            return data;
        }

        /// <summary>
        /// Passes the menu id list to the data layer and returns the matching user emails it finds.
        /// </summary>
        public List<string> GetUserEmailByMenuId(List<string> menuId)
        {
            return objUserSpineDB.GetUserEmailByMenuId(menuId);
        }
    }
}
