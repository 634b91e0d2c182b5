/*
 * Lets an HR user or a department head upload a delimited goal-achievement file, or pick one
 * uploaded earlier, and import its rows for a chosen appraisal period. Upload, selection, delete
 * and reset all work through one hidden field that holds the current stored file name, and
 * ShowDocLink switches between upload controls and import controls depending on whether that field
 * is empty. Import reads the file line by line, checks each five-field row against employee, goal
 * and appraisal lookups, saves the valid rows and collects an error text per failing line.
 * ProcessCompletionStatus then reports saved against total counts, appends the errors to a log
 * file named after the import file, and clears the selection. The decoded caller kind ("HOD" or
 * otherwise) limits which employees may be imported and which uploaded files are listed.
 */
using System;
using System.Collections.Generic;
using SpineCommon;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

public partial class PMS_GoalAchieveImport : System.Web.UI.Page
{
    #region "Variables"
    /// <summary>
    /// Data helpers that ImportGoalAchievement creates for each import from the session provider
    /// string; ValidateRecord uses objEmpInfo, objGoalMaster and lstHodEmpList after they have been
    /// set there.
    /// </summary>
    private BridaFen.EmpInfo objEmpInfo = null;
    private SynoDor.GoalMaster objGoalMaster = null;
    private SynoDor.AppraisalTarget objAppTarget = null;
    /// <summary>
    /// Created in SetLabels only, to read the configurable PMS caption texts.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// ImportGoalAchievement fills these through its ref parameters and ProcessCompletionStatus
    /// reads them. Page fields start at zero on every request, so the counts cover only the current
    /// import postback.
    /// </summary>
    private int totalRecords = 0;
    private int savedRecords = 0;
    private int mEmp_code = 0;
    /// <summary>
    /// Reset or reassigned by ValidateRecord for each row, so a goal found on one row never carries
    /// over as valid for the next.
    /// </summary>
    private int GoalId = 0;
    private int PeriodId = 0;

    /// <summary>
    /// Error text returned by ImportGoalAchievement; the value "NoEmp" marks an HOD import that
    /// found no team members and read no rows.
    /// </summary>
    private string errLog = string.Empty;

    /// <summary>
    /// Reset to true for each row and set false by ValidateRecord when the row's error buffer is
    /// not empty.
    /// </summary>
    private bool isEntryValid = true;
    private DateTime dtTemp = new DateTime();
    /// <summary>
    /// Per-row error buffer, recreated at the start of each ValidateRecord call before its text is
    /// copied into the import-wide log.
    /// </summary>
    private StringBuilder sbErrLog = null;
    /// <summary>
    /// Employee codes the department head may import for; filled only when the caller is "HOD".
    /// </summary>
    List<int> lstHodEmpList = new List<int>();
    /// <summary>
    /// Receives the message from General.ValidateUploadDocument when an upload is rejected.
    /// </summary>
    string strError = string.Empty;
    /// <summary>
    /// Virtual folders mapped to physical paths through General.GetUserDataPath. The error-log
    /// folder sits inside the import folder.
    /// </summary>
    private string PMSGoalAchievement_DocPath = "/UploadData/GoalAchieve";
    private string PMSGoalAchievementError_DocPath = "/UploadData/GoalAchieve/ErrorLog";
    /// <summary>
    /// Cell positions in GridView1 rows, used by RowDataBound, the delete menu and row selection.
    /// cFileName holds the full stored name in a hidden cell; cFileNameDisp shows the shortened
    /// name.
    /// </summary>
    private const int cChk = 0;
    private const int cSelect = 1;
    private const int cFileName = 2;
    private const int cFileNameDisp = 3;
    private const int cDateCreated = 4;
    private const int cSize = 5;
    /// <summary>
    /// Field positions in one split import row. A row must have exactly these five fields in this
    /// order, the same order displayFormat shows to the user.
    /// </summary>
    private const int cEmp_code = 0;
    private const int cGoalDef = 1;
    private const int cRemark = 2;
    private const int cAchievedValue = 3;
    private const int cCompletionDate = 4;
    
    /// <summary>
    /// Caption used both in the format table and in error messages; unlike the other captions it is
    /// not read from the label setup.
    /// </summary>
    private const string clblEmp_code = "Employee Code";
    #endregion
    #region "Properties & Miscellaneous Event"

    //New session object pilot 
    protected DefaultProfile Profile
    {
        // Casts Context.Profile to DefaultProfile; the cast throws if the configured profile is of
        // another type.
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    //New application object pilot 
    protected AlreRex.MvcApplication ApplicationInstance
    {
        // Casts the running application instance to AlreRex.MvcApplication; the cast throws if the
        // application class is of another type.
        get
        {
            return (AlreRex.MvcApplication)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// PreInit is the stage at which Page.Theme may still be assigned; ASP.NET throws if the theme
    /// is set any later.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        //Set the user selected theme.
        Page.Theme = General.LoadTheme();
        
    }

    #endregion
    #region "Page Events"

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Clears all message labels on every request, postbacks included, because label text
            // kept in view state would otherwise show old messages again.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            lblMsgFileMsg.Text = string.Empty;
            lblMsgFileErrMsg.Text = string.Empty;

            // One-time setup; on postbacks the hidden fields keep the caller kind, employee code,
            // captions and paths from this first load.
            if (!IsPostBack)
            {
                // The header title comes from the menu parameter, with "- Import" appended.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");

                // "req" carries the encoded caller kind. Without it the main panel is hidden and
                // setup stops, so none of the hidden state below is filled.
                if (Request.QueryString["req"] != null)
                {
                    hdnCallFrm.Value = General.DecodeData(Request["req"]);
                }
                else
                {
                    pnlView.Visible = false;
                    Message.ShowError_UP(this,"Invalid Page Request.","Error");
                    return;
                }

                // Keeps the menu query pair so btnBack_Click can add it to the return URL.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                //Check if the logged in and referring role is same then allow to open the page else error
                if (hdnCallFrm.Value == "HOD")
                {
                    //all good rights are already checked in GoalAchieve.aspx page
                }
                else
                {
                    // Any caller other than "HOD" must pass the role check for roles "3,9".
                    General.ValidateRoleEmp("3,9");    //logged in user is HR/ HR Admin.
                }

                // The logged-in employee's code. It becomes part of each stored file name and, for
                // HOD callers, filters the file list to that user's own uploads.
                hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
                // The hidden file name is still empty here, so this shows the upload and select
                // controls.
                ShowDocLink();
                drpFileSelect.Items.Clear();
                drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
                drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));

                // Physical upload and error-log paths are kept in hidden fields as well.
                hdnUploadFilePath.Value = General.GetUserDataPath(PMSGoalAchievement_DocPath);
                hdnUploadErrorFilePath.Value = General.GetUserDataPath(PMSGoalAchievementError_DocPath); 
                
                // Must run before displayFormat, because the format table reads the captions from
                // the hidden fields that SetLabels fills.
                SetLabels();
                
                displayFormat();
            }

        }
        catch (Exception ex)
        {
            // Every handler on this page follows this pattern: keep the exception in a shared
            // field and redirect to the error page. Passing false does not end the response, so no
            // ThreadAbortException is raised.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reads the configured PMS captions into hidden fields so they survive postbacks and can be
    /// used in the format table and in ValidateRecord messages. Each caption falls back to a
    /// built-in text only when the setup returns null; an empty string is kept as it is.
    /// </summary>
    private void SetLabels()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSLblSett();

        hdnGoalDef.Value = (objUserSetUp.lblGoalDefinition == null ? "Goal Definition" : objUserSetUp.lblGoalDefinition);
        hdnlblRemark.Value = (objUserSetUp.lblRemark == null ? "Remark" : objUserSetUp.lblRemark);
        hdnlblEnteredby.Value = (objUserSetUp.lblEnteredby == null ? "Entered by" : objUserSetUp.lblEnteredby);
        hdnlblAchievedValue.Value = (objUserSetUp.lblAchievedValue == null ? "Achieved Value" : objUserSetUp.lblAchievedValue);
        hdnlblCompDate.Value = (objUserSetUp.lblCompDate == null ? "Completion Date" : objUserSetUp.lblCompDate);
        hdnlblEntryType.Value = (objUserSetUp.lblEntryType == null ? "Entry Type" : objUserSetUp.lblEntryType);
        hdnlblEntryDate.Value = (objUserSetUp.lblEntryDate == null ? "Entry Date" : objUserSetUp.lblEntryDate);
    }

    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The client places a combined text in HdnPeriod. The full text goes to lPeriod, which
            // btnImport_Click checks for emptiness. When splitting on
            // GlobalFunctions.getSplitChar() gives more than one part, the second part replaces
            // the hidden value, and ValidateRecord later converts it to the period id. For parts
            // "A" and "12", the label shows the whole text and HdnPeriod becomes "12". With no
            // separator the hidden value stays whole.
            lPeriod.Text = this.HdnPeriod.Value;
            string[] arr = lPeriod.Text.Split(GlobalFunctions.getSplitChar(), StringSplitOptions.None);
            if (arr.Length > 1)
            {
                this.HdnPeriod.Value = arr[1];
            }
            // A new period clears any filter condition kept for the earlier period.
            this.hdnFilterCond.Value = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
    #region "File Processing Events"

    /// <summary>
    /// Function to display upload file Format
    /// </summary>
    private void displayFormat()
    {
        // Builds a DataTable describing the five import fields, then renders it as an HTML table
        // in ltrFileFormatDisp: a title row, a mandatory-field legend, the column names, and one
        // green row per field. Any failure shows "N.A" instead of redirecting, so the rest of the
        // page still works.
        try
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataRow dr = null;
            string Caption = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            Caption = "File Format Structure";
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Remark");

            dr = dt.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblEmp_code; //"Employee Code";
            dr["Type and Size"] = "Text (10)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "2";
            dr["Field"] = hdnGoalDef.Value; //"Goal Definition";
            dr["Type and Size"] = "Text (255)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "3";
            dr["Field"] = hdnlblRemark.Value; // "Remark";
            dr["Type and Size"] = "Text (1000)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["No."] = "4";
            dr["Field"] = hdnlblAchievedValue.Value; //"Achieved Value";
            dr["Type and Size"] = "Decimal";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "5";
            dr["Field"] = hdnlblCompDate.Value; // "Completion Date";
            dr["Type and Size"] = "Date";
            // Must agree with the exact "dd/MM/yyyy" parse in ValidateRecord.
            dr["Remark"] = "dd/MM/yyyy";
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
                    sb.Append("<td  colspan='4'> " + "<div class='divMandatoryFld'>" + " </div>" + " Mandatory Fields");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr style='font-weight:bold;'>");

                    // The header cells take their text from the DataTable column names.
                    for (int iCol = 0; iCol < dt.Columns.Count; iCol++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dt.Columns[iCol].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        sb.Append("<tr style='background-color: " + "#DFFFDF" + ";'>");

                        for (int iCol = 0; iCol < dt.Columns.Count; iCol++)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dt.Rows[iRow][dt.Columns[iCol].ColumnName]));
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");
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

    /// <summary>
    /// Saves the chosen file under a unique stored name and then switches the page to import mode.
    /// The checks run in order: directory, document validation, name clash, save. Each failure
    /// shows a message and stops before ShowDocLink runs.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Cleared first, so an early return leaves no file held.
            hdnUploadedFile.Value = string.Empty;
            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(PMSGoalAchievement_DocPath)))
                    {
                        Message.ShowError_UP(this, "Directory not created.", "Error");
                        return;
                    }
                    else
                    {
                        // The stored name is "GoalAchieve_" + employee code + "_" + timestamp +
                        // "_" + original name. For employee code "E01" and "data.csv" it reads
                        // "GoalAchieve_E01_<timestamp>_data.csv". The "_E01_" part is what
                        // showUploadedFiles matches for HOD callers.
                        string strDateTimePrefix = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                        hdnUploadedFile.Value = ("GoalAchieve" + "_" + hdnEmpTCode.Value + "_" + strDateTimePrefix + "_" + FileUpload1.FileName).Trim();
                        FileInfo objFile = new FileInfo(FileUpload1.FileName);
                        // Checks the document against the configured document size, a 50-character
                        // name limit and the allowed import extensions; strError receives the
                        // reason for a rejection.
                        if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption {DocSize=DocOption.Size.Document, DocLength=50, DocExtensions = General.ImportExtensions1}, ref strError))
                        {
                            Message.ShowError_UP(this, strError, "Error");
                            return;

                        }

                        // check file exists or not on server.
                        if (General.CheckFileExists(General.GetUserDataPath(PMSGoalAchievement_DocPath,hdnUploadedFile.Value)))
                        {
                            // A stored file with the same name already exists, so the upload is
                            // refused and the selection cleared.
                            Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                            hdnUploadedFile.Value = string.Empty;
                            return;
                        }

                        try
                        {
                            if(!General.SaveFile(FileUpload1, General.GetUserDataPath(PMSGoalAchievement_DocPath,hdnUploadedFile.Value.Trim())))
                            {
                                Message.ShowInfo_UP(this, "File not uploaded.", "Info");

                                return;
                            }
                        }
                        catch (Exception ex)
                        {

                            Message.ShowError_UP(this, "File not uploaded.", "Error");
                            hdnUploadedFile.Value = string.Empty;
                            return;

                        }
                        // The file picker stays locked while a file is held; reset, delete and a
                        // finished import enable it again.
                        FileUpload1.Enabled = false;
                        ShowDocLink();
                    }
                }

            }
            else
            { 
                Message.ShowError_UP(this, "* Please select a file.", "Error"); 
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Function to show file name link
    /// </summary>
    private void ShowDocLink()
    {
        // Switches between two states. When a file name is held, it builds a download link through
        // fdm.aspx with the encoded virtual path and name, shows the delete, import and reset
        // controls, and hides the upload and select controls. When no name is held, it does the
        // reverse. Every handler that changes hdnUploadedFile calls this afterwards.
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                StringBuilder str = new StringBuilder();
                str.Append("~/fdm.aspx?fpath=");
                str.Append(General.EncodeData(PMSGoalAchievement_DocPath + "/" + hdnUploadedFile.Value));
                str.Append("&fname=");
                str.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkDoc.NavigateUrl = str.ToString();
                // The link text set from the file name above is replaced by a fixed caption.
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
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Function to show modal popup with uploaded file list
    /// </summary>
    protected void btnSelect_Click(object sender, EventArgs e)
    {
        showUploadedFiles();
    }

    /// <summary>
    /// Lists the files in the folder chosen in drpFileSelect, newest first, in GridView1, applies
    /// the search filter and opens the modal popup. If the dropdown holds neither value, the path
    /// stays empty, Directory.Exists returns false and the not-found message appears.
    /// </summary>
    private void showUploadedFiles()
    {
        try
        {
            string strPath = string.Empty;
            if (drpFileSelect.SelectedValue == "impFile")
                strPath = General.GetUserDataPath(PMSGoalAchievement_DocPath);
            else if (drpFileSelect.SelectedValue == "errFile")
                strPath = General.GetUserDataPath(PMSGoalAchievementError_DocPath);

            if (Directory.Exists(strPath))
            {
                string rowFilter = string.Empty;
                DateTime dtSearchTime;
                DirectoryInfo objDInfo = new DirectoryInfo(strPath);

                // GetFiles without options reads only the top folder, so the ErrorLog subfolder's
                // files never appear in the import list.
                FileInfo[] arrFiles = objDInfo.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();
                lblTotFile.Text = "Manage Uploaded File(s)";

                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("FileName");
                dt.Columns.Add("FileNameDisp");
                dt.Columns.Add("DateCreated");
                dt.Columns.Add("Size");
                System.Data.DataRow dr = null;

                if (arrFiles != null)
                {
                    if (arrFiles.Length > 0)
                    {
                        foreach (FileInfo objFInfo in arrFiles)
                        {
                            //Only Show Self Files to HOD
                            if (hdnCallFrm.Value == "HOD")
                            {
                                // HOD callers see only names containing "_<own code>_". With code
                                // "E01", "GoalAchieve_E01_x_a.csv" is listed and
                                // "GoalAchieve_E02_x_a.csv" is skipped.
                                if (!objFInfo.Name.Contains("_" + hdnEmpTCode.Value + "_"))
                                {
                                    continue;
                                }
                            }

                            dr = dt.NewRow();
                            dr["FileName"] = objFInfo.Name;
                            dr["FileNameDisp"] = objFInfo.Name;
                            dr["DateCreated"] = objFInfo.CreationTime;
                            // Sizes of 1024 bytes or more are shown in whole KB by integer
                            // division: 1536 bytes shows as "1 KB", 800 as "800 Bytes".
                            dr["Size"] = objFInfo.Length > 1023 ? Convert.ToString((objFInfo.Length / 1024) + " KB") : Convert.ToString(objFInfo.Length + " Bytes");
                            dt.Rows.Add(dr);
                        }
                        // The total counts the rows before the search filter below is applied.
                        lblTotFile.Text = Convert.ToString("Manage Uploaded File(s) | Total : " + dt.Rows.Count);
                    }
                }

                if (txtSearch.Text.Trim() != string.Empty)
                {
                    if (cboFields.SelectedValue == "DateCreated")
                    {
                        if (DateTime.TryParse(txtSearch.Text, out dtSearchTime))
                        {
                            // A date search covers that day from 00:00:00 to 23:59:00 on the
                            // DateCreated column. Text that does not parse as a date leaves the
                            // list unfiltered.
                            rowFilter = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dtSearchTime.ToString("dd-MMM-yy") + " 00:00:00 # and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + dtSearchTime.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            rowFilter = string.Empty;
                        }
                    }
                    else
                        rowFilter = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";

                }
                else
                    rowFilter = string.Empty;


                dt.DefaultView.RowFilter = rowFilter;

                GridView1.DataSource = dt.DefaultView;
                GridView1.DataBind();
                // Each refresh reopens the popup, because the modal closes on postback otherwise.
                ModalPopupExtender1.Show();

            }
            else
            {
                Message.ShowError_UP(this, "* Goal Achievement directory not found", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Function to delete
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // Deletes the held file and returns to upload mode only when DeleteFile reports success.
        try
        {
            //start delete
            if (DeleteFile(hdnUploadedFile.Value))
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
    /// Deletes one stored file from the folder picked in drpFileSelect. It returns false only for
    /// an empty or non-plain name or an exception. When the delete helper fails, its message is
    /// shown and true is still returned.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
                return false;

            // Rejecting any name with path parts keeps the delete inside the chosen upload folder.
            if (!IsPlainFileName(fileName))
                return false;

            string strPath = string.Empty;
            string strError = string.Empty;

            if (drpFileSelect.SelectedValue == "impFile")
                strPath = PMSGoalAchievement_DocPath;
            else if (drpFileSelect.SelectedValue == "errFile")
                strPath = PMSGoalAchievementError_DocPath;


            if(!General.CheckFileExists_Delete( General.GetUserDataPath(strPath,fileName),ref strError))
            {
                Message.ShowInfo(this,strError,"Info");
            }
           
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Accepts only a bare file name: not empty, no characters that Path.GetInvalidFileNameChars
    /// lists, not "." or "..", and unchanged by Path.GetFileName. "a.csv" passes; "sub/a.csv" and
    /// "..\a.csv" fail.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        if (string.IsNullOrEmpty(fileName) || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            return false;
        return fileName != "." && fileName != ".." && fileName == Path.GetFileName(fileName);
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Shown first so the popup stays open after this postback whichever item was clicked.
            ModalPopupExtender1.Show();

            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chkSel = null;
                bool blnisSelected = false;
                bool blnDelSuccess = true;

                // Deletes each checked row in order and stops at the first failure; rows after it
                // stay untouched.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkSel = (CheckBox)GridView1.Rows[i].Cells[cChk].FindControl("chkItem");
                    if (chkSel != null)
                    {
                        if (chkSel.Checked)
                        {
                            blnisSelected = true;
                            // Grid cell text is HTML-encoded, so it is decoded back to the stored
                            // name, turning "&amp;" into "&", before the delete.
                            blnDelSuccess = DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[cFileName].Text).Trim());

                            if (!blnDelSuccess)
                                break;
                        }
                    }
                }

                if (!blnisSelected)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    if (!blnDelSuccess)
                        Message.ShowError_UP(this, "* File not deleted", "Error");
                }

                // Rebinds so deleted files disappear and the total updates.
                showUploadedFiles();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // Toggles the search view by the menu item's caption, leading space included.
                // Hiding the filter also clears the search text so the full list returns.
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
    /// Gridview Events
    /// </summary>

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so the message also appears when the search filter leaves no
        // rows.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowError_UP(this, "No files found", "Error");
        }
    }

    /// <summary>
    /// Formats GridView1 rows. The header row sets widths and captions and fills the search-field
    /// list on the first bind. Each data row hides the full stored name and shows a shortened form
    /// instead. Error-log files get a download link, and their select column is hidden so they
    /// cannot be picked for import.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cSelect].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cFileNameDisp].Width = new Unit(450, UnitType.Pixel);
                e.Row.Cells[cDateCreated].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cSize].Width = new Unit(10, UnitType.Pixel);


                // Filled only while empty, so the user's chosen search field survives later binds.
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

                // The full-name cell is hidden rather than removed, so its text is still there for
                // selection and delete.
                e.Row.Cells[cFileName].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cFileName].Visible = false;


                if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
                {
                    // Replaces the raw creation time with two forms joined by a space, both from
                    // GlobalFunctions.FormatDate.
                    e.Row.Cells[cDateCreated].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 106);
                }

                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                    if (General.CheckFileExists( General.GetUserDataPath(PMSGoalAchievementError_DocPath,e.Row.Cells[cFileName].Text)))
                    {
                        HyperLink hlData = new HyperLink();
                        StringBuilder stbLink = new StringBuilder();

                        // A relative "../" path is used here, while ShowDocLink uses an
                        // application-rooted "~/" URL for the same download page.
                        stbLink.Append("../fdm.aspx?fpath=");
                        stbLink.Append(General.EncodeData(PMSGoalAchievementError_DocPath + "/" + e.Row.Cells[cFileName].Text));
                        stbLink.Append("&fname=");
                        stbLink.Append(General.EncodeData(e.Row.Cells[cFileName].Text));
                        hlData.NavigateUrl = stbLink.ToString();
                        // Display text drops the "GoalAchieve_" prefix, so
                        // "GoalAchieve_E01_x_a.csv_log.txt" shows as "E01_x_a.csv_log.txt".
                        hlData.Text = e.Row.Cells[cFileName].Text.Replace("GoalAchieve_", "");
                        e.Row.Cells[cFileNameDisp].Controls.Add(hlData);
                    }
                    
                }
                else
                {
                    e.Row.Cells[cFileNameDisp].Text = e.Row.Cells[cFileName].Text.Replace("GoalAchieve_", "");   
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
            // Sets the new page and then rebinds from disk, because the grid keeps no data source
            // between postbacks.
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
            // Takes the full stored name from the hidden cell as the file to import.
            hdnUploadedFile.Value = GridView1.SelectedRow.Cells[cFileName].Text;
            FileUpload1.Enabled = false;
            ShowDocLink();
            // Clearing the selection removes the row highlight and lets the same row raise this
            // event again later.
            GridView1.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #region Search Box Control
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears the search text because a value typed for one field may not suit another, for
        // example a date against file names.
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
    
    #region Data Import
    /// <summary>
    /// Runs an import after checking that a period is chosen and that a plain file name is held.
    /// Counters are reset first, so the summary covers only this import.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            if(lPeriod.Text.Trim()==string.Empty)
            {
                Message.ShowError_UP(this, "* Please select Appraisal Period.", "Error");
                return;
            }
            if (hdnUploadedFile.Value.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please upload a file to upload data.", "Error");                
                return;
            }
            if (!IsPlainFileName(hdnUploadedFile.Value))
            {
                Message.ShowError_UP(this, "* Please upload a file to upload data.", "Error");
                return;
            }
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;

            errLog = ImportGoalAchievement(ref totalRecords, ref savedRecords);
            // "NoEmp" means nothing was read, so the summary and log are skipped and the file
            // stays selected. Any other result, including the generic exception text, goes through
            // the completion step.
            if (errLog != "NoEmp")
            {
                ProcessCompletionStatus();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Function to import Goal Achievement
    /// </summary>
    /// <param name="totalRecords"></param>
    /// <param name="savedRecords"></param>
    /// <returns></returns>
    private string ImportGoalAchievement(ref int totalRecords, ref int savedRecords)
    {
        // Reads the held file and saves each valid row as a goal achievement. It returns the
        // collected error text, with "<br/>" after each entry, while the ref counters record lines
        // read and rows saved. Any exception stops the loop and returns one generic message;
        // counts reached so far are kept.
        try
        {
            StringBuilder sbLogInformation = new StringBuilder();            
            string     Emp_t_code = string.Empty;
            string     GoalDefinition = string.Empty;
            string     Remark = string.Empty;
            string     AchievedValue = string.Empty;
            string     CompletionDate = string.Empty;
            DateTime dtTemp;
            int mEmpCode = 0;
            int mAppID = 0;
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objGoalMaster = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            objAppTarget = new SynoDor.AppraisalTarget(Convert.ToString(Session["Provider"]));


            if (hdnCallFrm.Value == "HOD")
            {
                // HOD imports are limited to the team list of the current employee; a null or
                // empty list ends the import before the file is opened.
                lstHodEmpList = objAppTarget.GetAppraisalEmpListForHOD(General.GetCurrentEmp());
                if (lstHodEmpList == null)
                {
                    Message.ShowError_UP(this, "* No Employee found in your Team for Goal Achievement.", "Error");
                    return "NoEmp";
                }
                if (lstHodEmpList.Count == 0)
                {
                    Message.ShowError_UP(this, "No Employee found in your Team for Goal Achievement.", "Error");
                    return "NoEmp";
                }
            }


            FileInfo objFile = new FileInfo(hdnUploadedFile.Value);
            
            // The delimiter comes from the extension: ".csv" uses a comma, ".txt" a tab, and any
            // other extension a space. Quotes are not recognised, so a field containing the
            // delimiter changes the field count and the row is logged as invalid.
            char[] splitChars = { ' ' };

            if (objFile.Extension.ToLower() == ".csv")
            {
                splitChars = new char[] { ',' };
            }
            else if (objFile.Extension.ToLower() == ".txt")
            {
                splitChars = new char[] { '\t' };
            }
            
            
            using (StreamReader objReader = new StreamReader(General.GetUserDataPath(PMSGoalAchievement_DocPath,  hdnUploadedFile.Value)))
            {
                while (!objReader.EndOfStream)
                {
                    
                    //reinitialise fields from datareader
                    Emp_t_code = string.Empty;
                    GoalDefinition = string.Empty;
                    Remark = string.Empty;
                    AchievedValue = string.Empty;
                    CompletionDate = string.Empty;
                    dtTemp = new DateTime();
                    // Every line counts, blank or header lines included, so totalRecords is the
                    // 1-based line number used in log entries; a bad third line is logged as
                    // "Error at Line No. 3".
                    totalRecords = totalRecords + 1;
                    isEntryValid = true;

                    //Assign  fields from reader
                    string[] splitRow = objReader.ReadLine().Split(splitChars);

                 
                    // A row without exactly five fields is logged and skipped without calling
                    // ValidateRecord.
                    if (splitRow.Length != 5)
                    {
                        sbLogInformation.Append(" Invalid row : ");
                        sbLogInformation.Append(totalRecords); 
                        sbLogInformation.Append("<br/>");
                        continue;
                    }                     
                    Emp_t_code = Convert.ToString(splitRow[cEmp_code] ?? "").Trim();
                    GoalDefinition = Convert.ToString(splitRow[cGoalDef] ?? "").Trim();                                       
                    Remark = Convert.ToString(splitRow[cRemark] ?? "").Trim();
                    AchievedValue = Convert.ToString(splitRow[cAchievedValue] ?? "").Trim();
                    CompletionDate = Convert.ToString(splitRow[cCompletionDate] ?? "").Trim();

                    // mEmpCode, mAppID and dtTemp receive the lookup results and the parsed
                    // completion date when validation passes.
                    if (ValidateRecord(Emp_t_code, GoalDefinition, Remark, AchievedValue, CompletionDate, sbLogInformation, ref mEmpCode, ref mAppID, ref dtTemp))
                    {
                        objAppTarget.AppraisalAppId = mAppID;
                        objAppTarget.emp_code = mEmpCode;
                        objAppTarget.GARemark = Remark;
                        // ValidateRecord has already accepted the value through IsNumeric before
                        // this conversion.
                        objAppTarget.empValue = Convert.ToDouble(AchievedValue);
                        // The current user is recorded as the entering employee whatever the
                        // caller kind; entry type 0 is set for every imported row.
                        objAppTarget.hod_empCode = General.GetCurrentEmp();
                        objAppTarget.CompDt = dtTemp;
                        objAppTarget.EntryType = 0;
                        // Only a successful save counts as saved; a failed save adds its own log
                        // entry, so saved plus logged lines add up to the total.
                        if (objAppTarget.SaveGoalAchieveList())
                        {
                            savedRecords = savedRecords + 1;
                        }
                        else
                        {
                            sbLogInformation.Append("Error at Line No. ");
                            sbLogInformation.Append(totalRecords); 
                            sbLogInformation.Append(" Can not save data.");
                            sbLogInformation.Append("<br/>");
                        }
                    }                             
                }
            }
            return sbLogInformation.ToString();
        }
        catch (Exception ex)
        {
            return "Some error occured while processing import data";
        }
    }

    /// <summary>
    /// Function to validate the imported records
    /// </summary>
    /// <returns></returns>
    private bool ValidateRecord(string mEmp_t_code, string mGoalDef, string mRemark, string mAchievedValue, string mCompletionDate, StringBuilder sbFinalErrLog, ref int mEmp_code,ref int mAppID,ref DateTime dtCompletion)
    {
        // Checks one row and collects every problem instead of stopping at the first. The results
        // go back through mEmp_code, mAppID and dtCompletion, and it returns true only when the
        // row's error buffer stays empty. Any exception, such as a non-numeric HdnPeriod, returns
        // false without a log entry for that row.
        try
        {
            isEntryValid = true;
            sbErrLog = new StringBuilder();
            GoalId = 0;
            PeriodId =Convert.ToInt32(HdnPeriod.Value);
            int Already_marked = 0;

            //-----------------------------------------
            //Check for empty & valid Employee Code
            //-----------------------------------------
            if(mEmp_t_code==string.Empty)
            {
                sbErrLog.Append(clblEmp_code);
                sbErrLog.Append(" can not be blank");
            }
            else
            {
                // A returned code of 0 means the employee was not found.
                mEmp_code = objEmpInfo.GetEmpCode(mEmp_t_code, "");                 
                if (mEmp_code == 0)
                {
                    sbErrLog.Append(" ");
                    sbErrLog.Append(clblEmp_code);
                    sbErrLog.Append(" not found. ");
                }

                if (hdnCallFrm.Value == "HOD")
                {
                    // For HOD callers the employee must be in the team list loaded before the read
                    // loop.
                    if (!lstHodEmpList.Contains(mEmp_code))
                    {
                        sbErrLog.Append(" ");
                        sbErrLog.Append(clblEmp_code);
                        sbErrLog.Append(" ");
                        sbErrLog.Append(mEmp_t_code);
                        sbErrLog.Append(" is not in your team. ");
                    }
                }
            }

            //-----------------------------------------
            //Check for empty & valid goal defintion.
            //-----------------------------------------
            if (mGoalDef.Trim() == string.Empty)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(hdnGoalDef.Value);
                sbErrLog.Append(" can not be blank. ");
            }
            else
            {
                // The goal lookup also reports through Already_marked whether the goal is marked
                // for the HOD; an id of 0 means not found.
                GoalId = objGoalMaster.GetGoalId(mGoalDef, PeriodId, mEmp_code, ref Already_marked);
                                
                if (GoalId == 0)
                {
                    sbErrLog.Append(" ");
                    sbErrLog.Append(hdnGoalDef.Value);
                    sbErrLog.Append(" not found. ");
                }
            }

            //-----------------------------------------
            //Check if valid employee & Goal
            //-----------------------------------------
            if (PeriodId != 0 && GoalId != 0 && mEmp_code != 0)
            {
                mAppID = objGoalMaster.GetApprasialID(PeriodId, GoalId, mEmp_code);
                if (mAppID == 0)
                {
                   sbErrLog.Append(" Goal Achievement can not be added as no data found for given Appraisal Period or Employee or Goal.");
                }
            }

            //-----------------------------------------
            //Check if Already marked by HOD for self
            //-----------------------------------------
            if (Already_marked == 1 && hdnCallFrm.Value == "HOD")
            {
                sbErrLog.Append(" Goal Achievement can not be added as it is marked for " + General.HODCaption + ".");
            }

            //-----------------------------------------
            //Check for empty & valid Remark
            //-----------------------------------------
            if (mRemark.Trim() == string.Empty)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(hdnlblRemark.Value);
                sbErrLog.Append(" can not be blank");
            }
            else if (mRemark.Trim().Length > 1000)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(hdnlblRemark.Value);
                sbErrLog.Append(" can not be more than 1000 characters");
            }

            //-----------------------------------------
            //Check for empty & valid Achieved Value
            //-----------------------------------------
            if (mAchievedValue.Trim() == string.Empty)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(hdnlblAchievedValue.Value);
                sbErrLog.Append(" can not be blank");
            }
            else if (!Microsoft.VisualBasic.Information.IsNumeric(mAchievedValue))
            {
                sbErrLog.Append(" Invalid ");
                sbErrLog.Append(hdnlblAchievedValue.Value);
            }

            //-----------------------------------------
            //Check for empty & valid Completion Date
            //-----------------------------------------
            if (mCompletionDate.Trim() == string.Empty)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(hdnlblCompDate.Value);
                sbErrLog.Append(" can not be blank");
            }
            else if (!DateTime.TryParseExact(mCompletionDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtCompletion))
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(" Invalid ");
                sbErrLog.Append(hdnlblCompDate.Value);
            }


            //If any error found, add escape clause in the log info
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
    /// Function to process completion status of the Upload
    /// </summary>
    private void ProcessCompletionStatus()
    {

        // The success message always shows the counts; a second message points to the error log
        // when some rows were not saved.
        Message.ShowSuccess_UP(this, savedRecords + " records saved out of " + totalRecords, "Success");
        if (savedRecords != totalRecords)
        {
            Message.ShowInfo_UP(this, savedRecords + " records saved out of " + totalRecords + " .Check Error Log for more Information.", "Info");
        }

        string strErrorDir = General.GetUserDataPath(PMSGoalAchievementError_DocPath);
        // The log name is the stored import name plus "_log.txt", placed in the error folder so it
        // shows under "Error Log".
        string strPath = strErrorDir + "/" + hdnUploadedFile.Value + "_log.txt";

        // "<br/>" is turned into line breaks before the remaining tags are removed, otherwise the
        // entries would run together on one line.
        errLog =errLog.Replace("<br/>", Environment.NewLine);
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);

        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (!General.CheckDirectoryExists_Create(strErrorDir))
                {
                    Message.ShowError_UP(this, "Directory not created.", "Error");
                    return;
                }
                // Appends rather than overwrites, so importing the same file again adds its errors
                // to the same log.
                using (StreamWriter w = File.AppendText(strPath))
                {
                    w.WriteLine(errLog);
                }
            }
            catch (Exception ex)
            {
                Message.ShowError_UP(this, "* Not able to create Log Directory/File", "Error");
            }
        }

        // Clears the selection so the page returns to upload mode. The early return on a directory
        // failure skips this, leaving the file selected.
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
    }
    #endregion

    #region "Reset & Cancel"

    /// <summary>
    /// Drops the held file without deleting it from disk; it can be picked again from the list.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to GoalAchieve.aspx with the same encoded caller kind and menu parameter. Any
        // caller value other than "HOD" or "HR" leaves the user on this page.
        if (hdnCallFrm.Value == "HOD")
        {
            Response.Redirect("~/PMS/GoalAchieve.aspx?req=" + General.EncodeData("HOD") + "&" + hdnBackPageMnu.Value);
        }
        else if (hdnCallFrm.Value == "HR")
        {
            Response.Redirect("~/PMS/GoalAchieve.aspx?req=" + General.EncodeData("HR") + "&" + hdnBackPageMnu.Value);
        }

    }
    #endregion
}
