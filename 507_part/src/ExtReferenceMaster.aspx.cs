/*
 * Lists external reference records (company name, contact person, phone, mobile, email, website
 * and one attached document) in a grid, and edits them in a form view of the same page. On first
 * load the page checks roles and sizes the grid. It then either opens one record named by the mId
 * query value in the form view, or shows the list. FillGrid binds SqlDataSource1 with an optional
 * prefix filter. Picking a grid row loads the record and stores its current values in ViewState.
 * Save copies the textboxes into the business object, deletes or uploads the document under
 * SP_DocPath, saves, and then writes field-level change log entries. Hidden fields carry the
 * record key, the document name and the pending-delete flag across postbacks.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.VisualBasic;
using CyleZa;
using SpineCommon;
using WebConnection;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Session-enabled Web Forms page. Every handler builds a new ExtReferenceMaster from
/// Session["Provider"], so only hidden fields and ViewState carry record state between requests.
/// </summary>
public class ExtReferenceMasterfrm : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    protected ScriptManager ScriptManager1;
    protected Label LabelFormTitle;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View4;
    protected MultiView MultiView2;
    protected Label lblMsg0;
    protected Label lblErrMsg2;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected View View1;
    protected Label lblMsg;
    protected Label lblErrMsg1;
    protected Label lblErrMsg;
    protected Label lbl_OrgName;
    protected TextBox txt_OrgName;
    protected Label lbl_ContactPerson;
    protected TextBox txt_ContactPerson;
    protected Label lbl_PhoneNo;
    protected TextBox txt_PhoneNo;
    protected Label lbl_MobileNo;
    protected TextBox txt_MobileNo;
    protected Label lbl_EmailAdd;
    protected TextBox txt_EmailAdd;
    protected Label lbl_WebsiteName;
    protected TextBox txt_WebsiteName;
    protected Label Label13;
    protected FileUpload FileUpload1;
    protected HyperLink lnktxt_DocName;
    protected ImageButton imgDelFile;
    protected Button btnSave;
    protected Button Button1;
    protected View View2;
    protected MultiView MultiView1;
    /// <summary>
    /// Set to "1" when the edit form view is shown and "0" when the list view is shown. Nothing in
    /// this class reads it back.
    /// </summary>
    protected HiddenField txtHFldMode;
    /// <summary>
    /// Key of the record in the form. "0" marks a new record, both for the save and for AddLog,
    /// which logs a creation instead of field updates.
    /// </summary>
    protected HiddenField hdnRefId;
    protected HiddenField txtHFld;
    protected SqlDataSource SqlDataSource2;
    protected SqlDataSource SqlDataSource3;
    /// <summary>
    /// File name of the record's document. It survives postbacks, drives ShowDocLink, and becomes
    /// DocName on save when no new file is chosen.
    /// </summary>
    protected HiddenField hdnUploadedFile;
    /// <summary>
    /// Becomes "Y" when the user clicks the delete icon. The file itself is only removed on the
    /// next Save; emptyFill resets the flag.
    /// </summary>
    protected HiddenField hdnDeleteDoc;

    /// <summary>
    /// Holds data only within one request. callFill reads from it, so it must be filled with
    /// CallFillExtReferenceMaster before callFill runs.
    /// </summary>
    private ExtReferenceMaster objExtReferenceMaster;
    private int colPos = 0;
    const int mChk = 0;
    const int mEdit = 1;
    /// <summary>
    /// Folder path relative to the user data root. It is joined with the stored file name when
    /// saving, linking and deleting documents.
    /// </summary>
    private string SP_DocPath = "/Recruitment/StaffingPartner/";

    #region Methods

    #region Formload
    /// <summary>
    /// Clears every message label on each request; all setup below runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {        
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg0.Text = "";
        lblErrMsg2.Text = "";
        
        if (!IsPostBack)
        {
            // For Dislaying Menu Title
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");

            //Get the Login Emp_Code from Cookies
            String LoginEmp = Convert.ToString(General.GetCurrentEmp());

            // Role 3 - I, Role 15 - SA : Only those employees will be able to access this page. 
            General.ValidateRoleEmp("3,15");

            // Assign the page size of the grid             
            GridView1.PageSize = General.GridPageSize;
            
            //Clear all the textboxes
            objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
            emptyFill();

            // A non-empty mId opens that record straight in the form view instead of the list.
            if (Convert.ToString(Request.QueryString["mId"] ?? "") != "")
            {
                objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
                objExtReferenceMaster.RefId = Convert.ToInt32(Request.QueryString["mId"] ?? "");
                objExtReferenceMaster.CallFillExtReferenceMaster(objExtReferenceMaster.RefId);
                hdnRefId.Value = Convert.ToString(objExtReferenceMaster.RefId);
                callFill();
                MultiView1.ActiveViewIndex = 1;
                // A RefId of 0 here means mId was "0": the textboxes are locked and the list view
                // is shown instead of the form.
                if (objExtReferenceMaster.RefId == 0)
                {
                    LockView();
                    MultiView1.ActiveViewIndex = 0;
                }   
                txtHFldMode.Value = "1";

                #region Used when external page(Staffing Partner page) call this page
                // In mOutSideView=1 mode Save is hidden and the back button is relabelled Close;
                // Button1_Click then does nothing on the server.
                if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
                {
                    btnSave.Visible = false;
                    Button1.Text = "Close";
                }
                #endregion
            }
            else
            {
                // No mId: show the list; index -1 keeps the filter panel hidden until the menu
                // toggles it.
                MultiView1.ActiveViewIndex = 0;
                txtHFldMode.Value = "0";
                //view the Grid Summary
                MultiView2.ActiveViewIndex = -1;
            }

            //Fillthe Grid
            FillGrid();
        }
    }
    #endregion

    #region Other Methods

    /// <summary>
    /// Header checkbox handler. Checking ticks only rows whose first cell is enabled; unchecking
    /// clears every row's checkbox, enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(Object sender, EventArgs e)
    {
        int i;
        CheckBox chkHdr;
        chkHdr = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chkHdr.Checked == true)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                CheckBox chkItm;
                chkItm = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                    chkItm.Checked = true;
            }
        }
        else if (chkHdr.Checked == false)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                CheckBox chkItm;
                chkItm = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkItm.Checked = false;
            }
        }
    }
    #endregion
    
    #region Grid Events
    /// <summary>
    /// Loads the selected grid row into the edit form. The key comes from cell 3, the hidden RefId
    /// column.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
            // Resets the hidden fields first, so an earlier record's document name or delete flag
            // cannot carry over to this one.
            emptyFill();
            objExtReferenceMaster.RefId = Convert.ToInt32(GridView1.SelectedRow.Cells[3].Text);
            objExtReferenceMaster.CallFillExtReferenceMaster(objExtReferenceMaster.RefId);
            hdnRefId.Value = Convert.ToString(objExtReferenceMaster.RefId);

            callFill();            
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1";
            // Must run after callFill so the snapshot in ViewState holds the loaded (old) values
            // that AddLog compares against.
            AddPreviousLog();
            // The company name cannot be edited on an existing record; Add New enables it again.
            txt_OrgName.Enabled = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// RowIndex -1 marks the header row. Its cell texts are the raw column names of the data
    /// source, which drive both the search field list and the captions.
    /// </summary>
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            // The search dropdown is built only once, while it is still empty. Each match is
            // inserted at index 0, so the list ends up in reverse column order: orgname then
            // contactperson gives "contact person" above "company name".
            if (cboFields.Items.Count == 0)
            {
                Int16 iCntr;
                for (iCntr = 0; iCntr <= e.Row.Cells.Count - 1; iCntr++)
                {
                    // Blank header cells (rendered as "&nbsp;"), such as the checkbox columns, are
                    // skipped.
                    if (e.Row.Cells[iCntr].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[iCntr].Text.ToLower())
                        {
                            case "orgname":
                                cboFields.Items.Insert(0, "company name");
                                cboFields.Items[0].Value = "orgname";
                                break;
                            case "contactperson":
                                cboFields.Items.Insert(0, "contact person");
                                cboFields.Items[0].Value = "contactperson";
                                break;
                            case "phoneno":
                                cboFields.Items.Insert(0, "phone no");
                                cboFields.Items[0].Value = "phoneno";
                                break;
                            case "mobileno":
                                cboFields.Items.Insert(0, "mobile no");
                                cboFields.Items[0].Value = "mobileno";
                                break;
                            case "emailadd":
                                cboFields.Items.Insert(0, "email");
                                cboFields.Items[0].Value = "emailadd";
                                break;
                            case "websitename":
                                cboFields.Items.Insert(0, "website url");
                                cboFields.Items[0].Value = "websitename";
                                break;
                        }
                    }
                }
            }

            #region For 'grid functionality'
            int iGrdLoop;
            for (iGrdLoop = 0; iGrdLoop <= e.Row.Cells.Count - 1; iGrdLoop++)
            {
                switch (e.Row.Cells[iGrdLoop].Text.ToLower())
                {
                    // The key column's header is hidden to match the data cells hidden below.
                    case "refid":
                        e.Row.Cells[iGrdLoop].Visible = false;
                        break;
                    case "orgname":
                        e.Row.Cells[iGrdLoop].Text = "Company Name";
                        break;
                    case "contactperson":
                        e.Row.Cells[iGrdLoop].Text = "Contact Person";
                        e.Row.Cells[iGrdLoop].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "phoneno":
                        e.Row.Cells[iGrdLoop].Text = "Phone No";
                        e.Row.Cells[iGrdLoop].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "mobileno":
                        e.Row.Cells[iGrdLoop].Text = "Mobile No";
                        e.Row.Cells[iGrdLoop].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "emailadd":
                        e.Row.Cells[iGrdLoop].Text = "Email";
                        e.Row.Cells[iGrdLoop].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "websitename":
                        e.Row.Cells[iGrdLoop].Text = "Website URL";
                        e.Row.Cells[iGrdLoop].Width = new Unit(15, UnitType.Percentage);
                        break;
                }
            }
            #endregion
        }
        else if (e.Row.RowIndex > -1)
        {
            //Hide the Key Field(RefId)
            e.Row.Cells[3].Visible = false;

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);

        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // A grid with no rows after binding triggers the "No details available" notice.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo(this.Page, "No details available", "Info");
        }
        else
        {            
        }
    }
    #endregion

    #region Menu
    /// <summary>
    /// Menu dispatcher. Add New and Delete are matched on the item Text; Filter Data is matched on
    /// the item Value.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {

        if (e.Item.Text.Trim() == "Add New")
        {
            objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
            emptyFill();
            // A key of 0 makes the next Save a new record, and AddLog then logs it as a creation.
            hdnRefId.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1";
            // Runs after emptyFill has cleared hdnUploadedFile, so the uploader is enabled and the
            // document link is hidden.
            ShowDocLink();
            // Drops any old-value snapshot, so AddLog starts a fresh log table for the new record.
            ViewState["dtLog"] = null;
            txt_OrgName.Enabled = true;
        }

        //Deletion of Information
        else if (e.Item.Text.Trim() == "Delete")
        {
            String strmsg = "";

            objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
            // Passes the comma list from ReturnSelecteID (empty when nothing is checked); any
            // message the business object puts in strmsg is shown as an error.
            objExtReferenceMaster.DeleteExtReferenceMaster(ReturnSelecteID(),ref strmsg);
            if (strmsg != "") { Message.ShowError(this.Page, strmsg, "Error"); }

            FillGrid();
        }

        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // Toggles on the text of the menu item at index 2, leading space included; hiding the
            // filter also clears the search text and rebinds unfiltered.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[2].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }
    #endregion

    #region Checking all the checkbox in the grid

    /// <summary>
    /// Rebinds on page change so the current filter expression is applied again.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Joins the RefId text of each checked row, each followed by ", ". For example, rows 12 and 15
    /// checked give "12, 15, " with the trailing separator kept. Shows a notice and returns "" when
    /// none is checked.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chkIt;
        Boolean bChk = false;
        string tmpStr = "";
        for (int myCtr = 0; myCtr < GridView1.Rows.Count; myCtr++)
        {
            chkIt = (CheckBox)GridView1.Rows[myCtr].FindControl("chkItem");
            if (chkIt.Checked == true)
            {
                bChk = true;
                tmpStr = tmpStr + GridView1.Rows[myCtr].Cells[3].Text + ", ";
            }
        }
        if (bChk == false)
        {
            Message.ShowInfo(this.Page, "Please select a record.", "Info");
        }
        return tmpStr;
    }

    #endregion

    #region Combobox Loading
    private void fillCombo(DropDownList dp)
    {
        string sContent;
        sContent = dp.ID.ToString().ToLower();
    }
    #endregion

    #region Empty fill of controls
    /// <summary>
    /// Resets the form inputs and hidden state to a blank new record. It does not touch Enabled
    /// flags, the active view or the document link.
    /// </summary>
    private void emptyFill()
    {
        txt_OrgName.Text = "";
        txt_ContactPerson.Text = "";
        txt_PhoneNo.Text = "";
        txt_MobileNo.Text = "";
        txt_EmailAdd.Text = "";
        txt_WebsiteName.Text = "";        
        lblErrMsg.Text = "";
        hdnRefId.Value = "0";
        hdnUploadedFile.Value = "";
        hdnDeleteDoc.Value = "";
    }
    #endregion

    #region Call Fill
    /// <summary>
    /// Copies the loaded business object into the form, including DocName into hdnUploadedFile so
    /// ShowDocLink can offer the link.
    /// </summary>
    private void callFill()
    {
        txt_OrgName.Text = objExtReferenceMaster.OrgName;
        txt_ContactPerson.Text = objExtReferenceMaster.ContactPerson;
        txt_PhoneNo.Text = objExtReferenceMaster.PhoneNo;
        txt_MobileNo.Text = objExtReferenceMaster.MobileNo;
        txt_EmailAdd.Text = objExtReferenceMaster.EmailAdd;
        txt_WebsiteName.Text = objExtReferenceMaster.WebsiteName;
        hdnUploadedFile.Value = objExtReferenceMaster.DocName;

        ShowDocLink();

        // mMode=1 opens the record read-only: textboxes are locked and the list view becomes
        // active.
        if (Convert.ToString(Request.QueryString["mMode"] ?? "") == "1")
        {
            LockView();
            MultiView1.ActiveViewIndex = 0;
        }
    }
    #endregion

    #region Lock View
    /// <summary>
    /// Disables only the six textboxes; the uploader, delete icon and Save button keep their state.
    /// </summary>
    private void LockView()
    {
        txt_OrgName.Enabled = false;
        txt_ContactPerson.Enabled = false;
        txt_PhoneNo.Enabled = false;
        txt_MobileNo.Enabled = false;
        txt_EmailAdd.Enabled = false;
        txt_WebsiteName.Enabled = false;        
    }
    #endregion

    #region Dipose
    protected void btnClear_Click(object sender, EventArgs e)
    {
        objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
        emptyFill();
    }
    #endregion

    #region Back to page
    /// <summary>
    /// In outside-view mode this does nothing on the server; otherwise it returns to the list view.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
        {
        }
        else
        {
            MultiView1.ActiveViewIndex = 0;
            txtHFldMode.Value = "0";
        }
    }
    #endregion

    #region PreInit
    /// <summary>
    /// Page.Theme may only be set during PreInit in ASP.NET, which is why the theme is loaded here.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region TextChange
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Clears the search text and rebinds unfiltered, then sorts ascending by the column named in
    /// the selected item's Value.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    #endregion

    #region SaveFunction
    /// <summary>
    /// Order matters: build the object from the form, delete the flagged old document, handle a new
    /// upload, then save and log. Each upload failure returns early without saving the record.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
         string errorMsg = "";
         try
         {
             objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
             objExtReferenceMaster.RefId = Convert.ToInt32(hdnRefId.Value);
             objExtReferenceMaster.OrgName = txt_OrgName.Text;
             objExtReferenceMaster.ContactPerson = txt_ContactPerson.Text;
             objExtReferenceMaster.PhoneNo = txt_PhoneNo.Text;
             objExtReferenceMaster.MobileNo = txt_MobileNo.Text;
             objExtReferenceMaster.EmailAdd = txt_EmailAdd.Text;
             objExtReferenceMaster.WebsiteName = txt_WebsiteName.Text;


             #region Delete Old Document
             // Deleting first clears hdnUploadedFile, so the no-upload branch below stores an
             // empty DocName instead of the removed file name.
             if (hdnDeleteDoc.Value == "Y")
             {
                 DeleteDocument();
             }
             #endregion

             #region Save - logo

             string fileName = string.Empty;
             
             if (FileUpload1.FileName != "")
             {                    
                 // The prefix is day, month, four-digit year, 12-hour clock hour (hh), minute and
                 // second, followed by "_" and the client's file name.
                 fileName = string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + "_" + FileUpload1.FileName;

                 DocOption options = new DocOption();
                 // Limits: 5 MB, a file name of at most 100 characters, and the extensions in
                 // General.DocExtensions3.
                 options.DocSize = DocOption.Size.MB5;
                 options.DocLength = 100; // Document Name
                 options.DocExtensions = General.DocExtensions3;

                 string sErrorMsg2 = "";
                 if (General.ValidateUploadDocument(FileUpload1, fileName, options, ref sErrorMsg2) == false)
                 {
                     hdnUploadedFile.Value = string.Empty;
                     Message.ShowInfo(this.Page, sErrorMsg2, "Info");
                     return;
                 }

                 // Refuses to overwrite an existing file with the same stamped name and reports it
                 // instead.
                 if (General.CheckFileExists(General.GetUserDataPath(SP_DocPath + "\\" + fileName)))
                 {
                     hdnUploadedFile.Value = string.Empty;
                     Message.ShowError(this.Page, Message.GetFileExistsError(fileName), "Error");
                     return;
                 }

                 // Creates the document folder on first use. An exception whose text contains
                 // "Access denied" adds a hint about access rights to the message.
                 if (!General.CheckDirectoryExists(General.GetUserDataPath(SP_DocPath)))
                 {
                     try
                     {
                         if (!General.CreateDirectory(General.GetUserDataPath(SP_DocPath)))
                         {
                             Message.ShowError(this.Page, "Directory not created.","Error");
                             return;
                         }
                     }
                     catch (Exception Ex)
                     {
                         string strMsg = "";
                         if (Convert.ToString(Ex).Contains("Access denied") == true) { strMsg = "please provide Access Rights"; }

                         Message.ShowError(this.Page, "Unable to create directory, " + strMsg, "Error");
                         return;
                     }
                 }

                 try
                 {
                     if (General.SaveFile(FileUpload1, General.GetUserDataPath(SP_DocPath, fileName)) == false)
                     {
                         Message.ShowError(this.Page, "File not uploaded.","Error");
                         return;
                     }
                 }
                 catch (Exception ex)
                 {
                     Message.ShowError(this.Page, "Unable to upload File, please try again", "Error");
                     return;
                 }                 
             }
             else
             {
                 // No new file: keep the existing document name, which is empty if it was just
                 // deleted or never set.
                 fileName = hdnUploadedFile.Value;
             }
             objExtReferenceMaster.DocName = fileName;
             #endregion

             // Failures are signalled through the object's ex property instead of a thrown
             // exception; errorMsg is not displayed.
             objExtReferenceMaster.SaveExtReferenceMaster(ref errorMsg);

             if (objExtReferenceMaster.ex != null)
             {
                 GlobalFunctions.gException = objExtReferenceMaster.ex;
                 Response.Redirect("~/ErrorPage.aspx");
             }
             else
             {
                 // hdnRefId still holds the value from before the save, so a new record (0) is
                 // logged as created, not updated.
                 AddLog();

                 FillGrid();
                 MultiView1.ActiveViewIndex = 0;
                 txtHFldMode.Value = "0";
             }
         }
         catch (Exception ex)
         {
             Response.Redirect("~/ErrorPage.aspx");
         }
    }

    /// <summary>
    /// Stores the record's current values as old values in a log table kept in ViewState["dtLog"].
    /// Each description is prefixed with the current company name. The company name row is added
    /// last, and AddLog reads the table's last row to find the old name.
    /// </summary>
    protected void AddPreviousLog()
    {
        ViewState["dtLog"] = null;
        System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Sources -> Staffing Partner");
        SettingsLog.InsertUpdateDt(dt, "For Company Name  : " + txt_OrgName.Text.Trim() + ", Contact Person", txt_ContactPerson.ClientID, txt_ContactPerson.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Company Name  : " + txt_OrgName.Text.Trim() + ", Phone No", txt_PhoneNo.ClientID, txt_PhoneNo.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Company Name  : " + txt_OrgName.Text.Trim() + ", Mobile", txt_MobileNo.ClientID, txt_MobileNo.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Company Name  : " + txt_OrgName.Text.Trim() + ", Email", txt_EmailAdd.ClientID, txt_EmailAdd.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Company Name  : " + txt_OrgName.Text.Trim() + ", Website URL", txt_WebsiteName.ClientID, txt_WebsiteName.Text.Trim(), "I", "2");

        SettingsLog.InsertUpdateDt(dt, "Company Name", txt_OrgName.ClientID, txt_OrgName.Text, "I", "2");
        ViewState["dtLog"] = dt;
    }

    /// <summary>
    /// Builds the change log for a save. A new record gets one summary row of name, mobile and
    /// email. An existing record adds rows for its current values to the ViewState snapshot and
    /// writes the table through saveSettingsLog.
    /// </summary>
    protected void AddLog()
    {
        System.Data.DataTable dtTemp = new System.Data.DataTable();        
        if (ViewState["dtLog"] != null)
        {
            dtTemp = (System.Data.DataTable)ViewState["dtLog"];
        }
        else
        {
            dtTemp = SettingsLog.CreateSettingsLogTable("Recruitment", "Sources -> Staffing Partner");            
        }
        StringBuilder sbLogNew = new StringBuilder();
        // Conversion.Val turns non-numeric text into 0, so a bad key is treated as a new record.
        if (Convert.ToInt32(Conversion.Val(hdnRefId.Value)) == 0)
        {
            sbLogNew.Append("Company Name : ");
            sbLogNew.Append(txt_OrgName.Text);
            sbLogNew.Append(", Mobile No : ");
            sbLogNew.Append(txt_MobileNo.Text);
            sbLogNew.Append(", Email : ");
            sbLogNew.Append(txt_EmailAdd.Text);
            sbLogNew.Append(", Added");
            SettingsLog.InsertUpdateDt(dtTemp, sbLogNew.ToString(), "Recruitment", "Sources -> Staffing Partner", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtTemp, "Contact Person", txt_ContactPerson.ClientID, txt_ContactPerson.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dtTemp, "Phone No", txt_PhoneNo.ClientID, txt_PhoneNo.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dtTemp, "Mobile", txt_MobileNo.ClientID, txt_MobileNo.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dtTemp, "Email", txt_EmailAdd.ClientID, txt_EmailAdd.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dtTemp, "Website URL", txt_WebsiteName.ClientID, txt_WebsiteName.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtTemp, "Company Name", txt_OrgName.ClientID, txt_OrgName.Text, "U", "2");
            if (dtTemp != null)
            {
                // Rewrites the company name in every description, using the last row's oldValue as
                // the old name. Example: old "Alpha", new "Alpha Ltd" turns "For Company Name  :
                // Alpha, Email" into "For Company Name  : Alpha Ltd, Email".
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    dtTemp.Rows[i]["LogDesc"] = Convert.ToString(dtTemp.Rows[i]["LogDesc"]).Replace
                        ("For Company Name  : " + dtTemp.Rows[dtTemp.Rows.Count -1]["oldValue"].ToString(),
                        "For Company Name  : " + txt_OrgName.Text);
                }
            }
        }
        saveSettingsLog(dtTemp);
    }
    /// <summary>
    /// Writes one UserWebLog entry per row whose newValue is not null. Each entry carries the
    /// current employee, user type 2, the current time and the client IP. One UserWebLog object is
    /// reused, with its fields overwritten before each save. Any exception is swallowed, so a
    /// logging failure does not change the page flow.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                System.Data.DataView dv = new System.Data.DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();
                System.Data.DataRow[] dr;
                dr = dt.Select();
                if (dr != null)
                {
                    UserWebLog userLog = new UserWebLog();
                    for (int loop = 0; loop < dr.Length; loop++)
                    {
                        userLog.LogDesc = Convert.ToString(dr[loop]["LogDesc"]);
                        userLog.TopMenuName = Convert.ToString(dr[loop]["TopMenuName"]);
                        userLog.ModuleName = Convert.ToString(dr[loop]["ModuleName"]);
                        userLog.Emp_code = General.GetCurrentEmp();
                        userLog.UserType = 2;
                        userLog.LogDate = General.getDateTimeNow();
                        userLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[loop]["ActionId"])));
                        userLog.UserIP = Request.UserHostAddress;
                        userLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion    

    #region Function to fill data in grid

    /// <summary>
    /// Rebinds the grid. A filter applies only when both the search text and the selected field are
    /// non-empty. Any exception clears the filter and skips the bind.
    /// </summary>
    private void FillGrid()
    {
        try 
        {
            ExtReferenceMaster.FillListExtReferenceMaster(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue == "dateposted")
                {
                    if (Information.IsDate(txtSearch.Text) == true)
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Prefix match on the column converted to text, with single quotes doubled.
                    // Example: field orgname and text O'Ne give Convert( orgname,'System.String')
                    // like 'O''Ne%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex) {SqlDataSource1.FilterExpression = "";}
    }
    #endregion

    #region ShowDocLink
    /// <summary>
    /// With a stored document not flagged for deletion, it shows a "View Document" link through
    /// fdm.aspx with the path and name encoded, disables the uploader so only one document is held,
    /// and shows the delete icon. Otherwise it re-enables upload and hides both.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value.Trim() != string.Empty && hdnDeleteDoc.Value != "Y")
        {

            System.Text.StringBuilder strToolTip = new System.Text.StringBuilder();

            strToolTip.Remove(0, strToolTip.Length);            
            strToolTip.Append("~/fdm.aspx?fpath=");
            strToolTip.Append(General.EncodeData(SP_DocPath + Convert.ToString(hdnUploadedFile.Value)));

            strToolTip.Append("&fname=");
            strToolTip.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

            

            lnktxt_DocName.Visible = true;
            lnktxt_DocName.Target = "_blank";
            lnktxt_DocName.NavigateUrl = strToolTip.ToString();
            lnktxt_DocName.Text = "View Document";
            FileUpload1.Enabled = false;
            imgDelFile.Visible = true;
        }
        else
        {
            FileUpload1.Enabled = true;
            lnktxt_DocName.Visible = false;
            imgDelFile.Visible = false;
        }
    }
    #endregion

    #region imgDelFile_Click
    /// <summary>
    /// Only flags the document and hides its link; the file is removed when Save runs
    /// DeleteDocument.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnDeleteDoc.Value = "Y";
        ShowDocLink();
    }
    #endregion

    #region DeleteDocument
    /// <summary>
    /// Deletes the stored file only when its resolved path lies inside the document folder. It
    /// clears the stored name either way, so the record is saved without a document.
    /// </summary>
    private void DeleteDocument()
    {
        string strErrorMsg = string.Empty;
        string docFullPath = General.GetUserDataPath(SP_DocPath, hdnUploadedFile.Value);
        if (IsInDocFolder(docFullPath))
        {
            General.CheckFileExists_Delete(docFullPath, ref strErrorMsg);
        }
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// GetFullPath resolves ".." segments in both paths before the comparison, so a stored name
    /// like "..\x.txt" falls outside and gives false. The base path always ends with one separator,
    /// so a sibling folder whose name starts the same does not match. The comparison ignores case,
    /// and any path exception yields false.
    /// </summary>
    private bool IsInDocFolder(string fullPath)
    {
        try
        {
            string basePath = System.IO.Path.GetFullPath(General.GetUserDataPath(SP_DocPath)).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            return System.IO.Path.GetFullPath(fullPath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion

    #endregion
}
