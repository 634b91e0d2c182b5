/*
 * Serves the salary payment pages. There are three outputs: a payment letter rendered as an HTML
 * table with company details, a fixed-width bank payment text file written to a server folder, and
 * an RBI-format grid returned as JSON rows. The constructor restores the session's DalriTra object
 * and reads the request's gnst value into mGenrate. That mode sets the page title, the menu-rights
 * tab, the dropdown contents and the branch each generate action takes. GenerateFile and
 * GenerateTxtFile share one pipeline: check the company and the month lock, fetch rows through
 * SalarySlipManager, optionally log duplicate account numbers, filter by pay mode, then build the
 * output. The letter table comes from CreateTable, which relies on CreateTableHeader and
 * CreateTableRow choosing the same columns, and DownloadStatement turns posted HTML into a PDF
 * only with a template inside the template folder.
 */
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.IO;
using System.Web.UI.WebControls;

namespace AlreRex.Areas.PaySalary.Controllers
{
    /// <summary>
    /// The gnst values listed here are the same three the constructor branches on: fl, st and rbi.
    /// </summary>
    [OnActionFilter(ValidateRequestType = true, RequestPara1 = "gnst", RequestPara1Values = new string[] { "fl|76|3", "st|75|3", "rbi|164|3" })]
    [SkipDecryptActionParam]
    public class GenerateTextFileController : Controller
    {
        // Context passed to every manager this controller creates. It is set only in the
        // constructor and stays null when the session has no entry for the current session id.
        DalriTra objDalriTra = null;
        // Created fresh inside each generate action rather than in the constructor.
        SalarySlipManager objSalarySlipManager = null;
        EmployeeManager objEmployeeManager = null;
        // Mode taken from the gnst request value. 'fl' maps to the PaymentFile tab, 'st' to
        // PaymentLetter and 'rbi' to RBIFormat. It stays empty when the session entry is missing.
        string mGenrate = string.Empty;

        /// <summary>
        /// use to get genaral utility controller's generateStatementTemplatePath path for show 
        /// </summary>
        string generateStatementTemplatePath = CommonController.generateStatementTemplatePath;
        /// <summary>
        /// use to get genaral utility controller's generateStatementErrorLogPath path for show 
        /// </summary>
        string generateStatementErrorLogPath = CommonController.generateStatementErrorLogPath;
        // Static, so every request and every controller instance writes to this one file name
        // inside bankTextFilePath. Each text-file generation deletes and replaces the previous
        // file.
        public static string fileName = "BankTextFile.txt";
        // Virtual path mapped with GetServerMapPath before use. The file name is appended with no
        // separator, so the mapped path must end with a separator.
        public string bankTextFilePath = CommonController.bankTextFilePath;
        // Menu tab whose rights GetAccessRights loads. It stays empty when mGenrate matches none
        // of the three modes.
        string tabName = string.Empty;
        /// <summary>
        /// default constructor
        /// </summary>
        public GenerateTextFileController()
        {
            // The session key is 'DalriTra' followed by the session id. When it is absent nothing
            // below runs, so the title, tabName and mGenrate keep their empty defaults.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {

                // Restores the context object from its encrypted, serialized session form.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // A missing gnst value becomes an empty string, which matches none of the branches
                // below.
                mGenrate = Convert.ToString(System.Web.HttpContext.Current.Request["gnst"] ?? "");
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                // Each mode picks a page header key for the title and the tab name used for access
                // rights.
                if (mGenrate == "fl")
                {
                    ViewBag.Title = objUserPageManager.GetPageHeader("PaymentFile");
                    tabName = "PaymentFile";
                }
                else if (mGenrate == "st")
                {
                    ViewBag.Title = objUserPageManager.GetPageHeader("PaymentLetter");
                    tabName = "PaymentLetter";
                }
                else if (mGenrate == "rbi")
                {
                    ViewBag.Title = objUserPageManager.GetPageHeader("rbi_format");
                    tabName = "RBIFormat";
                }

                // Exposes the mode to the view.
                ViewBag.gnst = mGenrate;
            }



        }

        /// <summary>
        /// Default View
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            // Rights must be in ViewBag before the view renders. GetDefaultFilter then seeds the
            // filter flags from app setup, and FillDropDown loads the mode-specific lists.
            GetAccessRights();

            FilterAndFields objFilterAndFields = new FilterAndFields();
            objFilterAndFields = GetDefaultFilter(objFilterAndFields);
            FillDropDown();
            return View(objFilterAndFields);
        }

        /// <summary>
        /// use to genearte bank satement file
        /// </summary>
        /// <param name="objGenerateStatement"></param>
        /// <returns></returns>
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "gnst", RequestPara1Values = new string[] { "fl|76|0", "st|75|3", "rbi|164|3" })]
        public ActionResult GenerateFile(GenerateStatement objGenerateStatement, StandardFilters objStandardFilters, ReportFilters objReportFilters, List<MacroTemplate> lstMacro, bool ExcludeBankAccNo)
        {
            // Title, message and toast type collect the outcome. Every failure path reaches the
            // label next, which returns them as JSON with ok = false.
            string mssg = string.Empty;
            string title = string.Empty;
            string errorFileName = string.Empty;
            string payMode = string.Empty;
            ToastType type = ToastType.Info;
            FilterAndFields objFilterAndFilterDs = new FilterAndFields();
            // Runs before the null check below, so a null objReportFilters raises an exception
            // here. The catch block then returns its error JSON instead of the 'Filter value not
            // found' message.
            objStandardFilters.BasedOnMasterActual = objReportFilters.BaseOnMasterActual;
            objFilterAndFilterDs.Filters = objStandardFilters;
            // Loads menu rights into ViewBag for this request.
            GetAccessRights();
            try
            {
                if ((objGenerateStatement == null) || (objReportFilters == null))
                {
                    title = "Missing required details";
                    mssg = "Filter value not found";
                    type = ToastType.Error;
                }
                else
                {
                    // totalNetSal is reused, first for the company debit total and then for each
                    // employee amount. wFind records whether the last row examined was skipped for
                    // a blank account. wFindData records whether any credit line was written.
                    double totalNetSal = 0.00;
                    bool wFind = false;
                    bool wFindData = false;

                    CompanyManager objCompManger = null;
                    DraroTro.BO.Company objCompanyInfo = null;
                    DataTable dtStatement = null;
                    objSalarySlipManager = new SpineSalary.BLL.SalarySlipManager(objDalriTra);

                    objGenerateStatement.objStandardFilters = objStandardFilters;
                    objGenerateStatement.objReportFilters = objReportFilters;
                    // The chosen pay mode is kept aside and cleared on the filters before
                    // GenrateFile_Bank is called. The saved value is applied afterwards to the
                    // returned 'mode' column.
                    payMode = objReportFilters.payMode;
                    objGenerateStatement.objReportFilters.payMode = string.Empty;
                    objCompManger = new CompanyManager(objDalriTra);
                    // CompId is parsed with Conversion.Val, which reads the leading number, so
                    // '12abc' gives company 12. An empty CompId skips the lookup and leaves the
                    // company null.
                    objCompanyInfo = !string.IsNullOrEmpty(objStandardFilters.CompId) ? objCompManger.GetItem(Convert.ToInt32(Conversion.Val(objStandardFilters.CompId ?? ""))) : null;
                    bool IsDataOk = true;
                    // Company problems clear IsDataOk but do not jump yet. The month-lock check
                    // below still runs, and if the month is locked its title and message replace
                    // these.
                    if (objCompanyInfo == null)
                    {
                        title = "Missing required details";
                        mssg = "Company can not be blank.";
                        type = ToastType.Error;
                        IsDataOk = false;
                    }

                    else if (Convert.ToString(objCompanyInfo?.BankACCNo ?? "").Trim() == string.Empty)
                    {
                        title = "Missing required details";
                        mssg = "Company Bank ACC No. is not available.";
                        type = ToastType.Error;
                        IsDataOk = false;
                    }

                    SalaryMonthManager SalaryMonthManager = new SalaryMonthManager(objDalriTra);
                    // Salary month record for the selected month-year. When none is found, the
                    // lock check is skipped.
                    var _item = SalaryMonthManager.GetItem(objGenerateStatement.objReportFilters.fromMnth_year);
                    if (_item != null)
                    {
                        // Only 'Y' counts as locked. A locked month jumps straight to the error
                        // response without fetching any rows.
                        if (_item.lock_st == "Y")
                        {
                            title = "Not allowed";
                            mssg = "Cannot Generate Bank Statement for selected month & year as it is already Locked";
                            type = ToastType.Error;
                            IsDataOk = false;
                            goto next;
                        }
                    }

                    AppSetUpManager objAppSetUpMgt = new AppSetUpManager(objDalriTra);
                    // Read before the IsDataOk check. A missing setting is treated the same as '1'
                    // below, so duplicate checking is on unless the setting holds another value.
                    var _dupValidation = objAppSetUpMgt.GetItem("Masters", "DuplicateValidation");
                    if (IsDataOk == false)
                        goto next;

                    // The manager may put a message into mssg. The text-file branch later keeps
                    // that message instead of its own fallback text.
                    dtStatement = objSalarySlipManager.GenrateFile_Bank(objGenerateStatement, ref mssg, ExcludeBankAccNo);
                    if (_dupValidation == null || _dupValidation?.SetupValue == "1")
                    {
                        // Ignores rows with a blank bank_acno and groups the rest by the account
                        // column the user picked (bank_acno or one of the AltBankAccNo columns).
                        // It keeps every row of each group that has more than one member, so three
                        // employees sharing one account all appear. A null table makes the whole
                        // chain null.
                        List<DataRow> drDuplicate = dtStatement?.AsEnumerable()?.Where(dr => !string.IsNullOrWhiteSpace(dr.Field<string>("bank_acno")))
                          .GroupBy(dr => dr.Field<string>(objGenerateStatement.BankAccNo))
                          .Where(g => g.Count() > 1)
                          .SelectMany(g => g)?.ToList();
                        if (drDuplicate != null)
                        {
                            if (drDuplicate.Count > 0)
                            {
                                title = "Duplicate Data";
                                mssg = $"Duplicate Record found for {objGenerateStatement.BankAccNoDisp} Click on View Log Link for more details.";
                                type = ToastType.Error;
                                IsDataOk = false;

                                var lg = string.Empty;
                                // The log name is the mode prefix plus a ddMMyyyyhhmmss timestamp
                                // with a 12-hour hour. The name has no dot, so
                                // GetFileNameWithoutExtension passes it through unchanged.
                                errorFileName = string.Format("{0}_{1}", mGenrate == "fl" ? "GenerateTxtFile" : "GenerateStatement", DateTime.Now.ToString("ddMMyyyyhhmmss"));

                                // Writes a block to the log: a timestamp line, a separator, a
                                // heading, another separator, then one line per duplicate row and
                                // a closing separator.
                                lg = string.Format("@{0}", DateTime.Now);
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                lg = string.Format("------------------------------------------------------------------------------");
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);

                                lg = string.Format("For below Employee(s) duplicate data found.");

                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                lg = string.Format("------------------------------------------------------------------------------");
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                foreach (DataRow dr in drDuplicate)
                                {
                                    // Each entry reads 'name - code label : account', with the
                                    // label from BankAccNoDisp and the value from the chosen
                                    // account column. Appending an empty string turns DBNull cells
                                    // into empty text.
                                    lg = string.Format("{0} - {1} {2} : {3}", Convert.ToString(dr["emp_name"] + ""), Convert.ToString(dr["emp_t_code"] + ""), objGenerateStatement.BankAccNoDisp, Convert.ToString(dr[objGenerateStatement.BankAccNo] + ""));
                                    SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);

                                }
                                lg = string.Format("------------------------------------------------------------------------------");
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                // The suffix is added only after logging. The full name goes back
                                // to the client in errorFile, together with errorPath, for the
                                // View Log link the message mentions.
                                errorFileName += "_error.txt";
                                ViewBag.errorFileName = errorFileName;
                                ViewBag.errorFilePath = generateStatementErrorLogPath;
                            }
                        }
                    }
                    // A duplicate result stops here, after the log has been written.
                    if (IsDataOk == false)
                        goto next;

                    // Keeps only rows whose 'mode' column equals the saved pay mode, such as
                    // 'Bank'.
                    DataRow[] dt = dtStatement?.AsEnumerable().Where(s => s.Field<string>("mode") == payMode).ToArray();
                    if (dt.Any())
                    {
                        // CopyToDataTable throws on an empty sequence, so the copy is taken only
                        // when matching rows exist.
                        dtStatement = dtStatement?.AsEnumerable().Where(s => s.Field<string>("mode") == payMode).CopyToDataTable();
                    }
                    else
                    {
                        // Clone copies the columns without rows, leaving an empty table that falls
                        // to the 'No Details' branch below.
                        dtStatement = dtStatement.Clone();
                    }
                    // An empty table after pay-mode filtering leads to the 'No Details' response
                    // at the shared exit.
                    if (dtStatement != null && dtStatement.Rows.Count > 0 && objCompanyInfo != null)
                    {

                        if (dtStatement.Rows.Count > 0)
                        {
                            #region "Payment Letter"

                            // Payment letter path. The table is returned as HTML together with the
                            // company header fields, and DownloadStatement can later turn posted
                            // HTML into a PDF.
                            if (mGenrate == "st")
                            {

                                double _total = 0.00;
                                bool _isRecordExist = true;
                                // CreateTable sets _total to the sum of the amounts it printed. It
                                // clears _isRecordExist when every row had a zero amount for the
                                // chosen salary type.
                                string strTable = CreateTable(objGenerateStatement, "", "", dtStatement, ref _total, ExcludeBankAccNo, ref _isRecordExist);

                                if (strTable != string.Empty && _isRecordExist == true)
                                {
                                    AddLog(UserLog.UserLogMode.Generated, "Payment Letter", objGenerateStatement.objReportFilters.fromMnth_year);
                                    // Returns the company name, address lines and phone, today's
                                    // date in UK format and the salary month name. It also returns
                                    // the table HTML under SrNo and _total spelled out in Rupees
                                    // and Paisa.
                                    return Json(new { ok = true, CompanyName = objCompanyInfo.com_name, Address1 = objCompanyInfo.add1, Address2 = objCompanyInfo.add2, Address3 = objCompanyInfo.add3, Phone = objCompanyInfo.phone, date = SpineStdFunctions.FormatDate(DateTime.Now.Date, SpineInputType.UK), salMonth = SpineStdFunctions.GetMonthYearName(objGenerateStatement.objReportFilters.fromMnth_year, "MMM"), SrNo = strTable, amountInWord = SpineStdFunctions.ConvertNumberToWord(0, Convert.ToDouble(_total), "Rupees", "Paisa"), }, JsonRequestBehavior.AllowGet);

                                }
                                else
                                {
                                    // Reached when every row had a zero amount, or when the table
                                    // came back empty.
                                    title = "No Details";
                                    mssg = SpineCommonLib.Properties.Resources.NoDetails;
                                    type = ToastType.Info;
                                }
                            }

                            #endregion



                            #region "File Generate"
                            else if (mGenrate == "fl")
                            {
                                // The lines are also written to this in-memory stream, while the
                                // file on disk is built from ExcelValue.
                                MemoryStream ms = new MemoryStream();
                                StringBuilder sbline = new StringBuilder();

                                var ExcelValue = string.Empty;
                                using (var sw = new StreamWriter(ms))
                                {
                                    // First line of the file: 'FILEHDR|' followed by the trimmed
                                    // company CorpId and a closing '|'.
                                    sbline.Append("FILEHDR" + '|' + Convert.ToString(objCompanyInfo.CorpId ?? "").Trim() + '|');
                                    sbline.AppendLine("");


                                    sw.WriteLine("FILEHDR" + '|' + Convert.ToString(objCompanyInfo.CorpId ?? "").Trim() + '|');

                                    // SalaryType selects the amount: '1' uses netpaid, '2' uses
                                    // net_sal, and '3' uses net_sal minus netpaid. Any other value
                                    // leaves the total at zero. Conversion.Val turns blank or
                                    // DBNull cells into 0.
                                    if (objGenerateStatement.SalaryType == "1")
                                    {
                                        totalNetSal = dtStatement.AsEnumerable().Sum(x => Conversion.Val(x["netpaid"] + ""));
                                    }
                                    else if (objGenerateStatement.SalaryType == "2")
                                    {
                                        totalNetSal = dtStatement.AsEnumerable().Sum(x => Conversion.Val(x["net_sal"] + ""));
                                    }
                                    else if (objGenerateStatement.SalaryType == "3")
                                    {
                                        totalNetSal = dtStatement.AsEnumerable().Sum(x => Conversion.Val(x["net_sal"] + "") - Conversion.Val(x["netpaid"] + ""));
                                    }
                                    // The company debit line is added only when the total is
                                    // non-zero. With a zero total the file holds the header and
                                    // any credit lines.
                                    if (totalNetSal != 0)
                                    {
                                        // Line layout: the first four characters of the account as
                                        // a prefix (left out when the account is shorter), then
                                        // the padded account, 'INR', 'DR', the amount and the
                                        // narration. Each field is separated by a single space.
                                        if (Convert.ToString(objCompanyInfo.BankACCNo ?? "").Length >= 4)
                                        {
                                            sbline.Append(Convert.ToString((objCompanyInfo.BankACCNo ?? "").Substring(0, 4)));
                                        }

                                        sbline.Append(" ");
                                        // Padding with 14 spaces and then taking Substring(0, 14)
                                        // fixes the width. Account '123456789' becomes '123456789'
                                        // plus five spaces, and a 16-character account loses its
                                        // last two characters.
                                        sbline.Append(Convert.ToString((objCompanyInfo.BankACCNo + Strings.Space(14)).Substring(0, 14)));
                                        sbline.Append(" ");
                                        sbline.Append("INR");
                                        sbline.Append(" ");
                                        sbline.Append("DR");
                                        sbline.Append(" ");
                                        // The amount becomes text by concatenation and is fixed at
                                        // 10 characters. 125000.5 becomes '125000.5' plus two
                                        // spaces, and longer text such as 1234567.891 is cut to
                                        // '1234567.89'.
                                        sbline.Append(Convert.ToString((totalNetSal + Strings.Space(10)).Substring(0, 10)));
                                        sbline.Append(" ");
                                        // Narration 'SAL', the month name of fromMnth_year and a
                                        // space, padded or cut to 15 characters.
                                        sbline.Append(("SAL " + SpineStdFunctions.GetMonthName(SpineStdFunctions.GetMnthFromMnthYear(objGenerateStatement.objReportFilters.fromMnth_year), "MMM") + " " + Strings.Space(15)).Substring(0, 15));

                                        sbline.AppendLine("");
                                    }

                                    // Copies the header, and the debit line if any, into the text
                                    // written to disk before sbline is cleared for the employee
                                    // rows.
                                    ExcelValue += sbline.ToString();

                                    foreach (DataRow dr in dtStatement.Rows)
                                    {

                                        // Both are reset for each row so no amount or text carries
                                        // over from the previous employee.
                                        totalNetSal = 0.00;
                                        sbline.Clear();

                                        // Uses & rather than &&, so both sides are always
                                        // evaluated. A row is skipped only when its account is
                                        // blank and ExcludeBankAccNo is set; otherwise a blank
                                        // account still produces a line.
                                        if (Convert.ToString(dr["b_AccNo"] + "").Trim() == string.Empty & ExcludeBankAccNo == true)
                                        {
                                            // Set by a skipped row and cleared by the next
                                            // included one, so after the loop it reflects only the
                                            // last row.
                                            wFind = true;
                                        }
                                        else
                                        {
                                            wFind = false;
                                            if (Convert.ToString(dr["b_AccNo"] + "").Length >= 4)
                                            {
                                                // Same fixed-width layout as the debit line, but
                                                // marked 'CR' and built from the employee's b_AccNo.
                                                sbline.Append(Convert.ToString((dr["b_AccNo"] + "").Substring(0, 4)));
                                            }
                                            sbline.Append(" ");
                                            sbline.Append(Convert.ToString((dr["b_AccNo"] + Strings.Space(14)).Substring(0, 14)));
                                            sbline.Append(" ");
                                            sbline.Append("INR");
                                            sbline.Append(" ");
                                            sbline.Append("CR");
                                            sbline.Append(" ");
                                            if (objGenerateStatement.SalaryType == "1")
                                            {
                                                totalNetSal = Conversion.Val(dr["netpaid"] + "");
                                            }
                                            else if (objGenerateStatement.SalaryType == "2")
                                            {
                                                totalNetSal = Conversion.Val(dr["net_sal"] + "");
                                            }
                                            else if (objGenerateStatement.SalaryType == "3")
                                            {
                                                totalNetSal = Conversion.Val(dr["net_sal"] + "") - Conversion.Val(dr["netpaid"] + "");
                                            }
                                            sbline.Append(Convert.ToString((totalNetSal + Strings.Space(10)).Substring(0, 10)));
                                            sbline.Append(" ");
                                            // Narration 'SAL', the month name and the first seven
                                            // characters of the employee name (padded when
                                            // shorter), cut to 15. With a three-letter month the
                                            // prefix 'SAL Mon ' takes 8 characters and the name
                                            // fills the other 7.
                                            sbline.Append((("SAL " + SpineStdFunctions.GetMonthName(SpineStdFunctions.GetMnthFromMnthYear(objGenerateStatement.objReportFilters.fromMnth_year), "MMM") + " " + Convert.ToString((dr["emp_name"] + Strings.Space(7))).Substring(0, 7) + Strings.Space(15)).Substring(0, 15)));

                                            sbline.AppendLine("");
                                            // Rows whose amount works out to zero are left out of
                                            // the file even though their line was built. The first
                                            // non-zero row sets wFindData.
                                            if (totalNetSal != 0)
                                            {
                                                sw.WriteLine(sbline);
                                                wFindData = true;
                                                ExcelValue += sbline.ToString();
                                            }
                                        }

                                    }
                                }
                                // The folder is created when missing, and any earlier file is
                                // deleted before the new one is written.
                                string errorpath = CommonController.GetServerMapPath(bankTextFilePath);
                                if (!Directory.Exists(errorpath))
                                    Directory.CreateDirectory(errorpath);
                                if (System.IO.File.Exists($"{errorpath}{fileName}"))
                                    System.IO.File.Delete($"{errorpath}{fileName}");
                                using (System.IO.StreamWriter sw = new System.IO.StreamWriter($"{errorpath}{fileName}"))
                                {
                                    // We write out the string values into a text file
                                    sw.WriteLine(ExcelValue);

                                    AddLog(UserLog.UserLogMode.Generated, "Payment File", objGenerateStatement.objReportFilters.fromMnth_year);
                                }
                                // wFindData decides between logging a success and choosing an
                                // explanatory message.
                                if (wFindData == true)
                                {
                                    AddLog(UserLog.UserLogMode.Generated, "Payment File", objGenerateStatement.objReportFilters.fromMnth_year);
                                }
                                else
                                {

                                    // A message already returned by GenrateFile_Bank is kept.
                                    // Otherwise a blank-account skip on the last row gives the
                                    // missing-account text, and anything else gives the no-details
                                    // text.
                                    if ((wFind == true) && (Convert.ToString(mssg ?? "").Trim() == string.Empty))
                                    {
                                        mssg = "File not created as Bank Account No. is missing.";
                                    }
                                    else if (Convert.ToString(mssg ?? "").Trim() == string.Empty)
                                    {
                                        mssg = "File not created as No details available.";
                                    }

                                    title = "Error";
                                }
                                // ok is true on this path even when no employee line was written.
                                // dtload tells the client whether the file holds employee lines,
                                // and msg explains an empty result.
                                return Json(new { ok = true, dtload = wFindData, msg = mssg }, JsonRequestBehavior.AllowGet);
                            }

                            #endregion
                        }
                        else
                        {
                            title = "No Records";
                            mssg = SpineCommonLib.Properties.Resources.NoDetails;
                            type = ToastType.Info;
                        }
                    }
                    else
                    {
                        title = "No Details";
                        mssg = SpineCommonLib.Properties.Resources.NoDetails;
                        type = ToastType.Info;
                    }
                }
                // Common exit for validation failures, duplicates, empty results and any mode
                // other than 'st' or 'fl'. The dropdowns are refilled before the JSON is returned.
                next:
                FillDropDown();
                // errorFile stays empty unless duplicates were logged.
                return Json(new { ok = false, title = title, msg = mssg, type = type.ToString(), errorFile = errorFileName, errorPath = generateStatementErrorLogPath }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                FillDropDown();
                title = "Error";
                // The exception text is passed to the client inside the message.
                mssg = string.Format("Statement not generated as {0}", e.Message);
                type = ToastType.Error;
                return Json(new { ok = false, title = title, msg = mssg, type = type.ToString() }, JsonRequestBehavior.AllowGet);
            }
        }

        // Request validation is turned off because htmlData carries HTML markup, which validation
        // would otherwise reject. Only POST is accepted.
        [ValidateInputAttribute(false), HttpPost]
        public ActionResult DownloadStatement(string htmlData, string templateName)
        {
            // Base name handed to the PDF converter.
            string file = "BankStatement";

            String htmlText = htmlData;
            // '../' sequences are removed before the name is resolved to a full server path, and
            // the result is then checked against the template folder.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            // A template outside the folder mapped from generateStatementTemplatePath gets HTTP
            // 400 and no PDF.
            if (!IsPathInsideFolder(templateName, CommonController.GetServerMapPath(generateStatementTemplatePath)))
                return new HttpStatusCodeResult(400);
            // The controller, posted HTML, template path and file name go to PDFCreator, which
            // builds the response.
            return PDFCreator.ConvertHtmlToPdf(this, htmlText, templateName, file, "", null);
        }

        // Resolves both paths with Path.GetFullPath, so '..' segments are collapsed before
        // comparing. The folder gets exactly one trailing separator, so a sibling such as 'tpl2'
        // cannot pass as inside 'tpl'. The comparison ignores case, and an empty argument returns
        // false.
        private static bool IsPathInsideFolder(string path, string folder)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(folder))
                return false;
            // TrimEnd followed by one separator gives a single trailing separator however the
            // folder was written, so 'tpl' and 'tpl/' end the same way.
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// This action method use to  list menu controls using by js
        /// </summary>
        /// <returns></returns>
        public JsonResult GethdnCtrls()
        {
            // Returns the page field definitions from GethdnCtrlsList under ctrlsList.
            JsonResult res = Json(new { ok = true, ctrlsList = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
            return res;
        }

        /// <summary>
        /// use to get RBI formate page
        /// </summary>
        /// <returns></returns>
        public ActionResult RBIFormat()
        {
            // Same setup as Index: rights, default filter flags and the dropdowns. In rbi mode the
            // dropdowns include the RBI format, the account base list and the variable columns.
            GetAccessRights();

            FilterAndFields objFilterAndFilterDs = new FilterAndFields();
            objFilterAndFilterDs = GetDefaultFilter(objFilterAndFilterDs);
            FillDropDown();
            return View(objFilterAndFilterDs);
        }

        /// <summary>
        /// Export to excep new
        /// </summary>
        /// <param name="objGenerateStatement"></param>
        /// <param name="objSingleSelection"></param>
        /// <returns></returns>

        public ActionResult GenerateExcelFile(GenerateStatement objGenerateStatement, SingleSelection objSingleSelection)
        {
            try
            {
                DataTable dtExcelFile = new DataTable();
                objSalarySlipManager = new SpineSalary.BLL.SalarySlipManager(objDalriTra);
                var mssg = string.Empty;

                // Column headings for the RBI grid. The same array is passed to the manager and
                // returned to the client as names.
                var colNames = new[] { "Transaction Type", "Beneficiary Code", "Beneficiary Account Number", "Instrument Amount", "Beneficiary Name", "Drawee Location", "Print Location",
                "Bene Address 1","Bene Address 2","Bene Address 3","Bene Address 4","Bene Address 5","Instruction Reference Number","Customer Reference Number","Payment details 1","Payment details 2",
                "Payment details 3","Payment details 4","Payment details 5","Payment details 6","Payment details 7","Cheque Number","Chq/Trn Date","MICR Number","IFSC Code","Bene Bank Name",
                "Bene Bank Branch Name","Beneficiary email id"};
                var objFile = new List<Dictionary<string, object>>();



                #region "Template Macro : Start"

                SalaryMonthManager SalaryMonthManager = new SalaryMonthManager(objDalriTra);
                // A locked month is refused before any rows are fetched.
                var _item = SalaryMonthManager.GetItem(objGenerateStatement.objReportFilters.fromMnth_year);
                if (_item != null)
                {
                    if (_item.lock_st == "Y")
                    {
                        return Json(new { ok = false, msg = "Cannot generate RBI format for selected month & year as it is already locked" }, JsonRequestBehavior.AllowGet);
                    }
                }


                // The manager builds one dictionary per output row from the statement settings and
                // the batch selection.
                objFile = objSalarySlipManager.GenerateExcelFile(objGenerateStatement, colNames, objSingleSelection, ref mssg);
                // A null result returns ok = false with no message.
                if (objFile == null)
                    return Json(new { ok = false }, JsonRequestBehavior.AllowGet);
                else
                    return Json(new { ok = true, names = colNames, test = objFile }, JsonRequestBehavior.AllowGet);

                #endregion
            }

            catch (Exception)
            {
                // The exception itself is not passed on; the client gets a fixed message.
                var title = "Error";
                return Json(new { ok = false, title = title, msg = "Somethig went wrong", errorFile = "" }, JsonRequestBehavior.AllowGet);
            }

        }


        /// <summary>
        /// use to genearte bank satement file
        /// </summary>
        /// <param name="objGenerateStatement"></param>
        /// <returns></returns>
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "gnst", RequestPara1Values = new string[] { "fl|76|0", "st|75|3", "rbi|164|3" })]
        public ActionResult GenerateTxtFile(GenerateStatement objGenerateStatement, SingleSelection objSingleSelection, bool ExcludeBankAccNo)
        {
            // Same pipeline as GenerateFile's text-file branch, but the filters come from inside
            // objGenerateStatement and the batch choice from objSingleSelection. A file is written
            // only when mGenrate is 'fl'.
            string mssg = string.Empty;
            string title = string.Empty;
            string errorFileName = string.Empty;
            string payMode = string.Empty;
            ToastType type = ToastType.Info;
            try
            {
                StandardFilters objStandardFilters = new StandardFilters();
                ReportFilters objReportFilters = new ReportFilters();
                // objGenerateStatement and its objStandardFilters are dereferenced here, before
                // the null check below. A null argument therefore ends in the catch block's
                // generic message.
                objStandardFilters = objGenerateStatement.objStandardFilters;
                // The batch selection overrides whatever batch values arrived inside
                // objGenerateStatement.
                objStandardFilters.BatchFor = objSingleSelection.Sngl_BatchFor;
                objStandardFilters.BatchID = objSingleSelection.Sngl_BatchID;
                objReportFilters = objGenerateStatement.objReportFilters;
                FilterAndFields objFilterAndFilterDs = new FilterAndFields();
                objFilterAndFilterDs.Filters = objStandardFilters;

                GetAccessRights();

                if ((objGenerateStatement == null) || (objReportFilters == null))
                {
                    title = "Missing required details";
                    mssg = "Filter value not found";
                    type = ToastType.Error;
                }
                else
                {
                    double totalNetSal = 0.00;
                    bool wFind = false;
                    bool wFindData = false;

                    CompanyManager objCompManger = null;
                    DraroTro.BO.Company objCompanyInfo = null;
                    DataTable dtStatement = null;
                    objSalarySlipManager = new SpineSalary.BLL.SalarySlipManager(objDalriTra);

                    objGenerateStatement.objStandardFilters = objStandardFilters;
                    objGenerateStatement.objReportFilters = objReportFilters;
                    payMode = objReportFilters.payMode;
                    objGenerateStatement.objReportFilters.payMode = string.Empty;
                    objCompManger = new CompanyManager(objDalriTra);
                    // Same company lookup as GenerateFile: Conversion.Val reads the leading number
                    // of CompId, and an empty CompId leaves the company null.
                    objCompanyInfo = !string.IsNullOrEmpty(objStandardFilters.CompId) ? objCompManger.GetItem(Convert.ToInt32(Conversion.Val(objStandardFilters.CompId ?? ""))) : null;
                    bool IsDataOk = true;
                    if (objCompanyInfo == null)
                    {
                        title = "Missing required details";
                        mssg = "Company can not be blank.";
                        type = ToastType.Error;
                        IsDataOk = false;
                    }

                    else if (Convert.ToString(objCompanyInfo?.BankACCNo ?? "").Trim() == string.Empty)
                    {
                        title = "Missing required details";
                        mssg = "Company Bank ACC No. is not available.";
                        type = ToastType.Error;
                        IsDataOk = false;
                    }

                    SalaryMonthManager SalaryMonthManager = new SalaryMonthManager(objDalriTra);
                    var _item = SalaryMonthManager.GetItem(objGenerateStatement.objReportFilters.fromMnth_year);
                    if (_item != null)
                    {
                        // A locked month does not jump here. IsDataOk being false stops the
                        // request at the next check instead, and the lock title and message
                        // replace any company message.
                        if (_item.lock_st == "Y")
                        {
                            title = "Not allowed";
                            mssg = "Cannot Generate Bank Statement for selected month & year as it is already Locked";
                            type = ToastType.Error;
                            IsDataOk = false;
                        }
                    }

                    AppSetUpManager objAppSetUpMgt = new AppSetUpManager(objDalriTra);
                    var _dupValidation = objAppSetUpMgt.GetItem("Masters", "DuplicateValidation");
                    if (IsDataOk == false)
                        goto next;

                    // The manager may set mssg, which the fallback messages below leave in place.
                    dtStatement = objSalarySlipManager.GenrateFile_Bank(objGenerateStatement, ref mssg, ExcludeBankAccNo);
                    if (_dupValidation == null || _dupValidation?.SetupValue == "1")
                    {
                        // Rows are not first filtered for a non-blank bank_acno here. Rows with no
                        // value in the chosen account column group together under a null key, and
                        // two or more of them are reported as duplicates.
                        List<DataRow> drDuplicate = dtStatement?.AsEnumerable()
                          .GroupBy(dr => dr.Field<string>(objGenerateStatement.BankAccNo))
                          .Where(g => g.Count() > 1)
                          .SelectMany(g => g)?.ToList();
                        if (drDuplicate != null)
                        {
                            if (drDuplicate.Count > 0)
                            {
                                title = "Duplicate Data";
                                mssg = $"Duplicate Record found for {objGenerateStatement.BankAccNoDisp} Click on View Log Link for more details.";
                                type = ToastType.Error;
                                IsDataOk = false;

                                var lg = string.Empty;
                                // Same log layout as GenerateFile. The prefix is GenerateTxtFile
                                // only when mGenrate is 'fl'.
                                errorFileName = string.Format("{0}_{1}", mGenrate == "fl" ? "GenerateTxtFile" : "GenerateStatement", DateTime.Now.ToString("ddMMyyyyhhmmss"));
                                lg = string.Format("@{0}", DateTime.Now);
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                lg = string.Format("------------------------------------------------------------------------------");
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                lg = string.Format("For below Employee(s) duplicate data found.");
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                lg = string.Format("------------------------------------------------------------------------------");
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                foreach (DataRow dr in drDuplicate)
                                {
                                    lg = string.Format("{0} - {1} {2} : {3}", Convert.ToString(dr["emp_name"] + ""), Convert.ToString(dr["emp_t_code"] + ""), objGenerateStatement.BankAccNoDisp, Convert.ToString(dr[objGenerateStatement.BankAccNo] + ""));
                                    SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);

                                }
                                lg = string.Format("------------------------------------------------------------------------------");
                                SpineCommonLib.SpineException.LogErrorInFile(CommonController.GetServerMapPath(generateStatementErrorLogPath), Path.GetFileNameWithoutExtension(errorFileName), lg);
                                errorFileName += "_error.txt";
                                ViewBag.errorFileName = errorFileName;
                                ViewBag.errorFilePath = generateStatementErrorLogPath;
                            }
                        }
                    }
                    if (IsDataOk == false)
                        goto next;

                    // Pay-mode filter as in GenerateFile. An unmatched mode leaves an empty clone
                    // of the table, because CopyToDataTable throws on no rows.
                    DataRow[] dt = dtStatement?.AsEnumerable().Where(s => s.Field<string>("mode") == payMode).ToArray();
                    if (dt.Any())
                    {
                        dtStatement = dtStatement?.AsEnumerable().Where(s => s.Field<string>("mode") == payMode).CopyToDataTable();
                    }
                    else
                    {
                        dtStatement = dtStatement.Clone();
                    }
                    if (dtStatement != null && dtStatement.Rows.Count > 0 && objCompanyInfo != null)
                    {

                        if (dtStatement.Rows.Count > 0)
                        {

                            #region "File Generate"
                            // Only the 'fl' mode writes a file. Any other mode reaches the shared
                            // exit, which shows 'Someting went wrong' unless the manager set a
                            // message.
                            if (mGenrate == "fl")
                            {
                                MemoryStream ms = new MemoryStream();
                                StringBuilder sbline = new StringBuilder();

                                var ExcelValue = string.Empty;
                                using (var sw = new StreamWriter(ms))
                                {
                                    // Record layout matches GenerateFile: a FILEHDR line, an
                                    // optional DR line for the company total, then one CR line per
                                    // employee with a non-zero amount.
                                    sbline.Append("FILEHDR" + '|' + Convert.ToString(objCompanyInfo.CorpId ?? "").Trim() + '|');
                                    sbline.AppendLine("");


                                    sw.WriteLine("FILEHDR" + '|' + Convert.ToString(objCompanyInfo.CorpId ?? "").Trim() + '|');

                                    // '1' sums netpaid, '2' sums net_sal, and '3' sums net_sal
                                    // minus netpaid. Other values leave the debit total at zero,
                                    // so no DR line is written.
                                    if (objGenerateStatement.SalaryType == "1")
                                    {
                                        totalNetSal = dtStatement.AsEnumerable().Sum(x => Conversion.Val(x["netpaid"] + ""));
                                    }
                                    else if (objGenerateStatement.SalaryType == "2")
                                    {
                                        totalNetSal = dtStatement.AsEnumerable().Sum(x => Conversion.Val(x["net_sal"] + ""));
                                    }
                                    else if (objGenerateStatement.SalaryType == "3")
                                    {
                                        totalNetSal = dtStatement.AsEnumerable().Sum(x => Conversion.Val(x["net_sal"] + "") - Conversion.Val(x["netpaid"] + ""));
                                    }
                                    if (totalNetSal != 0)
                                    {
                                        if (Convert.ToString(objCompanyInfo.BankACCNo ?? "").Length >= 4)
                                        {
                                            sbline.Append(Convert.ToString((objCompanyInfo.BankACCNo ?? "").Substring(0, 4)));
                                        }

                                        sbline.Append(" ");
                                        sbline.Append(Convert.ToString((objCompanyInfo.BankACCNo + Strings.Space(14)).Substring(0, 14)));
                                        sbline.Append(" ");
                                        sbline.Append("INR");
                                        sbline.Append(" ");
                                        sbline.Append("DR");
                                        sbline.Append(" ");
                                        sbline.Append(Convert.ToString((totalNetSal + Strings.Space(10)).Substring(0, 10)));
                                        sbline.Append(" ");
                                        sbline.Append(("SAL " + SpineStdFunctions.GetMonthName(SpineStdFunctions.GetMnthFromMnthYear(objGenerateStatement.objReportFilters.fromMnth_year), "MMM") + " " + Strings.Space(15)).Substring(0, 15));

                                        sbline.AppendLine("");
                                    }

                                    ExcelValue += sbline.ToString();

                                    foreach (DataRow dr in dtStatement.Rows)
                                    {

                                        totalNetSal = 0.00;
                                        sbline.Clear();

                                        // Blank-account rows are skipped only when
                                        // ExcludeBankAccNo is set. Both operands of & are
                                        // evaluated.
                                        if (Convert.ToString(dr["b_AccNo"] + "").Trim() == string.Empty & ExcludeBankAccNo == true)
                                        {
                                            wFind = true;
                                        }
                                        else
                                        {
                                            wFind = false;
                                            if (Convert.ToString(dr["b_AccNo"] + "").Length >= 4)
                                            {
                                                sbline.Append(Convert.ToString((dr["b_AccNo"] + "").Substring(0, 4)));
                                            }
                                            sbline.Append(" ");
                                            sbline.Append(Convert.ToString((dr["b_AccNo"] + Strings.Space(14)).Substring(0, 14)));
                                            sbline.Append(" ");
                                            sbline.Append("INR");
                                            sbline.Append(" ");
                                            sbline.Append("CR");
                                            sbline.Append(" ");
                                            if (objGenerateStatement.SalaryType == "1")
                                            {
                                                totalNetSal = Conversion.Val(dr["netpaid"] + "");
                                            }
                                            else if (objGenerateStatement.SalaryType == "2")
                                            {
                                                totalNetSal = Conversion.Val(dr["net_sal"] + "");
                                            }
                                            else if (objGenerateStatement.SalaryType == "3")
                                            {
                                                totalNetSal = Conversion.Val(dr["net_sal"] + "") - Conversion.Val(dr["netpaid"] + "");
                                            }
                                            sbline.Append(Convert.ToString((totalNetSal + Strings.Space(10)).Substring(0, 10)));
                                            sbline.Append(" ");
                                            sbline.Append((("SAL " + SpineStdFunctions.GetMonthName(SpineStdFunctions.GetMnthFromMnthYear(objGenerateStatement.objReportFilters.fromMnth_year), "MMM") + " " + Convert.ToString((dr["emp_name"] + Strings.Space(7))).Substring(0, 7) + Strings.Space(15)).Substring(0, 15)));

                                            sbline.AppendLine("");
                                            // Zero-amount rows are left out; the first non-zero
                                            // row sets wFindData.
                                            if (totalNetSal != 0)
                                            {
                                                sw.WriteLine(sbline);
                                                wFindData = true;
                                                ExcelValue += sbline.ToString();
                                            }
                                        }

                                    }
                                }
                                // Overwrites the same shared BankTextFile.txt that GenerateFile
                                // writes.
                                string errorpath = CommonController.GetServerMapPath(bankTextFilePath);
                                if (!Directory.Exists(errorpath))
                                    Directory.CreateDirectory(errorpath);
                                if (System.IO.File.Exists($"{errorpath}{fileName}"))
                                    System.IO.File.Delete($"{errorpath}{fileName}");
                                using (System.IO.StreamWriter sw = new System.IO.StreamWriter($"{errorpath}{fileName}"))
                                {
                                    // We write out the string values into a text file
                                    sw.WriteLine(ExcelValue);

                                    AddLog(UserLog.UserLogMode.Generated, "Payment File", objGenerateStatement.objReportFilters.fromMnth_year);
                                }
                                if (wFindData == true)
                                {
                                    AddLog(UserLog.UserLogMode.Generated, "Payment File", objGenerateStatement.objReportFilters.fromMnth_year);
                                }
                                else
                                {

                                    // A message from the manager is kept. Otherwise the text
                                    // depends on whether the last row was skipped for a blank
                                    // account.
                                    if ((wFind == true) && (Convert.ToString(mssg ?? "").Trim() == string.Empty))
                                    {
                                        mssg = "File not created as Bank Account No. is missing.";
                                    }
                                    else if (Convert.ToString(mssg ?? "").Trim() == string.Empty)
                                    {
                                        mssg = "File not created as No details available.";
                                    }

                                    title = "Error";

                                }
                                // ok = true, with dtload telling whether employee lines were
                                // written.
                                return Json(new { ok = true, dtload = wFindData, msg = mssg }, JsonRequestBehavior.AllowGet);
                            }

                            #endregion
                        }

                        else
                        {
                            // Empty data is reported as ok = true and dtload = false with the
                            // standard no-details text, whereas GenerateFile returns ok = false in
                            // this case.
                            return Json(new { ok = true, dtload = false, msg = SpineCommonLib.Properties.Resources.NoDetails }, JsonRequestBehavior.AllowGet);
                        }
                    }

                    else
                    {
                        return Json(new { ok = true, dtload = false, msg = SpineCommonLib.Properties.Resources.NoDetails }, JsonRequestBehavior.AllowGet);
                    }
                }
                // This exit does not refill the dropdowns, and it substitutes a fixed message when
                // mssg is empty.
                next:
                return Json(new { ok = false, title = title, msg = string.IsNullOrEmpty(mssg) ? "Someting went wrong" : mssg, type = type.ToString(), errorFile = errorFileName, errorPath = generateStatementErrorLogPath }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                title = "Error";
                // The exception is not passed on; a fixed message is returned with dtload = false.
                return Json(new { ok = false, dtload = false, msg = "Somethig went wrong", errorFile = "" }, JsonRequestBehavior.AllowGet);
            }

        }


        #region "Private Methods"

        /// <summary>
        /// use to get html controls data
        /// </summary>
        /// <returns></returns>
        private void FillDropDown()
        {
            int dYear = 0;
            // Zero is passed as the year argument to the shared month dropdown builder.
            ViewBag.fromMnth_year = CommonController.FillMonthsDropDown(dYear);

            BankManager objBankManager = new BankManager(objDalriTra);
            List<DraroTro.BO.Bank> lstBanks = objBankManager.GetList();

            // Banks are bound by Bankid for values and BankName for text.
            ViewBag.BankId = new SelectList(lstBanks, "Bankid", "BankName");

            // The sponsor list is built only when the UAE flag is set. A null list still yields an
            // empty SelectList, so the view always finds the entry.
            if (SpinePayFilters.UAE_Version)
            {
                SponsorManager objSponsorManager = new SponsorManager(objDalriTra);
                List<DraroTro.BO.Sponsor> lstSponsor = objSponsorManager.GetList();

                if (lstSponsor != null)
                    ViewBag.SponsorId_UAE = new SelectList(lstSponsor, "SponsorId_UAE", "SponsorName");
                else
                    ViewBag.SponsorId_UAE = new SelectList(string.Empty, "SponsorId_UAE", "SponsorName");
            }

            List<SelectListItem> lstPayMode = new List<SelectListItem>();
            // Text-file and RBI modes offer only Bank. The payment letter also offers Cheque, DD
            // and Cash, which the generate actions match against the row 'mode' column.
            lstPayMode.Add(new SelectListItem { Text = "Bank", Value = "Bank" });
            if (mGenrate == "st")
            {
                lstPayMode.Add(new SelectListItem { Text = "Cheque", Value = "Cheque" });
                lstPayMode.Add(new SelectListItem { Text = "DD", Value = "DD" });
                lstPayMode.Add(new SelectListItem { Text = "Cash", Value = "Cash" });
            }

            ViewBag.PayMode = lstPayMode;


            EntityConstantManager EntityConstantManager = new EntityConstantManager(objDalriTra);
            // Salary types come from entity constants. The generate and table methods compare the
            // selected value against '1', '2' and '3'.
            List<EntityConstant> lstSalarType = EntityConstantManager.GetList("EMPPAY", "SAL_TYPE");


            List<SelectListItem> lstOrderBy = new List<SelectListItem>();
            // Sort choices offered to the page: employee code, bank account number or employee
            // name.
            lstOrderBy.Add(new SelectListItem { Text = "Employee Code", Value = "EmpCode" });
            lstOrderBy.Add(new SelectListItem { Text = "Bank A/C No", Value = "BankACNo" });
            lstOrderBy.Add(new SelectListItem { Text = "Employee Name", Value = "EmpName" });
            ViewBag.OrderBy = lstOrderBy;

            List<SelectListItem> lstFileType = new List<SelectListItem>();

            // StatementFormat depends on mode: a single default format for 'fl', every .html
            // template in the template folder for 'st', and the RBI format for 'rbi'.
            if (mGenrate == "fl")
            {
                lstFileType.Add(new SelectListItem { Text = "Default Format", Value = "1" }); // BankTextFileDefaultFormat
            }
            else if (mGenrate == "st")
            {
                // When the template folder does not exist, the letter mode gets an empty format
                // list.
                if (Directory.Exists(CommonController.GetServerMapPath(generateStatementTemplatePath)))
                {
                    string[] files = Directory.GetFiles(CommonController.GetServerMapPath(generateStatementTemplatePath), "*.html"); ;
                    if (files != null)
                    {
                        foreach (var file in files)
                        {
                            var fi = new FileInfo(file);
                            // The value is the template's relative path, with '~/' replaced by
                            // '../', encoded by EncodePath. DownloadStatement strips '../' and
                            // checks the resolved path against the same folder.
                            lstFileType.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(fi.Name), Value = CommonController.EncodePath(generateStatementTemplatePath.Replace("~/", "../") + fi.Name) });
                        }
                    }
                }
            }

            else if (mGenrate == "rbi")
            {
                lstFileType.Add(new SelectListItem { Text = "RBI Format", Value = "2" });
                // Adds an 'Other Amount' salary type with value 4, offered only in rbi mode.
                lstSalarType.Add(new EntityConstant { TabName = "EMPPAY", FieldName = "SAL_TYPE", ItemText = "Other Amount", ItemVal = "4" });
                BankDetailManager objBankDetailManager = new BankDetailManager(objDalriTra);
                // Account base choices for the RBI grid, with no item preselected.
                ViewBag.AccBaseType = new SelectList(objBankDetailManager.GetAccBaseList(), "ItemVal", "ItemText", "");
                // Variable salary columns for grade 0. The list is null when none exist.
                ViewBag.lstVariables = GetVariableColumns(0);
            }
            ViewBag.StatementFormat = lstFileType;
            // '1' is preselected.
            ViewBag.SalaryType = new SelectList(lstSalarType, "ItemVal", "ItemText", "1"); // Net salary

            List<SelectListItem> lstBankAccNu = new List<SelectListItem>();
            // The values are column names; the duplicate check groups rows by the one chosen here
            // through objGenerateStatement.BankAccNo.
            lstBankAccNu.Add(new SelectListItem { Text = "Bank A/C No.", Value = "bank_acno" });
            lstBankAccNu.Add(new SelectListItem { Text = "Bank A/C No.1", Value = "AltBankAccNo" });
            lstBankAccNu.Add(new SelectListItem { Text = "Bank A/C No.2", Value = "AltBankAccNo1" });
            lstBankAccNu.Add(new SelectListItem { Text = "Bank A/C No.3", Value = "AltBankAccNo2" });
            ViewBag.BankAccNo = lstBankAccNu;
        }

        /// <summary>
        /// This method return a string which is equal to html table contains values of data parameter.Its useful when export to html table.
        /// </summary>
        /// <param name="id">Sets the id attribute for table.</param>
        /// <param name="name">Sets the name attribute for table.</param>
        /// <param name="dt">This is a collection of rows which has been shown in table.</param>
        /// <returns>A string which is equal to html table contains values of data parameter.</returns>
        private string CreateTable(GenerateStatement objGenerateStatement, string id, string name, DataTable dt, ref double totalNetSal, bool ExcludeBankAccNo, ref bool IsRecordExist)
        {
            // Outer table with the given name and id and fixed CSS classes.
            var table = new TagBuilder("table");
            table.MergeAttribute("name", name);
            table.MergeAttribute("id", id);
            table.MergeAttribute("class", "table table-bordered compact nowrap dataTable");

            #region "Data source"

            //Header column collection
            string[] headers = new string[] { "emp_t_code", "emp_name", "b_accno", "AltBankAccNo", "AltBankAccNo1", "AltBankAccNo2", "netpaid", "net_sal" };
            // Column name of the primary account, spelled as in the headers array.
            string bankAccNo = "b_accno";
            // Display names are keyed in lower case because CreateTableHeader looks them up with
            // ColumnName.ToLower(). For example, 'AltBankAccNo' from headers is found under
            // 'altbankaccno'.
            Dictionary<string, string> dictColName = new Dictionary<string, string>();
            List<string> strList = new List<string>(headers);
            dictColName.Add("emp_t_code", "Emp Code");
            dictColName.Add("emp_name", "Employee Name");
            dictColName.Add("b_accno", "Bank A/C No.");
            dictColName.Add("altbankaccno", "Bank A/C No. 1");
            dictColName.Add("altbankaccno1", "Bank A/C No. 2");
            dictColName.Add("altbankaccno2", "Bank A/C No. 3");
            headers = strList.ToArray();
            dictColName.Add("net_sal", "Net Salary");
            dictColName.Add("netpaid", "Net Paid");

            //Retains only the fields specified.
            DataView dataView = new DataView(dt);
            // ToTable(false, headers) keeps only these columns, in this order, without removing
            // duplicate rows. Every listed column must exist in the source table.
            dt = dataView.ToTable(false, headers);

            StringBuilder sb = new StringBuilder();

            //DataControlHeader
            string strTableHeader = CreateTableHeader(objGenerateStatement, dt.Columns, dictColName);
            sb.Append(strTableHeader);

            sb.AppendLine("\t<tbody>");
            // Index numbers only the printed rows, so Sr.No stays continuous when zero-amount rows
            // are skipped.
            int Index = 0;
            totalNetSal = 0.00;
            // Declared outside the loop. With a SalaryType other than '1' to '3' it stays 0, every
            // row is skipped, and the caller receives IsRecordExist false.
            double otherAmt = 0.00;

            for (int rowCount = 0; rowCount < dt.Rows.Count; rowCount++)
            {

                if (objGenerateStatement.SalaryType == "1")
                {
                    otherAmt = Conversion.Val(dt.Rows[rowCount]["netpaid"] + "");
                }
                else if (objGenerateStatement.SalaryType == "2")
                {
                    otherAmt = Conversion.Val(dt.Rows[rowCount]["net_sal"] + "");
                }
                else if (objGenerateStatement.SalaryType == "3")
                {
                    otherAmt = Conversion.Val(dt.Rows[rowCount]["net_sal"] + "") - Conversion.Val(dt.Rows[rowCount]["netpaid"] + "");
                }
                // Rows whose amount for the chosen type is zero are left out.
                if (otherAmt != 0)
                {

                    // Each printed row gets the next serial number and adds its amount to
                    // totalNetSal through CreateTableRow.
                    if ((Convert.ToString(dt.Rows[rowCount][bankAccNo] + "").Trim().ToLower() == bankAccNo) & ExcludeBankAccNo == true)
                    {
                        Index++;
                        CreateTableRow(objGenerateStatement, dt.Rows[rowCount], dt.Columns, Convert.ToString(Index), sb, ref totalNetSal);
                    }
                    else
                    {
                        Index++;
                        CreateTableRow(objGenerateStatement, dt.Rows[rowCount], dt.Columns, Convert.ToString(Index), sb, ref totalNetSal);
                    }

                }
            }

            // A total row is added only for a positive sum. For example, amounts 1000 and 2500.5
            // give 3500.5, placed in the column the salary type reads.
            if (totalNetSal > 0)
            {
                DataRow dr = dt.NewRow();
                if (objGenerateStatement.SalaryType == "1")
                {
                    dr["netpaid"] = SpineStdFunctions.RoundOff(totalNetSal, 2);
                }
                else if (objGenerateStatement.SalaryType == "2")
                {
                    dr["net_sal"] = SpineStdFunctions.RoundOff(totalNetSal, 2);
                }
                else if (objGenerateStatement.SalaryType == "3")
                {
                    dr["net_sal"] = SpineStdFunctions.RoundOff(totalNetSal, 2);
                    // For type '3' the row reads net_sal minus netpaid, so netpaid is set to 0 to
                    // make the difference equal the total.
                    dr["netpaid"] = 0;
                }
                // Reset because CreateTableRow adds the total row's amount back. After the call
                // totalNetSal again holds the grand total (0 + 3500.5), which the caller spells
                // out in words.
                totalNetSal = 0.00;
                // The other cells of the new row are empty, and 'Total' fills the Sr.No cell.
                CreateTableRow(objGenerateStatement, dr, dt.Columns, "Total", sb, ref totalNetSal);
            }



            // No printed rows tells the caller to answer with 'No Details'.
            if (Index == 0)
            {
                IsRecordExist = false;
            }

            sb.AppendLine("\t</tbody>");
            #endregion

            // The built header and body become the table's inner HTML. TagRenderMode.Normal
            // renders both the opening and closing tags.
            table.InnerHtml = sb.ToString();
            return table.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// use to create row for perticuler table
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="RowIndex"></param>
        /// <param name="sb"></param>
        private void CreateTableRow(GenerateStatement objGenerateStatement, DataRow dr, DataColumnCollection dataCol, string RowIndex, StringBuilder sb, ref double totalNetSal)
        {
            // Amount for this row, computed once per row.
            double Total = 0.00;
            bool mTotalCreated = false;
            sb.AppendLine("\t<tr>");
            // The first cell holds the serial number or 'Total'.
            sb.AppendFormat("\t\t<td>{0}</td>\n", RowIndex);

            for (int i = 0; i < dataCol.Count; i++)
            {
                // netpaid and net_sal collapse into one amount cell at whichever comes first.
                // mTotalCreated skips the second one.
                if ((dataCol[i].ColumnName.ToLower() == "netpaid") || (dataCol[i].ColumnName.ToLower() == "net_sal"))
                {
                    if (!mTotalCreated)
                    {

                        if (objGenerateStatement.SalaryType == "1")
                        {
                            Total = Conversion.Val(dr["netpaid"] + "");
                        }
                        else if (objGenerateStatement.SalaryType == "2")
                        {
                            Total = Conversion.Val(dr["net_sal"] + "");
                        }
                        else if (objGenerateStatement.SalaryType == "3")
                        {
                            Total = Conversion.Val(dr["net_sal"] + "") - Conversion.Val(dr["netpaid"] + "");
                        }
                        // mso-number-format:\@ marks the cell as text for spreadsheet import. The
                        // amount is rounded and shown with two decimals, so 2500.5 appears as
                        // '2500.50'.
                        sb.AppendFormat("\t\t<td class='text-right' style='mso-number-format:\\@'>{0}</td>\n", string.Format("{0:0.00}", SpineStdFunctions.RoundOff(Total, 2)));
                        // Running sum handed back to CreateTable through the ref parameter.
                        totalNetSal += Total;
                        mTotalCreated = true;
                    }
                }

                else if (dataCol[i].ColumnName.ToLower() == "altbankaccno")
                {
                    // Alternate account cells are printed only when the matching PrintBankAcc flag
                    // is set. This mirrors CreateTableHeader so headings and cells stay aligned.
                    if (objGenerateStatement.PrintBankAcc1)
                    {
                        sb.AppendFormat("\t\t<td style='mso-number-format:\\@'>{0}</td>\n", dr[i]);
                    }
                    else
                        continue;
                }
                else if (dataCol[i].ColumnName.ToLower() == "altbankaccno1")
                {
                    if (objGenerateStatement.PrintBankAcc2)
                    {
                        sb.AppendFormat("\t\t<td style='mso-number-format:\\@'>{0}</td>\n", dr[i]);
                    }
                    else
                        continue;
                }
                else if (dataCol[i].ColumnName.ToLower() == "altbankaccno2")
                {
                    if (objGenerateStatement.PrintBankAcc3)
                    {
                        sb.AppendFormat("\t\t<td style='mso-number-format:\\@'>{0}</td>\n", dr[i]);
                    }
                    else
                        continue;
                }
                else if (dataCol[i].ColumnName.ToLower() == "b_accno")
                {
                    // The primary account is always printed, in a text-formatted cell.
                    sb.AppendFormat("\t\t<td style='mso-number-format:\\@'>{0}</td>\n", dr[i]);
                }
                else
                {
                    sb.AppendFormat("\t\t<td style='mso-number-format:\\@'>{0}</td>\n", dr[i]);
                }
            }
            sb.AppendLine("\t</tr>");
        }

        // Builds the thead with a leading 'Sr.No' column and the same skip rules as
        // CreateTableRow, so both methods must change together.
        private string CreateTableHeader(GenerateStatement objGenerateStatement, DataColumnCollection dataCol, Dictionary<string, string> colNames)
        {

            bool mTotalCreated = false;
            string Total = "";
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            sb.AppendFormat("\t\t<th>{0}</th>\n", "Sr.No");
            for (int i = 0; i < dataCol.Count; i++)
            {

                // The single amount heading depends on SalaryType: 'Net Paid', 'Net Salary' or
                // 'Non Salary'. Other types leave it blank.
                if ((dataCol[i].ColumnName.ToLower() == "netpaid") || (dataCol[i].ColumnName.ToLower() == "net_sal"))
                {
                    if (!mTotalCreated)
                    {

                        if (objGenerateStatement.SalaryType == "1")
                        {
                            Total = colNames["netpaid"];
                        }
                        else if (objGenerateStatement.SalaryType == "2")
                        {
                            Total = colNames["net_sal"];
                        }
                        else if (objGenerateStatement.SalaryType == "3")
                        {
                            Total = "Non Salary";
                        }
                        sb.AppendFormat("\t\t<th class='text-right'>{0}</th>\n", Total);
                        mTotalCreated = true;
                    }
                }
                else if (dataCol[i].ColumnName.ToLower() == "altbankaccno")
                {
                    if (objGenerateStatement.PrintBankAcc1)
                    {
                        // The lookup uses the lower-cased column name. A column without a
                        // dictionary entry makes the indexer throw KeyNotFoundException.
                        sb.AppendFormat("\t\t<th>{0}</th>\n", colNames[dataCol[i].ColumnName.ToLower()]);
                    }
                    else
                        continue;
                }
                else if (dataCol[i].ColumnName.ToLower() == "altbankaccno1")
                {
                    if (objGenerateStatement.PrintBankAcc2)
                    {
                        sb.AppendFormat("\t\t<th>{0}</th>\n", colNames[dataCol[i].ColumnName.ToLower()]);
                    }
                    else
                        continue;
                }
                else if (dataCol[i].ColumnName.ToLower() == "altbankaccno2")
                {
                    if (objGenerateStatement.PrintBankAcc3)
                    {
                        sb.AppendFormat("\t\t<th>{0}</th>\n", colNames[dataCol[i].ColumnName.ToLower()]);
                    }
                    else
                        continue;
                }
                else if (dataCol[i].ColumnName.ToLower() == "b_accno")
                {
                    sb.AppendFormat("\t\t<th>{0}</th>\n", colNames[dataCol[i].ColumnName.ToLower()]);
                }
                else
                {
                    sb.AppendFormat("\t\t<th>{0}</th>\n", colNames[dataCol[i].ColumnName.ToLower()]);
                }
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }

        /// <summary>
        /// Find out the default value of master (actual master)  
        /// </summary>
        /// <returns></returns>
        private FilterAndFields GetDefaultFilter(FilterAndFields filterAndFields)
        {
            // Loads the setup rows for the Masters and Reports tabs.
            AppSetUpManager objAppSetUpMgt = new AppSetUpManager(objDalriTra);
            List<string> lstTabName = new List<string>();
            lstTabName.Add("Masters");
            lstTabName.Add("Reports");
            List<AppSetUp> objAppSetUpList = objAppSetUpMgt.GetList(lstTabName, false);
            if (objAppSetUpList != null)
            {
                // Each flag is true only when the matching setup row's value is '1'. A missing row
                // gives null from FirstOrDefault and therefore false.
                filterAndFields.Filters.BasedOnMasterActual = objAppSetUpList.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                filterAndFields.ReportFilters.ArrearsPaidIn = objAppSetUpList.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                filterAndFields.ReportFilters.Supplementary = objAppSetUpList.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
            }
            return filterAndFields;
        }

        /// <summary>
        /// Get control id & description those are on current user control
        /// </summary>
        /// <returns></returns>
        private List<PageField> GethdnCtrlsList()
        {
            // Page fields for the 'user_info' and 'EmpInfo_Int' entries.
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            List<string> availTptes = new List<string>();
            availTptes.Add("user_info");
            availTptes.Add("EmpInfo_Int");
            return objPageFieldManager.GetList(availTptes, false, false);
        }

        /// <summary>
        /// Get access rights pf page
        /// </summary>
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // Rights are looked up by the tabName the constructor chose, and the result replaces
            // the empty object created above.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights(tabName, true);
            ViewBag.MenuRights = objGroupMenuRights;

        }

        /// <summary>
        /// use to add logs in userlog table
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="forModule"></param>
        /// <returns></returns>
        private bool AddLog(UserLog.UserLogMode pAction, string forModule, int mnth_year)
        {
            UserLog objUserLog = new UserLog();
            // Convert.ToByte throws OverflowException for a UserId above 255.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = forModule;
            objUserLog.ActionId = (byte)pAction;
            // A remark naming the module and the month-year, such as 'Payment File generated for'
            // followed by the month, is set only for the Generated mode.
            if (pAction == UserLog.UserLogMode.Generated)
            {
                objUserLog.Remarks = string.Format("{0} generated for {1} ", objUserLog.ModuleId, (SpineStdFunctions.GetMonthYearName(mnth_year, "MMM")));
            }
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            string retVal = objUserLogManager.Save(objUserLog);

            // Save returning an empty string means the log entry was stored.
            if (retVal == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private List<SalaryColumn> GetVariableColumns(int GradeId)
        {
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<SalaryColumn> objResultSalaryColumnList = objSalaryColumnManager.GetVariables(GradeId);

            List<SalaryColumn> lstFilterAndFields = null;
            if (objResultSalaryColumnList != null)
            {
                // Distinct on the anonymous type removes repeated code and name pairs, because
                // anonymous types compare by value.
                var lstResultVariables = objResultSalaryColumnList.Select(e => new { e.col_code, e.col_name }).Distinct().ToList();
                if (lstResultVariables.Count > 0)
                {
                    lstFilterAndFields = new List<SalaryColumn>();
                    foreach (var item in lstResultVariables)
                    {
                        lstFilterAndFields.Add(new SalaryColumn { col_code = item.col_code, col_name = item.col_name });
                    }
                }
            }
            // Null when the manager returns null or an empty list. Otherwise the list holds new
            // SalaryColumn objects carrying only col_code and col_name.
            return lstFilterAndFields;
        }

        #endregion
    }
}
