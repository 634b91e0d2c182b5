/*
 * Serves a file as a download attachment, with its location and name taken from request
 * parameters. Page_Load decodes fpath, fname and appd, and stops when General.IsContain returns
 * true for the trimmed, lowercased path. If the name and path are both non-empty, it hands them to
 * one of two matching download methods: one resolves against the application folder when appd is
 * "Y", and the other resolves against the user-data folder. Each method checks with IsInsideFolder
 * that the file sits under its base folder and then streams it with TransmitFile.
 */
using System;
using System.Web;
using System.Web.UI;
using System.IO;
using System.IO.Compression;

public partial class FileDownloadPage : System.Web.UI.Page
{
    /// <summary>
    /// Empty defaults let the checks below run when a parameter is missing from the request.
    /// </summary>
    string mFileName = "";
    string mFilePath = "";
    string mAppDirectory = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["fpath"] != null)
            mFilePath = General.DecodeData(Convert.ToString(Request["fpath"]));
        if (Request["fname"] != null)
            mFileName = General.DecodeData(Convert.ToString(Request["fname"]));
        if (Request["appd"] != null)
            mAppDirectory = General.DecodeData((Convert.ToString(Request["appd"])));

        // This check runs even when fpath was absent, on an empty string, and a true result ends
        // the request before any file is touched.
        if (General.IsContain(mFilePath.Trim().ToLower()))
        {
            lblMsg.Text = "Invalid Request";
            return;
        }

        if (mFileName != "" && mFilePath != "")
        {
            // Any casing of Y, such as "y", picks the application-folder branch.
            if (Convert.ToString(mAppDirectory ?? "").ToUpper() == "Y")
                FileMangerLocal(mFileName, mFilePath);
            else
                FileManger(mFileName, mFilePath);
        }
    }

    private void FileManger(string fileName, string filePath)
    {
        try
        {
            FileInfo file = new FileInfo(General.GetUserDataPath(Server.HtmlDecode(filePath)));
            // The bound is the user-data root resolved from an empty path, so a path that climbs
            // out with ".." is refused here.
            if (!IsInsideFolder(file.FullName, General.GetUserDataPath(string.Empty)))
            {
                Response.Write("Invalid file request !");
                return;
            }
            if (file.Exists)
            {               
                string flName = fileName;
                string f = filePath;
                f = file.FullName;
                HttpResponse response = System.Web.HttpContext.Current.Response;
                response.ClearContent();
                response.Clear();
                response.ContentType = "text/plain";
                // Commas in the name become spaces, so "report,final.txt" is sent as "report
                // final.txt".
                response.AddHeader("Content-Disposition", "attachment; filename=" + flName.Replace(",", " ") + ";");
                response.TransmitFile(f);
                response.Flush();
                // In classic ASP.NET, Response.End stops the page by raising ThreadAbortException,
                // so a successful download also enters the general catch below.
                response.End();

            }
            else
                Response.Write("Invalid file request !");
        }
        catch (System.IO.FileNotFoundException)
        {
        }
        catch (System.Exception)
        {
        }
    }

    private void FileMangerLocal(string fileName, string filePath)
    {
        try
        {

            FileInfo file = new FileInfo(Request.MapPath(Server.HtmlDecode(filePath)));
            // Here the bound is the application's physical root rather than the user-data folder.
            if (!IsInsideFolder(file.FullName, Request.PhysicalApplicationPath))
            {
                Response.Write("Requested file does not exist on the server.");
                return;
            }
            if (file.Exists)
            {               
                string flName = fileName;
                string f = filePath;
                f = file.FullName;
                HttpResponse response = System.Web.HttpContext.Current.Response;
                response.ClearContent();
                response.Clear();
                response.ContentType = "text/plain";
                response.AddHeader("Content-Disposition", "attachment; filename=" + flName.Replace(",", " ") + ";");
                response.TransmitFile(f);
                response.Flush();
                response.End();

            }
            else
                Response.Write("Requested file does not exist on the server.");
        }
        catch (System.IO.FileNotFoundException)
        {
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// The path is normalized and must start with the root plus a trailing separator, ignoring
    /// case. For example, a base of C:\data becomes C:\data\, so C:\data\a.txt passes but
    /// C:\database\a.txt does not.
    /// </summary>
    private static bool IsInsideFolder(string fullPath, string baseFolder)
    {
        // An empty or null base falls back to the current working directory.
        string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            root += Path.DirectorySeparatorChar;
        return Path.GetFullPath(fullPath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
    

}
