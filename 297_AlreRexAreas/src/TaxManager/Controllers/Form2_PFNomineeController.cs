/*
 * Serves the PF Form 2 nominee screens: it lists employees, fetches each employee's nominee data
 * as macro values, and turns browser-rendered HTML into per-employee PDFs, either streamed back or
 * saved in a shared folder. It also saves, lists, loads and deletes report-writer templates as
 * indented JSON text files, choosing the folder from an rptStat value. All data access goes
 * through manager objects built from the session-held DalriTra that the constructor decrypts.
 * FillDropDown fills the ViewBag lists that the Index view needs, so each action that renders
 * Index calls it first. GetPathInFolder confines every template file name to its chosen folder.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Areas.ReportWriter.Models;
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
    /// <summary>
    /// Every action reaches its data through managers built from objDalriTra, which is set only
    /// when the session holds a DalriTra for this session ID.
    /// </summary>
    [SkipDecryptActionParam]
    public class Form2_PFNomineeController : Controller
    {
        /// <summary>
        /// Decrypted from session in the constructor; if the session entry is absent it stays null,
        /// and the managers built from it are given null.
        /// </summary>
        DalriTra objDalriTra = null;
        CompanyManager objCompanyManager = null;
        /// <summary>
        /// Rebuilt at the start of each nominee action rather than once in the constructor.
        /// </summary>
        PFManager objPfnomineeManager = null;
        UserSpineManager objUserSpineManager = null;
        EmployeeManager objEmployeeManager = null;
        MacroMasterManager objMacroMasterManager = null;
        /// <summary>
        /// Assigned inside FillDropDown only when the PF nominee template folder exists, so Index
        /// must call FillDropDown before using it.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        EmployeeReportWriterManager objEmployeeReportWriterManager = null;

        /// <summary>
        /// The session key is "DalriTra" followed by the session ID, so one session cannot read
        /// another's entry. When the key is present, the constructor sets the page title from the
        /// "Form2Nominee" header and the current action name, and reads the database name that
        /// later prefixes every generated PDF file name.
        /// </summary>
        public Form2_PFNomineeController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                this.objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objBLLLoginUser = new UserPageManager(this.objDalriTra);
                string Title = objBLLLoginUser.GetPageHeader("Form2Nominee");
                ViewBag.Title = General.SetTitle(Title, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));

                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
            }
        }

        #region "Field members"

        /// <summary>
        /// Virtual folder that holds the .html nominee templates offered in the template drop-down.
        /// </summary>
        string PFNomTemplatePath = CommonController.PFNomTemplatePath;
        /// <summary>
        /// Field initializers run before the constructor body, so the database name set in the
        /// constructor is not overwritten by this empty default.
        /// </summary>
        string mDbName = string.Empty;
        /// <summary>
        /// Folder for generated PDFs. SetDownloadLink joins file names straight onto it, while
        /// GenratePDFFile appends "/" to it first.
        /// </summary>
        string PFNomineePath = CommonController.PFNomineeGenratePath;
        /// <summary>
        /// Passed as the report type to GetReportWriterCalculatedFields. Nothing in this class
        /// assigns it, so the empty string is always sent.
        /// </summary>
        string mReportType = string.Empty;
        /// <summary>
        /// Set from rptStat by each template action before it maps the folder path: "form2pf"
        /// selects the Form 2 folder, "declaration" the declaration folder, and any other value the
        /// Form F folder.
        /// </summary>
        string mReportWritterSavedTemplatePath = string.Empty;
        #endregion

        #region "ActionResults"

        [MenuWelvoVoter(UserAction.View, 128)]
        public ActionResult Index()
        {
            // FillDropDown must run first because it creates objPageFieldManager, which the next
            // call uses.
            FilterAndFields filterAndFields = new FilterAndFields();
            FillDropDown(filterAndFields);
            // Only the first of the returned lists (the field names) is used for the extra
            // filter-condition drop-down.
            List<List<object>> lstFields = objPageFieldManager.GetReportWriterExtraFilterCondFields("detailed", "", true);
            ViewBag.lstFieldNameExtrFltrCond = new SelectList(lstFields[0], "Value", "Text");
            // Runs after FillDropDown, so the "Form2Nominee" rights set here replace the
            // "PFNominee" rights FillDropDown put in ViewBag.MenuRights.
            this.GetAccessRights();
            return View(filterAndFields);
        }

        [MenuWelvoVoter(UserAction.View, 128)]
        public JsonResult GetEmpLst(StandardFilters obj)
        {
            objPfnomineeManager = new PFManager(this.objDalriTra);
            // For each employee returned, SetDownloadLink fills a FileUploder with the saved PDF's
            // name and folder if that PDF already exists on disk, or with empty strings if not, so
            // the client can show a download link only where a file exists.
            List<PaySlipFilter> lstEmpFilter = objPfnomineeManager.GetEmployeeList(obj);
            if (lstEmpFilter != null)
            {
                foreach (PaySlipFilter f in lstEmpFilter)
                {
                    f.objFileUploader = new FileUploder();
                    SetDownloadLink(f.EmpTCode, f.objFileUploader);
                }
            }
            // success reflects only whether the manager returned a list; an empty list still
            // counts as success. MaxJsonLength is raised to int.MaxValue so large employee lists
            // are not rejected by the serializer's default size limit.
            var f2 = Json(new { success = (lstEmpFilter != null ? true : false), lstEmp = lstEmpFilter }, JsonRequestBehavior.AllowGet);
            f2.MaxJsonLength = int.MaxValue;
            return f2;
        }

        [MenuWelvoVoter(UserAction.View, 128)]
        public JsonResult GetEmpNomineeData(int empCode, List<MacroTemplate> lstMacro, string place, DateTime? Date, bool isPrint)
        {
            objPfnomineeManager = new PFManager(this.objDalriTra);
            // The client's macro list is passed in, and the manager returns the macros with this
            // employee's values for the given place and date.
            List<MacroTemplate> lst = objPfnomineeManager.GetEmpNomineeData(empCode, place, Date, isPrint, lstMacro);
            var fareResultJson = Json(new { success = (lst != null ? true : false), empNomineeData = lst }, JsonRequestBehavior.AllowGet);
            fareResultJson.MaxJsonLength = int.MaxValue;
            return fareResultJson;
        }

        [MenuWelvoVoter(UserAction.View, 128)]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult DownloadFrom2(string htmlData, string templateName, string emp_T_code, bool addPass)
        {
            try
            {
                string strPass = string.Empty;
                string filename = string.Empty;
                string passWord = string.Empty;
                // Single-employee file name, for example database "payroll" and employee code
                // "E01" give "payroll_E01_PFForm2".
                filename = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, "PFForm2");
                // Template paths reach the client as "../" relative values (see FillDropDown), so
                // "../" is stripped before CommonController.GetFullPath resolves the path.
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
               
                // When addPass is false the request is treated as a batch of employees, and the
                // download gets one shared name instead of the employee-based one.
                if (!addPass)
                {
                    filename = "Multiple Form2-PFNominee";
                }
                // The password stays empty on both paths, so no password is passed to the PDF
                // conversion.
                passWord = string.Empty;
                return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, filename, passWord, null);
            }
            catch (Exception)
            {
                // On failure a toast message is queued and null is returned, so the client
                // receives no file.
                this.AddToastMessage("Error", "File can not download", AlreRex.Models.ToastType.Error);
                return null;
            }

        }

        [MenuWelvoVoter(UserAction.View, 128)]
        public JsonResult GetPFNomineeData(List<PaySlipFilter> lstPaySlipFilter, List<MacroTemplate> lstMacro, string place, DateTime? Date, bool isPrint)
        {
            string Message = string.Empty;
            Dictionary<string, List<MacroTemplate>> dctEmpData = new Dictionary<string, List<MacroTemplate>>();
            objPfnomineeManager = new PFManager(this.objDalriTra);
            // Each employee is looked up separately with the same place, date and macro list.
            // Employees for whom the manager returns null are left out of the result. The
            // dictionary key is the employee code as text, so the same code appearing twice in the
            // list makes Add throw.
            foreach (PaySlipFilter f in lstPaySlipFilter)
            {
                List<MacroTemplate> lst = objPfnomineeManager.GetEmpNomineeData(f.EmpCode, place, Date, isPrint, lstMacro);
                if (lst != null)
                {
                    dctEmpData.Add(string.Format("{0}", f.EmpCode), lst);
                }
            }
            // dctEmpData is created at the top of the method, so this test is always true; an
            // empty dictionary is also sent with success = true.
            if (dctEmpData != null)
                return Json(new { success = true, dctEmpData }, JsonRequestBehavior.AllowGet);
            else
            {
                bool isDataBlank = false;
                Message = "No details available.";
                isDataBlank = true;
                return Json(new { success = false, dctEmpData, isDataBlank }, JsonRequestBehavior.AllowGet);
            }

        }

        [MenuWelvoVoter(UserAction.View, 128)]
        [HttpPost]
        public JsonResult GenratePDFFile(List<PaySlipFilter> lstPaySlipFilter, string templateName)
        {
            try
            {
                // Adds a trailing "/" so the mapped path is a folder into which each PDF is
                // written. The controller is created per request, so this suffix is added once per
                // call.
                PFNomineePath = string.Format("{0}/", PFNomineePath);
                int fileCreated = 0;
                int fileNotCreated = 0;
                // Same "../" stripping and full-path resolution as DownloadFrom2, done once for
                // the whole batch.
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                foreach (PaySlipFilter f in lstPaySlipFilter)
                {
                    string strPass = string.Empty;
                    string filename = string.Empty;
                    string passWord = string.Empty;
                    // Saved files use the same database_employee_PFForm2 pattern that
                    // SetDownloadLink looks for, so GetEmpLst can offer a download for them later.
                    filename = string.Format("{0}_{1}_{2}", mDbName, f.EmpTCode, "PFForm2");
                    // Each employee's HTML comes from its own htmlData, and every file uses the
                    // same template.
                    bool blnFileCreated = PDFCreator.ConvertHtmlToPdf(this, f.htmlData, templateName, filename, CommonController.GetServerMapPath(PFNomineePath), passWord, "", null);
                    if (blnFileCreated)
                    { fileCreated++; }
                    else
                    { fileNotCreated++; }
                }
                // success is true only when every PDF was created; one failure makes the whole
                // batch report false. An empty list gives 0 == 0 and reports success. A null list
                // throws in the loop and is returned as success = false with the exception
                // message.
                if (fileCreated == lstPaySlipFilter.Count)
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                else
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            { return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet); }
        }        

        public ActionResult GetMacroList()
        {
            try
            {
                // Macros are read for the "PF_Nominee" page. A null result is replaced by an empty
                // list so the client always gets an array.
                objMacroMasterManager = new MacroMasterManager(objDalriTra);
                string pageName = "PF_Nominee";
                List<MacroMaster> lstPageField = objMacroMasterManager.GetMacroMaster(pageName, false);
                // Built without JsonRequestBehavior.AllowGet, unlike the error result below; MVC
                // rejects a GET request for this result, so the client must POST to receive the
                // list.
                var outData = Json(new
                {
                    msg = (lstPageField == null) ? (new List<MacroMaster>()) : lstPageField,
                    ReportOnDate = "",
                });
                outData.MaxJsonLength = int.MaxValue;
                return outData;
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GethdnCtrls()
        {
            // The hidden-control list is the "user_info" page field list from GethdnCtrlsList.
            return Json(new { success = true, hdnctrlLst = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region "User defined functions"

        /// <summary>
        /// Checks whether the mapped file path + database + "_" + code + "_PFForm2.pdf" exists. For
        /// example, folder "~/PF/", database "payroll" and code "E01" check
        /// "~/PF/payroll_E01_PFForm2.pdf". Both file names are set to the same value, and all three
        /// properties are emptied when no file is found, so the client can tell the two cases
        /// apart.
        /// </summary>
        public void SetDownloadLink(string emp_T_code, DraroTro.BO.FileUploder objFileUploader)
        {
            string name = string.Empty;
            string path = PFNomineePath;
            path = string.Format("{0}", path);
            if (System.IO.File.Exists(CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}.pdf", path, mDbName, emp_T_code, "PFForm2"))))
            {
                objFileUploader.userFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "PFForm2");
                objFileUploader.savedFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "PFForm2");
                objFileUploader.uploadPath = path;
            }
            else
            {
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        #region "Report Writer Calling"

        public ActionResult NewTemplate()
        {
            // Shows the Index view with an empty FilterAndFields, so a new template starts with no
            // saved filters or fields.
            FilterAndFields filterAndFields = new FilterAndFields();
            FillDropDown(filterAndFields);
            GetAccessRights();
            return View("Index", filterAndFields);
        }



        /// <summary>
        /// Saves the current report-writer setup as an indented JSON .txt file in the folder chosen
        /// by rptStat. When isNew is true an existing file is never overwritten and an error
        /// message is returned instead; when isNew is false the file is created or replaced.
        /// </summary>
        public ActionResult SaveSettings(FilterAndFields filterAndFields, string fileName, bool isNew, string rptStat)
        {
            try
            {
                FillDropDown(filterAndFields);
                // Row-total columns and the serial-number field are dropped before saving, so a
                // loaded template never contains them.
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.ColType != "rowtot").ToList();
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.FieldName != "srno").ToList();
                // The filter's IDs and names are copied into the single-selection object so the
                // saved JSON keeps each current selection in both places.
                filterAndFields.SingleSelectionObj.Sngl_GradeID = filterAndFields.Filters.GradeID;
                filterAndFields.SingleSelectionObj.Sngl_GradeName = filterAndFields.Filters.GradeName;
                filterAndFields.SingleSelectionObj.Sngl_BranchID = filterAndFields.Filters.BranchID;
                filterAndFields.SingleSelectionObj.Sngl_BranchName = filterAndFields.Filters.BranchName;
                filterAndFields.SingleSelectionObj.Sngl_DepartmentID = filterAndFields.Filters.DepartmentID;
                filterAndFields.SingleSelectionObj.Sngl_DepartmentName = filterAndFields.Filters.DepartmentName;
                filterAndFields.SingleSelectionObj.Sngl_DesignationID = filterAndFields.Filters.DesignationID;
                filterAndFields.SingleSelectionObj.Sngl_DesignationName = filterAndFields.Filters.DesignationName;
                filterAndFields.SingleSelectionObj.Sngl_DivisionID = filterAndFields.Filters.DivisionID;
                filterAndFields.SingleSelectionObj.Sngl_DivisionName = filterAndFields.Filters.DivisionName;
                filterAndFields.SingleSelectionObj.Sngl_UnitID = filterAndFields.Filters.UnitID;
                filterAndFields.SingleSelectionObj.Sngl_UnitName = filterAndFields.Filters.UnitName;
                filterAndFields.SingleSelectionObj.Sngl_CategoryID = filterAndFields.Filters.CategoryID;
                filterAndFields.SingleSelectionObj.Sngl_CategoryName = filterAndFields.Filters.CategoryName;
                filterAndFields.SingleSelectionObj.Sngl_GroupID = filterAndFields.Filters.GroupID;
                filterAndFields.SingleSelectionObj.Sngl_GroupName = filterAndFields.Filters.GroupName;
                string fiterAndFieldsStr = Newtonsoft.Json.JsonConvert.SerializeObject(filterAndFields, Newtonsoft.Json.Formatting.Indented);
                if (rptStat.ToLower() == "form2pf")
                {
                    mReportWritterSavedTemplatePath = CommonController.statutoryForm2PFTemplatePath;
                }
                else if (rptStat.ToLower() == "declaration")
                {
                    mReportWritterSavedTemplatePath = CommonController.statutoryDeclarationPath;
                }
                else
                {
                    mReportWritterSavedTemplatePath = CommonController.statutoryFormFTemplatePath;
                }
                string strPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // Creates the folder on first save so the write below does not fail on a missing
                // directory.
                if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                // Throws ArgumentException when fileName resolves outside strPath; the catch below
                // turns this into success = false with the exception message.
                string filePath = GetPathInFolder(strPath, fileName);
                if (isNew)
                {
                    FileInfo file = new FileInfo(filePath);
                    if (!file.Exists)
                    {
                        System.IO.File.WriteAllText(filePath, fiterAndFieldsStr);
                        // The file just written is read back and deserialized, which fails if the
                        // JSON does not round-trip into FilterAndFields.
                        string temp = System.IO.File.ReadAllText(filePath);
                        filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(temp);
                        return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { success = false, errorMessage = "Template can not be saved as file already exist with name " + Path.GetFileNameWithoutExtension(fileName) }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    System.IO.File.WriteAllText(filePath, fiterAndFieldsStr);
                    string temp = System.IO.File.ReadAllText(filePath);
                    filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(temp);
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception exc)
            {
                return Json(new { success = false, errorMessage = exc.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Answers a DataTables-style request: it reads paging, draw, search and sort values from
        /// the query string, lists the .txt template files in the folder chosen by rptStat, and
        /// returns them without the extension together with their last-write times.
        /// </summary>
        public ActionResult GetReportTemplates(string rptStat)
        {
            FillDropDown(null);
            int recordsTotal = Convert.ToInt32(Request.QueryString["start"]);
            int recordsFiltered = Convert.ToInt32(Request.QueryString["length"]);

            // If the "draw" parameter is missing, ToLower on null throws here.
            int draw = Convert.ToInt32(Request.QueryString["draw"].ToLower());
            string search = Convert.ToString(Request.QueryString["search[value]"] ?? "").ToLower();
            int order = Convert.ToInt32(Request.QueryString["order[0][column]"]);
            string direction = Convert.ToString(Request.QueryString["order[0][dir]"]);
            List<ReportTemplate> templates = new List<ReportTemplate>();
            if (rptStat.ToLower() == "form2pf")
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryForm2PFTemplatePath;
            }
            else if (rptStat.ToLower() == "declaration")
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryDeclarationPath;
            }
            else
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryFormFTemplatePath;
            }
            string strFolderPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            if (!Directory.Exists(strFolderPath))
            {
                Directory.CreateDirectory(strFolderPath);
            }
            // Counts the files first and fetches the names only when the count is non-zero, which
            // leaves an empty array for an empty folder.
            string[] filesArr = new string[Directory.GetFiles(strFolderPath, "*.txt").Count()];
            if (filesArr.Length != 0) filesArr = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();
            foreach (string a in filesArr)
            {
                templates.Add(new ReportTemplate()
                {
                    FileName = a,
                    CreatedDate = System.IO.File.GetLastWriteTime(strFolderPath + a + ".txt")
                });
            }
            if (templates != null && templates.Count > 0)
            {
                // Search is a case-insensitive substring match on the file name. Sort column 1
                // orders by name and column 2 by date, ascending only when the direction is
                // exactly "asc". Any other column keeps the order Directory.GetFiles returned.
                if (search != "") { templates = templates.Where(x => x.FileName.ToLower().Contains(search)).ToList(); }
                if (order == 1)
                {
                    if (direction == "asc") { templates = templates.OrderBy(x => x.FileName).ToList(); }
                    else { templates = templates.OrderByDescending(x => x.FileName).ToList(); }
                }
                else if (order == 2)
                {
                    if (direction == "asc") { templates = templates.OrderBy(x => x.CreatedDate).ToList(); }
                    else { templates = templates.OrderByDescending(x => x.CreatedDate).ToList(); }
                }
            }
            return Json(new { msg = templates }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Loads a saved template into the Index view. The loaded settings are also put in
        /// TempData["filterAndFields"], where Preview can pick them up on the next request.
        /// </summary>
        public ActionResult FillReportBySelectedTemplates(string fileName, string rptStat)
        {
            // ".txt" is added only to a non-blank name; a blank name is left unchanged.
            if (Convert.ToString(fileName ?? "").Trim() != String.Empty)
            {
                fileName = fileName + ".txt";
            }
            if (rptStat.ToLower() == "form2pf")
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryForm2PFTemplatePath;
            }
            else if (rptStat.ToLower() == "declaration")
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryDeclarationPath;
            }
            else
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryFormFTemplatePath;
            }
            string strPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            FilterAndFields filterAndFields = new FilterAndFields();
            if (System.IO.Directory.Exists(strPath))
            {
                string temp = System.IO.File.ReadAllText(GetPathInFolder(strPath, fileName));
                // An empty file leaves the new, empty FilterAndFields in place.
                if (temp != "") filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(temp);
            }
            FillDropDown(filterAndFields);
            TempData["filterAndFields"] = filterAndFields;
            ViewBag.TempFileName = fileName;
            return View("Index", filterAndFields);
        }

        /// <summary>
        /// Prefers the query result and settings left in TempData by an earlier request. Only when
        /// a template name is given and no query table is present does it load that template,
        /// always from the Form 2 folder.
        /// </summary>
        public ViewResult Preview(string template)
        {
            DataTable dataTable = (DataTable)TempData["query"];
            FilterAndFields filterAndFields = (FilterAndFields)TempData["filterAndFields"];
            if (template != null && template != "" && dataTable == null)
            {

                mReportWritterSavedTemplatePath = CommonController.statutoryForm2PFTemplatePath;
                string strPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // After URL-decoding, any remaining literal "%20" is also turned into a space, so
                // a name encoded twice still maps to the file on disk.
                template = HttpUtility.UrlDecode(template);
                string temp = System.IO.File.ReadAllText(GetPathInFolder(strPath, template.Replace("%20", " ") + ".txt"));
                if (temp != "") filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(temp);
            }
            // Keep retains both TempData entries for the following request instead of removing
            // them after this read.
            TempData.Keep();
            FillDropDown(filterAndFields);
            ViewBag.NoOfRecords = 0;
            // The null-conditional operator leaves the name null when no template was passed.
            ViewBag.TempFileName = template?.Replace("%20", " ");
            return View("Index", filterAndFields);
        }

        /// <summary>
        /// Appends ".txt" to the given name and deletes that file in the folder chosen by rptStat.
        /// It reports failure when the file does not exist, and returns any exception, including a
        /// name rejected by GetPathInFolder, as an error message.
        /// </summary>
        public ActionResult DeleteSettings(string fileName, string rptStat)
        {
            try
            {
                fileName = fileName + ".txt";
                if (rptStat.ToLower() == "form2pf")
                {
                    mReportWritterSavedTemplatePath = CommonController.statutoryForm2PFTemplatePath;
                }
                else if (rptStat.ToLower() == "declaration")
                {
                    mReportWritterSavedTemplatePath = CommonController.statutoryDeclarationPath;
                }
                else
                {
                    mReportWritterSavedTemplatePath = CommonController.statutoryFormFTemplatePath;
                }
                string strPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                string filePath = GetPathInFolder(strPath, fileName);
                FileInfo file = new FileInfo(filePath);
                if (file.Exists)
                {
                    System.IO.File.Delete(filePath);
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, errorMessage = "Can not delete as Template does not exists." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception exc)
            {
                return Json(new { success = false, errorMessage = exc.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion
        /// <summary>
        /// Sets the ViewBag drop-downs for the Index view: HTML templates, calculated fields,
        /// calculation operators and menu rights. All of this happens only when the PF nominee
        /// template folder exists; otherwise ViewBag is left untouched and objPageFieldManager is
        /// not created.
        /// </summary>
        private void FillDropDown(FilterAndFields filterAndFields)
        {
            // Replacing null here only changes the local copy; the caller's argument is never
            // changed.
            if (filterAndFields == null)
            {
                filterAndFields = new FilterAndFields();
            }

            if (Directory.Exists(CommonController.GetServerMapPath(PFNomTemplatePath)))
            {
                string[] lstPFNomTemplates = Directory.GetFiles(CommonController.GetServerMapPath(PFNomTemplatePath), "*.html");
                List<SelectListItem> lstTemplates = new List<SelectListItem>();
                if (lstPFNomTemplates != null)
                {
                    foreach (string strTemplate in lstPFNomTemplates)
                    {
                        FileInfo file = new FileInfo(strTemplate);
                        // Each template's value is its virtual path with "~/" turned into "../"
                        // and then encoded. DownloadFrom2 and GenratePDFFile later strip the "../"
                        // again. Every item is marked Selected.
                        lstTemplates.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(file.Name), Value = CommonController.EncodePath(PFNomTemplatePath.Replace("~/", "../") + file.Name), Selected = true });
                    }
                }

                objPageFieldManager = new PageFieldManager(objDalriTra);
                // Index 0 holds display field names and index 1 the actual field names; both
                // drop-downs are built only when the manager returns a non-null list.
                List<List<object>> lstFields = objPageFieldManager.GetReportWriterCalculatedFields(mReportType, "");
                if (lstFields != null)
                {
                    ViewBag.lstFieldName = new SelectList(lstFields[0], "Value", "Text");
                    ViewBag.lstActualFieldName = new SelectList(lstFields[1], "Value", "Text");
                }

                // Fixed set of the four arithmetic operators plus parentheses for building
                // calculated-field expressions.
                var lstCalcOperator = new List<SelectListItem>();
                lstCalcOperator.Add(new SelectListItem { Text = "+", Value = "+" });
                lstCalcOperator.Add(new SelectListItem { Text = "-", Value = "-" });
                lstCalcOperator.Add(new SelectListItem { Text = "/", Value = "/" });
                lstCalcOperator.Add(new SelectListItem { Text = "*", Value = "*" });
                lstCalcOperator.Add(new SelectListItem { Text = "(", Value = "(" });
                lstCalcOperator.Add(new SelectListItem { Text = ")", Value = ")" });
                ViewBag.lstCalcOperator = lstCalcOperator;
                ViewBag.htmlTemplate = lstTemplates;

                GroupMenuRights objGroupMenuRights = new GroupMenuRights();
                // Uses the "PFNominee" rights key; Index later replaces this with the
                // "Form2Nominee" rights through GetAccessRights.
                objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("PFNominee", true);
                ViewBag.MenuRights = objGroupMenuRights;
            }
        }

        /// <summary>
        /// Resolves fileName inside folder and rejects any result that leaves the folder. The base
        /// path always gets a trailing separator, so a sibling folder such as "C:\t2" does not pass
        /// a check against "C:\t". The name is joined by plain concatenation, so folder must
        /// already end with a separator. For example, folder "C:\t\" with "a.txt" gives
        /// "C:\t\a.txt", which is returned, while "..\x.txt" resolves to "C:\x.txt" and throws. The
        /// comparison ignores case.
        /// </summary>
        private static string GetPathInFolder(string folder, string fileName)
        {
            string basePath = Path.GetFullPath(folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(folder + fileName);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid template file name.");
            return fullPath;
        }

        private void GetAccessRights()
        {
            GroupMenuRights objMenuRights = new GroupMenuRights();
            // Uses the "Form2Nominee" rights key and overwrites any rights FillDropDown put in
            // ViewBag.MenuRights.
            objMenuRights = EmployeeManager.GetUserCRUDButtonRights("Form2Nominee", true);
            ViewBag.MenuRights = objMenuRights;
        }

        private List<PageField> GethdnCtrlsList()
        {
            // A local manager is built here, so this call does not depend on FillDropDown having
            // created the field of the same name.
            PageFieldManager objPageFieldManager = new PageFieldManager(this.objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }

        #endregion
    }
}
