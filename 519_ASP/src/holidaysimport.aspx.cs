/*
 * Uploads a holiday list file and imports it row by row into the holiday master. An upload click
 * validates the chosen file and saves it into the Holidays user-data folder under a timestamped
 * name, kept in hdnUploadedFile across postbacks. A later import click reads that stored file,
 * checks the header, validates each row and saves it through a Holidays object unless it is a
 * duplicate or exceeds the mandatory-holiday limit. It then shows a saved count and writes the
 * stripped error text to a log file with a download link. Upload must come before import, and
 * import resets the page to the upload state when it completes.
 */
using System;
using System.IO;
using System.Text;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using SpineCommon;
using HRUserSetup;
using SpineAttendance;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

public partial class Atten_HolidaysImport : System.Web.UI.Page
{
    #region Object & Variables Declaration

    /// <summary>
    /// Created once per import in ImportHolidays and reused for every row; its properties are
    /// overwritten for each line before saving.
    /// </summary>
    Holidays objHolidays = null;

    /// <summary>
    /// Holds the HTML-marked error text returned by ImportHolidays; ProcessCompletionStatus
    /// converts it to plain text for the log file.
    /// </summary>
    string errLog = string.Empty;

    /// <summary>
    /// Counts every line read, header included; btnImport_Click subtracts one before reporting so
    /// the summary counts data rows only.
    /// </summary>
    int totalRecords = 0;

    /// <summary>
    /// Incremented each time SaveHolidays is called for a row.
    /// </summary>
    int savedRecords = 0;

    /// <summary>
    /// Folder name used for the upload, delete and log paths and as the path prefix in fdm.aspx
    /// links.
    /// </summary>
    private string Attendance_DocPath = "Holidays";
    #endregion
    
    #region Constants

    /// <summary>
    /// The four header labels are compared case-insensitively against the file's first line and
    /// reused in the format table and validation messages.
    /// </summary>
    const string clblCalendarName = "Calendar Name";
    const string clblDate = "Date";
    const string clblHolidayName = "Holiday Name";
    const string clblHolidayType = "Holiday Type";

    //Field Position
    const int cClaName = 0;
    /// <summary>
    /// Column positions in the order ImportHolidays reads csvValues[0] to csvValues[3].
    /// </summary>
    const int cDate = 1;
    const int cHolidayName = 2;
    const int cHolidayType = 3;

    #endregion

    #region Page Event

    /// <summary>
    /// Message labels are cleared on every request; the rest runs only on first load and prepares
    /// the page in its no-file-uploaded state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // The title is built from the mnusr query value, or from an empty string when it is
            // absent.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Holiday Master Import");

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Kept so btnback_Click can return to the holiday list with the same menu query.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // ---------- Start Get Holidays set for Year ------------------ //
            PayslipUserSetUp setUpObj = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // MaxPaidHolidays is read after GetAttenSett runs on the session's provider.
            setUpObj.GetAttenSett();
            
            // Stored in a hidden field so the import postback can compare mandatory counts against
            // it without reloading settings.
            hdnTotalHolidaySetting.Value = Convert.ToString(setUpObj.MaxPaidHolidays);
            // ---------- End Get Holidays set for Year ------------------ //

            btnImport.Visible = false;
            // No file is pending yet, so delete and error-log controls stay hidden until
            // ShowDocLink or ShowErrorLogLink shows them.
            imgDelFile.Visible = false;
            pnlErrorlnk.Visible = false;

            //================ Code to Display File Attachment Format =====================
            displayFormat();

            // File Upload Path
            hdnUploadFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
            hdnUploadErrorFilePath.Value = General.GetUserDataPath(Attendance_DocPath);

            // Displays the session's size text only; the size actually enforced comes from the
            // DocOption passed in btnUpload_Click.
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";

            // Set Active View to Current Record
            MultiView1.SetActiveView(lstImpHolidays);
        }
    }

    /// <summary>
    /// Setting Theme To Page
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme has to be assigned during PreInit; ASP.NET does not accept it later in the
        // page life cycle.
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region Control Event

    /// <summary>
    /// Stores the chosen file under a unique name and, on success, switches the page to the
    /// uploaded state through ShowDocLink.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // Clears any earlier pending name and error-log link so a failed upload leaves no stale
        // state behind.
        hdnUploadedFile.Value = string.Empty;
        pnlErrorlnk.Visible = false;
        lnkErrorLog.NavigateUrl = string.Empty;
        if (FileUpload1.HasFile)
        {
            if (FileUpload1.FileName.Trim() != string.Empty)
            {
                // ddMMyyyyhhmmss yields 14 digits using the 12-hour hh with no AM/PM marker.
                string dtStamp = string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now);
                // The stored name is "Holidays_" + stamp + "_" + original file name; ShowDocLink
                // later removes the "Holidays_" part for display.
                hdnUploadedFile.Value = ("Holidays_" + dtStamp + "_" + FileUpload1.FileName).Trim();

                FileInfo fileInfo = new FileInfo(FileUpload1.FileName);

                // An existing file with the same stamped name is reported and the pending name is
                // cleared, so Import stays hidden.
                if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowInfo(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                    hdnUploadedFile.Value = string.Empty;
                }
                else
                {
                    string message = string.Empty;
                    // These options are handed to ValidateUploadDocument together with the stamped
                    // name.
                    DocOption docOption = new DocOption();
                    docOption.DocSize = DocOption.Size.Size500;
                    docOption.DocExtensions = General.ImportExtensions1;
                    docOption.DocLength = 100;
                    // Validation runs first and saving only follows if it passes; each failure
                    // shows its message through Message.ShowError.
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, docOption, ref message))
                    {
                        Message.ShowError(this, message, "Error");
                    }
                    else if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref message))
                    {
                        Message.ShowError(this, message, "Error");
                        hdnUploadedFile.Value = string.Empty;
                    }
                    else
                        ShowDocLink();

                }
            }
        }
        else
        {
            // Reached when no file was posted with the request.
            Message.ShowInfo(this, "* Please select a file.", "Info");
        }
    }

    /// <summary>
    /// Runs the import on the pending file and reports results; any unhandled exception sends the
    /// user to ErrorPage.aspx.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;

            // IsPlainFileName rejects names containing path characters or equal to "." or "..", so
            // the read stays inside the Holidays folder.
            if (hdnUploadedFile.Value.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
            {
                errLog = ImportHolidays(ref totalRecords, ref savedRecords, string.Empty);
                if (totalRecords > 1)
                {
                    totalRecords--;
                    ProcessCompletionStatus();
                }
            }
            else
            {
                Message.ShowError(this, "* Please upload a file to upload data.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // endResponse false lets the current request finish instead of aborting the thread.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Back Button Clicked
    /// </summary>
    protected void btnback_Click(object sender, EventArgs e)
    {
        // Returns to the holiday list, carrying the menu query saved on first load.
        Response.Redirect("~/Atten/Holidays.aspx?" + hdnBackPageMnu.Value, false);
    }

    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // The pending name is cleared only if deletion succeeds; on failure the page stays in the
        // uploaded state.
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }

    #endregion

    #region Private Function

    /// <summary>
    /// Renders the expected file layout as an HTML table into ltrFileFormatDisp; the DataTable only
    /// feeds the markup loop.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable formatDisp = new DataTable();
            DataRow dr = null;
            string formatTableHeader = string.Empty;

            ltrFileFormatDisp.Text = string.Empty;

            formatTableHeader = "File Format Structure";

            formatDisp.Columns.Add("No.");
            formatDisp.Columns.Add("Field");
            formatDisp.Columns.Add("Type and Size");
            formatDisp.Columns.Add("Remark");

            dr = formatDisp.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblCalendarName;
            dr["Type and Size"] = "Text(20)";
            dr["Remark"] = "";
            formatDisp.Rows.Add(dr);

            dr = formatDisp.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblDate;
            // The Type and Size cell for the date row shows the Date label itself.
            dr["Type and Size"] = clblDate;
            dr["Remark"] = "MM/DD/YYYY";
            formatDisp.Rows.Add(dr);

            dr = formatDisp.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblHolidayName;
            dr["Type and Size"] = "Text(30)";
            dr["Remark"] = "";
            formatDisp.Rows.Add(dr);

            dr = formatDisp.NewRow();
            dr["No."] = "4";
            dr["Field"] = clblHolidayType;
            dr["Type and Size"] = "Text";
            dr["Remark"] = "Mandatory/Optional";
            formatDisp.Rows.Add(dr);

            if (formatDisp != null)
            {
                if (formatDisp.Rows.Count > 0)
                {
                    StringBuilder sbFileFormat = new StringBuilder();
                    sbFileFormat.Append("<table class='tableBordered' width='400px'>");
                    sbFileFormat.Append("<tr>");
                    sbFileFormat.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sbFileFormat.Append("Holiday Master Import<span style='font-size: 15px'> ");
                    sbFileFormat.Append(" </span>");
                    sbFileFormat.Append("</td>");
                    sbFileFormat.Append("</tr>");

                    sbFileFormat.Append("<tr >");
                    sbFileFormat.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sbFileFormat.Append(" Mandatory Fields</td>");
                    sbFileFormat.Append("</tr>");

                    sbFileFormat.Append("<tr style='font-weight:bold;'>");
                    for (int colCount = 0; colCount < formatDisp.Columns.Count; colCount++)
                    {
                        sbFileFormat.Append("<td style='white-space: nowrap;'>");
                        sbFileFormat.Append(Convert.ToString(formatDisp.Columns[colCount].ColumnName ?? ""));
                        sbFileFormat.Append("</td>");
                    }
                    sbFileFormat.Append("</tr>");

                    for (int rowCount = 0; rowCount < formatDisp.Rows.Count; rowCount++)
                    {
                        // All four rows match one of the header labels, so each gets the green
                        // mandatory-field background.
                        if (Convert.ToString(formatDisp.Rows[rowCount][formatDisp.Columns[1].ColumnName]) == clblCalendarName || 
                            Convert.ToString(formatDisp.Rows[rowCount][formatDisp.Columns[1].ColumnName]) == clblDate ||  
                            Convert.ToString(formatDisp.Rows[rowCount][formatDisp.Columns[1].ColumnName]) == clblHolidayName ||
                            Convert.ToString(formatDisp.Rows[rowCount][formatDisp.Columns[1].ColumnName]) == clblHolidayType)
                        {
                            sbFileFormat.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sbFileFormat.Append("<tr>");
                        }

                        for (int colCount = 0; colCount < formatDisp.Columns.Count; colCount++)
                        {
                            sbFileFormat.Append("<td>");
                            sbFileFormat.Append(Convert.ToString(formatDisp.Rows[rowCount][formatDisp.Columns[colCount].ColumnName]));
                            sbFileFormat.Append("</td>");
                        }
                        sbFileFormat.Append("</tr>");

                    }

                    sbFileFormat.Append("</table>");
                    ltrFileFormatDisp.Text = sbFileFormat.ToString();
                }
            }
        }
        catch (Exception)
        {
            // Any failure while building the table shows N.A instead of the layout.
            ltrFileFormatDisp.Text = "N.A";
        }

    }

    
    /// <summary>
    /// Show Uploaded Doc link if file Already Exist
    /// </summary>
    private void ShowDocLink()
    {
        // Switches the page between two states depending on whether hdnUploadedFile holds a name:
        // file pending with view, delete and import controls, or ready for a new upload.
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder sbURL = new StringBuilder();

                sbURL.Append("~/fdm.aspx?fpath=");
                sbURL.Append(General.EncodeData(Attendance_DocPath + "/" + hdnUploadedFile.Value));
                sbURL.Append("&fname=");
                // The display name drops every "Holidays_" occurrence, e.g.
                // "Holidays_<stamp>_list.csv" becomes "<stamp>_list.csv".
                sbURL.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("Holidays_","")));
                
                lnkDoc.NavigateUrl = sbURL.ToString();

                // Overwrites the file name assigned above, so the link always reads View Document.
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnUpload.Visible = false;

                // Disabling the picker and hiding Upload allows only one pending file until it is
                // imported or deleted.
                FileUpload1.Enabled = false;
                btnImport.Visible = true;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;

                FileUpload1.Enabled = true;
                btnImport.Visible = false;
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Removes the pending file from the Holidays folder; returns false for a blank or non-plain
    /// name, a failed delete, or any exception, including a null name.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
            {
                return false;
            }

            string message = string.Empty;

            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, fileName), ref message))
            {
                Message.ShowError(this, message, "Error");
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
    /// True only for a non-blank name with no character from Path.GetInvalidFileNameChars, which
    /// includes directory separators, and not "." or "..".
    /// </summary>
    private bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrWhiteSpace(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim() != "."
            && fileName.Trim() != "..";
    }
    
    #endregion

    #region Function Definition

    /// <summary>
    /// Reads the stored file line by line, uses the ref counters to track lines read and rows
    /// saved, and returns the HTML error log. The first line must be the header; each later
    /// four-value line is validated, checked and saved.
    /// </summary>
    private string ImportHolidays(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            //Variable Initialization

            //This contain all error log which added to Final Error Log
            StringBuilder sbErrLog = new StringBuilder();

            //This contain all errors of selected data
            StringBuilder sbFinalErrLog = new StringBuilder();

            string finalCalName = string.Empty;
            string finalDate = string.Empty;
            string finalHolidayName = string.Empty;
            string finalHolidayType = string.Empty;

            //This contain Status value of a line in the file
            string shift_Status = string.Empty;

            // The wrapping div and any other tags are stripped in ProcessCompletionStatus before
            // the log is written.
            sbErrLog.Append("<div class='errLog'>");

            // One object built with the session provider serves every row.
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));

            //****************** Checking the file type ****************
            FileInfo fileInfo = new FileInfo(hdnUploadedFile.Value);

            // Space is the separator for any extension other than .csv (comma) and .txt (tab).
            char[] impOption = new char[1] { ' ' };

            if (fileInfo.Extension.ToLower() == ".csv")
                impOption = new char[1] { ',' };
            else if (fileInfo.Extension.ToLower() == ".txt")
                impOption = new char[1] { '\t' };
            //*******************Csv file processing ********************

            using (StreamReader sr = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                // Values are split on the separator only, with no quote handling, so a comma
                // inside a CSV field produces more than four values.
                while (!sr.EndOfStream)
                {
                    //Initialization of Field for each loop
                    finalCalName = string.Empty;
                    finalDate = string.Empty;
                    finalHolidayName = string.Empty;
                    finalHolidayType = string.Empty;
                    shift_Status = string.Empty;

                    // This increments the instance field through the ref parameter, so
                    // ValidateRecord sees the current line number in totalRecords.
                    totalRecords += 1;

                    //Split the line to multiple values array
                    string[] csvValues = sr.ReadLine().Split(impOption);
                    if (csvValues.Length == 4)
                    {
                        finalCalName = Convert.ToString(csvValues[0] ?? "").Trim();
                        finalDate = Convert.ToString(csvValues[1] ?? "").Trim();
                        finalHolidayName = Convert.ToString(csvValues[2] ?? "").Trim();
                        finalHolidayType = Convert.ToString(csvValues[3] ?? "").Trim();

                        // The header is checked after trimming and ignoring case; a mismatch stops
                        // the import before any row is processed.
                        if (totalRecords == 1)
                        {
                            if (finalCalName.ToUpper() != clblCalendarName.ToUpper() || finalDate.ToUpper() != clblDate.ToUpper() || finalHolidayName.ToUpper() != clblHolidayName.ToUpper() ||
                                finalHolidayType.ToUpper() != clblHolidayType.ToUpper())
                            {
                                Message.ShowError(this, "* Invalid Header column Sequence Or Header Column Incorrect.", "Error");
                                break;
                            }
                        }
                        else
                        {
                            // ValidateRecord replaces sbFinalErrLog with a new builder for each
                            // row, so messages do not pile up between rows.
                            if (ValidateRecord(finalCalName, finalDate, finalHolidayName, finalHolidayType, ref sbFinalErrLog, totalRecords))
                            {
                                objHolidays.SerialNo = 0;
                                // Convert.ToDateTime parses with the current culture, the same one
                                // Information.IsDate used during validation.
                                objHolidays.Dt = Convert.ToDateTime(finalDate);
                                objHolidays.Remarks = finalHolidayName;
                                objHolidays.EmpCalendar = finalCalName;
                                // MANDATORY maps to 0; the only other value validation accepts,
                                // OPTIONAL, maps to 1.
                                objHolidays.HolidayType = finalHolidayType.ToUpper() == "MANDATORY" ? 0 : 1;
                                objHolidays.AttenType = "PH";
                                objHolidays.CalType = 0;
                                objHolidays.HolidayImage = "";
                                //  Mandatory count for validation check at Pre Location
                                objHolidays.GetHolidaysCountForCalenderInYear(finalCalName, Convert.ToDateTime(finalDate).Year);

                                // A calendar already holding this date gets a log entry and the
                                // row is not saved.
                                if (objHolidays.CheckDuplicateCalendarAndDate() == true)
                                {
                                    sbErrLog.Append(" Holiday for This Date is Already Exist in This Calendar ");
                                    sbErrLog.Append(" for Line No : ");
                                    sbErrLog.Append(totalRecords);
                                    sbErrLog.Append("<br/>");
                                }
                                else if ((Convert.ToString(finalHolidayType.ToUpper() == "MANDATORY" ? 0 : 1) == Convert.ToInt32(Holidays.HolidayTypeEnum.Mandatory).ToString()) && (objHolidays.MandatoryCount >= Convert.ToInt32(Conversion.Val(hdnTotalHolidaySetting.Value))))
                                {
                                    // Reached when the row's type code equals the enum's Mandatory
                                    // value and MandatoryCount is at least the stored limit.
                                    // Conversion.Val returns 0 for non-numeric text, so a blank
                                    // setting catches any mandatory row whose count is 0 or more.
                                    sbErrLog.Append(" Mandatory Holidays Can not be more than Maximum Allowed Holidays ");
                                    sbErrLog.Append(" for Line No : ");
                                    sbErrLog.Append(totalRecords);
                                    sbErrLog.Append("<br/>");
                                }
                                else
                                {
                                    // savedRecords counts calls to SaveHolidays, so a row whose
                                    // save leaves objHolidays.ex set is counted and also logged
                                    // below.
                                    objHolidays.SaveHolidays();
                                    savedRecords += 1;
                                }

                                // Checked after whichever branch ran, so exception text from the
                                // Holidays object is logged with the line number.
                                if (objHolidays.ex != null)
                                {
                                    sbErrLog.Append(objHolidays.ex + " for Line No : ");
                                    sbErrLog.Append(totalRecords);
                                    sbErrLog.Append("<br/>");
                                }
                            }
                            else
                            {
                                // The validation text already ends with "Error at Line No.
                                // n<br/>", so the line number appears twice for such rows.
                                sbErrLog.Append(sbFinalErrLog + " for Line No : ");
                                sbErrLog.Append(totalRecords);
                                sbErrLog.Append("<br/>");
                            }
                        }
                    }
                    else if (csvValues.Length < 4)
                    {
                        // A line with fewer than four values, including a blank line, stops the
                        // import; rows saved before it remain saved.
                        Message.ShowError(this, "* Invalid Header column Sequence Or Header Column Incorrect.", "Error");
                        break;
                    }
                }
            }

            sbErrLog.Append("</div>");
            return sbErrLog.ToString();
        }
        catch (Exception)
        {
            // Counters keep the values reached so far; if more than one line was read,
            // btnImport_Click still runs ProcessCompletionStatus and this message goes into the
            // log.
            return "Some error occured while processing import data";
        }

    }

    /// <summary>
    /// Reports only the first failing check, since the tests form one else-if chain; on failure it
    /// returns false and leaves the message in sbFinalErrLog.
    /// </summary>
    public bool ValidateRecord(string mCalName, string mDate, string mHolidayName, string mHolidayType, ref StringBuilder sbFinalErrLog, int TotalRecord)
    {
        try
        {
            bool retVal = true;                  //Holds the return value

            // The new builder replaces the caller's through ref, so each call starts empty.
            sbFinalErrLog = new StringBuilder();

            //Check whether the value is null or empty string and then Set the return value to false and
            //log the occured error with corresponding column name
            if (mCalName == string.Empty)
            {
                sbFinalErrLog.Append(clblCalendarName);
                sbFinalErrLog.Append(" can not be blank");
            }
            else if (mDate == string.Empty)
            {
                sbFinalErrLog.Append(clblDate);
                sbFinalErrLog.Append(" can not be blank");
            }
            else if (mHolidayName == string.Empty)
            {
                sbFinalErrLog.Append(clblHolidayName);
                sbFinalErrLog.Append(" can not be blank");
            }
            else if (mHolidayType == string.Empty)
            {
                sbFinalErrLog.Append(clblHolidayType);
                sbFinalErrLog.Append(" can not be blank");
            }
            else if ((mDate != "") && (!Information.IsDate(mDate)))
            {
                // Information.IsDate interprets the text with the current culture, so the accepted
                // date order depends on server settings.
                sbFinalErrLog.Append(" Invalid ");
                sbFinalErrLog.Append(clblDate);
            }
            else if (mCalName.Length > 20)
            {
                // The limits of 20 and 30 characters match Text(20) and Text(30) in the format
                // table.
                sbFinalErrLog.Append("* can not save Calendar Name too long");
            }
            else if (mHolidayName.Length > 30)
            {
                sbFinalErrLog.Append("* can not save Holiday Name too long");
            }
            else if (mHolidayType.ToUpper() != "MANDATORY" && mHolidayType.ToUpper() != "OPTIONAL")
            {
                // Holiday type is compared case-insensitively against the two accepted words.
                sbFinalErrLog.Append(clblHolidayType);
                sbFinalErrLog.Append(" should be Mandatory/Optional Only.");
            }

            if (sbFinalErrLog.Length > 0)
            {
                retVal = false;
                sbFinalErrLog.Append("Error at Line No. ");
                // totalRecords is the instance field, not the TotalRecord parameter; both hold the
                // current line number during an import.
                sbFinalErrLog.Append(totalRecords);
                sbFinalErrLog.Append("<br/>");
            }
            return retVal;
        }
        catch (Exception)
        {
            // Any exception here marks the row invalid, with whatever message was built so far.
            return false;
        }

    }

    /// <summary>
    /// Shows the summary, writes a log when errors remain after stripping markup, then returns the
    /// page to the upload state.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        lblMsg.Text = Convert.ToString(savedRecords) + " records saved out of " + Convert.ToString(totalRecords);

        // The log name is the stored file name plus "_log.txt", so each upload gets its own log
        // beside the uploaded file.
        string ErrorFileName = General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value + "_log.txt");

        //Create a log file if any exceptions occurs during the process and show the error log link

        errLog = errLog.Replace("<br/>", Environment.NewLine);
        // The lazy pattern removes each tag separately, e.g. "<div class='errLog'>x<br/></div>"
        // becomes "x" followed by a newline.
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);

        // A log that held only the wrapping div is empty after stripping, so no file or link is
        // created.
        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_DocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    // Returning here skips the reset below, so the uploaded file stays pending.
                    return;
                }
                //Write the Exception Log
                using (StreamWriter sw = File.AppendText(ErrorFileName))
                {
                    sw.WriteLine(errLog);
                    // Must run before hdnUploadedFile is cleared, because ShowErrorLogLink builds
                    // its URL from that field.
                    ShowErrorLogLink(ErrorFileName);
                }

            }
            catch (Exception)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }

        // The uploaded file stays on disk; only the pending name is cleared and the page returns
        // to the upload state.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }
    /// <summary>
    /// Shows a download link to the import log, built from hdnUploadedFile plus "_log.txt"; the
    /// ErrorFileName argument only decides whether the link appears.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";

                StringBuilder sbURL = new StringBuilder();

                sbURL.Append("~/fdm.aspx?fpath=");
                sbURL.Append(General.EncodeData(Attendance_DocPath + "/" + hdnUploadedFile.Value + "_log.txt"));
                sbURL.Append("&fname=");
                sbURL.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));

                lnkErrorLog.NavigateUrl = sbURL.ToString();
                lnkErrorLog.Visible = true;
                pnlErrorlnk.Visible = true;
            }
            else
            {
                pnlErrorlnk.Visible = false;
                lnkErrorLog.Visible = false;
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
}
