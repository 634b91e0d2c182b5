/*
 * Serves the add, edit, details, list and delete screens for unit records, checking menu id 31 and
 * reading page fields under "EmpUnit". The constructor decrypts the caller's DalriTra identity
 * from session, and each helper builds a new manager from it. Every action that renders the Add
 * view first calls FillDropDown, which sets two budget-related ViewBag flags the view can read.
 * SaveData nulls properties for inactive page fields, then calls UnitManager.Save with the object
 * alone. Edit pairs StoreFieldsSess on GET with ValidateFieldsSess on POST, and List and Delete
 * carry StoreDeleteSess and ValidateDeleteSess.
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
    public class UnitController : Controller
    {
        EmpUnit objUnit = null;
        UnitManager objUnitManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Holds the page-field list loaded by the latest SaveData call.
        /// </summary>
        List<PageField> lstPageField = null;

        /// <summary>
        /// Lists UnitID, the key the edit and delete actions use, with IsSessCheckReq set to true.
        /// </summary>
        public List<ValidateFields> lstSessFields = new List<ValidateFields>
        {
            new ValidateFields{ FieldName= "UnitID", IsSessCheckReq = true }
        };

        public UnitController()
        {
            // As in the state screen, a missing session identity leaves objDalriTra null,
            // and MODULENAME is shared through a static field.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // This identity is passed to every manager created later in the request.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objPage = new UserPageManager(objDalriTra);
                UnitManager.MODULENAME = objPage.GetPageHeader("EmpUnit");

                // The title pairs the module header with the route's action name;
                // GetRequiredString throws when no action value is present.
                ViewBag.Title = General.SetTitle(UnitManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
            
        }

        public JsonResult GethdnCtrls()
        {
            // AllowGet is needed for MVC to return JSON on a GET request.
            return Json(new { success = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 31)]
        public ActionResult Add()
        {
            // ViewBag values last for a single request, so FillDropDown must run before each
            // render of the Add view, including the redisplay after a failed post.
            FillDropDown();
            objUnit = new EmpUnit();
            return View(objUnit);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 31)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(EmpUnit obj)
        {
            if (SaveData(obj))
                return RedirectToAction("List");
            else
            {
                FillDropDown();
                // UnitID is reset to 0 so the redisplayed form carries no key from the failed add.
                obj.UnitID = 0;
                return View("Add", obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 31)]
        public ActionResult Edit(int UnitID)
        {
            FillDropDown();
            objUnit = GetDetails(UnitID);
            return View("Add", objUnit);
        }

        [ValidateFieldsSess("List")]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 31)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(EmpUnit obj)
        {
            if (SaveData(obj))
                return RedirectToAction("List");
            else
            {
                FillDropDown();
                // A failed edit keeps UnitID, so the record's key survives the redisplay.
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 31)]
        public ActionResult Details(int UnitID)
        {
            FillDropDown();
            objUnit = GetDetails(UnitID);
            return View("Add", objUnit);
        }

        [ValidateDeleteSess("UnitList", "UnitID")]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 31)]
        public ActionResult Delete(List<EmpUnit> UnitList)
        {
            string sErrMsg = string.Empty;
            List<string> arrErrMsg = new List<string>();

            objUnitManager = new UnitManager(objDalriTra);
            foreach (EmpUnit obj in UnitList)
            {
                // A null result is converted to an empty string and trimmed before it is logged;
                // every unit in the list is attempted and its message is collected.
                sErrMsg = Convert.ToString(objUnitManager.Delete(obj) ?? "").Trim();
                CommonController.LogDeleteMsg(sErrMsg, arrErrMsg);
            }

            // The gathered delete messages are shown as toasts in one call after the loop.
            CommonController.ToastDeleteMsg(arrErrMsg, this);

            return Json(JsonRequestBehavior.AllowGet);
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 31)]
        public ActionResult List()
        {
            return View(GetList());
        }

        /// <summary>
        /// Fills no lists; it only sets the BudgWorkForceCount and BudgExpenditure flags for the
        /// view.
        /// </summary>
        void FillDropDown()
        {
            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
            // This check is shared by both flags, so when it returns false both flags are false
            // regardless of the setup values.
            bool flag = objBudgetManager.IsFieldExists("unitid", 0);
            AppSetUpManager objAppSetupMgr = new AppSetUpManager(objDalriTra);
            AppSetUp obj = objAppSetupMgr.GetItem("Budget", "BudgWorkForceCount");
            // A flag is true only when the setup row exists, its value is not "0", and the check
            // above passed. For example, a value of "1" with the check true gives true, a missing
            // row gives false, and any other value, even empty, counts as true.
            if (obj == null || obj.SetupValue == "0" || flag == false)
                ViewBag.BudgWorkForceCount = false;
            else
                ViewBag.BudgWorkForceCount = true;

            // The same local is reused for the second setting, with the same three conditions.
            obj = objAppSetupMgr.GetItem("Budget", "BudgExpenditure");
            if (obj == null || obj.SetupValue == "0" || flag == false)
                ViewBag.BudgExpenditure = false;
            else
                ViewBag.BudgExpenditure = true;
        }

        List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("EmpUnit");
        }

        EmpUnit GetDetails(int id)
        {
            objUnitManager = new UnitManager(objDalriTra);
            return objUnitManager.GetItem(id);
        }

        List<EmpUnit> GetList()
        {
            objUnitManager = new UnitManager(objDalriTra);
            return objUnitManager.GetList();
        }

        bool SaveData(EmpUnit obj)
        {
            try
            {
                PropertyInfo prop = null;
                string sErrMsg = string.Empty;

                lstPageField = GethdnCtrlsList();
                foreach (PageField lstField in lstPageField)
                {
                    if (lstField.IsActive == 0)
                    {
                        // Names that match no EmpUnit property are skipped, and value-type
                        // properties set to null take their default value.
                        prop = obj.GetType().GetProperty(lstField.FieldName);
                        if (prop != null)
                        {
                            prop.SetValue(obj, null);
                        }

                    }
                }

                objUnitManager = new UnitManager(objDalriTra);
                // Unlike the state screen, Save receives only the object, although inactive fields
                // were already blanked above.
                sErrMsg = objUnitManager.Save(obj);
                if (sErrMsg == string.Empty)
                {
                    // An empty error string is the only success case, and it queues a success
                    // toast under the "Message" title.
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                this.AddToastMessage("Error", sErrMsg, ToastType.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions become an error toast and a false result, so the action redisplays
                // the form.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
    }
}
