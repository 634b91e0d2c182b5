/*
 * Lets a user upload a delimited file of training exam scores, then import each line into employee
 * training records and report which lines failed. Upload (btnUpload_Click) saves the file under a
 * generated name in the user data folder. It keeps that name in the hidden field hdnUploadedFile,
 * which every later step reads across postbacks. Import (btnImport_Click) calls ImportScore, which
 * splits each line, checks it with ValidateRecord and saves valid rows through
 * BrasaRo.EmpTraining. ProcessCompletionStatus then shows the saved count, writes any errors to a
 * text log with a download link, and clears the stored name so ShowDocLink returns the page to its
 * upload state.
 */
using SpineCommon;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

public partial class Training_ImportTraningExamScore : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Holds the error text returned by ImportScore, as HTML with &lt;br/&gt; line breaks and a
    /// wrapping div, until ProcessCompletionStatus turns it into plain text.
    /// </summary>
    string errLog = string.Empty;
    /// <summary>
    /// Line and save counters for one import; btnImport_Click resets both and passes them by ref to
    /// ImportScore, whose parameters share these names.
    /// </summary>
    int totalRecords = 0;
    int savedRecords = 0;
    /// <summary>
    /// These objects are built per import in ImportScore from the Session provider; ValidateRecord
    /// uses them for lookups, so it can run only after ImportScore creates them.
    /// </summary>
    BrasaRo.EmpTraining objEmpTraining = null;
    BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// Per-line result flag; ValidateRecord sets it to false when any error text was collected for
    /// the line.
    /// </summary>
    bool isEntryValid = true;
    int mEmp_code = 0, mTaining_Id = 0;
    /// <summary>
    /// ValidateRecord parses the exam date into this field through its out argument, and
    /// ImportScore reads it back when saving; a failed parse leaves DateTime.MinValue here.
    /// </summary>
    DateTime dtTemp = new DateTime();
    /// <summary>
    /// Holds the parsed total score only for the negative check; TryParse sets it to 0 on failure,
    /// so an unparsable score gets just one Invalid message, not two.
    /// </summary>
    double dblTemp = 0;
    StringBuilder sbErrLog = null;
    /// <summary>
    /// Zero-based positions of the seven fields in a line, in the order displayFormat lists them as
    /// 1 to 7.
    /// </summary>
    const int cEmp_code = 0, cTrainingCode = 1, cExamDt = 2, cTotalScore = 3, cExamPer = 4, cExamGrade = 5,
           cExamRemark = 6;
    /// <summary>
    /// Field labels shared by the format table and the validation messages, so a label change shows
    /// in both places.
    /// </summary>
    const string clblEmp_code = "Employee Code"
              , clblTrainingCode = "Training Code", clblExamDt = "Exam Date"
              , clblTotalScore = "Total Score", clblExamPer = "Exam Percentage"
            , clblExamGrade = "Exam Grade", clblExamRemark = "Exam Remark";
    /// <summary>
    /// Relative folders resolved through General.GetUserDataPath; the first holds the uploaded
    /// files and the second holds the import error logs.
    /// </summary>
    private string ImportTrainingExamScore_DocPath = "/UploadData/TrainingExamScore";
    private string ImportTrainingExamScoreErrorLog_DocPath = "/UploadData/AttenUpload/ErrorLog";
    private string strError = string.Empty;
    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme must be set in PreInit, because ASP.NET rejects a Page.Theme change later in
        // the page life cycle.
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {


        // Messages are cleared on every request so that text from an earlier postback does not
        // linger on the page.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        ltrErrLog.Text = string.Empty;
        if (!IsPostBack)
        {
            // On first load only, the page runs the role check, reads the title from the mnusr
            // query value and sets the upload-only UI state with no file yet.
            General.ValidateRoleEmp("3,8");
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");
          


            lnkDoc.Visible = false;
            imgDelFile.Visible = false;
            btnImport.Visible = false;
            pnlErrorLink.Visible = false;
            // These values are kept in hidden fields so they travel with later postbacks.
            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
            hdnUploadFilePath.Value = General.GetUserDataPath(ImportTrainingExamScore_DocPath);
            hdnUploadErrorFilePath.Value = General.GetUserDataPath(ImportTrainingExamScoreErrorLog_DocPath);
            displayFormat();
        }
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Any earlier name is cleared first, so a failed upload leaves hdnUploadedFile empty
            // and btnImport_Click then refuses to import.
            hdnUploadedFile.Value = string.Empty;
            pnlErrorLink.Visible = false; lnkErrorLog.NavigateUrl = "";

            System.Web.UI.WebControls.FileUpload fu = FileUpload1;
            string mFileType = FileUpload1.FileName;
            string mFileSavedPath;
            // Limits the upload to 50 MB and to the extensions in General.ImportExtensions1; on
            // failure the validator's message from strError is shown.
            DocOption oDocOption = new DocOption();
            oDocOption.DocSize = DocOption.Size.MB;
            oDocOption.DocLength = 50;
            oDocOption.DocExtensions = General.ImportExtensions1;
            bool IsValid = General.ValidateUploadDocument(fu, mFileType, oDocOption, ref strError);
            if (!IsValid)
            {
                Message.ShowError_UP(this, strError, "Error");
                return;
            }



            // Timestamp pattern for the stored name; hh is a 12-hour hour, so uploads at 02 and 14
            // o'clock both give 02 in that position.
            const string templateDate = "ddMMyyyyhhmmss"; //format of the filename header
            IsValid = General.CheckDirectoryExists_Create(General.GetUserDataPath(ImportTrainingExamScore_DocPath));
            if (!IsValid)
            {
                Message.ShowError_UP(this, "Directory not created.", "Error");
                return;
            }
            mFileSavedPath = String.Format("{0:" + templateDate + "}", DateTime.Now);
            // The stored name is TrExmScore_, the session EmpTCode, _, the timestamp, _ and the
            // original name. For example, code E1 and file scores.csv give
            // TrExmScore_E1_<timestamp>_scores.csv; keeping the original extension lets
            // ImportScore pick the delimiter.
            hdnUploadedFile.Value = "TrExmScore_" + Convert.ToString(Session["EmpTCode"]) + "_" + mFileSavedPath + "_" + FileUpload1.FileName;
            hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();
            // Rejects names that contain characters invalid in a file name, such as path
            // separators, before the name is used to build a path.
            if (!IsPlainFileName(hdnUploadedFile.Value))
            {
                Message.ShowError(this, "File not uploaded.", "Error");
                hdnUploadedFile.Value = string.Empty;
                return;
            }
            // If a file with the same stored name already exists, the upload stops instead of
            // overwriting it, and the name is cleared so import stays blocked.
            IsValid = !General.CheckFileExists(General.GetUserDataPath(ImportTrainingExamScore_DocPath, hdnUploadedFile.Value));
            if (!IsValid)
            {
                Message.ShowInfo(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                hdnUploadedFile.Value = string.Empty;
                return;
            }

            IsValid = General.SaveFile(FileUpload1, General.GetUserDataPath(ImportTrainingExamScore_DocPath, hdnUploadedFile.Value));
            if (IsValid == false)
            {
                Message.ShowError(this, "File not uploaded.", "Error");
                hdnUploadedFile.Value = string.Empty;
                return;
            }
            // A successful save switches the page to its import state: the view link, delete icon
            // and Import button are shown and the upload control is disabled.
            ShowDocLink();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the current response finish without the thread abort that
            // Response.Redirect otherwise raises; the exception is kept in
            // GlobalFunctions.gException before the redirect.
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Switches the page between its two states depending on whether hdnUploadedFile holds a name;
    /// callers set or clear that field first and then call this.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder sbDoc = new StringBuilder();
                sbDoc.Append("~/fdm.aspx?fpath=");
                sbDoc.Append(General.EncodeData(ImportTrainingExamScore_DocPath + "/" + hdnUploadedFile.Value));
                sbDoc.Append("&fname=");
                // The download name drops the TrExmScore_ prefix, so the user sees
                // EmpTCode_timestamp_originalname; both query values are passed through
                // General.EncodeData.
                sbDoc.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("TrExmScore_", "")));

                lnkDoc.NavigateUrl = sbDoc.ToString();
                // This replaces the file name set above, so the link always reads View Document.
                lnkDoc.Text = "View Document";

                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnUpload.Visible = false;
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
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // The stored name is cleared and the UI reset only when deletion succeeds; otherwise
        // DeleteFile has already shown its error or returned false.
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }

    }

    private bool DeleteFile(string fileName)
    {
        try
        {
            // Empty names or names rejected by IsPlainFileName return false without touching the
            // disk, and any exception also yields false.
            if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
                return false;

            bool IsValid = General.CheckFileExists_Delete(General.GetUserDataPath(General.GetUserDataPath(ImportTrainingExamScore_DocPath) + fileName), ref strError);
            if (!IsValid)
            {
                Message.ShowError_UP(this, strError, "Error");
                return false;
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            // Both counters are reset before each import because ImportScore adds to them rather
            // than setting them.
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            if (hdnUploadedFile.Value.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
            {
                errLog = ImportScore(ref totalRecords, ref savedRecords, string.Empty);

                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowError(this, "* Please upload a file to upload data.", "Error");
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ProcessCompletionStatus()
    {
        // Shows counts such as 8 records saved out of 10, where 10 counts every line read,
        // including rows rejected for having too few fields.
        Message.ShowSuccess(this, savedRecords + " records saved out of " + totalRecords, "Success");

        string errorLogDir = General.GetUserDataPath(ImportTrainingExamScoreErrorLog_DocPath);
        // The log is named after the stored upload, for example
        // TrExmScore_E1_<timestamp>_scores.csv_log.txt in the error-log folder.
        string fileName = errorLogDir + "/" + hdnUploadedFile.Value + "_log.txt";
        // Turns the HTML log into text: <br/> becomes a newline and the non-greedy tag pattern
        // strips each tag, including the wrapping div. An import with no errors therefore leaves
        // only blank text, and no log file is written.
        errLog = errLog.Replace("<br/>", System.Environment.NewLine);
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);

        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (!System.IO.Directory.Exists(errorLogDir))
                {
                    System.IO.Directory.CreateDirectory(errorLogDir);
                }
                // AppendText adds to an existing log of the same name rather than replacing it.
                using (StreamWriter w = System.IO.File.AppendText(fileName))
                {
                    w.WriteLine(errLog);
                    // This is called while hdnUploadedFile still holds the name, because
                    // ShowErrorLogLink builds its URL from that field; the field is cleared only
                    // afterwards.
                    ShowErrorLogLink(fileName);
                }
            }
            catch (Exception)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }
        // Clearing the name ends this upload: ShowDocLink restores the upload controls, and the
        // same file cannot be imported again until it is uploaded again.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }
    /// <summary>
    /// Builds a seven-row description of the expected line layout as a DataTable and renders it
    /// into ltrFileFormatDisp as an HTML table.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            string strTitle = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            strTitle = "File Format Structure";
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Remark");
            dr = dt.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblEmp_code;
            dr["Type and Size"] = "Text (10)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblTrainingCode;
            dr["Type and Size"] = "Text (15)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblExamDt;
            dr["Type and Size"] = "Date";
            dr["Remark"] = "dd/MM/yyyy";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["No."] = "4";
            dr["Field"] = clblTotalScore;
            dr["Type and Size"] = "Numeric";
            dr["Remark"] = "";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["No."] = "5";
            dr["Field"] = clblExamPer;
            dr["Type and Size"] = "Numeric";
            dr["Remark"] = "";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["No."] = "6";
            dr["Field"] = clblExamGrade;
            dr["Type and Size"] = "Text (100)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["No."] = "7";
            dr["Field"] = clblExamRemark;
            dr["Type and Size"] = "Text (200)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<table class='tableBordered' width='400px'>");
                    sb.Append("<tr>");
                    sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sb.Append("Training Score Import<span style='font-size: 15px'> ");
                    sb.Append(" </span>");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields</td>");
                    sb.Append("</tr>");

                    sb.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dt.Columns[i].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // The first four fields are shaded as mandatory, matching the blank checks
                        // in ValidateRecord; percentage, grade and remark may be left empty.
                        if (
                                Convert.ToString(dt.Rows[j][dt.Columns[1].ColumnName]) == clblEmp_code
                                  || Convert.ToString(dt.Rows[j][dt.Columns[1].ColumnName]) == clblTrainingCode
                                    || Convert.ToString(dt.Rows[j][dt.Columns[1].ColumnName]) == clblExamDt
                                    || Convert.ToString(dt.Rows[j][dt.Columns[1].ColumnName]) == clblTotalScore
                                 )
                        {
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sb.Append("<tr>");
                        }
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dt.Rows[j][dt.Columns[i].ColumnName]));
                            sb.Append("</td>");

                        }
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }
        catch (Exception)
        {
            // If building the table fails, N.A is shown in its place.
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    /// <summary>
    /// Reads the stored file line by line, counting each line, and returns the collected error
    /// HTML, with counts updated through the ref parameters. Any exception discards that HTML and
    /// returns one fixed message, while the counts reached so far are kept.
    /// </summary>
    private string ImportScore(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            StringBuilder sbErrRecords = new StringBuilder();
            string mEmp_t_code = string.Empty;
            string mTrainingCode = string.Empty;
            string mExamDt = string.Empty;
            string mTotalScore = string.Empty;
            string mExamPer = string.Empty;
            string mExamGrade = string.Empty;
            string mExamRemark = string.Empty;
            string Msg = string.Empty;
            int mEmp_Code = 0;
            int mTR_Id = 0;
            sbErrRecords.Append("<div class='errLog'>");
            objEmpTraining = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            FileInfo fileInfo = new FileInfo(hdnUploadedFile.Value);
            // The delimiter follows the stored extension: a comma for .csv, a tab for .txt and a
            // space for anything else.
            Char[] splitter = { ' ' };
            if (fileInfo.Extension.ToLower() == ".csv") splitter[0] = ',';
            else if (fileInfo.Extension.ToLower() == ".txt") splitter[0] = '\t';
            // The path joins the user data folder and the stored name with a backslash.
            using (StreamReader objectReader = new StreamReader(General.GetUserDataPath(ImportTrainingExamScore_DocPath) + "\\" + hdnUploadedFile.Value))
            {
                while (!objectReader.EndOfStream)
                {

                    // Every per-line value is reset so that fields missing from a short line
                    // cannot carry over values from the previous line.
                    mEmp_t_code = string.Empty;
                    mTrainingCode = string.Empty;
                    mExamDt = string.Empty;
                    mTotalScore = string.Empty;
                    mExamPer = string.Empty;
                    mExamGrade = string.Empty;
                    mExamRemark = string.Empty;
                    Msg = string.Empty;
                    mEmp_Code = 0;
                    mTR_Id = 0;
                    // Counting before parsing makes totalRecords the 1-based number of the current
                    // line, which every error message uses. No header line is skipped, so a header
                    // is counted and validated like data.
                    totalRecords = totalRecords + 1;
                    isEntryValid = true;
                    var line = objectReader.ReadLine();
                    var arry = line.Split(splitter);
                    // Lines with fewer than four fields get an Invalid row entry. Fields 5 and 6
                    // are read when present, and the remark only when the line has exactly seven
                    // fields.
                    if (arry.Length >= 4 )
                    {
                        // dtTemp is reset so that the parse in ValidateRecord is the only source
                        // of the date saved below.
                        dtTemp = new DateTime();
                        mEmp_t_code = Convert.ToString(arry[0] ?? "").Trim();
                        mTrainingCode = Convert.ToString(arry[1] ?? "").Trim();
                        mExamDt = Convert.ToString(arry[2] ?? "").Trim();
                        mTotalScore = Convert.ToString(arry[3] ?? "").Trim();
                        if (arry.Length >= 5) { mExamPer = Convert.ToString(arry[4] ?? "").Trim(); }
                        if (arry.Length >= 6) { mExamGrade = Convert.ToString(arry[5] ?? "").Trim(); }
                        if (arry.Length == 7) { mExamRemark = Convert.ToString(arry[6] ?? "").Trim(); }
                        // ValidateRecord writes its own error line for a rejected record, so no
                        // else branch is needed here.
                        if (ValidateRecord(mEmp_t_code, mTrainingCode, mExamDt, mTotalScore, mExamPer, mExamGrade, mExamRemark
                             , sbErrRecords, totalRecords, ref mEmp_Code, ref mTR_Id))
                        {
                            objEmpTraining.Emp_Code = mEmp_Code;
                            objEmpTraining.TT_TR_ID = mTR_Id;
                            objEmpTraining.ExamDt = dtTemp;
                            // Conversion.Val reads the leading number of the text, so 85.5 gives
                            // 85.5 and an empty percentage gives 0.
                            objEmpTraining.TotalScore = Conversion.Val(mTotalScore);
                            objEmpTraining.ExamPer = Conversion.Val(mExamPer);
                            objEmpTraining.ExamGrade = mExamGrade;
                            objEmpTraining.ExamRemark = mExamRemark;
                            // A failed save appends the message from UpdateExamScore with the line
                            // number, as in <message> for Line No : 4.
                            if (objEmpTraining.UpdateExamScore(ref Msg))
                            {
                                savedRecords = savedRecords + 1;
                            }
                            else
                            {
                                sbErrRecords.Append(Msg + " for Line No : ");
                                sbErrRecords.Append(totalRecords);
                                sbErrRecords.Append("<br/>");
                            }
                        }
                    }
                    else
                    { sbErrRecords.Append("! Invalid row : "); sbErrRecords.Append(totalRecords); sbErrRecords.Append("<br/>"); }
                }

            }
            sbErrRecords.Append("</div>");
            return sbErrRecords.ToString();

        }
        catch (Exception)
        {
            return "Some error occured while processing import data";
        }
    }
    /// <summary>
    /// Checks every field and collects all problems for the line instead of stopping at the first
    /// one. The employee and training ids come back through the ref parameters, and the date
    /// through dtTemp.
    /// </summary>
    private bool ValidateRecord(string mEmp_t_code, string mTrainingCode, string mExamDt, string mTotalScore
        , string mExamPer, string mExamGrade, string mExamRemark
        , StringBuilder sbFinalErrLog, int TotalRecord, ref int mEmp_code, ref int mTaining_Id)
    {
        try
        {

            isEntryValid = true;
            mEmp_code = 0; mTaining_Id = 0;
            int mRunningExam = 0;
            dtTemp = new DateTime();
            dblTemp = 0;
            sbErrLog = new StringBuilder();
            if (mEmp_t_code == string.Empty)
            {
                sbErrLog.Append(clblEmp_code);
                sbErrLog.Append(" can not be blank");
            }
            else
            {
                // A return value of 0 from GetEmpCode means no matching employee was found.
                mEmp_code = objEmpInfo.GetEmpCode(mEmp_t_code, "");
                if (mEmp_code == 0)
                {
                    sbErrLog.Append(" Invalid ");
                    sbErrLog.Append(clblEmp_code);
                }
            }

            if (mTrainingCode == string.Empty)
            {
                sbErrLog.Append(clblTrainingCode);
                sbErrLog.Append(" can not be blank");
            }
            else
            {
                // getTR_ID also reports through mRunningExam whether the training runs as an
                // online session; a value of 1 rejects the line even when the id is valid.
                mTaining_Id = objEmpTraining.getTR_ID(mTrainingCode, ref mRunningExam);
                if (mTaining_Id == 0)
                {
                    sbErrLog.Append(" Invalid ");
                    sbErrLog.Append(clblTrainingCode);
                }
                if (mRunningExam == 1)
                {
                    sbErrLog.Append(" For ");
                    sbErrLog.Append(clblTrainingCode);
                    sbErrLog.Append(" " + mTrainingCode);
                    sbErrLog.Append(", Upload Trainig score is not available for Training which are having Mode as Online Session ");
                }

            }
            if (mExamDt == string.Empty)
            {
                sbErrLog.Append(clblExamDt);
                sbErrLog.Append(" can not be blank");
            }
            else if (!DateTime.TryParseExact(mExamDt, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtTemp))
            {
                sbErrLog.Append(" Invalid ");
                sbErrLog.Append(clblExamDt);
            }
            if (mTotalScore == string.Empty)
            {
                sbErrLog.Append(clblTotalScore);
                sbErrLog.Append(" can not be blank");
            }
            else
            {
                // double.TryParse uses the current culture here, whereas the value saved later
                // comes from Conversion.Val.
                if (!double.TryParse(mTotalScore, out dblTemp))
                {
                    sbErrLog.Append(" Invalid ");
                    sbErrLog.Append(clblTotalScore);
                }
                if (dblTemp < 0)
                {
                    sbErrLog.Append(" Invalid ");
                    sbErrLog.Append(clblTotalScore);
                }
            }
            // The percentage is optional: Conversion.Val of empty or non-numeric text is 0, which
            // passes, so only a negative leading number fails.
            if (Conversion.Val(mExamPer) < 0)
            {
                sbErrLog.Append(" Invalid ");
                sbErrLog.Append(clblExamPer);
            }
            // These length limits match the Text (100) and Text (200) sizes shown by
            // displayFormat.
            if (mExamGrade.Length > 100)
            {
                sbErrLog.Append(clblExamGrade);
                sbErrLog.Append(" Characters can not be more than 100 ");
            }
            if (mExamRemark.Length > 200)
            {
                sbErrLog.Append(clblExamRemark);
                sbErrLog.Append(" Characters can not be more than 200 ");
            }
            // Messages are joined after the prefix with no separator between them, as in Error at
            // Line No. 3 Invalid Exam Date<br/>.
            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;
                sbFinalErrLog.Append("Error at Line No. ");
                sbFinalErrLog.Append(TotalRecord);
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }
            return isEntryValid;
        }
        catch (Exception)
        {
            // An exception rejects the line without adding an error entry for it.
            return false;
        }
    }

    /// <summary>
    /// Returns true only for a non-empty name with no character invalid in a file name that is not
    /// made of dots alone, so a name such as .. is refused.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim('.').Length > 0;
    }

    /// <summary>
    /// Points lnkErrorLog at the log in the error-log folder via fdm.aspx. The path is rebuilt from
    /// hdnUploadedFile, and ErrorFileName is checked only for being non-blank.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                StringBuilder sbDoc = new StringBuilder();
                sbDoc.Append("~/fdm.aspx?fpath=");
                sbDoc.Append(General.EncodeData(ImportTrainingExamScoreErrorLog_DocPath + "/" + hdnUploadedFile.Value + "_log.txt"));
                sbDoc.Append("&fname=");
                sbDoc.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));

                lnkErrorLog.NavigateUrl = sbDoc.ToString();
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
}
