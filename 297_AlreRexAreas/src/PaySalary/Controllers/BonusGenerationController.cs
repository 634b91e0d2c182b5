/*
 * Runs a bonus calculation screen and its reports in ASP.NET MVC. Index loads saved default
 * settings from a JSON file, fills the view-bag lists and access rights, and renders the view.
 * Later posts fetch bonus data either as grid rows or as filled HTML templates, build the report's
 * table header, and turn HTML into PDFs, sent straight back or written to a server folder.
 * GeneratedFileDownloadZip then zips and empties that folder, so per-employee GenratePDFFile calls
 * with isfile "downloadzip" must come before it. Every manager is built from objDalriTra, which
 * the constructor rebuilds from session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Data;
using FarPoint.Mvc.Spread;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using DraroTro.BLL;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using HiQPdf;
using AlreRex.Models;
using System.IO;
using Newtonsoft.Json;
using System.IO.Compression;
using Microsoft.VisualBasic;
using SpineDBHelper;

namespace AlreRex.Areas.PaySalary.Controllers
{
    /// <summary>
    /// The filter checks the request's "form" parameter against these value strings. FillDropDown
    /// separately reads the Form query value as cr, cs or bg to choose which templates to offer.
    /// </summary>
    [OnActionFilter(ValidateRequestType = true, RequestPara1 = "form", RequestPara1Values = new string[] { "cr|139|3", "cs|138|3","bg|107|3" })]
    public class BonusGenerationController : Controller
    {
        #region "Global Declaration"
        // Null when the session holds no matching entry; each action passes it unchanged into
        // every manager it creates.
        DalriTra objDalriTra = null;
        BonusGenerationManager objBonusGenerationManager = null;
        ColumnSetupManager objColumnSetupManager = null;
        EmployeeManager objEmployeeManager = null;
        SalaryColumnManager objSalaryColumnManager = null;
        // Filled through ref by BonusGenerationManager.ValidateData and returned as the message
        // when validation fails.
        private string ErrorMsg = "";
        // Each controller instance starts with the shared configured path, and GenratePDFFile and
        // GeneratedFileDownloadZip rewrite this copy before using it.
        private string BonusSlipGenratePath = CommonController.BonusSlipGenratePath;
        private string bonusDefaultSettPath = CommonController.bonusDefaultSettPath;
        private string bonusRegisterTemplatePath = CommonController.bonusRegisterTemplatePath;
        #endregion

        #region "Constructor"
        public BonusGenerationController()
        {
            // The session key joins "DalriTra" with the current session id. Without that entry,
            // objDalriTra stays null and no page title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager BLObj = new UserPageManager(objDalriTra);
                string strPageTitle = BLObj.GetPageHeader("BonusCalc");
                ViewBag.Title = strPageTitle;
            }
        }
        #endregion

        #region "Action Method"
        // Settings saved by SaveDefaultSetting are loaded first. FillDropDown then overwrites the
        // limits, bonus rate and minimum, keeping only a saved CalculateOn and nonzero monthly
        // ceilings, and the employee status is forced to "Current" last.
        public ActionResult Index()
        {
            BonusGeneration objBonusGeneration = GetDefaultSetting();
            // Used to Fill Dropdown and TextBox Value
            FillDropDown(objBonusGeneration);
            GetAccessRights();
            objBonusGeneration.EmployeeStatus = "Current";

            return View(objBonusGeneration);
        }

        // Report "NewReport" picks the _New manager method, and any other value picks the older
        // one. ReportType 1 answers with grid rows; other types render register or slip templates
        // from lstBonusRegister. The manager fills lstBonusRegister, lstPayFilter and msg through
        // ref.
        [HttpPost]
        public ActionResult GetBonusGenerationData(StandardFilters objStandardFilters, BonusGeneration objBonusGeneration, List<MacroTemplate> lstMacro, int ReportType, string Report)
        {
            try
            {
                DataTable dtBonus = null;
                List<Bonus> lstBonusRegister = new List<Bonus>();
                List<PaySlipFilter> lstPayFilter = new List<PaySlipFilter>();
                string msg = string.Empty;

                objBonusGenerationManager = new BonusGenerationManager(objDalriTra);
                objBonusGeneration.CompId = objStandardFilters.CompId;
                if(Report== "NewReport")
                {
                    dtBonus = objBonusGenerationManager.GetBonusGenerationData_New(objStandardFilters, objBonusGeneration, ref lstBonusRegister, ref lstPayFilter, ReportType, ref msg);
                }
                else
                {
                    dtBonus = objBonusGenerationManager.GetBonusGenerationData(objStandardFilters, objBonusGeneration, ref lstBonusRegister, ref lstPayFilter, ReportType, ref msg);
                }
                // Grid path: a null table means the manager failed, and its msg is returned with
                // success false.
                if (ReportType == 1)
                {
                    if (dtBonus != null)
                    {
                        var rows = GetTableRows(dtBonus);
                        var result = new { success = true, data = rows == null ? new List<Dictionary<string, object>>() : rows, lstBonusRegister = lstBonusRegister, message = msg };
                        JsonResult json = Json(result, JsonRequestBehavior.AllowGet);
                        // Raised to the maximum so large bonus grids are not rejected by the
                        // serializer's default length limit.
                        json.MaxJsonLength = Int32.MaxValue;
                        return json;
                    }
                    else
                        return Json(new { success = false, message = msg }, JsonRequestBehavior.AllowGet);
                }

                else if (ReportType != 1 && lstBonusRegister != null && lstBonusRegister.Count > 0)
                {
                    List<Bonus> objBonus = new List<Bonus>();
                    // With ReportType 2 and no employee chosen, only the first register entry is
                    // rendered, copied field by field with today as the paid date. For example, 50
                    // entries give a single slip dated today as dd/MM/yyyy. Other cases render the
                    // full list.
                    if (ReportType == 2 && String.IsNullOrEmpty(objStandardFilters.EmployeeID))
                    {
                        Bonus obj = new Bonus();
                        obj.emp_code = Convert.ToInt32(string.Concat(lstBonusRegister.First().emp_code));
                        obj.emp_t_code = Convert.ToString(lstBonusRegister.First().emp_t_code ?? "");
                        obj.emp_name = Convert.ToString(lstBonusRegister.First().emp_name ?? "");
                        obj.completed_year = Convert.ToString(lstBonusRegister.First().completed_year ?? "");
                        obj.desig = Convert.ToString(lstBonusRegister.First().desig ?? "");
                        // Val parses the concatenated value, so a null amount becomes an empty
                        // string before parsing.
                        obj.total_days = Val(string.Concat(lstBonusRegister.First().total_days));
                        obj.total_salary = Val(string.Concat(lstBonusRegister.First().total_salary));
                        obj.total_bonus = Val(string.Concat(lstBonusRegister.First().total_bonus));
                        obj.advance_bonus = Val(string.Concat(lstBonusRegister.First().advance_bonus));
                        obj.Paid_Date = Convert.ToDateTime(DateTime.Now).ToString("dd/MM/yyyy");

                        obj.company_name = Convert.ToString(lstBonusRegister.First().company_name ?? "");

                        objBonus.Add(obj);
                    }
                    else
                    {
                        objBonus = lstBonusRegister;
                    }

                    // Returns template texts keyed by string lists; only the values are sent back
                    // to the client.
                    Dictionary<List<string>, List<MacroTemplate>> lstTemplateText = objBonusGenerationManager.GetBonusRegisterData(objBonus, objBonusGeneration, lstMacro, ReportType);
                    if (lstTemplateText != null && lstTemplateText.Count > 0)
                    {
                        Dictionary<string, List<MacroTemplate>> lstObjNew = new Dictionary<string, List<MacroTemplate>>();

                        foreach (KeyValuePair<List<string>, List<MacroTemplate>> lstTemp in lstTemplateText)
                        {
                            // Each value is stored under the empty-string key, so this loop holds
                            // only while the manager returns a single entry. A second Add with the
                            // same key throws and ends in the catch block.
                            lstObjNew.Add("", lstTemp.Value);
                        }

                        return Json(new { success = true, htmlDatas = lstObjNew, lstPayfilter = lstPayFilter }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        bool IsValidate = false;
                        // A blank manager message is replaced by a default text and flagged
                        // IsNoRecords. A real manager message passes through with IsNoRecords
                        // false.
                        if (Convert.ToString(msg ?? "").Trim() == string.Empty)
                        {
                            msg = "No details available.";
                            IsValidate = true;
                        }
                        return Json(new {
                            success = false,
                            message = msg,
                            IsNoRecords = IsValidate
                        }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    bool IsValidate = false;

                    // With no pay filters, one entry is built from the selected employee id. A
                    // null id converts to 0, and a non-numeric id throws into the catch.
                    if (lstPayFilter.Count == 0)
                    {
                        lstPayFilter = new List<PaySlipFilter>();
                        lstPayFilter.Add(new PaySlipFilter { EmpCode = Convert.ToInt32(objStandardFilters.EmployeeID) });
                    }

                    // This branch always reports IsNoRecords false, whatever msg holds.
                    IsValidate = false;

                    return Json(new
                    {
                        success = false,
                        message = msg,
                        IsNoRecords = IsValidate,
                        lstPayfilter = lstPayFilter
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the managers or conversions reaches the client only as its
                // message with success false.
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        // Validates the request and then returns the empty report table's header markup, the
        // column alignments, a heading for the month range and a company caption. The client fills
        // the rows afterwards from GetBonusGenerationData.
        [HttpPost]
        public ActionResult GetBonusGenerationReport_TableDef([MvcSpread(true)] FpSpread sp, StandardFilters objStandardFilters, BonusGeneration objBonusGeneration)
        {
            try
            {
                bool isValidate = true;
                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                List<string> lstHeader = new List<string>();
                List<Object> lstHeaderAlign = new List<Object>();
                ReportTableProperties objTableProperties = new ReportTableProperties();
                CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                string strRow = "", strFilters = "", strCompanyName = "";
                DateTime DateTo, DateFrom;
                objBonusGenerationManager = new BonusGenerationManager(objDalriTra);
                isValidate = objBonusGenerationManager.ValidateData(sp, objBonusGeneration, ref ErrorMsg);
                if (isValidate)
                {
                    // Both ends of the range are turned into start-of-month dates. strRow and
                    // strFilters first hold the month names and then strRow is reused for the
                    // heading.
                    DateFrom = SpineStdFunctions.GetStartDateOfMonth(objBonusGeneration.frmMnth_year);
                    DateTo = SpineStdFunctions.GetStartDateOfMonth(objBonusGeneration.toMnth_year);
                    strRow = SpineStdFunctions.GetMonthYearName(DateFrom.Month, DateFrom.Year, "MMMM");
                    strFilters = SpineStdFunctions.GetMonthYearName(DateTo.Month, DateTo.Year, "MMMM");
                    strRow = string.Format("<h3>Bonus Register For the Month {0} to {1} </h3>", strRow, strFilters);
                    strCompanyName = "Bonus Calculation";
                    if (!string.IsNullOrWhiteSpace(objStandardFilters.CompId))
                    {
                        // The company id is parsed through Val; if no company is found, the ?.
                        // chain yields null and the caption ends with " - ".
                        strCompanyName += " - " + objCompanyManager.GetItem(Convert.ToInt32(Val(objStandardFilters.CompId ?? "")))?.com_name;
                    }
                    else
                    {
                        // With no company chosen, the company flagged IsDefault == 1 names the
                        // caption.
                        strCompanyName += " - " + objCompanyManager.GetList()?.Where(x => x.IsDefault == 1)?.FirstOrDefault()?.com_name;
                    }
                    dicColumns = objBonusGenerationManager.GetColumnList(objBonusGeneration);
                    if (dicColumns != null && dicColumns.Count > 0)
                    {
                        foreach (KeyValuePair<string, string> pair in dicColumns)
                        {
                            lstHeader.Add(pair.Value);


                            // Only the two employee identity columns are left-aligned; every other
                            // column, being numeric bonus data, is right-aligned.
                            if (pair.Value == "Employee Name" || pair.Value == "Employee Code")
                                lstHeaderAlign.Add(new { text = pair.Value, align = "text-left" });
                            else
                                lstHeaderAlign.Add(new {  text = pair.Value, align = "text-right" });
                        }
                        // The same header strings feed both the HTML table and the columns list,
                        // so their order matches the dictionary order from GetColumnList.
                        return Json(new { success = true, tblHeader = CreateTable("tblBonusGenerationReport", "tblBonusGenerationReport", lstHeader), columns = lstHeaderAlign, TableRow = strRow, CompanyName = strCompanyName }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    return Json(new { success = false, message = ErrorMsg }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        // ValidateInput(false) lets the posted HTML through request validation. The PDF name is
        // emp_T_code_file_name when addPass is set and plain file_name otherwise. The password
        // passed on is empty in both cases.
        [ValidateInput(false)]
        [SkipDecryptActionParam]
        [HttpPost]
         public ActionResult DownloadBonus(string  htmlData, string templateName, string emp_T_code, bool addPass, string file_name)
        {
            string filename = string.Empty;
            string password = string.Empty;
            string strMasterPassword = string.Empty;

            filename = string.Format("{0}_{1}", emp_T_code, file_name);
            // The "../" prefix that FillDropDown put on template paths is removed before the path
            // is resolved on the server.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            if (!addPass)
            {
                filename = string.Format("{0}", file_name);
            }

            // A4 is used only when the final name is exactly Bonus_Form_C_Slip, so only with
            // addPass false. For example, addPass true with "E01" gives "E01_Bonus_Form_C_Slip"
            // and an A3 page.
            if (filename == "Bonus_Form_C_Slip")
            {
                return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, filename, strMasterPassword, PdfPageSize.A4);
            }
            else
            {
                return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, filename, strMasterPassword, PdfPageSize.A3);
            }

        }

        // Writes one employee's PDF into the slip folder on the server instead of returning it,
        // and reports only success or failure. The files are collected later by
        // GeneratedFileDownloadZip.
        [HttpPost]
        [SkipDecryptActionParam]
        public JsonResult GenratePDFFile(string htmlData, string templateName, string filename, int empcode, string emp_t_code, string isfile)
        {
            try
            {
                string password = string.Empty;
                string strMasterPassword = string.Empty;

                filename = string.Format("{0}_{1}", emp_t_code, filename);

                // A name containing any character invalid for file names is refused before
                // anything is written.
                if (filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }

                // For zip batches, a path ending in "/" becomes a sibling "_Temp/" folder, so
                // "~/Slips/" turns into "~/Slips_Temp/". A path without the trailing slash is left
                // as is. Other calls just append "/".
                if (isfile == "downloadzip")
                {
                    if (BonusSlipGenratePath.EndsWith("/"))
                    {
                        BonusSlipGenratePath = BonusSlipGenratePath.Remove(BonusSlipGenratePath.Length - 1);
                        BonusSlipGenratePath = string.Format("{0}_Temp/", BonusSlipGenratePath);
                    }
                }
                else
                {
                    BonusSlipGenratePath = string.Format("{0}/", BonusSlipGenratePath);
                }

                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));

                // The folder is mapped to a physical path; the boolean result decides the JSON
                // success flag.
                bool blnRes = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, filename, CommonController.GetServerMapPath(BonusSlipGenratePath), strMasterPassword, "", null);

                if (blnRes)
                {
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        // Applies the same "_Temp/" rewrite as GenratePDFFile so it reads the folder those calls
        // wrote to, then streams every file in it as one zip.
        [ValidateInput(false)]
        [SkipDecryptActionParam]
        [HttpPost]
        public ActionResult GeneratedFileDownloadZip(string isfile)
        {
            if (isfile == "downloadzip")
            {
                if (BonusSlipGenratePath.EndsWith("/"))
                {
                    BonusSlipGenratePath = BonusSlipGenratePath.Remove(BonusSlipGenratePath.Length - 1);
                    BonusSlipGenratePath = string.Format("{0}_Temp/", BonusSlipGenratePath);
                }
            }

            string[] strFiles = Directory.GetFiles(CommonController.GetServerMapPath(BonusSlipGenratePath));
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen is true so the memory stream stays usable after the archive is
                // disposed. Disposing the archive writes its central directory, which is why
                // ToArray runs after this block closes.
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    string fileName = "", filePath = "";
                    foreach (string file in strFiles)
                    {
                        fileName = Path.GetFileName(file);
                        filePath = Path.GetFullPath(file);

                        zip.CreateEntryFromFile(filePath, fileName);
                        // Each file is deleted right after its entry is added, so the folder is
                        // empty for the next batch. If an entry fails, the remaining files stay.
                        System.IO.File.Delete(filePath);
                    }
                }
                return File(ms.ToArray(), "application/zip", "Bonus_Form_C_Slip.zip");
            }
        }

        // Serializes the posted settings as indented JSON into bonuscalculation.json, creating the
        // folder first if needed. GetDefaultSetting reads the same file on the next Index.
        public ActionResult SaveDefaultSetting(BonusGeneration objBonusGeneration)
        {
            string filePath = "bonuscalculation.json";
            string filepath = CommonController.GetServerMapPath(bonusDefaultSettPath);
            string json = JsonConvert.SerializeObject(objBonusGeneration, Formatting.Indented);
            if (!Directory.Exists(filepath)) Directory.CreateDirectory(filepath);
            // The folder path and file name are joined by plain concatenation, so the mapped
            // folder path must end with a separator.
            System.IO.File.WriteAllText(filepath + filePath, json);

            string readText = System.IO.File.ReadAllText(filepath + filePath);
            objBonusGeneration = JsonConvert.DeserializeObject<BonusGeneration>(readText);
            return Json(true, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region "Supporting Methods"
        // Keeps only posted employees who appear in the not-processed list for mnth_year and whose
        // grade has a salary column with col_code. It stamps each kept entry with that column's
        // name. An empty post returns null lstData, and an empty lookup list lets nobody through.
        [HttpPost]
        public JsonResult getBonusEmployeeList(List<Bonus> lstBonusRegister, int mnth_year, string col_code)
        {
            try
            {

                string msg = string.Empty;
                List<Bonus> objBonus = null;
                objBonusGenerationManager = new BonusGenerationManager(objDalriTra);

                SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
                List<int> listEmpcodes = new List<int>();
                listEmpcodes = objBonusGenerationManager.GetNotProcessEmpcode(mnth_year);
                List<SalaryColumn> salaryColumnList = new List<SalaryColumn>();
                salaryColumnList = objSalaryColumnManager.GetList();

                if (lstBonusRegister != null && lstBonusRegister.Count > 0)
                {
                    objBonus = new List<Bonus>();
                    foreach (Bonus objBonus1 in lstBonusRegister)
                    {
                        string col_name = "";
                        bool gradecol = false;
                        bool empcode = false;
                        if (salaryColumnList != null && salaryColumnList.Count > 0)
                        {
                            // The grade must have a column with this exact code; col_name comes
                            // from the first such column.
                            gradecol = salaryColumnList.Exists(x => x.objGrade.GradeId == objBonus1.gradeid && x.col_code == col_code);
                            col_name = salaryColumnList.Where(x => x.objGrade.GradeId == objBonus1.gradeid && x.col_code == col_code)?.FirstOrDefault()?.col_name;
                        }
                        if (listEmpcodes != null && listEmpcodes.Count > 0)
                        {
                            empcode = listEmpcodes.Exists(x => x == objBonus1.emp_code);
                        }

                        if (gradecol && empcode)
                        {
                            objBonus1.col_name = col_name;
                            objBonus.Add(objBonus1);
                        }


                    }
                }


                return Json(new { success = true, lstData = objBonus }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }




        }
        // An empty string from the manager means the save succeeded; any other text is shown as
        // the failure message.
        [HttpPost]
        public JsonResult SaveBonus(List<Bonus> lstBonusRegister, int mnth_year, String col_code)
        {
            try
            {
                string msg = string.Empty;
                objBonusGenerationManager = new BonusGenerationManager(objDalriTra);
                msg = objBonusGenerationManager.SaveBonus(lstBonusRegister, mnth_year, col_code);
                if (msg == string.Empty)
                {
                    return Json(new { success = true, message = "" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, message = msg }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        // Builds the view-bag lists for ordering, allowance columns, templates, months and pay
        // columns, and sets the calculation defaults on the model.
        private void FillDropDown(BonusGeneration objBonusGeneration)
        {
            objColumnSetupManager = new ColumnSetupManager(objDalriTra);


            List<SelectListItem> lstRecordFilter = new List<SelectListItem>();
            lstRecordFilter.Add(new SelectListItem { Text = "Employee Code", Value = "emp_code" });
            lstRecordFilter.Add(new SelectListItem { Text = "Employee Name", Value = "emp_name" });
            lstRecordFilter.Add(new SelectListItem { Text = "Employee Ticket No.", Value = "ticket_no" });
            ViewBag.OrderBy = lstRecordFilter;

            // The "Bonus %" setup's col_code is read as the bonus rate on the domestic version.
            // UAE and international versions use 20 instead, and a missing setup converts to 0.
            ColumnSetup objcolsetup = objColumnSetupManager.GetItem("Bonus %");
            if (!String.IsNullOrEmpty(objBonusGeneration.CalculateOn))
            {
                objBonusGeneration.CalculateOn = objBonusGeneration.CalculateOn;
            }
            else
            {
                // A CalculateOn value already loaded from saved settings is kept; only a blank one
                // gets this default.
                objBonusGeneration.CalculateOn = "new_basic+a1";
            }
            // These limits are set unconditionally, replacing any values loaded from the saved
            // settings.
            objBonusGeneration.UpperLimit = 21000;
            objBonusGeneration.LowerLimit =0;
            objBonusGeneration.CalcOnMaximumSalary = 7000;
            objBonusGeneration.Bonus = Convert.ToDouble(!SpineDBHelper.SpinePayFilters.UAE_Version && !SpineDBHelper.SpinePayFilters.International_version ? objcolsetup?.col_code : "20");
            objBonusGeneration.MinRs = 100;
            objBonusGeneration.DaysPresentGreater = 0;
            // Each month left at 0 takes CalcOnMaximumSalary, so an unset month gets a ceiling of
            // 7000 while a saved nonzero month keeps its value.
            objBonusGeneration.mnth01 = objBonusGeneration.mnth01 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth01;
            objBonusGeneration.mnth02 = objBonusGeneration.mnth02 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth02;
            objBonusGeneration.mnth03 = objBonusGeneration.mnth03 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth03;
            objBonusGeneration.mnth04 = objBonusGeneration.mnth04 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth04;
            objBonusGeneration.mnth05 = objBonusGeneration.mnth05 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth05;
            objBonusGeneration.mnth06 = objBonusGeneration.mnth06 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth06;
            objBonusGeneration.mnth07 = objBonusGeneration.mnth07 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth07;
            objBonusGeneration.mnth08 = objBonusGeneration.mnth08 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth08;
            objBonusGeneration.mnth09 = objBonusGeneration.mnth09 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth09;
            objBonusGeneration.mnth10 = objBonusGeneration.mnth10 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth10;
            objBonusGeneration.mnth11 = objBonusGeneration.mnth11 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth11;
            objBonusGeneration.mnth12 = objBonusGeneration.mnth12 == 0 ? objBonusGeneration.CalcOnMaximumSalary : objBonusGeneration.mnth12;

            objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<Object> lstParams = new List<Object>();
            lstParams.Add(SalaryColumn.SalaryColumnType.Allowance);
            // Fetches allowance columns; the list feeds the advance bonus dropdown.
            List<SalaryColumn> lstsalarycolumn = objSalaryColumnManager.GetList(null, null, null, 0, lstParams, "v"); ;

            List<SelectListItem> alwList = new List<SelectListItem>();

            if (lstsalarycolumn != null)
            {
                // Codes are made distinct because a column code can appear on several grades; each
                // code is used as both text and value.
                List<string> col_codes = lstsalarycolumn.Select(x => x.col_code).Distinct().ToList();
                string col_name = string.Empty;
                foreach (var col_code in col_codes)
                {
                    col_name = Convert.ToString(lstsalarycolumn.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault() ?? "").Trim();
                    alwList.Add(new SelectListItem { Text = col_code, Value = col_code });
                }
            }
            ViewBag.AdvanceBonus = alwList;

            List<SelectListItem> lstFormatFilter = new List<SelectListItem>();
            // The template list depends on the Form query value. "cs" offers only
            // Bonus_Form_C_Slip and "cr" only Bonus_Form_C_Register. "bg" adds one "Report" entry
            // after the loop. Nothing is offered if the folder is missing or Form is blank.
            if (Directory.Exists(CommonController.GetServerMapPath(bonusRegisterTemplatePath)))
            {
                string[] files = Directory.GetFiles(CommonController.GetServerMapPath(bonusRegisterTemplatePath), "*.html");
                if (Convert.ToString(Request.QueryString["Form"] ?? "").ToLower() != string.Empty)
                {

                    if (files != null)
                    {
                        foreach (string name in files)
                        {
                            FileInfo fInfo = new FileInfo(name);
                            if (Convert.ToString(Request.QueryString["Form"] ?? "").ToLower() == "cs")
                            {
                                if (Path.GetFileNameWithoutExtension(fInfo.Name) == "Bonus_Form_C_Slip")
                                {                                    
                                    // The "~/" prefix becomes "../" in the encoded value;
                                    // DownloadBonus and GenratePDFFile remove "../" again before
                                    // resolving the template.
                                    lstFormatFilter.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(fInfo.Name), Value = CommonController.EncodePath(bonusRegisterTemplatePath.Replace("~/", "../") + fInfo.Name) });
                                }
                            }
                            else if (Convert.ToString(Request.QueryString["Form"] ?? "").ToLower() == "cr")
                            {
                                if (Path.GetFileNameWithoutExtension(fInfo.Name) == "Bonus_Form_C_Register")
                                {
                                    lstFormatFilter.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(fInfo.Name), Value = CommonController.EncodePath(bonusRegisterTemplatePath.Replace("~/", "../") + fInfo.Name) });
                                }
                            }                                                    
                        }
                        if (Convert.ToString(Request.QueryString["Form"] ?? "").ToLower() == "bg")
                        {                             
                               lstFormatFilter.Add(new SelectListItem { Text = "Report", Value = "Report", Selected = true });                            
                        }
                    }

                }
            }


            ViewBag.Format = lstFormatFilter;

            List<SelectListItem> lstMonthYear = new List<SelectListItem>();
            objBonusGenerationManager = new BonusGenerationManager(objDalriTra);
            // Month-year values from the manager are kept as values and shown with month names in
            // MMM form.
            List<int> months = objBonusGenerationManager.GetMonthYear();
            if (months != null && months.Count > 0)
            {
                foreach (int ds in months)
                {
                    lstMonthYear.Add(new SelectListItem { Value = Convert.ToString(ds), Text = SpineStdFunctions.GetMonthYearName(ds, "MMM") });

                }
            }
            ViewBag.fromMnth_year = new SelectList(lstMonthYear, "Value", "Text");
            List<SelectListItem> colList = new List<SelectListItem>();
            // lstParams still holds the Allowance type from the earlier query, so this second
            // query passes three parameters.
            lstParams.Add(SalaryColumn.AttachAs.PayTotal);
            lstParams.Add(SalaryColumn.enLoanInt.PreTax_Loan_Int);
                List<SalaryColumn> colflist = objSalaryColumnManager.GetList(null, null, null, 0, lstParams, "");
            List<string> relselList = colflist?.Select(x => x.col_code).Distinct().ToList();
            if (relselList != null)
            {
                foreach (var ds in relselList)
                {
                    colList.Add(new SelectListItem { Value = ds, Text = ds });
                }
            }
            ViewBag.ColumnSetup = colList;
        }

        // Returns an empty settings object when the folder is absent. Only the folder is checked,
        // so once it exists the JSON file must be there too or ReadAllText throws.
        private BonusGeneration GetDefaultSetting()
        {
            BonusGeneration objBonus = new BonusGeneration();
            string filePath = "bonuscalculation.json";
            string filepath = CommonController.GetServerMapPath(bonusDefaultSettPath);
            if (Directory.Exists(filepath))
            {
                string readText = System.IO.File.ReadAllText(filepath + filePath);
                objBonus = JsonConvert.DeserializeObject<BonusGeneration>(readText);
            }
            return objBonus;
        }

        // Turns each DataRow into a dictionary keyed by column name, in column order, so the JSON
        // serializer emits one object per row. A null table returns null, which
        // GetBonusGenerationData swaps for an empty list.
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
                return null;

            List<Dictionary<string, object>> lstRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> dictRow = null;
            List<string> lstColumns = new List<string>();

            foreach (DataColumn dc in dt.Columns)
            {
                lstColumns.Add(dc.ColumnName);
            }

            foreach (DataRow dr in dt.Rows)
            {
                dictRow = new Dictionary<string, object>();
                foreach (string col in lstColumns)
                {
                    dictRow.Add(col, dr[col]);
                }
                lstRows.Add(dictRow);
            }
            return lstRows;
        }

        /// <summary>
        /// Creates the Html Table with Header Values
        /// </summary>
        /// <param name="id">Id of the Table</param>
        /// <param name="name">Name of the Table</param>
        /// <param name="lstColumns">Header Values</param>
        /// <returns></returns>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder tableTag = new TagBuilder("table");
            tableTag.MergeAttribute("name", name);
            tableTag.MergeAttribute("id", id);
            tableTag.MergeAttribute("class", "table table-bordered table-hover compact nowrap dataTable dataTblErr");
            // InnerHtml is set directly, so the header markup from CreateTableHeader is inserted
            // without HTML encoding.
            tableTag.InnerHtml = CreateTableHeader(lstColumns);
            return tableTag.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (var columns in lstColumns)
            {
                // Column text goes into the cell as given, without encoding.
                sb.AppendFormat("\t\t<th>{0}</th>\n", columns);
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }

        // Loads the create, read, update and delete button rights for the "BonusCalc" page into
        // ViewBag.MenuRights for the view.
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("BonusCalc", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }
        #endregion
    }
}
