// Written for the build: the site's App_Code helper class General was not shipped. Only the members
// that the App_Code files call are here; the path, encoding and file helpers forward to
// SpineCommon.GlobalFunctions, which the libraries call for the same work.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using Microsoft.VisualBasic;

// The site's code is built into one assembly, so this global class is also the General that the MVC controllers
// name; it carries AlreRex.Models.General's members for them.
public partial class General : AlreRex.Models.General
{
    /// <summary>The signed-in employee's code (Session["EmpCode"]), 0 when none.</summary>
    public static int GetCurrentEmp()
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.Session == null) return 0;
        return Convert.ToInt32(Conversion.Val(Convert.ToString(context.Session["EmpCode"])));
    }

    /// <summary>Encodes a value for a query string (the same encoding GlobalFunctions.ServerEncodeData gives).</summary>
    public static string EncodeData(string value)
    {
        return SpineCommon.GlobalFunctions.ServerEncodeData(value);
    }

    /// <summary>Reads back a value written by EncodeData.</summary>
    public static string DecodeData(string value)
    {
        return SpineCommon.GlobalFunctions.ServerDecodeData(value);
    }

    public static string GetUserDataPath(string folder)
    {
        return SpineCommon.GlobalFunctions.GetUserDataPath(folder);
    }

    public static string GetUserDataPath(string folder, string fileName)
    {
        return SpineCommon.GlobalFunctions.GetUserDataPath(folder, fileName);
    }

    public static bool CheckFileExists(string path)
    {
        return !string.IsNullOrEmpty(path) && File.Exists(path);
    }

    public static bool CheckDirectoryExists_Create(string path)
    {
        return SpineCommon.GlobalFunctions.CheckDirectoryExists_Create(path);
    }

    /// <summary>
    /// The URL under which the site serves a file of the user-data folder: the folder and file
    /// joined as a site-relative path (the user-data folder is mapped into the site).
    /// </summary>
    public static string GetImagePath(string folder, string fileName, string defaultFile = "")
    {
        string file = Convert.ToString(fileName ?? "").Trim();
        if (file == "") file = Convert.ToString(defaultFile ?? "").Trim();
        string dir = Convert.ToString(folder ?? "").Replace("\\", "/").Trim('/');
        string root = Convert.ToString(HttpRuntime.AppDomainAppVirtualPath ?? "").TrimEnd('/');
        return root + "/" + (dir == "" ? "" : dir + "/") + file;
    }

    /// <summary>The URL under which the site serves a path of the user-data folder (folder and file given as one path).</summary>
    public static string GetImagePath(string path)
    {
        string root = Convert.ToString(HttpRuntime.AppDomainAppVirtualPath ?? "").TrimEnd('/');
        return root + "/" + Convert.ToString(path ?? "").Replace("\\", "/").Trim().TrimStart('/');
    }

    /// <summary>True when the signed-in user holds the role: Session["Role"] lists the role ids, comma separated.</summary>
    public static bool ValidateRoleEmp(int roleId)
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.Session == null) return false;
        foreach (string role in Convert.ToString(context.Session["Role"]).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (role.Trim() == roleId.ToString()) return true;
        }
        return false;
    }

    /// <summary>
    /// True when the page (app-relative URL with its query, lower case) is among the menu pages the
    /// user's role opens: Session["RoleMenuDT"] holds that table, its page column "menu_url".
    /// </summary>
    public static bool ValidateLeavePageAccess(string pageUrl)
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.Session == null) return false;
        DataTable dt = context.Session["RoleMenuDT"] as DataTable;
        if (dt == null || !dt.Columns.Contains("menu_url")) return false;
        string url = Convert.ToString(pageUrl ?? "").Trim().ToLower();
        foreach (DataRow dr in dt.Rows)
        {
            if (Convert.ToString(dr["menu_url"]).Trim().ToLower() == url) return true;
        }
        return false;
    }

    /// <summary>
    /// The menu order number of a menu (by SrId) from the caller's map, or without one from the menu
    /// (HRLeave.HRMenu.GetMenuOrderNo); 0 when the menu does not hold it.
    /// </summary>
    public static int getMenuOrderId(int srId, Dictionary<int, int> dictOrderNoOfMenu = null)
    {
        int orderNo;
        if (dictOrderNoOfMenu == null)
            dictOrderNoOfMenu = new HRLeave.HRMenu().GetMenuOrderNo();
        if (dictOrderNoOfMenu != null && dictOrderNoOfMenu.TryGetValue(srId, out orderNo)) return orderNo;
        return 0;
    }

    /// <summary>
    /// The markup of one policy document in a list: a link that opens the document, with the
    /// acceptance note where the document must be accepted by the employee.
    /// </summary>
    public static string GetPDFPreviewHtmlObject(string folder, string fileName, string cssClass, bool showInline, int docId, string isEmpAccRequire, bool isDocAccepted, string docTitle, string acceptanceDate)
    {
        StringBuilder sb = new StringBuilder();
        string url = GetImagePath(folder, fileName);
        string title = Convert.ToString(docTitle ?? "").Trim() == "" ? Convert.ToString(fileName ?? "") : docTitle;
        sb.Append("<div class='custPolicyDoc" + (string.IsNullOrEmpty(cssClass) ? "" : " " + cssClass) + "' data-docid='" + docId + "'>");
        if (showInline)
            sb.Append("<object data='" + HttpUtility.HtmlAttributeEncode(url) + "' type='application/pdf' width='100%' height='400px'></object>");
        sb.Append("<a href='" + HttpUtility.HtmlAttributeEncode(url) + "' target='_blank'>" + HttpUtility.HtmlEncode(title) + "</a>");
        if (Convert.ToString(isEmpAccRequire ?? "").Trim() == "Y")
        {
            if (isDocAccepted)
                sb.Append(" <span class='custDocAccepted'>Accepted on " + HttpUtility.HtmlEncode(acceptanceDate) + "</span>");
            else
                sb.Append(" <span class='custDocPending'>Acceptance pending</span>");
        }
        sb.Append("</div>");
        return sb.ToString();
    }

    /// <summary>The file's bytes in base 64, with the data-URL prefix when asked; "" when the file is missing.</summary>
    public static string PDFToBase64(string fullPath, bool withDataPrefix)
    {
        if (!File.Exists(fullPath)) return "";
        string data = Convert.ToBase64String(File.ReadAllBytes(fullPath));
        return withDataPrefix ? "data:application/pdf;base64," + data : data;
    }
}
