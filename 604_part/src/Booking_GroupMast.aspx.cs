/*
 * Code-behind for a page that lists, adds, edits, deletes and filters booking groups, building a
 * BrasaRo.BookingSystem from the session's Provider value for each data operation. A MultiView
 * switches between the grid view (lstView) and an entry view (lstEntry). Menu1 drives add, delete
 * and the filter toggle, while selecting a grid row loads that group for editing. Hidden fields
 * carry the edited group's id and its name as loaded, and btnSave_Click uses them to decide
 * whether to run the duplicate-name check. Changes go into a settings-log DataTable, kept in
 * ViewState between the edit load and the save, which saveSettingsLog writes after a successful
 * save or delete.
 */
using System;
using System.Web.UI.WebControls;

public partial class Booking_GroupMast : System.Web.UI.Page
{
    #region VARIABLES

    /// <summary>
    /// Cell indexes into each GridView row, in order: checkbox, edit link, group id, name and
    /// description. The header and data-row code both rely on this layout.
    /// </summary>
    const int mChk        = 0;
    const int mEdit       = 1;
    const int mBK_GroupId = 2;
    const int mBK_GroupName = 3;
    const int mBK_GroupDesc = 4;

    /// <summary>
    /// Created fresh from Session["Provider"] in each method that talks to the data layer, so no
    /// state carries between postbacks.
    /// </summary>
    private BrasaRo.BookingSystem  objBookingSystem;
    /// <summary>
    /// Reused as the current row's checkbox while the delete loop walks the grid.
    /// </summary>
    private System.Web.UI.WebControls.CheckBox chk;

    #endregion

    #region METHODS AND EVENT HANDLERS

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so a message shows only for the postback that set
        // it.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // Setup runs on the first request only. A missing mnusr query value becomes an empty
            // string before the menu title lookup.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            GridView1.PageSize = General.GridPageSize;
            FillGrid();
            pnlFilter.Visible = false;
            MultiView1.SetActiveView(lstView);
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET allows Page.Theme to change only up to this
        // stage.
        Page.Theme = General.LoadTheme();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            // Validation runs in order: the name is required, the name may have at most 50 trimmed
            // characters, and a description, if given, may have at most 255. The first failure
            // shows an error and stops the save.
            if (txtBK_GroupName.Text.Trim() == "")
            {
                Message.ShowError(this, "* Group Name can not be blank.", "Error");
                return;
            }
            else if (txtBK_GroupName.Text.Trim().Length > 50)
            {
                Message.ShowError(this, "* Can not save Group Name too long.", "Error");
                return;
            }
            if (txtBK_GroupDesc.Text.Trim() != "")
            {
                if (txtBK_GroupDesc.Text.Trim().Length > 255)
                {
                    Message.ShowError(this, "* Can not save Group Desc too long.", "Error");
                    return;
                }
            }

            // hdnGroupName holds the name loaded by FillforEdit, so a non-empty value means an
            // edit. The duplicate check then runs only when the trimmed name differs from it,
            // compared case-sensitively, while CheckBK_GroupExit receives the upper-cased name.
            if (Convert.ToString(hdnGroupName.Value ?? "") != "")
            {
                if (hdnGroupName.Value != txtBK_GroupName.Text.Trim())
                {
                    if (objBookingSystem.CheckBK_GroupExit(txtBK_GroupName.Text.Trim().ToUpper().Trim()))
                    {
                        Message.ShowInfo(this, "Record is already exist.", "Info");
                        return;
                    }
                }
            }
            else
            {
                // For a new record the id field is empty and Val turns it into 0, so every new
                // name is checked for duplicates.
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnBK_GroupId.Value ?? "")) == 0)
                {
                    if (objBookingSystem.CheckBK_GroupExit(txtBK_GroupName.Text.Trim().ToUpper().Trim()))
                    {
                        Message.ShowInfo(this, "Record is already exist.", "Info");
                        return;
                    }
                }
            }
            // An id of 0 is passed for an add, and SaveBK_Group receives the trimmed values.
            objBookingSystem.BK_GroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnBK_GroupId.Value ?? ""));
            objBookingSystem.BK_GroupName = txtBK_GroupName.Text.Trim();
            objBookingSystem.BK_GroupDesc = txtBK_GroupDesc.Text.Trim();

            
             System.Data.DataTable dtLog = new System.Data.DataTable();
             // An edit reuses the table FillforEdit stored with the old name. Otherwise, as after
             // Add New clears ViewState, a new log table is started.
             if (ViewState["dtLog"] != null)
             {
                 dtLog = (System.Data.DataTable)ViewState["dtLog"];
             }
             else
             {
                 dtLog = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Group");
             }
             System.Text.StringBuilder objTmpSB = new System.Text.StringBuilder();
             // For an add, a 'C' row such as "Group Name : Rooms, Added " is logged. For an edit,
             // a 'U' row carries the new name against the same control id as the 'I' row.
             if (objBookingSystem.BK_GroupId == 0)
             {                
                 objTmpSB.Append("Group Name : ");
                 objTmpSB.Append(objBookingSystem.BK_GroupName);               
                 objTmpSB.Append(", Added ");
                 SettingsLog.InsertUpdateDt(dtLog, objTmpSB.ToString(), "Group", "Group", "C","1");
             }
             else
             {
                 SettingsLog.InsertUpdateDt(dtLog, "Group Name", txtBK_GroupName.ClientID, txtBK_GroupName.Text.Trim(), "U", "2");
             }
            // The log is written only after the save succeeds, so a failed save leaves no log
            // entry.
            if (!objBookingSystem.SaveBK_Group())
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
                return;
            }
            FillGrid();
            saveSettingsLog(dtLog);
            MultiView1.SetActiveView(lstView);
        }
        catch (Exception objError)
        {
            // The exception is stored globally and the user is sent to the error page. Passing
            // false to Redirect lets the request finish instead of ending the response at once.
            SpineCommon.GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            bool recdeleted = false;
            bool chkrecord = false;
            // Clearing the stored log makes any later save start from a fresh table rather than
            // from an earlier edit's old values.
            this.ViewState["dtLog"] = null;
            System.Data.DataTable dt = new System.Data.DataTable();
            if (e.Item.Text.Trim() == "Add New")
            {
                EmptyFields();                
                MultiView1.SetActiveView(lstEntry);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
                
                // Only enabled, checked rows are processed. A group still assigned to an employee
                // stops the whole loop with an error and no grid refresh, though groups deleted
                // before it stay deleted.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Enabled)
                    {
                        if (chk.Checked)
                        {
                            if (!objBookingSystem.CheckIsGroupAssigntoEmp(Convert.ToInt32(GridView1.Rows[i].Cells[mBK_GroupId].Text ?? "")))
                            {
                                chkrecord = true;
                                recdeleted = true;

                                // Each deleted group gets its own log table, saved only once its
                                // delete succeeds. A failed delete shows an error and ends the
                                // loop, and the grid is still refreshed afterwards.
                                dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Group");
                                System.Text.StringBuilder objTmpSB = new System.Text.StringBuilder();
                                objTmpSB.Clear();
                                objTmpSB.Append("Group Name : ");
                                objTmpSB.Append((Convert.ToString(GridView1.Rows[i].Cells[mBK_GroupName].Text ?? "")));                                
                                objTmpSB.Append(", Deleted ");
                                SettingsLog.InsertUpdateDt(dt, objTmpSB.ToString(), "Group Name" + i, "Group Name", "C", "3");

                                recdeleted = objBookingSystem.DeleteBK_Group(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[mBK_GroupId].Text ?? "")));
                                if (!recdeleted)
                                {
                                    Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                                    break;
                                }
                                saveSettingsLog(dt);
                            }
                            else
                            {
                                Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                                return;
                            }
                        }
                    }
                }

                // chkrecord is set only when a checked row passed the assignment check, so
                // selecting nothing shows the prompt.
                if (!chkrecord)
                {
                     Message.ShowInfo(this, "Please select a record.", "Info");
                }
                else
                    FillGrid();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // HiddenField1 keeps the filter panel's state across postbacks. "0" shows the
                // panel and relabels Menu1.Items[2] as Hide Filter; "1" hides it, clears the
                // search and rebinds the unfiltered grid.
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
                    txtSearch.Text = string.Empty;
                    FillGrid();
                }
            }
        }
        catch (Exception)
        {
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Cancel clears the hidden id and name too, so the next save is treated as an add unless a
        // row is selected again.
        EmptyFields();
        FillGrid();
        MultiView1.SetActiveView(lstView);        
    }

    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        int i;

        if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.Header)
        {
            // The header work runs only while cboFields is empty, which fills the search field
            // list once. Insert(0) puts each match at the top, so with name before description the
            // list reads Group Desc, then Group Name.
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch ((e.Row.Cells[i].Text).ToLower())
                    {
                        case "bk_groupname":
                            cboFields.Items.Insert(0, "Group Name");
                            cboFields.Items[0].Value = "BK_GroupName";
                            break;
                        case "bk_groupdesc":
                            cboFields.Items.Insert(0, "Group Desc");
                            cboFields.Items[0].Value = "BK_GroupDesc";
                            break;
                        
                    }
                }                

                // The id column stays in the row so it can be read by index, but it is hidden in
                // both header and data rows.
                e.Row.Cells[mBK_GroupId].Visible = false;
                e.Row.Cells[mBK_GroupName].Text = "Group Name";
                e.Row.Cells[mBK_GroupDesc].Text = "Group Desc";
                
                e.Row.Cells[mChk].Width = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Percentage);
                e.Row.Cells[mEdit].Width = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Percentage);
                e.Row.Cells[mBK_GroupName].Width= new System.Web.UI.WebControls.Unit(44, System.Web.UI.WebControls.UnitType.Percentage);
                e.Row.Cells[mBK_GroupDesc].Width= new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Percentage);
            }
        }
        else if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
        {
            e.Row.Cells[mBK_GroupId].Visible = false;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {   
            // The id comes from the hidden id cell of the selected row. Only a value that Val
            // reads as above 0 opens the entry view.
            hdnBK_GroupId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mBK_GroupId].Text;
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnBK_GroupId.Value ?? "")) > 0)
            {
                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception objError)
        {
            SpineCommon.GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind. An empty result, including one emptied by the filter, shows an
        // info message.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
            lblMsg.Text = "";
    }
    #endregion

    #region USER FUNCTIONS

    private void FillGrid()
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            // GetBK_Group configures SqlDataSource1 by reference, and the filter below is then
            // applied on top of its result.
            objBookingSystem.GetBK_Group(ref SqlDataSource1);
            
            // A filter is built only when both search text and field are set. Single quotes are
            // doubled so they stay inside the literal, and the match is a prefix: field
            // BK_GroupName with text O'Br gives Convert( BK_GroupName,'System.String') like
            // 'O''Br%'.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            else
                SqlDataSource1.FilterExpression = "";

            GridView1.DataBind();
        }
        catch (Exception objError)
        {
            SpineCommon.GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillforEdit()
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            // Val reads the hidden id as a number, giving 0 for empty or non-numeric text.
            objBookingSystem.BK_GroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnBK_GroupId.Value ?? ""));
            objBookingSystem.GetBK_GroupDetails();
            txtBK_GroupName.Text = objBookingSystem.BK_GroupName;
            txtBK_GroupDesc.Text = objBookingSystem.BK_GroupDesc;
            // Storing the loaded name lets btnSave_Click skip the duplicate check when the name is
            // unchanged.
            hdnGroupName.Value = objBookingSystem.BK_GroupName;

            System.Data.DataTable dt = new System.Data.DataTable();
            this.ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Group");
             // An 'I' row records the name as loaded. It is kept in ViewState so the save can add
             // the new value to the same table.
             SettingsLog.InsertUpdateDt(dt, "Group Name", txtBK_GroupName.ClientID, txtBK_GroupName.Text.Trim(), "I", "2");
            this.ViewState["dtLog"] = dt;
        }
        catch (Exception objError)
        {
            SpineCommon.GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void EmptyFields()
    {
        txtBK_GroupName.Text = "";
        txtBK_GroupDesc.Text = "";
        // Empty hidden fields make btnSave_Click treat the next save as an add.
        hdnBK_GroupId.Value = "";
        hdnGroupName.Value = "";
    }
   
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        // The search is cleared and the grid rebound before sorting ascending by the newly chosen
        // field.
        txtSearch_TextChanged(sender, e);
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, System.Web.UI.WebControls.SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        FillGrid();
    }
    #endregion
    protected void lnkbtn1_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Booking/AssignBookingGroup.aspx?mnusr=menu__18781");
    }
    protected void lnkbtn2_Click(object sender, EventArgs e)
    {
        // The requesting field name is encoded with General.EncodeData before it goes into the
        // query string.
        Response.Redirect("~/Booking/AssetsCategoryTrans.aspx?reqfrom=" + General.EncodeData("groupname") + "&CallFrom=grp&mnusr=menu__18781"); 
    }


    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                System.Data.DataRow[] dr;
                // Only rows whose newValue is set are written, one web-log entry per row.
                dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // One log object is reused, with every property reassigned per row before
                    // saveUserWebLog. ActionId falls back to 0 when Val cannot read a number.
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = (int)WebConnection.UserType.Normal;
                        objWebLog.LogDate = General.getDateTimeNow();
                        objWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        { }
    }
}
