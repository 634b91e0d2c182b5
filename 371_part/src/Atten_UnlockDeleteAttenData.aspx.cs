/*
 * Serves one attendance maintenance page in three modes picked by the decoded "Type" query value:
 * locking or unlocking daily attendance, deleting attendance data, or marking and resetting an X
 * flag on single entries. Hidden-field handlers turn picker choices into comma lists in labels,
 * and GetFilterCondition turns those labels, the company box and session restrictions into a chain
 * of " and ..." SQL conditions. Each action joins that chain with the extra group filter's
 * condition, checks the filter's validity, then calls DailyAttenInfo with the two date boxes.
 * Delete, lock and unlock actions are written to the user web log.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Text.RegularExpressions;
using WebConnection;
using SpineAttendance;
//Description: Form is use for to unlock and delete the daily attendance data by date range and employee filter.
public partial class Atten_UnlockDeleteAttenData : System.Web.UI.Page
{
    /// <summary>
    /// Shared by FillEmpListGrid, ChangeFlag and FillFlagFilter, each of which replaces it with a
    /// new instance built from the session "Provider" value. btnUnlock_Click and btnDelete_Click
    /// declare locals of the same name instead.
    /// </summary>
    DailyAttenInfo objDailyAttenInfo = null;
    /// <summary>
    /// Cell indexes into GridView1 rows. They are used when styling header and data rows and when
    /// reading the serial number back in GetSelectedEmpAttendance, so they must match the grid's
    /// column order.
    /// </summary>
    const int cChk = 0;
    const int cSrNo = 1;
    const int cEmp_Code = 2;
    const int cEmp_T_Code = 3;
    const int cEmp_Name = 4;
    const int cDate = 5;
    const int cEntry_Time = 6;
    const int cIn_Out = 7;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from an earlier postback does not stay on
        // screen.
        lblInfoMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");

        if (!IsPostBack)
        {
            lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();

            // A result of 0 stops the first-load setup here, leaving the mode, dates and defaults
            // unset.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }


            trApprover.Visible = false;
            trHR.Visible = false;

            // The reqfor value is decoded before comparison. "hod" selects the approver row and
            // the manager employee picker. Any other or missing value takes the HR path, which
            // also checks role membership "3,4".
            if (Request.QueryString["reqfor"] != null && General.DecodeData(Convert.ToString(Request.QueryString["reqfor"] ?? "")).Trim().ToLower() == "hod")
            {
                hdnCall.Value = "hod";
                trApprover.Visible = true;
            }
            else
            {
                hdnCall.Value = "hr";
                General.ValidateRoleEmp("3,4");
                trHR.Visible = true;
            }

            

            GridView1.PageSize = General.GridPageSize;

            // The decoded Type picks the mode: Unlock shows the lock/unlock radios, Delete fills
            // the type list and keeps the delete button, XFlag shows the flag filter and the view
            // button. With no Type, none of these branches run and the view index is not set here.
            if (Request.QueryString["Type"] != null)
            {
                hdnCallType.Value = General.DecodeData(Request.QueryString["Type"]);

                if (hdnCallType.Value == "Unlock")
                {
                    trType.Visible = false;
                    trChkNotDeleteLockData.Visible = false;
                    btnDelete.Visible = false;
                    btnViewForXFlag.Visible = false;

                    rdUnlock.Checked = true;
                    rdLock.Visible = true;
                    rdUnlock.Visible = true;
                    trFlag.Visible = false;
                }
                else if (hdnCallType.Value == "Delete")
                {
                    btnViewForXFlag.Visible = false;
                    btnUnlock.Visible = false;
                    // The list is filled here so that the ddlType_SelectedIndexChanged call at the
                    // end of Page_Load finds "1" selected and shows the locked-data checkbox.
                    FillDropDownList();
                    chkNotDeleteLockData.Checked = true;
                    rdLock.Visible = false;
                    rdUnlock.Visible = false;
                    trFlag.Visible = false;
                }
                else if (hdnCallType.Value == "XFlag")
                {
                    trType.Visible = false;
                    trChkNotDeleteLockData.Visible = false;
                    btnDelete.Visible = false;
                    btnUnlock.Visible = false;
                    rdLock.Visible = false;
                    rdUnlock.Visible = false;
                    trFlag.Visible = true;
                    // The flag list is loaded only in this mode; the other modes leave
                    // drpFlagFilter empty.
                    FillFlagFilter();
                }
                MultiView1.ActiveViewIndex = 0;
            }


            SetDefaultDates();

            // Selects the second employee-status option and puts "1" in hdnEmpStatus, the same
            // pair btnClear_Click restores.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";

            // Applies the checkbox defaults for the current type. In the Unlock and XFlag modes
            // ddlType has no items, so its SelectedValue is empty and both keep-data checkboxes
            // end up hidden and unchecked.
            ddlType_SelectedIndexChanged(null, null);
            
        }

    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET accepts a page theme only up to this stage
        // of the lifecycle.
        Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Builds extra SQL conditions from the current picker labels, each starting with " and ", so
    /// an empty string means no extra filter. Grade, branch and department lists are quoted by
    /// BuiltSqlString; id lists are reduced by SqlIdList to digits and commas. The employee list is
    /// added only when isIncludeEmpFilter is true, taken from lEmp0 when reqFor is "manager" and
    /// from lEmp otherwise. Any exception redirects to the error page and yields an empty string.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false, string reqFor = "")
    {
        try
        {
            StringBuilder sbFilter = new StringBuilder();

            // The company id is the text after the last '-' in the company box: for "Head
            // Office-7" the last segment is "7", giving " and empinfo.CompId =7".
            if (txtCompanyName.Text != String.Empty)
                sbFilter.Append(" and empinfo.CompId =" + SqlIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));

            if (lGrade.Text != "")
            {
                sbFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                sbFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                sbFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                sbFilter.Append(" and empinfo.divisionid in (" + SqlIdList(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                sbFilter.Append(" and empinfo.Groupid in (" + SqlIdList(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                sbFilter.Append(" and empinfo.Categoryid in (" + SqlIdList(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                sbFilter.Append(" and empinfo.Unitid in (" + SqlIdList(lUnit.Text) + ")");
            }
            if (isIncludeEmpFilter)
            {
                if (reqFor == "manager")
                {
                    if (lEmp0.Text != "")
                    {
                        sbFilter.Append(" and empinfo.emp_code in (" + SqlIdList(lEmp0.Text) + ")");
                    }
                }
                else
                {
                    if (lEmp.Text != "")
                    {
                        sbFilter.Append(" and empinfo.emp_code in (" + SqlIdList(lEmp.Text) + ")");
                    }
                }
            }
            // Session restrictions apply only on the HR path and only when both session values are
            // present; each is appended as its own AND term.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sbFilter.Append(" AND ");
                    sbFilter.Append(Convert.ToString(Session["AllowALL"]));
                    sbFilter.Append(" AND ");
                    sbFilter.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            return sbFilter.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    private static string SqlIdList(string value)
    {
        // Keeps only digits and commas, so "12, 15;x" becomes "12,15" and null becomes an empty
        // string.
        return Regex.Replace(value ?? "", "[^0-9,]", "");
    }

    /// <summary>
    /// Turns a comma list into a quoted SQL list. Empty entries are dropped, each item is wrapped
    /// in single quotes with inner quotes doubled, and the trailing comma is removed. For "G1,O'B"
    /// the loop builds "'G1','O''B'," and the method returns "'G1','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder sb = new StringBuilder();

            String[] tempAry;
            String tempStr;
            tempAry = mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in tempAry)
            {
                sb.Append("'" + s.Replace("'", "''") + "',");
            }
            if (sb.ToString() != "")
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                    sb.Remove(sb.Length - 1, 1);
            }
            // Drops the last character, the comma appended after the final item.
            tempStr = sb.ToString().Substring(0, sb.ToString().Length - 1);
            return tempStr;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Copies the grade picker's hidden value into its label, clears both employee selections when
    /// a grade is chosen, and trims one leading and one trailing comma: ",G1,G2," becomes "G1,G2".
    /// A value of just "," returns early and leaves hdnFilterCond as it was. Unlike the other
    /// organisation handlers, this one rebuilds the condition even when the value is empty.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            lEmp0.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }

        hdnFilterCond.Value = GetFilterCondition();

    }
    /// <summary>
    /// Branch counterpart of the grade handler, with the same trimming and employee reset; the
    /// condition is rebuilt only when a branch value is present.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            lEmp0.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Department counterpart of the branch handler, with the same trimming, reset and rebuild
    /// rule.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            lEmp0.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Division counterpart of the branch handler; division ids later pass through SqlIdList, so
    /// only digits and commas reach the condition.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            lEmp0.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Unit counterpart of the division handler, with the same trimming, reset and rebuild rule.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            lEmp0.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Category counterpart of the division handler, with the same trimming, reset and rebuild
    /// rule.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            lEmp0.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Group counterpart of the division handler, with the same trimming, reset and rebuild rule.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            lEmp0.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Handles the HR employee picker. SetEmpStatusRDB runs first, with the hidden field, status
    /// radio list and status field passed by reference, before HdnEmp.Value is read. The label gets
    /// the same comma trimming, and the rebuilt condition includes lEmp because isIncludeEmpFilter
    /// is true and reqFor is empty.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition(true);
    }

    /// <summary>
    /// Lists the two data sets deletion can target; the values "1" and "2" are the codes tested by
    /// ddlType_SelectedIndexChanged and SaveLogs.
    /// </summary>
    private void FillDropDownList()
    {
        try
        {
            ddlType.Items.Clear();
            ddlType.Items.Add(new ListItem("Attendance Muster", "1"));
            ddlType.Items.Add(new ListItem("Attendance In/Out Entry", "2"));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }


    /// <summary>
    /// Resets every picker's hidden field and label, the company box and the extra group filter,
    /// then restores today's dates, type "1" with its checkbox defaults, employee status "1" and
    /// the first flag filter entry.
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
            HdnEmp0.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            HdnCompany.Value = "";
            txtCompanyName.Text = "";

            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            lEmp0.Text = "";

            txtFromDate.Text = "";
            txtToDate.Text = "";

            ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();

            SetDefaultDates();

            ddlType.SelectedValue = "1";
            ddlType_SelectedIndexChanged(this, new EventArgs());

            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = "1";

            // The flag list is filled only in XFlag mode and only when flags exist, so the count
            // is checked before selecting.
            if (drpFlagFilter.Items.Count > 0)
            {
                drpFlagFilter.SelectedIndex = 0;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }


    private void SetDefaultDates()
    {
        // Both dates default to today, formatted with the shared helper's format code 6.
        txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);
        txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);
    }



    /// <summary>
    /// Stores the exception in the shared gException for the error page, then redirects. This
    /// Redirect overload ends the response, unlike the Redirect(url, false) calls elsewhere in the
    /// page, which let the rest of the request run.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }


    /// <summary>
    /// Locks or unlocks attendance for the date range and filters, depending on the checked radio,
    /// and reports the affected count. The extra group filter's validity is read only after
    /// GetMultiGroupCondition has run. Dates are parsed with Convert.ToDateTime, so text that does
    /// not parse throws and ends on the error page. If neither radio is checked, no call is made
    /// and no message is shown.
    /// </summary>
    protected void btnUnlock_Click(object sender, EventArgs e)
    {

        try
        {
            int result;
            StringBuilder sb = new StringBuilder();
            BridaFen.HomePageComp objAll = new BridaFen.HomePageComp();
            sb.Append(GetFilterCondition(true));
            sb.Append(((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition());

            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                return;
            }

            DailyAttenInfo objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));

            if (rdUnlock.Checked == true)
            {
                result = objDailyAttenInfo.UnlockDailyAttenData(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), sb.ToString());
                Message.ShowInfo_UP(this, ((int)result).ToString() + " Records Unlocked.", "Info");
                saveSettingsLog("Records Unlocked From " + txtFromDate.Text + " To " + txtToDate.Text + " ", "Lock Data - Unlock Data");
            }
            else if (rdLock.Checked == true)
            {
                result = objDailyAttenInfo.LockDailyAttenData(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), sb.ToString());
                Message.ShowInfo_UP(this, ((int)result).ToString() + " Records Locked.", "Info");
                saveSettingsLog("Records Locked From " + txtFromDate.Text + " To " + txtToDate.Text + " ", "Lock Data - Unlock Data");
            }

            // The data object reports failure through its ex property instead of throwing, so it
            // is checked after the call; here the count message and log entry are produced before
            // that check.
            if (objDailyAttenInfo.ex != null)
                ReturnToErrorPage(objDailyAttenInfo.ex);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Deletes attendance for the range and filters, passing the type code from ddlType, both
    /// keep-data checkboxes and the employee status. The count is shown and SaveLogs records the
    /// settings used.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(GetFilterCondition(true));
            sb.Append(((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition());

            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                return;
            }


            DailyAttenInfo objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));

            int result = objDailyAttenInfo.DeleteAttendanceData(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), sb.ToString(), ddlType.SelectedValue, chkNotDeleteLockData.Checked, chkNotDeleteMobData.Checked, rdoEmp.SelectedValue);
            // A failure reported through ex sends the user to the error page ahead of the success
            // message and log.
            if (objDailyAttenInfo.ex != null)
                ReturnToErrorPage(objDailyAttenInfo.ex);

            Message.ShowSuccess_UP(this, ((int)result).ToString() + " Records Deleted.", "Success");
            SaveLogs();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Hides and unchecks both keep-data checkboxes, then shows and checks the one that fits the
    /// type: "1" the locked-data option, "2" the mobile-data option. Any other value, including an
    /// empty one, leaves both hidden and unchecked.
    /// </summary>
    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        trChkNotDeleteMobkData.Visible = false;
        chkNotDeleteMobData.Checked = false;

        trChkNotDeleteLockData.Visible = false;
        chkNotDeleteLockData.Checked = false;

        if (ddlType.SelectedValue == "1")
        {
            trChkNotDeleteLockData.Visible = true;
            chkNotDeleteLockData.Checked = true;
        }
        else if (ddlType.SelectedValue == "2")
        {
            trChkNotDeleteMobkData.Visible = true;
            chkNotDeleteMobData.Checked = true;
        }
    }

    /// <summary>
    /// Builds a settings-log table for a deletion: one summary row with the dates, type and, for
    /// type "1", the locked-data choice, then one row per non-empty filter. Grade, branch and
    /// department are logged as entered, while division, unit, category, group and employee ids are
    /// turned into names with GetMasterValue. The table is then written by
    /// saveSettingsLog(DataTable).
    /// </summary>
    private void SaveLogs()
    {
        try
        {
            StringBuilder sb;
            BridaFen.HomePageComp obj = new BridaFen.HomePageComp();
            DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Atten.Activities -> Data Deletion");

            sb = new StringBuilder();
            sb.Append("From Date: ");
            sb.Append(txtFromDate.Text);
            sb.Append(", To Date: ");
            sb.Append(txtToDate.Text);
            sb.Append(", Type: ");
            sb.Append(ddlType.SelectedItem.Text);
            if (ddlType.SelectedValue == "1")
            {
                sb.Append(", Do not delete Locked Data: ");
                sb.Append(chkNotDeleteLockData.Checked ? "Checked" : " Unchecked");
            }

            SettingsLog.InsertUpdateDt(dt, sb.ToString(), "DataDeletion", "", "C", "2");

            if (lGrade.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Grade " + lGrade.Text, lGrade.ClientID, lGrade.Text, "C", "2");
            }
            if (lBranch.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Branch " + lBranch.Text, lBranch.ClientID, lBranch.Text, "C", "2");
            }
            if (lDept.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Department " + lDept.Text, lDept.ClientID, lDept.Text, "C", "2");
            }
            if (lDivision.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Division " + obj.GetMasterValue("Division", lDivision.Text), lDivision.ClientID, lDivision.Text, "C", "2");
            }
            if (lUnit.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Unit " + obj.GetMasterValue("Unit", lUnit.Text), lUnit.ClientID, lUnit.Text, "C", "2");
            }
            if (lCategory.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Category " + obj.GetMasterValue("Category", lCategory.Text), lCategory.ClientID, lCategory.Text, "C", "2");
            }
            if (lGroup.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Group " + obj.GetMasterValue("Group", lGroup.Text), lGroup.ClientID, lGroup.Text, "C", "2");
            }
            if (lEmp.Text.Trim() != "")
            {
                SettingsLog.InsertUpdateDt(dt, "Employee " + obj.GetMasterValue("Employee", lEmp.Text), lEmp.ClientID, lEmp.Text, "C", "2");
            }

            saveSettingsLog(dt);

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Writes a single web-log entry with action id 2 under the "Time" menu. It is static, so it
    /// reaches the request through HttpContext.Current. Every exception is swallowed, so a logging
    /// failure never reaches the lock or unlock handler.
    /// </summary>
    private static void saveSettingsLog(string Desc, string ModuleName)
    {
        try
        {
            UserWebLog objWebLog = new UserWebLog();
            objWebLog.LogDesc = Desc;
            objWebLog.TopMenuName = "Time";
            objWebLog.ModuleName = ModuleName;
            objWebLog.Emp_code = General.GetCurrentEmp();
            objWebLog.UserType = (byte)SpineCommon.GlobalFunctions.WebAppSourceEnum.ESOFT;
            objWebLog.LogDate = General.getDateTimeNow();
            objWebLog.ActionId = 2;
            objWebLog.UserIP = HttpContext.Current.Request.UserHostAddress;
            objWebLog.saveUserWebLog(false);
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Saves each row of the log table whose newValue is not null as a web-log entry. One
    /// UserWebLog object is reused, with every field set again before each save. ActionId goes
    /// through Val, which reads the leading number of the text and gives 0 when there is none.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] filterData = dt.Select("newValue IS NOT NULL");
                if (filterData != null)
                {
                    UserWebLog objWebLog = new UserWebLog();
                    for (int i = 0; i < filterData.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(filterData[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(filterData[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(filterData[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = (byte)SpineCommon.GlobalFunctions.WebAppSourceEnum.ESOFT;
                        objWebLog.LogDate = General.getDateTimeNow();
                        objWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(filterData[i]["ActionId"])));
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    protected void btnViewForXFlag_Click(object sender, EventArgs e)
    {
        // Lists entries for the X-flag mode using the current filters.
        FillEmpListGrid();
    }

    /// <summary>
    /// Builds the filter, with the manager employee list on the HOD path and the HR list otherwise,
    /// plus the extra group condition, then asks EmpListForXFlag for entries in the date range,
    /// passing the flag filter, employee status, caller type and current employee. A null table
    /// shows an error. An empty one shows a notice and still binds, clearing old rows while staying
    /// on the filter view. Otherwise the grid view (index 1) is shown.
    /// </summary>
    private void FillEmpListGrid()
    {
        try
        {
            DataTable objDt = null;
            StringBuilder sbFilterCond = new StringBuilder();

            if (hdnCall.Value.ToLower() == "hod")
            {
                sbFilterCond.Append(GetFilterCondition(true, "manager"));
            }
            else
            {
                sbFilterCond.Append(GetFilterCondition(true));
            }
            sbFilterCond.Append(((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition());

            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                return;
            }

            objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objDt = objDailyAttenInfo.EmpListForXFlag(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), sbFilterCond.ToString(), drpFlagFilter.SelectedValue, rdoEmp.SelectedValue, hdnCall.Value, Convert.ToString(General.GetCurrentEmp()));

            if (objDt == null)
            {
                Message.ShowError_UP(this, "* Can not display records.", "Error");
            }
            else
            {
                if (objDt.Rows.Count == 0)
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    GridView1.DataSource = objDt;
                    GridView1.DataBind();
                }
                else
                {
                    GridView1.DataSource = objDt;
                    GridView1.DataBind();
                    MultiView1.ActiveViewIndex = 1;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// The header gets widths and captions, and the serial-number and employee-code columns are
    /// hidden. Data rows hide the same two cells so they line up with the header, and their date
    /// and entry time are reformatted with the helpers' dd_MM_yyyy and HH_mm_By_Colon formats.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cEmp_Code].Visible = false;
            e.Row.Cells[cEmp_T_Code].Width = new Unit(12, UnitType.Percentage); ;
            e.Row.Cells[cEmp_T_Code].Text = "Employee Code";
            e.Row.Cells[cEmp_Name].Width = new Unit(40, UnitType.Percentage);
            e.Row.Cells[cEmp_Name].Text = "Employee Name ";
            e.Row.Cells[cDate].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[cDate].Text = "Date";
            e.Row.Cells[cEntry_Time].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[cEntry_Time].Text = "Entry_Time";
            e.Row.Cells[cIn_Out].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cIn_Out].Text = "Flag";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cEmp_Code].Visible = false; ;
            e.Row.Cells[cDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cDate].Text, SpineCommon.GlobalFunctions.enumDateFormat.dd_MM_yyyy);
            e.Row.Cells[cEntry_Time].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cEntry_Time].Text, SpineCommon.GlobalFunctions.enumTimeFormat.HH_mm_By_Colon);
        }
    }

    /// <summary>
    /// Paging requeries with the current filters after setting the new index, since a GridView's
    /// DataSource is not kept between requests.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillEmpListGrid();
    }


    /// <summary>
    /// Shared click handler for the mark and reset buttons, told apart by control ID: btnMarkXFlag
    /// sends "XFlag", btnResetXFlag sends "Reset", and any other sender does nothing. With no row
    /// checked a notice is shown; otherwise UpdateXFlag gets the comma list of serial numbers, and
    /// on success the grid is reloaded so the new flags appear.
    /// </summary>
    protected void ChangeFlag(object sender, EventArgs e)
    {
        try
        {
            string flagType = "";
            Button ctlBtn = (Button)sender;

            if (ctlBtn.ID == "btnMarkXFlag")
            {
                flagType = "XFlag";
            }
            else if (ctlBtn.ID == "btnResetXFlag")
            {
                flagType = "Reset";
            }

            if (flagType.Trim() != "")
            {
                string lstAtt = GetSelectedEmpAttendance();
                if (lstAtt.Trim() == "")
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                    if (objDailyAttenInfo.UpdateXFlag(lstAtt, flagType))
                    {
                        FillEmpListGrid();
                        if (flagType == "XFlag")
                        {
                            Message.ShowSuccess_UP(this, "Mark as X has done successfully.", "Success");
                        }
                        else
                        {
                            Message.ShowSuccess_UP(this, "Reset has done successfully.", "Success");
                        }
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record can not be updated.", "Error");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Collects the serial-number cell of each checked row on the grid's current page into a comma
    /// list. Rows 101 and 105 give "101,105,", and removing the last comma leaves "101,105". No
    /// checked row gives an empty string.
    /// </summary>
    private string GetSelectedEmpAttendance()
    {
        StringBuilder sb = new StringBuilder();

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
            if (chk.Checked == true)
            {
                sb.Append(GridView1.Rows[i].Cells[cSrNo].Text);
                sb.Append(",");
            }
        }
        if (sb.Length > 0)
        {
            sb = sb.Remove(sb.ToString().LastIndexOf(","), 1);
        }
        return sb.ToString();
    }

    protected void btnCancelXFlag_Click(object sender, EventArgs e)
    {
        // Returns to the filter view; the grid keeps its rows.
        MultiView1.ActiveViewIndex = 0;
    }


    /// <summary>
    /// Fills the flag filter with the In_Out values from GetListForFlag, used as both text and
    /// value, and puts "All" first. When the table is null or empty the list stays empty and no
    /// "All" entry is added.
    /// </summary>
    private void FillFlagFilter()
    {
        try
        {
            DataTable objDt = null;
            StringBuilder sbFilterCond = new StringBuilder();

            objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            objDt = objDailyAttenInfo.GetListForFlag();

            if (objDt != null)
            {
                if (objDt.Rows.Count > 0)
                {
                    drpFlagFilter.DataSource = objDt;
                    drpFlagFilter.DataTextField = "In_Out";
                    drpFlagFilter.DataValueField = "In_Out";
                    drpFlagFilter.DataBind();

                    drpFlagFilter.Items.Insert(0, new ListItem("All", "All"));
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    protected void drpFlagFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the flag filter reloads the grid at once.
        FillEmpListGrid();
    }
    /// <summary>
    /// Stores the new employee status, clears both employee pickers and their labels, and rebuilds
    /// the condition without an employee list.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp0, lEmp0);
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Handles the HOD employee picker. The hidden value may carry extra text after a "_$_"
    /// separator; only the part before the first separator is kept and written back, so "12,15_$_x"
    /// becomes "12,15". The label is trimmed like the other pickers and the condition is rebuilt
    /// with the manager list.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        string[] stringSeparators = new string[] { "_$_" };
        String[] getstrEmpAry = HdnEmp0.Value.Split(stringSeparators, StringSplitOptions.None);

        HdnEmp0.Value = getstrEmpAry[0];

        lEmp0.Text = HdnEmp0.Value;
        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
                if (lEmp0.Text == "")
                    return;
            }
            if (lEmp0.Text.Substring(0, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition(true, "manager");
    }
    /// <summary>
    /// Copies the chosen company into the text box that GetFilterCondition reads. Choosing a
    /// company clears the HR employee label but not lEmp0.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != String.Empty)
            lEmp.Text = "";

        hdnFilterCond.Value = GetFilterCondition();
    }
}
