/*
 * An ASP.NET Web Forms page that lists attendance types in a grid and lets the user filter, add,
 * edit and delete them, writing an audit entry for each change. Page_Load fills the spine-type
 * dropdown and binds the grid through SqlDataSource1, which DailyAttendance configures. Selecting
 * a row loads that record into the edit view and keeps a snapshot of its values in
 * ViewState["dtLog"]. btnSave_Click reads that snapshot back, adds the new values, saves, and
 * passes the table to saveSettingsLog. The handlers read grid cells by fixed position: 6 holds the
 * type id, 7 the colour and 8 the default flag, so reordering the markup columns would break them.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using SpineAttendance;
using Microsoft.VisualBasic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class AttenType : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Each handler builds a fresh instance from Session["Provider"], because a new page object is
    /// created for every request and this field does not carry over between postbacks.
    /// </summary>
    private DailyAttendance objAtten = null;
    /// <summary>
    /// Positions of the grid columns, from the selection checkbox at 0 to the default flag at 8.
    /// They match the literal indexes used in the handlers below.
    /// </summary>
    private const int cchkItem = 0; private const int cEdit = 1; private const int cColor = 2; private const int cUserAttenType = 3;
    private const int cSpineType = 4; private const int cTypeDesc = 5; private const int cAttenTypeId = 6;
    private const int cColourValue = 7; private const int cDefaultFlag = 8;

    protected Label lblHeader;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Menu Menu1;
    protected Label Label6;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton3;
    protected Label Label8;
    protected View View4;
    protected MultiView MultiView2;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected View listView;
    protected HtmlGenericControl divNotes;
    protected HtmlGenericControl IMtdNotes;
    protected DropDownList drpSpineType;
    protected TextBox txtUserAttenType;
    protected CheckBox chkDefaultFlag;
    protected CheckBox chkIsVisible;
    protected TextBox txtColourValue;
    protected Button btnColSel;
    protected TextBox txtTypeDesc;
    protected TextBox txtRemark;
    protected Button btnSave;
    protected Button btnCancel;
    protected View editView;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnAttenTypeId;
    protected HiddenField hdnColourValue;

    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance { get { return ((ASP.global_asax)(Context.ApplicationInstance)); } }

    #region Page Events
    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects theme changes after that
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e) { Page.Theme = General.LoadTheme(); }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared on every request so that a message from an earlier postback is not shown
            // again.
            lblMsg.Text = string.Empty; lblErrMsg.Text = string.Empty;

            if (IsPostBack == false)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), string.Empty);

                General.GetCurrentEmp();

                // Chr(34) is the double-quote character, used to quote the two client IDs in the
                // script call built below.
                char c = Strings.Chr(34);

                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Clear();
                // This produces openColorDilog("<hdnColourValue id>","<txtHFld id>"), so the
                // client-side dialog writes the chosen colour into hdnColourValue, and
                // hdnColourValue_ValueChanged copies it to the text box.
                strBuilder.Append("openColorDilog(");
                strBuilder.Append(c); strBuilder.Append(hdnColourValue.ClientID); strBuilder.Append(c);
                strBuilder.Append(","); strBuilder.Append(c); strBuilder.Append(txtHFld.ClientID); strBuilder.Append(c); strBuilder.Append(")");
                btnColSel.OnClientClick = strBuilder.ToString();
                // The colour box only gets text from the dialog or from a loaded record. It is
                // never typed into.
                txtColourValue.ReadOnly = true;

                objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

                DataSet DS = objAtten.FillAttenType(false);
                if (DS != null)
                {
                    if (DS.Tables.Count > 0)
                    {
                        DataView DV = new DataView(DS.Tables[0]);
                        // ToTable(true, ...) keeps only distinct SpineType values. For example,
                        // rows with P, P, A give the list P, A. If no DataSet or no table comes
                        // back, the dropdown is left empty.
                        drpSpineType.DataSource = DV.ToTable(true, new string[] { "SpineType" });
                        drpSpineType.DataTextField = "SpineType";
                        drpSpineType.DataValueField = "SpineType";
                        drpSpineType.DataBind();
                    }
                }

                fillGrid();
                MultiView1.ActiveViewIndex = 0;
            }
            // Runs on postbacks as well, so the swatch colours are applied again to the grid rows
            // and to the colour box on every request.
            FillColor();
        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); }
    }

    /// <summary>
    /// Points SqlDataSource1 at the attendance-type query and sets or clears its filter. Every
    /// search, sort and save that refreshes the list calls this method.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objAtten.FillAttenType(ref SqlDataSource1);
            if (cboFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
            {
                // This is a prefix match on the chosen column, converted to string so that LIKE
                // works on any column type. For example, column TypeDesc with search O'N becomes
                // Convert(TypeDesc,'System.String') like 'O''N%'. Single quotes are doubled so
                // they do not end the literal.
                SqlDataSource1.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else { SqlDataSource1.FilterExpression = ""; }
        }

        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); }

    }

    /// <summary>
    /// The header row fills the filter-field dropdown and sets the column widths. Data rows hide
    /// the id and flag cells, and default types cannot be selected for deletion.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The field list is built only once, on the first header bind. Later binds keep the
            // existing items and the user's selection.
            if (cboFields.Items.Count == 0)
            {
                // The loop walks the headers from right to left and inserts each match at index 0,
                // so the final list follows the left-to-right column order. Only these four header
                // captions are offered as filter fields.
                for (int intCols = e.Row.Cells.Count - 1; intCols >= 0; intCols--)
                {
                    switch (e.Row.Cells[intCols].Text.ToLower())
                    {

                        case "user type":
                            cboFields.Items.Insert(0, "User Type"); cboFields.Items[0].Value = "UserAttenType"; break;
                        case "spine type":
                            cboFields.Items.Insert(0, "Spine Type"); cboFields.Items[0].Value = "SpineType"; break;
                        case "description":
                            cboFields.Items.Insert(0, "Description"); cboFields.Items[0].Value = "TypeDesc"; break;
                        case "color code":
                            cboFields.Items.Insert(0, "Color Code"); cboFields.Items[0].Value = "colourvalue"; break;
                    }
                }
            }
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);

            e.Row.Cells[2].Width = new Unit(10, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(40, UnitType.Pixel);
            e.Row.Cells[4].Width = new Unit(40, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(650, UnitType.Pixel);
            e.Row.Cells[7].Width = new Unit(10, UnitType.Pixel);
            // The type-id and default-flag columns are hidden from display, but the handlers still
            // read them by index.
            e.Row.Cells[6].Visible = false; e.Row.Cells[8].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[8].Visible = false;

            CheckBox chk = (CheckBox)e.Row.Cells[0].FindControl("chkItem");

            // A row whose default flag is "Y" gets its checkbox disabled. A disabled checkbox is
            // not posted back, so the Delete action never sees it as checked.
            if (e.Row.Cells[8].Text == "Y")
            {
                e.Row.Cells[0].Enabled = false;
                chk.Enabled = false;
            }
        }
    }

    protected void txtColor_TextChanged(object sender, EventArgs e) { FillColor(); }
    /// <summary>
    /// Loads the selected record into the edit view. Spine type and user type are locked for
    /// system-matching, default or in-use types. The pre-edit values are recorded for the audit
    /// log.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Resets the form and unlocks it first, so that locks and values from a previously
            // edited record do not carry over.
            EmptyFill();
            LockFields(false);

            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

            // Conversion.Val turns non-numeric cell text into 0.
            objAtten.CallFillAttenTypeMaster(Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[6].Text ?? "")));
            hdnAttenTypeId.Value = GridView1.SelectedRow.Cells[6].Text;
            // The spine type is selected only if it exists in the dropdown. Otherwise the dropdown
            // stays at index 0, where EmptyFill left it.
            if (drpSpineType.Items.FindByValue(Convert.ToString(objAtten.SpineType ?? "")) != null)
            {
                drpSpineType.SelectedValue = Convert.ToString(objAtten.SpineType ?? "");
                // A type whose user name equals its spine type has its two key fields locked.
                if (Convert.ToString(objAtten.SpineType ?? "") == Convert.ToString(objAtten.UserAttenType ?? ""))
                    LockFields(true);
            }
            txtUserAttenType.Text = Convert.ToString(objAtten.UserAttenType ?? "");
            txtTypeDesc.Text = Convert.ToString(objAtten.TypeDesc ?? "");
            txtRemark.Text = Convert.ToString(objAtten.Remark ?? "");
            if (Convert.ToString(objAtten.DefaultFlag ?? "") == "Y")
            {
                // For a default type, the key fields are locked and the flag checkbox is disabled,
                // so the flag cannot be cleared from this form.
                chkDefaultFlag.Checked = true; LockFields(true); chkDefaultFlag.Enabled = false;
            }
            else { chkDefaultFlag.Enabled = true; chkDefaultFlag.Checked = false; }

            txtColourValue.Text = Convert.ToString(objAtten.ColourValue ?? "");
            FillColor();
            // When checkEntryAttenTypeMaster returns false for this user type, the key fields are
            // locked as well.
            if (objAtten.checkEntryAttenTypeMaster(txtUserAttenType.Text) == false)
            {
                LockFields(true);
            }
            // This builds an "I" row with action "2" for each field, holding the value before
            // editing. btnSave_Click picks the table up from ViewState and adds "U" rows to it.
            ViewState["dtLog"] = null;
            DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Attendance Type");
            SettingsLog.InsertUpdateDt(dt, "DA Type", drpSpineType.ClientID, drpSpineType.SelectedValue, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For DA Type : " + drpSpineType.SelectedValue + ", User Type", txtUserAttenType.ClientID, txtUserAttenType.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For User Type : " + txtUserAttenType.Text.Trim() + ", Default Flag", chkDefaultFlag.ClientID, chkDefaultFlag.Checked ? "Yes" : "No", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For User Type : " + txtUserAttenType.Text.Trim() + ", Colour Value", txtColourValue.ClientID, txtColourValue.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For User Type : " + txtUserAttenType.Text.Trim() + ", Description", txtTypeDesc.ClientID, txtTypeDesc.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dt;
            // The spine type is disabled for every edit, whatever LockFields set above.
            drpSpineType.Enabled = false;
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); }
    }

    /// <summary>
    /// Paints each grid row's cell 2 with the colour text from cell 7, and colours the edit box to
    /// match.
    /// </summary>
    private void FillColor()
    {
        for (int needIIndex = 0; needIIndex < GridView1.Rows.Count; needIIndex++)
        {
            // An empty bound cell renders as &nbsp;. HtmlDecode followed by Trim turns that into
            // an empty string, so rows without a colour are skipped.
            if (Server.HtmlDecode(GridView1.Rows[needIIndex].Cells[7].Text).Trim() != string.Empty)
            {
                // Color.FromName keeps a value such as #FF0000 as the colour's name, and
                // WebControl renders that name as the CSS colour. The cell text is then cleared so
                // only the swatch shows.
                GridView1.Rows[needIIndex].Cells[2].BackColor = Color.FromName(GridView1.Rows[needIIndex].Cells[7].Text);
                GridView1.Rows[needIIndex].Cells[2].Text = string.Empty;
            }
        }
        if (txtColourValue.Text.Trim() != string.Empty)
        {
            txtColourValue.BackColor = Color.FromName(txtColourValue.Text);
        }
        else
        {
            txtColourValue.BackColor = Color.FromName("#FFFFFF");
        }
    }
    /// <summary>
    /// Validates, copies the form into objAtten, adds audit rows, and saves. The log is written and
    /// the list shown only when the save succeeds.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

            // ValidateAttenType receives the current id along with the user type. A false result
            // means the name is taken, and nothing is saved.
            if (objAtten.ValidateAttenType(Convert.ToString(txtUserAttenType.Text ?? ""), Convert.ToInt32(Conversion.Val(hdnAttenTypeId.Value ?? ""))) == false)
            {
                Message.ShowInfo_UP(this, "Entry already exists with User Type " + Convert.ToString(txtUserAttenType.Text ?? ""), "Info");
                return;
            }
            DataTable dt = new DataTable();
            // This table is the snapshot taken when a row was selected. After Add New, or when no
            // snapshot exists, a new table is started.
            if (ViewState["dtLog"] != null)
            {
                dt = (DataTable)ViewState["dtLog"];
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Attendance Type");
            }
            StringBuilder strBuilder = new StringBuilder();

            // An empty or "0" hidden id becomes 0, and 0 is treated as a new record below.
            objAtten.AttenTypeId = Convert.ToInt32(Conversion.Val(hdnAttenTypeId.Value ?? ""));
            objAtten.SpineType = Convert.ToString(drpSpineType.SelectedValue ?? "");

            objAtten.UserAttenType = txtUserAttenType.Text.Trim();
            objAtten.TypeDesc = txtTypeDesc.Text.Trim();

            // The remark is trimmed and then cut to 255 characters. For example, a 300-character
            // remark keeps its first 255 characters.
            if (txtRemark.Text.Trim().Length > 255)
            {
                objAtten.Remark = txtRemark.Text.Trim().Substring(0, 255);
            }
            else
            {
                objAtten.Remark = txtRemark.Text.Trim();
            }

            objAtten.DefaultFlag = chkDefaultFlag.Checked ? "Y" : "N";
            objAtten.ColourValue = txtColourValue.Text.Trim();
            strBuilder.Clear();
            // A new record gets a single "C" row with action "1" that names the spine and user
            // type. An edit gets five "U" rows with action "2", which sit alongside the "I" rows
            // from selection.
            if (objAtten.AttenTypeId == 0)
            {
                strBuilder.Append(" DA Type : ");
                strBuilder.Append(objAtten.SpineType);
                strBuilder.Append(", User Type : ");
                strBuilder.Append(objAtten.UserAttenType);
                strBuilder.Append(", Added ");
                SettingsLog.InsertUpdateDt(dt, strBuilder.ToString(), "attType", "Attendance Type", "C", "1");
            }
            else
            {
                SettingsLog.InsertUpdateDt(dt, "DA Type", drpSpineType.ClientID, drpSpineType.SelectedValue, "U", "2");
                SettingsLog.InsertUpdateDt(dt, "User Type", txtUserAttenType.ClientID, txtUserAttenType.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dt, "Default Flag", chkDefaultFlag.ClientID, chkDefaultFlag.Checked ? "Yes" : "No", "U", "2");
                SettingsLog.InsertUpdateDt(dt, "Colour Value", txtColourValue.ClientID, txtColourValue.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dt, "Description", txtTypeDesc.ClientID, txtTypeDesc.Text.Trim(), "U", "2");
            }

            if (objAtten.SaveAttenTypeMaster())
            {
                saveSettingsLog(dt);
                fillGrid();
                MultiView1.ActiveViewIndex = 0;
            }
            else
                Message.ShowError(this, "Record not saved or modified", "Error");
        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); }
    }

    /// <summary>
    /// Writes one web-log entry for each row whose newValue is not null, stamped with the current
    /// employee, the time and the client IP. Exceptions are swallowed, so a logging failure never
    /// interrupts a save or delete.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // One log object is reused for every row. All fields are set again before each
                    // saveUserWebLog call.
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = (byte)WebConnection.UserWebLog.Usertype.Portal;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Resets the form to the new-record state. Setting hdnAttenTypeId to "0" makes btnSave_Click
    /// insert rather than update.
    /// </summary>
    private void EmptyFill()
    {
        hdnAttenTypeId.Value = "0";
        drpSpineType.SelectedIndex = 0;
        txtUserAttenType.Text = string.Empty;
        txtTypeDesc.Text = string.Empty;
        txtRemark.Text = string.Empty;
        chkDefaultFlag.Checked = false;
        txtColourValue.Text = string.Empty;
        txtColourValue.BackColor = Color.FromName("#FFFFFF");
        chkIsVisible.Checked = false;
    }

    /// <summary>
    /// Enables or disables spine type and user type together, since these two fields identify the
    /// type.
    /// </summary>
    private void LockFields(bool lckValue)
    {
        if (lckValue == true)
        {
            drpSpineType.Enabled = false;
            txtUserAttenType.Enabled = false;
        }
        else
        {
            drpSpineType.Enabled = true;
            txtUserAttenType.Enabled = true;
        }
    }

    /// <summary>
    /// Colours are applied again after every bind, because rebinding recreates the grid rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e) { FillColor(); }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // The flag checkbox is enabled again here because editing a default type may have
                // left it disabled. The stale audit snapshot is dropped, so the save starts a
                // fresh table.
                LockFields(false);
                chkDefaultFlag.Enabled = true;
                EmptyFill();

                ViewState["dtLog"] = null;

                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // Deletes each checked row by its id (cell 6) and user type (cell 3). On the first
                // failure it shows the message and stops, and rows deleted before that stay
                // deleted.
                DataTable dt = new DataTable();
                dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Attendance Type");
                StringBuilder strBuilder = new StringBuilder();

                CheckBox chkBox = null;
                string msg = string.Empty;
                bool willDel = false;
                objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // msg is reset for every row, so after the loop it holds only the result of
                    // the last row processed or the failure that ended the loop.
                    msg = string.Empty;
                    chkBox = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                    if (chkBox != null)
                    {
                        if (chkBox.Checked == true)
                        {
                            willDel = true;
                            strBuilder.Clear();
                            strBuilder.Append("DA Type : ");
                            strBuilder.Append(Convert.ToString(GridView1.Rows[i].Cells[4].Text ?? ""));
                            strBuilder.Append(", User Type : ");
                            strBuilder.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text ?? ""));
                            strBuilder.Append(", Deleted ");                            
                            if (objAtten.DeleteAttenTypeMaster(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[6].Text ?? "")), Convert.ToString(GridView1.Rows[i].Cells[3].Text ?? ""), ref msg) == false)
                            {
                                Message.ShowError(this, msg, "Error");
                                break;
                            }
                            // A log row is added only after a successful delete. The key gets the
                            // row index appended so that several deletions stay separate.
                            SettingsLog.InsertUpdateDt(dt, strBuilder.ToString(), "attType" + i, "Attendance Type", "C", "3");
                        }
                    }
                }
                saveSettingsLog(dt);
                if (willDel == false)
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                    return;
                }
                // The grid is rebound only when msg is empty.
                if (msg.Trim() == string.Empty)
                    fillGrid();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The item at index 2 acts as the filter toggle. Its text, including the leading
                // space, decides whether to show the filter or to clear the search, rebind and
                // hide the filter.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    fillGrid();
                    Menu1.Items[2].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception ex) { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); }
    }

    /// <summary>
    /// Applies the filter for the newly chosen field, then sorts the grid ascending on that same
    /// column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e) { fillGrid(); }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e) { fillGrid(); }
    /// <summary>
    /// Returns to the list without saving. Any audit snapshot left in ViewState is replaced on the
    /// next select or Add New.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e) { MultiView1.ActiveViewIndex = 0; }

    /// <summary>
    /// Fires when the colour dialog has written to the hidden field. The value is copied into the
    /// read-only box, and the swatches are painted again.
    /// </summary>
    protected void hdnColourValue_ValueChanged(object sender, EventArgs e)
    {
        txtColourValue.Text = hdnColourValue.Value;
        FillColor();
    }
    #endregion


}
