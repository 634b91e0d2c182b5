/*
 * Manages which users belong to which user group, passing GroupUsers requests to GroupUsersDB for
 * one company. The company code is decrypted once in the constructor and used for every database
 * object the class creates. Save and Edit first check the request in ValidateData, then write one
 * row for each selected user. ValidateData also sets the shared ErrorMsg field, which Save and
 * Edit return when a write reports no success. GetListData, GetEditItem and the private getMembers
 * and getMembersIds helpers read memberships back out, either as rows for a list screen or as an
 * object ready for editing.
 */
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SoldaFen.DAL;
using System;
using System.Collections.Generic;
using System.Linq;
namespace SoldaFen.BLL
{
    /// <summary>
    /// Each public method catches its own exceptions, logs them through SpineException, and returns
    /// an error string or null instead of throwing.
    /// </summary>
    public class GroupUsersManager : IManager<GroupUsers, int>
    {

        private const string MYNAMESPACE = "SoldaFen.BLL.GroupUsersManager";

        /// <summary>
        /// Created in the constructor and used by Save, Edit, Delete, GetList, GetItem and
        /// GetGroupList; GetListData and the helpers create their own GroupUsersDB instances.
        /// </summary>
        private GroupUsersDB objGroupUsersDB = null;
        private DalriTra objDalriTra = null;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// ValidateData writes this message and Save and Edit read it, so it keeps the text of the
        /// most recent validation failure on this instance.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// A field, not a local, so its value carries over from one call on this instance to the
        /// next.
        /// </summary>
        private int retVal = 0;

        public GroupUsersManager(DalriTra DalriTra)
        {
            objDalriTra = DalriTra;
            // The stored company code is encrypted, so it is decrypted with a key from
            // GlobalFunctions.getHashKey before GroupUsersDB is built with it.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objGroupUsersDB = new GroupUsersDB(mCompanyCode);
        }

        public static string MODULENAME = "Group Users";

        public string Save(GroupUsers obj)
        {
            try
            {
                if (ValidateData(obj))
                {
                    // Writes one row per selected user: each row pairs that user's id with the
                    // group id taken from the request.
                    foreach (var abc in obj.lstUserSpine)
                    {
                        GroupUsers ObjManager = new GroupUsers();
                        ObjManager.objUserSpine = new UserSpine() { UserId = abc.UserId };
                        ObjManager.objUserGroup = new UserGroup() { UserGroupId = obj.objUserGroup.UserGroupId };
                        ObjManager.lstUserSpine = obj.lstUserSpine;
                        // Each pass overwrites retVal, so only the result of the last user's save
                        // is checked below.
                        retVal = objGroupUsersDB.Save(ObjManager);
                    }
                }

                if (retVal > 0)
                {
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means validation did not give a reason, so the generic
                    // save-error resource is returned instead.
                    if (ErrorMsg == string.Empty)
                    {
                        return Properties.Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save GroupUsers Master.", ex, type, SpineException.SpineExceptionType.Error);
                return Properties.Resources.SaveError;
            }
        }

        public string Edit(GroupUsers obj)
        {
            try
            {
                if (ValidateData(obj))
                {
                    // Removes the group's existing rows before re-inserting the selected users, so
                    // users left out of lstUserSpine drop out of the group; the result of this
                    // delete is not checked.
                    objGroupUsersDB.Delete(obj);

                    // Same per-user loop as Save, but each row is written through
                    // objGroupUsersDB.Edit.
                    foreach (var abc in obj.lstUserSpine)
                    {
                        GroupUsers ObjManager = new GroupUsers();
                        ObjManager.objUserSpine = new UserSpine() { UserId = abc.UserId };
                        ObjManager.objUserGroup = new UserGroup() { UserGroupId = obj.objUserGroup.UserGroupId };
                        ObjManager.lstUserSpine = obj.lstUserSpine;
                        retVal = objGroupUsersDB.Edit(ObjManager);                        
                    }
                }
                else
                {
                    // When validation fails, Edit returns this fixed text instead of the ErrorMsg
                    // that ValidateData set.
                    return "User Not Selected";
                }

                if (retVal > 0)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                    {
                        return "Record can not save.";
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save GroupUsers Master.", ex, type, SpineException.SpineExceptionType.Error);
                return "Record not saved.";
            }
        }

        public string Delete(GroupUsers obj)
        {
            try
            {
                // A DB result of zero or less is reported as the delete-error resource.
                retVal = objGroupUsersDB.Delete(obj);

                if (retVal > 0)
                {
                    return "";
                }
                else
                {
                    return Properties.Resources.DeleteError;
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete GroupUsers Master.", ex, type, SpineException.SpineExceptionType.Error);
                return Properties.Resources.DeleteError;
            }

        }

        public List<GroupUsers> GetList()
        {
            List<GroupUsers> lstRetData = null;

            try
            {
                lstRetData = new List<GroupUsers>();
                lstRetData = objGroupUsersDB.GetList();
                return lstRetData;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupUsers list.", ex, type, SpineException.SpineExceptionType.Error);
                lstRetData = null;
                return null;
            }
        }

        public GroupUsers GetItem(int obj)
        {
            GroupUsers objRetData = null;

            try
            {
                objRetData = objGroupUsersDB.GetItem(obj);
                return objRetData;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupUsers record.", ex, type, SpineException.SpineExceptionType.Error);
                objRetData = null;
                return null;
            }
        }

        /// <summary>
        /// Returns false at the first failed check and stores the reason in ErrorMsg; the captions
        /// come from the page-field setup for "UA_GroupUsers".
        /// </summary>
        private bool ValidateData(GroupUsers obj)
        {
            try
            {
                bool blnValid = true;
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                List<PageField> lstPageField = objPageFieldManager.GetList("UA_GroupUsers", false, false);
                // Each level of the object is checked in turn, so a later check never reads
                // through a null reference; for example, a null objUserGroup stops the checks
                // before UserGroupId is read.
                if (obj == null)
                {
                    blnValid = false;
                    // FieldCaption returns null when "UserGroupName" has no page field, and the
                    // message then starts with just the space.
                    ErrorMsg = FieldCaption(lstPageField, "UserGroupName") + " " + Properties.Resources.CannotBeBlank;
                }
                else if (obj.objUserGroup == null)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UserGroupName") + " " + Properties.Resources.CannotBeBlank;
                }
                else if (obj.objUserGroup.UserGroupId == 0)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UserGroupName") + " " + Properties.Resources.CannotBeBlank;
                }
                else if (obj.objUserSpine == null)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UserGroupName") + " " + Properties.Resources.CannotBeBlank;
                }
                else if (obj.lstUserSpine == null)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UserName") + " " + Properties.Resources.CannotBeBlank;
                }

                // Runs only when the fixed checks above all passed.
                if (blnValid)
                {
                    List<string> lstAlreadyValidated = new List<string> {
                        "UserGroupName",
                        "UserName",
                    };

                    // Only fields marked IsMendatory == 1 are checked here, leaving out the two
                    // names already checked above.
                    List<PageField> lstForValidation = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstForValidation != null)
                    {
                        foreach (PageField pf in lstForValidation)
                        {

                            // Page fields with no matching public property on GroupUsers get a
                            // null PropType and are skipped.
                            Type PropType = obj.GetType().GetProperty(pf.FieldName)?.PropertyType;
                            if (PropType != null)
                            {
                                object PropValue = obj.GetType().GetProperty(pf.FieldName).GetValue(obj);
                                // Validate.UserDefinedMandatory fills ErrorMsg by ref; the loop
                                // stops at the first field that fails.
                                blnValid = Validate.UserDefinedMandatory(pf.FieldCaption, PropType, PropValue, ref ErrorMsg);
                                if (!blnValid)
                                    break;
                            }
                        }
                    }
                }
                return blnValid;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for GroupUsers Master.", ex, type, SpineException.SpineExceptionType.Error);
                // Any exception during validation makes it fail, and ErrorMsg is set to this
                // generic text.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns the caption of the first page field whose name matches, or null if none
            // matches.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Builds list-screen rows for group memberships, with each row showing the group name and
        /// a comma-separated list of all its members.
        /// </summary>
        public List<GroupUsersListView> GetListData()
        {
            GroupUsersDB objGroupUsersDB = new GroupUsersDB(mCompanyCode);
            UserGroupDB objUserGroupDB = new UserGroupDB(mCompanyCode);
            UserSpineDB objUserSpineDB = new UserSpineDB(mCompanyCode);

            // These three fetches run before the try, so an exception from them is not caught
            // here.
            List<GroupUsers> lstGroupUsers = objGroupUsersDB.GetList();
            List<UserGroup> lstUserGroup = objUserGroupDB.GetList();
            List<UserSpine> lstUserSpine = objUserSpineDB.GetList();
            try
            {
                // Inner joins drop any membership whose group or user id is missing from the
                // fetched lists. Each remaining membership gives one row, so a group with three
                // members yields three identical rows. Each row calls getMembers, which reads the
                // database again.
                List<GroupUsersListView> lstGroupUsersListView = lstGroupUsers
                    .Join(lstUserGroup,
                     col => col.objUserGroup.UserGroupId,
                      g => g.UserGroupId,
                       (col, g) => new { col, g})
                       .Join(lstUserSpine,
                        a => a.col.objUserSpine.UserId,
                         u => u.UserId,
                          (a, u) => new { a, u })
                        .OrderBy(a=>a.a.col.objUserGroup.UserGroupId)
                        .Select(a => new GroupUsersListView()
                        {
                            UserGroupId = a.a.col.objUserGroup.UserGroupId,
                            UserGroupName = a.a.g.UserGroupName,
                            UserName = getMembers(a.a.col.objUserGroup.UserGroupId)
                        }).ToList();
                return lstGroupUsersListView;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, type, SpineException.SpineExceptionType.Error);
                return null;
            }
        }


        /// <summary>
        /// Returns the user names of one group, sorted and joined with commas, for example
        /// "Ann,Bob"; a group with no members gives an empty string.
        /// </summary>
        private string getMembers(int UserGroupId)
        {
            GroupUsersDB objGroupUsersDB = new GroupUsersDB(mCompanyCode);
            UserSpineDB objUserDB = new UserSpineDB(mCompanyCode);
            List<GroupUsers> lstGroupUsers = objGroupUsersDB.GetList(UserGroupId);
            List<UserSpine> lstU = objUserDB.GetList();
            try
            {
                // The join keeps only memberships whose user id appears in the full user list, so
                // missing users are left out of the names.
                string UserName = string.Join(",", (from col in lstGroupUsers
                                                    join u in lstU
                                                    on col.objUserSpine.UserId equals u.UserId
                                                    orderby u.UserName
                                                    select new { col, u }).Select(a => a.u.UserName).ToList());
                return UserName;
            }
            catch (Exception)
            {
                // Any exception during the join is swallowed and gives null instead of a name
                // list.
                return null;
            }
        }

        /// <summary>
        /// Returns the group's member user ids joined with commas, in the order GroupUsersDB
        /// returns them.
        /// </summary>
        private string getMembersIds(int UserGroupId)
        {
            GroupUsersDB objGroupUsersDB = new GroupUsersDB(mCompanyCode);
            List<GroupUsers> lstGroupUsers = objGroupUsersDB.GetList(UserGroupId);
            try
            {
                // For example, members 3 and 7 give "3,7".
                string UserName = string.Join(",", lstGroupUsers.Select(TT => TT.objUserSpine.UserId).ToList());
                return UserName;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds an edit-ready GroupUsers for group id obj, holding one UserSpine per member
        /// with only UserId filled in.
        /// </summary>
        public GroupUsers GetEditItem(int obj)
        {
            // lstUserSpine starts empty, so a group with no members returns an empty list rather
            // than null.
            GroupUsers objRetData = new GroupUsers() { objUserGroup = new UserGroup() { UserGroupId = obj }, lstUserSpine = new List<UserSpine>() };
            try
            {

                objRetData.UserIds = getMembersIds(obj);
                // A null result from getMembersIds is turned into "" here, so it also ends with an
                // empty list.
                if (Convert.ToString(objRetData.UserIds??"") != string.Empty)
                {
                    // Reverses getMembersIds: "3,7" is split into two UserSpine objects with
                    // UserId 3 and 7.
                    foreach (var id in objRetData.UserIds.Split(','))
                    {
                        UserSpine A = new UserSpine();
                        A.UserId = Convert.ToInt32(id);
                        objRetData.lstUserSpine.Add(A);
                    }
                }

                return objRetData;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group Users record.", ex, type, SpineException.SpineExceptionType.Error);
                objRetData = null;
                return null;
            }
        }

        public List<UserGroup> GetGroupList()
        {
            List<UserGroup> lstRetData = null;

            try
            {
                List<GroupUsers> lstRetData1 = new List<GroupUsers>();
                // Passes GroupUsersDB's group list straight through; null is returned only when an
                // exception was logged.
                lstRetData = objGroupUsersDB.GetGroupList();
                return lstRetData;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch UserGroup list.", ex, type, SpineException.SpineExceptionType.Error);
                lstRetData = null;
                return null;
            }
        }



    }
}
