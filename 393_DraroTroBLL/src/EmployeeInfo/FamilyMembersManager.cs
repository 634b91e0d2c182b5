/*
 * Validates and stores an employee's family-member records, and writes an activity log entry for
 * each row it saves or deletes. The constructor decrypts the caller's company code and creates the
 * data-access object that the save, delete and list calls use. Save first runs ValidateData, which
 * leaves its reason in the shared ErrorMsg field. Save then writes or deletes each row and keeps
 * the last data-layer status in retVal. It turns that status or the validation message into the
 * returned string, where an empty string means success. The single-record Save wraps one member in
 * a new Employee, and the public IsImport flag changes which employee code each row uses and how
 * rows are logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using SpineCommonLib;
using System.Web.UI.WebControls;


using DraroTro.BO.EmployeeInfo;

namespace DraroTro.BLL.EmployeeInfo
{
    public class FamilyMembersManager
    {
        /// <summary>
        /// Full type name passed to Type.GetType in each catch block; the result goes to the
        /// exception log with the error.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.FamilyMembersManager";
        DraroTro.DAL.EmployeeInfo.FamilyMembersDB objFamilyMembersDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        public static string MODULENAME = "Family Member Master";
        /// <summary>
        /// Written by ValidateData and read by Save after validation fails. It is an instance
        /// field, so its value carries over between calls on the same manager.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Last status from the data layer. Save treats any negative value as failure and -2 as a
        /// reference conflict.
        /// </summary>
        int retVal = 0;

        string mCompanyCode = string.Empty;
        /// <summary>
        /// Set by the caller before Save. When true, each row keeps its own emp_code, the
        /// employee's name and code are reloaded for the log text, and non-deleted rows are logged
        /// with type 7.
        /// </summary>
        public bool IsImport = false;

        /// <summary>
        /// The company code in objDalriTra is decrypted once here, and the plain value builds the
        /// data-access object used by all later calls.
        /// </summary>
        public FamilyMembersManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objFamilyMembersDB = new DraroTro.DAL.EmployeeInfo.FamilyMembersDB(mCompanyCode);
        }

        /// <summary>
        /// Checks rows one by one and stops at the first failing row, so ErrorMsg describes only
        /// that row. It returns true only when every row passes both the fixed checks and the
        /// page's mandatory-field rules. Any exception is logged and reported as a generic failure.
        /// </summary>
        public bool ValidateData(DraroTro.BO.Employee obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool flag = true;

                // An empty list fails at once. A null list does not match this test, because the
                // null-conditional yields null rather than 0; the loop below then throws and the
                // catch returns false.
                if (obj.lstFamily?.Count == 0)
                {
                    ErrorMsg = SpineCommonLib.Properties.Resources.NoRecordToSave;
                    return false;
                }

                // Callers that pass null, such as Save(Employee), get captions and mandatory flags
                // loaded from the "FamilyMem" page definition.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFM = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFM.GetList("FamilyMem", false, false);
                }

                // Accepts only digits, spaces, plus and minus signs, and also matches an empty
                // string. It is used for ContactNo below.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[0-9\ +-]*$");

                foreach (var item in obj.lstFamily)
                {
                    // Age is recomputed from DOB before validation, so any supplied age is
                    // overwritten whenever DOB is set. It is then checked as an integer further
                    // down.
                    if (item.DOB != null)
                        item.age = SpineStdFunctions.CalculateAge((DateTime)item.DOB);

                    // During import each row names its own employee. Otherwise every row is forced
                    // onto the parent employee's code.
                    item.emp_code = IsImport ? item.emp_code : obj.emp_code;

                    // A row marked for deletion skips all field checks. It is blocked only when
                    // the passport lookup (by member name) or the visa lookup (by member id)
                    // reports a reference. Otherwise the loop moves to the next row without the
                    // mandatory-field pass.
                    if (item.IsDeleted == 1)
                    {
                        PersonalDetailManager psm = new PersonalDetailManager(objDalriTra);
                        bool isPassportExist = psm.IsRecordFamilyPassportExist(item.emp_code, item.MemName);

                        VisaInfoManager vim = new VisaInfoManager(objDalriTra);
                        bool isVisaExist = vim.IsRecordFamilyVisaExist(item.emp_code, item.Mem_Id);

                        if (isPassportExist || isVisaExist)
                        {
                            flag = false;
                            ErrorMsg = "record can not deleted because it has reference with another modules";
                        }
                        else
                            continue;
                    }

                    else
                    {
                        // The else-if chain reports only the first failing field of the row. Each
                        // branch puts the field's page caption in front of the message that
                        // Validate wrote into ErrorMsg.
                        if (!Validate.InputString(item.ContactNo, ref ErrorMsg, false, false, true, 50))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "ContactNo") + ErrorMsg;
                        }

                        else if (item.ContactNo != null && !regex.IsMatch(item.ContactNo))
                        {
                            flag = false;
                            ErrorMsg = FieldCaption(lstPageField, "ContactNo") + " is invalid";
                            // Returns at once instead of reaching the break at the end of the
                            // loop; the outcome is the same false result.
                            return flag;
                        }

                        else if (!Validate.InputString((item.MemName ?? "").Trim(), ref ErrorMsg, true, true, true, 40))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "MemName") + ErrorMsg;
                        }

                        else if (!Validate.InputDate(item.DOB, ref ErrorMsg, false))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "DOB") + ErrorMsg;
                        }
                        else if (!Validate.InputString((item.Relation ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Relation") + ErrorMsg;
                        }
                        else if (!Validate.InputInteger(item.age, ref ErrorMsg, false))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "age") + ErrorMsg;
                        }
                        else if (!Validate.InputString((item.Business ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Business") + ErrorMsg;
                        }
                        else if (!Validate.InputString((item.IsEmergency??"").Trim(), ref ErrorMsg, false, true, true, 1))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "IsEmergency") + ErrorMsg;
                        }
                        else if (!Validate.InputString((item.Iqama_No ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_No") + ErrorMsg;
                        }
                        else if (!Validate.InputDate(item.Iqama_IssueDate, ref ErrorMsg, false))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_IssueDate") + ErrorMsg;
                        }
                        else if (!Validate.InputDate(item.Iqama_ExpDate, ref ErrorMsg, false))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_ExpDate") + ErrorMsg;
                        }
                        else if (item.Iqama_IssueDate !=null && item.Iqama_ExpDate == null)
                        {
                            // The issue and expiry dates must be given together or not at all.
                            // Supplying only one fails here, before the ordering check runs.
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_ExpDate") + " cannot be blank";
                        }
                        else if (item.Iqama_IssueDate == null && item.Iqama_ExpDate != null)
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_IssueDate") + " cannot be blank";
                        }
                        else if ((item.Iqama_ExpDate != null) && (item.Iqama_ExpDate) < (item.Iqama_IssueDate))
                        {
                            // Reached only when both dates exist. For example, an expiry one day
                            // earlier than the issue date fails the row, while equal dates pass.
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_ExpDate") + " can not be less than " + FieldCaption(lstPageField, "Iqama_IssueDate");
                        }
                        else if (!Validate.InputString((item.Iqama_IssuePlace ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_IssuePlace") + ErrorMsg;
                        }

                        else if (!Validate.InputString((item.Iqama_Status ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Iqama_Status") + ErrorMsg;
                        }
                        else if (!Validate.InputString(item.Aadarno == null ? null : item.Aadarno == string.Empty ? null : item.Aadarno, ref ErrorMsg, false, true, false, 0, false, false, true))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Aadarno") + ErrorMsg;
                        }
                        else if ((item.Aadarno ?? "").Trim() != string.Empty && item.Aadarno.Length > 12)
                        {
                            // An empty Aadarno was passed to Validate above as null, the same as a
                            // missing one. The emptiness test trims the value, but the length
                            // tests use the raw value. For example, eleven digits followed by a
                            // space has length 12 and passes both length checks, then fails the
                            // trimmed twelve-digit pattern below with "not valid".
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Aadarno") + " can not be greater than 12 digits";
                        }
                        else if ((item.Aadarno ?? "").Trim() != string.Empty && item.Aadarno.Length < 12)
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Aadarno") + " can not be less than 12 digits";
                        }
                        else if ((item.Aadarno ?? "").Trim() != string.Empty && !System.Text.RegularExpressions.Regex.IsMatch((item.Aadarno ?? "").Trim(), @"^([0-9]){12}$"))
                        {
                            flag = false;

                            ErrorMsg = FieldCaption(lstPageField, "Aadarno") + " not valid";
                        }
                    }

                    // Runs only when the fixed checks passed. MemName is excluded because the
                    // chain above already required it.
                    if (flag)
                    {
                        List<string> lstAlreadyValidated = new List<string>() { "MemName" };
                        var lstMndFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        if (lstMndFields != null)
                        {
                            foreach (var mdFields in lstMndFields)
                            {

                                // Page fields with no property of exactly that name on the row,
                                // looked up through reflection, are skipped without error.
                                Type type = item.GetType().GetProperty(mdFields.FieldName)?.PropertyType;
                                if (type != null)
                                {

                                    object fieldValue = item.GetType().GetProperty(mdFields.FieldName).GetValue(item);
                                    // The first failing mandatory field ends the scan. Validate
                                    // writes the message using the field's caption.
                                    flag = Validate.UserDefinedMandatory(mdFields.FieldCaption, type, fieldValue, ref ErrorMsg);

                                    if (!flag)
                                        break;
                                }
                            }
                        }
                    }

                    // Once any row fails, later rows are not examined.
                    if (!flag)
                        break;
                }

                return flag;
            }
            catch (Exception Ex)
            {
                // Logs the exception and replaces any partly built ErrorMsg with a fixed message.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Family Members Master.", Ex, t);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the caption of the first page field with this exact name, or null when none
        /// matches. When a null caption is concatenated with a message, only the message remains.
        /// </summary>
        string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName) =>
            lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;

        /// <summary>
        /// Returns an empty string on success, otherwise a user-facing message. Rows are written in
        /// list order and the loop stops at the first negative status, so rows handled before it
        /// stay written.
        /// </summary>
        public string Save(DraroTro.BO.Employee obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Starting at -1 means a validation failure, which skips the loop, is still
                // reported as an error using the message ValidateData left in ErrorMsg.
                retVal = -1;

                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEMP = new EmployeeManager(objDalriTra);
                    SoldaFen.BLL.UserPageManager objUPM = new SoldaFen.BLL.UserPageManager(objDalriTra);

                    string logString = string.Empty;
                    string pageHeader = objUPM.GetPageHeader("empinfo");

                    int recordedited = 0;
                    foreach (var item in obj.lstFamily)
                    {
                        recordedited = 0;
                        // Each row gets a fresh Employee that carries only the parent code,
                        // replacing any object the row held before.
                        item.objEmployee = new DraroTro.BO.Employee();
                        item.objEmployee.emp_code = obj.emp_code;

                        // An SrNo of 0 selects the "new record added" wording and log type 1; any
                        // other value selects "edited" and type 2.
                        recordedited = item.SrNo;
                        if (item.IsDeleted == 0)
                        {
                            retVal = objFamilyMembersDB.Save(item);
                        }

                        else
                        {
                            retVal = objFamilyMembersDB.Delete(item);
                        }

                        if (retVal < 0)
                        {
                            break;
                        }

                        if (IsImport)
                        {
                            // During import, the name and code are reloaded from the stored
                            // employee before each log line, so the log uses stored values rather
                            // than what the import object holds.
                            var emp = objEMP.GetItem(obj.emp_code);
                            obj.emp_name = emp.emp_name;
                            obj.emp_t_code = emp.emp_t_code;
                        }
                        logString = pageHeader + " " + (item.IsDeleted == 1 ? "record deleted" : recordedited == 0 ? "new record added" : "new record edited") + " for Family : " + obj.emp_name + ", " + obj.emp_t_code;

                        if (item.IsDeleted == 1)
                        {
                            objEMP.AddLog(3, logString, pageHeader);
                        }
                        else
                        {
                            // Non-deleted rows log type 7 during import, otherwise 1 for new and 2
                            // for edited; deleted rows took type 3 above.
                            objEMP.AddLog((byte)(IsImport ? 7 : (recordedited == 0 ? 1 : 2)), logString, pageHeader);
                        }
                    }
                }

                // Traced through: a validation failure leaves retVal at -1 and returns ErrorMsg. A
                // status of -2 with ErrorMsg empty returns DeleteRefError. Any other negative
                // status with ErrorMsg empty returns SaveError. Zero or positive returns "".
                return retVal < 0 ? (ErrorMsg == string.Empty ? (retVal == -2 ? SpineCommonLib.Properties.Resources.DeleteRefError : SpineCommonLib.Properties.Resources.SaveError) : ErrorMsg) : "";
            }
            catch (Exception Ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Family Members Master.", Ex, t);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passing null makes ValidateData load the page fields itself.
        /// </summary>
        public string Save(DraroTro.BO.Employee obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Wraps one member in a new Employee, so it goes through the same validation, save and
        /// logging path. The member's emp_code becomes the parent code.
        /// </summary>
        public string Save(DraroTro.BO.EmployeeInfo.FamilyMembers obj)
        {
            try
            {
                DraroTro.BO.Employee objEmployee = new DraroTro.BO.Employee();
                objEmployee.emp_code = obj.emp_code;
                objEmployee.lstFamily.Add(obj);

                return Save(objEmployee);
            }
            catch (Exception Ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Family Members Master.", Ex, t);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Calls the data layer's delete with an Employee carrying only the member's emp_code, so
        /// no other member fields are passed. No passport or visa check runs here, and a -2 from
        /// the data layer is reported as a reference error.
        /// </summary>
        public string Delete(DraroTro.BO.EmployeeInfo.FamilyMembers obj)
        {
            try
            {
                DraroTro.BO.Employee objEmployee = new DraroTro.BO.Employee();
                EmployeeManager objEMP = new EmployeeManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objUPM = new SoldaFen.BLL.UserPageManager(objDalriTra);
                objEmployee.emp_code = obj.emp_code;

                string logString = string.Empty;
                string pageHeader = objUPM.GetPageHeader("empinfo");

                retVal = objFamilyMembersDB.Delete(objEmployee);

                if (retVal == -2)
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }

                if (retVal < 0)
                {
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }
                else if (retVal > 0)
                {
                    // A positive status leads to one log entry with type 7 describing the removal
                    // of all records. A status of zero writes no log and still returns success.
                    var emp = objEMP.GetItem(obj.emp_code);
                    logString = pageHeader + " all records are deleted for Family while importing : " + emp.emp_name + ", " + emp.emp_t_code;
                    objEMP.AddLog(7, logString, pageHeader);
                }

                return "";
            }
            catch (Exception Ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Family Members Master.", Ex, t);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns the data layer's list for the employee, or null after logging when the call
        /// throws, so callers must handle null.
        /// </summary>
        public List<DraroTro.BO.EmployeeInfo.FamilyMembers> GetList(int emp_code)
        {
            List<DraroTro.BO.EmployeeInfo.FamilyMembers> objList = null;
            try
            {

                objList = new List<DraroTro.BO.EmployeeInfo.FamilyMembers>();
                objList = objFamilyMembersDB.GetList(emp_code);
                return objList;
            }
            catch (Exception Ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee family member list.", Ex, t);
                objList = null;
                return null;
            }
        }
    }
}
