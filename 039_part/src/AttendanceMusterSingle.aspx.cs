/*
 * Loads one employee's daily attendance record for one date into editable controls, then writes
 * the edited values back. The employee comes from HdnEmp (reduced to an id) and the date from
 * txtDate. FillDetails loads a DailyAttenInfo, keeps it in Session["objDailyAttenInfo"], and fills
 * the time, day-type, portion, OT and AF controls. btnSave_Click takes that same session object,
 * overlays the edited values, runs ValidateSave and calls SaveDailyAtten. IsNegativeLeaveBalance
 * both fills the leave-balance labels and blocks a save when the balance would go below zero.
 * Whether body temperature is captured is read once on the first request and kept in hidden fields
 * for later postbacks.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;

using System.Data.SqlClient;


using DraroTro;
using SpineAttendance;
using AjaxControlToolkit;
using SpineCommon;
using HRUserSetup;


using Microsoft.VisualBasic;


using BridaFen;

public partial class Atten_AttendanceMusterSingle : System.Web.UI.Page
{
    #region "Variable Declaration"

    /// <summary>
    /// These objects live for one request only; objDailyAttenInfo carries data between the fill and
    /// the save only through Session["objDailyAttenInfo"].
    /// </summary>
    DraroTro.empinfo objEmpInfo = null;
    SpineAttendance.DailyAttendance objDailyAtten = null;
    SpineAttendance.DailyAttenInfo objDailyAttenInfo = null;
    SpineAttendance.Shifts objShifts = null;

    #endregion

    #region " Page Load , Pre Init "

    /// <summary>
    /// ASP.NET allows Page.Theme to be assigned only during PreInit, so the theme is set here and
    /// not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Message labels are cleared on every request so text from an earlier postback does not
    /// linger. Access checks and settings run only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            HRUserSetup.PayslipUserSetUp ObjPaySetup;

            if (!IsPostBack)
            {

                // A result of 0 ends setup at once, leaving headings, panels and settings at their
                // markup defaults.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                { return; }
                
                General.ValidateRoleEmp("3,4");
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                pnlEmpAttenDetail.Visible = false;

                #region " Setting "
                // The settings object is built from the provider string kept in session, which
                // every data object on this page also uses.
                ObjPaySetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                ObjPaySetup.GetAttenSett();
                // The values are stored in hidden fields so that later postbacks such as save and
                // validation can read them without loading the settings again.
                hdnMaximumTemp.Value = Convert.ToString(ObjPaySetup.CaptureMaxTemp ?? "");
                hdnCaptureTemp.Value = Convert.ToString(ObjPaySetup.CaptureTemp ?? "");
                pnlCapTemp.Visible = false;
                lblTempNoate.Text = "";
                pnlCapTemp2.Visible = false;
                // A value of "Y" shows both temperature panels; any other value keeps them hidden
                // and makes the save store a body temperature of 0.
                if (hdnCaptureTemp.Value == "Y")
                {
                    pnlCapTemp.Visible = true;
                    pnlCapTemp2.Visible = true;
                    // Conversion.Val reads the leading number and Convert.ToInt32 rounds it. For
                    // example, "37.5" becomes 38 and the note is shown, while "0.4" becomes 0 and
                    // no note appears.
                    if (Convert.ToInt32(Conversion.Val(hdnMaximumTemp.Value ?? "")) > 0)
                    {
                        lblTempNoate.Text = "* Maximum permissible temperature is (<b>" + hdnMaximumTemp.Value + "</b>)";
                    }


                }
                #endregion

            }


        }
        catch (Exception ex)
        {
            // The exception is kept in a global for the error page. Passing false to Redirect lets
            // the request finish without aborting the thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region " Events "


    #region " Show Details "

    /// <summary>
    /// The hidden field arrives as text with hyphen-separated parts. The full text is kept in lEmp
    /// for display and validation, and HdnEmp is cut down to the second part, which later code
    /// converts to an int id. For example, "X-1042" leaves "1042".
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            HdnEmp.Value = lEmp.Text.Split('-')[1];
            // Details load automatically only once a date is also present; otherwise the user must
            // enter a date or press Fill.
            if (txtDate.Text.Trim() != "")
            {
                FillDetails();
            }
        }
    }

    /// <summary>
    /// FillDetails does its own validation, so this handler needs no checks.
    /// </summary>
    protected void btnFill_Click(object sender, EventArgs e)
    {
        FillDetails();
    }

    #endregion

    #region " Save "


    /// <summary>
    /// Saving needs the record that FillDetails put in session. Edited controls are copied onto it,
    /// and SaveDailyAtten persists it. A save still goes ahead when only a temperature popup was
    /// requested.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The flag is cleared first because ValidateSave may set it to "1" for this postback.
            hdnShowPopup.Value = string.Empty;
            if (ValidateSave() == true)
            {
                if (Session["objDailyAttenInfo"] != null)
                {
                    objDailyAttenInfo = (DailyAttenInfo)Session["objDailyAttenInfo"];

                    // Only the time of day comes from the textbox; the date part is kept from the
                    // loaded value. For example, a stored day D with "09:45 AM" typed becomes day
                    // D at 09:45:00.
                    if (txtInTime.Text.Trim() != "")
                    {
                        DateTime inTime = Convert.ToDateTime(txtInTime.Text);
                        objDailyAttenInfo.InTime = new DateTime(objDailyAttenInfo.InTime.Value.Year, objDailyAttenInfo.InTime.Value.Month, objDailyAttenInfo.InTime.Value.Day, inTime.Hour, inTime.Minute, inTime.Second);
                    }
                    else
                    {
                        // A blank box stores midnight on the same day, which FillDetails shows as
                        // blank again, so midnight is this page's empty-time form.
                        objDailyAttenInfo.InTime = new DateTime(objDailyAttenInfo.InTime.Value.Year, objDailyAttenInfo.InTime.Value.Month, objDailyAttenInfo.InTime.Value.Day, 0, 0, 0);
                    }

                    if (txtOutTime.Text.Trim() != "")
                    {
                        DateTime outTime = Convert.ToDateTime(txtOutTime.Text);
                        objDailyAttenInfo.OutTime = new DateTime(objDailyAttenInfo.OutTime.Value.Year, objDailyAttenInfo.OutTime.Value.Month, objDailyAttenInfo.OutTime.Value.Day, outTime.Hour, outTime.Minute, outTime.Second);
                    }
                    else
                    {
                        objDailyAttenInfo.OutTime = new DateTime(objDailyAttenInfo.OutTime.Value.Year, objDailyAttenInfo.OutTime.Value.Month, objDailyAttenInfo.OutTime.Value.Day, 0, 0, 0);
                    }


                    string[] strSplit = { "$$" };

                    // The user type stores the dropdown's display text, while the DA type stores
                    // the code that GetDAType takes from the value before "$$".
                    objDailyAttenInfo.UDAType1 = drpDAType1.SelectedItem.Text;
                    objDailyAttenInfo.DAType1 = GetDAType(1);
                    // Conversion.Val turns non-numeric text into 0; ValidateSave has already
                    // rejected a portion of 0 or less.
                    objDailyAttenInfo.Portion = Convert.ToDecimal(Conversion.Val(txtPortion.Text));

                    objDailyAttenInfo.UDAType2 = drpDAType2.SelectedItem.Text;
                    objDailyAttenInfo.DAType2 = GetDAType(2);

                    objDailyAttenInfo.LateMark = Convert.ToDecimal(Conversion.Val(txtLateMark.Text));
                    objDailyAttenInfo.OtHrs = Convert.ToDecimal(Conversion.Val(txtOT.Text));
                    objDailyAttenInfo.AF1 = Convert.ToDecimal(Conversion.Val(txtAF1.Text));

                    objDailyAttenInfo.AF4 = Convert.ToDecimal(Conversion.Val(txtAF4.Text));



                    // The checkbox maps to 1 or 0. Once a record is saved as 1, FillDetails
                    // disables editing and saving for it.
                    if (chkDayLock.Checked == true)
                    {
                        objDailyAttenInfo.DayLock = 1;
                    }
                    else
                    {
                        objDailyAttenInfo.DayLock = 0;
                    }


                    objDailyAttenInfo.SaveFromAttenMusterPlus = true;
                    objDailyAttenInfo.Remarks = "[ Daywise Attendance Muster ]";

                    // A temperature is written only when capture is enabled. Otherwise BodyTemp is
                    // zeroed and SaveBodyTemp keeps whatever value was loaded.
                    if (hdnCaptureTemp.Value == "Y")
                    {
                        objDailyAttenInfo.SaveBodyTemp = true;
                        objDailyAttenInfo.BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text ?? ""));
                    }
                    else
                    {
                        objDailyAttenInfo.BodyTemp = 0;
                    }
                    
                    // An empty errorMsg after the call is the only signal of success.
                    objDailyAttenInfo.SaveDailyAtten(false);
                    if (objDailyAttenInfo.errorMsg == string.Empty)
                    {
                        Message.ShowSuccess(this, "Record saved successfully", "Success");
                        // The detail panel is hidden and the fill controls are enabled again so
                        // another employee or date can be loaded.
                        pnlEmpAttenDetail.Visible = false; pnlFill.Enabled = true; imagebtn1.Disabled = false;

                        // "1" means ValidateBodyTemp asked for a popup instead of blocking. After
                        // the save, the employee name, code, temperature and date are put into the
                        // popup labels and the client script opens it.
                        if (hdnShowPopup.Value == "1")
                        {
                            BridaFen.EmpInfo objempInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                            objempInfo.CallFill_EmpInfo(Convert.ToInt32(HdnEmp.Value));
                            lblEmpNameMsg.Text = objempInfo.EmpName;
                            lblEmpTCodeMsg.Text = objempInfo.EmpTCode;
                            lblBodyTempMsg.Text = txtBodyTemp.Text;
                            lblDateMsg.Text = txtDate.Text;
                            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ShowPoup", "ShowRestorePopup();", true);
                        }
                    }
                    else
                    {
                        Message.ShowError_UP(this, objDailyAttenInfo.errorMsg, "Error");
                    }
                }
                else
                {
                    // This happens when nothing was loaded through FillDetails in this session,
                    // for example when the session has expired.
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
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

    #region " Cancel "

    /// <summary>
    /// Clears and unlocks the controls and hides the details. Session["objDailyAttenInfo"] is not
    /// removed.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ResetControls();
        pnlEmpAttenDetail.Visible = false;
    }

    #endregion

    #region " Type 1 / 2 SelectedIndexChanged "

    /// <summary>
    /// Refreshes the type-1 balance label. The boolean result is ignored, but
    /// IsNegativeLeaveBalance still shows its own error when the balance is insufficient.
    /// </summary>
    protected void drpDAType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            string empType1 = null;
            lblLeaveType1Balance.Text = "";
            empType1 = GetDAType(1);
            IsNegativeLeaveBalance(empType1, 1);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void drpDAType2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            string empType2 = null;
            lblLeaveType2Balance.Text = "";
            empType2 = GetDAType(2);
            // The comparison uses the full values, including any "$$" part. When both dropdowns
            // match, the type-1 label is copied instead of computing the balance again.
            if (drpDAType2.SelectedValue == drpDAType1.SelectedValue)
            {
                lblLeaveType2Balance.Text = lblLeaveType1Balance.Text;
            }
            else
            {
                IsNegativeLeaveBalance(empType2, 2);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region " TextChanged Event "

    protected void txtDate_TextChanged(object sender, EventArgs e)
    {
        // Both sides of the single & are evaluated. Details load only when both a date and an
        // employee are present.
        if (txtDate.Text.Trim() != "" & lEmp.Text.Trim() != "")
        {
            FillDetails();
        }

    }
    #endregion


    #endregion

    #region " Sub / Function "

    #region " Fill Details / ResetControl "
    /// <summary>
    /// Steps run in a set order: validate, load the record, put it in session, fill the header
    /// labels, times and numbers, bind the dropdowns, select values, and finally show leave
    /// balances. The balances come last because they read the selected dropdown values and the
    /// portion.
    /// </summary>
    private void FillDetails()
    {
        try
        {
            Int32 empId = 0;
            DateTime attenDate = default(DateTime);

            if (ValidateFill() == true)
            {
                empId = Convert.ToInt32(HdnEmp.Value);
                attenDate = Convert.ToDateTime(txtDate.Text);

                objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                // CallFill returning 0 means no attendance row exists for this employee and date;
                // the method returns before anything is put in session.
                if (objDailyAttenInfo.CallFill(empId, attenDate) == 0)
                {
                    Message.ShowError_UP(this, "Employee Attendance Not found.", "Error");
                    return;
                }
                Session["objDailyAttenInfo"] = objDailyAttenInfo;

                objEmpInfo = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFillempinfo(empId);
                lblEmpDetail.Text = objEmpInfo.emp_t_code;

                objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                objShifts.CallFillShifts(Convert.ToInt32(objDailyAttenInfo.ShiftId), attenDate, false);

                lblShiftCode.Text = objShifts.ShiftCode;
                lblShiftTime.Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(objDailyAttenInfo.ShiftInTime), 106) + " To " + SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(objDailyAttenInfo.ShiftOutTime), 106);

                txtInTime.Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(objDailyAttenInfo.InTime), 106);
                txtOutTime.Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(objDailyAttenInfo.OutTime), 106);

                // Midnight is treated as "no time recorded" and shown as an empty box, which
                // matches how btnSave_Click writes blank times.
                if (txtInTime.Text == "12:00 AM")
                { 
                    txtInTime.Text = ""; }
                if (txtOutTime.Text == "12:00 AM")
                { 
                    txtOutTime.Text = ""; }

                // The values are shown with two decimals, so 1 becomes "1.00". A late mark of zero
                // is shown as plain "0".
                txtPortion.Text = String.Format("{0:0.00}", objDailyAttenInfo.Portion);
                txtOT.Text = String.Format("{0:0.00}", objDailyAttenInfo.OtHrs);
                txtLateMark.Text = objDailyAttenInfo.LateMark == 0 ? "0" : String.Format("{0:0.00}", objDailyAttenInfo.LateMark);

                objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
                // The data source is configured by ref and both dropdowns are then bound. Their
                // items must exist before SelectedValue is set below.
                objDailyAtten.FillUserAttenType_MusterPlus(ref SqlDataSource1, true);
                drpDAType1.DataBind(); drpDAType2.DataBind();

                // A dropdown value is either a bare code, when the code equals the user text, or
                // "code$$usertext". For example, DAType1 "PL" with UDAType1 "PL-Half" selects
                // "PL$$PL-Half".
                if (objDailyAttenInfo.DAType1 == objDailyAttenInfo.UDAType1)
                {
                    drpDAType1.SelectedValue = objDailyAttenInfo.DAType1;
                }
                else
                {
                    // Type 1 tries the combined value first and falls back to the plain user text
                    // when no such item is listed.
                    if (drpDAType1.Items.FindByValue(objDailyAttenInfo.DAType1 + "$$" + objDailyAttenInfo.UDAType1) != null)
                    {
                        drpDAType1.SelectedValue = objDailyAttenInfo.DAType1 + "$$" + objDailyAttenInfo.UDAType1;
                    }
                    else
                    {
                        drpDAType1.SelectedValue = objDailyAttenInfo.UDAType1;
                    }
                }

                if (objDailyAttenInfo.DAType2 == objDailyAttenInfo.UDAType2)
                {
                    drpDAType2.SelectedValue = objDailyAttenInfo.DAType2;
                }
                else
                {
                    drpDAType2.SelectedValue = objDailyAttenInfo.DAType2 + "$$" + objDailyAttenInfo.UDAType2;
                }

                
                txtAF1.Text = Convert.ToString(objDailyAttenInfo.AF1);
                // The month-wise AF1 total is shown beside the day's AF1 value.
                txtAFSum.Text = Convert.ToString(objDailyAttenInfo.SumOfAF1MonthWise(empId, attenDate));
                txtAF4.Text = Convert.ToString(objDailyAttenInfo.AF4);
                txtBodyTemp.Text = String.Format("{0:0.00}", Convert.ToString(Math.Round(Conversion.Val(objDailyAttenInfo.BodyTemp), 2)));

                // A locked day disables the whole detail panel and the save button. ResetControls
                // enables them again.
                if (objDailyAttenInfo.DayLock == 1)
                {
                    chkDayLock.Checked = true; pnlAttendanceDetail.Enabled = false; btnSave.Enabled = false;
                }

                // The fill inputs stay disabled until a save or cancel, so the employee and date
                // cannot change under the record held in session.
                pnlEmpAttenDetail.Visible = true; pnlFill.Enabled = false; imagebtn1.Disabled = true;

                ShowLeaveBalance();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Checks run in order and only the first failure is reported, so the user sees one message at
    /// a time.
    /// </summary>
    private bool ValidateFill()
    {
        bool returnValue = true;



        if (txtDate.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Please Select For Date.", "Error");
            returnValue = false;
        }
        else if (!Information.IsDate(txtDate.Text.Trim()))
        {
            Message.ShowError_UP(this, "* For Date should be in dd-MMM-yyyy format.", "Error");
            returnValue = false;
        }
        else if (lEmp.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Please Select Employee.", "Error");
            returnValue = false;
        }


        return returnValue;
    }

    #endregion

    #region " Save "

    #region " Save Validate "

    /// <summary>
    /// Checks run as an else-if chain so only the first failing field is reported. The OT minutes
    /// check and the temperature check then run on their own. Any exception returns false with no
    /// message.
    /// </summary>
    private bool ValidateSave()
    {
        try
        {
            bool returnValue = true;
            string empType1 = GetDAType(1);
            string empType2 = GetDAType(2);



            // Non-numeric text reads as 0 through Conversion.Val and is rejected here, so "abc"
            // fails just like "0".
            if (Conversion.Val(txtPortion.Text) <= 0)
            {
                Message.ShowError_UP(this, "* Portion value should be numeric and greater than zero.", "Error");
                returnValue = false;
            }
            else if (!Information.IsNumeric(txtLateMark.Text) | Conversion.Val(txtLateMark.Text) < 0)
            {
                Message.ShowError_UP(this, "* Only Numeric Value allowed in LateMark.", "Error");
                returnValue = false;
            }
            else if (IsNegativeLeaveBalance(empType1, 1) == true)
            {
                returnValue = false;
            }
            else if (IsNegativeLeaveBalance(empType2, 2) == true)
            {
                returnValue = false;
            }
            else if (Conversion.Val(txtOT.Text) < 0 | Conversion.Val(txtOT.Text) > 24)
            {
                Message.ShowError_UP(this, "* OT Hours Value should be in a range of 1 to 24.", "Error");
                returnValue = false;
            }
            else if (!Information.IsNumeric(txtAF1.Text))
            {
                Message.ShowError_UP(this, "* Only Numeric Value allowed in AF1.", "Error");
                returnValue = false;
            }
            else if (!Information.IsNumeric(txtAF4.Text))
            {
                Message.ShowError_UP(this, "* Only Numeric Value allowed in AF4.", "Error");
                returnValue = false;
            }


            // OT is written as hours.minutes, so the digits after the dot are read as minutes.
            // "2.30" passes, "2.75" fails because 75 is over 59, and "2.5" passes as 5.
            if (txtOT.Text.Contains(".") & returnValue)
            {
                string[] splitValue = txtOT.Text.Split('.');
                if (splitValue.Length > 0)
                {
                    if (Conversion.Val(splitValue[1] ?? "") > 59)
                    {
                        Message.ShowError_UP(this, "*  OT Hours Decimal value can not be greater than 59.", "Error");
                        returnValue = false;
                    }
                }
            }


            // ValidateBodyTemp can fail in two ways. If it asks for a popup, the save is not
            // blocked and btnSave_Click shows the popup afterwards; otherwise its message is shown
            // and the save is refused.
            if (hdnCaptureTemp.Value == "Y")
            {
                string errMsg = "";
                bool showPoup = false;
                if (General.ValidateBodyTemp(txtBodyTemp.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref errMsg, ref showPoup) == false)
                {
                    if (showPoup == true)
                    {
                        hdnShowPopup.Value = "1";
                    }
                    else
                    {
                        Message.ShowError_UP(this, errMsg, "Error");
                        returnValue = false;
                    }

                }
            }


            return returnValue;
        }
        catch (Exception)
        {
            return false;
        }
    }

    #endregion

    #region " Get Day Type "
    /// <summary>
    /// Returns the code part of the selected value for dropdown 1 or 2, and "" for any other
    /// number. "PL$$PL-Half" gives "PL" and "P" gives "P". Because empty entries are removed, "$$X"
    /// gives "X".
    /// </summary>
    private string GetDAType(int type)
    {
        string empDaType ="";
        string[] strSplit = { "$$" };
        string[] fstrDAType1; string[] fstrDAType2;

        if (type == 1)
        {
            if (drpDAType1.SelectedValue.Contains("$$"))
            {
                fstrDAType1 = drpDAType1.SelectedValue.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                empDaType = fstrDAType1[0];
            }
            else
            {
                empDaType = drpDAType1.SelectedValue;
            }

        }

        if (type == 2)
        {
            if (drpDAType2.SelectedValue.Contains("$$"))
            {
                fstrDAType2 = drpDAType2.SelectedValue.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                empDaType = fstrDAType2[0];
            }
            else
            {
                empDaType = drpDAType2.SelectedValue;
            }
        }

        return empDaType;
    }
    #endregion

    #region " Check Negative Leave Balance  "
    /// <summary>
    /// Returns true only when the balance minus the entered portion is below zero. It also writes
    /// the balance to the label chosen by DAType. Types not in the list, and empty types, return
    /// false without touching the labels.
    /// </summary>
    private bool IsNegativeLeaveBalance(string LeaveType, int DAType)
    {
        try
        {
            bool returnValue = false;
            string leaves = "PL,CL,SL,OL,CO,L1,L2,L3,L4,L5";
            HRLeave.EmpLeaveApp objEmpLeave;

            // The test is a substring search on the comma list, not a match against whole entries.
            if (leaves.Contains(LeaveType) && LeaveType != "")
            {
                objEmpLeave = new HRLeave.EmpLeaveApp();
                double balPL = 0, balCL = 0, balSL = 0, balOL = 0, balCO = 0, balL1 = 0, balL2 = 0, balL3 = 0, balL4 = 0, balL5 = 0;
                string[] strSplit = { "," };
                var TotleaveBal = 0.00;
                

                // The balance is requested for the current month, with today's year and month as a
                // yyyyMM integer used for both bounds, not for the attendance date.
                objEmpLeave.LeaveBalanceForMuster(Convert.ToInt32(DateTime.Today.ToString("yyyyMM")), Convert.ToInt32(DateTime.Today.ToString("yyyyMM")), Convert.ToInt32(HdnEmp.Value));

                
                HRUserSetup.WebSetUp objWebSetup = new HRUserSetup.WebSetUp();
                // Leave settings, including MergeLeaves, are looked up by the grade held in
                // Session["EmpGrade"].
                objWebSetup.FillLeaveSetting(Convert.ToString(Session["EmpGrade"]),false);
                objWebSetup.fillLeave_Info_Extn(Convert.ToString(Session["EmpGrade"]));
                // Appending "" turns a null balance into "", which Conversion.Val reads as 0.
                balPL = Conversion.Val(objEmpLeave.BalPL + "");
                balCL = Conversion.Val(objEmpLeave.BalCL + "");
                balSL = Conversion.Val(objEmpLeave.BalSL + "");
                // The "OL" type is read from the BalOTH balance.
                balOL = Conversion.Val(objEmpLeave.BalOTH + "");
                balCO = Conversion.Val(objEmpLeave.BalCO + "");
                balL1 = Conversion.Val(objEmpLeave.BalL1 + "");
                balL2 = Conversion.Val(objEmpLeave.BalL2 + "");
                balL3 = Conversion.Val(objEmpLeave.BalL3 + "");
                balL4 = Conversion.Val(objEmpLeave.BalL4 + "");
                balL5 = Conversion.Val(objEmpLeave.BalL5 + "");

                // A type listed in MergeLeaves is checked against the sum of all merged balances.
                // For example, with MergeLeaves "PL,CL", balPL 3 and balCL 2, either type gets 5.
                // Entries that are not recognised add nothing.
                if (objWebSetup.MergeLeaves.Contains(LeaveType))
                {
                    string[] strMergeLeaves = objWebSetup.MergeLeaves.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < strMergeLeaves.Length; i++)
                    {
                        if (strMergeLeaves[i] == "PL")
                        {
                            TotleaveBal += balPL;
                        }
                        else if (strMergeLeaves[i] == "CL")
                        {
                            TotleaveBal += balCL;
                        }
                        else if (strMergeLeaves[i] == "SL")
                        {
                            TotleaveBal += balSL;
                        }
                        else if (strMergeLeaves[i] == "OL")
                        {
                            TotleaveBal += balOL;
                        }
                        else if (strMergeLeaves[i] == "CO")
                        {
                            TotleaveBal += balCO;
                        }
                        else if (strMergeLeaves[i] == "L1")
                        {
                            TotleaveBal += balL1;
                        }
                        else if (strMergeLeaves[i] == "L2")
                        {
                            TotleaveBal += balL2;
                        }
                        else if (strMergeLeaves[i] == "L3")
                        {
                            TotleaveBal += balL3;
                        }
                        else if (strMergeLeaves[i] == "L4")
                        {
                            TotleaveBal += balL4;
                        }
                        else if (strMergeLeaves[i] == "L5")
                        {
                            TotleaveBal += balL5;
                        }
                    }
                }
                else
                {
                    if (LeaveType == "PL")
                    {
                        TotleaveBal = balPL;
                    }
                    else if (LeaveType == "CL")
                    {
                        TotleaveBal = balCL;
                    }
                    else if (LeaveType == "SL")
                    {
                        TotleaveBal = balSL;
                    }
                    else if (LeaveType == "OL")
                    {
                        TotleaveBal = balOL;
                    }
                    else if (LeaveType == "CO")
                    {
                        TotleaveBal = balCO;
                    }
                    else if (LeaveType == "L1")
                    {
                        TotleaveBal = balL1;
                    }
                    else if (LeaveType == "L2")
                    {
                        TotleaveBal = balL2;
                    }
                    else if (LeaveType == "L3")
                    {
                        TotleaveBal = balL3;
                    }
                    else if (LeaveType == "L4")
                    {
                        TotleaveBal = balL4;
                    }
                    else if (LeaveType == "L5")
                    {
                        TotleaveBal = balL5;
                    }
                }
                



                


                // The label shows the balance before the portion is subtracted.
                if ((DAType == 1))
                    lblLeaveType1Balance.Text = LeaveType + " Balance " + TotleaveBal;
                else if ((DAType == 2))
                    lblLeaveType2Balance.Text = LeaveType + " Balance " + TotleaveBal;

                // For example, a balance of 0.5 with a portion of 1 leaves -0.5, which is
                // insufficient. A balance of 1 with a portion of 1 leaves 0, which passes.
                TotleaveBal = TotleaveBal - Conversion.Val(txtPortion.Text);
                if (TotleaveBal < 0)
                {
                    returnValue = true;
                    Message.ShowError_UP(this, LeaveType + " Balance is not Sufficient.", "Error");
                }
            }

            return returnValue;
        }
        catch (Exception)
        {
            // An exception returns false, which callers treat as enough balance.
            return false;
        }
    }
    #endregion

    #region " Reset Controls "

    /// <summary>
    /// Clears the detail controls, resets each dropdown to its first item when it has any, and
    /// undoes the locks that FillDetails sets for a day-locked record.
    /// </summary>
    private void ResetControls()
    {
        try
        {
            lblEmpDetail.Text = ""; lblShiftCode.Text = ""; lblShiftTime.Text = "";
            txtInTime.Text = ""; txtOutTime.Text = "";

            if (drpDAType1.Items.Count > 0)
            { drpDAType1.SelectedIndex = 0; }

            lblLeaveType1Balance.Text = ""; txtPortion.Text = "";

            if (drpDAType2.Items.Count > 0)
            { drpDAType2.SelectedIndex = 0; }

            lblLeaveType2Balance.Text = ""; txtLateMark.Text = "";
            txtOT.Text = ""; txtAF1.Text = ""; txtAFSum.Text = ""; txtAF4.Text = "";
            chkDayLock.Checked = false;

            pnlAttendanceDetail.Enabled = true; pnlFill.Enabled = true; imagebtn1.Disabled = false;
            btnSave.Enabled = true;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
    /// <summary>
    /// Uses the same rule as the two dropdown handlers: type 1 is always computed, and type 2
    /// copies the type-1 label when both values match. The results are ignored, but an
    /// insufficient-balance message can still appear while loading.
    /// </summary>
    private void ShowLeaveBalance()
    {
        string empType1 = GetDAType(1);
        string empType2 = GetDAType(2);
        IsNegativeLeaveBalance(empType1, 1);
        if (drpDAType2.SelectedValue == drpDAType1.SelectedValue)
        {
            lblLeaveType2Balance.Text = lblLeaveType1Balance.Text;
        }
        else
        {
            IsNegativeLeaveBalance(empType2, 2);
        }
    }
    #endregion
    #endregion
}
