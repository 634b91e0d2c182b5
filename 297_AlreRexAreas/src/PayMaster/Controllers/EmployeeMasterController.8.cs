/*
 * Prepares dropdown and upload data for an employee's personal-details view, and provides the JSON
 * fetch endpoints and save helpers for the EmpInfo_Int, passport, driving licence and
 * qualification sections. The three save helpers follow one pattern. They load a page-field list
 * with GethdnCtrlsList, set to null each Employee property whose field is inactive, and call a
 * manager's Save. Save returns an empty string on success and a message otherwise, and the helper
 * turns this into a toast and a bool. Each method builds a new manager over objDalriTra and stores
 * it in a shared field, and each save overwrites the shared lstPageField. The JSON endpoints
 * return a success flag with the data, or only success = false when anything throws.
 */
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using SpineCommonLib.Properties;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        /// <summary>
        /// Each list is bound as SelectListItems whose Value and Text are the same string. The
        /// const-master dropdowns take the employee's stored personal-detail value as their third
        /// argument.
        /// </summary>
        private void GetDropDownOfPersonalDetails(Employee objemployee)
        {
            //CountriesLst
            List<string> CountriesLst = objEmployeeManager.GetCountriesList();
            ViewBag.CountriesLst = CountriesLst.Select(x => new SelectListItem { Value = x, Text = x }).ToList();

            //NationalityLst
            List<string> NationalityLst = objEmployeeManager.GetNationalityList();
            // The nationality list is fetched once and projected three times, so the
            // NationalityLst, Nationality and PF_Nationality keys each get their own list of the
            // same items.
            ViewBag.NationalityLst = NationalityLst.Select(x => new SelectListItem { Value = x, Text = x }).ToList();

            //Nationality
            ViewBag.Nationality = NationalityLst.Select(x => new SelectListItem { Value = x, Text = x }).ToList();

            //PF_Nationality
            ViewBag.PF_Nationality = NationalityLst.Select(x => new SelectListItem { Value = x, Text = x }).ToList();
            // lstSessFields must already hold an entry named PF_Nationality, because the
            // assignment goes through FirstOrDefault's result and a missing entry throws
            // NullReferenceException. The same holds for PF_OriginCountry below. The raw string
            // lists are stored as those fields' allowed values.
            lstSessFields.Where(x => x.FieldName == "PF_Nationality").FirstOrDefault().lstConstValues = NationalityLst;

            //PF_OriginCountry
            ViewBag.PF_OriginCountry = CountriesLst.Select(x => new SelectListItem { Value = x, Text = x }).ToList();
            lstSessFields.Where(x => x.FieldName == "PF_OriginCountry").FirstOrDefault().lstConstValues = CountriesLst;

            //IsInternational
            ViewBag.IsInternational = CommonController.FillConstMasterDropDown("PersonalDetail", "IsInternational", objemployee.objPersonalDetails.IsInternational);
            //BloodGroup
            ViewBag.BloodGroup = CommonController.FillConstMasterDropDown("PersonalDetail", "BloodGroup", objemployee.objPersonalDetails.BloodGroup);
            //DisabilityType
            ViewBag.DisabilityType = CommonController.FillConstMasterDropDown("PersonalDetail", "DisabilityType", objemployee.objPersonalDetails.DisabilityType);

            //EduQualification
            ViewBag.EduQualification = CommonController.FillConstMasterDropDown("PersonalDetail", "EduQualification", objemployee.objPersonalDetails.EduQualification);

            // The uploader placed in ViewBag.PassportDoc targets PassportDocPath and lists the
            // accepted extensions as one comma-separated string.
            FileUploder objFU = new FileUploder();
            objFU.uploadPath = PassportDocPath;
            objFU.AcceptedExtensions = ".txt,.pdf,.doc,.png,.jpg,.docx";
            ViewBag.PassportDoc = objFU;
        }

        #region EMPLOYEE INT PART
        /// <summary>
        /// Builds a new manager on every call and replaces the shared objEmpInfo_IntManager field
        /// before reading the record for emp_code.
        /// </summary>
        private EmpInfo_Int GetEmpInfo_IntDetails(int emp_code)
        {
            objEmpInfo_IntManager = new EmpInfo_IntManager(objDalriTra);
            return objEmpInfo_IntManager.GetItem(emp_code);

        }

        /// <summary>
        /// Any exception, including one from building the manager, yields only success = false with
        /// no message for the client.
        /// </summary>
        [HttpPost]
        public ActionResult GetEmpInfo_IntDetailsForTab(int emp_code)
        {
            try
            {
                return Json(new { success = true, obj = GetEmpInfo_IntDetails(emp_code) });
            }
            catch (Exception e)
            {
                return Json(new { success = false });
            }
        } 
        /// <summary>
        /// For each field from GethdnCtrlsList("EmpInfo_Int") with IsActive equal to 0, the
        /// property of the same name on obj is set to null by reflection, so inactive fields are
        /// cleared before saving. Field names that match no property are skipped.
        /// </summary>
        private bool SaveEmpInfo_IntDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strValResult = string.Empty;
                lstPageField = GethdnCtrlsList("EmpInfo_Int");
                foreach (PageField item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null, null);
                        }
                    }
                }
                objEmpInfo_IntManager = new EmpInfo_IntManager(objDalriTra);
                // The full lstPageField goes to Save along with the cleared object. An empty
                // result string means success, and any other text becomes the error toast.
                strValResult = objEmpInfo_IntManager.Save(obj, lstPageField);
                if (strValResult == string.Empty)
                {
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strValResult, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions become a toast carrying the exception message, so callers see only
                // false and never the exception itself.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        } 
        #endregion

        #region PASSPORT
        /// <summary>
        /// Uses the field list returned for an empty key. It then saves through
        /// PersonalDetailManager with the flags true, false, while SaveDrivingLicenceDetails passes
        /// false, true. The clearing and toast steps match SaveEmpInfo_IntDetails.
        /// </summary>
        private bool SavePassportDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strValResult = string.Empty;
                lstPageField = GethdnCtrlsList(string.Empty);
                foreach (PageField item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null, null);
                        }
                    }
                }
                objPersonalDetailManager = new PersonalDetailManager(objDalriTra);
                strValResult = objPersonalDetailManager.Save(obj, lstPageField, true, false);
                if (strValResult == string.Empty)
                {
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {

                    this.AddToastMessage("Error", strValResult, ToastType.Error);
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
        /// Returns the family passport list for emp_code under the JSON key lstFamilyPassport.
        /// </summary>
        [HttpPost]
        public ActionResult GetPassportDetailsList(int emp_code)
        {
            try
            {
                objPersonalDetailManager = new PersonalDetailManager(objDalriTra);
                List<PersonalDetail> FamilyPassport = objPersonalDetailManager.GetFamilyPassportList(emp_code);
                return Json(new { success = true, lstFamilyPassport = FamilyPassport });
            }
            catch (Exception e)
            {
                return Json(new { success = false });
            }
        }
        #endregion

        #region DRIVING LICENCE
        /// <summary>
        /// Returns the family driving licence list for emp_code under the JSON key
        /// lstFamilyDrivingLicense, with the same failure shape as the passport endpoint.
        /// </summary>
        [HttpPost]
        public ActionResult GetDrivingLicenseDetailsList(int emp_code)
        {
            try
            {
                objPersonalDetailManager = new PersonalDetailManager(objDalriTra);
                List<PersonalDetail> FamilyDrivingLicense = objPersonalDetailManager.GetFamilyDrivingLicenseList(emp_code);
                return Json(new { success = true, lstFamilyDrivingLicense = FamilyDrivingLicense });
            }
            catch (Exception e)
            {
                return Json(new { success = false });
            }
        }

        /// <summary>
        /// Same clear-then-save sequence as SavePassportDetails, using the same empty-key field
        /// list but with the Save flags reversed to false, true.
        /// </summary>
        private bool SaveDrivingLicenceDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strValResult = string.Empty;
                lstPageField = GethdnCtrlsList(string.Empty);
                foreach (PageField item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null, null);
                        }
                    }
                }
                objPersonalDetailManager = new PersonalDetailManager(objDalriTra);
                strValResult = objPersonalDetailManager.Save(obj, lstPageField, false, true);
                if (strValResult == string.Empty)
                {
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strValResult, ToastType.Error);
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

        #region QUALIFICATION
        /// <summary>
        /// UniType and CourseType are both preselected with the constant 1, not with employee data.
        /// Degree and University are filled with an empty-string argument. The objemployee
        /// parameter is not read here.
        /// </summary>
        private void GetDropDownQualification(Employee objemployee)
        {
            objQualificationManager = new QualificationManager(objDalriTra);

            ViewBag.UniType = CommonController.FillConstMasterDropDown("Qualification", "UniType", 1);

            //CourseType
            ViewBag.CourseType = CommonController.FillConstMasterDropDown("Qualification", "CourseType", 1);
            //Degree
            ViewBag.Degree = FillDegreeDropDown("");

            //University
            ViewBag.University = FillQualificationDropDown("");
        }

        /// <summary>
        /// Returns the qualification list for emp_code from a newly built QualificationManager.
        /// </summary>
        private List<Qualification> GetQualificationDetails(int emp_code)
        {
            objQualificationManager = new QualificationManager(objDalriTra);
            return objQualificationManager.GetItem(emp_code);
        }


        /// <summary>
        /// Reads the same list as GetQualificationDetails and returns it under
        /// lstQualificationDetails, or success = false on any exception.
        /// </summary>
        [HttpPost]
        public ActionResult GetQualificationDetailsList(int emp_code)
        {
            try
            {
                objQualificationManager = new QualificationManager(objDalriTra);
                List<Qualification> QualificationDetails = objQualificationManager.GetItem(emp_code);
                return Json(new { success = true, lstQualificationDetails = QualificationDetails });
            }
            catch (Exception e)
            {
                return Json(new { success = false });
            }
        } 
        #endregion

    }
}
