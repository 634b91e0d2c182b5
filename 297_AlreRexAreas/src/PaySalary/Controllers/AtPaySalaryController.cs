/*
 * Serves an ASP.NET MVC screen where at-pay salary values for a chosen month are loaded into a
 * FarPoint spreadsheet, filled, edited, saved and imported from uploaded files. The LoadForm
 * actions build the sheet and store the filter model in TempData under one key. Save, Execute and
 * Import later pull that stored model back through MaintainPaySalaryBOData, so LoadForm has to run
 * first in the same flow. Every business manager is built from the session context decrypted in
 * the constructor. Import templates are JSON text files in a server folder; the template actions
 * list, write, read and delete them, and the import reads its column mapping from one of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FarPoint.Mvc.Spread;
using Newtonsoft.Json;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Areas.PaySalary.Models;
using AlreRex.Models;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class AtPaySalaryController : Controller
    {
        #region"Variables"
        /// <summary>
        /// Session context decrypted in the constructor and handed to every manager. It stays null
        /// when the session holds no entry for this session id.
        /// </summary>
        DalriTra objDalriTra = null;
        SalaryProcessManager objSalaryProcessManager = null;
        SalaryStructureManager objSalaryStructureManager = null;
        /// <summary>
        /// Page header loaded in the constructor. It is also written as the module id of every user
        /// log entry.
        /// </summary>
        string UserPageName = string.Empty;
        /// <summary>
        /// TempData key shared by every action that stores or restores the current PaySalaryBO
        /// between requests.
        /// </summary>
        private string TempData_Salary = "Salary_PaySalaryBO";
        //Import Variables
        private string sImportFileUploadPath = CommonController.sAtPaySalaryImportFileUploadPath;
        /// <summary>
        /// Both folders are relative paths. Each use maps them to a physical folder through
        /// CommonController.GetServerMapPath.
        /// </summary>
        private string sImportSavedTemplatePath = CommonController.sAtPaySalaryImportSavedTemplatePath;

        #endregion

        #region"Constructor"
        /// <summary>
        /// Constructor
        /// </summary>
        public AtPaySalaryController()
        {
            // The session entry is keyed by "DalriTra" followed by the session id, so each session
            // reads only its own stored context.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    String action = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    // The title comes from the "pay_basket" page header. Any action other than
                    // Index and Home appends "Entry" directly to it, with no space in between.
                    ViewBag.Title = UserPageName = objUserPageManager.GetPageHeader("pay_basket");
                    if (action != "Index" && action != "Home")
                    {
                        ViewBag.Title = ViewBag.Title + "Entry";
                    }
                }
            }
        }
        #endregion

        #region"Default Page Load(Index)"
        /// <summary>
        /// Index Page
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, 69)]
        public ActionResult Index()
        {
            // Fills the month and pay-mode drop-downs with their default arguments, then shows an
            // empty filter model.
            FillDetails();
            return View(new PaySalaryBO());
        }
        #endregion

        #region"LoadForm GET and POST"
        /// <summary>
        /// Load Form GET Method On Filters Change
        /// </summary>
        /// <param name="FpSpread1"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 69)]
        [HttpGet]
        [ActionName("LoadForm")]
        public ActionResult LoadFormGetMethod([MvcSpread(true)] FpSpread FpSpread1)
        {
            // The model was stored by an earlier LoadForm POST or Save. When it is absent, the
            // method shows an empty model without filling the sheet.
            PaySalaryBO objPaySalaryBO = (PaySalaryBO)TempData[TempData_Salary];
            if (objPaySalaryBO != null)
            {
                objPaySalaryBO.mnth_year_text = SpineStdFunctions.GetMonthYearName(objPaySalaryBO.mnth_year, "MMM");
                int NoOfEmployees = FillSpreadAtPaySalary(FpSpread1, objPaySalaryBO);//fill at paysalary spreadsheet
                // Stores the model again so later Save, Execute and Import requests can still
                // restore it, since they all read this key.
                TempData[TempData_Salary] = objPaySalaryBO;
                if (NoOfEmployees > 0)
                {
                    return View(objPaySalaryBO);
                }
                else
                {
                    // With no employees to show, a batch-bound request is redirected to the batch
                    // page. A month-only request goes back to Index with its month and pay mode
                    // preselected.
                    if (objPaySalaryBO.objBatchMast.Batchid > 0)
                    {
                        return Redirect(objPaySalaryBO.BatchRedirectUrl);
                    }
                    else
                    {
                        FillDetails(objPaySalaryBO.mnth_year, objPaySalaryBO.PayMode);
                        return View("Index", objPaySalaryBO);
                    }
                }
            }
            else
            {
                objPaySalaryBO = new PaySalaryBO();
                return View(objPaySalaryBO);

            }
        }
        /// <summary>
        /// Load Form POST Method On Filters Change
        /// </summary>
        /// <param name="FpSpread1"></param>
        /// <param name="objPaySalaryBO"></param>
        /// <param name="objStandardFilters"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 69)]
        [HttpPost]
        [ActionName("LoadForm")]
        [ValidateAntiForgeryToken]
        public ActionResult LoadFormPostMethod([MvcSpread(true)] FpSpread FpSpread1, PaySalaryBO objPaySalaryBO, StandardFilters objStandardFilters)
        {
            // A month-year of zero means nothing was chosen, so the sheet is not built and the
            // user stays on Index with a warning.
            if (objPaySalaryBO.mnth_year > 0)
            {
                objPaySalaryBO.mnth_year_text = SpineStdFunctions.GetMonthYearName(objPaySalaryBO.mnth_year, "MMM");
                // The posted filters travel on the model so FillSpreadAtPaySalary can narrow them,
                // and later actions read them back from TempData.
                objPaySalaryBO.objStandardFilters = objStandardFilters;
                int NoOfEmployees = FillSpreadAtPaySalary(FpSpread1, objPaySalaryBO);//fill at paysalary spreadsheet
                TempData[TempData_Salary] = objPaySalaryBO;
                if (NoOfEmployees > 0)
                {
                    return View(objPaySalaryBO);
                }
                else
                {
                    if (objPaySalaryBO.objBatchMast.Batchid > 0)
                    {
                        return Redirect(objPaySalaryBO.BatchRedirectUrl);
                    }
                    else
                    {
                        FillDetails(objPaySalaryBO.mnth_year, objPaySalaryBO.PayMode);
                        return View("Index", objPaySalaryBO);
                    }
                }
            }
            else
            {
                FillDetails(objPaySalaryBO.mnth_year, objPaySalaryBO.PayMode);
                this.AddToastMessage("Warning", "Please select a Month - Year.", ToastType.Warning);
                return View("Index", objPaySalaryBO);
            }
        }
        #endregion

        #region"Spread Events"
        /// <summary>
        /// Spreadsheet Update Command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        [MvcSpreadEvent("UpdateCommand", "FpSpread1")]
        ActionResult UpdateCommand(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
        {
            // Handles the spread's UpdateCommand event for FpSpread1. The command argument carries
            // the row index and EditValues carries that row's new cell values; the LoadForm view
            // is rendered afterwards.
            FpSpread spread = (FpSpread)sender;
            int rowindex = (int)e.CommandArgument;
            ArrayList alava = new ArrayList();
            alava = e.EditValues;
            return View("LoadForm");
        }
        #endregion

        #region"Back To Index"
        /// <summary>
        /// Redirect Back To Index
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, 69)]
        [ActionName("Home")]
        public ActionResult BackToIndex()
        {
            // Falls back to an empty model when nothing is stored, so the Index drop-downs then
            // get a zero month and an empty pay mode.
            PaySalaryBO objPaySalaryBO = (PaySalaryBO)TempData[TempData_Salary];
            if (objPaySalaryBO == null)
            {
                objPaySalaryBO = new PaySalaryBO();
            }
            
            FillDetails(objPaySalaryBO.mnth_year, objPaySalaryBO.PayMode);
            return View("Index", objPaySalaryBO);
        }
        #endregion

        #region"Save"
        /// <summary>
        /// Save At Pay Basket  Paysalary
        /// </summary>
        /// <param name="FpSpread1"></param>
        /// <param name="objPaySalaryBO"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 69)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save([MvcSpread(true)] FpSpread FpSpread1, PaySalaryBO objPaySalaryBO)
        {
            string Message = null;
            string OrValue = string.Empty;
            int LockedCount = 0;
            bool IsLocked = false;
            List<PaySlipFilter> lstPaySlipFilter = null;
            // Replaces the posted model with the one stored by LoadForm, keeping only the posted
            // Methods value.
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);
            // A basket bound to a batch is checked against that batch's progress rows before
            // anything is written. Without a batch, the employees in process status 3 for the
            // month are fetched instead and passed to the save.
            if (objPaySalaryBO?.objBatchMast?.Batchid > 0)
            {
                //To check whether basket is locked or not
                BatchMastManager objBatchMastManager = new BatchMastManager(objDalriTra);
                BatchMast objBatchMast = objBatchMastManager.GetItem(objPaySalaryBO.objBatchMast.Batchid, (byte)0);
                // With exactly four progress rows, the entry is reported locked when a stage 1 row
                // has status 3. With more than four rows, only the most recently modified row
                // decides, again on status 3.
                if (objBatchMast != null && objBatchMast.lstSalaryProgress.Count == 4 && objBatchMast.lstSalaryProgress.Exists(x => x.ProcessStage == 1 && x.ProcessStatus == 3))
                {
                    this.AddToastMessage("Error", "Pay Time Basket entry is already locked.", ToastType.Error);
                    IsLocked = true;
                }
                else if (objBatchMast != null && objBatchMast.lstSalaryProgress.Count > 4 && objBatchMast.lstSalaryProgress.OrderByDescending(x => x.LastModified).FirstOrDefault().ProcessStatus == 3)
                {
                    this.AddToastMessage("Error", "Modify Pay Time Basket entry is already locked.", ToastType.Error);
                    IsLocked = true;
                }
            }
            else
            {
                SalarySlipManager objSalarySlipManager = new SalarySlipManager(objDalriTra);
                // The month is passed as both the start and the end of the range, so only this one
                // month is searched.
                lstPaySlipFilter = objSalarySlipManager.GetEmployeesListByProcessStatus(objPaySalaryBO.mnth_year, objPaySalaryBO.mnth_year, 3, false, ref OrValue);
            }
            if (!IsLocked)
            {
                // This runs only when no lock was found. LockedCount comes back through ref and
                // holds the number of employees the warning below reports as not modifiable.
                objSalaryStructureManager = new SalaryStructureManager((SalaryStructure.SalaryPayType)SalaryStructure.SalaryPayType.AtPay, objDalriTra);
                if (objSalaryStructureManager.SaveAtPaySalary(FpSpread1, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid, lstPaySlipFilter, ref LockedCount))
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    if (objPaySalaryBO.objBatchMast.Batchid > 0)
                    {
                        //To update batch progress
                        BatchMastManager objBatchMastManager = new BatchMastManager(objDalriTra);
                        BatchMast objBatchMast = objBatchMastManager.GetItem(objPaySalaryBO.objBatchMast.Batchid, (byte)0);
                        // Only when the batch has more than four progress rows are the newest
                        // stage 7 and stage 8 rows set to status 2.
                        if (objBatchMast.lstSalaryProgress.Count > 4)
                        {
                            SalaryProgress objSalaryProgress = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage == 7).OrderByDescending(x => x.LastModified).FirstOrDefault();
                            objSalaryProgress.ProcessStatus = 2;
                            objSalaryProgress.LastModified = DateTime.Now;
                            objBatchMastManager.UpdateSalaryProgressByName(objSalaryProgress);

                            objSalaryProgress = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage == 8).OrderByDescending(x => x.LastModified).FirstOrDefault();
                            objSalaryProgress.ProcessStatus = 2;
                            // Stage 8 is stamped one second after stage 7 so it sorts as the
                            // newest row. The lock check above reads the newest row's status, so
                            // the next Save sees this status 2 unless a newer row is added.
                            objSalaryProgress.LastModified = DateTime.Now.AddSeconds(1);
                            objBatchMastManager.UpdateSalaryProgressByName(objSalaryProgress);
                        }
                    }
                }
                else
                {
                    // A failed save with an empty ErrorMsg shows no toast at all.
                    if (objSalaryStructureManager.ErrorMsg != string.Empty)
                    {
                        this.AddToastMessage("Error", objSalaryStructureManager.ErrorMsg, ToastType.Error);
                    }
                }
                // The locked-employee warning applies only to month-only saves, the only path
                // where lstPaySlipFilter is loaded.
                if (lstPaySlipFilter != null && lstPaySlipFilter.Count > 0)
                {
                    if (LockedCount > 0)
                    {
                        Message = "Unable to modify pay time basket entry for " + LockedCount + " employee's because pay time basket entry is already locked.";
                        this.AddToastMessage("Warning", Message, ToastType.Warning);
                    }
                }
            }
            //Fill Import Columns for import function at the time of file upload
            GetImportColumns();
            // The model is rendered with the LoadForm view, so the sheet and its import panel stay
            // on screen after saving.
            return View("LoadForm", objPaySalaryBO);
        }
        #endregion

        #region"Execute"
        /// <summary>
        /// Execute  Method fill values such as sum of overtime during the month,present days in particular month,sum of overtime on holidays,sum of overtime on sundays.
        /// </summary>
        /// <param name="FpSpread1"></param>
        /// <param name="objPaySalaryBO"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 69)]
        [HttpPost]
        public ActionResult Execute([MvcSpread(true)] FpSpread FpSpread1,PaySalaryBO objPaySalaryBO)
        {
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);
            // When the stored model carries no filters, nothing is filled and the sheet is
            // rendered as posted.
            if (objPaySalaryBO.objStandardFilters != null)
            {
                objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
                // Fills values into the posted sheet for the stored filters, month and batch id.
                // The employee count is then taken from the sheet's row count rather than from a
                // return value.
                objSalaryProcessManager.FillAtPaySalaryValues(FpSpread1, objPaySalaryBO.objStandardFilters, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid);
                objPaySalaryBO.NoOfEmployees = FpSpread1.ActiveSheetView.RowCount;
                // An empty ErrorMsg counts as success; any other text is shown as the error.
                if (objSalaryProcessManager.ErrorMsg != string.Empty)
                {
                    this.AddToastMessage("Error", objSalaryProcessManager.ErrorMsg, ToastType.Error);
                }
                else
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.FillSalaryStructureValuesSuccess, ToastType.Success);
            }
            //Fill Import Columns for import function at the time of file upload
            GetImportColumns();
            return View("LoadForm", objPaySalaryBO);
        }

        #endregion

        #region"Getting Data for report template settings"
        /// <summary>
        /// method to get list of saved import templates
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetReportTemplates()
        {
            List<ReportWriter.Models.ReportTemplate> lstReportTemplate = new List<ReportWriter.Models.ReportTemplate>();
            // The folder is created when missing, so the listing below does not fail because the
            // directory is absent.
            var path = CommonController.GetServerMapPath(sImportSavedTemplatePath);

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            // The array is first sized by the number of .txt files and is refilled with bare names
            // only when at least one exists. An empty folder yields an empty list.
            string[] lstFileNames = new string[Directory.GetFiles(path, "*.txt").Count()];
            if (lstFileNames.Length > 0)
                lstFileNames = Directory.GetFiles(CommonController.GetServerMapPath(sImportSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();
            foreach (var item in lstFileNames)
            {
                // "%20" in a stored name is read as a space when opening the file, so "Pay%20Jan"
                // opens "Pay Jan.txt".
                var reader = System.IO.File.ReadAllText(path + item.Replace("%20", " ") + ".txt");
                try
                {
                    // Only files whose text deserializes as a PaySalaryImport are listed; a file
                    // that throws is left out and the loop moves on. The deserialized object is
                    // not kept, and the listed date is the file's last write time.
                    PaySalaryImport objPaySalaryImport = JsonConvert.DeserializeObject<PaySalaryImport>(reader);
                    lstReportTemplate.Add(new ReportWriter.Models.ReportTemplate { FileName = item, CreatedDate = System.IO.File.GetLastWriteTime(path + item + ".txt") });
                }
                catch (Exception)
                {

                }
            }
            // Each entry carries the bare file name, which SelectTemplate and Import turn back
            // into a .txt path.
            return Json(new AjaxResult<List<ReportWriter.Models.ReportTemplate>>(lstReportTemplate), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// method to save import template settings
        /// </summary>
        /// <param name="objPaySalaryImport"></param>
        /// <returns></returns>
        public ActionResult SaveSettings(PaySalaryImport objPaySalaryImport)
        {
            try
            {
                // Whatever extension the client sends is replaced by .txt. "March.csv" and "March"
                // both become "March.txt", and "a.b.c" becomes "a.b.txt".
                objPaySalaryImport.TemplateName = string.Format("{0}.txt", Path.GetFileNameWithoutExtension(objPaySalaryImport.TemplateName));
                string json = JsonConvert.SerializeObject(objPaySalaryImport, Formatting.Indented);

                var path = CommonController.GetServerMapPath(sImportSavedTemplatePath);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                // Existence is checked before writing, so the log below can tell a new template
                // from an overwritten one.
                bool FileExist = System.IO.File.Exists(path + objPaySalaryImport.TemplateName);
                System.IO.File.WriteAllText(path + objPaySalaryImport.TemplateName, json);

                // Reads the written file back and uses its TemplateName for the log, with the
                // ".txt" suffix removed.
                var reader = System.IO.File.ReadAllText(path + objPaySalaryImport.TemplateName);
                objPaySalaryImport = JsonConvert.DeserializeObject<PaySalaryImport>(reader);

                if (FileExist)
                {
                    SaveUserLog(UserLog.UserLogMode.Modify, string.Format("Import template modified with name: {0}", objPaySalaryImport.TemplateName.Replace(".txt", "")));
                }
                else
                {
                    SaveUserLog(UserLog.UserLogMode.Save, string.Format("Import template added with name: {0}", objPaySalaryImport.TemplateName.Replace(".txt", "")));
                }
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // Any exception, whether from serialization, disk access or logging, returns false
                // to the client instead of an error page.
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// method to delete import template settings
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public ActionResult DeleteSettings(string fileName)
        {
            try
            {
                var path = CommonController.GetServerMapPath(sImportSavedTemplatePath);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                // A name without an extension gets ".txt" appended, so "March" becomes
                // "March.txt"; a name with any extension is used as given. GetFilePathInFolder
                // throws for a name that resolves outside the folder, which ends in the false
                // result below.
                System.IO.File.Delete(GetFilePathInFolder(path, Path.GetExtension(fileName) == "" ? fileName + ".txt" : fileName));
                // The log records the name as the client sent it, including any extension.
                SaveUserLog(UserLog.UserLogMode.Delete, string.Format("Import Template deleted with name: {0}", fileName));
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult SelectTemplate(string template)
        {
            // Keeps the name exactly as received, "%20" included, so the returned template carries
            // it unchanged.
            string actTemplate = template;
            PaySalaryImport objPaySalaryImport = null;
            if (!string.IsNullOrEmpty(template))
            {
                string path = CommonController.GetServerMapPath(sImportSavedTemplatePath);
                // File.ReadAllText throws when the template file does not exist. An empty file
                // returns null JSON, and so does an empty template name.
                string stream = System.IO.File.ReadAllText(GetFilePathInFolder(path, template.Replace("%20", " ") + ".txt"));
                if (stream != "")
                {
                    objPaySalaryImport = JsonConvert.DeserializeObject<PaySalaryImport>(stream);
                    objPaySalaryImport.TemplateName = actTemplate;
                    // CompCode and User are blanked before the template goes back to the client.
                    objPaySalaryImport.CompCode = "";
                    objPaySalaryImport.User = "";
                }
            }
            return Json(objPaySalaryImport, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region"Import"
        /// <summary>
        /// Import PayTime Basket
        /// </summary>
        /// <param name="objPaySalaryImport"></param>
        /// <param name="objFileUploder"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 69)]
        [HttpPost]
        public ActionResult Import(PaySalaryImport objPaySalaryImport, FileUploder objFileUploder)
        {
            string result = "";
            // The template name, month and zero flag are copied out first, because the posted
            // object is replaced further down by the template file's contents.
            string TemplateName = objPaySalaryImport.TemplateName;
            int Mnth_Year = objPaySalaryImport.mnth_year;
            bool DoNotUpdateZero = objPaySalaryImport.DoNotUpdateZero;
            PaySalaryBO objPaySalaryBO = new PaySalaryBO();
            // Import works from the model stored by LoadForm, which supplies the batch id and
            // filters that choose the employees.
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);
            // Formatting turns a null template name into an empty string, so the Replace below
            // does not throw.
            TemplateName = string.Format("{0}", TemplateName);
            var path = CommonController.GetServerMapPath(sImportSavedTemplatePath);
            string templateFilePath = GetFilePathInFolder(path, TemplateName.Replace("%20", " ") + ".txt");
            if (System.IO.File.Exists(templateFilePath))
            {
                var reader = System.IO.File.ReadAllText(templateFilePath);
                // From here on, the column mapping comes from the stored template, not from the
                // posted request.
                objPaySalaryImport = JsonConvert.DeserializeObject<PaySalaryImport>(reader);
                if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
                {
                    objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
                    // The uploaded file name is resolved inside the upload folder, and
                    // GetFilePathInFolder throws if it resolves elsewhere.
                    string filepath = GetFilePathInFolder(CommonController.GetServerMapPath(sImportFileUploadPath), objFileUploder.savedFileName);
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    DataTable dtEmp = null;
                    // This map of the emp_code, emp_t_code and gradeid columns, each to "empinfo",
                    // is passed to EmployeeManager.GetList for either employee source below.
                    Dictionary<string, string> dicProcessName = new Dictionary<string, string>()
                    {
                        {"emp_code","empinfo"},
                        {"emp_t_code","empinfo"},
                        {"gradeid","empinfo"}
                    };

                    // A batch-bound basket imports for the batch's employees and passes no
                    // filters. Otherwise the stored filters pick the employees, with batch id 0.
                    if (objPaySalaryBO.objBatchMast.Batchid > 0)
                    {
                        dtEmp = objEmployeeManager.GetList(null, dicProcessName, objPaySalaryBO.objBatchMast.Batchid);
                    }
                    else
                    {
                        dtEmp = objEmployeeManager.GetList(objPaySalaryBO.objStandardFilters, dicProcessName, 0);
                    }

                    result = objSalaryProcessManager.ImportAtPayDaysOrSalary(filepath, DraroTro.BO.Salary.Enum.ImportType.AtPay, Mnth_Year, DoNotUpdateZero, objPaySalaryImport.lstSalaryColumn, dtEmp);
                    // An empty result is success. The NoEmployeeFound resource text becomes an
                    // Info response, and any other text is passed back as the error.
                    if (result == "")
                    {
                        return Json(new AjaxStatusResult<string, string>("Success", string.Format("PayTime {0}", SpineCommonLib.Properties.Resources.ImportSuccess)), JsonRequestBehavior.AllowGet);
                    }
                    else if (result == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                    {
                        return Json(new AjaxStatusResult<string, string>("Info", "No employee(s) found to import data."), JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new AjaxStatusResult<string, string>("Error", result), JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    // A missing upload and a missing template both answer with an AjaxResult of
                    // false and a message, a different shape from the status results above.
                    return Json(new AjaxResult<bool, string>(false, "Please upload the file"), JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new AjaxResult<bool, string>(false, "Template not found."), JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
        #region"All Private Methods"
        /// <summary>
        /// Fill Spreadsheet At Pay Basket
        /// </summary>
        /// <param name="FpSpread1"></param>
        /// <param name="objPaySalaryBO"></param>
        /// <returns></returns>
        private int FillSpreadAtPaySalary([MvcSpread(true)] FpSpread FpSpread1, PaySalaryBO objPaySalaryBO)
        {
            // The process manager is kept in the field, and its ErrorMsg after the fill decides
            // which toast is shown below.
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);

            //Get Salary Month Date
            SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            SalaryMonth objSalaryMonth = objSalaryMonthManager.GetItem(objPaySalaryBO.mnth_year);

            //Set StandardFilters For Employees
            objPaySalaryBO.objStandardFilters.EmployeeStatus = "Current";
            objPaySalaryBO.objStandardFilters.EmpFromDate = objSalaryMonth.DtFrom1;
            objPaySalaryBO.objStandardFilters.EmpToDate = objSalaryMonth.DtTo1;

            objPaySalaryBO.NoOfEmployees = objSalaryProcessManager.FillSpreadAtPaySalary(FpSpread1, objPaySalaryBO.objStandardFilters, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid, objPaySalaryBO.PayMode, objPaySalaryBO.DoNotShowProcessedEmp);
            if (objPaySalaryBO.NoOfEmployees > 0)
            {
                int cols;
                // In view mode, every column is locked and shaded MistyRose, which makes the sheet
                // read-only, and no import columns are prepared.
                if (objPaySalaryBO.ViewPayBaskSalaryDays)
                {
                    for (cols = 0; cols < FpSpread1.ActiveSheetView.ColumnCount; cols++)
                    {
                        FpSpread1.ActiveSheetView.Columns[cols].Locked = true;
                        FpSpread1.ActiveSheetView.Columns[cols].BackColor = System.Drawing.Color.MistyRose;
                    }
                }
                else
                {
                    //Fill Import Columns for import function when load spreadsheet
                    GetImportColumns();
                }
            }
            // Two known resource messages become Info toasts with their own text, and any other
            // non-empty message is shown as an error. The count is returned whatever the message.
            if (objSalaryProcessManager.ErrorMsg == SpineCommonLib.Properties.Resources.NoDetails)
            {
                this.AddToastMessage("", "No salary head found for the selected employee(s).", ToastType.Info);
            }
            else if (objSalaryProcessManager.ErrorMsg == SpineCommonLib.Properties.Resources.NoEmployeeFound)
            {
                this.AddToastMessage("", "No employee(s) found.", ToastType.Info);
            }
            else if (objSalaryProcessManager.ErrorMsg != string.Empty)
            {
                this.AddToastMessage("Sorry !!!", objSalaryProcessManager.ErrorMsg, ToastType.Error);
            }
            return objPaySalaryBO.NoOfEmployees;
        }

        /// <summary>
        /// Fills the details.
        /// </summary>
        private void FillDetails(int mnth_year = 0, string payMode = "")
        {
            // Builds the drop-down of unlocked months and the pay-mode list from the EMPINFO MODE
            // constants, passing the arguments along to each builder.
            ViewBag.mnth_year = CommonController.FillUnlockedMonthsDropDown(mnth_year);
            ViewBag.PayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", payMode);
        }
        private static string GetFilePathInFolder(string folderPath, string fileName)
        {
            // For example, folder "C:\t" becomes "C:\t\"; the name "..\x.txt" resolves to
            // "C:\x.txt", which does not start with "C:\t\", so the method throws. The trailing
            // separator also stops a sibling such as "C:\t2\a.txt" from passing the
            // case-insensitive prefix test.
            string basePath = Path.GetFullPath(folderPath);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Invalid file name.");
            return fullPath;
        }
        private PaySalaryBO MaintainPaySalaryBOData(PaySalaryBO objPaySalaryBO)
        {
            // LoadForm must already have stored the model under the shared key; Save, Execute and
            // Import all go through here. Only Methods is taken from the posted object, and the
            // result is stored again for the next request.
            PaySalaryBO objPaySalaryBOSession = (PaySalaryBO)TempData[TempData_Salary];
            objPaySalaryBOSession.Methods = objPaySalaryBO.Methods;
            objPaySalaryBO = objPaySalaryBOSession;
            TempData[TempData_Salary] = objPaySalaryBO;
            return objPaySalaryBO;
        }
        private void GetImportColumns()
        {
            FileUploder objFileUploder = new FileUploder();
            // The upload control accepts .txt and .csv files and saves them into the same folder
            // that Import reads uploaded files from.
            objFileUploder.uploadPath = sImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;
            SalaryProcessManager objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            // Loads the column codes for the at-pay import type into ViewBag next to the uploader
            // settings.
            ViewBag.lstColumnCodes = objSalaryProcessManager.GetImportColumns(DraroTro.BO.Salary.Enum.ImportType.AtPay, 0);
        }

        /// <summary>
        /// Method to save user log.
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="Remark"></param>
        private void SaveUserLog(UserLog.UserLogMode pAction, string Remark)
        {
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            UserLog objUserLog = new UserLog();
            // Convert.ToByte throws OverflowException when the user id is above 255, and then no
            // log entry is saved.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            // The module id is the page header read in the constructor, and it is empty if the
            // session held no context.
            objUserLog.ModuleId = UserPageName;
            objUserLog.ActionId = (byte)pAction;
            objUserLog.Remarks = Remark;
            objUserLogManager.Save(objUserLog);
        }
        #endregion
    }

}
