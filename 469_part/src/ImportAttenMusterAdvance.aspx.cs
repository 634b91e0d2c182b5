/*
 * Lets a user upload a delimited attendance file, then imports it row by row to edit and
 * recalculate daily attendance. btnUpload_Click validates the file and saves it under a
 * timestamped name kept in hdnUploadedFile, and ShowDocLink shows or hides the view, delete and
 * import controls from that hidden field. btnImport_Click runs ImportAttenMuster, which checks the
 * header, passes each data row through ValidateRecord and hands valid rows to DailyAttendance with
 * partial recalculation on. Errors collect as HTML fragments in one builder.
 * ProcessCompletionStatus then reports the saved count, writes the log as plain text to a file
 * with a download link, and clears the uploaded name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using BridaFen;
using System.Data.OleDb;
using System.IO;
using SpineAttendance;
using SpineCommon;
using HRUserSetup;
using Microsoft.VisualBasic;


public partial class Atten_ImportAttenMusterAdvance : System.Web.UI.Page
{
    #region "  Variable(s) / Constsnt(s) / Object(s) Declaration "

    /// <summary>
    /// ImportAttenMuster builds these service objects fresh on each import, passing the Session
    /// "Provider" value to those that take one. ValidateRecord reads objEmpInfo, objshift and
    /// objAttenInfo, so it must run only after that setup.
    /// </summary>
    private EmpInfo objEmpInfo = null;
    private DailyAttenInfo objAttenInfo = null;
    private ShiftRosterMast objshift = null;
    private DailyAttendance objAttendance = null;
    private AttendanceRecalculate objAttenRecalc = null;

    private CheckBox chk = null;
    /// <summary>
    /// Holds the log returned by ImportAttenMuster for the current postback;
    /// ProcessCompletionStatus converts it to plain text before writing it.
    /// </summary>
    String errLog = string.Empty;
    /// <summary>
    /// btnImport_Click resets these counters and passes them by ref into ImportAttenMuster, so
    /// during an import the method's ref parameters and these fields are the same variables.
    /// totalRecords counts every line read, header included.
    /// </summary>
    private int totalRecords = 0;
    private int savedRecords = 0;
    /// <summary>
    /// Result flag of the last ValidateRecord call; ImportAttenMuster resets it per line but acts
    /// on ValidateRecord's return value.
    /// </summary>
    private bool isEntryValid = true;
    private double dblTemp = 0;

    /// <summary>
    /// Per-row message buffer, recreated at the start of each ValidateRecord call and copied into
    /// the import log only when it is non-empty.
    /// </summary>
    private StringBuilder sbErrLog = null;

    //============== import field 

    private DateTime dtTemp;

    /// <summary>
    /// Zero-based positions of the seven fields in a split line, in the same order displayFormat
    /// shows: employee code 0, date 1, shift code 2, in time 3, out time 4, day lock 5, remark 6.
    /// </summary>
    private const int cDate = 1;
    private const int cInTime = 3;
    private const int cOutTime = 4;
    private const int cDaylock = 5;

    private const int cEmpTCode = 0;
    private const int cShiftCode = 2;
    private const int cRemarks = 6;







    //============== import field display value

    private const string clblEmpTCode = "Employee Code";
    /// <summary>
    /// Header labels a file must carry, compared case-insensitively after trimming. They also fill
    /// the Field column of the format table and decide which of its rows are highlighted as
    /// mandatory.
    /// </summary>
    private const string clblDate = "Date";
    private const string clblShiftCode = "Shift Code";
    private const string clblInTime = "In Time";
    private const string clblOutTime = "Out Time";
    private const string clblDayLock = "Day Lock";
    private const string clblRemark = "Remark";



    /// <summary>
    /// Virtual folders that General.GetUserDataPath resolves per user; an error log takes the
    /// uploaded file's timestamped name plus "_log.txt".
    /// </summary>
    String Attendance_DocPath = "/UploadData/AttenMuster/";
    String Attendance_ErrorDocPath = "/UploadData/AttenMuster/ErrorLog/";
    #endregion

    #region "  Events  "


    /// <summary>
    /// Message labels are cleared on every request; everything else runs only on first load.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // mnusr is kept as sent and rptType is decoded, so btnBack_Click can rebuild the
            // return URL from both.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPage.Value = Convert.ToString(Request["mnusr"] ?? "");
            }
            if (Convert.ToString(Request["rptType"] ?? "").Trim() != string.Empty)
            {
                hdnReportType.Value = General.DecodeData(Request["rptType"]);
            }

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblHeader.Text = lblHeader.Text + " (Edit with Recalculation - Import)";

            // The document link, delete button, import button and error-log panel stay hidden
            // until a file is uploaded; ShowDocLink shows the first three once hdnUploadedFile has
            // a name.
            lnkDoc.Visible = false;
            ImageButton3.Visible = false;
            btnImport.Visible = false;
            pnlErrorLink.Visible = false;

            hdnUploadFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
            hdnUploadErrorFilePath.Value = General.GetUserDataPath(Attendance_ErrorDocPath);

            displayFormat();
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";

            MultiView1.SetActiveView(lstView);
        }
    }
    /// <summary>
    /// Applies the theme in PreInit, the last page stage at which ASP.NET allows Page.Theme to be
    /// set.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Returns to the report page, re-encoding the decoded report type and passing the menu value
    /// back unchanged.
    /// </summary>
    protected void btnBack_Click(object sender, System.EventArgs e)
    {
        Response.Redirect("AttenMusterWithDetailsReport.aspx?rptType=" + General.EncodeData(hdnReportType.Value) + "&mnusr=" + hdnBackPage.Value);
    }
    /// <summary>
    /// Clears any earlier error-log link, then saves the chosen file and shows its controls. On any
    /// exception the exception is stored in GlobalFunctions.gException and the user is redirected
    /// to the error page.
    /// </summary>
    protected void btnUpload_Click(object sender, System.EventArgs e)
    {
        try
        {
            pnlErrorLink.Visible = false;
            lnkErrorLog.NavigateUrl = "";
            if (FileUpload1.HasFile)
            {
                if ((FileUpload1.FileName.Trim() != string.Empty))
                {
                    hdnUploadedFile.Value = string.Empty;
                    // The stored name is a stamp of day, month, year, 12-hour hour, minutes and
                    // seconds (format ddMMyyyyhhmmss), then an underscore, then the trimmed client
                    // file name: a 14-digit prefix followed by, for example, _report.csv.
                    String strTime = string.Format("{0:ddMMyyyyhhmmss}",System.DateTime.Now);
                    hdnUploadedFile.Value = strTime + "_" + FileUpload1.FileName.Trim();


                    System.IO.FileInfo fi = new System.IO.FileInfo(FileUpload1.FileName);

                    //******Validate Document
                    String errMsg = string.Empty;
                    // On failed validation the name is cleared, so ShowDocLink and
                    // btnImport_Click's guard both see no file.
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize= DocOption.Size.file2M,  DocExtensions = General.ImportExtensions1, DocLength = 100}, ref errMsg))
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError(this, errMsg, "Error");
                        return;
                    }

                    // Saves under the timestamped name inside the user's upload folder; on failure
                    // the name is cleared so no link or import button appears.
                    if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref errMsg))
                    {
                        Message.ShowError(this, errMsg, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    ShowDocLink();
                }
            }
            else
            {
                Message.ShowInfo(this, "Please select a file.", "Info");
            }
            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return;
        }
    }

    /// <summary>
    /// Deletes the uploaded file and clears the name and hides its controls only when the delete
    /// succeeds; a failed delete leaves them as they are.
    /// </summary>
    protected void ImageButton3_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }
    /// <summary>
    /// Sets the upload controls from hdnUploadedFile alone: a non-blank name shows the view link
    /// and the import and delete buttons, and a blank one hides them.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value.Trim() != string.Empty)
        {

            //Encrypt QueryString Parameters(Description text and filename)
            StringBuilder sbUrl = new StringBuilder();
            sbUrl.Remove(0, sbUrl.Length);
            // The link goes through fdm.aspx, with the virtual path and the bare file name each
            // passed through General.EncodeData; it opens in a new window.
            sbUrl.Append("~/fdm.aspx?fpath=");
            sbUrl.Append(General.EncodeData(Attendance_DocPath + Convert.ToString(hdnUploadedFile.Value)));
            sbUrl.Append("&fname=");
            sbUrl.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

            lnkDoc.Visible = true;
            lnkDoc.Target = "_blank";

            lnkDoc.NavigateUrl = sbUrl.ToString();
            lnkDoc.Text = "View Document";
            btnImport.Visible = true;
            ImageButton3.Visible = true;
        }
        else
        {
            btnImport.Visible = false;
            lnkDoc.Visible = false;
            ImageButton3.Visible = false;
        }
    }
    /// <summary>
    /// Returns true only when General.CheckFileExists_Delete succeeds. Blank or non-plain names
    /// return false without a message, and exceptions are caught and turned into false.
    /// </summary>
    private Boolean DeleteFile(string fileName)
    {
        try
        {
            string errMsg;
            if ((fileName.Trim() == string.Empty))
            { return false; }

            if (!IsPlainFileName(fileName))
            { return false; }

            errMsg = string.Empty;
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, fileName), ref errMsg))
            {
                Message.ShowError(this, errMsg, "Error");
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
    /// Accepts a value only when it has no character from Path.GetInvalidFileNameChars, which on
    /// Windows includes both directory separators, and is not made of dots and spaces alone.
    /// Example: "..\x.csv" fails on the backslash, and ".." trims to an empty string and fails the
    /// length test.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim().Trim('.').Length > 0;
    }


    /// <summary>
    /// The counters reset here are the fields passed by ref. ProcessCompletionStatus therefore
    /// reads whatever values ImportAttenMuster left, including partial counts from a run that
    /// caught an exception.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            // The hidden field comes back from the client, so the name is checked again with
            // IsPlainFileName before it is joined to the upload folder.
            if (hdnUploadedFile.Value.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
            {
                errLog = ImportAttenMuster(ref totalRecords, ref savedRecords, string.Empty);
                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowInfo(this, "Please upload a file to upload data.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reads the saved file line by line and returns an HTML-wrapped error log. totalRecords rises
    /// for every line, header included, and savedRecords rises only after an update reports no
    /// error. On an exception, one plain message replaces the log gathered so far.
    /// </summary>
    private String ImportAttenMuster(ref int totalRecords, ref int savedRecords, String csv_FilterCondition)
    {
        try
        {
            totalRecords = 0;
            savedRecords = 0;
            Boolean headerProcessing = false;
            StringBuilder errLog = new StringBuilder();

            String mEmpTCode = string.Empty;
            String mDate = string.Empty;
            String mShiftCode = string.Empty;
            String mInTime = string.Empty;
            String mOutTime = string.Empty;
            String mDayLock = string.Empty;
            String mRemarks = string.Empty;
            String mApprovedRemarks = string.Empty;
            int mEmpCode = 0;
            int mShiftID = 0;

            // The log always opens and closes with a div, so an import with no errors still
            // returns non-empty text; ProcessCompletionStatus strips the tags before deciding
            // whether to write a log file.
            errLog.Append("<div class='errLog'>");


            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            objshift = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            objAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objAttenRecalc = new AttendanceRecalculate();
            objAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
          
            FileInfo fi = new FileInfo(hdnUploadedFile.Value);

            
          

            

            // The delimiter follows the extension: comma for .csv, tab for .txt, and a space for
            // any other extension.
            char[] parser = new char[] { ' ' };
            if (fi.Extension.ToLower() == ".csv")
            {
                parser = new char[] { ',' };
            }
            else if (fi.Extension.ToLower() == ".txt")
            {
                parser = new char[] { '\t' };
            }

            // Reads from the user's upload folder under the stored name; the using block disposes
            // the reader even when the header check breaks out of the loop.
            using (StreamReader sr = new StreamReader(General.GetUserDataPath(Attendance_DocPath , hdnUploadedFile.Value)))
            {
                while (!sr.EndOfStream)
                {
                    mEmpTCode = string.Empty;
                    mDate = string.Empty;
                    mShiftCode = string.Empty;
                    mInTime = string.Empty;
                    mOutTime = string.Empty;
                    mDayLock = string.Empty;
                    mRemarks = string.Empty;
                    mApprovedRemarks = string.Empty;
                    
                    DateTime From = new DateTime();

                    totalRecords = totalRecords + 1;
                    isEntryValid = true;

                    // Splits on the single delimiter with no quoting, so a line must yield exactly
                    // seven pieces. A .csv remark that contains a comma yields more pieces, and
                    // the line is logged as invalid.
                    string[] rows = sr.ReadLine().Split(parser);

                     if (rows.Length == 7)
                    {
                        dtTemp = new DateTime();
                        // The first seven-field line must be the header. The non-short-circuit |
                        // compares every column, and any mismatch logs one message and breaks out
                        // of the loop, ending the import with nothing saved.
                        if (headerProcessing == false)
                        {
                            if (
                                (rows[cEmpTCode].ToLower().Trim() != clblEmpTCode.ToLower() ) |
                                 (rows[cDate].ToLower().Trim() != clblDate.ToLower()) |
                                (rows[cShiftCode].ToLower().Trim() != clblShiftCode.ToLower() ) |
                                (rows[cInTime].ToLower().Trim() != clblInTime.ToLower() ) |
                                (rows[cOutTime].ToLower().Trim() != clblOutTime.ToLower() ) |
                                (rows[cDaylock].ToLower().Trim() != clblDayLock.ToLower() ) |
                                (rows[cRemarks].ToLower().Trim() != clblRemark.ToLower()))
                            {
                                errLog.Append("! Invalid Header column Name or column Sequence ");
                                errLog.Append("<br/>");
                                break;
                            }
                            else
                            {
                                // Every later line is treated as data.
                                headerProcessing = true;
                            }
                        }
                        else
                        {


                            /******Mandatory Field*******/
                            mEmpTCode = Convert.ToString(rows[cEmpTCode] ?? "").Trim();
                            mDate = Convert.ToString(rows[cDate] ?? "").Trim();
                            mShiftCode = Convert.ToString(rows[cShiftCode] ?? "").Trim();
                            mInTime = Convert.ToString(rows[cInTime] ?? "").Trim();
                            mOutTime = Convert.ToString(rows[cOutTime] ?? "").Trim();
                            mDayLock = Convert.ToString(rows[cDaylock] ?? "").Trim();
                            mRemarks = Convert.ToString(rows[cRemarks] ?? "").Trim();

                         

                            // ValidateRecord appends its own messages and fills mEmpCode and
                            // mShiftID by ref; the parsed values reach the recalculation object
                            // only when it returns true.
                            if (ValidateRecord(mEmpTCode, mDate, mShiftCode, mInTime, mOutTime, mDayLock, mRemarks, errLog, totalRecords, ref mEmpCode, ref mShiftID))
                            {
                                objAttenRecalc.ShiftId=mShiftID;
                                objAttenRecalc.InTime=Convert.ToDateTime(mInTime);
                                objAttenRecalc.OutTime=Convert.ToDateTime(mOutTime);
                                 objAttenRecalc.Dt = Convert.ToDateTime(mDate);
                                 objAttenRecalc.Remarks = Convert.ToString(mRemarks ?? "").Trim();

                                
                                 // dt joins the year, month and day of the row date with the hour
                                 // and minute of the in time, seconds zero. Example: an in time
                                 // that parses to 09:45 on any day gives the row date at 09:45:00,
                                 // passed as the last argument of UpdateDailyAttendance2015.
                                 DateTime dt = new DateTime(Convert.ToDateTime(mDate ?? "").Year, Convert.ToDateTime(mDate ?? "").Month, Convert.ToDateTime(mDate ?? "").Day,
                                     Convert.ToDateTime(Convert.ToString(mInTime ?? "")).Hour, Convert.ToDateTime(Convert.ToString(mInTime ?? "")).Minute, 0);



                                 // ValidateRecord has already limited this value to yes or no,
                                 // case-insensitive, so yes maps to 1 and no to 0.
                                 objAttenRecalc.DayLock=Convert.ToByte(mDayLock.Trim().ToLower() == "yes" ? 1 : 0);

                                  // Both properties are set on objAttendance before the update
                                  // call, which receives the objAttenRecalc just filled for this
                                  // row.
                                  objAttendance.doPartialRecalc=true;
                                 objAttendance.objAttendanceRecalculate=objAttenRecalc;

                                 objAttendance.UpdateDailyAttendance2015(Convert.ToInt32(mEmpCode),
                                 objAttenRecalc.Dt, "", new DateTime?(dt));

                                // A non-empty errorMsg keeps the row out of savedRecords, and
                                // nothing is added to the log for it.
                                if (objAttendance.errorMsg != "")
                                {
                                    continue;
                                }
                                savedRecords = savedRecords + 1;
                            }

                        }
                    }
                    else
                    {
                        // A line that does not split into seven fields before any header is
                        // accepted is logged as an invalid header and marks the header as
                        // processed, so the lines after it are read as data. Later such lines are
                        // logged as invalid rows, each with its line number.
                        if (headerProcessing == false)
                        {
                            errLog.Append("! Invalid Header row : ");
                            headerProcessing = true;
                        }
                        else
                        {
                            errLog.Append("! Invalid row : ");
                        }
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                }
            }
            errLog.Append("</div>");
            return errLog.ToString();

        }
        catch (Exception ex)
        {
            // Any exception ends the import and the returned text replaces the log, while the ref
            // counters keep the counts reached so far.
            return "Some error occured while processing import data";

        }

    }

    /// <summary>
    /// Runs every check group for one data row, collecting all messages in sbErrLog instead of
    /// stopping at the first, and returns true only when none was added. It resolves the employee
    /// and shift codes to ids through objEmpInfo and objshift and hands them back by ref, with 0
    /// when not found. Any exception returns false without writing this row's messages.
    /// </summary>
    private Boolean ValidateRecord(String mEmpTCode, String mDate, String mShiftCode, String mInTime,
         String mOutTime, String mDayLock, String mRemarks, StringBuilder sbFinalErrLog,
        int TotalRecord, ref int mEmpCode, ref int mShiftID)
    {
        try
        {

            isEntryValid = true;
            mEmpCode = 0;
            mShiftID = 0;


            dtTemp = new DateTime();
            dblTemp = 0;

            //******Error Log
            sbErrLog = new StringBuilder();

            if (mEmpTCode == string.Empty)
            {
                sbErrLog.Append(" * Employee Code can not blank.");
            }
            else
            {
                if (mEmpTCode != "")
                {
                    // The 10-character limit matches Text(10) in displayFormat; only codes within
                    // it are looked up, and an id of 0 means no match.
                    if (mEmpTCode.Trim().Length > 10)
                    { sbErrLog.Append("  * can not save Employee Code too long. "); }
                    else
                    {
                        mEmpCode = objEmpInfo.GetEmpCode(mEmpTCode, "");
                       
                        if (mEmpCode == 0)
                        {
                            sbErrLog.Append(" * Emp Code not found.");
                        }
                       
                    }
                }
            }
          

           

            //=========================Shift Roster ID

            if (mShiftCode == string.Empty)
            {
                sbErrLog.Append(" * Shift Code can not blank.");
            }
            else
            {
                if (mShiftCode != "")
                {
                    // Shift codes may have at most 2 characters, matching Text(2) in the format
                    // table; a getShiftId result of 0 counts as not found.
                    if (mShiftCode.Trim().Length > 2)
                    {
                        sbErrLog.Append("  * can not save Shift Code too long. ");
                    }
                    else
                    {
                        mShiftID = objshift.getShiftId(mShiftCode);
                        if (mShiftID == 0)
                        {
                            sbErrLog.Append(" * Shift Code not found.");
                        }
                        
                    }
                }
            }


            if (mDate == string.Empty)
            {
                sbErrLog.Append(" * Date can not blank. ");
            }
            else
            {


                // The date and time checks are nested, so each runs only after the earlier ones
                // pass: date, in time, out time, then order. Information.IsDate accepts any string
                // that converts to a date, so the formats named in the messages describe what is
                // asked for, not all that is accepted.
                if (!Information.IsDate(mDate))
                {
                    sbErrLog.Append(" * Date should be in dd-MMM-yy format. ");
                }
                else
                {
                    if (mInTime == string.Empty)
                    {
                        sbErrLog.Append(" * In Time can not blank. ");
                    }
                    else
                    {
                        if (!Information.IsDate(mInTime))
                        {
                            sbErrLog.Append(" * In Time should be in dd-MMM-yy hh:mm format. ");
                        }
                        else
                        {
                            // A time of exactly 00:00 is rejected because hour and minute are both
                            // 0; 00:01 or 13:00 pass.
                            if (Convert.ToDateTime(mInTime).Hour <= 0 && Convert.ToDateTime(mInTime).Minute <= 0)
                            {
                                sbErrLog.Append(" * In Time Hour(s)/Minute(s) should not be Zero.");
                            }
                            else
                            {

                                if (mOutTime == string.Empty)
                                {
                                    sbErrLog.Append(" * Out Time can not blank. ");
                                }
                                else
                                {
                                    if (!Information.IsDate(mOutTime))
                                    {
                                        sbErrLog.Append(" * Out Time should be in dd-MMM-yy hh:mm format. ");
                                    }
                                    else
                                    {
                                        if (Convert.ToDateTime(mOutTime).Hour <= 0 && Convert.ToDateTime(mOutTime).Minute <= 0)
                                        {
                                            sbErrLog.Append(" * Out Time Hour(s)/Minute(s) should not be Zero.");
                                        }
                                        else
                                        {

                                            // Compares full date-times, so equal in and out times
                                            // pass; only an in time later than the out time is
                                            // rejected.
                                            if (Convert.ToDateTime(mInTime) > Convert.ToDateTime(mOutTime))
                                            {
                                                sbErrLog.Append(" * In time can not be greater than Out Time. ");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }



            if (mDayLock == "")
            {
                sbErrLog.Append(" * Day Lock can not blank. ");
            }
            else
            {
                // Day lock is compared after trimming and lower-casing, so YES, yes and No all
                // pass.
                if (!(mDayLock.Trim().ToLower() == "yes" || mDayLock.Trim().ToLower() == "no"))
                {
                    sbErrLog.Append(" * Day Lock should be Yes/No. ");
                }
            }


            // The remark checks and the attendance checks form one chain: a remark over 50
            // characters, or one that fails General.SpecialChars, means the attendance lookups in
            // the else branches are not run for that row.
            if (mRemarks != "" && mRemarks.Length > 50)
            { sbErrLog.Append(" * can not save Remark too long. "); }
            else
            {
                if ((mRemarks != "" && !General.SpecialChars(mRemarks.Trim())))
                {
                    sbErrLog.Append(" * Special characters are not allowed in Remark. ");
                }
                else if (!objAttenInfo.IsRecordExistsInMuster_PartialRecal(mEmpCode, Convert.ToDateTime(mDate), true))
                {
                    sbErrLog.Append(" * Can not imported as Attendance not available ");
                }
                else
                {
                    // DayLock is read from objAttenInfo only after
                    // IsRecordExistsInMuster_PartialRecal on the same object returned true for
                    // this employee and date; a value of 1 blocks the row.
                    if (objAttenInfo.DayLock == 1)
                    {
                        sbErrLog.Append(" * Can not imported as Day is locked. ");
                    }
                }
            }



            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;

                sbFinalErrLog.Append("Error at Line No. ");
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
    /// Reports savedRecords against totalRecords minus 1 for the header line. Example: a header and
    /// 5 data lines give totalRecords 6, and with three successful updates the message reads "3
    /// record(s) saved out of 5".
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowSuccess(this, ("" + (savedRecords + ("" + (" record(s) saved out of " + ("" + (totalRecords - 1)))))), "Success");


        string ErrorDocumentPath = General.GetUserDataPath(Attendance_ErrorDocPath, (hdnUploadedFile.Value + "_log.txt"));

        // Each <br/> becomes a line break and the non-greedy regex removes every remaining tag,
        // such as the wrapping div, so a log with no messages trims to empty and no file is
        // written.
        errLog = errLog.Replace("<br/>", System.Environment.NewLine);
        errLog = System.Text.RegularExpressions.Regex.Replace(errLog, "<.*?>", string.Empty);


        if (errLog.Trim() != string.Empty)
        {
            try
            {

                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }

                // File.AppendText creates the log file, or appends to an existing one with the
                // same name.
                using (StreamWriter Tex = File.AppendText(ErrorDocumentPath))
                {
                    Tex.WriteLine(errLog);

                    // The link must be built before hdnUploadedFile is cleared below, because
                    // ShowErrorLogLink reads that field rather than its argument.
                    ShowErrorLogLink(ErrorDocumentPath);
                }
            }
            catch (Exception socketEx)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }
        // Clearing the name hides the import and delete controls, so each upload can be imported
        // once.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// The argument only decides whether the link is shown. The URL is rebuilt from
    /// Attendance_ErrorDocPath and hdnUploadedFile plus "_log.txt", encoded the same way as the
    /// upload link.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                //Encrypt QueryString Parameters(Description text and filename)
                StringBuilder sbUrl = new StringBuilder();
                sbUrl.Append("~/fdm.aspx?fpath=");
                sbUrl.Append(General.EncodeData(Attendance_ErrorDocPath + hdnUploadedFile.Value + "_log.txt"));
                sbUrl.Append("&fname=");
                sbUrl.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = sbUrl.ToString();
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
    /// Builds a seven-row table that describes the import columns in file order and renders it as
    /// HTML into ltrFileFormatDisp; on any exception the literal shows "N.A".
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtbllist = new DataTable();
            DataRow dr = null;
            string str = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            str = "File Format Structure";
            dtbllist.Columns.Add("No.");
            dtbllist.Columns.Add("Field");
            dtbllist.Columns.Add("Type and Size");
            dtbllist.Columns.Add(clblRemark);
            dr = dtbllist.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblEmpTCode;
            dr["Type and Size"] = "Text(10)";
            dr[clblRemark] ="";
            dtbllist.Rows.Add(dr);

            dr = dtbllist.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblDate;
            dr["Type and Size"] = clblDate;
            dr[clblRemark] = "dd-MMM-yy ";
            dtbllist.Rows.Add(dr);

            dr = dtbllist.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblShiftCode;
            dr["Type and Size"] = "Text(2)";
            dr[clblRemark] ="";
            dtbllist.Rows.Add(dr);

           

            dr = dtbllist.NewRow();
            dr["No."] = "4";
            dr["Field"] = clblInTime;
            dr["Type and Size"] = "Date and Time";
            dr[clblRemark] = "dd-MMM-yy hh:mm";
            dtbllist.Rows.Add(dr);


            dr = dtbllist.NewRow();
            dr["No."] = "5";
            dr["Field"] = clblOutTime;
            dr["Type and Size"] = "Date and Time";
            dr[clblRemark] = "dd-MMM-yy  hh:mm";
            dtbllist.Rows.Add(dr);



            dr = dtbllist.NewRow();
            dr["No."] = "6";
            dr["Field"] = clblDayLock;
            dr["Type and Size"] = "Text(3)";
            dr[clblRemark] = "Yes/No";
            dtbllist.Rows.Add(dr);


            dr = dtbllist.NewRow();
            dr["No."] = "7";
            dr["Field"] = clblRemark;
            dr["Type and Size"] = "Text (50)";
            dr[clblRemark] = "";
            dtbllist.Rows.Add(dr);

            if (dtbllist != null)
            {
                if (dtbllist.Rows.Count > 0)
                {
                    StringBuilder sbDisp = new StringBuilder();
                    sbDisp.Append("<table class='tableBordered' width='400px'>");
                    sbDisp.Append("<tr>");
                    sbDisp.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sbDisp.Append("Import File Structure <span style='font-size: 15px'> ");

                    sbDisp.Append(" </span>");
                    sbDisp.Append("</td>");
                    sbDisp.Append("</tr>");
                    sbDisp.Append("<tr >");
                    sbDisp.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sbDisp.Append(" Mandatory Fields</td>");
                    sbDisp.Append("</tr>");

                    //Header

                    sbDisp.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < dtbllist.Columns.Count; i++)
                    {
                        sbDisp.Append("<td style='white-space: nowrap;'>");
                        sbDisp.Append(Convert.ToString(dtbllist.Columns[i].ColumnName ?? ""));
                        sbDisp.Append("</td>");
                    }
                    sbDisp.Append("</tr>");



                    //show data

                    for (int i = 0; i < dtbllist.Rows.Count; i++)
                    {

                        // Rows whose Field is one of these six labels get the highlighted
                        // background that the legend marks as mandatory; Remark is the only plain
                        // row.
                        if (
                           Convert.ToString(dtbllist.Rows[i][dtbllist.Columns[1].ColumnName]) == clblEmpTCode ||
                            Convert.ToString(dtbllist.Rows[i][dtbllist.Columns[1].ColumnName]) == clblShiftCode ||
                            Convert.ToString(dtbllist.Rows[i][dtbllist.Columns[1].ColumnName]) == clblInTime ||
                            Convert.ToString(dtbllist.Rows[i][dtbllist.Columns[1].ColumnName]) == clblOutTime ||
                            Convert.ToString(dtbllist.Rows[i][dtbllist.Columns[1].ColumnName]) == clblDayLock ||
                            Convert.ToString(dtbllist.Rows[i][dtbllist.Columns[1].ColumnName]) == clblDate
                           )
                        {
                            sbDisp.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sbDisp.Append("<tr>");
                        }
                        for (int j = 0; j < dtbllist.Columns.Count; j++)
                        {
                            sbDisp.Append("<td>");
                            sbDisp.Append(Convert.ToString(dtbllist.Rows[i][dtbllist.Columns[j].ColumnName]));
                            sbDisp.Append("</td>");
                        }
                        sbDisp.Append("</tr>");
                    }
                  
                    sbDisp.Append("</table>");
                    ltrFileFormatDisp.Text = sbDisp.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    #endregion



}
