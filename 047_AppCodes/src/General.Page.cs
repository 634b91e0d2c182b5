// Written for the build: members of the site's App_Code class General that the Web Forms pages call
// in their page events (title, page access, theme, grid size, input check). Worked out from the callers.
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.VisualBasic;

public partial class General
{
    /// <summary>Rows a page's grid shows at once.</summary>
    public static int GridPageSize = 20;

    /// <summary>The server's current date and time.</summary>
    public static DateTime getDateTimeNow()
    {
        return SpineCommon.GlobalFunctions.getDateTimeNow();
    }

    /// <summary>The page theme: the one in use for the session (Session["ThemeInUse"]), else "Default".</summary>
    public static string LoadTheme()
    {
        HttpContext context = HttpContext.Current;
        string theme = context == null || context.Session == null ? "" : Convert.ToString(context.Session["ThemeInUse"]).Trim();
        return theme == "" ? "Default" : theme;
    }

    /// <summary>
    /// The page heading: the title of the menu (by its id, the "mnusr" query value) from the user's
    /// menu table Session["RoleMenuDT"], followed by the suffix; the suffix alone when the menu is not found.
    /// </summary>
    public static string GetMenuTitle(string menuId, string suffix = "")
    {
        string title = "";
        HttpContext context = HttpContext.Current;
        DataTable dt = context == null || context.Session == null ? null : context.Session["RoleMenuDT"] as DataTable;
        string id = Convert.ToString(menuId ?? "").Trim();
        if (dt != null && id != "" && dt.Columns.Contains("menu_title"))
        {
            string idCol = dt.Columns.Contains("SrId") ? "SrId" : (dt.Columns.Contains("menu_id") ? "menu_id" : "");
            if (idCol != "")
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (Convert.ToString(dr[idCol]).Trim() == id) { title = Convert.ToString(dr["menu_title"]).Trim(); break; }
                }
            }
        }
        return (title + " " + Convert.ToString(suffix ?? "")).Trim();
    }

    /// <summary>
    /// 1 when the signed-in user may open the page (app-relative URL with its query), 0 when not:
    /// no signed-in employee gives 0; with the role's menu table in the session the page must be among its pages.
    /// </summary>
    public static int ValidatePageAccess(string pageUrl)
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.Session == null || Convert.ToString(context.Session["EmpCode"]).Trim() == "") return 0;
        if (context.Session["RoleMenuDT"] is DataTable) return ValidateLeavePageAccess(pageUrl) ? 1 : 0;
        return 1;
    }

    /// <summary>True when the signed-in user holds the role given as text (see ValidateRoleEmp(int)).</summary>
    public static bool ValidateRoleEmp(string roleId)
    {
        return ValidateRoleEmp(Convert.ToInt32(Conversion.Val(roleId)));
    }

    /// <summary>True when the text holds no special characters: letters, digits, space and . , - _ / ( ) &amp; only.</summary>
    public static bool SpecialChars(string text)
    {
        return Regex.IsMatch(Convert.ToString(text ?? ""), @"^[A-Za-z0-9 .,\-_/()&]*$");
    }
}
