using System;
using System.Collections.Generic;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib.Interface;
using SpineExceptionType = SpineCommonLib.SpineException.SpineExceptionType;

namespace SoldaFen.BLL
{
    /// <summary>
    /// Used to Manage all  operations performs on EntityConstant.
    /// </summary>
    public class EntityConstantManager : IManager<EntityConstant, EntityConstant>
    {
        #region "Declaration"
        /// <summary>
        /// Kept as a string so Type.GetType can resolve this class for the exception log; it has to
        /// match the full class name or the logged type comes back null.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.EntityConstantManager";

        public static string MODULENAME = "Constant Master";
        EntityConstantDB objEntityConstantDB = null;
        DalriTra objDalriTra = null;

        string ErrorMsg = "";
        int retVal = 0;

        String mCompanyCode = string.Empty;


        #endregion




        #region "Constructor"
        /// <summary>
        /// Constructor used to Instantiate the EntityConstantManager class
        /// </summary>
        /// <parameter>DalriTra</parameter>

        public EntityConstantManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The identity carries the company code in encrypted form; the data layer is built
            // with the decrypted code, so every call made through this manager works against that
            // one company.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objEntityConstantDB = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
        }
        #endregion

        #region "Save & Query Methods"

        /// <summary>
        ///  Used to Save and Update record in the EntityConstant table
        /// </summary>
        /// <param name="obj">EntityConstant object</param>
        /// <returns>Returns string empty if successfull updated else return the reason for updation falied</returns>
        public string Save(EntityConstant obj)
        {
            try
            {
                // Reset on every call because the field outlives the call; otherwise a positive
                // count from an earlier save would report success even when validation fails this
                // time.
                retVal = 0;
                if (ValidateData(obj))
                {
                    // Save is reached only after validation passes; a failed check leaves retVal
                    // at 0 and falls through to the error branch.
                    retVal = objEntityConstantDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    // ErrorMsg is a field and is never cleared here, so after one failed
                    // validation a later plain data-layer failure can still return that older
                    // message.
                    if (ErrorMsg == string.Empty)
                        return "Record can not save.";
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception exp)
            {
                // Logging first and then returning a fixed message keeps exceptions away from the
                // caller; an empty string always means success.
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Constant Master.", exp, t, SpineExceptionType.UI);
                return "Record not saved.";
            }
        }

        /// <summary>
        ///  Used to Delete a record from the EntityConstant table
        /// </summary>
        /// <param name="obj">EntityConstant object</param>
        /// <returns>Returns string empty if successfull deleted else return the reason for deletion falied</returns>
        public string Delete(EntityConstant obj)
        {
            try
            {
                // A count below 1 is taken to mean the row is still referenced elsewhere, so the
                // caller gets the reference error and not a general failure.
                retVal = objEntityConstantDB.Delete(obj);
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
                SpineException.ExceptionLog("Cannot Delete Constant Master.", exp, t, SpineExceptionType.UI);
                return "Record not deleted.";
            }
        }

        /// <summary>
        ///  Used to Get all records from the EntityConstant table
        /// </summary>
        /// <returns>Returns a list of EntityConstant object</returns>
        public List<EntityConstant> GetList()
        {
            List<EntityConstant> lstEntityConstant = null;
            try
            {
                // This new list is replaced at once by the data-layer result, so whatever the data
                // layer returns, null included, reaches the caller.
                lstEntityConstant = new List<EntityConstant>();
                lstEntityConstant = objEntityConstantDB.GetList();
                return lstEntityConstant;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch EntityConstant list.", exp, t, SpineExceptionType.UI);
                lstEntityConstant = null;
                // On failure callers get null rather than an empty list, so they must check for
                // null before enumerating.
                return null;
            }
        }
        /// <summary>
        ///  Used to Get records of a tab and field from the EntityConstant table
        /// </summary>
        /// <returns>Returns a list of EntityConstant object</returns>
        public List<EntityConstant> GetList(string mTabName, string mFieldName)
        {
            List<EntityConstant> lstEntityConstant = null;
            try
            {
                lstEntityConstant = new List<EntityConstant>();
                lstEntityConstant = objEntityConstantDB.GetList(mTabName, mFieldName);
                return lstEntityConstant;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch EntityConstant list.", exp, t, SpineExceptionType.UI);
                lstEntityConstant = null;
                return null;
            }
        }

        /// <summary>
        ///  Used to Get records of the given tabs and field from the EntityConstant table
        /// </summary>
        /// <returns>Returns a list of EntityConstant object</returns>
        public List<EntityConstant> GetList(List<String> lstTabName, string mTabName = null, string mFieldName = null)
        {

            try
            {
                // Tab names, tab and field pass straight to the data layer with no checks; null or
                // empty lists are handled there, if at all.
                return objEntityConstantDB.GetList(lstTabName, mTabName, mFieldName);
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch EntityConstant list.", exp, t, SpineExceptionType.UI);
                return null;
            }
        }
        /// <summary>
        ///  Used to Get the multi group list
        /// </summary>
        /// <returns>Returns a list of EntityConstant object</returns>
        public List<EntityConstant> GetMultigroup()
        {

            try
            {
                return objEntityConstantDB.GetMultigroup();
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Groupmultimast list.", exp, t, SpineExceptionType.UI);
                return null;
            }
        }
        /// <summary>
        ///  Used to Get a record from the EntityConstant table
        /// </summary>
        /// <param name="obj">EntityConstant object</param>
        /// <returns>Returns perticular EntityConstant object</returns>
        public EntityConstant GetItem(EntityConstant obj)
        {
            EntityConstant Item = null;
            try
            {
                // Only the fields the data layer reads from obj matter here; a missing record
                // comes back as whatever the data layer gives, often null.
                Item = objEntityConstantDB.GetItem(obj);
                return Item;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch EntityConstant record.", exp, t, SpineExceptionType.UI);
                Item = null;
                return null;
            }
        }


        /// <summary>
        ///  Used to Get Vaccine List from the EntityConstant Table
        /// </summary>
        /// <returns>Returns a list of EntityConstant object</returns>
        public List<EntityConstant> GetVaccineList()
        {
            List<EntityConstant> lstEntityConstant = null;
            try
            {
                lstEntityConstant = new List<EntityConstant>();
                lstEntityConstant = objEntityConstantDB.GetVaccineList();
                return lstEntityConstant;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Vaccine list.", exp, t, SpineExceptionType.UI);
                lstEntityConstant = null;
                return null;
            }
        }
        #endregion


        #region "Validate Methods"
        /// <summary>
        ///  Used to validate the EntityConstant object before inserting & updating the record
        /// </summary>
        /// <param name="obj">EntityConstant object</param>
        private bool ValidateData(EntityConstant obj)
        {
            try
            {
                bool retVal = true;
                // A null object stops here before any field access, so the later checks never see
                // a null obj.
                if (obj == null)
                {
                    retVal = false;
                    ErrorMsg = "Please enter fields details.";
                }
                else if (!Validate.InputString(obj.TabName, ref ErrorMsg, true, true, true, 255, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    // Validate.InputString fills ErrorMsg with the tail of the message, and the
                    // field label is put in front, e.g. "Tab Name" plus its text.
                    ErrorMsg = "Tab Name" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.FieldName, ref ErrorMsg, true, true, true, 255, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Field Name" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.ItemText, ref ErrorMsg, true, true, true, 255, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Item Text" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.ItemVal, ref ErrorMsg, true, true, true, 255, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Item Value" + ErrorMsg;
                }
                return retVal;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for EntityConstant Master.", exp, t, SpineExceptionType.UI);
                // The leading space is there because the message is shown by itself, with no field
                // label in front.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #endregion


    }

}
