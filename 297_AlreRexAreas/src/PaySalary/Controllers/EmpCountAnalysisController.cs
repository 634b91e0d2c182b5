/*
 * Serves an employee count analysis report page and the two JSON calls its client uses. Index puts
 * the report dropdown lists and the user's button rights into ViewBag and renders the view with
 * empty filters. GetEmpCountAnalysisReport_TableDef returns an empty HTML table header, per-column
 * alignment settings and a caption for the chosen options. GetEmpCountAnalysisData returns the
 * rows from EmpCountAnalysisManager as a list of column-name dictionaries. The DalriTra object
 * read from session in the constructor is handed to every manager the actions create.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO;
using SoldaFen.BO;
using System.Data;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using SpineCommonLib;
using AlreRex.Models;
using SoldaFen.BLL;
using DraroTro.BLL;
using SpineSalary.BLL;
using Newtonsoft.Json;
using DocumentFormat.OpenXml;
namespace AlreRex.Areas.PaySalary.Controllers
{
    public class EmpCountAnalysisController: Controller
    {

        /// <summary>
        /// Read from session in the constructor; it stays null when the session has no entry, and
        /// the managers are then built with null.
        /// </summary>
        DalriTra objDalriTra = null;
        EmpCountAnalysisManager objEmpCountAnalysisManager = null ;

        public EmpCountAnalysisController()
        {
            // The session key is "DalriTra" joined to the session ID, so session "abc" reads the
            // key "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager pmgr = new UserPageManager(objDalriTra);
                var page_title = "Employee Count Analysis";

                // The title is set only when the session entry exists.
                ViewBag.Title = page_title;
            }
        }
       
        [MenuWelvoVoter(UserAction.View, 155)]
        public ActionResult Index()
        {
            // Both helpers write into ViewBag, so they must run before the view is returned.
            FillDropDowns();
            GetAccessRights();

            StandardFilters objStandardFilters = new StandardFilters();
            return View(objStandardFilters);
        }

        [HttpPost]
        [MenuWelvoVoter(UserAction.View, 155)]
        public ActionResult GetEmpCountAnalysisReport_TableDef(StandardFilters objStandardFilters, int fromMnthYear, int toMnthYear, string BasedOn, int ReportType)
        {
            try
            {
                string ErrMsg = string.Empty;
                string gstrCaption = string.Empty;
                Dictionary<String, String> dict = new Dictionary<string, string>();
                List<string> labels = new List<string>();
                List<object> labels2 = new List<object>();
                // A Month report gets a from-to caption. Any other choice names only fromMnthYear,
                // because toMnthYear is not used outside Month.
                if( BasedOn =="Month")
                {
                    gstrCaption = String.Format("<h3>Employee Count Analysis  {0}", SpineStdFunctions.GetMonthYearName(fromMnthYear, "MMM")) + String.Format(" to {0} </h3>", SpineStdFunctions.GetMonthYearName(toMnthYear, "MMM"));
                }
                else
                {
                    string Report = string.Empty;
                    if (ReportType == 2)
                        Report = String.Format("For {0}", HttpUtility.HtmlEncode(BasedOn));
                    gstrCaption = String.Format("<h3>Employee Count Analysis Report For The Month {0} {1}</h3>", SpineStdFunctions.GetMonthYearName(fromMnthYear, "MMM"), Report);
                }
                // Summary columns are used for ReportType 1 or for Month in either report type.
                // The first key is the BasedOn text itself, so choosing "Branch" makes the first
                // header "Branch".
                if (ReportType == 1 || BasedOn == "Month")
                {
                    dict.Add(BasedOn, BasedOn);
                    dict.Add("Opening", "Opening");
                    dict.Add("NewJoined", "New Joined");
                    dict.Add("TransferIn", "Transfer In");
                    dict.Add("Left", "Left");
                    dict.Add("TransferOut", "Transfer Out");
                    dict.Add("Closing", "Closing");
                    dict.Add("Processed", "Processed");
                    dict.Add("ProcessedForFNF", "Processed For FNF");
                    dict.Add("NotProcessed", "Not Processed");
                }
                else
                {
                    // Detailed columns use the fixed key "BasedOn" for the first column. Its
                    // header text is the selected dimension.
                    dict.Add("BasedOn", BasedOn);
                    dict.Add("Type", "Type");
                    dict.Add("EmployeeCode", "EmployeeCode");
                    dict.Add("EmployeeName", "Employee Name");
                    dict.Add("Grade", "Grade");
                    dict.Add("Branch", "Branch");
                    dict.Add("Department", "Department");
                    dict.Add("do_join", "Current Month Joinee Date");
                    dict.Add("do_resign", "Current Month Last Work Date");
                }
                
               

                if (dict != null && dict.Count > 0)
                {
                    foreach (KeyValuePair<string, string> pair in dict)
                    {
                        // Headers and column settings come from the same pass, so position N of
                        // labels matches position N of labels2.
                        labels.Add(pair.Value);
                        // In a summary, only the dimension column is left-aligned. For ReportType
                        // 1 with "Branch", one column is left and the other nine are right. With
                        // Month and ReportType 2, summary columns are used but all ten are
                        // left-aligned.
                        if (ReportType == 1)
                        {
                            if (pair.Value == BasedOn)
                            {
                                // aTargets carries the dictionary key, not a column index.
                                labels2.Add(new {aTargets= pair.Key,sClass="text-left"});
                            }
                            else
                            {
                                labels2.Add(new { aTargets = pair.Key, sClass = "text-right" });
                            }
                        }
                        else
                        {
                            labels2.Add(new { aTargets = pair.Key, sClass = "text-left" });
                        }

                    }


                    // The table holds only a header. The client is expected to fill rows from
                    // GetEmpCountAnalysisData using these column settings.
                    return Json(new { Status = true, Table = CreateTable("tblEmpCountAnalysisReport", "tblEmpCountAnalysisReport", labels), columns = labels2, Caption = gstrCaption }, JsonRequestBehavior.AllowGet);

                }
                else
                {
                    return Json(new { Status = false }, JsonRequestBehavior.AllowGet);
                }

            }
            catch (System.Exception ex)
            {
                // Any failure, including a duplicate dictionary key, comes back as Status false
                // with the exception message instead of an error page.
                return Json(new { Status = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        [HttpPost]
        [MenuWelvoVoter(UserAction.View, 155)]
        public ActionResult GetEmpCountAnalysisData(StandardFilters objStandardFilters, int fromMnthYear, int toMnthYear, string BasedOn, int ReportType,string Report)
        {
            try
            {
                DataTable dt = null;
                String errMsg = String.Empty;

                // A new manager is built for each request from the session object.
                objEmpCountAnalysisManager = new EmpCountAnalysisManager(objDalriTra);
                // Month reports use the from-to range. Otherwise Report "New" selects the _New
                // query and any other value selects the standard one. Both of those take only
                // fromMnthYear and ReportType.
                if(BasedOn =="Month")
                {
                    dt = objEmpCountAnalysisManager.EmpCountAnalysisMonthReport(objStandardFilters, fromMnthYear, toMnthYear, BasedOn, out errMsg);
                }
                else
                {
                    if (Report == "New")
                    {
                        dt = objEmpCountAnalysisManager.EmpCountAnalysisReport_New(objStandardFilters, fromMnthYear, BasedOn, ReportType, out errMsg);
                    }
                    else
                    {
                        dt = objEmpCountAnalysisManager.EmpCountAnalysisReport(objStandardFilters, fromMnthYear, BasedOn, ReportType, out errMsg);
                    }

                        
                }
                


                if (dt !=null )
                {
                    // GetTableRows returns null only for a null table, which was ruled out above,
                    // so the null check below is a fallback.
                    List<Dictionary<string, object>> lstObjects = GetTableRows(dt);
                    // errMsg is sent even on success, so the client can show a message alongside
                    // the data.
                    var SpJsonR =new JsonResult { Data = new { Status = true, Records = lstObjects == null ? new List< Dictionary<string, object>>() : lstObjects, Message = errMsg } };
                    // Raising MaxJsonLength lets large row sets serialize without hitting the
                    // serializer's default size limit.
                    SpJsonR.MaxJsonLength = Int32.MaxValue;
                    return SpJsonR;
                }
                else
                {
                   
                    // A null table means the manager failed. Its message is returned with an empty
                    // Records list, so the client can still bind an empty grid.
                    return Json(new { Status = false, Message = errMsg, Records = new List<Dictionary<string, object>>() { } }, JsonRequestBehavior.AllowGet);
                }

            }
            catch (System.Exception ex)
            {
                return Json(new { Status = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        private void FillDropDowns()
        {
            // Dropdown texts are the configured field captions, looked up by FieldName. A text is
            // null when the caption list is null or the field is not in it.
            BudgetManager objBudgetMngr = new BudgetManager(objDalriTra);
            List<PageField> _File_captions = objBudgetMngr.GetFieldCaption();
            List<SelectListItem> objList;

            objList = new List<SelectListItem>
            {
              new SelectListItem{Value = "Company", Text = _File_captions!=null ? _File_captions.Where(x=>x.FieldName=="com_name").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Branch", Text = _File_captions!=null ? _File_captions.Where(x=>x.FieldName=="branch").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Department", Text = _File_captions!=null ? _File_captions.Where(x=>x.FieldName=="dept").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Division", Text = _File_captions!=null ? _File_captions.Where(x=>x.FieldName=="DivisionName").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Grade", Text = _File_captions!=null ? _File_captions.Where(x=>x.FieldName=="grade").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Project", Text =_File_captions!=null ? _File_captions.Where(x=>x.FieldName=="GroupName").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Designation", Text =_File_captions!=null ? _File_captions.Where(x=>x.FieldName=="DesigName").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Unit", Text =_File_captions!=null ? _File_captions.Where(x=>x.FieldName=="UnitName").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Category", Text =_File_captions!=null ? _File_captions.Where(x=>x.FieldName=="CategoryName").Select(a => a.FieldCaption).FirstOrDefault():null},
              new SelectListItem{Value = "Month", Text = "Month"},
            };
            ViewBag.BasedOn = objList;

            // These values are the ReportType numbers the actions test: 1 for summary, 2 for
            // detailed.
            objList = new List<SelectListItem>
                 {

              new SelectListItem{ Value="1", Text="Summary"},
              new SelectListItem{ Value="2", Text="Detailed"}
            };

            ViewBag.ReportType = objList;

        }

        /// <summary>
        /// Turns each DataRow into a dictionary keyed by column name so the JSON serializer emits
        /// one object per row.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
                return null;
           
            List<Dictionary<string, object>>
            lstRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> dictRow = null;
            // Column names are gathered once and reused for every row, so every dictionary has the
            // same keys in table order.
            List<string> columns = new List<string>();
            foreach (DataColumn d in dt.Columns)
            {
                columns.Add(d.ColumnName);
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

        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            // Builds a table element carrying both id and name plus the grid styling classes. Its
            // inner HTML is just the header.
            TagBuilder tableBuilder = new TagBuilder("table");
            tableBuilder.MergeAttribute("name", name);
            tableBuilder.MergeAttribute("id", id);
            tableBuilder.MergeAttribute("class", "table table-bordered table-hover compact nowrap dataTable dataTblErr");
            tableBuilder.InnerHtml = CreateTableHeader(lstColumns);
            return tableBuilder.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sbHeader = new StringBuilder();
            sbHeader.AppendLine("\t<thead>");
            sbHeader.AppendLine("\t<tr>");
            foreach (string column in lstColumns)
            {
                // Each header text is HTML-encoded, since one header can be the client-supplied
                // BasedOn value.
                sbHeader.AppendFormat("\t\t<th>{0}</th>\n", HttpUtility.HtmlEncode(column));
            }
            sbHeader.AppendLine("\t</tr>");
            sbHeader.AppendLine("\t</thead>");
            return sbHeader.ToString();
        }

        private void GetAccessRights()
        {
            GroupMenuRights objMenu = new GroupMenuRights();
            // Rights are looked up under the menu key "emp_count_analysis" and exposed to the view
            // as MenuRights.
            objMenu = EmployeeManager.GetUserCRUDButtonRights("emp_count_analysis", true);
            ViewBag.MenuRights = objMenu;
        }
    }
}
