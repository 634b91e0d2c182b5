/*
 * Serves the payslip pages for monthly, supplementary, arrears and yearly payslips and for payslip
 * deletion; the payType and payDel query values choose the variant in nearly every action. The
 * constructor restores the session's DalriTra object and picks the page title and menu key, and
 * Index fills the view's dropdowns, templates and access rights. The client lists salaried
 * employees, fetches macro values per employee and month, renders the HTML itself and posts it
 * back to be written as PDFs with a per-employee password under a folder tree chosen by type.
 * Those PDFs are found again by the same database_code_month file name for download links, zipping
 * and deletion. Payslip notes can be saved, deleted or imported from an uploaded file.
 */
using FarPoint.Web.Spread;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using DraroTro.BO.Tax;
using SpineSalary.BLL;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Areas.TaxManager.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary.Controllers
{
    /// <summary>
    /// Names payType and payDel as the request parameters the action filter checks, each with its
    /// list of accepted value entries; every action below reads these same two query values.
    /// </summary>
    [OnActionFilter(ValidateRequestType = true, RequestPara1 = "payType", RequestPara1Values = new string[] { "m|71|3", "s|120|3", "a|154|3", "y|72|3" }, RequestPara2 = "payDel", RequestPara2Values = new string[] { "1|73|3" })]
    public class PrintPayslip1Controller : Controller
    {
        // Resolved with Type.GetType and handed to SpineException.ExceptionLog in the catch blocks
        // of DeleteAllFiles and DownloadZip.
        private const string MYNAMESPACE = "AlreRex.Areas.PaySalary.Controllers";
        // Restored from session in the constructor and passed to every manager this controller
        // creates; if the session has no entry it stays null and the managers receive null.
        DalriTra objDalriTra = null;

        EmployeeManager objEmployeeManager = null;
        SalarySlipManager objSalarySlipManager = null;
        UserSpineManager objUserSpineManager = null;
        PageFieldManager objPageFieldManager = null;
        
        // Folder that the Index file uploader saves into; ImportNote joins the same folder with
        // the uploaded file's saved name, so both must point at one place.
        private string ImportFileUploadPath = CommonController.paySlipImportPath;
        // Each of these fields copies a CommonController value when the controller is constructed.
        // Reassigning a field later, as FillDropDown and GenratePDFFile do, changes only this
        // instance and never the shared CommonController value.
        private string paySlipTemplatePath = CommonController.paySlipTemplatePath;
        private string suppaySlipTemplatePath = CommonController.suppaySlipTemplatePath;
        private string yearlypaySlipTemplatePath = CommonController.yearlypaySlipTemplatePath;
        private string arrearsPaySlipTemplatePath = CommonController.arrpaySlipTemplatePath;
        private string commonZipPath = CommonController.commonZipPath;
        // Base output folder for monthly PDFs. The other payslip types swap its "/PaySlip/"
        // segment for "/Supplementary/", "/Arrears/" or "/YearlyPaySlip/", so that segment has to
        // stay in the configured path for those replacements to take effect.
        private string paySlipGenratePath = CommonController.paySlipGenratePath;
        

        // Database name from the connection string; it starts every generated PDF name, giving
        // files such as db_code_month.pdf, which download links, zipping and deletion must build
        // again in exactly the same way.
        string mDbName = string.Empty;
        // Menu key chosen in the constructor and later passed to GetUserCRUDButtonRights; it stays
        // empty when no branch matches or there is no session object.
        string menuName = "";

        // Uses HttpContext.Current rather than the controller's Request property, because MVC sets
        // the controller context only after construction. Everything here is skipped when the
        // session entry is absent, leaving all manager fields and the title unset.
        public PrintPayslip1Controller()
        {
            // The session key is "DalriTra" followed by the session ID, so a value stored under
            // another session's ID is not picked up.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserMasterManager = new UserPageManager(objDalriTra);

                objUserSpineManager = new UserSpineManager(objDalriTra);

                this.mDbName = this.objUserSpineManager.GetDataBaseNameFromConnectionString();

                // The payDel check comes first, so a delete request gets the delete title and menu
                // key whatever payType it also carries.
                if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["payDel"] ?? string.Empty) == "1")
                {
                    ViewBag.Title = objUserMasterManager.GetPageHeader("delete_payslip");
                    menuName = "delete_payslip";
                }
                else if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["payType"] ?? string.Empty) == "s")
                {
                    ViewBag.Title = "Supplementary Payslip";
                    menuName = "EmpPayslip";
                }
                else if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["payType"] ?? string.Empty) == "y")
                {
                    ViewBag.Title = "Yearly Payslip";
                    menuName = "YearlyPayslip";
                }
                else if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["payType"] ?? string.Empty) == "a")
                {
                    ViewBag.Title = "Arrears Payslip";
                    menuName = "month_payslip_arrear";
                }
                else if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["payType"] ?? string.Empty) == "m")
                {
                    ViewBag.Title = objUserMasterManager.GetPageHeader("month_payslip");
                    menuName = "month_payslip";
                }
            }
        }

        // Builds the payslip page: FillDropDown must run first because it sets the template, batch
        // and field lists in ViewBag, and GetAccessRights depends on the menuName the constructor
        // chose.
        public ActionResult Index()
        {
            FillDropDown();

            AppSetUpManager objappsetupmanager = new AppSetUpManager(objDalriTra);
            // The flag is true only when the Process/RemoveHistory setup value is exactly "1".
            ViewBag.RemoveHistory = objappsetupmanager.GetItem("Process", "RemoveHistory").SetupValue == "1" ? true : false;

            // Uploader model for note import; only .txt and .csv files are offered, and ImportNote
            // later reads the saved file from ImportFileUploadPath.
            FileUploder f = new FileUploder();
            f.uploadPath = ImportFileUploadPath;
            f.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = f;

            GetAccessRights();

            return View(new StandardFilters());
        }

        // Returns the employees to list for payslip printing or deletion. In delete mode it first
        // refuses the whole request if any month in the range is locked. Each returned row gets a
        // FileUploder that points at its existing PDF, or is blank if none exists yet.
        [HttpPost]
        public JsonResult GetSalariedEmployeeList(ReportFilters objReportFilters, StandardFilters objStandardFilters)
        {
            bool DelType = false;
            string message = string.Empty;

            objSalarySlipManager = new SalarySlipManager(objDalriTra);

            // Delete mode is on only when paydel is exactly "1"; any other value or a missing
            // parameter means print mode.
            DelType = Convert.ToString(Request.QueryString["paydel"] ?? string.Empty) == "1" ? true : false;
            List<PaySlipFilter> lstData = null;

            if (DelType)
            {
                SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
                // Months are loaded by the years taken from the range ends and then trimmed to the
                // exact range. For example, a range that covers two years loads both years' months
                // and keeps only those between fromMnth_year and toMnth_year inclusive.
                List<SalaryMonth> monthList = objSalaryMonthManager.GetList(SpineStdFunctions.GetYearFromMnthYear(objReportFilters.fromMnth_year), SpineStdFunctions.GetYearFromMnthYear(objReportFilters.toMnth_year));
                if (monthList != null)
                {
                    // The lock state is compared after upper-casing, so "y" and "Y" both count as
                    // locked; a null lock_st counts as unlocked.
                    monthList = monthList.Where(x => x.mnth_year >= objReportFilters.fromMnth_year && x.mnth_year <= objReportFilters.toMnth_year && Convert.ToString(x.lock_st ?? string.Empty).ToUpper() == "Y").ToList();
                    if (monthList != null)
                    {
                        List<string> monthName = monthList.Select(x => x.mnth_year_name).ToList();
                        if (monthName != null)
                        {
                            if (monthName.Count > 0)
                            {
                                // Lists every locked month name in one comma-separated message,
                                // and nothing is deleted or listed, because lst is still null at
                                // this point.
                                message = string.Format("As Locked month data can not be deleted, [Locked Month(s) : {0}]", CsharpHelper.ConvertToCommaSeperatedString(monthName));
                                return Json(new
                                {
                                    isSuccess = false,
                                    msg = message,
                                    lst = lstData
                                }, JsonRequestBehavior.AllowGet);
                            }
                        }
                    }
                }
            }

            // Forces BasedOnMasterActual on before the query, whatever value the client posted.
            objStandardFilters.BasedOnMasterActual = true;

            lstData = objSalarySlipManager.GetSalariedEmployeesList(objReportFilters, objStandardFilters, DelType, ref message);

            // A null list with a message from the manager keeps that message; a null list without
            // one gets the generic "No employee found". isSuccess below depends only on whether
            // the list is null.
            if (lstData == null && Convert.ToString(message ?? string.Empty).Trim() == string.Empty)
            {
                message = "No employee found";
            }
            else
            {
                if (lstData != null)
                {
                    foreach (PaySlipFilter item in lstData)
                    {
                        item.objFileUploader = new FileUploder();
                        // Yearly rows locate their PDF by a "From_To" month key so that it matches
                        // the folder and file names written for yearly payslips; the other types
                        // use the single MnthYr.
                        if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
                        {
                            SetDownloadLink(item.EmpTCode, string.Format("{0}_{1}", item.FrmMnthYr, item.ToMnthYr), item.objFileUploader);
                        }
                        else
                        {
                            SetDownloadLink(item.EmpTCode, Convert.ToString(item.MnthYr), item.objFileUploader);
                        }                        
                    }
                }
            }

            var js = new
            {
                isSuccess = lstData == null ? false : true,
                msg = message,
                lst = lstData
            };
            JsonResult jr = Json(js, JsonRequestBehavior.AllowGet);

            return jr;
        }

        // Same reply shape as GetSalariedEmployeeList, but restricted to the posted employee codes
        // and without the locked-month check or download links.
        [HttpPost]
        public JsonResult GetSalariedEmployeesListforPreview(ReportFilters objReportFilters, StandardFilters objStandardFilters,List<int> emplst)
        {
            string message = string.Empty;
            bool DelType = false;

            objSalarySlipManager = new SalarySlipManager(objDalriTra);
            DelType = Convert.ToString(Request.QueryString["paydel"] ?? string.Empty) == "1" ? true : false;
            
            List<PaySlipFilter> lstData = objSalarySlipManager.GetSalariedEmployeesListforPreview(objReportFilters, objStandardFilters,emplst, DelType, ref message);

            if (lstData == null && Convert.ToString(message ?? string.Empty).Trim() == string.Empty)
            {
                message = "No employee found";
            }

            var js = new
            {
                isSuccess = lstData == null ? false : true,
                msg = message,
                lst = lstData
            };
            JsonResult jr = Json(js, JsonRequestBehavior.AllowGet);

            return jr;
        }

        // Gets macro values for each employee and month pair, fills the @@TaxProj macro with
        // rendered tax projection HTML where it is present, and returns the values keyed by
        // "EmpCode|MnthYr" for the client to merge into the template. Any exception becomes
        // isSuccess false with the exception message.
        [HttpPost]
        public JsonResult GetSalarySlipData(List<MacroTemplate> lstMacro, List<PaySlipFilter> lstPaySlipFilter, FilterAndFields objFilterAndFields, bool isNewReport = false)
        {
            try
            {
                string message = string.Empty;
                if (objFilterAndFields.ReportFilters != null)
                {
                    // The payType letter is turned into three mutually exclusive flags; monthly
                    // ("m") leaves all three false.
                    objFilterAndFields.ReportFilters.GetSupplementaryPayslipData = Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "s" ? true : false;
                    objFilterAndFields.ReportFilters.GetArrearsPayslipData = Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "a" ? true : false;
                    objFilterAndFields.ReportFilters.GetYearlyPayslip = Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y" ? true : false;
                }

                // Only monthly payslips keep the tax projection macro, so for every other type it
                // is removed before the data query. This Where call throws if lstMacro is null,
                // and the catch block then answers with the exception message.
                if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() != "m")
                {
                    lstMacro = lstMacro.Where(x => x.MacroName.ToLower() != "@@taxproj").ToList();
                }

                objSalarySlipManager = new SalarySlipManager(objDalriTra);

                var tdictionary = objSalarySlipManager.GetSalarySlipDataNew(objFilterAndFields, objDalriTra, lstMacro, lstPaySlipFilter, ref message, isNewReport);

                if (tdictionary != null)
                {
                    var dict = new Dictionary<string, List<MacroTemplate>>();
                   
                    foreach (var item in tdictionary)
                    {                        
                        if (item.Value != null)
                        {
                            // This match is case-sensitive on "@@TaxProj", unlike the lower-cased
                            // filter above.
                            if (item.Value.Exists(a => a.MacroName == "@@TaxProj"))
                            {
                                // Defaults used when the client sent no tax filters: projection up
                                // to month 3 with reimbursement included. The same filter object
                                // is reused for later employees, and only empcode and the years
                                // are overwritten each time.
                                if (objFilterAndFields.ReportFilters.objTaxProjectionFilters == null)
                                {
                                    objFilterAndFields.ReportFilters.objTaxProjectionFilters = new TaxProjectionFilters();
                                    objFilterAndFields.ReportFilters.objTaxProjectionFilters.ToMonth = 3;
                                    objFilterAndFields.ReportFilters.objTaxProjectionFilters.Reimbursement = true;
                                }

                                objFilterAndFields.ReportFilters.objTaxProjectionFilters.empcode = item.Key.EmpCode;

                                if (item.Key.MnthYr > 0)
                                {
                                    // The financial year string for the payslip month is split on
                                    // '-', and its two parts become FromYear and ToYear. Rows with
                                    // MnthYr 0 or less keep the macro value the manager returned.
                                    string[] year = SpineStdFunctions.GetFinancialYear(SpineStdFunctions.GetStartDateOfMonth(item.Key.MnthYr)).Split('-');

                                    objFilterAndFields.ReportFilters.objTaxProjectionFilters.FromYear = Convert.ToInt32(year[0]);
                                    objFilterAndFields.ReportFilters.objTaxProjectionFilters.ToYear = Convert.ToInt32(year[1]);

                                    // GetEmpTaxProjDetails returns an empty string when no
                                    // projection exists, so the macro then renders as blank rather
                                    // than failing.
                                    item.Value.FirstOrDefault(a => a.MacroName == "@@TaxProj").MacroValue = GetEmpTaxProjDetails(objFilterAndFields.ReportFilters.objTaxProjectionFilters);
                                }
                            }
                        }
                        // The key combines employee code and month. If two entries produce the
                        // same key, Dictionary.Add throws and the catch block answers with
                        // isSuccess false.
                        dict.Add(string.Format("{0}|{1}", item.Key.EmpCode, item.Key.MnthYr), item.Value);
                    }

                    JsonResult jr1 = Json(new
                    {
                        isSuccess = true,
                        dictdata = dict
                    }, JsonRequestBehavior.AllowGet);
                    return jr1;
                }
                else
                {
                    // isNoDetail is true only for the generic "No details available." case; a
                    // manager-supplied message leaves it false.
                    bool isNoDetail = false;
                    if (Convert.ToString(message ?? string.Empty).Trim() == string.Empty)
                    {
                        message = "No details available.";
                        isNoDetail = true;
                    }
                    JsonResult jr = Json(new
                    {
                        isSuccess = false,
                        msg = message,
                        isNoDetail = isNoDetail
                    }, JsonRequestBehavior.AllowGet);
                    return jr;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are reported as isNoDetail true, so the client treats them like an
                // empty result carrying the exception text.
                JsonResult jr = Json(new
                {
                    isSuccess = false,
                    msg = ex.Message,
                    isNoDetail = true
                }, JsonRequestBehavior.AllowGet);
                return jr;
            }
        }

        // Streams one PDF made from client-rendered HTML straight back to the browser. Request
        // validation and action-parameter decryption are skipped because the body carries raw
        // HTML.
        [ValidateInput(false)]
        [SkipDecryptActionParam]
        [HttpPost]
        public ActionResult DownloadPayslip(string htmlData, string templateName, string emp_T_code, string mnthYr, int empcode, bool addPass)
        {
            string fileName = string.Empty;

            fileName = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, mnthYr);

            // Template values come from FillDropDown as "../"-prefixed encoded paths; removing
            // "../" turns them back into app-relative paths before the full path is resolved.
            templateName = CommonController.GetFullPath(templateName.Replace("../", string.Empty));
            // When addPass is false the download is named "MultiplePayslip" instead of
            // db_code_month.
            if (!addPass)
            {
                fileName = "MultiplePayslip";
            }

            return Models.PDFCreator.ConvertHtmlToPdf(this,htmlData, templateName, fileName, string.Empty, null);

        }

        // Writes one employee's PDF to disk under the folder for its payslip type and month,
        // protected with the password that the employee's password pattern gives for that template
        // module. With isZip it writes instead into a zip staging folder named after the payslip
        // type.
        [HttpPost]
        public JsonResult GenratePDFFile(string htmlData, string templateName, string emp_T_code, string mnthYr, int empcode, bool includeTaxProjection, bool isZip = false)
        {
            try
            {
                string filename = string.Empty;
                string password = string.Empty;
                // Staging folder name used only when isZip is set; monthly keeps
                // "Monthly_Payslip", and the other types overwrite it below.
                string notFullyHide = "Monthly_Payslip";

                filename = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, mnthYr);
                objEmployeeManager = new EmployeeManager(objDalriTra);
                if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "s")
                {
                    paySlipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/Supplementary/");
                    password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, mnthYr, true, TemplateModules.Supplementary);
                    notFullyHide = "Supplementary_Payslip";
                }
                else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "a")
                {
                    paySlipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/Arrears/");
                    password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, mnthYr, true, TemplateModules.Arrears);
                    notFullyHide = "Arrears_Payslip";
                }
                else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
                {
                    paySlipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/YearlyPaySlip/");
                    // Yearly keys look like "From_To"; the underscore is removed only for the
                    // password lookup, while the folder and file name keep it.
                    password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, mnthYr.Replace("_", ""), true, TemplateModules.YearlyPaySlip);
                    notFullyHide = "Yearly_Payslip";
                }
                else
                {
                    password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, mnthYr, true, TemplateModules.ManageMonthlyPaySlip);
                }

                
                // The month key is added as a subfolder, for example a supplementary payslip for
                // key K goes to ".../Supplementary/K/".
                paySlipGenratePath = string.Format("{0}{1}/", paySlipGenratePath, mnthYr);
                if (isZip)
                {
                    // Replaces the month path entirely, so zip-mode PDFs for all months land
                    // together in commonZipPath plus the type folder name.
                    paySlipGenratePath = string.Format("{0}{1}/", commonZipPath, notFullyHide);
                }
                // The same "../" stripping as DownloadPayslip, matching the template values
                // FillDropDown produces.
                templateName = CommonController.GetFullPath(templateName.Replace("../", string.Empty));

                PDFSetting pDFSetting = null;

                bool result = Models.PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, filename, CommonController.GetServerMapPath(paySlipGenratePath), password, string.Empty, pDFSetting);
                if (result)
                {
                    return Json(new
                    {
                        isSuccess = true
                    }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new
                    {
                        isSuccess = false
                    }, JsonRequestBehavior.AllowGet);
                }

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    isSuccess = false,
                    msg = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }        

        // Deletes payslips for the posted employee and month pairs, apart from those whose process
        // batch is still in progress, then removes the matching PDF files once the database delete
        // reports success.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeletePayslip(List<PaySlipFilter> lstPaySlipFilter, bool delSalHis, bool delSalPay_Atten)
        {
            if (lstPaySlipFilter != null)
            {
                string message = null;                
                string message2 = string.Empty;
                string notDeletedMessage = null;
                bool issuccess = true;
                List<PaySlipFilter> lstInprogress = null;
                int notDeletedCount = 0;
                objSalarySlipManager = new SalarySlipManager(objDalriTra);
                // In-progress rows are fetched for the whole span from the earliest to the latest
                // posted month, then matched by exact employee and month below.
                lstInprogress = objSalarySlipManager.GetEmployeesListByProcessStatus(lstPaySlipFilter.Min(x => x.MnthYr), lstPaySlipFilter.Max(x => x.MnthYr), (byte)ProcessStatus.Inprogress, issuccess, ref message);
                if (lstInprogress != null && lstInprogress.Count > 0)
                {
                    notDeletedCount = lstPaySlipFilter.Count;
                    // Example: 5 rows posted with 2 still in progress leaves 3 to delete and a
                    // notDeletedCount of 2.
                    lstPaySlipFilter = lstPaySlipFilter.Where(x => !lstInprogress.Any(y => y.EmpCode == x.EmpCode && y.MnthYr == x.MnthYr)).ToList();
                    notDeletedCount = notDeletedCount - lstPaySlipFilter.Count;
                    // Only when every posted row is blocked, and the status lookup left no
                    // message, does the request stop here; otherwise the remaining rows are
                    // deleted and the skipped count is reported in notDeletedMessage.
                    if ((lstPaySlipFilter == null || lstPaySlipFilter.Count == 0) && Convert.ToString(message ?? string.Empty).Trim() == string.Empty)
                    {
                        message = string.Format("Unable to delete payslip for {0} employee's because processed batch is not completed.", notDeletedCount);

                        JsonResult jr = Json(new
                        {
                            isSuccess = false,
                            msg = message
                        }, JsonRequestBehavior.AllowGet);
                        return jr;
                    }

                    if (notDeletedCount > 0)
                    {
                        notDeletedMessage = string.Format("Unable to delete payslip for {0} employee's because processed batch is not completed.", notDeletedCount);
                    }
                }

                objSalarySlipManager = new SalarySlipManager(objDalriTra);
                // The manager receives only the filtered list; delSalHis and delSalPay_Atten are
                // passed through unchanged.
                issuccess = objSalarySlipManager.DeletePayslip(lstPaySlipFilter, delSalHis, delSalPay_Atten, ref message);
                if (issuccess)
                {
                    if (lstPaySlipFilter != null)
                    {
                        if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
                        {
                            paySlipGenratePath = string.Empty;
                        }
                        foreach (PaySlipFilter item in lstPaySlipFilter)
                        {
                            var path = string.Format("{0}{1}/", paySlipGenratePath, item.MnthYr);
                            // The file name repeats the db_code_month.pdf pattern used when the
                            // PDFs were generated, so a different naming there would leave files
                            // behind; absent files are simply skipped.
                            message2 = string.Format("{0}_{1}_{2}.pdf", mDbName, item.EmpTCode, item.MnthYr);
                            if (System.IO.File.Exists(CommonController.GetServerMapPath(path + message2)))
                            {
                                System.IO.File.Delete(CommonController.GetServerMapPath(path + message2));
                            }
                        }
                    }

                    JsonResult jr = Json(new
                    {
                        isSuccess = true,
                        msg = message,
                        notDeletedMessage = notDeletedMessage
                    }, JsonRequestBehavior.AllowGet);
                    return jr;
                }
                else
                {
                    // The generic text is used only when the manager left no message of its own.
                    if (Convert.ToString(message ?? string.Empty).Trim() == string.Empty)
                    {
                        message = "Some exception occured while deleting Payslip.";
                    }

                    JsonResult jr = Json(new
                    {
                        isSuccess = false,
                        msg = message
                    }, JsonRequestBehavior.AllowGet);
                    return jr;
                }
            }
            else
            {
                JsonResult jr = Json(new
                {
                    isSuccess = false,
                    msg = "List of Employee(s) is missing."
                }, JsonRequestBehavior.AllowGet);
                return jr;
            }
        }

        #region Get the monthyear dropdown

        // Fills the processed-month dropdown. payType "s" and "a" are compared case-sensitively
        // here and choose the supplementary or arrears month lists; any other value gets the
        // default list.
        [HttpPost]
        public JsonResult GetMonthYr(ReportFilters objReportFilters)
        {
            bool Supplementary = false;
            bool arrYear = false;
            if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty) == "s")
            {
                Supplementary = true;
            }
            if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty) == "a")
            {
                arrYear = true;
            }

            // The client's PayslipType value is passed through to the month list.
            SelectList lstmonthyear = CommonController.FillProcessedMonthsDropDown(0, Supplementary, arrYear, objReportFilters.PayslipType);

            if (lstmonthyear == null)
            {
                return Json(new
                {
                    isSuccess = false
                }, JsonRequestBehavior.AllowGet);
            }
            return Json(new
            {
                isSuccess = true,
                lsty = lstmonthyear
            }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        // Saves a payslip note through SaveNote; an empty message means success, and any text is
        // returned as the error.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult SavePayslipNotes(DraroTro.BO.Salary.Atten1_Notes obj)
        {
            string message = string.Empty;
            message = SaveNote(obj);
            return Json(new
            {
                isSuccess = message == string.Empty ? true : false,
                msg = message
            }, JsonRequestBehavior.AllowGet);
        }

        // Imports notes from a file already uploaded through the Index uploader and maps the
        // manager's reply to a status: empty means Success, the NoEmployeeFound resource text
        // means Info, and anything else is an Error carrying that text.
        [HttpPost]
        public ActionResult ImportNote(FileUploder objFileUploder, string NoteType)
        {
            string message = string.Empty;

            if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
            {
                objSalarySlipManager = new SalarySlipManager(objDalriTra);

                // The physical path is the upload folder plus the saved file name, so a
                // savedFileName from any other folder does not resolve here.
                string fileName = CommonController.GetServerMapPath(ImportFileUploadPath + objFileUploder.savedFileName);
                message = objSalarySlipManager.ImportNoteData(fileName, NoteType);
                if (message == string.Empty)
                {
                    return Json(new
                    {
                        Status = "Success",
                        Message = string.Format("Note {0}", Resources.ImportSuccess)
                    }, JsonRequestBehavior.AllowGet);
                }
                else if (message == Resources.NoEmployeeFound)
                {
                    return Json(new
                    {
                        Status = "Info",
                        Message = "No employee(s) found to import data."
                    }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new
                    {
                        Status = "Error",
                        Message = message
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new
                {
                    Status = "Warning",
                    Message = "Please upload the file"
                }, JsonRequestBehavior.AllowGet);
            }
        }

        // Returns the payslip macro definitions the template editor may insert; the emp_code field
        // is always removed.
        public ActionResult GetMacroList()
        {
            try
            {
                MacroMasterManager macroMasterManager = new MacroMasterManager(objDalriTra);
                string payslip = "PaySlip";
                List<MacroMaster> lstMacroMaster = macroMasterManager.GetMacroMaster(payslip, true);
                if (lstMacroMaster != null)
                {                    
                    lstMacroMaster = lstMacroMaster.Where(x => Convert.ToString(x.FieldName ?? string.Empty).ToLower() != "emp_code").ToList();

                    // Non-monthly payslips lose the tabular gross and cumulative macros, the
                    // all-earnings macros, tax projection and the loan details table; comparisons
                    // are on lower-cased names.
                    if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() != "m")
                    {                        
                        lstMacroMaster = lstMacroMaster.Where(x => x.MacroName.ToLower() != "@@allowtabwithgross" &&
                        x.MacroName.ToLower() != "@@dedtabwithgross" &&
                        x.MacroName.ToLower() != "@@vartabwithgross" &&
                        x.MacroName.ToLower() != "@@allowtabwithcumu" &&
                        x.MacroName.ToLower() != "@@dedtabwithcumu" &&
                        x.MacroName.ToLower() != "@@vartabwithcumu" &&
                        x.MacroName.ToLower() != "@@allowtabwithgross_cumu" &&
                        x.MacroName.ToLower() != "@@dedtabwithgross_cumu" &&
                        x.MacroName.ToLower() != "@@vartabwithgross_cumu" &&
                        x.MacroName.ToLower() != "@@allearningswithgross" &&
                        x.MacroName.ToLower() != "@@allearningswithcumu" &&
                        x.MacroName.ToLower() != "@@allearningswithgross_cumu" &&
                        x.MacroName.ToLower() != "@@taxproj" &&
                        x.MacroName.ToLower() != "@@LoanDetailsTab".ToLower()).ToList();                        
                    }
                }
                var jsonResult = Json(new
                {
                    ListMacroMaster = lstMacroMaster == null ? new List<MacroMaster>() : lstMacroMaster,
                    errorMessage = ""
                });
                // Raised to int.MaxValue so that a long macro list is not rejected by the
                // serializer's default length limit.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    isSuccess = false,
                    errorMessage = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        // Returns the "user_info" page field list from GethdnCtrlsList.
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                isSuccess = true,
                resultls = GethdnCtrlsList()
            }, JsonRequestBehavior.AllowGet);
        }

        // Batch form of GenratePDFFile: it writes each row's client-rendered HTML to a
        // password-protected PDF in the type's month folder and reports success only if every row
        // succeeded. An empty or null list fails at FirstOrDefault and ends in the catch block
        // with isSuccess false.
        [HttpPost]
        public ActionResult GenratePDFFileNew(List<PaySlipFilter> lstPaySlipFilter, bool includeTaxProjection)
        {
            try
            {
                int istrue = 0;
                int isfalse = 0;
                string mnthYr = string.Empty;
                string subPaySlipGenratePath = string.Empty;
                string templateName = string.Empty;
                TemplateModules templatename;
                objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager userPageManager = new UserPageManager(objDalriTra);
                // Set only for monthly payslips; only those write a payroll transaction log entry
                // per generated PDF.
                bool isNotConstant = false;
                string sLogLine = string.Empty;
                string topMenuName = userPageManager.GetPageHeader("month_payslip");
                if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "s")
                {
                    subPaySlipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/Supplementary/");
                    templatename = TemplateModules.Supplementary;
                    mnthYr = lstPaySlipFilter.FirstOrDefault().MnthYr.ToString();
                }
                else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "a")
                {
                    subPaySlipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/Arrears/");
                    templatename = TemplateModules.Arrears;
                    mnthYr = lstPaySlipFilter.FirstOrDefault().MnthYr.ToString();
                }
                else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
                {
                    subPaySlipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/YearlyPaySlip/");
                    templatename = TemplateModules.YearlyPaySlip;
                    mnthYr = lstPaySlipFilter.FirstOrDefault().FrmMnthYr.ToString() + "_" + lstPaySlipFilter.FirstOrDefault().ToMnthYr.ToString().Replace("_", "");
                }
                else
                {
                    isNotConstant = true;
                    subPaySlipGenratePath = paySlipGenratePath;
                    templatename = TemplateModules.ManageMonthlyPaySlip;
                    mnthYr = lstPaySlipFilter.FirstOrDefault().MnthYr.ToString();
                }
                // One template, taken from the first row, is used for every row in the batch.
                templateName = CommonController.GetFullPath((lstPaySlipFilter.FirstOrDefault().templateName).Replace("../", string.Empty));
                PDFSetting pDFSetting = null;
                // Without tax projection the page is fitted to both width and height; with it
                // pDFSetting stays null.
                if (!includeTaxProjection)
                {
                    pDFSetting = new PDFSetting();
                    pDFSetting.FitPageHeight = true;
                    pDFSetting.FitPageWidth = true;                    
                }
                foreach (PaySlipFilter item in lstPaySlipFilter)
                {
                    // mnthYr is taken again from each row's MnthYr, so the folder, file name and
                    // password follow each row rather than the value set above.
                    mnthYr = item.MnthYr.ToString();
                    string filename = string.Empty;                    
                    string message = string.Empty;
                    string password = string.Empty;

                    filename = string.Format("{0}_{1}_{2}", mDbName, item.EmpTCode, mnthYr);
                    objEmployeeManager = new EmployeeManager(objDalriTra);
                    
                    password = objEmployeeManager.GetEmpPasswordFromPasswordPattern(item.EmpCode, mnthYr, true, templatename);

                    bool result = Models.PDFCreator.ConvertHtmlToPdf(this, item.htmlData, templateName, filename, CommonController.GetServerMapPath(subPaySlipGenratePath + mnthYr + "/"), password, string.Empty, pDFSetting);
                    if (result)
                    {
                        if (isNotConstant)
                        {
                            string monthYearName = SpineStdFunctions.GetMonthYearName(item.MnthYr, "MMM");
                            // Example log text: header, then " Generated For Employee : "
                            // code-name, then " For The Month : " and the month name in MMM form.
                            sLogLine = topMenuName + " Generated For Employee : " + item.EmpTCode + "-" + item.EmpName + " For The Month : " + monthYearName;
                            
                            objEmployeeManager.AddLog((byte)SpineCommonLib.SpineException.LogType.PayrollTransaction, sLogLine, topMenuName);
                        }
                        istrue++;
                    }
                    else
                    {
                        isfalse++;
                    }
                }
                // Partial failure gives isSuccess false without saying which rows failed.
                if (istrue == lstPaySlipFilter.Count)
                {
                    return Json(new
                    {
                        isSuccess = true
                    }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new
                    {
                        isSuccess = false
                    }, JsonRequestBehavior.AllowGet);
                }

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    isSuccess = false,
                    msg = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        // Returns the manager's message as the bare JSON value, or "Something Went Wrong." on any
        // exception.
        public ActionResult DeletePayslipNotes(DraroTro.BO.Salary.Atten1_Notes obj)
        {
            try
            {
                string message = string.Empty;
                objSalarySlipManager = new SalarySlipManager(objDalriTra);
                message = objSalarySlipManager.DeleteNote(obj);
                return Json(message, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json("Something Went Wrong.", JsonRequestBehavior.AllowGet);
            }
        }

        // Deletes a zip staging folder and its zip file by name. Both paths must resolve inside
        // the zip root, or the action answers Result false and deletes nothing.
        [HttpPost]
        public ActionResult DeleteAllFiles(string fileName)
        {
            try
            {
                bool result = true;
                string zipFile = string.Format("{0}{1}.zip", commonZipPath, fileName);
                string folderPath = string.Format("{0}{1}/", commonZipPath, fileName);
                if (!IsUnderZipFolder(CommonController.GetServerMapPath(folderPath)) || !IsUnderZipFolder(CommonController.GetServerMapPath(zipFile)))
                {
                    return Json(new
                    {
                        Result = false
                    }, JsonRequestBehavior.AllowGet);
                }
                if (Directory.Exists(CommonController.GetServerMapPath(folderPath)))
                {
                    Directory.Delete(CommonController.GetServerMapPath(folderPath), true);
                }

                if (System.IO.File.Exists(CommonController.GetServerMapPath(zipFile)))
                {
                    System.IO.File.Delete(CommonController.GetServerMapPath(zipFile));
                }
                return Json(new
                {
                    Result = result
                }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Error while deleting files.", ex, Type.GetType(MYNAMESPACE), SpineException.SpineExceptionType.CommonExceptions);
                // The error reply is a plain string rather than the Result object.
                return Json("Some error occured while deleting files", JsonRequestBehavior.AllowGet);
            }
        }

        // Zips the staging folder named by fileName into commonZipPath and streams the archive
        // back.
        [ValidateInput(false)]
        [SkipDecryptActionParam]
        [HttpPost]
        public ActionResult DownloadZip(string fileName)
        {
            try
            {
                string zipPath = Path.Combine(CommonController.GetServerMapPath(commonZipPath), string.Format("{0}.zip", fileName));
                string folderPath = string.Format("{0}{1}/", commonZipPath, fileName);
                if (!IsUnderZipFolder(CommonController.GetServerMapPath(folderPath)) || !IsUnderZipFolder(zipPath))
                {
                    return Json("Some error occured in zip file", JsonRequestBehavior.AllowGet);
                }
                // includeBaseDirectory is true, so entries sit under the folder's name inside the
                // archive. If the zip file already exists, CreateFromDirectory throws and the
                // string error reply is returned instead.
                System.IO.Compression.ZipFile.CreateFromDirectory(CommonController.GetServerMapPath(folderPath), zipPath, System.IO.Compression.CompressionLevel.Fastest, true);
                return File(zipPath, "application/zip", string.Format("{0}.zip", fileName));
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog(string.Format("Error in zip file of {0}.", fileName), ex, Type.GetType(MYNAMESPACE), SpineException.SpineExceptionType.CommonExceptions);
                return Json("Some error occured in zip file", JsonRequestBehavior.AllowGet);
            }
        }

        #region monthmindate

        // Returns the manager's date list for the month range; both ends default to 0 when not
        // supplied.
        public JsonResult GetMonthMinMaxDate(int fromMnthYear = 0, int toMnthYear = 0)
        {
            try
            {
                List<DateTime> lstdate = null;
                SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
                lstdate = objSalaryMonthManager.GetMonthMinMaxDate(fromMnthYear, toMnthYear);
                return Json(new
                {
                    Lst = lstdate
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json("Something Went Wrong.", JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        // Collects the already generated PDFs for the posted rows into one zip named zipFileName
        // under the zip root. It writes a text log listing employees whose PDF was missing and
        // returns the paths the client needs to fetch the zip and the log.
        [HttpPost]
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        public JsonResult GetListFileUploader(List<PaySlipFilter> lstPaySlipFilter, string zipFileName)
        {            
            try
            {
                string absZipFile = string.Format("{0}{1}.zip", commonZipPath, zipFileName);
                string folderPath = string.Format("{0}{1}/", commonZipPath, zipFileName);
                string zipPath = Path.Combine(CommonController.GetServerMapPath(commonZipPath), string.Format("{0}.zip", zipFileName));
                // All three forms of the target path must resolve under the zip root before
                // anything is read or written.
                if (!IsUnderZipFolder(CommonController.GetServerMapPath(folderPath)) || !IsUnderZipFolder(zipPath) || !IsUnderZipFolder(CommonController.GetServerMapPath(absZipFile)))
                {
                    return Json(new
                    {
                        isSuccess = false,
                        msg = "Invalid file name."
                    }, JsonRequestBehavior.AllowGet);
                }
                string mnthYr = string.Empty;
                string webPaPayslipGenratePath = string.Empty;
                string notgenratefileName = string.Empty;
                List<FileUploder> listfileUploader = new List<FileUploder>();
                // The name carries the time to the millisecond, so separate requests normally
                // write separate log files.
                string notgenratefileNameLogTxt = "ErrorLog_Payslip_" + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                StringBuilder stb = new StringBuilder();
                string message = string.Empty;
                bool isNotGeneratePdf = false;
                bool iscreate = false;
                int countSucessfull = 0;
                if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "s")
                {
                    webPaPayslipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/Supplementary/");
                    mnthYr = lstPaySlipFilter.FirstOrDefault().MnthYr.ToString();
                }
                else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "a")
                {
                    webPaPayslipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/Arrears/");
                    mnthYr = lstPaySlipFilter.FirstOrDefault().MnthYr.ToString();
                }
                else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
                {
                    webPaPayslipGenratePath = paySlipGenratePath.Replace("/PaySlip/", "/YearlyPaySlip/");
                    mnthYr = lstPaySlipFilter.FirstOrDefault().FrmMnthYr.ToString() + "_" + lstPaySlipFilter.FirstOrDefault().ToMnthYr.ToString().Replace("_", "");
                }
                else
                {
                    webPaPayslipGenratePath = paySlipGenratePath;
                    mnthYr = lstPaySlipFilter.FirstOrDefault().MnthYr.ToString();
                }
                // The archive is built in memory with leaveOpen true. Disposing it at the end of
                // the inner using block writes the zip directory, and the still-open MemoryStream
                // is copied to disk only after that.
                using (var fileStreamOutput = new MemoryStream())
                {
                    using (var archive = new System.IO.Compression.ZipArchive(fileStreamOutput, System.IO.Compression.ZipArchiveMode.Create, true))
                    {
                        foreach (PaySlipFilter item in lstPaySlipFilter)
                        {
                            string PDFfilename = string.Empty;
                            string absfilepath = string.Empty;
                            string path = string.Empty;
                            string webPath = string.Empty;
                            string physicalPath = string.Empty;

                            mnthYr = item.MnthYr.ToString();
                            if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
                            {
                                // Yearly rows replace the single month with "From_To", matching
                                // the folder and file names GenratePDFFile writes for yearly
                                // payslips.
                                mnthYr = item.FrmMnthYr.ToString() + "_" + item.ToMnthYr.ToString().Replace("_", "");
                            }
                            webPath = string.Format("{0}{1}/", webPaPayslipGenratePath, mnthYr);
                            physicalPath = CommonController.GetServerMapPath(string.Format("{0}{1}/", webPaPayslipGenratePath, mnthYr));
                            PDFfilename = string.Format("{0}_{1}_{2}.pdf", mDbName, item.EmpTCode, mnthYr);
                            // Only files that exist are added, under their bare file name; each
                            // missing one adds a log line instead of failing the whole zip.
                            if (System.IO.File.Exists(string.Format("{0}/{1}", physicalPath, PDFfilename)))
                            {
                                archive.CreateEntryFromFile(CommonController.GetServerMapPath(webPath + PDFfilename), PDFfilename);
                                countSucessfull += 1;
                            }
                            else
                            {
                                isNotGeneratePdf = true;
                                string GenerateMnthYrName = string.Empty;
                                if (item.MnthYr > 0)
                                {
                                    // Rows with a month show one month name; rows with MnthYr 0 or
                                    // less show "From to To" from the yearly range.
                                    GenerateMnthYrName = SpineStdFunctions.GetMonthYearName(item.MnthYr, "MMM");
                                }
                                else
                                {
                                    GenerateMnthYrName = string.Format("{0} to {1}", SpineStdFunctions.GetMonthYearName(item.FrmMnthYr, "MMM"), SpineStdFunctions.GetMonthYearName(item.ToMnthYr, "MMM"));
                                }
                                stb.AppendLine(string.Format("{0} ({1}) for {2} ", item.EmpName, item.EmpTCode, GenerateMnthYrName));
                            }
                        }
                    }
                    // The named staging folder is removed if it exists and otherwise created, and
                    // any older zip with the same name is deleted before the new one is written.
                    if (Directory.Exists(CommonController.GetServerMapPath(folderPath)))
                    {
                        Directory.Delete(CommonController.GetServerMapPath(folderPath), true);
                    }
                    else
                    {
                        Directory.CreateDirectory(CommonController.GetServerMapPath(folderPath));
                    }
                    if (System.IO.File.Exists(CommonController.GetServerMapPath(absZipFile)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(absZipFile));
                    }
                    // With no PDFs found, no zip is written and iscreate stays false, although
                    // isSuccess is still true.
                    if (countSucessfull > 0)
                    {
                        using (var fileStream = new FileStream(zipPath, FileMode.Create))
                        {
                            // The stream is rewound because writing the archive left its position
                            // at the end.
                            fileStreamOutput.Seek(0, SeekOrigin.Begin);
                            fileStreamOutput.CopyTo(fileStream);
                            iscreate = true;
                        }
                    }

                }
                if (isNotGeneratePdf)
                {
                    string filePath = CommonController.GetServerMapPath(webPaPayslipGenratePath);
                    notgenratefileName = "Some details missing, please view the error log file.";
                    // A header line is inserted before the employee lines, so the log text is
                    // never empty at this point.
                    stb.Insert(0, "File not found for below employees." + Environment.NewLine);
                    if (!Directory.Exists(filePath))
                        Directory.CreateDirectory(filePath);

                    if (System.IO.File.Exists(filePath + notgenratefileNameLogTxt))
                        System.IO.File.Delete(filePath + notgenratefileNameLogTxt);
                    if (stb.Length > 0)
                    {
                        using (StreamWriter writetext = new StreamWriter(filePath + notgenratefileNameLogTxt))
                        {
                            writetext.Write(stb.ToString());
                        }
                        notgenratefileName = "Some details missing, please view the error log file.";
                    }
                }
                // path and filename let the client fetch the error log; the log name is returned
                // even when no log was written.
                return Json(new
                {
                    isSuccess = true,
                    msg = notgenratefileName,
                    filename = notgenratefileNameLogTxt,
                    path = webPaPayslipGenratePath,
                    iscreate = iscreate,
                    folder = string.Format("{0}.zip", zipFileName),
                    commonZipPath = commonZipPath,
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    isSuccess = false,
                    msg = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        // Points the uploader at the employee's existing PDF for the month key, or blanks all
        // three fields when the file is absent, so the client can tell whether a download exists.
        public void SetDownloadLink(string emp_T_code, string mnthYr, FileUploder objFileUploader)
        {
            string fileName = string.Empty;
            string path = paySlipGenratePath;
            if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "s")
            {
                path = paySlipGenratePath.Replace("/PaySlip/", "/Supplementary/");
            }
            else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "a")
            {
                path = paySlipGenratePath.Replace("/PaySlip/", "/Arrears/");
            }
            else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
            {
                path = paySlipGenratePath.Replace("/PaySlip/", "/YearlyPaySlip/");
            }
            // For example, supplementary code C with key K resolves to
            // ".../Supplementary/K/db_C_K.pdf".
            path = string.Format("{0}{1}/", path, mnthYr);
            fileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, mnthYr);
            if (System.IO.File.Exists(CommonController.GetServerMapPath(path + fileName)))
            {
                objFileUploader.userFileName = fileName;
                objFileUploader.savedFileName = fileName;
                objFileUploader.uploadPath = path;
            }
            else
            {
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        #region Fill Drop Down

        // Fills every ViewBag list the payslip page needs: pay type choices, pay modes, HTML
        // templates for the payslip type with the configured one preselected, the e-mail template
        // path, supplementary batches, atten1 page fields and report settings.
        private void FillDropDown()
        {
            // Choices are Total "1", Monthly "2" and, for every type but arrears, Monthly Batch
            // "3".
            List<SelectListItem> lstPayType = new List<SelectListItem>();
            lstPayType.Add(new SelectListItem { Text = "Total", Value = "1" });
            lstPayType.Add(new SelectListItem { Text = "Monthly", Value = "2" });
            if(Convert.ToString(Request.QueryString["payType"] ?? string.Empty) != "a")
            {
                lstPayType.Add(new SelectListItem { Text = "Monthly Batch", Value = "3" });
            }            

            ViewBag.SuppPaySlipType = lstPayType;
            ViewBag.lstPayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", null);

            #region EmailTemplate

            AppSetUpManager objappsetupmanager = new AppSetUpManager(objDalriTra);
            TemplateMaster objemailtempmaster = null;
            string payrollModule = "";
            if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "s")
            {
                objemailtempmaster = objappsetupmanager.GetItemTemplateMaster(TemplateModules.Supplementary, "");
                // Redirects the template folder for this request; monthly keeps the default
                // paySlipTemplatePath.
                paySlipTemplatePath = suppaySlipTemplatePath;
                payrollModule = Enum.GetName(typeof(TemplateModules), TemplateModules.Supplementary);
            }
            else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "a")
            {
                objemailtempmaster = objappsetupmanager.GetItemTemplateMaster(TemplateModules.Arrears, "");
                paySlipTemplatePath = arrearsPaySlipTemplatePath;
                payrollModule = Enum.GetName(typeof(TemplateModules), TemplateModules.Arrears);
            }
            else if (Convert.ToString(Request.QueryString["payType"] ?? string.Empty).ToLower() == "y")
            {
                objemailtempmaster = objappsetupmanager.GetItemTemplateMaster(TemplateModules.YearlyPaySlip, "");
                paySlipTemplatePath = yearlypaySlipTemplatePath;
                payrollModule = Enum.GetName(typeof(TemplateModules), TemplateModules.YearlyPaySlip);
            }
            else
            {
                objemailtempmaster = objappsetupmanager.GetItemTemplateMaster(TemplateModules.ManageMonthlyPaySlip, "");
                payrollModule = Enum.GetName(typeof(TemplateModules), TemplateModules.ManageMonthlyPaySlip);
            }

            List<SelectListItem> lst = new List<SelectListItem>();
            if (Directory.Exists(CommonController.GetServerMapPath(paySlipTemplatePath)))
            {
                // Only .html files in the folder are offered, and none are offered when the folder
                // is missing.
                string[] fileEntries = Directory.GetFiles(CommonController.GetServerMapPath(paySlipTemplatePath), "*.html");
                bool selected = false;
                if (fileEntries != null)
                {
                    foreach (var item in fileEntries)
                    {
                        FileInfo file = new FileInfo(item);
                        selected = false;
                        // A template is preselected when its file name equals the trimmed
                        // DataTemplateName; the comparison is case-sensitive.
                        if (objemailtempmaster != null && Convert.ToString(objemailtempmaster.DataTemplateName ?? string.Empty).Trim() != string.Empty)
                        {
                            if (file.Name == Convert.ToString(objemailtempmaster.DataTemplateName ?? string.Empty).Trim())
                            {
                                selected = true;
                            }
                        }
                        // The value swaps "~/" for "../" before encoding, which DownloadPayslip
                        // and GenratePDFFile undo by removing "../".
                        lst.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(file.Name), Value = CommonController.EncodePath(paySlipTemplatePath.Replace("~/", "../") + file.Name), Selected = selected });
                    }
                }
            }
            ViewBag.htmlTemplate = lst;
            // emailTemplate and IsPassReq are set only when a template record exists with a
            // non-blank EmailTemplate; otherwise they are left unset.
            if (objemailtempmaster != null && Convert.ToString(objemailtempmaster.EmailTemplate ?? string.Empty).Trim() != string.Empty)
            {
                ViewBag.emailTemplate = CommonController.EncodePath(CommonController.EmailTemplatePath.Replace("~", "..") + "/" + payrollModule + "/" + Convert.ToString(objemailtempmaster.EmailTemplate ?? string.Empty)).Trim();
                ViewBag.IsPassReq = objemailtempmaster.IsPassReq;
            }

            #endregion

            if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["payType"] ?? string.Empty) == "s")
            {
                ViewBag.BatchId = FillBatch(3);
            }
            objPageFieldManager = new PageFieldManager(objDalriTra);
            ViewBag.PageFieldColList = objPageFieldManager.GetList("atten1", true, true);
            ViewBag.ReportSetting = objappsetupmanager.GetList("Reports", false);
        }

        #endregion

        #region SaveNote

        // Returns the manager's message, where an empty string means the note was saved.
        private string SaveNote(DraroTro.BO.Salary.Atten1_Notes obj)
        {
            string message = string.Empty;

            objSalarySlipManager = new SalarySlipManager(objDalriTra);
            message = objSalarySlipManager.SavePayslipNotes(obj, null, false);

            return message;
        }

        #endregion

        #region GethdnCtrls

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }

        #endregion

        // Renders the employee's tax projection table as HTML from April of FromYear to ToMonth of
        // ToYear. With the default ToMonth 3 and years Y and Y+1, that is April of Y to March of
        // Y+1. It returns an empty string when there is no projection.
        private string GetEmpTaxProjDetails(TaxProjectionFilters objTaxProjectionFilters)
        {
            int fromMNthYear = SpineStdFunctions.MonthYear(objTaxProjectionFilters.FromYear, 4);
            int toMNthYear = SpineStdFunctions.MonthYear(objTaxProjectionFilters.ToYear, objTaxProjectionFilters.ToMonth);
            SpineSalary.BLL.Tax.TaxProjectionManager objTaxProjectionManager = new SpineSalary.BLL.Tax.TaxProjectionManager(objDalriTra);
            DraroTro.BO.Tax.TaxProjection objtaxProjectionDetails = objTaxProjectionManager.GetItem(objTaxProjectionFilters.empcode, fromMNthYear, toMNthYear, string.Empty);
            if (objtaxProjectionDetails != null)
            {
                TaxProjectorController taxEmployeeController = new TaxProjectorController();

                // A TaxProjectorController instance is created only to reuse its table rendering.
                return taxEmployeeController.PrintTaxProjectionData("tblTaxProjector", "tblTaxProjector", objtaxProjectionDetails, fromMNthYear, objtaxProjectionDetails.MadeOrDec, objTaxProjectionFilters.NegativeTax);
            }
            return "";
        }

        // Marked NonAction so it cannot be called as an endpoint. It loads batches with IsMonthly
        // set to 1 and returns an empty SelectList, not null, when there are none.
        [NonAction]
        public SelectList FillBatch(int BatchId)
        {
            byte IsMonthly = 1;
            BatchMastManager objBatchMast = new BatchMastManager(objDalriTra);
            List<BatchMast> lst = objBatchMast.GetList(IsMonthly); 

            if (lst != null)
            {
                return new SelectList(lst, "BatchId", "Remark");
            }
            else
            {
                return new SelectList(new List<string>(), "BatchId", "Remark");
            }
        }


        // True only when the path resolves strictly inside the zip root after normalization. For a
        // root "<root>\Zip\", "<root>\Zip\a.zip" passes, while "<root>\Zip\..\a.zip" and the root
        // itself fail.
        private bool IsUnderZipFolder(string physicalPath)
        {
            string basePath = Path.GetFullPath(CommonController.GetServerMapPath(commonZipPath));
            // The trailing separator keeps a sibling such as "<root>\ZipOther" from matching the
            // "<root>\Zip" prefix.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(physicalPath);
            // The length check rejects the root folder itself; the prefix test ignores case.
            return fullPath.Length > basePath.Length && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        // Button rights depend on the menuName set in the constructor, so delete mode and each
        // payslip type get their own rights.
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights(menuName, true);
            ViewBag.MenuRights = objGroupMenuRights;
        }


    }
}
