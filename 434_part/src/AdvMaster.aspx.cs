/*
 * Code-behind for a web form that lists, filters, adds, edits and deletes job-posting records
 * through an AdvMaster object, and writes an audit log of each change. MultiView1 switches between
 * the list (index 0) and the entry form (index 1), and txtHFldMode mirrors this as "0" or "1".
 * Page_Load prepares the page on the first request and either opens the record named by the mId
 * query value or shows the list. FillGrid binds GridView1 through SqlDataSource1 with a filter
 * built from cboFields and txtSearch. When a row is opened, AddPreviousLog keeps its old values in
 * ViewState "dtLog"; after a save, AddLog adds the new values to that table and saveSettingsLog
 * writes them out.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Web.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using SpineCommon;
using WebConnection;
using CyleZa;

partial class AdvMasterfrm : System.Web.UI.Page
{
    int colPos = 0;
    /// <summary>
    /// Folder prefix for uploaded documents, used both for the stored file path in btnSave_Click
    /// and for the download link built in callFill and LockView.
    /// </summary>
    string Recr_DocPath = "/JobAdvertiseDoc/";
    /// <summary>
    /// A new page object is created on every request, so each handler rebuilds this from
    /// Session["Provider"] before using it; callFill and LockView read it, so a record must be
    /// loaded into it first.
    /// </summary>
    private AdvMaster objAdvMaster;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request so a message shows for one postback only.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg0.Text = "";
        lblErrMsg2.Text = "";
        if (!IsPostBack)
        {
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), " - Social Media");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            GridView1.PageSize = General.GridPageSize;
            // Passes the details box's client ID to the client-side keyup script.
            txt_AdvDetails.Attributes.Add("onkeyup", "keyPressSql('" + txt_AdvDetails.ClientID + "')");
            objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
            // Resets the form first, so a new page shows today's date and hdnAdvId "0".
            emptyFill();
            // Edit request part
            if (Convert.ToString(Request.QueryString["mId"] ?? "") != "")
            {
                objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
                objAdvMaster.AdvId = Convert.ToInt32(Request.QueryString["mId"] ?? "");
                objAdvMaster.CallFillAdvMaster(objAdvMaster.AdvId);

                hdnAdvId.Value = Convert.ToString(objAdvMaster.AdvId);
                callFill();
                MultiView1.ActiveViewIndex = 1;

                // An id of 0 after loading (for example mId=0) locks the fields and falls back to
                // view 0.
                if (objAdvMaster.AdvId == 0)
                {
                    LockView();
                    MultiView1.ActiveViewIndex = 0;
                }
                txtHFldMode.Value = "1";

                // View from outside Application
                if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
                {
                    btnSave.Visible = false;
                    Button1.Text = "Close";
                }
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                txtHFldMode.Value = "0";
                // Index -1 shows no view, so the filter panel starts hidden until the menu toggles
                // it.
                MultiView2.ActiveViewIndex = -1;
            }
            // Runs in both branches, so the list is bound on every first request.
            FillGrid();
        }
    }
    /// <summary>
    /// Checking the header box ticks only rows whose first cell is enabled; unchecking it clears
    /// every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int index = 0;
        CheckBox chkSel = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkSel.Checked == true)
        {
            for (index = 0; index < GridView1.Rows.Count; index++)
            {
                chkSel = (CheckBox)GridView1.Rows[index].FindControl("chkItem");
                if (GridView1.Rows[index].Cells[0].Enabled == true)
                {
                    chkSel.Checked = true;
                }
            }
        }
        else
        {
            if (chkSel.Checked == false)
            {
                for (index = 0; index < GridView1.Rows.Count; index++)
                {
                    chkSel = (CheckBox)GridView1.Rows[index].FindControl("chkItem");
                    chkSel.Checked = false;
                }
            }
        }
    }

    /// <summary>
    /// Opens the clicked row for editing, reading the id from cell 3, the column RowDataBound
    /// hides.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
            // emptyFill sets hdnAdvId to "0", so it must run before hdnAdvId is set from the
            // loaded record.
            emptyFill();
            objAdvMaster.AdvId = Convert.ToInt32(GridView1.SelectedRow.Cells[3].Text);
            objAdvMaster.CallFillAdvMaster(objAdvMaster.AdvId);
            hdnAdvId.Value = Convert.ToString(objAdvMaster.AdvId);
            callFill();
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1";
            // Runs after callFill so the loaded values are stored as the old values that AddLog
            // compares against.
            AddPreviousLog();
            // The posting name stays locked while editing; the Add New menu item unlocks it.
            txt_NewsPaperName.Enabled = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Header cells carry the raw column names, which are used both to build the filter list and to
    /// set header text.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {

            // The filter list is built only once; each match is inserted at index 0, so the
            // columns newspapername, advdate and advheading end up listed as heading appeared,
            // date, Job Postings.
            if (cboFields.Items.Count == 0)
            {
                for (int colPos = 0; colPos < e.Row.Cells.Count; colPos++)
                {
                    // Skips empty header cells, such as a checkbox column.
                    if (e.Row.Cells[colPos].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[colPos].Text.ToLower())
                        {
                            case "newspapername":
                                cboFields.Items.Insert(0, "Job Postings");
                                cboFields.Items[0].Value = "newspapername";
                                break;
                            case "advdate":
                                cboFields.Items.Insert(0, "date");
                                cboFields.Items[0].Value = "advdate";
                                break;
                            case "advheading":
                                cboFields.Items.Insert(0, "heading appeared");
                                cboFields.Items[0].Value = "advheading";
                                break;
                        }
                    }
                }
            }
            for (int colPos = 0; colPos < e.Row.Cells.Count; colPos++)
            {
                switch (e.Row.Cells[colPos].Text.ToLower())
                {
                    case "advid":
                        e.Row.Cells[colPos].Visible = false;
                        break;
                    case "newspapername":
                        e.Row.Cells[colPos].Text = "Job Posting";
                        // The three visible widths add up to 100% (38 + 12 + 50).
                        e.Row.Cells[colPos].Width = new Unit(38, UnitType.Percentage);
                        break;
                    case "advdate":
                        e.Row.Cells[colPos].Text = "Date";
                        e.Row.Cells[colPos].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "advheading":
                        e.Row.Cells[colPos].Text = "Heading Appeared";
                        e.Row.Cells[colPos].Width = new Unit(50, UnitType.Percentage);
                        break;
                    case "advdetails":
                        e.Row.Cells[colPos].Visible = false;
                        break;
                    case "advscandoc":
                        e.Row.Cells[colPos].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows use fixed positions: 3 is the id, 4 the date (reformatted with style 6),
            // and 6 and 7 are hidden. They depend on the query's column order, unlike the header
            // switch, which works by name.
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so a filter that matches nothing also shows this message.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {

        if (e.Item.Text.Trim() == "Add New")
        {
            // Add New resets the form with hdnAdvId "0", so the next save sends AdvId 0 and AddLog
            // records it as Added.
            objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
            emptyFill();
            hdnAdvId.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1";

            // Drops old values from a previous edit so they are not logged against the new record.
            this.ViewState["dtLog"] = null;
            txt_NewsPaperName.Enabled = true;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            string ErrMsg = "";

            objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
            // ReturnSelecteID fills ErrMsg by reference. With no row ticked, it passes an empty
            // string and shows its own prompt. The grid is rebound either way.
            objAdvMaster.DeleteAdvMaster(ReturnSelecteID(), ref ErrMsg);
            if (ErrMsg != "")
            {
                Message.ShowError(this, ErrMsg, "Error");
            }
            FillGrid();
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The toggle is driven by the text of menu item 2, including its leading space, so
            // that item must stay the filter entry.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[2].Text = " Filter Data";
                // Hiding the filter also clears the search text and rebinds unfiltered.
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }

    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding reapplies the current filter expression to the new page.
        FillGrid();
    }
    /// <summary>
    /// Builds a list of ticked ids from cell 3. For example, rows 12 and 15 give "12, 15, ", with a
    /// trailing separator.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chk;
        String strVals = "";
        Boolean Fsw = false;

        int index = 0;
        for (index = 0; index < GridView1.Rows.Count; index++)
        {
            chk = (CheckBox)GridView1.Rows[index].FindControl("chkItem");
            if (chk.Checked == true)
            {
                Fsw = true;
                strVals = strVals + GridView1.Rows[index].Cells[3].Text + ", ";
            }
        }
        if (Fsw == false)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }

        return strVals;
    }

    private void fillCombo(DropDownList dp)
    {
        dp.ID.ToString().ToLower();
    }

    /// <summary>
    /// Clears the entry form. Because it resets hdnAdvId, callers that load a record must set
    /// hdnAdvId after calling it.
    /// </summary>
    private void emptyFill()
    {
        txt_NewsPaperName.Text = "";
        txt_AdvDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        txt_AdvHeading.Text = "";
        txt_AdvDetails.Text = "";
        lnktxt_AdvScanDoc.Text = "";
        lnktxt_AdvScanDoc.NavigateUrl = "";
        txt_AdvScanDoc.Enabled = true;
        lblErrMsg.Text = "";
        lblErrMsg0.Text = "";
        hdnAdvId.Value = "0";
    }

    /// <summary>
    /// Copies objAdvMaster into the form, so CallFillAdvMaster must run first. The upload box is
    /// disabled, so btnSave_Click keeps the stored file name from the link text.
    /// </summary>
    private void callFill()
    {
        txt_NewsPaperName.Text = objAdvMaster.NewsPaperName;
        txt_AdvDate.Text = GlobalFunctions.FormatDate(objAdvMaster.AdvDate, 6);
        txt_AdvHeading.Text = objAdvMaster.AdvHeading;
        txt_AdvDetails.Text = objAdvMaster.AdvDetails;
        txt_AdvScanDoc.Enabled = false;
        lnktxt_AdvScanDoc.Text = Convert.ToString(objAdvMaster.AdvScanDoc);
        // create html bulder object  
        StringBuilder strBuild2 = new StringBuilder();
        // append text to it  
        strBuild2.Append("../fdm.aspx?fpath=");
        // fpath is the folder plus the stored name and fname the name alone, both passed through
        // General.EncodeData. A stored "abc_cv.pdf" gives fpath from
        // "/JobAdvertiseDoc/abc_cv.pdf".
        strBuild2.Append(General.EncodeData(Recr_DocPath + Convert.ToString(objAdvMaster.AdvScanDoc)));
        strBuild2.Append("&fname=");
        strBuild2.Append(General.EncodeData(Convert.ToString(objAdvMaster.AdvScanDoc)));
        lnktxt_AdvScanDoc.NavigateUrl = strBuild2.ToString();
        // mMode=1 opens the record read-only and switches to view 0.
        if (Convert.ToString(Request.QueryString["mMode"] ?? "") == "1")
        {
            LockView();
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Disables every input and builds the same download link as callFill, opening in a new window.
    /// This lets it work when called without callFill, as in Page_Load's id-0 branch.
    /// </summary>
    private void LockView()
    {
        txt_NewsPaperName.Enabled = false;
        txt_AdvDate.Enabled = false;
        txt_AdvHeading.Enabled = false;
        txt_AdvDetails.Enabled = false;
        txt_AdvScanDoc.Enabled = false;
        lnktxt_AdvScanDoc.Target = "_blank";
        lnktxt_AdvScanDoc.Text = Convert.ToString(objAdvMaster.AdvScanDoc);
        // create html bulder object  
        StringBuilder strBuild2 = new StringBuilder();
        // append text to it  
        strBuild2.Append("../fdm.aspx?fpath=");
        strBuild2.Append(General.EncodeData(Recr_DocPath + Convert.ToString(objAdvMaster.AdvScanDoc)));
        strBuild2.Append("&fname=");
        strBuild2.Append(General.EncodeData(Convert.ToString(objAdvMaster.AdvScanDoc)));
        lnktxt_AdvScanDoc.NavigateUrl = strBuild2.ToString();
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Also resets hdnAdvId to "0", so a following save sends AdvId 0 and is logged as Added.
        objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
        emptyFill();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Outside view does nothing here on the server; otherwise it returns to the list.
        if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
        {
        }
        else
        {
            MultiView1.ActiveViewIndex = 0;
            txtHFldMode.Value = "0";
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A theme can only be set during PreInit, before controls are created.
        this.Page.Theme = General.LoadTheme();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears the search so the new field starts unfiltered, then sorts ascending by the chosen
        // column's value.
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    /// <summary>
    /// Builds the record from the form and saves it. A date that Convert.ToDateTime cannot parse
    /// throws, and the catch redirects to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string strMsg = "";
        try
        {
            objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
            objAdvMaster.AdvId = Convert.ToInt32(hdnAdvId.Value);
            objAdvMaster.NewsPaperName = txt_NewsPaperName.Text;
            objAdvMaster.AdvDate = Convert.ToDateTime(txt_AdvDate.Text);
            objAdvMaster.AdvHeading = txt_AdvHeading.Text;
            objAdvMaster.AdvDetails = txt_AdvDetails.Text;
            
            if (txt_AdvScanDoc.FileName != "")
            {
                objAdvMaster.AdvScanDoc = txt_AdvScanDoc.FileName;
                FileInfo finfo = new FileInfo(txt_AdvScanDoc.FileName);
                // The existence check uses the plain upload name, before the random prefix is
                // added.
                if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, objAdvMaster.AdvScanDoc)) == true)
                {
                    Message.ShowError(this, Message.GetFileExistsError(txt_AdvScanDoc.FileName), "Error");
                    return;
                }
                else
                {
                    /* Validation for the file size and type */
                    objAdvMaster.AdvScanDoc = General.GetRandomString().ToString() + "_" + txt_AdvScanDoc.FileName;
                    strMsg = string.Empty;
                    DocOption docOption = new DocOption();
                    docOption.DocSize = DocOption.Size.MB;
                    docOption.DocExtensions = General.DocExtensions3;
                    docOption.DocLength = 100;
                    if (General.ValidateUploadDocument(txt_AdvScanDoc, objAdvMaster.AdvScanDoc, docOption, ref strMsg) == false)
                    {
                        Message.ShowError(this, strMsg, "Error");
                        return;
                    }
                }

                if (General.SaveFile_CreateDir(txt_AdvScanDoc, General.GetUserDataPath(Recr_DocPath, objAdvMaster.AdvScanDoc), ref strMsg) == false)
                {
                    Message.ShowError(this, strMsg, "Error");
                    return;
                }
            }
            else
            {
                // No new upload means the existing file name, shown in the link text, is kept.
                objAdvMaster.AdvScanDoc = lnktxt_AdvScanDoc.Text;
            }
            objAdvMaster.SaveAdvMaster(ref strMsg);

            // Save errors are reported through objAdvMaster.ex, which leads to the error page;
            // strMsg is not shown here.
            if (objAdvMaster.ex != null)
            {
                GlobalFunctions.gException = objAdvMaster.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            // hdnAdvId still holds the id from before the save, so AddLog sees 0 for a new record.
            AddLog();

            FillGrid();
            MultiView1.ActiveViewIndex = 0;
            txtHFldMode.Value = "0";
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Stores the record's current values as "old" rows before editing. Each row uses the control's
    /// ClientID, the same key AddLog passes for the new value.
    /// </summary>
    protected void AddPreviousLog()
    {
        this.ViewState["dtLog"] = null;

        DataTable dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Sources -> Job Posting - Social Media");

        // The descriptions use "Job Posting  : " with two spaces, the exact text AddLog searches
        // for when it renames them.
        SettingsLog.InsertUpdateDt(dt, "Job Posting  : " + txt_NewsPaperName.Text.Trim() + ", Date", txt_AdvDate.ClientID, txt_AdvDate.Text
                                          , "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Job Posting  : " + txt_NewsPaperName.Text.Trim() + ", Heading Appeared", txt_AdvHeading.ClientID, txt_AdvHeading.Text.Trim()
                                          , "I", "2");
        // Added last on purpose: AddLog reads the old posting name from the table's last row.
        SettingsLog.InsertUpdateDt(dt, "Job Posting", txt_NewsPaperName.ClientID, txt_NewsPaperName.Text
                                          , "I", "2");

        
        this.ViewState["dtLog"] = dt;
    }

    protected void AddLog()
    {
        DataTable dt = new DataTable();
        // Uses the stored old values after a row was opened; otherwise starts a fresh table.
        if (this.ViewState["dtLog"] != null)
        {
            dt = (DataTable)this.ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Sources -> Job Posting - Social Media");
        }
        StringBuilder strLogDesc = new StringBuilder();

        // Val turns a missing or non-numeric id into 0, which is treated as a new record. That
        // gives one row such as "Job Posting : Campus Drive, Date : <date>, Added", with the
        // heading part only when it is not blank.
        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnAdvId.Value)) == 0)
        {
            strLogDesc.Append("Job Posting : ");
            strLogDesc.Append(txt_NewsPaperName.Text.Trim());

            strLogDesc.Append(", Date : ");
            strLogDesc.Append(txt_AdvDate.Text.Trim());

            if (txt_AdvHeading.Text.Trim() != "")
            {
                strLogDesc.Append(", Heading Appeared : ");
                strLogDesc.Append(txt_AdvHeading.Text);
            }

            strLogDesc.Append(", Added");
            SettingsLog.InsertUpdateDt(dt, strLogDesc.ToString(), "Recruitment", "Sources -> Job Posting - Social Media"
                                          , "C", "1");
        }
        else
        {
            // Update: adds the new values under the same ClientIDs used by AddPreviousLog.
            SettingsLog.InsertUpdateDt(dt, "Date", txt_AdvDate.ClientID, txt_AdvDate.Text
                                              , "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Heading Appeared", txt_AdvHeading.ClientID, txt_AdvHeading.Text.Trim()
                                              , "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Job Posting", txt_NewsPaperName.ClientID, txt_NewsPaperName.Text
                                              , "U", "2");

            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Replaces the old posting name in every description with the current one,
                    // taking the old name from the last row's oldValue (the posting-name row when
                    // the table came from AddPreviousLog).
                    dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("Job Posting  : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "Job Posting  : " + txt_NewsPaperName.Text);
                }
            }
        }

        saveSettingsLog(dt);
    }
    /// <summary>
    /// Writes each log row that has a new value as one UserWebLog entry, stamped with the current
    /// employee, user type 2, the current time and the client IP.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                // Rows with no new value are dropped before writing.
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();

                DataRow[] dr = dt.Select();
                if (dr != null)
                {
                    UserWebLog objSave = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objSave.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objSave.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objSave.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objSave.Emp_code = General.GetCurrentEmp();
                        objSave.UserType = 2;
                        objSave.LogDate = General.getDateTimeNow();
                        // Val turns a non-numeric ActionId into 0.
                        objSave.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objSave.UserIP = Request.UserHostAddress;
                        objSave.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    private void FillGrid()
    {
        try
        {
            objAdvMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
            // Points SqlDataSource1 at the list query; the filter below is applied on top of the
            // returned rows.
            AdvMaster.FillListAdvMaster(ref SqlDataSource1, Convert.ToString(Session["Provider"]));

            // A filter is applied only when both a search text and a field are set.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue == "advdate")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        // A date search becomes an exact match such as "advdate = #<text>#"; text
                        // that is not a date removes the filter.
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception)
        {
            // On any error the filter is cleared, but the grid is not rebound here.
            SqlDataSource1.FilterExpression = "";
        }
    }
}
