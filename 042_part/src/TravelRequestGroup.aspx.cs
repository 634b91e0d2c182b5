/*
 * Runs the admin page for travel request groups, with a grid of groups and an edit form held in
 * two views of MultiView1. LoadDataInGridView binds the grid through SqlDataSource1 and applies
 * the filter chosen in drpFields and txtSearch. Selecting a row loads the group into the form and
 * stores a snapshot of its flags in ViewState["dtLog"]. SaveTravelRequestGroup and
 * DeleteTravelRequestGroup then turn that snapshot, or a fresh log table, into user web log rows
 * through saveSettingsLog. Most handlers catch exceptions, put them in GlobalFunctions.gException
 * and redirect to the error page with endResponse false, so the rest of the request still runs.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using RenlaFen;
using WebConnection;
using SpineCommon;
public partial class TravelDesk_TravelRequestGroup : System.Web.UI.Page
{

    /// <summary>
    /// Business object for the request group, recreated by each method that uses it, so no state
    /// carries between methods or postbacks.
    /// </summary>
    TravelRequest objTravelReq = null;

    /// <summary>
    /// Cell indexes of the grid columns, used both when formatting rows and when reading the group
    /// ID and name back out of a row; they must match the column order in the markup.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cTravelReqGrpID = 2;
    const int cTravelReqGrpName = 3;
    const int cTravelRequestGrpDesc = 4;
    const int cIsAccReq = 5;
    const int cIsPickReq = 6;
    const int cIsDropReq = 7;
    const int cIsAdvanceReq = 8;
    const int cIsAdvInForeign = 9;
    const int cIsODMarkReq = 10;

    /// <summary>
    /// Clears all four message labels on every request so messages from an earlier postback don't
    /// persist.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg0.Text = "";
            lblErrMsg0.Text = "";
            // First-load setup only; on postbacks the controls keep their values through view
            // state.
            if (!IsPostBack)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // Stops setup when the access check returns 0, leaving the grid unbound.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;

                General.ValidateRoleEmp("3,17");

                //back pages
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");

                // The page size has to be set before the first bind so the first page uses it.
                GridView1.PageSize = General.GridPageSize;
                LoadDataInGridView();
                MultiView1.SetActiveView(MainView);
                // Wires the description box to the client-side keyPressChk script by client ID.
                txtTravelRequestGroupDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtTravelRequestGroupDesc.ClientID + "')");

                // The OD mark flag is never edited here; SaveTravelRequestGroup always writes 0
                // for it.
                this.chkIsODMarkReq.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }



    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET only accepts a page theme change before that
    /// event ends.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds the filter from the search controls and rebinds. Values from drpFields whose name
    /// contains "Is" are flag columns: "yes" or "no" in any case becomes "= 1" or "= 0", and any
    /// other text sets no filter expression here. Other fields get a prefix match. For example,
    /// TravelRequestGroupName with the text Intl's gives "TravelRequestGroupName like 'Intl''s%'".
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objTravelReq = new TravelRequest();
            // Sets up SqlDataSource1 before the filter is applied so that FilterExpression acts on
            // this query.
            objTravelReq.FillTravelRequestGroupMastList(ref SqlDataSource1, false);
            if (drpFields.Text != "" && txtSearch.Text.Trim() != "")
            {
                if (drpFields.SelectedValue.Contains("Is"))
                {
                    if (txtSearch.Text.ToUpper() == "YES")
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + " = 1";
                    else if (txtSearch.Text.ToUpper() == "NO")
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + " = 0";
                }
                else
                {
                    // Single quotes are doubled so the search text stays inside the quoted literal
                    // of the filter expression.
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                }
            }
            else
            {
                // An empty field or search text removes any earlier filter.
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Dispatches on the menu item's visible text, so a renamed item in the markup would no longer
    /// match any branch.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Drops any edit-log snapshot left over from a selected row, so an Add New save logs a
        // fresh "Added" entry.
        this.ViewState["dtLog"] = null;
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                ClearControls();
                MultiView1.SetActiveView(EditView);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteTravelRequestGroup();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                pnlFilter.Visible = true;
                // The same item toggles between showing and hiding the filter by swapping its
                // text.
                e.Item.Text = "Hide Filter";
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                pnlFilter.Visible = false;
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                // Hiding the filter resets both search inputs, so the reload shows every row.
                drpFields.Text = "";
                LoadDataInGridView();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Saves only when every check passes; InputValidation has already shown any error
            // message.
            if (InputValidation())
            {
                SaveTravelRequestGroup();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Checks the fields in order and stops at the first failure, so at most one message is shown.
    /// The name is required and must pass General.SpecialChars. The description is optional, but if
    /// present it must pass the same check and be 255 characters or shorter.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            bool x = true;

            if (txtTravelRequestGroupName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Request group can not be blank.", "Error");
                x = false;
            }
            else if (General.SpecialChars(txtTravelRequestGroupName.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Request group can not contain special characters.", "Error");
                x = false;
            }
            else if (txtTravelRequestGroupDesc.Text.Trim() != "" && General.SpecialChars(txtTravelRequestGroupDesc.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Description can not contain special characters.", "Error");
                x = false;
            }
            else if (txtTravelRequestGroupDesc.Text.Length > 255)
            {
                // This length failure sets no message of its own.
                x = false;
            }

            return x;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return false;
        }
    }
    /// <summary>
    /// Inserts a group when hdnTravelRequestGroupId is 0 and updates it otherwise. It refuses to
    /// clear the accommodation flag while accommodation types are linked to the group, and it
    /// refuses a duplicate name. It logs the change only after SaveTravelRequestGroupMast succeeds.
    /// </summary>
    private void SaveTravelRequestGroup()
    {
        try
        {
            objTravelReq = new TravelRequest();
            if (chkIsAccReq.Checked == false)
            {
                // Converts the hidden ID, which ClearControls sets to "0" for a new group, so it
                // is always numeric on this path.
                if (objTravelReq.CheckTraAccoAddedinTraGroup(Convert.ToInt32(hdnTravelRequestGroupId.Value)) == true)
                {
                    Message.ShowInfo_UP(this, "* Can not remove Accommodation Required, This Request Group is linked with accommodation Type.", "Info");
                    return;
                }
            }


            objTravelReq.TravelRequestGroupId = Convert.ToInt32(hdnTravelRequestGroupId.Value);
            objTravelReq.TravelRequestGroupName = txtTravelRequestGroupName.Text.Trim();
            objTravelReq.TravelRequestGroupDesc = txtTravelRequestGroupDesc.Text.Trim();

            if (chkIsAccReq.Checked == true)
                objTravelReq.TvlReqGrpMastIsAccReq = 1;
            else
                objTravelReq.TvlReqGrpMastIsAccReq = 0;

            if (chkIsPickReq.Checked == true)
                objTravelReq.TvlReqGrpMastIsPickReq = 1;
            else
                objTravelReq.TvlReqGrpMastIsPickReq = 0;

            if (chkIsDropReq.Checked == true)
                objTravelReq.TvlReqGrpMastIsDropReq = 1;
            else
                objTravelReq.TvlReqGrpMastIsDropReq = 0;

            if (chkIsAdvanceReq.Checked == true)
                objTravelReq.TvlReqGrpMastIsAdvanceReq = 1;
            else
                objTravelReq.TvlReqGrpMastIsAdvanceReq = 0;

            if (chkIsAdvInForeign.Checked == true)
                objTravelReq.TvlReqGrpMastIsAdvInForeign = 1;
            else
                objTravelReq.TvlReqGrpMastIsAdvInForeign = 0;
            // The OD mark flag is forced off whatever chkIsODMarkReq holds, because that box is
            // hidden on load.
            objTravelReq.TvlReqGrpMastIsODMarkReq = 0;

            if (objTravelReq.CheckTravelRequestGroupNameExist() == true)
            {
                Message.ShowInfo_UP(this, "Request group name already exist", "Info");
            }
            else
            {
                DataTable dtLog = new DataTable();
                // Reuses the snapshot that ShowTravelRequestGroupData stored when a row was
                // selected, so the update entries can be compared with the old values; without
                // one, a fresh table is created.
                if (this.ViewState["dtLog"] != null)
                {
                    dtLog = (DataTable)this.ViewState["dtLog"];
                }
                else
                {
                    dtLog = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Travel Group");
                }

                StringBuilder strLog = new StringBuilder();
                // An ID of 0 means a new record, logged as a single "Added" row with action "1".
                if (objTravelReq.TravelRequestGroupId == 0)
                {
                    strLog.Append("Request Group : ");
                    strLog.Append(Convert.ToString(objTravelReq.TravelRequestGroupName));
                    strLog.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dtLog, strLog.ToString(), "Travel", "TravelDesk", "C", "1");
                }
                else
                {
                    // For an update, each flag and the name are recorded as new values against the
                    // snapshot rows, keyed by control client ID, with action "2".
                    SettingsLog.InsertUpdateDt(dtLog, "Accommodation Required", this.chkIsAccReq.ClientID, this.chkIsAccReq.Checked == true ? "Yes" : "No", "U", "2");
                    SettingsLog.InsertUpdateDt(dtLog, "Advance Required in Rupees", this.chkIsAdvanceReq.ClientID, this.chkIsAdvanceReq.Checked == true ? "Yes" : "No", "U", "2");
                    SettingsLog.InsertUpdateDt(dtLog, "Pickup Facility Required", this.chkIsPickReq.ClientID, this.chkIsPickReq.Checked == true ? "Yes" : "No", "U", "2");
                    SettingsLog.InsertUpdateDt(dtLog, "Advance Required In Foreign Currency", this.chkIsAdvInForeign.ClientID, this.chkIsAdvInForeign.Checked == true ? "Yes" : "No", "U", "2");
                    SettingsLog.InsertUpdateDt(dtLog, "Drop Facility Required", this.chkIsDropReq.ClientID, this.chkIsDropReq.Checked == true ? "Yes" : "No", "U", "2");
                    SettingsLog.InsertUpdateDt(dtLog, "Request Group", this.txtTravelRequestGroupName.ClientID, this.txtTravelRequestGroupName.Text.Trim(), "U", "2");

                    // The snapshot descriptions were built with the name as it was when loaded.
                    // This loop rewrites "For Request Group : " followed by the oldValue of the
                    // table's last row into the same prefix with the current name, so a rename is
                    // reflected in every entry.
                    if (dtLog != null)
                    {
                        for (int i = 0; i < dtLog.Rows.Count; i++)
                        {
                            dtLog.Rows[i]["LogDesc"] = Convert.ToString(dtLog.Rows[i]["LogDesc"]).Replace("For Request Group : " + dtLog.Rows[dtLog.Rows.Count - 1]["oldValue"].ToString(), "For Request Group : " + txtTravelRequestGroupName.Text);
                        }
                    }
                }


                // The log is written only after the record is saved, so a failed save leaves no
                // log rows.
                if (objTravelReq.SaveTravelRequestGroupMast() == true)
                {
                    saveSettingsLog(dtLog);
                    MultiView1.SetActiveView(MainView);
                    LoadDataInGridView();
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    GlobalFunctions.gException = objTravelReq.LastException;
                    // A failed save shows an error, then redirects with the business object's last
                    // exception as the error detail.
                    Response.Redirect("~/ErrorPage.aspx", false);
                }

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Resets the form for a new entry; the ID "0" marks the next save as an insert.
    /// </summary>
    private void ClearControls()
    {
        try
        {
            hdnTravelRequestGroupId.Value = "0";
            txtTravelRequestGroupName.Text = "";
            txtTravelRequestGroupDesc.Text = "";
            chkIsAccReq.Checked = false;
            chkIsAdvanceReq.Checked = false;
            chkIsAdvInForeign.Checked = false;
            chkIsDropReq.Checked = false;
            chkIsODMarkReq.Checked = false;
            chkIsPickReq.Checked = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedIndex is -1 when no row is selected, so there is nothing to load.
            if (GridView1.SelectedIndex >= 0)
            {
                // The group ID is read from the hidden ID column of the selected row.
                hdnTravelRequestGroupId.Value = GridView1.SelectedRow.Cells[cTravelReqGrpID].Text;
                ShowTravelRequestGroupData();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads one group by the ID in hdnTravelRequestGroupId, copies its name, description and flags
    /// into the form, and switches to the edit view. It then records each flag and the name as "I"
    /// rows in a new log table kept in ViewState, which SaveTravelRequestGroup reads back on the
    /// save postback.
    /// </summary>
    private void ShowTravelRequestGroupData()
    {
        try
        {
            objTravelReq = new TravelRequest();
            objTravelReq.TravelRequestGroupId = Convert.ToInt32(hdnTravelRequestGroupId.Value);
            objTravelReq.FillTravelRequestGroupMastDetails();
            txtTravelRequestGroupName.Text = objTravelReq.TravelRequestGroupName;
            txtTravelRequestGroupDesc.Text = objTravelReq.TravelRequestGroupDesc;
            // Only a stored value of 1 checks a box; any other value leaves it unchecked.
            if (objTravelReq.TvlReqGrpMastIsAccReq == 1)
            {
                chkIsAccReq.Checked = true;
            }
            else
            {
                chkIsAccReq.Checked = false;

            }
            if (objTravelReq.TvlReqGrpMastIsPickReq == 1)
            {
                chkIsPickReq.Checked = true;
            }
            else
            {
                chkIsPickReq.Checked = false;

            }
            if (objTravelReq.TvlReqGrpMastIsDropReq == 1)
            {
                chkIsDropReq.Checked = true;
            }
            else
            {
                chkIsDropReq.Checked = false;

            }
            if (objTravelReq.TvlReqGrpMastIsAdvanceReq == 1)
            {
                chkIsAdvanceReq.Checked = true;
            }
            else
            {
                chkIsAdvanceReq.Checked = false;

            }
            if (objTravelReq.TvlReqGrpMastIsAdvInForeign == 1)
            {
                chkIsAdvInForeign.Checked = true;
            }
            else
            {
                chkIsAdvInForeign.Checked = false;

            }

            MultiView1.SetActiveView(EditView);
            DataTable dtLog = new DataTable();
            // Clears any previous snapshot before the new one is built, so rows from another group
            // can't mix in.
            this.ViewState["dtLog"] = null;
            dtLog = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Travel Group");
            // Each description starts with "For Request Group : " and the loaded name;
            // SaveTravelRequestGroup relies on that prefix when it rewrites descriptions after a
            // rename.
            SettingsLog.InsertUpdateDt(dtLog, "For Request Group : " + this.txtTravelRequestGroupName.Text + ", Accommodation Required", this.chkIsAccReq.ClientID, this.chkIsAccReq.Checked == true ? "Yes" : "No", "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Request Group : " + this.txtTravelRequestGroupName.Text + ", Advance Required in Rupees", this.chkIsAdvanceReq.ClientID, this.chkIsAdvanceReq.Checked == true ? "Yes" : "No", "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Request Group : " + this.txtTravelRequestGroupName.Text + ", Pickup Facility Required", this.chkIsPickReq.ClientID, this.chkIsPickReq.Checked == true ? "Yes" : "No", "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Request Group : " + this.txtTravelRequestGroupName.Text + ", Advance Required In Foreign Currency", this.chkIsAdvInForeign.ClientID, this.chkIsAdvInForeign.Checked == true ? "Yes" : "No", "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Request Group : " + this.txtTravelRequestGroupName.Text + ", Drop Facility Required", this.chkIsDropReq.ClientID, this.chkIsDropReq.Checked == true ? "Yes" : "No", "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Request Group", this.txtTravelRequestGroupName.ClientID, this.txtTravelRequestGroupName.Text.Trim(), "I", "2");
            this.ViewState["dtLog"] = dtLog;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The header row sets column titles and widths, hides the ID and OD columns, and fills the
    /// filter list. Data rows show the 1/0 flags as Yes/No.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if ((e.Row.RowType == DataControlRowType.Header))
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                // The ID cell is hidden rather than removed, so the column indexes still line up
                // for later reads.
                e.Row.Cells[cTravelReqGrpID].Visible = false;
                e.Row.Cells[cTravelReqGrpName].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cTravelReqGrpName].Text = "Travel Group ";
                e.Row.Cells[cTravelRequestGrpDesc].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cTravelRequestGrpDesc].Text = "Description ";

                e.Row.Cells[cIsAccReq].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cIsAccReq].Text = "Accommodation Required";

                e.Row.Cells[cIsPickReq].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cIsPickReq].Text = "Pickup Facility Required";

                e.Row.Cells[cIsDropReq].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cIsDropReq].Text = "Drop Facility Required";

                e.Row.Cells[cIsAdvanceReq].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cIsAdvanceReq].Text = "Advance Required in Rupees";

                e.Row.Cells[cIsAdvInForeign].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cIsAdvInForeign].Text = "Advance Required in Foreign Currency";

                e.Row.Cells[cIsODMarkReq].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cIsODMarkReq].Text = "Mark OD For Requested Date While Travelling";
                e.Row.Cells[cIsODMarkReq].Visible = false;

                // Fills the list once, when it is empty. The item values are data column names
                // used directly in LoadDataInGridView's filter, and the flag columns start with
                // "Is" so that method can recognise them.
                if (this.drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem("Request Group", "TravelRequestGroupName"));
                    drpFields.Items.Add(new ListItem("Description", "TravelRequestGroupDesc"));
                    drpFields.Items.Add(new ListItem("Accommodation Required", "IsAccReq"));
                    drpFields.Items.Add(new ListItem("Pickup Facility Required", "IsPickReq"));
                    drpFields.Items.Add(new ListItem("Drop Facility Required", "IsDropReq"));
                    drpFields.Items.Add(new ListItem("Advance Required in Rupees", "IsAdvanceReq"));
                    drpFields.Items.Add(new ListItem("Advance Required in Foreign Currency", "IsAdvInForeign"));
                }
            }
            else if ((e.Row.RowType == DataControlRowType.DataRow))
            {
                e.Row.Cells[cTravelReqGrpID].Visible = false;
                // Any value other than "1", including an empty cell, is shown as "No".
                if (e.Row.Cells[cIsAccReq].Text == "1")
                    e.Row.Cells[cIsAccReq].Text = "Yes";
                else
                    e.Row.Cells[cIsAccReq].Text = "No";

                if (e.Row.Cells[cIsPickReq].Text == "1")
                    e.Row.Cells[cIsPickReq].Text = "Yes";
                else
                    e.Row.Cells[cIsPickReq].Text = "No";

                if (e.Row.Cells[cIsDropReq].Text == "1")
                    e.Row.Cells[cIsDropReq].Text = "Yes";
                else
                    e.Row.Cells[cIsDropReq].Text = "No";

                if (e.Row.Cells[cIsAdvanceReq].Text == "1")
                    e.Row.Cells[cIsAdvanceReq].Text = "Yes";
                else
                    e.Row.Cells[cIsAdvanceReq].Text = "No";

                if (e.Row.Cells[cIsAdvInForeign].Text == "1")
                    e.Row.Cells[cIsAdvInForeign].Text = "Yes";
                else
                    e.Row.Cells[cIsAdvInForeign].Text = "No";

                if (e.Row.Cells[cIsODMarkReq].Text == "1")
                    e.Row.Cells[cIsODMarkReq].Text = "Yes";
                else
                    e.Row.Cells[cIsODMarkReq].Text = "No";
                e.Row.Cells[cIsODMarkReq].Visible = false;

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The search button rebinds with the current filter inputs.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        LoadDataInGridView();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // After every bind, an empty result shows an info message; otherwise the message labels
        // are cleared.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
            lblMsg0.Text = "";
        }
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    /// <summary>
    /// Changing the field clears the search text, so the grid reloads unfiltered and is then sorted
    /// ascending by the chosen column.
    /// </summary>
    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Deletes each checked row whose checkbox is enabled, in grid order. It stops at the first
    /// group that is still linked or fails to delete, and groups deleted before that stay deleted.
    /// Each successful delete writes its own log entry, and the grid reloads only if at least one
    /// delete succeeded.
    /// </summary>
    private void DeleteTravelRequestGroup()
    {
        DataTable dtLog = new DataTable();
        try
        {
            objTravelReq = new TravelRequest();
            bool selected = false;
            bool bDel = false;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkDetail = ((CheckBox)GridView1.Rows[i].FindControl("chkDetail"));
                if (chkDetail.Enabled == true)
                {
                    if (chkDetail.Checked == true)
                    {
                        selected = true;
                        // Only the current page's rows are in GridView1.Rows, so checked rows on
                        // other pages are not considered.
                        objTravelReq.TravelRequestGroupId = Convert.ToInt32(GridView1.Rows[i].Cells[cTravelReqGrpID].Text);
                        if (objTravelReq.CheckTravelRequestGroupLinked() == true)
                        {
                            Message.ShowError_UP(this, "* Can not delete Travel  Group : " + GridView1.Rows[i].Cells[cTravelReqGrpName].Text + ". Its linked with other reference.", "Error");
                            break;
                        }

                        // A new log table is built per row so each entry is saved alone, right
                        // after its own delete succeeds.
                        dtLog = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Travel Group");
                        StringBuilder strLog = new StringBuilder();
                        strLog.Clear();
                        strLog.Append("Request Group : ");
                        strLog.Append(Convert.ToString(GridView1.Rows[i].Cells[cTravelReqGrpName].Text));
                        strLog.Append(", Deleted ");
                        // The row index in the key keeps entries from different rows distinct.
                        SettingsLog.InsertUpdateDt(dtLog, strLog.ToString(), "Request" + i, "RequestGroup", "C", "3");

                        if (objTravelReq.DeleteTravelRequestGroupMast() == true)
                        {
                            bDel = true;
                            saveSettingsLog(dtLog);
                        }
                        else
                        {
                            Message.ShowError_UP(this, "* Can not delete request group : " + GridView1.Rows[i].Cells[cTravelReqGrpName].Text, "Error");
                            break;
                        }
                    }
                }
            }
            // "Please select a record." appears only when no enabled row was checked at all.
            if (selected == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (bDel == true)
                    LoadDataInGridView();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Discards the form values and returns to the grid without saving.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            ClearControls();
            MultiView1.SetActiveView(MainView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Sets the new page before rebinding so the bind picks it up, with the current filter still
    /// applied.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        LoadDataInGridView();
    }

    /// <summary>
    /// The encoded "clfrm" value and the saved menu parameter are passed on so the target page can
    /// link back to this one.
    /// </summary>
    protected void lnkbtnAssignTravelReqGrp_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + General.EncodeData("travel") + "&" + hdnBackPageMnu.Value);
    }
    /// <summary>
    /// Writes each log row that has a new value as a user web log entry with the current employee,
    /// user type 2, the current time and the client IP address. Rows with a null newValue are left
    /// out. Any exception is caught and dropped, so a logging failure never interrupts the save or
    /// delete that called it.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                // Snapshot rows that never received a new value are excluded here, which leaves
                // only changed or created entries.
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();

                DataRow[] drLog = dt.Select();
                if (drLog != null)
                {
                    // One log object is reused, with every field overwritten before each save.
                    UserWebLog log = new UserWebLog();
                    for (int i = 0; i < drLog.Length; i++)
                    {
                        log.LogDesc = Convert.ToString(drLog[i]["LogDesc"]);
                        log.TopMenuName = Convert.ToString(drLog[i]["TopMenuName"]);
                        log.ModuleName = Convert.ToString(drLog[i]["ModuleName"]);
                        log.Emp_code = General.GetCurrentEmp();
                        log.UserType = 2;
                        log.LogDate = General.getDateTimeNow();
                        // Conversion.Val reads the leading number of the text, so "2" gives 2 and
                        // non-numeric text gives 0.
                        log.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drLog[i]["ActionId"])));
                        log.UserIP = Request.UserHostAddress;
                        log.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
