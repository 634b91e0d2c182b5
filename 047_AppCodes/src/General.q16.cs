// Written for the build: the menu ids of the settings pages and the menu names their settings log is tagged with
// (SettingsLog.CreateSettingsLogTable), worked out from the callers. A menu id is the menu's SrId (the "mnusr" query
// value); the ids are taken from the role's menu table Session["RoleMenuDT"] by the settings page's URL.
using System;
using System.Data;
using System.Web;

public partial class General
{
    /// <summary>Menu id of the travel desk settings page.</summary>
    public static int TravelDesk_Settings { get { return MenuIdOfPage("~/TravelDesk/TravelDeskWebSetting.aspx"); } }

    /// <summary>Menu id of the reimbursement standard settings page.</summary>
    public static int Reim_Settings { get { return MenuIdOfPage("~/Reim/ReimStdSetting.aspx"); } }

    /// <summary>Menu id of the asset booking settings (More > Visitor management).</summary>
    public static int More_VisitorMgmt { get { return MenuIdOfPage("~/Booking/AssetsBookingSetUp.aspx"); } }

    /// <summary>Menu id of the expense settings page.</summary>
    public static int Expense_Settings { get { return MenuIdOfPage("~/Expense/TEWebSetup.aspx"); } }

    /// <summary>Menu id of the flexi basket settings page.</summary>
    public static int FlexiBasket_Settings { get { return MenuIdOfPage("~/Reim/FlexiBasketSett.aspx"); } }

    /// <summary>
    /// The menu's SrId whose page (column "menu_url") is the given app-relative URL, from the role's menu table
    /// Session["RoleMenuDT"]; 0 when the table or the page is not there.
    /// </summary>
    public static int MenuIdOfPage(string pageUrl)
    {
        HttpContext context = HttpContext.Current;
        DataTable dt = context == null || context.Session == null ? null : context.Session["RoleMenuDT"] as DataTable;
        if (dt == null || !dt.Columns.Contains("menu_url") || !dt.Columns.Contains("SrId")) return 0;
        string url = pageUrl.TrimStart('~', '/').ToLower();
        foreach (DataRow dr in dt.Rows)
        {
            string rowUrl = Convert.ToString(dr["menu_url"]).Trim().TrimStart('~', '/').ToLower();
            int q = rowUrl.IndexOf('?');
            if ((q >= 0 ? rowUrl.Substring(0, q) : rowUrl) == url)
            {
                int id;
                if (int.TryParse(Convert.ToString(dr["SrId"]), out id)) return id;
            }
        }
        return 0;
    }

    /// <summary>
    /// The names a settings log is tagged with: the menu's title followed by the suffix (GetMenuTitle) and the
    /// module the menu belongs to (column "Module" of the role's menu table, empty when it has none).
    /// </summary>
    public static void GetMenuTitleForSettingsLog(int menuId, ref string menuTitle, ref string moduleName, string suffix = "")
    {
        menuTitle = GetMenuTitle(Convert.ToString(menuId), suffix);
        moduleName = "";
        HttpContext context = HttpContext.Current;
        DataTable dt = context == null || context.Session == null ? null : context.Session["RoleMenuDT"] as DataTable;
        if (dt == null || !dt.Columns.Contains("SrId") || !dt.Columns.Contains("Module")) return;
        foreach (DataRow dr in dt.Rows)
        {
            if (Convert.ToString(dr["SrId"]).Trim() == Convert.ToString(menuId)) { moduleName = Convert.ToString(dr["Module"]).Trim(); break; }
        }
    }
}
