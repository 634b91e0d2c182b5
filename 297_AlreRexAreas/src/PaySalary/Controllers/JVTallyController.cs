/*
 * Serves the JV tally report page: building its filter dropdowns, the grid layout and the report
 * rows, writing the tally XML file, and saving or loading the per-grade tally mapping. The
 * constructor restores the signed-in user from session into objDalriTra, and every action then
 * builds its BLL managers from that value. GetJVTableStucture sends the column definitions and
 * header HTML first, and GetJVData then supplies the rows, each turned into a dictionary keyed by
 * column name. GenerateJVTallyXML hands the client-built jvString to JVManager, which writes it
 * under the mapped server path with the shared file name.
 */
using Microsoft.CSharp.RuntimeBinder;

using SpineCommonLib;

using SoldaFen.BLL;
using SoldaFen.BO;

using DraroTro.BLL;
using DraroTro.BLL.Loan;
using DraroTro.BO;
using DraroTro.BO.Loan;
using DraroTro.BO.Salary;
using DraroTro.BO.Salary.Helpers;

using SpineSalary.BLL;

using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Areas.ReportWriter.Models;
using AlreRex.Models;

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class JVTallyController : Controller
    {
        #region Instance
        private DalriTra objDalriTra = null;
        private JVManager objJVManager = null;
        /// <summary>
        /// Starts as the configured path and is replaced by its server-mapped form inside
        /// GenerateJVTallyXML.
        /// </summary>
        public string jvTallyXMLPath = CommonController.jvTallyXMLPath;
        /// <summary>
        /// Static, so every instance writes the XML under this one name.
        /// </summary>
        public static string fileName = "JVTally.xml";
        private GradeManager objGradeManager = null;
        private SalaryColumnManager objSalaryColumnManager = null;
        private LoanMasterManager objLoanMasterManager = null;
        private Grade objGradeData = null;
        #endregion

        #region Constructor

        public JVTallyController()
        {
            // The identity is stored under a key that includes the session id; when it is absent
            // objDalriTra stays null and the managers below are created without a user.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The stored session value is decrypted and deserialized back into the user
                // object, which then supplies the page header text for the "jvTally" page.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                 ViewBag.Title = objUserPageManager.GetPageHeader("jvTally");
            }
        }
        #endregion


        #region Action

        /// <summary>
        /// View for JV Report
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, (int)ReportSetting.JVTally)]
        public ActionResult Index()
        {

            // Dropdown lists and CRUD button rights go into ViewBag before the view renders; the
            // model is just an empty StandardFilters.
            FillDropDown();
            GetAccessRights();
            return View(new StandardFilters());
        }


        [MenuWelvoVoter(UserAction.View, (int)ReportSetting.JVTally)]
        public ActionResult GetJVTableStucture(JvFilters objJVFilters)
        {
            try
            {
                // Each data string doubles as the header text handed to CreateTable, so the column
                // order here is the header order.
                List<Column> lstColumns = new List<Column>();
                string result = "";
                lstColumns.Add(new Column { data = "DR/CR", orderable = false });
                lstColumns.Add(new Column { data = "Particular", orderable = false });
                // The Cost Center column is sent hidden unless the filter asks for a break-up.
                lstColumns.Add(new Column { data = "Cost Center", orderable = false, visible = objJVFilters.BreakUpRequired });
                lstColumns.Add(new Column { data = "DebitAmt", className = "text-right", orderable = false });
                lstColumns.Add(new Column { data = "CreditAmt", className = "text-right", orderable = false });
                lstColumns.Add(new Column { data = "Tally A/c Name", orderable = false });

                // result is still the empty string here; the header HTML and the column
                // definitions travel together in one response.
                return Json(new { IsSucess = true, Table = CreateTable("tblJVData", "tblJVData", lstColumns.Select(a => a.data).ToList()), ColDef = lstColumns, result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any failure while building the columns comes back as IsSucess false with the
                // exception text.
                return Json(new { IsSucess = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Get JV Data
        /// </summary>
        /// <param name="objJvFilters"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, (int)ReportSetting.JVTally)]
        public ActionResult GetJVData(JvFilters objJvFilters)
        {
            try
            {
                objJVManager = new JVManager(objDalriTra);
                // The manager runs the report for the given filters, and GetTable then turns each
                // row into a name-to-value dictionary.
                DataTable dtCalculation = objJVManager.GetJVTallyData(objJvFilters);
                List<Dictionary<string, object>> lstDt = GetTable(dtCalculation);
                // A null table becomes an empty list, so the client gets an empty data array
                // rather than null.
                JsonResult objResult = Json(new { data = lstDt == null ? new List<Dictionary<string, object>>() : lstDt, ErrMsg = "" }, JsonRequestBehavior.AllowGet);
                // The serializer's default length limit is lifted so that large reports can still
                // be serialized.
                objResult.MaxJsonLength = int.MaxValue;

                return objResult;
            }
            catch (Exception ex)
            {
                // On error the exception text is put under data, which is not the shape of the
                // success response.
                JsonResult objResult = Json(new { data = ex.Message });
                return objResult;
            }
        }
        /// <summary>
        /// Get PageCollection From DataBase
        /// </summary>
        /// <returns></returns>
        public JsonResult GethdnCtrls()
        {
            // Sends the page fields of "user_info" as hdnList.
            return Json(new { Success = true, hdnList = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        [MenuWelvoVoter(UserAction.Add, (int)ReportSetting.JVTally)]
        public ActionResult GenerateJVTallyXML(string jvString,JvFilters objJVFilters)
        {
            try
            {
                objJVManager = new JVManager(objDalriTra);
                // The relative path is mapped to a physical server path before the manager writes
                // the file.
                jvTallyXMLPath = CommonController.GetServerMapPath(jvTallyXMLPath);
                bool sucess = objJVManager.GenerateXMLFile(jvString, objJVFilters, jvTallyXMLPath, fileName);
                     
                return Json(sucess, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // Any exception is reported only as false, without a message.
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }


        [MenuWelvoVoter(UserAction.Edit, (int)ReportSetting.JVTally)]
        public JsonResult SaveTallyTransData(Grade objGrade,List<SalaryColumn> lstSalaryColumn,List<LoanMaster> lstLoanMaster)
        {
            objJVManager = new JVManager(objDalriTra);
          
            // The manager returns an empty string on success; any other text is treated as the
            // error message.
            string resError = objJVManager.SaveTallyTransData(objGrade, lstSalaryColumn, lstLoanMaster);
            return Json(new { IsSuccess = resError == string.Empty ? true : false, Message = resError }, JsonRequestBehavior.AllowGet);
        }




        [MenuWelvoVoter(UserAction.View, (int)ReportSetting.JVTally)]
        public JsonResult getTallyTransData(int GradeId)
        {
            objGradeManager = new GradeManager(objDalriTra);
            objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            objLoanMasterManager = new LoanMasterManager(objDalriTra);

            objGradeData = objGradeManager.GetItem(GradeId);

            List<SalaryColumn> ListSalaryColumn = objSalaryColumnManager.GetList(GradeId);

            // Loans are fetched with 0 and then narrowed here to those whose GradeId matches; a
            // null list stays null in the response.
            List<LoanMaster> ListLoanMasters = objLoanMasterManager.GetList(0);

            ListLoanMasters = ListLoanMasters != null ? ListLoanMasters.Where(x => x.GradeId == GradeId).ToList() : null;

            return Json(new { IsSuccess = true , Grade = objGradeData, ListSalaryColumn, ListLoanMaster = ListLoanMasters }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Method

        /// <summary>
        /// Fill Dropdown
        /// </summary>
        private void FillDropDown()
        {
            // Lists processed months only, without the all-year option.
            ViewBag.ForMonth = CommonController.FillProcessedMonthsDropDown(FlagYearAll: false, CalendarDays: false);
            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
            List<PageField> objPageCollection = objBudgetManager.GetFieldCaption();

            List<string> lstIgnoreTabNames = new List<string>();
            lstIgnoreTabNames.Add("StateMast");
            lstIgnoreTabNames.Add("DesigMaster");
            lstIgnoreTabNames.Add("BankMaster");

            // Cost-centre fields are the captions whose KeyInfo is not "F", excluding emp_t_code
            // and com_name and any field from the three ignored tabs; tab names must match
            // exactly.
            List<PageField> objListCostCenters = objPageCollection
               .Where(a => a.KeyInfo != "F"
               && a.FieldName != "emp_t_code"
               && a.FieldName != "com_name"
               && !lstIgnoreTabNames.Exists(b => b.Equals(a.TabName))).ToList();

            // emp_name is preselected as the cost centre.
            ViewBag.costCenters = new SelectList(objListCostCenters, "FieldName", "FieldCaption", "emp_name");

            // Cost categories are the same fields minus emp_name.
            List<PageField> objListCostCategory = objListCostCenters.Where(a => a.FieldName != "emp_name").ToList();

            ViewBag.costCategory = new SelectList(objListCostCategory, "FieldName", "FieldCaption");

            List<SelectListItem> fromatList = new List<SelectListItem>();
            // Only one format is offered.
            fromatList.Add(new SelectListItem { Text = "Format 1", Value = "1" });

            ViewBag.Format = fromatList;

            GradeManager objGradeManager = new GradeManager(objDalriTra);

            List<Grade> lstGrade = objGradeManager.GetList();

            if (lstGrade != null)
            {
                ViewBag.GradeId = new SelectList(lstGrade, "GradeId", "grade");
            }
            else
            {
                // When no grades come back, an empty SelectList still sets the key, so the view
                // gets a list with no items.
                ViewBag.GradeId = new SelectList(string.Empty, "GradeId", "grade");

            }

        }


        /// <summary>
        /// Builds only the table shell and header; the rows are filled later from GetJVData.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("id", id);
            table.MergeAttribute("name", name);
            table.MergeAttribute("class", @"table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            table.InnerHtml = CreateTableHeader(lstColumns);
            return table.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder result = new StringBuilder();
            result.AppendLine("\t<thead>");
            result.AppendLine("\t<tr>");
            foreach (string col in lstColumns)
            {
                // Column text is inserted as given, with no HTML encoding, and the header cells
                // are not separated by line breaks.
                result.AppendFormat("\t\t<th class='text-center'>{0}</th>", col);
            }
            result.AppendLine("\t</tr>");
            result.AppendLine("\t</thead>");

            return result.ToString();
        }

        /// <summary>
        /// For a null table it returns null, which GetJVData turns into an empty list. Otherwise
        /// each row becomes a dictionary in column order; for example, columns DR/CR and DebitAmt
        /// with values Dr and 100 give {"DR/CR": "Dr", "DebitAmt": 100}. Database nulls are kept as
        /// DBNull values.
        /// </summary>
        private List<Dictionary<string, object>> GetTable(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            DataTable objDt = new DataTable();
            List<Dictionary<string, object>> data = new List<Dictionary<string, object>>();
            Dictionary<string, object> rows = new Dictionary<string, object>();

            List<string> objcolumnList = new List<string>();
            // Column names are gathered once so each row is read by the same keys.
            foreach (DataColumn col in dt.Columns)
            {
                objcolumnList.Add(col.ColumnName);
            }


            foreach (DataRow row in dt.Rows)
            {
                // A new dictionary for each row keeps rows from sharing one instance.
                rows = new Dictionary<string, object>();
                foreach (string a in objcolumnList)
                {
                    rows.Add(a, row[a]);
                }
                data.Add(rows);
            }
            return data;
        }
        private void GetAccessRights()
        {
            GroupMenuRights objRights = new GroupMenuRights();
            // Fetches the button rights for the "jvTally" page and places them in
            // ViewBag.MenuRights for the view.
            objRights = EmployeeManager.GetUserCRUDButtonRights("jvTally", true);
            ViewBag.MenuRights = objRights;
        }
        /// <summary>
        /// Get List HdnCtrlsList From DataBase
        /// </summary>
        /// <returns></returns>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager pageFieldManager = new PageFieldManager(objDalriTra);
            // Reads the field list defined for the "user_info" page.
            List<PageField> lstHdn = pageFieldManager.GetList("user_info");
            return lstHdn;
        }
        #endregion
    }
}
