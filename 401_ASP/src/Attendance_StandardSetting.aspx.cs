/*
 * Validates the attendance standard settings form when Save is clicked, then stores it as seven
 * named sections. Checks run in a fixed order, and the first one that fails shows a message and
 * returns, so nothing is saved. Once every check passes, each section's table is built and handed
 * to SaveUserSetup in turn. A full success logs each section's table from ViewState and reloads
 * the settings. Any exception is stored in a shared global field and the user is sent to the error
 * page.
 */
#region NameSpaces
using System;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Data;
using Microsoft.VisualBasic;
using Spinc = SpineCommon;
#endregion

/// <summary>
/// Attendance Standard Setting
/// </summary>
public partial class AttenStdSett : System.Web.UI.Page
{
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // This is set before any check, so every outcome, including the early returns, renders
            // without restoring the scroll position.
            MaintainScrollPositionOnPostBack = false;

            // The approve/reject option in the email depends on the email option itself; approve
            // checked with email unchecked is refused.
            if(chkEmailToHODSwipe.Checked==false && chkEmailApprove.Checked==true)
            {
                Message.ShowError_UP(this,"Send Email to " + General.HODCaption + "  while making swipe request has to be checked<br />if Include Approve/Reject application option in email for " + General.HODCaption + " option is checked.","Error");
                return;
            }

            // At least one of the three request types must stay enabled.
            if ((chkShowTypeSwipe.Checked == false) && (chkShowTypeRegularization.Checked == false) && chkShowTypeOD.Checked == false)
            {
                Message.ShowError_UP(this, "Please select atleast one type (i.e Swipe or Regularization or OD)", "Error");
                return;
            }

            // If either hour dropdown has a value, the two must differ: for example, both set to
            // "2" is rejected. The else branch runs only when both dropdowns are blank.
            if (drpOTtoCO_COPlusHours.SelectedValue != "" || drpOTtoCO_OTHours.SelectedValue != "")
            {
                if (drpOTtoCO_COPlusHours.SelectedValue == drpOTtoCO_OTHours.SelectedValue)
                {
                    Message.ShowError_UP(this, "Save OT Hours and CO+ Hours value can not be same", "Error");
                    return;
                }
            }
            else if(chkOTtoCOPlusApproval.Checked==true)
            {
                if (drpOTtoCO_COPlusHours.SelectedValue == "" || drpOTtoCO_OTHours.SelectedValue == "" || drpOTtoCO_LeaveType.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "Save OT Hours and CO+ Hours and Leave Type for CO+ Accumulation can not be blank.", "Error");
                    return;
                }

                // Conversion.Val reads only the leading number, so "-3" gives -3 and is refused,
                // while "abc" gives 0 and passes.
                if (txtOTtoCOPastDays.Text.Trim() != "" && Conversion.Val(txtOTtoCOPastDays.Text.Trim()) < 0)
                {
                    Message.ShowError_UP(this, "Do not allow OT Application older than N Days can not be less than 0", "Error");
                    return;
                }

                if (txtCOPastDays.Text.Trim() != "" && Conversion.Val(txtCOPastDays.Text.Trim()) < 0)
                {
                    Message.ShowError_UP(this, "Do not allow CO Hrs. Application older than N Days can not be less than 0", "Error");
                    return;
                }
            }

            // With the OT hour restriction on, a blank quarter box is set to "0" so the section
            // built later gets a number for each quarter.
            if (chkrestictOTHrs.Checked)
            {
                if (txtQutr1inhrs.Text == "")
                {
                    txtQutr1inhrs.Text = "0";
                }

                if (txtQutr2inhrs.Text == "")
                {
                    txtQutr2inhrs.Text = "0";
                }

                if (txtQutr3inhrs.Text == "")
                {
                    txtQutr3inhrs.Text = "0";
                }

                if (txtQutr4inhrs.Text == "")
                {
                    txtQutr4inhrs.Text = "0";
                }
            }

            // These arrays are filled further down, when the allocate-shift time is split into
            // hours and minutes.
            string[] strText = null;
            string[] strSeperator = null;

            if (txtMaxNoOfShiftChangeReq.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Maximum No. of Shift Change Request allowed in a Month for the Employee can not be blank", "Error");
                return;
            }

            // The pattern matches any character other than a digit, so signs, decimal points and
            // inner spaces are all refused.
            if (Regex.IsMatch(txtMaxNoOfShiftChangeReq.Text, @"[^0-9]"))
            {
                Message.ShowError_UP(this, "* Please enter numbers only in Maximum No. of Shift Change Request allowed in a Month for the Employee ", "Error");
                return;
            }

            // Allowed range is 0 to 40: "41" is refused. A digit string too long for Int32 makes
            // Convert.ToInt32 throw, and the catch block then redirects.
            if(Convert.ToInt32(txtMaxNoOfShiftChangeReq.Text.Trim())>40)
            {
                Message.ShowError_UP(this, "* Maximum No. of Shift Change Request allowed in a Month for the Employee should not be greater than 40", "Error");
                return;
            }

            // Allows only letters, digits, hyphen, space and dot, with at least one character.
            Regex csAZaz = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9- .]+$");

            // The length limit comes from the page field cShowTotal.
            if ((txtNomenclatureOT.Text.Trim() != "") && (txtNomenclatureOT.Text.Trim().Length > cShowTotal))
            {
                Message.ShowError_UP(this, "* can not save " + txtNomenclatureOT.Text.Trim() + " too long", "Error");
                return;
            }

            if ((txtNomenclatureOT.Text.Trim() != "") && (!csAZaz.IsMatch(txtNomenclatureOT.Text.Trim())))
            {
                Message.ShowError_UP(this, "* Special characters are not allowed in Change nomenclature from OT to " + txtNomenclatureOT.Text.Trim(), "Error");
                return;
            }

            // Digits, optionally followed by one dot or comma and more digits: "100.00" and "98,6"
            // match, "100." and ".5" do not.
            Regex rgxDecimalNonNumber = new Regex(@"^\d+([\.\,]?\d+)?$");

            // A blank temperature is an error only when capture is enabled.
            if (txtCaptemp.Text.Trim() == "" && chkCaptureTemp.Checked==true)
            {
                Message.ShowError_UP(this, "* " + lblCapTemp.Text + " can not be blank", "Error");
                return;
            }

            if ((txtCaptemp.Text.Trim() != "") && (!rgxDecimalNonNumber.IsMatch(txtCaptemp.Text.Trim())))
            {
                Message.ShowError_UP(this, "Body Temperature should be Decimal/Number only (e.g 100.00).", "Error");
                return;
            }

            // Val of a blank box is 0, so a blank temperature with capture off passes both range
            // checks. The accepted range is 0 to 120.
            if (Convert.ToDecimal(Conversion.Val(txtCaptemp.Text)) < 0)
            {
                Message.ShowError_UP(this, "* " + lblCapTemp.Text + " can not be less than 0", "Error");
                return;
            }

            if (Convert.ToDecimal(Conversion.Val(txtCaptemp.Text)) > 120)
            {
                Message.ShowError_UP(this, "* " + lblCapTemp.Text + " can not be more than " + Convert.ToString(120), "Error");
                return;
            }
            
            // The swipe-category mode and the three explicit In/Out/Both modes exclude each other.
            // If category mode is on, none of the three may be checked. If it is off, at least one
            // of the three must be.
            if (chkShowInOutModeforSwipecategory.Checked == true)
            {
                if (chkSwipeModeIn.Checked == true || chkSwipeModeOut.Checked == true || chkSwipeModeBoth.Checked == true)
                {
                    Message.ShowWarning_UP(this, "Show following In/Out Mode while adding swipe request setup can not be opted as Show In/Out Mode based on Swipe Category setup is selected", "Warning");
                    return;
                }
            }
            else
            {
                if (chkSwipeModeIn.Checked == true||chkSwipeModeOut.Checked==true||chkSwipeModeBoth.Checked==true)
                {
                    if (chkShowInOutModeforSwipecategory.Checked == true)
                    {
                        Message.ShowWarning_UP(this, "Show following In/Out Mode while adding swipe request setup can not be opted as Show In/Out Mode based on Swipe Category setup is selected.", "Warning");
                        return;
                    }
                }
                else
                {
                    if (chkShowInOutModeforSwipecategory.Checked == false && chkSwipeModeIn.Checked == false && chkSwipeModeOut.Checked == false && chkSwipeModeBoth.Checked == false)
                    {
                        Message.ShowInfo_UP(this, "Please opt atleast one setup 'Show following In/Out Mode while adding swipe request' OR 'Show In/Out Mode based on Swipe Category' ", "Info");
                        return;
                    }
                }
            }

            if (ChkMyAttenDateRange.Checked == false)
            {
                // The Cookies indexer adds the cookie to the response if it is not there, and a
                // past expiry tells the browser to remove it.
                Response.Cookies["MyAttenDate"].Expires = DateTime.Now.AddDays(-1);
            }
            
            // The value is split on ":", for example "09:30" gives "09" and "30". The hour must be
            // 0 to 23, and the minute is read from the first two characters of the second part,
            // which must be 0 to 59. A text with no colon, or with more than one, is refused.
            if (txtAllocateShiftIfInTime.Text.Trim() != "")
            {
                strSeperator = new string[1] { ":" };
                strText = Convert.ToString(txtAllocateShiftIfInTime.Text.Trim()).Split(strSeperator, StringSplitOptions.None);

                if (strText.Length == 2)
                {
                    if (Convert.ToInt32(Conversion.Val(strText[0])) < 0 || Convert.ToInt32(Conversion.Val(strText[0])) > 23)
                    {
                        Message.ShowInfo_UP(this, "Allocate Shift only if In time is Greater or Equal to setup hour(s) should be between 0 to 23 ", "Info");
                        return;
                    }

                    if (Convert.ToInt32(Conversion.Val(strText[1].Substring(0, 2))) < 0 || Convert.ToInt32(Conversion.Val(strText[1].Substring(0, 2))) > 59)
                    {
                        Message.ShowInfo_UP(this, "Allocate Shift only if In time is Greater or Equal to setup minute(s) should be between 0 to 59 ", "Info");
                        return;
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "Allocate Shift only if In time is Greater or Equal to setup is invalid ", "Info");
                    return;
                }
            }

            if (txtAllocateSrchNxtIntime.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Consider Day(s) while fetching Max. Out Time can not be blank.", "Error");
                return;
            }

            // IsNumeric accepts decimals, so the following check refuses a "." separately. "1.5"
            // stops there, and "0" or "-2" stop at the check after it.
            if (Information.IsNumeric(txtAllocateSrchNxtIntime.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Only Numeric value allowed in Consider Day(s) while fetching Max. Out Time.", "Error");
                return;
            }

            if (txtAllocateSrchNxtIntime.Text.Trim().Contains(".") == true)
            {
                Message.ShowError_UP(this, "* Decimal Value is not allowed in Consider Day(s) while fetching Max. Out Time.", "Error");
                return;
            }

            if (Conversion.Val(txtAllocateSrchNxtIntime.Text.Trim()) <= 0)
            {
                Message.ShowError_UP(this, "* Consider Day(s) while fetching Max. Out Time can not be less than 1.", "Error");
                return;
            }

            // Both setup objects are created from the provider name in session and stored in page
            // fields.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objWebSetUp = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));

            // The && chain runs the saves in the order written and stops at the first one that
            // returns false. Sections saved before that point stay saved, but the error message is
            // shown and nothing is logged.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "AttenWebSetUp") &&
                objUserSetUp.SaveUserSetup(CreateWebTableDayWork(), "DayWork")
                && objUserSetUp.SaveUserSetup(CreateWebTableSwapping(), "Swapping")
                && objUserSetUp.SaveUserSetup(CreateWebTablePassWord(), "PassWord")
                && objUserSetUp.SaveUserSetup(CreateWebTableSingleSwipeLateMark(), "SingleSwipeLateMark")
                && objUserSetUp.SaveUserSetup(CreateWebTableCalcEffectiveTotHrs(), "CalcEffectiveTotHrs")
                && objUserSetUp.SaveUserSetup(CreateWebTableOT(), "OTSettings")
                )
            {
                lblMsg.ForeColor = System.Drawing.Color.FromName("#006699");
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

                // The recalculation schedule box is cleared after every successful save.
                txtRecalAttScheduleTime.Text = "";

                // The seven blocks each check one ViewState key and pass that DataTable to
                // saveSettingsLog. A key that was never set is skipped without error.
                if (ViewState["dtAttendance_StandardSetting"] != null)
                {
                    DataTable objDT = (DataTable)ViewState["dtAttendance_StandardSetting"];
                    saveSettingsLog(objDT);
                }

                if (ViewState["dtDayWork"] != null)
                {
                    DataTable objDT = (DataTable)ViewState["dtDayWork"];
                    saveSettingsLog(objDT);
                }

                if (ViewState["dtSwapping"] != null)
                {
                    DataTable objDT = (DataTable)ViewState["dtSwapping"];
                    saveSettingsLog(objDT);
                }

                if (ViewState["dtPassWord"] != null)
                {
                    DataTable objDT = (DataTable)ViewState["dtPassWord"];
                    saveSettingsLog(objDT);
                }

                if (ViewState["dtSingleSwipeLateMark"] != null)
                {
                    DataTable objDT = (DataTable)ViewState["dtSingleSwipeLateMark"];
                    saveSettingsLog(objDT);
                }

                if (ViewState["dtCalcEffectiveTotHrs"] != null)
                {
                    DataTable objDT = (DataTable)ViewState["dtCalcEffectiveTotHrs"];
                    saveSettingsLog(objDT);
                }

                if (ViewState["dtOT"] != null)
                {
                    DataTable objDT = (DataTable)ViewState["dtOT"];
                    saveSettingsLog(objDT);
                }

                // The settings are reloaded only after a full save and after the log writes.
                FillSettings();

            }
            else
            {
                // Any SaveUserSetup call returning false ends up here, and the label turns red.
                lblMsg.ForeColor = System.Drawing.Color.Red;
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }

        }
        catch (Exception ex)
        {
            // The exception is kept in the shared GlobalFunctions field before the redirect, so
            // the error page can read it.
            Spinc.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
