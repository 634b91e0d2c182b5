/*
 * Serves the attrition page: Index fills the status list, and the client then posts an employee
 * code to load that employee's grade, organisational names and service dates. It also asks for a
 * retirement date from a birth date and a notice-period end date from a grade, and finally posts
 * the edited Employee. Every action builds its manager from objDalriTra, which the constructor
 * restores from the session. Before saving, the empinfo page-field settings are read and the
 * fields switched off there are cleared on the posted Employee by reflection. The leaving-related
 * columns are then gathered into a dictionary for EmployeeManager.Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Mvc;
using DraroTro.BLL;
using AlreRex.Models;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using System.Reflection;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class AttritionController : Controller
    {
        #region CONSTRUCTOR
        /// <summary>
        /// Restores the signed-in context from the session entry named DalriTra plus the session
        /// ID, decrypting and deserializing it into objDalriTra. When the entry is missing the
        /// field stays null, and every manager built later in this controller receives null.
        /// </summary>
        public AttritionController()
        {
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = "Attrition";
            }
        }
        #endregion

        #region PRIVATE MEMBERS

        /// <summary>
        /// Context handed to every manager constructor in this controller; only the constructor
        /// sets it.
        /// </summary>
        DalriTra objDalriTra = null;
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Filled by SaveData with the empinfo page fields and passed on unchanged to
        /// EmployeeManager.Save.
        /// </summary>
        List<PageField> lstPageField = null;

        #endregion

        #region COMMON FUNCTION
        /// <summary>
        /// It gets the hidden control.
        /// </summary>
        /// <returns></returns>
        public JsonResult GethdnCtrls()
        {
            // Returns the empinfo page-field list so the client can see the field settings;
            // success is always true here.
            return Json(new { success = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region ACTION METHODS

        /// <summary>
        /// Index and each posted action below carry the same MenuWelvoVoter arguments. The view
        /// reads ViewBag.EmpStatus, so FillEmpStatus must run before View().
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, 43)]
        public ActionResult Index()
        {
            FillEmpStatus();
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, 43)]
        public JsonResult GetEmpData(int emp_code)
        {
            // Serializes the anonymous object from GetEmpDetails, whose keys differ from the
            // column names in places: dept becomes department and do_birth becomes dt_birth.
            return Json(GetEmpDetails(emp_code), JsonRequestBehavior.AllowGet);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, 43)]
        public JsonResult CalculateRetirement(DateTime do_birth)
        {
            // Returns only the computed retirement date; the age filled by the same calculation is
            // discarded.
            return Json(GetRetiredDate(do_birth), JsonRequestBehavior.AllowGet);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, 43)]
        public JsonResult Save(Employee objEmployee)
        {
            // no_years is computed here, before SaveData runs, from the join and resign dates via
            // CalculateServiceMonth and cast to int. A null do_join goes through
            // Convert.ToDateTime and becomes DateTime.MinValue.
            objEmployee.no_years = (int)SpineCommonLib.SpineStdFunctions.CalculateServiceMonth(Convert.ToDateTime(objEmployee.do_join), objEmployee.do_resign);
            string strMsg = SaveData(objEmployee);
            // SaveData returns an empty string on success, so any other text is sent back as the
            // message to show.
            if (strMsg != String.Empty)
            {
                return Json(new { success = false, strMessage = strMsg }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = true, strMessage = "" }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, 43)]
        public JsonResult AddNoticePeriod(int gradeId, DateTime do_resignOffer)
        {
            GradeManager objGradeManager = new GradeManager(objDalriTra);
            Grade objGrade = objGradeManager.GetItem(gradeId);
            if (objGrade != null)
            {
                // The grade's NoticePeriod is counted in days: with a NoticePeriod of 30, the
                // returned date lies 30 days after the offer date.
                DateTime dt = do_resignOffer.AddDays(objGrade.NoticePeriod);
                return Json(new { success = true, dt = dt }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                // On failure dt carries the error text instead of a date, so the client must check
                // success before treating dt as a date.
                return Json(new { success = false, dt = "Failed to fetch notice period." }, JsonRequestBehavior.AllowGet);
            }


        }
        #endregion

        #region PRIVATE FUNCTIONS

        private List<PageField> GethdnCtrlsList()
        {
            // Reassigns the objPageFieldManager field on each call; "empinfo" selects the page
            // whose field settings are returned.
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("empinfo");
        }


        private object GetEmpDetails(int emp_code)
        {
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            StandardFilters stdFltr = new StandardFilters();
            stdFltr.EmployeeID = emp_code.ToString();
            // Maps each requested column to the table it is read from; lookup names and empinfo
            // columns are all fetched by the single GetList call below.
            Dictionary<string, string> categoryTableNames = new Dictionary<string, string>();
            categoryTableNames.Add("grade", "empgrade");
            categoryTableNames.Add("branch", "empbranch");
            categoryTableNames.Add("dept", "empdept");
            categoryTableNames.Add("DesigName", "DesigMaster");
            categoryTableNames.Add("DivisionName", "DivisionMaster");
            categoryTableNames.Add("UnitName", "empunit");
            categoryTableNames.Add("CategoryName", "EmpCategory");
            categoryTableNames.Add("GroupName", "EmpGroup");
            categoryTableNames.Add("gradeId", "empinfo");
            categoryTableNames.Add("emp_t_code", "empinfo");
            categoryTableNames.Add("dt_promot", "empinfo");
            categoryTableNames.Add("date_cm", "empinfo");
            categoryTableNames.Add("do_join", "empinfo");
            categoryTableNames.Add("do_birth", "empinfo");
            categoryTableNames.Add("do_left", "empinfo");
            categoryTableNames.Add("do_resign", "empinfo");
            categoryTableNames.Add("ReasonOfLeave", "empinfo");
            categoryTableNames.Add("EmpStatus", "empinfo");
            categoryTableNames.Add("do_resignOffer", "empinfo");
            categoryTableNames.Add("ProcessStartDt", "empinfo");

            // Filters on the one employee ID and reads only the first row, so an empty result
            // throws before any field is read.
            DataTable dt = objEmployeeManager.GetList(stdFltr, categoryTableNames, 0);
            DataRow dr = dt.Rows[0];

            // Null text columns become empty strings. Null date columns pass null to
            // Convert.ToDateTime, which yields DateTime.MinValue, so the client receives that
            // value rather than a missing date.
            return new
            {
                grade = Convert.ToString(dr["grade"] == DBNull.Value ? "" : dr["grade"]),
                branch = Convert.ToString(dr["branch"] == DBNull.Value ? "" : dr["branch"]),
                department = Convert.ToString(dr["dept"] == DBNull.Value ? "" : dr["dept"]),
                designation = Convert.ToString(dr["DesigName"] == DBNull.Value ? "" : dr["DesigName"]),
                division = Convert.ToString(dr["DivisionName"] == DBNull.Value ? "" : dr["DivisionName"]),
                unit = Convert.ToString(dr["UnitName"] == DBNull.Value ? "" : dr["UnitName"]),
                category = Convert.ToString(dr["CategoryName"] == DBNull.Value ? "" : dr["CategoryName"]),
                group = Convert.ToString(dr["GroupName"] == DBNull.Value ? "" : dr["GroupName"]),
                EmpStatus = Convert.ToString(dr["EmpStatus"] == DBNull.Value ? "" : dr["EmpStatus"]),
                ReasonOfLeave = Convert.ToString(dr["ReasonOfLeave"] == DBNull.Value ? "" : dr["ReasonOfLeave"]),
                emp_t_code = Convert.ToString(dr["emp_t_code"] == DBNull.Value ? "" : dr["emp_t_code"]),
                gradeId = Convert.ToInt32(dr["gradeId"] == DBNull.Value ? "" : dr["gradeId"]),
                dt_birth = Convert.ToDateTime(dr["do_birth"] == DBNull.Value ? null : dr["do_birth"]),
                do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]),
                do_left = Convert.ToDateTime(dr["do_left"] == DBNull.Value ? null : dr["do_left"]),
                do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? null : dr["do_resign"]),
                do_resignOffer = Convert.ToDateTime(dr["do_resignOffer"] == DBNull.Value ? null : dr["do_resignOffer"]),
                date_cm = Convert.ToDateTime(dr["date_cm"] == DBNull.Value ? null : dr["date_cm"]),
                dt_promot = Convert.ToDateTime(dr["dt_promot"] == DBNull.Value ? null : dr["dt_promot"]),
                ProcessStartDt= Convert.ToDateTime(dr["ProcessStartDt"] == DBNull.Value ? null : dr["ProcessStartDt"]),
            };

        }

        private DateTime GetRetiredDate(DateTime do_birth)
        {
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            // Starts as DateTime.MinValue, which is what comes back unless CalculateAge_doLeft
            // assigns it through the ref parameter.
            DateTime do_retirementBasedOnAge = new DateTime();
            int age = 0;
            objEmployeeManager.CalculateAge_doLeft(do_birth, ref age, ref do_retirementBasedOnAge);
            

            return do_retirementBasedOnAge;

        }

        /// <summary>
        /// It fills the emp status
        /// </summary>
        private void FillEmpStatus()
        {
            // Builds the employee status drop-down via FillConstMasterDropDown with the empinfo
            // and EMPSTATUS keys and hands it to the Index view through ViewBag.
            ViewBag.EmpStatus = GeneralUtility.Controllers.CommonController.FillConstMasterDropDown("empinfo", "EMPSTATUS");
        }
        /// <summary>
        /// It validates and save the data
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private string SaveData(Employee obj)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            string strMsg = string.Empty;
            PropertyInfo pInfo = null;

            lstPageField = GethdnCtrlsList();
            // Runs before the dictionary is built, so any field cleared here (IsActive equal to 0)
            // reaches the save as null, or as its default for a non-nullable property. That
            // includes no_years, which the Save action set earlier.
            foreach (PageField pf in lstPageField)
            {
                if (pf.IsActive == 0)//non mandatory
                {
                    pInfo = obj.GetType().GetProperty(pf.FieldName); //set to null to stop UPDATE the fields which is not in the aspx page.
                    if (pInfo != null)
                    {
                        pInfo.SetValue(obj, null);
                    }
                }
            }
            dict.Add("do_join", obj.do_join);
            dict.Add("do_resign", obj.do_resign);
            dict.Add("do_resignOffer", obj.do_resignOffer);
            dict.Add("do_left", obj.do_left);
            dict.Add("ReasonOfLeave", obj.ReasonOfLeave);
            dict.Add("EmpStatus", obj.EmpStatus);
            dict.Add("date_cm", obj.date_cm);
            dict.Add("dt_promot", obj.dt_promot);
            dict.Add("no_years", obj.no_years);
            // WebFlag is added only when the resign date falls before today. A resign date of
            // yesterday adds WebFlag 2, while today or later adds nothing. A null do_resign
            // converts to DateTime.MinValue and so also adds the flag.
            if (Convert.ToDateTime(obj.do_resign).Date < DateTime.Now.Date)
                dict.Add("WebFlag", 2);
            dict.Add("ProcessStartDt", obj.ProcessStartDt);
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            // The dictionary supplies the column values, while obj and lstPageField travel with it
            // to the empinfo save; an empty returned message means success.
            strMsg = objEmployeeManager.Save(dict, obj, lstPageField, "empinfo");
            return strMsg;
        }


        #endregion
    }
}
