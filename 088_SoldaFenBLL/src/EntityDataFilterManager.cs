using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib.Interface;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineExceptionType = SpineCommonLib.SpineException.SpineExceptionType;

namespace SoldaFen.BLL
{
    public class EntityDataFilterManager : IManager<EntityDataFilter, int>
   {
        #region "Declaration"
        /// <summary>
        /// Resolved with Type.GetType for logging; this string does not match the class name
        /// spelling, so the lookup may give null.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.EntityDataFitlerManager";
        EntityDataFitlerDB objEntityDataFitlerDB = null;
        DalriTra objDalriTra = null;
        String mCompanyCode = string.Empty;
        string ErrorMsg = "";
        int retVal = 0;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Constructor used to Instantiate the Entity Data Fitler Manager class
        /// </summary>
        /// <parameter>DalriTra</parameter>
        public EntityDataFilterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code is decrypted once here and fixes the company every data-layer call
            // will use.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objEntityDataFitlerDB = new EntityDataFitlerDB(mCompanyCode);
        }
        #endregion

      #region "Save & Query Methods"

        /// <summary>
        ///  Used to Save and Update record in the Entity DataFitler table
        /// </summary>
        /// <param name="obj">Entity DataFitler object</param>
        /// <returns>Returns string empty if successfull updated else return the reason for updation falied</returns>
        public string Save(EntityDataFilter obj)
        {
            try
            {
                // Reset so a successful count from an earlier call on this same instance cannot
                // count as success now.
                retVal = 0;
                if (ValidateData(obj))
                {
                    retVal = objEntityDataFitlerDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    // ErrorMsg persists across calls on the instance, so a stale validation
                    // message can stand in for a data-layer failure.
                    if (ErrorMsg == string.Empty)
                        return "Record can not save.";
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Entity Data Fitler Master.", exp, t, SpineExceptionType.UI);
                return "Record not saved.";
            }
        }

        /// <summary>
        ///  Used to Delete a record from the Entity DataFitler table
        /// </summary>
        /// <param name="obj">Entity DataFitler object</param>
        /// <returns>Returns string empty if successfull deleted else return the reason for deletion falied</returns>
        public string Delete(EntityDataFilter obj)
        {
            try
            {
                // A result below 1 is reported as a reference error, on the assumption that the
                // row is still in use.
                retVal = objEntityDataFitlerDB.Delete(obj);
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
                SpineException.ExceptionLog("Cannot Delete Entity Data Fitler Master.", exp, t, SpineExceptionType.UI);
                return "Record not deleted.";
            }
        }

        /// <summary>
        ///  Used to Get all records from the Entity DataFitler table
        /// </summary>
        /// <returns>Returns a list of Entity DataFitler object</returns>
        public List<EntityDataFilter> GetList()
        {
            List<EntityDataFilter> lstEntityDataFitler = null;
            try
            {
                lstEntityDataFitler = new List<EntityDataFilter>();
                lstEntityDataFitler = objEntityDataFitlerDB.GetList();
                return lstEntityDataFitler;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Entity Data Fitler list.", exp, t, SpineExceptionType.UI);
                lstEntityDataFitler = null;
                // Null, not an empty list, tells the caller the fetch failed.
                return null;
            }
        }

        /// <summary>
        ///  Used to Get a record from the Entity DataFitler table
        /// </summary>
        /// <param name="obj">Row Code</param>
        /// <returns>Returns perticular Entity DataFitler object</returns>
        public EntityDataFilter GetItem(int obj)
        {
            EntityDataFilter Item = null;
            try
            {
                // Looked up by row code; the int parameter is the key, not an object.
                Item = objEntityDataFitlerDB.GetItem(obj);
                return Item;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Entity Data Fitler record.", exp, t, SpineExceptionType.UI);
                Item = null;
                return null;
            }
        }
      #endregion

      #region "Validate Methods"
        /// <summary>
        ///  Used to validate the Entity DataFitler object before inserting & updating the record
        /// </summary>
        /// <param name="obj">Entity DataFitler object</param>
        private bool ValidateData(EntityDataFilter obj)
        {
            try
            {
                bool retVal = true;
                // There is no null check on obj; a null throws, is caught below, and counts as a
                // failed validation. EntityName is limited to 40 characters.
                if (!Validate.InputString(obj.EntityName, ref ErrorMsg, true, true, true, 40, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Entity Name" + ErrorMsg;
                }
                return retVal;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for EntityDataFitler Master.", exp, t, SpineExceptionType.UI);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #endregion 

            
    }
}
