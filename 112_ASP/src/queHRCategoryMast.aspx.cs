/*
 * Maintains a master list of query or request categories on a two-view page: view 0 is a paged
 * grid of categories with checkboxes, and view 1 is the add/edit form. The decoded 'catfor' query
 * value, kept in hdnIsMultiFlow, sets the mode for every later postback. When it is 1, the form
 * also carries a workflow module, request group IDs, a confirmation choice, an optional prefix and
 * HTML documents stored in a folder named after the category; otherwise those controls are hidden.
 * Selecting a row writes the current values into a settings-log DataTable held in
 * ViewState["dtLog"]. Save adds the new values to that table, stores the category through
 * QueryHRCategory, then writes the log rows that have a new value to the user web log.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Collections.Generic;
using System.Text;

using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.Conversion;
using SpineCommon;
using HRUserSetup;
using SpineWorkFlow;
using BrasaRo;
using WebConnection;

public class QueHRCategoryMast : System.Web.UI.Page
{
    #region Constant
    /// <summary>
    /// Cell indexes into GridView1 rows. GridView1_RowDataBound hides the ID, module ID, group IDs,
    /// confirmation and prefix cells, but GridView1_SelectedIndexChanged and ReturnSelecteID still
    /// read their text back by these indexes, so the indexes must follow the grid's column order.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cQueHRCategoryName = 2;
    const int cQueHRCategoryId = 3;
    const int cWorkModule_id = 4;
    const int cWorkModule_Name = 5;
    const int cQueryRequestGroupIds = 6;
    const int cIsConfirmReq = 7;
    const int cReqPrefix = 8;
    #endregion

    #region Attachments Grid Constants
    /// <summary>
    /// Cell indexes into GridView2 rows: the link column, the hidden cell holding the uploaded file
    /// name, and the remove column.
    /// </summary>
    const int cgv2lnkReqDeskDoc = 0;
    const int cgv2UploadFile = 1;
    const int cgv2Remove = 2;
    #endregion

    #region Controls
    protected ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Panel pnlNote;
    protected Label lblErr;
    protected Label lblMsg;
    protected Menu Menu1;
    protected GridView GridView1;
    protected View listView;
    protected Label lblQueCategoryNameDisp;
    protected TextBox txtQueCategoryName;
    protected Label lblPrefix;
    protected TextBox txtPrefix;
    protected HtmlTableCell tdPrefix;
    protected Label lblWorkModuleDisp;
    protected DropDownList ddlWorkModule;
    protected SqlDataSource SqlDataSource2;
    protected Label lblQueryRequestGroupDisp;
    protected TextBox lQueryRequestGroup;
    protected Panel pnlSelectImg;
    protected DropDownList ddlConfirmation;
    protected HtmlTableRow trConf;
    protected Label lblAttachmentDisp;
    protected GridView GridView2;
    protected Panel pnlAttachment;
    protected Button btnSave;
    protected Button btnClear;
    protected HtmlInputButton btnAttachDocument;
    protected View editView;
    protected MultiView MultiView1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnQueCategoryId;
    protected HiddenField hdnIsMultiFlow;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnQueryRequestGroup;
    protected HiddenField hdnfileUploadDirectory;
    protected HiddenField hdnQueryRequestGroupId;
    protected HiddenField hdnDisplayReqPrefix;
    protected UpdatePanel UpdatePanel1;
    protected Label lblFileMsg;
    protected Label Label12;
    protected FileUpload FileUpload2;
    protected Button btnUpload;
    protected Button btnClose;
    protected Panel pnlFileUpload;
    protected Button hiddenTargetControlForModalPopup;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    #endregion
    
    #region Classes
    /// <summary>
    /// Created anew in each handler before use, so no category state is carried from one request to
    /// the next through this field.
    /// </summary>
    QueryHRCategory objQueCategory = null;
    PayslipUserSetUp objUserSetUp = null;
    StringBuilder sb = null;
    /// <summary>
    /// Root document folder; each category's HTML documents sit in a subfolder named after the
    /// trimmed category name, resolved through General.GetUserDataPath, so a category's name and
    /// its folder name must stay equal.
    /// </summary>
    string QueryHRCAtegory_DocPath = "/RequestDesk";
    /// <summary>
    /// Read only by GridView2_SelectedIndexChanged; the other handlers declare a local strError
    /// that hides this field.
    /// </summary>
    string strError = string.Empty;
    #endregion
    
    /// <summary>
    /// Clears both message labels on every request, postbacks included; all setup runs only on the
    /// first load, and ViewState keeps control contents after that.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = string.Empty;
            lblErr.Text = string.Empty;
            if (!IsPostBack)
            {
                // When ValidatePageAccess returns 0 for this page path plus query string, the
                // method returns with no grid or dropdown loaded.
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                GridView1.PageSize = General.GridPageSize;
                hdnfileUploadDirectory.Value = "RequestDesk";

                // Runs before the mode is decided so that the hidden ID starts at "0" and the
                // lists start empty; ddlWorkModule has no items yet, so EmptyFill skips selecting
                // it.
                EmptyFill();
                tdPrefix.Visible = false;
                // Val yields 0 for an empty or non-numeric value, so any 'catfor' other than one
                // that parses to 1 gives the query mode.
                hdnIsMultiFlow.Value = General.DecodeData(Request.QueryString["catfor"]);

                //if query category is for Requests then load workflowmodules,querygroup and confirmation dropdown also load query category name as Request Category in lblheading

                if (Val(hdnIsMultiFlow.Value) == 1)
                {
                    lblHeader.Text = "Request Category";
                    lblQueCategoryNameDisp.Text = "Request Category *";
                    // Only request mode loads the workflow modules, so ddlWorkModule stays empty
                    // in query mode.
                    FillDropDown();
                    lblAttachmentDisp.Visible = false;

                    // Reads the HR settings for the session's provider; the prefix cell is shown
                    // only when DisplayReqPrefix converts to exactly "Y".
                    objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetUp.GetVisitorHRSett();
                    hdnDisplayReqPrefix.Value = Convert.ToString(objUserSetUp.DisplayReqPrefix);
                    if (hdnDisplayReqPrefix.Value == "Y")
                    {
                        tdPrefix.Visible = true;
                    }
                    trConf.Visible = true;
                }
                else
                {
                    // Query mode hides every request-only control: module, request group, picker
                    // image, attachments, the note panel and the confirmation row.
                    lblWorkModuleDisp.Visible = false;
                    ddlWorkModule.Visible = false;
                    lQueryRequestGroup.Visible = false;
                    lblQueryRequestGroupDisp.Visible = false;
                    pnlSelectImg.Visible = false;
                    lblAttachmentDisp.Visible = false;
                    pnlAttachment.Visible = false;
                    btnAttachDocument.Visible = false;
                    pnlNote.Visible = false;
                    trConf.Visible = false;
                }
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
                // Replaces whichever header text was set above with the menu title looked up from
                // the 'mnusr' request value.
                lblHeader.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"]));
            }
           
        }
        catch (Exception err)
        {
            // Every handler uses this pattern: the exception is parked in
            // GlobalFunctions.gException and the user is sent to the error page.
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Rebinds the category grid through SqlDataSource1, which FillQueryHRCategory configures with
    /// the mode string. It is called after the first load, a save, a delete and a page change.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objQueCategory = new QueryHRCategory();
            objQueCategory.FillQueryHRCategory(ref SqlDataSource1,hdnIsMultiFlow.Value);
            GridView1.DataBind();
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Fills ddlWorkModule from the module master for the session's provider; only request mode
    /// calls it.
    /// </summary>
    private void FillDropDown()
    {
        try
        {
            //--------DropDown Workmodule
            int intRecordCount = 0;
            WorkFlowRules.WorkModule_Mast(ref intRecordCount, ref SqlDataSource2, System.Convert.ToString(Session["Provider"]));
            // Keeps only modules whose WorkModule_ID is above 5000 from the rows WorkModule_Mast
            // loaded.
            SqlDataSource2.FilterExpression = "WorkModule_ID > 5000";
            ddlWorkModule.DataTextField = "WorkModule_Name";
            ddlWorkModule.DataValueField = "WorkModule_ID";
            ddlWorkModule.DataBind();
            // The blank first item lets EmptyFill's SelectedIndex = 0 mean "no module"; on save,
            // Val("") is 0, so WorkModule_id stays null.
            ddlWorkModule.Items.Insert(0, new ListItem("", ""));
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Reached from Menu1 rather than a button event. It deletes every checked category, then
    /// removes each deleted category's document folder, then resets the form and reloads the grid.
    /// </summary>
    protected void btnDelete_Click()
    {
        try
        {
            string strError = string.Empty;
            List<string> lstReqCategoryNames = new List<string>();
            // Fills lstReqCategoryNames with the decoded names of the checked rows; the returned
            // IDs end with a comma, for example "4,9,".
            string strRecordID = ReturnSelecteID( ref lstReqCategoryNames);
            // With no row checked the ID string is empty, so only an info message is shown.
            if (strRecordID.Trim() == string.Empty)
            {
                Message.ShowInfo_UP(this,"Please select a record.", "Info");
                return;
            }
            objQueCategory = new QueryHRCategory();
            // On failure the method returns before any folder is touched, so documents stay on
            // disk whenever the database delete reports an error.
            if (!objQueCategory.DeleteQueryHRCategory(strRecordID.Trim(),hdnIsMultiFlow.Value,ref strError))
            {
                Message.ShowError_UP(this,strError,"Error");
                return;
            }

            //-- Delete Documents
            if(lstReqCategoryNames.Count > 0)
            {
                string strFilePath = string.Empty;
                // Each deleted category's folder, for example the one GetUserDataPath gives for
                // "Travel", is removed recursively with all its files; names without a folder are
                // skipped.
                for (int i = 0; i < lstReqCategoryNames.Count; i++)
                {
                    strFilePath = string.Empty;
                    strFilePath = General.GetUserDataPath(this.QueryHRCAtegory_DocPath, lstReqCategoryNames[i]);
                    if (General.CheckDirectoryExists(strFilePath))
                    {
                        Directory.Delete(strFilePath, true);
                    }
                }
            }
            //--

            EmptyFill();
            FillGrid();
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Copies the selected grid row into the edit form, lists the category's stored HTML documents,
    /// and snapshots the current values into the settings log before switching to the edit view.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataTable dt = new DataTable();
        try
        {
            // Clears the form and the stored upload list first, so the attachment grid is rebuilt
            // only from files on disk.
            EmptyFill();
            // BoundField cell text is HTML-encoded, hence HtmlDecode. An empty cell's &nbsp;
            // decodes to a non-breaking space, which the later Trim calls remove.
            hdnQueCategoryId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cQueHRCategoryId].Text);
            txtQueCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cQueHRCategoryName].Text);
            // Set without a FindByValue check, so the cell value must match one of
            // ddlConfirmation's item values; any exception goes to the error page.
            ddlConfirmation.SelectedValue = Server.HtmlDecode(GridView1.SelectedRow.Cells[cIsConfirmReq].Text);
            if (Val(hdnIsMultiFlow.Value) == 1) {
                // A module ID missing from the filtered list, or blank, leaves the blank item that
                // EmptyFill selected.
                if (ddlWorkModule.Items.FindByValue(Server.HtmlDecode(GridView1.SelectedRow.Cells[cWorkModule_id].Text).Trim()) != null)
                {
                    ddlWorkModule.SelectedValue = Server.HtmlDecode(GridView1.SelectedRow.Cells[cWorkModule_id].Text).Trim();
                }
                lQueryRequestGroup.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cQueryRequestGroupIds].Text).Trim();
                // Keeps the group IDs as loaded, so btnSave_Click can tell which groups the user
                // has since removed from lQueryRequestGroup.
                hdnQueryRequestGroupId.Value = lQueryRequestGroup.Text;

                //--show the docuements uploaded with same that are in .html Extension
                    string strDocumentsName = string.Empty;
                    try
                        {
                        // Collects the .htm and .html file names in the category folder, joined by
                        // "|", for example "a.htm|b.html". ShowUploadedDocs splits them again. The
                        // extension test is an exact string match.
                        if(General.CheckDirectoryExists(General.GetUserDataPath(this.QueryHRCAtegory_DocPath ,txtQueCategoryName.Text.Trim())))
                            {
                                string[] files = Directory.GetFiles(General.GetUserDataPath(this.QueryHRCAtegory_DocPath, txtQueCategoryName.Text.Trim()));
                                FileInfo fi = null;
                                for (int i = 0; i < files.Length; i++)
                                {
                                    fi = new FileInfo(files[i]);
                                    if ((fi.Extension == ".htm")||(fi.Extension == ".html"))
                                    {
                                        if (strDocumentsName.Trim() == string.Empty)
                                        {
                                            strDocumentsName = fi.Name;
                                        }
                                        else
                                        {
                                            strDocumentsName = strDocumentsName + "|" + fi.Name;
                                        }
                                    }
                                }
                            }
                        }
                    catch (Exception ex)
                        {
                        }
                    if (strDocumentsName.Trim() != string.Empty)
                        {
                            ShowUploadedDocs(strDocumentsName, false);
                        }
                    else
                        {
                            lblAttachmentDisp.Visible = false;
                        }
                
                //-----------------------------------
            }
            if (Val(hdnIsMultiFlow.Value) == 1)
            {
                // In request mode the name cannot be edited, which also keeps it equal to the
                // document folder named after it.
                txtQueCategoryName.Enabled = false; //----while modifying record that is Request Category should be disabled.
            }
            txtPrefix.Text = Convert.ToString(Server.HtmlDecode(GridView1.SelectedRow.Cells[cReqPrefix].Text)).ToString();
            MultiView1.ActiveViewIndex = 1;

            // A fresh instance is needed because GetRequestGroupNames is called below to log group
            // names rather than IDs.
            objQueCategory = new QueryHRCategory();
            //--showing and storing through Log Settings
            dt = new DataTable();
            // The log table starts from scratch for each selection, with the menu and module
            // labels chosen by mode.
            ViewState["dtLog"] = null;
            if (Val(hdnIsMultiFlow.Value) == 1) { dt = SettingsLog.CreateSettingsLogTable("More…", "Request Desk -> Request Category"); }
            else { dt = SettingsLog.CreateSettingsLogTable("Help Desk", "Query Mgmt -> Query Category"); }
            // Each request-mode row is described as "For <label> : <name>, <field>", for example
            // "For Request Category : Travel, Prefix", and keyed by the control's ClientID with
            // its current text. btnSave_Click later writes the new values under the same
            // ClientIDs.
            if (Val(hdnIsMultiFlow.Value) == 1)
            {
                //--wfmodule
                SettingsLog.InsertUpdateDt(dt, "For " + lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + txtQueCategoryName.Text + ", Workflow Module", ddlWorkModule.ClientID, ddlWorkModule.SelectedItem.Text, SaveType.I.ToString(), "2");

                //--requestgroup
                SettingsLog.InsertUpdateDt(dt, "For " + lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + txtQueCategoryName.Text + ", Request Group", lQueryRequestGroup.ClientID, objQueCategory.GetRequestGroupNames(lQueryRequestGroup.Text).Trim(), SaveType.I.ToString(), "2");

                //--prefix
                SettingsLog.InsertUpdateDt(dt, "For " + lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + txtQueCategoryName.Text + ", Prefix", txtPrefix.ClientID, txtPrefix.Text, SaveType.I.ToString(), "2");

                //--confirmation required
                SettingsLog.InsertUpdateDt(dt, "For " + lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + txtQueCategoryName.Text + ", Confirmation Required", ddlConfirmation.ClientID, ddlConfirmation.SelectedItem.Text, SaveType.I.ToString(), "2");
            }
            // The name row is written last, so btnSave_Click can find the old name in the last
            // row's oldValue.
            SettingsLog.InsertUpdateDt(dt, lblQueCategoryNameDisp.Text.Replace("*", "").Trim(), txtQueCategoryName.ClientID, txtQueCategoryName.Text.Trim(), SaveType.I.ToString(), "2");
            // Only this table in ViewState ties the old values captured here to the save that
            // follows.
            ViewState["dtLog"] = dt;
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Checking the header box ticks only rows whose first cell is enabled; clearing it unticks
    /// every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chkSelector = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkSelector.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkSelector = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkSelector.Checked = true;
                }
            }
        }
        else
        {
            if (chkSelector.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkSelector = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkSelector.Checked = false;
                }
            }
        }
    }
    /// <summary>
    /// Sets header widths and the mode-specific category title. It hides the ID, module ID, group
    /// ID, confirmation and prefix cells on header and data rows alike, so columns stay aligned
    /// while their text is still available to the handlers. Query mode also hides the module name.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Width = new Unit(2, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(2, UnitType.Percentage);

                if (Val(hdnIsMultiFlow.Value) == 1) { e.Row.Cells[cQueHRCategoryName].Text = "Request Category"; } else { e.Row.Cells[cQueHRCategoryName].Text = "Query Category"; }
                e.Row.Cells[cQueHRCategoryName].Width = new Unit(60, UnitType.Percentage);
                e.Row.Cells[cWorkModule_Name].Text = "Workflow Module";
                e.Row.Cells[cWorkModule_Name].Width = new Unit(30, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
            }
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                if (Val(hdnIsMultiFlow.Value) == 0)
                {
                    e.Row.Cells[cWorkModule_Name].Visible = false;
                }
                e.Row.Cells[cReqPrefix].Visible = false;
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    /// <summary>
    /// Sends the user to the error page whenever an exception has been stored in
    /// GlobalFunctions.gException.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (GlobalFunctions.gException != null)
            Response.Redirect("~/ErrorPage.aspx");
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty grid shows an info message; otherwise any earlier message text is cleared.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this,"No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    /// <summary>
    /// EmptyFill sets the hidden ID back to "0", which btnSave_Click treats as an insert. The name
    /// box is re-enabled because editing a request category disables it.
    /// </summary>
    protected void btnAddNew_Click()
    {
        EmptyFill();
        txtQueCategoryName.Enabled = true;
        lblAttachmentDisp.Visible = false;
        MultiView1.ActiveViewIndex = 1;
    }
    /// <summary>
    /// Builds the checked rows' ID list and name list together. If the rows with IDs 4 and 9 are
    /// checked, the result is "4,9," with both names in lstReqCategoryNames. Only the names are
    /// HTML-decoded and trimmed.
    /// </summary>
    private string ReturnSelecteID(ref List<string> lstReqCategoryNames)
    {
        CheckBox chkItem;

        string strID = "";

        lstReqCategoryNames = new List<string>();

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked == true)
            {
                strID = strID + GridView1.Rows[i].Cells[cQueHRCategoryId].Text + ",";
                lstReqCategoryNames.Add(Server.HtmlDecode(GridView1.Rows[i].Cells[cQueHRCategoryName].Text).Trim());
            }
        }
        return strID;
    }
    /// <summary>
    /// Switches back to the list without clearing the form; values are reset only by the next
    /// EmptyFill.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Checks that removed request groups are not in use and that the name is fit for a folder,
    /// then fills QueryHRCategory from the form. It adds an add or update log entry, saves, writes
    /// the log and returns to the list.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try {
            string strError = string.Empty;
            objQueCategory = new QueryHRCategory();

            //--------------------
            if ((Convert.ToInt32(hdnQueCategoryId.Value) != 0) && (Val(hdnIsMultiFlow.Value) == 1)) {// Only if Record is Update
                if (Convert.ToString(hdnQueryRequestGroupId.Value) != "") {
                    string[] separators = { "," };
                    string[] strOldGroupIds = Convert.ToString(hdnQueryRequestGroupId.Value).Trim().Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < strOldGroupIds.Length; i++) {
                        // int.Parse throws on a non-numeric entry in the edited list, which ends
                        // on the error page.
                        bool contains = ((IEnumerable<string>)lQueryRequestGroup.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                                .Select(x => int.Parse(x.Trim()))
                                .Contains(Convert.ToInt32(strOldGroupIds[i]));
                        if (!contains) {
                            if (objQueCategory.CheckQueryHRCategoryIsInProcess(Convert.ToInt32(strOldGroupIds[i]), Convert.ToInt32(Val(hdnQueCategoryId.Value)))) {
                                Message.ShowError_UP(this,"* Can not edit, Application(s) are In Process for selected Query Category.","Error");
                                return;
                            }
                        }
                    }
                }
            }
            //---------------------
            if (!General.SpecialCharsForDirectory(txtQueCategoryName.Text)) {

                Message.ShowError_UP(this,"* Special characters are not allowed","Error");
                return;
            }

            objQueCategory.QueHRCategoryId = Convert.ToInt32(hdnQueCategoryId.Value);
            objQueCategory.QueHRCategoryName = txtQueCategoryName.Text;
            objQueCategory.IsMultiFlow = Convert.ToByte(hdnIsMultiFlow.Value);
            // Defaults ensure query mode never stores a module or request groups, whatever the
            // hidden controls hold.
            objQueCategory.WorkModule_id = null;
            objQueCategory.QueryRequestGroupIds = string.Empty;
            if (Val(hdnIsMultiFlow.Value) == 1) {
                // Val of the blank item is 0, so WorkModule_id stays null when no module is
                // chosen.
                if (Val(ddlWorkModule.SelectedValue) > 0) {
                    objQueCategory.WorkModule_id = Convert.ToInt32(Val(ddlWorkModule.SelectedValue));
                }
                if (lQueryRequestGroup.Text.Trim() != string.Empty) {
                    objQueCategory.QueryRequestGroupIds = lQueryRequestGroup.Text.Trim();
                }
            }
            // The confirmation value is stored in both modes; in query mode it is whatever
            // EmptyFill or the selected row left in ddlConfirmation.
            objQueCategory.IsConfirmReq = Convert.ToInt32(Val(ddlConfirmation.SelectedValue));
            objQueCategory.ReqPrefix = txtPrefix.Text.Trim();
            DataTable dt = new DataTable();
            // The snapshot from row selection is reused; a new record gets a fresh table, since
            // Menu1 clears ViewState["dtLog"] before Add New.
            if (ViewState["dtLog"] != null) { dt = (DataTable)ViewState["dtLog"]; }
            else {
                if (Val(hdnIsMultiFlow.Value) == 1) { dt = SettingsLog.CreateSettingsLogTable("More…", "Request Desk -> Request Category"); }
                else { dt = SettingsLog.CreateSettingsLogTable("Help Desk", "Query Mgmt -> Query Category"); }
            }
            StringBuilder sb = new StringBuilder();
            // A new record is logged as one descriptive row. For example, a label "Request
            // Category *" and name "Travel" give "Request Category : Travel", then each set
            // request field, and finally ", Added ".
            if (objQueCategory.QueHRCategoryId == 0) {

                sb.Append(lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : ");
                sb.Append(objQueCategory.QueHRCategoryName);
                if (Val(hdnIsMultiFlow.Value) == 1) {
                    if (Val(ddlWorkModule.SelectedValue) > 0) {
                        sb.Append(", Workflow Module : ");
                        sb.Append(ddlWorkModule.SelectedItem.Text);
                    }
                    if (lQueryRequestGroup.Text.Trim() != string.Empty) {
                        sb.Append(", Request Group : ");
                        sb.Append(objQueCategory.GetRequestGroupNames(lQueryRequestGroup.Text));
                    }
                    if (objQueCategory.ReqPrefix != "") {
                        sb.Append(", Prefix : ");
                        sb.Append(objQueCategory.ReqPrefix);
                    }
                    sb.Append(", Confirmation Required : ");
                    sb.Append(ddlConfirmation.SelectedItem.Text);

                }
                sb.Append(", Added ");
                SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Request", "Request", SaveType.C.ToString(), "1");
            }
            else {
                // Update path: new values are recorded under the same ClientIDs the selection
                // snapshot used for the old values.
                if (Val(hdnIsMultiFlow.Value) == 1) {
                    SettingsLog.InsertUpdateDt(dt, "Workflow Module", ddlWorkModule.ClientID, ddlWorkModule.SelectedItem.Text, SaveType.U.ToString(), "2");
                    SettingsLog.InsertUpdateDt(dt, "Request Group", lQueryRequestGroup.ClientID, objQueCategory.GetRequestGroupNames(lQueryRequestGroup.Text), SaveType.U.ToString(), "2");
                    SettingsLog.InsertUpdateDt(dt, "Prefix", txtPrefix.ClientID, txtPrefix.Text, SaveType.U.ToString(), "2");
                    SettingsLog.InsertUpdateDt(dt, "Confirmation Required", ddlConfirmation.ClientID, ddlConfirmation.SelectedItem.Text, SaveType.U.ToString(), "2");
                }
                SettingsLog.InsertUpdateDt(dt, lblQueCategoryNameDisp.Text.Replace("*", "").Trim(), txtQueCategoryName.ClientID, txtQueCategoryName.Text.Trim(), SaveType.U.ToString(), "2");
                // Rewrites each description's "For <label> : <old name>" part to the current name,
                // taking the old name from the last row's oldValue.
                if (dt != null) {
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For " + lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For " + lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + txtQueCategoryName.Text);
                    }
                }
            }
            // Errors from SaveQueryHRCategory come back through strError; a non-empty message
            // stops here, before any log row is written.
            objQueCategory.SaveQueryHRCategory(ref strError);
            if (strError.Trim() != string.Empty) {
                Message.ShowError_UP(this,strError, "Error");
                return;
            }

            // Only on this branch is the settings log written and the grid reloaded; otherwise a
            // generic error is shown and the form stays open.
            if (objQueCategory.ex == null) {
                //--updating settings log
                saveSettingsLog(dt);

                FillGrid();
                MultiView1.ActiveViewIndex = 0;
            }
            else {

                Message.ShowError_UP(this,"Record not saved or modified", "Error");
                return;
            }
        }
        catch (Exception err) {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Resets the form for a new record: hidden ID "0", blank name, first confirmation item, and no
    /// groups, uploads or prefix. It does not reset the name box's Enabled state or the attachment
    /// label.
    /// </summary>
    private void EmptyFill()
    {
        hdnQueCategoryId.Value = "0";
        txtQueCategoryName.Text = "";
        ddlConfirmation.SelectedIndex = 0;
        hdnQueryRequestGroupId.Value = "";
        // ddlWorkModule is empty in query mode and before FillDropDown runs, where setting
        // SelectedIndex would fail.
        if (ddlWorkModule.Items.Count > 0)
        {
            ddlWorkModule.SelectedIndex = 0;
        }
        lQueryRequestGroup.Text = string.Empty;
        HdnQueryRequestGroup.Value = string.Empty;

        //--attachments
        ViewState["dtUploadedFiles"] = null;
        GridView2.DataSource = null;
        GridView2.DataBind();
        //--
        txtPrefix.Text = "";
    }
    /// <summary>
    /// Clears the log snapshot so neither action reuses an earlier edit's values; items are matched
    /// by their trimmed text.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        ViewState["dtLog"] = null;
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
    /// Sets the theme from General.LoadTheme; ASP.NET accepts Page.Theme changes only during
    /// PreInit.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Reloads the grid after a page change.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e) {
        FillGrid();
    }
    /// <summary>
    /// Copies the hidden group value into lQueryRequestGroup and removes at most one trailing and
    /// one leading comma. For example, ",3,7," becomes "3,7", and a lone "," becomes empty and
    /// returns early, before Substring(0, 1) could run on an empty string.
    /// </summary>
    protected void HdnQueryRequestGroup_ValueChanged(object sender, EventArgs e) {
        lQueryRequestGroup.Text = HdnQueryRequestGroup.Value;
        // For Removing "," from begining and ending while saving encodedata in delete Check BoxClears
        if (lQueryRequestGroup.Text != "") {
            if (lQueryRequestGroup.Text.Substring(lQueryRequestGroup.Text.Length - 1, 1) == ",") {
                lQueryRequestGroup.Text = lQueryRequestGroup.Text.Substring(0, lQueryRequestGroup.Text.Length - 1);
                if (lQueryRequestGroup.Text == "") { return; }
            }
            if (lQueryRequestGroup.Text.Substring(0, 1) == ",") {
                lQueryRequestGroup.Text = lQueryRequestGroup.Text.Substring(1, lQueryRequestGroup.Text.Length - 1);
            }
        }
    }
    #region Attachments
    /// <summary>
    /// This Event deletes the selected uploaded File and removes it from the GridView
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Deletes the file named in the selected row's hidden cell from the category folder.
            // On success, ShowUploadedDocs with pDeleteFile true drops that name from the stored
            // list; on failure, the strError field carries the message.
            if (General.CheckFileExists_Delete(
                General.GetUserDataPath(this.QueryHRCAtegory_DocPath , 
                txtQueCategoryName.Text.Trim() + "/"+ Server.HtmlDecode(GridView2.SelectedRow.Cells[cgv2UploadFile].Text).Trim()), ref strError))
            {
                ShowUploadedDocs(Server.HtmlDecode(GridView2.SelectedRow.Cells[cgv2UploadFile].Text).Trim(), true);
            }
            else
            {
                Message.ShowError_UP(this, strError, "Error");
                return;
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// This Event is for for TemplateField,values,sizes,Datatype,header names for GridView
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
             // The header row is hidden, so only file links and remove buttons show.
             if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cgv2lnkReqDeskDoc].Width = new Unit(90, UnitType.Percentage);
                e.Row.Cells[cgv2Remove].Width = new Unit(10, UnitType.Percentage);
                // The file name cell is hidden but still read for the link and for deletion.
                e.Row.Cells[cgv2UploadFile].Visible = false;
                HyperLink HypLnk1 = null;
                HypLnk1 = ((HyperLink)e.Row.FindControl("lnkReqDeskCatDoc"));

                // Rows without a link control or without a file name keep the link unset.
                if (HypLnk1 != null && Server.HtmlDecode(e.Row.Cells[cgv2UploadFile].Text).Trim() != string.Empty)
                {
                    HypLnk1.Target = "_blank";
                    HypLnk1.Text = "View Document";
                    // The link text ends up as the file name; the "View Document" text set just
                    // above is replaced.
                    HypLnk1.Text = Server.HtmlDecode(e.Row.Cells[cgv2UploadFile].Text).Trim();
                    sb = new StringBuilder();
                    // The download URL carries the encoded document path and the encoded file
                    // name. For category "Travel" and file "a.htm", the encoded path is
                    // "/RequestDesk/Travel/a.htm".
                    sb.Append("~/fdm.aspx?fpath=");
                    sb.Append(General.EncodeData(QueryHRCAtegory_DocPath + "/" + txtQueCategoryName.Text.Trim() + "/" + Server.HtmlDecode(e.Row.Cells[cgv2UploadFile].Text).Trim()));
                    sb.Append("&fname=");
                    sb.Append(General.EncodeData(Server.HtmlDecode(e.Row.Cells[cgv2UploadFile].Text).Trim()));
                    HypLnk1.NavigateUrl = sb.ToString();
                }
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// This Event is to Save the Selected File in Particular Folder
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing happens, and no popup is shown, when the category name is blank, because the
            // folder is named after it.
            if (txtQueCategoryName.Text.Trim() != string.Empty)
            {
                lblFileMsg.Text = string.Empty;

                //---------UPLOAD DIRECTORY WILL BE IN THE FORMAT OF RequestDesk/Category1
                string strUploadDirectory = this.QueryHRCAtegory_DocPath + "/" + txtQueCategoryName.Text.Trim();
                //--------------------

                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(this.QueryHRCAtegory_DocPath ,txtQueCategoryName.Text.Trim())) == false)
                {
                    lblFileMsg.Text = "Directory not created.";
                }
                else
                {
                    string strUploadFileName = string.Empty;
                    //--Upload File in FileSystem
                    if (FileUpload2.FileName.Trim() != string.Empty)
                    {
                        strUploadFileName = FileUpload2.FileName.Trim();
                        FileInfo fleinfo = new FileInfo(FileUpload2.FileName);
                        string strMessage = string.Empty;

                        // Accepts only files that pass the 2 MB size option, the 100 length limit
                        // and General.HTMLExtensions; otherwise the validator's message is shown.
                        if (!General.ValidateUploadDocument(FileUpload2, FileUpload2.FileName, 
                            new DocOption() { 
                                DocSize = DocOption.Size.MB2 ,
                                DocLength = 100,
                                DocExtensions = General.HTMLExtensions 
                            }, ref strMessage))
                        {
                            lblFileMsg.Text = strMessage;
                        }
                        else if (General.CheckFileExists(General.GetUserDataPath(strUploadDirectory , strUploadFileName)))
                        {
                            lblFileMsg.Text = Message.GetFileExistsError(FileUpload2.FileName);
                        }
                        else
                        {
                            try
                            {
                                if (General.SaveFile(FileUpload2, General.GetUserDataPath(strUploadDirectory, strUploadFileName)) == false)
                                {
                                    lblFileMsg.Text = "File not uploaded.";
                                }
                                else
                                {
                                    // The saved file's name is appended to the attachment list in
                                    // ViewState.
                                    ShowUploadedDocs(strUploadFileName, false);
                                }
                            }
                            catch (Exception ex)
                            {
                                    lblFileMsg.Text = "File not uploaded.";
                            }
                        }
                    }
                    else
                    {
                            lblFileMsg.Text = "Please select a File to Upload";
                   }
                }
                // Any message reopens the upload popup so the user sees it in place.
                if (lblFileMsg.Text != string.Empty)
                {
                    ModalPopupExtender1.Show();
                }
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// This for Binding Dataset to Grid to show uploaded Files in Grid
    /// </summary>
    private void ShowUploadedDocs(string pDocuments , bool pDeleteFile = false)
    {

        try
        {
            GridView2.DataSource = null;
            GridView2.DataBind();
            lblAttachmentDisp.Visible = false;
            if (pDocuments.Trim() != string.Empty)
            {
                string[] strDocs = pDocuments.Split(new char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
                if (strDocs != null)
                {
                    if (strDocs.Length > 0)
                    {
                        DataTable pDt = null;
                        if (this.ViewState["dtUploadedFiles"] != null)
                        {
                            pDt = (DataTable)this.ViewState["dtUploadedFiles"];
                        }

                        if (pDeleteFile && pDt != null)
                        {
                            // Walks backwards so deleting a row does not shift the index of rows
                            // still to be checked.
                            for (int i = pDt.Rows.Count - 1; i >= 0; i--)
                            {
                                DataRow dr = pDt.Rows[i];
                                if (Convert.ToString(dr["uploadFile"]) == Convert.ToString(strDocs[0]))
                                {
                                    dr.Delete();
                                }
                            }
                        }
                        else
                        {
                            if (pDt == null)
                            {
                                pDt = new DataTable();
                                DataColumn dc = new DataColumn();
                                dc.ColumnName = "uploadFile";
                                dc.DataType = typeof(System.String);
                                pDt.Columns.Add(dc);
                            }

                            DataRow row = null;

                            foreach (string doc in strDocs)
                            {
                                row = pDt.NewRow();
                                row["uploadFile"] = doc;
                                pDt.Rows.Add(row);
                            }
                        }


                        // The table is stored back so later uploads and removals build on the same
                        // list.
                        this.ViewState["dtUploadedFiles"] =  pDt;

                        GridView2.DataSource = pDt;
                        GridView2.DataBind();
                        // The attachment label shows only when at least one file row is bound.
                        if (GridView2.Rows.Count >0)
                        {
                            lblAttachmentDisp.Visible = true;
                        }
                    }
                }
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
    #region settings log method
    /// <summary>
    /// Writes each settings-log row that has a non-null newValue as a user web log entry, stamped
    /// with the current employee, the Admin user type, the current time and the client IP. Any
    /// exception is swallowed, so a log failure never affects a save that already succeeded.
    /// </summary>
    private void saveSettingsLog(DataTable dt) {
        try {
            if (dt != null) {
                dt = new DataView(dt) {
                    RowFilter = "newValue IS NOT NULL"
                }.ToTable();
                DataRow[] dr = dt.Select();
                if (dr != null) {
                    UserWebLog objUserLog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++) {
                        objUserLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserLog.Emp_code = General.GetCurrentEmp();
                        objUserLog.UserType = (byte)UserType.Admin;
                        objUserLog.LogDate = General.getDateTimeNow();
                        // ActionId goes through Val, so an empty or non-numeric value is logged as
                        // 0.
                        objUserLog.ActionId = Convert.ToInt32(Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserLog.UserIP = Request.UserHostAddress;
                        objUserLog.saveUserWebLog();
                    }
                }
            }
        }
        catch (Exception e) {
        }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Returns the request group names for the IDs in lQueryRequestGroup, or an empty string when
    /// there are none. It relies on objQueCategory already being created in the same request;
    /// Redirect with false lets the method still return after an error.
    /// </summary>
    private string GetGroupname() {
        string strGroupname = "";
        try {
            if (lQueryRequestGroup.Text != "") {
                strGroupname = objQueCategory.GetRequestGroupNames(lQueryRequestGroup.Text);
            }
        }
        catch (Exception err) {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
        return strGroupname;
    }
    #endregion
}
