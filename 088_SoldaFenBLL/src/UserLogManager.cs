/*
 * Records user activity logs for the application, and reads them back. Every operation goes
 * through a company-specific UserLogDB, which the constructor builds from the session object.
 * CompareData compares an old and a new copy of an entity property by property. It turns
 * foreign-key and constant values into readable text, and for each visible field that changed it
 * writes a sentence through AddLog into Save. Save, Delete and the list methods catch their own
 * exceptions. They log them and return an error text or null.
 */
using SpineCommonLib;
using SpineCommonLib.Interface;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SoldaFen.DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SoldaFen.BLL
{
    public class UserLogManager : IManager<UserLog, int>
    {
        #region Variable Decelearation ...
        /// <summary>
        /// The company code on the session object is stored encrypted, so it is decrypted before
        /// the data-access object is built for that company. The same session is also handed to the
        /// ImportManager, which CompareData later uses to resolve foreign-key values.
        /// </summary>
        public UserLogManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objUserLogDB = new UserLogDB(mCompanyCode);
            objImportManager = new ImportManager(objDalriTra);
        }
        /// <summary>
        /// Session context, which holds the user id, IP address and encrypted company code. Save
        /// and AddLog read it on every call.
        /// </summary>
        private DalriTra objDalriTra;
        private const string MYNAMESPACE = "SoldaFen.BLL.UserLogManager";
        UserLogDB objUserLogDB = null;
        string ErrorMsg = "";
        /// <summary>
        /// Holds the result of the last data-access call. It is a field, so its value lasts from
        /// one call on this instance to the next.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;

        ImportManager objImportManager = null;

        #endregion

        #region IMESTUserLog Members ...

        /// <summary>
        /// Returns an empty string on success, or a message naming the failure, so callers test for
        /// string.Empty rather than for a flag.
        /// </summary>
        public string Save(UserLog obj)
        {
            try
            {
                // The IP address always comes from the session, so any value the caller put on the
                // object is overwritten before saving.
                obj.IPAddress = objDalriTra.IPAddress;

                if (ValidateData(obj))
                {
                    retVal = objUserLogDB.Save(obj);
                }

                // The data-access layer's result is taken as a row count: one or more rows means
                // success.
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
                SpineException.ExceptionLog("Cannot save User log master.", ex, Type.GetType(MYNAMESPACE), SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Reports failure as a message rather than an exception. When nothing was deleted it
        /// returns the reference-error text; when the database call throws it returns the general
        /// delete error.
        /// </summary>
        public string Delete(UserLog obj)
        {
            try
            {
                retVal = objUserLogDB.Delete(obj);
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
                SpineException.ExceptionLog("Cannot delete User log master.", ex, Type.GetType(MYNAMESPACE), SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the query throws, so callers must check for null
        /// before they iterate.
        /// </summary>
        public List<UserLog> GetList()
        {
            try
            {
                return objUserLogDB.GetList();
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot fetch user log list.", ex, Type.GetType(MYNAMESPACE), SpineException.SpineExceptionType.Database);
                return null;
            }
        }

        public List<UserLog> GetDistinctModules()
        {
            try
            {
                return objUserLogDB.GetDistinctModules();
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot fetch user log list.", ex, Type.GetType(MYNAMESPACE), SpineException.SpineExceptionType.Database);
                return null;
            }
        }

        /// <summary>
        /// Report query filtered by date range, user, module, action and remark text. The
        /// data-access layer applies the filters. On failure the error is logged and null is
        /// returned.
        /// </summary>
        public List<UserLogListView> GetList(DateTime fromDate, DateTime toDate, int userId, string moduleId, int actionId, string remark)
        {
            try
            {
                return objUserLogDB.GetList(fromDate, toDate, userId, moduleId, actionId, remark);
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot fetch User Log Report List.", ex, Type.GetType(MYNAMESPACE), SpineException.SpineExceptionType.Database);
                return null;
            }
        }

        /// <summary>
        /// Writes one log entry for each changed field and returns false only if an exception
        /// occurs anywhere in the comparison. If either object is null, nothing is logged and the
        /// method still returns true. Properties are matched by index, so both objects are expected
        /// to expose the same properties in the same order.
        /// </summary>
        public bool CompareData(dynamic CurrentObj, dynamic OldObj, List<PageField> lstPageField, SoldaFen.BO.UserLog.UserLogMode action
                                , string masterValue, string masterTable, string pageHeader, int masterId, string[] lstExcludedHiddenFields = null)
        {
            StringBuilder sbModify = new StringBuilder();
            bool result;
            try
            {

                if (OldObj != null && CurrentObj != null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(this.objDalriTra);
                    int propertiesLength = OldObj?.GetType().GetProperties().Length;
                    string oldValue = "";
                    string newValue = "";
                    UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
                    // Turns the page header into the module id that is stored on every log entry
                    // this call writes.
                    String ModuleId = objUserPageDB.GetPageHeader(pageHeader);

                    if (lstExcludedHiddenFields != null)
                        lstExcludedHiddenFields = lstExcludedHiddenFields.Select(a => a.ToLower()).ToArray();
                    EntityConstantDB objEConstdb = new EntityConstantDB(mCompanyCode);
                    List<EntityConstant> lstEntityConst = objEConstdb.GetList(masterTable, "");

                    // If the caller passes no page fields, they are loaded for the master table
                    // alone; the two false arguments go straight to PageFieldManager.GetList.
                    if (lstPageField == null)
                    {
                        List<string> lstMasterTables = new System.Collections.Generic.List<string>();
                        lstMasterTables.Add(masterTable);
                        lstPageField = objPageFieldManager.GetList(lstMasterTables, false, false);
                    }

                    for (int i = 0; i < propertiesLength; i++)
                    {
                        string propertyName = OldObj?.GetType().GetProperties()[i].Name.ToLower();

                        if (lstExcludedHiddenFields == null || (lstExcludedHiddenFields != null && !lstExcludedHiddenFields.Contains(propertyName)))
                        {
                            // Appending an empty string turns a null property value into an empty
                            // string, so a null and a blank compare as equal and are later shown
                            // as "blank".
                            oldValue = Convert.ToString(OldObj.GetType().GetProperties()[i].GetValue(OldObj, null) + "");
                            newValue = Convert.ToString(CurrentObj.GetType().GetProperties()[i].GetValue(CurrentObj, null) + "");

                            // Only properties that have a caption in the page-field list can
                            // produce a log line. A property with no matching page field is
                            // compared but never logged.
                            string propertyCaption = lstPageField?.Where(a => a.FieldName?.ToLower() == propertyName)?.FirstOrDefault()?.FieldCaption;

                            var propertyField = lstPageField?.Where(a => a.FieldName?.ToLower() == propertyName)?.FirstOrDefault();

                            if (propertyField != null)
                            {
                                // A foreign-key field is resolved through two lookups. First the
                                // lower-cased property name is found among the values of
                                // RefTabName, which gives a table name. That table name is then
                                // looked up in RefFieldName to get the caption column. The
                                // resolved names are written onto the page-field object itself.
                                if (propertyField?.KeyInfo == "F")
                                {
                                    //reverse ie reftable and refcaption are switched
                                    propertyField.RefTabName = RefTabName?.FirstOrDefault(a => a.Value.ToLower() == propertyName).Key;
                                    //RefFieldName?.Keys have ref table name translate fieldname to refcaption
                                    propertyField.FieldName = RefFieldName?.FirstOrDefault(a => a.Key.ToLower() == propertyField.RefTabName?.ToLower()).Value;
                                    propertyField.RefFieldName = propertyName;
                                    // If either lookup fails, the raw ids are compared and logged
                                    // unchanged. Example: "skillmast" has an entry in RefTabName
                                    // but none in RefFieldName, so its ids are left as they are.
                                    if (propertyField.RefTabName != null && propertyField.FieldName != null)
                                    {
                                        newValue = objImportManager.GetItemVal(propertyField, newValue);
                                        oldValue = objImportManager.GetItemVal(propertyField, oldValue);
                                    }
                                }
                                else if (propertyField?.KeyInfo == "C")
                                {
                                    //for constant linkage translate value into Text
                                    if (lstEntityConst != null && lstEntityConst.Count > 0)
                                    {
                                        // Constant values are matched without regard to case,
                                        // against the trimmed value. Example: a stored "Y "
                                        // matches an ItemVal of "y", and its ItemText replaces it
                                        // in the log.
                                        var lstconst = lstEntityConst.Where(a => a.FieldName.ToLower() == propertyName && a.ItemVal.ToLower() == Convert.ToString(newValue).ToLower().Trim())?.FirstOrDefault();
                                        if (lstconst != null)
                                            newValue = lstconst.ItemText;

                                        lstconst = lstEntityConst.Where(a => a.FieldName.ToLower() == propertyName && a.ItemVal.ToLower() == Convert.ToString(oldValue).ToLower().Trim())?.FirstOrDefault();
                                        if (lstconst != null)
                                            oldValue = lstconst.ItemText;
                                    }
                                }

                                // for date convert in format
                                if (propertyField.objFieldType.FieldTypeId == 12)
                                {
                                    // Blank values are left as they are, so an empty date does not
                                    // reach Convert.ToDateTime, which would throw on an empty
                                    // string.
                                    newValue = string.IsNullOrWhiteSpace(newValue) ? newValue : Convert.ToDateTime(newValue).ToString("dd-MMM-yyyy");
                                    oldValue = string.IsNullOrWhiteSpace(oldValue) ? oldValue : Convert.ToDateTime(oldValue).ToString("dd-MMM-yyyy");
                                }
                            }
                            if (oldValue != newValue && propertyCaption != null)
                            {
                                // The builder is reused for each field and cleared before use, so
                                // every changed field becomes its own log entry.
                                sbModify.Clear();
                                // A masterId of 0 is taken to mean a new record. Example: caption
                                // "Grade", new value "B" and masterValue "X" give "Grade with B
                                // Added : X". Otherwise the same values give "Grade Changed from A
                                // To B : X".
                                if (masterId == 0)
                                {
                                    sbModify.Append(propertyCaption);
                                    sbModify.Append(" with ");
                                    sbModify.Append(newValue != string.Empty ? newValue : "blank");
                                    sbModify.Append(" Added : " + masterValue);
                                }
                                else
                                {
                                    sbModify.Append(propertyCaption);
                                    sbModify.Append(" Changed from ");
                                    sbModify.Append(oldValue != string.Empty ? oldValue : "blank");
                                    sbModify.Append(" To ");
                                    sbModify.Append(newValue != string.Empty ? newValue : "blank");
                                    sbModify.Append(" : " + masterValue);
                                }
                                AddLog(action, sbModify.ToString(), ModuleId);
                            }
                        }
                    }
                }
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Stamps the entry with the session user, the current local time, the module and the
        /// action code, then saves it through Save. Convert.ToByte throws for user ids above 255,
        /// and that exception reaches CompareData's catch.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks, string ModuleId)
        {
            SoldaFen.BO.UserLog objUserLog = new UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = ModuleId;
            objUserLog.ActionId = (byte)pAction;
            objUserLog.Remarks = remarks;
            if (Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Always returns true, so every object reaches the data-access layer unchecked.
        /// </summary>
        private bool ValidateData(UserLog obj)
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Maps a reference table to its key column. CompareData searches this map by value, from
        /// column to table, which is the reverse of how it is keyed.
        /// </summary>
        private static Dictionary<string, string> RefTabName = new Dictionary<string, string>
        {
                { "empgrade","gradeid"},{ "empbranch", "branchid"},{ "empdept", "deptid"}
                ,{ "bankmaster","bankid"},{ "empcategory","categoryid"},{ "desigmaster", "desigid"}
                ,{ "divisionmaster","divisionid"},{ "empgroup","groupid"},{ "empunit", "unitid"}
                ,{ "statemast","state_id"},{ "skillmast","skillid"},{ "policytypemast","policytypeid"}
        };
        /// <summary>
        /// Maps a reference table to its caption column. It has no entries for "skillmast" or
        /// "policytypemast", so foreign keys that point to those tables stay as raw ids in the log.
        /// </summary>
        private static Dictionary<string, string> RefFieldName = new Dictionary<string, string>
        {
               { "empgrade","grade"},{ "empbranch", "branch"},{ "empdept", "dept"}
                ,{ "bankmaster","bankname"},{ "empcategory","categoryname"},{ "desigmaster", "designame"}
                ,{ "divisionmaster","divisionname"},{ "empgroup","groupname"},{ "empunit", "unitname"}
                ,{ "statemast","state_name"}
        };
        #endregion

    }
}
