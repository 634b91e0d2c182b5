/*
 * Serves the letter-writing pages of the payroll area. It lists employees from filters, reads the
 * macros in a chosen .docx or HTML template, turns filled-in letters into PDF or DOCX files on
 * disk, records each saved letter, bundles generated files into a zip, and reports on saved
 * letters and sent mail. It also stores report-writer layouts as JSON .txt files. Each action
 * builds its managers from the session object that the constructor decrypts. Template and output
 * folders live in instance fields that the constructor, SetFilePath and several actions overwrite;
 * helpers such as SetDownloadLink and returnGenerateFilePath read those fields and mDbName, so
 * both must be set before the helpers run. When the CompWiseLetterTemplate setting is "1",
 * template and folder names get the company alias plus an underscore as a prefix.
 */
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Areas.ReportWriter.Models;
using AlreRex.Models;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using System.Text;
using SpineSalary.BLL;
using DraroTro.BO.Salary;
using DocxToHtml;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace AlreRex.Areas.PayMaster.Controllers
{
    [SkipDecryptActionParam]
    public class LetterWritingController : Controller
    {
        /// <summary>
        /// Session-held context handed to every manager; it stays null when the session has no
        /// matching entry, and the managers then receive null.
        /// </summary>
        DalriTra objDalriTra = null;
        LetterWritingManager objLetterWritingManager = null;
        EmployeeManager objEmployeeManager = null;
        UserSpineManager objUserSpineManager = null;
        MacroMasterManager objMacroMasterManager = null;
        /// <summary>
        /// FillDropDown first loads field captions into this, then replaces it with the page-field
        /// list that feeds the date options.
        /// </summary>
        List<PageField> lstPageField = null;

        #region Page Variables

        /// <summary>
        /// Template and output folders start as the letter-writing paths. SetFilePath switches both
        /// to the docx-builder paths, and actions append category folders to
        /// LetterWritingGenratePath, so its value depends on which steps already ran in this
        /// instance.
        /// </summary>
        string LetterWritingTemplatePath = CommonController.LetterWritingTemplatePath;
        string LetterWritingGenratePath = CommonController.LetterWritingGenratePath;
        string LetterWrittingRpTemplatePath = CommonController.LetterWritingRpTemplatePath;
        /// <summary>
        /// Database name taken from the connection string. It prefixes every generated file name,
        /// as in "{db}_{EmpTCode}.pdf", and must be filled before SetDownloadLink or Save build
        /// names.
        /// </summary>
        string mDbName = string.Empty;
        /// <summary>
        /// ValidateData writes into this through a ref argument, and the report actions return
        /// whatever message it holds.
        /// </summary>
        string ErrMsg = "";
        /// <summary>
        /// Holds the remark report rows between fetching, link resolving and filtering inside
        /// GetRemarkReport.
        /// </summary>
        List<LetterInfo> lstLetterInfo = null;
        /// <summary>
        /// Root folder under which DownloadAllInOneZip writes the archive and a per-zip folder.
        /// </summary>
        string commonZipPath = CommonController.commonZipPath;

        #region "Report Variables"
        string mReportType = string.Empty;
        /// <summary>
        /// The report-writer actions set this from rptStat; it stays empty when rptStat matches
        /// none of their branches.
        /// </summary>
        string mReportWritterSavedTemplatePath = string.Empty;
        #endregion

        /// <summary>
        /// These three fields are static, so every instance in the process shares them: the values
        /// that one request leaves in ltype, filetype or innerFtype are what the next instance sees
        /// until its constructor sets them again. innerFtype is written only by GenratePDFFile.
        /// </summary>
        private static string filetype = ".pdf";
        private static string innerFtype = string.Empty;
        private static string ltype = CommonController.Ltype_LetterWriting;

        #endregion
        #region "Object Creation"

        /// <summary>
        /// Runs once per controller instance. Setup happens only when the session holds an
        /// encrypted object under "DalriTra" followed by the session id. Otherwise objDalriTra
        /// stays null, nothing below runs, the paths keep their initial letter-writing values and
        /// the static mode keeps its earlier value.
        /// </summary>
        public LetterWritingController()
        {
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // The page header comes from the stored page settings; the three report actions
                // then replace it with fixed titles.
                ViewBag.Title = objUserPageManager.GetPageHeader("LetterWriting");

                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action") == "Report")
                {
                    ViewBag.Title = "Report";
                }
                else if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action") == "DetailsReport")
                {
                    ViewBag.Title = "Details Report";
                }
                else if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action") == "SummaryReport")
                {
                    ViewBag.Title = "Summary Report";
                }
                // The Ltype query value picks the mode, compared after trimming and in lower case.
                // A value equal to the docx-builder name in any letter case selects that mode and
                // its page header; any other value, or none, selects letter writing.
                if (!String.IsNullOrEmpty(Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["Ltype"] ?? "")))
                {
                    if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["Ltype"]).ToLower().Trim() == CommonController.Ltype_DocxBuilder.ToLower())
                    {
                        ltype = CommonController.Ltype_DocxBuilder;
                        ViewBag.Title = objUserPageManager.GetPageHeader(CommonController.Ltype_DocxBuilder);
                    }
                    else
                    {
                        ltype = CommonController.Ltype_LetterWriting;
                    }
                }
                else
                {
                    ltype = CommonController.Ltype_LetterWriting;
                }
                // In docx-builder mode the default download type is the last file type that
                // GenratePDFFile stored, falling back to ".docx"; letter writing always uses
                // ".pdf".
                if (ltype.ToLower() == CommonController.Ltype_DocxBuilder.ToLower())
                {
                    filetype = (!String.IsNullOrEmpty(innerFtype)) ? innerFtype : ".docx";
                }
                else
                {
                    filetype = ".pdf";
                }
                // Must run after ltype is set, because it points both the template and the
                // generate folders at the folders for that mode.
                SetFilePath(ltype);
            }
        }


        #endregion


        #region Controller Methods
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public ActionResult Index()
        {
            // Fills ViewBag with template lists, users, months, date options and report types
            // before the view renders; the view gets an empty FilterAndFields.
            FillDropDown();
            GetAccessRights();
            FilterAndFields filterAndFields = new FilterAndFields();

            return View(filterAndFields);
        }
        /// <summary>
        /// Returns the filtered employees as JSON, each with a download link to its newest
        /// generated file. When company-wise letters are on and a company is chosen, a company
        /// without an alias stops the request with an error before any employee lookup; a blank
        /// CompId skips that check.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public ActionResult GetEmployeeList(StandardFilters objStandardFilters, String DateOption, string ForMonth, DateTime? FrmDate, DateTime? ToDate)
        {
            try
            {
                string ErrMsg = string.Empty;


                #region Code
                objUserSpineManager = new UserSpineManager(objDalriTra);
                // SetDownloadLink below needs mDbName to build its file name patterns.
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                objLetterWritingManager = new LetterWritingManager(objDalriTra);

                AppSetUpManager objAppSetUp = new AppSetUpManager(objDalriTra);
                // The setting counts as on only when its value is exactly "1"; a missing row
                // yields null and therefore off.
                bool IsCompanyWiseLetter = objAppSetUp.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
                CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                Company objComapny = !String.IsNullOrEmpty(objStandardFilters.CompId) ? objCompanyManager.GetItem(Convert.ToInt32(objStandardFilters.CompId)) : null;
                if (IsCompanyWiseLetter && objComapny != null)
                {
                    if (String.IsNullOrEmpty(objComapny.CompAlias))
                    {
                        ErrMsg = "Company does not have company alias.";
                        return Json(new { success = false, Message = ErrMsg, Result = String.Empty }, JsonRequestBehavior.AllowGet);
                    }
                }
                List<LetterInfo> data = objLetterWritingManager.GetEmployeeList(objStandardFilters, DateOption, ForMonth, FrmDate, ToDate);

                // A null or empty list still returns JSON, with success false and the "No employee
                // found" message.
                if (data == null || data.Count == 0)
                {
                    ErrMsg = "No employee found";
                }
                else
                {
                    if (data != null)
                    {
                        foreach (LetterInfo obj in data)
                        {
                            // Each row gets a fresh uploader, which SetDownloadLink fills with the
                            // newest "{db}_{EmpTCode}.*" file or with empty strings when there is
                            // none. The folder searched is the base generate folder set by the
                            // constructor, with no category folder.
                            obj.objFileUploader = new FileUploder();
                            SetDownloadLink(obj.EmpTCode, obj.objFileUploader);
                        }
                    }
                }
                #endregion
                return Json(new { success = (data != null && data.Count > 0) ? true : false, Message = ErrMsg, Result = data }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Builds the macro values for each employee that matches the filters. When the client
        /// sends no macro list, the list is read from the category's .docx template, found by name
        /// (alias-prefixed in company-wise mode), together with the LetterWriting macro master.
        /// With no template file and no list the result is "No macro available." with Edit and
        /// Delete both true.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public ActionResult GetLetterWritingData(ReportFilters objReportFilters, StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, String CategoryName, bool printDecimalPlace = false)
        {
            string ErrMsg = string.Empty;
            string Alias = string.Empty;
            objLetterWritingManager = new LetterWritingManager(objDalriTra);
            if (lstMacroName == null)
            {
                AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
                bool IsCompanyWiseLetter = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
                if (IsCompanyWiseLetter)
                {
                    CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                    Alias = !String.IsNullOrEmpty(objStandardFilters.CompId) ? objCompanyManager.GetItem(Convert.ToInt32(objStandardFilters.CompId))?.CompAlias : "";
                    // Example: alias "ABC" and category "Offer" give "ABC_Offer", so the template
                    // looked for is "ABC_Offer.docx". An empty alias leaves the name unchanged.
                    // The changed CategoryName is also what the manager receives below.
                    CategoryName = !String.IsNullOrEmpty(Alias) ? Alias + "_" + CategoryName : CategoryName;

                }
                string Path = CommonController.GetServerMapPath(LetterWritingTemplatePath + CategoryName + ".docx");
                if (System.IO.File.Exists(Path))
                {
                    objMacroMasterManager = new MacroMasterManager(objDalriTra);
                    List<MacroMaster> lstMacroMaster = objMacroMasterManager.GetMacroMaster("LetterWriting", false);
                    // The macro list comes from scanning the template file, with the LetterWriting
                    // master entries passed alongside.
                    lstMacroName = DocxCreator.GetFileMacroList(Path, lstMacroMaster);
                }
            }

            if (lstMacroName == null || lstMacroName.Count == 0)
            {
                bool Edit = true;
                bool Delete = true;
                if (Convert.ToString(ErrMsg ?? "").Trim() == string.Empty)
                {
                    ErrMsg = "No macro available.";
                }
                return Json(new { success = false, Message = ErrMsg, Edit = Edit, Delete = Delete }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                // The result maps a key list to macro values; only the values are sent back.
                Dictionary<List<string>, List<MacroTemplate>> result = objLetterWritingManager.GetLetterWritingData(objReportFilters, objStandardFilters, lstMacroName, CategoryName, printDecimalPlace);

                if (result != null && result.Count > 0)
                {
                    Dictionary<string, List<MacroTemplate>> hashData = new Dictionary<string, List<MacroTemplate>>();
                    foreach (KeyValuePair<List<string>, List<MacroTemplate>> item in result)
                    {
                        // The client reads the macro values under the empty-string key.
                        hashData.Add("", item.Value);
                    }
                    return Json(new { success = true, Result = hashData }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    // When no rows come back the response carries "No details available." and Edit
                    // true.
                    bool Edit = false;
                    if (Convert.ToString(ErrMsg ?? "").Trim() == string.Empty)
                    {
                        ErrMsg = "No details available.";
                        Edit = true;
                    }
                    return Json(new { success = false, Message = ErrMsg, Edit = Edit }, JsonRequestBehavior.AllowGet);
                }
            }
        }
        /// <summary>
        /// Sends a PDF built from the posted HTML back to the browser as a download instead of
        /// saving it. No password is set here. When addPass is false the download name becomes
        /// "Multiple LetterWriting"; otherwise it is "{db}_{code}_LetterWriting".
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public ActionResult DownloadPDFLetter(String htmlData, string templateName, string emp_T_code, int empcode, bool addPass)
        {
            objUserSpineManager = new UserSpineManager(objDalriTra);
            mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();

            string fileName = string.Empty;
            string path = string.Empty;
            string password = string.Empty;


            fileName = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, "LetterWriting");

            // Every "../" is removed from the name before it is resolved, so "../Templates/a.html"
            // becomes "Templates/a.html" ahead of CommonController.GetFullPath.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));

            if (!addPass)
            {
                fileName = "Multiple LetterWriting";
            }
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, password, null);
        }

        /// <summary>
        /// Writes one employee's letter file into the category's generate folder and reports
        /// success. Letter-writing mode renders the posted HTML to a PDF named "{db}_{EmpTCode}",
        /// using the password from the employee's password pattern. Docx-builder mode fills the
        /// .docx template with lstMacro. When PDF output is requested it first writes an
        /// intermediate .docx, converts that to HTML, renders the HTML to PDF and deletes the
        /// .docx.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, String emptcode, String fileType, List<MacroTemplate> lstMacro, int CompId = 0)
        {
            try
            {
                objUserSpineManager = new UserSpineManager(objDalriTra);
                objEmployeeManager = new EmployeeManager(this.objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();

                string fileName = string.Empty;
                string path = string.Empty;
                string password = string.Empty;
                bool Issave = false;
                fileName = string.Format("{0}_{1}", mDbName, emptcode);


                AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
                bool IsCompanyWiseLetter = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
                if (IsCompanyWiseLetter)
                {
                    CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                    String Alias = CompId > 0 ? objCompanyManager.GetItem(CompId)?.CompAlias : "";
                    if (!String.IsNullOrEmpty(Alias))
                    {
                        // Only a non-empty alias is added, so a company without one falls back to
                        // the plain template name.
                        templateName = Alias + "_" + templateName;
                    }
                }


                // Overwrites the instance folder with "{generate folder}{template}/"; later code
                // in this request writes into that folder.
                LetterWritingGenratePath = string.Format("{0}", returnGenerateFilePath(templateName));

                if (ltype.ToLower() != CommonController.Ltype_DocxBuilder.ToLower())
                {
                    password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, String.Empty, true, TemplateModules.LetterWriting);

                    // This overload saves into the mapped generate folder, and its bool result
                    // becomes success.
                    Issave = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, CommonController.GetServerMapPath(LetterWritingGenratePath), password);
                }
                else
                {
                    fileName = fileName + fileType;
                    // Stored in a static field, so the next instance's constructor in docx-builder
                    // mode uses this type as its default.
                    innerFtype = fileType;
                    if (fileType.ToLower() == ".pdf")
                    {
                        // Example: "db_E01.pdf" becomes "db_e01.docx". ToLower applies to the
                        // whole name, so the intermediate file name is lower case, and the
                        // deletion below uses the same name.
                        string docxFileName = fileName.ToLower().Replace(".pdf", ".docx");
                        if (DocxCreator.GenerateDocx(lstMacro, docxFileName, CommonController.GetServerMapPath(LetterWritingTemplatePath + templateName + ".docx"), CommonController.GetServerMapPath(LetterWritingGenratePath)))
                        {
                            string docHtmlString = DocxToHtml.Docx.ConvertToHtml(CommonController.GetServerMapPath(LetterWritingGenratePath + docxFileName));
                            // PDFs made from a docx take the password pattern of the XLBuilder
                            // module, not the LetterWriting one.
                            password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, String.Empty, true, TemplateModules.XLBuilder);
                            Issave = PDFCreator.ConvertHtmlToPdf(this, docHtmlString, templateName, fileName, CommonController.GetServerMapPath(LetterWritingGenratePath), password);
                            // The delete runs only after the .docx was generated. If conversion
                            // throws, the catch returns the message and the intermediate .docx
                            // stays on disk.
                            System.IO.File.Delete(CommonController.GetServerMapPath(LetterWritingGenratePath + docxFileName));
                        }
                    }
                    else
                        Issave = DocxCreator.GenerateDocx(lstMacro, fileName, CommonController.GetServerMapPath(LetterWritingTemplatePath + templateName + ".docx"), CommonController.GetServerMapPath(LetterWritingGenratePath));
                }

                if (Issave)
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
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Records each generated letter and gives its file a serial-numbered name. Entries are
        /// handled in order, and the loop stops at the first non-empty message from the manager, so
        /// the entries before it stay saved. A null or empty list returns the standard save-error
        /// text.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, (int)UserApplicationModules.LetterWriting)]
        public JsonResult Save(List<LetterInfo> objLst, string CategoryName, int CompId = 0)
        {
            try
            {
                objLetterWritingManager = new LetterWritingManager(objDalriTra);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                string mMessage = string.Empty;
                string FileName = string.Empty;
                string ext = string.Empty;
                string Alias = string.Empty;

                AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
                bool IsCompanyWiseLetter = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;

                if (IsCompanyWiseLetter)
                {
                    CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                    Alias = CompId > 0 ? objCompanyManager.GetItem(CompId)?.CompAlias : "";
                    CategoryName = !String.IsNullOrEmpty(Alias) ? Alias + "_" + CategoryName : CategoryName;
                }


                LetterWritingGenratePath = string.Format("{0}", returnGenerateFilePath(CategoryName));

                if (objLst != null && objLst.Count > 0)
                {
                    for (int i = 0; i < objLst.Count; i++)
                    {
                        // A posted FileName wins; otherwise the name is "{db}_{EmpTCode}". The
                        // stored FileName is replaced later by the renamed file's mapped path when
                        // that file exists.
                        FileName = string.Format("{0}", !string.IsNullOrEmpty(objLst[i].FileName) ? objLst[i].FileName : (mDbName + "_" + objLst[i].EmpTCode));

                        objLst[i].FileName = FileName;

                        // Takes the text after the first dot, so "db_E01.pdf" gives ".pdf". A name
                        // without a dot makes the index throw, and the catch returns its message.
                        ext = "." + FileName.Split('.')[1];

                        objLst[i].UserID = objDalriTra.UserId;

                        // In company-wise mode Category carries the alias prefix, which matches
                        // the folder name.
                        objLst[i].Category = CategoryName;
                        mMessage = objLetterWritingManager.Save(objLst[i]);

                        if (string.IsNullOrEmpty(mMessage))
                        {
                            if (Directory.Exists(CommonController.GetServerMapPath(LetterWritingGenratePath)))
                            {
                                string orgFile = string.Format("{0}{1}_{2}{3}", LetterWritingGenratePath, mDbName, objLst[i].EmpTCode, ext);
                                string mOrgFile = CommonController.GetServerMapPath(string.Format("{0}{1}_{2}{3}", LetterWritingGenratePath, mDbName, objLst[i].EmpTCode, ext));
                                // Example: db "Pay", code "E01", SrNo 3 and ext ".pdf" rename
                                // "Pay_E01.pdf" to "Pay_E01_3.pdf". GetEmployeeWithRemark and
                                // GetRemarkReport look for files with this serial-numbered name.
                                string mOrgRenameFile = CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}{4}", LetterWritingGenratePath, mDbName, objLst[i].EmpTCode, objLst[i].SrNo, ext));
                                if (System.IO.File.Exists(CommonController.GetServerMapPath(string.Format("{0}{1}_{2}{3}", LetterWritingGenratePath, mDbName, objLst[i].EmpTCode, ext))))
                                {
                                    // An existing serial-numbered file is kept, and the unsuffixed
                                    // file stays where it is.
                                    if (!System.IO.File.Exists(mOrgRenameFile))
                                    {
                                        System.IO.File.Move(mOrgFile, mOrgRenameFile);
                                    }
                                    objLst[i].FileName = mOrgRenameFile;
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    mMessage = SpineCommonLib.Properties.Resources.SaveError;
                }

                return Json(new { success = (string.IsNullOrEmpty(mMessage) ? true : false), Message = mMessage }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Works like GetEmployeeList, but also attaches each employee's latest saved letter for
        /// the category. In company-wise mode it fails outright when no company is chosen or the
        /// company has no alias. Employees named in empList skip the saved-letter lookup and get
        /// their current unsuffixed file.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]

        public ActionResult GetEmployeeWithRemark(StandardFilters objStandardFilters, String CategoryName, List<String> empList, String DateOption, string ForMonth, DateTime? FrmDate, DateTime? ToDate)
        {
            try
            {
                string ErrMsg = string.Empty;
                string FileName = string.Empty;
                int MaxSrNo = 0;


                #region Code
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                objLetterWritingManager = new LetterWritingManager(objDalriTra);

                bool IsExits = false;
                List<LetterInfo> lstEmployee = objLetterWritingManager.GetEmployeeList(objStandardFilters, DateOption, ForMonth, FrmDate, ToDate);
                AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
                bool IsCompanyWiseLetter = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
                if (IsCompanyWiseLetter)
                {
                    CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                    string Alias = !String.IsNullOrEmpty(objStandardFilters.CompId) ? objCompanyManager.GetItem(Convert.ToInt32(objStandardFilters.CompId))?.CompAlias : "";
                    if (!String.IsNullOrEmpty(Alias))
                    {
                        CategoryName = Alias + "_" + CategoryName;
                    }
                    else
                    {
                        ErrMsg = "Company does not have company alias.";
                        return Json(new { success = false, Message = ErrMsg, Result = String.Empty }, JsonRequestBehavior.AllowGet);
                    }
                }
                // Saved entries are filtered again to the exact category name.
                List<LetterInfo> data = objLetterWritingManager.GetList(CategoryName);
                if (data != null)
                {
                    data = data.Where(x => (x.Category == CategoryName)).ToList();

                }
                if (lstEmployee == null || lstEmployee.Count == 0)
                {
                    ErrMsg = "No employee found";
                }
                else
                {
                    if (lstEmployee != null)
                    {
                        LetterWritingGenratePath = returnGenerateFilePath(CategoryName);
                        foreach (LetterInfo obj in lstEmployee)
                        {
                            obj.objFileUploader = new FileUploder();

                            String remark = string.Empty;
                            bool empExits = false;
                            MaxSrNo = 0;
                            // empList is required; a null list makes Contains throw, and the catch
                            // returns its message.
                            if (empList.Contains(obj.EmpTCode))
                            {
                                empExits = true;
                            }
                            if (data != null && data.Where(x => (x.emp_code == obj.emp_code)).Count() > 0 && empExits == false)
                            {
                                data = data.Where(x => (x.Category == CategoryName)).ToList();
                                // Takes the highest serial number among this employee's saved
                                // entries. The remark "E01_3" then makes SetDownloadLink look for
                                // "{db}_E01_3.*", which is the file Save renamed.
                                MaxSrNo = Convert.ToInt32(data.Where(x => (x.emp_code == obj.emp_code))?.Max(x => x.SrNo));
                                remark = obj.EmpTCode + "_" + MaxSrNo;

                                obj.Remark = Convert.ToString(data.Where(x => (x.emp_code == obj.emp_code && x.SrNo == MaxSrNo)).Select(y => y.Remark).FirstOrDefault() ?? "");
                                obj.SrNo = MaxSrNo;
                                obj.GeneratedDT = Convert.ToDateTime(data.Where(x => (x.emp_code == obj.emp_code && x.SrNo == MaxSrNo)).Select(y => y.GeneratedDT).FirstOrDefault().ToString() ?? "");
                            }


                            // A remark selects the serial-numbered file; without one the
                            // unsuffixed file is used.
                            if (!String.IsNullOrEmpty(remark))
                                SetDownloadLink(remark, obj.objFileUploader);
                            else
                                SetDownloadLink(obj.EmpTCode, obj.objFileUploader);

                            // When a saved entry has no matching file on disk, its remark and date
                            // are cleared and the link falls back to the unsuffixed
                            // "{db}_{EmpTCode}.*" file.
                            if (!string.IsNullOrEmpty(remark) && string.IsNullOrEmpty(obj.objFileUploader.savedFileName))
                            {
                                obj.Remark = "";
                                obj.GeneratedDT = DateTime.MinValue;
                                SetDownloadLink(obj.EmpTCode, obj.objFileUploader);
                            }
                        }
                    }
                }

                #endregion
                return Json(new { success = (lstEmployee != null && lstEmployee.Count > 0) ? true : false, Message = ErrMsg, Result = lstEmployee }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }


        /// <summary>
        /// Returns every macro of the LetterWriting category, with an empty list in place of null.
        /// The length limit is raised to Int32.MaxValue so large lists serialize. Without
        /// JsonRequestBehavior.AllowGet, the success response is served only to non-GET requests.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public ActionResult GetMacroList()
        {
            ErrMsg = String.Empty;

            try
            {

                objMacroMasterManager = new MacroMasterManager(objDalriTra);

                string category = "LetterWriting";

                List<MacroMaster> data = objMacroMasterManager.GetMacroMaster(category, false);

                JsonResult jsonResult = Json(new { Result = data == null ? new List<MacroMaster>() : data, Message = ErrMsg });
                jsonResult.MaxJsonLength = Int32.MaxValue;

                return jsonResult;
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion


        /// <summary>
        /// Report page: the same ViewBag setup as Index, with an empty filter model.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public ActionResult Report()
        {
            FillDropDown();
            GetAccessRights();
            return View(new StandardFilters());
        }



        /// <summary>
        /// Lists saved letters in the date range whose files still exist. Each row's folder is the
        /// letter-writing generate root plus its category, and its file is
        /// "{db}_{EmpTCode}_{SrNo}.*"; SetDownloadLink falls back to the DocxBuilder folder. Rows
        /// without a file are dropped. Invalid dates give ResultSet "error" with ValidateData's
        /// message.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public JsonResult GetRemarkReport(StandardFilters objStdFilters, LetterInfo obj, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                // Cleared first because the report fills this instance field below.
                lstLetterInfo = null;
                string Result = "info";
                if (ValidateData(FromDate, ToDate, ref ErrMsg))
                {

                    AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
                    bool IsCompanyWiseLetter = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
                    if (IsCompanyWiseLetter)
                    {
                        CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                        String Alias = !String.IsNullOrEmpty(objStdFilters.CompId) ? objCompanyManager.GetItem(Convert.ToInt32(objStdFilters.CompId))?.CompAlias : "";
                        obj.Category = !String.IsNullOrEmpty(Alias) ? Alias + "_" + obj.Category : obj.Category;

                    }

                    objLetterWritingManager = new LetterWritingManager(objDalriTra);
                    lstLetterInfo = objLetterWritingManager.GetRemarkReport(objStdFilters, obj, FromDate, ToDate);
                    objUserSpineManager = new UserSpineManager(objDalriTra);
                    // mDbName must be set before SetDownloadLink runs in the loop below.
                    mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                    string fileName = string.Empty;
                    if (lstLetterInfo != null && lstLetterInfo.Count > 0)
                    {
                        foreach (LetterInfo obj1 in lstLetterInfo)
                        {
                            // Uses the letter-writing root from CommonController rather than the
                            // instance field, so the mode chosen in the constructor does not
                            // change this folder.
                            LetterWritingGenratePath = string.Format("{0}{1}/", CommonController.LetterWritingGenratePath, obj1.Category);
                            // "E01" with SrNo 3 gives "E01_3", which is matched as "{db}_E01_3.*".
                            fileName = obj1.EmpTCode + "_" + obj1.SrNo;
                            obj1.objFileUploader = new FileUploder();
                            SetDownloadLink(fileName, obj1.objFileUploader);
                        }
                        // When rows exist but none has a file on disk, the result is an empty list
                        // with success false and no message.
                        lstLetterInfo = lstLetterInfo.Where(x => x.objFileUploader.savedFileName != "")?.ToList();
                    }
                    else { ErrMsg = SpineCommonLib.Properties.Resources.NoDetails; }
                }
                else
                {
                    Result = "error";
                }

                return Json(new { success = (lstLetterInfo != null && lstLetterInfo.Count > 0), Result = lstLetterInfo, Message = ErrMsg, ResultSet = Result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Returns the page fields of the "user_info" category from GethdnCtrlsList.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, Result = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public ActionResult GetDocxToHtml(String CategoryName, int CompId = 0, bool printDecimalPlace = false)
        {

            AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
            bool IsCompanyWiseLetter = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
            if (IsCompanyWiseLetter)
            {
                CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                String Alias = CompId > 0 ? objCompanyManager.GetItem(CompId)?.CompAlias : "";
                CategoryName = !String.IsNullOrEmpty(Alias) ? Alias + "_" + CategoryName : CategoryName;

            }
            string Path = CommonController.GetServerMapPath(LetterWritingTemplatePath + CategoryName + ".docx");
            string htmlContent = DocxCreator.GetHtmlContent(Path);
            foreach (Match macro in Regex.Matches(htmlContent, "(?<!\\w)@@\\w+"))
            {
                // Replace removes every occurrence of the matched token at once.
                htmlContent = htmlContent.Replace(macro.Value, String.Empty);
            }

            return Content(htmlContent, "text/html");
        }
        /// <summary>
        /// Returns the template list for the given type, plus the configured email template path
        /// and password flag. SetFilePath(templateFor) first repoints this instance's folders, so
        /// the list comes from the docx-builder folder when templateFor names it.
        /// </summary>
        public ActionResult GetTemplateList(String templateFor, int CompId = 0)
        {
            TemplateMaster objTemplateMaster = null;
            String CompAliasTemplateName = string.Empty;
            bool IsPassReq = false;
            SetFilePath(templateFor);
            string CompanyAlias = "";

            AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
            bool IsCompanyWiseLetters = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
            if (IsCompanyWiseLetters)
            {
                CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                CompanyAlias = CompId > 0 ? objCompanyManager.GetItem(CompId)?.CompAlias : "";
            }

            // This comparison is case-sensitive against the lower-case docx-builder name.
            if (templateFor != CommonController.Ltype_DocxBuilder.ToLower())
                objTemplateMaster = IsCompanyWiseLetters ?
                                    appSetUpManager.GetItemTemplateMaster(TemplateModules.LetterWriting, CompanyAlias) :
                                    appSetUpManager.GetItemTemplateMaster(TemplateModules.LetterWriting, "");
            else
                objTemplateMaster = IsCompanyWiseLetters ?
                                    appSetUpManager.GetItemTemplateMaster(TemplateModules.XLBuilder, CompanyAlias) :
                                    appSetUpManager.GetItemTemplateMaster(TemplateModules.XLBuilder, "");
            if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim() != string.Empty)
            {
                if (templateFor != CommonController.Ltype_DocxBuilder.ToLower())
                {
                    // The "~" root marker becomes ".." and the result is encoded; only
                    // letter-writing mode returns the password flag.
                    CompAliasTemplateName = CommonController.EncodePath(CommonController.LetterWritingEmailTemplatePath.Replace("~", "..") + Convert.ToString(objTemplateMaster.EmailTemplate ?? "")).Trim();
                    IsPassReq = objTemplateMaster.IsPassReq;
                }
                else
                {
                    CompAliasTemplateName = CommonController.EncodePath(CommonController.DocxBuilderEmailTemplatePath.Replace("~", "..") + Convert.ToString(objTemplateMaster.EmailTemplate ?? "")).Trim();
                }
            }

            List<SelectListItem> lstTem = GetTemplateListByType(templateFor, CompanyAlias, objTemplateMaster, IsCompanyWiseLetters);
            return Json(new { success = true, htmlList = lstTem, emailFile = CompAliasTemplateName, password = IsPassReq }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Returns mail-log rows for the range. A null result gives success false with the
        /// no-details text, while an empty list counts as success.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public JsonResult GetDetailedReport(StandardFilters objStdFilters, LetterMailLog obj, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                List<LetterMailLog> list = null;
                string Result = "info";
                if (ValidateData(FromDate, ToDate, ref ErrMsg))
                {
                    LetterMailLogManager objManager = new LetterMailLogManager(objDalriTra);
                    list = objManager.GetDetailedReport(objStdFilters, obj, FromDate, ToDate);
                    if (list == null)
                    {
                        ErrMsg = SpineCommonLib.Properties.Resources.NoDetails;
                    }
                }
                else
                {
                    Result = "error";
                }
                return Json(new { success = (list != null), Result = list, Message = ErrMsg, ResultSet = Result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Renders the summary DataTable as an HTML table. success depends on whether any HTML came
        /// back; SetDynamicTable returns null on error, which also reads as failure.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)UserApplicationModules.LetterWriting)]
        public JsonResult GetSummaryReport(StandardFilters objStdFilters, LetterMailLog obj, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                string htmlTable = string.Empty;
                string Result = "info";
                if (ValidateData(FromDate, ToDate, ref ErrMsg))
                {
                    LetterMailLogManager objManager = new LetterMailLogManager(objDalriTra);
                    DataTable dt = objManager.GetSummaryReport(objStdFilters, obj, FromDate, ToDate);
                    if (dt != null)
                    {
                        htmlTable = SetDynamicTable(dt);
                    }
                    else
                    {
                        ErrMsg = SpineCommonLib.Properties.Resources.NoDetails;
                    }
                }
                else
                {
                    Result = "error";
                }
                return Json(new { success = (String.IsNullOrEmpty(htmlTable) ? false : true), Result = htmlTable, Message = ErrMsg, ResultSet = Result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Zips the generated files of the listed employees and writes a log of the missing ones.
        /// The archive is built in memory and written to "{zip root}{zipFileName}.zip" only when at
        /// least one file was added. The JSON always says success true; IsError tells whether the
        /// zip was written, and Message points at the log. LetterType "LW" takes
        /// "{db}_{EmpTCode}.pdf", and "docxbuilder" takes the newest file whose name contains
        /// "{db}_{EmpTCode}".
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        public JsonResult DownloadAllInOneZip(List<LetterWritingFilter> lstLetterWritingFilter, string zipFileName, string Template, string LetterType, int CompId = 0)
        {
            try
            {
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                // zipPath and direPath are virtual paths that are mapped later; fullpath is the
                // mapped zip file written at the end.
                string zipPath = commonZipPath + zipFileName + ".zip";
                string direPath = commonZipPath + zipFileName + @"/";
                string fullpath = Path.Combine(CommonController.GetServerMapPath(commonZipPath), $"{zipFileName}.zip");

                string fullGenratePath = string.Empty;

                List<FileUploder> lstFileUploader = new List<FileUploder>();
                // The log name carries a "yyyyMMddhhmmssfff" timestamp, in which hh is the 12-hour
                // clock.
                string logFilePath = "ErrorLog_LetterWriting_" + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                StringBuilder stringBuilder = new StringBuilder();
                string Message = String.Empty;
                bool IsNoFile = false;
                bool AddInToZip = false;
                bool IsNoDocxFile = false;
                int i = 0;

                string GenPath = String.Empty;
                AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
                bool IsCompanyWiseLetter = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
                if (IsCompanyWiseLetter)
                {
                    CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                    String Alias = CompId > 0 ? objCompanyManager.GetItem(CompId)?.CompAlias : "";
                    if (!String.IsNullOrEmpty(Alias))
                    {
                        Template = Alias + "_" + Template;
                    }
                }

                // The path changes only when LetterWritingGenratePath contains a "/LetterWriting/"
                // segment. With base "~/Files/LetterWriting/" and Template "Offer", LW gives
                // "~/Files/LetterWriting/Offer/" and any other type gives
                // "~/Files/DocxBuilder/Offer/".
                if (!string.IsNullOrEmpty(Template) && !string.IsNullOrEmpty(LetterType) && LetterType == "LW")
                {
                    fullGenratePath = LetterWritingGenratePath.Replace("/LetterWriting/", String.Format("/LetterWriting/{0}/", Template));
                }
                else
                    fullGenratePath = LetterWritingGenratePath.Replace("/LetterWriting/", String.Format("/DocxBuilder/{0}/", Template));
                // leaveOpen true lets the memory stream outlive the archive. The archive must be
                // disposed at the end of the inner using before the stream is copied, because the
                // zip's central directory is written on dispose.
                using (MemoryStream compressedFileStream = new MemoryStream())
                {
                    //Create an archive and store the stream in memory.
                    using (System.IO.Compression.ZipArchive zipArchive = new System.IO.Compression.ZipArchive(compressedFileStream, System.IO.Compression.ZipArchiveMode.Create, true))
                    {
                        foreach (LetterWritingFilter objLetterWritingFilter in lstLetterWritingFilter)
                        {

                            string fileName = string.Empty;
                            string download_Path = string.Empty;
                            string physical_Path = string.Empty;
                            string physicalFileName = string.Empty;
                            download_Path = string.Format("{0}/", fullGenratePath);
                            // download_Path stays virtual and is mapped again to locate the
                            // entry's source file.
                            physical_Path = CommonController.GetServerMapPath(string.Format("{0}/", fullGenratePath));

                            if (!string.IsNullOrEmpty(Template) && !string.IsNullOrEmpty(LetterType) && LetterType == "LW")
                            {
                                fileName = string.Format("{0}_{1}.pdf", mDbName, objLetterWritingFilter.EmpTCode);
                                IsNoDocxFile = System.IO.File.Exists($"{physical_Path}/{fileName}");
                            }

                            if (!string.IsNullOrEmpty(Template) && !string.IsNullOrEmpty(LetterType) && LetterType == "docxbuilder")
                            {
                                fileName = string.Format("{0}_{1}", mDbName, objLetterWritingFilter.EmpTCode);
                                var directory = new DirectoryInfo(physical_Path);
                                if (System.IO.File.Exists($"{physical_Path}/{fileName}.doc") || System.IO.File.Exists($"{physical_Path}/{fileName}.docx"))
                                {
                                    IsNoDocxFile = true;
                                    // The wildcard also matches serial-numbered copies such as
                                    // "{db}_{code}_3.docx"; the newest by write time wins,
                                    // whatever its extension.
                                    var lastFile = directory.GetFiles("*" + fileName + "*.*").OrderByDescending(f => f.LastWriteTime).First();
                                    fileName = lastFile.Name;
                                }
                                else { IsNoFile = true; }
                            }

                            // For a LetterType other than "LW" or "docxbuilder", fileName stays
                            // empty and this checks the folder path itself, which File.Exists
                            // reports as false, so the employee is logged as missing.
                            if (System.IO.File.Exists($"{physical_Path}/{fileName}"))
                            {
                                // The entry name is the bare file name, so the archive has no
                                // folders.
                                zipArchive.CreateEntryFromFile($"{CommonController.GetServerMapPath(download_Path + fileName)}", fileName);
                                // i counts entries; the zip is written only when it is above zero.
                                i++;
                            }
                            else
                            {
                                IsNoFile = true;
                                // Each missing employee becomes one "Name (Code)" line in the log.
                                stringBuilder.AppendLine(String.Format("{0} ({1})", objLetterWritingFilter.EmpName, objLetterWritingFilter.EmpTCode));
                            }

                        }
                    }

                    //Delete Directory if exist
                    if (Directory.Exists(CommonController.GetServerMapPath(direPath)))
                    {
                        Directory.Delete(CommonController.GetServerMapPath(direPath), true);
                    }
                    else
                    {
                        Directory.CreateDirectory(CommonController.GetServerMapPath(direPath));
                    }
                    //Delete File if exist
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(zipPath)))
                    {
                        // An older zip with the same name is removed first; if nothing was added,
                        // it is still removed and nothing replaces it.
                        System.IO.File.Delete(CommonController.GetServerMapPath(zipPath));
                    }
                    if (i > 0)
                    {
                        using (FileStream fs = new FileStream(fullpath, FileMode.Create))
                        {
                            // The stream position sits at the end after writing, so it is rewound
                            // before copying to disk.
                            compressedFileStream.Seek(0, SeekOrigin.Begin);
                            compressedFileStream.CopyTo(fs);
                            AddInToZip = true;
                        }
                    }

                }
                // The log goes into the generate folder, created if needed, which the client gets
                // back as ToDir together with FileName. The header line is inserted above the
                // employee lines.
                if (IsNoFile)
                {
                    string directory = CommonController.GetServerMapPath(fullGenratePath);
                    Message = "Some details missing, please view the error log file.";
                    stringBuilder.Insert(0, "File not found for below employees." + Environment.NewLine);
                    if (!System.IO.Directory.Exists(directory))
                        System.IO.Directory.CreateDirectory(directory);
                    if (System.IO.File.Exists(directory + logFilePath))
                        System.IO.File.Delete(directory + logFilePath);
                    if (stringBuilder.Length > 0)
                    {
                        using (StreamWriter sw = new StreamWriter(directory + logFilePath))
                        {
                            sw.Write(stringBuilder.ToString());
                        }
                        Message = "Some details missing, please view the error log file.";
                    }
                }
                return Json(new
                {
                    success = true,
                    Message = Message,
                    FileName = logFilePath,
                    ToDir = fullGenratePath,
                    IsError = AddInToZip,
                    zipFile = $"{zipFileName}.zip",
                    zipDir = commonZipPath
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #region Private Methods

        /// <summary>
        /// Fills ViewBag for the letter-writing views: the template dropdown, email template and
        /// password flag, users, letter types, months, date-field options, report types, salary
        /// months and menu rights. In company-wise mode the default company's alias filters and
        /// renames the templates. The template choice follows the static ltype, so it reflects the
        /// mode the constructor picked.
        /// </summary>
        private void FillDropDown()
        {
            #region Fetch Data

            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);

            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            Company defaultcomp = null;

            bool IsCompanyWiseLetters = false;
            #endregion
            TemplateMaster objTemplateMaster = null;
            List<SelectListItem> lstTemplates = null;
            List<String> lstPageCategories = new List<String>() { "empinfo", "PersonalDetail" };

            List<String> lstDateFields = new List<String>() { "do_birth", "AnvDt", "do_join", "date_cm", "do_resign", "do_left", "dt_promot", "do_resignOffer", "PF_joindt" };
            string CompAlias = "";

            AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
            IsCompanyWiseLetters = appSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue == "1" ? true : false;
            if (IsCompanyWiseLetters)
            {
                // The default company is the first with IsDefault 1. With none, the alias is empty
                // and every template below is skipped.
                defaultcomp = objCompanyManager.GetList().Where(x => x.IsDefault == 1).FirstOrDefault();
                CompAlias = defaultcomp != null ? defaultcomp.CompAlias : "";
            }

            if (ltype != CommonController.Ltype_DocxBuilder.ToLower())
                objTemplateMaster = IsCompanyWiseLetters ? appSetUpManager.GetItemTemplateMaster(TemplateModules.LetterWriting, CompAlias) : appSetUpManager.GetItemTemplateMaster(TemplateModules.LetterWriting, "");
            else
                objTemplateMaster = IsCompanyWiseLetters ? appSetUpManager.GetItemTemplateMaster(TemplateModules.XLBuilder, CompAlias) : appSetUpManager.GetItemTemplateMaster(TemplateModules.XLBuilder, "");
            #region Template Name

            List<SelectListItem> lstHtmlTemplates = new List<SelectListItem>();
            // Turns a ".." relative root into "~" so it can be server-mapped; the field stays
            // changed for the rest of this instance.
            LetterWritingTemplatePath = LetterWritingTemplatePath.Replace("..", "~");
            if (Directory.Exists(CommonController.GetServerMapPath(LetterWritingTemplatePath)))
            {
                string[] filePaths = null;
                // Letter writing lists HTML templates; docx-builder mode lists .docx templates.
                if (ltype.ToLower() != CommonController.Ltype_DocxBuilder.ToLower())
                    filePaths = Directory.GetFiles(CommonController.GetServerMapPath(LetterWritingTemplatePath), "*.html");
                else
                    filePaths = Directory.GetFiles(CommonController.GetServerMapPath(LetterWritingTemplatePath), "*.docx");
                bool isSelected = false;
                foreach (string filePath in filePaths)
                {
                    FileInfo info = new FileInfo(filePath);
                    // Company-wise mode keeps only "Alias_" files: with alias "ABC",
                    // "ABC_Offer.html" is listed as "Offer" and "XYZ_Offer.html" is skipped.
                    if (IsCompanyWiseLetters && (!info.Name.StartsWith(CompAlias + "_") || String.IsNullOrEmpty(CompAlias)))
                    {
                        continue;
                    }
                    isSelected = false;
                    // A template is pre-selected when its file name, extension included, equals
                    // the configured DataTemplateName.
                    if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                    {
                        if (info.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                        {
                            isSelected = true;
                        }
                    }
                    string fileName = String.Empty;
                    if (IsCompanyWiseLetters)
                    {
                        fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name);
                        if (ltype.ToLower() == CommonController.Ltype_DocxBuilder.ToLower())
                        {
                            fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name).Replace(CompAlias + "_", "");
                        }
                        else
                        {
                            fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name).Replace(CompAlias + "_", "");
                        }

                    }
                    else
                    {
                        fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name);
                    }

                    // The value is the encoded path with "~/" turned into "../"; DownloadPDFLetter
                    // strips "../" from such a value before resolving it.
                    lstHtmlTemplates.Add(new SelectListItem() { Text = fileName, Value = CommonController.EncodePath(LetterWritingTemplatePath.Replace("~/", "../") + info.Name), Selected = isSelected });
                }
            }

            ViewBag.htmlTemplate = lstHtmlTemplates;
            if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim() != string.Empty)
            {
                if (ltype != CommonController.Ltype_DocxBuilder.ToLower())
                {
                    ViewBag.emailTemplate = CommonController.EncodePath(CommonController.LetterWritingEmailTemplatePath.Replace("~", "..") + Convert.ToString(objTemplateMaster.EmailTemplate ?? "")).Trim();
                    ViewBag.IsPassReq = objTemplateMaster.IsPassReq;
                }
                else
                {
                    ViewBag.emailTemplateDocx = CommonController.EncodePath(CommonController.DocxBuilderEmailTemplatePath.Replace("~", "..") + Convert.ToString(objTemplateMaster.EmailTemplate ?? "")).Trim();
                }
            }

            #endregion

            #region Fill User
            objUserSpineManager = new UserSpineManager(objDalriTra);
            List<UserSpine> lstUser = objUserSpineManager.GetList();

            if (lstUser != null && lstUser.Count > 0)
            {
                // With no users the view still gets an empty SelectList rather than null.
                ViewBag.UserId = new SelectList(lstUser, "UserId", "UserName");
            }
            else
            {
                ViewBag.UserId = new SelectList(String.Empty, "UserId", "UserName");
            }
            #endregion

            #region Fill Type
            List<SelectListItem> lstTypes = new List<SelectListItem>();
            // DownloadAllInOneZip tests LetterType against "LW" and "docxbuilder".
            lstTypes.Add(new SelectListItem() { Text = "Letter Writing (Html)", Value = "LW", Selected = true });
            lstTypes.Add(new SelectListItem() { Text = "Letter Writing (Doc)", Value = CommonController.Ltype_DocxBuilder.ToLower() });
            ViewBag.LetterType = lstTypes;
            #endregion

            #region Fill Month
            // The months list is built with the current month passed in.
            ViewBag.Month = CommonController.GetMonths(DateTime.Now.Month);
            #endregion

            #region Pagefield
            lstPageField = objBudgetManager.GetFieldCaption();

            if (lstPageField != null)
            {
                List<SelectListItem> lstBreak = new List<SelectListItem>();
                lstBreak.Add(new SelectListItem() { Value = "", Text = "None" });
                lstBreak.Add(new SelectListItem()
                {
                    Value = lstPageField?.Where(x => x.FieldName == "branch")?.FirstOrDefault().FieldName,
                    Text = lstPageField?.Where(x => x.FieldName == "branch")?.FirstOrDefault().FieldCaption

                });

                lstBreak.Add(new SelectListItem()
                {
                    Value = lstPageField?.Where(x => x.FieldName == "dept")?.FirstOrDefault().FieldName,
                    Text = lstPageField?.Where(x => x.FieldName == "dept")?.FirstOrDefault().FieldCaption

                });
                lstBreak.Add(new SelectListItem()
                {
                    Value = lstPageField?.Where(x => x.FieldName == "DivisionName")?.FirstOrDefault().FieldName,
                    Text = lstPageField?.Where(x => x.FieldName == "DivisionName")?.FirstOrDefault().FieldCaption
                });

                lstBreak.Add(new SelectListItem()
                {
                    Value = lstPageField?.Where(x => x.FieldName == "DesigName")?.FirstOrDefault().FieldName,
                    Text = lstPageField?.Where(x => x.FieldName == "DesigName")?.FirstOrDefault().FieldCaption

                });

                lstBreak.Add(new SelectListItem()
                {
                    Value = lstPageField?.Where(x => x.FieldName == "grade")?.FirstOrDefault().FieldName,
                    Text = lstPageField?.Where(x => x.FieldName == "grade")?.FirstOrDefault().FieldCaption
                });

                lstBreak.Add(new SelectListItem()
                {
                    Value = lstPageField?.Where(x => x.FieldName == "GroupName")?.FirstOrDefault().FieldName,
                    Text = lstPageField?.Where(x => x.FieldName == "GroupName")?.FirstOrDefault().FieldCaption

                });
                lstBreak.Add(new SelectListItem()
                {
                    Value = lstPageField?.Where(x => x.FieldName == "UnitName")?.FirstOrDefault().FieldName,
                    Text = lstPageField?.Where(x => x.FieldName == "UnitName")?.FirstOrDefault().FieldCaption

                });
                lstBreak = lstBreak.OrderBy(x => x.Text).ToList();

            }
            // Page fields fetched with the categories and date fields listed above become the date
            // options.
            lstPageField = objPageFieldManager.GetList(lstPageCategories, lstDateFields, false, false);
            #endregion

            #region DateOption
            List<SelectListItem> lstDateOptions = new List<SelectListItem>();
            if (lstPageField != null)
            {
                foreach (PageField objPageField in lstPageField)
                {
                    lstDateOptions.Add(new SelectListItem() { Text = objPageField.FieldCaption, Value = objPageField.FieldName });
                }
            }
            ViewBag.DateOptions = lstDateOptions;
            #endregion

            #region Report
            List<SelectListItem> reportType = new List<SelectListItem>();
            // The saved-letter report is always offered; the two mail-sent reports appear only in
            // company-wise mode.
            reportType.Add(new SelectListItem() { Text = "Letter Generation Saved Report", Value = Convert.ToInt32(ReportType.LetterGenerationSavedReport).ToString(), Selected = true });
            if (IsCompanyWiseLetters)
            {
                reportType.Add(new SelectListItem() { Text = "Mail Sent Detailed Report", Value = Convert.ToInt32(ReportType.MailSentDetailedReport).ToString() });
                reportType.Add(new SelectListItem() { Text = "Mail Sent Company Wise Summary Report", Value = Convert.ToInt32(ReportType.MailSentCompanyWiseSummaryReport).ToString() });
            }

            ViewBag.ReportType = reportType;
            ViewBag.IsCompanyWiseLetters = IsCompanyWiseLetters;
            #endregion

            #region FillSalary Month
            List<SalaryMonth> objsalmonlist = objSalaryMonthManager.GetList();
            if (objsalmonlist != null)
            {
                // Salary months are bound by mnth_year as value and mnth_year_name as text; a null
                // list gives an empty SelectList.
                ViewBag.mnth_year = new SelectList(objsalmonlist, "mnth_year", "mnth_year_name");
            }
            else
            {
                ViewBag.mnth_year = new SelectList(new List<string>(), "mnth_year", "mnth_year_name");
            }
            #endregion

            #region Menu Rights
            GroupMenuRights objmenurights = new GroupMenuRights();
            // The same rights lookup that GetAccessRights performs.
            objmenurights = EmployeeManager.GetUserCRUDButtonRights("LetterWriting", true);
            ViewBag.MenuRights = objmenurights;

            #endregion

        }
        /// <summary>
        /// Fills the uploader with the newest file named "{mDbName}_{emp_T_code}.{any ext}" in the
        /// current generate folder. When none exists it retries in the folder obtained by replacing
        /// "LetterWriting" with "DocxBuilder" in the path. With neither, all three fields become
        /// empty strings, which callers test through savedFileName. Both folders are created when
        /// missing. emp_T_code may carry a "_SrNo" suffix to target a renamed file.
        /// </summary>
        private void SetDownloadLink(string emp_T_code, FileUploder objFileUploader)
        {
            String Path = string.Empty;
            string LWPath = LetterWritingGenratePath;


            LWPath = string.Format("{0}", LWPath);
            // DirectoryInfo is built before the folder may exist; the folder is created before
            // GetFiles is called on it.
            DirectoryInfo dir = new DirectoryInfo(System.IO.Path.Combine(CommonController.GetServerMapPath(LWPath)));

            if (!Directory.Exists(CommonController.GetServerMapPath(LWPath)))
            {
                Directory.CreateDirectory(CommonController.GetServerMapPath(LWPath));
            }

            // The pattern needs the exact name before the extension: "db_E01.*" finds "db_E01.pdf"
            // but not "db_E01_3.pdf".
            FileInfo[] fileInfo = dir.GetFiles(string.Format("{0}_{1}.*", mDbName, emp_T_code));


            // Newest write time comes first, so of "db_E01.pdf" and "db_E01.docx" the one written
            // last wins.
            fileInfo = fileInfo.OrderByDescending(x => x.LastWriteTime).ToArray();
            if (fileInfo.Length > 0)
            {
                string fileName = fileInfo[0].Name;
                objFileUploader.userFileName = string.Format("{0}", fileName);
                objFileUploader.savedFileName = string.Format("{0}", fileName);
                objFileUploader.uploadPath = LWPath;
            }
            else
            {
                // Replaces every "LetterWriting" in the path, so "~/Files/LetterWriting/Offer/"
                // becomes "~/Files/DocxBuilder/Offer/".
                LWPath = LWPath.Replace("LetterWriting", "DocxBuilder");
                DirectoryInfo dirDocxBuilder = new DirectoryInfo(System.IO.Path.Combine(CommonController.GetServerMapPath(LWPath)));
                if (!Directory.Exists(CommonController.GetServerMapPath(LWPath)))
                {
                    Directory.CreateDirectory(CommonController.GetServerMapPath(LWPath));
                }
                FileInfo[] fileInfoDocxBuilder = dirDocxBuilder.GetFiles(string.Format("{0}_{1}.*", mDbName, emp_T_code));
                fileInfoDocxBuilder = fileInfoDocxBuilder.OrderByDescending(x => x.LastWriteTime).ToArray();
                if (fileInfoDocxBuilder.Length > 0)
                {
                    string fileName = fileInfoDocxBuilder[0].Name;
                    objFileUploader.userFileName = string.Format("{0}", fileName);
                    objFileUploader.savedFileName = string.Format("{0}", fileName);
                    objFileUploader.uploadPath = LWPath;
                }
                else
                {
                    objFileUploader.userFileName = string.Empty;
                    objFileUploader.savedFileName = string.Empty;
                    objFileUploader.uploadPath = string.Empty;
                }
            }
        }

        /// <summary>
        /// Appends the category and a slash to the current generate folder, so "~/Gen/" plus
        /// "ABC_Offer" gives "~/Gen/ABC_Offer/". The result is not stored; callers assign it back.
        /// On an exception it adds an error toast and returns an empty string.
        /// </summary>
        private string returnGenerateFilePath(String CategoryName)
        {
            try
            {
                string LWPath = string.Format("{0}{1}/", LetterWritingGenratePath, CategoryName);
                return LWPath;
            }
            catch (Exception)
            {
                ControllerExtensions.AddToastMessage(this, "Error", "Error in saving Remark", ToastType.Error);
                return "";
            }

        }
        #region "Validation"

        /// <summary>
        /// Checks the From date, then the To date, then their order, stopping at the first failure.
        /// ErrMsg is cleared first and ends holding this method's own message, replacing anything
        /// InputDate wrote. Equal dates pass.
        /// </summary>
        private bool ValidateData(DateTime FromDate, DateTime ToDate, ref string ErrMsg)
        {
            bool IsValid = true;
            ErrMsg = String.Empty;

            if (!Validate.InputDate(FromDate, ref ErrMsg, true, false))
            {
                IsValid = false;
                ErrMsg = "From Date " + SpineCommonLib.Properties.Resources.CannotBeBlank;
            }
            else if (!Validate.InputDate(ToDate, ref ErrMsg, true, false))
            {
                IsValid = false;
                ErrMsg = "To Date " + SpineCommonLib.Properties.Resources.CannotBeBlank;
            }
            else if (FromDate > ToDate)
            {
                IsValid = false;
                ErrMsg = "From Date can not be greater than To Date";
            }
            return IsValid;

        }

        #endregion
        /// <summary>
        /// Loads the user's CRUD button rights for LetterWriting into ViewBag.MenuRights.
        /// </summary>
        private void GetAccessRights()
        {
            GroupMenuRights objmenurights = new GroupMenuRights();
            objmenurights = EmployeeManager.GetUserCRUDButtonRights("LetterWriting", true);
            ViewBag.MenuRights = objmenurights;

        }
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }
        /// <summary>
        /// Points both the template and the generate folders at the docx-builder set when ltype
        /// matches its name in any letter case, otherwise at the letter-writing set. The parameter
        /// hides the static field of the same name, so the static mode is not changed.
        /// </summary>
        private void SetFilePath(string ltype)
        {
            if (ltype.ToLower() == CommonController.Ltype_DocxBuilder.ToLower())
            {
                LetterWritingTemplatePath = CommonController.DocxBuilderTemplatePath;
                LetterWritingGenratePath = CommonController.DocxBuilderGenratePath;
            }
            else
            {
                LetterWritingTemplatePath = CommonController.LetterWritingTemplatePath;
                LetterWritingGenratePath = CommonController.LetterWritingGenratePath;
            }
        }

        /// <summary>
        /// Replaces each macro name with its value, or with an empty string when the value is null,
        /// in list order. The result is written both to the ref argument and to the return value.
        /// Because replacements run in order, a name contained in a later macro's name alters that
        /// later token first.
        /// </summary>
        private string FindReplaceMacroName(List<MacroTemplate> lstMacroTemplates, ref string htmlstring)
        {
            foreach (MacroTemplate objMacroTemplate in lstMacroTemplates)
            {
                htmlstring = htmlstring.Replace(objMacroTemplate.MacroName.ToString(), objMacroTemplate.MacroValue != null ? objMacroTemplate.MacroValue.ToString() : string.Empty);
            }

            return htmlstring;
        }
        /// <summary>
        /// Applies the same listing and filtering rules as the template part of FillDropDown, but
        /// driven by templateFor instead of the static ltype, and returns the list instead of
        /// putting it in ViewBag. It also turns ".." into "~" in this instance's
        /// LetterWritingTemplatePath.
        /// </summary>
        private List<SelectListItem> GetTemplateListByType(string templateFor, String CompAlias, TemplateMaster objTemplateMaster, bool IsCompanyWiseLetters)
        {
            List<SelectListItem> lst = new List<SelectListItem>();

            #region Template Name
            LetterWritingTemplatePath = LetterWritingTemplatePath.Replace("..", "~");
            if (Directory.Exists(CommonController.GetServerMapPath(LetterWritingTemplatePath)))
            {

                string[] filePaths = null;

                if (templateFor.ToLower() != CommonController.Ltype_DocxBuilder.ToLower())
                    filePaths = Directory.GetFiles(CommonController.GetServerMapPath(LetterWritingTemplatePath), "*.html");
                else
                    filePaths = Directory.GetFiles(CommonController.GetServerMapPath(LetterWritingTemplatePath), "*.docx");


                bool isSelected = false;
                if (filePaths != null)
                {
                    foreach (string filePath in filePaths)
                    {
                        FileInfo info = new FileInfo(filePath);
                        if (IsCompanyWiseLetters && (!info.Name.StartsWith(CompAlias + "_") || String.IsNullOrEmpty(CompAlias)))
                        {
                            continue;
                        }
                        isSelected = false;
                        if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                        {
                            if (info.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                            {
                                isSelected = true;
                            }
                        }

                        string fileName = String.Empty;
                        if (IsCompanyWiseLetters)
                        {
                            fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name);
                            if (templateFor.ToLower() == CommonController.Ltype_DocxBuilder.ToLower())
                            {
                                fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name).Replace(CompAlias + "_", "");
                            }
                            else
                            {
                                fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name).Replace(CompAlias + "_", "");
                            }

                        }
                        else
                        {
                            fileName = System.IO.Path.GetFileNameWithoutExtension(info.Name);
                        }

                        lst.Add(new SelectListItem() { Text = fileName, Value = CommonController.EncodePath(LetterWritingTemplatePath.Replace("~/", "../") + info.Name), Selected = isSelected });
                    }
                }
            }
            #endregion
            return lst;
        }
        /// <summary>
        /// Builds an HTML table with the column names as the header and the raw values as cells,
        /// right-aligned when isNumeric says so. Any exception gives null.
        /// </summary>
        private string SetDynamicTable(DataTable dtLetterMailLog)
        {
            try
            {
                string stringTable = string.Empty;
                StringBuilder stringBuilder = new StringBuilder();
                #region Generate Header
                stringBuilder.Append("<table id='tblEmpLst' class='table table-striped table-bordered table-hover compact nowrap dataTable'>");
                stringBuilder.Append("<thead>");
                stringBuilder.Append("<tr>");
                foreach (DataColumn dataColumn in dtLetterMailLog.Columns)
                {
                    // Column names go into the header unchanged, in DataTable column order.
                    stringBuilder.Append("<th>" + dataColumn.ColumnName + "</th>");
                }

                stringBuilder.Append("</tr>");
                stringBuilder.Append("</thead>");
                #endregion

                #region Generate Rows
                stringBuilder.Append("<tbody>");
                foreach (DataRow dataRow in dtLetterMailLog.Rows)
                {
                    stringBuilder.Append("<tr>");
                    foreach (DataColumn dataColumn in dtLetterMailLog.Columns)
                    {
                        if (isNumeric(dataRow[dataColumn].ToString()))
                        {
                            stringBuilder.Append("<td class='text-right'>" + dataRow[dataColumn] + "</td>");
                        }
                        else
                        {
                            stringBuilder.Append("<td>" + dataRow[dataColumn] + "</td>");
                        }
                    }
                    stringBuilder.Append("</tr>");
                }
                stringBuilder.Append("</tbody>");
                stringBuilder.Append("</table>");
                #endregion

                stringTable = stringBuilder.ToString();
                return stringTable;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// True when every character is a Unicode number character: "120" counts, "12.5" and "-3"
        /// do not, and an empty string does, because All over no characters returns true. Empty
        /// cells are therefore right-aligned too.
        /// </summary>
        private bool isNumeric(string value)
        {
            return value.All(char.IsNumber);
        }
        /// <summary>
        /// Accepts filePath only when it resolves strictly inside folder. Both are made absolute,
        /// folder gets a trailing separator, and the file's full path must be longer and start with
        /// it, ignoring case. Example: folder "C:\T" with file "C:\T\..\x.txt" resolves to
        /// "C:\x.txt" and fails; "C:\T\a.txt" passes; "C:\T" itself fails because it is not longer.
        /// An empty folder means the current directory.
        /// </summary>
        private static bool IsWithinFolder(string folder, string filePath)
        {
            string basePath = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(filePath);
            return fullPath.Length > basePath.Length && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
        #region "Report Writter - Method"
        /// <summary>
        /// Opens the Index view with an empty report layout, as a new template.
        /// </summary>
        public ActionResult NewTemplate()
        {
            FilterAndFields filterAndFields = new FilterAndFields();
            FillDropDown();
            GetAccessRights();
            return View("Index", filterAndFields);
        }
        /// <summary>
        /// Saves a report-writer layout as indented JSON into the folder chosen by rptStat.
        /// Row-total columns and the "srno" field are dropped before saving. A name that resolves
        /// outside the folder is refused. With isNew an existing file is refused; otherwise it is
        /// overwritten. The file is read back and deserialized after writing.
        /// </summary>
        public ActionResult SaveSettings(FilterAndFields filterAndFields, String fileName, bool isNew, string rptStat)
        {
            try
            {
                FillDropDown();
                // PageFieldList must not be null; Where on null throws, and the catch returns its
                // message.
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.ColType != "rowtot").ToList();
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.FieldName != "srno").ToList();
                // FillReportBySelectedTemplates and Preview deserialize this JSON back.
                string message = JsonConvert.SerializeObject(filterAndFields, Newtonsoft.Json.Formatting.Indented);
                if (rptStat.ToLower() == "letterwriting")
                {
                    mReportWritterSavedTemplatePath = CommonController.LetterWritingRpTemplatePath;

                }
                else if (rptStat.ToLower() == "xlbuilder")
                {
                    mReportWritterSavedTemplatePath = CommonController.XLBuilderRpTemplatePath;
                }
                // The folder is created if missing, before the name check.
                string Path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

                if (!Directory.Exists(Path))
                    Directory.CreateDirectory(Path);

                // fileName is appended as given, so it must carry its own extension;
                // GetReportTemplates lists only ".txt" files.
                if (!IsWithinFolder(Path, Path + fileName))
                {
                    return Json(new { success = false, message = "Invalid template name." }, JsonRequestBehavior.AllowGet);
                }

                if (isNew)
                {
                    System.IO.FileInfo oFile = new System.IO.FileInfo(Path + fileName);
                    if (!oFile.Exists)
                    {
                        System.IO.File.WriteAllText(Path + fileName, message);
                        string jsonInfo = System.IO.File.ReadAllText(Path + fileName);
                        filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(jsonInfo);
                        return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { success = false, message = "Template can not be saved as file already exist with name " + System.IO.Path.GetFileNameWithoutExtension(fileName) }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    System.IO.File.WriteAllText(Path + fileName, message);
                    string jsonInfo = System.IO.File.ReadAllText(Path + fileName);
                    filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(jsonInfo);
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }

            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Answers a DataTables-style grid request with the saved layouts in the rptStat folder:
        /// each ".txt" file's name without extension and its last write time. search[value] filters
        /// names by case-insensitive substring. order[0][column] 1 sorts by name and 2 by date, and
        /// any order[0][dir] other than "asc" means descending. The whole filtered list is
        /// returned.
        /// </summary>
        public ActionResult GetReportTemplates(string rptStat)
        {
            //logic for paging and sorting field coming  from the grid
            FillDropDown();
            int start = Convert.ToInt32(Request.QueryString["start"]);
            int length = Convert.ToInt32(Request.QueryString["length"]);
            // draw must be present in the query string; without it ToLower on null throws.
            int draw = Convert.ToInt32(Request.QueryString["draw"].ToLower());
            string search = Convert.ToString(Request.QueryString["search[value]"] ?? "").ToLower();
            int colOrder = Convert.ToInt32(Request.QueryString["order[0][column]"]);
            string orderDir = Convert.ToString(Request.QueryString["order[0][dir]"]);
            List<ReportTemplate> reportTemplates = new List<ReportTemplate>();
            if (rptStat.ToLower() == "letterwriting")
            {
                mReportWritterSavedTemplatePath = CommonController.LetterWritingRpTemplatePath;

            }
            else if (rptStat.ToLower() == "xlbuilder")
            {
                mReportWritterSavedTemplatePath = CommonController.XLBuilderRpTemplatePath;
            }
            string path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // The directory is read twice: first to size the array, then, when it has files, for
            // the names.
            string[] fArray = new string[Directory.GetFiles(path, "*.txt").Count()];
            if (fArray.Length > 0)
                fArray = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();

            for (int i = 0; i < fArray.Length; i++)
            {
                // The date shown is the file's last write time, not its creation time.
                reportTemplates.Add(new ReportTemplate { FileName = fArray[i], CreatedDate = System.IO.File.GetLastWriteTime(path + fArray[i] + ".txt") });
            }


            if (reportTemplates != null && reportTemplates.Count > 0)
            {
                if (search != "")
                {
                    // The search text was lower-cased when read, so both sides compare in lower
                    // case.
                    reportTemplates = reportTemplates.Where(x => x.FileName.ToLower().Contains(search)).ToList();
                }

                //Sorting Code                    
                if (colOrder == 1)
                {
                    if (orderDir == "asc")
                    {
                        reportTemplates = reportTemplates.OrderBy(x => x.FileName).ToList();
                    }
                    else
                    {
                        reportTemplates = reportTemplates.OrderByDescending(x => x.FileName).ToList();
                    }
                }
                else if (colOrder == 2)
                {
                    if (orderDir == "asc")
                    {
                        reportTemplates = reportTemplates.OrderBy(x => x.CreatedDate).ToList();
                    }
                    else
                    {
                        reportTemplates = reportTemplates.OrderByDescending(x => x.CreatedDate).ToList();
                    }
                }


            }

            return Json(new { data = reportTemplates }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Loads a saved layout by name into the Index view and into TempData for the next request.
        /// ".txt" is appended to non-blank names. A blank name leaves the folder path itself, which
        /// IsWithinFolder rejects, so an ArgumentException is thrown. If the folder is missing, an
        /// empty layout is shown.
        /// </summary>
        public ActionResult FillReportBySelectedTemplates(string fileName, string rptStat)
        {
            if (Convert.ToString(fileName ?? "").Trim() != string.Empty)
            {
                fileName = fileName + ".txt";
            }
            if (rptStat.ToLower() == "letterwriting")
            {
                mReportWritterSavedTemplatePath = CommonController.LetterWritingRpTemplatePath;

            }
            else if (rptStat.ToLower() == "xlbuilder")
            {
                mReportWritterSavedTemplatePath = CommonController.XLBuilderRpTemplatePath;
            }
            string pathTmp = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            FilterAndFields filterAndFields = new FilterAndFields();
            if (Directory.Exists(pathTmp))
            {
                if (!IsWithinFolder(pathTmp, pathTmp + fileName))
                {
                    throw new ArgumentException("Invalid template name.");
                }
                string fileInfoText = System.IO.File.ReadAllText(pathTmp + fileName);
                // An empty file keeps the empty layout.
                if (fileInfoText != "")
                    filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(fileInfoText);
            }

            FillDropDown();

            TempData["filterAndFields"] = filterAndFields;
            // TempFileName includes ".txt" here; in Preview it does not.
            ViewBag.TempFileName = fileName;
            return View("Index", filterAndFields);
        }

        /// <summary>
        /// Shows Index with a layout, preferring the one kept in TempData. The layout is read from
        /// the letter-writing report folder only when a template name is given and TempData holds
        /// no query table. TempData.Keep marks all entries to survive into the next request.
        /// </summary>
        public ViewResult Preview(string template)
        {
            // Absent TempData entries give null after the cast.
            DataTable dtQ = (DataTable)TempData["query"];
            var filterAndFields = (FilterAndFields)TempData["filterAndFields"];
            if (template != null && template != "" && dtQ == null)
            {
                #region Template
                mReportWritterSavedTemplatePath = CommonController.LetterWritingRpTemplatePath;


                string pathTmp = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // The name is URL-decoded and any "%20" still left becomes a space, so
                // "My%2520Report" ends as "My Report".
                template = HttpUtility.UrlDecode(template);
                string templateFile = pathTmp + template.Replace("%20", " ") + ".txt";
                if (!IsWithinFolder(pathTmp, templateFile))
                {
                    throw new ArgumentException("Invalid template name.");
                }
                string fileInfoText = System.IO.File.ReadAllText(templateFile);
                if (fileInfoText != "")
                    filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(fileInfoText);
                #endregion
            }
            TempData.Keep();
            FillDropDown();
            ViewBag.NoOfRecords = 0;
            ViewBag.TempFileName = template.Replace("%20", " ");
            return View("Index", filterAndFields);
        }
        /// <summary>
        /// Deletes the saved layout "{fileName}.txt". rptStat picks the letter-writing or XLBuilder
        /// folder, and any other value picks the statutoryFormFTemplatePath folder. Names that
        /// resolve outside the folder are refused; a missing file gives success false with a
        /// message.
        /// </summary>
        public ActionResult DeleteSettings(string fileName, string rptStat)
        {
            try
            {
                fileName = fileName + ".txt";
                if (rptStat.ToLower() == "letterwriting")
                {
                    mReportWritterSavedTemplatePath = CommonController.LetterWritingRpTemplatePath;

                }
                else if (rptStat.ToLower() == "xlbuilder")
                {
                    mReportWritterSavedTemplatePath = CommonController.XLBuilderRpTemplatePath;
                }
                else
                {
                    mReportWritterSavedTemplatePath = CommonController.statutoryFormFTemplatePath;
                }
                string Path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // With ".txt" appended, a name such as "..\x" becomes "..\x.txt", which resolves
                // above the folder and is refused.
                if (!IsWithinFolder(Path, Path + fileName))
                {
                    return Json(new { success = false, message = "Invalid template name." }, JsonRequestBehavior.AllowGet);
                }
                System.IO.FileInfo oFile = new System.IO.FileInfo(Path + fileName);
                if (oFile.Exists)
                {
                    System.IO.File.Delete(Path + fileName);
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, message = "Can not delete as Template does not exists." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
    }

}
