/*
 * Runs the web page where leave encashment rules are listed, filtered, added, edited and deleted,
 * one rule per leave type. Grid data comes from a LeaveAdjustment object that binds
 * SqlDataSource1, and the search box or field list then narrows it with a FilterExpression or a
 * sort. Selecting a row loads that rule into the form in edit mode, while the Add New menu opens
 * the same form offering only leave types that have no rule yet. Two hidden fields carry state
 * across postbacks: hdnIsAdd marks add ("0") or edit ("1"), and HiddenField1 marks whether the
 * filter panel is open. Saving writes the rule, then logs the form's old and new values through a
 * table kept in ViewState.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using HRLeave;
using SpineCommon;

public partial class Leave_LeaveEncashmentRule : System.Web.UI.Page
{
    /// <summary>
    /// A new page instance serves each request, so this field holds nothing from earlier postbacks;
    /// each handler that needs it creates a fresh LeaveAdjustment from the session's "Provider"
    /// value first.
    /// </summary>
    LeaveAdjustment objLeaveEnchRule = null;

    /// <summary>
    /// Grid column positions: 0 is the row checkbox, 1 the edit template, and 2 onward the rule
    /// values. The leave type read from column 2 is the key used for select and delete, and the
    /// literal indexes 3 to 8 in the row formatting match these constants.
    /// </summary>
    const int CCHK = 0;
    const int CEDITTEMPLATE = 1;
    const int CLEAVETYPE = 2;
    const int CMAXENCHVAL = 3;
    const int CMINENCHVAL = 4;
    const int CINSTINYEAR = 5;
    const int CMINBALMAINTAIN = 6;
    const int CMINLEAVEUSEDINCURRYEAR = 7;
    const int CSERVICECOMPLETEDINMONTHS = 8;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so any text shown comes only from the current
        // postback.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            try
            {
                // A result of 0 stops the first load here, leaving the grid unbound and the views
                // unset.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;

                General.ValidateRoleEmp("3,5");
                // A missing "mnusr" query value becomes an empty string rather than null before
                // the title lookup.
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                GridView1.PageSize = General.GridPageSize;
                LoadDataInGridView();
                MultiViewLeaveEnchRule.SetActiveView(vwGrid);
            }
            catch (Exception ex)
            {
                ReturnToErrorPage(ex);
            }
        }
    }

    private void Page_PreInit(Object sender, System.EventArgs e)
    {
        // ASP.NET accepts Page.Theme only during PreInit, which is why the theme is applied in
        // this handler.
        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Any exception here, including a value column that cannot be parsed, sends the user to
        // the error page.
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right; //Leave EncashMent Value 
                e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right; //No of Instances In a year
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right; //Minimum Balance To be Maintain
                e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right; //Minimum Leave Used In current year
                e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right; //Service Completed In months
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right; //Leave EncashMent Value 

                // An empty or null cell renders as "&nbsp;", which Convert.ToDecimal cannot parse.
                // The minimum value is shown as 0.00 in that case.
                if (e.Row.Cells[4].Text != "&nbsp;")
                { e.Row.Cells[4].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[4].Text)); }
                else
                { e.Row.Cells[4].Text = "0.00"; }

                e.Row.Cells[3].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[3].Text));
                e.Row.Cells[6].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[6].Text));
                // Val reads only the leading number and gives 0 for text it cannot parse, so these
                // two columns never throw here. Columns 3 and 6 above would throw on "&nbsp;".
                e.Row.Cells[7].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[7].Text));
                e.Row.Cells[8].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[8].Text));

            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                if (cboFields.Items.Count == 0)
                {
                    // Walks the header cells from last to first and inserts each match at index 0,
                    // so the list ends in left-to-right column order. For example, with LeaveType
                    // in cell 2 and MaxEnchVal in cell 3, MaxEnchVal is inserted first and then
                    // pushed down by LeaveType. The list is built only while it is empty, and
                    // MinEnchVal has no case, so it cannot be chosen for search or sort.
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "leavetype":
                                cboFields.Items.Insert(0, "Leave Type");
                                cboFields.Items[0].Value = "LeaveType";
                                break;

                            case "maxenchval":
                                cboFields.Items.Insert(0, "Max. Encashment Day(s) in One Application");
                                cboFields.Items[0].Value = "MaxEnchVal";
                                break;

                            case "instinyear":
                                cboFields.Items.Insert(0, "No. of Instance in Yr.");
                                cboFields.Items[0].Value = "InstInYear";
                                break;

                            case "minbalmaintain":
                                cboFields.Items.Insert(0, "Min.Balance to be Maintained");
                                cboFields.Items[0].Value = "MinBalMaintain";
                                break;

                            case "minleaveusedincurryear":
                                cboFields.Items.Insert(0, "Min. Leave Used required in Current Year");
                                cboFields.Items[0].Value = "MinLeaveUsedinCurrYear";
                                break;

                            case "servicecompletedinmonths":
                                cboFields.Items.Insert(0, "No. of Months Service Completed required");
                                cboFields.Items[0].Value = "ServiceCompletedInMonths";
                                break;
                        }
                    }
                }

                // The header text is replaced after the field list is built, because the switch
                // above matches the raw data field names that these labels overwrite.
                e.Row.Cells[CLEAVETYPE].Text = "Leave Type";
                e.Row.Cells[CMAXENCHVAL].Text = "Max. Encashment Day(s) in One Application";
                e.Row.Cells[CINSTINYEAR].Text = "No. of Instance In Year";
                e.Row.Cells[CMINBALMAINTAIN].Text = "Min. Balance Maintain";
                e.Row.Cells[CMINENCHVAL].Text = "Min. Encashment Day(s) in One Application";
                e.Row.Cells[CMINLEAVEUSEDINCURRYEAR].Text = "Min. Leave Used required in Current Year";
                e.Row.Cells[CSERVICECOMPLETEDINMONTHS].Text = "No. of Months Service Completed required";

                e.Row.Cells[CCHK].Width = new Unit(3, UnitType.Percentage);
                e.Row.Cells[CEDITTEMPLATE].Width = new Unit(3, UnitType.Percentage);

                e.Row.Cells[CLEAVETYPE].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[CMAXENCHVAL].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[CINSTINYEAR].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[CMINBALMAINTAIN].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[CMINENCHVAL].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[CMINLEAVEUSEDINCURRYEAR].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[CSERVICECOMPLETEDINMONTHS].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[CMAXENCHVAL].Style.Add("text-align", "right");
                e.Row.Cells[CMINENCHVAL].Style.Add("text-align", "right");
                e.Row.Cells[CINSTINYEAR].Style.Add("text-align", "right");
                e.Row.Cells[CMINBALMAINTAIN].Style.Add("text-align", "right");
                e.Row.Cells[CMINLEAVEUSEDINCURRYEAR].Style.Add("text-align", "right");
                e.Row.Cells[CSERVICECOMPLETEDINMONTHS].Style.Add("text-align", "right");
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Reruns the search so the current search text is applied again after the grid moves to
        // another page.
        FilterGridBySearchText();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            // Shows the empty-state message when the bound source, after any filter, gives no rows
            // on the current page.
            if (GridView1.Rows.Count > 0)
                lblMsg.Text = "";
            else
                lblMsg.Text = "No details available";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Marks edit mode before the form is filled; SetValuesInContorls reads this flag to
            // build a single-item leave type list.
            hdnIsAdd.Value = "1";
            ClearFormControls();
            // The leave type text in column 2 is the rule's key and is passed on to load that
            // rule's stored values.
            SetValuesInContorls(GridView1.SelectedRow.Cells[CLEAVETYPE].Text);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool blnCancel;
        string strError;
        try
        {
            // Records whether at least one delete succeeded; only then is the grid reloaded.
            blnCancel = false;
            if (e.Item.Text.Trim() == "Add New")
            {
                // Sets add mode before filling the leave type list, and the list is filled before
                // ClearFormControls so index 0 is selected in the new items.
                hdnIsAdd.Value = "0";
                FillComboLeaveType(hdnIsAdd.Value == "0");
                ClearFormControls();
                MultiViewLeaveEnchRule.SetActiveView(vwForm);
                pnlFilter.Visible = false;
                pnlMenuWithFilter.Visible = false;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                strError = "";
                try
                {
                    objLeaveEnchRule = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
                    // Rows whose checkbox is disabled are skipped entirely, and each checked,
                    // enabled row is deleted one at a time by its leave type key.
                    for (int intLoop = 0; intLoop < GridView1.Rows.Count; intLoop++)
                    {
                        CheckBox chkItem = (CheckBox)GridView1.Rows[intLoop].FindControl("chkItem");

                        if (chkItem.Enabled == true)
                        {
                            if (chkItem.Checked == true)
                            {
                                objLeaveEnchRule.LeaveType = GridView1.Rows[intLoop].Cells[CLEAVETYPE].Text;
                                if (objLeaveEnchRule.DeleteLeaveEncashmentRule(ref strError) == true)
                                    blnCancel = true;
                                else
                                    Message.ShowError_UP(this, strError, "Error");
                            }

                            // The error check runs for every enabled row, checked or not, and
                            // reports the last error the shared object holds.
                            if (objLeaveEnchRule.ex != null)
                                ReturnToErrorPage(objLeaveEnchRule.ex);
                        }
                    }

                    if (blnCancel == true)
                    {
                        LoadDataInGridView();
                    }
                    else
                    {
                        // This prompt appears whenever no delete succeeded, including when rows
                        // were checked but each delete returned false.
                        Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }
                }
                catch (Exception ex)
                {
                    ReturnToErrorPage(ex);
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // HiddenField1 toggles the filter panel; Menu1.Items[2] is taken to be the filter
                // item, so its caption flips between "Hide Filter" and "Filter Data".
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";

                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    pnlFilter.Visible = false;
                    HiddenField1.Value = "0";

                    Menu1.Items[2].Text = " Filter Data";
                    // Closing the panel also clears the search text and reruns the filter, which
                    // empties the FilterExpression so the full list returns.
                    txtSearch.Text = "";
                    FilterGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }
    protected void cboFilterOnStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebinds the grid source without reapplying the search text.
        LoadDataInGridView();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Closes the filter panel if open, so the grid comes back unfiltered in view.
            if (HiddenField1.Value == "1")
            {
                pnlFilter.Visible = false;
                HiddenField1.Value = "0";

                Menu1.Items[2].Text = " Filter Data";
            }
            objLeaveEnchRule = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            objLeaveEnchRule.LeaveType = cboLeaveType.SelectedValue;
            // Convert.ToDecimal and Convert.ToInt32 throw on empty or non-numeric text, and that
            // exception goes to the error page before anything is saved.
            objLeaveEnchRule.MaxEnchVal = Convert.ToDecimal(txtMaxEnchVal.Text);
            objLeaveEnchRule.InstInYear = Convert.ToInt32(txtInstInYear.Text);
            objLeaveEnchRule.MinBalMaintain = Convert.ToDecimal(txtMinBalMaintain.Text);
            // Val reads only a leading number and gives 0 for empty text, so these three fields
            // accept blanks. For example, "12abc" becomes 12 and "" becomes 0.
            objLeaveEnchRule.MinLeaveUsedInCurrYear = Microsoft.VisualBasic.Conversion.Val(txtMinLeaveUsedInCurrYear.Text);
            objLeaveEnchRule.ServiceCompletedInMonths = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtServiceCompletedInMonths.Text));
            objLeaveEnchRule.MinEnchVal = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtMinEnchVal.Text));
            // Passes true for a new rule (hdnIsAdd "0") and false for an edit.
            objLeaveEnchRule.SaveLeaveEncashmentRule(hdnIsAdd.Value == "0");
            if (objLeaveEnchRule.ex != null)
                ReturnToErrorPage(objLeaveEnchRule.ex);

            HRUserSetup.PayslipUserSetUp objGeneralUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // For a new rule no old values were captured, so the log table is built now from the
            // just-saved form values, making the old and new texts equal.
            if (hdnIsAdd.Value == "0")
                CreateLogTable();

            // Adds the current form values as the update side of the log, after the table built
            // either here or when the rule was opened for editing.
            SetUdpdatedValuesInLogTable();
            if (this.ViewState["dtLeaveEnchRules"] != null)
            {
                DataTable dtLeaveEnchRules = (DataTable)this.ViewState["dtLeaveEnchRules"];
                // Each row with a new value is written as one web log entry.
                saveSettingsLog(dtLeaveEnchRules);
            }
            pnlMenuWithFilter.Visible = true;
            MultiViewLeaveEnchRule.SetActiveView(vwGrid);
            // The grid is reloaded after switching views so the saved rule appears.
            LoadDataInGridView();

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the grid without saving; the form contents and any log table in ViewState
        // stay as they are.
        pnlMenuWithFilter.Visible = true;
        MultiViewLeaveEnchRule.SetActiveView(vwGrid);
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Clears the search box, rebinds, and sorts ascending on the chosen data field, so
            // picking a field resets any earlier text filter.
            txtSearch.Text = "";
            LoadDataInGridView();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterGridBySearchText();
    }
    private void LoadDataInGridView()
    {
        try
        {
            // The data source is bound through SqlDataSource1 passed by reference, and errors come
            // back through the object's ex property instead of a thrown exception.
            objLeaveEnchRule = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            objLeaveEnchRule.GetEmpSqlLeaveEnchRule(ref SqlDataSource1);
            if (objLeaveEnchRule.ex != null)
                ReturnToErrorPage(objLeaveEnchRule.ex);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    private void FillComboLeaveType(bool IsAddMode)
    {
        // In add mode the combo offers only leave codes with no saved rule; in edit mode it holds
        // the single leave type of the loaded rule.
        DataView dv = new DataView();
        ListItemCollection leaveNames = new ListItemCollection();
        bool blnAdded = false;
        try
        {
            cboLeaveType.Items.Clear();

            if (IsAddMode)
            {
                SpineEssData.SpineEssData objSpineEssDataBase = new SpineEssData.SpineEssData();
                Page page = new Page();
                objSpineEssDataBase.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));

                // Five base codes are offered, and five more are added when the ESS data reports
                // AdditionalLeave.
                leaveNames.Add(new ListItem("PL"));
                leaveNames.Add(new ListItem("CL"));
                leaveNames.Add(new ListItem("SL"));
                leaveNames.Add(new ListItem("OL"));
                leaveNames.Add(new ListItem("CO"));
                if (objSpineEssDataBase.AdditionalLeave)
                {
                    leaveNames.Add(new ListItem("L1"));
                    leaveNames.Add(new ListItem("L2"));
                    leaveNames.Add(new ListItem("L3"));
                    leaveNames.Add(new ListItem("L4"));
                    leaveNames.Add(new ListItem("L5"));

                }
                objLeaveEnchRule = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
                dv = objLeaveEnchRule.GetAddedLeaveType();

                // Removes codes that already have a rule. For example, if the saved rules are PL
                // and CL, the combo gets SL, OL and CO, plus L1 to L5 when the additional codes
                // are on.
                foreach (ListItem item in leaveNames)
                {
                    blnAdded = false;
                    for (int intRow = 0; intRow < dv.Count; intRow++)
                    {
                        if (dv[intRow]["LeaveType"].ToString() == item.Value)
                            blnAdded = true;
                    }

                    if (blnAdded == false)
                        cboLeaveType.Items.Add(item);
                }
            }
            else
            {
                // Relies on objLeaveEnchRule having been created and given a LeaveType earlier in
                // the same request, as SetValuesInContorls does before calling here.
                cboLeaveType.Items.Add(new ListItem(objLeaveEnchRule.LeaveType, objLeaveEnchRule.LeaveType));
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    private void SetValuesInContorls(string leaveType)
    {
        try
        {
            objLeaveEnchRule = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));

            objLeaveEnchRule.LeaveType = leaveType;
            // Loads the stored values of this leave type into the object's properties, which are
            // copied into the text boxes below.
            objLeaveEnchRule.FillLeaveEncashmentRuleValues();
            if (objLeaveEnchRule.ex != null)
                ReturnToErrorPage(objLeaveEnchRule.ex);
            cboLeaveType.Enabled = false;
            // The list is filled after the rule is loaded because edit mode builds its only item
            // from objLeaveEnchRule.LeaveType, which lets the next line select that value.
            FillComboLeaveType(hdnIsAdd.Value == "0");
            cboLeaveType.SelectedValue = objLeaveEnchRule.LeaveType;
            txtMaxEnchVal.Text = Convert.ToString(objLeaveEnchRule.MaxEnchVal);
            txtInstInYear.Text = Convert.ToString(objLeaveEnchRule.InstInYear);
            txtMinBalMaintain.Text = Convert.ToString(objLeaveEnchRule.MinBalMaintain);
            txtMinLeaveUsedInCurrYear.Text = Convert.ToString(objLeaveEnchRule.MinLeaveUsedInCurrYear);
            txtServiceCompletedInMonths.Text = Convert.ToString(objLeaveEnchRule.ServiceCompletedInMonths);
            txtMinEnchVal.Text = Convert.ToString(objLeaveEnchRule.MinEnchVal);

            // Captures the loaded values as the old side of the settings log before the user edits
            // them, and keeps the table in ViewState until Save.
            CreateLogTable();
            pnlMenuWithFilter.Visible = false;
            MultiViewLeaveEnchRule.SetActiveView(vwForm);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();
            // Builds a prefix match on the chosen field converted to text. For example, field
            // LeaveType and search "P" give Convert( LeaveType,'System.String') like 'P%', and
            // single quotes in the search are doubled so the literal stays closed.
            if (txtSearch.Text != "")
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            // On failure the filter is cleared so the grid falls back to the unfiltered list.
            SqlDataSource1.FilterExpression = "";
            ReturnToErrorPage(ex);
        }
    }
    private void ClearFormControls()
    {
        try
        {
            // Index 0 is selected only when the list has items, since an empty list has no index 0
            // to select.
            if (cboLeaveType.Items.Count > 0)
                cboLeaveType.SelectedIndex = 0;
            txtInstInYear.Text = "";
            txtMaxEnchVal.Text = "";
            txtMinBalMaintain.Text = "";
            txtMinLeaveUsedInCurrYear.Text = "";
            txtServiceCompletedInMonths.Text = "";
            txtMinEnchVal.Text = "";

            // Re-enables the leave type list for add mode; the edit path disables it again after
            // this runs.
            cboLeaveType.Enabled = true;

            // Closes the filter panel in the same way as the menu toggle, without clearing the
            // search text.
            if (HiddenField1.Value == "1")
            {
                pnlFilter.Visible = false;
                HiddenField1.Value = "0";

                Menu1.Items[2].Text = " Filter Data";
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is stored in the shared static GlobalFunctions.gException before
        // redirecting to the error page.
        SpineCommon.GlobalFunctions.gException = ex;
        // Passing false does not end the response, so the caller's remaining statements still run
        // after this returns.
        Response.Redirect("~/ErrorPage.aspx", false);
    }
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {

                // Only rows whose newValue column holds a value are logged; all other rows are
                // skipped.
                DataRow[] rwLog = dt.Select("newValue IS NOT NULL");
                if (rwLog != null)
                {

                    // One log object is reused, and every field is set again before each save.
                    WebConnection.UserWebLog webLog = new WebConnection.UserWebLog();
                    for (int i2 = 0; i2 < rwLog.Length; i2++)
                    {
                        webLog.LogDesc = Convert.ToString(rwLog[i2]["LogDesc"]);
                        webLog.TopMenuName = Convert.ToString(rwLog[i2]["TopMenuName"]);
                        webLog.ModuleName = Convert.ToString(rwLog[i2]["ModuleName"]);
                        webLog.Emp_code = General.GetCurrentEmp();
                        webLog.UserType = 2;
                        webLog.LogDate = General.getDateTimeNow();
                        // Val turns a missing or non-numeric ActionId into 0 instead of throwing.
                        webLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rwLog[i2]["ActionId"])));
                        webLog.UserIP = this.Request.UserHostAddress;
                        webLog.saveUserWebLog(false);
                    }
                }
            }

        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    private void CreateLogTable()
    {
        try
        {
            string orgLogDesc = string.Empty;
            string orgTopMenu = string.Empty;
            // Gets the log description and top menu text for the encashment rules menu key; both
            // are passed to the table that holds every entry.
            General.GetMenuTitleForSettingsLog(General.Leave_EnchRules, ref orgLogDesc, ref orgTopMenu);

            // Six entries follow, one per rule text box, each tagged "I" with the box's ClientID
            // and its current trimmed text, and each description ending with the selected leave
            // type.
            System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable(orgLogDesc, orgTopMenu);
            //after creating Table saving old values 

            SettingsLog.InsertUpdateDt(dt, "Maximum Encashment Value (Per Instance) for Leave Type " + cboLeaveType.Text, txtMaxEnchVal.ClientID, txtMaxEnchVal.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "No. of Instance In Year for Leave Type " + cboLeaveType.Text, txtInstInYear.ClientID, txtInstInYear.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Minimum Balance To be Maintained (Per Year) for Leave Type " + cboLeaveType.Text, txtMinBalMaintain.ClientID, txtMinBalMaintain.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Minimum Leave Used required in Current Year " + cboLeaveType.Text, txtMinLeaveUsedInCurrYear.ClientID, txtMinLeaveUsedInCurrYear.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "No. of Months Service Completed required " + cboLeaveType.Text, txtServiceCompletedInMonths.ClientID, txtServiceCompletedInMonths.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Minimum Encashment Value (Per Instance) for Leave Type " + cboLeaveType.Text, txtMinEnchVal.ClientID, txtMinEnchVal.Text.Trim(), "I", "2");

            this.ViewState["dtLeaveEnchRules"] = dt; //binding to viewstate
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    private void SetUdpdatedValuesInLogTable()
    {
        try
        {
            // If ViewState holds no table, a new empty DataTable is used instead, so the updates
            // below run against that.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (this.ViewState["dtLeaveEnchRules"] != null)
            {
                dt = (DataTable)this.ViewState["dtLeaveEnchRules"];
            }

            // The "U" calls reuse the same six ClientIDs as the "I" calls in CreateLogTable,
            // giving each new value the same identifier as its old one.
            SettingsLog.InsertUpdateDt(dt, "", txtMaxEnchVal.ClientID, txtMaxEnchVal.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "", txtInstInYear.ClientID, txtInstInYear.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "", txtMinBalMaintain.ClientID, txtMinBalMaintain.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "", txtMinLeaveUsedInCurrYear.ClientID, txtMinLeaveUsedInCurrYear.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "", txtServiceCompletedInMonths.ClientID, txtServiceCompletedInMonths.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "", txtMinEnchVal.ClientID, txtMinEnchVal.Text.Trim(), "U", "2");

            // Stores the table back so btnSave_Click can read it from ViewState and write the log.
            this.ViewState["dtLeaveEnchRules"] = dt; //binding to viewstate
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
}
