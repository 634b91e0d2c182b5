/*
 * Serves the Form 16 tax screen of an MVC area: it renders the page, then answers AJAX posts that
 * generate, list, preview, render, delete and zip per-employee PDF files kept on disk. Each action
 * rebuilds its own manager from the session-held DalriTra object, which the constructor loads
 * before any action runs. File names come from the database name, the employee code and the
 * financial year, and the listing, deletion and zipping actions rebuild the same names to find
 * files made by generation or PDF rendering. Results go back as JSON, and failures per employee
 * are written to a text log under the Form 16 folder.
 */
using DocxToHtml;
using FarPoint.Mvc.Spread;
using RestSharp;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    /// <summary>
    /// Fields set in the constructor feed every action, so an action run without a session value
    /// works with a null DalriTra and an empty database name.
    /// </summary>
    public class Form16Controller : Controller
    {
        /// <summary>
        /// Session-scoped context decrypted in the constructor and passed to every manager built by
        /// the actions.
        /// </summary>
        DalriTra objDalriTra = null;
        Form16Manager objForm16Manager = null;
        UserSpineManager objUserSpineManager = null;
        MacroMasterManager objMacroMasterManager = null;
        /// <summary>
        /// Virtual folder roots copied from CommonController; the constructor assigns them again,
        /// and some actions then append a year folder to the instance copy.
        /// </summary>
        string form16GeneratePath = CommonController.form16GeneratePath;
        string Form12BAGenratePath = CommonController.Form12BAGenratePath;
        string paySlipGenratePath = CommonController.paySlipGenratePath;
        string commonZipPath = CommonController.commonZipPath;
        /// <summary>
        /// Database name used as the first part of Form 16 PDF names, so generated, listed, deleted
        /// and zipped files only line up while it stays the same.
        /// </summary>
        string mDbName = string.Empty;
        /// <summary>
        /// These template paths are static, so the reassignment in every constructor changes them
        /// for the whole application.
        /// </summary>
        public static string form16TemplatePathformat2020 = CommonController.form16TemplatePath + "Format2020.html";
        public static string form16TemplatePathformat2019 = CommonController.form16TemplatePath + "Format2019.html";

        public Form16Controller()
        {
            // The session key joins "DalriTra" and the session id, so only the value stored for
            // the current session is read.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                ViewBag.Title = "Form 16";
            }

            form16GeneratePath = CommonController.form16GeneratePath;
            Form12BAGenratePath = CommonController.Form12BAGenratePath;
            paySlipGenratePath = CommonController.paySlipGenratePath;
            form16TemplatePathformat2020 = CommonController.form16TemplatePath + "Format2020.html";
            form16TemplatePathformat2019 = CommonController.form16TemplatePath + "Format2019.html";
        }

        [MenuWelvoVoter(UserAction.View, 86)]
        public ActionResult Index()
        {
            // Populates the ViewBag entries the view needs (month lists, signatures, email
            // template) before the access rights are added.
            FillDropDowns();
            GetAccessRights();
            return View();
        }

        [MenuWelvoVoter(UserAction.View, 86)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Generate([MvcSpread(true)]FarPoint.Mvc.Spread.FpSpread FpSpread1, StandardFilters objStandardFilters, int FromYear, int FromMonth, DateTime PrintDate, int SignId, bool IsNew)
        {
            // The four counters are passed by reference to the manager and returned unchanged in
            // the JSON, so the page shows the split between generated and not generated.
            bool result = false;
            int generated = 0;
            int notGenerated = 0;
            int Pgenerated = 0;
            int PnotGenerated = 0;
            string errorMessage = string.Empty;
            // A timestamped log name is made up front and always returned, even when no log file
            // is written.
            string fileName = "ErrorLog_Form16_" + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
            string successMessage = string.Empty;
            ColumnSetupManager tCS = new ColumnSetupManager(objDalriTra);
            List<ColumnSetup> ls = tCS.GetList(true);
            bool isColumnSet = false;
            if (SpineDBHelper.SpinePayFilters.UAE_Version || SpineDBHelper.SpinePayFilters.International_version)
            {
                isColumnSet = true;
            }
            else
            {
                // Column setup counts as complete only with exactly 29 rows and at least one
                // non-empty col_code; for example 28 rows, or 29 rows that all have "", leave
                // isColumnSet false.
                if (ls != null && ls.Count == 29 && ls.Exists(a => a.col_code != ""))
                {
                    isColumnSet = true;
                }
            }

            if (isColumnSet)
            {
                // errorMessage is passed by reference, so the callee can fill it and the text
                // flows back to the caller in the JSON.
                if (CommonController.AllowProcess(SpineStdFunctions.MonthYear(FromYear, FromMonth), objDalriTra, ref errorMessage))
                {
                    objForm16Manager = new SpineSalary.BLL.Tax.Form16Manager(objDalriTra);
                    StringBuilder sbMessage = new StringBuilder();
                    // The manager fills sbMessage with per-employee problems; a non-blank builder
                    // is the only thing that causes a log file to be written.
                    result = objForm16Manager.GenerateForm16_2019(FpSpread1, objStandardFilters, FromYear, FromMonth, PrintDate, SignId, ref Pgenerated, ref generated, ref PnotGenerated, ref notGenerated, ref sbMessage);

                    if (!string.IsNullOrWhiteSpace(sbMessage.ToString()))
                    {
                        //log file
                        string serverPath = CommonController.GetServerMapPath(form16GeneratePath);
                        if (!Directory.Exists(serverPath))
                            Directory.CreateDirectory(serverPath);
                        // Any earlier log with the same name is removed first, so the StreamWriter
                        // starts from an empty file.
                        if (System.IO.File.Exists(serverPath + fileName))
                            System.IO.File.Delete(serverPath + fileName);
                        if (sbMessage.Length > 0)
                        {
                            using (StreamWriter outputFile = new StreamWriter(serverPath + fileName))
                            {

                                outputFile.Write(sbMessage.ToString());
                                // The message quotes notGenerated, the count the manager returned
                                // for employees it could not process.
                                successMessage = string.Format("No Process month for {0} employees , please view the error log file.", notGenerated);
                            }
                        }
                    }
                }
            }
            else
            {
                // With incomplete column setup the action skips generation and returns result
                // false with this message.
                errorMessage = "Please define complete Column setup before generating Form 16.";
            }

            return Json(new { Ret_Val = result, Pgenerated = Pgenerated, generated = generated, PnotGenerated = PnotGenerated, notGenerated = notGenerated, ErrorMessage = errorMessage, Errorfilename = fileName, pth = form16GeneratePath, successMessage = successMessage }, JsonRequestBehavior.AllowGet);
        }

        #region || Pay 2019 Methods ||

        [MenuWelvoVoter(UserAction.View, 86)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult View(StandardFilters objStandardFilters, int FromYear, int FromMonth)
        {
            // Only the year is passed to GetList, with 0 periods, so the lookup filters by
            // financial year and not by date range.
            List<int> lstYear = new List<int>();
            lstYear.Add(FromYear);
            // The financial year runs from FromMonth of FromYear to the month before it in the
            // next year; for example FromYear 2019 and FromMonth 4 give 2019-2020.
            int ToYear = FromYear + 1;
            int monYr = SpineStdFunctions.MonthYear(FromYear, FromMonth);
            int toMonYr = SpineStdFunctions.MonthYear(ToYear, FromMonth - 1);

            // Each returned row gets up to three file links, each added only when its PDF exists
            // on disk.
            List<Form16> ListForm16 = GetList(objStandardFilters, 0, 0, lstYear);
            if (ListForm16 != null)
            {
                foreach (Form16 item in ListForm16)
                {
                    // Part B name, for example "db_E001_2019-2020.pdf", inside the "2019-2020/"
                    // folder under the Form 16 root.
                    string savedFileName = string.Format("{0}_{1}_{2}-{3}.pdf", mDbName, item.objEmployee.emp_t_code, FromYear, ToYear);
                    string path = string.Format("{0}{1}-{2}/", form16GeneratePath, FromYear, ToYear);
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(path + savedFileName)))
                    {
                        FileUploder fp = new FileUploder();
                        fp.UniqueId = "PART_B";
                        fp.savedFileName = savedFileName;
                        fp.uploadPath = path;
                        item.lstFileUploader.Add(fp);
                    }

                    // Part A is named by PAN with ToYear and the last two digits of ToYear + 1;
                    // for FromYear 2019, ToYear is 2020 and the name is "PAN_2020-21.pdf" under
                    // "2019-2020/PartA/".
                    savedFileName = string.Format("{0}_{1}-{2}.pdf", item.objEmployee.Pan_no_new, ToYear, (ToYear + 1).ToString().Substring(2, 2));
                    path = string.Format("{0}{1}-{2}/PartA/", form16GeneratePath, FromYear, ToYear);
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(path + savedFileName)))
                    {
                        FileUploder fp = new FileUploder();
                        fp.UniqueId = "PART_A";
                        fp.savedFileName = savedFileName;
                        fp.uploadPath = path;
                        item.lstFileUploader.Add(fp);
                    }

                    // Same year pattern with a "_PARTB_" infix, looked for in the "Form16_GOV"
                    // subfolder.
                    savedFileName = string.Format("{0}_PARTB_{1}-{2}.pdf", item.objEmployee.Pan_no_new, ToYear, (ToYear + 1).ToString().Substring(2, 2));
                    path = string.Format("{0}{1}-{2}/Form16_GOV/", form16GeneratePath, FromYear, ToYear);
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(path + savedFileName)))
                    {
                        FileUploder fp = new FileUploder();
                        fp.UniqueId = "PARTB_GOV";
                        fp.savedFileName = savedFileName;
                        fp.uploadPath = path;
                        item.lstFileUploader.Add(fp);
                    }
                }
            }
            return Json(new { data = ListForm16 }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Delete, 86)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int FromYear, int FromMonth, List<Form16> lstForm16)
        {
            int ToYear = FromYear + 1;
            string result = string.Empty;
            List<string> lstMessage = new List<string>();
            objForm16Manager = new Form16Manager(objDalriTra);
            // Every record gets the first day of FromMonth in FromYear and the last day of the
            // month before it in the next year, so the manager deletes over the full financial
            // year.
            lstForm16.ForEach(a => a.FromDate = SpineStdFunctions.GetStartDateOfMonth(SpineStdFunctions.MonthYear(FromYear, FromMonth)));
            lstForm16.ForEach(a => a.ToDate = SpineStdFunctions.GetLastDateOfMonth(SpineStdFunctions.MonthYear(ToYear, FromMonth - 1)));
            // Physical folder of the year, computed once and used to remove each employee's Part B
            // PDF.
            string tempPath = CommonController.GetServerMapPath(string.Format("{0}{1}-{2}/", form16GeneratePath, FromYear, ToYear));
            foreach (Form16 item in lstForm16)
            {
                // An empty string from the manager means the record was deleted; only then is the
                // matching PDF removed.
                result = objForm16Manager.Delete(item);
                if (result == string.Empty)
                {
                    string dltFile = string.Format("{0}_{1}_{2}-{3}.pdf", mDbName, item.objEmployee.emp_t_code, FromYear, ToYear);
                    if (System.IO.File.Exists(tempPath + dltFile))
                        System.IO.File.Delete(tempPath + dltFile);
                }
                else
                {
                    // Duplicate messages are kept once, so many employees failing for the same
                    // reason give one entry.
                    if (!lstMessage.Exists(x => x == result))
                    {
                        lstMessage.Add(result);
                    }
                }
            }

            // Ret_Val is true only when no employee returned an error message.
            return Json(new { Ret_Val = lstMessage.Count == 0 ? true : false, Message = lstMessage }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 86)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GetEmpForm16Details(int emp_code, int FromYear, int FromMonth, List<MacroTemplate> lstMacro)
        {
            // A non-positive employee code is rejected before any lookup.
            if (emp_code > 0)
            {
                int ToYear = FromYear + 1;
                int monYr = SpineStdFunctions.MonthYear(FromYear, FromMonth);
                int toMonYr = SpineStdFunctions.MonthYear(ToYear, FromMonth - 1);
                objForm16Manager = new Form16Manager(objDalriTra);
                StandardFilters objStandardFilters = new StandardFilters();
                objStandardFilters.EmployeeID = emp_code.ToString();
                // The filter holds only the employee id and the full year range, and only the
                // first returned record is used.
                List<Form16> lstForm16 = GetList(objStandardFilters, monYr, toMonYr);
                Form16 objForm16 = lstForm16 == null ? null : lstForm16.FirstOrDefault();
                if (objForm16 != null)
                {
                    // The manager fills the posted macro list with the employee's values so the
                    // client can render a preview.
                    List<MacroTemplate> lstMacroTemplates = objForm16Manager.GetForm16DetailsForPreview(emp_code, objForm16, lstMacro);
                    return Json(new { Ret_Val = true, lstMacros = lstMacroTemplates, objForm16 }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Ret_Val = false, Message = "Details not available" }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { Ret_Val = false, Message = "Employee not found." }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 86)]
        [HttpPost]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        public ActionResult DownloadForm16(string htmlData, string templateName, int emp_code, string emp_t_code, int FromYear, bool addPass)
        {
            // Builds the same base name used for saved Part B files, without the ".pdf" extension.
            int ToYear = FromYear + 1;
            string pdfName = string.Empty;
            string userPassword = string.Empty;
            string ownerPassword = string.Empty;
            pdfName = string.Format("{0}_{1}_{2}-{3}", mDbName, emp_t_code, FromYear, ToYear);
            // Every "../" sequence is removed from the posted template name before
            // CommonController resolves it to a full path.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            // When addPass is false the download is named "MultipleForm16" and the
            // employee-specific name is dropped.
            if (!addPass)
            {
                pdfName = "MultipleForm16";
            }
            // The PDF is returned to the browser directly; nothing is saved on the server in this
            // action.
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, pdfName, ownerPassword);
        }

        [MenuWelvoVoter(UserAction.View, 86)]
        [HttpPost]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        public JsonResult GeneratePDFFile(string htmlData, string templateName, int emp_code, string emp_t_code, int FromYear)
        {
            try
            {
                int ToYear = FromYear + 1;
                string pdfName = string.Empty;
                string userPassword = string.Empty;
                string ownerPassword = string.Empty;
                pdfName = string.Format("{0}_{1}_{2}-{3}", mDbName, emp_t_code, FromYear, ToYear);
                // Reassigns the instance field, so the year folder, for example "2019-2020/", is
                // part of the path used below and the path returned to the client.
                form16GeneratePath = form16GeneratePath + FromYear + "-" + ToYear + "/";
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                // Saves the rendered PDF into the year folder under the same name that View,
                // Delete and the zip action look for.
                bool result = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, pdfName, CommonController.GetServerMapPath(form16GeneratePath), "", "");
                if (result)
                {
                    return Json(new { Ret_Val = true, fileName = pdfName, path = form16GeneratePath }, JsonRequestBehavior.AllowGet);
                }
                // A false result from the converter gives Ret_Val false without a message, while
                // an exception gives its message.
                return Json(new { Ret_Val = false });
            }
            catch (Exception ex)
            {
                return Json(new { Ret_Val = false, errmsg = ex.Message });
            }
        }

        public ActionResult GetMacroList()
        {
            try
            {
                objMacroMasterManager = new MacroMasterManager(objDalriTra);
                string macroCatrgory = "Form16";
                // Only macros in the "Form16" category are loaded; a null list is sent as an empty
                // list so the client can always iterate.
                List<MacroMaster> lstMacroMaster = objMacroMasterManager.GetMacroMaster(macroCatrgory, false);
                JsonResult json = Json(new { Ret_Val = true, lstMacroMaster = (lstMacroMaster == null) ? new List<MacroMaster>() : lstMacroMaster, TemplateStructure = "" }, JsonRequestBehavior.AllowGet);
                // The macro list can be large, so the default JSON length limit is raised to the
                // maximum.
                json.MaxJsonLength = Int32.MaxValue;
                return json;
            }
            catch (Exception ex)
            {
                return Json(new { Ret_Val = false, errmsg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EmployeeView(EmailBO objEmailBO, string action)
        {
            // The action string picks plain or "Digital Signed" folders for each employee's files.
            IList IList = GetEmployees(objEmailBO, action);
            return Json(new { data = IList }, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the page field list from GethdnCtrlsList wrapped with Ret_Val true.
            return Json(new { Ret_Val = true, PageFieldlist = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetOldFormatEmpCount(StandardFilters objStandardFilters, int FromYear)
        {
            objForm16Manager = new Form16Manager(objDalriTra);
            // The count comes from the manager for the given filters and year and is returned with
            // Ret_Val true.
            int empCount = objForm16Manager.GetOldFormatEmpCount(objStandardFilters, FromYear);
            return Json(new { Ret_Val = true, empCount = empCount }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 86)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Report(StandardFilters objStandardFilters,int FromYear, int FromMonth)
        {
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            int ToYear = FromYear + 1;
            // Same financial year range as View, but passed as month periods, so GetList filters
            // by dates and no file links are added.
            int monYr = SpineStdFunctions.MonthYear(FromYear, FromMonth);
            int toMonYr = SpineStdFunctions.MonthYear(ToYear, FromMonth - 1);
            List<Form16> ListForm16 = GetList(objStandardFilters, monYr, toMonYr);

            return Json(new { data = ListForm16 }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult TempDigSignedPath(string SType, string FromYear, string ToYear)
        {
            string _TempPath = "";
            string _mForm16Path = CommonController.form16GeneratePath;
            string _mForm12BAPath = CommonController.Form12BAGenratePath;
            // Maps SType to a folder path; an unknown type leaves the path empty, and the encoded
            // empty value is still returned.
            if (SType == "Form16Digi")
            {
                _TempPath = _mForm16Path + FromYear + "-" + ToYear + "/DigiSigned/";
            }
            else if (SType == "Form12BADigi")
            {
                // Form 12BA signed files sit in one folder with no year subfolder.
                _TempPath = _mForm12BAPath + "/DigiSigned/";
            }
            else if (SType == "PartA")
            {
                _TempPath = _mForm16Path + FromYear + "-" + ToYear + "/PartA/";
            }
            else if (SType == "Form16DigiGov")
            {
                _TempPath = _mForm16Path + FromYear + "-" + ToYear + "/Form16_GOV/";
            }
            return Json(new { pth = CommonController.EncodePath(_TempPath) }, JsonRequestBehavior.AllowGet);
        }


        [MenuWelvoVoter(UserAction.View, 86)]
        [HttpPost]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        public JsonResult GetListFileUploader(int FromYear, List<PaySlipFilter> lstPaySlipFilter, string zipFileName)
        {
            try
            {
                // zipFilePath is the virtual zip path and serverZipPath the physical one; both,
                // plus the temp folder, must resolve under the common zip folder before any file
                // is touched.
                string zipFilePath = string.Format("{0}{1}.zip", commonZipPath, zipFileName);
                string tempPath = string.Format("{0}{1}/", commonZipPath, zipFileName);
                string serverZipPath = Path.Combine(CommonController.GetServerMapPath(commonZipPath), string.Format("{0}.zip", zipFileName));
                string serverZipRoot = CommonController.GetServerMapPath(commonZipPath);
                // A zip name that leads out of the zip root, such as one containing "..", fails
                // IsInsideFolder and ends the action with "Invalid file name.".
                if (!IsInsideFolder(serverZipRoot, serverZipPath) || !IsInsideFolder(serverZipRoot, CommonController.GetServerMapPath(tempPath)) || !IsInsideFolder(serverZipRoot, CommonController.GetServerMapPath(zipFilePath)))
                {
                    return Json(new { Ret_Val = false, errmsg = "Invalid file name." }, JsonRequestBehavior.AllowGet);
                }

                List<FileUploder> lstFileUploader = new List<FileUploder>();
                int ToYear = FromYear + 1;
                string savedFileName = string.Empty;
                string path = string.Empty;
                string physicalFile = string.Empty;
                string uploadPath = string.Empty;
                string fileName = "ErrorLog_Form16_" + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                string successMessage = string.Empty;
                bool errorMsg = false;
                bool IsFileUploded = false;
                int fileCount = 0;
                StringBuilder sbMessage = new StringBuilder();
                // Appends the year folder to the instance path; the existence check, the zip
                // entries, the log and the returned path all use this year folder.
                form16GeneratePath = string.Format("{0}{1}-{2}/", form16GeneratePath, FromYear, ToYear);
                physicalFile = CommonController.GetServerMapPath(form16GeneratePath);
                using (MemoryStream zipMemoryStream = new MemoryStream())
                {
                    // leaveOpen is true so the memory stream can still be read after the archive
                    // is disposed, which is when its central directory is written; the copy below
                    // relies on running after this using block ends.
                    using (ZipArchive archive = new ZipArchive(zipMemoryStream, ZipArchiveMode.Create, true))
                    {

                        foreach (PaySlipFilter item in lstPaySlipFilter)
                        {
                            // Names match the Part B files written by GeneratePDFFile, for example
                            // "db_E001_2019-2020.pdf".
                            savedFileName = string.Format("{0}_{1}_{2}-{3}.pdf", mDbName, item.EmpTCode, FromYear, ToYear);
                            if (System.IO.File.Exists(string.Format("{0}/{1}", physicalFile, savedFileName)))
                            {
                                // The entry takes only the file name, so the zip holds a flat list
                                // of PDFs.
                                archive.CreateEntryFromFile(CommonController.GetServerMapPath(form16GeneratePath + savedFileName), savedFileName);
                                fileCount++;
                            }
                            else
                            {
                                // Missing files are not fatal; each affected employee is listed as
                                // "Name (code)" for the log.
                                errorMsg = true;
                                sbMessage.AppendLine(string.Format("{0} ({1}) ", item.EmpName, item.EmpTCode));
                            }
                        }
                    }
                    // The temp folder is deleted when present and created when absent.
                    if (Directory.Exists(CommonController.GetServerMapPath(tempPath)))
                    {
                        Directory.Delete(CommonController.GetServerMapPath(tempPath), true);
                    }
                    else
                    {
                        Directory.CreateDirectory(CommonController.GetServerMapPath(tempPath));
                    }
                    // Any earlier zip of the same name is removed before a new one may be written.
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(zipFilePath)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(zipFilePath));
                    }
                    // The zip is written only when at least one PDF was added; otherwise download
                    // stays false and no zip exists for the client to fetch.
                    if (fileCount > 0)
                    {
                        using (var fileStream = new FileStream(serverZipPath, FileMode.Create))
                        {
                            // The stream position sits at the end after the archive is written, so
                            // it is reset to the start before copying.
                            zipMemoryStream.Seek(0, SeekOrigin.Begin);
                            zipMemoryStream.CopyTo(fileStream);
                            IsFileUploded = true;
                        }
                    }
                }
                if (errorMsg)
                {
                    string logPath = CommonController.GetServerMapPath(form16GeneratePath);
                    successMessage = string.Format("Some details missing, please view the error log file.");
                    // Puts a header with the financial year in front of the employee lines already
                    // collected.
                    sbMessage.Insert(0, string.Format("File not found for below employees in financial year {0}-{1}.{2}", FromYear, ToYear, Environment.NewLine));
                    //log file
                    if (!Directory.Exists(logPath))
                        Directory.CreateDirectory(logPath);
                    if (System.IO.File.Exists(logPath + fileName))
                        System.IO.File.Delete(logPath + fileName);
                    if (sbMessage.Length > 0)
                    {
                        using (StreamWriter outputFile = new StreamWriter(logPath + fileName))
                        {
                            outputFile.Write(sbMessage.ToString());
                            successMessage = string.Format("Some details missing, please view the error log file.");
                        }
                    }
                }
                // Ret_Val is true even when some or all files were missing; download and
                // successMessage tell the client what happened.
                return Json(new { Ret_Val = true, successMessage = successMessage, Errorfilename = fileName, pth = form16GeneratePath, download = IsFileUploded, zipFileName = string.Format("{0}.zip", zipFileName), zipFilePath = commonZipPath }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Ret_Val = false, errmsg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult DeleteAllFiles(string fileName)
        {
            try
            {
                bool result = true;
                // Removes both the zip and its temp folder for the given name, after the same
                // containment check used when the zip was built.
                string oldZipPath = string.Format("{0}{1}.zip", commonZipPath, fileName);
                string tempPath = string.Format("{0}{1}/", commonZipPath, fileName);

                string serverZipRoot = CommonController.GetServerMapPath(commonZipPath);
                // Either path resolving outside the zip root stops the action before anything is
                // deleted.
                if (!IsInsideFolder(serverZipRoot, CommonController.GetServerMapPath(tempPath)) || !IsInsideFolder(serverZipRoot, CommonController.GetServerMapPath(oldZipPath)))
                {
                    return Json(new { Ret_Val = false, errmsg = "Invalid file name." }, JsonRequestBehavior.AllowGet);
                }

                if (Directory.Exists(CommonController.GetServerMapPath(tempPath)))
                {
                    Directory.Delete(CommonController.GetServerMapPath(tempPath), true);
                }
                if (System.IO.File.Exists(CommonController.GetServerMapPath(oldZipPath)))
                {
                    System.IO.File.Delete(CommonController.GetServerMapPath(oldZipPath));
                }
                // Ret_Val stays true whether or not the files existed; only an exception gives
                // false.
                return Json(new { Ret_Val = result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Ret_Val = false, errmsg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region || Pay 2019 Private Methods ||

        private void FillDropDowns()
        {
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            SpineSalary.BLL.Tax.SignatureManager objSignatureManager = new SpineSalary.BLL.Tax.SignatureManager(objDalriTra);
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // The Form 16 template record supplies the optional email template shown on the page.
            TemplateMaster objtemplateMaster = objAppSetUpManager.GetItemTemplateMaster(TemplateModules.FORM16, "");
            SpineEssData.SpineEssData web = new SpineEssData.SpineEssData();

            // Default month lists use GetMonths(4) for the start and GetMonths(3) for the end.
            ViewBag.FromMonth = CommonController.GetMonths(4);
            ViewBag.ToMonth = CommonController.GetMonths(3);
            if (web.ValidateWebPay(objDalriTra.UserKey))
            {
                // When the web pay check passes and TaxFebtoMarch is set, both month lists shift
                // one back, to GetMonths(3) and GetMonths(2).
                if (web.TaxFebtoMarch)
                {
                    ViewBag.FromMonth = CommonController.GetMonths(3);
                    ViewBag.ToMonth = CommonController.GetMonths(2);
                }
            }
            List<Signature> lstSignature = objSignatureManager.GetList();
            // A null signature list becomes an empty SelectList so the view always gets a list.
            if (lstSignature != null)
                ViewBag.SignId = new SelectList(lstSignature, "SignId", "SignName");
            else
                ViewBag.SignId = new SelectList(new List<string>(), "SignId", "SignName");
            // The email template is set only when it is non-blank after trimming; otherwise
            // ViewBag.emailTemplate is left unset.
            if (objtemplateMaster != null && Convert.ToString(objtemplateMaster.EmailTemplate ?? "").Trim() != string.Empty)
                ViewBag.emailTemplate = Convert.ToString(objtemplateMaster.EmailTemplate ?? "").Trim();
        }

        private IList GetEmployees(EmailBO objEmailBO, string action)
        {
            IList ilist = null;
            List<object> lst = null;
            string errorMessage = string.Empty;
            Form16Manager objForm16Manager = new Form16Manager(objDalriTra);
            // Records are fetched from the first day of frmMnthYear to the last day of toMnthYear,
            // and file names use the separate FromYear and ToYear fields.
            List<Form16> ListForm16 = objForm16Manager.GetList(objEmailBO.objStandardFilters, SpineStdFunctions.GetStartDateOfMonth(objEmailBO.frmMnthYear), SpineStdFunctions.GetLastDateOfMonth(objEmailBO.toMnthYear));
            if (ListForm16 != null)
            {
                lst = new List<object>();
                foreach (Form16 item in ListForm16)
                {
                    string savedform16 = string.Empty;
                    string path1 = string.Empty;
                    // With action "Digital Signed" the same Part B name is looked for in the
                    // year's DigiSigned folder instead.
                    savedform16 = string.Format("{0}_{1}_{2}-{3}.pdf", mDbName, item.objEmployee.emp_t_code, objEmailBO.FromYear, objEmailBO.ToYear);
                    path1 = string.Format("{0}{1}-{2}/", form16GeneratePath, objEmailBO.FromYear, objEmailBO.ToYear);
                    if (action == "Digital Signed")
                        path1 = string.Format("{0}{1}-{2}/DigiSigned/", form16GeneratePath, objEmailBO.FromYear, objEmailBO.ToYear);
                    FileUploder fph16 = null;
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(path1 + savedform16)))
                    {
                        fph16 = new FileUploder();
                        fph16.savedFileName = savedform16;
                        fph16.uploadPath = path1;
                        fph16.userFileName = savedform16;
                    }

                    #region Part A
                    string savedPartA = string.Empty;
                    string pathpartA = string.Empty;
                    // Part A uses the same PAN-based pattern as View, for example
                    // "PAN_2020-21.pdf" when ToYear is 2020.
                    savedPartA = string.Format("{0}_{1}-{2}.pdf", item.objEmployee.Pan_no_new, objEmailBO.ToYear, (objEmailBO.ToYear + 1).ToString().Substring(2, 2));
                    pathpartA = string.Format("{0}{1}-{2}/PartA/", form16GeneratePath, objEmailBO.FromYear, objEmailBO.ToYear);
                    FileUploder fbb = null;
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(pathpartA + savedPartA)))
                    {
                        fbb = new FileUploder();
                        fbb.savedFileName = savedPartA;
                        fbb.uploadPath = pathpartA;
                        fbb.userFileName = savedPartA;
                    }
                    #endregion

                    #region Form12 BA
                    string savedform12 = string.Empty;
                    string path2 = string.Empty;
                    // Form 12BA has no year in its name or folder, so each employee has one such
                    // file per database name and employee code.
                    savedform12 = string.Format("{0}_{1}_{2}.pdf", mDbName, item.objEmployee.emp_t_code, "Form12BA");
                    path2 = string.Format("{0}", Form12BAGenratePath);
                    if (action == "Digital Signed")
                        path2 = string.Format("{0}/DigiSigned/", Form12BAGenratePath);
                    FileUploder fp = null;
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(path2 + savedform12)))
                    {
                        fp = new FileUploder();
                        fp.savedFileName = savedform12;
                        fp.uploadPath = path2;
                        fp.userFileName = savedform12;
                    }
                    #endregion

                    #region Part B GOV
                    string savedBB = string.Empty;
                    string path3 = string.Empty;
                    savedBB = string.Format("{0}_PARTB_{1}-{2}.pdf", item.objEmployee.Pan_no_new, objEmailBO.ToYear, (objEmailBO.ToYear + 1).ToString().Substring(2, 2));
                    path3 = string.Format("{0}{1}-{2}/Form16_GOV/", form16GeneratePath, objEmailBO.FromYear, objEmailBO.ToYear);
                    FileUploder fbb1 = null;
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(path3 + savedBB)))
                    {
                        fbb1 = new FileUploder();
                        fbb1.savedFileName = savedBB;
                        fbb1.uploadPath = path3;
                        fbb1.userFileName = savedBB;
                    }
                    #endregion
                    // Keys map as objFbb to Part B, objFp to Form 12BA, ofc12 to Part A and
                    // ofbbGov to the government Part B; each is null when its file is absent.
                    lst.Add(new { objForm16 = item, objFbb = fph16, objFp = fp, ofc12 = fbb, ofbbGov = fbb1 });
                }
                ilist = lst;
            }

            // Returns null when the manager returned no list, so EmployeeView then sends null as
            // data.
            return ilist;
        }

        private List<Form16> GetList(StandardFilters objStandardFilters, int FromPeriod, int ToPeriod, List<int> lstForYear = null)
        {
            // A period of 0 or less gives default(DateTime), letting callers such as View filter
            // by the year list instead of a date range.
            DateTime fromDate = FromPeriod <= 0 ? new DateTime() : SpineStdFunctions.GetStartDateOfMonth(FromPeriod);
            DateTime toDate = ToPeriod <= 0 ? new DateTime() : SpineStdFunctions.GetLastDateOfMonth(ToPeriod);
            objForm16Manager = new Form16Manager(objDalriTra);

            // lstForYear defaults to null, so callers that pass periods filter by dates only.
            return objForm16Manager.GetList(objStandardFilters, fromDate, toDate, lstForYear);
        }

        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("Form16", true);
            ViewBag.MenuRights = objGroupMenuRights;
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            TemplateModules templatemodule = TemplateModules.FORM16;
            TemplateMaster objtemplateMaster = objAppSetUpManager.GetItemTemplateMaster(templatemodule, "");
            // IsPassReq is null when no Form 16 template record exists.
            ViewBag.IsPassReq = objtemplateMaster?.IsPassReq;
        }

        private static bool IsInsideFolder(string baseFolder, string target)
        {
            // A separator is put on the trimmed root, so "C:\zip" becomes "C:\zip\" and a sibling
            // such as "C:\zipOld" cannot match by prefix.
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments first; a target equal to the root itself becomes
            // "C:\zip", lacks the trailing separator and is rejected.
            string full = Path.GetFullPath(target).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // The comparison ignores case, so "C:\ZIP\a.zip" counts as inside "c:\zip".
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Returns the "user_info" page fields, with both flags false, for GethdnCtrls.
            return objPageFieldManager.GetList("user_info", false, false);
        }

        #endregion
    }
}
