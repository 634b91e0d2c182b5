/*
 * Builds and shows a goal list report for one appraisal period, narrowed by company, organisation
 * filters, employees and goal categories. Pickers write their choices into hidden fields, and each
 * matching ValueChanged handler copies the value into a label, trims a stray comma at either end
 * and rebuilds an SQL condition fragment into hdnFilterCond. btnView_Click rebuilds that fragment
 * and passes it to AppraisalTarget.getGoalListForReport with the period id, employee status, group
 * condition and category ids. ShowReport binds the returned table to a local RDLC report and
 * switches MultiView1 from the filter view (0) to the report view (1). Exceptions are stored in
 * GlobalFunctions.gException before redirecting to the error page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using Microsoft.Reporting.WebForms;
using SpineCommon;
using SynoDor;
using System.Text;
using System.Globalization;

public partial class PMS_GoalAcheiveListReport : System.Web.UI.Page
{
    /// <summary>
    /// Separator used by getAppraisalPeriodID to split the period label into parts; the value comes
    /// from GlobalFunctions.getSplitChar.
    /// </summary>
    private string[] mSeparator =  GlobalFunctions.getSplitChar();
    /// <summary>
    /// Data-access objects are created anew from the session "Provider" value each time they are
    /// used, so nothing is carried between postbacks in them.
    /// </summary>
    AppraisalTarget objApprTarget;
    GoalMaster objGoal;
    /// <summary>
    /// Reassigned at the start of every GetFilterCondition call, so earlier output is never
    /// appended to.
    /// </summary>
    StringBuilder sb;
    #region "Page Event :"
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so an error message from an earlier postback does not linger.
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            // First-load setup only: postbacks keep dropdown items and the view through view
            // state, and rebinding would reset the user's selections.
            FillGoalHeadCategory();
            MultiView1.ActiveViewIndex = 0;
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            General.GetCurrentEmp();            
            // Runs the role check with the role list "3,9" as it stands in the code, after the
            // current employee has been loaded.
            General.ValidateRoleEmp("3,9");//Check Valid Page 
        }
    }

    void Page_PreInit(object sender, EventArgs e)
    {
        // Themes can only be assigned in PreInit or earlier; ASP.NET throws if Page.Theme is set
        // after this stage.
        this.Page.Theme = General.LoadTheme();
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        // Changing active/inactive status resets the chosen employees, and the condition is
        // rebuilt without them.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void drpGoalHeadCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        
        // Cleared before the check so a blank head category leaves the goal category list empty
        // instead of showing the previous head's categories.
        drpGoalCategory.Items.Clear();
        DataTable dt;
        if (drpGoalHeadCategory.SelectedValue != "")
        {

            objGoal = new GoalMaster(Convert.ToString(Session["Provider"]));
            dt = objGoal.FillGoalCategoryName(Convert.ToInt32(drpGoalHeadCategory.SelectedValue));
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpGoalCategory.DataSource = dt;
                    drpGoalCategory.DataTextField = "GoalCategoryName";
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                    // The blank first item has value "", which btnView_Click turns into category
                    // id 0 through Conversion.Val.
                    drpGoalCategory.Items.Insert(0, "");
                }
            }
        }
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        DataSet ds = null;
        DataTable dt =null;

        try
        {

            objGoal = new GoalMaster(Convert.ToString(Session["Provider"]));
            // The multi-group condition is built before IsValid and ErrMsg are read from the
            // control.
            string strMGC = ExtraGroupFilter1.GetMultiGroupCondition();
      
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            objApprTarget = new AppraisalTarget(Convert.ToString(Session["Provider"]));
            // Conversion.Val turns an empty selection into 0 and "12" into 12, so an unselected
            // head or goal category is sent as id 0. The filter condition is rebuilt here rather
            // than read from hdnFilterCond.
            ds = objApprTarget.getGoalListForReport(getAppraisalPeriodID(), GetFilterCondition(), strMGC, hdnEmpStatus.Value, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpGoalHeadCategory.SelectedValue ?? "")), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpGoalCategory.SelectedValue ?? "")));
            dt = SpineCommon.GlobalFunctions.getDataTable(ds);
            int dtCount = dt.Rows.Count;
            // The dataset name "GoalAcheiveRpt" is passed as the ReportDataSource name and must
            // match the dataset name inside the RDLC file.
            ShowReport("~/Reports/GoalAcheiveRpt.rdlc", "GoalAcheiveRpt", dt);
         
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");

        }
        
    }

    public void ClearSelection()
    {
        //Clear Hidden Selection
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
        lPeriod.Text = "";
        //Clear Text Box Selection
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        // Restores the default employee status in both the hidden field and the radio list, as
        // Page_Load does on first load.
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        drpGoalHeadCategory.SelectedValue = "";
        drpGoalCategory.SelectedValue = "";
        // Calling the head category handler with the blank selection empties the goal category
        // dropdown.
        drpGoalHeadCategory_SelectedIndexChanged(this, EventArgs.Empty);
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ClearSelection();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    #region "Report :"
    /// <summary>
    /// Show Report
    /// </summary>
    /// <param name="reportName">Report file path</param>
    /// <param name="DatasetXsd">Report dataset name</param>
    /// <param name="dsSource">Report data</param>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            // Null and zero-row results both return before the view switch, so the user stays on
            // the filter view with a message.
            if (dsSource == null)
            {
                Message.ShowError_UP(this, "No Data in Report ", "Error");
                return;
            }
            if (dsSource.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            // The row count shown is that of the table passed in, i.e. the rows the report will
            // render.
            lblMsg.Text = "Total Records : " + dsSource.Rows.Count;
            ReportViewer1.Visible = true;

            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            ReportDataSource rds = new ReportDataSource(DatasetXsd, dsSource);

            ReportParameter[] rptPm = null;
            rptPm = new ReportParameter[1];
            // The report receives one parameter, CompanyName, taken from session; a missing
            // session value becomes an empty string through Convert.ToString.
            rptPm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            ReportViewer1.LocalReport.SetParameters(rptPm);

            // Clearing first ensures the report binds only this table and not one added on an
            // earlier View click.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
           GlobalFunctions.gException = ex;
           Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
    /// <summary>
    /// Get Filter Condition for Grade/Branch/Dept/Division/Unit/Category/Group
    /// </summary>
    public string GetFilterCondition()
    {
        // Each non-empty filter appends one " and ..." clause, so the result is either empty or
        // starts with " and". Company text is expected as "name - id": "Head Office - 5" is split
        // on '-', the last part "5" is trimmed and parsed, giving " and empinfo.CompId =5"; a last
        // part that is not a number makes Convert.ToInt64 throw.
        sb = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
            sb.Append(" and empinfo.CompId =" + Convert.ToInt64(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim(), CultureInfo.InvariantCulture));
        if (lGrade.Text != "")
        {
            // Grade, branch and department codes are always quoted through BuiltSqlString;
            // division, group, category, unit and employee use BuiltSqlList, which leaves plain
            // numbers unquoted.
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
            sb.Append(BuiltSqlList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlList(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlList(lEmp.Text));
            sb.Append(")");
        }


        // Session restriction clauses are appended only when both keys are set; with just one
        // present, neither is added.
        if (Session["RestrictALL"] != null && Session["AllowALL"] != null)
        {
            sb.Append(" And ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
            sb.Append(" And ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
        }
        return sb.ToString();
    }
    /// <summary>
    /// Built String to pass in SP
    /// </summary>
    private String BuiltSqlString(String mStr)
    {
        // Quotes each comma-separated item and doubles embedded single quotes: "A,B'C," gives
        // "'A','B''C'". Items are not trimmed, so "A, B" gives "'A',' B'"; empty input gives "".
        String mOutStr = "";
        String[] mArr;
        String[] separators = { "," };
        mArr = mStr.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        foreach (String mVal in mArr)
        {
            mOutStr = mOutStr + "'" + mVal.Replace("'", "''") + "',";
        }
        if (mOutStr != "")
        {
            // The loop always leaves a trailing comma after the last item, so this removes exactly
            // that one.
            if (mOutStr.Substring(mOutStr.Length - 1, 1) == ",")
            {
                mOutStr = mOutStr.Substring(0, mOutStr.Length - 1);
            }
        }
        return mOutStr;
    }

    /// <summary>
    /// Built list of numbers or quoted values to pass in SP
    /// </summary>
    private String BuiltSqlList(String mStr)
    {
        // Emits digit-only items bare and quotes everything else: "12, 7,X" gives "12,7,'X'".
        // NumberStyles.None rejects signs, decimals and spaces, so "-3" is quoted as "'-3'".
        StringBuilder mOut = new StringBuilder();
        String[] separators = { "," };
        foreach (String mItem in mStr.Split(separators, StringSplitOptions.RemoveEmptyEntries))
        {
            String mVal = mItem.Trim();
            long mNum;
            // The comma is written before each item except the first, so no trailing comma needs
            // removing.
            if (mOut.Length > 0)
                mOut.Append(",");
            if (long.TryParse(mVal, NumberStyles.None, CultureInfo.InvariantCulture, out mNum))
            {
                mOut.Append(mVal);
                continue;
            }
            // An item already wrapped in quotes is unwrapped and its doubled quotes undone before
            // re-quoting, so "'A''B'" comes out as "'A''B'" and not with its quotes doubled again.
            if (mVal.Length >= 2 && mVal.StartsWith("'") && mVal.EndsWith("'"))
                mVal = mVal.Substring(1, mVal.Length - 2).Replace("''", "'");
            mOut.Append("'" + mVal.Replace("'", "''") + "'");
        }
        return mOut.ToString();
    }

    protected void FillGoalHeadCategory()
    {
        objGoal = new GoalMaster(Convert.ToString(Session["Provider"]));
        DataTable dt = objGoal.GetGoalHeadCategoryName();
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                drpGoalHeadCategory.DataSource = dt;
                drpGoalHeadCategory.DataTextField = "GoalHeadCategoryName";
                drpGoalHeadCategory.DataValueField = "GoalHeadCategoryId";
                drpGoalHeadCategory.DataBind();
                // The blank first item lets the user leave the head category unselected.
                drpGoalHeadCategory.Items.Insert(0, "");
            }
        }
    }

    #region "Filter OnValueChanged :"
    /// <summary>
    /// Grade OnValueChanged
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Picker values may arrive as "3,5," or ",3,5"; only one comma is removed from each end,
        // giving "3,5".
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Choosing a grade clears the employee list, so employee picks are dropped once a
            // broader filter is set.
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    // A lone "," trims to empty and returns here, before hdnFilterCond is rebuilt.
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
    /// Branch OnValueChanged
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
    /// <summary>
    /// Department OnValueChanged
    /// </summary>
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
            // In this handler and the ones for division, unit, category, group and employee, the
            // condition is rebuilt only inside the non-empty branch.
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
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Employee status is synced from the chosen employees before the label is updated.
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
            hdnFilterCond.Value = GetFilterCondition();
        }
        // Runs on every call, including when the employee value is empty, so clearing employees
        // also refreshes the condition.
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        // A chosen company clears the employee list, as the other filter handlers do.
        if (txtCompanyName.Text != string.Empty)
            lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        // The period is held only in this label; getAppraisalPeriodID reads it back when the
        // report is requested.
        lPeriod.Text = HdnPeriod.Value;
    }
    private int getAppraisalPeriodID()
    {
        if (lPeriod.Text.Trim() != "")
        {
            // The id is the second part of the label after splitting on mSeparator; a label with
            // no separator has no second part, and split[1] throws. An empty or blank label gives
            // period id 0.
            string[] split = lPeriod.Text.Split(mSeparator, StringSplitOptions.None);
            return Convert.ToInt32(split[1]);
        }
        else
            return 0;
    }
    #endregion    
    #endregion

}
