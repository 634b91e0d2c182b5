/*
 * Manages which roles are assigned to each user group, through GroupAssignRoleDB, RoleSpineDB and
 * UserGroupDB objects built with a company code that the constructor decrypts from the DalriTra it
 * receives. Save replaces a group's assignments: it runs ValidateData, deletes the assignments
 * matched by the given object, then saves one row per selected role. The read methods join
 * assignment rows with the role and group lists in memory to build list-view rows, comma-separated
 * role names and ids, and an edit payload. Most methods log exceptions through SpineException and
 * return an error string or null rather than throwing, and Save and Delete signal success with an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SoldaFen.DAL;
using SpineCommonLib.Interface;

namespace SoldaFen.BLL
{
    /// <summary>
    /// BLL for GroupAssignRoleManager
    /// </summary>
    public class GroupAssignRoleManager : IManager<GroupAssignRole, int>
    {
        /// <summary>
        /// Fully qualified type name passed to Type.GetType, so that exception logs record this
        /// class as the source.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.GroupAssignRoleManager";

        /// <summary>
        /// Data access object shared by Save, Delete, GetList and GetItem, created once in the
        /// constructor; the other read methods build their own DB objects.
        /// </summary>
        GroupAssignRoleDB objGroupAssignRoleDB = null;
        DalriTra objDalriTra = null;

        /// <summary>
        /// Decrypted company code, passed to every DB object this class creates.
        /// </summary>
        string mCompanyCode = string.Empty;

        /// <summary>
        /// Constructor intialising Instance objGroupAssignRoleDB
        /// </summary>
        /// <param name="DalriTra"></param>
        public GroupAssignRoleManager(DalriTra DalriTra)
        {
            this.objDalriTra = DalriTra;

            // The company code is decrypted before any DB object exists, because each DB object is
            // constructed with mCompanyCode.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), this.objDalriTra.CompanyCode);

            objGroupAssignRoleDB = new GroupAssignRoleDB(mCompanyCode);
        }

        /// <summary>
        /// ValidateData sets this when it catches an exception, and Save returns it instead of the
        /// generic save error when retVal is below 1.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Instance field that Save and Delete both write, so its value carries over between calls
        /// on the same manager.
        /// </summary>
        int retVal = 0;

        public string Save(GroupAssignRole obj)
        {
            try
            {
                // ValidateData fails if any role has RoleId 0, and an empty role list passes.
                if (ValidateData(obj))
                {

                    // The assignments matched by obj are deleted before the loop inserts the new
                    // set, so a save replaces the group's roles instead of adding to them.
                    objGroupAssignRoleDB.Delete(obj);

                    foreach (var objrole in obj.lstRoleSpine)
                    {
                        // Each role gets its own GroupAssignRole holding only that RoleId and the
                        // group's UserGroupId, so each DB Save call stores one group-role pair.
                        GroupAssignRole objgroup = new GroupAssignRole();
                        objgroup.objRoleSpine = new RoleSpine();
                        objgroup.objUserGroup = new UserGroup();
                        objgroup.objRoleSpine.RoleId = objrole.RoleId;
                        objgroup.objUserGroup.UserGroupId = obj.objUserGroup.UserGroupId;
                        objgroup.lstRoleSpine = obj.lstRoleSpine;
                        // retVal is overwritten on every pass, so only the last role's result
                        // decides the outcome below.
                        retVal = objGroupAssignRoleDB.Save(objgroup);
                    }
                }
                else
                {
                    return "Role Not Selected";
                }
                // Any code of 1 or more is success and yields an empty string; for example, retVal
                // 0 with ErrorMsg empty yields Resources.SaveError.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save GroupAssignRole Master.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Delete(GroupAssignRole obj)
        {
            try
            {
                // One or more affected rows gives an empty string, and 0 or a negative code gives
                // DeleteRefError; an exception gives DeleteError instead.
                retVal = objGroupAssignRoleDB.Delete(obj);
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete GroupAssignRole Master.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Method to fetch Master list for GroupAssignRole master
        /// </summary>
        /// <returns>List</returns>
        public List<GroupAssignRole> GetList()
        {
            List<GroupAssignRole> lstGroupAssignRole = null;
            try
            {
                // The empty list is replaced by the DB result on the next line, so the caller gets
                // whatever the DB GetList returns, or null after a logged exception.
                lstGroupAssignRole = new List<GroupAssignRole>();
                lstGroupAssignRole = objGroupAssignRoleDB.GetList();

                return lstGroupAssignRole;
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch GroupAssignRole list.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                lstGroupAssignRole = null;
                return null;
            }
        }

        /// <summary>
        /// Method to fetch single record by UserGroup from GroupAssignRole
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public GroupAssignRole GetItem(int obj)
        {
            GroupAssignRole objGroupAssignRole = null;
            try
            {
                // The lookup is by the int key; if it throws, the exception is logged and null is
                // returned.
                objGroupAssignRole = objGroupAssignRoleDB.GetItem(obj);

                return objGroupAssignRole;
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch GroupAssignRole record.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                objGroupAssignRole = null;
                return null;
            }
        }

        #region Validation Method

        /// <summary>
        /// Data Validation method
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool ValidateData(GroupAssignRole obj)
        {
            try
            {
                bool flag = true;
                // Every role is checked without stopping early, and a single RoleId of 0 makes the
                // whole set invalid; a null lstRoleSpine throws here and lands in the catch.
                foreach (var item in obj.lstRoleSpine)
                {
                    if (item.RoleId == 0)
                    {
                        flag = false;
                    }

                }

                return flag;
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for GroupAssignRole Master.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                // This message stays on the instance; Save returns its own text when validation
                // fails, so this one only reaches a later Save on the same manager whose retVal is
                // below 1.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Display name of the module this manager belongs to.
        /// </summary>
        public static string MODULENAME = "User Group Master";

        /// <summary>
        /// Method to fetch data for GroupAssign master list display
        /// </summary>
        /// <returns></returns>
        public List<SoldaFen.BO.ListView.GroupAssignRoleListView> GetListData()
        {
            // Fresh DB objects are built here, and all three lists are loaded in full outside the
            // try, so a failure while loading propagates to the caller without being logged.
            GroupAssignRoleDB objGroupAssignRoleDB1 = new GroupAssignRoleDB(mCompanyCode);
            UserGroupDB objUserGroupDB1 = new UserGroupDB(mCompanyCode);
            RoleSpineDB objRoleSpineDB1 = new RoleSpineDB(mCompanyCode);

            List<GroupAssignRole> lstGAR = objGroupAssignRoleDB1.GetList();
            List<UserGroup> lstUG = objUserGroupDB1.GetList();
            List<RoleSpine> lstRS = objRoleSpineDB1.GetList();

            List<GroupAssignRoleListView> lstGroupAssignRoleListView;
            try
            {
                // The inner joins drop any assignment whose group or role is missing from the
                // loaded lists. One row is produced per assignment, not per group: a group with
                // three roles yields three rows, each with the same UserGroupId and the same
                // RoleName string. getRoleNames queries the database again for every row.
                lstGroupAssignRoleListView = (from col in lstGAR
                                              join g in lstUG
                                              on col.objUserGroup.UserGroupId equals g.UserGroupId
                                              join u in lstRS
                                              on col.objRoleSpine.RoleId equals u.RoleId
                                              orderby col.objUserGroup.UserGroupId
                                              select new GroupAssignRoleListView
                                              {
                                                  UserGroupId = col.objUserGroup.UserGroupId,
                                                  UserGroupName = g.UserGroupName,
                                                  RoleName = getRoleNames(col.objUserGroup.UserGroupId)
                                              }).ToList();

                return lstGroupAssignRoleListView;                
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                lstGroupAssignRoleListView = null;
            }

            return lstGroupAssignRoleListView;
        }

        /// <summary>
        /// Fetch role names for a group
        /// </summary>
        /// <param name="UserGroupId"></param>
        /// <returns></returns>
        public string getRoleNames(int UserGroupId)
        {
            GroupAssignRoleDB objGroupAssignRoleDB1 = new GroupAssignRoleDB(mCompanyCode);
            RoleSpineDB objRoleSpineDB1 = new RoleSpineDB(mCompanyCode);

            List<GroupAssignRole> lstGAR = objGroupAssignRoleDB1.GetList(UserGroupId);
            List<RoleSpine> lstRS = objRoleSpineDB1.GetList();

            try { 

            // Joins the group's assignment rows to all roles on RoleId, orders them by RoleName
            // and joins the names with commas. Roles named Admin and Clerk give "Admin,Clerk", and
            // a group with no matching roles gives an empty string. An exception here returns null
            // without logging.
            string role = string.Join(",", (from col in lstGAR
                                     join u in lstRS
                                     on col.objRoleSpine.RoleId equals u.RoleId
                                     orderby u.RoleName
                                     select new
                                     {
                                         col,
                                         u
                                     }).Select(a => a.u.RoleName).ToList());

                return role;
            }
            catch(Exception Ex) { return null; }
        }

        /// <summary>
        /// Fetch role id for a group
        /// </summary>
        /// <param name="UserGroupId"></param>
        /// <returns></returns>
        private string getRoleIds(int UserGroupId)
        {
            GroupAssignRoleDB objGroupAssignRoleDB1 = new GroupAssignRoleDB(mCompanyCode);

            List<GroupAssignRole> lstGAR = objGroupAssignRoleDB1.GetList(UserGroupId);

            try { 

            // The ids are joined in the order the DB returns them, without sorting; for example,
            // ids 3 and 7 give "3,7". There is no join with the role list, so ids without a
            // matching role are still included.
            string role = string.Join(",", lstGAR.Select(TT => TT.objRoleSpine.RoleId).ToList());

                return role;
            }
            catch (Exception Ex) { return null; }
        }


        /// <summary>
        /// Method to fetch single record by UserGroupId from GroupAssignRole for editing
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object GetEditItem(int obj)
        {
            // The GetItem call sits outside the try, so a DB exception propagates. A null result
            // makes the property reads below throw, and that exception is caught, logged and
            // turned into null.
            GroupAssignRoleDB objGroupAssignRoleDB = new GroupAssignRoleDB(mCompanyCode);           

            GroupAssignRole objGroupAssignRole = objGroupAssignRoleDB.GetItem(obj);

            try
            {
                // Anonymous object returned as object, so callers can read it only through
                // reflection or serialisation. strRoleId and strRoleNames each query the database
                // again for the same group.
                var response = new
                {
                    UserGroupId = objGroupAssignRole.objUserGroup.UserGroupId,
                    UserGroupName = objGroupAssignRole.objUserGroup.UserGroupId,
                    strRoleId = getRoleIds(objGroupAssignRole.objUserGroup.UserGroupId),
                    strRoleNames = getRoleNames(objGroupAssignRole.objUserGroup.UserGroupId)
                    
                };

                return response;
            }
            catch (Exception ex)
            {
               
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Group Users record.", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                objGroupAssignRole = null;
                return null;
            }
        }

        /// <summary>
        /// Fetch the list of roles available for role assignment
        /// </summary>
        /// <returns></returns>
        public object GetRolesForAssignRole()
        {
            try
            {
               RoleSpineDB objRoleSpineDB = new RoleSpineDB(mCompanyCode);
               
               // Projects every role to just RoleId and RoleName; the anonymous list is returned
               // as object, and a failure is logged and gives null.
               var list = objRoleSpineDB.GetList().Select(role => new { RoleId = role.RoleId, RoleName = role.RoleName}).ToList();
                
                return list;
            }
            catch (Exception ex)
            {
                Type parse = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record from fn GetRolesForAssignRole().", ex, parse, SpineCommonLib.SpineException.SpineExceptionType.ExceptionFail);
                return null;
            }
        }
    }


}
