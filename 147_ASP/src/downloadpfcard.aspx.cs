/*
 * Lists downloadable PFCard PDF files kept under a per-user data folder and binds them to one of
 * two grids. For a non-admin caller, FillGrid scans every subfolder named by two four-digit years
 * and keeps one row per period whose file for the session's employee code exists. For the admin
 * view, drpPeriod's selection drives FillGrid_HR, which collects every employee code found in that
 * period's folder and looks up names in a ViewState dictionary. Both grids store only the file
 * name; their RowDataBound handlers call SearchFile again to turn it into an encoded fdm.aspx link
 * before replacing the link text with the period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Drawing;
using System.Text;
using BridaFen;

public partial class DownloadPFCard : System.Web.UI.Page
{
    /// <summary>
    /// Cell indexes used by GridView1_RowDataBound; cPeriod and cDownloadLink are also used by
    /// GridView2_RowDataBound.
    /// </summary>
    private const int cPeriod = 0;
    private const int cDownloadLink = 1;

    /// <summary>
    /// Cell indexes used by GridView2_RowDataBound to hide and relabel header cells.
    /// </summary>
    private const int mPeriod = 0;
    private const int mEmp_name = 1;
    private const int mEmp_Code = 2;
    private const int mDownloadLink = 3;

    private Payslip objPayslip = null;
    private DataTable dt = null;
    /// <summary>
    /// Virtual root under the user data path; each period is a subfolder named by start year then
    /// end year, e.g. /PFCard/20232024.
    /// </summary>
    private string SelfServicePFCard_DocPath = "/PFCard";

    /// <summary>
    /// Typed access to the current request's profile, obtained by casting Context.Profile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }


    /// <summary>
    /// Clears both messages on every request; on first load only, it sets the header, keeps the
    /// decoded reqfr value in hdnCallFrm and, unless that value is "admin", fills GridView1. On the
    /// admin path the grids stay empty until drpPeriod changes.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // Convert.ToString on a null string returns null, so this runs only when reqfr is in
            // the query string.
            if (Convert.ToString(Request.QueryString["reqfr"]) != null)
            {
                hdnCallFrm.Value = (General.DecodeData(Request.QueryString["reqfr"]));
            }
            if (hdnCallFrm.Value != "admin")
            {
                FillGrid();
                MultiView1.SetActiveView(lstGridView1);
            }
        }
    }

    /// <summary>
    /// A page theme can only be assigned in or before PreInit, so it is set here.
    /// </summary>
    private void Page_PreInit(Object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds the employee's own list: one row per period folder whose PDF for Session["EmpTCode"]
    /// exists. Rows hold only the period text and file name. Failures outside the per-folder loop
    /// record the exception and redirect to the error page.
    /// </summary>
    private void FillGrid()
    {
        DataTable dt;
        DataRow dr = null;
        string str = "";
        string strUrl = "";
        string strPeriod = "";
        int mYear = 0;
        int mMonth = 0;

        try
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("Period", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("DownloadLink", System.Type.GetType("System.String")));

            objPayslip = new Payslip(Convert.ToString(Session["Provider"]));

            string userfullpath = General.GetUserDataPath(SelfServicePFCard_DocPath);
            if (General.CheckDirectoryExists(userfullpath))
            {
                string[] subdirectories = Directory.GetDirectories(userfullpath);
                string strmonth = string.Empty;
                if (subdirectories != null && subdirectories.Length > 0)
                {                   
                    foreach (string subdir in subdirectories)
                    {
                        try
                        {
                            strmonth = string.Empty;
                            // The last eight characters of the folder path are read as two
                            // four-digit years: a folder named 20232024 gives mYear 2023 and
                            // mMonth 2024, which is an end year.
                            strmonth = subdir.Substring(subdir.Length - 8);

                            mYear = 0;
                            mMonth = 0;
                            str = string.Empty;
                            strPeriod = string.Empty;
                            // Non-numeric or short folder names throw here, and the empty catch
                            // skips just that folder.
                            mYear = Convert.ToInt32(strmonth.Substring(0, 4));
                            mMonth = Convert.ToInt32(strmonth.Substring(4, 4));

                            if (mYear != 0 && mMonth != 0)
                            {
                                // For 2023 and 2024 this gives period "2023 - 2024" and file name
                                // "PFCard-<EmpTCode>-202324.pdf"; the two-digit tail is characters
                                // 2–3 of the end year, so an end year below 1000 throws and the
                                // folder is skipped.
                                strPeriod = mYear + " - " + mMonth;
                                str = "PFCard-" + Convert.ToString(Session["EmpTCode"]) + "-" + Convert.ToString(mYear).Substring(0, 4) + Convert.ToString(mMonth).Substring(2, 2) + ".pdf";
                                // A row is added only when SearchFile finds the file in the folder
                                // it derives from the name.
                                if (SearchFile(str, ref strUrl, Convert.ToString(mYear).Substring(0, 4) + Convert.ToString(mMonth).Substring(2, 2)))
                                {
                                    dr = dt.NewRow();
                                    dr["Period"] = strPeriod;
                                    dr["DownloadLink"] = str;
                                    dt.Rows.Add(dr);
                                }
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                else
                {
                    // Shown when the root folder has no subfolders; the empty-table check below
                    // also fires then.
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }

            // Also covers a missing root folder and periods where no file matched.
            if (dt != null && dt.Rows.Count > 0)
            {
                GridView1.DataSource = dt;
                GridView1.DataBind();
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            // Records the exception in a shared field, then redirects with false so the current
            // request is not aborted.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Looks for a PFCard file in the folder derived from its own name; if it exists, returns true
    /// and sets mFileUrl to an fdm.aspx link carrying the encoded virtual path and file name,
    /// otherwise clears mFileUrl and returns false. Any exception, including a name shorter than
    /// ten characters, returns false.
    /// </summary>
    private bool SearchFile(string mFileName, ref string mFileUrl, string mfoldername)
    {
        try
        {
            string fullpath = "";
            // The last ten characters are the six-digit period plus ".pdf"; the first four are the
            // start year. For "PFCard-E01-202324.pdf" this takes "2023", and fulldate is 2024.
            int fulldate = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mFileName.Substring(mFileName.Length - 10, 4))) + 1;

            // Yields "/PFCard/20232024/PFCard-E01-202324.pdf". The end year is always start plus
            // one here, so a folder whose years differ by any other amount never matches.
            fullpath = fullpath + SelfServicePFCard_DocPath + "/" + mFileName.Substring(mFileName.Length - 10, 4) + fulldate;
            fullpath = fullpath + "/" + mFileName;

            // Existence is checked on the physical path, while the link keeps the virtual path.
            if (General.CheckFileExists(General.GetUserDataPath(fullpath)))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(fullpath));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(mFileName)));
                mFileUrl = sb.ToString();
                return true;
            }
            else
            {
                mFileUrl = "";
                return false;
            }
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Shows the info message when the bound grid has no rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Hides the period column and relabels the header. For data rows, the hyperlink's text on
    /// entry is the file name, which is resolved to a link before being replaced with "PFCard for
    /// &lt;period&gt;".
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cPeriod].Visible = false;
                e.Row.Cells[cDownloadLink].Text = "Download for the Period";
                e.Row.Cells[cDownloadLink].Width = new Unit(600, UnitType.Pixel);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink hlnkSelectedRow = null;
                string mFileUrl = "";
                e.Row.VerticalAlign = VerticalAlign.Middle;

                hlnkSelectedRow = (HyperLink)e.Row.FindControl("hlnkDwn");

                if (hlnkSelectedRow != null)
                {
                    hlnkSelectedRow.Target = "_blank";
                    hlnkSelectedRow.Font.Bold = false;

                    // Reads the file name from the link text, so this must run before that text is
                    // overwritten below; a file missing at render time gets a red label with no
                    // link.
                    if (SearchFile(hlnkSelectedRow.Text, ref mFileUrl,hdnCompCode.Value))
                    {
                        hlnkSelectedRow.NavigateUrl = mFileUrl;
                    }
                    else
                    {
                        hlnkSelectedRow.ForeColor = System.Drawing.Color.FromName("#FF5555");
                    }
                    hlnkSelectedRow.Attributes.Add("onmouseover", "this.style.fontWeight='bold'");
                    hlnkSelectedRow.Attributes.Add("onmouseout", "this.style.fontWeight='normal'");
                }

                e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#E6ECF9', this.style.fontWeight='bold'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='', this.style.fontWeight='normal'");

                // A hidden cell keeps its text, which becomes the visible link label.
                e.Row.Cells[cPeriod].Visible = false;
                hlnkSelectedRow.Text = "PFCard for " + e.Row.Cells[cPeriod].Text;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Lists every employee's file for the start year selected in drpPeriod and binds it to
    /// GridView2, even when empty, so that GridView2_DataBound reports no data. A selected value of
    /// 0 leaves the table empty. Failures inside the period block are swallowed and give an empty
    /// grid; other failures redirect to the error page.
    /// </summary>
    private void FillGrid_HR()
    {
        DataTable dt;
        DataRow dr = null;
        string str = "";
        string strUrl = "";
        string strFileName = "";
        string strPeriod = "";
        string[] files;
        int index;
        List<string> lstemps = new List<string>();
        Dictionary<string, string> dicemps;
        try
        {            
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("Period", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("DownloadLink", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Empname", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Empcode", System.Type.GetType("System.String")));

            string userfullpath = General.GetUserDataPath(SelfServicePFCard_DocPath);
            if (General.CheckDirectoryExists(userfullpath))
            {
                string[] subdirectories = Directory.GetDirectories(userfullpath);
                string strmonth = string.Empty;
                int strmonths = 0;

                if (subdirectories != null && subdirectories.Length > 0)
                {
                    try
                    {
                        strmonth = string.Empty;
                        str = string.Empty;
                        strPeriod = string.Empty;

                        // drpPeriod's value is the start year; a non-numeric value throws, and the
                        // surrounding catch leaves the table empty.
                        if (Convert.ToInt32(drpPeriod.SelectedValue) != 0)
                        {
                            // For example, value 2023 gives end year 2024, period text "2023 -
                            // 2024" and a recursive file search under /PFCard/20232024.
                            strmonths = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpPeriod.SelectedValue)) + 1;
                            strPeriod = Convert.ToString(drpPeriod.SelectedValue) + " - " + strmonths;
                            files = Directory.GetFiles(General.GetUserDataPath(SelfServicePFCard_DocPath + "/" + drpPeriod.SelectedValue+strmonths), "*.*", SearchOption.AllDirectories);                         

                            foreach (string file in files)
                            {
                                FileInfo finfo = new FileInfo(file);
                                strFileName = string.Empty;
                                // FileInfo.ToString gives the path as returned by GetFiles, so the
                                // match is on the full path text.
                                if (finfo.ToString().Contains("PFCard-"))
                                {
                                    
                                    index = finfo.ToString().IndexOf("PFCard-");
                                    // Cuts out the employee code between "PFCard-" and an
                                    // 11-character tail such as "-202324.pdf": the length is the
                                    // total minus index minus 18, so "...\PFCard-E01-202324.pdf"
                                    // leaves "E01".
                                    strFileName = finfo.ToString().Substring((index + 7), (finfo.ToString().Length) - (index + 18));
                                    lstemps.Add(strFileName);
                                }
                            }
                            // Maps employee code to name. If the map is absent, or a code is not a
                            // key, the lookup below throws and the inner catch drops that row.
                            dicemps = (Dictionary<string, string>)ViewState["EmpDetails"];
                            for (int i = 0; i < lstemps.Count; i++)
                            {
                                
                                // Rebuilds the exact file name from code and period so that
                                // SearchFile can confirm it. Files found only in nested subfolders
                                // by the recursive search are dropped, because SearchFile looks
                                // only directly inside the period folder.
                                str = "PFCard" + "-" + lstemps[i] + "-" + Convert.ToString(drpPeriod.SelectedValue).Substring(0, 4) + Convert.ToString(strmonths).Substring(2, 2) + ".pdf";
                                if (SearchFile(str, ref strUrl, hdnCompCode.Value))
                                {
                                    dr = dt.NewRow();
                                    dr["Period"] = strPeriod;
                                    dr["DownloadLink"] = str;
                                    try { 
                                    // The name lookup runs before Rows.Add, so a code missing from
                                    // the map produces no row.
                                    dr["Empname"] = dicemps[Convert.ToString(lstemps[i])];
                                    dr["Empcode"] = lstemps[i];
                                    dt.Rows.Add(dr);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                               }
                            }

                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }           
                // Binds even when the root folder is absent, so an empty grid triggers
                // GridView2_DataBound's message.
                GridView2.DataSource = dt;
                GridView2.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Replaces drpMonth with a single disabled item that shows the end year (start plus one) and
    /// has value "0", then rebuilds GridView2. Val yields 0 for non-numeric text, so that case
    /// shows "1". Exceptions here are swallowed.
    /// </summary>
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            int mMonth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpPeriod.SelectedValue)) + 1;           
            drpMonth.Items.Clear();
            drpMonth.Items.Insert(0, new ListItem(Convert.ToString(""+(mMonth)), "0"));
            drpMonth.Enabled = false;
            FillGrid_HR();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Rebuilds GridView2; the period still comes from drpPeriod, not from drpMonth.
    /// </summary>
    protected void drpMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid_HR();
    }

    /// <summary>
    /// Works like GridView1's handler, but across four cells: the header hides cell 0 and labels
    /// cells 1, 2 and 3 as Code, Name and the download column.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cPeriod].Visible = false;
                e.Row.Cells[cDownloadLink].Text = "Code";
                e.Row.Cells[cDownloadLink].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[mEmp_Code].Text = "Name";
                e.Row.Cells[mEmp_Code].Width = new Unit(250, UnitType.Pixel);
                e.Row.Cells[mDownloadLink].Text = "Download for the Period";
               
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink hlnkSelectedRow = null;
                string mFileUrl = "";
                e.Row.VerticalAlign = VerticalAlign.Middle;

                hlnkSelectedRow = (HyperLink)e.Row.FindControl("hlnkDwn");

                if (hlnkSelectedRow != null)
                {
                    hlnkSelectedRow.Target = "_blank";
                    hlnkSelectedRow.Font.Bold = false;

                    // As in GridView1, the file name is read from the link text before that text
                    // is replaced below.
                    if (SearchFile(hlnkSelectedRow.Text, ref mFileUrl, hdnCompCode.Value))
                    {
                        hlnkSelectedRow.NavigateUrl = mFileUrl;
                    }
                    else
                    {
                        hlnkSelectedRow.ForeColor = System.Drawing.Color.FromName("#FF5555");
                    }
                    hlnkSelectedRow.Attributes.Add("onmouseover", "this.style.fontWeight='bold'");
                    hlnkSelectedRow.Attributes.Add("onmouseout", "this.style.fontWeight='normal'");
                }

                e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#E6ECF9', this.style.fontWeight='bold'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='', this.style.fontWeight='normal'");

                e.Row.Cells[cPeriod].Visible = false;

                hlnkSelectedRow.Text = "PFCard for " + e.Row.Cells[cPeriod].Text;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Same empty-grid check as GridView1_DataBound, applied to GridView2.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
}
