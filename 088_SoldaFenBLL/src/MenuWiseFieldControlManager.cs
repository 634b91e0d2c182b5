/*
 * Manages records that tie a page to its fields, one stored row per field sharing a control id, on
 * top of MenuWiseFieldControlDB, PageFieldDB and UserPageDB. The constructor decrypts the company
 * code held by the given DalriTra, and every DB helper is built with that plain code, so all calls
 * work on that company's data. Save expands one incoming record into a row per entry of its
 * lstPageField. The list and edit methods join the stored rows with pages and fields to build
 * display data. Exceptions raised inside their try blocks are logged and turned into an error text
 * or null.
 */
using SpineCommonLib.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib.Properties;

namespace SoldaFen.BLL
{
   public class MenuWiseFieldControlManager : IManager<MenuWiseFieldControl, int>
    {
        private const string MYNAMESPACE = "SoldaFen.BLL.MenuWiseFieldControlManager";
        MenuWiseFieldControlDB objMenuWiseFieldControlDB = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Set only by the catch branch of ValidateData; Save returns it instead of the generic
        /// save error when it is non-empty.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Shared by Save and Delete and kept between calls; it holds the result of the most recent
        /// DB call.
        /// </summary>
        int retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Both helpers are created anew inside the methods that use them, not in the constructor.
        /// </summary>
        PageFieldDB objPageFieldDB = null;
        UserPageDB objUserPageDB = null;
        

        public MenuWiseFieldControlManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the stored company code with the key from getHashKey; only the plain result
            // is passed to the DB helpers.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objMenuWiseFieldControlDB = new MenuWiseFieldControlDB(mCompanyCode);
        }

        #region IManager<MenuWiseFieldControl> Members

        public string Save(MenuWiseFieldControl obj)
        {
            try
            {
                if (ValidateData(obj))
                {
                    // One row is saved per field, each copying ControlId and PageId but carrying
                    // its own FieldId. For example, PageId 5 with fields 3 and 7 gives two Save
                    // calls, (ControlId, 5, 3) and (ControlId, 5, 7).
                    obj.lstPageField.ForEach(x => 
                    {
                        MenuWiseFieldControl objMenu = new MenuWiseFieldControl();
                        objMenu.ControlId = obj.ControlId;
                        objMenu.objUserPage = new UserPage{ PageId = obj.objUserPage.PageId};
                        objMenu.objPageField = new PageField { FieldId = x.FieldId};
                        objMenu.lstPageField = obj.lstPageField;
                        // Each call overwrites retVal, so only the last row's result is checked
                        // below.
                        retVal = objMenuWiseFieldControlDB.Save(objMenu);
                    });
                }
                // With an empty lstPageField nothing is saved and retVal keeps the value from the
                // previous call, which is 0 on a new instance.
                if (retVal < 1)
                {
                    if (ErrorMsg == string.Empty)
                        return Resources.SaveError;
                    else
                        return ErrorMsg;
                }
                // An empty string means success to callers; any other text is the message to show.
                return "";
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save MenuWiseFieldControl Master.", ex, currType, SpineCommonLib.SpineException.SpineExceptionType.Exception);
                return Resources.SaveError;
            }
        }

        public string Delete(MenuWiseFieldControl obj)
        {
            try
            {
                retVal = objMenuWiseFieldControlDB.Delete(obj);
                // A result below 1 is reported as a reference error, while an exception is
                // reported as a plain delete error.
                if (retVal < 1)
                    return Resources.DeleteRefError;
                return "";
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete MenuWiseFieldControl Master.", ex, currType, SpineCommonLib.SpineException.SpineExceptionType.Exception);
                return Resources.DeleteError;
            }
        }

        public List<MenuWiseFieldControl> GetList()
        {
            List<MenuWiseFieldControl> objMenuWiseFieldControlList = null;
            try
            {
                objMenuWiseFieldControlList = new List<MenuWiseFieldControl>();
                // The empty list from the line above is replaced by the list the DB returns.
                objMenuWiseFieldControlList = objMenuWiseFieldControlDB.GetList();
                return objMenuWiseFieldControlList;
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseFieldControl list.", ex, currType, SpineCommonLib.SpineException.SpineExceptionType.Exception);
                objMenuWiseFieldControlList = null;
                return null;
            }
        }

        public MenuWiseFieldControl GetItem(int obj)
        {
            MenuWiseFieldControl objMenuWiseFieldControl = null;
            try
            {
                objMenuWiseFieldControl = objMenuWiseFieldControlDB.GetItem(obj);
                return objMenuWiseFieldControl;
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseFieldControl record.", ex, currType, SpineCommonLib.SpineException.SpineExceptionType.Exception);
                objMenuWiseFieldControl = null;
                return null;
            }
        }

        /// <summary>
        /// As written the try block cannot fail, so this returns true and Save always goes on to
        /// write rows.
        /// </summary>
        private bool ValidateData(MenuWiseFieldControl obj)
        {
            try
            {
                bool IsValidData = true;                
                return IsValidData;
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for MenuWiseFieldControl Master.", ex, currType, SpineCommonLib.SpineException.SpineExceptionType.Exception);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #endregion

        public static string MODULENAME = "MenuWiseFieldControl Manager";

        /// <summary>
        /// Builds one view row per stored row, ordered by ControlId. A control with three fields
        /// therefore appears three times, each row showing the same comma-joined FieldName.
        /// </summary>
        public List<SoldaFen.BO.ListView.MenuWiseFieldControlListView> GetListData()
        {
            objPageFieldDB = new PageFieldDB(mCompanyCode);
            objUserPageDB = new UserPageDB(mCompanyCode);
            // These loads run outside the try, so a failure here reaches the caller instead of
            // being logged.
            List<MenuWiseFieldControl> objMenuWiseFieldControlList = objMenuWiseFieldControlDB.GetList();
            List<PageField> objPageFieldList = objPageFieldDB.GetList();
            List<UserPage> objUserPageList = objUserPageDB.GetList();
            try
            {
                // Inner joins drop stored rows whose field or page id has no match in the loaded
                // lists; getFields runs one more DB query for each row kept.
                var objListViews = (from col in objMenuWiseFieldControlList
                                        join f in objPageFieldList
                                            on col.objPageField.FieldId equals f.FieldId
                                        join p in objUserPageList
                                                on col.objUserPage.PageId equals p.PageId
                                       select new { col, f, p }).OrderBy(a => a.col.ControlId).Select(a => new SoldaFen.BO.ListView.MenuWiseFieldControlListView
                                       {
                                           ControlId = a.col.ControlId,
                                           PageName = a.p.PageName,
                                           FieldName = getFields(a.col.ControlId)
                                       }).ToList();

                return objListViews;
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, currType, SpineCommonLib.SpineException.SpineExceptionType.Exception);
                objMenuWiseFieldControlList = null;
                return null;
            }
          

        }

        /// <summary>
        /// Returns the field names of one control, sorted alphabetically and comma-joined. For
        /// example, "Rate" and "Amount" give "Amount,Rate". It gives an empty string when nothing
        /// matches and null on an exception.
        /// </summary>
        private string getFields(int ControlId)
        {
            objPageFieldDB = new PageFieldDB(mCompanyCode);
            List<MenuWiseFieldControl> objMenuWiseFieldControlList = objMenuWiseFieldControlDB.GetList(ControlId);
            List<PageField> objPageFieldList = objPageFieldDB.GetList();
            try
            {
                string rslt = string.Join(",", (from col in objMenuWiseFieldControlList
                                            join f in objPageFieldList
                                                on col.objPageField.FieldId equals f.FieldId
                                            select new { col, f }).OrderBy(a => a.f.FieldName).Select(a => a.f.FieldName).ToList());
                return rslt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the control's field ids comma-joined in the order the DB returns them. For
        /// example, ids 3 and 7 give "3,7". It returns null on an exception.
        /// </summary>
        private string getFieldIds(int ControlId)
        {                        
            List<MenuWiseFieldControl> objMenuWiseFieldControlList = objMenuWiseFieldControlDB.GetList(ControlId);
            try
            {
                string rslt = string.Join(",", objMenuWiseFieldControlList.Select(col => col.objPageField.FieldId).ToList());
                    
                return rslt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an anonymous object with ControlId, PageId, PageName and FieldId. Callers can
        /// reach its members only through reflection, dynamic or serialization.
        /// </summary>
        public object GetEditItem(int obj)
        {
            objUserPageDB = new UserPageDB(mCompanyCode);
            objPageFieldDB = new PageFieldDB(mCompanyCode);
            // The three lookups run outside the try, so their exceptions go to the caller
            // unlogged.
            MenuWiseFieldControl objMenuWiseFieldControl = objMenuWiseFieldControlDB.GetItem(obj);
            UserPage objUserPage = objUserPageDB.GetItem(objMenuWiseFieldControl.objUserPage.PageId);
            PageField objPageField = objPageFieldDB.GetItem(objMenuWiseFieldControl.objPageField.FieldId);
            try
            {
                var rsult = new
                {
                    ControlId = objMenuWiseFieldControl.ControlId,
                    PageId = objMenuWiseFieldControl.objUserPage.PageId,
                    PageName = objUserPage.PageName,
                    FieldId = objPageField.FieldId
                };
                return rsult;
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseFieldControl record.", ex, currType, SpineCommonLib.SpineException.SpineExceptionType.Exception);
                objMenuWiseFieldControl = null;
                return null;
            }
        }
    }
}
