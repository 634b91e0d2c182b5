/*
 * Runs the employee category pages: add, edit, view, list and delete, plus a JSON list of page
 * field settings. The constructor rebuilds the caller's identity from an encrypted session value
 * on each request, and every manager created afterwards is given that identity. Add and edit posts
 * both go through SaveData. SaveData loads the page field settings, clears the properties of
 * inactive fields, saves, and reports the outcome as a toast. Form actions call FillDropDown
 * first, which sets two budget flags in ViewBag.
 */
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO;
using DraroTro.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using SpineCommonLib;
using DocumentFormat.OpenXml.Bibliography;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class CategoryController : Controller
    {
        Category objCategory = null;
        CategoryManager objCategoryManager = null;

        SoldaFen.BLL.PageFieldManager objPageFieldManager = null;

        SoldaFen.BO.DalriTra objDalriTra = null;
        // Field Help Settings
        List<SoldaFen.BO.PageField> lstPageField = null;
        /// <summary>
        /// A single entry naming CategoryID with IsSessCheckReq set to true.
        /// </summary>
        public List<SoldaFen.BO.Helpers.ValidateFields> lstSessFields = new List<SoldaFen.BO.Helpers.ValidateFields>() { new SoldaFen.BO.Helpers.ValidateFields() { FieldName = "CategoryID", IsSessCheckReq = true } };

        public CategoryController()
        {
            // The identity is stored in session under a key that includes the session id. When it
            // is absent, objDalriTra stays null and the title is not set, but the
            // managers below still receive the null identity.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                var objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is static on CategoryManager, so this header is shared by every
                // request. It must be set before the title is built on the next line.
                DraroTro.BLL.CategoryManager.MODULENAME = objUserPageManager.GetPageHeader("EmpCategory");
                // The title combines the module header with the current action's route value.
                // GetRequiredString throws if the route has no action value.
                ViewBag.Title = General.SetTitle(DraroTro.BLL.CategoryManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the same page field list that SaveData uses, and allows GET requests.
            return Json(new { response = true, HdnCtrlsList = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, MenuId._Category)]
        public ActionResult Add()
        {
            FillDropDown();
            // An empty Category gives the form a blank record.
            objCategory = new Category();
            return View(objCategory);
        }

        [MenuWelvoVoter(UserAction.Add, MenuId._Category)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(Category obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown();
                // The ID is forced back to 0 before the form is shown again, whatever the failed
                // save or the post left in it.
                obj.CategoryID = 0;
                return View(obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, MenuId._Category)]
        public ActionResult Edit(int CategoryID)
        {
            FillDropDown();
            objCategory = GetDetails(CategoryID);
            // Edit reuses the "Add" view, filled with the loaded record.
            return View("Add", objCategory);
        }

        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, MenuId._Category)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(Category obj)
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

        [MenuWelvoVoter(UserAction.View, MenuId._Category)]
        public ActionResult Details(int CategoryID)
        {
            FillDropDown();
            objCategory = GetDetails(CategoryID);
            // Details also renders the "Add" view with the loaded record.
            return View("Add", objCategory);
        }

        [ValidateDeleteSess("CategoryList", "CategoryID", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, MenuId._Category)]
        public ActionResult Delete(List<Category> CategoryList)
        {
            string strError = string.Empty;
            List<string> lstString = new List<string>();
            objCategoryManager = new CategoryManager(objDalriTra);
            foreach (var obj in CategoryList)
            {
                // Delete returns error text or null. Null becomes an empty string and the result
                // is trimmed. Each item's outcome goes to LogDeleteMsg, and a failing item does
                // not stop the rest of the loop.
                strError = Convert.ToString(objCategoryManager.Delete(obj) ?? "").Trim();
                CommonController.LogDeleteMsg(strError, lstString);
            }
            // All collected messages are shown once, after every item has been tried.
            CommonController.ToastDeleteMsg(lstString, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, MenuId._Category)]
        public ActionResult List()
        {
            return View(GetList());
        }

        private void FillDropDown()
        {
            BudgetManager ObjEmployeeManager = new BudgetManager(objDalriTra);
            // Checks the budget data for a "categoryid" field, passing 0. Both flags below depend
            // on this result.
            Boolean IsBudgetCatg = ObjEmployeeManager.IsFieldExists("categoryid", 0);


            SoldaFen.BLL.AppSetUpManager objAppSetUpManager = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
            SoldaFen.BO.AppSetUp obj = objAppSetUpManager.GetItem("Budget", "BudgWorkForceCount");

            // The flag is true only when the setting exists, its SetupValue is not "0", and
            // IsBudgetCatg is true. For example, SetupValue "1" with IsBudgetCatg false gives
            // false, and a missing setting also gives false.
            if ((obj != null ? (obj?.SetupValue != "0" && IsBudgetCatg) : false))
                ViewBag.BudgWorkForceCount = true;
            else
                ViewBag.BudgWorkForceCount = false;

            SoldaFen.BO.AppSetUp objE = objAppSetUpManager.GetItem("Budget", "BudgExpenditure");

            // BudgExpenditure follows the same rule as BudgWorkForceCount.
            if ((objE != null ? (objE?.SetupValue != "0" && IsBudgetCatg) : false))
                ViewBag.BudgExpenditure = true;
            else
                ViewBag.BudgExpenditure = false;
        }

        private List<SoldaFen.BO.PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new SoldaFen.BLL.PageFieldManager(this.objDalriTra);
            // Loads the "EmpCategory" page fields. Both the JSON endpoint and SaveData read this
            // list.
            return objPageFieldManager.GetList("EmpCategory", false, false);
        }

        private Category GetDetails(int id)
        {
            objCategoryManager = new CategoryManager(objDalriTra);
            return objCategoryManager.GetItem(id);
        }

        private List<Category> GetList()
        {
            objCategoryManager = new CategoryManager(objDalriTra);
            return objCategoryManager.GetList();
        }

        private bool SaveData(Category obj)
        {
            try
            {
                System.Reflection.PropertyInfo objPropInfo = null;
                string strError = string.Empty;
                // The list is kept in lstPageField and also passed to Save below.
                lstPageField = this.GethdnCtrlsList();
                foreach (SoldaFen.BO.PageField objpf in lstPageField)
                {
                    // For a field with IsActive 0, the property of the same name is set to null
                    // through reflection. A field with no matching property is skipped. Setting
                    // null on a non-nullable value-type property throws, and the catch turns that
                    // into an error toast.
                    if (objpf.IsActive == 0)
                    {
                        objPropInfo = obj.GetType().GetProperty(objpf.FieldName);
                        if (objPropInfo != null)
                        {
                            objPropInfo.SetValue(obj, null);
                        }
                    }
                }
                objCategoryManager = new CategoryManager(objDalriTra);
                strError = objCategoryManager.Save(obj, lstPageField);
                // An empty string from Save means success; any other text is treated as the error
                // message.
                if (strError == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                this.AddToastMessage("Error", strError, ToastType.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above becomes an error toast and a false result. The
                // posting action then redisplays the form.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
    }
}
