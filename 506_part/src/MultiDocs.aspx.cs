/*
 * Builds a document-library page from per-employee document lists. On every request FillTabs asks
 * HomePageComp for the document categories. For each category it renders that category's documents
 * as an HTML table, wraps the table in a Literal inside a new TabPanel, and adds the panel to
 * TabContainer1. FillHeaders and FillDocList form a second path: they render a grid of category
 * links keyed by a three-digit ReqId, map that id to a one-letter sub type, and write the grid
 * followed by the matching document list into Literal1. Session values Provider, empcode and
 * EmpTCode feed the queries and the generated links.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
public partial class MultiDocs : System.Web.UI.Page
{
    /// <summary>
    /// Shared by FillTabs and FillDocList; each of them assigns a new instance before use, so
    /// nothing carries over between the two.
    /// </summary>
    BridaFen.HomePageComp objComp;
    /// <summary>
    /// Written per category by FillTabs; FillDocList declares its own local ds that hides this
    /// field.
    /// </summary>
    DataSet ds = null;
    DataTable dt = null;
    /// <summary>
    /// Virtual folder prefix used by both link builders. FillTabs joins it with "/" and the DocUrl,
    /// so a DocUrl of "a.pdf" becomes "/Docs/a.pdf" before encoding.
    /// </summary>
    string SelfServiceDocs_DocPath = "/Docs";

    protected void Page_Load(object sender, EventArgs e)
    {
        // GetCurrentEmp runs only on the first request, not on postbacks.
        if(!IsPostBack)
        {
            General.GetCurrentEmp();
        }
        // Runs on postbacks too, because tab panels created in code are not kept by ASP.NET
        // between requests and must be re-added each time or they disappear.
        FillTabs();
    }
    /// <summary>
    /// ReqId must be at least one character, since Substring(0,1) below throws on an empty string.
    /// Its first digit picks the row (1, 2 or 3) and the full id picks the cell. The chosen cell
    /// gets class style1 and a bold label, while every other cell gets style2.
    /// </summary>
    void FillHeaders(string ReqId)
    {
        StringBuilder sbMaster=new StringBuilder();
        StringBuilder sbOne = new StringBuilder();
        StringBuilder sbTwo = new StringBuilder();
        StringBuilder sbThree = new StringBuilder();
        string mDocType="";
        string mDocSubType="";        
        
        sbMaster.Remove(0, sbMaster.Length);
        sbMaster.Append(" <table border='0' cellpadding='0' cellspacing='1' style='width: 100%'> ");

        sbOne.Remove(0, sbOne.Length);
        sbOne.Append(" <tr> ");
        // Each cell repeats the same pattern: a style1 or style2 td depending on whether it is the
        // selected id, then a link back to this page with ReqDoc set to that cell's id.
        if (ReqId == "101")
        {
            sbOne.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbOne.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        
        sbOne.Append(" <a href='MultiDocs.aspx?ReqDoc=101' class='style6'> ");
        sbOne.Append(" <span class='style5'> ");
        if (ReqId == "101")
        {
            sbOne.Append(" <b> Company Information </b> ");
        }
        else
        {
            sbOne.Append(" Company Information ");
        }
        sbOne.Append(" </span></a></td> ");
        if (ReqId == "102")
        {
            sbOne.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbOne.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        sbOne.Append(" <a href='MultiDocs.aspx?ReqDoc=102' class='style6'> ");
        sbOne.Append(" <span class='style5'> ");
        if (ReqId == "102")
        {
            sbOne.Append("<b> Induction Manual </b>");
        }
        else
        {
            sbOne.Append(" Induction Manual ");
        }
        sbOne.Append(" </span></a></td> ");
        if (ReqId == "103")
        {
            sbOne.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbOne.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        sbOne.Append(" <a href='MultiDocs.aspx?ReqDoc=103' class='style6'> ");
        sbOne.Append(" <span class='style5'> ");
        if (ReqId == "103")
        {
            sbOne.Append("<b> Minutes of Meeting </b>");
        }
        else
        {
            sbOne.Append(" Minutes of Meeting ");
        }
        sbOne.Append(" </span></a></td> ");
        if (ReqId == "104")
        {
            sbOne.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbOne.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        sbOne.Append(" <a href='MultiDocs.aspx?ReqDoc=104' class='style6'> ");
        sbOne.Append(" <span class='style5'> ");
        if (ReqId == "104")
        {
            sbOne.Append("<b> Notice Board </b>");
        }
        else
        {
            sbOne.Append(" Notice Board ");
        }
        sbOne.Append(" </span></a></td> ");

        sbOne.Append(" </tr> ");

        sbTwo.Remove(0, sbTwo.Length);
        sbTwo.Append(" <tr> ");
        if (ReqId == "201")
        {
            sbTwo.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbTwo.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        sbTwo.Append(" <a href='MultiDocs.aspx?ReqDoc=201' class='style6'> ");
        sbTwo.Append(" <span class='style5'> ");
        if (ReqId == "201")
        {
            sbTwo.Append("<b> Medical Bulletin </b>");
        }
        else
        {
            sbTwo.Append(" Medical Bulletin ");
        }
        sbTwo.Append(" </span></a></td> ");
        if (ReqId == "202")
        {
            sbTwo.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbTwo.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        sbTwo.Append(" <a href='MultiDocs.aspx?ReqDoc=202' class='style6'> ");
        sbTwo.Append(" <span class='style5'> ");
        if (ReqId == "202")
        {
            sbTwo.Append("<b> Quarterly Bulletin </b>");
        }
        else
        {
            sbTwo.Append(" Quarterly Bulletin ");
        }
        sbTwo.Append(" </span></a></td> ");
        if (ReqId == "203")
        {
            sbTwo.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbTwo.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        sbTwo.Append(" <a href='MultiDocs.aspx?ReqDoc=203' class='style6'> ");
        sbTwo.Append(" <span class='style5'> ");
        if (ReqId == "203")
        {
            sbTwo.Append("<b> Fire &amp; Safety Precautions </b>");
        }
        else
        {
            sbTwo.Append(" Fire &amp; Safety Precautions ");
        }
        sbTwo.Append(" </span></a></td> ");
        if (ReqId == "204")
        {
            sbTwo.Append(" <td class='style1' style='height: 30px; width: 25%;'> ");
        }
        else
        {
            sbTwo.Append(" <td class='style2' style='height: 30px; width: 25%;'> ");
        }
        sbTwo.Append(" <a href='MultiDocs.aspx?ReqDoc=204' class='style6'> ");
        sbTwo.Append(" <span class='style5'>");
        if (ReqId == "204")
        {
            sbTwo.Append("<b> Fire Exit Route </b>");
        }
        else
        {
            sbTwo.Append(" Fire Exit Route ");
        }
        sbTwo.Append(" </span></a></td> ");
        

        sbTwo.Append(" </tr> ");

        sbThree.Remove(0, sbThree.Length);
        sbThree.Append(" <tr> ");
        // Row three has only two cells, each with colspan 2 at 50% width, so it spans the same
        // four columns as the four-cell rows above.
        if (ReqId == "301")
        {
            sbThree.Append(" <td class='style1' style='height: 30px; width: 50%;' colspan='2'> ");
        }
        else
        {
            sbThree.Append(" <td class='style2' style='height: 30px; width: 50%;' colspan='2'> ");
        }
        
        sbThree.Append(" <a href='MultiDocs.aspx?ReqDoc=301' class='style6'> ");
        sbThree.Append(" <span class='style5'>");
        if (ReqId == "301")
        {
            sbThree.Append("<b> Forms ,Templates, policies </b>");
        }
        else
        {
            sbThree.Append(" Forms ,Templates, policies ");
        }
        sbThree.Append(" </span></a></td> ");

        if (ReqId == "302")
        {
            sbThree.Append(" <td class='style1' style='height: 30px; width: 50%;' colspan='2'> ");
        }
        else
        {
            sbThree.Append(" <td class='style2' style='height: 30px; width: 50%;' colspan='2'> ");
        }
        sbThree.Append(" <a href='MultiDocs.aspx?ReqDoc=302' class='style6'> ");
        sbThree.Append(" <span class='style5'> ");
        if (ReqId == "302")
        {
            sbThree.Append("<b> Company Policy, Goals, Mission Statement </b>");
        }
        else
        {
            sbThree.Append(" Company Policy, Goals, Mission Statement ");
        }
        sbThree.Append(" </span></a> </td> ");


        sbThree.Append(" </tr> ");
        // Rows are ordered so the selected row is rendered last, right above the document list.
        // For "1xx" the order is Three, Two, One; for "2xx" it is One, Three, Two; for "3xx" it is
        // One, Two, Three. Any other first digit appends no rows and no closing table tag.
        if (ReqId.ToString().Substring (0,1)=="1")
        {
            sbMaster.Append(sbThree.ToString());
            sbMaster.Append(sbTwo.ToString ());
            sbMaster.Append(sbOne.ToString());
            sbMaster.Append(" </table> ");
        }
        else if (ReqId.ToString ().Substring (0,1)=="2")
        {
            sbMaster.Append(sbOne.ToString());
            sbMaster.Append(sbThree.ToString());
            sbMaster.Append(sbTwo.ToString());
            sbMaster.Append(" </table> ");
        }
        else if (ReqId.ToString().Substring(0, 1) == "3")
        {
            sbMaster.Append(sbOne.ToString());
            sbMaster.Append(sbTwo.ToString());
            sbMaster.Append(sbThree.ToString());
            sbMaster.Append(" </table> ");
        }
        // Always "O", so FillDocList keeps the sub type chosen below.
        mDocType = "O";
        // Maps each of the ten ids to a sub-type letter, so "203" gives "F". An id outside the
        // list leaves mDocSubType as "".
        if (ReqId == "101")
        {
            mDocSubType = "C";
        }
        else if (ReqId == "102")
        {
            mDocSubType = "I";
        }
        else if (ReqId == "103")
        {
            mDocSubType = "T";
        }
        else if (ReqId == "104")
        {
            mDocSubType = "N";
        }
        else if (ReqId == "201")
        {
            mDocSubType = "M";
        }
        else if (ReqId == "202")
        {
            mDocSubType = "B";
        }
        else if (ReqId == "203")
        {
            mDocSubType = "F";
        }
        else if (ReqId == "204")
        {
            mDocSubType = "E";
        }
        else if (ReqId == "301")
        {
            mDocSubType = "P";
        }
        else if (ReqId == "302")
        {
            mDocSubType = "S";
        }        
        FillDocList(sbMaster.ToString(), mDocType, mDocSubType);
    }
    /// <summary>
    /// mStr is HTML that is placed in front of the document list. When mDocType is anything but
    /// "O", the sub type is cleared before the query.
    /// </summary>
    void FillDocList(string mStr,string mDocType, string mDocSubType)
    {
        DataSet ds;
        StringBuilder sb = new StringBuilder();
        // Unlike FillTabs, the component is built with the session's Provider value;
        // Convert.ToString turns a missing entry into "".
        objComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
        if (mDocType  != "O")
        {
            mDocSubType = "";
        }
        // Convert.ToInt32 on a missing empcode session value gives 0, while a non-numeric value
        // throws FormatException. This call passes the sub type as a string, whereas FillTabs
        // passes an integer category id.
        ds = objComp.CompanyPolicyDocs(mDocType, mDocSubType, Convert.ToInt32(Session["empcode"]));
        if (ds != null)
        {
            sb.Append(" <table width='100%' bgcolor='#EAF1FD' > ");
            // Only the first table of the returned DataSet is read.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Rows whose DocUrl is empty or DBNull are skipped, since Convert.ToString returns
                // "" for both.
                if (Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"]) != "")
                {
                        // The spacer row depends on the row index, not on how many entries were
                        // printed. If row 0 is skipped, the first printed entry still gets a
                        // spacer above it.
                        if (i != 0)
                        {
                        sb.Append(" <tr> ");
                        sb.Append(" <td style='width:3%; height:30px;  text-align:center;vertical-align:middle;'> ");
                        sb.Append(" </td> ");
                        sb.Append(" <td style='width:67%;'> ");
                        sb.Append(" </td> ");
                        sb.Append(" <td style='width:30%;'> ");
                        sb.Append(" </td> ");
                        sb.Append(" </tr> ");
                        }
                        sb.Append(" <tr> ");
                        sb.Append(" <td style='width:3%; height:30px;  text-align:center;vertical-align:middle;'> ");
                        sb.Append(" <img src='Images/smallDot.jpg' width='8' height='8' /> ");
                        sb.Append(" </td> ");
                        sb.Append(" <td style='width:67%;' class='style4'>&nbsp;<strong> ");
                        sb.Append(" <a href='");
                        sb.Append  (General.GetDownloadURL(SelfServiceDocs_DocPath, Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"]), "", "~/", true));
                        sb.Append("'>");
                        sb.Append(" <span class='style11'> ");
                        // The title is HTML-encoded before output.
                        sb.Append(Server.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"])));
                        sb.Append(" </span></a></strong></td> ");
                        sb.Append(" <td style='width:30%;'>&nbsp;</td> ");
                        sb.Append(" </tr> ");

                        sb.Append(" <tr> ");
                        sb.Append(" <td style='width:3%; height:50px;  text-align:center;vertical-align:middle;'> ");
                        sb.Append(" </td> ");
                        sb.Append(" <td style='width:67%;height: 50px' class='style12' > ");
                        // Unlike the title, DocDesc is written as-is, so any markup it contains is
                        // rendered as HTML.
                        sb.Append(Convert.ToString(ds.Tables[0].Rows[i]["DocDesc"]));
                        sb.Append(" </td> ");
                        sb.Append(" <td style='width:30%;'>&nbsp;</td> ");
                        sb.Append(" </tr> ");
                   
                }
            }
            sb.Append(" </table> ");
        }
        // When ds is null only the header grid is shown. PassThrough mode writes the text to the
        // response without modification.
        Literal1.Text =mStr + sb.ToString();
        Literal1.Mode = LiteralMode.PassThrough;
    }

    /// <summary>
    /// Exceptions anywhere in the build are caught below, so tabs added before a failure stay in
    /// place and the rest are dropped.
    /// </summary>
    void FillTabs()
    {
        try
        {
            objComp = new BridaFen.HomePageComp();
            StringBuilder sb = new StringBuilder();
            StringBuilder sbDocUrl = null;
            SqlDataSource MySource = new SqlDataSource();
            // FillDocCategory configures MySource through the ref parameter. The cast of Select's
            // result to DataView holds when the source is in DataSet mode.
            objComp.FillDocCategory(ref MySource);
            dt = ((DataView)MySource.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    TabPanel MyTab = new TabPanel();
                    // IDs come from the category id, so each tab and literal gets a distinct ID.
                    // They also stay the same across postbacks as long as the categories come back
                    // unchanged.
                    MyTab.ID = "Tab" + Convert.ToString(dr["DocCategoryId"]);
                    MyTab.HeaderText = Convert.ToString(dr["DocCategoryName"]);
                    // The same builder is reused for every category, so it is cleared here first.
                    sb.Remove(0, sb.Length);
                    Literal MyLiteral = new Literal();
                    MyLiteral.ID = "Literal" + Convert.ToString(dr["DocCategoryId"]);

                    ds = objComp.CompanyPolicyDocs("O", Convert.ToInt32(dr["DocCategoryId"]), Convert.ToInt32(Session["empcode"]));
                    if (ds != null)
                    {
                        sb.Append(" <table width='100%' cellpadding='0' cellspacing='0' bgcolor='#EFEFEF' ");
                        sb.Append(" style='border-bottom-width:thin; border-bottom-style:solid; border-bottom-color:lightgray;");
                        sb.Append(" border-left-width:thin; border-left-style:solid; border-left-color:lightgray; ");
                        sb.Append(" border-right-width:thin; border-right-style:solid; border-right-color:lightgray; ");
                        sb.Append(" border-top-width:thin; border-top-style:solid; border-top-color:lightgray;' >");
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"]) != "")
                            {
                                // Builds a link to fdm.aspx that carries the encoded full path and
                                // the encoded file name. For DocUrl "a.pdf" these are
                                // EncodeData("/Docs/a.pdf") and EncodeData("a.pdf").
                                sbDocUrl = new StringBuilder();
                                sbDocUrl.Append("fdm.aspx?fpath=");
                                sbDocUrl.Append(General.EncodeData(SelfServiceDocs_DocPath + "/" + Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"])));
                                sbDocUrl.Append("&fname=");
                                sbDocUrl.Append(General.EncodeData(Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"])));
                                // As in FillDocList, the separator row depends on the row index,
                                // not on the count of rendered entries.
                                if (i != 0)
                                {
                                    sb.Append(" <tr  bgcolor='#FFFFFF'> ");
                                    sb.Append(" <td style='width:3%; height:2px'> ");
                                    sb.Append(" </td> ");
                                    sb.Append(" <td style='width:87%;'> ");
                                    sb.Append(" </td> ");
                                    sb.Append(" <td style='width:10%;'> ");
                                    sb.Append(" </td> ");
                                    sb.Append(" </tr> ");
                                }
                                sb.Append(" <tr > ");
                                sb.Append(" <td style='width:3%; height:35px;  text-align:center;vertical-align:middle;'> ");
                                sb.Append(" <img src='Images/ico_right_arrow_20.gif' width='8' height='10' /> ");
                                sb.Append(" </td> ");
                                sb.Append(" <td style='width:87%;'> ");
                                sb.Append(" <a style='font-weight:normal' href='");
                                sb.Append(sbDocUrl.ToString());
                                sb.Append("'>");
                                sb.Append(" <span style='font-size:15px; color: #336699'> ");
                                sb.Append(Server.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"])));
                                sb.Append(" </span></a></td> ");
                                sb.Append(" <td style='width:10%;'>&nbsp;</td> ");
                                sb.Append(" </tr> ");
                                sb.Append("<tr bgcolor='#F3F3F3'><td colspan='3' style='height:5px'></td></tr>");
                                sb.Append(" <tr bgcolor='#F5F5F5'> ");
                                sb.Append(" <td style='width:3%; height:50px'> ");
                                sb.Append(" </td> ");
                                sb.Append(" <td style='width:87%;height: 60px; vertical-align:top' class='style12' >");
                                // The description goes through AddEmpTCode, which fills in empcode
                                // query values inside any links it contains.
                                sb.Append(AddEmpTCode(Convert.ToString(ds.Tables[0].Rows[i]["DocDesc"])));
                                sb.Append(" </td> ");
                                sb.Append(" <td style='width:10%;'>&nbsp;</td> ");
                                sb.Append(" </tr> ");
                                sb.Append("<tr bgcolor='#F7F7F7'><td colspan='3' style='height:5px'></td></tr>");

                            }
                        }
                        sb.Append(" </table> ");
                        // Clears the tab content only when the query returned no rows. If rows
                        // came back but all had empty DocUrl, the empty bordered table remains and
                        // the tab is still added.
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            sb.Remove(0, sb.Length);
                        }
                    }
                    // A category becomes a tab only when it has content, so categories with no
                    // rows produce no tab.
                    if (sb.ToString() != "")
                    {
                        MyLiteral.Text = sb.ToString();
                        MyTab.Controls.Add(MyLiteral);

                        TabContainer1.Tabs.Add(MyTab);
                    }
                }
                // Every request sets the first added tab as active.
                TabContainer1.ActiveTabIndex = 0;
                TabContainer1.Width = new Unit(735, UnitType.Pixel);

            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Returns Desc with each "?empcode" and "&amp;empcode" followed by "=" and the Base64 form of
    /// the session's EmpTCode. For EmpTCode "E1", "x.aspx?empcode" becomes "x.aspx?empcode=RTE=".
    /// The match ignores case, but once a match is found the whole description is lowercased before
    /// the replacement, so the returned text is lowercase. A null Desc throws on Trim and is
    /// returned unchanged by the catch.
    /// </summary>
    string AddEmpTCode(string Desc)
    {      
        try
        {
            if (Desc.Trim() != string.Empty)
            {
                if (Desc.ToLower().Contains("?empcode"))
                {
                    Desc=Desc.ToLower().Replace ("?empcode", "?empcode=" + UTF8Encr(Convert.ToString(System.Web.HttpContext.Current.Session["EmpTCode"])));
                }
                if (Desc.ToLower().Contains("&empcode"))
                {
                    Desc = Desc.ToLower().Replace("&empcode", "&empcode=" + UTF8Encr(Convert.ToString(System.Web.HttpContext.Current.Session["EmpTCode"])));
                }
            }
            return Desc;
        }
        catch (Exception ss)
        {
            return Desc;
        }
    }

    /// <summary>
    /// Returns the Base64 text of the string's UTF-8 bytes, so "E1" (bytes 0x45 0x31) gives "RTE=".
    /// It uses no key, and the result decodes straight back to the input. An empty input gives "".
    /// </summary>
    string UTF8Encr(string str)
    {
        StringBuilder enc = new StringBuilder();
        UTF8Encoding utf8Encoder = new UTF8Encoding();
        byte[] UTF8Bytes = utf8Encoder.GetBytes(str);
        return Convert.ToBase64String(UTF8Bytes);
    }
    /// <summary>
    /// The theme is set in PreInit because ASP.NET throws InvalidOperationException if Page.Theme
    /// is assigned after this stage.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
}
