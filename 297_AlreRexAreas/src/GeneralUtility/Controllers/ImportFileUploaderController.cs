/*
 * Saves posted files into a folder and later serves a file back from it. The folder is held in the
 * static filePath, shared by every request and user of the application. Each Upload overwrites it,
 * and DownloadFile uses the latest value, or "" before any upload.
 */
using System;
using System.Web.Mvc;
using SpineCommonLib;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    public class ImportFileUploaderController : Controller
    {
        string UserMessage = "";
        private const string MYNAMESPACE = "AlreRex.Areas.GeneralUtility.Controllers";

        #region Constructor
        public ImportFileUploaderController()
        {
        }
        #endregion

        #region New
        static string filePath = "";
        [HttpPost]
        public ActionResult Upload(string filepath)
        {
            // A supplied filepath is used as given, without mapping or decoding; only the empty
            // case maps the default ImportedFiles folder.
            if (string.IsNullOrEmpty(filepath))
            {
                filePath = CommonController.GetServerMapPath("~/Areas/GeneralUtility/ImportedFiles/");
            }
            else
            {
                filePath = filepath;
            }
           bool uploadSuccess = true;
                string fileName = "";
                try
                {

                    foreach (string key in Request.Files)
                    {
                        var file = Request.Files[key];
                        fileName = file.FileName;
                        if (file != null && file.ContentLength > 0)
                        {
                                if (!System.IO.Directory.Exists(filePath)) System.IO.Directory.CreateDirectory(filePath);
                            // The stamp uses a 12-hour hh with no AM/PM. Same-named uploads in the
                            // same minute, or twelve hours apart on one day, get one name, and
                            // SaveAs overwrites the earlier file.
                            fileName = System.IO.Path.GetFileNameWithoutExtension(file.FileName) + DateTime.Now.ToString("ddMMyyyyhhmm")  + System.IO.Path.GetExtension(file.FileName);
                            file.SaveAs(filePath + fileName);
                        }
                    }
                }

                catch (Exception ex)
            {
                uploadSuccess = false;
                Type m = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error in Uploading file.", ex, m);
            }
            if (!uploadSuccess) UserMessage = "Error in saving file.";
            // Returns the last name the loop touched, or "" when nothing was posted, even after an
            // error.
            return Json(fileName, JsonRequestBehavior.AllowGet);
        }

        public ActionResult DownloadFile(string savedFileName, string userFileName)
        {
            try
            {
                // Plain concatenation, so filePath must end in a separator for the name to land
                // inside the folder.
                savedFileName = filePath + savedFileName;
                return File(savedFileName, "text/plain", userFileName);
            }
            catch (Exception ex)
            {
                UserMessage = "Error: In downloading file";
                Type m = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog( string.Format("Error in downloading file {0}.", savedFileName), ex, m);
                return Json(UserMessage, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
    }
}
