/*
 * MVC controller for group-multi master records and the type master they belong to. It offers add
 * and edit forms, a list, bulk delete, and a JSON lookup of salary variables. The constructor
 * restores a session object and builds the managers. Most helper methods then build a fresh
 * GroupMultiMastManager from that object before each call. Saves run through private helpers that
 * show a toast and treat an empty result string as success. GetDropDown fills the ViewBag select
 * lists that every form view reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlreRex.Models;
using System.Reflection;
using SpineCommonLib;
using SoldaFen;
using SoldaFen.BO;
using SoldaFen.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using SpineSalary.BLL;
using DraroTro.BO.Salary;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class GroupMultiMastController : Controller
    {
        #region Variables

        /// <summary>
        /// Model instance built by the GET Add and Edit actions and handed to the "Add" view.
        /// </summary>
        private DraroTro.BO.GroupMultiMast objGroupMultiMast = null;
        private DraroTro.BLL.GroupMultiMastManager objGroupMultiMastManager = null;
        /// <summary>
        /// Session-held object passed to every manager constructor; it stays null when the session
        /// entry is missing, and then no manager is created in the constructor.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// Page-field settings loaded in SaveData, used both to blank inactive properties and as
        /// the second argument to Save.
        /// </summary>
        private List<SoldaFen.BO.PageField> lstPageField = null;
        private PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Only assigned in the constructor, so fillVariableDropDown depends on the session entry
        /// having existed when the controller was built.
        /// </summary>
        private SalaryColumnManager salaryColumnManager = null;

        #endregion Variables

        #region Constructors

        public GroupMultiMastController()
        {
            // The session key joins the fixed prefix with the session ID, e.g. ID "abc" gives
            // "DalriTraabc", so each session reads only its own entry.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                var UserPage = new UserPageManager(objDalriTra);
                // MODULENAME is set through the type name, so it is a static member shared by
                // every instance; the title is then built from it and the current route's action
                // name.
                DraroTro.BLL.GroupMultiMastManager.MODULENAME = UserPage.GetPageHeader("GroupMultiMast");
                ViewBag.Title = General.SetTitle(DraroTro.BLL.GroupMultiMastManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
                salaryColumnManager = new SalaryColumnManager(objDalriTra);
                objGroupMultiMastManager = new DraroTro.BLL.GroupMultiMastManager(objDalriTra);
            }
        }

        #endregion Constructors

        #region Common

        /// <summary>
        /// For Get hidden control.
        /// </summary>
        /// <returns>Json.</returns>
        public JsonResult GethdnCtrls()
        {
            // IsAuthorized is always true here; the payload is the page-field list for this page.
            return Json(new { IsAuthorized = true, PageFieldList = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #endregion Common

        #region Add Edit

        /// <summary>
        /// For Blank page (Add-Module).
        /// </summary>
        /// <returns>ActionResult.</returns>
        [MenuWelvoVoter(UserAction.Add, 37)]
        public ActionResult Add()
        {
            objGroupMultiMast = new DraroTro.BO.GroupMultiMast();
            // Passes the new model's default type so the dropdowns preselect matching that value.
            GetDropDown(objGroupMultiMast.GroupMultiType);
            return View("Add", objGroupMultiMast);
        }

        /// <summary>
        /// For Save (Add-Module).
        /// </summary>
        /// <param name="obj">Object-Module Name</param>
        /// <returns>ActionResult.</returns>
        [MenuWelvoVoter(UserAction.Add, 37)]
        [ValidateAntiForgeryToken, HttpPost]
        public ActionResult Add(DraroTro.BO.GroupMultiMast obj)
        {
            if (this.SaveData(obj))
            {
                return RedirectToAction("List");
            }

            // After a failed add the id is reset to 0 before redisplaying, so the form carries no
            // id from the failed save.
            obj.GroupMultiId = 0;
            GetDropDown(obj.GroupMultiType);
            return View("Add", obj);
        }

        /// <summary>
        /// For Edit-Module.
        /// </summary>
        /// <param name="GroupMultiId">GroupMultiId</param>
        /// <returns>ActionResult.</returns>
        [MenuWelvoVoter(UserAction.Edit, 37)]
        public ActionResult Edit(int GroupMultiId)
        {
            objGroupMultiMast = this.GetDetails(GroupMultiId);
            // The loaded record's type becomes the selected value of all three type dropdowns.
            GetDropDown(objGroupMultiMast.GroupMultiType);
            return View("Add", objGroupMultiMast);
        }

        /// <summary>
        /// For Save (Edit-Module).
        /// </summary>
        /// <param name="obj">Object-Module Name</param>
        /// <returns>ActionResult.</returns>
        [MenuWelvoVoter(UserAction.Edit, 37)]
        [ValidateAntiForgeryToken, HttpPost]
        public ActionResult Edit(DraroTro.BO.GroupMultiMast obj)
        {
            if (this.SaveData(obj))
            {
                return RedirectToAction("List");
            }

            // Unlike Add, the posted id is kept on failure, so the redisplayed form still refers
            // to the existing record.
            GetDropDown(obj.GroupMultiType);
            return View("Add", obj);
        }

        #endregion Add Edit

        #region List Delete

        /// <summary>
        /// For List-Module.
        /// </summary>
        /// <returns>ActionResult.</returns>
        [MenuWelvoVoter(UserAction.View, 37)]
        public ActionResult List()
        {
            return View(GetList());
        }

        /// <summary>
        /// For Perform Delete.
        /// </summary>
        /// <param name="GroupMultiList"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Delete, 37)]
        public ActionResult Delete(List<DraroTro.BO.GroupMultiMast> GroupMultiList)
        {
            string result = string.Empty;
            List<string> lstResult = new List<string>();
            // A manager is built fresh here, as in the other helpers, rather than reusing the one
            // from the constructor.
            objGroupMultiMastManager = new DraroTro.BLL.GroupMultiMastManager(objDalriTra);

            foreach (DraroTro.BO.GroupMultiMast objGroupMultiMast in GroupMultiList)
            {
                // A null return becomes an empty string and the text is trimmed before being
                // logged per item.
                result = Convert.ToString(objGroupMultiMastManager.Delete(objGroupMultiMast) ?? "").Trim();
                CommonController.LogDeleteMsg(result, lstResult);
            }

            // Messages gathered over the whole loop become one toast call after every item is
            // processed.
            CommonController.ToastDeleteMsg(lstResult, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        #endregion List Delete

        #region Group Multi Type Master

        /// <summary>
        /// For Edit-Module.
        /// </summary>
        /// <returns>ActionResult.</returns>
        [MenuWelvoVoter(UserAction.Edit, 37)]
        public ActionResult MultiGroupTypeMaster()
        {
            // The true flag sends the type list to ViewBag.ID instead of ViewBag.GroupMultiType,
            // with no preselected value.
            GetDropDown(string.Empty, true);
            DraroTro.BO.MultiGroupTypeMaster objMultiGroupTypeMaster = new DraroTro.BO.MultiGroupTypeMaster();
            // Placeholder only; the real variable options arrive later through GetVariables.
            ViewBag.AttachVariable = new SelectListItem();
            return View(objMultiGroupTypeMaster);
        }

        /// <summary>
        /// For Save (Edit-Module).
        /// </summary>
        /// <param name="obj">Object-Module Name</param>
        /// <returns>ActionResult.</returns>
        [MenuWelvoVoter(UserAction.Edit, 37)]
        [ValidateAntiForgeryToken, HttpPost]
        public ActionResult MultiGroupTypeMaster(DraroTro.BO.MultiGroupTypeMaster obj)
        {
            if (this.SaveMultiGroupTypeData(obj))
            {
                // On success the user lands on the group list, not back on the type master form.
                return RedirectToAction("List");
            }

            GetDropDown(string.Empty, true);
            ViewBag.AttachVariable = new SelectListItem();
            return View(obj);
        }

        #endregion Group Multi Type Master

        #region Methods

        private List<SoldaFen.BO.PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Page fields are looked up under the "GroupMultiMast" key; the same list drives the
            // hidden-control JSON and SaveData.
            return objPageFieldManager.GetList("GroupMultiMast", false, false);
        }

        /// <summary>
        /// For Get Details.
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>Item.</returns>
        private DraroTro.BO.GroupMultiMast GetDetails(int id)
        {
            objGroupMultiMastManager = new DraroTro.BLL.GroupMultiMastManager(objDalriTra);
            return objGroupMultiMastManager.GetItem(id);
        }

        /// <summary>
        /// For Get List.
        /// </summary>
        /// <returns>List.</returns>
        private List<DraroTro.BO.GroupMultiMast> GetList()
        {
            objGroupMultiMastManager = new DraroTro.BLL.GroupMultiMastManager(objDalriTra);
            return objGroupMultiMastManager.GetList();
        }

        /// <summary>
        /// For Save Data.
        /// </summary>
        /// <param name="obj">Class object</param>
        /// <returns>Bool.</returns>
        private bool SaveData(DraroTro.BO.GroupMultiMast obj)
        {
            try
            {
                PropertyInfo propertyInfo = null;
                string result = string.Empty;
                lstPageField = GethdnCtrlsList();

                foreach (var item in lstPageField)
                {
                    // A field with IsActive 0 has its same-named model property set to null by
                    // reflection, so its posted value is not saved; names with no matching
                    // property are skipped.
                    if (item.IsActive == 0)
                    {
                        propertyInfo = obj.GetType().GetProperty(item.FieldName);

                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }

                objGroupMultiMastManager = new DraroTro.BLL.GroupMultiMastManager(objDalriTra);
                // Save returns an empty string on success, otherwise an error text that is shown
                // as the toast.
                result = objGroupMultiMastManager.Save(obj, lstPageField);

                if (result == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }

                this.AddToastMessage("Error", result, ToastType.Error);
                return false;
            }
            catch (Exception exc)
            {
                // Exceptions surface their own message here, whereas SaveMultiGroupTypeData shows
                // the generic SaveError resource.
                this.AddToastMessage("Error", exc.Message, ToastType.Error);
                return false;
            }
        }

        private bool SaveMultiGroupTypeData(DraroTro.BO.MultiGroupTypeMaster obj)
        {
            try
            {
                string result = string.Empty;
                objGroupMultiMastManager = new DraroTro.BLL.GroupMultiMastManager(objDalriTra);
                // Type master saves go through UpdateMultiGroupTypeData and skip the page-field
                // handling used by SaveData.
                result = objGroupMultiMastManager.UpdateMultiGroupTypeData(obj);                

                if (result == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }

                this.AddToastMessage("Error", result, ToastType.Error);
                return false;
            }
            catch (Exception)
            {
                this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.SaveError, ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Builds three select lists from the same type master rows, all keyed on ID and differing
        /// only in the text column. GroupMultiType is the selected value in each, e.g. "3" selects
        /// the row whose ID is 3 in all three.
        /// </summary>
        private void GetDropDown(string GroupMultiType = "", bool IsMultiGroupTypeMaster = false)
        {
            objGroupMultiMastManager = new DraroTro.BLL.GroupMultiMastManager(objDalriTra);
            List<DraroTro.BO.MultiGroupTypeMaster> lstMultiGroupType = objGroupMultiMastManager.GetGroupMultiTypeMast();
            SelectList tempSelLst = null;

            // A null list from the manager still yields empty select lists, so the views always
            // find the ViewBag entries.
            if (lstMultiGroupType != null)
            {
                tempSelLst = new SelectList(lstMultiGroupType, "ID", "GroupName", GroupMultiType);
                ViewBag.GroupFieldCaption = new SelectList(lstMultiGroupType, "ID", "GroupCaption", GroupMultiType);
                ViewBag.GroupAttachVariable = new SelectList(lstMultiGroupType, "ID", "AttachVariable", GroupMultiType);
            }
            else
            {
                // The empty fallback for the main list is built without a selected value.
                tempSelLst = new SelectList(new List<string>(), "ID", "GroupName");
                ViewBag.GroupFieldCaption = new SelectList(new List<string>(), "ID", "GroupCaption", GroupMultiType);
                ViewBag.GroupAttachVariable = new SelectList(new List<string>(), "ID", "AttachVariable", GroupMultiType);
            }

            // The main list's ViewBag key depends on the form: GroupMultiType for group records,
            // ID for the type master form.
            if (!IsMultiGroupTypeMaster)
            {
                ViewBag.GroupMultiType = tempSelLst;
            }
            else
            {
                ViewBag.ID = tempSelLst;
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 37)]
        public ActionResult GetVariables(DraroTro.BO.MultiGroupTypeMaster obj)
        {
            // remark is filled by reference only when the posted ID matches an existing type;
            // otherwise it stays empty.
            string remark = string.Empty;
            var variables = fillVariableDropDown(obj, ref remark);
            return Json(new { dropdown = variables, remark = remark }, JsonRequestBehavior.AllowGet);
        }

        private List<SelectListItem> fillVariableDropDown(DraroTro.BO.MultiGroupTypeMaster objMultiGroupTypeMast, ref string remark)
        {
            var selectListItems = new List<SelectListItem>();
            #region Fetch Variables
            // Variable names are the distinct col_code values of the salary columns returned for
            // these filter arguments.
            var lstSalCol = salaryColumnManager.GetList<SalaryColumn>(null, null, null, 0, null, "v");

            var lstVaraibles = lstSalCol.Select(x => x.col_code).Distinct().ToList();
            #endregion Fetch Variables

            #region Exclude Existing Attach Variables
            // Uses the manager field as already set, not a freshly built one.
            var lstMultiGroupTypeMast = objGroupMultiMastManager.GetGroupMultiTypeMast();
            List<string> lstExistAttachVariables = new List<string>();
            if (lstMultiGroupTypeMast != null)
            {
                // The posted type is matched by ID; a null request object compares against null
                // and matches no row.
                var objExitMultiGroupTypeMaster = lstMultiGroupTypeMast.Where(x => x.ID == objMultiGroupTypeMast?.ID).FirstOrDefault();
                if (objExitMultiGroupTypeMaster != null)
                {
                    remark = objExitMultiGroupTypeMaster.Remark;
                    if (!string.IsNullOrEmpty(objExitMultiGroupTypeMaster.AttachVariable))
                    {
                        // Excludes variables attached to other types but keeps this type's own, so
                        // it stays selectable. Example: A has BASIC, B has HRA, and columns are
                        // BASIC, HRA, DA. Editing A excludes only HRA, leaving BASIC and DA.
                        lstExistAttachVariables = lstMultiGroupTypeMast.Where(x => x.AttachVariable != objExitMultiGroupTypeMaster.AttachVariable).Select(x => x.AttachVariable).Distinct().ToList(); 
                    }
                    else
                    {
                        // A matched type with no attached variable excludes every variable already
                        // attached anywhere.
                        lstExistAttachVariables = lstMultiGroupTypeMast.Select(x => x.AttachVariable).Distinct().ToList();
                    }
                }
                else
                {
                    // An unknown or new type likewise sees only variables that no type has
                    // attached.
                    lstExistAttachVariables = lstMultiGroupTypeMast.Select(x => x.AttachVariable).Distinct().ToList();                    
                }
                lstVaraibles = lstVaraibles.Where(x => !lstExistAttachVariables.Contains(x)).ToList();
                // An item is marked selected only when it equals the matched type's current
                // attached variable.
                selectListItems = lstVaraibles.Select(x => new SelectListItem { Text = x.ToString(), Value = x.ToString(), Selected = (objExitMultiGroupTypeMaster != null && !string.IsNullOrEmpty(objExitMultiGroupTypeMaster?.AttachVariable) && objExitMultiGroupTypeMaster.AttachVariable == x.ToString() ? true : false) }).ToList();
            }
            else
            {
                // With no type master rows, every variable is offered and none is selected.
                selectListItems = lstVaraibles.Select(x => new SelectListItem { Text = x.ToString(), Value = x.ToString() }).ToList();
            }            
            #endregion Exclude Existing Variables

            return selectListItems;
        }
        #endregion Methods
    }
}
