/*
 * Imports a daily attendance muster from an uploaded tab-separated or comma-separated file, and
 * deletes previously imported rows for a date range. The uploaded file is saved under a per-user
 * folder, and its name is kept in hidden fields that later postbacks read back. The import checks
 * the header, then each data line: it resolves the employee, checks the attendance types against a
 * table cached in view state, and then saves or logs a reason. All messages for one import are
 * collected in a shared log buffer, written to an error log file next to the data, and offered as
 * a link. A second view builds SQL filter fragments from selected grades, branches, departments
 * and other lists, and passes them to the delete call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using System.Text;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using SpineCommon;
using SpineAttendance;

public partial class Atten_ImportRoster : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Created fresh at the start of each import and used to turn the first column of a line into
    /// an employee code, along with joining and leaving dates.
    /// </summary>
    UploadAttenData objUploadAttenData = null;
    ShiftRosterMast objShiftRosterMast = null;
    /// <summary>
    /// Reassigned by several handlers (type lookup, import, delete), each using the current session
    /// provider, so no instance carries over between postbacks.
    /// </summary>
    DailyAttenInfo dailyAttenInfo = null;
    /// <summary>
    /// Log buffer for the current import; btnImport_Click replaces it on every run, and the
    /// validation helpers append to it, so they only work while an import is in progress.
    /// </summary>
    StringBuilder sbLog = null;

    /// <summary>
    /// Virtual folders that General.GetUserDataPath resolves; the error log folder sits below the
    /// upload folder, so a log can share its data file's name without clashing.
    /// </summary>
    string Attendance_DocPath = "/UploadData/AttenMuster/";
    string Attendance_ErrorDocPath = "/UploadData/AttenMuster/ErrorLog/";
    #region "Methods"

    /// <summary>
    /// Adds one message line, with " @ line no. N" when the line number is zero or above; callers
    /// pass -1 for file-level messages such as header errors. Example: ("Invalid Date", 3) gives
    /// "Invalid Date @ line no. 3".
    /// </summary>
    void appendLog(StringBuilder sb, string msg, int forLineNumber)
    {
        try
        {
            if (sb != null && msg.Trim() != string.Empty)
            {
                sb.Append(msg);
                if (forLineNumber >= 0)
                {
                    sb.Append(" @ line no. ");
                    sb.Append(forLineNumber);
                }
                sb.Append(Environment.NewLine);
            }
            else
            {
                // A missing buffer or blank message is reported on the page, not appended.
                Message.ShowError_UP(this, "* Can not write log messages", "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Appends the whole log text to the error log file named in hdnLogFile, creating the folder
    /// first; nothing is written when the text is blank or the log path was never set on first
    /// load.
    /// </summary>
    void logMessageToOutPut(string msg)
    {
        try
        {
            if (hdnLogPath.Value != string.Empty && hdnLogFile.Value != string.Empty && IsPlainFileName(hdnLogFile.Value) && msg.Trim() != string.Empty)
            {
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)) == false)
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                // The true argument opens the file in append mode, so repeated imports of the same
                // file add to one log.
                using (StreamWriter w = new StreamWriter(General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value), true))
                {
                    w.WriteLine(msg);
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
    /// Checks that a file is chosen and is a bare file name, then picks the field separator from
    /// its last three characters. The separator comes back through the ref parameter and is only
    /// set when the method returns true.
    /// </summary>
    bool ValidateImportFile(ref string separator)
    {
        try
        {
            bool flag = true;
            if (hdnFile.Value.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please upload OR select file", "Error");
                flag = false;
            }
            else if (IsPlainFileName(hdnFile.Value) == false)
            {
                Message.ShowError_UP(this, "* Invalid file name, cannot process further", "Error");
                flag = false;
            }
            else
            {
                // The match is exact and case-sensitive: "roster.txt" gives a tab, "roster.csv" a
                // comma, and "roster.CSV" is rejected as an invalid format.
                if (hdnFile.Value.Substring(hdnFile.Value.Length - 3) == "txt") { separator = "\t"; }
                else if (hdnFile.Value.Substring(hdnFile.Value.Length - 3) == "csv") { separator = ","; }
                else
                {
                    Message.ShowError_UP(this, "* Invalid file format!, cannot process further", "Error");
                    flag = false;
                }
            }
            return flag;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Requires the first six header cells to be exactly the expected titles in order; extra
    /// columns after the sixth are accepted. Failures go to the log with no line number.
    /// </summary>
    bool ValidateHeaderRow(string separator, string headerLine, List<DateTime> lstRosterDates)
    {
        bool flag;
        string[] strArray;

        try
        {
            flag = true;
            strArray = null;

            strArray = headerLine.Split(separator.ToCharArray());

            // Fewer than six cells usually means the wrong separator, for example a comma file
            // named .txt, which splits into a single cell.
            if (strArray.Length < 6)
            {
                appendLog(sbLog, "Please check the file, all columns are mandatory ", -1);
                flag = false;
                return flag;
            }

            // The else-if chain stops at the first wrong title, so only one header problem is
            // logged per import.
            if (strArray[0] != "Employee Code") { appendLog(sbLog, "Please check the file" + strArray[0], -1); flag = false; }
            else if (strArray[1] != "Date") { appendLog(sbLog, "Please check the file" + strArray[1], -1); flag = false; }
            else if (strArray[2] != "User Type1") { appendLog(sbLog, "Please check the file" + strArray[2], -1); flag = false; }
            else if (strArray[3] != "Portion") { appendLog(sbLog, "Please check the file" + strArray[3], -1); flag = false; }
            else if (strArray[4] != "User Type2") { appendLog(sbLog, "Please check the file" + strArray[4], -1); flag = false; }
            else if (strArray[5] != "OT Hours") { appendLog(sbLog, "Please check the file" + strArray[5], -1); flag = false; }

            return flag;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Runs every field check on one data line and keeps going after a failure, so all problems for
    /// the line are logged together; returns true only when none failed. The mapped internal type
    /// codes come back through the two ref parameters.
    /// </summary>
    private bool ValidateRow(string mdate, string mUdatype1, string mPortion, string mUdatype2, string mOtHrs, int LineNo, ref string SpineType1, ref string SpineType2)
    {
        try
        {
            bool flag = true;
            DateTime tdate;
            DataTable dt = null;
            // The type table is loaded once on first page load; if it was empty or missing, every
            // User Type1 other than blank is logged as invalid.
            if (this.ViewState["DtAttenType"] != null)
            {
                dt = (DataTable)ViewState["DtAttenType"];
            }
            if (mdate == string.Empty)
            {
                appendLog(sbLog, "Please check file date can not be blank", LineNo);
                flag = false;
            }
            else
            {
                // The date must be two-digit day and month and a four-digit year separated by
                // slashes, parsed with the invariant culture, so a single-digit day fails.
                if (!DateTime.TryParseExact(mdate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tdate))
                {
                    appendLog(sbLog, "Invalid Date", LineNo);
                    flag = false;
                }
            }
            int rowno;
            if (mUdatype1 == string.Empty)
            {
                appendLog(sbLog, "User Type1 can not be blank", LineNo);
                flag = false;
            }
            else
            {
                if (dt != null)
                {
                    if (mUdatype1 == "---")
                    {
                        appendLog(sbLog, "Invalid User Type1, User Type1 can not be ---", LineNo);
                        flag = false;
                    }
                    else
                    {
                        try
                        {
                            // Select returns the matching rows; when none match, indexing [0]
                            // throws and the catch logs the type as invalid, so the rowno check
                            // only covers an IndexOf miss.
                            rowno = dt.Rows.IndexOf(dt.Select("UserAttenType='" + mUdatype1 + "'")[0]);
                            if (rowno < 0)
                            {
                                appendLog(sbLog, "Invalid User Type1", LineNo);
                                flag = false;
                            }
                            else
                            {
                                SpineType1 = Convert.ToString(dt.Rows[rowno]["SpineType"]);
                            }
                        }
                        catch (Exception)
                        {
                            appendLog(sbLog, "Invalid User Type1", LineNo);
                            flag = false;
                        }
                    }
                }
                else
                {
                    appendLog(sbLog, "Invalid User Type1", LineNo);
                    flag = false;
                }
            }
            if (mUdatype2 == string.Empty)
            {
                appendLog(sbLog, "User Type2 can not be blank", LineNo);
                flag = false;
            }
            else
            {
                // "---" in User Type2 means no second type and is passed through as its own mapped
                // value instead of being looked up.
                if (mUdatype2 != "---")
                {
                    if (dt != null)
                    {
                        try
                        {
                            rowno = dt.Rows.IndexOf(dt.Select("UserAttenType='" + mUdatype2 + "'")[0]);
                            if (rowno < 0)
                            {
                                appendLog(sbLog, "Invalid User Type2", LineNo);
                                flag = false;
                            }
                            else
                            {
                                SpineType2 = Convert.ToString(dt.Rows[rowno]["SpineType"]);
                            }
                        }
                        catch (Exception)
                        {
                            appendLog(sbLog, "Invalid User Type2", LineNo);
                            flag = false;
                        }
                    }

                }
                else { SpineType2 = mUdatype2; }
            }
            if (Convert.ToString(mPortion) == "")
            {
                appendLog(sbLog, "Portion can not be blank", LineNo);
                flag = false;
            }
            else
            {
                // Val reads the leading number and yields 0 for text such as "abc", so non-numeric
                // portions are reported as not greater than zero.
                if (Microsoft.VisualBasic.Conversion.Val(mPortion) <= 0)
                {
                    appendLog(sbLog, "Portion should be greater than zero", LineNo);
                    flag = false;
                }
            }

            if (Convert.ToString(mOtHrs) == "")
            {
                appendLog(sbLog, "OT Hours can not be blank", LineNo);
                flag = false;
            }
            else
            {
                if (Microsoft.VisualBasic.Conversion.Val(mOtHrs) < 0)
                {
                    appendLog(sbLog, "OT Hours should be greater than or equal to zero", LineNo);
                    flag = false;
                }
            }

            // The type and portion rules together: at least one type must be real, portion "0.50"
            // needs both types, and portion "1.00" needs Type2 (or Type1) to be "---". Example:
            // "1.00, P, ---" passes, "0.50, P, A" passes, "1.00, P, A" is rejected.
            if (mUdatype1 == "---" && mUdatype2 == "---")
            {
                appendLog(sbLog, "Please check User Type 1 and User Type 2, both type can not be ---", LineNo);
                flag = false;
            }
            else
            {
                if (mPortion == "1.00" && mUdatype1 == "---" && mUdatype2 == "---")
                {
                    appendLog(sbLog, "Please check User Type 2, type 2 should be ---", LineNo);
                    flag = false;
                }
            }
            // These comparisons are exact strings, so they apply only when the file writes "0.50"
            // or "1.00" literally.
            if (mPortion == "0.50" && (mUdatype1 == "---" || mUdatype2 == "---"))
            {
                appendLog(sbLog, "For Portion 0.50 User Type 1 or User Type 2, can not be ---", LineNo);
                flag = false;
            }
            if (mPortion == "1.00" && (mUdatype1 != "---" && mUdatype2 != "---"))
            {
                appendLog(sbLog, "Portion Can not be 1", LineNo);
                flag = false;
            }
            
            // Format checks are done separately so their own messages are logged alongside the
            // rule messages above.
            if (ValidatePortion(mPortion, LineNo)==false)
            {
                flag = false;
            }

            if (ValidateHrs(Convert.ToString(mOtHrs), LineNo) == false)
            {
                flag = false;
            }

            return flag;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Accepts a portion whose value is at most 1, not zero, and whose part after the decimal point
    /// is 0 or 50. Examples: "0.50" and "1.00" pass; "0.5" fails because its fraction part is 5;
    /// "1" has no decimal point, so indexing the split throws and "Invalid Portion Format" is
    /// logged.
    /// </summary>
    public bool ValidatePortion(string pPortion, int lineNo)
    {
        try
        {
            if (Convert.ToDouble(pPortion) > 1)
            {
                appendLog(sbLog, "Portion Can be either 1.00 or 0.50", lineNo);
                return false;
            }
            if (Convert.ToDouble(pPortion) == 0)
            {
                appendLog(sbLog, "Portion Can be either 1.00 or 0.50", lineNo);
                return false;
            }
            // The text after the point is read as a number, so "1.00" and "1.0" both count as a
            // whole portion.
            if (Convert.ToDouble(pPortion.ToString().Split('.')[1]) == 0)
            {

            }
            else
            {
                if(Convert.ToInt32(pPortion.ToString().Split('.')[1])==50)
                {

                }
                else
                {
                    appendLog(sbLog, "Portion Can be either 1.00 or 0.50", lineNo);
                    return false;
                }
            }            
            return true;
        }
        catch (Exception)
        {
            appendLog(sbLog, "Invalid Portion Format ", lineNo);
            return false;
        }

    }

    /// <summary>
    /// Treats the digits after the point as minutes, so "2.30" means two hours thirty minutes and
    /// passes, "2.75" fails. A value with no point, such as "2", throws on the index and is logged
    /// as an invalid format.
    /// </summary>
    public bool ValidateHrs(string pHrs, int lineNo)
    {
        try
        {

            if (Convert.ToInt32(pHrs.ToString().Split('.')[1]) > 59)
            {
                appendLog(sbLog, "Minutes in O.T. is valid from 0 to 59", lineNo);
                return false;
            }
            return true;
        }
        catch (Exception)
        {
            appendLog(sbLog, "Invalid OT Hours Format ", lineNo);
            return false;
        }
    }

    #endregion

    #region "Events"

    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, before controls are built, or ASP.NET rejects the
        // change.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e) 
    {
        // Clears messages on every request so text from an earlier postback is not shown again.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]??""),"- Muster Import");
        // Setup runs only on the first request; hidden field values and the cached type table then
        // carry over through view state.
        if (this.IsPostBack == false)
        {
            General.GetCurrentEmp();
            // The CallFor value is decoded and compared case-insensitively; "hr" also triggers a
            // role check. Without CallFor, hdnCallFrom stays empty, so the import skips the
            // approver check and the delete filter adds no hr session conditions.
            if (Request.QueryString["CallFor"] != null)
            {
                if (General.DecodeData(Convert.ToString(Request.QueryString["CallFor"]??"")).Trim().ToLower() == "hr")
                {
                    General.ValidateRoleEmp("3,4");
                    hdnCallFrom.Value = "hr";
                }
                else
                {
                    hdnCallFrom.Value = "hod";
                }
            }
            // Stored in a hidden field because the upload handler builds the saved file name from
            // it.
            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
            hdnFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
            hdnLogPath.Value = General.GetUserDataPath(Attendance_ErrorDocPath);

            pnlDocumentViewDelete.Visible = false;
            // Builds the sample file link through fdm.aspx with encoded path and name.
            StringBuilder strPath = new StringBuilder();
            strPath.Append("~/fdm.aspx?fpath=");
            strPath.Append(General.EncodeData(Attendance_DocPath + "AttenMusterImport.txt"));
            strPath.Append("&fname=");
            strPath.Append(General.EncodeData("AttenMusterImport.txt"));

            lnkSampleData.NavigateUrl = strPath.ToString();
            lnkSampleData.Text = "Click here";
            // The type table must be cached before any import, since ValidateRow reads it from
            // view state.
            FillDatatableforAttenType();
            // Called with null arguments just to reset file selection and hide the file panel.
            btnReset_Click(null, null);            
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
            mulTivew1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Saves an uploaded file under a new unique name and shows its view and delete links. Each
    /// check that fails shows a message and returns; the name is cleared on most failures so a
    /// later import cannot pick up a file that was never saved.
    /// </summary>
    protected void btnUploadFile_Click(object sender, EventArgs e)
    {
        try
        {
            string fUploaded = string.Empty;

            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    // Clears any earlier selection first, so a failed upload does not leave the
                    // old file active.
                    setFileNames(string.Empty);
                    string dt = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);

                    // The stored name is a prefix, the employee code, a timestamp and the original
                    // name, so two users uploading the same file get different names.
                    setFileNames("AttenMuster_" + hdnEmpTCode.Value + "_" + dt + "_" + FileUpload1.FileName.Trim());

                    FileInfo finfo = new FileInfo(FileUpload1.FileName);
                    // Checks the combined name, since an uploaded name can hold characters not
                    // allowed in a file name.
                    if (IsPlainFileName(hdnFile.Value) == false)
                    {
                        Message.ShowError(this, "Invalid file name.", "Error");
                        setFileNames(string.Empty);
                        return;
                    }
                    // With a timestamp to the second, a clash means the same user uploaded the
                    // same name within the same second.
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnFile.Value)))
                    {
                        Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                        setFileNames(string.Empty);
                        return;
                    }

                    String sErrMsg = string.Empty;

                    // Size, allowed extensions and name length are checked by the shared helper;
                    // sErrMsg carries its reason back for display.
                    if (General.ValidateUploadDocument(FileUpload1, hdnFile.Value, new DocOption { DocSize = DocOption.Size.Excel, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref sErrMsg) == false)
                    {
                        Message.ShowError(this, sErrMsg, "Error");
                        return;
                    }

                    // Creates the upload folder when needed and writes the file; sErrMsg again
                    // carries the failure reason.
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnFile.Value), ref sErrMsg) == false)
                    {
                        Message.ShowError(this, sErrMsg, "Error");
                        setFileNames(string.Empty);
                        return;
                    }

                    ShowFileLink();
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a file.", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the view and delete links for the current data file and its log, each only when the
    /// file exists on disk. The whole panel is hidden when no valid file name is set.
    /// </summary>
    private void ShowFileLink()
    {
        StringBuilder strPath;
        try
        {
            if (hdnFile.Value.Trim() != string.Empty && IsPlainFileName(hdnFile.Value))
            {
                //##############################################Existing Document
                if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnFile.Value)))
                {
                    // The link passes the encoded virtual path and name to fdm.aspx and opens in a
                    // new window.
                    strPath = new StringBuilder();
                    strPath.Append("~/fdm.aspx?fpath=");
                    strPath.Append(General.EncodeData(Attendance_DocPath + hdnFile.Value));
                    strPath.Append("&fname=");
                    strPath.Append(General.EncodeData(Convert.ToString(hdnFile.Value)));

                    lnkFile.Target = "_blank";
                    lnkFile.Text = hdnFile.Value;
                    lnkFile.NavigateUrl = strPath.ToString();
                    lnkFile.Text = "View File";
                    lnkFile.Visible = true;
                    imgDelFile.Visible = true;
                }
                else
                {
                    lnkFile.Visible = false;
                    imgDelFile.Visible = false;
                }

                //################################################Error Log

                if (IsPlainFileName(hdnLogFile.Value) && General.CheckFileExists(General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value)))
                {
                    strPath = new StringBuilder();
                    strPath.Append("~/fdm.aspx?fpath=");
                    strPath.Append(General.EncodeData(Attendance_ErrorDocPath + hdnLogFile.Value));
                    strPath.Append("&fname=");
                    strPath.Append(General.EncodeData(Convert.ToString(hdnLogFile.Value)));

                    lnkLog.Target = "_blank";
                    lnkLog.Text = hdnLogFile.Value;
                    lnkLog.NavigateUrl = strPath.ToString();
                    lnkLog.Text = "View Log";
                    lnkLog.Visible = true;
                    imgDelLog.Visible = true;
                }
                else
                {
                    lnkLog.Visible = false;
                    imgDelLog.Visible = false;
                }

                // The panel stays visible even when only one of the two files exists, with the
                // missing one's links hidden.
                pnlDocumentViewDelete.Visible = true;
            }
            else
            {
                pnlDocumentViewDelete.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Deletes the data file and, only if that worked, its log too, then clears the selection and
    /// refreshes the links. An invalid stored name becomes an empty path, which DeleteFile rejects
    /// without a message.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        string sFile = string.Empty;
        sFile = IsPlainFileName(hdnFile.Value) ? General.GetUserDataPath(Attendance_DocPath, hdnFile.Value) : string.Empty;
        if (DeleteFile(sFile) == true)
        {
            sFile = IsPlainFileName(hdnLogFile.Value) ? General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value) : string.Empty;
            DeleteFile(sFile);
            setFileNames(string.Empty);
            ShowFileLink();
        }
    }

    /// <summary>
    /// Deletes only the log; the data file stays selected so it can be imported again.
    /// </summary>
    protected void imgDelLog_Click(object sender, ImageClickEventArgs e)
    {
        string sFile;
        sFile = IsPlainFileName(hdnLogFile.Value) ? General.GetUserDataPath(Attendance_ErrorDocPath, hdnLogFile.Value) : string.Empty;
        if (DeleteFile(sFile) == true)
        {
            ShowFileLink();
        }
    }

    /// <summary>
    /// Accepts a name only if it is non-blank, has no characters invalid in a file name, contains
    /// no folder part, and is not made only of dots. Examples: "a.csv" passes; "." and ".." fail on
    /// the dot rule.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        if (string.IsNullOrWhiteSpace(fileName) || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            return false;
        }
        return fileName == Path.GetFileName(fileName) && fileName.Trim('.').Length > 0;
    }

    /// <summary>
    /// Returns true when the helper reports success; an empty path returns false silently, and a
    /// helper failure shows its message and returns false.
    /// </summary>
    private bool DeleteFile(string file)
    {
        bool function_return = false;
        try
        {
            if (file.Trim() == "")
            {
                return false;
            }
            string sErrMsg = string.Empty;
            if (General.CheckFileExists_Delete(file, ref sErrMsg) == false)
            {
                Message.ShowError(this, sErrMsg, "Error");
                return false;
            }

            return true;
        }
        catch (Exception)
        {
            return function_return;
        }
    }

    /// <summary>
    /// Reads the selected file line by line and saves one muster entry per valid line. recordNumber
    /// counts every data line (the first line after the header is 1) and is the line number in the
    /// log; TotalrecordNumber counts lines whose employee was found; SavedrecordNumber counts
    /// successful saves. Any exception ends the loop, and lines saved before it stay saved.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        int recordNumber = 0;
        int TotalrecordNumber = 0;
        int SavedrecordNumber = 0;

        // A fresh buffer per run, so the validation helpers write only this import's messages.
        sbLog = new StringBuilder();

        bool flag = true;

        try
        {
            string separator, headerLine, dataLine, mudatype1, mudatype2, mdate, mSpineType1, mSpineType2, mPortion, mOTHrs;
            separator = string.Empty;
            headerLine = string.Empty;
            dataLine = string.Empty;
            mudatype1 = string.Empty;
            mudatype2 = string.Empty;
            mdate = string.Empty;
            mSpineType1 = string.Empty;
            mSpineType2 = string.Empty;
            mPortion = string.Empty;
            mOTHrs = string.Empty;
            DataTable tmpDt = null;
            DataSet ds;
            // For a department-head caller, the list of employees they approve is loaded once and
            // checked for each line.
            if (hdnCallFrom.Value == "hod")
            {
                ds = BridaFen.SearchData.HODEmployeeList("", 4, General.GetCurrentEmp(), Convert.ToString(HttpContext.Current.Session["Provider"]), "");
                tmpDt = ds.Tables[0];
            }        
            string[] dataLineArr;
            DateTime Srdate = DateTime.MinValue, ERdate = DateTime.MinValue;
            List<DateTime> lstRosterDates = new List<DateTime>();
            int emp_code = 0;
            int counterTimeIn = 1, counterTimeOut = 0;

            MusterSaveDetails mRecord = null;
            MusterData mdata = null;

            // File and header failures jump to L2, which skips the success message but still
            // writes and shows the log.
            if (ValidateImportFile(ref separator) == false) { goto L2; }

            using (StreamReader sr = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnFile.Value)))
            {
                // The first line must be the header; later lines are data.
                headerLine = sr.ReadLine();

                if (ValidateHeaderRow(separator, headerLine, lstRosterDates) == false)
                { goto L2; }

                // The service objects are created only after the header passes, so a bad header
                // makes no data calls.
                objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
                objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
                dailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));

                mRecord = new MusterSaveDetails();
                mdata = new MusterData();

                // Lines are split with no quote handling, so a field holding the separator shifts
                // the later columns.
                while ((dataLine = sr.ReadLine()) != null)
                {
                    flag = true;
                    // Counted before any check, so line numbers in the log match data line
                    // positions even for skipped lines.
                    recordNumber++;
                    mRecord = new MusterSaveDetails();

                    mRecord.IsMusterImport = true;

                    dataLineArr = null;
                    emp_code = 0;
                    dataLineArr = dataLine.Split(separator.ToCharArray());
                    // A zero result means the employee was not found; the joining and leaving
                    // dates come back through the ref parameters.
                    emp_code = objUploadAttenData.GetEmpCode(Convert.ToString(dataLineArr[0]), ref Srdate, ref ERdate, "");
                    mudatype1 = string.Empty;
                    mudatype2 = string.Empty;
                    mdate = string.Empty;
                    mSpineType1 = string.Empty;
                    mSpineType2 = string.Empty;
                    mPortion = string.Empty;
                    mOTHrs = string.Empty;

                    mRecord.HasAltAttenType = 1;
                    mRecord.HasOtDetails = 1;

                    // A line with fewer than six fields throws on the column index here, and the
                    // outer catch ends the whole import.
                    if (emp_code != 0)
                    {
                        counterTimeIn = 1;
                        TotalrecordNumber++;
                        counterTimeOut = 0;
                        mdate = Convert.ToString(dataLineArr[1]);
                        mudatype1 = Convert.ToString(dataLineArr[2]);
                        mPortion = Convert.ToString(dataLineArr[3]);
                        mudatype2 = Convert.ToString(dataLineArr[4]);
                        mOTHrs = Convert.ToString(dataLineArr[5]);

                        if (hdnCallFrom.Value == "hod")
                        {
                            // The employee must appear in the approver list's Code column, else
                            // the line is logged and not saved.
                            bool result = tmpDt.AsEnumerable().Where(c => Convert.ToInt32(c["Code"]).Equals(emp_code)).Count() > 0;
                            if (result == false)
                            {
                                appendLogWeb(sbLog, "You are not a approver for Emp code " + dataLineArr[0], recordNumber);
                                flag = false;
                            }
                        }

                        if (flag == true)
                        {

                            // An invalid line is skipped; ValidateRow has already logged why.
                            if (ValidateRow(mdate, mudatype1, mPortion, mudatype2, mOTHrs, recordNumber, ref mSpineType1, ref mSpineType2) == false) { continue; }

                            mdata = new MusterData();

                            DateTime d3 = DateTime.MinValue;
                            // Cannot fail here because ValidateRow already parsed the same string
                            // with the same format.
                            DateTime.TryParseExact(mdate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d3);

                            mdata.Dt = d3;
                            mdata.emp_code = emp_code;
                            mdata.UDAType1 = mudatype1;
                            mdata.UDAType2 = mudatype2;
                            mdata.DAType1 = mSpineType1;
                            mdata.DAType2 = mSpineType2;
                            mdata.OtHrs = Convert.ToDecimal(mOTHrs);
                            mdata.nOtHrs = 0;
                            mdata.Portion = Convert.ToDecimal(mPortion);
                            // Taken from the checkbox, so every line in one run gets the same lock
                            // setting.
                            mRecord.LockData = Convert.ToByte( chkDaylock.Checked ? 1 : 0);

                            mRecord.lstMusterData = new List<MusterData>();
                            mRecord.lstMusterData.Add(mdata);

                            // The checks run in order: locked day, clearing existing attendance
                            // for the day, joining date, leaving date, then save. Each failure
                            // logs a reason with the employee column and line number, and only a
                            // save counts toward SavedrecordNumber.
                            if (dailyAttenInfo.IsRecordExistsInDailyAttenForImport(emp_code, d3, true))
                            {
                                appendLog(sbLog, "Can not import data, as day is locked " + dataLineArr[0], recordNumber);
                            }
                            else if (dailyAttenInfo.DeleteAttenDataForImport(emp_code, d3) == false)
                            {
                                appendLog(sbLog, "Can not import data, as data reprocess failed " + dataLineArr[0], recordNumber);
                            }
                            else if (Convert.ToString(Srdate) != "" && Srdate > d3)
                            {
                                appendLog(sbLog, "Can not import data, as Date must be grater then or equal to Employee joining date " + dataLineArr[0], recordNumber);
                            }
                            else if (Convert.ToString(ERdate) != "" && ERdate < d3)
                            {
                                appendLog(sbLog, "Can not import data, as Employee has left " + dataLineArr[0], recordNumber);
                            }
                            else
                            {
                                // Each save sends a one-item list for a single day.
                                if (dailyAttenInfo.SaveAttenMusterDataForMultipleDays(mRecord) == false)
                                {
                                    appendLog(sbLog, "Can not import data " + dataLineArr[0], recordNumber);
                                }
                                else
                                {
                                    SavedrecordNumber++;
                                }
                            }
                        }
                    }
                    else { appendLog(sbLog, "Employee not Found / Active for code " + dataLineArr[0], recordNumber); }
                }
            }

            // Shown after a full pass even when some lines failed; the log handling below then
            // adds an error prompt.
            Message.ShowSuccess_UP(this, "Processed record(s) : " + TotalrecordNumber + "<br/>Saved Record(s) : " + SavedrecordNumber, "Success");
        }
        catch (Exception ex)
        {
            // Ends the import with the exception text, tagged with the line that was being read.
            appendLog(sbLog, "Some error occured while processing " + ex.Message, recordNumber);
        }
        // Reached on every path, so the log file is written whether the run finished, failed
        // validation or threw.
        L2:
        logMessageToOutPut(sbLog.ToString());
        // Any logged message counts as an error, so a run whose only log lines are skipped rows
        // still shows the prompt and the log link.
        if (sbLog.Length > 0)
        {
            ShowFileLink();
            Message.ShowError_UP(this, "* Check log file for error", "Error");
            if (this.lblMsg.Text.Trim() == "") { lblMsg.Text = ""; }
        }
    }

    /// <summary>
    /// Selects the first list entry, clears the file names and hides the file panel.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        if (ddlFiles.Items.Count > 0)
        {
            ddlFiles.SelectedIndex = 0;
        }
        setFileNames(string.Empty);
        ShowFileLink();
    }

    /// <summary>
    /// Makes the chosen entry the current file and derives its log name.
    /// </summary>
    protected void ddlFiles_SelectedIndexChanged(object sender, EventArgs e)
    {
        setFileNames(ddlFiles.SelectedValue);
        ShowFileLink();
    }

    /// <summary>
    /// Stores the data file name and derives the log name by replacing the last four characters
    /// with ".txt". Example: "x.csv" gives "x.txt"; for a .txt upload both names are equal, but the
    /// log lives in the error log folder.
    /// </summary>
    private void setFileNames(string fileName)
    {
        if (fileName.Trim() != string.Empty)
        {
            hdnFile.Value = fileName;
            hdnLogFile.Value = fileName.Substring(0, (fileName.Length - 4)) + ".txt";
        }
        else
        {
            hdnFile.Value = string.Empty;
            hdnLogFile.Value = string.Empty;
        }
    }

    /// <summary>
    /// Caches the type table in view state only when it has rows, so an empty result leaves the
    /// cache unset.
    /// </summary>
    private void FillDatatableforAttenType()
    {
        DataTable dt = null;
        dailyAttenInfo = new DailyAttenInfo(Convert.ToString(this.Session["Provider"]));
        dt = dailyAttenInfo.GetDaTypeDetailsForMusterImport();
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                this.ViewState["DtAttenType"] = dt;
            }
        }
    }

    /// <summary>
    /// Same formatting as appendLog, but static and quiet: any exception is swallowed and no page
    /// message is shown.
    /// </summary>
    static void appendLogWeb(StringBuilder sb, string msg, int forLineNumber)
    {
        try
        {
            if (sb != null && msg.Trim() != string.Empty)
            {
                sb.Append(msg);
                if (forLineNumber >= 0)
                {
                    sb.Append(" @ line no. ");
                    sb.Append(forLineNumber);
                }
                sb.Append(Environment.NewLine);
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

    #endregion
  
    /// <summary>
    /// Returns to the muster page with the caller role re-encoded; an unknown role sends an empty
    /// CallFor.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        string Menucode = Convert.ToString(Request["mnusr"] ?? "");
        string mstatus = "";
        if (hdnCallFrom.Value == "hr")
        {
            mstatus = General.EncodeData("hr");
        }
        else if (hdnCallFrom.Value == "hod")
        {
            mstatus = General.EncodeData("hod");
        }
        Response.Redirect("~/Atten/AttendanceMuster.aspx?CallFor="+mstatus+"&mnusr=" + Menucode);
    }

    /// <summary>
    /// Switches to the delete view with all filters and dates cleared.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Delete Imported Records");
        btnClear_Click(null, null);
        mulTivew1.ActiveViewIndex = 1;
    }
    protected void btnbackDel_Click(object sender, EventArgs e)
    {
        mulTivew1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Deletes imported attendance in the date range for employees matching the filters. Dates are
    /// checked with General.ValidateDate before Convert.ToDateTime parses them.
    /// </summary>
    protected void btnDel_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* From date can not be blank", "Error");
                return;
            }
            if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* To date can not be blank.", "Error");
                return;
            }
            if (General.ValidateDate(txtFromDate.Text) == false)
            {
                Message.ShowError_UP(this, "* From date should be in dd-MMM-yy format.", "Error");
                return;
            }
            if (General.ValidateDate(txtToDate.Text) == false)
            {
                Message.ShowError_UP(this, "* To date should be in dd-MMM-yy format.", "Error");
                return;
            }
            dailyAttenInfo = new DailyAttenInfo(Convert.ToString(this.Session["Provider"]));
            // The checkbox inverts the flag: checking it passes false.
            Boolean delimpdaylock = true;
            if (chkDeleteImpDayLockData.Checked == true)
            {
                delimpdaylock = false;
            }
            // The filter includes the remark condition, so only rows marked as imported by this
            // page are targeted; the returned count is not used.
            int i = dailyAttenInfo.DeleteAttendanceData(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), GetFilterCondition(true), "1", delimpdaylock, false,"");
            // Failure is read from the service's ex property, not from an exception.
            if (dailyAttenInfo.ex != null) { Message.ShowError_UP(this, "* Unable to Delete records", "Error"); return; }
            Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");

        }

        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Builds a string of " and column in (...)" fragments for each non-empty selection, to be
    /// appended to a WHERE clause. Text codes are quoted by BuiltSqlString, and numeric ids are
    /// filtered by BuiltSqlNumberString.
    /// </summary>
    private string GetFilterCondition(bool includeRemarkFilter = false)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            if (lGrade.Text != "")
                sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            if (lBranch.Text != "")
                sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            if (lDept.Text != "")
                sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            if (lDivision.Text != "")
                sb.Append(" and empinfo.divisionid in (" + BuiltSqlNumberString(lDivision.Text) + ")");
            if (lGroup.Text != "")
                sb.Append(" and empinfo.Groupid in (" + BuiltSqlNumberString(lGroup.Text) + ")");
            if (lCategory.Text != "")
                sb.Append(" and empinfo.Categoryid in (" + BuiltSqlNumberString(lCategory.Text) + ")");
            if (lUnit.Text != "")
                sb.Append(" and empinfo.Unitid in (" + BuiltSqlNumberString(lUnit.Text) + ")");
            if (lEmp.Text != "")
                sb.Append(" and empinfo.emp_code in (" + BuiltSqlNumberString(lEmp.Text) + ")");
            // For hr callers, both session conditions are added together, and only when both are
            // present.
            if (hdnCallFrom.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["AllowALL"]));
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
            // Limits matches to rows saved with this page's remark text.
            if (includeRemarkFilter == true)
            {
                sb.Append(" AND Dailyatten.Remarks = 'Attendance Muster Import' ");
            }
            return sb.ToString();

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals, doubling any single quote. Example: "A,B'C"
    /// gives "'A','B''C'". Empty entries are dropped by the split.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            string sqlFilterStr;
            string[] TempArra = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string single in TempArra)
            {
                // Each item is followed by a comma, so the result always ends in one trailing
                // comma while at least one item exists.
                sb.Append("'" + single.Replace("'", "''") + "',");
            }
            if (sb.ToString() != "")
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            // Drops that trailing comma.
            sqlFilterStr = sb.ToString().Substring(0, sb.ToString().Length - 1);
            return sqlFilterStr;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Keeps only entries that parse as whole numbers, written back in canonical form. Example: "
    /// 12, x,7" gives "12,7".
    /// </summary>
    private string BuiltSqlNumberString(string mStr)
    {
        List<string> lstNumbers = new List<string>();
        long number;
        foreach (string single in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(single.Trim(), out number))
            {
                lstNumbers.Add(number.ToString());
            }
        }
        // With no numbers left, "NULL" makes the clause "in (NULL)", which matches no rows.
        if (lstNumbers.Count == 0)
        {
            return "NULL";
        }
        return string.Join(",", lstNumbers);
    }

    /// <summary>
    /// Copies the selected grade list into its label, clears the employee selection, trims one
    /// leading and one trailing comma, and rebuilds the filter. Example: ",3,5," becomes "3,5".
    /// Unlike the other list handlers, the filter is rebuilt even when the list is empty.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A value of just "," becomes empty here, and the return leaves the filter as it
                // was.
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the grade handler, but the filter is rebuilt only when the branch list is
    /// not empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for departments: copy, clear employees, trim edge commas, rebuild when not
    /// empty.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for divisions, whose ids later go through the numeric builder.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern for groups.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee selection handler; it keeps the other filters and rebuilds the condition after
    /// trimming edge commas.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Resets every filter value, its label, the built condition, both dates and the lock checkbox.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            txtFromDate.Text = "";
            txtToDate.Text = "";
            chkDeleteImpDayLockData.Checked = false;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Stores the exception for the error page and redirects without passing false, so the current
    /// response ends at the redirect, unlike the other handlers here.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

}
