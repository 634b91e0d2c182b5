/*
 * Imports an employee shift roster from an uploaded .csv or tab-separated .txt file. The header
 * row holds an employee-code column followed by dd/MM/yyyy dates, and each later row gives one
 * employee's shift code per date. Uploads are saved under the user's RosterUpload folder, and
 * setFileNames keeps the chosen file and its matching error-log name in hidden fields that
 * ShowFileLink, the delete handlers and the postback import read. The btnImport_Click postback and
 * the static ImportRoster web method both resolve employees and shift codes through
 * UploadAttenData and ShiftRosterMast, save one shift record per employee and date, and append
 * problems to a per-file log under ErrorLog. The web method adds session restriction filters, an
 * approver check for HOD callers, and employment-range, shift-mapping and day-lock checks. A modal
 * grid lists uploaded files for filtering and bulk deletion, and paths are checked with
 * IsInsideFolder before file reads, log writes and deletions.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using SpineCommon;
using SpineAttendance;
using System.IO;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using BridaFen;
using HRUserSetup;
using System.Web.Services;

public class Atten_ImportRoster : System.Web.UI.Page
{
	/// <summary>
	/// Column positions in GridView1 rows: checkbox, file name, creation date and size.
	/// RowDataBound and Menu1_MenuItemClick index cells with these, so they must follow the grid's
	/// column order.
	/// </summary>
	private const int cChk = 0;
    private const int cFileName = 1;
    private const int cDateCreated = 2;
    private const int cSize = 3;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected HyperLink lnkSampleData;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Panel pnlNote;
    protected FileUpload FileUpload1;
    protected Button btnUploadFile;
    protected CheckBox chkOverrideFile;
    protected HtmlTableRow trOR;
    protected DropDownList ddlFiles;
    protected LinkButton btnImpfile;
    protected HtmlTableRow trExistingfile;
    protected CheckBox chkUpdate;
    protected CheckBox chkAllowRecalc;
    protected HyperLink lnkFile;
    protected ImageButton imgDelFile;
    protected HyperLink lnkLog;
    protected ImageButton imgDelLog;
    protected Panel pnlDocumentViewDelete;
    protected Button btnImport;
    protected Button btnReset;
    protected UpdateProgress UpdateProgress1;
    protected HiddenField hdnFile;
    protected HiddenField hdnLogFile;
    protected HiddenField hdnFilePath;
    protected HiddenField hdnLogPath;
    protected HiddenField hdnEmpTCode;
    protected HiddenField hdnCallFrom;
    protected Label lblTotFile;
    protected ImageButton imgClose;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View1;
    protected MultiView MultiView1;
    protected GridView GridView1;
    protected Button hiddenTargetControlForModalPopup;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// Data-access objects are built from the session's Provider value. btnImport_Click creates the
    /// first two for each import, and Page_Load creates objUserSetup only to read attendance
    /// settings.
    /// </summary>
    private UploadAttenData objUploadAttenData = null;
    private ShiftRosterMast objShiftRosterMast = null;
    private PayslipUserSetUp objUserSetup = null;

    /// <summary>
    /// Collects log lines for one btnImport_Click run. That handler recreates it at its start, and
    /// ValidateHeaderRow and appendLog write into it, so it must exist before header validation
    /// runs.
    /// </summary>
    private StringBuilder sbLog = null;


    /// <summary>
    /// Relative folders are passed to General.GetUserDataPath. The error-log folder sits inside the
    /// upload folder, which lets DeleteFile's containment check accept log files too. The static
    /// web method cannot read these instance fields, so it repeats the same literals.
    /// </summary>
    String Attendance_DocPath = "/UploadData/RosterUpload/";
    String Attendance_ErrorDocPath = "/UploadData/RosterUpload/ErrorLog/";

    #region "Page Load"

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be assigned in PreInit, because ASP.NET rejects theme changes later in
        // the page lifecycle.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Cleared on every request so text from an earlier postback does not linger.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        if (IsPostBack == false)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            if (Request.QueryString["CallFrom"] != null)
            {
                // CallFrom arrives encoded. A decoded value of HOD skips the role check and keeps
                // btnImpfile hidden, since fillDropDown only shows it when hdnCallFrom is empty.
                hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"]));
                if (hdnCallFrom.Value != "HOD")
                {
                    General.ValidateRoleEmp("4");
                }
            }
            else
            {
                General.ValidateRoleEmp("4");
                // fillDropDown runs below and decides the final visibility, hiding the button
                // again when no uploaded files exist.
                btnImpfile.Visible = true; //IF CALLING FROM "HOD" NOT SHOWING
            }


            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);

            // Physical upload and log folders are kept in hidden fields. logMessageToOutPut
            // refuses to write when hdnLogPath is empty.
            hdnFilePath.Value = General.GetUserDataPath(Attendance_DocPath);

            hdnLogPath.Value = General.GetUserDataPath(Attendance_ErrorDocPath);

            fillDropDown();
            pnlDocumentViewDelete.Visible = false;

            objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.GetAttenSett();

            trExistingfile.Visible = false;
            trOR.Visible = false;

            // Picking a previously uploaded file from ddlFiles is offered only when the attendance
            // setting AllowImportfromExistingfile is exactly Y.
            if (objUserSetup.AllowImportfromExistingfile == "Y")
            {
                trExistingfile.Visible = true;
                trOR.Visible = true;
            }
            
            // display sample data ... 

            StringBuilder sbLink = new StringBuilder();
            // The sample roster is served through fdm.aspx with an encoded path and name, the same
            // scheme ShowFileLink uses for uploads and logs.
            sbLink.Append("~/fdm.aspx?fpath=");
            sbLink.Append(General.EncodeData("/UploadData/Roster.csv"));
            sbLink.Append("&fname=");
            sbLink.Append(General.EncodeData("Roster.csv"));
            lnkSampleData.NavigateUrl = sbLink.ToString();
            lnkSampleData.Text = "Click here";
        }
    }

    private void fillDropDown()
    {
        try
        {
            // Rebuilt from disk on each call so uploads and deletions show up. The import-file
            // button starts hidden and is shown only when at least one file exists and the page
            // was not opened by an HOD caller.
            ddlFiles.Items.Clear();
            btnImpfile.Visible = false;
            if (General.CheckDirectoryExists(General.GetUserDataPath(Attendance_DocPath)) == true)
            {
                DirectoryInfo d = new DirectoryInfo(General.GetUserDataPath(Attendance_DocPath));
                // Newest files come first, so the latest upload is the first real entry.
                FileInfo[] files = d.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();
                if (files != null)
                {
                    if (files.Length > 0)
                    {
                        if (hdnCallFrom.Value == "") //IF CALLING FROM "HOD" NOT SHOWING
                        {
                            btnImpfile.Visible = true;
                        }
                        // The leading blank item means choosing any real file raises
                        // SelectedIndexChanged, and btnReset_Click can return to no selection by
                        // picking index 0.
                        ddlFiles.Items.Add(new ListItem("", ""));
                        foreach (FileInfo fi in files)
                        {
                            ddlFiles.Items.Add(new ListItem(fi.Name, fi.Name));
                        }
                        
                    }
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
    /// Saves a newly chosen file into the upload folder and selects it for import. Hidden names are
    /// cleared first and again on every failure, so a rejected upload never leaves an older file
    /// selected for btnImport_Click.
    /// </summary>
    protected void btnUploadFile_Click(object sender, EventArgs e)
    {
        try
        {
            if (FileUpload1.HasFile == true)
            {
                setFileNames(String.Empty);

                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    // hdnFile is set before the existence check because the target path is built
                    // from it. For Roster.csv the log name becomes Roster.txt.
                    setFileNames(FileUpload1.FileName);
                    FileInfo fi = new FileInfo(FileUpload1.FileName);
                    // An existing file with the same name is replaced only when chkOverrideFile is
                    // ticked; otherwise the upload stops with a notice.
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnFile.Value)) == true && chkOverrideFile.Checked == false)
                    {
                        Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                        setFileNames(String.Empty);
                        return;
                    }

                    string strErrorMsg = string.Empty;
                    // Upload limits are the 2 MB size class, the ImportExtensions1 extension list
                    // and a name length of 100. The helper fills strErrorMsg with the rule that
                    // failed.
                    if (General.ValidateUploadDocument(FileUpload1, hdnFile.Value, 
                        new DocOption { DocSize = DocOption.Size.MB2, DocExtensions = General.ImportExtensions1, DocLength = 100 }, 
                        ref strErrorMsg) == false)
                    {
                        setFileNames(String.Empty);
                        Message.ShowError_UP(this, strErrorMsg, "Error");
                        return;
                    }

                    // SaveFile_CreateDir creates the upload folder if needed. On success the view
                    // and delete links are refreshed for the new file.
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnFile.Value), ref strErrorMsg) == false)
                    {
                        Message.ShowError_UP(this, strErrorMsg, "Error");
                        
                        setFileNames(String.Empty);
                        return;
                    }

                    ShowFileLink();
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "* Please select a file.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the panel of view and delete links for the file in hdnFile and its log in hdnLogFile.
    /// Each link appears only if its file exists on disk, so after an import with no logged
    /// problems only the file link shows. With no selected file, the whole panel is hidden.
    /// </summary>
    private void ShowFileLink()
    {
        try
        {
            if (hdnFile.Value.Trim() != string.Empty)
            {
                //IMPORTED FILE
                if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnFile.Value)))
                {
                    lnkFile.Target = "_blank";
                    lnkFile.Text = hdnFile.Value;
                    
                    StringBuilder sbLink = new StringBuilder();
                    // fpath carries the virtual path and fname the download name, both passed
                    // through General.EncodeData.
                    sbLink.Append("~/fdm.aspx?fpath=");
                    sbLink.Append(General.EncodeData(Attendance_DocPath + hdnFile.Value));
                    sbLink.Append("&fname=");
                    sbLink.Append(General.EncodeData(Convert.ToString(hdnFile.Value)));
                    
                    lnkFile.NavigateUrl = sbLink.ToString();
                    lnkFile.Text = "View File";
                    lnkFile.Visible = true;
                    imgDelFile.Visible = true;
                }
                else
                {
                    lnkFile.Visible = false;
                    imgDelFile.Visible = false;
                }

                //LOG FILE
                if (General.CheckFileExists(General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value)))
                {
                    lnkLog.Target = "_blank";
                    lnkLog.Text = hdnLogFile.Value;

                    StringBuilder sbLink = new StringBuilder();
                    sbLink.Append("~/fdm.aspx?fpath=");
                    sbLink.Append(General.EncodeData(Attendance_ErrorDocPath + hdnLogFile.Value));
                    sbLink.Append("&fname=");
                    sbLink.Append(General.EncodeData(Convert.ToString(hdnLogFile.Value)));

                    lnkLog.NavigateUrl = sbLink.ToString();
                    lnkLog.Text = "View Log";
                    lnkLog.Visible = true;
                    imgDelLog.Visible = true;
                }
                else
                {
                    lnkLog.Visible = false;
                    imgDelLog.Visible = false;
                }
                pnlDocumentViewDelete.Visible = true;
            }
            else
            {
                pnlDocumentViewDelete.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Deletes the selected upload and, if present, its log, then clears the selection and rebuilds
    /// the links and the file list. Nothing else changes when the upload itself could not be
    /// deleted.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        string file = string.Empty;
        file = General.GetUserDataPath(Attendance_DocPath, hdnFile.Value);
        if (DeleteFile(file) == true)
        {
            //DELETING LOG ALSO .... 
            file = General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value);
            string strMessage = string.Empty;
            if (General.CheckFileExists(file) == true)
            {
                DeleteFile(file);
            }

            setFileNames(String.Empty);
            ShowFileLink();
            fillDropDown();
        }
    }

    /// <summary>
    /// Deletes only the log. The upload stays selected, and ShowFileLink hides the log link once
    /// the file is gone.
    /// </summary>
    protected void imgDelLog_Click(object sender, ImageClickEventArgs e)
    {
        string file = General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value);
        if (DeleteFile(file) == true)
        {
            ShowFileLink();
        }
    }

    /// <summary>
    /// Returns true only when a non-blank path inside the upload folder was removed by
    /// CheckFileExists_Delete. Blank or outside paths and any exception return false with no
    /// message; only a failure reported by the helper shows an error popup. Log files pass the
    /// containment check because ErrorLog is a subfolder of the upload folder.
    /// </summary>
    private bool DeleteFile(string file)
    {
        try
        {
            if (file.Trim() == string.Empty)
            {
                return false;
            }

            if (IsInsideFolder(General.GetUserDataPath(Attendance_DocPath), file) == false)
            {
                return false;
            }

            string strErrMsg = string.Empty;

            if (General.CheckFileExists_Delete(file, ref strErrMsg) == false)
            {
                Message.ShowError_UP(this, strErrMsg, "Error");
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
    /// Compares fully resolved paths, so segments such as .. are collapsed before the prefix test.
    /// The root always ends in exactly one separator, so a sibling folder like RosterUpload2 does
    /// not match RosterUpload. The comparison ignores case, an empty folder means the current
    /// directory, and a path GetFullPath cannot resolve yields false.
    /// </summary>
    private static bool IsInsideFolder(string folder, string path)
    {
        try
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion


    /// <summary>
    /// Postback import of the file in hdnFile. Each data row is matched to an active employee, and
    /// each date column's shift code is saved for that employee and date, without automatic
    /// recalculation. A missing employee or shift code is logged and skipped. A failed save, or an
    /// existing record while chkUpdate is clear, stops the whole import and keeps records already
    /// saved.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        int linenumber = 0;
        int iProcessed = 0;

        sbLog = new StringBuilder();
        try
        {
            string separator = string.Empty;
            string headerrow = string.Empty;
            string line = string.Empty;
            string errmsg = string.Empty;
            string[] data = null;
            DateTime dtFrom, dtTo;
            dtFrom = new DateTime();
            dtTo = new DateTime();
            List<DateTime> lstdates = new List<DateTime>();

            int iRecordCreated = 0;
            int EmpCode = 0;
            int iCurrentCol = 1;
            int ShiftId = 0;

            if (ValidateImportFile(ref separator) == true)
            {
                using (StreamReader sr = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnFile.Value)))
                {
                    //read header row ... 
                    headerrow = sr.ReadLine();
                    // ValidateHeaderRow fills lstdates and logs its own line for a bad date. The
                    // next check therefore only catches a header with no date columns, such as a
                    // lone employee-code field.
                    if (ValidateHeaderRow(separator, headerrow, lstdates) == false)
                    {
                        goto FunEnd;
                    }

                    if (lstdates.Count == 0)
                    {
                        appendLog(sbLog, "Roster Date not found", -1);
                        goto FunEnd;
                    }

                    objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
                    objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));

                    while ((line = sr.ReadLine()) != null)
                    {
                        linenumber++;
                        data = null;
                        EmpCode = 0;
                        ShiftId = 0;
                        // Column 0 holds the employee code, and column k holds the shift code for
                        // lstdates[k-1].
                        data = line.Split(separator.ToCharArray());
                        // The extra condition limits the match to active employees; a result of
                        // zero means no match.
                        EmpCode = objUploadAttenData.GetEmpCode(data[0], ref dtFrom, ref dtTo, " AND EmpInfo.empStatus='A' ");
                        if (EmpCode != 0)
                        {
                            iCurrentCol = 1;
                            for (int i = 0; i < lstdates.Count; i++)
                            {
                                iProcessed++;
                                ShiftId = 0;
                                // iCurrentCol stays one ahead of i, pairing each date with its
                                // column. With two header dates, i=0 reads column 1 and i=1 reads
                                // column 2.
                                ShiftId = objShiftRosterMast.getShiftId(data[iCurrentCol]);
                                if (ShiftId != 0)
                                {
                                    // When there is no roster entry yet for this employee and
                                    // date, a new one is inserted directly.
                                    if (objShiftRosterMast.chkRecordShiftTrans(EmpCode, lstdates[i]) == false)
                                    {
                                        if (objShiftRosterMast.saveImportShiftTrans(0, EmpCode, ShiftId, lstdates[i], false) == true)
                                        {
                                            iRecordCreated++;
                                        }
                                        else
                                        {
                                            appendLog(sbLog, "Record not saved", linenumber);
                                            goto FunEnd;
                                        }
                                    }
                                    else
                                    {
                                        // An existing entry is replaced by delete-then-insert only
                                        // when chkUpdate is ticked. Otherwise the import stops at
                                        // this row.
                                        if (chkUpdate.Checked == true)
                                        {
                                            if (objShiftRosterMast.deleteImportShiftTrans(EmpCode, lstdates[i]) == true)
                                            {
                                                if (objShiftRosterMast.saveImportShiftTrans(0, EmpCode, ShiftId, lstdates[i], false) == true)
                                                {
                                                    iRecordCreated++;
                                                }
                                                else
                                                {
                                                    appendLog(sbLog, "Record not updated", linenumber);
                                                    goto FunEnd;
                                                }

                                            }
                                            else
                                            {
                                                appendLog(sbLog, "Record not updated", linenumber);
                                                goto FunEnd;
                                            }
                                        }
                                        else
                                        {
                                            appendLog(sbLog, "Please select Update Existing Record to Update Record", linenumber);
                                            goto FunEnd;
                                        }
                                    }
                                }
                                else
                                {
                                    // An unknown shift code is logged, and the loop moves on to
                                    // the next date.
                                    appendLog(sbLog, "Shift not found for code " + data[iCurrentCol], linenumber);
                                    
                                }
                                iCurrentCol++;
                            }
                        }
                        else
                        {
                            appendLog(sbLog, "Employee not Found / Active for code " + data[0], linenumber);
                        }
                    }
                }
                // Counts are shown even when rows were logged as skipped. iProcessed counts date
                // cells of found employees, and iRecordCreated counts inserts and replacements. If
                // the log has text, the error popup after FunEnd follows this message.
                Message.ShowSuccess_UP(this, "Processed record(s) : " + iProcessed + "<br/>Saved Record(s) : " + iRecordCreated, "Success");
            }
        }
        catch (Exception ex)
        {
            // Any exception ends the import here with a log line and keeps records already saved.
            // This includes a row with fewer columns than header dates.
            appendLog(sbLog, "Some error occured while processing " + ex.Message, linenumber);
        }
    // Reached by every exit from the try. The log is written whenever it has text, and the links
    // are refreshed so the new log appears.
    FunEnd:
        logMessageToOutPut(sbLog.ToString());
        if (sbLog.Length > 0)
        {
            ShowFileLink();
            Message.ShowError_UP(this, "* Check log file for error", "Error");
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Adds one log line; a negative line number marks a file-level message with no row. For
    /// example, ("Record not saved", 3) adds "Record not saved @ line no. 3". A null builder or a
    /// blank message shows an error popup instead.
    /// </summary>
    private void appendLog(StringBuilder sb, string msg, int forLineNumber)
    {
        try
        {
            if (sb != null && msg.Trim() != string.Empty)
            {
                sb.Append(msg);
                if (forLineNumber >= 0)
                {
                    sb.Append(" @ line no. " + forLineNumber);
                }
                sb.Append(System.Environment.NewLine);
            }
            else
            {
                Message.ShowError_UP(this, "* Can not write log messages", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Appends msg to the log named in hdnLogFile, so a file imported several times collects
    /// entries from every run. Writing happens only when both hidden fields are set, msg is not
    /// blank and the log path resolves inside the ErrorLog folder. The folder is created if
    /// missing.
    /// </summary>
    private void logMessageToOutPut(string msg)
    {
        try
        {
            if (hdnLogPath.Value != string.Empty && hdnLogFile.Value != string.Empty && msg.Trim() != string.Empty
                && IsInsideFolder(General.GetUserDataPath(Attendance_ErrorDocPath), General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value)))
            {

                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)) == false)
                {
                    Message.ShowError_UP(this, "RosterUpload ErrorLog Directory not created.", "Error");
                    return;
                }

                using (StreamWriter sw = new StreamWriter(General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value), true))
                {
                    sw.WriteLine(msg);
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
    /// Chooses the separator from the last three characters of the file name: txt gives a tab and
    /// csv a comma. The match is case-sensitive, so an upper-case extension is rejected. The
    /// resolved path must also lie inside the upload folder. A name shorter than three characters
    /// throws in Substring and returns false with no message.
    /// </summary>
    private bool ValidateImportFile(ref string separator)
    {
        try
        {
            bool retval = true;
            if (hdnFile.Value.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please upload or select file", "Error");
                retval = false;
            }
            else
            {
                if (hdnFile.Value.Substring(hdnFile.Value.Length - 3) == "txt")
                {
                    separator = "\t";
                }
                else if (hdnFile.Value.Substring(hdnFile.Value.Length - 3) == "csv")
                {
                    separator = ",";
                }
                else
                {
                    Message.ShowError_UP(this, "* Invalid file format!, cannot process further", "Error");
                    retval = false;
                }

                if (retval == true && IsInsideFolder(General.GetUserDataPath(Attendance_DocPath), General.GetUserDataPath(Attendance_DocPath, hdnFile.Value)) == false)
                {
                    Message.ShowError_UP(this, "* Invalid file name, cannot process further", "Error");
                    retval = false;
                }

            }
            return retval;
        }
        catch (Exception)
        {
            return false;
        }

    }

    /// <summary>
    /// Parses every header field after the first as an exact dd/MM/yyyy date in the invariant
    /// culture and adds it to lstRosterDates in column order. The first bad field is logged and
    /// stops parsing, leaving earlier dates in the list. The caller then ends the import on the
    /// false result.
    /// </summary>
    private bool ValidateHeaderRow(string separator, string headerLine, List<DateTime> lstRosterDates)
    {
        try
        {
            bool retval = true;
            string[] headerdata = null;
            headerdata = headerLine.Split(separator.ToCharArray());
            
            // first field is reserved for empcode and rest will be dates ...
            // read fields one by one and populate datetime list ... 
            DateTime dt;
            for (int i = 1; i < headerdata.Length; i++)
            {
                // DateTimeStyles.None allows no surrounding whitespace, so a padded field fails
                // the exact parse.
                if (DateTime.TryParseExact(headerdata[i], "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) == true)
                {
                    lstRosterDates.Add(dt);
                }
                else
                {
                    appendLog(sbLog, "Please check the file date should be in dd/mm/yyyy format for : " + headerdata[i], -1);
                    retval = false;
                    break;
                }
            }
            return retval;
        }
        catch (Exception)
        {
            return false;
        }

    }

    /// <summary>
    /// Clears the selection: the blank first item is selected, and ShowFileLink hides the link
    /// panel.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        if (ddlFiles.Items.Count > 0)
        {
            ddlFiles.SelectedIndex = 0;
        }
        setFileNames(String.Empty);
        ShowFileLink();
    }

    /// <summary>
    /// Choosing the blank item passes an empty value, which clears both hidden names.
    /// </summary>
    protected void ddlFiles_SelectedIndexChanged(object sender, EventArgs e)
    {
        setFileNames(ddlFiles.SelectedValue);
        ShowFileLink();
    }

    /// <summary>
    /// Stores the import file name and derives its log name by replacing the last four characters
    /// with .txt, so Roster.csv logs to Roster.txt in the ErrorLog folder. An empty or blank name
    /// clears both fields.
    /// </summary>
    private void setFileNames(string fileName)
    {
        if (fileName.Trim() != string.Empty)
        {
            hdnFile.Value = fileName;
            hdnLogFile.Value = fileName.Substring(0, fileName.Length - 4) + ".txt";
        }
        else
        {
            hdnFile.Value = string.Empty;
            hdnLogFile.Value = string.Empty;
        }

    }

    #region "web methods"

    /// <summary>
    /// Client-called page method that repeats the import with extra checks. It returns msg, msgtype
    /// (0 error, 1 warning, 2 success) and msgLog, an HTML link to the log when anything was
    /// logged. IsUpdate must be Y to replace existing entries, and IsAutoRecal of N turns
    /// recalculation off while any other value keeps it on. WebMethod(true) enables the session
    /// state that the Provider, employee and restriction lookups read.
    /// </summary>
    [WebMethod(true)]
    public static object ImportRoster(string File, string LogFile, string IsUpdate, 
        string CallFrom, string IsAutoRecal)
    {
        /*
         * return format 0 = Msg , 1 = Flag for success(2), Warning Flag(1) ... 0 is default for error
         */
        EmpInfo empinfo = new EmpInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));

        String Attendance_DocPath = "/UploadData/RosterUpload/";
        String Attendance_ErrorDocPath = "/UploadData/RosterUpload/ErrorLog/";

        String FilePath = General.GetUserDataPath(Attendance_DocPath);
        String LogPath = General.GetUserDataPath(Attendance_ErrorDocPath);

        bool IsAutoRecalecute = true;

        if (IsAutoRecal == "N")
        {
            IsAutoRecalecute = false;
        }

        int linenumber = 0;
        int iProcessed = 0;

        StringBuilder sbLog = new StringBuilder();
        string Message = "";
        string LogMsg = "";

        int MsgType = 0; // 0 = regular msg , 1= warning msg

        

        try
        {
            // HOD check

            DataTable dtHOD = null;

            if (CallFrom == "HOD")
            {

                // For HOD callers, the employees this user approves are loaded once. Each row's
                // employee must appear in the Code column of that list.
                DataSet dsHOD = SearchData.HODEmployeeList("", 4, General.GetCurrentEmp(), Convert.ToString(HttpContext.Current.Session["Provider"]), "");
                dtHOD = dsHOD.Tables[0];
            }



            string separator = string.Empty;
            string headerrow = string.Empty;
            string line = string.Empty;
            string errmsg = string.Empty;
            string FilePrefix = "";
            string[] data = null;
            DateTime dtFrom, dtTo;
            dtFrom = new DateTime();
            dtTo = new DateTime();
            DateTime rosterdt;
            List<DateTime> lstdates = new List<DateTime>();

            int iRecordCreated = 0;
            int EmpCode = 0;
            int iCurrentCol = 1;
            int ShiftId = 0;
            bool ErrorFlag = true;


            #region ftx
            if (File.Trim() == string.Empty)
            {
                Message = "Please upload or select file";
                ErrorFlag = false;
                MsgType = 1;
            }
            else
            {
                empinfo.CallFill_EmpInfo(General.GetCurrentEmp());

                FilePrefix = Convert.ToString(empinfo.Branch);

                // Same extension and folder rules as ValidateImportFile, but failures become
                // warning results with msgtype 1 instead of popups.
                if ((File.Substring(File.Length - 3) == "txt"))
                {
                    separator = "\t";
                }
                else if ((File.Substring(File.Length - 3) == "csv"))
                {
                    separator = ",";
                }
                else
                {
                    Message = "Invalid file format!, cannot process further";

                    ErrorFlag = false;
                    MsgType = 1;
                }

                if (ErrorFlag == true && IsInsideFolder(FilePath, General.GetUserDataPath(Attendance_DocPath, File)) == false)
                {
                    Message = "Invalid file name, cannot process further";

                    ErrorFlag = false;
                    MsgType = 1;
                }

            }

            // Jumping to FunEnd here returns with msg set and an empty log, so no log link is
            // sent.
            if (ErrorFlag == false)
            {
                goto FunEnd;
            }
            #endregion

            using (StreamReader sr = new StreamReader(General.GetUserDataPath(Attendance_DocPath, File)))
            {
                //read header row ... 
                headerrow = sr.ReadLine();


                #region hdr
                // first field is reserved for empcode and rest will be dates ...
                // read fields one by one and populate datetime list ... 

                bool retStatus = true;
                string[] headerdata = null;
                headerdata = headerrow.Split(separator.ToCharArray());



                for (int i = 1; i < headerdata.Length; i++)
                {

                    DateTime dt;
                    if (DateTime.TryParseExact(headerdata[i], "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) == true)
                    {
                        // Rebuilt from year, month and day so only the calendar date is compared
                        // against the employment range.
                        lstdates.Add(new DateTime(dt.Year, dt.Month, dt.Day));
                    }
                    else
                    {
                        appendLogWeb(sbLog, "Please check the file date should be in dd/mm/yyyy format for : " + headerdata[i], -1);
                        retStatus = false;
                        break;
                    }


                }



                // A header failure returns an empty msg with msgtype 0, and msgLog links to the
                // logged reason.
                if (retStatus == false)
                {
                    goto FunEnd;
                }

                if (lstdates.Count == 0)
                {
                    appendLogWeb(sbLog, "Roster Date not found", -1);
                    goto FunEnd;
                }

                #endregion

                UploadAttenData objUploadAttenData = new UploadAttenData(Convert.ToString(HttpContext.Current.Session["Provider"]));
                ShiftRosterMast objShiftRosterMast = new ShiftRosterMast(Convert.ToString(HttpContext.Current.Session["Provider"]));

                while ((line = sr.ReadLine()) != null)
                {
                    linenumber++;
                    data = null;
                    EmpCode = 0;
                    ShiftId = 0;
                    data = line.Split(separator.ToCharArray());


                    #region empcodecheck

                    string Condition = "";
                    StringBuilder sb = new StringBuilder();

                    // Both session values must be present for matching to be restricted. Each is
                    // appended as an extra AND clause to GetEmpCode's query; otherwise no
                    // condition is added.
                    if (HttpContext.Current.Session["RestrictALL"] != null && HttpContext.Current.Session["AllowALL"] != null)
                    {
                        sb.Append(" And ");
                        sb.Append(Convert.ToString(HttpContext.Current.Session["RestrictALL"]));
                        sb.Append(" And ");
                        sb.Append(Convert.ToString(HttpContext.Current.Session["AllowALL"]));
                    }

                    Condition = sb.ToString();

                    

                    // Reset for each row so a failed match cannot reuse the previous employee's
                    // range.
                    dtFrom = new DateTime();
                    dtTo = new DateTime();

                    EmpCode = objUploadAttenData.GetEmpCode(data[0], ref dtFrom, ref dtTo, Condition);

                   
                    #endregion
                    if (EmpCode != 0)
                    {
                        iCurrentCol = 1;
                        for (int i = 0; i < lstdates.Count; i++)
                        {

                            iProcessed++;

                            // The approver check runs once per date, so an unapproved employee
                            // adds one log line and one processed count for each date column.
                            if (CallFrom == "HOD")
                            {
                                bool exists = dtHOD.AsEnumerable().Where(r => Convert.ToInt32(r["Code"]).Equals(EmpCode)).Count() > 0;

                                if (!exists)
                                {
                                    appendLogWeb(sbLog, "You are not a approver for Emp code " + data[0], linenumber);
                                    iCurrentCol++;
                                    continue;
                                }
                            }




                            #region shift and save
                            rosterdt = Convert.ToDateTime(lstdates[i]);
                            // Entries are saved only for dates between the dates GetEmpCode
                            // returned, inclusive. Dates outside the range are logged with the
                            // same message used for unknown employees.
                            if (dtFrom <= rosterdt && rosterdt <= dtTo)
                            {
                                ShiftId = 0;
                                ShiftId = objShiftRosterMast.getShiftId(data[iCurrentCol]);

                                if (ShiftId != 0)
                                {
                                    #region shift mapping check

                                    PayslipUserSetUp objUserSetup = null;
                                    bool IsFilterByGroupShift = false;

                                    objUserSetup = new PayslipUserSetUp(Convert.ToString(HttpContext.Current.Session["Provider"]));
                                    // Attendance settings and the employee's allowed shifts are
                                    // reloaded for every date cell. ShiftFilterAsAttenGroupShift
                                    // set to Y narrows the list by attendance group shift.
                                    objUserSetup.GetAttenSett();

                                    if (Convert.ToString(objUserSetup.ShiftFilterAsAttenGroupShift ?? "") == "Y")
                                    {
                                        IsFilterByGroupShift = true;
                                    }
                                    else
                                    {
                                        IsFilterByGroupShift = false;
                                    }

                                    DataTable dt = null;
                                    Shifts objShifts = new Shifts(Convert.ToString(HttpContext.Current.Session["Provider"]));
                                    dt = objShifts.BindEmployeeWiseShift(EmpCode, "Import Roster", false, IsFilterByGroupShift, "");

                                    // The shift must appear in that list by shiftid; otherwise the
                                    // cell is logged and skipped.
                                    bool ExistingRecord = dt.AsEnumerable().Where(r => Convert.ToInt32(r["shiftid"]).Equals(ShiftId)).Count() > 0;
                                    if (ExistingRecord == true)
                                    {
                                        #region save

                                        // A day-locked date ends the whole import, leaving earlier
                                        // saves in place.
                                        if (objShiftRosterMast.CheckDaylockEntryExist(EmpCode, lstdates[i]))
                                        {
                                            appendLogWeb(sbLog, "can not change shift for Daylock entry [Employee code: " + data[0] + " and Date : " + GlobalFunctions.FormatDate(lstdates[i], 6) + "]", linenumber);
                                            goto FunEnd;
                                        }

                                        if (objShiftRosterMast.chkRecordShiftTrans(EmpCode, lstdates[i]) == false)
                                        {
                                            if (objShiftRosterMast.saveImportShiftTrans(0, EmpCode, ShiftId, lstdates[i], IsAutoRecalecute) == true)
                                            {
                                                iRecordCreated++;
                                            }
                                            else
                                            {
                                                appendLogWeb(sbLog, "Record not saved", linenumber);
                                                goto FunEnd;
                                            }
                                        }
                                        else
                                        {
                                            if (IsUpdate == "Y")
                                            {
                                                if (objShiftRosterMast.deleteImportShiftTrans(EmpCode, lstdates[i]) == true)
                                                {
                                                    if (objShiftRosterMast.saveImportShiftTrans(0, EmpCode, ShiftId, lstdates[i], IsAutoRecalecute) == true)
                                                    {
                                                        iRecordCreated++;
                                                    }
                                                    else
                                                    {
                                                        appendLogWeb(sbLog, "Record not updated", linenumber);
                                                        goto FunEnd;
                                                    }

                                                }
                                                else
                                                {
                                                    appendLogWeb(sbLog, "Record not updated", linenumber);
                                                    goto FunEnd;
                                                }
                                            }
                                            else
                                            {
                                                appendLogWeb(sbLog, "Please select Update Existing Record to Update Record", linenumber);
                                                goto FunEnd;
                                            }
                                        }
                                        #endregion



                                    }
                                    else
                                    {

                                        appendLogWeb(sbLog, "Shift (" + data[iCurrentCol] + ") not mapped with employee code " + data[0], linenumber);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    appendLogWeb(sbLog, "Shift not found for code " + data[iCurrentCol], linenumber);

                                    
                                }
                            }
                            else
                            {
                                appendLogWeb(sbLog, "Employee not Found / Active / Does not belong to same branch / grade for code " + data[0], linenumber);
                            }
                            #endregion
                            iCurrentCol++;

                        }
                    }
                    else
                    {
                        appendLogWeb(sbLog, "Employee not Found / Active / Does not belong to same branch / grade for code " + data[0], linenumber);
                    }
                }
            }
            // Reaching here means the whole file was read, so msgtype becomes success even when
            // rows were logged. In that case msgLog points to the skipped rows.
            Message = "Processed record(s) : " + iProcessed + ", Saved Record(s) : " + iRecordCreated;
            if (MsgType == 0)
            {
                MsgType = 2;
            }
        }
        catch (Exception ex)
        {
            // After an exception, msg stays empty and msgtype stays 0. The log line carries the
            // exception text and the last row number read.
            appendLogWeb(sbLog, "Some error occured while processing " + ex.Message, linenumber);
        }
    // The log is appended only when it has text and LogFile resolves inside ErrorLog. If the
    // folder cannot be created, msg reports that.
    FunEnd:

        if (LogPath != string.Empty && LogFile != string.Empty && sbLog.ToString().Trim() != string.Empty
            && IsInsideFolder(LogPath, General.GetUserDataPath(Attendance_ErrorDocPath, LogFile)))
        {

            if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)) == false)
            {
                Message = "Can not create RosterUpload ErrorLog Directory !!";
            }

            using (StreamWriter sw = new StreamWriter(General.GetUserDataPath(Attendance_ErrorDocPath, LogFile), true))
            {
                sw.WriteLine(sbLog.ToString());
            }
        }

        if (sbLog.Length > 0)
        {
            StringBuilder sbLink = new StringBuilder();
            // A relative ../fdm.aspx is used because this HTML string goes to the client
            // untouched; no server control resolves it, so ~/ would not be expanded.
            sbLink.Append("../fdm.aspx?fpath=");
            sbLink.Append(General.EncodeData(Attendance_ErrorDocPath + LogFile));
            sbLink.Append("&fname=");
            sbLink.Append(General.EncodeData(Convert.ToString(LogFile)));

            LogMsg = "<a href=" + sbLink.ToString() + " target='_blank'>Click here</a> to Check error log file.";
        }


        return new
        {
            msg = Message,   //message to be prompted
            msgtype = MsgType, // 0 = Error , 1 = warning, 2 = Success
            msgLog = LogMsg // view log

        };


    }

    /// <summary>
    /// Static counterpart of appendLog for the web method, with the same line format. With a blank
    /// message it writes a fixed notice into the builder, and it swallows exceptions because there
    /// is no page to show a popup.
    /// </summary>
    private static void appendLogWeb(StringBuilder sb, string msg, int forLineNumber)
    {
        try
        {
            if (sb != null && msg.Trim() != string.Empty)
            {
                sb.Append(msg);
                if (forLineNumber >= 0)
                {
                    sb.Append(" @ line no. " + forLineNumber);
                }
                sb.Append(System.Environment.NewLine);
            }
            else
            {
                sb.Append("Can not write log messages");
            }
        }
        catch (Exception)
        {
        }
    }

    [WebMethod]
    public static string CheckProgress()
    {
        return string.Empty;
    }

    #endregion

    #region "File Check"

    /// <summary>
    /// An empty grid after binding, including one emptied by the filter, shows a No Files found
    /// notice.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No Files found", "Info");
        }
    }

    /// <summary>
    /// For the header row, sets column widths, fills the search-field list only while it is empty
    /// so later binds do not duplicate it, and relabels the header cells. For data rows, a
    /// non-blank creation time is shown as two GlobalFunctions.FormatDate renderings joined by a
    /// space.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cFileName].Width = new Unit(450, UnitType.Pixel);
                e.Row.Cells[cDateCreated].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cSize].Width = new Unit(10, UnitType.Pixel);

                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("File name", "FileName"));
                    cboFields.Items.Add(new ListItem("Date created", "DateCreated"));
                    cboFields.Items.Add(new ListItem("Size", "Size"));
                }


                e.Row.Cells[cFileName].Text = "File name";
                e.Row.Cells[cDateCreated].Text = "Date created";
                e.Row.Cells[cSize].Text = "Size";

            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // HtmlDecode turns an empty cell's &nbsp; into a non-breaking space, which Trim
                // removes before the emptiness test.
                if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cDateCreated].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 106);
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
    /// Paging rebinds from disk with the current filter, which also keeps the modal open.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            GridView1.PageIndex = e.NewPageIndex;
            showUploadedFiles();

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Lists every file in the upload folder, newest first, into a DataTable of string columns. It
    /// applies the search through DefaultView.RowFilter and binds the result to GridView1. The
    /// modal is shown on each call so it stays open across the postbacks that refresh it.
    /// </summary>
    private void showUploadedFiles()
    {
        try
        {
            string strPath = string.Empty;
            strPath = Attendance_DocPath;
            if (General.CheckDirectoryExists(General.GetUserDataPath(strPath)) == true)
            {
                string _filter = string.Empty;
                DateTime xdt;
                DirectoryInfo d = new DirectoryInfo(General.GetUserDataPath(strPath));
                FileInfo[] files = d.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();
                lblTotFile.Text = "Delete Uploaded File(s)";
                DataTable dt = new DataTable();
                dt.Columns.Add("FileName");
                dt.Columns.Add("DateCreated");
                dt.Columns.Add("Size");
                DataRow dr = null;
                if (files != null)
                {
                    if (files.Length > 0)
                    {
                        foreach (FileInfo fi in files)
                        {
                            dr = dt.NewRow();
                            dr["FileName"] = fi.Name;
                            dr["DateCreated"] = fi.CreationTime;
                            // Sizes of 1024 bytes or more show as whole kilobytes, rounded down.
                            // For example, 2047 bytes gives 1 KB and 1023 gives 1023 Bytes.
                            dr["Size"] = fi.Length > 1023 ? (fi.Length / 1024) + " KB" : fi.Length + " Bytes";
                            dt.Rows.Add(dr);

                        }
                        lblTotFile.Text = Convert.ToString("Delete Uploaded File(s) | Total : " + dt.Rows.Count);
                    }
                }
                if (txtSearch.Text.Trim() != string.Empty)
                {
                    if (cboFields.SelectedValue == "DateCreated")
                    {
                        if ((DateTime.TryParse(txtSearch.Text, out xdt) == true))
                        {
                            // A date search covers the whole day, from midnight to 23:59, written
                            // as RowFilter # literals. Text that does not parse as a date leaves
                            // the list unfiltered.
                            _filter = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + xdt.ToString("dd-MMM-yy") + " 00:00:00 # and " +
                                                cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + xdt.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            _filter = string.Empty;
                        }
                    }
                    else
                    {
                        // Other fields use a prefix LIKE on the value as text. Single quotes in
                        // the search text are doubled so the filter expression stays well formed.
                        _filter = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    _filter = string.Empty;
                }
                dt.DefaultView.RowFilter = _filter;
                GridView1.DataSource = dt.DefaultView;
                GridView1.DataBind();
                ModalPopupExtender1.Show();
            }
            else
            {
                Message.ShowError_UP(this, "* Fence directory not found.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }

    }

    /// <summary>
    /// Handles the modal's menu. Delete removes every checked file through DeleteFile and stops at
    /// the first failure, while Filter Data toggles the search view. ModalPopupExtender1.Show comes
    /// first so the popup stays visible after the postback, and fillDropDown at the end brings
    /// ddlFiles in line with any deletions.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            ModalPopupExtender1.Show();

            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chk = null;
                bool HasSelectedRecord = false;
                bool IsDeleted = true;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // File names come from the bound cell text, decoded from HTML, so names with
                    // special characters map back to the real file.
                    chk = (CheckBox)GridView1.Rows[i].Cells[cChk].FindControl("chkItem");
                    if (chk != null)
                    {
                        if (chk.Checked == true)
                        {
                            HasSelectedRecord = true;
                            IsDeleted = DeleteFile(General.GetUserDataPath(Attendance_DocPath, Server.HtmlDecode(GridView1.Rows[i].Cells[cFileName].Text).Trim()));

                            if (IsDeleted == false)
                            {
                                break;
                            }
                        }
                    }
                }

                if (HasSelectedRecord == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (IsDeleted == false)
                {
                    Message.ShowError_UP(this, "* File not deleted", "Error");
                }

                showUploadedFiles();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The toggle state lives in the text of Menu1.Items[1], leading space included.
                // Hiding the filter also clears the search so the full list returns.
                if (Menu1.Items[1].Text == " Filter Data")
                {
                    MultiView1.ActiveViewIndex = 0;
                    Menu1.Items[1].Text = " Hide Filter";
                }
                else if (Menu1.Items[1].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    Menu1.Items[1].Text = " Filter Data";
                    MultiView1.ActiveViewIndex = -1; 
                }
                showUploadedFiles();
            }
            fillDropDown();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Changing the search field clears the search text, so the list rebinds unfiltered.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        showUploadedFiles();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        showUploadedFiles();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        showUploadedFiles();

    }

    /// <summary>
    /// Opens the uploaded-files modal, filled from disk.
    /// </summary>
    protected void btnImpfile_Click(object sender, EventArgs e)
    {
        showUploadedFiles();
    }
   

    /// <summary>
    /// Resets only the filter view and menu text. The search text is kept and still applies the
    /// next time the list is bound.
    /// </summary>
    protected void imgClose_Click(object sender, ImageClickEventArgs e)
    {
        Menu1.Items[1].Text = " Filter Data";
        MultiView1.ActiveViewIndex = -1;

    }
    #endregion
}
