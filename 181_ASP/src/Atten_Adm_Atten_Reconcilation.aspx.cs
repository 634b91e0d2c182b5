/*
 * Runs a leave reconciliation screen. Hidden fields filled on the client raise change events that
 * copy their comma lists into labels. Each change rebuilds an SQL filter fragment from all the
 * labels and stores it in hdnFilterCond. On OK, each ticked reconciliation kind runs for each of
 * ten leave codes through MonthlyAttenInfo.UploadReconciliation, with the filter, a month number
 * parsed from the period field and the column mapped to that code. Delete removes reconciliation
 * records for all periods or a date range, limited only by the session access fragments, and
 * writes a web log entry when it succeeds.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using SpineCommon;
using SpineAttendance;
using WebConnection;
using System.Text;
using System.Collections.Generic;

public partial class Atten_Reconcilation : System.Web.UI.Page, IRequiresSessionState
{
    private List<string> LeaveType = new List<string>();
    private List<string> LeaveTypeEnch = new List<string>();
    private List<string> LeaveTypeLM = new List<string>();
    private List<string> LeaveTypeUsed = new List<string>();
    /// <summary>
    /// Filled with the ten leave codes at the start of each reconciliation run. A new page object
    /// is built for every request, so AddRange does not pile up codes across postbacks.
    /// </summary>
    private List<string> LeaveTypeCollection = new List<string>();

    private List<string> PrevLeaveType = new List<string>();

    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects Page.Theme changes made
    /// later in the lifecycle.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are blanked on every request, so a message shows only for the
        // postback that set it.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 ends first-load setup early, so the employee checks and the default
            // radio choice below are skipped for that request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            //Set Current Emp Code In Session
            General.GetCurrentEmp();

            //Validate Role Of Employee
            General.ValidateRoleEmp("3,4");

            // Marks the second radio item as chosen and mirrors the status in hdnEmpStatus, which
            // Reset and rdoEmp_SelectedIndexChanged also keep in step with the radio list.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }

    protected void HdnForPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The raw value is shown first, so the label still shows something when the value has
            // fewer than six dash parts.
            lForPeriod.Text = HdnForPeriod.Value;

            string[] vals = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            // With six or more dash-separated parts, the first three and the next three become a
            // "from To to" text. For "a-b-c-d-e-f-g-h" the label reads "a-b-c To d-e-f". Parts
            // after the sixth are ignored here but read later as the month.
            if (vals.Length >= 6)
                lForPeriod.Text = vals[0] + '-' + vals[1] + '-' + vals[2] + " To " + vals[3] + '-' + vals[4] + '-' + vals[5];
        }
        catch (Exception)
        {
            lForPeriod.Text = "";
        }
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Grade codes arrive as a comma list that may carry one leading and one trailing comma.
        // For example, ",G1,G2," becomes "G1,G2". Only one comma is stripped at each end.
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            // Picking any group-level filter blanks the employee label so that GetFilterCondition
            // drops the emp_code clause. HdnEmp itself keeps its value.
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                { }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
        // The whole filter is rebuilt from every label, not only this one, so hdnFilterCond always
        // reflects the current set of choices.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as the grade handler, applied to branch codes. These codes are later
        // quoted as text by BuiltSqlString.
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                { }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as the grade handler, applied to department codes. These codes are quoted
        // as text in the filter.
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                { }
            }
            if (lDept.Text.Substring(0, 1) == ",")
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Division values are numeric ids. SafeIdList keeps only the parts that parse as long, so
        // trimming here affects the label only.
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);

            if (lDivision.Text.Substring(0, 1) == ",")
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Unit ids use the same trimming and the same numeric filtering as divisions.
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);

            if (lUnit.Text.Substring(0, 1) == ",")
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Category ids use the same trimming and the same numeric filtering as divisions.
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);

            if (lCategory.Text.Substring(0, 1) == ",")
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Group ids use the same trimming and the same numeric filtering as divisions.
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);

            if (lGroup.Text.Substring(0, 1) == ",")
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Runs before the label is read. The three controls are passed by ref, so the helper can
        // replace the HdnEmp, rdoEmp and hdnEmpStatus references used below.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        
        // Unlike the other filter handlers, this one does not blank any other label, so an
        // employee list can be combined with grade, branch and similar filters.
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

            if (lEmp.Text.Substring(0, 1) == ",")
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Each clause starts with " and ", so the result can be appended after an existing WHERE
    /// condition. For lGrade "G1,G2" and lDivision "3,x,5" the result is " and empinfo.gr_code in
    /// ('G1','G2') and empinfo.divisionid in (3,5)". Empty labels add nothing, so no filters gives
    /// an empty string.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder FilterCondSb = new StringBuilder();
        // Grade, branch and department hold text codes, so they go through BuiltSqlString for
        // quoting. The id-based filters below go through SafeIdList.
        if (lGrade.Text != "")
            FilterCondSb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");

        if (lBranch.Text != "")
            FilterCondSb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");

        if (lDept.Text != "")
            FilterCondSb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");

        if (lDivision.Text != "")
            FilterCondSb.Append(" and empinfo.divisionid in (" + SafeIdList(lDivision.Text) + ")");

        if (lGroup.Text != "")
            FilterCondSb.Append(" and empinfo.Groupid in (" + SafeIdList(lGroup.Text) + ")");

        if (lCategory.Text != "")
            FilterCondSb.Append(" and empinfo.Categoryid in (" + SafeIdList(lCategory.Text) + ")");

        if (lUnit.Text != "")
            FilterCondSb.Append(" and empinfo.Unitid in (" + SafeIdList(lUnit.Text) + ")");

        if (lEmp.Text != "")
            FilterCondSb.Append(" and empinfo.emp_code in (" + SafeIdList(lEmp.Text) + ")");

        // The session access fragments are added only when hdnCall is "hr" and both session values
        // exist. They are joined with " AND " and appended as-is.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                FilterCondSb.Append(" AND ");
                FilterCondSb.Append(Convert.ToString(Session["AllowALL"]));
                FilterCondSb.Append(" AND ");
                FilterCondSb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }


        return FilterCondSb.ToString();
    }

    /// <summary>
    /// Splits on commas and keeps only the parts that parse as long after trimming, joined without
    /// spaces. For example, " 4, 7 ,abc,9" gives "4,7,9". If no part parses, it returns an empty
    /// string.
    /// </summary>
    private string SafeIdList(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string part in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long id;
            if (long.TryParse(part.Trim(), out id))
            {
                if (sb.Length > 0)
                    sb.Append(",");
                // The parsed long is written back, not the original text, so leading zeros and
                // spaces do not reach the SQL. For example, "007" becomes 7.
                sb.Append(id);
            }
        }
        return sb.ToString();
    }

    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        string[] strarr, strArr2, Message; string temp;
        strArr2 = new string[] { "," };
        strarr = mStr.Split(strArr2, StringSplitOptions.RemoveEmptyEntries);
        foreach (string tmpemp in strarr)
        {
            temp = tmpemp;
            // Every item is followed by a comma, including the last one. This trailing comma is
            // why the last character is cut off below.
            sb.Append("'" + temp.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                sb.Remove(sb.Length - 1, 1);
        Message = new string[2];
        Message[1] = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return Message[1];
    }


    protected void btnOk_Click(object sender, EventArgs e)
    {
        // At least one of the four reconciliation kinds must be ticked. Otherwise an error is
        // shown and nothing is uploaded.
        if (ChkUpdIncremLeaves.Checked == false && ChkUpdEncashLeaves.Checked == false && ChkUpdLateMarkLeaves.Checked == false && ChkUpdUsedLeaves.Checked == false)
        {
            lblMsg.Text = ""; Message.ShowError_UP(this, "Please Check Atleast One Reconciliation type!", "Error");
        }
        else
            UploadLeaveIncrement();
    }

    /// <summary>
    /// Loops over the ten leave codes. For each code it makes a new MonthlyAttenInfo and, for each
    /// ticked kind, passes a kind name and that code's column to UploadReconciliation. The same
    /// filter, month, leave code and employee status go with every call. The kinds run in a fixed
    /// order: increment, encash, late mark, used.
    /// </summary>
    private void UploadLeaveIncrement()
    {
        try
        {
            String LeaveIncrem = "";
            String LeaveEnch = "";
            String LeaveLateMark = "";
            String LeaveUsed = "";

            int imm_forMonth = 0;

            // The code order sets the order of the upload calls, and the objInfo left after the
            // loop is the one made for the last code, L5.
            LeaveTypeCollection.AddRange(new[] { "SL", "CL", "PL", "CO", "OL", "L1", "L2", "L3", "L4", "L5" });

            // Incremental Leave
            Dictionary<string, string> dicIncremental = new Dictionary<string, string>();
            dicIncremental.Add("SL", "sk_increm");
            dicIncremental.Add("CL", "cas_increm");
            dicIncremental.Add("PL", "priv_increm");
            dicIncremental.Add("CO", "compen_increm");
            dicIncremental.Add("OL", "OthIncrement");
            dicIncremental.Add("L1", "L1_increm");
            dicIncremental.Add("L2", "L2_increm");
            dicIncremental.Add("L3", "L3_increm");
            dicIncremental.Add("L4", "L4_increm");
            dicIncremental.Add("L5", "L5_increm");

            // EncashLeaves
            Dictionary<string, string> dicEncleaveCredit = new Dictionary<string, string>();
            dicEncleaveCredit.Add("SL", "skench");
            dicEncleaveCredit.Add("CL", "clench");
            dicEncleaveCredit.Add("PL", "plench");
            dicEncleaveCredit.Add("CO", "coench");
            dicEncleaveCredit.Add("OL", "otench");
            dicEncleaveCredit.Add("L1", "L1_ench");
            dicEncleaveCredit.Add("L2", "L2_ench");
            dicEncleaveCredit.Add("L3", "L3_ench");
            dicEncleaveCredit.Add("L4", "L4_ench");
            dicEncleaveCredit.Add("L5", "L5_ench");

            //LateMarkLeaves
            Dictionary<string, string> dicLateMark = new Dictionary<string, string>();
            dicLateMark.Add("SL", "LM_SL");
            dicLateMark.Add("CL", "LM_CL");
            dicLateMark.Add("PL", "LM_PL");
            dicLateMark.Add("CO", "LM_COM");
            dicLateMark.Add("OL", "LM_OL");
            dicLateMark.Add("L1", "LM_L1");
            dicLateMark.Add("L2", "LM_L2");
            dicLateMark.Add("L3", "LM_L3");
            dicLateMark.Add("L4", "LM_L4");
            dicLateMark.Add("L5", "LM_L5");


            // Used Leaves
            Dictionary<string, string> dicLeaveTaken = new Dictionary<string, string>();
            dicLeaveTaken.Add("SL", "sk_leave");
            dicLeaveTaken.Add("CL", "cas_leave");
            dicLeaveTaken.Add("PL", "priv_leave");
            dicLeaveTaken.Add("CO", "compen_leave_enjoy");
            dicLeaveTaken.Add("OL", "OthLeave");
            dicLeaveTaken.Add("L1", "L1");
            dicLeaveTaken.Add("L2", "L2");
            dicLeaveTaken.Add("L3", "L3");
            dicLeaveTaken.Add("L4", "L4");
            dicLeaveTaken.Add("L5", "L5");

            MonthlyAttenInfo objInfo = null;

            if (HdnForPeriod.Value != "")
            {
                try
                {
                    string[] vals = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    // The month number comes from the seventh and eighth dash parts: the seventh
                    // as an integer followed by the eighth, with a leading zero added when the
                    // eighth is below 10. For example, vals[6]="15" and vals[7]="4" give
                    // "15"+"04", so 1504. With fewer than eight parts the value stays 0.
                    if (vals.Length >= 8)
                        imm_forMonth = Convert.ToInt32(Convert.ToInt32(vals[6]) + (Convert.ToInt32(vals[7]) >= 10 ? vals[7] : "0" + vals[7]));

                }
                catch (Exception)
                {
                    // A parse failure shows an error here but does not leave the method, so the
                    // loop below still runs, with imm_forMonth at whatever value it held.
                    lblMsg.Text = ""; Message.ShowError_UP(this, "Something Went Wrong While getting Month", "Error");
                }
            }
            foreach (String sType in LeaveTypeCollection)
            {
                // A fresh MonthlyAttenInfo is made for each leave code, using the provider name
                // stored in session, and the current employee is set as the approver.
                objInfo = new MonthlyAttenInfo(Convert.ToString(Session["Provider"]));
                objInfo.ApprEmpCode = General.GetCurrentEmp();

                #region Current Balance
                if (ChkUpdIncremLeaves.Checked == true)
                {
                    LeaveIncrem = dicIncremental[sType];
                    // Only the increment kind passes the compare flag, as 1 or 0 from
                    // ChkCompareWeb. The other three kinds always pass 0.
                    objInfo.UploadReconciliation(GetFilterCondition(), Convert.ToInt32(ChkCompareWeb.Checked), Convert.ToInt32(imm_forMonth), "IncrementLeaves", LeaveIncrem, sType, rdoEmp.SelectedValue);

                }
                #endregion

                #region Encashable Balance
                if (ChkUpdEncashLeaves.Checked == true)
                {
                    LeaveEnch = dicEncleaveCredit[sType];
                    objInfo.UploadReconciliation(GetFilterCondition(), 0, Convert.ToInt32(imm_forMonth), "EncashLeaves", LeaveEnch, sType, rdoEmp.SelectedValue);
                }
                #endregion

                #region Late Mark Balance
                if (ChkUpdLateMarkLeaves.Checked == true)
                {
                    LeaveLateMark = dicLateMark[sType];
                    objInfo.UploadReconciliation(GetFilterCondition(), 0, Convert.ToInt32(imm_forMonth), "LateMarkLeaves", LeaveLateMark, sType, rdoEmp.SelectedValue);
                }
                #endregion

                #region Uesd Balance
                if (ChkUpdUsedLeaves.Checked == true)
                {
                    LeaveUsed = dicLeaveTaken[sType];
                    objInfo.UploadReconciliation(GetFilterCondition(), 0, Convert.ToInt32(imm_forMonth), "UsedLeaves", LeaveUsed, sType, rdoEmp.SelectedValue);
                }
                #endregion
            }

            // The result check reads errorMsg from the objInfo made in the final loop pass only. A
            // null errorMsg counts as success.
            if ((objInfo.errorMsg ?? "") != string.Empty)
            {
                lblMsg.Text = ""; Message.ShowError_UP(this, "* Something Went Wrong", "Error");
            }
            else
            {
                lblErrMsg.Text = ""; Message.ShowSuccess_UP(this, "Process Completed Successfully.", "Success");
            }

        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Sets the four column-name outputs for one leave code. All four are first set to empty, and
    /// each is then filled only when its reconciliation checkbox is ticked. The names match the
    /// dictionary mappings in UploadLeaveIncrement. A code not in the switch leaves all four empty.
    /// </summary>
    private void GetLeaveType(ref String LeaveIncrem, ref String LeaveEnch, ref String LeaveLateMark, ref String LeaveUsed, string LTypeCollection)
    {
        bool blnChkUpdIncremLeaves = false;
        bool blnChkUpdEncashLeaves = false;
        bool blnChkUpdLateMarkLeaves = false;
        bool blnChkUpdUsedLeaves = false;

        LeaveIncrem = "";
        LeaveEnch = "";
        LeaveLateMark = "";
        LeaveUsed = "";

        blnChkUpdIncremLeaves = Convert.ToBoolean(ChkUpdIncremLeaves.Checked);
        blnChkUpdEncashLeaves = Convert.ToBoolean(ChkUpdEncashLeaves.Checked);
        blnChkUpdLateMarkLeaves = Convert.ToBoolean(ChkUpdLateMarkLeaves.Checked);
        blnChkUpdUsedLeaves = Convert.ToBoolean(ChkUpdUsedLeaves.Checked);

        switch (LTypeCollection)
        {
            case "SL":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "sk_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "skench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_SL";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "sk_leave";
                break;
            case "CL":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "cas_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "clench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_CL";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "cas_leave";
                break;
            case "PL":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "priv_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "plench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_PL";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "priv_leave";
                break;
            case "CO":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "compen_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "coench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_COM";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "compen_leave_enjoy";
                break;
            case "OL":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "OthIncrement";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "otench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_OL";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "OthLeave";
                break;
            case "L1":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "L1_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "L1_ench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_L1";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "L1";
                break;
            case "L2":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "L2_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "L2_ench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_L2";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "L2";
                break;
            case "L3":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "L3_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "L3_ench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_L3";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "L3";
                break;
            case "L4":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "L4_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "L4_ench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_L4";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "L4";
                break;
            case "L5":
                if (blnChkUpdIncremLeaves)
                    LeaveIncrem = "L5_increm";
                if (blnChkUpdEncashLeaves)
                    LeaveEnch = "L5_ench";
                if (blnChkUpdLateMarkLeaves)
                    LeaveLateMark = "LM_L5";
                if (blnChkUpdUsedLeaves)
                    LeaveUsed = "L5";
                break;
        }
    }

    /// <summary>
    /// Clears every filter label and its hidden field, the stored filter, the four reconciliation
    /// checkboxes and the extra group filter. It also sets the employee status back to "1" on both
    /// the radio list and hdnEmpStatus.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        Reset();
    }

    private void Reset()
    {
        lForPeriod.Text = "";
        HdnForPeriod.Value = "";

        lGrade.Text = "";
        HdnGrade.Value = "";

        lBranch.Text = "";
        HdnBranch.Value = "";


        lDept.Text = "";
        HdnDept.Value = "";

        lDivision.Text = "";
        HdnDivision.Value = "";

        lUnit.Text = "";
        HdnUnit.Value = "";

        lCategory.Text = "";
        HdnCategory.Value = "";

        lGroup.Text = "";
        HdnGroup.Value = "";

        lEmp.Text = "";
        HdnEmp.Value = "";

        hdnFilterCond.Value = "";

        ChkUpdIncremLeaves.Checked = false;
        ChkUpdEncashLeaves.Checked = false;
        ChkUpdLateMarkLeaves.Checked = false;
        ChkUpdUsedLeaves.Checked = false;

        ExtraGroupFilter1.ClearSelection();

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";
    }

    /// <summary>
    /// Deletes reconciliation records. The filter here holds only the HR session fragments, without
    /// the leading " and " that GetFilterCondition adds, and ignores the grade, branch and other
    /// page filters. The "All" choice is checked first and wins over the period choice.
    /// </summary>
    protected void btnDel_Click(object sender, EventArgs e)
    {
        try
        {
            MonthlyAttenInfo objInfo = null;

            StringBuilder FilterCond = new StringBuilder();
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    FilterCond.Append(Convert.ToString(Session["AllowALL"]));
                    FilterCond.Append(" AND ");
                    FilterCond.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            // At least one delete scope must be ticked. Otherwise an error is shown and nothing is
            // deleted.
            if (ChkDelAll.Checked == false && ChkDelPeriod.Checked == false)
            {
                lblMsg.Text = ""; Message.ShowError_UP(this, " Please select Period for Deleting Reconciliation Record", "Error");
                return;
            }

            objInfo = new MonthlyAttenInfo(Convert.ToString(Session["Provider"]));

            if (ChkDelAll.Checked == true)
            {
                objInfo.DeleteReconciliation("All", "", "", FilterCond.ToString());
            }
            else if (ChkDelPeriod.Checked == true)
            {
                // A period delete needs both date boxes to be non-blank. The dates are passed as
                // the raw text, with no parsing on this page.
                if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
                {
                    objInfo.DeleteReconciliation("Period", Convert.ToString(txtFromDate.Text), Convert.ToString(txtToDate.Text), FilterCond.ToString());

                }
                else
                {
                    lblMsg.Text = ""; Message.ShowError_UP(this, "Please Select From Date And To Date", "Error");
                    return;
                }
            }

            // The log entry is written only when DeleteReconciliation leaves errorMsg null or
            // empty. For an "All" delete, the period text in the log uses the date boxes, which
            // may be blank.
            if ((objInfo.errorMsg ?? "") == string.Empty)
            {
                #region Web Log History

                UserWebLog clsWebLog = new UserWebLog();
                clsWebLog.LogDesc = "Reconciliation Deleted for period " + txtFromDate.Text + " To " + txtToDate.Text + " by " + Session["EmpName"] +"-" + Session["EmpTCode"] ;
                clsWebLog.TopMenuName = Convert.ToString("Time");
                clsWebLog.ModuleName = Convert.ToString("Time -> Attendance Utilities -> Reconciliation");
                clsWebLog.Emp_code = General.GetCurrentEmp();
                clsWebLog.UserType = (byte)UserWebLogUserType.Admin;
                clsWebLog.LogDate = General.getDateTimeNow();
                clsWebLog.ActionId = Convert.ToInt32(UserWebLogActionIds.Delete);
                clsWebLog.UserIP = Request.UserHostAddress;

                clsWebLog.saveUserWebLog(false);
                #endregion
                lblErrMsg.Text = ""; Message.ShowSuccess_UP(this, "Process Completed Successfully.", "Success");

            }
            else
            {
                lblMsg.Text = ""; Message.ShowError_UP(this, "Something Went Wrong", "Error");
            }

        }
        catch (System.Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Splits a dash-separated period into exactly six parts and builds two dates from parts one to
    /// three and four to six. For example, "d1-m1-y1-d2-m2-y2" gives FromDate from "d1-m1-y1" and
    /// ToDate from "d2-m2-y2". A blank text, any other part count or a conversion failure returns
    /// false, and a failure during the second conversion can leave FromDate already set.
    /// </summary>
    private bool GetDates(ref DateTime FromDate, ref DateTime ToDate, String month)
    {
        try
        {
            if (month.Trim() != String.Empty)
            {
                String[] vals = month.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                if (vals.Length == 6)
                {
                    FromDate = Convert.ToDateTime(vals[0] + "-" + vals[1] + "-" + vals[2]);
                    ToDate = Convert.ToDateTime(vals[3] + "-" + vals[4] + "-" + vals[5]);

                    return true;
                }

            }
            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Stores the exception in GlobalFunctions.gException before redirecting, so the error page can
    /// read it. Response.Redirect with one argument ends the current response, so nothing after
    /// this call runs.
    /// </summary>
    private void ReturnToErrorPage(System.Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    /// <summary>
    /// Clears only the "all" checkbox and the two date boxes. ChkDelPeriod keeps its state.
    /// </summary>
    protected void btnResetDel_Click(object sender, EventArgs e)
    {
        ChkDelAll.Checked = false;
        txtFromDate.Text = "";
        txtToDate.Text = "";
    }

    /// <summary>
    /// Changing the employee status clears the chosen employees through ResetEmpFilter and then
    /// rebuilds the filter, so the emp_code clause reflects the cleared selection.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }


}
