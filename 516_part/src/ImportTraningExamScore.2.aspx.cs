/*
 * Imports employee training exam scores from an uploaded .txt or .csv file. The file is saved
 * under Training/exam_files, split into lines and comma-separated fields, and each field is
 * checked in the column order set by ltrFileFormatDisp. Employee and training codes are looked up
 * through objHRENG, and the two exam dates must parse as yyyyMMdd. Rows that pass are stored with
 * AddTrainringScore, and rejected rows go to UploadLog. A summary is shown on the page, and when
 * any row is rejected the log is rendered into the page and mailed as an HTML error report.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using BridaFen;
using SPINELIB;
using SpineCommon;

public partial class Training_ImportTraningExamScore : SpineBase
{
/// <summary>
/// On the first, non-postback request, loads the signed-in employee's details and keeps an
/// encrypted copy of the session employee id in a hidden field. It then fixes the expected column
/// list and runs SetDefaultData, which also runs later from the upload button.
/// </summary>
protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip this block, so the column list and the session lookups are set only once
        // per page visit.
        if (!IsPostBack)
        {
            try
            {
                dtEmpData = objHRENG.ViewEmployeeDetails(Session["EmployeeId"].ToString());
                hdnEmpTCode.Value = myCrypto.Encrypt(Session["EmployeeID"].ToString());

            }
            catch (Exception ex)
            {
                // A failed employee lookup or encryption is only logged; the column list and
                // SetDefaultData still run.
                clsLogger.WriteLog(DateTime.UtcNow, "Daily Visit Report", "Page_Load", ex.Message);
            }
            // This literal is both the format shown to the user and the column order
            // SetDefaultData relies on: field 0 is the employee code, 1 the training code, 2 the
            // score, 3 the start date and 4 the end date.
            ltrFileFormatDisp.Text = "EMPLOYEE_CODE,TRAINING_CODE,SCORE,EXAM_START_DATE,EXAM_END_DATE";
            SetDefaultData();
        }
    }

    /// <summary>
    /// Validates and imports the posted file in one pass and reports the outcome through lblMsg,
    /// lblErrMsg, pnlErrorLink and ltrErrLog. Most failures end with a message on the page and a
    /// clsLogger entry rather than an exception reaching the caller.
    /// </summary>
    void SetDefaultData()
    {
        try
        {

            // UploadLog must have this location before InitiateLogFile is called further down.
            UploadLog._LogFileLoc = Server.MapPath("../okm_logs/Training_Log/");

            string strFileFormat = ltrFileFormatDisp.Text;

            // The running counters cover the whole file; iTotalRecordCount counts only rows whose
            // first field holds a real value.
            string strRemarks = "";
            int iTotalRecordCount = 0;
            int iSuccRecordCount = 0;
            int iErrorRecordCount = 0;
            try
            {
                string strPath = Server.MapPath("../Training/exam_files/");

                // Only the client's bare file name is kept, so two uploads with the same name map
                // to the same target file.
                string strTargetPath = Server.MapPath("../Training/exam_files/") + System.IO.Path.GetFileName(FileUpload1.PostedFile.FileName);

                lblErrMsg.Text = "";
                // Creates the folder on first use so that SaveAs has somewhere to write.
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
                // The extension is lower-cased before the comparison, so .TXT and .CSV names are
                // accepted as well.
                if ((!File.Exists(strTargetPath)) && (FileUpload1.HasFile && System.IO.Path.GetExtension(FileUpload1.FileName).ToLower() == ".txt" || System.IO.Path.GetExtension(FileUpload1.FileName).ToLower() == ".csv"))
                {
                    System.IO.StreamReader reader;

                    // The file is written to disk before it is validated and stays there
                    // afterwards, so uploading the same name again reaches the "File Already
                    // Exist" branch.
                    FileUpload1.SaveAs(strTargetPath);

                    //Get the file to read from
                    FileInfo mFile = new FileInfo(strTargetPath);

                    //open the file
                    reader = mFile.OpenText();

                    //Read the contents of the file into a string
                    string fileData = reader.ReadToEnd();

                    //close the file
                    reader.Close();
                    //initialize array n split
                    string[] FileFormatArray = strFileFormat.Split(',');

                    // Upper-casing makes the header names match regardless of how they are cased
                    // in the literal.
                    for (int icnt = 0; icnt < FileFormatArray.Length; icnt++)
                    {
                        FileFormatArray[icnt] = FileFormatArray[icnt].ToUpper();
                    }

                    // Checks the header list taken from ltrFileFormatDisp, not a line from the
                    // uploaded file, so every data row, including any first line, is treated as
                    // data.
                    if (FileFormatArray[0] != "EMPLOYEE_CODE" || FileFormatArray[1] != "TRAINING_CODE" ||
                        FileFormatArray[2] != "SCORE" || FileFormatArray[3] != "EXAM_START_DATE" || FileFormatArray[4] != "EXAM_END_DATE")
                    {
                        lblErrMsg.Visible = true;
                        lnkErrorLog.Visible = false;
                        lblErrMsg.Text = "Invalid file structure.";
                        return;
                    }
                    // Index of the EXAM_END_DATE field, used when the end date is read for saving.
                    int iChk = 4;
                    // This runs after indexes 0 to 4 have been read above, so it rejects only
                    // lists with more than five names.
                    if (FileFormatArray.Length != 5)
                    {
                        lblErrMsg.Visible = true;
                        lnkErrorLog.Visible = false;
                        lblErrMsg.Text = "Invalid file structure.";
                        return;

                    }

                    try
                    {
                        // The log name is the last '/'-separated segment of the hidden field's
                        // value, and the same name is used to read the log back when rows are
                        // rejected.
                        string[] strArr = hdnUploadErrorFilePath.Value.Split('/');
                        string strErrFn = strArr[strArr.Length - 1];
                        UploadLog.InitiateLogFile(strErrFn);

                        // An empty file skips the row loop and only shows the "Please fill data"
                        // message.
                        if (fileData != "")
                        {
                            // Splitting on '\n' leaves a trailing '\r' on CRLF lines, which is why
                            // fields are compared with and stripped of "\r" throughout.
                            string[] FileDataArray = fileData.Split('\n');
                            for (int icnt = 0; icnt < FileDataArray.Length; icnt++)
                            {

                                // Blank or whitespace-only lines are ignored and do not count
                                // toward any total.
                                if (FileDataArray[icnt].Trim().Length > 0)
                                {
                                    // There is no quoting support, so a comma inside a value
                                    // shifts every later field into the wrong column.
                                    string[] FileDataCollum = FileDataArray[icnt].Trim().Split(',');

                                    string strError = "";
                                    string strErr = "";
                                    if (FileDataCollum.Length > 0)
                                    {
                                        // Each field is matched by position to FileFormatArray; a
                                        // row with more than five fields makes that index throw,
                                        // and the catch around the loop then shows the exception
                                        // message and stops the import.
                                        for (int icntCollum = 0; icntCollum < FileDataCollum.Length; icntCollum++)
                                        {
                                            // Blank values and the placeholders N/A, N/S, NA and
                                            // NS count as missing, so the column's name is added
                                            // to the row's error text instead of being looked up.
                                            if (FileDataCollum[icntCollum].Trim() != "" && FileDataCollum[icntCollum] != "\r" && FileDataCollum[icntCollum] != null
                                                && FileDataCollum[icntCollum].Trim() != "\r" && FileDataCollum[icntCollum].Trim() != "N/A" && FileDataCollum[icntCollum].Trim() != "N/S" && FileDataCollum[icntCollum].Trim() != "NA" && FileDataCollum[icntCollum].Trim() != "NS")
                                            {
                                                DataTable dtTrain = new DataTable();
                                                if (FileFormatArray[icntCollum] == "EMPLOYEE_CODE")
                                                {
                                                    if (FileDataCollum[icntCollum] != "\r" && FileDataCollum[icntCollum] != null && FileDataCollum[icntCollum] != "" && FileDataCollum[icntCollum].Trim() != "\r")
                                                    {
                                                        // Single quotes are doubled and '\r' is removed
                                                        // because the code is placed inside a quoted filter
                                                        // string passed to ViewEmpolyeeTraingData.
                                                        dtTrain = objHRENG.ViewEmpolyeeTraingData("Emp_code = '" + FileDataCollum[icntCollum].Trim().Replace("\r", "").Replace("'", "''") + "'", "");
                                                    }
                                                    // An employee code with no matching row sets the
                                                    // error text, for example "EMPLOYEE_CODE ,".
                                                    if (dtTrain.Rows.Count <= 0 && FileDataCollum[icntCollum] != "N/A" && FileDataCollum[icntCollum] != "NA" && FileDataCollum[icntCollum] != "NS" && FileDataCollum[icntCollum] != "N/S"
                                                    && FileDataCollum[icntCollum] != "\r" && FileDataCollum[icntCollum] != null && FileDataCollum[icntCollum] != "" && FileDataCollum[icntCollum].Trim() != "\r" && FileDataCollum[icntCollum].Trim() != "N/S")
                                                    {
                                                        strError = "EMPLOYEE_CODE ,";
                                                    }
                                                }

                                                if (FileFormatArray[icntCollum] == "TRAINING_CODE")
                                                {
                                                    if (FileDataCollum[icntCollum] != "\r" && FileDataCollum[icntCollum] != null && FileDataCollum[icntCollum] != "" && FileDataCollum[icntCollum].Trim() != "\r" &&
                                                        FileDataCollum[icntCollum] != "N/A" && FileDataCollum[icntCollum] != "NA" && FileDataCollum[icntCollum] != "NS" && FileDataCollum[icntCollum] != "N/S")
                                                    {
                                                        // The training code is checked the same way against
                                                        // ViewTrainingList, with quotes doubled inside the
                                                        // TRAIN_CODE filter.
                                                        dtTrain = objHRENG.ViewTrainingList("TRAIN_CODE = '" + FileDataCollum[icntCollum].Trim().Replace("\r", "").Replace("'", "''") + "'", "");
                                                    }
                                                    if (dtTrain.Rows.Count <= 0 && FileDataCollum[icntCollum] != "\r" && FileDataCollum[icntCollum] != null && FileDataCollum[icntCollum] != "" && FileDataCollum[icntCollum].Trim() != "\r"
                                                        && FileDataCollum[icntCollum] != "N/A" && FileDataCollum[icntCollum] != "NA" && FileDataCollum[icntCollum] != "NS" && FileDataCollum[icntCollum] != "N/S")
                                                    {
                                                        // Appends, so a row with both codes unknown carries
                                                        // "EMPLOYEE_CODE ,TRAINING_CODE ,".
                                                        strError += "TRAINING_CODE ,";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                strError += FileFormatArray[icntCollum] + " ,";
                                            }

                                        }
                                        DataTable dtTable = new DataTable();
                                        // Only rows whose first field holds a real value are
                                        // counted and either saved or rejected; rows with a blank
                                        // or placeholder employee code are dropped without a log
                                        // entry.
                                        if (FileDataCollum[0] != "N/A" && FileDataCollum[0] != "NA" && FileDataCollum[0] != "NS" && FileDataCollum[0] != "N/S" && FileDataCollum[0] != "\r" && FileDataCollum[0] != null && FileDataCollum[0] != "" && FileDataCollum[0].Trim() != "\r")
                                        {
                                            iTotalRecordCount = iTotalRecordCount + 1;

                                            DateTime dtExamDate = new DateTime();
                                            int iChkFormatDt = 3;
                                            // Starts at index 3 so that only the two date fields
                                            // are checked here; the score is checked only for
                                            // presence in the loop above.
                                            for (int icntCollum = iChkFormatDt; icntCollum < FileDataCollum.Length; icntCollum++)
                                            {
                                                if (FileDataCollum[icntCollum].Trim() != "" && FileDataCollum[icntCollum] != "\r" && FileDataCollum[icntCollum] != null
                                                    && FileDataCollum[icntCollum].Trim() != "\r" && FileDataCollum[icntCollum].Trim() != "N/A" && FileDataCollum[icntCollum].Trim() != "N/S" && FileDataCollum[icntCollum].Trim() != "NA" && FileDataCollum[icntCollum].Trim() != "NS")
                                                {
                                                    if (FileFormatArray[icntCollum] == "EXAM_START_DATE")
                                                    {
                                                        // The date must be exactly eight digits in year,
                                                        // month, day order; any other shape, or an
                                                        // impossible day, fails and sets the error text.
                                                        if (DateTime.TryParseExact(FileDataCollum[icntCollum].Trim().Replace("\r", ""), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtExamDate))
                                                        {

                                                        }
                                                        else
                                                        {
                                                            strError = "EXAM_START_DATE , ";
                                                        }
                                                    }

                                                    if (FileFormatArray[icntCollum] == "EXAM_END_DATE")
                                                    {
                                                        if (DateTime.TryParseExact(FileDataCollum[icntCollum].Trim().Replace("\r", ""), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtExamDate))
                                                        {

                                                        }
                                                        else
                                                        {
                                                            strError = "EXAM_END_DATE , ";
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    strError += FileFormatArray[icntCollum] + " ,";
                                                }

                                            }
                                            // A row is saved only when no earlier check left error
                                            // text.
                                            if (strError == "")
                                            {
                                                string strFromDt = "";
                                                string strToDt = "";

                                                if (strFromDt == "" && strError=="")
                                                     strFromDt = FileDataCollum[3].Trim().Replace("\r", "").FormatDate("yyyyMMdd").DateTimeFormatMDY();

                                                if (strToDt == "" && strError == "")
                                                     strToDt = FileDataCollum[iChk].Trim().Replace("\r", "").FormatDate("yyyyMMdd").DateTimeFormatMDY();

                                                if (strError == "")
                                                {

                                                    // Sends the trimmed employee code, the training
                                                    // code, the score text and both converted dates.
                                                    // Each saved row adds one to the accepted count.
                                                    dtTable = objHRENG.AddTrainringScore(FileDataCollum[0].Replace("\r", ""), FileDataCollum[0].Replace("\r", ""), FileDataCollum[1],
                                                        FileDataCollum[2].Trim().Replace("\r", ""), "", strFromDt, strToDt, 0);
                                                    iSuccRecordCount = iSuccRecordCount + 1;

                                                }
                                                else
                                                {
                                                    UploadLog.WriteLog(DateTime.UtcNow, "Eligibility", "btnUploadError", FileDataCollum[0].Trim().Replace("\r", "") + " Missing / invalid " + strError);
                                                    strRemarks = "Error_Count : " + FileDataCollum[0].Trim().Replace("\r", "") + " Missing / invalid " + strError;
                                                    iErrorRecordCount = iErrorRecordCount + 1;
                                                }
                                            }
                                            else
                                            {
                                                // A rejected row is logged with its employee code
                                                // and the list of failed columns. strRemarks keeps
                                                // only the most recent rejection.
                                                UploadLog.WriteLog(DateTime.UtcNow, "Eligibility", "btnUploadError", FileDataCollum[0].Trim().Replace("\r", "") + " Missing / invalid " + strError);
                                                strRemarks = "Error_Count : " + FileDataCollum[0].Trim().Replace("\r", "") + " Missing / invalid " + strError;
                                                iErrorRecordCount = iErrorRecordCount + 1;

                                            }
                                        }
                                    }
                                }

                            }

                            try
                            {
                                // When no row had a usable employee code, only this message is
                                // shown and the summary and error report are skipped.
                                if (iTotalRecordCount == 0)
                                {
                                    lblErrMsg.Visible = true;
                                    lnkErrorLog.Visible = false;
                                    lblErrMsg.Text = "Uploaded File Has Empty Rows";
                                    return;

                                }
                            }
                            catch (Exception ex)
                            {
                                lblErrMsg.Visible = true;
                                lnkErrorLog.Visible = false;
                                lblErrMsg.Text = "Invalid file structure.";
                            }


                            lblMsg.Visible = true;
                            // The accepted and rejected counts together equal iTotalRecordCount,
                            // since each counted row lands in exactly one of them.
                            lblMsg.Text = "File uploaded successfully. Total Entries Accepted : " + iSuccRecordCount + ". Total Entries Rejected : " + iErrorRecordCount + ".";
                            if (iErrorRecordCount > 0)
                            {
                                pnlErrorLink.Visible = true;
                                ltrErrLog.Text = "";
                                // Reads back the rejection log named from the hidden field, under
                                // Training/Error_Files.
                                string filePath = Path.Combine(Server.MapPath("../Training/Error_Files"), strErrFn + ".txt");
                                string[] Matches = File.ReadAllLines(filePath);
                                foreach (string strr in Matches)
                                {
                                    // Each non-blank log line is HTML-encoded before it is added
                                    // to the literal, so its text appears on the page as plain
                                    // text.
                                    if (strr.Trim() != "")
                                        ltrErrLog.Text = ltrErrLog.Text + HttpUtility.HtmlEncode(strr.Trim()) + "<br>";
                                }
                            
                                // Inline styles are added to the message so the report keeps its
                                // look when it is shown as an email body.
                                strHistoryEmail = "<style type=\"text/css\">" +
                       ".fonttext{font-family:Verdana, Arial, Helvetica, sans-serif;font-size:11px;font-weight:normal;color:#666666;border:#e0e0e0;border-collapse:collapse;}" +
                       ".fontsubcolor{font-family:Verdana, Arial, Helvetica, sans-serif;font-size:11px;font-weight:normal;color:#009933;padding:3px;border:1px dotted #9FC1DA;border-collapse:collapse;}" +
                       ".tbltitle{ font-family:Verdana, Arial, Helvetica, sans-serif; font-size:12px; font-weight:bold; padding:2px 5px;color:#666666; text-align:left;border-color:#e0e0e0;}" +
                       ".linktext{text-align: left;font-family:Verdana, Arial, Helvetica, sans-serif; font-size:10px;color:#3382C9;text-align:right;}" +
                       ".fontstyle{padding:3px;font-family:Verdana, Arial, Helvetica, sans-serif;font-size: 11px;font-weight:normal;color:#666666; border:1px dotted #9FC1DA;}" +
                       ".tabHeading{font-family: Verdana, Arial, Helvetica, sans-serif;font-size:13px;color:#CB6100;font-weight:bold;background-color:#FFF8EC;}" +
                       ".table{border:1px solid #BCBCBC;padding:10px;}" +
                       ".HeadTintdark{font-family: Verdana, Arial, Helvetica, sans-serif;font-size:11px;color:#FFFFFF;font-weight:bold;text-align:center;background-color:#7B888F;}" +
                       ".HeadTint{font-family: Verdana, Arial, Helvetica, sans-serif;font-size:11px;color:#363640;font-weight:normal;text-align:center;background-color:#C3C3C3;}" +
                       ".fontred{color:#99081E;}" +
                       "</style>";
                                // The same encoded log lines shown on the page are placed inside
                                // an "ERROR REPORT" table.
                                strHistoryEmail += "<table width='700px'><tr><td class=\"tbltitle\">" +
                        "<table width='100%' cellpadding='0' cellspacing='0' border='1' class='table'>" +
                           "<tr>" +
                           "<td class=\"tbltitle\">" +
                        "</td></tr></table><br><br>" +
                        "<table width='100%' border='1' cellpadding='0' cellspacing='0'>" +
                        "<tr>" +
                               "<td class=\"tbltitle\">" +
                               "<b>ERROR REPORT</b>" +
                                 "</td>" +
                          "</tr>" +
                           "<tr>" +
                               "<td>" +
                                      "<table width=\"100%\">" +
                                       "<tr>" +
                                           "<td>" + ltrErrLog.Text + "</td>" +
                                       "</tr>" +
                                   "</table>" +
                               "</td>" +
                           "</tr>" +
                       "</table></td></tr></table>";

                                // The report is sent only when at least one row was rejected.
                                SpineEmail.SendEMail("noreply@hrportal.example", "training-reports@hrportal.example", "Training Score Upload Error Report", strHistoryEmail);
                            }

                        }
                        else
                        {
                            lblMsg.Visible = true;
                            // Reached when the saved file has no content at all.
                            lblMsg.Text = "Please fill data before uploading the file";
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception during row processing or reporting shows its message on
                        // the page, is logged, and stops the import; rows already saved stay
                        // saved.
                        lblErrMsg.Visible = true;
                        lnkErrorLog.Visible = false;
                        lblErrMsg.Text = ex.Message;
                        clsLogger.WriteLog(DateTime.UtcNow, "Eligibility", "BtnUploadError", ex.Message);
                        return;
                    }



                }
                else
                {
                    lblErrMsg.Visible = true;
                    lnkErrorLog.Visible = false;
                    // The same check that blocked the upload decides which message the user sees.
                    if (File.Exists(strTargetPath))
                        lblErrMsg.Text = "File Already Exist";
                    else
                        lblErrMsg.Text = "Please select a  txt / csv file";
                }
            }
            catch (Exception ex)
            {
                // Exceptions outside the row loop are only logged, so the page can show no message
                // for them.
                clsLogger.WriteLog(DateTime.UtcNow, "Eligibility", "BtnUploadError", ex.Message);
                return;
            }


            // Written after the else branch above as well, so a missing or duplicate file is also
            // logged as "Success"; the early returns skip it.
            clsLogger.WriteLog(DateTime.UtcNow, "Eligibility Upload", "SetDefaultData", "Success");



        }
        catch (Exception ex)
        {
            // Logs the full exception text, not just the message as the inner handlers do.
            clsLogger.WriteLog(DateTime.UtcNow, "Eligibility Upload", "SetDefaultData", ex.ToString());
        }








    }
    protected void btnImport_Click(object sender, EventArgs e)
    {

    }
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {

    }
    /// <summary>
    /// The upload button runs the same routine that Page_Load calls, now with the posted file.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        SetDefaultData();
    }
    /// <summary>
    /// Filled in Page_Load with the signed-in employee's details.
    /// </summary>
    DataTable dtEmpData = new DataTable();
}
