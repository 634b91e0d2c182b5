/*
 * Handles file transfers for pages: it saves posted files under a server folder, checks, deletes,
 * zips and serves them back, unpacks uploaded zip archives, and copies a saved file to an FTP
 * server. Folder paths arrive encoded and go through CommonController.DecodePath before
 * CommonController.GetServerMapPath turns them into disk paths. Upload stores its FileUploder in
 * TempData and ExtractFile reads it on a later request, so extraction depends on a preceding
 * upload. The session object loaded by the constructor supplies the user for the FTP log written
 * by AddLog and read back by GetFTPLogFiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BO;
using AlreRex.Models;
using System.Text;
using System.Net;
using System.IO.Compression;
using System.IO;
using System.Web;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    public class FileUploadController : Controller
    {
        /// <summary>
        /// Passed to Type.GetType for the type argument of every exception log call in this
        /// controller.
        /// </summary>
        private const string MYNAMESPACE = "AlreRex.Areas.GeneralUtility.Controllers";
        string UserMessage = "";
        DalriTra objDalriTra = null;

        #region Constructor
        /// <summary>
        /// Reads the session entry keyed "DalriTra" plus the session ID. Without it objDalriTra
        /// stays null, which makes AddLog return false and GetFTPLogFiles throw.
        /// </summary>
        public FileUploadController()
        {
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
        }
        #endregion


        #region New
        [HttpPost]
        public ActionResult Upload(FileUploder objFileUploader)
        {
            // A cancelled upload skips all work, including the TempData entry, and gets the same
            // response as a finished one.
            if (!objFileUploader.CancelUpload)
            {
                // The decoded path is written back onto the object before the object goes into
                // TempData, so ExtractFile later reads the decoded form.
                objFileUploader.uploadPath = CommonController.DecodePath(objFileUploader.uploadPath);
                HttpPostedFileBase file = null;
                string filePath = "";
                if (string.IsNullOrEmpty(objFileUploader.uploadPath))
                {
                    filePath = CommonController.GetServerMapPath("~/Areas/GeneralUtility/ImportedFiles/");
                }
                else
                {
                    filePath = CommonController.GetServerMapPath(objFileUploader.uploadPath);
                }
                TempData["FileUpload"] = objFileUploader;
                bool uploadSuccess = true;
                string fileName = "";
                try
                {
                    // Each posted file is saved in turn. An exception on one file stops the loop,
                    // and files saved before it stay on disk.
                    foreach (string key in Request.Files)
                    {
                        file = Request.Files[key];
                        fileName = file.FileName;
                        if (file != null && file.ContentLength > 0)
                        {
                            if (!System.IO.Directory.Exists(filePath)) System.IO.Directory.CreateDirectory(filePath);
                            // Builds trimmed base name + fileNameSuffix + original extension, so
                            // "report .csv" with suffix "_1" gives "report_1.csv".
                            // CommonController.RenameFileName then has the final say on the name.
                            fileName = Path.GetFileNameWithoutExtension(file.FileName).Trim() + objFileUploader.fileNameSuffix + System.IO.Path.GetExtension(file.FileName);
                            fileName = CommonController.RenameFileName(fileName);
                            // Folder and name are concatenated with no separator, so the mapped
                            // folder path must end with one.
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
            }
            // The response is the same whether saving succeeded or failed; a failure is visible
            // only in the exception log.
            return Json(JsonRequestBehavior.AllowGet);
        }

        [SkipDecryptActionParam]
        public ActionResult DownloadFile(FileUploder objFileUploader)
        {
            try
            {
                string filenameToBeDownloaded = string.Empty;
                // This reads uploadPath before the next line replaces it with its decoded form.
                // Swapping the two lines would run DecodePath over an already decoded path.
                objFileUploader.savedFileName = Path.Combine(CommonController.DecodePath(objFileUploader.uploadPath), objFileUploader.savedFileName);
                objFileUploader.uploadPath = CommonController.DecodePath(objFileUploader.uploadPath);

                // The name offered to the browser always ends in the stored file's extension. With
                // stored "x.csv", "Report" gives "Report.csv", "Report.txt" gives
                // "Report.txt.csv", and "Report.csv" is kept as is.
                if (Path.GetExtension(objFileUploader.userFileName) == "")
                {
                    filenameToBeDownloaded = objFileUploader.userFileName + Path.GetExtension(objFileUploader.savedFileName);
                }
                else
                {
                    if (Path.GetExtension(objFileUploader.userFileName) != Path.GetExtension(objFileUploader.savedFileName))
                    {
                        filenameToBeDownloaded = objFileUploader.userFileName + Path.GetExtension(objFileUploader.savedFileName);
                    }
                    else
                    {
                        filenameToBeDownloaded = objFileUploader.userFileName;
                    }
                }

                // When the mapped path still holds a "~", the stored name is replaced by that
                // mapped form before the existence check maps it again.
                if (CommonController.GetServerMapPath(objFileUploader.savedFileName).Contains("~"))
                {
                    objFileUploader.savedFileName = CommonController.GetServerMapPath(objFileUploader.savedFileName);
                }

                if (System.IO.File.Exists(CommonController.GetServerMapPath(objFileUploader.savedFileName)))
                {
                    // Every file is sent with a text/plain content type, whatever its extension.
                    return File(CommonController.GetServerMapPath(objFileUploader.savedFileName), "text/plain", filenameToBeDownloaded);
                }
                else
                {
                    return Json("File not found.", JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                UserMessage = "Error: In downloading file";
                Type m = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog(string.Format("Error in downloading file {0}.", objFileUploader.savedFileName), ex, m);
                return Json(UserMessage, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult CheckFileExistOrNot(string fileName, string fileUploadPath)
        {
            try
            {
                bool IsFileExist = false;
                // A missing or unreadable folder throws here and yields success=false rather than
                // Exist=false. Only the files directly in the folder are compared.
                string[] Files = System.IO.Directory.GetFiles(Path.Combine(new string[] { CommonController.GetServerMapPath(CommonController.DecodePath(fileUploadPath)) }));
                foreach (string file in Files)
                {
                    // Names compare case-insensitively through ToLower, so "Data.CSV" matches
                    // "data.csv". The loop keeps going after a match.
                    if (Path.GetFileName(file).ToLower() == fileName.ToLower())
                    {
                        IsFileExist = true;
                    }
                }
                return Json(new { success = true, Exist = IsFileExist }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult DeleteFile(FileUploder objFileUploader)
        {
            // The decoded folder and saved name are joined by concatenation before mapping, so the
            // folder must end in a separator.
            string filePath = CommonController.GetServerMapPath(CommonController.DecodePath(objFileUploader.uploadPath) + objFileUploader.savedFileName);
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
                // Returns true only when a file was there and was deleted. A missing file gives
                // false, and errors from Delete are not caught here.
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult ExtractFile(string acceptedExtensions)
        {
            try
            {
                // Reads the uploader saved by Upload, whose uploadPath is already decoded.
                // TempData is cleared once read, so without a fresh Upload this is null and the
                // action returns false through the catch.
                FileUploder objFileUploader = TempData["FileUpload"] as FileUploder;
                // Split always gives at least one entry, so "" yields one empty entry, which
                // counts as an extension other than .zip.
                string[] arrAllowedFileExtension = acceptedExtensions.Split(',');
                string filesname = "";
                string fullPath = "";
                string fileName = "";
                string[] ArchiveFiles = Directory.GetFiles(CommonController.GetServerMapPath(objFileUploader.uploadPath), "*.zip").ToArray();
                // The scratch folder name is appended straight onto uploadPath, so "~/Up/" gives
                // "~/Up/ExtractFile".
                string filePath = objFileUploader.uploadPath + "ExtractFile";

                if (ArchiveFiles.Count() > 0)
                {
                    foreach (string ZipFile in ArchiveFiles)
                    {
                        // Strips the folder prefix and lowercases what is left, so a file
                        // "Data.ZIP" in the folder becomes "data.zip". The prefix is removed
                        // before lowercasing, so that removal is case-sensitive.
                        filesname = ZipFile.Replace(CommonController.GetServerMapPath(objFileUploader.uploadPath), "").ToLower();

                        if (filesname.Contains(".zip"))
                        {
                            // Keeps the text before the first dot, so "data.zip" gives "data" and
                            // "my.data.zip" gives "my".
                            filesname = filesname.Substring(0, filesname.IndexOf("."));
                            using (var archive = System.IO.Compression.ZipFile.OpenRead(ZipFile))
                            {
                                // The scratch folder is emptied and rebuilt for each archive, so
                                // the contents of one archive never mix with the next.
                                if (Directory.Exists(CommonController.GetServerMapPath(filePath)))
                                {
                                    Directory.Delete(CommonController.GetServerMapPath(filePath), true);
                                }
                                Directory.CreateDirectory(CommonController.GetServerMapPath(filePath));
                                archive.ExtractToDirectory(CommonController.GetServerMapPath(filePath));
                            }
                            // The copy runs once for each accepted extension other than .zip and
                            // copies every file found each time, with overwrite. So ".csv,.xls"
                            // copies everything twice, while ".zip" alone copies nothing.
                            foreach (string ext in arrAllowedFileExtension)
                            {
                                if (ext.ToLower() != ".zip")
                                {
                                    fullPath = filePath;
                                    // An archive whose contents sit in a folder named like the
                                    // archive, such as data.zip holding data/, is read from that
                                    // subfolder instead.
                                    if (Directory.Exists(CommonController.GetServerMapPath(filePath + "/" + filesname)))
                                    {
                                        fullPath = fullPath + "/" + filesname;
                                    }

                                    // GetFiles is not recursive, so only files at this one level
                                    // are copied back into the upload folder.
                                    string[] files = Directory.GetFiles(CommonController.GetServerMapPath(fullPath));
                                    foreach (string file in files)
                                    {
                                        // Removing the folder prefix leaves a leading separator,
                                        // which Substring(1) drops to give the bare name.
                                        fileName = file.Replace(CommonController.GetServerMapPath(fullPath), "").Substring(1);
                                        System.IO.File.Copy(file, Path.Combine(CommonController.GetServerMapPath(objFileUploader.uploadPath), fileName), true);
                                    }
                                }
                            }

                            Directory.Delete(CommonController.GetServerMapPath(filePath), true);
                        }

                    }
                    // The archives are deleted only after all have been processed. An exception
                    // earlier leaves the archives and any already copied files in place and
                    // returns false.
                    foreach (string ZipFile in ArchiveFiles)
                    {
                        System.IO.File.Delete(ZipFile);
                    }
                }
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult DownloadZip(List<FileUploder> lstFileUploader, string fileName)
        {
            try
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    // leaveOpen is true so the MemoryStream survives disposing the archive. The
                    // archive must be disposed before ToArray, because the zip's central directory
                    // is written on dispose.
                    using (var archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    {
                        foreach (FileUploder uploader in lstFileUploader)
                        {
                            // Each entry is named by savedFileName alone, while the source path
                            // joins uploadPath and savedFileName by concatenation. One missing
                            // file aborts the whole zip and returns the error message instead.
                            archive.CreateEntryFromFile(CommonController.GetServerMapPath(uploader.uploadPath + uploader.savedFileName), uploader.savedFileName);
                        }
                    }
                    return File(ms.ToArray(), "application/zip", fileName);
                }
            }
            catch (Exception ex)
            {
                Type m = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog(string.Format("Error in zip file of {0}.", fileName), ex, m);
                return Json("Some error occured in zip file", JsonRequestBehavior.AllowGet);
            }
        }


        #region HelpMe
        [SkipDecryptActionParam]
        public ActionResult HelpFile(string path)
        {
            // The path reaches the view through ViewBag without being decoded or mapped.
            ViewBag.path = path;
            return View();
        }
        #endregion

        /// <summary>
        /// Get Absolute Path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public ActionResult GetPath(string path)
        {
            return Json(CommonController.GetFinalPath(path, false), JsonRequestBehavior.AllowGet);
        }

        [SkipDecryptActionParam]
        public ActionResult DownloadSample(string FilePath)
        {
            try
            {
                // Unlike the other downloads, FilePath is neither decoded nor mapped and is served
                // exactly as given.
                string userFileName = Path.GetFileName(FilePath);
                // File only builds the result; a missing file fails when MVC executes it, after
                // this try block has returned.
                return File(FilePath, "text/plain", userFileName);
            }
            catch (Exception ex)
            {
                return Json(ex.Message, JsonRequestBehavior.AllowGet);
            }
        }


        [SkipDecryptActionParam]
        public ActionResult UploadFileToFTP(FileUploder objFileUploader, List<AppSetUp> lstAppSetUp, string ModuleName, bool TransferFileToRootFolder = false)
        {
            try
            {
                string filenameToBeUploaded = string.Empty;
                // Builds the local path and the remote name exactly as DownloadFile does, with the
                // same order dependency on decoding uploadPath.
                objFileUploader.savedFileName = Path.Combine(CommonController.DecodePath(objFileUploader.uploadPath), objFileUploader.savedFileName);
                objFileUploader.uploadPath = CommonController.DecodePath(objFileUploader.uploadPath);

                if (Path.GetExtension(objFileUploader.userFileName) == "")
                {
                    filenameToBeUploaded = objFileUploader.userFileName + Path.GetExtension(objFileUploader.savedFileName);
                }
                else
                {
                    if (Path.GetExtension(objFileUploader.userFileName) != Path.GetExtension(objFileUploader.savedFileName))
                    {
                        filenameToBeUploaded = objFileUploader.userFileName + Path.GetExtension(objFileUploader.savedFileName);
                    }
                    else
                    {
                        filenameToBeUploaded = objFileUploader.userFileName;
                    }
                }

                if (CommonController.GetServerMapPath(objFileUploader.savedFileName).Contains("~"))
                {
                    objFileUploader.savedFileName = CommonController.GetServerMapPath(objFileUploader.savedFileName);
                }



                if (System.IO.File.Exists(CommonController.GetServerMapPath(objFileUploader.savedFileName)))
                {
                    string errorMessage = string.Empty;
                    // The helper takes the remote name from userFileName, so userFileName is
                    // overwritten with the computed name first.
                    objFileUploader.userFileName = filenameToBeUploaded;
                    bool IsSuccess = uploadFileToFTPServer(objFileUploader, lstAppSetUp, ModuleName, ref errorMessage, TransferFileToRootFolder);
                    // The local copy is removed only after a successful transfer; on failure it
                    // stays on disk.
                    if (IsSuccess)
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(objFileUploader.savedFileName));
                    }

                    // The returned server name is relative, such as "../Reports/a.csv" for module
                    // Reports or "../a.csv" for the root. It is sent even when the transfer
                    // failed.
                    string uploadedFileName = !TransferFileToRootFolder ? string.Format("../{0}/{1}", ModuleName, filenameToBeUploaded): string.Format("../{0}", filenameToBeUploaded);
                    return Json(new { fileUploaded = IsSuccess, errorMsg = errorMessage, fileNameonServer = uploadedFileName }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { fileUploaded = false, errorMsg = "File not found." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                UserMessage = "Error: In Uploading file to ftp server.";
                Type m = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog(string.Format("Error In Uploading file to ftp server for {0}.", objFileUploader.savedFileName), ex, m);
                return Json(new { fileUploaded = false, errorMsg = UserMessage }, JsonRequestBehavior.AllowGet);
            }
        }

        private bool uploadFileToFTPServer(FileUploder objFileUploader, List<AppSetUp> lstAppSetUp, string ModuleName, ref string errorMessage, bool TransferFileToRootFolder = false)
        {
            // The settings ServerUrl, ServerUserName and ServerUserPass come from lstAppSetUp. The
            // last two are passed through GlobalFunctions.SpineDecrypt.
            string ftpServerIP = AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUrl");
            // Base directory folder to save all objects related to module
            string ftpFolder = ModuleName;
            string ftpUserID = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUserName"));
            string ftpPassword = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), AppSetUpManager.GetSetupValue(lstAppSetUp, "ServerUserPass"));
            byte[] fileContents = null;
            string fileName = objFileUploader.userFileName;

            // The file is read as text and re-encoded as UTF-8, so the bytes sent are that text
            // rather than the raw file bytes. This read sits outside the try, so a missing file
            // throws to the calling action's catch.
            using (System.IO.StreamReader sR = new System.IO.StreamReader(CommonController.GetServerMapPath(objFileUploader.savedFileName)))
            {
                fileContents = Encoding.UTF8.GetBytes(sR.ReadToEnd());
                sR.Close();
            }

            try
            {
                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                #region Check Directory exist or not
                // The module folder is checked and created only when not sending to the root and
                // ModuleName has text. Otherwise ftpFolder is cleared and the file goes straight
                // under ServerUrl.
                if (!TransferFileToRootFolder && !string.IsNullOrWhiteSpace(ModuleName))
                {
                    #region if folder not found create new folder
                    FtpWebRequest directoryListRequest = (FtpWebRequest)WebRequest.Create(ftpServerIP);
                    directoryListRequest.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    directoryListRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

                    FtpWebResponse reqResp = (FtpWebResponse)directoryListRequest.GetResponse();
                    StreamReader reqReader = new StreamReader(reqResp.GetResponseStream());

                    var reqLines = new List<string>();
                    string line = reqReader.ReadLine();
                    // Reading stops at the first empty line as well as at the end of the listing.
                    while (!string.IsNullOrEmpty(line))
                    {
                        reqLines.Add(line);
                        line = reqReader.ReadLine();
                    }
                    reqReader.Close();
                    reqResp.Close();

                    // Only listing lines carrying a "<dir>" marker count as folders. For a line
                    // ending "<DIR>   Reports", the text after the last '>' is trimmed to
                    // "reports" and compared with the lowercased module name. A listing without
                    // such markers never matches, so MakeDirectory is always tried.
                    reqLines = reqLines.Where(x => x.ToLower().Contains("<dir>")).ToList();
                    bool IsModuleFolderExist = reqLines.Any(x => x.ToLower().Substring(x.ToLower().LastIndexOf(">") + 1).Trim().Equals(ftpFolder.ToLower()));
                    // If Module folder does not exist, create new folder
                    if (!IsModuleFolderExist)
                    {
                        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(Path.Combine(ftpServerIP, ftpFolder).Replace("\\", "/"));
                        request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                        request.Method = WebRequestMethods.Ftp.MakeDirectory;

                        // If the server rejects MakeDirectory, GetResponse throws a WebException
                        // and the method returns false through the catch below.
                        FtpWebResponse reqmkd = (FtpWebResponse)request.GetResponse();
                        StreamReader stmReader = new StreamReader(reqmkd.GetResponseStream());

                        var mkdLine = stmReader.ReadLine();
                        stmReader.Close();
                        reqmkd.Close();
                    }
                    #endregion
                }
                else
                {
                    ftpFolder = string.Empty;
                }
                #endregion

                // Path.Combine skips the empty folder in the root case, so the URL is ServerUrl
                // plus the file name.
                string ftpURL = Path.Combine(ftpServerIP, ftpFolder, fileName).Replace("\\", "/");
                FtpWebRequest file = (FtpWebRequest)WebRequest.Create(ftpURL);
                file.Method = WebRequestMethods.Ftp.UploadFile;
                file.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                // The request is a binary, passive, non-SSL upload whose length is the re-encoded
                // byte count.
                file.ContentLength = fileContents.Length;
                file.UsePassive = true;
                file.UseBinary = true;
                file.ServicePoint.ConnectionLimit = fileContents.Length;
                file.EnableSsl = false;

                using (System.IO.Stream fs = file.GetRequestStream())
                {
                    fs.Write(fileContents, 0, fileContents.Length);
                    fs.Close();
                }
                FtpWebResponse response = (FtpWebResponse)file.GetResponse();
                response.Close();
                // AddLog's result is ignored, so a failed log entry still lets the method return
                // true.
                string filePathOnServer = !TransferFileToRootFolder ? string.Format("../{0}/{1}", ModuleName, fileName): string.Format("../{0}", fileName);

                string logMessage = string.Format("File saved successfully at ftp server location: {0}.", filePathOnServer);
                AddLog(1, logMessage, ModuleName);
                return true;
            }
            catch (WebException ex)
            {
                // Only WebException is handled here, and its FTP status description becomes the
                // message returned to the client. Any other exception propagates to
                // UploadFileToFTP's catch.
                errorMessage = ((FtpWebResponse)ex.Response).StatusDescription;
                Type m = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error while uploading file to FTP server.", ex, m);
                return false;
            }
        }

        /// <summary>
        /// save log while saving the file on FTP server
        /// </summary>
        /// <param name="pAction">Save, Modified, Delete</param>
        /// <param name="msg">Message to save in log</param>
        /// <returns></returns> 
        public bool AddLog(byte pAction, string msg, string ModuleId)
        {
            try
            {
                SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();

                // Convert.ToByte throws for a UserId above 255, and a null objDalriTra also
                // throws. Both land in the catch and return false.
                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objUserLog.EntryTime = DateTime.Now;
                objUserLog.ModuleId = ModuleId;
                objUserLog.ActionId = pAction;
                objUserLog.Remarks = string.Format("{0}", msg);

                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

                // An empty string from Save counts as success; any other text means the log was
                // not saved.
                if (objUserLogManager.Save(objUserLog) == string.Empty)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Type m = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error while saving log for file to FTP server.", ex, m);
                return false;
            }
        }


        /// <summary>
        /// Get folder wise log of files which are saved on FTP server
        /// </summary>
        /// <param name="pageTitle"></param>
        /// <returns></returns>
        public ActionResult GetFTPLogFiles(string pageTitle)
        {
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            // Reads the current user's log entries for pageTitle, passing action 1 (the value the
            // FTP upload logs with) and DateTime.MinValue for both date arguments.
            List<SoldaFen.BO.ListView.UserLogListView> lstGetList = objUserLogManager.GetList(DateTime.MinValue, DateTime.MinValue, objDalriTra.UserId, pageTitle, 1, string.Empty);
            if (lstGetList != null)
            {
                var jsonResult = Json(new
                {
                    Success = true,
                    Data = lstGetList,
                    Message = ""
                });
                // This JSON has no AllowGet, so MVC rejects it on a GET request. The raised
                // MaxJsonLength keeps long log lists from exceeding the serializer's default
                // limit.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            else
            {
                // A null list still reports Success=true, with the NoDetails resource text and an
                // empty Data object.
                return Json(new { Success = true, Message = SpineCommonLib.Properties.Resources.NoDetails, Data = new { } }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion
    }
}
