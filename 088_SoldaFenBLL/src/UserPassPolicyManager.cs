using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.DAL;
using SpineCommonLib;

namespace SoldaFen.BLL
{
    /// <summary>
    /// UserPassPolicy manager class.
    /// </summary>
    public class UserPassPolicyManager
    {
        /// <summary>
        /// Set namespace.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.UserPassPolicyManager";
        /// <summary>
        /// Declare table level variable for UserPassPolicyDB.
        /// </summary>
        private UserPassPolicyDB objUserPassPolicyDB = null;

        /// <summary>
        /// Declare table level variable for DalriTra.
        /// </summary>
        private DalriTra objDalriTra = null;

        /// <summary>
        ///  Declare table level variable for UserPassLogDB
        /// </summary>
        private UserPassLogDB objUserPassLogDB = null;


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
        public static string MODULENAME = "User Pass Policy";
        /// <summary>
        /// This constructor used for set objUserPassPolicyDB.
        /// </summary>
        /// <param name="objDalriTra">This is the parameter of objDalriTra.</param>
        public UserPassPolicyManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // objUserPassLogDB is not created here; DeleteUserPassLog builds it on each call.
            objUserPassPolicyDB = new UserPassPolicyDB(mCompanyCode); ;
        }
        /// <summary>
        ///  This method save the specified record of UserPassPolicy into database.
        /// </summary>
        /// <param name="objUserPassPolicy">This is the parameter of obj.</param>
        public string Save(UserPassPolicy objUserPassPolicy)
        {
            try
            {
                // Nothing is validated before saving, so ErrorMsg stays empty in this class and a
                // failure always returns the general save error.
                retVal = objUserPassPolicyDB.Save(objUserPassPolicy);
                // Any positive count from the DB layer counts as success.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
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
                SpineException.ExceptionLog("Cannot save User Pass Policy.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// This method returns list of all records of UserPassPolicy.
        /// </summary>
        public List<UserPassPolicy> GetList()
        {
            try
            {
                return objUserPassPolicyDB.GetList();
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User Pass Policy list.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return null;
            }
        }
        /// <summary>
        /// This method retrieves the specified record from UserPassPolicy.
        /// </summary>
        public UserPassPolicy GetItem(int UserId)
        {
            try
            {
                // This overload looks the policy up by user id and the one below by user name;
                // both return null on error, the same as when no record is found.
                return objUserPassPolicyDB.GetItem(UserId);
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User Pass Policy details.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return null;
            }
        }
        /// <summary>
        /// This method retrieves the specified record from UserPassPolicy.
        /// </summary>
        public UserPassPolicy GetItem(string userName)
        {
            try
            {
                return objUserPassPolicyDB.GetItem(userName);
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User Pass Policy details.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return null;
            }
        }

        /// <summary>
        /// This method delete the specified record of UserPassPolicy from database.
        /// </summary>
        /// <param name="objUserPassPolicy">This is the parameter of objUserPassPolicy.</param>
        public int Delete(UserPassPolicy objUserPassPolicy)
        {
            try
            {
                // The DB result passes through unchanged; -1 is reserved here to signal an
                // exception, so callers should check for it apart from a zero count.
                return objUserPassPolicyDB.Delete(objUserPassPolicy);                
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete User Pass Policy.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return -1;
            }
        }
        /// <summary>
        /// This method delete the specified record of UserPassLog from database.
        /// </summary>
        /// <param name="objUserPassLog">This is the parameter of objUserPassLog.</param>
        public int DeleteUserPassLog(UserPassLog objUserPassLog)
        {
            try
            {
                // This uses the decrypted company code, so the log DB works on the same company as
                // the policy DB.
                objUserPassLogDB = new UserPassLogDB(mCompanyCode);                
                return objUserPassLogDB.Delete(objUserPassLog);
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete User Password Log.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return -1;
            }
        }
    }
}
