/*
 * Checks and stores an employee's qualification records, and the degree and university master
 * entries those records name, for the company resolved from the logged user's details. Save runs
 * ValidateData over the whole list first. It then walks each entry: SaveDegree and SaveUniversity
 * run before each kept row is written, and deleted rows go straight to the data layer. Each step
 * writes an activity log through EmployeeManager.AddLog. The methods share instance fields
 * (retVal, ErrorMsg, Remark, ModuleId and the manager objects), so a value left by one call can be
 * read by the next call on the same instance. The public IsImport flag switches several rules to
 * their import behaviour.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using SylaTec;
using LanteVo;


namespace DraroTro.BLL.EmployeeInfo
{
    /// <summary>
    /// Business layer over QualificationDB. Every public method catches its own exceptions, logs
    /// them through BelvaVik.ExceptionLog, and reports failure as an error string, null or false
    /// instead of throwing.
    /// </summary>
    public class QualificationManager
    {
        #region Properties
        /// <summary>
        /// Passed to Type.GetType only to give ExceptionLog a type. Type.GetType resolves a name
        /// without an assembly only in the calling assembly or the core library, and returns null
        /// if it finds no match.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.QualificationManager";
        DraroTro.DAL.EmployeeInfo.QualificationDB objQualificationDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Written by ValidateData, ValidateDegreeData and ValidateUniversityData; Save, SaveDegree
        /// and SaveUniversity return it when their result is negative or below one and it is not
        /// empty.
        /// </summary>
        string ErrorMsg = string.Empty;
        /// <summary>
        /// Shared result of the last data-layer call. Save, SaveDegree, SaveUniversity and Delete
        /// all assign it, and ValidateData and the two master validators hide it with a local of
        /// the same name.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;
        /// <summary>
        /// When true, Save looks up each employee's name for log remarks, ValidateData keeps each
        /// entry's own emp_code and fills default course and university types, and the logs are
        /// written with type 7.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// These managers, together with Remark and ModuleId below, are replaced or overwritten by
        /// Save, SaveDegree and SaveUniversity on each call rather than built once.
        /// </summary>
        EmployeeManager objEmployeeManager = null;
        SoldaFen.BLL.UserPageManager objUserPageManager = null;
        string Remark = string.Empty, ModuleId = string.Empty;
        public static string MODULENAME = "Qualification Master";
        #endregion
        #region Constructor
        /// <summary>
        /// This Constructor Initalise the Qualification Master.
        /// </summary>
        /// <param name="objDalriTra">This parameter contains the
        /// Detail of all logged user.</param>
        public QualificationManager(SoldaFen.BO.DalriTra objDalriTra)
            {
            // Kept for the PageFieldManager, EmployeeManager and UserPageManager instances that
            // the methods below create on demand.
            this.objDalriTra = objDalriTra;

            // The company code is passed through BelnoLin with a key from getHashKey before the
            // data layer receives it, so every query runs for the logged user's company.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // One data-layer object is reused by every method, so all reads and writes go to the
            // company code resolved above.
            objQualificationDB = new DraroTro.DAL.EmployeeInfo.QualificationDB(mCompanyCode);
            }
        #endregion

        #region Custom Method

        /// <summary>
        /// This Method is used to save data of Qualification master.
        /// </summary>
        /// <param name="obj">this parameter contains the detail of Qualification master</param>
        /// <returns>This Method returns the string message depending on the save result.</returns>
        public string Save(DraroTro.BO.Employee obj, List<SoldaFen.BO.PageField> lstPagefield)
        {
            try
            {
                // Starts as a failure, so if ValidateData rejects the list the loop never runs and
                // the tail returns ErrorMsg or SaveError.
                retVal = -1;
                // Callers that pass no field list get the "Qualification" page fields, which
                // ValidateData and FieldCaption need both for captions and for user-defined
                // mandatory fields.
                if (lstPagefield == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPagefield = objPageFieldManager.GetList("Qualification");
                }
                // Validation covers every entry before any write, so one invalid entry stops the
                // whole list from being saved.
                if (ValidateData(obj, lstPagefield))
                {
                    objEmployeeManager = new EmployeeManager(objDalriTra);
                    objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                    Remark = string.Empty;
                    // The page header becomes the prefix of every remark written to the log for
                    // this save.
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    int Srno = 0;

                    DraroTro.BO.EmployeeInfo.Degree objDegree = null;
                    DraroTro.BO.EmployeeInfo.University objUniversity = null;
                    // Entries are processed in list order; a failing write breaks the loop, so
                    // entries written earlier stay saved and later ones are skipped.
                    foreach (DraroTro.BO.EmployeeInfo.Qualification v in obj.lstQualification)
                    {
                        Srno = 0;
                        // Each entry gets a fresh Employee holding only the parent's emp_code, in
                        // place of any object it already carried.
                        v.objEmployee = new DraroTro.BO.Employee();
                        v.objEmployee.emp_code = obj.emp_code;
                        // Srno is read before the write; zero marks the entry as new for the
                        // remark and log type chosen below.
                        Srno = v.Srno;
                        DraroTro.BO.Employee Emp = null;
                        // On import the employee is read back so the remark has a name and code,
                        // and Emp is then passed to SaveDegree and SaveUniversity, which makes
                        // them log with the employee and return early.
                        if (IsImport)
                        {
                            Emp = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = Emp.emp_name;
                            obj.emp_t_code = Emp.emp_t_code;
                        }
                        // IsDeleted 0 means keep or update. Any other value sends the entry to the
                        // data layer's Delete, although the remark and log code below test for 1
                        // exactly.
                        if (v.IsDeleted == 0)
                        {
                            objDegree = new DraroTro.BO.EmployeeInfo.Degree();
                            objUniversity = new DraroTro.BO.EmployeeInfo.University();
                            objDegree.DegreeName = v.Degree;
                            objUniversity.UniversityName = v.University;

                            // The degree and university master entries are saved with the required
                            // flag false, so those checks allow an empty name and do not reject
                            // names already in the master tables.
                            if (!string.IsNullOrEmpty(SaveDegree(Emp, objDegree, lstPagefield, false)) ||
                                !string.IsNullOrEmpty(SaveUniversity(Emp, objUniversity, lstPagefield, false)))
                            {
                                retVal = -1;
                            }
                            // The entry's own save result decides whether the loop goes on,
                            // whatever the master saves returned.
                            retVal = objQualificationDB.Save(v);
                        }
                        else
                        {
                            retVal = objQualificationDB.Delete(v);
                        }
                        // A negative data-layer result ends the loop, and the tail then turns it
                        // into an error message.
                        if (retVal < 0)
                        {
                            break;
                        }
                        // Example: IsDeleted 0 and Srno 0 give "<ModuleId> new record added for
                        // Qualification : <name>, <code>"; Srno 5 gives "new record edited"
                        // instead.
                        Remark = ModuleId + " " + ((v.IsDeleted == 1) ? "record deleted" : (Srno == 0) ? "new record added" : "new record edited") + " for Qualification : "
                                 + obj.emp_name + ", " + obj.emp_t_code;
                        if (v.IsDeleted == 1)
                        {
                            objEmployeeManager.AddLog(3, Remark, ModuleId);
                        }
                        else
                        {
                            // Log types used here: 3 for a delete, 7 for any import, 1 for a new
                            // entry and 2 for an edited one.
                            objEmployeeManager.AddLog(IsImport ? (byte)7 : (Srno == 0) ? (byte)1 : (byte)2, Remark, ModuleId);
                        }
                    }
                }
                // An empty string means success. With a negative result, the message left by
                // validation wins over the generic SaveError.
                if (retVal >= 0)
                {
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    return SylaTec.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Qualification Details Master.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// Loads the default "Qualification" page fields through the main Save.
        /// </summary>
        public string Save(DraroTro.BO.Employee obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Wraps one qualification in an Employee with the same emp_code, so it goes through the
        /// same validation, master saves and logging as a full list.
        /// </summary>
        public string Save(DraroTro.BO.EmployeeInfo.Qualification obj)
        {
            try
            {
                DraroTro.BO.Employee emp = new DraroTro.BO.Employee();
                emp.emp_code = obj.emp_code;
                emp.lstQualification.Add(obj);
                return Save(emp, null);
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Qualification Details Master via import.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Removes by employee code rather than by entry. EmployeeManager, UserPageManager, Remark
        /// and ModuleId are locals here, so the shared fields are left untouched.
        /// </summary>
        public string Delete(DraroTro.BO.EmployeeInfo.Qualification obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                DraroTro.BO.Employee post = new DraroTro.BO.Employee();
                post.emp_code = obj.emp_code;
                string Remark = string.Empty;
                string ModuleId = objUserPageManager.GetPageHeader("empinfo");
                // Calls the data layer's emp_code overload of Delete, not the per-entry Delete
                // used by Save.
                retVal = objQualificationDB.Delete(obj.emp_code);
                // A negative result stores and returns DeleteError. A positive one writes an
                // import log (type 7) with the employee's name. Zero returns success with no log.
                if (retVal < 0)
                {
                    ErrorMsg = SylaTec.Properties.Resources.DeleteError;
                    return ErrorMsg;
                }
                else if (retVal > 0)
                {
                    DraroTro.BO.Employee Emp = objEmployeeManager.GetItem(obj.emp_code);
                    Remark = ModuleId + " all records are deleted for qualification while importing : " + Emp.emp_name + ", " + Emp.emp_t_code;
                    objEmployeeManager.AddLog(7, Remark, ModuleId);
                }
                // Reached for both zero and positive results; callers can't tell from the empty
                // string whether anything was deleted.
                return "";
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot Delete Qualification Details Master via import.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// This Method is used to Fetch list of Qualification of an employee.
        /// </summary>
        /// <param name="emp_code">This parameter contains the employee code.</param>
        /// <returns>This Method returns the List of Qualification master.</returns>
        public List<DraroTro.BO.EmployeeInfo.Qualification> GetItem(int emp_code)
        {
            List<DraroTro.BO.EmployeeInfo.Qualification> lstQualification = null;
            try
            {
                lstQualification = new List<DraroTro.BO.EmployeeInfo.Qualification>();
                // The empty list made above is replaced by whatever the data layer returns.
                lstQualification = objQualificationDB.GetItem(emp_code);
                return lstQualification;
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch Qualification list.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                lstQualification = null;
                // On any exception callers get null, not an empty list, so they must check for it.
                return null;
            }
        }

        /// <summary>
        /// This Method is used to Fetch list of degree
        /// </summary>
        /// <returns>This Method returns the List of degree.</returns>
        public List<DraroTro.BO.EmployeeInfo.Qualification> GetDegree()
        {
            List<DraroTro.BO.EmployeeInfo.Qualification> lstDegree = null;
            try
            {
                lstDegree = new List<DraroTro.BO.EmployeeInfo.Qualification>();
                // Degree names come back as Qualification objects. As with the other lookups, an
                // exception yields null.
                lstDegree = objQualificationDB.GetDegree();
                return lstDegree;
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch degree list.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                lstDegree = null;
                return null;
            }
        }
        /// <summary>
        /// This Method is used to Fetch list of university
        /// </summary>
        /// <returns>This Method returns the List of university.</returns>
        public List<DraroTro.BO.EmployeeInfo.Qualification> GetUniversity()
        {
            List<DraroTro.BO.EmployeeInfo.Qualification> lstUniversity = null;
            try
            {
                lstUniversity = new List<DraroTro.BO.EmployeeInfo.Qualification>();
                // University names also come back as Qualification objects, and an exception
                // yields null.
                lstUniversity = objQualificationDB.GetUniversity();
                return lstUniversity;
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch university list.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                lstUniversity = null;
                return null;
            }
        }
        /// <summary>
        /// this method is used to valid Qualification master
        /// </summary>
        /// <param name="obj">this parameter contains the detail of Qualification master</param>
        /// <returns>this method retruns boolean value depending on the validation result</returns>
        public bool ValidateData(DraroTro.BO.Employee obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool retVal = true;

                // With a null list, the ?. makes this test false, so the foreach below throws. The
                // catch then returns false with " failed to validate!".
                if (obj.lstQualification?.Count == 0)
                {
                    ErrorMsg = SylaTec.Properties.Resources.NoRecordToSave;
                    return false;
                }

                foreach (DraroTro.BO.EmployeeInfo.Qualification objQualification in obj.lstQualification)
                {
                     // Entries marked for deletion skip every check, so a row can be deleted even
                     // if its fields would now fail validation.
                     if (objQualification.IsDeleted == 1)
                        continue;

                    // Outside import each entry inherits the parent's emp_code; on import it keeps
                    // its own, so one list can hold rows for several employees.
                    objQualification.emp_code = IsImport ? objQualification.emp_code : obj.emp_code;
                    // The checks form an else-if chain, so only the first failing field of an
                    // entry is reported. Its message is prefixed with the page's caption for that
                    // field. Maximum lengths in order: Degree 40, Institute 50, Year 10,
                    // Specification 30, Grade 15, Location 50, Duration 40.
                    if (!Validate.InputString(Convert.ToString(objQualification.Degree ?? "").Trim(), ref ErrorMsg, true, false, true, 40))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Degree")+ ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objQualification.Institute?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Institute")+ ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objQualification.Year??"").Trim(), ref ErrorMsg, false, false, true, 10))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Year")+ ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objQualification.Specification ?? "").Trim(), ref ErrorMsg, false, true, true, 30))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Specification")+ ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objQualification.Grade ?? "").Trim(), ref ErrorMsg, false, true, true, 15))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Grade")+ ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objQualification.Location??"").Trim(), ref ErrorMsg, false, true, true, 50))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Location") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objQualification.Duration ?? "").Trim(), ref ErrorMsg, false, true, true, 40))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Duration") + ErrorMsg;
                    }

                    if (retVal)
                    {
                        // The Degree may hold only letters, digits, whitespace and the characters
                        // - ~ ` _ & / . , ' ( ) + %; "B.Sc (Hons)" passes, "B.Sc; Hons" fails on
                        // the semicolon.
                        System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9\\-~`_&/.,'( )+%\\s]*$");

                        if (!rx.IsMatch(objQualification.Degree))
                        {
                            retVal = false;
                            ErrorMsg = SylaTec.Properties.Resources.ShouldNotContainSpecialChar_Default+ " [Only AlphaNumeric and -~`_&/.,'+% ( ) characters are allowed]";
                        }
                    }

                    if (retVal)
                    {
                        // Dynamic data validation
                        List<string> lstAlreadyValidated = new List<string>() { "Degree" };
                        // Page fields flagged mandatory, except Degree, are checked by reflection
                        // against properties of the same name on the entry.
                        List<SoldaFen.BO.PageField> lstDyn = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        if (lstDyn != null)
                        {
                            foreach (SoldaFen.BO.PageField objPageField in lstDyn)
                            {
                                // A mandatory field with no matching property on Qualification is
                                // skipped rather than treated as an error.
                                Type type = objQualification.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                                if (type != null)
                                {
                                    object val = (objQualification.GetType().GetProperty(objPageField.FieldName)).GetValue(objQualification);
                                    // The first mandatory field that fails stops the checks for
                                    // this entry, and its message is left in ErrorMsg.
                                    retVal = SylaTec.Validate.UserDefinedMandatory(objPageField.FieldCaption, type, val, ref ErrorMsg);
                                    if (!retVal)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // On import a course type of 0 becomes 1 and a university type of 0 becomes 3,
                    // only for entries that passed every check.
                    if (retVal && IsImport)
                    {
                        objQualification.CourseType = objQualification.CourseType == 0 ? (byte)1 : objQualification.CourseType;
                        objQualification.UniType = objQualification.UniType == 0 ? (byte)3 : objQualification.UniType; 
                    }

                    // The first invalid entry ends the loop, so later entries are not checked or
                    // changed.
                    if(!retVal)
                        break;
                }
                // With an empty non-null list this line is never reached, because the earlier
                // check returns NoRecordToSave.
                return retVal;
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Validation failed for Qualification master.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                // Replaces any message set earlier, so the caller sees only this text after an
                // exception.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            // Returns the caption of the first page field whose FieldName matches, or null when
            // none does. A null caption added to a message just drops out of the string.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// this method is used to Save the Value of University
        /// </summary>
        /// <param name="obj">this parameter contains the detail of University</param>
        /// <returns>Returns a string message.</returns>
        public string SaveUniversity(DraroTro.BO.Employee objEmp, DraroTro.BO.EmployeeInfo.University obj, List<SoldaFen.BO.PageField> lstPageField, bool isUniversityRequired = false)
        {
            try
            {
                // retVal is assigned only when validation passes, so on failure the code below
                // uses whatever value the shared field already held.
                if (ValidateUniversityData(obj, lstPageField, isUniversityRequired))
                {
                    retVal = objQualificationDB.SaveUniversity(obj);
                }

            // Values of 1 or more count as success here, unlike Save, which accepts 0.
            if (retVal >= 1)
            {
                objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                objEmployeeManager = new EmployeeManager(objDalriTra);

                // With an employee given, as in Save's import path, one type-7 log naming the
                // employee is written and the method returns at once.
                if(objEmp != null)
                {
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " new record for " + FieldCaption(lstPageField, "University")+ " : " + objEmp.emp_name + ", "
                                 + objEmp.emp_t_code;
                    objEmployeeManager.AddLog(7, Remark, ModuleId);
                    return "";
                }
                // Without an employee, the log depends on whether UniversityName now exists in
                // EmpUniversity: absent gives type 1 "new record", present gives type 2 "record
                // edited", and import gives type 7.
                if (!IsImport && !objQualificationDB.isRecordExists("EmpUniversity", "UniversityName", obj.UniversityName))
                {
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " new record for " + FieldCaption(lstPageField, "University");
                    objEmployeeManager.AddLog(1, Remark, ModuleId);
                }
                else if (!IsImport && objQualificationDB.isRecordExists("EmpUniversity", "UniversityName", obj.UniversityName))
                {
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " record edited for " + FieldCaption(lstPageField, "University");
                    objEmployeeManager.AddLog(2, Remark, ModuleId);
                }
                else 
                {
                    // Reached on import without an employee; it logs type 7 whether or not the
                    // name exists.
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " new record for " + FieldCaption(lstPageField, "University");
                    objEmployeeManager.AddLog(7, Remark, ModuleId);
                }
            }
                // A result below 1 returns the validation message if there is one, otherwise
                // SaveError.
                if (retVal >= 1)
                {
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    return SylaTec.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save University Master.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// this method is used to Save the Value of Degree
        /// </summary>
        /// <param name="obj">this parameter contains the detail of Degree</param>
        /// <returns>Returns a string message.</returns>
        public string SaveDegree(DraroTro.BO.Employee objEmp, DraroTro.BO.EmployeeInfo.Degree obj, List<SoldaFen.BO.PageField> lstPageField, bool isDegreeRequired = false)
        {
            try
            {
                // Mirrors SaveUniversity for the EmpDegree table: retVal is assigned only after
                // validation passes, and later steps read the shared field.
                if (ValidateDegreeData(obj, lstPageField, isDegreeRequired))
                {
                    retVal = objQualificationDB.SaveDegree(obj);
                }

            // Success means a result of 1 or more; it creates fresh managers and writes one
            // activity log before returning.
            if (retVal >= 1)
            {
                objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                objEmployeeManager = new EmployeeManager(objDalriTra);

                // As in SaveUniversity, a given employee leads to a type-7 log naming them and an
                // early return.
                if (objEmp != null)
                {
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " new record for " + FieldCaption(lstPageField, "Degree") + " : " + objEmp.emp_name + ", "
                                 + objEmp.emp_t_code;
                    objEmployeeManager.AddLog(7, Remark, ModuleId);
                    return "";
                }
                // The log depends on whether DegreeName is found in EmpDegree: absent gives type
                // 1, present gives type 2, and any import call gives type 7.
                if (!IsImport && !objQualificationDB.isRecordExists("EmpDegree", "DegreeName", obj.DegreeName))
                {
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " new record for " + FieldCaption(lstPageField, "Degree");
                    objEmployeeManager.AddLog(1, Remark, ModuleId);
                }
                else if (!IsImport && objQualificationDB.isRecordExists("EmpDegree", "DegreeName", obj.DegreeName))
                {
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " record edited for " + FieldCaption(lstPageField, "Degree");
                    objEmployeeManager.AddLog(2, Remark, ModuleId);
                }
                else
                {
                    Remark = string.Empty;
                    ModuleId = objUserPageManager.GetPageHeader("empinfo");
                    Remark = ModuleId + " new record for " + FieldCaption(lstPageField, "Degree");
                    objEmployeeManager.AddLog(7, Remark, ModuleId);
                }
            }
                // A result below 1 returns ErrorMsg, or SaveError when validation left no message.
                if (retVal >= 1)
                {
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    return SylaTec.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Degree Master.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// this method is used to valid University master
        /// </summary>
        /// <param name="obj">this parameter contains the detail of University master</param>
        /// <returns>this method retruns boolean value depending on the validation result</returns>
        public bool ValidateUniversityData(DraroTro.BO.EmployeeInfo.University obj, List<SoldaFen.BO.PageField> lstPageField, bool isUniversityRequired = false)
        {
            try
            {
                bool retVal = true;
                // The name is trimmed and limited to 40 characters, and isUniversityRequired is
                // passed through as the required flag.
                if (!SylaTec.Validate.InputString(Convert.ToString(obj.UniversityName ?? "").Trim(), ref ErrorMsg, isUniversityRequired, true, true, 40))
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "University")+ ErrorMsg;
                }
                else if(isUniversityRequired && objQualificationDB.isRecordExists("EmpUniversity", "UniversityName", obj.UniversityName))
                {
                    // Duplicates are rejected only when the required flag is true; Save passes
                    // false, so existing names go on to the data layer's SaveUniversity.
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "University") + " is already added.";
                }
                return retVal;
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Validation failed for University master.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// this method is used to valid Degree master
        /// </summary>
        /// <param name="obj">this parameter contains the detail of Degree master</param>
        /// <returns>this method retruns boolean value depending on the validation result</returns>
        public bool ValidateDegreeData(DraroTro.BO.EmployeeInfo.Degree obj, List<SoldaFen.BO.PageField> lstPageField, bool isDegreeRequired = false)
        {
            try
            {
                bool retVal = true;
                // Same rule for degree names: trimmed, at most 40 characters, with
                // isDegreeRequired passed through as the required flag.
                if (!SylaTec.Validate.InputString(Convert.ToString(obj.DegreeName ?? "").Trim(), ref ErrorMsg, isDegreeRequired, true, true, 40))
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Degree")+ ErrorMsg;
                }
                else if(isDegreeRequired && objQualificationDB.isRecordExists("EmpDegree", "DegreeName", obj.DegreeName))
                {
                    // The duplicate check against EmpDegree runs only when isDegreeRequired is
                    // true, so Save's calls with false never hit it.
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Degree") + " is already added";
                }
                return retVal;
            }
            catch (Exception ex)
            {
                Type objMyNamespace = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Validation failed for Degree master.",
                                         ex, objMyNamespace, BelvaVik.BelvaVikType.BLLException);
                ErrorMsg = " failed to validate!";
                return false;

            }
        }
        #endregion
    }
}
