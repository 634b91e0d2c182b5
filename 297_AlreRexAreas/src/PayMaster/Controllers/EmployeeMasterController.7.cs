/*
 * Private helpers of the employee master controller that move employee data between the selection
 * filter, the per-employee detail loaders and the section save routines. Each save helper first
 * asks GethdnCtrlsList for the page's field list and uses reflection to null every property whose
 * field is inactive. It then hands the employee to a manager built on the shared objDalriTra and
 * turns the returned string into a toast: an empty string means success, anything else is shown as
 * the error. The helpers share controller fields such as objEmployee, lstPageField and the manager
 * instances, and overwrite them on every call.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using AlreRex.Models;
using System.Reflection;

using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BLL;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BLL.EmployeeInfo;
using SpineCommonLib.Properties;
using SoldaFen.BLL;


namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        #region Private Methods

        /// <summary>
        /// Copies every ID and name from the selection filter into the employee's own
        /// objSingleSelection, then into the flat employee fields. obj is changed in place and also
        /// returned.
        /// </summary>
        private Employee PopulateSingleSelection(Employee obj, SingleSelection objSingleSelection)
        {
            obj.objSingleSelection.Sngl_GradeID = objSingleSelection.Sngl_GradeID;
            obj.objSingleSelection.Sngl_BranchID = objSingleSelection.Sngl_BranchID;
            obj.objSingleSelection.Sngl_DepartmentID = objSingleSelection.Sngl_DepartmentID;
            obj.objSingleSelection.Sngl_DesignationID = objSingleSelection.Sngl_DesignationID;
            obj.objSingleSelection.Sngl_DivisionID = objSingleSelection.Sngl_DivisionID;
            obj.objSingleSelection.Sngl_UnitID = objSingleSelection.Sngl_UnitID;
            obj.objSingleSelection.Sngl_CategoryID = objSingleSelection.Sngl_CategoryID;
            obj.objSingleSelection.Sngl_GroupID = objSingleSelection.Sngl_GroupID;

            obj.objSingleSelection.Sngl_GradeName = objSingleSelection.Sngl_GradeName;
            obj.objSingleSelection.Sngl_BranchName = objSingleSelection.Sngl_BranchName;
            obj.objSingleSelection.Sngl_DepartmentName = objSingleSelection.Sngl_DepartmentName;
            obj.objSingleSelection.Sngl_DesignationName = objSingleSelection.Sngl_DesignationName;
            obj.objSingleSelection.Sngl_DivisionName = objSingleSelection.Sngl_DivisionName;
            obj.objSingleSelection.Sngl_UnitName = objSingleSelection.Sngl_UnitName;
            obj.objSingleSelection.Sngl_CategoryName = objSingleSelection.Sngl_CategoryName;
            obj.objSingleSelection.Sngl_GroupName = objSingleSelection.Sngl_GroupName;

            // Convert.ToInt32 turns a null ID into 0, so an empty filter slot gives an ID of 0
            // rather than an exception. A non-numeric string would throw a FormatException here
            // instead.
            obj.GradeId = Convert.ToInt32(objSingleSelection.Sngl_GradeID);
            // The code fields get an empty-string fallback and are trimmed, so gr_code, br_code
            // and dept are never null. The name fields below are copied as they are and may be
            // null or padded.
            obj.gr_code = Convert.ToString(objSingleSelection.Sngl_GradeName ?? "").Trim();
            obj.BranchId = Convert.ToInt32(objSingleSelection.Sngl_BranchID);
            obj.br_code = Convert.ToString(objSingleSelection.Sngl_BranchName ?? "").Trim();
            obj.DeptId = Convert.ToInt32(objSingleSelection.Sngl_DepartmentID);
            obj.dept = Convert.ToString(objSingleSelection.Sngl_DepartmentName ?? "").Trim();
            obj.DesigId = Convert.ToInt32(objSingleSelection.Sngl_DesignationID);
            obj.DesigName = objSingleSelection.Sngl_DesignationName;
            obj.DivisionId = Convert.ToInt32(objSingleSelection.Sngl_DivisionID);
            obj.DivisionName = objSingleSelection.Sngl_DivisionName;
            obj.UnitID = Convert.ToInt32(objSingleSelection.Sngl_UnitID);
            obj.UnitName = objSingleSelection.Sngl_UnitName;
            obj.CategoryID = Convert.ToInt32(objSingleSelection.Sngl_CategoryID);
            obj.CategoryName = objSingleSelection.Sngl_CategoryName;
            obj.GroupId = Convert.ToInt32(objSingleSelection.Sngl_GroupID);
            obj.GroupName = objSingleSelection.Sngl_GroupName;
            // The employee is applied only when one is selected; otherwise obj keeps its existing
            // emp_code and employee selection.
            if (objSingleSelection.Sngl_EmployeeID != null)
            {
                obj.objSingleSelection.Sngl_EmployeeID = objSingleSelection.Sngl_EmployeeID;
                obj.objSingleSelection.Sngl_EmployeeName = objSingleSelection.Sngl_EmployeeName;
                obj.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            }
            return obj;
        }

        /// <summary>
        /// obj supplies only emp_code. Every lookup result is written into the controller field
        /// objEmployee, which is what gets returned, and each result also stays in its own
        /// controller field.
        /// </summary>
        private Employee PopulateList(Employee obj)
        {
            objPersonal = GetPersonalDetails(obj.emp_code);
            // A null result leaves objEmployee's current value in place instead of clearing it.
            if (objPersonal != null)
            {
                objEmployee.objPersonalDetails = objPersonal;
            }
            objEmpInfo_Int = GetEmpInfo_IntDetails(obj.emp_code);
            if (objEmpInfo_Int != null)
            {
                objEmployee.objEmpInfo_Int = objEmpInfo_Int;
            }
            lstQualification = GetQualificationDetails(obj.emp_code);
            // Lists are assigned only when they hold at least one row, so an empty result keeps
            // whatever objEmployee already had, e.g. a list loaded earlier for the same object.
            if (lstQualification != null && lstQualification.Count > 0)
            {
                objEmployee.lstQualification = lstQualification;
            }
            lstFamilyMembers = GetFamilyMembersDetails(obj.emp_code);
            if (lstFamilyMembers != null && lstFamilyMembers.Count > 0)
            {
                objEmployee.lstFamily = lstFamilyMembers;
            }
            lstVisaInfo = GetVisaInfoDetails(obj.emp_code);
            if (lstVisaInfo != null && lstVisaInfo.Count > 0)
            {
                objEmployee.lstVisaInfo = lstVisaInfo;
            }
            lstBankDetail = GetBankDetails(obj.emp_code);
            if (lstBankDetail != null && lstBankDetail.Count > 0)
            {
                objEmployee.lstBankDetail = lstBankDetail;
            }
            lstPolicies = GetPoliciesDetails(obj.emp_code);
            if (lstPolicies != null && lstPolicies.Count > 0)
            {
                objEmployee.lstPoliciesDetail = lstPolicies;
            }
            lstSurities = GetSuritiesDetails(obj.emp_code);
            if (lstSurities != null && lstSurities.Count > 0)
            {
                objEmployee.lstSuretiesDetail = lstSurities;
            }
            lstLiabilities = GetLiabilitiesDetails(obj.emp_code);
            if (lstLiabilities != null && lstLiabilities.Count > 0)
            {
                objEmployee.lstLiabilitiesDetail = lstLiabilities;
            }
            lstSocialResponsibilities = GetSocialRespDetails(obj.emp_code);
            if (lstSocialResponsibilities != null && lstSocialResponsibilities.Count > 0)
            {
                objEmployee.lstSocialResponsibilities = lstSocialResponsibilities;
            }
            lstRelationInOrg = GetRelationInOrgDetails(obj.emp_code);
            if (lstRelationInOrg != null && lstRelationInOrg.Count > 0)
            {
                objEmployee.lstRelationInOrg = lstRelationInOrg;
            }
            lstLanguageInfo = GetLanguageDetails(obj.emp_code);
            if (lstLanguageInfo != null && lstLanguageInfo.Count > 0)
            {
                objEmployee.lstLanguageInfo = lstLanguageInfo;
            }
            lstSkillInfo = GetSkillDetails(obj.emp_code);
            if (lstSkillInfo != null && lstSkillInfo.Count > 0)
            {
                objEmployee.lstSkillInfo = lstSkillInfo;
            }
            lstNomineeInfo = GetNomineeDetails(obj.emp_code);
            if (lstNomineeInfo != null && lstNomineeInfo.Count > 0)
            {
                objEmployee.lstNomineeInfo = lstNomineeInfo;
            }
            lstPreviousExprience = GetPreviousJobExprienceDetails(obj.emp_code);
            if (lstPreviousExprience != null && lstPreviousExprience.Count > 0)
            {
                objEmployee.lstPreviousExprience = lstPreviousExprience;
            }
            return objEmployee;

        }

        #region Previous Job Experience

        /// <summary>
        /// A fresh manager is built on the shared objDalriTra for each lookup, and the shared
        /// objPreviousExprienceManager field is replaced.
        /// </summary>
        private List<PreviousExprience> GetPreviousJobExprienceDetails(int emp_code)
        {
            objPreviousExprienceManager = new PreviousExprienceManager(objDalriTra);
            return objPreviousExprienceManager.GetList(emp_code);
        }

        /// <summary>
        /// Saves each previous-experience row in turn, stamping it with the parent employee's code,
        /// selected name and emp_t_code before handing it to the manager.
        /// </summary>
        private bool SavePrvExpDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string result = string.Empty;
                // An empty page name is passed here, as it is in the statutory and custom-field
                // saves, while the personal-details save passes its own name.
                lstPageField = GethdnCtrlsList("");
                int trans_no = 0;

                #region setting page field value to null

                foreach (PageField item in lstPageField)
                {
                    // Only fields marked inactive (IsActive == 0) are cleared. A FieldName that
                    // matches no public property of Employee returns null from GetProperty and is
                    // skipped.
                    if (item.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }

                #endregion

                // If lstPreviousExprience is null, the foreach throws, and the catch below reports
                // the exception message as an error toast.
                foreach (var prvExprice in obj.lstPreviousExprience)
                {
                    trans_no = prvExprice.trans_no;
                    // Each row gets a new Employee carrying only the identifying values the
                    // manager needs, and emp_code is also set directly on the row.
                    prvExprice.objEmployee = new Employee();
                    prvExprice.objEmployee.emp_code = obj.emp_code;
                    prvExprice.objEmployee.emp_name = obj.objSingleSelection.Sngl_EmployeeName;
                    prvExprice.objEmployee.emp_t_code = obj.emp_t_code;    //added extra for identifing change by admin or employee
                    prvExprice.emp_code = obj.emp_code;
                    objPreviousExprienceManager = new PreviousExprienceManager(objDalriTra);
                    // result is overwritten on every pass, so only the last row's outcome decides
                    // the toast. With an empty list no save runs and result stays empty, which
                    // reports success.
                    result = objPreviousExprienceManager.Save(prvExprice);
                }

                if (result == string.Empty)
                {
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Saves the statutory section through EmployeeManager. objDalriTra is passed both to the
        /// constructor and to the save call.
        /// </summary>
        private bool SaveSatutoryDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string result = string.Empty;
                lstPageField = GethdnCtrlsList("");

                #region setting page field value to null

                foreach (PageField item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                // This runs after the inactive fields are nulled, so a promotion date cleared for
                // being inactive is still filled from the joining date. A null dt_promot is always
                // saved as do_join.
                if (obj.dt_promot == null)
                {
                    obj.dt_promot = obj.do_join;
                }
                #endregion

                objEmployeeManager = new EmployeeManager(objDalriTra);
                result = objEmployeeManager.SaveSatutoryDetails(obj, objDalriTra);

                // An empty string from the manager means success; any other text is shown to the
                // user as the error.
                if (result == string.Empty)
                {
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Follows the same clear-then-default-then-save sequence as the statutory save, but calls
        /// SaveCustomField without passing objDalriTra to the method.
        /// </summary>
        private bool SaveCustomField(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string result = string.Empty;
                lstPageField = GethdnCtrlsList("");

                #region setting page field value to null

                foreach (PageField item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                // Same default as the statutory save: a null promotion date falls back to the
                // joining date before saving.
                if (obj.dt_promot == null)
                {
                    obj.dt_promot = obj.do_join;
                }

                #endregion

                objEmployeeManager = new EmployeeManager(objDalriTra);
                result = objEmployeeManager.SaveCustomField(obj);

                if (result == string.Empty)
                {
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        #region Milestone Process
        /// <summary>
        /// Loads the employee's milestone entries and stores them in the shared lstMilestoneInfo
        /// field as well as returning them.
        /// </summary>
        private List<MilestoneInfo> GetMileStoneList(int emp_code)
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            lstMilestoneInfo = objEmployeeManager.GetCustomFieldByDocFlag(emp_code);
            // A null list from the manager is returned as null without further work.
            if (lstMilestoneInfo != null)
            {
                foreach (var item in lstMilestoneInfo)
                {
                    // Only milestones whose MM_DOCFLAG is exactly "Y" get an uploader object; the
                    // rest keep whatever objFileUploader the manager gave them.
                    if (item.objMileStone.MM_DOCFLAG == "Y")
                    {
                        // The upload folder is one subfolder per milestone name under
                        // MilestoneDocUploadPath; for a milestone named "Medical" the path is
                        // MilestoneDocUploadPath + "Medical/". The stored ME_DOCNAME is the saved
                        // file name, and the display name is always the fixed text "View".
                        item.objFileUploader = new FileUploder()
                        {
                            savedFileName = item.ME_DOCNAME,
                            uploadPath = MilestoneDocUploadPath + item.objMileStone.MM_NAME + "/",
                            userFileName = "View"
                        };

                    }
                }
            }

            return lstMilestoneInfo;
        }

        #endregion

        #region Personal Details

        /// <summary>
        /// Reads one personal-details record by employee code through a new PersonalDetailManager
        /// on objDalriTra.
        /// </summary>
        private PersonalDetail GetPersonalDetails(int id)
        {
            objPersonalDetailManager = new PersonalDetailManager(objDalriTra);
            return objPersonalDetailManager.GetItem(id);
        }

        //onchange of personaltab
       public ActionResult GetPersonalDetailsForTab(int emp_code)
        {
            try {
              // The lookup runs inside the try, so a failure while loading is caught and returned
              // as JSON too. GET is allowed explicitly because MVC's Json blocks GET responses by
              // default.
              return Json(new {  success = true,personalDetails= GetPersonalDetails(emp_code) }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // The exception is discarded, and the client receives only success = false with no
                // message.
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Saves the personal-details section. Unlike the other saves, it loads the field list for
        /// the "personaldetails" page and passes that list on to the manager.
        /// </summary>
        private bool SavePersonalDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string result = string.Empty;
                // The same lstPageField list drives both the reflection clearing below and the
                // manager's Save call, so both see the same active and inactive fields.
                lstPageField = GethdnCtrlsList("personaldetails");

                #region setting page field value to null

                foreach (PageField item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }

                #endregion

                objPersonalDetailManager = new PersonalDetailManager(objDalriTra);
                // The three boolean arguments are passed as fixed literals. The manager's result
                // string follows the same empty-means-success rule as the other saves.
                result = objPersonalDetailManager.Save(obj, true, false, false, lstPageField);

                if (result == string.Empty)
                {
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    // A non-empty result is shown verbatim as the error text and the method
                    // reports failure to its caller.
                    this.AddToastMessage("Error", result, ToastType.Error);
                    return false;
                }
            }

            catch (Exception ex)
            {
                // An exception message is shown in an error toast instead of propagating, so
                // callers only see false.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        #endregion

        #endregion
    }
}
