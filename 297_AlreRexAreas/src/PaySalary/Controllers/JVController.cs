/*
 * Drives a payroll journal-voucher screen: the constructor restores the signed-in user's context
 * object from session, and each manager constructed in this controller is given that object. Index
 * fills the dropdowns and rights for the page. GetJVTableStucture returns a header, an empty HTML
 * table and a list of column definitions for the chosen format, and GetJVData returns the rows
 * that fill it, one dictionary per row. The same rows can instead be written to another database
 * through SaveJVSql, or serialised by hand into a JSON file on the server through SaveJVJson,
 * which first requires three report server settings to be filled. Format codes must match across
 * methods: "3" is the dropdown's Format 2, "2" is SQL JV and "4" is JSON JV.
 */
using Newtonsoft.Json;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class JVController : Controller
    {
        #region properties
        /// <summary>
        /// User context restored from session by the constructor; it stays null when the session
        /// key is missing, and the managers below are then built with null.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Created fresh inside each data action before use, so no value carries over from another
        /// action.
        /// </summary>
        SpineSalary.BLL.JVManager objJVManager = null;
        /// <summary>
        /// Static, so the name set by the latest SaveJVJson call is the value every instance sees;
        /// it holds JV.txt until such a call.
        /// </summary>
        public static string fileName = "JV.txt";
        /// <summary>
        /// Starts as the configured relative path; SaveJVJson replaces it with the mapped server
        /// path before writing, while the upload descriptor it returns still encodes the unmapped
        /// CommonController.JVJSONPath.
        /// </summary>
        public string JVJSONPath = CommonController.JVJSONPath;
        #endregion

        /// <summary>
        /// The session key is "DalriTra" followed by the session id, so only a value stored under
        /// the current session id is read. When present it is decrypted and deserialised, and the
        /// page title is looked up for the JV page.
        /// </summary>
        public JVController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                ViewBag.Title = objPageManager.GetPageHeader("JV");
            }
        }

        #region Actions
        /// <summary>
        /// Renders the filter page; the view reads the ViewBag entries that FillDropDown and
        /// GetAccessRights set, so both must run before View is returned.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 98)]
        public ActionResult Index()
        {
            FillDropDown();
            GetAccessRights();
            var objStandardFilters = new StandardFilters();
            return View(objStandardFilters);
        }
        /// <summary>
        /// Returns the header HTML, an empty table whose thead lists the captions, and a matching
        /// list of column definitions keyed by data field. Every definition starts with visible
        /// false, and amount-like columns also get text-right and width 20. An unknown format code
        /// yields a table with no columns and an empty header, still with success true. Any
        /// exception comes back as success false with its message rather than being thrown.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 98)]
        public ActionResult GetJVTableStucture(string formatNo)
        {
            try
            {
                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                List<string> lstColumns = new List<string>();
                List<object> fixedColumns = new List<object>();
                string tableHeader = "";
                // Format 1 is a fixed five-column debit/credit layout; its two amount columns are
                // matched by caption, not by key.
                if (formatNo == "1")
                {
                    tableHeader = "<h2>Journal Entry for Salaries & Allowances</h>";
                    dicColumns.Add("DR/CR", "DR/CR");
                    dicColumns.Add("AccountCode", "Account Code");
                    dicColumns.Add("Particular", "Particular");
                    dicColumns.Add("DebitAmt", "Debit Amt");
                    dicColumns.Add("CreditAmt", "Credit Amt");

                    foreach (var item in dicColumns)
                    {
                        lstColumns.Add(item.Value);
                        if (item.Value == "Debit Amt" || item.Value == "Credit Amt")
                        {
                            fixedColumns.Add(new
                            {
                                data = item.Key,
                                className = "text-right",
                                visible = false,
                                width = 20,
                            });
                        }
                        else
                        {
                            fixedColumns.Add(new
                            {
                                data = item.Key,
                                visible = false,
                            });
                        }
                    }
                }
                else if (formatNo == "2" || formatNo == "4")
                {
                    GetDictionary(dicColumns);
                    foreach (var item in dicColumns)
                    {
                        lstColumns.Add(item.Value);
                        if (item.Key == "Amount")
                        {
                            fixedColumns.Add(new
                            {
                                data = item.Key,
                                className = "text-right",
                                visible = false,
                                width = 20,
                            });
                        }
                        else if (item.Key == "TrfFlag")
                        {
                            fixedColumns.Add(new
                            {
                                data = item.Key,
                                className = "hidden",
                                visible = false,
                            });
                        }
                        else
                        {
                            fixedColumns.Add(new
                            {
                                data = item.Key,
                                visible = false,
                            });
                        }
                    }
                }
                else if (formatNo == "3")
                {
                    tableHeader = "";
                    dicColumns.Add("Tran_Date", "Tran_Date");
                    dicColumns.Add("Company", "Company");
                    dicColumns.Add("BusArea", "Bus Area");
                    dicColumns.Add("GlCd", "Gl Cd");
                    dicColumns.Add("PostKey", "Post Key");
                    dicColumns.Add("SalHead", "Sal Head");
                    dicColumns.Add("RefDoc", "Ref Doc.");
                    dicColumns.Add("Amount", "Amount");
                    dicColumns.Add("CostCenter", "Cost Center");
                    dicColumns.Add("EmpCd", "EmpCd");
                    dicColumns.Add("EmpName", "Emp Name");

                    foreach (var item in dicColumns)
                    {
                        lstColumns.Add(item.Value);
                        if (item.Value == "Post Key" || item.Value == "Amount")
                        {
                            fixedColumns.Add(new
                            {
                                data = item.Key,
                                className = "text-right",
                                visible = false,
                                width = 20,
                            });
                        }
                        else
                        {
                            fixedColumns.Add(new
                            {
                                data = item.Key,
                                visible = false,
                            });
                        }
                    }
                }

                // lstColumns and fixedColumns are filled in the same dictionary order, so the nth
                // th in the header lines up with the nth column definition.
                return Json(new
                {
                    success = true,
                    Table = CreateTable("tblJVData", "tblJVData", lstColumns),
                    Data = fixedColumns,
                    Header = tableHeader,
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    ErrorMessage = ex.Message,
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Fills the caption map used both for the SQL/JSON table headers and as property names in
        /// the JSON file. Most captions come from page-field setup for the empinfo, col_mast and
        /// BankMaster tables; a missing setup row gives a null caption instead of an error. Some
        /// keys differ from the field they are looked up by, e.g. SalaryCode reads
        /// col_mast.col_code. The dictionary must be empty on entry, since Add throws
        /// ArgumentException on a key already present.
        /// </summary>
        private void GetDictionary(Dictionary<string, string> dicColumns)
        {
            PageFieldManager objPageField = new PageFieldManager(objDalriTra);
            // One fetch covers all three tables; each caption below is a filter over this single
            // list.
            List<PageField> lstPageField = objPageField.GetList(new List<string>() { "empinfo", "col_mast", "BankMaster" }, false, false);

            dicColumns.Add("emp_t_code", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "emp_t_code").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("ticket_no", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "ticket_no").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("emp_name", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "emp_name").Select(x => x.FieldCaption).FirstOrDefault());
            // Fixed captions for the date parts, which page-field setup does not change.
            dicColumns.Add("dt", "Date");
            dicColumns.Add("mnth", "Month");
            dicColumns.Add("year", "Year");
            dicColumns.Add("mnth_year", "Month Year");
            dicColumns.Add("AccountCode", lstPageField.Where(x => x.TabName == "col_mast" && x.FieldName == "AccountCode").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("SalaryCode", lstPageField.Where(x => x.TabName == "col_mast" && x.FieldName == "col_code").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("SalaryHead", lstPageField.Where(x => x.TabName == "col_mast" && x.FieldName == "col_name").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("Amount", "Amount");
            dicColumns.Add("DRCR", "DRCR");
            dicColumns.Add("Grade", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "GradeId").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("Branch", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "BranchId").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("Dept", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "DeptId").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("DivisionName", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "DivisionId").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("CategoryName", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "CategoryID").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("GroupName", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "GroupId").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("UnitName", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "UnitID").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("BankName", lstPageField.Where(x => x.TabName == "BankMaster" && x.FieldName == "BankName").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("DesigName", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "DesigId").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("IFSCCode", lstPageField.Where(x => x.TabName == "BankMaster" && x.FieldName == "IFSCCode").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("bank_acno", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "bank_acno").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("AltBankAccNo", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "AltBankAccNo").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("AltBankAccNo1", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "AltBankAccNo1").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("AltBankAccNo2", lstPageField.Where(x => x.TabName == "empinfo" && x.FieldName == "AltBankAccNo2").Select(x => x.FieldCaption).FirstOrDefault());
            dicColumns.Add("OppAccountCode", lstPageField.Where(x => x.TabName == "col_mast" && x.FieldName == "OppAccountCode").Select(x => x.FieldCaption).FirstOrDefault());
            // Narration, TrfFlag and user_code use their own names as captions; TrfFlag is later
            // hidden in the table and skipped in the JSON file.
            dicColumns.Add("Narration", "Narration");
            dicColumns.Add("TrfFlag", "TrfFlag");
            dicColumns.Add("user_code", "user_code");
        }
        /// <summary>
        /// Returns the JV rows for the filters. Code 3 goes to GetJVData_Format2 and every other
        /// code to GetJVData, and the name-code merge runs only for code 2. A null table becomes an
        /// empty Data list, and MaxJsonLength is raised to int.MaxValue so large results are not
        /// rejected by the serializer's default limit.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 98)]
        public ActionResult GetJVData(StandardFilters objStandardFilters, ReportFilters objReportFilters, string jvWith, string jvFormat, DateTime selectedDate, string[] variableColumns = null, bool combineNameCode = false)
        {
            try
            {
                objJVManager = new SpineSalary.BLL.JVManager(objDalriTra);
                DataTable dt = null;
                if (jvFormat == "3")
                {
                    dt = objJVManager.GetJVData_Format2(objStandardFilters, objReportFilters, jvWith, selectedDate, jvFormat, variableColumns);
                }
                else
                {
                    dt = objJVManager.GetJVData(objStandardFilters, objReportFilters, jvWith, selectedDate, jvFormat, variableColumns);

                    // With combineNameCode on, emp_name is rewritten in place as the name followed
                    // by the code in brackets, e.g. name N with code 101 becomes "N (101)". The
                    // guard checks only that emp_name exists; a null name or code leaves that part
                    // empty.
                    if (dt != null && dt.Rows.Count > 0 && combineNameCode && jvFormat == "2")
                    {
                        bool isExist = dt.Columns.Contains("emp_t_code");
                        isExist = dt.Columns.Contains("emp_name");

                        dt.AsEnumerable().ToList().ForEach(x =>
                        {
                            if (isExist)
                            {
                                string v = x.Field<string>("emp_name") + " (" + x.Field<string>("emp_t_code") + ")";
                                x.SetField<string>("emp_name", v);
                            }
                        });
                    }
                }
                // One dictionary per row keyed by column name, so each serialised object has the
                // property names the column definitions' data keys refer to.
                List<Dictionary<string, object>> lstTable = GetTable(dt);
                var jsonResult = Json(new
                {
                    success = true,
                    Data = lstTable == null ? new List<Dictionary<string, object>>() : lstTable,
                    ErrorMessage = "",
                }, JsonRequestBehavior.AllowGet);
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    ErrorMessage = ex.Message,
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the user_info page-field list for the page's hidden controls.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                success = true,
                hdnCtrls = GethdnCtrlsList(),
            }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Builds rows the same way as GetJVData's non-3 branch and passes them, with the
        /// connection string named by SpinePayFilters.JVData, to SaveJVSql, which reports failure
        /// through the ref message. Every exception, whether from reading the connection string,
        /// fetching or saving, is reported with the same fixed connection-string message.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 98)]
        public ActionResult SaveJVSql(StandardFilters objStandardFilters, ReportFilters objReportFilters, string jvWith, string jvFormat, DateTime selectedDate, string[] variableColumns = null, bool combineNameCode = false)
        {
            string errormessage = "";
            bool isSuccess = false;
            try
            {
                // The indexer yields null for an unknown name, so reading ConnectionString then
                // throws and lands in the catch below.
                string conn = ConfigurationManager.ConnectionStrings[string.Format("{0}", SpinePayFilters.JVData)].ConnectionString;
                objJVManager = new SpineSalary.BLL.JVManager(objDalriTra);

                DataTable dt = objJVManager.GetJVData(objStandardFilters, objReportFilters, jvWith, selectedDate, jvFormat, variableColumns);

                // Same name-code merge as in GetJVData, done before saving so the stored rows
                // carry the merged name.
                if (dt != null && dt.Rows.Count > 0 && combineNameCode && jvFormat == "2")
                {
                    bool isExist = dt.Columns.Contains("emp_t_code");
                    isExist = dt.Columns.Contains("emp_name");

                    dt.AsEnumerable().ToList().ForEach(x =>
                    {
                        if (isExist)
                        {
                            string v = x.Field<string>("emp_name") + " (" + x.Field<string>("emp_t_code") + ")";
                            x.SetField<string>("emp_name", v);
                        }
                    });
                }

                // errormessage is filled through ref; the returned flag alone decides success.
                isSuccess = objJVManager.SaveJVSql(dt, conn, ref errormessage);

                return Json(new
                {
                    success = isSuccess,
                    ErrorMessage = errormessage,
                    recordsNumber = dt.Rows.Count,
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                errormessage = "Invalid connection string for JV Sql";
                return Json(new
                {
                    success = isSuccess,
                    ErrorMessage = errormessage,
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Writes the JV rows as a JSON file named after the from month, so a fromMnth_year value M
        /// gives JV_M.JSON. It returns success false if that name has invalid file characters or
        /// any of the three server settings is blank, and writes only when rows exist. The response
        /// carries the upload descriptor and the fetched server settings list.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 98)]
        public ActionResult SaveJVJson(StandardFilters objStandardFilters, ReportFilters objReportFilters, string jvWith, string jvFormat, DateTime selectedDate, string[] variableColumns = null, bool combineNameCode = false)
        {
            string errormessage = "";
            bool isSuccess = false;
            try
            {
                // The mapped path is stored back into the field; the file path below is this value
                // plus fileName with no separator added, so the mapped path must end with its own
                // separator.
                JVJSONPath = CommonController.GetServerMapPath(JVJSONPath);
                fileName = string.Format("JV_{0}.JSON", objReportFilters.fromMnth_year);
                // Guards the name built from request input; a null month gives JV_.JSON, which
                // passes.
                if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    errormessage = "Invalid month for JV file name.";
                    return Json(new
                    {
                        success = isSuccess,
                        ErrorMessage = errormessage,
                    }, JsonRequestBehavior.AllowGet);
                }

                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                string json = string.Empty;
                FileUploder objFileUploder = new FileUploder();

                objJVManager = new SpineSalary.BLL.JVManager(objDalriTra);

                AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                List<string> lstSetupType = new List<string>()
                {
                    "ServerUrl",
                "ServerUserName",
                "ServerUserPass"
                };

                // Only the three server setup types from the reports group are kept; the ?. keeps
                // a null result from GetList as null instead of throwing here.
                List<AppSetUp> lstAppSetUp = objAppSetUpManager.GetList("reports", false)?.Where(x => lstSetupType.Contains(x.SetupType)).ToList();
                string configerror = string.Empty; 

                // Each check returns at the first blank setting and names it by its SetupRemark
                // from the same list, matching SetupType case-insensitively.
                if (string.IsNullOrWhiteSpace(AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUrl")))
                {
                    configerror = lstAppSetUp?.Where(x => x.SetupType.ToLower() == "ServerUrl".ToLower())?.FirstOrDefault()?.SetupRemark;
                    errormessage = string.Format("{0} can not be blank in Configuration/Reports Settings.", configerror);
                   return Json(new
                    {
                        success = isSuccess,
                        ErrorMessage = errormessage,
                    }, JsonRequestBehavior.AllowGet);
                }
                if (string.IsNullOrWhiteSpace(AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUserName")))
                {
                    configerror = lstAppSetUp?.Where(x => x.SetupType.ToLower() == "ServerUserName".ToLower())?.FirstOrDefault()?.SetupRemark;
                    errormessage = string.Format("{0} can not be blank in Configuration/Reports Settings.", configerror);
                    return Json(new
                    {
                        success = isSuccess,
                        ErrorMessage = errormessage,
                    }, JsonRequestBehavior.AllowGet);
                }
                if (string.IsNullOrWhiteSpace(AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUserPass")))
                {
                    configerror = lstAppSetUp?.Where(x => x.SetupType.ToLower() == "ServerUserPass".ToLower())?.FirstOrDefault()?.SetupRemark;
                    errormessage = string.Format("{0} can not be blank in Configuration/Reports Settings.", configerror);
                    return Json(new
                    {
                        success = isSuccess,
                        ErrorMessage = errormessage,
                    }, JsonRequestBehavior.AllowGet);
                }
                // Captions double as JSON property names; a column with no key in this map is left
                // out of the file.
                GetDictionary(dicColumns);

                DataTable dt = objJVManager.GetJVData(objStandardFilters, objReportFilters, jvWith, selectedDate, jvFormat, variableColumns);
                // No rows, or a null table, skip the write and return success false with a
                // message, and FileData stays the empty uploader created above.
                if (dt != null && dt.Rows.Count > 0)
                {
                    json = DataTableToJSONWithStringBuilder(dt, dicColumns);

                    if (!Directory.Exists(JVJSONPath)) Directory.CreateDirectory(JVJSONPath);
                    // The false argument overwrites, so a second export for the same month
                    // replaces the file. isSuccess is set inside the using, after WriteLine
                    // returns.
                    using (StreamWriter sw = new StreamWriter(JVJSONPath + fileName, false))
                    {
                        sw.WriteLine(json);
                        isSuccess = true;
                    }
                    // Descriptor for the written file; saved and user names are both the generated
                    // JV_ name.
                    objFileUploder = new FileUploder()
                    {
                        savedFileName = fileName,
                        uploadPath = CommonController.EncodePath(CommonController.JVJSONPath),
                        userFileName = fileName,
                    };
                }
                else
                {
                    errormessage = "No Record Found.";
                }

                return Json(new
                {
                    success = isSuccess,
                    ErrorMessage = errormessage,
                    FileData = objFileUploder,
                    AppSetUp = lstAppSetUp, // Server Setup
                    Option = "JVReport",
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // Any exception in the action collapses to this fixed message with success false.
                errormessage = "Failed to save file in json formate.";
                return Json(new
                {
                    success = isSuccess,
                    ErrorMessage = errormessage,
                }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fills ViewBag for Index: processed months, the format list, the employee grouping
        /// options, and two lists of salary columns.
        /// </summary>
        private void FillDropDown()
        {
            SpineEssData.SpineEssData objSpineEssData = CommonController.ReturnEssData();
            ViewBag.ForMonth = CommonController.FillProcessedMonthsDropDown(0, false, false, 0);

            List<SelectListItem> lstJVType = new List<SelectListItem>();
            // Display order and codes differ: Format 2 carries code 3 and is added only when
            // ClientID is 5608, SQL JV is 2 and JSON JV is 4, matching the branches in
            // GetJVTableStucture and GetJVData.
            lstJVType.Add(new SelectListItem { Text = "Format 1", Value = "1" });
            if (objSpineEssData.ClientID == 5608)
            {
                lstJVType.Add(new SelectListItem { Text = "Format 2", Value = "3" });
            }
            lstJVType.Add(new SelectListItem { Text = "SQL JV", Value = "2" });
            lstJVType.Add(new SelectListItem { Text = "JSON JV", Value = "4" });

            List<SelectListItem> lstEmp = new List<SelectListItem>();
            lstEmp.Add(new SelectListItem { Text = "With Employee", Value = "WithEmp" });
            lstEmp.Add(new SelectListItem { Text = "Combine JV", Value = "CombineJV" });
            ViewBag.Format = lstJVType;
            ViewBag.WithEmp = lstEmp;

            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            // Columns whose code starts with v in any case feed the variable-column picker; the
            // value is the lowered code and the text keeps the code as stored, e.g. V01 named
            // Bonus gives value v01 and text "Bonus : V01". Distinct compares both fields, so the
            // same code stored in two letter cases stays twice.
            var col = objSalaryColumnManager.GetList(0)?.Where(x => x.col_code.ToLower().StartsWith("v"))?.ToList();

            // Where and ToList both sit behind ?., so col is null only when GetList returns null;
            // an empty list still builds an empty SelectList.
            if (col != null)
            {
                var lstVariables = col.Select(x => new { col_code = x.col_code.ToLower(), col_name = string.Format("{0} : {1}", x.col_name, x.col_code) }).Distinct().ToList();
                ViewBag.ColumnSetup = new SelectList(lstVariables, "col_code", "col_name");
            }
            else
            {
                ViewBag.ColumnSetup = new SelectList(new List<string>(), "key", "value");
            }

            // Same selection for codes starting with d, giving the deduction picker; GetList(0) is
            // called a second time instead of reusing the first result.
            var col1 = objSalaryColumnManager.GetList(0)?.Where(x => x.col_code.ToLower().StartsWith("d"))?.ToList();
            if (col1 != null)
            {
                var lstDeductions = col1.Select(x => new { col_code = x.col_code.ToLower(), col_name = string.Format("{0} : {1}", x.col_name, x.col_code) }).Distinct().ToList();
                ViewBag.DeductionList = new SelectList(lstDeductions, "col_code", "col_name");
            }
            else
            {
                ViewBag.DeductionList = new SelectList(new List<string>(), "key", "value");
            }
        }
        /// <summary>
        /// Returns a table element whose only content is the header row; the body is left empty.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder builder = new TagBuilder("table");
            builder.MergeAttribute("id", id);
            builder.MergeAttribute("name", name);
            builder.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            builder.InnerHtml = CreateTableHeader(lstColumns);
            return builder.ToString(TagRenderMode.Normal);
        }
        /// <summary>
        /// Each caption becomes one th in a single header row; an empty list gives a thead with an
        /// empty tr.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            var sbUntilized = new StringBuilder();

            sbUntilized.AppendLine("\t<thead>");
            sbUntilized.AppendLine("\t<tr>");

            {
                foreach (var item in lstColumns)
                {
                    sbUntilized.AppendFormat("\t\t<th class='text-center'>{0}</th>", item);
                }
            }

            sbUntilized.AppendLine("\t</tr>");
            sbUntilized.AppendLine("\t</thead>");


            return sbUntilized.ToString();
        }
        /// <summary>
        /// Copies every cell, DBNull included, into a dictionary per row keyed by column name; a
        /// null table gives null, which GetJVData turns into an empty list.
        /// </summary>
        private List<Dictionary<string, object>> GetTable(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            DataTable dtU = new DataTable();
            List<Dictionary<string, object>> parentRow = new List<Dictionary<string, object>>();
            Dictionary<string, object> childRow;
            List<string> lstColumns = new List<string>();

            foreach (DataColumn column in dt.Columns)
            {
                lstColumns.Add(column.ColumnName);
            }
            foreach (DataRow row in dt.Rows)
            {
                childRow = new Dictionary<string, object>();
                foreach (var item in lstColumns)
                {
                    childRow.Add(item, row[item]);
                }
                parentRow.Add(childRow);
            }

            return parentRow;
        }
        /// <summary>
        /// Puts the JV menu's create/read/update/delete button rights into ViewBag.MenuRights; the
        /// object created first is replaced by the call's result.
        /// </summary>
        private void GetAccessRights()
        {
            SoldaFen.BO.GroupMenuRights objGroupMenuRights = new SoldaFen.BO.GroupMenuRights();
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("JV", true);

            ViewBag.MenuRights = objGroupMenuRights;
        }
        /// <summary>
        /// Fields of the user_info page, fetched with the same user context as the other managers.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageField = new PageFieldManager(objDalriTra);
            return objPageField.GetList("user_info", false, false);
        }
        /// <summary>
        /// Hand-builds a JSON array with one object per row, writing each cell as quoted ToString
        /// text under its caption from dicColumns. Columns without a caption and TrfFlag in any
        /// case are skipped; an empty table gives an empty string, not []. E.g. columns Amount then
        /// Narration with values 500 and Pay give {"Amount":"500","Narration":"Pay"}.
        /// </summary>
        public string DataTableToJSONWithStringBuilder(DataTable table, Dictionary<string, string> dicColumns)
        {
            var JSONString = new StringBuilder();
            if (table.Rows.Count > 0)
            {
                JSONString.Append("[");
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    JSONString.Append("{");
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        // Checked before the position test, so skipping TrfFlag does not change
                        // which column counts as last.
                        if (table.Columns[j].ColumnName.ToString().ToLower() == "TrfFlag".ToLower())
                        {
                            continue;
                        }


                        // Only the last column by position is written without a trailing comma;
                        // the caption check decides whether a column appears at all.
                        if (j < table.Columns.Count - 1)
                        {
                            if (dicColumns.ContainsKey(table.Columns[j].ColumnName.ToString()))
                            {
                                JSONString.Append("\"" + dicColumns[table.Columns[j].ColumnName.ToString()] + "\":" + "\"" + table.Rows[i][j].ToString() + "\",");
                            }
                        }
                        else if (j == table.Columns.Count - 1)
                        {
                            if (dicColumns.ContainsKey(table.Columns[j].ColumnName.ToString()))
                            {
                                JSONString.Append("\"" + dicColumns[table.Columns[j].ColumnName.ToString()] + "\":" + "\"" + table.Rows[i][j].ToString() + "\"");
                            }
                        }
                    }
                    // Rows are separated by "},"; the last row closes with "}" alone before the
                    // array closes.
                    if (i == table.Rows.Count - 1)
                    {
                        JSONString.Append("}");
                    }
                    else
                    {
                        JSONString.Append("},");
                    }
                }
                JSONString.Append("]");
            }
            return JSONString.ToString();
        }
        #endregion
    }
}
