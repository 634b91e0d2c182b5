/*
 * Serves the Form 12B page: it lists employees, gathers Form 12B data from macro templates and
 * turns HTML the client has filled in into PDFs. The constructor restores the session's DalriTra
 * object and reads the database name from its connection string. That name prefixes every PDF name
 * as "{db}_{empTCode}_Form12B". Index fills the HTML template dropdown from the template folder
 * and loads menu rights. The client then calls GetMacroList, GetForm16EmployeeList and
 * GetForm12BData, and posts rendered HTML to GenratePDFFile to save a PDF or to DownloadForm12B to
 * stream one. SetDownloadLink looks for the same file names that GenratePDFFile writes, so it can
 * show which employees already have a saved PDF.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class Form12BController : Controller
    {
        #region "Variable"

        /// <summary>
        /// Set only when the session holds the matching entry; otherwise it stays null and every
        /// manager below is built with null.
        /// </summary>
        DalriTra objDalriTra = null;
        UserSpineManager objUserSpineManager = null;
        Form16Manager objForm16Manager = null;
        EmployeeManager objEmployeeManager = null;
        MacroMasterManager objMacroMasterManager = null;
        /// <summary>
        /// Stays empty when no session entry was found, and the generated file names then begin
        /// with "_".
        /// </summary>
        string mDbName = string.Empty;
        /// <summary>
        /// Both paths are copied from CommonController when the controller is built; GenratePDFFile
        /// changes the first copy only for this instance.
        /// </summary>
        string Form12BGenratePath = CommonController.Form12BGenratePath;
        string Form12BTemplatePath = CommonController.Form12BTemplatePath;

        #endregion

        #region "Constructor"

        public Form12BController()
        {
            // The session key joins "DalriTra" and the session id, for example "DalriTra" plus
            // "abc" gives "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session value is encrypted and serialized, so it is decrypted and
                // deserialized back into a DalriTra before use.
                this.objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                ViewBag.Title = "Form12B";
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Index function to call the parent view
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            // Both calls fill ViewBag entries that the view reads, so they must run before View is
            // returned.
            FillDropDowns();
            GetAccessRights();
            return View(new StandardFilters());
        }

        /// <summary>
        /// Function to get the macro master details
        /// </summary>
        /// <returns></returns>
        public ActionResult GetMacroList()
        {
            try
            {
                objMacroMasterManager = new MacroMasterManager(objDalriTra);
                string finalAmts = "Form12B";
                List<MacroMaster> lst = objMacroMasterManager.GetMacroMaster(finalAmts,false);
                // A null result becomes an empty list so the client always receives an array; the
                // raised MaxJsonLength keeps large macro lists from exceeding the serializer's
                // default length limit.
                var jsonResult = Json(new { IsSuccess = true, lstMacroMaster = (lst == null ? new List<MacroMaster>() : lst), ErrorMessage = "" });
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                // Errors are returned as JSON with the exception message rather than as an HTTP
                // error.
                return Json(new { IsSuccess = false, ErrorMessage = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Get the list of employees for which form16 is avaible
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <returns></returns>
        [MenuWelvoVoter(ViewAccess = (int)UserAction.View, PrivilegeId = 141)]
        public JsonResult GetForm16EmployeeList(StandardFilters objStandardFilters, int FromPeriod, int ToPeriod)
        {
            string messg = string.Empty;
            // Periods are financial-year start and end years: FromPeriod 2023 and ToPeriod 2024
            // give 1 April 2023 to 31 March 2024; a year outside 1 to 9999 throws here.
            DateTime fromDate = new DateTime(FromPeriod, 4, 1);
            DateTime toDate = new DateTime(ToPeriod, 3, 31);
            objForm16Manager = new Form16Manager(objDalriTra);
            List<PaySlipFilter> lstempPaySlip = objForm16Manager.GetForm16EmployeeList(objStandardFilters, fromDate, toDate);
            // For a null or empty list, IsSuccess is false and the list goes back unchanged with
            // "No employee found".
            if (lstempPaySlip == null || lstempPaySlip.Count == 0)
            {
                messg = "No employee found";
            }
            else
            {
                if (lstempPaySlip != null)
                {
                    foreach (PaySlipFilter item in lstempPaySlip)
                    {
                        // Each row gets a fresh uploader, which SetDownloadLink either fills with
                        // the saved PDF's names or blanks.
                        item.objFileUploader = new FileUploder();
                        SetDownloadLink(item.EmpTCode, item.objFileUploader);
                    }
                }
            }
            return Json(new { IsSuccess = (lstempPaySlip != null && lstempPaySlip.Count != 0), ErrorMessage = messg, lstempPaySlip = lstempPaySlip }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// SetDownloadLink function will used to set download path as per project
        /// </summary>
        /// <param name="emp_T_code"></param>
        /// <param name="objFileUploader"></param>
        public void SetDownloadLink(string emp_T_code, FileUploder objFileUploader)
        {
            string downloadLink = string.Empty;
            string path = "";
            path = string.Format("{0}", Form12BGenratePath);  // Form12B will same folder where macro file will tke it
            // For database "PayDb" and code "E01" this checks for "PayDb_E01_Form12B.pdf" under
            // the mapped generate path, the same name GenratePDFFile saves.
            if (System.IO.File.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}.pdf", path, mDbName, emp_T_code, "Form12B"))))
            {
                objFileUploader.userFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Form12B");
                objFileUploader.savedFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Form12B");
                objFileUploader.uploadPath = path;
            }
            else
            {
                // Empty strings tell the client that no saved Form 12B exists for this employee.
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        /// <summary>
        /// Get form12B data for selected employees
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="lstMacroName"></param>
        /// <param name="FromPeriod"></param>
        /// <param name="ToPeriod"></param>
        /// <returns></returns>
        [MenuWelvoVoter(ViewAccess = (int)UserAction.View, PrivilegeId = (int)EnumPrivilege.Form12BEmp)]
        [HttpPost]
        public JsonResult GetForm12BData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, int FromPeriod, int ToPeriod)
        {
            string messg = string.Empty;
            objForm16Manager = new Form16Manager(objDalriTra);
            // messg is passed by ref so the manager can report why no data came back.
            Dictionary<List<string>, List<MacroTemplate>> dicemployeeDetail = objForm16Manager.GetForm12BData(objStandardFilters, lstMacroName, FromPeriod, ToPeriod, ref messg);

            if (dicemployeeDetail != null)
            {
                // The manager's list-of-strings keys are dropped, and each template list is stored
                // again under the key "".
                Dictionary<string, List<MacroTemplate>> dicemployeeDetails = new Dictionary<string, List<MacroTemplate>>();
                foreach (KeyValuePair<List<string>, List<MacroTemplate>> item in dicemployeeDetail)
                {
                    dicemployeeDetails.Add("", (item.Value));
                }
                return Json(new { success = true, data = dicemployeeDetails }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                bool isDefineHtml = false;
                // If the manager gave no reason, a default text is sent and isDefineHtml is true;
                // a reason from the manager is sent with isDefineHtml false.
                if (Convert.ToString(messg ?? "").Trim() == string.Empty)
                {
                    messg = "No details available.";
                    isDefineHtml = true;
                }
                return Json(new { success = false, data = messg, isDefineHtml = isDefineHtml }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Save selected template as latest templete with employee pass
        /// </summary>
        /// <param name="htmlData"></param>
        /// <param name="templateName"></param>
        /// <param name="emp_T_code"></param>
        /// <param name="empcode"></param>
        /// <param name="addPass"></param>
        /// <returns></returns>
        [MenuWelvoVoter(ViewAccess = (int)UserAction.View, PrivilegeId = (int)EnumPrivilege.Form12BEmp)]
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult DownloadForm12B(string htmlData, string templateName, string emp_T_code, int empcode, bool addPass)
        {
            string fileName = string.Empty;
            string pass = string.Empty; string waterMark = string.Empty;
            // The default name holds the database name and employee code, and DownloadForm12B does
            // not check that code for invalid file-name characters.
            fileName = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, "Form12B");
            // Dropdown values built in FillDropDowns start with "../" in place of "~/". Removing
            // every "../" drops that prefix, and any other "../", before GetFullPath resolves the
            // template.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            // When addPass is false the download gets the generic name "Multiple Form12B" instead
            // of the employee-specific name.
            if (!addPass)
            {
                fileName = "Multiple Form12B";
            }
            // This overload returns the PDF as the action result instead of saving it on the
            // server.
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, waterMark);
        }

        /// <summary>
        /// GenratePDFFile will used to generate pdf and save in the folder
        /// </summary>
        /// <param name="htmlData"></param>
        /// <param name="templateName"></param>
        /// <param name="empcode"></param>
        /// <param name="emptcode"></param>
        /// <returns></returns>
        [MenuWelvoVoter(ViewAccess = (int)UserAction.View, PrivilegeId = (int)EnumPrivilege.Form12BEmp)]
        [HttpPost]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, string emptcode)
        {
            try
            {
                string fileName = string.Empty;
                string pass = string.Empty; string waterMark = string.Empty;
                // A code with a character that cannot appear in a file name, such as a path
                // separator on Windows, is rejected before any file name is built; a null code
                // passes and gives "PayDb__Form12B".
                if (emptcode != null && emptcode.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
                fileName = string.Format("{0}_{1}_{2}", mDbName, emptcode, "Form12B");
                // The trailing "/" is appended to the field, which is then used both as the mapped
                // save folder and as the FilePath returned to the client.
                Form12BGenratePath = string.Format("{0}/", Form12BGenratePath);  // Form12B will same folder where macro file will tke it
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                // This overload writes the PDF into the mapped folder and returns only whether
                // that succeeded.
                bool result = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, CommonController.GetServerMapPath(Form12BGenratePath), waterMark, "");
                if (result)
                {
                    // FileName is returned without the ".pdf" extension, and FilePath is the
                    // virtual folder, not the mapped disk path.
                    return Json(new { success = true, FileName = fileName, FilePath = Form12BGenratePath }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // The exception branch uses IsSuccess and ErrorMessage, while the other branches
                // use success, so the client must check both shapes.
                return Json(new { IsSuccess = false, ErrorMessage = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Fill the dropdowns with data
        /// </summary>
        private void FillDropDowns()
        {
            // An empty list is given to the view when the template folder does not exist.
            List<SelectListItem> htmlTemplate = new List<SelectListItem>();
            if (System.IO.Directory.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(Form12BTemplatePath)))
            {
                // Only ".html" files directly in the template folder are listed; subfolders are
                // not searched.
                string[] arrfiles = System.IO.Directory.GetFiles(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(Form12BTemplatePath), "*.html");
                if (arrfiles != null)
                {
                    foreach (string item in arrfiles)
                    {
                        FileInfo file = new FileInfo(item);
                        // Text is the bare file name; Value is the encoded relative path that
                        // DownloadForm12B and GenratePDFFile later resolve.
                        htmlTemplate.Add(new SelectListItem()
                        {
                            Text = System.IO.Path.GetFileNameWithoutExtension(file.Name),
                            Value = CommonController.EncodePath(Form12BTemplatePath.Replace("~/", "../") + file.Name),
                            Selected = true
                        });
                    }
                }
            }
            ViewBag.htmlTemplate = htmlTemplate;
        }

        /// <summary>
        /// GetAccessRights function used to get access right for current menu
        /// </summary>
        private void GetAccessRights()
        {
            // The new instance is replaced at once by the rights that EmployeeManager looks up for
            // the "Form12B" menu.
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("Form12B", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }

        #endregion
    }
}
