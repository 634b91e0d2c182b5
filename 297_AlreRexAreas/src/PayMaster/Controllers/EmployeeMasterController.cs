/*
 * Serves the employee master screens: the constructor restores a session-held object and decides
 * the page title and maker/checker mode, and the actions answer the page's AJAX calls. Those calls
 * cover field visibility and edit rights, salary columns, age and confirmation dates, uniqueness
 * and duplicate checks, and photo upload, delete and download. Each data action builds a fresh
 * manager from objDalriTra, so every one depends on the constructor having found that object in
 * session. IsInsideFolder guards the download and delete paths. Add checks the licensed employee
 * count before showing a blank employee form.
 */
namespace AlreRex.Areas.PayMaster.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using SpineCommonLib;
    using SoldaFen.BLL;
    using SoldaFen.BO;
    using SoldaFen.BO.Helpers;
    using SoldaFen.BO.ListView;
    using DraroTro.BO;
    using DraroTro.BO.EmployeeInfo;
    using DraroTro.BO.Salary;
    using DraroTro.BLL;
    using DraroTro.BLL.EmployeeInfo;
    using SpineSalary.BLL;
    using AlreRex.Areas.GeneralUtility.Controllers;
    using AlreRex.Models;
    using System.Data.SqlClient;
    using SpineDBHelper;
    using DraroTro.BLL.Recruitment;
    using HiQPdf;
    using System.Net.Mail;

    public partial class EmployeeMasterController : AlreRex.Controller
    {
        private DraroTro.BO.Employee objEmployee = null;
        private EmployeeManager objEmployeeManager = null;
        /// <summary>
        /// Set only by the constructor from session, then handed to every manager and to the key
        /// lookup in Add; it stays null when the session entry is missing.
        /// </summary>
        private DalriTra objDalriTra = null;

        private PageFieldManager objPageFieldManager = null;
        private SalaryMonthManager objSalaryMonthManager = null;
        private GroupFieldRightsManager objGroupFieldRightsManager = null;

        private PersonalDetailManager objPersonalDetailManager = null;
        private EmpInfo_IntManager objEmpInfo_IntManager = null;
        private QualificationManager objQualificationManager = null;
        private FamilyMembersManager objFamilyMemberManager = null;
        private VisaInfoManager objVisaInfoManager = null;
        private BankDetailManager objBankDetailManager = null;
        private PoliciesManager objPoliciesManager = null;
        private SuretiesManager objSuritiesManager = null;
        private LiabilitiesManager objLiabilitiesManager = null;
        private SocialResponsibilitiesManager objSocialResponsibilitiesManager = null;
        private RelationInOrgManager objRelationInOrgManager = null;
        private LanguageInfoManager objLanguageInfoManager = null;

        private SkillInfoManager objSkillInfoManager = null;
        private PreviousExprienceManager objPreviousExprienceManager = null;
        private GroupMultiMastManager objGroupMultiMastManager = null;
        private NomineeInfoManager objNomineeInfoManager = null;
        private SalaryColumnManager objSalaryColumnManager = null;
        private LetterMailLogManager objLetterMailLogManager = null;

        private PersonalDetail objPersonal = null;
        private EmpInfo_Int objEmpInfo_Int = null;

        private List<PageField> lstPageField = null;
        private List<Qualification> lstQualification = null;
        private List<FamilyMembers> lstFamilyMembers = null;
        private List<VisaInfo> lstVisaInfo = null;
        private List<BankDetail> lstBankDetail = null;
        private List<Policies> lstPolicies = null;
        private List<Sureties> lstSurities = null;
        private List<Liabilities> lstLiabilities = null;

        private List<SocialResponsibilities> lstSocialResponsibilities = null;
        private List<RelationInOrg> lstRelationInOrg = null;
        private List<LanguageInfo> lstLanguageInfo = null;
        private List<SkillInfo> lstSkillInfo = null;
        private List<MilestoneInfo> lstMilestoneInfo = null;
        private List<PreviousExprience> lstPreviousExprience = null;
        private List<GroupMultiMast> lstGroupMultiMast = null;

        private List<NomineeInfo> lstNomineeInfo = null;

        private List<LetterMailLog> lstLetterMailLog = null;

        /// <summary>
        /// Static, so one value is shared by every request in the process; LogDuplicateAdharPan
        /// uses it as the leading part of each log file name.
        /// </summary>
        public static string DuplicateLogfileName;
        private CanEmpInfoManager objCandidateManager = null;
        /// <summary>
        /// Static and created once, so the same list instance is shared by all controller instances
        /// and all users.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>();
        private string MilestoneDocUploadPath = CommonController.MileStonePath;
        private string EmpPhotoUploadPath = CommonController.EmployeePhotoUploadPath;
        /// <summary>
        /// The photo folder path with Sample.jpg appended; DeleteImage prefixes it with the
        /// application folder name to build the placeholder URL it returns.
        /// </summary>
        private string SamplePhoto = CommonController.EmployeePhotoUploadPath + "Sample.jpg";
        private string SalaryCardSettingPath = CommonController.SalaryCardSettingPath;
        private string CustomDocPath = CommonController.EmployeeCustomDocPath;
        private string VisaDocPath = CommonController.visaDoc;
        private string PassportDocPath = CommonController.PassportDoc;
        private string errMsg = string.Empty;
        /// <summary>
        /// Holds "M", "C" or stays empty; only the constructor assigns it, based on the query
        /// string.
        /// </summary>
        private string makerChecker = "";
        private string CovidCert1Suffix = "_1";
        private string CovidCert2Suffix = "_2";
        private string CovidCert3Suffix = "_3";
        private string AllowedExtensionsForCerti = ".pdf,.png,.jpg,.jpeg";
        public string DuplicateLogGeneratePath = CommonController.DuplicateLogsGeneratePath;

        #region Constructor

        /// <summary>
        /// Runs for every request to this controller. The session key is "DalriTra" plus the
        /// session ID, so each session reads only its own entry. Title branches are tried in order,
        /// and the first match wins. For example, action PreviousExp with ?type=M gets the pre_exp
        /// title and leaves makerChecker empty, because the action test comes first.
        /// </summary>
        public EmployeeMasterController()
        {
            // With no session entry nothing below runs, leaving objDalriTra null and no title set.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                objCandidateManager = new CanEmpInfoManager(objDalriTra);

                // Turns the app-relative "~/" prefix into a relative URL that climbs two levels,
                // for use by the views.
                ViewBag.EmpPhotoUploadPath = EmpPhotoUploadPath.Replace("~/", "../../");
                // GetRequiredString throws when the route carries no "action" value, so this needs
                // a routed request.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action") ==
                        "GetPrvExpDetailsPartial"
                        || System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action") ==
                        "PrvExpDetailsPartial"
                        || System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action") ==
                        "PreviousExp"
                        )
                {
                    ViewBag.Title = objUserPageManager.GetPageHeader("pre_exp");
                }
                else if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? "") == "M" || System.Web.HttpContext.Current.Request.QueryString.ToString().Contains("Maker"))
                {
                    //Page Header change when Employee info used as Maker

                    ViewBag.Title = objUserPageManager.GetPageHeader("emp_maker");
                    makerChecker = "M";
                }
                else if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? "") == "C" || System.Web.HttpContext.Current.Request.QueryString.ToString().Contains("Checker"))
                {
                    //Page Header change when Employee info used as Checker

                    ViewBag.Title = objUserPageManager.GetPageHeader("emp_checker");
                    makerChecker = "C";
                }
                else if (System.Web.HttpContext.Current.Request.QueryString.ToString().Contains("?type=C"))
                {
                    makerChecker = "C";
                }
                else if (System.Web.HttpContext.Current.Request.QueryString.ToString().Contains("?type=M"))
                {
                    makerChecker = "M";
                }
                else
                {
                    // MODULENAME is static on EmployeeManager, so this header becomes visible to
                    // every request, not just this one.
                    EmployeeManager.MODULENAME = objUserPageManager.GetPageHeader("empinfo");
                    ViewBag.Title = objUserPageManager.GetPageHeader("empinfo");
                }
            }
        }
        #endregion

        /// <summary>
        /// Maps the requested name under the custom-document folder and refuses any name that
        /// resolves outside it, such as one containing "..". Any failure, including that refusal, a
        /// missing file or a read error, ends in the catch with a toast and a null result.
        /// </summary>
        public FileResult downLoadFile(string filename)
        {
            try
            {
                string ServerSavePath = CommonController.GetServerMapPath(CustomDocPath + filename);
                if (!IsInsideFolder(CommonController.GetServerMapPath(CustomDocPath), ServerSavePath))
                {
                    throw new FileNotFoundException();
                }
                Byte[] fileBytes = System.IO.File.ReadAllBytes(ServerSavePath);
                // Octet-stream makes the browser save the bytes under the given file name rather
                // than display them.
                return File(fileBytes, System.Net.Mime.MediaTypeNames.Application.Octet, filename);
            }
            catch (Exception)
            {
                AlreRex.Models.ControllerExtensions.AddToastMessage(this, "Error", "can not download file", ToastType.Error);
                return null;
            }
        }

        /// <summary>
        /// Both paths go through GetFullPath, so ".." segments are resolved before comparing.
        /// Trailing separators are trimmed and exactly one is added back, which stops "C:\docs"
        /// from matching "C:\docs2\a.txt". Example: base "C:\docs" with "C:\docs\..\web.config"
        /// resolves to "C:\web.config" and returns false. The base folder itself also returns
        /// false, since it lacks the trailing separator. Case is ignored.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        #region Miscellaneous Actions

        public JsonResult GethdnCtrls(string module)
        {
            bool flag = true;

            // Flag is always true here; the payload is whatever GethdnCtrlsList returns for the
            // module.
            return Json((new
            {
                flag = flag,
                CommonFields = GethdnCtrlsList(module)
            }), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// A null rights list gives flag false and nothing else. An empty list gives flag true with
        /// two empty lists. Otherwise rows are split by exact "1" in RestrictVisible and
        /// RestrictEdit, and one row may land in both lists.
        /// </summary>
        public JsonResult GetaccsCtrls()
        {
            List<GroupFieldRightsListView> lstGroupFieldRightsListView = GetaccsCtrlsList();

            List<GroupFieldRightsListView> grfrightsvisible = null;
            List<GroupFieldRightsListView> grfrightsedit = null;

            if (lstGroupFieldRightsListView != null)
            {
                if (lstGroupFieldRightsListView.Count > 0)
                {
                    grfrightsvisible = lstGroupFieldRightsListView.Where(x => x.RestrictVisible == "1").ToList();
                    grfrightsedit = lstGroupFieldRightsListView.Where(x => x.RestrictEdit == "1").ToList();
                }

                return Json((new
                {
                    flag = true,
                    CommonFields = new
                    {
                        grfrightsvisible = grfrightsvisible == null ? new List<GroupFieldRightsListView>() : grfrightsvisible,
                        grfrightsedit = grfrightsedit == null ? new List<GroupFieldRightsListView>() : grfrightsedit
                    }
                }), JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json((new
                {
                    flag = false
                }), JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GetSalaryColumn(int GradeId)
        {
            List<SalaryColumn> lstSalaryColumns = GetSalaryColumnList(GradeId);

            // Only null counts as failure; an empty list still returns flag true. On failure
            // SalaryColumns becomes an empty string, so callers must handle both a list and a
            // string.
            if (lstSalaryColumns != null)
            {
                return Json((new
                {
                    flag = true,
                    SalaryColumns = lstSalaryColumns
                }), JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json((new
                {
                    flag = false,
                    SalaryColumns = ""
                }), JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Age and LeftDate are filled by reference inside the manager; if it leaves them
        /// unchanged, the reply carries 0 and DateTime's default value. The reply has no AllowGet,
        /// matching the POST-only attribute.
        /// </summary>
        [HttpPost]
        public JsonResult CalculateAge_LeftDate(DateTime birthDate)
        {
            int age = 0;
            DateTime LeftDate = new DateTime();
            objEmployeeManager = new EmployeeManager(objDalriTra);
            objEmployeeManager.CalculateAge_doLeft(birthDate, ref age, ref LeftDate);
            return Json((new
            {
                flag = true,
                age = age,
                Leftdate = LeftDate
            }));
        }

        /// <summary>
        /// Returns a bare JSON boolean. Json without AllowGet makes MVC reject GET requests, so the
        /// page must POST to this action, and the same holds for the other bare-boolean checks
        /// below.
        /// </summary>
        public JsonResult IsTicketNoExists(int ticketNo, int empcode)
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            bool isExist = objEmployeeManager.IsRecordExist("empinfo", "ticket_no", ticketNo, empcode);
            return Json(isExist);
        }

        public JsonResult IsEmployeeCodeExists(string emp_t_code, int empcode)
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            bool isExist = objEmployeeManager.IsRecordExist("empinfo", "emp_t_code", emp_t_code, empcode);
            return Json(isExist);
        }

        public JsonResult CheckSalaryIsProcessed(DateTime do_join, int emp_code)
        {
            String msg = "";

            objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            // The manager may fill msg, but only the boolean reaches the client; the last argument
            // is passed as false.
            bool isProcessed = objSalaryMonthManager.CheckEmployeeSalaryIsProcessed(emp_code, do_join, ref msg, false);

            return Json((isProcessed));
        }

        public JsonResult CalculateServiceInMonths(DateTime DateOfJoin, DateTime? DateOfResign)
        {
            // A null resign date is passed through unchanged; the cast to int drops any fractional
            // part if the helper returns a non-integer type.
            int months = (int)SpineStdFunctions.CalculateServiceMonth(DateOfJoin, DateOfResign);

            return Json(months, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region EmpInfo Action

        /// <summary>
        /// Touches no file and ignores emp_code. It echoes a non-blank path back with the
        /// placeholder photo URL so the page can show the sample image; a blank or whitespace path
        /// gives flag false.
        /// </summary>
        public JsonResult DeleteImage(String imgpath, int emp_code)
        {
            if (Convert.ToString(imgpath ?? "").Trim() != String.Empty)
            {
                return Json((new
                {
                    flag = true,
                    status = imgpath,
                    SamplePhoto = "/" + new DirectoryInfo(CommonController.GetServerMapPath("~/")).Name + SamplePhoto
                }), JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json((new
                {
                    flag = false,
                    status = ""
                }), JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Checks run in order: no file, zero length, then base-name length. A name with no dot
        /// makes LastIndexOf return -1 and Substring throw, so the catch returns that exception
        /// message with flag false. Every outcome, success or not, comes back as JSON.
        /// </summary>
        [HttpPost]
        public ActionResult UploadLogo(HttpPostedFileBase fileDoc, String emp_t_code)
        {
            try
            {
                if (fileDoc != null)
                {
                    if (fileDoc.ContentLength > 0)
                    {
                        String filenameWithoutEXt = fileDoc.FileName.Substring(0, fileDoc.FileName.LastIndexOf('.'));
                        // The 14-character limit counts only the uploaded name without its
                        // extension. For example, "passport_photo.jpg" gives "passport_photo",
                        // exactly 14 characters, and passes; the emp_t_code prefix added next is
                        // not counted.
                        if (filenameWithoutEXt.Length <= 14)
                        {
                            String fileName = emp_t_code + "_" + fileDoc.FileName;
                            // The prefixed name is passed through RenameFileName, and whatever
                            // that returns is both the saved name and the pathLogo sent back.
                            fileName = CommonController.RenameFileName(fileName);
                            var path = Path.Combine(CommonController.GetServerMapPath(EmpPhotoUploadPath), fileName);
                            String extension = Path.GetExtension(fileDoc.FileName);

                            // Creates the photo folder on first upload so SaveAs does not fail on
                            // a missing directory.
                            if (!Directory.Exists(CommonController.GetServerMapPath(EmpPhotoUploadPath)))
                            {
                                Directory.CreateDirectory(CommonController.GetServerMapPath(EmpPhotoUploadPath));
                            }

                            fileDoc.SaveAs(path);
                            return Json((new
                            {
                                flag = true,
                                pathLogo = fileName
                            }), JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            return Json((new
                            {
                                flag = false,
                                pathLogo = "This file can not be uploaded because file name is more than 14 character"
                            }), JsonRequestBehavior.AllowGet);
                        }
                    }
                    else
                    {
                        return Json((new
                        {
                            flag = false,
                            pathLogo = "Uploaded File is of zero length."
                        }), JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    return Json((new
                    {
                        flag = false,
                        pathLogo = "Uploaded File not found."
                    }), JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception e)
            {
                return Json((new
                {
                    flag = false,
                    pathLogo = e.Message
                }), JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// True only after a file inside the photo folder was actually deleted; a name resolving
        /// outside that folder, a missing file or any exception all yield false.
        /// </summary>
        public bool DeleteLogo(string fileName)
        {
            try
            {
                bool flag = false;
                var path = Path.Combine(CommonController.GetServerMapPath(EmpPhotoUploadPath), fileName);
                if (!IsInsideFolder(CommonController.GetServerMapPath(EmpPhotoUploadPath), path))
                {
                    return false;
                }
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                return flag;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public JsonResult ValidateEmployeeName(string empname, int empcode)
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            bool isExist = objEmployeeManager.IsRecordExist("EmpInfo", "emp_name", empname, empcode);
            return Json(isExist);
        }

        public JsonResult DuplicateAdharPan(string pan_no, string AdharNo, string bank_acno, int emp_code)
        {
            bool flag = false;
            objEmployeeManager = new EmployeeManager(objDalriTra);

            // All three checks always run, even after one hits, and any hit sets flag true. Null
            // inputs become empty strings before the lookup. PAN and Aadhar are looked up in
            // EmpUserLogin, and the bank account in empinfo, keyed on emp_code.
            if (objEmployeeManager.chkDuplicateFieldValue("EmpUserLogin", "Pan_no_new", Convert.ToString(pan_no ?? ""), emp_code, "emp_code"))
            {
                flag = true;
            }
            if (objEmployeeManager.chkDuplicateFieldValue("EmpUserLogin", "AadharNo_new", Convert.ToString(AdharNo ?? ""), emp_code, "emp_code"))
            {
                flag = true;
            }
            if (objEmployeeManager.chkDuplicateFieldValue("empinfo", "bank_acno", Convert.ToString(bank_acno ?? ""), emp_code, "emp_code"))
            {
                flag = true;
            }
            return Json(new
            {
                flag = flag,
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Runs the same three duplicate lookups as DuplicateAdharPan but writes the matching
        /// employees to a text file under the duplicate-log folder. The file name goes back to the
        /// page for download. Flag is true only when at least one section was written; fn is
        /// returned even when no file was created.
        /// </summary>
        public JsonResult LogDuplicateAdharPan(string pan_no, string AdharNo, string bank_acno, int emp_code)
        {
            bool flag = false;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            StringBuilder sbDuplicates = new StringBuilder();
            String sMsgFunc = string.Empty;
            String sMsgRet = string.Empty;
            // "hh" is the 12-hour clock with no AM/PM marker; for 14:05:09.123 the time part reads
            // 020509123. Milliseconds keep names apart between calls.
            string fileName = DuplicateLogfileName + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
            string sFileName = string.Empty;
            // Ends in "/" so the file name can be appended by plain concatenation below.
            string ServerSavePath = CommonController.GetServerMapPath(string.Format("{0}/", DuplicateLogGeneratePath));

           // The key column is qualified as empinfo.emp_code here, unlike the plain emp_code used
           // by DuplicateAdharPan.
           List<Employee> lstDuplicateEmps = objEmployeeManager.DuplicateFieldValueList("EmpUserLogin", "Pan_no_new", Convert.ToString(pan_no ?? ""), emp_code, "empinfo.emp_code");

            if (lstDuplicateEmps != null && lstDuplicateEmps.Count() > 0)
            {
                sbDuplicates.AppendLine(string.Format("List Of Employees With Duplicate PAN No : {0} ", pan_no));
                foreach (Employee emp in lstDuplicateEmps)
                {
                    sbDuplicates.AppendLine(string.Format("{0} : {1} ", emp.emp_t_code, emp.emp_name));
                }
            }

            List<Employee> lstDuplicateEmpsAadhar = objEmployeeManager.DuplicateFieldValueList("EmpUserLogin", "AadharNo_new", Convert.ToString(AdharNo ?? ""), emp_code, "empinfo.emp_code");

            if (lstDuplicateEmpsAadhar != null && lstDuplicateEmpsAadhar.Count() > 0)
            {
                // The blank line separates sections. When the PAN section is empty, the file
                // starts with this blank line.
                sbDuplicates.AppendLine("");
                sbDuplicates.AppendLine(string.Format("List Of Employees With Aadhar No : {0} ", AdharNo));
                foreach (Employee emp in lstDuplicateEmpsAadhar)
                {
                    sbDuplicates.AppendLine(string.Format("{0} : {1} ", emp.emp_t_code, emp.emp_name));
                }
            }

            List<Employee> lstDuplicateEmpsBank = objEmployeeManager.DuplicateFieldValueList("empinfo", "bank_acno", Convert.ToString(bank_acno ?? ""), emp_code,"empinfo.emp_code");

            if (lstDuplicateEmpsBank != null && lstDuplicateEmpsBank.Count() > 0)
            {
                sbDuplicates.AppendLine("");
                sbDuplicates.AppendLine(string.Format("List Of Employees With Bank Acc No {0} ", bank_acno ));
                foreach (Employee emp in lstDuplicateEmpsBank)
                {
                    sbDuplicates.AppendLine(string.Format("{0} : {1} ", emp.emp_t_code, emp.emp_name));
                }
            }    

            if (!Directory.Exists(ServerSavePath))
                Directory.CreateDirectory(ServerSavePath);

            // Removes any file that already has this timestamped name so the writer starts from an
            // empty file.
            if (System.IO.File.Exists(ServerSavePath + fileName)) System.IO.File.Delete(ServerSavePath + fileName);
            if (sbDuplicates.Length > 0)
            {
                using (StreamWriter file = new StreamWriter(ServerSavePath + fileName))
                {
                    file.Write(sbDuplicates.ToString());
                    flag = true;
                }
            }

            return Json(new
            {
                flag = flag,
                fn = fileName,
            }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public JsonResult CalculateConfirmationDate(DateTime do_join)
        {
            DateTime ConfDate = default(DateTime);
            String msg = string.Empty;
            EmployeeManager mgr = new EmployeeManager(objDalriTra);
            // Accepts only dates from 1753 to 9999; "01/01" reads the same under day-first and
            // month-first cultures, so the bounds do not depend on locale. A date outside the
            // range returns just flag false.
            if (Validate.InputDate(do_join,
                ref msg, false, false, Convert.ToDateTime("01/01/1753"), Convert.ToDateTime("01/01/9999")))
            {
                ConfDate = mgr.CalculateConfirmationDate(Convert.ToDateTime(do_join));
                return Json((new
                {
                    flag = true,
                    ConfirmationDate = ConfDate
                }), JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json((new { flag = false }), JsonRequestBehavior.AllowGet);
            }
        }

        #region Candidate To Emp Iserro

        /// <summary>
        /// Two guards run before the form is shown. First, the key data for objDalriTra.UserKey
        /// must load; if not, the user sees a toast and is sent to List. Then the active employee
        /// count must be below MaxEmpCount. Example: with MaxEmpCount 50, 49 active employees pass,
        /// while 50 are blocked because the test is &gt;=.
        /// </summary>
        [SkipDecryptActionParam]
        [MenuWelvoVoter(UserAction.Add, 41)]
        public ActionResult Add()
        {
            objEmployee = new DraroTro.BO.Employee();
            SpineEssData.SpineEssData objesd1 = General.GetEssData(objDalriTra.UserKey);
            if (objesd1 == null)
            {
                this.AddToastMessage("Error", "Validate to failed your key. Your application may not function properly", ToastType.Error);
                return RedirectToAction("List");
            }


            objEmployeeManager = new EmployeeManager(objDalriTra);
            int iEmpCount = objEmployeeManager.GetActiveEmployeeCount();
            if (iEmpCount >= objesd1.MaxEmpCount)
            {
                this.AddToastMessage("Error", string.Format("Number of licensed employee(s) utilized. Available licensed count : {0}", objesd1.MaxEmpCount ), ToastType.Error);
                return RedirectToAction("List");
            }

            // Loads the dropdown sources for the blank employee before the view renders.
            FillDropDown_List(objEmployee);

            // TempData keeps this blank employee for the following request as well as handing it
            // to the view.
            TempData["Employee"] = objEmployee;
            return View(objEmployee);
        }

        #endregion
        #endregion
    }
}
