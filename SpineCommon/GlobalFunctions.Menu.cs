// Written for the build (modB2): the menu helpers of GlobalFunctions that HRLeave.HRMenu and BridaFen.HomePageComp
// call, worked out from HRMenu.NewMenuListJQueryV502, which builds the same menu from the menu_info rows.
using System;
using System.Data;
using System.Text;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>
        /// The condition (starting with its own " AND ") that leaves out of a menu_info query the menus a web payroll
        /// subscription does not have (Session["IsWebPayrollDB"]). Which menus those are is not in these files, so no
        /// menu is left out: the condition is empty.
        /// </summary>
        public static string GetWebPayrollDBRestrictedMenusStr()
        {
            return string.Empty;
        }

        /// <summary>
        /// The V502 menu (ul.cd-dropdown-content) built from menu_info rows already chosen and in menu_order, as
        /// HRMenu.NewMenuListJQueryV502 builds it: a row with only TopMenuId is a first-level menu, one with only menu_id
        /// a second-level menu of the first-level menu whose TopMenuId * 1000 block holds it, one with only sub_menu_id a
        /// page under that second-level menu. Each page reached ("~/" + menu_asp, with its mnusr marker) is added to
        /// avlbPageList, comma-separated.
        /// </summary>
        public static string GenrateV502MenuStr(DataTable dtMenu, string mBaseStr, ref string avlbPageList)
        {
            StringBuilder sb = new StringBuilder();
            if (dtMenu == null || dtMenu.Rows.Count == 0)
                return string.Empty;
            int topBlock = 0;
            int secondId = 0;
            sb.Append("<ul class='cd-dropdown-content'>");
            foreach (DataRow dr in dtMenu.Rows)
            {
                bool hasTop = !IsMenuValueEmpty(dr["TopMenuId"]);
                bool hasMenu = !IsMenuValueEmpty(dr["menu_id"]);
                bool hasSub = !IsMenuValueEmpty(dr["sub_menu_id"]);
                if (hasTop && !hasMenu && !hasSub)
                {
                    if (topBlock != 0)
                        sb.Append("</li>");
                    topBlock = Convert.ToInt32(dr["TopMenuId"]) * 1000;
                    sb.Append("<li class='has-children' ");
                    sb.Append(" id=FirstLevel_" + topBlock.ToString());
                    sb.Append("> <a href='#' ");
                    sb.Append(" id='menu_");
                    sb.Append(Convert.ToString(dr["ModuleID"]));
                    sb.Append(Convert.ToString(dr["menu_order"]));
                    sb.Append("'>");
                    sb.Append(Convert.ToString(dr["menu_title"]));
                    sb.Append("</a>");
                    secondId = 0;
                }
                else if (!hasTop && hasMenu && !hasSub)
                {
                    int menuId = Convert.ToInt32(dr["menu_id"]);
                    if (menuId < topBlock || menuId > topBlock + 999)
                        continue;
                    if (secondId != menuId && secondId != 0)
                    {
                        sb.Append("</li>");
                        sb.Append("</ul>");
                    }
                    secondId = menuId;
                    string link = "#";
                    string menuAsp = Convert.ToString(dr["menu_asp"]);
                    if (menuAsp != "")
                    {
                        link = mBaseStr + "/" + menuAsp.Replace("~/", "");
                        avlbPageList = avlbPageList + (menuAsp.StartsWith("~/") ? "" : "~/") + menuAsp + ",";
                    }
                    sb.Append("<ul class='cd-secondary-dropdown is-hidden'>");
                    sb.Append("<li class='go-back'><a href='#0'>Menu</a></li>");
                    sb.Append("<li class='has-children'>");
                    sb.Append("<a href='");
                    sb.Append(link);
                    sb.Append("' id = menu_");
                    sb.Append(Convert.ToString(dr["ModuleID"]));
                    sb.Append(Convert.ToString(dr["menu_order"]));
                    sb.Append(">");
                    sb.Append(Convert.ToString(dr["menu_title"]));
                    sb.Append(" </a> ");
                }
                else if (!hasTop && !hasMenu && hasSub)
                {
                    string subMenuId = Convert.ToString(dr["sub_menu_id"]);
                    if (secondId != Convert.ToInt32(subMenuId))
                        continue;
                    string marker = "mnusr=menu_" + Convert.ToString(dr["TopMenuId"]) + "_" + Convert.ToString(dr["menu_order"]);
                    string link = "#";
                    string menuAsp = Convert.ToString(dr["menu_asp"]);
                    if (menuAsp != "")
                    {
                        link = mBaseStr + "/" + menuAsp.Replace("~/", "");
                        link = link + (link.Contains("?") ? "&" : "?") + marker;
                        string page = (menuAsp.StartsWith("~/") ? "" : "~/") + menuAsp;
                        avlbPageList = avlbPageList + page + (page.Contains("?") ? "&" : "?") + marker + ",";
                    }
                    sb.Append("<ul class='is-hidden' id='");
                    sb.Append("ThirdLevel_" + subMenuId.Substring(0, Math.Min(2, subMenuId.Length)) + "000_" + subMenuId + "_" + Convert.ToString(dr["menu_order"]));
                    sb.Append("' > ");
                    sb.Append("<li class='go-back'><a href='#0'>View 2 Level Back</a></li>");
                    sb.Append("<li><a href='");
                    sb.Append(link);
                    sb.Append("' id = 'menu_");
                    sb.Append(Convert.ToString(dr["TopMenuId"]));
                    sb.Append("_");
                    sb.Append(Convert.ToString(dr["menu_order"]));
                    sb.Append("' class='spfxWidth'>");
                    sb.Append(Convert.ToString(dr["menu_title"]));
                    sb.Append(" </a> ");
                    sb.Append(" </li> ");
                    sb.Append("</ul>");
                }
            }
            sb.Append("</ul>");
            return sb.ToString();
        }

        /// <summary>
        /// The links to the pages among menu_info rows already chosen (those with a menu_asp), one list item each, in the
        /// form of the V502 menu's page links (GenrateV502MenuStr), for the dashboard.
        /// </summary>
        public static string GenrateDashboarLinks(DataTable dtMenu, string mBaseStr)
        {
            StringBuilder sb = new StringBuilder();
            if (dtMenu == null)
                return string.Empty;
            foreach (DataRow dr in dtMenu.Rows)
            {
                string menuAsp = Convert.ToString(dr["menu_asp"]);
                if (menuAsp == "")
                    continue;
                string link = mBaseStr + "/" + menuAsp.Replace("~/", "");
                link = link + (link.Contains("?") ? "&" : "?") + "mnusr=menu_" + Convert.ToString(dr["TopMenuId"]) + "_" + Convert.ToString(dr["menu_order"]);
                sb.Append("<li><a href='");
                sb.Append(link);
                sb.Append("' id = 'menu_");
                sb.Append(Convert.ToString(dr["TopMenuId"]));
                sb.Append("_");
                sb.Append(Convert.ToString(dr["menu_order"]));
                sb.Append("'>");
                sb.Append(Convert.ToString(dr["menu_title"]));
                sb.Append("</a></li>");
            }
            return sb.ToString();
        }

        private static bool IsMenuValueEmpty(object value)
        {
            return value == null || value == DBNull.Value || Convert.ToString(value) == "";
        }
    }
}
