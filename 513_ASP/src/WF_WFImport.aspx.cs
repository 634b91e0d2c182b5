/*
 * Runs a three-step wizard that imports workflow approver assignments from an uploaded text or CSV
 * file. The load handler sends every request to the log-off page; the remaining handlers form the
 * wizard. Step one lists the company's uploaded files and reads the chosen file's header. Step two
 * maps the header columns onto a fixed three-field template, storing each field's position in
 * static indexes. Step three reads each data line, validates it against database lookups, and
 * saves, replaces or transfers approvers according to the chosen module. Per-line errors are
 * appended to a log file named after the source file, and a download link points to that log.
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
using System.Collections.Generic;
using SpineCommon;
using System.IO;
using System.Linq;
using SpineImportData;
using SpineWorkFlow;
using WebConnection;
using Microsoft.VisualBasic;

public partial class WF_WFImport : System.Web.UI.Page
{
    #region declaration
    /// <summary>
    /// Cell positions in GridView1, the template grid; position 0 is its select column. The same
    /// indexes also read the split file lines, so they must stay in step with the template's SrNo
    /// order.
    /// </summary>
    public const byte cSelect = 0;
    public const byte cSrNo = 1;
    public const byte cFieldName = 2;
    public const byte cFieldSize = 3;
    public const byte cDBColumnName = 4;

    /// <summary>
    /// Created fresh in ImportUserData; validateFileData calls objImp.GetCode, so validation only
    /// works after ImportUserData has set this field.
    /// </summary>
    ImportData objImp = null;
    ImportLog objLog = null;
    ApproverWorkFlow objApp = null;
    /// <summary>
    /// Positions of the employee, level and approver values within a split data line, defaulting to
    /// 0, 1 and 2. btnStep2_Click overwrites them from the mapping, and they are static, so one
    /// value is held for every instance of the page.
    /// </summary>
    public static int cEmpCode = 0;
    public static int cApproverLevel = 1;
    public static int cApproverCode = 2;
    /// <summary>
    /// Line count of the selected file including its header, set in btnStep1_Click and used for the
    /// "out of" total after import.
    /// </summary>
    public static int TotalLineNo = 0;
    /// <summary>
    /// Cell positions in GridView2, the file-header grid: cell 2 holds the header text read from
    /// the file, and cell 3 receives the template field name mapped onto it.
    /// </summary>
    public const byte cfileSelect = 0;
    public const byte cfileSrNo = 1;
    public const byte cfileDesc = 2;
    public const byte cfileFieldName = 3;
    public const byte cfileDBColumnName = 4;

    StreamWriter sWrite = null;
    /// <summary>
    /// Replaced after each saved row by the save object's list; each entry is "$"-separated and
    /// starts with "Added" or "Updated".
    /// </summary>
    public List<string> lstEmpAssignApprover = new List<string>();
    #endregion
    
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be set in PreInit, because ASP.NET applies themes before the control tree
        // is initialised.
        this.Page.Theme =General.LoadTheme();
    }

    /// <summary>
    /// On every load the messages are reset, "Invalid Request" is shown, the container is hidden
    /// and the response is redirected to the log-off page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            lblErrMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Each item's value, not its text, is what the import handlers compare against to choose the
    /// template and save path.
    /// </summary>
    private void FillModuleList()
    {
        try
        {
            ddlModule.Items.Clear();
            ddlModule.Items.Add(new ListItem("WorkFlow Approver Defination-Primary", "WFApprPrimary"));
            ddlModule.Items.Add(new ListItem("WorkFlow Approver Defination-Secondary", "WFApprSecondary"));
            ddlModule.Items.Add(new ListItem("WorkFlow Work Transfer", "WFApprTransfer"));
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Uploads are kept per company under the session document root. btnStep1_Click,
            // GetUploadedFilesList and ImportUserData build paths from the same base.
            string fPath = "~\\" + Session["MapDocPath"] + "\\UploadData\\WorkFlowImport\\" + Convert.ToString(Session["CompanyCode"]);

            if (!Directory.Exists(Server.MapPath(fPath)))
            {
                Directory.CreateDirectory(Server.MapPath(fPath));
            }

            if (FileUpload1.HasFile)
            {
                // The FileInfo is built from the client's file name only to read its extension;
                // nothing on disk is touched through it.
                FileInfo f = new FileInfo(FileUpload1.FileName);

                // An existing file of the same name is refused rather than overwritten, so a file
                // must be renamed before it can be uploaded again.
                if (File.Exists(Server.MapPath(fPath + "/" + FileUpload1.FileName)))
                {
                    lblErrMsg.Text = "File " + FileUpload1.FileName + " already exist.";
                    return;
                }
                // Only .txt and .csv are saved, matching the filter GetUploadedFilesList uses, so
                // anything saved here shows up in the file list.
                if (f.Extension.ToLower() == ".txt" || f.Extension.ToLower() == ".csv")
                {
                    FileUpload1.SaveAs(Server.MapPath(fPath + "\\" + FileUpload1.FileName));
                    lblMsg.Text = "File uploaded successfully";
                }
                else
                {
                    lblErrMsg.Text = "Invalid file format.";
                    return;
                }
            }
            else
            {
                lblErrMsg.Text = "Please select file to upload";
            }

            // The file list is refreshed after a successful save and also when no file was chosen;
            // the error returns above skip it.
            GetUploadedFilesList(ddlFile);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// All three tabs are disabled and then only the active one is re-enabled, so callers must set
    /// ActiveTabIndex first. The user can then move between steps only through the step buttons.
    /// </summary>
    private void EnableDisableTabs()
    {
        try
        {
            this.TabContainer1.Tabs[0].Enabled = false;
            this.TabContainer1.Tabs[1].Enabled = false;
            this.TabContainer1.Tabs[2].Enabled = false;

            this.TabContainer1.ActiveTab.Enabled = true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Fills the given list with the .txt and .csv files in the company's upload folder. The folder
    /// is created first if it does not yet exist, and a blank first item means no file is selected.
    /// </summary>
    private void GetUploadedFilesList(DropDownList ddl)
    {
        try
        {
            string fPath = "~\\" + Session["MapDocPath"] + "\\UploadData\\\\WorkFlowImport\\" + Convert.ToString(Session["CompanyCode"]);

            DirectoryInfo directory = new DirectoryInfo(Server.MapPath(fPath));
            if (!directory.Exists)
            {
                directory.Create();
            }

            FileInfo[] FileData = directory.GetFiles();

            ddl.Items.Clear();
            // The blank item matters: btnStep1_Click treats an empty ddlFile.Text as no selection.
            ddl.Items.Add(new ListItem(""));
            foreach (FileInfo file in FileData)
            {
                if (file.Extension.ToLower() == ".txt" || file.Extension.ToLower() == ".csv")
                {
                    ddl.Items.Add(new ListItem(file.Name));
                }
            }
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Checks one split data line and records the resolved codes in the hidden fields hdnEmpCode,
    /// hdnAprLevel and hdnApproverCode, which ImportUserData then reads to save. Each failed rule
    /// appends its own message to the error log and the checks go on, so one line can log several
    /// errors. The result is true only when every rule passes. Any exception gives "Can not Process
    /// Data" and false.
    /// </summary>
    private bool validateFileData(string[] FileLineData, int LineNo, ref string ErrMsg)
    {
        try
        {
            bool bRslt = true;
            
            #region FileLineData Validation
            // A line must split into exactly three values; a line with four fields is logged as an
            // error and no lookups run.
            if (FileLineData.Length > 3 || FileLineData.Length < 3)
            {
                WriteErrorMsg("Error Ouccured  at Line No:" + LineNo);
                bRslt = false;
            }
            else
            {
                // All three lookups run before the blank and length checks, using the positions
                // from step two. A result of 0 is treated below as "does not exist".
                hdnEmpCode.Value = Convert.ToString(objImp.GetCode("empinfo", "emp_code", "emp_t_code", FileLineData[cEmpCode]));
                hdnAprLevel.Value = Convert.ToString(objImp.GetCode("Aprlevel_Mast", "Apr_level_Id", "Apr_level_Name", FileLineData[cApproverLevel]));
                hdnApproverCode.Value = Convert.ToString(objImp.GetCode("empinfo", "emp_code", "emp_t_code", FileLineData[cApproverCode]));

                if (FileLineData[cEmpCode].Trim() == string.Empty)
                {
                    WriteErrorMsg("Employee Code can not be blank at Line No:" + LineNo);
                    bRslt = false;
                }
                else if (FileLineData[cEmpCode].Length > 10)
                {
                    WriteErrorMsg("Invalid Employee Code at Line No:" + LineNo);
                    bRslt = false;
                }
                else
                {
                    if (Convert.ToInt32(hdnEmpCode.Value) == 0)
                    {
                        WriteErrorMsg("Employee Code does not exist at Line No:" + LineNo);
                        bRslt = false;
                    }
                }

                if (FileLineData[cApproverLevel].Trim() == string.Empty)
                {
                    WriteErrorMsg("Approver Level can not be blank at Line No:" + LineNo);
                    bRslt = false;
                }
                else if (FileLineData[cApproverLevel].Length >35)
                {
                    WriteErrorMsg("Invalid Approver Level at Line No:" + LineNo);
                    bRslt = false;
                }
                else
                {
                    if (Convert.ToInt32(hdnAprLevel.Value) == 0)
                    {
                        WriteErrorMsg("Approver level does not exist at Line No:" + LineNo);
                        bRslt = false;
                    }
                }
                
                if (FileLineData[cApproverCode].Trim() == string.Empty)
                {
                    WriteErrorMsg("Approver Code can not be blank at Line No:" + LineNo);
                    bRslt = false;
                }
                else if (FileLineData[cApproverCode].Length > 10)
                {
                    WriteErrorMsg("Invalid Approver code at Line No:" + LineNo);
                    bRslt = false;
                }
                else
                {
                    if (Convert.ToInt32(hdnApproverCode.Value) == 0)
                    {
                        WriteErrorMsg("Approver code does not exist at Line No:" + LineNo);
                        bRslt = false;
                    }
                }

                // An employee may be their own approver only when the resolved level id is 1. For
                // example, "E01,L2,e01" is rejected if L2 resolves to id 3, because the codes are
                // compared ignoring case.
                if (FileLineData[cEmpCode].Equals( FileLineData[cApproverCode] ,StringComparison.OrdinalIgnoreCase) && Convert.ToInt32(hdnAprLevel.Value) != 1)
                {
                    WriteErrorMsg("Employee code can not be same as approver code at Line No:" + LineNo);
                    bRslt = false;
                }
            }
            #endregion
            return bRslt;
        }
        catch (Exception)
        {
            lblErrMsg.Text = "Can not Process Data";
            return false;
        }
    }

    /// <summary>
    /// Opens the log file named in hdnErrorLogFile in append mode for each message, so lines from
    /// every row and every run build up. ImportUserData must set the path first.
    /// </summary>
    public void WriteErrorMsg(string ErrorMsg)
    {
        try
        {
            using (StreamWriter sWrite = new StreamWriter(hdnErrorLogFile.Value, true))
            {
                sWrite.WriteLine(ErrorMsg);
                sWrite.Close();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Step one: it stores the full path of the chosen file, builds both mapping grids, and checks
    /// the optional starting line number before moving to the mapping tab.
    /// </summary>
    protected void btnStep1_Click(object sender, EventArgs e)
    {
        try
        {
            if (ddlFile.Text == "")
            {
                lblErrMsg.Text = "Please select the file to upload the data.";
                return;
            }
            this.hdnFilePath.Value = Server.MapPath("~\\" + Session["MapDocPath"] + "\\UploadData\\\\WorkFlowImport\\" + Convert.ToString(Session["CompanyCode"]) + "\\" + ddlFile.Text);
            // The grids are filled before the line-number checks, so they are populated even when
            // a check below returns early.
            FillGridForStructure();

            // The count includes the header line, so a file with one header and ten data lines
            // gives 11.
            TotalLineNo = File.ReadLines(hdnFilePath.Value).Count();
            if (txtLineNo.Text.Trim() == "")
            {
                // An empty start line becomes 0; ImportUserData then skips only the header.
                txtLineNo.Text = "0";
            }
            else
            {
                // IsNumeric is checked before Convert.ToInt32 so that text input gives a message
                // instead of an exception.
                if (!Information.IsNumeric(txtLineNo.Text.Trim()))
                {
                    lblErrMsg.Text = "Invalid Line Number";
                    return;
                }
                if (Convert.ToInt32(txtLineNo.Text.Trim()) > TotalLineNo)
                {
                    lblErrMsg.Text = "Line number does not exist";
                    return;
                }
                // A false result from General.SpecialChars rejects the input.
                if (!General.SpecialChars(txtLineNo.Text.Trim()))
                {
                    lblErrMsg.Text = "Special Characters are not allowed.";
                    return;
                }
            }
            TabContainer1.ActiveTabIndex = 1;
            EnableDisableTabs();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Binds the template grid for the chosen module and the header grid for the chosen file, then
    /// runs auto-mapping. CheckAutomap reads rows from both grids, so it must come after both
    /// binds.
    /// </summary>
    private void FillGridForStructure()
    {
        try
        {
            if (ddlModule.SelectedValue == "WFApprPrimary")
            {
                // The primary and secondary modules share one template; only work transfer swaps
                // in the old/new approver labels.
                GridView1.DataSource = LoadWFAppDefPrimarySecondaryWorkTransfer(GetTableStucture(), false);
                GridView1.DataBind();
            }
            else if (ddlModule.SelectedValue == "WFApprSecondary")
            {
                GridView1.DataSource = LoadWFAppDefPrimarySecondaryWorkTransfer(GetTableStucture(), false);
                GridView1.DataBind();
            }
            else if (ddlModule.SelectedValue == "WFApprTransfer")
            {
                GridView1.DataSource = LoadWFAppDefPrimarySecondaryWorkTransfer(GetTableStucture(), true);
                GridView1.DataBind();
            }
            GridView2.DataSource = LoadFileHeader(hdnFilePath.Value);
            // LoadFileHeader returns null when the file cannot be read, and then GridView2 is left
            // unbound.
            if (GridView2.DataSource != null)
            {
                GridView2.DataBind();
            }
            CheckAutomap();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Turns the file's first line into one row per column, with SrNo counting from 1 and FieldName
    /// set to the header text. For example, "Emp,Level,Approver" gives rows (1,Emp), (2,Level) and
    /// (3,Approver). FieldSize and DBColumnName are left empty for the mapping to fill.
    /// </summary>
    private DataTable LoadFileHeader(string mFileName)
    {
        DataTable dTab = null;
        FileStream fStream = null;

        try
        {
            DataRow dRow = null;
            string sDataLine = "";
            dTab = GetTableStucture();

            // FileShare.None makes the open fail while any other handle has the file open; the
            // catch then returns null.
            fStream = new FileStream(mFileName, FileMode.Open, FileAccess.Read, FileShare.None);

            StreamReader sReader = new StreamReader(fStream);
            sDataLine = sReader.ReadLine();

            if (sDataLine != null)
            {
                // If the separator is neither TAB nor COMMA, the array stays empty, and
                // String.Split with no separators splits on white space.
                char[] splitSep = new char[0];
                if (ddlSeparator.Text.ToUpper() == "TAB")
                {
                    splitSep = new[] { '\t' };
                }
                else if (ddlSeparator.Text.ToUpper() == "COMMA")
                {
                    splitSep = new[] { ',' };
                }

                string[] headerArray = sDataLine.Split(splitSep);
                for (int i = 0; i < headerArray.Length; i++)
                {
                    dRow = dTab.NewRow();
                    dRow[0] = i + 1;
                    dRow[1] = headerArray[i];
                    dTab.Rows.Add(dRow);
                }
            }
            fStream.Close();

            return dTab;
        }
        catch (Exception)
        {
            fStream.Close();
            dTab = null;
            return null;
        }
    }

    /// <summary>
    /// Fills the given table with the three fixed template rows in the order employee, level,
    /// approver. That order is why the default indexes are 0, 1 and 2. The DBColumnName values stay
    /// the same for every module; only the labels change for work transfer.
    /// </summary>
    private DataTable LoadWFAppDefPrimarySecondaryWorkTransfer(DataTable dTab, bool IsWorkTransfer)
    {
        try
        {
            DataRow dRow = null;
            dTab.Rows.Clear();

            dRow = dTab.NewRow();
            dRow["SrNo"] = 1;
            if (IsWorkTransfer)
            {
                dRow["FieldName"] = "Old Approver Employee Code";
            }
            else
            {
                dRow["FieldName"] = "Employee Code";
            }
            dRow["FieldSize"] = "Text (10)";
            dRow["DBColumnName"] = "emp_code";
            dTab.Rows.Add(dRow);

            dRow = dTab.NewRow();
            dRow["SrNo"] = 2;
            dRow["FieldName"] = "Approval Level Name";
            dRow["FieldSize"] = "Text (35)";
            dRow["DBColumnName"] = "apr_level_name";
            dTab.Rows.Add(dRow);

            dRow = dTab.NewRow();
            dRow["SrNo"] = 3;
            if (IsWorkTransfer)
            {
                dRow["FieldName"] = "New Approver Employee Code";
            }
            else
            {
                dRow["FieldName"] = "Approver Employee Code";
            }
            dRow["FieldSize"] = "Text (10)";
            dRow["DBColumnName"] = "apr_emp_code";
            dTab.Rows.Add(dRow);
            return dTab;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Both grids use this four-column shape. For the file grid, FieldName holds the header text
    /// and FieldSize becomes the cell that later takes the mapped name.
    /// </summary>
    private DataTable GetTableStucture()
    {
        try
        {
            DataTable dTab = new DataTable("ImportRowStucture");
            dTab.Columns.Add(new DataColumn("SrNo", Type.GetType("System.Int32")));
            dTab.Columns.Add(new DataColumn("FieldName", Type.GetType("System.String")));
            dTab.Columns.Add(new DataColumn("FieldSize", Type.GetType("System.String")));
            dTab.Columns.Add(new DataColumn("DBColumnName", Type.GetType("System.String")));

            return dTab;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Manual mapping: when a row is selected in each grid, the template's field name and DB column
    /// are copied into the selected file-column row.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex != -1 && GridView2.SelectedIndex != -1)
            {
                GridView2.SelectedRow.Cells[cfileFieldName].Text = GridView1.SelectedRow.Cells[cFieldName].Text;
                GridView2.SelectedRow.Cells[cfileDBColumnName].Text = GridView1.SelectedRow.Cells[cDBColumnName].Text;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// In GridView2, cell 2 holds the file's header text and is labelled "Field Name", while cell 3
    /// holds the mapped template name and is labelled "Description". The DB column cell is hidden
    /// in both header and data rows but keeps its text.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cfileSelect].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cfileSrNo].Text = "Sr No";
                e.Row.Cells[cfileSrNo].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cfileFieldName].Text = "Description";
                e.Row.Cells[cfileFieldName].Width = new Unit(45, UnitType.Percentage);

                e.Row.Cells[cfileDesc].Text = "Field Name";
                e.Row.Cells[cfileDesc].Width = new Unit(40, UnitType.Percentage);

                e.Row.Cells[cfileDBColumnName].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cfileDBColumnName].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sets the template grid's header labels and widths and hides the DB column cell, which still
    /// carries the mapped column name for the copy in GridView1_SelectedIndexChanged.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSelect].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cSrNo].Text = "Sr No";
                e.Row.Cells[cSrNo].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cFieldName].Text = "Field Name";
                e.Row.Cells[cFieldName].Width = new Unit(60, UnitType.Percentage);

                e.Row.Cells[cFieldSize].Text = "Field Size";
                e.Row.Cells[cFieldSize].Width = new Unit(25, UnitType.Percentage);

                e.Row.Cells[cDBColumnName].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cDBColumnName].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Step two: it accepts the mapping only when the file has exactly three columns, each mapped,
    /// and no two mapped to the same field. It then records which file column holds each value.
    /// </summary>
    protected void btnStep2_Click(object sender, EventArgs e)
    {
        try
        {
            bool bRslt = true;
            if (GridView2.Rows.Count == 3)
            {
                // An empty GridView cell renders as &nbsp;, so the text is decoded before testing
                // for blank.
                if (Server.HtmlDecode(GridView2.Rows[0].Cells[cfileFieldName].Text).Trim() != ""
                    && Server.HtmlDecode(GridView2.Rows[1].Cells[cfileFieldName].Text).Trim() != ""
                    && Server.HtmlDecode(GridView2.Rows[2].Cells[cfileFieldName].Text).Trim() != "")
                {
                    // Duplicates are compared on raw cell text. This is reliable here because the
                    // blank check above has already ruled out any cell left at &nbsp;.
                    if (GridView2.Rows[0].Cells[cfileFieldName].Text.Trim() == GridView2.Rows[1].Cells[cfileFieldName].Text.Trim()
                    || GridView2.Rows[0].Cells[cfileFieldName].Text.Trim() == GridView2.Rows[2].Cells[cfileFieldName].Text.Trim()
                    || GridView2.Rows[1].Cells[cfileFieldName].Text.Trim() == GridView2.Rows[2].Cells[cfileFieldName].Text.Trim())
                    {
                        bRslt = false;
                    }
                }
                else
                {
                    bRslt = false;
                }

                if (bRslt) // if all columns are mapping properly
                {
                    // Each file column's position becomes the index for the field mapped to it.
                    // For example, if the file order is Approver, Emp, Level, the indexes become
                    // cApproverCode=0, cEmpCode=1 and cApproverLevel=2. Any index with no matching
                    // label keeps its earlier value.
                    for (int i = 0; i < GridView2.Rows.Count; i++)
                    {
                        // The transfer labels are tested before the plain "Employee Code" and
                        // "Approver Employee Code" labels, and only in transfer mode.
                        if (ddlModule.SelectedValue == "WFApprTransfer" && GridView2.Rows[i].Cells[cfileFieldName].Text == "Old Approver Employee Code")
                        {
                            cEmpCode = i;
                        }
                        else if (GridView2.Rows[i].Cells[cfileFieldName].Text == "Approval Level Name")
                        {
                            cApproverLevel = i;
                        }
                        else if (ddlModule.SelectedValue == "WFApprTransfer" && GridView2.Rows[i].Cells[cfileFieldName].Text == "New Approver Employee Code")
                        {
                            cApproverCode = i;
                        }
                        else if (GridView2.Rows[i].Cells[cfileFieldName].Text == "Employee Code")
                        {
                            cEmpCode = i;
                        }
                        else if (GridView2.Rows[i].Cells[cfileFieldName].Text == "Approver Employee Code")
                        {
                            cApproverCode = i;
                        }
                    }
                    TabContainer1.ActiveTabIndex = 2;
                    EnableDisableTabs();
                }
                else
                {
                    lblErrMsg.Text = "Invalid column mapping";
                }
            }
            else
            {
                lblErrMsg.Text = "Only three columns are allow to map";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    
    /// <summary>
    /// Step three runs the import on the path stored in step one, using the separator currently
    /// selected.
    /// </summary>
    protected void btnStep3_Click(object sender, EventArgs e)
    {
        try
        {
            ImportUserData(hdnFilePath.Value, ddlSeparator.Text);
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Reads the file line by line. It skips the header and any lines before the chosen start,
    /// splits each line, validates it, and then saves through the branch for the selected module.
    /// Rows that were saved produce web-log entries, and a summary message and error-log link are
    /// shown at the end.
    /// </summary>
    private void ImportUserData(string mFilePath, string mSepStr)
    {
        try
        {
            string sErrMsg = "";
            string[] fileData = null;
            bool blnReplace = false, blnSaveData = false, blnLogData = false,blnSecondary=false;
            int successCount = 0, lineNoCount = 0;
            StringBuilder logString = null;
            objImp = new ImportData();


            string fPath = "~\\" + Session["MapDocPath"] + "\\UploadData\\WorkFlowImport\\" + Convert.ToString(Session["CompanyCode"]) + "\\ErrorLog\\";

            if (!Directory.Exists(Server.MapPath(fPath)))
            {
                Directory.CreateDirectory(Server.MapPath(fPath));
            }

            // The error log is named after the source file plus "_Log.txt", the same name
            // lnkDownload_Load links to.
            string fileName = Server.MapPath(fPath + ddlFile.Text + "_Log.txt");
            hdnErrorLogFile.Value = fileName;

            // The StreamReader's using block disposes this stream along with the reader.
            FileStream fs = new FileStream(mFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            using (StreamReader sReader = new StreamReader(fs))
            {
                fileData = null;
                hdnEmpCode.Value = "";
                hdnAprLevel.Value = "";
                hdnApproverCode.Value = "";
                objApp = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
                // One log table is created for the whole import and reused for every saved row.
                DataTable dtSetLog = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Assign Approver");

                while (sReader.EndOfStream != true)
                {
                    #region For validations
                    string files = sReader.ReadLine();
                    if (lineNoCount == 0 || lineNoCount < (txtLineNo.Text.Trim() == "" ? 0 : Convert.ToInt32(txtLineNo.Text)))
                    {
                        lineNoCount = lineNoCount + 1;
                        continue;
                    }
                    lineNoCount = lineNoCount + 1;
                    #endregion

                    if (mSepStr.ToUpper() == "TAB")
                    {
                        fileData = files.Split('\t');
                    }
                    else if (mSepStr.ToUpper() == "COMMA")
                    {
                        fileData = files.Split(',');
                    }

                    // Validation fills the hidden code fields that each branch below converts to
                    // integers.
                    if (validateFileData(fileData, lineNoCount, ref sErrMsg))
                    {
                        if (ddlModule.SelectedValue == "WFApprPrimary")
                        {
                            // blnSecondary is set true in the primary branch, and the log text
                            // below prints "[Primary]" when it is true.
                            blnSecondary = true;
                            objApp.EmpCode = Convert.ToInt32(hdnEmpCode.Value);
                            objApp.ApproverLevelId = Convert.ToInt32(hdnAprLevel.Value);
                            objApp.ApproverEmpCode = Convert.ToInt32(hdnApproverCode.Value);
                            // successCount is increased for every row that passed validation,
                            // whatever the save returned.
                            blnSaveData= objApp.SaveApproverInfo("");
                            lstEmpAssignApprover = objApp.EmpAssignApproverList;
                            successCount = successCount + 1;
                        }

                        else if (ddlModule.SelectedValue == "WFApprSecondary")
                        {
                            blnSecondary = false;
                            if (chkReplaceExistifSecAppr.Checked)
                            {   // Replace existing secondary approver
                                blnReplace = true;
                            }
                            // The replace flag comes from the checkbox that is shown only in
                            // secondary mode.
                            blnSaveData = objImp.CheckSecondaryApprover(Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(hdnApproverCode.Value), Convert.ToInt32(hdnAprLevel.Value), blnReplace, ref sErrMsg);
                            lstEmpAssignApprover = objImp.EmpAssignApproverList;
                            successCount = successCount + 1;
                        }

                        else if (ddlModule.SelectedValue == "WFApprTransfer")
                        {
                            // A transfer counts as a success only when the update returns true and
                            // leaves no message. Transfers write no web-log rows, but they do set
                            // blnLogData.
                            if (objImp.UpdateWorkFlowEmpInfoForWorkTransfer(Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(hdnApproverCode.Value), Convert.ToInt32(hdnAprLevel.Value), ref sErrMsg) && sErrMsg == string.Empty)
                            {
                                successCount = successCount + 1;
                                blnLogData = true;
                            }
                        }

                        // Any message returned by the data layer goes into the same per-file error
                        // log as the validation errors.
                        if (sErrMsg != string.Empty)
                        {
                            WriteErrorMsg(sErrMsg);
                        }

                        #region AssignApprover Logs

                        if (blnSaveData)
                        {
                            blnLogData = true;
                            if (lstEmpAssignApprover != null)
                            {
                                logString = new StringBuilder();
                                for (int iTemp = 0; iTemp < lstEmpAssignApprover.Count; iTemp++)
                                {
                                    logString.Remove(0, logString.Length);
                                    dtSetLog.Rows.Clear();

                                    // The first "$"-separated part is the action, and it selects
                                    // the log wording: "Added" passes action "1" and "Updated"
                                    // passes "2". Entries with any other action are not logged.
                                    string[] sString = lstEmpAssignApprover[iTemp].Split(new String[] { "$" }, StringSplitOptions.RemoveEmptyEntries);
                                    if (sString != null)
                                    {
                                        if (sString.Length > 0)
                                        {
                                            if (sString[0] == "Added")
                                            {
                                                logString.Append(blnSecondary ? "[Primary] " : "[Secondary] ");
                                                logString.Append("For Emp : ");
                                                // The log text uses the raw file values at the
                                                // mapped positions, not the resolved database codes.
                                                logString.Append(fileData[cEmpCode]);
                                                logString.Append(" Approver Level : ");
                                                logString.Append(fileData[cApproverLevel]);
                                                logString.Append(", Approver : ");
                                                logString.Append(fileData[cApproverCode]);
                                                logString.Append(" has been Added");

                                                // Addd Log
                                                SettingsLog.InsertUpdateDt(dtSetLog, logString.ToString(), "AssignApprover" + iTemp, "", "C", "1");
                                            }
                                            else if (sString[0] == "Updated")
                                            {

                                                logString.Append(blnSecondary ? "[Primary] " : "[Secondary] ");
                                                logString.Append("For Emp : ");
                                                logString.Append(fileData[cEmpCode]);
                                                logString.Append(" For Approver Level : ");
                                                logString.Append(fileData[cApproverLevel]);
                                                logString.Append(" Approver : ");
                                                if (fileData[cApproverCode] != "")
                                                {
                                                    logString.Append(fileData[cApproverCode]);
                                                }
                                                logString.Append(" has been Changed to ");
                                                logString.Append(fileData[cApproverCode]);

                                                // Updated Log
                                                SettingsLog.InsertUpdateDt(dtSetLog, logString.ToString(), "AssignApprover" + iTemp, "", "C", "2");
                                            }
                                        }
                                    }
                                }
                                saveSettingsLog(dtSetLog);
                            }
                        }
                        #endregion
                    }

                }

                // blnLogData is true once any row has been saved or transferred, so a run with at
                // least one success reports counts instead of failure.
                if (blnLogData)
                {
                    // The total subtracts one for the header. For example, 11 lines with 7
                    // successes give "7 records, out of 10", and the log link stays visible
                    // because not every row succeeded.
                    lblMsg.Text = "Process completed successfully with " + successCount + " records, out of " + (TotalLineNo - 1);
                    if (successCount == (TotalLineNo - 1))
                    {
                        pnlLink.Visible = false;
                    }
                    else
                    {
                        pnlLink.Visible = true;
                    }
                }
                else
                {
                    lblErrMsg.Text = "Process not completed successfully. ";
                    pnlLink.Visible = true;
                }
            }
        }
        catch (Exception exp)
        {
            lblErrMsg.Text = "Can not process data";
            ErrorLog(exp);
        }
    }

    /// <summary>
    /// Writes each log row with a non-null newValue as a web-log record for the current employee,
    /// with user type 2, the current time and the client address.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dRows = dt.Select("newValue IS NOT NULL");
                if (dRows != null)
                {
                    UserWebLog objLog = new UserWebLog();
                    for (int i = 0; i < dRows.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(dRows[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dRows[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dRows[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();
                        // Val parses the leading number of the text, so "2" gives 2 and an empty
                        // value gives 0.
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dRows[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// When auto-map is checked, any file column whose header text exactly matches a template field
    /// name is mapped to that field. For example, a header "Employee Code" takes the template's
    /// name and emp_code column. The match is case-sensitive and has no trimming.
    /// </summary>
    private void CheckAutomap()
    {
        try
        {
            if (chkAutomap.Checked == true)
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    for (int j = 0; j < GridView2.Rows.Count; j++)
                    {
                        // cFieldName is 2, the same position as cfileDesc, so this compares the
                        // template name with the file's header text.
                        if (GridView1.Rows[i].Cells[cFieldName].Text == GridView2.Rows[j].Cells[cFieldName].Text)
                        {
                            GridView2.Rows[j].Cells[cfileFieldName].Text = GridView1.Rows[i].Cells[cFieldName].Text;

                            GridView2.Rows[j].Cells[cfileDBColumnName].Text = GridView1.Rows[i].Cells[cDBColumnName].Text;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Formats the exception's time, message, stack trace, source and target site, and appends them
    /// to the per-file error log, so import failures appear in the same downloadable file.
    /// </summary>
    private void ErrorLog(Exception exp)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            string sLogFormat = string.Format("Time:{0}", DateTime.Now.ToString("dd/MMM/yyyy hh:mm:ss"));
            sb.Remove(0, sb.Length);
            sb.Append(sLogFormat);
            sb.Append(Environment.NewLine);
            sb.Append(string.Format("Message: {0}", exp.Message));
            sb.Append(Environment.NewLine);
            sb.Append(string.Format("StackTrace: {0}", exp.StackTrace));
            sb.Append(Environment.NewLine);
            sb.Append(string.Format("Source: {0}", exp.Source));
            sb.Append(Environment.NewLine);
            sb.Append(string.Format("Target Site: {0}", exp.TargetSite));
            sb.Append(Environment.NewLine);
            WriteErrorMsg(sb.ToString());
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds the download link for the error log from the same folder and "_Log.txt" name that
    /// ImportUserData writes. Both the path and the file name are passed through
    /// General.EncodeData.
    /// </summary>
    protected void lnkDownload_Load(object sender, EventArgs e)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("~/fdm.aspx?fpath=");
            sb.Append(General.EncodeData((Session["MapDocPath"] + "/UploadData//WorkFlowImport/" + Convert.ToString(Session["CompanyCode"]) + "/ErrorLog/" + ddlFile.Text + "_Log.txt")));
            sb.Append("&fname=");
            sb.Append(General.EncodeData(Convert.ToString(ddlFile.Text + "_Log.txt")));
            lnkDownload.NavigateUrl = sb.ToString();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Goes back to the file-selection tab; the mapping grids keep their current contents.
    /// </summary>
    protected void btnStep2Prev_Click(object sender, EventArgs e)
    {
        try
        {
            TabContainer1.ActiveTabIndex = 0;
            EnableDisableTabs();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Hides the error-log link on the way back to mapping so a stale link is not shown; a later
    /// import sets its visibility again.
    /// </summary>
    protected void btnStep3Prev_Click(object sender, EventArgs e)
    {
        try
        {
            pnlLink.Visible = false;
            TabContainer1.ActiveTabIndex = 1;
            EnableDisableTabs();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The replace-existing checkbox is shown only for the secondary module, the only branch in
    /// ImportUserData that reads it.
    /// </summary>
    protected void ddlModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ddlModule.SelectedValue == "WFApprSecondary")
            {
                chkReplaceExistifSecAppr.Visible = true;
            }
            else
            {
                chkReplaceExistifSecAppr.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
