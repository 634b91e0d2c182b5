/*
 * Manages role records for one company. Each call goes to a RoleSpineDB built with the company
 * code that the constructor decrypts. Save and Delete return an empty string on success, or a
 * message otherwise. Save first runs ValidateData, which checks the name and description text and
 * then asks the database whether the role already exists, before it writes. Successful saves and
 * deletes also write a user log entry through UserLogManager. The read methods log any exception
 * and return null instead of throwing.
 */
using System;
using System.Collections.Generic;
using SpineCommonLib.Interface;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib;
using SpineCommonLib.Properties;
namespace SoldaFen.BLL
{
    public class RoleSpineManager : IManager<RoleSpine, int>
    {
        private const String MYNAMESPACE = "SoldaFen.BLL.RoleSpineManager";
        RoleSpineDB objRoleSpineDB = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// ErrorMsg and retVal are instance fields shared by Save, Delete and ValidateData, so they
        /// keep their values between calls on the same manager.
        /// </summary>
        string ErrorMsg = "";
        int retVal = 0;
        string mCompanyCode = string.Empty;
        public static string MODULENAME = "Role Master";
        public RoleSpineManager(DalriTra DalriTra)
        {
            objDalriTra = DalriTra;
            // The company code on the session object is decrypted with a key from
            // GlobalFunctions.getHashKey, and the plain code is handed to every DB object this
            // class creates.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objRoleSpineDB = new RoleSpineDB(mCompanyCode);
        }
        public string Save(RoleSpine obj)
        {
            try
            {
                // RoleId is read before the write so the log mode reflects the incoming record:
                // RoleId 0 logs Add, while RoleId 7 logs Edit.
                Int32 roleId = 0;
                if (ValidateData(obj))
                {
                    roleId = obj.RoleId;
                    retVal = objRoleSpineDB.Save(obj);
                }
                
                // A count of one or more means success; otherwise a validation message, when one
                // was set, is returned in place of the generic SaveError.
                if (retVal >= 1)
                {
                    AddLog(roleId==0 ? BO.UserLog.UserLogMode.Add :BO.UserLog.UserLogMode.Edit, obj);
                    return "";
                }
                else
                    if (ErrorMsg == string.Empty)
                        return Resources.SaveError;
                    else
                        return ErrorMsg;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot Save RoleSpine Master."), e, mType);
                return Resources.SaveError;
            }
        }

        public string Delete(RoleSpine obj)
        {
            try
            {
               
                retVal = objRoleSpineDB.Delete(obj);
               
                // Any result below one, including zero rows affected, is reported as
                // DeleteRefError; only an exception yields DeleteError.
                if (retVal >= 1)
                {
                    AddLog(BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot Delete RoleSpine Master."), e, mType);
                return Resources.DeleteError;
            }
        }

        public List<RoleSpine> GetList()
        {
            List<RoleSpine> objRoleSpine = null;
            try
            {
                objRoleSpine = new List<RoleSpine>();
               
                objRoleSpine = objRoleSpineDB.GetList();
               
                return objRoleSpine;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot fetch RoleSpine list."), e, mType);
                objRoleSpine = null;
                return null;
            }
        }

        public RoleSpine GetItem(int obj)
        {
            RoleSpine objRoleSpine = null;
            try
            {
                objRoleSpine = objRoleSpineDB.GetItem(obj);
                return objRoleSpine;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Cannot fetch RoleSpine record."), e, mType);
                objRoleSpine = null;
                return null;
            }
        }

        bool ValidateData(RoleSpine obj)
        {
            try
            {
                Boolean isSuccess = true;
               
                // A fresh RoleSpineDB replaces the shared field, so Save writes through the
                // instance made here.
                objRoleSpineDB = new RoleSpineDB(mCompanyCode);
               
                // Validate.InputString reports its failure through ErrorMsg, which is then
                // prefixed with the field label. RoleDesc is checked only when RoleName passes,
                // and its call differs in the third flag and in passing 100 instead of 40.
                if (!Validate.InputString(obj.RoleName, ref ErrorMsg, true, true, true, 40, false, false, false, Validate.SpecialChar.None))
                {
                    isSuccess = false;
                    ErrorMsg = "Role Name" + ErrorMsg;
                }
                else
                    if (!Validate.InputString(obj.RoleDesc, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None))
                    {
                        isSuccess = false;
                        ErrorMsg = "Role Desc" + ErrorMsg;
                    }
                if (isSuccess)
                {
                    // The existence check runs only after both text checks pass; a true result
                    // from IsRoleExist fails validation, and any message it writes is left in
                    // ErrorMsg.
                    isSuccess = !objRoleSpineDB.IsRoleExist(obj, ref ErrorMsg);
                }

                return isSuccess;
            }
            catch (Exception e)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(("Validation failed for RoleSpine Master."), e, mType);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        public string GetMenuList(string mFilterCond, ref string menuList, ref int level)
        {
            // level is reset to 1 and GenerateMenu is started from the top with a null sub-menu
            // id; GenerateMenu returns menuList as it was passed in.
            level = 1;
           
            menuList = menuList + GenerateMenu(null, ref menuList, level);
            return menuList;
        }

        public string GenerateMenu(Int32? subMenuId, ref string menuList, int level)
        {
            return menuList;
        }
        bool AddLog(BO.UserLog.UserLogMode pAction, RoleSpine obj)
        {
            UserPageDB objPageDB = new UserPageDB(mCompanyCode);
            // The page header looked up for "UA_RoleMaster" becomes the log's ModuleId and the
            // start of every remark.
            string PageHeader = objPageDB.GetPageHeader("UA_RoleMaster");
            UserLog objUserLog = new UserLog();
            // Convert.ToByte throws OverflowException for a UserId outside 0 to 255.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = PageHeader;
            objUserLog.ActionId = (byte)pAction;
            // View remarks carry no role name, and any other mode leaves Remarks unset.
            if (pAction == BO.UserLog.UserLogMode.Add)
                objUserLog.Remarks = objUserLog.ModuleId + " new record added: " + obj.RoleName;
            else if (pAction == BO.UserLog.UserLogMode.Edit)
                objUserLog.Remarks = objUserLog.ModuleId + " record edited: " + obj.RoleName;
            else if (pAction == BO.UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted: " + obj.RoleName;
            else if (pAction == BO.UserLog.UserLogMode.View)
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed";
            UserLogManager objUserLogmanager = new UserLogManager(objDalriTra);
            // Returns true only when UserLogManager.Save reports no error text.
            if (objUserLogmanager.Save(objUserLog) == string.Empty) return true;
            else return false;
        }
    }
}
