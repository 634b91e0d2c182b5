/*
 * Handles creating, editing, viewing, listing and deleting an employee's previous-job salary
 * records, keyed by employee code and starting fiscal year. Each action builds its managers from
 * the DalriTra object that the constructor restores from session, so every manager shares that one
 * object. Edit, view, save and delete first check the employee through
 * GroupEntityDataFilterManager.ValidateGRBR_All, which fills the shared errMsg field by ref. A
 * false result from that check becomes an error toast. Saves go through SaveData, which blanks the
 * page fields marked inactive before handing the record to PreviousJobSalaryManager. Each path
 * that shows a view or redirects calls GetAccessRights, which puts the button rights in ViewBag.
 */
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using AlreRex.Models;
using System.Collections.Generic;
using System.Data.Common;
using System.Web.Mvc;
using SpineCommonLib;
using SpineCommonLib.Properties;
using System;
using System.Web;
using AlreRex.Areas.GeneralUtility.Controllers;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BO.ListView;


namespace AlreRex.Areas.EmpCTC.Controllers
{
    public class PreviousSalController : Controller
    {
        /// <summary>
        /// These working fields are reused by the actions, but each method re-creates the managers
        /// it uses, so the fields hold only the state of the current call.
        /// </summary>
        PreviousJobSalary objPreviousJobSalary = null;
        PreviousJobSalaryManager objPreviousJobSalaryManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        /// <summary>
        /// errMsg is cleared before a ValidateGRBR_All call and filled by it through ref. It is the
        /// text shown in the toast when that check fails.
        /// </summary>
        string errMsg = string.Empty;
        EmployeeManager objEmployeeManager = null;
        Employee objEmployee = null;
        public PreviousSalController()
        {
            // The identity is stored in session under a key suffixed with the session id. With no
            // such entry, objDalriTra stays null and the managers below receive null.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session value is passed through
                // Validate.Decrypt_Deserialize_Object<DalriTra> before use, and the resulting
                // object is the one every manager in this class receives.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUpageManager = new UserPageManager(objDalriTra);
                // The page title comes from the header stored under the page key "Prevsal", the
                // same key used for the page fields and the menu rights.
                ViewBag.Title = objUpageManager.GetPageHeader("Prevsal");
            }
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the "Prevsal" page-field settings as JSON, and Msg is true here whatever the
            // list holds.
            return Json(new { Msg = true, Info = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 67)]
        public ActionResult Add()
        {
            objPreviousJobSalary = new PreviousJobSalary();
            // A new record defaults to the span from last calendar year to this one: if the server
            // clock reads year N, FromFy is N-1 and ToFy is N.
            objPreviousJobSalary.FromFy = System.DateTime.Now.Year - 1;
            objPreviousJobSalary.ToFy = System.DateTime.Now.Year;
            ViewBag.IsEdit = false;
            GetAccessRights();
            return View("Add", objPreviousJobSalary);
        }


        [MenuWelvoVoter(UserAction.Add, 67)]
        [ValidateAntiForgeryToken, HttpPost]
        public ActionResult Add(PreviousJobSalary obj, SingleSelection objSingleSelection)
        {
            // The employee arrives from the single-selection picker as a string. Convert.ToInt32
            // gives 0 for null and throws on non-numeric text, and such a throw happens here,
            // outside SaveData's try block.
            obj.objEmployee.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            obj.objSingleSelection.Sngl_EmployeeName = objSingleSelection.Sngl_EmployeeName;
            if (SaveData(obj))
            {
                GetAccessRights();
                return RedirectToAction("List");
            }
            else
            {
                // When the save fails, the picker's id and name are copied back so the redisplayed
                // form still shows the chosen employee.
                obj.objSingleSelection.Sngl_EmployeeID = objSingleSelection.Sngl_EmployeeID;
                obj.objSingleSelection.Sngl_EmployeeName = objSingleSelection.Sngl_EmployeeName;
                obj.objEmployee.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
                ViewBag.IsEdit = false;
                GetAccessRights();
                return View("Add", obj);
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult IsEmployeeExist(int emp_code)
        {
            // Looks up the record with FromFY 0. A non-null result returns the stored emp_code and
            // FromFy to the caller, and otherwise Msg is false.
            PreviousJobSalary obj = GetDetails(emp_code, 0);
            if (obj != null)
            {
                return Json(new { Msg = true, emp_code = obj.objEmployee.emp_code, FromFy = obj.FromFy }, JsonRequestBehavior.AllowGet);
            }
            return Json(new { Msg = false }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Edit, 67)]
        public ActionResult Edit(int emp_code, int FromFy)
        {
            // The record is loaded by its key of employee code and starting fiscal year, and its
            // employee code is then copied into the picker as text for the form.
            objPreviousJobSalary = GetDetails(emp_code, FromFy);
            objPreviousJobSalary.objSingleSelection.Sngl_EmployeeID = Convert.ToString(objPreviousJobSalary.objEmployee.emp_code);
            errMsg = string.Empty;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            objEmployee = objEmployeeManager.GetEmpMasterItem(emp_code);
            // The form is shown only when the employee passes ValidateGRBR_All. Otherwise errMsg
            // becomes an error toast and the user is sent back to List.
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                {
                    string Sngl_EmployeeName = "";
                    StandardFiltersManager objStandardFiltersManager = new StandardFiltersManager(objDalriTra);
                    // The display name is fetched by id through StandardFiltersManager, using the
                    // "Employee" type.
                    Sngl_EmployeeName = objStandardFiltersManager.GetGetNamesByIds(emp_code.ToString(), "Employee");
                    objPreviousJobSalary.objSingleSelection.Sngl_EmployeeName = Sngl_EmployeeName;
                    // Gross salary is the sum of four totals: basic 1000, allowance 200, HRA 300
                    // and DA 100 give 1600.
                    ViewBag.GrossSalary = objPreviousJobSalary.TotalBasic + objPreviousJobSalary.Totalallow + objPreviousJobSalary.TotalHra + objPreviousJobSalary.TotalDA;
                    ViewBag.IsEdit = true;
                    GetAccessRights();
                    // Edit and Details both render the Add view, and ViewBag.IsEdit set to true
                    // marks the record as one that already exists.
                    return View("Add", objPreviousJobSalary);
                }
            }
            else
            {
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    GetAccessRights();
                    return RedirectToAction("List");
                }
            }

        }


        [MenuWelvoVoter(UserAction.Edit, 67)]
        [ValidateAntiForgeryToken, HttpPost]
        public ActionResult Edit(PreviousJobSalary obj, SingleSelection objSingleSelection)
        {
            obj.objEmployee.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            // Unlike the Add post, the whole bound selection replaces the record's selection, so
            // both id and name carry over if the save fails.
            obj.objSingleSelection=objSingleSelection;
            if (SaveData(obj))
            {
                GetAccessRights();
                return RedirectToAction("List");
            }
            else
            {
                ViewBag.IsEdit = true;
                GetAccessRights();
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 67)]
        public ActionResult Details(int emp_code, int FromFy)
        {
            // The steps match the Edit GET; the only difference is the rights attribute, which
            // uses View instead of Edit.
            objPreviousJobSalary = GetDetails(emp_code, FromFy);
            objPreviousJobSalary.objSingleSelection.Sngl_EmployeeID = Convert.ToString(objPreviousJobSalary.objEmployee.emp_code);
            errMsg = string.Empty;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            objEmployee = objEmployeeManager.GetEmpMasterItem(emp_code);
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                {
                    string Sngl_EmployeeName = "";
                    StandardFiltersManager objStandardFiltersManager = new StandardFiltersManager(objDalriTra);
                    Sngl_EmployeeName = objStandardFiltersManager.GetGetNamesByIds(emp_code.ToString(), "Employee");
                    objPreviousJobSalary.objSingleSelection.Sngl_EmployeeName = Sngl_EmployeeName;
                    ViewBag.GrossSalary = objPreviousJobSalary.TotalBasic + objPreviousJobSalary.Totalallow + objPreviousJobSalary.TotalHra + objPreviousJobSalary.TotalDA;
                    ViewBag.IsEdit = true;
                    GetAccessRights();
                    return View("Add", objPreviousJobSalary);
                }
            }
            else
            {
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    GetAccessRights();
                    return RedirectToAction("List");
                }
            }
        }

        [MenuWelvoVoter(UserAction.View, 67)]
        public ActionResult List()
        {
            GetAccessRights();
            return View(GetList());
        }

        [MenuWelvoVoter(UserAction.Delete, 67)]
        public ActionResult Delete(List<PreviousJobSalaryListView> PreviousSalList)
        {
            string delMsg = string.Empty;
            errMsg = string.Empty;
            List<string> success = new List<string>();
            objPreviousJobSalaryManager = new PreviousJobSalaryManager(objDalriTra);
            // Each selected row is rebuilt into a minimal record holding FromFy, the employee key
            // and the names. It is then checked and deleted on its own, so a row that is rejected
            // does not stop the rows after it.
            foreach (var item in PreviousSalList)
            {
                objPreviousJobSalary = new PreviousJobSalary { FromFy = item.FromFy };
                objPreviousJobSalary.objEmployee = new Employee { emp_code = item.emp_code, emp_name = item.emp_name, emp_t_code = item.emp_t_code };
                objPreviousJobSalary.objSingleSelection.Sngl_EmployeeName = item.emp_name;
                objEmployeeManager = new EmployeeManager(objDalriTra);
                objEmployee = objEmployeeManager.GetEmpMasterItem(objPreviousJobSalary.objEmployee.emp_code);
                if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
                {
                    {
                        delMsg = objPreviousJobSalaryManager.Delete(objPreviousJobSalary);
                    }
                }
                else
                {
                    {
                        delMsg = errMsg;
                    }
                }
                // Each row's message, whether from Delete or from the failed check, goes to
                // CommonController.LogDeleteMsg along with the shared success list. After the
                // loop, ToastDeleteMsg turns the collected results into the toast.
                CommonController.LogDeleteMsg(delMsg, success);
            }
            CommonController.ToastDeleteMsg(success, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        #region ==================== PRIVATE FUNCTIONS ====================

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Fetches the page-field definitions for "Prevsal", passing the two false flags as
            // they stand.
            return objPageFieldManager.GetList("Prevsal", false, false);

        }

        private PreviousJobSalary GetDetails(int emp_code, int FromFY)
        {
            objPreviousJobSalaryManager = new PreviousJobSalaryManager(objDalriTra);
            // GetItem takes the employee code and the starting fiscal year as the record key.
            return objPreviousJobSalaryManager.GetItem(emp_code, FromFY);
        }

        private IList<PreviousJobSalaryListView> GetList()
        {
            objPreviousJobSalaryManager = new PreviousJobSalaryManager(objDalriTra);
            return objPreviousJobSalaryManager.GetListData();
        }

        private bool SaveData(PreviousJobSalary obj)
        {
            try
            {
                System.Reflection.PropertyInfo propertyInfo = null;
                string saveMsg = string.Empty;
                errMsg = string.Empty;
                objEmployeeManager = new EmployeeManager(objDalriTra);
                objEmployee = objEmployeeManager.GetEmpMasterItem(obj.objEmployee.emp_code);
                // This check runs before any field is cleared, so a rejected employee leaves the
                // bound object untouched and nothing is saved.
                if (!GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    return false;
                }
                lstPageField = GethdnCtrlsList();
                // Each page field with IsActive 0 is cleared on the record by reflection, by
                // matching its FieldName to a public property name. For example, an inactive field
                // whose FieldName equals a property's name sets that property to null before Save,
                // and names with no matching property are skipped.
                foreach (var item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        propertyInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }
                objPreviousJobSalaryManager = new PreviousJobSalaryManager(objDalriTra);
                saveMsg = objPreviousJobSalaryManager.Save(obj);
                // The manager reports success as an empty string. Any other text is its error
                // message and is shown as a toast.
                if ((saveMsg) == string.Empty)
                {
                    {
                        this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);
                        return true;
                    }
                }
                else
                {
                    {
                        this.AddToastMessage("Error", saveMsg, ToastType.Error);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                {
                    // Any exception during the lookup, the clearing or the save becomes an error
                    // toast and a false result, and the caller then redisplays the form.
                    this.AddToastMessage("Error", ex.Message, ToastType.Error);
                    return false;
                }
            }
        }

        private void GetAccessRights()
        {
            GroupMenuRights MenuRights = new GroupMenuRights();
            // Rights for "Prevsal" are read from EmployeeManager.GetUserCRUDButtonRights and
            // replace the object created on the line above before being stored in
            // ViewBag.MenuRights for the view.
            MenuRights = EmployeeManager.GetUserCRUDButtonRights("Prevsal", true);
            ViewBag.MenuRights = MenuRights;
        }
        #endregion
    }
}
