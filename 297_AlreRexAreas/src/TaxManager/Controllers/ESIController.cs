/*
 * Serves the ESI report screen and its data. The constructor restores the signed-in user object
 * from session and sets the page title. Index fills the dropdowns and the menu rights, then
 * renders an empty StandardFilters form. Report sends the posted filters and options to
 * ESICManager and returns the resulting DataTable as JSON, with one name-to-value map per row
 * under "File".
 */
using SpineSalary.BLL.Tax;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class ESIController : Controller
    {
        #region " Variables & Object Declaration "
        private FilterAndFields objFilterAndFields = null;
        private DalriTra objDalriTra = null;
        private ESICManager objESICManager = null;
        #endregion

        #region " Controller Constructor "
        public ESIController()
        {
            // The session key is "DalriTra" followed by the session ID. When it is absent,
            // objDalriTra stays null, no title is set, and later managers are built with null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objCommonManager = new UserPageManager(objDalriTra);
                ViewBag.Title = objCommonManager.GetPageHeader("esi_form7_report");
            }
        }
        #endregion

        #region " Index "
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.View, 116)]
        public ActionResult Index()
        {
            FillDropDown();
            GetAccessRights();
            return View(new DraroTro.BO.StandardFilters());
        }
        #endregion

        #region " Report "

        [HttpPost]
        public JsonResult Report(DraroTro.BO.StandardFilters objStandardFilters, bool considerWklyOff, bool printOldEsic, bool onlyPaidEmp, int FromMnth, int ToMnth, string LastDate)
        {
            // A new manager is built on every request from the user object restored by the
            // constructor.
            objESICManager = new ESICManager(objDalriTra);
            DataTable dt = objESICManager.Report(objStandardFilters, considerWklyOff, printOldEsic, onlyPaidEmp, FromMnth, ToMnth, LastDate);
            // A null table passes through, so the client receives File as null.
            List<Dictionary<string, object>> lst = GetTableRows(dt);
            return Json(new { File = lst }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region " PRIVATE FUNCTION "

        private void FillDropDown()
        {
            // Fills the month list from processed months, using CommonController's helper.
            ViewBag.ForMonth = CommonController.FillProcessedMonthsDropDown(0, false, false, 0);

            List<SelectListItem> EffectiveOn = new List<SelectListItem>();

            // The Value strings, not the display texts, are what a selection submits. Report takes
            // LastDate as a plain string and passes it to ESICManager unchanged.
            EffectiveOn.Add(new SelectListItem() { Text = "F n F / Retiring Date", Value = "do_left" });
            EffectiveOn.Add(new SelectListItem() { Text = "Last Working Date", Value = "do_resign" });

            ViewBag.LastDate = EffectiveOn;


        }

        /// <summary>
        /// Column names are read once, then each row becomes a dictionary keyed by those names, so
        /// the JSON has one object per row. For example, columns A and B with two rows give two
        /// dictionaries, each with keys A and B. A null table returns null, and a table with no
        /// rows returns an empty list.
        /// </summary>
        List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            List<Dictionary<string, object>>
            lstRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> dictRow = null;
            List<string> columns = new List<string>();

            foreach (DataColumn col in dt.Columns)
            {
                columns.Add(col.ColumnName);
            }

            foreach (DataRow dr in dt.Rows)
            {
                dictRow = new Dictionary<string, object>();
                foreach (string col in columns)
                {
                    dictRow.Add(col, dr[col]);
                }
                lstRows.Add(dictRow);
            }
            return lstRows;
        }

        private void GetAccessRights()
        {
            GroupMenuRights MenuRights = new GroupMenuRights();
            // The empty instance made on the line above is replaced by the rights fetched for the
            // "ESI" menu.
            MenuRights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("ESI", true);
            ViewBag.MenuRights = MenuRights;
        }

        #endregion
    }
}
