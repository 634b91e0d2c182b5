/*
 * Validates, saves, reads and deletes country master records, and writes a user-log entry after
 * each successful save or delete. Both Save overloads pass through ValidateData, which uses
 * configurable page-field metadata to build captions and enforce extra mandatory fields. GetList
 * returns the stored countries with the one named other moved to the end. Errors are logged and
 * turned into a null, false or message return value instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.DAL;
using SoldaFen.BO;
using DraroTro.BO;
using SpineCommonLib;


namespace DraroTro.BLL
{
    public class CountryManager
    {
        private const string MYNAMESPACE = "DraroTro.BLL.CountryManager";
        private CountryDB objCountryDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// The static public field is shared by all instances, but this class does not read it
        /// itself.
        /// </summary>
        public static string MODULENAME = "Country Master";

        /// <summary>
        /// Holds the first validation failure and is returned by Save when the save does not
        /// happen.
        /// </summary>
        private string ErrorMsg = "";
        private int retVal = 0;

        private string mCompanyCode = string.Empty;
        private string remark = string.Empty;

        /// <summary>
        /// When set, a successful save is logged as Import whether the record is new or edited.
        /// </summary>
        public bool IsImport = false;
        #region constructor
        public CountryManager(DalriTra objDalriTra)
            : base()
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCountryDB = new CountryDB(mCompanyCode);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Checks stop at the first failure in a fixed order: CountryName, CountryShortName,
        /// CountryCode, then a duplicate-name check. The message is prefixed with the field's
        /// caption, and a field with no matching page field gets no prefix. Only if all of these
        /// pass are the user-defined mandatory fields checked.
        /// </summary>
        private bool ValidateData(Country obj,List<PageField> lstPageField)
        {
            try
            {
                bool result= true;
                // A null list means the caller supplied no metadata, so it is loaded from the
                // CountryMaster page definition.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager ObjPageFieldMgr = new SoldaFen.BLL.PageFieldManager(this.objDalriTra);
                    lstPageField = ObjPageFieldMgr.GetList("CountryMaster", false, false);
                }


                if (!Validate.InputString(obj.CountryName, ref ErrorMsg, true, true, true, 80, false, false, false, Validate.SpecialChar.Apostrophe))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "CountryName") + ErrorMsg;
                }
                else
                    if (!Validate.InputString(obj.CountryShortName, ref ErrorMsg, false, true, true, 4, false, false, false, Validate.SpecialChar.None))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "CountryShortName") + ErrorMsg;
                }
                else
                    if (!Validate.InputInteger(obj.CountryCode, ref ErrorMsg, false, true, 0, 999999999))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "CountryCode") + ErrorMsg;
                }
                else
                        if (IsCountryExists(obj.CountryName) && obj.CountryId == 0)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "CountryName") + " already exists";
                }


                    if (result == true)
                    {

                        // Fields already checked above are left out, so they are not validated
                        // twice as user-defined mandatory fields.
                        List<string> lstAlreadyValidated = new List<string>() { "CountryName", "CountryShortName"
                                                                                                                                                                        };
                        List<PageField> lstMandatoryfield = lstPageField.Where(a => a.IsMendatory == 1 && !(lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))).ToList();
                        if (lstMandatoryfield != null)
                        {
                            foreach (PageField item in lstMandatoryfield)
                            {
                                // Page fields are matched to Country properties by reflection.
                                // Fields with no matching property are skipped, and the first
                                // failing field ends the loop.
                                Type fieldType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                                if (fieldType != null)
                                {
                                    object fieldValue = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                    result = Validate.UserDefinedMandatory(item.FieldCaption, fieldType, fieldValue, ref ErrorMsg);
                                    if (!result)
                                        break;
                                }
                            }
                        }
                    }

                return result;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for country master.", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.MasterError);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string on success; otherwise it returns the validation message, or the
        /// generic save-error resource when no message was set.
        /// </summary>
        public string Save(Country obj, List<PageField> lstPageField)
        {
            try
            {
                int intMode = 0;
                if (ValidateData(obj, lstPageField))
                {
                    // The id is captured before saving, so 0 still marks the record as new when
                    // the log mode is chosen afterwards.
                    intMode = obj.CountryId;
                    retVal = objCountryDB.Save(obj);
                }
                if (retVal < 1)
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
                else
                {
                    AddLog(this.IsImport == true ? SoldaFen.BO.UserLog.UserLogMode.Import : (intMode == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Update), obj);
                    return "";
                }
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save country master.", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.MasterError);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passes null so validation loads the page fields itself.
        /// </summary>
        public string Save(Country obj)
        {
            return Save(obj, null);
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        public Country GetItem(int id)
        {
            try
            {
                return objCountryDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch country master details.", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.SD);
                return null;
            }
        }
        public List<DraroTro.BO.Country> GetList()
        {
            try
            {
                List<Country> lst = objCountryDB.GetList();
                // The lookup ignores case. For example, if the list is A, Other, B, it becomes A,
                // B, Other; every entry sharing that id is removed before the single copy is added
                // at the end.
                Country otherCountry = lst.Where(x => x.CountryName.ToLower() == "other").FirstOrDefault();

                if (otherCountry != null)
                {
                    lst = lst.Where(x => x.CountryId != otherCountry.CountryId).ToList();
                    lst.Add(otherCountry);
                }

                return lst;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of country master.", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.SD);
                return null;
            }
        }
        /// <summary>
        /// On success it returns an empty string and logs the deletion; otherwise it returns the
        /// delete-error resource.
        /// </summary>
        public string Delete(Country obj)
        {
            try
            {
                retVal = objCountryDB.Delete(obj);
                if (retVal < 1)
                {
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }
                else
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete country master.", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.MasterError);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        /// <summary>
        /// An exception is logged and reported as not existing, so the duplicate check in
        /// ValidateData does not block the save.
        /// </summary>
        private bool IsCountryExists(string CountryName)
        {
            try
            {
                return objCountryDB.IsCountryExists(CountryName);
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of country master", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.MasterError);
                return false;
            }
        }

        /// <summary>
        /// The module name comes from the CountryMaster page header, and the remark wording depends
        /// on the action; Import is worded like a new record. Returns true when UserLogManager.Save
        /// returns an empty message.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, Country objCountry)
        {
            SoldaFen.DAL.UserPageDB UpDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);

            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            objLog.ModuleId = UpDB.GetPageHeader("CountryMaster");
            objLog.ActionId = (byte)pAction;

            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Save || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
                objLog.Remarks = objLog.ModuleId + " new record added : " + objCountry.CountryName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Update)
                objLog.Remarks = objLog.ModuleId + " record edited : " + objCountry.CountryName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                objLog.Remarks = objLog.ModuleId + " record deleted : " + objCountry.CountryName;

            SoldaFen.BLL.UserLogManager objMgr = new SoldaFen.BLL.UserLogManager(objDalriTra);
            string Msg = objMgr.Save(objLog);
            if (Msg == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
