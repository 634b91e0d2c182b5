/*
 * Serves the final settlement (FNF) statement and projection pages: it picks an HTML template,
 * fetches settlement data per employee and month, renders the filled HTML to PDF, and bundles
 * saved PDFs into a zip. The constructor restores the session's DalriTra object and database name,
 * which nearly every action then uses. The template folder is listed to fill the page, GetEmpList
 * and GetFinalSettlementData return JSON for the grid, and GenratePDFFile saves one statement PDF
 * per employee. SetLink and DownloadAllInOnZip then find those PDFs through the shared
 * "{mDbName}_{EmpTCode}_Statement.pdf" naming, so all three must keep the same pattern.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Mvc;
using AlreRex.Models;
using DraroTro.BO;
using DraroTro.BLL;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineCommonLib;
using System.Web.Script.Serialization;
using System.Net.Mail;
using System.Security.Cryptography;

using SpineSalary.BLL;
using FarPoint.Web.Spread;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.IO.Compression;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI;
namespace AlreRex.Areas.PaySalary.Controllers
{
    public class FinalSettlementController : Controller
    { 
        #region page level declaration
        /// <summary>
        /// Passed to Type.GetType in DownloadErrorLogFile so the exception log records a type for
        /// the error.
        /// </summary>
        private const string MYNAMESPACE = "SpineSalary.BLL.FinalSettlementController";
        private DalriTra objDalriTra = null;
        private FinalSettlementManager objFinalSettlementManager = null;
        private EmployeeManager objEmployeeManager = null;
        private UserSpineManager objUserSpineManager = null;
        /// <summary>
        /// Path prefixes come from CommonController statics and are copied when the controller is
        /// built. The generate path is held twice under two casings, and each is read by different
        /// methods.
        /// </summary>
        private string finalSettlementTemplatePath = CommonController.finalSettlementTemplatePath;
        private string fnfEmailTemplatePath = CommonController.fnfEmailTemplatePath;
        /// <summary>
        /// Stays empty when the session has no DalriTra entry. It prefixes every statement PDF
        /// name, so an empty value changes the names that SetLink and DownloadAllInOnZip look for.
        /// </summary>
        private string mDbName = string.Empty;
        public string FinalSettlementErrFilePath = CommonController.FinalSettlementErrFilePath;
        private string FinalSettlementGenratePath = CommonController.FinalSettlementGenratePath;
        private string commonZipPath = CommonController.commonZipPath;
        private string finalSettlementGenratePath = CommonController.FinalSettlementGenratePath;
        #endregion

        #region Constructor

        public FinalSettlementController()
        {
            // The session key embeds the SessionID. When the entry is missing, objDalriTra and the
            // managers stay null and no title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                SoldaFen.BLL.UserPageManager objUserPageManger = new SoldaFen.BLL.UserPageManager(objDalriTra);
                string Title = string.Empty;
                // ToLower makes the check case-insensitive, so any URL containing "projection"
                // gets the projection page header. FillDropDown repeats this test to pick the
                // matching template.
                if (System.Web.HttpContext.Current.Request.Url.ToString().ToLower().Contains("projection"))
                {
                    Title = objUserPageManger.GetPageHeader("FinalSettProjection");
                }
                else
	            {
                    Title = objUserPageManger.GetPageHeader("FNFStatement");
	            }
                ViewBag.Title = Title;
            }
        }
        #endregion

        #region common method for submit ,cancel,delete function
        /// <summary>
        /// It will be used to add menu rights.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 104)]
        public ActionResult Index()
        {
            // Must run before View so ViewBag holds the template list values the view reads.
            FillDropDown();
            ViewBag.IsProjectionPage = false;
            return View(new StandardFilters());
        }
       
        [MenuWelvoVoter(UserAction.View, 106)]
        [HttpPost]
        public JsonResult GetFinalSettlementData(List<MacroTemplate> lstMacro, List<PaySlipFilter> lstPaySlipFilter,bool UnpaidAmount)
        
        {
            string finalSettlementErrLogFileName = string.Empty;
            string strJsonErrLog = string.Empty;
            Dictionary<string, List<MacroTemplate>> keyValuePairs = new Dictionary<string, List<MacroTemplate>>();
            objFinalSettlementManager = new FinalSettlementManager(objDalriTra);
            foreach (PaySlipFilter item in lstPaySlipFilter)
            {
                List<PaySlipFilter> objPaySlipFilter = new List<PaySlipFilter>();
                objPaySlipFilter.Add(item);
                // The manager gets a one-item filter list, so each employee/month is fetched
                // separately. The same ref error variables go to every call, so their final
                // content depends on how the manager updates them.
                Dictionary<PaySlipFilter, List<MacroTemplate>> ObjAllData = objFinalSettlementManager.GetFinalSettlementData(objDalriTra, lstMacro, objPaySlipFilter, UnpaidAmount, ref strJsonErrLog,ref finalSettlementErrLogFileName);
                if (ObjAllData != null)
                {
                    foreach (var itemresult in ObjAllData)
                    {
                        // The key joins EmpCode and MnthYr with a pipe. For example, EmpCode 15
                        // and MnthYr "M1" give "15|M1". Dictionary.Add throws if two filters yield
                        // the same pair.
                        keyValuePairs.Add(string.Format("{0}|{1}",itemresult.Key.EmpCode,itemresult.Key.MnthYr),itemresult.Value);
                    }
                }
            }
    
            if (keyValuePairs != null && keyValuePairs.Count > 0)
            {
                return Json(new { success = true, data = keyValuePairs, errorLog = strJsonErrLog, errorLogFileName = finalSettlementErrLogFileName }, JsonRequestBehavior.AllowGet );
            }
            else
            {
                bool isNoRecords = false;
                // An empty result with no error log name counts as "no records": the message
                // becomes "No details available." and dataNotFound is true. If an error log name
                // exists, that name is sent as the message with dataNotFound false.
                if (Convert.ToString(finalSettlementErrLogFileName ?? "").Trim() == string.Empty)
                {
                    finalSettlementErrLogFileName = "No details available.";
                    isNoRecords = true;
                }
                return Json(new { success = false, message = finalSettlementErrLogFileName, dataNotFound = isNoRecords }, JsonRequestBehavior.AllowGet);
            } 

        }

        /// <summary>
        /// It is a Download editor data  method.
        /// </summary>
        /// <param name="htmlData">string htmlData</param>
        /// <returns>FileResult</returns>
        [MenuWelvoVoter(UserAction.View, 104)]
        [ValidateInput(false)]
        [HttpPost]
        
        public ActionResult DownloadFinalSettlement(string htmlData, string templateName, string emp_T_code, int empcode, bool addPass, bool isMultiple)
        {
            string fileName = string.Empty;
            string savedFileName = string.Empty;
            fileName = String.Format("{0}_{1}", this.mDbName, emp_T_code);
            // The template value arrives in the "../" form built by FillDropDown. Stripping "../"
            // before GetFullPath turns it back into an app-relative path.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            PDFSetting objPdfSettings = new PDFSetting();
            // A single statement is scaled to fit both page height and width and named
            // "{mDbName}_{emp_T_code}". Several statements in one document only fit width, so
            // content can run across pages, and they share a fixed name.
            if (!isMultiple)
            {                
                objPdfSettings.FitPageHeight = true;
                objPdfSettings.FitPageWidth = true;
            }
            else
            {
                objPdfSettings.FitPageWidth = true;
                fileName = "MultipleFinalSettlement";
            }
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, savedFileName, objPdfSettings);
          
        }
       

        #endregion


        public ActionResult Projection()
        {
            FillDropDown();
            ViewBag.IsProjectionPage = true;
            // Reuses the Index view; IsProjectionPage is the flag that tells the view which mode
            // to show.
            return View("index", new StandardFilters());
        }
        
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, data = this.GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetEmpList(StandardFilters obj, bool GenerateFile)
        {
            FinalSettlementManager objFinalSettManager = new FinalSettlementManager(objDalriTra);

            // The error log name below is built from the current year and the millisecond part of
            // the clock.
            string strFinalSettlementPath = CommonController.GetServerMapPath(FinalSettlementErrFilePath);
            string finalSettlementErrLogFileName = "FinalSettlementErr" + System.DateTime.Now.Year + System.DateTime.Now.Millisecond + ".txt";
            StringBuilder strFinalSettlementErr = new StringBuilder();

            // The manager appends any per-employee problems to strFinalSettlementErr through the
            // ref parameter.
            List<PaySlipFilter> result = objFinalSettManager.GetEmployeeList(obj, ref strFinalSettlementErr);

            if (result != null)
            {
                foreach (PaySlipFilter item in result)
                {
                    item.objFileUploader= new FileUploder();
                    // Fills each row's FileUploder with the saved statement PDF, if one exists, so
                    // the grid can offer it for download.
                    SetLink(item.EmpTCode, item.objFileUploader);

                }
            }

            // The log file is written only when GenerateFile is true. The name is still returned
            // whenever errors exist.
            if (strFinalSettlementErr.Length > 0 & GenerateFile)
            {
                SpineCommonLib.SpineException.LogErrorInFile(strFinalSettlementPath, Path.GetFileNameWithoutExtension(finalSettlementErrLogFileName), strFinalSettlementErr.ToString());
            }

            var jsonOutput = Json(new { success = result == null ? false : true, data = result, errorLogFileName = strFinalSettlementErr.Length > 0 ? finalSettlementErrLogFileName : "" }, JsonRequestBehavior.AllowGet);
            // Raised to int.MaxValue so large employee lists are not rejected by the default JSON
            // length limit.
            jsonOutput.MaxJsonLength = int.MaxValue;
            return jsonOutput;
        }




        #region "Download Error Log File"

        [SkipDecryptActionParam]
        public ActionResult DownloadErrorLogFile(string FileName)
        {
            try
            {
                // The incoming name's extension is dropped and "_error.txt" is appended under the
                // error folder. For example, "FinalSettlementErr1.txt" maps to
                // "FinalSettlementErr1_error.txt".
                string savedFileName = FinalSettlementErrFilePath + Path.GetFileNameWithoutExtension(FileName) + "_error.txt";
                // ReadAllText throws if the file is absent, which falls into the catch and returns
                // a JSON message instead of a file.
                string content = System.IO.File.ReadAllText(CommonController.GetServerMapPath(savedFileName));
                if (System.IO.File.Exists(CommonController.GetServerMapPath(savedFileName)))
                {
                    // The log is removed once read, so a second request for the same name takes
                    // the error path.
                    System.IO.File.Delete(CommonController.GetServerMapPath(savedFileName));
                }

                return File(Encoding.UTF8.GetBytes(content), "text/plain", FileName);
            }
            catch (Exception ex)
            {   
                string strMessage = string.Empty;
                strMessage = "Error: In downloading file";
                System.Type type = System.Type.GetType(MYNAMESPACE);                
                SpineCommonLib.SpineException.ExceptionLog(string.Format("Error in downloading file {0}.", FileName), ex, type, SpineCommonLib.SpineException.SpineExceptionType.General);
                return Json(strMessage, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        /// <summary>
        /// Looks for "{mDbName}_{emp_T_code}_Statement.pdf" in the generate folder. With mDbName
        /// "Pay" and code "E1", that is "Pay_E1_Statement.pdf". When present, both names and the
        /// folder are set; otherwise all three are cleared to empty strings.
        /// </summary>
        public void SetLink(string emp_T_code, FileUploder objFileUploader)
        {
            string fileName = string.Empty;
            string PayslipPath =FinalSettlementGenratePath;
            PayslipPath = string.Format(@"{0}", PayslipPath);
            if (System.IO.File.Exists(CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}.pdf", PayslipPath, mDbName, emp_T_code, "Statement"))))
            {
                objFileUploader.userFileName = string.Format(@"{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Statement");
                objFileUploader.savedFileName = string.Format(@"{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Statement");
                objFileUploader.uploadPath = PayslipPath;
            }
            else
            {
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }
        [HttpPost]
        public JsonResult GenratePDFFile(List<PaySlipFilter> lstPaySlipFilter)
        {
            try
            {                
                    int counSucceeds = 0;
                    int counFailed = 0;
                    // The template is taken from the first item only, and every item is rendered
                    // with it. An empty list makes FirstOrDefault return null, and the resulting
                    // exception is returned through the catch as success false.
                    string templateFileName = CommonController.GetFullPath(lstPaySlipFilter.FirstOrDefault().templateName.Replace("../", ""));
                    PDFSetting objPdfSettings = new PDFSetting();
                    foreach (PaySlipFilter item in lstPaySlipFilter)
                    {
                        string fileName = string.Empty;
                        string Description = string.Empty;
                        string savedFileName = string.Empty;                        
                        // Must match the name SetLink and DownloadAllInOnZip look for, or the
                        // generated PDF will not be found later.
                        fileName = String.Format("{0}_{1}_{2}", mDbName, item.EmpTCode, "Statement");
                        objPdfSettings.FitPageHeight = true;
                        objPdfSettings.FitPageWidth = true;
                        // Each PDF is written straight into the mapped generate folder, replacing
                        // any file of the same name under PDFCreator's rules. Each result counts
                        // as a success or a failure.
                        if (PDFCreator.ConvertHtmlToPdf(this, item.htmlData, templateFileName, fileName, CommonController.GetServerMapPath(FinalSettlementGenratePath), savedFileName, "", objPdfSettings))
                        {
                            counSucceeds++;
                        }
                        else
                        {
                            counFailed++;
                        }
                       
                    }
                    // Success is reported only when every item converted; a single failure gives
                    // success false with no count or details.
                    if (counSucceeds == lstPaySlipFilter.Count)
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

        [HttpPost]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        public JsonResult DownloadAllInOnZip(List<PaySlipFilter> lstPaySlipFilter, string zipFileName)
        {            
            try
            {
                // zipFileName comes from the client. zippath is the final archive, and outgoing is
                // a folder of the same name under the zip root.
                string zippath = string.Format("{0}{1}.zip", commonZipPath, zipFileName);
                string outgoing = string.Format("{0}{1}/", commonZipPath, zipFileName);
                string serverFilePath = Path.Combine(CommonController.GetServerMapPath(commonZipPath), string.Format("{0}.zip", zipFileName));
                string zipRoot = CommonController.GetServerMapPath(commonZipPath);
                // All three derived paths must resolve under the zip root. A name such as "../x"
                // moves the full path outside it, and the request is refused before any file is
                // touched.
                if (!IsInsideFolder(zipRoot, serverFilePath)
                    || !IsInsideFolder(zipRoot, CommonController.GetServerMapPath(zippath))
                    || !IsInsideFolder(zipRoot, CommonController.GetServerMapPath(outgoing)))
                {
                    return Json(new { success = false, message = "Invalid file name." }, JsonRequestBehavior.AllowGet);
                }
                string tempPath = string.Empty;
                string errorLogDir = string.Empty;
                List<FileUploder> fileList = new List<FileUploder>();
                string fileName = "ErrorLog_FianlSettlement_" + System.DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                var modErrors = new StringBuilder();
                string ErrorDownloadFileName = string.Empty;
                bool foundSome = false;
                bool zipCreated = false;
                int succesCounter = 0;

                tempPath = finalSettlementGenratePath;
               
                using (var memoryStream = new MemoryStream())
                {
                    // leaveOpen is true so memoryStream stays usable after the archive is
                    // disposed. Disposing the archive at the end of this block writes the zip's
                    // central directory, so the copy to disk must come after it.
                    using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Create, true))
                    {
                        foreach (PaySlipFilter item in lstPaySlipFilter)
                        {
                            string filePayslip = string.Empty;
                            string filePayslipName = string.Empty;
                            string fileExt = string.Empty;
                            string savedFileName = string.Empty;
                            savedFileName = String.Format(@"{0}/", tempPath);                                                     
                            
                            filePayslipName = CommonController.GetServerMapPath(string.Format(@"{0}/", tempPath));
                            filePayslip = string.Format("{0}_{1}_Statement.pdf",mDbName,item.EmpTCode);
                            // A missing statement PDF does not stop the loop. The employee's name
                            // and code are recorded for the error log, and the rest are still
                            // added.
                            if (System.IO.File.Exists(string.Format(@"{0}/{1}", filePayslipName, filePayslip)))
                            {
                                archive.CreateEntryFromFile(CommonController.GetServerMapPath(savedFileName + filePayslip), filePayslip);
                                succesCounter = succesCounter + 1;
                            }
                            else
                            {
                                foundSome = true;
                                modErrors.AppendLine(string.Format("{0} ({1}) ", item.EmpName, item.EmpTCode));
                            }
                        }

                    }
                    // If the folder exists it is deleted with its contents; if not, it is created.
                    if (Directory.Exists(CommonController.GetServerMapPath(outgoing)))
                    {
                        Directory.Delete(CommonController.GetServerMapPath(outgoing),true);
                    }
                    else
                    {
                       Directory.CreateDirectory(CommonController.GetServerMapPath(outgoing));
                    }
                    // Any earlier zip of the same name is removed first. If no PDF was found, the
                    // old zip is gone and no new one is written.
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(zippath)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(zippath));
                    }

                    if (succesCounter > 0)
                    {
                        // FileMode.Create writes the buffered archive to serverFilePath. The
                        // stream is rewound first because writing the entries left its position at
                        // the end.
                        using (var fileStream = new FileStream(serverFilePath, FileMode.Create))
                        {
                            memoryStream.Seek(0, SeekOrigin.Begin);
                            memoryStream.CopyTo(fileStream);
                            zipCreated = true;
                        }
                    }

                }

                // The missing-employee list is saved with a header line to a timestamped text file
                // in the generate folder. That folder is created first if it does not exist.
                if (foundSome)
                {
                    string errorLogDir1 = CommonController.GetServerMapPath(tempPath);
                    ErrorDownloadFileName = "Some details missing, please view the error log file.";
                    modErrors.Insert(0, string.Format("File not found for below employees.{0}", Environment.NewLine));
                    if (!Directory.Exists(errorLogDir1))
                        Directory.CreateDirectory(errorLogDir1);

                    if (System.IO.File.Exists(errorLogDir1 + fileName))
                        System.IO.File.Delete(errorLogDir1 + fileName);
                    if (modErrors.Length > 0)
                    {
                        using (StreamWriter sw = new StreamWriter(errorLogDir1 + fileName))
                        {
                            sw.Write(modErrors.ToString());
                        }
                        ErrorDownloadFileName = "Some details missing, please view the error log file.";
                    }
                  
                }
                // success is true even when no PDF was found. The client must check zipCreated,
                // and use fileName with tempPath to fetch the error log.
                return Json(new { success = true, errorDownloadFileName = ErrorDownloadFileName, fileName = fileName, tempPath = tempPath, zipCreated = zipCreated, zipFileName = string.Format("{0}.zip", zipFileName), commonZipPath = commonZipPath }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
       
        /// <summary>
        /// Both paths are normalised with GetFullPath so ".." segments are resolved before
        /// comparing. The root is forced to end in one separator, so "C:\zips" accepts
        /// "C:\zips\a.zip" but rejects "C:\zipsX\a.zip" and the root itself. The comparison ignores
        /// case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        #region Drop Down
        /// <summary>
        /// It will be fill dropdown.
        /// </summary>
        private void FillDropDown()
        {
            List<SelectListItem> objList = new List<SelectListItem>();

            if (Directory.Exists(CommonController.GetServerMapPath(finalSettlementTemplatePath)))
            {
                // Only .html files count as templates. Each one's Text is its name without
                // extension, and its Value is the encoded path with "~/" rewritten to "../", the
                // form DownloadFinalSettlement later undoes.
                string[] files = Directory.GetFiles(CommonController.GetServerMapPath(finalSettlementTemplatePath),"*.html");
                if (files != null)
                {
                    foreach (string item in files)
                    {
                        FileInfo file = new FileInfo(item);
                        objList.Add(new SelectListItem { Text = System.IO.Path.GetFileNameWithoutExtension(file.Name), Value = CommonController.EncodePath(finalSettlementTemplatePath.Replace("~/", "../") + file.Name) });
                    }                    
                }
            }
            if (System.Web.HttpContext.Current.Request.Url.ToString().ToLower().Contains("projection"))
            {
                // Expects a template named fnf_projection (or fnf_statement below), matched
                // case-insensitively. If none matches, FirstOrDefault returns null and reading
                // Value throws.
                ViewBag.FinalSettlTemp = objList != null ? objList.Where(x => x.Text.ToLower() == "fnf_projection").FirstOrDefault().Value : null;
            }
            else
            {
                ViewBag.FinalSettlTemp = objList != null ? objList.Where(x => x.Text.ToLower() == "fnf_statement").FirstOrDefault().Value : null;
            }
            // The email template is always Format1.html from the FNF email folder, encoded the
            // same way as the settlement templates.
            ViewBag.emailTemplate = CommonController.EncodePath(fnfEmailTemplatePath.Replace("~/", "../") + "Format1.html");
        }

        /// <summary>
        /// It will be used to get list of hidden field
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Field list for the "empinfo" page, returned through GethdnCtrls so the client can
            // build its hidden controls.
            return objPageFieldManager.GetList("empinfo", false, false);
        }
        #endregion
    }
}
