/*
 * Lists the signed-in employee's or HR's downloadable PDF documents as grid rows: payslips, tax
 * projections, Form 16 parts, Form 12BA and CTC letters. Page_Load decodes the "reqfr" query value
 * into hdnCallFrm, which picks one of two paths. The employee path ("payslip", "taxprojection",
 * "ctc") runs FillGrid into GridView1, plus GridView3 for Form 12BA on Form 16 calls. The HR path
 * ("paysliphr", "taxprojectionhr") runs FillGrid_HR into GridView2, with year/month dropdowns and
 * a search filter. Rows hold relative file paths built from hdnCompCode, the session employee code
 * and the period, and the RowDataBound handlers turn each path into an encoded fdmMgr.aspx or
 * fdm.aspx link. Hidden fields and ViewState ("EmpDetails", "dtDisplay") are filled on the first
 * load, and the postback handlers depend on them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BridaFen;
using HRUserSetup;
using System.Drawing;
using Spine_Configuration;

public partial class DownloadDocs : System.Web.UI.Page
{
    /// <summary>
    /// Page instances live for one request, so FillGrid and FillGrid_HR build a new Payslip from
    /// the session "Provider" value on every call instead of relying on this field.
    /// </summary>
    BridaFen.Payslip objPayslip = null;
    BridaFen.EmpInfo objEmpinfo = null;
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Only Page_Load uses this field. FillGrid and FillGrid_HR declare their own local dt, which
    /// hides it.
    /// </summary>
    DataTable dt = null;
    /// <summary>
    /// Cell indexes for GridView1 and GridView3 rows, matching the column order of the tables
    /// FillGrid builds: Period (0) and DownloadFor (2) are hidden, and cell 1 carries the hlnkDwn
    /// link. GridView2_RowDataBound also uses cPeriod to hide and read its period cell.
    /// </summary>
    const int cPeriod = 0;
    const int cDownloadLink = 1; const int cDownloadFor = 2;

    const int mPeriod = 0;
    const int mEmp_name = 1;
    const int mEmp_Code = 2;
    const int mDownloadLink = 3;

    #region Page Events

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment up to and during PreInit, so the theme from
    /// General.LoadTheme is applied here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(System.Object sender, System.EventArgs e)
    {
        try
        {
            // Message labels are cleared on every request, postbacks included, so a message from
            // an earlier round trip is not shown again.
            lblMsg.Text = ""; lblErrMsg.Text = "";
            // All setup runs only on the first GET. Postbacks from the dropdowns and search box
            // rely on the hidden fields, dropdown items and ViewState entries written here.
            if (!IsPostBack)
            {
                // The access check includes the query string, so access is judged per requested
                // mode. On a result of 0 the method returns before any data is loaded.
                if (General.ValidatePageAccess("~/DownloadDocs.aspx" + Request.Url.Query) == 0) { return; }
                hdnCompCode.Value = string.Empty;
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.getWebStdSetting();
                // "Y" here makes FillGrid look for Form 16 Part B in a "DigiSigned/" subfolder.
                hdnShowDigiSignedForm16B.Value = Convert.ToString(objUserSetUp.ShowDigiSignedForm16B ?? "");
                var ServerDecodes = SpineCommon.GlobalFunctions.ServerDecodeData(Convert.ToString(Session["Provider"]));
                objPayslip = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
                // The company code prefixes every file name this page searches for, so it must be
                // set before FillGrid or FillGrid_HR runs.
                hdnCompCode.Value = objPayslip.GetDatabaseName(ServerDecodes);

                // A single trailing hyphen is dropped, e.g. "ABC-" becomes "ABC", so that names
                // such as "ABC_E001_202304.pdf" are built correctly.
                if (hdnCompCode.Value != string.Empty)
                    if (hdnCompCode.Value.EndsWith("-"))
                        hdnCompCode.Value = hdnCompCode.Value.Remove(hdnCompCode.Value.Length - 1);
                // Without a non-blank "reqfr" value no mode can be chosen, and the else branch
                // shows an invalid-request error.
                if (Convert.ToString(Request.QueryString["reqfr"]??"").Trim() != "")
                {

                    // The current employee's PAN is kept in hdnEmpPanNo because FillGrid uses it
                    // in Form 16 Part A and Form16_GOV file names, and GridView2_RowDataBound uses
                    // it to label Part A links.
                    objEmpinfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                    objEmpinfo.CallFill_EmpInfo(General.GetCurrentEmp());
                    hdnEmpPanNo.Value = Convert.ToString(objEmpinfo.PanNo ?? "");

                    // hdnCallFrm keeps the decoded mode across postbacks. SearchFile, the
                    // RowDataBound handlers and every dropdown/search handler branch on it.
                    hdnCallFrm.Value = General.DecodeData(Request.QueryString["reqfr"]);
                    if (hdnCallFrm.Value == "payslip") Label1.Text = "Download Payslip";
                    else if (hdnCallFrm.Value == "taxprojection") Label1.Text = "Download Tax Projection <span data-newfeature='dwnForm16'></span>";
                    else if (hdnCallFrm.Value == "ctc") Label1.Text = "Download CTC";
                    tblFilterData.Visible = false;
                    // Employee self-service modes: a single grid of the current employee's own
                    // files, with the HR filter tables hidden.
                    if (hdnCallFrm.Value == "payslip" || hdnCallFrm.Value == "taxprojection" || hdnCallFrm.Value == "ctc")
                    {
                        // A non-blank "Form16" query value switches the tax projection branch of
                        // FillGrid to Form 16 and Form 12BA files. FillGrid compares the decoded
                        // value stored in hdnIsForm16Call with "Y".
                        if (Convert.ToString(Request.QueryString["Form16"]??"").Trim() != "")
                        {
                            hdnIsForm16Call.Value = General.DecodeData(Request.QueryString["Form16"]);
                            Label1.Text = "Download Form 16 <span data-newfeature='dwnForm16'></span>";
                        }
                        // FillGrid binds GridView1, and GridView1_DataBound then sets tblFilter
                        // and tblFilterData visibility. The two assignments after it hide both
                        // tables again whatever the grid held.
                        FillGrid(Convert.ToString(hdnCallFrm.Value??""));
                        tblFilter.Visible = false;
                        tblFilterData.Visible = false;
                    }
                    else
                    {
                        // HR modes: any other decoded value is treated as an HR listing, with
                        // year/month filters and a search box.
                        tblFilter.Visible = true;
                        tblFilterData.Visible = true;
                        // Employee names are looked up by code in FillGrid_HR, so this dictionary
                        // is stored in ViewState for later postbacks.
                        Dictionary<string, string> mEmpDetails = objPayslip.GetAllEmpNameCode();
                        this.ViewState["EmpDetails"] = mEmpDetails;
                        if (hdnCallFrm.Value == "paysliphr")
                        {
                            Label1.Text = "Download Payslip";
                            lblYear.Text = "Year";
                            lblMonth.Text = "Month";
                            dt = new DataTable();
                            // The new DataTable above is replaced by FillAllPeriod's result. The
                            // year dropdown stays empty when that result is null or has no rows.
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
                            // lstMonth supplies "01".."12". After binding, the first item ("01")
                            // is selected, so the first HR payslip listing is for January of the
                            // first year.
                            drpMonth.DataSource = lstMonth();
                            drpMonth.DataBind();
                        }
                        else if (hdnCallFrm.Value == "taxprojectionhr")
                        {
                            Label1.Text = "Download Tax Projection Sheet / Form16 <span data-newfeature='dwnForm16'></span>";
                            lblYear.Text = "From Year";
                            lblMonth.Text = "To Year";
                            List<Int32> lstPeriodTaxprojection = new List<Int32>();
                            string mTaxProjPath = "";
                            // Each subfolder of the tax projection directory stands for one
                            // financial year. The year list is derived from folder names, not from
                            // the database.
                            mTaxProjPath = General.GetUserDataPath(General.getSubDirectoryPath(("TaxProjection"))) + "/";
                            if (General.CheckDirectoryExists(mTaxProjPath))
                            {
                                string[] reqDir = System.IO.Directory.GetDirectories(mTaxProjPath);
                                string mDirYear = string.Empty;
                                Int32 mFromYear = 0;
                                if (reqDir != null)
                                {
                                    if (reqDir.Length > 0)
                                    {
                                        foreach (string mDir in reqDir)
                                        {
                                            mDirYear = string.Empty;
                                            // The last 8 characters of the folder path are taken
                                            // and their first 4 read as the starting year, e.g. a
                                            // folder ending "20232024" gives 2023. A shorter name
                                            // or non-numeric prefix throws and goes to the outer
                                            // catch.
                                            mDirYear = mDir.Substring(mDir.Length - 8);
                                            mFromYear = 0;
                                            mFromYear = Convert.ToInt32(mDirYear.Substring(0, 4));
                                            lstPeriodTaxprojection.Add(mFromYear);
                                        }
                                        if (lstPeriodTaxprojection.Count > 0)
                                        {
                                            drpPeriod.Items.Clear();
                                            drpPeriod.DataSource = lstPeriodTaxprojection;
                                            drpPeriod.DataBind();

                                            drpMonth.Items.Clear();
                                            // For tax years the second dropdown only shows the
                                            // ending year: a single disabled item whose text is
                                            // the selected start year plus one (2023 gives "2024")
                                            // and whose value is "0".
                                            drpMonth.Items.Insert(0, new ListItem(Convert.ToString(Convert.ToInt32(drpPeriod.SelectedValue) + 1), "0"));
                                            drpMonth.Enabled = false;
                                        }
                                    }
                                }
                            }

                        }
                        // The search-column combo must be filled before FillGrid_HR binds
                        // GridView2. FillGrid_HR reads the dropdown selections made above.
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
            // Response.Redirect(url, true) aborts the thread with a ThreadAbortException whose
            // message contains this text. That case is not an error, so it is ignored.
            if (ex.ToString().Contains("Thread was being aborted."))
            {
                return;
            }
            // The exception is kept globally for the error page. Passing false to Redirect avoids
            // a further thread abort.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region Methods

    /// <summary>
    /// Builds the employee's own document list for GridView1. Each row holds a display period, a
    /// relative file path and a DownloadFor tag, and a row is added only when the file exists.
    /// GridView1_RowDataBound later reads the path back from the link text, checks it again and
    /// turns it into a URL.
    /// </summary>
    private void FillGrid(string mReqFor)
    {
        DataSet ds = null;
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("Period", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("DownloadLink", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("DownloadFor", System.Type.GetType("System.String")));
        DataRow myDataRow;
        string mFileName = "";
        string mDownloadUrl = "";
        string mTaxProjSubPath = string.Empty;
        string mPayslipSubPath = string.Empty;
        string mForm16subPath = string.Empty;
        string mDigiPath = string.Empty;
        string mCTCsubPath = string.Empty;
        string mForm16PartA = string.Empty;
        string mForm16PartB = string.Empty;
        string mForm16GovSubPath = string.Empty;
        string mCurrYear = "";
        string mCurrMonth = "";
        string mMonthValue = "";
        string mMonth = "";
        string mYear = "";
        string mFilePath = "";
        string mPeriod = ""; ;
        Int32 From = 00;
        Int32 To = 00;
        try
        {
            // Form 16 Part B files are taken from a "DigiSigned/" subfolder when the digitally
            // signed setting was "Y" in Page_Load.
            if(hdnShowDigiSignedForm16B.Value=="Y")
                mDigiPath="DigiSigned/";
            objPayslip = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
            if (mReqFor == "payslip")
            {

                // Each first-column value is read as "yyyymm". For example "202304" gives
                // mMonthValue "04", mMonth "April" (full name, as MonthName is called with false)
                // and mYear "2023". That yields the path "<Payslip
                // dir>/202304/<comp>_<EmpTCode>_202304.pdf".
                ds = objPayslip.FillPeriod(General.GetCurrentEmp());
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                mMonthValue = Convert.ToString(dr[0]).Substring(4, 2);
                                mMonth = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2)), false);
                                mYear = Convert.ToString(dr[0]).Substring(0, 4);
                                mFileName = hdnCompCode.Value + "_" + Convert.ToString(Session["EmpTCode"]) + "_" + mYear + mMonthValue + ".pdf";
                                mFileName = General.getSubDirectoryPath("Payslip") + "/" + mYear + mMonthValue + "/" + mFileName;

                                // Only the existence check matters here. The URL written to
                                // mDownloadUrl is discarded and rebuilt during row binding.
                                if (SearchFileNew(mFileName, mReqFor, ref mDownloadUrl))
                                {
                                    myDataRow = dt.NewRow();
                                    myDataRow["Period"] = mMonth + ", " + mYear;
                                    myDataRow["DownloadLink"] = mFileName;
                                    myDataRow["DownloadFor"] = "Payslip";
                                    dt.Rows.Add(myDataRow);
                                }
                            }
                        }
                    }
                }
            }
            else if (mReqFor == "taxprojection")
            {
                mFilePath = string.Empty;
                string[] reqDir = null;
                string mDir = string.Empty;
                // Without the Form 16 flag this branch lists yearly tax projection PDFs from
                // folders named like "202304-202403".
                if (Convert.ToString(hdnIsForm16Call.Value??"")!="Y")
                {
                    mFilePath = General.GetUserDataPath(General.getSubDirectoryPath("TaxProjection")) + "/";
                    if (General.CheckDirectoryExists(mFilePath))
                    {
                        reqDir = System.IO.Directory.GetDirectories(mFilePath);
                        if (reqDir != null)
                        {
                            if (reqDir.Length > 0)
                            {
                                foreach (string mDirFolder in reqDir)
                                {
                                    try
                                    {
                                        mDir = string.Empty;
                                        // The last 13 characters of the folder path are split on
                                        // '-', e.g. "202304-202403" gives From 202304 and To
                                        // 202403. The period shows the first four digits of each,
                                        // "2023 - 2024". Val yields 0 for non-numeric text, and
                                        // such folders are skipped.
                                        mDir = mDirFolder.Substring(mDirFolder.Length - 13);
                                        From = 0;
                                        To = 0;
                                        mFileName = string.Empty;
                                        mPeriod = string.Empty;
                                        if (mDir.Split('-').Length >= 2)
                                        {
                                            From = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDir.Split('-')[0]));
                                            To = Convert.ToInt32(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(mDir.Split('-')[1])));
                                        }
                                        if (From == 0 || To == 0)
                                            continue;
                                        mPeriod = From.ToString().Substring(0, 4) + " - " + To.ToString().Substring(0, 4);
                                        // The file name joins the company code, "-Tax-" and the
                                        // session employee code, e.g. "<Tax
                                        // dir>/202304-202403/ABC-Tax-E001.pdf".
                                        mFileName = General.getSubDirectoryPath("TaxProjection") + "/" + mDir + "/" + hdnCompCode.Value + "-Tax-" + Convert.ToString(Session["EmpTCode"]) + ".pdf";
                                        if (SearchFileNew(mFileName, mReqFor, ref mDownloadUrl))
                                        {
                                            myDataRow = dt.NewRow();
                                            myDataRow["Period"] = mPeriod;
                                            myDataRow["DownloadLink"] = mFileName;
                                            myDataRow["DownloadFor"] = "TaxProjection";
                                            dt.Rows.Add(myDataRow);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Form 16 folders are read as "yyyy-yyyy" from the last 9 characters of the
                    // path, e.g. "2023-2024" gives From 2023 (chars 0-3) and To 2024 (chars 5-8).
                    mFilePath = General.GetUserDataPath(General.getSubDirectoryPath("Form16")) + "/";
                    mForm16subPath = General.getSubDirectoryPath("Form16") + "/";
                    if (General.CheckDirectoryExists(mFilePath))
                    {
                        reqDir = System.IO.Directory.GetDirectories(mFilePath);
                        mDir = string.Empty;
                        if (reqDir != null)
                        {
                            if (reqDir.Length > 0)
                            {
                                foreach (string mDirFolder in reqDir)
                                {
                                    try
                                    {
                                        mDir = string.Empty;
                                        mDir = mDirFolder.Substring(mDirFolder.Length - 9);
                                        From = 0;
                                        To = 0;
                                        mFileName = string.Empty;
                                        mForm16PartA = string.Empty;
                                        mForm16PartB = string.Empty;
                                        mPeriod = string.Empty;
                                        From = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDir.Substring(0, 4)));
                                        To = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDir.Substring(5, 4)));
                                        
                                        if (From == 0 || To == 0)
                                            continue;
                                        mPeriod = mDir;
                                        // Three candidates are checked per year, each added as its
                                        // own row with a distinct DownloadFor tag. For folder
                                        // "2023-2024" they are "PartA/<PAN>_2024-25.pdf" (To, then
                                        // the last two digits of To+1),
                                        // "[DigiSigned/]<comp>_<EmpTCode>_2023-2024.pdf", and
                                        // "Form16_GOV/<PAN>_PARTB_2024-25.pdf".
                                        mForm16PartA = mForm16subPath + mDir + "/PartA/" + hdnEmpPanNo.Value + "_" + To + "-" + Convert.ToString(To + 1).Substring(2, 2) + ".pdf";
                                        mForm16PartB = mForm16subPath + mDir +"/"+mDigiPath+ hdnCompCode.Value + "_" + Convert.ToString(Session["EmpTCode"]) + "_" + mPeriod + ".pdf";
                                        mForm16GovSubPath = mForm16subPath + mDir + "/Form16_GOV/" + hdnEmpPanNo.Value + "_PARTB_" + To + "-" + Convert.ToString(To + 1).Substring(2, 2) + ".pdf";
                                        
                                        if (SearchFileNew(mForm16PartA, mReqFor, ref mDownloadUrl))
                                        {
                                            myDataRow = dt.NewRow();
                                            myDataRow["Period"] = mPeriod;
                                            myDataRow["DownloadLink"] = mForm16PartA;
                                            myDataRow["DownloadFor"] = "Form16-PartA";
                                            dt.Rows.Add(myDataRow);
                                        }
                                        if (SearchFileNew(mForm16PartB, mReqFor, ref mDownloadUrl))
                                        {
                                            myDataRow = dt.NewRow();
                                            myDataRow["Period"] = mPeriod;
                                            myDataRow["DownloadLink"] = mForm16PartB;
                                            myDataRow["DownloadFor"] = "Form16-PartB";
                                            dt.Rows.Add(myDataRow);
                                        }
                                        if (SearchFileNew(mForm16GovSubPath, mReqFor, ref mDownloadUrl))
                                        {
                                            myDataRow = dt.NewRow();
                                            myDataRow["Period"] = mPeriod;
                                            myDataRow["DownloadLink"] = mForm16GovSubPath;
                                            myDataRow["DownloadFor"] = "Form16-PartB-Gov";
                                            dt.Rows.Add(myDataRow);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                        }
                    }

                    #region Form12BA
                    // Form 12BA files go into their own table because they are shown in GridView3,
                    // not GridView1.
                    string[] reqFiles = null;
                    DataTable dt12BA = new DataTable();
                    dt12BA.Columns.Add(new DataColumn("Period", System.Type.GetType("System.String")));
                    dt12BA.Columns.Add(new DataColumn("DownloadLink", System.Type.GetType("System.String")));
                    dt12BA.Columns.Add(new DataColumn("DownloadFor", System.Type.GetType("System.String")));

                    mFilePath = General.GetUserDataPath(General.getSubDirectoryPath("Form12BA")) + "/";
                    mForm16subPath = General.getSubDirectoryPath("Form12BA") + "/";
                    if (General.CheckDirectoryExists(mFilePath))
                    {
                        // The folder is scanned for a file whose name matches
                        // "<comp>_<EmpTCode>_Form12BA.pdf", ignoring case. A match adds one row
                        // whose link path is built from the sub-path and the expected name.
                        reqFiles = System.IO.Directory.GetFiles(mFilePath);
                        mDir = string.Empty;
                        if (reqFiles != null)
                        {
                            if (reqFiles.Length > 0)
                            {
                                foreach (string mFile in reqFiles)
                                {
                                    try
                                    {
                                        System.IO.FileInfo fl = new System.IO.FileInfo(mFile);
                                        mFileName = fl.Name.ToString();
                                        mForm16PartB = mForm16subPath + "/" + hdnCompCode.Value + "_" + Convert.ToString(Session["EmpTCode"]) + "_Form12BA" + ".pdf";
                                        string mFormName = hdnCompCode.Value + "_" + Convert.ToString(Session["EmpTCode"]) + "_Form12BA" + ".pdf";
                                        if (mFileName.ToLower() == mFormName.ToLower())
                                        {
                                            myDataRow = dt12BA.NewRow();
                                            myDataRow["Period"] = mPeriod;
                                            myDataRow["DownloadLink"] = mForm16PartB;
                                            myDataRow["DownloadFor"] = "Form 12 BA";
                                            dt12BA.Rows.Add(myDataRow);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                        }
                    }
                    // GridView3 is bound only on Form 16 calls that found a Form 12BA file. It is
                    // bound before GridView1, so GridView1_DataBound can read its row count.
                    if (Convert.ToString(Request.QueryString["Form16"]??"").Trim() != "")
                    {
                        if (dt12BA.Rows.Count > 0)
                        {
                            GridView3.DataSource = dt12BA;
                            GridView3.DataBind();
                        }
                    }
                    #endregion
                }
            }
            else if (mReqFor == "ctc")
            {
                // CTC files are stored one per year as "<CTC dir>/<year>/<comp>_<EmpTCode>.pdf",
                // with years taken from FillYear.
                ds = objPayslip.FillYear();
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                mYear = Convert.ToString(dr[0]);
                                mFileName = hdnCompCode.Value + "_" + Convert.ToString(Session["EmpTCode"]) + ".pdf";
                                mFileName = General.getSubDirectoryPath("CTC") + "/" + mYear + "/" + mFileName;

                                if (SearchFileNew(mFileName, mReqFor, ref mDownloadUrl))
                                {
                                    myDataRow = dt.NewRow();
                                    myDataRow["Period"] = mYear;
                                    myDataRow["DownloadLink"] = mFileName;
                                    myDataRow["DownloadFor"] = "CTC";
                                    dt.Rows.Add(myDataRow);
                                }
                            }
                            if (dt.Rows.Count > 0)
                            {
                                // The sort is set on the DefaultView. A DataTable bound as a data
                                // source is read through that view, so rows appear newest year
                                // first (a string sort, which orders four-digit years correctly).
                                dt.DefaultView.Sort = "Period Desc";
                            }
                        }
                    }
                }
            }
            // DataBind raises GridView1_RowDataBound for each row and then GridView1_DataBound,
            // which shows or hides the filter tables and the empty message.
            GridView1.DataSource = dt;
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Builds GridView2 for HR modes from the files present on disk for the selected period.
    /// Employee codes are recovered by cutting fixed offsets out of file names, and names come from
    /// ViewState "EmpDetails". The result is de-duplicated and kept in ViewState "dtDisplay" for
    /// the search handlers.
    /// </summary>
    private void FillGrid_HR(string mReqFor)
    {
        objPayslip = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("Period", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("DownloadLink", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("Empname", System.Type.GetType("System.String")));
        dt.Columns.Add(new DataColumn("Empcode", System.Type.GetType("System.String")));
        DataRow myDataRow;
        string mFileName = "";
        string mDownloadUrl = "";
        string mTaxProjSubPath = string.Empty;
        string mPayslipSubPath = string.Empty;
        string mForm16subPath = string.Empty;
        string mDigiPath = string.Empty;
        string mCTCsubPath = string.Empty;
        string mForm16PartB = string.Empty;
        string mPeriod = "";
        string mMonth = "";
        string mMonthNo = "";
        string mYear = "";
        string mReqKey = "";
        string mPath = "";
        string mFilePath = "";
        string[] reqFiles = null;
        Int32 mStart = 0;
        Int32 mEnd = 0;
        List<string> mConfidencialText = new List<string>();
        List<string> mConfidencialText_new = new List<string>();
        String mPanEmpCode;
        Dictionary<string, string> empDetails = new Dictionary<string, string>();
        Dictionary<string, string> EmpDetails_Dic = null;
        try
        {
            objPayslip = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
            if (mReqFor == "paysliphr")
            {
                // Payslips live in a folder named year plus two-digit month, e.g. "2023" and "04"
                // give "<Payslip dir>/202304".
                mMonthNo = drpMonth.SelectedValue;
                mMonth = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(drpMonth.SelectedValue), false);
                mYear = drpPeriod.SelectedValue;
                mFilePath = General.GetUserDataPath(General.getSubDirectoryPath("Payslip") + "/" + Convert.ToString(drpPeriod.SelectedValue) + Convert.ToString(drpMonth.SelectedValue));
                try
                {
                    if (!General.CheckDirectoryExists(mFilePath))
                    {
                        pnlGrid.Visible = false;
                        // A missing month folder is signalled by throwing FileNotFoundException,
                        // caught just below to show "No details available" and return without
                        // rebinding GridView2.
                        throw new System.IO.FileNotFoundException();
                    }
                    else
                    {
                        reqFiles = System.IO.Directory.GetFiles(General.GetUserDataPath(General.getSubDirectoryPath("Payslip") + "/" + Convert.ToString(drpPeriod.SelectedValue) + Convert.ToString(drpMonth.SelectedValue)), "*.*", System.IO.SearchOption.AllDirectories);
                        pnlGrid.Visible = true;
                    }
                }
                catch (System.IO.FileNotFoundException ex)
                {
                    tblFilterData.Visible = false;
                    Message.ShowInfo(this, "No details available", "Info");
                    return;
                }
                // All files in the month folder and its subfolders are scanned.
                foreach (var item in reqFiles)
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(item);
                    mPeriod = fileInfo.ToString();
                    // Text after the "yyyymm" folder and one separator is kept, i.e. the path
                    // below the month folder. The code is then the text from three characters past
                    // the first "SP" up to the last 11 characters. For example
                    // "XSP_E001_202304.pdf" (mEnd 1, start 4, length 19 - 15 = 4) gives "E001".
                    mStart = mPeriod.IndexOf(Convert.ToString(drpPeriod.SelectedValue) + Convert.ToString(drpMonth.SelectedValue));
                    mPeriod = mPeriod.Substring((mStart + 7), (mPeriod.Length - (mStart + 7)));
                    mEnd = mPeriod.IndexOf("SP");
                    mPanEmpCode = mPeriod.Substring(mEnd + 3, (mPeriod.Length - (mEnd + 14)));
                    // Only the first file found per code is kept, so each employee gets at most
                    // one payslip row.
                    if (!empDetails.ContainsKey(mPanEmpCode))
                    {
                        empDetails.Add(mPanEmpCode, mPeriod);
                    }
                }
                EmpDetails_Dic = (Dictionary<string, string>)this.ViewState["EmpDetails"];
                if (empDetails != null)
                {
                    if (empDetails.Count > 0)
                    {
                        foreach (var item1 in empDetails)
                        {
                            // SearchFile rebuilds the folder from the name's tail, here chars
                            // len-10 to len-5 ("202304"), and re-checks existence.
                            if (SearchFile(item1.Value, ref mDownloadUrl, hdnCompCode.Value))
                            {
                                myDataRow = dt.NewRow();
                                myDataRow["Period"] = mMonth + ", " + mYear;
                                myDataRow["DownloadLink"] = item1.Value;
                                try
                                {
                                    // A code missing from EmpDetails throws KeyNotFoundException,
                                    // and the empty catch drops that row. Only employees known to
                                    // GetAllEmpNameCode are listed.
                                    myDataRow["Empname"] = EmpDetails_Dic[item1.Key];
                                    myDataRow["Empcode"] = item1.Key;
                                    dt.Rows.Add(myDataRow);
                                }
                                catch (Exception ex) { }
                            }
                        }
                    }
                }
            }
            else if (mReqFor == "taxprojectionhr")
            {
                mFilePath = General.GetUserDataPath(General.getSubDirectoryPath("TaxProjection")) + "/";
                if (General.CheckDirectoryExists(mFilePath))
                {
                    string[] reqDir = System.IO.Directory.GetDirectories(mFilePath);
                    string mDir = string.Empty;
                    Int32 mYr = 0;
                    if (reqDir != null)
                    {
                        if (reqDir.Length > 0)
                        {
                            try
                            {
                                mDir = string.Empty;
                                mFileName = string.Empty;
                                mForm16PartB = string.Empty;
                                mMonthNo = string.Empty;
                                mPeriod = string.Empty;
                                mMonthNo = string.Empty;
                                // The year dropdown holds the start year. mYr is the end year and
                                // mMonthNo the display text, e.g. 2023 gives 2024, "2023 - 2024"
                                // and the folder "<Tax dir>/20232024".
                                if (Convert.ToInt32(drpPeriod.SelectedValue) != 0)
                                {
                                    mYr = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpPeriod.SelectedValue)) + 1;
                                    mMonthNo = Convert.ToString(drpPeriod.SelectedValue) + " - " + mYr;
                                    reqFiles = System.IO.Directory.GetFiles(General.GetUserDataPath(General.getSubDirectoryPath("TaxProjection") + "/" + drpPeriod.SelectedValue + mYr), "*.*", System.IO.SearchOption.AllDirectories);

                                    foreach (var item in reqFiles)
                                    {
                                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(item);
                                        mPanEmpCode = string.Empty;
                                        try
                                        {
                                            // Files are classified by the first marker that
                                            // matches, in this order: "Tax-", "F16-" without
                                            // "T_F16-", "F16B-", "T_F16-". Each yields the text
                                            // after the marker, minus the last 4 characters for
                                            // "Tax-" or the last 11 for the Form 16 kinds. A code
                                            // appears once per matching file, so one employee can
                                            // be listed several times.
                                            if (fileInfo.ToString().Contains("Tax-"))
                                            {
                                                mStart = fileInfo.ToString().IndexOf("Tax-");
                                                mPanEmpCode = fileInfo.ToString().Substring((mStart + 4), (fileInfo.ToString().Length - (mStart + 8)));
                                                mConfidencialText.Add(mPanEmpCode);
                                            }
                                            else if (fileInfo.ToString().Contains("F16-") && !fileInfo.ToString().Contains("T_F16-"))
                                            {
                                                //Part A
                                                mStart = fileInfo.ToString().IndexOf("F16-");
                                                mPanEmpCode = fileInfo.ToString().Substring((mStart + 4), (fileInfo.ToString().Length - (mStart + 15)));
                                                mConfidencialText.Add(mPanEmpCode);
                                            }
                                            else if (fileInfo.ToString().Contains("F16B-"))
                                            {
                                                //Part B
                                                mStart = fileInfo.ToString().IndexOf("F16B-");
                                                mPanEmpCode = fileInfo.ToString().Substring((mStart + 5), (fileInfo.ToString().Length - (mStart + 16)));
                                                mConfidencialText.Add(mPanEmpCode);
                                            }
                                            else if (fileInfo.ToString().Contains("T_F16-"))
                                            {
                                                // Part B Gov Format
                                                mStart = fileInfo.ToString().IndexOf("T_F16-");
                                                mPanEmpCode = fileInfo.ToString().Substring((mStart + 6), (fileInfo.ToString().Length - (mStart + 17)));
                                                mConfidencialText.Add(mPanEmpCode);
                                            }
                                            else if (fileInfo.ToString().Contains(drpPeriod.SelectedValue + Convert.ToString(mYr)))
                                            {
                                                string mDate = "";
                                                mStart = fileInfo.ToString().IndexOf(drpPeriod.SelectedValue + Convert.ToString(mYr));

                                                if (fileInfo.ToString().Substring(mStart).Length == 32)
                                                {
                                                    mDate = fileInfo.ToString().Substring(mStart + 9, (fileInfo.ToString().Length - (mStart + 22)));
                                                    mConfidencialText_new.Add(mDate);
                                                }
                                            }
                                        }

                                        catch (Exception ex) { }
                                    }
                                    #region Employee Rows
                                    EmpDetails_Dic = (Dictionary<string, string>)this.ViewState["EmpDetails"];
                                    // For each collected code, three candidate names are built and
                                    // each that SearchFile finds becomes a row. Duplicate codes
                                    // produce identical rows, which ToTable(true) removes at the
                                    // end.
                                    for (int i = 0; i < mConfidencialText.Count; i++)
                                    {
                                        mFileName = hdnCompCode.Value + "Tax-" + mConfidencialText[i] + "^" + drpPeriod.SelectedValue + mYr + ".pdf";
                                        mPayslipSubPath = "F16-" + mConfidencialText[i] + "^" + drpPeriod.SelectedValue + "04^" + drpPeriod.SelectedValue + mYr + ".pdf";
                                        mForm16PartB = "T_F16-" + mConfidencialText[i] + "^" + drpPeriod.SelectedValue + "04^" + drpPeriod.SelectedValue + mYr + ".pdf";


                                        if (SearchFile(mFileName, ref mDownloadUrl, hdnCompCode.Value))
                                        {
                                            myDataRow = dt.NewRow();
                                            myDataRow["Period"] = mMonthNo;
                                            myDataRow["DownloadLink"] = mFileName;
                                            try
                                            {
                                                myDataRow["Empname"] = EmpDetails_Dic[mConfidencialText[i]];
                                                myDataRow["Empcode"] = mConfidencialText[i];
                                                dt.Rows.Add(myDataRow);
                                            }
                                            catch (Exception ex) { }
                                        }
                                        if (SearchFile(mPayslipSubPath, ref mDownloadUrl, hdnCompCode.Value))
                                        {
                                            myDataRow = dt.NewRow();
                                            myDataRow["Period"] = mMonthNo;
                                            myDataRow["DownloadLink"] = mPayslipSubPath;
                                            try
                                            {
                                                myDataRow["Empname"] = EmpDetails_Dic[mConfidencialText[i]];
                                                myDataRow["Empcode"] = mConfidencialText[i];
                                                dt.Rows.Add(myDataRow);
                                            }
                                            catch (Exception ex) { }
                                        }
                                        if (SearchFile(mForm16PartB, ref mDownloadUrl, hdnCompCode.Value))
                                        {
                                            myDataRow = dt.NewRow();
                                            myDataRow["Period"] = mMonthNo;
                                            myDataRow["DownloadLink"] = mForm16PartB;
                                            try
                                            {
                                                myDataRow["Empname"] = EmpDetails_Dic[mConfidencialText[i]];
                                                myDataRow["Empcode"] = mConfidencialText[i];
                                                dt.Rows.Add(myDataRow);
                                            }
                                            catch (Exception ex) { }
                                        }
                                    }

                                    if (mConfidencialText_new.Count > 0)
                                    {
                                        // The dictionary is written to ViewState and read straight
                                        // back in the same request. Its value for each token is
                                        // used as the employee code, and that code then gives the
                                        // name through EmpDetails.
                                        var EmpDetailsPan_Dic = objPayslip.GetAllEmployeePanNo();

                                        if (EmpDetailsPan_Dic != null)
                                        {
                                            this.ViewState["EmpDetailspan_no"] = EmpDetailsPan_Dic;
                                            var EmpDetailsPan_Dic_panEMPTYPECODE = (Dictionary<string, string>)this.ViewState["EmpDetailspan_no"];
                                            for (int i = 0; i < mConfidencialText_new.Count; i++)
                                            {
                                                mFileName = mConfidencialText_new[i] + "_" + drpPeriod.SelectedValue + mYr + "^" + drpPeriod.SelectedValue + mYr + ".pdf";
                                                if (SearchFile(mFileName, ref mDownloadUrl, hdnCompCode.Value))
                                                {
                                                    myDataRow = dt.NewRow();
                                                    myDataRow["Period"] = mMonthNo;
                                                    myDataRow["DownloadLink"] = mFileName;
                                                    try
                                                    {
                                                        myDataRow["Empcode"] = EmpDetailsPan_Dic_panEMPTYPECODE[mConfidencialText_new[i]];
                                                        myDataRow["Empname"] = EmpDetails_Dic[EmpDetailsPan_Dic_panEMPTYPECODE[mConfidencialText_new[i]]];
                                                        dt.Rows.Add(myDataRow);
                                                    }
                                                    catch (Exception ex) { }
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                            catch (Exception ex) { }
                        }
                    }
                }
            }
            // ToTable(true) keeps only distinct rows across all columns, removing the repeats
            // produced above.
            DataTable dtDisplay = dt.DefaultView.ToTable(true);
            // The search handlers filter this saved table instead of rescanning the disk.
            this.ViewState["dtDisplay"] = dtDisplay;
            GridView2.DataSource = dtDisplay;
            GridView2.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Escapes text for a DataView RowFilter LIKE pattern. '[', ']', '*' and '%' are wrapped in
    /// brackets so they match literally, and a single quote is doubled to stay inside the string
    /// literal. For example "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil". Null becomes "".
    /// </summary>
    private static string EscapeLikeValue(string value)
    {
        StringBuilder sb = new StringBuilder();
        foreach (char ch in value ?? "")
        {
            if (ch == '[' || ch == ']' || ch == '*' || ch == '%') sb.Append('[').Append(ch).Append(']');
            else if (ch == '\'') sb.Append("''");
            else sb.Append(ch);
        }
        return sb.ToString();
    }
    #endregion
    #region Control's Events

    /// <summary>
    /// The header hides the period cell and sets column captions for the HR grid. Each data row
    /// turns the file name held in hlnkDwn into a download URL before replacing the link text with
    /// a readable label.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cPeriod].Visible = false;
                if (hdnCallFrm.Value == "taxprojectionhr")
                {
                    e.Row.Cells[1].Text = "Code"; e.Row.Cells[1].Width = new Unit(80, UnitType.Pixel);
                    e.Row.Cells[2].Text = "Name"; e.Row.Cells[2].Width = new Unit(250, UnitType.Pixel);
                    e.Row.Cells[3].Text = "Download for the Period";
                }
                else { e.Row.Cells[1].Text = "Code"; e.Row.Cells[1].Width = new Unit(80, UnitType.Pixel); e.Row.Cells[2].Text = "Name"; e.Row.Cells[2].Width = new Unit(250, UnitType.Pixel); e.Row.Cells[3].Text = "Download for the Month"; }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink hlnkDwn = null;
                string mDownloadUrl = "";
                e.Row.VerticalAlign = VerticalAlign.Middle;
                hlnkDwn = (HyperLink)e.Row.FindControl("hlnkDwn");
                if (hlnkDwn != null)
                {
                    hlnkDwn.Target = "_blank";
                    hlnkDwn.Font.Bold = false;
                    // The link text still holds the raw file name from DownloadLink at this point.
                    // The text is relabelled only afterwards, because SearchFile needs the file
                    // name. A file missing on disk gets no URL and is shown in red.
                    if (SearchFile(hlnkDwn.Text, ref mDownloadUrl, hdnCompCode.Value))
                    {
                        hlnkDwn.NavigateUrl = mDownloadUrl;
                    }
                    else
                    {
                        hlnkDwn.ForeColor = Color.FromName("#FF5555");
                    }
                    hlnkDwn.Attributes.Add("onmouseover", "this.style.fontWeight='bold'");
                    hlnkDwn.Attributes.Add("onmouseout", "this.style.fontWeight='normal'");
                }
                e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#E6ECF9', this.style.fontWeight='bold'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='', this.style.fontWeight='normal'");
                // Hiding a cell does not clear its Text, so the period is still read below for the
                // label.
                e.Row.Cells[cPeriod].Visible = false;
                if (hdnCallFrm.Value == "taxprojectionhr")
                {
                    // Labels are chosen in this order: "F16" prefix, "T_F16" prefix, a name
                    // containing the current user's PAN (when one is set), and tax projection
                    // otherwise. Non-tax modes always get "Payslip for <period>".
                    if (hlnkDwn.Text.Substring(0, 3) == "F16") { hlnkDwn.Text = "Form 16 Part B for " + e.Row.Cells[cPeriod].Text; }
                    else if (hlnkDwn.Text.Substring(0, 5) == "T_F16") { hlnkDwn.Text = "Form 16 Part B for " + e.Row.Cells[cPeriod].Text; }
                    else if (hlnkDwn.Text.Contains(hdnEmpPanNo.Value.Trim()) && hdnEmpPanNo.Value.Trim() != string.Empty) { hlnkDwn.Text = "Form 16 Part A for " + e.Row.Cells[cPeriod].Text; }
                    else { hlnkDwn.Text = "Tax Projection for " + e.Row.Cells[cPeriod].Text; }
                }
                else { hlnkDwn.Text = "Payslip for " + e.Row.Cells[cPeriod].Text; }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Checks that a path relative to the user data folder exists and, if so, builds an encoded
    /// download URL for it. "Form12" targets fdm.aspx with fpath and fname. Any other type targets
    /// fdmMgr.aspx and adds pagetype and the session employee code as cdInfo. fname is the last '/'
    /// segment, e.g. "&lt;Payslip dir&gt;/202304/ABC_E001_202304.pdf" gives "ABC_E001_202304.pdf".
    /// </summary>
    private bool SearchFileNew(string mFileName, string mPageType, ref string mFileUrl)
    {
        try
        {

            string mFullPath = "";
            mFullPath = mFullPath + mFileName;
            if (General.CheckFileExists(General.GetUserDataPath(mFullPath)))
            {
                StringBuilder sb = new StringBuilder();
                if (mPageType == "Form12")
                {
                    sb.Append("~/fdm.aspx?fpath=");
                    sb.Append(General.EncodeData(mFullPath));
                    sb.Append("&fname=");
                    sb.Append(General.EncodeData(Convert.ToString(mFileName.Split('/')[mFileName.Split('/').Length - 1])));
                    mFileUrl = sb.ToString();
                }
                else
                {
                    sb.Append("~/fdmMgr.aspx?fpath=");
                    sb.Append(General.EncodeData(mFullPath));
                    sb.Append("&fname=");
                    sb.Append(General.EncodeData(Convert.ToString(mFileName.Split('/')[mFileName.Split('/').Length - 1])));
                    sb.Append("&pagetype=");
                    sb.Append(General.EncodeData(mPageType));
                    sb.Append("&cdInfo=");
                    sb.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                    mFileUrl = sb.ToString();
                }
                return true;
            }

            // On a missing file or any exception the URL is emptied and false returned. Callers
            // use false to colour the link red and leave it without a target.
            mFileUrl = "";
            return false;
        }
        catch (Exception ex)
        {
            mFileUrl = "";
            return false;
        }
    }
    /// <summary>
    /// Works out the folder of a bare file name from fixed positions in its tail, according to
    /// hdnCallFrm, then checks the file and builds an fdmMgr.aspx URL. Payslip names give the 6
    /// characters before ".pdf", e.g. "..._202304.pdf" gives folder "202304". "taxprojectionhr"
    /// takes the 8 characters before ".pdf", e.g. "...20232024.pdf" gives "20232024".
    /// </summary>
    private bool SearchFile(string mFileName, ref string mFileUrl, string mCompCode)
    {

        try
        {

            string mFullPath = "";
            if (Convert.ToString(hdnCallFrm.Value??"") == "payslip")
            {
                mFullPath = mFullPath + General.getSubDirectoryPath("Payslip") + "/" + mFileName.Substring(mFileName.Length - 10, 6);
            }
            else if (Convert.ToString(hdnCallFrm.Value??"") == "taxprojection")
            {
                mFullPath = mFullPath + General.getSubDirectoryPath("TaxProjection") + "/" + mFileName.Substring(mFileName.Length - 17, 13);
            }
            else if (Convert.ToString(hdnCallFrm.Value??"") == "paysliphr")
            {
                mFullPath = mFullPath + General.getSubDirectoryPath("Payslip") + "/" + mFileName.Substring(mFileName.Length - 10, 6);

            }
            else if (Convert.ToString(hdnCallFrm.Value??"") == "taxprojectionhr")
            {
                mFullPath = mFullPath + General.getSubDirectoryPath("TaxProjection") + "/" + mFileName.Substring(mFileName.Length - 12, 8);
            }
            // For tax modes the last 18 characters are replaced by ".pdf", e.g.
            // "ABC-Tax-E001^202304-202403.pdf" gives folder "202304-202403" and file
            // "ABC-Tax-E001.pdf". That is one separator, a 13-character folder token and ".pdf".
            if (hdnCallFrm.Value == "taxprojection" || hdnCallFrm.Value == "taxprojectionhr")
            {
                mFileName = mFileName.Substring(0, mFileName.Length - 18) + ".pdf";
                mFullPath = mFullPath + "/" + mFileName;
            }
            else mFullPath = mFullPath + "/" + mFileName;

            if (General.CheckFileExists(General.GetUserDataPath(mFullPath)))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("~/fdmMgr.aspx?fpath=");
                sb.Append(General.EncodeData(mFullPath));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(mFileName)));
                mFileUrl = sb.ToString();
                return true;
            }
            mFileUrl = "";
            return false;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    /// <summary>
    /// Runs after each GridView2 bind, including the filtered binds from the search handlers. An
    /// empty grid hides the filter table and shows the info message.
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
    /// For tax years the disabled end-year item is rebuilt from the new start year (2023 gives
    /// "2024") before the grid is refilled. Exceptions are swallowed, so a failure leaves the page
    /// as it was.
    /// </summary>
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (hdnCallFrm.Value == "taxprojectionhr")
            {
                Int32 mYr = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpPeriod.SelectedValue)) + 1;
                drpMonth.Items.Clear();
                drpMonth.Items.Insert(0, new ListItem(Convert.ToString(mYr), "0"));
                drpMonth.Enabled = false;
            }
            FillGrid_HR(Convert.ToString(hdnCallFrm.Value??""));
        }
        catch (Exception e1)
        { }
    }
    /// <summary>
    /// Two-digit strings are used so that year plus month concatenates into the "yyyymm" folder
    /// names, e.g. "2023" and "04" give "202304".
    /// </summary>
    public List<string> lstMonth()
    {
        List<string> lst = new List<string>();
        lst.Add("01");
        lst.Add("02");
        lst.Add("03");
        lst.Add("04");
        lst.Add("05");
        lst.Add("06");
        lst.Add("07");
        lst.Add("08");
        lst.Add("09");
        lst.Add("10");
        lst.Add("11");
        lst.Add("12");
        return lst;
    }
    protected void drpMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid_HR(Convert.ToString(hdnCallFrm.Value??""));
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid_HR(Convert.ToString(hdnCallFrm.Value??""));
    }

    /// <summary>
    /// Each Insert at index 0 pushes earlier items down, so the final order is "Name" (Empname)
    /// then "Code" (Empcode), with Name selected by default. The values are column names of the
    /// saved dtDisplay table.
    /// </summary>
    private void fillcboReports()
    {
        cboReports.Items.Clear();
        cboReports.Items.Insert(0, "Code"); cboReports.Items[0].Value = "Empcode";
        cboReports.Items.Insert(0, "Name"); cboReports.Items[0].Value = "Empname";
    }

    /// <summary>
    /// Filters the saved dtDisplay by prefix on the chosen column. The column is converted to
    /// string so LIKE applies, and the escaped text gets "%" appended. Clearing the box rebuilds
    /// the full list from disk through FillGrid_HR.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (txtSearch.Text != "")
            {
                DataTable dtDisplay = (DataTable)this.ViewState["dtDisplay"];
                if (dtDisplay != null)
                {
                    if (dtDisplay.Rows.Count > 0)
                    {
                        DataView dvDisplay = new DataView();
                        dvDisplay.Table = dtDisplay;
                        // For example column Empcode and text "E0" give "Convert(
                        // Empcode,'System.String') like 'E0%'".
                        dvDisplay.RowFilter = "Convert( " + cboReports.Items[cboReports.SelectedIndex].Value + ",'System.String') like '" + EscapeLikeValue(txtSearch.Text) + "%'";
                        dtDisplay = dvDisplay.ToTable();
                        if (dtDisplay.Rows.Count > 0)
                        {
                            this.GridView2.DataSource = dtDisplay;
                            this.GridView2.DataBind();
                            this.GridView2.Visible = true;
                        }
                        else
                        {
                            Message.ShowInfo(this, "No details available", "Info");
                            this.GridView2.Visible = false;
                        }
                    }
                }
            }
            else
            {
                FillGrid_HR(Convert.ToString(hdnCallFrm.Value??""));
            }
        }
        catch (Exception ex)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    /// <summary>
    /// Same prefix filter as txtSearch_TextChanged, triggered by the image button. An empty box
    /// leaves the grid unchanged instead of reloading it.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (txtSearch.Text != "")
            {
                DataTable dtDisplay = (DataTable)this.ViewState["dtDisplay"];
                if (dtDisplay != null)
                {
                    if (dtDisplay.Rows.Count > 0)
                    {
                        DataView dvDisplay = new DataView();
                        dvDisplay.Table = dtDisplay;
                        dvDisplay.RowFilter = "Convert( " + cboReports.Items[cboReports.SelectedIndex].Value + ",'System.String') like '" + EscapeLikeValue(txtSearch.Text) + "%'";
                        dtDisplay = dvDisplay.ToTable();
                        if (dtDisplay.Rows.Count > 0)
                        {
                            this.GridView2.DataSource = dtDisplay;
                            this.GridView2.DataBind();
                            this.GridView2.Visible = true;
                        }
                        else
                        {
                            Message.ShowInfo(this, "No details available", "Info");
                            this.GridView2.Visible = false;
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
    /// <summary>
    /// The header hides the period and type cells and sizes the link column. Each data row maps its
    /// DownloadFor tag to the page type sent to fdmMgr.aspx, builds the URL from the relative path
    /// still held in the link text, and then relabels the link.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cPeriod].Visible = false; e.Row.Cells[cDownloadFor].Visible = false;
                if (hdnCallFrm.Value == "taxprojection") e.Row.Cells[1].Text = "Download for the Period";
                if (Convert.ToString(Request.QueryString["Form16"]??"").Trim() != "")
                {
                    e.Row.Cells[1].Text = "Download Form 16 for the Period";
                }
                else if(hdnCallFrm.Value == "ctc")e.Row.Cells[1].Text = "Download for the Year";
                else e.Row.Cells[1].Text = "Download for the Month";
                e.Row.Cells[cDownloadLink].Width = new Unit(600, UnitType.Pixel);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink hlnkDwn = null;
                string mDownloadUrl = "";
                e.Row.VerticalAlign = VerticalAlign.Middle;
                hlnkDwn = (HyperLink)e.Row.FindControl("hlnkDwn");
                if (hlnkDwn != null)
                {
                    hlnkDwn.Target = "_blank";
                    hlnkDwn.Font.Bold = false;
                    string mCallFrom = "";
                    // Tags written by FillGrid become lower-case page types. An unknown tag leaves
                    // an empty page type.
                    if (e.Row.Cells[cDownloadFor].Text == "TaxProjection") { mCallFrom = "taxprojection"; }
                    else if (e.Row.Cells[cDownloadFor].Text == "Payslip") { mCallFrom = "payslip"; }
                    else if (e.Row.Cells[cDownloadFor].Text == "CTC") { mCallFrom = "ctc"; }
                    else if (e.Row.Cells[cDownloadFor].Text == "Form16-PartB") { mCallFrom = "form16-partb"; }
                    else if (e.Row.Cells[cDownloadFor].Text == "Form16-PartA") { mCallFrom = "form16-parta"; }
                    else if (e.Row.Cells[cDownloadFor].Text == "Form16-PartB-Gov") { mCallFrom = "form16-partb-gov"; }

                    if (SearchFileNew(hlnkDwn.Text, mCallFrom, ref mDownloadUrl))
                    {
                        hlnkDwn.NavigateUrl = mDownloadUrl;
                    }
                    else
                    {
                        hlnkDwn.ForeColor = Color.FromName("#FF5555");
                    }
                    hlnkDwn.Attributes.Add("onmouseover", "this.style.fontWeight='bold'");
                    hlnkDwn.Attributes.Add("onmouseout", "this.style.fontWeight='normal'");
                }
                e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#E6ECF9', this.style.fontWeight='bold'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='', this.style.fontWeight='normal'");
                e.Row.Cells[cPeriod].Visible = false; e.Row.Cells[cDownloadFor].Visible = false;
                // The label is set only after SearchFileNew has read the path from the link text.
                // The period comes from the hidden cell 0.
                if (e.Row.Cells[cDownloadFor].Text == "Form16-PartA") { hlnkDwn.Text = "Form 16 Part A for " + e.Row.Cells[cPeriod].Text; }
                else if (e.Row.Cells[cDownloadFor].Text == "Form16-PartB") { hlnkDwn.Text = "Form 16 Part B for " + e.Row.Cells[cPeriod].Text; }
                else if (e.Row.Cells[cDownloadFor].Text == "Form16-PartB-Gov") { hlnkDwn.Text = "Form 16 Part B Income Tax Format for " + e.Row.Cells[cPeriod].Text; }
                else if (e.Row.Cells[cDownloadFor].Text == "TaxProjection") { hlnkDwn.Text = "Tax Projection for " + e.Row.Cells[cPeriod].Text; }
                else if (e.Row.Cells[cDownloadFor].Text == "Payslip") { hlnkDwn.Text = "Payslip for " + e.Row.Cells[cPeriod].Text; }
                else if (e.Row.Cells[cDownloadFor].Text == "CTC") { hlnkDwn.Text = "CTC for " + e.Row.Cells[cPeriod].Text; }

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// An empty GridView1 hides both filter tables. On Form 16 calls the empty message is shown
    /// only if GridView3 also has no rows, which works because FillGrid binds GridView3 first.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            tblFilterData.Visible = false;
            tblFilter.Visible = false;
            if (Convert.ToString(Request.QueryString["Form16"]??"").Trim() != "")
            {
                if (GridView3.Rows.Count == 0)
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
        else
        {
            tblFilter.Visible = true;
            tblFilterData.Visible = true;
        }
    }
    /// <summary>
    /// Form 12BA rows are linked through SearchFileNew with the "Form12" type, which yields an
    /// fdm.aspx URL without pagetype or cdInfo. Each link is then labelled "Form 12 BA".
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cPeriod].Visible = false; e.Row.Cells[cDownloadFor].Visible = false;
                e.Row.Cells[1].Text = "Download Form 12BA";
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink hlnkDwn = null;
                string mDownloadUrl = "";
                e.Row.VerticalAlign = VerticalAlign.Middle;
                hlnkDwn = (HyperLink)e.Row.FindControl("hlnkDwn");
                if (hlnkDwn != null)
                {
                    hlnkDwn.Target = "_blank";
                    hlnkDwn.Font.Bold = false;

                    if (SearchFileNew(hlnkDwn.Text, "Form12", ref mDownloadUrl))
                    {
                        hlnkDwn.NavigateUrl = mDownloadUrl;
                    }
                    else
                    {
                        hlnkDwn.ForeColor = Color.FromName("#FF5555");
                    }
                    hlnkDwn.Attributes.Add("onmouseover", "this.style.fontWeight='bold'");
                    hlnkDwn.Attributes.Add("onmouseout", "this.style.fontWeight='normal'");
                }
                e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#E6ECF9', this.style.fontWeight='bold'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='', this.style.fontWeight='normal'");
                e.Row.Cells[cPeriod].Visible = false; e.Row.Cells[cDownloadFor].Visible = false;
                hlnkDwn.Text = "Form 12 BA";
        
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
}
