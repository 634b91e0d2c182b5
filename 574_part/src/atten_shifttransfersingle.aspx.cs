/*
 * Lists, filters, adds, edits, deletes and exports single-employee shift assignments, where each
 * assignment pairs a normal shift with an alternate shift used on chosen weekdays from a start
 * date. Filter pickers write into hidden fields, and their ValueChanged handlers copy those values
 * into labels and rebuild hdnFilterCond through GetFilterCondition. FillGrid reads the same
 * labels, has a SpineAttendance.Shifts object configure SqlDataSource1 with that condition and the
 * date range, adds a search FilterExpression on top, then binds both grids. MultiView1 switches
 * between the list (0), the add/edit form (1) and the filter form (2). Most handlers report an
 * exception by storing it in GlobalFunctions.gException and redirecting to the error page.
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
using System.Xml.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using Microsoft.VisualBasic;

public partial class Atten_ShiftTransferSingle : System.Web.UI.Page
{
    /// <summary>
    /// Page fields do not survive between requests, so objShifts is rebuilt from
    /// Session["Provider"] wherever it is used. mFilter holds the condition computed by the latest
    /// FillGrid or btnView_Click call.
    /// </summary>
    SpineAttendance.Shifts objShifts = null;
    string mFilter = "";

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during PreInit or earlier, so the theme is set
    /// here and not in Page_Load.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    // GridView Column Numbers
    const int cChk = 0;
    /// <summary>
    /// These indexes follow GridView1's cell order. GridView2_RowDataBound reads the date from cell
    /// 9 and the lock flag from cdaylock + 1, one position later than GridView1 does.
    /// </summary>
    const int cEdit = 1;
    const int cTransId = 2;
    const int cemp_code = 3;
    const int cemp_t_code = 4;
    const int cemp_name = 5;
    const int cShiftId = 6;
    const int cShiftCode = 7;
    const int cDt = 8;
    const int cSaturdayShiftId = 9;
    const int cSatShiftShiftCode = 10;
    const int cUploadId = 11;
    const int cAltShiftDays = 12;
    const int cEmp_code_Alt = 13;
    const int cdaylock = 14;

    /// <summary>
    /// The message labels are cleared on every request. Setup runs only on the first load, and the
    /// page opens on the filter form.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        try
        {
            if (!IsPostBack)
            {
                // Heading
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                General.GetCurrentEmp();
                // The role check runs before any controls are built. It receives the role list
                // "3,4".
                General.ValidateRoleEmp("3,4");

                // Back Button
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                GridView1.PageSize = General.GridPageSize;

                // Weekday values run from 1 for Sunday to 7 for Saturday. btnSave_Click joins the
                // checked values into AltShiftDays, for example "1,7" for Sunday and Saturday, and
                // GridView1_SelectedIndexChanged ticks the boxes again by matching these values.
                CheckBoxList1.Items.Add(new ListItem("Sun", "1"));
                CheckBoxList1.Items.Add(new ListItem("Mon", "2"));
                CheckBoxList1.Items.Add(new ListItem("Tue", "3"));
                CheckBoxList1.Items.Add(new ListItem("Wed", "4"));
                CheckBoxList1.Items.Add(new ListItem("Thu", "5"));
                CheckBoxList1.Items.Add(new ListItem("Fri", "6"));
                CheckBoxList1.Items.Add(new ListItem("Sat", "7"));

                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);

                // The radio list starts on the employee status that SetEmployeeStatusPage placed
                // in hdnEmpStatus. FillGrid passes that same hidden value on to the data query.
                rdoEmp.SelectedValue = hdnEmpStatus.Value;

                MultiView1.ActiveViewIndex = 2;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The order of steps matters. The base query and its condition are set first, the optional
    /// in-memory FilterExpression narrows the rows the data source returns, and the grids are bound
    /// last so they see both.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            mFilter = GetFilterCondition();

            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            objShifts.GetShiftTransSingleList(ref SqlDataSource1, mFilter, txtShiftFromDate.Text, txtShiftToDate.Text, hdnEmpStatus.Value);

            // Filter Condition For Search Option
            if ((txtSearch.Text != "") && (cboFields.Text != ""))
            {
                // A date search covers the whole entered day, from midnight to 23:59. For a value
                // D it produces "dt >= #D# and dt <= #D 23:59:00 #". Text that Information.IsDate
                // rejects clears the filter instead of raising an error.
                if (cboFields.SelectedValue == "dt")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + txtSearch.Text + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + txtSearch.Text + " 23:59:00 #";
                    }
                    else
                        SqlDataSource1.FilterExpression = "";

                }
                else
                {
                    // Any other field is converted to a string and matched as a prefix, with
                    // apostrophes doubled. For example, searching emp_name for O'B gives Convert(
                    // emp_name,'System.String') like 'O''B%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            // Both grids are rebound here, so btnExport_Click gets fresh GridView2 rows simply by
            // calling FillGrid.
            GridView1.DataBind();
            GridView2.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The picked employee text is split on the shared separators, and the piece at index 1 is
    /// taken as the employee code. That text needs at least two pieces. hdnemp_code is reset to "0"
    /// first, so an empty pick leaves "0".
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmpName.Text = HdnEmp.Value;
        hdnemp_code.Value = "0";
        if (lEmpName.Text != "")
        {
            string[] mreturnSplit = SpineCommon.GlobalFunctions.getSplitChar();
            string[] Result = lEmpName.Text.Split(mreturnSplit, StringSplitOptions.RemoveEmptyEntries);
            hdnemp_code.Value = Convert.ToString(Result[1]);
        }
    }
    /// <summary>
    /// The first normal shift chosen is copied into the alternate shift when that is still empty,
    /// so the user only changes the alternate shift when it should differ.
    /// </summary>
    protected void HdnNormalShift_ValueChanged(object sender, EventArgs e)
    {
        lblNormalShift.Text = HdnNormalShift.Value;
        if (lblAlternateShift.Text == "" )
        {
            lblAlternateShift.Text = lblNormalShift.Text;
        }
    }
    protected void HdnAlternateShift_ValueChanged(object sender, EventArgs e)
    {
        lblAlternateShift.Text = HdnAlternateShift.Value;
    }
    /// <summary>
    /// An empty result shows an error popup. Otherwise any stale text in lblMsg is cleared.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowError_UP(this, "No details available", "Error");
        }
        else
        {
            lblMsg.Text = string.Empty;
        }
    }

    /// <summary>
    /// This handler labels, sizes and hides GridView1 columns. It disables locked rows and formats
    /// the start date for display.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(2, UnitType.Percentage);
                e.Row.Cells[cEdit].Width = new Unit(2, UnitType.Percentage);
                // The search field list is built only once, from the first header row, while the
                // cells still hold raw field names. Cells are scanned from last to first and each
                // match is inserted at position 0, so the list keeps column order. For example,
                // emp_name in cell 5 is inserted first, then emp_t_code in cell 4 goes in front of
                // it.
                if (cboFields.Items.Count == 0)
                {
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Employee code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Employee name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "shiftcode":
                                cboFields.Items.Insert(0, "Normal shift");
                                cboFields.Items[0].Value = "shiftcode";
                                break;
                            case "dt":
                                cboFields.Items.Insert(0, "Shift starting date");
                                cboFields.Items[0].Value = "dt";
                                break;
                            case "satshiftshiftcode":
                                cboFields.Items.Insert(0, "Alternate shift");
                                cboFields.Items[0].Value = "satshiftshiftcode";
                                break;
                            case "altshiftdays":
                                cboFields.Items.Insert(0, "Alternate shift days");
                                cboFields.Items[0].Value = "altshiftdays";
                                break;
                        }
                    }
                }
                // Header captions are replaced only after the scan above, because the switch
                // matches the raw field names these captions overwrite.
                e.Row.Cells[4].Text = "Employee code";
                e.Row.Cells[4].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[5].Text = "Employee name";
                e.Row.Cells[5].Width = new Unit(40, UnitType.Percentage);
                e.Row.Cells[7].Text = "Normal shift";
                e.Row.Cells[7].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[8].Text = "Shift starting date";
                e.Row.Cells[8].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSatShiftShiftCode].Text = "Alternate shift";
                e.Row.Cells[cSatShiftShiftCode].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cAltShiftDays].Text = "Alternate shift days";
                e.Row.Cells[cAltShiftDays].Width = new Unit(10, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The cell is HTML-decoded first because an empty bound value renders as &nbsp;,
                // which is not an empty string.
                if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() != string.Empty)
                {
                    // Only non-blank dates are reformatted, using format code 6 of
                    // GlobalFunctions.FormatDate.
                    e.Row.Cells[8].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6);
                }
                // A row whose hidden lock column holds "1" is rendered disabled.
                if (Convert.ToString(e.Row.Cells[cdaylock].Text ?? "") == "1") 
                    e.Row.Enabled = false;
            }

            // Id and lock columns are hidden, not removed, and in both header and data rows so the
            // columns stay aligned. Their Text stays readable on the server, which is how Delete
            // and row selection get the trans id from cTransId.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cTransId].Visible = false;
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cShiftId].Visible = false;
                e.Row.Cells[cSaturdayShiftId].Visible = false;
                e.Row.Cells[cUploadId].Visible = false;
                e.Row.Cells[cEmp_code_Alt].Visible = false;
                e.Row.Cells[cdaylock].Visible = false;

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Clears the add/edit form and also every filter selection and the shift date range.
    /// btnClear_Click uses it to reset the whole filter form.
    /// </summary>
    private void EmptyFill()
    {
        // Resetting hdnTransId to "0" means the next save sends TransId 0 instead of the id of the
        // last record edited.
        hdnTransId.Value = "0";
        lEmpName.Text = string.Empty;
        HdnEmp.Value = string.Empty;
        lblNormalShift.Text = string.Empty;
        HdnNormalShift.Value = string.Empty;
        lblAlternateShift.Text = string.Empty;
        HdnAlternateShift.Value = string.Empty;
        txtFromDate.Text = string.Empty;
        hdnemp_code.Value = "0";
        CheckBoxList1.ClearSelection();
        txtShiftFromDate.Text = "";
        txtShiftToDate.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        HdnFilterEmp.Value = string.Empty;
        HdnCompany.Value = "";
    }
    /// <summary>
    /// Clears only the add/edit form and leaves filter selections in place, so the list can be
    /// reloaded with the same filter after an add.
    /// </summary>
    private void EmptyField()
    {
        hdnTransId.Value = "0";
        lEmpName.Text = string.Empty;
        HdnEmp.Value = string.Empty;
        lblNormalShift.Text = string.Empty;
        HdnNormalShift.Value = string.Empty;
        lblAlternateShift.Text = string.Empty;
        HdnAlternateShift.Value = string.Empty;
        txtFromDate.Text = string.Empty;
        CheckBoxList1.ClearSelection();
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // "Add New" starts with a blank form and Saturday (Items[6], value "7") already
            // ticked, then switches to the form view.
            if (e.Item.Text.Trim() == "Add New")
            {
                EmptyField();
                CheckBoxList1.Items[6].Selected = true;
                MultiView1.ActiveViewIndex = 1;
            }
            else
                if (e.Item.Text.Trim() == "Delete")
                {
                    // Delete works only on rows whose checkbox is both enabled and checked. It
                    // stops at the first failed delete after showing that delete's message. If
                    // nothing was selected, an info prompt is shown instead.
                    bool RecordSelected = false;
                    string mmsg = string.Empty;
                    CheckBox chkSel;
                    objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chkSel = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chkSel.Enabled)
                        {
                            if (chkSel.Checked)
                            {
                                RecordSelected = true;
                                // The trans id is parsed from the hidden cTransId cell, so that
                                // column must keep holding a plain integer.
                                if (!objShifts.DeleteShiftTransSingle(Convert.ToInt32(GridView1.Rows[i].Cells[cTransId].Text), ref mmsg))
                                {
                                    Message.ShowError_UP(this, mmsg, "Error");
                                    break;
                                }
                            }
                        }
                    }
                    if (!RecordSelected )
                    {
                        Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }
                    else
                    {
                        if (lblMsg.Text == string.Empty)
                        {
                            FillGrid();
                        }
                    }
                }
                else if (e.Item.Value.Trim() == "Filter Data")
                {
                    // The toggle relies on the third menu item and its caption, including the
                    // leading space. Hiding the filter also clears the search text and reloads the
                    // list unfiltered by search.
                    if (Menu1.Items[2].Text == " Filter Data")
                    {
                        MultiView2.ActiveViewIndex = 0;
                        Menu1.Items[2].Text = " Hide Filter";
                    }
                    else if (Menu1.Items[2].Text == " Hide Filter")
                    {
                        txtSearch.Text = string.Empty;
                        FillGrid();
                        Menu1.Items[2].Text = " Filter Data";
                        MultiView2.ActiveViewIndex = -1;
                    }
                }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The list is refreshed with the current search, then sorted ascending on the newly chosen
    /// field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Fields are checked in order, and only the first blank one is reported. It returns true only
    /// when the employee, both shifts and the start date are filled.
    /// </summary>
    private bool ValidateData()
    {
        bool ischecked = true;

        if (lEmpName.Text.Trim() == string.Empty)
        {
            ischecked = false;
            Message.ShowError_UP(this, "* Employee Name can not be blank", "Error");
        }
        else if (lblNormalShift.Text.Trim() == string.Empty)
        {
            ischecked = false;
            Message.ShowError_UP(this, "* Normal Shift can not be blank", "Error");
        }
        else if (lblAlternateShift.Text.Trim() == string.Empty)
        {
            ischecked = false;
            Message.ShowError_UP(this, "* Alternate Shift can not be blank", "Error");
        }
        else if (txtFromDate.Text.Trim() == string.Empty)
        {
            ischecked = false;
            Message.ShowError_UP(this, "* Shift Starting Date can not be blank", "Error");
        }
        return ischecked;
    }
    /// <summary>
    /// Ids are recovered from the label texts by splitting on the shared separators and reading
    /// piece 1. Checked weekdays are joined with commas. The employee, both shift ids, at least one
    /// day, and a start date no earlier than joining must all be present before the record is sent.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateData())
            {
                string[] mreturnSplit = SpineCommon.GlobalFunctions.getSplitChar();
                int shiftId = 0;
                int Altshift = 0;
                int emp = 0;
                string Days = string.Empty;
                string mmsg = string.Empty;
                objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));


                if (lEmpName.Text.Trim() != string.Empty)
                {
                    string[] ArrEmp = lEmpName.Text.Split(mreturnSplit, StringSplitOptions.RemoveEmptyEntries);
                    emp = System.Convert.ToInt32(ArrEmp[1]);
                }

                if (lblNormalShift.Text.Trim() != string.Empty)
                {
                    string[] Arrshif = lblNormalShift.Text.Split(mreturnSplit, StringSplitOptions.RemoveEmptyEntries);
                    shiftId = System.Convert.ToInt32(Arrshif[1]);
                }

                if (lblAlternateShift.Text.Trim() != string.Empty)
                {
                    string[] Arralt = lblAlternateShift.Text.Split(mreturnSplit, StringSplitOptions.RemoveEmptyEntries);
                    Altshift = System.Convert.ToInt32(Arralt[1]);
                }
                // Days are collected in list order, so ticking Saturday and then Sunday still
                // produces "1,7".
                foreach (ListItem item in CheckBoxList1.Items)
                {
                    if (item.Selected)
                    {
                        if (Days.Trim() == string.Empty)
                        {
                            Days = item.Value;
                        }
                        else
                        {
                            Days = Days + "," + item.Value;
                        }
                    }
                }
                // A zero here means the label did not yield an id. Each missing value stops the
                // save with its own message.
                if (emp == 0)
                {
                    Message.ShowError_UP(this, "* Employee is required", "Error");
                    return;
                }
                if (shiftId == 0)
                {
                    Message.ShowError_UP(this, "* Normal Shift is required", "Error");
                    return;
                }
                if (Altshift == 0)
                {
                    Message.ShowError_UP(this, "* Alternate Shift is required", "Error");
                    return;
                }

                if (Days.Trim() == string.Empty)
                {
                    Message.ShowError_UP(this, "* Please select Alternate Shift Day", "Error");
                    return;
                }

                // The employee record is loaded by code so the start date can be compared with
                // DoJoin. The date text is parsed with Convert.ToDateTime under the current
                // culture.
                BridaFen.EmpInfo oEmpInfo;
                oEmpInfo = new BridaFen.EmpInfo(System.Convert.ToString(Session["Provider"]));
                oEmpInfo.CallFill_EmpInfo(emp);

                if (Convert.ToDateTime(txtFromDate.Text) < oEmpInfo.DoJoin)
                {
                    Message.ShowError_UP(this, "* Shift can not be assigned before joining.", "Error");
                    return;
                }
                objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                // Conversion.Val turns an empty or non-numeric hidden value into 0, so a new
                // record is sent with TransId 0.
                objShifts.TransId = Convert.ToInt32(Conversion.Val(hdnTransId.Value ?? ""));
                objShifts.EmpCode = emp;
                objShifts.ShiftId = shiftId;
                objShifts.TransDt = Convert.ToDateTime(txtFromDate.Text);
                objShifts.SaturdayShiftId = Altshift;
                objShifts.AltShiftDays = Days;

                // On success the list is reloaded and shown again. On failure the service message
                // is shown, or a generic one if the service returned no text.
                if (objShifts.SaveShiftTransSingle(ref mmsg))
                {
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    if (mmsg == string.Empty)
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    }
                    else
                    {
                        Message.ShowError_UP(this, mmsg, "Error");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Loads one assignment by the trans id in the selected row's hidden cell and fills the form
    /// for editing. btnSave_Click later splits the three labels and reads piece 1 as an id, so
    /// these values need the same separator format as the picker values.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            objShifts.GetShiftTransSingleDetail(Convert.ToInt32(GridView1.SelectedRow.Cells[cTransId].Text));
            lEmpName.Text = Convert.ToString(objShifts.ShiftTransfer_EmployeeName);
            lblNormalShift.Text =Convert.ToString(objShifts.ShiftTransfer_NormalShift);
            lblAlternateShift.Text = Convert.ToString(objShifts.ShiftTransfer_AlternateShift);
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(objShifts.TransDt, 6);
            hdnTransId.Value = Convert.ToString(objShifts.TransId);
            hdnemp_code.Value = Convert.ToString(objShifts.EmpCode);
            CheckBoxList1.ClearSelection();
            if (objShifts.AltShiftDays.Trim() != string.Empty)
            {
                // The stored comma list is matched against the weekday values. For example, "1,7"
                // ticks Sun and Sat, and any value outside 1 to 7 is ignored.
                string[] Days = objShifts.AltShiftDays.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (Days.Length > 0)
                {
                    for (int i = 0; i < CheckBoxList1.Items.Count; i++)
                    {
                        if (Days.Contains(CheckBoxList1.Items[i].Value))
                        {
                            CheckBoxList1.Items[i].Selected = true;
                        }
                    }
                }
            }
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void lnkbtnMultiShiftTransfer_Click(object sender, EventArgs e)
    {
        // Opens the multi-employee transfer page with an encoded "hr" caller flag, and passes the
        // stored back-menu query along.
        Response.Redirect("~/Atten/AttenShiftTransfer.aspx?clfrm=" + General.EncodeData("hr") + "&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Binds the list, then runs the select again to count rows. Rows found show the list. With no
    /// rows, the filter form stays open only if some filter or date was set; with nothing set at
    /// all the empty list is shown.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
            mFilter = GetFilterCondition();
            DataView dv;
            dv = (System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            if (dv.Count > 0)
            {
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                if (mFilter == "" && txtShiftFromDate.Text == "" && txtShiftToDate.Text== "")
                {
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    MultiView1.ActiveViewIndex = 2;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        EmptyFill();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 2;
    }

    /// <summary>
    /// This pattern is shared by every group-filter handler. The picked value is copied into its
    /// label, and any explicit employee list is cleared, because choosing a group filter replaces
    /// it. Then one leading and one trailing comma are stripped, so ",A,B," becomes "A,B", and
    /// hdnFilterCond is rebuilt.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Branch filter, handled like grade. The trimmed list ends up quoted by BuiltSqlString in the
    /// condition.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }

        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Builds an SQL fragment in which each clause starts with " and" or " AND ". An empty filter
    /// gives "". Text codes (grade, branch, department) are quoted through BuiltSqlString, while
    /// numeric ids go through BuiltIdString.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder finalFilter = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the text after the last '-'. For example, "X-5" gives " and
            // empinfo.CompId =5", and a non-numeric tail gives "=0".
            finalFilter.Append(" and empinfo.CompId =" + BuiltIdString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]) + "");
        }
        if (lGrade.Text != "")
        {
            finalFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            finalFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            finalFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            finalFilter.Append(" and empinfo.divisionid in (" + BuiltIdString(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            finalFilter.Append(" and empinfo.Groupid in (" + BuiltIdString(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            finalFilter.Append(" and empinfo.Categoryid in (" + BuiltIdString(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            finalFilter.Append(" and empinfo.Unitid in (" + BuiltIdString(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            finalFilter.Append(" and empinfo.emp_code in (" + BuiltIdString(lEmp.Text) + ")");
        }
        
        // In "hr" mode, the two session conditions are appended, but only when both are present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                finalFilter.Append(" AND ");
                finalFilter.Append(Convert.ToString(Session["AllowALL"]));
                finalFilter.Append(" AND ");
                finalFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return finalFilter.ToString();
    }

    /// <summary>
    /// Splits on commas, drops empty items, doubles apostrophes and wraps each item in quotes. The
    /// final Substring removes the trailing comma, so "A,B" becomes "'A','B'". At least one
    /// non-empty item is needed.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sbuilder = new StringBuilder();

        string[] Split_One = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string Split_One_loopVariable in Split_One)
        {
            string Team_Id_temp2 = Split_One_loopVariable;
            sbuilder.Append("'" + Team_Id_temp2.Replace("'", "''") + "',");
        }

        if (sbuilder.ToString() != "")
        {
            if (sbuilder.ToString().Substring(sbuilder.ToString().Length - 1, 1) == "")
            {
                sbuilder.Remove(sbuilder.Length - 1, 1);
            }
        }
        string final_ids = sbuilder.ToString().Substring(0, sbuilder.ToString().Length - 1);
        return final_ids;
    }

    /// <summary>
    /// Keeps only items that parse as long integers, so "3, x,7" gives "3,7". When none parse it
    /// returns "0", which yields "in (0)" instead of an empty list.
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        StringBuilder sbuilder = new StringBuilder();
        foreach (string item in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long id;
            if (long.TryParse(item.Trim(), out id))
            {
                sbuilder.Append(id + ",");
            }
        }
        return sbuilder.Length > 0 ? sbuilder.ToString(0, sbuilder.Length - 1) : "0";
    }

    /// <summary>
    /// Department filter, handled like grade, with quoted codes.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Division filter, handled like grade, with numeric ids.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Unit filter, handled like grade, with numeric ids.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Category filter, handled like grade, with numeric ids.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Group filter, handled like grade, with numeric ids. The condition is rebuilt only when a
    /// group is chosen.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// The explicit employee list also updates the status radio through SetEmpStatusRDB. Group
    /// filters are left as they are and combine with it.
    /// </summary>
    protected void HdnFilterEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnFilterEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnFilterEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// A status change resets the employee selections through ResetEmpFilter, then rebuilds the
    /// condition.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Choosing a company clears the explicit employee list. The company id is taken from this text
    /// inside GetFilterCondition.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Paging is turned off before FillGrid, so GridView2 binds every matching row. The grid is
    /// then rendered as HTML into an .xls attachment, and Response.End stops any further page
    /// output.
    /// </summary>
    protected void btnExport_Click(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            GridView2.AllowPaging = false;
            FillGrid();

            if (GridView2.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=ShiftTransferbyhr.xls ");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                GridView2.HeaderStyle.BorderStyle = BorderStyle.Solid;
                GridView2.HeaderStyle.ForeColor = Color.Black;
                // These four columns, 2, 5, 8 and 11, are the only ones GridView2_RowDataBound
                // leaves visible. Only those headers get colored.
                GridView2.HeaderRow.Cells[cTransId].BackColor = Color.DarkSeaGreen;
                GridView2.HeaderRow.Cells[cemp_name].BackColor = Color.DarkSeaGreen;
                GridView2.HeaderRow.Cells[cDt].BackColor = Color.DarkSeaGreen;
                GridView2.HeaderRow.Cells[cUploadId].BackColor = Color.DarkSeaGreen;
                GridView2.RowStyle.BorderColor = Color.LightGray;
                GridView2.RowStyle.BorderStyle = BorderStyle.Solid;
                GridView2.HeaderStyle.Font.Bold = false;


                GridView2.RenderControl(hw);
                sb = new StringBuilder();
                sb.Append(sw.ToString());
                Response.Output.Write(sb.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this.Page, "Something went wrong!", "Error");
        }
    }
    /// <summary>
    /// Left empty so that GridView2.RenderControl in btnExport_Click does not fail the check that
    /// server controls render inside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    /// <summary>
    /// This handler shapes GridView2 for export. Columns sit one position later than in GridView1,
    /// so a few captions, the date cell and the lock flag use shifted indexes. Only cells 2, 5, 8
    /// and 11 stay visible.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            Label lblSrNo;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(2, UnitType.Percentage);
                e.Row.Cells[cEdit].Width = new Unit(2, UnitType.Percentage);
                e.Row.Cells[cTransId].Text = "SL NO";
                e.Row.Cells[cemp_name].Text = "EMP CODE";
                e.Row.Cells[cemp_name].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[6].Text = "Employee name";
                e.Row.Cells[6].Width = new Unit(40, UnitType.Percentage);
                e.Row.Cells[8].Text = "NORMAL SHIFT";
                e.Row.Cells[8].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[9].Text = "Shift starting date";
                e.Row.Cells[9].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cUploadId].Text = "ALT. SHIFT";
                e.Row.Cells[cUploadId].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmp_code_Alt].Text = "Alternate shift days";
                e.Row.Cells[cEmp_code_Alt].Width = new Unit(10, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The date is formatted in cell 9 even though that cell is hidden below. The lock
                // flag is read from cdaylock + 1.
                if (Server.HtmlDecode(e.Row.Cells[9].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[9].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 6);
                }
                if (Convert.ToString(e.Row.Cells[cdaylock+1].Text ?? "") == "1")
                    e.Row.Enabled = false;

            }

            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                lblSrNo = (Label)e.Row.FindControl("lblRowNumber");
                // The header has RowIndex -1, so only data rows are numbered, starting at 1. With
                // paging off during export, numbering runs across all rows.
                if (e.Row.RowIndex > -1)
                {
                    lblSrNo.Text = (e.Row.RowIndex + 1).ToString();
                }
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[cEmp_code_Alt].Visible = false;
                e.Row.Cells[cemp_t_code].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[cSatShiftShiftCode].Visible = false;
                e.Row.Cells[cAltShiftDays].Visible = false;
                e.Row.Cells[cdaylock].Visible = false;
                e.Row.Cells[cdaylock + 1].Visible = false;

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
