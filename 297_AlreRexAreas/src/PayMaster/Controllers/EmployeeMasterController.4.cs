/*
 * Serves the form posts for each section of the employee master screen, plus a few file utilities
 * for passport documents, employee photos and error logs. Most section actions follow one path:
 * PopulateSingleSelection merges the separately posted single-choice values into the Employee, a
 * Save helper persists that section, and on success the section list is reloaded into both a
 * controller field and the Employee. FillDropDown_List then runs and the browser is redirected to
 * the referring page, so the object prepared here is not passed to any view. PreviousExp screens
 * are the exception: they can render their own view. Passport and photo uploads resolve file paths
 * through IsWithinFolder before touching disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        #region [ Save Custom Fields ]

        /// <summary>
        /// Merges selections and saves the custom fields. It then builds a file uploader for
        /// milestone entries whose document flag is set. The loop runs once per flagged milestone
        /// and writes to the entry at the same index of obj.lstMilestoneInfo.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add }, new int[] { 41, 147, 148 })]
        public ActionResult SaveCustomFields(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {
            obj = PopulateSingleSelection(obj, objSingleSelection);
            SaveCustomField(obj);
            FillDropDown_List(obj);

            #region Show Milestone's Files
            // The filter compares MM_DOCFLAG to "Y" exactly, so a lowercase "y" is not counted as
            // flagged.
            var lstMilestone = obj.lstMilestoneInfo.Where(x => x.objMileStone.MM_DOCFLAG == "Y").ToList();
            if (lstMilestone != null && lstMilestone.Count > 0)
            {
                for (int i = 0; i < lstMilestone.Count; i++)
                {
                    obj.lstMilestoneInfo[i].objFileUploader = new DraroTro.BO.FileUploder();
                    // The upload path is MilestoneDocUploadPath followed by the milestone's
                    // MM_NAME and a slash, for example the path plus "Induction/". The saved name
                    // comes from ME_DOCNAME.
                    obj.lstMilestoneInfo[i].objFileUploader = new DraroTro.BO.FileUploder { savedFileName = obj.lstMilestoneInfo[i].ME_DOCNAME, uploadPath = MilestoneDocUploadPath + obj.lstMilestoneInfo[i].objMileStone.MM_NAME + "/", userFileName = "View" };
                }
            }
            #endregion
            // If the request has no Referer header, UrlReferrer is null and ToString throws. The
            // same holds for every redirect in this controller.
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        #endregion

        #region [ Save Personal Details ]

        /// <summary>
        /// Gives each posted passport document a name built from the employee code, the family
        /// member and the time. It moves the file under that name inside PassportDocPath and
        /// records the new name before saving.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add }, new int[] { 41, 147, 148 })]
        public ActionResult PassportDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {
            DraroTro.BLL.EmployeeInfo.FamilyMembersManager objFamilyMembersManager = new DraroTro.BLL.EmployeeInfo.FamilyMembersManager(objDalriTra);
            // Family members are loaded up front so that a passport row's member name can be
            // turned into its Mem_Id.
            List<DraroTro.BO.EmployeeInfo.FamilyMembers> lstFamilyMembers = objFamilyMembersManager.GetList(obj.emp_code);
            List<DraroTro.BO.EmployeeInfo.PersonalDetail> lstPassportDetails = new List<DraroTro.BO.EmployeeInfo.PersonalDetail>();
            obj = PopulateSingleSelection(obj, objSingleSelection);
            if (obj.lstPassportDetails != null && obj.lstPassportDetails.Count > 0)
            {
                for (int i = 0; i < obj.lstPassportDetails.Count; i++)
                {
                    DraroTro.BO.EmployeeInfo.PersonalDetail objPersonalDetail = obj.lstPassportDetails[i];
                    if (!string.IsNullOrEmpty(objPersonalDetail.PassportDoc))
                    {
                        string PassportDoc = string.Empty;
                        // "SELF" is matched case-insensitively through ToUpper. A null MemName on
                        // a row that has a document would throw here.
                        if (objPersonalDetail.MemName.ToUpper() == "SELF")
                        {
                            objPersonalDetail.Mem_Id = 0;
                            // The name is emp_t_code, an underscore, a 14-digit ddMMyyyyHHmmss
                            // stamp and the original extension, for example "E01_" plus the stamp
                            // plus ".pdf". Adding i seconds gives each row in one request a
                            // different stamp.
                            PassportDoc = string.Format("{0}_{1}{2}", obj.emp_t_code, DateTime.Now.AddSeconds(i).ToString("ddMMyyyyHHmmss"), Path.GetExtension(objPersonalDetail.PassportDoc));
                        }
                        else
                        {
                            // Takes the first family member of this employee whose name matches
                            // case-insensitively. With no match, or a null list, the nullable
                            // result is null and Convert.ToInt32 turns it into 0.
                            objPersonalDetail.Mem_Id = Convert.ToInt32(lstFamilyMembers?.Where(x => x.MemName.ToLower() == objPersonalDetail.MemName.ToLower() && x.objEmployee.emp_code == obj.emp_code).FirstOrDefault()?.Mem_Id);
                            // Same as the self case, with the member id inserted. For example,
                            // member 5 yields "E01_5_" plus the stamp plus the extension.
                            PassportDoc = string.Format("{0}_{1}_{2}{3}", obj.emp_t_code, objPersonalDetail.Mem_Id, DateTime.Now.AddSeconds(i).ToString("ddMMyyyyHHmmss"), Path.GetExtension(objPersonalDetail.PassportDoc));
                        }
                        string passportFolder = CommonController.GetServerMapPath(PassportDocPath);
                        string sourceDoc = CommonController.GetServerMapPath(PassportDocPath + objPersonalDetail.PassportDoc);
                        string targetDoc = CommonController.GetServerMapPath(PassportDocPath + PassportDoc);
                        // The move happens only when both the old and the new path resolve inside
                        // the passport folder and the uploaded file exists. Otherwise no file
                        // changes, but the row still gets the new name below.
                        if (IsWithinFolder(passportFolder, sourceDoc) && IsWithinFolder(passportFolder, targetDoc) && System.IO.File.Exists(sourceDoc))
                        {
                            // File.Move throws if the target name already exists. The timestamped
                            // name makes that unlikely.
                            System.IO.File.Move(sourceDoc, targetDoc);
                        }
                        objPersonalDetail.PassportDoc = PassportDoc;
                    }
                    lstPassportDetails.Add(objPersonalDetail);
                }
                // The rebuilt list holds the same row objects, now with Mem_Id and PassportDoc
                // updated, in the original order.
                obj.lstPassportDetails = lstPassportDetails;
            }
            bool output = SavePassportDetails(obj);
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Merges selections and saves the driving licence details. No list is reloaded afterwards.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add }, new int[] { 41, 147, 148 })]
        public ActionResult DrivingLicencePartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {
            obj = PopulateSingleSelection(obj, objSingleSelection);
            bool output = SaveDrivingLicenceDetails(obj);
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// After a successful save, the bank rows are reread by emp_code into the lstBankDetail
        /// field and the Employee. An empty result is stored on the Employee as null rather than as
        /// an empty list.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult BankDetailPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            obj = PopulateSingleSelection(obj, objSingleSelection);
            bool output = SaveBankDetails(obj);
            if (output)
            {
                lstBankDetail = GetBankDetails(obj.emp_code);
                if (lstBankDetail != null && lstBankDetail.Count > 0)
                {
                    obj.lstBankDetail = lstBankDetail;
                }
                else
                {
                    obj.lstBankDetail = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Same save-then-reload pattern as the bank details, applied to language rows.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult LauguageDetailPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            obj = PopulateSingleSelection(obj, objSingleSelection);
            bool output = SaveLanguageDetails(obj);
            if (output)
            {
                lstLanguageInfo = GetLanguageDetails(obj.emp_code);
                if (lstLanguageInfo != null && lstLanguageInfo.Count > 0)
                {
                    obj.lstLanguageInfo = lstLanguageInfo;
                }
                else
                {
                    obj.lstLanguageInfo = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Same save-then-reload pattern, applied to skill rows.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult SkillsDetailPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            obj = PopulateSingleSelection(obj, objSingleSelection);
            bool output = SaveSkillsDetails(obj);
            if (output)
            {
                lstSkillInfo = GetSkillDetails(obj.emp_code);
                if (lstSkillInfo != null && lstSkillInfo.Count > 0)
                {
                    obj.lstSkillInfo = lstSkillInfo;
                }
                else
                {
                    obj.lstSkillInfo = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Same save-then-reload pattern, applied to sureties.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult SuritiesDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            // Here the save runs on the Employee as posted, before the single-selection values are
            // merged in. The merge only affects the reload and the dropdowns.
            bool output = SaveSuritiesDetails(obj);
            obj = PopulateSingleSelection(obj, objSingleSelection);
            if (output)
            {
                lstSurities = GetSuritiesDetails(obj.emp_code);
                if (lstSurities != null && lstSurities.Count > 0)
                {
                    obj.lstSuretiesDetail = lstSurities;
                }
                else
                {
                    obj.lstSuretiesDetail = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Liabilities follow the surety order: save first, then merge selections, then reload on
        /// success.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult LiabilitiesDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            bool output = SaveLiabilitiesDetails(obj);
            obj = PopulateSingleSelection(obj, objSingleSelection);
            if (output)
            {
                lstLiabilities = GetLiabilitiesDetails(obj.emp_code);
                if (lstLiabilities != null && lstLiabilities.Count > 0)
                {
                    obj.lstLiabilitiesDetail = lstLiabilities;
                }
                else
                {
                    obj.lstLiabilitiesDetail = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }
        /// <summary>
        /// Social responsibility rows follow the same save, merge and reload order.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult SocialRespDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            bool output = SaveSocialRespDetails(obj);
            obj = PopulateSingleSelection(obj, objSingleSelection);
            if (output)
            {
                lstSocialResponsibilities = GetSocialRespDetails(obj.emp_code);
                if (lstSocialResponsibilities != null && lstSocialResponsibilities.Count > 0)
                {
                    obj.lstSocialResponsibilities = lstSocialResponsibilities;
                }
                else
                {
                    obj.lstSocialResponsibilities = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Relations within the organisation follow the same save, merge and reload order.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult RelInOrgDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {
            bool output = SaveRelInOrgDetails(obj);
            obj = PopulateSingleSelection(obj, objSingleSelection);
            if (output)
            {
                lstRelationInOrg = GetRelationInOrgDetails(obj.emp_code);
                if (lstRelationInOrg != null && lstRelationInOrg.Count > 0)
                {
                    obj.lstRelationInOrg = lstRelationInOrg;
                }
                else
                {
                    obj.lstRelationInOrg = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Saves group details and merges selections afterwards, with no reload. Unlike the other
        /// section posts here, it carries no MenuWelvoVoter attribute.
        /// </summary>
        [HttpPost]
        public ActionResult GroupDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            bool output = SaveGroupDetails(obj);
            obj = PopulateSingleSelection(obj, objSingleSelection);
            FillDropDown_List(obj);

            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Nominee rows follow the same save, merge and reload order, with an empty result stored
        /// as null.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, new int[] { 41, 147, 148 })]
        public ActionResult NomineeDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {
            bool output = SaveNomineeDetails(obj);
            obj = PopulateSingleSelection(obj, objSingleSelection);
            if (output)
            {
                lstNomineeInfo = GetNomineeDetails(obj.emp_code);
                if (lstNomineeInfo != null && lstNomineeInfo.Count > 0)
                {
                    obj.lstNomineeInfo = lstNomineeInfo;
                }
                else
                {
                    obj.lstNomineeInfo = null;
                }
            }
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Opens the standalone previous-experience page with a new, empty Employee.
        /// </summary>
        [MenuWelvoVoter(new UserAction[] { UserAction.View }, new int[] { 41, 147, 148 })]
        public ActionResult PreviousExp()
        {
            objEmployee = new DraroTro.BO.Employee();
            return View(objEmployee);
        }

        /// <summary>
        /// Accepts any HTTP verb, since there is no HttpPost attribute. It loads the employee's
        /// previous jobs and group data by emp_code and renders the PreviousExp view directly
        /// instead of redirecting.
        /// </summary>
        [MenuWelvoVoter(new UserAction[] { UserAction.View, UserAction.Add, UserAction.Edit, UserAction.Delete }, new int[] { 41, 147, 148 })]
        public ActionResult GetPrvExpDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {

            obj = PopulateSingleSelection(obj, objSingleSelection);
            lstPreviousExprience = GetPreviousJobExprienceDetails(obj.emp_code);
            if (lstPreviousExprience != null && lstPreviousExprience.Count > 0)
            {
                obj.lstPreviousExprience = lstPreviousExprience;
            }
            else
            {
                obj.lstPreviousExprience = null;
            }
            obj.lstGroupMultiMast = GetGroupMultiMastDetails(obj.emp_code);
            return View("PreviousExp", obj);
        }

        /// <summary>
        /// Saves previous-experience rows. Group data is loaded before the save so that it is
        /// present whether the page is rendered or redirected.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.View, UserAction.Add, UserAction.Edit, UserAction.Delete }, new int[] { 41, 147, 148 })]
        public ActionResult PrvExpDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection, string hasOwnPage)
        {
            obj = PopulateSingleSelection(obj, objSingleSelection);
            obj.lstGroupMultiMast = GetGroupMultiMastDetails(obj.emp_code);
            bool output = SavePrvExpDetails(obj);

            if (output)
            {
                lstPreviousExprience = GetPreviousJobExprienceDetails(obj.emp_code);
                if (lstPreviousExprience != null && lstPreviousExprience.Count > 0)
                {
                    obj.lstPreviousExprience = lstPreviousExprience;
                }
                else
                {
                    obj.lstPreviousExprience = null;
                }
            }
            // A null hasOwnPage becomes an empty string. Surrounding spaces are trimmed, so " Y "
            // counts, but the match is case-sensitive and "y" falls through to the redirect.
            if (Convert.ToString(hasOwnPage ?? "").Trim() == "Y")
            {
                // On the standalone page the updated Employee is rendered as is, without
                // FillDropDown_List.
                return View("PreviousExp", obj);
            }
            else
            {
                FillDropDown_List(obj);
                return Redirect(HttpContext.Request.UrlReferrer.ToString());
            }
        }
        #endregion

        #region [ HRMS Details ]
        /// <summary>
        /// Merges selections and saves the HRMS section, then redirects.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add }, new int[] { 41, 147, 148 })]
        public ActionResult HRMSDetailsPartial(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {
            obj = PopulateSingleSelection(obj, objSingleSelection);
            bool output = SaveHRMSDetails(obj);
            FillDropDown_List(obj);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }
        #endregion

        #region [ Vaccine Details ]
        /// <summary>
        /// Vaccine data goes through the general EditEmployeeData path, with null for its third and
        /// fourth arguments. The two ref flags it sets are not read afterwards, and only the
        /// returned Employee is used for the dropdowns.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add }, new int[] { 41, 147, 148 })]
        public ActionResult VaccinePartialDetails(DraroTro.BO.Employee obj, DraroTro.BO.SingleSelection objSingleSelection)
        {
            bool flag = false;
            bool Status = false;
            DraroTro.BO.Employee output = EditEmployeeData(obj, objSingleSelection, null, null, ref flag, ref Status);
            FillDropDown_List(output);
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }
        #endregion
        #region others
        /// <summary>
        /// Saves each posted photo in the employee photo folder and returns JSON with a browser
        /// path to the saved image. If nothing is saved, it returns the sample photo path.
        /// </summary>
        [HttpPost]
        public ActionResult UploadEmpPhoto(string mEmp_t_code)
        {
            bool success = false;
            string saveFile = "";
            string savedFileName = "";
            if (Request.Files.Count > 0)
            {
                HttpFileCollectionBase files = Request.Files;
                for (int i = 0; i < files.Count; ++i)
                {
                    HttpPostedFileBase file = files[i];
                    // This branch handles browsers reported as "IE", which can send the full
                    // client path. Splitting on backslashes keeps the last segment, so
                    // "C:\pics\me.png" becomes "me.png".
                    if (Request.Browser.Browser.ToUpper() == "IE")
                    {
                        string[] testfiles = file.FileName.Split(new char[] { '\\' });
                        saveFile = testfiles[testfiles.Length - 1];
                    }
                    else
                    {
                        saveFile = file.FileName;
                    }
                    // The name is prefixed with the employee code and "_m", for example "E01" and
                    // "me.png" give "E01_mme.png". RenameFileName then processes that result.
                    saveFile = mEmp_t_code + "_m" + saveFile;
                    saveFile = CommonController.RenameFileName(saveFile);
                    string photoFolder = CommonController.GetServerMapPath(EmpPhotoUploadPath);
                    savedFileName = Path.Combine(photoFolder, saveFile);                    
                    // A name that would resolve outside the photo folder is skipped, not saved.
                    if (!IsWithinFolder(photoFolder, savedFileName))
                    {
                        continue;
                    }
                    string fileExtension = Path.GetExtension(savedFileName);
                    // Only .jpg, .jpeg and .png are written, compared case-insensitively. Other
                    // files are skipped silently, and success stays false if none qualify.
                    if (fileExtension.ToLower() == ".jpg" || fileExtension.ToLower() == ".jpeg" || fileExtension.ToLower() == ".png")
                    {
                        file.SaveAs(savedFileName);
                        success = true;
                    }
                }
            }
            if (success)
            {
                // The path is "/" plus the name of the application's root folder, plus the photo
                // upload path with "~" removed, plus saveFile. saveFile holds the name from the
                // last pass of the loop.
                return Json(new { success = true, photoPath = "/" + (new DirectoryInfo(CommonController.GetServerMapPath("~/"))).Name + CommonController.EmployeePhotoUploadPath.Replace("~", "") + saveFile ,userfileName= saveFile }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                // On failure the response points at SamplePhoto under the same root folder and
                // returns an empty file name.
                return Json(new { success = false, photoPath = "/" + (new DirectoryInfo(CommonController.GetServerMapPath("~/"))).Name + SamplePhoto ,userfileName = string.Empty }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Checks whether a path lies inside a base folder after both are resolved to full paths.
        /// The trailing separator stops a sibling such as "C:\photos2\a.png" from matching the base
        /// "C:\photos". The comparison ignores case.
        /// </summary>
        private static bool IsWithinFolder(string baseFolder, string filePath)
        {
            string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reports the result of the manager's CheckUserAuth as userAuth. Any exception yields
        /// success false and userAuth false instead of an error page.
        /// </summary>
        public ActionResult CheckUserAuth()
        {
            try
            {
                objEmployeeManager = new DraroTro.BLL.EmployeeManager(this.objDalriTra);
                bool output = objEmployeeManager.CheckUserAuth();
                return Json(new { success = true, userAuth = output }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false, userAuth = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Extracts every zip in the decoded upload folder and copies the .jpg, .jpeg and .png
        /// files from each into the employee photo folder. It then deletes the temporary extraction
        /// folder and, last of all, the zips. It returns JSON true, or false on any exception.
        /// </summary>
        [HttpPost]
        public ActionResult UploadMultiplePhoto(DraroTro.BO.FileUploder objFileUploder)
        {
            try
            {
                string FileNameStr = "";
                string folderName = "";
                string copyFolder = "";
                string fileName = "";
                objFileUploder.uploadPath = CommonController.DecodePath(objFileUploder.uploadPath);
                // If the decoded folder does not exist, GetFiles throws and the action returns
                // false.
                string[] files = Directory.GetFiles(CommonController.GetServerMapPath(objFileUploder.uploadPath), "*.zip").ToArray();
                // From here on uploadPath means the photo folder. The extraction folder and the
                // copy targets are built from it, not from the zip source folder.
                objFileUploder.uploadPath = EmpPhotoUploadPath;

                if (!Directory.Exists(CommonController.GetServerMapPath(objFileUploder.uploadPath)))
                {
                    Directory.CreateDirectory(CommonController.GetServerMapPath(objFileUploder.uploadPath));
                }

                string extractedPath = objFileUploder.uploadPath + "ExtractFile";

                if (files.Count() > 0)
                {
                    foreach (var s in files)
                    {
                        FileNameStr = s.Replace(CommonController.GetServerMapPath(objFileUploder.uploadPath), "").ToLower();
                        if (FileNameStr.Contains(".zip"))
                        {
                            string strName = Path.GetFileName(FileNameStr);
                            // The expected inner folder name is the zip name up to its first dot,
                            // so "team.photos.zip" gives "team".
                            strName = strName.Substring(0, strName.IndexOf("."));

                            using (ZipArchive archive = ZipFile.OpenRead(s))
                            {
                                if (Directory.Exists(CommonController.GetServerMapPath(extractedPath)))
                                {
                                    // A leftover extraction folder is removed first, because
                                    // ExtractToDirectory throws when a file it writes already
                                    // exists.
                                    Directory.Delete(CommonController.GetServerMapPath(extractedPath), recursive: true);
                                }
                                Directory.CreateDirectory(CommonController.GetServerMapPath(extractedPath));
                                archive.ExtractToDirectory(CommonController.GetServerMapPath(extractedPath));

                            }
                            // if the archive holds a top level folder of its own name, copy from that folder

                            copyFolder = extractedPath;
                            // For example, "staff.zip" that holds "staff/a.jpg" is copied from
                            // ExtractFile/staff, not from ExtractFile.
                            if (Directory.Exists(CommonController.GetServerMapPath(extractedPath + "/" + strName)))
                            {
                                copyFolder = copyFolder + "/" + strName;
                            }

                            // The search covers all subfolders, so images nested at any depth are
                            // picked up.
                            var fileNames = Directory.GetFiles(CommonController.GetServerMapPath(copyFolder), "*.*", SearchOption.AllDirectories).Where(f => f.ToLower().EndsWith(".jpg") || f.ToLower().EndsWith(".jpeg") || f.ToLower().EndsWith(".png")).ToArray();
                            foreach (var filePath in fileNames)
                            {
                                fileName = Path.GetFileName(filePath);
                                // Images are copied flat and overwrite existing files. If two
                                // images in the archive share a name, the one copied last is kept.
                                System.IO.File.Copy(filePath, Path.Combine(CommonController.GetServerMapPath(objFileUploder.uploadPath), fileName), true);
                            }
                            // now delete this folder
                            Directory.Delete(CommonController.GetServerMapPath(extractedPath), recursive: true);
                        }
                    }
                    // Delete all zip files
                    foreach (var s in files)
                    {
                        // Zips are deleted only after every archive has been processed. An
                        // exception earlier on leaves them in place and returns false.
                        System.IO.File.Delete(s);
                    }
                }
                return Json(true, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                // Every failure, from a missing folder to a corrupt archive, collapses to a JSON
                // false with no detail.
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }


        /// <summary>
        /// Returns a plain-text error log once and deletes it from disk. The log is located from
        /// FileName without its extension plus "_error.txt", so "batch1.xlsx" reads
        /// "batch1_error.txt".
        /// </summary>
        [SkipDecryptActionParam]
        public ActionResult DownloadErrorLogFile(string FileName)
        {
            try
            {
                // Path.GetFileNameWithoutExtension also drops any directory part of FileName, so
                // only the bare name is joined to the error folder.
                string Fpath = CommonController.CompanyTransferErrFilePath + Path.GetFileNameWithoutExtension(FileName) + "_error.txt";
                // The file is read before the existence check. A missing log therefore throws here
                // and ends in the catch block, not in the delete step.
                string content = System.IO.File.ReadAllText(CommonController.GetServerMapPath(Fpath));
                if (System.IO.File.Exists(CommonController.GetServerMapPath(Fpath)))
                    System.IO.File.Delete(CommonController.GetServerMapPath(Fpath));
                // The content is re-encoded as UTF-8 and downloaded under the name the caller
                // passed in, not under the "_error.txt" name.
                return File(System.Text.Encoding.UTF8.GetBytes(content), "text/plain", FileName);
            }
            catch (Exception ex)
            {
                string output = "Error: In downloading file";
                Type t = Type.GetType("EmployeeMater");
                // A failure is logged through SpineException as a data-layer error, and the client
                // receives a JSON error string instead of a file.
                SpineCommonLib.SpineException.ExceptionLog("Error in downloading file.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.DataLayer);
                return Json(output, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
    }
}
