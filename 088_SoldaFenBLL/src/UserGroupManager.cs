/*
 * Manages user groups and the roles assigned to them for one company, using DB objects built with
 * the company code decrypted in the constructor. Save validates before writing and returns an
 * empty string or a message. Delete refuses groups that still have users. ValidateData combines
 * fixed checks, per-page mandatory field rules loaded through PageFieldManager, and a duplicate
 * check. GetListData and GetEditItem assemble groups with their role assignments, the first by
 * joining assignment and role lists in memory.
 */
using System;
using System.Collections.Generic;
using SpineCommonLib.Interface;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SoldaFen.DAL;
using SpineCommonLib;
using SpineCommonLib.Properties;
using System.Linq;

namespace SoldaFen.BLL
{
    public class UserGroupManager : IManager<UserGroup, int>
    {
        private const String MYNAMESPACE = "SoldaFen.BLL.UserGroupManager";
        UserGroupDB objUserGroupDB = null;
        DalriTra objDalriTra = null;
        string ErrorMsg = "";
        int retVal = 0;
        public static string MODULENAME = "User Group Master";
        string mCompanyCode = string.Empty;
        public UserGroupManager(DalriTra DalriTra)
        {
            objDalriTra = DalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objUserGroupDB = new UserGroupDB(mCompanyCode);
        }
        public string Save(UserGroup obj)
        {
            try
            {
                Int32 loanTypeId = 0;
                if (ValidateData(obj))
                {
                    loanTypeId = obj.UserGroupId;
                    retVal = objUserGroupDB.Save(obj);
                    
                }

                // No user log is written here, unlike RoleSpineManager. A count of one or more is
                // success; otherwise the validation message or SaveError is returned.
                if (retVal >= 1)
                    return "";
                else
                    if (ErrorMsg == string.Empty)
                    return Resources.SaveError;
                else
                    return ErrorMsg;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot Save UserGroup Master."), e, mType);
                return Resources.SaveError;
            }
        }

        public string Delete(UserGroup obj)
        {
            try
            {   
                // check if any user is added then cannot delete usergroup 
                GroupUsersDB objGroupUsersDB = new GroupUsersDB(mCompanyCode);
                // Returning here keeps the delete from running at all, and the message names the
                // group by UserGroupName.
                Boolean isUserExists = objGroupUsersDB.CheckifExists(obj.UserGroupId);
                if(isUserExists)
                {
                    return "Records can not be deleted for the User Group " + obj.UserGroupName + " because user/s are added for this group.";
                }

                retVal = objUserGroupDB.Delete(obj);
                
                if (retVal >= 1)
                    return "";
                else
                    if (retVal == -2)
                    return Resources.DeleteRefError;
                else
                    return Resources.DeleteError;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot Delete UserGroup Master."), e, mType);
                return Resources.DeleteError;
            }
        }

        public List<UserGroup> GetList()
        {
            List<UserGroup> objUserGroup = null;
            try
            {
                objUserGroup = new List<UserGroup>();
                // The empty list created on the line before is replaced by whatever the DB
                // returns.
                objUserGroup = objUserGroupDB.GetList();
                
                return objUserGroup;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot fetch UserGroup list."), e, mType);
                objUserGroup = null;
                return null;
            }
        }

        public UserGroup GetItem(int obj)
        {
            UserGroup objUserGroup = null;
            try
            {
                objUserGroup = objUserGroupDB.GetItem(obj);
                return objUserGroup;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot fetch UserGroup record."), e, mType);
                objUserGroup = null;
                return null;
            }
        }

        bool ValidateData(UserGroup obj)
        {
            try
            {
                Boolean isSuccess = true;
                PageFieldManager objpagefieldmanager = new PageFieldManager(objDalriTra);
                // Field metadata for the "UA_UserGroupMaster" page supplies the captions used in
                // messages and also the list of mandatory fields checked later.
                List<PageField> objPageField = objpagefieldmanager.GetList("UA_UserGroupMaster", false, false);
                // The shared objUserGroupDB is replaced here, so Save writes through this new
                // instance.
                objUserGroupDB = new UserGroupDB(mCompanyCode);
                // A null group fails with one message naming both the group name and role
                // captions. The later steps are skipped because isSuccess is already false.
                if (obj == null)
                {
                    isSuccess = false;
                    ErrorMsg = FieldCaption(objPageField, "UserGroupName") + " and " + FieldCaption(objPageField, "RoleNames") + " " + Resources.CannotBeBlank;
                }
                else
                    if (!Validate.InputString(obj.UserGroupName, ref ErrorMsg, true, true, true, 40, false, false, false, Validate.SpecialChar.None))
                    {
                        isSuccess = false;
                        ErrorMsg = FieldCaption(objPageField, "UserGroupName") + ErrorMsg;
                    }
                    else
                        if (!Validate.InputString(obj.GroupDesc, ref ErrorMsg, false, true, true, 1000, false, false, false, Validate.SpecialChar.None))
                        {
                            isSuccess = false;
                            ErrorMsg = FieldCaption(objPageField, "UserGroupName") + ErrorMsg;
                        }
                        else
                            if (obj.lstGroupAssignRole != null)
                            {
                                // Every assigned role with RoleId 0 sets the same blank-role
                                // message, and the loop does not stop early. An item whose
                                // objRoleSpine is null throws, which lands in the catch.
                                foreach (GroupAssignRole item in obj.lstGroupAssignRole)
                                {
                                    if (item.objRoleSpine.RoleId==0)
                                    {
                                        isSuccess = false;
                                        ErrorMsg = FieldCaption(objPageField, "RoleName") + " " + Resources.CannotBeBlank;
                                    }
                                } 
                            }
                if (isSuccess)
                {
                    // UserGroupName is excluded because it was already checked above, so it cannot
                    // produce a second message.
                    List<String> lstAlreadyValidated = new List<String> { "UserGroupName" };
                    List<PageField> lstpagemendatory = objPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if(lstpagemendatory!=null)
                    {
                        foreach (PageField item in lstpagemendatory)
                        {
                            // Mandatory fields are matched to properties by name through
                            // reflection; a FieldName with no matching property on UserGroup is
                            // skipped rather than failing.
                            System.Type pType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;

                            if (pType != null)
                            {

                                object pValue = obj.GetType().GetProperty(item.FieldName).GetValue(obj);

                                // The first mandatory field that Validate.UserDefinedMandatory
                                // rejects ends the loop, leaving its message in ErrorMsg.
                                isSuccess = Validate.UserDefinedMandatory(item.FieldCaption, pType, pValue, ref ErrorMsg);
                                if (! isSuccess)
                                {
                                    break;
                                }

                            }
                        }
                    }
                    
                   

                }

                if (isSuccess)
                    isSuccess = !(objUserGroupDB.IsUserGroupExist(obj, ref ErrorMsg));

                return isSuccess;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Validation failed for UserGroup Master."), e, mType);
                // Any exception during validation, such as from the metadata load or from
                // reflection, leaves this generic text in ErrorMsg and reports failure.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        public List<UserGroupListView> GetListData()
        {
            // A second UserGroupManager and a RoleSpineManager are created on the same session
            // object, and each decrypts the company code again in its constructor.
            GroupAssignRoleManager objGroupAssignRole = new GroupAssignRoleManager(objDalriTra);
            UserGroupManager objManager = new UserGroupManager(objDalriTra);
            RoleSpineManager objRoleSpine = new RoleSpineManager(objDalriTra);
            try
            {
                // Groups are ordered by name. For each one, all assignments are joined to all
                // roles on RoleId, filtered to that group, and the role names joined with commas.
                // For example, a group holding roles 1 and 4 named Admin and Clerk gets
                // "Admin,Clerk", in assignment order. RoleNames and RoleName are built by
                // identical expressions, and each re-fetches both lists for every group.
                List<UserGroupListView> objUserGroupListView =
                            (from records in objManager.GetList().OrderBy(a => a.UserGroupName)
                             select new UserGroupListView
                             {
                                 UserGroupId = records.UserGroupId,
                                 UserGroupName = records.UserGroupName,
                                 GroupDesc = records.GroupDesc,
                                 RoleNames = string.Join(",", objGroupAssignRole.GetList().Join(objRoleSpine.GetList(), g => g.objRoleSpine.RoleId, u => u.RoleId, (g, u) => new { g, u }).Where(a => a.g.objUserGroup.UserGroupId == records.UserGroupId).Select(a => a.u.RoleName).ToList()),
                                 RoleName = string.Join(",",objGroupAssignRole.GetList().Join(objRoleSpine.GetList(), g => g.objRoleSpine.RoleId, u => u.RoleId, (g, u) => new { g, u }).Where(a => a.g.objUserGroup.UserGroupId == records.UserGroupId).Select(a => a.u.RoleName).ToList())
                             }).ToList<UserGroupListView>();

                
                return objUserGroupListView;
            }
            catch (Exception e)
            {
                // If any GetList call returns null, the query throws, and this catch logs it and
                // returns null.
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot fetch Data from proc GetListData()."), e, mType);
                return null;
            }

        }
        /// <summary>
        /// Builds a comma-separated list of the RoleIds assigned to a group: assignments for roles
        /// 2 and 5 give "2,5", and no assignments give an empty string. The DB read sits outside
        /// the try, so its exceptions reach the caller, while a failure in the projection returns
        /// null.
        /// </summary>
        String getRoleIds(Int32 UserGroupId)
        {
            GroupAssignRoleDB objGroupAssignRole = new GroupAssignRoleDB(mCompanyCode);
            List<GroupAssignRole> objlstGroupAssignRoles = objGroupAssignRole.GetList(UserGroupId);
            try
            {
                string retvaluelstid = string.Join<Int32>(",", objlstGroupAssignRoles.Select(TT => TT.objRoleSpine.RoleId).ToList());
                return retvaluelstid;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns, as one comma-separated string, the names of the roles assigned to a group,
        /// joined on RoleId against the full role list and sorted alphabetically. As in getRoleIds,
        /// only the join is guarded, and a failure there returns null.
        /// </summary>
        string GetRoles(Int32 UserGroupId)
        {
            GroupAssignRoleDB objGroupAssignRole = new GroupAssignRoleDB(mCompanyCode);
            RoleSpineDB objRoleSpineDB = new RoleSpineDB(mCompanyCode);
            List<GroupAssignRole> objlstGroupAssignRoles = objGroupAssignRole.GetList(UserGroupId);
            List<RoleSpine> objlstRoleSpineDBs = objRoleSpineDB.GetList();


            try
            {
                string retstr = String.Join(",", (from values in objlstGroupAssignRoles
                                                  join intable in objlstRoleSpineDBs on values.objRoleSpine.RoleId equals intable.RoleId
                                                  orderby intable.RoleName
                                                  select intable.RoleName).ToList());
                return retstr;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Loads a group by id and attaches every role assignment for that id, so the caller gets
        /// both together. All reads happen before the try, so exceptions from them reach the caller
        /// rather than being logged.
        /// </summary>
        public UserGroup GetEditItem(int obj)
        {
            UserGroupDB objUserGroupDB = new UserGroupDB(mCompanyCode);
            GroupAssignRoleDB objGroupAssignRoleDB = new GroupAssignRoleDB(mCompanyCode);
            UserGroup objUserGrp = objUserGroupDB.GetItem(obj);
            GroupAssignRole objGroupAssign = objGroupAssignRoleDB.GetItem(objUserGrp.UserGroupId);
            RoleSpineDB objRoleSpineDB = new RoleSpineDB(mCompanyCode);
            List<RoleSpine> objlstRoleSpineDBs = objRoleSpineDB.GetList();
            List<GroupAssignRole> lstGroupAssignRoleList = objGroupAssignRoleDB.GetList(obj);
            try
            {
                objUserGrp.lstGroupAssignRole = lstGroupAssignRoleList;
                return objUserGrp;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot fetch User Group  record."), e, mType);
                return null;
            }

            
        }

        /// <summary>
        /// Looks up the caption for a field through PageFieldManager.FieldCaption, passing an empty
        /// string as its third argument.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return PageFieldManager.FieldCaption(lstPageField, FieldName, "");
        }
    }
}
