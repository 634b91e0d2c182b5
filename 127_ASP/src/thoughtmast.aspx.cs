/*
 * Maintains the daily thought list shown in a paged grid, and loads new thoughts in bulk from an
 * uploaded file. The grid is fed by SqlDataSource1, which the thought data object refills on every
 * request. Row links attach, preview, download or remove a per-row image, and inline editing
 * rewrites the thought text. Bulk import takes two postbacks: upload stores the file under a
 * generated name kept in hdnUploadedFile, then import reads it line by line through ValidateRecord
 * and SaveThoughtMast and writes rejected lines to a log file. ValidateRecord hands the parsed
 * day, month and date key back through page fields, so it must run before each row is saved.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using SpineCommon;

public partial class ThoughtMast : System.Web.UI.Page
{
    // Excel Column Index
    private const int cDate = 0;
    private const int cThoughts = 1;
    private const int cFileName = 2;

    /// <summary>
    /// Labels used as grid header text, as field names in the format table and inside import error
    /// messages, so changing one changes all three places.
    /// </summary>
    private const string clblDate = "Date";
    private const string clblThoughts = "Thought";
    private const string clblFileName = "File Name";

    /// <summary>
    /// Folders under the user data path: images attached to grid rows, uploaded import lists, and
    /// the per-import error logs written by ProcessCompletionStatus.
    /// </summary>
    private const string HRActivityImageOfTheDay_DocPath = "/ImageforDay";
    private const string HRActivityDailyThoughts_DocPath = "/DailyThoughts";
    private const string HRActivityDailyThoughtsError_DocPath = "/DailyThoughts/ErrorLog";

    /// <summary>
    /// Per-import state reset in btnImport_Click. btnImport_Click passes the two counters by
    /// reference into ImportThoughts, so the fields themselves advance and ValidateRecord reads the
    /// current line number from totalRecords.
    /// </summary>
    private string errLog = string.Empty;
    private int totalRecords = 0;
    private int savedRecords = 0;
    /// <summary>
    /// ValidateRecord sets this to true on entry and to false once any check has appended an error.
    /// </summary>
    private bool isEntryValid = false;
    private string mDate = string.Empty;
    private string mThought = string.Empty;
    /// <summary>
    /// Date key that ValidateRecord builds in the form the configured database type expects; it is
    /// passed to SaveThoughtMast.
    /// </summary>
    private string mMonthDate = string.Empty;
    BridaFen.ThoughtDef objthought;
    /// <summary>
    /// Maps the three-letter lower-case month prefix found in a date value to its two-digit month
    /// number, e.g. "mar" to "03".
    /// </summary>
    private Dictionary<string, string> Months = new Dictionary<string, string>()
        { {"jan","01"},{"feb","02"},{"mar","03"},{"apr","04"},{"may","05"},{"jun","06"},{"jul","07"},{"aug","08"},
            {"sep","09"},{"oct","10"},{"nov","11"},{"dec","12"}};
    /// <summary>
    /// Day and month numbers parsed by ValidateRecord and read by ImportThoughts to build TipDate;
    /// ImportThoughts zeroes them before each line.
    /// </summary>
    int MonthNo;
    int DateValue;
    /// <summary>
    /// Resets messages and the header on every request, so text appended by btnImportThought_Click
    /// lasts for one postback only. On first load, an access check result of 0 returns before the
    /// rest of setup runs. Import controls are hidden here on every request; click handlers run
    /// after Load, so ShowDocLink and the others can show them again.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        ltrErrLog.Text = string.Empty;
        lblMsg1.Text = "";
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]));
        if (!IsPostBack)
        {
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
            MultiView1.SetActiveView(View1);
            btnImportThought.Text = "Import Thought List";
            pnlErrorLink.Visible = false;
        }
        GridView1.PageSize = General.GridPageSize;
        General.GetCurrentEmp();
        General.ValidateRoleEmp("3,18");
        // The data source is refilled on every request, including postbacks, before the grid
        // events use it.
        objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
        objthought.FillThoughtMaster(ref SqlDataSource1);
        lnkDoc.Visible = false;
        imgDelFile.Visible = false;
        btnImport.Visible = false;
        btnCancel.Visible = false;
        btnImportThought.Visible = true;
        // The format table is rebuilt on each request because displayFormat clears
        // ltrFileFormatDisp at its start.
        displayFormat();
        hdnUploadFilePath.Value = General.GetUserDataPath(HRActivityDailyThoughts_DocPath);
        hdnUploadErrorFilePath.Value = General.GetUserDataPath(HRActivityDailyThoughtsError_DocPath);
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Header rows (RowIndex -1) get display labels chosen by each cell's source text. Data rows
    /// hide the key and file-name columns, shorten the date, and choose which row links to show
    /// depending on whether an image name is stored in cell 4.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        e.Row.Cells[3].Width = new Unit(70, UnitType.Percentage);
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Logic to Hide special columns              
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[0].Text = "Edit Thought";
                // To Rename Standard Labels
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "tipdate":
                        e.Row.Cells[i].Text = clblDate;
                        e.Row.Cells[i].Width = new Unit(7, UnitType.Percentage);
                        break;

                    case "tiptext":
                        e.Row.Cells[i].Text = clblThoughts;
                        e.Row.Cells[i].Width = new Unit(50, UnitType.Percentage);
                        break;

                    case "imgfile":
                        e.Row.Cells[i].Text = clblFileName;
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // Any of these links may be absent from the row, hence the null checks before each
                // use.
                LinkButton lnkAdd = (LinkButton)e.Row.FindControl("lnkUpload"),
                        lnkView = (LinkButton)e.Row.FindControl("lnkView"),
                        lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete"),
                        lnkPreview = (LinkButton)e.Row.FindControl("lnkPreview");
                e.Row.Cells[4].Visible = false;
                // Cell 1 holds SrNo; it is hidden here, and lnkUpload_Click and
                // btnDeleteImage_Click read it.
                e.Row.Cells[1].Visible = false;


                if (e.Row.Cells[2].Text != "")
                {
                    // Shows the month abbreviation and the day without a leading zero, e.g. a
                    // stored 7 March becomes "Mar 7"; the year is dropped.
                    e.Row.Cells[2].Text = (Convert.ToDateTime(e.Row.Cells[2].Text)).ToString("MMM") + " " + (Convert.ToDateTime(e.Row.Cells[2].Text)).Day;
                }

                // An empty bound cell renders as &nbsp;, so it is decoded and trimmed before the
                // empty test.
                if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim() != "")
                {
                    if (lnkView != null)
                        lnkView.Visible = true;
                    if (lnkPreview != null)
                        lnkPreview.Visible = true;
                    if (lnkDelete != null)
                        lnkDelete.Visible = true;

                    // Only rows that have an image get the hover preview attributes.
                    FillImagePreview(e, lnkPreview);
                }
                else
                {
                    if (lnkAdd != null)
                        lnkAdd.Visible = true;
                }
            }
        }
    }

    /// <summary>
    /// Builds the hover tooltip for the preview link: an img tag pointing at the row's image, or
    /// the text File Not Found when the file is absent. The data-pt attributes set the tooltip
    /// title, fade-in animation, a width of 500, a delay of 500, the colour scheme and an extra
    /// class.
    /// </summary>
    private static void FillImagePreview(GridViewRowEventArgs e, LinkButton lnkPreview)
    {
        string Imagepath = "";
        if (!General.CheckFileExists(General.GetUserDataPath(HRActivityImageOfTheDay_DocPath, e.Row.Cells[4].Text)))
        {
            Imagepath = "File Not Found";
        }
        else
        {
            Imagepath = "<img  class='cImageOfTheDay' src='"
                + General.GetImagePath(HRActivityImageOfTheDay_DocPath, e.Row.Cells[4].Text, "../") + "'>";
        }

        lnkPreview.Attributes.Add("data-pt-title", Imagepath);
        lnkPreview.Attributes.Add("data-pt-animate", "fadeIn");
        lnkPreview.Attributes.Add("data-pt-width", "500");
        lnkPreview.Attributes.Add("data-pt-delay-in", "500");
        lnkPreview.Attributes.Add("data-pt-scheme", "black");
        lnkPreview.Attributes.Add("data-pt-classes", "proTip_custom");
    }

    protected void DetailsView1_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
    }

    protected void SqlDataSource1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
    }

    /// <summary>
    /// The theme must be assigned in PreInit; ASP.NET rejects a theme change after that stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {

        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Renders the import file layout as an HTML table into ltrFileFormatDisp. Rows are first built
    /// in a DataTable and then emitted. The first two rows (Date and Thought) get the green
    /// background that matches the Mandatory Fields legend, while File Name stays white. Any
    /// exception shows N.A instead.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtdata = new DataTable();
            DataRow dr = null;
            string sTitle = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            sTitle = "File Format Structure";

            dtdata.Columns.Add("No.");
            dtdata.Columns.Add("Field");
            dtdata.Columns.Add("Type and Size");
            dtdata.Columns.Add("Remark");

            dr = dtdata.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblDate;
            dr["Type and Size"] = clblDate;
            dr["Remark"] = "Date and Month(01-Jan)";
            dtdata.Rows.Add(dr);

            dr = dtdata.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblThoughts;
            dr["Type and Size"] = "Text (255)";
            dr["Remark"] = "";
            dtdata.Rows.Add(dr);

            dr = dtdata.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblFileName;
            dr["Type and Size"] = "Text (50)";
            dr["Remark"] = "(i.e img.jpg)";
            dtdata.Rows.Add(dr);

            if (dtdata != null)
            {
                if (dtdata.Rows.Count > 0)
                {
                    StringBuilder sbFormat = new StringBuilder();
                    sbFormat.Append("<table class='tableBordered' width='400px'>");
                    sbFormat.Append("<tr>");
                    sbFormat.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sbFormat.Append("File Format Structure<span style='font-size: 15px'> ");
                    sbFormat.Append(" </span>");
                    sbFormat.Append("</td>");
                    sbFormat.Append("</tr>");
                    sbFormat.Append("<tr >");
                    sbFormat.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sbFormat.Append(" Mandatory Fields ");
                    sbFormat.Append(" </td> ");
                    sbFormat.Append("</tr>");
                    sbFormat.Append("<tr style='font-weight:bold;'>");
                    for (int k = 0; k < dtdata.Columns.Count; k++)
                    {
                        sbFormat.Append("<td style='white-space: nowrap;'>");
                        sbFormat.Append(Convert.ToString(dtdata.Columns[k].ColumnName));
                        sbFormat.Append("</td>");
                    }
                    sbFormat.Append("</tr>");

                    for (int i = 0; i < dtdata.Rows.Count; i++)
                    {
                        // An index below 2 marks the mandatory Date and Thought rows.
                        if (i < 2)
                        {
                            sbFormat.Append("<tr style='background-color: #DFFFDF;'>");
                            for (int j = 0; j < dtdata.Columns.Count; j++)
                            {
                                sbFormat.Append("<td>" + Convert.ToString(dtdata.Rows[i][dtdata.Columns[j].ColumnName]) + "</td>");
                            }
                            sbFormat.Append("</tr>");
                        }
                        else
                        {
                            sbFormat.Append("<tr style='background-color: #FFF;'>");
                            for (int j = 0; j < dtdata.Columns.Count; j++)
                            {
                                sbFormat.Append("<td>");
                                sbFormat.Append(Convert.ToString(dtdata.Rows[i][dtdata.Columns[j].ColumnName]));
                                sbFormat.Append("</td>");
                            }
                            sbFormat.Append("</tr>");
                        }
                    }

                    sbFormat.Append("</table>");

                    ltrFileFormatDisp.Text = sbFormat.ToString();

                }
            }
        }
        catch (Exception)
        {
            ltrFileFormatDisp.Text = "N.A";

        }
    }

    /// <summary>
    /// Returns to the grid view; the file name held in hdnUploadedFile is left as it is.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(View1);
        btnImportThought.Visible = true;
    }

    /// <summary>
    /// Runs the import on the file named in hdnUploadedFile, which btnUpload_Click set. The name
    /// must pass IsPlainFileName, so a value with a directory part or made only of dots is refused.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;

            if (hdnUploadedFile.Value != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
            {
                // The fields are passed by reference, so ImportThoughts updates totalRecords and
                // savedRecords directly.
                errLog = ImportThoughts(ref totalRecords, ref savedRecords, string.Empty);
                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowInfo(this, "* Please select a file to upload data.");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Redirect with false lets the request finish instead of ending the response at once;
            // the exception is handed to the error page through GlobalFunctions.gException.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reports saved versus total records, turns the HTML error log into plain text and appends it
    /// to the upload name plus _log.txt. With no errors the log holds only the wrapping div, which
    /// tag stripping reduces to empty, so no file is written. ShowErrorLogLink builds its link from
    /// hdnUploadedFile, so it must run before that field is cleared; clearing it then makes
    /// ShowDocLink show the upload button again.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowSuccess(this, savedRecords + " records saved out of " + totalRecords);

        string errfilename = General.GetUserDataPath(HRActivityDailyThoughtsError_DocPath, hdnUploadedFile.Value + "_log.txt");
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        // The non-greedy pattern removes each tag separately and keeps the text between tags, e.g.
        // "<div class='errLog'> ! Invalid row : 3" followed by a newline and "</div>" leaves " !
        // Invalid row : 3" and the newline.
        errLog = System.Text.RegularExpressions.Regex.Replace(errLog, @"<.*?>", string.Empty);

        if (errLog.Trim() != string.Empty)
        {
            //Logic to create sub folder/ create err File - Start
            try
            {
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(HRActivityDailyThoughtsError_DocPath)))
                {
                    Message.ShowError(this.Page, "Directory not created.");
                    return;
                }

                // File.AppendText creates the log if it is absent, so importing the same upload
                // name again adds to its existing log.
                using (StreamWriter w = File.AppendText(errfilename))
                {
                    w.WriteLine(errLog);
                    ShowErrorLogLink(errfilename);
                }
                //Logic to create sub folder/ create err File - End
            }
            catch (Exception ex)
            {
                Message.ShowError(this, "Not able to create Log Directory/File");
            }
        }
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Reads the uploaded list one line per record. The delimiter follows the extension: comma for
    /// .csv, tab for .txt, and a space otherwise. Every line read counts toward totalRecords,
    /// including rejected ones. Errors are collected in an HTML fragment. Any exception drops the
    /// partial log and returns a fixed message, and the counters keep the values they had reached.
    /// </summary>
    private string ImportThoughts(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        StringBuilder sbFinalErrLog;
        string filename;
        DateTime csv_Date;

        try
        {
            sbFinalErrLog = new StringBuilder();
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            filename = string.Empty;

            sbFinalErrLog.Append("<div class='errLog'>");

            FileInfo tempfile = new FileInfo(hdnUploadedFile.Value);
            char[] splitArray1 = new char[1] { ' ' };
            if (tempfile.Extension.ToLower() == ".csv")
            {
                splitArray1 = new char[1] { ',' };
            }
            else if (tempfile.Extension.ToLower() == ".txt")
            {
                splitArray1 = new char[1] { '\t' };
            }

            using (StreamReader sr = new StreamReader(General.GetUserDataPath(HRActivityDailyThoughts_DocPath, hdnUploadedFile.Value)))
            {
                while (!sr.EndOfStream)
                {
                    mDate = string.Empty;
                    mThought = string.Empty;
                    mMonthDate = string.Empty;
                    filename = string.Empty;
                    MonthNo = 0;
                    DateValue = 0;

                    totalRecords += 1;

                    // RemoveEmptyEntries collapses repeated delimiters, so an empty middle column
                    // shifts the later values left; in a .csv file, a comma inside the thought
                    // also splits it.
                    string[] dataarray = sr.ReadLine().Split(splitArray1, StringSplitOptions.RemoveEmptyEntries);

                    // Lines with fewer than two values are logged as invalid and never reach
                    // ValidateRecord.
                    if (dataarray.Length >= 2)
                    {
                        // The second value is passed as the thought unless it contains .jpg, .png
                        // or .jpeg; in that case an empty thought is validated and rejected. The
                        // third value is passed as the file name only when it contains one of
                        // those extensions. E.g. "12-Mar,Be kind,sun.jpg" validates "Be kind" and
                        // "sun.jpg", while "12-Mar,sun.jpg" fails as a blank thought.
                        if (ValidateRecord(dataarray[0],
                                            dataarray[1].ToLower().Contains(".jpg") ? "" : dataarray[1].ToLower().Contains(".png") ? "" : dataarray[1].ToLower().Contains(".jpeg") ? "" :
                                                dataarray[1],
                                            (dataarray.Length > 2 ? (dataarray[2].ToLower().Contains(".jpg") ? dataarray[2] : dataarray[2].ToLower().Contains(".png") ? dataarray[2] : dataarray[2].ToLower().Contains(".jpeg") ? dataarray[2] : "") : ""),
                                            sbFinalErrLog))
                        {
                            // ValidateRecord set MonthNo and DateValue just above. The year is a
                            // fixed constant, so the date is built from the parsed day and month
                            // only.
                            objthought.TipDate = new DateTime(2016, MonthNo, DateValue);

                            if (dataarray.Length > 2)
                            {
                                objthought.TipText = Convert.ToString(dataarray[1]).Trim();
                                objthought.ImgFile = Convert.ToString(dataarray[2]).Trim();
                            }
                            else
                            {
                                // This branch is reached with exactly two values. Because .jpg,
                                // .png and .jpeg names were already rejected as blank thoughts, it
                                // stores an image only for a .gif name, and then the text is
                                // empty.
                                if (dataarray[1].ToLower().Contains(".jpg") || dataarray[1].ToLower().Contains(".png") || dataarray[1].ToLower().Contains(".jpeg") || dataarray[1].ToLower().Contains(".gif"))
                                {
                                    objthought.ImgFile = Convert.ToString(dataarray[1]).Trim();
                                    objthought.TipText = "";
                                }
                                else
                                {
                                    objthought.TipText = Convert.ToString(dataarray[1]).Trim();
                                    objthought.ImgFile = "";
                                }
                            }
                            // SaveThoughtMast receives the database-specific date key built in
                            // ValidateRecord. It fills filename with text that is logged on
                            // failure together with the line number.
                            if (objthought.SaveThoughtMast(mMonthDate, objthought.TipText, objthought.ImgFile, ref filename))
                            {
                                savedRecords += 1;
                            }
                            else
                            {
                                sbFinalErrLog.Append(filename + " for Line No : ");
                                sbFinalErrLog.Append(totalRecords);
                                sbFinalErrLog.Append("<br/>");
                            }
                        }
                    }
                    else
                    {
                        sbFinalErrLog.Append(" ! Invalid row : ");
                        sbFinalErrLog.Append(totalRecords);
                        sbFinalErrLog.Append("<br/>");
                    }
                }
            }
            sbFinalErrLog.Append("</div>");
            return sbFinalErrLog.ToString();
        }
        catch (Exception ex)
        {
            return "Some error occured while processing import data";
        }
    }

    /// <summary>
    /// Checks one parsed line and, as a side effect, sets DateValue, MonthNo and mMonthDate for the
    /// caller. The date must be day and month separated by '-', e.g. "5-Jan". Each failed check
    /// appends to a local buffer; if any did, one "Error at Line No." entry with the current
    /// totalRecords is added to the shared log and false is returned. An exception returns false
    /// without adding to the log.
    /// </summary>
    private bool ValidateRecord(string mDate, string mThought, string mfilename, StringBuilder sbFinalErrLog)
    {
        try
        {
            StringBuilder sbErrLog = new StringBuilder();
            isEntryValid = true; string[] date;
            char[] splitArray = new char[1] { ' ' };
            splitArray = new char[1] { '-' };
            date = mDate.Trim().Split(splitArray);
            // Val reads the leading number and yields 0 for text without one, so "5" gives 5 and
            // "x" gives 0.
            DateValue = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(date[0]));

            if (mDate != string.Empty && date.Length == 2)
            {
                // validate date as per database
                foreach (var month in Months)
                {
                    // The test is Contains, not equality, so "January" or "Jan." also match jan;
                    // each matching key overwrites the previous results.
                    if (date[1].ToLower().Contains(month.Key))
                    {
                        if (date[0].Length!=0)
                        {
                            // The key format depends on the configured database type. For
                            // "05-jan": type 3 gives "Jan5" (month capitalised, leading zero
                            // dropped, no space), type 4 gives "jan 5" (month as typed), and type
                            // 2 gives "jan 05" (zero kept, and a single digit such as 5 gets one
                            // added). Any other type leaves mMonthDate empty, which is then
                            // reported as an invalid date.
                            switch (WebConnection.SpineGlobal.GDatabaseType)
                            {
                                case 3:
                                    mMonthDate = Convert.ToString((date[1]).Substring(0, 1).ToUpper() + (date[1]).Substring(1).ToLower()).Trim()
                                        + (Convert.ToString(date[0][0]).Trim() == "0" && Microsoft.VisualBasic.Conversion.Val(date[0]) < 10 ? Convert.ToString(date[0].Substring(1)).Trim() : Convert.ToString(date[0]).Trim());
                                    break;
                                case 4:
                                    mMonthDate = Convert.ToString(date[1]) + " " + (Convert.ToString(date[0][0]).Trim() == "0" && Microsoft.VisualBasic.Conversion.Val(date[0]) < 10 ? Convert.ToString(date[0].Substring(1)).Trim() : Convert.ToString(date[0]).Trim());
                                    break;
                                case 2:
                                    mMonthDate = Convert.ToString(date[1]).Trim() + " " + (Convert.ToString(string.Concat(date[0][0]).Trim()) != "0" && Microsoft.VisualBasic.Conversion.Val(date[0]) < 10 ? "0" + Convert.ToString(date[0]).Trim() : Convert.ToString(date[0]).Trim());
                                    break;
                            }
                            // This is set only when a month key matched and the day part is
                            // non-empty, so an unknown month leaves MonthNo at 0 and mMonthDate
                            // empty.
                            MonthNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(month.Value));
                        }
                    }
                }             
            }
            else
            {
                sbErrLog.Append(" Invalid ");
                sbErrLog.Append(clblDate);
                sbErrLog.Append(".");
            }

            // A day value below 0 or above 31 is flagged.
            if (Microsoft.VisualBasic.Conversion.Val(date[0]) < 0 || Microsoft.VisualBasic.Conversion.Val(date[0]) > 31)
            {
                sbErrLog.Append(" Invalid "); sbErrLog.Append(clblDate);
            }
            if ((mMonthDate == string.Empty))
            {
                sbErrLog.Append("  ");
                sbErrLog.Append(" Invaild "); sbErrLog.Append(clblDate);
            }

            // A thought made only of spaces counts as blank; the 255 limit below applies to the
            // untrimmed length.
            if (mThought.Trim() == string.Empty)
            {
                sbErrLog.Append("  ");
                sbErrLog.Append(clblThoughts);
                sbErrLog.Append(" can not be blank ");
            }

            if (mThought.Trim() != string.Empty)
            {
                if (mThought.Length > 255)
                {
                    sbErrLog.Append(clblThoughts);
                    sbErrLog.Append(" is too long ");
                }
            }

            // The file name is optional. When given, it must be at most 50 characters after
            // trimming and end in .jpg, .jpeg, .png, .tif or .gif.
            if (mfilename.Trim() != string.Empty)
            {
                if (mfilename.Trim().Length > 50)
                {
                    sbErrLog.Append("  ");
                    sbErrLog.Append(clblFileName); sbErrLog.Append(" is too long. ");
                }
                if (!mfilename.ToLower().EndsWith(".jpg") && !mfilename.ToLower().EndsWith(".jpeg") && !mfilename.ToLower().EndsWith(".png") && !mfilename.ToLower().EndsWith(".tif") && !mfilename.ToLower().EndsWith(".gif"))
                {
                    sbErrLog.Append("  ");
                    sbErrLog.Append(clblFileName); sbErrLog.Append(" extension should be (jpg,jpeg,png) ");
                }
            }
            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;
                sbFinalErrLog.Append(" Error at Line No. ");
                sbFinalErrLog.Append(totalRecords);
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }
            return isEntryValid;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// First import step: stores the chosen list in the upload folder as "Thought_", the EmpTCode,
    /// a timestamp and the original name joined by underscores. It remembers that name in
    /// hdnUploadedFile for btnImport_Click. If the exists check or the save fails, the hidden name
    /// is cleared, so btnImport_Click has no file to read.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            pnlErrorLink.Visible = false;
            lnkErrorLog.NavigateUrl = "";

            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(HRActivityDailyThoughts_DocPath)))
                    {
                        Message.ShowError(this.Page, "Directory not created.");
                        return;
                    }

                    // The timestamp is day, month, year, 12-hour clock hour, minutes and seconds.
                    string strdatetime = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    hdnUploadedFile.Value = ("Thought_" + Session["EmpTCode"] + "_" + strdatetime + "_" + FileUpload1.FileName).Trim();

                    //Validate user document
                    string Title = "";
                    // ValidateUploadDocument checks the size class, a length limit of 100 and the
                    // allowed import extensions, and reports its reason in Title.
                    DocOption docoption = new DocOption() { DocSize = DocOption.Size.Small, DocLength = 100, DocExtensions = General.ImportExtensions1 }; //set extensions
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, docoption, ref Title))
                    {
                        Message.ShowInfo_UP(this.Page, Title);
                        return;
                    }
                    if (General.CheckFileExists(General.GetUserDataPath(HRActivityDailyThoughts_DocPath)))
                    {
                        Message.ShowInfo(this, Message.GetFileExistsError(FileUpload1.FileName));
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    //Save Document
                    if (!General.SaveFile(FileUpload1, General.GetUserDataPath(HRActivityDailyThoughts_DocPath, hdnUploadedFile.Value)))
                    {
                        Message.ShowError(this, "File not uploaded.");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    ShowDocLink();
                }
            }
            else
            {
                Message.ShowError(this, "* Please select a file.");
                btnImportThought.Visible = false;
                btnCancel.Visible = true;
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets which import controls are visible from hdnUploadedFile. With a stored name it shows a
    /// View Document link through fdm.aspx, the delete icon and the Import button; with none it
    /// shows the upload button and Cancel. The offered file name has "Thought_" removed, so the
    /// user sees the employee code, timestamp and original name.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder sbLink = new StringBuilder();
                sbLink.Append("~/fdm.aspx?fpath=");
                sbLink.Append(General.EncodeData(HRActivityDailyThoughts_DocPath + "/" + hdnUploadedFile.Value));
                sbLink.Append("&fname=");
                sbLink.Append((General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("Thought_", ""))));
                lnkDoc.NavigateUrl = sbLink.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;

                btnUpload.Visible = false;
                btnImportThought.Visible = false;
                btnImport.Visible = true;

            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;
                btnImportThought.Visible = false;
                btnImport.Visible = false;
                btnCancel.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Removes the uploaded list before import and resets the controls to the upload state; if the
    /// delete fails, nothing is reset.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }

    /// <summary>
    /// Deletes a list from the upload folder. Empty names and names that fail IsPlainFileName
    /// return false with no message; a failed delete shows the helper's error text.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            string errMess;
            if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
            {
                return false;
            }
            errMess = "";
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(HRActivityDailyThoughts_DocPath, fileName), ref errMess))
            {
                Message.ShowError(this.Page, errMess);
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// True only for a bare file name: not empty, free of characters the OS forbids in file names,
    /// equal to its own GetFileName result so it has no directory part, and not made only of dots
    /// such as "..".
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName == Path.GetFileName(fileName)
            && fileName.Trim('.').Length > 0;
    }

    /// <summary>
    /// Switches to the import view. The header suffix disappears on the next request because
    /// Page_Load resets lblHeader.
    /// </summary>
    protected void btnImportThought_Click(object sender, EventArgs e)
    {
        lblHeader.Text += "- Import";
        MultiView1.SetActiveView(View2);
        btnCancel.Visible = true;
        btnImportThought.Visible = false;
    }

    /// <summary>
    /// Shows the panel with a link to the error log through fdm.aspx. The link path is rebuilt from
    /// hdnUploadedFile; the parameter only decides whether the link is shown.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";

                StringBuilder sbLink = new StringBuilder();
                sbLink.Append("~/fdm.aspx?fpath=");
                sbLink.Append(General.EncodeData(HRActivityDailyThoughtsError_DocPath + "/" + hdnUploadedFile.Value + "_log.txt"));
                sbLink.Append("&fname=");
                sbLink.Append((General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt"))));
                lnkErrorLog.NavigateUrl = sbLink.ToString();
                lnkErrorLog.Visible = true;
                pnlErrorLink.Visible = true;
            }
            else
            {
                pnlErrorLink.Visible = false;
                lnkErrorLog.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Validates the edited thought in cell 3 and chooses the update command. A blank command is
    /// used when the box is exactly empty or longer than 255 characters after trimming. Otherwise a
    /// parameterised update of TipText by SrNo is used, whose positional ? placeholders are filled
    /// from the data source's update parameters in order. The success message is set before the
    /// update itself runs.
    /// </summary>
    protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        StringBuilder sbUpdateCommand = new StringBuilder();
        GridViewRow dr = GridView1.Rows[e.RowIndex];
        TextBox txtText = (TextBox)dr.Cells[3].Controls[0];
        string txttext = txtText.Text;
        if (txtText.Text == "")
        {
            sbUpdateCommand.Remove(0, sbUpdateCommand.Length);
            sbUpdateCommand.Append(" ");
            SqlDataSource1.UpdateCommand = sbUpdateCommand.ToString();
            Message.ShowError(this, "Thought can not be blank.");
        }
        else if (txtText.Text.Trim().Length > 255)
        {
            sbUpdateCommand.Remove(0, sbUpdateCommand.Length);
            sbUpdateCommand.Append(" ");
            SqlDataSource1.UpdateCommand = sbUpdateCommand.ToString();
            Message.ShowError(this, "* Can not save Thought too long.");
        }
        else
        {
            sbUpdateCommand.Remove(0, sbUpdateCommand.Length);
            sbUpdateCommand.Append("UPDATE ThoughtMast SET TipText = ? WHERE SrNo = ?");
            SqlDataSource1.UpdateCommand = sbUpdateCommand.ToString();
            Message.ShowSuccess(this, "Record saved successfully");
            hdneditIndex.Value = "";
        }
    }

    /// <summary>
    /// Keeps the row's SrNo in hdnSrNo for btnUploadImage_Click and opens the upload dialog with a
    /// startup script.
    /// </summary>
    protected void lnkUpload_Click(object sender, EventArgs e)
    {
        LinkButton lnk = (LinkButton)sender;
        GridViewRow row = (GridViewRow)lnk.NamingContainer;
        hdnSrNo.Value = row.Cells[1].Text;
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "text", "$('#dvModalUpload').show();", true);
    }

    /// <summary>
    /// Sends the row's image as a download attachment; Response.End stops the rest of the page from
    /// rendering.
    /// </summary>
    protected void lnkView_Click(object sender, EventArgs e)
    {
        LinkButton lnk = (LinkButton)sender;
        GridViewRow row = (GridViewRow)lnk.NamingContainer;
        string filename = row.Cells[4].Text;

        HttpResponse response = HttpContext.Current.Response;

        // Setting the response Content.
        response.ClearContent();
        response.Clear();
        response.ContentType = "text/plain";
        response.AddHeader("Content-Disposition",
                           "attachment; filename=" + filename);

        // Writing the file to the Response
        // object using TransmitFile method .
        response.TransmitFile(
             General.GetUserDataPath(HRActivityImageOfTheDay_DocPath, filename));

        response.Flush();
        response.End();
    }

    /// <summary>
    /// Only the row index is kept. btnDeleteImage_Click reads the file name and SrNo from that row
    /// on the next postback, so the grid must still hold the same rows then.
    /// </summary>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = (LinkButton)sender;
        GridViewRow row = (GridViewRow)lnk.NamingContainer;
        hdnDeleteIndex.Value = row.RowIndex.ToString();
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "text", "$('#dvModalDelete').show();", true);
    }

    /// <summary>
    /// Saves an image for the row chosen in lnkUpload_Click. The stored name is the upload name
    /// without spaces, plus "_" and the SrNo before the extension, e.g. "my sun.png" for SrNo 12
    /// becomes "mysun_12.png". The file is saved first and the record updated after it; several
    /// failures reopen the dialog so the user can try again.
    /// </summary>
    protected void btnUploadImage_Click(object sender, EventArgs e)
    {
        string filename = "";
        string pictname = "";
        string ext = "";
        string errMess = "";
        try
        {
            if (!fupImage.HasFile)
            {
                Message.ShowError(this, "* Please select photo to upload");
                ScriptManager.RegisterStartupScript(this.Page, GetType(), "text", "$('#dvModalUpload').show();", true);
                return;
            }
            else
            {
                filename = fupImage.FileName;
                filename = filename.Replace(" ", "");
                FileInfo file = new System.IO.FileInfo(filename);
                ext = file.Extension.ToLower();
                pictname = Path.GetFileNameWithoutExtension(file.Name) + "_" + hdnSrNo.Value + ext;
            }
            if (!IsPlainFileName(pictname))
            {
                Message.ShowError(this.Page, "Record not saved or modified");
                ScriptManager.RegisterStartupScript(this.Page, GetType(), "text", "$('#dvModalUpload').show();", true);
                return;
            }
            //Validate user document            
            string Title = "";
            DocOption docoption = new DocOption() { DocSize = DocOption.Size.Small, DocLength = 100, DocExtensions = General.ImageExtensions1 }; //set extensions
            if (!General.ValidateUploadDocument(fupImage, pictname, docoption, ref Title))
            {
                Message.ShowInfo_UP(this.Page, Title);
                ScriptManager.RegisterStartupScript(this.Page, GetType(), "text", "$('#dvModalUpload').show();", true);
                return;
            }
            if (!General.SaveFile_CreateDir(fupImage, General.GetUserDataPath(HRActivityImageOfTheDay_DocPath, pictname), ref errMess))
            {
                Message.ShowError(this.Page, errMess);
                return;
            }
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            // Val turns a missing SrNo into 0.
            if (!objthought.SaveThoughtOfTheDayImage(pictname, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSrNo.Value))))
            {
                Message.ShowError(this.Page, "Record not saved or modified");
                return;
            }
            Message.ShowSuccess(this.Page, "Record saved successfully");
            hdnSrNo.Value = "";
            // Refills the data source so the grid shows the new image name.
            objthought.FillThoughtMaster(ref SqlDataSource1);
        }
        catch (Exception ex)
        {
            Message.ShowError(this.Page, "Record not saved or modified");
            ScriptManager.RegisterStartupScript(this.Page, GetType(), "text", "$('#dvModalUpload').show();", true);
        }
    }

    /// <summary>
    /// hdneditIndex tracks the row in edit mode; it is cleared on cancel and after a valid update.
    /// </summary>
    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {
        hdneditIndex.Value = Convert.ToString(e.NewEditIndex);
    }

    protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        hdneditIndex.Value = "";
    }

    /// <summary>
    /// Deletes the row's image file, then clears its image name by saving an empty name for that
    /// SrNo. If the file delete fails, the record is left unchanged. An empty or non-numeric
    /// hdnDeleteIndex makes the conversion throw, which lands in the catch.
    /// </summary>
    protected void btnDeleteImage_Click(object sender, EventArgs e)
    {
        try
        {
            int rowindex = Convert.ToInt32(hdnDeleteIndex.Value);
            string filename = GridView1.Rows[rowindex].Cells[4].Text;
            hdnSrNo.Value = GridView1.Rows[rowindex].Cells[1].Text;
            if (!General.DeleteFile(General.GetUserDataPath(HRActivityImageOfTheDay_DocPath, filename)))
            {
                Message.ShowError(this.Page, "File not deleted.");
                return;
            }
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            if (!objthought.SaveThoughtOfTheDayImage("", Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSrNo.Value))))
            {
                Message.ShowError(this.Page, "Record not deleted");
                return;
            }
            Message.ShowSuccess(this.Page, "Record deleted successfully");
            hdnDeleteIndex.Value = "";
            objthought.FillThoughtMaster(ref SqlDataSource1);
        }
        catch (Exception ex)
        {
            Message.ShowError(this.Page, "Record not deleted");
        }
    }
}
