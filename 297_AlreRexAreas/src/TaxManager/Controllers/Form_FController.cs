/*
 * Serves the Form F pages. It lists employees with a link to any Form F PDF already generated for
 * them, fills HTML templates with each employee's macro values, and converts the result to PDF,
 * either sent back as the response or saved in the generate folder. The constructor restores the
 * user context from session and derives the database name, which prefixes the saved file names so
 * SetLink can find the files that GenratePDFFile and GenrateMultiplePdfFiles wrote. FillDropDown
 * lists the HTML templates for the views. Preview loads a saved filter definition, caches its
 * report data in TempData and renders the Index view.
 */
using Newtonsoft.Json;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineCommonLib;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    [SkipDecryptActionParam]
    public class Form_FController : Controller
    {

        #region Variable Declaration
        /// <summary>
        /// User context restored in the constructor and handed to each manager built in this class;
        /// it stays null when the session holds none.
        /// </summary>
        DalriTra objDalriTra = null;
        UserSpineManager objUserSpineManager = null;
        MacroMasterManager objMacroMasterManager;
        PFManager objPfnomineeManager;
        /// <summary>
        /// App-relative folder of the Form F HTML templates; FillDropDown lists it, and
        /// GenrateMultiplePdfFiles accepts only templates inside it.
        /// </summary>
        string FormFTemplatePath = CommonController.FormFTemplatePath;
        /// <summary>
        /// Database name taken from the connection string and used as the prefix of Form F PDF
        /// names; it stays empty when no session context was found.
        /// </summary>
        string mDbName = string.Empty;
        /// <summary>
        /// Folder where generated PDFs are saved and looked up; the generate actions append a slash
        /// to this field before mapping it.
        /// </summary>
        string FormFGenratePath = CommonController.FormFGenratePath;
        private PageFieldManager objPageFieldManager = null;
        EmployeeReportWriterManager objEmployeeReportWriterManager = null;
        /// <summary>
        /// Passed to GetReportWriterCalculatedFields in FillDropDown; nothing in this class changes
        /// it from its empty initial value.
        /// </summary>
        string mReportType = string.Empty;

        string mReportWritterSavedTemplatePath = string.Empty;

        #endregion
        #region Constructor
        public Form_FController()
        {
            // The session key joins a fixed prefix with the session ID; without an entry none of
            // the managers below are created and mDbName stays empty.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                var ObjUserPage = new UserPageManager(objDalriTra);
                string headerText = ObjUserPage.GetPageHeader("Form F");
                // The title combines the stored page header for Form F with the action name from
                // the current route.
                ViewBag.Title = General.SetTitle(headerText, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
            }
        }
        #endregion
        [MenuWelvoVoter(UserAction.View, 188)]
        public ActionResult Index()
        {
            // FillDropDown writes only to ViewBag, so this empty filter model reaches the view
            // unchanged.
            FilterAndFields filterAndFields = new FilterAndFields();
            FillDropDown(filterAndFields);
            return View(filterAndFields);
        }
        public JsonResult GetEmpLst(StandardFilters obj)
        {
            objPfnomineeManager = new PFManager(objDalriTra);
            var lstEmp = objPfnomineeManager.GetEmployeeList(obj);
            if (lstEmp != null)
            {
                foreach (var emp in lstEmp)
                {
                    // Each employee gets its own uploader object, so SetLink can record per code
                    // whether a saved Form F PDF exists.
                    emp.objFileUploader = new FileUploder();
                    SetLink(emp.EmpTCode, emp.objFileUploader);
                }
            }

            var jsonResult = Json(new { success = lstEmp != null, data = lstEmp }, JsonRequestBehavior.AllowGet);
            // Lifts the serializer's length limit so that large employee lists do not fail during
            // serialization.
            jsonResult.MaxJsonLength = int.MaxValue;
            return jsonResult;
        }
        /// <summary>
        /// Points the uploader at {mDbName}_{code}_F_Form.pdf in the generate folder when that file
        /// exists; for example, database Payroll and code E001 give Payroll_E001_F_Form.pdf.
        /// Otherwise it blanks all three fields, so an empty savedFileName marks a missing PDF.
        /// </summary>
        public void SetLink(string emp_T_code, FileUploder objFileUploader)
        {
            string Path = string.Empty;
            string imgPath = FormFGenratePath;
            imgPath = string.Format("{0}", imgPath);
            if (System.IO.File.Exists(CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}.pdf", imgPath, mDbName, emp_T_code, "F_Form"))))
            {
                objFileUploader.userFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "F_Form");
                objFileUploader.savedFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "F_Form");
                objFileUploader.uploadPath = imgPath;
            }
            else
            {
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }
        /// <summary>
        /// Request validation is turned off because htmlData carries raw HTML markup.
        /// </summary>
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult DownloadF_Form(string htmlData, string templateName, string emp_T_code, bool addPass)
        {
            try
            {
                string fileName = string.Empty;
                string userName = string.Empty;
                string passWord = string.Empty;
                fileName = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, "F_Form");

                // Template values come from FillDropDown with ~/ rewritten to ../; every ../ is
                // removed before GetFullPath resolves the name.
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                // When addPass is false, the download is named Multiple Form F instead of the
                // per-employee name; the password is empty in both cases.
                if (addPass == false)
                {
                    fileName = "Multiple Form F";
                }
                passWord = string.Empty;
                // The converter is given no output folder here, and its result is returned
                // directly as this action's response.
                return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, passWord, null);
            }
            catch (Exception ex)
            {
                // On failure a toast is queued and null is returned, so no file is sent.
                this.AddToastMessage("Error", "File can not download", ToastType.Error);
            }
            return null;
        }
        public ActionResult GetMacroList()
        {
            try
            {
                objMacroMasterManager = new MacroMasterManager(objDalriTra);
                string page_name = "Form_F";
                var lstMacro = objMacroMasterManager.GetMacroMaster(page_name, false);
                // A null macro list is sent as an empty list. Without AllowGet this success
                // response answers only POST requests, while the error path also allows GET.
                var jsonResult = Json(new { data = lstMacro == null ? new List<MacroMaster>() : lstMacro, messge = "" });
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                return Json(new { success = false, messge = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        public JsonResult GetEmpFormFData(int empCode, List<MacroTemplate> lstMacro, string place, DateTime? Date)
        {
            objPfnomineeManager = new PFManager(objDalriTra);
            // Fills the given macro templates with one employee's values plus place and date;
            // success is false when no list comes back.
            var lstFilledMarcro = objPfnomineeManager.GetEmpFormFData(empCode, lstMacro, place, Date);
            var jsonResult = Json(new { success = lstFilledMarcro != null, data = lstFilledMarcro }, JsonRequestBehavior.AllowGet);
            jsonResult.MaxJsonLength = int.MaxValue;
            return jsonResult;

        }
        [HttpPost]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, string emptcode)
        {
            try
            {
                string fileName = string.Empty;
                string userName = string.Empty;
                string passWord = string.Empty;
                fileName = string.Format("{0}_{1}_{2}", mDbName, emptcode, "F_Form");
                FormFGenratePath = string.Format("{0}/", FormFGenratePath);
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                // When it is given an output folder, the converter returns whether the PDF was
                // written, under the same name SetLink looks for.
                bool isGenerated = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, CommonController.GetServerMapPath(FormFGenratePath), passWord);
                if (isGenerated)
                {
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        [HttpPost]
        public JsonResult GenrateMultiplePdfFiles(string templateName, List<Employee> lstempCodes, List<MacroTemplate> lstMacro, string place, DateTime? Date)
        {
            // cnt counts PDFs that were written and errorCnt counts failed conversions; for
            // example, five employees with one failed conversion give totalGenrated 4 and
            // totalError 1.
            int cnt = 0;
            int errorCnt = 0;
            try
            {
                objPfnomineeManager = new PFManager(objDalriTra);
                List<MacroTemplate> lstFilledMarcro = new List<MacroTemplate>();
                templateName = CommonController.GetServerMapPath(templateName);
                // The template path sent by the client is mapped to disk and must lie inside the
                // template folder. Otherwise the FileNotFoundException lands in the catch and
                // returns success false with its message.
                if (!IsWithinFolder(templateName, CommonController.GetServerMapPath(FormFTemplatePath)))
                {
                    throw new FileNotFoundException("Template Not Found");
                }
                // Any exception inside this loop also jumps to the catch, so the counts gathered
                // up to that point are not returned.
                foreach (var empTcode in lstempCodes)
                {
                    // Macro values are fetched by emp_code, while the file name below uses
                    // emp_t_code.
                    lstFilledMarcro = objPfnomineeManager.GetEmpFormFData(empTcode.emp_code, lstMacro, place, Date).OrderByDescending(a => a.MacroName.Length).ToList();
                    // longer macro names are replaced first so that names contained in them are not replaced early
                    string fileName = string.Empty;
                    string userName = string.Empty;
                    string passWord = string.Empty;
                    fileName = string.Format("{0}_{1}_{2}", mDbName, empTcode.emp_t_code, "F_Form");
                    FormFGenratePath = string.Format("{0}/", FormFGenratePath);

                    // The template is read again for each employee, so replacements made for one
                    // employee never carry into the next file.
                    StreamReader reader = new StreamReader(templateName);
                    string htmlData = reader.ReadToEnd();
                    reader.Close();
                    foreach (var macroCode in lstFilledMarcro)
                    {
                        // Each macro name acts as a regular-expression pattern, and every match is
                        // replaced by the string form of the macro value.
                        htmlData = System.Text.RegularExpressions.Regex.Replace(htmlData, macroCode.MacroName, macroCode.MacroValue.ToString());
                    }
                    bool isGenerated = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, CommonController.GetServerMapPath(FormFGenratePath), passWord);

                    if (isGenerated) cnt++; else errorCnt++;
                }
                return Json(new { success = true, totalGenrated = cnt, totalError = errorCnt }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Builds the same model as Index and renders it explicitly through the Index view.
        /// </summary>
        public ActionResult NewTemplate()
        {
            FilterAndFields filterAndFields = new FilterAndFields();
            FillDropDown(filterAndFields);
            return View("Index", filterAndFields);
        }
        public ViewResult Preview(string template)
        {
            // These TempData entries hold the report table and filter model that GetDataForPreview
            // stored on an earlier request.
            DataTable query = (DataTable)TempData["query"];
            FilterAndFields filterAndFields = (FilterAndFields)TempData["filterAndFields"];            
            // A saved definition is loaded only when a template name is given and no cached report
            // table exists.
            if (template != null && template != "" && query == null)
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryFormFTemplatePath;
                string path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                template = HttpUtility.UrlDecode(template);
                // The file is the decoded name plus .txt inside the saved-template folder and
                // holds a serialized FilterAndFields.
                string templateFile = path + template.Replace("%20", " ") + ".txt";
                if (!IsWithinFolder(templateFile, path))
                {
                    // Names that resolve outside the saved-template folder, such as ones
                    // containing ..\ segments, are answered with a 404.
                    throw new HttpException(404, "Template Not Found");
                }
                string jsonString = System.IO.File.ReadAllText(templateFile);
                // An empty file leaves in place the model taken from TempData.
                if (jsonString != "") filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(jsonString);
                query = GetDataForPreview(filterAndFields);
            }
            // Keeps every TempData entry for the next request instead of dropping it after this
            // read.
            TempData.Keep();
            FillDropDown(filterAndFields);
            ViewBag.NoOfRecords = 0;
            ViewBag.TempFileName = template != null ? template.Replace("%20", " ") : null;
            return View("Index", filterAndFields);
        }

        /// <summary>
        /// Runs the report for the filter, caches both the table and the filter in TempData for
        /// later Preview calls, and refreshes the dropdown ViewBag entries.
        /// </summary>
        public DataTable GetDataForPreview(FilterAndFields filterAndFields)
        {
            FillDropDown(filterAndFields);
            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);
            DataTable objDataTableReport = objEmployeeReportWriterManager.GetDataForReport(filterAndFields);
            TempData["query"] = objDataTableReport;
            TempData["filterAndFields"] = filterAndFields;          
            return objDataTableReport;
        }

        private static bool IsWithinFolder(string filePath, string folderPath)
        {
            string folder = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            // The trailing separator stops a sibling folder such as C:\t\formsX from passing as
            // being inside C:\t\forms.
            if (!folder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                folder += System.IO.Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves .. segments before the case-insensitive prefix check; for
            // example, C:\t\forms\..\web.config becomes C:\t\web.config and fails the check.
            return System.IO.Path.GetFullPath(filePath).StartsWith(folder, StringComparison.OrdinalIgnoreCase);
        }

        private void FillDropDown(FilterAndFields filterAndFields)
        {
            // Replacing a null argument changes only this local copy; the caller's model is never
            // touched, because all output goes to ViewBag.
            if (filterAndFields == null)
            {
                filterAndFields = new FilterAndFields();
            }
            if (Directory.Exists(CommonController.GetServerMapPath(FormFTemplatePath)))
            {
                string[] fileNames = Directory.GetFiles(CommonController.GetServerMapPath(FormFTemplatePath), "*.html");
                List<SelectListItem> lstTemplate = new List<SelectListItem>();
                if (fileNames != null)
                {
                    foreach (var fileName in fileNames)
                    {
                        FileInfo fileInfo = new FileInfo(fileName);
                        // Each .html template becomes an option named after its file, with the
                        // app-relative ~/ prefix of its value rewritten to ../; every option is
                        // marked selected.
                        lstTemplate.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(fileInfo.Name), Value = FormFTemplatePath.Replace("~/", "../") + fileInfo.Name, Selected = true });
                    }
                }
                objPageFieldManager = new PageFieldManager(objDalriTra);
                // The first inner list feeds lstFieldName and the second feeds lstActualFieldName;
                // both are read through their Value and Text members.
                List<List<object>> lstReturnType = objPageFieldManager.GetReportWriterCalculatedFields(mReportType);
                if (lstReturnType != null)
                {
                    ViewBag.lstFieldName = new SelectList(lstReturnType[0], "Value", "Text");
                    ViewBag.lstActualFieldName = new SelectList(lstReturnType[1], "Value", "Text");

                }

                List<SelectListItem> lstCalcOperator = new List<SelectListItem>();
                // A fixed set of arithmetic operators and parentheses, exposed as lstCalcOperator.
                lstCalcOperator.Add(new SelectListItem { Text = "+", Value = "+" });
                lstCalcOperator.Add(new SelectListItem { Text = "-", Value = "-" });
                lstCalcOperator.Add(new SelectListItem { Text = "/", Value = "/" });
                lstCalcOperator.Add(new SelectListItem { Text = "*", Value = "*" });
                lstCalcOperator.Add(new SelectListItem { Text = "(", Value = "(" });
                lstCalcOperator.Add(new SelectListItem { Text = ")", Value = ")" });

                ViewBag.lstCalcOperator = lstCalcOperator;

                GroupMenuRights objGroupMenuRights = new GroupMenuRights();
                // The create, read, update and delete button rights for the Form F menu are passed
                // to the view.
                objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("Form F", true);
                ViewBag.MenuRights = objGroupMenuRights;

                // An existing folder with no .html files gets the same Template Not Found toast as
                // a missing folder.
                if (lstTemplate != null && lstTemplate.Count == 0)
                {
                    this.AddToastMessage("Error", "Template Not Found", ToastType.Error);
                }

                ViewBag.htmlTemplate = lstTemplate;
            }
            else
            {
                ViewBag.htmlTemplate = new List<SelectListItem>();
                this.AddToastMessage("Error", "Template Not Found", ToastType.Error);
            }

        }

    }
}
