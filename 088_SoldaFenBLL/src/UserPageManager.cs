using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using System.Data;
using SoldaFen.DAL;
using SoldaFen.BO.ListView;
using DraroTro.DAL;
using DraroTro.BO;

namespace SoldaFen.BLL
{
    /// <summary>
    /// UserPage manager class.
    /// </summary>
    public class UserPageManager : SpineCommonLib.Interface.IManager<UserPage, int>
    {

        /// <summary>
        /// Set namespace.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.UserPageManager";
        /// <summary>
        /// Declare table level variable for UserPageDB.
        /// </summary>
        private UserPageDB objUserPageDB = null;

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
        public static string MODULENAME = "User Page";

        /// <summary>
        /// This constructor used for set objUserPageDB.
        /// </summary>
        /// <param name="objDalriTra">This is the parameter of objDalriTra.</param>
        public UserPageManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted on the identity and is decrypted here; every DB
            // object this manager builds later is keyed by this plain value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objUserPageDB = new UserPageDB(mCompanyCode); ;
        }
        /// <summary>
        /// This constructor used for set objUserPageDB.
        /// </summary>
        /// <param name="mProvider">This is the parameter of mProvider.</param>
        /// <param name="objDalriTra">This is the parameter of objDalriTra.</param>
        /// <param name="dbType">This is the parameter of dbType.</param>
        public UserPageManager(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            // This constructor leaves mCompanyCode empty, so GetListData and GetEditItem, which
            // build their own DB objects from it, get an empty company code when the manager is
            // made this way.
            objUserPageDB = new UserPageDB(mProvider, dbType);
        }

        /// <summary>
        ///  This method save the specified record of UserPage into database.
        /// </summary>
        /// <param name="obj">This is the parameter of obj.</param>
        public string Save(UserPage obj)
        {
           
            try
            {
                int mode = 0;
                // Save is reached only when validation passes; otherwise retVal keeps its value
                // from any earlier call on this instance, and a previous success (1 or more) would
                // make a failed validation return "" here.
                if (ValidateData(obj))
                {
                    mode = obj.PageId;
                    retVal = objUserPageDB.Save(obj);
                }
                // Any positive count from the DB layer counts as success; zero or negative falls
                // through to the error message.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    // ErrorMsg is filled by ValidateData and persists on the instance between
                    // calls, so a message from an earlier failed save can be returned for a later
                    // DB failure.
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
                SpineException.ExceptionLog("Cannot Save UserPage Master.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        ///  This method delete the specified record of UserPage from database.
        /// </summary>
        /// <param name="obj">This is the parameter of obj.</param>
        public string Delete(UserPage obj)
        {

            try
            {
                // A result below 1 is reported as a reference error, on the assumption that the
                // row is still linked elsewhere, while an exception gets the general delete error.
                retVal = objUserPageDB.Delete(obj);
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
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete UserPage Master.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// This method returns list of all records of UserPage.
        /// </summary>
        public List<UserPage> GetList()
        {
            List<UserPage> lstUserPage = null;
            try
            {
                lstUserPage = new List<UserPage>();

                // The DB list replaces the empty list made just above; on failure the caller gets
                // null, not an empty list.
                lstUserPage = objUserPageDB.GetList();
                return lstUserPage;
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch UserPage list.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                lstUserPage = null;
                return null;
            }
        }
        /// <summary>
        /// This method return header name into database.
        /// </summary>
        /// <param name="pTabName">This is the parameter of pTabName.</param>
        public string GetPageHeader(string pTabName)
        {
            try
            {
                return objUserPageDB.GetPageHeader(pTabName);
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Page Header.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                // Callers cannot tell a missing header from a failed lookup; both come back as an
                // empty string.
                return string.Empty;
            }
        }
        /// <summary>
        /// This method retrieves the specified record from UserPage.
        /// </summary>
        /// <param name="obj">This is the parameter of obj.</param>
        public UserPage GetItem(int obj)
        {
            UserPage objUserPage = null;
            try
            {
                objUserPage = objUserPageDB.GetItem(obj);
                return objUserPage;
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch UserPage record.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                objUserPage = null;
                return null;
            }
        }

        /// <summary>
        /// This method validate the specified record of UserPage.
        /// </summary>
        /// <param name="obj">This is the parameter of obj.</param>
        private bool ValidateData(UserPage obj)
        {
            try
            {
                bool isValid = true;

                // The three flags and the length limit (100 here, 50 for the header) are passed to
                // the library check as they stand; ErrorMsg then gets the field name prefixed to
                // the library's message.
                if (!SpineCommonLib.Validate.InputString(obj.PageName, ref ErrorMsg, true, true, true, 100))
                {
                    isValid = false;
                    ErrorMsg = "Page Name" + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.PageHeader, ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = "Page Header" + ErrorMsg;
                }
                // The menu check runs regardless of the string checks and overwrites their
                // message, so a missing menu is the message the user sees. If objMenuInfo is null,
                // the exception lands in the catch and validation fails.
                if (obj.objMenuInfo.MenuId==0)
                {
                    isValid = false;
                    ErrorMsg = "Menu name can not blank.";
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for UserPage Master.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Builds list rows with the menu title through an inner join, so pages whose MenuId
        /// matches no menu are left out. Rows are ordered by MenuId, and the fetches above sit
        /// outside the try, so their exceptions reach the caller.
        /// </summary>
        public List<UserPageListView> GetListData()
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            MenuInfoDB objMenuInfoDB = new MenuInfoDB(mCompanyCode, objDalriTra);
            List<UserPage> lstUserPage = objUserPageDB.GetList();
            List<MenuInfo> lstMenuInfo = objMenuInfoDB.GetList();
            List<UserPageListView> List;
            try
            {
                 var query = (from col in lstUserPage join m in lstMenuInfo on col.objMenuInfo.MenuId equals m.MenuId orderby col.objMenuInfo.MenuId select new { col, m }).Select(a => new UserPageListView { PageId = a.col.PageId, PageName = a.col.PageName, PageHeader = a.col.PageHeader, menu_title = a.m.menu_title });
                 List = query.ToList();
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, MethodBase, SpineException.SpineExceptionType.Business);
                List = null;
            }
            return List;

        }
        /// <summary>
        /// Returns an anonymous object for the edit form, adding MenuId and menu_title. The lookups
        /// above sit outside the try, so a missing page or menu throws to the caller instead of
        /// returning null.
        /// </summary>
        public object GetEditItem(int obj)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            MenuInfoDB objMenuInfoDB = new MenuInfoDB(mCompanyCode, objDalriTra);
            UserPage objUserPage = objUserPageDB.GetItem(obj);
            MenuInfo lobj = objMenuInfoDB.GetItem(objUserPage.objMenuInfo.MenuId);
            try
            {
                object result = new { PageId = objUserPage.PageId, PageName = objUserPage.PageName, PageHeader = objUserPage.PageHeader, MenuId = objUserPage.objMenuInfo.MenuId, menu_title = lobj.menu_title };
                return result;
            }
            catch (Exception ex)
            {
                Type MethodBase = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch UserPage record.", ex, MethodBase, SpineException.SpineExceptionType.Business);
                objUserPage = null;
                return null;
            }
        }

    }
}
