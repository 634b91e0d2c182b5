/*
 * Provides add, edit, details, list and delete pages for country records. The constructor restores
 * objDalriTra from session, stores the CountryMaster page header in the static
 * CountryManager.MODULENAME, and builds the title from that header and the current action. The Add
 * and Edit posts both go through SaveData. SaveData clears properties whose page field is
 * inactive, saves through CountryManager and queues a toast; on success the user is sent to List,
 * otherwise the Add view is shown again. Edit and Details reuse the Add view. Delete handles a
 * posted list one item at a time and gathers the messages into a single toast. lstSessFields names
 * CountryId for the session-check attributes.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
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
    public class CountryController : Controller
    {
        #region DEFINING MEMBERS

        // DEFINING MEMBERS 

        private Country objCountry = null;
        private CountryManager objCountryManager = null;
        private PageFieldManager objPageFieldManager = null;
        private DalriTra objDalriTra = null;

        /// <summary>
        /// Filled by SaveData and passed to CountryManager.Save together with the object, so Save
        /// receives the same field list that was used to clear properties.
        /// </summary>
        List<PageField> lstPageField = null;

        #endregion

        #region VALIDATE SESSION BUILDER

        //User Session Field Checker - Sets Properties to be accessible in the View
        public List<ValidateFields> lstSessFields = new List<ValidateFields>(){new ValidateFields()
            { FieldName="CountryId", IsSessCheckReq=true}};
        //User Session Field Checker - Sets Properties to be accessible in the View

        #endregion VALIDATE SESSION BUILDER

        #region CONSTRUCTOR

        public CountryController()
        {
            // Same session key pattern as the other controllers: "DalriTra" plus the session ID.
            // If the entry is missing, objDalriTra stays null and the title and module name are
            // left unset.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                //To Hold Page Title
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // The page header is stored in a static field, so the module name is shared by
                // every request that runs after this constructor.
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                //To Hold Module Name for Application Log
                CountryManager.MODULENAME = objUserPageManager.GetPageHeader("CountryMaster");

                // GetRequiredString throws when the route has no "action" value, so the title
                // always pairs the module name with a real action name.
                ViewBag.Title = General.SetTitle(CountryManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        #endregion

        /// <summary>
        /// Returns the CountryMaster page field list as JSON, the same list SaveData uses.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, lstPageFld = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #region ACTION METHODS

        [MenuWelvoVoter(UserAction.Add, (int)UserPages.CountryMaster)]
        public ActionResult Add()
        {
            objCountry = new Country();
            return View(objCountry);
        }
        [MenuWelvoVoter(UserAction.Add, (int)UserPages.CountryMaster)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(Country obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // CountryId is set back to 0 before the form is shown again, so the next post of
                // this form carries no id from the failed attempt.
                obj.CountryId = 0;
                return View("Add", obj);
            }
        }

        /// <summary>
        /// Loads the record by id and renders it in the shared Add view.
        /// </summary>
        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, (int)UserPages.CountryMaster)]
        public ActionResult Edit(int CountryId)
        {
            objCountry = GetDetails(CountryId);
            return View("Add", objCountry);
        }

        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, (int)UserPages.CountryMaster)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(Country obj)
        {
            // Unlike the Add post, a failed save keeps CountryId, so a resubmit still targets the
            // same record.
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                return View("Add", obj);
            }
        }
        [MenuWelvoVoter(UserAction.View, (int)UserPages.CountryMaster)]
        public ActionResult Details(int CountryId)
        {
            // Details shows the record in the same Add view as Edit.
            objCountry = GetDetails(CountryId);
            return View("Add", objCountry);
        }

        [MenuWelvoVoter(UserAction.Delete, (int)UserPages.CountryMaster)]
        [ValidateDeleteSess("CountryList", "CountryId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        public ActionResult Delete(List<Country> CountryList)
        {
            string result = string.Empty;
            List<string> lstLogMsg = new List<string>();
            objCountryManager = new CountryManager(objDalriTra);
            foreach (Country val in CountryList)
            {
                // A null result becomes "", and the text is trimmed before it goes to
                // LogDeleteMsg. A null CountryList throws at the foreach; an empty list queues no
                // messages.
                result = Convert.ToString(objCountryManager.Delete(val) ?? "").Trim();
                CommonController.LogDeleteMsg(result, lstLogMsg);
            }
            // One toast carries the messages from all the items.
            CommonController.ToastDeleteMsg(lstLogMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, (int)UserPages.CountryMaster)]
        [StoreDeleteSess("data")]
        public ActionResult List()
        {
            // Passes the full country list to the view as its model.
            return View(GetList());
        }

        # endregion

        #region METHODS

        //Get Page Hidden Control List
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("CountryMaster", false, false);
        }

        private Country GetDetails(int id)
        {
            objCountryManager = new CountryManager(objDalriTra);
            return objCountryManager.GetItem(id);
        }

        private List<Country> GetList()
        {
            objCountryManager = new CountryManager(objDalriTra);
            return objCountryManager.GetList();
        }

        /// <summary>
        /// Clears every property whose page field has IsActive == 0. For example, if a field named
        /// X is inactive and Country has a property X, that property is set to null before saving.
        /// Field names with no matching property are skipped.
        /// </summary>
        private bool SaveData(Country obj)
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
                        propertyInfo = obj.GetType().GetProperty(_objfld.FieldName);
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }
                objCountryManager = new CountryManager(objDalriTra);
                result = objCountryManager.Save(obj, lstPageField);
                // An empty string from Save means success; any other text is the error message
                // shown to the user.
                if (result == string.Empty)
                {
                    //toast
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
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
                // Any exception thrown during clearing or saving becomes an error toast, and the
                // method returns false.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        #endregion
    }
}
