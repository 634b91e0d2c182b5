/*
 * Serves one page for two kinds of request, chosen by the Type query value: leave encashment
 * (IsLeaveAdj "1") and leave adjustment ("2"), each seen either by an employee or by an HOD/HR
 * approver. Page_Load turns the query string into the mode fields, and those fields decide which
 * query LoadDataInGridView binds, how GridView1_RowDataBound lays out columns, which rows the
 * DataBound checks lock, and which values btnSave_Click writes through HRLeave.LeaveAdjustment.
 * Selecting a row opens the record in the form view, and saving or cancelling returns to the grid.
 * Hidden fields carry the call-for role, employee, transaction and filter state across postbacks,
 * and the static GetData method serves paged history as JSON.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Services;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using HRLeave;
using SpineWorkFlow;

public partial class Leave_LeaveAdjustment : System.Web.UI.Page
{
    /// <summary>
    /// Shared business object. Most methods replace it with a new instance built from the session's
    /// Provider value before using it, so no data passes between methods through this field.
    /// </summary>
    private HRLeave.LeaveAdjustment objLeaveAdj = null;
    /// <summary>
    /// "1" means encashment and "2" means adjustment, as set in Page_Load from the Type query
    /// value. It is compared as a string everywhere and converted to the short AdjType only when
    /// saving.
    /// </summary>
    private string IsLeaveAdj = null;
    /// <summary>
    /// For encashment this equals IsEmp. For adjustment, Mode=entry also turns it on for approvers,
    /// so an HOD or HR user entering on someone's behalf runs with IsEntryMode true and IsEmp
    /// false.
    /// </summary>
    private bool IsEntryMode = false;
    /// <summary>
    /// True only when the decoded userType query value is exactly "User". Recomputed on every
    /// request, because plain fields do not survive postbacks.
    /// </summary>
    private bool IsEmp;
    /// <summary>
    /// Set in GridView1_SelectedIndexChanged just before SetValuesInContorls reads it to decide
    /// whether the opened record can still be changed. It is not kept between requests.
    /// </summary>
    private bool IsFieldsEditable;
    /// <summary>
    /// Cell indexes into GridView1 rows. Cells 0 and 1 are the checkbox and edit template columns.
    /// The cE_ names describe the encashment layout and the cA_ names the adjustment layout, but
    /// both index the same cells: cE_Appr_Remark and cA_AppStatus are both cell 10, and
    /// cE_AppStatus and cA_Feedback_Apr are both cell 11. Which name appears in code depends on the
    /// branch.
    /// </summary>
    private const int cChkTempl = 0;
    private const int cChkEditTempl = 1;
    private const int cE_TransNo = 2;
    private const int cE_RequestDate = 3;
    private const int cE_emp_t_code = 4;
    private const int cE_emp_name = 5;
    private const int cE_LeaveType = 6;
    private const int cE_EnchDays = 7;
    private const int cE_AppType = 8;
    private const int cE_Remark = 9;
    private const int cE_Appr_Remark = 10;
    private const int cE_AppStatus = 11;
    // Constants for Columns of Self Adjustment GRID
    private const int cA_TransNo = 2;
    private const int cA_RequestDate = 3;
    private const int cA_emp_t_code = 4;
    private const int cA_emp_name = 5;
    private const int cA_LeaveType = 6;
    private const int cA_EnchDays = 7;
    private const int cA_AppType = 8;
    private const int cA_Remark = 9;
    private const int cA_AppStatus = 10;
    private const int cA_Feedback_Apr = 11;
    /// <summary>
    /// Cells 12 and 13 exist only in the adjustment naming, yet the approver encashment branch also
    /// hides them by these indexes. Every layout bound to the grid therefore needs at least 14
    /// cells, or the indexer throws and the catch redirects.
    /// </summary>
    private const int cA_ActionID = 12;
    private const int cA_AppFlag = 13;

    /// <summary>
    /// Rebuilds the mode fields from the query string on every request, then does one-time setup on
    /// the first request only: the access check, role-specific panels and instructions, combo
    /// filling, the first grid query, tab counts and the opening view.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared at the start of each request so that a message from an earlier postback does not
        // stay on screen.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (General.DecodeData(Request.QueryString["userType"]) == "User")
            IsEmp = true;
        else
            IsEmp = false;
        // Encashment keeps entry mode equal to the employee flag. For adjustment it can be
        // switched on below by Mode=entry even when the user is an approver.
        IsEntryMode = IsEmp;
        // The null-coalescing to "" gives GetMenuTitle an empty key when mnusr is absent.
        lblHeader.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "");
        GridView1.PageSize = General.GridPageSize;
        lblAprRemark.Text = General.HODCaption + " Remark";

        // Determine the Leave Type - Leave(=2) or Encashment(=1), Adjustment of Leave
        if (General.DecodeData(Request.QueryString["Type"]) == "Encashment")
            IsLeaveAdj = "1";
        else
        {
            // Any Type value other than "Encashment", including a missing one, selects adjustment.
            IsLeaveAdj = "2";
            // Determine the Mode - Entry or Approval
            if (General.DecodeData(Request.QueryString["Mode"]).ToLower() == "entry")
                IsEntryMode = true;
        }

        // Setup below runs only on the first request. Postbacks rely on control state and hidden
        // fields for the values set here.
        if (!IsPostBack)
        {
            try
            {
                // A result of 0 ends first-request setup at once, so nothing below runs, not even
                // the drpOperator items added after the try block.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                if ((Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Keeps the menu query pair so that btnImport_Click can pass it on to the
                    // import page.
                    hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] ?? "");
                }

                GridView1.PageSize = General.GridPageSize;
                // Optional parts start hidden. The branches below and ChangeUISettings then turn
                // on only what the current mode needs.
                btnImport.Visible = false;
                pnlNotesHR.Visible = false;
                divHead.Visible = false;
                divNote.Visible = false;
                lblAdjNote.Visible = false;

                // The past-history button is shown only for encashment.
                if (IsLeaveAdj == "1")
                {
                    btnPastHistory.Visible = true;
                }
                else
                {
                    btnPastHistory.Visible = false;
                }

                // Show the Instructions on Leave Adjustment Page
                if (IsLeaveAdj == "2")
                {
                    // Approver branch of adjustment. The role is fixed here once and stored in
                    // hdnCallFor, because later postbacks read the hidden field instead of the
                    // query string.
                    if (!IsEmp)
                    {
                        // CallFor=hr selects the HR role. Any other value, including none, is
                        // treated as HOD.
                        if (General.DecodeData(Request.QueryString["CallFor"]).ToLower() == "hr")
                        {
                            hdnCallFor.Value = "hr";
                            // HR users are checked against the role list "3,5" before the HR notes
                            // panel is shown.
                            General.ValidateRoleEmp("3,5");
                            pnlNotesHR.Visible = true;
                        }
                        else
                        {
                            hdnCallFor.Value = "hod";
                            // HOD users get the second menu item disabled.
                            Menu1.Items[1].Enabled = false;
                        }
                        // A non-zero approver code marks a later entry-mode save as made by an
                        // approver for someone else. btnSave_Click and SetValuesInContorls both
                        // test it against "0".
                        hdnApprCode.Value = General.GetCurrentEmp().ToString();
                    }
                    else
                    {
                        // Employees cannot pick another employee. Their own code is stored in the
                        // "emp-<code>" form that btnSave_Click splits on the dash.
                        trEmpSelection.Visible = false;
                        hdnEmpCode.Value = "emp-" + General.GetCurrentEmp();
                    }
                    divHead.Visible = true;
                    divNote.Visible = true;
                    lblAdjNote.Visible = true;

                    // Builds the instruction text as HTML for divNote. Approvers get an extra
                    // paragraph about crediting leave to employees.
                    var sbwD = new System.Text.StringBuilder();
                    sbwD.Append(" This application needs to be done incase some leave has been left out to taken ");
                    sbwD.Append(" into account of past or you want to adjust loss of pay due to late mark against ");
                    sbwD.Append(" any of your leave in which balance is available.<BR/> Please provide proper remark. ");
                    if (!IsEmp)
                    {
                        sbwD.Append(" <BR/> HR / MANAGER can use this module to take / avail any of the leave type to employee for e.g. allotting  ");
                        sbwD.Append(" additional leave for working extra hrs or to give additional credit of leave on completion ");
                        sbwD.Append(" of X year etc. ");
                    }
                    divNote.InnerHtml = sbwD.ToString();
                }
                else
                {
                    // Encashment needs the leave flag for the session's module key. Without it the
                    // request is transferred to the privilege page and setup stops.
                    SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                    objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                    if (!objEssData.leave)
                    {
                        Server.Transfer("~/privilege.aspx", false);
                        return;
                    }
                }

                // Order matters. The combos must exist before the grid query reads
                // cboFilterOnStatus, and the query must be set before the view flags, UI settings
                // and tab counts are applied.
                FillComboBox();
                LoadDataInGridView();

                // flag=1 for Approver, for Leave Encashment
                if (GridView1.Rows.Count > 0)
                    UpdateViewFlag(cboFilterOnStatus.Text);

                //Visible and Invisble User interface settings
                ChangeUISettings();

                // Approver views also fill the tab counters and start on the In Process tab by
                // calling its click handler directly. That call replaces the query
                // LoadDataInGridView has just set.
                if (!IsEntryMode)
                {
                    FillHeaderCount();
                    lbtnIn_Click(lbtnIn, e);
                }
                // The grid view is always the first view shown.
                MultiView1.SetActiveView(vwGrid);
            }
            catch (Exception ex)
            {
                // ReturnToErrorPage redirects without ending the response, so execution continues
                // to the operator items below.
                ReturnToErrorPage(ex);
            }
            // The search operator list is filled only on first load. "=" and "Like" are the values
            // FilterGridBySearchText tests; "=" gives a prefix match.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects Page.Theme changes made
        // later in the page life cycle.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// After binding, locks the rows that may no longer be changed. For encashment, employees use
    /// CheckEditable and approvers use CheckEditableEntry. For adjustment, entry mode uses
    /// CheckEditable and the other views use CheckEditableEntry, and HR entry also applies
    /// CheckLeaveAdjustmentEditable.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count > 0)
            {
                lblMsg.Text = "";
                if (IsLeaveAdj == "1")
                {
                    if (IsEmp)
                        CheckEditable();
                    else
                        CheckEditableEntry();
                }
                if (IsLeaveAdj == "2")
                {
                    if (IsEntryMode)
                        CheckEditable();
                    else
                        CheckEditableEntry();
                    if (IsEntryMode && hdnCallFor.Value == "hr")
                        CheckLeaveAdjustmentEditable();
                }
            }
            else
            {
                // An empty grid gets a different message for each request type.
                if (IsLeaveAdj == "1")
                    lblMsg.Text = "No record found.";
                else
                    lblMsg.Text = "No details available.";
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Reloads the query and reapplies the search filter so the new page is cut from the same
    /// filtered set as the previous one.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
        FilterGridBySearchText();
    }
    /// <summary>
    /// Shapes each header and data row into one of six layouts. The first if/else-if pair covers
    /// encashment (employee, then approver) and the second chain covers adjustment (employee, HR
    /// entry, HOD entry, approver), so exactly one branch runs for each request type.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Employee encashment layout: own requests only, so transaction, type, approver remark
            // and employee columns are hidden.
            if (IsEmp && IsLeaveAdj == "1")
            {

                // Header and data cells are hidden together so the remaining columns stay aligned.
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[cE_TransNo].Visible = false;
                    e.Row.Cells[cE_AppType].Visible = false;
                    e.Row.Cells[cE_Appr_Remark].Visible = false;
                    e.Row.Cells[cE_emp_name].Visible = false;
                    e.Row.Cells[cE_emp_t_code].Visible = false;
                    
                }


                if (e.Row.RowType == DataControlRowType.Header)
                {
                    // cboFields is built once, from the first header bound while it is empty.
                    // Header cells still hold the raw field names here, so the match has to run
                    // before the captions are replaced below. Walking from the last cell to the
                    // first and inserting each match at index 0 leaves the items in left-to-right
                    // column order; cells RequestDt, UserAppType and EnchDays give Request Date,
                    // Leave Type and Encashment Days.
                    if (cboFields.Items.Count == 0)
                    {
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                case "requestdt":
                                    cboFields.Items.Insert(0, "Request Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;
                                case "userapptype":
                                    cboFields.Items.Insert(0, "Leave Type");
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "enchdays":
                                    cboFields.Items.Insert(0, "Encashment Days");
                                    cboFields.Items[0].Value = "EnchDays";
                                    break;
                                case "remark":
                                    cboFields.Items.Insert(0, "Remark");
                                    cboFields.Items[0].Value = "Remark";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Replaces the raw field names with captions, after the search list has been
                    // built from them.
                    e.Row.Cells[cE_RequestDate].Text = "Request Date";
                    e.Row.Cells[cE_LeaveType].Text = "Leave Type";
                    e.Row.Cells[cE_EnchDays].Text = "Encashment Days";
                    e.Row.Cells[cE_Remark].Text = "Remark";
                    e.Row.Cells[cE_AppStatus].Text = "Status";
                    e.Row.Cells[cChkTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cChkEditTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cE_RequestDate].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_LeaveType].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_EnchDays].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_Remark].Width = new Unit(50, UnitType.Percentage);
                    e.Row.Cells[cE_AppStatus].Width = new Unit(10, UnitType.Percentage);
                    // Right-aligns the day count in the header to match the right-aligned data
                    // cells.
                    e.Row.Cells[cE_EnchDays].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    // Reformats the raw request date with FormatDate style 6, the same style the
                    // form labels use.
                    e.Row.Cells[cE_RequestDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cE_RequestDate].Text, 6);
                    // GridView renders an empty cell as "&nbsp;", so both that and blank text mean
                    // there is no approver remark.
                    if (e.Row.Cells[cE_Appr_Remark].Text.Trim() != "" && e.Row.Cells[cE_Appr_Remark].Text != "&nbsp;")
                    {
                        // Appends the approver remark under the employee remark with a bold
                        // HODCaption label. The cell text is emitted as HTML, so the br tag
                        // becomes a line break.
                        e.Row.Cells[cE_Remark].Text = e.Row.Cells[cE_Remark].Text + "<br/><b>" + General.HODCaption + " : </b> " + e.Row.Cells[cE_Appr_Remark].Text;

                    }
                    e.Row.Cells[cE_EnchDays].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cE_EnchDays].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[cE_EnchDays].Text));
                }
            }
            else if (IsLeaveAdj == "1")
            {
                // Approver encashment layout. It hides the checkbox column along with status,
                // approver remark, type, action and flag columns, since approvers work through the
                // form rather than row checkboxes.
                if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cChkTempl].Visible = false;
                    e.Row.Cells[cE_TransNo].Visible = false;
                    e.Row.Cells[cE_Appr_Remark].Visible = false;
                    e.Row.Cells[cE_AppType].Visible = false;
                    e.Row.Cells[cE_AppStatus].Visible = false;
                    e.Row.Cells[cA_ActionID].Visible = false;
                    e.Row.Cells[cA_AppFlag].Visible = false;
                }
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    if (cboFields.Items.Count == 0)
                    {
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                case "emp_name":
                                    cboFields.Items.Insert(0, "Employee Name");
                                    cboFields.Items[0].Value = "emp_name";
                                    break;
                                case "emp_t_code":
                                    cboFields.Items.Insert(0, "Employee Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                    break;
                                case "requestdt":
                                    cboFields.Items.Insert(0, "Request Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;
                                case "userapptype":
                                    cboFields.Items.Insert(0, "Leave Type");
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "enchdays":
                                    cboFields.Items.Insert(0, "Encashment Days");
                                    cboFields.Items[0].Value = "EnchDays";
                                    break;
                                case "remark":
                                    cboFields.Items.Insert(0, "Remark");
                                    cboFields.Items[0].Value = "Remark";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Captions for the approver view, which adds employee name and code.
                    e.Row.Cells[cE_emp_name].Text = "Employee Name";
                    e.Row.Cells[cE_emp_t_code].Text = "Code";
                    e.Row.Cells[cE_RequestDate].Text = "Request Date";
                    e.Row.Cells[cE_LeaveType].Text = "Leave Type";
                    e.Row.Cells[cE_EnchDays].Text = "Encashment Days";
                    e.Row.Cells[cE_Remark].Text = "Remark";
                    e.Row.Cells[cChkTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cChkEditTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cE_emp_name].Width = new Unit(20, UnitType.Percentage);
                    e.Row.Cells[cE_emp_t_code].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cE_RequestDate].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_LeaveType].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cE_EnchDays].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cE_Remark].Width = new Unit(40, UnitType.Percentage);
                    e.Row.Cells[cE_EnchDays].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cE_RequestDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cE_RequestDate].Text, 6);
                    e.Row.Cells[cE_EnchDays].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cE_EnchDays].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[cE_EnchDays].Text));
                    // Cell 11 is read here as the employee's own feedback. When it is filled, it
                    // is appended to the remark with a Self label.
                    if (e.Row.Cells[cA_Feedback_Apr].Text.Trim() != "" && e.Row.Cells[cA_Feedback_Apr].Text != "&nbsp;")
                        e.Row.Cells[cE_Remark].Text = e.Row.Cells[cE_Remark].Text + " <br><b>Self : </b> " + e.Row.Cells[cA_Feedback_Apr].Text;
                }
            }
            // Employee adjustment layout. The second chain starts with a plain if, so it runs
            // independently of the encashment branches above.
            if (IsEmp && IsLeaveAdj == "2")
            {
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    // Hides cell 10 as cA_AppStatus. Hiding does not clear its text, which is
                    // still read below as the approver remark.
                    e.Row.Cells[cA_TransNo].Visible = false;
                    e.Row.Cells[cA_AppType].Visible = false;
                    e.Row.Cells[cA_AppStatus].Visible = false;
                    e.Row.Cells[cA_emp_name].Visible = false;
                    e.Row.Cells[cA_emp_t_code].Visible = false;

                }


                if (e.Row.RowType == DataControlRowType.Header)
                {
                    if (cboFields.Items.Count == 0)
                    {
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                case "requestdt":
                                    cboFields.Items.Insert(0, "Request Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;
                                case "userapptype":
                                    cboFields.Items.Insert(0, "Leave Type");
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "enchdays":
                                    cboFields.Items.Insert(0, "Adjustment Days");
                                    cboFields.Items[0].Value = "EnchDays";
                                    break;
                                case "remark":
                                    cboFields.Items.Insert(0, "Remark");
                                    cboFields.Items[0].Value = "Remark";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Cell 11 (cE_AppStatus) is captioned Status in this layout, while cell 10
                    // stays hidden.
                    e.Row.Cells[cA_RequestDate].Text = "Request Date";
                    e.Row.Cells[cA_LeaveType].Text = "Leave Type";
                    e.Row.Cells[cA_EnchDays].Text = "Adjustment Days";
                    e.Row.Cells[cA_Remark].Text = "Remark";
                    e.Row.Cells[cE_AppStatus].Text = "Status";
                    e.Row.Cells[cChkTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cChkEditTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cA_RequestDate].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_LeaveType].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_Remark].Width = new Unit(50, UnitType.Percentage);
                    e.Row.Cells[cE_AppStatus].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cA_RequestDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cA_RequestDate].Text, 6);
                    // Reads the hidden cell 10 as the approver remark and appends it under the
                    // employee's remark.
                    if (e.Row.Cells[cE_Appr_Remark].Text.Trim() != "" && e.Row.Cells[cE_Appr_Remark].Text != "&nbsp;")
                    {
                        e.Row.Cells[cA_Remark].Text = e.Row.Cells[cA_Remark].Text + "<br/><b>" + General.HODCaption + " : </b> " + e.Row.Cells[cE_Appr_Remark].Text;

                    }
                    e.Row.Cells[cA_EnchDays].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cA_EnchDays].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[cA_EnchDays].Text));

                    // Approved requests get their checkbox cell disabled so the row cannot be
                    // selected for deletion. HtmlDecode turns entities back into text before the
                    // comparison.
                    if (Server.HtmlDecode(e.Row.Cells[cE_AppStatus].Text).Trim() == "Approved")
                    {

                        e.Row.Cells[cChkTempl].Enabled = false;
                    }
                }
            }
            else if (IsEntryMode && IsLeaveAdj == "2" && hdnCallFor.Value == "hr")
            {

                // HR entry layout: adjustments HR made directly. The employee remark and status
                // are hidden, and the approver remark column is shown as HR Remark.
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[cA_TransNo].Visible = false;
                    e.Row.Cells[cA_AppType].Visible = false;
                    e.Row.Cells[cA_Remark].Visible = false;
                    e.Row.Cells[cE_AppStatus].Visible = false;
                }

                if (e.Row.RowType == DataControlRowType.Header)
                {
                    if (cboFields.Items.Count == 0)
                    {
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                // In this layout the request date is captioned Entry Date, because
                                // HR enters the record itself.
                                case "requestdt":
                                    cboFields.Items.Insert(0, "Entry Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;
                                case "enchdays":
                                    cboFields.Items.Insert(0, "Adjustment Days");
                                    cboFields.Items[0].Value = "EnchDays";
                                    break;
                                case "appr_remark":
                                    cboFields.Items.Insert(0, "HR Remark");
                                    cboFields.Items[0].Value = "Appr_Remark";
                                    break;
                                case "emp_name":
                                    cboFields.Items.Insert(0, "Employee Name");
                                    cboFields.Items[0].Value = "emp_name";
                                    break;
                                case "userapptype":
                                    cboFields.Items.Insert(0, "Leave Type");
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "emp_t_code":
                                    cboFields.Items.Insert(0, "Emp Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Captions must match the search list built above so that the labels users see
                    // and the filter choices agree.
                    e.Row.Cells[cA_RequestDate].Text = "Entry Date";
                    e.Row.Cells[cA_emp_name].Text = "Employee Name";
                    e.Row.Cells[cA_EnchDays].Text = "Adjustment Days";
                    e.Row.Cells[cA_LeaveType].Text = "Leave Type";
                    e.Row.Cells[cE_Appr_Remark].Text = "HR Remark";
                    e.Row.Cells[cA_emp_t_code].Text = "Emp Code";
                    e.Row.Cells[cChkTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cChkEditTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cA_RequestDate].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_emp_name].Width = new Unit(24, UnitType.Percentage);
                    e.Row.Cells[cA_LeaveType].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_Remark].Width = new Unit(50, UnitType.Percentage);
                    e.Row.Cells[cA_emp_t_code].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    // Data cells get the same date and two-decimal formatting as the other
                    // layouts.
                    e.Row.Cells[cA_RequestDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cA_RequestDate].Text, 6);
                    e.Row.Cells[cA_EnchDays].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cA_EnchDays].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[cA_EnchDays].Text));
                }
            }
            else if (IsEntryMode && IsLeaveAdj == "2" && hdnCallFor.Value != "hr")
            {
                // HOD entry layout: the checkbox column is hidden, and the action column is shown
                // as Status next to the final status flag.
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[cA_TransNo].Visible = false;
                    e.Row.Cells[cA_AppType].Visible = false;
                    e.Row.Cells[cA_Remark].Visible = false;
                    e.Row.Cells[cA_AppStatus].Visible = false;
                    e.Row.Cells[cA_ActionID].Visible = true;
                    e.Row.Cells[cChkTempl].Visible = false;

                }

                if (e.Row.RowType == DataControlRowType.Header)
                {
                    if (cboFields.Items.Count == 0)
                    {
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                case "emp_name":
                                    cboFields.Items.Insert(0, "Employee Name");
                                    cboFields.Items[0].Value = "emp_name";
                                    break;
                                case "emp_t_code":
                                    cboFields.Items.Insert(0, "Employee Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                    break;
                                case "requestdt":
                                    cboFields.Items.Insert(0, "Request/Entry Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;
                                case "userapptype":
                                    cboFields.Items.Insert(0, "Leave Type");
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "enchdays":
                                    cboFields.Items.Insert(0, "Adjustment Days");
                                    cboFields.Items[0].Value = "EnchDays";
                                    break;
                                case "remark":
                                    cboFields.Items.Insert(0, "Remark");
                                    // The Remark choice filters on Feedback_Apr rather than
                                    // Remark, matching cell 11, which this layout captions Remark.
                                    cboFields.Items[0].Value = "Feedback_Apr";
                                    break;
                                case "appflag":
                                    cboFields.Items.Insert(0, "Final Status");
                                    cboFields.Items[0].Value = "AppFlag";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    e.Row.Cells[cA_emp_name].Text = "Employee Name";
                    e.Row.Cells[cA_emp_t_code].Text = "Code";
                    e.Row.Cells[cA_RequestDate].Text = "Request/Entry Date";
                    e.Row.Cells[cA_LeaveType].Text = "Leave Type";
                    e.Row.Cells[cA_EnchDays].Text = "Adjustment Days";
                    e.Row.Cells[cA_Feedback_Apr].Text = "Remark";
                    e.Row.Cells[cA_ActionID].Text = "Status";
                    e.Row.Cells[cA_AppFlag].Text = "Final Status";
                    e.Row.Cells[cChkTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cChkEditTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cA_RequestDate].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_emp_name].Width = new Unit(24, UnitType.Percentage);
                    e.Row.Cells[cA_LeaveType].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_Remark].Width = new Unit(50, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cA_RequestDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cA_RequestDate].Text, 6);
                    e.Row.Cells[cA_EnchDays].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cA_EnchDays].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[cA_EnchDays].Text));
                    // An action value of "2" is shown as Approved. Every other value, including an
                    // empty cell, becomes blank.
                    e.Row.Cells[cA_ActionID].Text = Server.HtmlDecode(e.Row.Cells[cA_ActionID].Text).ToLower() == "2" ? "Approved" : "";
                }
            }
            else if (IsLeaveAdj == "2")
            {
                // Approver adjustment layout outside entry mode. It mirrors the approver
                // encashment layout, with adjustment captions.
                if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cChkTempl].Visible = false;
                    e.Row.Cells[cE_TransNo].Visible = false;
                    e.Row.Cells[cE_Appr_Remark].Visible = false;
                    e.Row.Cells[cE_AppType].Visible = false;
                    e.Row.Cells[cE_AppStatus].Visible = false;
                    e.Row.Cells[cA_ActionID].Visible = false;
                    e.Row.Cells[cA_AppFlag].Visible = false;
                }
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    if (cboFields.Items.Count == 0)
                    {
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                case "emp_name":
                                    cboFields.Items.Insert(0, "Employee Name");
                                    cboFields.Items[0].Value = "emp_name";
                                    break;
                                case "emp_t_code":
                                    cboFields.Items.Insert(0, "Employee Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                    break;
                                case "requestdt":
                                    cboFields.Items.Insert(0, "Request/Entry Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;
                                case "userapptype":
                                    cboFields.Items.Insert(0, "Leave Type");
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "enchdays":
                                    cboFields.Items.Insert(0, "Adjustment Days");
                                    cboFields.Items[0].Value = "EnchDays";
                                    break;
                                case "remark":
                                    cboFields.Items.Insert(0, "Remark");
                                    cboFields.Items[0].Value = "Remark";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    e.Row.Cells[cA_emp_name].Text = "Employee Name";
                    e.Row.Cells[cA_emp_t_code].Text = "Code";
                    e.Row.Cells[cA_RequestDate].Text = "Request/Entry Date";
                    e.Row.Cells[cA_LeaveType].Text = "Leave Type";
                    e.Row.Cells[cA_EnchDays].Text = "Adjustment Days";
                    e.Row.Cells[cE_Remark].Text = "Remark";
                    e.Row.Cells[cChkTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cChkEditTempl].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cA_emp_name].Width = new Unit(20, UnitType.Percentage);
                    e.Row.Cells[cA_emp_t_code].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cA_RequestDate].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_LeaveType].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cE_Remark].Width = new Unit(40, UnitType.Percentage);
                    e.Row.Cells[cA_EnchDays].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cA_RequestDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cA_RequestDate].Text, 6);
                    e.Row.Cells[cA_EnchDays].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cA_EnchDays].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[cA_EnchDays].Text));
                    // As in the encashment approver view, the employee's own feedback from cell 11
                    // is appended to the remark.
                    if (e.Row.Cells[cA_Feedback_Apr].Text.Trim() != "" && e.Row.Cells[cA_Feedback_Apr].Text != "&nbsp;")
                        e.Row.Cells[cE_Remark].Text = e.Row.Cells[cE_Remark].Text + " <br><b>Self : </b> " + e.Row.Cells[cA_Feedback_Apr].Text;
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure while shaping a row sends the user to the error page.
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Opens the selected row in the form. Clearing comes first so nothing from a previous record
    /// remains, and the leave type list is refilled in view mode, which disables it.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ClearEmployeeFormControls();
            FillUserAppTypeCombo(false);
            // Starts from whether the row's checkbox cell is enabled (the DataBound checks turn it
            // off for locked rows). It is then widened below for approvers working on the In
            // Process tab.
            IsFieldsEditable = GridView1.SelectedRow.Cells[cChkTempl].Enabled;
            if (IsLeaveAdj == "1")
            {
                // For a Leave Encashment, System Admin User can only Edit, even if it is Forwarded to Higher Person
                if (!IsEmp && lblStatusSelected.Text.Trim().ToLower() == "in process")
                {
                    // lblStatusSelected holds the tab text set by lbtnIn_Click, so approvers on In
                    // Process can still decide encashment requests that are otherwise locked.
                    IsFieldsEditable = true;
                }
            }
            else if (IsLeaveAdj == "2")
            {
                // The HOD gets the same widening for adjustments on the In Process tab. HR does
                // not.
                if (hdnCallFor.Value == "hod" && lblStatusSelected.Text.Trim().ToLower() == "in process")
                {
                    IsFieldsEditable = true;
                }
            }

            // Convert.ToInt32 needs the hidden transaction cell to hold a whole number. Anything
            // else throws, and the catch redirects.
            SetValuesInContorls(Convert.ToInt32(GridView1.SelectedRow.Cells[cE_TransNo].Text));

            if (IsLeaveAdj == "1" || IsLeaveAdj == "2")
            {
                // Both request types read their status from the LeaveAdjustment workflow module.
                SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (IsEmp)
                {
                    // Val turns a non-numeric cell into 0 instead of throwing. The last argument
                    // selects the employee or the HOD view of the workflow status.
                    ltrApplicationStatus.Text = objWF.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.SelectedRow.Cells[cE_TransNo].Text ?? "")), Convert.ToInt32(WorkFlowRules.Modules.LeaveAdjustment), "emp");
                }
                else
                {
                    ltrApplicationStatus.Text = objWF.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.SelectedRow.Cells[cE_TransNo].Text ?? "")), Convert.ToInt32(WorkFlowRules.Modules.LeaveAdjustment), "hod");
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Changing the search field clears the old text, reloads the query and sorts the grid
    /// ascending on the chosen field's value.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // The image button and the text box both run the same filter, so Enter and a click behave
        // the same.
        FilterGridBySearchText();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }
    protected void cboFilterOnStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads the query for the newly selected status.
        LoadDataInGridView();
    }

    /// <summary>
    /// Toggles the filter panel. HiddenField1 holds "0" while it is hidden and "1" while it is
    /// shown. Hiding clears the search text and reloads the unfiltered query. Unlike the menu's
    /// Filter Data item, this toggle does not change the menu caption.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // show the filter data controls
            if (HiddenField1.Value == "0")
            {
                HiddenField1.Value = "1";
                pnlFilter.Visible = true;
            }
            else if (HiddenField1.Value == "1")//hide the filter data controls
            {
                txtSearch.Text = "";
                pnlFilter.Visible = false;
                LoadDataInGridView();
                HiddenField1.Value = "0";
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Shared click handler for the status tabs. The sender's ToolTip is the status passed to the
    /// admin query and copied into cboFilterOnStatus, and its Text decides which tab cell is marked
    /// active.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LinkButton lbtn = (LinkButton)sender;
            // The query is configured straight on SqlDataSource1. Errors surface through the
            // object's ex property rather than as exceptions.
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            objLeaveAdj.GetAdminSqlNew(ref SqlDataSource1, lbtn.ToolTip, General.GetCurrentEmp(), IsLeaveAdj);
            if (objLeaveAdj.ex != null)
                ReturnToErrorPage(objLeaveAdj.ex);

            // All tab labels are reset to the same colour and size before one is highlighted.
            lbtnApr.ForeColor = System.Drawing.Color.White;
            lbtnApr.Font.Size = FontUnit.Point(11);
            lbtnRej.ForeColor = System.Drawing.Color.White;
            lbtnRej.Font.Size = FontUnit.Point(11);
            lbtnLap.ForeColor = System.Drawing.Color.White;
            lbtnLap.Font.Size = FontUnit.Point(11);
            lbtnIn.ForeColor = System.Drawing.Color.White;
            lbtnIn.Font.Size = FontUnit.Point(11);
            lbtnAll.ForeColor = System.Drawing.Color.White;
            lbtnAll.Font.Size = FontUnit.Point(11);

            cboFilterOnStatus.Text = lbtn.ToolTip;

            // Every tab cell first gets its base class back. Attributes.Add overwrites an existing
            // value, so only the cell matched below keeps the active class.
            ctl00_BodyContentPlaceHolder_tdIn.Attributes.Add("class", "tdInProcess");
            ctl00_BodyContentPlaceHolder_tdApr.Attributes.Add("class", "tdAppr");
            ctl00_BodyContentPlaceHolder_tdRej.Attributes.Add("class", "tdRejected");
            ctl00_BodyContentPlaceHolder_tdLap.Attributes.Add("class", "tdLapsed");
            ctl00_BodyContentPlaceHolder_tdAll.Attributes.Add("class", "tdAll");

            if (lbtn.Text == "In Process")
            {
                ctl00_BodyContentPlaceHolder_tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
            }
            else if (lbtn.Text == "Approved")
            {
                ctl00_BodyContentPlaceHolder_tdApr.Attributes.Add("class", "tdAppr tdApprActive");
            }
            else if (lbtn.Text == "Rejected")
            {
                ctl00_BodyContentPlaceHolder_tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
            }
            else if (lbtn.Text == "Lapsed")
            {
                ctl00_BodyContentPlaceHolder_tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
            }
            else if (lbtn.Text == "All")
            {
                ctl00_BodyContentPlaceHolder_tdAll.Attributes.Add("class", "tdAll tdAllActive");
            }
            // Remembered for GridView1_SelectedIndexChanged, which widens editing on the In
            // Process tab.
            lblStatusSelected.Text = lbtn.Text;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Handles the grid menu: Add New opens an empty form, Delete removes checked rows, and Filter
    /// Data toggles the search panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool boolDelete = false;
        string strMsg;
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // The form is opened only in entry mode. Approvers outside entry mode only get the
                // combo refill below.
                if (IsEntryMode)
                {
                    ClearEmployeeFormControls();
                    lblRequestDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);
                    // Encashment, and adjustment by an employee, first require approvers to be
                    // configured in the workflow.
                    if (IsLeaveAdj == "1" || (IsLeaveAdj == "2" && IsEmp))
                    {
                        // Encashment stores the bare numeric code, unlike the "emp-<code>" form
                        // used for adjustment.
                        if (IsLeaveAdj == "1")
                            hdnEmpCode.Value = General.GetCurrentEmp().ToString();
                        SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                        // Blocks a new request when no approvers exist for the current employee in
                        // the LeaveAdjustment workflow.
                        if (!objWF.ValidateWorkflow((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, Convert.ToInt32(General.GetCurrentEmp())))
                        {
                            lblErrMsg.Text = "* Approvers are not define for you, Contact your administrator.";
                            return;
                        }
                    }
                    // Switches to the form and hides the grid menu, approver fields and request
                    // date, which are filled on save.
                    MultiView1.SetActiveView(vwEmpForm);
                    pnlMenuWithFilter.Visible = false;
                    pnlApproverFields.Visible = false;
                    lblRequestDate.Visible = false;
                    lblLabRequestDate.Visible = false;
                }
                // Refills the leave types in add mode, which also re-enables the type and employee
                // pickers.
                FillUserAppTypeCombo();
                ltrApplicationStatus.Text = "";
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // Collects the error text from each failed delete.
                strMsg = "";
                try
                {
                    objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
                    // Deletes checked rows one at a time, skipping rows whose checkbox is
                    // disabled. The bool argument tells the business object whether the record is
                    // an encashment.
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        CheckBox chkUpd = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                        if (chkUpd.Enabled)
                        {
                            if (chkUpd.Checked)
                            {
                                objLeaveAdj.TransNo = Convert.ToInt32(GridView1.Rows[i].Cells[cE_TransNo].Text);
                                // A single successful delete is enough to reload the grid.
                                if (objLeaveAdj.DeleteLeaveAdjustment(ref strMsg, IsLeaveAdj == "1"))
                                    boolDelete = true;
                                else
                                    lblErrMsg.Text = strMsg;

                            }

                        }
                        // The error object is checked after every row, not only after deletes.
                        if (objLeaveAdj.ex != null)
                            ReturnToErrorPage(objLeaveAdj.ex);
                    }
                    // When no delete succeeded, the prompt replaces any error text written in the
                    // loop. After any success the grid is reloaded.
                    if (boolDelete)
                    {
                        LoadDataInGridView();
                    }
                    else
                    {
                        lblErrMsg.Text = "Select atleast one Record.";
                    }
                }
                catch (Exception err)
                {
                    ReturnToErrorPage(err);
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // show the filter data controls
                if (HiddenField1.Value == "0")
                {
                    // Same toggle as imgFilter_Click, but it also swaps the caption of the third
                    // menu item.
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    // Menu1.Items[2] is the filter item; its text alternates between Hide Filter
                    // and Filter Data.
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")//hide the filter data controls
                {
                    txtSearch.Text = "";
                    pnlFilter.Visible = false;
                    LoadDataInGridView();
                    HiddenField1.Value = "0";
                    Menu1.Items[2].Text = " Filter Data";
                }
            }
        }
        catch (Exception err)
        {
            ReturnToErrorPage(err);
        }
    }
    /// <summary>
    /// Saves the form. It validates employee encashment first, then sets the fields for the request
    /// type and role, saves one or two times, and returns to a refreshed grid with new tab counts.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            //Validate Encashment Days 
            if (IsEmp && IsLeaveAdj == "1")
                if (!ValidateLeaveEncashment())
                    return;

            // A fresh object, so no values from an earlier load leak into the save.
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            if (IsLeaveAdj == "1")
            {
                // Encashment stores a plain numeric code, so no splitting is needed.
                objLeaveAdj.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                objLeaveAdj.Remark = txtNarration.Text;
            }
            else
            {
                // For adjustment hdnEmpCode holds "emp-<code>", so "emp-1042" splits into "emp"
                // and "1042". A value with no dash, such as the "0" set by
                // ClearEmployeeFormControls, has no second part; indexing throws and the catch
                // redirects.
                String[] empCode = hdnEmpCode.Value.Split('-');
                objLeaveAdj.emp_code = Convert.ToInt32(empCode[1]);
                // Convert.ToDecimal throws on empty or non-numeric text, which also ends in the
                // error page.
                objLeaveAdj.EnchDays = Convert.ToDecimal(txtEnchDays.Text);
                // Approver entering for someone else. The record is locked and in process, the
                // current user is stamped as both approver and actual approver, and the typed text
                // is saved as the approver remark.
                if (IsEntryMode && hdnApprCode.Value != "0")
                {
                    objLeaveAdj.IsEditable = "N";
                    objLeaveAdj.AppStatus = "I";
                    objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                    objLeaveAdj.Appr_Remark = txtNarration.Text;
                    objLeaveAdj.ActualApproverCode = objLeaveAdj.Appr_emp_code;
                    if (hdnCallFor.Value == "hr")
                    {
                        // HR adjustments are approved at once and flagged as made by HR.
                        objLeaveAdj.AppStatus = "A";
                        objLeaveAdj.IsAdjustmentByHR = true;
                        objLeaveAdj.Remark = "[ Auto Adjustment by HR] ";
                    }
                    else
                    {
                        // HOD entries carry a fixed remark naming the HOD caption. Approval
                        // follows in the second save below.
                        objLeaveAdj.Remark = "[ Auto Adjustment by " + General.HODCaption + " ] ";
                    }
                    if (objLeaveAdj.Remark != null)
                    {
                        // Caps the remark at 255 characters.
                        if (objLeaveAdj.Remark.Length > 255)
                        { objLeaveAdj.Remark = objLeaveAdj.Remark.Substring(0, 255); }

                    }
                }
                else if (IsEntryMode)
                {
                    // Self-entry by the employee stays editable and in process, with the typed
                    // text as the employee remark.
                    objLeaveAdj.IsEditable = "Y";
                    objLeaveAdj.AppStatus = "I";
                    objLeaveAdj.Remark = txtNarration.Text;
                }
                else if (!IsEntryMode)
                {
                    // Approval outside entry mode takes the decision ("A" or "R") and the remark
                    // from the approver fields.
                    objLeaveAdj.IsEditable = "N";
                    objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                    objLeaveAdj.AppStatus = cboAppStatus.SelectedValue;
                    objLeaveAdj.Appr_Remark = txtRemark.Text;
                    objLeaveAdj.ActualApproverCode = objLeaveAdj.Appr_emp_code;
                }
            }



            // hdnTransNo is "0" for a new record (set by ClearEmployeeFormControls), otherwise the
            // number loaded by SetValuesInContorls.
            objLeaveAdj.TransNo = Convert.ToInt32(hdnTransNo.Value);
            // The date is parsed back from the label text, which is in FormatDate style 6.
            objLeaveAdj.RequestDt = Convert.ToDateTime(lblRequestDate.Text);
            // UserAppType keeps the displayed type text and AppType the list value. They are the
            // same for every item this page adds.
            objLeaveAdj.UserAppType = (cboUserAppType.Text);
            objLeaveAdj.AppType = cboUserAppType.SelectedValue;
            // AdjType stores 1 for encashment and 2 for adjustment.
            objLeaveAdj.AdjType = (short)Convert.ToInt16(IsLeaveAdj);
            objLeaveAdj.Appr_Date = General.getDateTimeNow();
            // Employee encashment is saved as editable and in process, with no actual approver
            // yet.
            if (IsEmp && IsLeaveAdj == "1")
            {
                objLeaveAdj.AppStatus = "I";
                objLeaveAdj.EnchDays = Convert.ToDecimal(txtEnchDays.Text);
                objLeaveAdj.IsEditable = "Y";
                objLeaveAdj.ActualApproverCode = null;
                objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);

                if (objLeaveAdj.ex != null)
                    ReturnToErrorPage(objLeaveAdj.ex);
            }

            else if (IsLeaveAdj == "1")
            {
                // Approver encashment is locked, and takes the decision and remark with the
                // current user as approver.
                objLeaveAdj.IsEditable = "N";
                objLeaveAdj.EnchDays = Convert.ToDecimal(txtEnchDays.Text);
                objLeaveAdj.AppStatus = cboAppStatus.SelectedValue;
                objLeaveAdj.Appr_Remark = txtRemark.Text;
                objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                objLeaveAdj.ActualApproverCode = objLeaveAdj.Appr_emp_code;
                objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);
                if (objLeaveAdj.ex != null)
                    ReturnToErrorPage(objLeaveAdj.ex);
            }
            else if (IsLeaveAdj == "2")
            {
                // HOD entry is saved twice: first with the last flag false while AppStatus is "I",
                // then again with AppStatus "A" and the flag true. HR entry, employee entry and
                // approval are saved once with the flag true.
                if (IsEntryMode && hdnApprCode.Value != "0" && hdnCallFor.Value != "hr")
                    objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, false);
                else
                    objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);

                if (objLeaveAdj.ex != null)
                    ReturnToErrorPage(objLeaveAdj.ex);
                if (IsEntryMode && hdnApprCode.Value != "0" && hdnCallFor.Value != "hr")
                {
                    objLeaveAdj.AppStatus = "A";
                    objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);
                    if (objLeaveAdj.ex != null)
                        ReturnToErrorPage(objLeaveAdj.ex);
                }
            }

            // Entry mode gets its menu back and hides the balance panel; approval mode gets its
            // filter panel back.
            if (IsEntryMode)
            {
                pnlMenuWithFilter.Visible = true;
                pnlLeaveStructureInfo.Visible = false;
            }
            else
                pnlApprFilter.Visible = true;
            MultiView1.SetActiveView(vwGrid);
            // Reloads the grid and counters so the saved record and the new totals show.
            LoadDataInGridView();
            FillHeaderCount();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Returns to the grid without saving. Form values stay in the controls until the next clear or
    /// load.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (IsEntryMode)
            pnlMenuWithFilter.Visible = true;
        else
            pnlApprFilter.Visible = true;
        pnlLeaveStructureInfo.Visible = false;
        MultiView1.SetActiveView(vwGrid);
    }

    /// <summary>
    /// Points SqlDataSource1 at the query for the current mode; the grid binds from it later.
    /// Employees see their own requests for the chosen status. HR adjustment sees History with the
    /// last flag true. HOD adjustment entry sees approved applications. Other approvers see the
    /// status chosen in cboFilterOnStatus.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            if (IsEmp)
                objLeaveAdj.GetEmpSql(ref SqlDataSource1, cboFilterOnStatus.Text, General.GetCurrentEmp(), IsLeaveAdj, false);
            else if (IsLeaveAdj == "2" && hdnCallFor.Value == "hr")
            {
                objLeaveAdj.GetEmpSql(ref SqlDataSource1, "History", General.GetCurrentEmp(), IsLeaveAdj, true); //History
            }
            else
            {
                if (IsLeaveAdj == "2" && !IsEmp && IsEntryMode)
                    objLeaveAdj.GetAdminSqlNew(ref SqlDataSource1, "Approved Applications", General.GetCurrentEmp(), IsLeaveAdj);
                else
                    objLeaveAdj.GetAdminSqlNew(ref SqlDataSource1, cboFilterOnStatus.Text, General.GetCurrentEmp(), IsLeaveAdj);
            }
            // Query errors come back through ex, not as exceptions.
            if (objLeaveAdj.ex != null)
                ReturnToErrorPage(objLeaveAdj.ex);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Fills the status filter for the role. Employees start on In Process, while approvers get the
    /// application lists. Approvers also get the decision list whose values "A" and "R"
    /// btnSave_Click saves and SetValuesInContorls restores.
    /// </summary>
    public void FillComboBox()
    {
        try
        {
            if (IsEmp)
            {
                cboFilterOnStatus.Items.Add("In Process");
                cboFilterOnStatus.Items.Add("Rejected");
                cboFilterOnStatus.Items.Add("Approved");
                cboFilterOnStatus.Items.Add("Lapsed");
                cboFilterOnStatus.Items.Add("History");
                cboFilterOnStatus.Text = "In Process";
            }
            else
            {
                cboFilterOnStatus.Items.Add("Recent Applications");
                cboFilterOnStatus.Items.Add("Approved Applications");
                cboFilterOnStatus.Items.Add("Rejected Applications");
                cboFilterOnStatus.Items.Add("Lapsed Applications");
                cboFilterOnStatus.Items.Add("History");
            }
            if (!IsEmp)
            {
                cboAppStatus.Items.Add(new ListItem("Approved", "A"));
                cboAppStatus.Items.Add(new ListItem("Rejected", "R"));
            }
            // Runs in add mode, so encashment gets its configured leave types from the start.
            FillUserAppTypeCombo();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Marks each listed request as viewed in the workflow, but only when the chosen report is
    /// Recent Applications. For any other value the loop makes no calls.
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {

        try
        {
            WorkFlowRules WFR = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {

                if (cboReport == "Recent Applications")
                {
                    WFR.UpdateViewFlag((int)WorkFlowRules.Modules.LeaveAdjustment, Convert.ToInt32(GridView1.Rows[i].Cells[cE_TransNo].Text));
                }
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    private void FillHeaderCount()
    {
        // Any failure is swallowed by the empty catch, leaving the counters at 0 or partly filled.
        try
        {
            System.Data.DataTable dt = null;
            // Uses its own data source so that counting History does not disturb the grid's query.
            SqlDataSource ds = new SqlDataSource();
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            objLeaveAdj.GetAdminSqlNew(ref ds, "History", General.GetCurrentEmp(), IsLeaveAdj);
            if (ds != null)
            {
                // Select returns a DataView in DataSet mode, which ToTable copies so Compute can
                // run on it.
                dt = ((DataView)ds.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            if (dt != null)
            {
                // Counts by Action_ID: 0 for In Process, 2 for Approved, 3 for Rejected, 4 for
                // Lapsed.
                tdInVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=4"));
                // All is the sum of the four counts, not a count of every row. Counts of 3, 1, 0
                // and 2 give 6, and rows with any other Action_ID are left out. Val reads each
                // counter's text back as a number.
                tdallVal.InnerText = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(tdInVal.InnerText ?? "") + Microsoft.VisualBasic.Conversion.Val(tdAprVal.InnerText ?? "") + Microsoft.VisualBasic.Conversion.Val(tdRejVal.InnerText ?? "") + Microsoft.VisualBasic.Conversion.Val(tdLapVal.InnerText ?? ""));
            }
        }
        catch { }

    }
    /// <summary>
    /// Locks grid rows whose transaction number appears in the first column of the set DataEditable
    /// returns for the current employee. Locked rows whose status starts with R or L are also
    /// highlighted. Matching is by text, checking each returned row against every grid row.
    /// </summary>
    private void CheckEditable()
    {
        string strResult = "";
        DataSet dsEnchReq = new DataSet();
        objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
        dsEnchReq = objLeaveAdj.DataEditable(ref strResult, General.GetCurrentEmp());

        if (objLeaveAdj.ex != null)
            ReturnToErrorPage(objLeaveAdj.ex);
        try
        {
            foreach (System.Data.DataRow dr in dsEnchReq.Tables[0].Rows)
            {
                for (int k = 0; k < GridView1.Rows.Count; k++)
                {
                    if (dr[0].ToString() == GridView1.Rows[k].Cells[cE_TransNo].Text)
                    {
                        GridView1.Rows[k].Cells[cChkTempl].Enabled = false;
                        // Only the first letter of the status is checked, so any status starting
                        // with R or L gets the Goldenrod background.
                        if (Strings.Left(GridView1.Rows[k].Cells[cE_AppStatus].Text, 1) == "R" || Strings.Left(GridView1.Rows[k].Cells[cE_AppStatus].Text, 1) == "L")
                        {
                            GridView1.Rows[k].Cells[cE_AppStatus].BackColor = System.Drawing.Color.Goldenrod;
                        }
                    }
                }
            }
            // A non-empty message from DataEditable sends the user to the error page after the
            // rows are processed.
            if (strResult != "")
                Response.Redirect("~/ErrorPage.aspx");
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// HR entry check: disables the checkbox cell of every grid row whose transaction number is in
    /// the set GetAdjustmentDataEditable returns for the current user.
    /// </summary>
    private void CheckLeaveAdjustmentEditable()
    {
        DataSet dsAdjReq = new DataSet();
        objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
        dsAdjReq = objLeaveAdj.GetAdjustmentDataEditable(General.GetCurrentEmp());
        if (objLeaveAdj.ex != null)
            ReturnToErrorPage(objLeaveAdj.ex);
        try
        {
            foreach (System.Data.DataRow dr in dsAdjReq.Tables[0].Rows)
            {
                for (int k = 0; k < GridView1.Rows.Count; k++)
                {
                    if (dr[0].ToString() == GridView1.Rows[k].Cells[cE_TransNo].Text)
                    {
                        GridView1.Rows[k].Cells[cChkTempl].Enabled = false;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Approver check: disables checkbox cells for transaction numbers the LeaveAdjustment workflow
    /// returns from IsEditableEntry for the current user. A null set leaves all rows unchanged.
    /// </summary>
    private void CheckEditableEntry()
    {
        try
        {
            DataSet dsEnchDL;
            int cnt = 0;
            int cnt1 = 0;

            SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            dsEnchDL = objWF.IsEditableEntry((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, General.GetCurrentEmp());
            if (dsEnchDL != null)
            {
                for (cnt = 0; cnt < dsEnchDL.Tables[0].Rows.Count; cnt++)
                {
                    for (cnt1 = 0; cnt1 < GridView1.Rows.Count; cnt1++)
                    {
                        if (Convert.ToString(dsEnchDL.Tables[0].Rows[cnt][0]) == GridView1.Rows[cnt1].Cells[cE_TransNo].Text)
                        {
                            GridView1.Rows[cnt1].Cells[cChkTempl].Enabled = false;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Resets the form for a new entry. A transaction number of "0" makes the next save a new
    /// record, and every input and the save button are re-enabled.
    /// </summary>
    private void ClearEmployeeFormControls()
    {
        try
        {
            hdnTransNo.Value = "0";
            if (cboUserAppType.Items.Count > 0)
                cboUserAppType.SelectedIndex = 0;

            txtEnchDays.Text = "";
            txtNarration.Text = "";
            txtEnchDays.Enabled = true;
            txtNarration.Enabled = true;
            btnSave.Enabled = true;
            cboUserAppType.Enabled = true;
            txtRemark.Text = "";

            // cboAppStatus has items only for approvers (see FillComboBox), so it is reset only
            // for them.
            if (!IsEmp)
                cboAppStatus.SelectedIndex = 0;
            imgEmpInfo.Enabled = true;
            lEmp.Text = "";
            // Approver adjustment forgets the chosen employee. Employees keep their own
            // "emp-<code>".
            if (IsLeaveAdj == "2" && !IsEmp)
                hdnEmpCode.Value = "0";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Loads one record by transaction number into the form, switches to the form view, and then
    /// locks fields according to role and IsFieldsEditable.
    /// </summary>
    private void SetValuesInContorls(int TransNo)
    {
        try
        {
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));

            if (IsEntryMode)
            {
                pnlApproverFields.Visible = false;
                lblRequestDate.Visible = false;
                lblLabRequestDate.Visible = false;
            }

            // A locked row opened by an employee, or by HR for adjustment, gets a fully read-only
            // form. Other approvers outside entry mode only lose the employee picker.
            if ((!IsFieldsEditable && IsEmp) || (!IsFieldsEditable && hdnCallFor.Value == "hr" && IsLeaveAdj == "2"))
            {
                cboUserAppType.Enabled = false;
                txtEnchDays.Enabled = false;
                txtNarration.Enabled = false;
                btnSave.Enabled = false;
                imgEmpInfo.Enabled = false;
            }
            else if (!IsEntryMode)
            {
                imgEmpInfo.Enabled = false;
            }

            objLeaveAdj.TransNo = TransNo;

            // Employees and HR pass 0 as the second argument, while other approvers pass their own
            // code.
            if (IsEmp || (IsLeaveAdj == "2" && hdnCallFor.Value == "hr"))
                objLeaveAdj.FillLeaveEncashmentValues(IsLeaveAdj == "1", 0);
            else
                objLeaveAdj.FillLeaveEncashmentValues(IsLeaveAdj == "1", General.GetCurrentEmp());
            if (objLeaveAdj.ex != null)
                ReturnToErrorPage(objLeaveAdj.ex);

            // Stores the loaded number so that btnSave_Click updates this record.
            hdnTransNo.Value = objLeaveAdj.TransNo.ToString();
            lblRequestDate.Text = SpineCommon.GlobalFunctions.FormatDate(objLeaveAdj.RequestDt, 6);

            if (IsLeaveAdj == "1")
            {
                // Encashment keeps the plain numeric employee code used by validation and saving.
                hdnEmpCode.Value = objLeaveAdj.emp_code.ToString();
                txtNarration.Text = objLeaveAdj.Remark;
                try
                {
                    // If the stored leave type is not in the list, setting SelectedValue throws
                    // and the first item, "--Select--", is chosen instead.
                    cboUserAppType.SelectedValue = objLeaveAdj.AppType;
                }
                catch
                {
                    cboUserAppType.SelectedIndex = 0;
                }
            }
            else
            {
                // Adjustment has no such fallback. A stored type missing from the list throws, and
                // the outer catch redirects.
                lEmp.Text = objLeaveAdj.EmpName.ToString();
                hdnEmpCode.Value = objLeaveAdj.EmpName.ToString();
                txtNarration.Text = objLeaveAdj.Remark;
                cboUserAppType.SelectedValue = objLeaveAdj.AppType;
            }

            // Shows days with two decimals, so 2 becomes "2.00".
            txtEnchDays.Text = string.Format("{0:0.00}", objLeaveAdj.EnchDays);
            // Employee encashment refreshes the balance panel as if the leave type had just been
            // chosen.
            if (IsLeaveAdj == "1" && IsEmp)
                cboUserAppType_SelectedIndexChanged(this, EventArgs.Empty);

            MultiView1.SetActiveView(vwEmpForm);
            pnlMenuWithFilter.Visible = false;
            pnlApprFilter.Visible = false;
            // Approvers other than HR cannot change the request itself. They can only set the
            // decision and remark, and only when IsFieldsEditable.
            if (!IsEmp && hdnCallFor.Value != "hr")
            {
                cboUserAppType.Enabled = false;
                txtEnchDays.Enabled = false;
                txtNarration.Enabled = false;

                // Define the HOD's Remark in Second Remark Box
                if (!IsFieldsEditable)
                {
                    // A stored status of "2" selects Approved and "3" selects Rejected. Any other
                    // value leaves the current selection.
                    if (objLeaveAdj.AppStatus == "2")
                        cboAppStatus.SelectedValue = "A";
                    else if (objLeaveAdj.AppStatus == "3")
                        cboAppStatus.SelectedValue = "R";
                    txtRemark.Text = objLeaveAdj.Appr_Remark;
                }
                cboAppStatus.Enabled = IsFieldsEditable;
                txtRemark.Enabled = IsFieldsEditable;
                btnSave.Enabled = IsFieldsEditable;
            }
            // For EntryMode
            if (IsEntryMode && hdnApprCode.Value != "0")
            {
                // Approver entry shows the approver remark in the narration box, which is where
                // btnSave_Click saves it from.
                txtNarration.Text = objLeaveAdj.Appr_Remark;
            }

            if (IsEntryMode && hdnCallFor.Value == "hod")
            {
                // HOD entry records open view-only.
                btnSave.Enabled = false;
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Reloads the query and then sets a DataView-style FilterExpression on SqlDataSource1 from the
    /// chosen field, operator and text. Empty text removes the filter.
    /// </summary>
    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();
            if (txtSearch.Text != "")
            {
                if (cboFields.SelectedValue == "RequestDt")
                {
                    // A date search keeps rows from the start of that day through 23:59:00 of it,
                    // using # date literals; a typed date d gives RequestDt >= #d# and RequestDt
                    // <= #d 23:59:00#. Text that is not a date clears the filter.
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression =
                        cboFields.Items[cboFields.SelectedIndex].Value + " >= #" +
                        txtSearch.Text + "# and " +
                        cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" +
                        txtSearch.Text + " 23:59:00 #";
                    }
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    // Escapes the text so its quotes and wildcard characters match literally.
                    string searchText = EscapeFilterValue(txtSearch.Text);
                    // The "=" option is a prefix match, so "ab" gives like 'ab%', while Contains
                    // gives like '%ab%'. Converting to System.String lets numeric columns be
                    // matched as text.
                    if (drpOperator.SelectedValue == "=")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value +
                              ",'System.String') like '" + searchText + "%'";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value +
                              ",'System.String') like '%" + searchText + "%'";
                    }
                }
            }
            else SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            // The filter is cleared before redirecting, so a failed expression is not applied
            // again later.
            SqlDataSource1.FilterExpression = "";
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Makes user text literal inside a LIKE pattern of a DataColumn expression. A quote is
    /// doubled, and [, ], * and % are each wrapped in brackets, so O'Neil becomes O''Neil and 50%
    /// becomes 50[%].
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
        var sb = new System.Text.StringBuilder();
        foreach (char ch in value)
        {
            if (ch == '\'')
                sb.Append("''");
            else if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                sb.Append('[').Append(ch).Append(']');
            else
                sb.Append(ch);
        }
        return sb.ToString();
    }
    /// <summary>
    /// Stores the exception where the error page can read it, then redirects. Passing false does
    /// not end the response, so the caller's code keeps running after this returns.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
    }

    /// <summary>
    /// Checks an employee's encashment request against the rule for the chosen leave type, in this
    /// order: rule defined, months of service, leave used this year, maximum and minimum per
    /// request, number of requests, balance, and minimum balance. The first failure writes
    /// lblErrMsg and returns false.
    /// </summary>
    private Boolean ValidateLeaveEncashment()
    {
        double dblLeaveUsed = 0;
        try
        {
            decimal decEnchInstances;
            decimal decBalLeaves;
            decimal decAvailBalance;
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            // No important validation for Halfday Type Encashment
            objLeaveAdj.LeaveType = cboUserAppType.SelectedValue;
            // Loads the rule values for the leave type set just above.
            objLeaveAdj.FillLeaveEncashmentRuleValues();

            if (!objLeaveAdj.IsRuleDefined)
            {
                lblErrMsg.Text = "Leave Encashment Rule for " + cboUserAppType.SelectedValue + "  Leave is not Defined. Please Contact your Administrator.";
                return false;
            }
            // Required Months of Service Completion
            if (objLeaveAdj.ServiceCompletedInMonths != 0)
            {
                // The service check runs only when the rule asks for a minimum number of months.
                BridaFen.EmpInfo objEmpinfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpinfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));
                // With no joining date the service check is skipped.
                if (objEmpinfo.DoJoin != null)
                {
                    // DateDiff by month counts calendar month boundaries and ignores the day, so
                    // joining in month 11 and requesting in month 2 of the next year gives 3. The
                    // joining date is passed through FormatDate style 6 before parsing.
                    long dateMonths = Microsoft.VisualBasic.DateAndTime.DateDiff(
                        DateInterval.Month, Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objEmpinfo.DoJoin), 6)), DateTime.Now,
                        Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1);

                    if (dateMonths < objLeaveAdj.ServiceCompletedInMonths)
                    {
                        lblErrMsg.Text = "No. of Months Service Completed required to Encash " + cboUserAppType.SelectedValue + " is " + objLeaveAdj.ServiceCompletedInMonths + " Months";
                        return false;
                    }
                }

            }
            // In a Current Year required Used Leaves

            if (objLeaveAdj.MinLeaveUsedInCurrYear != 0)
            {
                // Leave used in the request date's year must reach the rule's minimum.
                dblLeaveUsed = objLeaveAdj.getUsedLeavesYearly(Convert.ToDateTime(lblRequestDate.Text), Convert.ToInt32(hdnEmpCode.Value), cboUserAppType.SelectedValue);
                if (dblLeaveUsed < objLeaveAdj.MinLeaveUsedInCurrYear)
                {
                    lblErrMsg.Text = objLeaveAdj.MinLeaveUsedInCurrYear + " Leaves should be Used to Encash " + cboUserAppType.SelectedValue;
                    return false;
                }
            }

            // maximum  limt to Encash at a time
            if (Microsoft.VisualBasic.Conversion.Val(txtEnchDays.Text) > (Microsoft.VisualBasic.Conversion.Val(objLeaveAdj.MaxEnchVal)))
            {
                // Val reads leading digits and gives 0 for empty text. With MaxEnchVal 10, a
                // request of 12 fails here.
                lblErrMsg.Text = "Maximum Leaves allowed to Encash is " + (Microsoft.VisualBasic.Conversion.Val(objLeaveAdj.MaxEnchVal)) + " .Please Correct Encashment Days.";
                return false;
            }

            // minimum  limt to Encash at a time
            if (objLeaveAdj.MinEnchVal != 0)
            {
                // A minimum of 0 means no lower limit.
                if (Microsoft.VisualBasic.Conversion.Val(txtEnchDays.Text) < (Microsoft.VisualBasic.Conversion.Val(objLeaveAdj.MinEnchVal)))
                {
                    lblErrMsg.Text = "Minimum Leaves allowed to Encash is " + (Microsoft.VisualBasic.Conversion.Val(objLeaveAdj.MinEnchVal)) + " .Please Correct Encashment Days.";
                    return false;
                }
            }

            //Instance Validation
            decEnchInstances = objLeaveAdj.GetAvailBalLeavesOrCntReqInstances(Convert.ToDateTime(lblRequestDate.Text), cboUserAppType.SelectedValue, Convert.ToInt32(hdnEmpCode.Value), ref dblLeaveUsed, hdnTransNo.Value, true);
            // Called with true, the result is compared with InstInYear as a count of requests.
            // With a limit of 2 and 2 existing requests, a new one is refused.
            if (decEnchInstances >= objLeaveAdj.InstInYear)
            {
                lblErrMsg.Text = "Maximum Instances to request for Leave Encashment exceeded (" + objLeaveAdj.InstInYear + "). Not Allowed to Request the Encashment " + cboUserAppType.Text + " leaves";
                return false;
            }
            // Balance validation
            dblLeaveUsed = 0;
            // The available balance comes from GetEmpBalanceLeaves for the request month.
            // dblLeaveUsed is reset first because the following call fills it by reference.
            decBalLeaves = GetEmpBalanceLeaves();
            decEnchInstances = objLeaveAdj.GetAvailBalLeavesOrCntReqInstances(Convert.ToDateTime(lblRequestDate.Text), cboUserAppType.SelectedValue, Convert.ToInt32(hdnEmpCode.Value), ref dblLeaveUsed, hdnTransNo.Value, false);
            decAvailBalance = decBalLeaves;
            // A request larger than the balance is refused.
            if (Microsoft.VisualBasic.Conversion.Val(txtEnchDays.Text) > Microsoft.VisualBasic.Conversion.Val(decAvailBalance))
            {
                lblErrMsg.Text = "Cannot request more than your remaining Leaves ( " + decAvailBalance + " ) & Minimum balance to be maintained for " + cboUserAppType.Text + " leaves is " + objLeaveAdj.MinBalMaintain;
                return false;
            }
            // The balance after the request must stay at or above MinBalMaintain. A balance of 15,
            // a request of 10 and a minimum of 6 leave 5, which fails.
            if ((Microsoft.VisualBasic.Conversion.Val(decAvailBalance)) - Microsoft.VisualBasic.Conversion.Val(txtEnchDays.Text) < Microsoft.VisualBasic.Conversion.Val(objLeaveAdj.MinBalMaintain))
            {
                lblErrMsg.Text = " Minimum balance to be maintained for " + cboUserAppType.Text + " leaves is " + objLeaveAdj.MinBalMaintain + ". Available Balance : " + decAvailBalance;
                return false;
            }

            return true;

        }
        catch (Exception ex)
        {
            // Any exception redirects and counts as a failed validation.
            ReturnToErrorPage(ex);
            return false;
        }

    }

    /// <summary>
    /// Returns the chosen leave type's balance for the request month from EmpLeaveApp.LeaveBalance.
    /// Any exception redirects and returns 0.
    /// </summary>
    private decimal GetEmpBalanceLeaves()
    {
        try
        {
            decimal decBalLeaves = 0;
            DateTime dtReqDt = Convert.ToDateTime(lblRequestDate.Text);
            int empCode = Convert.ToInt32(hdnEmpCode.Value);
            HRLeave.EmpLeaveApp objLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            // Builds the year followed by the two-digit month as a number. The int year plus the
            // month string concatenates as text, so month 4 adds "04" and the result equals
            // year*100+4.
            int leaveMonth = Convert.ToInt32(dtReqDt.Year + dtReqDt.Month.ToString().PadLeft(2, '0'));

            // Start and end month are the same. hdnTransNo goes through Val, so "0" or an empty
            // value passes 0.
            objLeaveApp.LeaveBalance(leaveMonth, leaveMonth, empCode, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")));

            // Maps each type to its balance property, with OL read from BalOTH. Any other value,
            // such as "" or "CO+", returns 0.
            switch (cboUserAppType.SelectedValue)
            {
                case "PL":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalPL);
                    break;
                case "CL":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalCL);
                    break;
                case "SL":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalSL);
                    break;
                case "OL":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalOTH);
                    break;
                case "CO":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalCO);
                    break;
                case "L1":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalL1);
                    break;
                case "L2":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalL2);
                    break;
                case "L3":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalL3);
                    break;
                case "L4":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalL4);
                    break;
                case "L5":
                    decBalLeaves = Convert.ToDecimal(objLeaveApp.BalL5);
                    break;
                default:
                    break;
            }
            return decBalLeaves;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return 0;
        }

    }

    /// <summary>
    /// Shows the balance panel for employee encashment only. It loads the rule, balance and amount
    /// already included in encashment requests for the chosen type.
    /// </summary>
    protected void cboUserAppType_SelectedIndexChanged(object sender, EventArgs e)
    {
        //InclEncashDays - Included days in Encash i.e why the system reduce the days, whether it added back otherwise it should be reduced
        double dblInclEncashDays = 0;

        try
        {
            Decimal decEncInstInYear;
            decimal decAvailBalance;
            if (IsLeaveAdj == "1" && IsEmp)
            {
                pnlLeaveStructureInfo.Visible = false;
                if (cboUserAppType.SelectedValue == "")
                    return;
                objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
                objLeaveAdj.LeaveType = cboUserAppType.SelectedValue;
                objLeaveAdj.FillLeaveEncashmentRuleValues();

                if (!objLeaveAdj.IsRuleDefined)
                {
                    lblErrMsg.Text = "Leave Encashment Rule for " + cboUserAppType.SelectedValue + "  Leave is not Defined. Please Contact your Administrator.";
                    return;
                }
                decAvailBalance = GetEmpBalanceLeaves();
                // dblInclEncashDays is filled by reference and shown as the requested encashment
                // leave. The returned count is not displayed.
                decEncInstInYear = objLeaveAdj.GetAvailBalLeavesOrCntReqInstances(Convert.ToDateTime(lblRequestDate.Text),
                    cboUserAppType.SelectedValue, Convert.ToInt32(hdnEmpCode.Value), ref dblInclEncashDays, hdnTransNo.Value, false);

                // The same balance fills both the balance and the available labels.
                lblBalLeaves.Text = decAvailBalance.ToString();
                lblReqEnchLeaves.Text = Convert.ToDecimal(dblInclEncashDays).ToString();

                lblAvaiLeaves.Text = Convert.ToString(decAvailBalance);
                lblMinBalMain.Text = Convert.ToString(objLeaveAdj.MinBalMaintain);
                pnlLeaveStructureInfo.Visible = true;

            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Adjusts labels and panels for the mode after the first load.
    /// </summary>
    private void ChangeUISettings()
    {
        try
        {
            if (IsLeaveAdj == "2")
            {
                // Adjustment shows the employee picker and relabels days. It turns off auto
                // postback on the leave type, so the encashment balance panel never loads for it.
                lblEnchDays.Text = "Adjustment Days *";
                lblEmpName.Visible = true;
                lEmp.Visible = true;
                imgEmpInfo.Visible = true;

                if (!IsEmp)
                    cboFilterOnStatus.Visible = false;
                cboUserAppType.AutoPostBack = false;
            }
            else if (IsLeaveAdj == "1")
            { hdnIsAdjustMent.Value = "0"; }
            if ((IsLeaveAdj == "2") && IsEmp)
            {
                // Adds an empty span with a data-newfeature marker for the employee adjustment
                // view; the HOD entry view gets its own marker below.
                lblNewFeature.Text = "<span data-newfeature='leaveAdjEmp'></span>";
            }

            if ((IsLeaveAdj == "2") && IsEntryMode && (hdnCallFor.Value == "hod"))
            {
                lblNewFeature.Text = "<span data-newfeature='leaveAdjHOD'></span>";
            }

            if ((IsLeaveAdj == "2") && IsEntryMode && (hdnCallFor.Value == "hr"))
            {
                // Import is offered only for HR entry of adjustments.
                btnImport.Visible = true;
            }

            // Entry mode uses the menu panel and approval mode uses the approver filter panel; the
            // other one is hidden.
            if (IsEntryMode)
                pnlApprFilter.Visible = false;
            else
            { pnlMenuWithFilter.Visible = false; }
            lblHeader.ToolTip = lblHeader.Text;

            // The narration box is labelled HR Remark for HR, because btnSave_Click saves it as
            // the approver remark there.
            if (hdnCallFor.Value == "hr")
            {
                lblNarration.Text = "HR Remark";
            }
            else
            {
                lblNarration.Text = "Remark";
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Runs when the hidden employee field changes, showing its value in lEmp. HOD entry also
    /// rebuilds the leave type list.
    /// </summary>
    protected void hdnEmpCode_ValueChanged(object sender, EventArgs e)//Hidden field to Track User Code
    {
        lEmp.Text = hdnEmpCode.Value;
        if (IsLeaveAdj == "2" && (hdnCallFor.Value == "hod") && IsEntryMode)
            FillUserAppTypeCombo();
    }
    /// <summary>
    /// Builds the leave type list. The base types come first, plus L1 to L5 when additional leave
    /// is enabled. Add mode for encashment replaces them with the configured types, and view mode
    /// disables the pickers. A grade filter applies to HOD entry in view mode, and adjustment
    /// always ends with CO+.
    /// </summary>
    private void FillUserAppTypeCombo(bool IsAddMode = true)
    {
        cboUserAppType.Items.Clear();
        SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
        System.Web.UI.Page themasterpage = new System.Web.UI.Page();
        objEssData.ValidateEssKey(Convert.ToString(themasterpage.Session["ModuleKey"]));

        // The empty-valued first item is what ClearEmployeeFormControls and the SelectedValue
        // fallback select.
        cboUserAppType.Items.Add(new ListItem("--Select--", ""));
        cboUserAppType.Items.Add(new ListItem("PL", "PL"));
        cboUserAppType.Items.Add(new ListItem("CL", "CL"));
        cboUserAppType.Items.Add(new ListItem("SL", "SL"));
        cboUserAppType.Items.Add(new ListItem("OL", "OL"));
        cboUserAppType.Items.Add(new ListItem("CO", "CO"));
        // The five extra types are added only when additional leave is enabled.
        if (objEssData.AdditionalLeave)
        {
            cboUserAppType.Items.Add(new ListItem("L1", "L1"));
            cboUserAppType.Items.Add(new ListItem("L2", "L2"));
            cboUserAppType.Items.Add(new ListItem("L3", "L3"));
            cboUserAppType.Items.Add(new ListItem("L4", "L4"));
            cboUserAppType.Items.Add(new ListItem("L5", "L5"));
        }

        if (IsAddMode == true)
        {
            // Encashment in add mode replaces the whole list with "--Select--" plus the
            // comma-separated types from web setup, so "PL,SL" gives PL and SL. Parts are used as
            // they are, without trimming.
            if (IsLeaveAdj == "1")
            {
                cboUserAppType.Items.Clear();
                HRUserSetup.PayslipUserSetUp objCommon = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objCommon.WebUserSetup();
                cboUserAppType.Items.Add(new ListItem("--Select--", ""));
                // If Encashment is defined in Web SetUp, Selected Types are available for Employees
                if (objCommon.EnchLeaveTypes != "" && objCommon.EnchLeaveTypes != null)
                {
                    string[] arrEnch = objCommon.EnchLeaveTypes.Split(',');
                    for (int i = 0; i < arrEnch.Length; i++)
                    {
                        cboUserAppType.Items.Add(new ListItem(arrEnch[i], arrEnch[i]));
                    }
                }
            }
            // Add mode re-enables the type and employee pickers.
            cboUserAppType.Enabled = true;
            lEmp.Enabled = true;
            imgEmpInfo.Enabled = true;
        }
        else //Required for Showing leaves by Leave adjustment of user
        {
            // View mode shows the stored type without allowing changes.
            cboUserAppType.Enabled = false;
            lEmp.Enabled = false;
            imgEmpInfo.Enabled = false;
        }

        // Applies only to HOD adjustment entry in view mode with an "emp-<code>" value present. It
        // then loads that employee's grade and its leave settings.
        if ((IsLeaveAdj == "2") && hdnCallFor.Value != "hr" && IsEntryMode && (hdnEmpCode.Value.Split('-')).Length > 1 && IsAddMode == false)
        {
            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmp.CallFill_EmpInfo(Convert.ToInt32((hdnEmpCode.Value).Split('-')[1]));
            HRUserSetup.WebSetUp objWb = new HRUserSetup.WebSetUp(Session["Provider"].ToString());
            objWb.FillLeaveSetting(objEmp.Grade, false);
            // ListItem equality compares Text and Value, so removing a new matching item drops the
            // existing one. Types whose flag is not 1 for the grade are removed.
            if (objWb.Web_PL != 1)
                cboUserAppType.Items.Remove(new ListItem("PL", "PL"));
            if (objWb.Web_CL != 1)
                cboUserAppType.Items.Remove(new ListItem("CL", "CL"));
            if (objWb.Web_SL != 1)
                cboUserAppType.Items.Remove(new ListItem("SL", "SL"));
            if (objWb.Web_OL != 1)
                cboUserAppType.Items.Remove(new ListItem("OL", "OL"));
            if (objWb.Web_CO != 1)
                cboUserAppType.Items.Remove(new ListItem("CO", "CO"));
            if (objEssData.AdditionalLeave)
            {
                if (objWb.Web_L1 != 1)
                    cboUserAppType.Items.Remove(new ListItem("L1", "L1"));
                if (objWb.Web_L2 != 1)
                    cboUserAppType.Items.Remove(new ListItem("L2", "L2"));
                if (objWb.Web_L3 != 1)
                    cboUserAppType.Items.Remove(new ListItem("L3", "L3"));
                if (objWb.Web_L4 != 1)
                    cboUserAppType.Items.Remove(new ListItem("L4", "L4"));
                if (objWb.Web_L5 != 1)
                    cboUserAppType.Items.Remove(new ListItem("L5", "L5"));
            }
        }
        if (IsLeaveAdj == "2")
        {
            // CO+ is always appended last for adjustment, after any clearing or filtering.
            cboUserAppType.Items.Add(new ListItem("CO+", "CO+"));
        }
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        // Passes the stored menu pair on, so the import page keeps the same menu context.
        Response.Redirect("~/Leave/LeaveAdjImport.aspx?" + hdnBackPageMnu.Value);
    }

    // history data
    private static List<LeaveAdj> LoadData()
    {
        // Loads adjustment history (type "2", History, last flag true) for the current user and
        // maps the table to LeaveAdj items. Any exception returns the initial empty list.
        var result = new List<LeaveAdj>();
        try
        {
            var SqlDataSource1 = new SqlDataSource();
            HRLeave.LeaveAdjustment objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(HttpContext.Current.Session["Provider"]));
            objLeaveAdj.GetEmpSql(ref SqlDataSource1, "History", General.GetCurrentEmp(), "2", true);      //2 for leave adjustment
            System.Data.DataTable dtData = ((System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

            result = LeaveCommon.ToListof<LeaveAdj>(dtData);
        }
        catch (Exception)
        {
        }
        return result;
    }
    /// <summary>
    /// Sorts by the client's column index, where "0" to "9" map to TransNo through AppFlag and
    /// anything else, including null, falls back to TransNo. orderDir "DESC" in any case sorts
    /// descending, and every other value sorts ascending.
    /// </summary>
    private static List<LeaveAdj> SortByColumnWithOrder(string order, string orderDir, List<LeaveAdj> data)
    {
        var lAdj = new List<LeaveAdj>();
        try
        {

            switch (order)
            {
                case "0":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.TransNo).ToList() : data.OrderBy(p => p.TransNo).ToList();
                    break;

                case "1":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.RequestDt).ToList() : data.OrderBy(p => p.RequestDt).ToList();
                    break;
                case "2":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.emp_t_code).ToList() : data.OrderBy(p => p.emp_t_code).ToList();
                    break;
                case "3":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.emp_name).ToList() : data.OrderBy(p => p.emp_name).ToList();
                    break;
                case "4":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.UserAppType).ToList() : data.OrderBy(p => p.UserAppType).ToList();
                    break;
                case "5":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.EnchDays).ToList() : data.OrderBy(p => p.EnchDays).ToList();
                    break;
                case "6":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.AppType).ToList() : data.OrderBy(p => p.AppType).ToList();
                    break;
                case "7":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.Remark).ToList() : data.OrderBy(p => p.Remark).ToList();
                    break;
                case "8":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.Appr_Remark).ToList() : data.OrderBy(p => p.Appr_Remark).ToList();
                    break;
                case "9":
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.AppFlag).ToList() : data.OrderBy(p => p.AppFlag).ToList();
                    break;
                default:
                    lAdj = orderDir.Equals("DESC", StringComparison.CurrentCultureIgnoreCase) ? data.OrderByDescending(p => p.TransNo).ToList() : data.OrderBy(p => p.TransNo).ToList();
                    break;
            }
        }
        catch (Exception ex)
        {
            // On an exception the error is written to the console and an empty list is returned.
            Console.Write(ex);
        }
        return lAdj;
    }
    /// <summary>
    /// Callable by HTTP GET with a JSON response. It reads DataTables-style draw, search, order,
    /// start and length values from the request parameters.
    /// </summary>
    [ScriptMethod(ResponseFormat = ResponseFormat.Json, UseHttpGet = true)]
    [System.Web.Services.WebMethod]
    public static object GetData()
    {

        var draw = "";
        var start = "";
        var length = "";
        var searchValue = "";
        var order = "";
        var orderDir = "";
        var pageSize = "";
        var skip = "";
        var recordsTotal = 0;
        var sortedData = new List<LeaveAdj>();
        var recordsFilter = 0;
        var dataTablesRes = new DataTables<LeaveAdj>();
        try
        {


            searchValue = System.Web.HttpContext.Current.Request.Params["search[value]"];
            draw = System.Web.HttpContext.Current.Request.Params["draw"];
            order = System.Web.HttpContext.Current.Request.Params["order[0][column]"];
            orderDir = System.Web.HttpContext.Current.Request.Params["order[0][dir]"];
            start = System.Web.HttpContext.Current.Request.Params["start"];
            length = System.Web.HttpContext.Current.Request.Params["length"];
            pageSize = (length);
            skip = (start);

            //getting data from DB
            var lAdjData = LoadData();
            // The total is taken before searching, so it reflects every history row.
            recordsTotal = lAdjData.Count();

            // A row matches when any of ten fields contains the search text, ignoring case. A null
            // text field makes ToLower throw, and the catch returns the response as it stands.
            if (!string.IsNullOrEmpty(searchValue) && !string.IsNullOrWhiteSpace(searchValue))
            {
                lAdjData = lAdjData.Where(p => p.TransNo.ToString().ToLower().Contains(searchValue.ToLower())
     || Convert.ToString((p.RequestDt)).ToLower().Contains(searchValue.ToLower())
     || p.emp_t_code.ToString().ToLower().Contains(searchValue.ToLower())
     || p.emp_name.ToLower().Contains(searchValue.ToLower())
     || p.UserAppType.ToLower().Contains(searchValue.ToLower())
     || p.EnchDays.ToString().ToLower().Contains(searchValue.ToLower())
     || p.AppType.ToString().ToLower().Contains(searchValue.ToLower())
     || p.Remark.ToString().ToLower().Contains(searchValue.ToLower())
     || p.Appr_Remark.ToString().ToLower().Contains(searchValue.ToLower())
     || p.AppFlag.ToString().ToLower().Contains(searchValue.ToLower())
     ).ToList();




            }

            // Sorting happens before paging so that each page is cut from the ordered list.
            sortedData = SortByColumnWithOrder(order, orderDir, lAdjData);

            // The filtered count is taken after search but before paging. With start 20 and length
            // 10 the page holds items 21 to 30. A missing length converts to 0 and returns no
            // rows.
            recordsFilter = sortedData.Count();
            //Paging 
            sortedData = sortedData.Skip(Convert.ToInt32(skip)).Take(Convert.ToInt32(pageSize)).ToList();

            // The draw number is echoed so the client can match each response to its request.
            dataTablesRes.draw = Convert.ToInt32(draw);
            dataTablesRes.recordsTotal = recordsTotal;
            dataTablesRes.recordsFiltered = recordsFilter;
            dataTablesRes.data = sortedData;

        }

        catch (Exception e)
        {
            // Errors are written to the console, and the response keeps whatever was set before
            // the failure.
            Console.Write(e);
        }
        return dataTablesRes;
    }

}
