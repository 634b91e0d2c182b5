/*
 * Maintains company records in the PayMaster area: it lists, adds, edits, shows and deletes
 * companies, uploads and removes logo files, and finds each company's statutory documents on disk
 * by file name. The constructor restores the session's DalriTra object, and every manager built
 * later in the request is given it. The Add and Edit posts first rename any BBCI document through
 * SetAttachment, then call SaveData, which nulls the properties of inactive page fields and saves
 * through CompanyManager. Statutory documents are found by the pattern CompCode plus a suffix such
 * as "_PAN", and deleting a company removes its matching files.
 */
using Microsoft.VisualBasic;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class CompanyController : Controller
    {
        /// <summary>
        /// The List action declares a local of the same name, so this field is not touched there.
        /// </summary>
        Company objCompany = null;
        CompanyManager objCompanyManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        /// <summary>
        /// The logo path and the statutory path both read CompanyFileUploadPath, so logos and
        /// statutory files sit in one folder. Logo names begin with "Logo_", not with a CompCode.
        /// </summary>
        string fileUploadPath = CommonController.CompanyFileUploadPath;
        string bbciFileUploadPath = CommonController.BBCIFileUploadPath;
        string statutoryUploadPath = CommonController.CompanyFileUploadPath;

        /// <summary>
        /// Each suffix is appended to a CompCode to find one document type, so CompCode "C01" with
        /// "_PAN" looks for names containing "C01_PAN".
        /// </summary>
        string panSuffix = "_PAN";
        string tanSuffix = "_TAN";
        string ehsSuffix = "_EHS";
        string esicSuffix = "_ESIC";
        string pfSuffix = "_PF";
        string ptregSuffix = "_PTReg";
        string gstSuffix = "_GST";
        string msmeSuffix = "_MSME";

        //file upload security
        string acceptExtension = ".png,.jpg,.jpeg,.pdf";

        public CompanyController()
        {
            // The session key is "DalriTra" followed by the SessionID. If it is missing,
            // objDalriTra stays null, no title is set, and the managers created later receive
            // null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = (DalriTra)
                            SpineCommonLib.Validate.Decrypt_Deserialize_Object
                           <DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}"
                           , System.Web.HttpContext.Current.Session.SessionID)]);

                // Turns the app-relative prefix into a relative one for the views, so "~/X/"
                // becomes "../../X/".
                ViewBag.fileUploadPath = fileUploadPath.Replace("~/", "../../");
                UserPageManager logomanager = new UserPageManager(objDalriTra);
                // MODULENAME is set through the type name, so each request's constructor
                // overwrites a value held on the type itself.
                CompanyManager.MODULENAME = logomanager.GetPageHeader("user_info");
                ViewBag.Title = General.SetTitle(CompanyManager.MODULENAME,
                    System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        /// <summary>
        /// Returns the page-field list, including the compalias mandatory rule, as JSON for
        /// client-side form handling.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                pass = true,
                hdnCtrls = GethdnCtrlsList()
            }, JsonRequestBehavior.AllowGet);
        }

        // GET: PayMaster/Company
        [MenuWelvoVoter(UserAction.View, 178)]
        public ActionResult List()
        {
            // With "?config=Y" the list view is told to show a way back to the configuration
            // screen.
            if (HttpContext.Request.QueryString.Count > 0)
            {
                if (HttpContext.Request.QueryString["config"] == "Y")
                {
                    ViewBag.BackToConfig = true;
                }
            }

            Company objCompany = new Company();
            // The CompCode is null here, so string.Format gives the search pattern "_*.*". The
            // call still fills the ViewBag uploader entries.
            FillStatutoryAttachment(objCompany);

            return View(GetList());
        }

        [MenuWelvoVoter(UserAction.Add, 178)]
        public ActionResult Add()
        {
            objCompanyManager = new CompanyManager(objDalriTra);

            // check license for sub company count
            var essData = AlreRex.Models.General.GetEssData(objDalriTra.UserKey);
            // A missing licence record stops the add and sends the user back to the list with an
            // error toast.
            if (essData == null)
            {
                this.AddToastMessage("Error", "Validate to failed your key. Your application may not function properly", ToastType.Error);
                return RedirectToAction("List");
            }
            else
            {
                var totalbranches = objCompanyManager.GetCompanyAllDataList();
                // A null list gives a null Count, string.Concat turns it into "", and Val("")
                // gives 0. Three companies give "3", which becomes 3.
                int totalCount = (int)Conversion.Val(string.Concat(totalbranches?.ToList().Count));
                // The count includes existing companies, so a licence for 3 with 3 already present
                // blocks the add.
                if (totalCount >= essData.NoOfSubCompany)
                {
                    this.AddToastMessage("Error", "Number of licensed sub company(s) utilized.", ToastType.Error);
                    return RedirectToAction("List");
                }
            }

            objCompany = new Company();
            // The new record starts with the manager's upgrade version and its next company code.
            objCompany.UpgradeVersion = objCompanyManager.GetUpgradeVersion();
            objCompany.CompCode = objCompanyManager.GetMaxCompCode();
            FillBankDropDown();
            FillDropDown(objCompany);
            return View(objCompany);
        }

        [MenuWelvoVoter(UserAction.Add, 178)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(DraroTro.BO.Company obj)
        {
            // The rename must happen before saving so that the stored BBCI_Doc is the new
            // CompCode_timestamp name and not the name that was uploaded.
            SetAttachment(obj);
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillBankDropDown(obj.BankId);
                FillDropDown(obj);
                // CompId is reset before the form is shown again, so the redisplayed Add form
                // stays a new record.
                obj.CompId = 0;
                return View(obj);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 178)]
        public ActionResult Edit(int CompId)
        {
            objCompany = GetDetails(CompId);
            FillBankDropDown(objCompany.BankId);
            FillDropDown(objCompany);
            FillStatutoryAttachment(objCompany);
            // Edit and Details both render the Add view with the loaded record.
            return View("Add", objCompany);
        }

        [MenuWelvoVoter(UserAction.Edit, 178)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(Company obj)
        {
            SetAttachment(obj);
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillBankDropDown(obj.BankId);
                FillDropDown(obj);
                FillStatutoryAttachment(obj);
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 178)]
        public ActionResult Details(int CompId)
        {
            objCompany = GetDetails(CompId);
            FillBankDropDown(objCompany.BankId);
            FillDropDown(objCompany);
            FillStatutoryAttachment(objCompany);
            return View("Add", objCompany);
        }

        [MenuWelvoVoter(UserAction.Delete, 178)]
        public ActionResult Delete(List<Company> CompList)
        {
            string strMsg = string.Empty;
            List<string> lstMsg = new List<string>();
            objCompanyManager = new CompanyManager(objDalriTra);
            foreach (var item in CompList)
            {
                // A null result from Delete counts as an empty message, and an empty message means
                // the delete succeeded.
                strMsg = Convert.ToString(objCompanyManager.Delete(item) ?? "").Trim();
                CommonController.LogDeleteMsg(strMsg, lstMsg);
                if (strMsg == string.Empty)
                {
                    // Statutory files are removed only for companies that were deleted, so a
                    // rejected delete keeps its documents.
                    DeleteStatutoryAttachment(item.CompCode);
                }
            }
            // Every collected message goes out as toasts. The JSON result carries no per-item
            // status.
            CommonController.ToastDeleteMsg(lstMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult UploadLogo(HttpPostedFileBase fileDoc, string compCode)
        {
            try
            {
                if (fileDoc != null)
                {
                    if (fileDoc.ContentLength > 0)
                    {
                        // The name is "Logo_" plus the code plus the original extension, so
                        // "a.PNG" for code "C01" is saved as "Logo_C01.PNG" and replaces any
                        // earlier file with that name.
                        string sFileName = "Logo_" + compCode + Path.GetExtension(fileDoc.FileName);
                        string path = Path.Combine(CommonController.GetServerMapPath(fileUploadPath), sFileName);
                        // A compCode holding path segments such as "..\" can resolve outside the
                        // logo folder, and such requests are refused before anything is written.
                        if (!IsWithinFolder(CommonController.GetServerMapPath(fileUploadPath), path))
                        {
                            return Json(new { pass = false, msg = "Invalid file name." }, JsonRequestBehavior.AllowGet);
                        }
                        string fileExtension = System.IO.Path.GetExtension(fileDoc.FileName);
                        // The folder is created on first upload, so SaveAs has a target.
                        if (!Directory.Exists(CommonController.GetServerMapPath(fileUploadPath)))
                        {
                            Directory.CreateDirectory(CommonController.GetServerMapPath(fileUploadPath));
                        }
                        fileDoc.SaveAs(path);
                        // On success msg holds the saved file name, not a status text.
                        return Json(new { pass = true, msg = sFileName }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { pass = false, msg = "Uploaded File is of zero length." }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    return Json(new { pass = false, msg = "Uploaded File not found." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Any I/O or path exception is returned to the client as its message with pass
                // false.
                return Json(new { pass = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public bool DeleteLogo(string fileName)
        {
            try
            {
                bool isDeleted = false;
                // If fileName is rooted, Path.Combine returns it unchanged, and the folder check
                // that follows then rejects it.
                string path = Path.Combine(CommonController.GetServerMapPath(fileUploadPath), fileName);
                if (!IsWithinFolder(CommonController.GetServerMapPath(fileUploadPath), path))
                {
                    return false;
                }
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                    isDeleted = true;
                }
                else
                {
                    isDeleted = false;
                }
                // True only when a file existed and was deleted; a missing file, a path outside
                // the folder or an exception gives false.
                return isDeleted;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public JsonResult GetCompStatutories(string CompCode)
        {
            try
            {
                // Only CompCode is set, so the returned object carries the eight attachment names
                // found on disk and default values elsewhere.
                Company objComp = new Company();
                objComp.CompCode = CompCode;
                FillStatutoryAttachment(objComp);
                return Json(objComp, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any failure, such as an inaccessible upload folder, gives a JSON null instead of
                // an error.
                return Json(null, JsonRequestBehavior.AllowGet);
            }
        }

        #region --------------------Private--------------------

        private static bool IsWithinFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        private List<PageField> GethdnCtrlsList()
        {
            //Company_Mandatory
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // The "user_info" page configuration drives which fields are required and which are
            // active for the company form.
            List<PageField> lstPageField = objPageFieldManager.GetList("user_info", false, false);
            AppSetUpManager appmanager = new AppSetUpManager(objDalriTra);
            string setupvalue = appmanager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue;
            bool boolsetupvalue = setupvalue == "1" ? true : false;
            // Only a setup value of exactly "1" counts as on. A missing setup row gives null, and
            // null means off.
            if (boolsetupvalue)
            {
                // The list object itself is changed, so SaveData, which reuses this method, passes
                // the compalias requirement on to CompanyManager.Save.
                lstPageField.Where(x => x.FieldName.ToLower() == "compalias").FirstOrDefault().IsMendatory = 1;
            }

            return lstPageField;
        }

        private IList<Company> GetList()
        {
            objCompanyManager = new CompanyManager(objDalriTra);
            return objCompanyManager.GetList();
        }

        private Company GetDetails(int id)
        {
            objCompanyManager = new CompanyManager(objDalriTra);
            return objCompanyManager.GetItem(id);
        }
        private bool SaveData(Company obj)
        {
            try
            {
                // Logo1_del names a logo file to remove. It is acted on only after a successful
                // save, so a failed save leaves the old logo in place.
                string strDel = Convert.ToString(Request.Form["Logo1_del"] ?? "");

                System.Reflection.PropertyInfo propertyInfo = null;

                string strMsg = string.Empty;
                lstPageField = GethdnCtrlsList   ();

                foreach (var pagefield in lstPageField)
                {
                    // A field marked inactive has its matching property cleared, whatever the form
                    // posted. GetProperty matches FieldName with exact case, and names with no
                    // matching property are skipped.
                    if (pagefield.IsActive == 0)
                    {
                        propertyInfo = obj.GetType().GetProperty(pagefield.FieldName);
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }
                objCompanyManager = new CompanyManager(objDalriTra);
                // Save returns an empty string on success and an error text otherwise, and that
                // text is shown as the error toast.
                strMsg = objCompanyManager.Save(obj, lstPageField);

                if (strMsg == string.Empty)
                {

                    if (strDel != string.Empty)
                    {
                        DeleteLogo(strDel);
                    }
                    // reset default company name in case there is a change
                    if (obj.IsDefault == 1)
                    {
                        Session["App_CompName"] = obj.com_name;
                        Session["App_CompCode"] = obj.CompCode;
                    }
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions become an error toast and a false result, so the calling action shows
                // the form again.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        public void FillBankDropDown(int bankid = 0)
        {
            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
            // Both budget flags depend on the budget data having a "compid" field, whatever the
            // setup rows say.
            bool isfieldExists = objBudgetManager.IsFieldExists("compid", 0);

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);

            var objlocload = objAppSetUpManager.GetItem("Budget", "BudgWorkForceCount");
            // A flag is true only when its setup row exists, its value is not "0", and the field
            // check passed.
            if (objlocload == null || objlocload?.SetupValue == "0" || !isfieldExists)
            {
                ViewBag.BudgWorkForceCount = false;
            }
            else
            {
                ViewBag.BudgWorkForceCount = true;
            }


            var objUOM = objAppSetUpManager.GetItem("Budget", "BudgExpenditure");
            if (objUOM == null || objUOM?.SetupValue == "0" || !isfieldExists)
            {
                ViewBag.BudgExpenditure = false;
            }
            else
            {
                ViewBag.BudgExpenditure = true;
            }

            BankManager bankManager = new BankManager(objDalriTra);
            List<Bank> lstbank = bankManager.GetList();
            // The bank list shows BankName and posts Bankid. The default 0 means no preselection
            // unless a bank has id 0.
            ViewBag.BankId = new SelectList(lstbank, "Bankid", "BankName", bankid);
        }

        private void FillDropDown(Company objCompany)
        {
            // The const-master options are sorted by their Value before the view binds them.
            ViewBag.BusinessCategory = CommonController.FillConstMasterDropDown("user_info", "BusinessCategory", objCompany.BusinessCategory).OrderBy(x => x.Value);
            ViewBag.OrgType = CommonController.FillConstMasterDropDown("user_info", "OrgType", objCompany.OrgType).OrderBy(x => x.Value);

            // The BBCI uploader has no suffix and a wider extension list than the statutory
            // uploaders.
            ViewBag.BBCI_Doc = setFileUpload(bbciFileUploadPath, objCompany.BBCI_Doc, ".txt,.pdf,.doc,.docx", "");
        }

        private void SetAttachment(Company objCompany)
        {

            if (!string.IsNullOrEmpty(objCompany.BBCI_Doc))
            {
                string dtFileName = string.Empty;
                // The new name is CompCode, an underscore, fourteen digits of the current time
                // plus one second in ddMMyyyyHHmmss, and the old extension, as in "C01_" plus
                // fourteen digits plus ".pdf".
                dtFileName = string.Format(@"{0}_{1}{2}", objCompany.CompCode, DateTime.Now.AddSeconds(1).ToString("ddMMyyyyHHmmss"), Path.GetExtension(objCompany.BBCI_Doc));
                // The file is moved only if it lies inside the BBCI folder and exists. The paths
                // are built by plain concatenation, so the configured folder must end with a
                // separator.
                if (IsWithinFolder(CommonController.GetServerMapPath(this.bbciFileUploadPath), CommonController.GetServerMapPath(this.bbciFileUploadPath + objCompany.BBCI_Doc))
                    && System.IO.File.Exists(CommonController.GetServerMapPath(this.bbciFileUploadPath + objCompany.BBCI_Doc)))
                {
                    System.IO.File.Move(CommonController.GetServerMapPath(this.bbciFileUploadPath + objCompany.BBCI_Doc), CommonController.GetServerMapPath(this.bbciFileUploadPath + dtFileName));
                }
                // The new name is assigned even when no file was moved, so the saved name can
                // point to a file that is not there.
                objCompany.BBCI_Doc = dtFileName;
            }
        }
        private void FillStatutoryAttachment(Company objCompany)
        {
            // The folder is created first because Directory.GetFiles throws on a missing
            // directory.
            if (!Directory.Exists(CommonController.GetServerMapPath(statutoryUploadPath)))
            {
                Directory.CreateDirectory(CommonController.GetServerMapPath(statutoryUploadPath));
            }

            //Get all the statutories uploaded for that company
            string[] fileList = Directory.GetFiles(CommonController.GetServerMapPath(statutoryUploadPath), string.Format(@"{0}_*.*", objCompany.CompCode), SearchOption.AllDirectories);

            // Each property takes the first path containing CompCode plus the suffix. With no
            // match, FirstOrDefault gives null, Path.GetFileName(null) gives null, and the
            // attachment stays empty.
            objCompany.PAN_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + panSuffix)).FirstOrDefault());
            objCompany.TAN_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + tanSuffix)).FirstOrDefault());
            objCompany.EHS_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + ehsSuffix)).FirstOrDefault());
            objCompany.ESIC_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + esicSuffix)).FirstOrDefault());
            objCompany.PF_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + pfSuffix)).FirstOrDefault());
            objCompany.PTREG_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + ptregSuffix)).FirstOrDefault());
            objCompany.GST_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + gstSuffix)).FirstOrDefault());
            objCompany.MSME_Attachment = Path.GetFileName(fileList.Where(x => x.Contains(objCompany.CompCode + msmeSuffix)).FirstOrDefault());

            // Each document type gets its own uploader object in the ViewBag, keyed by the
            // property name and carrying the suffix the upload control uses to name its file.
            ViewBag.PAN_Attachment = setFileUpload(statutoryUploadPath, objCompany.PAN_Attachment, acceptExtension, panSuffix);
            ViewBag.TAN_Attachment = setFileUpload(statutoryUploadPath, objCompany.TAN_Attachment, acceptExtension, tanSuffix);
            ViewBag.EHS_Attachment = setFileUpload(statutoryUploadPath, objCompany.EHS_Attachment, acceptExtension, ehsSuffix);
            ViewBag.ESIC_Attachment = setFileUpload(statutoryUploadPath, objCompany.ESIC_Attachment, acceptExtension, esicSuffix);
            ViewBag.PF_Attachment = setFileUpload(statutoryUploadPath, objCompany.PF_Attachment, acceptExtension, pfSuffix);
            ViewBag.PTREG_Attachment = setFileUpload(statutoryUploadPath, objCompany.PTREG_Attachment, acceptExtension, ptregSuffix);
            ViewBag.GST_Attachment = setFileUpload(statutoryUploadPath, objCompany.GST_Attachment, acceptExtension, gstSuffix);
            ViewBag.MSME_Attachment = setFileUpload(statutoryUploadPath, objCompany.MSME_Attachment, acceptExtension, msmeSuffix);
        }
        /// <summary>
        /// The saved name also becomes the name shown to the user, and every uploader shows the
        /// text "Download".
        /// </summary>
        private FileUploder setFileUpload(string uploadPath, string savefilename, string extension, string fileSuffix)
        {
            FileUploder fileUploder = new FileUploder();
            fileUploder.uploadPath = uploadPath;
            fileUploder.savedFileName = savefilename;
            fileUploder.userFileName = savefilename;
            fileUploder.AcceptedExtensions = extension;
            fileUploder.fileNameSuffix = fileSuffix;
            fileUploder.fileDispTxt = "Download";
            return fileUploder;
        }

        private void DeleteStatutoryAttachment(string compCode)
        {
            try
            {
                //Get all the statutories uploaded for that company
                string[] fileList = Directory.GetFiles(CommonController.GetServerMapPath(statutoryUploadPath), string.Format(@"{0}_*.*", compCode), SearchOption.TopDirectoryOnly);

                foreach (string path in fileList)
                {
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
    }
}
