/*
 * Handles the superannuation records of the tax manager area: adding, editing, viewing, listing by
 * financial year and deleting them. The constructor restores the session's DalriTra object, sets
 * the module name and the page title. Post actions bind the record and a single employee
 * selection, then load the employee master into the shared objEmployee field. SaveData then runs
 * ValidateGRBR_All against that field, clears fields switched off in the page configuration and
 * saves. Edit, Details and Delete run the same check per employee first, and every outcome is
 * reported to the user through toast messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SoldaFen.BO;
using SpineSalary.BLL;
using SoldaFen.BLL;
using SpineCommonLib;
using AlreRex.Models;
using System.Reflection;
using SpineSalary.BLL.Tax;
using DraroTro.BLL;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class SuperAnnuationController : Controller
    {
        // Local entities
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Restored from session in the constructor and passed to every manager; it stays null when
        /// the session holds no matching value.
        /// </summary>
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        SuperAnnuationManager objSuperAnnuationManager = null;
        DraroTro.BO.Tax.SuperAnnuation objSuperAnnuation = null;
        /// <summary>
        /// Shared by the actions and SaveData, and filled by reference by ValidateGRBR_All; each
        /// action clears it before its first check.
        /// </summary>
        string errMsg = string.Empty;
        EmployeeManager objEmployeeManager = null;
        /// <summary>
        /// SaveData checks access against this field, not against its argument, so each post action
        /// must load it before calling SaveData.
        /// </summary>
        DraroTro.BO.Employee objEmployee = null;

        public SuperAnnuationController()
        {
            // The session key is "DalriTra" plus the session ID, so an ID of "abc" reads the key
            // "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type name, so every new controller instance
                // sets it again from the page header.
                SuperAnnuationManager.MODULENAME = objUserPageManager.GetPageHeader("SuperAnnuation");
                // The title combines the module name with the action name from the current route.
                ViewBag.Title = Models.General.SetTitle(SuperAnnuationManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        public JsonResult GethdnCtrls()
        {
            // AllowGet lets the hidden-field list be fetched with a plain GET request.
            return Json(new { success = true, fields = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 96)]
        public ActionResult Add(string FY)
        {
            // FY must have the form "from-to": the part before the hyphen becomes FromYear and the
            // part after it becomes ToYear. Without a hyphen, FYR has one element and FYR[1]
            // throws.
            string[] FYR = FY.Split('-');
            objSuperAnnuation = new DraroTro.BO.Tax.SuperAnnuation();
            // Both dates start at the current date and time, only as defaults for the form.
            objSuperAnnuation.StartDate = DateTime.Now;
            objSuperAnnuation.EndDate = DateTime.Now;
            objSuperAnnuation.FromYear = FYR[0];
            objSuperAnnuation.ToYear = FYR[1];
            return View(objSuperAnnuation);
        }

        [MenuWelvoVoter(UserAction.Add, 96)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(DraroTro.BO.Tax.SuperAnnuation objSuperAnnuation, DraroTro.BO.SingleSelection objSingleSelection)
        {
            // Convert.ToInt32 throws a FormatException on a non-numeric ID.
            objSuperAnnuation.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            objSuperAnnuation.emp_name = objSingleSelection.Sngl_EmployeeName;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            objEmployee = objEmployeeManager.GetEmpMasterItem(objSuperAnnuation.emp_code);
            // emp_t_code is taken from the master record, not from the posted form.
            objSuperAnnuation.emp_t_code = objEmployee.emp_t_code;
            if (SaveData(objSuperAnnuation))
            {
                // The year pair goes back to List as an encrypted route value.
                var FY = GlobalFunctions.SpineEncryptURL(objSuperAnnuation.FromYear + "-" + objSuperAnnuation.ToYear);
                return RedirectToAction("List", new { FY = FY });
            }
            else
            {
                // The employee name is looked up again by emp_code so the selection control shows
                // it when the form is displayed again.
                GetSelectedEmployeeDetail(objSuperAnnuation);
                // The failed add is shown again with TransNo set to 0.
                objSuperAnnuation.TransNo = 0;
                return View("Add", objSuperAnnuation);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 96)]
        public ActionResult Edit(int TransNo)
        {
            // The stored record is loaded first, because the access check needs its employee.
            objSuperAnnuation = GetDetails(TransNo);
            errMsg = string.Empty;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            objEmployee = objEmployeeManager.GetEmpMasterItem(objSuperAnnuation.emp_code);
            objSuperAnnuation.emp_t_code = objEmployee.emp_t_code;
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                GetSelectedEmployeeDetail(objSuperAnnuation);
                return View("Add", objSuperAnnuation);
            }
            else
            {
                // On a failed check, the user is sent back to the list for that record's year
                // instead of seeing the form.
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                var FY = GlobalFunctions.SpineEncryptURL(objSuperAnnuation.FromYear + "-" + objSuperAnnuation.ToYear);
                return RedirectToAction("List", new { FY = FY });
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 96)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(DraroTro.BO.Tax.SuperAnnuation objSuperAnnuation, DraroTro.BO.SingleSelection objSingleSelection)
        {
            objSuperAnnuation.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            objSuperAnnuation.emp_name = objSingleSelection.Sngl_EmployeeName;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            objEmployee = objEmployeeManager.GetEmpMasterItem(objSuperAnnuation.emp_code);
            objSuperAnnuation.emp_t_code = objEmployee.emp_t_code;
            if (SaveData(objSuperAnnuation))
            {
                var FY = GlobalFunctions.SpineEncryptURL(objSuperAnnuation.FromYear + "-" + objSuperAnnuation.ToYear);
                return RedirectToAction("List", new { FY = FY });
            }
            else
            {
                GetSelectedEmployeeDetail(objSuperAnnuation);
                // Unlike Add, a failed edit keeps the posted TransNo, so the form stays tied to
                // the same record.
                return View("Add", objSuperAnnuation);
            }
        }

        [MenuWelvoVoter(UserAction.View, 96)]
        public ActionResult Details(int TransNo)
        {
            objSuperAnnuation = GetDetails(TransNo);
            errMsg = string.Empty;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            // Details reuses the Add view and, unlike Edit, does not copy emp_t_code onto the
            // record.
            objEmployee = objEmployeeManager.GetEmpMasterItem(objSuperAnnuation.emp_code);
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                GetSelectedEmployeeDetail(objSuperAnnuation);
                return View("Add", objSuperAnnuation);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                var FY = GlobalFunctions.SpineEncryptURL(objSuperAnnuation.FromYear + "-" + objSuperAnnuation.ToYear);
                return RedirectToAction("List", new { FY = FY });
            }
        }

        [MenuWelvoVoter(UserAction.View, 96)]
        public ActionResult List(string FY)
        {
            List<DraroTro.BO.Tax.SuperAnnuation> lstSuperAnnuation = GetList();
            // The default year pair comes from the financial year of the current date.
            string[] FYR = SpineStdFunctions.GetFinancialYear(DateTime.Now).Split('-');
            // Only values of at most 9 characters are split as a year pair, which fits two
            // four-digit years joined by a hyphen. Anything longer or empty falls back to the
            // current financial year.
            if (!String.IsNullOrEmpty(FY) && FY.Length <= 9)
            {
                FYR = FY.Split('-');
                // A null list stays null; otherwise only rows whose FromYear and ToYear both match
                // are kept.
                lstSuperAnnuation = lstSuperAnnuation == null ? null : lstSuperAnnuation.Where(x => x.FromYear == FYR[0] && x.ToYear == FYR[1]).ToList();
                ViewBag.cssClass = "";
            }
            else
            {
                lstSuperAnnuation = lstSuperAnnuation == null ? null : lstSuperAnnuation.Where(x => x.FromYear == FYR[0] && x.ToYear == FYR[1]).ToList();
                // With no usable FY, cssClass is set to "hidden".
                ViewBag.cssClass = "hidden";
            }

            ViewBag.FromYear = FYR[0];
            ViewBag.ToYear = FYR[1];
            return View(lstSuperAnnuation);
        }

        [MenuWelvoVoter(UserAction.Delete, 96)]
        public ActionResult Delete(List<DraroTro.BO.Tax.SuperAnnuation> SuperAnnuatnList)
        {
            string strDeleteDetails = string.Empty;
            errMsg = string.Empty;
            List<string> strDelDetails = new List<string>();
            objSuperAnnuationManager = new SuperAnnuationManager(objDalriTra);
            objEmployeeManager = new EmployeeManager(objDalriTra);
            // Each item is reloaded by TransNo, and only emp_name is taken from the posted data,
            // so the other fields come from storage.
            foreach (DraroTro.BO.Tax.SuperAnnuation item in SuperAnnuatnList)
            {
                objSuperAnnuation = objSuperAnnuationManager.GetItem(item.TransNo);
                objSuperAnnuation.emp_name = item.emp_name;
                objEmployee = objEmployeeManager.GetEmpMasterItem(objSuperAnnuation.emp_code);
                objSuperAnnuation.emp_t_code = objEmployee.emp_t_code;
                if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
                {
                    // The manager's Delete returns a message describing the outcome. It is logged
                    // the same way as a failed access check.
                    strDeleteDetails = objSuperAnnuationManager.Delete(objSuperAnnuation);
                }
                else
                {
                    strDeleteDetails = errMsg;
                }
                // Each item's outcome is added to strDelDetails, and after the loop one toast
                // reports them all.
                Areas.GeneralUtility.Controllers.CommonController.LogDeleteMsg(strDeleteDetails, strDelDetails);
            }
            Areas.GeneralUtility.Controllers.CommonController.ToastDeleteMsg(strDelDetails, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // The page field list for "SuperAnnuation" drives both the hidden controls and which
            // properties SaveData clears.
            return objPageFieldManager.GetList("SuperAnnuation", false, false);
        }

        private DraroTro.BO.Tax.SuperAnnuation GetSelectedEmployeeDetail(DraroTro.BO.Tax.SuperAnnuation objSuperAnnuation)
        {
            string strNames = "";
            DraroTro.BLL.StandardFiltersManager objStandardFiltersManager = new DraroTro.BLL.StandardFiltersManager(objDalriTra);
            // The display name is resolved from emp_code through the "Employee" filter.
            strNames = objStandardFiltersManager.GetGetNamesByIds(objSuperAnnuation.emp_code.ToString(), "Employee");
            // Writes into the record's objSingleSelection, so that object must already exist on
            // the record.
            objSuperAnnuation.objSingleSelection.Sngl_EmployeeName = strNames;
            objSuperAnnuation.objSingleSelection.Sngl_EmployeeID = objSuperAnnuation.emp_code.ToString();
            return objSuperAnnuation;
        }

        private List<DraroTro.BO.Tax.SuperAnnuation> GetList()
        {
            objSuperAnnuationManager = new SuperAnnuationManager(objDalriTra);
            return objSuperAnnuationManager.GetList();
        }

        private DraroTro.BO.Tax.SuperAnnuation GetDetails(int TransNo)
        {
            objSuperAnnuationManager = new SuperAnnuationManager(objDalriTra);
            return objSuperAnnuationManager.GetItem(TransNo);
        }

        bool SaveData(DraroTro.BO.Tax.SuperAnnuation objSuperAnnuation)
        {
            try
            {
                PropertyInfo piProp = null;
                string strResult = string.Empty;
                errMsg = string.Empty;
                // A failed check stops the save before any field is changed or stored.
                if (!GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    return false;
                }
                lstPageField = GethdnCtrlsList();
                foreach (PageField item in lstPageField)
                {
                    // Page fields with IsActive 0 are turned off for this page, so their values
                    // are cleared before saving.
                    if (item.IsActive == 0)
                    {
                        // The property is found by the field's exact name. A field name that no
                        // property has gives null and is skipped.
                        piProp = objSuperAnnuation.GetType().GetProperty(item.FieldName);
                        if (piProp != null)
                        {
                            piProp.SetValue(objSuperAnnuation, null);
                        }
                    }
                }
                objSuperAnnuationManager = new SuperAnnuationManager(objDalriTra);
                // Save receives the same page field list. An empty result string means success;
                // any other text is shown as the error.
                strResult = objSuperAnnuationManager.Save(objSuperAnnuation, lstPageField);
                if (strResult == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strResult.ToString(), ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an error toast and a false result, so the calling action
                // shows the form again.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
    }
}
