/*
 * Serves the add, edit, view, list and delete pages for two record kinds, modules and header
 * modules, each through its own manager built from the session's DalriTra object. Both save paths
 * first fetch the page-field list for their page name and blank out, by reflection, every property
 * whose field is marked inactive. They then call the manager's Save and treat an empty string as
 * success. Failures surface as toast messages and re-show the form, while successes redirect to
 * the matching list action. Deletes take a comma-separated id string and stop at the first id the
 * manager refuses.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.Menu.Controllers
{
    public class ModuleController : Controller
    {
        /// <summary>
        /// Header-module pages render this explicit view path, since their views sit under a
        /// HeaderModule folder rather than this controller's own.
        /// </summary>
        public const string AddView = "~/Areas/Menu/Views/HeaderModule/Add.cshtml";

        private ModuleSpine objModule = null;
        private ModuleSpineManager objModuleManager = null;

        private PageFieldManager objPageFieldManager = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Filled by the save helpers with the page-field list they check for inactive fields.
        /// </summary>
        private List<PageField> lstPageField = null;

        private HeaderModule objHeaderModule = null;
        private HeaderModuleManager objHeaderManager = null;

        public ModuleController()
        {
            // Runs on every request: restores DalriTra from the session entry keyed by "DalriTra"
            // plus the session ID; with no entry, every manager below is built with a null
            // DalriTra.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(
                    System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
               
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // The module page header is stored in the static MODULENAME of ModuleSpineManager,
                // then combined with the current route's action name to form the title.
                ModuleSpineManager.MODULENAME = objUserPageManager.GetPageHeader("UA_ModuleMaster");
                ViewBag.Title = General.SetTitle(ModuleSpineManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));

                // An empty title from the module page header falls back to the header-module page
                // header, combined with the same action name.
                if (ViewBag.Title == String.Empty)
                {
                    HeaderModuleManager.MODULENAME = objUserPageManager.GetPageHeader("UA_HeadModuleMaster");
                    ViewBag.Title = General.SetTitle(HeaderModuleManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
                }
            }
        }

        /// <summary>
        /// Returns the page-field list for UA_ModuleMaster as JSON, also to GET requests, with a
        /// success flag that is always true.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                success = true,
                list = GethdnCtrlsList()
            }, JsonRequestBehavior.AllowGet);
        }

        #region Module Controller

        [MenuWelvoVoter(UserAction.Add, 9)]
        public ActionResult AddModule()
        {
            objModule = new ModuleSpine();
            return View("Add", objModule);
        }

        [MenuWelvoVoter(UserAction.Add, 9)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult AddModule(ModuleSpine obj)
        {
            // On a failed add the form is shown again with ModuleID forced to 0, whatever value
            // was posted; SaveDataModule has already toasted the error itself.
            if (SaveDataModule(obj))
            {
                return RedirectToAction("ListModule");
            }
            else
            {
                obj.ModuleID = 0;
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 9)]
        public ActionResult EditModule(int ModuleID)
        {
            objModule = GetDetailsModule(ModuleID);
            return View("Add", objModule);
        }

        [MenuWelvoVoter(UserAction.Edit, 9)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult EditModule(ModuleSpine obj)
        {
            // Unlike the add path, a failed edit keeps the posted ModuleID on the redisplayed
            // form.
            if (SaveDataModule(obj))
            {
                return RedirectToAction("ListModule");
            }
            else
            {
                return View("Add", obj);
            }
        }

        /// <summary>
        /// Details reuses the Add view with the loaded record.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 9)]
        public ActionResult DetailsModule(int ModuleID)
        {
            objModule = GetDetailsModule(ModuleID);
            return View("Add", objModule);
        }

        [MenuWelvoVoter(UserAction.Delete, 9)]
        public ActionResult DeleteModule(String Moduleids)
        {
            String result = string.Empty;
            // Null, empty or whitespace-only input skips the manager and yields the "Please select
            // a record" message.
            if (Convert.ToString(Moduleids ?? "").Trim() != string.Empty)
            {
                objModuleManager = new ModuleSpineManager(objDalriTra);
                string[] arrMoudleids = Moduleids.Split(',');
                // Ids are deleted one at a time; for "3,7,9", if 7 returns a message, 9 is never
                // tried while 3 stays deleted. Each piece must parse as an integer, or
                // Convert.ToInt32 throws out of this action.
                foreach (string Mids in arrMoudleids)
                {
                    objModule = new ModuleSpine() { ModuleID = Convert.ToInt32(Mids) };
                    // Because of the ?? and Trim, a null or whitespace-only result from Delete
                    // counts as success.
                    result = Convert.ToString(objModuleManager.Delete(objModule) ?? "").Trim();
                    if (result != string.Empty)
                    {
                        break;
                    }
                }
            }
            else
            {
                result = "Please select a record";
            }
            // On error the List view is rendered in this response with a freshly loaded list;
            // otherwise the browser is redirected to ListModule.
            if (result != string.Empty)
            {
                this.AddToastMessage("Error", result, ToastType.Error);
                return View("List", GetListModule());
            }
            else
            {
                return RedirectToAction("ListModule");
            }
        }

        [MenuWelvoVoter(UserAction.View, 9)]
        public ActionResult ListModule()
        {
            return View("List", GetListModule());
        }

        #endregion Module Controller

        #region Header Module Controller

        /// <summary>
        /// Header-module counterpart of GethdnCtrls, using the UA_HeadModuleMaster page fields.
        /// </summary>
        public JsonResult GethdnCtrlsHeaderMaster()
        {
            return Json(new
            {
                success = true,
                list = GethdnCtrlsListHeaderMaster()
            }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 8)]
        public ActionResult AddHeaderModule()
        {
            objHeaderModule = new HeaderModule();
            return View(AddView, objHeaderModule);
        }

        [MenuWelvoVoter(UserAction.Add, 8)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult AddHeaderModule(HeaderModule obj)
        {
            // A failed header save re-shows the form with the posted object unchanged;
            // SaveDataHeader has already toasted the reason.
            if (SaveDataHeader(obj))
            {
                return RedirectToAction("ListHeaderModule");
            }
            else
            {
                return View(AddView, obj);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 8)]
        public ActionResult EditHeaderModule(int HeaderModuleId)
        {
            objHeaderModule = GetDetailsHeader(HeaderModuleId);
            return View(AddView, objHeaderModule);
        }

        [MenuWelvoVoter(UserAction.Edit, 8)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult EditHeaderModule(HeaderModule obj)
        {
            if (SaveDataHeader(obj))
            {
                return RedirectToAction("ListHeaderModule");
            }
            else
            {
                return View(AddView, obj);
            }
        }

        /// <summary>
        /// Takes its id as a parameter named id, unlike EditHeaderModule's HeaderModuleId, so
        /// binding expects a value under that name.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 8)]
        public ActionResult DetailsHeaderModule(int id)
        {
            objHeaderModule = GetDetailsHeader(id);
            return View(AddView, objHeaderModule);
        }

        [MenuWelvoVoter(UserAction.Delete, 8)]
        public ActionResult DeleteHeaderModule(String HeaderModuleids)
        {
            String result = string.Empty;
            // Same rules as DeleteModule: empty input gives the select message, and ids are
            // deleted in order until the first non-empty result.
            if (Convert.ToString(HeaderModuleids ?? "").Trim() != string.Empty)
            {
                objHeaderManager = new HeaderModuleManager(objDalriTra);
                string[] arrMoudleids = HeaderModuleids.Split(',');
                foreach (string Mids in arrMoudleids)
                {
                    objHeaderModule = new HeaderModule() { HeaderModuleId = Convert.ToInt32(Mids) };
                    result = Convert.ToString(objHeaderManager.Delete(objHeaderModule) ?? "").Trim();

                    if (result != string.Empty)
                    {
                        break;
                    }
                }
            }
            else
            {
                result = "Please select a record";
            }

            // Errors render the HeaderModule List view by its full path with a reloaded list;
            // success redirects to ListHeaderModule.
            if (result != string.Empty)
            {
                this.AddToastMessage("Error", result, ToastType.Error);
                return View("~/Areas/Menu/Views/HeaderModule/List.cshtml", GetListHeader());
            }
            else
            {
                return RedirectToAction("ListHeaderModule", GetListHeader());
            }
        }

        [MenuWelvoVoter(UserAction.View, 8)]
        public ActionResult ListHeaderModule()
        {
            return View("~/Areas/Menu/Views/HeaderModule/List.cshtml", GetListHeader());
        }

        #endregion Header Module Controller

        #region Methods

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Used both by the JSON endpoint and by SaveDataModule, so both see the same field
            // list for UA_ModuleMaster.
            return objPageFieldManager.GetList("UA_ModuleMaster", false, false);
        }

        private ModuleSpine GetDetailsModule(int id)
        {
            objModuleManager = new ModuleSpineManager(objDalriTra);
            return objModuleManager.GetItem(id);
        }

        private List<ModuleSpine> GetListModule()
        {
            objModuleManager = new ModuleSpineManager(objDalriTra);
            return objModuleManager.GetList();
        }

        /// <summary>
        /// Returns true only when the manager's Save returns an empty string; any error text or
        /// thrown exception is shown as an error toast and yields false.
        /// </summary>
        private Boolean SaveDataModule(ModuleSpine obj)
        {
            try
            {
                PropertyInfo pInfo = null;
                String result = String.Empty;
                lstPageField = GethdnCtrlsList();
                foreach (PageField item in lstPageField)
                {
                    // Only fields whose IsActive is exactly 0 are cleared; a null IsActive does
                    // not match the byte? comparison and leaves the property untouched. For
                    // example, a field with IsActive 0 whose FieldName matches a property of obj
                    // has that property set to null before saving, so whatever was posted for it
                    // is discarded.
                    if (item.IsActive == (byte?)0)
                    {
                        pInfo = obj.GetType().GetProperty(item.FieldName);
                        // FieldName values that match no public property of the object are
                        // skipped.
                        if (pInfo != null)
                        {
                            pInfo.SetValue(obj, null);
                        }
                    }
                }
                objModuleManager = new ModuleSpineManager(objDalriTra);
                result = objModuleManager.Save(obj);
                if (result == string.Empty)
                {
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

        private List<PageField> GethdnCtrlsListHeaderMaster()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("UA_HeadModuleMaster", false, false);
        }

        private HeaderModule GetDetailsHeader(int id)
        {
            objHeaderManager = new HeaderModuleManager(objDalriTra);
            return objHeaderManager.GetItem(id);
        }

        private List<HeaderModule> GetListHeader()
        {
            objHeaderManager = new HeaderModuleManager(objDalriTra);
            return objHeaderManager.GetList();
        }

        /// <summary>
        /// Mirrors SaveDataModule for header modules, using the UA_HeadModuleMaster field list and
        /// HeaderModuleManager.
        /// </summary>
        private Boolean SaveDataHeader(HeaderModule obj)
        {
            try
            {
                PropertyInfo pInfo = null;
                String result = String.Empty;
                lstPageField = GethdnCtrlsListHeaderMaster();
                foreach (PageField item in lstPageField)
                {
                    // Same clearing rule as the module save: fields with IsActive 0 are set to
                    // null on the posted HeaderModule before it reaches the manager.
                    if (item.IsActive == (byte?)0)
                    {
                        pInfo = obj.GetType().GetProperty(item.FieldName);
                        if (pInfo != null)
                        {
                            pInfo.SetValue(obj, null);
                        }
                    }
                }
                objHeaderManager = new HeaderModuleManager(objDalriTra);
                result = objHeaderManager.Save(obj);
                // An empty result means success; anything else is toasted and the caller re-shows
                // the Add view.
                if (result == string.Empty)
                {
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

        #endregion Methods
    }
}
