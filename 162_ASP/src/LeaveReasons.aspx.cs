/*
 * Maintains one list of reason or category entries, chosen per request by the decoded "req" value
 * kept in hdnCallFrm: leave/OD/CO+ reasons, expense, exit or OT categories. That mode drives the
 * role check, the work module id sent to EmpLeaveApp, which columns show and the headings of the
 * settings log. MultiView1 switches between the grid (view 0) and the edit form (view 1), and
 * FillGrid rebinds the grid after every change. Selecting a row stores a log table of current
 * values in ViewState["dtLog"]. btnSave_Click adds the new values to it and passes it to
 * saveSettingsLog once the save succeeds. Delete removes checked rows one at a time and logs each
 * one.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

public partial class Leave_LeaveReasons : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt from Session["Provider"] inside each handler that uses it, so it carries nothing
    /// from one request to the next.
    /// </summary>
    HRLeave.EmpLeaveApp objEmpLeaveApp;

    //Grid View
    const Int32 cChk = 0;
    const Int32 cEdit = 1;
    const Int32 cReasonId = 2;
    const Int32 cRemark = 3;
    const Int32 cWorkModule_ID = 4;
    const Int32 cLeavereasonType = 5;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // All four message labels are cleared on every request, so a message shows only for the
        // postback that set it.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsg0.Text = string.Empty;
        lblErrMsg0.Text = string.Empty;
        
        if (IsPostBack == false)
        {
            // Appending "" turns a missing "mnusr" value into an empty string before conversion.
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
            // A result of 0 stops setup here, so the grid is never bound and the view is not set.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            GridView1.PageSize = General.GridPageSize;
            // A "req" value is required. Without it the page shows "Invalid request" and binds
            // nothing.
            if (Convert.ToString(Request["req"] + "").Trim() != "")
            {
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["req"] + ""));
                hdnCategoryCaption.Value = Label2.Text;
                hdnType.Value = "Type";
                // Each mode passes its own role list to ValidateRoleEmp. Modes not listed here
                // skip the role check.
                if (hdnCallFrm.Value == "leave")
                    General.ValidateRoleEmp("3,5");
                else if (hdnCallFrm.Value == "expense")
                    General.ValidateRoleEmp("3,7");
                else if (hdnCallFrm.Value == "exit")
                {
                    hdnCategoryCaption.Value = "Exit Category";
                    General.ValidateRoleEmp("3,10");
                }
                else if (hdnCallFrm.Value == "otapproval")
                {
                    General.ValidateRoleEmp("3,4");
                }

                // Only the first matching breadcrumb prefix is removed. For example "Configuration
                // -> Leave Category Master" becomes "Leave Category Master *", and
                // hdnCategoryCaption then keeps "Leave Category Master " with a trailing space,
                // which later code trims.
                lblDispCategory.Text = hdnCategoryCaption.Value + " *";
                if (lblDispCategory.Text.Contains("Configuration -> "))
                    lblDispCategory.Text = lblDispCategory.Text.Replace("Configuration -> ", "");
                else if (lblDispCategory.Text.Contains("Configuration > "))
                    lblDispCategory.Text = lblDispCategory.Text.Replace("Configuration > ", "");
                else if (lblDispCategory.Text.Contains("Manage Expense -> "))
                    lblDispCategory.Text = lblDispCategory.Text.Replace("Manage Expense -> ", "");
                else if (lblDispCategory.Text.Contains("Manage Expense > "))
                    lblDispCategory.Text = lblDispCategory.Text.Replace("Manage Expense > ", "");
                else if (lblDispCategory.Text.Contains("Define -> "))
                    lblDispCategory.Text = lblDispCategory.Text.Replace("Define -> ", "");
                else if (lblDispCategory.Text.Contains("Define > "))
                    lblDispCategory.Text = lblDispCategory.Text.Replace("Define > ", "");
                hdnCategoryCaption.Value = lblDispCategory.Text.Replace("*", "");
            }
            else
            {
                Message.ShowError_UP(this, "* Invalid request", "Error");
                return;
            }
            FillGrid();
            // The type dropdown and its label are used only in leave mode. btnSave_Click and the
            // log text depend on the same check.
            if (hdnCallFrm.Value == "leave")
            {
                lblType.Visible = true;
                drpTYpe.Visible = true;
            }
            else
            {
                lblType.Visible = false;
                drpTYpe.Visible = false;
            }
            MultiView1.ActiveViewIndex = 0;
        }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET applies themes before the control
        // tree is initialised.
        this.Page.Theme = General.LoadTheme();
    }

    protected void FillGrid()
    {
        objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
        // SqlDataSource1 is passed by ref so EmpLeaveApp can configure it for the work module of
        // the current mode.
        objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, GetWorkModuleId(), "");

        // A filter applies only when both the search text and a field are chosen. Otherwise the
        // filter is cleared and all rows show.
        if (!string.Equals(txtSearch.Text.Trim(), string.Empty) & !string.Equals(cboFields.SelectedValue.Trim(), string.Empty))
        {
            // The grid shows "Leave", "OD" and "CO+", but the data holds the codes L, O and C.
            // These exact words are mapped back to the codes, so searching "OD" on Type gives
            // "Convert( Type,'System.String') like 'O%'".
            if (txtSearch.Text.Trim() == "Leave" | txtSearch.Text.Trim() == "OD" | txtSearch.Text.Trim() == "CO+")
                SqlDataSource1.FilterExpression = string.Concat("Convert( ", cboFields.Items[cboFields.SelectedIndex].Value, ",'System.String') like '" + (txtSearch.Text == "Leave" ? "L" : (txtSearch.Text == "OD" ? "O" : "C")) + "%'");
            else
                SqlDataSource1.FilterExpression = string.Concat("Convert( ", cboFields.Items[cboFields.SelectedIndex].Value, ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'");
        }
        else
        {
            SqlDataSource1.FilterExpression = "";
        }

        GridView1.DataBind();
    }
    /// <summary>
    /// Maps the mode to its work module id: leave, OD and COPlus give 1, expense 3, exit 7 and
    /// otapproval 17. Any other value gives 0.
    /// </summary>
    private int GetWorkModuleId()
    {
        Int32 LeaveReasonWorkModule_ID = 0;
        if (hdnCallFrm.Value == "leave" | hdnCallFrm.Value == "OD" | hdnCallFrm.Value == "COPlus")
            LeaveReasonWorkModule_ID = 1;// Leave, OD, CO+ - Reasons
        else if (hdnCallFrm.Value == "expense")
            LeaveReasonWorkModule_ID = 3;// Expense Category
        else if (hdnCallFrm.Value == "exit")
            LeaveReasonWorkModule_ID = 7;// Exit Category
        else if (hdnCallFrm.Value == "otapproval")
            LeaveReasonWorkModule_ID = 17;// OT Category
        return LeaveReasonWorkModule_ID;
    }
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
        objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
        if (hdnCallFrm.Value == "leave")
        {
            // The type is required only in leave mode. In other modes drpTYpe is hidden and may
            // stay empty.
            if (drpTYpe.SelectedValue == "")
            {
                Message.ShowError_UP(this, "* Type can not be blank", "Error");
                return;
            }
        }
        // Checks run in order: blank name, then duplicates. The extra clause excludes the record
        // being edited, so saving a record under its own name is not a duplicate. A new record has
        // id 0, so every existing row is compared.
        if (string.Equals(txtLeaveReason.Text.Trim(), string.Empty))
        {
            Message.ShowError_UP(this, "* " + hdnCategoryCaption.Value + " can not be blank", "Error");
        }
        else if (!objEmpLeaveApp.ValidateLeaveReason(txtLeaveReason.Text.Trim(), GetWorkModuleId(), " AND LeaveReasons.ReasonId<>" + Convert.ToInt32(Conversion.Val(hdnReasonId.Value))))
        {
            Message.ShowInfo_UP(this, "Entry already exists", "Info");
        }
        else
        {
            // An id of 0, set by "Add New", means insert. Any other id updates the row loaded in
            // GridView1_SelectedIndexChanged.
            objEmpLeaveApp.LeaveReasonId = Convert.ToInt32(Conversion.Val(hdnReasonId.Value));
            // Names longer than 100 characters are cut down. A 130-character entry stores only its
            // first 100.
            if (txtLeaveReason.Text.Trim().Length > 100)
            {
                objEmpLeaveApp.LeaveReason = txtLeaveReason.Text.Trim().Substring(0, 100);
            }
            else
            {
                objEmpLeaveApp.LeaveReason = txtLeaveReason.Text.Trim();
            }
            objEmpLeaveApp.LeaveReasonWorkModule_ID = GetWorkModuleId();
            if (drpTYpe.SelectedValue != "")
            {
                objEmpLeaveApp.LeaveReasonType = drpTYpe.SelectedValue;
            }
            else
            {
                objEmpLeaveApp.LeaveReasonType = "";
            }

            System.Data.DataTable dt = null;
            // The table saved on selection is reused, so the update rows below sit next to the "I"
            // rows that hold the old values. For a new record a fresh table is made with the
            // heading for the mode.
            if (ViewState["dtLog"] != null)
                dt = (System.Data.DataTable)ViewState["dtLog"];
            else if (hdnCallFrm.Value == "leave")
                dt = SettingsLog.CreateSettingsLogTable("Leave", "Configuration -> Leave Category Master");
            else if (hdnCallFrm.Value == "expense")
                dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Category");
            else if (hdnCallFrm.Value == "exit")
                dt = SettingsLog.CreateSettingsLogTable("Self Service", "Configuration -> Exit Category");
            else if (hdnCallFrm.Value == "otapproval")
                dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> OT Category");

            System.Text.StringBuilder strLogDesc = new System.Text.StringBuilder();
            // A new record gets one description line. In leave mode with caption "Leave Category
            // Master" and type L it reads " Type : Leave, Leave Category : <name>, Added ".
            if (objEmpLeaveApp.LeaveReasonId == 0)
            {
                if (hdnCallFrm.Value == "leave")
                {
                    strLogDesc.Append(" Type : ");
                    if (objEmpLeaveApp.LeaveReasonType == "L")
                    {
                        strLogDesc.Append("Leave");
                    }
                    else if (objEmpLeaveApp.LeaveReasonType == "O")
                    {
                        strLogDesc.Append("OD");
                    }
                    else if (objEmpLeaveApp.LeaveReasonType == "C")
                    {
                        strLogDesc.Append("CO+");
                    }
                    strLogDesc.Append( ", " + hdnCategoryCaption.Value.Replace("Master", "").Trim() + " : ");
                }
                else
                {
                    strLogDesc.Append(hdnCategoryCaption.Value.Trim() + " : ");
                }
                strLogDesc.Append(objEmpLeaveApp.LeaveReason);
                strLogDesc.Append(", Added ");
                SettingsLog.InsertUpdateDt(dt, strLogDesc.ToString(), "LeaveReasons", hdnCategoryCaption.Value.Replace("Master", "").Trim(), "C", "1");
            }
            else
            {
                // For an edit, the new type and name are recorded with action "U" under the same
                // control ClientIDs that selection used with "I".
                SettingsLog.InsertUpdateDt(dt, "Type", drpTYpe.ClientID, drpTYpe.SelectedItem.Text, "U", "2");
                SettingsLog.InsertUpdateDt(dt, hdnCategoryCaption.Value.Replace("Master", "").Trim(), txtLeaveReason.ClientID, txtLeaveReason.Text.Trim(), "U", "2");
            }

            // The log is written only after a successful save. The grid is then rebound and the
            // list view shown again.
            if (objEmpLeaveApp.SaveLeaveReasons())
            {
                saveSettingsLog(dt);
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
    }
    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The search text is cleared so an old term is not applied to the newly chosen field.
        txtSearch.Text = string.Empty;
        FillGrid();
        // Sorts ascending by the selected item's value, "Remark" or "Type".
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    private void EmptyFill()
    {
        txtLeaveReason.Text = string.Empty;
        hdnReasonId.Value = string.Empty;
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            // Clears any log table left from an earlier selection, so the save logs an insert and
            // not an update.
            ViewState["dtLog"] = null;
            drpTYpe.Enabled = true;
            EmptyFill();
            // An id of 0 tells btnSave_Click to insert. SelectedIndex -1 clears any type chosen
            // earlier.
            hdnReasonId.Value = System.Convert.ToString(0);
            drpTYpe.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 1;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            CheckBox cb;
            Int32 i = 0;
            cb = null;
            bool isSelected = false;
            bool retVal = true;
            DataTable dt;
            dt = new DataTable();
            // One log table holds an entry for every row deleted in this action.
            if (hdnCallFrm.Value == "leave")
                dt = SettingsLog.CreateSettingsLogTable("Leave", "Configuration -> Leave Category Master");
            else if (hdnCallFrm.Value == "expense")
                dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Category");
            else if (hdnCallFrm.Value == "exit")
                dt = SettingsLog.CreateSettingsLogTable("Self Service", "Configuration -> Exit Category");
            else if (hdnCallFrm.Value == "otapproval")
                dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> OT Category");

            System.Text.StringBuilder strLogDesc = new System.Text.StringBuilder();
            string strMsg = string.Empty;
            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));

            // Walks only the rows of the grid page currently shown. Checked rows on other pages
            // are not touched.
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                cb = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (cb != null)
                {
                    if (cb.Checked == true)
                    {
                        isSelected = true;                        
                        // The description is rebuilt for each row, so text from the previous row
                        // does not carry over.
                        strLogDesc.Clear();
                        if (hdnCallFrm.Value == "leave")
                        {
                            strLogDesc.Append(" Type : ");
                            strLogDesc.Append(Convert.ToString(GridView1.Rows[i].Cells[cLeavereasonType].Text));
                            strLogDesc.Append(", " + hdnCategoryCaption.Value.Replace("Master", "").Trim() + ": ");
                        }
                        else
                        {
                            strLogDesc.Append(hdnCategoryCaption.Value + " : ");
                        }
                        strLogDesc.Append(Convert.ToString(GridView1.Rows[i].Cells[cRemark].Text + ""));
                        strLogDesc.Append(" , Deleted ");

                        // Deletes by the hidden ReasonId cell, and strMsg may receive a message.
                        // The loop stops at the first failure, and rows deleted before it stay
                        // deleted and logged.
                        retVal = objEmpLeaveApp.DeleteLeaveReasons(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cReasonId].Text)), ref strMsg, GetWorkModuleId());
                        if (retVal == false)
                        {
                            break;
                        }
                        // The row index is added to the key so that each deleted row gets its own
                        // log entry.
                        SettingsLog.InsertUpdateDt(dt, strLogDesc.ToString(), "LeaveReasons" + Convert.ToString(i), hdnCategoryCaption.Value.Replace("Master", "").Trim(), "C", "3");
                    }
                }
            }
            // The log is saved even after a failure, so deletions that already happened are still
            // recorded.
            saveSettingsLog(dt);

            if (isSelected == false)
                Message.ShowInfo_UP(this, "Please select a record", "Info");
            else if (retVal == false)
                if (strMsg.Trim() != string.Empty)
                    Message.ShowError_UP(this, strMsg, "Error");
                else
                {
                    Message.ShowError_UP(this, "Record not deleted", "Error");
                }
            else
            {
                FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // Menu item 2 toggles on its own text, including the leading space. Hiding the filter
            // also clears the search and rebinds all rows.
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
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Shown when the bound page has no rows, for example after a filter that matches nothing.
        if (GridView1.Rows.Count == 0)
            lblMsg0.Text = "No details available";
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
        {
            // ReasonId and WorkModule_ID are hidden but keep their text, which delete and
            // selection read back from the cells.
            e.Row.Cells[cReasonId].Visible = false;
            e.Row.Cells[cWorkModule_ID].Visible = false;
            if (hdnCallFrm.Value == "leave")
                e.Row.Cells[cLeavereasonType].Visible = true;
            else
            {
                e.Row.Cells[cLeavereasonType].Visible = false;
            }

            // Turns the stored codes L, O and C into display names. Any other value is shown
            // unchanged.
            if (e.Row.Cells[cLeavereasonType].Text == "L")
                e.Row.Cells[cLeavereasonType].Text = "Leave";
            else if (e.Row.Cells[cLeavereasonType].Text == "O")
                e.Row.Cells[cLeavereasonType].Text = "OD";
            else if (e.Row.Cells[cLeavereasonType].Text == "C")
                e.Row.Cells[cLeavereasonType].Text = "CO+";
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The field list is filled only once, on the first header bind. Its values "Remark"
            // and "Type" are the field names FillGrid filters on and cboFields sorts on.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("", ""));
                cboFields.Items.Add(new ListItem(hdnCategoryCaption.Value, "Remark"));
                if (hdnCallFrm.Value == "leave")
                    cboFields.Items.Add(new ListItem(hdnType.Value, "Type"));
            }
            // Fixed header widths and captions. The Expense mode overrides the name column
            // caption.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(710, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(20, UnitType.Pixel);
            e.Row.Cells[3].Text = hdnCategoryCaption.Value;
            e.Row.Cells[5].Text = "Type";
            if (hdnCallFrm.Value == "expense")
                e.Row.Cells[3].Text = "Expense Category";
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears the old log first, so this selection's original values are the only "I" rows used
        // by the next save.
        ViewState["dtLog"] = null;
        EmptyFill();
        objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
        objEmpLeaveApp.GetLeaveReasonsDetail(Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[cReasonId].Text)), "");
        txtLeaveReason.Text = Convert.ToString(objEmpLeaveApp.LeaveReason);
        hdnReasonId.Value = System.Convert.ToString(Convert.ToInt32(Conversion.Val(objEmpLeaveApp.LeaveReasonId)));
        drpTYpe.SelectedValue = Convert.ToString(objEmpLeaveApp.LeaveReasonType);
        // The type cannot be changed while editing. "Add New" enables it again.
        drpTYpe.Enabled = false;
        
        // Records the current values with action "I", keyed by control ClientID. In leave mode the
        // type and name are logged together, and other modes log only the name.
        System.Data.DataTable dt = null;
        if (hdnCallFrm.Value == "leave")
        {
            dt = SettingsLog.CreateSettingsLogTable("Leave", "Configuration -> Leave Category Master");
            SettingsLog.InsertUpdateDt(dt, "Type", drpTYpe.ClientID, drpTYpe.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For Type : " + drpTYpe.SelectedItem.Text + ", "+ hdnCategoryCaption.Value.Replace("Master", "").Trim(), txtLeaveReason.ClientID, txtLeaveReason.Text.Trim(), "I", "2");
        }
        else if (hdnCallFrm.Value == "expense")
            dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Category");
        else if (hdnCallFrm.Value == "exit")
            dt = SettingsLog.CreateSettingsLogTable("Self Service", "Configuration -> Exit Category");
        else if (hdnCallFrm.Value == "otapproval")
            dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> OT Category");
        if(hdnCallFrm.Value != "leave")
            SettingsLog.InsertUpdateDt(dt, hdnCategoryCaption.Value.Replace("Master", "").Trim(), txtLeaveReason.ClientID, txtLeaveReason.Text.Trim(), "I", "2");
        // Kept in ViewState so that btnSave_Click on a later postback can add the "U" rows to the
        // same table.
        ViewState["dtLog"] = dt;

        MultiView1.ActiveViewIndex = 1;
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the list without clearing dtLog. The next "Add New" or selection resets it.
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Writes one user web log entry for each log row whose newValue is set. Rows without a new
    /// value are skipped. Any exception is caught and ignored, so a logging failure cannot undo or
    /// block a save or delete that already happened.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                System.Data.DataRow[] drLog = null;
                drLog = dt.Select("newValue IS NOT NULL");
                if (drLog != null)
                {
                    WebConnection.UserWebLog objLog = new WebConnection.UserWebLog();
                    Int32 i = 0;
                    for (i = 0; i <= drLog.Length - 1; i++)
                    {
                        objLog.LogDesc = Convert.ToString(drLog[i]["LogDesc"] + "");
                        objLog.TopMenuName = Convert.ToString(drLog[i]["TopMenuName"] + "");
                        objLog.ModuleName = Convert.ToString(drLog[i]["ModuleName"] + "");
                        // The employee, date and client IP come from the current request, not from
                        // the log row.
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Conversion.Val(drLog[i]["ActionId"] + ""));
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
}
