/*
 * Manages milestone master records and the per-employee milestone rows under them, standing
 * between callers and MileStoneDB. Saving a milestone validates it, stamps the creator or
 * modifier, writes it and, for a new milestone, adds one employee milestone row for each employee
 * EmployeeDB returns, then hands old and new values to UserLogManager for auditing. Per-employee
 * rows go through SaveMileStoneMultipleView, which checks each row against its value type and,
 * during import, checks document names for file extensions. ErrorMsg and retVal are instance
 * fields shared across calls: validators fill ErrorMsg by ref, and the save and delete methods
 * return it on failure. Most public methods catch exceptions, log them, and return an error
 * string, null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using System.Text.RegularExpressions;
using IO_File = System.IO.File;
using IO_Path = System.IO.Path;
using SpineDBHelper;

namespace DraroTro.BLL
{
    /// <summary>
    /// Implements IManager with milestone records keyed by their Int32 id (MM_ID).
    /// </summary>
    public class MileStoneManager : SpineCommonLib.Interface.IManager<MileStone, Int32>
    {
        /// <summary>
        /// When true, row validation takes the value type from the stored milestone and applies the
        /// import file-extension checks, and Save logs in Import mode.
        /// </summary>
        public bool IsImport = false;
        private const string MYNAMESPACE = "DraroTro.BLL.MileStoneManager";
        private MileStoneDB objMileStoneDB = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Filled by the validators through ref parameters and by the validation code itself; save
        /// and delete return it when it is not empty.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the most recent DB call. Values of 1 or more count as success, and in Delete
        /// -2 selects the reference error message.
        /// </summary>
        private Int32 retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Module id for the log entries of employee milestone rows, with " - Multiple" appended.
        /// </summary>
        public static string MODULENAME = "Milestone Master";

        public MileStoneManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code in the session object is decrypted with a key from GlobalFunctions,
            // and the result is passed to every DB class this manager builds.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objMileStoneDB = new MileStoneDB(mCompanyCode);
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="obj"></param>
        public string Save(MileStone obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Reset at the start so a success left over from an earlier call cannot make a
                // failed validation look like a save.
                retVal = 0;
                int iMM_ID = 0;
                // Properties ignored both when detecting a change against the stored record and in
                // the audit comparison, so differences limited to these fields do not stamp a
                // modification and are not logged.
                string[] string_array_exclude = { "MM_TYPE", "MM_WGTPER", "uniqMaster", "CreatedBy", "LastModifyBy", "MM_ID","CreatedByName"
                                                   ,"LastModifyByName","CreatedOn","LastModifyOn" };
                // For a new record this stays an empty instance, so the audit comparison runs
                // against blank values.
                MileStone old_MileStone = new MileStone();
                int empMileInsertedSum = 0;
                if (ValidateData(obj, lstPageField))
                {
                    
                    // Keeps the id as sent, before the DB save gets obj, so later steps can tell
                    // an add (0) from an edit when choosing employee seeding and the log mode.
                    iMM_ID = obj.MM_ID;
                    if (obj.MM_ID > 0)
                    {
                        old_MileStone = objMileStoneDB.GetItem(obj.MM_ID);
                        // Modify stamps are set only when a non-excluded property differs from the
                        // stored row; an unchanged re-save keeps whatever stamps obj already
                        // carries.
                        if (SpineCommonLib.Validate.IsObjChanged(obj, old_MileStone, string_array_exclude))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn = DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }
                    // If validation fails this line is skipped, retVal stays 0, and the flow falls
                    // to the error branch with the message ValidateData left in ErrorMsg.
                    retVal = objMileStoneDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    // Employee rows are seeded only for a newly created milestone, never on edit.
                    if (iMM_ID == 0)
                    {
                        EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                        //Employee milestone will be created when milestone is created

                        List<Employee> objEmp = objEmployeeDB.GetList(null, objDalriTra, DateTime.Now, DateTime.Now, SpineDBHelper.SpinePayFilters.EmpSettleType.AllEmployee);

                        if (objEmp != null && objEmp.Count > 0)
                        {
                            foreach (Employee e in objEmp)
                            {
                                // Each seeded row links obj.MM_ID to one employee and copies
                                // IsWebPublish into ME_FLAG.
                                DraroTro.BO.ListView.MileStoneListView obj1 = new DraroTro.BO.ListView.MileStoneListView();
                                obj1.MM_ID = obj.MM_ID;
                                obj1.emp_code = e.emp_code;
                                obj1.ME_FLAG = obj.IsWebPublish;
                                empMileInsertedSum = objMileStoneDB.SaveMilestoneMultiple(obj1);

                                // Seeding stops at the first insert that returns less than 1; the
                                // milestone stays saved, the remaining employees get no row, and
                                // the method still goes on to log and return an empty string.
                                if (empMileInsertedSum < 1)
                                {
                                    break;
                                }
                            }
                        }
                    }


                    UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                    UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
                    string pageName = objUserPageDB.GetPageHeader("MILESTONEMAST");
                    // Log mode is Import when IsImport is set, otherwise Add when the incoming id
                    // was 0 and Edit for an existing id; MM_NAME labels the record.
                    objUserLogManager.CompareData(obj, old_MileStone, lstPageField, IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : iMM_ID == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit, obj.MM_NAME,
                                                    "MILESTONEMAST",
                                                    "MILESTONEMAST", iMM_ID, string_array_exclude);

                    return "";
                }
                // Reached when validation failed or the DB save returned less than 1.
                if (ErrorMsg == string.Empty)
                {
                    if (empMileInsertedSum < 1) return "Employee milestone not saved";
                    return SpineCommonLib.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Resolves this class's Type from its full name to tag the exception log; the
                // caller gets the generic SaveError text.
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passes null page fields, so the user-defined mandatory checks in ValidateData find no
        /// fields to check.
        /// </summary>
        public string Save(MileStone obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="obj"></param>
        public string Delete(MileStone obj)
        {
            try
            {
                // A result of 1 or more is logged as Delete and returns an empty string; -2 maps
                // to the DeleteRefError message, and anything else maps to DeleteError.
                retVal = objMileStoneDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else if (retVal == -2) { return SpineCommonLib.Properties.Resources.DeleteRefError; }
                else { return SpineCommonLib.Properties.Resources.DeleteError; }
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not delete milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Get Item
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MileStone GetItem(int id)
        {
            MileStone obj = null;
            try
            {
                // Returns whatever the DB layer gives; on an exception it logs and returns null,
                // so callers see null in both cases.
                obj = objMileStoneDB.GetItem(id);
                return obj;
            }
            catch (Exception ex)
            {

                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not get milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                obj = null;
                return null;
            }
        }

        /// <summary>
        /// Get List
        /// </summary>
        /// <returns></returns>
        public List<MileStone> GetList()
        {
            List<MileStone> objList = null;
            try
            {
                objList = new List<MileStone>();
                // The empty list made above is replaced by the DB result; null is returned if the
                // fetch throws.
                objList = objMileStoneDB.GetList();
                return objList;
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Milestone list.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                objList = null;
                return null;
            }
        }

        #region Multiple MileStone Methods

        /// <summary>
        /// Get List all milestone and employee
        /// </summary>
        /// <param name="objstd"></param>
        /// <param name="MM_ID"></param>
        /// <returns></returns>
        /// 
        public List<DraroTro.BO.ListView.MileStoneListView> GetListData(StandardFilters objstd, int MM_ID)
        {
            try
            {
                // Passes the session object along with the filters and milestone id; null on
                // failure.
                return objMileStoneDB.GetListData(objstd, objDalriTra, MM_ID);
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch MileStoneListView.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return null;
            }
        }

        public List<DraroTro.BO.ListView.MileStoneListView> GetListMM_IDNotInEmpMileStone(int MM_ID, StandardFilters objstd)
        {
            try
            {
                // Same pattern as GetListData: the DB call with the session, and null after
                // logging on failure.
                return objMileStoneDB.GetListMM_IDNotInEmpMileStone(MM_ID, objstd, objDalriTra);
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch MileStoneListView in which milestone data not in Employee Milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return null;
            }
        }

        /// <summary>
        /// Save 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        /// 
        public string SaveMileStoneMultipleView(List<DraroTro.BO.ListView.MileStoneListView> obj)
        {
            try
            {
                
                // Each row is validated on its own; invalid rows are skipped without stopping the
                // loop, and each row saved with a result of 1 or more is logged as Edit.
                foreach (DraroTro.BO.ListView.MileStoneListView item in obj)
                {
                    if (ValidateMultipleMilestoneData(item))
                    {
                        retVal = objMileStoneDB.SaveMilestoneMultiple(item);

                    if (retVal >= 1)
                    {
                        AddLogCustomeField_Multi(SoldaFen.BO.UserLog.UserLogMode.Edit, item);
                        }
                    }
                }
                // Success is judged on retVal after the loop, which holds the last save that ran.
                // Example: row A saves (retVal 1) and row B fails validation, so retVal is still 1
                // and the method returns an empty string while ErrorMsg holds B's message.
                if (retVal >= 1)
                {
                    return "";
                }
                if (ErrorMsg == string.Empty)
                {
                    return SpineCommonLib.Properties.Resources.SaveError;
                }
                else { return ErrorMsg; }
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Employee Milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Save(DraroTro.BO.ListView.MileStoneListView obj)
        {
            // Wraps one row in a list so a single save goes through the same validation and
            // logging path.
            var listobj = new List<DraroTro.BO.ListView.MileStoneListView>();
            listobj.Add(obj);

            return SaveMileStoneMultipleView(listobj);
        }

        /// <summary>
        /// Validate Milestone data in Multiple View
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        /// 
        private bool ValidateMultipleMilestoneData(DraroTro.BO.ListView.MileStoneListView obj)
        {
            bool ResValidate = true;
            MileStone mileStone = null;
            try
            {
               

                //this code works only in the case of Import Data
                //the valuetype in grid view is coming blank in the case of import

                if (IsImport)
                {
                    // During import the value type is read from the stored milestone and defaults
                    // to 1 when no milestone is found; mileStone is also used by the extension
                    // check below.
                    mileStone = GetItem(obj.MM_ID);

                    obj.ValueType = mileStone?.ValueType ?? 1;
                }

                // Document-name rows: the trimmed text, with null treated as empty, is checked
                // with a length limit of 50, and the message names either "Upload/View File" or
                // "Text/Document Name" depending on MM_DOCFLAG.
                if (obj.ValueType == (Byte)MileStoneValueType.DocumentName)
                {
                    if (!SpineCommonLib.Validate.InputString(Convert.ToString(obj.ME_DOCNAME??"").Trim(), ref ErrorMsg, false, true, true, 50))
                    {
                        ResValidate = false;
                        ErrorMsg = obj.emp_name + " " + (obj.MM_DOCFLAG == "Y" ? "Upload/View File" : "Text/Document Name") + " " + ErrorMsg;
                    }
                }
                else if (obj.ValueType == (Byte)MileStoneValueType.Value)
                {
                    double Value=0;
                    // Parses with the current culture; a failed parse leaves the text unchanged
                    // and marks the row invalid.
                    bool IsDouble = double.TryParse(obj.ME_DOCNAME, out Value);

                    //rounding off
                    obj.ME_DOCNAME=IsDouble? Math.Round(Convert.ToDouble(obj.ME_DOCNAME), 2, MidpointRounding.AwayFromZero).ToString():obj.ME_DOCNAME;

                    // The range check (0 to 999999999999) runs only when parsing succeeded.
                    IsDouble = (IsDouble) ? SpineCommonLib.Validate.InputDouble(Convert.ToDouble(obj.ME_DOCNAME), ref ErrorMsg, false, true, 0d, 999999999999d) : IsDouble;
                    if (!IsDouble)
                    {
                        ResValidate = false;
                        // Uses the generic "should be Number" text only when the validator left no
                        // message, then prefixes the employee name.
                        ErrorMsg = string.IsNullOrEmpty(ErrorMsg) ? " column data should be Number !" : ErrorMsg;
                        ErrorMsg = obj.emp_name + " Text/Document Name " + ErrorMsg;
                    }
                }
                else if (obj.ValueType == (Byte)MileStoneValueType.Date)
                {

                    // An empty date passes; a non-empty one must match dd-MMM-yyyy exactly with
                    // invariant month names.
                    if (!string.IsNullOrEmpty(obj.ME_DOCNAME))
                    {
                        bool IsDate = DateTime.TryParseExact(obj.ME_DOCNAME, "dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime Date);
                        // After the exact parse succeeds, the text is parsed again with
                        // Convert.ToDateTime (current culture) before InputDate checks it.
                        IsDate = IsDate ? SpineCommonLib.Validate.InputDate(Convert.ToDateTime(obj.ME_DOCNAME), ref ErrorMsg
                                    , false) : IsDate;
                        if (!IsDate)
                        {
                            ResValidate = false;
                            ErrorMsg = string.IsNullOrEmpty(ErrorMsg) ? " column data should be Date (DD-MMM-YYYY) !" : ErrorMsg;
                            ErrorMsg = obj.emp_name + " Text/Document Name " + ErrorMsg;
                        }
                    }

                }

                // Import allows only "Text/Document Name" means no any file can be importable with the valid file extensions
                if (IsImport)
                {
                    // Extensions always rejected during import, whatever the milestone's document
                    // flag.
                    var checkExtention = new List<string>(new[] { ".dll", ".exe", ".bat" });

                    // Matches text ending in one or more dots followed by three or four letters:
                    // "a.pdf" and "a.docx" match, "a.js" does not.
                    Regex rgx = new Regex(@"\.+[a-zA-Z]{3,4}$");

                    bool hasFileExtention = rgx.IsMatch(obj?.ME_DOCNAME ?? "");

                    string fileExtention = hasFileExtention ? IO_Path.GetExtension(obj.ME_DOCNAME) : string.Empty;

                    // Because && binds tighter than ||, a row fails when the milestone has
                    // MM_DOCFLAG "Y" and a non-empty name with no extension, or when the extension
                    // equals one of the listed ones exactly.
                    if (mileStone.MM_DOCFLAG == "Y" && !hasFileExtention && !string.IsNullOrEmpty(obj.ME_DOCNAME)
                        || checkExtention.Exists(a => a == fileExtention))
                    {                       
                        ResValidate = false;
                        // Replaces any message set by the value-type checks above.
                        ErrorMsg = $"Invalid document type for import,{SpineCommonLib.CsharpHelper.ConvertToSingleQuoteString(checkExtention)} or other files are not allowed";
                    }


                }

                return ResValidate;
            }
            catch (Exception ex)
            {

                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                // An exception during validation counts as invalid, with a fixed message.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Delete Multiple Milestone data in Multiple View
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        /// 
        public string DeleteMilestoneMultipleView(DraroTro.BO.ListView.MileStoneListView obj)
        {
            // On success the row deletion is logged with employee details; otherwise ErrorMsg or
            // the generic DeleteError is returned.
            retVal = objMileStoneDB.DeleteMultipleEmpMileStone(obj);
            if (retVal >= 1)
            {
                AddLogCustomeField_Multi(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                return "";
            }
            else if (ErrorMsg == string.Empty) { return SpineCommonLib.Properties.Resources.DeleteError; }
            else { return ErrorMsg; }
        }
        public string SaveEmpMileStone(DraroTro.BO.ListView.MileStoneListView obj)
        {
            try
            {
                // Unlike SaveMileStoneMultipleView, this path runs no row validation and writes no
                // user log.
                retVal = objMileStoneDB.SaveEmployeeMilestone(obj);
                if (retVal >= 1)
                {
                    return "";
                }
                if (ErrorMsg == string.Empty)
                {
                    return SpineCommonLib.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee Milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        #endregion

        /// <summary>
        /// Data validation
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool ValidateData(MileStone obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool ResValidate = true;

                // MM_NAME is checked first, with a length of 100 and
                // SpecialChar.IncludeOnlyHyphen; on failure the field caption is put before the
                // validator's message.
                if (!SpineCommonLib.Validate.InputString(obj.MM_NAME, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.IncludeOnlyHyphen)) { ResValidate = false; ErrorMsg = FieldCaption(lstPageField, "MM_NAME") + ErrorMsg; }
                else
                {
                    // The duplicate-name check applies only to new records. For existing ones, a
                    // value type that employee rows would block is rejected before Remark is
                    // checked.
                    if (obj.MM_ID == 0 && IsMileStoneExists(obj.MM_NAME))
                    {
                        ResValidate = false;
                        ErrorMsg = FieldCaption(lstPageField, "MM_NAME") + " already exists";
                    }
                    else if (obj.MM_ID > 0 && IsEmpMilestoneExistsForValueType(obj.MM_ID, obj.ValueType))
                    {
                        ResValidate = false;
                        ErrorMsg = FieldCaption(lstPageField, "ValueType") + " can not be changed if record already exists for some employee";
                    }
                    else if (!SpineCommonLib.Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100)) { ResValidate = false; ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg; }
                }

                if (ResValidate)
                {
                    // MM_NAME is excluded here because it was already checked above; every other
                    // page field marked IsMendatory == 1 is checked by reflection against the
                    // matching MileStone property.
                    List<string> lstAlreadyValidated = new List<string>() { "MM_NAME" };
                    List<SoldaFen.BO.PageField> ListUserDefinedField = lstPageField?.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (ListUserDefinedField != null)
                    {
                        foreach (SoldaFen.BO.PageField item in ListUserDefinedField)
                        {
                            // Page fields with no property of that name on MileStone are skipped.
                            Type objDataType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (objDataType != null)
                            {
                                object objValue = obj.GetType().GetProperty(item.FieldName).GetValue((object)obj);

                                ResValidate = SpineCommonLib.Validate.UserDefinedMandatory(item.FieldCaption, objDataType, objValue, ref ErrorMsg);
                                if (!ResValidate)
                                {
                                    // Stops at the first failing mandatory field, so ErrorMsg
                                    // holds only that field's message.
                                    break;
                                }
                            }
                        }
                    }
                }


                return ResValidate;
            }
            catch (Exception ex)
            {

                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for milestone master.", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Get Field Caption
        /// </summary>
        /// <param name="lstPageField"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            // Returns null when the field name is not in the list; concatenating null with the
            // message yields the message alone.
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Writes one user-log entry for an employee milestone row, naming the milestone, employee
        /// name and employee code; returns true only when UserLogManager.Save returns an empty
        /// string.
        /// </summary>
        private bool AddLogCustomeField_Multi(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.ListView.MileStoneListView objMileStone)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            String pageName = MODULENAME + " - Multiple";
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = pageName;
            objUserLog.ActionId = (Byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add)
            {
                // Remarks are set only for Add, Edit and Delete; any other mode saves the entry
                // without remarks.
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objMileStone.MM_NAME + " for " + objMileStone.emp_name + "," + objMileStone.emp_t_code;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record edited : " + objMileStone.MM_NAME + " for " + objMileStone.emp_name + "," + objMileStone.emp_t_code;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record deleted : " + objMileStone.MM_NAME + " for " + objMileStone.emp_name + "," + objMileStone.emp_t_code;
            }
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Add User Log
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="objMileStone"></param>
        /// <returns></returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.MileStone objMileStone)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            // The module id is the page header looked up for "MILESTONEMAST", the same key Save
            // uses.
            string pageName = objUserPageDB.GetPageHeader("MILESTONEMAST");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = pageName;
            objUserLog.ActionId = (Byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add)
            {
                // Remarks are set for Add, Edit, Delete and View; any other mode leaves them
                // unset. Returns true only when the log save returns an empty string.
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objMileStone.MM_NAME;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objMileStone.MM_NAME;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objMileStone.MM_NAME;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objMileStone.MM_NAME;
            }
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// IsMileStoneExists
        /// </summary>
        /// <param name="MM_NAME"></param>
        /// <returns></returns>
        private bool IsMileStoneExists(string MM_NAME)
        {
            try
            {
                // On an exception this logs and returns false, so the duplicate-name check in
                // ValidateData lets the name through.
                return objMileStoneDB.IsMileStoneExists(MM_NAME);
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch record of MilestoneMaster", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return false;
            }
        }

        /// <summary>
        /// Is Employee Milestone Exists
        /// </summary>
        /// <param name="MM_ID"></param>
        /// <param name="emp_code"></param>
        /// <returns></returns>
        public bool IsEmpMileStoneExists(int MM_ID, int emp_code)
        {
            try
            {
                // Builds a lookup object holding only emp_code and MM_ID for the DB check; returns
                // false after logging on failure.
                return objMileStoneDB.IsEmpMilestoneExists(new DraroTro.BO.ListView.MileStoneListView() { emp_code = emp_code, MM_ID = MM_ID });
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch record of MilestoneMaster", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return false;
            }
        }

        /// <summary>
        /// Is Employee milestone Master exists for Value Type
        /// </summary>
        /// <param name="MM_ID"></param>
        /// <param name="ValueType"></param>
        /// <returns></returns>
        public bool IsEmpMilestoneExistsForValueType(int MM_ID, byte? ValueType)
        {
            try
            {
                // Used by ValidateData to block value-type changes; returns false after logging on
                // failure.
                return objMileStoneDB.IsEmpMilestoneExistsForValueType(MM_ID, ValueType);
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch record of MilestoneMaster", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return false;
            }
        }

    }
}
