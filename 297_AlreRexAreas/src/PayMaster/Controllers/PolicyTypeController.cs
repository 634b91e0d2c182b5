/*
 * Manages insurance policy types, each tied to a salary column attached as LIC premium or
 * mediclaim. List, Add, Edit and Delete actions share the "Add" view for entry. Saving goes
 * through SaveData, which nulls fields that the page configuration marks inactive and then hands
 * the object and the field list to the manager. GetDropDown builds the salary column choices and
 * also writes their codes into the static lstSessFields entry for col_code, so the allowed codes
 * are shared by every request. The constructor must find the user context in session, since every
 * manager here is built from it.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class PolicyTypeController : Controller
    {
        InsurancePolicyType objInsurancePolicyType = null;
        InsurancePolicyTypeManager objInsurancePolicyTypeManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Holds the page-field list loaded by the latest SaveData call; the same list is passed to
        /// Save.
        /// </summary>
        List<PageField> lstPageField = null;
        // Add fields that should be checked for their exsistence in session
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>
        {
            new ValidateFields { FieldName = "PolicyTypeId", IsSessCheckReq = true },
            new ValidateFields { FieldName = "col_code", IsConstant = true, IsConstReq = false },
        };

        public PolicyTypeController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is static, so each new controller overwrites the one shared value,
                // and the title is then built from it and the current route action.
                InsurancePolicyTypeManager.MODULENAME = objUserPageManager.GetPageHeader("PolicyTypeMast");
                ViewBag.Title = General.SetTitle(InsurancePolicyTypeManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        /// <summary>
        /// Returns the "PolicyTypeMast" page-field configuration as JSON under hdnCtrls.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            // Response HIdden Controls Values
            return Json(new { Success = true, hdnCtrls = GethdnCtrlsList() }
            , JsonRequestBehavior.AllowGet);
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("PolicyTypeMast", false, false);
        }

        #region Add
        [MenuWelvoVoter(UserAction.Add, 39)]
        public ActionResult Add()
        {
            objInsurancePolicyType = new InsurancePolicyType();

            // Dropdowns
            GetDropDown(objInsurancePolicyType.col_code);

            // Assign values to View Model
            return View("Add", objInsurancePolicyType);
        }

        [MenuWelvoVoter(UserAction.Add, 39)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(InsurancePolicyType obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // A failed add clears the id before redisplaying, so the form carries no record id
                // back.
                obj.PolicyTypeId = 0;
                // Dropdowns
                GetDropDown(obj.col_code);

                // Assign values to View Model
                return View("Add", obj);
            }
        }
        #endregion Add

        #region Edit
        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 39)]
        public ActionResult Edit(int PolicyTypeId)
        {
            // The fetched record is shown in the same "Add" view used for creation.
            objInsurancePolicyType = GetDetails(PolicyTypeId);

            // Dropdown
            GetDropDown(objInsurancePolicyType.col_code);

            // Assign values to View Model
            return View("Add", objInsurancePolicyType);
        }

        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, 39)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(InsurancePolicyType obj)
        {
            // Unlike Add, a failed edit keeps the posted id so the form still refers to the same
            // record.
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // Dropdown
                GetDropDown(obj.col_code);

                // Assign values to View Model
                return View("Add", obj);
            }
        }
        #endregion Edit

        #region Delete
        [ValidateDeleteSess("PolicyList",
        "PolicyTypeId",
        ValidateDeleteSess.ListBoType._BoClass,
        ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 39)]
        public ActionResult Delete(List<InsurancePolicyType> PolicyList)
        {
            string strMsg = string.Empty;
            var ToastMsgList = new List<string>();

            objInsurancePolicyTypeManager = new InsurancePolicyTypeManager(objDalriTra);

            // Only Delete Logic Here
            foreach (var obj in PolicyList)
            {
                // A null result from Delete becomes an empty string; each trimmed message goes to
                // LogDeleteMsg together with ToastMsgList.
                strMsg = Convert.ToString(objInsurancePolicyTypeManager.Delete(obj) ?? "").Trim();
                CommonController.LogDeleteMsg(strMsg, ToastMsgList);
            }

            // Messages are shown once after all items are processed, not per item.
            CommonController.ToastDeleteMsg(ToastMsgList, this);
            return Json(JsonRequestBehavior.AllowGet);
        }
        #endregion Delete

        #region List
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 39)]
        public ActionResult List()
        {
            return View();
        }
        #endregion List

        #region UDF
        private InsurancePolicyType GetDetails(int id)
        {
            objInsurancePolicyTypeManager = new InsurancePolicyTypeManager(objDalriTra);
            InsurancePolicyType obj = objInsurancePolicyTypeManager.GetItem(id);
            return obj;
        }

        /// <summary>
        /// Returns true only when Save gives back an empty string; any other message, or any
        /// exception, becomes an error toast and false, which makes Add and Edit redisplay the
        /// form.
        /// </summary>
        private bool SaveData(InsurancePolicyType obj)
        {
            try
            {
                string strMsg = string.Empty;
                System.Reflection.PropertyInfo prInfo = null;

                lstPageField = GethdnCtrlsList();
                foreach (var objPageField in lstPageField)
                {
                    // A field with IsActive 0 is nulled on the posted object by matching FieldName
                    // to a property name; a null IsActive leaves it alone, and a name with no
                    // matching property is skipped. Example: an inactive "col_code" entry clears
                    // obj.col_code before saving.
                    if (objPageField.IsActive != null && objPageField.IsActive == 0)
                    {
                        prInfo = obj.GetType().GetProperty(objPageField.FieldName);
                        if (prInfo != null)
                        {
                            prInfo.SetValue(obj, null, null);
                        }
                    }
                }

                objInsurancePolicyTypeManager = new InsurancePolicyTypeManager(objDalriTra);
                strMsg = objInsurancePolicyTypeManager.Save(obj, lstPageField);

                if (strMsg == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private void GetDropDown(string colCode)
        {
            SalaryColumnManager objSalaryColumn = new SalaryColumnManager(objDalriTra);

            List<object> filterAttachAs = new List<object>();
            // Only salary columns attached as LIC premium or mediclaim are offered.
            filterAttachAs.Add(SalaryColumn.AttachAs.LICPremium);
            filterAttachAs.Add(SalaryColumn.AttachAs.Mediclaim);
            List<SalaryColumn> lstAllowDeds = objSalaryColumn.GetList<object>(null, null,
                 null, 0, filterAttachAs, "");

            Dictionary<string, string> dicAllowDeds = new Dictionary<string, string>();

            if (lstAllowDeds != null)
            {
                // Example: rows (A,"LIC"), (A,"LIC Extra"), (B,"") yield the single entry A →
                // "LIC"; the first name found for a code wins, and B is dropped because its
                // trimmed name is blank.
                var lstColCode = lstAllowDeds.Select(x => x.col_code).Distinct().ToList();
                string strColName = string.Empty;

                foreach (var col_code in lstColCode)
                {
                    strColName = Convert.ToString(
                        lstAllowDeds.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault()
                        ?? ""
                   ).Trim();

                    if (strColName != string.Empty && !dicAllowDeds.Keys.Contains(col_code))
                    {
                        dicAllowDeds.Add(col_code, strColName);
                    }
                }

                // Replaces the allowed constants of the shared col_code entry with the codes just
                // offered; the entry exists from the static initializer. When the column list is
                // null this step is skipped and earlier values remain.
                lstSessFields.Where(x => x.FieldName == "col_code").FirstOrDefault().lstConstValues = dicAllowDeds.Select(x => x.Key).ToList();
            }

            // Codes become option values and names the display text, with colCode preselected;
            // with no columns the list is empty.
            ViewBag.col_code = new SelectList(dicAllowDeds, "key", "value", colCode);
        }
        #endregion UDF
    }
}
