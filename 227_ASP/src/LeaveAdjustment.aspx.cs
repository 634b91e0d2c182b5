/*
 * Drives one page that handles two kinds of leave request, chosen by the decoded Type query value:
 * encashment (IsLeaveAdj "1") and leave adjustment (IsLeaveAdj "2"). Page_Load turns the userType,
 * Type, Mode and CallFor query values into the IsEmp, IsLeaveAdj and IsEntryMode flags and the
 * hdnCallFor hidden field, and almost every other handler reads them to choose a query, a grid
 * layout, row locks and save rules. Rows are loaded into SqlDataSource1 by HRLeave.LeaveAdjustment
 * query builders, shaped per mode in GridView1_RowDataBound, and locked per row in
 * GridView1_DataBound. Selecting a row fills the form view through SetValuesInContorls.
 * btnSave_Click and btnAprSave_Click check workflow setup and reserved remarks, then persist
 * through SaveLeaveAdjustment. Most failures store the exception and redirect to the error page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

public partial class Leave_LeaveAdjustment : System.Web.UI.Page
{
    /// <summary>
    /// Grid column positions for the entry layout. They match the approver set below up to column
    /// 10 and differ after it: here Appr_Remark sits at 11 and AppStatus at 12. The row handlers
    /// mostly use literal indexes that follow these same positions, so a column change in the
    /// markup must be made in both places.
    /// </summary>
    const int cChkTempl = 0;
    const int cChkEditTempl = 1;
    const int cE_TransNo = 2;
    const int cE_RequestDate = 3;
    const int cE_emp_t_code = 4;
    const int cE_emp_name = 5;
    const int cE_LeaveType = 6;
    const int cE_EnchDays = 7;
    const int cE_AppType = 8;
    const int cE_Remark = 9;
    const int cE_Emp_Code = 10;
    const int cE_Appr_Remark = 11;
    const int cE_AppStatus = 12;

    /// <summary>
    /// Grid column positions for the approver layout. After column 10 it puts AppStatus at 11 and
    /// Feedback_Apr at 12, and adds ActionID at 13 and AppFlag at 14. Only cA_ActionID and
    /// cA_AppFlag are referenced by name in the code; the other positions appear as literal
    /// numbers.
    /// </summary>
    const int cA_TransNo = 2;
    const int cA_RequestDate = 3;
    const int cA_emp_t_code = 4;
    const int cA_emp_name = 5;
    const int cA_LeaveType = 6;
    const int cA_EnchDays = 7;
    const int cA_AppType = 8;
    const int cA_Remark = 9;
    const int cA_Emp_Code = 10;
    const int cA_AppStatus = 11;
    const int cA_Feedback_Apr = 12;
    const int cA_ActionID = 13;
    const int cA_AppFlag = 14;

    /// <summary>
    /// Instance fields are rebuilt on every request. IsEmp is set at the top of Page_Load, so event
    /// handlers that run later in the same postback can read it; IsFieldsEditable is set only in
    /// GridView1_SelectedIndexChanged, just before SetValuesInContorls reads it.
    /// </summary>
    bool IsEmp;
    bool IsFieldsEditable;

    /// <summary>
    /// The helper objects are created anew inside each method that needs them. objLeaveAdj is
    /// reassigned in many places, so its ex property only reflects the last call made on the
    /// current instance. IsLeaveAdj holds "1" or "2" as a string; it is passed to the query
    /// builders and turned into AdjType with Convert.ToInt16.
    /// </summary>
    HRLeave.LeaveAdjustment objLeaveAdj = null;
    HRUserSetup.PayslipUserSetUp objUserSetup = null;
    SpineAttendance.DailyAttendance objDailyAtten = null;
    string IsLeaveAdj = null;
    bool IsEntryMode = false;
    /// <summary>
    /// leaveTypeColRemark stays null until AddLeaveTypeColRemark fills it, and the save handlers
    /// call that method first. dictLeaveType maps system leave codes to display names; it is
    /// rebuilt on first load and read back from ViewState during row binding on later postbacks.
    /// </summary>
    string[] leaveTypeColRemark = null;
    Dictionary<string, string> dictLeaveType = null;

    /// <summary>
    /// Runs on every request. The mode flags are worked out before the IsPostBack test because
    /// every postback event handler depends on them, while the one-time setup below runs only on
    /// the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        // A decoded userType of "User" marks an employee viewing their own requests; the approver
        // panel is hidden for them. Any other value is treated as an approver or administrator.
        if (General.DecodeData(Request.QueryString["userType"]) == "User")
        {
            IsEmp = true;
            hdnIsEmp.Value = "1";
            pnlApprover.Visible = false;
        }
        else
        {
            IsEmp = false;
        }
        // Employees are always in entry mode. For adjustment, Mode=entry also puts a non-employee
        // into entry mode; for encashment a non-employee is never in entry mode. Example: userType
        // Admin, Type not Encashment, Mode entry gives IsEmp false, IsLeaveAdj "2", IsEntryMode
        // true.
        IsEntryMode = IsEmp;

        lblHeader.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
        GridView1.PageSize = General.GridPageSize;
        lblAprRemark.Text = General.HODCaption + " Remark";

        if (General.DecodeData(Request.QueryString["Type"]) == "Encashment")
        {
            IsLeaveAdj = "1";
        }
        else
        {
            IsLeaveAdj = "2";
            if (General.DecodeData(Request.QueryString["Mode"]).ToLower() == "entry")
            {
                IsEntryMode = true;
            }
        }

        if (!IsPostBack)
        {
            try
            {
                // A result of 0 means the user may not open this URL. The return leaves Page_Load
                // entirely, so the operator list at the end of the first-load block is not filled
                // either.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                if ((Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] ?? "");
                }

                // "Y" allows GridView1_DataBound to show "No details available" on an empty grid;
                // the approval save paths set it to "N" so the message is suppressed after an
                // action.
                hdnNoDetailMsgShow.Value = "Y";
                GridView1.PageSize = General.GridPageSize;
                btnImport.Visible = false;
                btnIncr.Visible = false;
                tdUtil.Visible = false;
                pnlNotesHR.Visible = false;
                divHead.Visible = false;
                divNote.Visible = false;
                lblAdjNote.Visible = false;

                // The user setup has to be read before GetUserDefinedLvTypes runs, because that
                // method checks hdnShowUserLeaveType to decide whether keys map to user-defined
                // names or to themselves.
                objUserSetup = new HRUserSetup.PayslipUserSetUp(Session["Provider"].ToString());
                objUserSetup.WebUserSetup();
                hdnShowUserLeaveType.Value = Convert.ToString(objUserSetup.ShowUserLeaveTypeInRegister ?? "");

                dictLeaveType = GetUserDefinedLvTypes();
                // Kept in ViewState so GridView1_RowDataBound can still map leave codes on later
                // postbacks, when the field starts out null.
                ViewState["dictLeaveTypeView"] = dictLeaveType;
                lblLeaveType.Text = ReturnLeavetypeString();

                hdnUserType.Value = General.DecodeData(Request.QueryString["userType"] ?? "");

                // The past-history button appears only for encashment; adjustment also hides the
                // bulk approver panel.
                if (IsLeaveAdj == "1")
                {
                    btnPastHistory.Visible = true;
                }
                else
                {
                    btnPastHistory.Visible = false;
                    pnlApprover.Visible = false;
                }

                if (IsLeaveAdj == "2")
                {
                    if (!IsEmp)
                    {
                        // For a non-employee adjustment view, CallFor=hr selects the HR entry
                        // screen and checks the role list "3,5". Any other value selects the HOD
                        // view, which disables the menu item at index 1 and removes every item
                        // whose text is "Delete".
                        if (General.DecodeData(Request.QueryString["CallFor"]).ToLower() == "hr")
                        {
                            hdnCallFor.Value = "hr";
                            General.ValidateRoleEmp("3,5");
                            pnlNotesHR.Visible = true;
                        }
                        else
                        {
                            hdnCallFor.Value = "hod";
                            Menu1.Items[1].Enabled = false;
                            for (int i = 0; i < Menu1.Items.Count; i++)
                            {
                                string itemText = Menu1.Items[i].Text;
                                if (itemText.Trim() == "Delete")
                                {
                                    Menu1.Items.Remove(Menu1.Items[i]);
                                }
                            }
                        }
                        // A non-zero hdnApprCode marks entries made by an approver; btnSave_Click
                        // and SetValuesInContorls test it against "0" to decide whether the
                        // narration is stored and shown as the approver remark.
                        hdnApprCode.Value = General.GetCurrentEmp().ToString();
                    }
                    else
                    {
                        trEmpSelection.Visible = false;
                        // Employee codes for adjustment are stored with a prefix and a dash; save
                        // splits on '-' and parses the second part, so "emp-1042" yields 1042.
                        hdnEmpCode.Value = "emp-" + General.GetCurrentEmp();
                    }

                    divHead.Visible = true;
                    divNote.Visible = true;
                    lblAdjNote.Visible = true;

                    // Builds the explanatory note as HTML. Non-employees get an extra line about
                    // granting leave, and a further line appears when user-defined leave names are
                    // on.
                    StringBuilder note = new StringBuilder();
                    note.Append(" This application needs to be done incase some leave has been left out to taken ");
                    note.Append(" into account of past or you want to adjust loss of pay due to late mark against ");
                    note.Append(" any of your leave in which balance is available.<BR/> Please provide proper remark. ");
                    if (!IsEmp)
                    {
                        note.Append(" <BR/> HR / MANAGER can use this module to take / avail any of the leave type to employee for e.g. allotting  ");
                        note.Append(" additional leave for working extra hrs or to give additional credit of leave on completion ");
                        note.Append(" of X year etc. ");
                    }
                    if (hdnShowUserLeaveType.Value == "Y")
                    {
                        note.Append(" <BR/> User Leave type will be displayed for, default leave type ");
                    }
                    divNote.InnerHtml = note.ToString();
                }
                else
                {
                    // The encashment path requires the leave module in the ESS key; without it the
                    // request is transferred to the privilege page and setup stops.
                    SpineEssData.SpineEssData essData = new SpineEssData.SpineEssData();
                    essData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                    if (!essData.leave)
                    {
                        Server.Transfer("~/privilege.aspx", false);
                        return;
                    }
                }

                // FillComboBox has to run before LoadDataInGridView, because the query reads
                // cboFilterOnStatus.Text. The view flags are only updated when rows came back.
                FillComboBox();
                LoadDataInGridView();
                if (GridView1.Rows.Count > 0)
                {
                    UpdateViewFlag(cboFilterOnStatus.Text);
                }
                ChangeUISettings();
                hdnEncEmpCode.Value = General.EncodeData(General.GetCurrentEmp().ToString());

                // Approver views (not entry mode) fill the status counters and then open the In
                // Process tab by calling its click handler directly, with lbtnIn as sender so its
                // tooltip supplies the status filter.
                if (!IsEntryMode)
                {
                    FillHeaderCount();
                    lbtnIn_Click(lbtnIn, e);
                }

                MultiView1.SetActiveView(vwGrid);
            }
            catch (Exception ex)
            {
                ReturnToErrorPage(ex);
            }

            // "=" makes FilterGridBySearchText do a prefix match, and "Like" makes it do a
            // contains match.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));
        }
    }

    /// <summary>
    /// Returns "User Leave Type" when user-defined leave names are on, otherwise "Leave Type"; it
    /// is used for both grid headers and search field captions.
    /// </summary>
    private string ReturnLeavetypeString()
    {
        return (hdnShowUserLeaveType.Value == "Y" ? "User " : "") + "Leave Type";
    }

    /// <summary>
    /// The theme can only be assigned during PreInit, before controls are created.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Locks rows after binding. Encashment uses DataEditable for employees and the workflow's
    /// IsEditableEntry for others. Adjustment uses DataEditable in entry mode and IsEditableEntry
    /// otherwise, and the HR entry screen also runs CheckLeaveAdjustmentEditable, which can disable
    /// the second template column instead of the checkbox.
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
                // With no rows, the bulk approval panel is hidden so there is nothing to act on.
                pnlApprover.Visible = false;
                if (hdnNoDetailMsgShow.Value == "Y")
                {
                    lblMsg.Text = "No details available";
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Reloading and filtering again after a page change keeps the current search applied on the
    /// new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }

    /// <summary>
    /// Sets up one of six layouts per row. The employee and non-employee encashment branches form
    /// the first chain; the second chain only matches adjustment, so exactly one layout applies to
    /// a row. The block at the end maps leave codes to names in every layout. Header text is read
    /// as raw data field names before it is renamed, so the search list must be built first.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The dictionary field is null on postbacks, so it is restored from ViewState before
            // the final mapping step uses it.
            dictLeaveType = (Dictionary<string, string>)ViewState["dictLeaveTypeView"];

            if (IsEmp && IsLeaveAdj == "1")
            {
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    // Hides TransNo, the AppType code, Emp_Code, Appr_Remark, name and employee
                    // code. The cells still render server-side and remain readable by other
                    // handlers.
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[5].Visible = false;
                    e.Row.Cells[4].Visible = false;
                }
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    // The search field list is built once, from the first header bound. The loop
                    // walks columns from last to first and inserts each match at position 0, so
                    // the final list follows column order; for example RequestDt (column 3) ends
                    // up ahead of UserAppType (column 6).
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
                                    cboFields.Items.Insert(0, ReturnLeavetypeString());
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
                            }
                        }
                    }
                    // Captions are replaced only after the switch above, because the switch
                    // matches the raw field names.
                    e.Row.Cells[3].Text = "Request Date";
                    e.Row.Cells[6].Text = ReturnLeavetypeString();
                    e.Row.Cells[7].Text = "Encashment Days";
                    e.Row.Cells[9].Text = "Remark";
                    e.Row.Cells[12].Text = "Status";

                    e.Row.Cells[0].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[3].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[6].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[7].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[9].Width = new Unit(50d, UnitType.Percentage);
                    e.Row.Cells[12].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[7].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                    // An empty GridView cell renders as "&nbsp;", so both that and blank text
                    // count as no HOD remark; otherwise the HOD remark is appended under the
                    // applicant's remark.
                    if (e.Row.Cells[11].Text.Trim() != "" && e.Row.Cells[11].Text != "&nbsp;")
                    {
                        e.Row.Cells[9].Text = e.Row.Cells[9].Text + "<br/><b>" + General.HODCaption + " : </b> " + e.Row.Cells[11].Text;
                    }
                    e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                    // The days value is re-rendered with two decimals, so "3" becomes "3.00"; a
                    // non-numeric cell throws and the catch sends the user to the error page.
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[7].Text));
                }
            }
            else if (IsLeaveAdj == "1")
            {
                // Non-employee encashment view: the checkbox column stays visible for bulk
                // approval, and the status, ActionID and AppFlag columns are hidden.
                if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[0].Visible = true;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[12].Visible = false;
                    e.Row.Cells[8].Visible = false;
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
                                    cboFields.Items.Insert(0, ReturnLeavetypeString());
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
                            }
                        }
                    }
                    e.Row.Cells[5].Text = "Employee Name";
                    e.Row.Cells[4].Text = "Employee Code";
                    e.Row.Cells[3].Text = "Request Date";
                    e.Row.Cells[6].Text = ReturnLeavetypeString();
                    e.Row.Cells[7].Text = "Encashment Days";
                    e.Row.Cells[9].Text = "Remark";

                    e.Row.Cells[0].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[5].Width = new Unit(20d, UnitType.Percentage);
                    e.Row.Cells[4].Width = new Unit(5d, UnitType.Percentage);
                    e.Row.Cells[3].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[6].Width = new Unit(5d, UnitType.Percentage);
                    e.Row.Cells[7].Width = new Unit(5d, UnitType.Percentage);
                    e.Row.Cells[9].Width = new Unit(40d, UnitType.Percentage);
                    e.Row.Cells[7].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                    e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[7].Text));
                    if (e.Row.Cells[12].Text.Trim() != "" && e.Row.Cells[12].Text != "&nbsp;")
                    {
                        // Adds the applicant's own feedback under the remark. btnAprSave_Click
                        // strips exactly this " <br><b>Self : </b> " marker plus that text to
                        // recover the original remark, so the two strings must stay identical.
                        e.Row.Cells[9].Text = e.Row.Cells[9].Text + " <br><b>Self : </b> " + e.Row.Cells[12].Text;
                    }
                    // Puts the display name for the raw AppType code (column 8) into the leave
                    // type cell. The common block at the end of this method does the same mapping
                    // again with the same result.
                    if (e.Row.Cells[6].Text != "&nbsp;")
                    {
                        if (hdnShowUserLeaveType.Value == "Y")
                        {
                            e.Row.Cells[6].Text = dictLeaveType.ContainsKey(e.Row.Cells[8].Text) ? dictLeaveType[e.Row.Cells[8].Text] : e.Row.Cells[8].Text;
                        }
                        else
                        {
                            e.Row.Cells[6].Text = e.Row.Cells[8].Text;
                        }
                    }
                }
            }

            // Employee adjustment view: same hidden columns as employee encashment, but the days
            // column is labelled as adjustment days.
            if (IsEmp && IsLeaveAdj == "2")
            {
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[5].Visible = false;
                    e.Row.Cells[4].Visible = false;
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
                                    cboFields.Items.Insert(0, ReturnLeavetypeString());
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
                            }
                        }
                    }
                    e.Row.Cells[3].Text = "Request Date";
                    e.Row.Cells[6].Text = ReturnLeavetypeString();
                    e.Row.Cells[7].Text = "Adjustment Days";
                    e.Row.Cells[9].Text = "Remark";
                    e.Row.Cells[12].Text = "Status";

                    e.Row.Cells[0].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[3].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[6].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[7].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[9].Width = new Unit(50d, UnitType.Percentage);
                    e.Row.Cells[12].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[7].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                    if (e.Row.Cells[11].Text.Trim() != "" && e.Row.Cells[11].Text != "&nbsp;")
                    {
                        e.Row.Cells[9].Text = e.Row.Cells[9].Text + "<br/><b>" + General.HODCaption + " : </b> " + e.Row.Cells[11].Text;
                    }
                    e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[7].Text));
                    // The cell holds HTML-encoded text, so it is decoded before comparing. An
                    // approved row has its checkbox cell disabled so it cannot be selected for
                    // delete.
                    if (Server.HtmlDecode(e.Row.Cells[12].Text).Trim() == "Approved")
                    {
                        e.Row.Cells[0].Enabled = false;
                    }
                }
            }
            else if (IsEntryMode && IsLeaveAdj == "2" && hdnCallFor.Value == "hr")
            {
                // HR entry view: the applicant remark and status columns are hidden, and column 11
                // (Appr_Remark) is shown as the HR remark.
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[12].Visible = false;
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
                                    cboFields.Items.Insert(0, ReturnLeavetypeString());
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "emp_t_code":
                                    cboFields.Items.Insert(0, "Employee Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                    break;
                            }
                        }
                    }
                    e.Row.Cells[3].Text = "Entry Date";
                    e.Row.Cells[5].Text = "Employee Name";
                    e.Row.Cells[7].Text = "Adjustment Days";
                    e.Row.Cells[6].Text = ReturnLeavetypeString();
                    e.Row.Cells[11].Text = "HR Remark";
                    e.Row.Cells[4].Text = "Employee Code";

                    e.Row.Cells[0].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[3].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[5].Width = new Unit(24d, UnitType.Percentage);
                    e.Row.Cells[6].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[7].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[9].Width = new Unit(50d, UnitType.Percentage);
                    e.Row.Cells[4].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[7].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                    e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[7].Text));
                }
            }
            else if (IsEntryMode && IsLeaveAdj == "2" && hdnCallFor.Value != "hr")
            {
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[cA_ActionID].Visible = true;
                    e.Row.Cells[0].Visible = false;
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
                                    cboFields.Items.Insert(0, ReturnLeavetypeString());
                                    cboFields.Items[0].Value = "UserAppType";
                                    break;
                                case "enchdays":
                                    cboFields.Items.Insert(0, "Adjustment Days");
                                    cboFields.Items[0].Value = "EnchDays";
                                    break;
                                case "remark":
                                    cboFields.Items.Insert(0, "Remark");
                                    // In this view the Remark search choice filters on
                                    // Feedback_Apr, which is the remark column shown here.
                                    cboFields.Items[0].Value = "Feedback_Apr";
                                    break;
                                case "appflag":
                                    cboFields.Items.Insert(0, "Final Status");
                                    cboFields.Items[0].Value = "AppFlag";
                                    break;
                            }
                        }
                    }
                    e.Row.Cells[5].Text = "Employee Name";
                    e.Row.Cells[4].Text = "Employee Code";
                    e.Row.Cells[3].Text = "Request/Entry Date";
                    e.Row.Cells[6].Text = ReturnLeavetypeString();
                    e.Row.Cells[7].Text = "Adjustment Days";
                    e.Row.Cells[12].Text = "Remark";
                    e.Row.Cells[cA_ActionID].Text = "Status";
                    e.Row.Cells[cA_AppFlag].Text = "Final Status";

                    e.Row.Cells[0].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[3].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[5].Width = new Unit(24d, UnitType.Percentage);
                    e.Row.Cells[6].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[7].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[9].Width = new Unit(50d, UnitType.Percentage);
                    e.Row.Cells[7].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                    e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[7].Text));
                    // An ActionID of "2" is shown as Approved and any other value as blank;
                    // FillHeaderCount also counts Action_ID 2 as approved.
                    e.Row.Cells[cA_ActionID].Text = Server.HtmlDecode(e.Row.Cells[cA_ActionID].Text).ToLower() == "2" ? "Approved" : "";
                }
            }
            else if (IsLeaveAdj == "2")
            {
                if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[0].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[12].Visible = false;
                    e.Row.Cells[8].Visible = false;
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
                                    cboFields.Items.Insert(0, ReturnLeavetypeString());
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
                            }
                        }
                    }
                    e.Row.Cells[5].Text = "Employee Name";
                    e.Row.Cells[4].Text = "Employee Code";
                    e.Row.Cells[3].Text = "Request/Entry Date";
                    e.Row.Cells[6].Text = ReturnLeavetypeString();
                    e.Row.Cells[7].Text = "Adjustment Days";
                    e.Row.Cells[9].Text = "Remark";

                    e.Row.Cells[0].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(3d, UnitType.Percentage);
                    e.Row.Cells[5].Width = new Unit(20d, UnitType.Percentage);
                    e.Row.Cells[4].Width = new Unit(5d, UnitType.Percentage);
                    e.Row.Cells[3].Width = new Unit(10d, UnitType.Percentage);
                    e.Row.Cells[6].Width = new Unit(5d, UnitType.Percentage);
                    e.Row.Cells[7].Width = new Unit(5d, UnitType.Percentage);
                    e.Row.Cells[9].Width = new Unit(40d, UnitType.Percentage);
                    e.Row.Cells[7].Style.Add("text-align", "right");
                }
                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                    e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[7].Text));
                    if (e.Row.Cells[12].Text.Trim() != "" && e.Row.Cells[12].Text != "&nbsp;")
                    {
                        e.Row.Cells[9].Text = e.Row.Cells[9].Text + " <br><b>Self : </b> " + e.Row.Cells[12].Text;
                    }
                }
            }

            // Runs for data rows in every layout. When user names are on, the code in column 8 is
            // looked up in the dictionary, and codes with no entry are shown unchanged; otherwise
            // the code itself is shown.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.Cells[6].Text != "&nbsp;")
                {
                    if (hdnShowUserLeaveType.Value == "Y")
                    {
                        e.Row.Cells[6].Text = dictLeaveType.ContainsKey(e.Row.Cells[8].Text) ? dictLeaveType[e.Row.Cells[8].Text] : e.Row.Cells[8].Text;
                    }
                    else
                    {
                        e.Row.Cells[6].Text = e.Row.Cells[8].Text;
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
    /// Opens the selected row in the form. The form is cleared first and the leave type list is
    /// refilled read-only. Editability starts from whether the row's checkbox cell was left enabled
    /// by the CheckEditable methods.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ClearEmployeeFormControls();
            FillUserAppTypeCombo(false);

            IsFieldsEditable = GridView1.SelectedRow.Cells[0].Enabled;
            if (IsLeaveAdj == "1")
            {
                // An approver on the In Process tab may always act on the row, even when it was
                // locked in the grid. lblStatusSelected is set by lbtnIn_Click.
                if (!IsEmp && lblStatusSelected.Text.Trim().ToLower() == "in process")
                {
                    IsFieldsEditable = true;
                }
            }
            else if (IsLeaveAdj == "2")
            {
                if (hdnCallFor.Value == "hod" && lblStatusSelected.Text.Trim().ToLower() == "in process")
                {
                    IsFieldsEditable = true;
                }
            }

            // The TransNo comes from hidden column 2; non-numeric text throws here and is caught.
            SetValuesInContorls(Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text));

            if (IsLeaveAdj == "1" || IsLeaveAdj == "2")
            {
                SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                // Conversion.Val returns 0 for non-numeric text, so this parse does not throw the
                // way the Convert.ToInt32 call above would.
                int transNo = Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[2].Text ?? ""));
                // The workflow status is requested from the employee's or the HOD's point of view,
                // depending on who is viewing.
                if (IsEmp)
                {
                    ltrApplicationStatus.Text = workFlow.GetApplicationStatus(transNo, (int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, "emp");
                }
                else
                {
                    ltrApplicationStatus.Text = workFlow.GetApplicationStatus(transNo, (int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, "hod");
                }
            }

            hdnEncEmpCode.Value = General.EncodeData(hdnEmpCode.Value);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Changing the search field clears the search text, reloads, and sorts ascending on the chosen
    /// field's data name.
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
        FilterGridBySearchText();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }

    protected void cboFilterOnStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }

    /// <summary>
    /// HiddenField1 toggles between "0" (filter hidden) and "1" (filter shown). Hiding the filter
    /// clears the search text and reloads without a filter.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (HiddenField1.Value == "0")
            {
                HiddenField1.Value = "1";
                pnlFilter.Visible = true;
            }
            else if (HiddenField1.Value == "1")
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
    /// Shared handler for the status tabs. The clicked link's ToolTip is the status name passed to
    /// GetAdminSqlNew, and it is copied into cboFilterOnStatus so that later reloads through
    /// LoadDataInGridView keep the same filter.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LinkButton lbtn = (LinkButton)sender;

            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            objLeaveAdj.GetAdminSqlNew(ref SqlDataSource1, lbtn.ToolTip, General.GetCurrentEmp(), IsLeaveAdj);
            if (objLeaveAdj.ex != null)
            {
                ReturnToErrorPage(objLeaveAdj.ex);
            }

            // Resets every tab to the same font and colour and to its plain CSS class, then the
            // branch below adds the active class to the clicked tab only.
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

            ctl00_BodyContentPlaceHolder_tdIn.Attributes.Add("class", "tdInProcess");
            ctl00_BodyContentPlaceHolder_tdApr.Attributes.Add("class", "tdAppr");
            ctl00_BodyContentPlaceHolder_tdRej.Attributes.Add("class", "tdRejected");
            ctl00_BodyContentPlaceHolder_tdLap.Attributes.Add("class", "tdLapsed");
            ctl00_BodyContentPlaceHolder_tdAll.Attributes.Add("class", "tdAll");

            pnlApprover.Visible = false;
            if (lbtn.Text == "In Process")
            {
                // The bulk approval panel is shown only for encashment on the In Process tab.
                if (IsLeaveAdj == "1")
                {
                    pnlApprover.Visible = true;
                }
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

            lblStatusSelected.Text = lbtn.Text;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Handles the Add New, Delete and Filter Data menu items. Add New and Delete match on item
    /// text, while Filter Data matches on item value because its text is changed to " Hide Filter"
    /// while the filter is open.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            bool isDeleted = false;

            if (e.Item.Text.Trim() == "Add New")
            {
                // Outside entry mode, Add New does not open the form; only the leave type list is
                // refilled.
                if (IsEntryMode)
                {
                    ClearEmployeeFormControls();
                    lblRequestDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);

                    SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // The HR entry screen skips the workflow rule check; every other entry needs
                    // the module's workflow to be defined.
                    if ((IsLeaveAdj == "1" || IsLeaveAdj == "2") && hdnCallFor.Value != "hr")
                    {
                        if (!workFlow.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment))
                        {
                            Message.ShowError_UP((System.Web.UI.Page)this, "Workflow is not properly defined, Contact your administrator.", "Error");
                            return;
                        }
                    }

                    // && binds tighter than ||, so this runs for encashment, or for adjustment
                    // when the user is an employee. ValidateWorkflow receives the literal module
                    // number 21, which is also the number UpdateViewFlag uses.
                    if (IsLeaveAdj == "1" || IsLeaveAdj == "2" && IsEmp)
                    {
                        if (IsLeaveAdj == "1")
                        {
                            // For encashment the plain current employee code is stored; adjustment
                            // employees keep the prefixed value set on first load.
                            hdnEmpCode.Value = General.GetCurrentEmp().ToString();
                        }
                        if (!workFlow.ValidateWorkflow(21, Convert.ToInt32(General.GetCurrentEmp())))
                        {
                            Message.ShowError_UP((System.Web.UI.Page)this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                            return;
                        }
                        if (!workFlow.ValidateApplicationApproverCheck(General.GetCurrentEmp(), (int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, 1))
                        {
                            Message.ShowError_UP((System.Web.UI.Page)this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                            return;
                        }
                    }

                    // Switches to the form and hides approver-only parts; the request date label
                    // is hidden for a new entry, although its value is still read at save.
                    MultiView1.SetActiveView(vwEmpForm);
                    pnlMenuWithFilter.Visible = false;
                    pnlApproverFields.Visible = false;
                    pnlApprover.Visible = false;
                    lblRequestDate.Visible = false;
                    lblLabRequestDate.Visible = false;
                }
                FillUserAppTypeCombo(true);
                ltrApplicationStatus.Text = "";
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // Deletes checked rows one at a time. dsEditable lists TransNos that the workflow
                // or DataEditable report as already reviewed. The first checked row found there
                // stops the loop with a message, and any rows deleted before it in the loop stay
                // deleted.
                string errMsg = "";
                try
                {
                    objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
                    string editableErr = "";
                    DataSet dsEditable = null;
                    bool isReviewed = false;

                    if (IsLeaveAdj == "1")
                    {
                        if (IsEmp)
                        {
                            dsEditable = objLeaveAdj.DataEditable(ref editableErr, General.GetCurrentEmp());
                            if (objLeaveAdj.ex != null)
                            {
                                ReturnToErrorPage(objLeaveAdj.ex);
                            }
                        }
                        else
                        {
                            SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                            dsEditable = workFlow.IsEditableEntry((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, General.GetCurrentEmp());
                        }
                    }
                    if (IsLeaveAdj == "2")
                    {
                        if (IsEntryMode)
                        {
                            dsEditable = objLeaveAdj.DataEditable(ref editableErr, General.GetCurrentEmp());
                            if (objLeaveAdj.ex != null)
                            {
                                ReturnToErrorPage(objLeaveAdj.ex);
                            }
                        }
                        else
                        {
                            SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                            dsEditable = workFlow.IsEditableEntry((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, General.GetCurrentEmp());
                        }
                    }

                    for (int rowIndex = 0; rowIndex < GridView1.Rows.Count; rowIndex++)
                    {
                        CheckBox chkDetail = (CheckBox)GridView1.Rows[rowIndex].FindControl("chkDetail");
                        if (chkDetail.Enabled)
                        {
                            if (chkDetail.Checked)
                            {
                                // Matches the row's TransNo against the reviewed list;
                                // Conversion.Val turns non-numeric cell text into 0 rather than
                                // throwing.
                                isReviewed = dsEditable.Tables[0].AsEnumerable().Any(row =>
                                    Convert.ToInt32(Convert.ToString(row["TransNo"])) == Convert.ToInt32(Conversion.Val(GridView1.Rows[rowIndex].Cells[2].Text)));
                                if (isReviewed)
                                {
                                    Message.ShowError_UP((System.Web.UI.Page)this, "Few record(s) are not deleted, as the application(s) are reviewed by the " + SpineCommon.GlobalFunctions.HODCaption + ".", "Error");
                                    return;
                                }

                                objLeaveAdj.TransNo = Convert.ToInt32(GridView1.Rows[rowIndex].Cells[2].Text);
                                // The second argument is true for encashment and false for
                                // adjustment.
                                if (objLeaveAdj.DeleteLeaveAdjustment(ref errMsg, IsLeaveAdj == "1"))
                                {
                                    isDeleted = true;
                                }
                                else
                                {
                                    Message.ShowError_UP((System.Web.UI.Page)this, errMsg, "Error");
                                }
                            }
                        }
                        if (objLeaveAdj.ex != null)
                        {
                            ReturnToErrorPage(objLeaveAdj.ex);
                        }
                    }

                    // The grid is reloaded only when at least one row was deleted.
                    if (isDeleted)
                    {
                        LoadDataInGridView();
                    }
                    else
                    {
                        Message.ShowInfo_UP((System.Web.UI.Page)this, "Please select a record.", "Info");
                    }
                }
                catch (Exception ex)
                {
                    ReturnToErrorPage(ex);
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // Toggles the filter panel and renames the menu entry. That entry sits at index 2
                // when three or more items exist and at index 1 otherwise, as in the HOD view
                // where Delete was removed.
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    if (Menu1.Items.Count > 2)
                    {
                        Menu1.Items[2].Text = " Hide Filter";
                    }
                    else
                    {
                        Menu1.Items[1].Text = " Hide Filter";
                    }
                }
                else if (HiddenField1.Value == "1")
                {
                    txtSearch.Text = "";
                    pnlFilter.Visible = false;
                    LoadDataInGridView();
                    HiddenField1.Value = "0";
                    if (Menu1.Items.Count > 2)
                    {
                        Menu1.Items[2].Text = " Filter Data";
                    }
                    else
                    {
                        Menu1.Items[1].Text = " Filter Data";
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
    /// Saves the form. In order: it prepares the reserved remarks, sets the employee code,
    /// validates encashment rules, checks workflow setup, fills objLeaveAdj by mode, rejects
    /// reserved remarks, checks approver stages, saves, and finally redirects to the same URL.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            AddLeaveTypeColRemark();

            if (IsEmp)
            {
                // Employees always save for themselves: a plain code for encashment and a prefixed
                // code for adjustment.
                hdnEmpCode.Value = IsLeaveAdj == "1" ? General.GetCurrentEmp().ToString() : "emp-" + General.GetCurrentEmp();
            }

            if (IsEmp && IsLeaveAdj == "1")
            {
                if (!ValidateLeaveEncashment())
                {
                    return;
                }
            }

            // Entry screens other than HR need a defined workflow rule before anything is saved.
            if (IsEntryMode && hdnCallFor.Value != "hr")
            {
                SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!workFlow.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment))
                {
                    Message.ShowError_UP((System.Web.UI.Page)this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
            }

            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            if (IsLeaveAdj == "1")
            {
                objLeaveAdj.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                objLeaveAdj.Remark = txtNarration.Text;
            }
            else
            {
                // Adjustment codes take the form "prefix-code", and the part after the first dash
                // is parsed; "emp-1042" gives 1042. For an approver, hdnEmpCode comes from the
                // employee picker through hdnEmpCode_ValueChanged.
                string[] empParts = hdnEmpCode.Value.Split('-');
                objLeaveAdj.emp_code = Convert.ToInt32(empParts[1]);
                objLeaveAdj.EnchDays = Convert.ToDecimal(txtEnchDays.Text);

                if (IsEntryMode && hdnApprCode.Value != "0")
                {
                    objLeaveAdj.IsEditable = "N";
                    objLeaveAdj.AppStatus = "I";
                    objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                    objLeaveAdj.Appr_Remark = txtNarration.Text;
                    objLeaveAdj.ActualApproverCode = objLeaveAdj.Appr_emp_code;
                    if (hdnCallFor.Value == "hr")
                    {
                        objLeaveAdj.AppStatus = "A";
                        objLeaveAdj.IsAdjustmentByHR = true;
                        objLeaveAdj.Remark = "[ Auto Adjustment by HR] ";
                    }
                    else
                    {
                        objLeaveAdj.Remark = "[ Auto Adjustment by " + General.HODCaption + " ] ";
                    }
                    // Caps the remark at 255 characters before saving.
                    if (objLeaveAdj.Remark != null)
                    {
                        if (objLeaveAdj.Remark.Length > 255)
                        {
                            objLeaveAdj.Remark = objLeaveAdj.Remark.Substring(0, 255);
                        }
                    }
                }
                else if (IsEntryMode)
                {
                    objLeaveAdj.IsEditable = "Y";
                    objLeaveAdj.AppStatus = "I";
                    objLeaveAdj.Remark = txtNarration.Text;
                }
                else if (!IsEntryMode)
                {
                    objLeaveAdj.IsEditable = "N";
                    objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                    objLeaveAdj.AppStatus = cboAppStatus.SelectedValue;
                    objLeaveAdj.Appr_Remark = txtRemark.Text;
                    objLeaveAdj.ActualApproverCode = objLeaveAdj.Appr_emp_code;
                }
            }

            // A remark that equals one of the reserved auto-increment tags, compared whole and
            // without regard to case, is refused. Remark must be non-null here, or ToLower throws
            // and the catch sends the user to the error page.
            leaveTypeColRemark = Array.ConvertAll(leaveTypeColRemark, x => x.ToLower());
            if (leaveTypeColRemark.Contains(objLeaveAdj.Remark.ToLower()))
            {
                Message.ShowError_UP((System.Web.UI.Page)this, "* HR Remark contains System reserved remark, Kindly use different Remark", "Error");
                return;
            }

            // A TransNo of 0 marks a new record, as set by ClearEmployeeFormControls; otherwise it
            // is the number loaded by SetValuesInContorls.
            objLeaveAdj.TransNo = Convert.ToInt32(hdnTransNo.Value);
            objLeaveAdj.RequestDt = Convert.ToDateTime(lblRequestDate.Text);
            objLeaveAdj.UserAppType = cboUserAppType.SelectedItem.Text;
            objLeaveAdj.AppType = cboUserAppType.SelectedValue;
            // AdjType is 1 for encashment and 2 for adjustment.
            objLeaveAdj.AdjType = Convert.ToInt16(IsLeaveAdj);
            objLeaveAdj.Appr_Date = General.getDateTimeNow();

            // An approver acting on an application needs a workflow with at least one stage and
            // approvers defined for the applicant at the last stage; otherwise the applicant's
            // name and code are put into the error message.
            if (!IsEntryMode)
            {
                SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                int maxStage = workFlow.GetMaxStage((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, objLeaveAdj.TransNo);
                if (maxStage == 0 || !workFlow.ValidateApplicationApproverCheck(objLeaveAdj.emp_code, (int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, maxStage))
                {
                    BridaFen.EmpInfo empInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                    empInfo.CallFill_EmpInfo(objLeaveAdj.emp_code);
                    Message.ShowError_UP((System.Web.UI.Page)this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", empInfo.EmpName).Replace("#EmployeeCode", empInfo.EmpTCode), "Error");
                    return;
                }
            }

            // Employee encashment is saved as in process and editable, with no actual approver.
            if (IsEmp && IsLeaveAdj == "1")
            {
                objLeaveAdj.AppStatus = "I";
                objLeaveAdj.EnchDays = Convert.ToDecimal(txtEnchDays.Text);
                objLeaveAdj.IsEditable = "Y";
                objLeaveAdj.ActualApproverCode = null;
                objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);
                if (objLeaveAdj.ex != null)
                {
                    ReturnToErrorPage(objLeaveAdj.ex);
                }
            }
            else if (IsLeaveAdj == "1")
            {
                objLeaveAdj.IsEditable = "N";
                objLeaveAdj.EnchDays = Convert.ToDecimal(txtEnchDays.Text);
                objLeaveAdj.AppStatus = cboAppStatus.SelectedValue;
                objLeaveAdj.Appr_Remark = txtRemark.Text;
                objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                objLeaveAdj.ActualApproverCode = objLeaveAdj.Appr_emp_code;
                objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);
                if (objLeaveAdj.ex != null)
                {
                    ReturnToErrorPage(objLeaveAdj.ex);
                }
                hdnNoDetailMsgShow.Value = "N";
            }
            else if (IsLeaveAdj == "2")
            {
                if (IsEntryMode && hdnApprCode.Value != "0" && hdnCallFor.Value != "hr")
                {
                    objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, false);
                }
                else
                {
                    objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);
                }
                if (objLeaveAdj.ex != null)
                {
                    ReturnToErrorPage(objLeaveAdj.ex);
                }

                if (IsEntryMode && hdnApprCode.Value != "0" && hdnCallFor.Value != "hr")
                {
                    objLeaveAdj.AppStatus = "A";
                    objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);
                    if (objLeaveAdj.ex != null)
                    {
                        ReturnToErrorPage(objLeaveAdj.ex);
                    }
                }
            }

            if (IsEntryMode)
            {
                pnlMenuWithFilter.Visible = true;
                pnlLeaveStructureInfo.Visible = false;
            }
            else
            {
                pnlApprFilter.Visible = true;
            }

            // The grid and counters are updated, then the page redirects to its own URL, so the
            // browser lands on a GET request and a refresh does not post the save again.
            MultiView1.SetActiveView(vwGrid);
            LoadDataInGridView();
            FillHeaderCount();
            Response.Redirect(HttpUtility.UrlDecode(Request.Url.AbsoluteUri));
        }
        catch (Exception ex)
        {
            // Response.Redirect without a second argument ends the request by raising an exception
            // with this message; it is ignored here so that a successful save does not go to the
            // error page.
            if (ex.Message != "Thread was being aborted.")
            {
                ReturnToErrorPage(ex);
            }
        }
    }

    /// <summary>
    /// The reserved remarks are the auto-increment tags for each leave code. Both save handlers
    /// reject a remark that matches one of them.
    /// </summary>
    private void AddLeaveTypeColRemark()
    {
        leaveTypeColRemark = new string[]
        {
            "[#Auto Increment.PL#]", "[#Auto Increment.CL#]", "[#Auto Increment.SL#]", "[#Auto Increment.OL#]", "[#Auto Increment.CO#]",
            "[#Auto Increment.L1#]", "[#Auto Increment.L2#]", "[#Auto Increment.L3#]", "[#Auto Increment.L4#]", "[#Auto Increment.L5#]"
        };
    }

    /// <summary>
    /// Returns to the grid without reloading; the toolbar panel shown depends on entry or approver
    /// mode.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (IsEntryMode)
        {
            pnlMenuWithFilter.Visible = true;
        }
        else
        {
            pnlApprFilter.Visible = true;
        }
        pnlLeaveStructureInfo.Visible = false;
        MultiView1.SetActiveView(vwGrid);
    }

    /// <summary>
    /// Points SqlDataSource1 at the query for the current mode. Employees use GetEmpSql with the
    /// selected status. The HR adjustment screen uses "History" with the last flag true. A HOD
    /// adjustment entry screen uses "Approved Applications". Other approvers use GetAdminSqlNew
    /// with the selected status. The HR case is tested before the HOD entry case.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            if (IsEmp)
            {
                objLeaveAdj.GetEmpSql(ref SqlDataSource1, cboFilterOnStatus.Text, General.GetCurrentEmp(), IsLeaveAdj, false);
            }
            else if (IsLeaveAdj == "2" && hdnCallFor.Value == "hr")
            {
                objLeaveAdj.GetEmpSql(ref SqlDataSource1, "History", General.GetCurrentEmp(), IsLeaveAdj, true);
            }
            else
            {
                if (IsLeaveAdj == "2" && !IsEmp && IsEntryMode)
                {
                    objLeaveAdj.GetAdminSqlNew(ref SqlDataSource1, "Approved Applications", General.GetCurrentEmp(), IsLeaveAdj);
                }
                else
                {
                    objLeaveAdj.GetAdminSqlNew(ref SqlDataSource1, cboFilterOnStatus.Text, General.GetCurrentEmp(), IsLeaveAdj);
                }
            }
            if (objLeaveAdj.ex != null)
            {
                ReturnToErrorPage(objLeaveAdj.ex);
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// The status filter names differ: employees get short names with "In Process" preselected,
    /// approvers get the "... Applications" names. The approver decision list uses the codes A and
    /// R, which btnSave_Click passes on as AppStatus.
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

            // The leave type list is filled in add mode on first load.
            FillUserAppTypeCombo(true);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Marks rows as viewed in the workflow, but only when the filter is "Recent Applications",
    /// which exists only in the approver list. Each row's TransNo comes from column 2, and the
    /// module number passed is 21.
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {
        try
        {
            SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                if (cboReport == "Recent Applications")
                {
                    workFlow.UpdateViewFlag(21, Convert.ToInt32(GridView1.Rows[i].Cells[2].Text));
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Fills the tab counters from the full "History" result. The counts are first reset to 0 so a
    /// failure leaves zeros, because exceptions here are swallowed. In-process, approved, rejected
    /// and lapsed counts are Action_ID 0, 2, 3 and 4, and All is their sum; for example 5, 3, 1 and
    /// 0 give 9.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            DataTable dtCounts = null;
            SqlDataSource sqlSource = new SqlDataSource();

            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";

            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            objLeaveAdj.GetAdminSqlNew(ref sqlSource, "History", General.GetCurrentEmp(), IsLeaveAdj);
            if (sqlSource != null)
            {
                // Select returns a DataView when the source is in DataSet mode; the view is copied
                // into a table so Compute can count rows.
                dtCounts = ((DataView)sqlSource.Select(DataSourceSelectArguments.Empty)).ToTable();
            }

            if (dtCounts != null)
            {
                tdInVal.InnerText = Convert.ToString(dtCounts.Compute("COUNT(TransNo)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dtCounts.Compute("COUNT(TransNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dtCounts.Compute("COUNT(TransNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dtCounts.Compute("COUNT(TransNo)", "Action_ID=4"));
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText ?? "") + Conversion.Val(tdAprVal.InnerText ?? "") +
                    Conversion.Val(tdRejVal.InnerText ?? "") + Conversion.Val(tdLapVal.InnerText ?? ""));
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Disables the checkbox cell of each grid row whose TransNo is in the DataEditable result, and
    /// highlights the status cell when it starts with R or L. A non-empty errMsg sends the user to
    /// the error page.
    /// </summary>
    private void CheckEditable()
    {
        string errMsg = "";
        DataSet dsEditable = new DataSet();
        objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
        dsEditable = objLeaveAdj.DataEditable(ref errMsg, General.GetCurrentEmp());
        if (objLeaveAdj.ex != null)
        {
            ReturnToErrorPage(objLeaveAdj.ex);
        }

        try
        {
            foreach (DataRow row in dsEditable.Tables[0].Rows)
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // Compares the first column of the result with the grid's TransNo text as
                    // strings, so both must be formatted the same way.
                    if (row[0].ToString() == GridView1.Rows[i].Cells[2].Text)
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        if (Strings.Left(GridView1.Rows[i].Cells[12].Text, 1) == "R" || Strings.Left(GridView1.Rows[i].Cells[12].Text, 1) == "L")
                        {
                            GridView1.Rows[i].Cells[12].BackColor = System.Drawing.Color.Goldenrod;
                        }
                    }
                }
            }

            if (errMsg != "")
            {
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// In the HR adjustment list, the second result column decides what to lock: any value other
    /// than "L" disables the checkbox column, and "L" disables the second template column instead.
    /// </summary>
    private void CheckLeaveAdjustmentEditable()
    {
        DataSet dsEditable = new DataSet();
        objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
        dsEditable = objLeaveAdj.GetAdjustmentDataEditable(General.GetCurrentEmp());
        if (objLeaveAdj.ex != null)
        {
            ReturnToErrorPage(objLeaveAdj.ex);
        }

        try
        {
            foreach (DataRow row in dsEditable.Tables[0].Rows)
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (row[0].ToString() == GridView1.Rows[i].Cells[2].Text)
                    {
                        if (row[1].ToString() != "L")
                        {
                            GridView1.Rows[i].Cells[0].Enabled = false;
                        }
                        else
                        {
                            GridView1.Rows[i].Cells[1].Enabled = false;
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
    /// Disables the checkbox of every grid row whose TransNo appears in the workflow's list of
    /// entries that can no longer be changed by the current user. A null result leaves all rows
    /// enabled.
    /// </summary>
    private void CheckEditableEntry()
    {
        try
        {
            DataSet dsEditable;
            SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            dsEditable = workFlow.IsEditableEntry((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, General.GetCurrentEmp());
            if (dsEditable != null)
            {
                for (int i = 0; i < dsEditable.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < GridView1.Rows.Count; j++)
                    {
                        if (Convert.ToString(dsEditable.Tables[0].Rows[i][0]) == GridView1.Rows[j].Cells[2].Text)
                        {
                            GridView1.Rows[j].Cells[0].Enabled = false;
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
    /// Resets the form for a new record: TransNo "0" marks an insert, and inputs are re-enabled.
    /// For approvers on adjustment the employee code goes back to "0", so one has to be picked;
    /// employees keep their prefixed code.
    /// </summary>
    private void ClearEmployeeFormControls()
    {
        try
        {
            hdnTransNo.Value = "0";
            if (cboUserAppType.Items.Count > 0)
            {
                cboUserAppType.SelectedIndex = 0;
            }
            txtEnchDays.Text = "";
            txtNarration.Text = "";
            txtEnchDays.Enabled = true;
            txtNarration.Enabled = true;
            btnSave.Enabled = true;
            cboUserAppType.Enabled = true;
            txtRemark.Text = "";
            if (!IsEmp)
            {
                // Index 0 exists because FillComboBox adds the A and R items for non-employees
                // only, which is also why this branch is limited to them.
                cboAppStatus.SelectedIndex = 0;
            }
            imgEmpInfo.Enabled = true;
            EmpCodeTextBox.Text = "";
            if (IsLeaveAdj == "2" && !IsEmp)
            {
                hdnEmpCode.Value = "0";
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Loads one application into the form and sets which fields can be edited. &amp;&amp; binds
    /// tighter than ||, so inputs are locked when the row is not editable and the user is either an
    /// employee or on the HR adjustment screen.
    /// </summary>
    private void SetValuesInContorls(int TransNo)
    {
        try
        {
            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));

            if (IsEntryMode)
            {
                pnlApproverFields.Visible = false;
                pnlApprover.Visible = false;
                lblRequestDate.Visible = false;
                lblLabRequestDate.Visible = false;
            }

            if (!IsFieldsEditable && IsEmp || !IsFieldsEditable && hdnCallFor.Value == "hr" && IsLeaveAdj == "2")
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
            // Employees and the HR adjustment screen pass 0 to FillLeaveEncashmentValues; other
            // approvers pass their own code.
            if (IsEmp || IsLeaveAdj == "2" && hdnCallFor.Value == "hr")
            {
                objLeaveAdj.FillLeaveEncashmentValues(IsLeaveAdj == "1", 0);
            }
            else
            {
                objLeaveAdj.FillLeaveEncashmentValues(IsLeaveAdj == "1", General.GetCurrentEmp());
            }
            if (objLeaveAdj.ex != null)
            {
                ReturnToErrorPage(objLeaveAdj.ex);
            }

            hdnTransNo.Value = objLeaveAdj.TransNo.ToString();
            lblRequestDate.Text = SpineCommon.GlobalFunctions.FormatDate(objLeaveAdj.RequestDt, 6);

            if (IsLeaveAdj == "1")
            {
                hdnEmpCode.Value = objLeaveAdj.emp_code.ToString();
                txtNarration.Text = objLeaveAdj.Remark;
                // Setting SelectedValue to a value that is not in the list throws, so encashment
                // falls back to the placeholder item. The adjustment branch below has no such
                // fallback, and a missing value goes to the error page.
                try
                {
                    cboUserAppType.SelectedValue = objLeaveAdj.AppType;
                }
                catch
                {
                    cboUserAppType.SelectedIndex = 0;
                }
            }
            else
            {
                // For adjustment, EmpName is shown in the picker textbox and also stored in
                // hdnEmpCode, which btnSave_Click later splits on '-'.
                EmpCodeTextBox.Text = objLeaveAdj.EmpName.ToString();
                hdnEmpCode.Value = objLeaveAdj.EmpName.ToString();
                txtNarration.Text = objLeaveAdj.Remark;
                cboUserAppType.SelectedValue = objLeaveAdj.AppType;
            }

            txtEnchDays.Text = string.Format("{0:0.00}", objLeaveAdj.EnchDays);

            // Employees viewing an encashment request also get the balance panel refreshed for the
            // loaded leave type.
            if (IsLeaveAdj == "1" && IsEmp)
            {
                cboUserAppType_SelectedIndexChanged(this, EventArgs.Empty);
            }

            MultiView1.SetActiveView(vwEmpForm);
            pnlMenuWithFilter.Visible = false;
            pnlApprFilter.Visible = false;

            // Approvers other than HR cannot change the request itself. When the row is already
            // decided, the stored status "2" or "3" is shown as A or R with the saved approver
            // remark, and the decision controls follow IsFieldsEditable.
            if (!IsEmp && hdnCallFor.Value != "hr")
            {
                cboUserAppType.Enabled = false;
                txtEnchDays.Enabled = false;
                txtNarration.Enabled = false;
                if (!IsFieldsEditable)
                {
                    if (objLeaveAdj.AppStatus == "2")
                    {
                        cboAppStatus.SelectedValue = "A";
                    }
                    else if (objLeaveAdj.AppStatus == "3")
                    {
                        cboAppStatus.SelectedValue = "R";
                    }
                    txtRemark.Text = objLeaveAdj.Appr_Remark;
                }
                cboAppStatus.Enabled = IsFieldsEditable;
                txtRemark.Enabled = IsFieldsEditable;
                btnSave.Enabled = IsFieldsEditable;
            }

            // Approver-made entries keep the typed text in Appr_Remark, so that value is shown as
            // the narration.
            if (IsEntryMode && hdnApprCode.Value != "0")
            {
                txtNarration.Text = objLeaveAdj.Appr_Remark;
            }

            // The HOD entry screen only shows existing records; saving from here is turned off.
            if (IsEntryMode && hdnCallFor.Value == "hod")
            {
                btnSave.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Reloads the grid, then sets a DataView-style filter on SqlDataSource1. A date search covers
    /// the whole day: text D becomes "RequestDt &gt;= #D# and RequestDt &lt;= #D 23:59:00 #", and
    /// text that is not a date clears the filter. Other fields are compared as strings, so numbers
    /// can match too: "=" gives 'abc%' and Contains gives '%abc%', with single quotes doubled.
    /// </summary>
    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();
            if (txtSearch.Text != "")
            {
                string fieldName = cboFields.Items[cboFields.SelectedIndex].Value;
                if (cboFields.SelectedValue == "RequestDt")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = fieldName + " >= #" + txtSearch.Text + "# and " + fieldName + "  <= #" + txtSearch.Text + " 23:59:00 #";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    string searchText = txtSearch.Text.Replace("'", "''");
                    if (drpOperator.SelectedValue == "=")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + fieldName + ",'System.String') like '" + searchText + "%'";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + fieldName + ",'System.String') like '%" + searchText + "%'";
                    }
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Stores the exception in GlobalFunctions.gException for the error page and redirects without
    /// ending the response, so code after a call to this method still runs in the current request.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
    }

    /// <summary>
    /// Checks an employee's encashment request against the rule for the selected leave type, in
    /// this order: rule defined, months of service, leave used this year, maximum days, minimum
    /// days, requests this year, balance, minimum balance kept. The first failed check shows a
    /// message and returns false.
    /// </summary>
    private bool ValidateLeaveEncashment()
    {
        double reqEnchLeaves = 0d;
        try
        {
            decimal instances = 0m;
            decimal balanceLeaves = 0m;
            decimal availableLeaves = 0m;

            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            objLeaveAdj.LeaveType = cboUserAppType.SelectedValue;
            objLeaveAdj.FillLeaveEncashmentRuleValues();

            if (!objLeaveAdj.IsRuleDefined)
            {
                Message.ShowError_UP((System.Web.UI.Page)this, "Leave Encashment Rule for " + cboUserAppType.SelectedValue + "  Leave is not Defined. Please Contact your Administrator.", "Error");
                return false;
            }

            if (objLeaveAdj.ServiceCompletedInMonths != 0m)
            {
                BridaFen.EmpInfo empInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                empInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));
                if (empInfo.DoJoin.HasValue)
                {
                    // DateDiff by month counts calendar month boundaries crossed, so joining on
                    // the 28th of one month and checking on the 2nd of the next counts as 1 month.
                    long serviceMonths = DateAndTime.DateDiff(DateInterval.Month,
                        Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(empInfo.DoJoin), 6)), DateTime.Now);
                    if (serviceMonths < objLeaveAdj.ServiceCompletedInMonths)
                    {
                        Message.ShowError_UP((System.Web.UI.Page)this, "No. of Months Service Completed required to Encash " + cboUserAppType.SelectedValue + " is " + objLeaveAdj.ServiceCompletedInMonths + " Months", "Error");
                        return false;
                    }
                }
            }

            if (objLeaveAdj.MinLeaveUsedInCurrYear != 0d)
            {
                double usedLeaves = objLeaveAdj.getUsedLeavesYearly(Convert.ToDateTime(lblRequestDate.Text), Convert.ToInt32(hdnEmpCode.Value), cboUserAppType.SelectedValue);
                if (usedLeaves < objLeaveAdj.MinLeaveUsedInCurrYear)
                {
                    Message.ShowError_UP((System.Web.UI.Page)this, objLeaveAdj.MinLeaveUsedInCurrYear + " Leaves should be Used to Encash " + cboUserAppType.SelectedValue, "Error");
                    return false;
                }
            }

            // Example: with MaxEnchVal 10, a request of "12" is refused. Conversion.Val reads
            // non-numeric text as 0.
            if (Conversion.Val(txtEnchDays.Text) > Conversion.Val(objLeaveAdj.MaxEnchVal))
            {
                Message.ShowError_UP((System.Web.UI.Page)this, "Maximum Leaves allowed to Encash is " + Conversion.Val(objLeaveAdj.MaxEnchVal) + " .Please Correct Encashment Days.", "Error");
                return false;
            }

            // A minimum of 0 turns the minimum-days check off.
            if (objLeaveAdj.MinEnchVal != 0m)
            {
                if (Conversion.Val(txtEnchDays.Text) < Conversion.Val(objLeaveAdj.MinEnchVal))
                {
                    Message.ShowError_UP((System.Web.UI.Page)this, "Minimum Leaves allowed to Encash is " + Conversion.Val(objLeaveAdj.MinEnchVal) + " .Please Correct Encashment Days.", "Error");
                    return false;
                }
            }

            // Called with true, the method returns how many requests already exist; reaching
            // InstInYear blocks the request, so a limit of 2 with 2 existing requests is refused.
            instances = objLeaveAdj.GetAvailBalLeavesOrCntReqInstances(Convert.ToDateTime(lblRequestDate.Text), cboUserAppType.SelectedValue, Convert.ToInt32(hdnEmpCode.Value), ref reqEnchLeaves, hdnTransNo.Value, true);
            if (instances >= (decimal)objLeaveAdj.InstInYear)
            {
                Message.ShowError_UP((System.Web.UI.Page)this, "Maximum Instances to request for Leave Encashment exceeded (" + objLeaveAdj.InstInYear + "). Not Allowed to Request the Encashment " + cboUserAppType.Text + " leaves", "Error");
                return false;
            }

            // The second call (false) refreshes reqEnchLeaves, but the checks below use only the
            // balance from GetEmpBalanceLeaves.
            reqEnchLeaves = 0d;
            balanceLeaves = GetEmpBalanceLeaves();
            instances = objLeaveAdj.GetAvailBalLeavesOrCntReqInstances(Convert.ToDateTime(lblRequestDate.Text), cboUserAppType.SelectedValue, Convert.ToInt32(hdnEmpCode.Value), ref reqEnchLeaves, hdnTransNo.Value, false);
            availableLeaves = balanceLeaves;

            if (Conversion.Val(txtEnchDays.Text) > Conversion.Val(availableLeaves))
            {
                Message.ShowError_UP((System.Web.UI.Page)this, "Cannot request more than your remaining Leaves ( " + availableLeaves + " ) & Minimum balance to be maintained for " + cboUserAppType.Text + " leaves is " + objLeaveAdj.MinBalMaintain, "Error");
                return false;
            }

            // Example: balance 10, request 7, minimum balance 5 leaves 3, which is refused; a
            // request of 5 leaves exactly 5 and passes.
            if (Conversion.Val(availableLeaves) - Conversion.Val(txtEnchDays.Text) < Conversion.Val(objLeaveAdj.MinBalMaintain))
            {
                Message.ShowError_UP((System.Web.UI.Page)this, " Minimum balance to be maintained for " + cboUserAppType.Text + " leaves is " + objLeaveAdj.MinBalMaintain + ". Available Balance : " + availableLeaves, "Error");
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return false;
        }
    }

    /// <summary>
    /// Reads the applicant's balance for the selected leave code in the request's month. Any code
    /// without a case, such as CO+, returns 0, and an error goes to the error page and also returns
    /// 0.
    /// </summary>
    private decimal GetEmpBalanceLeaves()
    {
        try
        {
            decimal balance = 0m;
            HRLeave.EmpLeaveApp leaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));

            // Joins the year with the month padded to two digits, so a request in month 4 gives
            // the year's digits followed by 04.
            int yearMonth = Convert.ToInt32(Convert.ToDateTime(lblRequestDate.Text).Year + Convert.ToDateTime(lblRequestDate.Text).Month.ToString().PadLeft(2, '0'));
            leaveApp.LeaveBalance(yearMonth, yearMonth, Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")));

            switch (cboUserAppType.SelectedValue)
            {
                case "PL":
                    balance = Convert.ToDecimal(leaveApp.BalPL);
                    break;
                case "CL":
                    balance = Convert.ToDecimal(leaveApp.BalCL);
                    break;
                case "SL":
                    balance = Convert.ToDecimal(leaveApp.BalSL);
                    break;
                case "OL":
                    // The OL code reads the BalOTH balance.
                    balance = Convert.ToDecimal(leaveApp.BalOTH);
                    break;
                case "CO":
                    balance = Convert.ToDecimal(leaveApp.BalCO);
                    break;
                case "L1":
                    balance = Convert.ToDecimal(leaveApp.BalL1);
                    break;
                case "L2":
                    balance = Convert.ToDecimal(leaveApp.BalL2);
                    break;
                case "L3":
                    balance = Convert.ToDecimal(leaveApp.BalL3);
                    break;
                case "L4":
                    balance = Convert.ToDecimal(leaveApp.BalL4);
                    break;
                case "L5":
                    balance = Convert.ToDecimal(leaveApp.BalL5);
                    break;
            }
            return balance;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return 0m;
        }
    }

    /// <summary>
    /// Only for employee encashment: shows the balance, requested and available leave, and the
    /// minimum balance for the chosen type. The panel is hidden on the placeholder choice or when
    /// no rule exists. Available is shown as the same value as the balance.
    /// </summary>
    protected void cboUserAppType_SelectedIndexChanged(object sender, EventArgs e)
    {
        double reqEnchLeaves = 0d;
        try
        {
            decimal instances = 0m;
            decimal balanceLeaves = 0m;

            if (IsLeaveAdj == "1" && IsEmp)
            {
                pnlLeaveStructureInfo.Visible = false;
                if (cboUserAppType.SelectedValue == "")
                {
                    return;
                }

                objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
                objLeaveAdj.LeaveType = cboUserAppType.SelectedValue;
                objLeaveAdj.FillLeaveEncashmentRuleValues();

                if (!objLeaveAdj.IsRuleDefined)
                {
                    Message.ShowError_UP((System.Web.UI.Page)this, "Leave Encashment Rule for " + cboUserAppType.SelectedValue + "  Leave is not Defined. Please Contact your Administrator.", "Error");
                    return;
                }

                balanceLeaves = GetEmpBalanceLeaves();
                instances = objLeaveAdj.GetAvailBalLeavesOrCntReqInstances(Convert.ToDateTime(lblRequestDate.Text), cboUserAppType.SelectedValue, Convert.ToInt32(hdnEmpCode.Value), ref reqEnchLeaves, hdnTransNo.Value, false);

                lblBalLeaves.Text = balanceLeaves.ToString();
                lblReqEnchLeaves.Text = Convert.ToDecimal(reqEnchLeaves).ToString();
                lblAvaiLeaves.Text = Convert.ToString(balanceLeaves);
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
    /// Adjusts labels and panels for the current mode. Adjustment shows the employee picker and
    /// turns off auto-postback on leave type. Only the HR entry screen gets the import and
    /// increment buttons. Entry mode uses the menu toolbar, while approver mode uses the status-tab
    /// panel.
    /// </summary>
    private void ChangeUISettings()
    {
        try
        {
            if (IsLeaveAdj == "2")
            {
                lblEnchDays.Text = "Adjustment Days *";
                lblEmpName.Visible = true;
                EmpCodeTextBox.Visible = true;
                imgEmpInfo.Visible = true;
                if (!IsEmp)
                {
                    cboFilterOnStatus.Visible = false;
                }
                cboUserAppType.AutoPostBack = false;
            }
            else if (IsLeaveAdj == "1")
            {
                hdnIsAdjustMent.Value = "0";
            }

            if (IsLeaveAdj == "2" && IsEmp)
            {
                // Empty spans carry a data-newfeature key for the employee or HOD adjustment
                // screen.
                lblNewFeature.Text = "<span data-newfeature='leaveAdjEmp'></span>";
            }
            if (IsLeaveAdj == "2" && IsEntryMode && hdnCallFor.Value == "hod")
            {
                lblNewFeature.Text = "<span data-newfeature='leaveAdjHOD'></span>";
            }
            if (IsLeaveAdj == "2" && IsEntryMode && hdnCallFor.Value == "hr")
            {
                btnImport.Visible = true;
                btnIncr.Visible = true;
                tdUtil.Visible = true;
            }

            if (IsEntryMode)
            {
                pnlApprFilter.Visible = false;
            }
            else
            {
                pnlMenuWithFilter.Visible = false;
            }

            lblHeader.ToolTip = lblHeader.Text;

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
    /// Runs when the employee picker writes "prefix-code" into hdnEmpCode. The value is copied to
    /// the textbox, save is enabled, and then save is disabled again if stage-1 approvers are
    /// missing for that employee. The HOD entry screen then refills leave types so they can be
    /// filtered by the employee's grade.
    /// </summary>
    protected void hdnEmpCode_ValueChanged(object sender, EventArgs e)
    {
        EmpCodeTextBox.Text = hdnEmpCode.Value;
        if (EmpCodeTextBox.Text != string.Empty)
        {
            btnSave.Enabled = true;
            // RemoveEmptyEntries drops empty parts, so the code is still the second part when the
            // value has doubled dashes.
            string[] empParts = EmpCodeTextBox.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (!workFlow.ValidateApplicationApproverCheck(Convert.ToInt32(empParts[1]), (int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, 1))
            {
                btnSave.Enabled = false;
                Message.ShowError_UP((System.Web.UI.Page)this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                return;
            }
        }

        if (IsLeaveAdj == "2" && hdnCallFor.Value == "hod" && IsEntryMode)
        {
            FillUserAppTypeCombo(true);
        }
    }

    /// <summary>
    /// Rebuilds the leave type list from the dictionary. The keys PL, CL, SL, OL and "CO-" must
    /// exist, plus L1 to L5 when AdditionalLeave is on and "CO+" for adjustment; a missing key
    /// throws. The "CO-" name is listed under the value CO.
    /// </summary>
    private void FillUserAppTypeCombo(bool IsAddMode = true)
    {
        dictLeaveType = GetUserDefinedLvTypes();
        cboUserAppType.Items.Clear();

        SpineEssData.SpineEssData essData = new SpineEssData.SpineEssData();
        System.Web.UI.Page page = new System.Web.UI.Page();
        essData.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));

        cboUserAppType.Items.Add(new ListItem("--Select--", ""));
        cboUserAppType.Items.Add(new ListItem(dictLeaveType["PL"], "PL"));
        cboUserAppType.Items.Add(new ListItem(dictLeaveType["CL"], "CL"));
        cboUserAppType.Items.Add(new ListItem(dictLeaveType["SL"], "SL"));
        cboUserAppType.Items.Add(new ListItem(dictLeaveType["OL"], "OL"));
        cboUserAppType.Items.Add(new ListItem(dictLeaveType["CO-"], "CO"));
        if (essData.AdditionalLeave)
        {
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["L1"], "L1"));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["L2"], "L2"));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["L3"], "L3"));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["L4"], "L4"));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["L5"], "L5"));
        }

        // In add mode, encashment replaces the list with the configured comma-separated
        // EnchLeaveTypes. In view mode the list and the employee picker are disabled.
        if (IsAddMode)
        {
            if (IsLeaveAdj == "1")
            {
                cboUserAppType.Items.Clear();
                HRUserSetup.PayslipUserSetUp userSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                userSetup.WebUserSetup();
                cboUserAppType.Items.Add(new ListItem("--Select--", ""));
                if (userSetup.EnchLeaveTypes != "" && userSetup.EnchLeaveTypes != null)
                {
                    string[] enchTypes = userSetup.EnchLeaveTypes.Split(',');
                    for (int i = 0; i < enchTypes.Length; i++)
                    {
                        // A configured "CO" is looked up under the dictionary key "CO-".
                        cboUserAppType.Items.Add(new ListItem(enchTypes[i] == "CO" ? dictLeaveType["CO-"] : dictLeaveType[enchTypes[i]], enchTypes[i]));
                    }
                }
            }
            cboUserAppType.Enabled = true;
            EmpCodeTextBox.Enabled = true;
            imgEmpInfo.Enabled = true;
        }
        else
        {
            cboUserAppType.Enabled = false;
            EmpCodeTextBox.Enabled = false;
            imgEmpInfo.Enabled = false;
        }

        // HOD entry for a picked employee: removes the leave types that the employee's grade does
        // not allow. Remove matches an item on both text and value, so each call removes the item
        // whose text and value are both the code.
        if (IsLeaveAdj == "2" && hdnCallFor.Value != "hr" && IsEntryMode && hdnEmpCode.Value.Split('-').Length > 1 && IsAddMode)
        {
            BridaFen.EmpInfo empInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            empInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value.Split('-')[1]));

            HRUserSetup.WebSetUp webSetUp = new HRUserSetup.WebSetUp(Session["Provider"].ToString());
            webSetUp.FillLeaveSetting(empInfo.Grade, false);

            if (webSetUp.Web_PL != 1) cboUserAppType.Items.Remove(new ListItem("PL", "PL"));
            if (webSetUp.Web_CL != 1) cboUserAppType.Items.Remove(new ListItem("CL", "CL"));
            if (webSetUp.Web_SL != 1) cboUserAppType.Items.Remove(new ListItem("SL", "SL"));
            if (webSetUp.Web_OL != 1) cboUserAppType.Items.Remove(new ListItem("OL", "OL"));
            if (webSetUp.Web_CO != 1) cboUserAppType.Items.Remove(new ListItem("CO", "CO"));
            if (essData.AdditionalLeave)
            {
                if (webSetUp.Web_L1 != 1) cboUserAppType.Items.Remove(new ListItem("L1", "L1"));
                if (webSetUp.Web_L2 != 1) cboUserAppType.Items.Remove(new ListItem("L2", "L2"));
                if (webSetUp.Web_L3 != 1) cboUserAppType.Items.Remove(new ListItem("L3", "L3"));
                if (webSetUp.Web_L4 != 1) cboUserAppType.Items.Remove(new ListItem("L4", "L4"));
                if (webSetUp.Web_L5 != 1) cboUserAppType.Items.Remove(new ListItem("L5", "L5"));
            }
        }

        // Adjustment also offers CO+, added after any filtering.
        if (IsLeaveAdj == "2")
        {
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["CO+"], "CO+"));
        }
    }

    /// <summary>
    /// Passes the saved menu query string so the import page can link back.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Leave/LeaveAdjImport.aspx?" + hdnBackPageMnu.Value);
    }

    protected void btnIncr_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Leave/LeaveIncrmUtility.aspx?mnusr=menu__9601");
    }

    /// <summary>
    /// Builds a map from system leave code (SpineType) to display name: UserAttenType when user
    /// names are on, otherwise the code itself. hdnShowUserLeaveType must already be set, and
    /// duplicate SpineType values make ToDictionary throw.
    /// </summary>
    private Dictionary<string, string> GetUserDefinedLvTypes()
    {
        objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        DataTable dtAttenType = SpineCommon.GlobalFunctions.getDataTable(objDailyAtten.FillAttenType(true));

        Dictionary<string, string> leaveTypes;
        if (hdnShowUserLeaveType.Value == "Y")
        {
            leaveTypes = dtAttenType.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), x => Convert.ToString(x["UserAttenType"]));
        }
        else
        {
            leaveTypes = dtAttenType.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), x => Convert.ToString(x["SpineType"]));
        }
        return leaveTypes;
    }

    /// <summary>
    /// Bulk action on checked rows from the approver panel. Each row checks workflow stages, remark
    /// length and characters, and reserved remarks. Only an Admin on encashment saves the row,
    /// using the status from ddlStatus. Afterwards the remark and status are reset, counters
    /// refreshed, and the In Process tab reloaded. Any exception shows a generic message instead of
    /// redirecting.
    /// </summary>
    protected void btnAprSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkDetail = null;
            bool isSelected = false;

            objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkDetail = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chkDetail.Checked)
                {
                    isSelected = true;
                    AddLeaveTypeColRemark();

                    if (IsEmp && IsLeaveAdj == "1")
                    {
                        if (!ValidateLeaveEncashment())
                        {
                            return;
                        }
                    }

                    SpineWorkFlow.WorkFlowRules workFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    int maxStage = workFlow.GetMaxStage((int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text ?? "")));
                    // The applicant code comes from column 10, and the name and code for the
                    // message from columns 5 and 4.
                    if (maxStage == 0 || !workFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[10].Text ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment, maxStage))
                    {
                        Message.ShowError_UP((System.Web.UI.Page)this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", GridView1.Rows[i].Cells[5].Text).Replace("#EmployeeCode", GridView1.Rows[i].Cells[4].Text), "Error");
                        return;
                    }

                    // The same approver remark applies to every selected row, so these checks give
                    // the same result on each pass.
                    if (txtAprRemark.Text.Trim().Length > 255)
                    {
                        Message.ShowError((System.Web.UI.Page)this, "* Remark should not be more than 255 characters.", "Error");
                        return;
                    }
                    if (!General.SpecialChars(txtAprRemark.Text.Trim()))
                    {
                        Message.ShowError((System.Web.UI.Page)this, "* Remark can not contain special characters.", "Error");
                        return;
                    }

                    if (IsLeaveAdj == "1")
                    {
                        objLeaveAdj.emp_code = Convert.ToInt32(GridView1.Rows[i].Cells[10].Text);
                        // The original remark is recovered by removing the self-feedback suffix
                        // that GridView1_RowDataBound appended.
                        objLeaveAdj.Remark = Convert.ToString(GridView1.Rows[i].Cells[9].Text.Replace(" <br><b>Self : </b> " + GridView1.Rows[i].Cells[12].Text, ""));
                    }

                    // AddLeaveTypeColRemark was called earlier in this pass and reset the array,
                    // so lowering it again on each row has no cumulative effect.
                    leaveTypeColRemark = Array.ConvertAll(leaveTypeColRemark, x => x.ToLower());
                    if (leaveTypeColRemark.Contains(objLeaveAdj.Remark.ToLower()))
                    {
                        Message.ShowError_UP((System.Web.UI.Page)this, "* HR Remark contains System reserved remark, Kindly use different Remark", "Error");
                        return;
                    }

                    objLeaveAdj.TransNo = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                    // Column 3 holds the date as formatted during binding, and it is parsed back
                    // here; column 6 holds the display name and column 8 the raw code.
                    objLeaveAdj.RequestDt = Convert.ToDateTime(GridView1.Rows[i].Cells[3].Text);
                    objLeaveAdj.UserAppType = Convert.ToString(GridView1.Rows[i].Cells[6].Text);
                    objLeaveAdj.AppType = Convert.ToString(GridView1.Rows[i].Cells[8].Text);
                    objLeaveAdj.AdjType = Convert.ToInt16(IsLeaveAdj);
                    objLeaveAdj.Appr_Date = General.getDateTimeNow();

                    if (hdnUserType.Value == "Admin" && IsLeaveAdj == "1")
                    {
                        objLeaveAdj.IsEditable = "N";
                        objLeaveAdj.EnchDays = Convert.ToDecimal(GridView1.Rows[i].Cells[7].Text);
                        objLeaveAdj.AppStatus = ddlStatus.SelectedValue;
                        objLeaveAdj.Appr_Remark = txtAprRemark.Text;
                        objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                        objLeaveAdj.ActualApproverCode = objLeaveAdj.Appr_emp_code;
                        objLeaveAdj.SaveLeaveAdjustment(IsEntryMode, false, false, true);
                        if (objLeaveAdj.ex != null)
                        {
                            ReturnToErrorPage(objLeaveAdj.ex);
                        }
                        hdnNoDetailMsgShow.Value = "N";
                    }
                }
            }

            if (!isSelected)
            {
                Message.ShowInfo((System.Web.UI.Page)this, "Please select a record.", "Info");
                return;
            }

            hdnNoDetailMsgShow.Value = "N";
            txtAprRemark.Text = "";
            ddlStatus.SelectedIndex = 0;
            FillHeaderCount();
            lbtnIn_Click(lbtnIn, e);
        }
        catch (Exception)
        {
            Message.ShowError((System.Web.UI.Page)this, "* Something Went Wrong!", "Error");
        }
    }
}
