/*
 * Lets a user filter short time off requests, list them in a grid and delete the checked ones.
 * Employee search popups write comma-separated selections into hidden fields. Each field's
 * ValueChanged handler copies it into a label, trims the edge commas and rebuilds hdnFilterCond
 * from all labels through GetFilterCondition. On View, the dates are validated and FillGrid passes
 * the SQL condition, the date ranges and the employee status to ShortLeaves, which sets up
 * SqlDataSource1 by reference for the grid binding. RowDataBound and DeleteShortLeave find cells
 * through column index fields, which assignConstValues fills by reflection on every request.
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
using System.Text;
using SpineCommon;
using SpineAttendance;
using System.Linq;

public partial class ShortLeave_ShortLeaveDelete : System.Web.UI.Page
{
    /// <summary>
    /// Created again inside FillGrid and DeleteShortLeave, so no ShortLeaves state is carried from
    /// one request or postback to the next.
    /// </summary>
    ShortLeaves objShortLeaves = null;

    /// <summary>
    /// Grid cell indexes, set by assignConstValues from the position of each name in its list: cChk
    /// is 0, cTransNo 1, cEmpCode 2, and so on up to cAppByEmp_Name at 20. They stay public because
    /// Type.GetField(string) finds only public fields.
    /// </summary>
    public int cChk;
    public int cTransNo;
    public int cEmpCode;
    public int cEmp_T_Code;
    public int cEmp_name;
    public int cApp_Date;
    public int cReq_Date;
    public int cShiftCode;
    public int cInTime;
    public int cOutTime;
    public int cLeaveReqType;
    public int cLeave_Minutes;
    public int cLeave_FromTime;
    public int cLeave_ToTime;
    public int cAppr_Date;
    public int cRemark;
    public int cAppr_Remark;
    public int cAppliedBY;
    public int cAppliedBy_Emp_Code;
    public int cAppByEmp_T_Code;
    public int cAppByEmp_Name;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects a theme change at any later
        // stage.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // All four message labels are cleared on every request, so a message from an earlier
        // postback does not stay visible through view state.
        lblErrMsgBtm.Text = lblErrMsg.Text = lblMsgBtm.Text = lblMsg.Text = "";

        // Must run on every request, postbacks included, because the index fields are not
        // persisted. RowDataBound and DeleteShortLeave both read them.
        assignConstValues();

        if (!IsPostBack)
        {
            // The heading is looked up from the "mnusr" query value. An absent value is passed on
            // as an empty string.
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When access validation returns 0, setup stops here, so the dropdown, the status
            // radio list and the employee popup are never initialised.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {               
                return;
            }

            General.ValidateRoleEmp("3,4");
            // The employee popup is given hdnFilterCond, so the employees it offers can be
            // narrowed by the organisational filters already chosen. Its result lands in HdnEmp.
            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
            // The default employee status is written into hdnEmpStatus and then shown in the radio
            // list. FillGrid later reads the hidden value, not the radio list.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            FillDropDowns();
        }
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // ValidateData shows its own error message, so this handler only needs to stop.
            if (!ValidateData()) return;
            FillGrid();
            // Switches to the results view only when rows came back. When there are none,
            // grdList_DataBound has already shown a notice and kept view 0.
            if (grdList.Rows.Count > 0)
                MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            Message.ShowError(this, "* Something went wrong!", "Error");
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Resets every filter label and hidden field. hdnFilterCond is emptied directly, which
        // matches what GetFilterCondition returns once all labels are empty.
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtAppFromDate.Text = string.Empty;
        txtAppToDate.Text = string.Empty;
        ddlLeaveRequestType.SelectedIndex = -1;
        ExtraGroupFilter1.ClearSelection();

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";

        // Puts the employee status back to its default, the same way the first page load does.
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }
    /// <summary>
    /// Typical filter handler. Choosing any grade clears the chosen employees. One trailing comma
    /// and then one leading comma are removed, so ",G1,G2," from the popup becomes "G1,G2" in the
    /// label.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "") lEmp.Text = "";
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {

                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        // The condition is rebuilt even when the label is empty, so clearing the grade also drops
        // its clause from hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade filter. Branch codes are later quoted as text by BuiltSqlString.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "") lEmp.Text = "";
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                }
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade filter. Department codes are quoted as text in the condition.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "") lEmp.Text = "";
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                }
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade filter. Division entries are kept in the condition only if they
    /// parse as numbers.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "") lEmp.Text = "";
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);

                if (lDivision.Text == "")
                {
                }
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade filter. Unit entries are kept only if they parse as numbers.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "") lEmp.Text = "";
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                }
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade filter. Category entries are kept only if they parse as numbers.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "") lEmp.Text = "";
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                }
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the grade filter. Group entries are kept only if they parse as numbers.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "") lEmp.Text = "";
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                }
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // HdnEmp, rdoEmp and hdnEmpStatus are all passed by reference, and this call runs before
        // the label copy, so the label shows whatever HdnEmp holds after the call.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                if (lEmp.Text == "")
                {
                }

            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Changing the status stores it in hdnEmpStatus, which FillGrid sends to the query. The
    /// employee selection is reset before the condition is rebuilt, so the condition no longer
    /// carries an emp_code clause from the earlier choice.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void grdList_PageIndexChanging(object sender, GridViewPageEventArgs e)
    { }

    protected void grdList_SelectedIndexChanged(object sender, EventArgs e)
    { }

    protected void grdList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Both header and data rows hide the internal employee code columns, so headers stay
            // aligned with the data. The ID and minutes columns are right-aligned.
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cEmpCode].Visible = false;
                e.Row.Cells[cAppliedBy_Emp_Code].Visible = false;
                e.Row.Cells[cLeave_Minutes].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cTransNo].HorizontalAlign = HorizontalAlign.Right;

            }
            

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Header text is replaced by cell index. This depends on the data source returning
                // its columns in the same order as the name list in assignConstValues.
                e.Row.Cells[cApp_Date].Text = "App. Date";
                e.Row.Cells[cTransNo].Text = "App. Id";
                e.Row.Cells[cEmp_T_Code].Text = "Employee Code";
                e.Row.Cells[cEmp_name].Text = "Employee Name";
                e.Row.Cells[cReq_Date].Text = "Request Date";
                e.Row.Cells[cShiftCode].Text = "Shift Code";
                e.Row.Cells[cInTime].Text = "Shift In Time";
                e.Row.Cells[cOutTime].Text = "Shift Out Time";
                e.Row.Cells[cLeaveReqType].Text = "Request Type";
                e.Row.Cells[cLeave_Minutes].Text = "Minutes";
                e.Row.Cells[cLeave_FromTime].Text = "From Time ";
                e.Row.Cells[cLeave_ToTime].Text = "To Time ";
                e.Row.Cells[cAppr_Date].Text = "Approve Date";
                e.Row.Cells[cRemark].Text = "Employee Remark";
                e.Row.Cells[cAppr_Remark].Text = "Manager Remark";
                e.Row.Cells[cAppliedBY].Text = "Applied By";
                e.Row.Cells[cAppByEmp_T_Code].Text = "Applied Employee Code";
                e.Row.Cells[cAppByEmp_Name].Text = "Applied Employee Name";
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The three dates are parsed from the bound cell text and shown as dd-MMM-yyyy.
                // DeleteShortLeave later parses the request date back from this formatted text.
                e.Row.Cells[cReq_Date].Text = SpineCommon.GlobalFunctions.FormatDate((Convert.ToDateTime(e.Row.Cells[cReq_Date].Text)),SpineCommon.MeStandardFormat.dd_mmm_yyyy);
                e.Row.Cells[cApp_Date].Text = SpineCommon.GlobalFunctions.FormatDate((Convert.ToDateTime(e.Row.Cells[cApp_Date].Text)), SpineCommon.MeStandardFormat.dd_mmm_yyyy);
                e.Row.Cells[cAppr_Date].Text = SpineCommon.GlobalFunctions.FormatDate((Convert.ToDateTime(e.Row.Cells[cAppr_Date].Text)), SpineCommon.MeStandardFormat.dd_mmm_yyyy);
                e.Row.Cells[cInTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cInTime].Text, SpineCommon.MeTimeStandardFormat.hh_mm_AMPM);
                e.Row.Cells[cOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cOutTime].Text, SpineCommon.MeTimeStandardFormat.hh_mm_AMPM);

                // Type codes match FillDropDowns: 1 becomes Late Coming, 2 becomes Early Going,
                // and any other value becomes the third label.
                if (e.Row.Cells[cLeaveReqType].Text == "1")
                    e.Row.Cells[cLeaveReqType].Text = "Late Coming";
                else if (e.Row.Cells[cLeaveReqType].Text == "2")
                    e.Row.Cells[cLeaveReqType].Text = "Early Going";
                else
                    e.Row.Cells[cLeaveReqType].Text = "Break Between Working Hours";

                // Code 1 becomes Employee, 2 the manager label, and any other value HR.
                if (e.Row.Cells[cAppliedBY].Text == "1")
                    e.Row.Cells[cAppliedBY].Text = "Employee";
                else if (e.Row.Cells[cAppliedBY].Text == "2")
                    e.Row.Cells[cAppliedBY].Text = "Manger";
                else
                    e.Row.Cells[cAppliedBY].Text = "HR";

                // An empty bound value shows as "&nbsp;". HtmlDecode turns that into a
                // non-breaking space, which Trim removes, so a row with no from-time keeps its
                // time cells as they are.
                if (Server.HtmlDecode(e.Row.Cells[cLeave_FromTime].Text).Trim() != "")
                {
                    e.Row.Cells[cLeave_FromTime].Text =  SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cLeave_FromTime].Text,SpineCommon.MeTimeStandardFormat.hh_mm_AMPM);
                    e.Row.Cells[cLeave_ToTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cLeave_ToTime].Text, SpineCommon.MeTimeStandardFormat.hh_mm_AMPM);
                }
                
            }
        }
        catch (Exception ex)
        {
            // Any conversion failure shows a generic error, and the rest of that row's formatting
            // is skipped.
            Message.ShowError(this, "* Something went Wrong!", "Error");
        }
    }

    protected void grdList_DataBound(object sender, EventArgs e)
    {
        // DataBound runs after each binding, so this covers both the View button and the refresh
        // after a delete.
        if (grdList.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            MultiView1.ActiveViewIndex = 0;
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the filter view. The filter values entered stay in place.
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteShortLeave();
    }

    private void assignConstValues()
    {
        List <string> lstConst;

        // The order here must match the grid's column order, the checkbox column first. Any name
        // without a public int field of the same name makes GetField return null, and SetValue
        // then throws on every request.
        lstConst = new List <string> () {   "cChk",
                                            "cTransNo",
                                            "cEmpCode",
                                            "cEmp_T_Code",
                                            "cEmp_name",
                                            "cApp_Date",
                                            "cReq_Date",
                                            "cShiftCode",
                                            "cInTime",
                                            "cOutTime",
                                            "cLeaveReqType",
                                            "cLeave_Minutes",
                                            "cLeave_FromTime",
                                            "cLeave_ToTime",
                                            "cAppr_Date",
                                            "cRemark",
                                            "cAppr_Remark",
                                            "cAppliedBY",
                                            "cAppliedBy_Emp_Code",
                                            "cAppByEmp_T_Code",
                                            "cAppByEmp_Name"};

        for (int i = 0; i < lstConst.Count; i++)
            this.GetType().GetField(lstConst[i]).SetValue(this, i);
    }

    /// <summary>
    /// Each clause starts with " and " so the result can be appended after another condition. An
    /// empty string means no filter. Example: lGrade "G1,G2" and lDivision "3,x,5" give " and
    /// empinfo.gr_code in ('G1','G2') and empinfo.divisionid in (3,5)".
    /// </summary>
    private string GetFilterCondition(string reqFor = "")
    {
        StringBuilder sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + BuiltNumericString(lEmp.Text) + ")");
        }

        // Only when hdnCall is "hr" (any letter case), and only when both session entries are
        // present, are the two stored condition fragments appended, each after " AND ".
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Drops empty entries, wraps each remaining one in single quotes with embedded quotes doubled,
    /// and adds a comma after each. The final Substring then removes the last comma. Example:
    /// "A,O'B" becomes "'A','O''B',", which is returned as "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        String[] strArr = mStr.Split(',').Where(x => !string.IsNullOrEmpty(x)).ToArray();

        foreach (String word in strArr)
        {
            sb.Append("'" + word.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }

        return sb.ToString().Substring(0, sb.ToString().Length - 1);
    }

    /// <summary>
    /// Keeps only the entries long.TryParse accepts and rewrites each from the parsed value.
    /// Example: "12, 7,abc" gives "12,7". When nothing parses, an empty string comes back.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        List<string> lstIds = new List<string>();
        long id;

        foreach (String word in mStr.Split(','))
        {
            if (long.TryParse(word, out id))
                lstIds.Add(id.ToString());
        }

        return string.Join(",", lstIds);
    }

    private void FillDropDowns()
    {
        // The blank first item means no type filter. Values 1 to 3 are the same codes RowDataBound
        // turns back into text.
        ddlLeaveRequestType.Items.Clear();
        ddlLeaveRequestType.Items.Add(new ListItem("", ""));
        ddlLeaveRequestType.Items.Add(new ListItem("Late Coming", "1"));
        ddlLeaveRequestType.Items.Add(new ListItem("Early Going", "2"));
        ddlLeaveRequestType.Items.Add(new ListItem("Break Between Working Hours", "3"));
    }

    /// <summary>
    /// Checks the request dates in a fixed order and shows only the first failure: each non-blank
    /// date must pass ValidateDate, both dates must be given or both left blank, and From must not
    /// be later than To. Two blank dates pass.
    /// </summary>
    private bool ValidateData()
    {
        if (txtFromDate.Text != "" && !(SpineCommon.GlobalFunctions.ValidateDate(txtFromDate.Text)))
        {
            Message.ShowError(this, "* Request From Date should be in dd-MMM-yy format.", "Error");
            return false;
        }
        else if (txtToDate.Text != "" && !(SpineCommon.GlobalFunctions.ValidateDate(txtToDate.Text)))
        {
            Message.ShowError(this, "* Request To Date should be in dd-MMM-yy format.", "Error");
            return false;
        }
        else if (txtFromDate.Text == "" && txtToDate.Text != "")
        {
            Message.ShowError(this, "* Request From Date can not be blank.", "Error");
            return false;
        }
        else if (txtFromDate.Text != "" && txtToDate.Text == "")
        {
            Message.ShowError(this, "* Request To Date can not be blank.", "Error");
            return false;
        }
        else if (txtFromDate.Text != "" && txtToDate.Text != "")
        {
            if (Convert.ToDateTime(txtFromDate.Text) > Convert.ToDateTime(txtToDate.Text))
            {
                Message.ShowError(this, "* Request From Date can not be greater than To Date.", "Error");
                return false;
            }
        }

        return true;
    }

    private void FillGrid()
    {
        try
        {
            string sqlCondition = "";
            sqlCondition = GetFilterCondition();
            int leaveReqType;
            // The type is added only after it parses as an integer, so only a number enters the
            // condition text. The blank item adds nothing.
            if (ddlLeaveRequestType.SelectedValue != "" && int.TryParse(ddlLeaveRequestType.SelectedValue, out leaveReqType))
            {
                
                sqlCondition = sqlCondition + " And LeaveReqType =" + leaveReqType.ToString() + "";
            }
            objShortLeaves = new ShortLeaves();
            
            // Sends the filter condition, the request and approval date texts and the stored
            // employee status. SqlDataSource1 is passed by reference, and the binding on the next
            // line reads from it.
            objShortLeaves.GetShortLeaveForDelete(ref SqlDataSource1, sqlCondition, txtFromDate.Text, txtToDate.Text,txtAppFromDate.Text,txtAppToDate.Text, hdnEmpStatus.Value);
            grdList.DataBind();
        }
        catch (Exception ex)
        {
            Message.ShowError(this, "* Something went wrong!", "Error");
        }
    }

    private void DeleteShortLeave()
    {
        try
        {
            // One ShortLeaves object is reused for every selected row. Its key properties are
            // overwritten before each delete call.
            objShortLeaves = new ShortLeaves();
            bool bClk = false;
            bool bDataSave = false;
            for (int i = 0; i < grdList.Rows.Count; i++)
            {
                CheckBox chk = ((CheckBox)grdList.Rows[i].FindControl("chkDetail"));
                // Only rows whose checkbox is both enabled and checked are processed.
                if (chk.Enabled == true && chk.Checked == true)
                {
                    bClk = true;
                    // The keys are read back from the cell text that RowDataBound formatted, so
                    // these conversions depend on those display formats staying parseable.
                    objShortLeaves.TransNo = Convert.ToInt32(grdList.Rows[i].Cells[cTransNo].Text);
                    objShortLeaves.ReqDate = Convert.ToDateTime(grdList.Rows[i].Cells[cReq_Date].Text);
                    objShortLeaves.EmpCode = Convert.ToInt32(grdList.Rows[i].Cells[cEmpCode].Text);
                    objShortLeaves.InTime = Convert.ToDateTime(grdList.Rows[i].Cells[cInTime].Text);
                    objShortLeaves.OutTime = Convert.ToDateTime(grdList.Rows[i].Cells[cOutTime].Text);

                    Byte IsLockedWithAdmin = 0;
                    SpineAttendance.SwipeRequest objSwpReq = new SpineAttendance.SwipeRequest();
                    //Code Start : Check daily attendance is locked or not
                    if (objSwpReq.chkDailyAttenEntry(objShortLeaves.EmpCode, Convert.ToDateTime(grdList.Rows[i].Cells[cReq_Date].Text), ref IsLockedWithAdmin))
                    {
                        if (IsLockedWithAdmin == 1)
                        {
                            Message.ShowError(this, "* Can not delete short time off for App.Id " + grdList.Rows[i].Cells[cTransNo].Text + " as request date is locked by admin.", "Error");
                            // Returning here abandons the remaining rows. Rows deleted earlier in
                            // this loop stay deleted, and no success message or grid refresh
                            // follows.
                            return;
                        }
                    }
                    //Code End : Check daily attendance is locked or not

                    if (objShortLeaves.DeleteShortLeaveHR())
                    {
                        // After a successful delete, recalculation runs for that employee over a
                        // single day: the request date is both the start and the end.
                        objShortLeaves.ReCalculateOnShortTimeOff(objShortLeaves.ReqDate, objShortLeaves.ReqDate, objShortLeaves.EmpCode);
                        bDataSave = true;
                    }
                    else
                    {
                        Message.ShowError(this, "* Something went wrong!", "Error");
                        // A failed delete stops the loop. Earlier deletions are kept and bDataSave
                        // may already be true.
                        break;
                    }
                }
            }
            // No enabled checked row was found, so nothing was attempted.
            if (!bClk)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }

            if (bDataSave)
            {
                Message.ShowSuccess(this, "Records deleted successfully.", "Success");
                // Rebinding refreshes the list. If no rows remain, grdList_DataBound shows a
                // notice and returns to the filter view.
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            Message.ShowError(this, "* Something went wrong!", "Error");
        }
    }
}
