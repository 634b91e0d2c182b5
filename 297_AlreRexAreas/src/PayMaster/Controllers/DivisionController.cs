/*
 * Handles create, edit, view, list and delete requests for Division records, delegating the data
 * work to DivisionManager. The constructor reads a DalriTra object from session, and every manager
 * the actions create is given it. Edit and Details reuse the Add view. Adding and editing share
 * SaveData, which first clears properties whose page field is inactive and then saves.
 * FillDropDown sets two ViewBag flags from budget setup values before any form view is shown.
 */
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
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

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class DivisionController : Controller
    {
        #region Variables
        Division objDivision = null;
        DivisionManager objDivisionManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        /// <summary>
        /// The session key checks for DivisionId.
        /// </summary>
        public List<ValidateFields> lstSessFields = new List<ValidateFields>()
            {
                new ValidateFields() {FieldName="DivisionId", IsSessCheckReq=true},
            };
        #endregion
        #region Constructor
        public DivisionController()
        {
            // The session key combines "DalriTra" with the session ID. When no such entry exists,
            // objDalriTra stays null and every manager below is built with null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type name, so this page header is shared by
                // every instance rather than kept per request.
                DivisionManager.MODULENAME = objUserPageManager.GetPageHeader("DivisionMaster");
                ViewBag.Title = Models.General.SetTitle(DivisionManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        #endregion Constructor
        #region JsonResult

        public JsonResult GethdnCtrls()
        {
            // Returns the same "DivisionMaster" page field list that SaveData uses to decide which
            // properties to clear.
            return Json(new { success = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #endregion
        #region Action Methods
        [MenuWelvoVoter(UserAction.Add, (int)MenuPages.DivisionMaster)]
        // GET: Division
        public ActionResult Add()
        {
            objDivision = new Division();
            FillDropDown();
            return View(objDivision);
        }

        [MenuWelvoVoter(UserAction.Add, (int)MenuPages.DivisionMaster)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(Division obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }

            FillDropDown();
            // The key is reset to 0 before the Add form is shown again after a failed save.
            obj.DivisionId = 0;
            return View(obj);
        }


        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, (int)MenuPages.DivisionMaster)]
        public ActionResult Edit(int DivisionId)
        {
            objDivision = GetDetails(DivisionId);
            FillDropDown();
            return View("Add", objDivision);
        }

        [ValidateFieldsSess("List", "")]
        [MenuWelvoVoter(UserAction.Edit, (int)MenuPages.DivisionMaster)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(Division obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }

            FillDropDown();
            return View("Add", obj);
        }


        [MenuWelvoVoter(UserAction.View, (int)MenuPages.DivisionMaster)]
        public ActionResult Details(int DivisionId)
        {
            FillDropDown();
            objDivision = GetDetails(DivisionId);
            return View("Add", objDivision);
        }

        [ValidateDeleteSess("DivisionList", "DivisionId", ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, (int)MenuPages.DivisionMaster)]
        public ActionResult Delete(List<Division> DivisionList)
        {
            string DeleteMsg = string.Empty;
            List<string> lstDeleteMsg = new List<string>();

            objDivisionManager = new DivisionManager(objDalriTra);

            // Each division is deleted on its own, so one failure does not stop the rest. Each
            // result message is passed to LogDeleteMsg, and all collected messages are shown in a
            // single toast afterwards.
            foreach (Division objDivisionList in DivisionList)
            {
                // A null result becomes an empty string and is trimmed before it is logged.
                DeleteMsg = Convert.ToString(objDivisionManager.Delete(objDivisionList) ?? "").Trim();
                CommonController.LogDeleteMsg(DeleteMsg, lstDeleteMsg);
            }

            CommonController.ToastDeleteMsg(lstDeleteMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }


        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, (int)MenuPages.DivisionMaster)]
        public ActionResult List()
        {
            return View(GetList());
        }
        #endregion
        #region Utility Methods


        private void FillDropDown()
        {

            BudgetManager objBudgetMgr = new BudgetManager(objDalriTra);
            // This single check applies to both flags below. If it is false, both flags are false
            // whatever the setup values hold.
            bool IsBudgetFieldsExists = objBudgetMgr.IsFieldExists("divisionid", 0);


            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            AppSetUp objSetupForWorkForceCount = objAppSetUpManager.GetItem("Budget", "BudgWorkForceCount");
            // A flag is false when the setup row is missing, when its value is exactly "0", or
            // when the budget field check failed. Any other value, such as "1" or "2", makes it
            // true.
            if (objSetupForWorkForceCount == null || objSetupForWorkForceCount?.SetupValue == "0" || !IsBudgetFieldsExists)
                ViewBag.BudgWorkForceCount = false;
            else
                ViewBag.BudgWorkForceCount = true;


            AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Budget", "BudgExpenditure");
            if (objAppSetUp == null || objAppSetUp?.SetupValue == "0" || !IsBudgetFieldsExists)
                ViewBag.BudgExpenditure = false;
            else
                ViewBag.BudgExpenditure = true;
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("DivisionMaster");
        }


        private List<Division> GetList()
        {
            objDivisionManager = new DivisionManager(objDalriTra);
            return objDivisionManager.GetList();
        }
        private Division GetDetails(int id)
        {
            objDivisionManager = new DivisionManager(objDalriTra);
            return objDivisionManager.GetItem(id);
        }
        /// <summary>
        /// Returns true only when the manager's Save returns an empty string. Any returned text, or
        /// any thrown exception, is shown as an error toast and gives false.
        /// </summary>
        private bool SaveData(Division obj)
        {
            try
            {
                PropertyInfo propertyInfo = null;
                string result = string.Empty;

                lstPageField = GethdnCtrlsList();
                // For each field marked inactive (IsActive == 0), the Division property with the
                // same name is set to null. Field names that match no property are skipped.
                foreach (PageField objPageField in lstPageField)
                {
                    if (objPageField.IsActive == 0)
                    {
                        propertyInfo = obj.GetType().GetProperty(objPageField.FieldName);
                        if (propertyInfo != null)
                        {
                            // For a non-nullable value-type property, SetValue with null throws.
                            // The catch below turns that into an error toast and a false result.
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }

                objDivisionManager = new DivisionManager(objDalriTra);
                // The full field list, including active entries, is passed along with the cleared
                // object.
                result = objDivisionManager.Save(obj, lstPageField);


                if (result == string.Empty)
                {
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


        #endregion
    }
}
