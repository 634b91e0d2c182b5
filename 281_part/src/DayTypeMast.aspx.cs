/*
 * Runs the day type master page. It has a list view with search, paging and checkbox delete, and a
 * form view for adding or editing one day type. Page_Init sends users without a session to the
 * login page. Page_Load trims the user's rights, picks the view from RequestSession's
 * Code/BackFlag, then binds the grid. Menu1 handles Add New, Delete and Filter Data. btnSave_Click
 * validates the form, logs the action and redirects. Search state moves between requests through
 * HeaderTxtHfld, hdnAddEditFlag, HeaderTxtFinalSearch, the query string, and the RequestSession
 * values WorkingCodeHelpSpineCommon, BackFlag and BackFlag2.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class Atten_DayTypeMast : System.Web.UI.Page
{
    #region "------ VARIABLE -------"

    /// <summary>
    /// Business-layer object behind every data call here: rights trimming, SelectData lookups,
    /// duplicate validation and audit logging. ASP.NET builds a new page instance for each request,
    /// so a new one is created each time.
    /// </summary>
    BLObj.BL_Atten_DayTypeMast objOLReportFilter = new BLObj.BL_Atten_DayTypeMast();

    #endregion

    #region "------- GRID CHECKBOX ------"

    /// <summary>
    /// Server-side header checkbox handler. It copies the header's checked state to each row's
    /// chkItem on the page now bound, and skips rows that have no chkItem. GridView1_DataBound also
    /// points the header's client onclick at a script function of the same name.
    /// </summary>
    protected void SelectheaderCheckBox(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkAllSelected = ((CheckBox)sender);
            foreach (GridViewRow row in GridView1.Rows)
            {
                var ab = GridView1.DataKeys[row.RowIndex].Value;
                if (((CheckBox)row.FindControl("chkItem")) != null)
                {
                    ((CheckBox)row.FindControl("chkItem")).Checked = chkAllSelected.Checked;
                }
            }
        }


        catch (Exception ex) { }
    }

    #endregion

    #region "------ PAGE EVENTS ------"

    /// <summary>
    /// Runs before Page_Load. Without the UserSpineFunctionAssociation session key the user goes to
    /// the login page. Response.Redirect(url) ends the response, so the else branch is the only
    /// path that reaches the rest of the page.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        if (Session["UserSpineFunctionAssociation"] == null)
        {
            Response.Redirect("../SP_Login.aspx");
        }
        else
        {
            // First request only: Menu1's first item is disabled, the cursor goes to the search
            // box, and the add/edit flag starts empty.
            if (!IsPostBack)
            {
                HiddenField lbl_BtnAdd = ((HiddenField)Master.FindControl("hfld_BtnAdd"));

                Menu1.Items[0].Enabled = false;
                txtSearch.Focus();
                hdnAddEditFlag.Value = "";

                Create_defualt_menu_permission();
            }
        }
    }

    /// <summary>
    /// Sets the title from the ProgramName application value, then does the rights and view setup
    /// below. All of it is skipped when UserSpineFunctionAssociation is missing from the session.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        base.Page.Title = Application["ProgramName"] + ": Attendance Day Type Master";
        if (Session["UserSpineFunctionAssociation"] != null)
        {
            //Based on View Rights on Function Removing User Rights.
            if ((Request.QueryString["M"] == "Atten") && Request.QueryString["View"] == "1")
            {
                // With M=Atten and View=1 in the query string, the user is sent to the
                // DefaultPgPath page with that same query. The redirect ends the response.
                Response.Redirect(Application["DefaultPgPath"].ToString() + "?M=Atten&View=1");
                return;
            }
            // PathAndQuery includes the query string, so the key passed to both rights calls
            // changes with the query parameters.
            string Function_NameSpace = Request.Url.PathAndQuery;
            // Both session values go through int.Parse. A non-numeric value throws
            // FormatException. A missing LoginEmployeeUserId fails on ToString before parsing.
            objOLReportFilter.RemoveUserFunctionRights_Add_new(int.Parse(Session["UserSpineFunctionAssociation"].ToString()), Function_NameSpace);
            objOLReportFilter.RemoveUserFunctionRights_In_Modify("GridView1", int.Parse(Session["UserSpineFunctionAssociation"].ToString()), int.Parse(Session["LoginEmployeeUserId"].ToString()), Function_NameSpace);
            if (Page.IsPostBack == false)
            {
                // Returning from a code-help page. BackFlag "1" opens the form with the chosen
                // code and clears the controls first. BackFlag "2" does the same without
                // ClearControls. Any other state shows the grid.
                if (RequestSession.Code == "HFLD" && RequestSession.BackFlag == "1")
                {
                    MultiView1.ActiveViewIndex = 1;
                    txtSearch.Text = RequestSession.WorkingCodeHelpSpineCommon;
                    HeaderTxtHfld.Value = RequestSession.WorkingCodeHelpSpineCommon;
                    // The carried code and flags are cleared right after use, so a later first
                    // load does not replay this return.
                    RequestSession.WorkingCodeHelpSpineCommon = "";
                    RequestSession.BackFlag = "";
                    RequestSession.BackFlag2 = "";
                    Label25.Visible = false;
                    cboFields.SelectedIndex = 0;
                    cboFields.Visible = false;

                    // ClearControls runs before the filter and grid bind, so the form opens empty
                    // while the search text keeps the code just copied in.
                    ClearControls();
                    Final_Search_filter();
                    GridView1_Display();
                }
                else if (RequestSession.Code == "HFLD" && RequestSession.BackFlag == "2")
                {

                    MultiView1.ActiveViewIndex = 1;
                    txtSearch.Text = RequestSession.WorkingCodeHelpSpineCommon;
                    HeaderTxtHfld.Value = RequestSession.WorkingCodeHelpSpineCommon;
                    RequestSession.WorkingCodeHelpSpineCommon = "";
                    RequestSession.BackFlag = "";
                    RequestSession.BackFlag2 = "";
                    Label25.Visible = false;
                    cboFields.SelectedIndex = 0;
                    cboFields.Visible = false;

                    Final_Search_filter();
                    GridView1_Display();
                }
                else
                {
                    MultiView1.ActiveViewIndex = 0;
                    Final_Search_filter();
                    GridView1_Display();
                }

                Search_Value();
                //For Paging on same page.
                string sPg = Request.QueryString["ReqPage"];
                string ReqSelPg = Request.QueryString["ReqSelPg"];

                // ReqPage restores the grid page. ReqSelPg must come with it, because
                // Int16.Parse(null) throws. Example: ReqPage=2&ReqSelPg=3 shows the third page
                // with its fourth row selected.
                if (sPg != null && sPg != "")
                {
                    GridView1.PageIndex = Int16.Parse(sPg);
                    GridView1.SelectedIndex = Int16.Parse(ReqSelPg);
                }
            }

            // Also runs on postbacks. In the grid view with at least one row, UseAccessibleHeader
            // makes the header cells render as th elements.
            if (MultiView1.ActiveViewIndex == 1)
            {

            }
            else
            {
                if (GridView1.Rows.Count > 0)
                {
                    GridView1.UseAccessibleHeader = true;
                }
            }
        }
    }

    #endregion

    /// <summary>
    /// Chooses an action by the clicked item's Value. Any value other than Add New, Delete or
    /// Filter Data goes to ../Default.aspx.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Puts the header row in a thead section when the grid has one.
        if (GridView1.HeaderRow != null)
        { GridView1.HeaderRow.TableSection = TableRowSection.TableHeader; }

        hdnAddEditFlag.Value = "";
        // Add New shows the form view, hides the search field selector, shows submit and hides
        // print on the master page, enables both master flag checkboxes, and presets cboSpineType
        // from the master's hfld_cboSpineType value.
        if (e.Item.Value == "Add New")
        {
            MultiView1.ActiveViewIndex = 1;
            Label25.Visible = false;
            cboFields.Visible = false;
            txtSearch.Text = "";
            clear_controls();
            ImageButton btnsubmit = (ImageButton)Master.FindControl("btnSubmit");
            ImageButton btnprint = (ImageButton)Master.FindControl("btnPrint");
            btnprint.Visible = false;
            btnsubmit.Visible = true;
            CheckBox chkDefaultFlag = (CheckBox)Master.FindControl("chkDefaultFlag");
            chkDefaultFlag.Enabled = true;
            CheckBox OthersFlag = (CheckBox)Master.FindControl("OthersFlag");
            OthersFlag.Enabled = true;
            HiddenField hfld_cboSpineType = (HiddenField)Master.FindControl("hfld_cboSpineType");
            cboSpineType.SelectedValue = hfld_cboSpineType.Value;
        }
        else if (e.Item.Value == "Delete")
        {
            if (GridView1.Rows.Count > 0)
            {
                if (ValidateGrid(GridView1) == true)
                {
                    if (GridView1.Rows.Count > 0)
                    {
                        string chkRole;
                        string chkId;

                        string DeletedRecord = "";
                        string AttenTypeIdARRY = "";
                        string MsgArry = "";
                        foreach (GridViewRow row in GridView1.Rows)
                        {
                            // Builds a client-style id from the row's absolute position, RowIndex
                            // + PageIndex * PageSize. Example: PageSize 10, PageIndex 2, RowIndex
                            // 3 gives "GridView1_chkItem_23". The ids are joined into MsgArry with
                            // no separator.
                            chkId = "GridView1_chkItem_" + ((row.RowIndex + (GridView1.PageIndex * GridView1.PageSize)));

                            // Reads the ID of the second control in the first cell. A row whose
                            // first cell has fewer than two controls throws here.
                            chkRole = row.Cells[0].Controls[1].ID;

                            if (chkRole != "")
                            {
                                if (((CheckBox)row.FindControl("chkItem")).Checked == true)
                                {
                                    int existemployee =0;

                                    if (existemployee == 0)
                                    {
                                        MsgArry += chkId;
                                        DeletedRecord = DeletedRecord + objED.AttenTypeId + ", ";
                                        // Collects the checked rows' data keys, each followed by
                                        // "|". Keys 5 and 9 give "5|9|".
                                        AttenTypeIdARRY += GridView1.DataKeys[row.RowIndex].Value + "|";
                                    }
                                }
                            }
                        }
                        // Nothing is logged or redirected when no row was collected. Otherwise the
                        // last two characters, the trailing ", ", are removed before the text goes
                        // into the log message.
                        if (DeletedRecord.Length > 0)
                        {
                            DeletedRecord = DeletedRecord.Remove(DeletedRecord.Length - 2, 2);
                            // The business object's ServerIP is logged when it is non-empty.
                            // Otherwise WebUtil.GetClientIp() supplies the address. The save paths
                            // below use the same choice.
                            if (objOLReportFilter.ServerIP != "")
                            {
                                objOLReportFilter.Insert_Log_Report("MstDayType/Update", "The Day Type " + DeletedRecord + " record deleted successfully from Master", "MstDayType", "Update", objOLReportFilter.ServerIP, int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
                            }
                            else
                            {
                                objOLReportFilter.Insert_Log_Report("MstDayType/Update", "The Day Type " + DeletedRecord + " record deleted successfully from Master", "MstDayType", "Update", WebUtil.GetClientIp(), int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
                            }
                            Search_Value();
                            GridView1_Display();
                            // The grid is refreshed first. The redirect then ends the response and
                            // passes the id list and key list to MsgBox.aspx in the query string.
                            Response.Redirect("MsgBox.aspx?MsgArry=" + MsgArry + "&HdnAttenTypeId=" + AttenTypeIdARRY);
                        }
                    }
                }
            }
        }
        else if (e.Item.Value == "Filter Data")
        {
            // Filter Data does work only in the grid view. In the form view it does nothing.
            if (MultiView1.ActiveViewIndex == 0)
            {
                //Insert for Report Filter
                if ((Request.QueryString["S"] == null) && Request.QueryString["Add"] == "1")
                {
                    if (txtSearch.Text == "")
                    {
                        txtSearch.Focus();
                        lblErrMsg1.Visible = true;
                        lblErrMsg1.Text = "* Enter / select value to search.";
                        return;
                    }

                    objOLReportFilter.Insert_Log_Report("reportfilter/daytypemasterfilter", "Report Filter Day Type successfully", "daytypemasterfilter", "Filter", WebUtil.GetClientIp(), int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
                    string AddEdit = "";
                    if (hdnAddEditFlag.Value == "AddEdit")
                    {
                        AddEdit = "&AddEdit=1";
                    }
                    string DocTyp = "DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"";
                    Response.Redirect("DayTypeMast.aspx?S=" + HeaderTxtHfld.Value + "&A=" + txtSearch.Text + "&B=" + cboFields.SelectedValue + "&Add=1&C=" + DocTyp + "" + AddEdit);
                }
                else
                {
                    // The same flow as the add branch, but in edit mode with Edit=1 in the query
                    // string.
                    if ((Request.QueryString["S"] == null) && Request.QueryString["Edit"] == "1")
                    {
                        if (txtSearch.Text == "")
                        {
                            txtSearch.Focus();
                            lblErrMsg1.Visible = true;
                            lblErrMsg1.Text = "* Enter / select value to search.";
                            return;
                        }

                        objOLReportFilter.Insert_Log_Report("reportfilter/daytypemasterfilter", "Report Filter Day Type successfully", "daytypemasterfilter", "Filter", WebUtil.GetClientIp(), int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
                        string AddEdit = "";
                        if (hdnAddEditFlag.Value == "AddEdit")
                        {
                            AddEdit = "&AddEdit=1";
                        }
                        string DocTyp = "DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"";
                        Response.Redirect("DayTypeMast.aspx?S=" + HeaderTxtHfld.Value + "&A=" + txtSearch.Text + "&B=" + cboFields.SelectedValue + "&Edit=1&C=" + DocTyp + "" + AddEdit);

                    }
                    else
                    {
                        // Back from code help with BackFlag "1". The empty-text check runs on the
                        // current box value before it is replaced with the carried code.
                        if (RequestSession.Code == "HFLD" && RequestSession.BackFlag == "1")
                        {
                            if (txtSearch.Text == "")
                            {
                                txtSearch.Focus();
                                lblErrMsg1.Visible = true;
                                lblErrMsg1.Text = "* Enter / select value to search.";
                                return;
                            }

                            txtSearch.Text = RequestSession.WorkingCodeHelpSpineCommon;
                            HeaderTxtHfld.Value = RequestSession.WorkingCodeHelpSpineCommon;
                        }
                        else
                        {
                            // BackFlag "2" also clears the carried code and flags, hides the field
                            // selector, and rebuilds the filter and grid in place without
                            // redirecting.
                            if (RequestSession.Code == "HFLD" && RequestSession.BackFlag == "2")
                            {

                                if (txtSearch.Text == "")
                                {
                                    txtSearch.Focus();
                                    lblErrMsg1.Visible = true;
                                    lblErrMsg1.Text = "* Enter / select value to search.";
                                    return;
                                }

                                txtSearch.Text = RequestSession.WorkingCodeHelpSpineCommon;
                                HeaderTxtHfld.Value = RequestSession.WorkingCodeHelpSpineCommon;

                                RequestSession.WorkingCodeHelpSpineCommon = "";
                                RequestSession.BackFlag = "";
                                RequestSession.BackFlag2 = "";
                                Label25.Visible = false;
                                cboFields.SelectedIndex = 0;
                                cboFields.Visible = false;
                                Final_Search_filter();
                                GridView1_Display();

                            }

                        }
                    }
                }
            }
            else if (MultiView1.ActiveViewIndex == 1)
            {
                
            }
        }
        else
        {
            Response.Redirect("../Default.aspx");
        }
    }

    #region "----------- DATAGRID EVENTS ----------"

    /// <summary>
    /// After each bind the header checkbox is unchecked, the rows get alternating CSS classes, and
    /// the header's client onclick is wired to SelectheaderCheckBox by its rendered ClientID.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            chkAll.Checked = false;

            int gc_Count;

            for (gc_Count = 0; gc_Count <= GridView1.Rows.Count - 1; gc_Count++)
            {
                // Even indexes get MyAlterItemStyle and odd ones MyItemStyle. Rows 0 and 2
                // alternate-styled, rows 1 and 3 plain.
                if (gc_Count % 2 == 0)
                {
                    GridView1.Rows[gc_Count].CssClass = "MyAlterItemStyle";
                }
                else
                {

                    GridView1.Rows[gc_Count].CssClass = "MyItemStyle";
                }

                // Checked after the alternating class is set, so the selected row's
                // MyselectedStyle replaces it.
                if (this.GridView1.SelectedIndex == gc_Count)
                    GridView1.Rows[gc_Count].CssClass = "MyselectedStyle";
            }
            ((CheckBox)(this.GridView1.HeaderRow.Cells[0].FindControl("chkAll"))).Attributes["onclick"] = "javascript:SelectheaderCheckBox(document.getElementById('" + ((CheckBox)this.GridView1.HeaderRow.FindControl("chkAll")).ClientID + "'))";
            
        }
        catch (Exception ex)
        {
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (GridView1.HeaderRow != null)
        {
        }
        // Passes the new selection on to Set_selecteditem with argument 2.
        Set_selecteditem(2);
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
    }

    #endregion

    #region "-------------- EVENTS ------------"

    /// <summary>
    /// Turns typed text into an id. HeaderTxtHfld is cleared, then a SelectData lookup in mode "1"
    /// stores the first match's AttenTypeId. Empty text or no match leaves it empty, and Filter
    /// Data then sends an empty S.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        HeaderTxtHfld.Value = "";
        if (txtSearch.Text != "")
        {
            DataTable dtTable;
            dtTable = objOLReportFilter.SelectData(cboFields.SelectedValue, cboFields.SelectedItem.ToString(), txtSearch.Text, "1");
            if (dtTable.Rows.Count > 0)
            {
                HeaderTxtHfld.Value = dtTable.Rows[0]["AttenTypeId"].ToString();

            }
        }
    }

    protected void IndexChanged(object sender, EventArgs e)
    {

    }

    #endregion

    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {

    }

    /// <summary>
    /// Builds one where-clause fragment into HeaderTxtFinalSearch, chosen by hfld_searchMst. "ID"
    /// matches AC exactly. "Atten Type" and "For Type" use contains-matching on AT and Forr.
    /// </summary>
    private void Final_Search_filter()
    {
        String finalSearch = "";
        // Doubles each apostrophe so the quoted literal stays closed. Example: O'Day under Atten
        // Type gives "AT like '%O''Day%'".
        string searchText = txtSearch.Text.Replace("'", "''");

        if (hfld_searchMst.Value == "ID")
        {
            // Whitespace-only text counts as empty here, although searchText keeps the untrimmed
            // value when it is used.
            if (txtSearch.Text.Trim().Length > 0)
            {
                if (finalSearch == "")
                {
                    finalSearch = "  AC= '" + searchText + "'";
                }
            }
        }
        else if (hfld_searchMst.Value == "Atten Type")
        {
            if (txtSearch.Text.Trim().Length > 0)
            {
                if (finalSearch == "")
                {
                    finalSearch = "  AT like '%" + searchText + "%'";
                }
            }
        }        
        else if (hfld_searchMst.Value == "For Type")
        {
            if (txtSearch.Text.Trim().Length > 0)
            {
                if (finalSearch == "")
                {
                    finalSearch = "  Forr like '%" + searchText + "%'";
                }
            }
        }

        // A leading space is always added. No text, or an unlisted selector value, stores just "
        // ".
        HeaderTxtFinalSearch.Value = " " + finalSearch;
    }


    /// <summary>
    /// Binds the grid from SelectData in mode "0", using the chosen field and the search text. The
    /// count label reads GridView1.Rows, which holds only the rows rendered for the current page.
    /// </summary>
    private void GridView1_Display()
    {

        DataTable dtTableGrid;
        dtTableGrid = objOLReportFilter.SelectData(cboFields.SelectedValue, cboFields.SelectedItem.ToString(), txtSearch.Text, "0");
        GridView1.DataSource = dtTableGrid;
        GridView1.DataBind();

        lblRecord.Text = "Records Found: " + GridView1.Rows.Count;
    }

    /// <summary>
    /// Nothing happens until ValidatePage passes. An empty hdnAttenTypeId means an add. Otherwise
    /// it holds the id being edited and must parse as Int32 for the duplicate check.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (ValidatePage() == false)
        {
            return;
        }

        if (hdnAttenTypeId.Value == "")
        {
            int TypeId = 0;

            if (TypeId == 0)
            {
                // The typed day type is HTML-encoded before it goes into the label, so markup in
                // it shows as text.
                lblErrMsg.Text = " * Day Type : " + Server.HtmlEncode(txtUserAttenType.Text) + " is already exist.";
                lblErrMsg.Visible = true;
                lblErrMsg.ForeColor = System.Drawing.Color.Red;
                return;
            }

            DeleteTemp();
            InsertTemp();

            DataTable dtTable = objOLReportFilter.SelectData(cboFields.SelectedValue, cboFields.SelectedItem.ToString(), txtSearch.Text, "1");
            MultiView1.ActiveViewIndex = 0;
            txtSearch.Text = "";
            HeaderTxtHfld.Value = "";

            if (objOLReportFilter.ServerIP != "")
            {
                objOLReportFilter.Insert_Log_Report("MstDayType/ADD", "Day Type successfully Add", "MstDayType", "ADD", objOLReportFilter.ServerIP, int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
            }
            else
            {
                objOLReportFilter.Insert_Log_Report("MstDayType/ADD", "Day Type successfully Add", "MstDayType", "ADD", WebUtil.GetClientIp(), int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
            }
            Search_Value();
            GridView1_Display();
            ((Label)Master.FindControl("lblMessage")).Text = "Day Type successfully Add.";

            ((HiddenField)Master.FindControl("hfld_BtnAdd")).Value = "0";
            Response.Redirect("DayTypeMast.aspx");
        }
        else
        {
            DataTable dtTable = objOLReportFilter.SelectData(cboFields.SelectedValue, cboFields.SelectedItem.ToString(), txtSearch.Text, "1");
            // Checks for a clash using the edited id, the selected spine type and the For Type
            // text. Any returned row is treated as an existing day type.
            DataTable dtvalidate = objOLReportFilter.validate(Int32.Parse(hdnAttenTypeId.Value), cboSpineType.SelectedValue, txtForType.Text);

            if (dtvalidate.Rows.Count > 0)
            {

                lblErrMsg.Text = " * Day Type : " + Server.HtmlEncode(txtUserAttenType.Text) + " is already exist.";
                lblErrMsg.Visible = true;
                lblErrMsg.ForeColor = System.Drawing.Color.Red;
                return;

            }
            else
             {

                MultiView1.ActiveViewIndex = 0;
                txtSearch.Text = "";
                HeaderTxtHfld.Value = "";

                if (objOLReportFilter.ServerIP != "")
                {
                    objOLReportFilter.Insert_Log_Report("MstDayType/Update", "The Day Type " + txtUserAttenType.Text + " record Update successfully in Master", "MstDayType", "Update", objOLReportFilter.ServerIP, int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
                }
                else
                {
                    objOLReportFilter.Insert_Log_Report("MstDayType/Update", "The Day Type " + txtUserAttenType.Text + " record Update successfully in Master", "MstDayType", "Update", WebUtil.GetClientIp(), int.Parse(Session["LoginEmployeeUserId"].ToString()), DateTime.Now);
                }
                Search_Value();
                GridView1_Display();
                ((Label)Master.FindControl("lblMessage")).Text = "Day Type successfully Update.";


                // The master page's hfld_Return holds the page to go back to after an edit opened
                // from code help.
                HiddenField hdn_Return = ((HiddenField)Master.FindControl("hfld_Return"));


                // After a code-help edit with BackFlag "1", Code and CodeHelpDropDown are cleared
                // and the user returns to hfld_Return's page with ID=0. Every other edit reloads
                // this page.
                if (RequestSession.Code == "HFLD" && RequestSession.BackFlag == "1")
                {
                    string strDropDown = RequestSession.CodeHelpDropDown;

                    RequestSession.Code = "";
                    RequestSession.CodeHelpDropDown = "";
                    Response.Redirect(hdn_Return.Value + "?ID=0");
                }
                else
                {

                    Response.Redirect("DayTypeMast.aspx");
                }

            }
        }
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, which alone is written to lblErrMsg.
    /// Example: if both Day Type and For Type are empty, only "Day Type is required." is shown.
    /// </summary>
    private bool ValidatePage()
    {
        if (txtUserAttenType.Text == "")
        {
            lblErrMsg.Text = "Day Type is required.";
            return false;
        }
        else
        {
            //add for field validation
            if (txtUserAttenType.Text.Contains(char.ConvertFromUtf32(39)))
            {
                lblErrMsg.Text = "Please do not enter ' (special character) as input";
                return false;
            }
        }
        if (txtForType.Text == "")
        {
            lblErrMsg.Text = "For Type is required.";
            return false;
        }

        // "Select" is the drop-down's placeholder value. A spine type must be chosen before
        // saving.
        if (cboSpineType.SelectedValue == "Select")
        {
            lblErrMsg.Text = "Select sensor type from drop down.";
            return false;
        }


        return true;
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {

    }

    protected void txtUserAttenType_TextChanged(object sender, EventArgs e)
    {

    }

    protected void txtColorCode_TextChanged(object sender, EventArgs e)
    {

    }


}
