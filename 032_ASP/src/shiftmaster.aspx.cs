using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using Microsoft.VisualBasic;

using SpineCommon;
using SpineAttendance;
using SpineEssData;
using SpineUserSetup;
using BridaFen;
using HRUserSetup;

public partial class Atten_ShiftMaster : System.Web.UI.Page
{
    /// <summary>
    /// Business object for the shift being listed, loaded or saved. A new page instance serves each
    /// request, so this is null at the start of every postback; handlers construct it with the
    /// session provider before use. GridView1_RowDataBound uses it without constructing it, and
    /// relies on FillGrid having assigned it earlier in the same request, since that row event
    /// fires from FillGrid's GridView1.DataBind call.
    /// </summary>
    Shifts objShift = null;
    /// <summary>
    /// Error text that Shifts methods fill through a ref parameter. An empty string means success;
    /// DeleteShiftMaster, CheckDuplicate and SaveFillShifts results are all judged by whether this
    /// is still empty afterwards.
    /// </summary>
    string ErrMsg = "";

    /// <summary>
    /// Cell indexes into GridView1 rows, so they must follow the order of GridView1's columns.
    /// Index 0 is the row checkbox, 1 the select link, and 2 the shift id. The id column is hidden
    /// in both header and data rows, but its cell text is still read when a row is selected or
    /// checked for deletion.
    /// </summary>
    const byte mChk = 0;
    const byte mSelect = 1;
    const byte mShiftId = 2;
    const byte mShiftCode = 3;
    const byte mInTime = 4;
    const byte mOutTime = 5;
    const byte mCutOffTime = 6;
    const byte mInCutOffTime = 7;
    const byte mOutCutOffTime = 8;

    #region "Page Events"

    /// <summary>
    /// Working values for CalculateTime. dtReport is assigned only when the reporting box has text,
    /// so otherwise it keeps the default DateTime value of the fresh page instance.
    /// </summary>
    System.TimeSpan ts;
    System.DateTime dtLeave;
    System.DateTime dtReport;

    /// <summary>
    /// Clears the message labels on every request. Only on first load does it check the key and
    /// page access, set up the list view, and fill the copy-shift dropdowns.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Reset on each postback so that a message from an earlier request is not shown again
            // after an unrelated action.
            lblErrMsg.Text = "";
            lblErrMessage.Text = "";
            lblMsg.Text = "";
            lblErrMsgCopyShift.Text = "";

            if (!IsPostBack)
            {
                // Menu title comes from the mnusr query value, with an empty string when the value
                // is absent.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                SpineEssData.SpineEssData objLic = new SpineEssData.SpineEssData();
                System.Web.UI.Page p = new System.Web.UI.Page();
                // Checks the module key kept in session. This fills HrFunction and chkKey110,
                // which the next lines read to decide which options are shown.
                objLic.ValidateEssKey(Convert.ToString(p.Session["ModuleKey"]));

                // Stored as the text of a bool in a hidden field so that later postbacks
                // (SaveFill, CallFill) can compare against "True" without validating the key
                // again. When it is "False", the auto-shift option is hidden here and SaveFill
                // always stores ForAutoShift as 0.
                hdnHrFunction.Value = objLic.HrFunction.ToString();
                if (hdnHrFunction.Value == "False")
                {
                    chkAvailableForAutoShift.Visible = false;
                }
                // Without chkKey110 the CO encashment cell is hidden. With it, hdnValidateEssKey
                // becomes "Y", which turns on the CO encashment checks in btnSave_Click.
                if (!objLic.chkKey110)
                {
                    tdCoEncashment.Visible = false;
                }
                else
                {
                    hdnValidateEssKey.Value = "Y";
                }
                lblAllowFilterNote.Text = "* <b>Note</b> : <br/>Select any one cost center from Attendance Standard Settings<br/>Once any cost center is allocated to the shift definition, shift will be visible to only those <br/>" + General.HODCaption + " who are assigned with the same cost center.";

                // A result of 0 ends the first-load setup here, so the grid, the filter
                // restriction and the copy dropdowns are not filled for that request.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;

                General.ValidateRoleEmp("3,4");
                // On each key press in the remark box, the browser calls the page script
                // keyPressChk with the box's client id.
                txtRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtRemark.ClientID + "')");

                objShift = new Shifts(Convert.ToString(Session["Provider"]));
                // Order of setup: EmptyFill puts the form in its default state, FillGrid binds the
                // shift list, and RestrictAllowFilterSelection greys out one filter link. View
                // index 0 of MultiView1 is the list, and -1 on MultiView2 hides the filter panel
                // until the menu asks for it.
                EmptyFill();
                FillGrid();
                RestrictAllowFilterSelection();
                MultiView1.ActiveViewIndex = 0;
                MultiView2.ActiveViewIndex = -1;
                drpFillCopyShift();
                tdFence.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Reads the attendance settings and compares ShiftRestrictMaster, case-insensitively, with
    /// each filter dimension. The matching dimension's link loses its href and its label turns
    /// light gray, so that dimension cannot be picked as an allowed filter for a shift. The tests
    /// compare against distinct strings, so at most one dimension is affected; an unknown value
    /// leaves all eight usable.
    /// </summary>
    private void RestrictAllowFilterSelection()
    {
        try
        {
            PayslipUserSetUp objSett = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objSett.GetAttenSett();

            if (objSett.ShiftRestrictMaster.ToLower() == "grade")
            {
                lnkGrade.HRef = string.Empty;
                lGrade.BackColor = Color.FromName("LightGray");
            }
            if (objSett.ShiftRestrictMaster.ToLower() == "branch")
            {
                lnkBranch.HRef = string.Empty;
                lBranch.BackColor = Color.FromName("LightGray");
            }
            if (objSett.ShiftRestrictMaster.ToLower() == "department")
            {
                lnkDept.HRef = string.Empty;
                lDept.BackColor = Color.FromName("LightGray");
            }
            if (objSett.ShiftRestrictMaster.ToLower() == "division")
            {
                lnkDivision.HRef = string.Empty;
                lDivision.BackColor = Color.FromName("LightGray");
            }
            if (objSett.ShiftRestrictMaster.ToLower() == "unit")
            {
                lnkUnit.HRef = string.Empty;
                lUnit.BackColor = Color.FromName("LightGray");
            }
            if (objSett.ShiftRestrictMaster.ToLower() == "group")
            {
                lnkGroup.HRef = string.Empty;
                lGroup.BackColor = Color.FromName("LightGray");
            }
            if (objSett.ShiftRestrictMaster.ToLower() == "category")
            {
                lnkCategory.HRef = string.Empty;
                lCategory.BackColor = Color.FromName("LightGray");
            }
            if (objSett.ShiftRestrictMaster.ToLower() == "designation")
            {
                lnkDesig.HRef = string.Empty;
                lDesig.BackColor = Color.FromName("LightGray");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

    #region "Control Events"

    /// <summary>
    /// Dispatches on the clicked menu item. "Add New" and "Delete" are matched on the item's Text,
    /// but the filter toggle is matched on its Value and then switches on the Text of Items[2].
    /// That toggle therefore only works while the filter item sits at index 2 and its text keeps
    /// the leading space.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Resets the form for a new shift. hdnShiftId "0" and hdnAddEditFlag "1" mark a
                // shift not yet stored. btnCancel_Click deletes by hdnShiftId whenever the flag is
                // not "3", which removes a shift row that btnAdd_Click may have saved while slabs
                // were being added.
                objShift = new Shifts(Convert.ToString(Session["Provider"]));
                EmptyFill();
                hdnShiftId.Value = "0";
                MultiView1.ActiveViewIndex = 1;
                hdnAddEditFlag.Value = "1";
                txtCoEnchReduceHrs_CU.Text = "1";
                // The wave-off label shows the current reduce-hours value, so with the default of
                // 1 it reads "Wave off 1 hours …". txtCoEnchReduceHrs_CU_TextChanged and CallFill
                // rewrite it when the value changes.
                chkWaveOffCOHours_CU.Text = "Wave off <b>" + txtCoEnchReduceHrs_CU.Text + "</b> hours CO encashment if CO Hours after shift out time is more or equal to 8";
                // The shift code can be typed only for a new shift; CallFill disables the box when
                // an existing shift is loaded.
                txtSCode.Enabled = true;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                objShift = new Shifts(Convert.ToString(Session["Provider"]));
                // ReturnSelecteID builds a comma-separated list of the checked rows' ids. When
                // none are checked it shows a prompt and returns lblErrMessage.Text, which
                // Page_Load cleared, so the delete call gets that text instead of ids. The list is
                // refreshed only when no error text came back.
                objShift.DeleteShiftMaster(ReturnSelecteID(), ref ErrMsg);
                if (ErrMsg == "")
                {
                    FillGrid();
                }
                else
                {
                    Message.ShowError_UP(this, ErrMsg,"Error");
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu item's text carries a leading space, so both comparisons and both
                // assignments keep that space to keep the toggle consistent.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    // Hiding the filter also clears the search text and rebinds, so the list is no
                    // longer filtered once the panel is gone.
                    txtSearch.Text = string.Empty;
                    FillGrid();
                    MultiView2.ActiveViewIndex = -1;
                    Menu1.Items[2].Text = " Filter Data";
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Changing the search field clears the old search text and rebinds. It then sorts ascending on
    /// the chosen field, whose item values (ShiftCode, InTime, OutTime, NShiftCutOff) are the
    /// column names added in GridView1_RowDataBound.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// The header checkbox checks or unchecks every row's chkItem box. When checking, rows whose
    /// first cell is disabled are skipped; when unchecking, every row is cleared.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int iCtr = 0;
        CheckBox ChkBxHeader = null;
        CheckBox ChkBxItem = null;
        ChkBxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (ChkBxHeader.Checked == true)
        {
            for (iCtr = 0; iCtr < GridView1.Rows.Count; iCtr++)
            {
                ChkBxItem = (CheckBox)GridView1.Rows[iCtr].FindControl("chkItem");
                if (GridView1.Rows[iCtr].Cells[0].Enabled == true)
                    ChkBxItem.Checked = true;
            }
        }
        else
        {
            if (ChkBxHeader.Checked == false)
            {
                for (iCtr = 0; iCtr < GridView1.Rows.Count; iCtr++)
                {
                    ChkBxItem = (CheckBox)GridView1.Rows[iCtr].FindControl("chkItem");
                    ChkBxItem.Checked = false;
                }
            }
        }
    }

    /// <summary>
    /// Header rows get column titles and percentage widths, and the id column is hidden in both
    /// header and data rows so that the cells stay aligned. Data rows have their times reformatted,
    /// and the two cut-off window columns are computed from the stored shift.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mShiftId].Visible = false;
            e.Row.Cells[mShiftCode].Text = "Shift Code";
            e.Row.Cells[mShiftCode].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mInTime].Text = "In Time";
            e.Row.Cells[mInTime].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mOutTime].Text = "Out Time";
            e.Row.Cells[mOutTime].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mCutOffTime].Text = "Cutoff Time";
            e.Row.Cells[mCutOffTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[mInCutOffTime].Text = "In Cutoff Time";
            e.Row.Cells[mInCutOffTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[mOutCutOffTime].Text = "Out Cutoff Time";
            e.Row.Cells[mOutCutOffTime].Width = new Unit(20, UnitType.Percentage);

            // Fills the search-field list only when it is empty. The list keeps its items across
            // postbacks, so later header bindings do not add them again.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Shift Code", "ShiftCode"));
                cboFields.Items.Add(new ListItem("In Time", "InTime"));
                cboFields.Items.Add(new ListItem("Out Time", "OutTime"));
                cboFields.Items.Add(new ListItem("Cutoff Time", "NShiftCutOff"));
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mShiftId].Visible = false;

            // Cell text is HTML-decoded before trimming because an empty cell renders as a
            // non-breaking space entity, which would not compare equal to "". Rows with no shift
            // code cannot be selected for editing.
            if (GlobalFunctions.HtmlDecode(e.Row.Cells[mShiftCode].Text).Trim() == "")
            {
                e.Row.Cells[mSelect].Enabled = false;
            }

            // Each time column is passed through FormatTime only when it has a value, so empty
            // cells are left as they are.
            if (GlobalFunctions.HtmlDecode(e.Row.Cells[mInTime].Text).Trim() != "")
            {
                e.Row.Cells[mInTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[mInTime].Text, 106);
            }

            if (GlobalFunctions.HtmlDecode(e.Row.Cells[mOutTime].Text).Trim() != "")
            {
                e.Row.Cells[mOutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[mOutTime].Text, 106);
            }

            if (GlobalFunctions.HtmlDecode(e.Row.Cells[mCutOffTime].Text).Trim() != "")
            {
                e.Row.Cells[mCutOffTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[mCutOffTime].Text, 106);
                // Loads the full shift by its hidden id for today's date to get the rolled-over
                // cut-off and the roll-over minutes. This is one load per data row of the current
                // page.
                objShift.CallFillShifts(Convert.ToInt32(e.Row.Cells[mShiftId].Text), DateTime.Today, false);

                // Goes back one day (1440 minutes) plus the roll-over minutes from the out
                // cut-off. Example: cut-off 06:00, roll-over 30 gives -1470 minutes, i.e. 05:30 of
                // the previous day; with roll-over 0 it is 06:00 of the previous day.
                Double pRollOverMinutes = (objShift.CutOffRollOverTime + 1440) * -1;

                // Rebuilds the date from its parts to drop seconds and milliseconds, then adds one
                // minute. Continuing the example, the in-cut-off shows 05:31 of the previous day
                // (06:01 with no roll-over), while the out cut-off shows 06:00, both as
                // day-month-year with 12-hour time and AM/PM.
                e.Row.Cells[mInCutOffTime].Text = new DateTime(objShift.NShiftCutOff.AddMinutes(pRollOverMinutes).Year, objShift.NShiftCutOff.AddMinutes(pRollOverMinutes).Month, objShift.NShiftCutOff.AddMinutes(pRollOverMinutes).Day, objShift.NShiftCutOff.AddMinutes(pRollOverMinutes).Hour, objShift.NShiftCutOff.AddMinutes(pRollOverMinutes).Minute, 0).AddMinutes(1).ToString("dd-MMM-yy hh:mm tt");
                e.Row.Cells[mOutCutOffTime].Text = objShift.NShiftCutOff.ToString("dd-MMM-yy hh:mm tt");

                // The roll-over tooltip is added only when the roll-over is non-zero, so plain
                // 24-hour windows carry no tooltip.
                if (objShift.CutOffRollOverTime != 0)
                {
                    e.Row.Cells[mInCutOffTime].ToolTip = "Roll Over Minutes: " + objShift.CutOffRollOverTime;
                    e.Row.Cells[mOutCutOffTime].ToolTip = "Roll Over Minutes: " + objShift.CutOffRollOverTime;
                }
            }
        }
    }
    /// <summary>
    /// Binds the slab grid, whose column headers are the data field names. A row index of -1 marks
    /// non-data rows; their cells are matched by field name, the serial number column is hidden,
    /// and the value column is titled for the selected slab type: "S" compensation minutes, "T" OT
    /// minutes, anything else late marks.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                        {
                            e.Row.Cells[i].Visible = false;
                        } break;
                    case "timefrom":
                        {
                            e.Row.Cells[i].Text = "Time From";
                        } break;
                    case "timeto":
                        {
                            e.Row.Cells[i].Text = "Time To";
                        } break;
                    case "latemark":
                        {
                            if (cboTimeType.SelectedValue == "S")
                            {
                                e.Row.Cells[i].Text = "Compensation Min(s)";
                            }
                            else
                            {
                                if (cboTimeType.SelectedValue == "T")
                                {
                                    e.Row.Cells[i].Text = "OT Min(s)";
                                }
                                else
                                {
                                    e.Row.Cells[i].Text = "Late Mark";
                                }
                            }
                        } break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // Data rows: cell 1 is the serial number and is hidden, matching the hidden
                // header. Cell 4 (the slab value) is reformatted through Numeric_Lostfocus, and a
                // non-numeric cell counts as 0 through Conversion.Val.
                e.Row.Cells[0].ToolTip = "Edit";
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[4].Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(e.Row.Cells[4].Text), 2);
                // Overwritten for each data row, so after binding this holds the last visible
                // row's Time To. btnAdd_Click uses it to start the next slab one minute later; for
                // example, a last slab of 0–15 gives a new Time From of 16.
                hdnToVal.Value = e.Row.Cells[3].Text;
            }
        }
    }
    /// <summary>
    /// Shows the "no records" message when the bound list is empty. Page_Load clears the label on
    /// the next request.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            lblMsg.Text = "No records found.";
        }
    }
    /// <summary>
    /// Switches the slab editor to the chosen slab type. It closes any open slab entry, relabels
    /// the inputs, and re-queries the slab grid for the current shift and type. Each type needs its
    /// enabling option: "C" or "G" need Consider LateMarks, "S" needs Calculate Compensation, "T"
    /// needs Round Off Daily OT. Without that option the add area is hidden and the method returns
    /// before the grid is re-queried. A value matching none of these keeps the current labels and
    /// goes straight to the re-query.
    /// </summary>
    protected void cboTimeType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            lblErrMsgSlab.Text = "";
            GridView2.DataSource = null;

            // Called with null arguments only to reset the entry buttons and boxes;
            // btnCancel1_Click does not use its sender or arguments.
            btnCancel1_Click(null, null);

            if (cboTimeType.SelectedValue == "C" || cboTimeType.SelectedValue == "G")
            {
                Label6.Text = "Time From *";
                Label7.Text = "Time To *";
                Label5.Text = "Late Mark *";
                Label2.Text = "Time From and Time To are in Minutes";
                if (chkLateMark.Checked)
                {
                    tdBtn1.Visible = true;
                }
                else
                {
                    tdBtn1.Visible = false;
                    // IsEditLoad is "1" only while GridView1_SelectedIndexChanged runs
                    // chkLateMark_CheckedChanged. It suppresses this prompt when a shift without
                    // late marks is being loaded. Only the late-mark branch checks it, so the "S"
                    // and "T" prompts still appear in that case.
                    if (Convert.ToString(this.ViewState["IsEditLoad"]) != "1")
                    {
                        Message.ShowInfo_UP(this, "Please select Consider LateMarks from Late Mark Tab", "Info");
                    }
                    return;
                }
            }
            else if (cboTimeType.SelectedValue == "S")
            {
                Label6.Text = "Additional Mins From *";
                Label7.Text = "Additional Mins To *";
                Label5.Text = "Compensation Mins *";
                Label2.Text = "";
                if (chkCalcCompensation.Checked)
                {
                    tdBtn1.Visible = true;
                }
                else
                {
                    tdBtn1.Visible = false;
                    Message.ShowInfo_UP(this, "Please select Calculate Compensation from General Settings Tab", "Info");
                    return;
                }
            }
            else if (cboTimeType.SelectedValue == "T")
            {
                Label6.Text = "From Mins *";
                Label7.Text = "To Mins *";
                Label5.Text = "OT Mins *";
                Label2.Text = "Enter Only Additional Mins to be Round off";
                if (chkRoundOffDailyOT.Checked)
                {
                    tdBtn1.Visible = true;
                }
                else
                {
                    tdBtn1.Visible = false;
                    Message.ShowInfo_UP(this, "Please select RoundOff Daily OT from Overtime Tab", "Info");
                    return;
                }
            }

            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            // Conversion.Val turns an empty or non-numeric hidden id into 0. When the grid has
            // rows, the first row's serial number (cell 1) is loaded into objShift and kept in
            // hdnSrNo. CallFillLateMark then copies objShift's slab values into the boxes; with no
            // rows those are the values of a freshly built Shifts object.
            objShift.FillLateMark((int)Conversion.Val(hdnShiftId.Value), cboTimeType.SelectedValue, ref SqlDataSource2);
            GridView2.DataBind();
            if (GridView2.Rows.Count > 0)
            {
                objShift.CallFillLateMark(Convert.ToInt32(GridView2.Rows[0].Cells[1].Text));
                hdnSrNo.Value = objShift.srno.ToString();
            }
            CallFillLateMark();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Opens an existing shift for editing. EmptyFill clears leftovers from the previous shift
    /// first, then the shift is loaded and copied into the controls, and its slabs for the current
    /// type are fetched. The first slab is shown in the entry boxes only when the grid reports more
    /// than one row.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            EmptyFill();
            objShift.ShiftId = int.Parse(GridView1.SelectedRow.Cells[mShiftId].Text);
            objShift.CallFillShifts(objShift.ShiftId);
            hdnShiftId.Value = objShift.ShiftId.ToString();
            CallFill();
            objShift.FillLateMark(int.Parse(hdnShiftId.Value), cboTimeType.SelectedValue, ref SqlDataSource2);
            if (GridView2.Rows.Count > 1)
            {
                objShift.srno = Convert.ToInt32(GridView2.Rows[0].Cells[1].Text);
                objShift.CallFillLateMark(objShift.srno);
                hdnSrNo.Value = objShift.srno.ToString();
                CallFillLateMark();
            }
            // chkLateMark_CheckedChanged runs cboTimeType_SelectedIndexChanged and sets the slab
            // and grace controls from the Late Mark box that CallFill just set. The flag around it
            // stops that method's info prompt while loading.
            this.ViewState["IsEditLoad"] = "1";
            chkLateMark_CheckedChanged(null, null);
            this.ViewState["IsEditLoad"] = "0";
            // Syncs the day-work inputs with the loaded Day Work box. When Day Work is on, this
            // also unchecks the second-half late cut-off box and disables its two times.
            chkDayWork_CheckedChanged(null, null);
            MultiView1.ActiveViewIndex = 1;
            // Flag "3" marks an existing shift, so btnCancel_Click will not delete it.
            hdnAddEditFlag.Value = "3";

            // Captures the loaded values into the view-state log table. SaveShiftLogs adds the new
            // values to that table when the shift is saved.
            FillShiftLogs();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Loads the clicked slab by its serial number (hidden cell 1) into the entry boxes. hdnSrNo
    /// records it for edit and delete.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            objShift.srno = Convert.ToInt32(GridView2.SelectedRow.Cells[1].Text);
            objShift.CallFillLateMark(objShift.srno);
            hdnSrNo.Value = objShift.srno.ToString();
            CallFillLateMark();
            lblErrMsgSlab.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET does not allow setting Page.Theme in later
    /// stages.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Compares only time of day. For a shift that does not cross midnight (in ≤ out), a cut-off
    /// inside [in, out] is rejected: with 09:00–18:00, 12:00 fails and 06:00 passes. For an
    /// overnight shift (in &gt; out), the rejected spans are [in, 23:59:59] and [00:00:01, out]:
    /// with 22:00–06:00, both 23:00 and 03:00 fail while 08:00 passes. Exactly 00:00:00 lies in
    /// neither overnight span; btnSave_Click rejects the text "00:00" later on its own.
    /// </summary>
    private bool ValidateCutoffTime(DateTime mIn, DateTime mOut, DateTime mCutoff)
    {
        TimeSpan mInT = mIn.TimeOfDay;
        TimeSpan mOutT = mOut.TimeOfDay;
        TimeSpan mCutoffT = mCutoff.TimeOfDay;

        if (mInT <= mOutT)
        {
            if (mCutoffT >= mInT && mCutoffT <= mOutT)
            {
                Message.ShowError_UP(this, "* Cutoff time cannot be within the shift definition time.", "Error");
                return false;
            }
        }
        else
        {
            if ((mInT <= mCutoffT && mCutoffT <= new TimeSpan(23, 59, 59)) || (new TimeSpan(00, 00, 01) <= mCutoffT && mCutoffT <= mOutT))
            {
                Message.ShowError_UP(this, "* Cutoff time cannot be within the shift definition times.", "Error");
                return false;
            }
        }
        // Also does not allow cutoff time more than shift In Time
        if (mCutoffT > mInT && chkAvailableForAutoShift.Checked == true)
        {
            Message.ShowError_UP(this, "* For Auto Shift Cutoff time should be less than Reporting Time.", "Error");
            return false;
        }

        return true;
    }
    /// <summary>
    /// shiftType is the night-shift dropdown value. "N" (day) needs in strictly before out, and "Y"
    /// (night) needs out strictly before in, so equal times fail either way; any other value
    /// passes. Example: "Y" with 22:00 and 06:00 passes, "Y" with 09:00 and 18:00 fails.
    /// </summary>
    private bool ValidateShifTime(DateTime mIn, DateTime mOut, string shiftType)
    {
        TimeSpan mInT = mIn.TimeOfDay;
        TimeSpan mOutT = mOut.TimeOfDay;
        bool val = true;
        if (shiftType == "N")
        {
            if (mInT >= mOutT)
            {
                Message.ShowError_UP(this, "* For Shift Type 'Day' Reporting Time should not be more or equal to Leaving Time", "Error");
                val = false;
                return val;
            }
        }
        if (shiftType == "Y")
        {
            if (mOutT >= mInT)
            {
                Message.ShowError_UP(this, "* For Shift Type 'Night' Reporting Time should not be less or equal to Leaving Time", "Error");
                val = false;
                return val;
            }
        }
        return val;
    }
    /// <summary>
    /// Validates the whole form in a fixed order, stopping at the first failure with a popup. It
    /// then saves through SaveFill, writes the settings log, and returns to the list only when
    /// neither ErrMsg nor objShift.ex reports a problem.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // btnSave1 is enabled only while a slab entry is open (btnAdd_Click or btnEdit_Click),
            // so the shift cannot be saved with an unsaved slab pending.
            if (btnSave1.Enabled == true)
            {
                Message.ShowError_UP(this, "* LateMark Details are not saved.", "Error");
                return;
            }

            Regex objReg = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*([,]\s*\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)*");

            if (txtShiftEmail.Text != "")
            {
                string[] separatingChars = { ",", };
                string[] words = txtShiftEmail.Text.Split(separatingChars, System.StringSplitOptions.RemoveEmptyEntries);

                foreach (string word in words)
                {
                    if (objReg.IsMatch(word) == false)
                    {
                        Message.ShowError_UP(this, "* Please enter the valid Email-Id.", "Error");
                        return;
                    }
                }
            }

            if (txtCoEnchReduceHrs_CU.Text.Trim() != "")
            {
                // Any non-digit character rejects the value, so "1.5" and "-1" both fail; an empty
                // box is allowed here and is saved as 0 by SaveFill.
                if (Regex.IsMatch(txtCoEnchReduceHrs_CU.Text.Trim(), @"[^0-9]"))
                {
                    Message.ShowError_UP(this, "* Please enter the number for CO encashment.", "Error");
                    return;
                }
            }

            bool val;

            // Convert.ToDateTime throws on unparsable text; the outer catch then sends the user to
            // the error page rather than showing a message.
            val = ValidateShifTime(Convert.ToDateTime(txtReportingTime.Text), Convert.ToDateTime(txtLeavingTime.Text), cbonightshift.SelectedValue);
            if (val == false)
            {
                return;
            }

            val = ValidateCutoffTime(Convert.ToDateTime(txtReportingTime.Text), Convert.ToDateTime(txtLeavingTime.Text), Convert.ToDateTime(txtNShiftCutOff.Text));
            if (val == false)
            {
                return;
            }

            objShift = new Shifts(Convert.ToString(Session["Provider"]));

            // Flag "2" forces an insert with ShiftId 0. Otherwise the id comes from the hidden
            // field, which is "0" for a new shift unless btnAdd_Click already stored it.
            if (hdnAddEditFlag.Value == "2")
            {
                objShift.ShiftId = 0;
            }
            else
            {
                objShift.ShiftId = int.Parse(hdnShiftId.Value);
            }

            // Each allowed-filter list is capped at 1000 characters after trimming. SaveFill wraps
            // it in commas, so the stored text can be up to 1002 characters.
            if (lGrade.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many grade selected, can not save.", "Error");
                return;
            }
            if (lBranch.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many branch selected, can not save.", "Error");
                return;
            }
            if (lDept.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many department selected, can not save.", "Error");
                return;
            }
            if (lGroup.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many group selected, can not save.", "Error");
                return;
            }
            if (lUnit.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many unit selected, can not save.", "Error");
                return;
            }
            if (lCategory.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many category selected, can not save.", "Error");
                return;
            }
            if (lDivision.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many division selected, can not save.", "Error");
                return;
            }
            if (lDesig.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Too many designation selected, can not save.", "Error");
                return;
            }

            // These compare the raw text, so only the exact string "00:00" is refused for the
            // three times.
            if (txtReportingTime.Text == "00:00")
            {
                Message.ShowError_UP(this, "* Invalid Reporting Time.", "Error");
                return;
            }
            if (txtLeavingTime.Text == "00:00")
            {
                Message.ShowError_UP(this, "* Invalid Leaving Time.", "Error");
                return;
            }
            if (txtNShiftCutOff.Text == "00:00")
            {
                Message.ShowError_UP(this, "* Invalid Cutoff Time.", "Error");
                return;
            }

            // A break time may be empty or numeric but not negative: "30" passes, "" passes and is
            // saved as 0, while "-5" and "abc" fail. The same rule is repeated for the tea and
            // dinner breaks.
            if (!(txtLunchBreakTime.Text.Trim() == "" || Information.IsNumeric(txtLunchBreakTime.Text.Trim())) || (Information.IsNumeric(txtLunchBreakTime.Text.Trim()) && Conversion.Val(txtLunchBreakTime.Text.Trim()) < 0))
            {
                Message.ShowError_UP(this, "* Invalid Lunch Break Time (Enter Positive Numbers Only).", "Error");
                return;
            }
            if (!(txtTeaBreakTime.Text.Trim() == "" || Information.IsNumeric(txtTeaBreakTime.Text.Trim())) || (Information.IsNumeric(txtTeaBreakTime.Text.Trim()) && Conversion.Val(txtTeaBreakTime.Text.Trim()) < 0))
            {
                Message.ShowError_UP(this, "* Invalid Tea Break Time (Enter Positive Numbers Only).", "Error");
                return;
            }
            if (!(txtDinnerBreakTime.Text.Trim() == "" || Information.IsNumeric(txtDinnerBreakTime.Text.Trim())) || (Information.IsNumeric(txtDinnerBreakTime.Text.Trim()) && Conversion.Val(txtDinnerBreakTime.Text.Trim()) < 0))
            {
                Message.ShowError_UP(this, "* Invalid Dinner Break Time (Enter Positive Numbers Only).", "Error");
                return;
            }

            // Roll-over only needs to be empty or numeric; unlike the break times, there is no
            // sign check.
            if (!(txtRollOverTiming.Text.Trim() == "" || Information.IsNumeric(txtRollOverTiming.Text.Trim())))
            {
                Message.ShowError_UP(this, "* Invalid Roll Over Time.", "Error");
                return;
            }

            // A weekly-off shift cannot also be offered for auto shift.
            if (chkIsWeaklyOff.Checked == true && chkAvailableForAutoShift.Checked == true)
            {
                Message.ShowError_UP(this, "* Auto Shift can not be assigned on weekly Off", "Error");
                return;
            }

            // With Day Work on, full-day hours must be strictly greater than half-day hours: 8.00
            // against 4.00 passes, 4.00 against 4.00 fails. Convert.ToDecimal throws on empty
            // text, which ends on the error page.
            if (chkDayWork.Checked)
            {
                if (Convert.ToDecimal(txtTotalHrs.Text.Trim()) <= Convert.ToDecimal(txtHalfHrs.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Full Day Hours should be greater then Half Day Hours in Day Work Setup Enable/Disable", "Error");
                    return;
                }
            }

            SpineEssData.SpineEssData objLic = new SpineEssData.SpineEssData();


            // Applies only when the CO encashment option was enabled at first load and wave-off is
            // ticked. Wave-off then requires the "do not consider late hours" box and a
            // reduce-hours value above zero; chkCoEnchConsiderLateHrs_CU_CheckedChanged and
            // txtCoEnchReduceHrs_CU_TextChanged apply the same pairing as the user edits.
            if (Convert.ToString(hdnValidateEssKey.Value ?? "") == "Y" && chkWaveOffCOHours_CU.Checked == true)
            {
                if (chkCoEnchConsiderLateHrs_CU.Checked == false)
                {
                    Message.ShowError_UP(this, "* Do not consider late hours for CO encashment should be Checked.", "Error");
                    return;
                }

                if (Convert.ToInt32(Conversion.Val(txtCoEnchReduceHrs_CU.Text.Trim() ?? "")) == 0 || txtCoEnchReduceHrs_CU.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Do not consider " + txtCoEnchReduceHrs_CU.Text.Trim() + " hour(s) for CO encashment should be greater than Zero", "Error");
                    return;
                }
            }

            // The per-leave-type boxes only mean something under the parent "mark swipe as X"
            // option, so ticking any of them without the parent stops the save.
            if (chkRemoveSwipeOndayOfApp.Checked == false)
            {
                if (chkODLeave.Checked || chkLeave_PL.Checked || chkLeave_CL.Checked || chkLeave_SL.Checked || chkLeave_OL.Checked || chkLeave_CO.Checked || chkLeave_LWP.Checked || chkLeave_L1.Checked || chkLeave_L2.Checked || chkLeave_L3.Checked || chkLeave_L4.Checked || chkLeave_L5.Checked)
                {
                    Message.ShowError_UP(this, "* Please select Mark Swipe as 'X' on Day of Full day Leave/OD Application.", "Error");
                    return;
                }
            }

            // Copies every control into objShift and stores it. Failures come back through ErrMsg
            // (duplicate or save message) or objShift.ex, which are checked below.
            SaveFill();

            // An existing shift gets one log row per field, comparing against the snapshot from
            // FillShiftLogs. A shift still at id "0" instead gets a single "Added" row summarising
            // its code, type and times.
            if (hdnShiftId.Value != "0")
            {
                SaveShiftLogs();
            }
            else
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                StringBuilder sb = new StringBuilder();
                // Reuses a log table kept under "dtLog" in view state when one exists; otherwise a
                // new table is created for the "Time" area and the page header.
                if (this.ViewState["dtLog"] != null)
                {
                    dt = (System.Data.DataTable)this.ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("Time", lblHeader.Text);
                }
                sb.Append("Shift Code : " + txtSCode.Text.Trim());
                sb.Append(", Shift Type : " + cbonightshift.SelectedItem.Text.Trim());
                sb.Append(", Reporting Time : " + txtReportingTime.Text.Trim());
                sb.Append(", Leaving Time : " + txtLeavingTime.Text.Trim());
                sb.Append(", Cutoff Time : " + txtNShiftCutOff.Text.Trim());
                sb.Append(", Added");
                SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Time", lblHeader.Text, "C", "1");
                saveSettingsLog(dt);
            }

            // ErrMsg is shown and cleared so that it does not linger; an exception from the
            // business object goes to the error page instead. Either way the form stays open.
            if ((objShift.ex != null) || (ErrMsg != ""))
            {
                if (ErrMsg != "")
                {
                    Message.ShowError_UP(this, ErrMsg, "Error");
                    ErrMsg = "";
                }
                else
                {
                    GlobalFunctions.gException = objShift.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                return;
            }

            // After a successful save the list is rebound, the list view is shown again, and the
            // add/edit flag returns to "0".
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
            hdnAddEditFlag.Value = "0";
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Maps every control to a property of objShift and saves it. It stores a duplicate-code check
    /// result or save error in ErrMsg. btnAdd_Click also calls it before any validation, so the
    /// shift can be stored without btnSave_Click's checks.
    /// </summary>
    private void SaveFill()
    {
        try
        {
            objShift.ShiftCode = Convert.ToString(txtSCode.Text ?? "");
            objShift.nightshift = Convert.ToString(cbonightshift.SelectedValue ?? "");
            // Times get the fixed date "01/01/1900" so that only the time part varies. That date
            // string reads the same whether the current culture parses day or month first.
            objShift.InTime = Convert.ToDateTime("01/01/1900 " + txtReportingTime.Text);

            objShift.OutTime = Convert.ToDateTime("01/01/1900 " + txtLeavingTime.Text);
            objShift.NShiftCutOff = Convert.ToDateTime("01/01/1900 " + txtNShiftCutOff.Text);
            objShift.IsWeeklyOff = Convert.ToByte(chkIsWeaklyOff.Checked == true ? 1 : 0);
            objShift.IsPunchesThoughUtiliy = Convert.ToByte(chkIsPunchesThoughUtiliy.Checked == true ? 1 : 0);
            objShift.ShiftEmail = Convert.ToString(txtShiftEmail.Text ?? "");
            objShift.Remark = Convert.ToString(txtRemark.Text ?? "");
            // Conversion.Val reads the leading number and ignores the rest: "30min" gives 30 and
            // "" gives 0. It always takes "." as the decimal point.
            objShift.LunchBreakTime = Conversion.Val(txtLunchBreakTime.Text ?? "");
            objShift.TeaBreakTime = Conversion.Val(txtTeaBreakTime.Text ?? "");
            objShift.DinnerBreakTime = Conversion.Val(txtDinnerBreakTime.Text ?? "");
            objShift.CutOffRollOverTime = Conversion.Val(txtRollOverTiming.Text ?? "");
            objShift.isNotWorkShift = 0;
            objShift.ReduceLunchHr = Convert.ToByte(chkReduceLunchHr.Checked == true ? 1 : 0);
            objShift.ConvertWOPtoCo = Convert.ToByte(chkConvertWOPtoCo.Checked == true ? 1 : 0);
            objShift.ConvertPHPtoCo = Convert.ToByte(chkConvertPHPtoCo.Checked == true ? 1 : 0);

            objShift.RemoveSwipeOndayOfApp = Convert.ToByte(chkRemoveSwipeOndayOfApp.Checked == true ? 1 : 0);

            // Builds the list of leave types excluded from swipe removal in a fixed order, each
            // followed by a comma, then trims the outer commas. Example: OD, PL and L2 ticked give
            // "OD,PL,L2". Compensatory off is stored as "CO-", and CallFill must use these same
            // tokens to tick the boxes again.
            string doNotRmvSwipeForLTypes = "";
            if (chkODLeave.Checked == true)
            {
                doNotRmvSwipeForLTypes = "OD,";
            }
            if (chkLeave_PL.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "PL,";
            }
            if (chkLeave_CL.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "CL,";
            }
            if (chkLeave_SL.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "SL,";
            }
            if (chkLeave_OL.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "OL,";
            }
            if (chkLeave_CO.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "CO-,";
            }
            if (chkLeave_LWP.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "LWP,";
            }
            if (chkLeave_L1.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "L1,";
            }
            if (chkLeave_L2.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "L2,";
            }
            if (chkLeave_L3.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "L3,";
            }
            if (chkLeave_L4.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "L4,";
            }
            if (chkLeave_L5.Checked == true)
            {
                doNotRmvSwipeForLTypes = doNotRmvSwipeForLTypes + "L5,";
            }

            objShift.DoNotRmvSwipeForLeaveTypes = doNotRmvSwipeForLTypes.Trim(',');

            objShift.CalcCompensation = Convert.ToByte(chkCalcCompensation.Checked == true ? 1 : 0);
            objShift.RestrictHalfDayLeave = Convert.ToByte(chkRestrictHalfDayLeave.Checked == true ? 1 : 0);
            objShift.IsAvlShiftChange = Convert.ToByte(chkIsAvlShiftChange.Checked == true ? 1 : 0);

            // Auto shift is stored only when the HR function is licensed; otherwise 0 is saved
            // even if the hidden checkbox carries a ticked state.
            if (hdnHrFunction.Value == "True")
            {
                objShift.ForAutoShift = Convert.ToByte(chkAvailableForAutoShift.Checked == true ? 1 : 0);
            }
            else
            {
                objShift.ForAutoShift = 0;
            }

            objShift.LateMark = Convert.ToByte(chkLateMark.Checked == true ? 1 : 0);
            objShift.MinAsLatemark = Convert.ToByte(chkMinAsLatemark.Checked == true ? 1 : 0);
            objShift.LateMarkCal = Convert.ToByte(chkLateMarkCal.Checked == true ? 1 : 0);
            objShift.SubSeqLatemark = Convert.ToByte(chkSubSeqLatemark.Checked == true ? 1 : 0);
            objShift.HalfdayLatemark = Convert.ToByte(chkHalfdayLatemark.Checked == true ? 1 : 0);
            objShift.FulldayLatemark = Convert.ToByte(chkFullDayLateMark.Checked == true ? 1 : 0);

            // The CO encashment flags are stored as "Y"/"N" text rather than the 0/1 bytes used
            // for most other options.
            objShift.CoEnchReduceHrs_CU = Convert.ToDouble(Conversion.Val(txtCoEnchReduceHrs_CU.Text ?? ""));
            objShift.CoEnchConsiderLateHrs_CU = chkCoEnchConsiderLateHrs_CU.Checked == true ? "Y" : "N";
            objShift.WaveOffCOHours_CU = chkWaveOffCOHours_CU.Checked == true ? "Y" : "N";

            objShift.CalcLateMarkABS = Convert.ToByte(chkCalcLateMarkABS.Checked == true ? 1 : 0);
            objShift.GraceLateMarkNo = Conversion.Val(txtGraceLatemarkNo.Text ?? "");
            objShift.LateMarkNo = Conversion.Val(txtLatemarkNo.Text ?? "");
            objShift.DayAbsentNo = Conversion.Val(txtDayAbsentNo.Text ?? "");
            objShift.DailyIntimeGraceForLMark = Conversion.Val(txtDailyIntimeGraceForLMark.Text ?? "");
            objShift.MnthIntimeGraceForLMark = Conversion.Val(txtMnthIntimeGraceForLMark.Text ?? "");
            objShift.MnthIntimeGraceInstForLMark = Conversion.Val(txtMnthIntimeGraceInstForLMark.Text ?? "");
            objShift.DailyOuttimeGraceForLMark = Conversion.Val(txtDailyOuttimeGraceForLMark.Text ?? "");
            objShift.MnthOuttimeGraceForLMark = Conversion.Val(txtMnthOuttimeGraceForLMark.Text ?? "");
            objShift.MnthOuttimeGraceInstForLMark = Conversion.Val(txtMnthOuttimeGraceInstForLMark.Text ?? "");

            objShift.DayWork = Convert.ToByte(chkDayWork.Checked == true ? 1 : 0);
            // With Day Work off, all day-work numbers and flags are saved as zero whatever the
            // boxes still show.
            if (objShift.DayWork == 1)
            {
                objShift.TotalHrs = Conversion.Val(txtTotalHrs.Text ?? "");
                objShift.HalfHrs = Conversion.Val(txtHalfHrs.Text ?? "");
                objShift.MnthlyGraceTimeDayWork = Conversion.Val(txtMnthlyGraceTimeDayWork.Text ?? "");
                objShift.MnthGraceInstanceDayWork = Conversion.Val(txtMnthGraceInstanceDayWork.Text ?? "");
                objShift.DailyGraceTimeDayWork = Conversion.Val(txtDailyGraceTimeDayWork.Text ?? "");
                objShift.RemoveLateHrinTotHrDayWork = Convert.ToByte(chkRemoveLateHrinToHrDayWork.Checked == true ? 1 : 0);
                objShift.RemoveEarlyHrinTotHrDayWork = Convert.ToByte(chkRemoveEarlyHrinToHrDayWork.Checked == true ? 1 : 0);
            }
            else
            {
                objShift.TotalHrs = 0;
                objShift.HalfHrs = 0;
                objShift.MnthlyGraceTimeDayWork = 0;
                objShift.MnthGraceInstanceDayWork = 0;
                objShift.DailyGraceTimeDayWork = 0;
                objShift.RemoveLateHrinTotHrDayWork = 0;
                objShift.RemoveEarlyHrinTotHrDayWork = 0;
            }

            // The day-work radio list always has a selection here because EmptyFill and CallFill
            // set one.
            objShift.DayWorkCal = Convert.ToByte(rdoDayWorkCal.SelectedItem.Value);

            objShift.IsLateCutOffTime = Convert.ToByte(chkIsLateCutOffTime.Checked == true ? 1 : 0);
            objShift.IsLateCutOffOutTime = Convert.ToByte(chkIsLateCutOffOutTime.Checked == true ? 1 : 0);
            // When a late cut-off is off, its two times are stored as the bare date 01/01/1900.
            if (objShift.IsLateCutOffTime == 1)
            {
                objShift.InCutOffTime = Convert.ToDateTime("01/01/1900 " + txtInCutOffTime.Text);
                objShift.InCutOffTime_Out = Convert.ToDateTime("01/01/1900 " + txtInCutOffTime_Out.Text);
            }
            else
            {
                objShift.InCutOffTime = Convert.ToDateTime("01/01/1900");
                objShift.InCutOffTime_Out = Convert.ToDateTime("01/01/1900");
            }
            if (objShift.IsLateCutOffOutTime == 1)
            {
                objShift.OutCutOffTime = Convert.ToDateTime("01/01/1900 " + txtOutCutOffTime.Text);
                objShift.OutCutOffTime_In = Convert.ToDateTime("01/01/1900 " + txtOutCutOffTime_In.Text);
            }
            else
            {
                objShift.OutCutOffTime = Convert.ToDateTime("01/01/1900");
                objShift.OutCutOffTime_In = Convert.ToDateTime("01/01/1900");
            }

            objShift.OverTime = Convert.ToByte(chkOverTime.Checked == true ? 1 : 0);
            // DayOT is saved whether or not overtime is on. The OT detail fields depend on
            // chkOverTime and the OT type: "H" keeps min/max OT hours and zeroes the in/out
            // minimums, any other type does the reverse, and overtime off zeroes all of them.
            objShift.DayOT = Convert.ToByte(rdoDayOT.SelectedValue);
            if (chkOverTime.Checked == true)
            {
                objShift.WeeklyOffHrsOT = Convert.ToByte(chkWeaklyOffHrsOT.Checked == true ? 1 : 0);
                objShift.OtApprov = Convert.ToByte(chkOtApprov.Checked == true ? 1 : 0);
                objShift.InOtApprov = Convert.ToByte(chkInOtApprov.Checked == true ? 1 : 0);
                objShift.OutOtApprov = Convert.ToByte(chkOutOtApprov.Checked == true ? 1 : 0);
                if (rdoOTType.SelectedValue == "H")
                {
                    objShift.MinOTHrs = Conversion.Val(txtMinOTHrs.Text ?? "");
                    objShift.MaxOTHrs = Conversion.Val(txtMaxOTHrs.Text ?? "");
                    objShift.MinInOTHrs = 0;
                    objShift.MinOutOTHrs = 0;
                }
                else
                {
                    objShift.MinInOTHrs = Conversion.Val(txtMinInOTHrs.Text ?? "");
                    objShift.MinOutOTHrs = Conversion.Val(txtMinOutOTHrs.Text ?? "");
                    objShift.MinOTHrs = 0;
                    objShift.MaxOTHrs = 0;
                }
                objShift.IncludeinOT = Convert.ToString(chkIncludeinOT.Checked ? "Y" : "N");
                objShift.WorkHrsAsOT = Convert.ToString(chkWorkHrsAsOT.Checked ? "Y" : "N");
            }
            else
            {
                objShift.WeeklyOffHrsOT = 0;
                objShift.OtApprov = 0;
                objShift.InOtApprov = 0;
                objShift.OutOtApprov = 0;
                objShift.MinInOTHrs = 0;
                objShift.MinOutOTHrs = 0;
                objShift.MinOTHrs = 0;
                objShift.MaxOTHrs = 0;
                objShift.IncludeinOT = "N";
                objShift.WorkHrsAsOT = "N";
            }
            // OT type, monthly round-off and daily round-off are saved even when overtime is off.
            objShift.OTType = Convert.ToString(rdoOTType.SelectedValue ?? "");
            objShift.OtRoundOff = Convert.ToByte(cboOtRoundOff.SelectedValue);
            objShift.RoundOffDailyOT = Convert.ToByte(chkRoundOffDailyOT.Checked == true ? 1 : 0);

            objShift.LateOT = Convert.ToByte(chkLateOT.Checked == true ? 1 : 0);
            objShift.DayLate = Convert.ToByte(rdoDaysLate.SelectedValue);
            objShift.LateAllowHrs = Conversion.Val(txtLateAllowHrs.Text ?? "");

            objShift.CalcAutoCO_plus = Convert.ToByte(chkCalcAutoCO_plus.Checked == true ? 1 : 0);
            objShift.OTApprovalReq = Convert.ToByte(chkOTApprovalReq.Checked == true ? 1 : 0);
            objShift.MinDailyOTMinutes = Conversion.Val(txtMinDailyOTMinutes.Text ?? "");
            objShift.OTminutesForCo = Conversion.Val(txtOTminutesForCo.Text ?? "");
            objShift.DayCoCredit = Conversion.Val(txtDayCOCredit.Text ?? "");
            objShift.co_CfVariable = Convert.ToString(txtco_CfVariable.Text ?? "");

            // Each non-empty allowed list is stored wrapped in commas, e.g. "G1,G2" becomes
            // ",G1,G2,", and CallFill strips the first and last character back off. An empty list
            // is stored as null.
            if (lGrade.Text.Trim() != string.Empty)
            {
                objShift.AllowGrade = "," + lGrade.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowGrade = null;
            }
            if (lBranch.Text.Trim() != string.Empty)
            {
                objShift.AllowBranch = "," + lBranch.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowBranch = null;
            }
            if (lDept.Text.Trim() != string.Empty)
            {
                objShift.AllowDept = "," + lDept.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowDept = null;
            }
            if (lGroup.Text.Trim() != string.Empty)
            {
                objShift.AllowGroup = "," + lGroup.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowGroup = null;
            }
            if (lUnit.Text.Trim() != string.Empty)
            {
                objShift.AllowUnit = "," + lUnit.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowUnit = null;
            }
            if (lCategory.Text.Trim() != string.Empty)
            {
                objShift.AllowCategory = "," + lCategory.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowCategory = null;
            }
            if (lDivision.Text.Trim() != string.Empty)
            {
                objShift.AllowDivision = "," + lDivision.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowDivision = null;
            }
            if (lDesig.Text.Trim() != string.Empty)
            {
                objShift.AllowDesig = "," + lDesig.Text.Trim() + ",";
            }
            else
            {
                objShift.AllowDesig = null;
            }

            // The duplicate check runs only for inserts (ShiftId 0), and the save runs only when
            // no error text has been set.
            if (objShift.ShiftId == 0)
            {
                objShift.CheckDuplicate(ref ErrMsg);
            }

            if (ErrMsg == "")
            {
                objShift.SaveFillShifts(ref ErrMsg);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Returns to the list, discarding the form. If the shift was not opened through GridView1
    /// (flag other than "3"), the row named by hdnShiftId is deleted, including one that
    /// btnAdd_Click stored while slabs were added; the grid itself is not rebound here.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnAddEditFlag.Value != "3")
            {
                objShift = new Shifts(Convert.ToString(Session["Provider"]));
                objShift.DeleteShiftMaster(hdnShiftId.Value, ref ErrMsg);
            }
            EmptyFill();
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Opens a new slab entry and locks the other slab buttons and pnl6 until the entry is saved or
    /// cancelled. The shift is saved first so that the slab has a shift id.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            btnSave1.Enabled = true;
            btnCancel1.Enabled = true;
            pnl6.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;

            lblErrMsgSlab.Text = "";

            pnlLMEntry.Enabled = true;
            txtTimeFrom.Focus();
            EmptyFillLM();
            // Continues from the last listed slab: hdnToVal holds the last bound row's Time To, so
            // 30 gives a new Time From of 31. With no rows the box starts empty.
            if (hdnToVal.Value != "" && GridView2.Rows.Count > 0)
            {
                txtTimeFrom.Text = (Convert.ToInt32(hdnToVal.Value) + 1).ToString();
            }
            else
            {
                txtTimeFrom.Text = "";
            }
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            // Flag "0" inserts a new shift; any other flag saves under the id in hdnShiftId, which
            // is "0" on a fresh add and so also inserts.
            if (hdnAddEditFlag.Value == "0")
            {
                objShift.ShiftId = 0;
            }
            else
            {
                objShift.ShiftId = int.Parse(hdnShiftId.Value);
            }
            // for saving latemark
            SaveFill();
            // Copies whatever ShiftId the object holds after SaveFill into the hidden field, and
            // btnSave1_Click uses it for the slab. Serial number "0" tells btnSave1_Click to
            // insert a new slab.
            hdnShiftId.Value = objShift.ShiftId.ToString();
            hdnSrNo.Value = "0";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Needs listed slabs and a chosen serial number. It opens the entry boxes and records their
    /// current values through SlabEditLogs("I"), so the later "U" log can show before and after.
    /// </summary>
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        try
        {
            if (GridView2.Rows.Count == 0)
            {
                lblMsg.Text = "No details available";
                return;
            }
            if (Conversion.Val(hdnSrNo.Value) == 0)
            {
                Message.ShowError_UP(this, "Select record to edit.", "Error");
                return;
            }
            txtTimeFrom.Focus();
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnSave1.Enabled = true;
            btnCancel1.Enabled = true;

            pnlLMEntry.Enabled = true;
            pnl6.Enabled = false;
            SlabEditLogs("I");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Logs the slab from the entry boxes, which show the selected slab, and only then deletes it
    /// by serial number. The data source is re-queried afterwards and the boxes are cleared.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            if (Conversion.Val(hdnSrNo.Value) == 0)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            SlabLogs("Deleted");
            objShift.DeleteLateMark((int)Conversion.Val(hdnSrNo.Value ?? ""));
            objShift.FillLateMark(int.Parse(hdnShiftId.Value), cboTimeType.SelectedValue, ref SqlDataSource2);
            EmptyFillLM();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Saves the slab in the entry boxes; serial number 0 inserts and any other value updates.
    /// int.Parse throws on non-integer From or To, which ends on the error page. The log row is
    /// written before objShift.ex is checked; on success the source is re-queried and the slab
    /// buttons return to their idle state.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        try
        {
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            objShift.srno = Convert.ToInt32(hdnSrNo.Value);
            objShift.ShiftId = int.Parse(hdnShiftId.Value);
            objShift.TimeType = Convert.ToString(cboTimeType.SelectedValue);
            objShift.TimeFrom = int.Parse(txtTimeFrom.Text);
            objShift.TimeTo = int.Parse(txtTimeTo.Text);
            objShift.mLateMark = Conversion.Val(txtLateMark.Text ?? "");
            objShift.SaveFillLateMark();

            if (Convert.ToInt32(hdnSrNo.Value) == 0)
            {
                SlabLogs("Added");
            }
            else
            {
                SlabEditLogs("U");
            }

            if (objShift.ex == null)
            {
                objShift.FillLateMark(int.Parse(hdnShiftId.Value), cboTimeType.SelectedValue, ref SqlDataSource2);
                btnSave1.Enabled = false;
                btnCancel1.Enabled = false;
                pnl6.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                cboTimeType.Enabled = true;
                pnlLMEntry.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Puts the slab editor back to idle: entry boxes disabled and zeroed, other slab buttons
    /// enabled, and no slab selected (hdnSrNo "0").
    /// </summary>
    protected void btnCancel1_Click(object sender, EventArgs e)
    {
        btnSave1.Enabled = false;
        btnCancel1.Enabled = false;
        pnl6.Enabled = true;
        btnAdd.Enabled = true;
        btnEdit.Enabled = true;
        btnDelete.Enabled = true;
        cboTimeType.Enabled = true;
        pnlLMEntry.Enabled = false;

        txtTimeFrom.Text = "0";
        txtTimeTo.Text = "0";
        txtLateMark.Text = "0";
        hdnSrNo.Value = "0";
    }
    /// <summary>
    /// Enables or disables the late-mark slab tools and grace boxes.
    /// cboTimeType_SelectedIndexChanged is called in between and may hide the add area or prompt;
    /// the button states set after it decide the final state. Unticking also clears every late-mark
    /// sub-option.
    /// </summary>
    protected void chkLateMark_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkLateMark.Checked == true)
            {
                tdBtn.Visible = true;
                tdBtn1.Visible = true;
                pnlLM.Enabled = true;
                cboTimeType_SelectedIndexChanged(null, null);
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                // for Clear Grace enable
                txtDailyIntimeGraceForLMark.Enabled = true;
                txtMnthIntimeGraceForLMark.Enabled = true;
                txtMnthIntimeGraceInstForLMark.Enabled = true;
                txtDailyOuttimeGraceForLMark.Enabled = true;
                txtMnthOuttimeGraceForLMark.Enabled = true;
                txtMnthOuttimeGraceInstForLMark.Enabled = true;
            }
            else
            {
                tdBtn.Visible = false;
                tdBtn1.Visible = false;
                chkMinAsLatemark.Checked = false;
                chkLateMarkCal.Checked = false;
                chkSubSeqLatemark.Checked = false;
                chkHalfdayLatemark.Checked = false;
                chkFullDayLateMark.Checked = false;
                pnlLM.Enabled = false;
                cboTimeType_SelectedIndexChanged(null, null);
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;

                // for Clear Grace disable
                txtDailyIntimeGraceForLMark.Enabled = false;
                txtMnthIntimeGraceForLMark.Enabled = false;
                txtMnthIntimeGraceInstForLMark.Enabled = false;
                txtDailyOuttimeGraceForLMark.Enabled = false;
                txtMnthOuttimeGraceForLMark.Enabled = false;
                txtMnthOuttimeGraceInstForLMark.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region "Class Functions"

    /// <summary>
    /// Puts the add/edit form back to defaults on every tab and re-points the slab source at shift
    /// id 0. CallFill assumes this has run, because it only ticks leave-type boxes and does not
    /// clear them.
    /// </summary>
    private void EmptyFill()
    {
        try
        {
            txtSCode.Focus();
            TabContainer1.ActiveTabIndex = 0;
            lblErrMsg.Text = "";
            tdBtn1.Visible = false;
            txtSCode.Text = "";
            DateTime dt = General.getDateTimeNow();
            DateTime dtDateOnly = DateTime.Today;

            // Reporting, leaving and cut-off times all default to the current time of day. They
            // start equal, so saving them unchanged fails ValidateShifTime for both day and night
            // shifts.
            DateTime dtShift = new DateTime(1900, 1, 1, dt.Hour, dt.Minute, dt.Second);
            DateTime dtShiftDayOnly = new DateTime(1900, 1, 1, 12, 0, 0);
            txtReportingTime.Text = GlobalFunctions.FormatTime(dtShift.ToString(), 109);
            txtLeavingTime.Text = GlobalFunctions.FormatTime(dtShift.ToString(), 109);
            txtNShiftCutOff.Text = GlobalFunctions.FormatTime(dtShift.ToString(), 109);

            chkIsWeaklyOff.Checked = false;
            txtTotWH.Text = "";
            txtHfDayHrs.Text = "";
            txtShiftEmail.Text = "";
            txtRemark.Text = "";
            txtLunchBreakTime.Text = "";
            txtTeaBreakTime.Text = "";
            txtDinnerBreakTime.Text = "";
            txtRollOverTiming.Text = "";

            chkReduceLunchHr.Checked = false;
            chkConvertWOPtoCo.Checked = false;
            chkConvertPHPtoCo.Checked = false;
            chkRemoveSwipeOndayOfApp.Checked = false;
            chkCalcCompensation.Checked = false;
            chkCalcLateMarkABS.Checked = false;

            chkODLeave.Checked = false;
            chkLeave_PL.Checked = false;
            chkLeave_CL.Checked = false;
            chkLeave_SL.Checked = false;
            chkLeave_OL.Checked = false;
            chkLeave_CO.Checked = false;
            chkLeave_LWP.Checked = false;
            chkLeave_L1.Checked = false;
            chkLeave_L2.Checked = false;
            chkLeave_L3.Checked = false;
            chkLeave_L4.Checked = false;
            chkLeave_L5.Checked = false;
            chkAvailableForAutoShift.Checked = false;
            chkRestrictHalfDayLeave.Checked = false;
            chkIsAvlShiftChange.Checked = false;

            txtGraceLatemarkNo.Text = "0.00";
            txtLatemarkNo.Text = "0.00";
            txtDayAbsentNo.Text = "0.00";

            txtDailyIntimeGraceForLMark.Text = "0.00";
            txtMnthIntimeGraceForLMark.Text = "0.00";
            txtMnthIntimeGraceInstForLMark.Text = "0.00";

            txtDailyIntimeGraceForLMark.Enabled = false;
            txtMnthIntimeGraceForLMark.Enabled = false;
            txtMnthIntimeGraceInstForLMark.Enabled = false;

            txtDailyOuttimeGraceForLMark.Text = "0.00";
            txtMnthOuttimeGraceForLMark.Text = "0.00";
            txtMnthOuttimeGraceInstForLMark.Text = "0.00";

            txtDailyOuttimeGraceForLMark.Enabled = false;
            txtMnthOuttimeGraceForLMark.Enabled = false;
            txtMnthOuttimeGraceInstForLMark.Enabled = false;

            txtTimeFrom.Text = "0";
            txtTimeTo.Text = "0";
            txtLateMark.Text = "0";

            //Slab Settings Tab
            cboTimeType.SelectedIndex = 0;
            cboTimeType.Enabled = true;
            Label6.Text = "Time From *";
            Label7.Text = "Time To *";
            Label5.Text = "Late Mark *";
            Label2.Text = "Time From and Time To are in Minutes";

            //General Setting Tab
            chkLateMark.Checked = false;
            chkMinAsLatemark.Checked = false;
            chkLateMarkCal.Checked = false;
            chkSubSeqLatemark.Checked = false;
            chkHalfdayLatemark.Checked = false;
            chkFullDayLateMark.Checked = false;


            //Day Work Settings Tab
            chkDayWork.Checked = false;
            rdoDayWorkCal.Items[0].Selected = true;
            txtTotalHrs.Text = "0.00";
            txtHalfHrs.Text = "0.00";
            chkIsLateCutOffTime.Checked = false;
            chkIsLateCutOffOutTime.Checked = false;

            // Late cut-off times default to midnight today, formatted the same way as the shift
            // times.
            txtInCutOffTime.Text = GlobalFunctions.FormatTime(dtDateOnly.ToString(), 109);
            txtInCutOffTime_Out.Text = GlobalFunctions.FormatTime(dtDateOnly.ToString(), 109);
            txtOutCutOffTime.Text = GlobalFunctions.FormatTime(dtDateOnly.ToString(), 109);
            txtOutCutOffTime_In.Text = GlobalFunctions.FormatTime(dtDateOnly.ToString(), 109);

            txtInCutOffTime.Enabled = false;
            txtInCutOffTime_Out.Enabled = false;
            txtOutCutOffTime.Enabled = false;
            txtOutCutOffTime_In.Enabled = false;

            txtMnthlyGraceTimeDayWork.Text = "0.00";
            txtMnthGraceInstanceDayWork.Text = "0.00";
            txtDailyGraceTimeDayWork.Text = "0.00";
            txtMnthlyGraceTimeDayWork.Enabled = false;
            txtMnthGraceInstanceDayWork.Enabled = false;
            txtDailyGraceTimeDayWork.Enabled = false;
            chkRemoveLateHrinToHrDayWork.Enabled = false;
            chkRemoveEarlyHrinToHrDayWork.Enabled = false;

            //OverTime Settings Tab
            chkWeaklyOffHrsOT.Checked = false;
            chkOtApprov.Checked = false;
            chkInOtApprov.Checked = false;
            chkOutOtApprov.Checked = false;
            chkIncludeinOT.Checked = false;
            chkWorkHrsAsOT.Checked = false;

            rdoDayOT.Items[0].Selected = true;
            txtMinOTHrs.Text = "00.00";
            txtMaxOTHrs.Text = "00.00";
            txtMinInOTHrs.Text = "00.00";
            txtMinOutOTHrs.Text = "00.00";
            txtMinInOTHrs.Enabled = false;
            txtMinOutOTHrs.Enabled = false;
            rdoOTType.Items[0].Selected = true;

            // Runs after the first OT type is selected, so the OT approval boxes follow that type.
            EnableOTApproval();

            cboOtRoundOff.Enabled = false;
            pnl5.Enabled = false;
            rdoDayOT.Enabled = false;

            //Late Time Setting Tab
            chkLateOT.Checked = false;
            rdoDaysLate.Items[0].Selected = true;
            txtLateAllowHrs.Text = "00.00";
            txtLateAllowHrs.Enabled = false;
            pnlLateTime.Enabled = false;
            cbonightshift.SelectedIndex = 0;

            // CO+
            txtMinDailyOTMinutes.Text = "00.00";
            txtOTminutesForCo.Text = "00.00";
            txtDayCOCredit.Text = "00.00";
            txtco_CfVariable.Text = "";
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            // Re-points the slab data source at shift id 0 for the current type.
            objShift.FillLateMark(0, cboTimeType.SelectedValue, ref SqlDataSource2);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// The first-half late cut-off times can be edited only while their box is ticked.
    /// </summary>
    protected void chkIsLateCutOffTime_CheckedChanged(object sender, EventArgs e)
    {
        if (chkIsLateCutOffTime.Checked == true)
        {
            txtInCutOffTime.Enabled = true;
            txtInCutOffTime_Out.Enabled = true;
        }
        else
        {
            txtInCutOffTime.Enabled = false;
            txtInCutOffTime_Out.Enabled = false;
        }
    }
    /// <summary>
    /// Turning on the second-half late cut-off also ticks and enables the first half, and turns Day
    /// Work off with its inputs disabled. Turning it off disables only the second-half times,
    /// unticks Day Work and disables its full/half hours. chkDayWork_CheckedChanged does the
    /// reverse, unticking the second half when Day Work is turned on.
    /// </summary>
    protected void chkIsLateCutOffOutTime_CheckedChanged(object sender, EventArgs e)
    {
        if (chkIsLateCutOffOutTime.Checked == true)
        {
            txtOutCutOffTime.Enabled = true;
            txtOutCutOffTime_In.Enabled = true;

            txtInCutOffTime.Enabled = true;
            txtInCutOffTime_Out.Enabled = true;

            chkIsLateCutOffOutTime.Checked = true;
            chkIsLateCutOffTime.Checked = true;
            chkDayWork.Checked = false;
            txtTotalHrs.Enabled = false;
            txtHalfHrs.Enabled = false;
            txtMnthlyGraceTimeDayWork.Enabled = false;
            txtMnthGraceInstanceDayWork.Enabled = false;
            txtDailyGraceTimeDayWork.Enabled = false;
            chkRemoveLateHrinToHrDayWork.Enabled = false;
            chkRemoveEarlyHrinToHrDayWork.Enabled = false;
        }
        else if (chkIsLateCutOffOutTime.Checked == false)
        {
            txtOutCutOffTime.Enabled = false;
            txtOutCutOffTime_In.Enabled = false;

            chkIsLateCutOffOutTime.Checked = false;
            chkDayWork.Checked = false;
            txtTotalHrs.Enabled = false;
            txtHalfHrs.Enabled = false;
        }
    }

    /// <summary>
    /// Enables or disables the overtime controls. In/out approval ticks are cleared either way, and
    /// turning OT off also clears weekly-off OT and OT approval. EnableOTApproval runs last and
    /// sets chkOtApprov from the OT type, so a non-"H" type leaves it enabled even right after
    /// overtime is turned off.
    /// </summary>
    protected void chkOverTime_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOverTime.Checked == true)
        {
            chkWeaklyOffHrsOT.Enabled = true;
            chkOtApprov.Enabled = true;
            pnlOTApr.Enabled = false;

            chkInOtApprov.Checked = false;
            chkOutOtApprov.Checked = false;

            pnl5.Enabled = true;
            cboOtRoundOff.Enabled = true;
            pnl2.Enabled = true;

            rdoDayOT.Enabled = true;
        }
        else if (chkOverTime.Checked == false)
        {
            chkWeaklyOffHrsOT.Enabled = false;
            chkOtApprov.Enabled = false;
            pnlOTApr.Enabled = false;

            chkWeaklyOffHrsOT.Checked = false;
            chkOtApprov.Checked = false;
            chkInOtApprov.Checked = false;
            chkOutOtApprov.Checked = false;
            pnl5.Enabled = false;
            cboOtRoundOff.Enabled = false;
            pnl2.Enabled = false;

            rdoDayOT.Enabled = false;
        }

        EnableOTApproval();
    }
    /// <summary>
    /// Only a ticked OT approval enables the in/out approval panel; unticking it also clears both
    /// sub-options.
    /// </summary>
    protected void chkOtApprov_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOtApprov.Checked == true)
        {
            pnlOTApr.Enabled = true;
        }
        else
        {
            pnlOTApr.Enabled = false;
            chkInOtApprov.Checked = false;
            chkOutOtApprov.Checked = false;

        }
    }

    /// <summary>
    /// The first OT type uses min/max OT hours and any other uses separate in and out minimums.
    /// EnableOTApproval then updates the approval boxes for the new type.
    /// </summary>
    protected void rdoOTType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdoOTType.SelectedIndex == 0)
        {
            txtMinOTHrs.Enabled = true;
            txtMaxOTHrs.Enabled = true;
            txtMinInOTHrs.Enabled = false;
            txtMinOutOTHrs.Enabled = false;
        }
        else
        {
            txtMinOTHrs.Enabled = false;
            txtMaxOTHrs.Enabled = false;
            txtMinInOTHrs.Enabled = true;
            txtMinOutOTHrs.Enabled = true;
        }
        EnableOTApproval();
    }
    /// <summary>
    /// Turning late time on or off resets the grace box to zero. The two strings differ only in
    /// leading zeros.
    /// </summary>
    protected void chkLateOT_CheckedChanged(object sender, EventArgs e)
    {
        if (chkLateOT.Checked == true)
        {
            pnlLateTime.Enabled = true;
            txtLateAllowHrs.Enabled = true;

            txtLateAllowHrs.Text = "0.00";
        }
        else if (chkLateOT.Checked == false)
        {
            pnlLateTime.Enabled = false;
            txtLateAllowHrs.Text = "00.00";
            txtLateAllowHrs.Enabled = false;
        }
    }

    /// <summary>
    /// Returns the span between two parsable times as "HH:MM", or "" if either does not parse. A
    /// span whose hour part is zero or below is negated first, and only the Hours and Minutes
    /// components are used, so whole days drop out. Example: "09:00" to "18:30" gives "09:30".
    /// CallFill passes a night shift's leaving time a day later, so 22:00 to 06:00 gives "08:00".
    /// </summary>
    private string CalcWorkingHrs(string sFromDt, string sToDt)
    {
        DateTime mFr;
        DateTime mTo;
        string strRet = "";
        TimeSpan ts;
        int HH;
        int MM;
        int SS;

        if (DateTime.TryParse(sFromDt, out mFr) && DateTime.TryParse(sToDt, out mTo))
        {
            ts = (mTo - mFr);
            if (ts.Hours <= 0)
            {
                ts = ts.Negate();
            }
            HH = 0;
            MM = 0;
            SS = 0;
            if (ts.Hours > 0)
            {
                HH = ts.Hours;
            }
            if (ts.Minutes > 0)
            {
                MM = ts.Minutes;
            }
            if (ts.Seconds > 0)
            {
                SS = ts.Seconds;
            }
            strRet = HH.ToString("00") + ":" + MM.ToString("00");
        }
        return strRet;
    }
    /// <summary>
    /// Halves an "HH:MM" span. Half the hours is taken as a TimeSpan, so an odd hour leaves 30
    /// minutes, and the minutes are halved separately and added. Examples: "08:00" → "04:00";
    /// "09:30" → 4h30m plus 15m = "04:45"; "08:45" → 4h plus 22m30s, whose Minutes is 22, =
    /// "04:22". The sum stays below 60 because at most 30 + 29 minutes are added. Unparsable text
    /// gives "00:00".
    /// </summary>
    private string CalcHalfDayHrs(string mTime)
    {
        string strRet = "";
        int hrs = 0;
        int min = 0;
        TimeSpan tsFullDay;
        TimeSpan tsHalfDay_Hrs = default(TimeSpan);
        TimeSpan tsHalfDay_Mins = default(TimeSpan);


        if (TimeSpan.TryParse(mTime, out tsFullDay) && TimeSpan.TryParse(mTime, out tsHalfDay_Hrs) && TimeSpan.TryParse(mTime, out tsHalfDay_Mins))
        {
            tsHalfDay_Hrs = System.TimeSpan.FromHours(Conversion.Val(tsFullDay.Hours.ToString()) / 2);
            tsHalfDay_Mins = System.TimeSpan.FromMinutes(Conversion.Val(tsFullDay.Minutes.ToString()) / 2);
        }

        if (tsHalfDay_Hrs.Hours > 0)
        {
            hrs = tsHalfDay_Hrs.Hours;
        }
        if (tsHalfDay_Hrs.Minutes > 0 || tsHalfDay_Mins.Minutes > 0)
        {
            min = tsHalfDay_Hrs.Minutes + tsHalfDay_Mins.Minutes;
        }

        strRet = hrs.ToString("00") + ":" + min.ToString("00");
        return strRet;
    }

    /// <summary>
    /// Changing either time recomputes total and half-day hours through CalculateTime.
    /// </summary>
    protected void txtReportingTime_TextChanged(object sender, EventArgs e)
    {
        CalculateTime();
    }
    protected void txtLeavingTime_TextChanged(object sender, EventArgs e)
    {
        CalculateTime();
    }

    /// <summary>
    /// Accepts a numeric value up to 23.59 and shows it with two digits before and after the point;
    /// anything larger becomes "00.00". Examples: "8" → "08.00", "7.5" → "07.50", "25" → "00.00".
    /// The next five handlers apply the same rule to their own box.
    /// </summary>
    protected void txtTotalHrs_TextChanged(object sender, EventArgs e)
    {
        if (Conversion.Val(txtTotalHrs.Text ?? "") <= 23.59)
        {
            double val = Conversion.Val(txtTotalHrs.Text ?? "");

            txtTotalHrs.Text = val.ToString("00.00");
        }
        else
        {
            txtTotalHrs.Text = "00.00";
        }
    }

    protected void txtHalfHrs_TextChanged(object sender, EventArgs e)
    {
        if (Conversion.Val(txtHalfHrs.Text ?? "") <= 23.59)
        {
            double val = Conversion.Val(txtHalfHrs.Text ?? "");

            txtHalfHrs.Text = val.ToString("00.00");
        }
        else
        {
            txtHalfHrs.Text = "00.00";
        }
    }

    /// <summary>
    /// Same clamp and format as txtTotalHrs_TextChanged, for minimum OT hours.
    /// </summary>
    protected void txtMinOTHrs_TextChanged(object sender, EventArgs e)
    {
        if (Conversion.Val(txtMinOTHrs.Text ?? "") <= 23.59)
        {
            double val = Conversion.Val(txtMinOTHrs.Text ?? "");

            txtMinOTHrs.Text = val.ToString("00.00");
        }
        else
        {
            txtMinOTHrs.Text = "00.00";
        }
    }

    /// <summary>
    /// Same clamp and format, for maximum OT hours.
    /// </summary>
    protected void txtMaxOTHrs_TextChanged(object sender, EventArgs e)
    {
        if (Conversion.Val(txtMaxOTHrs.Text ?? "") <= 23.59)
        {
            double val = Conversion.Val(txtMaxOTHrs.Text ?? "");

            txtMaxOTHrs.Text = val.ToString("00.00");
        }
        else
        {
            txtMaxOTHrs.Text = "00.00";
        }
    }

    /// <summary>
    /// Same clamp and format, for minimum in-OT hours.
    /// </summary>
    protected void txtMinInOTHrs_TextChanged(object sender, EventArgs e)
    {
        if (Conversion.Val(txtMinInOTHrs.Text ?? "") <= 23.59)
        {
            double val = Conversion.Val(txtMinInOTHrs.Text ?? "");

            txtMinInOTHrs.Text = val.ToString("00.00");
        }
        else
        {
            txtMinInOTHrs.Text = "00.00";
        }
    }

    /// <summary>
    /// Same clamp and format, for minimum out-OT hours.
    /// </summary>
    protected void txtMinOutOTHrs_TextChanged(object sender, EventArgs e)
    {
        if (Conversion.Val(txtMinOutOTHrs.Text ?? "") <= 23.59)
        {
            double val = Conversion.Val(txtMinOutOTHrs.Text ?? "");

            txtMinOutOTHrs.Text = val.ToString("00.00");
        }
        else
        {
            txtMinOutOTHrs.Text = "00.00";
        }
    }

    /// <summary>
    /// Same clamp and format, for the late-coming grace period.
    /// </summary>
    protected void txtLateAllowHrs_TextChanged(object sender, EventArgs e)
    {
        if (Conversion.Val(txtLateAllowHrs.Text ?? "") <= 23.59)
        {
            double val = Conversion.Val(txtLateAllowHrs.Text ?? "");

            txtLateAllowHrs.Text = val.ToString("00.00");
        }
        else
        {
            txtLateAllowHrs.Text = "00.00";
        }
    }

    /// <summary>
    /// Reformats the late-mark count through Numeric_Lostfocus with 2 as its second argument. Focus
    /// then moves on: late marks, day absent, daily in-time grace.
    /// </summary>
    protected void txtLatemarkNo_TextChanged(object sender, EventArgs e)
    {
        txtLatemarkNo.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtLatemarkNo.Text ?? ""), 2);
        txtDayAbsentNo.Focus();
    }

    protected void txtDayAbsentNo_TextChanged(object sender, EventArgs e)
    {
        txtDayAbsentNo.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtDayAbsentNo.Text ?? ""), 2);
        txtDailyIntimeGraceForLMark.Focus();
    }

    protected void txtDailyIntimeGraceForLMark_TextChanged(object sender, EventArgs e)
    {
        txtDailyIntimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtDailyIntimeGraceForLMark.Text ?? ""), 2);
    }

    protected void txtMnthIntimeGraceForLMark_TextChanged(object sender, EventArgs e)
    {
        txtMnthIntimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtMnthIntimeGraceForLMark.Text ?? ""), 2);
    }

    protected void txtMnthIntimeGraceInstForLMark_TextChanged(object sender, EventArgs e)
    {
        txtMnthIntimeGraceInstForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtMnthIntimeGraceInstForLMark.Text ?? ""), 2);
    }

    protected void txtDailyOuttimeGraceForLMark_TextChanged(object sender, EventArgs e)
    {
        txtDailyOuttimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtDailyOuttimeGraceForLMark.Text ?? ""), 2);
    }

    protected void txtMnthOuttimeGraceForLMark_TextChanged(object sender, EventArgs e)
    {
        txtMnthOuttimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtMnthOuttimeGraceForLMark.Text ?? ""), 2);
    }

    protected void txtMnthOuttimeGraceInstForLMark_TextChanged(object sender, EventArgs e)
    {
        txtMnthOuttimeGraceInstForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtMnthOuttimeGraceInstForLMark.Text ?? ""), 2);
    }

    /// <summary>
    /// Copies the loaded objShift into every control and sets which controls are enabled, much as
    /// the checkbox handlers would. Once a shift is loaded its code cannot be changed. Leave-type
    /// boxes are only ever ticked here, so EmptyFill must run first to clear the previous shift's
    /// ticks.
    /// </summary>
    private void CallFill()
    {
        try
        {
            txtSCode.Text = objShift.ShiftCode;
            txtSCode.Enabled = false;
            cbonightshift.SelectedValue = Convert.ToString(objShift.nightshift ?? "");
            txtReportingTime.Text = GlobalFunctions.FormatTime(objShift.InTime.ToString(), 109);
            txtLeavingTime.Text = GlobalFunctions.FormatTime(objShift.OutTime.ToString(), 109);
            txtNShiftCutOff.Text = GlobalFunctions.FormatTime(objShift.NShiftCutOff.ToString(), 109);

            if (objShift.IsWeeklyOff == 1)
            {
                chkIsWeaklyOff.Checked = true;
            }
            else
            {
                chkIsWeaklyOff.Checked = false;
            }

            if (objShift.IsPunchesThoughUtiliy == 1)
            {
                chkIsPunchesThoughUtiliy.Checked = true;
            }
            else
            {
                chkIsPunchesThoughUtiliy.Checked = false;
            }

            txtShiftEmail.Text = Convert.ToString(objShift.ShiftEmail ?? "");
            txtRemark.Text = Convert.ToString(objShift.Remark ?? "");
            txtLunchBreakTime.Text = Convert.ToString(objShift.LunchBreakTime);
            txtTeaBreakTime.Text = Convert.ToString(objShift.TeaBreakTime);
            txtDinnerBreakTime.Text = Convert.ToString(objShift.DinnerBreakTime);
            txtRollOverTiming.Text = Convert.ToString(objShift.CutOffRollOverTime);

            if (objShift.ReduceLunchHr == 1)
            {
                chkReduceLunchHr.Checked = true;
            }
            else
            {
                chkReduceLunchHr.Checked = false;
            }

            if (objShift.ConvertWOPtoCo == 1)
            {
                chkConvertWOPtoCo.Checked = true;
            }
            else
            {
                chkConvertWOPtoCo.Checked = false;
            }
            if (objShift.ConvertPHPtoCo == 1)
            {
                chkConvertPHPtoCo.Checked = true;
            }
            else
            {
                chkConvertPHPtoCo.Checked = false;
            }

            if (objShift.RemoveSwipeOndayOfApp == 1)
            {
                chkRemoveSwipeOndayOfApp.Checked = true;
            }
            else
            {
                chkRemoveSwipeOndayOfApp.Checked = false;
            }

            if (objShift.CalcCompensation == 1)
            {
                chkCalcCompensation.Checked = true;
            }
            else
            {
                chkCalcCompensation.Checked = false;
            }

            if (objShift.CalcLateMarkABS == 1)
            {
                chkCalcLateMarkABS.Checked = true;
            }
            else
            {
                chkCalcLateMarkABS.Checked = false;
            }

            if (hdnHrFunction.Value == "True")
            {
                if (objShift.ForAutoShift == 1)
                {
                    chkAvailableForAutoShift.Checked = true;
                }
                else
                {
                    chkAvailableForAutoShift.Checked = false;
                }
            }

            // Leave-type ticks are restored only when the parent swipe option is on. The stored
            // text is split on commas with empty entries removed, and each token is matched
            // against the tokens SaveFill writes; unknown tokens are ignored.
            if (Convert.ToInt32(Conversion.Val(objShift.RemoveSwipeOndayOfApp + "")) == 1)
            {
                string[] separatingChars = { ",", };

                string[] words = objShift.DoNotRmvSwipeForLeaveTypes.Split(separatingChars, System.StringSplitOptions.RemoveEmptyEntries);

                if (words.Length > 0)
                {
                    for (int i = 0; i < words.Length; i++)
                    {
                        if (words[i] == "")
                        {
                            chkODLeave.Checked = true;
                        }
                        else if (words[i] == "OD")
                        {
                            chkODLeave.Checked = true;
                        }
                        else if (words[i] == "PL")
                        {
                            chkLeave_PL.Checked = true;
                        }
                        else if (words[i] == "CL")
                        {
                            chkLeave_CL.Checked = true;
                        }
                        else if (words[i] == "SL")
                        {
                            chkLeave_SL.Checked = true;
                        }
                        else if (words[i] == "OL")
                        {
                            chkLeave_OL.Checked = true;
                        }
                        else if (words[i] == "CO-")
                        {
                            chkLeave_CO.Checked = true;
                        }
                        else if (words[i] == "LWP")
                        {
                            chkLeave_LWP.Checked = true;
                        }
                        else if (words[i] == "L1")
                        {
                            chkLeave_L1.Checked = true;
                        }
                        else if (words[i] == "L2")
                        {
                            chkLeave_L2.Checked = true;
                        }
                        else if (words[i] == "L3")
                        {
                            chkLeave_L3.Checked = true;
                        }
                        else if (words[i] == "L4")
                        {
                            chkLeave_L4.Checked = true;
                        }
                        else if (words[i] == "L5")
                        {
                            chkLeave_L5.Checked = true;
                        }
                    }
                }

            }

            chkRestrictHalfDayLeave.Checked = ((objShift.RestrictHalfDayLeave == 1) ? true : false);
            chkIsAvlShiftChange.Checked = ((objShift.IsAvlShiftChange == 1) ? true : false);

            txtDailyIntimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.DailyIntimeGraceForLMark), 2);
            txtMnthIntimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.MnthIntimeGraceForLMark), 2);
            txtMnthIntimeGraceInstForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.MnthIntimeGraceInstForLMark), 2);

            txtDailyOuttimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.DailyOuttimeGraceForLMark), 2);
            txtMnthOuttimeGraceForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.MnthOuttimeGraceForLMark), 2);
            txtMnthOuttimeGraceInstForLMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.MnthOuttimeGraceInstForLMark), 2);

            txtMnthlyGraceTimeDayWork.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.MnthlyGraceTimeDayWork), 2);
            txtMnthGraceInstanceDayWork.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.MnthGraceInstanceDayWork), 2);
            txtDailyGraceTimeDayWork.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.DailyGraceTimeDayWork), 2);
            // The day-work "remove late/early hours" boxes are enabled only when their saved value
            // is 1. In the edit flow, chkDayWork_CheckedChanged then enables both whenever Day
            // Work is on.
            if (objShift.RemoveLateHrinTotHrDayWork == 1)
            {
                chkRemoveLateHrinToHrDayWork.Enabled = true;
                chkRemoveLateHrinToHrDayWork.Checked = true;
            }
            else
            {
                chkRemoveLateHrinToHrDayWork.Enabled = false;
                chkRemoveLateHrinToHrDayWork.Checked = false;
            }
            if (objShift.RemoveEarlyHrinTotHrDayWork == 1)
            {
                chkRemoveEarlyHrinToHrDayWork.Enabled = true;
                chkRemoveEarlyHrinToHrDayWork.Checked = true;
            }
            else
            {
                chkRemoveEarlyHrinToHrDayWork.Enabled = false;
                chkRemoveEarlyHrinToHrDayWork.Checked = false;
            }
            if (objShift.RoundOffDailyOT == 1)
            {
                chkRoundOffDailyOT.Checked = true;
            }
            else
            {
                chkRoundOffDailyOT.Checked = false;
            }
            if (objShift.MinAsLatemark == 1)
            {
                chkMinAsLatemark.Checked = true;
            }
            else
            {
                chkMinAsLatemark.Checked = false;
            }

            // Late Mark on enables the slab tools; off disables them and clears the sub-options.
            pnlLM.Enabled = false;
            if (objShift.LateMark == 1)
            {
                chkLateMark.Checked = true;
                tdBtn.Visible = true;
                tdBtn1.Visible = true;
                pnlLM.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }
            else
            {
                chkLateMark.Checked = false;
                tdBtn.Visible = false;
                tdBtn1.Visible = false;
                chkMinAsLatemark.Checked = false;
                chkLateMarkCal.Checked = false;
                chkSubSeqLatemark.Checked = false;
                chkHalfdayLatemark.Checked = false;
                chkFullDayLateMark.Checked = false;
                pnlLM.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // These sub-options are set from the stored values after the block above. In the edit
            // flow, chkLateMark_CheckedChanged runs afterwards and clears them again when Late
            // Mark is off.
            if (objShift.LateMarkCal == 1)
            {
                chkLateMarkCal.Checked = true;
            }
            else
            {
                chkLateMarkCal.Checked = false;
            }
            if (objShift.SubSeqLatemark == 1)
            {
                chkSubSeqLatemark.Checked = true;
            }
            else
            {
                chkSubSeqLatemark.Checked = false;
            }
            if (objShift.HalfdayLatemark == 1)
            {
                chkHalfdayLatemark.Checked = true;
            }
            else
            {
                chkHalfdayLatemark.Checked = false;
            }
            if (objShift.FulldayLatemark == 1)
            {
                chkFullDayLateMark.Checked = true;
            }
            else
            {
                chkFullDayLateMark.Checked = false;
            }

            txtCoEnchReduceHrs_CU.Text = Convert.ToString(objShift.CoEnchReduceHrs_CU);
            if (Convert.ToString(objShift.CoEnchConsiderLateHrs_CU ?? "") == "Y")
            {
                chkCoEnchConsiderLateHrs_CU.Checked = true;
            }
            else
            {
                chkCoEnchConsiderLateHrs_CU.Checked = false;
            }

            if (Convert.ToString(objShift.WaveOffCOHours_CU ?? "") == "Y")
            {
                chkWaveOffCOHours_CU.Checked = true;
            }
            else
            {
                chkWaveOffCOHours_CU.Checked = false;
            }

            // The wave-off label is rebuilt with the saved reduce-hours value.
            chkWaveOffCOHours_CU.Text = "Wave off <b>" + Convert.ToString(objShift.CoEnchReduceHrs_CU) + "</b> hours CO encashment if CO Hours after shift out time is more or equal to 8";

            txtGraceLatemarkNo.Text = GlobalFunctions.Numeric_Lostfocus(objShift.GraceLateMarkNo, 2);
            txtLatemarkNo.Text = GlobalFunctions.Numeric_Lostfocus(objShift.LateMarkNo, 2);
            txtDayAbsentNo.Text = GlobalFunctions.Numeric_Lostfocus(objShift.DayAbsentNo, 2);


            // Day Work on enables the full/half hours, pnl1 and the three grace boxes; off
            // disables them.
            if (objShift.DayWork == 1)
            {
                chkDayWork.Checked = true;
                txtTotalHrs.Enabled = true;
                txtHalfHrs.Enabled = true;
                pnl1.Enabled = true;
                txtMnthlyGraceTimeDayWork.Enabled = true;
                txtMnthGraceInstanceDayWork.Enabled = true;
                txtDailyGraceTimeDayWork.Enabled = true;
            }
            else
            {
                chkDayWork.Checked = false;
                txtTotalHrs.Enabled = false;
                txtHalfHrs.Enabled = false;
                pnl1.Enabled = false;
                txtMnthlyGraceTimeDayWork.Enabled = false;
                txtMnthGraceInstanceDayWork.Enabled = false;
                txtDailyGraceTimeDayWork.Enabled = false;
            }
            rdoDayWorkCal.SelectedValue = Convert.ToString(objShift.DayWorkCal);

            txtTotalHrs.Text = objShift.TotalHrs.ToString("00.00");
            txtHalfHrs.Text = objShift.HalfHrs.ToString("00.00");

            // Late cut-off times are shown only when their option is on; otherwise midnight today
            // is shown with the boxes disabled.
            if (objShift.IsLateCutOffTime == 1)
            {
                chkIsLateCutOffTime.Checked = true;
                txtInCutOffTime.Enabled = true;
                txtInCutOffTime_Out.Enabled = true;

                if (objShift.InCutOffTime != null)
                {
                    txtInCutOffTime.Text = GlobalFunctions.FormatTime(objShift.InCutOffTime.ToString(), 109);
                }

                if (objShift.InCutOffTime_Out != null)
                {
                    txtInCutOffTime_Out.Text = GlobalFunctions.FormatTime(objShift.InCutOffTime_Out.ToString(), 109);
                }
            }
            else
            {
                chkIsLateCutOffTime.Checked = false;
                txtInCutOffTime.Enabled = false;
                txtInCutOffTime_Out.Enabled = false;
                txtInCutOffTime.Text = GlobalFunctions.FormatTime(DateTime.Today.ToString(), 109);
                txtInCutOffTime_Out.Text = GlobalFunctions.FormatTime(DateTime.Today.ToString(), 109);
            }
            if (objShift.IsLateCutOffOutTime == 1)
            {
                chkIsLateCutOffOutTime.Checked = true;
                txtOutCutOffTime.Enabled = true;
                txtOutCutOffTime_In.Enabled = true;

                if (objShift.OutCutOffTime != null)
                {
                    txtOutCutOffTime.Text = GlobalFunctions.FormatTime(objShift.OutCutOffTime.ToString(), 109);
                }

                if (objShift.OutCutOffTime_In != null)
                {
                    txtOutCutOffTime_In.Text = GlobalFunctions.FormatTime(objShift.OutCutOffTime_In.ToString(), 109);
                }
            }
            else
            {
                chkIsLateCutOffOutTime.Checked = false;
                txtOutCutOffTime.Enabled = false;
                txtOutCutOffTime_In.Enabled = false;
                txtOutCutOffTime.Text = GlobalFunctions.FormatTime(DateTime.Today.ToString(), 109);
                txtOutCutOffTime_In.Text = GlobalFunctions.FormatTime(DateTime.Today.ToString(), 109);
            }

            #region Overtime Tab
            // Sets the overtime controls in the same way as chkOverTime_CheckedChanged does for
            // the loaded value.
            if (objShift.OverTime == 1)
            {
                chkOverTime.Checked = true;
                chkWeaklyOffHrsOT.Enabled = true;
                chkOtApprov.Enabled = true;
                pnlOTApr.Enabled = false;

                chkInOtApprov.Checked = false;
                chkOutOtApprov.Checked = false;

                pnl5.Enabled = true;
                cboOtRoundOff.Enabled = true;
                pnl2.Enabled = true;

                rdoDayOT.Enabled = true;
            }
            else
            {
                chkOverTime.Checked = false;
                chkWeaklyOffHrsOT.Enabled = false;
                chkOtApprov.Enabled = false;
                pnlOTApr.Enabled = false;

                chkWeaklyOffHrsOT.Checked = false;
                chkOtApprov.Checked = false;
                chkInOtApprov.Checked = false;
                chkOutOtApprov.Checked = false;
                pnl5.Enabled = false;
                cboOtRoundOff.Enabled = false;
                pnl2.Enabled = false;

                rdoDayOT.Enabled = false;
            }
            rdoDayOT.SelectedValue = Convert.ToString(objShift.DayOT);
            if (objShift.WeeklyOffHrsOT == 1)
            {
                chkWeaklyOffHrsOT.Checked = true;
            }
            else
            {
                chkWeaklyOffHrsOT.Checked = false;
            }
            rdoOTType.SelectedValue = Convert.ToString(objShift.OTType ?? "");
            if (rdoOTType.SelectedValue == "H")
            {
                txtMinOTHrs.Enabled = true;
                txtMaxOTHrs.Enabled = true;
                txtMinInOTHrs.Enabled = false;
                txtMinOutOTHrs.Enabled = false;
            }
            else
            {
                txtMinOTHrs.Enabled = false;
                txtMaxOTHrs.Enabled = false;
                txtMinInOTHrs.Enabled = true;
                txtMinOutOTHrs.Enabled = true;
            }

            // Runs after the OT type is set and before the approval values are loaded, because it
            // clears the in/out approval ticks. The stored OtApprov, InOtApprov and OutOtApprov
            // are applied afterwards so that they are not wiped.
            EnableOTApproval();

            if (objShift.OtApprov == 1)
            {
                chkOtApprov.Checked = true;
                pnlOTApr.Enabled = true;

            }
            else
            {
                chkOtApprov.Checked = false;
                pnlOTApr.Enabled = false;

            }

            if (objShift.InOtApprov == 1)
            {
                chkInOtApprov.Checked = true;
            }
            else
            {
                chkInOtApprov.Checked = false;
            }

            if (objShift.OutOtApprov == 1)
            {
                chkOutOtApprov.Checked = true;
            }
            else
            {
                chkOutOtApprov.Checked = false;
            }

            txtMinOTHrs.Text = objShift.MinOTHrs.ToString("00.00");

            txtMaxOTHrs.Text = objShift.MaxOTHrs.ToString("00.00");

            txtMinInOTHrs.Text = objShift.MinInOTHrs.ToString("00.00");

            txtMinOutOTHrs.Text = objShift.MinOutOTHrs.ToString("00.00");

            if (objShift.IncludeinOT == "Y")
            {
                chkIncludeinOT.Checked = true;
            }
            else
            {
                chkIncludeinOT.Checked = false;
            }

            cboOtRoundOff.SelectedValue = Convert.ToString(objShift.OtRoundOff);

            if (objShift.WorkHrsAsOT == "Y")
            {
                chkWorkHrsAsOT.Checked = true;
            }
            else
            {
                chkWorkHrsAsOT.Checked = false;
            }

            #endregion

            #region Late Time Tab

            if (objShift.LateOT == 1)
            {
                chkLateOT.Checked = true;
                pnlLateTime.Enabled = true;
            }
            else
            {
                chkLateOT.Checked = false;
                pnlLateTime.Enabled = false;
            }
            rdoDaysLate.SelectedValue = Convert.ToString(objShift.DayLate);

            txtLateAllowHrs.Text = objShift.LateAllowHrs.ToString("00.00");

            #endregion

            // A night shift's leaving time is moved to the next day before the span is taken:
            // 22:00 to 06:00 gives "08:00", whose half is "04:00".
            if (objShift.nightshift == "Y")
            {
                txtTotWH.Text = CalcWorkingHrs(txtReportingTime.Text, (Convert.ToDateTime(txtLeavingTime.Text).AddDays(1)).ToString());
            }
            else
            {
                txtTotWH.Text = CalcWorkingHrs(txtReportingTime.Text, txtLeavingTime.Text);
            }
            txtHfDayHrs.Text = CalcHalfDayHrs(txtTotWH.Text);

            if (objShift.CalcAutoCO_plus == 1)
            {
                chkCalcAutoCO_plus.Checked = true;
            }
            else
            {
                chkCalcAutoCO_plus.Checked = false;
            }

            if (objShift.OTApprovalReq == 1)
            {
                chkOTApprovalReq.Checked = true;
            }
            else
            {
                chkOTApprovalReq.Checked = false;
            }

            txtMinDailyOTMinutes.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.MinDailyOTMinutes), 2);
            txtOTminutesForCo.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.OTminutesForCo), 2);
            txtDayCOCredit.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.DayCoCredit), 2);
            txtco_CfVariable.Text = Convert.ToString(objShift.co_CfVariable ?? "");

            string Grade = "";
            string Branch = "";
            string Dept = "";
            string Group = "";
            string Unit = "";
            string Category = "";
            string Division = "";
            string Desig = "";

            Grade = Convert.ToString(objShift.AllowGrade ?? "").Trim();
            Branch = Convert.ToString(objShift.AllowBranch ?? "").Trim();
            Dept = Convert.ToString(objShift.AllowDept ?? "").Trim();
            Group = Convert.ToString(objShift.AllowGroup ?? "").Trim();
            Unit = Convert.ToString(objShift.AllowUnit ?? "").Trim();
            Category = Convert.ToString(objShift.AllowCategory ?? "").Trim();
            Division = Convert.ToString(objShift.AllowDivision ?? "").Trim();
            Desig = Convert.ToString(objShift.AllowDesig ?? "").Trim();

            // Removes the wrapping commas SaveFill added: ",G1,G2," becomes "G1,G2". An empty
            // stored value leaves the label empty. The same is done for each of the eight lists.
            if (Grade.Length > 0)
            {
                lGrade.Text = Grade.Substring(1, Grade.Length - 2);
            }
            else
            {
                lGrade.Text = string.Empty;
            }

            if (Branch.Length > 0)
            {
                lBranch.Text = Branch.Substring(1, Branch.Length - 2);
            }
            else
            {
                lBranch.Text = string.Empty;
            }

            if (Dept.Length > 0)
            {
                lDept.Text = Dept.Substring(1, Dept.Length - 2);
            }
            else
            {
                lDept.Text = string.Empty;
            }

            if (Group.Length > 0)
            {
                lGroup.Text = Group.Substring(1, Group.Length - 2);
            }
            else
            {
                lGroup.Text = string.Empty;
            }

            if (Unit.Length > 0)
            {
                lUnit.Text = Unit.Substring(1, Unit.Length - 2);
            }
            else
            {
                lUnit.Text = string.Empty;
            }

            if (Category.Length > 0)
            {
                lCategory.Text = Category.Substring(1, Category.Length - 2);
            }
            else
            {
                lCategory.Text = string.Empty;
            }

            if (Division.Length > 0)
            {
                lDivision.Text = Division.Substring(1, Division.Length - 2);
            }
            else
            {
                lDivision.Text = string.Empty;
            }

            if (Desig.Length > 0)
            {
                lDesig.Text = Desig.Substring(1, Desig.Length - 2);
            }
            else
            {
                lDesig.Text = string.Empty;
            }

            // Leave-type boxes can be changed only while the parent swipe option is on.
            if (objShift.RemoveSwipeOndayOfApp == 1)
            {
                chkODLeave.Enabled = true;
                chkLeave_PL.Enabled = true;
                chkLeave_CL.Enabled = true;
                chkLeave_SL.Enabled = true;
                chkLeave_OL.Enabled = true;
                chkLeave_CO.Enabled = true;
                chkLeave_LWP.Enabled = true;
                chkLeave_L1.Enabled = true;
                chkLeave_L2.Enabled = true;
                chkLeave_L3.Enabled = true;
                chkLeave_L4.Enabled = true;
                chkLeave_L5.Enabled = true;

            }
            else
            {
                chkODLeave.Enabled = false;
                chkLeave_PL.Enabled = false;
                chkLeave_CL.Enabled = false;
                chkLeave_SL.Enabled = false;
                chkLeave_OL.Enabled = false;
                chkLeave_CO.Enabled = false;
                chkLeave_LWP.Enabled = false;
                chkLeave_L1.Enabled = false;
                chkLeave_L2.Enabled = false;
                chkLeave_L3.Enabled = false;
                chkLeave_L4.Enabled = false;
                chkLeave_L5.Enabled = false;
            }

            // The OT note is shown only when daily OT approval is required;
            // chkOTApprovalReq_CheckedChanged keeps it in step afterwards.
            if (chkOTApprovalReq.Checked == true)
            {
                LblOTNote.Visible = true;
            }
            else
            {
                LblOTNote.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Copies the slab loaded into objShift into the entry boxes, formatting the value through
    /// Numeric_Lostfocus with 2 as its second argument.
    /// </summary>
    private void CallFillLateMark()
    {
        txtTimeFrom.Text = Convert.ToString(objShift.TimeFrom);
        txtTimeTo.Text = Convert.ToString(objShift.TimeTo);
        txtLateMark.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(objShift.mLateMark), 2);
    }

    /// <summary>
    /// Turning Day Work on unticks the second-half late cut-off and disables its times, but leaves
    /// its checkbox usable, and enables the day-work inputs. Turning it off disables those inputs.
    /// chkIsLateCutOffOutTime_CheckedChanged applies the reverse rule.
    /// </summary>
    protected void chkDayWork_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDayWork.Checked == true)
        {
            txtOutCutOffTime.Enabled = false;
            txtOutCutOffTime_In.Enabled = false;
            chkIsLateCutOffOutTime.Enabled = true;
            chkIsLateCutOffOutTime.Checked = false;

            txtTotalHrs.Enabled = true;
            txtHalfHrs.Enabled = true;
            txtMnthlyGraceTimeDayWork.Enabled = true;
            txtMnthGraceInstanceDayWork.Enabled = true;
            txtDailyGraceTimeDayWork.Enabled = true;
            chkRemoveLateHrinToHrDayWork.Enabled = true;
            chkRemoveEarlyHrinToHrDayWork.Enabled = true;
        }
        else if (chkDayWork.Checked == false)
        {
            txtTotalHrs.Enabled = false;
            txtHalfHrs.Enabled = false;
            txtMnthlyGraceTimeDayWork.Enabled = false;
            txtMnthGraceInstanceDayWork.Enabled = false;
            txtDailyGraceTimeDayWork.Enabled = false;
            chkRemoveLateHrinToHrDayWork.Enabled = false;
            chkRemoveEarlyHrinToHrDayWork.Enabled = false;
        }
    }
    /// <summary>
    /// Zeroes the three slab entry boxes without changing button states or hdnSrNo.
    /// </summary>
    private void EmptyFillLM()
    {
        txtTimeFrom.Text = "0";
        txtTimeTo.Text = "0";
        txtLateMark.Text = "0";
    }

    /// <summary>
    /// Collects the hidden id of every checked row as "id, " and then drops only the final
    /// character. Example: rows 12 and 15 give "12, 15, " and return "12, 15,". With nothing
    /// checked it prompts and returns lblErrMessage.Text.
    /// </summary>
    private string ReturnSelecteID()
    {
        bool bFlag = false;
        string strShiftId = "";

        for (int i = 0; i < GridView1.Rows.Count; ++i)
        {
            CheckBox ChkBxItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (ChkBxItem.Checked == true)
            {
                bFlag = true;
                strShiftId = strShiftId + GridView1.Rows[i].Cells[mShiftId].Text + ", ";
            }
        }
        if (!bFlag)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
            return lblErrMessage.Text;
        }
        else
        {
            if (strShiftId != "")
            {
                strShiftId = strShiftId.Substring(0, strShiftId.Length - 1);
            }
            return strShiftId;
        }
    }
    protected void cbonightshift_SelectedIndexChanged(object sender, EventArgs e)
    {
        CalculateTime();
    }

    /// <summary>
    /// Recomputes total and half-day hours from the two time boxes; the shift type is not read
    /// here. With a reporting time present, leaving is always moved a day later and only the hour
    /// and minute parts of the span are used. So 09:00–18:00 gives a span of 1 day 9 hours, shown
    /// as "09:00", and 22:00–06:00 gives 8 hours, "08:00".
    /// </summary>
    private void CalculateTime()
    {
        dtLeave = Convert.ToDateTime(txtLeavingTime.Text);
        if (txtReportingTime.Text != "")
        {
            dtReport = Convert.ToDateTime(txtReportingTime.Text);
        }

        if (txtReportingTime.Text != "")
        {
            dtLeave = dtLeave.AddDays(1);
        }
        // Reached when reporting is not before the shifted leaving time. Total hours show "00.00"
        // and the half-day box is left unchanged.
        if (dtReport >= dtLeave)
        {
            ts = dtLeave - dtReport;
            txtTotWH.Text = "00.00";
        }
        else
        {
            ts = dtLeave - dtReport;
            int hrs = 0;
            int min = 0;

            if (ts.Hours > 0)
            {
                hrs = ts.Hours;
            }
            if (ts.Minutes > 0)
            {
                min = ts.Minutes;
            }
            txtTotWH.Text = hrs.ToString("00") + ":" + min.ToString("00");
            txtHfDayHrs.Text = CalcHalfDayHrs(txtTotWH.Text);
        }
    }
    /// <summary>
    /// Shows the number of rows the list query returned.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lblRecords.Text = "Total Records : " + Convert.ToString(e.AffectedRows);
    }

    #endregion

    #region "Filter Data"
    /// <summary>
    /// Reformats the grace late-mark count through Numeric_Lostfocus with 2 as its second argument.
    /// </summary>
    protected void txtGraceLatemarkNo_TextChanged(object sender, EventArgs e)
    {
        txtGraceLatemarkNo.Text = GlobalFunctions.Numeric_Lostfocus(Conversion.Val(txtGraceLatemarkNo.Text ?? ""), 2);
    }


    /// <summary>
    /// Turns a comma-separated list into quoted SQL literals for an IN clause. Embedded single
    /// quotes are doubled and empty entries are dropped. Example: "A,B'C" gives "'A','B''C'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mVal = "";
        string[] separatingChars = { ",", };

        string[] words = mStr.Split(separatingChars, StringSplitOptions.RemoveEmptyEntries);

        foreach (string r in words)
        {
            mVal += "'" + r.Replace("'", "''") + "'" + ",";
        }
        if (mVal != "")
        {
            if (mVal.Substring(mVal.Length - 1, 1) == ",")
            {
                mVal = mVal.Substring(0, mVal.Length - 1);
            }
        }
        return mVal;
    }

    /// <summary>
    /// Keeps only the entries that parse as whole numbers after trimming and drops the rest.
    /// Example: "3, x,7" gives "3,7". When nothing survives it returns "NULL", so the clause
    /// becomes "in (NULL)".
    /// </summary>
    private string BuiltNumericSqlString(string mStr)
    {
        string[] words = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();

        foreach (string r in words)
        {
            long id;
            if (long.TryParse(r.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
            {
                ids.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
        return ids.Count > 0 ? string.Join(",", ids) : "NULL";
    }

    /// <summary>
    /// Builds " and empinfo.&lt;column&gt; in (...)" fragments for each non-empty filter label.
    /// Grade, branch and department are quoted text; division, designation, group, category and
    /// unit are numbers. Example: grade "G1,G2" with division "4" gives " and empinfo.gr_code in
    /// ('G1','G2') and empinfo.divisionid in (4)".
    /// </summary>
    private string GetFilterCondition()
    {
        string mstr = "";
        System.Text.StringBuilder sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltNumericSqlString(lDivision.Text));
            sb.Append(")");
        }
        if (lDesig.Text != "")
        {
            sb.Append(" and empinfo.DesigId in (");
            sb.Append(BuiltNumericSqlString(lDesig.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericSqlString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericSqlString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericSqlString(lUnit.Text));
            sb.Append(")");
        }

        mstr = sb.ToString();

        return mstr;
    }

    /// <summary>
    /// Copies the picked grades into the label and strips one trailing and one leading comma:
    /// ",G1,G2," becomes "G1,G2". A value that was only "," leaves the label empty and returns
    /// early. Otherwise the filter condition is rebuilt, including when the new value is empty.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as grades, for branches. The filter condition is rebuilt only when the value
    /// is not empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming, for departments; the condition is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming, for divisions; the condition is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same trimming, for units; the condition is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming, for categories; the condition is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming, for groups; the condition is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming, for designations; the condition is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnDesig_ValueChanged(object sender, EventArgs e)
    {
        lDesig.Text = HdnDesig.Value;
        if (lDesig.Text != "")
        {
            if (lDesig.Text.Substring(lDesig.Text.Length - 1, 1) == ",")
            {
                lDesig.Text = lDesig.Text.Substring(0, lDesig.Text.Length - 1);
                if (lDesig.Text == "")
                {
                    return;
                }
            }
            if (lDesig.Text.Substring(0, 1) == ",")
            {
                lDesig.Text = lDesig.Text.Substring(1, lDesig.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Empties all eight picked lists, their labels and the built condition, so the next save
    /// stores no allowed lists.
    /// </summary>
    protected void btnClearStdFilter_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = "";
        HdnDivision.Value = ""; HdnDesig.Value = ""; HdnUnit.Value = "";
        HdnCategory.Value = ""; HdnGroup.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = ""; lBranch.Text = ""; lDept.Text = "";
        lDivision.Text = ""; lDesig.Text = ""; lUnit.Text = "";
        lCategory.Text = ""; lGroup.Text = "";
    }

    /// <summary>
    /// Re-queries the shift list and applies the search as a data-source filter. Time fields need a
    /// parsable time and match exactly against that time on 01/01/1900. Other fields are converted
    /// to text and prefix-matched, e.g. "N" on ShiftCode gives "Convert( ShiftCode,'System.String')
    /// like 'N%'". No search text or no field means no filter. An exception clears the filter
    /// without rebinding.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            objShift.FillShift(ref SqlDataSource1, false, false);

            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue == "InTime" || cboFields.SelectedValue == "OutTime" || cboFields.SelectedValue == "NShiftCutOff")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.SelectedValue + " = '" + Convert.ToDateTime("01/01/1900 " + txtSearch.Text.Trim()) + "'";
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Invalid time entered for searching.", "Error");
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text + "%'";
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
            SqlDataSource1.FilterExpression = "";
        }
    }
    #endregion

    #region "Search Button"
    protected void imgSearch_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    #endregion
    #region "Copy Shift"

    /// <summary>
    /// Refills both copy dropdowns, selects their first shift when present, and opens the copy
    /// popup.
    /// </summary>
    protected void btnmnuCopyShift_Click(object sender, EventArgs e)
    {
        drpFillCopyShift();
        if (drpSourceShift.Items.Count > 0)
        {
            drpSourceShift.SelectedIndex = 0;
        }
        if (drpDestinationShift.Items.Count > 0)
        {
            drpDestinationShift.SelectedIndex = 0;
        }

        ModalPopupExtender1.Show();
    }
    protected void btnCopyShift_Click(object sender, EventArgs e)
    {
        try
        {
            // Copying a shift onto itself is refused, and the popup is shown again so the user can
            // pick another pair.
            if (drpSourceShift.SelectedValue == drpDestinationShift.SelectedValue)
            {
                Message.ShowError_UP(this, "* From and To shift can not be same.", "Error");
                ModalPopupExtender1.Show();
                return;
            }
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            // CopyShift reports success as a bool. On success the popup closes and the list is
            // rebound; on failure the popup stays open with an error.
            if (objShift.CopyShift(Convert.ToInt32(drpSourceShift.SelectedValue), Convert.ToInt32(drpDestinationShift.SelectedValue)))
            {
                Message.ShowSuccess(this, "Shift details copied successfully.", "Success");
                ModalPopupExtender1.Hide();
                FillGrid();
                return;
            }
            else
            {
                Message.ShowError_UP(this, "* Shift not copied.", "Error");
                ModalPopupExtender1.Show();
            }
        }
        catch (Exception ex)
        {

            GlobalFunctions.gException = ex;
            // Passing false lets the request finish instead of ending it at the redirect.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancelCopy_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Hide();
    }
    #endregion

    #region "Drop Down"
    /// <summary>
    /// Binds both copy dropdowns to the shift list that FillShift sets up on SqlDataSource3,
    /// clearing their items before each bind.
    /// </summary>
    private void drpFillCopyShift()
    {
        try
        {
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            objShift.FillShift(ref SqlDataSource3, false, false);
            drpSourceShift.Items.Clear();
            drpSourceShift.DataBind();
            drpDestinationShift.Items.Clear();
            drpDestinationShift.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    /// <summary>
    /// Sets the OT approval boxes from the OT type. "H" disables and unticks OT approval entirely;
    /// any other type enables the approval box but keeps its in/out panel disabled. The in/out
    /// ticks are cleared in both cases, so callers that load saved values (CallFill) must set them
    /// after this runs.
    /// </summary>
    private void EnableOTApproval()
    {
        if (rdoOTType.SelectedValue == "H")
        {
            chkOtApprov.Enabled = false;
            pnlOTApr.Enabled = false;
            chkOtApprov.Checked = false;
            chkInOtApprov.Checked = false;
            chkOutOtApprov.Checked = false;
        }
        else
        {
            chkOtApprov.Enabled = true;
            pnlOTApr.Enabled = false;
            chkInOtApprov.Checked = false;
            chkOutOtApprov.Checked = false;
        }
    }

    /// <summary>
    /// Opens the additional shift rules page, passing back this page's mnusr menu value when there
    /// is one. Without it, whatever hdnBackPageMnu already holds is appended.
    /// </summary>
    protected void btnAddShiftRule_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
        {
            hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
        }
        Response.Redirect("~/Atten/AdditionalShiftRules.aspx?" + hdnBackPageMnu.Value);
    }

    #region "Settings Log"

    /// <summary>
    /// Captures every setting's current value, with its description and control client id, into a
    /// log table tagged "I", and keeps it in view state as dtShiftLog. SaveShiftLogs adds the
    /// values at save time with "U" under the same descriptions and ids. The five dimensions other
    /// than grade, branch and department are passed through GetMasterValue with their master name.
    /// </summary>
    private void FillShiftLogs()
    {
        try
        {
            System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Shift Definition");

            string sShift = "(Shift " + txtSCode.Text + ") ";

            SettingsLog.InsertUpdateDt(dt, "Shift Code", txtSCode.ClientID, txtSCode.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Shift Type", cbonightshift.ClientID, cbonightshift.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Reporting Time", txtReportingTime.ClientID, txtReportingTime.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Leaving Time", txtLeavingTime.ClientID, txtLeavingTime.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Cutoff Time", txtNShiftCutOff.ClientID, txtNShiftCutOff.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "This Shift Is Weekly Off", chkIsWeaklyOff.ClientID, (chkIsWeaklyOff.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Sent Email", txtShiftEmail.ClientID, txtShiftEmail.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Lunch Break (Min)", txtLunchBreakTime.ClientID, txtLunchBreakTime.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Tea Break (Min)", txtTeaBreakTime.ClientID, txtTeaBreakTime.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Dinner Break (Min)", txtDinnerBreakTime.ClientID, txtDinnerBreakTime.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Roll Over Timing (Min)", txtRollOverTiming.ClientID, txtRollOverTiming.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Reduce Lunch min. from Total Working Hrs", chkReduceLunchHr.ClientID, (chkReduceLunchHr.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Auto Convert Day type Weekly of Paid [ WOP ] to CO+", chkConvertWOPtoCo.ClientID, (chkConvertWOPtoCo.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Auto Convert Day type Paid Holiday Paid [ PHP ] to CO+", chkConvertPHPtoCo.ClientID, (chkConvertPHPtoCo.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application", chkRemoveSwipeOndayOfApp.ClientID, (chkRemoveSwipeOndayOfApp.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkODLeave.Text, chkODLeave.ClientID, (chkODLeave.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_PL.Text, chkLeave_PL.ClientID, (chkLeave_PL.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_CL.Text, chkLeave_CL.ClientID, (chkLeave_CL.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_SL.Text, chkLeave_SL.ClientID, (chkLeave_SL.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_OL.Text, chkLeave_OL.ClientID, (chkLeave_OL.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_CO.Text, chkLeave_CO.ClientID, (chkLeave_CO.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_LWP.Text, chkLeave_LWP.ClientID, (chkLeave_LWP.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L1.Text, chkLeave_L1.ClientID, (chkLeave_L1.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L2.Text, chkLeave_L2.ClientID, (chkLeave_L2.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L3.Text, chkLeave_L3.ClientID, (chkLeave_L3.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L4.Text, chkLeave_L4.ClientID, (chkLeave_L4.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L5.Text, chkLeave_L5.ClientID, (chkLeave_L5.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Calculate Compensation (Enter Compensation Calculation from Slab Settings Tab)", chkCalcCompensation.ClientID, (chkCalcCompensation.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] LateMark Setup Enable/ Disable", chkLateMark.ClientID, (chkLateMark.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Save Late Minutes as Late Mark", chkMinAsLatemark.ClientID, (chkMinAsLatemark.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Calculate LateMarks on Weekly Off and Paid Holiday", chkLateMarkCal.ClientID, (chkLateMarkCal.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Mark ABS once Late Mark grace crossed in a month", chkSubSeqLatemark.ClientID, (chkSubSeqLatemark.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Avoid LateMark on Half Day Present", chkHalfdayLatemark.ClientID, (chkHalfdayLatemark.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Avoid LateMark on Full Day Absent", chkFullDayLateMark.ClientID, (chkFullDayLateMark.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Conversion Rates - Grace Latemarks", txtGraceLatemarkNo.ClientID, txtGraceLatemarkNo.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Conversion Rates - No of Latemarks", txtLatemarkNo.ClientID, txtLatemarkNo.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Conversion Rates - No. of Day Absent", txtDayAbsentNo.ClientID, txtDayAbsentNo.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Daily Limit of IN Grace Minutes", txtDailyIntimeGraceForLMark.ClientID, txtDailyIntimeGraceForLMark.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Total Minutes IN Grace for the Month", txtMnthIntimeGraceForLMark.ClientID, txtMnthIntimeGraceForLMark.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] No of times in a month IN Grace Minutes can be Utilized", txtMnthIntimeGraceInstForLMark.ClientID, txtMnthIntimeGraceInstForLMark.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Daily Limit of OUT Grace Minutes", txtDailyOuttimeGraceForLMark.ClientID, txtDailyOuttimeGraceForLMark.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Total Minutes OUT Grace for the Month", txtMnthOuttimeGraceForLMark.ClientID, txtMnthOuttimeGraceForLMark.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] No of times in a month OUT Grace Minutes can be Utilized", txtMnthOuttimeGraceInstForLMark.ClientID, txtMnthOuttimeGraceInstForLMark.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable", chkDayWork.ClientID, (chkDayWork.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable - All Days", "rdoDayWorkCal_0", (rdoDayWorkCal.Items[0].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable - Working Days", "rdoDayWorkCal_1", (rdoDayWorkCal.Items[1].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable - Weekly Off and Paid Holiday", "rdoDayWorkCal_2", (rdoDayWorkCal.Items[2].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Minimum Working Hours for calculation of Present and Absent - Full Day Hours", txtTotalHrs.ClientID, txtTotalHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Minimum Working Hours for calculation of Present and Absent - Half Day Hours", txtHalfHrs.ClientID, txtHalfHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Total Minutes Grace for the Month", txtMnthlyGraceTimeDayWork.ClientID, txtMnthlyGraceTimeDayWork.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] No of times in a Month Grace Minutes can be Utilized", txtMnthGraceInstanceDayWork.ClientID, txtMnthGraceInstanceDayWork.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Daily Limit of Grace Minutes", txtDailyGraceTimeDayWork.ClientID, txtDailyGraceTimeDayWork.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(First Half)", chkIsLateCutOffTime.ClientID, (chkIsLateCutOffTime.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(First Half) IN", txtInCutOffTime.ClientID, txtInCutOffTime.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(First Half) OUT", txtInCutOffTime_Out.ClientID, txtInCutOffTime_Out.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(Second Half)", chkIsLateCutOffOutTime.ClientID, (chkIsLateCutOffOutTime.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(Second Half) IN", txtOutCutOffTime_In.ClientID, txtOutCutOffTime_In.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(Second Half) OUT", txtOutCutOffTime.ClientID, txtOutCutOffTime.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Do Not add early IN minutes in Total Working Hrs", chkRemoveLateHrinToHrDayWork.ClientID, (chkRemoveLateHrinToHrDayWork.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Do Not add late OUT minutes  in Total Working Hrs", chkRemoveEarlyHrinToHrDayWork.ClientID, (chkRemoveEarlyHrinToHrDayWork.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime", chkOverTime.ClientID, (chkOverTime.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - All Days", "rdoDayOT_0", (rdoDayOT.Items[0].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Working Days", "rdoDayOT_1", (rdoDayOT.Items[1].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Weekly Off and Paid Holiday", "rdoDayOT_2", (rdoDayOT.Items[2].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Weekly Off/PH as OT", chkWeaklyOffHrsOT.ClientID, (chkWeaklyOffHrsOT.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] OverTime Approval Required", chkOtApprov.ClientID, (chkOtApprov.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] In Time OT Approval", chkInOtApprov.ClientID, (chkInOtApprov.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Out Time OT Approval", chkOutOtApprov.ClientID, (chkOutOtApprov.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Hourly Base", "rdoOTType_0", (rdoOTType.Items[0].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Cut Off Base", "rdoOTType_1", (rdoOTType.Items[1].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Minimum OT Hours Required", txtMinOTHrs.ClientID, txtMinOTHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Maximum OT Hours Required", txtMaxOTHrs.ClientID, txtMaxOTHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Minimum In OT Hours Required", txtMinInOTHrs.ClientID, txtMinInOTHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Minimum Out OT Hours Required", txtMinOutOTHrs.ClientID, txtMinOutOTHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Include Minimum OT Hours in OT", chkIncludeinOT.ClientID, (chkIncludeinOT.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Monthly total OT Round Off", cboOtRoundOff.ClientID, cboOtRoundOff.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Consider Working Hrs As OT, Incase Working Hrs ls Less Than Half Day Hrs.", chkWorkHrsAsOT.ClientID, (chkWorkHrsAsOT.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Round Off Daily OT (Enter from Slab Settings Tab)", chkRoundOffDailyOT.ClientID, (chkRoundOffDailyOT.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time", chkLateOT.ClientID, (chkLateOT.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time - All Days", "rdoDaysLate_0", (rdoDaysLate.Items[0].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time - Working Days", "rdoDaysLate_1", (rdoDaysLate.Items[1].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time - Weekly Off and Paid Holiday", "rdoDaysLate_2", (rdoDaysLate.Items[2].Selected == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Late Coming Grace Period", txtLateAllowHrs.ClientID, txtLateAllowHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] Calculate CO+ from OT", chkCalcAutoCO_plus.ClientID, (chkCalcAutoCO_plus.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] Minimum Daily OT Minutes Eligible for CO+", txtMinDailyOTMinutes.ClientID, txtMinDailyOTMinutes.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] For OT minutes ", txtOTminutesForCo.ClientID, txtOTminutesForCo.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] CO+ Credit Days", txtDayCOCredit.ClientID, txtDayCOCredit.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] Daily OT Approval Required", chkOTApprovalReq.ClientID, (chkOTApprovalReq.Checked == true) ? "Checked" : "Unchecked", "I", "2");
            HomePageComp objHPCom = new HomePageComp();
            SettingsLog.InsertUpdateDt(dt, sShift + "Grade", lGrade.ClientID, lGrade.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Branch ", lBranch.ClientID, lBranch.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Department", lDept.ClientID, lDept.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Designation", lDesig.ClientID, objHPCom.GetMasterValue("Designation", lDesig.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Division", lDivision.ClientID, objHPCom.GetMasterValue("Division", lDivision.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Unit", lUnit.ClientID, objHPCom.GetMasterValue("Unit", lUnit.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Category", lCategory.ClientID, objHPCom.GetMasterValue("Category", lCategory.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Group", lGroup.ClientID, objHPCom.GetMasterValue("Group", lGroup.Text), "I", "2");

            this.ViewState["dtShiftLog"] = dt;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Adds the values at save time to the snapshot from FillShiftLogs and writes the table through
    /// saveSettingsLog. Without a snapshot in view state, a new empty DataTable is passed to
    /// InsertUpdateDt instead.
    /// </summary>
    private void SaveShiftLogs()
    {
        try
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string sShift = "(Shift " + txtSCode.Text + ") ";
            if (this.ViewState["dtShiftLog"] != null)
            {
                dt = (System.Data.DataTable)this.ViewState["dtShiftLog"];
            }

            SettingsLog.InsertUpdateDt(dt, "Shift Code", txtSCode.ClientID, txtSCode.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Shift Type", cbonightshift.ClientID, cbonightshift.SelectedItem.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Reporting Time", txtReportingTime.ClientID, txtReportingTime.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Leaving Time", txtLeavingTime.ClientID, txtLeavingTime.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Cutoff Time", txtNShiftCutOff.ClientID, txtNShiftCutOff.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "This Shift Is Weekly Off", chkIsWeaklyOff.ClientID, (chkIsWeaklyOff.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Sent Email", txtShiftEmail.ClientID, txtShiftEmail.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Lunch Break (Min)", txtLunchBreakTime.ClientID, txtLunchBreakTime.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Tea Break (Min)", txtTeaBreakTime.ClientID, txtTeaBreakTime.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Dinner Break (Min)", txtDinnerBreakTime.ClientID, txtDinnerBreakTime.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Roll Over Timing (Min)", txtRollOverTiming.ClientID, txtRollOverTiming.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Reduce Lunch min. from Total Working Hrs", chkReduceLunchHr.ClientID, (chkReduceLunchHr.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Auto Convert Day type Weekly of Paid [ WOP ] to CO+", chkConvertWOPtoCo.ClientID, (chkConvertWOPtoCo.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Auto Convert Day type Paid Holiday Paid [ PHP ] to CO+", chkConvertPHPtoCo.ClientID, (chkConvertPHPtoCo.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application", chkRemoveSwipeOndayOfApp.ClientID, (chkRemoveSwipeOndayOfApp.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkODLeave.Text, chkODLeave.ClientID, (chkODLeave.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_PL.Text, chkLeave_PL.ClientID, (chkLeave_PL.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_CL.Text, chkLeave_CL.ClientID, (chkLeave_CL.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_SL.Text, chkLeave_SL.ClientID, (chkLeave_SL.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_OL.Text, chkLeave_OL.ClientID, (chkLeave_OL.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_CO.Text, chkLeave_CO.ClientID, (chkLeave_CO.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_LWP.Text, chkLeave_LWP.ClientID, (chkLeave_LWP.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L1.Text, chkLeave_L1.ClientID, (chkLeave_L1.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L2.Text, chkLeave_L2.ClientID, (chkLeave_L2.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L3.Text, chkLeave_L3.ClientID, (chkLeave_L3.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L4.Text, chkLeave_L4.ClientID, (chkLeave_L4.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Mark Swipe as 'X'  on Day of Full day Leave/OD Application for " + chkLeave_L5.Text, chkLeave_L5.ClientID, (chkLeave_L5.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Calculate Compensation (Enter Compensation Calculation from Slab Settings Tab)", chkCalcCompensation.ClientID, (chkCalcCompensation.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Do not consider Half day option while making Leave Application", chkRestrictHalfDayLeave.ClientID, (chkRestrictHalfDayLeave.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[General] Available for Shift change request", chkIsAvlShiftChange.ClientID, (chkIsAvlShiftChange.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] LateMark Setup Enable/ Disable", chkLateMark.ClientID, (chkLateMark.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Save Late Minutes as Late Mark", chkMinAsLatemark.ClientID, (chkMinAsLatemark.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Calculate LateMarks on Weekly Off and Paid Holiday", chkLateMarkCal.ClientID, (chkLateMarkCal.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Mark ABS once Late Mark grace crossed in a month", chkSubSeqLatemark.ClientID, (chkSubSeqLatemark.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Avoid LateMark on Half Day Absent", chkHalfdayLatemark.ClientID, (chkHalfdayLatemark.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Avoid LateMark on Full Day Absent", chkFullDayLateMark.ClientID, (chkFullDayLateMark.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Conversion Rates - Grace Latemarks", txtGraceLatemarkNo.ClientID, txtGraceLatemarkNo.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Conversion Rates - No of Latemarks", txtLatemarkNo.ClientID, txtLatemarkNo.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Conversion Rates - No. of Day Absent", txtDayAbsentNo.ClientID, txtDayAbsentNo.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Daily Limit of IN Grace Minutes", txtDailyIntimeGraceForLMark.ClientID, txtDailyIntimeGraceForLMark.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Total Minutes IN Grace for the Month", txtMnthIntimeGraceForLMark.ClientID, txtMnthIntimeGraceForLMark.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] No of times in a month IN Grace Minutes can be Utilized", txtMnthIntimeGraceInstForLMark.ClientID, txtMnthIntimeGraceInstForLMark.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Daily Limit of OUT Grace Minutes", txtDailyOuttimeGraceForLMark.ClientID, txtDailyOuttimeGraceForLMark.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] Total Minutes OUT Grace for the Month", txtMnthOuttimeGraceForLMark.ClientID, txtMnthOuttimeGraceForLMark.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Mark] No of times in a month OUT Grace Minutes can be Utilized", txtMnthOuttimeGraceInstForLMark.ClientID, txtMnthOuttimeGraceInstForLMark.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable", chkDayWork.ClientID, (chkDayWork.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable - All Days", "rdoDayWorkCal_0", (rdoDayWorkCal.Items[0].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable - Working Days", "rdoDayWorkCal_1", (rdoDayWorkCal.Items[1].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Day Work Setup Enable /Disable - Weekly Off and Paid Holiday", "rdoDayWorkCal_2", (rdoDayWorkCal.Items[2].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Minimum Working Hours for calculation of Present and Absent - Full Day Hours", txtTotalHrs.ClientID, txtTotalHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Minimum Working Hours for calculation of Present and Absent - Half Day Hours", txtHalfHrs.ClientID, txtHalfHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Total Minutes Grace for the Month", txtMnthlyGraceTimeDayWork.ClientID, txtMnthlyGraceTimeDayWork.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] No of times in a Month Grace Minutes can be Utilized", txtMnthGraceInstanceDayWork.ClientID, txtMnthGraceInstanceDayWork.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Daily Limit of Grace Minutes", txtDailyGraceTimeDayWork.ClientID, txtDailyGraceTimeDayWork.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(First Half)", chkIsLateCutOffTime.ClientID, (chkIsLateCutOffTime.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(First Half) IN", txtInCutOffTime.ClientID, txtInCutOffTime.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(First Half) OUT", txtInCutOffTime_Out.ClientID, txtInCutOffTime_Out.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(Second Half)", chkIsLateCutOffOutTime.ClientID, (chkIsLateCutOffOutTime.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(Second Half) IN", txtOutCutOffTime_In.ClientID, txtOutCutOffTime_In.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Half Day Late Cut off Time(Second Half) OUT", txtOutCutOffTime.ClientID, txtOutCutOffTime.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Do Not add early IN minutes in Total Working Hrs", chkRemoveLateHrinToHrDayWork.ClientID, (chkRemoveLateHrinToHrDayWork.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Day Work] Do Not add late OUT minutes  in Total Working Hrs", chkRemoveEarlyHrinToHrDayWork.ClientID, (chkRemoveEarlyHrinToHrDayWork.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime", chkOverTime.ClientID, (chkOverTime.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - All Days", "rdoDayOT_0", (rdoDayOT.Items[0].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Working Days", "rdoDayOT_1", (rdoDayOT.Items[1].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Weekly Off and Paid Holiday", "rdoDayOT_2", (rdoDayOT.Items[2].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Weekly Off/PH as OT", chkWeaklyOffHrsOT.ClientID, (chkWeaklyOffHrsOT.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] OverTime Approval Required", chkOtApprov.ClientID, (chkOtApprov.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] In Time OT Approval", chkInOtApprov.ClientID, (chkInOtApprov.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Out Time OT Approval", chkOutOtApprov.ClientID, (chkOutOtApprov.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Hourly Base", "rdoOTType_0", (rdoOTType.Items[0].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Calculate OverTime - Cut Off Base", "rdoOTType_1", (rdoOTType.Items[1].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Minimum OT Hours Required", txtMinOTHrs.ClientID, txtMinOTHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Maximum OT Hours Required", txtMaxOTHrs.ClientID, txtMaxOTHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Minimum In OT Hours Required", txtMinInOTHrs.ClientID, txtMinInOTHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Minimum Out OT Hours Required", txtMinOutOTHrs.ClientID, txtMinOutOTHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Include Minimum OT Hours in OT", chkIncludeinOT.ClientID, (chkIncludeinOT.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Monthly total OT Round Off", cboOtRoundOff.ClientID, cboOtRoundOff.SelectedItem.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Consider Working Hrs As OT, Incase Working Hrs ls Less Than Half Day Hrs.", chkWorkHrsAsOT.ClientID, (chkWorkHrsAsOT.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Over Time] Round Off Daily OT (Enter from Slab Settings Tab)", chkRoundOffDailyOT.ClientID, (chkRoundOffDailyOT.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time", chkLateOT.ClientID, (chkLateOT.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time - All Days", "rdoDaysLate_0", (rdoDaysLate.Items[0].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time - Working Days", "rdoDaysLate_1", (rdoDaysLate.Items[1].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Calculate Late Time - Weekly Off and Paid Holiday", "rdoDaysLate_2", (rdoDaysLate.Items[2].Selected == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[Late Time] Late Coming Grace Period", txtLateAllowHrs.ClientID, txtLateAllowHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] Calculate CO+ from OT", chkCalcAutoCO_plus.ClientID, (chkCalcAutoCO_plus.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] Minimum Daily OT Minutes Eligible for CO+", txtMinDailyOTMinutes.ClientID, txtMinDailyOTMinutes.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] For OT minutes ", txtOTminutesForCo.ClientID, txtOTminutesForCo.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] CO+ Credit Days", txtDayCOCredit.ClientID, txtDayCOCredit.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "[CO+] Daily OT Approval Required", chkOTApprovalReq.ClientID, (chkOTApprovalReq.Checked == true) ? "Checked" : "Unchecked", "U", "2");
            HomePageComp objHP = new HomePageComp();
            SettingsLog.InsertUpdateDt(dt, sShift + "Grade", lGrade.ClientID, lGrade.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Branch ", lBranch.ClientID, lBranch.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Department", lDept.ClientID, lDept.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Designation", lDesig.ClientID, objHP.GetMasterValue("Designation", lDesig.Text), "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Division", lDivision.ClientID, objHP.GetMasterValue("Division", lDivision.Text), "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Unit", lUnit.ClientID, objHP.GetMasterValue("Unit", lUnit.Text), "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Category", lCategory.ClientID, objHP.GetMasterValue("Category", lCategory.Text), "U", "2");
            SettingsLog.InsertUpdateDt(dt, sShift + "Group", lGroup.ClientID, objHP.GetMasterValue("Group", lGroup.Text), "U", "2");

            saveSettingsLog(dt);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Writes one log row for a slab add or delete, built from the labels with their asterisks
    /// removed and the entry box values. Example: "(Shift X) [Slab] Type &lt;type&gt; Added
    /// [Detail: Time From 0 Time To 15 Late Mark 1.00 ]". Any other action adds no row, but
    /// saveSettingsLog is still called.
    /// </summary>
    private void SlabLogs(string action)
    {
        try
        {
            System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Shift Definition");
            System.Text.StringBuilder sb = new StringBuilder();
            string sShift = "(Shift " + txtSCode.Text + ") ";
            sb.Append(sShift);
            sb.Append("[Slab]");
            sb.Append(" Type ");
            sb.Append(cboTimeType.SelectedItem.Text);
            if (action == "Deleted")
            {
                sb.Append(" Deleted [Detail: ");
                sb.Append(Label6.Text.Replace("*", ""));
                sb.Append(txtTimeFrom.Text);
                sb.Append(" ");
                sb.Append(Label7.Text.Replace("*", ""));
                sb.Append(txtTimeTo.Text);
                sb.Append(" ");
                sb.Append(Label5.Text.Replace("*", ""));
                sb.Append(txtLateMark.Text);
                sb.Append(" ]");

                SettingsLog.InsertUpdateDt(dt, sb.ToString(), "", "", "C", "3");
            }
            else if (action == "Added")
            {
                sb.Append(" Added [Detail: ");
                sb.Append(Label6.Text.Replace("*", ""));
                sb.Append(txtTimeFrom.Text);
                sb.Append(" ");
                sb.Append(Label7.Text.Replace("*", ""));
                sb.Append(txtTimeTo.Text);
                sb.Append(" ");
                sb.Append(Label5.Text.Replace("*", ""));
                sb.Append(txtLateMark.Text);
                sb.Append(" ]");
                SettingsLog.InsertUpdateDt(dt, sb.ToString(), "", "", "C", "1");
            }
            saveSettingsLog(dt);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// "I" records the slab's values before an edit in a new table stored as dtSlab in view state.
    /// "U" takes that table, adds the saved values and writes it. btnEdit_Click makes the "I" call
    /// and btnSave1_Click the "U" call for an existing slab, so both must happen in the same view
    /// state.
    /// </summary>
    private void SlabEditLogs(string action)
    {
        try
        {
            System.Data.DataTable dt = null;
            if (action == "I")
            {
                dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Shift Definition");
            }
            else if (action == "U")
            {
                if (this.ViewState["dtSlab"] != null)
                {
                    dt = (System.Data.DataTable)this.ViewState["dtSlab"];
                }
            }
            System.Text.StringBuilder sb = new StringBuilder();
            string sShift = "(Shift " + txtSCode.Text + ") ";
            sb.Append(sShift);
            sb.Append("[Slab]");
            sb.Append(" Type ");
            sb.Append(cboTimeType.SelectedItem.Text);
            sb.Append(" ");

            SettingsLog.InsertUpdateDt(dt, sb.ToString() + Label6.Text.Replace("*", ""), txtTimeFrom.ClientID, txtTimeFrom.Text, action, "2");
            SettingsLog.InsertUpdateDt(dt, sb.ToString() + Label7.Text.Replace("*", ""), txtTimeTo.ClientID, txtTimeTo.Text, action, "2");
            SettingsLog.InsertUpdateDt(dt, sb.ToString() + Label5.Text.Replace("*", ""), txtLateMark.ClientID, txtLateMark.Text, action, "2");

            if (action == "I")
            {
                this.ViewState["dtSlab"] = dt;
            }
            else if (action == "U")
            {
                saveSettingsLog(dt);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Writes each log row whose newValue is not null as a user web log entry, with the current
    /// employee, the current time, the action id read through Conversion.Val, and the caller's IP
    /// address. A null table writes nothing.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                System.Data.DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();
                    for (int k = 0; k <= dr.Length - 1; k++)
                    {
                        objWebLog.LogDesc = Convert.ToString(dr[k]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(dr[k]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(dr[k]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = (byte)2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        objWebLog.ActionId = Convert.ToInt32(Conversion.Val(dr[k]["ActionId"]));
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Opens the fence master page with a fixed menu parameter.
    /// </summary>
    protected void btnFenceMaster_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/FenceMaster.aspx?mnusr=menu__10051");
    }

    /// <summary>
    /// Wave-off depends on "do not consider late hours", so unticking that box also unticks
    /// wave-off, matching the check in btnSave_Click.
    /// </summary>
    protected void chkCoEnchConsiderLateHrs_CU_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCoEnchConsiderLateHrs_CU.Checked == false)
        {
            chkWaveOffCOHours_CU.Checked = false;
        }
    }

    /// <summary>
    /// A reduce-hours value that reads as 0 unticks wave-off and leaves the label as it was.
    /// Otherwise the label shows the value rounded to a whole number by Convert.ToInt32, e.g. "2.7"
    /// shows as 3.
    /// </summary>
    protected void txtCoEnchReduceHrs_CU_TextChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(Conversion.Val(txtCoEnchReduceHrs_CU.Text.Trim() ?? "")) == 0)
        {
            chkWaveOffCOHours_CU.Checked = false;
        }
        else
        {
            chkWaveOffCOHours_CU.Text = "Wave off <b>" + Convert.ToInt32(Conversion.Val(txtCoEnchReduceHrs_CU.Text.Trim() ?? "")) + "</b> hours CO encashment if CO Hours after shift out time is more or equal to 8"; ;
        }
    }
    #region "Pagerindexchanged"
    /// <summary>
    /// On a slab grid page change, re-queries the slabs and loads the first row of the new page
    /// into the entry boxes and hdnSrNo.
    /// </summary>
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        objShift = new Shifts(Convert.ToString(Session["Provider"]));
        objShift.FillLateMark((int)Conversion.Val(hdnShiftId.Value), cboTimeType.SelectedValue, ref SqlDataSource2);
        GridView2.DataBind();
        if (GridView2.Rows.Count > 0)
        {
            objShift.CallFillLateMark(Convert.ToInt32(GridView2.Rows[0].Cells[1].Text));
            hdnSrNo.Value = objShift.srno.ToString();
        }
        CallFillLateMark();
    }

    /// <summary>
    /// Shows the OT approval note only while daily OT approval is required.
    /// </summary>
    protected void chkOTApprovalReq_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOTApprovalReq.Checked == true)
        {
            LblOTNote.Visible = true;
        }
        else
        {
            LblOTNote.Visible = false;
        }
    }
    #endregion
}
