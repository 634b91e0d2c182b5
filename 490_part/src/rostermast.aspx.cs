/*
 * Shows shift rosters in a grid and lets the user add, edit, delete and filter them, logging each
 * save. On first load Page_Load checks access and binds the grid through FillGrid, which reloads
 * SqlDataSource1 from ShiftRosterMast and applies the text filter chosen in cboFields and
 * txtSearch. Selecting a row loads that roster into the form (MultiView1 index 1) and stores its
 * current name in ViewState "dtLog". btnSave writes the form back, and AddLog adds the change to
 * that table before saveSettingsLog stores it. hdnRosterId carries the roster id across postbacks,
 * with 0 meaning a new roster.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using System.Data.SqlClient;
public class Atten_Roster_RosterMast : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Rebuilt from Session["Provider"] inside each handler that needs it, because instance fields
    /// do not survive between requests.
    /// </summary>
    SpineAttendance.ShiftRosterMast objRoster = null;
    /// <summary>
    /// Cell indexes into GridView1 rows: mChk is the checkbox column and mRosterId is the id cell
    /// that selection and delete read their ids from.
    /// </summary>
    const int mChk = 0;
    const int edit = 1;
    const int mRosterId = 2;
    const int mRosterName = 3;
    const int mRosterDesc = 4;
    const int mAllocEmpCount = 5;
    int colPos = 0;

    protected ScriptManager ScriptManager1;
    protected Label LabelFormTitle;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View4;
    protected MultiView MultiView2;
    protected Label lblMsg0;
    protected Label lblErrMsg0;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View View1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblRosterName;
    protected TextBox txtRosterName;
    protected Label lblRosterDesc;
    protected TextBox txtRosterDesc;
    protected Button btnSave;
    protected Button btnCancel;
    protected View View2;
    protected MultiView MultiView1;
    protected HiddenField hdnRosterId;
    protected HiddenField txtHFld;
    protected HiddenField txtHFldMode;
    protected HiddenField txtHFldAllowEdit;
    protected UpdatePanel UpdatePanel1;
    
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)base.Context.ApplicationInstance;
        }
    }
    #region "Event"
    /// <summary>
    /// The message labels are cleared on every request, so a message lasts only for the response
    /// that sets it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";
        if (!IsPostBack)
        {
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When access validation returns 0, setup stops here and the grid is never bound for
            // this request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();

            General.ValidateRoleEmp("4");

            // Adds a client-side keyup handler that passes 150 to ValidLength for the description
            // box, which checks its length in the browser.
            txtRosterDesc.Attributes.Add("onkeyup", "ValidLength('" + txtRosterDesc.ID + "',150)");

            objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
            emptyFill();
            GridView1.PageSize = General.GridPageSize;
            FillGrid();

        }
    }
    /// <summary>
    /// Checking the header box ticks only rows whose checkbox cell is enabled, while unchecking it
    /// clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chkAll.Checked)
        {

            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                // The chkAll variable is reused here to hold each row's item checkbox.
                chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (GridView1.Rows[i].Cells[mChk].Enabled == true)
                {
                    chkAll.Checked = true;
                }

            }
        }
        else
        {
            if (chkAll.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkAll.Checked = false;
                }
            }
        }
    }

    /// <summary>
    /// Reads the id from the mRosterId cell and loads that record. emptyFill first sets hdnRosterId
    /// to 0, and the loaded id then overwrites it, so a later save updates this roster.
    /// AddPreviousLog records the name as it was before any edits.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        emptyFill();
        objRoster.RosterId = Convert.ToInt32(GridView1.SelectedRow.Cells[mRosterId].Text);
        objRoster.CallfillRosterMaster(objRoster.RosterId);
        hdnRosterId.Value = Convert.ToString(objRoster.RosterId);
        callFill();
        MultiView1.ActiveViewIndex = 1;
        txtHFldMode.Value = "2";
        AddPreviousLog();
    }
    /// <summary>
    /// RowIndex -1 is the header row. Each friendly name is inserted at position 0, so the header
    /// columns rostername, rosterdesc, allocempcount produce the list order Roster Assigned Count,
    /// Roster Description, Roster Name. The item values are column names used by the filter
    /// expression and by Sort. The Items.Count check stops rebinding from adding the items again.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int _index;
        if (e.Row.RowIndex == -1)
        {
            if (cboFields.Items.Count == 0)
            {
                for (_index = 0; _index < e.Row.Cells.Count; _index++)
                {
                    // Header cells with no text render as "&nbsp;", so they are skipped.
                    if (e.Row.Cells[_index].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[_index].Text.ToLower())
                        {
                            case ("rostername"):
                                cboFields.Items.Insert(0, "Roster Name");
                                cboFields.Items[0].Value = "rostername";
                                break;
                            case ("rosterdesc"):
                                cboFields.Items.Insert(0, "Roster Description");
                                cboFields.Items[0].Value = "rosterdesc";
                                break;
                            case ("allocempcount"):
                                cboFields.Items.Insert(0, "Roster Assigned Count");
                                cboFields.Items[0].Value = "AllocEmpCount";
                                break;
                        }
                    }
                }
            }

            // Renames and resizes header cells by their raw column name and hides the rosterid
            // header. This must run after the loop above, which matches on the raw names before
            // they are replaced.
            for (_index = 0; _index < e.Row.Cells.Count; _index++)
            {
                switch (e.Row.Cells[_index].Text.ToLower())
                {
                    case ("rosterid"):
                        e.Row.Cells[_index].Visible = false;
                        break;
                    case ("rostername"):
                        e.Row.Cells[_index].Text = "Roster Name";
                        e.Row.Cells[_index].Width = new System.Web.UI.WebControls.Unit(200, UnitType.Pixel);
                        break;
                    case ("rosterdesc"):
                        e.Row.Cells[_index].Text = "Roster Description";
                        break;
                    case ("allocempcount"):
                        e.Row.Cells[_index].Text = "Roster Assigned Count";
                        e.Row.Cells[_index].Width = new Unit(160, UnitType.Pixel);
                        break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // Hides the id cell in data rows by its index, matching the hidden header cell.
                e.Row.Cells[mRosterId].Visible = false;
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo_UP(this, "No details available", "Info");

        }
    }
    /// <summary>
    /// Handlers compare the trimmed item Text for Add New and Delete, but the trimmed item Value
    /// for Filter Data.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));

        string _Result;

        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();
            hdnRosterId.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1";
            // Clearing dtLog makes AddLog start a fresh log table for the new roster.
            this.ViewState["dtLog"] = null;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            _Result = "";
            // Deletes the comma-separated ids of the checked rows. An empty _Result means success,
            // and the grid is then rebound.
            objRoster.DeleteRosterMaster(ReturnSelecteID(), ref _Result);
            if (_Result == "")
            {
                FillGrid();
            }
            else
            {
                Message.ShowError_UP(this, _Result, "Error");
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // Menu item 2 is taken to be the filter toggle. Its text, with the leading space,
            // holds the current state. Hiding the filter also clears the search text so the full
            // list comes back.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[2].Text = " Filter Data";
                txtSearch.Text = "";
                FillGrid();
            }
        }
    }
    /// <summary>
    /// The grid is rebound after a page change so it shows the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion
    #region "Functions"
    void emptyFill()
    {
        txtRosterName.Text = "";
        txtRosterDesc.Text = "";
        hdnRosterId.Value = "0";

    }
    /// <summary>
    /// When the query string has mMode=1, the form becomes read-only: the name box is disabled,
    /// Save is hidden and MultiView1 returns to index 0.
    /// </summary>
    private void callFill()
    {
        txtRosterName.Text = Convert.ToString(objRoster.RosterName ?? "");
        txtRosterDesc.Text = Convert.ToString(objRoster.RosterDesc ?? "");
        if (Convert.ToString(Request.QueryString["mMode"] ?? "") == "1")
        {
            LockView();
            ClearlblMsg();
            MultiView1.ActiveViewIndex = 0;
            btnSave.Visible = false;
        }
    }
    /// <summary>
    /// Builds a comma list from the checked rows. For example, ids 3 and 7 give "3,7," and the
    /// trailing comma is then cut to "3,7". If no row is checked it shows a prompt and returns
    /// lblErrMsg's text, which Page_Load clears on each request.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chk = null;
        string mReturn = "";
        bool chkFlag = false;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked == true)
            {
                chkFlag = true;
                mReturn = mReturn + GridView1.Rows[i].Cells[mRosterId].Text + ",";
            }
        }
        if (chkFlag == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
            return lblErrMsg.Text;
        }
        else
        {
            if (mReturn != "")
            {
                mReturn = mReturn.Substring(0, mReturn.Length - 1);
            }
            return mReturn;
        }
    }
    #endregion
    /// <summary>
    /// ASP.NET allows Page.Theme to be set only during PreInit, before the controls are created.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Clearing the search first means the rebind is unfiltered, and the grid is then sorted
    /// ascending on the newly chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    private void LockView()
    {
        txtRosterName.Enabled = false;
    }
    /// <summary>
    /// A message in _Result keeps the form open and shows the error. An exception reported on
    /// objRoster.ex is stored in GlobalFunctions.gException and redirects to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string _Result = "";
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        try
        {
            // The hidden id decides the save: 0 comes from Add New or emptyFill, and any other
            // value comes from a selected row.
            objRoster.RosterId = Convert.ToInt32(hdnRosterId.Value);
            objRoster.RosterName = Convert.ToString(txtRosterName.Text ?? "");
            objRoster.RosterDesc = Convert.ToString(txtRosterDesc.Text ?? "");

            objRoster.SaveRosterMaster(ref _Result);
            if (objRoster.ex != null || _Result != "")
            {
                if (_Result != "")
                {
                    lblErrMsg.Visible = true;
                    Message.ShowError_UP(this, _Result, "Error");
                    lblErrMsg0.Visible = true;
                    _Result = "";
                }
                else
                {
                    SpineCommon.GlobalFunctions.gException = objRoster.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                return;
            }
            // AddLog runs before the view changes and still reads hdnRosterId, which is 0 for a
            // new roster and selects the "Added" entry.
            AddLog();
            FillGrid();
            ClearlblMsg();
            MultiView1.ActiveViewIndex = 0;
            // Mode 0 follows a completed save, after 1 for add and 2 for edit.
            txtHFldMode.Value = "0";


        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        FillGrid();
        ClearlblMsg();
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Rebinds the grid from a freshly filled SqlDataSource1. If any step throws, the filter is
    /// reset and the bind for this request is skipped.
    /// </summary>
    private void FillGrid()
    {
        try
        {

            objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
            objRoster.FillListRosterMast(ref SqlDataSource1);
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue != string.Empty)
            {
                // Makes a prefix match on the column as text and doubles quotes. For example,
                // column rostername with search O'Br gives Convert( rostername,'System.String')
                // like 'O''Br%'.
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
            SqlDataSource1.FilterExpression = "";
        }
    }

    private void ClearlblMsg()
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
    }
    /// <summary>
    /// Starts a new log table holding the loaded roster name, so the save can record the edit
    /// against it.
    /// </summary>
    protected void AddPreviousLog()
    {
        this.ViewState["dtLog"] = null;
        DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Shift Roster > Create");

        SettingsLog.InsertUpdateDt(dt, "Roster Name", txtRosterName.ClientID, txtRosterName.Text.Trim(), "I", "2");
        this.ViewState["dtLog"] = dt;
    }
    /// <summary>
    /// Reuses the table from AddPreviousLog when there is one. Otherwise it creates a new table
    /// with the same headings.
    /// </summary>
    protected void AddLog()
    {
        DataTable dt = new DataTable();
        if (this.ViewState["dtLog"] != null)
        {
            dt = (DataTable)this.ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Time", "Shift Roster > Create");

        }
        System.Text.StringBuilder sb;
        // A new roster gets a "Roster Name : X, Added" entry. An existing one passes the same
        // label and control client id that AddPreviousLog used, with the edited name.
        if (Convert.ToInt32(hdnRosterId.Value) == 0)
        {
            sb = new System.Text.StringBuilder();
            sb.Append("Roster Name : ");
            sb.Append(txtRosterName.Text.Trim());
            sb.Append(", Added");
            SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Time", "Shift Roster > Create", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dt, "Roster Name", txtRosterName.ClientID, txtRosterName.Text.Trim(), "U", "2");
        }
        saveSettingsLog(dt);
    }


    /// <summary>
    /// Only rows whose newValue is not null are written. Any exception is swallowed, so a logging
    /// failure never affects the save that came before it.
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
                    // One UserWebLog object is reused, and each field is overwritten for every row
                    // before saveUserWebLog is called.
                    WebConnection.UserWebLog objSetLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objSetLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objSetLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objSetLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]); ;
                        objSetLog.Emp_code = General.GetCurrentEmp();

                        objSetLog.UserType = 2;
                        objSetLog.LogDate = General.getDateTimeNow();
                        // Val reads a leading number from the text, so "2" gives 2 and text that
                        // does not start with a number gives 0.
                        objSetLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objSetLog.UserIP = Request.UserHostAddress;
                        objSetLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }


}
