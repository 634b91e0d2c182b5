/*
 * Serves session-enabled web methods for the home page and dashboard, many of which return HTML
 * fragments assembled in a StringBuilder. Each call creates its own HomePageComp, HRMenu or
 * settings objects and stores them in shared instance fields such as objComp, objHRMenu and sb1.
 * It reads the current employee through General.GetCurrentEmp, together with session values such
 * as UserType, PayrollUser, AvailableMenueList and Provider. ShowQuickLinks builds the quick-links
 * dropdown by splitting rows into internal menu links and external user links, then hands columns
 * of up to ten links to two static helpers; external URLs pass through QuickLinkUrl before being
 * written. Other methods fetch tooltips and new-feature notices, mark notifications viewed, pick
 * the login picture, list pending approvals and build the birthday and anniversary carousel,
 * several of them catching failures and returning an empty or default value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Script.Services;
using HRUserSetup;
using System.Security.Cryptography;
using BridaFen;
using HRLeave;
using Microsoft.VisualBasic;
using System.Web.UI;

public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Gets the tool tip info of a feature
    /// </summary>
    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public string GetToolTipInfo(string mFeatureTag)
    {
        try
        {
            string mStr = string.Empty;
            // A fresh HomePageComp is assigned to the shared objComp field on each call, and the
            // lookup is keyed only by the feature tag sent by the client.
            objComp = new HomePageComp();
            mStr = objComp.GetTooltip_FeatureListInfo(mFeatureTag);
            return mStr;
        }
        catch (Exception)
        {
            // Any failure yields an empty string, so the caller cannot tell a missing tooltip from
            // an error.
            return string.Empty;
        }
    }

    /// <summary>
    /// Gets the list of newly added features
    /// </summary>
    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public List<string> GetNewFeatureShowList(string mFeatureTagList, string mWebVersion)
    {
        try
        {
            List<string> lstshowlist = new List<string>();
            objComp = new HomePageComp();
            // Both the tag list and the web version are passed unchanged to HomePageComp, which
            // decides which features appear in the returned list.
            lstshowlist = objComp.GetNewFeatureDisplayList(mFeatureTagList, mWebVersion);
            return lstshowlist;
        }
        catch (Exception)
        {
            // Errors return null rather than an empty list, so script callers must handle a null
            // result.
            return null;
        }
    }
    /// <summary>
    /// Hides new feature info from New feature Dashboard
    /// </summary>
    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public bool HideDashBoardNewFeatureInfo()
    {
        try
        {
            objComp = new HomePageComp();
            // The notice is hidden for the employee returned by General.GetCurrentEmp, so the
            // result depends on the caller's session and not on any argument.
            return objComp.HideNewFeatureInfo(General.GetCurrentEmp());
        }
        catch (Exception)
        {
            // False covers both a failed update and an exception.
            return false;
        }
    }
     /// <summary>
     /// Encodes the UTF-8 bytes of the string as Base64. For example, "Hi" gives the bytes 0x48
     /// 0x69 and the result "SGk=", which UTF8Decr turns back into "Hi".
     /// </summary>
     string UTF8Encr(string str)
    {
        StringBuilder encode = new StringBuilder();
        UTF8Encoding encoder = new UTF8Encoding();
        Byte[] encodedBytes = encoder.GetBytes(str);
        return Convert.ToBase64String(encodedBytes);
    }
     string UTF8Decr(string str)
    {
        Byte[] bytData = null;
        string s = "";
        // An empty input skips decoding entirely and returns the empty string.
        if (str != "")
        {
            string temp = str;
            try
            {
                bytData = Convert.FromBase64String(temp);
            }
            catch (FormatException fe)
            {

            }
            UTF8Encoding encoder = new UTF8Encoding();
            s = encoder.GetString(bytData);
        }
        return s;
    }

    /// <summary>
    /// Builds the older quick-links markup: a checkbox-toggled list with one li per usable
    /// quick-link row, in table order. Nothing is rendered unless the dashboard user-link setting
    /// is "Y", and any exception returns an empty string.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public string ShowQuickLinks_OLD(string baseURL)
    {
        try
        {
            DataTable dtQuickLinks;
           
            StringBuilder sb = new StringBuilder();
            HRUserSetup.PayslipUserSetUp objWebsettings = new HRUserSetup.PayslipUserSetUp();
            objWebsettings.GetDashboardQuicklinkSettings();
            // Settings flags must equal exactly "Y"; any other value, including a null converted
            // to an empty string, leaves the result empty.
            if (Convert.ToString(objWebsettings.DashQuicklink_userlink) == "Y")
            {
                objHRMenu = new HRMenu();
                dtQuickLinks = objHRMenu.GetEmpQuickLinksForMasterPage(General.GetCurrentEmp());
                Dictionary<int, int> DictOrderNoOfMenu = new Dictionary<int, int>();
                // Maps a menu serial id to its display order number, which becomes the
                // mnusr=menu__N query value on internal links.
                DictOrderNoOfMenu = objHRMenu.GetMenuOrderNo();
                if (dtQuickLinks != null)
                {
                    if (dtQuickLinks.Rows.Count > 0)
                    {
                        sb.Append(" <input id='toggle2' type='checkbox'>");
                        sb.Append(" <label for='toggle2' class='animate' >Quick Links<i class='fa fa-list float-right'></i></label>");
                        sb.Append(" <ul class='animate'>");

                        // Rows are visited in table order. An external row is emitted only when
                        // the custom-link setting is also "Y"; otherwise it matches neither branch
                        // and is dropped.
                        for (int i = 0; i < dtQuickLinks.Rows.Count; i++)
                        {
                            // Conversion.Val reads the leading number of the value and yields 0
                            // for text that has none. A zero id marks a user-defined external
                            // link, and any other id marks an internal menu page.
                            int Menu_srid = Convert.ToInt32(Conversion.Val(dtQuickLinks.Rows[i]["Menu_SrId"]));
                            // External Links
                            if (Menu_srid == 0 && Convert.ToString(objWebsettings.DashQuicklink_customlink) == "Y")
                            {
                                sb.Append(" <li class='animate'>");
                                sb.Append("<a href=");
                                sb.Append(Strings.Chr(34));

                                sb.Append("javascript:OpenQuickLinks('");
                                // The URL is first escaped for a single-quoted JavaScript string
                                // literal and then HTML-encoded, because the whole javascript:
                                // call sits inside a double-quoted href attribute.
                                sb.Append(HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(QuickLinkUrl(Convert.ToString(dtQuickLinks.Rows[i]["UserLink"]).Trim()))));
                                sb.Append("')");
                                sb.Append(Strings.Chr(34));

                                sb.Append(">");
                                sb.Append("<span>");
                                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtQuickLinks.Rows[i]["UserCaption"])));
                                sb.Append("</span>");
                                sb.Append("</a>");
                                sb.Append("</li>");
                            }
                            // Internal Links
                            else if (Menu_srid != 0)
                            {
                                // The indexer throws KeyNotFoundException when the menu id has no
                                // order number; the outer catch then discards all markup and
                                // returns an empty string.
                                int orderno = DictOrderNoOfMenu[Menu_srid];

                                sb.Append(" <li class='animate'>");
                                sb.Append("<a href='");

                                sb.Append(HttpUtility.HtmlEncode(baseURL));
                                sb.Append("/");
                                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtQuickLinks.Rows[i]["Menu_Asp"]).Replace("~/", "")));
                                // The mnusr parameter is joined with & when the page path already
                                // has a query string and with ? otherwise, so Leave.aspx?t=1
                                // becomes Leave.aspx?t=1&mnusr=menu__7.
                                if (Convert.ToString(dtQuickLinks.Rows[i]["Menu_Asp"]).Contains("?"))
                                {
                                    sb.Append("&");
                                }
                                else
                                {
                                    sb.Append("?");
                                }
                                sb.Append("mnusr=menu__");
                                sb.Append(orderno);
                                sb.Append("' target='_self'>");
                                sb.Append("<span>");
                                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dtQuickLinks.Rows[i]["UserCaption"])));
                                sb.Append("</span>");
                                sb.Append("</a>");
                                sb.Append("</li>");
                            }
                        }
                        sb.Append(" </ul>");
                    }
                }
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            return (string.Empty);
        }
      }

    /// <summary>
    /// Shows the quick links at the top of the page
    /// </summary>
    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public string ShowQuickLinks(string baseURL)
    {

        try
        {
            DataTable dtQuickLinks;

            StringBuilder sb = new StringBuilder();
            HRUserSetup.PayslipUserSetUp objWebsettings = new HRUserSetup.PayslipUserSetUp();
            objWebsettings.GetDashboardQuicklinkSettings();
            objWebsettings.GetPMCareFundSetting();
            // A null vaccine flag becomes an empty string, so only an exact "Y" turns on the COVID
            // link.
            string mStrCovidVaccineShow = Convert.ToString(objWebsettings.ShowVaccineDtls ?? "");
            if (Convert.ToString(objWebsettings.DashQuicklink_userlink) == "Y")
            {
                objHRMenu = new HRMenu();
                dtQuickLinks = objHRMenu.GetEmpQuickLinksForMasterPage(General.GetCurrentEmp());
                Dictionary<int, int> DictOrderNoOfMenu = new Dictionary<int, int>();
                DictOrderNoOfMenu = objHRMenu.GetMenuOrderNo();
                if (dtQuickLinks != null)
                {
                    // The dropdown is built when there is at least one row or the vaccine link is
                    // on. This check sits inside the user-link setting check and the null-table
                    // check, so the vaccine link never appears on its own when user links are off.
                    if (dtQuickLinks.Rows.Count > 0 || mStrCovidVaccineShow == "Y")
                    {
                        // The wrapper opens a single table row, and each td that follows is one
                        // column of up to ten links.
                        sb.Append("<div class='navbar__TopEle-Right' title='Quick Links'><a  id='divQuickLnk'  class='dropdown-toggle' data-toggle='dropdown' href='#' aria-expanded='true'><i class='fas fa-th c9Dots'></i></a>");
                        sb.Append(" <ul class='dropdown-menu '><li>");
                        sb.Append("<span class='QuickLinks__Icon'><i class='fas fa-share'></i></span><span class='cQuickLink__Title' style='color:#000000d1 !important;'>Quick Links</span><hr class='QuickLinks__HR'/> <table border='0' cellpadding='0' cellspacing='0'>");
                        sb.Append("<tr>");



                        //Internal Links
                        int lastIndexOfInternalLinks = 0;
                        // Internal rows are those whose Menu_SrId reads as non-zero.
                        // Convert.ToString turns DBNull into an empty string, which Val reads as
                        // 0, so a row with no id counts as external.
                        DataRow[] drInternalLinks = dtQuickLinks.AsEnumerable().Where(x => Conversion.Val(Convert.ToString(x["Menu_SrId"])) != 0).ToArray();
                        lastIndexOfInternalLinks = dtQuickLinks.AsEnumerable().Where(x => Conversion.Val(Convert.ToString(x["Menu_SrId"])) != 0).Count();

                        // Rows are split into columns of ten. With 23 internal links the loop runs
                        // for i = 0, 10 and 20 and passes the ranges 0–10, 10–20 and 20–23, giving
                        // three columns.
                        for (int i = 0; i < lastIndexOfInternalLinks; i = i + 10)
                        {
                            sb.Append("<td style='vertical-align: top;'>");
                            int midIndex = i + 10;
                            if (midIndex > lastIndexOfInternalLinks)
                            {
                                midIndex = lastIndexOfInternalLinks;
                                
                            }
                            sb.Append(GenrateInternalQuickLinks(baseURL, DictOrderNoOfMenu, i, midIndex, drInternalLinks));

                            sb.Append("</td>");
                        }
                        // only external link
                        if (Convert.ToString(objWebsettings.DashQuicklink_customlink) == "Y")
                        {
                            // External rows appear only when the custom-link setting is "Y". They
                            // are split into ten-link columns in the same way and placed after all
                            // internal columns.
                            int lastIndexOfExternalLinks = 0;
                            DataRow[] drExternalLinks = dtQuickLinks.AsEnumerable().Where(x => Conversion.Val(Convert.ToString(x["Menu_SrId"])) == 0).ToArray();
                            lastIndexOfExternalLinks = dtQuickLinks.AsEnumerable().Where(x => Conversion.Val(Convert.ToString(x["Menu_SrId"])) == 0).Count();

                            for (int i = 0; i < lastIndexOfExternalLinks; i = i + 10)
                            {
                                sb.Append("<td style='vertical-align: top;'>");
                                int midIndex = i + 10;
                                if (midIndex > lastIndexOfExternalLinks)
                                {
                                    midIndex = lastIndexOfExternalLinks;
                                }
                                sb.Append(GenrateExternalQuickLinks(drExternalLinks, i, midIndex));

                                sb.Append("</td>");
                            }
                        }
                        // Covid Vaccination
                        if (mStrCovidVaccineShow == "Y")
                        {
                            int lastIndexOfExternalLinks = 0;
                            // Copy keeps the quick-link table's columns, so the vaccine row has
                            // the same shape as real rows; clearing the rows leaves that entry as
                            // the only one.
                            DataTable dtQuickLinkCovid = dtQuickLinks.Copy();
                            dtQuickLinkCovid.Rows.Clear();
                            DataRow drCovid = dtQuickLinkCovid.NewRow();
                            drCovid["QuickLnk_Id"] = 0;
                            drCovid["UserCaption"] = "My COVID Vaccine Details";
                            // The link points at PMCaresFund.aspx under baseURL with an encoded
                            // Callfrom value. It is rendered by the external-link helper, so it
                            // goes through QuickLinkUrl like user links do.
                            drCovid["UserLink"] = baseURL + "/PMCaresFund.aspx?Callfrom=" + General.EncodeData("EMP");
                            drCovid["Menu_SrId"] = 0;
                            drCovid["Menu_Asp"] = "";
                            dtQuickLinkCovid.Rows.Add(drCovid);

                            DataRow[] drExternalLinks = dtQuickLinkCovid.AsEnumerable().Where(x => Conversion.Val(Convert.ToString(x["QuickLnk_Id"])) == 0).ToArray();
                            // There is exactly one vaccine row, so the loop runs once and builds a
                            // single column that holds it, after any internal and external
                            // columns.
                            lastIndexOfExternalLinks = 1;

                            for (int i = 0; i < lastIndexOfExternalLinks; i = i + 10)
                            {
                                sb.Append("<td style='vertical-align: top;'>");
                                int midIndex = i + 10;
                                if (midIndex > lastIndexOfExternalLinks)
                                {
                                    midIndex = lastIndexOfExternalLinks;
                                }
                                sb.Append(GenrateExternalQuickLinks(drExternalLinks, i, midIndex));

                                sb.Append("</td>");
                            }
                        }

                        sb.Append("</tr>");
                        sb.Append("</table>");
                        sb.Append("</li>");
                        sb.Append("</ul>");


                    }
                }
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            // Any exception, including a missing menu order number, discards the partly built
            // markup and returns an empty string.
            return (string.Empty);
        }
    }

    /// <summary>
    /// Emits one ul with an li for each row index from startIndex up to, but not including,
    /// endIndex; the caller keeps endIndex within the array length. Each href goes through
    /// QuickLinkUrl and is then HTML-encoded, and each caption is HTML-encoded. A null array yields
    /// an empty string.
    /// </summary>
    static string GenrateExternalQuickLinks(DataRow[] drExternalLinks, int startIndex, int endIndex)
    {
        StringBuilder sb1 = new StringBuilder();
        if (drExternalLinks != null)
        {
            sb1.Append(" <ul class='animate'>");

            for (int i = startIndex; i < endIndex; i++)
            {               

               sb1.Append(" <li class='animate'>");
                sb1.Append("<a href=");
                sb1.Append(Strings.Chr(34));
              
                    // Trim removes surrounding spaces before the scheme check, and a link whose
                    // scheme is not http or https is replaced by #.
                    sb1.Append(HttpUtility.HtmlEncode(QuickLinkUrl(Convert.ToString(drExternalLinks[i]["UserLink"]).Trim())));
               

                sb1.Append("\" target= _blank");
                sb1.Append(Strings.Chr(34));

                sb1.Append(">");
                sb1.Append("<i class='glyphicon glyphicon-send'></i>&nbsp;");
                sb1.Append("<span>");
                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(drExternalLinks[i]["UserCaption"])));
                sb1.Append("</span>");
                sb1.Append("</a>");
                sb1.Append("</li>");

            }
            sb1.Append(" </ul>");
        }

        return sb1.ToString();

    }

    private static string QuickLinkUrl(string link)
    {
        string compact = new string(link.Where(c => !char.IsWhiteSpace(c) && !char.IsControl(c)).ToArray());
        int colon = compact.IndexOf(':');
        if (colon >= 0)
        {
            int delim = compact.IndexOfAny(new char[] { '/', '?', '#' });
            if (delim < 0 || colon < delim)
            {
                string scheme = compact.Substring(0, colon);
                if (!scheme.Equals(Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase)
                    && !scheme.Equals(Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase))
                {
                    return "#";
                }
            }
        }
        // The original link is returned, not the compacted copy used for the check.
        return link;
    }

    /// <summary>
    /// Emits one ul of internal menu links for rows startIndex through endIndex minus 1. Each link
    /// points at baseURL plus the row's Menu_Asp path, with mnusr=menu__N appended and N taken from
    /// the order-number map. Rows whose Menu_SrId reads as 0 are skipped.
    /// </summary>
    static string GenrateInternalQuickLinks(string baseURL, Dictionary<int, int> DictOrderNoOfMenu, int startIndex, int endIndex, DataRow[] drInternalLinks)
    {
        StringBuilder sb1 = new StringBuilder();
        if (drInternalLinks != null)
        {
            sb1.Append(" <ul class='animate'>");

            for (int i = startIndex; i < endIndex; i++)
            {
                int Menu_srid = Convert.ToInt32(Conversion.Val(drInternalLinks[i]["Menu_SrId"]));
                if (Menu_srid != 0)
                {
                    // Throws KeyNotFoundException for a menu id missing from the map, and
                    // ShowQuickLinks catches it and returns an empty string.
                    int orderno = DictOrderNoOfMenu[Menu_srid];

                    sb1.Append(" <li class='animate'>");
                    sb1.Append("<a href='");

                    sb1.Append(HttpUtility.HtmlEncode(baseURL));
                    sb1.Append("/");
                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(drInternalLinks[i]["Menu_Asp"]).Replace("~/", "")));

                    // Uses & when Menu_Asp already has a query string and ? otherwise, so mnusr
                    // always extends the query.
                    if (Convert.ToString(drInternalLinks[i]["Menu_Asp"]).Contains("?"))
                    {
                        sb1.Append("&");
                    }
                    else
                    {
                        sb1.Append("?");
                    }
                    sb1.Append("mnusr=menu__");
                    sb1.Append(orderno);
                    sb1.Append("' target='_self'>");
                    sb1.Append("<i class='glyphicon glyphicon-new-window'></i>&nbsp;");
                    sb1.Append("<span>");
                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(drInternalLinks[i]["UserCaption"])));
                    sb1.Append("</span>");
                    sb1.Append("</a>");
                    sb1.Append("</li>");
                }
            }
            sb1.Append(" </ul>");
        }

        return sb1.ToString();
    }

    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public void ClearAllNotification()
    {
        // Marks every alert currently returned for the signed-in employee as viewed, with one
        // UpdateViewAlert call per row keyed by NoteId. There is no catch here, so an exception
        // from the component reaches the script caller as a failed request.
        objComp = new HomePageComp();
        objComp = new HomePageComp();
        DataSet ds = null;
        ds = objComp.GetAlerts(General.GetCurrentEmp());
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // NoteId goes through Conversion.Val, so an empty or non-numeric value becomes
                    // note id 0.
                    objComp.UpdateViewAlert(Convert.ToInt32(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i]["NoteId"]))));
                }
            }
        }
    }

    [WebMethod(EnableSession = true)]
    public string ViewShorcutMenu()
    {
        Dictionary<int, int> DictOrderNoOfMenu = new Dictionary<int, int>();
        objHRMenu = new HRMenu();
        System.Web.UI.Page p = new System.Web.UI.Page();
        sb1 = new System.Text.StringBuilder();
        string strAvaialbleMenuList = "";
        StringBuilder MenuUrl = new StringBuilder();

        sb1.Append("");
        return sb1.ToString();
    }

    #region "LOGIN PAGE ANIMATION OPERATION"
    /// <summary>Function for getting picture daywise for animation part</summary>
    /// <returns>return html string of the picture</returns>
    [WebMethod(EnableSession = true)]
    public string DisplayThoughtofDayImg()
    {
        // Returns one image in a div: the picture set for today's day and month when that file
        // exists in the user-data ImageforDay folder, and otherwise a random background from
        // Images/bgHome.
        sb1 = new System.Text.StringBuilder();
        string sFilename = "";
        string fpath = string.Empty;
        fpath = "/ImageforDay/";
        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(fpath)))
        {
        }
        objComp = new HomePageComp();
        // The image is looked up by day of month and month only, so the same picture recurs on
        // that date every year.
        sFilename = objComp.ThoughtTodayImage(DateTime.Now.Day, DateTime.Now.Month);
        if (General.CheckFileExists(General.GetUserDataPath(fpath, sFilename.Trim())))
        {
            sb1.Append(" <div> ");
            // An empty name still yields the wrapping div, but without an img tag.
            if (sFilename != "")
            {
                sb1.Append(" <img src='");
                sb1.Append(General.GetImagePath(fpath, sFilename, ""));
                sb1.Append("'");
                sb1.Append(" style='height: 315px; width:510px;' alt='img' /> ");
            }
            sb1.Append(" </div> ");
        }
        else
        {
            #region "  OTHER DAY IMAGES  "

            Random r = new Random();
            string basePath = "Images/bgHome";
            if (System.IO.Directory.Exists(Server.MapPath("~/" + basePath)) == true)
            {
                string[] patterns = new string[] { "*.jpg" };
                string[] files = (from dir in patterns from f in Directory.GetFiles(Server.MapPath("~/" + basePath), dir) select f).ToArray();
                // Random.Next(n) returns an index from 0 to n minus 1, so one .jpg file in the
                // folder is picked uniformly.
                sFilename = files[r.Next(files.Length)];
                string[] basePathArray = new string[] { "loginbg1", "loginbg2", "loginbg3", "loginbg4", "loginbg5", "loginbg6", "loginbg7", "loginbg8", "loginbg9"
                                                    ,"loginbg10","loginbg11","loginbg12","loginbg13","loginbg14","loginbg15","loginbg16","loginbg17","loginbg18"};
                sb1.Append(" <div> ");
                if (sFilename != "")
                {
                    // A file is shown only when "login" plus its lowercase name without extension
                    // is in the list. BG7.jpg gives loginbg7 and is rendered, while photo.jpg
                    // gives loginphoto and leaves an empty div; the accepted names are bg1 to
                    // bg18.
                    if (basePathArray.Contains("login" + System.IO.Path.GetFileNameWithoutExtension(sFilename).ToLower()))
                    {
                        // sFilename holds the full server path returned by MapPath, so the src is
                        // rebuilt as a relative URL from the base folder and the bare file name.
                        sb1.Append(" <img src='" + basePath + "/");
                        sb1.Append(System.IO.Path.GetFileName(sFilename));
                        sb1.Append("'");
                        sb1.Append(" style='height: 315px; width:-webkit-fill-available;' alt='img' /> ");
                    }
                }
                sb1.Append(" </div> ");
            }
            #endregion
        }
        return sb1.ToString();
    }
    #endregion

    #region "HOME PAGE V5.0 OPERATION GOES HERE"

    /// <summary>Function for getting the Pending Approvals</summary>
    /// <returns>return html string of Pending Approvals list</returns>

    [WebMethod(EnableSession = true)]
    public string FillPendingApprovals()
    {
        // Builds a table of pending self-service update counts for an approver. Output appears
        // only for employees passing role check 3 or 18 who are not payroll users, and only for
        // approval pages found in their session menu list; otherwise the result is an empty
        // string.
        string mStrPendingAppr = "";
        DataView dvSortById = new DataView();
        Dictionary<int, int> DictOrderNoOfMenu = new Dictionary<int, int>();
        System.Web.UI.Page p = new System.Web.UI.Page();
        objHRMenu = new HRMenu();
        sb1 = new System.Text.StringBuilder();
        string mStrAvaialbleMenuList = "";
        StringBuilder MenuUrl = new StringBuilder();
        bool isMenu1401 = false;
        bool isMenu1402 = false;
        bool isMenu1403= false;
        bool isShowData = false;

        sb1.Append(",");
        sb1.Append(Session["UserType"].ToString());
        sb1.Append(",");
        mStrPendingAppr = sb1.ToString();
        sb1.Clear();
        if (General.ValidateRoleEmp(3) || General.ValidateRoleEmp(18))
        {
            // A PayrollUser session value of 1 suppresses the table, while a missing value
            // converts to 0 and lets it through.
            if (!(Convert.ToInt32(Session["PayrollUser"]) == 1))
            {

                DataTable dtpendAppr = new DataTable();
                objComp = new HomePageComp();
                dtpendAppr = objComp.GetPendingApprovalsCount();
                DictOrderNoOfMenu = objHRMenu.GetMenuOrderNo();
                if (Convert.ToString(p.Session["AvailableMenueList"]) != "")
                {
                    // The list is wrapped in commas so that a Contains test on ",url," matches a
                    // whole entry only, not part of a longer URL.
                    mStrAvaialbleMenuList = "," + Convert.ToString(p.Session["AvailableMenueList"]) + ",";
                }
                MenuUrl.Clear();
                MenuUrl.Append("~/EmpInfoEditList.aspx?cInfo=" + General.EncodeData("C") + "&ed=" + General.EncodeData("1") + "&mnusr=menu__1401");
                // Matching ignores case because both sides are lower-cased. The encoded cInfo and
                // ed values must equal what the menu list stores for menu 1401.
                if (mStrAvaialbleMenuList.ToLower().Contains("," + MenuUrl.ToString().ToLower() + ","))
                {
                    isMenu1401 = true;
                }

                MenuUrl.Clear();
                MenuUrl.Append("~/UpdateEmpDetails.aspx?req=" + General.EncodeData("appr") + "&mnusr=menu__1402");
                if (mStrAvaialbleMenuList.ToLower().Contains("," + MenuUrl.ToString().ToLower() + ","))
                {
                    isMenu1402 = true;
                }
                MenuUrl.Clear();
                MenuUrl.Append("~/AuthorizeOtherDetails.aspx?mnusr=menu__1403");
                if (mStrAvaialbleMenuList.ToLower().Contains("," + MenuUrl.ToString().ToLower() + ","))
                {
                    isMenu1403 = true;
                }


                if (dtpendAppr != null)
                {
                    if (dtpendAppr.Rows.Count > 0)
                    {
                        // Without rights to any of the three approval pages no table is started,
                        // and the result stays empty.
                        if (isMenu1401 || isMenu1402 || isMenu1403)
                        {
                            sb1.Append(" <table id='welcome1' style='border-collapse: collapse; width:100%;'> ");

                            for (int i = 0; i < dtpendAppr.Rows.Count; i++)
                            {

                                // The three module-name groups do not overlap, so each data row
                                // adds at most one table row, linked to its group's page. Only
                                // rows with a positive count are shown; NoOfRecord goes through
                                // Val, so an empty or text value counts as 0.
                                if (isMenu1401)
                                {
                                    
                                    //isMenu1401=1 show only contact,personal,passport, driving details
                                    if (Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Contact Details" || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Personal Details"
                                        || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Passport Details" || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Driving License Details"
                                        || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Employee Flag Setting")
                                    {

                                        // show data if count > 0
                                        if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtpendAppr.Rows[i]["NoOfRecord"]))) > 0)
                                        {
                                            // isShowData records that at least one row was
                                            // emitted.
                                            isShowData = true;
                                            sb1.Append(" <tr> ");
                                            sb1.Append(" <td> ");
                                            sb1.Append(dtpendAppr.Rows[i]["ModuleName"].ToString());
                                            sb1.Append(" </td> ");

                                            sb1.Append(" <td class='clsPendingApprovals DispCount'> ");
                                            if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtpendAppr.Rows[i]["NoOfRecord"]))) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                // The link is relative to the current page and
                                                // carries the same encoded parameters as the menu
                                                // entry checked above.
                                                sb1.Append("EmpInfoEditList.aspx?cInfo=" + General.EncodeData("C") + "&ed=" + General.EncodeData("1") + "&mnusr=menu__1401");
                                                sb1.Append("' target='_self'>");
                                                sb1.Append("<span>");
                                                sb1.Append(dtpendAppr.Rows[i]["NoOfRecord"].ToString());
                                                sb1.Append("</span>");
                                                sb1.Append("</a>");
                                            }
                                            else
                                            {
                                                sb1.Append("<span>");
                                                sb1.Append(dtpendAppr.Rows[i]["NoOfRecord"].ToString());
                                                sb1.Append("</span>");
                                            }
                                            sb1.Append(" </td> ");
                                            sb1.Append(" </tr> ");
                                        }
                                    }
                                }
                                
                                //isMenu1402=1 show  Family Details,Nominee Details,Skills, Languages, Previous Salary Details, Education Qualification, 
                                //                  Previous Employer Details
                                if (isMenu1402)
                                {
                                    // Menu 1402 covers family, nominee, skills, languages,
                                    // previous salary, qualification and previous experience
                                    // details.
                                    if (Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Family Details" || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Nominee Details"
                                        || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Skills" || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Languages"
                                        || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Previous Salary Details" || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Qualification Details"
                                        || Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Previous Experience Details")
                                    {

                                        // show data if count > 0
                                        if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtpendAppr.Rows[i]["NoOfRecord"]))) > 0)
                                        {
                                            isShowData = true;
                                            sb1.Append(" <tr> ");
                                            sb1.Append(" <td> ");
                                            sb1.Append(dtpendAppr.Rows[i]["ModuleName"].ToString());
                                            sb1.Append(" </td> ");

                                            sb1.Append(" <td class='clsPendingApprovals DispCount'> ");

                                            if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtpendAppr.Rows[i]["NoOfRecord"]))) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("UpdateEmpDetails.aspx?req=" + General.EncodeData("appr") + "&mnusr=menu__1402");
                                                sb1.Append("' target='_self'>");
                                                sb1.Append("<span>");
                                                sb1.Append(dtpendAppr.Rows[i]["NoOfRecord"].ToString());
                                                sb1.Append("</span>");
                                                sb1.Append("</a>");
                                            }
                                            else
                                            {
                                                sb1.Append("<span>");
                                                sb1.Append(dtpendAppr.Rows[i]["NoOfRecord"].ToString());
                                                sb1.Append("</span>");
                                            }

                                            sb1.Append(" </td> ");
                                            sb1.Append(" </tr> ");
                                        }
                                    }
                                }
                                
                                //isMenu1403=1 then show only Employee Doc
                                if (isMenu1403)
                                {
                                    // Menu 1403 covers only the Employee Docs module.
                                    if (Convert.ToString(dtpendAppr.Rows[i]["ModuleName"]) == "Employee Docs")
                                    {
                                        // show data if count > 0
                                        if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtpendAppr.Rows[i]["NoOfRecord"]))) > 0)
                                        {
                                            isShowData = true;
                                            sb1.Append(" <tr> ");
                                            sb1.Append(" <td> ");
                                            sb1.Append(dtpendAppr.Rows[i]["ModuleName"].ToString());
                                            sb1.Append(" </td> ");

                                            sb1.Append(" <td class='clsPendingApprovals DispCount'> ");

                                            if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtpendAppr.Rows[i]["NoOfRecord"]))) > 0)
                                            {
                                                sb1.Append("<a href='");
                                                sb1.Append("AuthorizeOtherDetails.aspx?mnusr=menu__1403");
                                                sb1.Append("' target='_self'>");
                                                sb1.Append("<span>");
                                                sb1.Append(dtpendAppr.Rows[i]["NoOfRecord"].ToString());
                                                sb1.Append("</span>");
                                                sb1.Append("</a>");
                                            }
                                            else
                                            {
                                                sb1.Append("<span>");
                                                sb1.Append(dtpendAppr.Rows[i]["NoOfRecord"].ToString());
                                                sb1.Append("</span>");
                                            }
                                            sb1.Append(" </td> ");
                                            sb1.Append(" </tr> ");
                                        }
                                    }
                                }

                            }
                            sb1.Append(" </table> ");

                            // If every row was filtered out, the opening table markup is
                            // discarded, so the caller gets an empty string instead of an empty
                            // table.
                            if (isShowData == false)
                            {
                                sb1.Clear();
                            }
                        }
                    }
                }

            }
        }

        return sb1.ToString();
    }


    #region "Function For Birthday and Work Anniversary"

    /// <summary>Function for getting employee birthday/work anniversary Carousel V5.0 html</summary>
    /// <returns>return html string of the carousel</returns>
    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public string EmployeeAnniversaryList()
    {
        // Loads the birthday settings, the web setup and the current employee's own record. It
        // then builds an optional SQL filter that limits the list to colleagues sharing chosen
        // attributes, fetches the matching reminders through HomePageComp, and hands rendering to
        // EmployeeAnniversaryList_CarouselV502.
        DataSet ds = null;
        DataView dv = new DataView();
        DataView dvAnniversary = new DataView();
        int lastIndex = 0;

        int past = 0;
        int future = 15;
        int birthdaysRem = 0;
        int anniversaryRem = 0;
        int ctrl = 0;
        string wrkanvyrs = "";
        bool isWorkAnniversaryEnable = false;
        StringBuilder sql = new StringBuilder();
        sb1 = new StringBuilder();
        
        // Both settings objects are created for the data provider held in Session["Provider"].
        HRUserSetup.PayslipUserSetUp objPaySetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objPaySetup.GetOtherWebUserSetup();
        HRUserSetup.WebSetUp objWebsettings = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
        objWebsettings.ReturnWebSetup();
        // Work anniversaries are passed to the carousel as enabled only when
        // EmpWorkAnniversaryWish is exactly "Y".
        if (Convert.ToString(objWebsettings.EmpWorkAnniversaryWish ?? "") == "Y")
        {
            isWorkAnniversaryEnable = true;
        }
        // Get the Assignment of User
        EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
        objEmp.CallFill_EmpInfo(General.GetCurrentEmp());
      
        #region "Check the assignment and rights of User"
        int selfuserassignment = 0;
        // SelfEmp = 0 ---> Default Users
        //SelfEmp = 1 ---> Self   
        bool check = true;
        List<int> users = null;
        if (Convert.ToString(Session["UserType"]).Trim() != string.Empty)
        {
            // UserType holds comma-separated integers. A non-numeric entry makes int.Parse throw,
            // and this method does not catch it.
            string[] arr = Convert.ToString(Session["UserType"]).Trim().Split(',');
            users = Array.ConvertAll(arr, n => int.Parse(n)).ToList();
            if (users != null)
            {
                // Find returns the first value above 1, or 0 when there is none. For example,
                // "0,1" gives 0, so the filters stay on, while "1,5" gives 5, so check becomes
                // false and no filter is added.
                selfuserassignment = users.Find(x => x > 1);
                if (selfuserassignment > 1)
                {
                    check = false;
                }
                else
                {
                    check = true;
                }
            }
        }
        #endregion
        if (check == true)
        {
            // Each enabled setting appends an AND condition on empinfo matching the current
            // employee's own value. Text values are trimmed and their single quotes doubled for
            // the SQL string literal, so grade O'N becomes 'O''N'; empty values add nothing.
            if (Convert.ToString(objPaySetup.BdaySlfGrade ?? "") == "Y" && Convert.ToString(objEmp.Grade ?? "").Trim() != string.Empty)
            {
                sql.Append(" and empinfo.gr_code='");
                sql.Append(Convert.ToString(objEmp.Grade ?? "").Trim().Replace("'", "''"));
                sql.Append("'");
            }
            if (Convert.ToString(objPaySetup.BdaySlfBranch ?? "") == "Y" && Convert.ToString(objEmp.Branch ?? "").Trim() != string.Empty)
            {
                sql.Append(" and empinfo.br_code='");
                sql.Append(Convert.ToString(objEmp.Branch ?? "").Trim().Replace("'", "''"));
                sql.Append("'");
            }
            if (Convert.ToString(objPaySetup.BdaySlfDept ?? "") == "Y" && Convert.ToString(objEmp.Dept ?? "").Trim() != string.Empty)
            {
                sql.Append(" and empinfo.dept='");
                sql.Append(Convert.ToString(objEmp.Dept ?? "").Trim().Replace("'", "''"));
                sql.Append("'");
            }
            // Numeric ids are added only when Val reads them as above 0, and they are written as
            // bare numbers without quotes.
            if (Convert.ToString(objPaySetup.BdaySlfDivision ?? "") == "Y" && Conversion.Val((objEmp.DivisionId)) > 0)
            {
                sql.Append(" and empinfo.divisionid=");
                sql.Append(Conversion.Val((objEmp.DivisionId)));
            }
            if (Convert.ToString(objPaySetup.BdaySlfUnit ?? "") == "Y" && Conversion.Val((objEmp.UnitId)) > 0)
            {
                sql.Append(" and empinfo.Unitid=");
                sql.Append(Conversion.Val((objEmp.UnitId)));
            }
            if (Convert.ToString(objPaySetup.BdaySlfCategory ?? "") == "Y" && Conversion.Val((objEmp.CategoryId)) > 0)
            {
                sql.Append(" and empinfo.Categoryid=");
                sql.Append(Conversion.Val((objEmp.CategoryId)));
            }
            if (Convert.ToString(objPaySetup.BdaySlfGroup ?? "") == "Y" && Conversion.Val((objEmp.GroupId)) > 0)
            {
                sql.Append(" and empinfo.Groupid=");
                sql.Append(Conversion.Val((objEmp.GroupId)));
            }
        }

        objComp = new HomePageComp();
        // The fragment, either empty or a run of " and ..." clauses, is passed as text to
        // EmpAnniversaryDayReminders.
        ds = objComp.EmpAnniversaryDayReminders(sql.ToString());
        wrkanvyrs = Convert.ToString(objPaySetup.WorkAnvYears ?? "");
       
        if (ds != null)
        {
            // An empty first table returns an empty string at once.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return "";
            }

            //  Birthday Reminders
            past = objPaySetup.BirthdayRemBeforeDay * -1;
            future = objPaySetup.BirthdayRemAfterDay;
            dv.Table = ds.Tables[0];       
            dvAnniversary.Table = ds.Tables[0];
            // The view over the first table, the enable flag and the WorkAnvYears setting go to
            // the carousel builder, whose HTML becomes the whole result.
            sb1.Append(EmployeeAnniversaryList_CarouselV502(dvAnniversary, isWorkAnniversaryEnable, wrkanvyrs));
        }
        else
        {
            // A null DataSet leaves the result empty.
            sb1.Append("");
        }
        return sb1.ToString();
    }

    #endregion


    #endregion
    }
