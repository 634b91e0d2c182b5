using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.IO;
using System.Text;
using SpineCommon;
using Microsoft.VisualBasic;

public partial class DownloadDocs : System.Web.UI.Page
{
    /// <summary>
    /// ASP.NET creates a new page object for each request, so these fields hold values only within
    /// one request. Anything that must survive a postback is kept in hidden fields or ViewState
    /// instead.
    /// </summary>
    Payslip objPayslip = null;
    EmpInfo objEmpinfo = null;
    DataTable dt = null;
    private const int cPeriod = 0;
    private const int cDownloadLink = 1;

    private const int mPeriod = 0;
    private const int mEmp_name = 1;
    private const int mEmp_Code = 2;
    private const int mDownloadLink = 3;

    #region Page Event(s)

    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET does not allow setting
        // Page.Theme in later page events.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Both labels are cleared on every request, postbacks included, so a message from an
            // earlier round trip is not shown again.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            // Setup runs only on the first GET. Postbacks rely on the hidden fields, dropdown
            // contents and ViewState entries that this block leaves behind.
            if (IsPostBack == false)
            {
                // A non-zero result from the access check ends Page_Load before any hidden field
                // or grid is filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
                    return;

                hdnCompCode.Value = string.Empty;

                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");


                // The Provider session value is decoded here only to ask Payslip for the database
                // name. That name goes into hdnCompCode and becomes the leading part of every
                // payslip and Tax- file name built later; for example, company code X gives
                // XSP-... and XTax-....
                string mScEnDe = GlobalFunctions.ServerDecodeData(Convert.ToString(Session["Provider"]));

                objPayslip = new Payslip(Convert.ToString(Session["Provider"]));

                hdnCompCode.Value = objPayslip.GetDatabaseName(mScEnDe);

                // Without a reqfr value the page shows '* Invalid request!' and no grid is filled.
                if (Convert.ToString(Request.QueryString["reqfr"] ?? "").Trim() != "")
                {
                    // The current employee's PanNo value is loaded in HR modes too. FillGrid uses
                    // it to build Form 16 names, and both RowDataBound handlers look for it in
                    // link text.
                    objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                    objEmpinfo.CallFill_EmpInfo(General.GetCurrentEmp());
                    hdnEmpPanNo.Value = Convert.ToString(objEmpinfo.PanNo ?? "");

                    // hdnCallFrm holds the decoded mode. The code checks it for payslip,
                    // taxprojection, paysliphr and taxprojectionhr, and SearchFile and the grid
                    // handlers read it on every postback to choose folders and captions.
                    hdnCallFrm.Value = General.DecodeData(Request.QueryString["reqfr"]);

                    if (Convert.ToString(Request.QueryString["Form16"] ?? "").Trim() != "")
                    {
                        // hdnIsForm16Call is compared only with "Y"; any other value gives an
                        // ordinary tax projection listing.
                        hdnIsForm16Call.Value = General.DecodeData(Request.QueryString["Form16"]);
                    }

                    // The target query string is fixed per mode and is chosen in this order:
                    // payslip, ctc, the Form 16 flag, then any other mode. Redirect is called with
                    // endResponse false, so execution continues after it; the return below is what
                    // stops the grid setup from running.
                    if (Convert.ToBoolean(Session["IsWebPayrollDB"]))
                    {
                        if (Convert.ToString(hdnCallFrm.Value ?? "") == "payslip")
                        {
                            Response.Redirect("DownloadDocs_Pay.aspx?reqfr=nEm8OCw0RyNIhjSfLmdV6w&mnusr=menu__3030", false);
                        }
                        else if (Convert.ToString(hdnCallFrm.Value ?? "") == "ctc")
                        {
                            Response.Redirect("DownloadDocs_Pay.aspx?reqfr=rmQk9rRpdF0kWN1ebighig&mnusr=menu__3012", false);
                        }
                        else if (hdnIsForm16Call.Value == "Y")
                        {
                            Response.Redirect("DownloadDocs_Pay.aspx?reqfr=q5ejnNdWtTIF5tmccX77Rw&Form16=GNdbh5X492M1aIdWEmYtRA&mnusr=menu__4004", false);
                        }
                        else
                        {
                            Response.Redirect("DownloadDocs_Pay.aspx?reqfr=q5ejnNdWtTIF5tmccX77Rw&mnusr=menu__4003", false);
                        }
                        return;
                    }


                    tblFilterData.Visible = false;

                    if (hdnCallFrm.Value == "payslip" || hdnCallFrm.Value == "taxprojection")
                    {
                        FillGrid(Convert.ToString(hdnCallFrm.Value ?? ""));
                        // These assignments run after FillGrid's DataBind has raised
                        // GridView1_DataBound, so they override the visibility that handler set.
                        // In employee modes the filter tables stay hidden whether or not rows were
                        // found.
                        tblFilter.Visible = false;
                        tblFilterData.Visible = false;
                    }
                    else
                    {
                        tblFilter.Visible = true;
                        tblFilterData.Visible = true;
                        // The code-to-name dictionary is kept in ViewState because FillGrid_HR
                        // runs again on dropdown and search postbacks, when this block is skipped.
                        // FillGrid_HR looks names up by the employee code it extracts from file
                        // names.
                        Dictionary<string, string> dDetails = objPayslip.GetAllEmpNameCode();
                        ViewState["EmpDetails"] = dDetails;

                        if (hdnCallFrm.Value == "paysliphr")
                        {
                            lblYear.Text = "Year";
                            lblMonth.Text = "Month";

                            // drpPeriod lists the years returned by FillAllPeriod, and drpMonth
                            // lists the twelve two-digit months. FillGrid_HR joins the two
                            // selections into a folder name, for example 2023 + 04 = 202304.
                            dt = new DataTable();
                            dt = objPayslip.FillAllPeriod();

                            if (dt != null)
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    drpPeriod.DataSource = dt;
                                    drpPeriod.DataTextField = "year";
                                    drpPeriod.DataValueField = "year";
                                    drpPeriod.DataBind();
                                }
                            }
                            drpMonth.DataSource = lstMonth();
                            drpMonth.DataBind();
                        }
                        else if (hdnCallFrm.Value == "taxprojectionhr")
                        {
                            lblYear.Text = "From Year";
                            lblMonth.Text = "To Year";

                            List<int> lisFlYear = new List<int>();

                            // In this mode the years come from the folder names under
                            // TaxProjection rather than from the database; a folder ending in
                            // 20232024 contributes 2023.
                            string Dirpath1 = General.GetUserDataPath(General.getSubDirectoryPath("TaxProjection"));

                            if (System.IO.Directory.Exists(Dirpath1))
                            {
                                string[] dirList1 = System.IO.Directory.GetDirectories(Dirpath1); // dirList contains all files paths and directory paths

                                string a1 = "";
                                int Fyear = 0;

                                if (dirList1 != null)
                                {
                                    if (dirList1.Length > 0)
                                    {

                                        foreach (string item in dirList1)
                                        {
                                            a1 = "";
                                            // Takes the last 8 characters of the folder path and
                                            // then the first 4 of those. A folder name that is
                                            // shorter or not numeric there makes Substring or
                                            // Convert.ToInt32 throw, and the outer catch turns
                                            // that into a redirect to ErrorPage.aspx.
                                            a1 = item.Substring(item.Length - 8);  //// Get Year Details

                                            Fyear = 0;
                                            Fyear = Convert.ToInt32(a1.Substring(0, 4));

                                            lisFlYear.Add(Fyear);
                                        }

                                        if (lisFlYear.Count > 0)
                                        {
                                            drpPeriod.Items.Clear();
                                            drpPeriod.DataSource = lisFlYear;
                                            drpPeriod.DataBind();

                                            drpMonth.Items.Clear();

                                            // After DataBind with no explicit selection,
                                            // SelectedValue is the first year. With folders
                                            // 20222023 and 20232024, drpMonth shows the single
                                            // disabled item 2023 with value "0".
                                            // drpPeriod_SelectedIndexChanged keeps this end year
                                            // at start plus one.
                                            drpMonth.Items.Insert(0, new ListItem(Convert.ToString(Convert.ToInt32(drpPeriod.SelectedValue) + 1), "0"));
                                            drpMonth.Enabled = false;
                                        }
                                    }
                                }
                            }
                        }
                        // The search field list is filled before FillGrid_HR; its item values are
                        // the Empname and Empcode columns of the table that FillGrid_HR builds.
                        fillcboReports();
                        FillGrid_HR(Convert.ToString(hdnCallFrm.Value ?? ""));
                    }
                }
                else
                {
                    Message.ShowError(this, "* Invalid request!", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            // An exception whose text contains 'Thread was being aborted.' is ignored. Any other
            // is stored in GlobalFunctions.gException for ErrorPage.aspx, and Redirect with false
            // lets the request finish normally.
            if (ex.ToString().Contains("Thread was being aborted."))
            {
            }
            else
            {
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    #endregion

    #region Bind Functions

    /// <summary>
    /// Builds the employee-mode table (Period, DownloadLink) for GridView1. In payslip mode it
    /// derives one candidate name per period returned by FillPeriod; in taxprojection mode it
    /// derives one or four candidates per period folder. Only names that SearchFile finds become
    /// rows. DownloadLink keeps the raw file name, which GridView1_RowDataBound later turns into a
    /// link and a caption.
    /// </summary>
    private void FillGrid(string mReqFor)
    {
        DataSet dsDownload = null;
        DataTable dtDis = new DataTable();

        dtDis.Columns.Add(new DataColumn("Period", System.Type.GetType("System.String")));
        dtDis.Columns.Add(new DataColumn("DownloadLink", System.Type.GetType("System.String")));

        DataRow drow = null;
        string pdfFile = "";
        string mFileUrl = "";

        // Scratch strings reused on every loop pass. In the Form 16 branch, a is the period
        // caption and c, e, f and y hold the four candidate names.
        string y = string.Empty; string z = string.Empty;
        string a = string.Empty, b = "", c = "", e = "", f = "";
        int d1 = 0, e1 = 0;

        try
        {
            objPayslip = new Payslip(Convert.ToString(Session["Provider"]));

            if (mReqFor == "payslip")
            {
                dsDownload = objPayslip.FillPeriod(General.GetCurrentEmp());

                if (dsDownload != null)
                {
                    if (dsDownload.Tables.Count > 0)
                    {
                        if (dsDownload.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drFillPeriod in dsDownload.Tables[0].Rows)
                            {
                                // Each period value is read as yyyyMM at its start. With 202304, z
                                // is 04, c is the month name April and a is 2023. With company
                                // code X and EmpTCode E1, the candidate is XSP-E1^202304.pdf,
                                // shown as 'April, 2023'.
                                z = Convert.ToString(drFillPeriod[0]).Substring(4, 2);

                                c = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(drFillPeriod[0]).Substring(4, 2)), false);
                                a = Convert.ToString(drFillPeriod[0]).Substring(0, 4);
                                pdfFile = hdnCompCode.Value + "SP-" + Convert.ToString(Session["EmpTCode"]) + "^" + a + z + ".pdf";

                                // SearchFile uses the ^yyyyMM tail to find the Payslip/202304
                                // folder. Periods with no file on disk are left out of the grid.
                                if (SearchFile(pdfFile, ref mFileUrl, hdnCompCode.Value) == true)
                                {
                                    drow = dtDis.NewRow();
                                    drow["Period"] = c + ", " + a;
                                    drow["DownloadLink"] = pdfFile;
                                    dtDis.Rows.Add(drow);
                                }
                            }
                        }
                    }
                }
            }
            else if (mReqFor == "taxprojection")
            {
                string DirName = General.GetUserDataPath(General.getSubDirectoryPath("TaxProjection")) + "/";

                if (General.CheckDirectoryExists(DirName))
                {

                    string[] dirList = System.IO.Directory.GetDirectories(DirName); // dirList contains all files paths and directory paths
                    string currentFile = string.Empty;

                    if (dirList != null)
                    {
                        if (dirList.Length > 0)
                        {
                            foreach (string item in dirList)
                            {
                                // The try around each folder means a folder whose last 8
                                // characters are not two 4-digit years is skipped, and the rest of
                                // the listing still runs.
                                try
                                {
                                    currentFile = string.Empty;
                                    currentFile = item.Substring(item.Length - 8);

                                    d1 = 0;
                                    e1 = 0;

                                    pdfFile = string.Empty;
                                    e = string.Empty;
                                    y = string.Empty;
                                    f = string.Empty;

                                    a = string.Empty;

                                    // With folder 20232024, d1 is 2023, e1 is 2024 and the caption
                                    // a becomes '2023 - 2024'. A zero year skips the folder.
                                    d1 = Convert.ToInt32(currentFile.Substring(0, 4));
                                    e1 = Convert.ToInt32(currentFile.Substring(4, 4));

                                    if (d1 != 0 && e1 != 0)
                                    {
                                        a = d1 + " - " + e1;

                                        if (Convert.ToString(hdnIsForm16Call.Value ?? "") != "Y")
                                        {
                                            // Plain tax projection name: XTax-E1^20232024.pdf.
                                            // SearchFile strips the last 13 characters
                                            // (^20232024.pdf) and looks for
                                            // TaxProjection/20232024/XTax-E1.pdf.
                                            pdfFile = hdnCompCode.Value + "Tax-" + Convert.ToString(Session["EmpTCode"]) + "^" + Convert.ToString(d1).Substring(0, 4) + Convert.ToString(e1).Substring(0, 4) + ".pdf";
                                        }
                                        else
                                        {
                                            // Form 16 mode builds four names, each ending in ^
                                            // plus the period so SearchFile can find the folder.
                                            // With PanNo value P, EmpTCode E1 and period 2023-2024
                                            // they are P_2024-25, F16-E1^202304, T_F16-E1^202304
                                            // and P_PARTB_2024-25, each followed by ^20232024.pdf.
                                            // The 25 is the last two digits of e1 + 1, and none of
                                            // these names carries the company prefix.
                                            e = hdnEmpPanNo.Value + "_" + Convert.ToString(e1).Substring(0, 4) + "-" + Convert.ToString(e1 + 1).Substring(2, 2) + "^" + Convert.ToString(d1).Substring(0, 4) + Convert.ToString(e1).Substring(0, 4) + ".pdf";
                                            y = "F16-" + Convert.ToString(Session["EmpTCode"]) + "^" + d1 + "04^" + Convert.ToString(d1).Substring(0, 4) + Convert.ToString(e1).Substring(0, 4) + ".pdf";
                                            f = "T_F16-" + Convert.ToString(Session["EmpTCode"]) + "^" + d1 + "04^" + Convert.ToString(d1).Substring(0, 4) + Convert.ToString(e1).Substring(0, 4) + ".pdf";
                                            c = hdnEmpPanNo.Value + "_PARTB_" + Convert.ToString(e1).Substring(0, 4) + "-" + Convert.ToString(e1 + 1).Substring(2, 2) + "^" + Convert.ToString(d1).Substring(0, 4) + Convert.ToString(e1).Substring(0, 4) + ".pdf";
                                        }

                                        if (Convert.ToString(hdnIsForm16Call.Value ?? "") != "Y")
                                        {
                                            if (SearchFile(pdfFile, ref mFileUrl, hdnCompCode.Value) == true)
                                            {
                                                drow = dtDis.NewRow();
                                                drow["Period"] = a;
                                                drow["DownloadLink"] = pdfFile;
                                                dtDis.Rows.Add(drow);
                                            }
                                        }
                                        else
                                        {
                                            // Each of the four candidates is checked separately,
                                            // so one period can give up to four rows with the same
                                            // Period caption. GridView1_RowDataBound tells them
                                            // apart by name prefix.
                                            if (SearchFile(e, ref mFileUrl, hdnCompCode.Value) == true)
                                            {
                                                drow = dtDis.NewRow();
                                                drow["Period"] = a;
                                                drow["DownloadLink"] = e;
                                                dtDis.Rows.Add(drow);
                                            }

                                            if (SearchFile(y, ref mFileUrl, hdnCompCode.Value) == true)
                                            {
                                                drow = dtDis.NewRow();
                                                drow["Period"] = a;
                                                drow["DownloadLink"] = y;
                                                dtDis.Rows.Add(drow);
                                            }

                                            if (SearchFile(f, ref mFileUrl, hdnCompCode.Value) == true)
                                            {
                                                drow = dtDis.NewRow();
                                                drow["Period"] = a;
                                                drow["DownloadLink"] = f;
                                                dtDis.Rows.Add(drow);
                                            }

                                            if (SearchFile(c, ref mFileUrl, hdnCompCode.Value) == true)
                                            {
                                                drow = dtDis.NewRow();
                                                drow["Period"] = a;
                                                drow["DownloadLink"] = c;
                                                dtDis.Rows.Add(drow);
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex1)
                                {

                                }

                            }
                        }
                    }
                }
            }

            // An empty table is still bound, so GridView1_DataBound runs and shows 'No details
            // available'.
            GridView1.DataSource = dtDis;
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds the HR table (Period, DownloadLink, Empname, Empcode) for GridView2 from the folder
    /// chosen by drpPeriod and drpMonth. It recovers each employee code from a file name and looks
    /// up the name in ViewState['EmpDetails']; rows whose code has no entry are dropped by the
    /// empty catch blocks. The de-duplicated result is stored in ViewState['dtDisplay'], which the
    /// search handlers filter without reading the disk again.
    /// </summary>
    private void FillGrid_HR(string mReqFor)
    {
        DataTable dtDis = new DataTable();

        objPayslip = new Payslip(Convert.ToString(Session["Provider"]));


        dtDis.Columns.Add(new DataColumn("Period", System.Type.GetType("System.String")));
        dtDis.Columns.Add(new DataColumn("DownloadLink", System.Type.GetType("System.String")));
        dtDis.Columns.Add(new DataColumn("Empname", System.Type.GetType("System.String")));
        dtDis.Columns.Add(new DataColumn("Empcode", System.Type.GetType("System.String")));

        DataRow drow = null;
        string pdfFile = "";
        string mFileUrl = "";

        string a = string.Empty, b = "", c = "", d = "", e = "", f = "", month = "", mMonthName = "", mYear = "", empcode = "";
        int i = 0, j = 0;
        List<string> lstemp = new List<string>();
        List<string> lstemp1 = new List<string>();
        string empn = "";
        // dtEmp maps an employee code to its payslip file name. lstemp collects codes from Tax-,
        // F16-, F16B- and T_F16- files, and lstemp1 collects the 10-character prefixes of the
        // remaining period files.
        Dictionary<string, string> dtEmp = new Dictionary<string, string>();
        objPayslip = new Payslip(Convert.ToString(Session["Provider"]));

        try
        {
            //Payslip
            if (mReqFor == "paysliphr")
            {
                month = drpMonth.SelectedValue;
                // drpMonth values are two-digit strings, so Convert.ToInt32 gives 1 to 12 for
                // MonthName and the concatenation below gives a folder name such as 202304.
                mMonthName = DateAndTime.MonthName(Convert.ToInt32(drpMonth.SelectedValue), false);
                mYear = drpPeriod.SelectedValue;

                string path = General.GetUserDataPath(General.getSubDirectoryPath("Payslip") + "/" + Convert.ToString(drpPeriod.SelectedValue) + Convert.ToString(drpMonth.SelectedValue));
                try
                {
                    // A missing folder is signalled with FileNotFoundException. The catch below
                    // then hides the filter table, shows 'No details available' and returns
                    // without rebinding GridView2 or replacing ViewState['dtDisplay'].
                    if (!General.CheckDirectoryExists(path))
                    {
                        pnlGrid.Visible = false;
                        throw new FileNotFoundException();
                    }
                    else
                    {
                        // Files in subfolders of the period folder are listed as well.
                        string[] files = Directory.GetFiles(General.GetUserDataPath(General.getSubDirectoryPath("Payslip") + "/" + Convert.ToString(drpPeriod.SelectedValue) + Convert.ToString(drpMonth.SelectedValue)), "*.*", SearchOption.AllDirectories);
                        pnlGrid.Visible = true;
                        foreach (string file in files)
                        {
                            FileInfo temp = new FileInfo(file);

                            a = temp.ToString();

                            // Recovers the file name and the employee code from the full path.
                            // With .../202304/XSP-E1^202304.pdf, skipping past the first 202304
                            // plus 7 characters (the 6 digits and the separator) leaves
                            // XSP-E1^202304.pdf. The text after SP and one more character, minus
                            // the last 11 characters (^202304.pdf), is E1.
                            i = a.IndexOf(Convert.ToString(drpPeriod.SelectedValue) + Convert.ToString(drpMonth.SelectedValue));
                            a = a.Substring(i + 7, a.Length - (i + 7));
                            j = a.IndexOf("SP");
                            b = a.Substring(j + 3, (a.Length) - (j + 14));

                            // If a code appears twice, its first file name is kept.
                            if (dtEmp.ContainsKey(b) == false)
                            {
                                dtEmp.Add(b, a);
                            }
                        }

                        Dictionary<string, string> dLEmpCodeName = (Dictionary<string, string>)ViewState["EmpDetails"];

                        if (dtEmp != null && dtEmp.Count > 0)
                        {

                            foreach (KeyValuePair<string, string> entry in dtEmp)
                            {

                                // Each extracted name is checked again through SearchFile, which
                                // rebuilds the folder from the ^yyyyMM tail and fills d with a URL
                                // that is not used here.
                                if (SearchFile(entry.Value, ref d, hdnCompCode.Value) == true)
                                {
                                    drow = dtDis.NewRow();
                                    drow["Period"] = mMonthName + ", " + mYear;
                                    drow["DownloadLink"] = entry.Value;

                                    try
                                    {
                                        // A code missing from the EmpDetails dictionary throws
                                        // KeyNotFoundException. The empty catch drops that row,
                                        // and the listing continues.
                                        drow["Empname"] = dLEmpCodeName[entry.Key];
                                        drow["Empcode"] = entry.Key;
                                        dtDis.Rows.Add(drow);
                                    }
                                    catch (Exception ex1)
                                    {

                                    }
                                }
                            }
                        }
                    }
                }
                catch (FileNotFoundException FNFex)
                {
                    tblFilterData.Visible = false;
                    Message.ShowInfo(this, "No details available", "Info");
                    return;
                }
            }

            //Tax Projection

            if (mReqFor == "taxprojectionhr")
            {
                string DirName = General.GetUserDataPath(General.getSubDirectoryPath("TaxProjection") + "/");

                if (General.CheckDirectoryExists(DirName))
                {

                    string[] dirList = Directory.GetDirectories(DirName); // dirList contains all files paths and directory paths
                    string currentFile = string.Empty;

                    if (dirList != null)
                    {
                        if (dirList.Length > 0)
                        {
                            try
                            {
                                currentFile = string.Empty;
                                a = string.Empty;
                                e = string.Empty;
                                f = string.Empty;
                                c = string.Empty;
                                empn = string.Empty;

                                // An empty or non-numeric selection makes Convert.ToInt32 throw,
                                // and the catch around this block leaves the table empty; a year
                                // of 0 skips the block.
                                if (Convert.ToInt32(drpPeriod.SelectedValue) != 0)
                                {
                                    // The end year is the selected year plus one. With 2023
                                    // selected, j is 2024, the caption empn is '2023 - 2024', and
                                    // files are read from TaxProjection/20232024 and its
                                    // subfolders.
                                    j = Convert.ToInt32(Conversion.Val(drpPeriod.SelectedValue ?? "")) + 1;

                                    empn = Convert.ToString(drpPeriod.SelectedValue ?? "") + " - " + j;
                                    string[] files = Directory.GetFiles(General.GetUserDataPath(General.getSubDirectoryPath("TaxProjection") + "/" + drpPeriod.SelectedValue + j), "*.*", SearchOption.AllDirectories);

                                    foreach (string file in files)
                                    {
                                        FileInfo temp2 = new FileInfo(file);

                                        empcode = string.Empty;

                                        try
                                        {
                                            // Codes are cut out of the full path by prefix. For
                                            // Tax- names the trailing .pdf is dropped, so
                                            // XTax-E1.pdf gives E1. For F16-, F16B- and T_F16-
                                            // names an 11-character tail such as ^202304.pdf is
                                            // dropped, so F16-E1^202304.pdf gives E1. T_F16- also
                                            // contains F16-, which is why the second test excludes
                                            // it. A code is added once for each file that matches.
                                            if (temp2.ToString().Contains("Tax-") == true)
                                            {
                                                i = temp2.ToString().IndexOf("Tax-");
                                                empcode = temp2.ToString().Substring(i + 4, temp2.ToString().Length - (i + 8));
                                                lstemp.Add(empcode);
                                            }
                                            else if (temp2.ToString().Contains("F16-") == true && temp2.ToString().Contains("T_F16-") == false)
                                            {
                                                i = temp2.ToString().IndexOf("F16-");
                                                empcode = temp2.ToString().Substring(i + 4, temp2.ToString().Length - (i + 15));
                                                lstemp.Add(empcode);
                                            }
                                            else if (temp2.ToString().Contains("F16B-") == true)
                                            {
                                                i = temp2.ToString().IndexOf("F16B-");
                                                empcode = temp2.ToString().Substring(i + 5, temp2.ToString().Length - (i + 16));
                                                lstemp.Add(empcode);
                                            }
                                            else if (temp2.ToString().Contains("T_F16-") == true)
                                            {
                                                i = temp2.ToString().IndexOf("T_F16-");
                                                empcode = temp2.ToString().Substring(i + 6, temp2.ToString().Length - (i + 17));
                                                lstemp.Add(empcode);
                                            }
                                            else
                                            {
                                                // Other files count only when the text from the
                                                // period (for example 20232024) to the end is
                                                // exactly 32 characters: the period, a separator and
                                                // a 23-character name. The first 10 characters of
                                                // that name go to lstemp1, dropping a 13-character
                                                // tail such as _20232024.pdf.
                                                if (temp2.ToString().Contains(drpPeriod.SelectedValue + Convert.ToString(j)) == true)
                                                {
                                                    c = "";
                                                    i = temp2.ToString().IndexOf(drpPeriod.SelectedValue + Convert.ToString(j));

                                                    if (temp2.ToString().Substring(i).Length == 32)
                                                    {
                                                        c = temp2.ToString().Substring(i + 9, temp2.ToString().Length - (i + 22));
                                                        lstemp1.Add(c);
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex1)
                                        {

                                        }

                                    }

                                    Dictionary<string, string> dLEmpCodeName = (Dictionary<string, string>)ViewState["EmpDetails"];

                                    // For each collected code, the three names that employee could
                                    // have are rebuilt and each is checked on disk:
                                    // XTax-E1^20232024.pdf, F16-E1^202304^20232024.pdf and
                                    // T_F16-E1^202304^20232024.pdf. A code collected from several
                                    // files produces identical rows, which the distinct copy at
                                    // the end removes.
                                    for (int empc = 0; empc < lstemp.Count; empc++)
                                    {
                                        c = hdnCompCode.Value + "Tax-" + lstemp[empc] + "^" + drpPeriod.SelectedValue + j + ".pdf";
                                        f = "F16-" + lstemp[empc] + "^" + drpPeriod.SelectedValue + "04^" + drpPeriod.SelectedValue + j + ".pdf";
                                        e = "T_F16-" + lstemp[empc] + "^" + drpPeriod.SelectedValue + "04^" + drpPeriod.SelectedValue + j + ".pdf";

                                        if (SearchFile(c, ref d, hdnCompCode.Value) == true)
                                        {
                                            drow = dtDis.NewRow();
                                            drow["Period"] = empn;
                                            drow["DownloadLink"] = c;

                                            try
                                            {
                                                drow["Empname"] = dLEmpCodeName[lstemp[empc]];
                                                drow["Empcode"] = lstemp[empc];
                                                dtDis.Rows.Add(drow);
                                            }
                                            catch (Exception ex1)
                                            {

                                            }
                                        }
                                        if (SearchFile(f, ref d, hdnCompCode.Value) == true)
                                        {
                                            drow = dtDis.NewRow();
                                            drow["Period"] = empn;
                                            drow["DownloadLink"] = f;

                                            try
                                            {
                                                drow["Empname"] = dLEmpCodeName[lstemp[empc]];
                                                drow["Empcode"] = lstemp[empc];
                                                dtDis.Rows.Add(drow);
                                            }
                                            catch (Exception ex1)
                                            {

                                            }
                                        }

                                        if (SearchFile(e, ref d, hdnCompCode.Value) == true)
                                        {
                                            drow = dtDis.NewRow();
                                            drow["Period"] = empn;
                                            drow["DownloadLink"] = e;

                                            try
                                            {
                                                drow["Empname"] = dLEmpCodeName[lstemp[empc]];
                                                drow["Empcode"] = lstemp[empc];
                                                dtDis.Rows.Add(drow);
                                            }
                                            catch (Exception ex1)
                                            {

                                            }
                                        }
                                    }

                                    if (lstemp1.Count > 0)
                                    {
                                        // The lstemp1 prefixes are resolved through
                                        // GetAllEmployeePanNo, whose dictionary maps such a prefix
                                        // to an employee code, and then through EmpDetails to a
                                        // name. The dictionary is written to ViewState under
                                        // EmpDetailspan_no and read back at once. Prefix P gives
                                        // P_20232024^20232024.pdf, which SearchFile looks for as
                                        // TaxProjection/20232024/P_20232024.pdf.
                                        Dictionary<string, string> dLEmpCodePan = objPayslip.GetAllEmployeePanNo();

                                        if (dLEmpCodePan != null)
                                        {
                                            this.ViewState["EmpDetailspan_no"] = dLEmpCodePan;

                                            Dictionary<string, string> dLEmpPanNoCode = (Dictionary<string, string>)ViewState["EmpDetailspan_no"];

                                            for (int empp = 0; empp < lstemp1.Count; empp++)
                                            {
                                                e = lstemp1[empp] + "_" + drpPeriod.SelectedValue + j + "^" + drpPeriod.SelectedValue + j + ".pdf";

                                                if (SearchFile(e, ref d, hdnCompCode.Value) == true)
                                                {
                                                    drow = dtDis.NewRow();
                                                    drow["Period"] = empn;
                                                    drow["DownloadLink"] = e;

                                                    try
                                                    {
                                                        drow["Empcode"] = dLEmpPanNoCode[lstemp1[empp]];
                                                        drow["Empname"] = dLEmpCodeName[dLEmpPanNoCode[lstemp1[empp]]];
                                                        dtDis.Rows.Add(drow);
                                                    }
                                                    catch (Exception ex1)
                                                    {

                                                    }
                                                }
                                            }
                                        }

                                    }

                                }

                            }
                            catch (Exception ex1)
                            {

                            }

                        }
                    }
                }


            }


            // ToTable(true) keeps one copy of each fully identical row. This distinct table is the
            // one the search box and the image button filter.
            DataTable dtDistinct = dtDis.DefaultView.ToTable(true);
            ViewState["dtDisplay"] = dtDistinct;
            GridView2.DataSource = dtDistinct;
            GridView2.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Formats GridView2. For the header, the first cell is hidden and the next three get captions
    /// and widths. For each data row, the hlnkDwn text still holds the raw file name, so SearchFile
    /// turns it into a URL before the text is replaced with a caption built from the hidden first
    /// cell's text.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;

                if (hdnCallFrm.Value == "taxprojectionhr")
                {
                    e.Row.Cells[1].Text = "Code";
                    e.Row.Cells[1].Width = new Unit(80, UnitType.Pixel);

                    e.Row.Cells[2].Text = "Name";
                    e.Row.Cells[2].Width = new Unit(250, UnitType.Pixel);
                    e.Row.Cells[3].Text = "Download for the Period";
                }
                else
                {
                    e.Row.Cells[1].Text = "Code";
                    e.Row.Cells[1].Width = new Unit(80, UnitType.Pixel);

                    e.Row.Cells[2].Text = "Name";
                    e.Row.Cells[2].Width = new Unit(250, UnitType.Pixel);
                    e.Row.Cells[3].Text = "Download for the Month";
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink hlnk = null;
                string mFileUrl = "";

                e.Row.VerticalAlign = VerticalAlign.Middle;

                hlnk = (HyperLink)e.Row.FindControl("hlnkDwn");

                if (hlnk != null)
                {
                    hlnk.Target = "_blank";
                    hlnk.Font.Bold = false;

                    // Both the URL and the caption depend on this order: once the text becomes a
                    // caption, SearchFile could no longer derive a folder from it.
                    if (SearchFile(hlnk.Text, ref mFileUrl, hdnCompCode.Value) == true)
                    {
                        hlnk.NavigateUrl = mFileUrl;
                    }
                    else
                    {
                        // A listed file that is gone by the time the row binds gets no URL and is
                        // drawn in red.
                        hlnk.ForeColor = System.Drawing.Color.FromName("#FF5555");
                    }

                    hlnk.Attributes.Add("onmouseover", "this.style.fontWeight='bold'");
                    hlnk.Attributes.Add("onmouseout", "this.style.fontWeight='normal'");
                }

                e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#E6ECF9', this.style.fontWeight='bold'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='', this.style.fontWeight='normal'");

                e.Row.Cells[0].Visible = false;

                // In HR tax mode the caption is chosen by name prefix. F16 and T_F16 names are
                // labelled Part B, and a name containing the signed-in user's PanNo value is
                // labelled Part A. Anything else, including the company-prefixed Tax- names, is
                // labelled Tax Projection.
                if (hdnCallFrm.Value == "taxprojectionhr")
                {
                    if (hlnk.Text.Substring(0, 3) == "F16")
                    {
                        hlnk.Text = "Form 16 Part B for " + e.Row.Cells[0].Text;
                    }
                    else if (hlnk.Text.Substring(0, 5) == "T_F16")
                    {
                        hlnk.Text = "Form 16 Part B for " + e.Row.Cells[0].Text;
                    }
                    else if (hlnk.Text.Contains(hdnEmpPanNo.Value.Trim()) && hdnEmpPanNo.Value.Trim() != string.Empty)
                    {
                        hlnk.Text = "Form 16 Part A for " + e.Row.Cells[0].Text;
                    }
                    else
                    {
                        hlnk.Text = "Tax Projection for " + e.Row.Cells[0].Text;
                    }
                }
                else
                {
                    hlnk.Text = "Payslip for " + e.Row.Cells[0].Text;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Turns a listed file name into a physical path and a download URL. The folder comes from the
    /// end of the name: the 6 characters before .pdf in payslip modes (XSP-E1^202304.pdf gives
    /// Payslip/202304), and the 8 before .pdf in tax modes. In tax modes the last 13 characters are
    /// also removed, so XTax-E1^20232024.pdf is looked for as TaxProjection/20232024/XTax-E1.pdf.
    /// Any exception, such as a name too short for Substring, returns false.
    /// </summary>
    bool SearchFile(string mFileName, ref string mFileUrl, string mCompCode)
    {
        try
        {
            string mPath = "";
            if (Convert.ToString(hdnCallFrm.Value ?? "") == "payslip")
            {
                mPath = mPath + General.getSubDirectoryPath("Payslip") + "/" + mFileName.Substring(mFileName.Length - 10, 6);
            }
            else if (Convert.ToString(hdnCallFrm.Value ?? "") == "taxprojection")
            {
                mPath = mPath + General.getSubDirectoryPath("TaxProjection") + "/" + mFileName.Substring(mFileName.Length - 12, 8);
            }
            else if (Convert.ToString(hdnCallFrm.Value ?? "") == "paysliphr")
            {
                mPath = mPath + General.getSubDirectoryPath("Payslip") + "/" + mFileName.Substring(mFileName.Length - 10, 6);
            }
            else if (Convert.ToString(hdnCallFrm.Value ?? "") == "taxprojectionhr")
            {
                mPath = mPath + General.getSubDirectoryPath("TaxProjection") + "/" + mFileName.Substring(mFileName.Length - 12, 8);
            }

            if (hdnCallFrm.Value == "taxprojection" || hdnCallFrm.Value == "taxprojectionhr")
            {
                mFileName = mFileName.Substring(0, mFileName.Length - 13) + ".pdf";
                mPath = mPath + "/" + mFileName;
            }
            else
                mPath = mPath + "/" + mFileName;

            // When the file exists, mFileUrl points to fdm.aspx with the encoded relative path and
            // the encoded bare name. Otherwise mFileUrl is emptied and the method returns false.
            if (General.CheckFileExists(General.GetUserDataPath(mPath)))
            {
                StringBuilder sbURL = new StringBuilder();
                sbURL.Append("~/fdm.aspx?fpath=");
                sbURL.Append(General.EncodeData(mPath));
                sbURL.Append("&fname=");
                sbURL.Append(General.EncodeData(Convert.ToString(mFileName)));
                mFileUrl = sbURL.ToString();
                return true;
            }
            else
                mFileUrl = "";

            return false;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Runs during GridView2.DataBind. With no rows it hides the filter data table and shows 'No
    /// details available'; otherwise it shows the grid and table again, including after a search
    /// hid the grid because nothing matched.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            tblFilterData.Visible = false;
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            GridView2.Visible = true;
            tblFilterData.Visible = true;
        }
    }

    /// <summary>
    /// In HR tax mode the end year shown in drpMonth is recomputed as the new year plus one;
    /// Conversion.Val gives 0 for text with no leading number, which makes the end year 1. The grid
    /// is then rebuilt for the new selection. Any exception is ignored, and the grid keeps its
    /// previous rows.
    /// </summary>
    protected void drpPeriod_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (hdnCallFrm.Value == "taxprojectionhr")
            {
                int j = Convert.ToInt32(Conversion.Val(drpPeriod.SelectedValue ?? "")) + 1;

                drpMonth.Items.Clear();

                drpMonth.Items.Insert(0, new ListItem(Convert.ToString(j), "0"));
                drpMonth.Enabled = false;
            }

            FillGrid_HR(Convert.ToString(hdnCallFrm.Value ?? ""));

        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// The months are two-digit strings, so drpPeriod + drpMonth forms a yyyyMM folder name such as
    /// 202304 and Convert.ToInt32 can parse them for MonthName.
    /// </summary>
    public List<string> lstMonth()
    {
        List<string> lstMonth = new List<string>();

        lstMonth.Add("01");
        lstMonth.Add("02");
        lstMonth.Add("03");
        lstMonth.Add("04");
        lstMonth.Add("05");
        lstMonth.Add("06");
        lstMonth.Add("07");
        lstMonth.Add("08");
        lstMonth.Add("09");
        lstMonth.Add("10");
        lstMonth.Add("11");
        lstMonth.Add("12");

        return lstMonth;
    }

    protected void drpMonth_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // A month change reads the folder for the new yyyyMM again rather than filtering the
        // stored table.
        FillGrid_HR(Convert.ToString(hdnCallFrm.Value ?? ""));
    }

    #endregion

    #region FILTER

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the search field rebuilds the full list. The search text is applied only by the
        // text box and image button handlers.
        FillGrid_HR(Convert.ToString(hdnCallFrm.Value ?? ""));
    }

    private void fillcboReports()
    {
        // Insert(0) puts each new item first, so the final order is Name, then Code. The item
        // values are the column names Empname and Empcode, which the RowFilter in the search
        // handlers converts to string.
        cboReports.Items.Clear();
        cboReports.Items.Insert(0, "Code");
        cboReports.Items[0].Value = "Empcode";

        cboReports.Items.Insert(0, "Name");
        cboReports.Items[0].Value = "Empname";
    }

    /// <summary>
    /// Filters the last full HR table in ViewState['dtDisplay'] by a prefix match on the chosen
    /// column; field Empcode with text E1 keeps rows whose code starts with E1. Single quotes in
    /// the text are doubled, as RowFilter syntax requires inside a literal. The filtered result is
    /// not written back, so each search starts from the full table, and clearing the text rebuilds
    /// the table from disk through FillGrid_HR.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (txtSearch.Text != "")
            {
                DataTable dtDistinct = (DataTable)ViewState["dtDisplay"];
                if (dtDistinct != null)
                {
                    if (dtDistinct.Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        dv.Table = dtDistinct;
                        dv.RowFilter = "Convert( " + cboReports.Items[cboReports.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                        dtDistinct = dv.ToTable();
                        if (dtDistinct.Rows.Count > 0)
                        {
                            GridView2.DataSource = dtDistinct;
                            GridView2.DataBind();
                            GridView2.Visible = true;
                        }
                        else
                        {
                            Message.ShowInfo(this, "No details available", "Info");
                            GridView2.Visible = false;
                        }
                    }
                }
            }
            else
            {
                FillGrid_HR(Convert.ToString(hdnCallFrm.Value ?? ""));
            }
        }
        catch (Exception ex)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Uses the same prefix filter as txtSearch_TextChanged, started from the image button. With
    /// empty text it leaves the grid as it is instead of rebuilding it.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (txtSearch.Text != "")
            {
                DataTable dtDistinct = (DataTable)ViewState["dtDisplay"];
                if (dtDistinct != null)
                {
                    if (dtDistinct.Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        dv.Table = dtDistinct;
                        dv.RowFilter = "Convert( " + cboReports.Items[cboReports.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                        dtDistinct = dv.ToTable();
                        if (dtDistinct.Rows.Count > 0)
                        {
                            GridView2.DataSource = dtDistinct;
                            GridView2.DataBind();
                            GridView2.Visible = true;
                        }
                        else
                        {
                            Message.ShowInfo(this, "No details available", "Info");
                            GridView2.Visible = false;
                        }
                    }

                }
            }
        }
        catch (Exception ex)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    #endregion

    /// <summary>
    /// Employee-mode counterpart of GridView2_RowDataBound. The header hides the first cell and
    /// gives the caption column a width of 600 pixels. Each data row resolves its raw file name
    /// through SearchFile before that text is replaced by a caption.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                if (hdnCallFrm.Value == "taxprojection")
                    e.Row.Cells[1].Text = "Download for the Period";
                else
                    e.Row.Cells[1].Text = "Download for the Month";
                e.Row.Cells[1].Width = new Unit(600, UnitType.Pixel);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink hlnk = null;
                string mFileUrl = "";

                e.Row.VerticalAlign = VerticalAlign.Middle;

                hlnk = (HyperLink)e.Row.FindControl("hlnkDwn");

                if (hlnk != null)
                {
                    hlnk.Target = "_blank";
                    hlnk.Font.Bold = false;

                    if (SearchFile(hlnk.Text, ref mFileUrl, hdnCompCode.Value) == true)
                    {
                        hlnk.NavigateUrl = mFileUrl;
                    }
                    else
                    {
                        hlnk.ForeColor = System.Drawing.Color.FromName("#FF5555");
                    }

                    hlnk.Attributes.Add("onmouseover", "this.style.fontWeight='bold'");
                    hlnk.Attributes.Add("onmouseout", "this.style.fontWeight='normal'");
                }

                e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#E6ECF9', this.style.fontWeight='bold'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='', this.style.fontWeight='normal'");

                e.Row.Cells[0].Visible = false;

                // Tax-mode captions by prefix: F16 and T_F16 names are Part B. A name containing
                // the employee's PanNo value is the Part B income tax format when it also contains
                // PARTB (P_PARTB_2024-25^...), and Part A otherwise (P_2024-25^...). The XTax-...
                // names fall through to Tax Projection.
                if (hdnCallFrm.Value == "taxprojection")
                {
                    if (hlnk.Text.Substring(0, 3) == "F16")
                    {
                        hlnk.Text = "Form 16 Part B for " + e.Row.Cells[0].Text;
                    }
                    else if (hlnk.Text.Substring(0, 5) == "T_F16")
                    {
                        hlnk.Text = "Form 16 Part B for " + e.Row.Cells[0].Text;
                    }
                    else if (hlnk.Text.Contains(hdnEmpPanNo.Value.Trim()) && hdnEmpPanNo.Value.Trim() != string.Empty)
                    {
                        if (hlnk.Text.Contains("PARTB"))
                            hlnk.Text = "Form 16 Part B Income Tax Format for " + e.Row.Cells[0].Text;
                        else
                            hlnk.Text = "Form 16 Part A for " + e.Row.Cells[0].Text;
                    }
                    else
                    {
                        hlnk.Text = "Tax Projection for " + e.Row.Cells[0].Text;
                    }
                }
                else
                {
                    hlnk.Text = "Payslip for " + e.Row.Cells[0].Text;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs inside FillGrid's DataBind. With no rows, both filter tables are hidden and 'No details
    /// available' is shown. In employee modes Page_Load hides both tables again right after
    /// FillGrid returns.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            tblFilterData.Visible = false;
            tblFilter.Visible = false;
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            tblFilter.Visible = true;
            tblFilterData.Visible = true;
        }
    }
}
