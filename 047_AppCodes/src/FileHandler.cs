/*
 * Serves files from an ASP.NET HTTP handler by one of two paths. Requests with a "payslip" URL
 * segment are checked against the session's EmpTCode, looked up under the user data path, and sent
 * as a download. Other requests are streamed to the browser only when the decoded "Prev" query
 * value qualifies. MIMEType turns the file extension into a content type and falls back to
 * application/octet-stream. Failures inside ProcessRequest are reported to the client only as a
 * "does not exist" message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net;
using System.IO;

/// <summary>
/// The session-state marker interfaces make Session available, which ValidateFile needs in order to
/// read EmpTCode.
/// </summary>
public class FileHandler : IHttpHandler, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    #region IHttpHandler Members

    bool IHttpHandler.IsReusable
    {
        // Return false in case your Managed Handler cannot be reused for another request.
        // Usually this would be false in case you have some state information preserved per request.
        get { return false; }
    }
    void IHttpHandler.ProcessRequest(HttpContext context)
    {
        try
        {
            string[] arrURL = new Uri(context.Request.Url.AbsoluteUri).Segments;
            bool isPaySlip = false;
            if (arrURL.Length > 0)
            {
                // Segments keep their trailing slash, so "/docs/PaySlip/a.pdf" yields "/",
                // "docs/", "PaySlip/" and "a.pdf"; "PaySlip/" matches after slashes are stripped
                // and the text is lowercased.
                isPaySlip = arrURL.Any(x => (x.Replace("/", "").Replace("\\", "").ToLower() == "payslip"));
            }

            if (isPaySlip)
            {
                // The file name is checked before the disk, so a request for another employee's
                // payslip gets the unauthorized message whether or not that file exists.
                if (ValidateFile(context.Request.FilePath))
                {
                    if (CheckFileExists(context.Request.FilePath))
                    {
                        DownloadFile(context);
                    }
                    else
                    {
                        context.Response.Write("Requested file does not exist on the server.");
                    }
                }
                else
                {
                    context.Response.Write("Your are trying to access unauthorized file.");
                }
            }
            else
            {
                if (Convert.ToString(context.Request.QueryString["Prev"] ?? "") != "")
                {
                    string queryString = General.DecodeData(context.Request.QueryString["Prev"] ?? "");
                    string[] queryStr = queryString.Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries);
                    // For example, "yes$abc" splits into two parts and passes. An empty decoded
                    // value leaves no element 0, and the resulting exception is caught below.
                    if (queryStr[0].ToLower() == "yes" && queryStr.Count() == 2)
                    {
                        ReadFile(context);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            context.Response.Write("Requested file does not exist on the server.");
        }
    }

    private void DownloadFile(HttpContext context)
    {
        string filePath = context.Request.FilePath;
        string extension = GettingExtension(filePath);

        context.Response.ClearContent();
        context.Response.ClearHeaders();
        context.Response.ContentType = MIMEType.Get(extension);
        // The attachment disposition makes the browser save the file rather than display it.
        context.Response.AddHeader("Content-Disposition", "attachment");
        context.Response.WriteFile(filePath);
        context.Response.Flush();
        context.Response.End();
    }

    private bool CheckFileExists(string rawUrl)
    {
        try
        {
            bool doesExist = false;
            if (Convert.ToString(rawUrl ?? "").Trim() != string.Empty)
            {
                string strPath = string.Empty;
                int lastIdx = 0;
                // Everything from the last "payslip" onward is kept, so "/app/PaySlip/a.pdf"
                // becomes "PaySlip/a.pdf" before General.GetUserDataPath resolves it. A match at
                // index 0 is not accepted.
                lastIdx = rawUrl.ToLower().LastIndexOf("payslip");
                if (lastIdx > 0)
                {
                    strPath = rawUrl.Substring(lastIdx);
                    if (General.CheckFileExists(General.GetUserDataPath(strPath)))
                    {
                        doesExist = true;
                    }
                }
            }
            return doesExist;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    public bool ValidateFile(string rawUrl)
    {
        try
        {
            bool isValidate = false;
            int startIdx = 0;
            int lastIdx = 0;
            int start1Idx = 0;
            int last1Idx = 0;
            string fcode = string.Empty;
            string fileName = string.Empty;

            // Worked example: for "/PaySlip/Jan-SP-E123^x.pdf", fileName is "/Jan-SP-E123^x" and
            // keeps its leading slash. "-SP-" is at index 4, so the code starts at 8; "^" is at
            // 12, so fcode is "E123".
            startIdx = rawUrl.LastIndexOf("/");

            if (startIdx == 0)
            {
                rawUrl.LastIndexOf("\\");
            }

            lastIdx = rawUrl.LastIndexOf(".");
            fileName = rawUrl.Substring(startIdx, lastIdx - startIdx);

            start1Idx = fileName.LastIndexOf("-SP-", StringComparison.OrdinalIgnoreCase);
            if (start1Idx > 0)
            {
                start1Idx = start1Idx + 4;
            }
            last1Idx = fileName.LastIndexOf("^");
            // If "-SP-" is absent, start1Idx stays -1 and Substring throws, so the method returns
            // false.
            fcode = fileName.Substring(start1Idx, last1Idx - start1Idx);

            // Only the session value is trimmed, and the comparison is case-sensitive.
            if (Convert.ToString(HttpContext.Current.Session["EmpTCode"]).Trim() == fcode)
            {
                isValidate = true;
            }
            return isValidate;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    public void ReadFile(HttpContext context)
    {
        string lastString = Convert.ToString(context.Request.FilePath);
        string extension = GettingExtension(lastString);

        context.Response.ClearContent();
        context.Response.ClearHeaders();

        // The request's virtual path is mapped to a physical file. If that file is missing,
        // nothing is written after the headers are cleared.
        string profileImageFilePath = HttpContext.Current.Server.MapPath(lastString);

        if (File.Exists(profileImageFilePath))
        {
            WebClient User = new WebClient();
            Byte[] FileBuffer = User.DownloadData(profileImageFilePath);
            if (FileBuffer != null)
            {
                // Unlike DownloadFile, this path sets no Content-Disposition and disables caching,
                // so the browser handles the bytes by their content type.
                context.Response.Buffer = true;
                context.Response.Charset = "";
                context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
                context.Response.ContentType = MIMEType.Get(extension);
                context.Response.BinaryWrite(FileBuffer);
                context.Response.Flush();
                context.Response.End();
            }
        }

    }
    public string GettingExtension(string rawUrl)
    {
        // The result keeps the dot, so "c.pdf" gives ".pdf". A path with no dot makes Substring
        // throw.
        return rawUrl.Substring(rawUrl.LastIndexOf(".", StringComparison.Ordinal));
    }
    #endregion
}


public class MIMEType
{
    /// <summary>
    /// Keys are lowercase and have no dot. Lookups are case-sensitive, so ".PDF" falls back to the
    /// default type.
    /// </summary>
    private static readonly Dictionary<string, string> MimeTypeDict = new Dictionary<string, string> {
      { "pdf", "application/pdf" },
      { "txt", "text/plain" },
      { "gif", "image/gif" },
      { "bin", "application/octet-stream" }
    };

    public static string Get(string @extension)
    {
        return Get(@extension, MimeTypeDict["bin"]);
    }

    public static string Get(string @extension, string defaultMimeType)
    {
        // Only one leading dot is removed, so GettingExtension output such as ".pdf" becomes "pdf"
        // before the lookup.
        if (@extension.StartsWith("."))
            @extension = @extension.Remove(0, 1);

        if (MimeTypeDict.ContainsKey(@extension))
            return MimeTypeDict[@extension];
        else
            return defaultMimeType;
    }
}
