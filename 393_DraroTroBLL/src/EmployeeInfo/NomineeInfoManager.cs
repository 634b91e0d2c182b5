/*
 * Validates, saves, deletes and lists the nominee records of an employee, and writes a user log
 * entry for each change. The constructor decrypts the company code held by DalriTra and binds one
 * NomineeInfoDB to it, which every method then uses. Save(Employee, List) calls ValidateData
 * first, which also normalises each kept nominee in place (employee code, empty birth date,
 * percentage rounding), and only then writes or deletes the nominees in list order. ErrorMsg and
 * retVal are instance fields that these methods set and that Save reads to build its result. The
 * single-nominee Save wraps the nominee in a new Employee. Delete removes every nominee of an
 * employee code.
 */
#region "Namespace List"
#endregion 'Namespace List
using System;
using System.Collections.Generic;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib;
using SoldaFen.BLL;
using DraroTro.BO.EmployeeInfo;
using DraroTro.DAL.EmployeeInfo;
using System.Linq;

namespace DraroTro.BLL.EmployeeInfo
{
    public partial class NomineeInfoManager
    {

        #region "Global Variable declaration"

        /// <summary>
        /// Contains the namespace of this method, it is used for logging the exception.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.NomineeInfoManager";

        /// <summary>
        /// For Database operation
        /// </summary>
        private NomineeInfoDB objNomineeInfoDB = null;
        /// <summary>
        /// User identity handed to every manager created here and used to load page fields when
        /// none are supplied.
        /// </summary>
        private DalriTra objDalriTra = null;
        #endregion 'Global Variable declaration'

        #region "Local Variable declaration"

        /// <summary>
        /// For holding the Error Message returned from the NomineeInfo 
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the last NomineeInfoDB call; a negative value is treated as failure by Save
        /// and Delete.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Decrypted company code; it is fixed once in the constructor.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// When true, ValidateData keeps each nominee's own emp_code instead of copying the
        /// employee's, and Save reloads the employee's name and code for the log and logs additions
        /// as IMPORT.
        /// </summary>
        public bool IsImport = false;
        #endregion 'Local Variable declaration'

        #region "Module Name Property"
        /// <summary>
        /// For Module Name
        /// </summary>
        public static string MODULENAME = "NomineeInfo Master";
        #endregion 'Module Name Property'

        #region "Methods"

        /// <summary>
        /// This construction creates a object of the DraroTro.DAL.EmployeeInfo.NomineeInfoDB.
        /// </summary>
        /// <param name="objDalriTra">Contains the user identity holding the Company Code</param>
        public NomineeInfoManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code is encrypted, so it is decrypted with the hash key before
            // any database use.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // One DB object per manager, bound to this company code for all later calls.
            objNomineeInfoDB = new NomineeInfoDB(mCompanyCode);
        }

        /// <summary>
        /// This function validates the BO before saving it or deleting.
        /// </summary>
        /// <param name="obj">BO Employee holding the nominee list</param>
        /// <param name="lstPageField">Page fields used for captions and mandatory checks</param>
        /// <returns>true on success or false</returns>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            bool flag;
            try
            {
                flag = true;
                // A null list makes the method load the "PFNominee" page fields itself; that list
                // supplies both captions and mandatory rules.
                if (lstPageField == null)
                {

                    PageFieldManager objManager = new PageFieldManager(objDalriTra);
                    lstPageField = objManager.GetList("PFNominee", false, false);
                }
                foreach (NomineeInfo obj1 in obj.lstNomineeInfo)
                {

                    // Rows marked deleted are neither validated nor normalised, but Save still
                    // deletes them.
                    if (obj1.IsDeleted == 1)
                    {
                        continue;
                    }

                    obj1.emp_code = IsImport ? obj1.emp_code : obj.emp_code;
                    // A default DateTime is turned into null so that an unset birth date is
                    // treated as absent.
                    obj1.NomineeBirthDate = ((obj1.NomineeBirthDate == default(DateTime)) ? null : obj1.NomineeBirthDate);


                    #region 'For Nominee Name'
                    // Each check fills ErrorMsg by ref, and the field caption is put in front of
                    // it. A missing caption yields null, which concatenates as an empty string.
                    if (!Validate.InputString(Convert.ToString(obj1.NomineeName ?? "").Trim(), ref ErrorMsg, true))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeName") + ErrorMsg;
                    }
                    #endregion
                    #region 'For Nominee Rel'
                    // The name check stands alone, while the else-if chain begins here, so among
                    // the remaining fields only the first failing one is checked and reported.
                    if (!Validate.InputString(Convert.ToString(obj1.NomineeRel ?? "").Trim(), ref ErrorMsg, false, true, true, 40))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeRel") + ErrorMsg;
                    }
                    #endregion
                    #region 'For NomineeDate'
                    else if (!Validate.InputDate(obj1.NomineeDate, ref ErrorMsg))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeDate") + ErrorMsg;
                    }
                    #endregion
                    #region 'For NomineeBirthDate'
                    else if (!Validate.InputDate(obj1.NomineeBirthDate, ref ErrorMsg))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeBirthDate") + ErrorMsg;
                    }
                    #endregion
                    #region 'For Nominee Percentage'
                    else if (!Validate.InputDouble(obj1.NomineePer, ref ErrorMsg, false, true, 0.0, 9999999999.99))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineePer") + ErrorMsg;
                    }
                    #endregion
                    #region 'For NomineeAadhaarNo'
                    else if (Convert.ToString(obj1.NomineeAadhaarNo ?? "").Trim() != string.Empty && !Validate.InputString(Convert.ToString(obj1.NomineeAadhaarNo ?? "").Trim(), ref ErrorMsg, false, true, true, 50, false, false, true))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeAadhaarNo") + ErrorMsg;
                    }
                    #endregion
                    #region 'For NomineeAddress'
                    else if (!Validate.InputString(Convert.ToString(obj1.NomineeAddress ?? "").Trim(), ref ErrorMsg, false, true, true, 80))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeAddress") + ErrorMsg;
                    }
                    #endregion
                    #region 'For NomineeGuardian'
                    else if (!Validate.InputString(Convert.ToString(obj1.NomineeGuardian ?? "").Trim(), ref ErrorMsg, false))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeGuardian") + ErrorMsg;
                    }
                    #endregion
                    #region 'For NomineeGuardianAddress'
                    else if (!Validate.InputString(Convert.ToString(obj1.NomineeGuardianAddress ?? "").Trim(), ref ErrorMsg, false, true, true, 80))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "NomineeGuardianAddress") + ErrorMsg;
                    }
                    #endregion
                    // Mandatory fields from the page configuration are checked only when all fixed
                    // checks passed. NomineeName is left out because it was already checked above.
                    if (flag)
                    {
                        List<string> lstAlreadyValidated = new List<string>() { "NomineeName" };
                        List<PageField> dt = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();

                        if (dt != null)
                        {
                            foreach (PageField p in dt)
                            {
                                // The field name is resolved by reflection on the NomineeInfo
                                // property of the same name; page fields with no such property are
                                // skipped.
                                var type = obj1.GetType().GetProperty(p.FieldName)?.PropertyType;
                                if (type != null)
                                {
                                    object value = obj1.GetType().GetProperty(p.FieldName).GetValue(obj1);
                                    // Each result overwrites flag, and the break at the first
                                    // failure keeps it false.
                                    flag = Validate.UserDefinedMandatory(p.FieldCaption, type, value, ref ErrorMsg);
                                    if (!flag)
                                        break;
                                }
                            }
                        }
                    }
                    // The first invalid nominee ends the loop, so the nominees after it are not
                    // normalised.
                    if (!flag)
                        break;
                    // The percentage is rounded to two decimals only after the nominee passes
                    // validation, so the saved value is the rounded one.
                    obj1.NomineePer = SpineStdFunctions.RoundOff(obj1.NomineePer,2);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as a validation failure with a generic
                // message.
                Type objClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Nominee Info Master.", ex, objClassType, SpineException.SpineExceptionType.DBException);
                ErrorMsg = " failed to validate!";
                flag = false;
            }
            return (flag);
        }

        /// <summary>
        /// Returns the caption of the first page field whose FieldName matches, or null when there
        /// is none.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            var objPage = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            return objPage == null ? null : objPage.FieldCaption;
        }

        /// <summary>
        ///  This function takes the nominees of an Employee BO and calls the NomineeInfoDB.Save() or NomineeInfoDB.Delete()
        /// </summary>
        /// <param name="obj">BO Employee</param>
        /// <returns>ErrorMsg on failure</returns>
        public string Save(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                // Starting at -1 makes a failed validation return an error. An empty nominee list
                // also leaves retVal at -1, so it returns ErrorMsg or SaveError as well.
                retVal = -1;
                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objManager = new EmployeeManager(objDalriTra);
                    UserPageManager objPageMgr = new UserPageManager(objDalriTra);
                    string wLogMessage = string.Empty;
                    string pageHeader = objPageMgr.GetPageHeader("empinfo");
                    int isNew = 0;
                    foreach (NomineeInfo objNomineeInfo in obj.lstNomineeInfo)
                    {
                        isNew = 0;
                        // A new Employee carrying only emp_code is attached to each nominee before
                        // the DB call.
                        objNomineeInfo.objEmployee = new Employee();
                        objNomineeInfo.objEmployee.emp_code = obj.emp_code;
                        // SrNo decides new versus edit. For example, SrNo 0 logs "new record
                        // added" with ADD mode, and SrNo 5 logs "new record edited" with EDIT
                        // mode, unless IsImport forces IMPORT.
                        isNew = objNomineeInfo.SrNo;
                        if (objNomineeInfo.IsDeleted == 0)
                            retVal = objNomineeInfoDB.Save(objNomineeInfo);
                        else
                            retVal = objNomineeInfoDB.Delete(objNomineeInfo);
                        // Stops at the first failed write or delete; this method does not undo the
                        // nominees processed before it.
                        if (retVal < 0)
                            break;
                        if (IsImport)
                        {
                            // During import the incoming Employee may carry only a code, so the
                            // name and code for the log are read back for each nominee.
                            Employee objOld = objManager.GetItem(obj.emp_code);
                            obj.emp_name = objOld.emp_name;
                            obj.emp_t_code = objOld.emp_t_code;
                        }

                        wLogMessage = pageHeader + " " + (objNomineeInfo.IsDeleted == 1 ? "record deleted" : (isNew == 0 ? "new record added" : "new record edited")) + " for Nominee : " + obj.emp_name + ", " + obj.emp_t_code;
                        if (objNomineeInfo.IsDeleted == 1)
                            objManager.AddLog((int)SoldaFen.BO.UserLog.UserLogMode.DELETE, wLogMessage, pageHeader);
                        else
                            objManager.AddLog(IsImport ? (byte)SoldaFen.BO.UserLog.UserLogMode.IMPORT : (isNew == 0 ? (byte)SoldaFen.BO.UserLog.UserLogMode.ADD : (byte)SoldaFen.BO.UserLog.UserLogMode.EDIT), wLogMessage, pageHeader);
                    }
                }
                // An empty string means success. On failure the method returns the last validation
                // message, or the generic SaveError when ErrorMsg is empty.
                return (retVal < 0 ? (ErrorMsg == string.Empty ? SpineCommonLib.Properties.Resources.SaveError : ErrorMsg) : "");
            }
            catch (Exception ex)
            {
                Type objClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Nominee Information Master.", ex, objClassType, SpineException.SpineExceptionType.DBException);
                return (SpineCommonLib.Properties.Resources.SaveError);
            }
        }

        /// <summary>
        /// Passing null makes ValidateData load the nominee page fields itself.
        /// </summary>
        public string Save(Employee obj)
        {
            return Save(obj, null);
        }

        public string Save(NomineeInfo obj)
        {
            try
            {
                Employee objEmployee = new Employee();
                objEmployee.emp_code = obj.emp_code;
                // An unset nominee date is replaced with today's date before validation.
                if(obj.NomineeDate ==  DateTime.MinValue)
                {
                    obj.NomineeDate = DateTime.Now.Date;
                }
                
                // The nominee's own emp_code becomes the employee code, so the copy made in
                // ValidateData keeps it unchanged.
                objEmployee.lstNomineeInfo.Add(obj);
                return Save(objEmployee, null);
            }
            catch (Exception ex)
            {
                Type objClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Nominee Information Master.", ex, objClassType, SpineException.SpineExceptionType.DBException);
                return (SpineCommonLib.Properties.Resources.SaveError);
            }
        }

        public string Delete(NomineeInfo obj)
        {
            try
            {
                EmployeeManager objManager = new EmployeeManager(objDalriTra);
                UserPageManager objPageMgr = new UserPageManager(objDalriTra);
                obj.objEmployee = new Employee();
                // Deletes by employee code, removing all of that employee's nominees, not only the
                // one passed in.
                retVal = objNomineeInfoDB.Delete(obj.emp_code);
                string wLogMessage = string.Empty;
                string pageHeader = objPageMgr.GetPageHeader("empinfo");
                // A negative result returns DeleteError. A positive count logs an IMPORT entry,
                // and zero returns success without a log.
                if (retVal < 0)
                    return (SpineCommonLib.Properties.Resources.DeleteError);
                else if (retVal > 0)
                {
                    Employee objOld = objManager.GetItem(obj.emp_code);
                    wLogMessage = pageHeader + " all records are deleted for nominee details while importing : " + objOld.emp_name + ", " + objOld.emp_t_code;
                    objManager.AddLog((int)SoldaFen.BO.UserLog.UserLogMode.IMPORT, wLogMessage, pageHeader);
                }
                return ("");
            }
            catch (Exception ex)
            {
                Type objClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Nominee Information Master.", ex, objClassType, SpineException.SpineExceptionType.DBException);
                return (SpineCommonLib.Properties.Resources.DeleteError);
            }
        }

        /// <summary>
        /// Passes the query straight to NomineeInfoDB. It returns null after a logged exception, so
        /// callers must tell null apart from an empty list.
        /// </summary>
        public List<NomineeInfo> GetList(int emp_code, StandardFilters objStandardFilters, DalriTra objDalriTra)
        {
            List<NomineeInfo> lstNomineeInfo = null;
            try
            {
                lstNomineeInfo = new List<NomineeInfo>();
                lstNomineeInfo = objNomineeInfoDB.GetList(emp_code, objStandardFilters, objDalriTra);
                return (lstNomineeInfo);
            }
            catch (Exception ex)
            {
                Type objClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Nominee Information Master list.", ex, objClassType, SpineException.SpineExceptionType.DBException);
                lstNomineeInfo = null;
                return null;
            }
        }

        #endregion 'Methods
    }
}
