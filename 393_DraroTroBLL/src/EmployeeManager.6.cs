/*
 * Business-layer employee operations: validating milestone custom fields, validating and saving
 * attrition data (resign, left, confirmation, promotion and process-start dates), duplicate-value
 * lookups, employee group changes, and maker/reviewer/checker approval. Most methods share the
 * class-level ErrorMsg, retVal and objEmployeeDB fields: a validator writes ErrorMsg, and the
 * caller returns that text when the write count in retVal is below one. Save must run
 * ValidateAttritionData before it removes date keys from the field dictionary, because the
 * validator reads those keys. Failures are logged through SpineException and returned as false,
 * null or an error string. UpdateChecker is the exception and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO;
using System.Data;
using SpineDBHelper;
using SpineCommonLib.Interface;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;
using DraroTro.DAL;




namespace DraroTro.BLL
{
    /// <summary>
    /// Provides Business Layer Function for HRMS - Employee
    /// </summary>
    public partial class EmployeeManager : IManager<Employee, int>
    {
        /// <summary>
        /// To Custom Field Validate Data
        /// </summary>
        /// <param name="obj">Employee Object</param>
        /// <returns>Boolean Value</returns>
        public bool CustomFieldValidateData(Employee obj)
        {
            // Checks each milestone entry against its ValueType: 1 is text, 2 is a number, 3 is a
            // date; other types pass unchecked. It returns true only when every entry passes, and
            // on failure ErrorMsg starts with the milestone name.
            try
            {
                bool isValid = true;
                // The loop stops at the first failing entry, so ErrorMsg describes only that one.
                // A null lstMilestoneInfo throws, which reaches the catch and returns false.
                foreach (var Info in obj.lstMilestoneInfo)
                {
                    if (Info.objMileStone.ValueType == 1)
                    {
                        // A null value becomes an empty string and is trimmed before the shared
                        // string validator sees it. The validator writes its message into ErrorMsg
                        // through the out parameter.
                        if (!SpineCommonLib.Validate.InputString(Convert.ToString(Info.ME_DOCNAME ?? "").Trim(), out ErrorMsg, false, true, true, 50, false, false, false, Validate.SpecialChar.None))
                        {
                            isValid = false;
                            ErrorMsg = Info.objMileStone.MM_NAME + "  " + ErrorMsg;
                        }
                    }
                    else if (Info.objMileStone.ValueType == 2)
                    {
                        double value;
                        // A parsed number is rounded to two decimals, half away from zero, and
                        // written back into the caller's Info.ME_DOCNAME, so the object changes
                        // even when validation later fails. For example, "7.126" is stored as
                        // "7.13".
                        bool isNumber = double.TryParse(Info.ME_DOCNAME, out value);
                        Info.ME_DOCNAME = isNumber ? Math.Round(Convert.ToDouble(Info.ME_DOCNAME), 2, MidpointRounding.AwayFromZero).ToString() : Info.ME_DOCNAME;
                        // Only a value that parsed is range-checked. An unparsed value keeps
                        // isNumber false and skips InputDouble.
                        isNumber = isNumber ? SpineCommonLib.Validate.InputDouble(Convert.ToDouble(Info.ME_DOCNAME), out ErrorMsg, false, true, 0, 999999999999) : isNumber;
                        // A null value is accepted as blank. An empty or non-numeric string is not
                        // null, so it fails here.
                        if (!isNumber && Info.ME_DOCNAME != null)
                        {
                            isValid = false;
                            // The default text is used only when ErrorMsg is empty. A message
                            // already held in ErrorMsg is kept instead.
                            ErrorMsg = string.IsNullOrEmpty(ErrorMsg) ? " column data should be Number !" : ErrorMsg;
                            ErrorMsg = Info.objMileStone.MM_NAME + "  " + ErrorMsg;
                        }

                    }

                    else if (Info.objMileStone.ValueType == 3)
                    {
                        // A date field is optional: a null or empty value is skipped without
                        // error.
                        if (!string.IsNullOrEmpty(Info.ME_DOCNAME))
                        {
                            DateTime ddt;
                            // Only an exact day-month-year form with a three-letter English month
                            // and hyphens parses, using the invariant culture. A slash-separated
                            // date fails here.
                            bool IsDate = DateTime.TryParseExact(Info.ME_DOCNAME, "dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out ddt);
                            // After the exact parse succeeds, the text is converted again with
                            // Convert.ToDateTime and passed to the shared date validator, which
                            // can still reject it.
                            IsDate = IsDate ? SpineCommonLib.Validate.InputDate(Convert.ToDateTime(Info.ME_DOCNAME), out ErrorMsg, false, false) : IsDate;
                            if (!IsDate)
                            {
                                isValid = false;
                                ErrorMsg = string.IsNullOrEmpty(ErrorMsg) ? " column data should be Date (DD-MMM-YYYY) !" : ErrorMsg;
                                ErrorMsg = Info.objMileStone.MM_NAME + "  " + ErrorMsg;
                            }
                        }
                    }
                    // This breaks on the first invalid entry so later entries cannot overwrite
                    // ErrorMsg.
                    if (!isValid)
                    {
                        break;
                    }

                }
                return isValid;
            }
            catch (Exception exp)
            {
                // Any exception is logged, ErrorMsg is set to a generic text and the method
                // returns false, so callers treat it as a validation failure.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Employee master.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the caption of the first page field with the given name, or null when none
        /// matches. A null caption concatenates as an empty string, so the message then starts with
        /// its fixed text.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// To Check Employee Grade Branch Dept Editable
        /// </summary>
        /// <param name="pEmp_code">Emp Code</param>
        /// <returns>Boolean Value</returns>
        public bool CheckEmpGrBrDeptEditable(Int32 pEmp_code)
        {
            try
            {
                // Delegates to the data layer. Because the catch returns false, a failed lookup
                // reads the same as "not editable".
                return objEmployeeDB.CheckEmpGrBrDeptEditable(pEmp_code);

            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to check Employee Grade, Branch and Dept editable.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                return false;
            }
        }


        /// <summary>
        /// By default this compares against the emp_code column for active employees. Because the
        /// catch returns false, an error reads as "no duplicate found".
        /// </summary>
        public bool chkDuplicateFieldValue(string TabName, string FieldName, string FieldValue, int emp_code, string Field = "emp_code", SpinePayFilters.EmpSettleType empSettleType = SpinePayFilters.EmpSettleType.Active)
        {
            try
            {
                bool returnvalue = false;
                // This replaces the shared objEmployeeDB field with a new instance for
                // mCompanyCode, so later calls on this manager use it too.
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                returnvalue = objEmployeeDB.chkDuplicateFieldValue(TabName, FieldName, FieldValue, emp_code, Field, empSettleType);
                return returnvalue;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Fail to check Duplicate Field Value .", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error

                return false;
            }
        }


        /// <summary>
        /// Returns the employees whose field value clashes. The default key column is qualified
        /// with the empinfo table, unlike chkDuplicateFieldValue. On an exception it returns null,
        /// so callers must check for null.
        /// </summary>
        public List<Employee> DuplicateFieldValueList(string TabName, string FieldName, string FieldValue, int emp_code, string Field = "empinfo.emp_code", SpinePayFilters.EmpSettleType empSettleType = SpinePayFilters.EmpSettleType.Active)
        {
            try
            {
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                List<Employee> returnList = objEmployeeDB.DuplicateFieldValueList(TabName, FieldName, FieldValue, emp_code, Field, empSettleType);
                return returnList;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Fail to generate Duplicate log.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                return null;
            }
        }

        //To Delete Image
        public string DeleteImage(Dictionary<string, object> fieldDictionary, int emp_code)
        {
            // Writes the given fields to the empinfo row. An empty string means success. Otherwise
            // it returns ErrorMsg, or a fixed message when ErrorMsg is empty.
            try
            {
                // With emp_code 0 nothing is written, and the outcome rests on whatever retVal
                // already holds on this instance.
                if (emp_code != 0)
                {
                    retVal = objEmployeeDB.Save(fieldDictionary, emp_code,"empinfo");
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                    {
                        return "Employee Photo not removed";
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("error occured while updating employee photo.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                return "Employee Photo not removed";
            }
        }


        /// <summary>
        /// To Save
        /// </summary>
        /// <param name="fieldDictionary">Field Dictionary Object</param>
        /// <param name="objEmployee">Employee Object</param>
        /// <param name="lstPageField">Page Field Object</param>
        /// <param name="tabName">Table Nmae</param>
        /// <returns>String Value</returns>
        public string Save(Dictionary<string, object> fieldDictionary, Employee objEmployee,
            List<SoldaFen.BO.PageField> lstPageField, string tabName = "empinfo")
        {
            try
            {
                // The employee-status constant list is loaded only to turn the status code into
                // display text for the audit remark.
                SpineSalary.DAL.ConstantMasterDB objConstantMasterDB = new SpineSalary.DAL.ConstantMasterDB(mCompanyCode);
                List<DraroTro.BO.Salary.ConstantMaster> lstCM = objConstantMasterDB.GetList("EMPINFO", "EMPSTATUS");

                // Without page field captions the method returns the save error and validates
                // nothing.
                if (lstPageField != null)
                {
                    // Validation reads every date key from fieldDictionary. It also fills
                    // ErrorMsg, which the else branch below returns when nothing was written.
                    if (ValidateAttritionData(fieldDictionary, objEmployee.emp_code, lstPageField))
                    {
                        // A new employee (emp_code 0) is never written here, so the result depends
                        // on the existing retVal.
                        if (objEmployee.emp_code != 0)
                        {
                            // These dates are needed only for validation and are removed so the
                            // update leaves the stored values alone. They must stay in the
                            // dictionary until validation is done, because the validator's indexer
                            // would throw on a missing key.
                            fieldDictionary.Remove("dt_promot");
                            fieldDictionary.Remove("do_join");
                            fieldDictionary.Remove("date_cm");
                            fieldDictionary.Remove("ProcessStartDt");
                            retVal = objEmployeeDB.Save(fieldDictionary, objEmployee.emp_code, tabName);
                        }
                    }
                    // If validation failed, retVal was not set in this call, so the branch depends
                    // on its earlier value. ErrorMsg then carries the validator's message.
                    if (retVal >= 1)
                    {
                        SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
                        SoldaFen.DAL.UserLogDB objUserLogDB = new SoldaFen.DAL.UserLogDB(mCompanyCode);

                        SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
                        objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                        objUserLog.ModuleId = "Attrition";
                        objUserLog.ActionId = 2; //Update
                        objUserLog.EntryTime = System.DateTime.Now;
                        objUserLog.IPAddress = Convert.ToString(objDalriTra.IPAddress);
                        // The status code is matched case-insensitively to its constant text, and
                        // an unmatched code adds nothing. A null objEmployee.EmpStatus throws here
                        // and ends in the catch with the save error.
                        objUserLog.Remarks = "Attrition record edited: " + "Employee Name - " + objEmployee.emp_name + ", Code - " + objEmployee.emp_t_code + ", Employee Status : " + lstCM.Where(x => x.ItemVal.ToLower() == objEmployee.EmpStatus.ToLower()).Select(x => x.ItemText).FirstOrDefault() + ", Resign Date : " + SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(objEmployee.do_resign), SpinePayFilters.DateFormat.DDMMMYYYY) + " and  Left Date : " + SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(objEmployee.do_left), SpinePayFilters.DateFormat.DDMMMYYYY);
                        objUserLogDB.Save(objUserLog);

                        // After a successful save, ServiceResignFlag on the employee's
                        // empuserlogin row is reset to 0. The result of that write is not checked.
                        Dictionary<string, object> fieldDictionaryServiceFlag = new Dictionary<string, object>();
                        fieldDictionaryServiceFlag.Add(SpinePayFilters.TableName.ServiceResignFlag, 0);
                        objEmployeeDB.Save(fieldDictionaryServiceFlag, objEmployee.emp_code,"empuserlogin");

                        return "";
                    }
                    else
                    {
                        // An empty ErrorMsg means no validator message exists, so the generic
                        // save-error resource is returned.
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

                else
                {
                    return SpineCommonLib.Properties.Resources.SaveError;
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("can not save employee master.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                return SpineCommonLib.Properties.Resources.SaveError;
            }

        }


        /// <summary>
        /// To Validate Attrition Data
        /// </summary>
        /// <param name="fieldDictionary">Field Dictionary Object</param>
        /// <param name="emp_code">Emp Code</param>
        /// <param name="lstPageField">Page Field Object</param>
        /// <returns>Boolean Value</returns>
        public bool ValidateAttritionData(Dictionary<string, object> fieldDictionary, int emp_code, List<PageField> lstPageField)
        {
            // Applies a fixed chain of date and status rules to the attrition fields, then
            // salary-processing, salary-batch and workflow checks. It returns false with ErrorMsg
            // set at the first failure, and it writes ServiceFlag when the status changes.
            try
            {
                bool blnValid = true;
                AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                var SetupLst = objAppSetUpManager.GetList(SpinePayFilters.AppSetupGroup.Masters.EnumToString());

                // RestrictResignEntry is passed straight to the salary-processed check.
                // AllwLeftPriorOfConfirm equal to "1" lets the left date fall before the
                // confirmation date.
                string RestrictResignEntry = SoldaFen.DAL.AppSetUpDB.GetSetupValue(SetupLst, "RestrictResignEntry");
                bool AllowLeftBeforeConfirm = SoldaFen.DAL.AppSetUpDB.GetSetupValue(SetupLst, "AllwLeftPriorOfConfirm") == "1" ? true : false;

                // The DntAllowToResign setting decides whether pending workflow applications block
                // a change to status "E".
                AppSetUp objApp = objAppSetUpManager.GetItem(SpinePayFilters.AppSetupGroup.EmpDefaultSetting.EnumToString(), SpinePayFilters.AppsetupParamName.DntAllowToResign.EnumToString());


                // When no captions are supplied, they are loaded from the empinfo page fields so
                // the error messages still have field names.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("empinfo", false, false);
                }

                // All nine keys must be present, or the indexer throws and the catch returns false
                // with " failed to validate!". A null value converts to DateTime.MinValue, which
                // the rules below treat as blank.
                var do_join = Convert.ToDateTime(fieldDictionary["do_join"]);
                var do_resignOffer = Convert.ToDateTime(fieldDictionary["do_resignOffer"]);
                var do_resign = Convert.ToDateTime(fieldDictionary["do_resign"]);
                var do_left = Convert.ToDateTime(fieldDictionary["do_left"]);
                var ReasonOfLeave = Convert.ToString(fieldDictionary["ReasonOfLeave"]);
                var EmpStatus = Convert.ToString(fieldDictionary["EmpStatus"]);
                var do_cm = Convert.ToDateTime(fieldDictionary["date_cm"]);
                var do_promot = Convert.ToDateTime(fieldDictionary["dt_promot"]);
                var ProcessStartDt = Convert.ToDateTime(fieldDictionary["ProcessStartDt"]);
                // This is an else-if chain, so only the first broken rule is reported and the
                // order sets the priority. For example, a join date later than both resign and
                // left produces only the resign message.
                if (do_resign == System.DateTime.MinValue)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_resign") + " can not be blank";
                }


                else if (do_left == System.DateTime.MinValue)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_left") + " can not be blank";
                }
                else if (do_cm > do_left && !AllowLeftBeforeConfirm)
                {
                    blnValid = false;

                    ErrorMsg = FieldCaption(lstPageField, "date_cm") + " can not be greater than " + FieldCaption(lstPageField, "do_left");
                }
                else if (do_join > do_resign)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_resign") + " can not be less than " + FieldCaption(lstPageField, "do_join");
                }
                else if (do_join > do_left)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_left") + " can not be less than " + FieldCaption(lstPageField, "do_join");

                }
                else if (do_resignOffer != System.DateTime.MinValue && do_resignOffer > do_resign && do_resignOffer > do_left)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_resignOffer") + " can not be greater than " + FieldCaption(lstPageField, "do_resign") + " and " + FieldCaption(lstPageField, "do_left");
                }

                else if (do_resign > do_left)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_resign") + "  can not be less than " + FieldCaption(lstPageField, "do_left");
                }

                else if (do_promot != System.DateTime.MinValue && do_promot > do_resign)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "dt_promot") + " can not be greater than " + FieldCaption(lstPageField, "do_resign");
                }

                else if (do_promot != System.DateTime.MinValue && do_promot > do_left)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "dt_promot") + " can not be greater than " + FieldCaption(lstPageField, "do_left");

                }
                else if (do_promot != System.DateTime.MinValue && do_join > do_promot)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_join") + " can not be greater than " + FieldCaption(lstPageField, "dt_promot");
                }
                else if (string.IsNullOrEmpty(EmpStatus))
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmpStatus") + " can not be blank";
                }
                else if (!SpineCommonLib.Validate.InputString((ReasonOfLeave ?? "").Trim(), out ErrorMsg, false, true, true, 255, false, false, false, Validate.SpecialChar.None))
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ReasonOfLeave") + ErrorMsg;
                }
                else if (ProcessStartDt > do_resign)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ProcessStartDt") + " can not be greater than " + FieldCaption(lstPageField, "do_resign");
                }

                else if (ProcessStartDt > do_left)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ProcessStartDt") + " can not be greater than " + FieldCaption(lstPageField, "do_left");
                }
                else if (EmpStatus == "E" && do_resignOffer == System.DateTime.MinValue)
                {
                    blnValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_resignOffer") + " can not be blank";
                }
                else if (EmpStatus != "E" && do_resignOffer != System.DateTime.MinValue)
                {

                    blnValid = false;
                    ErrorMsg = "Clear " + FieldCaption(lstPageField, "do_resignOffer") + " or change " + FieldCaption(lstPageField, "EmpStatus") + " to resigned.";
                }

                // The stored record supplies the previous left date and status for the checks
                // below. If it is null, reading do_left on the next line throws, but only when the
                // earlier conditions are true.
                Employee objEMP = this.GetItem(emp_code);
                // The live-employee count is checked only when the new left date is today or later
                // and later than the stored one. For example, moving the left date from last week
                // to next week runs the check, and moving it earlier does not.
                if (blnValid && do_left.Date >= System.DateTime.Now.Date && Convert.ToDateTime(objEMP.do_left).Date < do_left.Date)
                {
                    // Validates the current month's live count. ValidateLiveEmpCount writes its
                    // own text into ErrorMsg by reference.
                    if (!ValidateLiveEmpCount(SpineCommonLib.SpineStdFunctions.MonthYear(System.DateTime.Now.Date), ref ErrorMsg, true))
                    {
                        blnValid = false;
                    }
                }


                if (blnValid)
                {

                    // Salary checks run only after every field rule has passed. The shared
                    // objSalaryMonthDB field is replaced for this company.
                    objSalaryMonthDB = new SpineSalary.DAL.SalaryMonthDB(mCompanyCode);
                    int intlatestMnthYear = objSalaryMonthDB.GetLatestProcessedMnthYr(emp_code);
                    // When resign and left fall on the same day, the resign date's month is
                    // checked; otherwise the left date's month is checked. The out parameter
                    // overwrites ErrorMsg even when the month is not processed.
                    if (do_resign == do_left)
                    {
                        DraroTro.BO.Salary.SalaryMonth objsm = objSalaryMonthDB.GetMonthByDate(do_resign);
                        if (objSalaryMonthDB.CheckEmployeeSalaryIsProcessed(emp_code, do_resign, RestrictResignEntry, out ErrorMsg))
                        {
                            var strprocmnthyear = SpineCommonLib.SpineStdFunctions.GetMonthYearName(SpineCommonLib.SpineStdFunctions.MonthYear(Convert.ToDateTime(do_resign)), "MMM");
                            // A processed month blocks the date unless it is the employee's latest
                            // processed month and the date equals that month's DtTo1. If no salary
                            // month is found for the date, nothing is blocked.
                            if (objsm != null)
                            {
                                if (SpineCommonLib.SpineStdFunctions.MonthYear(Convert.ToDateTime(do_resign)) == intlatestMnthYear && objsm?.DtTo1 == do_resign)
                                {
                                }
                                else
                                {
                                    ErrorMsg = FieldCaption(lstPageField, "do_resign") + " can not be changed because Salary for " + strprocmnthyear + " is already processed";
                                    blnValid = false;
                                }
                            }
                        }



                    }
                    else
                    {
                        //CheckEmployeeSalaryIsProcessed = false => blnValid is true; => Salary is not Process.
                        if (objSalaryMonthDB.CheckEmployeeSalaryIsProcessed(emp_code, do_left, RestrictResignEntry, out ErrorMsg))
                        {
                            var strprocmnthyear = SpineCommonLib.SpineStdFunctions.GetMonthYearName(SpineCommonLib.SpineStdFunctions.MonthYear(Convert.ToDateTime(do_left)), "MMM");
                            DraroTro.BO.Salary.SalaryMonth objsm = objSalaryMonthDB.GetMonthByDate(do_left);

                            if (objsm != null)
                            {
                                // This applies the same rule to the left date: a processed month
                                // is accepted only if it is the latest processed month and the
                                // date equals DtTo1.
                                if (SpineCommonLib.SpineStdFunctions.MonthYear(Convert.ToDateTime(do_left)) == intlatestMnthYear && objsm?.DtTo1 == do_left)
                                {
                                }
                                else
                                {
                                    ErrorMsg = FieldCaption(lstPageField, "do_left") + " can not be changed because Salary for " + strprocmnthyear + " is already processed";
                                    blnValid = false;
                                }
                            }
                        }
                    }

                    if (blnValid)
                    {

                        // A positive return is the month-year of an existing salary batch
                        // containing the employee. It is shown as a month name, and any batch
                        // blocks the left-date change.
                        int intLeftMnthYear = objSalaryMonthDB.CheckEmployeeExistInBatchTrans(emp_code, do_left);
                        if (intLeftMnthYear > 0)
                        {
                            var strSalaryBatch = SpineCommonLib.SpineStdFunctions.GetMonthYearName(intLeftMnthYear, "MMM");
                            ErrorMsg = FieldCaption(lstPageField, "do_left") + " can not be changed because salary batch for " + strSalaryBatch + " is already created.";
                            blnValid = false;
                        }
                    }

                }

                // When the status differs from the stored one, ServiceFlag on empuserlogin is set
                // to 0 during validation. That write stays even if the pending-application check
                // below fails or Save's own write fails. A null stored record counts as a status
                // change.
                if (blnValid && objEMP?.EmpStatus != EmpStatus)
                {
                    objEmployeeDB = new EmployeeDB(mCompanyCode);
                    Dictionary<string, object> fieldDictionaryFlag = new Dictionary<string, object>();
                    fieldDictionaryFlag.Add(SpinePayFilters.TableName.ServiceFlag, 0);
                    int resultvalueflag = objEmployeeDB.Save(fieldDictionaryFlag, emp_code,"empuserlogin");
                    if (resultvalueflag < 1)
                    {
                        blnValid = false;
                    }
                }

                // Pending approvals block the change only when the status moves to "E" and
                // DntAllowToResign is "1". Any other setting value allows it.
                if (blnValid && objEMP?.EmpStatus != EmpStatus && EmpStatus == "E" && objApp?.SetupValue == "1")
                {
                    DataTable DtAppPendingList = new DataTable();
                    DtAppPendingList = this.GetWorkflowModuleWisePendingApplication(Convert.ToInt32(emp_code));
                    if (DtAppPendingList.Rows.Count > 0)
                    {
                        blnValid = false;
                        ErrorMsg = "* You cannot change status as Resigned, selected Employee is an Approver and some application(s) are Pending. Please first take the action on pending application(s)";
                    }
                }

                return blnValid;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Attrition.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// To Save Employee Group
        /// </summary>
        /// <param name="objEmpGroup">Employee Object</param>
        /// <returns>String Value</returns>
        public string SaveEmployeeGroup(Employee objEmpGroup)
        {
            try
            {


                // Old group assignments are read before saving so the audit remark can compare old
                // and new names.
                string sModule = string.Empty;
                string sActionRemarks = string.Empty;
                GroupMultiMastManager objGroupMultiMastManager = new GroupMultiMastManager(objDalriTra);
                List<GroupMultiMast> LstOldDetails = new List<GroupMultiMast>();

                LstOldDetails = objGroupMultiMastManager.GetGroupDetailList(objEmpGroup.emp_code);

                // With no new groups, nothing is saved and the outcome rests on the existing
                // retVal. If validation fails with an empty ErrorMsg, control also falls through
                // to that check.
                if (objEmpGroup.lstGroupMultiMast != null && objEmpGroup.lstGroupMultiMast.Count > 0)
                {
                    var objCurrentEmployee = objEmployeeDB.GetItem(objEmpGroup.emp_code);
                    if (ValidateGroupDetails(objEmpGroup, objCurrentEmployee))
                    {
                        retVal = objEmployeeDB.SaveEmployeeGroups(objEmpGroup);
                    }
                    else
                    {
                        if (ErrorMsg != "")
                        {
                            return ErrorMsg;
                        }
                    }
                }
                if (retVal >= 1)
                {

                    sModule = "Employee Master";
                    if (LstOldDetails != null && LstOldDetails.Count > 0)
                    {
                        sActionRemarks = "Group Details Change For Employee " + objEmpGroup.emp_name + "-" + objEmpGroup.emp_t_code;
                        string LogActionRemark = string.Empty;
                        int index = 0;
                        // Old entries are paired with new ones by position, so lstGroupMultiMast
                        // must list at least as many entries in the same order. A shorter list
                        // throws ArgumentOutOfRangeException and returns the save error.
                        foreach (var item in LstOldDetails)
                        {
                            string OldValue = string.Empty;
                            string NewValue = string.Empty;
                           // Both names are looked up in the old item's dicGroupMultiName. An id
                           // that is missing gives the default pair, whose null Value is shown as
                           // "Blank".
                           var OldGroupdata= item.dicGroupMultiName.Where(dict => dict.Key == item.GroupMultiId).FirstOrDefault();
                           var NewGroupData= item.dicGroupMultiName.Where(dict => dict.Key == objEmpGroup.lstGroupMultiMast[index].GroupMultiId).FirstOrDefault();
                                
                           // Only changed groups add text. For example, a type "Region" moved from
                           // "North" to an id whose name is blank adds "For : 'Region' Group Name
                           // Change From : 'North' To : 'Blank' , ".
                           if (OldGroupdata.Key != NewGroupData.Key)
                            {
                                OldValue = string.IsNullOrWhiteSpace(OldGroupdata.Value) ? "Blank" : OldGroupdata.Value;
                                NewValue = string.IsNullOrWhiteSpace(NewGroupData.Value) ? "Blank" : NewGroupData.Value;
                                LogActionRemark = LogActionRemark + " For : '" + item.GroupMultiTypeName + "' Group Name Change From : '" + OldValue + "' To : '" + NewValue + "' , ";
                            }
                            index = index + 1;
                        }
                        sActionRemarks = sActionRemarks + " " + LogActionRemark;
                    }
                    // The log action is Import when IsImport is set, otherwise Update. An employee
                    // with no old groups gets an empty remark.
                    AddLog(IsImport ? SpinePayFilters.UserAction.Import.EnumToByte() : SpinePayFilters.UserAction.Update.EnumToByte(), sActionRemarks.ToString(), sModule);
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.SaveError;
                }
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Employee Master.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                ErrorMsg = SpineCommonLib.Properties.Resources.SaveError;
                return ErrorMsg;
            }
        }


        /// <summary>
        /// To Update Checker
        /// </summary>
        public void UpdateChecker()
        {
            try
            {
                // Unlike the other methods, exceptions here are rethrown to the caller rather than
                // logged and swallowed.
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                objEmployeeDB.UpdateChecker();
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// To Approve Employee
        /// </summary>
        /// <param name="selected">List Of Emp Code</param>
        /// <param name="type">Type</param>
        /// <returns>Boolean Value</returns>
        public bool ApproveEmployee(List<int> selected, string type)
        {
            try
            {
                string moduleName = string.Empty;
                string remarks = string.Empty;
                Dictionary<string, string> dicEmpData = new Dictionary<string, string>();


                SoldaFen.DAL.UserSetupDB objSoldaFenDB = new SoldaFen.DAL.UserSetupDB(mCompanyCode);
                objEmployeeDB = new EmployeeDB(mCompanyCode);

                SoldaFen.BLL.AppSetUpManager objAppSetupManager = new AppSetUpManager(objDalriTra);
                SoldaFen.BO.AppSetUp objAppSetUp = objAppSetupManager.GetItem(SpinePayFilters.AppSetupGroup.Masters.EnumToString(), SpinePayFilters.AppsetupParamName.ReviewerReq.EnumToString());

                // The database approval runs first. Logging and email follow only when it reports
                // success, so an exception after this point returns false even though the approval
                // is already stored.
                bool dbResult = objEmployeeDB.ApproveEmployee(selected, type, objDalriTra);

                if (dbResult)
                {
                    // The full employee list is loaded once and filtered in memory. If no employee
                    // matches objDalriTra.UserMapId, LoggedInUserEmployee is null, building the
                    // remark throws and the catch returns false.
                    List<Employee> allEmployees = objEmployeeDB.GetEmployeeList();
                    List<Employee> selectedEmployees = allEmployees.Where(x => selected.Contains(x.emp_code)).ToList();
                    Employee LoggedInUserEmployee = allEmployees.Where(x => x.emp_code == objDalriTra.UserMapId).FirstOrDefault();
                    SoldaFen.BLL.UserPageManager objPageHeadManager = new UserPageManager(objDalriTra);
                    foreach (Employee emp in selectedEmployees)
                    {
                        // The type is compared case-insensitively: M maker, R reviewer, C checker.
                        // For any other type, moduleName and remarks keep their earlier values,
                        // empty on the first pass, and AddLog still runs.
                        if (type.ToUpper() == "M")
                        {
                            moduleName = objPageHeadManager.GetPageHeader(SpinePayFilters.PageName.Employee_Maker.EnumToString());
                            // Adding a repeated emp_t_code throws, which ends the loop in the
                            // catch.
                            dicEmpData.Add(emp.emp_t_code, emp.emp_name);
                            remarks = "Records submitted for approval successfully by Maker: " + LoggedInUserEmployee.emp_name + " " + LoggedInUserEmployee.emp_t_code + " for employee " + emp.emp_name + " " + emp.emp_t_code + ".";
                        }
                        else if (type.ToUpper() == "R")
                        {
                            moduleName = objPageHeadManager.GetPageHeader(SpinePayFilters.PageName.Employee_Reviewer.EnumToString()); ;
                            dicEmpData.Add(emp.emp_t_code, emp.emp_name);
                            remarks = "Records reviewed sucessfully by Reviewer: " + LoggedInUserEmployee.emp_name + " " + LoggedInUserEmployee.emp_t_code + " for employee " + emp.emp_name + " " + emp.emp_t_code + ".";
                        }
                        else if (type.ToUpper() == "C")
                        {
                            moduleName = objPageHeadManager.GetPageHeader(SpinePayFilters.PageName.Employee_Checker.EnumToString()); ;
                            dicEmpData.Add(emp.emp_t_code, emp.emp_name);
                            remarks = "Records approved successfully by Checker: " + LoggedInUserEmployee.emp_name + " " + LoggedInUserEmployee.emp_t_code + " for employee " + emp.emp_name + " " + emp.emp_t_code + ".";
                        }

                        AddLog(IsImport ? SpinePayFilters.UserAction.Import.EnumToByte() : SpinePayFilters.UserAction.Update.EnumToByte(), remarks.ToString(), moduleName);
                    }

                    // One email call covers every approved employee collected in dicEmpData, and
                    // only for the M, R or C types.
                    if (type.ToUpper() == "M" || type.ToUpper() == "R" || type.ToUpper() == "C")
                    {
                        var IsReviewEmailSend = SendApprovalEmail(dicEmpData, type);
                    }

                }

                return dbResult;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Approve Employee.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                ErrorMsg = SpineCommonLib.Properties.Resources.SaveError;
                return false;
            }
        }


        /// <summary>
        /// To Save Maker Checker
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="emp_code">Emp Code</param>
        /// <param name="makerCode">Maker Code</param>
        /// <param name="checkerCode">Checker Code</param>
        /// <returns>Boolean Value</returns>
        public bool SaveMakerChecker(string type, int emp_code, int? makerCode, int? checkerCode)
        {
            try
            {
                // Delegates to the data layer and turns any exception into false.
                return objEmployeeDB.SaveMakerChecker(type, emp_code, makerCode, checkerCode);
            }

            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Maker Checker.", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                return false;
            }
        }

        /// <summary>
        /// To Check User Auth
        /// </summary>
        /// <returns>Boolean Value</returns>
        public bool CheckUserAuth()
        {
            try
            {
                bool returnValue = false;
                // Authorisation means only that the session maps to an employee: a UserMapId of 0
                // or below returns false.
                if (objDalriTra.UserMapId > 0)
                {
                    returnValue = true;
                }
                return returnValue;
            }
            catch (Exception exp)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Check User Auth", exp, t, SpineCommonLib.SpineException.SpineExceptionType.Operational);//Publish Error
                return false;
            }

        }

        /// <summary>
        /// Writes an Update entry for the Employee Master module, for example "Employee name X
        /// having Region with 3 :edited". It returns true only when the log manager returns an
        /// empty string.
        /// </summary>
        private bool AddLogEmployeeGroup(string GroupColumnName, int GroupColValue, string empname)
        {
            SoldaFen.BO.UserLog objuserLog = new SoldaFen.BO.UserLog();
            objuserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objuserLog.EntryTime = System.DateTime.Now;
            objuserLog.ModuleId = "Employee Master";
            objuserLog.ActionId = 2; //Update
            objuserLog.Remarks = string.Format("Employee name {0} having {1} with {2} :edited", empname, GroupColumnName, GroupColValue);
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            var returnVal = objUserLogManager.Save(objuserLog);
            if (returnVal == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
