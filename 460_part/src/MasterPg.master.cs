/*
 * Master page that, on each load, picks header and tree-row styling from the Ri_HO session value
 * and shows or hides the print, PDF and save controls from the FPdfFile, TrIDPDFFull and PrintOff
 * session flags. loadditems, when the request is not a postback, queries the rig sites the session
 * may see, sets labelSubRi and puts the tree markup into RigSitTrv. ToolBar_Click handles toolbar
 * link clicks. For most of them it looks up a menu page in Menu_master, stores MENU_CODE and
 * MOD_CODE in session and redirects. For feedback it can instead send attachments through
 * FileDownloadFromServer, which writes a file to the response and then ends it.
 */
using System; using System.Collections; using System.Configuration; using System.Data; using System.Linq; using System.Web; using System.Web.Security; using System.Web.UI; using System.Web.UI.HtmlControls; using System.Web.UI.WebControls; using System.Web.UI.WebControls.WebParts; using System.Xml.Linq;
using SpineCommon;
using System.Data.SqlClient;
using System.IO;

public partial class MasterPg : System.Web.UI.MasterPage
{
    /*---------------Code For Session Time out Alert Start--------------*/
    public delegate void Timeoutmode();
    public event Timeoutmode Masterdelegate;

    /// <summary>
    /// Database helper whose selectRows supplies the readers used by loadditems and ToolBar_Click.
    /// </summary>
    databaseConnect dbobj = new databaseConnect();

    string strVlIdLock, strRIName;

    SqlConnection con;
    SqlTransaction trans;
    SqlCommand cmdTML;

    /// <summary>
    /// Copied from BrasaRoComFun.iVersion when the master page instance is created.
    /// </summary>
    Int64 iVersion = BrasaRoComFun.iVersion;

    private void Page_Init(object sender, EventArgs e)
    {

    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // A non-empty Ri_HO switches to the compact header: the navbar and rig-name cell are
        // hidden and the sub-head row gets its own styling. Both branches keep trTreebackColor
        // hidden with display:none and differ only in colours.
        if (Session["Ri_HO"].ToString() != "")
        {
            navbarDiv.Visible = false;

            trSubHead.Attributes.Add("style", "background-color:#CFD3EE;font-weight:bold;");
            tdRigName.Visible = false;

            trTreebackColor.Attributes.Add("style", "display:none;background-color:GhostWhite; font-size:11px !important; font-family:Arial,Helvetica,sans-serif !important;");
            trSubTreebackColor.Attributes.Add("style", "background-color:Sky; font-size:11px !important; font-family:Arial,Helvetica,sans-serif !important;");
        }
        else
        {
            trTreebackColor.Attributes.Add("style", "display:none;background-color:#7C9BD5; font-size:11px !important; font-family:Arial,Helvetica,sans-serif !important;");
            trSubTreebackColor.Attributes.Add("style", "background-color:#7C9BD5; font-size:11px !important; font-family:Arial,Helvetica,sans-serif !important;");
        }

        /*--------------------For Printing Start----------------------*/

        string strpdfFile2;
        // A missing FPdfFile is stored as "0" so the ToString calls below have a value to read.
        if (Session["FPdfFile"] == null)
        {
            Session["FPdfFile"] = "0";
        }

        // Any FPdfFile value other than "0" or empty sets Visible false on the three images.
        // ASP.NET then leaves them out of the output entirely, so the style attributes added
        // further down have no effect on them.
        if (Session["FPdfFile"].ToString() != "0" && Session["FPdfFile"].ToString() != "")
        {
            imgPrint.Visible = false;
            imgPDF.Visible = false;
            imgPdfSave.Visible = false;
        }
        else
        {
            imgPrint.Visible = true;
            imgPDF.Visible = true;
            imgPdfSave.Visible = true;
        }

        // TrIDPDFFull "N" together with PrintOff "N" shows the print, PDF and save buttons inline.
        // imgPDF is not among them, so it keeps whatever style its markup gives it.
        if (Session["TrIDPDFFull"] != null)
        {
            strpdfFile2 = Session["TrIDPDFFull"].ToString();
            if (strpdfFile2 == "N" && Session["PrintOff"].ToString() == "N")
            {
                btnPrint.Attributes.Add("style", "display:inline");
                imgPrint.Attributes.Add("style", "display:inline");

                btnPdf.Attributes.Add("style", "display:inline");

                btnPdfSave.Attributes.Add("style", "display:inline");
                imgPdfSave.Attributes.Add("style", "display:inline");
            }
            else
            {  
                // PrintOff "Y" hides all six controls with display:none. Any other combination,
                // such as TrIDPDFFull "Y" with PrintOff "N", leaves the styles unchanged.
                if(Session["PrintOff"].ToString() == "Y")
                {
                    btnPrint.Attributes.Add("style", "display:none");
                    imgPrint.Attributes.Add("style", "display:none");

                    btnPdf.Attributes.Add("style", "display:none");
                    imgPDF.Attributes.Add("style", "display:none");

                    btnPdfSave.Attributes.Add("style", "display:none");
                    imgPdfSave.Attributes.Add("style", "display:none");
                }

            }
        }

        /*--------------------For Printing End----------------------*/
    }

    /// <summary>
    /// Runs only when the request is not a postback, so postbacks do not query the rig sites again.
    /// </summary>
    protected void loadditems(Object sender, EventArgs e)
    {
        if (IsPostBack == false)
        {
            string query;
            // An Ri_HO of 1, 2 or 3 limits the list to the one site with that id. ri_ho reads the
            // same session entry because ASP.NET session keys ignore case.
            if (System.Web.HttpContext.Current.Session["Ri_HO"].ToString() == "1" || System.Web.HttpContext.Current.Session["Ri_HO"].ToString() == "2" || System.Web.HttpContext.Current.Session["Ri_HO"].ToString() == "3")
            {
                query = "select RI_ID as ID,RI_NAME as ValueRi,modify_date as ValueName from REG_RIGSITES where RI_ID = " + System.Web.HttpContext.Current.Session["ri_ho"].ToString() + "";
            }
            else
            {
                // Other users get sites with NT_RECORD 0. An ri_all of "0," means all such sites
                // for admins, but only the sites in the session's ri list for non-admins. Any
                // other ri_all value is used directly as the IN list.
                if (System.Web.HttpContext.Current.Session["AdminView"].ToString() == "Y")
                {
                    if (System.Web.HttpContext.Current.Session["ri_all"].ToString() == "0,")
                    {
                        query = "select Ri_ID as ID,ri_Name as ValueRi,modify_date as ValueName from reg_rigsites where NT_RECORD = 0 order by ri_id";

                    }
                    else
                    {
                        query = "select Ri_ID as ID,ri_Name as ValueRi,modify_date as ValueName from reg_rigsites where NT_RECORD = 0 AND RI_ID in (" + System.Web.HttpContext.Current.Session["ri_all"].ToString() + ") order by ri_id";
                    }
                }
                else
                {
                    if (System.Web.HttpContext.Current.Session["ri_all"].ToString() == "0,")
                    {
                        query = "select Ri_ID as ID,ri_Name as ValueRi,modify_date as ValueName from reg_rigsites WHERE NT_RECORD = 0 AND ri_id IN (" + System.Web.HttpContext.Current.Session["ri"].ToString() + ") order by ri_id";
                    }
                    else
                    {
                        query = "select Ri_ID as ID,ri_Name as ValueRi,modify_date as ValueName from reg_rigsites where NT_RECORD = 0 AND ri_id IN (" + System.Web.HttpContext.Current.Session["ri_all"].ToString() + ") order by ri_id";
                    }
                }
            }

            // Only the first returned row matters. It sets labelSubRi from the ri session value
            // with trailing commas trimmed, e.g. "4,9," becomes "4,9", or to "0" when ri is empty.
            // With no rows the label is left as it was.
            Int64 iCnt = 0;

            SqlDataReader ssql = dbobj.selectRows(query);
            if (ssql != null)
            {
                while (ssql.Read())
                {
                    if (iCnt == 0)
                    {
                        if (System.Web.HttpContext.Current.Session["ri"].ToString() != "")
                        {
                            labelSubRi.Text = System.Web.HttpContext.Current.Session["ri"].ToString().TrimEnd(',');
                        }
                        else
                        {
                            labelSubRi.Text = "0";
                        }
                    }
                    iCnt = iCnt + 1;
                }

                ssql.Close();
            }
            else
            {
                labelSubRi.Text = "0";
            }

            // treeview builds the markup for the "RigSit" tree, which is wrapped in an inline div
            // and assigned as raw text.
            RigSitTrv.Text = "<div style='display:inline;width:100%;'>" + treeview("RigSit", 0, 0) + "</div>";

            connect cn = new connect();
        }
    }

    /// <summary>
    /// Dispatches on the ID of the clicked LinkButton. Each recognised ID ends with return, so the
    /// news check at the bottom runs only for other senders.
    /// </summary>
    protected void ToolBar_Click(object sender, EventArgs e)
    {
        /*Send Feedback Start*/
        SqlDataReader ssql;
        string query;
        Int64 iCntSND = 0;

        if (((LinkButton)(sender)).ID == "snd_lnkBt1")
        {
            // With the expand image showing, the feedback menu page is opened. Otherwise the
            // attachments of the report in labelReportId are offered for download, falling back to
            // the feedback page when there are none.
            if (imgSTax.ImageUrl == "../images/Old/taxexpand.gif")
            {
                query = "select * from Menu_master where PARENT_CODE = 0 AND UP_FOLDER = 'M' AND DISPLAY = 'Y' and MENU_DESC = 'Submit your Feedback'";

                ssql = dbobj.selectRows(query);
                if (ssql != null)
                {
                    if (ssql.HasRows == true)
                    {
                        // Menu pages are reached by putting the menu and module codes in session
                        // and redirecting under the parent folder. Redirect with false does not
                        // end the response, so the reader is still closed afterwards.
                        Session["FdGo"] = ssql["MENU_CODE"].ToString();
                        Session["MOD"] = ssql["MOD_CODE"].ToString();
                        Response.Redirect("../" + ssql["URL_LINK2"].ToString(), false);
                    }
                    ssql.Close();
                }

            }
            else
            {
                Int64 iReportId;
                // A labelReportId that is not a number leaves the reader null, so the click does
                // nothing.
                if (Int64.TryParse(labelReportId.Text, out iReportId))
                {
                    query = "SELECT * FROM SD_SENDFEEDBACK_ATTACH where AT_SD_ID = " + iReportId;

                    ssql = dbobj.selectRows(query);
                }
                else
                {
                    ssql = null;
                }
                if (ssql != null)
                {
                    // Each row goes to FileDownloadFromServer, which calls Response.End; once the
                    // response has ended, no further file can be written to it.
                    while (ssql.Read())
                    {
                        string strpdfFile3 = ssql["AT_FILENAME"].ToString();
                        FileDownloadFromServer("SendFeedBackFile/" + strpdfFile3 + "", 2);
                        iCntSND = iCntSND + 1;
                    }
                    ssql.Close();

                    // With no attachment rows, the code falls back to the same feedback-page
                    // redirect as above.
                    if (iCntSND == 0)
                    {
                        query = "select * from Menu_master where PARENT_CODE = 0 AND UP_FOLDER = 'M' AND DISPLAY = 'Y' and MENU_DESC = 'Submit your Feedback'";

                        ssql = dbobj.selectRows(query);
                        if (ssql != null)
                        {
                            if (ssql.HasRows == true)
                            {
                                Session["FdGo"] = ssql["MENU_CODE"].ToString();
                                Session["MOD"] = ssql["MOD_CODE"].ToString();
                                Response.Redirect("../" + ssql["URL_LINK2"].ToString(), false);
                            }
                            ssql.Close();
                        }
                    }
                }
            }
            return;
        }
        /*Send Feedback End*/

        if (((LinkButton)(sender)).ID == "lbProfile")
        {
            // Profview here, and Intrest in the next branch, are set to Y before their menu pages
            // are looked up, and they stay set even if no menu row is found.
            Session["Profview"] = "Y";

            query = "select * from Menu_master where PARENT_CODE = 0 AND UP_FOLDER = 'M' AND DISPLAY = 'Y' and MENU_DESC = 'Profile'";

            ssql = dbobj.selectRows(query);
            if (ssql != null)
            {
                if (ssql.HasRows == true)
                {
                    Session["FdGo"] = ssql["MENU_CODE"].ToString();
                    Session["MOD"] = ssql["MOD_CODE"].ToString();
                    Response.Redirect("../" + ssql["URL_LINK2"].ToString(), false);
                }
                ssql.Close();
            }
            return;
        }

        if (((LinkButton)(sender)).ID == "st_lnkBt2")
        {
            Session["Intrest"] = "Y";

            query = "select * from Menu_master where PARENT_CODE = 0 AND UP_FOLDER = 'M' AND DISPLAY = 'Y' and MENU_DESC = 'Area of Interest'";

            ssql = dbobj.selectRows(query);
            if (ssql != null)
            {
                if (ssql.HasRows == true)
                {
                    Session["FdGo"] = ssql["MENU_CODE"].ToString();
                    Session["MOD"] = ssql["MOD_CODE"].ToString();
                    Response.Redirect("../" + ssql["URL_LINK2"].ToString(), false);
                }
                ssql.Close();
            }
            return;
        }

        // Any other sender checks for news: the CSP_TO_CHECK_NEWS procedure is run and its rows
        // counted, and a count above zero opens the News Alert menu page.
        int iCnt = 0;

        query = "[CSP_TO_CHECK_NEWS]";

        // A bare "0" in ri is rewritten as "0,", the same trailing-comma form tested for ri_all in
        // loadditems, before the procedure runs.
        if (System.Web.HttpContext.Current.Session["ri"].ToString() == "0")
        {
            Session["ri"] = "0,";
        }

        ssql = dbobj.selectRows(query);

        if (ssql.HasRows == true)
        {
            while (ssql.Read())
            {
                iCnt = iCnt + 1;
            }
        }

        ssql.Close();

        if (iCnt > 0)
        {
            query = "select * from Menu_master where PARENT_CODE = 0 AND UP_FOLDER = 'M' AND DISPLAY = 'Y' and MENU_NAME = 'News Alert' order by 1";

            ssql = dbobj.selectRows(query);
            if (ssql != null)
            {
                if (ssql.HasRows == true)
                {
                    Session["FdGo"] = ssql["MENU_CODE"].ToString();
                    Session["MOD"] = ssql["MOD_CODE"].ToString();
                    Response.Redirect("../" + ssql["URL_LINK2"].ToString(), false);
                }
                ssql.Close();
            }
        }
    }
    /*---------------Code For Session Time out Alert End--------------*/

    protected void FileDownloadFromServer(String fileLogicalpath, int iDwdLoc)
    {
        // The full path is the EXPORTPATH entry of the filedet global resource with the logical
        // path appended directly. For example, SendFeedBackFile/a.pdf is joined straight onto it,
        // so EXPORTPATH has to end with a separator.
        string serverFilePath = HttpContext.GetGlobalResourceObject("filedet", "EXPORTPATH").ToString() + fileLogicalpath;

        FileInfo fi = null;
        
        // Any exception, such as fi.Length throwing for a missing file, is caught and ignored. The
        // finally block still calls Response.End, so nothing of the page is rendered after this
        // method either way.
        try
        {
            fi = new FileInfo(serverFilePath);
            // Clearing the buffered output and headers drops any page content already written, so
            // the response holds only the file. The attachment Content-Disposition makes the
            // browser save it under fi.Name, and Content-Length comes from the file size.
            Response.Clear();
            Response.Buffer = true;
            Response.ClearContent();
            Response.ClearHeaders();
            Response.AddHeader("Content-Disposition", "attachment;filename=" + fi.Name);
            Response.AddHeader("Content-Length", fi.Length.ToString());
            Response.ContentType = "application/octet-stream";
            Response.Flush();
            // TransmitFile sends the file straight from disk without loading it into memory.
            Response.TransmitFile(fi.FullName);
        }
        catch (Exception ex)
        {
        }
        finally
        {
            fi = null;
            Response.End();

        }
    }
}
