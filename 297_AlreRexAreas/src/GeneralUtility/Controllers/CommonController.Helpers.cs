using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using AlreRex.Models;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    /// <summary>
    /// Shared helpers of the MVC areas: path encoding for the file upload forms, file names, the delete messages of the
    /// list screens and the site's appSettings.
    /// </summary>
    public partial class CommonController
    {
        /// <summary>Page key (Ltype) of the Docx builder screen, which shares the letter writing controller.</summary>
        public static string Ltype_DocxBuilder = "DocxBuilder";

        /// <summary>Page key (Ltype) of the letter writing screen.</summary>
        public static string Ltype_LetterWriting = "LetterWriting";

        /// <summary>Name of the sub folder that holds the password protected copies of generated files.</summary>
        public static string passwordProtectedFolderName = "PasswordProtected";

        /// <summary>
        /// The relative link ("../../../") by which an HTML template in a template folder reaches the site root; it is
        /// replaced by the site's folder before the template is rendered outside the site.
        /// </summary>
        public static string templateCssLinkDepth
        {
            get
            {
                string path = GetFinalPath("Template/PaySlip/");
                if (path.StartsWith("~"))
                    path = path.Substring(1);
                int depth = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Length;
                return string.Concat(Enumerable.Repeat("../", depth));
            }
        }

        /// <summary>
        /// The path of GetFinalPath; with appRelative false it is made absolute for the browser ("/site/UserData/...")
        /// instead of "~/UserData/...".
        /// </summary>
        public static string GetFinalPath(string relPath, bool appRelative)
        {
            string path = GetFinalPath(relPath);
            if (!appRelative && path.StartsWith("~"))
                return VirtualPathUtility.ToAbsolute(path);
            return path;
        }

        /// <summary>Encodes a path so that it can travel in a form field or query string (see DecodePath).</summary>
        public static string EncodePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return string.Empty;
            return HttpServerUtility.UrlTokenEncode(Encoding.UTF8.GetBytes(path));
        }

        /// <summary>The path encoded by EncodePath; a value that is not encoded is returned as it is.</summary>
        public static string DecodePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return string.Empty;
            try
            {
                byte[] data = HttpServerUtility.UrlTokenDecode(path);
                return data == null ? path : Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return path;
            }
        }

        /// <summary>Physical path of a path relative to the site root ("UserData/Template/x.html").</summary>
        public static string GetFullPath(string relPath)
        {
            relPath = Convert.ToString(relPath ?? "").Replace("\\", "/");
            if (relPath.StartsWith("~"))
                relPath = relPath.Substring(1);
            return GetServerMapPath("~/" + relPath.TrimStart('/'));
        }

        /// <summary>A file name that can be saved and linked: characters not allowed in file names, spaces and '#', '%', '&amp;' become '_'.</summary>
        public static string RenameFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return fileName;
            char[] invalid = Path.GetInvalidFileNameChars();
            StringBuilder sb = new StringBuilder(fileName.Length);
            foreach (char c in fileName)
            {
                if (invalid.Contains(c) || char.IsWhiteSpace(c) || c == '#' || c == '%' || c == '&' || c == '+')
                    sb.Append('_');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Adds the reason why one record could not be deleted to the list; an empty message (deleted) adds nothing.</summary>
        public static void LogDeleteMsg(string msg, List<string> lstMsg)
        {
            msg = Convert.ToString(msg ?? "").Trim();
            if (msg != string.Empty && lstMsg != null && !lstMsg.Contains(msg))
                lstMsg.Add(msg);
        }

        /// <summary>Shows the outcome of a delete: a success toast when no reason was logged, else an error toast listing the reasons.</summary>
        public static void ToastDeleteMsg(List<string> lstMsg, Controller controller)
        {
            if (lstMsg == null || lstMsg.Count == 0)
                controller.AddToastMessage("Success", "Record(s) deleted successfully.", ToastType.Success);
            else
                controller.AddToastMessage("Error", string.Join("<br/>", lstMsg), ToastType.Error);
        }

        /// <summary>Sets (adds or changes) an appSettings key in the site's Web.config.</summary>
        public static void AddKeyInAppSettings(string key, string value)
        {
            Configuration webConfig = WebConfigurationManager.OpenWebConfiguration("~");
            if (webConfig.AppSettings.Settings[key] != null)
                webConfig.AppSettings.Settings[key].Value = value;
            else
                webConfig.AppSettings.Settings.Add(key, value);
            webConfig.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
