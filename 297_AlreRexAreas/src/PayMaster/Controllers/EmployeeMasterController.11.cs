/*
 * Saves the employee master's sub-sections (skills, group allocation, nominee, HRMS data), runs
 * the full create and edit flows with file uploads, and backs the delete utility page. The section
 * save methods share one pattern: GethdnCtrlsList loads the page-field list for a section key into
 * the shared lstPageField, properties of inactive fields are cleared on the Employee by
 * reflection, and a manager built on objDalriTra saves the object. An empty string from the
 * manager means success, and every outcome is reported as a toast. The create and edit flows write
 * uploaded files to disk, call SaveData, and report the outcome through ref flags. The delete
 * utility fills a tab list for its view and maps the result message from runDelUtility to a
 * display class.
 */
using SpineCommonLib.Properties;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        #region Skills
        /// <summary>
        /// Saves the skills section using the "skill" field list. Callers only see true or false,
        /// because failure messages and exceptions are turned into error toasts.
        /// </summary>
        private bool SaveSkillsDetails(Employee obj)
        {
            try
            {
                PropertyInfo fieldNm = null;
                string result = string.Empty;

                // lstPageField is a controller field, so each section save overwrites it and it
                // holds whichever list was loaded last.
                lstPageField = GethdnCtrlsList("skill");
                foreach (var m in lstPageField)
                {
                    // A field with IsActive == 0 has its matching property set to null so its
                    // value is not saved; a FieldName with no matching property is skipped.
                    if (m.IsActive == 0)
                    {
                        fieldNm = obj.GetType().GetProperty(m.FieldName);
                        if (fieldNm != null)
                        {
                            fieldNm.SetValue(obj, null);
                        }
                    }
                }
                objSkillInfoManager = new SkillInfoManager(objDalriTra);
                // The same field list used for clearing is also passed to the manager's Save.
                result = objSkillInfoManager.Save(obj, lstPageField);

                // The manager signals success with an empty string; any other text is shown to the
                // user as the error message.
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

        #region Group Alloc
        /// <summary>
        /// Returns the group allocation rows for one employee as loaded by
        /// GroupMultiMastManager.GetGroupDetailList.
        /// </summary>
        private List<GroupMultiMast> GetGroupMultiMastDetails(int emp_code)
        {
            List<GroupMultiMast> lstGroupMultiMast = new List<GroupMultiMast>();
            objGroupMultiMastManager = new GroupMultiMastManager(objDalriTra);
            lstGroupMultiMast = objGroupMultiMastManager.GetGroupDetailList(emp_code);
            return lstGroupMultiMast;
        }
        /// <summary>
        /// Saves group allocation. The field list is used only to clear inactive properties,
        /// because SaveEmployeeGroup receives the Employee alone.
        /// </summary>
        private bool SaveGroupDetails(Employee obj)
        {
            try
            {
                PropertyInfo fieldNm = null;
                string result = string.Empty;

                lstPageField = GethdnCtrlsList("");
                foreach (var m in lstPageField)
                {
                    if (m.IsActive == 0)
                    {
                        fieldNm = obj.GetType().GetProperty(m.FieldName);
                        if (fieldNm != null)
                        {
                            fieldNm.SetValue(obj, null);
                        }
                    }
                }
                objEmployeeManager = new EmployeeManager(objDalriTra);
                result = objEmployeeManager.SaveEmployeeGroup(obj);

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

        #region Nominee Details
        /// <summary>
        /// Loads the nominee rows for one employee; the result also feeds the JSON action below.
        /// </summary>
        private List<NomineeInfo> GetNomineeDetails(int emp_code)
        {
            objNomineeInfoManager = new NomineeInfoManager(objDalriTra);
            return objNomineeInfoManager.GetList(emp_code);
        }
        /// <summary>
        /// Returns JSON with success set to true and the nominee list. Any exception gives success
        /// set to false with no message. AllowGet lets a GET request read the result.
        /// </summary>
        public ActionResult GetNomineeDetailsList(int emp_code)
        {
            try
            {
                return (Json(new { success = true, data = GetNomineeDetails(emp_code) }, JsonRequestBehavior.AllowGet));
            }
            catch (Exception)
            {
                return (Json(new { success = false }, JsonRequestBehavior.AllowGet));

            }

        }
        /// <summary>
        /// Fills three ViewBag lists from the constant master under the PFNOMINEE group, one for
        /// each nominee sub-key, for the nominee form to bind.
        /// </summary>
        private void GetNomineeDropDown()
        {
            ViewBag.NomSubType = CommonController.FillConstMasterDropDown("PFNOMINEE", "NOMSUBTYPE", "N");
            ViewBag.NomineeType = CommonController.FillConstMasterDropDown("PFNOMINEE", "NOMINEETYPE", "B");
            ViewBag.NomineeRel = CommonController.FillConstMasterDropDown("PFNOMINEE", "NOMINEEREL", "");
        }
        /// <summary>
        /// Saves the nominee section using the "pfnominee" field list, with the same clear, save
        /// and toast steps as the other sections.
        /// </summary>
        private bool SaveNomineeDetails(Employee obj)
        {
            try
            {
                PropertyInfo fieldNm = null;
                string result = string.Empty;

                lstPageField = GethdnCtrlsList("pfnominee");
                foreach (var m in lstPageField)
                {
                    if (m.IsActive == 0)
                    {
                        fieldNm = obj.GetType().GetProperty(m.FieldName);
                        if (fieldNm != null)
                        {
                            fieldNm.SetValue(obj, null);
                        }
                    }
                }
                objNomineeInfoManager = new NomineeInfoManager(objDalriTra);
                result = objNomineeInfoManager.Save(obj, lstPageField);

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

        #region HRMS Data
        /// <summary>
        /// Saves the main employee record using the "empinfo" field list through
        /// EmployeeManager.Save.
        /// </summary>
        private bool SaveHRMSDetails(Employee obj)
        {
            try
            {
                PropertyInfo fieldNm = null;
                string result = string.Empty;

                lstPageField = GethdnCtrlsList("empinfo");
                foreach (var m in lstPageField)
                {
                    if (m.IsActive == 0)
                    {
                        fieldNm = obj.GetType().GetProperty(m.FieldName);
                        if (fieldNm != null)
                        {
                            fieldNm.SetValue(obj, null);
                        }
                    }
                }
                objEmployeeManager = new EmployeeManager(objDalriTra);
                result = objEmployeeManager.Save(obj, lstPageField);

                if (result == String.Empty)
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

        #region Save Employee Data [Used By Controller]
        /// <summary>
        /// Create flow. isValid starts false, so every early return reports failure and only a
        /// successful SaveData sets it true. On a rejected photo or a failed save, the dropdowns
        /// are refilled, emp_code is reset to 0 and Handicappe to "N" before the object goes back
        /// to the form. Attachments are written to disk before the photo is checked, so they are
        /// already saved when a photo is rejected.
        /// </summary>
        private Employee SaveEmployeeDetails(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto, ref bool isValid, List<HttpPostedFileBase> CustomFieldAttachement = null)
        {
            isValid = false;

            obj = PopulateSingleSelection(obj, objSingleSelection);

            if (CustomFieldAttachement != null)
            {
                if (CustomFieldAttachement.Count > 0)
                {
                    string strLapsName;
                    // Attachment i fills lstMilestoneInfo[i], so the upload list and the milestone
                    // list must line up by index. Null slots are skipped and leave that
                    // milestone's document name unchanged.
                    for (int i = 0; i < CustomFieldAttachement.Count; i++)
                    {
                        if (CustomFieldAttachement[i] != null)
                        {
                            strLapsName = Path.GetFileName(CustomFieldAttachement[i].FileName);
                            // The name gets an emp_t_code prefix but is not passed through
                            // RenameFileName as it is in the edit flow.
                            strLapsName = obj.emp_t_code + "_" + strLapsName;
                            string whereToSave = Path.Combine(CommonController.GetServerMapPath(CustomDocPath), strLapsName);
                            CustomFieldAttachement[i].SaveAs(whereToSave);
                            obj.lstMilestoneInfo[i].ME_DOCNAME = strLapsName;
                        }
                    }
                }
            }


            if (BrowsePhoto != null)
            {
                if (BrowsePhoto.ContentLength > 0)
                {
                    string strFileNname = Path.GetFileName(BrowsePhoto.FileName);
                    strFileNname = obj.emp_t_code + "_" + strFileNname;
                    string whereToSave = Path.Combine(CommonController.GetServerMapPath(EmpPhotoUploadPath), strFileNname);
                    string ext = Path.GetExtension(whereToSave);
                    // The limit applies to the prefixed name. For example, "E1001" plus "_" plus
                    // "photo.jpg" gives "E1001_photo.jpg", which is 15 characters and passes.
                    if (strFileNname.Length > 25)
                    {
                        this.AddToastMessage("Error", "This Photo file can not be uploaded because file name is more than 25 characters ", ToastType.Error);
                        FillDropDown_List(obj);
                        obj.emp_code = 0;
                        obj.objPersonalDetails.Handicappe = "N";
                        return obj;
                    }
                    // The extension comes from the saved path, and ToLower makes the check
                    // case-insensitive, so ".JPG" is accepted.
                    if (ext.ToLower() != ".jpeg" && ext.ToLower() != ".jpg" && ext.ToLower() != ".png")
                    {
                        this.AddToastMessage("Error", "Only jpeg,jpg and png files are allowed", ToastType.Error);
                        FillDropDown_List(obj);
                        obj.emp_code = 0;
                        obj.objPersonalDetails.Handicappe = "N";
                        return obj;
                    }
                    BrowsePhoto.SaveAs(whereToSave);
                    obj.photo = strFileNname;
                }
            }

            // SaveData does the actual persistence. If it fails, obj.photo is reset to the raw
            // uploaded file name so the form can show it.
            if (SaveData(obj))
            {
                isValid = true;
                return obj;
            }
            else
            {
                FillDropDown_List(obj);
                obj.emp_code = 0;
                obj.objPersonalDetails.Handicappe = "N";
                if (BrowsePhoto != null)
                {
                    obj.photo = BrowsePhoto.FileName;
                }
                return obj;
            }

        }
        #endregion

        #region Edit Employee Details [Used By Controller]
        /// <summary>
        /// Edit flow. It differs from the create flow in three ways: file names go through
        /// RenameFileName, a rejected photo reloads the milestone list from the store with
        /// GetMileStoneList, and a failed save passes the object back through TempData with isEdit
        /// set.
        /// </summary>
        private Employee EditEmployeeData(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto, List<HttpPostedFileBase> CustomFieldAttachement, ref bool isValid, ref bool isEdit)
        {
            isValid = false;

            obj = PopulateSingleSelection(obj, objSingleSelection);

            if (CustomFieldAttachement != null)
            {
                if (CustomFieldAttachement.Count > 0)
                {
                    string strLapsName;
                    for (int i = 0; i < CustomFieldAttachement.Count; i++)
                    {
                        if (CustomFieldAttachement[i] != null)
                        {
                            strLapsName = Path.GetFileName(CustomFieldAttachement[i].FileName);
                            strLapsName = obj.emp_t_code + "_" + strLapsName;
                            // Renaming happens after the emp_t_code prefix is added, so the saved
                            // path and ME_DOCNAME both use the renamed value.
                            strLapsName = CommonController.RenameFileName(strLapsName);
                            string whereToSave = Path.Combine(CommonController.GetServerMapPath(CustomDocPath), strLapsName);
                            CustomFieldAttachement[i].SaveAs(whereToSave);
                            obj.lstMilestoneInfo[i].ME_DOCNAME = strLapsName;
                        }
                    }
                }
            }


            if (BrowsePhoto != null)
            {
                if (BrowsePhoto.ContentLength > 0)
                {
                    string strFileNname = Path.GetFileName(BrowsePhoto.FileName);
                    strFileNname = CommonController.RenameFileName(strFileNname);
                    string whereToSave = Path.Combine(CommonController.GetServerMapPath(EmpPhotoUploadPath), strFileNname);
                    string ext = Path.GetExtension(whereToSave);
                    // The prefix is added after whereToSave is built, so the 25-character check
                    // and obj.photo both use the prefixed name.
                    strFileNname = obj.emp_t_code + "_" + strFileNname;
                    if (strFileNname.Length > 25)
                    {
                        this.AddToastMessage("Error", "This Photo file can not be uploaded because file name is more than 25 characters ", ToastType.Error);
                        // Reloading the milestones drops any attachment names set above, so the
                        // form shows the stored documents.
                        obj.lstMilestoneInfo = GetMileStoneList(obj.emp_code);
                        return obj;
                    }
                    if (ext.ToLower() != ".jpeg" && ext.ToLower() != ".jpg" && ext.ToLower() != ".png")
                    {
                        this.AddToastMessage("Error", "Only jpeg, jpg and png files are allowed", ToastType.Error);
                        obj.lstMilestoneInfo = GetMileStoneList(obj.emp_code);
                        return obj;
                    }
                    BrowsePhoto.SaveAs(whereToSave);
                    obj.photo = strFileNname;
                }
            }

            if (SaveData(obj))
            {
                isValid = true;
                return obj;
            }
            else
            {
                if (BrowsePhoto != null)
                {
                    obj.photo = BrowsePhoto.FileName;
                }
                obj.lstMilestoneInfo = GetMileStoneList(obj.emp_code);
                // TempData keeps obj for the next request, and isEdit = true tells the caller to
                // stay in edit mode.
                TempData["EmployeeData"] = obj;
                isEdit = true;
                return obj;
            }

        }
        #endregion

        #region Delete Employee Details [Used By Controller]
        /// <summary>
        /// Builds a DataTable named "dtEmployee" with five string columns from dynamic rows. Each
        /// row is read by key, with the lowercase keys "gradeid" and "branchid" going into the
        /// GradeId and BranchId columns. A null or empty input returns null, not an empty table.
        /// </summary>
        DataTable EmployeeData(List<dynamic> dynamicData)
        {
            DataTable dtCustomData = new DataTable("dtEmployee");
            dtCustomData.Columns.Add("emp_code", typeof(string));
            dtCustomData.Columns.Add("emp_name", typeof(string));
            dtCustomData.Columns.Add("emp_t_code", typeof(string));
            dtCustomData.Columns.Add("GradeId", typeof(string));
            dtCustomData.Columns.Add("BranchId", typeof(string));

            if (dynamicData != null && dynamicData.Count > 0)
            {
                for (int i = 0; i < dynamicData.Count; i++)
                {
                    DataRow Dr = dtCustomData.NewRow();
                    Dr["emp_code"] = dynamicData[i]["emp_code"];
                    Dr["emp_name"] = dynamicData[i]["emp_name"];
                    Dr["emp_t_code"] = dynamicData[i]["emp_t_code"];
                    Dr["GradeId"] = dynamicData[i]["gradeid"];
                    Dr["BranchId"] = dynamicData[i]["branchid"];

                    dtCustomData.Rows.Add(Dr);
                }
                return dtCustomData;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Renders the delete utility page with its tab list, its title from
        /// EmployeeManager.DeleteUtilityTitle, and an empty StandardFilters model.
        /// </summary>
        public ActionResult DeleteEmpDetails()
        {
            GetEmpDetails();
            ViewBag.Title = EmployeeManager.DeleteUtilityTitle;
            return View(new StandardFilters());
        }

        /// <summary>
        /// Turns the manager's key/value dictionary into a MultiSelectList for ViewBag.TabName. The
        /// selected list is empty, so no tab starts selected.
        /// </summary>
        public void GetEmpDetails()
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            Dictionary<string, string> dicEmpInfo = objEmployeeManager.GetEmployeeDetails();
            List<string> lstSelectedTabs = new List<string>();
            ViewBag.TabName = new MultiSelectList(dicEmpInfo, "Key", "Value", lstSelectedTabs.ToArray());
        }

        /// <summary>
        /// Splits the comma-separated tab names and passes them with the filters to
        /// DeleteEmployeeDetails. tabName must be non-null, because Split is called on it directly.
        /// </summary>
        [HttpPost]
        public JsonResult runDelUtility(StandardFilters objStandardFilters, string tabName)
        {

            objEmployeeManager = new EmployeeManager(objDalriTra);
            string displayClass = string.Empty;
            string[] arrSelectedTab = tabName.Split(',');
            string result = objEmployeeManager.DeleteEmployeeDetails(objStandardFilters, arrSelectedTab);
            // The class is chosen by exact text match. If the title is "Delete Utility", only
            // "Delete Utility run successfully." gives "Success". Resources.NoEmployeeFound gives
            // "Info", and any other message gives "Error".
            if (result == string.Format("{0} run successfully.", EmployeeManager.DeleteUtilityTitle)) { displayClass = "Success"; }
            else if (result == Resources.NoEmployeeFound) { displayClass = "Info"; }
            else { displayClass = "Error"; }

            // The JSON carries the manager's message and the chosen class for the page to display.
            return Json(new { result, displayClass }, JsonRequestBehavior.AllowGet);
        }
        #endregion
    }
}
