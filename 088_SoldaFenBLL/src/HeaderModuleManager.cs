/*
 * Handles saving, deleting and reading header modules through HeaderModuleDB for one company, and
 * records each successful save or delete in the user log. Save runs ValidateData on the module
 * name before writing, and the id the object has before the save decides whether the log entry is
 * an add or an edit. AddLog builds a UserLog entry from the current user in DalriTra and saves it
 * through UserLogManager. The DalriTra given to the constructor is used for both the company code
 * and that user id.
 */
using SoldaFen.DAL;
using System;
using System.Collections.Generic;
using SpineCommonLib;
using SoldaFen.BO;
using SpineCommonLib.Interface;

namespace SoldaFen.BLL
{
    public class HeaderModuleManager : IManager<HeaderModule, int>
    {
        private const string MYNAMESPACE = "SoldaFen.BLL.HeaderModuleManager";

        private HeaderModuleDB objHeaderModuleDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Set by Validate.InputString through ref in ValidateData and returned by Save when the
        /// write did not happen.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// A field, so if validation fails before any save, the value left by an earlier call on
        /// this instance decides Save's result.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;

        public HeaderModuleManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the stored company code with a key from getHashKey before building
            // HeaderModuleDB.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objHeaderModuleDB = new HeaderModuleDB(mCompanyCode);
        }

         public static string MODULENAME = "Header Module Master";

        public string Save(HeaderModule obj)
        {
            try
            {
                int oldHeaderModuleId = 0;
                if (ValidateData(obj))
                {
                    // The id is read before Save so the log can tell a new record (id 0) from an
                    // existing one, since objHeaderModuleDB.Save receives the same object.
                    oldHeaderModuleId = obj.HeaderModuleId;
                    retVal = objHeaderModuleDB.Save(obj);
                }

                if (retVal > 0)
                {
                    // The log entry is written only after a successful save; an exception from
                    // AddLog is caught by the handler below and turned into the save-error
                    // message.
                    AddLog(oldHeaderModuleId == 0 ? UserLog.UserLogMode.Add : UserLog.UserLogMode.Edit, obj);
                    return "";
                }
                else
                {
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
                SpineException.ExceptionLog("Cannot Save HeaderModule Master.", ex, type, SpineException.SpineExceptionType.Error);
                return Properties.Resources.SaveError;
            }
        }

        public string Delete(HeaderModule obj)
        {
            try
            {
                retVal = objHeaderModuleDB.Delete(obj);

                if (retVal > 0)
                {
                    AddLog(UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    // A zero or negative delete result gives DeleteRefError, while an exception
                    // gives DeleteError.
                    return Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete HeaderModule Master.", ex, type, SpineException.SpineExceptionType.Error);
                return Properties.Resources.DeleteError;
            }
        }

        public List<HeaderModule> GetList()
        {
            List<HeaderModule> lstRetData = null;

            try
            {
                lstRetData = new List<HeaderModule>();
                lstRetData = objHeaderModuleDB.GetList();
                return lstRetData;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch HeaderModule list.", ex, type, SpineException.SpineExceptionType.Error);
                lstRetData = null;
                return null;
            }
        }

        public HeaderModule GetItem(int obj)
        {
            HeaderModule objRetData = null;

            try
            {
                objRetData = objHeaderModuleDB.GetItem(obj);
                return objRetData;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch HeaderModule record.", ex, type, SpineException.SpineExceptionType.Error);
                objRetData = null;
                return null;
            }
        }

        private bool ValidateData(HeaderModule obj)
        {
            try
            {
                bool blnValid = true;

                // On failure, Validate.InputString puts its reason into ErrorMsg through ref.
                if (!Validate.InputString(obj.HeaderModuleName, ref ErrorMsg, true, true, true, 40, false, false))
                {
                    blnValid = false;
                    // Puts the field label in front of the reason returned by
                    // Validate.InputString.
                    ErrorMsg = "Header Name" + ErrorMsg;
                }
                return blnValid;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for HeaderModule Master.", ex, type, SpineException.SpineExceptionType.Error);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Always logs under the fixed ModuleId "HeaderModule Master"; callers ignore the bool it
        /// returns.
        /// </summary>
        private bool AddLog(UserLog.UserLogMode pAction, HeaderModule objHeaderModule)
        {
            UserLog objUserLog = new UserLog();
            // Convert.ToByte throws an OverflowException for user ids above 255, and the caller's
            // catch block handles it.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = "HeaderModule Master";
            objUserLog.ActionId = (byte)pAction;

            // Delete remarks leave out the module name, while Add, Edit and View remarks include
            // it; any other mode leaves Remarks unset.
            if (pAction == UserLog.UserLogMode.Add)
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objHeaderModule.HeaderModuleName;
            else if (pAction == UserLog.UserLogMode.Edit)
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objHeaderModule.HeaderModuleName;
            else if (pAction == UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted";
            else if (pAction == UserLog.UserLogMode.View)
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objHeaderModule.HeaderModuleName;

            UserLogManager manager = new UserLogManager(objDalriTra);
            string cRetVal = manager.Save(objUserLog);

            // UserLogManager.Save signals success with an empty string, the same convention the
            // managers here use.
            if (cRetVal == string.Empty)
                return true;
            else
                return false;
        }
    }
}
