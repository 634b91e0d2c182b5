/*
 * MVC controller for creating, editing, viewing, listing and deleting department records. The
 * constructor restores a context object from session state, and every manager created afterwards
 * receives it. If that session entry is missing, the field stays null. Add and Edit posts both go
 * through SaveData, which blanks properties for inactive page fields, asks the department manager
 * to save, and reports the outcome as a toast. On success the user is redirected to List;
 * otherwise the form is shown again with its budget flags refilled. The Add, Edit and Details
 * pages all render the same "Add" view.
 */
using AlreRex.Models;
using SoldaFen.BLL;
using DraroTro.BLL;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class DepartmentController : Controller
    {
        #region DECLARATIONS
        Department objDepartment = null;
        DepartmentManager objDepartmentManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        /// <summary>
        /// Only DeptId is flagged here, with IsSessCheckReq set to true.
        /// </summary>
        public List<SoldaFen.BO.Helpers.ValidateFields> lstSessFields = new List<SoldaFen.BO.Helpers.ValidateFields>
                                {
                                new SoldaFen.BO.Helpers.ValidateFields              // This fields added to check whether listpage filters are empty because of Session time out
                                {
                                FieldName = "DeptId",IsSessCheckReq = true
                                }
                                };
        #endregion
        public DepartmentController()
        {
            // The session key is "DalriTra" followed by the session id, so an id of "abc" gives
            // "DalriTraabc". When that entry is null, objDalriTra stays null and no title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                this.objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                var objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the DepartmentManager type rather than an
                // instance, so every later reader of it sees this page header.
                DepartmentManager.MODULENAME = objUserPageManager.GetPageHeader("empdept");
                // The title combines the module name with the current route's action name;
                // GetRequiredString throws if the route has no action value.
                ViewBag.Title = General.SetTitle(DepartmentManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        public JsonResult GethdnCtrls()
        {
            // Wraps the "empdept" page-field list in an object whose Status is always true;
            // AllowGet lets a plain GET receive the JSON.
            var obj = new { Status = true, Data = this.GethdnCtrlsList() };
            return Json(obj, JsonRequestBehavior.AllowGet);
        }

        #region ADD FUNCTIONS
        [MenuWelvoVoter(UserAction.Add, 28)]
        public ActionResult Add()
        {
            objDepartment = new Department();
            FillDropDown();
            return View(objDepartment);
        }

        [MenuWelvoVoter(UserAction.Add, 28)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Add(Department obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // The budget flags live in ViewBag, which is not carried across requests, so they
                // must be set again before the form is redisplayed.
                FillDropDown();
                obj.DeptId = 0;
                return View(obj);
            }
        }
        #endregion ADD FUNCTIONS

        #region EDIT FUNCTIONS
        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 28)]
        public ActionResult Edit(int DeptId)
        {
            // Loads the record through a fresh manager and renders it in the shared Add view.
            objDepartment = GetDetails(DeptId);
            FillDropDown();
            return View("Add", objDepartment);
        }


        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, 28)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Edit(Department obj)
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
        #endregion EDIT FUNCTIONS

        #region VIEW OPERATION

        [MenuWelvoVoter(UserAction.View, 28)]
        public ActionResult Details(Int32 DeptId)
        {
            FillDropDown();
            objDepartment = GetDetails(DeptId);
            return View("Add", objDepartment);
        }
        #endregion VIEW OPERATION

        #region DELETE OPERATION
        [ValidateDeleteSess("DeptList", "DeptId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 28)]
        public ActionResult Delete(List<Department> DeptList)
        {
            string strMessage = string.Empty;
            List<string> lstErrMessage = new List<string>();
            objDepartmentManager = new DepartmentManager(objDalriTra);

            // Departments are deleted one at a time. A null result becomes an empty string and is
            // trimmed before LogDeleteMsg gathers it into lstErrMessage. The gathered messages are
            // then shown in a single toast call after the loop.
            foreach (var item in DeptList)
            {
                strMessage = Convert.ToString(objDepartmentManager.Delete(item) ?? "").Trim();
                GeneralUtility.Controllers.CommonController.LogDeleteMsg(strMessage, lstErrMessage);
            }
            GeneralUtility.Controllers.CommonController.ToastDeleteMsg(lstErrMessage, this);
            return Json(JsonRequestBehavior.AllowGet);
        }
        #endregion DELETE OPERATION

        #region LIST FUNCTIONS

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 28)]
        public ActionResult List()
        {
            return View(GetList());
        }
        #endregion LIST FUNCTIONS

        #region COMMON FUNCTIONS
        private void FillDropDown()
        {
            var objbudgetmgr = new BudgetManager(objDalriTra);
            // The result feeds both flags below: when it is false, both flags are false whatever
            // the setup values are.
            var temp = objbudgetmgr.IsFieldExists("deptid", 0);
            var objAppSetupMgr = new AppSetUpManager(objDalriTra);
            var objAppSetup1 = objAppSetupMgr.GetItem("Budget", "BudgWorkForceCount");
            // A flag is true only when the setup item exists, its value is not "0", and the field
            // check passed. For example, SetupValue "1" with temp true gives true, while "0" gives
            // false.
            if ((objAppSetup1 == null || objAppSetup1?.SetupValue == "0") || temp == false)
            {
                ViewBag.BudgWorkForceCount = false;
            }
            else
            {
                ViewBag.BudgWorkForceCount = true;
            }
            var objAppSetup2 = objAppSetupMgr.GetItem("Budget", "BudgExpenditure");
            if ((objAppSetup2 == null || objAppSetup2?.SetupValue == "0") || temp == false)
            {
                ViewBag.BudgExpenditure = false;
            }
            else
            {
                ViewBag.BudgExpenditure = true;
            }
        }
        //Get Details of a particular Department
        private Department GetDetails(int id)
        {
            // Each helper builds a new manager from the shared context instead of reusing an
            // earlier one.
            objDepartmentManager = new DepartmentManager(objDalriTra);
            return objDepartmentManager.GetItem(id);
        }
        //Get List of Departments
        private List<Department> GetList()
        {
            objDepartmentManager = new DepartmentManager(objDalriTra);
            return objDepartmentManager.GetList();
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Reads the page-field settings for the "empdept" page; the same list drives hidden
            // controls and the save below.
            var objlst = objPageFieldManager.GetList("empdept", false, false);
            return objlst;
        }

        //Save the data
        private Boolean SaveData(Department obj)
        {
            try
            {
                System.Reflection.PropertyInfo info = null;
                string strErrMessage = string.Empty;
                lstPageField = GethdnCtrlsList();
                //For Removing the fields which are not going to be enterd by user 
                foreach (PageField item in lstPageField)
                {
                    // For each field marked inactive (IsActive 0), the property with the same name
                    // is set to null through reflection. Field names that match no property are
                    // skipped.
                    if (item.IsActive == 0)
                    {
                        info = obj.GetType().GetProperty(item.FieldName);
                        if (info != null)
                        {
                            info.SetValue(obj, null);
                        }
                    }

                }
                objDepartmentManager = new DepartmentManager(objDalriTra);
                // The full field list is also passed to Save. An empty string return means
                // success; any other text is treated as the error message.
                strErrMessage = objDepartmentManager.Save(obj, lstPageField);
                if (strErrMessage == string.Empty)
                {
                    AlreRex.Models.ControllerExtensions.AddToastMessage(this, "Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    AlreRex.Models.ControllerExtensions.AddToastMessage(this, "Error", strErrMessage, ToastType.Error);
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is shown as an error toast with its message and turns into a false
                // return, so the calling action redisplays the form.
                AlreRex.Models.ControllerExtensions.AddToastMessage(this, "Error", ex.Message, ToastType.Error);
                return false;
            }
        }
        #endregion COMMON FUNCTIONS
    }
}
