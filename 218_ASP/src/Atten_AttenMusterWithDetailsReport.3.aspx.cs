/*
 * Code-behind for an attendance muster page that shows day-wise attendance rows in GridView5 and
 * lets users edit shift, in/out times and remarks per day, then save them through a partial
 * recalculation. While the grid binds, the header row renames columns from an alias map and
 * records which columns to hide, and each data row reuses that list, so the header must bind
 * before the data rows. The shift tables dtShifts and dtShiftsTime must be filled before binding
 * for the shift dropdowns to get items. Selecting a row opens a popup with that day's in/out,
 * leave and swipe details. The page also checks the custom filter text, drives the save-settings
 * dialog, and exports to Excel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using SpineCommon;
using SpineAttendance;
using HRUserSetup;

using System.Drawing;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    DateTime dtStartDate = new DateTime();
    DateTime DT = new DateTime();
    bool isTotalDisplay = false;
    int TotalColPos = 0;
    int TotalRowPos = 3;
    string alternateCssClass = "rowLightGreen";
    string monthYearColFormat = "";
    DataTable dtShifts = null;
    DataTable dtShiftsTime = null;
    Dictionary<string, string> rptAttenMusterPlusColumnAlias = null;
    List<int> rptAttenMusterPlusColumntoHide = null;
    CheckBox chkRecalChild = null;
    /// <summary>
    /// Matches digits optionally followed by one '.' or ',' and more digits: "12", "12.5" and
    /// "12,5" match, while "12." and ".5" do not.
    /// </summary>
    Regex AllowDecValue = new Regex(@"^\d+([\.\,]?\d+)?$");
    PayslipUserSetUp objUserSetUp = null;
    bool isCalfromSavebtn = false;
    bool isClickDatelnkbtn = false;

    /// <summary>
    /// Virtual folder paths under which attendance utility and settings files are kept; the two
    /// settings folders are subfolders of the first.
    /// </summary>
    string Attendance_DocPath = "/AttenUtility/";
    string Attendance_GrpSettingDocPath = "/AttenUtility/AttenRwGrpFiles/";
    string Attendance_SettingDocPath = "/AttenUtility/AttenRwFiles/";

    /// <summary>
    /// Fires once per GridView5 row; the header row binds first, so the hide list it fills is ready
    /// when the data rows bind. Any exception goes to ReturnToErrorPage.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                #region Show Alias Name for Column Head Text

                // Header cells are matched against the alias map by their lower-cased text;
                // without a map, no column is renamed or hidden.
                if (this.rptAttenMusterPlusColumnAlias != null)
                {
                    // A new list for each header binding, so hidden indexes from an earlier bind
                    // on this page instance are not carried over.
                    this.rptAttenMusterPlusColumntoHide = new List<int>();
                    this.rptAttenMusterPlusColumntoHide.Clear();

                    for (int i = 0; i < e.Row.Cells.Count; i++)
                    {
                        if (this.rptAttenMusterPlusColumnAlias.ContainsKey(e.Row.Cells[i].Text.ToLower()))
                        {
                            e.Row.Cells[i].Text = this.rptAttenMusterPlusColumnAlias[e.Row.Cells[i].Text.ToLower()];
                        }
                        else
                        {
                            // Any header with no alias entry is recorded by cell index so the same
                            // column can be hidden in the header and in every data row.
                            this.rptAttenMusterPlusColumntoHide.Add(i);
                        }
                    }

                    if (this.rptAttenMusterPlusColumntoHide != null)
                    {
                        // When column 0 is in the list, the entry at list position 0 is dropped,
                        // which keeps the first column visible.
                        if (this.rptAttenMusterPlusColumntoHide.Contains(0))
                        {
                            this.rptAttenMusterPlusColumntoHide.RemoveAt(0);
                        }

                        this.rptAttenMusterPlusColumntoHide.Reverse();

                        foreach (int i in this.rptAttenMusterPlusColumntoHide)
                        {
                            int j = i;
                            e.Row.Cells[j].Visible = false;
                        }
                    }
                }

                // Set after the alias step, so cells 4 and 5 always read Employee Code and
                // Employee Name, whatever the alias map holds for them.
                e.Row.Cells[4].Text = "Employee Code";
                e.Row.Cells[5].Text = "Employee Name";
                #endregion
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                #region 
                HiddenField hdngvShiftId = null;
                HiddenField hdngvUDAType1 = null;
                HiddenField hdngvUDAType2 = null;
                HiddenField hdngvDayLock = null;
                DropDownList ddlgvShiftId = null;
                DropDownList ddlgvShiftTime = null;
                DropDownList ddlgvUDAType1 = null;
                DropDownList ddlgvUDAType2 = null;
                TextBox txtgvPortion = null;
                TextBox txtgvOutLateMark = null;
                TextBox txtgvInTime = null;
                TextBox txtgvOutTime = null;
                TextBox txtgvRemarks = null;
                Label lblgvDt = null;
                Label lblgvShiftInTime = null;
                Label lblgvShiftOutTime = null;
                LinkButton btngvDt = null;
                Label lblgvDAType1 = null;
                Label lblgvDAType2 = null;


                // Kept in a page field; the day-lock step below enables or disables this row's
                // checkbox through it.
                chkRecalChild = (CheckBox)e.Row.FindControl("chkChild");

                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    // Adds a class to every cell and keeps the cell's existing classes.
                    e.Row.Cells[i].CssClass = e.Row.Cells[i].CssClass + " gvTRShowName";
                }

                lblgvDt = (Label)e.Row.FindControl("lblgvDt");
                btngvDt = (LinkButton)e.Row.FindControl("lnkgvDt");
                if (lblgvDt != null && btngvDt != null)
                {
                    // Only a non-empty date is reformatted; the link button then shows the same
                    // formatted text as the label.
                    if (lblgvDt.Text.Trim() != String.Empty)
                    {
                        lblgvDt.Text = GlobalFunctions.FormatDate(lblgvDt.Text, 6);
                        btngvDt.Text = lblgvDt.Text;
                    }
                }

                lblgvShiftInTime = (Label)e.Row.FindControl("lblgvShiftInTime");
                lblgvShiftOutTime = (Label)e.Row.FindControl("lblgvShiftOutTime");
                // The shift time label is rebuilt from one source value in two formats joined by a
                // space.
                lblgvShiftInTime.Text = GlobalFunctions.FormatDate(lblgvShiftInTime.Text, 6) + " " + GlobalFunctions.FormatDate(lblgvShiftInTime.Text, 106);
                lblgvShiftOutTime.Text = GlobalFunctions.FormatDate(lblgvShiftOutTime.Text, 6) + " " + GlobalFunctions.FormatDate(lblgvShiftOutTime.Text, 106);

                hdngvShiftId = (HiddenField)e.Row.FindControl("hdngvShiftId");
                ddlgvShiftId = (DropDownList)e.Row.FindControl("ddlgvShiftId");
                ddlgvShiftTime = (DropDownList)e.Row.FindControl("ddlgvShiftTime");
                // The shift dropdowns are bound for each row and then set to the row's saved shift
                // id from the hidden field, so both dropdowns start on the same shift.
                if (hdngvShiftId != null && ddlgvShiftId != null && this.dtShifts != null)
                {
                    ddlgvShiftId.DataSource = this.dtShifts;
                    ddlgvShiftId.DataTextField = "ShiftCode";
                    ddlgvShiftId.DataValueField = "ShiftId";
                    ddlgvShiftId.DataBind();
                    ddlgvShiftId.SelectedValue = hdngvShiftId.Value;
                }
                if (hdngvShiftId != null && ddlgvShiftTime != null && this.dtShiftsTime != null)
                {
                    ddlgvShiftTime.DataSource = this.dtShiftsTime;
                    ddlgvShiftTime.DataTextField = "ShiftTime";
                    ddlgvShiftTime.DataValueField = "shiftid";
                    ddlgvShiftTime.DataBind();
                    ddlgvShiftTime.SelectedValue = hdngvShiftId.Value;
                }

                lblgvDAType1 = (Label)e.Row.FindControl("lblgvDAType1");
                lblgvDAType2 = (Label)e.Row.FindControl("lblgvDAType2");
                hdngvUDAType1 = (HiddenField)e.Row.FindControl("hdngvUDAType1");
                ddlgvUDAType1 = (DropDownList)e.Row.FindControl("ddlgvUDAType1");
                hdngvDayLock = (HiddenField)e.Row.FindControl("hdngvDayLock");
                txtgvRemarks = (TextBox)e.Row.FindControl("lblgvRemarks");
                if (hdngvUDAType1 != null && ddlgvUDAType1 != null)
                {
                    // When the label and hidden value match, the hidden value is selected as is;
                    // otherwise the item chosen has the value label text + "$$" + hidden value.
                    if (lblgvDAType1.Text == hdngvUDAType1.Value)
                    {
                        ddlgvUDAType1.SelectedValue = hdngvUDAType1.Value;
                    }
                    else
                    {
                        ddlgvUDAType1.SelectedValue = lblgvDAType1.Text + "$$" + hdngvUDAType1.Value;
                    }
                }
                // Both UDA type dropdowns are shown for reading only and stay disabled in every
                // row.
                ddlgvUDAType1.Enabled = false;

                hdngvUDAType2 = (HiddenField)e.Row.FindControl("hdngvUDAType2");
                ddlgvUDAType2 = (DropDownList)e.Row.FindControl("ddlgvUDAType2");
                if (hdngvUDAType2 != null && ddlgvUDAType2 != null)
                {
                    if (lblgvDAType2.Text == hdngvUDAType2.Value)
                    {
                        ddlgvUDAType2.SelectedValue = hdngvUDAType2.Value;
                    }
                    else
                    {
                        ddlgvUDAType2.SelectedValue = lblgvDAType2.Text + "$$" + hdngvUDAType2.Value;
                    }
                }
                ddlgvUDAType2.Enabled = false;

                txtgvInTime = (TextBox)e.Row.FindControl("txtgvInTime");
                if (txtgvInTime != null)
                {
                    if (txtgvInTime.Text != String.Empty)
                    {
                        // A time shorter than 5 characters gets a leading zero, so "9:05" becomes
                        // "09:05" and lines up with two-digit hours.
                        txtgvInTime.Text = GlobalFunctions.FormatDate(txtgvInTime.Text, 6) + " " + (GlobalFunctions.FormatTime(txtgvInTime.Text, 108).Length < 5 ? "0" + GlobalFunctions.FormatTime(txtgvInTime.Text, 108) : GlobalFunctions.FormatTime(txtgvInTime.Text, 108));
                    }
                }
                txtgvOutTime = (TextBox)e.Row.FindControl("txtgvOutTime");
                if (txtgvOutTime != null)
                {
                    if (txtgvOutTime.Text != String.Empty)
                    {
                        txtgvOutTime.Text = GlobalFunctions.FormatDate(txtgvOutTime.Text, 6) + " " + (GlobalFunctions.FormatTime(txtgvOutTime.Text, 108).Length < 5 ? "0" + GlobalFunctions.FormatTime(txtgvOutTime.Text, 108) : GlobalFunctions.FormatTime(txtgvOutTime.Text, 108));
                    }
                }
                txtgvPortion = (TextBox)e.Row.FindControl("txtgvPortion");
                if (txtgvPortion != null)
                {
                    // Shown with two decimals: "1.5" becomes "1.50", and text that Val cannot read
                    // as a number becomes "0.00".
                    txtgvPortion.Text = string.Format("{0:0.00}", Conversion.Val(txtgvPortion.Text));
                }
                txtgvPortion.Enabled = false;


                // Appending "" keeps a null hidden value from breaking the conversion; an empty
                // value reads as 0, which leaves the row editable. A value of 1 locks the row's
                // checkbox, shift, times and remarks.
                if (Convert.ToInt32(Conversion.Val(hdngvDayLock.Value + "")) == 1)
                {
                    chkRecalChild.Enabled = false;
                    ddlgvShiftId.Enabled = false;
                    txtgvInTime.Enabled = false;
                    txtgvOutTime.Enabled = false;
                    txtgvRemarks.Enabled = false;
                }
                else
                {
                    chkRecalChild.Enabled = true;
                    ddlgvShiftId.Enabled = true;
                    txtgvInTime.Enabled = true;
                    txtgvOutTime.Enabled = true;
                    txtgvRemarks.Enabled = true;
                }


                txtgvOutLateMark = (TextBox)e.Row.FindControl("txtgvOutLateMark");
                if (txtgvOutLateMark != null)
                {
                    txtgvOutLateMark.Text = string.Format("{0:0.00}", Conversion.Val(txtgvOutLateMark.Text));
                }


                #endregion

                #region Hide Column
                // Applies the hide list from the header row to this data row so body cells stay
                // aligned with the visible headers.
                if (this.rptAttenMusterPlusColumntoHide != null)
                {
                    if (this.rptAttenMusterPlusColumntoHide.Contains(0))
                    {
                        this.rptAttenMusterPlusColumntoHide.RemoveAt(0);
                    }

                    this.rptAttenMusterPlusColumntoHide.Reverse();

                    foreach (int i in this.rptAttenMusterPlusColumntoHide)
                    {
                        int j = i;
                        e.Row.Cells[j].Visible = false;
                    }
                }
                #endregion
            }
        }
        catch (Exception e_GridView_RowDataBound)
        {
            ReturnToErrorPage(e_GridView_RowDataBound);
        }
    }
    /// <summary>
    /// With no rows the save button is hidden, and the "No details available" note is skipped when
    /// the day-details popup set isClickDatelnkbtn earlier in the same request.
    /// </summary>
    protected void GridView5_DataBound(object sender, EventArgs e)
    {
        if (GridView5.Rows.Count == 0)
        {
            if (!isClickDatelnkbtn)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            this.btnAttenMusterPlusSave.Visible = false;
        }
        else
        {
            this.btnAttenMusterPlusSave.Visible = true;
        }
    }

    /// <summary>
    /// Moves to the new page and rebinds through FillGrid with the same "Rcalc" argument the save
    /// handler uses after saving.
    /// </summary>
    protected void GridView5_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            GridView5.PageIndex = e.NewPageIndex;

            FillGrid("Rcalc");
        }
        catch (Exception e_GridView_PageIndexChanging)
        {
            ReturnToErrorPage(e_GridView_PageIndexChanging);
        }
    }
    /// <summary>
    /// Loads one employee-day's details for the popup from the employee code, date and name labels
    /// of the selected row.
    /// </summary>
    protected void GridView5_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            DailyAttendance objAttn = new DailyAttendance(Session["Provider"] + "");
            PopUpErrLbl.Text = "";
            lblCutOffTiming.Text = "";
            DataSet ds = null;
            DataTable dtDailyInOut = null;
            DataTable dtLeave = null;
            DataTable dtSwipe = null;
            DataTable dtShiftCutOff = null;
            Label lblgvDt = null, lblgvemp_code = null, lblgvemp_t_code = null, lblgvemp_name = null;
            lblgvDt = (Label)GridView5.SelectedRow.FindControl("lblgvDt");
            lblgvemp_code = (Label)GridView5.SelectedRow.FindControl("lblgvemp_code");
            lblgvemp_t_code = (Label)GridView5.SelectedRow.FindControl("lblgvemp_t_code");
            lblgvemp_name = (Label)GridView5.SelectedRow.FindControl("lblgvemp_name");
            PnlPopUplblEmp.Text = lblgvemp_name.Text + " " + lblgvemp_t_code.Text;
            // The third argument is passed as false; the DataSet is expected to hold tables named
            // dtDailyInOut, dtLeave, dtSwipe and dtShiftCutOff.
            ds = objAttn.getDayDetails(Convert.ToInt32(lblgvemp_code.Text), Convert.ToDateTime(lblgvDt.Text), false);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    // Set before the popup grids bind, so GridView5_DataBound in this request does
                    // not also show the "No details available" note.
                    isClickDatelnkbtn = true;
                    dtDailyInOut = ds.Tables["dtDailyInOut"];
                    dtLeave = ds.Tables["dtLeave"];
                    dtSwipe = ds.Tables["dtSwipe"];
                    dtShiftCutOff = ds.Tables["dtShiftCutOff"];
                    GridView2.DataSource = dtDailyInOut;
                    GridView2.DataBind();
                    GridView3.DataSource = dtLeave;
                    GridView3.DataBind();
                    GridView4.DataSource = dtSwipe;
                    GridView4.DataBind();
                    this.PnlPopUp.Visible = true;
                    GridPopUpPanel.Visible = true;
                    TdPopErr.Visible = false;
                    // Only the first cut-off row is used, and its in and out times are shown in a
                    // 12-hour format.
                    if (dtShiftCutOff.Rows.Count > 0)
                    {
                        lblCutOffTiming.Text = "Shift [" + Convert.ToString(dtShiftCutOff.Rows[0]["ShiftCode"]) + "] Time:  <b>" + Convert.ToDateTime(dtShiftCutOff.Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt") + " - " + Convert.ToDateTime(dtShiftCutOff.Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + " </b> [As per CutOff Time]";
                    }
                }
                else
                {
                    // A null DataSet and one with no tables both end here: the grids are hidden
                    // and the popup shows only the error text.
                    GridPopUpPanel.Visible = false;
                    PopUpErrLbl.Text = "No data found for the selected record.";
                    this.PnlPopUp.Visible = true;
                    TdPopErr.Visible = true;
                }
            }
            else
            {
                GridPopUpPanel.Visible = false;
                PopUpErrLbl.Text = "No data found for the selected record.";
                this.PnlPopUp.Visible = true;
                TdPopErr.Visible = true;
            }
            // The selection is cleared once the popup is filled.
            GridView5.SelectedIndex = -1;
        }
        catch (Exception e_GridView5_SelectedIndexChanged)
        {
            // Unlike the other handlers, this one stores the exception in
            // GlobalFunctions.gException and redirects to the error page itself.
            GlobalFunctions.gException = e_GridView5_SelectedIndexChanged;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Saves every checked row of the current grid page through DailyAttendance, one row at a time,
    /// then rebinds the grid.
    /// </summary>
    protected void btnRecalSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkChild = null;
            DropDownList ddlgvShiftId = null;
            Label lbltdhdgvEmpCode = null, lblgvDt = null;
            TextBox txtgvInTime = null, txtgvOutTime = null, txtgvPortion = null, txtgvRemarks = null;
            DateTime InTime;
            int RowCount = 0;
            int Row = 0;
            int FailCount = 0;

            bool isRecalSel = false;

            RowCount = GridView5.Rows.Count;

            DailyAttendance objAttn = new DailyAttendance(Convert.ToString(Session["Provider"]));
            AttendanceRecalculate objAttenSettings = new AttendanceRecalculate();

            // Rows are checked and saved in order; the first row that fails a check stops the loop
            // with an error, and rows saved before it stay saved.
            for (Row = 0; Row < RowCount; Row++)
            {
                chkChild = null;
                ddlgvShiftId = null;
                lbltdhdgvEmpCode = null;
                lblgvDt = null;
                txtgvInTime = null;
                txtgvOutTime = null;
                txtgvPortion = null;
                txtgvRemarks = null;

                chkChild = (CheckBox)GridView5.Rows[Row].FindControl("chkChild");

                InTime = new DateTime();
                if (chkChild.Checked == true)
                {
                    isRecalSel = true;
                    // Counted as soon as the row is checked, before validation, so the count
                    // covers every checked row the loop reached, including one that then stops the
                    // loop.
                    FailCount++;
                    ddlgvShiftId = (DropDownList)GridView5.Rows[Row].FindControl("ddlgvShiftId");
                    lbltdhdgvEmpCode = (Label)GridView5.Rows[Row].FindControl("lblgvemp_code");
                    lblgvDt = (Label)GridView5.Rows[Row].FindControl("lblgvDt");
                    txtgvRemarks = (TextBox)GridView5.Rows[Row].FindControl("lblgvRemarks");
                    txtgvInTime = (TextBox)GridView5.Rows[Row].FindControl("txtgvInTime");
                    txtgvOutTime = (TextBox)GridView5.Rows[Row].FindControl("txtgvOutTime");
                    txtgvPortion = (TextBox)GridView5.Rows[Row].FindControl("txtgvPortion");
                    // validation----------------

                    if (!Information.IsDate(txtgvInTime.Text))
                    {
                        Message.ShowError_UP(this, "* Invalid InTime. ", "Error");
                        break;
                    }

                    if (!Information.IsDate(txtgvOutTime.Text))
                    {
                        Message.ShowError_UP(this, "* Invalid OutTime. ", "Error");
                        break;
                    }

                    // A time whose hour and minute are both zero, such as 00:00, is rejected, and
                    // the same rule holds for the out-time below.
                    if (Convert.ToDateTime(txtgvInTime.Text.Trim()).Hour <=0 && Convert.ToDateTime(txtgvInTime.Text.Trim()).Minute <= 0)
                    {
                        Message.ShowError_UP(this, " * In Time Hour(s)/Minute(s) should not be Zero. ", "Error");
                        break;
                    }

                    if (Convert.ToDateTime(txtgvOutTime.Text).Hour <= 0 && Convert.ToDateTime(txtgvOutTime.Text).Minute <= 0)
                    {
                        Message.ShowError_UP(this, " * Out Time Hour(s)/Minute(s) should not be Zero. ", "Error");
                        break;
                    }

                    // When ValidateDate fails and it has already put text in lblErrMsgRptView, no
                    // second generic message is shown.
                    if (!ValidateDate(txtgvInTime, txtgvOutTime))
                    {
                        if (lblErrMsgRptView.Text.Trim() == String.Empty)
                        {
                            Message.ShowError_UP(this, "Invalid InTime/OutTime ", "Error");
                        }
                        break;
                    }

                    // Remarks are optional; when given they must be 255 characters or fewer and
                    // pass General.SpecialChars.
                    if (txtgvRemarks.Text.Trim() != "")
                    {
                        if (txtgvRemarks.Text.Trim().Length > 255)
                        {
                            Message.ShowError_UP(this, " * Can not save Remark too long. ", "Error");
                            break;
                        }

                        if (!General.SpecialChars(txtgvRemarks.Text.Trim()))
                        {
                            Message.ShowError_UP(this, " * Special characters are not allowed Remarks. ", "Error");
                            break;
                        }
                    }

                    // A shift id of zero or less in the selected item counts as no shift chosen.
                    if (Convert.ToInt64(ddlgvShiftId.SelectedItem.Value) <= 0)
                    {
                        Message.ShowError_UP(this, " * Shift Code can not be blank. ", "Error");
                        break;
                    }

                    // One settings object is reused for every row, so each field is overwritten
                    // here before it is passed on.
                    objAttenSettings.ShiftId = Convert.ToInt32(ddlgvShiftId.SelectedValue.Trim() == string.Empty ? (Int32?)null : Convert.ToInt32(ddlgvShiftId.SelectedValue));
                    objAttenSettings.InTime = Convert.ToDateTime(txtgvInTime.Text.Trim() == string.Empty ? (DateTime?)null : Convert.ToDateTime(txtgvInTime.Text));
                    objAttenSettings.OutTime = Convert.ToDateTime(txtgvOutTime.Text.Trim() == string.Empty ? (DateTime?)null : Convert.ToDateTime(txtgvOutTime.Text));
                    objAttenSettings.Dt = Convert.ToDateTime(lblgvDt.Text);

                    objAttenSettings.Remarks = Convert.ToString(txtgvRemarks.Text ?? "").Trim();
                    // Combines the row's date with the hour and minute of the entered in-time,
                    // with seconds set to zero: a row date D and in-time 09:30 give D 09:30:00.
                    InTime = new DateTime(Convert.ToDateTime(lblgvDt.Text ?? "").Year, Convert.ToDateTime(lblgvDt.Text ?? "").Month, Convert.ToDateTime(lblgvDt.Text ?? "").Day, Convert.ToDateTime(Convert.ToString(txtgvInTime.Text ?? "")).Hour, Convert.ToDateTime(Convert.ToString(txtgvInTime.Text ?? "")).Minute, 0);
                    // The day lock comes from the page-level dropdown and is applied the same way
                    // to every saved row.
                    objAttenSettings.DayLock = Convert.ToByte(drpDayLock.SelectedValue);

                    // The partial-recalc flag and the settings object are set on objAttn before
                    // the update call so that the call can read them.
                    objAttn.doPartialRecalc = true;
                    objAttn.objAttendanceRecalculate = objAttenSettings;
                    
                    objAttn.UpdateDailyAttendance2015(Convert.ToInt32(lbltdhdgvEmpCode.Text), objAttenSettings.Dt, "", InTime);

                    // A non-empty errorMsg after the update stops the loop; later checked rows are
                    // not saved.
                    if (objAttn.errorMsg.Trim() != string.Empty)
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        break;
                    }
                }
            }

            if (!isRecalSel)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                // The grid is refreshed and success shown only when lblErrMsgRptView has no text.
                if (lblErrMsgRptView.Text.Trim() == String.Empty)
                {
                    FillGrid("Rcalc");

                    // RowCount is every row on the current page: with 10 rows and 3 checked, the
                    // message reads "3 record(s) saved out of 10 record(s)".
                    if (RowCount == FailCount)
                    {
                        Message.ShowSuccess(this, "Record saved successfully", "Success");
                    }
                    else
                    {
                        Message.ShowSuccess(this, FailCount + " record(s) saved out of " + RowCount + " record(s)", "Success");
                    }
                }
            }
        }
        catch (Exception e_btnRecalSave_Click)
        {
            ReturnToErrorPage(e_btnRecalSave_Click);
        }
    }

    /// <summary>
    /// Describes one selectable column: the value and display field names, a description, and
    /// whether it is selected.
    /// </summary>
    struct ColumnValues
    {
        public string ValueField { get; set; }
        public string DisplayField { get; set; }
        public string Desc { get; set; }
        public bool IsSelected { get; set; }
    }

    Dictionary<string, ColumnValues> dictCols = new Dictionary<string, ColumnValues>();

    /// <summary>
    /// Maps each grouping choice to an SQL select fragment whose alias starts with "Grp".
    /// </summary>
    Dictionary<string, string> dictGroupingCols = new Dictionary<string, string>()
    { 
        {"Grade", "empgrade.Grade  \"GrpGrade\""},
        {"Branch", "empbranch.Branch \"GrpBranch\""},
	    {"Department", "empdept.Dept \"GrpDept\""},
        {"Division", "EmpDivision.DivisionName \"GrpDivisionName\""},
        {"Unit", "EmpUnit.UnitName \"GrpUnitName\""},
        {"Category", "EmpCategory.CategoryName \"GrpCategoryName\""},
        {"Group", "EmpGroup.GroupName \"GrpGroupName\""},
        {"Designation", "DesigMaster.DesigName \"GrpDesigName\""}
    };

    /// <summary>
    /// The same grouping columns without aliases, for use in an ORDER BY clause; keys match
    /// dictGroupingCols.
    /// </summary>
    Dictionary<string, string> dictGroupingColsOrderBy = new Dictionary<string, string>()
    { 
        {"Grade", "empgrade.Grade"},
        {"Branch", "empbranch.Branch"},
	    {"Department", "empdept.Dept"},
        {"Division", "EmpDivision.DivisionName"},
        {"Unit", "EmpUnit.UnitName"},
        {"Category", "EmpCategory.CategoryName"},
        {"Group", "EmpGroup.GroupName"},
        {"Designation", "DesigMaster.DesigName"}
    };

    protected void btnImport_Click(object sender, EventArgs e)
    {
        // Passes the encoded report type and the page menu value in the query string to the import
        // page.
        Response.Redirect("ImportAttenMusterAdvance.aspx?rptType= " + General.EncodeData(this.hdnReportType.Value)+ "&mnusr=" + hdnPageMenu.Value);
    }

    protected void lnkNew_Click(object sender, EventArgs e)
    {

        // Resets the form and clears the current setting's path, name and description so a
        // following save asks for a new name.
        ClearFormControls();
        hdnSettingPath.Value = "";
        hdnSettingName.Value = "";
        lblSettingFileDesc.Text = "";
        lblSettingFileName.Text = "< New >";
        tbSettings.Visible = true;
    }

    //save current setting
    protected void lnkSave_Click(object sender, EventArgs e)
    {
        // A loaded setting name opens the overwrite confirmation; with no name, the save view
        // opens with blank name and description fields.
        if (hdnSettingName.Value != "")
        {
            MultiView1.SetActiveView(vwOverWriteSetting);
            lblOverWriteMsg.Text = "Do you want to overwrite the existing settings - " + this.hdnSettingName.Value + " ?";
        }
        else
        {
            txtSettingName.Text = "";
            txtSettingDesc.Text = "";
            MultiView1.SetActiveView(vwSaveSetting);
        }

        pnlSettingsDialog.Visible = true;

    }

    //save settings as....
    protected void lnkSaveAs_Click(object sender, EventArgs e)
    {
        // Always opens the blank save view, even when a setting is loaded, so the current settings
        // can be saved under a new name.
        txtSettingName.Text = "";
        txtSettingDesc.Text = "";
        MultiView1.SetActiveView(vwSaveSetting);
        pnlSettingsDialog.Visible = true;
    }

    //Validate Filter condition
    private string ValidateFilterCondi()
    {
        // Returns the first error message found, in the order below, or an empty string when the
        // condition passes or is blank.
        string strRetValue = "";
        // Lower-cased first so the AND/OR checks match any letter case.
        string filterCondi = this.txtCustomFilterCondn.Text.ToLower().Trim();

        if (filterCondi.Trim() != "")
        {
            // The condition is meant to be appended after an existing clause, so it must begin
            // with AND or OR and must not end with one.
            if (!filterCondi.StartsWith("and") && !filterCondi.StartsWith("or"))
            {
                strRetValue = "Invalid filter condition. Filter condition should start with AND or OR keyword.";
            }
            else if (filterCondi.EndsWith("and") || filterCondi.EndsWith("or"))
            {
                strRetValue = "Invalid filter condition. Filter condition should not end with AND or OR keyword.";
            }
            else if (!ValidateBracketsFormation(filterCondi))
            {
                strRetValue = "Invalid filter condition. Invalid brackets.";
            }
            else if (!ValidateAllowedChars(filterCondi))
            {
                strRetValue = "Invalid filter condition. Following special characters are not allowed ~ ` & [ ] { } ? $ ^ ;  | ";
            }
            else if (ValidateAllowedCharsMore(filterCondi))
            {
                strRetValue = "Invalid filter condition. Following special characters are not allowed [ ] ` ^ ";
            }
            else if (ValidateBackslash(filterCondi))
            {
                strRetValue = "Invalid filter condition. Backslash \\ not allowed .";
            }
        }

        return strRetValue;
    }

    //Validate Brackts matching in the filter condition.
    private bool ValidateBracketsFormation(string str)
    {
        // Counts open brackets: "((a)b)" goes 1, 2, 1, 0 and passes; "(a))(" hits a ')' with the
        // count at 0, so it fails, and still ends with the count at 1.
        bool isValid = true;
        int bracketCount = 0;
        foreach (char c in str)
        {
            if (c == '(')
            {
                bracketCount++;
            }
            else if (c == ')')
            {
                if (bracketCount > 0)
                {
                    bracketCount--;
                }
                else
                {
                    isValid = false;
                }
            }
        }

        if (bracketCount != 0)
        {
            isValid = false;
        }

        return isValid;
    }

    //Validate Allowed characters.
    private bool ValidateAllowedChars(string strVal)
    {
        bool isValid = true;
        // The range A-z also covers the ASCII characters between 'Z' and 'a', so [ ] ^ ` and
        // backslash pass this pattern; ValidateAllowedCharsMore and ValidateBackslash test for
        // them separately.
        Regex objRegex = new Regex(@"^[a-zA-z0-9 .':,<>()!/%_=""@#\-\*\+]+$");
        isValid = objRegex.IsMatch(strVal);
        return isValid;
    }

    private bool ValidateAllowedCharsMore(string strVal)
    {
        bool isInValid = false;
        if (strVal.Contains("[") || strVal.Contains("]") || strVal.Contains("`") || strVal.Contains("^"))
        {
            isInValid = true;
        }
        return isInValid;
    }

    private bool ValidateBackslash(string strVal)
    {
        return strVal.Contains("\\");
    }

    /// <summary>
    /// Scales an image to fit inside Width by Height, keeping its aspect ratio, and saves it as
    /// JPEG at destPath; it returns an empty string whether or not it succeeds.
    /// </summary>
    public string ResizeImageAndSave1(int Width, int Height, string imageUrl, string destPath)
    {
        try
        {
            System.Drawing.Image FullsizeImage = System.Drawing.Image.FromFile(imageUrl);

            double xyRatio = (double)FullsizeImage.Width / Width;
            double yxRatio = (double)FullsizeImage.Height / Height;

            // The larger ratio sets the scale: an 800x600 image with a 200x200 box gives ratios 4
            // and 3, so it is divided by 4 to give 200x150.
            double ratio = Math.Max(xyRatio, yxRatio);
            int nnx = (int)(FullsizeImage.Width / ratio);
            int nny = (int)(FullsizeImage.Height / ratio);

            System.Drawing.Image NewImage = FullsizeImage.GetThumbnailImage(nnx, nny, ThumbnailCallback, System.IntPtr.Zero);

            // Save resized picture
            NewImage.Save(destPath, System.Drawing.Imaging.ImageFormat.Jpeg);

            NewImage.Dispose();

            return "";
        }
        catch (Exception e)
        {
            return "";
        }
    }

    /// <summary>
    /// The abort callback that GetThumbnailImage requires; it returns false.
    /// </summary>
    bool ThumbnailCallback()
    {
        return false;
    }

    /// <summary>
    /// Maps record indexes 0 to 8 to fixed background colours; any other value returns an empty
    /// string.
    /// </summary>
    private string GetColor(int RecCount)
    {
        string color = "";

        try
        {
            switch (RecCount)
            {
                case 0:
                    color = "#f1caca";
                    break;
                case 1:
                    color = "#ecf1ca";
                    break;
                case 2:
                    color = "#cff1ca";
                    break;
                case 3:
                    color = "#f1e8ca";
                    break;
                case 4:
                    color = "#e3caf1";
                    break;
                case 5:
                    color = "#b7aee9";
                    break;
                case 6:
                    color = "#e9aec0";
                    break;
                case 7:
                    color = "#f87b7b";
                    break;
                case 8:
                    color = "#a3a580";
                    break;
            }
            return color;
        }
        catch (Exception e)
        {
            return color;
        }
    }

    /// <summary>
    /// Copies the chosen company into the text box, clears lEmp when a company is set, and rebuilds
    /// the stored filter condition.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = this.HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition(false);
    }

    /// <summary>
    /// hdnReportExcel is "1" only while the export runs; grouped reports are rebuilt by
    /// btnView_Click before btnE_Click exports them, while others go to btnExportExcel_Click.
    /// </summary>
    protected void btnExportExcel1_Click(object sender, EventArgs e)
    {
        try
        {
            this.hdnReportExcel.Value = "1";
            if (this.hdnIsGrouping.Value == "1")
            {
                btnView_Click(this, EventArgs.Empty);
                btnE_Click(sender, e);
            }
            else
            {
                btnExportExcel_Click(sender, e);
            }
        }
        catch (Exception e1)
        {
        }
        finally
        {
            // Runs even when the export throws, because the catch block is empty: it clears the
            // export flag, re-enables View and Clear, and calls the client script that hides the
            // progress display.
            this.hdnReportExcel.Value = "0";
            this.btnView.Enabled = true;
            this.btnClear.Enabled = true;

            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "HidProgress", "HidProgressAfterExport()", true);
        }
    }
}
