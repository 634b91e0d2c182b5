/*
 * Serves a gratuity page and its JSON endpoints. Index puts defaults and dropdown data in ViewBag.
 * The page then asks GetGratuityReport_TableDef for an HTML table skeleton and column settings,
 * and GetGratuity for the computed rows. getGratuityEmployeeList narrows those rows to a chosen
 * salary column, and SaveGratuity stores them. Every manager is built from objDalriTra, which the
 * constructor reads back from session. When that session entry is missing, the field stays null
 * and is passed on as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlreRex.Models;
using SoldaFen.BO;
using SpineSalary.BLL;
using SoldaFen.BLL;
using Newtonsoft.Json;
using FarPoint.Mvc.Spread;
using System.Text;
using SpineCommonLib;
using DraroTro.BO.Salary;
using DraroTro.BLL;
using DraroTro.BO;
using Microsoft.VisualBasic;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class GratuityController : Controller
    {
        /// <summary>
        /// Holds the context restored from session; it is null whenever the session entry was
        /// absent when the controller was built.
        /// </summary>
        DalriTra objDalriTra = null;
        GratuityManager objGratuityManager = null;
        BonusGenerationManager objBonusGenerationManager = null;
        SalaryColumnManager objSalaryColumnManager=null;
        /// <summary>
        /// Only the table-definition action uses this field; the other actions declare a local
        /// ErrMsg that hides it.
        /// </summary>
        string ErrMsg = "";
        public GratuityController()
        {
            // The session key is "DalriTra" followed by the session ID, so each session reads only
            // its own stored entry, which is decrypted and deserialized before use.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                UserPageManager objBll1 = new UserPageManager(objDalriTra);
                ViewBag.Title = objBll1.GetPageHeader("Gratuity");
            }
        }
        //
        // GET: /PaySalary/Gratuity/
        [MenuWelvoVoter(UserAction.View, 108)]
        public ActionResult Index()
        {
            // Seeds the view with a default employed-month value and a default formula string,
            // which the page can send back to the other actions.
            ViewBag.EmployedMonth = 56;
            GetMaximumGratuityFYWise();
            ViewBag.Formula = "new_basic+a1";
            GetAccessRights();
            FillDropDown();
            return View(new StandardFilters());
        }
        [MenuWelvoVoter(UserAction.View, 108)]
        public ActionResult GetGratuityReport_TableDef([MvcSpread(true)]FpSpread sp, bool showJD, bool showBD, string formula, int month, double maxGratuity, int monthYear)
        {
            try
            {
                objGratuityManager = new GratuityManager(objDalriTra);
                // An empty string means the inputs passed validation; any other text is sent back
                // as msg with status false and no table.
                ErrMsg = objGratuityManager.ValidateFields(sp, formula, month, maxGratuity);
                if (ErrMsg == "")
                {
                    Dictionary<string, string> dictColumns = new Dictionary<string, string>();
                    List<string> gratuityHeaderColumns;
                    List<object> Columnsdef;
                    string strHeading;


                    gratuityHeaderColumns = new List<string>();
                    Columnsdef = new List<object>();
                    // Builds the heading from monthYear formatted with "MMMM" and the month count,
                    // so month 56 yields "...for person employed more than 56 months".
                    strHeading = "<h2>Gratuity report as on "+ SpineStdFunctions.GetMonthYearName(monthYear,"MMMM") + " for person employed more than "+ month + " months</h2>";

                    // Keys are the row field names and values are the header labels. Both
                    // gratuityHeaderColumns and Columnsdef are filled from the same loop, so each
                    // label and its column setting come from the same entry.
                    dictColumns.Add("emp_T_code", "Employee Code");
                    dictColumns.Add("emp_name", "Employee Name");
                    dictColumns.Add("do_birth", "Birth Date");
                    dictColumns.Add("do_join", "Join Date");
                    dictColumns.Add("no_years", "No. of Years");
                    dictColumns.Add("Formula_Cal", "Salary (Earned Basic + D.A)");
                    dictColumns.Add("CalculatedSalary", "Calculated Salary (B/26*15)");
                    dictColumns.Add("CalculatedGratuity", "Calculated Gratuity(A*C)");
                    dictColumns.Add("MaximumGratuity", "Maximum Gratuity");
                    dictColumns.Add("ApplicableGratuity", "Applicable Gratuity");
                    foreach (KeyValuePair<string, string> lst in dictColumns)
                    {
                        gratuityHeaderColumns.Add(lst.Value);
                        // Branches match on the label text, not the key. Renaming a label here
                        // means changing these tests and the label tests in CreateTableHeader as
                        // well.
                        if (lst.Value == "Birth Date")
                        {
                            // The birth date column is kept in the definitions but shown or hidden
                            // by showBD; join date below works the same way with showJD.
                            Columnsdef.Add(new { name = lst.Key, visible = showBD });
                        }
                        else if (lst.Value == "Join Date")
                        {
                            Columnsdef.Add(new { name = lst.Key, visible = showJD });
                        }
                        else if (lst.Value == "Employee Code" || lst.Value == "Employee Name")
                        {
                            // Code and name columns get only a class, which leaves them with
                            // default alignment.
                            Columnsdef.Add(new { className = lst.Key });
                        }
                        else
                        {
                            // Every remaining column is numeric and gets "text-right" as its
                            // createdCell value.
                            Columnsdef.Add(new { className = lst.Key, createdCell = "text-right" });
                        }

                    }
                    // Sends the header-only table markup, the column settings and the heading
                    // together, so the page can build its grid in one round trip.
                    return Json(new { status = true, table = CreateTable("tblGratuity", "tblGratuity", gratuityHeaderColumns),Columnsdef= Columnsdef, strHeading = strHeading }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { status = false, msg = ErrMsg }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from ValidateFields, becomes a status false reply
                // that carries the exception message.
                return Json(new { status = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        [MenuWelvoVoter(UserAction.View, 108)]
        public  ActionResult GetGratuity(StandardFilters objStandardFilters, int fromMonthYear, string calculateOn, int employedMonth, double maxGratuity, string formula, bool chkOnSalStruct, string type)
        {
            try
            {
                string ErrMsg = string.Empty;
                objGratuityManager = new GratuityManager(objDalriTra);
                // The manager returns the rows and reports problems through the out ErrMsg; both
                // are sent back together.
                List<Dictionary<string, object>> lstGratuity= objGratuityManager.GetGratuity(objStandardFilters, fromMonthYear, calculateOn, employedMonth, maxGratuity, formula, chkOnSalStruct, type, out ErrMsg);             
                // A null result is replaced by an empty list, so the reply always carries an array
                // for lstGratuity.
                var data = Json(new { lstGratuity = lstGratuity == null ? new List<Dictionary<string, object>>() : lstGratuity, ErrMsg = ErrMsg });
                // Raises the length limit to int.MaxValue so that large row sets are not rejected
                // by the serializer's default maximum.
                data.MaxJsonLength = int.MaxValue;
                return data;
            }
            catch (Exception e)
            {
               // These replies omit JsonRequestBehavior.AllowGet, so MVC serves them only to
               // non-GET requests.
               var data = Json(new { ErrMsg = e.Message });
                return data;
            }
        }

        /// <summary>
        /// Keeps a posted row only when its grade has a salary column with code col_code and its
        /// employee code is in GetNotProcessEmpcode(mnth_year). Each kept row gains that column's
        /// col_name.
        /// </summary>
        [HttpPost]
        public JsonResult getGratuityEmployeeList(List<Dictionary<string,object>> lstGratuity, int mnth_year, string col_code)
        {
            try
            {
                string ErrMsg = string.Empty;
                
                // Stays null when no rows are posted, so the reply then carries lstBonus as null
                // rather than an empty list.
                List<Dictionary<string, object>> lstBonus = null;

                objBonusGenerationManager = new BonusGenerationManager(objDalriTra);
                // This local variable hides the field of the same name.
                SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);

                List<int> lstEmpCode = objBonusGenerationManager.GetNotProcessEmpcode(mnth_year);
                List<SalaryColumn> lstSalaryColumn = objSalaryColumnManager.GetList();

                if (lstGratuity != null && lstGratuity.Count > 0)
                {
                    lstBonus = new List<Dictionary<string, object>>();
                    foreach (var item in lstGratuity)
                    {
                        string col_name = "";
                        bool isCol=false, isPro=false;

                        if (lstSalaryColumn != null && lstSalaryColumn.Count > 0)
                        {
                            // Conversion.Val turns the value's text into a double, taking leading
                            // digits and giving 0 for non-numeric text. For example, "12" and
                            // "12abc" both yield 12.
                            isCol = lstSalaryColumn.Exists(x => x.objGrade.GradeId == Conversion.Val(item["gradeid"] + "") && x.col_code==col_code);
                            var dt = lstSalaryColumn.Where(x => x.objGrade.GradeId == Conversion.Val(item["gradeid"] + "") && x.col_code == col_code);

                            // Takes the name of the first matching column; it is null when nothing
                            // matches, and in that case isCol is false too.
                            col_name = dt?.FirstOrDefault()?.col_name;
                        }

                        // If either lookup list is empty or null, its flag stays false and every
                        // row is dropped, so lstBonus comes back empty.
                        if (lstEmpCode != null && lstEmpCode.Count > 0)
                        {
                            isPro = lstEmpCode.Exists(x => x==Conversion.Val(item["emp_code"] + ""));
                        }

                        if (isCol && isPro)
                        {
                            // Adds to the posted dictionary itself. Dictionary.Add throws if a
                            // "col_name" key is already present, and the catch then replies with
                            // done false.
                            item.Add("col_name", col_name);
                            lstBonus.Add(item);
                        }
                    }
                }



                return Json(new { done = true, lstBonus= lstBonus }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                return Json(new { done = false, ErrMsg = e.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public JsonResult SaveGratuity(List<Dictionary<string,object>> lstGratuity, int mnth_year, string col_code)
        {
            try
            {
                string ErrMsg = string.Empty;
                objGratuityManager = new GratuityManager(objDalriTra);

                 // The manager returns an empty string on success; any other text is treated as
                 // the failure message.
                 ErrMsg = objGratuityManager.SaveGratuity(lstGratuity, mnth_year, col_code);

                if (ErrMsg == string.Empty)
                {
                    return Json(new { done = true, ErrMsg = "" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { done = false, ErrMsg = ErrMsg }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception e)
            {
                return Json(new { done = false, ErrMsg = e.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Wraps the generated header and footer in a table element with the given id, name and CSS
        /// classes, rendered with start and end tags.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {

            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("id", id);
            table.MergeAttribute("name", name);
            table.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            table.InnerHtml = CreateTableHeader(lstColumns);
            return table.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Labels B to E carry letter markers (A) to (E), which the formula labels such as
        /// "B/26*15" and "A*C" refer to.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (var item in lstColumns)
            {
                // Matches on exact label text, so these strings must stay the same as the
                // dictionary values in GetGratuityReport_TableDef.
                if (item == "No. of Years")
                {
                    sb.AppendFormat("\t\t<th class='text-center'>{0} <br/>(A)</th>", item);
                }
                else if (item == "Salary (Earned Basic + D.A)")
                {
                    sb.AppendFormat("\t\t<th class='text-center'>{0}<br/>(B)</th>", item);
                }
                else if (item == "Calculated Salary (B/26*15)")
                {
                    sb.AppendFormat("\t\t<th class='text-center'>{0}<br/>(C)</th>", item);
                }
                else if (item == "Calculated Gratuity(A*C)")
                {
                    sb.AppendFormat("\t\t<th class='text-center'>{0}<br/>(D)</th>", item);
                }
                else if (item == "Maximum Gratuity")
                {
                    sb.AppendFormat("\t\t<th class='text-center'>{0}<br/>(E)</th>", item);
                }
                else
                {
                    sb.AppendFormat("\t\t<th class='text-center'>{0}</th>", item);
                }
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");

            // The footer has one cell per header column: "Total:" under Employee Code and empty
            // cells elsewhere, so the two rows keep the same column count.
            sb.AppendLine("\t<tfoot>");
            sb.AppendLine("\t<tr>");
            foreach (var item in lstColumns)
            {
                if (item=="Employee Code")
                {
                    sb.AppendFormat("\t\t<th>Total: </th>");
                }
                else
                {
                    sb.AppendFormat("\t\t<th></th>");
                }
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</tfoot>");

            return sb.ToString();
        }

        private void GetAccessRights()

        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
           
            // Looks up the create, read, update and delete button rights for the "Gratuity" menu
            // and hands them to the view through ViewBag.MenuRights.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("Gratuity", true);
            ViewBag.MenuRights = objGroupMenuRights;
          
        }
        private void GetMaximumGratuityFYWise()
        {
            List<SelectListItem> lstMaximumGratuityFYWise = new List<SelectListItem>();
            // Each year label is paired with its maximum amount as the item value. The list goes
            // to the view as a JSON string, not as a SelectList.
            lstMaximumGratuityFYWise.Add(new SelectListItem { Text = "2018", Value = "2000000" });
            lstMaximumGratuityFYWise.Add(new SelectListItem { Text = "2019", Value = "3000000" });
            ViewBag.MaximumGratuity = JsonConvert.SerializeObject(lstMaximumGratuityFYWise);
        }
        private void FillDropDown()
        {
            List<SelectListItem> lstMonthYear = new List<SelectListItem>();
            List<SelectListItem> lstColSetup = new List<SelectListItem>();
            List<dynamic> listParam = new List<dynamic>();
            objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            objBonusGenerationManager = new BonusGenerationManager(objDalriTra);
            // Each value from GetMonthYear becomes an option value as text, with its "MMM"
            // formatted name as the display text.
            var lstFYear = objBonusGenerationManager.GetMonthYear();
            if(lstFYear != null && lstFYear.Count>0)
            {
                foreach(var item in lstFYear)
                {
                    lstMonthYear.Add(new SelectListItem()
                    {
                        Value = Convert.ToString(item),
                        Text = SpineStdFunctions.GetMonthYearName(item,"MMM")
                    });
                }

            }

            ViewBag.fromMnth_year = new SelectList(lstMonthYear, "Value", "Text");

            // Three filters are passed to GetList in this order: payroll components, system
            // attachment and the debit loan type.
            listParam.Add(SalaryColumn.SalaryColumnType.PayrollComponents);
            listParam.Add(SalaryColumn.AttachAs.System);
            listParam.Add(SalaryColumn.enLoanInt.Debit);
            // The null-conditional leaves lstColCode null when GetList returns null, and Distinct
            // keeps each column code only once across grades.
            List<string> lstColCode = objSalaryColumnManager.GetList(null, null, null, 0, listParam)?.Select(c => c.col_code).Distinct().ToList();


            if (lstColCode != null)
            {
                foreach (var item in lstColCode)
                {
                    lstColSetup.Add(new SelectListItem()
                    {
                        Value = item,
                        Text = item
                    });
                }

            }

            // The codes are stored as a plain list of items, unlike fromMnth_year, which is
            // wrapped in a SelectList.
            ViewBag.ColumnSetup = lstColSetup;
        }
    }
}
