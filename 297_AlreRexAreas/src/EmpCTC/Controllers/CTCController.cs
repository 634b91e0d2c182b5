/*
 * Serves the pages and JSON endpoints that list employees, return their CTC figures, and turn HTML
 * templates into password-protected PDFs. The constructor reads an encrypted object from session.
 * It keeps that object and the database name, and every manager and PDF file name later depends on
 * them. FillDropDown offers each template as a "../"-style path. IsTemplatePath accepts only that
 * exact form when DownloadCTC or GenratePDFFile sends it back. GenratePDFFile saves files under
 * "<generate path><year>/<db>_<emp_T_code>.pdf", and SetDownloadLink looks for that same path to
 * fill each listed employee's Download entry.
 */
using FarPoint.Mvc;
using HiQPdf;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO.Salary;
using AlreRex.Models;
using SpineSalary.BLL;
using System.Web.Script.Serialization;
using Microsoft.VisualBasic;
using static AlreRex.Areas.GeneralUtility.Controllers.CommonController;
using COM = AlreRex.Areas.GeneralUtility.Controllers.CommonController;
using spineFn = SpineCommonLib.Validate;
using SpineSalary.BLL.SalaryStructure;

namespace AlreRex.Areas.EmpCTC.Controllers
{
    public class CTCController : Controller
    {
        #region "Global Declarations and Constructor"

        global::SoldaFen.BLL.PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Filled only when the session holds the key built in the constructor; otherwise it stays
        /// null and is still passed to every manager this controller creates.
        /// </summary>
        SoldaFen.BO.DalriTra objDalriTra = null;
        SpineSalary.BLL.SalaryStructureManager objSalaryStructureManager = null;
        SoldaFen.BLL.UserSpineManager objUserSpineManager = null;
        DraroTro.BLL.EmployeeManager objEmployeeManager = null;
        /// <summary>
        /// Copied per controller instance, so the year folder that GenratePDFFile appends to
        /// empCTCGenratePath changes only this instance's copy.
        /// </summary>
        string empCTCTemplatePath = COM.empCTCTemplatePath;
        string empCTCTemplateTabularPath = COM.empCTCTemplateTabularPath;
        string empCTCGenratePath = COM.empCTCGenratePath;
        /// <summary>
        /// Used as the prefix of every PDF file name, both when saving and when SetDownloadLink
        /// looks for an existing file.
        /// </summary>
        string mDbName = string.Empty;

        public CTCController()
        {


            // The session key is "DalriTra" followed by the current session id, so each session
            // reads only its own entry.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = spineFn.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                objUserSpineManager = new SoldaFen.BLL.UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();

                global::SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // The page header stored under "emp_ctc" becomes the view title.
                ViewBag.Title = objUserPageManager.GetPageHeader("emp_ctc");
            }

        }
        #endregion

        #region "Action Methods"
        [MenuWelvoVoter(UserAction.View, 66)]
        public ActionResult Index()
        {
            // Fills the month list, template lists and email settings in ViewBag before the view
            // renders.
            FillDropDown();
            GetAccessRights();

            StandardFilters objStandardFilters = new StandardFilters();
            // The page opens with the employee status filter preset to "Current".
            objStandardFilters.EmployeeStatus = "Current";

            return View(objStandardFilters);
        }

        [MenuWelvoVoter(UserAction.View, 66)]
        [HttpPost]
        public JsonResult GetCTCEmployeeList(StandardFilters objStandardFilters, string forMnthYr)
        {
            String message = String.Empty;
            // This list always uses the SPlip pay type, whatever month is chosen.
            objSalaryStructureManager = new SpineSalary.BLL.SalaryStructureManager(SalaryPayType.SPlip, objDalriTra);
            // A blank month becomes 0; a non-numeric value makes Convert.ToInt32 throw, and that
            // exception is not caught here.
            objStandardFilters.StdMonthYear = string.IsNullOrWhiteSpace(forMnthYr) ? 0 : Convert.ToInt32(forMnthYr);
            DataTable dt = objSalaryStructureManager.GetCTCEmployeeList(objStandardFilters, ref message);
            // GetTableRows returns null only when the manager returned no table; a table with zero
            // rows gives an empty list and success true.
            var data = GetTableRows(dt, forMnthYr);
            // The fallback text is used only when there is no data and the manager left the
            // message empty or whitespace.
            if (data == null && Convert.ToString(message ?? "").Trim() == String.Empty)
            {
                message = "No employee found";
            }
            return Json(new { success = (data != null ? true : false), message = message, data = data }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 66)]
        public JsonResult GetEmpCTC(StandardFilters objStandardFilters, EmployeeCTC objEmployeeCTC, bool isNewReport = false)
        {
            if (objEmployeeCTC != null)
            {
                // In the international or UAE versions, the PF, PT and ESIC options are switched
                // off whatever the client sent.
                if ((SpinePayFilters.International_version || SpinePayFilters.UAE_Version) && objEmployeeCTC != null)
                {
                    objEmployeeCTC.IncludePF = objEmployeeCTC.IncludePT = objEmployeeCTC.IncludeESIC = false;
                }
                // A month of 0 selects the SPCTC structure; any other month selects SPlip.
                if (objEmployeeCTC.forMnthYr == 0)
                {
                    objSalaryStructureManager = new SpineSalary.BLL.SalaryStructureManager(SalaryPayType.SPCTC, objDalriTra);
                }
                else
                {
                    objSalaryStructureManager = new SpineSalary.BLL.SalaryStructureManager(SalaryPayType.SPlip, objDalriTra);
                }

                var message = String.Empty;
                object data = null;

                // The isNewReport flag chooses between the two manager reports; both fill message
                // by reference.
                if (isNewReport)
                {
                    data = objSalaryStructureManager.GetEmployeeCTCDataNew(objStandardFilters, objEmployeeCTC, ref message);
                }
                else
                {
                    data = objSalaryStructureManager.GetEmployeeCTCData(objStandardFilters, objEmployeeCTC, ref message);
                }

                if (data != null)
                {
                    return Json(new { success = true, data = data }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    // A resource string replaces the message only when the manager left it exactly
                    // empty.
                    if (message == String.Empty)
                        message = SpineCommonLib.Properties.Resources.NoEmployeeFound;
                    return Json(new { success = false, data = data, message = message }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // Reached only when no EmployeeCTC object was bound; the client gets an empty data
                // object.
                return Json(new { success = false, data = new { }, message = "Invalid Filters" }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// ValidateInput(false) turns off ASP.NET request validation, so htmlData may contain
        /// markup.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 66)]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult DownloadCTC(string htmlData, string templateName, string emp_T_code, int emp_code, string mnthYr)
        {
            string header = htmlData;
            string fileName = string.Empty;
            string password = string.Empty;

            objEmployeeManager = new DraroTro.BLL.EmployeeManager(objDalriTra);
            // A blank month means the current year; otherwise the first four characters are taken
            // as the year, and Substring throws for a value shorter than four characters.
            if (Convert.ToString(mnthYr ?? "").Trim() == String.Empty)
            {
                mnthYr = DateTime.Now.Date.ToString("yyyy");
            }
            else
            {
                mnthYr = mnthYr.Substring(0, 4);
            }

            // The password comes from the employee's password pattern for that year; this call
            // passes false as the third argument, while GenratePDFFile passes true.
            password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(emp_code, mnthYr, false, TemplateModules.CTC);

            // The name "<db>_<emp_T_code>" matches the name SetDownloadLink checks for.
            fileName = String.Format("{0}_{1}", mDbName, emp_T_code);

            // The template is checked before "../" is stripped, so only names built by
            // FillDropDown get through.
            if (!IsTemplatePath(templateName))
            {
                return new HttpStatusCodeResult(System.Net.HttpStatusCode.BadRequest);
            }
            templateName = COM.GetFullPath(templateName.Replace("../", ""));
            // Returns the converted PDF directly in the response, protected with the password
            // found above.
            return PDFCreator.ConvertHtmlToPdf(this, header, templateName, fileName, password);
        }

        [MenuWelvoVoter(UserAction.View, 66)]
        [HttpPost]
        public JsonResult GenratePDFFile(string htmlData, string templateName, string emp_T_code, string mnthYr, int emp_code)
        {
            try
            {
                string fileName = string.Empty;
                string password = string.Empty;

                objEmployeeManager = new DraroTro.BLL.EmployeeManager(objDalriTra);
                if (Convert.ToString(mnthYr ?? "").Trim() == String.Empty)
                {
                    mnthYr = DateTime.Now.Date.ToString("yyyy");
                }
                else
                {
                    mnthYr = mnthYr.Substring(0, 4);
                }

                // Passes true as the third argument, unlike DownloadCTC.
                password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(emp_code, mnthYr, true, TemplateModules.CTC);

                fileName = String.Format("{0}_{1}", mDbName, emp_T_code);

                // The file is saved in a per-year subfolder, the same "<year>/" folder that
                // SetDownloadLink searches.
                empCTCGenratePath = string.Format("{0}{1}/", empCTCGenratePath, mnthYr);
                if (!IsTemplatePath(templateName))
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
                templateName = COM.GetFullPath(templateName.Replace("../", ""));
                // This overload writes the PDF to the mapped folder and returns whether it was
                // saved.
                bool isFileSaved = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, GetServerMapPath(empCTCGenratePath), password);

                if (isFileSaved)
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
                // Any failure, including a short mnthYr, ends here as success false with the
                // exception text.
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GetMacroList()
        {
            try
            {
                MacroMasterManager objMacroMasterManager = new MacroMasterManager(objDalriTra);
                //key pass as controller name
                string key = "EmpCTC";

                List<MacroMaster> lst = objMacroMasterManager.GetMacroMaster(key);
                // With no JsonRequestBehavior.AllowGet, MVC serves this success result only to
                // non-GET requests; a null list is sent as an empty one.
                JsonResult result = Json(new { success = true, data = (lst == null ? new List<MacroMaster>() : lst), message = "" });
                // Raised to int.MaxValue so a large macro list is not rejected by the default JSON
                // length limit.
                result.MaxJsonLength = int.MaxValue;
                return result;
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the page fields stored under "user_info" from GethdnCtrlsList.
            return Json(new { success = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region protected Methods

        void FillDropDown()
        {
            // Passing 0 leaves no month preselected in the list.
            int _SelectedMnthYr = 0;

            // For Montn Year
            ViewBag.forMnthYr = FillMonthsDropDown(_SelectedMnthYr);

            // For Print with Payslip
            ViewBag.PrintInPayslipFlag = FillConstMasterDropDown("col_mast", "slip");

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // The stored CTC template record gives the default template file name and the email
            // settings.
            TemplateMaster objTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(TemplateModules.CTC);
            List<SelectListItem> items = new List<SelectListItem>();
            // A missing folder leaves the list empty instead of throwing.
            if (Directory.Exists(COM.GetServerMapPath(empCTCTemplatePath)))
            {
                var files = Directory.GetFiles(COM.GetServerMapPath(empCTCTemplatePath), "*.html");
                bool isSelected = false;
                if (files != null)
                {
                    foreach (string fileName in files)
                    {
                        FileInfo currentfileInfo = new FileInfo(fileName);
                        isSelected = false;
                        // An item is selected only when its file name equals the stored template
                        // name exactly, by case-sensitive comparison.
                        if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                        {
                            if (currentfileInfo.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                            {
                                isSelected = true;
                            }
                        }
                        // The value swaps "~/" for "../", so a folder "~/X/" and file "a.html"
                        // give "../X/a.html", the form IsTemplatePath expects.
                        items.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(currentfileInfo.Name), Value = empCTCTemplatePath.Replace("~/", "../") + currentfileInfo.Name, Selected = isSelected });
                    }
                }
            }

            ViewBag.htmlTemplate = items;

            // The email template and IsPassReq reach the view only when an email template is
            // stored; otherwise those ViewBag entries stay unset.
            if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim() != string.Empty)
            {
                ViewBag.emailTemplate = Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim();
                ViewBag.IsPassReq = objTemplateMaster.IsPassReq;
            }

            // for tabular
            objTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(TemplateModules.CTCTabular);
            items = new List<SelectListItem>();
            if (Directory.Exists(COM.GetServerMapPath(empCTCTemplateTabularPath)))
            {
                var files = Directory.GetFiles(COM.GetServerMapPath(empCTCTemplateTabularPath), "*.html");
                bool isSelected = false;
                if (files != null)
                {
                    foreach (string fileName in files)
                    {
                        FileInfo currentfileInfo = new FileInfo(fileName);
                        isSelected = false;
                        if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                        {
                            if (currentfileInfo.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                            {
                                isSelected = true;
                            }
                        }
                        items.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(currentfileInfo.Name), Value = empCTCTemplateTabularPath.Replace("~/", "../") + currentfileInfo.Name, Selected = isSelected });
                    }
                }
            }

            ViewBag.htmlTabularTemplate = items;
        }

        /// <summary>
        /// Turns each table row into a column-name dictionary and adds a "Download" entry pointing
        /// to any saved PDF for that employee.
        /// </summary>
        List<Dictionary<string, object>> GetTableRows(DataTable dt, string forMnthYr)
        {
            if (dt == null)
            {
                return null;
            }
            else
            {
                string year = string.Empty;
                // Only an exact empty string means the current year; null goes to the else branch,
                // where it is read as "".
                if (forMnthYr == "")
                {
                    year = DateTime.Now.Date.ToString("yyyy");
                }
                else
                {
                    // Conversion.Val reads the leading numeric part and gives 0 when there is
                    // none.
                    year = Convert.ToString(SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(Convert.ToInt32(Conversion.Val(forMnthYr ?? ""))));
                }

                FileUploder objFileUploder = null;
                List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
                Dictionary<string, object> row = null;
                List<string> dtColumn = new List<string>();
                // Column names are read once and reused for every row.
                foreach (DataColumn col in dt.Columns)
                {
                    dtColumn.Add(col.ColumnName);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    row = new Dictionary<string, object>();
                    foreach (string col in dtColumn)
                    {
                        row.Add(col, dr[col]);
                    }

                    objFileUploder = new FileUploder();
                    // Each row must have an emp_T_code column; DataRow throws if it is missing.
                    SetDownloadLink(Convert.ToString($"{dr["emp_T_code"]}").Trim(), objFileUploder, year);
                    // If the table already has a column named "Download", Dictionary.Add throws on
                    // the duplicate key.
                    row.Add("Download", objFileUploder);

                    rows.Add(row);
                }
                return rows;
            }
        }

        /// <summary>
        /// Builds the same path GenratePDFFile saves to and fills the uploader only when that file
        /// exists; otherwise all three fields are set to empty strings.
        /// </summary>
        public void SetDownloadLink(string emp_T_code, global::DraroTro.BO.FileUploder objFileUploader, string year)
        {
            string fileName = string.Empty;
            // Uses the base generate path, because this request does not go through
            // GenratePDFFile, which appends the year.
            string empCTCGenratePathPath = $"{empCTCGenratePath}{year}/";

            if (System.IO.File.Exists(GetServerMapPath($"{empCTCGenratePathPath}{mDbName}_{emp_T_code}.pdf")))
            {
                objFileUploader.userFileName = $"{mDbName}_{emp_T_code}.pdf";
                objFileUploader.savedFileName = $"{mDbName}_{emp_T_code}.pdf";
                objFileUploader.uploadPath = empCTCGenratePathPath;
            }
            else
            {
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        void GetAccessRights()
        {
            SoldaFen.BO.GroupMenuRights menurights = new SoldaFen.BO.GroupMenuRights();
            // Button rights are read for the "EmpCTC" menu and handed to the view.
            menurights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("EmpCTC", true);

            ViewBag.MenuRights = menurights;
        }

        /// <summary>
        /// Accepts a path only if it is exactly one of the two template folders in "../" form
        /// followed by a bare file name. For example, "../X/../a.html" has the file name "a.html"
        /// but does not equal "../X/a.html", so it is rejected.
        /// </summary>
        private bool IsTemplatePath(string templateName)
        {
            if (string.IsNullOrEmpty(templateName))
            {
                return false;
            }
            string name = Path.GetFileName(templateName);
            // A path ending in a separator, ".", or ".." has no usable file name and is refused.
            if (string.IsNullOrEmpty(name) || name == "." || name == "..")
            {
                return false;
            }
            return templateName == empCTCTemplatePath.Replace("~/", "../") + name
                || templateName == empCTCTemplateTabularPath.Replace("~/", "../") + name;
        }

        List<PageField> GethdnCtrlsList()
        {
            // This local manager hides the field of the same name, which stays null.
            SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info");
        }

        #endregion protected Methods
    }
}
