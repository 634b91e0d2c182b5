/*
 * Serves a PT slab report whose grid is filled over JSON. Index and GradeWise render the same
 * Index view with a processed-month list and menu rights in ViewBag; they differ only in
 * ViewBag.ReportType. GetPTReport_TableDef returns the header markup and per-column settings, and
 * GetPTReportData returns the rows for the chosen month. Both are selected by the same report-type
 * string. Rows are flattened to column-name dictionaries, so a column's data key finds its value
 * only when it equals a column name returned by PTReportManager.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using System.Data;

using AlreRex.Models;

using SoldaFen.BO;
using SoldaFen.BLL;

using DraroTro.BO;
using DraroTro.BO.Tax;
using DraroTro.BLL;

using SpineSalary.BLL;
using SpineSalary.BLL.Tax;



using SpineCommonLib;
using System.Text;
using System.Web.UI.WebControls;

using AlreRex.Areas.GeneralUtility.Controllers;


namespace AlreRex.Areas.TaxManager.Controllers
{
    public class PTReportController : Controller
    {
        DalriTra objDalriTra = null;
        /// <summary>
        /// Assigned anew on each GetPTReportData call rather than in the constructor.
        /// </summary>
        PTReportManager objPTReportManager = null;
        SalaryColumnManager objSalaryColumnManager = null;
        
        /// <summary>
        /// Requests carry these as names, not numbers. The actions compare ReportType with
        /// Convert.ToString of a member, which yields "StateWiseSlab" or "GradeWiseSlab"; sending
        /// "1" or "2" matches neither.
        /// </summary>
        enum PTReportType
        {
            GradeWiseSlab = 1,
            StateWiseSlab =2
        }
        
        /// <summary>
        /// Restores the session context the same way as the other controllers. The page title comes
        /// from the stored header for "PTCountReport" and is set only when the session entry
        /// exists.
        /// </summary>
        public PTReportController()
        {

            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = (DalriTra)Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                string header = objUserPageManager.GetPageHeader("PTCountReport");
                ViewBag.Title = header;
            }
        }

        /// <summary>
        /// This default entry shows the state-wise variant; GradeWise reuses this view with the
        /// other type.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 143)]
        public ActionResult Index()
        {
            FillDropDown();

            ViewBag.ReportType = PTReportType.StateWiseSlab;
            StandardFilters objStandardFilters = new StandardFilters();
            GetAccessRights();
            return View(objStandardFilters);
        }

        /// <summary>
        /// A ReportType that matches neither name leaves dt null, so the reply has success false,
        /// an empty list and an empty msg.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 143)]
        public JsonResult GetPTReportData(StandardFilters objStandardFilters, int mnth_year, string ReportType)
        {
            try
            {
                DataTable dt = null;                
                string msg = string.Empty;


                objPTReportManager = new PTReportManager(objDalriTra);

                if (ReportType == Convert.ToString(PTReportType.StateWiseSlab))
                {
                    dt = objPTReportManager.GetStateWisePTReportData(objStandardFilters, mnth_year, ref msg);
                }
                else if (ReportType == Convert.ToString(PTReportType.GradeWiseSlab))
                {
                    dt = objPTReportManager.GetGradeWisePTReportData(objStandardFilters, mnth_year, ref msg);
                }
                

                if (dt != null)
                {
                    List<Dictionary<string, object>> dictRow = GetTableRows(dt);
                    // A null row list is replaced by an empty one so the client always receives an
                    // array. Because this result omits AllowGet, ASP.NET MVC serves it only to
                    // POST requests, while the failure replies also allow GET.
                    JsonResult jR = Json(new { list = (dictRow == null ? new List<Dictionary<string, object>>() : dictRow), msg = msg });
                    // The limit is raised to int.MaxValue so that large reports are not rejected
                    // by the serializer's default length limit.
                    jR.MaxJsonLength = int.MaxValue;
                    return jR;
                }
                else
                {
                    return Json(new { success = false, msg = msg, list = new List<Dictionary<string, object>>()}, JsonRequestBehavior.AllowGet);
                }
                
            }
            catch (Exception ex)
            {

                return Json(new { success = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Headers and column settings are built in a single pass over dic, so they stay in step.
        /// The state-wise layout has nine columns, and the grade-wise layout inserts Grade after
        /// State for ten.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 143)]
        public JsonResult GetPTReport_TableDef(StandardFilters objStandardFilters, int mnth_year, string ReportType)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<string> headerNames = new List<string>();
                List<Object> colTitles = new List<object>();
                string msg = string.Format("<h3>P.T.Report For {0}</h3>", SpineStdFunctions.GetMonthYearName(mnth_year, "MMM"));

                // Keys name the row field each column reads, and values are the header text.
                // Dictionary.Add throws on a duplicate key, and the catch below would turn that
                // into an error reply.
                dic.Add("State", "State");

                if (ReportType == Convert.ToString(PTReportType.GradeWiseSlab))
                {
                    dic.Add("Grade", "Grade");
                }

                

                dic.Add("FromSal", "From Amt");
                dic.Add("ToSal", "To Amt");
                dic.Add("DedAmt", "Ded Amt");
                dic.Add("FebAmt", "Feb Amt");
                dic.Add("DedAmt_W", "Ded Amt Women");
                dic.Add("FebAmt_W", "Feb Amt Women");
                dic.Add("TotalAmt", "Total Ded Amt");
                dic.Add("Count", "Employee Count");

                if (dic != null && dic.Count > 0)
                {
                    foreach (KeyValuePair<string, string> entry in dic)
                    {
                        headerNames.Add(entry.Value);
                        // State and Grade are left-aligned; amounts and counts are right-aligned.
                        // The test is on the header text, so renaming either header changes its
                        // alignment.
                        if (entry.Value == "State" || entry.Value == "Grade")
                        {
                            colTitles.Add(new
                            {
                                data = entry.Key,
                                className = "text-left"
                            });
                        }
                        else
                        {
                            colTitles.Add(new
                            {
                                data = entry.Key,
                                className = "text-right"
                            });
                        }
                    }
                    return Json(new { success = true, table = CreateTable("tblPTReport", "tblPTReport", headerNames), colDef = colTitles, msg = msg }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Grade-wise entry point: same filters, rights and view as Index, with the type switched.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 143)]
        public ActionResult GradeWise()
        {
            FillDropDown();
            ViewBag.ReportType = PTReportType.GradeWiseSlab;
            StandardFilters objStandardFilters = new StandardFilters();
            GetAccessRights();
            return View("Index", objStandardFilters);
        }

        /// <summary>
        /// Returns the page fields listed for "user_info" as JSON, and allows GET requests.
        /// </summary>
        public JsonResult GethdnCtrls()
        {

            return Json(new { success = true, list = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        private void FillDropDown()
        {
            // Stored under the same name as the mnth_year parameter that the JSON actions take.
            SelectList objSelectList = CommonController.FillProcessedMonthsDropDown(0, false, false, 0);
            ViewBag.mnth_year = objSelectList;
        }

        /// <summary>
        /// Reads the column names once, then copies each row into a dictionary keyed by those
        /// names. A table with no rows gives an empty list; a null table gives null.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            List<Dictionary<string, object>> tableRows = new List<Dictionary<string, object>>();

            Dictionary<string, object> row = null;

            List<string> lstColumns = new List<string>();

            foreach (DataColumn dc in dt.Columns)
            {
                lstColumns.Add(dc.ColumnName);
            }

            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in lstColumns)
                {
                    row.Add(col, dr[col]);
                }
                tableRows.Add(row);
            }

            return tableRows;
        }

        /// <summary>
        /// The table holds only a header section. The row data reaches the client separately
        /// through GetPTReportData.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder tb = new TagBuilder("table");

            tb.MergeAttribute("name", name);
            tb.MergeAttribute("id", id);
            tb.MergeAttribute("class", "table table-bordered table-hover compact nowrap dataTable dataTblErr");
            tb.InnerHtml = CreateTableHeader(lstColumns);
            return tb.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Writes one th per header in list order, inserting the text as given.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (string col in lstColumns)
            {
                sb.AppendFormat("\t\t<th>{0}</th>\n", col);
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }

        /// <summary>
        /// Puts the button rights returned for the "PTCountReport" page into ViewBag.MenuRights;
        /// both report views call this.
        /// </summary>
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();

            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("PTCountReport", true);

            ViewBag.MenuRights = objGroupMenuRights;
        }

        /// <summary>
        /// Same page-field lookup as in PFChallanController, keyed on "user_info".
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }

    }
}
