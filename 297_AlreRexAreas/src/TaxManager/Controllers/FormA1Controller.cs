/*
 * Serves the FormA1 report page. The constructor restores a DalriTra object from the session, and
 * every manager is built from it. Index fills ViewBag with companies, two month choices, salary
 * column codes, the HTML templates in the FormA1 template folder and access rights. GetFormA1Data
 * returns report rows as JSON. downloadFormA1 turns posted HTML and a chosen template into a PDF,
 * but only when the template resolves inside the template folder. objDalriTra stays null if the
 * session entry was absent when the controller was constructed.
 */
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using DraroTro.BO;
using SpineSalary.BLL;
using SpineSalary.BLL.Tax;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class FormA1Controller : Controller
    {
        #region "GLOBAL VARIABLE"
        /// <summary>
        /// Built from objDalriTra in the constructor and used only to read the database name.
        /// </summary>
        SoldaFen.BLL.UserSpineManager objUserSpineManager;
        DalriTra objDalriTra = null;
        FormA1Manager objFormA1Manager = null;
        /// <summary>
        /// Used as the prefix of the PDF file name; stays empty when no session entry exists.
        /// </summary>
        string mDbName = string.Empty;
        string FormA1TemplatePath = CommonController.FormA1TemplatePath;
        #endregion
        public FormA1Controller()
        {
            // The session key is "DalriTra" followed by the session ID, so each session reads its
            // own entry; if it is missing, every field keeps its default.
            if(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                objUserSpineManager = new SoldaFen.BLL.UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                ViewBag.Title = "FormA1";
            }
            
            }
        [MenuWelvoVoter(UserAction.View, MenuMasters.EsiPfEtc1Report)]
        public ActionResult Index()
        {
            FillDropDowns();
            GetAccessRights();
            return View(new SingleSelection());
        }

       [MenuWelvoVoter(UserAction.View, MenuMasters.EsiPfEtc1Report)]
        [HttpPost]
        public JsonResult GetFormA1Data(int state_Id, List<MacroTemplate> lstMacroName,int CompId, int Mnth, int Year, int DispAmtIn, string EccCode, 
            string ErcCode, string LwfSal, double Panel)
        {
            objFormA1Manager = new FormA1Manager(objDalriTra);
            // Year and month are folded into one integer by MonthYear before reaching the manager.
            int mnthYear = SpineCommonLib.SpineStdFunctions.MonthYear(Year, Mnth);
            var lstData = objFormA1Manager.GetFormA1Data(CompId,state_Id, mnthYear, DispAmtIn, EccCode, ErcCode, LwfSal,Panel,lstMacroName);

            // isSuccess is false only when the manager returns null; an empty list still counts as
            // success.
            JsonResult jsonResult = Json(new { isSuccess = lstData == null ? false : true, data = lstData }, JsonRequestBehavior.AllowGet);
            // Raised to int.MaxValue so large report lists do not exceed the serializer's default
            // length limit.
            jsonResult.MaxJsonLength = int.MaxValue;
            return jsonResult;
        }

        [MenuWelvoVoter(UserAction.View, MenuMasters.EsiPfEtc1Report)]
        public ActionResult downloadFormA1(string htmlData,string templateName)
        {
            string ReportPdfName = String.Empty;
            string strKeepNM = string.Empty;
            string CompanyCode = string.Empty;
            // For example, mDbName "Payroll" gives "Payroll_FormA1", while an empty mDbName gives
            // "_FormA1".
            ReportPdfName = string.Format("{0}_{1}", mDbName, "FormA1");
            // Every "../" in the posted name is removed before CommonController.GetFullPath
            // resolves it; the template values built in FillDropDowns begin with "../".
            templateName = CommonController.GetFullPath(templateName.Replace("../",""));            
            // A template resolving outside the folder returns 404 instead of reaching the PDF
            // converter.
            if (!IsInsideTemplateFolder(templateName))
            {
                return HttpNotFound();
            }
            // CompanyCode is passed as an empty string.
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, ReportPdfName, CompanyCode, null);
        }

        private bool IsInsideTemplateFolder(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            // The folder path is given exactly one trailing separator, so a sibling folder whose
            // name merely starts with the same text does not pass the prefix test.
            string templateFolder = Path.GetFullPath(CommonController.GetServerMapPath(FormA1TemplatePath))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Path.GetFullPath resolves any ".." segments in filePath before comparing, and the
            // comparison ignores case.
            return Path.GetFullPath(filePath).StartsWith(templateFolder, StringComparison.OrdinalIgnoreCase);
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { isSuccess = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        void FillDropDowns()
        {
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            SalaryColumnManager objSalColManager = new SalaryColumnManager(objDalriTra);
            ColumnSetupManager objColSetupManager = new ColumnSetupManager(objDalriTra);

            var dtCompany = objCompanyManager.GetList();
            if (dtCompany != null)
            {
                // The preselected company is the first with IsDefault == 1; with none,
                // FirstOrDefault yields 0.
                ViewBag.CompId = new SelectList(dtCompany, "CompId", "com_name", dtCompany.Where(x => x.IsDefault == 1).Select(x => x.CompId).FirstOrDefault());
            }
            else
            {
                // An empty SelectList keeps the view's dropdown bound when no companies are
                // returned.
                ViewBag.CompId = new SelectList(new List<string>(), "CompId", "com_name");
            }

            // Only two options are offered: June with value "0" and December with value "1".
            List<SelectListItem> lstMonth = new List<SelectListItem>(){
                new SelectListItem() { Text="June", Value = "0"},
                new SelectListItem() { Text="December", Value = "1" }
            };
            ViewBag.lstMonth = lstMonth;

            List<string> SalColDet = objSalColManager.GetColumnSetupColCodes(false);
            var colSetupList = objColSetupManager.GetList(false);

            if(colSetupList != null)
            {
                // Default codes come from the column setups named "LWF EE", "LWF EY" and "LWF
                // Sal."; each is null when no setup matches.
                ViewBag.SetupEccCode = colSetupList.Where(x => x.SetupName == "LWF EE").Select(y => y.col_code).FirstOrDefault();
                ViewBag.SetupErcCode = colSetupList.Where(x => x.SetupName == "LWF EY").Select(y => y.col_code).FirstOrDefault();
                ViewBag.SetupLwfSalary = colSetupList.Where(x => x.SetupName == "LWF Sal.").Select(y => y.col_code).FirstOrDefault();
            }
            else
            {
                ViewBag.SetupEccCode = "";
                ViewBag.SetupErcCode = "";
                ViewBag.SetupLwfSalary = "";
            }
            
            // The employee list takes codes starting with "d"; the employer and salary lists below
            // both take codes starting with "v"; all three are null when SalColDet is null.
            ViewBag.EccCode = SalColDet == null ? null : SalColDet.Where(x => x.StartsWith("d")).Select(x => new SelectListItem() { Text = x, Value = x }).ToList();
            ViewBag.ErcCode = SalColDet == null ? null : SalColDet.Where(x => x.StartsWith("v")).Select(x => new SelectListItem() { Text = x, Value = x }).ToList();

            ViewBag.LwfSalary = SalColDet == null ? null : SalColDet.Where(x => x.StartsWith("v")).Select(x => new SelectListItem() { Text = x, Value = x }).ToList();
            List<SelectListItem> html = new List<SelectListItem>();
            // Lists only .html files directly in the folder, not subfolders. Text is the name
            // without extension, and Value is the app-relative path with "~/" replaced by "../",
            // then encoded. Every item is marked Selected.
            if (Directory.Exists(CommonController.GetServerMapPath(FormA1TemplatePath)))
            {
                string[] filePaths = Directory.GetFiles(CommonController.GetServerMapPath(FormA1TemplatePath), "*.html");
                if (filePaths != null)
                {
                    foreach (var path in filePaths)
                    {
                        FileInfo objFileInfo = new FileInfo(path);
                        html.Add(new SelectListItem()
                        {
                            Text = Path.GetFileNameWithoutExtension(objFileInfo.Name),
                            Value = CommonController.EncodePath(FormA1TemplatePath.Replace("~/", "../") + objFileInfo.Name),
                            Selected = true
                        });
                    }
                }
            }
            ViewBag.htmlTemplate = html;
        }
        void GetAccessRights()
        {
            GroupMenuRights objAccessRights = new GroupMenuRights();
            // Rights are looked up under the key "A1Form".
            objAccessRights = EmployeeManager.GetUserCRUDButtonRights("A1Form", true);
            ViewBag.MenuRights = objAccessRights;
        }
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Returns the page fields for "user_info", which GethdnCtrls sends to the client as
            // JSON.
            return objPageFieldManager.GetList("user_info",false, false);
        }
    }
}
