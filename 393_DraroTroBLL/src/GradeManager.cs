/*
 * Manages grade master records: it validates a Grade, stamps its audit fields, writes it through
 * GradeDB and records the change with UserLogManager, and it passes read, delete and lookup calls
 * on to GradeDB. Save is the main path. ValidateData runs first, loads the page field captions
 * when none were given, and hands them back by ref so the change log can use them. Validation is
 * one else-if chain that stops at the first failing field and leaves its message in the shared
 * ErrorMsg field, which Save returns. The caller sets IsImport and userPageField before Save, and
 * these limit the field checks to the columns present in an import. Apart from the constructors,
 * each public method catches exceptions, logs them through SpineException and returns an error
 * string or null instead of throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommonLib.Interface;
using SpineDBHelper;

namespace DraroTro.BLL
{
    public class GradeManager : IManager<Grade, int>
    {
        #region "Constructor"

        /// <summary>
        /// Passed to Type.GetType in every catch block so SpineException.ExceptionLog gets a Type
        /// for the entry it writes.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.GradeManager";
        private const string LogModuleName = "Grade Master";
        private GradeDB objGradeDB = null;
        /// <summary>
        /// Created again on each ValidateData call and used only for the duplicate check on the
        /// alias.
        /// </summary>
        private EmployeeManager objEmployeeManager = null;

        /// <summary>
        /// Key passed to PageFieldManager.GetList when ValidateData has to load the page fields
        /// itself.
        /// </summary>
        public static string MODULENAME = "Grade";

        /// <summary>
        /// Supplies the user id and name for the audit stamps and the log entries, and it is passed
        /// to every manager this class creates.
        /// </summary>
        private DalriTra objDalriTra = null;


        public GradeManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code is decrypted with GlobalFunctions.SpineDecrypt before
            // GradeDB is built, so GradeDB and UserPageDB in AddLog get the decrypted value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objGradeDB = new GradeDB(mCompanyCode, objDalriTra);
        }

        /// <summary>
        /// When true, Save logs the change with mode Import, and ValidateData checks a field only
        /// when userPageField names it.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Shared across calls: the Validate helpers write into it by ref, and Save returns it when
        /// the save fails. A message from an earlier call stays here until something overwrites it.
        /// </summary>
        private string ErrorMsg = "";
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        string mProvider = string.Empty;
        int dbType = 0;
        /// <summary>
        /// Fields present in the current import. During an import, any field not listed here
        /// (matched without regard to case) skips its check in the else-if chain, and a null list
        /// skips all of them.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>();
        /// <summary>
        /// Builds GradeDB from a provider string and a database type instead of from the company
        /// code, and mCompanyCode stays empty.
        /// </summary>
        public GradeManager(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            this.mProvider = mProvider;
            this.dbType = dbType;
            objGradeDB = new GradeDB(mProvider, dbType);
        }

#endregion

        #region "Interface"

        /// <summary>
        /// Returns an empty string on success, otherwise a message. Validation, audit stamping, the
        /// database write and the change log run in that order, and lstPageField goes by ref so
        /// that a list ValidateData loads is the one CompareData gets.
        /// </summary>
        public string Save(Grade obj, List<PageField> lstPageField)
        {
            try
            {
                int Id = 0;
                // Members that both IsObjChanged and CompareData ignore, so that audit columns,
                // the key and f_slab neither mark the grade as changed nor show up in the change
                // log.
                string[] strLeaveLogExcMember = new string[] {"MakerCode", "Checker", "CheckerCode", "uniqMaster", "CreatedBy", "LastModifyBy", "CreatedByName", "LastModifyByName", "f_slab", "CreatedOn", "LastModifyOn", "GradeId" };
                // For a new grade this stays an empty Grade, so CompareData compares the new
                // values against blanks.
                Grade objGradeOLD = new Grade();
                // Reset so that a failed validation leaves 0 and Save falls through to the error
                // branch.
                retVal = 0;
          
                if (ValidateData(obj, ref lstPageField) == true)
                {
                    
                    if (obj.GradeId > 0)
                    {
                        objGradeOLD = objGradeDB.GetItem(obj.GradeId);

                        // LastModify fields are stamped only when some member outside the excluded
                        // list differs from the stored row, so saving an unchanged grade keeps its
                        // old modify stamp.
                        if (SpineCommonLib.Validate.IsObjChanged(obj, objGradeOLD, strLeaveLogExcMember) == true)
                        {
                            obj.LastModifyOn = System.DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn = System.DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }
                    // A grade that is not retired is stored with no retire remark. ValidateData
                    // has already rejected a non-blank remark when its RetireRemark check applied,
                    // so this mainly clears whitespace and remarks that skipped the check during
                    // an import.
                    if(obj.IsRetire == 0)
                        obj.RetireRemark = null;
                    // Read before objGradeDB.Save so it holds the value from before the save: 0
                    // for a new grade, which picks log mode Save, and the existing id otherwise,
                    // which picks Update.
                    Id = obj.GradeId;
                    retVal = objGradeDB.Save(obj);
                }

                if (retVal >= 1)
                {
                    UserLogManager lumanager = new UserLogManager(objDalriTra);

                    // Import mode takes priority over Save or Update. The grade name is the record
                    // label, and "empgrade" is passed as both page and table key.
                    lumanager.CompareData(obj, objGradeOLD, lstPageField,
                        (IsImport==true) ? SoldaFen.BO.UserLog.UserLogMode.Import: (Id == 0) ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Update,
                        obj.grade, "empgrade", "empgrade", Id, strLeaveLogExcMember);


                    return "";
                }
                else
                    return ErrorMsg == "" ? Resources.SaveError : ErrorMsg;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save grade master.", ex, objExpType);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Lets ValidateData load the page fields for the module.
        /// </summary>
        public string Save(Grade obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Updates only the two Tally name columns of an existing grade, keyed by GradeId. It skips
        /// ValidateData and the user log, returns an empty string on success and SaveError when
        /// under one row is affected. On an exception it returns null.
        /// </summary>
        public string SaveGradeJVTallyTrans(Grade objGrade)
        {
            
            try
            {
                // Keys are column names that GradeDB.Save writes for the given id.
                Dictionary<string, object> dicForUpdate = new Dictionary<string, object>();
                dicForUpdate.Add("TlyBasicName", objGrade.TlyBasicName);
                dicForUpdate.Add("TlyNetSalName", objGrade.TlyNetSalName);
               
                retVal = objGradeDB.Save(dicForUpdate, objGrade.GradeId);

                if (retVal >= 1)
                {
                    
                    return "";
                }
                else
                    return Resources.SaveError;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save grade column data.", ex, objExpType);
                return null;
            }
        }

        public string Delete(Grade obj)
        {
            try
            {
                // A result below 1 is reported as DeleteRefError. Only an exception produces
                // DeleteError.
                retVal = objGradeDB.Delete(obj);

                if (retVal >= 1)                    
                {
                    // The deletion is logged with a fixed remark, for example "G1 is deleted." for
                    // grade G1. A log failure does not change the result returned to the caller.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj.grade + " is deleted.");
                    return "";
                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot delete grade master.", ex, objExpType);

                return Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns GradeDB's list, or null after logging when the read throws.
        /// </summary>
        public List<Grade> GetList()
        {
            List<Grade> lstGrade = null;
            try
            {
                lstGrade = new List<Grade>();

                lstGrade = objGradeDB.GetList();

                return lstGrade;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Grade list.", ex, objExpType);
                lstGrade = null;
                return null;
            }
        }

        /// <summary>
        /// Fetches only the grades whose ids are in lstGradeId, or returns null on an exception.
        /// </summary>
        public List<Grade> GetList(List<int> lstGradeId)
        {
            List<Grade> lstGrade = null;
            try
            {
                lstGrade = objGradeDB.GetList(lstGradeId);

                return lstGrade;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Grade list.", ex, objExpType);
                lstGrade = null;
                return null;
            }
        }


        /// <summary>
        /// Looks up a grade by its id and returns null if the lookup throws.
        /// </summary>
        public Grade GetItem(int obj)
        {
            Grade objGrade = null;
            try
            {
                objGrade = objGradeDB.GetItem(obj);

                return objGrade;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch grade record.", ex, objExpType);
                objGrade = null;
                return null;
            }
        }

        /// <summary>
        /// Looks up a grade by its name instead of its id. It returns null when the lookup throws.
        /// </summary>
        public Grade GetItem(string name)
        {
            Grade objGrade = null;
            try
            {
                objGrade = objGradeDB.GetItem(name);

                return objGrade;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch grade record.", ex, objExpType);
                objGrade = null;
                return null;
            }
        }
        #endregion


        /// <summary>
        /// Returns true only when every applicable check passes. The field checks form one else-if
        /// chain, so at most one field message is produced and later fields are not checked after a
        /// failure. Mandatory and budget checks run only if the chain passed.
        /// </summary>
        private bool ValidateData(Grade obj, ref List<PageField> lstPageField)
        {
             bool IsStatus = true;




            try
            {
                // gr_basic is rounded to two places before it is validated and saved, so the
                // stored value is the rounded one, for example 1234.567 becomes 1234.57.
                obj.gr_basic = SpineStdFunctions.RoundOff(obj.gr_basic, 2);
                IsStatus = true;

                objEmployeeManager = new EmployeeManager(objDalriTra);
                // Pages that pass no field list get the module's own list. Because the parameter
                // is by ref, Save's variable receives it too.
                if (lstPageField == null)
                {
                    PageFieldManager lpfmanager = new PageFieldManager(objDalriTra);
                    lstPageField = lpfmanager.GetList(MODULENAME);
                }
                
                 #region "grade"

                if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("grade").ToLower()))) && Validate.InputString(obj.grade, ref ErrorMsg, true, true, true, 20) == false)
                {
                    IsStatus = false;
                    // The field caption is put in front of the helper's message. FieldCaption
                    // returns null when the field is missing from the list, and concatenation then
                    // leaves the bare message.
                    ErrorMsg = FieldCaption(lstPageField, "grade") + ErrorMsg;
                }

                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("grade").ToLower()))) && obj.GradeId == 0 ? IsGradeExist(obj.grade) : false)
                {
                    IsStatus = false;
                    ErrorMsg = ErrorMsg = FieldCaption(lstPageField, "grade") + " already exists";
                }
                #endregion

                #region "GradeAlis"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("GrAlias").ToLower()))) && Validate.InputString(obj.GrAlias, ref ErrorMsg, false, true, true, 5) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "GrAlias") + ErrorMsg;
                }

                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("GrAlias").ToLower()))) && Convert.ToString(obj.GrAlias ?? "").Trim()!=string.Empty ? objEmployeeManager.chkDuplicateFieldValue("empgrade", "GrAlias", obj.GrAlias, obj.GradeId, "GradeId") : false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "GrAlias") + " already exists";
                }
                #endregion

                #region "Gr_basic"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("gr_basic").ToLower()))) && Validate.InputDouble(obj.gr_basic, ref ErrorMsg, false, true) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "gr_basic") + ErrorMsg;
                }
                #endregion

                #region "GrFlagVal"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("GrFlagVal").ToLower()))) && Validate.InputInteger(obj.GrFlagVal, ref ErrorMsg, false, true, 0, 999999999) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "GrFlagVal") + ErrorMsg;
                }
                #endregion

                #region "JV GL Code"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("JVAccCode").ToLower()))) && Validate.InputString(obj.JVAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.NoSpecialChars) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVAccCode") + ErrorMsg;
                }
                #endregion

                #region "JV Opp GL Code"
                else if((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("JVOppAccCode").ToLower()))) && Validate.InputString(obj.JVOppAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.NoSpecialChars) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVOppAccCode") + ErrorMsg;
                }
                #endregion

                #region "Tally Basic"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("TlyBasicName").ToLower()))) && Validate.InputString(obj.TlyBasicName, ref ErrorMsg, false, true, true, 80, false, false, false, Validate.SpecialChar.NoSpecialChars) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "TlyBasicName") + ErrorMsg;
                }
                #endregion

                #region "Tally BasicNetSalary"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("TlyNetSalName").ToLower()))) && Validate.InputString(obj.TlyNetSalName, ref ErrorMsg, false, true, true, 80, false, false, false, Validate.SpecialChar.NoSpecialChars) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "TlyNetSalName") + ErrorMsg;
                }
                #endregion

                #region "NoticePeriod"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("NoticePeriod").ToLower()))) && Validate.InputInteger(obj.NoticePeriod, ref ErrorMsg, false, true, 0, 364) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "NoticePeriod") + ErrorMsg;
                }
                #endregion

                #region "IncrementYear"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("IncrementYear").ToLower()))) && Validate.InputInteger(System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj.IncrementYear + "")), ref ErrorMsg, false, true, 0, 9999) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "IncrementYear") + ErrorMsg;
                }
                #endregion

                #region "GradeEmail"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("GradeEmail").ToLower()))) && Validate.InputString((obj.GradeEmail == null ? null : (obj.GradeEmail == string.Empty? null: obj.GradeEmail)), ref ErrorMsg, false, false, true, 80, true, false, false, Validate.SpecialChar.NoSpecialChars) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "GradeEmail") + ErrorMsg;
                }
                #endregion

                #region "MaxBudCount"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("MaxBudCount").ToLower()))) && Validate.InputDouble(obj.MaxBudCount, ref ErrorMsg, false, true) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                #endregion

                #region "MaxBudAmt"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("MaxBudAmt").ToLower()))) && Validate.InputDouble(obj.MaxBudAmt, ref ErrorMsg, false, true, 0, 99999999999999) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }
                #endregion

                #region "Remark"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("Remark").ToLower())))  &&  Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                #endregion

                #region "RetireRemark"
                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("RetireRemark").ToLower()))) && Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100) == false)
                {
                    IsStatus = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }

                else if ((IsImport == false || (userPageField != null && userPageField.Exists(a=>a.FieldName.ToLower() == ("RetireRemark").ToLower()))) && string.IsNullOrWhiteSpace(obj.RetireRemark) == false && obj.IsRetire != 1)
                {
                    IsStatus = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }

                #endregion

                #region Mendatory Field Validations
                if (IsStatus)
                {
                    // Grade is left out here because the chain above has already validated it. The
                    // match is case-sensitive on FieldName.
                    List<string> lstAlreadyValidated = new List<string> { "grade" };
                    var lstMendate = lstPageField.Where(a => (a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))).ToList();
                    if (lstMendate != null)
                    {
                        foreach (var item in lstMendate)
                        {
                            // The page field name is used as a property name on Grade. Page fields
                            // with no matching property are skipped, and the loop stops at the
                            // first mandatory value that fails.
                            Type type = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (type != null)
                            {
                                var value = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                IsStatus = SpineCommonLib.Validate.UserDefinedMandatory(item.FieldCaption, type, value, ref ErrorMsg);
                                if (!IsStatus) break;
                            }
                        }
                    }
                }
                #endregion



                #region "Budget Validation"
                // Budget limits are checked only for an existing grade that has passed every
                // earlier check. ValidateBudgetMaster writes its own message into ErrorMsg.
                if (IsStatus && obj.GradeId > 0)
                {
                    BudgetManager objBudgetMan = new BudgetManager(objDalriTra);

                    string strFieldCaption1 = FieldCaption(lstPageField, "MaxBudCount");
                    string strFieldCaption2 = FieldCaption(lstPageField, "MaxBudAmt");
                    string strGradeFieldCaption = FieldCaption(lstPageField, "grade");

                    if (objBudgetMan.ValidateBudgetMaster(2, obj.GradeId, obj.MaxBudCount, strFieldCaption1, obj.MaxBudAmt, strFieldCaption2, strGradeFieldCaption, obj.grade, ref ErrorMsg) == false)
                    {
                        IsStatus = false;
                    }
                }
                #endregion

                return IsStatus;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for grade master.", ex, objExpType);
                // Setting ErrorMsg makes Save return this text instead of the generic SaveError.
                ErrorMsg = " failed to validate!";
                return false;
            }


        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Exact, case-sensitive match on FieldName. It returns null when no page field
            // matches, for example when a field is absent from the module's list.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Passes the call through to GradeDB.lstCalBasicon and returns null after logging if it
        /// throws.
        /// </summary>
        public List<Grade> lstCalBasicon()
        {
            List<Grade> lstGrade = null;
            try
            {
                lstGrade = new List<Grade>();

                lstGrade = objGradeDB.lstCalBasicon();

                return lstGrade;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Grade list.", ex, objExpType);
                lstGrade = null;
                return null;
            }
        }

        /// <summary>
        /// Returns the grades GradeDB reports as not in leave info, or null on an exception.
        /// </summary>
        public List<Grade> GetListGradeNotInLeaveInfo()
        {
            List<Grade> lstGrade = null;
            try
            {
                lstGrade = objGradeDB.GetListGradeNotInLeaveInfo();

                return lstGrade;
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch grade record.", ex, objExpType);
                lstGrade = null;
                return null;
            }
        }

        /// <summary>
        /// Id-to-text pairs for a financial year drop-down, taken straight from GradeDB. It returns
        /// null when the query throws.
        /// </summary>
        public Dictionary<int, string> DropDownFinancialYear()
        {
            try
            {
                return objGradeDB.DropDownFinancialYear();
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get dropdown", ex, objExpType);
                return null;
            }
        }

        /// <summary>
        /// An exception is logged and reported as false, so a failed lookup counts as "does not
        /// exist" and lets validation pass.
        /// </summary>
        private bool IsGradeExist(string GradeName)
        {
            try
            {
                return objGradeDB.IsGradeExists(GradeName);
            }
            catch (Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot find record of grade master", ex, objExpType);

                return false;
            }
        }

        /// <summary>
        /// Returns true only when UserLogManager.Save returns an empty string. Any exception on the
        /// way is logged and gives false.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            try
            {
                UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
                // The module id for the log entry is looked up from the "empgrade" page.
                string PageId = objUserPageDB.GetPageHeader("empgrade");

                SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
                // Convert.ToByte throws OverflowException for a user id above 255. The catch below
                // turns that into false.
                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objUserLog.EntryTime = System.DateTime.Now;
                objUserLog.ModuleId = PageId;
                // The log mode enum value is stored as its byte value.
                objUserLog.ActionId = (byte)(pAction);
                objUserLog.Remarks = remarks;

                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                if (objUserLogManager.Save(objUserLog) == string.Empty)
                {
                    return true;
                }
                else                
                    return false;                
            }
            catch(Exception ex)
            {
                Type objExpType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot add log info of grade master.", ex, objExpType);
                return false;
            }
        }

    }
}
