using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.DAL;
using SpineCommonLib;

namespace SoldaFen.BLL
{
    /// <summary>
    /// Stores one value per setup type and display value for a user; each save replaces the stored
    /// row.
    /// </summary>
    public class UserSetupManager
    {
        /// <summary>
        /// Set ＮamesSpace.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.UserSetupManager";
        /// <summary>
        /// Declare variable for UserSetupDB.
        /// </summary>
        private UserSetupDB objUserSetupDB = null;
        /// <summary>
        /// Declare table level variable for DalriTra.
        /// </summary>
        private DalriTra objDalriTra = null;

        /// <summary>
        /// Declare table level variable for ErrorMsg.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Declare table level variable for retVal.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Declare provate variable for CompanyCode
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Declare public variable for MODULENAME.
        /// </summary>
        public static string MODULENAME = "User Setup";

        /// <summary>
        /// This constructor used for set objUserSetupDB.
        /// </summary>
        /// <param name="objDalriTra">This is the parameter of objDalriTra.</param>
        public UserSetupManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objUserSetupDB = new UserSetupDB(mCompanyCode); ;
        }


        /// <summary>
        /// This method retrieves the specified record from UserSetup.
        /// </summary>
        /// <param name="SetupType">This is the parameter of SetupType.</param>
        /// <param name="DisplayValue">This is the parameter of DisplayValue.</param>
        public UserSetup GetItem(string SetupType, string DisplayValue)
        {
            try
            {
                // Returns null both on error and, through the DB layer, when no record matches.
                return objUserSetupDB.GetItem(SetupType, DisplayValue);
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record from User Setup.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return null;
            }
        }
        /// <summary>
        /// This method returns list of all records of UserSetup.
        /// </summary>
        /// <param name="SetupType">This is the parameter of SetupType.</param>
        /// <param name="lstSetupType">This is the parameter of lstSetupType.</param>
        /// <param name="DisplayValue">This is the parameter of DisplayValue.</param>
        /// <param name="lstDisplayValue">This is the parameter of lstDisplayValue.</param>
        public List<UserSetup> GetList(string SetupType, List<string> lstSetupType, string DisplayValue, List<string> lstDisplayValue)
        {
            try
            {
                List<UserSetup> lstUserSetup = null;

                // The scalar and list filters are handed to the DB layer together; how they
                // combine is decided there.
                lstUserSetup = objUserSetupDB.GetList(SetupType, lstSetupType, DisplayValue, lstDisplayValue);
                return lstUserSetup;
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User Setup list.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return null;
            }
        }
        /// <summary>
        ///  This method save the specified record of UserSetup into database.
        /// </summary>
        /// <param name="objUserSetup">This is the parameter of objUserSetup.</param>
        public string Save(UserSetup objUserSetup)
        {
            try
            {
                int result = 0;
                if (ValidateData(objUserSetup))
                {
                    // The existing row is deleted before the insert, so a save works as an upsert.
                    // The delete result is ignored, and if the insert then fails the old value is
                    // already gone.
                    objUserSetupDB.Delete(objUserSetup);
                    result = objUserSetupDB.Save(objUserSetup);
                }
                // Only exactly one inserted row counts as success, unlike the other managers,
                // which accept any positive count.
                if (result == 1)
                {
                    return "";
                }
                else
                {
                    // ErrorMsg persists on the instance, so a message left from an earlier failed
                    // validation can be shown for a later DB failure.
                    if (ErrorMsg == string.Empty)
                    {
                        return SpineCommonLib.Properties.Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save User Setup.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// This method validate the specified record of UserSetup.
        /// </summary>
        /// <param name="objUserSetup">This is the parameter of objUserSetup.</param>
        public bool ValidateData(UserSetup objUserSetup)
        {
            try
            {
                bool isValid = true;
                // SetupValue is limited to 60 characters. The first flag is false here, where the
                // page name passes true, so this check may allow a value the page name check would
                // reject.
                if (!SpineCommonLib.Validate.InputString(objUserSetup.SetupValue, ref ErrorMsg, false, true, true, 60))
                {
                    isValid = false;
                    // The setup type is put in front of the message so the user can tell which
                    // setting failed.
                    ErrorMsg = objUserSetup.SetupType + " SetupValue" + ErrorMsg;
                }
                return isValid;

            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for User Setup.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
    }
}
