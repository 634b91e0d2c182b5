/*
 * Serves the tax projection screen and its utilities: it projects tax for a filtered set of
 * employees, shows one employee's projection or computation as HTML with optional notes, turns
 * posted HTML into password-protected PDFs, and runs TDS transfer, reset and import jobs. Every
 * action builds its manager from objDalriTra, which the constructor decrypts from session state,
 * so a missing session entry leaves those managers built from null. Month and year pairs are
 * packed with SpineStdFunctions.MonthYear before reaching the managers. Generated PDFs, error logs
 * and zip folders live under the CommonController paths, and the zip actions only touch paths that
 * IsInsideFolder confirms lie under the zip root.
 */
using FarPoint.Mvc.Spread;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public partial class TaxProjectorController : Controller
    {
        /// <summary>
        /// Passed to Type.GetType when logging exceptions in the zip and delete actions.
        /// </summary>
        private const string MYNAMESPACE = "AlreRex.Areas.TaxManager.Controllers";
        /// <summary>
        /// Static, so it is shared by every controller instance and request; each constructor run
        /// with a valid session sets it again before ImportTDSRate reads it.
        /// </summary>
        public static string ImportFileUploadPath;
        /// <summary>
        /// Decrypted per request from session; stays null when the session has no entry, and every
        /// manager built later receives that null.
        /// </summary>
        private DalriTra objDalriTra = null;
        private TaxProjectionManager objTaxProjectionManager = null;      
        private UserSpineManager objUserSpineManager = null;
        private EmployeeManager objEmployeeManager = null;
        /// <summary>
        /// Database name, used as the prefix of generated PDF file names, for example
        /// "&lt;db&gt;-Tax-&lt;emp_t_code&gt;".
        /// </summary>
        private string mDbName = String.Empty;
        private string taxProjectionTemplatePath = CommonController.taxProjectionTemplatePath;
        /// <summary>
        /// Base folder for PDFs and error logs; GenratePDFFile changes this instance copy for the
        /// current request.
        /// </summary>
        private string taxProjectionGenratePath = CommonController.taxProjectionGenratePath;
        private string commonZipPath = CommonController.commonZipPath;
        public TaxProjectorController()
        {
            // The session key joins the literal "DalriTra" with the session id. Without the entry,
            // mDbName stays empty, the page title is not set and ImportFileUploadPath keeps its
            // earlier value.
            if (System.Web.HttpContext.Current.Session[$"DalriTra{System.Web.HttpContext.Current.Session.SessionID}"] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[$"DalriTra{System.Web.HttpContext.Current.Session.SessionID}"]);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = objUserPageManager.GetPageHeader("TaxProjection");
                ImportFileUploadPath = CommonController.taxProjectionImportFileUploadPath;
            }
               
        }
        [MenuWelvoVoter(UserAction.View, 82)]//82 TaxProjector
        public ActionResult Index()
        {
            // Access rights and dropdown data are filled before the view renders.
            this.GetAccessRights();
            this.FillDropdown(3);
            return View();
        }
        [MenuWelvoVoter(UserAction.View, 82)]//82 TaxProjector
        [HttpPost()]
        public ActionResult GetEmpTaxProjDetails(int empcode, int FromYear, int FromMonth, int ToMonth, int ToYear, string MadeOrDec, string SessionId, bool NegativeTax, bool isComputation)
        {
            // A non-positive employee code returns "Employee not found." at once, without a
            // database call.
            if (empcode>0)
            {
                // Both bounds are packed so the manager can load the projection stored for this
                // employee and range.
                int fMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(FromYear, FromMonth);
                int tMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(ToYear, ToMonth);
                objTaxProjectionManager = new TaxProjectionManager(objDalriTra);
                TaxProjection objTaxProjection = objTaxProjectionManager.GetItem(empcode, fMonthYear, tMonthYear, string.Empty);
                if (objTaxProjection != null)
                {
                    string PrintData = string.Empty;
                    // Projection mode prints the full projection. Computation mode needs monthly
                    // allowance rows, which exist only when the projection was built from the
                    // salary structure, so an empty list returns the message below instead.
                    if (!isComputation)
                    {
                        PrintData = PrintTaxProjectionData("", "", objTaxProjection, fMonthYear, MadeOrDec, NegativeTax);
                    }
                    else
                    {
                        if (objTaxProjection.MonthlyAllowList != null && objTaxProjection.MonthlyAllowList.Count() > 0)
                        {
                            PrintData = PrintTaxComputationData("", "", objTaxProjection, fMonthYear, MadeOrDec, NegativeTax);
                        }
                        else
                        {
                            return Json(new { success = false, msg = "Please Project Using Salary Stucture." }, JsonRequestBehavior.AllowGet);
                        }
                    }

                    // The notes below are built only in projection mode; in computation mode all
                    // three note strings go back empty.
                    StringBuilder Notes = new StringBuilder();
                    StringBuilder NotesforLoanPerk = new StringBuilder();

                    //Check Show/Hide 
                    AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
                    AppSetUp setup = appSetUpManager.GetItem("TaxProjection", "ShowHRACalNoteInTaxProjection");
                    AppSetUp setupLoanPerkCalNote = appSetUpManager.GetItem("TaxProjection", "ShowLoanPerkCalNoteInTaxProjection");

                    // Replacing newlines here changes objTaxProjection after PrintData is already
                    // built, so only the note HTML gets the break tags.
                    if (setup != null && !string.IsNullOrWhiteSpace(objTaxProjection.hraNote) && setup.SetupValue == "1" && !isComputation)
                    {
                        objTaxProjection.hraNote = objTaxProjection.hraNote.Replace("\n", "</br>");
                        Notes.AppendLine("<div class='row'>");
                        Notes.AppendFormat("<div class='col-lg-12'>{0}</div>\n", " HRA Calculation As Follows ");
                        Notes.AppendFormat(string.Format("<div class='col-lg-12'>{0}</div>", objTaxProjection.hraNote));
                        Notes.AppendLine("</div>");
                    }

                    // The loan perk note is a separate manager query, run only when the setup
                    // value is "1" and a non-blank note comes back.
                    if (setupLoanPerkCalNote != null && setupLoanPerkCalNote.SetupValue == "1" && !isComputation)
                    {
                        string loanPerkCalNote = objTaxProjectionManager.getLoanPerkNotes(empcode, fMonthYear, tMonthYear);
                        if (!string.IsNullOrWhiteSpace(loanPerkCalNote))
                        {
                            NotesforLoanPerk.AppendLine("<br>");
                            NotesforLoanPerk.AppendLine("<div class='row'>");
                            NotesforLoanPerk.AppendFormat("<div class='col-lg-12'>{0}</div>\n", " Loan Perk Calculation As Follows ");
                            NotesforLoanPerk.AppendFormat(string.Format("<div class='col-lg-12'>{0}</div>", loanPerkCalNote));
                            NotesforLoanPerk.AppendLine("</div>");
                        }
                    }

                    StringBuilder SlabNotes = new StringBuilder();
                    appSetUpManager = new AppSetUpManager(objDalriTra);
                    AppSetUp setup2 = appSetUpManager.GetItem("TaxProjection", "ShowSlabWiseCalNoteInTaxProjection");
                    // Slab-wise notes follow the same rule: the setup value must be exactly "1",
                    // the note must be non-blank and the mode must not be computation.
                    if (setup2 != null && !string.IsNullOrWhiteSpace(objTaxProjection.objIncomeTaxComp.SlabwiseCalCNote) && setup2.SetupValue == "1" && !isComputation)
                    {
                        objTaxProjection.objIncomeTaxComp.SlabwiseCalCNote = objTaxProjection.objIncomeTaxComp.SlabwiseCalCNote.Replace("\n", "</br>");
                        SlabNotes.AppendLine("<div class='row'>");
                        SlabNotes.AppendFormat(string.Format("<div class='col-lg-12'>{0}</div>", objTaxProjection.objIncomeTaxComp.SlabwiseCalCNote));
                        SlabNotes.AppendLine("</div>");
                    }

                    // The client gets the printed body and three separate note fragments; any of
                    // the note fragments can be empty.
                    return Json(new { success = true, PrintData = PrintData, NoteData = Notes.ToString(), NotedataForloanPerk = NotesforLoanPerk.ToString(), SlabNoteData = SlabNotes.ToString() }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, msg = "Details not available" }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { success = false, msg = "Employee not found." }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 82)]//82 TaxProjector
        [HttpPost()]
        public ActionResult GetEmployeeList([MvcSpread(true)] FpSpread FpSpread1, StandardFilters objStandardFilters, int FromYear, int FromMonth, int ToMonth, int ToYear, string MadeOrDec, bool Reimbursement, bool NegativeTax, bool ProjectWith, bool DispLastProcessData, bool ShowTaxableEmp, bool CurrentEmpWithPAN, bool EmpWithoutPAN, bool currentLiveEmp, bool currentShowLeft, bool newLiveEmp, bool newLeftEmp, string monthArr, bool showAdharPanNotLink = false, bool showReportForVariance = false)
        {
            // Filled by the manager through ref; it is also sent back as both success and
            // iTotalRecords.
            int iRowsCount = 0;

            int fMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(FromYear, FromMonth);
            int tMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(ToYear, ToMonth);
            // Kept empty: the manager gets an empty session id and every checkbox carries an empty
            // data-sessId.
            string sessionId = string.Empty;
            string errorMessage = string.Empty;
            List<object> iList = new List<object>();

            //Check number tax head for indian version
            bool IsTaxingComponentDefined = false;
            ColumnSetupManager columnSetupManager = new ColumnSetupManager(objDalriTra);
            var TaxCompList = columnSetupManager.GetList(true);
            // UAE and international versions skip the column check. Otherwise exactly 29 column
            // setup rows are needed, at least one with a non-empty col_code; any other count
            // blocks projection with the column setup message.
            if (SpinePayFilters.UAE_Version || SpinePayFilters.International_version)
            {
                IsTaxingComponentDefined = true;
            }
            else if(TaxCompList != null && TaxCompList.Count == 29 && TaxCompList.Exists(a => a.col_code != ""))
            {
                IsTaxingComponentDefined = true;
            }

            int MaxBySalaryMonth = 0;
            bool IsShowTotalStructure = false;
            // Three gates run in order: AllowToRun, then AllowProcess for the start month (which
            // may fill errorMessage through ref), then the column check. A failed gate leaves
            // iList empty and objTaxProjectionManager null.
            if (CommonController.AllowToRun())
            {
                if (CommonController.AllowProcess(fMonthYear, objDalriTra, ref errorMessage))
                {
                    if (IsTaxingComponentDefined)
                    {
                        objTaxProjectionManager = new TaxProjectionManager(objDalriTra);
                        objTaxProjectionManager.FpSpread1 = FpSpread1;
                        // DispLastProcessData goes to the manager as its save or reuse flag; the
                        // fixed yearly settlement option and the two optional report flags are
                        // passed as given.
                        List<TaxProjection> objTaxProjectionList = objTaxProjectionManager.GenerateTaxProjectionList(objStandardFilters, fMonthYear, tMonthYear, MadeOrDec, Reimbursement, sessionId, NegativeTax, ProjectWith, DispLastProcessData, ShowTaxableEmp, CurrentEmpWithPAN, EmpWithoutPAN, currentLiveEmp, currentShowLeft, newLiveEmp, newLeftEmp, monthArr, ref iRowsCount, ref errorMessage, (byte)TaxSettlementOption.year, showAdharPanNotLink, showReportForVariance);
                        int i = 0;
                        if (objTaxProjectionList != null)
                        {
                            // MaxBySalaryMonth is the latest salary month only when employees
                            // differ in their latest month. Example: LatestMonthYear values
                            // 202402, 202403, 202403 and 0 give distinct {202402, 202403}, so
                            // 202403; if every positive value were 202403 the count is 1 and the
                            // result stays 0.
                            IEnumerable<int> dist = objTaxProjectionList?.Where(x => x.LatestMonthYear > 0).Select(x => x.LatestMonthYear).Distinct();
                            List<int> grp = dist?.ToList();
                            MaxBySalaryMonth = grp != null && grp.Count > 1 ? grp.Max() : 0;

                            foreach (var item in objTaxProjectionList)
                            {
                                #region Generate CheckBoxes
                                // Each row's checkbox carries the employee codes, name, range and
                                // both emails as data attributes so client scripts can act on the
                                // selected rows. The counter i keeps the input id and its label's
                                // for attribute matched.
                                string v = string.Format("<div class='checkbox checkbox-info'><input id='chkChild{0}' type='checkbox' data-etc='{1}' data-ec='{2}' data-sessId = '{3}' data-en='{4}' data-frmmy='{5}' data-tomy='{6}' data-eml='{7}' data-emlalt='{8}'><label for='chkChild{9}'></label></div>", i
                                                                 , item.objEmployee.emp_t_code //emp_t_code
                                                                 , item.objEmployee.emp_code //emp_code
                                                                 , sessionId
                                                                 , item.objEmployee.emp_name
                                                                 , fMonthYear
                                                                 , tMonthYear
                                                                 , item.objEmployee.Email
                                                                 , item.objEmployee.AltEmailID, i);
                                #endregion Generate CheckBoxes
                                // The anonymous row holds a reference to item, and serialization
                                // happens only at the Json call, so the changes made to item below
                                // still appear in the response.
                                iList.Add(new
                                {
                                    chk = v,
                                    item
                                });
                                i++;
                                //Add  Variable Amount Again...
                                item.TDSOnOtherIncome = item.TDSOnOtherIncome + item.TDSByEmployer + item.ReliefSec89;

                                //Get Downloaded File links:
                                item.objFileUploader = new FileUploder();
                                // A fresh run deletes any earlier PDF for this employee and year,
                                // because the old file no longer matches the new figures. Showing
                                // last processed data keeps the file and attaches its download
                                // link.
                                if (!DispLastProcessData)
                                {
                                    DeleteTaxProjectionFile(item.objEmployee.emp_t_code, item.year1);
                                }
                                else
                                {
                                    SetDownloadLink(item.objEmployee.emp_t_code, item.objFileUploader, item.year1);
                                }

                                //Check New/Old Regime
                                byte Status = 0;
                                // The first four characters of the packed start month are read as
                                // the year, so 202304 gives 2023.
                                int year = Convert.ToInt32(Convert.ToString(fMonthYear).Substring(0, 4));

                                // Each year from 2020 to 2024 reads its own regime field. A later
                                // year leaves Status at 0 and so reports Old Regime, and a year
                                // before 2020 leaves Taxregime unchanged.
                                if (year == 2020)
                                {
                                    Status = item.objEmployee.Taxregime_2021;
                                }
                                else if (year == 2021)
                                {
                                    Status = item.objEmployee.Taxregime_2122;
                                }
                                else if (year == 2022)
                                {
                                    Status = item.objEmployee.Taxregime_2223;
                                }
                                else if (year == 2023)
                                {
                                    Status = item.objEmployee.Taxregime_2324;
                                }
                                else if (year == 2024)
                                {
                                    Status = item.objEmployee.Taxregime_2425;
                                }

                                if (year >= 2020)
                                {
                                    item.Taxregime = Status == 1 ? "New Regime" : "Old Regime";
                                }
                            }
                        }
                        else
                        {
                            // A null list with no message from the manager still gives the client
                            // a generic reason.
                            if (errorMessage == string.Empty)
                            {
                                errorMessage = "Tax projection not generated";
                            }
                        }
                    }
                    else
                    {
                        errorMessage = "Please define complete Column setup before generating Tax projection.";
                    }
                }
            }
            else
            {
                errorMessage = SpineCommonLib.Properties.Resources.AllowRunMsg;
            }
            // WarningMsg is null when a gate failed before the manager was created.
            JsonResult result = Json(new { success = iRowsCount, iTotalRecords = iRowsCount, data = iList, maxBySalaryMonth = MaxBySalaryMonth, message = errorMessage , objTaxProjectionManager?.WarningMsg }, JsonRequestBehavior.AllowGet);
            // Raises the serializer's length limit so a large employee list is not rejected while
            // it is serialized.
            result.MaxJsonLength = int.MaxValue;
            return result;
        }

        [MenuWelvoVoter(UserAction.View,82)]//82 TaxProjector
        [ValidateInput(false)]
        [HttpPost()]
        public ActionResult DownloadTaxProjection(string htmlData, string templateName, string emp_T_code, int empcode , bool addPass)
        {
            // The posted HTML is rendered as it is; ValidateInput(false) lets markup through
            // request validation.
            string body = htmlData;
            string fileName = string.Empty;
            string password = string.Empty;
            fileName = string.Format("{0}-Tax-{1}", mDbName, emp_T_code);
            this.objEmployeeManager = new EmployeeManager(objDalriTra);

            // Leading "../" segments are removed before the template is resolved to a full path.
            templateName = CommonController.GetFullPath(templateName.Replace("../",""));

            if (addPass)
            {
                // A password is derived only when addPass is set; otherwise an empty password goes
                // to the PDF creator.
                password = this.objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, string.Empty, false, TemplateModules.SalarySlip);
            }

            // This overload takes no folder, unlike the one in GenratePDFFile.
            return PDFCreator.ConvertHtmlToPdf(this,body, templateName, fileName, password);
        }

        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, 82)]//82 TaxProjector
        public ActionResult TransferTDStoSalarySetting(StandardFilters objStandardFilters, int FromYear, int FromMonth, int ToMonth, int ToYear, bool ShowTaxableEmp)
        {
            int fromMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(FromYear,FromMonth);
            int toMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(ToYear,ToMonth);
            bool isProcessed = false;
            string message = string.Empty;
            string warningMsg = string.Empty;
            objTaxProjectionManager = new TaxProjectionManager(objDalriTra);
            // All filtering and the transfer itself happen in the manager; message and warning
            // come back through out parameters.
            isProcessed = objTaxProjectionManager.TransferTDStoSalarySetting(objStandardFilters, fromMonthYear, toMonthYear, ShowTaxableEmp, out message, out warningMsg);
            return Json(new { success= isProcessed, Msg= message, warningMessage = warningMsg }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, 82)]//82 TaxProjector
        public ActionResult TransferTDSinLastMonth(StandardFilters objStandardFilters, int FromYear, int FromMonth, int ToMonth, int ToYear, bool ShowTaxableEmp)
        {
            int fromMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(FromYear, FromMonth);
            int toMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(ToYear, ToMonth);
            bool isProcessed = false;
            string message = string.Empty;
            string warningMsg = string.Empty;
            // A timestamped name keeps one run's log apart from another's; the name and path are
            // sent back even when no log is written.
            string fileName = string.Format("ErrorLog_TaxProjector_{0}.txt", DateTime.Now.ToString("yyyyMMddhhmmssfff"));
            string msgForZeroTax = String.Empty;

            objTaxProjectionManager = new TaxProjectionManager(objDalriTra);
            StringBuilder sbErrorMessage = new StringBuilder();
            // The manager supplies the error text through sbErrorMessage, and a non-blank value is
            // what triggers the log file below.
            isProcessed = objTaxProjectionManager.TransferTDSinLastMonth(objStandardFilters, fromMonthYear, toMonthYear, ShowTaxableEmp, out message, out warningMsg, out sbErrorMessage);

            if (!string.IsNullOrWhiteSpace(sbErrorMessage.ToString()))
            {
                string _path = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(taxProjectionGenratePath);
                // The log folder is created on demand, and any file with the same name is removed
                // before writing.
                if (!Directory.Exists(_path))
                    Directory.CreateDirectory(_path);

                if ((System.IO.File.Exists(_path + fileName)))
                    System.IO.File.Delete(_path + fileName);

                if (sbErrorMessage.Length > 0)
                {
                    using (System.IO.StreamWriter stream = new System.IO.StreamWriter(_path + fileName))
                    {
                        stream.Write(sbErrorMessage.ToString());
                        // A non-empty msgForZeroTax tells the client that a log was written for
                        // employees skipped because of zero tax.
                        msgForZeroTax = "Utility - Transfer TDS in Last Month : Can not run for employees due to zero tax. Please view error log file for more details.";
                    }
                }
            }
            return Json(new {
                success = isProcessed,
                Msg = message,
                warningMessage = warningMsg,
                fileName = fileName,
                path = taxProjectionGenratePath,
                msgForZeroTax = msgForZeroTax
            }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 82)]//82 TaxProjector
        [HttpPost()]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, string emptcode, int FromYear, int FromMonth, int ToMonth, int ToYear,bool isZip=false)
        {
            try
            {
                int fMonthYear = SpineStdFunctions.MonthYear(FromYear, FromMonth);
                int tMonthYear = SpineStdFunctions.MonthYear(ToYear, ToMonth);
                string fileName = string.Empty;
                string password = string.Empty;
                this.objEmployeeManager = new EmployeeManager(objDalriTra);
                fileName = string.Format("{0}-Tax-{1}", mDbName, emptcode);
                // Each range gets its own subfolder, for example ".../202304-202403/". With isZip
                // the zip root's "TaxProjection/" folder is used instead, which DownloadZip and
                // DeleteAllFiles reach when fileName is "TaxProjection".
                taxProjectionGenratePath = string.Format("{0}{1}-{2}/", taxProjectionGenratePath, fMonthYear, tMonthYear);
                if (isZip)
                {
                  taxProjectionGenratePath  = string.Format("{0}{1}/", commonZipPath, "TaxProjection");
                }
                
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                // Unlike DownloadTaxProjection, a password is always derived here, with the packed
                // from and to months joined as a string, for example "202304202403".
                password = this.objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, string.Format("{0}{1}",fMonthYear,tMonthYear), true, TemplateModules.SalarySlip);
                // This overload writes to the mapped folder and returns a bool rather than a file
                // result.
                var pdf = PDFCreator.ConvertHtmlToPdf(this,htmlData, templateName, fileName, CommonController.GetServerMapPath(taxProjectionGenratePath), password);
                if (pdf)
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
                // Any exception becomes a false result that carries its message.
                return Json(new { success = false, errorMessage = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost()]
        public ActionResult Report(StandardFilters objStandardFilters, int FromYear, int FromMonth, int ToMonth, int ToYear, string MadeOrDec, bool Reimbursement, bool NegativeTax, bool ProjectWith, bool ShowTaxableEmp, bool CurrentEmpWithPAN, bool EmpWithoutPAN, bool currentLiveEmp, bool currentShowLeft, bool newLiveEmp, bool newLeftEmp, string monthArr, bool showAdharPanNotLink = false, bool showReportForVariance = false)
        {
            int iRowsCount = 0;

            int fMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(FromYear, FromMonth);
            int tMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(ToYear, ToMonth);
            string sessionId = string.Empty;
            string errorMessage = string.Empty;
            List<object> iList = new List<object>();

            // The value goes into the same parameter that GetEmployeeList fills from
            // DispLastProcessData. None of the gates in GetEmployeeList run before generation
            // here.
            bool saveDetails = true;

            objTaxProjectionManager = new TaxProjectionManager(objDalriTra);
            List<TaxProjection> objTaxProjectionList = objTaxProjectionManager.GenerateTaxProjectionList(objStandardFilters, fMonthYear, tMonthYear, MadeOrDec, Reimbursement, sessionId, NegativeTax, ProjectWith, saveDetails, ShowTaxableEmp, CurrentEmpWithPAN, EmpWithoutPAN, currentLiveEmp, currentShowLeft, newLiveEmp, newLeftEmp, monthArr, ref iRowsCount, ref errorMessage, (byte)TaxSettlementOption.year, showAdharPanNotLink, showReportForVariance);

            if (objTaxProjectionList != null)
            {
                foreach (var item in objTaxProjectionList)
                {
                    // The same year-to-regime mapping as GetEmployeeList: 2020 to 2024 read their
                    // own fields, later years report Old Regime, and earlier years are left as
                    // they are.
                    byte Status = 0;
                    int year = Convert.ToInt32(Convert.ToString(fMonthYear).Substring(0, 4));

                    if (year == 2020)
                    {
                        Status = item.objEmployee.Taxregime_2021;
                    }
                    else if (year == 2021)
                    {
                        Status = item.objEmployee.Taxregime_2122;
                    }
                    else if (year == 2022)
                    {
                        Status = item.objEmployee.Taxregime_2223;
                    }
                    else if (year == 2023)
                    {
                        Status = item.objEmployee.Taxregime_2324;
                    }
                    else if (year == 2024)
                    {
                        Status = item.objEmployee.Taxregime_2425;
                    }

                    if (year >= 2020)
                    {
                        item.Taxregime = Status == 1 ? "New Regime" : "Old Regime";
                    }
                }
                // Unlike GetEmployeeList, the raw projection list is returned with no checkbox
                // HTML, no download links and no other-income adjustment.
                return Json(new { success = true, data = objTaxProjectionList }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = false, message = errorMessage }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult DownloadZip(string fileName)
        {
            try
            {
                // The zip file sits in the zip root and is named after the folder it packs.
                string zipRoot = CommonController.GetServerMapPath(commonZipPath);
                string fileZip = Path.Combine(zipRoot, string.Format("{0}.zip", fileName));
                string serverpath = string.Format("{0}{1}/", commonZipPath, fileName);
                string sourceDir = CommonController.GetServerMapPath(serverpath);
                // Both the archive and the source folder must lie under the zip root, so a
                // fileName with ".." segments or an empty fileName, which would point at the root
                // itself, is refused.
                if (!IsInsideFolder(zipRoot, fileZip) || !IsInsideFolder(zipRoot, sourceDir))
                {
                    return Json("Some error occured in zip file", JsonRequestBehavior.AllowGet);
                }
                // includeBaseDirectory is true, so entries sit under the folder name.
                // CreateFromDirectory throws if the zip already exists, and that case ends in the
                // catch below.
                ZipFile.CreateFromDirectory(sourceDir, fileZip, CompressionLevel.Fastest, true);
                return File(fileZip, "application/zip", string.Format("{0}.zip", fileName));
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog($"Error in zip file of {fileName}.",ex,type,SpineException.SpineExceptionType.Error);
                return Json("Some error occured in zip file", JsonRequestBehavior.AllowGet);
            
            }
        }

        [HttpPost()]
        public ActionResult DeleteAllFiles(string fileName)
        {
            try
            {
                bool status = true;
                // Relative paths are built here and mapped each time they are used; both must
                // resolve under the zip root before anything is deleted.
                string fileZip = $"{commonZipPath}{fileName}.zip";
                string serverpath = $"{commonZipPath}{fileName}/";
                string zipRoot = CommonController.GetServerMapPath(commonZipPath);
                if (!IsInsideFolder(zipRoot, CommonController.GetServerMapPath(serverpath)) || !IsInsideFolder(zipRoot, CommonController.GetServerMapPath(fileZip)))
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
                if (Directory.Exists(CommonController.GetServerMapPath(serverpath)))
                {
                    // The folder is deleted recursively together with any PDFs it holds.
                    Directory.Delete(CommonController.GetServerMapPath(serverpath), true);
                }
                if (System.IO.File.Exists(CommonController.GetServerMapPath(fileZip)))
                {
                    System.IO.File.Delete(CommonController.GetServerMapPath(fileZip));
                }
                return Json(new { success = status }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog($"Error while deleting files.", ex, type, SpineException.SpineExceptionType.Error);
                return Json("Some error occured while deleting files", JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns true only when path lies strictly below baseFolder. The root gets a trailing
        /// separator so that "C:\zip" does not match "C:\zip2\x". The path has its trailing
        /// separators trimmed, so the root itself ("C:\zip\" becomes "C:\zip") fails the check. The
        /// comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, 82)]//82 TaxProjector       
        public ActionResult ResetLastMonthTDS(StandardFilters objStandardFilters, int FromYear, int FromMonth, int ToMonth, int ToYear, bool ShowTaxableEmp)
        {
            int fromMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(FromYear,FromMonth);
            int toMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(ToYear,ToMonth);
            bool isProcessed = false;
            string message = string.Empty;
            string warningMsg = string.Empty;

            objTaxProjectionManager = new TaxProjectionManager(objDalriTra);

            // As with the other transfer actions, the manager does the reset and reports back
            // through out parameters.
            isProcessed = objTaxProjectionManager.ResetLastMonthTDS(objStandardFilters, fromMonthYear, toMonthYear, ShowTaxableEmp, out message, out warningMsg);
            return Json(new { success = isProcessed, Msg = message, warningMessage = warningMsg }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost()]
        public ActionResult ImportTDSRate(FileUploder objFileUploder)
        {
            string error = "";

            // An empty saved name means nothing was uploaded; that case replies with success false
            // rather than type and msg.
            if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
            {
                objTaxProjectionManager = new TaxProjectionManager(objDalriTra);  
                string filePath = CommonController.GetServerMapPath(ImportFileUploadPath + objFileUploder.savedFileName); 
                // The manager returns an empty string on success, the NoEmployeeFound resource
                // when nothing matched, and any other text as an error shown as it is.
                error = objTaxProjectionManager.ImportTDSRateData(filePath);

                if (error == "")
                {
                    return this.Json(new { type = "Success", msg = $"TDS Rate {SpineCommonLib.Properties.Resources.ImportSuccess}" }, JsonRequestBehavior.AllowGet);
                }
                else if (error == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                {
                    return Json(new { type = "Info", msg = "No employee(s) found to import data." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { type = "Error", msg = (error) }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                var response = new { success = false, msg = "Please upload the file" };
                return Json(response, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, 82)]//82 TaxProjector
        public ActionResult TransferTDSinLastMonth_Flat20Per(StandardFilters objStandardFilters, int FromYear, int ToMonth, int ToYear, bool ShowTaxableEmp)
        {
            // The start is always month 4 of FromYear, so no FromMonth is taken. For example
            // FromYear 2023 packs to the value for April 2023.
            int fromMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(FromYear, 4);
            int toMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(ToYear, ToMonth);
            bool isProcessed = false;
            string message = string.Empty;
            string warningMsg = string.Empty;
            string fileName = string.Format("ErrorLog_TaxProjector_{0}.txt", DateTime.Now.ToString("yyyyMMddhhmmssfff"));
            string msgForZeroTax = String.Empty;

            objTaxProjectionManager = new TaxProjectionManager(objDalriTra);
            StringBuilder sbErrorMessage = new StringBuilder();
            // Same flow as TransferTDSinLastMonth, but it calls the flat 20 percent variant in the
            // manager.
            isProcessed = objTaxProjectionManager.TransferTDSinLastMonth_Flat20Per(objStandardFilters, fromMonthYear, toMonthYear, ShowTaxableEmp, out message, out warningMsg, out sbErrorMessage);

            if (!string.IsNullOrWhiteSpace(sbErrorMessage.ToString()))
            {
                string _path = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(taxProjectionGenratePath);
                if (!Directory.Exists(_path))
                    Directory.CreateDirectory(_path);

                if ((System.IO.File.Exists(_path + fileName)))
                    System.IO.File.Delete(_path + fileName);

                if (sbErrorMessage.Length > 0)
                {
                    using (System.IO.StreamWriter stream = new System.IO.StreamWriter(_path + fileName))
                    {
                        stream.Write(sbErrorMessage.ToString());
                    }
                }
            }
            return Json(new
            {
                success = isProcessed,
                Msg = message,
                warningMessage = warningMsg,
                fileName = sbErrorMessage.Length > 0 ? fileName : "",
                path = taxProjectionGenratePath,
                msgForZeroTax = msgForZeroTax
            }, JsonRequestBehavior.AllowGet);
        }
    }
}
