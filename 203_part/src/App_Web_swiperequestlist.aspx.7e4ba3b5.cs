/*
 * Lists the signed-in employee's swipe requests in a paged grid and lets them switch between
 * status lists, filter or sort by a column, open a request, start a new one, or delete the ones
 * they ticked. Every handler that changes what the grid shows first rebuilds a SwipeRequest from
 * Session["Provider"] and hands SqlDataSource1 by reference to GetEmpSql with the employee code
 * and the cboReports text. GridView1_RowDataBound renames or hides columns by their header text
 * and reformats data cells by fixed position. GridView1_DataBound then calls CheckEditable to
 * disable the row checkboxes of requests that cannot be deleted, and Delete reads those flags.
 * Opening or adding a request redirects to AddSwipeRequest.aspx with encoded query values plus the
 * saved back-menu parameter.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;


public class SwipeRequestList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label Label2;
    
    protected global::System.Web.UI.WebControls.Menu Menu1;
    
    protected global::System.Web.UI.WebControls.DropDownList cboReports;
    
    protected global::System.Web.UI.WebControls.Label lbl1;
    
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    
    protected global::System.Web.UI.WebControls.Label Label3;
    
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    protected global::System.Web.UI.WebControls.Label Label4;
    
    protected global::System.Web.UI.WebControls.View View1;
    
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// Page instances live for one request, so each handler that needs a SwipeRequest creates a
    /// fresh one rather than relying on a value set in Page_Load.
    /// </summary>
    private SpineAttendance.SwipeRequest objSwipe = null;

    /// <summary>
    /// Scratch checkbox reference that several handlers reassign while walking grid rows; it
    /// carries no meaning between handlers.
    /// </summary>
    private System.Web.UI.WebControls.CheckBox chk = null;

    /// <summary>
    /// Typed view of Context.Profile, cast to DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    
    /// <summary>
    /// The message labels are cleared on every request so a message from an earlier postback never
    /// lingers. Setup runs only on the first request: users without the swipe-request flag are
    /// transferred to privilege.aspx, and everyone else gets the status list and data source.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if ((!this.IsPostBack)) {
            // A missing "mnusr" value becomes an empty string rather than null.
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            SpineEssData.SpineEssData ssh = new SpineEssData.SpineEssData();
            ssh.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if ((ssh.SwipeReqeust == false)) {
                // Passing false to Transfer means the form and query string are not preserved for
                // privilege.aspx.
                this.Server.Transfer("~/privilege.aspx", false);
            }
            else {
                GridView1.PageSize = General.GridPageSize;
                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
                // When ValidatePageAccess returns 0 for this path plus query, setup stops here, so
                // cboReports stays empty and SqlDataSource1 is never configured.
                if ((General.ValidatePageAccess((this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query)) == 0)) {
                    return;
                }
                // hdnBackPageMnu keeps "mnusr=..." across postbacks so every later redirect can
                // append it. When there is no mnusr it stays empty, and the redirects then end in
                // a bare "&".
                if ((Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)) {
                    hdnBackPageMnu.Value = ("mnusr=" + Convert.ToString(Request["mnusr"] ?? ""));
                }
                // These exact texts are passed to GetEmpSql, and "In Process" is also compared in
                // GridView1_SelectedIndexChanged, so renaming an item changes both the query and
                // the edit mode.
                cboReports.Items.Add("In Process");
                cboReports.Items.Add("Rejected");
                cboReports.Items.Add("Approved");
                cboReports.Items.Add("Lapsed");
                cboReports.Items.Add("History");
                cboReports.Text = "In Process";
                objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
                // The hidden employee code is converted back to int here. Later handlers call
                // CurrentEmpCode instead of reading hdnEmpCode.
                objSwipe.GetEmpSql(ref SqlDataSource1, Convert.ToInt32(hdnEmpCode.Value), cboReports.Text);
            }
        }
    }

    /// <summary>
    /// "Add New" and "Delete" are matched on the item text, but the filter toggle is matched on its
    /// Value, because its text switches between " Filter Data" and " Hide Filter".
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e) {
        bool bflag = false;
        if ((e.Item.Text.Trim() == "Add New")) {
            SpineWorkFlow.WorkFlowRules objWorkFlow;
            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Either workflow check failing shows an error and stops before the redirect, so a new
            // request is opened only when approvers and the workflow rule are both in place for
            // the SwipeReq module.
            if ((objWorkFlow.ValidateApplicationApproverCheck(CurrentEmpCode(), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.SwipeReq), 1) == false)) {
                Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                return;
            }
            if ((objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.SwipeReq)) == false)) {
                Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }
            // trn=0 and ed=0 open the form for a new request. Each value goes through
            // General.EncodeData, but the back-menu part is appended as it stands.
            this.Response.Redirect(("AddSwipeRequest.aspx?trn=" + General.EncodeData("0")) 
                            + ("&sr=" + General.EncodeData("user")) 
                            + ("&si=" + General.EncodeData(Session.SessionID)) 
                            + ("&ed=" + General.EncodeData("0")) 
                            + ("&" + hdnBackPageMnu.Value));
        }
        else if ((e.Item.Text.Trim() == "Delete")) {
            // DataEditable supplies the transaction numbers that must not be deleted. Only rows
            // whose checkbox is both enabled and checked are considered.
            System.Data.DataSet dsSel = null;
            bool bSelected = false;
            objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
            objSwipe.EmpCode = CurrentEmpCode();
            dsSel = objSwipe.DataEditable();
            int i = 0;
            for (i = 0; (i 
                        <= (GridView1.Rows.Count - 1)); i = (i + 1)) {
                chk = ((System.Web.UI.WebControls.CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                if ((chk.Enabled == true)) {
                    if ((chk.Checked == true)) {
                        // Cell 2 holds the transaction number; GridView1_RowDataBound hides it but
                        // its text stays readable.
                        objSwipe.Transno = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                        // A match in the DataEditable table stops the loop with an error. Rows
                        // deleted earlier in the same loop stay deleted, and later rows are not
                        // reached.
                        bSelected = dsSel.Tables[0].AsEnumerable().Where(x => (Convert.ToInt32(x["TransNo"]) == objSwipe.Transno)).Any();
                        if (bSelected) {
                            Message.ShowError_UP(this, ("Few record(s) are not deleted, as the application(s) are reviewed by the " 
                                            + (SpineCommon.GlobalFunctions.HODCaption + ".")), "Error");
                            return;
                        }
                        objSwipe.DeleteSwipeRequest(false);
                        bflag = true;
                    }
                }
            }
            // bflag stays false when no enabled row was checked; in that case the grid is not
            // rebound.
            if ((bflag == false)) {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            // Rebinding after deletions reruns RowDataBound and DataBound, so CheckEditable
            // re-flags the remaining rows.
            objSwipe.GetEmpSql(ref SqlDataSource1, CurrentEmpCode(), cboReports.Text);
            GridView1.DataBind();
        }
        else if ((e.Item.Value.Trim() == "Filter Data")) {
            // HiddenField1 records whether the filter view is showing ("1") or hidden ("0"). Any
            // other value leaves the view unchanged. ActiveViewIndex -1 hides every view of
            // MultiView1.
            if ((HiddenField1.Value == "0")) {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                // Menu1.Items[2] is assumed to be the filter item; only its text changes, so the
                // Value test above keeps matching.
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if ((HiddenField1.Value == "1")) {
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                Menu1.Items[2].Text = " Filter Data";
            }
        }
    }

    /// <summary>
    /// Checking the header box ticks only rows whose first cell is enabled, which skips the rows
    /// CheckEditable disabled. Unchecking it clears every row, enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, System.EventArgs e) {
        int i = 0;
        chk = ((System.Web.UI.WebControls.CheckBox)(GridView1.HeaderRow.FindControl("chkAll")));
        if ((chk.Checked == true)) {
            for (i = 0; (i 
                        <= (GridView1.Rows.Count - 1)); i = (i + 1)) {
                chk = ((System.Web.UI.WebControls.CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                if ((GridView1.Rows[i].Cells[0].Enabled == true)) {
                    chk.Checked = true;
                }
            }
        }
        else if ((chk.Checked == false)) {
            for (i = 0; (i 
                        <= (GridView1.Rows.Count - 1)); i = (i + 1)) {
                chk = ((System.Web.UI.WebControls.CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                chk.Checked = false;
            }
        }
    }

    /// <summary>
    /// The request opens read-only (ed=1) when its row's first cell is disabled or the current list
    /// is not "In Process". For example, any row picked from the "Approved" list gets ed=1.
    /// Otherwise ed=0.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e) {
        chk = ((System.Web.UI.WebControls.CheckBox)(GridView1.SelectedRow.Cells[0].FindControl("chkItem")));
        if (((GridView1.SelectedRow.Cells[0].Enabled == false) 
                    || (cboReports.Text != "In Process"))) {
            this.Response.Redirect((("AddSwipeRequest.aspx?trn=" 
                            + (General.EncodeData(GridView1.SelectedRow.Cells[2].Text) 
                            + ("&sr=" 
                            + (General.EncodeData("user") 
                            + ("&si=" 
                            + (General.EncodeData(Session.SessionID) 
                            + ("&ed=" 
                            + (General.EncodeData("1") 
                            + ("&" + hdnBackPageMnu.Value)))))))))));
        }
        else {
            this.Response.Redirect((("AddSwipeRequest.aspx?trn=" 
                            + (General.EncodeData(GridView1.SelectedRow.Cells[2].Text) 
                            + ("&sr=" 
                            + (General.EncodeData("user") 
                            + ("&si=" 
                            + (General.EncodeData(Session.SessionID) 
                            + ("&ed=" 
                            + (General.EncodeData("0") 
                            + ("&" + hdnBackPageMnu.Value)))))))))));
        }
    }

    /// <summary>
    /// RowIndex -1 marks rows that are not data rows. A header has a non-empty second cell, while a
    /// row whose second cell is empty or "&amp;nbsp;" is left as is.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
        int i = 0;
        if ((e.Row.RowIndex == -1)) {
            if ((e.Row.Cells.Count > 1)) {
                if (((e.Row.Cells[1].Text == "&nbsp;") 
                            || (e.Row.Cells[1].Text == ""))) {
                    return;
                }
            }
            // The field list is filled only once, from the first header that reaches here. Each
            // match is inserted at index 0, so the list ends up in reverse column order. If
            // fromdate comes before intime, "In Time" is listed above "For Date".
            if ((cboFields.Items.Count == 0)) {
                for (i = 0; (i <= (e.Row.Cells.Count - 1)); i = (i + 1)) {
                    // Header texts are lowercased before matching, so the case of the column names
                    // in the data does not matter here.
                    switch (e.Row.Cells[i].Text.ToLower()) {
                        case "fromdate":
                            cboFields.Items.Insert(0, "For Date");
                            cboFields.Items[0].Value = "fromdate";
                            break;
                        case "inoutmode":
                            cboFields.Items.Insert(0, "Mode");
                            cboFields.Items[0].Value = "inoutmode";
                            break;
                        case "intime":
                            cboFields.Items.Insert(0, "In Time");
                            cboFields.Items[0].Value = "intime";
                            break;
                        case "outtime":
                            cboFields.Items.Insert(0, "Out Time");
                            cboFields.Items[0].Value = "outtime";
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Remark");
                            cboFields.Items[0].Value = "remark";
                            break;
                        case "appr_date":
                            cboFields.Items.Insert(0, "Approve Date");
                            cboFields.Items[0].Value = "appr_date";
                            break;
                        case "appflag":
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "appflag";
                            break;
                        case "swipetype":
                            cboFields.Items.Insert(0, "Type");
                            // This value is the one txtSearch_TextChanged, ImageButton1_Click and
                            // cboFields_SelectedIndexChanged use as the column name for filtering
                            // and sorting.
                            cboFields.Items[0].Value = "SWIPETYPE";
                            break;
                    }
                }
            }
            // Every header cell is matched again on each header bind. Visible columns get a
            // caption and a percentage width, while key and helper columns are hidden.
            for (i = 0; (i 
                        <= (e.Row.Cells.Count - 1)); i = (i + 1)) {
                switch (e.Row.Cells[i].Text.ToLower()) {
                    case "":
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "edit":
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "transno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "fromdate":
                        e.Row.Cells[i].Text = "For Date";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
                        e.Row.Cells[i].Attributes.Add("style", "white-space: nowrap;");
                        break;
                    case "inoutmode":
                        e.Row.Cells[i].Text = "Mode";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "intime":
                        e.Row.Cells[i].Text = "In time";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "outtime":
                        e.Row.Cells[i].Text = "Out time";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Remark";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "appr_date":
                        e.Row.Cells[i].Text = "Approve Date";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "appflag":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "swipetype":
                        e.Row.Cells[i].Text = "Type";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "swipereqcategoryname":
                        e.Row.Cells[i].Text = "Swipe Category";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
                        break;
                    case "iseditable":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "appr_remark":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "swipereqcategoryid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "reqtype":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "hodempcode":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        // Data rows are handled by fixed cell positions, so the order of the data source's columns
        // must match these indexes.
        if ((e.Row.RowIndex > -1)) {
            // Cells 2 and 3 are hidden but keep their text. Cell 2 is read later for the
            // transaction number.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            // The formatted date gets the abbreviated weekday in bold on a second line. The
            // weekday is parsed from the cell's original text with Convert.ToDateTime.
            e.Row.Cells[4].Text = (SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6) + ("<br> <b>" 
                            + (Convert.ToString(Convert.ToDateTime(e.Row.Cells[4].Text).ToString("ddd")) + "</b>")));
            // Mode "I" keeps only the in time (cell 6) and "O" keeps only the out time (cell 7).
            // Any other code formats both times and shows "Both".
            if ((e.Row.Cells[5].Text == "I")) {
                e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[6].Text, 0x6A);
                e.Row.Cells[7].Text = "";
                e.Row.Cells[5].Text = "In";
            }
            else if ((e.Row.Cells[5].Text == "O")) {
                e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 0x6A);
                e.Row.Cells[6].Text = "";
                e.Row.Cells[5].Text = "Out";
            }
            else {
                e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[6].Text, 0x6A);
                e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 0x6A);
                e.Row.Cells[5].Text = "Both";
            }
            // Hiding cells 12 and 17 to 19 does not clear their text, so the code can still read
            // them afterwards to extend the remark. "&nbsp;" is how the grid renders an empty
            // value.
            if ((e.Row.Cells[12].Text != "&nbsp;")) {
                // Cell 8 is the remark; the HOD caption and cell 12's text are appended below it.
                e.Row.Cells[8].Text = ((e.Row.Cells[8].Text + ("<br/><b> " + (General.HODCaption + (" :</b> " + e.Row.Cells[12].Text)))));
            }
            // Cell 9 gets the same date format as the swipe date.
            e.Row.Cells[9].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 6);
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
            e.Row.Cells[19].Visible = false;
            // The "Applied by" line shows cell 19, then a dash, then cell 18.
            if ((e.Row.Cells[17].Text != "&nbsp;")) {
                e.Row.Cells[8].Text = (e.Row.Cells[8].Text + ("</br> <b>Applied by : </b>" + (e.Row.Cells[19].Text + ("-" + e.Row.Cells[18].Text))));
            }
        }
    }

    /// <summary>
    /// Switching the status list reconfigures the data source for that status and rebinds, which
    /// reruns row formatting and CheckEditable.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e) {
        objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
        objSwipe.GetEmpSql(ref SqlDataSource1, CurrentEmpCode(), cboReports.Text);
        GridView1.DataBind();
    }

    /// <summary>
    /// An empty grid shows a message. Otherwise CheckEditable runs here, after all rows exist,
    /// because it must compare against every row at once.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e) {
        if ((GridView1.Rows.Count == 0)) {
            lblMsg.Text = "No details available";
        }
        else {
            CheckEditable();
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// The data source is reconfigured before the filter is set, so the filter always applies to
    /// the current status list. The filter uses DataView row-filter syntax: the column is converted
    /// to a string and matched as a prefix.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, System.EventArgs e) {
        try {
            objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
            objSwipe.GetEmpSql(ref SqlDataSource1, CurrentEmpCode(), cboReports.Text);
            if ((txtSearch.Text != "")) {
                // Single quotes are doubled so they stay inside the literal. Typing O'Neil for the
                // "Remark" field gives Convert( remark,'System.String') like 'O''Neil%'.
                SqlDataSource1.FilterExpression = ("Convert( " 
                            + (cboFields.Items[cboFields.SelectedIndex].Value + (",\'System.String\') like \'" 
                            + (txtSearch.Text.Replace("'", "''") + "%\'"))));
            }
            else {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception) {
            // Any failure, such as having no field selected so SelectedIndex is -1, clears the
            // filter instead of raising an error.
            SqlDataSource1.FilterExpression = "";
        }
    }

    /// <summary>
    /// Runs the same filter rebuild as txtSearch_TextChanged, so the search button and the text box
    /// give the same result.
    /// </summary>
    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
        try {
            objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
            objSwipe.GetEmpSql(ref SqlDataSource1, CurrentEmpCode(), cboReports.Text);
            if ((txtSearch.Text != "")) {
                SqlDataSource1.FilterExpression = ("Convert( " 
                            + (cboFields.Items[cboFields.SelectedIndex].Value + (",\'System.String\') like \'" 
                            + (txtSearch.Text.Replace("'", "''") + "%\'"))));
            }
            else {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception) {
            SqlDataSource1.FilterExpression = "";
        }
    }

    /// <summary>
    /// The search text is cleared so no old filter is carried over. The grid is then sorted
    /// ascending on the chosen field's value, which makes it bind again.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e) {
        txtSearch.Text = "";
        objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
        objSwipe.GetEmpSql(ref SqlDataSource1, CurrentEmpCode(), cboReports.Text);
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, System.Web.UI.WebControls.SortDirection.Ascending);
    }

    /// <summary>
    /// The theme has to be set at PreInit; ASP.NET does not accept a Theme change later in the page
    /// life cycle.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e) {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Disables the checkbox cell of rows that must not be deleted. A row is disabled when its
    /// status text (cell 10) starts with "A", or when its transaction number (cell 2) matches the
    /// first column of a DataEditable row.
    /// </summary>
    private void CheckEditable() {
        System.Data.DataSet dsSel = null;
        objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
        objSwipe.EmpCode = CurrentEmpCode();
        dsSel = objSwipe.DataEditable();
        if ((dsSel != null)) {
            foreach (System.Data.DataRow dr in dsSel.Tables[0].Rows) {
                for (int i = 0; (i 
                            <= (GridView1.Rows.Count - 1)); i = (i + 1)) {
                    // This status test sits inside the loop over dsSel rows, so it runs only when
                    // that table has at least one row.
                    if ((Strings.Left(GridView1.Rows[i].Cells[10].Text, 1) == "A")) {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                    }
                    if ((Convert.ToString(dr[0]) == GridView1.Rows[i].Cells[2].Text)) {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        // A matched row whose status starts with "R" or "L", as in "Rejected" or
                        // "Lapsed", also gets its status cell shaded Goldenrod.
                        if (((Strings.Left(GridView1.Rows[i].Cells[10].Text, 1) == "R") 
                                    || (Strings.Left(GridView1.Rows[i].Cells[10].Text, 1) == "L"))) {
                            GridView1.Rows[i].Cells[10].BackColor = System.Drawing.Color.Goldenrod;
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// After a page change the data source is configured again for the current employee and status
    /// list, so the next bind of the new page uses it.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
        objSwipe.GetEmpSql(ref SqlDataSource1, CurrentEmpCode(), cboReports.Text);
    }

    /// <summary>
    /// The employee code goes through a string before the int conversion, so a value that is not
    /// numeric throws FormatException.
    /// </summary>
    private int CurrentEmpCode()
    {
        return Convert.ToInt32(Convert.ToString(General.GetCurrentEmp()));
    }
}
