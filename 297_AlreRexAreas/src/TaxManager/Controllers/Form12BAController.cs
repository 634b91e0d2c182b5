/*
 * An MVC controller for the Form 12BA tax page. It lists employees for a financial year, fetches
 * macro-based form data, and turns client-supplied HTML into PDFs, either as a direct download or
 * saved on the server. The constructor restores a session object and reads the database name;
 * every action then depends on these two values. GenratePDFFile and SetDownloadLink use the same
 * file name pattern, database name_employee code_Form12BA, so a PDF saved by the first shows up as
 * a download link in the employee list.
 */
using FarPoint.Web.Spread;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class Form12BAController : Controller
    {

        /// <summary>
        /// Read from session in the constructor. If the session has no entry it stays null, and
        /// every manager built in this controller receives that null.
        /// </summary>
        DalriTra objDalriTra = null;
        UserSpineManager objUserSpineManager = null;
        Form16Manager objForm16Manager = null;
        EmployeeManager objEmployeeManager = null;
        MacroMasterManager objMacroMasterManager = null;
        /// <summary>
        /// Prefix of every generated PDF name. It stays empty when the session entry is missing.
        /// </summary>
        string mDbName = string.Empty;
        /// <summary>
        /// Server folder for saved PDFs. GenratePDFFile appends "/" to it before use.
        /// </summary>
        string Form12BAGenratePath = CommonController.Form12BAGenratePath;
        string Form12BATemplatePath = CommonController.Form12BATemplatePath;

        public Form12BAController()
        {
            // The session key is "DalriTra" joined directly to the session ID, so the ID "abc"
            // gives the key "DalriTraabc".
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                this.objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                ViewBag.Title = "Form12BA";
            }
        }

        [MenuWelvoVoter(UserAction.View, 141)]
        public ActionResult Index()
        {
            FillDropDowns();
            GetAccessRights();
            return View(new StandardFilters());
        }

        [MenuWelvoVoter(UserAction.View, 141)]
        public JsonResult GetForm16EmployeeList(StandardFilters objStandardFilters, int FromPeriod, int ToPeriod, int SignId)
        {
            string msg = string.Empty;
            // FromPeriod and ToPeriod are years that bound an April-to-March financial year: 1
            // April of FromPeriod through 31 March of ToPeriod.
            DateTime fromDate = new DateTime(FromPeriod, 4, 1);
            DateTime toDate = new DateTime(ToPeriod, 3, 31);

            objForm16Manager = new Form16Manager(objDalriTra);
            List<PaySlipFilter> _lstPaySlip = objForm16Manager.GetForm16EmployeeList(objStandardFilters, fromDate, toDate);
            // A null list and an empty list both produce this message. An empty list is still
            // returned as Data, with success false.
            if (_lstPaySlip == null || _lstPaySlip.Count == 0)
            {
                msg = "No employee found";
            }
            if (_lstPaySlip != null)
            {
                foreach (PaySlipFilter obj in _lstPaySlip)
                {
                    obj.objFileUploader = new FileUploder();
                    // Fills the uploader with the saved PDF's name and folder only when that file
                    // already exists on disk; otherwise the fields are left empty.
                    SetDownloadLink(obj.EmpTCode, obj.objFileUploader);
                }
            }

            return Json(new { success = (_lstPaySlip != null && _lstPaySlip.Count > 0), msg, Data = _lstPaySlip }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 141)]
        [HttpPost]
        public JsonResult GetForm12BAData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, int FromPeriod, int ToPeriod, int SignId, DateTime PrintDate)
        {
            string msg = string.Empty;
            objForm16Manager = new Form16Manager(objDalriTra);
            // The manager reports its own error text through msg. The default message below is
            // used only when that text is blank.
            Dictionary<List<string>, List<MacroTemplate>> _lstGroup = objForm16Manager.GetForm12BAData(objStandardFilters, lstMacroName, FromPeriod, ToPeriod, SignId, PrintDate, out msg);

            if (_lstGroup != null && _lstGroup.Count != 0)
            {
                // The manager's list-of-string keys are not sent to the client; each group's macro
                // list is stored under an empty-string key.
                Dictionary<string, List<MacroTemplate>> _lstRet = new Dictionary<string, List<MacroTemplate>>();
                foreach (KeyValuePair<List<string>, List<MacroTemplate>> k in _lstGroup)
                {
                    _lstRet.Add("", k.Value);
                }
                return Json(new { success = true, Data = _lstRet }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                bool IsNoDataMessage = false;
                // When the manager gives no reason, the failure is treated as "no data", and
                // IsNoDataMessage lets the client tell this apart from a real error.
                if (Convert.ToString(msg ?? "").Trim() == string.Empty)
                {
                    msg = "No details available.";
                    IsNoDataMessage = true;
                }
                return Json(new { success = false, Message = msg, IsNoDataMessage = IsNoDataMessage }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 141)]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult DownloadForm12BA(string htmlData, string templateName, string emp_T_code, int empcode, bool addPass)
        {
            string filename = string.Empty;
            string combinedPass = string.Empty;
            string TaxText = string.Empty;
            // With employee code "E1" and database "db", this gives "db_E1_Form12BA".
            filename = mDbName + "_" + emp_T_code + "_" + "Form12BA";
            // "../" segments are removed from the client-sent template path before it is resolved
            // to a full path.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));

            // addPass only chooses the name here: when false, the download is named "Multiple
            // Form12BA" instead of the per-employee name.
            if (!addPass)
            {
                filename = "Multiple Form12BA";
            }
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, filename, TaxText);
        }

        [MenuWelvoVoter(UserAction.View, 141)]
        [HttpPost]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, string emptcode)
        {
            try
            {
                string filename = string.Empty;
                string combinedPass = string.Empty;
                string TaxText = string.Empty;
                filename = mDbName + "_" + emptcode + "_" + "Form12BA";
                // The field is changed in place, so the PATH value returned below carries the
                // trailing slash.
                Form12BAGenratePath = Form12BAGenratePath + "/";
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                string outputFolder = CommonController.GetServerMapPath(Form12BAGenratePath);

                // Refuses to write when the file name would resolve outside the output folder.
                if (!IsInsideFolder(outputFolder, filename))
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }

                if (PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, filename, outputFolder, TaxText))
                {
                    return Json(new { success = true, FileName = filename, PATH = Form12BAGenratePath }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failure result carrying the exception text.
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 141)]
        public ActionResult GetMacroList()
        {
            try
            {
                objMacroMasterManager = new MacroMasterManager(objDalriTra);
                string formName = "Form12BA";
                List<MacroMaster> listOfMacroMaster = objMacroMasterManager.GetMacroMaster(formName, false);
                // A null list is sent as an empty list. The length limit is raised because the
                // macro list can exceed the default JSON size. Without AllowGet, MVC refuses this
                // JSON on GET requests.
                var result = Json(new { listOfMacroMaster = listOfMacroMaster == null ? new List<MacroMaster>() : listOfMacroMaster, msg = "" });
                result.MaxJsonLength = int.MaxValue;

                return result;

            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the page-field list built by GethdnCtrlsList for the client's hidden controls.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        void FillDropDowns()
        {
            SignatureManager _objManager = new SignatureManager(objDalriTra);
            List<DraroTro.BO.Tax.Signature> _lstSignature = _objManager.GetList();
            if (_lstSignature != null)
            {
                // Dropdown value is SignId and the shown text is SignName. When the list is null,
                // an empty list is bound so the view still has a SelectList.
                ViewBag.Signator = new SelectList((System.Collections.IEnumerable)_lstSignature, "SignId", "SignName");
            }
            else
            {
                ViewBag.Signator = new SelectList(new List<string>(), "SignId", "SignName");
            }

            List<SelectListItem> lst = new List<SelectListItem>();
            // Every .html file in the template folder becomes one option. The text is the file
            // name without its extension, and the value is the "~/" path rewritten to start with
            // "../" and passed through EncodePath.
            if (Directory.Exists(CommonController.GetServerMapPath(Form12BATemplatePath)))
            {
                var files = Directory.GetFiles(CommonController.GetServerMapPath(Form12BATemplatePath), "*.html");
                if (files != null)
                {

                    foreach (var f in files)
                    {
                        var fileInfo = new FileInfo(f);

                        lst.Add(new SelectListItem
                        {
                            Text = Path.GetFileNameWithoutExtension(fileInfo.Name),
                            Value = CommonController.EncodePath(Form12BATemplatePath.Replace("~/", "../") + fileInfo.Name),
                            Selected = true
                        });
                    }
                }
            }
            ViewBag.htmlTemplate = lst;
        }

        public void SetDownloadLink(string emp_T_code, FileUploder objFileUploader)
        {
            string TaxText = string.Empty;
            string path = Form12BATemplatePath;
            path = string.Format("{0}", Form12BAGenratePath);
            // The generation path and the file name are joined with no separator, so the path must
            // already end with one. The name matches GenratePDFFile's pattern with ".pdf" added.
            if (System.IO.File.Exists(CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}.pdf", path, mDbName, emp_T_code, "Form12BA"))))
            {
                objFileUploader.userFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Form12BA");
                objFileUploader.savedFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Form12BA");
                objFileUploader.uploadPath = path;
            }
            else
            {
                // Clearing all three fields tells the client there is no file to link.
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        void GetAccessRights()
        {
            GroupMenuRights _objMenuRights = new GroupMenuRights();
            // Button rights are looked up for the "Form12BA" menu and handed to the view.
            _objMenuRights = EmployeeManager.GetUserCRUDButtonRights("Form12BA", true);
            ViewBag.MenuRights = _objMenuRights;
        }

        private static bool IsInsideFolder(string folder, string fileName)
        {
            // Normalises the folder and ensures a trailing separator. Without it, a folder
            // "C:\out" would also accept "C:\outside\x.pdf" by prefix match.
            string baseDir = Path.GetFullPath(folder);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            // If fileName is rooted, Path.Combine returns it unchanged, so it lands outside
            // baseDir and fails the check, as do ".." segments that climb out.
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Page fields come from the "user_info" list, with both flags false.
            return objPageFieldManager.GetList("user_info", false, false);
        }
    }
}
