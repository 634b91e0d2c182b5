/*
 * Serves the signature records through MVC actions: list, add, edit, view details and delete go
 * through SignatureManager, and a separate action uploads a signature image. The constructor
 * restores a session object into objDalriTra, and every manager and page-field lookup below is
 * built with it. An upload is only staged, under the fixed name filePrefix + "new" + extension.
 * After a later successful SaveData, the staged file is moved to the name in SignImage; when
 * SignImage is empty, the file named filePrefix + SignId is deleted instead. Before saving,
 * SaveData clears every property whose page field is marked inactive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using AlreRex.Models;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineDBHelper;
using SpineSalary.BLL;
using System.IO;
using DraroTro.BO;
using DraroTro.BLL;
using System.Data.Common;
using DraroTro.BO.Tax;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class SignatureController : Controller
    {
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Stays null when the session holds no entry under the key built in the constructor.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Filled by SaveData and handed on to SignatureManager.Save together with the signature.
        /// </summary>
        List<PageField> lstPageField = null;
        SignatureManager objSignatureManager = null;
        Signature objSignature = null;

        /// <summary>
        /// Set again in the constructor; both the upload and SaveData resolve this virtual path to
        /// a server folder.
        /// </summary>
        string fileUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.SignatureFileUploadPath;
        string filePrefix = "Image_";

        public SignatureController()
        {
            // The session key is "DalriTra" followed by the session ID; without that entry,
            // neither the title nor ViewBag.fileUploadPath is set.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is set through the type name, so the value is shared by every
                // SignatureManager, not only this controller's.
                SignatureManager.MODULENAME = objUserPageManager.GetPageHeader("SignatureMaster");
                // GetRequiredString throws if the current route carries no "action" value.
                ViewBag.Title = Models.General.SetTitle(SignatureManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));

                fileUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.SignatureFileUploadPath;
                filePrefix = "Image_";

                // Each "~/" in the path becomes "../../", giving views a relative form of the
                // upload folder.
                ViewBag.fileUploadPath = fileUploadPath.Replace("~/", "../../");
            }
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { isSuccess = true, data = GethdnCtrlsList()}, JsonRequestBehavior.AllowGet);
        }

        #region CRUD

        [MenuWelvoVoter(UserAction.Add, 118)]
        public ActionResult Add()
        {
            objSignature = new Signature();
            return View(objSignature);
        }

        [MenuWelvoVoter(UserAction.Add, 118)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(Signature objSignature)
        {
            // On failure, SaveData has already queued an error toast, so the form is simply shown
            // again.
            if (SaveData(objSignature))
            {
                return RedirectToAction("List");
            }
            else
            {
                // The form is shown again with SignId forced to 0, whatever value the failed save
                // left in it.
                objSignature.SignId = 0;
                return View("Add", objSignature);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 118)]
        public ActionResult Edit(int SignId)
        {
            objSignature = GetDetails(SignId);
            return View("Add", objSignature);
        }

        [MenuWelvoVoter(UserAction.Edit, 118)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(Signature objSignature)
        {
            if (SaveData(objSignature))
            {
                return RedirectToAction("List");
            }
            else
            {
                // Unlike Add, a failed edit keeps its SignId, so the form stays tied to the same
                // record.
                return View("Add", objSignature);
            }
        }

        [MenuWelvoVoter(UserAction.View, 118)]
        public ActionResult Details(int SignId)
        {
            // Reuses the Add view, as Edit does.
            objSignature = GetDetails(SignId);
            return View("Add", objSignature);
        }

        [MenuWelvoVoter(UserAction.View, 118)]
        public ActionResult List()
        {
            return View(GetList());
        }

        [MenuWelvoVoter(UserAction.Delete, 118)]
        public ActionResult Delete(List<Signature> SignList)
        {
            string strResult = string.Empty;
            List<string> lstMessage = new List<string>();

            objSignatureManager = new SignatureManager(objDalriTra);
            // Each item is deleted on its own; LogDeleteMsg collects one message per result, and
            // ToastDeleteMsg shows them all after the loop.
            foreach (Signature item in SignList)
            {

                // A null result from Delete becomes an empty string before trimming.
                strResult = Convert.ToString(objSignatureManager.Delete(item) ?? "").Trim();
                CommonController.LogDeleteMsg(strResult, lstMessage);
            }

            CommonController.ToastDeleteMsg(lstMessage, this);

            return Json(JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult UploadSignature(HttpPostedFileBase fileDoc, string compCode)
        {
            try
            {
                if (fileDoc != null)
                {
                    if (fileDoc.ContentLength > 0)
                    {
                        // Only the extension of the client's name is kept, so "a.png" is staged as
                        // "Image_new.png".
                        var fileName = filePrefix + "new" + System.IO.Path.GetExtension(fileDoc.FileName);
                        var path = System.IO.Path.Combine(CommonController.GetServerMapPath(fileUploadPath), fileName);
                        var fileExtension = System.IO.Path.GetExtension(fileDoc.FileName);

                        if (!System.IO.Directory.Exists(CommonController.GetServerMapPath(fileUploadPath)))
                        {
                            System.IO.Directory.CreateDirectory(CommonController.GetServerMapPath(fileUploadPath));
                        }

                        // Removes earlier staged files of any extension, subfolders included, so
                        // SaveData's FirstOrDefault finds only the newest upload.
                        string[] files = System.IO.Directory.GetFiles(CommonController.GetServerMapPath(fileUploadPath), filePrefix + "new.*", System.IO.SearchOption.AllDirectories);
                        foreach (string f in files)
                        {
                            System.IO.File.Delete(f);
                        }

                        fileDoc.SaveAs(path);
                        return Json(new { isSaveSuccess = true, newFileName = fileName }, JsonRequestBehavior.AllowGet);
                    }
                    else
                        return Json(new { isSaveSuccess = false, message = "Uploaded File is of zero length." }, JsonRequestBehavior.AllowGet);
                }
                else
                    return Json(new { isSaveSuccess = false, message = "Uploaded File not found." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                // Any exception is returned as its message with isSaveSuccess false, not rethrown.
                return Json(new { isSaveSuccess = false, message = e.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Fetches the "SignatureMaster" page fields; SaveData uses IsActive and FieldName from
        /// them.
        /// </summary>
        List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("SignatureMaster", false, false);
        }

        #region Business Logic
        List<Signature> GetList()
        {
            objSignatureManager = new SignatureManager(objDalriTra);
            return objSignatureManager.GetList();
        }

        Signature GetDetails(int SignId)
        {
            objSignatureManager = new SignatureManager(objDalriTra);
            return objSignatureManager.GetItem(SignId);
        }

        /// <summary>
        /// Returns true only when Save reports success; a success or error toast is queued on every
        /// path.
        /// </summary>
        bool SaveData(Signature objSignature)
        {
            try
            {
                System.Reflection.PropertyInfo objPropertyInfo = null;
                string isSaveSuccess = string.Empty;

                //---Start Remove values from UI which are made inactive from Page Fields
                lstPageField = GethdnCtrlsList();
                foreach (PageField objPagedField in lstPageField)
                {
                    // A field with IsActive 0 nulls the signature property of the same name; names
                    // that match no property are skipped.
                    if (objPagedField.IsActive == 0)
                    {
                        objPropertyInfo = objSignature.GetType().GetProperty(objPagedField.FieldName);
                        if (objPropertyInfo!=null)
                        {
                            objPropertyInfo.SetValue(objSignature, null);
                        }
                        
                    }
                }

                //---Business Logic
                objSignatureManager = new SignatureManager(objDalriTra);
                // An empty string means success; any other text is treated as the error message
                // and shown in a toast.
                isSaveSuccess = objSignatureManager.Save(objSignature, lstPageField);
                //---Check Save operation is success or not
                if (isSaveSuccess == string.Empty)
                {
                    // File work starts only after the record has been saved.
                    var baseDoc = CommonController.GetServerMapPath(fileUploadPath);

                    if (!string.IsNullOrEmpty(objSignature.SignImage)) /* Edit & Copy */
                    {
                        
                        //---Until Signature is newly added & it is not saved in DB. SaveAs new file & in Edit we will not find any file in SignatureDocuments folder & hence DB object attribute will be null also
                        //---In case of Copy, DB attribute will be showing old filename, but file will be saved as NEW file

                        string file = Directory
                            .GetFiles(baseDoc, filePrefix + "new.*")
                            .FirstOrDefault();

                        string destFile = System.IO.Path.Combine(baseDoc, objSignature.SignImage);

                        // The staged file is moved only if one exists and the destination resolves
                        // inside the upload folder; otherwise nothing moves.
                        if (!string.IsNullOrEmpty(file) && IsInsideFolder(baseDoc, destFile))
                        {
                            // File.Move fails when the destination already exists, so an older
                            // image with that name is removed first.
                            if (System.IO.File.Exists(destFile))
                            {
                                System.IO.File.Delete(destFile);
                            }

                            System.IO.File.Move(file, destFile);
                        }

                    }
                    else /* Delete */
                    {
                        // Matches any extension; for SignId 7 the pattern is "Image_7.*", and only
                        // the first match is deleted.
                        string fileName = Directory
                            .GetFiles(baseDoc, filePrefix + objSignature.SignId + ".*")
                            .FirstOrDefault();
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            System.IO.File.Delete(fileName);
                        }
                    }

                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);

                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", isSaveSuccess, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the save or the file steps end here: an error toast, then false.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // Both paths are made absolute, and the base gets exactly one trailing separator, so a
            // base ending in "Sig" does not match a file under a sibling folder "SigOld".
            string fullBase = System.IO.Path.GetFullPath(baseFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(path);
            // Case is ignored, so a path that differs from the base only in letter case still
            // counts as inside.
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
        #endregion
    }
}
