/*
 * Validates an Employee before it is saved, for both screen entry and bulk import, and fills in
 * several derived fields on the same object along the way. The method first loads page-field
 * metadata and the Masters setup rows. It then derives age, leaving, resignation, service,
 * confirmation and promotion values, and runs a long else-if chain in which the first failing
 * check sets r to false and writes a field caption plus reason into the shared ErrorMsg field.
 * Later separate blocks cover vaccination, a linked old employee code, group details, PAN and
 * Aadhaar duplicates, processed salary months, the web-pay process start date, user-defined
 * mandatory fields, budget, licence count, onboarding approval and attrition data. Most checks
 * apply always outside import but during import only to fields listed in userPageField, and any
 * exception is logged and turned into a false result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;
using static SoldaFen.DAL.AppSetUpDB;
using SpineSalary.DAL;
using static SpineDBHelper.SpinePayFilters;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineCommonLib.Interface;
using SpineEssData;

namespace DraroTro.BLL
{
    public partial class EmployeeManager : SpineCommonLib.Interface.IManager<Employee,int>
    {
        /// <summary>
        /// Returns true when obj passes the checks; on false, ErrorMsg holds the reason. obj is
        /// changed in place (age, derived dates, service value, codes, Old_Emp_Code), so later
        /// checks read the adjusted values rather than what the caller sent. objEmployeeOld
        /// supplies the stored values used to detect changes and is read for existing employees
        /// (emp_code nonzero) in the retired-master, salary-month and web-flag checks. A null
        /// lstPageField is loaded here.
        /// </summary>
        public bool ValidateData(Employee obj, Employee objEmployeeOld, List<PageField> lstPageField)
        {
            string strExtention;
            bool r;
            AppSetUpManager objAppSetupManager;
            List<AppSetUp> lstAppSetup;
            int MinAge = 0;
            try
            {
                // A null employee is rejected before any other work, since nearly every later line
                // dereferences obj.
                if (obj == null)
                {
                    ErrorMsg = "Can not add employee, required details are missing.";
                    return false;
                }

                // Without caller-supplied metadata, captions, sizes and mandatory flags for the
                // sixteen tabs below are fetched, so FieldCaption, FieldSize and the generic
                // mandatory-field pass near the end have something to read.
                if (lstPageField == null)
                {
                    var objPageFieldMngr = new PageFieldManager(objDalriTra);
                    var tabs = new List<string>();
                    tabs.Add("empinfo");
                    tabs.Add("EmpUserLogin");
                    tabs.Add("MILESTONEMAST");
                    tabs.Add("PersonalDetail");
                    tabs.Add("Qualification");
                    tabs.Add("FamilyMem");
                    tabs.Add("VisaMaster");
                    tabs.Add("BankDetail");
                    tabs.Add("Policies");
                    tabs.Add("Sureties");
                    tabs.Add("SocialResp");
                    tabs.Add("RelInOrg");
                    tabs.Add("EmpLang");
                    tabs.Add("EmpSkill");
                    tabs.Add("pre_exp");
                    tabs.Add("user_info");
                    lstPageField = objPageFieldMngr.GetList(tabs, false, false);
                }

                // The extension is taken now but only tested when photo is non-empty;
                // Path.GetExtension gives an empty string for a name without a dot, which then
                // fails the jpeg, jpg and png test.
                strExtention = Path.GetExtension(obj.photo);

                // Mirrors the selected ids and codes into objSingleSelection as strings;
                // Convert.ToString turns a null value into an empty string rather than failing.
                obj.objSingleSelection.Sngl_GradeID = Convert.ToString(obj.GradeId);
                obj.objSingleSelection.Sngl_BranchID = Convert.ToString(obj.BranchId);
                obj.objSingleSelection.Sngl_DepartmentID = Convert.ToString(obj.DeptId);
                obj.objSingleSelection.Sngl_DesignationID = Convert.ToString(obj.DesigId);
                obj.objSingleSelection.Sngl_DivisionID = Convert.ToString(obj.DivisionId);
                obj.objSingleSelection.Sngl_UnitID = Convert.ToString(obj.UnitID);
                obj.objSingleSelection.Sngl_CategoryID = Convert.ToString(obj.CategoryID);
                obj.objSingleSelection.Sngl_GroupID = Convert.ToString(obj.GroupId);
                obj.objSingleSelection.Sngl_GradeName = Convert.ToString(obj.gr_code);
                obj.objSingleSelection.Sngl_BranchName = Convert.ToString(obj.br_code);
                obj.objSingleSelection.Sngl_DepartmentName = Convert.ToString(obj.dept);

                // PAN is upper-cased and trimmed before any check, so the uppercase-only pattern
                // applied near the end accepts input typed in lowercase: abcpd1234e becomes
                // ABCPD1234E.
                obj.Pan_no_new = Convert.ToString(obj.Pan_no_new??"").ToUpper().Trim();

                objAppSetupManager = new AppSetUpManager(objDalriTra);
                // Rows of the Masters setup group drive several switches read below:
                // AllwLeftPriorOfConfirm, MinimumAge, DntAllwDupPan, DntAllwDupAdhr,
                // ByPassOnboardingProcess and EmpTerminateRestrict.
                lstAppSetup = objAppSetupManager.GetList(pDisplayValue: "Masters");

                // The pranno length limit defaults to 16 and is replaced by the configured
                // FieldSize only when Conversion.Val reads that size as positive; a size of 12
                // gives 12, while a missing, non-numeric or zero size keeps 16.
                var intMaxLength = 16;
                if (Conversion.Val(lstPageField?.Where(a => a.FieldName.ToLower() == "pranno")?.Select(a => a.FieldSize).FirstOrDefault()) > 0)
                {
                    intMaxLength = Convert.ToInt32(lstPageField?.Where(a => a.FieldName.ToLower() == "pranno")?.Select(a => a.FieldSize).FirstOrDefault());
                }
                // The allowed length of emp_t_code and emp_t_code_new comes from the empinfo tab's
                // emp_t_code field size; a missing, non-numeric or zero size falls back to 10
                // characters.
                var NoOfDigit = Convert.ToInt32(Conversion.Val(lstPageField?.Where(a => a.TabName.ToLower() == "empinfo" && a.FieldName.ToLower() == "emp_t_code")?.Select(a => a.FieldSize).FirstOrDefault()??""));
                NoOfDigit = NoOfDigit == 0 ? 10 : NoOfDigit;
                DateTime xdate;
                // Only a new employee (emp_code 0) with a join date triggers the live-employee
                // count check for the month-year of ProcessStartDt; on failure the method returns
                // at once with ErrorMsg as ValidateLiveEmpCount left it, before age and dates are
                // derived.
                if (obj.do_join != null && obj.emp_code == 0)
                {
                    int PresentMonthYear = SpineStdFunctions.MonthYear(Convert.ToDateTime(obj.ProcessStartDt));
                    if (!ValidateLiveEmpCount(PresentMonthYear, ref ErrorMsg, true))
                    {
                        return false;
                    }
                }
                if (obj.do_birth != null)
                {
                    xdate = new DateTime();
                    int intAge = 0;
                    // CalculateAge_doLeft returns both the age and a date through its ref
                    // arguments. Convert.ToByte throws for an age outside 0 to 255, which ends in
                    // the catch block.
                    CalculateAge_doLeft(Convert.ToDateTime(obj.do_birth), ref intAge, ref xdate);
                    obj.age = Convert.ToByte(intAge);
                    // The returned date fills do_left only when the caller left it empty, and
                    // do_left then fills an empty do_resign, so with a birth date and no leaving
                    // dates both end up equal.
                    if (obj.do_left == null)
                    {
                        obj.do_left = xdate;
                    }

                    if (obj.do_resign == null)
                    {
                        obj.do_resign = obj.do_left;
                    }
                }

                // no_years receives the value of CalculateServiceMonth from the join date up to
                // do_resign, which may be the default filled in just above.
                if (obj.do_join != null)
                {
                    obj.no_years = (int)SpineStdFunctions.CalculateServiceMonth(Convert.ToDateTime(obj.do_join), obj.do_resign);
                }

                // When Freeze is N any freeze date and reason are cleared, so a stale date or
                // reason is not kept for an employee who is not frozen.
                if (obj.Freeze == "N")
                {
                    obj.FreezeDate = null;
                    obj.FreezeReason = null;
                }

                // A missing confirmation date is derived from the join date, but only when do_join
                // passes InputDate; otherwise date_cm stays null and the later date_cm comparisons
                // see null.
                if (obj.date_cm == null)
                {
                    if (Validate.InputDate(obj.do_join, ref ErrorMsg))
                    {
                        obj.date_cm = CalculateConfirmationDate(Convert.ToDateTime(obj.do_join));
                    }
                }

                // A missing promotion date defaults to the join date, so the later check that
                // do_join is not after dt_promot passes by default.
                if (obj.dt_promot == null)
                {
                    obj.dt_promot = obj.do_join;
                }

                // When AllwLeftPriorOfConfirm is 1, the later check that date_cm is not after
                // do_left is skipped.
                bool DntLeftPriorOfConfirm = (AppSetUpDB.GetSetupValue(lstAppSetup, "AllwLeftPriorOfConfirm") == "1" ? true : false);

                MinAge = 0;
                // MinAge comes from the MinimumAge setup value. If that is missing, not an integer
                // or 0, the DefaultValue of the same setup row is tried, and if that also fails
                // TryParse leaves MinAge at 0. It becomes the lower bound passed with the age
                // check.
                int.TryParse(AppSetUpDB.GetSetupValue(lstAppSetup, "MinimumAge")??"", out MinAge);
                if (MinAge == 0)
                {
                    int.TryParse(lstAppSetup.Where(x => x.SetupType.ToLower() == "MinimumAge".ToLower())?.FirstOrDefault()?.DefaultValue??"", out MinAge);
                }

                // A single else-if chain starts here: the first failing condition sets r to false
                // and composes ErrorMsg, usually FieldCaption plus the text the Validate helper
                // wrote through ref, and no later branch of the chain runs. Most conditions begin
                // with (!IsImport || userPageField != null && Exists(...)). Since && binds tighter
                // than ||, outside import the check always applies, and during import only when
                // that field name appears in userPageField, compared in lower case.
                r = true;
                // Grade, branch and company access come first and are not gated by import mode;
                // each replaces whatever the access helper wrote into ErrorMsg with a fixed text.
                if (!GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, obj.GradeId, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = "as access denied for Grade";
                }
                else if (!GroupEntityDataFilterManager.ValidateBranchAccess(objDalriTra, obj.BranchId, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = "as access denied for Branch";
                }
                else if (!GroupEntityDataFilterManager.ValidateCompanyAccess(objDalriTra, obj.Compid.Value, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = "as access denied for Company Name";
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "com_name")) && obj.Compid == 0 || obj.Compid == null)
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "com_name") + " can not be zero or null";
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "emp_name")) && !Validate.InputString(Convert.ToString(obj.emp_name??"").Trim(), ref ErrorMsg, IsMendatory: true, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: Convert.ToInt32(lstPageField?.FirstOrDefault(x => x.FieldName.ToLower() == "emp_name")?.FieldSize), SpecialChar: SpineCommonLib.Validate.SpecialChar.SpecialCharForName))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_name") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "empfirstname")) && !Validate.InputString(Convert.ToString(obj.EmpFirstName??"").Trim(), ref ErrorMsg, IsMendatory: lstPageField?.FirstOrDefault(x => x.FieldName.ToLower() == "empfirstname")?.IsMendatory == 1, IsAlphabatic: true, pintMaxLength: 0, IsSpecialCharAllow: false, IsFreeText: false, IsNumIncl: false, IsThisForFingerPrint: false, SpecialChar: SpineCommonLib.Validate.SpecialChar.SpecialCharForName))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmpFirstName") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "empmiddlename")) && !Validate.InputString(Convert.ToString(obj.EmpMiddleName??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: false, pintMaxLength: 0, IsFreeText: false, IsNumIncl: false, IsThisForFingerPrint: false, SpecialChar: SpineCommonLib.Validate.SpecialChar.SpecialCharForName))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmpMiddleName") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "emplastname")) && !Validate.InputString(Convert.ToString(obj.EmpLastName??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: false, pintMaxLength: 0, IsFreeText: false, IsNumIncl: false, IsThisForFingerPrint: false, SpecialChar: SpineCommonLib.Validate.SpecialChar.SpecialCharForName))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmpLastName") + ErrorMsg;
                }
                else if (!Validate.InputString(string.Concat(obj.EmpFirstName, " ", obj.EmpMiddleName, " ", obj.EmpLastName).Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: Convert.ToInt32(lstPageField?.FirstOrDefault(x => x.FieldName.ToLower() == "emp_name")?.FieldSize), IsFreeText: false, IsNumIncl: false, IsThisForFingerPrint: false, SpecialChar: SpineCommonLib.Validate.SpecialChar.AllowAllSpecialChar))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmpFirstName") + "," + FieldCaption(lstPageField, "EmpMiddleName") + "," + FieldCaption(lstPageField, "EmpLastName") + " " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputInteger(obj.ticket_no, ref ErrorMsg, IsMendatory: true))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "ticket_no") + ErrorMsg;
                }
                else if (IsRecordExist("empinfo", "ticket_no", obj.ticket_no, obj.emp_code))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "ticket_no") + " already exists";
                }
                else if (!SpineCommonLib.Validate.InputString(Convert.ToString(obj.emp_t_code??"").Trim(), ref ErrorMsg, IsMendatory: true, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: NoOfDigit, IsFreeText: false, IsNumIncl: false, IsThisForFingerPrint: false, SpecialChar: SpineCommonLib.Validate.SpecialChar.ForCodeField))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_t_code") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "photo".ToLower())) && !Validate.InputString(Convert.ToString(obj.photo??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 30))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "photo") + ErrorMsg;
                }
                else if (!string.IsNullOrEmpty(obj.photo) && !(strExtention.ToLower() == ".jpeg" || strExtention.ToLower() == ".jpg" || strExtention.ToLower() == ".png"))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "photo") + " Only jpeg,jpg and png files are allowed";
                }
                else if (IsRecordExist("EmpInfo", "emp_t_code", Convert.ToString(obj.emp_t_code??"").Trim(), obj.emp_code))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_t_code") + " already exists";
                }
                else if (!string.IsNullOrEmpty(obj.emp_t_code_new) && !SpineCommonLib.Validate.InputString(Convert.ToString(obj.emp_t_code_new??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: NoOfDigit, IsFreeText: false, IsNumIncl: false, IsThisForFingerPrint: false, SpecialChar: SpineCommonLib.Validate.SpecialChar.ForCodeField))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_t_code") + "(New) " + ErrorMsg;
                }
                else if (!string.IsNullOrEmpty(obj.emp_t_code_new) && IsRecordExist("EmpInfo", "emp_t_code", Convert.ToString(obj.emp_t_code_new??"").Trim(), obj.emp_code))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_t_code") + "(New) already exists";
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "sex")) && !Validate.InputString(Convert.ToString(obj.sex??"").Trim(), ref ErrorMsg, IsMendatory: true, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40, IsFreeText: false, IsNumIncl: false, IsThisForFingerPrint: false, SpecialChar: SpineCommonLib.Validate.SpecialChar.AllowAllSpecialChar))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "sex") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_birth")) && !Validate.InputDate(obj.do_birth, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_birth") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_birth")) && obj.do_birth >= System.DateTime.Now.Date)
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_birth") + " can not be greater than or equals to todays date";
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_join")) && !Validate.InputDate(obj.do_join, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "do_join") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "date_cm")) && !Validate.InputDate(obj.date_cm, ref ErrorMsg, pblnNull: true))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "date_cm") + ErrorMsg;
                }
                else
                {
                    // The chain continues inside this nested else and still stops at the first
                    // failure.
                    if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "dt_promot")) && !Validate.InputDate(obj.dt_promot, ref ErrorMsg, pblnNull: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "dt_promot") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_resign")) && !Validate.InputDate(obj.do_resign, ref ErrorMsg, pblnNull: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_resign") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_resignOffer".ToLower())) && obj.do_resignOffer != DateTime.MinValue && (obj.do_resignOffer > obj.do_resign && obj.do_resignOffer > obj.do_left))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_resignOffer") + " can not be greater than " + FieldCaption(lstPageField, "do_resign") + " and " + FieldCaption(lstPageField, "do_left");
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_resignOffer".ToLower())) && obj.do_resignOffer != DateTime.MinValue && obj.do_resignOffer < obj.do_join)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_resignOffer") + " can not be less than " + FieldCaption(lstPageField, "do_join") + " ";
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "do_resign".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_left".ToLower()))) && obj.do_resign > obj.do_left)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_resign") + " can not be greater than " + FieldCaption(lstPageField, "do_left");
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_left")) && !Validate.InputDate(obj.do_left, ref ErrorMsg, pblnNull: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_left") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ProbDate".ToLower())) && !Validate.InputDate(obj.ProbDate, ref ErrorMsg, pblnNull: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ProbDate") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "groupjoindt".ToLower())) && !Validate.InputDate(obj.groupjoindt, ref ErrorMsg, pblnNull: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "groupjoindt") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PF_joindt".ToLower())) && !Validate.InputDate(obj.PF_joindt, ref ErrorMsg, pblnNull: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "PF_joindt") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "grade".ToLower())) && !Validate.InputInteger(obj.GradeId, ref ErrorMsg, IsMendatory: true))
                    {
                        r = false;
                        if (obj.GradeId == 0)
                        {
                            ErrorMsg = " can not be blank";
                        }
                        ErrorMsg = FieldCaption(lstPageField, "grade") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "gradeid".ToLower())) && objEmployeeDB.chkDuplicateFieldValue("empgrade", "gradeid", Convert.ToString(obj.GradeId), 0) && ((obj.emp_code == 0 && obj.GradeId != 0) || (obj.emp_code != 0 && obj.GradeId != objEmployeeOld.GradeId)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "grade") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "branch".ToLower())) && !Validate.InputInteger(obj.BranchId, ref ErrorMsg, IsMendatory: true))
                    {
                        r = false;
                        if (obj.BranchId == 0)
                        {
                            ErrorMsg = " can not be blank";
                        }
                        ErrorMsg = FieldCaption(lstPageField, "branch") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BranchId".ToLower())) && objEmployeeDB.chkDuplicateFieldValue("empbranch", "BranchId", obj.BranchId.ToString(), 0) && ((obj.emp_code == 0 && obj.BranchId != 0) || (obj.emp_code != 0 && obj.BranchId != objEmployeeOld.BranchId)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "branch") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DesigId".ToLower())) && obj.DesigId != null && obj.DesigId != 0 && objEmployeeDB.chkDuplicateFieldValue("DesigMaster", "DesigId", obj.DesigId.ToString(), 0) && ((obj.emp_code == 0 && obj.DesigId != 0) || (obj.emp_code != 0 && obj.DesigId != objEmployeeOld.DesigId)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "DesigName") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "GroupID".ToLower())) && obj.GroupId != null && obj.GroupId != 0 && objEmployeeDB.chkDuplicateFieldValue("EmpGroup", "GroupID", obj.GroupId.ToString(), 0) && ((obj.emp_code == 0 && obj.GroupId != 0) || (obj.emp_code != 0 && obj.GroupId != objEmployeeOld.GroupId)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "GroupName") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "dept".ToLower())) && !Validate.InputInteger(obj.DeptId, ref ErrorMsg, IsMendatory: true))
                    {
                        r = false;
                        if (obj.DeptId == 0)
                        {
                            ErrorMsg = " can not be blank";
                        }
                        ErrorMsg = FieldCaption(lstPageField, "dept") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "unitid".ToLower())) && objEmployeeDB.chkDuplicateFieldValue("empunit", "unitid", Convert.ToString(obj.UnitID), 0) && obj.UnitID != null && obj.UnitID != 0 && ((obj.emp_code == 0 && obj.UnitID != 0) || (obj.emp_code != 0 && obj.UnitID != objEmployeeOld.UnitID)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "UnitName") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "dept".ToLower())) && objEmployeeDB.chkDuplicateFieldValue("empdept", "DeptId", obj.DeptId.ToString(), 0) && obj.DeptId != 0 && ((obj.emp_code == 0 && obj.DeptId != 0) || (obj.emp_code != 0 && obj.DeptId != objEmployeeOld.DeptId)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "dept") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "divisionid".ToLower())) && obj.DivisionId != null && obj.DivisionId != 0 && objEmployeeDB.chkDuplicateFieldValue("DivisionMaster", "DivisionId", obj.DivisionId.ToString(), 0) && ((obj.emp_code == 0 && obj.DivisionId != 0) || (obj.emp_code != 0 && obj.DivisionId != objEmployeeOld.DivisionId)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "DivisionId") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "categoryid".ToLower())) && obj.CategoryID != null && obj.CategoryID != 0 && objEmployeeDB.chkDuplicateFieldValue("EmpCategory", "CategoryID", obj.CategoryID.ToString(), 0) && ((obj.emp_code == 0 && obj.CategoryID != 0) || (obj.emp_code != 0 && obj.CategoryID != objEmployeeOld.CategoryID)))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "CategoryID") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "father_name".ToLower())) && !Validate.InputString(Convert.ToString(obj.father_name??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "father_name") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "FreezeDate".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "FreezeReason".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "Freeze".ToLower()))) && obj.Freeze == "N" && (obj.FreezeDate != null || Convert.ToString(obj.FreezeReason??"") != ""))
                    {
                        r = false;
                        ErrorMsg = "You can not provide " + FieldCaption(lstPageField, "FreezeDate") + " or " + FieldCaption(lstPageField, "FreezeReason") + " without providing " + FieldCaption(lstPageField, "Freeze");
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "FreezeDate".ToLower())) && !Validate.InputDate(obj.FreezeDate, ref ErrorMsg, pblnNull: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "FreezeDate") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "FreezeDate".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_join".ToLower()))) && obj.FreezeDate < obj.do_join)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "FreezeDate") + " can not be less than " + FieldCaption(lstPageField, "do_join");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "FreezeDate".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_left".ToLower()))) && obj.FreezeDate > obj.do_left)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "FreezeDate") + " can not be greater than " + FieldCaption(lstPageField, "do_left");
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "FreezeReason".ToLower())) && !Validate.InputString(Convert.ToString(obj.FreezeReason??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 255))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "FreezeReason") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "age".ToLower())) && obj.age == null)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "age") + " can not be null";
                    }
                    else if (!Validate.InputInteger(obj.age, ref ErrorMsg, false, true, MinAge, 100))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "age") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "do_birth".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_join".ToLower()))) && obj.do_birth > obj.do_join)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_birth") + " can not be greater than " + FieldCaption(lstPageField, "do_join");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "do_birth".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "date_cm".ToLower()))) && obj.do_birth > obj.date_cm)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_birth") + " can not be greater than " + FieldCaption(lstPageField, "date_cm");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "do_join".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "date_cm".ToLower()))) && obj.do_join > obj.date_cm)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_join") + " can not be greater than " + FieldCaption(lstPageField, "date_cm");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "do_join".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_left".ToLower()))) && obj.do_join > obj.do_left)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_left") + " can not be less than " + FieldCaption(lstPageField, "do_join");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "do_join".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_resign".ToLower()))) && obj.do_join > obj.do_resign)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_resign") + " can not be less than " + FieldCaption(lstPageField, "do_join");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "ProbDate".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_join".ToLower()))) && obj.ProbDate < obj.do_join)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ProbDate") + " can not be less than " + FieldCaption(lstPageField, "do_join");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "ProbDate".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_left".ToLower()))) && obj.ProbDate > obj.do_left)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ProbDate") + " can not be greater than " + FieldCaption(lstPageField, "do_left");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "date_cm".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_left".ToLower()))) && obj.date_cm > obj.do_left && !DntLeftPriorOfConfirm)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "date_cm") + " can not be greater than " + FieldCaption(lstPageField, "do_left");
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ChildInHostel".ToLower())) && !Validate.InputInteger(obj.ChildInHostel, ref ErrorMsg, false, true, 0, 150))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ChildInHostel") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "child".ToLower())) && !Validate.InputInteger(obj.child, ref ErrorMsg, false, true, 0, 150))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "child") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "ChildInHostel".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "child".ToLower()))) && obj.child < obj.ChildInHostel)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ChildInHostel") + " can not be greater than " + FieldCaption(lstPageField, "child");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "dt_promot".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_resign".ToLower()))) && obj.dt_promot > obj.do_resign)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "dt_promot") + " can not be greater than " + FieldCaption(lstPageField, "do_resign");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "dt_promot".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "do_left".ToLower()))) && obj.dt_promot > obj.do_left)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "dt_promot") + " can not be greater than " + FieldCaption(lstPageField, "do_left");
                    }
                    else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "do_join".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "dt_promot".ToLower()))) && obj.do_join > obj.dt_promot)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "do_join") + " can not be greater than " + FieldCaption(lstPageField, "dt_promot");
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Husband_name".ToLower())) && !Validate.InputString(Convert.ToString(obj.Husband_name??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "Husband_name") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "loc_add1".ToLower())) && !Validate.InputString(Convert.ToString(obj.loc_add1??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "loc_add1") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "loc_add2".ToLower())) && !Validate.InputString(Convert.ToString(obj.loc_add2??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "loc_add2") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "loc_add3".ToLower())) && !Validate.InputString(Convert.ToString(obj.loc_add3??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "loc_add3") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "loc_add4".ToLower())) && !Validate.InputString(Convert.ToString(obj.loc_add4??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "loc_add4") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CityName".ToLower())) && !Validate.InputString(Convert.ToString(obj.CityName??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 25))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "CityName") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DistrictName".ToLower())) && !Validate.InputString(Convert.ToString(obj.DistrictName??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 25))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "DistrictName") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PinCode".ToLower())) && !Validate.InputString(obj.PinCode == null ? null : obj.PinCode == string.Empty ? null : obj.PinCode, ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 10, IsFreeText: false, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "PinCode") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "StateName".ToLower())) && !Validate.InputString(Convert.ToString(obj.StateName??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 25))
                    {
                        r = false;
                        ErrorMsg = "Local " + FieldCaption(lstPageField, "StateName") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "per_add1".ToLower())) && !Validate.InputString(Convert.ToString(obj.per_add1??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "per_add1") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "per_add2".ToLower())) && !Validate.InputString(Convert.ToString(obj.per_add2??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "per_add2") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "per_add3".ToLower())) && !Validate.InputString(Convert.ToString(obj.per_add3??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "per_add3") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "per_add4".ToLower())) && !Validate.InputString(Convert.ToString(obj.per_add4??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "per_add4") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "P_CITY".ToLower())) && !Validate.InputString(Convert.ToString(obj.P_CITY??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 25))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "P_CITY") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "P_DIST".ToLower())) && !Validate.InputString(Convert.ToString(obj.P_DIST??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 25))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "P_DIST") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "P_PIN".ToLower())) && !Validate.InputString(obj.P_PIN == null ? null : obj.P_PIN == string.Empty ? null : obj.P_PIN, ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 10, IsFreeText: false, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "P_PIN") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "P_STATE".ToLower())) && !Validate.InputString(Convert.ToString(obj.P_STATE??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 25))
                    {
                        r = false;
                        ErrorMsg = "Permanent " + FieldCaption(lstPageField, "P_STATE") + " " + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "bankid".ToLower())) && objEmployeeDB.chkDuplicateFieldValue("bankmaster", "bankid", Convert.ToString(obj.BankId), 0) && obj.BankId != null && obj.BankId != 0 && (obj.BankId != objEmployeeOld.BankId))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "BankName") + " is Retired";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AltBankAccNo".ToLower())) && !Validate.InputString(Convert.ToString(obj.AltBankAccNo??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 50))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AltBankAccNo") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AltBankAccNo2".ToLower())) && !Validate.InputString(Convert.ToString(obj.AltBankAccNo2??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 50))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AltBankAccNo2") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "bank_acno".ToLower())) && !Validate.InputString(Convert.ToString(obj.bank_acno??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 20))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "bank_acno") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AltBankAccNo1".ToLower())) && !Validate.InputString(Convert.ToString(obj.AltBankAccNo1??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 50))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AltBankAccNo1") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AccountCode".ToLower())) && !Validate.InputString(Convert.ToString(obj.AccountCode??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 15))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AccountCode") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Pan_no_new".ToLower())) && !Validate.InputString(Convert.ToString(obj.Pan_no_new??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 10, IsFreeText: false, IsNumIncl: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "Pan_no_new") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UANNO".ToLower())) && !Validate.InputString(obj.UANNO == null ? null : obj.UANNO == string.Empty ? null : obj.UANNO, ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 12, IsFreeText: false, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "UANNO") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UANNO".ToLower())) && Convert.ToString(obj.UANNO??"").Trim() != string.Empty && obj.UANNO.Length < 12)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "UANNO") + " can not be less than 12 digits";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AadharNo_new".ToLower())) && !Validate.InputString(obj.AadharNo_new == null ? null : obj.AadharNo_new == string.Empty ? null : obj.AadharNo_new, ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AadharNo_new") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AadharNo_new".ToLower())) && Convert.ToString(obj.AadharNo_new??"").Trim() != string.Empty && obj.AadharNo_new.Length > 12)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AadharNo_new") + " can not be greater than 12 digits";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AadharNo_new".ToLower())) && Convert.ToString(obj.AadharNo_new??"").Trim() != string.Empty && obj.AadharNo_new.Length < 12)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AadharNo_new") + " can not be less than 12 digits";
                    }
                    else if ((Convert.ToString(obj.AadharNo_new??"").Trim() != string.Empty) && !Regex.IsMatch(Convert.ToString(obj.AadharNo_new??"").Trim(), "^([0-9]){12}$"))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AadharNo_new") + " not valid";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "GratuityCode".ToLower())) && !Validate.InputString(Convert.ToString(obj.GratuityCode??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 30))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "GratuityCode") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pranno".ToLower())) && !Validate.InputString(Convert.ToString(obj.pranno??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: intMaxLength))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "pranno") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remarks".ToLower())) && !Validate.InputString(Convert.ToString(obj.Remarks??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "Remarks") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pt_no".ToLower())) && !Validate.InputString(Convert.ToString(obj.pt_no??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 20))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "pt_no") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pf_no".ToLower())) && !Validate.InputString(Convert.ToString(obj.pf_no??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 26))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "pf_no") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pf_empcode".ToLower())) && !Validate.InputInteger(obj.pf_empcode, ref ErrorMsg, IsMendatory: false, IsRangeCheck: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "pf_empcode") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pf_empcode".ToLower())) && !Validate.InputString(Convert.ToString(obj.pf_empcode).Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 10))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "pf_empcode") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PfRemarks".ToLower())) && !Validate.InputString(Convert.ToString(obj.PfRemarks??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 40))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "PfRemarks") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_empcode_t".ToLower())) && !Validate.InputString((obj.esic_empcode_t == null ? null : obj.esic_empcode_t == string.Empty ? null : obj.esic_empcode_t), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "esic_empcode_t") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "fpf_no".ToLower())) && !Validate.InputString(Convert.ToString(obj.fpf_no??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 20))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "fpf_no") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "vpf_percent".ToLower())) && !Validate.InputString(Convert.ToString(obj.vpf_percent??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 10, IsFreeText: false, IsNumIncl: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "vpf_percent") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_no".ToLower())) && !Validate.InputString(Convert.ToString(obj.esic_no??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 30))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "esic_no") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_empcode_t".ToLower())) && !Validate.InputString(Convert.ToString(obj.esic_empcode_t??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 10, IsFreeText: false, IsNumIncl: false))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "esic_empcode_t") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ESICIMPNo".ToLower())) && !Validate.InputString(Convert.ToString(obj.ESICIMPNo??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 20))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ESICIMPNo") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ESICIMPName".ToLower())) && !Validate.InputString(Convert.ToString(obj.ESICIMPName??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 50))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ESICIMPName") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "tel_no".ToLower())) && !Validate.InputString((obj.tel_no == null ? null : obj.tel_no == string.Empty ? null : obj.tel_no), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 20, IsFreeText: false, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "tel_no") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "per_tel".ToLower())) && !Validate.InputString((obj.per_tel == null ? null : obj.per_tel == string.Empty ? null : obj.per_tel ), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 15, IsFreeText: false, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "per_tel") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "off_tel".ToLower())) && !Validate.InputString((obj.off_tel == null ? null : obj.off_tel == string.Empty ? null : obj.off_tel), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 20))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "off_tel") + ErrorMsg;
                    }
                    else if (Convert.ToString(obj.off_tel??"").Trim() != string.Empty && !System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(obj.off_tel??"").Trim(), "^[0-9-+ \\(\\)]*$"))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "off_tel") + " is invalid.";
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "mob_tel".ToLower())) && !Validate.InputString((obj.mob_tel == null ? null : obj.mob_tel == string.Empty ? null : obj.mob_tel ), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: FieldSize(lstPageField, "mob_tel"), IsFreeText: false, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "mob_tel") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ext_no".ToLower())) && !Validate.InputString((obj.ext_no == null ? null : obj.ext_no == string.Empty ? null : obj.ext_no), ref ErrorMsg, IsMendatory: false, IsAlphabatic: true, IsSpecialCharAllow: true, pintMaxLength: 20, IsFreeText: false, IsNumIncl: true))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ext_no") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AltEmailID".ToLower())) && !Validate.InputString((obj.AltEmailID == null ? null : obj.AltEmailID == string.Empty ? null : obj.AltEmailID ), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 80))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "AltEmailID") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Email".ToLower())) && !Validate.InputString((obj.Email == null ? null : obj.Email == string.Empty ? null : obj.Email ), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 80))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "Email") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CC_Email".ToLower())) && !Validate.InputString((obj.CC_Email == null ? null : obj.CC_Email == string.Empty ? null : obj.CC_Email ), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 1000))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "CC_Email") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "password".ToLower())) && !Validate.InputString(Convert.ToString(obj.password??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 20))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "password") + ErrorMsg;
                    }
                    else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "WebPass".ToLower())) && !Validate.InputString(Convert.ToString(obj.WebPass??"").Trim(), ref ErrorMsg, IsMendatory: false, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 20))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "WebPass") + ErrorMsg;
                    }
                }

                // This runs outside the chain while r is still true and only during import, with
                // ticket_no listed in userPageField. A positive ticket_no_new must not already
                // exist in empinfo, because it replaces ticket_no near the end.
                if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ticket_no".ToLower())) && r && IsImport && obj.ticket_no_new > 0 && IsRecordExist("empinfo", "ticket_no", obj.ticket_no_new, obj.emp_code))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "ticket_no") + " already exists";
                }

                // The vaccination blocks and most later ones do not test r first, so a failure
                // here replaces any message already written by the chain. The last failing block
                // decides ErrorMsg, while r stays false from any earlier failure.
                if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "isvac1".ToLower())) && obj.IsVac1 == 1 && !Validate.InputString(obj.VaccineName == null ? "" : Convert.ToString(obj.VaccineName??"").Trim(), ref ErrorMsg, IsMendatory: true))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "VaccineName") + " " + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "isvac1".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "isvac2".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "IsBoosterVac1".ToLower()))) && (obj.IsVac1 == 0 || obj.IsVac1 == null || obj.IsVac2 == 0 || obj.IsVac2 == null) && obj.IsBoosterVac1 == 1)
                {
                    r = false;
                    ErrorMsg = "To update Booster Dose in Vaccination details, Dose 1 & 2 should be Yes.";
                }
                else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "isvac1".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "isvac2".ToLower()))) && (obj.IsVac1 == 0 || obj.IsVac1 == null) && obj.IsVac2 == 1)
                {
                    r = false;
                    ErrorMsg = "To update Vaccine Dose 2 in Vaccination details, Dose 1 should be Yes.";
                }
                else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "isvac1".ToLower()) || userPageField.Exists(a => a.FieldName.ToLower() == "vaccinename".ToLower()))) && (obj.IsVac1 == 0 || obj.IsVac1 == null) && !string.IsNullOrWhiteSpace(obj.VaccineName))
                {
                    r = false;
                    ErrorMsg = "To update Vaccine Name in Vaccination details, Dose 1 should be Yes.";
                }

                // Each dose date may be set only when its flag is 1, must pass InputDate when the
                // flag is 1, and may not be after today.
                if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "vacdate1")) && ((obj.IsVac1 == 0 || obj.IsVac1 == null) && obj.VacDate1 != null))
                {
                    r = false;
                    ErrorMsg = "To update " + FieldCaption(lstPageField, "VacDate1") + " in Vaccination details, Dose 1 should be Yes.";
                }
                else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "vacdate1") || userPageField.Exists(a => a.FieldName.ToLower() == "isvac1"))) && obj.IsVac1 == 1 && !Validate.InputDate(obj.VacDate1, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "VacDate1") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "vacdate1")) && obj.VacDate1 > DateTime.Now.Date)
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "VacDate1") + " can not be greater than todays date";
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "vacdate2")) && ((obj.IsVac2 == 0 || obj.IsVac2 == null) && obj.VacDate2 != null))
                {
                    r = false;
                    ErrorMsg = "To update " + FieldCaption(lstPageField, "VacDate2") + " in Vaccination details, Dose 2 should be Yes.";
                }
                else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "vacdate2") || userPageField.Exists(b => b.FieldName.ToLower() == "isvac2"))) && obj.IsVac2 == 1 && !Validate.InputDate(obj.VacDate2, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "VacDate2") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "vacdate2")) && obj.VacDate2 > DateTime.Now.Date)
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "VacDate2") + " can not be greater than todays date";
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BoosterVacDate1".ToLower())) && ((obj.IsBoosterVac1 == 0 || obj.IsBoosterVac1 == null) && obj.BoosterVacDate1 != null))
                {
                    r = false;
                    ErrorMsg = "To update " + FieldCaption(lstPageField, "BoosterVacDate1") + " in Vaccination details, Booster Dose should be Yes.";
                }
                else if ((!IsImport || userPageField != null && (userPageField.Exists(a => a.FieldName.ToLower() == "BoosterVacDate1".ToLower()) || userPageField.Exists(b => b.FieldName.ToLower() == "IsBoosterVac1".ToLower()))) && obj.IsBoosterVac1 == 1 && !Validate.InputDate(obj.BoosterVacDate1, ref ErrorMsg))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "BoosterVacDate1") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BoosterVacDate1".ToLower())) && obj.BoosterVacDate1 > DateTime.Now.Date)
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "BoosterVacDate1") + " can not be greater than todays date";
                }

                // Dose dates must strictly increase, VacDate1 before VacDate2 and VacDate2 before
                // BoosterVacDate1, so two doses on the same day fail. During import both date
                // fields of a pair must be listed for the check to apply.
                if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "vacdate2" && userPageField.Exists(b => b.FieldName.ToLower() == "vacdate1"))) && obj.VacDate1 != null && obj.VacDate2 != null && Convert.ToDateTime(obj.VacDate1) >= Convert.ToDateTime(obj.VacDate2))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "VacDate1") + " can not be greater than or equal to " + FieldCaption(lstPageField, "VacDate2");
                }

                if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BoosterVacDate1".ToLower() && userPageField.Exists(b => b.FieldName.ToLower() == "vacdate2"))) && obj.VacDate2 != null && obj.BoosterVacDate1 != null && Convert.ToDateTime(obj.VacDate2) >= Convert.ToDateTime(obj.BoosterVacDate1))
                {
                    r = false;
                    ErrorMsg = FieldCaption(lstPageField, "VacDate2") + " can not be greater than or equal to " + FieldCaption(lstPageField, "BoosterVacDate1");
                }

                if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "old_emp_code")) && !string.IsNullOrWhiteSpace(obj.Old_Emp_Code))
                {
                    // On screen entry Old_Emp_Code is parsed as an integer id, and Convert.ToInt32
                    // throws on non-numeric text, ending in the catch block; during import the
                    // string is passed to GetItem as given.
                    var eData = IsImport == false ? objEmployeeDB.GetItem(Convert.ToInt32(obj.Old_Emp_Code)) : objEmployeeDB.GetItem(obj.Old_Emp_Code);
                    if (eData != null)
                    {
                        // EmpUserLogin is searched for a row whose Old_Emp_Code equals the found
                        // employee's emp_code, and that row's emp_code is returned. A non-empty
                        // result other than this employee's code means the old record is already
                        // linked to someone else.
                        string mEmpOld = objEmployeeDB.GetTableRecord("emp_code", "EmpUserLogin", "Old_Emp_Code", eData.emp_code.ToString(), "integer");
                        if (!string.IsNullOrWhiteSpace(obj.Old_Emp_Code) && (!string.IsNullOrWhiteSpace(mEmpOld) && mEmpOld != Convert.ToString(obj.emp_code)))
                        {
                            r = false;
                            ErrorMsg = FieldCaption(lstPageField, "Old_Emp_Code") + " is already mapped with another employee ";
                        }
                        else if (eData.emp_t_code == obj.emp_t_code)
                        {
                            r = false;
                            ErrorMsg = "Same employee can't be mapped with the selected " + FieldCaption(lstPageField, "Old_Emp_Code") + "  ";
                        }
                        else
                        {
                            // On success the value is rewritten to the resolved emp_code, so
                            // whatever form was supplied is stored as the internal id.
                            obj.Old_Emp_Code = eData.emp_code.ToString();
                        }
                    }
                    else
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "Old_Emp_Code") + " is not exists in employee master";
                    }
                }

                if (r)
                {
                    // Group-level details are validated only if every earlier check passed.
                    if (!ValidateGroupDetails(obj, objEmployeeOld, lstPageField))
                        r = false;
                }

                if (r)
                {
                    if (Convert.ToString(obj.Pan_no_new??"").Trim() != string.Empty)
                    {
                        // The pattern requires three letters, the letter P, one letter, four
                        // digits and a final letter, e.g. ABCPD1234E; the literal PANNOTAVBL is
                        // also accepted.
                        var regexp = new Regex("^[A-Z]{3}[P]{1}[A-Z]{1}[0-9]{4}[A-Z]{1}$");
                        if (!regexp.IsMatch(obj.Pan_no_new) && obj.Pan_no_new != "PANNOTAVBL")
                        {
                            r = false;
                            ErrorMsg = FieldCaption(lstPageField, "Pan_no_new") + " not valid ";
                        }
                        else
                        {
                            // Duplicate PAN and Aadhaar checks run only when neither UAE_Version
                            // nor International_version is set and the matching setup value is 1.
                            // They search EmpUserLogin among active employees, passing
                            // obj.emp_code.
                            if (!UAE_Version && !International_version)
                            {
                                if (AppSetUpDB.GetSetupValue(lstAppSetup, "DntAllwDupPan") == "1")
                                {
                                    if (chkDuplicateFieldValue("EmpUserLogin", "Pan_no_new", Convert.ToString(obj.Pan_no_new??""), obj.emp_code, "emp_code", SpineDBHelper.SpinePayFilters.EmpSettleType.ActiveEmp))
                                    {
                                        r = false;
                                        ErrorMsg = FieldCaption(lstPageField, "Pan_no_new") + " already exists";
                                    }
                                }
                            }
                        }
                    }
                    // The Aadhaar duplicate check runs even when the PAN check above failed, so
                    // its message can replace the PAN message.
                    if (Convert.ToString(obj.AadharNo_new??"").Trim() != string.Empty)
                    {
                        if (!UAE_Version && !International_version)
                        {
                            if (AppSetUpDB.GetSetupValue(lstAppSetup, "DntAllwDupAdhr") == "1")
                            {
                                if (chkDuplicateFieldValue("EmpUserLogin", "AadharNo_new", Convert.ToString(obj.AadharNo_new??""), obj.emp_code, "emp_code", SpineDBHelper.SpinePayFilters.EmpSettleType.ActiveEmp))
                                {
                                    r = false;
                                    ErrorMsg = FieldCaption(lstPageField, "AadharNo_new") + " already exists";
                                }
                            }
                        }
                    }
                }
                if (r)
                {
                    // For an existing employee with a processed salary month, the join date cannot
                    // be changed to a date after that first month's DtFrom1. An unchanged date, or
                    // one moved to DtFrom1 or earlier, passes.
                    if (obj.emp_code > 0)
                    {
                        objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                        SalaryMonth objSalMonth = objSalaryMonthDB.GetFirstProcessedMnth(obj.emp_code);
                        if (objSalMonth != null)
                        {
                            if (obj.do_join > objSalMonth.DtFrom1 && objEmployeeOld.do_join != obj.do_join)
                            {
                                ErrorMsg = "Cannot Change Date of Join as salary for given period is already processed";
                                r = false;
                            }
                        }
                    }
                }
                var ESS = new SpineEssData.SpineEssData();
                // The process-start-date rules apply only while r is true and ValidateWebPay
                // succeeds for the connection's UserKey.
                if (r && ESS.ValidateWebPay(this.objDalriTra.UserKey))
                {
                    // The rules apply when processstartdt is among the import fields or, failing
                    // that, in the page metadata, which was loaded at the top if missing.
                    bool blnProcessStartDt = userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "processstartdt");
                    if (!blnProcessStartDt)
                        blnProcessStartDt = lstPageField.Exists(a => a.FieldName.ToLower() == "processstartdt");

                    // Outside SaaS deployments ProcessStartDt is overwritten with do_join, so the
                    // not-before-join check below passes and only the resign and left limits can
                    // fail.
                    if (!ESS.isSaasClient && !ESS.isSaasClientOnPremise)
                    {
                        obj.ProcessStartDt = obj.do_join;
                    }

                    if (blnProcessStartDt && Validate.InputDate(obj.ProcessStartDt, ref ErrorMsg) == false)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ProcessStartDt") + ErrorMsg;
                    }
                    else if (blnProcessStartDt && obj.ProcessStartDt < obj.do_join)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ProcessStartDt") + " can not be less than " + FieldCaption(lstPageField, "do_join") + ".";
                    }
                    else if (blnProcessStartDt && obj.ProcessStartDt > obj.do_resign)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ProcessStartDt") + " can not be greater than " + FieldCaption(lstPageField, "do_resign") + ".";
                    }
                    else if (blnProcessStartDt && obj.ProcessStartDt > obj.do_left)
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "ProcessStartDt") + " can not be greater than " + FieldCaption(lstPageField, "do_left") + ".";
                    }

                    // For SaaS clients with a processed salary month, neither ProcessStartDt nor
                    // do_join may be changed to a date after that month's DtFrom1.
                    if (r && blnProcessStartDt && obj.emp_code > 0)
                    {
                        objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                        SalaryMonth objSalMonth = objSalaryMonthDB.GetFirstProcessedMnth(obj.emp_code);
                        if ((ESS.isSaasClient || ESS.isSaasClientOnPremise) && objSalMonth != null && obj.ProcessStartDt > objSalMonth.DtFrom1 && objEmployeeOld.ProcessStartDt != obj.ProcessStartDt)
                        {
                            r = false;
                            ErrorMsg = "Cannot Change " + FieldCaption(lstPageField, "ProcessStartDt") + " as salary for given period is already processed";
                        }
                        else if ((ESS.isSaasClient || ESS.isSaasClientOnPremise) && objSalMonth != null && obj.do_join > objSalMonth.DtFrom1 && objEmployeeOld.do_join != obj.do_join)
                        {
                            r = false;
                            ErrorMsg = "Cannot Change " + FieldCaption(lstPageField, "do_join") + " as salary for given period is already processed";
                        }
                    }
                }

                if (r)
                {
                    // The fields listed here were handled explicitly above and are left out of the
                    // generic mandatory-field pass.
                    List<string> lstAlreadyValidated = new List<string>()
                    {
                        "emp_code","emp_name","ticket_no","emp_t_code","sex","do_birth","do_join","date_cm"
                    ,"GradeId","BranchId","DeptId","dept","gr_code","br_code","grade","branch","com_name"
                        ,"Compid","CompCode"
                    };

                    // The remaining mandatory page fields are matched to Employee properties by
                    // reflection on the exact FieldName. GetProperty is case-sensitive by default,
                    // so a field whose name differs in case, or that has no property, is skipped.
                    var lstFiledValidation = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b == a.FieldName)).ToList();

                    // For an import that updates an existing employee, only mandatory fields
                    // present in userPageField (exact name match) are enforced, so columns absent
                    // from the file do not fail the update.
                    if (IsImport && obj.emp_code > 0)
                    {
                        lstFiledValidation = lstFiledValidation.Where(a => a.IsMendatory == 1 && userPageField.Exists(x => x.FieldName == a.FieldName)).ToList();
                    }

                    if (lstFiledValidation != null)
                    {
                        foreach (PageField lstField in lstFiledValidation)
                        {
                            var propertyInfo =obj.GetType().GetProperty(lstField.FieldName);
                            if (propertyInfo!=null)
                            {
                                Type pType = propertyInfo.PropertyType;
                                object obValue =obj.GetType().GetProperty(lstField.FieldName).GetValue(obj);
                                // UserDefinedMandatory judges the value by the property's type and
                                // writes ErrorMsg; the loop stops at the first failure.
                                r = Validate.UserDefinedMandatory(lstField.FieldCaption, pType, obValue, ref ErrorMsg);
                                if (!r)
                                {
                                    break;
                                }

                            }
                        }
                    }

                    if (r && IsImport)
                    {
                        // Budget limits are checked only during import.
                        r = ValidateBudget(obj,ref  ErrorMsg);
                    }

                    // The replacement code and ticket are swapped in whenever this block was
                    // entered, even if the mandatory or budget check just set r to false.
                    if (!string.IsNullOrEmpty(obj.emp_t_code_new))
                    {
                        obj.emp_t_code = obj.emp_t_code_new;
                    }
                    if (obj.ticket_no_new != 0)
                    {
                        obj.ticket_no = obj.ticket_no_new;
                    }
                }

                if (r && IsImport)
                {
                    // Licence limit for import: a new employee fails once userCount equals or
                    // exceeds maxEmpCount, an existing one only when it exceeds it. With
                    // maxEmpCount 100 and userCount 100, an insert fails and an update passes.
                    if (obj.emp_code == 0 ? userCount >= maxEmpCount : userCount > maxEmpCount)
                    {
                        ErrorMsg = string.Format("Number of licensed employee(s) utilized. Available licensed count : {0}", maxEmpCount);
                        r = false;
                    }
                }

                if (r && obj.emp_code > 0 && !IsImport)
                {
                    SoldaFen.BLL.UserSetupManager objUserSetupManager = new UserSetupManager(this.objDalriTra);
                    SoldaFen.BO.UserSetup objCodeOfConduct = objUserSetupManager.GetItem("CodeOfConduct", "OtherWebSetUp");

                    // For screen edits of an existing employee, turning WebFlag to 1 is refused
                    // while the CodeOfConduct web setup is Y and ApproveStatus is not A, unless
                    // ByPassOnboardingProcess is 1.
                    if (lstAppSetup?.Where(a => a.SetupType == "ByPassOnboardingProcess")?.FirstOrDefault()?.SetupValue != "1")
                    {
                        if (objEmployeeOld.WebFlag != 1 && obj.WebFlag == 1 && objCodeOfConduct?.SetupValue == "Y" && obj.ApproveStatus != "A")
                        {
                            ErrorMsg = "Web Flag cannot be 'Yes' as HRMS Onboard approval is pending for employee : " + obj.emp_t_code;
                            r = false;
                        }
                    }
                }

                if (r && lstAppSetup?.Where(a => a.SetupType == "EmpTerminateRestrict")?.FirstOrDefault()?.SetupValue == "1")
                {
                    // With EmpTerminateRestrict set to 1, a new employee is matched by name and
                    // birth date; during import both fields must be listed. The local variable
                    // hides the objEmployeeDB field inside this block.
                    if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "do_birth") && userPageField.Exists(a => a.FieldName.ToLower() == "emp_name"))) && obj.emp_code == 0)
                    {
                        Employee objEmployeeDB = GetItem(obj.emp_name, (DateTime)obj.do_birth);
                        if (objEmployeeDB != null)
                        {
                            // A match with EmpStatus S or B only writes a note into ErrorMsg; r is
                            // left as it was.
                            if (objEmployeeDB.EmpStatus.ToLower() == "S".ToLower() || objEmployeeDB.EmpStatus.ToLower() == "B".ToLower())
                            {
                                ErrorMsg = "Note This person is Absconded or Terminated from Service not Eligible for Rejoining ";
                            }
                        }
                    }
                }
                if (r && obj.emp_code > 0)
                {
                    // Existing employees get SysUserName checked against a 60-character limit.
                    if (!Validate.InputString(Convert.ToString(obj.SysUserName??"").Trim(), ref ErrorMsg, IsAlphabatic: false, IsSpecialCharAllow: true, pintMaxLength: 60))
                    {
                        r = false;
                        ErrorMsg = FieldCaption(lstPageField, "SysUserName") + ErrorMsg;
                    }
                }
                if (r && obj.emp_code > 0)
                {
                    // Leaving-related values are passed by name to ValidateAttritionData, whose
                    // result becomes the final r.
                    var DataForValidation = new Dictionary<string, object>();
                    DataForValidation.Add("do_join", obj.do_join);
                    DataForValidation.Add("do_resign", obj.do_resign);
                    DataForValidation.Add("do_resignOffer", obj.do_resignOffer);
                    DataForValidation.Add("do_left", obj.do_left);
                    DataForValidation.Add("ReasonOfLeave", obj.ReasonOfLeave);
                    DataForValidation.Add("EmpStatus", obj.EmpStatus);
                    DataForValidation.Add("date_cm", obj.date_cm);
                    DataForValidation.Add("dt_promot", obj.dt_promot);
                    DataForValidation.Add("no_years", obj.no_years);
                    // WebFlag 2 is added only when do_resign is before today. Convert.ToDateTime
                    // of a null do_resign gives DateTime.MinValue, which also counts as before
                    // today.
                    if (Convert.ToDateTime(obj.do_resign).Date < System.DateTime.Now.Date)
                    {
                        DataForValidation.Add("WebFlag", 2);
                    }
                    DataForValidation.Add("ProcessStartDt", obj.ProcessStartDt);
                    r = ValidateAttritionData(DataForValidation, obj.emp_code, lstPageField);
                }
                return r;

            }
            catch (Exception ex1)
            {
                // Any exception during validation, such as a failed conversion, is logged as an
                // HRMS exception against the type named by MYNAMESPACE. The caller sees only false
                // and a generic message.
                var ed = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Employee master.", ex1, ed, SpineCommonLib.SpineException.SpineExceptionType.HRMSException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
    }
}
