/*
 * Manages FieldType records on top of FieldTypeDB: the constructor decrypts the company code from
 * the passed DalriTra and binds a FieldTypeDB to it, and Save, Delete, GetList and GetItem each
 * pass through to that object inside a try/catch. Failures are logged through SpineException and
 * turned into a message string or a null result, so callers never see the exception. Save runs
 * ValidateData first, which leaves its reason in the shared ErrorMsg field for Save to return.
 */
using System;
using System.Collections.Generic;
using SpineCommonLib.Interface;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineExceptionType = SpineCommonLib.SpineException.SpineExceptionType;

namespace SoldaFen.BLL
{
    public class FieldTypeManager:IManager<FieldType,int>
    {
        #region "Declaration"
        /// <summary>
        /// Equals this class's full name, so Type.GetType resolves it to FieldTypeManager when
        /// errors are logged.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.FieldTypeManager";
        public static string MODULENAME = "Field Type";
        FieldTypeDB objFieldTypeDB = null;
        String mCompanyCode = string.Empty;
        /// <summary>
        /// Written by ValidateData and read by Save; it carries the label-prefixed reason for a
        /// failed validation.
        /// </summary>
        string ErrorMsg = "";
        int retVal = 0;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Constructor used to Instantiate the FieldTypeManager class
        /// </summary>
        /// <parameter>DalriTra</parameter>
        public FieldTypeManager(DalriTra objDalriTra)
        {
            // The stored company code is decrypted with a key from GlobalFunctions before
            // FieldTypeDB is built with it.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objFieldTypeDB = new FieldTypeDB(mCompanyCode);
        }
        #endregion

        #region "Save & Query Methods"

        public string Save(FieldType obj)
        {
            try
            {
                // Reset so a failed validation falls through to the error branch instead of
                // reusing a count from an earlier call.
                retVal = 0;
                if (ValidateData(obj))
                {
                    retVal = objFieldTypeDB.Save(obj);
                }
                // A result of 1 or more from FieldTypeDB.Save counts as success and returns an
                // empty string; 0 means nothing was written.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means validation passed but the database wrote nothing, so
                    // the generic SaveError resource is returned.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save FieldType Master.", exp, t, SpineExceptionType.UI);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Delete(FieldType obj)
        {
            try
            {
                retVal = objFieldTypeDB.Delete(obj);
                // A result below 1 is reported with DeleteRefError, while an exception gives
                // DeleteError instead.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete FieldType Master.", exp, t, SpineExceptionType.UI);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        public List<FieldType> GetList()
        {
            List<FieldType> lstFieldType = null;
            try
            {
                lstFieldType = new List<FieldType>();
                lstFieldType = objFieldTypeDB.GetList();
                return lstFieldType;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch FieldType list.", exp, t, SpineExceptionType.UI);
                lstFieldType = null;
                // Null here means the fetch failed and was logged.
                return null;
            }
        }

        public FieldType GetItem(int obj)
        {
            FieldType Item = null;
            try
            {
                Item = objFieldTypeDB.GetItem(obj);
                return Item;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch FieldType record.", exp, t, SpineExceptionType.UI);
                Item = null;
                return null;
            }
        }
        #endregion

        #region "Validate Methods"
        /// <summary>
        ///  Used to validate the FieldType object before inserting & updating the record
        /// </summary>
        /// <param name="obj">FieldType object</param>
        private bool ValidateData(FieldType obj)
        {
            try
            {
                bool retVal = true;
                // The validator writes its own reason into ErrorMsg, and the field label is put in
                // front of it, giving for example "Field Type Name" followed by that reason.
                if (!Validate.InputString(obj.FieldTypeName, ref ErrorMsg, true, true, true, 40, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Field Type Name" + ErrorMsg;
                }
                return retVal;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for FieldType Master.", exp, t, SpineExceptionType.UI);
                // A null obj lands here, because reading FieldTypeName throws, so Save returns
                // this message.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #endregion 
    }
}
