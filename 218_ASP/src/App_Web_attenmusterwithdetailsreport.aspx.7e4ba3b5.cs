/*
 * Saves edited daily attendance rows from the attendance muster report grid, including an optional
 * body temperature. For each checked row, the save handler finds the row's controls, runs several
 * validations, copies the values into one shared DailyAttenInfo object and calls
 * SaveDailyAtten(false). The first failed check or save error stops the loop, so rows saved
 * earlier in that pass stay saved and later rows are not handled. When a save succeeds, the
 * handler calls the View button's handler and then shows a success message; when no row was
 * checked, it shows an information message instead.
 */
using Microsoft.VisualBasic;

using System;


using System.Collections.Generic;



using System.Linq;


using System.Text.RegularExpressions;

using System.Web;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;

using SpineAttendance;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    /// <summary>
    /// For Device/Body temperature Capture
    /// </summary>
    protected void btnAttenMusterPlusSave_Click(object sender, EventArgs e)
    {
        // Any exception raised while reading, converting or saving a row goes to the catch at the
        // end. Rows already saved before the exception remain saved.
        try
        {
            // Control references for the current grid row. They are declared once, outside the
            // loop, and refilled from each checked row through FindControl.
            CheckBox chkChild = null;
            DropDownList ddlgvShiftId = null;
            DropDownList ddlgvUDAType1 = null;
            DropDownList ddlgvUDAType2 = null;
            Label lblgvsrno = null;
            Label lblgvemp_code = null;
            Label lblgvDt = null;
            Label lblgvDay = null;
            Label lblgvemp_t_code = null;
            Label lblgvemp_name = null;
            Label lblgvDAType1 = null;
            Label lblgvDAType2 = null;
            Label lblgvVehicleID = null;
            Label lblgvgr_code = null;
            Label lblgvbr_code = null;
            Label lblgvdept = null;
            Label lblgvUploadId = null;
            Label lblgvIsTransferred = null;
            Label lblgvLM_ABS = null;
            Label lblgvmnth_year = null;
            Label lblgvBusRouteId = null;
            Label lblgvDayLock = null;
            Label lblgvRemarks = null;
            Label lblgvInTimeApprov = null;
            Label lblgvOutTimeApprov = null;
            Label lblgvInOTApprov = null;
            Label lblgvOutOTApprov = null;
            TextBox txtgvInTime = null;
            TextBox txtgvOutTime = null;
            TextBox txtgvPortion = null;
            TextBox txtgvShiftInTime = null;
            TextBox txtgvShiftOutTime = null;
            TextBox txtgvTotHrs = null;
            TextBox txtgvLateHrs = null;
            TextBox txtgvEarlyHrs = null;
            TextBox txtgvExtraHrs = null;
            TextBox txtgvOtHrs = null;
            TextBox txtgvLateMark = null;
            TextBox txtgvCardPunch = null;
            TextBox txtgvnOtHrs = null;
            TextBox txtgvEffectiveHrs = null;
            TextBox txtgvActOtHrs = null;
            TextBox txtgvEffectiveHrsOT = null;
            TextBox txtgvEffectiveHrsShift = null;
            TextBox txtgvCompMinHrs = null;
            TextBox txtgvLatemarkIn = null;
            TextBox txtgvLatemarkOut = null;
            TextBox txtgvCo_plus_credit = null;
            TextBox txtgvInLateMark = null;
            TextBox txtgvOutLateMark = null;
            TextBox txtgvAF1 = null;
            TextBox txtgvAF2 = null;
            TextBox txtgvAF3 = null;
            TextBox txtgvAF4 = null;
            TextBox txtgvAF5 = null;
            TextBox txtgvAF6 = null;
            TextBox txtgvAF7 = null;
            TextBox txtgvAF8 = null;
            TextBox txtgvAF9 = null;
            TextBox txtgvAF10 = null;
            TextBox txtgvAT1 = null;
            TextBox txtgvAT2 = null;
            TextBox txtgvAT3 = null;
            TextBox txtgvAT4 = null;
            TextBox txtgvAT5 = null;
            TextBox txtgvAT6 = null;
            TextBox txtgvAT7 = null;
            TextBox txtgvAT8 = null;
            TextBox txtgvAT9 = null;
            TextBox txtgvAT10 = null;
            TextBox txtgvBodyTemp = null;
            // iLoop indexes grid rows, iGVRows is the row count read once before the loop starts,
            // and isSaved records whether any row was checked.
            Int32 iLoop = 0;
            Int32 iGVRows = 0;
            bool isSaved = false;
            iGVRows = GridView1.Rows.Count;
            // These lists are created once for the whole click and are never cleared. Each checked
            // row adds its controls to them, so ValidateData on the third checked row receives the
            // controls of all three checked rows, not only the current one.
            List<TextBox> lstTxtControls = new List<TextBox>();
            List<TextBox> lstTimeControlsInTime = new List<TextBox>();
            List<DropDownList> lstDDLControls = new List<DropDownList>();
            // A single DailyAttenInfo instance is reused for every saved row. Each row overwrites
            // its properties before SaveDailyAtten is called. The provider comes from the session,
            // and Convert.ToString turns a missing session entry into an empty string.
            DailyAttenInfo objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            // Walks every grid row in order, from index 0 to Count - 1. An empty grid skips the
            // loop, and the handler then reports that no record was selected.
            for (iLoop = 0; iLoop <= (iGVRows - 1); iLoop++)
            {
                // Clears every control reference at the start of each row, so nothing from the
                // previous row is left in these variables before the checkbox decides whether this
                // row is read.
                chkChild = null;
                ddlgvShiftId = null;
                ddlgvUDAType1 = null;
                ddlgvUDAType2 = null;
                lblgvsrno = null;
                lblgvemp_code = null;
                lblgvDt = null;
                lblgvDay = null;
                lblgvemp_t_code = null;
                lblgvemp_name = null;
                lblgvDAType1 = null;
                lblgvDAType2 = null;
                lblgvVehicleID = null;
                lblgvgr_code = null;
                lblgvbr_code = null;
                lblgvdept = null;
                lblgvUploadId = null;
                lblgvIsTransferred = null;
                lblgvLM_ABS = null;
                lblgvmnth_year = null;
                lblgvBusRouteId = null;
                lblgvDayLock = null;
                lblgvRemarks = null;
                lblgvInTimeApprov = null;
                lblgvOutTimeApprov = null;
                lblgvInOTApprov = null;
                lblgvOutOTApprov = null;
                txtgvInTime = null;
                txtgvOutTime = null;
                txtgvPortion = null;
                txtgvShiftInTime = null;
                txtgvShiftOutTime = null;
                txtgvTotHrs = null;
                txtgvLateHrs = null;
                txtgvEarlyHrs = null;
                txtgvExtraHrs = null;
                txtgvOtHrs = null;
                txtgvLateMark = null;
                txtgvCardPunch = null;
                txtgvnOtHrs = null;
                txtgvEffectiveHrs = null;
                txtgvActOtHrs = null;
                txtgvEffectiveHrsOT = null;
                txtgvEffectiveHrsShift = null;
                txtgvCompMinHrs = null;
                txtgvLatemarkIn = null;
                txtgvLatemarkOut = null;
                txtgvCo_plus_credit = null;
                txtgvInLateMark = null;
                txtgvOutLateMark = null;
                txtgvAF1 = null;
                txtgvAF2 = null;
                txtgvAF3 = null;
                txtgvAF4 = null;
                txtgvAF5 = null;
                txtgvAF6 = null;
                txtgvAF7 = null;
                txtgvAF8 = null;
                txtgvAF9 = null;
                txtgvAF10 = null;
                txtgvAT1 = null;
                txtgvAT2 = null;
                txtgvAT3 = null;
                txtgvAT4 = null;
                txtgvAT5 = null;
                txtgvAT6 = null;
                txtgvAT7 = null;
                txtgvAT8 = null;
                txtgvAT9 = null;
                txtgvAT10 = null;
                txtgvBodyTemp = null;
                // Only rows whose chkChild box is ticked are validated and saved. The cast assumes
                // every row template contains this checkbox.
                chkChild = (CheckBox)GridView1.Rows[iLoop].FindControl("chkChild");
                if (chkChild.Checked)
                {
                    // The flag and isSaved are set before any validation runs. They stay true even
                    // when this row then fails a check and the loop stops.
                    isCalfromSavebtn = true;
                    isSaved = true;
                    // Looks up each editable and display control by its template ID. The casts
                    // assume each ID exists in the row, except for the AT, AF and body temperature
                    // boxes, which are null-checked where their values are read.
                    ddlgvShiftId = (DropDownList)GridView1.Rows[iLoop].FindControl("ddlgvShiftId");
                    ddlgvUDAType1 = (DropDownList)GridView1.Rows[iLoop].FindControl("ddlgvUDAType1");
                    ddlgvUDAType2 = (DropDownList)GridView1.Rows[iLoop].FindControl("ddlgvUDAType2");
                    lblgvsrno = (Label)GridView1.Rows[iLoop].FindControl("lblgvsrno");
                    lblgvemp_code = (Label)GridView1.Rows[iLoop].FindControl("lblgvemp_code");
                    lblgvDt = (Label)GridView1.Rows[iLoop].FindControl("lblgvDt");
                    lblgvDay = (Label)GridView1.Rows[iLoop].FindControl("lblgvDay");
                    lblgvemp_t_code = (Label)GridView1.Rows[iLoop].FindControl("lblgvemp_t_code");
                    lblgvemp_name = (Label)GridView1.Rows[iLoop].FindControl("lblgvemp_name");
                    lblgvDAType1 = (Label)GridView1.Rows[iLoop].FindControl("lblgvDAType1");
                    lblgvDAType2 = (Label)GridView1.Rows[iLoop].FindControl("lblgvDAType2");
                    lblgvVehicleID = (Label)GridView1.Rows[iLoop].FindControl("lblgvVehicleID");
                    lblgvgr_code = (Label)GridView1.Rows[iLoop].FindControl("lblgvgr_code");
                    lblgvbr_code = (Label)GridView1.Rows[iLoop].FindControl("lblgvbr_code");
                    lblgvdept = (Label)GridView1.Rows[iLoop].FindControl("lblgvdept");
                    lblgvUploadId = (Label)GridView1.Rows[iLoop].FindControl("lblgvUploadId");
                    lblgvIsTransferred = (Label)GridView1.Rows[iLoop].FindControl("lblgvIsTransferred");
                    lblgvLM_ABS = (Label)GridView1.Rows[iLoop].FindControl("lblgvLM_ABS");
                    lblgvmnth_year = (Label)GridView1.Rows[iLoop].FindControl("lblgvmnth_year");
                    lblgvBusRouteId = (Label)GridView1.Rows[iLoop].FindControl("lblgvBusRouteId");
                    lblgvDayLock = (Label)GridView1.Rows[iLoop].FindControl("lblgvDayLock");
                    lblgvRemarks = (Label)GridView1.Rows[iLoop].FindControl("lblgvRemarks");
                    lblgvInTimeApprov = (Label)GridView1.Rows[iLoop].FindControl("lblgvInTimeApprov");
                    lblgvOutTimeApprov = (Label)GridView1.Rows[iLoop].FindControl("lblgvOutTimeApprov");
                    lblgvInOTApprov = (Label)GridView1.Rows[iLoop].FindControl("lblgvInOTApprov");
                    lblgvOutOTApprov = (Label)GridView1.Rows[iLoop].FindControl("lblgvOutOTApprov");
                    txtgvInTime = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvInTime");
                    txtgvOutTime = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvOutTime");
                    txtgvPortion = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvPortion");
                    txtgvShiftInTime = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvShiftInTime");
                    txtgvShiftOutTime = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvShiftOutTime");
                    txtgvTotHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvTotHrs");
                    txtgvLateHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvLateHrs");
                    txtgvEarlyHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvEarlyHrs");
                    txtgvExtraHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvExtraHrs");
                    txtgvOtHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvOtHrs");
                    txtgvLateMark = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvLateMark");
                    txtgvCardPunch = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvCardPunch");
                    txtgvnOtHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvnOtHrs");
                    txtgvEffectiveHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvEffectiveHrs");
                    txtgvActOtHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvActOtHrs");
                    txtgvEffectiveHrsOT = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvEffectiveHrsOT");
                    txtgvEffectiveHrsShift = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvEffectiveHrsShift");
                    txtgvCompMinHrs = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvCompMinHrs");
                    txtgvLatemarkIn = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvLatemarkIn");
                    txtgvLatemarkOut = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvLatemarkOut");
                    txtgvCo_plus_credit = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvCo_plus_credit");
                    txtgvInLateMark = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvInLateMark");
                    txtgvOutLateMark = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvOutLateMark");
                    txtgvAF1 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF1");
                    txtgvAF2 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF2");
                    txtgvAF3 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF3");
                    txtgvAF4 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF4");
                    txtgvAF5 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF5");
                    txtgvAF6 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF6");
                    txtgvAF7 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF7");
                    txtgvAF8 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF8");
                    txtgvAF9 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF9");
                    txtgvAF10 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAF10");
                    txtgvAT1 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT1");
                    txtgvAT2 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT2");
                    txtgvAT3 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT3");
                    txtgvAT4 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT4");
                    txtgvAT5 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT5");
                    txtgvAT6 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT6");
                    txtgvAT7 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT7");
                    txtgvAT8 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT8");
                    txtgvAT9 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT9");
                    txtgvAT10 = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvAT10");
                    txtgvBodyTemp = (TextBox)GridView1.Rows[iLoop].FindControl("txtgvBodyTemp");
                    // Only the shift and the two type drop-downs, plus the numeric hour and mark
                    // boxes, go to ValidateData. In, out and shift times and the AT, AF and
                    // temperature boxes are not added here; in and out times are checked later by
                    // ValidateDate.
                    lstDDLControls.Add(ddlgvShiftId);
                    lstDDLControls.Add(ddlgvUDAType1);
                    lstDDLControls.Add(ddlgvUDAType2);
                    lstTxtControls.Add(txtgvPortion);
                    lstTxtControls.Add(txtgvTotHrs);
                    lstTxtControls.Add(txtgvLateHrs);
                    lstTxtControls.Add(txtgvEarlyHrs);
                    lstTxtControls.Add(txtgvExtraHrs);
                    lstTxtControls.Add(txtgvOtHrs);
                    lstTxtControls.Add(txtgvLateMark);
                    lstTxtControls.Add(txtgvCardPunch);
                    lstTxtControls.Add(txtgvnOtHrs);
                    lstTxtControls.Add(txtgvCo_plus_credit);
                    lstTxtControls.Add(txtgvActOtHrs);
                    lstTxtControls.Add(txtgvEffectiveHrs);
                    lstTxtControls.Add(txtgvEffectiveHrsOT);
                    lstTxtControls.Add(txtgvEffectiveHrsShift);
                    lstTxtControls.Add(txtgvCompMinHrs);
                    lstTxtControls.Add(txtgvLatemarkIn);
                    lstTxtControls.Add(txtgvLatemarkOut);
                    lstTxtControls.Add(txtgvInLateMark);
                    lstTxtControls.Add(txtgvOutLateMark);
                    // Removes the gvInvalidData class from the in and out time boxes before they
                    // are checked again, so an earlier invalid-data highlight does not carry over
                    // into this attempt.
                    txtgvInTime.CssClass = txtgvInTime.CssClass.Replace("gvInvalidData", " ");
                    txtgvOutTime.CssClass = txtgvOutTime.CssClass.Replace("gvInvalidData", " ");
                    // The generic message appears only when lblErrMsgRptView is still blank, so
                    // text already in that label is not followed by a second message. break ends
                    // the whole loop, not just this row.
                    if (!ValidateData(lstTxtControls, lstDDLControls))
                    {
                        if (lblErrMsgRptView.Text.Trim() == string.Empty)
                        {
                            Message.ShowError_UP(this, "* Invalid data", "Error");
                        }
                        break;
                    }
                    // Conversion.Val parses the leading number and gives 0 for blank or
                    // non-numeric text. Only exactly 1 or 0.5 passes: "1" and "0.50" are accepted,
                    // while "0.75", "2" or an empty box (0) are rejected and stop the loop.
                    if (Conversion.Val(txtgvPortion.Text) != 1 && Conversion.Val(txtgvPortion.Text) != 0.50)
                    {
                        Message.ShowError_UP(this, "* Portion value should be 1 or 0.50", "Error");
                        break;
                    }
                    // Checks the two selected types against the portion. No message is raised here
                    // on failure; the loop just stops.
                    if (!ValidateUDAType(ddlgvUDAType1, ddlgvUDAType2, txtgvPortion))
                    {
                        break;
                    }
                    // Checks the in and out time boxes. On failure, the same blank-label rule as
                    // above decides whether the generic message is shown.
                    if (!ValidateDate(txtgvInTime, txtgvOutTime))
                    {
                        if (lblErrMsgRptView.Text.Trim() == string.Empty)
                        {
                            Message.ShowError_UP(this, "* Invalid data", "Error");
                        }
                        break;
                    }
                    //  Temp Validation
                    if (Convert.ToString(hdnCaptureTemp.Value ?? "") == "Y")
                    {
                        // These checks run only when hdnCaptureTemp is "Y". An empty temperature
                        // skips the pattern test. Non-empty text must match the AllowDecValue
                        // regex, and the message gives 100.00 as a sample.
                        if (txtgvBodyTemp.Text.Trim() != "" && (AllowDecValue.IsMatch(txtgvBodyTemp.Text.Trim()) == false))
                        {
                            Message.ShowError_UP(this, lblgvemp_name.Text + "-" + lblgvemp_t_code.Text + " Body Temperature should be Decimal/Number only (e.g 100.00).", "Error");
                            break;
                        }
                        // The parsed temperature is rounded to a whole number before this
                        // comparison, so only values that round below zero are rejected. For
                        // example, -3.2 becomes -3 and fails.
                        if (Convert.ToInt32(Conversion.Val(txtgvBodyTemp.Text.Trim())) < 0)
                        {
                            Message.ShowError_UP(this, lblgvemp_name.Text + "-" + lblgvemp_t_code.Text + " Body Temperature can not be negative.", "Error");
                            break;
                        }
                        // The upper limit applies only when hdnCaptureMaxTemp parses to more than
                        // zero; blank or zero means no limit. With a limit of 100, an entry of
                        // 101.5 is rejected and 100 passes.
                        if (Convert.ToDecimal(Conversion.Val(hdnCaptureMaxTemp.Value ?? "")) > 0 && Convert.ToDecimal(Conversion.Val(txtgvBodyTemp.Text.Trim())) > Convert.ToDecimal(Conversion.Val(hdnCaptureMaxTemp.Value ?? "")))
                        {
                            Message.ShowError_UP(this, lblgvemp_name.Text + "-" + lblgvemp_t_code.Text + " Body Temperature can not be greater than " + hdnCaptureMaxTemp.Value + ".", "Error");
                            break;
                        }
                    }
                    // Empty selections and blank time boxes become null instead of failing
                    // conversion. Non-blank times are parsed with Convert.ToDateTime, so they must
                    // be in a date format the current culture accepts.
                    objDailyAttenInfo.ShiftId = ddlgvShiftId.SelectedValue.Trim() == string.Empty ? (Nullable<int>)null : Convert.ToInt32(ddlgvShiftId.SelectedValue);
                    objDailyAttenInfo.ShiftInTime = txtgvShiftInTime.Text.Trim() == string.Empty ? (Nullable<DateTime>)null : Convert.ToDateTime(txtgvShiftInTime.Text);
                    objDailyAttenInfo.ShiftOutTime = txtgvShiftOutTime.Text.Trim() == string.Empty ? (Nullable<DateTime>)null : Convert.ToDateTime(txtgvShiftOutTime.Text);
                    objDailyAttenInfo.InTime = txtgvInTime.Text.Trim() == string.Empty ? (Nullable<DateTime>)null : Convert.ToDateTime(txtgvInTime.Text);
                    objDailyAttenInfo.OutTime = txtgvOutTime.Text.Trim() == string.Empty ? (Nullable<DateTime>)null : Convert.ToDateTime(txtgvOutTime.Text);
                    // Every hour field goes through Conversion.Val and then decimal. Blank or
                    // non-numeric text saves as 0, and a value like "7.5h" saves as 7.5.
                    objDailyAttenInfo.TotHrs = Convert.ToDecimal(Conversion.Val(txtgvTotHrs.Text));
                    objDailyAttenInfo.LateHrs = Convert.ToDecimal(Conversion.Val(txtgvLateHrs.Text));
                    objDailyAttenInfo.EarlyHrs = Convert.ToDecimal(Conversion.Val(txtgvEarlyHrs.Text));
                    objDailyAttenInfo.ExtraHrs = Convert.ToDecimal(Conversion.Val(txtgvExtraHrs.Text));
                    objDailyAttenInfo.OtHrs = Convert.ToDecimal(Conversion.Val(txtgvOtHrs.Text));
                    // When the selected value contains "$$", only the text before the first '$' is
                    // kept. A value of "AB$$X" splits into "AB", "", "X" and stores "AB". Values
                    // without "$$" are stored unchanged.
                    if (ddlgvUDAType1.SelectedValue.Contains("$$"))
                    {
                        string[] dAType1 = ddlgvUDAType1.SelectedValue.Split('$');
                        objDailyAttenInfo.DAType1 = dAType1[0];
                    }
                    else
                    {
                        objDailyAttenInfo.DAType1 = ddlgvUDAType1.SelectedValue;
                    }
                    // Portion has already been limited to 1 or 0.5 by the check above.
                    objDailyAttenInfo.Portion = Convert.ToDecimal(Conversion.Val(txtgvPortion.Text));
                    if (ddlgvUDAType2.SelectedValue.Contains("$$"))
                    {
                        string[] dAType2 = ddlgvUDAType2.SelectedValue.Split('$');
                        objDailyAttenInfo.DAType2 = dAType2[0];
                    }
                    else
                    {
                        objDailyAttenInfo.DAType2 = ddlgvUDAType2.SelectedValue;
                    }
                    // Unlike the nearby nullable fields, this value has no blank check. An empty
                    // or non-numeric vehicle label throws, and the outer catch handles it.
                    objDailyAttenInfo.VehicleID = Convert.ToInt32(lblgvVehicleID.Text);
                    objDailyAttenInfo.LateMark = Convert.ToDecimal(Conversion.Val(txtgvLateMark.Text));
                    // Blank group, branch and department labels are stored as null rather than as
                    // empty strings.
                    objDailyAttenInfo.gr_code = lblgvgr_code.Text.Trim() == string.Empty ? null : lblgvgr_code.Text;
                    objDailyAttenInfo.br_code = lblgvbr_code.Text.Trim() == string.Empty ? null : lblgvbr_code.Text;
                    objDailyAttenInfo.dept = lblgvdept.Text.Trim() == string.Empty ? null : lblgvdept.Text;
                    objDailyAttenInfo.CardPunch = Convert.ToDecimal(Conversion.Val(txtgvCardPunch.Text));
                    // Each approval label keeps only its first character, so "Yes" is stored as
                    // "Y". A blank label is stored as an empty string.
                    objDailyAttenInfo.InTimeApprov = lblgvInTimeApprov.Text.Trim() != string.Empty ? lblgvInTimeApprov.Text.Substring(0, 1) : "";
                    objDailyAttenInfo.OutTimeApprov = lblgvOutTimeApprov.Text.Trim() != string.Empty ? lblgvOutTimeApprov.Text.Substring(0, 1) : "";
                    objDailyAttenInfo.InOTApprov = lblgvInOTApprov.Text.Trim() != string.Empty ? lblgvInOTApprov.Text.Substring(0, 1) : "";
                    objDailyAttenInfo.OutOTApprov = lblgvOutOTApprov.Text.Trim() != string.Empty ? lblgvOutOTApprov.Text.Substring(0, 1) : "";
                    objDailyAttenInfo.nOtHrs = Convert.ToDecimal(Conversion.Val(txtgvnOtHrs.Text));
                    // Upload, month-year and bus route identifiers become null when their labels
                    // are blank; otherwise they must parse as integers.
                    objDailyAttenInfo.UploadId = lblgvUploadId.Text.Trim() == string.Empty ? (Nullable<int>)null : Convert.ToInt32(lblgvUploadId.Text);
                    // DAType1 and DAType2 above hold the selected values, while these two hold the
                    // display text of the selected items. Both forms are sent with the record.
                    objDailyAttenInfo.UDAType1 = ddlgvUDAType1.SelectedItem.Text;
                    objDailyAttenInfo.UDAType2 = ddlgvUDAType2.SelectedItem.Text;
                    // IsTransferred is converted with no blank check, so this label must hold an
                    // integer.
                    objDailyAttenInfo.IsTransferred = Convert.ToInt32(lblgvIsTransferred.Text);
                    objDailyAttenInfo.Co_plus_credit = Convert.ToDecimal(Conversion.Val(txtgvCo_plus_credit.Text));
                    // LM_ABS is read from a label rather than a text box, but it is parsed the
                    // same lenient way, so blank becomes 0.
                    objDailyAttenInfo.LM_ABS = Convert.ToDecimal(Conversion.Val(lblgvLM_ABS.Text));
                    objDailyAttenInfo.ActOTHrs = Convert.ToDecimal(Conversion.Val(txtgvActOtHrs.Text));
                    objDailyAttenInfo.EffectiveHrs = Convert.ToDecimal(Conversion.Val(txtgvEffectiveHrs.Text));
                    objDailyAttenInfo.mnth_year = lblgvmnth_year.Text.Trim() == string.Empty ? (Nullable<int>)null : Convert.ToInt32(lblgvmnth_year.Text);
                    objDailyAttenInfo.BusRouteId = lblgvBusRouteId.Text.Trim() == string.Empty ? (Nullable<int>)null : Convert.ToInt32(lblgvBusRouteId.Text);
                    objDailyAttenInfo.EffectiveHrsOT = Convert.ToDecimal(Conversion.Val(txtgvEffectiveHrsOT.Text));
                    objDailyAttenInfo.EffectiveHrsShift = Convert.ToDecimal(Conversion.Val(txtgvEffectiveHrsShift.Text));
                    objDailyAttenInfo.CompMinHrs = Convert.ToDecimal(Conversion.Val(txtgvCompMinHrs.Text));
                    objDailyAttenInfo.LatemarkIn = Convert.ToDecimal(Conversion.Val(txtgvLatemarkIn.Text));
                    objDailyAttenInfo.LatemarkOut = Convert.ToDecimal(Conversion.Val(txtgvLatemarkOut.Text));
                    // Unlike LatemarkIn and LatemarkOut, which default to 0, these in and out late
                    // marks stay null when their boxes are blank.
                    objDailyAttenInfo.InLateMark = txtgvInLateMark.Text.Trim() == string.Empty ? (Nullable<decimal>)null : Convert.ToDecimal(Conversion.Val(txtgvInLateMark.Text));
                    objDailyAttenInfo.OutLateMark = txtgvOutLateMark.Text.Trim() == string.Empty ? (Nullable<decimal>)null : Convert.ToDecimal(Conversion.Val(txtgvOutLateMark.Text));
                    // Employee code and date identify which attendance day is written. A bad value
                    // in either label throws and goes to the catch.
                    objDailyAttenInfo.emp_code = Convert.ToInt32(lblgvemp_code.Text);
                    objDailyAttenInfo.Dt = Convert.ToDateTime(lblgvDt.Text);
                    // Every row saved from here gets this fixed remark and a DayLock of 1,
                    // whatever the grid showed for those columns.
                    objDailyAttenInfo.Remarks = "FROM WEB HR";
                    objDailyAttenInfo.DayLock = 1;
                    // Records the current employee as the editor and stamps the modification time
                    // for each row as it is saved.
                    objDailyAttenInfo.Emp_code_HR = General.GetCurrentEmp();
                    objDailyAttenInfo.ModDate = General.getDateTimeNow();
                    objDailyAttenInfo.SaveFromAttenMusterPlus = true;
                    // The AT and AF boxes may be missing from the row template. A null control is
                    // treated as "0", so the field saves as 0 instead of throwing.
                    objDailyAttenInfo.AT1 = Convert.ToDecimal(Conversion.Val(txtgvAT1 == null ? "0" : txtgvAT1.Text));
                    objDailyAttenInfo.AT2 = Convert.ToDecimal(Conversion.Val(txtgvAT2 == null ? "0" : txtgvAT2.Text));
                    objDailyAttenInfo.AT3 = Convert.ToDecimal(Conversion.Val(txtgvAT3 == null ? "0" : txtgvAT3.Text));
                    objDailyAttenInfo.AT4 = Convert.ToDecimal(Conversion.Val(txtgvAT4 == null ? "0" : txtgvAT4.Text));
                    objDailyAttenInfo.AT5 = Convert.ToDecimal(Conversion.Val(txtgvAT5 == null ? "0" : txtgvAT5.Text));
                    objDailyAttenInfo.AT6 = Convert.ToDecimal(Conversion.Val(txtgvAT6 == null ? "0" : txtgvAT6.Text));
                    objDailyAttenInfo.AT7 = Convert.ToDecimal(Conversion.Val(txtgvAT7 == null ? "0" : txtgvAT7.Text));
                    objDailyAttenInfo.AT8 = Convert.ToDecimal(Conversion.Val(txtgvAT8 == null ? "0" : txtgvAT8.Text));
                    objDailyAttenInfo.AT9 = Convert.ToDecimal(Conversion.Val(txtgvAT9 == null ? "0" : txtgvAT9.Text));
                    objDailyAttenInfo.AT10 = Convert.ToDecimal(Conversion.Val(txtgvAT10 == null ? "0" : txtgvAT10.Text));
                    objDailyAttenInfo.AF1 = Convert.ToDecimal(Conversion.Val(txtgvAF1 == null ? "0" : txtgvAF1.Text));
                    objDailyAttenInfo.AF2 = Convert.ToDecimal(Conversion.Val(txtgvAF2 == null ? "0" : txtgvAF2.Text));
                    objDailyAttenInfo.AF3 = Convert.ToDecimal(Conversion.Val(txtgvAF3 == null ? "0" : txtgvAF3.Text));
                    objDailyAttenInfo.AF4 = Convert.ToDecimal(Conversion.Val(txtgvAF4 == null ? "0" : txtgvAF4.Text));
                    objDailyAttenInfo.AF5 = Convert.ToDecimal(Conversion.Val(txtgvAF5 == null ? "0" : txtgvAF5.Text));
                    objDailyAttenInfo.AF6 = Convert.ToDecimal(Conversion.Val(txtgvAF6 == null ? "0" : txtgvAF6.Text));
                    objDailyAttenInfo.AF7 = Convert.ToDecimal(Conversion.Val(txtgvAF7 == null ? "0" : txtgvAF7.Text));
                    objDailyAttenInfo.AF8 = Convert.ToDecimal(Conversion.Val(txtgvAF8 == null ? "0" : txtgvAF8.Text));
                    objDailyAttenInfo.AF9 = Convert.ToDecimal(Conversion.Val(txtgvAF9 == null ? "0" : txtgvAF9.Text));
                    objDailyAttenInfo.AF10 = Convert.ToDecimal(Conversion.Val(txtgvAF10 == null ? "0" : txtgvAF10.Text));
                    // SaveBodyTemp is true only when capture is switched on. BodyTemp is still
                    // computed on every save and rounded to two decimals, so 98.456 becomes 98.46,
                    // and a missing box gives 0.
                    objDailyAttenInfo.SaveBodyTemp = (Convert.ToString(hdnCaptureTemp.Value ?? "") == "Y" ? true : false);
                    objDailyAttenInfo.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(txtgvBodyTemp == null ? "0" : txtgvBodyTemp.Text)), 2);
                    // Saves this row right away, before the next row is read. Its outcome is read
                    // afterward from errorMsg rather than from a return value.
                    objDailyAttenInfo.SaveDailyAtten(false);

                    // A non-empty errorMsg stops the loop with a general failure message. Rows
                    // saved earlier in this click are not undone.
                    if (objDailyAttenInfo.errorMsg.Trim() != string.Empty)
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        break;
                    }
                }
            }
            // isSaved stays false only when no row was checked at all.
            if (!isSaved)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                // Success handling runs only when lblErrMsgRptView is blank. It calls the View
                // button's click handler directly with null sender and arguments, then shows the
                // success message.
                if (lblErrMsgRptView.Text.Trim() == string.Empty)
                {
                    btnView_Click(null, null);
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                }
            }
        }
        catch (Exception ex)
        {
            // Sends any exception from the handler, such as a failed integer or date conversion,
            // to the page's error handling.
            ReturnToErrorPage(ex);
        }
    }
}
