/*
 * Lets a user upload a delimited file of employee code and fence name pairs, import those pairs as
 * fence assignments, and browse or delete uploaded and error-log files. The uploaded file's stored
 * name lives in hdnUploadedFile, which carries the upload across postbacks. ShowDocLink switches
 * the page between an upload state and an import state based on that value. btnImport_Click runs
 * ImportFence to read the file and save rows through DailyAttenInfo. It then calls
 * ProcessCompletionStatus to report counts, append an error log and return to the upload state. A
 * second grid, GridView3 bound through FillGridAvail, lists existing assignments for deletion or
 * export to a spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using SpineAttendance;
using SpineCommon;
using BridaFen;
using Microsoft.VisualBasic;

public partial class Atten_ImportFence : System.Web.UI.Page
{
    #region Variables and properties definition
    /// <summary>
    /// Created fresh from the session provider before each use, in ImportFence, FillGridAvail,
    /// btnDeleteFence_Click and the export handler.
    /// </summary>
    DailyAttenInfo objDaily = null;
    EmpInfo objemp = null;
    /// <summary>
    /// These counters belong to the page instance, so they start at zero on every request.
    /// ImportFence fills them through ref parameters, and ProcessCompletionStatus reads them right
    /// after in the same request.
    /// </summary>
    int totalRecords = 0;
    int savedRecords = 0;
    int mTopicID = 0;
    /// <summary>
    /// Holds the HTML-formatted messages returned by ImportFence; ProcessCompletionStatus turns
    /// them into plain text for the log file.
    /// </summary>
    string errLog = string.Empty;
    bool isEntryValid = true;
    StringBuilder sbErrLog = null;
    List<string> lstStatus = new List<string>();
    /// <summary>
    /// Virtual folder for uploaded import files; General.GetUserDataPath turns it into a physical
    /// path for file operations. The error-log folder below sits inside it.
    /// </summary>
    string ImportFence_DocPath = "/UploadData/Fence";
    string ImportFenceError_DocPath = "/UploadData/Fence/ErrorLog";
    string strError = string.Empty;
    /// <summary>
    /// Column positions in an import line. AssignConstValues sets them on every request: 0 for the
    /// employee code and 1 for the fence name.
    /// </summary>
    public int cEmpcode;
    public int cFenceName;
    #endregion

    /// <summary>
    /// Cell positions in GridView1 rows: checkbox, select link, file name, creation date and size.
    /// GridView1_RowDataBound uses them to size and label the header cells.
    /// </summary>
    const int cChk = 0;
    const int cSelect = 1;
    const int cFileName = 2;
    const int cDateCreated = 3;
    const int cSize = 4;

    /// <summary>
    /// Sets each field named in the list to its position in that list. Reordering the list
    /// therefore changes which input column is read as code or fence, and the numbering shown in
    /// the format table.
    /// </summary>
    private void AssignConstValues()
    {
        List<string> lstHColumnName = new List<string>() {
                "cEmpcode",
                "cFenceName"
            };

        for (int i = 0; i < lstHColumnName.Count; i++)
        {
            // The fields must stay public instance fields. GetField with no binding flags only
            // finds public ones, and any other field would return null and throw here.
            GetType().GetField(lstHColumnName[i]).SetValue(this, i);
        }
    }

    /// <summary>
    /// The theme can only be assigned during PreInit; setting it later in the page lifecycle
    /// throws.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// These labels head the format table and the exported columns. displayFormat matches rows
    /// against them to decide which ones are highlighted as mandatory.
    /// </summary>
    const string clblEmployeeCode = "Employee Code";
    const string clblEmployeeName = "Fence Name";
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Runs before anything else on every request, because displayFormat and ImportFence
            // index by cEmpcode and cFenceName and would otherwise see zero for both.
            AssignConstValues();
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            lblMsgFileMsg.Text = string.Empty;
            lblMsgFileErrMsg.Text = string.Empty;
            // Setup below happens only on first load; on postbacks, control state and hidden
            // fields keep the upload and folder choices.
            if (!IsPostBack)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), ">  Import Employee Wise Fence");
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Saves the menu query string so btnBack_Click can return to the fence master
                    // page with the same menu.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                General.ValidateRoleEmp("3,4");
                hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
                ShowDocLink();
                drpFileSelect.Items.Clear();
                drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
                drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));
                // These hidden fields hold the resolved physical folders, which the markup can
                // read.
                hdnUploadFilePath.Value = General.GetUserDataPath(ImportFence_DocPath);
                hdnUploadErrorFilePath.Value = General.GetUserDataPath(ImportFenceError_DocPath);
                displayFormat();
                btnExport.Visible = true;
                FillGridAvail();
                // An empty argument shows the assignment grid and hides the import panel, so the
                // page opens in listing mode.
                EnableDisavleCtrl("");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Builds a two-row description of the expected file layout and renders it as an HTML table
    /// into ltrFileFormatDisp. If anything throws, the literal shows "N.A" instead.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtDisplayFormatDtls = new DataTable();
            DataRow drDispStructureRow = null;
            string strType = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            strType = "File Format Structure";
            dtDisplayFormatDtls.Columns.Add("No.");
            dtDisplayFormatDtls.Columns.Add("Field");
            dtDisplayFormatDtls.Columns.Add("Type and Size");
            dtDisplayFormatDtls.Columns.Add("Remark");

            drDispStructureRow = dtDisplayFormatDtls.NewRow();
            // The position shown is the column index plus one, so with the values from
            // AssignConstValues the employee code row reads 1 and the fence row reads 2.
            drDispStructureRow["No."] = cEmpcode + 1;
            drDispStructureRow["Field"] = clblEmployeeCode;
            drDispStructureRow["Type and Size"] = "Text (10)";
            drDispStructureRow["Remark"] = "";
            dtDisplayFormatDtls.Rows.Add(drDispStructureRow);

            drDispStructureRow = dtDisplayFormatDtls.NewRow();
            drDispStructureRow["No."] = cFenceName + 1;
            drDispStructureRow["Field"] = clblEmployeeName;
            drDispStructureRow["Type and Size"] = "Text (510)";
            drDispStructureRow["Remark"] = "";
            dtDisplayFormatDtls.Rows.Add(drDispStructureRow);

            if (dtDisplayFormatDtls != null)
            {
                if (dtDisplayFormatDtls.Rows.Count > 0)
                {
                    StringBuilder sbDisp = new StringBuilder();
                    sbDisp.Append("<table class='tableBordered' width='500px'>");
                    sbDisp.Append("<tr>");
                    sbDisp.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sbDisp.Append(strType);
                    sbDisp.Append("<span style='font-size: 15px'> ");
                    sbDisp.Append(" </span>");
                    sbDisp.Append("</td>");
                    sbDisp.Append("</tr>");
                    sbDisp.Append("<tr >");
                    sbDisp.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sbDisp.Append(" Mandatory Fields</td>");
                    sbDisp.Append("</tr>");
                    sbDisp.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < dtDisplayFormatDtls.Columns.Count; i++)
                    {
                        sbDisp.Append("<td style='white-space: nowrap;'>");
                        sbDisp.Append(Convert.ToString(dtDisplayFormatDtls.Columns[i].ColumnName));
                        sbDisp.Append("</td>");
                    }
                    sbDisp.Append("</tr>");

                    for (int i = 0; i < dtDisplayFormatDtls.Rows.Count; i++)
                    {
                        // The second column is "Field". Both rows match one of the two label
                        // constants, so both get the mandatory background colour; the plain row
                        // markup is only for other fields.
                        switch (Convert.ToString(dtDisplayFormatDtls.Rows[i][dtDisplayFormatDtls.Columns[1].ColumnName]))
                        {
                            case clblEmployeeCode:
                            case clblEmployeeName:
                                sbDisp.Append("<tr style='background-color: #DFFFDF;'>");
                                break;
                            default:
                                sbDisp.Append("<tr>");
                                break;
                        }

                        for (int j = 0; j < dtDisplayFormatDtls.Columns.Count; j++)
                        {
                            sbDisp.Append("<td>");
                            sbDisp.Append(Convert.ToString(dtDisplayFormatDtls.Rows[i][dtDisplayFormatDtls.Columns[j].ColumnName]));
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
    /// <summary>
    /// Validates the posted file, stores it in the import folder under a new name and switches the
    /// page to import state. Each failure shows a message, clears hdnUploadedFile where it had been
    /// set, and returns early.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            // Upload limits passed to General.ValidateUploadDocument: a size option, a length
            // limit and the allowed import extensions.
            DocOption objFile = new DocOption
            {
                DocSize = DocOption.Size.MB02,
                DocLength = 100,
                DocExtensions = General.ImportExtensions1
            };
            if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, objFile, ref strError))
            {
                Message.ShowError_UP(this, strError, "Error");
                return;
            }

            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(ImportFence_DocPath)))
            {
                Message.ShowError_UP(this, "Directory not created.", "Error");
                return;
            }
            // The stored name is "Fence_", then the user's EmpTCode, then a
            // day-month-year-hour-minute-second stamp, then the original file name. This keeps
            // uploads from different users and times apart.
            string strDate = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            hdnUploadedFile.Value = ("Fence_" + hdnEmpTCode.Value + "_" + strDate + "_" + FileUpload1.FileName).Trim();

            // A file with the same generated name is rejected rather than overwritten, and the
            // hidden field is cleared so no import can target it.
            if (General.CheckFileExists(General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowError_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                hdnUploadedFile.Value = string.Empty;
                return;
            }

            if (!General.SaveFile(FileUpload1, General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowError_UP(this, "File not uploaded.", "Error");
                hdnUploadedFile.Value = string.Empty;
                return;
            }
            // Disabling the upload control keeps one file in play until it is deleted, reset or
            // imported.
            FileUpload1.Enabled = false;
            ShowDocLink();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Toggles controls by whether hdnUploadedFile holds a name. With a name, it shows the view
    /// link, delete image, Import and Reset and hides the upload and file-browser buttons. Without
    /// one, it does the reverse and unticks the delete-existing option.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder sbNavigateUrl = new StringBuilder();
                // The link goes through fdm.aspx with the folder-relative path and file name, each
                // passed through General.EncodeData.
                sbNavigateUrl.Append("~/fdm.aspx?fpath=");
                sbNavigateUrl.Append(General.EncodeData(ImportFence_DocPath + "/" + hdnUploadedFile.Value));
                sbNavigateUrl.Append("&fname=");
                sbNavigateUrl.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkDoc.NavigateUrl = sbNavigateUrl.ToString();
                // Overwrites the file name set above, so the link always reads "View Document"
                // while the URL still carries the real name.
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnImport.Visible = true;
                btnReset.Visible = true;
                btnUpload.Visible = false;
                btnImpfile.Visible = false;
                btnErrorFile.Visible = false;
                spn_ImpFile.Visible = false;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnImport.Visible = false;
                btnReset.Visible = false;
                btnUpload.Visible = true;
                chkIsDeleteExists.Checked = false;
                btnImpfile.Visible = true;
                btnErrorFile.Visible = true;
                spn_ImpFile.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnSelect_Click(object sender, EventArgs e)
    {
        showUploadedFiles();
    }

    /// <summary>
    /// Lists the files of the folder chosen in drpFileSelect, newest first, in GridView1 inside the
    /// modal popup. It applies the optional search filter and shows an error instead if the folder
    /// does not exist.
    /// </summary>
    private void showUploadedFiles()
    {
        try
        {
            string strFolderPath = string.Empty;
            // Any value other than these two leaves the path empty, so GetUserDataPath is asked
            // for the base user data folder.
            if (drpFileSelect.SelectedValue == "impFile")
            {
                strFolderPath = ImportFence_DocPath;
            }
            else if (drpFileSelect.SelectedValue == "errFile")
            {
                strFolderPath = ImportFenceError_DocPath;
            }
            if (General.CheckDirectoryExists(General.GetUserDataPath(strFolderPath)))
            {
                string strFilterExpression = string.Empty;
                DateTime dtFilter;
                DirectoryInfo di = new DirectoryInfo(General.GetUserDataPath(strFolderPath));
                // Sorting by creation time before filling the table makes the newest uploads
                // appear on the first grid page.
                FileInfo[] tmpFiles = di.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();
                lblTotFile.Text = "Manage Uploaded File(s)";
                DataTable dt = new DataTable();
                dt.Columns.Add("FileName");
                dt.Columns.Add("DateCreated");
                dt.Columns.Add("Size");
                DataRow dr = null;

                if (tmpFiles != null)
                {
                    if (tmpFiles.Length > 0)
                    {
                        foreach (FileInfo tmpFile in tmpFiles)
                        {
                            dr = dt.NewRow();
                            dr["FileName"] = tmpFile.Name;
                            dr["DateCreated"] = tmpFile.CreationTime;
                            // Sizes above 1023 bytes are shown as whole kilobytes using integer
                            // division, so 1536 bytes shows "1 KB" and 800 bytes shows "800
                            // Bytes".
                            dr["Size"] = (tmpFile.Length > 1023) ? Convert.ToString(tmpFile.Length / 1024) + " KB" : Convert.ToString(tmpFile.Length) + " Bytes";
                            dt.Rows.Add(dr);
                        }
                        lblTotFile.Text = Convert.ToString("Manage Uploaded File(s) | Total : " + dt.Rows.Count);
                    }
                }

                // A blank search box clears the filter. A date search that does not parse also
                // clears it, so every file is shown.
                if (txtSearch.Text.Trim() != string.Empty)
                {
                    if (cboFields.SelectedValue == "DateCreated")
                    {
                        if (DateTime.TryParse(txtSearch.Text, out dtFilter))
                        {
                            // A parsed date becomes a range over that one day, from 00:00:00 to
                            // 23:59:00, written with # date delimiters as DataView filter syntax
                            // requires.
                            strFilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" +
                            dtFilter.ToString("dd-MMM-yy") + " 00:00:00 # and " +
                            cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" +
                            dtFilter.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            strFilterExpression = string.Empty;
                        }

                    }
                    else
                    {
                        // Other fields are matched as text starting with the search value. Single
                        // quotes are doubled so a name such as O'Neil stays inside the filter
                        // literal.
                        strFilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    strFilterExpression = string.Empty;
                }

                // The filter is applied to the default view, and that view is bound, so paging and
                // counts in the grid reflect only matching files.
                dt.DefaultView.RowFilter = strFilterExpression;
                GridView1.DataSource = dt.DefaultView;
                GridView1.DataBind();
                // Every handler that refreshes the list ends here, so the popup reopens after each
                // postback.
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
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes the currently uploaded file and returns the page to upload state only if DeleteFile
    /// returns true.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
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
    /// Resolves the folder from drpFileSelect and deletes the named file there; Path.GetFileName
    /// drops any directory part of the name first. An empty name or a thrown exception returns
    /// false; otherwise it returns true after the delete call.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
            {
                return false;
            }
            string strFolderPath = string.Empty;
            if (drpFileSelect.SelectedValue == "impFile")
            {
                strFolderPath = ImportFence_DocPath;
            }
            else if (drpFileSelect.SelectedValue == "errFile")
            {
                strFolderPath = ImportFenceError_DocPath;
            }
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(strFolderPath, Path.GetFileName(fileName)), ref strError))
            {
                Message.ShowError_UP(this, "File not deleted.", "Error");
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Handles the popup menu. "Delete" removes checked files; "Filter Data" toggles the search
    /// panel. Both refresh the list.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Called first so the popup stays open whichever branch runs.
            ModalPopupExtender1.Show();
            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chkSelEmp = null;
                Boolean chkEmpFlag = false;
                Boolean blnRetFlag = true;

                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkSelEmp = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                    if (chkSelEmp != null)
                    {
                        if (chkSelEmp.Checked == true)
                        {
                            chkEmpFlag = true;
                            // Cell 2 holds the file name as bound text, which is HTML-encoded, so
                            // it is decoded before use. A name containing "&" would otherwise
                            // arrive as "&amp;".
                            blnRetFlag = DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[2].Text).Trim());
                            if (!blnRetFlag)
                            {
                                // The first false result stops the loop, so files after it stay in
                                // place even if checked.
                                break;
                            }
                        }
                    }
                }

                // chkEmpFlag records whether any row was checked, which separates "nothing
                // selected" from a failed delete.
                if (!chkEmpFlag)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (!blnRetFlag)
                {
                    Message.ShowError_UP(this, "* File not deleted", "Error");
                }
                showUploadedFiles();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu item's text, including its leading space, is the toggle state. Opening
                // shows view 0; closing clears the search text and hides the view with index -1.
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

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No Files found", "Info");
        }
    }
    /// <summary>
    /// Sets header widths, captions and the search field list, and adjusts data rows. For the
    /// error-log folder, it hides the select cell and adds a view link to each file that exists.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cSelect].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cFileName].Width = new Unit(450, UnitType.Pixel);
                e.Row.Cells[cDateCreated].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cSize].Width = new Unit(10, UnitType.Pixel);

                // The search field list is filled only once, on the first header bound while it is
                // empty; it keeps its items across postbacks after that.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("File name", "FileName"));
                    cboFields.Items.Add(new ListItem("Date created", "DateCreated"));
                    cboFields.Items.Add(new ListItem("Size", "Size"));
                }

                e.Row.Cells[cSelect].Text = "Select";
                e.Row.Cells[cFileName].Text = "File name";
                e.Row.Cells[cDateCreated].Text = "Date created";
                e.Row.Cells[cSize].Text = "Size";

                // Error logs cannot be picked for import, so the select column is hidden in both
                // header and data rows when that folder is shown.
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell 3 holds the creation time as text, and it is rebuilt from two
                // GlobalFunctions.FormatDate results joined by a space.
                if (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 106);
                }

                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                    if (General.CheckFileExists(General.GetUserDataPath(ImportFenceError_DocPath, e.Row.Cells[2].Text)))
                    {
                        HyperLink lnkViewDoc = new HyperLink();
                        StringBuilder sbNavigateUrl = new StringBuilder();
                        sbNavigateUrl.Append("../fdm.aspx?fpath=");
                        sbNavigateUrl.Append(General.EncodeData(ImportFenceError_DocPath + "/" + e.Row.Cells[2].Text));
                        sbNavigateUrl.Append("&fname=");
                        sbNavigateUrl.Append(General.EncodeData(e.Row.Cells[2].Text));
                        lnkViewDoc.NavigateUrl = sbNavigateUrl.ToString();
                        // The link text drops "Fence_" from the name, so the log of an upload
                        // shows without that leading tag.
                        lnkViewDoc.Text = e.Row.Cells[2].Text.Replace("Fence_", "");
                        e.Row.Cells[2].Controls.Add(lnkViewDoc);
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
    /// Picks an already stored file from the list as the file to import. Cell 2 holds its name, and
    /// ShowDocLink then switches to import state just as a fresh upload does.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            hdnUploadedFile.Value = GridView1.SelectedRow.Cells[2].Text;
            FileUpload1.Enabled = false;
            ShowDocLink();
            // Clearing the selection means the same row can be chosen again, and no row stays
            // highlighted in the next listing.
            GridView1.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// A new search field makes the old search text meaningless, so it is cleared before the list
    /// is refreshed.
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
    /// Runs the import for the file named in hdnUploadedFile, reports the outcome and refreshes the
    /// assignment grid.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please upload a file to upload data.", "Error");
                return;
            }
            // Keeps only the file name, because ImportFence joins it to the import folder itself.
            hdnUploadedFile.Value = Path.GetFileName(hdnUploadedFile.Value);
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            // The counters are zeroed first and filled through ref, and the returned HTML messages
            // become errLog for ProcessCompletionStatus.
            errLog = ImportFence(ref totalRecords, ref savedRecords);
            ProcessCompletionStatus();
            FillGridAvail();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private string ImportFence(ref int totalRecords, ref int savedRecords)
    {
        try
        {
            StringBuilder strErrMsg = new StringBuilder();
            int rowcount = 0;
            int rowPosition = 0;
            DataTable dtDepartment = null;
            string strEmpCode = string.Empty;
            string strFence = string.Empty;
            lstStatus = new List<string>();
            lstStatus.Add("yet to start");
            lstStatus.Add("started");
            lstStatus.Add("completed");
            lstStatus.Add("dropped in between");
            lstStatus.Add("not conducted");
            FileInfo oInfo = new FileInfo(hdnUploadedFile.Value);

            // The separator follows the file extension: comma for .csv, tab for .txt, and a space
            // for anything else. For example, "E001,North Gate" in a .csv file splits into "E001"
            // and "North Gate".
            char[] delimiterChars = { ' ' };

            if (oInfo.Extension.ToLower() == ".csv")
            {
                delimiterChars = new char[1] { ',' };
            }
            else if (oInfo.Extension.ToLower() == ".txt")
            {
                delimiterChars = new char[1] { '\t' };
            }

            // Both helpers use the database provider stored in the session: objemp resolves codes
            // and names to ids, and objDaily reads and writes assignments.
            objDaily = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objemp = new EmpInfo(Convert.ToString(Session["Provider"]));
            Boolean Isheader = false;
            bool blnAllowDuplicate = true;
            // With the delete-existing option ticked, the file is read twice. The first pass
            // validates lines, counts totalRecords, collects errors and removes each valid
            // employee's existing assignments. The second pass saves the pairs and counts
            // savedRecords. Without the option, a single pass skips pairs that already exist.
            if (chkIsDeleteExists.Checked == true)
            {
                using (StreamReader readerRecords = new StreamReader(General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)))
                {
                    while (!readerRecords.EndOfStream)
                    {
                        rowPosition += 1;
                        rowcount = 0;
                        strEmpCode = string.Empty;
                        strFence = string.Empty;

                        int intEmpCode = 0;
                        int intFenceId = 0;
                        isEntryValid = true;
                        // The line is split with no options, so a trailing separator or doubled
                        // separator yields empty fields. A line with only one field makes
                        // Columns[cFenceName] throw, which ends the import through the catch
                        // below.
                        string[] Columns = readerRecords.ReadLine().Split(delimiterChars);
                        if (Isheader == false)
                        {
                            Isheader = true;

                            string strLine = File.ReadAllLines(General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)).First();
                            // A header with fewer than two fields is reported. totalRecords is
                            // still zero here, so the message reads "Invalid row : 0".
                            if (Columns.Length < 2)
                            {
                                strErrMsg.Append(" Invalid row : " + totalRecords + "<br/>");
                            }
                        }
                        else
                        {

                            totalRecords++;

                            strEmpCode = Convert.ToString(Columns[cEmpcode]).Trim();

                            strFence = Convert.ToString(Columns[cFenceName]).Trim();

                            // GetEmpCode resolves the typed code and GetFenceID resolves the fence
                            // name; zero or less from either counts as not found.
                            intEmpCode = (int)objemp.GetEmpCode(strEmpCode, "");
                            intFenceId = objemp.GetFenceID(strFence);

                            if (Conversion.Val(intEmpCode) <= 0)
                            {
                                strErrMsg.Append("Employee code (" + strEmpCode + ") is not valid at line no : " + totalRecords + "<br/>");
                            }
                            if (Conversion.Val(intFenceId) <= 0)
                            {
                                strErrMsg.Append("Fence name (" + strFence + ") is not valid at line no : " + totalRecords + "<br/>");
                            }

                            // Assignments are deleted only when both the employee and the fence
                            // resolve, so a line with an unknown fence leaves that employee's
                            // existing assignments untouched.
                            if (Conversion.Val(intEmpCode) > 0 && Conversion.Val(intFenceId) > 0)
                            {
                                objDaily.DeleteAssignFenceEmp(intEmpCode);
                            }
                        }
                    }
                }

                // Second pass of the delete-existing mode. Messages are not collected here, since
                // the first pass already reported invalid lines, and only successful saves are
                // counted.
                using (StreamReader readerRecords = new StreamReader(General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)))
                {
                    while (!readerRecords.EndOfStream)
                    {
                        rowPosition += 1;
                        rowcount = 0;
                        strEmpCode = string.Empty;
                        strFence = string.Empty;

                        int intEmpCode = 0;
                        int intFenceId = 0;
                        isEntryValid = true;
                        string[] Columns = readerRecords.ReadLine().Split(delimiterChars);
                        if (Isheader == false)
                        {
                            Isheader = true;

                            string strLine = File.ReadAllLines(General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)).First();
                            if (Columns.Length < 2)
                            {
                                isEntryValid = false;
                            }
                            
                        }
                        else
                        {

                            strEmpCode = Convert.ToString(Columns[cEmpcode]).Trim();

                            strFence = Convert.ToString(Columns[cFenceName]).Trim();

                            intEmpCode = (int)objemp.GetEmpCode(strEmpCode, "");
                            intFenceId = objemp.GetFenceID(strFence);


                            if (Conversion.Val(intEmpCode) <= 0)
                            {
                                isEntryValid = false;
                            }
                            if (Conversion.Val(intFenceId) <= 0)
                            {
                                isEntryValid = false;
                            }

                            if (Conversion.Val(intEmpCode) > 0 && Conversion.Val(intFenceId) > 0)
                            {
                                if (objDaily.ImportFenceMaster(intFenceId ,intEmpCode))
                                {
                                    savedRecords++;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Single pass used when existing assignments are kept. It reports unknown codes
                // and names, duplicates and failed saves, each with its data line number.
                using (StreamReader readerRecords = new StreamReader(General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)))
                {


                    while (!readerRecords.EndOfStream)
                    {
                        rowPosition += 1;
                        rowcount = 0;
                        strEmpCode = string.Empty;
                        strFence = string.Empty;

                        int intEmpCode = 0;
                        int intFenceId = 0;
                        isEntryValid = true;
                        string[] Columns = readerRecords.ReadLine().Split(delimiterChars);
                        if (Isheader == false)
                        {
                            Isheader = true;

                            string strLine = File.ReadAllLines(General.GetUserDataPath(ImportFence_DocPath, hdnUploadedFile.Value)).First();
                            if (Columns.Length < 2)
                            {
                                isEntryValid = false;
                            }
                            
                        }
                        else
                        {
                            totalRecords++;

                            strEmpCode = Convert.ToString(Columns[cEmpcode]).Trim();
                            strFence = Convert.ToString(Columns[cFenceName]).Trim();

                            intEmpCode = (int)objemp.GetEmpCode(strEmpCode, "");
                            intFenceId = objemp.GetFenceID(strFence);
                            


                            if (Conversion.Val(intEmpCode) <= 0)
                            {
                                strErrMsg.Append("Employee code (" + strEmpCode + ") is not valid at line no : " + totalRecords + "<br/>");
                            }
                            if (Conversion.Val(intFenceId) <= 0)
                            {
                                strErrMsg.Append("Fence name (" + strFence + ") is not valid at line no : " + totalRecords + "<br/>");
                            }

                            // Only a pair with both ids found reaches the database.
                            if (Conversion.Val(intEmpCode) > 0 && Conversion.Val(intFenceId) > 0)
                            {
                                DataTable dt = objDaily.CheckExistingFence(intFenceId, intEmpCode);

                                // Any row returned means this employee already has this fence, so
                                // the line is reported and not saved. That gap shows up in the
                                // final saved-of-total count.
                                if (dt.Rows.Count > 0)
                                {

                                    strErrMsg.Append("Fence (" + strFence + ") is already mapped with employee " + strEmpCode + " at line no.  " + totalRecords + "<br/>");
                                }
                                else if (objDaily.ImportFenceMaster(intFenceId, intEmpCode))
                                {
                                    savedRecords++;
                                }
                                else
                                {
                                    strErrMsg.Append("Error at Line No. " + totalRecords + " Can not save data." + "<br/>");
                                }
                            }
                        }
                    }
                }
            }

            // Messages use "<br/>" separators because they are meant for HTML;
            // ProcessCompletionStatus converts them for the text log.
            return strErrMsg.ToString();
        }
        catch (Exception ex)
        {
            // Counters filled before the exception keep their values, so the status message still
            // reports the records saved up to that point.
            return "Some error occured while processing import data";
        }
    }
    /// <summary>
    /// Shows the result message from savedRecords and totalRecords, appends any errors to a log
    /// file named after the upload, and then clears the upload so the page returns to upload state.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        // No saves, including an empty file where both counters are zero, is shown as an error.
        // For example, 3 saved of 5 shows "3 record saved out of 5" as an error, and 5 of 5 shows
        // success.
        if (savedRecords == 0)
        {
            Message.ShowError_UP(this, savedRecords + " record saved out of " + totalRecords + "<br/>  Please check Error Log for more Information. ", "Error");
        }
        else
        {
            if (savedRecords != totalRecords)
            {
                Message.ShowError_UP(this, savedRecords + " record saved out of " + totalRecords + "<br/>  Please check Error Log for more Information. ", "Error");

            }
            else if (savedRecords == totalRecords)
            {
                Message.ShowSuccess_UP(this, "Record Imported successfully.", "Success");

            }
        }

        // The log name is the uploaded file name with "_log.txt" appended, in the error folder, so
        // repeated imports of the same stored file add to one log.
        string strErrFolder = General.GetUserDataPath(ImportFenceError_DocPath);
        string ErrFileName = strErrFolder + "/" + Path.GetFileName(hdnUploadedFile.Value) + "_log.txt";

        // Line breaks are swapped in before tags are stripped. The lazy "<.*?>" pattern then
        // removes each remaining tag alone instead of everything between the first "<" and the
        // last ">".
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = Regex.Replace(errLog, "<.*?>", String.Empty);

        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (!Directory.Exists(strErrFolder))
                {
                    Directory.CreateDirectory(strErrFolder);
                }
                // AppendText creates the file if it is missing and otherwise adds to its end, so
                // earlier runs stay in the log.
                using (StreamWriter logWriter = File.AppendText(ErrFileName))
                {
                    logWriter.WriteLine(errLog);
                }
            }
            catch (Exception Ex)
            {
                Message.ShowError_UP(this, "* Not able to create Log Directory/File", "Error");
            }
        }
        // Runs after logging, because the log name above is built from hdnUploadedFile.
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
    }
    /// <summary>
    /// Abandons the current file without deleting it from disk and returns to upload state.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/FenceMaster.aspx?" + hdnBackPageMnu.Value);
    }
    protected void btnBack1_Click(object sender, EventArgs e)
    {
        EnableDisavleCtrl("");
    }

    /// <summary>
    /// Runs the data source's select and returns the id column of the first row whose value column,
    /// compared as text, equals strUserValue exactly. It returns null when no row matches.
    /// </summary>
    private string getIdFromName(SqlDataSource SqlDataSource1, string strUserValue, string strValueColumn, string strIdColumn)
    {
        DataSourceSelectArguments arg;
        DataView dv;
        DataTable dt;

        arg = new DataSourceSelectArguments();
        dv = (DataView)SqlDataSource1.Select(arg);
        dt = dv.ToTable();
        return (dt.AsEnumerable().Where(x => (Convert.ToString(x[strValueColumn])) == strUserValue).Select(x => Convert.ToString(x[strIdColumn]))).FirstOrDefault();
    }
    /// <summary>
    /// Packs one field's value and its check settings into a FieldDetails. Options are split on
    /// commas with empty entries dropped, so "A,,B" gives A and B; an empty option string leaves
    /// lstStrOption null.
    /// </summary>
    private FieldDetails GetObjFielddDetails(string FieldName, string Value, bool IsBlanks = false, int length = 0, string strOptions = "", bool IsNumber = false)
    {
        FieldDetails objFldDtls = new FieldDetails();
        objFldDtls.FieldName = FieldName;
        objFldDtls.Value = Value;
        objFldDtls.IsBlankCheck = IsBlanks;
        objFldDtls.length = length;
        objFldDtls.IsNumber = IsNumber;
        if (strOptions != "")
        {
            objFldDtls.lstStrOption = strOptions.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        return objFldDtls;
    }
    /// <summary>
    /// Describes one input field: its name, raw value, whether blanks are checked, a length limit,
    /// a database value, whether it must be numeric, and allowed options.
    /// </summary>
    private class FieldDetails
    {
        public string FieldName { get; set; }
        public string Value { get; set; }
        public bool IsBlankCheck { get; set; }
        public int length { get; set; }
        public string DbValue { get; set; }
        public bool IsNumber { get; set; }
        public List<string> lstStrOption { get; set; }
    }

    /// <summary>
    /// Labels the assignment grid and hides column 1 in every row; btnDeleteFence_Click reads that
    /// column's text as the id to delete.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Text = clblEmployeeCode;
            e.Row.Cells[3].Text = "Employee Name";
            e.Row.Cells[4].Text = clblEmployeeName;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
        }
    }
    protected void btnSaveAvailable_Click(object sender, EventArgs e)
    {
    }
    protected void btnCancelAvailable_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Header "select all" for GridView3. Checking ticks only rows whose first cell is enabled;
    /// unchecking clears every row. Any exception redirects to the error page.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        try
        {
            CheckBox chkSelEmp = (CheckBox)GridView3.HeaderRow.FindControl("chkAll");
            if (chkSelEmp.Checked == true)
            {
                for (i = 0; i < GridView3.Rows.Count; i++)
                {
                    chkSelEmp = (CheckBox)GridView3.Rows[i].FindControl("chkItem1");
                    if (GridView3.Rows[i].Cells[0].Enabled == true)
                    {
                        chkSelEmp.Checked = true;
                    }
                }
            }
            else if (chkSelEmp.Checked == false)
            {
                for (i = 0; i < GridView3.Rows.Count; i++)
                {
                    chkSelEmp = (CheckBox)GridView3.Rows[i].FindControl("chkItem1");
                    chkSelEmp.Checked = false;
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
    /// Binds GridView3 to current assignments and shows the delete and export buttons only when
    /// there is at least one row.
    /// </summary>
    private void FillGridAvail()
    {
        objDaily = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        // AssignEmpFence receives SqlDataSource2 by reference and sets it up before the grid binds
        // to it.
        objDaily.AssignEmpFence(ref SqlDataSource2);

        GridView3.DataBind();
        if (!(GridView3.Rows.Count > 0))
        {
            btnDeleteFence.Visible = false;
            btnExport.Visible = false;
        }
        else
        {
            btnDeleteFence.Visible = true;
            btnExport.Visible = true;
        }
    }
    /// <summary>
    /// Deletes each checked assignment by the id in hidden cell 1, stopping at the first failure.
    /// It then rebinds the grid and reports none selected, failure or success, in that order of
    /// checks.
    /// </summary>
    protected void btnDeleteFence_Click(object sender, EventArgs e)
    {
        CheckBox chkSelEmp = null;
        Boolean chkEmpFlag = false;
        Boolean blnRetFlag = true;
        objDaily = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        for (int i = 0; i < GridView3.Rows.Count; i++)
        {
            chkSelEmp = (CheckBox)GridView3.Rows[i].Cells[0].FindControl("chkItem1");
            if (chkSelEmp != null)
            {
                if (chkSelEmp.Checked == true)
                {
                    chkEmpFlag = true;
                    // Convert.ToInt32 throws on text that is not a number; this handler has no
                    // catch.
                    blnRetFlag = objDaily.DeleteassignFence(Convert.ToInt32(GridView3.Rows[i].Cells[1].Text));

                    if (!blnRetFlag)
                    {
                        break;
                    }
                }
            }
        }

        // Rebinding before the messages makes the grid reflect any deletions already done,
        // including those before a failure.
        FillGridAvail();

        if (!chkEmpFlag)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        else if (!blnRetFlag)
        {
            Message.ShowError_UP(this, "* File not deleted", "Error");
        }
        else if (blnRetFlag)
        {
            Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
        }
        EnableDisavleCtrl("");
    }
    /// <summary>
    /// "Import" shows the import panel and hides the assignment grid and delete button; any other
    /// value shows the grid and rebinds it.
    /// </summary>
    protected void EnableDisavleCtrl(string strCallFrom)
    {
        // The import panel is toggled with a CSS display style rather than Visible, so it is still
        // rendered, only hidden, while the grid is shown.
        if (strCallFrom == "Import")
        {
            tblDataGrid.Visible = false;
            tblImport.Style.Add("display", "block");
            btnDeleteFence.Visible = false;
            trnote.Visible = true;
            trbackbutton.Visible = true;
        }
        else
        {
            tblDataGrid.Visible = true;
            tblImport.Style.Add("display", "none");
            
            trnote.Visible = false;
            trbackbutton.Visible = false;
            FillGridAvail();
        }

    }
    /// <summary>
    /// Opens the import panel with the delete-existing option unticked, so a new import starts by
    /// keeping existing assignments.
    /// </summary>
    protected void import_Click(object sender, EventArgs e)
    {
        chkIsDeleteExists.Checked = false;
        btnExport.Visible = false;
        btnEportToExcel.Visible = false;
        EnableDisavleCtrl("Import");
    }
    /// <summary>
    /// Sends all current assignments as an HTML table with an .xls name for download. It uses three
    /// columns: employee code, employee name and fence name. Any exception is swallowed and the
    /// page renders normally.
    /// </summary>
    protected void btnExportToExcel_Click(object sender, EventArgs e)
    {
        StringBuilder rsb = new StringBuilder();

        try
        {
            objDaily = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objDaily.AssignEmpFence(ref SqlDataSource2);

            // Selecting directly from SqlDataSource2 gets the full result rather than one grid
            // page.
            DataTable dtblRelLetStatus = ((DataView)(SqlDataSource2.Select(DataSourceSelectArguments.Empty))).Table;

            if (dtblRelLetStatus.Rows.Count > 0)
            {
                DataTable dtbl = new DataTable();
                DataRow dRow = null;

                dtbl.Columns.Add(clblEmployeeCode);
                dtbl.Columns.Add("Employee Name");
                dtbl.Columns.Add(clblEmployeeName);

                if (dtblRelLetStatus != null)
                {
                    if (dtblRelLetStatus.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtblRelLetStatus.Rows.Count; i++)
                        {
                            dRow = dtbl.NewRow();
                            // The source columns emp_t_code, emp_name and FenceName must be
                            // present in AssignEmpFence's query, or this line throws.
                            dRow[clblEmployeeCode] = Convert.ToString(dtblRelLetStatus.Rows[i]["emp_t_code"]);
                            dRow["Employee Name"] = Convert.ToString(dtblRelLetStatus.Rows[i]["emp_name"]);
                            dRow[clblEmployeeName] = Convert.ToString(dtblRelLetStatus.Rows[i]["FenceName"]);
                            dtbl.Rows.Add(dRow);
                        }
                    }
                }

                // Clearing the response removes page output already buffered, so the download
                // holds only the rendered grid.
                Response.Clear();
                Response.ClearContent();
                Response.ContentType = "application/octet-stream";
                Response.AddHeader("Content-Disposition", "attachment; filename=EmployeeFence.xls");
                // Create a dynamic control, populate and render it
                GridView gridview = new GridView();
                gridview.DataSource = dtbl;
                gridview.DataBind();
                // Rendering a control outside the page's form works only because
                // VerifyRenderingInServerForm is overridden below.
                gridview.RenderControl(new HtmlTextWriter(Response.Output));
                Response.Flush();
                // Response.End stops the request here, so no page markup is added after the table.
                Response.End();
            }
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// The empty override stops ASP.NET from throwing when a GridView is rendered outside a server
    /// form, which the export relies on.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    /// <summary>
    /// Chooses the import folder and opens the file list. btnErrorFile_Click does the same for the
    /// error-log folder; hdnFileName keeps the choice in a hidden field.
    /// </summary>
    protected void btnImpfile_Click(object sender, EventArgs e)
    {
        hdnFileName.Value = "impFile";
        drpFileSelect.SelectedValue = "impFile";
        showUploadedFiles();
    }
    protected void btnErrorFile_Click(object sender, EventArgs e)
    {
        hdnFileName.Value = "errFile";
        drpFileSelect.SelectedValue = "errFile";
        showUploadedFiles();
    }
}
