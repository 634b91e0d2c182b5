/*
 * Copies appraisal ratings from a higher approver level to a lower one for a filtered set of
 * employees in a chosen appraisal period. Each picker writes its choice into a hidden field. The
 * matching ValueChanged handler copies that choice into a label, trims stray commas, clears the
 * employee pick and rebuilds the SQL filter fragment in hdnFilterCond. GetFilterCondition reads
 * only the labels, the company text box and the session, quoting text codes with BuiltSqlString
 * and keeping only integers through BuiltNumericString. btnCopy_Click checks the period and
 * levels, passes a freshly built fragment to AppraisalTrans.CopyAprRating, and writes a user web
 * log when the result is "Success".
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SynoDor;
using SpineCommon;
using System.Data.SqlClient;

public partial class CopyApproverRating : System.Web.UI.Page
{
    private int MaxwStage = 0;
    /// <summary>
    /// Created anew in btnCopy_Click on each copy request from Session["Provider"]; its ErrorMsg is
    /// read right after CopyAprRating returns.
    /// </summary>
    AppraisalTrans objAppraisalTrans;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request, so a result shown earlier disappears
        // after any later postback.
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "") + " > Copy Approver Rating";
            General.ValidateRoleEmp("3,9");
            hdnFilterCond.Value = "";
            // Employee status starts at "1" on first load; rdoEmp_SelectedIndexChanged and
            // btnReset_Click change it later.
            hdnEmpStatus.Value = "1";
        }
    }

    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        // btnCopy_Click tests lPeriod for emptiness but reads the period id from HdnPeriod, so the
        // two must stay in step.
        lPeriod.Text = HdnPeriod.Value;
    }


    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only during PreInit, so the theme cannot be
        // applied in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Turns a comma list into a quoted SQL list, doubling embedded quotes and dropping empty
    /// entries, e.g. "A,O'B,,C" gives 'A','O''B','C'. An empty input gives an empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mSql = "";
        foreach (string mValue in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            mSql += "'" + mValue.Replace("'", "''") + "'" + ",";
        }
        if (mSql != "")
        {
            if (mSql.Substring(mSql.Length - 1, 1) == ",")
            {
                mSql = mSql.Substring(0, mSql.Length - 1);
            }
        }
        return mSql;
    }

    /// <summary>
    /// Returns the text after the last '-', e.g. "Plan-Q1-15" gives "15". Input with no '-' is
    /// returned whole.
    /// </summary>
    private string BuiltSqlString1(string mStr)
    {
        string mSql = "";
        string[] stringArr = mStr.Split('-');
        mSql = stringArr[stringArr.Length - 1];
        return mSql;
    }

    /// <summary>
    /// Keeps only entries that parse as long integers, e.g. " 12,x, 7" gives "12,7".
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        List<string> mValues = new List<string>();
        foreach (string mValue in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mNumber;
            if (long.TryParse(mValue.Trim(), out mNumber))
            {
                mValues.Add(mNumber.ToString());
            }
        }
        // "NULL" stands in when no entry parses, so the IN list is never empty and "in (NULL)"
        // selects no rows.
        return mValues.Count > 0 ? string.Join(",", mValues) : "NULL";
    }

    /// <summary>
    /// Each clause starts with " and", so the caller appends the result to an existing WHERE
    /// clause. An empty string means no extra filter.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder objStr = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the last '-' segment of the company text. A non-numeric segment
            // becomes "CompId =NULL".
            objStr.Append(" and empinfo.CompId =" + BuiltNumericString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }
        if (lGrade.Text != "")
        {
            objStr.Append(" and empinfo.gr_code in (");
            objStr.Append(BuiltSqlString(lGrade.Text));
            objStr.Append(")");
        }

        if (lPMSCategory.Text != "")
        {
            objStr.Append(" and empinfo.PMSCategoryId in (");
            // Only the final '-' segment of the whole label is used, e.g. "Sales-4" gives the
            // single id 4.
            objStr.Append(BuiltNumericString(BuiltSqlString1(lPMSCategory.Text)));
            objStr.Append(")");
        }
        if (lBranch.Text != "")
        {
            objStr.Append(" and empinfo.br_code in (");
            objStr.Append(BuiltSqlString(lBranch.Text));
            objStr.Append(")");
        }

        if (lDept.Text != "")
        {
            objStr.Append(" and empinfo.dept in (");
            objStr.Append(BuiltSqlString(lDept.Text));
            objStr.Append(")");
        }

        if (lDivision.Text != "")
        {

            objStr.Append(" and empinfo.divisionid in (");
            objStr.Append(BuiltNumericString(lDivision.Text));

            objStr.Append(")");
        }

        if (lGroup.Text != "")
        {
            objStr.Append(" and empinfo.Groupid in (");
            objStr.Append(BuiltNumericString(lGroup.Text));
            objStr.Append(")");
        }

        if (lCategory.Text != "")
        {
            objStr.Append(" and empinfo.Categoryid in (");
            objStr.Append(BuiltNumericString(lCategory.Text));
            objStr.Append(")");
        }

        if (lUnit.Text != "")
        {
            objStr.Append(" and empinfo.Unitid in (");
            objStr.Append(BuiltNumericString(lUnit.Text));
            objStr.Append(")");
        }

        if (lEmp.Text != "")
        {
            // Employee codes go through the numeric filter, so non-numeric codes are dropped
            // rather than quoted.
            objStr.Append(" and empinfo.emp_code in (");
            objStr.Append(BuiltNumericString(lEmp.Text));
            objStr.Append(")");
        }
        // The session clauses are appended verbatim, and only when both keys are present.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            objStr.Append(" AND ");
            objStr.Append(Convert.ToString(Session["AllowALL"]));
            objStr.Append(" AND ");
            objStr.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return objStr.ToString();
    }

    /// <summary>
    /// Removes one trailing and one leading comma, e.g. ",G1,G2," becomes "G1,G2". Any new grade
    /// choice clears lEmp, so the employee list drops out of the rebuilt filter.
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
                    // A value of just "," empties the label and returns before hdnFilterCond is
                    // rebuilt, so the previous condition stays.
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming and employee reset as HdnGrade_ValueChanged, applied to branch codes.
    /// </summary>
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
        }
        hdnFilterCond.Value = GetFilterCondition();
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Division ids are later kept only if numeric; the trimming here follows the grade handler.
    /// </summary>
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

        }
        hdnFilterCond.Value = GetFilterCondition();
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
        }
        hdnFilterCond.Value = GetFilterCondition();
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
        }
        hdnFilterCond.Value = GetFilterCondition();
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The status radio list is synced from the employee pick before the label is read. lEmp is
        // not cleared here because it holds this pick.
        GlobalFunctions.SetEmpStatusRDB(ref this.HdnEmp, ref this.rdoEmp, ref this.hdnEmpStatus, true);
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

    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        // No trimming and no filter rebuild here; the PMS category takes effect at the next
        // rebuild or copy.
        lPMSCategory.Text = HdnPMSCategory.Value;
    }

    protected void btnView_Click(object sender, EventArgs e)
    {

    }

    #region "Defaulter"

    /// <summary>
    /// Hidden fields and labels are both cleared because GetFilterCondition reads the labels, not
    /// the hidden fields.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnPMSCategory.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lPMSCategory.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        lPeriod.Text = "";
        HdnPeriod.Value = "";

        // Status is reset through the shared helper, then the radio list is aligned with the
        // stored value.
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }
    #endregion

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        // Changing the status clears the employee pick, since the selected employees may not match
        // the new status.
        SpineCommon.GlobalFunctions.ResetEmpFilter(this.HdnEmp, this.lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void btnCopy_Click(object sender, EventArgs e)
    {
        try
        {

            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));

            // The period must be chosen before anything is copied.
            if (lPeriod.Text.Trim() == null || lPeriod.Text.Trim() == "")
            {
                Message.ShowError(this, "Select Appraisal Period.", "Error");
                return;
            }

            // The source level must be above the target, e.g. From 3 To 1 passes, while 2 to 2 or
            // 1 to 3 is rejected.
            if (Convert.ToInt32(drpFrom.SelectedValue) <= Convert.ToInt32(drpTo.SelectedValue))
            {
                Message.ShowError(this, "From level must be greater than To level.", "Error");
                return;
            }
            // The filter is rebuilt from the current labels rather than read from hdnFilterCond.
            // The period id is the last '-' segment of HdnPeriod.
            objAppraisalTrans.CopyAprRating(GetFilterCondition(), BuiltSqlString1(HdnPeriod.Value), rdoEmp.SelectedValue, drpFrom.SelectedValue, drpTo.SelectedValue);
            // Only the exact text "Success" counts as success; any other message is shown to the
            // user as info and nothing is logged.
            if (objAppraisalTrans.ErrorMsg != "Success")
            {
                Message.ShowInfo_UP(this, objAppraisalTrans.ErrorMsg, "Info");
            }
            else
            {
                saveSettingsLog();
                Message.ShowSuccess(this, "Rating Coppied Successfully", "Success");
            }
        }
        catch (Exception ex)
        {
            // The exception is kept for the error page, and the redirect passes false, so the
            // current response is not ended.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Records the copy in the user web log. Any exception is swallowed, so a failed log never
    /// changes the success message already decided.
    /// </summary>
    private void saveSettingsLog()
    {
        try
        {
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
            BridaFen.HomePageComp objHomePage = new BridaFen.HomePageComp();

            String calId = lPeriod.Text.Split('-')[lPeriod.Text.Split('-').Length - 2];
            String fLevel = "Level : " + Convert.ToString(drpFrom.SelectedValue);
            String tLevel = "Level : " + Convert.ToString(drpTo.SelectedValue);
            // The description names both levels and the full period text as shown in lPeriod.
            string LogDesc = "Rating Copy from " + fLevel + " To " + tLevel + " for Calendar : " + lPeriod.Text.Trim();

            objUserWebLog.LogDesc = LogDesc;
            objUserWebLog.TopMenuName = "PMS";
            objUserWebLog.ModuleName = "Scorecard > Normalization > Copy Approver Rating";
            objUserWebLog.Emp_code = Convert.ToInt32(objPage.Session["EmpCode"]);
            objUserWebLog.UserType = 2;
            // Rebuilt from its parts so the log time carries whole seconds only.
            objUserWebLog.LogDate = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            objUserWebLog.ActionId = 2;
            objUserWebLog.UserIP = System.Web.HttpContext.Current.Request.UserHostAddress;
            objUserWebLog.saveUserWebLog(false);
        }
        catch (Exception) { }
    }

}
