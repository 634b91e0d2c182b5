/*
 * Serves the PF nominee report page. The constructor restores the user context stored in session
 * and sets the page title. Report renders the filter view along with the caller's CRUD button
 * rights. GetReport passes the posted filters to the nominee manager and returns the matching
 * records as JSON. Both actions depend on the context read in the constructor, which stays null
 * when the session holds none.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using AlreRex.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.Data.SqlClient;


namespace AlreRex.Areas.PayMaster.Controllers
{
    public class LetterWritingFilter
    {
         
        public string EmpTCode { get; set; }
        public string EmpName { get; set; }
    }
    public class NomineeReportController : Controller
    {
        // GET: PayMaster/NomineeReport

        DalriTra objDalriTra = null;
        NomineeInfoManager objNomineeInfoManager = null;

        public  NomineeReportController()
        {
            // The session key joins "DalriTra" with the current session ID; when no value is
            // stored, objDalriTra stays null and no title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager obj = new UserPageManager(objDalriTra);
               
                
                
                ViewBag.Title = obj.GetPageHeader("pfnominee");
            }
        }
        [MenuWelvoVoter(UserAction.View, 166)]
        public ActionResult Report()
        {
           
            // FillDropDown only loads the menu rights into ViewBag; the page has no dropdown data
            // of its own here.
            FillDropDown();
            StandardFilters objStandardFilters = new StandardFilters();
            // The filter opens set to current employees.
            objStandardFilters.EmployeeStatus = "Current";
            return View(objStandardFilters);
        }
        [MenuWelvoVoter(UserAction.View, 166)]
        public JsonResult GetReport(StandardFilters objStandardFilters)
        {
            objNomineeInfoManager = new NomineeInfoManager(objDalriTra);
            List<NomineeInfo> lst = objNomineeInfoManager.GetList(0, objStandardFilters, objDalriTra);

          // Success is true only when at least one nominee comes back; a null or empty list gives
          // false, and data is returned as received.
          return  Json(new { Success = (lst != null && lst.Count > 0) ? true : false, data = lst }, JsonRequestBehavior.AllowGet);
        }
        private void FillDropDown()
        {
            GetAccessRights();
        }
        private void GetAccessRights()
        {
            GroupMenuRights ObjRights = new GroupMenuRights();

            // Rights are read for the "PFNominee" menu and reach the view through
            // ViewBag.MenuRights.
            ObjRights = EmployeeManager.GetUserCRUDButtonRights("PFNominee", true);
            ViewBag.MenuRights = ObjRights;
        }
    }
}
