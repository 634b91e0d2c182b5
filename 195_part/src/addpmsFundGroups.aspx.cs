/*
 * Manages fund groups on one page: it lists them in a grid, adds or edits one group in an entry
 * view, deletes checked rows, and bulk-imports groups from an uploaded comma- or tab-separated
 * file. MultiView1 switches between the list, entry and import views, and hidden fields carry
 * state across postbacks: the selected group id, the uploaded file name and the chosen manager.
 * Every database call goes through a SynoDor.Funds object created from Session["Provider"].
 * Changes are written as rows of a settings-log DataTable that saveSettingsLog stores. Importing
 * takes two clicks: upload saves the file, then import reads, validates and saves it row by row.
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
using System.IO;
using System.Text.RegularExpressions;

public partial class PMS_AddPMSFundGroups : System.Web.UI.Page
{
    /// <summary>
    /// Recreated in each handler from Session["Provider"]. ImportScore sets it before calling
    /// ValidateRecord, which uses it for the duplicate-name check.
    /// </summary>
    SynoDor.Funds objFunds = null;
    /// <summary>
    /// Used only during import to turn a manager code from the file into an employee code.
    /// ImportScore sets it before ValidateRecord reads it.
    /// </summary>
    BridaFen.EmpInfo objEmpInfo = null;
    CheckBox chk = null;

    /// <summary>
    /// Holds the HTML fragment returned by ImportScore. ProcessCompletionStatus later turns it into
    /// plain text for the error log file.
    /// </summary>
    string errLog = string.Empty;
    /// <summary>
    /// Filled through the ref parameters of ImportScore, which shadow these fields.
    /// ProcessCompletionStatus reports them, and btnImport_Click resets them to zero on each click.
    /// </summary>
    int totalRecords = 0;
    int savedRecords = 0;
    bool isEntryValid = true;
    int mEmp_code = 0;
    int mTaining_Id = 0;
    DateTime dtTemp = new DateTime();
    double dblTemp = 0;
    StringBuilder sbErrLog = null;

    /// <summary>
    /// Cell positions in GridView1 rows. The Delete menu and GridView1_SelectedIndexChanged read
    /// the group id and name from cells 2 and 3, so the grid's column order must keep these
    /// indexes.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mFundGroupId = 2;
    private const int mFundGroupName = 3;
    private const int mempTCode = 4;
    private const int memp_name = 5;
    private const int mFundGroupRemark = 6;
    private const int mEmp_code_HOD = 7;

    /// <summary>
    /// Field positions within one split import line: group name, manager code, and an optional
    /// remark.
    /// </summary>
    private const int cFundGroupName = 0;
    private const int cEmpCodeHOD = 1;
    private const int cFundGroupRemark = 2;

    /// <summary>
    /// Shared labels for grid headers, validation messages, log entries and the import format
    /// table.
    /// </summary>
    private const string clblFundGroupName = "Group Name";
    private const string clblEmpCodeHOD = "Manager Code";
    private const string clblFundGroupRemark = "Remark";

    /// <summary>
    /// Virtual folders that General.GetUserDataPath resolves: one holds uploaded import files, the
    /// other the per-import error logs.
    /// </summary>
    private string FundGroups_DocPath = "/UploadData/FundCare";
    private string FundGroupsError_DocPath = "/UploadData/FundCare/ErrorLog";

    #region "Page Events"
 
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so a message from an earlier postback does not stay on screen.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            //For Back Page
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept so btnAssignFund_Click can append the same mnusr pair to its redirect URL.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            FillGrid();

            // The second radio item is selected by default, and hdnEmpStatus is set to "1" to
            // match it.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";

            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);

            hdnUploadFilePath.Value = General.GetUserDataPath(FundGroups_DocPath);
            hdnUploadErrorFilePath.Value = General.GetUserDataPath(FundGroupsError_DocPath);
            MultiView1.SetActiveView(lstView);
        }
    }
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET only lets Page.Theme be set during PreInit or earlier; setting it later throws
        // an InvalidOperationException.
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region "Main Menu"

    /// <summary>
    /// Branches on the clicked item's text. "Add New" clears the form and the id so a save inserts
    /// a new group. "Delete" walks all enabled, checked grid rows in order. The first row that is
    /// linked elsewhere or fails to delete shows an error and stops the loop; groups already
    /// deleted earlier in the loop stay deleted.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool blnChk = false;
        bool isDeleted = false;
        // Drops any original-value log kept from an earlier edit, so the next save starts without
        // it.
        ViewState["dtLog"] = null;
        DataTable dt = new DataTable();
        if (e.Item.Text.Trim() == "Add New")
        {
            btnReset.Visible = true;
            txtFundGroupName.Enabled = true;
            EntryEmpty();
            // An empty id is read as 0 by Val in btnSave_Click, which marks the save as an insert.
            hdnFundGroupId.Value = "";
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objFunds = new SynoDor.Funds(Convert.ToString(Session["Provider"]));
            for (int rec = 0; rec < GridView1.Rows.Count; rec++)
            {
                chk = (CheckBox)GridView1.Rows[rec].FindControl("chkItem");
                if (chk.Enabled == true)
                {
                    if (chk.Checked == true)
                    {
                        isDeleted = true;
                        blnChk = true;
                        // Each checked row gets its own log table, and that table is saved only
                        // after its group was deleted.
                        dt = SettingsLog.CreateSettingsLogTable("PMS", "Fund Distribution -> Group");
                        StringBuilder Name = new StringBuilder();
                        Name.Clear();
                        Name.Append("Group Name : ");
                        Name.Append(Convert.ToString(GridView1.Rows[rec].Cells[3].Text ?? ""));
                        Name.Append(", Deleted ");

                        // Action id "3" marks a delete, while btnSave_Click uses "1" for add and
                        // "2" for update. The key "Fund"+rec differs for each row index.
                        SettingsLog.InsertUpdateDt(dt, Name.ToString(), "Fund" + rec, "Fund Group", "C", "3");
                        // Val reads the leading number of the id cell, for example "12" gives 12
                        // and non-numeric text gives 0.
                        if (objFunds.CheckFundGroupLinked(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[rec].Cells[2].Text ?? ""))) == true)
                        {
                            Message.ShowError_UP(this, "Fund Group: "+ GridView1.Rows[rec].Cells[3].Text + " can not be deleted because it has reference with another entry.", "Error");
                            break;
                        }
                        isDeleted = objFunds.DeleteFundGroups(Convert.ToInt32(GridView1.Rows[rec].Cells[2].Text));
                        if (isDeleted==false)
                        {
                            Message.ShowError_UP(this, "Fund Group: " + GridView1.Rows[rec].Cells[3].Text + " can not be deleted because it has reference with another entry.", "Error");
                            break;
                        }
                        saveSettingsLog(dt);
                    }
                }
            }
            // blnChk is set for any checked row, even when the loop stopped on an error, so the
            // grid is refreshed in that case too.
            if (blnChk == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
    }
    #endregion

    #region "Buttons Events"

    /// <summary>
    /// Checks run in this order and stop at the first failure: name not blank, manager chosen, name
    /// at most 40 characters, remark at most 100, name not already used (new groups only), and
    /// manager not a left employee. After that the manager code is parsed, a log entry is built and
    /// the group is saved.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objFunds = new SynoDor.Funds(Convert.ToString(Session["Provider"]));
            if (txtFundGroupName.Text.Trim() == string.Empty)
            {
                Message.ShowInfo_UP(this, "* Group Name can not be blank.", "Info");
                return;
            }
            if (lEmp.Text.Trim()==string.Empty)
            {
                Message.ShowInfo_UP(this, "* Please select Manager.", "Info");
                return;
            }
            if (txtFundGroupName.Text.Trim() != string.Empty)
            {
                if (txtFundGroupName.Text.Trim().Length > 40)
                {
                    Message.ShowInfo_UP(this, "* Group Name can not be greater than 40 characters.", "Info");
                    return;
                }
            }
           
            if (txtFundGroupRemark.Text.Trim() != string.Empty)
            {
                if (txtFundGroupRemark.Text.Trim().Length > 100)
                {
                    Message.ShowInfo_UP(this, "* Remark can not be greater than 100 characters.", "Info");
                    return;
                }
            }
            
            // The duplicate check runs only for new groups. In edit mode the name box is disabled
            // by GridView1_SelectedIndexChanged, so the name cannot change.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnFundGroupId.Value ?? "")) == 0)
            {
                if (objFunds.CheckFundGroupExit(txtFundGroupName.Text.Trim()) == true)
                {
                    Message.ShowInfo_UP(this, txtFundGroupName.Text + " is already exist.", "Info");
                    return;
                }
            }

            // hdnLeftEmp holds the rdoEmp value copied in HdnEmp_ValueChanged, and the value "2"
            // is rejected here.
            if (Convert.ToString(hdnLeftEmp.Value ?? "") == "2")
            {
                Message.ShowInfo_UP(this, "Left Employee can not be added.", "Info");
                return;
            }

            string[] emplist = null;
            string[] delimiter = { "-" };            
            // lEmp holds "name-code", as FillforEdit builds it. For example, "Name-1045" splits
            // into ["Name","1045"], so EmpCodeHOD becomes 1045.
            emplist = lEmp.Text.Trim().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            // 0 for a new group and the grid's id when editing. The same value picks the log
            // branch below.
            objFunds.FundGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnFundGroupId.Value ?? ""));
            objFunds.FundGroupName = txtFundGroupName.Text.Trim();
            objFunds.EmpCodeHOD = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(emplist[1] ?? ""));
            objFunds.FundGroupRemark = txtFundGroupRemark.Text.Trim();

            DataTable dtLog = new DataTable();

            // In edit mode ViewState holds the table FillforEdit built with the original values,
            // so the update rows below are added next to them.
            if (this.ViewState["dtLog"] != null)
            {
                dtLog = (DataTable)this.ViewState["dtLog"];
            }
            else
            {
                dtLog = SettingsLog.CreateSettingsLogTable("PMS", "Fund Distribution -> Group");
            }
            

            //Log storage after save
            StringBuilder newFundGroupName = new StringBuilder();
            if (objFunds.FundGroupId == 0)
            {
                //Action=1 for new row added
                newFundGroupName.Append("Group Name : ");
                newFundGroupName.Append(objFunds.FundGroupName);
                newFundGroupName.Append(", Manager : ");
                newFundGroupName.Append(lEmp.Text);
                newFundGroupName.Append(", Added ");

                SettingsLog.InsertUpdateDt(dtLog, newFundGroupName.ToString(), "Fund", "Fund Group", "C", "1");
            }
            else
            {
                // Update rows use action "U" and the same control ClientIDs that FillforEdit used
                // for its "I" rows.
                SettingsLog.InsertUpdateDt(dtLog, "Manager", lEmp.ClientID, lEmp.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtLog, clblFundGroupName, txtFundGroupName.ClientID, txtFundGroupName.Text.Trim(), "U", "2");
                if (dtLog != null)
                {
                    for (int i = 0; i < dtLog.Rows.Count; i++)
                    {
                        // Rewrites "For Group Name : <old>" in every LogDesc to the current name.
                        // The old name is taken from the oldValue of the last row in the table.
                        dtLog.Rows[i]["LogDesc"] = Convert.ToString(dtLog.Rows[i]["LogDesc"]).Replace("For Group Name : " + dtLog.Rows[dtLog.Rows.Count - 1]["oldValue"].ToString(), "For Group Name : " + txtFundGroupName.Text);
                    }
                }
            }

            // The save runs before logging. If SaveFundGroup throws, the catch redirects and no
            // log is written.
            objFunds.SaveFundGroup();

            saveSettingsLog(dtLog);
            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
        catch (Exception ex)
        {
            // Passing false as the second argument to Response.Redirect ends the request without
            // the ThreadAbortException that true would raise.
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        EntryEmpty();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstView);
    }

    #endregion

    #region "Import"  

    /// <summary>
    /// Stores the uploaded file under a timestamped name, "FundCare__" + 14 timestamp digits + "_"
    /// + the original name, for example "FundCare__&lt;digits&gt;_groups.csv". It then switches the
    /// import view into its file-ready state.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Cleared first so any early return leaves no uploaded file registered.
            hdnUploadedFile.Value = string.Empty;
            pnlErrorLink.Visible = false;
            lnkErrorLog.NavigateUrl = "";


            if (FileUpload1.HasFile == true)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    string uploadFolder = General.GetUserDataPath(FundGroups_DocPath);
                    //Check if Directory is not available, then create it
                    if (Directory.Exists(uploadFolder) == false)
                    {
                        try
                        {
                            Directory.CreateDirectory(uploadFolder);
                        }
                        catch (Exception ec)
                        {
                            Message.ShowError_UP(this, "* Can not create Fund Group Directory !!", "Error");
                            return; 
                        }   
                    }
                    string Timestamp =  String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    hdnUploadedFile.Value = ("FundCare__" + Timestamp + "_" + FileUpload1.FileName).Trim();

                    FileInfo FileInf = new FileInfo(FileUpload1.FileName);
                    // Only the client file's extension is checked: .csv or .txt, in any case. The
                    // built name must also pass IsPlainFileName.
                    if ((FileInf.Extension.ToLower() != ".csv" && FileInf.Extension.ToLower() != ".txt") || !IsPlainFileName(hdnUploadedFile.Value))
                    {
                        Message.ShowError_UP(this, "* Invalid file format, file can not be uploaded.", "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    // Here, in SaveAs, in DeleteFile and in ImportScore, the path is built by
                    // joining the folder and the name directly, so all four refer to the same
                    // file.
                    if (File.Exists(uploadFolder + hdnUploadedFile.Value)==true)
                    {
                        Message.ShowInfo_UP(this, FileUpload1.FileName + " is already exist with given name.", "Info");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    
                    try
                    {
                        FileUpload1.SaveAs(uploadFolder + hdnUploadedFile.Value);
                    }
                    catch (Exception ex)
                    {
                        Message.ShowError_UP(this, "* File not uploaded.", "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    ShowDocLink();
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Please select a file.", "Error");
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// ImportScore reads the file named in hdnUploadedFile. ProcessCompletionStatus then reports
    /// the counts, writes the error log and clears the uploaded file.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            if (hdnUploadedFile.Value.Trim() != string.Empty)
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
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.SetActiveView(lstView);
    }

    #endregion

    #region "Grid Events"  

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            return;
        }
        lblMsg.Text = "";
    }

    /// <summary>
    /// Hides the id and manager-code cells in header and data rows. Only the cells are hidden, not
    /// the grid columns; the delete and edit handlers read these cells' Text on the server.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mFundGroupId].Visible = false;
            e.Row.Cells[mEmp_code_HOD].Visible = false;

            e.Row.Cells[mFundGroupName].Text = clblFundGroupName;           
            e.Row.Cells[mFundGroupRemark].Text = "Remarks";
            e.Row.Cells[mempTCode].Text = clblEmpCodeHOD;
            e.Row.Cells[memp_name].Text = "Manager Name";

            e.Row.Cells[mChk].Width = Unit.Percentage(3);
            e.Row.Cells[mEdit].Width = Unit.Percentage(3);
            e.Row.Cells[mempTCode].Width = Unit.Percentage(15);
            e.Row.Cells[memp_name].Width = Unit.Percentage(20);
            e.Row.Cells[mFundGroupRemark].Width = Unit.Percentage(50);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mFundGroupId].Visible = false;
            e.Row.Cells[mEmp_code_HOD].Visible = false;
        }
    }
    /// <summary>
    /// Reads the selected row's id from its hidden cell. When the id is positive, it loads the
    /// group, locks the name box and shows the entry view. Reset is hidden in edit mode.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            btnReset.Visible = false;                 
            EntryEmpty();
            // Set after EntryEmpty, because EntryEmpty also clears hdnFundGroupId.
            hdnFundGroupId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mFundGroupId].Text;
            
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnFundGroupId.Value?? "")) > 0)
            {
                FillforEdit();
                txtFundGroupName.Enabled = false;
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    #endregion


    /// <summary>
    /// Returns " And &lt;RestrictALL&gt; And &lt;AllowALL&gt;" only when both session values exist;
    /// otherwise it returns an empty string. For example, "x" and "y" give " And x And y".
    /// </summary>
    public string GetFilterCondition()
    {
        StringBuilder FilterCond = new StringBuilder();
        if (Session["RestrictALL"] != null && Session["AllowALL"] != null)
        {
            FilterCond.Append(" And ");
            FilterCond.Append(Convert.ToString(Session["RestrictALL"]));
            FilterCond.Append(" And ");
            FilterCond.Append(Convert.ToString(Session["AllowALL"]));
        }
        return FilterCond.ToString();
    }
    #region "Fill Grids And Properties"
    /// <summary>
    /// Also clears the group id and the manager selection, so calling it puts the form back into
    /// add mode.
    /// </summary>
    private void EntryEmpty()
    {
        txtFundGroupName.Text = "";
        txtFundGroupRemark.Text = "";
        lEmp.Text = "";
        hdnFilterCond.Value = "";
        HdnEmp.Value = "";
        hdnFundGroupId.Value = "";
    }
    
    private void FillGrid()
    {
        
        try
        {
            objFunds = new SynoDor.Funds(Convert.ToString(Session["Provider"]));          
            // SqlDataSource1 is passed by ref to GetFundGroupList, and the grid is then bound to
            // it.
            objFunds.GetFundGroupList(ref SqlDataSource1, false);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads the group named by hdnFundGroupId into the form. It sets lEmp to "HODName-EmpCodeHOD",
    /// the format btnSave_Click splits on "-". It then stores a log table of "I" rows holding the
    /// original values in ViewState for the save to use.
    /// </summary>
    private void FillforEdit()
    {
        try
        {
            objFunds = new SynoDor.Funds(Convert.ToString(Session["Provider"]));
            objFunds.GetFundGroupDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnFundGroupId.Value ?? "")));
            objFunds.FundGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnFundGroupId.Value ?? ""));
            txtFundGroupName.Text = Convert.ToString(objFunds.FundGroupName ?? "");
            txtFundGroupRemark.Text = Convert.ToString(objFunds.FundGroupRemark ?? "");
            lEmp.Text = Convert.ToString(objFunds.HODName) + "-" + Convert.ToString(objFunds.EmpCodeHOD);

            DataTable dt = new DataTable();
            
            //For Log
            this.ViewState["dtLog"] = null;

            dt = SettingsLog.CreateSettingsLogTable("PMS", "Fund Distribution -> Group");

            SettingsLog.InsertUpdateDt(dt, clblFundGroupName, txtFundGroupName.ClientID, txtFundGroupName.Text.Trim(), "I", "2");
            // This "For Group Name : <name>, Manager" prefix is the text btnSave_Click rewrites
            // with the current name.
            SettingsLog.InsertUpdateDt(dt, "For Group Name : " + txtFundGroupName.Text + ", Manager", lEmp.ClientID, lEmp.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dt;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
   
    #region "Import Functions"

    /// <summary>
    /// Switches the import controls between two states based on hdnUploadedFile. With a file, it
    /// shows the view link, the delete icon and the Import button. With no file, it shows the
    /// upload controls instead.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder sb = new StringBuilder();
                sb.Append("~/fdm.aspx?fpath=");
                // The shown file name removes "FundCare_" from the stored name. For example,
                // "FundCare__<digits>_a.csv" becomes "_<digits>_a.csv".
                sb.Append(General.EncodeData(FundGroups_DocPath + "/" + hdnUploadedFile.Value));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("FundCare_","")));
                lnkDoc.NavigateUrl = sb.ToString();
                // Replaces the text set above, so the link always reads "View Document".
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
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    protected void imgDelFile_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        // The uploaded-file state is cleared only when DeleteFile returns true, so a failed delete
        // keeps the file registered.
        if (DeleteFile(hdnUploadedFile.Value) == true)
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }

    /// <summary>
    /// Returns false for an empty name, a name that fails IsPlainFileName, or any exception. It
    /// returns true when the file was deleted or was not there.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
            {
                return false;
            }
            else if (!IsPlainFileName(fileName))
            {
                return false;
            }
            string uploadFolder = General.GetUserDataPath(FundGroups_DocPath);
            if (File.Exists(uploadFolder + fileName) == true)
            {
                File.Delete(uploadFolder + fileName);
            }    
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// True only for a non-empty name with no characters from Path.GetInvalidFileNameChars and not
    /// "." or "..". That set includes directory separators, so a passing name cannot reach outside
    /// the folder it is joined to.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName != "." && fileName != "..";
    }


    /// <summary>
    /// Reads the uploaded file line by line, splitting on ',' for .csv and on tab for .txt. Every
    /// line adds to totalRecords. Lines with fewer than two fields are logged as invalid; the rest
    /// go through ValidateRecord, and valid rows are saved right away as new groups. It returns a
    /// div-wrapped HTML error list, or a fixed message on any exception, with the counters keeping
    /// the values reached so far.
    /// </summary>
    private string ImportScore(ref int totalRecords, ref int savedRecords, string csv_FilterCondition) 
    {
        try
        {

            StringBuilder finalErrLog = new StringBuilder();
            string mFundGroupName = string.Empty;
            string mEmpCodeHOD = string.Empty;
            string mFundGroupRemark = string.Empty;
            string[] Rowrecord;
            int mEmp_code_HOD = 0;

            // The same name check used at upload runs again before the name is joined to a path.
            if (!IsPlainFileName(hdnUploadedFile.Value))
            {
                return "Some error occured while processing import data";
            }

            finalErrLog.Append("<div class='errLog'>");
            objFunds = new SynoDor.Funds (Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            FileInfo csvFileInf = new FileInfo(hdnUploadedFile.Value);
            char[] charSplit;
            if (csvFileInf.Extension.ToLower() == ".csv")
            {
                charSplit = new char[] { ','};
            }
            else if (csvFileInf.Extension.ToLower() == ".txt")
            {
                charSplit = new char[] { '\t'};
            }
            else 
            {
                charSplit = new char[] { ' ' };
            }

            using (StreamReader csvReader = new StreamReader(General.GetUserDataPath(FundGroups_DocPath) + hdnUploadedFile.Value))
            {
                while (!csvReader.EndOfStream)
                {
                    //init
                    mFundGroupName = string.Empty;
                    mEmpCodeHOD = string.Empty;
                    mFundGroupRemark = string.Empty;
                    
                    totalRecords = totalRecords + 1;
                    isEntryValid = true;
                    // Splits on the one separator character and does not handle quotes. For
                    // example, "Sales,1045,Main, East" gives four fields, and the remark is
                    // "Main".
                    Rowrecord = csvReader.ReadLine().Split(charSplit);
                    if (Rowrecord.Length >= 2)
                    {
                        dtTemp = new DateTime();
                        mFundGroupName = Convert.ToString(Rowrecord[cFundGroupName] ?? "").Trim();
                        mEmpCodeHOD = Convert.ToString(Rowrecord[cEmpCodeHOD] ?? "").Trim();

                        if (Rowrecord.Length > 2)
                        {
                            mFundGroupRemark = Convert.ToString(Rowrecord[cFundGroupRemark] ?? "").Trim();
                        }
                        // ValidateRecord writes the resolved employee code into mEmp_code_HOD,
                        // which is then used as EmpCodeHOD.
                        if (ValidateRecord(mFundGroupName, mEmpCodeHOD, mFundGroupRemark, finalErrLog, totalRecords, ref mEmp_code_HOD, ref mTaining_Id) == true)
                        {
                            objFunds.FundGroupId = 0;
                            objFunds.FundGroupName = mFundGroupName;
                            objFunds.EmpCodeHOD = mEmp_code_HOD;
                            objFunds.FundGroupRemark = mFundGroupRemark;
                            // Saved one row at a time, so an exception later in the file leaves
                            // the earlier rows saved.
                            objFunds.SaveFundGroup();
                            savedRecords = savedRecords + 1;
                        }
                    }
                    else
                    {
                        finalErrLog.Append("! Invalid row : ");
                        finalErrLog.Append(totalRecords);
                        finalErrLog.Append("<br/>");
                    }
                } //While (!csvReader.EndOfStream)
            }
            finalErrLog.Append("</div>");
            return  finalErrLog.ToString();
        }
        catch (Exception)
        {
            return "Some error occured while processing import data";
        }
    }

    /// <summary>
    /// Shows "&lt;saved&gt; records saved out of &lt;total&gt;". It turns errLog into plain text:
    /// "&lt;br/&gt;" becomes a newline, then a non-greedy regex strips every tag. For example,
    /// "&lt;div class='errLog'&gt;Error at Line No. 2  Invalid Manager Code&lt;br/&gt;&lt;/div&gt;"
    /// becomes that line followed by a newline.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowSuccess(this, savedRecords + " records saved out of " + totalRecords , "Success");

        string errorFolder = General.GetUserDataPath(FundGroupsError_DocPath);
        string ErrorFileName = errorFolder + "/" + hdnUploadedFile.Value + "_log.txt";
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = Regex.Replace(errLog, @"<.*?>", string.Empty);

        

        // With no errors, errLog holds only the div tags, which are stripped to empty, so no log
        // file is written.
        if (errLog.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
        {
            
            try
            {
                if (Directory.Exists(errorFolder) == false)
                {
                    Directory.CreateDirectory(errorFolder);
                }
                
                // File.AppendText adds to an existing log of the same name instead of replacing
                // it.
                using (StreamWriter w = File.AppendText(ErrorFileName))
                {
                    w.WriteLine(errLog);
                    ShowErrorLogLink(ErrorFileName);
                } 
            }
            catch (Exception)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }

        // Runs after ShowErrorLogLink has used the name. It always clears the file, so the next
        // import needs a new upload.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }


    /// <summary>
    /// Only checks the parameter for emptiness. The link itself is built from hdnUploadedFile plus
    /// "_log.txt", which matches the name ProcessCompletionStatus wrote.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                StringBuilder sb = new StringBuilder();
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(FundGroupsError_DocPath + "/" + hdnUploadedFile.Value + "_log.txt"));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = sb.ToString();              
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
            SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Collects every error for a row instead of stopping at the first one. The name is checked for
    /// blank, then special characters, then length over 40, then duplicates. The manager code is
    /// checked for blank, then for a GetEmpCode result of 0. The optional remark is checked for
    /// length over 100, then special characters. Any error adds one line: "Error at Line No. N " +
    /// messages + "&lt;br/&gt;".
    /// </summary>
    private bool ValidateRecord(string mFundGroupName, string mEmpCodeHOD, string mFundGroupRemark, StringBuilder sbFinalErrLog, int TotalRecord, ref int mEmp_code, ref int mTaining_Id)
    {
        try
        {
            isEntryValid = true;
            // The ref outputs are reset first, so a rejected row leaves the employee code at 0.
            mEmp_code = 0;
            mTaining_Id = 0; 
            dtTemp = new DateTime();
            dblTemp = 0;
            sbErrLog = new StringBuilder();

            if (mFundGroupName == string.Empty)
            {
                sbErrLog.Append(clblFundGroupName);
                sbErrLog.Append(" can not be blank");
            }
            else
            {
                if (General.SpecialChars(mFundGroupName) == false)
                {
                    sbErrLog.Append(clblFundGroupName);
                    sbErrLog.Append(" can not contain special characters.");
                }
                else if (mFundGroupName.Trim().Length > 40)
                {
                    sbErrLog.Append(clblFundGroupName);
                    sbErrLog.Append(" can not be greater than 40 characters.");
                }
                else
                {
                    if (objFunds.CheckFundGroupExit(mFundGroupName.Trim()) == true)
                    {
                        sbErrLog.Append(mFundGroupName);
                        sbErrLog.Append(" is already exist.");
                    }
                }
            }

            // Messages are appended with no separator. For example, a blank name and a blank code
            // give "Group Name can not be blankManager Code can not be blank".
            if (mEmpCodeHOD.Trim() == string.Empty)
            {
                sbErrLog.Append(clblEmpCodeHOD);
                sbErrLog.Append(" can not be blank");

            }
            else
            {
                mEmp_code = objEmpInfo.GetEmpCode(mEmpCodeHOD, "fundgrpimp");
               
                if (mEmp_code == 0)
                {
                    sbErrLog.Append(" Invalid ");
                    sbErrLog.Append(clblEmpCodeHOD);
                }

            }

            if (mFundGroupRemark.Trim() != string.Empty)
            {
                if (mFundGroupRemark.Trim().Length > 100)
                {
                    sbErrLog.Append(clblFundGroupRemark);
                    sbErrLog.Append(" can not be greater than 100 characters.");
                }
                else
                {
                    if (General.SpecialChars(mFundGroupRemark) == false)
                    {
                        sbErrLog.Append(clblFundGroupRemark);
                        sbErrLog.Append(" can not contain special characters.");
                    }
                }
            }                 

            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;

                sbFinalErrLog.Append("Error at Line No. ");
                sbFinalErrLog.Append(TotalRecord);
                sbFinalErrLog.Append(" ");
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }

            return isEntryValid;
        }
        catch (Exception) { return false; }
    }

    /// <summary>
    /// Builds a three-row DataTable describing the import fields and renders it as an HTML table
    /// into ltrFileFormatDisp. The Group Name and Manager Code rows get the highlight background,
    /// matching the two fields ValidateRecord requires. Any exception shows "N.A" instead.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            
            DataTable dt = new DataTable();
            DataRow dr = null;
            string csv_CodeRegEpr = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            csv_CodeRegEpr = "File Format Structure";
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");            
            dt.Columns.Add("Type and Size");
            // The fourth column is headed with clblFundGroupRemark, so it reads "Remark".
            dt.Columns.Add(clblFundGroupRemark);
           
            

            dr = dt.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblFundGroupName;
            dr["Type and Size"] = "Text (40)";
            dr[clblFundGroupRemark] = "";

            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblEmpCodeHOD;
            dr["Type and Size"] = "";
            dr[clblFundGroupRemark] = "";

            dt.Rows.Add(dr);


            dr = dt.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblFundGroupRemark;
            dr["Type and Size"] = "Text(100)";
            dr[clblFundGroupRemark] = "";

            dt.Rows.Add(dr);

            //Display File Format Structure
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append("<table class='tableBordered' width='400px'>");

                    strBuilder.Append("<tr>");
                    strBuilder.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    strBuilder.Append("Fund Group Import" + "<span style='font-size: 15px'> ");
                    strBuilder.Append(" </span>");
                    strBuilder.Append("</td>");
                    strBuilder.Append("</tr>");

                    strBuilder.Append("<tr >");
                    strBuilder.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    strBuilder.Append(" Mandatory Fields");
                    strBuilder.Append("</td>");
                    strBuilder.Append("</tr>");

                    strBuilder.Append("<tr style='font-weight:bold;'>");
                    for (int col = 0; col < dt.Columns.Count; col++)
                    {
                        strBuilder.Append("<td style='white-space: nowrap;'>");
                        strBuilder.Append(Convert.ToString(dt.Columns[col].ColumnName ?? ""));
                        strBuilder.Append("</td>");
                    }
                    strBuilder.Append("</tr>");

                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        // Compares the Field column against the two mandatory labels to decide
                        // whether the row gets the highlight.
                        if (Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblFundGroupName || Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblEmpCodeHOD )
                        {
                        strBuilder.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            strBuilder.Append("<tr>");
                        }
                        for (int col = 0; col < dt.Columns.Count; col++)
                        {
                            strBuilder.Append("<td>");
                            strBuilder.Append(Convert.ToString(dt.Rows[row][dt.Columns[col].ColumnName]));
                            strBuilder.Append("</td>");
                        }
                        strBuilder.Append("</tr>");
                    }

                    strBuilder.Append("</table>");

                    ltrFileFormatDisp.Text = strBuilder.ToString();
                }
            }
        }
        catch (Exception)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    #endregion
    /// <summary>
    /// Hides the file-ready and error-log controls, builds the format table and opens the import
    /// view.
    /// </summary>
    protected void btnUtilityImport_Click(object sender, EventArgs e)
    {
        lnkDoc.Visible = false;
        imgDelFile.Visible = false;
        btnImport.Visible = false;
        pnlErrorLink.Visible = false;

        displayFormat();
        MultiView1.SetActiveView(lstImport);
    }
    protected void btnAssignFund_Click(object sender, EventArgs e)
    {
        // Passes "fundgroup", encoded with General.EncodeData, plus the mnusr pair saved in
        // Page_Load.
        Response.Redirect("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + General.EncodeData("fundgroup") + "&" + hdnBackPageMnu.Value, false);
    
    }
    /// <summary>
    /// Copies the chosen employee from HdnEmp into lEmp and removes one trailing comma and one
    /// leading comma. For example, ",Name-1045," becomes "Name-1045". The rdoEmp value is copied to
    /// hdnLeftEmp for the left-employee check in btnSave_Click.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        hdnEmpStatus.Value = "1";
        hdnLeftEmp.Value = rdoEmp.SelectedValue;

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                if (lEmp.Text == "")
                {
                    // If only a comma was chosen, this returns before the filter condition is
                    // refreshed.
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
       
        // Changing the radio clears the current employee selection and stores the new status
        // value.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    
    /// <summary>
    /// Keeps only rows whose newValue is not null, using a DataView filter, and saves each one as a
    /// UserWebLog with the current employee, the time, the parsed action id and the client IP.
    /// Exceptions are swallowed, so a logging failure never interrupts the caller after its save.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            //filter only those records where newvalue is not null
            if (dt != null)
            {


                DataView dv = new DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();

                DataRow[] dr = dt.Select();
                if (dr != null)
                {
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;// For Emplyee
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // The action strings "1", "2" and "3" from the callers are read with Val,
                        // so text that is not numeric becomes 0.
                        objUserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
            //continue
        }
    }

   
}
