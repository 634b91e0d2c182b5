/*
 * Runs the bulk email screen for payroll documents and letters. The GET Index builds the filter
 * form, and the POST Index saves the chosen filters in TempData so the next GET can restore them.
 * View lists the employees for the chosen module, with their generated PDF where one exists. For
 * each employee, GetMailData fills the template macros from employee and company data. It also
 * protects attachments with a password through setAttachment and GetFilePassPatternforEmail, and
 * adds the recipient address. SendMail then turns the attachment paths into files on disk and
 * sends the HTML body, and GenrateEmailErrorLog writes the employees who got no email to a text
 * file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Data;
using DraroTro.BO;
using System.Net.Mail;
using DraroTro.BO.Tax;
using static DraroTro.BO.Salary.SalaryStructure;
using DraroTro.BO.StrEnum;
using System.Collections;
using DraroTro.BO.Helper;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    public class EmailController : Controller
    {
        /// <summary>
        /// Stays null when the session holds no DalriTra entry, and every manager built in the
        /// actions receives it as it stands.
        /// </summary>
        SoldaFen.BO.DalriTra objDalriTra = null;
        SoldaFen.BLL.UserSpineManager objUserSpineManager = null;

        /// <summary>
        /// Resolved once for each controller instance; FillDropDown offers the *.html files in this
        /// folder as templates.
        /// </summary>
        string emailTemplatePath = CommonController.GetFinalPath("~/Template/Email/");
        /// <summary>
        /// Logo folder; GetMailData builds the Logo1 macro path and the logo attachment from it,
        /// and SendMail spots these attachments by "/CompanyLogo/" in their path.
        /// </summary>
        string fileUploadPath = CommonController.GetFinalPath("~/CompanyLogo/");
        string paySlipGenratePath = CommonController.paySlipGenratePath;
        string form16GeneratePath = CommonController.form16GeneratePath;
        string EmailErrorLogGenratePath = CommonController.EmailErrorLogGenratePath;
        /// <summary>
        /// Name of the subfolder that holds password-protected copies: setAttachment writes into
        /// it, and SendMail reads from it when an attachment's addPassword is still true.
        /// </summary>
        string passPrt = CommonController.passwordProtectedFolderName;
        /// <summary>
        /// Database name used as the first part of the generated PDF file names that GetEmployees
        /// looks for; stays empty when the constructor finds no session entry.
        /// </summary>
        string mDbName = string.Empty;

        private SoldaFen.BLL.LetterMailLogManager objLetterMailLogManager = null;
        private DraroTro.BLL.CompanyManager objCompanyManager = null;
        /// <summary>
        /// The session key is "DalriTra" followed by the session id, and its value is decrypted and
        /// deserialized before any manager is built; without that entry no manager field is set.
        /// </summary>
        public EmailController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                ViewBag.Title = "Email";
                objUserSpineManager = new SoldaFen.BLL.UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                objLetterMailLogManager = new SoldaFen.BLL.LetterMailLogManager(objDalriTra);
                objCompanyManager = new DraroTro.BLL.CompanyManager(objDalriTra);

            }
        }
        /// <summary>
        /// First load gets defaults; a load that follows the POST Index gets back the filters saved
        /// there.
        /// </summary>
        public ActionResult Index()
        {
            EmailBO objEmailBO = new EmailBO();
            // TempData survives until it is read, so the saved filters come back only once; the
            // casts expect the exact keys and boxed types that the POST Index writes.
            if (TempData["EmailData"] != null)
            {
                Dictionary<string, object> emailData = (Dictionary<string, object>)TempData["EmailData"];
                objEmailBO.objStandardFilters = (DraroTro.BO.StandardFilters)emailData["objStandardFilters"];
                objEmailBO.mnth_year = (Int32)emailData["mnth_year"];
                objEmailBO.ToMonth = (Int32)emailData["ToMonth"];
                objEmailBO.emailModule = (EmailModule)emailData["emailModule"];
                objEmailBO.FromYear = (Int32)emailData["FromYear"];
                objEmailBO.ToYear = (Int32)emailData["ToYear"];
                objEmailBO.CompId = (Int32)emailData["CompId"];
                objEmailBO.SignId = (Int32)emailData["SignId"];
            }
            else
            {
                // Initialize with defaults.
                objEmailBO.ToMonth = 3;
                // Default range runs from the current year to the next, so a current year N gives
                // FromYear N and ToYear N + 1, with ToMonth 3.
                objEmailBO.FromYear = System.DateTime.Now.Year;
                objEmailBO.ToYear = System.DateTime.Now.Year + 1;
            }
            FillDropDown(objEmailBO);
            return View("Index", objEmailBO);
        }
        /// <summary>
        /// Packs the posted form into a dictionary under the same keys the GET Index reads back, so
        /// a new field must be added in both places to survive the round trip.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(EmailBO objEmailBO)
        {
            Dictionary<string, object> emailData = new Dictionary<string, object>();
            emailData.Add("objStandardFilters", objEmailBO.objStandardFilters);
            emailData.Add("FromYear", objEmailBO.FromYear);
            emailData.Add("ToMonth", objEmailBO.ToMonth);
            emailData.Add("ToYear", objEmailBO.ToYear);
            emailData.Add("mnth_year", objEmailBO.mnth_year);
            emailData.Add("emailModule", objEmailBO.emailModule);
            emailData.Add("CompId", objEmailBO.CompId);
            emailData.Add("SignId", objEmailBO.SignId);

            TempData["EmailData"] = emailData;
            // The JSON body holds no filter data; the filters reach the next GET only through
            // TempData.
            return Json(JsonRequestBehavior.AllowGet);

        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult View(EmailBO objEmailBO)
        {
            // Table is whatever GetEmployees returns, and that is null for modules it does not
            // handle.
            var lstData = GetEmployees(objEmailBO);
            return Json(new { Table = lstData }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GetMailData(EmailBO objEmailBO, List<SoldaFen.BO.MacroTemplate> lstMacroTemplate, List<DraroTro.BO.Helper.Attachment> lstAttachments, int emp_code)
        {
            string ModuleNameToDisplay = string.Empty;

            DraroTro.BLL.EmployeeManager objEmployeeManager = new DraroTro.BLL.EmployeeManager(objDalriTra);
            SoldaFen.BLL.MacroMasterManager objMacroMasterManager = new SoldaFen.BLL.MacroMasterManager(objDalriTra);

            // Loads the macro definitions for the module together with the shared "Email_Common"
            // set, and sets ModuleNameToDisplay by ref.
            List<SoldaFen.BO.MacroMaster> lstMacroMaster = this.GetMacroMasterList(objEmailBO.emailModule, ref ModuleNameToDisplay);
            bool isMatched = false;
            // uploadPath is the full logo folder path; the logo attachment carries it encoded so
            // that SendMail's DecodePath can turn it back.
            string uploadPath = CommonController.GetFullPath(this.fileUploadPath.Replace("~/", ""));
            var lstNameOfAttachment = new StringBuilder();
            var passwordAttachment = new DraroTro.BO.Helper.Attachment();
            passwordAttachment.uploadPath = CommonController.EncodePath(uploadPath);
            objEmailBO.emp_code = emp_code;
            // Limits the employee query to this one emp_code and pairs each requested column with
            // the table it comes from.
            var objStandardFilters = new DraroTro.BO.StandardFilters();
            objStandardFilters.EmployeeID = emp_code.ToString();
            Dictionary<string, string> scFieldList = new Dictionary<string, string>();
            scFieldList.Add("emp_code", "empinfo");
            scFieldList.Add("emp_t_code", "empinfo");
            scFieldList.Add("emp_name", "empinfo");
            scFieldList.Add("Email", "empinfo");
            scFieldList.Add("AltEmailID", "empinfo");
            scFieldList.Add("com_name", "user_info");
            scFieldList.Add("Logo1", "user_info");
            scFieldList.Add("do_left", "empinfo");
            DataTable dtEmployee = objEmployeeManager.GetList(objStandardFilters, scFieldList, 0);

            // Takes the first matching row, or null when the employee is not found.
            var dr = dtEmployee.AsEnumerable().FirstOrDefault();
            if (lstMacroTemplate != null)
            {
                // When the template has no @@passwordinfo macro but some attachment asks for a
                // password, setAttachment runs here once, so the PDFs are still protected without
                // the password text going into the body.
                isMatched = lstMacroTemplate.Any(a => a.MacroName.ToLower() == "@@passwordinfo");
                if (!isMatched && lstAttachments.Any(x => x.addPassword == true))
                {
                    setAttachment(objEmailBO, lstAttachments, lstNameOfAttachment);
                }
                foreach (SoldaFen.BO.MacroTemplate objMacroTemplate in lstMacroTemplate)
                {
                    // Matches macros by name ignoring case; a macro with no master entry goes to
                    // the else branch, where only @@do_left is filled.
                    SoldaFen.BO.MacroMaster objMacroMaster = lstMacroMaster.Where(a => a.MacroName.ToLower() == objMacroTemplate.MacroName.ToLower()).FirstOrDefault();
                    if (objMacroMaster != null)
                    {
                        // A field-bound macro takes its value from the employee row only when its
                        // table is empinfo or user_info and a row was found.
                        if (!String.IsNullOrEmpty(objMacroMaster.FieldName))
                        {
                            if (!String.IsNullOrEmpty(objMacroMaster.TabName))
                            {
                                if (objMacroMaster.TabName.ToLower() == "empinfo" || objMacroMaster.TabName.ToLower() == "user_info")
                                {
                                    if (dr != null)
                                    {
                                        // Logo1 becomes a full file path in the template, and its
                                        // file name is kept so that the logo is attached below.
                                        if (objMacroMaster.FieldName == "Logo1")
                                        {
                                            objMacroTemplate.MacroValue = System.IO.Path.Combine(uploadPath, (Convert.ToString(dr["Logo1"])));
                                            passwordAttachment.savedFileName = Convert.ToString(dr["Logo1"]);
                                        }
                                        else
                                            if (dr.Table.Columns.Contains(objMacroMaster.FieldName))
                                        {
                                            objMacroTemplate.MacroValue = dr[objMacroMaster.FieldName];
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Macros without a field are computed: the month macros format their
                            // month-year value as a short month name with "MMM", and @@year copies
                            // objEmailBO.Year.
                            if (objMacroMaster.MacroName.ToLower() == "@@formonth")
                                objMacroTemplate.MacroValue = SpineCommonLib.SpineStdFunctions.GetMonthYearName(objEmailBO.mnth_year, "MMM");
                            else
                                if (objMacroMaster.MacroName.ToLower() == "@@frommonth")
                                objMacroTemplate.MacroValue = SpineCommonLib.SpineStdFunctions.GetMonthYearName(objEmailBO.frmMnthYear, "MMM");
                            else if (objMacroMaster.MacroName.ToLower() == "@@tomonth")
                                objMacroTemplate.MacroValue = SpineCommonLib.SpineStdFunctions.GetMonthYearName(objEmailBO.toMnthYear, "MMM");
                            else if (objMacroMaster.MacroName.ToLower() == "@@passwordinfo")
                            {
                                // Starts a fresh builder so the macro gets only this pass's text,
                                // such as "This {module} document is protected with password, your
                                // password is your {pattern}", with one such sentence added for
                                // each protected attachment.
                                lstNameOfAttachment = new StringBuilder();
                                setAttachment(objEmailBO, lstAttachments, lstNameOfAttachment);
                                objMacroTemplate.MacroValue = lstNameOfAttachment.ToString();
                            }
                            else if (objMacroMaster.MacroName.ToLower() == "@@year")
                                objMacroTemplate.MacroValue = objEmailBO.Year;
                        }
                    }
                    else
                    {
                        // Date of leaving is formatted when present; null or DBNull gives an empty
                        // string.
                        if (objMacroTemplate.MacroName.ToLower() == "@@do_left")
                        {
                            objMacroTemplate.MacroValue = dr["do_left"] != null && dr["do_left"] != DBNull.Value ? SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(dr["do_left"])) : string.Empty;

                        }
                    }
                }
                // Letters show their own subject as the module name, and every other module shows
                // the display name from GetMacroMasterList.
                if (objEmailBO.emailModule == EmailModule.Letters)
                {
                    lstMacroTemplate.Add(new SoldaFen.BO.MacroTemplate { MacroName = "@@ModuleName", MacroValue = objEmailBO.Subject });
                }
                else
                {
                    lstMacroTemplate.Add(new SoldaFen.BO.MacroTemplate { MacroName = "@@ModuleName", MacroValue = ModuleNameToDisplay });
                }
                // emlOption 2 sends to AltEmailID, and any other value sends to Email; the raw
                // column value is passed through.
                if (objEmailBO.emlOption == 2)
                {
                    lstMacroTemplate.Add(new SoldaFen.BO.MacroTemplate { MacroName = "@@eml", MacroValue = dr["AltEmailID"] });

                }
                else
                {
                    lstMacroTemplate.Add(new SoldaFen.BO.MacroTemplate { MacroName = "@@eml", MacroValue = dr["Email"] });
                }

                // add attachments
                if (!string.IsNullOrWhiteSpace(passwordAttachment.savedFileName))
                {
                    lstAttachments.Add(passwordAttachment);
                }

                // Sends the changed macro and attachment lists back, including any addPassword
                // flags that setAttachment cleared.
                return Json(new { result = true, lstMacroTemplate = lstMacroTemplate, lstAttachments = lstAttachments }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { result = false }, JsonRequestBehavior.AllowGet);

            }


        }

        /// <summary>
        /// For each attachment that asks for a password, it writes a protected copy into the
        /// passPrt subfolder and appends the explanation text. When the password is empty or the
        /// file name is not plain, it clears addPassword, so SendMail sends the unprotected
        /// original instead.
        /// </summary>
        private void setAttachment(EmailBO objEmailBO, List<DraroTro.BO.Helper.Attachment> lstAttachments, StringBuilder sbPasswordInfo)
        {
            foreach (DraroTro.BO.Helper.Attachment objAttachment in lstAttachments)
            {
                string pdfPassword = string.Empty;
                string sModuleName = string.Empty;
                string FilePath = CommonController.GetServerMapPath(CommonController.DecodePath(objAttachment.uploadPath));
                // Depends only on objEmailBO, so every attachment in the loop gets the same
                // pattern and password.
                string FilePassPattern = GetFilePassPatternforEmail(objEmailBO, ref pdfPassword, ref sModuleName);
                // The plain-name check keeps savedFileName from adding directory parts to the
                // source and target paths built below.
                if (objAttachment.addPassword && pdfPassword != "" && IsPlainFileName(objAttachment.savedFileName))
                {
                    sbPasswordInfo.Append(string.Format("This {0} document is protected with password, ", sModuleName));
                    sbPasswordInfo.Append("your password is your ");
                    sbPasswordInfo.Append(FilePassPattern);

                    // Reads {FilePath}{name} and writes the protected copy under
                    // {FilePath}{passPrt}, keeping the same file name.
                    AlreRex.Models.PDFCreator.AttachPasswordToPdf($"{FilePath}{objAttachment.savedFileName}",
                        $"{FilePath}{passPrt}",
                        objAttachment.savedFileName, pdfPassword);
                }
                else
                {
                    objAttachment.addPassword = false;
                }
            }
        }

        /// <summary>
        /// True only for a non-empty name with no directory part, not made only of dots, and with
        /// no invalid file-name characters. For example, "a.pdf" passes, "../a.pdf" fails because
        /// GetFileName gives "a.pdf", and ".." fails because trimming the dots leaves nothing.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name == Path.GetFileName(name)
                && name.Trim('.').Length > 0
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Builds the attachment collection, rewrites the URLs in the HTML body into local paths,
        /// logs company-wise letters, and sends the mail with or without CC. Returns isSent
        /// together with the module.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async System.Threading.Tasks.Task<ActionResult> SendMail(EmailBO objEmailBO, string htmlData, string mailAddress, List<DraroTro.BO.Helper.Attachment> lstAttachments)
        {
            string fromMailAddress = string.Empty;
            string subject = objEmailBO.Subject;
            bool isSent = true;
            string fileName = string.Empty;
            fromMailAddress = ConfigurationManager.AppSettings["FromAddress"];
            MailMessage msg = new MailMessage();
            // Modules are compared by their lowercased names; for the four payslip kinds a subject
            // "Payslip" with emp_t_code E1 becomes "Payslip [Emp Code : E1 ]".
            if (objEmailBO.emailModule.ToString().ToLower() == EmailModule.PaySlip.ToString().ToLower()
                || objEmailBO.emailModule.ToString().ToLower() == EmailModule.SuppPayslip.ToString().ToLower()
                || objEmailBO.emailModule.ToString().ToLower() == EmailModule.YearlyPayslip.ToString().ToLower()
                || objEmailBO.emailModule.ToString().ToLower() == EmailModule.ArrearPayslip.ToString().ToLower())
            {
                if (!string.IsNullOrWhiteSpace(objEmailBO.emp_t_code))
                {
                    subject = objEmailBO.Subject + " [Emp Code : " + objEmailBO.emp_t_code + " ]";
                }
            }

            // An attachment is skipped without notice when its path is empty, its name is not
            // plain, or the file does not exist.
            if (lstAttachments != null)
            {
                foreach (var attachments in lstAttachments)
                {
                    if (!string.IsNullOrEmpty(attachments.uploadPath) && IsPlainFileName(attachments.savedFileName))
                    {
                        // Undoes the EncodePath applied in GetMailData before the path is compared
                        // or mapped.
                        attachments.uploadPath = CommonController.DecodePath(attachments.uploadPath);
                        fileName = attachments.savedFileName;
                        // Logo paths arrive as URLs: the site's scheme, host and application path
                        // are replaced with the application's base directory to get a file path.
                        if (attachments.uploadPath.Contains("/CompanyLogo/"))
                        {
                            attachments.uploadPath = attachments.uploadPath.Replace(System.Web.HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) + System.Web.HttpContext.Current.Request.ApplicationPath, AppDomain.CurrentDomain.BaseDirectory);
                            if (Convert.ToString(Session["CommonUserDataPath"]) != "")
                            {
                                // The session data path, lowercased, with backslashes turned to
                                // forward slashes and leading separators trimmed, is found and
                                // replaced by the session value. For example, "\UserData" is
                                // searched as "userdata" and put back as "\UserData"; the match is
                                // case-sensitive.
                                string userDataPath = Convert.ToString(Session["CommonUserDataPath"]).ToLower().Replace("\\", "/");
                                userDataPath = userDataPath.TrimStart(Path.DirectorySeparatorChar);
                                userDataPath = userDataPath.TrimStart(Path.AltDirectorySeparatorChar);
                                attachments.uploadPath = attachments.uploadPath.Replace(userDataPath, Convert.ToString(Session["CommonUserDataPath"]).Replace("\\\\", "/"));
                            }
                            if (System.IO.File.Exists(attachments.uploadPath + attachments.savedFileName))
                            {
                                var att = new System.Net.Mail.Attachment(attachments.uploadPath + attachments.savedFileName);
                                // The attachment shows the saved file name to the recipient rather
                                // than the full path.
                                att.Name = fileName;
                                msg.Attachments.Add(att);
                            }
                        }
                        else
                        {
                            // Other files are mapped from their virtual path, and passPrt is
                            // inserted when addPassword survived setAttachment, so the protected
                            // copy is the one that is sent.
                            if (System.IO.File.Exists(CommonController.GetServerMapPath(attachments.uploadPath + (attachments.addPassword ? passPrt : "") + attachments.savedFileName)))
                            {
                                var att = new System.Net.Mail.Attachment(CommonController.GetServerMapPath(attachments.uploadPath + (attachments.addPassword ? passPrt : "") + attachments.savedFileName));
                                att.Name = fileName;
                                msg.Attachments.Add(att);
                            }
                        }
                    }
                }
            }
            // The body goes through the same URL-to-base-directory rewriting as the logo paths,
            // after the template CSS link placeholder has been replaced.
            htmlData = htmlData.Replace(CommonController.templateCssLinkDepth, AppDomain.CurrentDomain.BaseDirectory);
            htmlData = htmlData.Replace(System.Web.HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) + System.Web.HttpContext.Current.Request.ApplicationPath, AppDomain.CurrentDomain.BaseDirectory);
            if (Convert.ToString(Session["CommonUserDataPath"]) != "")
            {
                string userDataPath = Convert.ToString(Session["CommonUserDataPath"]).ToLower().Replace("\\", "/");
                userDataPath = userDataPath.TrimStart(Path.DirectorySeparatorChar);
                userDataPath = userDataPath.TrimStart(Path.AltDirectorySeparatorChar);
                htmlData = htmlData.Replace(userDataPath, Convert.ToString(Session["CommonUserDataPath"]).Replace("\\\\", "/"));
            }

            // Letters are logged only when the setup value Masters/CompWiseLetterTemplate is
            // exactly "1"; a missing setting gives null, so nothing is logged.
            bool IsCompanyWiseLetters = false;
            SoldaFen.BLL.AppSetUpManager objAppSetUpManager = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
            string Setupvalue = objAppSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue;
            if (Setupvalue == "1")
            {
                IsCompanyWiseLetters = true;
            }

            if (objEmailBO.emailModule == EmailModule.Letters & IsCompanyWiseLetters == true)
            {
                // Logged before sending, so a failed send still leaves a log row; fileName is the
                // last attachment that passed the checks, or empty when none did.
                AddLetterMailLog(objEmailBO, fileName);
            }
            SpineCommonLib.SpineEmail objSpineEmail = new SpineCommonLib.SpineEmail();
            if (!String.IsNullOrEmpty(objEmailBO.CC_Email))
            {
                // CC addresses are split on commas and not trimmed, so "a@x, b@x" passes " b@x"
                // with its leading space.
                List<string> CC_Email = objEmailBO.CC_Email.Split(',').ToList();
                isSent = await objSpineEmail.SendEmail(fromMailAddress, mailAddress, subject, htmlData, true, null, CC_Email, msg.Attachments);
            }
            else
            {
                isSent = await objSpineEmail.SendEmail(fromMailAddress, mailAddress, subject, htmlData, true, msg.Attachments);
            }


            // isSent is whatever SendEmail returned; the caller decides which employees failed.
            return Json(new { isSent = isSent, emailModule = objEmailBO.emailModule }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Writes the names of the employees who got no email to a text file under
        /// EmailErrorLogGenratePath/{module}/, and returns the file name and its virtual folder.
        /// The folder uses the module of the first entry only.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GenrateEmailErrorLog(List<EmailBO> lstEmailBO)
        {
            string ErrorFolderPath = string.Empty;
            string Message = string.Empty;
            string FileName;
            string EmailErrorLog;
            try
            {
                if (lstEmailBO != null && lstEmailBO.Count() > 0)
                {
                    FileName = string.Empty;
                    EmailErrorLog = string.Empty;
                    var errorLogdata = new StringBuilder();
                    var objStandardFilters = new DraroTro.BO.StandardFilters();
                    errorLogdata.AppendLine("List Of Employees Which does not received an Email : ");
                    if (lstEmailBO != null && lstEmailBO.Count > 0)
                        objStandardFilters.EmployeeID = string.Join(",", lstEmailBO.Select(a => a.emp_code.ToString()));

                    var objEmployeeManager = new DraroTro.BLL.EmployeeManager(objDalriTra);
                    List<DraroTro.BO.Employee> lstEmployee = objEmployeeManager.GetList(objStandardFilters);

                    EmailBO objEmail = lstEmailBO.FirstOrDefault();
                    // The timestamp in the name goes down to milliseconds, so a run only clashes
                    // with an existing file when it falls in the same millisecond.
                    FileName = "ErrorLog_Email_" + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";

                    ErrorFolderPath = CommonController.GetServerMapPath(string.Concat(EmailErrorLogGenratePath, "/", objEmail.emailModule, "/"));
                    EmailErrorLog = string.Concat(EmailErrorLogGenratePath, "/", objEmail.emailModule, "/");

                    foreach (var emp in lstEmployee)
                    {
                        errorLogdata.AppendLine(emp.emp_t_code + "-" + Convert.ToString(emp.emp_name));
                    }

                    // The heading line is always appended, so the builder is never blank and the
                    // file is written even when no employee record is found.
                    if (!string.IsNullOrWhiteSpace(errorLogdata.ToString()))
                    {
                        if (!System.IO.Directory.Exists(ErrorFolderPath))
                            System.IO.Directory.CreateDirectory(ErrorFolderPath);
                        if (System.IO.File.Exists(ErrorFolderPath + FileName))
                            System.IO.File.Delete(ErrorFolderPath + FileName);
                        if (errorLogdata.Length > 0)
                        {
                            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(ErrorFolderPath + FileName))
                            {
                                sw.Write(errorLogdata.ToString());
                                // The count comes from the posted entries, not from the employee
                                // records that were found.
                                Message = string.Format("Facing Issue while sending email to {0} employees , please view the error log file.", lstEmailBO.Count());

                            }
                        }
                    }

                    return Json(new { result = true, FileName = FileName, Url = EmailErrorLog, Message = Message }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { result = false, Message = "No Employee Found." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception)
            {
                // Any exception ends here with a generic message, and its details are not
                // returned.
                return Json(new { result = false, Message = "Error while genrating log file." }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Loads the records for the chosen module. For PaySlip and Form16 a record whose generated
        /// PDF exists is wrapped with a FileUploder, and any other record is added as it is, so the
        /// list mixes two shapes. TaxProjection returns the manager's list unchanged.
        /// </summary>
        private IList GetEmployees(EmailBO objEmailBO)
        {
            IList lstData = null;
            List<object> lstSalaryEmployee = null;
            switch (objEmailBO.emailModule)
            {
                case EmailModule.PaySlip:
                    var objSalaryStructureManager = new SpineSalary.BLL.SalaryStructureManager(SalaryPayType.MonthlyPaySlip, objDalriTra);
                    var lstSalStruct = objSalaryStructureManager.GetList(objEmailBO.objStandardFilters, 0, objEmailBO.mnth_year, 0, objEmailBO.BatchId, false);

                    if (lstSalStruct != null)
                    {
                        lstSalaryEmployee = new List<object>();
                        foreach (var objSalStruct in lstSalStruct)
                        {
                            // The file looked for is {mDbName}_{emp_t_code}_{mnth_year}.pdf inside
                            // paySlipGenratePath/{mnth_year}/, and this must match where the
                            // payslip PDFs are written.
                            string FileName = $"{mDbName}_{objSalStruct.objEmployee.emp_t_code}_{objSalStruct.mnth_year}.pdf";
                            string FilePath = $"{paySlipGenratePath}{objSalStruct.mnth_year}/";

                            if (System.IO.File.Exists(CommonController.GetServerMapPath(FilePath + FileName)))
                            {
                                FileUploder data = new FileUploder { savedFileName = FileName, uploadPath = FilePath, userFileName = "Download File" };
                                lstSalaryEmployee.Add(new { objSalaryStructure = objSalStruct, objFileUploader = data, });
                            }
                            else
                            {
                                lstSalaryEmployee.Add(objSalStruct);
                            }
                        }
                        lstData = lstSalaryEmployee;
                    }
                    break;
                case EmailModule.TaxProjection:
                    string errMsg = string.Empty;
                    var objTaxProjectionManager = new SpineSalary.BLL.Tax.TaxProjectionManager(objDalriTra);
                    lstData = objTaxProjectionManager.GetList(objEmailBO.objStandardFilters
                        , objEmailBO.frmMnthYear
                        , objEmailBO.toMnthYear
                        , string.Empty, false
                        , ref errMsg
                        , false
                        , false
                        , false
                        , false
                        , false
                        , false
                        , string.Empty
                        , false);

                    break;
                case EmailModule.Form16:
                    var objForm16Manager = new SpineSalary.BLL.Tax.Form16Manager(objDalriTra);
                    var lstForm16 = objForm16Manager.GetList(objEmailBO.objStandardFilters, SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(objEmailBO.frmMnthYear), SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(objEmailBO.toMnthYear));

                    if (lstForm16 != null)
                    {
                        lstSalaryEmployee = new List<object>();
                        foreach (var objSalStruct in lstForm16)
                        {
                            // The name uses the year span: a FromDate in year N and a ToDate in
                            // year N+1 give "{mDbName}_{code}_N-N+1.pdf" in folder "N-N+1/".
                            string FileName = $"{mDbName}_{objSalStruct.objEmployee.emp_t_code}_{objSalStruct.FromDate.Year}-{objSalStruct.ToDate.Year}.pdf";
                            string FilePath = $"{form16GeneratePath}{objSalStruct.FromDate.Year}-{objSalStruct.ToDate.Year}/";

                            if (System.IO.File.Exists(CommonController.GetServerMapPath(FilePath + FileName)))
                            {
                                FileUploder data = new FileUploder { savedFileName = FileName, uploadPath = FilePath, userFileName = "Download File" };
                                lstSalaryEmployee.Add(new { objForm16 = objSalStruct, objFileUploader = data, });
                            }
                            else
                            {
                                lstSalaryEmployee.Add(objSalStruct);
                            }
                        }
                        lstData = lstSalaryEmployee;
                    }
                    break;
                // Form12BB, Letters and every other module leave lstData null, so View returns a
                // null Table for them.
                case EmailModule.Form12BB:
                    break;
                case EmailModule.Letters:
                    break;
                default:
                    break;
            }
            return lstData;
        }

        /// <summary>
        /// Fills the ViewBag lists the Index view needs, each with the matching objEmailBO value
        /// preselected.
        /// </summary>
        private void FillDropDown(EmailBO objEmailBO)
        {
            ViewBag.mnth_year = CommonController.FillProcessedMonthsDropDown(objEmailBO.mnth_year, false, false, 0);

            List<SelectListItem> Module = new List<SelectListItem>();
            // Only five modules are offered, valued by their enum integers, while other modules
            // such as SuppPayslip reach the actions only through other callers.
            Module.Add(new SelectListItem { Text = "PaySlip", Value = Convert.ToInt32(EmailModule.PaySlip).ToString() });
            Module.Add(new SelectListItem { Text = "Tax Projection", Value = Convert.ToInt32(EmailModule.TaxProjection).ToString() });
            Module.Add(new SelectListItem { Text = "Form 16", Value = Convert.ToInt32(EmailModule.Form16).ToString() });
            Module.Add(new SelectListItem { Text = "Form 12 BB", Value = Convert.ToInt32(EmailModule.Form12BB).ToString() });
            Module.Add(new SelectListItem { Text = "Letter Writing", Value = Convert.ToInt32(EmailModule.Letters).ToString() });

            ViewBag.emailModule = new SelectList(Module, "Value", "Text", (int)objEmailBO.emailModule);

            ViewBag.ToMonth = CommonController.GetMonths(objEmailBO.ToMonth);

            DraroTro.BLL.CompanyManager objCompanyManager = new DraroTro.BLL.CompanyManager(objDalriTra);
            var companydata = objCompanyManager.GetList();
            if (companydata != null)
                ViewBag.CompId = new SelectList(companydata, "CompId", "com_name", objEmailBO.CompId);
            else
                ViewBag.CompId = new SelectList(new List<string>(), "CompId", "com_name");

            SpineSalary.BLL.BatchMastManager objBatchMastManager = new SpineSalary.BLL.BatchMastManager(objDalriTra);
            // Batches are listed for the selected month; each label is "GU_BatchId (Remark)", or
            // just GU_BatchId when Remark is empty.
            var arrBatchMast = objBatchMastManager.GetList(objEmailBO.mnth_year, 0);
            if (arrBatchMast != null)
            {
                var data = (arrBatchMast.Select(a => new
                {
                    BatchId = a.Batchid,
                    BatchName = a.Remark != "" ? a.GU_BatchId + " (" + a.Remark + ")" : a.GU_BatchId
                })).ToList();
                ViewBag.BatchId = new SelectList(data, "BatchId", "BatchName", objEmailBO.BatchId);
            }
            else
                ViewBag.BatchId = new SelectList(new List<string>(), "BatchId", "GU_BatchId");

            List<SelectListItem> htmlTemplate = new List<SelectListItem>();
            // A missing template folder gives an empty list; each item's value is the template
            // path with a leading "~/" replaced by "../" plus the file name.
            if (System.IO.Directory.Exists(CommonController.GetServerMapPath(emailTemplatePath)))
            {
                string[] fileNames = System.IO.Directory.GetFiles(CommonController.GetServerMapPath(emailTemplatePath), "*.html");

                if (fileNames != null)
                {
                    foreach (var fileName in fileNames)
                    {
                        FileInfo info = new FileInfo(fileName);
                        htmlTemplate.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(info.Name), Value = emailTemplatePath.Replace("~/", "../") + info.Name });
                    }
                }
            }
            ViewBag.htmlTemplate = htmlTemplate;
        }

        /// <summary>
        /// Maps the module to its macro module key and display name. Letters, FNFStatement and any
        /// unlisted module pass an empty key, so the lookup gets an empty string next to
        /// "Email_Common"; modules with no case leave ModuleNameToDisplay unchanged.
        /// </summary>
        private List<SoldaFen.BO.MacroMaster> GetMacroMasterList(EmailModule emailModule, ref string ModuleNameToDisplay)
        {
            string moduleName = string.Empty;
            SoldaFen.BLL.MacroMasterManager objMacroMasterManager = new SoldaFen.BLL.MacroMasterManager(objDalriTra);
            switch (emailModule)
            {
                case EmailModule.PaySlip:
                    moduleName = "Email_MnthPayslip";
                    ModuleNameToDisplay = "PaySlip";
                    break;
                case EmailModule.SuppPayslip:
                    moduleName = "Email_SuppPayslip";
                    ModuleNameToDisplay = "Supplementary PaySlip";
                    break;
                case EmailModule.YearlyPayslip:
                    moduleName = "Email_YrlyPayslip";
                    ModuleNameToDisplay = "Yearly PaySlip";
                    break;
                case EmailModule.ArrearPayslip:
                    moduleName = "Email_ArrearsPayslip";
                    ModuleNameToDisplay = "Arrears PaySlip";
                    break;
                case EmailModule.TaxProjection:
                    moduleName = "Email_TaxProjctn";
                    ModuleNameToDisplay = "Tax Projection";
                    break;
                case EmailModule.EmpCTC:
                    moduleName = "Email_EmpCTC";
                    ModuleNameToDisplay = "CTC";
                    break;
                case EmailModule.Form16:
                    moduleName = "Email_Form16";
                    ModuleNameToDisplay = "Form 16";
                    break;
                case EmailModule.Form12BB:
                    moduleName = "Email_Form12BB";
                    ModuleNameToDisplay = "Form 12 BB";
                    break;
                case EmailModule.Letters:
                    moduleName = "";
                    ModuleNameToDisplay = "Letter Writing";
                    break;
                case EmailModule.FNFStatement:
                    moduleName = "";
                    ModuleNameToDisplay = "Final Settlement";
                    break;
                default:
                    break;
            }
            return objMacroMasterManager.GetMacroMaster(new List<string> { moduleName, "Email_Common" });
        }

        #region
        /// <summary>
        /// Fills FilePassDetails for the module and asks setup for the pattern text shown to
        /// employees. It then gets the actual PDF password for the employee and returns the
        /// module's display string through the ref parameters.
        /// </summary>
        private string GetFilePassPatternforEmail(EmailBO objEmailBO, ref string pdfPassword, ref string sModuleName)
        {
            string FilePassPattern = string.Empty;
            SoldaFen.BLL.AppSetUpManager objAppSetUpManager = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
            SoldaFen.BO.FilePassDetails objFilePassDetails = new SoldaFen.BO.FilePassDetails();

            switch (objEmailBO.emailModule)
            {
                case EmailModule.PaySlip:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    // Single-period modules (PaySlip, SuppPayslip, EmpCTC) use mnth_year as the
                    // period value.
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.mnth_year);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.PaySlip;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.TaxProjection:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    // Range modules join the two period values as text before parsing them, so 12
                    // and 34 become "1234", which gives 1234.
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.frmMnthYear + "" + objEmailBO.toMnthYear);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.TaxProjection;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.Form16:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.frmMnthYear + "" + objEmailBO.toMnthYear);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.Form16;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.Form12BB:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.frmMnthYear + "" + objEmailBO.toMnthYear);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.Form12BB;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.Letters:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.frmMnthYear + "" + objEmailBO.toMnthYear);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.Letter;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.SuppPayslip:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.mnth_year);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.SuppPaySlip;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.YearlyPayslip:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.frmMnthYear + "" + objEmailBO.toMnthYear);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.YearlyPaySlip;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.ArrearPayslip:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.frmMnthYear + "" + objEmailBO.toMnthYear);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.ArrearPaySlip;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                case EmailModule.EmpCTC:
                    objFilePassDetails.EmpCode = objEmailBO.emp_code;
                    objFilePassDetails.MnthYear = Convert.ToDouble(objEmailBO.mnth_year);
                    objFilePassDetails.ModuleName = SoldaFen.BO.TemplateModules.EmployeeCTC;
                    FilePassPattern = objAppSetUpManager.GetItemFilePassPatternforEmail(objFilePassDetails);
                    break;
                default:
                    break;
            }
            // The password comes from the employee code, the period value turned back into a
            // string, and the module; an empty result makes setAttachment skip protection.
            if (objFilePassDetails != null)
            {
                DraroTro.BLL.EmployeeManager objEmployeeManager = new DraroTro.BLL.EmployeeManager(objDalriTra);
                pdfPassword = objEmployeeManager.GetEmpPasswordFromPasswordPattern(objFilePassDetails.EmpCode, Convert.ToString(objFilePassDetails.MnthYear), true, objFilePassDetails.ModuleName);
                sModuleName = objFilePassDetails.ModuleName.GetStringValue();
            }
            return FilePassPattern;
        }
        #endregion

        #region Added
        /// <summary>
        /// Saves one LetterMailLog row for a sent letter, with SrNo 0. Save reports success by
        /// returning a null or empty string, and any exception is thrown on to SendMail before the
        /// mail is sent.
        /// </summary>
        private bool AddLetterMailLog(EmailBO objEmailBO, string FileName)
        {
            try
            {
                bool IsSuceess = false;

                objLetterMailLogManager = new SoldaFen.BLL.LetterMailLogManager(objDalriTra);

                SoldaFen.BO.LetterMailLog objLetterMailLog = new SoldaFen.BO.LetterMailLog();

                objLetterMailLog.SrNo = 0;
                objLetterMailLog.Emp_Code = objEmailBO.emp_code;
                objLetterMailLog.CompId = objEmailBO.CompId;
                objLetterMailLog.TemplateName = objEmailBO.AttachmentTemplate;
                objLetterMailLog.FileName = FileName;
                objLetterMailLog.DateTime = DateTime.Now;
                objLetterMailLog.LetterSourceType = objEmailBO.LetterSourceType;
                string str = objLetterMailLogManager.Save(objLetterMailLog);
                if (string.IsNullOrEmpty(str))
                {
                    IsSuceess = true;
                }
                return IsSuceess;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
