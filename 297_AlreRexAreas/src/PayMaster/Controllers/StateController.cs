/*
 * Serves the add, edit, details, list and delete screens for state records. Each request decrypts
 * the caller's DalriTra identity from session in the constructor, and every helper builds a fresh
 * manager from that identity. Saving goes through SaveData, which loads the "StateMast" page-field
 * list, nulls model properties whose fields are inactive, and then hands the object and that list
 * to StateManager.Save. An empty error string means success, and a toast is queued on both
 * outcomes. The Edit GET and POST carry StoreFieldsSess and ValidateFieldsSess, while List and
 * Delete carry StoreDeleteSess and ValidateDeleteSess.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO;
using DraroTro.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using AlreRex.Models;
using SoldaFen.BLL;
using SpineCommonLib;
using System.Reflection;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PayMaster.Controllers
{
    /// <summary>
    /// Controller for the state master list. The add and edit screens both render the "Add" view,
    /// and every action is gated by MenuWelvoVoter with menu id 26.
    /// </summary>
    public class StateController : Controller
    {
        State objState = null;
        StateManager objStateManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Holds the page-field list most recently loaded by SaveData; it is reloaded on every save
        /// rather than reused.
        /// </summary>
        List<PageField> lstPageField = null;

        /// <summary>
        /// Lists State_ID, the key the edit and delete actions work on, with IsSessCheckReq set to
        /// true.
        /// </summary>
        public List<ValidateFields> lstSessFields = new List<ValidateFields>
        {
            new ValidateFields{ FieldName= "State_ID", IsSessCheckReq = true }
        };

        public StateController()
        {
            // The identity is stored in session under a key that ends with the session id. If it
            // is missing, objDalriTra stays null and the managers below are built with a
            // null identity.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The decrypted identity is passed to every manager this controller creates, so
                // later actions depend on this branch having run.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objPage = new UserPageManager(objDalriTra);
                // MODULENAME is set through the StateManager type, so it is static and shared by
                // every request in the application, not held per controller.
                StateManager.MODULENAME = objPage.GetPageHeader("StateMast");

                // The title combines the module header with the current route's action, so Add,
                // Edit and Details get different titles although all three render the Add view;
                // GetRequiredString throws if the route has no action value.
                ViewBag.Title = General.SetTitle(StateManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        public JsonResult GethdnCtrls()
        {
            // AllowGet is required here because MVC otherwise rejects JSON results for GET
            // requests.
            return Json(new { success = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 26)]
        public ActionResult Add()
        {
            // A new State gives the shared Add view an empty form.
            objState = new State();
            return View(objState);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 26)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(State obj)
        {
            if (SaveData(obj))
                return RedirectToAction("List");
            else
            {
                // State_ID is forced back to 0 before the form is shown again, so the redisplayed
                // record carries no key from the failed attempt.
                obj.State_ID = 0;
                return View(obj);
            }

        }

        [StoreFieldsSess]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 26)]
        public ActionResult Edit(int State_ID)
        {
            objState = GetDetails(State_ID);
            // Edit and Details reuse the Add view and differ only in the record passed in and the
            // attributes that gate them.
            return View("Add", objState);
        }

        [ValidateFieldsSess("List")]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 26)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(State obj)
        {
            // Unlike Add, a failed edit keeps State_ID, so the record's key survives the
            // redisplay.
            if (SaveData(obj))
                return RedirectToAction("List");
            else
                return View("Add", obj);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 26)]
        public ActionResult Details(int State_ID)
        {
            objState = GetDetails(State_ID);
            return View("Add", objState);
        }

        [ValidateDeleteSess("StateList", "State_ID")]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 26)]
        public ActionResult Delete(List<State> StateList)
        {
            string sErrMsg = string.Empty;
            List<string> arrErrMsg = new List<string>();

            objStateManager = new StateManager(objDalriTra);
            foreach (State obj in StateList)
            {
                // A null result from Delete becomes an empty string and is trimmed before it goes
                // to LogDeleteMsg with the shared list, so each record is attempted in turn and
                // its message is collected.
                sErrMsg = Convert.ToString(objStateManager.Delete(obj) ?? "").Trim();
                CommonController.LogDeleteMsg(sErrMsg, arrErrMsg);
            }

            // All collected messages are turned into toasts in one call after the loop.
            CommonController.ToastDeleteMsg(arrErrMsg, this);

            return Json(JsonRequestBehavior.AllowGet);
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 26)]
        public ActionResult List()
        {
            // List passes every state returned by the manager straight to the view.
            return View(GetList());
        }

        List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("StateMast");
        }

        List<State> GetList()
        {
            objStateManager = new StateManager(objDalriTra);
            return objStateManager.GetList();
        }

        State GetDetails(int id)
        {
            objStateManager = new StateManager(objDalriTra);
            return objStateManager.GetItem(id);
        }
        
        bool SaveData(State obj)
        {
            try
            {
                PropertyInfo prop = null;
                string sErrMsg = string.Empty;

                // The list is loaded before the loop because it is used twice: first to blank
                // inactive fields, then again by Save.
                lstPageField = GethdnCtrlsList();
                foreach (PageField lstField in lstPageField)
                {
                    if (lstField.IsActive == 0)
                    {
                        // Field names that match no property on State return null and are skipped.
                        // For example, a field "State_Code" with IsActive 0 on a State that has
                        // such a property sets that property to null.
                        prop = obj.GetType().GetProperty(lstField.FieldName);
                        if (prop != null)
                        {
                            // Reflection treats null as the type's default for value-type
                            // properties, so an inactive int field becomes 0 instead of failing.
                            prop.SetValue(obj, null);
                        }
                    }
                }

                objStateManager = new StateManager(objDalriTra);
                // Save receives the same field list; an empty returned string is the only success
                // signal.
                sErrMsg = objStateManager.Save(obj, lstPageField);
                if (sErrMsg == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                this.AddToastMessage("Error", sErrMsg, ToastType.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is shown as an error toast and reported as a failed save, so the
                // caller redisplays the form instead of an error page.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
    }
}
