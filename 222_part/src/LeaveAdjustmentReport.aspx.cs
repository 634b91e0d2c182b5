/*
 * Builds a filter form and report viewer for leave adjustment records, and for leave encashment
 * records when the query string's AdjType is "1". On first load it checks the caller's access,
 * fills the month/year, status and leave-type lists, and reads the user-leave-type setting. Each
 * hidden-field change handler copies a picked list into its label and rebuilds hdnFilterCond,
 * which the employee search popup reads. The View button packs the filters into a "$"-separated
 * key/value string, and LeaveAdjustmentReport unpacks it, queries the data and renders the RDLC
 * report. The two views then swap.
 */
#region NameSpaces

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using HRLeave;
using SpineCommon;
using SpineAttendance;
using System.Data.SqlClient;
using static SpineCommon.CommonConstants;

#endregion

public partial class Leave_LeaveAdjustmentReport : System.Web.UI.Page
{
    /// <summary>
    /// Page fields last only for one request. Anything needed across postbacks lives in controls or
    /// hidden fields instead.
    /// </summary>
    LeaveAdjustment objLeaveAdj = null;
    HRUserSetup.PayslipUserSetUp objUserSetup = null;
    DailyAttendance objDailyAtten = null;
    private String AdjType = null;
    DataView dv = null;
    private DailyAttendance objAtten = null;
    /// <summary>
    /// Maps leave-type codes to display names and is rebuilt by GetUserDefinedLvTypes wherever it
    /// is used.
    /// </summary>
    Dictionary<string, string> dictLeaveType = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // AdjType is read on every request, postbacks included, because FillComboBox,
        // fillLeaveType and btnView_Click all read it.
        AdjType = General.DecodeData(Request.QueryString["AdjType"]);
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        try
        {
            // Clears any styling class left on the error label so each request starts with plain
            // messages.
            lblErrMsg.Attributes.Remove("class");

            if (!IsPostBack)
            {
                lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");


                FillComboBox();
                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                // For AdjType "1", CallFrm picks the caller mode. "hr" must pass page access and
                // role checks, "hod" switches the employee search to its own lookup mode, and any
                // other value is sent to the error page.
                if (AdjType == "1")
                {
                    hdnCall.Value = General.DecodeData(Request.QueryString["CallFrm"]);
                    if (hdnCall.Value == "hr")
                    {
                        // A zero result stops setup here, so the rest of the first-load
                        // initialisation is skipped.
                        if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                            return;
                        General.ValidateRoleEmp("3,5");
                    }
                    else if (hdnCall.Value == "hod")
                        imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','LeaveEnCashEmployee','hdnFilterCond')");
                    else
                    {
                        Server.Transfer("~/ErrorPage.aspx", false);
                        return;
                    }
                }
                // AdjType "2" is always treated as an HR call, so hdnCall is forced to "hr" and
                // the status filter is hidden.
                if (AdjType == "2")
                {
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                        return;
                    General.ValidateRoleEmp("3,5");
                    hdnCall.Value = "hr";
                    lblAppStatus.Visible = false;
                    cboStatus.Visible = false;
                }

                lblReportVwHeader.Text = lblFormHeader.Text;
                // The month and year lists are only usable while the checkbox is ticked. The
                // checkbox's handler keeps them in step afterwards.
                ddlMonth.Enabled = chkEnableMonthYear.Checked;
                ddlYear.Enabled = chkEnableMonthYear.Checked;

                objUserSetup = new HRUserSetup.PayslipUserSetUp(Session["Provider"].ToString());
                objUserSetup.WebUserSetup();
                // This must be set before fillLeaveType runs, because GetUserDefinedLvTypes reads
                // hdnShowUserLeaveType to pick code or user names.
                hdnShowUserLeaveType.Value = Convert.ToString(objUserSetup.ShowUserLeaveTypeInRegister ?? "");
                lblLeaveType.Text = (hdnShowUserLeaveType.Value == "Y" ? "User " : "") + "Leave Type";
                fillLeaveType();
                GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                // Starts the radio list on the same employee status that the report query receives
                // through hdnEmpStatus.
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET only accepts a Page.Theme change at or
    /// before this stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Fills the month and year lists from stored period keys, and fills the fixed status list
    /// whose blank first item means no status filter.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            dv = new DataView();
            objLeaveAdj = new LeaveAdjustment(Convert.ToString(Session["Provider"]));
            dv = objLeaveAdj.GetDistinctMonthYear(General.GetCurrentEmp().ToString(),AdjType);
            if (dv != null)
            {
                // Each row's first column is a six-digit yyyyMM key. Walking from the last row and
                // inserting at index 0 leaves the lists in the same order as the rows.
                for (int i = dv.Table.Rows.Count - 1; i >= 0; i--)
                {
                    ddlMonth.Items.Insert(0, System.Globalization.DateTimeFormatInfo.CurrentInfo.GetMonthName(Convert.ToInt32(dv.Table.Rows[i][0].ToString().Substring(4, 2))));
                    ddlMonth.Items[0].Value = dv.Table.Rows[i][0].ToString().Substring(4, 2);
                    // A year is added only when it differs from the year currently at the top.
                    // Rows 202401, 202402, 202501 give months Jan, Feb, Jan and years 2024, 2025,
                    // because the 2024 of row 0 matches the top item added for row 1.
                    if (ddlYear.Items.Count == 0 || ddlYear.Items[0].Value != Microsoft.VisualBasic.Strings.Left(dv.Table.Rows[i][0].ToString(), 4))
                    {
                        ddlYear.Items.Insert(0, dv.Table.Rows[i][0].ToString().Substring(0, 4));
                        ddlYear.Items[0].Value = dv.Table.Rows[i][0].ToString().Substring(0, 4);
                    }
                }
                // With no stored periods there is nothing to choose, so the month/year filter
                // cannot be switched on.
                if (dv.Table.Rows.Count == 0) chkEnableMonthYear.Enabled = false;
            }
            cboStatus.Items.Clear();
            cboStatus.Items.Add(new ListItem("", ""));
            cboStatus.Items.Add(new ListItem("Approved", "A"));
            cboStatus.Items.Add(new ListItem("In Process", "I"));
            cboStatus.Items.Add(new ListItem("Rejected", "R"));
            cboStatus.Items.Add(new ListItem("Lapsed", "L"));
            cboStatus.SelectedValue = "";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Builds an SQL fragment made of " and ..." clauses over empinfo columns, one per filled
    /// label. Text codes are quoted and numeric ids are parsed, and the employee clause is added
    /// only when isIncludeEmpFilter is true.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder sbstr = new StringBuilder();
            if(txtCompanyName.Text != string.Empty)
            {
                // The company text is split on "-" and the last piece must be a single integer.
                // For "Name-12", " 12" trims to 12, giving " and empinfo.CompId =12". A
                // non-numeric tail throws FormatException, which lands in this method's catch.
                sbstr.Append(" and empinfo.CompId =" + BuiltNumericList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1], true));
            }
            if (lGrade.Text != "")
            {
                sbstr.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                sbstr.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                sbstr.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                sbstr.Append(" and empinfo.divisionid in (" + BuiltNumericList(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                sbstr.Append(" and empinfo.Groupid in (" + BuiltNumericList(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                sbstr.Append(" and empinfo.Categoryid in (" + BuiltNumericList(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                sbstr.Append(" and empinfo.Unitid in (" + BuiltNumericList(lUnit.Text) + ")");
            }

            // The handlers for org-level lists leave this false, so the employee search popup is
            // not narrowed by an employee list it is itself producing.
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    sbstr.Append(" and empinfo.emp_code in (" + BuiltNumericList(lEmp.Text) + ")");
                }
            }

            // In HR mode, the session's allow and restrict conditions are both appended, but only
            // when both are present.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sbstr.Append(" AND ");
                    sbstr.Append(Convert.ToString(Session["AllowALL"]));
                    sbstr.Append(" AND ");
                    sbstr.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            return sbstr.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Turns a comma list into validated integers rejoined with commas. For example, "3, 7,,12"
    /// becomes "3,7,12". With isSingleValue, anything other than exactly one entry is rejected. Any
    /// entry that does not parse as a long throws FormatException, so only digits and commas reach
    /// the SQL.
    /// </summary>
    private string BuiltNumericList(string mStr, bool isSingleValue = false)
    {
        string[] items = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        if (isSingleValue && items.Length != 1)
            throw new FormatException("Invalid filter value.");
        List<string> values = new List<string>();
        foreach (string item in items)
        {
            long value;
            if (!long.TryParse(item.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value))
                throw new FormatException("Invalid filter value.");
            // Numbers are re-formatted with the invariant culture, so the text written into the
            // SQL never depends on the server's regional settings.
            values.Add(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        return string.Join(",", values);
    }

    /// <summary>
    /// Wraps each comma-separated code in single quotes and doubles any embedded quote. "A,B'C"
    /// becomes "'A','B''C'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder sbStr = new StringBuilder();
            string[] tmpstr;
            tmpstr = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string items in tmpstr)
            {
                sbStr.Append("'" + items.Replace("'", "''") + "',");
            }
            if (sbStr.ToString() != "")
            {
                if (sbStr.ToString().Substring(sbStr.ToString().Length - 1, 1) == "")
                {
                    sbStr.Remove(sbStr.Length - 1, 1);
                }
            }
            string mainStr;
            // Each item ends with "',", so dropping the last character removes the trailing comma
            // after the final quoted item.
            mainStr = sbStr.ToString().Substring(0, sbStr.ToString().Length - 1);
            return mainStr;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Every list handler follows the same pattern. It copies the popup's comma list into the
    /// label, trims one leading and one trailing comma, clears the employee pick that the new scope
    /// may rule out, and rebuilds hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {

        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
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
        // This handler rebuilds the filter even when the grade list has been emptied, so removing
        // grades widens the employee search again.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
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
            // This rebuild sits inside the non-empty branch, so it runs only when a branch list is
            // set.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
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

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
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

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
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

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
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

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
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

    /// <summary>
    /// The employee handler keeps the employee-status radio list in step with the picked employees
    /// before it stores the list.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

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
        // Here the employee clause is included, so hdnFilterCond then reflects the chosen
        // employees as well.
        hdnFilterCond.Value = GetFilterCondition(true);
    }

    /// <summary>
    /// Collects every filter into one string of the form "mFilter$…$mAdjType$2$mMonthYear$…".
    /// LeaveAdjustmentReport finds each value by the key just before it.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        StringBuilder sbParamList = new StringBuilder();
        StringBuilder sbFilterDescription = new StringBuilder();
        try
        {
            sbParamList.Append("mFilter$" + GetFilterCondition(true));
            // The extra group condition is appended straight after the filter text, before its
            // validity is checked. An invalid selection shows its message and produces no report.
            sbParamList.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, MessageHeader.Error.ToString());
                return;
            }
            sbParamList.Append("$mAdjType$" + AdjType);
            sbParamList.Append("$mMonthYear$");
            // The period is the year followed by the month padded to two digits, so 2024 and "3"
            // give "202403", matching the yyyyMM keys in FillComboBox. An unticked checkbox leaves
            // the value empty.
            if (chkEnableMonthYear.Checked) sbParamList.Append(ddlYear.SelectedValue + Convert.ToString(ddlMonth.SelectedValue.PadLeft(2, '0')));
            sbParamList.Append("$mEmpCode$");
            // Only non-HR callers are limited to their own employee code. An empty code lets the
            // report cover every employee the filter allows.
            if (hdnCall.Value != "hr") sbParamList.Append(General.GetCurrentEmp());
            sbParamList.Append("$mReqFrmDt$" + txtFromDate.Text);
            sbParamList.Append("$mReqToDt$" + txtToDate.Text);
            sbParamList.Append("$mApprFromDate$" + txtFromApprDate.Text);
            sbParamList.Append("$mApprToDate$" + txtToApprDate.Text);
            sbParamList.Append("$mAppStatus$" + cboStatus.SelectedValue);

            LeaveAdjustmentReport(sbParamList.ToString());
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Splits on "$" without dropping empty pieces, so an empty value still takes its slot and the
    /// next key stays aligned. Each known key takes the piece that follows it.
    /// </summary>
    private void LeaveAdjustmentReport(String Paralist)
    {
        try
        {
            String RptTitle = "";
            LeaveAdjustment objLeaveAdjust = new LeaveAdjustment(Convert.ToString(Session["Provider"]));

            String[] strValues = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
            string strFilter = "";
            string ReqFromDt = "", ReqToDt = "", ApprFromDate = "", ApprToDate = "", AppStatus = "",Adjtype="";
            string monthyr = "", empcode = "", DaysCaption = "";
            DataSet ds = new DataSet();
            for (int i = 0; i < strValues.Length; i++)
            {
                if (strValues[i] == "mFilter")
                {
                    strFilter = strValues[i + 1];
                }
                else if (strValues[i] == "mAdjType")
                {
                    Adjtype = strValues[i + 1];
                }
                else if (strValues[i] == "mMonthYear")
                {
                    monthyr = strValues[i + 1];
                }
                else if (strValues[i] == "mEmpCode")
                {
                    empcode = strValues[i + 1];
                }
                else if (strValues[i] == "mReqFrmDt")
                {
                    ReqFromDt = strValues[i + 1];
                }
                else if (strValues[i] == "mReqToDt")
                {
                    ReqToDt = strValues[i + 1];
                }
                else if (strValues[i] == "mApprFromDate")
                {
                    ApprFromDate = strValues[i + 1];
                }
                else if (strValues[i] == "mApprToDate")
                {
                    ApprToDate = strValues[i + 1];
                }
                else if (strValues[i] == "mAppStatus")
                {
                    AppStatus = strValues[i + 1];
                }
                
            }
            // The leave-type filter passes the selected item's display text, not its value. An
            // unselected "--Select--" item sends an empty string.
            ds = objLeaveAdjust.GetLeaveAdjustmentReport(Adjtype, ReqFromDt, ReqToDt,
                                                                    empcode, monthyr, ApprFromDate, ApprToDate, AppStatus,
                                                                    cboUserAppType.SelectedValue != "" ? cboUserAppType.SelectedItem.Text : "", strFilter, hdnEmpStatus.Value);

            if (ds != null)
            {
                // An empty first table gives an info message and keeps the filter form on screen
                // instead of opening the viewer.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available",MessageHeader.Info.ToString());
                    vwReportViewer.Visible = false;
                    vwReportForm.Visible = true;
                    return;
                }
                if (Adjtype == "1")
                {
                    DaysCaption = "Encashment Days";
                    RptTitle = "Leave Encashment Listing Report";
                    // In encashment mode the title suffix follows the employee code: an empty code
                    // marks the HR listing, and any other code marks the head-of-department
                    // listing.
                    if (empcode == "") RptTitle = RptTitle + " - HR";
                    else RptTitle = RptTitle + " - " + General.HODCaption;
                }
                else
                {
                    RptTitle = "Leave Adjustment Listing Report";
                    DaysCaption = "Adjustment Days";
                }
                lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                // The report header values are passed by position: company name, title,
                // days-column caption, then the user-leave-type flag.
                ArrayList arrHeader = new ArrayList();
                arrHeader.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                arrHeader.Add(RptTitle);
                arrHeader.Add(DaysCaption);
                arrHeader.Add(hdnShowUserLeaveType.Value);
                dictLeaveType = GetUserDefinedLvTypes();
                DataTable dTable = ds.Tables[0];
                // Replaces each row's UserAppType code with its display name from the dictionary.
                // Rows whose code is not a key keep their original value.
                dTable.AsEnumerable().Where(x => dictLeaveType.ContainsKey(Convert.ToString(x["UserAppType"]))).ToList().ForEach(x => x["UserAppType"] = dictLeaveType[Convert.ToString(x["UserAppType"])]);
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/LeaveAdjustment.rdlc"),
                                                        "LeaveApp_LeaveAdjustment", dTable, "LeaveAdjListReport", arrHeader);
                vwReportViewer.Visible = true;
                vwReportForm.Visible = false;
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "Unable to Load Report.",MessageHeader.Error.ToString());
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Resets every filter control, hidden value and label to its first-load state, and restores
    /// the employee status default.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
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


            HdnCompany.Value = string.Empty;
            txtCompanyName.Text = string.Empty;
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";

            txtFromApprDate.Text = "";
            txtToApprDate.Text = "";
            txtFromDate.Text = "";
            txtToDate.Text = "";
            cboStatus.SelectedIndex = 0;
            chkEnableMonthYear.Checked = false;
            ddlMonth.Enabled = false;
            ddlYear.Enabled = false;
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            ExtraGroupFilter1.ClearSelection();
            // Index 0 is the "--Select--" item that every branch of fillLeaveType adds first.
            cboUserAppType.SelectedIndex = 0;

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Stores the exception where the error page can read it, then redirects there.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    /// <summary>
    /// Switches from the report view back to the filter form. The filter values stay as they were.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
        lblMsg.Text = "";
    }
    protected void chkEnableMonthYear_CheckedChanged(object sender, EventArgs e)
    {
        ddlMonth.Enabled = chkEnableMonthYear.Checked;
        ddlYear.Enabled = chkEnableMonthYear.Checked;
    }
    /// <summary>
    /// Fills the leave-type list. It starts with a default set of codes, then AdjType "2" replaces
    /// it with the HR-allowed types plus "CO+", and AdjType "1" replaces it with the configured
    /// encashment types. Any exception, such as a code missing from the dictionary, is swallowed,
    /// leaving whatever items were already added.
    /// </summary>
    private void fillLeaveType()
    {
        try
        {
            dictLeaveType = GetUserDefinedLvTypes();
            SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
            Page page = new Page();
            obj.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));

            cboUserAppType.Items.Clear();
            cboUserAppType.Items.Add(new ListItem("--Select--", ""));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["PL"], "PL"));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["CL"], "CL"));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["SL"], "SL"));
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["OL"], "OL"));
            // The dictionary key is "CO-" while the list value is "CO". The encashment branch
            // below maps "CO" back to "CO-" the same way.
            cboUserAppType.Items.Add(new ListItem(dictLeaveType["CO-"], "CO"));
           
            if (AdjType == "2")
            {
                cboUserAppType.Items.Clear();
                cboUserAppType.Items.Add(new ListItem("--Select--", ""));
                DataView dv = new DataView(); objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
                dv.Table = objAtten.FillAttenType(false).Tables[0];
                HRUserSetup.WebSetUp webSetUp = new HRUserSetup.WebSetUp();
                string strAllowedLeaveTypes = webSetUp.GetAllAllowedLeaveTypes_LeaveSettings("hr");

                if (strAllowedLeaveTypes != string.Empty)
                {
                    string[] strAllowedLeaveTypesArr = strAllowedLeaveTypes.Split(',');
                    for (int i = 0; i < strAllowedLeaveTypesArr.Count(); i++)
                    {
                        // The item text is the allowed code's display name. Its value is the
                        // SpineType of the attendance-type row whose UserAttenType equals that
                        // display name, or an empty string when no row matches.
                        cboUserAppType.Items.Add(new ListItem(dictLeaveType[Convert.ToString(strAllowedLeaveTypesArr[i])],
                            Convert.ToString(dv.Table.AsEnumerable().Where(x => Convert.ToString(x["UserAttenType"]) == dictLeaveType[Convert.ToString(strAllowedLeaveTypesArr[i])]).Select(x => x["SpineType"]).FirstOrDefault())));
                    }
                }
            }
            if (AdjType == "1")
            {
                HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.WebUserSetup();
                cboUserAppType.Items.Clear();
                cboUserAppType.Items.Add(new ListItem("--Select--", ""));
                if (objUserSetup.EnchLeaveTypes != "" && objUserSetup.EnchLeaveTypes != null)
                {
                    String[] strLeaveType = (objUserSetup.EnchLeaveTypes).Split(',');
                    for (int intI = 0; intI <= strLeaveType.Length - 1; intI++)
                    {
                            cboUserAppType.Items.Add(new ListItem(strLeaveType[intI] =="CO" ? dictLeaveType["CO-"] : dictLeaveType[strLeaveType[intI]], strLeaveType[intI]));
                    }
                }
            }
            if (AdjType == "2")
            {
                cboUserAppType.Items.Add(new ListItem(dictLeaveType["CO+"], "CO+"));
            }

        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Changing employee status drops any picked employees, rebuilds the filter without them and
    /// records the status for the report query.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Builds a dictionary keyed by SpineType. The values are user-defined names when
    /// hdnShowUserLeaveType is "Y", otherwise the codes themselves. ToDictionary throws if two rows
    /// share a SpineType.
    /// </summary>
    private Dictionary<string, string> GetUserDefinedLvTypes()
    {
        objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        DataTable dtbl;
        Dictionary<string, string> dict;
        dtbl = GlobalFunctions.getDataTable(objDailyAtten.FillAttenType(true)); 
        if (hdnShowUserLeaveType.Value == "Y")
        {
            dict = new Dictionary<string, string>();
            dict = dtbl.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"] + ""), y => Convert.ToString(y["UserAttenType"] + ""));
        }
        else
        {
            dict = new Dictionary<string, string>();
            dict = dtbl.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"] + ""), y => Convert.ToString(y["SpineType"] + ""));
        }
        return dict;
    }

    /// <summary>
    /// Company selection is stored as label text, and GetFilterCondition later parses the id after
    /// its last "-". A non-empty selection clears the employee pick.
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
