/*
 * An MVC controller that serves an employee date-listing page and the report data behind it. The
 * constructor restores the user context object (DalriTra) from session and sets the page title,
 * and every manager created later is built from that same object. Index calls FillDropDown to put
 * the drop-down lists and menu rights into ViewBag, then renders the view with empty
 * StandardFilters. Report passes the posted filters and date options to EmployeeManager.GetReport
 * and returns the resulting DataTable as JSON rows built by GetTableRows.
 */
using AlreRex.Areas.GeneralUtility.Controllers;
using SpineCommonLib;
using DraroTro.BLL;
using DraroTro.BO;
using Newtonsoft.Json;
using AlreRex.Models;
using SoldaFen.BO;
using RestSharp;
using SoldaFen.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SpineDBHelper;
using Newtonsoft.Json.Linq;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class DateListingsController : Controller
    {
        private EmployeeManager objEmployeeManager = null;
        private DalriTra objDalriTra = null;
        private List<PageField> lstPageField = null;

        public DateListingsController()
        {
            // The session key is "DalriTra" followed by the session ID, so session "abc" is read
            // from "DalriTraabc". If that entry is missing, objDalriTra stays null, no title is
            // set, and the managers created later receive null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = objUserPageManager.GetPageHeader("emp_date_listing");
            }
        }

        [MenuWelvoVoter(UserAction.View, 160)]
        public ActionResult Index()
        {
            FillDropDown();
            StandardFilters objStandardFilters = new StandardFilters();
            return View(objStandardFilters);
        }

        [HttpPost]
        public JsonResult Report(StandardFilters objStandardFilters, string DateOption, string ForMonth, string GroupBy, bool IsContinuous, DateTime? FrmDate, DateTime? ToDate)
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            DataTable dt = objEmployeeManager.GetReport(objStandardFilters, DateOption, ForMonth, GroupBy, IsContinuous, FrmDate, ToDate);
            List<Dictionary<string, object>> TableRows = GetTableRows(dt);
            return Json(new { status = (dt != null && dt.Rows.Count > 0) ? true : false, TableRows = TableRows }, JsonRequestBehavior.AllowGet);
        }
        
        /// <summary>
        /// Sets four ViewBag entries for the view: Month, MasterName (the grouping choices),
        /// DateOptions and MenuRights.
        /// </summary>
        private void FillDropDown()
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            BudgetManager objBudBLManager = new BudgetManager(objDalriTra);
            PageFieldManager objPageFieldMaster = new PageFieldManager(objDalriTra);
            GroupMenuRights objMenuRights = new GroupMenuRights();
            List<SelectListItem> items = null;

            List<string> fieldGroups, FieldToExclude;
            // These field groups and the exclusion list below are the filters passed to
            // PageFieldManager.GetList when DateOptions is built.
            List<string> FieldGroups = new List<String>()
                                     {
                                           "empinfo", "PersonalDetail"
                                     };
            List<string> ExcludeFlds = new List<String>()
                                     {
                                         "do_birth","AnvDt","do_join", "date_cm", "do_resign", "do_left"
                                         ,"dt_promot", "do_resignOffer", "PF_joindt", "ProcessStartDt"
                                     };
            fieldGroups = FieldGroups;
            FieldToExclude = ExcludeFlds;
            // The current month number is passed in, so in March this call receives 3.
            ViewBag.Month = CommonController.GetMonths(DateTime.Now.Month);
            lstPageField = objBudBLManager.GetFieldCaption();
            if (lstPageField != null)
            {
                items = new List<SelectListItem>();
                // The "None" entry has an empty value and comes first. The seven entries after it
                // each take their value and caption from the caption entry whose FieldName
                // matches, in the fixed order branch, dept, DivisionName, DesigName, grade,
                // GroupName, UnitName.
                items.Add(new SelectListItem() { Value = "", Text = "None" });
                items.Add(new SelectListItem() { Value = lstPageField?.Where(x => x.FieldName == "branch")?.FirstOrDefault().FieldName, Text = lstPageField?.Where(x => x.FieldName == "branch")?.FirstOrDefault().FieldCaption });
                items.Add(new SelectListItem() { Value = lstPageField?.Where(x => x.FieldName == "dept")?.FirstOrDefault().FieldName, Text = lstPageField?.Where(x => x.FieldName == "dept")?.FirstOrDefault().FieldCaption });
                items.Add(new SelectListItem() { Value = lstPageField?.Where(x => x.FieldName == "DivisionName")?.FirstOrDefault().FieldName, Text = lstPageField?.Where(x => x.FieldName == "DivisionName")?.FirstOrDefault().FieldCaption });
                items.Add(new SelectListItem() { Value = lstPageField?.Where(x => x.FieldName == "DesigName")?.FirstOrDefault().FieldName, Text = lstPageField?.Where(x => x.FieldName == "DesigName")?.FirstOrDefault().FieldCaption });
                items.Add(new SelectListItem() { Value = lstPageField?.Where(x => x.FieldName == "grade")?.FirstOrDefault().FieldName, Text = lstPageField?.Where(x => x.FieldName == "grade")?.FirstOrDefault().FieldCaption });
                items.Add(new SelectListItem() { Value = lstPageField?.Where(x => x.FieldName == "GroupName")?.FirstOrDefault().FieldName, Text = lstPageField?.Where(x => x.FieldName == "GroupName")?.FirstOrDefault().FieldCaption });
                items.Add(new SelectListItem() { Value = lstPageField?.Where(x => x.FieldName == "UnitName")?.FirstOrDefault().FieldName, Text = lstPageField?.Where(x => x.FieldName == "UnitName")?.FirstOrDefault().FieldCaption });
                items.OrderBy(x => x.Text).ToList();
            }
            // MasterName is null when GetFieldCaption returns null, because items is only created
            // inside the branch above.
            ViewBag.MasterName = items;
            // lstPageField is reused here and now holds the page fields sorted by caption,
            // replacing the caption list used for MasterName.
            lstPageField = objPageFieldMaster.GetList(fieldGroups, FieldToExclude, false, false).OrderBy(x => x.FieldCaption).ToList();
            // A fresh list is created, so DateOptions is always a list, and it is empty when no
            // fields come back.
            items = new List<SelectListItem>();
            if (lstPageField != null)
            {
                foreach (PageField objPageField in lstPageField)
                {
                    SelectListItem item = new SelectListItem();
                    item.Text = objPageField.FieldCaption;
                    item.Value = objPageField.FieldName;
                    items.Add(item);
                }
            }
            ViewBag.DateOptions = items;

            // The rights are fetched for the same page key, "emp_date_listing", that the
            // constructor uses for the page header.
            objMenuRights = EmployeeManager.GetUserCRUDButtonRights("emp_date_listing", true);
            ViewBag.MenuRights = objMenuRights;
        }

        /// <summary>
        /// Turns a DataTable into one dictionary per row, with the column name as key and the cell
        /// value as the value. For example, columns EmpCode and Total with two rows give two
        /// dictionaries, each holding those two keys. A null table returns null, not an empty list.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            else
            {
                List<Dictionary<string, object>> SalAbstract = new List<Dictionary<string, object>>();
                Dictionary<string, object> objSal_Abstract = null;

                List<string> lstColumnName = new List<string>();
                // Column names are read once, in column order, and reused for every row, so every
                // dictionary has the same keys in the same order.
                foreach (DataColumn dc in dt.Columns)
                {
                    lstColumnName.Add(dc.ColumnName);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    objSal_Abstract = new Dictionary<string, object>();
                    foreach (string columnName in lstColumnName)
                    {
                        objSal_Abstract.Add(columnName, dr[columnName]);

                    }
                    SalAbstract.Add(objSal_Abstract);
                }
                return SalAbstract;
            }
        }
       

    }
}
