/*
 * MVC controller for a group record screen: it renders an add/edit form, saves posted groups,
 * deletes selected groups and serves a field list for client-side checks. The constructor restores
 * an identity object from the session and every action hands it to a fresh manager instance. Add,
 * Edit and Details all render the "Add" view and first call FillDropDown, which sets two ViewBag
 * flags the view reads. Both post actions go through SaveData, which blanks inactive page fields
 * by reflection before saving and reports the outcome as a toast message.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO;
using SoldaFen.BO;
using DraroTro.BLL;
using AlreRex.Models;
using SoldaFen.BLL;
using SoldaFen.BO.Helpers;



namespace AlreRex.Areas.PayMaster.Controllers
{
    public class GroupController : Controller
    {
        #region Declaration
        /// <summary>
        /// Model passed to the view; reassigned by each GET action, so it carries no state between
        /// requests.
        /// </summary>
        private DraroTro.BO.Group objGroup = null;
        private GroupManager objGroupManager = null;
        private PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Remains null when the session lacks the identity entry, and is passed to managers as is.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// Filled by SaveData and passed on to the manager's Save together with the group.
        /// </summary>
        private List<PageField> lstPageField = null;
        #endregion


        #region Variables for ValidateFieldsSess
        /// <summary>
        /// for checking with object properties preserve Sess Attribute in Menu detail page and save
        /// </summary>
        public List<ValidateFields> lstSessFields = new List<ValidateFields>() {
            new ValidateFields(){ FieldName = "GroupID", IsSessCheckReq = true }
        };
        #endregion

        #region Controller action methods 

        /// <summary>
        /// Controller constructor 
        /// </summary>
        public GroupController()
        {
           
            // The identity is only loaded when the session holds it under a key suffixed with this
            // session's ID. If it is missing, objDalriTra stays null and is still passed
            // to every manager created later.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session value is stored encrypted and serialized, so it is decrypted and
                // deserialized before use.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is reached through the type name, so it is static and each
                // construction overwrites it for every other user of GroupManager.
                GroupManager.MODULENAME = objUserPageManager.GetPageHeader("EmpGroup");

                // GetRequiredString throws if the current route has no "action" value, which would
                // fail the controller's construction.
                ViewBag.Title = Models.General.SetTitle(GroupManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        /// <summary>
        /// Get hidden controls for vaidations on client side
        /// </summary>
        /// <returns></returns>
        public JsonResult GethdnCtrls()
        {
            // The flag is always true here, so a client cannot tell an empty field list from a
            // failure by this value.
            ResultPair<bool, List<PageField>> obj = new ResultPair<bool, List<PageField>>(true, GethdnCtrlsList());
            return Json(obj, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Add 
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 32)]
        public ActionResult Add()
        {
            FillDropDown();
            objGroup = new DraroTro.BO.Group();
            return View(objGroup);
        }

        /// <summary>
        /// Add Post on submit
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 32)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(DraroTro.BO.Group obj)
        {
            // On success the user is sent back to the list; on failure the form is rebuilt with
            // the posted values.
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown();
                // GroupID is forced to 0 before re-rendering, unlike the Edit post, which keeps
                // the submitted ID.
                obj.GroupID = 0;
                return View(obj);
            }
        }

        /// <summary>
        /// Edit Action method on click on edit hyperlink of list view
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        [StoreFieldsSess()]
        [MenuWelvoVoter(UserAction.Edit, 32)]
        public ActionResult Edit(int GroupID)
        {
            FillDropDown();
            // Details uses the same load and the same "Add" view as Edit.
            objGroup = GetDetails(GroupID);
            return View("Add", objGroup);
        }

        /// <summary>
        /// Edit post method  on submit 
        /// </summary> 
        /// <param name="obj"></param>
        /// <returns></returns>
        [ValidateFieldsSess("List")]
        [MenuWelvoVoter(UserAction.Edit, 32)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(DraroTro.BO.Group obj  )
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



        /// <summary>
        /// Display detail data
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, 32)]
        public ActionResult Details(int GroupID)
        {
            FillDropDown();
            objGroup = GetDetails(GroupID);
            return View("Add", objGroup);
        }


        /// <summary>
        /// Delete List using name of Objects
        /// </summary>
        /// <param name="GroupList"></param>
        /// <returns></returns>
        [ValidateDeleteSess("GroupList", "GroupID", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 32)]
        public ActionResult Delete(List<DraroTro.BO.Group> GroupList)
        {
            string strStatus = string.Empty;
            List<string> Messages = new List<string>();
            objGroupManager = new GroupManager(objDalriTra);

            // Each group is deleted separately; a null status becomes an empty string and is
            // trimmed before being logged into Messages.
            foreach (var obj in GroupList)
            {
                strStatus = Convert.ToString(objGroupManager.Delete(obj) ?? "").Trim();
                Areas.GeneralUtility.Controllers.CommonController.LogDeleteMsg(strStatus, Messages);
            }
            // All collected messages are shown as one toast after the loop, not one per group.
            Areas.GeneralUtility.Controllers.CommonController.ToastDeleteMsg(Messages, this);
            return Json(JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Stored Value in Session while go to Detail or Edit Page for redirect Back to original list
        /// </summary>
        /// <returns></returns>
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 32)]
        public ActionResult List()
        {
            return View();
        }


        #endregion

        #region Utility methods

        // Fill Dropdown

        private void FillDropDown()
        {
            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);

            // Checked once and reused for both flags below.
            bool blnGrp = objBudgetManager.IsFieldExists("groupid", 0);

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);

            AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Budget", "BudgWorkForceCount");
            // A flag is true only when the setting exists, its value is not "0" and blnGrp is
            // true; for example SetupValue "1" with blnGrp true gives true, while "0" gives false
            // whatever blnGrp is.
            if (objAppSetUp == null || objAppSetUp.SetupValue == "0" || blnGrp == false)
                ViewBag.BudgWorkForceCount = false;
            else
                ViewBag.BudgWorkForceCount = true;

            // objAppSetUp is reused for the second lookup, so the first result is no longer needed
            // after this point.
            objAppSetUp = objAppSetUpManager.GetItem("Budget", "BudgExpenditure");
            if (objAppSetUp == null || objAppSetUp.SetupValue == "0" || blnGrp == false)
                ViewBag.BudgExpenditure = false;
            else
                ViewBag.BudgExpenditure = true;

        }
        #endregion

        #region utility method
        private DraroTro.BO.Group GetDetails(int id)
        {
            objGroupManager = new GroupManager(objDalriTra);
            return objGroupManager.GetItem(id);
        }

        /// <summary>
        /// Get List Of Hidden controls
        /// </summary>
        /// <returns></returns>
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Uses the same "EmpGroup" key as the page header lookup in the constructor, so title
            // and fields come from one page definition.
            return objPageFieldManager.GetList("EmpGroup", false, false);
        }

        /// <summary>
        /// Get Group List
        /// </summary>
        /// <returns></returns>
        private List<DraroTro.BO.Group> GetList()
        {
            objGroupManager = new GroupManager(objDalriTra);
            return objGroupManager.GetList();
        }

        /// <summary>
        /// Save Group Details
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool SaveData(DraroTro.BO.Group obj)
        {
            try
            {
                System.Reflection.PropertyInfo prop = null;
                string strStatus = string.Empty;

                // The list is reloaded on every save, so field activity changes take effect
                // without restarting.
                lstPageField = GethdnCtrlsList();
                foreach (var item in lstPageField)
                {
                    // Only fields whose IsActive is 0 are cleared; active ones keep the posted
                    // value.
                    if (item.IsActive == 0)
                    {
                        // GetProperty matches the name case-sensitively, so FieldName must match
                        // the property name exactly or the field is silently skipped.
                        prop = obj.GetType().GetProperty(item.FieldName);
                        if (prop != null)
                        {
                            prop.SetValue(obj, null);
                        }
                    }
                }

                objGroupManager = new GroupManager(objDalriTra);


                // The manager signals success with an empty string; any other text is treated as
                // the error to show.
                strStatus = objGroupManager.Save(obj, lstPageField);
                if (strStatus == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }

                this.AddToastMessage("Error", strStatus, ToastType.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, from reflection or the save, is shown as an error toast and
                // reported as a failed save, so the caller re-renders the form.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }

        }
        #endregion

    }
}
