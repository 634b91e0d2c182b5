/*
 * Lets a user upload a delimited file of employee codes and normalization values, or pick an
 * earlier upload from a popup grid, and then imports it into the appraisal period passed in the
 * query string. The period ID, the chosen file name and the employee code travel between postbacks
 * in hidden fields, and ShowDocLink switches the page between "choose a file" and "import this
 * file" modes based on the file-name field. On import, ImportTimeSheet reads the file line by line
 * and validates each row with ValidateRecord. It gathers consecutive valid rows of one employee
 * into a table that SaveTimeSheet sends to the appraisal object in one call. The per-line error
 * text is then written by ProcessCompletionStatus to a log file that the same popup grid can list
 * and download.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using BridaFen;
using HRUserSetup;
using System.IO;
using System.Text;
using SpineCommon;
using SynoDor;

public partial class PMS_ImportNorm : System.Web.UI.Page
{
    #region class level variable
    /// <summary>
    /// Line and saved-row counters for one import; btnImport_Click passes these fields by ref to
    /// ImportTimeSheet, so ValidateRecord sees the current line number through totalRecords while
    /// the loop runs.
    /// </summary>
    private int totalRecords = 0;
    private int savedRecords = 0;
    private int projid = 0;
    string errLog = string.Empty;
    /// <summary>
    /// Employee code of the batch currently being collected. ImportTimeSheet and ValidateRecord
    /// both read and change it, and comparisons ignore case.
    /// </summary>
    string EmpCodeVal = string.Empty;
    /// <summary>
    /// Site-relative folders for uploaded import files and for the error logs;
    /// General.GetUserDataPath maps them, with or without a file name appended.
    /// </summary>
    string _DocPath = "/UploadData/PMS/Normalization/";
    string _ErrorDocPath = "/UploadData/PMS/Normalization/ErrorLog/";
    /// <summary>
    /// Set false by ValidateRecord when a row fails; it is set true again only when a later row
    /// belongs to a different employee than EmpCodeVal.
    /// </summary>
    bool isEntryValid = true;
    /// <summary>
    /// Zero-based field positions within a split line: the employee code comes first and the value
    /// second.
    /// </summary>
    const int cEmp_code = 0;
    const int cNormVal = 1;
    const string clblEmp_code = "Employee Code";
    const string clblNormVal = "Normalization Value";
   
    BridaFen.EmpInfo objEmpInfo = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null; 
    DateTime dteffctivedate = default(DateTime);
    DateTime pFromTimeDef = default(DateTime);
    DateTime pToTimeDef = default(DateTime);
    /// <summary>
    /// Per-row message buffer rebuilt by ValidateRecord; ImportTimeSheet declares its own local of
    /// the same name, which is the log that is returned.
    /// </summary>
    StringBuilder sbErrLog = null;
    SynoDor.AppraisalTrans objAppraisalTrans = null;
    private DataTable dtDATypeHoliday;
    /// <summary>
    /// Column positions in GridView1; cFileName is a hidden cell holding the raw file name that the
    /// delete, select and link code read back.
    /// </summary>
    const int cChk = 0;
    const int cSelect = 1;
    const int cFileName = 2;
    const int cFileNameDisp = 3;
    const int cDateCreated = 4;
    const int cSize = 5;
    #endregion

    #region Events

    #region Page Evnet
    /// <summary>
    /// The message labels are cleared on every request so messages from the previous postback do
    /// not linger; the setup block runs on the first load only.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsgFileMsg.Text = string.Empty;
        lblMsgFileErrMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            try
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString((Request["mnusr"] == null ? "" : Request["mnusr"])), "");
                lblHeader.Text = lblHeader.Text + " > Import";

                General.ValidateRoleEmp("3,9");

                // Kept in a hidden field because btnUpload_Click builds the stored file name from
                // it on a later postback.
                hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
                ShowDocLink();
                drpFileSelect.Items.Clear();
                drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
                drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));
                // Physical folder paths are put in hidden fields for the page's client side; the
                // server code recomputes its paths from _DocPath and _ErrorDocPath.
                hdnUploadFilePath.Value = General.GetUserDataPath(_DocPath);
                hdnUploadErrorFilePath.Value = General.GetUserDataPath(_ErrorDocPath);

                // The period ID arrives encoded in the query string; if it is missing it decodes
                // from an empty string and btnImport_Click later refuses to import.
                hdnPeriodID.Value = General.DecodeData(Convert.ToString(Request["AppPer"] == null ? "" : Request["AppPer"]));

                displayFormat();
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }
    /// <summary>
    /// Theme can only be assigned during PreInit, before the page's controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Uploads the chosen file under a new name, validates it, saves it, and switches the page into
    /// import mode.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            if (FileUpload1.HasFile == true)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    // The stored name is "Norm_" + employee code + a ddMMyyyyhhmmss timestamp +
                    // the original name; hh is a 12-hour value, so morning and evening uploads in
                    // the same second share a stamp.
                    string str = string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now);
                    hdnUploadedFile.Value = "Norm_" + hdnEmpTCode.Value + "_" + str + "_" + FileUpload1.FileName;
                    hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();
                    FileInfo f1 = new FileInfo(FileUpload1.FileName);
                    // A name clash is reported and the upload is dropped, so an earlier file is
                    // never overwritten.
                    if (General.CheckFileExists(General.GetUserDataPath(_DocPath, hdnUploadedFile.Value)))
                    {
                        Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    //check the exptension
                    string msg = string.Empty;
                    // Size is capped at 2 MB and the extension must be one of
                    // General.ImportExtensions1; on failure msg holds the reason shown to the
                    // user.
                    if (General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption() { DocSize = DocOption.Size.MB2, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref msg) == false )
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError_UP(this, msg, "Error");
                        return;
                    }

                    //save the file to the upload directory
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(_DocPath, hdnUploadedFile.Value),ref msg) == false)
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError_UP(this, msg, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    // make ready for upload.
                    FileUpload1.Enabled = false;

                    // With hdnUploadedFile now set, this hides the upload controls and shows the
                    // link, delete, import and reset buttons.
                    ShowDocLink();
                }
            }
            else
                Message.ShowError_UP(this,"* Please select a file.","Error");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Drives the two UI modes from hdnUploadedFile alone, so every handler that sets or clears
    /// that field calls this afterward.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            //select file showing.
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                // The link goes through fdm.aspx with the encoded folder-relative path and file
                // name; the Text set here is then replaced by "View Document".
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                System.Text.StringBuilder sbURL = new System.Text.StringBuilder();
                sbURL.Append("~/fdm.aspx?fpath=");
                sbURL.Append(General.EncodeData(_DocPath + hdnUploadedFile.Value));
                sbURL.Append("&fname=");
                sbURL.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

                lnkDoc.NavigateUrl = sbURL.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnImport.Visible = true;
                btnReset.Visible= true;  
                btnUpload.Visible = false;
                btnSelect.Visible = false;
                lblOr.Visible = false;
                drpFileSelect.Visible = false;
            }
            else
            {
                // No file chosen: only the upload, select and file-type choice are offered.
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
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Handles the popup menu. The popup is reshown first so it stays open after the postback
    /// whichever item was clicked.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            ModalPopupExtender1.Show();
            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chkDelFiles = null;
                bool selected = false;
                bool flagDelete = true;
                // Deletes every checked row's file from the folder chosen in drpFileSelect,
                // stopping at the first failure; files deleted before that stay deleted.
                for (int j = 0; j < GridView1.Rows.Count; j++)
                {
                    chkDelFiles = (CheckBox)GridView1.Rows[j].Cells[0].FindControl("chkItem");
                    if (chkDelFiles != null)
                    {
                        if (chkDelFiles.Checked)
                        {
                            selected = true;
                            // The name is taken from the hidden raw-name cell and HTML-decoded,
                            // because bound cell text is HTML-encoded.
                            flagDelete = DeleteFile(Server.HtmlDecode(GridView1.Rows[j].Cells[cFileName].Text).Trim());
                            if (flagDelete == false)
                                break;
                        }
                    }
                }
                // When nothing was checked, flagDelete is still true, so only the "select a
                // record" message appears.
                if (selected == false)
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                else if (flagDelete == false)
                    Message.ShowError_UP(this, "* File not deleted", "Error");

                showUploadedFiles();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu text is used as a toggle state, including its leading space; showing
                // the filter uses view 0 and hiding it clears the search text and sets index -1.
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
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Deletes the currently chosen file; the hidden name and the upload control are reset only if
    /// the delete succeeds.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (DeleteFile(hdnUploadedFile.Value) == true)
            {
                hdnUploadedFile.Value = string.Empty;
                FileUpload1.Enabled = true;
                ShowDocLink();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns true only when the file was found and deleted; a blank or non-plain name, a failed
    /// delete or any exception gives false. Failed deletes also show the helper's error text.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty || IsPlainFileName(fileName) == false)
                return false;
            string dirPath = string.Empty;
            // The folder depends on drpFileSelect, so the same name is looked up in the import
            // folder or the error-log folder according to that choice.
            if (drpFileSelect.SelectedValue == "impFile")
                dirPath = General.GetUserDataPath(_DocPath, fileName);
            else if (drpFileSelect.SelectedValue == "errFile")
                dirPath = General.GetUserDataPath(_ErrorDocPath, fileName);
            string error = string.Empty;
            if (General.CheckFileExists_Delete(dirPath, ref error) == false)
            {
                Message.ShowError_UP(this, error, "Error");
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
    /// A name passes only if it is non-empty, has none of the platform's invalid file-name
    /// characters (on Windows these include both slash characters), and is not made up only of dots
    /// and spaces. For example, ".." trims to "" and fails.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim().Trim('.').Length > 0;
    }
    protected void btnSelect_Click(object sender, EventArgs e)
    {
         showUploadedFiles();
    }
    #region FileSearch

    /// <summary>
    /// Show Uploaded Files on Model Popup
    /// on basic of Search give on menu.
    /// </summary>
    private void showUploadedFiles()
    {
        try
        {
            string strDir = string.Empty;
            // The folder is chosen by drpFileSelect; any other value leaves strDir empty, so the
            // directory check decides what happens.
            if (drpFileSelect.SelectedValue == "impFile")
                strDir = General.GetUserDataPath(_DocPath);
            else if (drpFileSelect.SelectedValue == "errFile")
                strDir = General.GetUserDataPath(_ErrorDocPath);
            if (General.CheckDirectoryExists(strDir) == true)
            {
                string strFilter = string.Empty;
                DateTime outDate;
                DirectoryInfo dir = new DirectoryInfo(strDir);
                // Files are listed newest first by creation time, and the grid shows them in that
                // order unless it is paged.
                FileInfo[] arrFiles = dir.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();
                lblTotFile.Text = "Manage Uploaded File(s)";
                DataTable dt = new DataTable();
                dt.Columns.Add("FileName");
                dt.Columns.Add("FileNameDisp");
                dt.Columns.Add("DateCreated");
                dt.Columns.Add("Size");
                DataRow dr = null;
                if (arrFiles != null)
                {
                    if (arrFiles.Length > 0)
                    {
                        foreach (FileInfo file in arrFiles)
                        {
                            dr = dt.NewRow();
                            dr["FileName"] = file.Name;
                            dr["FileNameDisp"] = file.Name;
                            dr["DateCreated"] = file.CreationTime;
                            // Sizes above 1023 bytes are shown in whole KB using integer division,
                            // so 2047 bytes shows "1 KB" while 1023 bytes shows "1023 Bytes".
                            dr["Size"] = file.Length > 1023 ? file.Length / 1024 + " KB" : file.Length + " Bytes";
                            dt.Rows.Add(dr);
                        }
                        lblTotFile.Text = Convert.ToString("Manage Uploaded File(s) | Total : " + dt.Rows.Count);
                    }
                }

                if (txtSearch.Text.Trim() != string.Empty)
                {
                    // A parseable date filters one calendar day from 00:00:00 to 23:59:00; an
                    // unparseable date clears the filter, and the other fields use a prefix LIKE
                    // with single quotes doubled.
                    if (cboFields.SelectedValue == "DateCreated" && DateTime.TryParse(txtSearch.Text, out outDate))
                        strFilter = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + outDate.ToString("dd-MMM-yy") + " 00:00:00 # and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + outDate.ToString("dd-MMM-yy") + " 23:59:00 #";
                    else if (cboFields.SelectedValue == "DateCreated")
                        strFilter = string.Empty;
                    else
                        strFilter = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
                else
                    strFilter = string.Empty;
                // Filtering is applied through the DataView, so paging in GridView1 works on the
                // filtered rows.
                dt.DefaultView.RowFilter = strFilter;
                GridView1.DataSource = dt.DefaultView;
                GridView1.DataBind();
                ModalPopupExtender1.Show();
            }
            else
                Message.ShowError_UP(this,"* Normalization directory not found", "Error");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #endregion

    #region Uplaod Time sheet Data TO Save
    /// <summary>
    /// Renders the expected file layout as an HTML table into ltrFileFormatDisp; if anything
    /// throws, the literal shows "N.A".
    /// </summary>
    private void displayFormat()
    {
        try
        {
            // The first frow rows get the mandatory-field colour and any later rows the optional
            // colour; both current fields fall in the mandatory band.
            int frow = 2;
            DataTable dt = new DataTable();
            DataRow dr = null;
            string header = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            header = "File Format Structure";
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
            dr["Field"] = clblNormVal;
            dr["Type and Size"] = "Decimal";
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
                    sb.Append("File Format Structure" + "<span style='font-size: 15px'> ");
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
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dt.Columns[i].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i < frow)
                        {
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                sb.Append("<td>");
                                    sb.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName]));
                                sb.Append("</td>");
                            }
                            sb.Append("</tr>");
                        }
                        else
                        {
                            sb.Append("<tr style='background-color: #FFF;'>");
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                sb.Append("<td>");
                                    sb.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName]));
                                sb.Append("</td>");
                            }
                            sb.Append("</tr>");
                        }
                    }
                    sb.Append("</table>");
                    ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }//end of try block
        catch (Exception ex)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    /// <summary>
    /// Only forgets the chosen file and returns to upload mode; the stored file is not deleted.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
    }
    /// <summary>
    /// Checks that there is a period and a plain file name, runs the import, and then reports and
    /// logs the result.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            // Conversion.Val yields 0 for blank or non-numeric text, so both count as "no period
            // selected".
            if (Conversion.Val(Convert.ToString(hdnPeriodID.Value.Trim())) == 0)
            {
                Message.ShowError_UP(this, "* Please select Appraisal Period.", "Error");
            }
            else if (hdnUploadedFile.Value.Trim() == string.Empty || IsPlainFileName(hdnUploadedFile.Value) == false)
            {
                Message.ShowError_UP(this, "* Please select a file to upload data.", "Error");
            }
            else
            {
                // Import Process starting
                errLog = string.Empty;
                // Counters start at zero here; EmpCodeVal and isEntryValid start at their defaults
                // because each request uses a new page instance.
                totalRecords = 0;
                savedRecords = 0;

                errLog = ImportTimeSheet(ref totalRecords, ref savedRecords);
                   
                // Completion is skipped only if the returned log is exactly "NoEmp"; any other
                // value, including an empty string, goes on to the summary and logging.
                if (errLog != "NoEmp")
                {
                    ProcessCompletionStatus();
                }
            }
        }//end of try block
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Shows saved-versus-total counts, appends any error text to a log named after the imported
    /// file, and then clears the selection. The log path must be built before hdnUploadedFile is
    /// cleared.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowSuccess_UP(this, savedRecords + " records saved out of " + totalRecords, "Success");
        // totalRecords counts every line read, including short and skipped lines, so any such line
        // triggers this hint.
        if (!(savedRecords == totalRecords))
            Message.ShowError_UP(this, "* Check Error Log for more Information.", "Error");

        //log error
        
        string dirPath = General.GetUserDataPath(_ErrorDocPath, hdnUploadedFile.Value + "_log.txt");
        // Line breaks marked with <br/> become newlines and any other tags are stripped before
        // writing, so the log is plain text.
        errLog = errLog.Replace("<br/>", System.Environment.NewLine);
        errLog = System.Text.RegularExpressions.Regex.Replace(errLog, @"<.*?>", string.Empty);
        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(_ErrorDocPath)) == false)
                {
                    Message.ShowError_UP(this, "Directory not created.", "Error");
                    return;
                }
                
                // AppendText adds to an existing log, so importing the same file again stacks new
                // errors under the old ones.
                using (StreamWriter sw = File.AppendText(dirPath))
                {
                    sw.WriteLine(errLog);
                }
            }
            catch (Exception ex1)
            {
                Message.ShowError_UP(this, "Not able to create Log Directory/File", "Error");
            }
        }

        //after completion process
        hdnUploadedFile.Value = string.Empty;
        // Returns the page to upload mode whether or not logging succeeded, except when the log
        // directory could not be created.
        FileUpload1.Enabled = true;
        ShowDocLink();
    }
    /// <summary>
    /// Read the uploaded file and save normalization values for the selected period
    /// </summary>
    private string ImportTimeSheet(ref int totalRecords, ref int savedRecords)
    {
        try
        {
            StringBuilder sbErrLog = new StringBuilder();
            DataTable tempdt = new DataTable();
            DataRow dr = null;
            string Emp_t_code = string.Empty;
            string NormVal = string.Empty;
            string sql = string.Empty;
            int Emp_code = 0;
            int AppraisalID = 0;
            int timesheetExistsID = 0;
            // mRec is the minimum field count for a usable line, and mFieldStart is the index of
            // the value field.
            int mRec = 2;
            int mFieldStart = 1;
            // The delimiter is chosen by extension: comma for .csv, tab for .txt, and a space for
            // anything else.
            char[] strDelimiter = { ' ' };
            List<int> lstImportCheckEmp = new List<int>();
            tempdt.Columns.Add("EmployeeCode", typeof(String));
            tempdt.Columns.Add("EmpCode", typeof(int));
            tempdt.Columns.Add("NormVal", typeof(double));
            tempdt.Columns.Add("NormPer", typeof(double));

            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            objAppraisalTrans.PeriodId = Convert.ToInt32(Conversion.Val(Convert.ToString(hdnPeriodID.Value.Trim())));

            FileInfo f = new FileInfo(hdnUploadedFile.Value);
            if (f.Extension.ToLower() == ".csv")
                strDelimiter = new char[] { ',' };
            else if (f.Extension.ToLower() == ".txt")
                strDelimiter = new char[] { '\t' };
            using (var reader = new StreamReader(General.GetUserDataPath(_DocPath, hdnUploadedFile.Value)))
            {
                while (!reader.EndOfStream)
                {
                    Emp_t_code = string.Empty;
                    NormVal = string.Empty;
                    sql = string.Empty;

                    totalRecords++;
                    var row = reader.ReadLine().Split(strDelimiter);
                    // Lines with fewer than two fields are logged and skipped without touching the
                    // current batch.
                    if (row.Length < mRec)
                    {
                        sbErrLog.Append(" Invalid row : " + totalRecords);
                        sbErrLog.Append("<br/>");
                        continue;
                    }

                    Emp_t_code = Convert.ToString(row[cEmp_code]).Trim();
                    // The value is not trimmed here; ValidateRecord checks it for emptiness as-is
                    // and tests the trimmed form for being numeric.
                    NormVal = Convert.ToString(row[mFieldStart]);
                    // Emp_code is declared outside the loop and is set only through this by-ref
                    // call.
                    objAppraisalTrans.ValidateEmpCode(Emp_t_code, ref Emp_code);
                    
                 
                    // An unresolved code closes the current batch; if the batch is empty,
                    // SaveTimeSheet logs "Zero records found" against this line.
                    if (Emp_code == 0)
                    {
                        if (SaveTimeSheet(totalRecords, sbErrLog, tempdt, lstImportCheckEmp) == true)
                            savedRecords += tempdt.Rows.Count;
                        tempdt.Clear();
                    }
                    else
                    {
                        // Employees already saved or rejected are skipped, so one employee's rows
                        // are used only from the first run of rows, and later rows are ignored.
                        if (lstImportCheckEmp.Contains(Emp_code))
                        {
                            continue;
                        }
                        
                        // AppraisalID and timesheetExistsID fill ValidateRecord's two ref
                        // parameters; ValidateRecord does not change either one.
                        if (ValidateRecord(Emp_t_code, NormVal, sbErrLog, ref AppraisalID, ref timesheetExistsID, tempdt) == true)
                        {
                            // Valid rows join the batch while the code matches the batch's
                            // employee; a new code first saves the old batch and then starts a new
                            // one. Example: A,5 / A,6 / C,8 saves A's two rows when C arrives, and
                            // C is saved by the final flush.
                            if (EmpCodeVal == string.Empty || Emp_t_code.ToUpper() == EmpCodeVal.ToUpper())
                            {
                                EmpCodeVal = Emp_t_code;
                                
                                Addtotemp(tempdt, ref dr, Emp_t_code, Emp_code, NormVal);

                            }
                            else
                            {
                                if (SaveTimeSheet(totalRecords, sbErrLog, tempdt, lstImportCheckEmp) == true)
                                    savedRecords += tempdt.Rows.Count;
                                tempdt.Clear();
                                EmpCodeVal = Emp_t_code;
                                
                                Addtotemp(tempdt, ref dr, Emp_t_code, Emp_code, NormVal);
                            }
                        }
                        else
                        {
                            // An invalid row of the batch's own employee throws away that
                            // employee's collected rows and blocks the rest of them.
                            if (EmpCodeVal.ToUpper() == Emp_t_code.ToUpper())
                            {
                                tempdt.Clear();
                                lstImportCheckEmp.Add(Emp_code);
                            }
                            else
                            {
                                // Example: A,5 / A,6 / B,x / B,7 / C,8. At B,x the two A rows are
                                // saved and B is blocked, so B,7 is skipped. ValidateRecord
                                // re-arms at C, so C,8 is saved and the result is 3 saved out of
                                // 5.
                                if (SaveTimeSheet(totalRecords, sbErrLog, tempdt, lstImportCheckEmp) == true)
                                    savedRecords += tempdt.Rows.Count;
                                tempdt.Clear();
                                lstImportCheckEmp.Add(Emp_code);
                                EmpCodeVal = Emp_t_code;
                            }
                        }
                    }
                }
                
                // Saves the last open batch; if it is empty, for example because the final row
                // failed, a "Zero records found" line is logged against the last line number.
                if (SaveTimeSheet(totalRecords, sbErrLog, tempdt, lstImportCheckEmp) == true)
                    savedRecords += tempdt.Rows.Count;
                tempdt.Clear();
           }
            // Messages are separated by <br/>, which ProcessCompletionStatus turns into newlines.
            return sbErrLog.ToString();
        }
        catch (Exception)
        {
            // Any exception ends the import; the counters keep what was processed up to that
            // point, and this message becomes the whole log.
            return "Some error occured while processing import data";
        }
    }
    /// <summary>
    /// save Time Sheet data by Provider store procedure
    /// </summary>
    /// <param name="tempdt"></param>
    /// <returns></returns>
    private bool SaveTimeSheet(int totalRecords, StringBuilder sbErrLog, DataTable tempdt, List<int> lstImportCheckEmp)
    {
        // Sends one employee's batch to NormalizeApprisalImport for the current period and returns
        // whether that succeeded; an exception gives false with no log entry.
        try
        {
            if (tempdt != null)
                if (tempdt.Rows.Count > 0)
                {
                    bool res = true;
                    // The period is read again from the hidden field with the same Conversion.Val
                    // rule used in btnImport_Click.
                    if (objAppraisalTrans.NormalizeApprisalImport(Convert.ToInt32(Conversion.Val(Convert.ToString(hdnPeriodID.Value.Trim()))),tempdt) == false)
                    {
                        res = false;
                        sbErrLog.Append("Error at Line No. " + totalRecords);
                        sbErrLog.Append(" For Employee : " + Convert.ToString(tempdt.Rows[0]["EmployeeCode"]));
                        sbErrLog.Append(" Data not saved.");
                        sbErrLog.Append("<br/>");
                    }
                    // The employee is marked done whether the save worked or not, so later rows
                    // for that employee are skipped in ImportTimeSheet.
                    lstImportCheckEmp.Add(Convert.ToInt32(Convert.ToString(tempdt.Rows[0]["EmpCode"])));
                    return res;
                }
                else
                {
                    // An empty or null batch logs an error against the current line and counts as
                    // a failed save.
                    sbErrLog.Append("Error at Line No. " + totalRecords);
                    sbErrLog.Append(" Zero records found.");
                    sbErrLog.Append("<br/>");
                    return false;
                }
            else
            {
                sbErrLog.Append("Error at Line No. " + totalRecords);
                sbErrLog.Append(" Data Not available.");
                sbErrLog.Append("<br/>");
                return false;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// add to temp to store data in database after validation
    /// </summary>
    /// <param name="tempdt"></param>
    /// <param name="dr"></param>
    /// <param name="mEmp_t_code"></param>
    /// <param name="pEmpCode"></param>
    /// <param name="mNormVal"></param>
    private void Addtotemp(DataTable tempdt, ref DataRow dr, string mEmp_t_code, int pEmpCode, string mNormVal)
    {
        try
        {
            // Appends one row to the batch; NormVal is converted to double by the DataTable. A
            // conversion failure is swallowed, so that row is simply left out of the batch.
            dr = tempdt.NewRow();
            dr["EmployeeCode"] = mEmp_t_code;
            dr["EmpCode"] = pEmpCode;
            dr["NormVal"] = mNormVal;
            // NormPer is always sent as 0 from this import.
            dr["NormPer"] = 0;
            tempdt.Rows.Add(dr);
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// for a employee, validate fields availablity
    /// </summary>
    /// <param name="mEmp_t_code"></param>
    /// <param name="pNormVal"></param>
    /// <param name="sbFinalErrLog"></param>
    /// <param name="mEmp_code"></param>
    /// <param name="mAppID"></param>
    /// <param name="tempdt"></param>
    /// <returns></returns>
    private bool ValidateRecord(string mEmp_t_code, string pNormVal, StringBuilder sbFinalErrLog, ref int mEmp_code, ref int mAppID, DataTable tempdt)
    {
        // Checks one row's fields, logs the first problem it finds, and returns the class-level
        // isEntryValid, so a row can also fail because an earlier row of the same employee failed.
        try
        {
            // This assigns the class-level per-row buffer; the caller's log arrives as
            // sbFinalErrLog.
            sbErrLog = new StringBuilder();
            // Once a different employee arrives after a failure, the failure state and the batch
            // employee are reset so the new employee is judged fresh.
            if (isEntryValid == false && EmpCodeVal.ToUpper() != mEmp_t_code.ToUpper())
            {
                EmpCodeVal = string.Empty;
                isEntryValid = true;
            }
            
            // Only the first problem is reported: a blank code, else a blank value, else a
            // non-numeric value.
            if (mEmp_t_code == string.Empty)
            {
                sbErrLog.Append(clblEmp_code);
                sbErrLog.Append(" can not be blank");
            }
            else if (pNormVal == string.Empty)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblNormVal);
                sbErrLog.Append(" can not be blank");
            }
                // Validate numeric value
            else
            {
                if (SpineValidators.ValidateNumber(pNormVal.Trim()) == false)
                {
                    sbErrLog.Append(" ");
                    sbErrLog.Append(clblNormVal);
                    sbErrLog.Append(" should be numeric. ");
                }
            }
            // On failure, EmpCodeVal is pointed at the employee whose rows are still batched, or
            // at this row's employee if nothing is batched. ImportTimeSheet uses that choice to
            // decide whether to discard the batch or save it.
            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;
                if (tempdt != null)
                    if (tempdt.Rows.Count > 0)
                    {
                        EmpCodeVal = Convert.ToString(tempdt.Rows[0]["EmployeeCode"]);
                    }
                if (EmpCodeVal == string.Empty)
                    EmpCodeVal = mEmp_t_code;
                // The line number comes from the class-level counter that ImportTimeSheet
                // increments by ref.
                sbFinalErrLog.Append("Error at Line No. " + totalRecords);
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbErrLog.Append(" for " + Convert.ToString(mEmp_t_code));
                sbFinalErrLog.Append("<br/>");
            }
            return isEntryValid;
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion
    #region GridView Events
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Fires after every bind, so an empty folder or a filter with no matches shows "No files
        // found".
        if (GridView1.Rows.Count == 0)
            Message.ShowInfo_UP(this, "No files found", "Info");
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header pass: sets the column widths, fills the search-field list on the first bind
            // only, and sets the captions. The raw-name column is hidden, and so is Select when
            // error logs are listed.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cSelect].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cFileNameDisp].Width = new Unit(450, UnitType.Pixel);
                e.Row.Cells[cDateCreated].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cSize].Width = new Unit(10, UnitType.Pixel);
                // Filled only when empty, so the user's chosen search field survives later
                // rebinds.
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
                    e.Row.Cells[cSelect].Visible = false;
                e.Row.Cells[cFileName].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Hidden cells still hold their text on the server, so the code below can keep
                // reading the raw name from cFileName.
                e.Row.Cells[cFileName].Visible = false;
                // The creation time is redisplayed as two FormatDate renderings, styles 6 and 106,
                // joined by a space.
                if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
                    e.Row.Cells[cDateCreated].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 106);
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                    // Error logs get a download link through fdm.aspx; the displayed text has any
                    // "TSDetails_" substring removed.
                    if (General.CheckFileExists(General.GetUserDataPath(_ErrorDocPath, e.Row.Cells[cFileName].Text)))
                    {
                        HyperLink hpl = new HyperLink();
                        StringBuilder sbURL = new StringBuilder();
                        sbURL.Append("../fdm.aspx?fpath=");
                        sbURL.Append(General.EncodeData(_ErrorDocPath + e.Row.Cells[cFileName].Text));
                        sbURL.Append("&fname=");
                        sbURL.Append(General.EncodeData(e.Row.Cells[cFileName].Text));
                        hpl.NavigateUrl = sbURL.ToString();
                        hpl.Text = e.Row.Cells[cFileName].Text.Replace("TSDetails_","");
                        e.Row.Cells[cFileNameDisp].Controls.Add(hpl);
                    }
                   
                }
                else
                {
                    e.Row.Cells[cFileNameDisp].Text = e.Row.Cells[cFileName].Text.Replace("TSDetails_", "");
                    
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            // Rebinding rebuilds the file list from disk with the current filter and shows the
            // requested page.
            GridView1.PageIndex = e.NewPageIndex;
            showUploadedFiles();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            // Takes the raw stored name from the hidden cell and switches the page to import mode
            // for that existing file.
            hdnUploadedFile.Value = GridView1.SelectedRow.Cells[cFileName].Text;
            // make ready for upload.
            FileUpload1.Enabled = false;

            ShowDocLink();

            // Clears the grid's selection once the file name has been copied into hdnUploadedFile.
            GridView1.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region Search 

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the search field clears the old search text before the list is rebuilt
        // unfiltered.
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
    #endregion
    #endregion
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to norm.aspx with an encoded request type and a fixed menu key.
        Response.Redirect("norm.aspx?reqFor=" + General.EncodeData("PmsNormalize")+ "&mnusr=" + "menu__15605");

    }
}
