/*
 * Imports a delimited file that assigns each employee an attendance group plus OT and CO+ flags,
 * and manages the uploaded files and error logs behind it. A file is uploaded or picked from a
 * grid of earlier uploads, and its stored name is kept in hdnUploadedFile. ShowDocLink switches
 * the page between upload mode and import mode depending on whether that value is empty. Import
 * reads the file line by line, checks the header, validates each row through ValidateRecord, saves
 * valid rows through AttenGroupMaster, and collects messages that ProcessCompletionStatus writes
 * to a per-file log. The same grid lists, filters and deletes either uploaded files or error logs,
 * depending on drpFileSelect.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;

public partial class Atten_AttendanceGroupImport : System.Web.UI.Page
{
    /// <summary>
    /// Holds the message text returned by ImportAttendanceGroup for one import click. ASP.NET
    /// creates a new page object per request, so instance fields like this one start fresh on every
    /// postback and carry nothing between them.
    /// </summary>
    string errLog = string.Empty;
    /// <summary>
    /// Receives the looked-up internal employee code from ValidateRecord through its ref parameter;
    /// ImportAttendanceGroup then converts it to int for the save.
    /// </summary>
    string EmpCodeVal = string.Empty;

    /// <summary>
    /// Counters filled through ref parameters during an import. totalRecords also serves as the
    /// current line number that ValidateRecord writes into error messages, which is why this field
    /// itself is what btnImport_Click passes by ref.
    /// </summary>
    int totalRecords = 0;
    int savedRecords = 0;

    int projid = 0;

    /// <summary>
    /// Created at the start of each import and reused for every row. ValidateRecord also calls it
    /// to resolve group names, so it must exist before the first ValidateRecord call.
    /// </summary>
    private SpineAttendance.AttenGroupMaster objAttenGroupMaster = null;
    private BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// Per-row message buffer used by ValidateRecord, which replaces it with a new builder on each
    /// call. The local of the same name in ImportAttendanceGroup is a different object: the
    /// whole-file log.
    /// </summary>
    StringBuilder sbErrLog = null;


    /// <summary>
    /// Virtual upload folder resolved through General.GetUserDataPath. The error log folder is
    /// reached both as this path plus ErrorLog\\ and through Attendance_ErrorDocPath.
    /// </summary>
    string Attendance_DocPath = "/UploadData/AttenGroup/";
    string Attendance_ErrorDocPath = "/UploadData/AttenGroup/ErrorLog";

    #region "Const"

    /// <summary>
    /// Field labels shown in the format table and reused in validation messages.
    /// </summary>
    private const string clblEmp_code = "Employee Code";
    private const string clblAttendanceGroup = "Attendance Group";
    private const string clblOTAll = "OT All";
    private const string clblOTWorking = "OT Working";
    private const string clblOTWeeklyOff = "OT Weekly Off";
    private const string clblOTPaidHoliday = "OT Paid Holiday";

    private const string clblCOPlusAll = "CO+ All";
    private const string clblCOPlusWorking = "CO+ Working";
    private const string clblCOPlusWeeklyOff = "CO+ Weekly Off";
    private const string clblCOPlusPaidHoliday = "CO+ Paid Holiday";

    /// <summary>
    /// Zero-based positions of each field after a line is split. The header check and the row
    /// parser both index by these, so reordering them changes the expected file layout.
    /// </summary>
    private const int cEmp_code = 0;
    private const int cAttenGroup = 1;
    private const int cOTAll = 2;
    private const int cOTWorking = 3;
    private const int cOTWeeklyOff = 4;
    private const int cOTPaidHoliday = 5;
    private const int cCOAll = 6;
    private const int cCOWorking = 7;
    private const int cCOWeeklyOff = 8;
    private const int cCOPaidHoliday = 9;


    /// <summary>
    /// Cell positions in GridView1 rows. cFileName is the hidden column holding the stored file
    /// name that selection and deletion read back.
    /// </summary>
    private const int cChk = 0;
    private const int cSelect = 1;
    private const int cFileName = 2;
    private const int cFileNameDisp = 3;
    private const int cDateCreated = 4;
    private const int cSize = 5;

    #endregion

    #region "Page Events"

    /// <summary>
    /// Message labels are cleared on every request so a message shows only on the postback that set
    /// it. First-load setup stores the menu query string for the back link, the user code used in
    /// upload file names and the two folder choices, then renders the format table.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblMsgFileMsg.Text = "";
        lblMsgFileErrMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import Assign Attendance Group");
            // The role check runs before any path or file state is set up; what happens on failure
            // is decided inside General.
            General.ValidateRoleEmp("3,4");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // hdnEmpTCode keeps the session code across postbacks so btnUpload_Click can put it in
            // the stored file name.
            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
            // hdnUploadedFile is empty on first load, so this call puts the page in upload mode.
            ShowDocLink();

            this.drpFileSelect.Items.Clear();
            this.drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
            this.drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));

            this.hdnUploadFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
            this.hdnUploadErrorFilePath.Value = General.GetUserDataPath(Attendance_DocPath + "ErrorLog\\");
            displayFormat();
        }

    }

    /// <summary>
    /// The theme is set here because ASP.NET only accepts Page.Theme changes during PreInit.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion Page Events ENDS

    #region "Function"

    /// <summary>
    /// Builds the HTML table that documents the ten expected columns, in the same order as the
    /// cEmp_code..cCOPaidHoliday indexes; any exception replaces the table with N.A.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtHeader = new DataTable();
            DataRow dtRow = null;
            string sHTMLHeaderText = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            sHTMLHeaderText = "File Format Structure";

            dtHeader.Columns.Add("No.");
            dtHeader.Columns.Add("Field");
            dtHeader.Columns.Add("Type and Size");
            dtHeader.Columns.Add("Remark");


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "1";
            dtRow["Field"] = clblEmp_code;
            dtRow["Type and Size"] = "Text (10)";
            dtRow["Remark"] = "";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "2";
            dtRow["Field"] = clblAttendanceGroup;
            dtRow["Type and Size"] = "Text(50)";
            dtRow["Remark"] = "";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "3";
            dtRow["Field"] = clblOTAll;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "4";
            dtRow["Field"] = clblOTWorking;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "5";
            dtRow["Field"] = clblOTWeeklyOff;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "6";
            dtRow["Field"] = clblOTPaidHoliday;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "7";
            dtRow["Field"] = clblCOPlusAll;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "8";
            dtRow["Field"] = clblCOPlusWorking;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "9";
            dtRow["Field"] = clblCOPlusWeeklyOff;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            dtRow = dtHeader.NewRow();
            dtRow["No."] = "10";
            dtRow["Field"] = clblCOPlusPaidHoliday;
            dtRow["Type and Size"] = "Text";
            dtRow["Remark"] = "Y/N";
            dtHeader.Rows.Add(dtRow);


            // Rows with an index below 10 get the green background and later ones white. With the
            // ten rows added above, indexes 0 to 9 are all green, so an eleventh field would be
            // the first white row.
            if (dtHeader != null)
            {
                if (dtHeader.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<table class='tableBordered' width='400px'>");
                    sb.Append("<tr>");
                    sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sb.Append("File Format Structure");
                    sb.Append("<span style='font-size: 15px'> ");
                    sb.Append(" </span>");
                    sb.Append("</td>");
                    sb.Append("</tr>");

                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields ");
                    sb.Append(" <div class='divOptionalFld'> </div> ");
                    sb.Append(" Optional Fields</td> ");
                    sb.Append("</tr>");

                    sb.Append("<tr style='font-weight:bold;'>");
                    for (int iCntCol = 0; iCntCol < dtHeader.Columns.Count; iCntCol++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dtHeader.Columns[iCntCol].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");

                    for (int iCntRow = 0; iCntRow < dtHeader.Rows.Count; iCntRow++)
                    {
                        if (iCntRow < 10)
                        {
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                            for (int iCntCol = 0; iCntCol < dtHeader.Columns.Count; iCntCol++)
                            {
                                sb.Append("<td>");
                                sb.Append(Convert.ToString(dtHeader.Rows[iCntRow][dtHeader.Columns[iCntCol].ColumnName]));
                                sb.Append("</td>");
                            }
                            sb.Append("</tr>");
                        }
                        else
                        {
                            sb.Append("<tr style='background-color: #FFF;'>");
                            for (int iCntCol = 0; iCntCol < dtHeader.Columns.Count; iCntCol++)
                            {
                                sb.Append("<td>");
                                sb.Append(Convert.ToString(dtHeader.Rows[iCntRow][dtHeader.Columns[iCntCol].ColumnName]));
                                sb.Append("</td>");
                            }
                            sb.Append("</tr>");
                        }
                    }
                    sb.Append("</table>");
                    ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    #endregion Functions Ends

    #region "Control Event"

    # region "Button Events"

    /// <summary>
    /// Saves the chosen file under a unique stored name and switches the page into import mode.
    /// Every later step uses the stored name, not the original one.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {

        try
        {
            hdnUploadedFile.Value = string.Empty;
            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    // The stored name joins AttenGroup_, the user code, a timestamp and the
                    // original name, e.g. AttenGroup_E01_<stamp>_groups.csv. hh in the format is
                    // the 12-hour clock.
                    string project_id = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    hdnUploadedFile.Value = ("AttenGroup_" + hdnEmpTCode.Value + "_" + project_id + "_" + FileUpload1.FileName).Trim();

                    FileInfo fiWithExtention = new FileInfo(FileUpload1.FileName);

                    // An existing file with the same stored name stops the upload and clears the
                    // name, so the page stays in upload mode.
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
                    {
                        Message.ShowError_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    string sMessage = string.Empty;
                    // Size, extension and name-length limits are checked by
                    // General.ValidateUploadDocument against the stored name before anything is
                    // written.
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.SmDoc, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref sMessage))
                    {
                        Message.ShowError(this, sMessage, "Error");
                        return;
                    }

                    if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref sMessage))
                    {
                        Message.ShowError(this, sMessage, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    // Disabling the picker and calling ShowDocLink hides the upload controls and
                    // shows Import, Reset and the delete icon.
                    FileUpload1.Enabled = false;
                    ShowDocLink();
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "* Please select a file.", "Info");
            }
        }
        catch (Exception ex)
        {
            // The exception is passed to the error page through a shared global. Redirect with
            // false lets the request finish instead of aborting the thread.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Toggles between two modes keyed only on hdnUploadedFile. A non-empty value shows the view
    /// link and the Import, Reset and delete controls; an empty one shows the upload and select
    /// controls. Every handler that sets or clears the value calls this afterwards to keep the
    /// controls in step.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                StringBuilder sb = new StringBuilder();
                sb.Append("~/fdm.aspx?fpath=");
                // Both the folder path and the name are encoded by General.EncodeData before they
                // go into the fdm.aspx query string.
                sb.Append(General.EncodeData(Attendance_DocPath + "/" + hdnUploadedFile.Value));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkDoc.NavigateUrl = sb.ToString();

                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnImport.Visible = true;
                btnReset.Visible = true;

                btnUpload.Visible = false;
                btnSelect.Visible = false;
                lblOr.Visible = false;
                drpFileSelect.Visible = false;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnImport.Visible = false;
                btnReset.Visible = false;

                btnUpload.Visible = true;
                btnSelect.Visible = true;
                lblOr.Visible = true;
                drpFileSelect.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void btnSelect_Click(object sender, EventArgs e)
    {
        showUploadedFiles();
    }

    /// <summary>
    /// Lists the folder chosen in drpFileSelect into GridView1, newest first, applies the search
    /// filter to the DataView and opens the popup. Paging, filtering, deletion and the search
    /// controls all rebuild the grid through here.
    /// </summary>
    private void showUploadedFiles()
    {
        try
        {
            string sDirectory = GetSelectedDirectory();
            if (General.CheckDirectoryExists(sDirectory))
            {
                string strFilter = string.Empty;
                DateTime dtSearch;
                DirectoryInfo dirInfo = new DirectoryInfo(sDirectory);
                FileInfo[] fileInfo = dirInfo.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();
                this.lblTotFile.Text = "Manage Uploaded File(s)";

                DataTable dtUploadedFile = new DataTable();
                // Columns added without a type hold strings, so every value put in them is stored
                // as text.
                dtUploadedFile.Columns.Add("FileName");
                dtUploadedFile.Columns.Add("FileNameDisp");
                dtUploadedFile.Columns.Add("DateCreated");
                dtUploadedFile.Columns.Add("Size");

                DataRow dtRowFile = null;
                if (fileInfo != null)
                {
                    if (fileInfo.Length > 0)
                    {
                        foreach (FileInfo file in fileInfo)
                        {
                            dtRowFile = dtUploadedFile.NewRow();
                            dtRowFile["FileName"] = file.Name;
                            dtRowFile["FileNameDisp"] = file.Name;
                            dtRowFile["DateCreated"] = file.CreationTime;
                            // Files over 1023 bytes show whole kilobytes by integer division, e.g.
                            // 2047 bytes gives 1 KB, while 1023 bytes stays 1023 Bytes.
                            dtRowFile["Size"] = ((file.Length > 1023) ? (file.Length / 1024) + " KB" : file.Length + " Bytes");
                            dtUploadedFile.Rows.Add(dtRowFile);
                        }
                        lblTotFile.Text = Convert.ToString("Manage Uploaded File(s)" + " | Total : " + dtUploadedFile.Rows.Count);
                    }
                }

                if (txtSearch.Text.Trim() != string.Empty)
                {
                    // A date search becomes a range from midnight to 23:59 of that day. Text that
                    // does not parse as a date leaves the list unfiltered.
                    if (cboFields.SelectedValue == "DateCreated")
                    {
                        if (DateTime.TryParse(txtSearch.Text, out dtSearch))
                        {
                            strFilter = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dtSearch.ToString("dd-MMM-yy") + " 00:00:00 # and " + cboFields.Items[cboFields.SelectedIndex].Value +
                                            "  <= #" + dtSearch.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            strFilter = string.Empty;
                        }
                    }
                    else
                    {
                        // Other fields use a prefix LIKE match, with single quotes doubled so they
                        // stay inside the literal. For Size, a search for 12 matches both 12 KB
                        // and 120 Bytes.
                        strFilter = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    strFilter = string.Empty;
                }
                // An empty filter string shows every row.
                dtUploadedFile.DefaultView.RowFilter = strFilter;
                this.GridView1.DataSource = dtUploadedFile.DefaultView;
                this.GridView1.DataBind();
                this.ModalPopupExtender1.Show();
            }
            else
            {
                Message.ShowInfo_UP(this, "TimeSheet directory not found", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs the import only when a file is selected. The counters are reset first because
    /// ImportAttendanceGroup adds to them through ref.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() == string.Empty)
            {
                Message.ShowInfo_UP(this, "* Please select a file to upload data.", "Info");
            }
            else
            {
                errLog = string.Empty;
                totalRecords = 0;
                savedRecords = 0;
                errLog = ImportAttendanceGroup(ref totalRecords, ref savedRecords);
                // Any returned text other than NoEmp, including an empty string, goes on to
                // reporting and clearing the selection.
                if (errLog != "NoEmp")
                {
                    ProcessCompletionStatus();
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Reports the counts, writes the collected messages to a text log and returns the page to
    /// upload mode. The log name is the stored upload name plus _log.txt in the ErrorLog folder, so
    /// messages from importing the same file again are appended to the same log.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowSuccess_UP(this, savedRecords + " records saved out of " + totalRecords, "Success");
        // A header failure leaves a total of 1 and 0 saved, so it reaches this error branch too.
        if (savedRecords != totalRecords)
        {
            Message.ShowError_UP(this, savedRecords + " records saved out of " + totalRecords + ". Check Error Log for more Information.", "Error");
        }
        string sFileName = General.GetUserDataPath(Attendance_ErrorDocPath, hdnUploadedFile.Value + "_log.txt");

        // The messages are built as HTML fragments. Each <br/> becomes a newline and any other
        // tags are removed before the text is written.
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = System.Text.RegularExpressions.Regex.Replace(errLog, "<.*?>", String.Empty);

        // No log file is written when no message was collected.
        if (errLog.Trim() != string.Empty)
        {
            try
            {
                string sDirectory = General.GetUserDataPath(Attendance_ErrorDocPath);
                if (!General.CheckDirectoryExists_Create(sDirectory))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                // AppendText creates the file if it is missing and otherwise adds to its end.
                using (StreamWriter w = System.IO.File.AppendText(sFileName))
                {
                    w.WriteLine(errLog);
                }
            }
            catch (Exception ex)
            {
                Message.ShowError_UP(this, "* Not able to create Log Directory/File", "Error");
            }
        }

        // Clearing the name here means the file must be reselected from the grid before it can be
        // imported again.
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();

    }

    /// <summary>
    /// Reads the stored file line by line, checks the first line as the header, then validates and
    /// saves each data row, returning all messages as one HTML string. The delimiter comes from the
    /// extension: comma for .csv, tab for .txt and a space for anything else. totalRecords is
    /// bumped before each line, so it equals the data row number when ValidateRecord logs it. An
    /// exception stops the loop and returns a fixed message, with the counts left at what was
    /// reached.
    /// </summary>
    private string ImportAttendanceGroup(ref int totalRecords, ref int savedRecords)
    {
        try
        {
            // Local whole-file log passed to ValidateRecord as sbFinalErrLog. It hides the
            // sbErrLog field, which ValidateRecord uses for the per-row text.
            StringBuilder sbErrLog = new StringBuilder();

            string sOT = "";
            string sCO = "";
            char[] delimiterChars = { ' ' };
            string mEmp_t_code = string.Empty;
            string mEmp_Name = string.Empty;
            string mAttenGroupCode = string.Empty;
            string mOTAll = string.Empty;
            string mOTWorking = string.Empty;
            string mOTWeeklyOff = string.Empty;
            string mOTPaidHoliday = string.Empty;
            string mCOAll = string.Empty;
            string mCOWorking = string.Empty;
            string mCOWeeklyOff = string.Empty;
            string mCOPaidHoliday = string.Empty;

            int mEmp_Code = 0;
            int mAttenGroupId = 0;
            bool isHeaderRow = false;
            // The provider name from session is passed to the data object. The object is created
            // once, and its properties are overwritten for each saved row.
            objAttenGroupMaster = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"]));

            FileInfo fInfo = new FileInfo(hdnUploadedFile.Value);
            if (fInfo.Extension.ToLower() == ".csv")
            {
                delimiterChars = new char[] { ',' };
            }
            else if (fInfo.Extension.ToLower() == ".txt")
            {
                delimiterChars = new char[] { '\t' };
            }

            using (var reader = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!reader.EndOfStream)
                {
                    mEmp_t_code = string.Empty;
                    mEmp_Name = string.Empty;
                    mAttenGroupCode = string.Empty;
                    mOTAll = string.Empty;
                    mOTWorking = string.Empty;
                    mOTWeeklyOff = string.Empty;
                    mOTPaidHoliday = string.Empty;
                    mCOAll = string.Empty;
                    mCOWorking = string.Empty;
                    mCOWeeklyOff = string.Empty;
                    mCOPaidHoliday = string.Empty;
                    sOT = "";
                    sCO = "";

                    totalRecords = totalRecords + 1;
                    // Each line is split on the single delimiter and empty entries are kept.
                    // Values therefore line up with the cEmp_code..cCOPaidHoliday indexes only
                    // when every line has the same field order as the header.
                    var values = reader.ReadLine().Split(delimiterChars);
                    // The first line is checked as the header: it needs at least ten fields whose
                    // trimmed, lowercased text matches the labels in order. A mismatch logs the
                    // failure and stops reading, leaving totalRecords at 1; a match decrements it
                    // so the header is not counted.
                    if (!isHeaderRow)
                    {
                        isHeaderRow = true;
                        string headerrow = System.IO.File.ReadAllLines(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)).First();
                        if (values.Length < 10 || values[cEmp_code].ToLower().Trim() != "employee code" || values[cAttenGroup].ToLower().Trim() != "attendance group" ||
                            values[cOTAll].ToLower().Trim() != "ot all" || values[cOTWorking].ToLower().Trim() != "ot working" || values[cOTWeeklyOff].ToLower().Trim() != "ot weekly off" ||
                            values[cOTPaidHoliday].ToLower().Trim() != "ot paid holiday" || values[cCOAll].ToLower().Trim() != "co+ all" || values[cCOWorking].ToLower().Trim() != "co+ working" ||
                            values[cCOWeeklyOff].ToLower().Trim() != "co+ weekly off" || values[cCOPaidHoliday].ToLower().Trim() != "co+ paid holiday")
                        {
                            sbErrLog.Append(" Invalid Header row: ");
                            sbErrLog.Append(totalRecords);
                            sbErrLog.Append("<br/>");
                            break;
                        }
                        totalRecords = totalRecords - 1;
                    }
                    else
                    {
                        // Data rows index fields directly. A row with fewer than ten fields throws
                        // here, and the outer catch turns that into the fixed error message and
                        // ends the import.
                        mEmp_t_code = Convert.ToString(values[cEmp_code]).Trim();
                        mAttenGroupCode = Convert.ToString(values[cAttenGroup]).Trim();
                        mOTAll = Convert.ToString(values[cOTAll]).Trim();
                        mOTWorking = Convert.ToString(values[cOTWorking]).Trim();
                        mOTWeeklyOff = Convert.ToString(values[cOTWeeklyOff]).Trim();
                        mOTPaidHoliday = Convert.ToString(values[cOTPaidHoliday]).Trim();
                        mCOAll = Convert.ToString(values[cCOAll]).Trim();
                        mCOWorking = Convert.ToString(values[cCOWorking]).Trim();
                        mCOWeeklyOff = Convert.ToString(values[cCOWeeklyOff]).Trim();
                        mCOPaidHoliday = Convert.ToString(values[cCOPaidHoliday]).Trim();


                        // ValidateRecord writes the employee code into EmpCodeVal and the group id
                        // into mAttenGroupId only on its lookup path. A false result skips the
                        // save, so the row counts toward the total only.
                        if (ValidateRecord(mEmp_t_code, mEmp_Name, mAttenGroupCode, mOTAll, mOTWorking, mOTWeeklyOff, mOTPaidHoliday, mCOAll, mCOWorking,
                            mCOWeeklyOff, mCOPaidHoliday, sbErrLog, ref EmpCodeVal, ref mAttenGroupId))
                        {
                            objAttenGroupMaster.Emp_Code = Convert.ToInt32(EmpCodeVal);
                            objAttenGroupMaster.AttenGroupId = mAttenGroupId;

                            // Each Y adds that flag's number and a comma to the OT or CO+ list,
                            // and N adds nothing. For example, OT flags Y,N,Y,N give "1,3," and
                            // all N gives an empty string.
                            if (mOTAll != "")
                            {
                                mOTAll = ((mOTAll.ToUpper().Trim() == "Y") ? "1" + ',' : "");
                                sOT = sOT + mOTAll;
                            }
                            if (mOTWorking != "")
                            {
                                mOTWorking = ((mOTWorking.ToUpper().Trim() == "Y") ? "2" + ',' : "");
                                sOT = sOT + mOTWorking;
                            }
                            if (mOTWeeklyOff != "")
                            {
                                mOTWeeklyOff = ((mOTWeeklyOff.ToUpper().Trim() == "Y") ? "3" + ',' : "");
                                sOT = sOT + mOTWeeklyOff;
                            }
                            if (mOTPaidHoliday != "")
                            {
                                mOTPaidHoliday = ((mOTPaidHoliday.ToUpper().Trim() == "Y") ? "4" + ',' : "");
                                sOT = sOT + mOTPaidHoliday;
                            }
                            if (mCOAll != "")
                            {
                                mCOAll = ((mCOAll.ToUpper().Trim() == "Y") ? "1" + ',' : "");
                                sCO = sCO + mCOAll;
                            }
                            if (mCOWorking != "")
                            {
                                mCOWorking = ((mCOWorking.ToUpper().Trim() == "Y") ? "2" + ',' : "");
                                sCO = sCO + mCOWorking;
                            }
                            if (mCOWeeklyOff != "")
                            {
                                mCOWeeklyOff = ((mCOWeeklyOff.ToUpper().Trim() == "Y") ? "3" + ',' : "");
                                sCO = sCO + mCOWeeklyOff;
                            }
                            if (mCOPaidHoliday != "")
                            {
                                mCOPaidHoliday = ((mCOPaidHoliday.ToUpper().Trim() == "Y") ? "4" + ',' : "");
                                sCO = sCO + mCOPaidHoliday;
                            }

                            // The lists keep their trailing comma when passed to the save.
                            objAttenGroupMaster.OTAllow = sOT;
                            objAttenGroupMaster.COPlusAllow = sCO;

                            objAttenGroupMaster.SaveEmpAttenGroup();

                            // savedRecords goes up once SaveEmpAttenGroup returns. An exception in
                            // the save ends the whole import through the outer catch.
                            savedRecords = savedRecords + 1;
                        }
                    }
                }
            }

            return sbErrLog.ToString();
        }
        catch (Exception ex)
        {
            return "Some error occured while processing import data";
        }

    }

    /// <summary>
    /// Checks one row in a fixed order and stops at the first failing rule, so each rejected row
    /// gets one reason. Only when all field checks pass does it look up the group id and the
    /// internal employee code, with 0 meaning not found. The reason is built in the sbErrLog field,
    /// then appended to sbFinalErrLog as Error at Line No. &lt;totalRecords&gt; ... for
    /// &lt;code&gt;&lt;br/&gt;.
    /// </summary>
    private bool ValidateRecord(string mEmp_t_code, string mEmp_Name, string mAttenGroup, string mOTAll, string mOTWorking, string mOTWeeklyOff, string mOTPaidHoliday,
        string mCOAll, string mCOWorking, string mCOWeeklyOff, string mCOPaidHoliday, StringBuilder sbFinalErrLog, ref string mEmp_code, ref int pAttenGroup)
    {
        try
        {
            bool Good = true;

            sbErrLog = new StringBuilder();

            if (mEmp_t_code == string.Empty)
            {
                sbErrLog.Append(clblEmp_code);
                sbErrLog.Append(" can not be blank");
            }
            else if (mAttenGroup == string.Empty)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblAttendanceGroup);
                sbErrLog.Append(" can not be blank");
            }
            else if (mAttenGroup.Length > 50)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblAttendanceGroup);
                sbErrLog.Append(" exceeded length.");
            }
            else if ((mOTAll.Trim() == "") || (mOTWorking.Trim() == "") || (mOTWeeklyOff.Trim() == "") || (mOTPaidHoliday.Trim() == ""))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append("OT All/OT Working/OT Weekly Off/OT Paid Holiday");
                sbErrLog.Append(" can not be blank.");
            }
            else if ((mCOAll.Trim() == "") || (mCOWorking.Trim() == "") || (mCOWeeklyOff.Trim() == "") || (mCOPaidHoliday.Trim() == ""))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append("CO+ All/CO+ Working/CO+ Weekly Off/CO+ Paid Holiday");
                sbErrLog.Append(" can not be blank.");
            }
            else if ((mOTAll.ToUpper().Trim() != "Y") && (mOTAll.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblOTAll);
                sbErrLog.Append(" should be Y/N.");
            }
            else if ((mOTWorking.ToUpper().Trim() != "Y") && (mOTWorking.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblOTWorking);
                sbErrLog.Append(" should be Y/N.");
            }
            else if ((mOTWeeklyOff.ToUpper().Trim() != "Y") && (mOTWeeklyOff.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblOTWeeklyOff);
                sbErrLog.Append(" should be Y/N.");
            }
            else if ((mOTPaidHoliday.ToUpper().Trim() != "Y") && (mOTPaidHoliday.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblOTPaidHoliday);
                sbErrLog.Append(" should be Y/N.");
            }
            else if ((mCOAll.ToUpper().Trim() != "Y") && (mCOAll.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblCOPlusAll);
                sbErrLog.Append(" should be Y/N.");
            }
            else if ((mCOWorking.ToUpper().Trim() != "Y") && (mCOWorking.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblCOPlusWorking);
                sbErrLog.Append(" should be Y/N.");
            }
            else if ((mCOWeeklyOff.ToUpper().Trim() != "Y") && (mCOWeeklyOff.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblCOPlusWeeklyOff);
                sbErrLog.Append(" should be Y/N.");
            }
            else if ((mCOPaidHoliday.ToUpper().Trim() != "Y") && (mCOPaidHoliday.ToUpper().Trim() != "N"))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblCOPlusPaidHoliday);
                sbErrLog.Append(" should be Y/N.");
            }
            else
            {
                // Lookups run only after every field check passes. The group is looked up before
                // the employee, but a missing employee is reported first.
                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                pAttenGroup = objAttenGroupMaster.GetEmpAttenGroupID(mAttenGroup);
                mEmp_code = Convert.ToString(objEmpInfo.GetEmpCode(mEmp_t_code, ""));

                // The employee code is compared as text, so only an exact "0" result counts as not
                // found.
                if (mEmp_code == "0")
                {
                    sbErrLog.Append(" ");
                    sbErrLog.Append(clblEmp_code);
                    sbErrLog.Append(" not found. ");
                }
                else if (pAttenGroup == 0)
                {
                    sbErrLog.Append(" ");
                    sbErrLog.Append(clblAttendanceGroup);
                    sbErrLog.Append(" not found. ");
                }
            }

            // Any text in the row buffer marks the row bad. The totalRecords field supplies the
            // line number, so it must already be incremented for this row.
            if (sbErrLog.Length > 0)
            {
                // error occured 
                Good = false;
                sbErrLog.Append(" for ");
                sbErrLog.Append(Convert.ToString(mEmp_t_code));
                sbFinalErrLog.Append("Error at Line No. ");
                sbFinalErrLog.Append(totalRecords);
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }

            return Good;
        }
        catch (Exception e)
        {
            // An exception returns false without adding a message, so the row counts as not saved
            // but does not appear in the log.
            return false;
        }
    }

    /// <summary>
    /// Deletes the currently selected file and, on success, returns to upload mode; a failed delete
    /// leaves the selection as it is.
    /// </summary>
    protected void imgDelFile_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        try
        {
            if (DeleteFile(hdnUploadedFile.Value))
            {
                hdnUploadedFile.Value = string.Empty;
                FileUpload1.Enabled = true;
                ShowDocLink();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes fileName from the folder chosen in drpFileSelect after confirming that the combined
    /// path resolves inside that folder. A blank name, or a name such as ..\\other.csv that leads
    /// out of the folder, returns false without touching the disk.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
            {
                return false;
            }

            string sDirectory = GetSelectedDirectory();
            string sFilePath = sDirectory + fileName;
            if (!IsInsideFolder(sDirectory, sFilePath))
            {
                return false;
            }
            String mMessage = String.Empty;
            if (!General.CheckFileExists_Delete(sFilePath, ref mMessage))
            {
                Message.ShowError(this, mMessage, "Error");
                return false;
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Maps the dropdown choice to a folder. Any other value gives an empty string, which
    /// IsInsideFolder treats as the current directory.
    /// </summary>
    private string GetSelectedDirectory()
    {
        if (drpFileSelect.SelectedValue == "impFile")
        {
            return General.GetUserDataPath(Attendance_DocPath);
        }
        else if (drpFileSelect.SelectedValue == "errFile")
        {
            return General.GetUserDataPath(Attendance_DocPath + "ErrorLog\\");
        }
        return string.Empty;
    }

    /// <summary>
    /// Resolves both paths to absolute form and requires the file path to start with the folder
    /// plus one separator, ignoring case. The added separator stops a sibling folder with a longer
    /// name from matching, e.g. the base D:\\Up\\AttenGroup\\ does not prefix
    /// D:\\Up\\AttenGroupOld\\a.csv.
    /// </summary>
    private static bool IsInsideFolder(string sDirectory, string sPath)
    {
        string sBase = Path.GetFullPath(string.IsNullOrEmpty(sDirectory) ? "." : sDirectory)
            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(sPath).StartsWith(sBase, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Drops the selection without deleting the file and returns to upload mode.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
    }

    # endregion

    # region "Menu Event(s)"

    /// <summary>
    /// The popup is shown again first so it stays open after this postback. Delete removes every
    /// checked file in grid order and stops at the first failure, and files deleted before it stay
    /// deleted. Filter Data toggles the search panel by comparing the item text, including its
    /// leading space, and clears the search when hiding the panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            this.ModalPopupExtender1.Show();
            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chkItem = null;
                bool bData = false;
                bool bStatus = true;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkItem = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                    if (chkItem != null)
                    {
                        if (chkItem.Checked)
                        {
                            bData = true;
                            // Cell 2 is the hidden stored-name column. The grid HTML-encodes its
                            // text, so it is decoded before use.
                            bStatus = DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[2].Text).Trim());
                            if (!bStatus)
                            {
                                break;
                            }
                        }
                    }
                }
                if (!bData)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (!bStatus)
                {
                    Message.ShowError_UP(this, "* File not deleted", "Error");
                }
                showUploadedFiles();

            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // Items[1] must be the filter item, and its text must keep the leading space for
                // either branch to match.
                if (Menu1.Items[1].Text == " Filter Data")
                {
                    this.MultiView1.ActiveViewIndex = 0;
                    Menu1.Items[1].Text = " Hide Filter";
                }
                else if (Menu1.Items[1].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    Menu1.Items[1].Text = " Filter Data";
                    this.MultiView1.ActiveViewIndex = -1;
                }
                showUploadedFiles();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    # endregion

    # region "Control Events"

    /// <summary>
    /// Changing the search field clears the old term before the list is rebuilt, so a term typed
    /// for the previous field is not applied to the new one.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.txtSearch.Text = string.Empty;
        showUploadedFiles();
    }

    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        showUploadedFiles();
    }

    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        showUploadedFiles();
    }

    /// <summary>
    /// Runs after each bind, so an empty folder and a filter with no match both show the same
    /// message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No files found", "Info");
        }
    }

    /// <summary>
    /// Header rows set widths and captions, fill cboFields on first use and hide the stored-name
    /// column. Data rows format the date and show the name without the AttenGroup_ prefix. For
    /// error logs the Select column is hidden and the name becomes a download link, so logs can be
    /// opened but not selected for import.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, System.Web.UI.WebControls.UnitType.Pixel);
                e.Row.Cells[cSelect].Width = new Unit(5, System.Web.UI.WebControls.UnitType.Pixel);
                e.Row.Cells[cFileNameDisp].Width = new Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
                e.Row.Cells[cDateCreated].Width = new Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
                e.Row.Cells[cSize].Width = new Unit(10, System.Web.UI.WebControls.UnitType.Pixel);

                // cboFields is filled the first time a header is bound; until then it has no
                // fields to search by.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("File name", "FileNameDisp"));
                    cboFields.Items.Add(new ListItem("Date created", "DateCreated"));
                    cboFields.Items.Add(new ListItem("Size", "Size"));
                }

                e.Row.Cells[cSelect].Text = "Select";
                e.Row.Cells[cFileNameDisp].Text = "File name";
                e.Row.Cells[cDateCreated].Text = "Date created";
                e.Row.Cells[cSize].Text = "Size";

                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                }
                e.Row.Cells[cFileName].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cFileName].Visible = false;

                // The date cell holds the text stored in DateCreated. FormatDate is applied to it
                // with two format codes, and the two results are joined with a space.
                if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cDateCreated].Text = SpineCommon.GlobalFunctions.FormatDate((e.Row.Cells[cDateCreated].Text), 6) + " " + SpineCommon.GlobalFunctions.FormatDate((e.Row.Cells[cDateCreated].Text), 106);
                }
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                    // The link is added only when the log still exists on disk; otherwise the
                    // display cell keeps its bound text.
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath + "ErrorLog\\") + e.Row.Cells[cFileName].Text))
                    {
                        HyperLink lnkErrLog = new HyperLink();

                        StringBuilder sb = new StringBuilder();
                        sb.Append("~/fdm.aspx?fpath=");
                        sb.Append(General.EncodeData(Attendance_ErrorDocPath + "/" + e.Row.Cells[cFileName].Text));
                        sb.Append("&fname=");
                        sb.Append(General.EncodeData(e.Row.Cells[cFileName].Text));

                        lnkErrLog.NavigateUrl = sb.ToString();
                        lnkErrLog.Text = e.Row.Cells[cFileName].Text.Replace("AttenGroup_", "");
                        e.Row.Cells[cFileNameDisp].Controls.Add(lnkErrLog);
                    }
                }
                else
                {
                    e.Row.Cells[cFileNameDisp].Text = e.Row.Cells[cFileName].Text.Replace("AttenGroup_", "");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            this.GridView1.PageIndex = e.NewPageIndex;
            showUploadedFiles();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Takes the stored name from the hidden column of the clicked row and enters import mode.
    /// Resetting SelectedIndex leaves no row highlighted on later binds.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            hdnUploadedFile.Value = this.GridView1.SelectedRow.Cells[cFileName].Text;
            FileUpload1.Enabled = false;
            ShowDocLink();
            this.GridView1.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    # endregion

    # endregion

    /// <summary>
    /// Returns to the group master page with the menu query string saved on first load; that string
    /// is empty when the page was opened without mnusr.
    /// </summary>
    protected void lnkAttnGroupBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AttenGrpMaster.aspx?" + hdnBackPageMnu.Value, false);
    }

}
