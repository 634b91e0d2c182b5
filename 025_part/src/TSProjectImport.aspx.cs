using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using BridaFen;
using SpineCommon;
using System.Data;
using System.Data.SqlClient;
using HRUserSetup;
using DraroTro;
using Microsoft.VisualBasic;
using SpineCommonLib;
public partial class Atten_TimeSheet_TSProjectImport : System.Web.UI.Page
{
    #region "Generated Desinger Code"

    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.FileUpload FileUpload1;
    protected System.Web.UI.WebControls.CheckBox ChkRecordIfExists;
    protected System.Web.UI.WebControls.Button btnUpload;
    protected System.Web.UI.WebControls.Label lblOr;


    protected System.Web.UI.WebControls.Button btnSelect;
    protected System.Web.UI.WebControls.DropDownList drpFileSelect;
    protected System.Web.UI.WebControls.HyperLink lnkDoc;
    protected System.Web.UI.WebControls.ImageButton imgDelFile;
    protected System.Web.UI.WebControls.Button btnImport;
    protected System.Web.UI.WebControls.Button btnReset;

    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected System.Web.UI.WebControls.Literal Literal1;
    protected System.Web.UI.WebControls.Literal ltrFileFormatDisp;




    #region Hidden Fields
    protected System.Web.UI.WebControls.Panel pnlView;

    protected System.Web.UI.WebControls.HiddenField hdnlblCompDate;

    protected System.Web.UI.WebControls.HiddenField hdnUploadedFile;

    protected System.Web.UI.WebControls.HiddenField hdnUploadFilePath;

    protected System.Web.UI.WebControls.HiddenField hdnEmpTCode;

    protected System.Web.UI.WebControls.HiddenField hdnUploadErrorFilePath;

    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;

    protected System.Web.UI.WebControls.Label lblTotFile;
    protected System.Web.UI.WebControls.ImageButton imgClose;
    protected System.Web.UI.WebControls.Label lblMsgFileMsg;
    protected System.Web.UI.WebControls.Label lblMsgFileErrMsg;
    protected System.Web.UI.WebControls.Menu Menu1;
    protected System.Web.UI.WebControls.Label lbl1;
    protected System.Web.UI.WebControls.DropDownList cboFields;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.TextBox txtSearch;
    protected System.Web.UI.WebControls.ImageButton ImageButton1;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.View View1;
    protected System.Web.UI.WebControls.MultiView MultiView1;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected System.Web.UI.WebControls.Button hiddenTargetControlForModalPopup;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected System.Web.UI.UpdatePanel UpdatePanel1;

    #endregion


    // Auto-generated field to support the Profile property
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }


    // Auto-generated field to support the ApplicationInstance property
#if false // ASP.global_asax: no such class in the build (the site's Global.asax class is AlreRex.MvcApplication)
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
#endif

    #endregion  //"Generated Desinger Code"


    #region "Private Variables AND OBJECT"

    BridaFen.EmpInfo objEmpInfo = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    DraroTro.EmpGroup objEmpGroup = null;


    // Retrieve Excel Row data
    private int totalRecords = 0;
    private int savedRecords = 0;

    int projid = 0;

    string errLog = string.Empty;
    bool isEntryValid = true;
    System.Text.StringBuilder sbErrLog = null;

    string strGroupName = "";
    string strGrpAcc1 = "";
    string strGrpAcc2 = "";
    string strGrpAcc3 = "";
    string strGrpAcc4 = "";
    string strGrpAcc5 = "";



    private string Project_DocPath = "/UploadData/ProjectImport/";
    private string Project_ErrorDocPath = "/UploadData/ProjectImport/ErrorLog/";
    private const int cGroupname = 0;

    private const int cFlagval = 1;

    private const int cJvAccode = 2;

    private const int cJvoppAccode = 3;

    private const int cEmailid = 4;

    private const int cGrpAcc1 = 5;

    private const int cGrpAcc2 = 6;

    private const int cGrpAcc3 = 7;

    private const int cGrpAcc4 = 8;

    private const int cGrpAcc5 = 9;

    private const int cProjDept = 10;

    private const int cProjDesc = 11;
    private const int cActivestatus = 12;

    private const int cChk = 0;
    private const int cSelect = 1;
    private const int cFileName = 2;
    private const int cFileNameDisp = 3;
    private const int cDateCreated = 4;
    private const int cSize = 5;

    #endregion

    #region "User Defined /Procedures"

    protected void Page_Load(object sender, System.EventArgs e)
    {

        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsgFileMsg.Text = string.Empty;
        lblMsgFileErrMsg.Text = string.Empty;

        if (!IsPostBack)
        {
            try
            {
                string menuID = Convert.ToString(Request["mnusr"] ?? "");
                menuID = menuID.Replace("menu__", "");

                // Menu order 850 selects a different set of allowed roles for the same page.
                if (General.getMenuOrderId(850) == menuID)
                {
                    General.ValidateRoleEmp("2,3,7");
                }
                else
                {
                    General.ValidateRoleEmp("2,3,4");
                }

                lblHeader.Text = (General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "")).Replace("Project Master", "Project Master - Import");

                // If access is denied, the method returns before the paths, employee code and
                // file-type list are set.
                if (General.ValidatePageAccess("~/PayMast/EmpGroup.aspx?mnusr=" + Convert.ToString(Request["mnusr"] ?? "")) == 0)
                {
                    return;
                }
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString("" + Session["Provider"]));
                objUserSetUp.GetTimeSheetSett();



                ShowDocLink();
                drpFileSelect.Items.Clear();
                drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
                drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));

                hdnEmpTCode.Value = "" + Session["EmpTCode"];
                // The physical folders are resolved once and kept in hidden fields so later
                // postbacks can use them.
                hdnUploadFilePath.Value = General.GetUserDataPath(Project_DocPath);
                hdnUploadErrorFilePath.Value = General.GetUserDataPath(Project_ErrorDocPath);

                displayFormat();
                ChkRecordIfExists.Checked = false;

            }
            catch (System.Exception ex)
            {
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnUpload_Click(object sender, System.EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            if (FileUpload1.HasFile == true)
            {
                if (FileUpload1.FileName.Trim()!=string.Empty)
                {
                    
                    // hh is the 12-hour clock, and the stamp is 14 digits: day, month, year, hour,
                    // minute, second. Two uploads of the same name within one second by the same
                    // user get the same name and hit the exists check below.
                    string DateHHMMSS = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    hdnUploadedFile.Value = hdnEmpTCode.Value + "_" + DateHHMMSS + "_" + FileUpload1.FileName;
                    hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();
                    // The stored name joins the session employee code and the client file name. It
                    // must stay a bare file name so it cannot point outside the upload folder.
                    if (!IsPlainFileName(hdnUploadedFile.Value))
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError_UP(this, "* Invalid file name.", "Error");
                        return;
                    }
                    FileInfo fi = new FileInfo(FileUpload1.FileName);

                    // An existing file with the generated name is never overwritten. The upload is
                    // refused instead.
                    if (General.CheckFileExists(General.GetUserDataPath(Project_DocPath, hdnUploadedFile.Value)) == true)
                    {
                        Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    string errMsg = string.Empty;

                    // Need To Validate File Type
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.Size2MB, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref errMsg))
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError_UP(this, errMsg, "Error");
                        return;
                    }

                    // If File Exists Not Saved
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Project_DocPath, hdnUploadedFile.Value), ref errMsg) == false)
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError_UP(this, errMsg, "Error");

                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    // The upload control stays disabled while a file is selected. Reset, delete or
                    // the end of an import re-enables it.
                    FileUpload1.Enabled = false;
                    ShowDocLink();

                }
            }
            else
            {
                Message.ShowError_UP(this, "* Please select a file.", "Error");
            }

        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// This switches the page between two states. With a selected file, the view, delete, import
    /// and reset controls are shown. With no file, the upload and pick-existing controls are shown.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                System.Text.StringBuilder viewLink = new System.Text.StringBuilder();
                viewLink.Append("~/fdm.aspx?fpath=");
                // The link path is relative to the site, not the physical path. Both the path and
                // the name are encoded through General.EncodeData before they go into the query
                // string.
                viewLink.Append(General.EncodeData(Project_DocPath + hdnUploadedFile.Value));
                viewLink.Append("&fname=");
                viewLink.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

                lnkDoc.NavigateUrl = viewLink.ToString();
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
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // The popup is reopened on every postback from its menu; otherwise it would close
            // after a partial update.
            ModalPopupExtender1.Show();

            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chk = null;
                bool isRecordFound = false;
                bool isFileDeleted = true;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {

                    chk = (CheckBox)(GridView1.Rows[i].Cells[cChk].FindControl("chkItem"));
                    if (chk != null)
                    {

                        if (chk.Checked == true)
                        {
                            isRecordFound = true;
                            // The file name is read from the hidden FileName cell and HTML-decoded
                            // because bound cell text is encoded. Deletion stops at the first
                            // failure, and files deleted before it stay deleted.
                            isFileDeleted = DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[cFileName].Text).Trim());
                            if (isFileDeleted == false)
                            {
                                break;
                            }
                        }
                    }
                }
                if (isRecordFound == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (isFileDeleted == false)
                {
                    Message.ShowError_UP(this, "* File not deleted", "Error");
                }

                showUploadedFiles();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu text doubles as the toggle state, and the leading space is part of the
                // compared value.
                if (Menu1.Items[1].Text == " Filter Data")
                {
                    MultiView1.ActiveViewIndex = 0;
                    Menu1.Items[1].Text = " Hide Filter";
                }
                else if (Menu1.Items[1].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    Menu1.Items[1].Text = " Filter Data";
                    // An index of -1 hides the filter view, and the search text is cleared so the
                    // list is no longer filtered.
                    MultiView1.ActiveViewIndex = -1;
                }
                showUploadedFiles();

            }
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void imgDelFile_Click(object sender, System.Web.UI.ImageClickEventArgs e)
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
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The target folder follows the current drop-down choice. The same name therefore deletes from
    /// the import folder or the error-log folder depending on what is selected.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            // Blank names and names carrying path parts are refused before any path is built.
            if (fileName.Trim() == string.Empty)
            {
                return false;
            }

            if (!IsPlainFileName(fileName))
            {
                return false;
            }

            string filePath = string.Empty;

            if (drpFileSelect.SelectedValue == "impFile")
            {
                filePath = General.GetUserDataPath(Project_DocPath, fileName);
            }
            else if (drpFileSelect.SelectedValue == "errFile")
            {
                filePath = General.GetUserDataPath(Project_ErrorDocPath, fileName);
            }

            string errMsg = string.Empty;
            if (General.CheckFileExists_Delete(filePath, ref errMsg) == false)
            {
                Message.ShowError_UP(this, errMsg, "Error");
                return false;
            }

            return true;
        }
        catch (System.Exception)
        {
            // Any exception is reported as not deleted, without a message.
            return false;
        }
    }
    protected void btnSelect_Click(object sender, System.EventArgs e)
    {
        showUploadedFiles();
    }
    private void showUploadedFiles()
    {
        try
        {

            string upFilePath = string.Empty;
            if (drpFileSelect.SelectedValue == "impFile")
            {
                upFilePath = General.GetUserDataPath(Project_DocPath);
            }
            else if (drpFileSelect.SelectedValue == "errFile")
            {
                upFilePath = General.GetUserDataPath(Project_ErrorDocPath);
            }

            if (General.CheckDirectoryExists(upFilePath) == true)
            {
                string strFilter;
                DateTime fecha;
                DirectoryInfo dinfo = new DirectoryInfo(upFilePath);
                // The newest files come first.
                FileInfo[] Files = dinfo.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();

                lblTotFile.Text = "Manage Uploaded File(s)";
                DataTable dt = new DataTable();
                dt.Columns.Add("FileName");
                dt.Columns.Add("FileNameDisp");
                dt.Columns.Add("DateCreated");
                dt.Columns.Add("Size");
                DataRow row = null;

                if (Files != null)
                {
                    if (Files.Length > 0)
                    {
                        foreach (FileInfo file in Files)
                        {
                            row = dt.NewRow();
                            row["FileName"] = file.Name;
                            row["FileNameDisp"] = file.Name;
                            row["DateCreated"] = file.CreationTime;
                            // Sizes under 1024 bytes show in bytes. Larger sizes use integer
                            // division, so 1536 bytes shows as "1 KB".
                            row["Size"] = (file.Length > 1023 ? (file.Length / 1024) + " KB" : file.Length + " Bytes");

                            dt.Rows.Add(row);
                        }


                        lblTotFile.Text = Convert.ToString("Manage Uploaded File(s) | Total : " + dt.Rows.Count);
                    }
                }

                if (txtSearch.Text.Trim() != string.Empty)
                {
                    if (cboFields.SelectedValue == "DateCreated")
                    {
                        if (DateTime.TryParse(txtSearch.Text, out fecha))
                        {
                            // A date search matches the whole day, from 00:00:00 to 23:59:00. An
                            // unparsable date applies no filter.
                            strFilter = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + fecha.ToString("dd-MMM-yy") + " 00:00:00 # and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + fecha.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            strFilter = string.Empty;
                        }
                    }
                    else
                    {
                        // Single quotes are doubled so the search text stays inside the RowFilter
                        // string literal.
                        strFilter = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    strFilter = string.Empty;
                }
                // An empty filter string shows all rows.
                dt.DefaultView.RowFilter = strFilter;
                GridView1.DataSource = dt.DefaultView;
                GridView1.DataBind();

                ModalPopupExtender1.Show();

            }
            else
            {
                Message.ShowError_UP(this, "* Project directory not found", "Error");
            }
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    private void displayFormat()
    {
        try
        {

            DataTable dt = new DataTable();
            DataRow row = null;
            string r2 = "2";
            string r3 = "3";
            string r4 = "4";
            string r5 = "5";
            string r6 = "6";
            string r7 = "7";
            string r8 = "8";
            string r9 = "9";
            string r10 = "10";
            string r11 = "11";
            string r12 = "12";
            string r13 = "13";

            HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp();
            int formatBordeLimit = 1;
            string Format_Name = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            Format_Name = "File Format Structure";
            fillgroupcaption();
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Remark");

            row = dt.NewRow();
            row["No."] = "1";
            row["Field"] = strGroupName;
            row["Type and Size"] = "Text(50)";
            row["Remark"] = "";
            dt.Rows.Add(row);


            row = dt.NewRow();
            row["No."] = r2;
            row["Field"] = "Flag Value";
            row["Type and Size"] = "Number(4)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r3;
            row["Field"] = "JV A/c Code";
            row["Type and Size"] = "Text(20)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r4;
            row["Field"] = "JV Opp A/c Code";
            row["Type and Size"] = "Text(20)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r5;
            row["Field"] = "Email Id";
            row["Type and Size"] = "Text(80)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r6;
            row["Field"] = strGrpAcc1;
            row["Type and Size"] = "Text(10)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r7;
            row["Field"] = strGrpAcc2;
            row["Type and Size"] = "Text(10)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r8;
            row["Field"] = strGrpAcc3;
            row["Type and Size"] = "Text(10)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r9;
            row["Field"] = strGrpAcc4;
            row["Type and Size"] = "Text(10)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r10;
            row["Field"] = strGrpAcc5;
            row["Type and Size"] = "Text(10)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r11;
            row["Field"] = "Project Dept";                        
            row["Type and Size"] = "Text(50)";
            row["Remark"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["No."] = r12;
            row["Field"] = "Project Desc";
            row["Type and Size"] = "Text(1000)";
            row["Remark"] = "";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["No."] = r13;
            row["Field"] = "Status";
            row["Type and Size"] = "Text(1)";
            row["Remark"] = "Y/N";
            dt.Rows.Add(row);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<table class='tableBordered' width='400px'>");
                    sb.Append("<tr>");
                    sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sb.Append("File Format Structure<span style='font-size: 15px'> ");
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
                    for (int i = 0; i < dt.Columns.Count; i++)//Colume Header
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dt.Columns[i].ColumnName + ""));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // With formatBordeLimit = 1, only the first row, the group name, is shaded
                        // as mandatory.
                        if (i < formatBordeLimit)
                        {
                            //'Mandatory
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                sb.Append("<td>");

                                sb.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName] + ""));
                                sb.Append("</td>");
                            }
                            sb.Append("</tr>");
                        }
                        else
                        {
                            //'Optional
                            sb.Append("<tr style='background-color: #FFF;'>");
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                sb.Append("<td>");

                                sb.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName] + ""));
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
        catch (Exception)
        {
            // If building the format table fails, "N.A" is shown instead of an error page.
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
        ChkRecordIfExists.Checked = false;

    }

    protected void btnImport_Click(object sender, System.EventArgs e)
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please select a file to upload data.", "Error");
                return;
            }

            if (!IsPlainFileName(hdnUploadedFile.Value))
            {
                Message.ShowError_UP(this, "* Invalid file name.", "Error");
                return;
            }

            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;

            // The counters are reset first because ImportProject only adds to them through the ref
            // parameters.
            errLog = ImportProject(ref totalRecords, ref savedRecords);
            ProcessCompletionStatus();
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    private void ProcessCompletionStatus()
    {


        Message.ShowSuccess_UP(this, savedRecords + " records saved out of " + totalRecords, "Success");


        // A difference between the two counts means at least one row was skipped or rejected.
        if (savedRecords != totalRecords)
        {
            Message.ShowError_UP(this, "* Check Error Log for more Information.", "Error");
        }

        // Create And Write Log File
        // ------------------------- START

        string logFile = General.GetUserDataPath(Project_ErrorDocPath, hdnUploadedFile.Value + "_log.txt");

        // Remove html tags from stringbuilder and save the content into log file.
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);

        if (errLog.Trim() != string.Empty)
        {
            try
            {

                // The error folder is created on demand because it may not exist before the first
                // failed row.
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Project_ErrorDocPath)) == false)
                {
                    Message.ShowError_UP(this, "Directory not created.", "Error");
                    return;
                }

                using (StreamWriter file = File.AppendText(logFile))//'Text file append.
                {
                    file.WriteLine(errLog);
                }
            }
            catch (System.Exception)
            {
                Message.ShowError_UP(this, "Not able to create Log Directory/File", "Error");
            }

        }


        // ----------------------- END
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();

    }
    private string ImportProject(ref int totalRecords, ref int savedRecords)
    {
        try
        {
            System.Text.StringBuilder sbFinalErrLog = new System.Text.StringBuilder();
            string mGroupname = string.Empty;
            string pFlagval = string.Empty;
            string pJVAcCode = string.Empty;
            string pJVOppAccode = string.Empty;
            string pEmailid = string.Empty;
            string pGrpAcc1 = string.Empty;
            string pGrpAcc2 = string.Empty;
            string pGrpAcc3 = string.Empty;
            string pGrpAcc4 = string.Empty;
            string pGrpAcc5 = string.Empty;
            string pProjectDept = string.Empty;
            string pProjectDesc = string.Empty;
            string pActivestatus = string.Empty;
            int j = 0;
            // j is always 0, so each column index equals its constant, for example colActivestatus
            // = 12.
            int colGroupname = j + cGroupname;
            int colFlagval = j + cFlagval;
            int colJvAccode = j + cJvAccode;
            int colJvoppAccode = j + cJvoppAccode;
            int colEmailid = j + cEmailid;
            int colGrpAcc1 = j + cGrpAcc1;
            int colGrpAcc2 = j + cGrpAcc2;
            int colGrpAcc3 = j + cGrpAcc3;
            int colGrpAcc4 = j + cGrpAcc4;
            int colGrpAcc5 = j + cGrpAcc5;
            int colProjDept = j + cProjDept;
            int colProjDesc = j + cProjDesc;
            int colActivestatus = j + cActivestatus;

            // Only .csv (comma) and .txt (tab) change the delimiter. Any other extension keeps
            // splitting on a single space.
            char[] csvDelimiter = { ' ' };
            fillgroupcaption();
            System.Data.DataTable tempdt = new DataTable();
            // The columns are named after the configured captions and are used only for header-row
            // detection. Two equal captions make Columns.Add throw, and the outer catch then
            // returns the generic error text.
            tempdt.Columns.Add(strGroupName, typeof(string));
            tempdt.Columns.Add("Flag Value", typeof(int));
            tempdt.Columns.Add("JV A/c Code", typeof(string));
            tempdt.Columns.Add("JV Opp A/c Code", typeof(string));
            tempdt.Columns.Add("Email Id", typeof(string));
            tempdt.Columns.Add(strGrpAcc1, typeof(string));
            tempdt.Columns.Add(strGrpAcc2, typeof(string));
            tempdt.Columns.Add(strGrpAcc3, typeof(double));
            tempdt.Columns.Add(strGrpAcc4, typeof(string));
            tempdt.Columns.Add(strGrpAcc5, typeof(string));
            tempdt.Columns.Add("Project Dept", typeof(string));
            tempdt.Columns.Add("Project Desc", typeof(string));
            tempdt.Columns.Add("Status", typeof(string));
            System.Int32 DataExistCount = 0;

            objEmpGroup = new DraroTro.EmpGroup("" + Session["Provider"]);

            FileInfo fi = new FileInfo(hdnUploadedFile.Value);

            if (fi.Extension.ToLower() == ".csv")
            {
                char[] csvDelimiterCRLF = { ',' };
                csvDelimiter = csvDelimiterCRLF;
            }
            else if (fi.Extension.ToLower() == ".txt")
            {
                char[] csvDelimiterCRLF = { '\t' };
                csvDelimiter = csvDelimiterCRLF;
            }

            using (System.IO.StreamReader reader = new System.IO.StreamReader(General.GetUserDataPath(Project_DocPath, hdnUploadedFile.Value)))
            {
                while (!reader.EndOfStream)
                {
                    mGroupname = string.Empty;
                    pFlagval = string.Empty;
                    pJVAcCode = string.Empty;
                    pJVOppAccode = string.Empty;
                    pEmailid = string.Empty;
                    pGrpAcc1 = string.Empty;
                    pGrpAcc2 = string.Empty;
                    pGrpAcc3 = string.Empty;
                    pActivestatus = string.Empty;
                    pProjectDesc = string.Empty;
                    pProjectDept = string.Empty;
                    pGrpAcc4 = string.Empty;
                    pGrpAcc5 = string.Empty;

                    // isEntryValid is a page field, so it is reset for every row before
                    // validation.
                    isEntryValid = true;
                    // Splitting is a plain split with no quote handling. A comma inside a quoted
                    // CSV field therefore shifts every later column.
                    string[] cells = reader.ReadLine().Split(csvDelimiter);
                    int projdepdid = 0;
                    // A row whose every cell equals one of the column captions is taken as a
                    // header row. It is skipped without counting, so line numbers in the error log
                    // count data rows only.
                    if (cells.All(rh => tempdt.Columns.Contains(rh)))
                    {

                    }
                    else
                    {
                        totalRecords += 1;
                        // A row needs at least 13 cells, indexes 0 to 12. With 12 or fewer cells,
                        // reading the status column would go out of range, so the row is logged as
                        // invalid and not saved.
                        if (cells.Length <= colActivestatus)
                        {
                            sbFinalErrLog.Append(" Invalid row : ").Append(totalRecords).Append("<br/>");
                            continue;
                        }

                        mGroupname = Convert.ToString(cells[colGroupname] ?? "").Trim();
                        pFlagval = Convert.ToString(cells[colFlagval] ?? "");
                        pJVAcCode = Convert.ToString(cells[colJvAccode] ?? "").Trim();
                        pJVOppAccode = Convert.ToString(cells[colJvoppAccode] ?? "");
                        pEmailid = Convert.ToString(cells[colEmailid] ?? "");
                        pGrpAcc1 = Convert.ToString(cells[colGrpAcc1] ?? "");
                        pGrpAcc2 = Convert.ToString(cells[colGrpAcc2] ?? "").Trim();
                        pGrpAcc3 = Convert.ToString(cells[colGrpAcc3] ?? "").Trim();
                        pGrpAcc4 = Convert.ToString(cells[colGrpAcc4] ?? "").Trim();
                        pGrpAcc5 = Convert.ToString(cells[colGrpAcc5] ?? "").Trim();
                        pProjectDept = Convert.ToString(cells[colProjDept] ?? "").Trim();
                        pProjectDesc = Convert.ToString(cells[colProjDesc] ?? "").Trim();
                        pActivestatus = Convert.ToString(cells[colActivestatus] ?? "").Trim();

                        if (ValidateRecord(mGroupname, pFlagval, pJVAcCode, pJVOppAccode, pEmailid, pGrpAcc1, pGrpAcc2, pGrpAcc3, pGrpAcc4, pGrpAcc5, pProjectDept, pProjectDesc, pActivestatus, sbFinalErrLog, objEmpGroup, ref projdepdid))
                        {
                            //'Insert Record
                            objEmpGroup.GroupID = 0;
                            objEmpGroup.GroupName = mGroupname;
                            objEmpGroup.JVAccCode = pJVAcCode;
                            objEmpGroup.JVOppAccCode = pJVOppAccode;
                            // Val reads the leading numeric part, so "12" gives 12 and an empty
                            // string gives 0. Validation has already limited the value to
                            // 0-999999.
                            objEmpGroup.GroupFlagVal = Convert.ToInt32(Conversion.Val(pFlagval));
                            objEmpGroup.GroupEmail = pEmailid;
                            objEmpGroup.GroupAccNo1 = pGrpAcc1;
                            objEmpGroup.GroupAccNo2 = pGrpAcc2;
                            objEmpGroup.GroupAccNo3 = pGrpAcc3;
                            objEmpGroup.GroupAccNo4 = pGrpAcc4;
                            objEmpGroup.GroupAccNo5 = pGrpAcc5;
                            objEmpGroup.IsActive = Convert.ToByte(0);
                            // Only an exact uppercase "Y" stores active (1). Every other value,
                            // including empty, stores 0.
                            if (pActivestatus == "Y")
                                objEmpGroup.IsActive = Convert.ToByte(1);
                            objEmpGroup.ProjectDeptID = projdepdid;
                            objEmpGroup.ProjectDesc = pProjectDesc;

                            objEmpGroup.MakerCode = 0;
                            objEmpGroup.Checker = "Y";
                            objEmpGroup.CheckerCode = 0;
                            objEmpGroup.mPayrollUser = Convert.ToByte("" + Session["PayrollUser"]);
                            string errCode = "";

                            // ChkRecordIfExists is passed through, so the checkbox decides how an
                            // existing record is treated by the save.
                            if (objEmpGroup.SaveEmpGroup(ChkRecordIfExists.Checked, ref errCode) == true)
                            {
                                savedRecords += 1;
                            }
                            else
                            {
                                // When the save fails, the line number, the name and the returned
                                // error code go to the log. The row still counts toward
                                // totalRecords.
                                sbFinalErrLog.Append(" ").Append("Error at Line No. ").Append(totalRecords).Append(" " + mGroupname).Append(" " + errCode).Append("<br/>");
                            }
                        }
                    }

                }
            }

            // The log text uses "<br/>" as a line separator. ProcessCompletionStatus converts
            // these to line breaks before writing the file.
            return sbFinalErrLog.ToString();
        }
        catch (Exception)
        {
            // On any exception the partial log is discarded and this message becomes the whole
            // error log. The counters keep whatever they had reached.
            return "Some error occured while processing import data";

        }

    }
    private bool ValidateRecord(string mGroupname, string pFlagval, string pJVAcCode, string pJVOppAccode, string pEmailid, string pGrpAcc1, string pGrpAcc2, string pGrpAcc3, string pGrpAcc4, string pGrpAcc5, string pProjectDept, string pProjectDesc, string pActivestatus, StringBuilder sbFinalErrLog, DraroTro.EmpGroup objEmpGroup, ref int projdepdid)
    {
        try
        {

            // The row buffer is recreated for each record so messages never carry over from one
            // row to the next.
            sbErrLog = new StringBuilder();
            fillgroupcaption();
            // The field checks form one else-if chain, so only the first failing rule is reported
            // for a row. The sub-group and project dept lookups below run in every case and add
            // their own messages.
            if (mGroupname.Trim() == string.Empty)
            {
                sbErrLog.Append(" ").Append(strGroupName)
                    .Append(" can not be blank");
            }
            else if (General.SpecialChars(mGroupname.Trim()) != true)
            {
                sbErrLog.Append(" ").Append(strGroupName)
                    .Append(" can not contain special character.");
            }
            else if (Information.IsNumeric(pFlagval.Trim()) != true && pFlagval.Trim() != "")
            {
                sbErrLog.Append(" ")
                  .Append(" Flag Value should have numeric value only.");
            }
            else if (!(Conversion.Val(pFlagval.Trim()) >= 0 & Conversion.Val(pFlagval.Trim()) <= 999999))
            {
                sbErrLog.Append(" ")
                  .Append(" Flag Value should be between 0-999999.");
            }
            else if (General.SpecialChars(pJVAcCode.Trim()) != true)
            {
                sbErrLog.Append(" ")
                     .Append("JV A/c Code")
                     .Append(" can not contain special character.");
                isEntryValid = false;
            }
            else if (General.SpecialChars(pJVOppAccode.Trim()) != true)
            {
                sbErrLog.Append(" ")
                    .Append("JV Opp A/c Code")
                    .Append(" can not contain special character.");
            }
            else if (pEmailid.Trim() != "" && SpineCommonLib.Validate.isEmail(pEmailid.Trim()) != true)
            {
                sbErrLog.Append(" ")
           .Append(" Email id is not in correct format");
            }
            else if (Convert.ToString(pProjectDesc.Trim()) != "")
            {
                if (pProjectDesc.Trim().Length > 1000)
                {
                    sbErrLog.Append(" ")
                        .Append(" Project Desc. can not contains more than 1000 character(s) .");
                }
                else if (!General.SpecialChars(pProjectDesc.Trim()))
                {
                    sbErrLog.Append(" ")
                        .Append(" Project Desc. can not contain special character.");
                }
            }
            else if (pActivestatus.Trim() != "")
            {
                if (pActivestatus.Trim().ToUpper() != "Y" && pActivestatus.Trim().ToUpper() != "N")
                {
                    sbErrLog.Append("  ").Append("Status").Append(" should be Y or N. ");
                }
            }


            // The lookup runs before the blank test, so it is called even for empty codes. A blank
            // code never produces a message.
            if (objEmpGroup.CheckEmpSubGroupEntryExit(pGrpAcc1) != true && pGrpAcc1.Trim() != "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(strGrpAcc1 + ": ");
                sbErrLog.Append(pGrpAcc1);
                sbErrLog.Append(" not found.");
                sbErrLog.Append("<br/>");
            }

            if (objEmpGroup.CheckEmpSubGroupEntryExit(pGrpAcc2) != true && pGrpAcc2.Trim() != "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(strGrpAcc2 + ": ");
                sbErrLog.Append(pGrpAcc2);
                sbErrLog.Append(" not found.");
                sbErrLog.Append("<br/>");

            }
            if (objEmpGroup.CheckEmpSubGroupEntryExit(pGrpAcc3) != true && pGrpAcc3.Trim() != "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(strGrpAcc3 + ": ");
                sbErrLog.Append(pGrpAcc3);
                sbErrLog.Append(" not found.");
                sbErrLog.Append("<br/>");

            }
            if (objEmpGroup.CheckEmpSubGroupEntryExit(pGrpAcc4) != true && pGrpAcc4.Trim() != "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(strGrpAcc4 + ": ");
                sbErrLog.Append(pGrpAcc4);
                sbErrLog.Append(" not found.");
                sbErrLog.Append("<br/>");

            }
            if (objEmpGroup.CheckEmpSubGroupEntryExit(pGrpAcc5) != true && pGrpAcc5.Trim() != "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(strGrpAcc5 + ": ");
                sbErrLog.Append(pGrpAcc5);
                sbErrLog.Append(" not found.");
                sbErrLog.Append("<br/>");

            }

            int projdeptid = 0;
            SqlDataSource1.SelectParameters.Clear();

            // The query has one positional parameter.
            SqlDataSource1.SelectCommand = "select ProjectDeptID,ProjectDeptName from atten_emp_projectdept where ProjectDeptID >? order by ProjectDeptName";
            BridaFen.SearchData.GetProjectDeptID(ref projdeptid, ref SqlDataSource1, "" + Session["Provider"]);
            var dv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            DataTable dt = dv.ToTable();
            EnumerableRowCollection<DataRow> query2 = dt.AsEnumerable();

            // The match is an exact, case-sensitive comparison on the department name.
            // FirstOrDefault gives 0 when nothing matches, so an id of 0 counts as not found.
            int t = query2.Where(row => row.Field<string>("ProjectDeptName") == pProjectDept)
           .Select(row => row.Field<int>("ProjectDeptID")).FirstOrDefault();







            if (t > 0)
            {
                projdepdid = Convert.ToInt32(t);
            }
            else
            {

                // A blank department is allowed and leaves projdepdid at 0. A non-blank name that
                // does not match is an error.
                if (pProjectDept.Trim() != "")
                {
                    sbErrLog.Append(" ");
                    sbErrLog.Append("Project Dept: ");
                    sbErrLog.Append(pProjectDept);
                    sbErrLog.Append(" not found.");
                    sbErrLog.Append("<br/>");
                }
            }
            // Any message collected for the row marks it invalid. This applies to the field checks
            // as well as the lookups below. The line number written is the current totalRecords
            // value.
            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;
                sbFinalErrLog.Append("Error at Line No. ").Append(totalRecords).Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }

            return isEntryValid;
        }
        catch (System.Exception)
        {
            return false;
        }
    }
    #endregion "User Defined /Procedures"

    #region "GridView1_DataBound"

    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No files found", "Info");
        }
    }
    #endregion

    #region "GridView1_RowDataBound"

    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        try
        {

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The cell indexes follow the grid's column order: checkbox, select, hidden file
                // name, display name, date, size.
                e.Row.Cells[cChk].Width = Unit.Pixel(5);
                e.Row.Cells[cSelect].Width = Unit.Pixel(5);
                e.Row.Cells[cFileNameDisp].Width = Unit.Pixel(450);
                e.Row.Cells[cDateCreated].Width = Unit.Pixel(100);
                e.Row.Cells[cSize].Width = Unit.Pixel(10);

                // The search field list is filled once, on the first header bind, and then kept in
                // view state.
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

                // The FileName column stays bound but hidden. Its text is the key used for select
                // and delete.
                e.Row.Cells[cFileName].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cFileName].Visible = false;
                if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
                {
                    // The created date is shown as two formatted parts, the codes 6 and 106 from
                    // GlobalFunctions.FormatDate.
                    e.Row.Cells[cDateCreated].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 106);
                }

                // Error logs cannot be selected for import. They are shown as download links
                // instead, but only when the file still exists.
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                    if (General.CheckFileExists(General.GetUserDataPath(Project_ErrorDocPath, e.Row.Cells[cFileName].Text)) == true)
                    {
                        HyperLink lnk = new HyperLink();
                        System.Text.StringBuilder viewLink = new System.Text.StringBuilder();
                        viewLink.Append("../../fdm.aspx?fpath=");
                        viewLink.Append(General.EncodeData(Project_ErrorDocPath + e.Row.Cells[cFileName].Text));
                        viewLink.Append("&fname=");
                        viewLink.Append(General.EncodeData(e.Row.Cells[cFileName].Text));
                        lnk.NavigateUrl = viewLink.ToString();
                        lnk.Text = e.Row.Cells[cFileName].Text;
                        e.Row.Cells[cFileNameDisp].Controls.Add(lnk);
                    }
                }
                else
                {
                    e.Row.Cells[cFileNameDisp].Text = e.Row.Cells[cFileName].Text;
                }
            }
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #endregion
    #region "GridView1_PageIndexChanging"

    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        try
        {
            GridView1.PageIndex = e.NewPageIndex;
            showUploadedFiles();

        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region "GridView1_SelectedIndexChanged"

    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            // Selecting a row loads the hidden file name as the current import file, just like a
            // fresh upload.
            hdnUploadedFile.Value = GridView1.SelectedRow.Cells[cFileName].Text;
            FileUpload1.Enabled = false;
            ShowDocLink();
            // The selection is cleared so the same row can raise the event again later.
            GridView1.SelectedIndex = -1;
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    #endregion
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        txtSearch.Text = string.Empty;
        showUploadedFiles();
    }
    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {

        showUploadedFiles();
    }
    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {

        showUploadedFiles();
    }
    /// <summary>
    /// A name is accepted only when it has no invalid characters, has no directory part and is not
    /// "." or "..". Null and empty names are refused.
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        return !string.IsNullOrEmpty(name)
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && name == Path.GetFileName(name)
            && name != "." && name != "..";
    }
    /// <summary>
    /// The captions are read again on every call. They supply both the labels in the format table
    /// and the error messages, and the header-detection column names in ImportProject.
    /// </summary>
    protected void fillgroupcaption()
    {

        HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp();
        objUserSetup.GetTimeSheetSett();

        strGroupName = Convert.ToString(objUserSetup.TSGrpCaption + "");
        strGrpAcc1 = Convert.ToString(objUserSetup.TSGrpAcc1Caption + "");
        strGrpAcc2 = Convert.ToString(objUserSetup.TSGrpAcc2Caption + "");
        strGrpAcc3 = Convert.ToString(objUserSetup.TSGrpAcc3Caption + "");
        strGrpAcc4 = Convert.ToString(objUserSetup.TSGrpAcc4Caption + "");
        strGrpAcc5 = Convert.ToString(objUserSetup.TSGrpAcc5Caption + "");

    }
}
