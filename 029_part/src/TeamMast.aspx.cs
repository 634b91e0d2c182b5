/*
 * Runs a web page for keeping teams: a paged, filterable grid of teams, a form to add or edit one
 * team's name, description and minimum number of members who must be present, and a report of
 * employees who are in no team. Data access goes through TeamMastTrans, which most handlers create
 * afresh from the session's Provider string. After a call, its ex property is checked and passed
 * to ReturnToErrorPage. A MultiView switches between the grid, form and report views, and
 * HiddenField1 keeps the filter panel's open state across postbacks. Editing a team first stores a
 * snapshot of its values in ViewState as a log table; btnSave_Click adds the new values and
 * saveSettingsLog writes the rows to the user web log.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRLeave;
using Microsoft.VisualBasic;
using SpineCommon;

public partial class Leave_LP_TeamMast : System.Web.UI.Page
{
    /// <summary>
    /// Shared by most methods and reassigned by many of them, so ReturnToErrorPage reads ex from
    /// whichever instance was assigned last.
    /// </summary>
    TeamMastTrans objTeamMastTrans = null;

    //Index for Check/Edit Template column
    private const int cChkTempl = 0;
    /// <summary>
    /// Grid column positions. Code further down also uses the literals 2, 3 and 4 for these
    /// columns, so reordering the grid's columns means changing both the constants and those
    /// literals.
    /// </summary>
    private const int cChkEditTempl = 1;

    //Index for Data Columns
    private const int cTeamId = 2;
    private const int cTeamName = 3;
    private const int cTeamDesc = 4;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The four labels are cleared on every request, postbacks included, so a message shows
        // only for the request that set it.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";
        if (!IsPostBack)
        {
            try
            {    
                // On the first load the header title comes from the mnusr query value. If
                // ValidatePageAccess returns 0 the method stops here, leaving the grid unbound and
                // the default view unset.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                //Check Current Login employee has Admin or Manager(HR) or Supervisor Role or not.
                General.ValidateRoleEmp("3,5");
                // The data source is filled before PageSize is assigned and the grid view is made
                // active. Both happen in the same request, before the grid binds during rendering.
                LoadDataInGridView();
                dgvTeamMast.PageSize = General.GridPageSize;                
                ClearlblMsg();
                MultiView1.SetActiveView(vwGrid);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // A theme can only be assigned during PreInit, before controls are built, so it cannot be
        // moved to Page_Load.
        Page.Theme = General.LoadTheme();           
    }

    #region Control events
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // HiddenField1 holds "0" while the filter panel is closed and "1" while it is open.
            // Closing clears the search text and rebinds without a filter. Any other value leaves
            // the state unchanged.
            if (HiddenField1.Value == "0")
            {
                HiddenField1.Value = "1";
                pnlFilter.Visible = true;
            }
            else if (HiddenField1.Value == "1")
            {
                txtSearch.Text = "";
                pnlFilter.Visible = false;
                LoadDataInGridView();
                HiddenField1.Value = "0";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    protected void dgvTeamMast_RowDataBound(object sender, GridViewRowEventArgs e)   //Grid view RowDataBound Event ******************
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Column 2 holds the team id: it is hidden in the header and in every data row,
                // while the row keeps its text for the selection and delete code.
                e.Row.Cells[2].Visible = false;
            }
            //To Add search field in Dropdown in Header 
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The search dropdown is filled only once, on the first header bind. Later binds
                // skip this step, so the entries are not added again.
                if (cboFields.Items.Count == 0)  //prevents 1st blank row from searching
                {
                    // Cells are walked from right to left and each match is inserted at index 0,
                    // so the list ends up in column order. For example, teamdesc is inserted
                    // first, then teamname goes in front of it, giving Team Name, Team
                    // Description.
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "teamname":
                                {
                                    cboFields.Items.Insert(0, "Team Name");
                                    cboFields.Items[0].Value = "TeamName";
                                    break;
                                }
                            case "teamdesc":
                                {
                                    cboFields.Items.Insert(0, "Team Description");
                                    cboFields.Items[0].Value = "TeamDesc";
                                    break;
                                }
                        }
                    }
                }
                // The display captions are set only after the raw header text has been read for
                // the dropdown, because the switch above matches the raw names.
                e.Row.Cells[3].Text = "Team Name";
                e.Row.Cells[4].Text = "Team Description";
                // The two checkbox columns get 1% each and the name and description columns get
                // 28% and 70%, so the visible widths add up to 100%.
                e.Row.Cells[0].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(28, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(70, UnitType.Percentage);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }   
    protected void dgvTeamMast_PageIndexChanged(object sender, EventArgs e)  //Grid view PageIndexChanged Event ******************
    {
        // Reloads the source and reapplies the current search filter, so the filter still holds
        // when the user moves to another page.
        FilterGridBySearchText();
    }    
    protected void dgvTeamMast_SelectedIndexChanged(object sender, EventArgs e)  //Grid view SelectedIndexChanged Event ******************
    {
        try
        {
            // The form is cleared first so that any label SetValuesInContorls does not set, such
            // as the leave count when the minimum exceeds the total, stays empty instead of
            // keeping the previous team's value.
            ClearTeamMastFormControls();
            // The team id is read as an integer from the hidden column of the selected row.
            SetValuesInContorls(Convert.ToInt32(dgvTeamMast.SelectedRow.Cells[cTeamId].Text));
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void dgvTeamMast_DataBound(object sender, EventArgs e)
    {
        try
        {
            // Sets the empty-grid message on lblMsg0 only when the bound grid has no rows.
            if (dgvTeamMast.Rows.Count > 0)
            {
                lblMsg.Text = "";
                lblMsg0.Text = "";
            }
            else
            {
                lblMsg0.Text = "No details available";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)   //Combo Field Search Changed Event ******************
    {
        try
        {
            // Changing the search field clears the old search text, rebinds without a filter and
            // sorts ascending on the newly chosen column.
            txtSearch.Text = "";
            LoadDataInGridView();
            dgvTeamMast.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)  //Search Image Click Event ******************
    {
        FilterGridBySearchText();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)   //Search TextBox Event ******************
    {
        FilterGridBySearchText();
    }
    protected void cboFilterOnStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    protected void btnSave_Click(object sender, EventArgs e)  //SAVE Button Click Event ******************
    {
        try
        {           
            DataTable dt;
            StringBuilder sbLogDesc;
            // Validation runs before anything is built or logged. A false result means a message
            // has already been shown, and the form stays open.
            if (ValidateTeamMast() == false) return;

            // hdnTeamId is "0" for a new team and holds the team's id for an edit. SaveTeamMast
            // uses TeamId to tell the two cases apart, and the logging below does the same.
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            objTeamMastTrans.TeamId = Convert.ToInt32(hdnTeamId.Value);
            objTeamMastTrans.TeamName = txtTeamName.Text;
            objTeamMastTrans.TeamDesc = txtTeamDesc.Text;
            // Conversion.Val reads the leading number of the text and gives 0 for empty text. For
            // example, "3" becomes 3 and "" becomes 0.
            objTeamMastTrans.TeamMinPresentCount = Convert.ToInt32(Conversion.Val(txtNoOfMinMemberPresents.Text));

            if (Convert.ToInt32(hdnTeamId.Value) > 0)
            {
                Label1.Text = "Total Team Members";
                lblTotalTeamMembers.Text = Convert.ToString(objTeamMastTrans.GetTotalTeamMembersCount(objTeamMastTrans.TeamId));
            }

            dt = new DataTable();
            // When an existing team was opened, ViewState holds the snapshot table built in
            // SetValuesInContorls, and the update rows below go into that same table. For a new
            // team, a fresh empty table is used instead.
            if (this.ViewState["dtLog"] != null)
            {
                dt = (DataTable)(this.ViewState["dtLog"]);
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("Leave", "Leave Planner -> Team Master");
            }
            sbLogDesc = new StringBuilder();
            // A new team is logged as one combined description row with action "C". An edit is
            // logged with one "U" row per field, keyed by the control's ClientID, the same key the
            // snapshot used.
            if (objTeamMastTrans.TeamId == 0)
            {
                sbLogDesc.Append("Team Name : " + objTeamMastTrans.TeamName);
                if (objTeamMastTrans.TeamDesc != "")
                {
                    sbLogDesc.Append(", Team Description : " + objTeamMastTrans.TeamDesc);
                }                
                sbLogDesc.Append(", No of Minimum members Present : " + objTeamMastTrans.TeamMinPresentCount);
                sbLogDesc.Append(", Added ");
                SettingsLog.InsertUpdateDt(dt, sbLogDesc.ToString(), "Team", "Team Master", "C", "1");
            }
            else
            {
                SettingsLog.InsertUpdateDt(dt, "Team Name", txtTeamName.ClientID, txtTeamName.Text, "U", "2");
                if (txtTeamDesc.Text != "")
                {
                    SettingsLog.InsertUpdateDt(dt, "Team Description", txtTeamDesc.ClientID, txtTeamDesc.Text.Trim(), "U", "2");
                }
                // The assignment inside the argument writes "0" back into the textbox when it was
                // empty, so the log entry and the redisplayed form both show 0.
                SettingsLog.InsertUpdateDt(dt, "No of Minimum members Present", txtNoOfMinMemberPresents.ClientID, txtNoOfMinMemberPresents.Text = txtNoOfMinMemberPresents.Text == "" ? "0" : txtNoOfMinMemberPresents.Text, "U", "2");
            }

            // The team is saved before the log is written, so the log holds only changes whose
            // save did not set ex. The redirect inside ReturnToErrorPage does not end the
            // response, so the statements after it still run.
            objTeamMastTrans.SaveTeamMast();
            if (objTeamMastTrans.ex != null) ReturnToErrorPage();

            saveSettingsLog(dt);

            // After a save, the page returns to the grid with the menu visible and rebinds so the
            // saved team shows up.
            pnlMenuWithFilter.Visible = true;
            ClearlblMsg();
            MultiView1.SetActiveView(vwGrid);
            LoadDataInGridView();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)  //CANCEL Button Click Event ******************
    {
        // Returns to the grid without saving. The form values and the ViewState snapshot are left
        // as they are until the next Add New or row selection replaces them.
        ClearlblMsg();
        pnlMenuWithFilter.Visible = true;
        MultiView1.SetActiveView(vwGrid);
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)  //Menu Item Click Event ******************
    {
        Boolean atleastOneChchk;
        DataTable dtLog;
        StringBuilder sbLogDesc;
        String delMsg;
        try
        {
            atleastOneChchk = false;
            // The "Add New" and "Delete" items are matched on their Text, while "Filter Data" and
            // "Assign Members to Team" are matched on their Value.
            if (e.Item.Text.Trim() == "Add New")
            {
                // The snapshot is dropped so that btnSave_Click builds a new log table. hdnTeamId
                // is reset to "0" by the clear, which makes the save a creation.
                this.ViewState["dtLog"] = null;
                ClearTeamMastFormControls();
                MultiView1.SetActiveView(vwTeamMastForm);
                pnlMenuWithFilter.Visible = false;
                // For a new team the total is 0. ValidateTeamMast rejects any minimum greater than
                // this total, so only 0 or an empty value passes.
                lblTotalTeamMembers.Text = "0";
                lblNoOfMemapplyLeave.Text = "0";
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                dtLog = new DataTable();               
                dtLog = SettingsLog.CreateSettingsLogTable("Leave", "Leave Planner -> Team Master");
                sbLogDesc = new StringBuilder();
                delMsg = "";

                try
                {
                    objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
                    // Only rows of the current grid page are scanned. A row counts when its
                    // chkDetail checkbox is both enabled and checked.
                    for (int i = 0; i < dgvTeamMast.Rows.Count; i++)
                    {
                        CheckBox chkDelete;
                        chkDelete = (CheckBox)dgvTeamMast.Rows[i].FindControl("chkDetail");
                        if (chkDelete.Enabled)
                        {
                            if (chkDelete.Checked)
                            {
                                atleastOneChchk = true;
                                objTeamMastTrans.TeamId = Convert.ToInt32(dgvTeamMast.Rows[i].Cells[2].Text);
                                // A team that still has entries elsewhere, as reported by
                                // IsTeamTransEntryExists, is not deleted and an info message is
                                // shown instead. The loop then moves on to the next row.
                                if (objTeamMastTrans.IsTeamTransEntryExists() != true)
                                {
                                    if (objTeamMastTrans.DeleteTeamMast(ref delMsg) != true)
                                    {
                                        // When a delete fails, the message from DeleteTeamMast
                                        // goes to both error labels. If several rows fail, the
                                        // last message wins.
                                        this.lblErrMsg.Text = delMsg;
                                        this.lblErrMsg0.Text = delMsg;
                                    }
                                    else
                                    {
                                        sbLogDesc.Clear();
                                        sbLogDesc.Append("Team Name : " + Convert.ToString(dgvTeamMast.Rows[i].Cells[cTeamName].Text) + ", Deleted ");
                                        // The log key "Team" + i includes the row index, so each
                                        // deleted team gets its own log row in the same table.
                                        SettingsLog.InsertUpdateDt(dtLog, sbLogDesc.ToString(), "Team" + i, "Team Master", "C", "3");
                                    }
                                }
                                else
                                {
                                    Message.ShowInfo(this, "Record can not deleted because it has reference with another entry", "Info");
                                }
                            }
                        }
                        // ex is checked after every row, whether or not the row was checked.
                        if (objTeamMastTrans.ex != null) ReturnToErrorPage();
                    }

                    saveSettingsLog(dtLog);
                    // The grid is rebound only if at least one row was checked. If none was, the
                    // user is asked to select a record.
                    if (atleastOneChchk == true)
                    {
                        LoadDataInGridView();
                    }
                    else
                    {
                        Message.ShowInfo(this, "Please select a record.", "Info");
                    }
                }
                catch (Exception ex)
                {
                    GlobalFunctions.gException = ex;
                    Response.Redirect("~/ErrorPage.aspx", false);
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    // Menu1.Items[2] is taken to be the filter item, and its caption switches
                    // between " Hide Filter" and " Filter Data" to match the panel's state.
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    pnlFilter.Visible = false;
                    HiddenField1.Value = "0";
                    Menu1.Items[2].Text = " Filter Data";
                    txtSearch.Text = "";
                    FilterGridBySearchText();
                }
            }
            else if (e.Item.Value.Trim() == "Assign Members to Team")
            {
                // Moves to the member assignment page with a fixed mnusr value. Passing false lets
                // the rest of the handler finish.
                Response.Redirect("~/Leave/LP/TeamTrans.aspx?mnusr=" + "menu__9051", false);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Privates Methods
    private void FilterGridBySearchText()
    {
        try
        {
            // The source is reloaded first so that each new filter applies to fresh data and does
            // not build on an earlier expression.
            LoadDataInGridView();  //To Refresh Grid

            if (txtSearch.Text != "")
            {
                // The date branch applies only when the selected field value is RequestDt. Text
                // that is not a date clears the filter, and a valid date filters for equality
                // using the #date# form.
                if (cboFields.SelectedValue == "RequestDt")  //RequestDt is date Column
                {
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    // Other fields are converted to strings and matched as a prefix. For example,
                    // field TeamName with search "Dev" gives Convert( TeamName,'System.String')
                    // like 'Dev%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + EscapeLikeValue(txtSearch.Text) + "%'";
                }
            }
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            // The filter is cleared on error so the grid does not keep a half-built expression.
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Escapes text for a LIKE pattern in a DataView filter expression. The wildcard and bracket
    /// characters [, ], * and % are wrapped in brackets, and a single quote is doubled. For
    /// example, "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
    /// </summary>
    private static string EscapeLikeValue(string value)
    {
        StringBuilder sbValue = new StringBuilder();
        foreach (char ch in value)
        {
            if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                sbValue.Append('[').Append(ch).Append(']');
            else if (ch == '\'')
                sbValue.Append("''");
            else
                sbValue.Append(ch);
        }
        return sbValue.ToString();
    }

    private void LoadDataInGridView()
    {
        try
        {
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            // Fills SqlDataSource1 by reference. The filter expression is set separately,
            // afterwards, by FilterGridBySearchText.
            objTeamMastTrans.FillTeamMastGrid(ref SqlDataSource1, false);
            if (objTeamMastTrans.ex != null) ReturnToErrorPage();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    private void ClearTeamMastFormControls()
    {
        try
        {
            // Setting hdnTeamId to "0" marks the form as a new team for btnSave_Click and for the
            // unique-name check.
            hdnTeamId.Value = "0";
            txtTeamName.Text = "";
            txtTeamDesc.Text = "";
            lblTotalTeamMembers.Text = "";
            txtNoOfMinMemberPresents.Text = "";
            lblNoOfMemapplyLeave.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    private void SetValuesInContorls(Int32 TeamId)
    {
        try
        {
            Double TotalMember;
            DataTable dt;
            // The old snapshot is dropped first, so if loading fails no stale log table from
            // another team is left in ViewState.
            this.ViewState["dtLog"] = null;
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            objTeamMastTrans.TeamId = TeamId;
            objTeamMastTrans.FillTeamMastValues();
            if (objTeamMastTrans.ex != null) ReturnToErrorPage();

            hdnTeamId.Value = Convert.ToString(TeamId);
            txtTeamName.Text = objTeamMastTrans.TeamName;
            txtTeamDesc.Text = objTeamMastTrans.TeamDesc;
            // The stored minimum goes through Val, so the textbox always shows a plain number.
            txtNoOfMinMemberPresents.Text = Convert.ToString(Conversion.Val(objTeamMastTrans.TeamMinPresentCount));
            lblTotalTeamMembers.Text = Convert.ToString(objTeamMastTrans.GetTotalTeamMembersCount(TeamId));
            // The number of members who may take leave is the total minus the required minimum,
            // for example 10 - 4 = 6. It is set only when the total is at least the minimum;
            // otherwise the label keeps whatever it held before.
            if (Conversion.Val(lblTotalTeamMembers.Text) >= Conversion.Val(txtNoOfMinMemberPresents.Text))
            {
                TotalMember = Conversion.Val(lblTotalTeamMembers.Text) - Conversion.Val(txtNoOfMinMemberPresents.Text);
                lblNoOfMemapplyLeave.Text = Convert.ToString(TotalMember);
            }
            dt = SettingsLog.CreateSettingsLogTable("Leave", "Leave Planner -> Team Master");
            // Records the loaded values as "I" rows keyed by each control's ClientID.
            // btnSave_Click later adds the edited values under the same keys.
            SettingsLog.InsertUpdateDt(dt, "Team Name", txtTeamName.ClientID, txtTeamName.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For Team Name : " + txtTeamName.Text + ", Team Description", txtTeamDesc.ClientID, txtTeamDesc.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For Team Name : " + txtTeamName.Text + ", No of Minimum members Present", txtNoOfMinMemberPresents.ClientID, txtNoOfMinMemberPresents.Text.Trim(), "I", "2");
            this.ViewState["dtLog"] = dt;

            MultiView1.SetActiveView(vwTeamMastForm);
            pnlMenuWithFilter.Visible = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ReturnToErrorPage()
    {
        // ex is copied to the global slot before being cleared on the instance, so the error page
        // can read it. Because Redirect is called with false, execution continues in the caller.
        GlobalFunctions.gException = objTeamMastTrans.ex;
        objTeamMastTrans.ex = null;
        Response.Redirect("~/ErrorPage.aspx", false);
    }

    private Boolean ValidateTeamMast()
    {
        try
        {
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            // The checks run in order: blank name, description longer than 255 characters after
            // trimming, duplicate name, then minimum greater than total. The first failure shows
            // its message and returns false.
            if (txtTeamName.Text.Trim() == String.Empty)
            {
                Message.ShowError(this, "* Team Name can not blank.", "Error");
                return false;
            }

            if (txtTeamDesc.Text.Trim().Length > 255)
            {
                Message.ShowError(this, "* Team Description can not be more than 255 characters.", "Error");
                return false;
            }
            // Passes the current hdnTeamId with the name, 0 for a new team. A true result is
            // treated as a duplicate, and ex is examined only in that case.
            if (objTeamMastTrans.CheckUniqueTeamName(txtTeamName.Text, Convert.ToInt32(hdnTeamId.Value)) == true)
            {
                if (objTeamMastTrans.ex != null) ReturnToErrorPage();
                Message.ShowInfo(this, "* Team Name already exists.", "Info");
                return false;
            }
            // Both values go through Val, so an empty minimum counts as 0. The total is the
            // label's current text, which for a new team is "0".
            if (Convert.ToInt32(Conversion.Val(txtNoOfMinMemberPresents.Text)) > Convert.ToInt32(Conversion.Val(lblTotalTeamMembers.Text)))
            {
                Message.ShowError(this, "* No. of Minimum members Present should not be greater than Total Team Members.", "Error");
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return false;
        }
    }
    #endregion
    protected void lnkEmpWithoutTeam_Click(object sender, EventArgs e)
    {
        try
        {
            pnlMenuWithFilter.Visible = false;
            // The report view replaces the grid and menu. The single-employee option is reset
            // before the first render, and the header gets a suffix naming the report.
            MultiView1.SetActiveView(vwReport);
            chkShowSingleEmpinTeam.Checked = false;
            ShowReport();
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "- Unassigned Employee List");
        }       
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    public void ShowReport()
    {
        try
        {
            // Reset clears any earlier report definition, so each call reloads the path,
            // parameters and data source.
            ReportViewer1.Reset();
            objTeamMastTrans = new TeamMastTrans(Convert.ToString(Session["Provider"]));
            DataSet dsPrintData = objTeamMastTrans.getEmpListWithoutTeam(chkShowSingleEmpinTeam.Checked);
            // A null data set shows an error and an empty first table shows an info message. In
            // both cases the viewer is left reset with nothing to show.
            if (dsPrintData == null)
            {
                Message.ShowError(this, "Can not display Report.", "Error");
            }

            else if (dsPrintData.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
            else
            {
                string strTitle = "Unassigned Employee List";
                Microsoft.Reporting.WebForms.ReportParameter[] param = new Microsoft.Reporting.WebForms.ReportParameter[2];
                param[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                param[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", strTitle);

                // The name DSEmpWithoutTeam must match the dataset name in the report definition
                // for the rows to bind.
                Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource("DSEmpWithoutTeam", (DataTable)dsPrintData.Tables[0]);

                // The report path is set before SetParameters, because the parameters are checked
                // against the definition loaded from that path.
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/EmpListWithoutTeam.rdlc");

                ReportViewer1.LocalReport.SetParameters(param);
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.Refresh();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        String iTopMenuId = Convert.ToString(General.getMenuOrderId(524));
        // Redirects back to this same page with a menu id, so it loads again as a first request
        // and shows the grid.
        Response.Redirect("../LP/TeamMast.aspx?mnusr=" + "menu__" + iTopMenuId);
    }
    
    protected void chkShowSingleEmpinTeam_CheckedChanged(object sender, EventArgs e)
    {
        // Rebuilds the report whenever the single-employee option changes, passing its new state
        // to the data query.
        ShowReport();
    }
    protected void txtNoOfMinMemberPresents_TextChanged(object sender, EventArgs e)
    {
        try
        {
            Double TotalMember;
            // This warning only shows a message and does not block anything. Saving is still
            // checked separately in ValidateTeamMast.
            if (Conversion.Val(txtNoOfMinMemberPresents.Text) > Conversion.Val(lblTotalTeamMembers.Text))
            {
                Message.ShowError(this, "* No. of Minimum members Present should not be greater than Total Team Members.", "Error");
            }
            // Uses the same total minus minimum formula as SetValuesInContorls. When the minimum
            // exceeds the total, the leave count label keeps its previous value.
            if (Conversion.Val(lblTotalTeamMembers.Text) >= Conversion.Val(txtNoOfMinMemberPresents.Text))
            {
                TotalMember = Conversion.Val(lblTotalTeamMembers.Text) - Conversion.Val(txtNoOfMinMemberPresents.Text);
                lblNoOfMemapplyLeave.Text = Convert.ToString(TotalMember);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    private void ClearlblMsg()
    {
        // Clears only lblMsg and lblErrMsg. The lblMsg0 and lblErrMsg0 copies are cleared at the
        // start of each request in Page_Load.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] drLogs;
                // Only rows with a non-null newValue are written. For example, a snapshot row that
                // never got an edited value is skipped.
                drLogs = dt.Select("newValue IS NOT NULL");

                if (drLogs != null)
                {
                    // A single log object is reused for every row, and each field is overwritten
                    // before each save.
                    WebConnection.UserWebLog objuserlog = new WebConnection.UserWebLog();
                    for (int iCount = 0; iCount < drLogs.Length; iCount++)
                    {
                        objuserlog.LogDesc = Convert.ToString(drLogs[iCount]["LogDesc"]);
                        objuserlog.TopMenuName = Convert.ToString(drLogs[iCount]["TopMenuName"]);
                        objuserlog.ModuleName = Convert.ToString(drLogs[iCount]["ModuleName"]);
                        objuserlog.Emp_code = General.GetCurrentEmp();
                        // Each entry is stamped with the current employee, user type 2, the
                        // current time and the client address. ActionId is parsed from the row
                        // through Val.
                        objuserlog.UserType = Convert.ToByte(2);
                        objuserlog.LogDate = General.getDateTimeNow();
                        objuserlog.ActionId = Convert.ToInt32(Conversion.Val(drLogs[iCount]["ActionId"]));
                        objuserlog.UserIP = Request.UserHostAddress;
                        // Any exception while logging is caught and ignored, so a logging failure
                        // does not interrupt the save or delete that called this method.
                        objuserlog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
