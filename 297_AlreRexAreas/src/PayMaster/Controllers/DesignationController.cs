/*
 * Runs the add, edit, view, list and delete pages for designation records, each action gated by a
 * MenuWelvoVoter attribute carrying a user action and the number 29. The constructor restores a
 * DalriTra object from session, and every manager built later in the request receives it as
 * context. Posted records go through SaveData, which loads the "DesigMaster" page fields, nulls
 * properties whose field is inactive, then hands the record and field list to
 * DesignationManager.Save. Edit and Details reuse the Add view, and FillDropDown sets two budget
 * flags in ViewBag before any of those views is returned.
 */
#region USING DIRECTIVES
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
#endregion

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class DesignationController : Controller
    {
        #region INITIALIZATION
        Designation objDesignation = null;
        DesignationManager objDesignationManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;

        public List<ValidateFields> lstSessFields = new List<ValidateFields>
        {
            new ValidateFields() { FieldName = "DesigId", IsSessCheckReq = true }
        };

        public DesignationController()
        {
            // The session key is "DalriTra" plus the session ID, so session "abc" uses key
            // "DalriTraabc"; if that entry is missing, objDalriTra stays null and neither module
            // name nor title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type rather than an instance, so the value is
                // shared, not held per controller.
                DesignationManager.MODULENAME = objUserPageManager.GetPageHeader("DesigMaster");
                // The title combines the module name with the current route's action name;
                // GetRequiredString throws if the route has no action value.
                ViewBag.Title = General.SetTitle(DesignationManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        #endregion

        #region LOAD HIDDEN CONTROLS
        /// <summary>
        /// Returns the same page-field list that SaveData uses, as JSON, and allows GET requests.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, pagefields = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region ADD
        [MenuWelvoVoter(UserAction.Add, 29)]
        public ActionResult Add()
        {
            FillDropDown();
            objDesignation = new Designation();
            return View(objDesignation);
        }

        [ValidateAntiForgeryToken]
        [HttpPost]
        [MenuWelvoVoter(UserAction.Add, 29)]
        public ActionResult Add(Designation obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown();
                // Unlike the Edit post, a failed add sets DesigId to 0 before redisplaying, so the
                // form comes back with no record id.
                obj.DesigId = 0;
                return View(obj);
            }
        }
        #endregion

        #region EDIT
        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 29)]
        public ActionResult Edit(int DesigId)
        {
            FillDropDown();
            objDesignation = GetDetails(DesigId);
            return View("Add", objDesignation);
        }

        [ValidateFieldsSess("List", "", "")]
        [ValidateAntiForgeryToken]
        [HttpPost]
        [MenuWelvoVoter(UserAction.Edit, 29)]
        public ActionResult Edit(Designation obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown();
                return View("Add", obj);
            }
        }
        #endregion

        #region DETAILS
        [MenuWelvoVoter(UserAction.View, 29)]
        public ActionResult Details(int DesigId)
        {
            FillDropDown();
            objDesignation = GetDetails(DesigId);
            return View("Add", objDesignation);
        }
        #endregion

        #region DELETE
        [ValidateDeleteSess("DesigList", "DesigId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 29)]
        public ActionResult Delete(List<Designation> DesigList)
        {
            string deleteMsg = string.Empty;
            var displayMessage = new List<string>();
            objDesignationManager = new DesignationManager(objDalriTra);
            // Records are deleted one at a time; a null result becomes an empty string, and every
            // trimmed message is handed to LogDeleteMsg to build displayMessage, which is shown
            // once after the loop.
            foreach (var obj in DesigList)
            {
                deleteMsg = Convert.ToString(objDesignationManager.Delete(obj) ?? "").Trim();
                CommonController.LogDeleteMsg(deleteMsg, displayMessage);
            }
            CommonController.ToastDeleteMsg(displayMessage, this);
            return Json(JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region LIST
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 29)]
        public ActionResult List()
        {
            return View(GetList());
        }
        #endregion

        #region FillDropDown & ViewBags
        private void FillDropDown()
        {
            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
            // BugFields feeds both flags below, so if it is false both flags end up false whatever
            // the setup values are.
            bool BugFields = objBudgetManager.IsFieldExists("desigid", 0);

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Budget", "BudgWorkForceCount");
            // A flag is true only when the setup row exists, its value is not "0", and BugFields
            // is true; for example SetupValue "1" with BugFields false gives false.
            if (objAppSetUp == null || objAppSetUp.SetupValue == "0" || !BugFields)
                ViewBag.BudgWorkForceCount = false;
            else
                ViewBag.BudgWorkForceCount = true;

            objAppSetUp = objAppSetUpManager.GetItem("Budget", "BudgExpenditure");
            if (objAppSetUp == null || objAppSetUp.SetupValue == "0" || !BugFields)
                ViewBag.BudgExpenditure = false;
            else
                ViewBag.BudgExpenditure = true;
        }
        #endregion

        #region USER DEFINED FUNCTION
        private Designation GetDetails(int id)
        {
            // A new manager is created on each call and stored in the shared field, replacing any
            // earlier instance.
            objDesignationManager = new DesignationManager(objDalriTra);
            return objDesignationManager.GetItem(id);
        }

        private List<Designation> GetList()
        {
            objDesignationManager = new DesignationManager(objDalriTra);
            return objDesignationManager.GetList();
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("DesigMaster", false, false);
        }

        private bool SaveData(Designation obj)
        {
            try
            {
                PropertyInfo propertyInfo = null;
                string strMessage = string.Empty;
                // The list is kept in lstPageField and also passed to Save, so the manager sees
                // the same fields used for nulling.
                lstPageField = GethdnCtrlsList();
                foreach (var pf in lstPageField)
                {
                    // Only fields with IsActive equal to 0 are cleared; a field name with no
                    // matching property on the object is skipped.
                    if (pf.IsActive == 0)
                    {
                        propertyInfo = obj.GetType().GetProperty(pf.FieldName);
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }
                objDesignationManager = new DesignationManager(objDalriTra);
                strMessage = objDesignationManager.Save(obj, lstPageField);
                // Success means exactly an empty string; any other result, null included, takes
                // the error branch with that value as toast text.
                if (strMessage == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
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
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
        #endregion
    }
}
