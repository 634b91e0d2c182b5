/*
 * An MVC controller that adds, edits, shows, deletes and lists grade records and reports each
 * outcome as a toast message. The constructor restores the user object from session, and every
 * manager built later receives that object. Edit, Details and Delete first call
 * ValidateGradeAccess for the grade id. Add and Edit posts go through SaveData, which clears the
 * properties of inactive page fields (fetched by GethdnCtrlsList) before GradeManager.Save.
 * FillDropDown fills ViewBag with budget flags and the weekly-off and year dropdowns before any
 * form is shown.
 */
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO;
using DraroTro.BLL;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using SpineCommonLib;



namespace AlreRex.Areas.PayMaster.Controllers
{
    public class GradeController : Controller
    {
        private Grade objGrade = null;
        private GradeManager objGradeManager = null;
        private PageFieldManager objPageFieldManager = null;
        private DalriTra objDalriTra = null;
        private List<PageField> lstPageField = null;
        /// <summary>
        /// Describes two fields for the session validation attributes: GradeId is marked for a
        /// session check, and WklyOff is marked as a constant under the empgrade tab.
        /// </summary>
        public List<ValidateFields> lstSessFields = new List<ValidateFields> {
            new ValidateFields(){
                FieldName = "GradeId",IsSessCheckReq=true
            },
            new ValidateFields{
                FieldName = "WklyOff",
                TabName ="empgrade",
                IsConstant = true
            }
        };
        /// <summary>
        /// Passed by ref to ValidateGradeAccess, which may fill it; each action clears it before
        /// its check so no earlier message leaks into a toast.
        /// </summary>
        private string errMsg = string.Empty;

        public GradeController()
        {
            // The user identity is read only when the session holds an entry keyed by the session
            // id; otherwise objDalriTra stays null and every manager below is built with
            // null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // Turns the encrypted session entry back into the user object that every manager
                // in this controller is built with.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is static on GradeManager, so this page header is shared by all
                // requests, not kept per controller.
                GradeManager.MODULENAME = objUserPageManager.GetPageHeader("EmpGrade");
                // GetRequiredString throws if the route has no action value, so the title is built
                // only from routed requests.
                ViewBag.Title = AlreRex.Models.General.SetTitle(GradeManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        /// <summary>
        /// Returns the empgrade page field list as JSON and allows it to be fetched with GET.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                IsSuccess = true,
                Data = GethdnCtrlsList()
            }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 25)]
        public ActionResult Add()
        {
            objGrade = new Grade();
            FillDropDown("N");
            return View(objGrade);

        }

        [MenuWelvoVoter(UserAction.Add, 25)]
        [ValidateAntiForgeryToken()]
        [HttpPost()]
        public ActionResult Add(Grade obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // On a failed insert, GradeId is set back to 0 before the form is shown again with
                // weekly off defaulted to N.
                obj.GradeId = 0;
                FillDropDown("N");
                return View(obj);
            }
        }


        [MenuWelvoVoter(UserAction.Edit, 25), StoreFieldsSess()]
        public ActionResult Edit(int GradeId)
        {
            errMsg = string.Empty;
            // The grade is loaded only after the access check passes; otherwise the check's
            // message becomes an error toast and the user goes back to the list.
            if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, GradeId, ref errMsg))
            {
                objGrade = GetDetails(GradeId);
                // Preselects the stored weekly-off and financial-year values, unlike Add, which
                // uses the defaults.
                FillDropDown(objGrade.WklyOff, objGrade.FinancialYear);
                return View("Add", objGrade);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 25), ValidateFieldsSess("List", "", "")]
        [ValidateAntiForgeryToken()]
        [HttpPost()]
        public ActionResult Edit(Grade obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // The posted object is shown again in the shared Add view, and the dropdowns are
                // rebuilt with their default selections.
                FillDropDown("N");
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 25)]
        public ActionResult Details(int GradeId)
        {
            errMsg = string.Empty;
            if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, GradeId, ref errMsg))
            {
                objGrade = GetDetails(GradeId);
                FillDropDown(objGrade.WklyOff, objGrade.FinancialYear);
                // Details uses the same Add view as the edit form, filled with the stored record.
                return View("Add", objGrade);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }

        }

        [MenuWelvoVoter(UserAction.Delete, 25), ValidateDeleteSess("GradeList", "GradeId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        public ActionResult Delete(List<Grade> GradeList)
        {

            String strDel = string.Empty;
            errMsg = string.Empty;
            List<string> msgs = new List<string>();
            objGradeManager = new GradeManager(objDalriTra);
            // Each grade is checked and deleted on its own. For example, with two grades where
            // only the second is denied, the first logs the manager's reply and the second logs
            // the access error.
            foreach (Grade item in GradeList)
            {
                if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, Convert.ToInt32(item.GradeId), ref errMsg))
                {
                    // A null reply from Delete becomes an empty string, and surrounding spaces are
                    // trimmed before logging.
                    strDel = Convert.ToString(objGradeManager.Delete(item) ?? "").Trim();
                }
                else
                {
                    strDel = errMsg;
                }
                CommonController.LogDeleteMsg(strDel, msgs);
            }

            // The collected messages are shown together as toasts after the loop.
            CommonController.ToastDeleteMsg(msgs, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 25), StoreDeleteSess("data")]
        public ActionResult List()
        {

            return View(GetList());
        }

        private Grade GetDetails(int id)
        {
            objGradeManager = new GradeManager(objDalriTra);
            return objGradeManager.GetItem(id);
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Returns the page field definitions for the empgrade page; SaveData reads IsActive on
            // each one.
            return objPageFieldManager.GetList("empgrade", false, false);
        }

        private List<Grade> GetList()
        {
            objGradeManager = new GradeManager(objDalriTra);
            return objGradeManager.GetList();
        }
        /// <summary>
        /// Defaults are weekly off N and year 0, which Add uses.
        /// </summary>
        private void FillDropDown(string WklyOff_Val = "N", int Cal_Val = 0)
        {
            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
            bool BudgFieldExist = objBudgetManager.IsFieldExists("gradeid", 0);
            AppSetUpManager objAppSetUpManger = new AppSetUpManager(objDalriTra);
            AppSetUp objBudgWorkForceCount = objAppSetUpManger.GetItem("Budget", "BudgWorkForceCount");
            // A budget flag is true only if the budget has a gradeid field and the setup row
            // exists with a value other than "0". For example, a missing row or a value of "0"
            // hides the section.
            if ((objBudgWorkForceCount == null) || objBudgWorkForceCount?.SetupValue == "0" || BudgFieldExist == false)
            {
                ViewBag.BudgWorkForceCount = false;

            }
            else
            {
                ViewBag.BudgWorkForceCount = true;
            }

            AppSetUp objBudgExpenditure = objAppSetUpManger.GetItem("Budget", "BudgExpenditure");
            if ((objBudgExpenditure == null) || objBudgExpenditure?.SetupValue == "0" || BudgFieldExist == false)
            {
                ViewBag.BudgExpenditure = false;

            }
            else
            {
                ViewBag.BudgExpenditure = true;
            }



            // Both dropdowns come from the constant master under EmpGrade, with the given value
            // preselected.
            ViewBag.WklyOff = CommonController.FillConstMasterDropDown("EmpGrade", "WklyOff", WklyOff_Val);
            ViewBag.FinancialYear = CommonController.FillConstMasterDropDown("EmpGrade", "cal", Cal_Val);
        }

        /// <summary>
        /// Returns true only when Save returns an empty string. A non-empty reply, or any
        /// exception, is shown as an error toast and returns false.
        /// </summary>
        private bool SaveData(Grade obj)
        {
            try
            {
                System.Reflection.PropertyInfo prpInfo = null;
                string errormessage = string.Empty;

                lstPageField = GethdnCtrlsList();
                foreach (PageField item in lstPageField)
                {

                    // For a field with IsActive 0, the property of the same name on the posted
                    // object is set to null, so posted values for disabled fields do not reach
                    // Save. Field names that match no property are skipped.
                    if (item.IsActive == 0)
                    {
                        prpInfo = obj.GetType().GetProperty(item.FieldName);
                        if (prpInfo != null)
                        {
                            prpInfo.SetValue(obj, null, null);
                        }
                    }
                }

                objGradeManager = new GradeManager(objDalriTra);
                // The same field list goes to Save so it knows which fields apply.
                errormessage = objGradeManager.Save(obj, lstPageField);

                if (errormessage == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", errormessage, ToastType.Error);
                    return false;
                }

            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
    }
}
