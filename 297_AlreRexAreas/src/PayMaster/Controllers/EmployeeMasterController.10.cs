/*
 * Loads and saves the sub-sections of an employee record: policies, sureties, liabilities, social
 * responsibilities, relations in the organisation, languages and skills. Each section has a
 * private list getter, usually a public JSON action that the page can call to reload it, and a
 * private save method. Every save method follows the same steps: it reads the section's page-field
 * list through GethdnCtrlsList, sets the matching Employee properties of inactive fields to null,
 * and passes the Employee to a new manager built on the shared objDalriTra. An empty string from
 * the manager means success, and the result is reported through a toast message and a bool. The
 * controller fields lstPageField and the obj…Manager fields are overwritten on each call, so they
 * only hold whatever the most recent call left there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Reflection;

using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;
using DraroTro.BLL.EmployeeInfo;
using SpineSalary.BLL;
using DraroTro.BO.Salary;
using System.Web.Profile;
using Newtonsoft.Json;
using System.Security.Policy;
using System.Data;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        /// <summary>
        /// Fills the ViewBag entries for the policy tab: the policy type list for this employee, a
        /// salary column dropdown for the employee's grade, and MediClaimCode. MediClaimCode is a
        /// comma-separated list of the trimmed codes of columns attached as Mediclaim, so columns
        /// "M1 " and "M2" give "M1,M2".
        /// </summary>
        private void GetPolicyDetailDropDown(Employee obj)
        {
            ViewBag.PolicyTypeId = FillPolicyDropDown(null, obj.emp_code);
            var lstSalaryCol = this.GetSalaryColumnList(obj.GradeId);
            // Set before the lookup so the view still gets a value when the grade has no columns
            // or none of them is attached as Mediclaim.
            ViewBag.MediClaimCode = "";
            if (lstSalaryCol != null)
            {
                SelectList cSelLst = new SelectList(lstSalaryCol, "col_code", "col_name");
                ViewBag.Col_code = cSelLst;
                if (lstSalaryCol.Any(x=>x.loan_part==SalaryColumn.AttachAs.Mediclaim))
                {
                    // A null col_code stays null after ?.Trim(), and string.Join writes it as an
                    // empty entry, so codes "A1 " and null produce "A1,".
                    ViewBag.MediClaimCode = string.Join(",", lstSalaryCol.Where(x => x.loan_part == SalaryColumn.AttachAs.Mediclaim).Select(x => x.col_code?.Trim())?.ToArray());
                }
            }
            else
            {
                // If the manager returns null, an empty SelectList with the same value and text
                // fields is used, so the view still gets a dropdown with no options.
                SelectList cSelLst = new SelectList(new List<SalaryColumn>(), "col_code", "col_name");
                ViewBag.Col_code = cSelLst;
            }
        }

        /// <summary>
        /// Asks the manager for the grade's salary columns limited to two attach kinds, LICPremium
        /// and Mediclaim, passed as a List&lt;object&gt;. The result can be null, and
        /// GetPolicyDetailDropDown handles that case.
        /// </summary>
        private List<SalaryColumn> GetSalaryColumnList(int gradeId)
        {
            var manager = new SalaryColumnManager(objDalriTra);
            List<object> listParts = new List<object>() { SalaryColumn.AttachAs.LICPremium, SalaryColumn.AttachAs.Mediclaim };
            List<SalaryColumn> lstSalaryColumn = null;
            lstSalaryColumn = manager.GetList(gradeId, listParts);
            return lstSalaryColumn;
        }

        #region Save Functions

        /// <summary>
        /// Saves the policy section and returns true only when the manager reports no error.
        /// Failure text and exceptions are shown to the user as toasts rather than thrown.
        /// </summary>
        private bool SavePolicyDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strResult = string.Empty;
                // The "policy" key selects this section's page-field list. It is stored in the
                // shared lstPageField field, replacing the list from any earlier call.
                lstPageField = GethdnCtrlsList("policy");
                foreach (PageField pf in lstPageField)
                {
                    // A field with IsActive 0 is switched off for this page, so its value on the
                    // Employee is cleared before the object reaches the manager.
                    if (pf.IsActive == 0)
                    {
                        // GetProperty matches public properties by exact, case-sensitive name. A
                        // field name with no matching property returns null and is skipped.
                        propInfo = obj.GetType().GetProperty(pf.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                objPoliciesManager = new PoliciesManager(objDalriTra);
                strResult = objPoliciesManager.Save(obj);

                // The manager's return value is an error text. Only an exactly empty string counts
                // as success, and any other text becomes the error toast.
                if (strResult == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strResult, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the field list, reflection or the manager becomes an error
                // toast with its message and a false result, so the caller only ever sees the
                // bool.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns the employee's sureties without catching errors, unlike the JSON action below,
        /// so failures reach the caller.
        /// </summary>
        private List<Sureties> GetSuritiesDetails(int emp_code)
        {
            objSuritiesManager = new SuretiesManager(objDalriTra);
            List<Sureties> lst = objSuritiesManager.GetList(emp_code);
            return lst;
        }

        /// <summary>
        /// JSON endpoint that allows GET. On success it returns success=true with the list under
        /// SuritiesList. Any exception gives just success=false, with no detail about the cause.
        /// </summary>
        public ActionResult GetSuritiesDetailsList(int emp_code)
        {
            try
            {
                objSuritiesManager = new SuretiesManager(objDalriTra);
                List<Sureties> lst = objSuritiesManager.GetList(emp_code);
                return Json(new
                {
                    success = true,
                    SuritiesList = lst
                },
                JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Same steps as SavePolicyDetails, but it uses the "surities" field list and the sureties
        /// manager.
        /// </summary>
        private bool SaveSuritiesDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strResult = string.Empty;
                // The "surities" key must match the spelling used where the section's page fields
                // are defined.
                lstPageField = GethdnCtrlsList("surities");
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(pf.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                objSuritiesManager = new SuretiesManager(objDalriTra);
                strResult = objSuritiesManager.Save(obj);

                if (strResult == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strResult, ToastType.Error);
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
        /// Returns the employee's liabilities and lets any exception propagate.
        /// </summary>
        private List<Liabilities> GetLiabilitiesDetails(int emp_code)
        {
            objLiabilitiesManager = new LiabilitiesManager(objDalriTra);
            List<Liabilities> lst = objLiabilitiesManager.GetList(emp_code);
            return lst;
        }

        /// <summary>
        /// JSON reload for liabilities. The data is sent as LiabilitiesList, and any exception
        /// returns only success=false.
        /// </summary>
        public ActionResult GetLiabilitiesDetailsList(int emp_code)
        {
            try
            {
                objLiabilitiesManager = new LiabilitiesManager(objDalriTra);
                List<Liabilities> lst = objLiabilitiesManager.GetList(emp_code);
                return Json(new
                {
                    success = true,
                    LiabilitiesList = lst
                },
                JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Same steps as the other save methods, using the "liabilities" field list and the
        /// liabilities manager.
        /// </summary>
        private bool SaveLiabilitiesDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strResult = string.Empty;
                lstPageField = GethdnCtrlsList("liabilities");
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(pf.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                objLiabilitiesManager = new LiabilitiesManager(objDalriTra);
                strResult = objLiabilitiesManager.Save(obj);
                
                if (strResult == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strResult, ToastType.Error);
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
        /// Returns the employee's social responsibilities and lets any exception propagate.
        /// </summary>
        private List<SocialResponsibilities> GetSocialRespDetails(int emp_code)
        {
            objSocialResponsibilitiesManager = new SocialResponsibilitiesManager(objDalriTra);
            List<SocialResponsibilities> lst = objSocialResponsibilitiesManager.GetList(emp_code);
            return lst;
        }

        /// <summary>
        /// Sends social responsibilities and relations in the organisation together in one
        /// response. An exception while loading either list makes the whole response success=false,
        /// so neither list is returned.
        /// </summary>
        public ActionResult GetSocialRespDetailsList(int emp_code)
        {
            try
            {
                objSocialResponsibilitiesManager = new SocialResponsibilitiesManager(objDalriTra);
                List<SocialResponsibilities> lst = objSocialResponsibilitiesManager.GetList(emp_code);
                return Json(new
                {
                    success = true,
                    SocialRespList = lst,
                    RelationInOrgList= GetRelationInOrgDetails(emp_code)
                },
                JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Saves social responsibilities using the "soc_rel" field list. SaveRelInOrgDetails uses
        /// the same key, so both sections clear inactive fields from one shared list.
        /// </summary>
        private bool SaveSocialRespDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strResult = string.Empty;
                lstPageField = GethdnCtrlsList("soc_rel");
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(pf.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                objSocialResponsibilitiesManager = new SocialResponsibilitiesManager(objDalriTra);
                strResult = objSocialResponsibilitiesManager.Save(obj);
              
                if (strResult == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strResult, ToastType.Error);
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
        /// Returns the employee's relations in the organisation. It is also used to build the
        /// combined response of GetSocialRespDetailsList.
        /// </summary>
        private List<RelationInOrg> GetRelationInOrgDetails(int emp_code)
        {
            objRelationInOrgManager = new RelationInOrgManager(objDalriTra);
            List<RelationInOrg> lst = objRelationInOrgManager.GetList(emp_code);
            return lst;
        }

        /// <summary>
        /// Saves relations in the organisation separately from social responsibilities. Each save
        /// adds its own toast, so a caller that runs both gets two messages.
        /// </summary>
        private bool SaveRelInOrgDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strResult = string.Empty;
                // Reuses the "soc_rel" list, so a field made inactive there is cleared for this
                // save too.
                lstPageField = GethdnCtrlsList("soc_rel");
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(pf.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                objRelationInOrgManager = new RelationInOrgManager(objDalriTra);
                strResult = objRelationInOrgManager.Save(obj);
                if (strResult == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strResult, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private List<LanguageInfo> GetLanguageDetails(int emp_code)
        {
            objLanguageInfoManager = new LanguageInfoManager(objDalriTra);
            List<LanguageInfo> lst = objLanguageInfoManager.GetList(emp_code);
            return lst;
        }

        /// <summary>
        /// JSON reload for languages. The data is sent as LanguageList, and any exception returns
        /// only success=false.
        /// </summary>
        public ActionResult GetLanguageDetailsList(int emp_code)
        {
            try
            {
                objLanguageInfoManager = new LanguageInfoManager(objDalriTra);
                List<LanguageInfo> lst = objLanguageInfoManager.GetList(emp_code);
                return Json(new
                {
                    success = true,
                    LanguageList = lst
                },
                JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Fills the language tab's dropdowns. Competency and fluency come from the constant master
        /// under the EMPLANG group with no preselected value.
        /// </summary>
        private void GetLanguageDropDown()
        {
            ViewBag.Lang_ID = FillLanguageDropDown(null);
            ViewBag.Competency = CommonController.FillConstMasterDropDown("EMPLANG", "COMPETENCY", "");
            ViewBag.Fluency = CommonController.FillConstMasterDropDown("EMPLANG", "FLUENCY", "");
        }

        /// <summary>
        /// Same steps as the other save methods, using the "language" field list, except that the
        /// list is also handed to the manager.
        /// </summary>
        private bool SaveLanguageDetails(Employee obj)
        {
            try
            {
                PropertyInfo propInfo = null;
                string strResult = string.Empty;
                lstPageField = GethdnCtrlsList("language");
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)
                    {
                        propInfo = obj.GetType().GetProperty(pf.FieldName);
                        if (propInfo != null)
                        {
                            propInfo.SetValue(obj, null);
                        }
                    }
                }
                objLanguageInfoManager = new LanguageInfoManager(objDalriTra);
                // Unlike the other managers, the language manager also receives the page-field
                // list along with the already-cleared Employee.
                strResult = objLanguageInfoManager.Save(obj, lstPageField);
                if (strResult == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strResult, ToastType.Error);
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
        /// Returns the employee's skills and lets any exception propagate. The JSON action below
        /// reuses it.
        /// </summary>
        private List<SkillInfo> GetSkillDetails(int emp_code)
        {
            objSkillInfoManager = new SkillInfoManager(objDalriTra);
            List<SkillInfo> lst = objSkillInfoManager.GetList(emp_code);
            return lst;
        }

        /// <summary>
        /// Builds its response from GetSkillDetails, but sends the list under the property name log
        /// rather than a section name, so the client must read it from log.
        /// </summary>
        public ActionResult GetSkillDetailsList(int emp_code)
        {
            try
            {
                List<SkillInfo> objList = GetSkillDetails(emp_code);
                return Json(new
                {
                    success = true,
                    log = objList
                },
                JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Fills the skill dropdown for this employee by passing its emp_code to FillSkillDropDown
        /// with no preselected value.
        /// </summary>
        private void GetSkillDropDown(Employee objEmployee)
        {
            ViewBag.SkillId = FillSkillDropDown(null, objEmployee.emp_code);
        }
        #endregion
    }
}
