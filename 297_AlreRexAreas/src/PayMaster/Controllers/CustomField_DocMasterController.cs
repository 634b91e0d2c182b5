/*
 * Serves the add, edit, details, list and delete screens for milestone records, plus a zip upload
 * for documents that belong to a milestone. Each action builds a fresh MileStoneManager from the
 * DalriTra object that the constructor decrypts from session, so every data call depends on that
 * session entry. GET Edit leaves the loaded record in TempData so that POST Edit can compare the
 * old and new names and rename the milestone's document folder. UploadMultipleFile and the folder
 * rename check their paths with IsWithinUploadFolder against the static UploadDocumentPath root
 * before touching disk. SaveData blanks inactive page fields before saving, and GetDropDown
 * refills the ViewBag lists whenever the Add view is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlreRex.Models;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.BLL;
using SpineDBHelper;
using System.Reflection;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.IO;
using System.IO.Compression;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class CustomField_DocMasterController : Controller
    {
        /// <summary>
        /// Static, so it is shared by all requests; the constructor assigns it again from the same
        /// source whenever a session is present.
        /// </summary>
        public static string UploadDocumentPath = CommonController.MileStonePath;
        /// <summary>
        /// Field rules for the milestone screen: MM_ID is flagged for the session check, and the
        /// other two are constant fields of MILESTONEMAST.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>()
        {
          new ValidateFields { FieldName="MM_ID", IsSessCheckReq = true },
          new ValidateFields { FieldName="MM_DOCFLAG", TabName="MILESTONEMAST", IsConstant=true, IsConstReq = false },
          new ValidateFields { FieldName="ForOnboardMand", TabName="MILESTONEMAST", IsConstant=true, IsConstReq = false }
        };
        MileStone objMileStone = null;
        MileStoneManager objMilestoneManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        PageFieldManager objPageFieldManager = null;
        public CustomField_DocMasterController()
        {
            // The session key is "DalriTra" followed by the session ID. When that entry is
            // missing, objDalriTra stays null and no title or module name is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is a static property, so setting it here changes the value seen by
                // every request, not just this one.
                MileStoneManager.MODULENAME = objUserPageManager.GetPageHeader("MILESTONEMAST");
                // The title is built from the module name and the action name taken from the
                // current route.
                ViewBag.Title = Models.General.SetTitle(MileStoneManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
                UploadDocumentPath = CommonController.MileStonePath;
            }
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { Success = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 38)]
        public ActionResult Add()
        {

            objMileStone = new MileStone();
            GetDropDown(objMileStone.MM_DOCFLAG, objMileStone.ForOnboardMand, objMileStone.ValueType);
            return View(objMileStone);
        }

        [MenuWelvoVoter(UserAction.Add, 38)]
        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult Add(MileStone obj)
        {

            // A doc-flag of "Y" forces ValueType to 1 whatever was posted. Any other flag keeps
            // the posted ValueType.
            obj.ValueType = obj.MM_DOCFLAG == "Y" ? (byte?)1 : obj.ValueType;
            if (SaveData(obj))
                return RedirectToAction("List");
            else
            {
                // On a failed save, MM_ID is zeroed and the posted values go back to the same form
                // to be corrected; the toast from SaveData explains the error.
                obj.MM_ID = 0;
                GetDropDown(obj.MM_DOCFLAG, obj.ForOnboardMand, obj.ValueType);
                return View(obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 38)]
        public ActionResult Edit(int MM_ID)
        {

            objMileStone = GetDetails(MM_ID);
            GetDropDown(objMileStone.MM_DOCFLAG, objMileStone.ForOnboardMand, objMileStone.ValueType);
            // POST Edit reads this entry to learn the name the record had before editing, so the
            // POST has to follow this GET while the TempData entry is still available.
            TempData["MilestonName"] = objMileStone;
            return View("Add", objMileStone);
        }

        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, 38)]
        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult Edit(MileStone obj)
        {
            obj.ValueType = obj.MM_DOCFLAG == "Y" ? (byte?)1 : obj.ValueType;
            if (SaveData(obj))
            {
                // This is read only after a successful save. It supplies the pre-edit name that is
                // compared with the posted one.
                objMileStone = (MileStone)TempData["MilestonName"];
                if (objMileStone.MM_NAME != obj.MM_NAME)
                {
                    string oldFolderPath = "";
                    try
                    {
                        // If mapping the old path throws, an info toast is shown and oldFolderPath
                        // stays empty, which makes the check below skip the move.
                        oldFolderPath = CommonController.GetServerMapPath(UploadDocumentPath + objMileStone.MM_NAME);
                    }
                    catch (Exception ex)
                    {

                        this.AddToastMessage("", "File not transferd.", ToastType.Info);
                    }

                    string newFolderPath = CommonController.GetServerMapPath(UploadDocumentPath + obj.MM_NAME);
                    // Both folders must map under the upload root. For example, a new name of
                    // "..\X" resolves outside the root, so no move happens even though the record
                    // itself was already saved.
                    if (!string.IsNullOrEmpty(oldFolderPath) && IsWithinUploadFolder(oldFolderPath) && IsWithinUploadFolder(newFolderPath))
                    {
                        if (Directory.Exists(oldFolderPath))
                        {
                            // The folder is moved only when it exists. A milestone that never had
                            // uploads has no folder, and the rename is skipped without error.
                            Directory.Move(oldFolderPath, newFolderPath);
                        }
                    }
                }

                return RedirectToAction("List");
            }
            else
            {
                GetDropDown(obj.MM_DOCFLAG, obj.ForOnboardMand, obj.ValueType);
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 38)]
        public ActionResult Details(int MM_ID)
        {

            objMileStone = GetDetails(MM_ID);
            GetDropDown(objMileStone.MM_DOCFLAG, objMileStone.ForOnboardMand, objMileStone.ValueType);
            return View("Add", objMileStone);
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 38)]
        public ActionResult List()
        {

            List<MileStone> milestonelist = new List<MileStone>();
            List<SelectListItem> items = new List<SelectListItem>();
            // Built with nothing selected and used only as a lookup table that turns a stored flag
            // code into its display text.
            SelectList MM_DOCFLAGList = GetMM_DocFlag("");

            List<MileStone> lstDocMilestones = GetList();
            foreach (var milestone in lstDocMilestones)
            {
                // The "Y" check has to run before the next line replaces MM_DOCFLAG with display
                // text. Only doc-flagged milestones go into the MM_Name dropdown.
                if (milestone.MM_DOCFLAG == "Y")
                {
                    items.Add(new SelectListItem { Value = milestone.MM_NAME, Text = milestone.MM_NAME });
                }

                // A code with no matching entry becomes null, because FirstOrDefault returns null
                // when nothing matches.
                milestone.MM_DOCFLAG = MM_DOCFLAGList.Where(x => x.Value == milestone.MM_DOCFLAG).Select(x => x.Text).FirstOrDefault();
                milestonelist.Add(milestone);
            }
            ViewBag.MM_Name = new SelectList(items, "Value", "Text");
            return View("List", milestonelist);
        }

        [ValidateDeleteSess("MilestoneList", "MM_ID", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 38)]
        public ActionResult Delete(List<MileStone> MilestoneList)
        {
            string strErrormsg = string.Empty;
            List<string> deleteMsg = new List<string>();
            objMilestoneManager = new MileStoneManager(objDalriTra);

            foreach (MileStone Common in MilestoneList)
            {
                // A null result from Delete becomes an empty string before trimming. Each record's
                // message is collected, and one toast pass reports them all after the loop.
                strErrormsg = Convert.ToString(objMilestoneManager.Delete(Common) ?? "").Trim();
                CommonController.LogDeleteMsg(strErrormsg, deleteMsg);
            }
            CommonController.ToastDeleteMsg(deleteMsg, this);

            return Json(JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Edit, 38)]
        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult EmpMileStoneExist(int MM_ID)
        {
            var isExits = false;
            objMilestoneManager = new MileStoneManager(objDalriTra);
            // The second argument passed here is a fixed 0.
            isExits = objMilestoneManager.IsEmpMileStoneExists(MM_ID, 0);
            return Json(isExits, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult UploadMultipleFile(FileUploder objFileUploder, string MM_Name)
        {
            try
            {
                string savefilename = "";
                string fileExtention = "";
                string svfilename = "";
                string docHeaderValue = "";

                // Zip files are listed from the decoded client-supplied folder. uploadPath is then
                // replaced by the milestone's own folder, which becomes the destination for the
                // extracted files.
                objFileUploder.uploadPath = CommonController.DecodePath(objFileUploder.uploadPath);
                var zipfilename = Directory.GetFiles(CommonController.GetServerMapPath(objFileUploder.uploadPath), "*.zip").ToArray();
                objFileUploder.uploadPath = UploadDocumentPath + MM_Name + "/";
                // If the milestone name resolves outside the upload root, the request returns
                // false before any folder is created or any zip is read.
                if (!IsWithinUploadFolder(CommonController.GetServerMapPath(objFileUploder.uploadPath)))
                {
                    return Json(false, JsonRequestBehavior.AllowGet);
                }
                if (!Directory.Exists(CommonController.GetServerMapPath(objFileUploder.uploadPath)))
                {
                    Directory.CreateDirectory(CommonController.GetServerMapPath(objFileUploder.uploadPath));
                }
                // "ExtractFile" is a scratch folder inside the milestone folder, and each archive
                // is unpacked there in turn.
                string path2 = objFileUploder.uploadPath + "ExtractFile";
                if (zipfilename.Count() > 0)
                {
                    foreach (var file in zipfilename)
                    {
                        // The name is lowercased, so the ".zip" test matches regardless of letter
                        // case.
                        savefilename = file.Replace(CommonController.GetServerMapPath(objFileUploder.uploadPath), "").ToLower();
                        if (savefilename.Contains(".zip"))
                        {
                            string zipfilenameh1 = Path.GetFileName(savefilename);
                            zipfilenameh1 = zipfilenameh1.Substring(0, zipfilenameh1.IndexOf("."));
                            {
                                using (var zip1 = System.IO.Compression.ZipFile.OpenRead(file))
                                {
                                    // The scratch folder is deleted and recreated for every
                                    // archive so that entries from an earlier archive cannot mix
                                    // with the current one.
                                    if (Directory.Exists(CommonController.GetServerMapPath(path2)))
                                    {
                                        Directory.Delete(CommonController.GetServerMapPath(path2), true);
                                    }
                                    Directory.CreateDirectory(CommonController.GetServerMapPath(path2));
                                    zip1.ExtractToDirectory(CommonController.GetServerMapPath(path2));
                                }
                            }
                            docHeaderValue = path2;
                            var files = Directory.GetFiles(CommonController.GetServerMapPath(docHeaderValue));
                            // If the archive holds only folders at its top level, for example just
                            // "docs/a.pdf", no top-level files are found, so all subfolders are
                            // searched. When top-level files do exist, files in subfolders are not
                            // collected.
                            if (files.Length == 0)
                            {
                                files = Directory.GetFiles(CommonController.GetServerMapPath(docHeaderValue), "*.*", SearchOption.AllDirectories).ToArray();
                            }
                            foreach (string filePaths in files)
                            {
                                savefilename = Path.GetFileName(filePaths);
                                fileExtention = Path.GetExtension(filePaths);
                                List<string> lst = new List<string>() { ".dll", ".exe", ".bat" };
                                // The comparison ignores case: "SETUP.EXE" matches ".exe", so the
                                // file is deleted from the scratch folder and not copied.
                                if (lst.Exists(a => string.Equals(a, fileExtention, StringComparison.OrdinalIgnoreCase)))
                                {
                                    System.IO.File.Delete(filePaths);
                                    continue;
                                }
                                svfilename = savefilename;
                                // Files are copied flat by file name with overwrite on. Two
                                // entries with the same name, from different subfolders or
                                // archives, leave only the last one copied.
                                System.IO.File.Copy(filePaths, Path.Combine(CommonController.GetServerMapPath(objFileUploder.uploadPath), svfilename), true);
                            }
                            // The scratch folder is removed once each archive has been processed.
                            Directory.Delete(CommonController.GetServerMapPath(path2), true);
                        }
                    }
                    // Every source zip is deleted after all of them are processed, including any
                    // whose path did not pass the ".zip" test.
                    foreach (string fName in zipfilename)
                    {
                        System.IO.File.Delete(fName);
                    }
                }

                // This also returns true when the source folder held no zip files and nothing was
                // copied.
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any exception returns false. Files copied before the exception stay in the
                // milestone folder.
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 38)]
        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult IsEmpMilestoneExistsForValueType(int MM_ID, byte? ValueType)
        {
            var isExits = false;
            objMilestoneManager = new MileStoneManager(objDalriTra);
            isExits = objMilestoneManager.IsEmpMilestoneExistsForValueType(MM_ID, ValueType);
            return Json(isExits, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Normalizes both paths and gives each exactly one trailing separator before the prefix
        /// test. With a root of C:\Up, "C:\Up2" becomes "C:\Up2\", which does not start with
        /// "C:\Up\", and "C:\Up\a\..\..\B" normalizes to "C:\B\" and fails. The root itself passes.
        /// </summary>
        private bool IsWithinUploadFolder(string folderPath)
        {
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string basePath = Path.GetFullPath(CommonController.GetServerMapPath(UploadDocumentPath)).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(folderPath).TrimEnd(separators) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the page field settings for MILESTONEMAST. GethdnCtrls sends them as JSON, and
        /// SaveData uses them to decide which fields to clear.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("MILESTONEMAST", false, false);
        }

        /// <summary>
        /// Returns true only when the manager reports no error. In either case it adds a success or
        /// error toast, which callers rely on instead of setting their own.
        /// </summary>
        private bool SaveData(MileStone obj)
        {
            try
            {
                PropertyInfo prop = null;
                string StrErrorMsg = string.Empty;

                //Set Fields True or False
                lstPageField = GethdnCtrlsList();
                // Each field whose IsActive is 0 has the MileStone property of the same name set
                // to null. Field names that match no property are skipped.
                foreach (PageField objPageField in lstPageField)
                {
                    if (objPageField.IsActive == 0)
                    {
                        prop = obj.GetType().GetProperty(objPageField.FieldName);
                        if (prop != null)
                        {
                            prop.SetValue(obj, null);//setting value null
                        }
                    }
                }

                objMilestoneManager = new MileStoneManager(objDalriTra);
                // The same field list is passed to Save. Only an exactly empty string counts as
                // success; any other returned text, including null, is shown as an error toast.
                StrErrorMsg = objMilestoneManager.Save(obj, lstPageField);

                if (StrErrorMsg == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                this.AddToastMessage("Error", StrErrorMsg, ToastType.Error);
                return false;
            }
            catch (Exception ex)
            {
                // An exception during the blanking or the save is reported through its message,
                // and the call is treated as a failed save.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private MileStone GetDetails(int id)
        {
            objMilestoneManager = new MileStoneManager(objDalriTra);
            return objMilestoneManager.GetItem(id);
        }

        private List<MileStone> GetList()
        {
            objMilestoneManager = new MileStoneManager(objDalriTra);
            return objMilestoneManager.GetList();
        }

        /// <summary>
        /// Fills the ViewBag lists that the Add view reads. Because the ViewBag does not carry over
        /// between requests, every path that returns the Add view calls this first.
        /// </summary>
        private void GetDropDown(string docFlagVal, byte? forOnboardMand, byte? valueType)
        {
            ViewBag.MM_DOCFLAG = GetMM_DocFlag(docFlagVal);
            ViewBag.ForOnboardMand = CommonController.FillConstMasterDropDown("MILESTONEMAST", "ForOnboardMand", forOnboardMand);
            ViewBag.ValueType = CommonController.FillConstMasterDropDown("MILESTONEMAST", "ValueType", valueType);
            ViewBag.IsWebPublish = CommonController.FillConstMasterDropDown("EMPMILESTONE", "ME_FLAG", valueType);
        }

        /// <summary>
        /// List and GetDropDown both use this; List passes an empty selection because it only needs
        /// the code-to-text mapping.
        /// </summary>
        private SelectList GetMM_DocFlag(string docFlagVal)
        {
            return CommonController.FillConstMasterDropDown("MILESTONEMAST", "MM_DOCFLAG", docFlagVal);
        }
    }
}
