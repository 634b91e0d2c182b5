/*
 * Records manual in/out swipe entries for one employee. It can also record a second swipe on
 * another date and capture body temperature with each swipe. On first load, Page_Load fills
 * default date and time and copies the attendance settings into hidden fields, so later postbacks
 * read them from the form. Choosing an employee fires HdnEmp_ValueChanged, which loads that day's
 * shifts into GridView1, stores the employee code in HdnEmpcode and checks the approvers.
 * btnSave_Click then checks the workflow, the day lock and the temperature, saves through
 * DailyAttendance and refreshes GridView2 and GridView3 with the swipes already stored for each
 * date.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using SpineAttendance;
using SpineWorkFlow;
using Microsoft.VisualBasic;
using BridaFen;

public partial class InoutSwipe : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Cell positions in GridView1 rows, which are bound from the shift details table.
    /// GridView1_RowDataBound hides and relabels cells by these indexes, so they must follow that
    /// table's column order.
    /// </summary>
    private const int cShiftId = 0;
    private const int cShiftCode = 1;
    private const int cInTime = 2;
    private const int cOutTime = 3;
    private const int cAltShiftId = 4;
    private const int cAltShiftCode = 5;
    private const int cAltInTime = 6;
    private const int cAltOutTime = 7;
    private const int cAltShiftDays = 8;
    private const int cNightshift = 9;
    private const int cNShiftCutOff = 10;
    /// <summary>
    /// Cell positions shared by GridView2 and GridView3, which both bind the daily in/out report
    /// and are formatted the same way.
    /// </summary>
    private const int ccEmpCode = 0;
    private const int ccEmpName = 1;
    private const int ccEmpTCode = 2;
    private const int ccEntryDate = 3;
    private const int ccTime = 4;
    private const int ccInOut = 5;
    private const int ccIPAddress = 6;
    private const int ccMachineName = 7;
    private const int ccSwipeDate = 8;
    private const int ccEntryDateTime = 9;

    /// <summary>
    /// Rebuilt on every request, because a page instance lives for one request only.
    /// FillSwipeDetails1 and FillSwipeDetails2 replace it with a new instance, so after either one
    /// runs, it no longer refers to the object btnSave_Click saved with.
    /// </summary>
    DailyAttendance objAtten = null;
    SwipeRequest objSwipe = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, so messages from an earlier postback are not shown again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!(IsPostBack))
        {
            Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? string.Empty), "");
            General.GetCurrentEmp();
             // The date and time boxes start at the server's current date and time, formatted by
             // GlobalFunctions with its format codes.
             txtDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
            txtTime.Text = SpineCommon.GlobalFunctions.FormatTime(System.DateTime.Now.TimeOfDay.ToString(), 106);
            // Enables or disables the second swipe inputs to match the checkbox as it is rendered
            // on first load.
            ManageAnotherSwipeDetails();
            dv1stSwiprDtls.Visible = false;
            // The attendance settings are read once, and their values ride along in hidden fields
            // for later postbacks.
            HRUserSetup.PayslipUserSetUp ObjLocaluserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            ObjLocaluserSetUp.GetAttenSett();

            hdnMaximumTemp.Value = Convert.ToString(ObjLocaluserSetUp.CaptureMaxTemp ?? string.Empty);
            hdnCaptureTemp.Value = Convert.ToString(ObjLocaluserSetUp.CaptureTemp ?? string.Empty);
            trCapTemp.Visible = false;
            lblTempNoate.Text = "";
            lblTempNoate2.Text = "";
            // Only the value "Y" turns on temperature capture. Any other value keeps the
            // temperature row hidden.
            if (hdnCaptureTemp.Value == "Y")
            {
                trCapTemp.Visible = true;
                // Conversion.Val reads the leading number and gives 0 for text that is not
                // numeric. For example, "99.5" gives 99.5, which rounds to 100 and shows the note,
                // while a blank value gives 0 and no note.
                if (Convert.ToInt32(Conversion.Val(hdnMaximumTemp.Value ?? string.Empty)) > 0)
                {
                    lblTempNoate.Text = "* Maximum permissible temperature is (<b>" + hdnMaximumTemp.Value + "</b>)";
                    lblTempNoate2.Text = "* Maximum permissible temperature is (<b>" + hdnMaximumTemp.Value + "</b>)";

                }
            }
        }
    }
    /// <summary>
    /// The theme has to be set in PreInit, because ASP.NET does not allow a page theme to change
    /// after that stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Saves one swipe, or two when the second swipe box is checked. Any failed check shows a
    /// message and stops before anything is saved. A temperature that only calls for the popup
    /// still lets the save go through, and the popup is shown afterwards.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The employee text must have the numeric code as its second hyphen-separated piece. For
        // example, "Name-123" splits into "Name" and "123", and the code is 123. Empty pieces are
        // dropped, so "Name--123" gives the same result.
        string[] strData = { "-" };

        try
        {
            // Clears both popup flags so that a flag set by an earlier postback cannot bring the
            // popup back.
            hdnShowPopup.Value = string.Empty;
            hdnShowPopup2.Value = string.Empty;

            SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Stops before anything else if the workflow rule for this module is not set up.
            if (!(objWF.ValidateWorkflowRule(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.NightShiftCutOffAltrRequest))))
            {
                Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }

            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            string[] arr = txtEmp.Text.Split(strData, StringSplitOptions.RemoveEmptyEntries);
            objAtten.EmpCode = Convert.ToInt32(arr[1]);
            objAtten.AttenDate = Convert.ToDateTime(txtDate.Text);
            // Only the time of day is kept, on the fixed date 1900-01-01. For example, "09:30:15"
            // becomes 1900-01-01 09:30:15, and the swipe date travels separately in AttenDate.
            DateTime dtEntryTime = new DateTime(1900, 1, 1, Convert.ToDateTime(txtTime.Text).Hour, Convert.ToDateTime(txtTime.Text).Minute, Convert.ToDateTime(txtTime.Text).Second);
            objAtten.EntryTime = dtEntryTime;
            // Only the first character of the dropdown value is stored, so a value of "In" is
            // saved as "I".
            objAtten.InOutType = this.dpMode.SelectedValue.ToString().Substring(0, 1);
            objAtten.OfficeWork = "W";
            // This field holds HODCaption joined to the session user's EmpTCode, not a network
            // address. The narration is stored both as the machine name and as the remark.
            objAtten.UserIPAddress = General.HODCaption + "-" + Convert.ToString(Session["EmpTCode"]);
            objAtten.UserMacName = txtNarration.Text;
            objAtten.Remark = txtNarration.Text;
            objAtten.CalcDayInst_WebAtten = "Y";


            // When capture is on, a blank or non-numeric temperature parses to 0 through
            // Conversion.Val.
            if (hdnCaptureTemp.Value == "Y")
            {
                objAtten.objAttenCaptureBodyTemp = new SpineAttendance.AttenCaptureBodyTemp();
                objAtten.objAttenCaptureBodyTemp.CaptureBodyTemp = true;
                objAtten.BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text ?? string.Empty));
            }
            else
            {
                objAtten.BodyTemp = 0;
            }

            // Checks the lock for a range that covers only the first swipe's date.
            if (objAtten.chkIsDayLock(Convert.ToInt32(arr[1]), Convert.ToDateTime(txtDate.Text), Convert.ToDateTime(txtDate.Text)))
            {
                Message.ShowError(this, "* Can not make swipe entry as selected date is locked by admin.", "Error");
                return;
            }


            string strMsg = "";
            bool blnShowPopup = false;

            // ValidateBodyTemp has three outcomes. A valid reading passes. An invalid reading
            // without the popup flag shows an error and stops the save. An invalid reading with
            // the popup flag sets hdnShowPopup and lets the save go on.
            if (hdnCaptureTemp.Value == "Y")
            {
                strMsg = "";
                blnShowPopup = false;
                if (General.ValidateBodyTemp(txtBodyTemp.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref  strMsg, ref  blnShowPopup) == false)
                {
                    if (blnShowPopup == false)
                    {
                        Message.ShowError(this, "First Swipe " + strMsg, "Error");
                        return;
                    }
                    else
                    {
                        hdnShowPopup.Value = "1";
                    }
                }
            }



            if (chkSecondSwipentry.Checked == false)
            {
                objAtten.SaveAttendenceNew();
                // Refreshes both grids after saving so the new swipe is listed under its date.
                FillSwipeDetails1();
                FillSwipeDetails2();
                Message.ShowSuccess(this, "Details saved successfully.", "Success");
            }
            else if (chkSecondSwipentry.Checked == true)
            {
                // ValidatEntry returns true when a check fails. In that case neither swipe is
                // saved, not even the first one that already passed its checks.
                if (ValidatEntry() == false)
                {
                    // The second swipe reuses the same object. Only the date, time, mode,
                    // narration and temperature are overwritten, so the employee code, OfficeWork
                    // and UserIPAddress carry over from the first swipe.
                    objAtten.SaveAttendenceNew();

                    objAtten.AttenDate = Convert.ToDateTime(txtDate2.Text);
                    DateTime dtEntryTime1 = new DateTime(1900, 1, 1, Convert.ToDateTime(txtTime2.Text).Hour, Convert.ToDateTime(txtTime2.Text).Minute, Convert.ToDateTime(txtTime2.Text).Second);
                    objAtten.EntryTime = dtEntryTime1;
                    objAtten.InOutType = this.dpMode2.SelectedValue.ToString().Substring(0, 1);
                    objAtten.UserMacName = txtNarration2.Text;
                    objAtten.Remark = txtNarration2.Text;
                    if (hdnCaptureTemp.Value == "Y")
                    {
                        // A new temperature capture object is created for the second swipe instead
                        // of reusing the first one.
                        objAtten.objAttenCaptureBodyTemp = new SpineAttendance.AttenCaptureBodyTemp();
                        objAtten.objAttenCaptureBodyTemp.CaptureBodyTemp = true;
                        objAtten.BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp2.Text ?? string.Empty));
                    }
                    else
                    {
                        objAtten.BodyTemp = 0;
                    }

                    objAtten.SaveAttendenceNew();
                    FillSwipeDetails1();
                    FillSwipeDetails2();
                    Message.ShowSuccess(this, "Details saved successfully.", "Success");
                }
            }
            // The popup is shown only after saving, listing whichever swipes had their flag set.
            if (hdnShowPopup.Value == "1" || hdnShowPopup2.Value == "1")
            {
                ShowPoup();
            }
            // Any exception recorded on the attendance object is handed to GlobalFunctions, and
            // the user is sent to the error page.
            if (objAtten.ex != null)
            {
                SpineCommon.GlobalFunctions.gException = objAtten.ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        catch (Exception)
        {

        }

    }

    /// <summary>
    /// Returns true if any check on the second swipe fails. Each failed check posts its own error
    /// message. Time and punch type must both be filled in.
    /// </summary>
    private bool ValidatEntry()
    {
        bool blnChk = false;
        if (this.txtTime2.Text != "")
        {
            if (this.dpMode2.SelectedValue == "")
            {
                Message.ShowError(this, "* Punch Type can not be blank (Second swipe).", "Error");
                blnChk = true;
            }
        }

        if (this.dpMode2.SelectedValue != "")
        {
            if (this.txtTime2.Text == "")
            {
                Message.ShowError(this, "* Time can not be blank (Second swipe).", "Error");
                txtTime2.Focus();
                blnChk = true;
            }
        }

        if (this.txtTime2.Text == "")
        {
            Message.ShowError(this, "* Time can not be blank (Second swipe).", "Error");
            txtTime2.Focus();
            blnChk = true;
        }
        else
        {
            if (this.dpMode2.SelectedValue == "")
            {
                Message.ShowError(this, "* Punch Type not be blank (Second swipe).", "Error");
                blnChk = true;
            }
        }

        // An invalid second temperature without the popup flag blocks the save and also clears
        // hdnShowPopup, so no popup appears for the first swipe either.
        if (hdnCaptureTemp.Value == "Y")
        {
            string strMsg = "";
            bool blnShowPopup = false;
            if (General.ValidateBodyTemp(txtBodyTemp2.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref  strMsg, ref  blnShowPopup) == false)
            {
                if (blnShowPopup == false)
                {
                    Message.ShowError(this, "Second Swipe " + strMsg, "Error");
                    blnChk = true;
                    hdnShowPopup.Value = "";
                }
                else
                {
                    // The second swipe's popup flag is kept apart from the first one's so that
                    // ShowPoup can list them separately.
                    hdnShowPopup2.Value = "1";
                    
                }
            }
        }
        return blnChk;
    }
    /// <summary>
    /// Resets the form to a blank entry for today. With the employee box empty, fillShiftDetails
    /// unbinds GridView1. After that, HdnEmpcode is cleared, so the swipe grids query employee code
    /// 0.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        btnSave.Enabled = true;
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        txtEmp.Text = "";
        HdnEmp.Value = "";
        this.txtDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        this.txtTime.Text = "";
        // Setting Text on a list control selects the item whose value is "In".
        this.dpMode.Text = "In";
        txtTime2.Text = "";
        this.dpMode2.SelectedIndex = -1;
        this.txtNarration2.Text = "";
        txtNarration.Text = "";
        fillShiftDetails();
        HdnEmpcode.Value = "";
        FillSwipeDetails1();
        FillSwipeDetails2();
    }
    /// <summary>
    /// Runs when the hidden employee value changes on postback. fillShiftDetails must run before
    /// the approver check, because it is what writes HdnEmpcode from the employee text.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        txtEmp.Text = HdnEmp.Value;

        fillShiftDetails();
        btnSave.Enabled = true;
        SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

        // If approvers are missing, Save stays disabled until another employee is chosen.
        if (!(objWF.ValidateApplicationApproverCheck(Convert.ToInt32(HdnEmpcode.Value), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.NightShiftCutOffAltrRequest), 1)))
        {
            btnSave.Enabled = false;
            Message.ShowError_UP(this, "Approvers are not properly defined for selected Employee, Contact your administrator.", "Error");
            return;
        }
        else if (!(objWF.ValidateWorkflowRule(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.NightShiftCutOffAltrRequest))))
        {
            Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
            return;
        }

        if (this.txtEmp.Text.Trim() != "")
        {
            FillSwipeDetails1();
            // The second swipe grid is refreshed and shown only while the second swipe box is
            // checked.
            if (chkSecondSwipentry.Checked == true)
            {
                FillSwipeDetails2();
                dv2stSwiprDtls.Visible = true;
            }
            dv1stSwiprDtls.Visible = true;

        }
        else
        {
            dv1stSwiprDtls.Visible = false;
            dv2stSwiprDtls.Visible = false;
            lblCaption.Text = "";
            lblCaption1.Text = "";
        }
    }
    protected void chkSecondSwipentry_Options_CheckedChanged(object sender, EventArgs e)
    {
        ManageAnotherSwipeDetails();
    }
    /// <summary>
    /// Switches the second swipe inputs on or off. When switched on, the second date and time are
    /// reset to now.
    /// </summary>
    private void ManageAnotherSwipeDetails()
    {
        if (chkSecondSwipentry.Checked == true)
        {
            this.txtDate2.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
            this.txtTime2.Text = SpineCommon.GlobalFunctions.FormatTime(System.DateTime.Now.TimeOfDay.ToString(), 106);
            this.txtTime2.Enabled = true;
            this.dpMode2.Enabled = true;
            txtNarration2.Enabled = true;
            txtDate2.Enabled = true;
            imagebtn2.Disabled = false;
            if (txtEmp.Text.Trim() != "")
            {
                FillSwipeDetails2();
            }
            // The MarginTop class is added only while the second swipe section is active.
            tblDtls1.Attributes.Add("class", "MarginTop");
            txtBodyTemp2.Enabled = true;
        }
        else
        {
            // Turning the second swipe off clears its time and hides its grid. It also refreshes
            // the first grid, because FillSwipeDetails1 depends on the checkbox state.
            this.txtTime2.Text = "";
            this.txtTime2.Enabled = false;
            this.dpMode2.Enabled = false;
            txtNarration2.Enabled = false;
            txtDate2.Enabled = false;
            imagebtn2.Disabled = true;
            dv2stSwiprDtls.Visible = false;
            tblDtls1.Attributes.Remove("class");
            lblCaption1.Text = "";
            FillSwipeDetails1();
            txtBodyTemp2.Enabled = false;
        }
    }
    /// <summary>
    /// Loads the employee's shifts for the first swipe date into GridView1 and stores the employee
    /// code in HdnEmpcode. Save is disabled when no shift rows come back.
    /// </summary>
    private void fillShiftDetails()
    {
        string[] strData = { "-" };

        try
        {
            if (txtEmp.Text.Trim() != "")
            {
                string[] arr = txtEmp.Text.Split(strData, StringSplitOptions.RemoveEmptyEntries);
                HdnEmpcode.Value = Convert.ToString(arr[1]);
                DataTable dtShiftBefore = null;
                SqlDataSource sqlSource1 = new SqlDataSource();
                objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
                objSwipe.getShiftDetails(ref sqlSource1, HdnEmpcode.Value, txtDate.Text, false, 0);

                dtShiftBefore = new DataTable();
                // The SqlDataSource's Select returns a DataView here, which is copied into a
                // DataTable to test its row count and bind it.
                dtShiftBefore = ((System.Data.DataView)sqlSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dtShiftBefore.Rows.Count <= 0)
                {
                    Message.ShowError(this, "* Cannot Apply Swipe As Shift Details Are Not Available", "Error");
                    btnSave.Enabled = false;
                    return;
                }
                else
                {
                    btnSave.Enabled = true;
                }

                if (dtShiftBefore != null)
                {
                    if (dtShiftBefore.Rows.Count > 0)
                    {
                        GridView1.DataSource = dtShiftBefore;
                        GridView1.DataBind();
                    }
                }
            }
            else
            {
                // With no employee chosen, the shift grid is unbound and empty.
                GridView1.DataSource = null;
                GridView1.DataBind();
            }
        }
        catch (Exception)
        {
            SpineCommon.GlobalFunctions.gException = objSwipe.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Shifts and first-date swipes are reloaded only for a valid date. Otherwise the first swipe
    /// grid is hidden.
    /// </summary>
    protected void txtDate_TextChanged(object sender, EventArgs e)
    {
        if(SpineCommon.GlobalFunctions.ValidateDate(txtDate.Text)==true)
        {
            fillShiftDetails();
            FillSwipeDetails1();
        }
        else
        {
            dv1stSwiprDtls.Visible = false;
            lblCaption.Visible = false;
        }
        
    }
    /// <summary>
    /// Hides the ID, alternate shift and night shift cells and renames the remaining headers. The
    /// header row and the data rows must hide the same cells, or the columns would no longer line
    /// up.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cShiftId].Visible = false;
            e.Row.Cells[cAltShiftId].Visible = false;
            e.Row.Cells[cAltShiftCode].Visible = false;
            e.Row.Cells[cAltInTime].Visible = false;
            e.Row.Cells[cAltOutTime].Visible = false;
            e.Row.Cells[cAltShiftDays].Visible = false;
            e.Row.Cells[cNightshift].Visible = false;


            e.Row.Cells[cShiftCode].Text = "Shift Code";
            e.Row.Cells[cInTime].Text = "Shift In Time";
            e.Row.Cells[cOutTime].Text = "Shift Out Time";
            e.Row.Cells[cNShiftCutOff].Text = "Shift Cut Off";
           
            
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cShiftId].Visible = false;
            e.Row.Cells[cAltShiftId].Visible = false;
            e.Row.Cells[cAltShiftCode].Visible = false;
            e.Row.Cells[cAltInTime].Visible = false;
            e.Row.Cells[cAltOutTime].Visible = false;
            e.Row.Cells[cAltShiftDays].Visible = false;
            e.Row.Cells[cNightshift].Visible = false;

            // GridView renders an empty cell as "&nbsp;", and such cells are left as they are
            // instead of being formatted.
            if (e.Row.Cells[cInTime].Text != "&nbsp;")
            {
                e.Row.Cells[cInTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cInTime].Text,106);
            }
            if (e.Row.Cells[cOutTime].Text != "&nbsp;")
            {
                e.Row.Cells[cOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cOutTime].Text, 106);
            }
            // HtmlDecode turns "&nbsp;" into a non-breaking space, which Trim removes. This makes
            // the test the same as the empty-cell check used for the other time columns.
            if (Server.HtmlDecode(e.Row.Cells[cNShiftCutOff].Text).Trim() != string.Empty)
            {
                e.Row.Cells[cNShiftCutOff].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cNShiftCutOff].Text, 106);
            }
          
        }
    }
    /// <summary>
    /// The caption is shown only when the first date has swipe rows.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblCaption.Text = "";
        }
        else
        {
            lblCaption.Text = "Swipe Details :";
        }
    }
    /// <summary>
    /// Hides the employee columns and the combined date-time column, and formats the entry date,
    /// time and swipe date. GridView3_RowDataBound repeats this for the second grid.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[ccEmpCode].Visible = false;
            e.Row.Cells[ccEmpName].Visible = false;
            e.Row.Cells[ccEmpTCode].Visible = false;

            e.Row.Cells[ccEntryDate].Text = "Entry Date";
            e.Row.Cells[ccTime].Text = "Time";
            e.Row.Cells[ccInOut].Text = "In/Out";
            e.Row.Cells[ccIPAddress].Text = "IP Address";
            e.Row.Cells[ccMachineName].Text = "Machine Name";
            e.Row.Cells[ccSwipeDate].Text = "Swipe Date";

            e.Row.Cells[ccEntryDateTime].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[ccEmpCode].Visible = false;
            e.Row.Cells[ccEmpName].Visible = false;
            e.Row.Cells[ccEmpTCode].Visible = false;
            e.Row.Cells[ccEntryDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[ccEntryDate].Text,6);
            e.Row.Cells[ccTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[ccTime].Text,106);
            e.Row.Cells[ccSwipeDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[ccSwipeDate].Text,6);
            e.Row.Cells[ccEntryDateTime].Visible = false;
            
        }
    }
    /// <summary>
    /// Same caption rule as GridView2, but for the second date's swipes.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count == 0)
        {
            lblCaption1.Text = "";
        }
        else
        {
            lblCaption1.Text = "Second Swipe Details :";
        }
    }
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[ccEmpCode].Visible = false;
            e.Row.Cells[ccEmpName].Visible = false;
            e.Row.Cells[ccEmpTCode].Visible = false;

            e.Row.Cells[ccEntryDate].Text = "Entry Date";
            e.Row.Cells[ccTime].Text = "Time";
            e.Row.Cells[ccInOut].Text = "In/Out";
            e.Row.Cells[ccIPAddress].Text = "IP Address";
            e.Row.Cells[ccMachineName].Text = "Machine Name";
            e.Row.Cells[ccSwipeDate].Text = "Swipe Date";

            e.Row.Cells[ccEntryDateTime].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[ccEmpCode].Visible = false;
            e.Row.Cells[ccEmpName].Visible = false;
            e.Row.Cells[ccEmpTCode].Visible = false;
            e.Row.Cells[ccEntryDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[ccEntryDate].Text,6);
            e.Row.Cells[ccTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[ccTime].Text,106);
            e.Row.Cells[ccSwipeDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[ccSwipeDate].Text, 6);
            e.Row.Cells[ccEntryDateTime].Visible = false;

        }
    }
    /// <summary>
    /// Lists the stored swipes for the first date in GridView2.
    /// </summary>
    private void FillSwipeDetails1()
    {

        try
        {
            if (this.txtDate.Text != "")
            {
                // The grid is shown when the second date is blank or equal to the first date,
                // unless the second swipe box is checked with a blank second date. If the two
                // dates are the same day, this grid covers both swipes and FillSwipeDetails2 hides
                // its own grid. If they differ, this grid is hidden and GridView3 shows the second
                // date instead.
                if (!(this.txtDate2.Text != "" && Convert.ToDateTime(this.txtDate.Text) != Convert.ToDateTime(this.txtDate2.Text)) && !(this.txtDate.Text != "" && this.txtDate2.Text == "" && chkSecondSwipentry.Checked == true))
                {
                    objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
                    // The report covers a single day. A blank HdnEmpcode parses to employee 0
                    // through Conversion.Val.
                    objAtten.DailyInOutReport(ref SqlDataSource2, Convert.ToInt32(Conversion.Val(HdnEmpcode.Value ?? string.Empty)), Convert.ToDateTime(txtDate.Text), Convert.ToDateTime(txtDate.Text), false, false);
                    GridView2.DataBind();
                    dv1stSwiprDtls.Visible = true;
                    lblCaption.Visible = true;
                }
                else
                {
                    dv1stSwiprDtls.Visible = false;
                    lblCaption.Visible = false;
                }

            }
        }
        catch (Exception)
        {
            // On any failure the grid is unbound, so it shows no rows.
            GridView2.DataSource = null;
            GridView2.DataBind();
        }
    }
    /// <summary>
    /// Lists the second date's swipes in GridView3, but only when that date differs from the first.
    /// Otherwise GridView2 already covers it.
    /// </summary>
    private void FillSwipeDetails2()
    {

        try
        {
            if (txtDate.Text != "" && txtDate2.Text != "")
            {
                if (Convert.ToDateTime(this.txtDate.Text) != Convert.ToDateTime(this.txtDate2.Text))
                {
                    objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
                    objAtten.DailyInOutReport(ref SqlDataSource3, Convert.ToInt32(Conversion.Val(HdnEmpcode.Value ?? string.Empty)), Convert.ToDateTime(txtDate2.Text), Convert.ToDateTime(txtDate2.Text), false, false);
                    GridView3.DataBind();
                    dv2stSwiprDtls.Visible = true;
                    lblCaption1.Visible = true;
                }
                else
                {
                    dv2stSwiprDtls.Visible = false;
                    lblCaption1.Visible = false;
                }

            }
        }
        catch (Exception)
        {
            GridView3.DataSource = null;
            GridView3.DataBind();
        }
    }
    /// <summary>
    /// Reloads the second grid whenever the second date changes.
    /// </summary>
    protected void txtDate2_TextChanged(object sender, EventArgs e)
    {
        FillSwipeDetails2();
    }
    /// <summary>
    /// Builds the popup text with the employee's name and code and one line for each flagged swipe.
    /// </summary>
    private void ShowPoup()
    {
        lblBodyTempMsg.Text = string.Empty;

        EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
        objEmp.CallFill_EmpInfo(Convert.ToInt32(HdnEmpcode.Value ?? string.Empty));
        lblEmpNameMsg.Text = Convert.ToString(objEmp.EmpName ?? string.Empty);
        lblEmpTCodeMsg.Text = Convert.ToString(objEmp.EmpTCode ?? string.Empty);

        if(hdnShowPopup.Value=="1")
        {
            lblBodyTempMsg.Text = "First Swipe: Captured body temperature : <b>" + txtBodyTemp.Text + "</b> for date : <b>" + txtDate.Text + "</b> <br /> ";
        }

        if (hdnShowPopup2.Value == "1")
        {
            lblBodyTempMsg.Text = lblBodyTempMsg.Text + "Second Swipe: Captured body temperature : <b>" + txtBodyTemp2.Text + " </b> for date : <b>" + txtDate2.Text + "</b>";
        }

        // Registers a startup script that calls the client function ShowRestorePopup. Using the
        // "ShowPoup" key means the script is added only once per response.
        Page.ClientScript.RegisterStartupScript(this.GetType(), "ShowPoup", "ShowRestorePopup();", true);
    }
}
