/*
 * Code-behind for a page where short time-off requests (late coming, early going, or a break
 * within working hours) are entered, listed, deleted and approved. The decoded CallFrom query
 * value picks one of four callers: employee self-service, HOD, HR, or approver. Page_Load assigns
 * grid column indices, checks workflow and attendance-group setup, and picks the list view. From
 * there, Add New opens the edit view, where ValidateForm and then SaveShortLeave persist through
 * ShortLeaves. Approvers act on grdApprList one row at a time or in bulk through btnAprSave.
 * Objects are rebuilt on every request, so state such as the employee, transaction number,
 * day-type codes and allow flags moves between postbacks in hidden fields, and GridView1's first
 * row must be bound before validation or saving reads shift times from it.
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
using AjaxControlToolkit;
using System.Web.UI.MobileControls;
using SpineWorkFlow;
using HRUserSetup;
using System.Text.RegularExpressions;
using SpineAttendance;
using BridaFen;
using SpineCommon;
using System.Drawing;
using AjaxControlToolkit.HTMLEditor.ToolbarButton;

public partial class ShortLeave_ShortLeaveApp : System.Web.UI.Page
{
    /// <summary>
    /// Caller codes compared against the decoded CallFrom value held in hdnCallFrom; every branch
    /// in the page keys off one of these four strings.
    /// </summary>
    private const string EntryByHR = "HR";
    private const string EntryByHOD = "HOD";
    private const string EntryByEMP = "Emp";
    private const string Approver = "Apr";

    /// <summary>
    /// Helper objects are created fresh inside the methods that use them, so these fields carry
    /// nothing from one request to the next.
    /// </summary>
    SwipeRequest objSwipe = null;
    ShortLeaves objShortLeaves = null;
    WorkFlowRules objWorkFlow = null;
    ShortLeavesSettings objShortLeavesSettings = null;
    AttenGroupMaster objAttenGroupMaster = null;
    PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Column positions for GridView1, the shift grid. assignConstValues fills them with 0 to 6 in
    /// declaration order, so cShiftId is 0, cInTime 2, cOutTime 3 and cNightshift 5.
    /// </summary>
    public int cShiftId, cShiftCode, cInTime, cOutTime, cAltShiftDays, cNightshift, cNShiftCutOff;
    /// <summary>
    /// Column positions for grdList, 0 to 22 in list order; for example cTransNo is 2, cReq_Date 6,
    /// cAppStatus 13 and cAppliedBY 22.
    /// </summary>
    public int cChk, cEdit, cTransNo, cEmp_Code, cEmp_t_code, cEmp_name, cReq_Date, cLeaveReqType, cLeave_Minutes, cLeave_FromTime, cLeave_ToTime, cShift_ID, cAppliedBy_Emp_Code, cAppStatus, cAppr_Date, cRemark, cAppr_Remark, cIsEditable, cAppr_Emp_Code, cAppliedBy_Emp_Name, cAppliedBy_emp_t_code, cApp_Date, cAppliedBY;
    /// <summary>
    /// Column positions for grdApprList, 0 to 23; cApr_TransNo is 2 and cApr_Emp_Code is 3, the
    /// same as cTransNo and cEmp_Code, which lets shared code read either grid with the grdList
    /// names.
    /// </summary>
    public int cApr_Chk, cApr_Edit, cApr_TransNo, cApr_Emp_Code, cApr_Emp_t_code, cApr_Emp_name, cApr_Req_Date, cApr_LeaveReqType, cApr_Leave_Minutes, cApr_Leave_FromTime, cApr_Leave_ToTime, cApr_Shift_ID, cApr_AppliedBy_Emp_Code, cApr_AppliedBY, cApr_AppStatus, cApr_Appr_Date, cApr_Remark, cApr_Appr_Remark, cApr_IsEditable, cApr_Appr_Emp_Code, cApr_Action_ID, cApr_Feedback_Apr, cApr_WorkLogDate, cApr_App_Date;
    /// <summary>
    /// Column positions for grdPreviousReq, 0 to 20 in list order, starting with cPrvTransNo at 0
    /// because this grid has no checkbox or edit column.
    /// </summary>
    public int cPrvTransNo, cPrvEmp_Code, cPrvEmp_t_code, cPrvEmp_name, cPrvReq_Date, cPrvLeaveReqType, cPrvLeave_Minutes, cPrvLeave_FromTime, cPrvLeave_ToTime, cPrvShift_ID, cPrvAppliedBy_Emp_Code, cPrvAppStatus, cPrvAppr_Date, cPrvRemark, cPrvAppr_Remark, cPrvIsEditable, cPrvAppr_Emp_Code, cPrvAppliedBy_Emp_Name, cPrvAppliedBy_emp_t_code, cPrvApp_Date, cPrvAppliedBY;

    /// <summary>
    /// The page theme can only be set in PreInit or earlier, which is why this runs here and not in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from an earlier postback never lingers.
        lblMsg.Text = lblErrMsg.Text = string.Empty;

        // Must run before any grid binds in this request, because every RowDataBound handler
        // indexes cells through these fields.
        assignConstValues();
        // Reset to "Y" on each request; btnAprSave and the approver save path set it to "0" so an
        // emptied approver list does not show "No details available" after an action.
        hdnNoDetailMsgShow.Value = "Y";

        if (!IsPostBack)
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

            // A zero result stops the first load before any controls are filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
            txtFromDate.Text = (GlobalFunctions.FormatDate(DateTime.Today.Date));
            
            hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? ""));
            // For HR the role check runs with the argument "3,4"; the call's own effect is not
            // shown here.
            if(hdnCallFrom.Value == EntryByHR) General.ValidateRoleEmp("3,4");
            // Self-service users always work on their own record, so the employee code comes from
            // the login and the setup check can fail the page immediately.
            if (hdnCallFrom.Value == EntryByEMP)
            {
                hdnEmpCode.Value = General.GetCurrentEmp().ToString();
                if (!CheckWorkFlow_GroupSetup()) return;
            }
            

            // Order matters: FillGroupWiseSetup writes the allow flags that FillDropDowns reads,
            // and ToggleViews may bind grids that need both.
            FillGroupWiseSetup();
            FillDropDowns(false, true);
            ToggleViews();

            // Swipe Notes
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();
            if(Convert.ToString(objUserSetUp.ShortTimeNote ?? "").Trim() != string.Empty) 
            { 
                lblSwipeNote.Text = "<b>Note:</b><br/> ";
                // The configured note is HTML-decoded and placed in the iframe's srcdoc attribute,
                // so it renders as its own small document.
                ifraSwipeNotes.Attributes.Add("srcdoc",GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.ShortTimeNote ?? "")));
            }

            objUserSetUp.GetShortLeaveSettings();
            // The asterisk in the label is itself the switch: ValidateForm demands a remark only
            // when lblRemark contains "*".
            if (Convert.ToString(objUserSetUp.ShortLeaveRemarkMandatory ?? "").Trim() == "Y") lblRemark.Text = "Remark *";
            else lblRemark.Text = "Remark";
        }
    }

    /// <summary>
    /// Handles the list menu by item text, so renaming "Add New" or "Delete" in markup disables the
    /// matching branch.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            // HOD and HR must pick an employee first; self-service already has hdnEmpCode set in
            // Page_Load.
            if (hdnCallFrom.Value != EntryByEMP && hdnEmpCode.Value == "")
            {
                Message.ShowError((Page)this, "* Employee can not be blank.", "Error");
                return;
            }

            lblSwipeNote.Visible = true;
            ifraSwipeNotes.Visible = true;
            // Non-HR callers need both an approver chain for this employee at stage 1 and a valid
            // workflow rule for the module before they can add anything.
            if (hdnCallFrom.Value != EntryByHR)
            {
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), 1))
                {
                    if (hdnCallFrom.Value == EntryByEMP)
                        Message.ShowError_UP((Page)this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                    else
                        Message.ShowError((Page)this, "* Approvers are not properly defined for selected employee, Contact your administrator.", "Error");
                    return;
                }

                if (!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.ShortLeave)))
                {
                    Message.ShowError((Page)this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
            }
            // Re-runs the workflow, attendance-group and settings checks for the employee now in
            // hdnEmpCode, which may have changed since the first load.
            if (!CheckWorkFlow_GroupSetup()) return;

            trAppId.Visible = trAppDate.Visible = false;
            tblEmpDetails.Visible = false;
            // Passing false means only the request types allowed by the group settings are listed;
            // an empty list means the group allows none, so adding is refused.
            FillDropDowns(false, false);
            if (ddlLeaveRequestType.Items.Count == 0)
            {
                Message.ShowError((Page)this, "Can not add record as Request Type is not available.", "Error");
                return;
            }
            // ClearControls runs before FillShiftDetails because it resets txtFromDate to today,
            // and the shift lookup uses that date.
            ClearControls();
            FillShiftDetails();
            ToggleControlState(true);
            ToggleControlLeaveType();
            MultiView1.SetActiveView(EditView);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            DeleteShortLeave();
        }
    }

    /// <summary>
    /// Rewrites each grdList row for display. Cells are hidden per row rather than removed, so
    /// later code can still read their Text; CheckEditableEntry and DeleteShortLeave read TransNo
    /// and AppliedBY this way.
    /// </summary>
    protected void grdList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // The selection checkbox column is shown only to self-service users, who are the
                // only ones offered deletion through it.
                e.Row.Cells[cChk].Visible = hdnCallFrom.Value == EntryByEMP;
                e.Row.Cells[cTransNo].Visible = true;
                e.Row.Cells[cEmp_Code].Visible = false;
                e.Row.Cells[cEmp_t_code].Visible = false;
                e.Row.Cells[cEmp_name].Visible = false;

                e.Row.Cells[cShift_ID].Visible = false;
                e.Row.Cells[cAppliedBy_Emp_Code].Visible = false;
                e.Row.Cells[cIsEditable].Visible = false;
                e.Row.Cells[cAppr_Emp_Code].Visible = false;
                e.Row.Cells[cLeave_ToTime].Visible = false;
                e.Row.Cells[cAppr_Remark].Visible = false;
                e.Row.Cells[cAppliedBy_Emp_Name].Visible = false;
                e.Row.Cells[cAppliedBy_emp_t_code].Visible = false;
                e.Row.Cells[cLeave_Minutes].Style.Add("text-align", "right");
                e.Row.Cells[cTransNo].Style.Add("text-align", "right");
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cTransNo].Text = "App. Id";
                e.Row.Cells[cApp_Date].Text = "App. Date";
                e.Row.Cells[cReq_Date].Text = "Request Date";
                e.Row.Cells[cAppr_Date].Text = "Approve Date";
                e.Row.Cells[cLeaveReqType].Text = "Request Type";
                e.Row.Cells[cLeave_Minutes].Text = "Minutes";
                e.Row.Cells[cLeave_FromTime].Text = "From Time / To Time";
                e.Row.Cells[cRemark].Text = "Remark";
                e.Row.Cells[cAppStatus].Text = "Status";
                e.Row.Cells[cAppliedBY].Text = "Applied By";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Dates are reformatted in place, so after binding the cell holds display text,
                // not the raw value.
                e.Row.Cells[cReq_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cReq_Date].Text));
                e.Row.Cells[cApp_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cApp_Date].Text));
                // Empty values render as "&nbsp;"; decoding gives a non-breaking space that Trim
                // removes, so this test is true only when a date is really present.
                if (Server.HtmlDecode(e.Row.Cells[cAppr_Date].Text).Trim() != "")
                { e.Row.Cells[cAppr_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cAppr_Date].Text)); }

                // Request type codes: "1" is late coming, "2" early going, and any other value is
                // shown as a break within working hours.
                if (e.Row.Cells[cLeaveReqType].Text == "1") e.Row.Cells[cLeaveReqType].Text = "Late Coming";
                else if (e.Row.Cells[cLeaveReqType].Text == "2") e.Row.Cells[cLeaveReqType].Text = "Early Going";
                else e.Row.Cells[cLeaveReqType].Text = "Break Between Working Hours";

                // Applied-by codes match what SaveShortLeave stores: 1 self, 2 manager (HOD), 3
                // HR. Manager and HR entries also get the applier's name and code.
                if (e.Row.Cells[cAppliedBY].Text == "1") e.Row.Cells[cAppliedBY].Text = "<b>Applied by :</b> Self";

                if (Server.HtmlDecode(e.Row.Cells[cAppliedBy_Emp_Code].Text).Trim() != "")
                {
                    if (e.Row.Cells[cAppliedBY].Text == "2") e.Row.Cells[cAppliedBY].Text = "<b>Applied by :</b> Manager";
                    else if (e.Row.Cells[cAppliedBY].Text == "3") e.Row.Cells[cAppliedBY].Text = "<b>Applied by :</b> HR";
                    e.Row.Cells[cAppliedBY].Text += "<br/>" + e.Row.Cells[cAppliedBy_Emp_Name].Text;
                    e.Row.Cells[cAppliedBY].Text += " - " + e.Row.Cells[cAppliedBy_emp_t_code].Text;
                }

                // Only break requests carry times; From and To are merged into one cell, which is
                // why the To Time column is hidden above.
                if (Server.HtmlDecode(e.Row.Cells[cLeave_FromTime].Text).Trim() != "")
                {
                    e.Row.Cells[cLeave_FromTime].Text = "<span class='float-right'>From Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cLeave_FromTime].Text) +
                                                        "</br></span><span class='float-right'> To Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cLeave_ToTime].Text) + "</span>";
                }

                // Employee and manager remarks are combined into the Remark cell, with labels, one
                // per line.
                if (Server.HtmlDecode(e.Row.Cells[cRemark].Text).Trim() != "")
                    e.Row.Cells[cRemark].Text = "<b>Self :</b> " + e.Row.Cells[cRemark].Text + "<br/>";

                if (Server.HtmlDecode(e.Row.Cells[cAppr_Remark].Text).Trim() != "")
                    e.Row.Cells[cRemark].Text += "<b>Manager :</b> " + e.Row.Cells[cAppr_Remark].Text;

                // Status letters I, A, R, L become their words; any other value is left as it is.
                if (e.Row.Cells[cAppStatus].Text.ToUpper() == "I") e.Row.Cells[cAppStatus].Text = "In Process";
                else if (e.Row.Cells[cAppStatus].Text.ToUpper() == "A") e.Row.Cells[cAppStatus].Text = "Approved";
                else if (e.Row.Cells[cAppStatus].Text.ToUpper() == "R") e.Row.Cells[cAppStatus].Text = "Rejected";
                else if (e.Row.Cells[cAppStatus].Text.ToUpper() == "L") e.Row.Cells[cAppStatus].Text = "Lapsed";
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something went Wrong!", "Error");
        }
    }

    /// <summary>
    /// Fires after all rows are bound, so CheckEditableEntry sees the final row set.
    /// </summary>
    protected void grdList_DataBound(object sender, EventArgs e)
    {
        if (grdList.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
        else
        {
            CheckEditableEntry();
        }
    }

    /// <summary>
    /// Opens the selected grdList row in the edit view. The row's checkbox Enabled state, left by
    /// CheckEditableEntry, decides whether the form is editable, and HOD callers always get it
    /// read-only.
    /// </summary>
    protected void grdList_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            bool isEnabled = grdList.SelectedRow.Cells[cAppStatus].Text == "In Process";
            CheckBox chk= (CheckBox)grdList.SelectedRow.FindControl("chkDetail");
            isEnabled = chk.Enabled;
            if (hdnCallFrom.Value == EntryByHOD) isEnabled = false;
            ClearControls();
            // CallFillShortLeave reads TransNo with cTransNo and switches to EditView.
            CallFillShortLeave(grdList);
            ToggleControlState(isEnabled, isEnabled);
            if(isEnabled) ToggleControlLeaveType(true);
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something went wrong.", "Error");
        }
    }

    protected void grdList_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
    }

    /// <summary>
    /// Formats the single-shift grid built by FillShiftDetails. Night shift and cut-off cells start
    /// hidden; FillShiftDetails shows the night shift cell again for the header and first row when
    /// it reads "Yes".
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cNightshift].Visible = false;
            e.Row.Cells[cNShiftCutOff].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cShiftId].Visible = false;
            e.Row.Cells[cAltShiftDays].Visible = false;
            e.Row.Cells[cShiftCode].Text = "Shift Code";
            e.Row.Cells[cShiftCode].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cInTime].Text = "Shift In Time";
            e.Row.Cells[cInTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[cOutTime].Text = "Shift Out Time";
            e.Row.Cells[cOutTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[cNightshift].Text = "Night Shift";
            e.Row.Cells[cNightshift].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cNShiftCutOff].Text = "Shift Cut Off";
            e.Row.Cells[cNShiftCutOff].Width = new Unit(20, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cShiftId].Visible = false;
            e.Row.Cells[cAltShiftDays].Visible = false;
            // Times are only formatted when the cell is not the empty placeholder, because
            // FormatTime gets the raw cell text.
            if (e.Row.Cells[cInTime].Text != "&nbsp;")
                e.Row.Cells[cInTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cInTime].Text);
            if (e.Row.Cells[cOutTime].Text != "&nbsp;")
                e.Row.Cells[cOutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cOutTime].Text);
            // After binding, other methods compare the night shift cell with "Yes", not "Y", so
            // this translation must stay in step with those checks.
            if (e.Row.Cells[cNightshift].Text == "Y") e.Row.Cells[cNightshift].Text = "Yes";
            else if (e.Row.Cells[cNightshift].Text == "N") e.Row.Cells[cNightshift].Text = "No";
            if (Server.HtmlDecode(e.Row.Cells[cNShiftCutOff].Text).Trim() != string.Empty)
                e.Row.Cells[cNShiftCutOff].Text = GlobalFunctions.FormatTime(e.Row.Cells[cNShiftCutOff].Text);
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        lblShiftDetails.Text = "";
        if (GridView1.Rows.Count == 0) lblShiftDetails.Text = "N.A";
    }

    /// <summary>
    /// The picker value has the form "name - code"; splitting on "-" and dropping empty entries
    /// puts the code at index 1, e.g. "Name - 1024" gives " 1024". Settings and shift are then
    /// refreshed for that employee.
    /// </summary>
    protected void hdnEmpCode_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Text = HdnEmp.Value;
        if (lEmpName.Text.Trim() != "")
        {
            string[] temp;
            string[] delimiterChars = { "-" };
            temp = lEmpName.Text.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            hdnEmpCode.Value = Convert.ToString(temp[1]);

            FillGroupWiseSetup();
            FillShiftDetails();
        }
    }

    /// <summary>
    /// Employee chosen from the list picker for HOD and HR. The code part is parsed with Val, so a
    /// non-numeric code such as "abc" becomes 0 and is refused. A valid choice runs the setup
    /// checks, loads settings and the request list, then locks the picker.
    /// </summary>
    protected void HdnEmpList_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Enabled=true;
        Img1.Visible=true;
        txtEmp.Text = HdnEmpList.Value;
        if (txtEmp.Text.Trim() != "")
        {
            string[] temp;
            string[] delimiterChars = { "-" };
            temp = txtEmp.Text.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            hdnEmpCode.Value = Convert.ToString(temp[1]);

            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value)) == 0)
            {
                Message.ShowError((Page)this, "* Invalid employee code selected.", "Error");
            }

            else
            {
                if (!CheckWorkFlow_GroupSetup()) return;
                FillGroupWiseSetup();
                FillGrid();
                lEmpName.Text = txtEmp.Text;
                lEmpName.Enabled=false;
                Img1.Visible=false;
            }
        }
        else
        {
            // Clearing the picker empties the request list.
            grdList.DataSource = null;
            grdList.DataBind();
        }
    }

    /// <summary>
    /// A new request date can change the shift, so the shift grid and leave-type controls are
    /// refreshed. For a night shift, both break dates are reset to the request date as their
    /// starting value.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        if (txtFromDate.Text != "")
        {
            FillShiftDetails();
            ToggleControlLeaveType();
            if (GridView1.Rows.Count > 0 && GridView1.Rows[0].Cells[cNightshift].Text == "Yes")
            {
                txtFromTimeDate.Text = txtToTimeDate.Text = txtFromDate.Text;
            }
        }
        else GridView1.DataBind();
    }

    protected void ddlLeaveRequestType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ToggleControlLeaveType();
    }

    protected void ddlReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Self-service always has an employee; other callers must have picked one before the
        // report can be filtered.
        if(hdnCallFrom.Value == EntryByEMP || hdnEmpCode.Value != "") FillGrid();
        else Message.ShowError((Page)this, "* Please Select Employee.", "Error");
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // ValidateForm must pass before SaveShortLeave runs; it also refreshes nothing itself,
            // so it relies on GridView1 already holding the shift row.
            if (!ValidateForm()) return;
            SaveShortLeave();
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something went wrong!", "Error");
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ClearControls();
        // Approvers came from the approver list, so Cancel returns them there; everyone else goes
        // back to the main list.
        if (hdnCallFrom.Value == Approver)  MultiView1.SetActiveView(AprView);
        else MultiView1.SetActiveView(MainView);
    }

    protected void grdApprList_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
    }

    /// <summary>
    /// Opens one approver-list row in the edit view. Rows whose Action_ID is not "0" have already
    /// been acted on, so status and remark controls are turned off and the earlier feedback is
    /// shown. The status list is rebuilt each time, and "Lapsed" is offered only for those rows.
    /// </summary>
    protected void grdApprList_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ClearControls();
            bool isEnabled = true;
            ddlStatus2.Items.Clear();
            ddlStatus2.Items.Add(new ListItem("Approved", "A"));
            ddlStatus2.Items.Add(new ListItem("Rejected", "R"));

            if (grdApprList.SelectedRow.Cells[cApr_Action_ID].Text != "0")
            {
                isEnabled = false;
                ddlStatus2.Items.Add(new ListItem("Lapsed", "L"));
                txtAprRemark2.Text = Server.HtmlDecode(grdApprList.SelectedRow.Cells[cApr_Feedback_Apr].Text);
                ddlStatus2.SelectedItem.Text = grdApprList.SelectedRow.Cells[cApr_AppStatus].Text;
            }

            trEmp.Visible = false;
            tdNote.Visible = false;
            // Reads the employee code with cEmp_Code, which equals cApr_Emp_Code (both 3), so it
            // hits the right column of grdApprList.
            FillEmpDetails(Convert.ToInt32(grdApprList.SelectedRow.Cells[cEmp_Code].Text));
            CallFillShortLeave(grdApprList);
            ToggleControlLeaveType(true);
            ToggleControlState(false, isEnabled);
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something went wrong.", "Error");
        }
    }

    /// <summary>
    /// With no rows, the bulk-action panel is hidden; the empty-list message is shown only when
    /// hdnNoDetailMsgShow is still "Y".
    /// </summary>
    protected void grdApprList_DataBound(object sender, EventArgs e)
    {
        if (grdApprList.Rows.Count == 0)
        {
            pnlApprover.Visible = false;
            if(hdnNoDetailMsgShow.Value == "Y") lblMsg.Text = "No details available";
        }
    }

    /// <summary>
    /// Formats grdApprList rows. Here status comes from Action_ID, not AppStatus: 0 in process, 2
    /// approved, 3 rejected, 4 lapsed, and only in-process rows keep their checkbox enabled for
    /// bulk action.
    /// </summary>
    protected void grdApprList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cApr_Emp_Code].Visible = false;
                e.Row.Cells[cApr_Shift_ID].Visible = false;
                e.Row.Cells[cApr_AppliedBy_Emp_Code].Visible = false;
                e.Row.Cells[cApr_AppliedBY].Visible = false;
                e.Row.Cells[cApr_IsEditable].Visible = false;
                e.Row.Cells[cApr_Appr_Emp_Code].Visible = false;
                e.Row.Cells[cApr_Leave_ToTime].Visible = false;
                e.Row.Cells[cApr_Appr_Remark].Visible = false;
                e.Row.Cells[cApr_Action_ID].Visible = false;
                e.Row.Cells[cApr_Feedback_Apr].Visible = false;
                e.Row.Cells[cApr_WorkLogDate].Visible = false;
                e.Row.Cells[cApr_Leave_Minutes].Style.Add("text-align", "right");
                e.Row.Cells[cApr_TransNo].Style.Add("text-align", "right");
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cApr_Emp_t_code].Text = "Employee Code";
                e.Row.Cells[cApr_Emp_name].Text = "Employee Name";
                e.Row.Cells[cApr_App_Date].Text = "App. Date";
                e.Row.Cells[cApr_TransNo].Text = "App. Id";
                e.Row.Cells[cApr_Req_Date].Text = "Request Date";
                e.Row.Cells[cApr_Appr_Date].Text = "Approve Date";
                e.Row.Cells[cApr_LeaveReqType].Text = "Request Type";
                e.Row.Cells[cApr_Leave_Minutes].Text = "Minutes";
                e.Row.Cells[cApr_Leave_FromTime].Text = "From Time / To Time";
                e.Row.Cells[cApr_Remark].Text = "Remark";
                e.Row.Cells[cApr_AppStatus].Text = "Status";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cApr_Req_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cApr_Req_Date].Text));

                e.Row.Cells[cApr_App_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cApr_App_Date].Text));
                // The Approve Date column is filled from the hidden WorkLogDate cell, not from its
                // own bound value.
                if (Server.HtmlDecode(e.Row.Cells[cApr_WorkLogDate].Text).Trim() != "")
                { e.Row.Cells[cApr_Appr_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cApr_WorkLogDate].Text)); }

                if (e.Row.Cells[cApr_LeaveReqType].Text == "1") e.Row.Cells[cApr_LeaveReqType].Text = "Late Coming";
                else if (e.Row.Cells[cApr_LeaveReqType].Text == "2") e.Row.Cells[cApr_LeaveReqType].Text = "Early Going";
                else e.Row.Cells[cApr_LeaveReqType].Text = "Break Between Working Hours";


                if (Server.HtmlDecode(e.Row.Cells[cApr_Leave_FromTime].Text).Trim() != "")
                {
                    e.Row.Cells[cApr_Leave_FromTime].Text = "<span class='float-right'>From Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cApr_Leave_FromTime].Text) +
                                                            "</span><br/><span class='float-right'> To Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cApr_Leave_ToTime].Text) + "</span>";
                }

                if (Server.HtmlDecode(e.Row.Cells[cApr_Remark].Text).Trim() != "")
                    e.Row.Cells[cApr_Remark].Text = "<b>Self :</b> " + e.Row.Cells[cApr_Remark].Text + "<br/>";

                if (Server.HtmlDecode(e.Row.Cells[cApr_Feedback_Apr].Text).Trim() != "")
                    e.Row.Cells[cApr_Remark].Text += "<b>Manager :</b> " + e.Row.Cells[cApr_Feedback_Apr].Text;

                // Disabled first, then re-enabled only for Action_ID "0", so rows that have
                // already been acted on can never be ticked for bulk save.
                e.Row.Cells[cApr_Chk].Enabled = false;
                if (e.Row.Cells[cApr_Action_ID].Text.ToUpper() == "0")
                {
                    e.Row.Cells[cApr_Chk].Enabled = true;
                    e.Row.Cells[cApr_AppStatus].Text = "In Process";
                }
                else if (e.Row.Cells[cApr_Action_ID].Text.ToUpper() == "2") e.Row.Cells[cApr_AppStatus].Text = "Approved";
                else if (e.Row.Cells[cApr_Action_ID].Text.ToUpper() == "3") e.Row.Cells[cApr_AppStatus].Text = "Rejected";
                else if (e.Row.Cells[cApr_Action_ID].Text.ToUpper() == "4") e.Row.Cells[cApr_AppStatus].Text = "Lapesed";
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something went Wrong!", "Error");
        }
    }

    /// <summary>
    /// Shared by the five status link buttons and also called directly with lbtnIn. The sender's
    /// ToolTip is passed as the filter for SqlDataSource3, and its Text picks which status cell
    /// gets the active class.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        LinkButton ln = (LinkButton)sender;

        objShortLeaves = new ShortLeaves();
        objShortLeaves.GetAdminSqlNew(ref SqlDataSource3, ln.ToolTip, General.GetCurrentEmp().ToString());
        // All buttons and cells are reset to their base look first, so exactly one cell carries
        // the active class afterwards.
        lbtnApr.ForeColor = Color.White;
        lbtnApr.Font.Size = FontUnit.Point(11);
        lbtnRej.ForeColor = Color.White;
        lbtnRej.Font.Size = FontUnit.Point(11);
        lbtnLap.ForeColor = Color.White;
        lbtnLap.Font.Size = FontUnit.Point(11);
        lbtnIn.ForeColor = Color.White;
        lbtnIn.Font.Size = FontUnit.Point(11);
        lbtnAll.ForeColor = Color.White;
        lbtnAll.Font.Size = FontUnit.Point(11);

        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");

        // The bulk approve panel is shown only for the "In Process" filter, matching the rule that
        // only Action_ID 0 rows can be ticked.
        pnlApprover.Visible = false;
        if (ln.Text == "In Process")
        {
            pnlApprover.Visible = true;
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (ln.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (ln.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (ln.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (ln.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }

        lblStatusSelected.Text = ln.Text;
    }

    /// <summary>
    /// Bulk action on ticked grdApprList rows. Each row is validated and then saved before the next
    /// one is checked, so a failure on a later row returns after earlier rows are already saved.
    /// The remark and status come from the shared txtAprRemark and ddlStatus, not per row.
    /// </summary>
    protected void btnAprSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkDetail = null;
            bool chkval = false;

            for (int i = 0; i < grdApprList.Rows.Count; i++)
            {
                chkDetail = ((CheckBox)grdApprList.Rows[i].FindControl("chkDetail"));
                if (chkDetail.Checked)
                {
                    chkval = true;
                    objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // The current stage of this application is looked up first; stage 0, or no
                    // approver defined for that stage, blocks action on the row and names the
                    // employee in the message.
                    int stage = objWorkFlow.GetMaxStage(Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(grdApprList.Rows[i].Cells[cApr_TransNo].Text ?? "")));
                    if (stage == 0 || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(grdApprList.Rows[i].Cells[cApr_Emp_Code].Text ?? "")), Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), stage))
                    {
                        Message.ShowError_UP((Page)this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", grdApprList.Rows[i].Cells[cApr_Emp_name].Text).Replace("#EmployeeCode", grdApprList.Rows[i].Cells[cApr_Emp_t_code].Text), "Error");
                        return;
                    }

                    if (txtAprRemark.Text.Trim().Length > 255)
                    {
                        Message.ShowError((Page)this, "* Remark should not be more than 255 characters.", "Error");
                        return;
                    }
                    if (!General.SpecialChars(txtAprRemark.Text.Trim()))
                    {
                        Message.ShowError((Page)this, "* Remark can not contain special characters.", "Error");
                        return;
                    }

                    // Approval needs a valid day type and an unlocked date; any other status needs
                    // a non-empty remark.
                    if (ddlStatus.SelectedValue == "A")
                    {
                        string strEmpCode = grdApprList.Rows[i].Cells[cApr_Emp_Code].Text;
                        string strReqDate = grdApprList.Rows[i].Cells[cApr_Req_Date].Text;
                        // FillUDAType writes hdnDAType for this row's employee and date,
                        // overwriting any value from the edit form.
                        FillUDAType(strEmpCode, strReqDate);

                        // A request date in the past with no day type recorded cannot be approved.
                        if (DateTime.Today.Date > Convert.ToDateTime(strReqDate) && hdnDAType.Value.Trim() == "")
                        {
                            Message.ShowError((Page)this, "To make request, day type should be marked with any of the following DP, ABS, WOP, PHP, CO + ", "Error");
                            return;
                        }
                        if (hdnDAType.Value.Trim() != "")
                        {
                            string[] delimiterType = { "," };
                            string[] delimiterChars = { "," };
                            // hdnDAType may hold two comma-separated codes; one case-insensitive
                            // match against the five listed codes is enough, e.g. "abs" matches
                            // "ABS".
                            List<string> AllowedDaType = hdnDAType.Value.Split(delimiterType, StringSplitOptions.RemoveEmptyEntries).ToList();
                            List<string> RequiredDaType = new List<string> { "DP", "ABS", "WOP", "PHP", "CO+" };
                            bool Found = false;
                            foreach (var item in AllowedDaType)
                            {
                                if (RequiredDaType.Contains(item, StringComparer.OrdinalIgnoreCase))
                                {
                                    Found = true;
                                    break;
                                }
                            }
                            if (!Found)
                            {
                                Message.ShowError((Page)this, "* To make request, day type should be marked with any of the following DP, ABS, WOP, PHP, CO +", "Error");
                                return;
                            }
                        }
                        byte lockStatus=0;
                        objSwipe = new SwipeRequest();
                        // lockStatus is filled by the call; only a value of 1 after a true result
                        // blocks approval.
                        if (objSwipe.chkDailyAttenEntry(Convert.ToInt32(strEmpCode), Convert.ToDateTime(strReqDate), ref lockStatus))
                        {
                            if (lockStatus == 1)
                            {
                                Message.ShowError((Page)this, "* Can not Approve Short Time Off as selected date is locked by admin.", "Error");
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (txtAprRemark.Text.Trim() == string.Empty)
                        {
                            Message.ShowError((Page)this, "* Remark can not be blank while rejecting a application.", "Error");
                            return;
                        }
                    }
                    // The row index tells SaveShortLeave which grdApprList row to read in its bulk
                    // branch.
                    SaveShortLeave(i);
                }
            }
            if (!chkval)
            {
                Message.ShowInfo((Page)this, "Please select a record.", "Info");
                return;
            }
            else
            {
                // After a batch the list reloads through lbtnIn_Click with the "In Process"
                // filter, and the top-bar counts are recomputed; "0" here suppresses the
                // empty-list message if every row was handled.
                hdnNoDetailMsgShow.Value = "0";
                txtAprRemark.Text = "";
                ddlStatus.SelectedIndex = 0;
                FillTopBarAppStatus();
                lbtnIn_Click(lbtnIn, e);
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something Went Wrong!", "Error");
        }
    }

    protected void grdPreviousReq_DataBound(object sender, EventArgs e)
    {
        lblPrevRequestDisp.Visible = grdPreviousReq.Rows.Count > 0;
    }
    /// <summary>
    /// Formats the "previous requests" grid, which lists the employee's other requests on the
    /// chosen date, with the same date, type, time, remark and status rules as grdList.
    /// </summary>
    protected void grdPreviousReq_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cPrvEmp_Code].Visible = false;
                e.Row.Cells[cPrvEmp_t_code].Visible = false;
                e.Row.Cells[cPrvEmp_name].Visible = false;

                e.Row.Cells[cPrvShift_ID].Visible = false;
                e.Row.Cells[cPrvAppliedBy_Emp_Code].Visible = false;
                e.Row.Cells[cPrvAppliedBY].Visible = false;
                e.Row.Cells[cPrvIsEditable].Visible = false;
                e.Row.Cells[cPrvAppr_Emp_Code].Visible = false;
                e.Row.Cells[cPrvLeave_ToTime].Visible = false;
                e.Row.Cells[cPrvAppr_Remark].Visible = false;
                e.Row.Cells[cPrvAppliedBy_emp_t_code].Visible = false;
                e.Row.Cells[cPrvAppliedBy_Emp_Name].Visible = false;
                e.Row.Cells[cPrvLeave_Minutes].Style.Add("text-align", "right");
                e.Row.Cells[cPrvTransNo].Style.Add("text-align", "right");
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cPrvTransNo].Text = "App. Id";
                e.Row.Cells[cPrvApp_Date].Text = "App. Date";
                e.Row.Cells[cPrvReq_Date].Text = "Request Date";
                e.Row.Cells[cPrvAppr_Date].Text = "Approve Date";
                e.Row.Cells[cPrvLeaveReqType].Text = "Request Type";
                e.Row.Cells[cPrvLeave_Minutes].Text = "Minutes";
                e.Row.Cells[cPrvLeave_FromTime].Text = "From Time / To Time";
                e.Row.Cells[cPrvRemark].Text = "Remark";
                e.Row.Cells[cPrvAppStatus].Text = "Status";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cPrvReq_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cPrvReq_Date].Text));
                e.Row.Cells[cPrvApp_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cPrvApp_Date].Text));
                if (Server.HtmlDecode(e.Row.Cells[cPrvAppr_Date].Text).Trim() != "")
                { e.Row.Cells[cPrvAppr_Date].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cPrvAppr_Date].Text)); }

                if (e.Row.Cells[cPrvLeaveReqType].Text == "1") e.Row.Cells[cPrvLeaveReqType].Text = "Late Coming";
                else if (e.Row.Cells[cPrvLeaveReqType].Text == "2") e.Row.Cells[cPrvLeaveReqType].Text = "Early Going";
                else e.Row.Cells[cPrvLeaveReqType].Text = "Break Between Working Hours";

                if (Server.HtmlDecode(e.Row.Cells[cPrvLeave_FromTime].Text).Trim() != "")
                {
                    e.Row.Cells[cPrvLeave_FromTime].Text = "<span class='float-right'>From Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cPrvLeave_FromTime].Text) +
                                                        "</span> </br><span class='float-right'>To Time : " + GlobalFunctions.FormatTime(e.Row.Cells[cPrvLeave_ToTime].Text) + "</span>";
                }

                if (Server.HtmlDecode(e.Row.Cells[cPrvRemark].Text).Trim() != "")
                    e.Row.Cells[cPrvRemark].Text = "<b>Self :</b> " + e.Row.Cells[cPrvRemark].Text + "<br/>";

                if (Server.HtmlDecode(e.Row.Cells[cPrvAppr_Remark].Text).Trim() != "")
                    e.Row.Cells[cPrvRemark].Text += "<b>Manager :</b> " + e.Row.Cells[cPrvAppr_Remark].Text;

                if (e.Row.Cells[cPrvAppStatus].Text.ToUpper() == "I") e.Row.Cells[cPrvAppStatus].Text = "In Process";
                else if (e.Row.Cells[cPrvAppStatus].Text.ToUpper() == "A") e.Row.Cells[cPrvAppStatus].Text = "Approved";
                else if (e.Row.Cells[cPrvAppStatus].Text.ToUpper() == "R") e.Row.Cells[cPrvAppStatus].Text = "Rejected";
                else if (e.Row.Cells[cPrvAppStatus].Text.ToUpper() == "L") e.Row.Cells[cPrvAppStatus].Text = "Lapsed";
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something went Wrong!", "Error");
        }
    }


    /// <summary>
    /// Sets each column-index field by name through reflection, giving it its position in its list.
    /// GetField(string) only finds public fields, which is why the index fields are public. A name
    /// here that no longer matches a field makes GetField return null and the SetValue call throw.
    /// Reordering a list moves every later column, so it must follow the grid's real column order.
    /// </summary>
    private void assignConstValues()
    {
        List<string> lstShiftConst = new List<string> { "cShiftId", "cShiftCode", "cInTime", "cOutTime", "cAltShiftDays", "cNightshift", "cNShiftCutOff" },
        lstConst = new List<string> { "cChk", "cEdit", "cTransNo", "cEmp_Code", "cEmp_t_code", "cEmp_name", "cReq_Date", "cLeaveReqType", "cLeave_Minutes", "cLeave_FromTime", "cLeave_ToTime", "cShift_ID", "cAppliedBy_Emp_Code", "cAppStatus", "cAppr_Date", "cRemark", "cAppr_Remark", "cIsEditable", "cAppr_Emp_Code", "cAppliedBy_Emp_Name", "cAppliedBy_emp_t_code", "cApp_Date", "cAppliedBY" },
            lstApprConst = new List<string> { "cApr_Chk", "cApr_Edit", "cApr_TransNo", "cApr_Emp_Code", "cApr_Emp_t_code", "cApr_Emp_name", "cApr_Req_Date", "cApr_LeaveReqType", "cApr_Leave_Minutes", "cApr_Leave_FromTime", "cApr_Leave_ToTime", "cApr_Shift_ID", "cApr_AppliedBy_Emp_Code", "cApr_AppliedBY", "cApr_AppStatus", "cApr_Appr_Date", "cApr_Remark", "cApr_Appr_Remark", "cApr_IsEditable", "cApr_Appr_Emp_Code", "cApr_Action_ID", "cApr_Feedback_Apr", "cApr_WorkLogDate", "cApr_App_Date" },
            lstPrevReqConst = new List<string> { "cPrvTransNo", "cPrvEmp_Code", "cPrvEmp_t_code", "cPrvEmp_name", "cPrvReq_Date", "cPrvLeaveReqType", "cPrvLeave_Minutes", "cPrvLeave_FromTime", "cPrvLeave_ToTime", "cPrvShift_ID", "cPrvAppliedBy_Emp_Code", "cPrvAppStatus", "cPrvAppr_Date", "cPrvRemark", "cPrvAppr_Remark", "cPrvIsEditable", "cPrvAppr_Emp_Code", "cPrvAppliedBy_Emp_Name", "cPrvAppliedBy_emp_t_code", "cPrvApp_Date", "cPrvAppliedBY" };

        // Example: lstShiftConst puts "cNightshift" at position 5, so cNightshift becomes 5 and
        // GridView1 reads the night-shift flag from cell 5.
        for (int i = 0; i < lstShiftConst.Count; ++i)
            GetType().GetField(lstShiftConst[i]).SetValue(this, i);

        for (int i = 0; i < lstConst.Count; ++i)
            GetType().GetField(lstConst[i]).SetValue(this, i);

        for (int i = 0; i < lstApprConst.Count; ++i)
            GetType().GetField(lstApprConst[i]).SetValue(this, i);

        for (int i = 0; i < lstPrevReqConst.Count; ++i)
            GetType().GetField(lstPrevReqConst[i]).SetValue(this, i);
    }

    // Fillers
    private void FillGroupWiseSetup()
    {
        try
        {
            if (hdnEmpCode.Value != "")
            {
                objAttenGroupMaster = new AttenGroupMaster(Convert.ToString(Session["Provider"]));
                objAttenGroupMaster.Emp_Code = Convert.ToInt32(hdnEmpCode.Value);
                objAttenGroupMaster.FillEmpAttenGroup();
                int groupId = objAttenGroupMaster.AttenGroupId;

                objShortLeavesSettings = new ShortLeavesSettings(Convert.ToString(Session["Provider"]));
                objShortLeavesSettings.FillShortLeavesSettings(groupId);

                hdnAllowForLateComing.Value = Convert.ToString(objShortLeavesSettings.AllowLateComing);
                hdnAllowForEarlyGoing.Value = Convert.ToString(objShortLeavesSettings.AllowEarlyGoing);
                hdnAllowBreakBtwnWrkHrs.Value = Convert.ToString(objShortLeavesSettings.AllowBreakBtwnWrkHrs);
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "Something Went Wrong", "Error");
        }
    }
    /// <summary>
    /// Builds the request-type list. Normally only types whose flag is "1" appear; edit mode adds
    /// all three, so a stored record whose type is no longer allowed can still be selected, since
    /// assigning SelectedValue to a missing value throws.
    /// </summary>
    private void FillDropDowns(bool isEditMode = false, bool isFillcboReports = false)
    {
        ddlLeaveRequestType.Items.Clear();
        if (hdnAllowForLateComing.Value == "1" || isEditMode) ddlLeaveRequestType.Items.Add(new ListItem("Late Coming", "1"));
        if (hdnAllowForEarlyGoing.Value == "1" || isEditMode) ddlLeaveRequestType.Items.Add(new ListItem("Early Going", "2"));
        if (hdnAllowBreakBtwnWrkHrs.Value == "1" || isEditMode) ddlLeaveRequestType.Items.Add(new ListItem("Break Between Working Hours", "3"));

        // The report list is refilled only when asked, which Page_Load does on first load; other
        // calls keep the user's current choice.
        if (isFillcboReports)
        {
            cboReports.Items.Clear();
            cboReports.Items.Add("In Process");
            cboReports.Items.Add("Approved");
            cboReports.Items.Add("Rejected");
            cboReports.Items.Add("Lapsed");
            cboReports.Items.Add("History");
        }
    }
    /// <summary>
    /// Looks up the employee's shift for the request date and shows it in GridView1. The first
    /// row's times and night flag then drive leave-type handling, validation and saving, so this
    /// must run whenever the employee or date changes.
    /// </summary>
    private void FillShiftDetails()
    {
        try
        {
            DateTime fromDate;
            DataTable DT;
            if (hdnEmpCode.Value.Trim() != "")
            {
                DT = new DataTable();
                if (DateTime.TryParse(txtFromDate.Text, out fromDate))
                {
                    objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

                    // SqlDataSource1 is also reconfigured by FillGrid; the rows are copied out
                    // into a DataTable at once, so a later FillGrid does not change this grid.
                    objSwipe.getShiftDetails(ref SqlDataSource1, hdnEmpCode.Value, txtFromDate.Text, false, 0);
                    DT = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

                    if (DT != null)
                    {
                        if (DT.Rows.Count > 0)
                        {
                            // AltShiftDays holds day digits counted from Sunday as 1; a Wednesday
                            // is DayOfWeek 3, so "4" is searched for. On a match the first four
                            // columns go and the alternate-shift block takes their place.
                            if (Convert.ToString(DT.Rows[0]["AltShiftDays"]).Contains(((int)fromDate.DayOfWeek + 1).ToString()))
                            {
                                // Columns are removed from the highest index down so earlier
                                // removals do not shift later ones. Either way, four columns end
                                // up at positions 0 to 3 where cShiftId to cOutTime expect them,
                                // and any further columns follow.
                                DT.Columns.RemoveAt(3);
                                DT.Columns.RemoveAt(2);
                                DT.Columns.RemoveAt(1);
                                DT.Columns.RemoveAt(0);
                                DT.AcceptChanges();
                            }
                            else
                            {
                                DT.Columns.RemoveAt(7);
                                DT.Columns.RemoveAt(6);
                                DT.Columns.RemoveAt(5);
                                DT.Columns.RemoveAt(4);
                                DT.AcceptChanges();
                            }
                            btnSave.Enabled = ddlLeaveRequestType.Enabled = true;
                        }
                        else
                        {
                            // With no shift found, saving and the type list are disabled, since
                            // validation needs the shift in and out times.
                            Message.ShowError((Page)this, "* Cannot Apply Short Time Off, as Shift details are not available.", "Error");
                            btnSave.Enabled = ddlLeaveRequestType.Enabled = false;
                        }
                    }
                    GridView1.DataSource = DT;
                    GridView1.DataBind();
                    // Day types and previous requests are refreshed only when the date parses; the
                    // else branch just rebinds the grid.
                    FillUDAType(hdnEmpCode.Value, txtFromDate.Text);
                    FillPreviousRequest();
                }
                else
                {
                    GridView1.DataBind();
                }
                // RowDataBound hides the night-shift cell; it is shown again only when the first
                // row is a night shift, so the user can see why the break date row appears.
                if (GridView1.Rows.Count > 0 && GridView1.Rows[0].Cells[cNightshift].Text=="Yes")
                {
                    GridView1.HeaderRow.Cells[cNightshift].Visible = true;
                    GridView1.Rows[0].Cells[cNightshift].Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            // Unlike the other methods, a failure here sends the user to the error page, with the
            // exception stored for it.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads grdList. Self-service uses the logged-in employee and type "EMP"; other callers use
    /// the selected employee, their own caller code, and record themselves as approver for the
    /// query.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            int EmpCode = 0; String sType = "";
            objShortLeaves = new ShortLeaves();
            if (hdnCallFrom.Value == EntryByEMP)
            {
                EmpCode = General.GetCurrentEmp();
                sType = "EMP";
            }
            else
            {
                EmpCode = Convert.ToInt32(hdnEmpCode.Value);
                sType = hdnCallFrom.Value;
                objShortLeaves.ApprEmp_Code = General.GetCurrentEmp();
            }

            objShortLeaves.GetEmpSql(ref SqlDataSource1, EmpCode, cboReports.SelectedValue, sType);
            grdList.DataBind();
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "Something Went Wrong!", "Error");
        }
    }
    /// <summary>
    /// Fills the status counters from the full "History" list for the current approver. Counts are
    /// by Action_ID, e.g. 3 at 0, 5 at 2, 1 at 3 and 0 at 4 give an "All" of 9; rows with other
    /// Action_ID values are not in the total. Counters start at "0" so a failed query still shows
    /// numbers.
    /// </summary>
    private void FillTopBarAppStatus()
    {
        try
        {
            DataTable dt = null;
            SqlDataSource sqlds = new SqlDataSource();
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = ("0");

            objShortLeaves = new ShortLeaves();
            objShortLeaves.GetAdminSqlNew(ref sqlds, "History", General.GetCurrentEmp().ToString());

            if (sqlds != null) dt = ((DataView)sqlds.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (dt != null)
            {
                tdInVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=4"));
                tdallVal.InnerText = (Convert.ToString(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(tdInVal.InnerText ?? "")) + Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(tdAprVal.InnerText ?? "")) +
                                        Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(tdRejVal.InnerText ?? "")) + Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(tdLapVal.InnerText ?? ""))));
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "Something Went Wrong!", "Error");
        }
    }
    /// <summary>
    /// Fills the employee detail panel shown to approvers. Missing dates show "N.A", and any Sex
    /// value other than "M" is shown as Female.
    /// </summary>
    private void FillEmpDetails(int empCode)
    {
        try
        {
            EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
            objEmp.CallFill_EmpInfo(empCode);

            lblEmpName.Text = objEmp.EmpName;
            lblEmpCode2.Text = objEmp.EmpTCode;
            if (objEmp.DoBirth != null)
            {
                lblDob.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmp.DoBirth));
            }
            else
            {
                lblDob.Text = "N.A";
            }
            if (objEmp.DoJoin != null)
            {
                lblJoiningDt.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmp.DoJoin));
            }
            else
            {
                lblJoiningDt.Text = "N.A";
            }
            if (objEmp.ConfirmDate != null)
            {
                lblConfirm.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmp.ConfirmDate));
            }
            else
            {
                lblConfirm.Text = "N.A";
            }
            lblGender.Text = objEmp.Sex == "M" ? "Male" : "Female";
            lblGrade.Text = objEmp.Grade;
            lblBranch.Text = objEmp.Branch;
            lblDept.Text = objEmp.Dept;
            lblDesignation.Text = objEmp.DesigName;
            lblDivision.Text = objEmp.DivisionName;
            lblCategory.Text = objEmp.CategoryName;
            lblGroup.Text = objEmp.GroupName;
            lblUnit.Text = objEmp.UnitName;
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "Something went wrong", "Error");
        }
    }
    /// <summary>
    /// Loads one saved request into the edit form and opens EditView. The transaction number is
    /// read with cTransNo, which equals cApr_TransNo (both 2), so grdList and grdApprList can both
    /// be passed.
    /// </summary>
    private void CallFillShortLeave(GridView grd)
    {
        // Edit mode lists all three request types before SelectedValue is set below, so the stored
        // type always exists in the list.
        FillDropDowns(true);
        objShortLeaves = new ShortLeaves();
        objShortLeaves.GetShortLeaveTransDetails(Convert.ToInt32(grd.SelectedRow.Cells[cTransNo].Text));

        txtFromDate.Text = (GlobalFunctions.FormatDate(objShortLeaves.ReqDate));
        txtMinutes.Text = Convert.ToString(objShortLeaves.LeaveMinutes);
        txtRemark.Text = objShortLeaves.Remark;
        ddlLeaveRequestType.SelectedValue = Convert.ToString(objShortLeaves.LeaveReqType);

        hdnEmpCode.Value = Convert.ToString(objShortLeaves.EmpCode);
        hdnTransNo.Value = grd.SelectedRow.Cells[cTransNo].Text;
        trAppId.Visible = trAppDate.Visible = true;
        lblAppid.Text = grd.SelectedRow.Cells[cTransNo].Text;
        lblAppDt.Text = GlobalFunctions.FormatDate(objShortLeaves.AppDate);

        // Only breaks (type 3) store times; their date parts also fill the night-shift date
        // fields.
        if (objShortLeaves.LeaveReqType == 3)
        {
            txtFromTime.Text = GlobalFunctions.FormatTime(Convert.ToString(objShortLeaves.LeaveFromTime));
            txtToTime.Text = GlobalFunctions.FormatTime(Convert.ToString(objShortLeaves.LeaveToTime));
            txtFromTimeDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objShortLeaves.LeaveFromTime));
            txtToTimeDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objShortLeaves.LeaveToTime));
        }
        // The employee panel is for approvers only, and the workflow status text uses the "hod"
        // view for them and the "emp" view for everyone else.
        tblEmpDetails.Visible = (hdnCallFrom.Value == Approver);
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        if (hdnCallFrom.Value != Approver)
        {
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), "emp");
        }
        else
        {
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), "hod");
        }

        // The shift is reloaded for the stored request date, which the night-shift test below
        // depends on.
        FillShiftDetails();

        if (hdnCallFrom.Value != Approver)
        {
            ToggleControlLeaveType(true);
        }
        MultiView1.SetActiveView(EditView);
    }
    /// <summary>
    /// Persists a request through ShortLeaves. Outside view index 2, it builds the record from the
    /// edit form for new entries, edits, or a single approver decision. In view index 2, only an
    /// approver fills it from grdApprList row rowIndex for bulk action. On success, non-approvers
    /// are redirected to reload the page; on failure, ShortLeaves' own error text is shown when
    /// present.
    /// </summary>
    private void SaveShortLeave(int rowIndex = 0)
    {
        objShortLeaves = new ShortLeaves();

        if (MultiView1.ActiveViewIndex != 2)
        {
            objShortLeaves.EmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? ""));
            objShortLeaves.ReqDate = Convert.ToDateTime(txtFromDate.Text);

            if (hdnCallFrom.Value != Approver)
            {
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWorkFlow.ValidateWorkflow(26, Convert.ToInt32(hdnEmpCode.Value)))
                {
                    Message.ShowError((Page)this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
            }

            // A filled hdnTransNo means an existing record is updated; otherwise TransNo is left
            // unset and the record is new.
            if (hdnTransNo.Value != "") objShortLeaves.TransNo = Convert.ToInt32(hdnTransNo.Value);
            objShortLeaves.AppDate = DateTime.Today;
            objShortLeaves.LeaveReqType = Convert.ToByte(ddlLeaveRequestType.SelectedValue);
            objShortLeaves.LeaveMinutes = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtMinutes.Text ?? ""));
            objShortLeaves.LeaveReqTypetxt = ddlLeaveRequestType.SelectedItem.Text;
            // For breaks the minutes come from the times, not txtMinutes. Night shifts take dates
            // from the two date fields, e.g. 10-Jan 23:30 to 11-Jan 01:00 gives 90 minutes; day
            // shifts put both times on the request date, e.g. 13:15 to 14:00 gives 45.
            if (ddlLeaveRequestType.SelectedValue == "3")
            {
                DateTime fromTime = Convert.ToDateTime(txtFromTime.Text), toTime = Convert.ToDateTime(txtToTime.Text);
                if (GridView1.Rows.Count > 0 && GridView1.Rows[0].Cells[cNightshift].Text == "Yes")
                {
                    objShortLeaves.LeaveFromTime = fromTime = Convert.ToDateTime(txtFromTimeDate.Text).Add(TimeSpan.Parse(fromTime.ToString("HH:mm")));
                    objShortLeaves.LeaveToTime = toTime = Convert.ToDateTime(txtToTimeDate.Text).Add(TimeSpan.Parse(toTime.ToString("HH:mm")));
                }
                else
                {
                    objShortLeaves.LeaveFromTime = fromTime = Convert.ToDateTime(objShortLeaves.ReqDate.Date).Add(TimeSpan.Parse(fromTime.ToString("HH:mm")));
                    objShortLeaves.LeaveToTime = toTime = Convert.ToDateTime(objShortLeaves.ReqDate.Date).Add(TimeSpan.Parse(toTime.ToString("HH:mm")));
                }
                // A zero or negative span, such as To Time equal to From Time, stops the save with
                // a message.
                TimeSpan minutes = toTime.Subtract(fromTime);
                if (minutes.TotalMinutes > 0)
                {
                    objShortLeaves.LeaveMinutes = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(minutes.TotalMinutes.ToString()));
                }
                else
                {
                    Message.ShowError((Page)this, "To Time should be greater than From Time.", "Error");
                    return;
                }
            }
            // The shift id comes from the first row of GridView1, so FillShiftDetails must have
            // bound a row.
            objShortLeaves.ShiftID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[0].Cells[cShiftId].Text ?? ""));
            objShortLeaves.Remark = txtRemark.Text.Trim();
            // AppliedBY codes 3, 2 and 1 are the values grdList_RowDataBound turns into HR,
            // Manager and Self.
            if (hdnCallFrom.Value == EntryByHR)
            {
                objShortLeaves.AppliedBY = 3;
                objShortLeaves.AppStatus = "A";
                objShortLeaves.AppliedByEmp_Code = General.GetCurrentEmp();
            }
            else if (hdnCallFrom.Value == EntryByHOD)
            {
                objShortLeaves.IsCallFromHOD = true;
                objShortLeaves.AppliedBY = 2;
                objShortLeaves.AppliedByEmp_Code = General.GetCurrentEmp();
                objShortLeaves.FinalApproverEmpCode = 0;
                objShortLeaves.HODEmpCode = General.GetCurrentEmp();
            }
            else if (hdnCallFrom.Value == EntryByEMP)
            {
                objShortLeaves.AppliedBY = 1;
            }

            objShortLeaves.AppStatus = "I";
            objShortLeaves.IsEditable = "Y";
            // An approver editing a single row saves their own decision from ddlStatus2 and
            // txtAprRemark2 and is recorded as approver, final approver and HOD.
            if (hdnCallFrom.Value == Approver)
            {
                objShortLeaves.AppStatus = ddlStatus2.SelectedValue;
                objShortLeaves.ApprRemark = txtAprRemark2.Text;
                objShortLeaves.ApprEmp_Code = General.GetCurrentEmp();
                objShortLeaves.FinalApproverEmpCode = General.GetCurrentEmp();
                objShortLeaves.HODEmpCode = General.GetCurrentEmp();
                objShortLeaves.forApproval = true;
            }
        }
        else
        {
            if (hdnCallFrom.Value == Approver)
            {
                objShortLeaves.TransNo = Convert.ToInt32(grdApprList.Rows[rowIndex].Cells[cApr_TransNo].Text);
                objShortLeaves.EmpCode = Convert.ToInt32(grdApprList.Rows[rowIndex].Cells[cApr_Emp_Code].Text);
                objShortLeaves.LeaveMinutes = Convert.ToInt32(grdApprList.Rows[rowIndex].Cells[cApr_Leave_Minutes].Text);
                objShortLeaves.AppDate = Convert.ToDateTime(grdApprList.Rows[rowIndex].Cells[cApr_App_Date].Text);
                objShortLeaves.ReqDate = Convert.ToDateTime(grdApprList.Rows[rowIndex].Cells[cApr_Req_Date].Text);
                objShortLeaves.LeaveReqTypetxt = grdApprList.Rows[rowIndex].Cells[cApr_LeaveReqType].Text;
                // TimeTxt takes the From Time cell exactly as RowDataBound rendered it, combined
                // HTML included, and only when the cell has text.
                if (Server.HtmlEncode(grdApprList.Rows[rowIndex].Cells[cApr_Leave_FromTime].Text).Trim() != "")
                {
                    objShortLeaves.TimeTxt = grdApprList.Rows[rowIndex].Cells[cApr_Leave_FromTime].Text;
                }
                objShortLeaves.AppStatus = ddlStatus.SelectedValue;
                objShortLeaves.ApprRemark = txtAprRemark.Text;
                objShortLeaves.ApprEmp_Code = General.GetCurrentEmp();
                objShortLeaves.FinalApproverEmpCode = General.GetCurrentEmp();
                objShortLeaves.HODEmpCode = General.GetCurrentEmp();
                objShortLeaves.forApproval = true;
            }
        }

        if (objShortLeaves.SaveShortLeaveTrans())
        {
            if (hdnCallFrom.Value != Approver)
            {
                MultiView1.ActiveViewIndex = 0;
                FillGrid();
                // Redirecting to the page's own address makes the browser request it again, so the
                // page runs its first-load path with fresh lists.
                Response.Redirect(HttpUtility.UrlDecode(Request.Url.AbsoluteUri));
            }
            else
            {
                // After a single approval from the edit view, the approver list and counters are
                // rebuilt and the approver view is shown again.
                if (MultiView1.ActiveViewIndex == 1)
                {
                    hdnNoDetailMsgShow.Value = "0";
                    FillTopBarAppStatus();
                    lbtnIn_Click(lbtnIn, null);
                    MultiView1.SetActiveView(AprView);
                }

            }
        }
        else
        {
            Message.ShowError((Page)this, objShortLeaves.ErrorMsg.Trim() != "" ? objShortLeaves.ErrorMsg : "Something went wrong.", "Error");
        }
    }
    /// <summary>
    /// Deletes ticked, enabled grdList rows one by one. Any row whose TransNo is in the
    /// DataEditable set counts as reviewed and stops the loop with a message, so rows after it are
    /// not tried. The list is reloaded only when at least one delete succeeded.
    /// </summary>
    private void DeleteShortLeave()
    {
        try
        {
            objShortLeaves = new ShortLeaves();

            bool isdetailavail = false, isrecchange = false;
            DataSet DS = null;

            objShortLeaves.EmpCode = Convert.ToInt32(hdnEmpCode.Value);

            // Fetched once before the loop; each ticked row is checked against this set by
            // TransNo.
            DS = objShortLeaves.DataEditable();
            bool Val = false;
            for (int i = 0; i < grdList.Rows.Count; i++)
            {
                CheckBox chk = ((CheckBox)grdList.Rows[i].FindControl("chkDetail"));
                if (chk.Enabled && chk.Checked)
                {
                    isdetailavail = true;

                    objShortLeaves.TransNo = Convert.ToInt32(grdList.Rows[i].Cells[cTransNo].Text);
                    objShortLeaves.LeaveReqTypetxt = Convert.ToString(grdList.Rows[i].Cells[cLeaveReqType].Text ?? "");
                    objShortLeaves.GetShortLeaveTransDetails(objShortLeaves.TransNo);

                    Val = DS.Tables[0].AsEnumerable().Where(x => Convert.ToInt32(x["TransNo"]) == objShortLeaves.TransNo).Any();
                    if (Val)
                    {
                        Message.ShowError_UP((Page)this, "Few record(s) are not deleted, as the application(s) are reviewed by the " + GlobalFunctions.HODCaption + ".", "Error");
                        return;
                    }

                    if (objShortLeaves.DeleteShortLeaveTrans())
                    {
                        isrecchange = true;

                    }
                    else
                    {
                        Message.ShowError((Page)this, "Something went wrong!", "Error");
                        break;
                    }
                }
            }

            if (!isdetailavail)
            {
                Message.ShowInfo_UP((Page)this, "Please select a record.", "Info");
            }
            else
            {
                if (isrecchange)
                {
                    FillGrid();
                }
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "* Something went wrong!", "Error");
        }
    }
    /// <summary>
    /// Checks the form before SaveShortLeave. Non-approvers get employee, date, time or minute,
    /// remark and workflow checks. Approvers get stage, approver and remark checks. Then both pass
    /// through the date-lock and day-type checks. It reads GridView1's first row, so the shift must
    /// already be bound.
    /// </summary>
    private bool ValidateForm()
    {
        if (hdnCallFrom.Value != Approver)
        {

            if (hdnCallFrom.Value != EntryByEMP && hdnEmpCode.Value == "")
            {
                Message.ShowError((Page)this, "* Please select employee", "Error");
                return false;
            }
            
            if (txtFromDate.Text.Trim() == string.Empty)
            {
                Message.ShowError((Page)this, "* Please select employee", "Error");
                return false;
            }

            if (!GlobalFunctions.ValidateDate(txtFromDate.Text))
            {
                Message.ShowError((Page)this, "Request date should be in dd-MMM-yy format.", "Error");
            }

            DateTime start, end, fromTime, toTime;
            // Shift in and out times come from the formatted grid cells; parsed alone they carry
            // today's date and are moved to the request date below when needed.
            start = Convert.ToDateTime(GridView1.Rows[0].Cells[cInTime].Text);
            end = Convert.ToDateTime(GridView1.Rows[0].Cells[cOutTime].Text);

            if (ddlLeaveRequestType.SelectedValue == "3")
            {
                if (txtFromTime.Text.Trim() == string.Empty)
                {
                    Message.ShowError((Page)this, "From time can not be blank.", "Error");
                    return false;
                }

                if (txtToTime.Text.Trim() == string.Empty)
                {
                    Message.ShowError((Page)this, "To time can not be blank.", "Error");
                    return false;
                }
                // Everything is put on the request date first; a night shift then gets one day
                // added to the shift end, e.g. 22:00 to 06:00 ends at 06:00 the next day, and the
                // break times take the dates typed in the night-shift date fields.
                start = Convert.ToDateTime(txtFromDate.Text).Add(TimeSpan.Parse(start.ToString("HH:mm")));
                end = Convert.ToDateTime(txtFromDate.Text).Add(TimeSpan.Parse(end.ToString("HH:mm")));
                fromTime = Convert.ToDateTime(txtFromDate.Text).Add(TimeSpan.Parse(Convert.ToDateTime(txtFromTime.Text).ToString("HH:mm")));
                toTime = Convert.ToDateTime(txtFromDate.Text).Add(TimeSpan.Parse(Convert.ToDateTime(txtToTime.Text).ToString("HH:mm")));
                if (GridView1.Rows.Count > 0 && GridView1.Rows[0].Cells[cNightshift].Text == "Yes")
                {
                    end = end.AddDays(1);
                    if (txtFromTimeDate.Text == "")
                    {
                        Message.ShowError((Page)this, "From Date can not be blank.", "Error");
                        return false;
                    }

                    if (txtToTimeDate.Text == "")
                    {
                        Message.ShowError((Page)this, "* To Date can not be blank.", "Error");
                        return false;
                    }

                    fromTime = Convert.ToDateTime(txtFromTimeDate.Text).Add(TimeSpan.Parse(fromTime.ToString("HH:mm")));
                    toTime = Convert.ToDateTime(txtToTimeDate.Text).Add(TimeSpan.Parse(toTime.ToString("HH:mm")));
                }

                // Both limits are strict: with a 09:00 to 18:00 shift, a break starting at 09:00
                // or ending at 18:00 is refused.
                if (!(fromTime > start && fromTime < end))
                {
                    Message.ShowError((Page)this, "From Time should be between Shift In Time and Shift Out Time", "Error");
                    return false;
                }

                if (!(toTime > start && toTime < end))
                {
                    Message.ShowError((Page)this, "To Time should be between Shift In Time and Shift Out Time", "Error");
                    return false;
                }

                objShortLeaves = new ShortLeaves();
                objShortLeaves.EmpCode = Convert.ToInt32(hdnEmpCode.Value);
                // Val turns an empty hdnTransNo into 0, so a new request is checked as transaction
                // 0 against the employee's other breaks that day.
                objShortLeaves.TransNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? ""));
                objShortLeaves.ReqDate = Convert.ToDateTime(txtFromDate.Text);
                if (!objShortLeaves.ValidateBreakBTWHrs(fromTime, toTime))
                {
                    Message.ShowError((Page)this, objShortLeaves.ErrorMsg, "Error");
                    return false;
                }
            }
            else
            {
                if (txtMinutes.Text.Trim() == string.Empty)
                {
                    Message.ShowError((Page)this, "Please Enter Minutes.", "Error");
                    return false;
                }

                // IsNumeric accepts decimals, so the extra "." test below is what limits minutes
                // to whole numbers.
                if (!Microsoft.VisualBasic.Information.IsNumeric(txtMinutes.Text))
                {
                    Message.ShowError((Page)this, "Please Enter Numberic Values in Minutes.", "Error");
                    return false;
                }
                if (txtMinutes.Text.Contains("."))
                {
                    Message.ShowError((Page)this, "Please Enter Numeric Values in Minutes.", "Error");
                    return false;
                }
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtMinutes.Text)) <= 0)
                {
                    Message.ShowError((Page)this, "Minutes should be more than zero.", "Error");
                    return false;
                }
                if (GridView1.Rows.Count > 0 && GridView1.Rows[0].Cells[cNightshift].Text == "Yes")
                {
                    end = end.AddDays(1);
                }
                // Entered minutes must be strictly less than the shift length: a 09:00 to 18:00
                // shift is 540 minutes, so 540 fails and 539 passes; a 22:00 to 06:00 night shift
                // gives 480.
                TimeSpan minutes = end.Subtract(start);
                if (minutes.TotalMinutes <= Convert.ToInt32(txtMinutes.Text))
                {
                    Message.ShowError((Page)this, "Minutes should be less than total shift minutes.", "Error");
                    return false;
                }
            
            }

            if (txtRemark.Text.Trim().Length > 255)
            {
                Message.ShowError((Page)this, "* Remark should not be more than 255 characters.", "Error");
                return false;
            }

            // The asterisk is put on the label in Page_Load when the settings make the remark
            // mandatory.
            if (lblRemark.Text.Contains("*") && txtRemark.Text.Trim() == "")
            {
                Message.ShowError((Page)this, "Remark can not be blank.", "Error");
                return false;
            }

            if (hdnCallFrom.Value != EntryByHR)
            {
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.ShortLeave)))
                {
                    Message.ShowError((Page)this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return false;
                }
            }
        }
        else
        {
            if (hdnCallFrom.Value == Approver)
            {
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                // Approvers are checked against the approver setup for the application's current
                // stage; stage 0 means none was found, and the action is refused.
                int stage = objWorkFlow.GetMaxStage(Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")));
                if (stage == 0 || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), stage))
                {
                    Message.ShowError_UP((Page)this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", lblEmpName.Text).Replace("#EmployeeCode", lblEmpCode2.Text), "Error");
                    return false;
                }

                if (txtAprRemark2.Text.Trim().Length > 255)
                {
                    Message.ShowError((Page)this, "* Approver Remark should not be more than 255 characters.", "Error");
                    return false;
                }
                if (!General.SpecialChars(txtAprRemark2.Text.Trim()))
                {
                    Message.ShowError((Page)this, "Approver Remark can not contain special characters.", "Error");
                    return false;
                }
                // Rejection needs a reason, while approval may leave the remark empty.
                if (ddlStatus2.SelectedValue == "R" && txtAprRemark2.Text.Trim() == "")
                {
                    Message.ShowError((Page)this, "* Remark can not be blank while rejecting a application.", "Error");
                    return false;
                }
            }
        }

        byte lockStatus=0;
        objSwipe = new SwipeRequest();
        // A locked date blocks any new entry or edit, but blocks approvers only when they approve,
        // so they can still reject.
        if (objSwipe.chkDailyAttenEntry(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtFromDate.Text), ref lockStatus))
        {
            if (hdnCallFrom.Value == Approver)
            {
                if (lockStatus == 1 && ddlStatus2.SelectedValue == "A")
                {
                    Message.ShowError((Page)this, "* Can not Approve Short Time Off as selected date is locked by admin.", "Error");
                    return false;
                }
            }
            else
            {
                if (lockStatus == 1)
                {
                    Message.ShowError((Page)this, "* Can not add Short Time Off as selected date is locked by admin.", "Error");
                    return false;
                }
            }
        }
        // A past request date with no recorded day type is refused, except when an approver is not
        // approving.
        if (DateTime.Today.Date > Convert.ToDateTime(txtFromDate.Text) && hdnDAType.Value.Trim()=="" && (hdnCallFrom.Value != Approver || (hdnCallFrom.Value == Approver && ddlStatus2.SelectedValue == "A")) )
        {
            Message.ShowError((Page)this, "To make request, day type should be marked with any of the following DP, ABS, WOP, PHP, CO + ", "Error");
            return false;
        }
        // When a day type exists, one of its codes must be in the listed set, unless the
        // approver's choice is a rejection.
        if (hdnDAType.Value.Trim() != "" && ddlStatus2.SelectedValue != "R")
        {
            string[] delimiterType = { "," };
            string[] delimiterChars = { "," };
            List<string> AllowedDaType = hdnDAType.Value.Split(delimiterType, StringSplitOptions.RemoveEmptyEntries).ToList();
            List<string> RequiredDaType = new List<string> { "DP", "ABS", "WOP", "PHP", "CO+" };
            bool Found = false;
            foreach(var item in AllowedDaType)
            {
                if (RequiredDaType.Contains(item, StringComparer.OrdinalIgnoreCase))
                {
                    Found = true;
                    break;
                }
            }
            if (!Found)
            {
                Message.ShowError((Page)this, "To make request, day type should be marked with any of the following DP, ABS, WOP, PHP, CO + ", "Error");
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Resets the edit form to a new entry for today: times and minutes cleared, time fields off,
    /// and hdnTransNo emptied so a save creates a record. Self-service also gets its own employee
    /// code back and no employee row.
    /// </summary>
    private void ClearControls()
    {
        txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date);
        ddlLeaveRequestType.SelectedIndex = -1;
        txtMinutes.Text = string.Empty;
        txtFromTime.Text = string.Empty;
        txtToTime.Text = string.Empty;
        txtRemark.Text = string.Empty;
        txtFromTimeDate.Text = string.Empty;
        txtToTimeDate.Text = string.Empty;
        txtAprRemark.Text = string.Empty;
        txtAprRemark2.Text = string.Empty;
        ltrApplicationStatus.Text = string.Empty;
        txtFromTime.Enabled = false;
        txtToTime.Enabled = false;
        addOn1.Visible = addOn2.Visible = false;
        trNightShiftDate.Visible = false;
        txtMinutes.Enabled = true;
        hdnTransNo.Value = "";
        if (hdnCallFrom.Value == EntryByEMP)
        {
            trEmp.Visible = false;
            hdnEmpCode.Value = General.GetCurrentEmp().ToString();
        }
        else trEmp.Visible = true;
    }
    /// <summary>
    /// Sets up the first view per caller. HOD and HR get employee selection, with HR fixed to the
    /// "Approved" report. Approvers get the status-bar list, counters and view flags on AprView.
    /// Self-service gets its own list at once.
    /// </summary>
    private void ToggleViews()
    {
        if (hdnCallFrom.Value == EntryByHOD || hdnCallFrom.Value == EntryByHR)
        {
            tdEmpSelect.Visible = true;
            tdReport.Visible = true;
            trStatus.Visible = false;
            trRemark.Visible = false;
            Menu1.Items.RemoveAt(1);
            if (hdnCallFrom.Value == EntryByHR)
            {
                cboReports.SelectedValue = "Approved";
                tdReport.Visible = false;
            }
        }
        else if (hdnCallFrom.Value == Approver)
        {
            // The list is loaded before UpdateViewFlag, which walks grdApprList's rows.
            lbtnIn_Click(lbtnIn, null);
            FillTopBarAppStatus();
            UpdateViewFlag();
            tdReport.Visible = false;
            tdEmpSelect.Visible = false;
            MultiView1.SetActiveView(AprView);
            trStatus.Visible = true;
            trRemark.Visible = true;
        }
        else
        {
            FillGrid();
            tdReport.Visible = true;
            tdEmpSelect.Visible = false;
            trStatus.Visible = false;
            trRemark.Visible = false;
        }
    }
    /// <summary>
    /// Turns the form's input controls and pickers on or off together; ApprControls separately
    /// controls the approver status, remark and the Save button. The last line then enables the
    /// request date and its picker only for new records, whatever isEnabled says.
    /// </summary>
    private void ToggleControlState(bool isEnabled, bool ApprControls = true)
    {
        txtRemark.Enabled = ddlLeaveRequestType.Enabled = txtMinutes.Enabled = txtFromTime.Enabled = txtFromTimeDate.Enabled = txtToTime.Enabled = txtToTimeDate.Enabled = addOn1.Visible = addOn2.Visible= isEnabled;
        imagebtn1.Visible = txtFromDate.Enabled = isEnabled;
        image1.Visible = image2.Visible = isEnabled;
        ddlStatus2.Enabled = txtAprRemark2.Enabled = btnSave.Enabled = ApprControls;
        imagebtn1.Visible = txtFromDate.Enabled = hdnTransNo.Value == "";

    }
    /// <summary>
    /// Switches the form between the two entry modes. Breaks (type 3) use From and To times and
    /// disable minutes, which SaveShortLeave computes. Other types use minutes and clear all time
    /// fields. When loading a saved record, isFromCallFill keeps its stored minutes.
    /// </summary>
    private void ToggleControlLeaveType(bool isFromCallFill = false)
    {
        if (ddlLeaveRequestType.SelectedValue == "3")
        {
            txtFromTime.Enabled = true;
            txtToTime.Enabled = true;
            addOn2.Visible = addOn1.Visible = true;
            txtMinutes.Enabled = false;
            if (!isFromCallFill)
            {
                txtMinutes.Text = "";
            }
            tdNote.Visible= false;
            lblFromTime.Text = "From Time *";
            lblToTime.Text = "To Time *";
            // The night-shift date row appears only for breaks on a night shift; both dates
            // default to the request date when both are empty.
            trNightShiftDate.Visible = GridView1.Rows.Count > 0 && GridView1.Rows[0].Cells[cNightshift].Text == "Yes";
            if(GridView1.Rows.Count>0 && GridView1.Rows[0].Cells[cNightshift].Text=="Yes" && 
            txtFromTimeDate.Text.Trim()==string.Empty && txtToTimeDate.Text.Trim() == string.Empty)
            {
                txtFromTimeDate.Text = txtToTimeDate.Text= txtFromDate.Text;
            }
        }
        else
        {
            txtFromTime.Enabled = false;
            txtToTime.Enabled = false;
            addOn2.Visible = addOn1.Visible = false;
            txtMinutes.Enabled = true;
            tdNote.Visible = true;
            txtFromTime.Text = string.Empty;
            txtToTime.Text = string.Empty;
            txtFromTimeDate.Text = string.Empty;
            txtToTimeDate.Text = string.Empty;
            lblFromTime.Text = "From Time ";
            lblToTime.Text = "To Time ";
            trNightShiftDate.Visible = false;
        }
    }
    /// <summary>
    /// Three setup checks in order, each stopping at the first failure: approvers defined for this
    /// employee, an attendance group assigned (id not 0), and group settings present. Self-service
    /// failures also hide the whole MultiView, since there is no other employee to choose.
    /// </summary>
    private bool CheckWorkFlow_GroupSetup()
    {
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        if (!objWorkFlow.ValidateWorkflow(Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), Convert.ToInt32(hdnEmpCode.Value)))
        {
            if (hdnCallFrom.Value == EntryByEMP)
            {
                Message.ShowError((Page)this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                MultiView1.Visible = false;
            }
            else
                Message.ShowError((Page)this, "* Approvers are not defined for selected employee, Contact your administrator.", "Error");
            return false;
        }

        objAttenGroupMaster = new AttenGroupMaster(Convert.ToString(Session["Provider"]));
        objAttenGroupMaster.Emp_Code = Convert.ToInt32(hdnEmpCode.Value);
        objAttenGroupMaster.FillEmpAttenGroup();
        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objAttenGroupMaster.AttenGroupId))) == 0)
        {
            if (hdnCallFrom.Value == EntryByEMP)
            {
                Message.ShowError((Page)this, "* Attendance Group is not Assigned to you, Contact your administrator.", "Error");
                MultiView1.Visible = false;
            }
            else
                Message.ShowError((Page)this, "* Attendance Group is not Assigned for selected employee, Contact your administrator.", "Error");
            return false;
        }

        objShortLeavesSettings = new ShortLeavesSettings(Convert.ToString(Session["Provider"]));
        objShortLeavesSettings.AttenGroupID = objAttenGroupMaster.AttenGroupId;
        if (!objShortLeavesSettings.IsSetupExist())
        {
            if (hdnCallFrom.Value == EntryByEMP)
            {
                Message.ShowError((Page)this, "* Attendance group wise settings not defined. Contact your administrator.", "Error");
                MultiView1.Visible = false;
            }
            else
                Message.ShowError((Page)this, "* Attendance group wise settings not defined for selected employee. Contact your administrator.", "Error");
            return false;
        }

        return true;
    }
    /// <summary>
    /// Reads the day-type record for an employee and date. Column 0, plus column 1 after " | ",
    /// forms the label. Column 2, plus column 3 after a comma, forms hdnDAType, with "" and "---"
    /// skipped. No row clears both, which the day-type checks then treat as "not marked".
    /// </summary>
    private void FillUDAType(string strEmpCode, string strReqDate)
    {
        objShortLeaves = new ShortLeaves();
        objShortLeaves.EmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strEmpCode ?? ""));
        objShortLeaves.ReqDate = Convert.ToDateTime(strReqDate);
        DataTable dt = objShortLeaves.getUDAType();
        if (dt != null && dt.Rows.Count > 0)
        {
            lblUDAType.Text = Convert.ToString(dt.Rows[0][0]);
            hdnDAType.Value = Convert.ToString(dt.Rows[0][2]);
            if (Convert.ToString(dt.Rows[0][1]) != "" && Convert.ToString(dt.Rows[0][1]) != "---") lblUDAType.Text += " | " + Convert.ToString(dt.Rows[0][1]);
            if (Convert.ToString(dt.Rows[0][3]) != "" && Convert.ToString(dt.Rows[0][3]) != "---") hdnDAType.Value += "," + Convert.ToString(dt.Rows[0][3]);
        }
        else
        {
            lblUDAType.Text = "";
            hdnDAType.Value = "";
        }
    }
    /// <summary>
    /// Runs only when the report filter reads "In Process", calling the workflow's view-flag update
    /// once for each row currently in grdApprList.
    /// </summary>
    private void UpdateViewFlag()
    {
        WorkFlowRules objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        if (cboReports.SelectedValue == "In Process")
        {
            for (int i = 0; i <= grdApprList.Rows.Count - 1; i++)
            {
                objWorkFlow.UpdateViewFlag(Convert.ToInt32(WorkFlowRules.Modules.ShortLeave), Convert.ToInt32(grdApprList.Rows[i].Cells[cApr_TransNo].Text));
            }
        }
    }
    /// <summary>
    /// Greys out and disables the checkbox of grdList rows whose TransNo appears in the
    /// DataEditable set. grdList_SelectedIndexChanged and DeleteShortLeave later read that Enabled
    /// state to decide what may be edited or deleted.
    /// </summary>
    private void CheckEditableEntry()
    {
        DataSet dsEdit;
        CheckBox chk = null;
        try
        {
            objShortLeaves = new ShortLeaves();
            objShortLeaves.EmpCode = Convert.ToInt32(hdnEmpCode.Value);
            dsEdit = objShortLeaves.DataEditable();
            if (dsEdit != null)
            {
                for (int i = 0; i < dsEdit.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < grdList.Rows.Count; j++)
                    {
                        chk = ((CheckBox)grdList.Rows[j].FindControl("chkDetail"));
                        // Column 0 of the DataEditable table is compared as text with the TransNo
                        // cell, so both must format the number the same way.
                        if (Convert.ToString(dsEdit.Tables[0].Rows[i][0]) == grdList.Rows[j].Cells[cTransNo].Text)
                        {
                            grdList.Rows[j].Cells[0].Enabled = false;
                            grdList.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;
                            if (chk != null)
                            { chk.Enabled = false; }
                        }
                        if (hdnCallFrom.Value != EntryByEMP && grdList.Rows[j].Cells[cAppliedBY].Text == "1")
                        {
                            grdList.Rows[j].Cells[0].Enabled = false;
                            grdList.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;
                            if (chk != null)
                            { chk.Enabled = false; }
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "Something went wrong!", "Error");
        }
    }
    /// <summary>
    /// Lists the employee's requests on the chosen date. The grid is emptied first so nothing is
    /// left over when the date does not parse, then the full "History" set is filtered to that date
    /// with a DataView date literal.
    /// </summary>
    private void FillPreviousRequest()
    {
        try
        {
            grdPreviousReq.DataSource = null;
            grdPreviousReq.DataBind();

            DataTable dt = new DataTable();
            DateTime fromDate;
            if (DateTime.TryParse(txtFromDate.Text, out fromDate))
            {
                objShortLeaves = new ShortLeaves();
                objShortLeaves.GetEmpSql(ref SqlDataSource4, Convert.ToInt32(hdnEmpCode.Value), "History", "EMP");
                SqlDataSource4.FilterExpression = "Req_Date = #" + fromDate + "#";
                grdPreviousReq.DataBind();
            }
        }
        catch (Exception)
        {
            Message.ShowError((Page)this, "Something Went Wrong!", "Error");
        }
    }
}
