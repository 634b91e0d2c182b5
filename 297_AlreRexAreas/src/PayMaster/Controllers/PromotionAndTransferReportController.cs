/*
 * Builds a promotion and transfer report page in two steps: the table definition first, then the
 * rows. Index fills the report-type and report-for drop-downs and the menu rights, then renders an
 * empty filter model. GetReport_TableDef validates the filters and returns the HTML of an empty
 * table, per-column settings and a heading. GetReportData returns the rows for the same filters as
 * JSON. The session user, decrypted in the constructor, feeds the report manager that every action
 * and helper uses.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Text;
using SpineCommonLib;


namespace AlreRex.Areas.PayMaster.Controllers
{
    public class PromotionAndTransferReportController : Controller
    {
        /// <summary>
        /// Holds the decrypted session user. It stays null when the session has no entry, and so
        /// does the manager below.
        /// </summary>
        DalriTra objDalriTra = null;
        PromotionAndTransferManager objPromotionAndTransferManager = null;
        /// <summary>
        /// Shared error text. Validation fills it by ref, and GetReportData sends it back alongside
        /// the rows.
        /// </summary>
        String ErrMsg = "";
        public PromotionAndTransferReportController()
        {
            // The session key is "DalriTra" followed by the current SessionID. The value is stored
            // encrypted and serialized, so it must be decrypted before use.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>((System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]));

                //TITLE
                UserPageManager objPageHeader = new UserPageManager(objDalriTra);

                ViewBag.Title = objPageHeader.GetPageHeader("TransferReport");

                objPromotionAndTransferManager = new PromotionAndTransferManager(objDalriTra);
            }
        }

        [MenuWelvoVoter(UserAction.View, 131)]
        public ActionResult Index()
        {
            FillDropDown();
            StandardFilters objFilters = new StandardFilters();
            GetAccessRights();
            return View(objFilters);
        }

        [MenuWelvoVoter(UserAction.View, 131)]
        public ActionResult GetReport_TableDef(String reportType, Int32 noOfYears, Int32 gradeFlag, DateTime fromDate, DateTime toDate, bool showEmployee, List<string> reportFor)
        {
            try
            {
                ErrMsg = string.Empty;
                List<string> lstColumns = new List<string>();
                List<object> listReportParamter = new List<object>();
                string headerLabel = "";
                // Validation writes its reason into ErrMsg; a false result skips the column
                // building and returns that text with success false. If the manager is null
                // because there is no session user, the call throws and the catch turns it into an
                // error reply.
                if (objPromotionAndTransferManager.Validation(reportType, noOfYears, gradeFlag, fromDate, toDate, reportFor, ref ErrMsg))
                {
                    // A report type other than "PTR" or "EFR" that passes validation yields a
                    // table with no header cells, no parameters and an empty heading.
                    if (reportType == "PTR" || reportType == "EFR")
                    {
                        // The same keys get different captions per type. "PTR" ends with seven
                        // columns (Employee Code, Employee Name, Promotion Date, Old, New,
                        // Transfer Mode, Remarks). "EFR" ends with six (Employee Code, Employee
                        // Name, Effective Date, Old Grade, New Grade, Remarks) and has no
                        // TransferMode.
                        Dictionary<string, string> dctColumns = new Dictionary<string, string>();

                        dctColumns.Add("EmployeeCode", "Employee Code");
                        dctColumns.Add("EmployeeName", "Employee Name");
                        if(reportType== "PTR")
                        {
                            dctColumns.Add("TransferDate", "Promotion Date");
                            dctColumns.Add("Old", "Old");
                            dctColumns.Add("New","New");
                        }
                        else
                        {
                            dctColumns.Add("TransferDate", "Effective Date");
                            dctColumns.Add("Old", "Old Grade");
                            dctColumns.Add("New", "New Grade");
                        }
                       
                        if (reportType == "PTR")
                        {
                            dctColumns.Add("TransferMode", "Transfer Mode");
                            dctColumns.Add("Remarks", "Remarks");

                            headerLabel = "<h2>Employee Promotion and Transfer Report For Period " + SpineStdFunctions.FormatDate(fromDate, SpineStdFunctions.SystemDateFormat.DD_MM_YYYY) + " To " + SpineStdFunctions.FormatDate(toDate, SpineStdFunctions.SystemDateFormat.DD_MM_YYYY) + "</h2>";
                        }
                        else
                        {
                            dctColumns.Add("Remarks", "Remarks");
                            headerLabel = "<h2>Employee Promotion and Transfer Report For Grade For Period " + SpineStdFunctions.FormatDate(fromDate, SpineStdFunctions.SystemDateFormat.DD_MM_YYYY) + " To " + SpineStdFunctions.FormatDate(toDate, SpineStdFunctions.SystemDateFormat.DD_MM_YYYY) + "</h2>";
                        }
                        // Captions and parameter objects are added in the same pass. This keeps
                        // lstColumns and listReportParamter aligned index by index, so parameter n
                        // describes header cell n.
                        foreach (KeyValuePair<string, string> entry in dctColumns)
                        {
                            lstColumns.Add(entry.Value);
                            if(reportType == "EFR")
                            {
                                if (entry.Key == "TransferMode")
                                {
                                    listReportParamter.Add(new { name = entry.Key, visible = true });
                                }
                                else if (entry.Key == "TransferDate")
                                {
                                    // The transfer date column is tagged "MonthYear_Date" in every
                                    // branch so the client formats it as a date.
                                    listReportParamter.Add(new { name = entry.Key, type = "MonthYear_Date" });
                                }
                                else
                                {
                                    listReportParamter.Add(new { name = entry.Key });
                                }
                            }
                            else
                            {
                                // For "PTR" with showEmployee false, the code and name columns are
                                // hidden. Every column, dates included, is also marked
                                // exportVisible false.
                                if (!showEmployee)
                                {
                                    if (entry.Key == "EmployeeCode" || entry.Key == "EmployeeName")
                                    {
                                        listReportParamter.Add(new { name = entry.Key, visible = showEmployee, exportVisible = false });
                                    }
                                    else if (entry.Key == "TransferDate")
                                    {
                                        listReportParamter.Add(new { name = entry.Key, type = "MonthYear_Date", exportVisible = false });
                                    }
                                    else
                                    {
                                        listReportParamter.Add(new { name = entry.Key, exportVisible = false });
                                    }
                                }
                                else
                                {
                                    if (entry.Key == "TransferDate")
                                    {
                                        listReportParamter.Add(new { name = entry.Key, type = "MonthYear_Date" });
                                    }
                                    else
                                    {
                                        // With showEmployee true, every non-date column is visible
                                        // and exportable. Here showEmployee is always true.
                                        listReportParamter.Add(new { name = entry.Key, visible = showEmployee, exportVisible = true });
                                    }
                                }


                            }
                        }
                    }
                }
                else
                {
                    return Json(new { success = false, message = ErrMsg }, JsonRequestBehavior.AllowGet);
                }

                // The message carries the table markup; parameter and headerLabel let the client
                // set up columns and the title.
                return Json(new { success = true, message = CreateTable("tblReport", "tblReport", lstColumns), parameter = listReportParamter, headerLabel = headerLabel }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 131)]
        public ActionResult GetReportData(String reportType, Int32 noOfYears,Int32 gradeFlag, StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate, List<string> reportFor, Int32 isOrderByDate, Int32 isOrderByMode)
        {
            try
            {
                List<PromotionAndTransfer> lpPaaT = new List<PromotionAndTransfer>();
                lpPaaT = objPromotionAndTransferManager.GetReportData(reportType, noOfYears,gradeFlag, objStandardFilters, fromDate, toDate,reportFor, isOrderByDate,isOrderByMode);
                // A null list from the manager becomes an empty list, so the client always
                // receives an array in data.
                var jsonResult = Json(new { data = lpPaaT == null ? new List<PromotionAndTransfer>() : lpPaaT, message = ErrMsg });
                // The limit is raised to int.MaxValue so a large report is not rejected by the
                // serializer's default length limit. Without AllowGet this result answers only
                // non-GET requests.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                var jsonResult = Json(new { message = ex.Message });
                return jsonResult;
            }
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnCollection = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        private void FillDropDown()
        {
            // The values "PTR" and "EFR" must match the strings the report actions compare
            // against.
            List<SelectListItem> lstReports = new List<SelectListItem>{
             new SelectListItem { Value = "PTR", Text = "Promotion & Transfer Report"},
             new SelectListItem { Value = "EFR", Text = "Effective Report"}
            };
            ViewBag.ReportType = lstReports;

            List<SelectListItem> lstReportFor = new List<SelectListItem>();
            SelectListItem item = null;
            List<PageField> lstPageFields = objPromotionAndTransferManager.GetReportFor();
            // Each page field becomes one option: its caption is the text shown and its field name
            // is the value posted back as reportFor.
            for (int i = 0; i < lstPageFields.Count; i++)
            {
                item = new SelectListItem();
                item.Text = lstPageFields[i].FieldCaption;
                item.Value = lstPageFields[i].FieldName;
                lstReportFor.Add(item);
            }
            ViewBag.ReportFor = lstReportFor;
        }
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder tagTable = new TagBuilder("table");
            tagTable.MergeAttribute("id", id);
            tagTable.MergeAttribute("name", name);
            tagTable.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            tagTable.InnerHtml = CreateTableHeader(lstColumns);
            return tagTable.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder thSb = new StringBuilder();
            thSb.AppendLine("\t<thead>");
            thSb.AppendLine("\t<tr>");
            foreach (string column in lstColumns)
            {
                // The header cells are written without line breaks, so every th sits on one line
                // between the tr tags.
                thSb.AppendFormat("\t\t<th class='text-center'>{0}</th>", column);
            }
            thSb.AppendLine("\t</tr>");
            thSb.AppendLine("\t</thead>");
            return thSb.ToString();
        }
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // The rights are looked up under the "TransferReport" key, the same key used for the
            // page title.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("TransferReport", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Returns the page fields configured for "user_info", sent to the client by
            // GethdnCtrls.
            return objPageFieldManager.GetList("user_info");
        }
    }
}
