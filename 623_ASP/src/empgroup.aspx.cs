/*
 * Maintains employee group records through a paged grid, an add/edit form and a project
 * combination screen, all held in MultiView1 (view 0 is the list, 1 the form, 2 the combinations).
 * On the first request Page_Load checks access and roles, then either opens the record named by
 * the mId query value or shows the list. FillGridPageWise feeds the grid through SqlDataSource1
 * with an optional prefix filter and a cached record count. Saves, deletes and combination saves
 * go through EmpGroup objects built from the session's Provider string, and each successful group
 * save or delete is written out through a SettingsLog table and saveSettingsLog. Hidden fields
 * carry state between postbacks: txtHFldMode holds 0 for the list, 1 for new and 2 for edit, and
 * hdnGroupID holds the record being edited, with 0 meaning new.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using DraroTro;
using SpineCommon;
using System.Collections.Generic;
using System.Text;
using System.Linq;

public partial class EmpGroupfrm : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region "Variable "

    int colPos = 0;
    /// <summary>
    /// Reloaded from General.GridPageSize at the start of every FillGridPageWise call, which is the
    /// only place it is read, so the starting 0 is never used for paging.
    /// </summary>
    int PageSize = 0;
    /// <summary>
    /// Header cell positions 4 to 8 that RowDataBound relabels with the five group-account captions
    /// on every bind; they must stay in step with the grid's column order.
    /// </summary>
    int cGrpAcc1 = 4;
    int cGrpAcc2 = 5;
    int cGrpAcc3 = 6;
    int cGrpAcc4 = 7;
    int cGrpAcc5 = 8;
    /// <summary>
    /// Rebuilt inside each handler from the session's Provider string; a page instance lasts one
    /// request, so nothing stored here carries over to the next postback.
    /// </summary>
    EmpGroup objEmpGroup;
    #endregion 

    #region "Default Methods "
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so only text set by the
        // current handler is shown.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";        //Project Combination Error Message

        // Set on every request from the mnusr menu key; btnCombination_Click replaces it with a "-
        // Project Combination" suffix for its own response.
        LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        if (!this.IsPostBack)
        {
            // A 0 result stops setup here, leaving the grid, captions and dropdowns unfilled for
            // this response.
            if (General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
           
            // The menu key arrives with a "menu__" prefix; stripping it lets it be compared with
            // the id General.getMenuOrderId returns for 850.
            string menuId = Convert.ToString(Request["mnusr"] ?? "");
            menuId = menuId.Replace("menu__", "");
            if (General.getMenuOrderId(850) == menuId)
            {                
                General.ValidateRoleEmp("2,3,7"); //Add,Edit, Import
                // hdnIsCallFromExp = 1 makes every log table on this page use the Claims module
                // name instead of Time.
                this.hdnIsCallFromExp.Value = "1";
            }
            else
                General.ValidateRoleEmp("2,3,4"); // Add, Edit & Delete

            GridView1.PageSize = General.GridPageSize;
            txtHFldAllowEdit.Value = "1";
            objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
            // emptyFill must run before any record is loaded because it rebuilds drpStatus's
            // items, which callFill then selects from.
            emptyFill();
            // Captions are set before FillGridPageWise below, so the header row bound there can
            // copy them into the grid and the filter list.
            SetGroupCaptions();
            if (Convert.ToString(Request.QueryString["mId"] ?? "") != "")
            {
                objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
                // Only reached when mId is non-empty; it must be an integer string for this
                // conversion to succeed.
                objEmpGroup.GroupID = (Convert.ToInt32(Request.QueryString["mId"] ?? ""));
                objEmpGroup.CallFillEmpGroup(objEmpGroup.GroupID);
                hdnGroupID.Value = Convert.ToString(objEmpGroup.GroupID);
                // Copies the loaded record into the form; with mMode=1 callFill also locks it and
                // hides Save.
                callFill();

                MultiView1.ActiveViewIndex = 1;
                // If GroupID is 0 here, the text fields are locked and the list view is shown
                // instead of the form.
                if (objEmpGroup.GroupID == 0)
                {
                    LockView();
                    MultiView1.ActiveViewIndex = 0;
                }
                txtHFldMode.Value = "1";

                // With mOutSideView=1 Save is hidden and the cancel button becomes Close, which
                // Button1_Click then leaves alone on the server.
                if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
                {
                    btnSave.Visible = false;
                    Button1.Text = "Close";
                }
            }
            else
            {
                // No mId: start on the list in mode 0 with the filter panel (MultiView2) hidden.
                MultiView1.ActiveViewIndex = 0;
                txtHFldMode.Value = "0";
                MultiView2.ActiveViewIndex = -1;
            }

            // The grid is bound before FillDropDownList; header binding needs only the captions
            // set above, not the dropdown lists.
            FillGridPageWise(0);
            FillDropDownList();
        }
    }

    /// <summary>
    /// Header select-all box: checking it ticks only rows whose first cell is enabled, while
    /// unchecking clears every row whether enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox ChkB,chkIn;
        int i = 0;

        ChkB = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (ChkB.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkIn = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                    chkIn.Checked = true;
            }
        }
        else if (ChkB.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkIn = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkIn.Checked = false;
            }
        }
    }

    /// <summary>
    /// Opens the clicked row for editing. GroupID is read from cell 2, the column RowDataBound
    /// hides on data rows, so that position must not move.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
            emptyFill();
            objEmpGroup.GroupID = (Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text));
            objEmpGroup.CallFillEmpGroup(objEmpGroup.GroupID);
            hdnGroupID.Value = Convert.ToString(objEmpGroup.GroupID);
            callFill();
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "2";   // On Edit Mode = 2 .
            // AddPreviousLog runs after callFill so its snapshot holds the stored values before
            // the user edits them; AddLog reads that snapshot back from ViewState after the save.
            AddPreviousLog();
        }
        catch (Exception Ex)
        {
            // Failures are stored in GlobalFunctions.gException and the user is sent to
            // ErrorPage.aspx, the pattern the other handlers here use too.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Header rows are relabelled and trimmed by their bound field names, and the filter-field list
    /// is built from them once; data rows hide the key and extra columns by fixed position.
    /// </summary>
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        CheckBox ChkB;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // cboFields is filled only while it is empty, so the filter list is built on the first
            // header bind and not duplicated on later binds.
            if (cboFields.Items.Count == 0)
            {
                // Walking right to left and inserting each item at index 0 leaves the list in
                // left-to-right column order; e.g. headers groupname then groupaccno1 give
                // [groupaccno1], then [groupname, groupaccno1].
                for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                {
                    // Empty header cells render as &nbsp; and are skipped.
                    if ((e.Row.Cells[i].Text != "&nbsp;"))
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "groupname":
                                cboFields.Items.Insert(0, lbl_GroupName.Text.Replace("*", ""));
                                // The item value is the raw column name, which FillGridPageWise
                                // puts into the SQL filter and cboFields_SelectedIndexChanged
                                // passes to GridView1.Sort.
                                cboFields.Items[0].Value = "groupname";
                                break;
                            case "jvacccode":
                                cboFields.Items.Insert(0, "JV A/c Code");
                                cboFields.Items[0].Value = "jvacccode";
                                break;
                            case "jvoppacccode":
                                cboFields.Items.Insert(0, "JV Opp A/c Code");
                                cboFields.Items[0].Value = "jvoppacccode";
                                break;
                            case "projectdeptname":
                                cboFields.Items.Insert(0, "Project Department");
                                cboFields.Items[0].Value = "projectdeptname";
                                break;
                            case "groupaccno1":
                                // Account headers get the configured caption here, after their raw
                                // name has been matched; this pass only runs on the first bind, so
                                // lines further down set the captions again by position.
                                e.Row.Cells[i].Text = lblGrpAcc1.Text;
                                cboFields.Items.Insert(0, lblGrpAcc1.Text);
                                cboFields.Items[0].Value = "groupaccno1";
                                break;
                            case "groupaccno2":
                                e.Row.Cells[i].Text = lblGrpAcc2.Text;
                                cboFields.Items.Insert(0, lblGrpAcc2.Text);
                                cboFields.Items[0].Value = "groupaccno2";
                                break;
                            case "groupaccno3":
                                e.Row.Cells[i].Text = lblGrpAcc3.Text;
                                cboFields.Items.Insert(0, lblGrpAcc3.Text);
                                cboFields.Items[0].Value = "groupaccno3";
                                break;
                            case "groupaccno4":
                                e.Row.Cells[i].Text = lblGrpAcc4.Text;
                                cboFields.Items.Insert(0, lblGrpAcc4.Text);
                                cboFields.Items[0].Value = "groupaccno4";
                                break;
                            case "groupaccno5":
                                e.Row.Cells[i].Text = lblGrpAcc5.Text;
                                cboFields.Items.Insert(0, lblGrpAcc5.Text);
                                cboFields.Items[0].Value = "groupaccno5";
                                break;
                        }
                    }
                }
            }

            // The first two cells are fixed at 5 pixels on every header bind.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            // Second pass over every header cell, run on every bind: hides key and internal
            // columns by name and sets display text and widths for the rest.
            for (int i = 0; i < (e.Row.Cells.Count); i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "groupid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "groupname":
                        e.Row.Cells[i].Text = lbl_GroupName.Text.Replace("*", "");
                        e.Row.Cells[i].Width = new Unit(500, UnitType.Pixel);
                        break;
                    case "makercode":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "checker":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "checkercode":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "jvacccode":
                        e.Row.Cells[i].Text = "JV A/c Code";
                        e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "jvoppacccode":
                        e.Row.Cells[i].Text = "JV Opp A/c Code";
                        e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        break;
                    case "groupflagval":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "groupemail":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "projectdeptname":
                        e.Row.Cells[i].Text = "Project Department";
                        break;                    
                }
            }
            // Account captions are set by position because the name-based pass above only runs
            // while cboFields is empty.
            e.Row.Cells[cGrpAcc1].Text = lblGrpAcc1.Text;
            e.Row.Cells[cGrpAcc2].Text = lblGrpAcc2.Text;
            e.Row.Cells[cGrpAcc3].Text = lblGrpAcc3.Text;
            e.Row.Cells[cGrpAcc4].Text = lblGrpAcc4.Text;
            e.Row.Cells[cGrpAcc5].Text = lblGrpAcc5.Text;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Data cells are hidden by fixed position (2 is GroupID, then 9 to 11, 14 and 15), so
            // these indexes must match the header names handled above.
            e.Row.Cells[2].Visible = false;             //GroupId
            e.Row.Cells[9].Visible = false;             // jvacccode
            e.Row.Cells[10].Visible = false;            // jvoppacccode
            e.Row.Cells[11].Visible = false;            // projectdeptname
            e.Row.Cells[14].HorizontalAlign = HorizontalAlign.Right;

            // Conversion.Val reads the leading number of cell 9's text and {0:####0} prints it
            // with no decimals, e.g. "12.6" becomes "13" and non-numeric text becomes "0"; the
            // cell is hidden straight after.
            e.Row.Cells[14].Text = String.Format("{0:####0}", Conversion.Val(e.Row.Cells[9].Text ?? ""));
            e.Row.Cells[14].Visible = false;            // Flagvalue
            e.Row.Cells[15].Visible = false;            // email

        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Shown whenever the bound page has no rows, including when a filter matches nothing.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            lblMsg.Text = "No details available";
        }
        else
        {
        }
    }
    /// <summary>
    /// Menu1 actions: Add New resets the form, Delete removes checked rows one at a time, and
    /// Filter Data toggles the search panel by switching item 2's text.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
            emptyFill();
            hdnGroupID.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1"; // On New Mode = 1.
            // Clearing the snapshot makes AddLog start a fresh log table, and with hdnGroupID at 0
            // it takes the "Added" branch.
            this.ViewState["dtLog"] = null;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            int i = 0;
            CheckBox chkit;
            string lErrMsg = "";
            string Ids = "";

            // The IDs string is only used to tell whether any row is checked; the deletion loop
            // walks the grid rows again itself.
            Ids = ReturnSelecteID();
            if (Ids.Trim() == "")
            {
                Message.ShowError_UP(this.Page, "Please select a record.", "Error");
            }
            else
            {
                objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
                // PayrollUser must be a session value whose string form converts to a byte, or
                // Convert.ToByte throws and the handler stops.
                objEmpGroup.mPayrollUser = Convert.ToByte(Convert.ToString(Session["PayrollUser"]));

                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkit = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chkit.Checked == true)
                    {
                        objEmpGroup.GroupID = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                        // The first failed delete stops the loop with lErrMsg set; rows deleted
                        // before it stay deleted and already logged.
                        if (!objEmpGroup.DeleteEmpGroup(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), ref lErrMsg))
                            break;

                        DataTable loDt = new DataTable();
                        // Each deleted row gets its own log table with one entry, e.g. "Group :
                        // Sales, deleted" when the caption is Group and cell 3 holds Sales.
                        loDt = SettingsLog.CreateSettingsLogTable(this.hdnIsCallFromExp.Value == "1" ? "Claims" : "Time", LabelFormTitle.Text);
                        StringBuilder lsLogDesc = new StringBuilder();
                        lsLogDesc.Clear();
                        lsLogDesc.Append(lbl_GroupName.Text.Replace("*", "").Trim() + " : ");
                        lsLogDesc.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text));
                        lsLogDesc.Append(", deleted");
                        SettingsLog.InsertUpdateDt(loDt, lsLogDesc.ToString(), this.hdnIsCallFromExp.Value == "1" ? "Claims" : "Time", LabelFormTitle.Text, "C", "3");
                        saveSettingsLog(loDt);

                        Message.ShowSuccess_UP(this.Page, "Record deleted successfully", "Success");
                    }
                }
                // The grid is reloaded only when every checked row was deleted; on a failure it is
                // not rebound and the reference error is shown instead.
                if (lErrMsg == "")
                {
                    FillGrid();
                    GridView1.DataBind();
                }
                else
                {
                    Message.ShowError_UP(this.Page, "Record can not deleted because it has reference with another entry", "Error");
                }
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The item's Value stays "Filter Data" while its Text, with a leading space, flips
            // between " Filter Data" and " Hide Filter" and so records whether the panel is open;
            // Menu1.Items[2] must be this item.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                // Hiding the panel also drops the search text, so the grid returns to the
                // unfiltered first page.
                txtSearch.Text = "";
                FillGrid();
                Menu1.Items[2].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }
    /// <summary>
    /// Reloads from page 0; numbered page links go through Page_Changed instead.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion 

    #region "function region"
    /// <summary>
    /// Always reloads from the first page with the current filter settings; any error goes to the
    /// error page.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            FillGridPageWise(0);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Joins the GroupIDs of checked rows with commas, e.g. rows with IDs 4 and 9 give "4,9". With
    /// none checked it returns an empty string and shows an info message.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chkit;
        string Ids = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkit = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkit.Checked == true)
            {
                Ids = Ids + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        if (Ids != "")
            Ids = Ids.Substring(0, Ids.Length - 1);
        else
            Message.ShowInfo_UP(this.Page, "Please select a record.", "Info");

        return Ids;
    }

    private void fillCombo(DropDownList dp)
    {
        string dropId;
        dropId = dp.ID.ToString().ToLower();
    }

    /// <summary>
    /// Resets the form for a new record: name editable again, flag 0, account dropdowns back to
    /// index 0 (the blank item FillDropDownList inserts) and project department fields cleared.
    /// </summary>
    private void emptyFill()
    {
        txt_GroupName.Text = "";
        txt_GroupName.Enabled = true;

        txt_JVAccCode.Text = "";
        txt_JVOppAccCode.Text = "";
        txt_GroupFlagVal.Text = "0";
        txt_GroupEmail.Text = "";
        lblErrMsg.Text = "";
        // hdnGroupID 0 is what btnSave_Click and AddLog treat as a new record.
        hdnGroupID.Value = "0";
        if (ddlGrpAcc1.Items.Count > 0)
        {
            ddlGrpAcc1.SelectedIndex = 0;
        }
        if (ddlGrpAcc2.Items.Count > 0)
        {
            ddlGrpAcc2.SelectedIndex = 0;
        }
        if (ddlGrpAcc3.Items.Count > 0)
        {
            ddlGrpAcc3.SelectedIndex = 0;
        }
        if (ddlGrpAcc4.Items.Count > 0)
        {
            ddlGrpAcc4.SelectedIndex = 0;
        }
        if (ddlGrpAcc5.Items.Count > 0)
        {
            ddlGrpAcc5.SelectedIndex = 0;
        }

        // Rebuilding the status list leaves "Deactive" (value 0) as the first item, so a new group
        // starts with that status unless the user changes it.
        FillStatus();
        txtProjectDeptName.Text = "";
        txtProjectDeptDesc.Text = "";
        hdnProjectDeptID.Value = "";
    }

    /// <summary>
    /// Copies the EmpGroup loaded by CallFillEmpGroup into the form. The name box is disabled, so
    /// an existing group's name cannot be changed from this form.
    /// </summary>
    private void callFill()
    {
        txt_GroupName.Text = objEmpGroup.GroupName;
        txt_GroupName.Enabled = false;
        txt_JVAccCode.Text = objEmpGroup.JVAccCode;
        txt_JVOppAccCode.Text = objEmpGroup.JVOppAccCode;
        txt_GroupFlagVal.Text = Convert.ToString(objEmpGroup.GroupFlagVal);
        txt_GroupEmail.Text = objEmpGroup.GroupEmail;
        // Each account selection is attempted on its own; if setting it throws, the exception is
        // ignored, that list's selection stays as it was and the remaining fields are still
        // filled.
        try { ddlGrpAcc1.SelectedValue = Convert.ToString(objEmpGroup.GroupAccNo1); }
        catch (Exception ex) { }
        try { ddlGrpAcc2.SelectedValue = Convert.ToString(objEmpGroup.GroupAccNo2); }
        catch (Exception ex) { }
        try { ddlGrpAcc3.SelectedValue = Convert.ToString(objEmpGroup.GroupAccNo3); }
        catch (Exception ex) { }
        try { ddlGrpAcc4.SelectedValue = Convert.ToString(objEmpGroup.GroupAccNo4); }
        catch (Exception ex) { }
        try { ddlGrpAcc5.SelectedValue = Convert.ToString(objEmpGroup.GroupAccNo5); }
        catch (Exception ex) { }

        // IsActive must convert to "0" or "1", the only values FillStatus adds; both callers run
        // emptyFill, which builds that list, before this.
        drpStatus.SelectedValue = Convert.ToString(objEmpGroup.IsActive);
        // A department is shown only for a positive ID, as "Name-ID", e.g. "Civil-12"; the hidden
        // field gets the same text.
        if (Convert.ToInt32(Conversion.Val(objEmpGroup.ProjectDeptID + "")) > 0)
        {
            txtProjectDeptName.Text = Convert.ToString(objEmpGroup.ProjectDeptName) + "-" + objEmpGroup.ProjectDeptID;
            hdnProjectDeptID.Value = txtProjectDeptName.Text;
        }
        txtProjectDeptDesc.Text = Convert.ToString(objEmpGroup.ProjectDesc);

        // mMode=1 means view only: text fields locked, Save hidden and the list view made active.
        if (Convert.ToString(Request.QueryString["mMode"] ?? "") == "1")
        {
            LockView();
            MultiView1.ActiveViewIndex = 0;
            btnSave.Visible = false;
        }
    }

    /// <summary>
    /// Disables the text boxes only; the account dropdowns, status and project department controls
    /// stay enabled.
    /// </summary>
    private void LockView()
    {
        txt_GroupName.Enabled = false;
        txt_JVAccCode.Enabled = false;
        txt_JVOppAccCode.Enabled = false;
        txt_GroupFlagVal.Enabled = false;
        txt_GroupEmail.Enabled = false;
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
        emptyFill();
    }
    /// <summary>
    /// In the mOutSideView case nothing happens on the server; otherwise it returns to the list in
    /// mode 0 without saving.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
        { }
        else
        {
            MultiView1.ActiveViewIndex = 0;
            txtHFldMode.Value = "0"; // On Cancel Mode = 0.
        }
    }
    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment in PreInit or earlier and throws if it is set
    /// later.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Changing the filter field clears the search text, reloads page 0 and then sorts ascending by
    /// the chosen column name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// Validates the form, builds an EmpGroup from it with GroupID taken from hdnGroupID (0 for a
    /// new record), refuses to deactivate a group in use, saves, logs and returns to the list.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string lErrMsg = "";
        try
        {
            if (InputValidation())
            {
                string[] splitChar = { "-" };
                objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
                objEmpGroup.GroupID = Convert.ToInt32(hdnGroupID.Value);
                objEmpGroup.GroupName = txt_GroupName.Text.Trim();
                objEmpGroup.JVAccCode = txt_JVAccCode.Text.ToString();
                objEmpGroup.JVOppAccCode = txt_JVOppAccCode.Text.ToString();
                // Val turns an empty flag into 0, and InputValidation has already held it to 0 to
                // 999999; a fraction rounds, e.g. "12.7" is saved as 13.
                objEmpGroup.GroupFlagVal = Convert.ToInt32(Conversion.Val(txt_GroupFlagVal.Text ?? ""));
                objEmpGroup.GroupEmail = txt_GroupEmail.Text.ToString();
                objEmpGroup.MakerCode = 0;
                objEmpGroup.Checker = "Y";
                objEmpGroup.CheckerCode = 0;
                objEmpGroup.mPayrollUser = Convert.ToByte(Convert.ToString(Session["PayrollUser"]));


                // Accounts are saved by each selected item's Text, not its Value; the blank first
                // item saves an empty string.
                objEmpGroup.GroupAccNo1 = ddlGrpAcc1.SelectedItem.Text;
                objEmpGroup.GroupAccNo2 = ddlGrpAcc2.SelectedItem.Text;
                objEmpGroup.GroupAccNo3 = ddlGrpAcc3.SelectedItem.Text;
                objEmpGroup.GroupAccNo4 = ddlGrpAcc4.SelectedItem.Text;
                objEmpGroup.GroupAccNo5 = ddlGrpAcc5.SelectedItem.Text;
                objEmpGroup.IsActive = Convert.ToByte(drpStatus.SelectedValue);
                string[] split = GlobalFunctions.getSplitChar();
                // The department text is split with the shared separators and the second piece is
                // taken as the ID, e.g. "Civil-12" gives 12 when '-' is a separator; with fewer
                // than two pieces ProjectDeptID keeps whatever the new object holds.
                string[] lParts = txtProjectDeptName.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
                if (lParts.Length >= 2)
                    objEmpGroup.ProjectDeptID = Convert.ToInt32(Conversion.Val(lParts[1] ?? ""));

                objEmpGroup.ProjectDesc = txtProjectDeptDesc.Text;

                #region "Check exists in use for deactivation"

                // Setting status to Deactive is refused while ValidateGroupIsInUse reports the
                // group in use, and nothing is saved in that case.
                if (drpStatus.SelectedValue == "0" && objEmpGroup.ValidateGroupIsInUse()==true)
                {
                    Message.ShowError_UP(this.Page, "Can not Deactive the " + lbl_GroupName.Text.Replace("*", "") + ". It is used in time sheet", "Error");
                    return;
                }

                #endregion "Check exists in use for deactivation"

                // Errors come back two ways: a message in lErrMsg, shown with the form still open,
                // or an exception in objEmpGroup.ex, which goes to the error page. Either way the
                // method returns before logging.
                objEmpGroup.SaveEmpGroup(false, ref lErrMsg);
                if (objEmpGroup.ex != null || lErrMsg != "")
                {
                    if (lErrMsg != "")
                    {
                        Message.ShowError_UP(this.Page, lErrMsg, "Error");
                        lblErrMsg.Visible = true;
                        lErrMsg = "";                        
                    }
                    else
                    {
                        SpineCommon.GlobalFunctions.gException = objEmpGroup.ex;
                        Response.Redirect("~/ErrorPage.aspx");
                    }
                    return;
                }

                // AddLog must run while hdnGroupID still holds the pre-save value, since it picks
                // the "Added" or update branch from it.
                AddLog();
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
                txtHFldMode.Value = "0"; // After Save Mode = 0.
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        FillGrid();        
    }

    /// <summary>
    /// Reads the time-sheet captions. The group name label gets a trailing " *", which the rest of
    /// the page strips with Replace("*", "") wherever the caption is reused as plain text.
    /// </summary>
    private void SetGroupCaptions()
    {
        try
        {
            HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp();
            objUserSetup.GetTimeSheetSett();
            lbl_GroupName.Text = Convert.ToString(objUserSetup.TSGrpCaption + " *");
            lblGrpAcc1.Text = Convert.ToString(objUserSetup.TSGrpAcc1Caption??"");
            lblGrpAcc2.Text = Convert.ToString(objUserSetup.TSGrpAcc2Caption??"");
            lblGrpAcc3.Text = Convert.ToString(objUserSetup.TSGrpAcc3Caption??"");
            lblGrpAcc4.Text = Convert.ToString(objUserSetup.TSGrpAcc4Caption??"");
            lblGrpAcc5.Text = Convert.ToString(objUserSetup.TSGrpAcc5Caption??"");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Gives the status list exactly two values, "0" for Deactive and "1" for Active.
    /// </summary>
    private void FillStatus()
    {
        drpStatus.Items.Clear();
        drpStatus.Items.Add(new ListItem("Deactive", "0"));
        drpStatus.Items.Add(new ListItem("Active", "1"));
    }

    /// <summary>
    /// Checks the fields in a fixed order and stops at the first failure, so each save attempt
    /// shows at most one error message.
    /// </summary>
    private bool InputValidation()
    {
        bool loResult = true;
        if (txt_GroupName.Text.Trim() == "")
        {
            Message.ShowError_UP(this.Page, lbl_GroupName.Text.Replace("*", "") + " can not be blank.", "Error");
            loResult = false;
        }
        else if (!General.SpecialChars(txt_GroupName.Text.Trim()))
        {
            Message.ShowError_UP(this.Page, lbl_GroupName.Text.Replace("*", "") + " can contain special character.", "Error");
            loResult = false;
        }
        else if ((txt_GroupFlagVal.Text.Trim() != "") && (!Information.IsNumeric(txt_GroupFlagVal.Text.Trim())))
        {
            Message.ShowError_UP(this.Page, "Flag Value should have numeric value only.", "Error");
            loResult = false;
        }
        else if ((!(Conversion.Val(txt_GroupFlagVal.Text ?? "") >= 0)) || (!(Conversion.Val(txt_GroupFlagVal.Text ?? "") <= 999999d)))
        {
            Message.ShowError_UP(this.Page, "Flag Value should be between 0-999999.", "Error");
            loResult = false;
        }
        else if (!General.SpecialChars(txt_JVAccCode.Text.Trim()))
        {
            Message.ShowError_UP(this.Page, "JV A/c Code can not contain special character.", "Error");
            loResult = false;
        }
        else if (!General.SpecialChars(txt_JVOppAccCode.Text.Trim()))
        {
            Message.ShowError_UP(this.Page, "JV Opp A/c Code can not contain special character.", "Error");
            loResult = false;
        }
        else if (txt_GroupEmail.Text.Trim() != "" && !SpineCommonLib.Validate.isEmail(txt_GroupEmail.Text.Trim()))
        {
            Message.ShowError_UP(this.Page, "Email id is not in correct format", "Error");
            loResult = false;
        }
        else if (Convert.ToString(txtProjectDeptDesc.Text.Trim()) != "")
        {
            if (txtProjectDeptDesc.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this.Page, "Project Desc. can not contains more than 1000 character(s) .", "Error");
                loResult = false;
            }
            else if (!General.SpecialChars(txtProjectDeptDesc.Text.Trim()))
            {
                Message.ShowError_UP(this.Page, "Project Desc. can not contain special character.", "Error");
                loResult = false;
            }
        }

        return loResult;
    }
    /// <summary>
    /// Fills the five account dropdowns by passing 1 to 5 to FillEmpSubGroupName and puts a blank
    /// item first, so index 0 means no account and emptyFill's reset to index 0 selects it.
    /// </summary>
    private void FillDropDownList()
    {
        try
        {
            objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
            objEmpGroup.FillEmpSubGroupName(1, ddlGrpAcc1);
            objEmpGroup.FillEmpSubGroupName(2, ddlGrpAcc2);
            objEmpGroup.FillEmpSubGroupName(3, ddlGrpAcc3);
            objEmpGroup.FillEmpSubGroupName(4, ddlGrpAcc4);
            objEmpGroup.FillEmpSubGroupName(5, ddlGrpAcc5);
            ddlGrpAcc1.Items.Insert(0, new ListItem("", ""));
            ddlGrpAcc2.Items.Insert(0, new ListItem("", ""));
            ddlGrpAcc3.Items.Insert(0, new ListItem("", ""));
            ddlGrpAcc4.Items.Insert(0, new ListItem("", ""));
            ddlGrpAcc5.Items.Insert(0, new ListItem("", ""));
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }        
    }
    /// <summary>
    /// Opens the project combination view: resets checkboxes 2 to 5, labels and fills the five
    /// dropdowns and five multi-select lists, leaves only list 1 enabled, and asks the client to
    /// run CallMultiselect.
    /// </summary>
    protected void btnCombination_Click(object sender, EventArgs e)
    {
        try
        {
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Project Combination");
            EmptyCombinationFill();
            HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp();
            objUserSetup.GetTimeSheetSett();
            lblGrp1.Text = Convert.ToString(objUserSetup.TSGrpAcc1Caption ?? "");
            lblGrp2.Text = Convert.ToString(objUserSetup.TSGrpAcc2Caption ?? "");
            lblGrp3.Text = Convert.ToString(objUserSetup.TSGrpAcc3Caption ?? "");
            lblGrp4.Text = Convert.ToString(objUserSetup.TSGrpAcc4Caption ?? "");
            lblGrp5.Text = Convert.ToString(objUserSetup.TSGrpAcc5Caption ?? "");
            objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
            objEmpGroup.FillEmpSubGroupName(1, ddlGrp1);
            objEmpGroup.FillEmpSubGroupName(2, ddlGrp2);
            objEmpGroup.FillEmpSubGroupName(3, ddlGrp3);
            objEmpGroup.FillEmpSubGroupName(4, ddlGrp4);
            objEmpGroup.FillEmpSubGroupName(5, ddlGrp5);
            ddlGrp1.Items.Insert(0, new ListItem("", ""));
            ddlGrp2.Items.Insert(0, new ListItem("", ""));
            ddlGrp3.Items.Insert(0, new ListItem("", ""));
            ddlGrp4.Items.Insert(0, new ListItem("", ""));
            ddlGrp5.Items.Insert(0, new ListItem("", ""));

            ListBox lstMutliSelector = new ListBox();
            for (int i = 1; i <= 5; i++)
            {
                // The lists are found inside View3 by the IDs lstMultiSelectGrpAcc1 to
                // lstMultiSelectGrpAcc5, so those IDs must keep that pattern.
                lstMutliSelector = (ListBox)View3.FindControl("lstMultiSelectGrpAcc" + Convert.ToString(i));
                objEmpGroup.FillEmpSubGroupName(i, lstMutliSelector);
            }
            // Lists 2 to 5 start with a disabled attribute; their checkbox handlers remove it when
            // the group is checked.
            lstMultiSelectGrpAcc2.Attributes.Add("disabled", "");
            lstMultiSelectGrpAcc3.Attributes.Add("disabled", "");
            lstMultiSelectGrpAcc4.Attributes.Add("disabled", "");
            lstMultiSelectGrpAcc5.Attributes.Add("disabled", "");
            MultiView1.ActiveViewIndex = 2;
            // Every call in this file uses the same "listbox" key, so CallMultiselect runs once on
            // the client after this response.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "listbox", "CallMultiselect()", true);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// The attribute is added first and removed only when the box is checked, so list 2 and its
    /// dropdown end up enabled exactly when group 2 is checked.
    /// </summary>
    protected void chkGrp2_CheckedChanged(object sender, EventArgs e)
    {
        lstMultiSelectGrpAcc2.Attributes.Add("disabled", "disabled");
        if (chkGrp2.Checked)
        {
            ddlGrp2.Enabled = true;
            lstMultiSelectGrpAcc2.Attributes.Remove("disabled");
        }
        else
        {
            ddlGrp2.Enabled = false;
        }
        // Registered again on each toggle so CallMultiselect runs after this postback as well.
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "listbox", "CallMultiselect()", true);
    }
    protected void btnCancelCombination_Click(object sender, EventArgs e)
    {
        // Returns to the list without saving anything.
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Same toggle as group 2, applied to group 3's dropdown and list.
    /// </summary>
    protected void chkGrp3_CheckedChanged(object sender, EventArgs e)
    {
        lstMultiSelectGrpAcc3.Attributes.Add("disabled", "");
        if (chkGrp3.Checked)
        {
            ddlGrp3.Enabled = true;
            lstMultiSelectGrpAcc3.Attributes.Remove("disabled");
        }
        else
        {
            ddlGrp3.Enabled = false;
        }
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "listbox", "CallMultiselect()", true);
    }
    /// <summary>
    /// Same toggle for group 4.
    /// </summary>
    protected void chkGrp4_CheckedChanged(object sender, EventArgs e)
    {
        lstMultiSelectGrpAcc4.Attributes.Add("disabled", "");
        if (chkGrp4.Checked)
        {
            ddlGrp4.Enabled = true;
            lstMultiSelectGrpAcc4.Attributes.Remove("disabled");
        }
        else
        {
            ddlGrp4.Enabled = false;
        }
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "listbox", "CallMultiselect()", true);
    }
    /// <summary>
    /// Same toggle for group 5.
    /// </summary>
    protected void chkGrp5_CheckedChanged(object sender, EventArgs e)
    {
        lstMultiSelectGrpAcc5.Attributes.Add("disabled", "");
        if (chkGrp5.Checked)
        {
            ddlGrp5.Enabled = true;
            lstMultiSelectGrpAcc5.Attributes.Remove("disabled");
        }
        else
        {
            ddlGrp5.Enabled = false;
        }
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "listbox", "CallMultiselect()", true);
    }

    /// <summary>
    /// Builds the combination table with nested loops, one level per group 1 to 5, and adds rows
    /// only at the level equal to totCombination, the highest checked group. Each level is entered
    /// only inside the loop of the level before it, so rows appear only when groups 1 through that
    /// highest one are all checked.
    /// </summary>
    protected void btnSaveCombination_Click_OLD(object sender, EventArgs e)
    {
        try
        {
            objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));
            
            int val2 = 0;
            int val3 = 0;
            int val4 = 0;
            int val5 = 0;
            int totCombination = 0;

            List<string> lstAcc1 = new List<string>();
            List<string> lstAcc2 = new List<string>();
            List<string> lstAcc3 = new List<string>();
            List<string> lstAcc4 = new List<string>();
            List<string> lstAcc5 = new List<string>();

            DataTable dtProject = new DataTable();
            DataRow dr = null;

            // Each checked group adds its column and raises totCombination to its own number; a
            // list with nothing selected contributes every one of its items.
            if (chkGrp1.Checked)
            {
                dtProject.Columns.Add("Acc1");
                totCombination = 1;
                int selected = lstMultiSelectGrpAcc1.GetSelectedIndices().Length;
                if (selected > 0)
                {
                    lstAcc1 = lstMultiSelectGrpAcc1.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList(); ;
                }
                else
                {
                    lstAcc1 = lstMultiSelectGrpAcc1.Items.Cast<ListItem>().Select(i => i.Value).ToList();
                }
            }
            if (chkGrp2.Checked)
            {
                val2 = 1;
                dtProject.Columns.Add("Acc2");
                totCombination = 2;
                int selected = lstMultiSelectGrpAcc2.GetSelectedIndices().Length;
                if (selected > 0)
                {
                    lstAcc2 = lstMultiSelectGrpAcc2.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList(); ;
                }
                else
                {
                    lstAcc2 = lstMultiSelectGrpAcc2.Items.Cast<ListItem>().Select(i => i.Value).ToList();
                }
            }

            if (chkGrp3.Checked)
            {
                val3 = 1;
                dtProject.Columns.Add("Acc3");
                totCombination =3;
                int selected = lstMultiSelectGrpAcc3.GetSelectedIndices().Length;
                if (selected > 0)
                {
                    lstAcc3 = lstMultiSelectGrpAcc3.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList(); ;
                }
                else
                {
                    lstAcc3 = lstMultiSelectGrpAcc3.Items.Cast<ListItem>().Select(i => i.Value).ToList();
                }
            }

            if (chkGrp4.Checked)
            {
                val4 = 1;
                dtProject.Columns.Add("Acc4");
                totCombination = 4;
                int selected = lstMultiSelectGrpAcc4.GetSelectedIndices().Length;
                if (selected > 0)
                {
                    lstAcc4 = lstMultiSelectGrpAcc4.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList(); ;
                }
                else
                {
                    lstAcc4 = lstMultiSelectGrpAcc4.Items.Cast<ListItem>().Select(i => i.Value).ToList();
                }
            }

            if (chkGrp5.Checked)
            {
                val5 = 1;
                dtProject.Columns.Add("Acc5");
                totCombination = 5;
                int selected = lstMultiSelectGrpAcc5.GetSelectedIndices().Length;
                if (selected > 0)
                {
                    lstAcc5 = lstMultiSelectGrpAcc5.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList(); ;
                }
                else
                {
                    lstAcc5 = lstMultiSelectGrpAcc5.Items.Cast<ListItem>().Select(i => i.Value).ToList();
                }
            }

            // Rows are built and saved only when group 1 is checked and its list has items; the
            // FillGrid and view switch at the end run either way.
            if (lstMultiSelectGrpAcc1.Items.Count > 0)
            {
                if (chkGrp1.Checked)
                {
                    foreach (string Acc1 in lstAcc1)
                    {
                        if (totCombination == 1)
                        {
                            dr = dtProject.NewRow();
                            dr["Acc1"] = Convert.ToString(Acc1);
                            dtProject.Rows.Add(dr);
                        }
                        if (chkGrp2.Checked)
                        {
                            foreach (string Acc2 in lstAcc2)
                            {
                                if (totCombination == 2)
                                {
                                    dr = dtProject.NewRow();
                                    dr["Acc1"] = Convert.ToString(Acc1);
                                    dr["Acc2"] = Convert.ToString(Acc2);
                                    dtProject.Rows.Add(dr);
                                }
                                if (chkGrp3.Checked)
                                {
                                    foreach (string Acc3 in lstAcc3)
                                    {
                                        if (totCombination == 3)
                                        {
                                            dr = dtProject.NewRow();
                                            dr["Acc1"] = Convert.ToString(Acc1);
                                            dr["Acc2"] = Convert.ToString(Acc2);
                                            dr["Acc3"] = Convert.ToString(Acc3);
                                            dtProject.Rows.Add(dr);
                                        }
                                        if (chkGrp4.Checked)
                                        {
                                            foreach (string Acc4 in lstAcc4)
                                            {
                                                if (totCombination == 4)
                                                {
                                                    dr = dtProject.NewRow();
                                                    dr["Acc1"] = Convert.ToString(Acc1);
                                                    dr["Acc2"] = Convert.ToString(Acc2);
                                                    dr["Acc3"] = Convert.ToString(Acc3);
                                                    dr["Acc4"] = Convert.ToString(Acc4);
                                                    dtProject.Rows.Add(dr);
                                                }
                                                if (chkGrp5.Checked)
                                                {
                                                    foreach (string Acc5 in lstAcc5)
                                                    {
                                                        if (totCombination == 5)
                                                        {
                                                            dr = dtProject.NewRow();
                                                            dr["Acc1"] = Convert.ToString(Acc1);
                                                            dr["Acc2"] = Convert.ToString(Acc2);
                                                            dr["Acc3"] = Convert.ToString(Acc3);
                                                            dr["Acc4"] = Convert.ToString(Acc4);
                                                            dr["Acc5"] = Convert.ToString(Acc5);
                                                            dtProject.Rows.Add(dr);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // val2 to val5 tell SaveProjectCombination which of the columns Acc2 to Acc5
                    // exist; on failure the view stays open and CallMultiselect is run again.
                    if (!objEmpGroup.SaveProjectCombination(val2, val3, val4, val5, dtProject))
                    {
                        Message.ShowError_UP(this.Page, "*Something went wrong, Some records are not saved", "Error");
                        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "listbox", "CallMultiselect()", true);
                        return;
                    }
                }
            }
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds every combination of the values chosen for the checked groups and saves them as rows
    /// of Acc1 to Acc5. Groups 2 to 5 may be checked in any pattern, e.g. group 1 {A,B} with group
    /// 3 {X,Y} and group 5 {P} gives the rows A-X-P, A-Y-P, B-X-P and B-Y-P.
    /// </summary>
    protected void btnSaveCombination_Click(object sender, EventArgs e)
    {
        try
        {
            objEmpGroup = new EmpGroup(Convert.ToString(Session["Provider"]));

            List<string> lstAcc1 = new List<string>();
            List<string> lstAcc2 = new List<string>();
            List<string> lstAcc3 = new List<string>();
            List<string> lstAcc4 = new List<string>();
            List<string> lstAcc5 = new List<string>();
            DataTable dtProject = new DataTable();
            DataRow dr = null;

            // val2 to val5 flag which optional columns exist; totCombination ends as the number of
            // the highest checked group.
            int val2 = 0, val3 = 0, val4 = 0,val5 = 0,totCombination = 0;
            // Every checked group is validated before any row is built, so all empty-group errors
            // are reported in the same response.
            bool isValidGrpAcc = true;
            if (chkGrp1.Checked)
            {
                dtProject.Columns.Add("Acc1");
                totCombination = 1;

                // A list with nothing selected contributes all its items; only a list with no
                // items at all comes back empty and fails validation.
                lstAcc1 = getSelectedList(lstAcc1, lstMultiSelectGrpAcc1);

                if (lstAcc1.Count() == 0)
                {
                    Message.ShowError_UP(this.Page, "* Can not create Project Combination, As " + lblGrp1.Text + " does not contain any records", "Error");
                    isValidGrpAcc = false;
                }
            }
            if (chkGrp2.Checked)
            {
                val2 = 1;
                dtProject.Columns.Add("Acc2");
                totCombination = 2;

                lstAcc2 = getSelectedList(lstAcc2, lstMultiSelectGrpAcc2);

                if (lstAcc2.Count() == 0)
                {
                    Message.ShowError_UP(this.Page, "Can not create Project Combination, As " + lblGrp2.Text + " does not contain any records", "Error");
                    isValidGrpAcc = false;
                }
            }

            if (chkGrp3.Checked)
            {
                val3 = 1;
                dtProject.Columns.Add("Acc3");
                totCombination = 3;

                lstAcc3 = getSelectedList(lstAcc3, lstMultiSelectGrpAcc3);
                if (lstAcc3.Count() == 0)
                {
                    isValidGrpAcc = false;
                    Message.ShowError_UP(this.Page, "* Can not create Project Combination, As " + lblGrp3.Text + " does not contain any records", "Error");
                }
            }

            if (chkGrp4.Checked)
            {
                val4 = 1;
                dtProject.Columns.Add("Acc4");
                totCombination = 4;

                lstAcc4 = getSelectedList(lstAcc4, lstMultiSelectGrpAcc4);

                if (lstAcc4.Count() == 0)
                {
                    Message.ShowError_UP(this.Page, "* Can not create Project Combination, As " + lblGrp4.Text + " does not contain any records", "Error");
                    isValidGrpAcc = false;
                }
            }

            if (chkGrp5.Checked)
            {
                val5 = 1;
                dtProject.Columns.Add("Acc5");
                totCombination = 5;

                lstAcc5 = getSelectedList(lstAcc5, lstMultiSelectGrpAcc5);
                if (lstAcc5.Count() == 0)
                {
                    Message.ShowError_UP(this.Page, "* Can not create Project Combination, As " + lblGrp5.Text + " does not contain any records", "Error");
                    isValidGrpAcc = false;
                }
            }
            if (isValidGrpAcc)
            {
                // Rows are built only when group 1 is checked and its list has items; otherwise
                // nothing is saved, yet the grid is refreshed and the view returns to the list.
                if (lstMultiSelectGrpAcc1.Items.Count > 0)
                {
                    if (chkGrp1.Checked)
                    {
                        foreach (string Acc1 in lstAcc1)
                        {
                            // Only group 1 checked: one row per group 1 value.
                            if (totCombination == 1)
                            {
                                dr = dtProject.NewRow();
                                dr["Acc1"] = Convert.ToString(Acc1);
                                dtProject.Rows.Add(dr);
                            }
                            else
                            {
                                int selectedGrp = 0;
                                int loopCount = 0;
                                // Positions 0 to 3 in these arrays stand for groups 2 to 5;
                                // chkGrpInc collects the positions of the checked ones in order,
                                // e.g. groups 3 and 5 give [1, 3].
                                CheckBox[] lstChk = { chkGrp2, chkGrp3, chkGrp4, chkGrp5 };
                                List<string>[] lstArr = { lstAcc2, lstAcc3, lstAcc4, lstAcc5 };
                                string Group1 = "";
                                string Group2 = "";
                                string Group3 = "";
                                string Group4 = "";

                                // ArrGrp holds the current value for each position. Positions of
                                // unchecked groups stay empty and addGroupDataRow skips empty
                                // values, so no value is ever written to a column that was not
                                // added.
                                string[] ArrGrp = { Group1, Group2, Group3, Group4 };
                                List<int> chkGrpInc = new List<int>();
                                int cnt;
                                for (cnt = 0; cnt < lstChk.Length; cnt++)
                                {
                                    CheckBox chkGrpAcc = lstChk[cnt];
                                    if (chkGrpAcc.Checked == true)
                                    {
                                        chkGrpInc.Add(cnt);
                                    }
                                }
                                int chkGrpCount = chkGrpInc.Count;
                                if (chkGrpInc.Count > 0)
                                {
                                    // Level 1 loops over the first checked position's values; each
                                    // further level, up to four, loops over the next checked
                                    // position and adds a row when its depth equals chkGrpCount.
                                    foreach (string grp1 in lstArr[chkGrpInc[selectedGrp]])
                                    {
                                        // selectedGrp says which checked position the next level
                                        // loops over; it goes back to 0 for each level-1 value.
                                        selectedGrp = 0;
                                        ArrGrp[chkGrpInc[selectedGrp]] = grp1;
                                        if (chkGrpCount == 1)
                                        {
                                            addGroupDataRow(ref dtProject, Acc1, ArrGrp[0], ArrGrp[1], ArrGrp[2], ArrGrp[3]);
                                        }
                                        if (chkGrpInc.Count > 1)
                                        {
                                            if (selectedGrp > chkGrpInc.Count - 1)
                                            {
                                                selectedGrp = 0;
                                            }
                                            selectedGrp++;
                                            // A foreach picks its collection once, when the loop
                                            // starts, so later changes to selectedGrp inside it do
                                            // not affect the loop already running.
                                            foreach (string grp2 in lstArr[chkGrpInc[selectedGrp]])
                                            {
                                                loopCount = 1;
                                                ArrGrp[chkGrpInc[loopCount]] = grp2;
                                                if (chkGrpCount == 2)
                                                {
                                                    addGroupDataRow(ref dtProject, Acc1, ArrGrp[0], ArrGrp[1], ArrGrp[2], ArrGrp[3]);
                                                }

                                                if (chkGrpInc.Count > 2)
                                                {
                                                    // selectedGrp is bumped each time a level-2 value
                                                    // starts level 3, so it can run past the end, and
                                                    // the clamp puts it back on this level's position.
                                                    // With four checked: the first level-2 value gives
                                                    // 2, level 3 leaves it at 3, the next level-2 value
                                                    // bumps it to 4 and the clamp returns it to 2.
                                                    selectedGrp++;
                                                    if (selectedGrp > chkGrpInc.Count - 1)
                                                    {
                                                        selectedGrp = 2;
                                                    }
                                                    foreach (string grp3 in lstArr[chkGrpInc[selectedGrp]])
                                                    {
                                                        loopCount = 2;
                                                        ArrGrp[chkGrpInc[loopCount]] = grp3;
                                                        if (chkGrpCount == 3)
                                                        {
                                                            addGroupDataRow(ref dtProject, Acc1, ArrGrp[0], ArrGrp[1], ArrGrp[2], ArrGrp[3]);
                                                        }

                                                        if (chkGrpInc.Count > 3)
                                                        {
                                                            // Same bump and clamp one level deeper: each level-3
                                                            // value raises it, and the clamp holds it at 3, the
                                                            // last position.
                                                            selectedGrp++;
                                                            if (selectedGrp > chkGrpInc.Count - 1)
                                                            {
                                                                selectedGrp = 3;
                                                            }
                                                            foreach (string grp4 in lstArr[chkGrpInc[selectedGrp]])
                                                            {
                                                                loopCount = 3;
                                                                ArrGrp[chkGrpInc[loopCount]] = grp4;
                                                                addGroupDataRow(ref dtProject, Acc1, ArrGrp[0], ArrGrp[1], ArrGrp[2], ArrGrp[3]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // On save failure isValidGrpAcc is cleared so the combination view stays
                        // open with its selections.
                        if (!objEmpGroup.SaveProjectCombination(val2, val3, val4, val5, dtProject))
                        {
                            Message.ShowError_UP(this.Page, "* Something went wrong, Some records are not saved", "Error");
                            isValidGrpAcc = false;
                        }
                    }
                }
                if (isValidGrpAcc)
                {
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
            }
            // Runs for every outcome so the client multi-selects are set up again after this
            // postback.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "listbox", "CallMultiselect()", true);

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Adds one row with Acc1 and only the non-empty optional values; empty ones stay DBNull.
    /// Callers pass non-empty values only for columns they added, since writing to a missing column
    /// throws.
    /// </summary>
    private void addGroupDataRow(ref DataTable dtProject,string grpAcc1,string grpAcc2="",string grpAcc3="", string grpAcc4="", string grpAcc5="" )
    {
        DataRow dr = dtProject.NewRow();
        dr["Acc1"] = Convert.ToString(grpAcc1);
        if (grpAcc2 != "")
        {
            dr["Acc2"] = Convert.ToString(grpAcc2);
        }
        if (grpAcc3 != "")
        {
            dr["Acc3"] = Convert.ToString(grpAcc3);
        }
        if (grpAcc4 != "")
        {
            dr["Acc4"] = Convert.ToString(grpAcc4);
        }
        if (grpAcc5 != "")
        {
            dr["Acc5"] = Convert.ToString(grpAcc5);
        }
        dtProject.Rows.Add(dr);
    }

    /// <summary>
    /// Returns the values of the selected items, or of every item when none is selected, e.g. a
    /// 3-item list with nothing selected gives all 3 values. The incoming list is replaced, not
    /// added to.
    /// </summary>
    private List<string> getSelectedList(List<string> lst1, ListBox lstBox)
    {
        int selected = lstBox.GetSelectedIndices().Length;
        if (selected > 0)
        {
            lst1 = lstBox.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList(); ;
        }
        else
        {
            lst1 = lstBox.Items.Cast<ListItem>().Select(i => i.Value).ToList();
        }
        return lst1;
    }

    /// <summary>
    /// Unchecks groups 2 to 5 and runs their handlers with null arguments, which they never read,
    /// to disable each dropdown and list; group 1 is left as it is.
    /// </summary>
    private void EmptyCombinationFill()
    {
        chkGrp2.Checked = false;
        chkGrp2_CheckedChanged(null, null);
        chkGrp3.Checked = false;
        chkGrp3_CheckedChanged(null, null);
        chkGrp4.Checked = false;
        chkGrp4_CheckedChanged(null, null);
        chkGrp5.Checked = false;
        chkGrp5_CheckedChanged(null, null);
    }
    #endregion 

    #region Pager Navigation
    /// <summary>
    /// Pager links carry 1-based page numbers in CommandArgument, e.g. "3" becomes index 2.
    /// </summary>
    protected void Page_Changed(object sender, EventArgs e)
    {
        int pageIndex = int.Parse((sender as LinkButton).CommandArgument);
        pageIndex--;
        FillGridPageWise(pageIndex, true);
    }
    /// <summary>
    /// Loads one page of groups into SqlDataSource1, binds the grid, and rebuilds the pager from
    /// the total record count.
    /// </summary>
    private void FillGridPageWise(int pageIndex, bool IsCallFromPager = false)
    {
        PageSize = General.GridPageSize;
        string strFilter = "";
        // A filter is added only when both search text and field are set; single quotes are
        // doubled and the text becomes a prefix match, e.g. O'Neil on groupname gives " and
        // groupname like 'O''Neil%'".
        if (txtSearch.Text != "" && cboFields.SelectedValue != "")
            strFilter = " and " + cboFields.Items[cboFields.SelectedIndex].Value + " like '" + txtSearch.Text.Replace("'", "''") + "%'";

        EmpGroup objEmpGrp = new EmpGroup(Convert.ToString(Session["Provider"]));
        // SqlDataSource1 is set up for the requested page: PageSize rows at pageIndex, with the
        // filter applied.
        objEmpGrp.FillListEmpGroup(ref SqlDataSource1, PageSize.ToString(), pageIndex.ToString(), strFilter);

        int totRecords = 0;
        // Pager clicks reuse the count cached in hdnTotalRecords unless the filter panel is open
        // with a filter set; any other call recounts and refreshes the cache.
        if (IsCallFromPager)
        {
            if (Menu1.Items[2].Text == " Hide Filter" && strFilter.Trim() != "")
            {
                totRecords = objEmpGrp.GetTotalRecords(strFilter);
                hdnTotalRecords.Value = totRecords.ToString();
            }
            else
            {
                totRecords = Convert.ToInt32(hdnTotalRecords.Value);
            }
        }
        else
        {
            totRecords = objEmpGrp.GetTotalRecords(strFilter);
            hdnTotalRecords.Value = totRecords.ToString();
        }

        GridView1.DataSourceID = "SqlDataSource1";
        GridView1.DataBind();
        // Builds the page links in rptPager from the count, current index and page size.
        General.PopulatePager(totRecords, pageIndex, PageSize, rptPager);
    }
    #endregion Pager Navigation

    /// <summary>
    /// When hdnProjectDeptID changes, its text is copied to the name box, then the hidden field
    /// keeps only the second piece after splitting, e.g. "Civil-12" leaves "12" when '-' is a
    /// separator.
    /// </summary>
    protected void hdnProjectDeptID_ValueChanged(object sender, EventArgs e)
    {
        txtProjectDeptName.Text = hdnProjectDeptID.Value;
        if (hdnProjectDeptID.Value != "")
        {
            string[] split = GlobalFunctions.getSplitChar();
            string[] lParts = hdnProjectDeptID.Value.Split(split, StringSplitOptions.RemoveEmptyEntries);
            if (lParts.Length > 1)
            {
                hdnProjectDeptID.Value = lParts[1];
            }
        }
        else if (hdnProjectDeptID.Value == "")
        {
            hdnProjectDeptID.Value = "";
        }
    }

    #region Method for Log
    /// <summary>
    /// Snapshots the record's current values, one row per field keyed by the control's ClientID
    /// with action "I", so that AddLog can pass the same keys with "U" after the save.
    /// </summary>
    protected void AddPreviousLog()
    {
        this.ViewState["dtLog"] = null;

        string lgrpCode = lbl_GroupName.Text.Replace("*", "").Trim();
        DataTable loDt = SettingsLog.CreateSettingsLogTable(this.hdnIsCallFromExp.Value == "1" ? "Claims" : "Time", LabelFormTitle.Text);

        SettingsLog.InsertUpdateDt(loDt, lgrpCode, txt_GroupName.ClientID, txt_GroupName.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lbl_GroupFlagVal.Text, txt_GroupFlagVal.ClientID, txt_GroupFlagVal.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lbl_JVAccCode.Text, txt_JVAccCode.ClientID, txt_JVAccCode.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode +" : "+ txt_GroupName.Text.Trim()+", "+ lbl_GroupEmail.Text, txt_GroupEmail.ClientID, txt_GroupEmail.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lblGrpAcc1.Text, ddlGrpAcc1.ClientID, ddlGrpAcc1.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lbl_JVOppAccCode.Text, txt_JVOppAccCode.ClientID, txt_JVOppAccCode.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lblGrpAcc2.Text, ddlGrpAcc2.ClientID, ddlGrpAcc2.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lblGrpAcc3.Text, ddlGrpAcc3.ClientID, ddlGrpAcc3.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lblGrpAcc4.Text, ddlGrpAcc4.ClientID, ddlGrpAcc4.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lblGrpAcc5.Text, ddlGrpAcc5.ClientID, ddlGrpAcc5.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + Label1.Text, txtProjectDeptName.ClientID, txtProjectDeptName.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(loDt, "For " + lgrpCode + " : " + txt_GroupName.Text.Trim() + ", " + lblStatus.Text, drpStatus.ClientID, drpStatus.SelectedItem.Text.Trim(), "I", "2");

        // A DataTable is serializable, so the snapshot survives in ViewState until the save
        // postback.
        this.ViewState["dtLog"] = loDt;
    }
    /// <summary>
    /// Writes the audit entry after a successful save: a one-line summary for a new group, or
    /// per-field rows added to the snapshot table for an update.
    /// </summary>
    protected void AddLog()
    {
        DataTable loDt = new DataTable();

        // A snapshot exists only if a row was opened for edit; otherwise a fresh log table is
        // used.
        if (this.ViewState["dtLog"] != null)
        {
            loDt = (DataTable)this.ViewState["dtLog"];
        }
        else
        {
            loDt = SettingsLog.CreateSettingsLogTable(this.hdnIsCallFromExp.Value == "1" ? "Claims" : "Time", LabelFormTitle.Text);
        }

        StringBuilder lsLogDesc = new StringBuilder();
        // hdnGroupID 0 means the group was new; the summary lists only non-blank fields, e.g.
        // "Group : Sales, Region : North, Added".
        if (Convert.ToInt32(hdnGroupID.Value) == 0)
        {
            lsLogDesc.Append(lbl_GroupName.Text.Replace("*", "").Trim() + " : ");
            lsLogDesc.Append(txt_GroupName.Text.Trim());
            if (ddlGrpAcc1.SelectedItem.Text.Trim() != "")
            {
                lsLogDesc.Append(", " + lblGrpAcc1.Text.Replace("*", "").Trim() + " : ");
                lsLogDesc.Append(ddlGrpAcc1.SelectedItem.Text.Trim());
            }
            if (ddlGrpAcc2.SelectedItem.Text.Trim() != "")
            {
                lsLogDesc.Append(", " + lblGrpAcc2.Text.Replace("*", "").Trim() + " : ");
                lsLogDesc.Append(ddlGrpAcc2.SelectedItem.Text.Trim());
            }
            if (ddlGrpAcc3.SelectedItem.Text.Trim() != "")
            {
                lsLogDesc.Append(", " + lblGrpAcc3.Text.Replace("*", "").Trim() + " : ");
                lsLogDesc.Append(ddlGrpAcc3.SelectedItem.Text.Trim());
            }
            if (ddlGrpAcc4.SelectedItem.Text.Trim() != "")
            {
                lsLogDesc.Append(", " + lblGrpAcc4.Text.Replace("*", "").Trim() + " : ");
                lsLogDesc.Append(ddlGrpAcc4.SelectedItem.Text.Trim());
            }
            if (ddlGrpAcc5.SelectedItem.Text.Trim() != "")
            {
                lsLogDesc.Append(", " + lblGrpAcc5.Text.Replace("*", "").Trim() + " : ");
                lsLogDesc.Append(ddlGrpAcc5.SelectedItem.Text.Trim());
            }
            if (txtProjectDeptName.Text.Trim() != "")
            {
                lsLogDesc.Append(", " + Label1.Text.Replace("*", "").Trim()+ " : ");
                lsLogDesc.Append(txtProjectDeptName.Text.Trim());
            }

            lsLogDesc.Append(", Added");
            SettingsLog.InsertUpdateDt(loDt, lsLogDesc.ToString(), this.hdnIsCallFromExp.Value == "1" ? "Claims" : "Time", LabelFormTitle.Text, "C", "1");
            saveSettingsLog(loDt);
           
        }
        else
        {
            // Update path passes each field's caption, ClientID and new value with "U", under the
            // same ClientIDs AddPreviousLog used.
            string lsVal = lbl_GroupName.Text.Replace("*", "").Trim();
            SettingsLog.InsertUpdateDt(loDt, lsVal, txt_GroupName.ClientID, txt_GroupName.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lbl_GroupFlagVal.Text, txt_GroupFlagVal.ClientID, txt_GroupFlagVal.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lbl_JVAccCode.Text, txt_JVAccCode.ClientID, txt_JVAccCode.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lbl_JVOppAccCode.Text, txt_JVOppAccCode.ClientID, txt_JVOppAccCode.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lbl_GroupEmail.Text, txt_GroupEmail.ClientID, txt_GroupEmail.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lblGrpAcc1.Text, ddlGrpAcc1.ClientID, ddlGrpAcc1.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lblGrpAcc2.Text, ddlGrpAcc2.ClientID, ddlGrpAcc2.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lblGrpAcc3.Text, ddlGrpAcc3.ClientID, ddlGrpAcc3.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lblGrpAcc4.Text, ddlGrpAcc4.ClientID, ddlGrpAcc4.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lblGrpAcc5.Text, ddlGrpAcc5.ClientID, ddlGrpAcc5.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, Label1.Text, txtProjectDeptName.ClientID, txtProjectDeptName.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(loDt, lblStatus.Text, drpStatus.ClientID, drpStatus.SelectedItem.Text.Trim(), "U", "2");
            saveSettingsLog(loDt);
        }
    }

    /// <summary>
    /// Writes one web log entry for each row whose newValue is set, reusing one UserWebLog object
    /// and overwriting its fields for each row. Any exception ends logging silently, so a logging
    /// failure does not reach the caller.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Rows without newValue are skipped; DataTable.Select returns an empty array, not
                // null, when nothing matches.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog objLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    #endregion Method for Log

    /// <summary>
    /// Opens the import page, passing the same mnusr key so it keeps this page's menu context.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/TimeSheet/TSProjectImport.aspx?mnusr=" + Convert.ToString(Request["mnusr"] ?? ""));
    }
}
