/*
 * Serves the MVC pages for creating, editing and listing per-grade leave settings. The constructor
 * restores the signed-in user's context from session, and every manager is built from that
 * context. Add and Edit share the "Add" view and the SaveData helper, and they reload dropdowns
 * whenever a view is redisplayed. Edit checks the user's grade access on both GET and POST before
 * loading or saving anything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Models;
using System.Web.UI;
using SpineCommonLib;
using DraroTro.BO.Leave;
using DraroTro.BLL.Leave;
namespace AlreRex.Areas.LeaveMaster.Controllers
{
    public partial class LeaveInfoController : Controller
    {
        private string[] ConstText;

        /// <summary>
        /// Working model for the current request; each action reassigns it before use.
        /// </summary>
        LeaveInfo objLeaveInfo = null;
        LeaveInfoManager objLeaveInfoManager = null;
        DalriTra objDalriTra = null;
        StringBuilder msg = null;
        /// <summary>
        /// Filled by reference by the grade access check, then shown as the error toast when access
        /// is refused.
        /// </summary>
        string errMsg = string.Empty;
        AppSetUpManager objAppSetUpManager = null;

        public LeaveInfoController()
        {
            // The session key is "DalriTra" followed by the session ID. If that entry is missing,
            // objDalriTra stays null and the managers below are never created.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is set through the type name, so it is static and shared by every
                // controller instance, not just this request.
                LeaveInfoManager.MODULENAME = objUserPageManager.GetPageHeader("leave_info");
                // The title combines the page header for "leave_info" with the current route's
                // action name, e.g. the module header plus "Edit".
                ViewBag.Title = General.SetTitle(LeaveInfoManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
            }
        }

        #region Action Method
        /// <summary>
        /// Prepares a blank record with default codes for the five named leave types and the five
        /// numbered types L1 to L5.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 47)]
        public ActionResult Add()
        {
            objLeaveInfo = new LeaveInfo();

            objLeaveInfo.Type_prop_sl_opening = "D";
            objLeaveInfo.Type_prop_cl_opening = "D";
            objLeaveInfo.Type_prop_pl_opening = "D";
            objLeaveInfo.Type_prop_co_opening = "D";
            objLeaveInfo.Type_prop_ol_opening = "D";
           

            objLeaveInfo.Type_prop_L1_opening = "D";
            objLeaveInfo.Type_prop_L2_opening = "D";
            objLeaveInfo.Type_prop_L3_opening = "D";
            objLeaveInfo.Type_prop_L4_opening = "D";
            objLeaveInfo.Type_prop_L5_opening = "D";

            objLeaveInfo.sl_cr_date_type = "J";
            objLeaveInfo.cl_cr_date_type = "J";
            objLeaveInfo.pl_cr_date_type = "J";
            objLeaveInfo.co_cr_date_type = "J";
            objLeaveInfo.ol_cr_date_type = "J";
            

            objLeaveInfo.L1_cr_date_type = "J";
            objLeaveInfo.L2_cr_date_type = "J";
            objLeaveInfo.L3_cr_date_type = "J";
            objLeaveInfo.L4_cr_date_type = "J";
            objLeaveInfo.L5_cr_date_type = "J";


            // Default short codes for each leave type; compensatory leave gets "CO-" with a
            // trailing hyphen, unlike the others.
            objLeaveInfo.sk_sand = "SL";
            objLeaveInfo.cas_sand = "CL";
            objLeaveInfo.priv_sand = "PL";
            objLeaveInfo.com_sand = "CO-";
            objLeaveInfo.oth_sand = "OL";
            objLeaveInfo.LWP_Sand = "LWP";

            objLeaveInfo.L1_sand = "L1";
            objLeaveInfo.L2_sand = "L2";
            objLeaveInfo.L3_sand = "L3";
            objLeaveInfo.L4_sand = "L4";
            objLeaveInfo.L5_sand = "L5";

            objLeaveInfo.sl_use_date_type = "J";
            objLeaveInfo.cl_use_date_type = "J";
            objLeaveInfo.pl_use_date_type = "J";
            objLeaveInfo.co_use_date_type = "J";
            objLeaveInfo.ol_use_date_type = "J";

            objLeaveInfo.L1_use_date_type = "J";
            objLeaveInfo.L2_use_date_type = "J";
            objLeaveInfo.L3_use_date_type = "J";
            objLeaveInfo.L4_use_date_type = "J";
            objLeaveInfo.L5_use_date_type = "J";


            // GetDropDown must run before the count check, since that check reads the grade list
            // it places in ViewBag.GradeId.
            GetDropDown(objLeaveInfo);
            // For a new record the list holds only grades that have no leave info yet, so an empty
            // list means every grade is already set up.
            if (ViewBag.GradeId.Items.Count == 0)
            {
                ControllerExtensions.AddToastMessage(this, "Error", "No grade available to add", ToastType.Error);
                return RedirectToAction("List");
            }
            // The defaults are also kept in TempData, which lasts only until the next request
            // reads it.
            TempData["LeaveInfo"] = objLeaveInfo;
            return View(objLeaveInfo);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 47)]
        public ActionResult Add(LeaveInfo obj)
        {
            // On failure the dropdowns are rebuilt, because ViewBag does not survive the post
            // back.
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                GetDropDown(obj);
                return View(obj);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 47)]
        public ActionResult Edit(int GradeId)
        {
            // Access is checked before anything is loaded, so a grade ID typed into the URL cannot
            // open another entity's settings.
            if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, GradeId, ref errMsg))
            {
                objLeaveInfo = GetDetails(GradeId);
                LeaveMasterManager objLeaveMasterManager = new LeaveMasterManager(objDalriTra);
                DraroTro.BO.Leave.LeaveMaster objLeaveMaster = objLeaveMasterManager.GetItem(GradeId);
                // A leave master record for this grade sets IsLockFinancialCal to true, which lets
                // the view lock the financial calendar fields.
                ViewBag.IsLockFinancialCal = (objLeaveMaster != null);
                TempData["LeaveInfo"] = objLeaveInfo;
                GetDropDown(objLeaveInfo);
                return View("Add", objLeaveInfo);
            }
            else
            {
                ControllerExtensions.AddToastMessage(this, "Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, 47)]
        public ActionResult Edit(LeaveInfo obj)
        {
            // The access check runs again on POST because GradeId now comes from the submitted
            // form and can differ from the one that was opened.
            if (!GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, obj.GradeId, ref errMsg))
            {
                ControllerExtensions.AddToastMessage(this, "Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
            LeaveMasterManager objLeaveMasterManager = new LeaveMasterManager(objDalriTra);
            LeaveInfo objParsed = GetDetails(obj.GradeId);
            if (SaveData(obj))
            {
                // SaveLog runs only after a successful save, so failed attempts are not logged.
                SaveLog(obj);
                return RedirectToAction("List");
            }
            else
            {
                // The lock flag is computed again for the redisplayed view, since ViewBag values
                // from the GET request are gone.
                DraroTro.BO.Leave.LeaveMaster objLeaveMaster = objLeaveMasterManager.GetItem(obj.GradeId);
                ViewBag.IsLockFinancialCal = (objLeaveMaster != null);
                GetDropDown(obj);
                return View("Add", obj);
            }
        }
        #endregion

        #region Non-Action Method

        [NonAction]
        public SelectList FillGradeDropDown(LeaveInfo leaveinfo)
        {
            try
            {
                GradeManager obj = new GradeManager(objDalriTra);
                if (leaveinfo.GradeId == 0)
                {
                    List<Grade> list1 = obj.GetListGradeNotInLeaveInfo();
                    return new SelectList(list1, "GradeId", "grade", leaveinfo.GradeId);
                }
                else
                {
                    List<Grade> list = obj.GetList();
                    return new SelectList(list, "GradeId", "grade", leaveinfo.GradeId);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private LeaveInfo GetDetails(int id)
        {
            objLeaveInfoManager = new LeaveInfoManager(objDalriTra);
            return objLeaveInfoManager.GetItem(id);
        }

        /// <summary>
        /// The manager returns an empty string on success and an error message otherwise. Either
        /// way a toast is queued for the next page, and the bool tells the caller whether to
        /// redirect or redisplay.
        /// </summary>
        private bool SaveData(LeaveInfo obj)
        {
            string Output = string.Empty;
            objLeaveInfoManager = new LeaveInfoManager(objDalriTra);
            Output = objLeaveInfoManager.Save(obj);
            if (Output == string.Empty)
            {
                ControllerExtensions.AddToastMessage(this, "Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                return true;
            }
            else
            {
                ControllerExtensions.AddToastMessage(this, "Error", Output, ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns all leave info records from the manager; the view receives only this list.
        /// </summary>
        private List<LeaveInfo> GetList()
        {
            objLeaveInfoManager = new LeaveInfoManager(objDalriTra);
            GradeManager objGradeManager = new GradeManager(objDalriTra);
            List<Grade> gradelist = objGradeManager.GetListGradeNotInLeaveInfo();
            return objLeaveInfoManager.GetList();
        }
        #endregion

        [MenuWelvoVoter(UserAction.View, 47)]
        public ActionResult List()
        {
            return View(GetList());
        }
    }
}
