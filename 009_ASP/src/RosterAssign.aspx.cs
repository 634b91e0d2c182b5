/*
 * Lets users list, add, edit and delete shift roster assignments, and assign one roster to many
 * employees at once. MultiView1 switches between the assignment list (view 0), a single add/edit
 * form (view 1) and the multi-employee screen (view 2). Both grids bind through SqlDataSource1,
 * which ShiftRosterMast configures, and are then narrowed with a DataView FilterExpression. Every
 * handler builds a new ShiftRosterMast from Session["Provider"], so state between postbacks lives
 * only in hidden fields, labels and ViewState. On the multi screen, picker values flow through
 * hidden fields into labels, GetFilterCondition turns those labels into SQL clauses, and
 * LoadDataInEmployeesGridView applies them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

using System.Text;
using SpineCommon;
using SpineAttendance;



public partial class Atten_Roster_RosterAssign : System.Web.UI.Page
{
    #region "Declaration"

    /// <summary>
    /// Not kept between requests: the page object is rebuilt on every postback, so each handler
    /// assigns a fresh instance before using it.
    /// </summary>
    ShiftRosterMast objRoster = null;
    /// <summary>
    /// Column positions in GridView1. GridView1_RowDataBound, GridView1_SelectedIndexChanged and
    /// ReturnSelecteID use the same positions as literals: 3 is the assignment id, 4 the employee
    /// code, 8 the allocation date and 9 the roster id. A change to the column order must update
    /// both the constants and the literals.
    /// </summary>
    private const int mTmpIndicator = 0;
    private const int mChk = 1;
    private const int edit = 2;
    private const int mShiftRosterAssignId = 3;
    private const int mEmp_Code = 4;
    private const int mRosterName = 5;
    private const int mEmp_t_code = 6;
    private const int mEmp_Name = 7;
    private const int mRosterStDate = 8;
    private const int mRosterId = 9;

    /// <summary>
    /// Column positions in dgvEmployees. They are used for hiding, header text and widths in
    /// dgvEmployees_RowDataBound and for reading values in ReturnSelectedEmployeeIDs.
    /// </summary>
    private const int cMEAChkTempl = 0;
    private const int cMEAEmp_code = 1;
    private const int cMEAEmp_name = 2;
    private const int cMEAEmp_t_code = 3;
    private const int cMEADesign = 4;
    private const int cMEABranch = 5;
    private const int cMEAAllocDate = 6;
    /// <summary>
    /// Loop counter for the backward column scan in dgvEmployees_RowDataBound.
    /// </summary>
    private int colPos = 0;
    private string strMultiGrpFilter = "";
    #endregion "End"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels are cleared on every request, so a message lasts for one round trip only.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblAssignMsg.Text = "";
        lblAssignErrMsg.Text = "";
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";

        LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        if (!IsPostBack)
        {
            // When access validation returns 0, the method stops here, before the grid is filled
            // or the defaults below are set.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("4");
            objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            // Resets the form fields and hidden ids to their add-mode defaults before the first
            // view is shown.
            emptyFill();
            GridView1.PageSize = General.GridPageSize;
            dgvEmployees.PageSize = General.GridPageSize;
            FillGrid();
            pnlEmployeeGrid.Visible = false;
            // The second radio item and hdnEmpStatus "1" are set together.
            // rdoEmp_SelectedIndexChanged and btnClear_Click keep the two in step later, and
            // LoadDataInEmployeesGridView reads only the hidden field.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";

        }
    }


    #region RosterAssignment

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        // Checking the header box selects only rows whose cell 1 is enabled.
        // GridView1_RowDataBound disables that cell for rosters already generated beyond the
        // allocation date. Unchecking clears every row, including disabled ones.
        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[1].Enabled == true)
                {
                    chk.Checked = true;
                }
            }       
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }

    #region GridView
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
        emptyFill();
        // Column 3 holds the ShiftRosterAssignId. CallfillRosterAssignment loads that record into
        // objRoster, and callFill then copies it into the form.
        objRoster.ShiftRosterAssignId = Convert.ToInt32(GridView1.SelectedRow.Cells[3].Text);
        objRoster.CallfillRosterAssignment(objRoster.ShiftRosterAssignId);
        hdnShiftRosterAssignId.Value = Convert.ToString(objRoster.ShiftRosterAssignId);
        callFill();
        MultiView1.ActiveViewIndex = 1;
        // Mode "2" marks editing. hdnEmpcode_ValueChanged checks this value. Img1 and ImageButton2
        // stay disabled until emptyFill re-enables them.
        txtHFldMode.Value = "2";
        Img1.Enabled = false;
        ImageButton2.Enabled = false;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for rows that are not data rows, such as the header. Header cell texts
        // are the raw column names from the data source, which is why the switches below match on
        // lower-cased names.
        if (e.Row.RowIndex == -1)
        {
            // The search field list is built once, while it is empty. Each match is inserted at
            // position 0, so the list ends up in reverse column order. The date entry keeps the
            // value "ShiftAllotDate", and FillGrid lower-cases it before comparing.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {

                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "rostername":
                                cboFields.Items.Insert(0, "Roster Name");
                                cboFields.Items[0].Value = "rostername";
                                break;
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Employee Code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Employee Name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "shiftallotdate":
                                cboFields.Items.Insert(0, "Shift Allocation Date");
                                cboFields.Items[0].Value = "ShiftAllotDate";
                                break;
                            case "isgenerated":
                                cboFields.Items.Insert(0, "IsGenerated");
                                cboFields.Items[0].Value = "isgenerated";
                                break;
                        }
                    }
                }
            }

            // Renames and sizes the visible headers and hides the id columns. The hidden columns
            // still supply values that other handlers read from the data rows.
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {

                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "shiftrosterassignid":

                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":

                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(300, UnitType.Pixel);
                        break;
                    case "rostername":
                        e.Row.Cells[i].Text = "Roster Name";
                        e.Row.Cells[i].Width = new Unit(170, UnitType.Pixel);
                        break;
                    case "shiftallotdate":
                        e.Row.Cells[i].Text = "Shift Allocation Date";
                        e.Row.Cells[i].Width = new Unit(120, UnitType.Pixel);
                        break;
                    case "rosterid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    default:
                        break;

                }
            }

        }

        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            // The date in cell 8 is reformatted for display and then parsed back with
            // Convert.ToDateTime on the next line. FormatDate's output must therefore be a string
            // the current culture can parse, or the bind throws.
            e.Row.Cells[8].Text = GlobalFunctions.FormatDate(e.Row.Cells[8].Text);
            e.Row.Cells[9].Visible = false;
            objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            // A new ShiftRosterMast is created for each data row. When IsRosterGeneratedBeyondDt
            // is true for this employee code and date, cells 1 and 2 are disabled and the row is
            // shaded, so chkAll_CheckedChanged will not select it.
            if (objRoster.IsRosterGeneratedBeyondDt(Convert.ToInt32(e.Row.Cells[4].Text), Convert.ToDateTime(e.Row.Cells[8].Text)))
            {
                e.Row.Cells[2].Enabled = false;
                e.Row.Cells[1].Enabled = false;
                e.Row.BackColor = Color.FromName("#FDF5D8");
                ((TextBox)e.Row.Cells[0].FindControl("txtIndicator")).BackColor = Color.FromName("#F5DF8F");
            }

        }

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty list, including one emptied by a search filter, shows an information popup
        // instead of an empty grid.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
        }
    }

    #endregion

    #region Menu


    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
        // "Add New" clears the form, sets the assignment id to 0 and opens the edit view in mode
        // "1".
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();
            hdnShiftRosterAssignId.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1";

        }

        else if (e.Item.Text.Trim() == "Delete")
        {
            string strErrMsg = "";
            // ReturnSelecteID supplies a comma-separated list of checked assignment ids. Any error
            // text from DeleteRosterAssign keeps the grid as it is and shows the message.
            objRoster.DeleteRosterAssign(ReturnSelecteID(), ref strErrMsg);
            if (strErrMsg == "")
            {
                FillGrid();
            }
            else
            {
                Message.ShowError_UP(this, strErrMsg, "Error");
            }
        }

        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // This branch matches on the item Value, but the toggle compares the displayed Text,
            // including its leading space, so " Filter Data" and " Hide Filter" must stay exactly
            // as written. Hiding also clears the search box and rebinds without a filter.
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

        else if (e.Item.Text.Trim() == "Assign Roster to Multiple Employees")
        {
            emptyFill();
            hdnShiftRosterAssignId.Value = "0";
            MultiView1.ActiveViewIndex = 2;
            txtHFldMode.Value = "1";
            // The multi-employee view gets a title suffix. The next Page_Load resets the title.
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Assign Roster to Multiple Employees");
        }
    }

    #endregion

    #region GridView/DataBind

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds through FillGrid so the data source and the current search filter are set again
        // for the new page.
        FillGrid();
    }

    #endregion


    #region Filter
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the search field clears the search text, rebinds the grid and sorts it
        // ascending on the chosen column.
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    #endregion

    #region"Add/Edit"
    protected void hdnShiftRosterDefId_ValueChanged(object sender, EventArgs e)
    {
        // The hidden field receives a combined text from the client, for example an id followed by
        // a name. The whole text is shown in txtRosterName, and only the first piece, split by
        // GlobalFunctions.getSplitChar(), is kept as the id. This matches the id-first
        // "RosterId-RosterName" text that callFill builds.
        if (hdnShiftRosterDefId.Value != "")
        {
            txtRosterName.Text = Convert.ToString(hdnShiftRosterDefId.Value ?? "");
            String[] sp = GlobalFunctions.getSplitChar();
            String[] Arr = txtRosterName.Text.Split(sp, StringSplitOptions.None);
            hdnShiftRosterDefId.Value = Convert.ToString(Arr[0] ?? "");
        }
        else if (txtRosterName.Text != "")
        {
            String[] sp = GlobalFunctions.getSplitChar();
            String[] Arr = txtRosterName.Text.Split(sp, StringSplitOptions.None);
            hdnShiftRosterDefId.Value = Convert.ToString(Arr[0] ?? "");
        }

    }

    protected void hdnEmpcode_ValueChanged(object sender, EventArgs e)
    {
        if (hdnEmpcode.Value != "")
        {
            // The employee id is taken from the second piece, Arr[1]. This matches the name-first
            // "emp_name-emp_code" text that callFill builds. Input with no separator has no second
            // piece, and reading Arr[1] throws.
            txtEmpName.Text = Convert.ToString(hdnEmpcode.Value ?? "");
            String[] sp = GlobalFunctions.getSplitChar();
            String[] Arr = txtEmpName.Text.Split(sp, StringSplitOptions.None);
            hdnEmpcode.Value = Convert.ToString(Arr[1] ?? "");
            objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            System.DateTime dAllocnDate = General.getDateTimeNow();
            if (txtHFldMode.Value == "2")
                if (DateTime.TryParse(txtAllocationDt.Text, out dAllocnDate) == false) dAllocnDate = General.getDateTimeNow();
        }
        else
        {
            // An empty hidden value clears the employee text box.
            txtEmpName.Text = "";
        }

    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        System.String strErrMsg = "";
        objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
        try
        {
            // The hidden ids are "0" after Add New or emptyFill, or the loaded values when
            // editing. A non-numeric value throws here and ends on the error page through the
            // catch below.
            objRoster.ShiftRosterAssignId = Convert.ToInt32(hdnShiftRosterAssignId.Value);
            objRoster.emp_code = Convert.ToInt32(hdnEmpcode.Value ?? "");
            objRoster.RosterId = Convert.ToInt32(hdnShiftRosterDefId.Value ?? "");
            // When the trAllocationDt row is visible, the date typed by the user is saved.
            // Otherwise today's date with no time part is saved.
            if (trAllocationDt.Visible) objRoster.ShiftAllotDate = Convert.ToDateTime(txtAllocationDt.Text);
            else objRoster.ShiftAllotDate = System.DateTime.Now.Date;
            objRoster.SaveRosterAssignment(ref strErrMsg);
            // There are two failure paths. A returned message keeps the user on the form and shows
            // the error. An exception object on objRoster without a message goes to the error
            // page. Success returns to the list in mode "0" with no row selected.
            if (objRoster.ex != null || strErrMsg != "")
            {
                if (strErrMsg != "")
                {
                    lblErrMsg.Visible = true;
                    Message.ShowError_UP(this, strErrMsg, "Error");
                    lblErrMsg0.Visible = true;
                    strErrMsg = "";
                }
                else
                {
                    GlobalFunctions.gException = objRoster.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
            }
            else
            {
                FillGrid();
                ClearlblMsg();
                MultiView1.ActiveViewIndex = 0;
                txtHFldMode.Value = "0";
                GridView1.SelectedIndex = -1;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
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
    /// Restores add-mode defaults. All three hidden ids become "0", both buttons are re-enabled,
    /// and both date boxes get today's date in FormatDate form.
    /// </summary>
    private void emptyFill()
    {
        txtRosterName.Text = "";
        txtEmpName.Text = "";
        hdnShiftRosterAssignId.Value = "0";
        hdnEmpcode.Value = "0";
        hdnShiftRosterDefId.Value = "0";
        Img1.Enabled = true;
        ImageButton2.Enabled = true;
        txtAllocationDt.Text = GlobalFunctions.FormatDate(DateTime.Now);
        txtAllocationDate.Text = GlobalFunctions.FormatDate(DateTime.Now);
    }

    /// <summary>
    /// Rebuilds the display texts in the order the ValueChanged handlers split them: roster text is
    /// id first, employee text is code second.
    /// </summary>
    private void callFill()
    {
        txtRosterName.Text = Convert.ToString(objRoster.RosterId) + "-" + Convert.ToString(objRoster.RosterName ?? "");
        txtEmpName.Text = Convert.ToString(objRoster.emp_name ?? "") + "-" + Convert.ToString(objRoster.emp_code);
        hdnShiftRosterDefId.Value = Convert.ToString(objRoster.RosterId);
        hdnEmpcode.Value = Convert.ToString(objRoster.emp_code);
        txtAllocationDt.Text = GlobalFunctions.FormatDate(objRoster.ShiftAllotDate);
        // When the query string has mMode=1, the save button is hidden.
        // GridView1_SelectedIndexChanged sets ActiveViewIndex after this call returns, so the
        // index chosen here is replaced by the caller's.
        if (Convert.ToString(Request.QueryString["mMode"] ?? "") == "1")
        {
            ClearlblMsg();
            MultiView1.ActiveViewIndex = 0;
            btnSave.Visible = false;
        }
    }

    /// <summary>
    /// Joins the column-3 ids of checked rows with commas, for example "12,15". The trailing comma
    /// is removed. When nothing is checked, the method shows a prompt and returns lblErrMsg.Text,
    /// which Page_Load clears on every request, so the caller gets an empty string.
    /// </summary>
    private String ReturnSelecteID()
    {
        CheckBox chk_sel = null;
        string ids = "";
        bool bFlag = false;

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk_sel = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk_sel.Checked == true)
            {
                bFlag = true;
                ids = ids + GridView1.Rows[i].Cells[3].Text + ",";
            }
        }
        if (bFlag == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
            return lblErrMsg.Text;
        }
        else
        {
            if (ids != "")
            {
                ids = ids.Substring(0, ids.Length - 1);
            }
            return ids;
        }

    }


    #endregion

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A page theme can only be assigned during PreInit, which is why this handler sets it
        // instead of Page_Load.
        this.Page.Theme = General.LoadTheme();
    }


    #region Extra Group Filter
    protected void hdnRosterId_ValueChanged(object sender, EventArgs e)
    {
        // Same parsing as hdnShiftRosterDefId_ValueChanged, for the roster picked on the
        // multi-employee screen. The first piece becomes the id that btnAssign_Click converts.
        if (hdnRosterId.Value != "")
        {
            txtRosterNameMulti.Text = Convert.ToString(hdnRosterId.Value ?? "");
            String[] sp = GlobalFunctions.getSplitChar();
            String[] Arr = txtRosterNameMulti.Text.Split(sp, StringSplitOptions.None);
            hdnRosterId.Value = Convert.ToString(Arr[0] ?? "");
        }
    }


    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The picker writes a comma list into the hidden field, and the label keeps it for
            // GetFilterCondition. One trailing and one leading comma are removed, so ",A,B,"
            // becomes "A,B". A lone "," becomes empty and returns early, leaving hdnFilterCond
            // unchanged.
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                    if (lGrade.Text == "") { return; }
                }
                if (lGrade.Text.Substring(0, 1) == ",") { lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1); }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same trimming as HdnGrade_ValueChanged. The branch list feeds the br_code clause.
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                    if (lBranch.Text == "") { return; }
                }
                if (lBranch.Text.Substring(0, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same trimming as HdnGrade_ValueChanged. The department list feeds the dept clause.
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                    if (lDept.Text == "") { return; }
                }
                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same trimming. GetFilterCondition uses only the number after the last '-' of this
            // text.
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                    if (lDivision.Text == "") { return; }
                }
                if (lDivision.Text.Substring(0, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same trimming. The unit text is reduced to the number after its last '-'.
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                    if (lUnit.Text == "") { return; }
                }
                if (lUnit.Text.Substring(0, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same trimming. The category text is reduced to the number after its last '-'.
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                    if (lCategory.Text == "") { return; }
                }
                if (lCategory.Text.Substring(0, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same trimming. The group text is reduced to the number after its last '-'.
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                    if (lGroup.Text == "") { return; }
                }
                if (lGroup.Text.Substring(0, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // SetEmpStatusRDB is given the employee hidden field, the status radio list and
            // hdnEmpStatus before the list is read. This is the only handler that recomputes
            // hdnFilterCond with the employee clause included.
            GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                    if (lEmp.Text == "") { return; }
                }
                if (lEmp.Text.Substring(0, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition(isIncludeEmpFilter : true);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Builds a string of clauses that each begin with " and", so it can be appended to an existing
    /// WHERE. Grade, branch and department become quoted IN lists. Division, group, category and
    /// unit become a single numeric equality. Employee codes are added only when asked for.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder sbCondition = new StringBuilder();
            if (lGrade.Text != "")
            {
                sbCondition.Append(" and empinfo.gr_code in (" + BuiltSqlString(Convert.ToString(lGrade.Text)) + ")");
            }
            if (lBranch.Text != "")
            {
                sbCondition.Append(" and empinfo.br_code in (" + BuiltSqlString(Convert.ToString(lBranch.Text)) + ")");
            }
            if (lDept.Text != "")
            {
                sbCondition.Append(" and empinfo.dept in (" + BuiltSqlString(Convert.ToString(lDept.Text)) + ")");
            }
            if (lDivision.Text != "")
            {
                // Only the text after the last '-' is used. For example, "North-7" gives " and
                // empinfo.divisionid =7". If that piece is not numeric, BuiltSqlIdList returns
                // nothing after the '='.
                sbCondition.Append(" and empinfo.divisionid =" + BuiltSqlIdList(lDivision.Text.Split('-')[lDivision.Text.Split('-').Length - 1]));
            }
            if (lGroup.Text != "")
            {
                sbCondition.Append(" and empinfo.Groupid =" + BuiltSqlIdList(lGroup.Text.Split('-')[lGroup.Text.Split('-').Length - 1]));
            }
            if (lCategory.Text != "")
            {
                sbCondition.Append(" and empinfo.Categoryid =" + BuiltSqlIdList(lCategory.Text.Split('-')[lCategory.Text.Split('-').Length - 1]));
            }
            if (lUnit.Text != "")
            {
                sbCondition.Append(" and empinfo.Unitid =" + BuiltSqlIdList(lUnit.Text.Split('-')[lUnit.Text.Split('-').Length - 1]));
            }

            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    // The employee label is filtered to numeric codes. For example, "101,x,102"
                    // gives "in (101,102)".
                    sbCondition.Append(" and empinfo.emp_code in (" + BuiltSqlIdList(lEmp.Text) + ")");
                }
            }
            // For the "hr" caller, the two session fragments are appended together, and only when
            // both are present.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sbCondition.Append(" AND ");
                    sbCondition.Append(Convert.ToString(Session["AllowALL"]));
                    sbCondition.Append(" AND ");
                    sbCondition.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            return sbCondition.ToString();
        }
        catch (Exception ex)
        {
            // On failure the user is redirected. The empty return only matters if execution
            // continues past the redirect.
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Wraps each comma-separated item in single quotes and doubles any quote inside it. For
    /// example, "A,B'C" gives "'A','B''C'". Empty items are dropped. Input with no items leaves
    /// nothing to trim, so Substring throws and the catch redirects to the error page.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder bStr = new StringBuilder();

            String[] Arr;
            String s;
            Arr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (String Var in Arr)
            {
                bStr.Append("'" + Var.Replace("'", "''") + "',");
            }
            s = bStr.ToString().Substring(0, bStr.ToString().Length - 1);
            return s;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Keeps only entries that parse as long, rewritten by long.ToString. For example, "7, 08,x"
    /// gives "7,8". It returns an empty string when none parse.
    /// </summary>
    private string BuiltSqlIdList(string mStr)
    {
        List<string> ids = new List<string>();
        foreach (String Var in mStr.Split(','))
        {
            long id;
            if (long.TryParse(Var, out id)) ids.Add(id.ToString());
        }
        return String.Join(",", ids);
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        hdnMultiGrpFilter.Value = ExtraGroupFilter1.GetMultiGroupCondition();
        // The multi-group condition is stored in ViewState so that later paging, sorting and
        // searching reuse it through LoadDataInEmployeesGridView.
        ViewState["MultiGrpFilter"] = hdnMultiGrpFilter.Value;
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            lblErrMsg.Attributes.Add("class", "warning");
        }
        else
        {
            LoadDataInEmployeesGridView();
            // Select is called again only to count rows. The panels switch to the employee grid
            // only when at least one employee matched. Otherwise the filter panel stays and
            // dgvEmployees_DataBound shows the empty message.
            if (((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count > 0)
            {
                pnlStandardFilter.Visible = false;
                pnlEmployeeGrid.Visible = true;
            }
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears every picker's hidden value and label plus the extra group selection, so the
            // next GetFilterCondition returns only the session-based part, if any.
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";

            hdnFilterCond.Value = "";

            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            ExtraGroupFilter1.ClearSelection();
            // Sets the radio list and hdnEmpStatus back to "1", the same default as the first
            // load.
            rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void cboFieldsMulti_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Clears the search, reloads the employees and sorts ascending on the chosen field.
            txtSearchMulti.Text = "";
            LoadDataInEmployeesGridView();
            dgvEmployees.Sort(cboFieldsMulti.Items[cboFieldsMulti.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return;
        }
    }

    protected void ImageButton3_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }

    protected void txtSearchMulti_TextChanged(object sender, EventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }

    private void FilterEmployeesGridBySearchText()
    {
        try
        {
            // Reloads with the current criteria before applying the text filter. A date field is
            // compared as a DataView date literal between '#' marks, and only when the text is a
            // date. Other fields are converted to string and prefix-matched. For example, "Ra" on
            // emp_name gives "Convert( emp_name,'System.String') like 'Ra%'", with quotes in the
            // text doubled.
            LoadDataInEmployeesGridView();
            if (txtSearchMulti.Text != "")
            {
                if (cboFieldsMulti.SelectedValue == "ShiftAllotDate")
                {
                    if (Microsoft.VisualBasic.Information.IsDate(txtSearchMulti.Text)) SqlDataSource1.FilterExpression = cboFieldsMulti.Items[cboFieldsMulti.SelectedIndex].Value + " = #" + txtSearchMulti.Text + "#";
                    else SqlDataSource1.FilterExpression = "";
                }
                else SqlDataSource1.FilterExpression = "Convert( " + cboFieldsMulti.Items[cboFieldsMulti.SelectedIndex].Value + ",'System.String') like '" + txtSearchMulti.Text.Replace("'", "''") + "%'";
            }
            else SqlDataSource1.FilterExpression = "";
        }

        catch (Exception ex)
        {
            // On failure the filter is dropped. The two-argument Redirect lets the current request
            // finish instead of ending it.
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                // Toggles the search panel. Hiding it also clears the search text but does not
                // rebind the grid.
                pnlFilter.Visible = !pnlFilter.Visible;

                if (pnlFilter.Visible)
                    Menu2.Items[0].Text = " Hide Filter";
                else
                {
                    Menu2.Items[0].Text = " Filter Data";
                    txtSearchMulti.Text = "";
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void dgvEmployees_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // The employee code column is hidden in the header and in data rows, but its cell
                // text is still read by ReturnSelectedEmployeeIDs.
                e.Row.Cells[cMEAEmp_code].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                if (cboFieldsMulti.Items.Count == 0)
                {
                    // The columns are scanned from last to first and each match is inserted at 0,
                    // so the search list keeps the grid's column order. It is built only while the
                    // list is empty.
                    for (colPos = e.Row.Cells.Count - 1; colPos >= 0; colPos--)
                    {
                        switch (e.Row.Cells[colPos].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFieldsMulti.Items.Insert(0, "Employee Code");
                                cboFieldsMulti.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFieldsMulti.Items.Insert(0, "Employee Name");
                                cboFieldsMulti.Items[0].Value = "emp_name";
                                break;
                            case "design":
                                cboFieldsMulti.Items.Insert(0, "Designation");
                                cboFieldsMulti.Items[0].Value = "design";
                                break;
                            case "branch":
                                cboFieldsMulti.Items.Insert(0, "Branch");
                                cboFieldsMulti.Items[0].Value = "branch";
                                break;
                        }
                    }
                }
                e.Row.Cells[cMEAEmp_t_code].Text = "Employee Code";
                e.Row.Cells[cMEAEmp_name].Text = "Employee Name";
                e.Row.Cells[cMEABranch].Text = "Branch";
                e.Row.Cells[cMEADesign].Text = "Designation";

                e.Row.Cells[cMEAChkTempl].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[cMEAEmp_t_code].Width = new Unit(9, UnitType.Percentage);
                e.Row.Cells[cMEAEmp_name].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cMEABranch].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cMEADesign].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cMEAAllocDate].Width = new Unit(30, UnitType.Percentage);

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return;
        }
    }

    protected void dgvEmployees_PageIndexChanged(object sender, EventArgs e)
    {
        LoadDataInEmployeesGridView();
    }

    protected void dgvEmployees_DataBound(object sender, EventArgs e)
    {
        try
        {
            // A non-empty result clears lblMsg; an empty one shows an information popup.
            if (dgvEmployees.Rows.Count > 0)
            {
                lblMsg.Text = "";
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return;
        }
    }

    public void LoadDataInEmployeesGridView()
    {
        try
        {
            // Combines three sources of criteria: the label filters including employee codes, the
            // multi-group condition saved by btnView_Click, and the employee status from
            // hdnEmpStatus. ShiftRosterMast configures SqlDataSource1 with them before the grid
            // binds. Every reload on the multi screen goes through here.
            objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            objRoster.FillEmployeesForMultiRosterAssign(ref SqlDataSource1, GetFilterCondition(isIncludeEmpFilter:true) + Convert.ToString(ViewState["MultiGrpFilter"] ?? "") , hdnEmpStatus.Value);
            dgvEmployees.DataBind();
            if (objRoster.ex != null)
                ReturnToErrorPage(objRoster.ex);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return;
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlEmployeeGrid.Visible = false;
        pnlStandardFilter.Visible = true;
    }

    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is stored in GlobalFunctions.gException for the error page. The
        // one-argument Redirect ends the current response, so code after the call in the caller's
        // try block does not run. In btnAssign_Click, for example, the success message is skipped.
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    protected void btnAssign_Click(object sender, EventArgs e)
    {
        objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));

        try
        {
            // The roster id comes from hdnRosterId, set by hdnRosterId_ValueChanged. An empty or
            // non-numeric value throws and goes to the error page.
            objRoster.RosterId = Convert.ToInt32(hdnRosterId.Value);
            objRoster.SaveMultiRosterAssignment(ReturnSelectedEmployeeIDs());
            if (objRoster.ex != null)
                ReturnToErrorPage(objRoster.ex);
            Message.ShowSuccess_UP(this, " Selected Employees Successfully Assigned. ", "Success");
            LoadDataInEmployeesGridView();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    private string ReturnSelectedEmployeeIDs()
    {
        try
        {
            CheckBox chk_sel;
            string ids = "";

            for (int i = 0; i < dgvEmployees.Rows.Count; i++)
            {
                // Each checked row adds the employee code from the hidden column, a '$', and the
                // text of that row's txtAllocationDt, for example "101$d1,102$d2". With nothing
                // checked the string stays empty, so the Substring below throws and the catch
                // redirects.
                chk_sel = (CheckBox)dgvEmployees.Rows[i].FindControl("chkDetail");
                if (chk_sel.Checked == true)
                {
                    ids = ids + dgvEmployees.Rows[i].Cells[cMEAEmp_code].Text + "$" + ((TextBox)dgvEmployees.Rows[i].Cells[cMEAAllocDate].FindControl("txtAllocationDt")).Text + ",";
                }

            }
            if (ids.Substring(ids.Length - 1, 1) == ",")
            {
                ids = ids.Substring(0, ids.Length - 1);
            }
            return ids;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }

    }

    protected void btnBacktoMainGrid_Click(object sender, EventArgs e)
    {
        // Returns to the assignment list and sets the mode to "0", as a successful save does.
        FillGrid();
        ClearlblMsg();
        MultiView1.ActiveViewIndex = 0;
        txtHFldMode.Value = "0";
    }
    #endregion

    #region Filter
    private void FillGrid()
    {
        try
        {
            // FillListRosterAssignment sets up the list query. A filter is applied only when both
            // a search text and a field are chosen.
            objRoster = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            objRoster.FillListRosterAssignment(ref SqlDataSource1);

            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue.Trim().ToLower() == "shiftallotdate")
                {
                    // For the allocation date field, the filter is an equality between '#' marks,
                    // applied only if General.ValidateDate accepts the text. Otherwise the list is
                    // shown unfiltered.
                    if (General.ValidateDate(txtSearch.Text.Trim()))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " =#" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Other fields are prefix-matched as strings, with quotes doubled. For
                    // example, "Jo" on emp_name matches names starting with "Jo".
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();
        }
        catch (Exception)
        {
            // On any error the filter is cleared and no rebind happens in this method.
            SqlDataSource1.FilterExpression = "";
        }
    }
    #endregion


    #region UtilityFunctions
    private void ClearlblMsg()
    {
        // Clears only lblMsg and lblErrMsg. The other message labels are reset by Page_Load.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
    }
    #endregion

    protected void btnApply_Click(object sender, EventArgs e)
    {
        CheckBox chkSel;
        TextBox txtDt;
        bool bFlag = false;
        try
        {
            // Copies the shared allocation date, run through FormatDate, into txtAllocationDt of
            // every checked employee row. ReturnSelectedEmployeeIDs reads those per-row boxes when
            // assigning, so rows can still be edited one by one afterwards.
            if (txtAllocationDate.Text == "")
            {
                Message.ShowError_UP(this, "* Shift Allocation Date Cannot be blank", "Error");
                return;
            }

            for (int i = 0; i < dgvEmployees.Rows.Count; i++)
            {
                chkSel = (CheckBox)dgvEmployees.Rows[i].FindControl("chkDetail");
                txtDt = (TextBox)dgvEmployees.Rows[i].FindControl("txtAllocationDt");
                if (chkSel.Checked == true)
                {
                    bFlag = true;
                    txtDt.Text = GlobalFunctions.FormatDate(txtAllocationDate.Text);
                }
            }
            // Nothing checked: only a prompt is shown and no row changes.
            if (!bFlag)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
        }
        catch (Exception)
        {
            // Redirects without storing the exception in GlobalFunctions.gException, unlike
            // ReturnToErrorPage.
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the chosen status for LoadDataInEmployeesGridView and resets the employee
        // picker's hidden field and label through ResetEmpFilter. The condition is then recomputed
        // without the employee clause.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion
}
