/*
 * Maintains PMS categories on one page, with three views in MultiView1: view 1 is the grid of
 * existing categories, view 0 is the edit form, and view 2 is the bulk import. Loading, saving,
 * deleting and cancelling all pass SqlDataSource1 to AppraisalPeriod.FillPMSCategory to refresh
 * the grid, and each handler builds its own AppraisalPeriod from the session provider. Edits carry
 * a settings-log table in ViewState from row selection to save, and that log is written only after
 * a successful save. Imports run in order: ValidateFile, then importPMSCatFile, then
 * SaveAssignApproverImportData, with ShowErrorLogLink writing any collected errors to a
 * downloadable file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SynoDor;
using SpineCommon;
using System.IO;
using System.Text;
using WebConnection;

public partial class PMSCategory : System.Web.UI.Page
{    
    /// <summary>
    /// ASP.NET builds a new page object for each request, so this and the other instance fields
    /// hold values only within a single postback and start fresh on the next one.
    /// </summary>
    private AppraisalPeriod objPeriod = null;
    /// <summary>
    /// Collects every import error found in one request; importPMSCatFile fills it, and
    /// ShowErrorLogLink writes it to disk.
    /// </summary>
    StringBuilder ErrorMessage = null;
    /// <summary>
    /// Holds the rows that passed validation, with one column per strCol entry, until
    /// SaveAssignApproverImportData saves them.
    /// </summary>
    DataTable tempImportDT = null;
    
    /// <summary>
    /// Each entry is "Name_MaxLength_Mandatory". For example, "PMS Category_40_Yes" splits on '_'
    /// into the header text "PMS Category", a limit of 40 characters and "Yes". The import can drop
    /// optional entries from this array when the file's header lacks them.
    /// </summary>
    string[] strCol = { "PMS Category_40_Yes","Description_255_No"};

    /// <summary>
    /// The first this many strCol entries are treated as mandatory when data rows are checked, and
    /// a line needs at least this many fields to be validated column by column.
    /// </summary>
    int MandatoryColCount = 1;
    /// <summary>
    /// This relative folder goes to General.GetUserDataPath, both to store uploads and to build the
    /// error-log download path.
    /// </summary>
    string PMSCategory_DocPath = "/ImportPMSCat";
    const string UploadPath = "ImportPMSCat";
    /// <summary>
    /// Used only by ShowErrorLogLink to write the error log.
    /// </summary>
    private StreamWriter sWrite;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            // Runs on every request, postbacks included, so the title and both message labels are
            // reset before any handler runs.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (!IsPostBack)
            {
                // If access is refused, the rest of first-load setup is skipped, so the grid is
                // never filled.
                if (General.ValidatePageAccess( Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,9");
                GridView1.PageSize = General.GridPageSize;

                // Keeps the incoming menu query value so that lnkbtnAssignPMSCat_Click can pass it
                // on in its redirect.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                // Attaches the client-side keyPressChk handler, using the rendered ClientID so the
                // script can find the description box.
                txtDescription.Attributes.Add("onkeyup", "keyPressChk('" + txtDescription.ClientID + "')");
                EmptyFill();                
                txtLock();
                // Starts in grid view with the form cleared and locked; hdnPMSCategoryId is "0"
                // until a row is picked.
                MultiView1.ActiveViewIndex = 1;
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                objPeriod.FillPMSCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]), false);
                ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
                // Checks the ex property after FillPMSCategory, because errors there are reported
                // through that property rather than thrown here.
                if (objPeriod.ex != null)
                {
                    GlobalFunctions.gException = objPeriod.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }
    /// <summary>
    /// Reached only through Menu1_MenuItemClick. It deletes each ticked row in turn and reloads the
    /// grid after every successful delete.
    /// </summary>
    protected void btnDelete_Click()
    {
        string pErrMsg = "";
        try
        {
            // ReturnSelecteID gives an empty string when no checkbox in the current grid page is
            // ticked.
            if (ReturnSelecteID() == "")
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            System.String pDescFields = System.String.Empty;
            System.String[] SplitChar = { "," };
            // The selected IDs string always ends with a comma. For example, "3,7," splits into
            // ["3","7"], and RemoveEmptyEntries drops the empty piece after the last comma.
            System.String[] idSplit = ReturnSelecteID().Split(SplitChar, System.StringSplitOptions.RemoveEmptyEntries);
            if (idSplit.Length > 0)
            { 
                for (int cnt = 0; cnt < idSplit.Length; cnt++)
                {
                    // A referenced category is skipped with an error message, and the loop moves
                    // on to the next selected ID.
                    if (objPeriod.CheckIsPMSCatIdReferenced(idSplit[cnt], ref pDescFields))
                    {
                        Message.ShowError(this, "Can not delete record as it has reference in " + pDescFields, "Error");
                    }
                    else
                    {
                    // A successful delete clears the form and rebinds the grid inside the loop, so
                    // the grid is rebound once for each deleted ID.
                    if (objPeriod.DeletePMSCategory(idSplit[cnt], ref pErrMsg))
                    {
                        EmptyFill();
                        objPeriod.FillPMSCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]), false);
                        GridView1.DataBind();
                    }
                    else
                    {
                        // A failed delete stops the loop, so any IDs after it are not tried; those
                        // before it stay deleted.
                        Message.ShowError(this, pErrMsg, "Error");
                        return;
                    }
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
    /// <summary>
    /// Cell layout follows the grid's column order: cell 2 holds the ID, cell 3 the name and cell 4
    /// the description.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
           
            // Bound cells hold HTML-encoded text, e.g. "&amp;" for "&". Decoding gives back the
            // stored value before it goes into the edit boxes.
            hdnPMSCategoryId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text).Trim();
            txtPMSCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text).Trim();
            txtDescription.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[4].Text).Trim();
            // Switches to edit mode, in which the grid and the first two menu items are disabled
            // until Save or Clear.
            txtUnlock();
            MultiView1.ActiveViewIndex = 0;
            // Resetting the selection keeps the row from staying highlighted and lets the same row
            // raise the event again later.
            GridView1.SelectedIndex = -1;
            
            // Starts a fresh log table for this edit and stores the current name in it. The table
            // lives in ViewState so that btnSave_Click can read it on the next postback.
            DataTable dtLog = new DataTable();
            this.ViewState["dtLog"] = null;
            dtLog = SettingsLog.CreateSettingsLogTable("PMS", "Configuration -> PMS Category");
            SettingsLog.InsertUpdateDt(dtLog, "PMS Category", txtPMSCategoryName.ClientID, txtPMSCategoryName.Text.Trim(), "I", "2");
            this.ViewState["dtLog"] = dtLog;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }    
    /// <summary>
    /// Header checkbox handler. Ticking it checks only rows whose first cell is enabled, while
    /// unticking it clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int intI;
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked)
        {
            for (intI = 0; intI <= GridView1.Rows.Count - 1; intI++)
            {
                chk = (CheckBox)GridView1.Rows[intI].FindControl("chkItem");
                if (GridView1.Rows[intI].Cells[0].Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (intI = 0; intI <= GridView1.Rows.Count - 1; intI++)
            {
                chk = (CheckBox)GridView1.Rows[intI].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }
    /// <summary>
    /// Header cells show the bound field names at this point, so they are matched in lower case and
    /// given display text and widths. The ID column is hidden in both header and data rows, but it
    /// remains readable in code.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int col = 0; col < e.Row.Cells.Count; col++)
            {
                switch (e.Row.Cells[col].Text.ToLower())
                {
                    case "pmscategoryid":
                        e.Row.Cells[col].Visible = false;
                        break;
                    case "pmscategoryname":
                        e.Row.Cells[col].Text = "PMS Category";
                        e.Row.Cells[col].Width = new Unit(100, UnitType.Pixel);
                         break;
                    case "pmsdesc":
                        e.Row.Cells[col].Text = "Description";
                        e.Row.Cells[col].Width = new Unit(630, UnitType.Pixel);
                        break;
                }
            }
            // Cells 0 and 1 come before the bound fields; cell 0 holds the chkItem checkbox that
            // chkAll_CheckedChanged and ReturnSelecteID read.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {                        
            // Hidden rather than removed, because ReturnSelecteID and
            // GridView1_SelectedIndexChanged read the ID from this cell.
            e.Row.Cells[2].Visible = false;
        }
    }
    /// <summary>
    /// Shows an info message when binding leaves the grid with no rows, for example when the
    /// provider has no categories.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");

        }
        else
        {
            lblMsg.Text = "";
        }
    }    
    /// <summary>
    /// Clearing the form sets hdnPMSCategoryId to "0", which btnSave_Click treats as an insert.
    /// </summary>
    protected void btnAddNew_Click()
    {
        EmptyFill();
        txtUnlock();
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Builds a comma-terminated list of the IDs in ticked rows of the current grid page. For
    /// example, ticking the rows with IDs 3 and 7 gives "3,7,".
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox deleteCheckbox;
        string id = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            deleteCheckbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (deleteCheckbox.Checked == true)
            {
                id = id + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        return id;
    }
    /// <summary>
    /// Leaves edit mode without saving; the hidden ID is left as it was and is reset by the next
    /// EmptyFill.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
        txtPMSCategoryName.Text = "";
        txtDescription.Text = "";
        txtLock();
    }
    /// <summary>
    /// Saves the form as an insert or an update, depending on the hidden ID, and writes the
    /// settings log only if the save succeeds.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            // The hidden field always holds a number here, because EmptyFill sets "0" and row
            // selection copies the grid's ID cell.
            objPeriod.PMSCategoryId = Convert.ToInt32(hdnPMSCategoryId.Value);
            objPeriod.PMSCategoryName = txtPMSCategoryName.Text;
            objPeriod.PMSDesc = txtDescription.Text;

            // Reuses the table stored when a row was selected; otherwise, for example after Add
            // New cleared ViewState, it starts a new one.
            DataTable dtLog = new DataTable();
            if (this.ViewState["dtLog"] != null)
            {
                dtLog = (DataTable)this.ViewState["dtLog"];
            }
            else
            {
                dtLog = SettingsLog.CreateSettingsLogTable("PMS", "Configuration -> PMS Category");
            }


            StringBuilder result = new StringBuilder();
            // An ID of 0 is logged as an addition with action "1", such as "PMS Category : Sales,
            // Added "; any other ID is logged as an edit with action "2".
            if (objPeriod.PMSCategoryId == 0)
            {
                result.Append("PMS Category : ");
                result.Append(objPeriod.PMSCategoryName);
                result.Append(", Added ");
                SettingsLog.InsertUpdateDt(dtLog, result.ToString(), "PMS", "PMSCategory", "C", "1");
            }
            else
            {
                // Adds the edited name as a "U" entry next to the "I" entry stored when the row
                // was selected.
                SettingsLog.InsertUpdateDt(dtLog, "PMS Category", txtPMSCategoryName.ClientID, txtPMSCategoryName.Text.Trim(), "U", "2");
            }

            // When the save fails, no log is written and the form stays unlocked, so the user can
            // correct the input and try again.
            if (objPeriod.SavePMSCategory())
            {
                saveSettingsLog(dtLog);

                txtLock();
                objPeriod.FillPMSCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]), false);
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }
    /// <summary>
    /// A hidden ID of "0" marks the form as a new record for btnSave_Click.
    /// </summary>
    private void EmptyFill()
    {       
        hdnPMSCategoryId.Value = "0";
        txtPMSCategoryName.Text = "";
        txtDescription.Text = "";
    }
    /// <summary>
    /// Edit mode: the form fields and Save/Clear are enabled, while the grid, the first two menu
    /// items and the top menu are disabled.
    /// </summary>
    private void txtUnlock()
    {
        btnSave.Visible = true;
        btnClear.Visible = true;
        GridView1.Enabled = false;
        Menu1.Items[0].Enabled = false;
        Menu1.Items[1].Enabled = false;
        txtPMSCategoryName.Enabled = true;
        txtDescription.Enabled = true;
        custTopMenu.Visible = false;
    }
    /// <summary>
    /// Browse mode, the reverse of txtUnlock: the form is read-only and the grid and menus are
    /// usable.
    /// </summary>
    private void txtLock()
    {
        btnSave.Visible = false;
        btnClear.Visible = false;
        GridView1.Enabled = true;
        Menu1.Items[0].Enabled = true;
        Menu1.Items[1].Enabled = true;
        txtPMSCategoryName.Enabled = false;
        txtDescription.Enabled = false;
        custTopMenu.Visible = true;
    }
    /// <summary>
    /// Menu items are matched by their trimmed display text, so renaming an item in the markup
    /// changes which handler runs.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Clears any edit log left from an earlier selection, so that a later Add New save starts
        // a new log table.
        this.ViewState["dtLog"] = null;
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click();
        }
    }
    /// <summary>
    /// ASP.NET allows the page theme to be set only during PreInit or earlier, so it is applied
    /// here.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Refills the data source after a page change so the grid rebinds against the current
    /// provider's categories.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
        objPeriod.FillPMSCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]), false);
    }
    /// <summary>
    /// Passes an encoded caller marker and the saved menu value as query parameters to the target
    /// page.
    /// </summary>
    protected void lnkbtnAssignPMSCat_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + General.EncodeData("pmscategory") + "&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Opens the import view and renders the expected file layout from strCol.
    /// </summary>
    protected void lnkbtnImport(object sender, EventArgs e)
    {
        Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");
        MultiView1.ActiveViewIndex = 2;
        lblErrorMsg1.Text = "";
        lblMsg1.Text = "";
        displayFormat();
        custTopMenu.Visible = false;
    }

    protected void btnImport_Click(object sender, EventArgs e)
    {
        ValidateFile();
    }

    /// <summary>
    /// Returns to the grid view and rebinds it, so any rows added by an import appear.
    /// </summary>
    protected void btnCancelImport_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
        objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
        objPeriod.FillPMSCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]), false);
        GridView1.DataBind();
        custTopMenu.Visible = true;
    }
    /// <summary>
    /// Turns strCol into an HTML table that describes the import columns. Rows marked "Yes" get a
    /// green background; if anything throws, the literal shows "N.A".
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            string ErrMsg = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            String cellValue = "";
            ErrMsg = "File Format Structure";
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Mandatory");
            // Each "Name_Size_Flag" entry becomes one row. For example, "Description_255_No" gives
            // Field "Description", Type "Text (255)" and Mandatory "No".
            for (int i = 0; i < strCol.Length; i++)
            {
                dr = dt.NewRow();
                dr["No."] = i + 1;
                dr["Field"] = strCol[i].Split('_')[0];
                dr["Type and Size"] = "Text (" + strCol[i].Split('_')[1] + ")";
                dr["Mandatory"] = strCol[i].Split('_')[2];
                dt.Rows.Add(dr);
            }

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder strB = new StringBuilder();
                    strB.Append("<table class='tableBordered' width='400px'> <tr>");
                    strB.Append("<td colspan='4' style='text-align: center; text-decoration: underline; background-color: #FAFAFA;'>");
                    strB.Append(ErrMsg);
                    strB.Append("</td>  </tr>");
                    strB.Append("<tr >");
                    strB.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    strB.Append(" Mandatory Fields</td>");
                    strB.Append("</tr>");
                    strB.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        strB.Append("<td style='white-space: nowrap;'>");
                        strB.Append(Convert.ToString(dt.Columns[i].ColumnName));
                        strB.Append("</td>");
                    }
                    strB.Append("</tr>");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Column 3 is "Mandatory", so rows whose value is exactly "Yes" are
                        // highlighted.
                        cellValue = Convert.ToString(dt.Rows[i][dt.Columns[3].ColumnName]);
                        if (cellValue == "Yes")
                        {
                            strB.Append("<tr style='background-color: #DFFFDF;'>");// green color                            
                        }
                        else
                        {
                            strB.Append("<tr >");
                        }
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            strB.Append("<td>");
                            strB.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName]));
                            strB.Append("</td>");
                        }
                        strB.Append("</tr>");
                    }
                    strB.Append("</table>");
                    ltrFileFormatDisp.Text = strB.ToString();
                }
            }

        }
        catch (Exception ex)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// Checks the uploaded file and stores it under a time-stamped name, then hands the stored path
    /// and the file's extension to importPMSCatFile.
    /// </summary>
    private void ValidateFile()
    {
        string strFileName;
        try
        {
            strFileName = "";
            if (importPMSCat.HasFile)
            {
                strFileName = importPMSCat.FileName;
                FileInfo fi = new FileInfo(strFileName);
                int FileLen;
                FileLen = importPMSCat.PostedFile.ContentLength;
                string ErrMsg = string.Empty;

                // Size, name length and allowed extensions are checked by
                // General.ValidateUploadDocument, and ErrMsg receives the reason when it fails.
                if (General.ValidateUploadDocument(importPMSCat, importPMSCat.FileName, new DocOption { DocSize = DocOption.Size.s100KB, DocLength = 100, DocExtensions = General.ImportExtensions1 }, ref ErrMsg) == false)
                {
                    Message.ShowError_UP(this, ErrMsg, "Error");
                    lblMsg1.Text = string.Empty;
                    lnkErrorLog.Visible = false;
                    return;//Stop Further Execution
                }

                // The upload folder is created if missing; when that fails the import stops before
                // saving.
                if (!(General.CheckDirectoryExists_Create(General.GetUserDataPath(PMSCategory_DocPath))))
                {
                    Message.ShowError_UP(this, "Directory not created.", "Error");
                    return;
                }
                // The format yields a 14-digit day-month-year-hour-minute-second stamp with
                // 12-hour hours. It is prefixed to the file name so repeated uploads of the same
                // file get separate names.
                string uniqueFileName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                try
                {
                    // Any exception while saving is shown as a file-in-use message rather than
                    // going to the error page.
                    if (!(General.SaveFile(importPMSCat, General.GetUserDataPath(PMSCategory_DocPath, uniqueFileName + "_" + strFileName))))
                    {
                        Message.ShowError_UP(this, "File not uploaded.", "Error");
                        return;
                    }
                }
                catch (Exception ex1)
                {
                    Message.ShowError(this, "* It is being used by another process. Please close the excel file and try to import again.", "Error");
                    return;
                }
                // This rebuilds the same path passed to SaveFile, so the import reads the copy
                // just stored.
                string strImportPath = General.GetUserDataPath(PMSCategory_DocPath, uniqueFileName + "_" + strFileName);
                importPMSCatFile(strImportPath, fi.Extension);
            }
            else
            {
                Message.ShowError(this, "Please Select File to import", "Error");
                lblMsg1.Text = string.Empty;
                lblMsg.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void importPMSCatFile(string FilePath, string pFileName)
    {
        try
        {
            String[] FileString = null;
            String[] FieldArray = null;
            String[] StrHeaderFields = null;
            bool IsValid = true;
            DataRow[] dr = null;
            SqlDataSource SqlDS1 = new SqlDataSource();           
            ErrorMessage = new StringBuilder();
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));

            // Reads the whole file into memory as lines; the first element is the header.
            FileString = File.ReadAllLines(FilePath);
            int colLen = 0;
            bool shouldBreak = false;
            bool blnFound = false;
            // A mutable copy of strCol, so optional columns missing from the header can be removed
            // and strCol reassigned from it.
            List<string> ls = new List<string>(strCol);
            int index = 0;
            int col_ind = 0;

            // Loads the provider's current categories into a table so that imported names can be
            // checked for duplicates.
            objPeriod.FillPMSCategory(ref SqlDS1, Convert.ToString(Session["Provider"]), false);
            DataTable dtTemp = SqlDSToDt(SqlDS1);

            if (FileString != null)
            {
                tempImportDT = new DataTable("ImportTable");
                for (int i = 0; i < strCol.Length; i++)
                {
                    tempImportDT.Columns.Add(strCol[i].Split('_')[0]);
                }

                // IsValid never goes back to true, so after the first error later lines are still
                // checked and reported but no longer added to tempImportDT.
                for (int i = 0, loopTo = FileString.Length - 1; i <= loopTo; i++)
                {
                    if (i == 0)
                    {
                        // The header split drops empty pieces; data lines below keep them, so that
                        // field positions match the columns.
                        if (pFileName == ".txt")
                            FieldArray = FileString[i].Split('\t').Where(str => str != string.Empty).ToArray();
                        else
                            FieldArray = FileString[i].Split(',').Where(str => str != string.Empty).ToArray();
                        // A blank header line ends the import with a "Data Not Found" error.
                        if (FieldArray.Count() == 0)
                        {
                            ErrorMessage.Append("Data Not Found : ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            IsValid = false;
                            break;
                        }

                        // A mandatory column must sit at its own position in the header, compared
                        // without regard to case or spaces. For example, a header starting
                        // "Description,PMS Category" fails on "PMS Category" at position 1.
                        if (FieldArray.Length >= MandatoryColCount)
                        {
                            col_ind = 0;
                            foreach (var col in strCol)
                            {
                                Predicate<string> compare = delegate (string element)
                                {
                                    return element.ToUpper().Trim() == col.Split('_')[0].ToUpper().Trim();
                                };
                                col_ind += 1;
                                if (col.Split('_')[2] == "Yes")
                                {
                                    if (FieldArray[col_ind - 1].ToUpper().Trim() != strCol[col_ind - 1].Split('_')[0].ToUpper().Trim())
                                    {
                                        ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect : " + strCol[col_ind - 1].Split('_')[0] + " in Line No.");
                                        ErrorMessage.Append(i + 1);
                                        ErrorMessage.Append(Environment.NewLine);
                                        IsValid = false;
                                        shouldBreak = true;
                                    }
                                }
                                else
                                {
                                    // After a mandatory-header error, the optional columns are no
                                    // longer checked.
                                    if (shouldBreak)
                                        break;
                                    // An optional column is looked up anywhere in the header
                                    // without regard to case; if absent, it is removed from ls and
                                    // strCol.
                                    blnFound = Array.Exists(FieldArray, compare);
                                    if (blnFound == false)
                                    {
                                        ls.Remove(col);
                                        strCol = ls.ToArray();
                                    }
                                    else
                                    {
                                        index = ls.IndexOf(col);
                                        // The position is taken with an exact match on the trimmed
                                        // name and must equal the column's index in ls. For
                                        // example, "Description" must be the second header field.
                                        int index1 = FieldArray.ToList().IndexOf(col.Split('_')[0].Trim());
                                        if (index != index1)
                                        {
                                            ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect On ");
                                            ErrorMessage.Append(i + 1);
                                            ErrorMessage.Append(Environment.NewLine);
                                            IsValid = false;
                                            shouldBreak = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (shouldBreak)
                                break;
                        }
                        else
                        {
                            // Reached only when the header has fewer fields than
                            // MandatoryColCount.
                            ErrorMessage.Append("Columns Missing In Line No. ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            IsValid = false;
                            break;
                        }
                    }
                    else
                    {
                        // Splitting without dropping empties keeps positions. For example,
                        // "Sales," gives ["Sales", ""], and the empty description is allowed.
                        if (pFileName == ".txt")
                            StrHeaderFields = FileString[i].Split('\t');
                        else
                            StrHeaderFields = FileString[i].Split(',');
                        if (StrHeaderFields != null)
                        {
                            if (StrHeaderFields.Count() >= MandatoryColCount)
                            {
                                // Runs over strCol as it stands after header checks, so a dropped
                                // optional column is not length-checked.
                                for (int j = 0, loopTo1 = strCol.Length - 1; j <= loopTo1; j++)
                                {
                                    if (j < MandatoryColCount)
                                    {
                                        if (StrHeaderFields.ElementAtOrDefault(j) != null)
                                        {
                                            // The first field must be non-empty and must not match
                                            // an existing PMSCategoryName. In the Select filter,
                                            // single quotes are doubled, so a name like O'Neil
                                            // stays inside the quoted literal.
                                            if (j == 0)
                                            {
                                                //Check Mandatory
                                                if ((StrHeaderFields[j] ?? "") != "")
                                                {
                                                    //Check Exist
                                                    dr = dtTemp.Select("PMSCategoryName = '" + StrHeaderFields[j].Replace("'", "''") + "'");
                                                    if (dr.Length > 0)
                                                    {
                                                        ErrorMessage.Append("PMS Category already Exist in Line No: ");
                                                        ErrorMessage.Append(i + 1);
                                                        ErrorMessage.Append(Environment.NewLine);
                                                        IsValid = false;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMessage.Append("Please Enter " + strCol[j].Split('_')[0] + "  in Line No: ");
                                                    ErrorMessage.Append(i + 1);
                                                    ErrorMessage.Append(Environment.NewLine);
                                                    IsValid = false;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            ErrorMessage.Append("Please Enter " + strCol[j].Split('_')[0] + "  in Line No: ");
                                            ErrorMessage.Append(i + 1);
                                            ErrorMessage.Append(Environment.NewLine);
                                            IsValid = false;
                                        }
                                    }
                                    // The limit comes from the middle part of the strCol entry.
                                    // For example, a 41-character category name exceeds the 40
                                    // allowed and is reported.
                                    if (StrHeaderFields.ElementAtOrDefault(j) != null)
                                    {
                                        //Check Length
                                        colLen = Convert.ToInt32(strCol[j].Split('_')[1]);
                                        if (StrHeaderFields[j].Length > colLen)
                                        {
                                            ErrorMessage.Append("Please Enter " + strCol[j].Split('_')[0] + " less then " + strCol[j].Split('_')[1] + " characters in Line No: ");
                                            ErrorMessage.Append(i + 1);
                                            ErrorMessage.Append(Environment.NewLine);
                                            IsValid = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached only when a line has fewer fields than
                                // MandatoryColCount.
                                ErrorMessage.Append("Mandatory Data Missing in Line No : ");
                                ErrorMessage.Append(i + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                IsValid = false;
                            }

                            // Only lines checked while no error has yet occurred are queued; a
                            // missing second field is stored as an empty description.
                            if (IsValid)
                            {
                                DataRow tempDR;
                                tempDR = tempImportDT.NewRow();
                                tempDR[tempImportDT.Columns[0]] = StrHeaderFields[0];
                                tempDR[tempImportDT.Columns[1]] = StrHeaderFields.ElementAtOrDefault(1) != null ? StrHeaderFields[1] : "";
                                tempImportDT.Rows.Add(tempDR);
                            }
                        }
                    }
                }
                // An invalid file adds a closing note to the error text, and nothing is saved.
                if (!IsValid)
                {
                    ErrorMessage.Append(" Invalid Data in File");
                }
                else
                {
                    // Saves the queued rows only when every line passed; otherwise, or after a
                    // save, the error text decides whether the log link is shown.
                    if (SaveAssignApproverImportData())
                    {
                        Message.ShowSuccess(this, "Data Imported Successfully.", "Success");
                        lblErrorMsg1.Text = "";
                    }
                }

                Message.ShowError(this, ErrorMessage.ToString(), "Error");

                // Non-empty error text is written to a log file, and the link to it is shown.
                if (ErrorMessage.ToString() != "")
                {
                    lnkErrorLog.Visible = true;
                    ShowErrorLogLink(FilePath);
                }
                else
                {
                    lnkErrorLog.Visible = false;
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
    /// Saves the queued rows one at a time, each with a new AppraisalPeriod that sets only the name
    /// and description. It stops at the first failed save, so rows before it have already been
    /// passed to SavePMSCategory.
    /// </summary>
    private bool SaveAssignApproverImportData()
    {
        try
        {
            bool blnOk = true;
            if (tempImportDT != null)
            {
                if (tempImportDT.Rows.Count > 0)
                {
                    for (int i = 0, loopTo = tempImportDT.Rows.Count - 1; i <= loopTo; i++)
                    {
                        objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                        objPeriod.PMSCategoryName = Convert.ToString(tempImportDT.Rows[i][0]);
                        objPeriod.PMSDesc = Convert.ToString(tempImportDT.Rows[i][1]);

                        if (!objPeriod.SavePMSCategory())
                        {
                            blnOk = false;
                            Message.ShowError(this, "Something Went Wrong !!", "Error");
                            break;
                        }

                    }
                }
            }

            // Returns true when tempImportDT is null or empty, because nothing failed.
            return blnOk;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return false;
        }
    }
    /// <summary>
    /// Copies a SqlDataSource's select result into a DataTable so that it can be filtered with
    /// DataTable.Select.
    /// </summary>
    private DataTable SqlDSToDt(SqlDataSource sqlds)
    {
        DataSourceSelectArguments dsSelect = new DataSourceSelectArguments();
        // The cast assumes the data source returns a DataView, as SqlDataSource does in its
        // DataSet mode.
        DataView dv = (DataView)sqlds.Select(dsSelect);
        DataTable dt;
        dt = dv.ToTable();
        return dt;
    }

    /// <summary>
    /// Writes ErrorMessage to a time-stamped "-ErrorLog.txt" file in the upload folder and points
    /// lnkErrorLog at it through fdm.aspx.
    /// </summary>
    private void ShowErrorLogLink(String pFilePath)
    {
        try
        {
            string strPath = "";
            lblMsg1.Text = "";

            FileInfo fi = new FileInfo(pFilePath);

            FileStream objSourceFile;
            FileStream objDestFile;

            string[] fileparts = fi.Name.Split(new char[] { '.' });
            string uniqueFileName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            // The log name uses the same stamp format as uploads; its folder is taken from the
            // stored upload path.
            strPath = fi.DirectoryName + "\\" + uniqueFileName + "-ErrorLog.txt";
            
            objSourceFile = new FileStream(pFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            // OpenOrCreate does not truncate, so if a file with this name already exists, older
            // content past the new text remains.
            objDestFile = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);

            sWrite = new StreamWriter(objDestFile);
            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();

            // The download link carries the encoded relative path under PMSCategory_DocPath and
            // the encoded file name as query values.
            StringBuilder strbuLink = new StringBuilder();
            strbuLink.Append("~/fdm.aspx?fpath=");
            strbuLink.Append(General.EncodeData(PMSCategory_DocPath + "/" + (uniqueFileName + "-ErrorLog.txt")));
            strbuLink.Append("&fname=");
            strbuLink.Append(General.EncodeData(Convert.ToString((uniqueFileName + "-ErrorLog.txt"))));
            lnkErrorLog.NavigateUrl = strbuLink.ToString();
            lnkErrorLog.Text = "Error Log";
            Message.ShowError(this, "File is not Imported, Check " + lnkErrorLog.Text, "Error");
            lblErrMsg.Text = string.Empty;
            lblMsg1.Text = string.Empty;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Writes one user web log entry for each row of the settings-log table that has a new value;
    /// any exception is swallowed, so a logging failure never reaches the error page after a save.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");//OldValues Are Not Considered in Log If Does Not contain data
                if (dr != null)
                {
                    UserWebLog objUser = new WebConnection.UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUser.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUser.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUser.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUser.Emp_code = General.GetCurrentEmp();
                        objUser.UserType = 2;
                        objUser.LogDate = General.getDateTimeNow();
                        // Val takes the leading number of the text and gives 0 when there is none,
                        // so a non-numeric ActionId is stored as 0.
                        objUser.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr[i]["ActionId"])); // we are taking 1 for add, 2 for edit operation and 3 for delete.
                        objUser.UserIP = Request.UserHostAddress;
                        objUser.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
}
