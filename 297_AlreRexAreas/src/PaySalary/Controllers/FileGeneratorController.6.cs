/*
 * Backs a file generator screen: it records template add, edit and delete actions in the user log,
 * and lists the employee fields a template can pick from. It fetches report rows for a filter
 * using paging values from the request query string, and reads an application setting that blocks
 * file downloads. It also saves a filter-and-fields template as JSON under the HDFC template
 * folder. All of them build their managers from the shared objDalriTra object, and every call
 * stands on its own.
 */
using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Linq;
using SpineSalary.BLL.ReportWriter;
using SoldaFen.BLL;
using System.Data;
using DraroTro.BLL;
using AlreRex.Areas.ReportWriter.Models;
using Newtonsoft.Json;
using System.IO;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public partial class FileGeneratorController : Controller
    {
        /// <summary>
        /// Returns JSON true only when the log manager's Save reports an empty error string; any
        /// exception, such as Convert.ToByte overflowing on a user id above 255, returns JSON
        /// false.
        /// </summary>
        public JsonResult AddLog(string templateName, string action,string moduleId)
        {

            try
            {
                UserLog userLog = new UserLog();
                UserLogManager userLogMgm = new UserLogManager(objDalriTra);
                UserPageManager userPageMgm = new UserPageManager(objDalriTra);
                userLog.UserId = Convert.ToByte(objDalriTra.UserId);
                userLog.ModuleId = "File Generator";
                // An action other than Add, Edit or Delete leaves ActionId at its default, so no
                // Remarks text is set and the entry is still saved.
                if (action == "Add") { userLog.ActionId = 1; }
                else if (action == "Edit") { userLog.ActionId = 2; }
                else if (action == "Delete") { userLog.ActionId = 3; };
                userLog.EntryTime = DateTime.Now;
                if (userLog.ActionId == 1)
                {
                    userLog.Remarks = string.Format("{0} new template {1} added", userLog.ModuleId, templateName);
                }
                if (userLog.ActionId == 2)
                {
                    userLog.Remarks = string.Format("{0} new template {1} edited", userLog.ModuleId, templateName);
                }
                else if (userLog.ActionId == 3)
                {
                    userLog.Remarks = string.Format("{0} template {1} deleted", userLog.ModuleId, templateName);
                }
                if (userLogMgm.Save(userLog) == string.Empty)
                {
                    return Json(true);
                }
                else
                {
                    return Json(false);
                }

            }
            catch (Exception ex)
            {
                return Json(false);

            }

        }

        /// <summary>
        /// Loads the page field definitions for the user_info and EmpInfo_Int pages in a single
        /// call; the two false flags are passed through to the manager as they are.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager pfMgr = new PageFieldManager(objDalriTra);
            List<string> pageIds = new List<string>();
            pageIds.Add("user_info");
            pageIds.Add("EmpInfo_Int");
            return pfMgr.GetList(pageIds, false, false);

        }

        /// <summary>
        /// Returns null when the batch name is not a number or when anything throws; otherwise it
        /// returns the manager's table, and any error text comes back through errMsg.
        /// </summary>
        private DataTable GetData(FilterAndFields obj, ref string errMsg)
        {
            try
            {
                SpineSalary.BLL.ReportWriter.ReportWriterManager mgr = new SpineSalary.BLL.ReportWriter.ReportWriterManager(objDalriTra);
                CompanyManager objCompany = new CompanyManager(objDalriTra);
                var length = new DataTableInfo();
                // Convert.ToInt32 on a missing query value (null) gives 0, so absent start,
                // length, draw or order column values become 0, not an error.
                length.start = Convert.ToInt32(Request.QueryString["start"]);
                length.length = Convert.ToInt32(Request.QueryString["length"]);
                length.draw = Convert.ToInt32(Request.QueryString["draw"]);
                // A missing search value becomes an empty string.
                length.search = new Search { value = (Request.QueryString["search[value]"]) as string ?? "" };
                length.order = new List<Order> {
                new Order {
                     column = Convert.ToInt32(Request.QueryString["order[0][column]"]),
                     dir = Convert.ToString(Request.QueryString["order[0][dir]"]) }
            };
                DataTableInfo dataTable = length;
                if (obj.CurrentEmpFilter != null)
                {
                    EmpSettleType currFilter;
                    // When the status text does not parse, TryParse leaves currFilter at the
                    // enum's zero value, and that is what gets assigned.
                    Enum.TryParse<EmpSettleType>(obj.CurrentEmpFilter.EmployeeStatus, out currFilter);
                    obj.CurrentEmpFilter.SettledEmp = currFilter;
                    // The date range runs from the first day of the from month to the last day of
                    // the to month.
                    obj.CurrentEmpFilter.StartDate = SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(obj.ReportFilters.fromMnth_year);
                    obj.CurrentEmpFilter.EndDate = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(obj.ReportFilters.toMnth_year);
                }
                // Select is lazy, so ToList is what makes the in-place rename run; any COMESIC
                // field, in any letter case, becomes esic_no, and the next line turns COMPF into
                // pf_no the same way.
                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMESIC").Select(x => { x.FieldName = "esic_no"; return x; }).ToList();
                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMPF").Select(x => { x.FieldName = "pf_no"; return x; }).ToList();
                if (!string.IsNullOrEmpty(obj.RpTitle.BatchName))
                {
                    long batchId;
                    // Only a value that parses as a long is appended to the filter; for example "
                    // 42 " trims and parses to 42 and adds " AND PaymentMast.BatchId = 42 ".
                    if (!long.TryParse(obj.RpTitle.BatchName.Trim(), out batchId))
                    {
                        return null;
                    }
                    obj.ExtraFilterCondition.FilterCondition += string.Format(" AND PaymentMast.BatchId = {0} ", batchId);
                }
                DataTable dataresult = mgr.GetReportWriterData(obj, ref errMsg);
                return dataresult;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds dropdown options for the empinfo tab, starting with a "--select--" entry that has
        /// an empty value. The field objects come back typed as object, so each one's properties
        /// are read by reflection.
        /// </summary>
        public ActionResult GetFieldName()
        {
            List<object> _FieldList = new List<object>();
            _FieldList.Add(new
            {
                text = "--select--",
                value = ""
            });
            int rowcount = 0;
            FilterAndFields SavedFormula = new FilterAndFields();
            objPageFieldManager = new PageFieldManager(objDalriTra);
            SavedFormula.PageFieldList.Add(new PageField { TabName = "empinfo" });
            List<object> pgfields = objPageFieldManager.GetDetailReportWriterFields(mReportType, SavedFormula.PageFieldList, ref rowcount, "", false, 0);
            if (pgfields != null)
            {
                foreach (var pgf in pgfields)
                {
                    string coltype = (string)pgf.GetType().GetProperty("ColType").GetValue(pgf, null);
                    string fldName = (string)pgf.GetType().GetProperty("FieldName").GetValue(pgf, null);
                    string fldCap = (string)pgf.GetType().GetProperty("FieldCaption").GetValue(pgf, null);
                    string tabname = (string)pgf.GetType().GetProperty("TabName").GetValue(pgf, null);
                    int fldtypeid = (int)pgf.GetType().GetProperty("FieldTypeId").GetValue(pgf, null);

                    // Skips calculated, total and multigroup tables, field type 12, and the two
                    // _new id fields.
                    if (tabname != "calctxtfld" && tabname != "calcfld" && tabname != "calctotal" && tabname.ToLower() != "multigroup"
                        && fldtypeid != 12 && fldName != "AadharNo_new" && fldName != "Pan_no_new")
                    {
                        string ftxt = "";
                        // Branch order matters: a SALARY column always gets the SUM form, e.g.
                        // tabname emppay and field Basic give "SUM(emppay.Basic)", even on
                        // emppayhis.
                        if (coltype == "SALARY")
                        {
                            ftxt = string.Format("SUM({0}.{1})", Convert.ToString(tabname ?? ""), Convert.ToString(fldName ?? ""));
                        }
                        else if (tabname.ToLower() == "user_info" && fldName.ToLower() == "compf")
                        {
                            ftxt = Convert.ToString(tabname ?? "") + ".pf_no";
                        }
                        else if (tabname.ToLower() == "user_info" && fldName.ToLower() == "comesic")
                        {
                            ftxt = Convert.ToString(tabname ?? "") + ".esic_no";
                        }
                        else if (tabname.ToLower() == "emppayhis")
                        {
                            // Removes every uppercase G from the field name, e.g. "GBasic" becomes
                            // "emppayhis.Basic".
                            ftxt = Convert.ToString(tabname ?? "") + "." + Convert.ToString(fldName ?? "").Replace("G", "");
                        }
                        else
                        {
                            ftxt = Convert.ToString(tabname ?? "") + "." + Convert.ToString(fldName ?? "");
                        }
                        _FieldList.Add(new
                        {
                            text = Convert.ToString(fldCap ?? ""),
                            value = ftxt
                        });
                    }
                }
            }
            return Json(new
            {
                success = true,
                data = _FieldList
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns false when the setting is missing or empty. Val reads the leading number of the
        /// text, so "1" gives true, while "0" or text that does not start with a digit gives 0 and
        /// therefore false.
        /// </summary>
        private bool GetAppSetValues()
        {
            bool blDoNotAllowFileToDownload = false;
            AppSetUpManager appSetupManager = new AppSetUpManager(objDalriTra);
            AppSetUp appSetUp = appSetupManager.GetItem("reports", "DoNotAllowFileToDownload");


            if (appSetUp != null)
            {
                if (!String.IsNullOrEmpty(appSetUp.SetupValue))
                {
                    blDoNotAllowFileToDownload = Convert.ToBoolean(Microsoft.VisualBasic.Conversion.Val(appSetUp.SetupValue));

                }
            }
            return blDoNotAllowFileToDownload;
        }



        public bool SaveSettingsHDFC(FilterAndFields filterAndFields, string fileName)
        {
            try
            {
                // Row-total columns and the srno field are removed before serializing, so neither
                // is stored in the template.
                FillDropDown(filterAndFields);
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.ColType != "rowtot").ToList();
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.FieldName != "srno").ToList();
                string jsonString = JsonConvert.SerializeObject(filterAndFields, Formatting.Indented);
                var ExportTemplatePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(HDFCTemplateFilePath);
                // The name is checked before the folder is created or written to; a rejected name
                // returns false with nothing created on disk.
                if (!IsPlainFileName(fileName))
                {
                    return false;
                }
                if (!Directory.Exists(ExportTemplatePath)) Directory.CreateDirectory(ExportTemplatePath);
                // The path is the mapped folder joined to the name by plain string concatenation,
                // and an existing file with that name is overwritten.
                System.IO.File.WriteAllText(ExportTemplatePath + fileName, jsonString);
                string filterJson = System.IO.File.ReadAllText(ExportTemplatePath + fileName);
                // Reads the file back and parses it, so a write or JSON failure ends in the catch
                // and returns false; the parsed object only replaces the local parameter.
                filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(filterJson);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Rejects null or empty names, any character that Path.GetInvalidFileNameChars lists (this
        /// covers path separators), and the names "." and "..".
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            return !string.IsNullOrEmpty(fileName)
                && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && fileName != "."
                && fileName != "..";
        }

    }
}
