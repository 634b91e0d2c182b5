/*
 * Provides add, edit, list and delete pages for currency records, plus an action that updates
 * conversion rates. It follows the same session, module-name and SaveData pattern as the other
 * master controllers. It adds one rule: a currency whose name, lowercased and trimmed, contains
 * "indian" cannot be added or deleted here. UpdateConvRate URL-decodes each posted sCurrencyId
 * before handing the list to CurrencyManager, then reports success as JSON. Edit posts go straight
 * through SaveData without the name check.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.Web.Mvc;
using AlreRex.Models;
using SpineCommonLib;

using SoldaFen.BLL;
using SoldaFen.BO;

using DraroTro.BO;
using DraroTro.BLL;

using SoldaFen.BO.Helpers;

#endregion

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class CurrencyController : Controller
    {
        #region DEFINING MEMBERS

        // DEFINING MEMBERS 
        private Currency objCurrency = null;
        private CurrencyManager objCurrencyManager = null;

        private DalriTra objDalriTra = null;
        /// <summary>
        /// Shared by Delete and UpdateConvRate. SaveData declares its own local of the same name,
        /// which hides this field.
        /// </summary>
        private string result = string.Empty;
        List<PageField> lstPageField = null;
        /// <summary>
        /// Matched as a substring of the lowercased, trimmed name. For example, "  Indian Rupee "
        /// becomes "indian rupee", which contains it.
        /// </summary>
        private string indianCurrency = "indian";

        #endregion

        #region VALIDATE SESSION BUILDER

        //User Session Field Checker - Sets Properties to be accessible in the View
        public List<ValidateFields> lstSessFields = new List<ValidateFields>(){new ValidateFields()
            { FieldName="CurrencyId", IsSessCheckReq=true}};
        //User Session Field Checker - Sets Properties to be accessible in the View

        #endregion VALIDATE SESSION BUILDER

        #region CONSTRUCTOR

        public CurrencyController()
        {
            // The session key is "DalriTra" plus the session ID. Without that entry, objDalriTra
            // stays null and the title and module name are left unset.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                //To Hold Page Title
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                //To Hold Module Name for Application Log
                CurrencyManager.MODULENAME = objUserPageManager.GetPageHeader("CurrencyMast");

                ViewBag.Title = General.SetTitle(CurrencyManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        #endregion

        /// <summary>
        /// Returns the CurrencyMast page field list as JSON.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, lstPageFld = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #region ACTION METHODS

        [MenuWelvoVoter(UserAction.Add, (int)UserPages.CurrencyMaster)]
        public ActionResult Add()
        {
            objCurrency = new Currency();
            objCurrency.CurrencyName = "";
            return View(objCurrency);
        }
        [MenuWelvoVoter(UserAction.Add, (int)UserPages.CurrencyMaster)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(Currency obj)
        {
            // A null CurrencyName throws here, before SaveData's try block is reached.
            if (!obj.CurrencyName.ToLower().Trim().Contains(indianCurrency))
            {
                if (SaveData(obj))
                {
                    return RedirectToAction("List");
                }
                else
                {
                    return View("Add", obj);
                }
            }
            else
            {
                // A blocked add redirects to List with an error toast, so the entered values are
                // not shown again.
                this.AddToastMessage("Error", "Can not add " + "Indian Currency", ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, (int)UserPages.CurrencyMaster)]
        public ActionResult Edit(int CurrencyId)
        {
            // Loads the record by id into the shared Add view.
            objCurrency = GetDetails(CurrencyId);
            return View("Add", objCurrency);
        }

        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, (int)UserPages.CurrencyMaster)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(Currency obj)
        {
            // Edit posts skip the name check that applies to adds and go straight to SaveData.
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                return View("Add", obj);
            }
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, (int)UserPages.CurrencyMaster)]
        public ActionResult List()
        {
            // The view is rendered without a model.
            return View();
        }

        [ValidateDeleteSess("CurrencyList", "CurrencyId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, (int)UserPages.CurrencyMaster)]
        public ActionResult Delete(List<Currency> CurrencyList)
        {
            result = string.Empty;
            List<string> lstLogMsg = new List<string>();
            objCurrencyManager = new CurrencyManager(objDalriTra);
            foreach (Currency val in CurrencyList)
            {
                // Each item is checked on its own, so a mixed list deletes the allowed currencies
                // and logs a fixed message for the blocked ones. Unlike the country delete, the
                // result is not trimmed.
                if (!val.CurrencyName.ToLower().Trim().Contains(indianCurrency))
                {
                    result = Convert.ToString(objCurrencyManager.Delete(val));
                }
                else
                {
                    result = "Can not delete " + "Indian Currency";
                }

                CommonController.LogDeleteMsg(result, lstLogMsg);
            }
            // All per-item messages go out in one toast.
            CommonController.ToastDeleteMsg(lstLogMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }
        [MenuWelvoVoter(UserAction.Edit, (int)UserPages.CurrencyMaster)]
        public JsonResult UpdateConvRate(List<Currency> CurrencyList)
        {
            result = string.Empty;
            objCurrencyManager = new CurrencyManager(objDalriTra);
            lstPageField = GethdnCtrlsList();
            // Each id is URL-decoded in place before the update. For example, "abc%3D" becomes
            // "abc=".
            CurrencyList.ForEach(a => a.sCurrencyId = Server.UrlDecode(a.sCurrencyId));
            result = objCurrencyManager.UpdateConvRate(CurrencyList, lstPageField);
            // success is true only when the manager returns an empty string. The manager's text is
            // sent back in every case.
            return Json(new { success = result == string.Empty ? true : false, result = result }, JsonRequestBehavior.AllowGet);
        }


        # endregion

        #region METHODS
        //Get Page Hidden Control List
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("CurrencyMast", false, false);
        }

        /// <summary>
        /// Clears properties whose page field has IsActive == 0, then saves through
        /// CurrencyManager. An empty result means success and triggers a "Success" toast. Any other
        /// text, or an exception message, becomes an error toast and the method returns false.
        /// </summary>
        private bool SaveData(Currency obj)
        {
            try
            {
                PropertyInfo propertyInfo = null;
                string result = string.Empty;
                lstPageField = GethdnCtrlsList();
                foreach (PageField _objfld in lstPageField)
                {
                    if (_objfld.IsActive == 0)
                    {
                        // Field names with no matching Currency property are skipped.
                        propertyInfo = obj.GetType().GetProperty(_objfld.FieldName);
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }
                objCurrencyManager = new CurrencyManager(objDalriTra);
                result = objCurrencyManager.Save(obj, lstPageField);
                if (result == string.Empty)
                {
                    //toast
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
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

        private Currency GetDetails(int id)
        {
            objCurrencyManager = new CurrencyManager(objDalriTra);
            return objCurrencyManager.GetItem(id);
        }

        private List<Currency> GetList()
        {
            objCurrencyManager = new CurrencyManager(objDalriTra);
            return objCurrencyManager.GetList();
        }

        #endregion
    }
}
