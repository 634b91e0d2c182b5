/*
 * Handles creating, editing, viewing, listing and deleting language master records, passing each
 * to a LanguageManager built from an identity object restored from session. The constructor
 * decrypts that identity and sets a module name and page title before any action runs. Add and
 * Edit posts go through SaveData, which loads the page field configuration for "Lang_Mast", clears
 * properties for fields marked inactive, then saves. Save and delete outcomes are reported to the
 * user as toast messages.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BLL;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class LanguageController : Controller
    {
        /// <summary>
        /// Static, so one list is shared by all controller instances; it flags Lang_ID as requiring
        /// a session check.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>
        {
            new ValidateFields { FieldName = "Lang_ID", IsSessCheckReq = true },

        };
        #region Global Variables

        private Language objLanguage = null;
        private LanguageManager objLanguageManager = null;
        private PageFieldManager objPageFieldManager = null;
        private DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;

        #endregion Global Variables
        
        #region  Constructor

        public LanguageController()
        {
            // The identity is stored per session under a key that includes the session id; without
            // it objDalriTra stays null and every manager is built with null.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                // The decrypted identity is kept in objDalriTra and handed to every manager this
                // controller creates.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                UserPageManager objUserPage = new UserPageManager(objDalriTra);
                // MODULENAME is static on LanguageManager, so setting it here affects every user
                // of that class, not just this request.
                LanguageManager.MODULENAME = objUserPage.GetPageHeader("Lang_Mast");
                // GetRequiredString throws if the current route has no "action" value.
                ViewBag.Title = General.SetTitle(LanguageManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        #endregion Constructor

        #region JSON Methods

        public JsonResult GethdnCtrls()
        {
            // Wraps the page field configuration as { success, data } and allows the call over
            // GET.
            return Json(new { success = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);

        }

        #endregion JSON methods

        #region Actions

        [MenuWelvoVoter(UserAction.Add, 35)]
        public ActionResult Add()
        {
            objLanguage = new Language();
            return View(objLanguage);
        }

        [MenuWelvoVoter(UserAction.Add, 35)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(Language obj)
        {
            // On success the browser is redirected to List; on failure the posted values are
            // redisplayed with any error toast SaveData added.
            if (SaveData(obj) == true)
            {
                return RedirectToAction("List");
            }
            else
            {
                // Unlike the Edit post, the Add failure path resets Lang_ID to 0 before
                // redisplaying.
                obj.Lang_ID = 0;
                return View(obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 35)]
        public ActionResult Edit(int Lang_ID)
        {
            objLanguage = GetDetails(Lang_ID);
            // Edit and Details both render the Add view, filled with the record loaded by id.
            return View("Add", objLanguage);
        }
        [ValidateFieldsSess("List")]
        [MenuWelvoVoter(UserAction.Edit, 35)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(Language obj)
        {
            if (SaveData(obj) == true)
            {
                return RedirectToAction("List");
            }
            else
            {
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 35)]
        public ActionResult Details(int Lang_ID)
        {
            objLanguage = GetDetails(Lang_ID);
            return View("Add", objLanguage);
        }

        [ValidateDeleteSess("LangList", "Lang_ID", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 35)]
        public ActionResult Delete(List<Language> LangList)
        {
            string strMessage = string.Empty;
            List<string> arMessage = new List<string>();
            objLanguageManager = new LanguageManager(objDalriTra);

            foreach (Language objLang in LangList)
            {
                // A null result from Delete becomes an empty string, so Trim never runs on null.
                strMessage = Convert.ToString(objLanguageManager.Delete(objLang) ?? "").Trim();

                // Messages are collected for every record first, then shown together in a single
                // toast call after the loop.
                CommonController.LogDeleteMsg(strMessage, arMessage);
            }
            CommonController.ToastDeleteMsg(arMessage, this);

            return Json(JsonRequestBehavior.AllowGet);
        }
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 35)]
        public ActionResult List()
        {
            return View();

        }

        #endregion   

        #region  Private Methods

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Field configuration is looked up by the page key "Lang_Mast", the same key used for
            // the module header.
            return  objPageFieldManager.GetList("Lang_Mast", false,false);
        }

        private Language GetDetails(int id)
        {
            objLanguageManager = new LanguageManager(objDalriTra);
            return objLanguageManager.GetItem(id);
        }

        private List<Language> GetList()
        {
            objLanguageManager = new LanguageManager(objDalriTra);
            return objLanguageManager.GetList();
        }

        private bool SaveData(Language obj)
        {
            try
            {
                PropertyInfo prpObj = null;
                string strMessage = string.Empty;
                // The same field list is used both to clear inactive properties here and as the
                // second argument to Save.
                lstPageField = GethdnCtrlsList();
                foreach (var item in lstPageField)
                {
                    // For a field with IsActive 0, the property whose name equals FieldName is set
                    // to null; names with no matching property are skipped.
                    if (item.IsActive == 0)
                    {
                        prpObj = obj.GetType().GetProperty(item.FieldName);

                        if (prpObj != null)
                        {
                            prpObj.SetValue(obj, null);
                        }
                    }
                }
                objLanguageManager = new LanguageManager(objDalriTra);

                strMessage = objLanguageManager.Save(obj, lstPageField);
                // Save signals success with an empty string; any other text is treated as an error
                // message and shown to the user.
                if (strMessage == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strMessage, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from reflection or the manager, is shown as an
                // error toast and reported as a failed save.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
        #endregion Private Methods
    }
}
