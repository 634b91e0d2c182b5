/*
 * Lets a user narrow employees with filters and old and new shift choices, then moves the selected
 * employees to new shifts from a given date. Each filter and shift pick arrives in a hidden field
 * whose change handler copies it to a label. GetFilterCondition turns those labels into a SQL "and
 * ..." fragment that every listing call reuses. In "shift" mode btnOK_Click fills GridView1 (view
 * 1), and btnSave_Click writes the ticked rows through Shifts.ShiftTransfer or
 * TransferAltEmployeeToShift. In the "date" and "Allocation" modes FillMultiShiftTransfer fills
 * GridView2 (view 2), where each row has its own normal and alternate shift choices;
 * btnApply_Click copies bulk choices into ticked rows, and btnSaveMultiTransfer_Click saves them
 * in one batch. Selections survive postbacks only through the hidden fields and labels, so filters
 * and shifts must be chosen before btnOK_Click runs.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using SpineUserSetup;
using SpineCommon;
using SpineAttendance;
using HRUserSetup;

public partial class AttenShiftTransfer : System.Web.UI.Page
{
    private const int cChkTemplate = 0;
    private const int cTransID = 1;
    private const int cEmp_code = 2;
    private const int cEmp_t_code = 3;
    private const int cEmp_name = 4;
    private const int cDt = 5;
    private const int cCboEmpTemplate = 6;
    private const int cDaylock = 7;
    private const int cChk = 0;
    private const int cTransId = 1;
    private const int cemp_code = 2;
    private const int cemp_t_code = 3;
    private const int cemp_name = 4;
    private const int cShiftId = 5;
    private const int cSaturdayShiftId = 6;
    private const int cAltShiftDays = 7;

    /// <summary>
    /// Shared builder for the filter text. GetFilterCondition replaces this field with a new
    /// builder of its own, so after sb.Append(GetFilterCondition()) the field points to a builder
    /// that already holds the filter text. FillData's later Appends and ToString calls act on that
    /// builder.
    /// </summary>
    private System.Text.StringBuilder sb;
    /// <summary>
    /// Recreated in each handler that uses it; no instance is carried from one request to the next.
    /// </summary>
    private SpineAttendance.Shifts objShifts;

    #region Events
    /// <summary>
    /// Runs on every request: it clears the message labels, and on the first request it also sets
    /// up the combos, the header, the caller mode and the employee status.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The labels are cleared on each postback, so a message shows only for the request
            // that set it.
            lblErr.Text = "";
            lblErr0.Text = "";
            lblMsg.Text = "";

            lblErrF.Text = "";
            lblMsgF.Text = "";

            // The setup must run once only, because FillComboBox adds items without clearing the
            // lists first; a second call would duplicate every option.
            if (!IsPostBack)
            {

                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                FillComboBox();
                General.GetCurrentEmp();

                // View 0 is the selection screen, view 1 shows GridView1 for the single-shift
                // transfer, and view 2 shows GridView2 for the multi transfer.
                MultiView1.ActiveViewIndex = 0;


                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Keeps the menu query as "mnusr=..." so the redirect buttons can pass it on
                    // to the pages they open.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                if (Convert.ToString(Request["clfrm"] ?? "").Trim() != string.Empty)
                {
                    // The decoded caller value is compared with "hr" here, and the same value is
                    // passed to ShiftTransferFill and EmpShiftsForMultiTransfer.
                    hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["clfrm"] ?? ""));

                }
                // The "hr" caller gets a header suffix and a link to the single-transfer page; any
                // other caller has that link hidden.
                if (hdnCallFrm.Value == "hr")
                {

                    lblHeader.Text += "- Multiple Shift Transfer";
                    btnSingleShiftTransfer.Visible = true;


                }
                else
                {
                    btnSingleShiftTransfer.Visible = false;
                }

                GridView1.PageSize = General.GridPageSize;

                // The report button is hidden by CSS class rather than by Visible, so it is still
                // rendered.
                btnTransferEmpShiftReport.CssClass = "hide";

                // SetEmployeeStatusPage writes the status into hdnEmpStatus by reference, and the
                // radio list is then set to match it.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only in PreInit or earlier, so the theme is set here
    /// and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// In "shift" mode this validates the four shift labels and the date, builds the caption and
    /// lists employees through FillData. In the "date" and "Allocation" modes it skips shift
    /// validation and loads GridView2 instead.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            string[] tempString;
            if (drpShiftTransferType.SelectedValue == "shift")
            {


                // The shift labels hold a display part and a numeric id joined by these
                // separators; element 0 is used for captions and element 1 for ids.
                string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
                // The four blank checks run in order, and the first one that fails shows its
                // message and ends the handler.
                if (lblOldShift.Text == "")
                {

                    Message.ShowError(this, "* Existing Shift can not be blank.", "Error");

                    return;

                }

                if (lblSShift.Text == "")
                {
                    Message.ShowError(this, "* Existing Saturday Shift can not be blank.", "Error");



                    return;
                }

                if (lblNewShift.Text == "")
                {
                    Message.ShowError(this, "* New Shift can not be blank.", "Error");



                    return;
                }

                if (lblNewSShift.Text == "")
                {
                    Message.ShowError(this, "* New Saturday Shift can not be blank.", "Error");



                    return;
                }

                // The check fails if either pair matches, so both the normal and the Saturday
                // shift must change. For example, old A/B with new C/B is rejected.
                if (lblNewShift.Text == lblOldShift.Text || lblNewSShift.Text == lblSShift.Text)
                {
                    Message.ShowError(this, "* New Shift can not be same as Old Shift. ", "Error");
                    return;
                }

                // A date that fails ValidateDate stops the handler here, before any data call can
                // try to parse it.
                if (!SpineCommon.GlobalFunctions.ValidateDate(txtFromDate.Text))
                {
                    Message.ShowError(this, "* Date should be in dd-MMM-yy format.", "Error");
                    return;
                }
                if (lblOldShift.Text != "")
                {


                    // In the display part "~" is shown as "-" in the caption.
                    tempString = lblOldShift.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                    lblCaption.Text = "Shift Transfer from " + tempString[0].Replace("~", "-");
                }

                if (lblNewShift.Text != "")
                {
                    tempString = lblNewShift.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                    lblCaption.Text += " to " + tempString[0].Replace("~", "-");
                }

                HdnTransferType.Value = cboTransferType.SelectedValue;

                FillData();
            }
            else if (drpShiftTransferType.SelectedValue == "date" || drpShiftTransferType.SelectedValue == "Allocation")//Multi
            {
                // clearControls runs after the grid is loaded, so the bulk-apply day ticks start
                // cleared for the new list.
                FillMultiShiftTransfer();
                clearControls();
            }
        }
        catch (Exception ex)
        {
            // Same effect as ReturnToErrorPage: the exception is stored for the error page, which
            // is then opened.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds two filter fragments. One, with the new shift id, is used only for transfer type "2"
    /// to fill SqlDataSource2. The other, with the old shift id, fills SqlDataSource1, which
    /// GridView1 binds. An in-memory filter is applied after both when the group-shift setting is
    /// on.
    /// </summary>
    private void FillData()
    {
        sb = new System.Text.StringBuilder();
        string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string[] tempString = null;
        // Stays 0 when no new shift is chosen, and that 0 is what GetShiftWiseEmployee receives
        // further down.
        int shiftId = 0;

        try
        {


            sb.Append(GetFilterCondition());

            if (lblNewShift.Text != "")
            {
                tempString = lblNewShift.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                // A non-numeric id part throws FormatException; the catch below then sends the
                // user to the error page.
                shiftId = Convert.ToInt32(tempString[1]);

                sb.Append(" And ShiftTrans.ShiftId = ");
                sb.Append(shiftId);

            }

            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            HRUserSetup.PayslipUserSetUp hrPayslipUser = null;
            hrPayslipUser = new HRUserSetup.PayslipUserSetUp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            hrPayslipUser.GetAttenSett();
            bool chkShiftIsGroupShift = false;

            // The attendance setting "Y" means shifts are filtered by group shift; the flag is
            // passed to GetEmpsOfShiftForDate.
            if (Convert.ToString(hrPayslipUser.ShiftFilterAsAttenGroupShift) == "Y")
                chkShiftIsGroupShift = true;
            else
                chkShiftIsGroupShift = false;

            // For type "2", tempString still holds the new shift's parts here, and its id part is
            // passed as a string.
            if (cboTransferType.SelectedValue == "2")
                objShifts.GetEmpsOfShiftForDate(ref SqlDataSource2, sb.ToString(), Convert.ToDateTime(txtFromDate.Text), tempString[1], chkShiftIsGroupShift);


            // Clearing the builder makes the second fragment start from the filter text alone,
            // without the new-shift clause.
            sb.Clear();
            sb.Append(GetFilterCondition());

            if (lblOldShift.Text != "")
            {
                tempString = lblOldShift.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                sb.Append(" And ShiftTrans.ShiftId = ");
                sb.Append(Convert.ToInt32(tempString[1]));
            }



            // Type "1" lists employees of the old shift through ShiftTransferFill; its bool is
            // true only for the "hr" caller. Any other type lists employees through
            // GetEmpWithNoShiftTransForDate.
            if (cboTransferType.SelectedValue == "1")
            {

                if (hdnCallFrm.Value == "hr")
                {
                    objShifts.ShiftTransferFill(ref SqlDataSource1, sb.ToString(), Convert.ToDateTime(txtFromDate.Text), Convert.ToInt32(Session["EmpCode"]), true, hdnEmpStatus.Value);
                }
                else
                {
                    objShifts.ShiftTransferFill(ref SqlDataSource1, sb.ToString(), Convert.ToDateTime(txtFromDate.Text), Convert.ToInt32(Session["EmpCode"]), false, hdnEmpStatus.Value);
                }
            }
            else
                objShifts.GetEmpWithNoShiftTransForDate(ref SqlDataSource1, sb.ToString(), Convert.ToDateTime(txtFromDate.Text), Convert.ToInt32(Session["EmpCode"]), hdnEmpStatus.Value);


            if (Convert.ToString(hrPayslipUser.ShiftFilterAsAttenGroupShift) == "Y")
            {
                DataTable shiftEmpTable = new DataTable();
                SpineAttendance.Shifts ShiftObj = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                shiftEmpTable = ShiftObj.GetShiftWiseEmployee(shiftId);

                // Starting with "0" keeps the IN list from being empty: with no rows the filter
                // becomes "emp_code in (0)". Each code is added straight after it with a trailing
                // comma, so codes 12 and 15 give "012,15," and, after the final comma is trimmed,
                // "012,15".
                string strEmpCode = "0";

                if (shiftEmpTable.Rows.Count > 0)
                {
                    for (int i = 0; i < shiftEmpTable.Rows.Count; i++)
                    {
                        strEmpCode += shiftEmpTable.Rows[i]["emp_code"] + ",";
                    }
                }

                if (strEmpCode.Substring(strEmpCode.Length - 1, 1) == ",")
                {
                    strEmpCode = strEmpCode.Substring(0, strEmpCode.Length - 1);
                }

                // The SqlDataSource applies this filter to the rows it has already selected, so
                // GridView1 shows only employees assigned to the new shift.
                SqlDataSource1.FilterExpression = "emp_code in (" + strEmpCode + ")";

            }


            // Binding raises RowDataBound for each row, then DataBound, which switches to view 1
            // only if rows came back.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals with each single quote doubled, and drops empty
    /// entries. For example "HO,,O'B" becomes "'HO','O''B'", and an empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            string sBuild = "";
            string[] tstrArr;
            string tStr;
            tstrArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string tStr_loopVariable in tstrArr)
            {
                tStr = tStr_loopVariable;
                sBuild = sBuild + "'" + tStr.Replace("'", "''") + "',";
            }

            if (sBuild != "")
            {
                if (sBuild.Substring(sBuild.Length - 1, 1) == ",")
                {
                    sBuild = sBuild.Substring(0, sBuild.Length - 1);
                }
            }
            return sBuild;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Keeps only digits, commas and spaces. For example "12,a3" becomes "12,3", and a value with
    /// no digits becomes "".
    /// </summary>
    private string SafeIdList(string value)
    {
        System.Text.StringBuilder safe = new System.Text.StringBuilder();
        foreach (char ch in value)
        {
            if (char.IsDigit(ch) || ch == ',' || ch == ' ')
            {
                safe.Append(ch);
            }
        }
        return safe.ToString();
    }

    /// <summary>
    /// Each set filter adds a fragment that starts with " and ", so the result can be appended to
    /// an existing WHERE clause. With no filters set and no session rules, it returns "". It also
    /// replaces the shared sb field.
    /// </summary>
    private string GetFilterCondition()
    {
        try
        {
            sb = new System.Text.StringBuilder();

            if (txtCompanyName.Text != string.Empty)
            {
                // Only the text after the last "-" is used. For example "North Plant-7" gives "
                // and empinfo.CompId =7".
                sb.Append(" and empinfo.CompId =" + SafeIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
            }

            // Grade, branch and department values are quoted as text through BuiltSqlString; the
            // id lists below are reduced to digits through SafeIdList.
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
                sb.Append(SafeIdList(lDivision.Text));
                sb.Append(")");
            }
            if (lGroup.Text != "")
            {
                sb.Append(" and empinfo.Groupid in (");
                sb.Append(SafeIdList(lGroup.Text));
                sb.Append(")");
            }
            if (lCategory.Text != "")
            {
                sb.Append(" and empinfo.Categoryid in (");
                sb.Append(SafeIdList(lCategory.Text));
                sb.Append(")");
            }
            if (lUnit.Text != "")
            {
                sb.Append(" and empinfo.Unitid in (");
                sb.Append(SafeIdList(lUnit.Text));
                sb.Append(")");
            }

            if (lEmp.Text != "")
            {
                sb.Append(" and empinfo.emp_code in (");
                sb.Append(SafeIdList(lEmp.Text));
                sb.Append(")");
            }

            // Both session conditions are added only when both keys are present; if just one is
            // set, neither is added.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }

    }

    /// <summary>
    /// Copies the grade selection to its label, clears the employee pick that depended on the old
    /// filters, and trims one leading and one trailing comma. For example ",3,5," becomes "3,5".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "")
            {
                lEmp.Text = "";
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                    // If the value was only ",", trimming leaves nothing and the handler returns
                    // before the filter text is rebuilt.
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

            // Here the filter is rebuilt even when the grade is cleared; in the branch,
            // department, division, unit, category and group handlers it is rebuilt only inside
            // the non-empty branch.
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming and employee reset as the grade handler, applied to the branch selection.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "")
            {
                lEmp.Text = "";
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
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming and employee reset, applied to the department selection.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                lEmp.Text = "";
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
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same pattern for the division list; later, GetFilterCondition keeps only its digits, commas
    /// and spaces.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "")
            {
                lEmp.Text = "";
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
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same pattern for the unit list.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "")
            {
                lEmp.Text = "";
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
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same pattern for the category list.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "")
            {
                lEmp.Text = "";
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
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same pattern for the group list.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "")
            {
                lEmp.Text = "";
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
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Unlike the other filter handlers, this one leaves lEmp holding the new pick, and it rebuilds
    /// the filter text even when the pick is empty.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Runs before the label is updated, so the status radio and hdnEmpStatus are brought
            // in line with the employee pick first.
            SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "")
            {

                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                    if (lEmp.Text == "")
                    {
                        return;
                    }
                }
                if (lEmp.Text.Substring(0, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }




            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }



    /// <summary>
    /// Resets every filter, shift pick and date to empty, the transfer type to its first item and
    /// the status to "1". It does not change the active view or rebind either grid.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
    {
        try
        {
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            HdnCompany.Value = "";

            HdnShift.Value = "";
            HdnSShift.Value = "";
            HdnNewShift.Value = "";
            HdnNewSShift.Value = "";
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";

            txtCompanyName.Text = "";

            lblOldShift.Text = "";
            lblSShift.Text = "";
            lblNewShift.Text = "";
            lblNewSShift.Text = "";
            txtFromDate.Text = "";
            // The index is set only when the list has items, because setting index 0 on an empty
            // list would throw.
            if (cboTransferType.Items.Count > 0)
                cboTransferType.SelectedIndex = 0;

            rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Ticking the header box ticks only rows whose first cell reports Enabled; unticking it clears
    /// the box in every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            CheckBox oCheckbox = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (oCheckbox.Checked)
            {


                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    oCheckbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        oCheckbox.Checked = true;

                    }


                }

            }
            else
            {
                if (oCheckbox.Checked == false)
                {
                    for (i = 0; i < GridView1.Rows.Count; i++)
                    {

                        oCheckbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        oCheckbox.Checked = false;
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
    /// These values ("1", "2", "shift", "date", "Allocation") are the strings that the handlers
    /// compare against.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            cboTransferType.Items.Add(new ListItem("Change Shift Of Employee", "1"));
            cboTransferType.Items.Add(new ListItem("Transfer Employee To Shift of specific Employee", "2"));

            drpShiftTransferType.Items.Add(new ListItem("Shift Transfer Using Existing Shift", "shift"));
            drpShiftTransferType.Items.Add(new ListItem("Shift Transfer As Per Date", "date"));
            drpShiftTransferType.Items.Add(new ListItem("Shift Allocation For New Employee", "Allocation"));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    #endregion

    #region Data 

    /// <summary>
    /// The exception is stored in GlobalFunctions for the error page to read.
    /// Response.Redirect(string) ends the response, so code after a call to this method normally
    /// does not run.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    #endregion

    /// <summary>
    /// Picking the existing shift also fills the Saturday shift, but only if none is chosen yet; an
    /// earlier Saturday pick is kept.
    /// </summary>
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        lblOldShift.Text = HdnShift.Value;


        if (lblSShift.Text == "")
        {
            lblSShift.Text = lblOldShift.Text;
        }

    }

    /// <summary>
    /// The new Saturday shift defaults to the new shift in the same way, and only while it is still
    /// blank.
    /// </summary>
    protected void HdnNewShift_ValueChanged(object sender, EventArgs e)
    {
        lblNewShift.Text = HdnNewShift.Value;

        if (lblNewSShift.Text == "")
        {
            lblNewSShift.Text = lblNewShift.Text;
        }

    }

    protected void HdnSShift_ValueChanged(object sender, EventArgs e)
    {
        lblSShift.Text = HdnSShift.Value;
    }
    protected void HdnNewSShift_ValueChanged(object sender, EventArgs e)
    {
        lblNewSShift.Text = HdnNewSShift.Value;
    }

    #region Save

    /// <summary>
    /// Joins the ticked GridView1 rows into a comma list. Type "1" writes cells 1, 2 and 5 joined
    /// by "~" for each row, for example "41~1007~&lt;date&gt;". Type "2" writes cell 2, "-" and the
    /// row's ddlEmpInfo value, for example "1007-1012". With nothing ticked it returns "".
    /// </summary>
    private string ReturnSelecteID()
    {
        try
        {
            CheckBox chkBoxRows;
            string strId = "";
            int i = 0;


            for (i = 0; i < GridView1.Rows.Count; i++)
            {

                chkBoxRows = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBoxRows.Checked == true)
                {
                    if (cboTransferType.SelectedValue == "1")
                    {

                        strId += GridView1.Rows[i].Cells[1].Text + "~" +
                            GridView1.Rows[i].Cells[2].Text + "~" + GridView1.Rows[i].Cells[5].Text + ",";
                    }
                    else if (cboTransferType.SelectedValue == "2")
                    {
                        strId += GridView1.Rows[i].Cells[2].Text + "-" +
                          ((DropDownList)GridView1.Rows[i].FindControl("ddlEmpInfo")).SelectedValue + ",";
                    }
                }
            }
            // Only the final comma is removed, and only when the list is not empty.
            if (strId != "" && strId.Substring(strId.Length - 1, 1) == ",")
            {
                strId = strId.Substring(0, strId.Length - 1);
            }
            return strId;
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);
            return "";
        }
    }

    #endregion

    #region DataBinding

    /// <summary>
    /// Parses the new normal and Saturday shift ids, gathers the ticked rows, and hands them to the
    /// Shifts call for the chosen transfer type.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();


            int shiftId = 0;
            int saturdayShiftId = 0;
            string strId = "";

            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            string[] tempString;
            if (lblNewShift.Text != "")
            {

                // A shift not picked leaves its id at 0, which is still assigned to objShifts
                // below.
                tempString = lblNewShift.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                shiftId = Convert.ToInt32(tempString[1]);

            }
            if (lblNewSShift.Text != "")
            {
                tempString = lblNewSShift.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                saturdayShiftId = Convert.ToInt32(tempString[1]);
            }

            strId = ReturnSelecteID();

            // Nothing ticked means no database call is made.
            if (strId == "")
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }

            objShifts.ShiftId = shiftId;
            objShifts.SaturdayShiftId = saturdayShiftId;



            // The date is parsed with the current culture; unparsable text throws and leads to the
            // error page.
            objShifts.TransDt = Convert.ToDateTime(txtFromDate.Text);
            if (cboTransferType.SelectedValue == "1")
            {
                objShifts.ShiftTransfer(strId);
            }
            else if (cboTransferType.SelectedValue == "2")
            {
                objShifts.TransferAltEmployeeToShift(strId);

            }



            // Failures in the Shifts calls are reported through its ex property rather than
            // thrown, so the property has to be checked here.
            if (objShifts.ex != null)
            {
                ReturnToErrorPage(objShifts.ex);
                return;
            }
            // With more than 10 rows the list is reloaded, and DataBound keeps view 1 if rows
            // remain; otherwise the page goes back to the selection view.
            if (GridView1.Rows.Count > 10)
                FillData();
            else
                MultiView1.ActiveViewIndex = 0;
            Message.ShowSuccess(this, "Record saved successfully", "Success");
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);
        }
    }

    protected void btnCancel1_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Data rows get a formatted date in cell 5. Header and data rows hide the same cells so that
    /// columns stay aligned, and any data row whose cell 7 is "1" is disabled.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header and footer rows have RowIndex -1, so only data rows reach the date
            // formatting.
            if (e.Row.RowIndex > -1)
            {
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            }

            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[1].Visible = false;
                // Cell 6 is hidden for type "1" and shown for the other type, whose rows include
                // the ddlEmpInfo list that ReturnSelecteID reads.
                if (cboTransferType.SelectedValue == "1")
                {
                    e.Row.Cells[6].Visible = false;
                }
                e.Row.Cells[7].Visible = false;

                if (e.Row.RowType == DataControlRowType.DataRow)
                {

                    if (Convert.ToString(e.Row.Cells[7].Text) == "1")
                    {
                        e.Row.Enabled = false;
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
    /// The grid keeps no data between postbacks, so a page change has to repeat the full query.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillData();
    }
    #endregion

    #region Cancel events

    protected void btnCancel_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// An empty result leaves the current view as it is and only shows a message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            MultiView1.ActiveViewIndex = 1;
            lblErr.Text = "";
        }
        else
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    #endregion
    protected void btnTransferEmpShiftReport_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/Roster/TransferEmployeeToShift.aspx?" + hdnBackPageMnu.Value);
    }
    /// <summary>
    /// The shift filter panel applies only to "shift" mode; the "date" and "Allocation" modes
    /// choose shifts per row in GridView2.
    /// </summary>
    protected void drpShiftTransferType_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnTransferEmpShiftReport.CssClass = "hide";

        if (drpShiftTransferType.SelectedValue == "date" || drpShiftTransferType.SelectedValue == "Allocation")
        {
            pnlShiftFilter.Visible = false;
        }
        else
        {
            pnlShiftFilter.Visible = true;

        }
    }

    /// <summary>
    /// The save and cancel buttons are shown only when there are rows to act on.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            btnSaveMultiTransfer.Visible = false;
            btnCancelMultiTransfer.Visible = false;
        }
        else
        {
            btnSaveMultiTransfer.Visible = true;
            btnCancelMultiTransfer.Visible = true;
        }


    }
    /// <summary>
    /// Sets header widths and captions, and hides the key cells 1 and 2. For each data row it
    /// disables locked rows, fills both shift lists with that employee's shifts, restores the saved
    /// choices and day ticks, and wires client-side auto-ticking.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[3].Text = "Employee Code";
            e.Row.Cells[4].Width = new Unit(30, UnitType.Percentage);
            e.Row.Cells[4].Text = "Employee Name";
            e.Row.Cells[5].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[6].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[7].Width = new Unit(40, UnitType.Percentage);

            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
        }

        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;

            // A DayLock key of "1" disables the row and its shift cells.
            if (Convert.ToString(GridView2.DataKeys[e.Row.RowIndex].Values["DayLock"]) == "1")
            {
                e.Row.Enabled = false;
                e.Row.Cells[6].Enabled = false;
                e.Row.Cells[7].Enabled = false;
            }


            CheckBox chkBoxRows = (CheckBox)e.Row.Cells[0].FindControl("chkItem");
            DropDownList drpNormalShift = (DropDownList)e.Row.Cells[5].FindControl("drpNormalShift");
            HiddenField hdnNormalShift = (HiddenField)e.Row.Cells[5].FindControl("hdnNormalShift");

            DropDownList drpAltShift = (DropDownList)e.Row.Cells[6].FindControl("drpAltShift");
            HiddenField hdnAltShift = (HiddenField)e.Row.Cells[6].FindControl("hdnAltShift");

            int intemp_code = Convert.ToInt32(GridView2.DataKeys[e.Row.RowIndex].Values["emp_code"]);

            DataTable dtNormalShift = new DataTable();
            // GetShiftData makes one settings read and one shift query for each bound row; the
            // normal and alternate lists share the resulting table.
            dtNormalShift = GetShiftData(intemp_code);

            drpNormalShift.DataSource = dtNormalShift;
            drpNormalShift.DataBind();

            drpAltShift.DataSource = dtNormalShift;
            drpAltShift.DataBind();

            CheckBoxList chkAltShiftDays = (CheckBoxList)e.Row.Cells[7].FindControl("chkAltShiftDays");
            HiddenField hdnAltShiftDays = (HiddenField)e.Row.Cells[7].FindControl("hdnAltShiftDays");

            // The values saved in the hidden fields are applied after DataBind, because the lists
            // have no items until then.
            drpNormalShift.SelectedValue = hdnNormalShift.Value;
            drpAltShift.SelectedValue = hdnAltShift.Value;



            string[] altDaysList = hdnAltShiftDays.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // A list whose first entry is "0" is treated as no alternate days.
            if (altDaysList.Length > 0 && altDaysList[0] != "0")
            {
                foreach (string strVal in altDaysList)
                {
                    chkAltShiftDays.Items[chkAltShiftDays.Items.IndexOf(chkAltShiftDays.Items.FindByValue(strVal))].Selected = true;
                }
            }



            // Changing a shift or a day calls setchkItem with this row's checkbox id, so the row
            // gets ticked for saving.
            drpNormalShift.Attributes.Add("onchange", "setchkItem(" + chkBoxRows.ClientID + ")");
            drpAltShift.Attributes.Add("onchange", "setchkItem(" + chkBoxRows.ClientID + ")");
            chkAltShiftDays.Attributes.Add("onclick", "setchkItem(" + chkBoxRows.ClientID + ")");


            // ListItem equality compares both text and value, so only an item with text " " and
            // value "0" is removed.
            drpNormalShift.Items.Remove(new ListItem(" ", "0"));
            drpAltShift.Items.Remove(new ListItem(" ", "0"));


        }
    }

    protected void btnBacktoSelection_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Builds one Shifts entry for each ticked row that has both a normal and an alternate shift,
    /// with TransId 0 and the page's date. All entries are saved in one SaveShiftTransMulti call,
    /// and the list is then reloaded.
    /// </summary>
    protected void btnSaveMultiTransfer_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkItem;
            DropDownList drpNormalShift;
            DropDownList drpAltShift;
            CheckBoxList chkAltShiftDays;

            List<SpineAttendance.Shifts> objShiftList = new List<SpineAttendance.Shifts>();
            bool chkSelected = false;
            bool chkNShiftSelected = false;


            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView2.Rows[i].Cells[0].FindControl("chkItem");

                if (chkItem.Checked)
                {
                    chkSelected = true;

                    drpNormalShift = (DropDownList)GridView2.Rows[i].Cells[5].FindControl("drpNormalShift");
                    drpAltShift = (DropDownList)GridView2.Rows[i].Cells[6].FindControl("drpAltShift");
                    chkAltShiftDays = (CheckBoxList)GridView2.Rows[i].Cells[7].FindControl("chkAltShiftDays");



                    // A ticked row with either list empty is left out of the batch. If no ticked
                    // row has both shifts, the "select shift" message below is shown.
                    if (drpNormalShift.SelectedValue != "" && drpAltShift.SelectedValue != "")
                    {
                        chkNShiftSelected = true;
                        objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                        // The employee code is read from hidden cell 2, which holds the emp_code
                        // column.
                        objShifts.EmpCode = Convert.ToInt32(GridView2.Rows[i].Cells[2].Text);
                        objShifts.ShiftId = Convert.ToInt32(drpNormalShift.SelectedValue);
                        objShifts.TransDt = Convert.ToDateTime(txtFromDate.Text);
                        objShifts.SaturdayShiftId = Convert.ToInt32(drpAltShift.SelectedValue);
                        objShifts.AltShiftDays = GetSelectedAltDays(chkAltShiftDays);
                        objShifts.TransId = 0;

                        objShiftList.Add(objShifts);
                    }
                }
            }

            if (!chkSelected)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                if (objShiftList.Count > 0)
                {
                    // The call is made on the most recently created entry, which is also in the
                    // list.
                    if (objShifts.SaveShiftTransMulti(objShiftList))
                    {
                        Message.ShowSuccess(this, "Record saved successfully", "Success");
                    }
                    else
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }

                }


                if (!chkNShiftSelected)
                {
                    Message.ShowInfo(this, "Please select shift...!!!", "Info");
                }
            }

            // The reload runs whether or not the save succeeded, so the grid shows stored values
            // afterward.
            if (drpShiftTransferType.SelectedValue == "date" || drpShiftTransferType.SelectedValue == "Allocation")
            {
                FillMultiShiftTransfer();
                clearControls();
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnCancelMultiTransfer_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Joins the values of the ticked days with commas. For example, ticked values 2 and 4 give
    /// "2,4"; none ticked gives "".
    /// </summary>
    private string GetSelectedAltDays(CheckBoxList chkAltDays)
    {
        string altDaysList = "";
        for (int i = 0; i < chkAltDays.Items.Count; i++)
        {
            if (chkAltDays.Items[i].Selected)
            {
                altDaysList += chkAltDays.Items[i].Value + ",";
            }
        }
        if (altDaysList.Contains(","))
        {
            altDaysList = altDaysList.Remove(altDaysList.LastIndexOf(","), 1);
        }
        return altDaysList;
    }

    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        FillMultiShiftTransfer();
    }

    /// <summary>
    /// Loads the shift list into SqlDataSource4 and the employee rows into SqlDataSource3, then
    /// binds GridView2. View 2 is shown even when no rows came back; GridView2_DataBound hides the
    /// save buttons in that case.
    /// </summary>
    private void FillMultiShiftTransfer()
    {
        try
        {
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            objShifts.FillShifts(ref SqlDataSource4, "");

            // The bool passed to EmpShiftsForMultiTransfer is true only for "Allocation" and false
            // for "date".
            if (drpShiftTransferType.SelectedValue == "Allocation")
            {
                objShifts.EmpShiftsForMultiTransfer(ref SqlDataSource3, txtFromDate.Text,
                    GetFilterCondition(), General.GetCurrentEmp().ToString(), hdnCallFrm.Value, true, hdnEmpStatus.Value);
            }
            else
            {
                objShifts.EmpShiftsForMultiTransfer(ref SqlDataSource3, txtFromDate.Text,
                    GetFilterCondition(), General.GetCurrentEmp().ToString(), hdnCallFrm.Value, false, hdnEmpStatus.Value);
            }

            GridView2.DataBind();

            MultiView1.ActiveViewIndex = 2;


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Returns the shifts available to one employee, using the group-shift setting. On any
    /// exception it returns whatever table it has, at worst an empty one, so row binding carries
    /// on.
    /// </summary>
    private DataTable GetShiftData(int intemp_code)
    {
        DataTable dtEmpData = new DataTable();

        try
        {
            HRUserSetup.PayslipUserSetUp hrPayslipUser = null;
            hrPayslipUser = new HRUserSetup.PayslipUserSetUp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            hrPayslipUser.GetAttenSett();
            bool chkShiftIsGroupShift = false;

            if (Convert.ToString(hrPayslipUser.ShiftFilterAsAttenGroupShift) == "Y")
                chkShiftIsGroupShift = true;
            else
                chkShiftIsGroupShift = false;

            SpineAttendance.Shifts ShiftObj = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            dtEmpData = ShiftObj.BindEmployeeWiseShift(intemp_code, "Atten Shift Transfer", false, chkShiftIsGroupShift, "");

            return dtEmpData;
        }
        catch (Exception)
        {
            return dtEmpData;
        }
    }

    /// <summary>
    /// Copies the bulk choices into each ticked GridView2 row. A bulk value of "0" leaves the row's
    /// shift as it is. A shift is copied only if the row's list has an item with the same text and
    /// value. Nothing is saved until btnSaveMultiTransfer_Click runs.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            bool isSelectedRow = false;


            CheckBox chkItem;
            DropDownList drpNormalShift;
            DropDownList drpAltShift;
            CheckBoxList chkAltShiftDays;


            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView2.Rows[i].Cells[0].FindControl("chkItem");
                if (chkItem.Checked)
                {
                    isSelectedRow = true;

                    drpNormalShift = (DropDownList)GridView2.Rows[i].Cells[5].FindControl("drpNormalShift");
                    drpAltShift = (DropDownList)GridView2.Rows[i].Cells[6].FindControl("drpAltShift");
                    chkAltShiftDays = (CheckBoxList)GridView2.Rows[i].Cells[7].FindControl("chkAltShiftDays");

                    if (drpNormalShiftApply.SelectedValue != "0")
                    {
                        ListItem normalShiftItem = new ListItem(drpNormalShiftApply.SelectedItem.Text, drpNormalShiftApply.SelectedValue);
                        if (drpNormalShift.Items.Contains(normalShiftItem))
                        {
                            drpNormalShift.SelectedValue = drpNormalShiftApply.SelectedValue;
                        }
                    }

                    if (drpAltShiftApply.SelectedValue != "0")
                    {
                        ListItem altShiftItem = new ListItem(drpAltShiftApply.SelectedItem.Text, drpAltShiftApply.SelectedValue);
                        if (drpAltShift.Items.Contains(altShiftItem))
                        {
                            drpAltShift.SelectedValue = drpAltShiftApply.SelectedValue;
                        }
                    }

                    // Days are copied by position, so each row's day list must have the same items
                    // in the same order as the bulk list. Unticked bulk days also clear the row's
                    // day.
                    if (chkAltShiftDaysApply.Items.Count > 0)
                    {
                        for (int j = 0; j < chkAltShiftDaysApply.Items.Count; j++)
                        {
                            if (chkAltShiftDaysApply.Items[j].Selected)
                            {
                                chkAltShiftDays.Items[j].Selected = true;
                            }
                            else
                            {
                                chkAltShiftDays.Items[j].Selected = false;
                            }
                        }
                    }

                }
            }

            if (!isSelectedRow)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Unticks every bulk-apply day so that a fresh list does not inherit the last choice.
    /// </summary>
    private void clearControls()
    {
        if (chkAltShiftDaysApply.Items.Count > 0)
        {
            for (int i = 0; i < chkAltShiftDaysApply.Items.Count; i++)
            {
                chkAltShiftDaysApply.Items[i].Selected = false;

            }
        }
    }

    protected void btnSingleShiftTransfer_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/ShiftTransferSingle.aspx?" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// A status change drops the picked employees through ResetEmpFilter before the filter text is
    /// rebuilt.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// A company change clears the employee pick; the filter text is rebuilt even when the company
    /// is cleared.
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
}
