/*
 * Serves a page that produces Form 11 PF declaration PDFs for each employee from HTML templates.
 * The constructor restores the user object from session and derives a database name, and every
 * generated file is named "{db}_{code}_PFForm11" from it. Index lists the template HTML files for
 * a drop-down. The client then fetches employees, macros and declaration data as JSON, and posts
 * filled-in HTML back either to stream a PDF or to save one in the generate folder.
 * SetDownloadLink looks in that same folder for a saved file with the same name pattern.
 */
using DocumentFormat.OpenXml.Packaging;
using SpineCommonLib;
using SpineSalary.BLL.Tax;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class Form11_PFdeclarationController : Controller
    {
        /// <summary>
        /// Restored from session in the constructor and passed to every manager created here; it
        /// stays null when the session has no entry.
        /// </summary>
        private DalriTra objDalriTra = null;
        private UserSpineManager objUserSpineManager = null;
        private CompanyManager objCompanyManager = null;
        private PFManager objPFManager = null;
        private EmployeeManager objEmployeeManager = null;
        private MacroMasterManager objMacroMasterManager = null;

        /// <summary>
        /// Relative folder for saved PDFs; SetDownloadLink puts file names directly after it, while
        /// GenratePDFFile first adds a trailing slash.
        /// </summary>
        string PFDeclarationGenratePath = CommonController.PFDeclarationGenratePath;
        string Form11_PFdeclarationTemplatePath = CommonController.PFDeclarationTemplatePath;

        /// <summary>
        /// Database name read from the connection string; it is the first segment of each generated
        /// file name, so files from different databases in one folder keep distinct names.
        /// </summary>
        string mDbName = string.Empty;

        public Form11_PFdeclarationController()
        {
            //check for controller user's session state
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                //  Get UserIden 
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);

                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                UserPageManager objManager = new UserPageManager(objDalriTra);

                // Page header stored under the "Form11Dec" page key, shown as the view title.
                string headerName = objManager.GetPageHeader("Form11Dec");

                this.ViewBag.Title = headerName;
            }

        }
        #region Action Methods

        /// <summary>
        /// Requires View rights on menu 129; every action in the Action Methods region carries the
        /// same attribute.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 129)]
        public ActionResult Index()
        {
            // Fills ViewBag.htmlTemplate before the view renders, so the template drop-down has
            // its items.
            FillDropDown();

            StandardFilters objStandardFilters = new StandardFilters();
            GetAccessRights();
            return View(objStandardFilters);
        }

        [MenuWelvoVoter(UserAction.View, 129)]
        [HttpPost]
        public JsonResult GetPFDeclarationData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName)
        {
            String strErrorMessage = string.Empty;
            objPFManager = new PFManager(objDalriTra
            );

            // Maps lists of strings to lists of macro templates; only the template lists are
            // returned to the client.
            Dictionary<List<string>, List<MacroTemplate>> dictimp = objPFManager.GetPFDeclarationData(objStandardFilters, lstMacroName);
            if (dictimp != null && dictimp.Count > 0)
            {
                Dictionary<string, List<MacroTemplate>> dictipdf = new Dictionary<string, List<MacroTemplate>>();
                // The string-list keys are discarded, and each value is stored under the
                // empty-string key for the JSON reply.
                foreach (KeyValuePair<List<string>, List<MacroTemplate>> kvp in dictimp)
                {
                    dictipdf.Add("", kvp.Value);
                }

                return Json(new
                {
                    success = true,
                    dictimp = dictipdf
                }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                // strErrorMessage is never changed after its empty initial value, so this branch
                // always replies "No details available." with dataNotFound set to true.
                bool dataNotFound = false;
                if (Convert.ToString(strErrorMessage ?? "").Trim() == string.Empty)
                {
                    strErrorMessage = "No details available.";
                    dataNotFound = true;
                }
                return Json(new
                {
                    success = false,
                    message = strErrorMessage,
                    dataNotFound = dataNotFound
                }, JsonRequestBehavior.AllowGet);
            }
        }


        [MenuWelvoVoter(UserAction.View, 129)]
        [HttpPost]
        public JsonResult GetPFDeclarationEmployeeList(StandardFilters objStandardFilters)
        {
            string strErrorMessage = string.Empty;
            objPFManager = new PFManager(objDalriTra);
            List<PaySlipFilter> lstObject = objPFManager.GetPFDeclarationEmployeeList(objStandardFilters);

            // A null or empty list gives success false and the message; otherwise each employee
            // gets its download details.
            if (lstObject == null || lstObject.Count == 0)
            {
                strErrorMessage = "No employee found";
            }
            else
            {
                if (lstObject != null)
                {
                    foreach (var item in lstObject)
                    {
                        // A new uploader for each employee lets SetDownloadLink fill in the
                        // saved-file names, or blanks when no PDF exists yet.
                        item.objFileUploader = new FileUploder();
                        SetDownloadLink(item.EmpTCode, item.objFileUploader);
                    }
                }
            }
            return Json(new
            {
                success = lstObject != null && lstObject.Count > 0 ? true : false,
                ErrorMessage = strErrorMessage,
                Object = lstObject
            }, JsonRequestBehavior.AllowGet);
        }


        [MenuWelvoVoter(UserAction.View, 129)]
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult DownloadPFDeclaration(string htmlData, string templateName, string emp_T_code, int empcode, bool addPass)
        {
            string fileName = string.Empty;
            string password = string.Empty;
            string currentPath = string.Empty;
            // For example, database "payroll" and code "E01" give "payroll_E01_PFForm11".
            fileName = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, "PFForm11");

            // Removes "../" from the posted template value, which FillDropDown built with a "../"
            // prefix, before resolving it to a full path.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            // When addPass is false, the per-employee name is replaced by one fixed name for the
            // combined download.
            if (!addPass)
            {
                fileName = "Multiple Form11-PFDeclaration";
            }
            // Returns the converter's ActionResult directly, with an empty current path and a null
            // final argument.
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, currentPath, null);
        }


        [MenuWelvoVoter(UserAction.View, 129)]
        [HttpPost]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, string emptcode)
        {
            try
            {
                string fileName = string.Empty;
                string password = string.Empty;
                string currentPath = string.Empty;
                fileName = string.Format("{0}_{1}_{2}", mDbName, emptcode, "PFForm11");
                // A code that makes the name contain characters not allowed in file names returns
                // success false without converting anything.
                if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }

                // The trailing slash makes the PDF land inside the folder; the field itself is
                // rewritten on each call.
                PFDeclarationGenratePath = string.Format("{0}/", PFDeclarationGenratePath);

                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                // Saves into the server-mapped generate folder; the returned bool alone decides
                // the success flag.
                bool status = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, CommonController.GetServerMapPath(PFDeclarationGenratePath), currentPath, "", null);
                if (status)
                {
                    return Json(new
                    {
                        success = true
                    }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception err)
            {
                return Json(new { success = false, ErrorMessage = err.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
        /// <summary>
        /// Sends the "user_info" page field list built by GethdnCtrlsList.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, lstPageFieldData = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        public ActionResult GetMacroList()
        {
            try
            {
                objMacroMasterManager = new MacroMasterManager(objDalriTra);
                String mMacroCategory = "Form11_PFDeclaration";
                // Loads macros of the "Form11_PFDeclaration" category, with false as the second
                // argument.
                List<MacroMaster> lstMacroMaster = objMacroMasterManager.GetMacroMaster(mMacroCategory, false);
                // A null macro list is sent as an empty list, so the reply always carries an
                // array.
                var jsonResult = Json(new { Object = lstMacroMaster == null ? new List<MacroMaster>() : lstMacroMaster, ErrorMessage = "" });
                // Raises the serializer length limit so a large macro list is not rejected.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception err)
            {
                return Json(new { success = false, ErrorMessage = err.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #region Other Method

        private void FillDropDown()
        {
            List<SelectListItem> htmlTemplate = new List<SelectListItem>();
            // If the template folder is missing, the list stays empty but is still assigned to
            // ViewBag.
            if (Directory.Exists(CommonController.GetServerMapPath(Form11_PFdeclarationTemplatePath)))
            {
                string[] filesHTML = Directory.GetFiles(CommonController.GetServerMapPath(Form11_PFdeclarationTemplatePath), "*.html");

                if (filesHTML != null)
                {
                    foreach (string file in filesHTML)
                    {
                        FileInfo f = new FileInfo(file);
                        // The value is the template path with "~/" turned into "../", plus the
                        // file name, encoded; the download and generate actions strip "../" again.
                        // Every item is marked Selected.
                        htmlTemplate.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(f.Name), Value = CommonController.EncodePath(Form11_PFdeclarationTemplatePath.Replace("~/", "../") + f.Name), Selected = true });
                    }
                }
            }
            ViewBag.htmlTemplate = htmlTemplate;
        }
        /// <summary>
        /// This below function 'SetDownloadLink' concern with setting the actual as well as saved pdf file name for client view to download
        /// </summary>
        /// <param name="emp_T_code"></param>
        /// <param name="objFileUploader"></param>
        public void SetDownloadLink(string emp_T_code, FileUploder objFileUploader)
        {
            string password = string.Empty;

            // The folder is used without the slash that GenratePDFFile adds, so the two names line
            // up only if the configured path already ends in one.
            string savedFolderPath = PFDeclarationGenratePath;
            savedFolderPath = string.Format("{0}", savedFolderPath);

            // Builds the same name GenratePDFFile saves, e.g. "payroll_E01_PFForm11.pdf", and
            // checks whether it exists on disk.
            if (System.IO.File.Exists(CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}.pdf", savedFolderPath, mDbName, emp_T_code, "PFForm11"))))
            {
                objFileUploader.userFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "PFForm11");
                objFileUploader.savedFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "PFForm11");
                objFileUploader.uploadPath = savedFolderPath;
            }
            else
            {

                // Blank values tell the client that no saved PDF exists for this employee.
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        private void GetAccessRights()
        {
            GroupMenuRights objRights = new GroupMenuRights();
            // CRUD button rights for "Form11Dec", passed to the view to control which buttons it
            // shows.
            objRights = EmployeeManager.GetUserCRUDButtonRights("Form11Dec", true);
            ViewBag.MenuRights = objRights;
        }
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFeildManager = new PageFieldManager(objDalriTra);

            // Page fields for "user_info", with both flags passed as false.
            return objPageFeildManager.GetList("user_info", false, false);
        }

        #endregion
    }
}
