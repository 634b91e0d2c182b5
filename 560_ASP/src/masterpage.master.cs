/*
 * On a page's first request, this master page fills hidden fields and header labels from session
 * values, works out the application's base URL from the request address, and builds the candidate
 * sidebar menu as HTML. Page_Load sets hdnDomain and Session["AppBaseUrl"] before it calls
 * GetMenus_LitNew, because that builder puts hdnDomain in front of every link. The built markup
 * goes through Session["MenuCont"] into the LitMenusNew literal. Three other builders turn the
 * DataSet from ClientLogin.GetMenus into nested menu markup, showing only rows allowed by a
 * permission column named after Session["UserId"]. Empty catch blocks wrap the main work of the
 * builders, so a failure there stops the output without reporting it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Data;
using CyleZa;
using System.Web.UI.HtmlControls;
using System.Configuration;
using System.Security.Cryptography;
using AjaxControlToolkit;
public partial class MasterPage : System.Web.UI.MasterPage
{
    /// <summary>
    /// Fields for the server controls in the master page markup; ASP.NET wires each one to the
    /// control with the same ID.
    /// </summary>
    protected ContentPlaceHolder head;
    protected HtmlHead Head1;
    protected HiddenField hdnIsPostBack;
    protected ToolkitScriptManager ScriptManager1;
    protected Panel Panel1;
    protected UpdatePanel UpdatePanel2;
    protected HtmlGenericControl VacancyCode;
    protected HtmlGenericControl EmailAddress;
    protected Literal LitMenusNew;
    protected Label lblMasterName1;
    protected ContentPlaceHolder ContentPlaceHolder1;
    protected HiddenField hdnSessTime;
    /// <summary>
    /// Holds the application's base URL. Page_Load sets it before any menu is built, and every
    /// generated link starts with it.
    /// </summary>
    protected HiddenField hdnDomain;
    protected HiddenField hdnVacancyCode;
    protected HiddenField hdnEmailAddress;
    protected HtmlForm form1;

    /// <summary>
    /// Set only by GetMenus_LitNew. The other builders declare a local of the same name, which
    /// hides this field inside them.
    /// </summary>
    CyleZa.ClientLogin objLogin = null;
    /// <summary>
    /// Fills the header and menu only on the first request. A postback just sets hdnIsPostBack to
    /// "1", so the header values and the LitMenusNew text are not rebuilt there.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            this.Page.Header.DataBind();
            // Any exception from opening Web.config or decoding the session values is swallowed.
            // The hidden fields and labels then keep their markup values, and the base-URL steps
            // below still run.
            try
            {
                System.Configuration.Configuration rootWebConfig
       = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~/Web.config");

                System.Web.Configuration.SessionStateSection oSeServer =
              (System.Web.Configuration.SessionStateSection)rootWebConfig.GetSection("system.web/sessionState");
                // Convert.ToString gives an empty string for a missing session entry, so a new
                // session shows empty values instead of throwing. The vacancy code goes through
                // General.DecodeData both here and for the visible label, so both show the same
                // text.
                hdnVacancyCode.Value = General.DecodeData(Convert.ToString(Session["VacancyCode"]));
                hdnEmailAddress.Value = Convert.ToString(Session["CandidateEmail"]);
                VacancyCode.InnerText = @"Vacancy Code :- " + General.DecodeData(Convert.ToString(Session["VacancyCode"]));
                EmailAddress.InnerText = @"Email :- " + Convert.ToString(Session["CandidateEmail"]);

            }
            catch (Exception ex)
            {
            }
            /*Bind Application URL*/

            if (Request.Url.AbsoluteUri.ToLower().Contains("/candidatemaster.aspx"))
            {
                // Everything before "/candidatemaster.aspx" is kept, including any query string.
                // The URI is lowercased first, so the stored base URL is always lowercase. For
                // example, ".../app/candidatemaster.aspx?profile=" ends up as ".../app" once the
                // replaces below have run.
                hdnDomain.Value = HttpUtility.UrlDecode(Request.Url.AbsoluteUri.ToLower().Replace("/candidatemaster.aspx", ""));
                // The encoded ViewProfile and EditProfile tokens are lowercased to match the
                // lowercased URI. They must be stripped before the bare "?profile=" below;
                // otherwise that replace would remove only the prefix and leave the token glued to
                // the base URL.
                hdnDomain.Value = hdnDomain.Value.Replace("?profile=" + General.EncodeData("ViewProfile").ToLower(), "");
                hdnDomain.Value = hdnDomain.Value.Replace("?profile=" + General.EncodeData("EditProfile").ToLower(), "");
                // Removes a "?profile=" that had no known token or an empty value. Any other token
                // after it would stay in the base URL.
                hdnDomain.Value = hdnDomain.Value.Replace("?profile=", "");                
                // Saved so that later pages, which fall into the last branch, can reuse the same
                // base URL.
                Session["AppBaseUrl"] = hdnDomain.Value;
            }
            else if (Request.Url.AbsoluteUri.ToLower().Contains("/interviewscheduled.aspx"))
            {
                // Unlike the candidate page, this branch does no URL decoding and no query
                // stripping, so anything after the page name stays in the base URL.
                hdnDomain.Value = Request.Url.AbsoluteUri.ToLower().Replace("/interviewscheduled.aspx", "");
                Session["AppBaseUrl"] = hdnDomain.Value;
            }
            else
            {
                // On any other page, the base URL comes only from an earlier visit to one of the
                // two pages above. Until then hdnDomain keeps its markup value.
                if (Convert.ToString(Session["AppBaseUrl"]) != "")
                {
                    hdnDomain.Value = Convert.ToString(Session["AppBaseUrl"]);
                }
            }/*End*/
            // Must run after hdnDomain is set, because the builder reads hdnDomain.Value for every
            // link it writes.
            GetMenus_LitNew();
            // Reads what GetMenus_LitNew stored. If this run's build failed inside its try block,
            // the markup stored by an earlier request is shown instead.
            LitMenusNew.Text = Session["MenuCont"].ToString();
            // Tells client script whether the page was rendered by a first request ("0") or a
            // postback ("1").
            hdnIsPostBack.Value = "0";
        }
        else
        {
            hdnIsPostBack.Value = "1";
        }
    }

    /// <summary>
    /// Builds a top menu bar of links and one "menuframe" div of sub-links per top-level entry,
    /// using the menu rows for the session's UserCode and UserType. All work sits in a try with an
    /// empty catch, so any bad row ends the build silently.
    /// </summary>
    private void GetMenus()
    {
        try
        {
            CyleZa.ClientLogin objLogin = new CyleZa.ClientLogin();
            DataSet ds = null;
            DataView dvMenu = null;
            DataView dvSubMenu = null;
            String menuid = "";
            String menutitle = "";
            String permission = "";
            int isallow = 0;
            // Each row has menu_id, menu_title, mnu_file_aspx, sub_mnu_id and Title columns. It
            // also has a permission column whose name is the session's UserId value, which the
            // code below reads.
            ds = objLogin.GetMenus(Convert.ToString(Session["UserCode"]), Convert.ToString(Session["UserType"]));
            dvMenu = new DataView(ds.Tables[0]);
            dvMenu.Sort = "Menu_Id ASC";
            dvSubMenu = new DataView(ds.Tables[0]);
            // This filter is replaced, not combined, when the loop below sets a sub_mnu_id filter.
            // Sub-menu rows are therefore picked by sub_mnu_id alone.
            dvSubMenu.RowFilter = "menu_id = ''";
            StringBuilder MenuBar = new StringBuilder();
            MenuBar.AppendLine("<div id='divsection3' class='floatcontainer'>");
            // Ids and titles are collected for every row, whether or not the user may see it. This
            // means a sub-menu frame is written even for top-level entries that get no bar link.
            for (int i = 0; i < dvMenu.Count; i++)
            {
                menuid = menuid + Convert.ToString(dvMenu[i]["menu_id"]) + ",";
                menutitle = menutitle + Convert.ToString(dvMenu[i]["menu_title"]) + ",";
                permission = Convert.ToString(dvMenu[i][Convert.ToString(Session["UserId"])]);
                // Drops the last four characters and reads the rest as a number. For example,
                // "10000" gives "1", so isallow is 1 and the entry is shown. A value of four
                // characters or fewer makes Substring or the conversion throw, which ends the
                // whole method.
                isallow = Convert.ToUInt16(permission.Substring(0, permission.Length - 4));
                if (isallow > 0)
                {
                    MenuBar.AppendLine("<div class='tawrap' title='" + dvMenu[i]["menu_title"] + "'>");
                    MenuBar.AppendLine("<a class='ta' onmouseover='javascript:try{openmenu(this,false)}catch(e){}' ");
                    // A "#" file is written as-is, so it acts as a dropdown trigger with no page
                    // behind it.
                    if (dvMenu[i]["mnu_file_aspx"].ToString() == "#")
                    {
                        MenuBar.AppendLine("href='" + dvMenu[i]["mnu_file_aspx"] + "'" + " id='" + "mnu" + dvMenu[i]["menu_title"] + "'>");
                    }
                    else
                    {
                        // Other files are resolved against the master page's own folder
                        // (TemplateSourceDirectory) rather than the base URL.
                        MenuBar.AppendLine("href='" + this.TemplateSourceDirectory + "/" + dvMenu[i]["mnu_file_aspx"] + "'" + " id='" + "mnu" + dvMenu[i]["menu_title"] + "'>");
                    }
                    MenuBar.AppendLine(dvMenu[i]["menu_title"] + " </a></div>");
                }
            }
            MenuBar.AppendLine("</div>");
            // Removes the trailing comma, so "Home,Jobs," becomes "Home,Jobs". With no rows the
            // string is empty, Substring(0, -1) throws, and the catch ends the method.
            menutitle = menutitle.Substring(0, menutitle.Length - 1);
            menuid = menuid.Substring(0, menuid.Length - 1);
            if (menutitle != "")
            {
                String[] delimiters = { "," };
                // StringSplitOptions.None keeps empty entries, so title[i] and value[i] line up by
                // index. This holds only while no title or id contains a comma.
                String[] title = menutitle.Split(delimiters, StringSplitOptions.None);
                String[] value = menuid.Split(delimiters, StringSplitOptions.None);
                for (int i = 0; i < title.Length; i++)
                {
                    MenuBar.AppendLine("<div id='menu" + title[i] + "' class='menuframe'>");
                    dvSubMenu.RowFilter = "sub_mnu_id ='" + value[i] + "' ";
                    for (int j = 0; j < dvSubMenu.Count; j++)
                    {
                        permission = Convert.ToString(dvSubMenu[j][Convert.ToString(Session["UserId"])]);
                        // A row with no permission value is skipped entirely, without trying to
                        // parse it.
                        if (permission != "")
                        {
                            isallow = Convert.ToUInt16(permission.Substring(0, permission.Length - 4));
                            if (isallow > 0)
                            {
                                // A Title of "1" marks the row as a heading inside the frame. A
                                // heading row can also carry its own link, written below.
                                if (Convert.ToString(dvSubMenu[j]["Title"]) == "1")
                                {
                                    MenuBar.AppendLine("<div class='menutitle'>" + dvSubMenu[j]["menu_title"] + "</div>");
                                }
                                if (Convert.ToString(dvSubMenu[j]["mnu_file_aspx"]).Trim() != "")
                                {
                                    MenuBar.AppendLine("<div class='menulink'>");
                                    MenuBar.AppendLine("<a class='alink' href='" + this.TemplateSourceDirectory + "/" + dvSubMenu[j]["mnu_file_aspx"] + "' onmouseover='try{mv(this)}catch(e){}' ");
                                    MenuBar.AppendLine("onmouseout='try{mo(this)} catch(e) {}'>" + dvSubMenu[j]["menu_title"] + "</a></div>");
                                }
                            }
                        }
                    }
                    MenuBar.AppendLine("</div>");
                }
            }
        }
        catch (Exception exe)
        {
        }
    }

    /// <summary>
    /// Builds the same markup as GetMenus, by the same sequence of steps and with the same edge
    /// cases. A change made to one of the two is not carried into the other.
    /// </summary>
    private void GetMenus_OLD()
    {
        try
        {
            CyleZa.ClientLogin objLogin = new CyleZa.ClientLogin();
            DataSet ds = null;
            DataView dvMenu = null;
            DataView dvSubMenu = null;
            String menuid = "";
            String menutitle = "";
            String permission = "";
            int isallow = 0;
            ds = objLogin.GetMenus(Convert.ToString(Session["UserCode"]), Convert.ToString(Session["UserType"]));
            dvMenu = new DataView(ds.Tables[0]);
            dvMenu.Sort = "Menu_Id ASC";
            dvSubMenu = new DataView(ds.Tables[0]);
            dvSubMenu.RowFilter = "menu_id = ''";
            StringBuilder MenuBar = new StringBuilder();
            MenuBar.AppendLine("<div id='divsection3' class='floatcontainer'>");
            for (int i = 0; i < dvMenu.Count; i++)
            {
                menuid = menuid + Convert.ToString(dvMenu[i]["menu_id"]) + ",";
                menutitle = menutitle + Convert.ToString(dvMenu[i]["menu_title"]) + ",";
                permission = Convert.ToString(dvMenu[i][Convert.ToString(Session["UserId"])]);
                isallow = Convert.ToUInt16(permission.Substring(0, permission.Length - 4));
                if (isallow > 0)
                {
                    MenuBar.AppendLine("<div class='tawrap' title='" + dvMenu[i]["menu_title"] + "'>");
                    MenuBar.AppendLine("<a class='ta' onmouseover='javascript:try{openmenu(this,false)}catch(e){}' ");
                    if (dvMenu[i]["mnu_file_aspx"].ToString() == "#")
                    {
                        MenuBar.AppendLine("href='" + dvMenu[i]["mnu_file_aspx"] + "'" + " id='" + "mnu" + dvMenu[i]["menu_title"] + "'>");
                    }
                    else
                    {
                        MenuBar.AppendLine("href='" + this.TemplateSourceDirectory + "/" + dvMenu[i]["mnu_file_aspx"] + "'" + " id='" + "mnu" + dvMenu[i]["menu_title"] + "'>");
                    }
                    MenuBar.AppendLine(dvMenu[i]["menu_title"] + " </a></div>");
                }
            }
            MenuBar.AppendLine("</div>");
            menutitle = menutitle.Substring(0, menutitle.Length - 1);
            menuid = menuid.Substring(0, menuid.Length - 1);
            if (menutitle != "")
            {
                String[] delimiters = { "," };
                String[] title = menutitle.Split(delimiters, StringSplitOptions.None);
                String[] value = menuid.Split(delimiters, StringSplitOptions.None);
                for (int i = 0; i < title.Length; i++)
                {
                    MenuBar.AppendLine("<div id='menu" + title[i] + "' class='menuframe'>");
                    dvSubMenu.RowFilter = "sub_mnu_id ='" + value[i] + "' ";
                    for (int j = 0; j < dvSubMenu.Count; j++)
                    {
                        permission = Convert.ToString(dvSubMenu[j][Convert.ToString(Session["UserId"])]);
                        if (permission != "")
                        {
                            isallow = Convert.ToUInt16(permission.Substring(0, permission.Length - 4));
                            if (isallow > 0)
                            {
                                if (Convert.ToString(dvSubMenu[j]["Title"]) == "1")
                                {
                                    MenuBar.AppendLine("<div class='menutitle'>" + dvSubMenu[j]["menu_title"] + "</div>");
                                }
                                if (Convert.ToString(dvSubMenu[j]["mnu_file_aspx"]).Trim() != "")
                                {
                                    MenuBar.AppendLine("<div class='menulink'>");
                                    MenuBar.AppendLine("<a class='alink' href='" + this.TemplateSourceDirectory + "/" + dvSubMenu[j]["mnu_file_aspx"] + "' onmouseover='try{mv(this)}catch(e){}' ");
                                    MenuBar.AppendLine("onmouseout='try{mo(this)} catch(e) {}'>" + dvSubMenu[j]["menu_title"] + "</a></div>");
                                }
                            }
                        }
                    }
                    MenuBar.AppendLine("</div>");
                }
            }
        }
        catch (Exception exe)
        {
        }
    }

    /// <summary>
    /// Sets the message the client receives when an async postback fails.
    /// </summary>
    protected void ScriptManager1_AsyncPostBackError(object sender, AsyncPostBackErrorEventArgs e)
    {
        // The exception's own message is shown only when the thrower attached "ExtraInfo" in
        // Exception.Data. Otherwise a fixed generic text replaces it.
        if (e.Exception.Data["ExtraInfo"] != null)
            ScriptManager1.AsyncPostBackErrorMessage = e.Exception.Message + e.Exception.Data["ExtraInfo"].ToString();
        else
            ScriptManager1.AsyncPostBackErrorMessage = "An unspecified error occurred.";
    }

    /// <summary>
    /// Builds two blocks: a top bar (MenuBar) and a sidebar list (MenuBarNew) of nested li/ul
    /// groups. Both use links made from hdnDomain plus an "mnu" query parameter carrying the row's
    /// SrId, so hdnDomain must be set before this runs.
    /// </summary>
    private void GetMenusNew()
    {
        try
        {
            CyleZa.ClientLogin objLogin = new CyleZa.ClientLogin();
            DataSet ds = null;
            DataView dvMenu = null;
            DataView dvSubMenu = null;
            String menuid = "";
            String menutitle = "";
            String permission = "";
            int isallow = 0;
            ds = objLogin.GetMenus(Convert.ToString(Session["UserCode"]), Convert.ToString(Session["UserType"]));
            dvMenu = new DataView(ds.Tables[0]);
            // Unlike GetMenus, only rows with a non-empty menu_id that are not LogOff.aspx become
            // top-level entries. That comparison is case-sensitive under the DataView's default
            // settings.
            dvMenu.RowFilter = "menu_id <> '' and mnu_file_aspx <>'LogOff.aspx'";
            dvMenu.Sort = "Menu_Id ASC";
            dvSubMenu = new DataView(ds.Tables[0]);
            dvSubMenu.RowFilter = "menu_id = ''";
            StringBuilder MenuBarNew = new StringBuilder();
            StringBuilder MenuBar = new StringBuilder();
            MenuBar.AppendLine("<div id='divsection3' class='floatcontainer'>");
            for (int i = 0; i < dvMenu.Count; i++)
            {
                menuid = menuid + Convert.ToString(dvMenu[i]["menu_id"]) + ",";
                menutitle = menutitle + Convert.ToString(dvMenu[i]["menu_title"]) + ",";
                permission = Convert.ToString(dvMenu[i][Convert.ToString(Session["UserId"])]);
                isallow = Convert.ToUInt16(permission.Substring(0, permission.Length - 4));
                if (isallow > 0)
                {
                    MenuBar.AppendLine("<div class='tawrap' title='" + dvMenu[i]["menu_title"] + "'>");
                    MenuBar.AppendLine("<a class='ta' onmouseover='javascript:try{openmenu(this,false)}catch(e){}' ");
                    if (dvMenu[i]["mnu_file_aspx"].ToString() == "#")
                    {
                        MenuBar.AppendLine("href='" + dvMenu[i]["mnu_file_aspx"] + "'" + " id='" + "mnu" + dvMenu[i]["menu_title"] + "'>");
                    }
                    else
                    {
                        String filename = Convert.ToString(dvMenu[i]["mnu_file_aspx"]);
                        MenuBar.AppendLine("href='");

                        MenuBar.AppendLine(hdnDomain.Value);
                        MenuBar.AppendLine("/");
                        MenuBar.AppendLine(filename);
                        // Keeps the query string valid. For example, "Jobs.aspx" gets "?mnu=7",
                        // while "Jobs.aspx?t=1" gets "&mnu=7".
                        if (filename.Contains("?"))
                        {
                            MenuBar.AppendLine("&mnu=");
                        }
                        else
                        {
                            MenuBar.AppendLine("?mnu=");
                        }
                        MenuBar.AppendLine(Convert.ToString(dvMenu[i]["SrId"]));
                        MenuBar.AppendLine("' id='mnu");
                        MenuBar.AppendLine(dvMenu[i]["menu_title"] + "'>");
                    }
                    MenuBar.AppendLine(dvMenu[i]["menu_title"] + " </a></div>");
                }
            }
            MenuBar.AppendLine("</div>");
            // Same trailing-comma trim as in GetMenus. With no matching rows it throws, and the
            // catch ends the method.
            menutitle = menutitle.Substring(0, menutitle.Length - 1);
            menuid = menuid.Substring(0, menuid.Length - 1);
            if (menutitle != "")
            {
                String[] delimiters = { "," };
                String[] title = menutitle.Split(delimiters, StringSplitOptions.None);
                String[] value = menuid.Split(delimiters, StringSplitOptions.None);
                for (int i = 0; i < title.Length; i++)
                {
                    // Skips a top-level entry whose trimmed title is exactly "Logoff". This is a
                    // case-sensitive match, separate from the row filter on the file name.
                    if (title[i].Trim() == "Logoff")
                    {
                        continue;
                    }
                    MenuBarNew.AppendLine("<li>");
                    MenuBarNew.AppendLine("<a href='#' title=''> <span>");
                    MenuBarNew.AppendLine(title[i]);
                    MenuBarNew.AppendLine("</span> </a>");
                    MenuBarNew.AppendLine("<div class='sidebar-submenu'>");
                    MenuBarNew.AppendLine("<ul>"); 
                    dvSubMenu.RowFilter = "sub_mnu_id ='" + value[i] + "' ";
                    // Records whether a heading group is open inside this entry, so that it gets
                    // closed after the loop.
                    int updTitle = 0;
                    for (int j = 0; j < dvSubMenu.Count; j++)
                    {
                        if (dvSubMenu[j]["menu_title"].ToString().Trim() == "Logoff")
                        {
                            continue;
                        }
                        permission = Convert.ToString(dvSubMenu[j][Convert.ToString(Session["UserId"])]);
                        if (permission != "")
                        {
                            isallow = Convert.ToUInt16(permission.Substring(0, permission.Length - 4));
                            // A row with an empty file name (a heading with no link) is shown
                            // whenever its permission value is non-empty, even if the parsed
                            // permission is zero.
                            if (isallow > 0 || Convert.ToString(dvSubMenu[j]["mnu_file_aspx"]) == "")
                            {
                                // A heading row opens a nested li with its own sidebar-submenu
                                // list. The following link rows go into it until the next heading
                                // appears.
                                if (Convert.ToString(dvSubMenu[j]["Title"]) == "1")
                                {
                                    updTitle = 1;
                                    // A heading that is not the first row closes the previous
                                    // group first. For rows [heading A, link, heading B, link], A
                                    // is closed at j=2 and B is closed after the loop.
                                    if (j > 0)
                                    {
                                        MenuBarNew.AppendLine("</ul>");
                                        MenuBarNew.AppendLine("</div>");
                                        MenuBarNew.AppendLine("</li>");
                                    }
                                    MenuBarNew.AppendLine(" <li><a href='#' title='");
                                    MenuBarNew.AppendLine(dvSubMenu[j]["menu_title"].ToString());
                                    MenuBarNew.AppendLine("'> <span>");
                                    // Titles longer than 25 characters are shown as their first 22
                                    // characters plus "...", 25 characters in all. For example, a
                                    // 30-character title keeps 22. The full text stays in the
                                    // title attribute.
                                    if (dvSubMenu[j]["menu_title"].ToString().Length > 25)
                                    {
                                        MenuBarNew.AppendLine(dvSubMenu[j]["menu_title"].ToString().Substring(0, 22));
                                        MenuBarNew.AppendLine("...");
                                    }
                                    else
                                    {
                                        MenuBarNew.AppendLine(dvSubMenu[j]["menu_title"].ToString());
                                    }
                                    MenuBarNew.AppendLine("</span> </a>");
                                    MenuBarNew.AppendLine("<div class='sidebar-submenu'> <ul>");
                                }
                                if (Convert.ToString(dvSubMenu[j]["mnu_file_aspx"]).Trim() != "")
                                {
                                    String filename = Convert.ToString(dvSubMenu[j]["mnu_file_aspx"]);
                                    MenuBarNew.AppendLine("<li>");
                                    MenuBarNew.AppendLine("<a class='alink' ");
                                    MenuBarNew.AppendLine("href='");

                                    MenuBarNew.AppendLine(hdnDomain.Value);
                                    MenuBarNew.AppendLine("/");
                                    MenuBarNew.AppendLine(filename);
                                    if (filename.Contains("?"))
                                    {
                                        MenuBarNew.AppendLine("&mnu=");
                                    }
                                    else
                                    {
                                        MenuBarNew.AppendLine("?mnu=");
                                    }
                                    MenuBarNew.AppendLine(Convert.ToString(dvSubMenu[j]["SrId"]));
                                    // The anchor id uses SrId, not the title, so each link gets
                                    // its own id even when two titles are the same.
                                    MenuBarNew.AppendLine("' id='mnu" + dvSubMenu[j]["SrId"] + "'");
                                    MenuBarNew.AppendLine(" onmouseover='try{mv(this)}catch(e){}' ");
                                    MenuBarNew.AppendLine("onmouseout='try{mo(this)} catch(e) {}' title='");
                                    MenuBarNew.AppendLine(dvSubMenu[j]["menu_title"].ToString());
                                    MenuBarNew.AppendLine("' > ");
                                    if (dvSubMenu[j]["menu_title"].ToString().Length > 25)
                                    {
                                        MenuBarNew.AppendLine(dvSubMenu[j]["menu_title"].ToString().Substring(0, 22));
                                        MenuBarNew.AppendLine("...");
                                    }
                                    else
                                    {
                                        MenuBarNew.AppendLine(dvSubMenu[j]["menu_title"].ToString());
                                    }
                                    MenuBarNew.AppendLine("</a></li>");
                                }
                            }
                        }
                    }

                    // Closes the last heading group if one was opened. The reset makes the next
                    // top-level entry start with no open group.
                    if (updTitle == 1)
                    {
                        MenuBarNew.AppendLine("</ul>");
                        MenuBarNew.AppendLine("</div>");
                        MenuBarNew.AppendLine("</li>");
                        updTitle = 0;
                    }
                    // Closes the sub-menu list and li opened for this top-level entry.
                    MenuBarNew.AppendLine("</ul>");
                    MenuBarNew.AppendLine("</div>");
                    MenuBarNew.AppendLine("</li>");
                }
            }
            
        }
        catch (Exception exe)
        {
        }
    }

    /// <summary>
    /// Builds the candidate sidebar: a brand link, then a Profile tree with View Profile and, for
    /// an unlocked profile, Edit Profile. The result goes into Session["MenuCont"] for Page_Load to
    /// show.
    /// </summary>
    private void GetMenus_LitNew()
    {
        
        // The constructor runs outside the try block, so an exception here reaches Page_Load
        // instead of being swallowed.
        objLogin = new CyleZa.ClientLogin(Convert.ToString(Session["ProviderName"]));
        StringBuilder MenuBarNew = new StringBuilder();
        MenuBarNew.Clear();
        try
        {
            // The base URL is attribute-encoded once and reused in every href and src below.
            String domainAttr = HttpUtility.HtmlAttributeEncode(hdnDomain.Value);
            // The brand link uses a fixed Profile token written in the code, not one made by
            // General.EncodeData.
            MenuBarNew.AppendLine("<a href='" + domainAttr + "/CandidateMaster.aspx?Profile=o2_MwvaHHrTyAQ-3qUDdcQ' class='brand-link'>");
            MenuBarNew.AppendLine("<img src='");
            MenuBarNew.AppendLine(domainAttr);
            MenuBarNew.AppendLine("/");            
            MenuBarNew.AppendLine("dist/img/AdminLTELogo.png' alt='AdminLTE Logo' class='brand-image img-circle elevation-3' style='opacity: .8'/>");
            MenuBarNew.AppendLine("<span class='brand-text font-weight-light'>Onboarding</span>");
            MenuBarNew.AppendLine("</a>");
            MenuBarNew.AppendLine("<nav class='mt-2'>");
            MenuBarNew.AppendLine("<ul class='nav nav-pills nav-sidebar flex-column' data-widget='treeview' role='menu' data-accordion='false'>");
            MenuBarNew.AppendLine("<li class='nav-item has-treeview'>");   
            MenuBarNew.AppendLine("<a href='#' class='nav-link' title=''>");
            MenuBarNew.AppendLine("<i class='fas fa-users-cog'></i>");
            MenuBarNew.AppendLine("<p>");
            MenuBarNew.AppendLine("Profile");
            MenuBarNew.AppendLine("<i class='right fas fa-angle-left'></i>");
            MenuBarNew.AppendLine("</p>");
            MenuBarNew.AppendLine("</a>");
            MenuBarNew.AppendLine("<ul class='nav nav-treeview'>");            
            MenuBarNew.AppendLine("<li class='nav-item ml32'>");
            // AppendLine's line break after "<a" is what separates the tag name from href. Without
            // it the markup would read "<ahref=".
            MenuBarNew.AppendLine("<a");
            MenuBarNew.AppendLine("href='");
            MenuBarNew.AppendLine(domainAttr);            
            MenuBarNew.AppendLine("/");
            // Uses the same encoded token that Page_Load strips when it works out the base URL
            // from the candidate page.
            MenuBarNew.AppendLine("CandidateMaster.aspx?Profile=" + General.EncodeData("ViewProfile"));
            MenuBarNew.AppendLine("' > ");
            MenuBarNew.AppendLine("<p>");
            MenuBarNew.AppendLine("<i class='fa fa-eye'></i>");
            MenuBarNew.AppendLine("View Profile");
            MenuBarNew.AppendLine("</p></a></li></ul>");
            // Edit Profile is offered only when IsProfileLock returns false for the session's
            // CandidateID. A missing CandidateID is passed as an empty string.
            if (!objLogin.IsProfileLock(Convert.ToString(Session["CandidateID"])))
            {
                MenuBarNew.AppendLine("<ul class='nav nav-treeview'>");                
                MenuBarNew.AppendLine("<li class='nav-item ml32'>");
                MenuBarNew.AppendLine("<a");
                MenuBarNew.AppendLine("href='");
                MenuBarNew.AppendLine(domainAttr);
                MenuBarNew.AppendLine("/");
                MenuBarNew.AppendLine("CandidateMaster.aspx?Profile=" + General.EncodeData("EditProfile"));
                MenuBarNew.AppendLine("' > ");
                MenuBarNew.AppendLine("<p>");
                MenuBarNew.AppendLine("<i class='fas fa-pencil-alt'></i>");
                MenuBarNew.AppendLine("Edit Profile");
                MenuBarNew.AppendLine("</p></a></li></ul>");
            }
            // Closes the nav-sidebar list opened before the Profile item.
            MenuBarNew.AppendLine("</ul>");

            MenuBarNew.AppendLine("</nav>");
            // Reached only if every step succeeded. If any step throws, the session keeps whatever
            // markup an earlier request stored.
            Session["MenuCont"] = MenuBarNew.ToString();
        }
        catch (Exception exe)
        {
        }
    }
}
