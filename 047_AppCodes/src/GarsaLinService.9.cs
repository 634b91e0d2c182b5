/*
 * Builds the home page's "pending approvals" panel as an HTML fragment and returns it from a
 * session-enabled web service method. The method first gates on employee role and payroll status.
 * It then asks HomePageComp for per-module pending counts and checks which of four approval menus
 * the user can open, using the comma-separated AvailableMenueList held in session. Each count row
 * becomes a linked tile only if its module belongs to a reachable menu group and its count is
 * positive. The markup is collected in the class field sb1, and the method returns an empty string
 * whenever a gate fails or no tile qualifies.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;
using BridaFen;
using SpineAttendance;
using HRLeave;
using Microsoft.VisualBasic;
using System.Web.Script.Serialization;
using System.Net.Mail;
using Newtonsoft.Json.Linq;
using SpineWorkFlow;

public partial class GarsaLinService : System.Web.Services.WebService
{
    #region HomePage

    /// <summary>
    /// Returns markup rather than JSON, so the caller can insert the result straight into the page.
    /// An empty string means there is nothing to show.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public string FillPendingApprovalsV502()
    {
        string HRML = "";
        DataView dvData = new DataView();
        Dictionary<int, int> Row = new Dictionary<int, int>();
        // Used only to reach Session for the AvailableMenueList value read further down.
        Page objPage1 = new Page();
        objHRMenu = new HRMenu();

        sb1 = new StringBuilder();
        string AvailableMenueList = "";
        StringBuilder strHrMnuStr = new StringBuilder();

        // One flag per approval menu group: _Available for contact details, _Available1 for
        // availability and confirmations, _Available3 for employee documents, and _Available5 for
        // tax declarations. _Available4 is set once any tile is actually written.
        Boolean _Available = false, _Available1 = false, _Available3 = false, _Available4 = false, _Available5 = false;

        // Maps a pending-count module name to the Font Awesome classes for its tile icon. Names
        // not listed here, such as "Contact Details" or "Visa Details", get the fallback icon in
        // the loop.
        Dictionary<string, string> ModuleList = new Dictionary<string, string>()
        {
            {"Personal Details","far fa-address-book icon_color" },
            {"Passport Details","fas fa-passport icon_color" },
            {"Driving License Details","fa fa-car icon_color" },
            {"Employee Flag Setting","fas fa-flag icon_color" },
            {"Family Details","fas fa-users icon_color" },
            {"Nominee Details","far fa-user icon_color" },
            {"Skills","fas fa-chalkboard icon_color" },
            {"Languages","fas fa-language icon_color" },
            {"Previous Salary Details","far fa-newspaper icon_color" },
            {"Qualification Details","fas fa-user-graduate icon_color" },
            {"Previous Experience Details","far fa-file-alt icon_color" },
            {"Employee Docs","far fa-address-card icon_color" },
            { "Tax Declaration (Declared)","fa fa-money icon_color" },
            { "Tax Declaration (Made)","fa fa-money icon_color" }            
        };
        string Icon = "";

        // Wraps the user type in commas, so "E" becomes ",E,". sb1 is cleared right after so the
        // same builder can hold the panel markup.
        sb1.Append(",");
        sb1.Append(Session["UserType"].ToString());
        sb1.Append(",");
        HRML = sb1.ToString();

        sb1.Clear();

        // Only employees holding role 3 or role 18 can get a panel. Everyone else falls through to
        // an empty return.
        if (General.ValidateRoleEmp(3) || General.ValidateRoleEmp(18))
        {
            // Convert.ToInt32 turns a missing session value into 0, so only an explicit
            // PayrollUser of 1 is excluded.
            if (Convert.ToInt32(Session["PayrollUser"]) != 1)
            {

                DataTable dtT1 = new DataTable();
                objComp = new HomePageComp();
                dtT1 = objComp.GetPendingApprovalsCount();
                Row = objHRMenu.GetMenuOrderNo();

                // Convert.ToString returns "" for a missing session key, which leaves the list
                // empty so none of the menu checks below can match. Padding both ends with commas
                // makes each Contains test match whole entries only. For example, "a,b" becomes
                // ",a,b,", where ",b," matches but ",a,b" alone would not.
                if (Convert.ToString(objPage1.Session["AvailableMenueList"]) != "")
                {
                    AvailableMenueList = "," + Convert.ToString(objPage1.Session["AvailableMenueList"]) + ",";
                }
                //Contact Info
                strHrMnuStr.Clear();
                // Rebuilds the contact-info menu URL exactly as it is stored in the available-menu
                // list, with the "~/" prefix and menu order 175. Both sides are lowercased before
                // comparing, so the check ignores case. The tile link written later uses the same
                // URL without "~/".
                strHrMnuStr.Append("~/EmpInfoEditList.aspx?cInfo=" + General.EncodeData("C") + "&ed=" + General.EncodeData("1") + "&mnusr=menu__").Append(General.getMenuOrderId(175));
                if (AvailableMenueList.ToLower().Contains("," + strHrMnuStr.ToString().ToLower() + ","))
                {
                    _Available = true;
                }

                //Availability and Confirmations
                strHrMnuStr.Clear();
                // Availability and confirmations menu, order 374. This one flag unlocks the
                // family, nominee, skills, languages, salary, qualification, experience and visa
                // tiles.
                strHrMnuStr.Append("~/UpdateEmpDetails.aspx?req=" + General.EncodeData("appr") + "&mnusr=menu__").Append(General.getMenuOrderId(374));
                if (AvailableMenueList.ToLower().Contains("," + strHrMnuStr.ToString().ToLower() + ","))
                {
                    _Available1 = true;
                }

                strHrMnuStr.Clear();
                // Employee documents authorisation menu, order 607.
                strHrMnuStr.Append("~/AuthorizeOtherDetails.aspx?mnusr=menu__").Append(General.getMenuOrderId(607));
                if (AvailableMenueList.ToLower().Contains("," + strHrMnuStr.ToString().ToLower() + ","))
                {
                    _Available3 = true;
                }

                strHrMnuStr.Clear();
                // Tax declaration approval menu, order 442. This one flag unlocks both tax
                // declaration tiles.
                strHrMnuStr.Append("~/ADM/WebPerkApr.aspx?mnusr=menu__").Append(General.getMenuOrderId(442));
                if (AvailableMenueList.ToLower().Contains("," + strHrMnuStr.ToString().ToLower() + ","))
                {
                    _Available5 = true;
                }

                // A null or empty count table leaves sb1 empty, so the method returns "".
                if (dtT1 != null)
                {
                    if (dtT1.Rows.Count > 0)
                    {
                        // If none of the four menus is reachable, no wrapper is opened and the
                        // result stays empty.
                        if (_Available || _Available1 || _Available3 || _Available5)
                        {
                            // Opens the outer wrapper. It is closed after the loop and thrown away
                            // again if no tile was added.
                            sb1.Append(" <div class='pending_bg'> <div class='row'>");
                            for (int i = 0; i < dtT1.Rows.Count; i++)
                            {
                                // Interpolating the cell turns DBNull into "". TryGetValue then
                                // fails for an unknown or empty name and sets Icon to null, so the
                                // fallback icon is assigned.
                                if (!ModuleList.TryGetValue(Convert.ToString($"{dtT1.Rows[i]["ModuleName"]}"), out Icon))
                                {
                                    Icon = "far fa-file-alt icon_color";
                                }

                                // Contact group: a row belongs here only if its name is one of
                                // these five. All five link to the contact edit list, menu order
                                // 175.
                                if (_Available)
                                {
                                    if (System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Contact Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Personal Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Passport Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Driving License Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Employee Flag Setting")
                                    {
                                        // Conversion.Val reads the leading numeric part of the
                                        // text and gives 0 for empty or non-numeric text. So "12"
                                        // gives 12, "" gives 0, and "3 items" gives 3. Only counts
                                        // above zero produce a tile.
                                        if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                        {
                                            // Records that at least one tile was written, which
                                            // keeps the wrapper from being discarded after the
                                            // loop.
                                            _Available4 = true;

                                            sb1.Append(" <div class='col-xs-6 PA-Pad'> ");
                                            sb1.Append("<i class='" + Icon + "' ></i> ");
                                            if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("EmpInfoEditList.aspx?cInfo=" + General.EncodeData("C") + "&ed=" + General.EncodeData("1") + "&mnusr=menu__").Append(General.getMenuOrderId(175));
                                                sb1.Append("' target='_self'  class='pending_name'>");
                                            }
                                            else
                                            {
                                                sb1.Append("<a href='#' class='pending_name' > ");
                                            }

                                            // Tile text is the module name followed by its count
                                            // in bold. For a row ("Skills", "3") with _Available1
                                            // set, the tile shows the chalkboard icon, links to
                                            // UpdateEmpDetails.aspx, and reads "Skills 3".
                                            sb1.Append($"{dtT1.Rows[i]["ModuleName"]}");
                                            sb1.Append(" <b class='num_color'>");
                                            sb1.Append($"{dtT1.Rows[i]["NoOfRecord"]}");
                                            sb1.Append("</b></a></div>");
                                        }
                                    }
                                }

                                // Availability group: seven detail modules link to
                                // UpdateEmpDetails with menu order 374. The module names are
                                // distinct across groups, so each row yields at most one tile.
                                if (_Available1)
                                {
                                    if (System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Family Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Nominee Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Skills" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Languages" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Previous Salary Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Qualification Details" || System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Previous Experience Details")
                                    {
                                        if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                        {
                                            _Available4 = true;

                                            sb1.Append(" <div class='col-xs-6 PA-Pad'> ");
                                            sb1.Append("<i class='" + Icon + "' ></i> ");
                                            if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("UpdateEmpDetails.aspx?req=" + General.EncodeData("appr") + "&mnusr=menu__").Append(General.getMenuOrderId(374));
                                                sb1.Append("' target='_self'  class='pending_name'>");
                                            }
                                            else
                                            {
                                                sb1.Append("<a href='#' class='pending_name' > ");
                                            }

                                            sb1.Append($"{dtT1.Rows[i]["ModuleName"]}");
                                            sb1.Append(" <b class='num_color'>");
                                            sb1.Append($"{dtT1.Rows[i]["NoOfRecord"]}");
                                            sb1.Append("</b></a></div>");
                                        }
                                    }
                                    else if (System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Visa Details")
                                    {
                                        if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                        {
                                            _Available4 = true;
                                            sb1.Append(" <div class='col-xs-6 PA-Pad'> ");
                                            sb1.Append("<i class='" + Icon + "' ></i> ");
                                            if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("VisaMaster.aspx?req=" + General.EncodeData("appr") + "&mnusr=menu__").Append(General.getMenuOrderId(778));
                                                sb1.Append("' target='_self'  class='pending_name'>");
                                            }
                                            else
                                            {
                                                sb1.Append("<a href='#' class='pending_name' > ");
                                            }

                                            sb1.Append($"{dtT1.Rows[i]["ModuleName"]}");
                                            sb1.Append(" <b class='num_color'>");
                                            sb1.Append($"{dtT1.Rows[i]["NoOfRecord"]}");
                                            sb1.Append("</b></a></div>");
                                        }
                                    }
                                }

                                // Document group: only the "Employee Docs" row qualifies. It links
                                // to the document authorisation page, menu order 607.
                                if (_Available3)
                                {
                                    if (System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Employee Docs")
                                    {
                                        if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                        {
                                            _Available4 = true;
                                            sb1.Append(" <div class='col-xs-6 PA-Pad'> ");
                                            sb1.Append("<i class='" + Icon + "' ></i> ");
                                            if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("AuthorizeOtherDetails.aspx?mnusr=menu__").Append(General.getMenuOrderId(607));
                                                sb1.Append("' target='_self'  class='pending_name'>");
                                            }
                                            else
                                            {
                                                sb1.Append("<a href='#' class='pending_name' > ");
                                            }

                                            sb1.Append($"{dtT1.Rows[i]["ModuleName"]}");
                                            sb1.Append(" <b class='num_color'>");
                                            sb1.Append($"{dtT1.Rows[i]["NoOfRecord"]}");
                                            sb1.Append("</b></a></div>");
                                        }
                                    }
                                }

                                // Both tax rows depend on the single 442 menu check. Their links
                                // differ only in the encoded CallFor value, "Declare" or "Made",
                                // which tells the approval page which declaration set to open.
                                if (_Available5)
                                {
                                    if (System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Tax Declaration (Declared)")
                                    {
                                        if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                        {
                                            _Available4 = true;
                                            sb1.Append(" <div class='col-xs-6 PA-Pad'> ");
                                            sb1.Append("<i class='" + Icon + "' ></i> ");
                                            if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("ADM/WebPerkApr.aspx?CallFor=" + General.EncodeData("Declare") + "&mnusr=menu__").Append(General.getMenuOrderId(442));
                                                // The tooltip tells the user the count covers only
                                                // the current financial year.
                                                sb1.Append("' target='_self'  class='pending_name' title='Pending count is for current financial year'>");
                                            }
                                            else
                                            {
                                                sb1.Append("<a href='#' class='pending_name' > ");
                                            }

                                            sb1.Append($"{dtT1.Rows[i]["ModuleName"]}");
                                            sb1.Append(" <b class='num_color'>");
                                            sb1.Append($"{dtT1.Rows[i]["NoOfRecord"]}");
                                            sb1.Append("</b></a></div>");
                                        }
                                    }

                                    // This is a separate if rather than an else-if. Since a row
                                    // has only one name, at most one of the two tax branches can
                                    // match.
                                    if (System.Convert.ToString(dtT1.Rows[i]["ModuleName"]) == "Tax Declaration (Made)")
                                    {
                                        if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                        {
                                            _Available4 = true;
                                            sb1.Append(" <div class='col-xs-6 PA-Pad'> ");
                                            sb1.Append("<i class='" + Icon + "' ></i> ");
                                            if (System.Convert.ToInt32(Conversion.Val($"{dtT1.Rows[i]["NoOfRecord"]}")) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("ADM/WebPerkApr.aspx?CallFor=" + General.EncodeData("Made") + "&mnusr=menu__").Append(General.getMenuOrderId(442));
                                                sb1.Append("' target='_self'  class='pending_name' title='Pending count is for current financial year'>");
                                            }
                                            else
                                            {
                                                sb1.Append("<a href='#' class='pending_name' > ");
                                            }
                                            sb1.Append($"{dtT1.Rows[i]["ModuleName"]}");
                                            sb1.Append(" <b class='num_color'>");
                                            sb1.Append($"{dtT1.Rows[i]["NoOfRecord"]}");
                                            sb1.Append("</b></a></div>");
                                        }
                                    }
                                }
                            }
                            // Closes the row and the outer wrapper opened before the loop.
                            sb1.Append(" </div> </div> ");

                            // If every row was skipped because its group was unreachable or its
                            // count was zero, the whole wrapper is cleared. That way the caller
                            // gets "" instead of an empty panel.
                            if (_Available4 == false)
                            {
                                sb1.Clear();
                            }
                        }
                    }
                }
            }
        }

        // Returns whatever sb1 holds at this point: the finished panel, or "" when any role,
        // payroll, data or menu gate stopped it.
        return sb1.ToString();
    }

    #endregion

}
