/*
 * Code-behind for an ASP.NET Web Forms page that filters PMS goals and shows them as an RDLC
 * report in a ReportViewer. The filter view (MultiView index 0) collects PMS category, appraisal
 * period, goal type, goal head category and goal category, plus employee filters held in hidden
 * fields. Each hidden field's ValueChanged handler copies the value into a label, trims a stray
 * leading or trailing comma, and rebuilds hdnFilterCond through GetFilterCondition. On View, the
 * labels and dropdowns become arguments to GoalMaster.GetGoalsListReportDT, and ShowReport binds
 * the returned table and switches to the report view (index 1). Failures store the exception in
 * GlobalFunctions.gException and redirect to the error page.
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
using System.Text;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
using SynoDor;
using HRUserSetup;


public partial class PMS_GoalListReport : System.Web.UI.Page
{

    /// <summary>
    /// Holds the table returned by the latest View click, and only for the current request.
    /// </summary>
    private DataTable dt = null;
    /// <summary>
    /// Separator used by getPMSCategoryID and getAppraisalPeriodID to split label text; the ID they
    /// return is the second piece.
    /// </summary>
    private string[] mSeparator = SpineCommon.GlobalFunctions.getSplitChar();
    /// <summary>
    /// Recreated from the session "Provider" value before each use, never reused across handlers.
    /// </summary>
    private GoalMaster objGoal;
    /// <summary>
    /// Replaced with a new builder on every GetFilterCondition call.
    /// </summary>
    private StringBuilder sb;


    /// <summary>
    /// The error label is cleared on every request; the rest runs only on the first GET, so
    /// dropdown contents and filter state after that come from view state and the handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

            lblErrMsg.Text = "";

            if (!IsPostBack == true)
            {
                Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
                MultiView1.ActiveViewIndex = 0;
                // When page access validation returns 0, the rest of the first-load setup is
                // skipped, so the goal type and goal head dropdowns stay empty.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,9");

                fillGoalType();
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                // Keeps the employee-status radio list in step with the hidden status value that
                // is later passed to the report query.
                rdoEmp.SelectedValue = hdnEmpStatus.Value;

                FillGoalHeadCategory();
            }
        }
        catch (Exception ex)
        {
            // The exception is parked in a shared field before the redirect, so the error page can
            // read it.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }  
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Page.Theme assignment during PreInit; setting it later throws.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The blank first item means "no goal type chosen", which getSelectedGoalType turns into all
    /// three types.
    /// </summary>
    private void fillGoalType()
    {
        try
        {
            dpGoalType.Items.Clear();
            dpGoalType.Items.Add(new ListItem("", ""));
            dpGoalType.Items.Add(new ListItem("Goal", "2"));
            dpGoalType.Items.Add(new ListItem("Objectives", "3"));
            dpGoalType.Items.Add(new ListItem("FEEDBACK", "4"));
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        // lPeriod holds the text that getAppraisalPeriodID later splits to get the period ID.
        lPeriod.Text = HdnPeriod.Value;
    }

    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        lPMSCategory.Text = HdnPMSCategory.Value;
    }

    /// <summary>
    /// Reads all filters, queries the goal list and hands the table to ShowReport; an invalid extra
    /// group filter stops here with an error message.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            objGoal = new GoalMaster(Convert.ToString(Session["Provider"]));

            string CondMulSel = ExtraGroupFilter1.GetMultiGroupCondition();

            if (!(ExtraGroupFilter1.IsValid))
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            // A blank head or goal category becomes 0; otherwise the value goes through VB Val and
            // then Convert.ToInt32, so "12" gives 12.0 and then 12.
            dt = objGoal.GetGoalsListReportDT(getPMSCategoryID(), getSelectedGoalType(), getAppraisalPeriodID(), GetFilterCondition(), CondMulSel, hdnEmpStatus.Value, Convert.ToInt32(drpGoalHeadCategory.SelectedValue == "" ? 0 :Conversion.Val(drpGoalHeadCategory.SelectedValue)), Convert.ToInt32(drpGoalCategory.SelectedValue == "" ? 0 : Conversion.Val(drpGoalCategory.SelectedValue))); 

            ShowReport("~/Reports/GoalListRpt.rdlc", "GoalListReportDataSet", dt);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// A null table shows an error and zero rows shows an info message; both return early, so the
    /// filter view stays active. Otherwise captions, flags and data are pushed into the local
    /// report and the report view is shown.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {          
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

            PayslipUserSetUp objPayUser = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayUser.GetPMSLblSett();

            // Each caption falls back to a default only when the setting is null; an empty string
            // from the settings is passed through as is.
            var GoalDefinitionCaption = objPayUser.lblGoalDefinition == null ? "Goal Definition" : objPayUser.lblGoalDefinition;
            var GoalDescCaption = objPayUser.lblGoalDesc == null ? "Evaluation Parameter" : objPayUser.lblGoalDesc;
            var TargetValueCaption = objPayUser.lblTargetValue == null ? "Target Value" : objPayUser.lblTargetValue;
            var HODValueCaption = objPayUser.lblHODValue == null ? General.HODCaption+ " Value" : objPayUser.lblHODValue;
            var WtgValueCaption = objPayUser.lblWtgValue == null ? "Wtg Value" : objPayUser.lblWtgValue;
            var ApproverfeedbackCaption = objPayUser.lblApproverfeedback == null ? General.HODCaption+ " feedback" : objPayUser.lblApproverfeedback;
            var TargetDateCaption = objPayUser.lblTargetDate == null ? "Target Date" : objPayUser.lblTargetDate;
            var IsProperCaption = objPayUser.lblIsProper == null ? "Is Proper" : objPayUser.lblIsProper;
            var MeasurementScale = objPayUser.lblMeasurementScale == null ? "Measurement Scale" : objPayUser.lblMeasurementScale;

            // The row count is shown beside the report and cleared again by btnBack_Click.
            lblMsg.Text = "Total Records : " + dsSource.Rows.Count;
            ReportViewer1.Visible = true;

            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource RptDS = new ReportDataSource(DatasetXsd, dsSource);
            Microsoft.Reporting.WebForms.ReportParameter[] RptParam = null;

            // The array length must equal the number of parameters filled below (indexes 0 to 17),
            // and each name must exist in the RDLC, or SetParameters fails.
            RptParam = new Microsoft.Reporting.WebForms.ReportParameter[18];
            RptParam[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            RptParam[1] = new Microsoft.Reporting.WebForms.ReportParameter("GoalDefinitionCaption", GoalDefinitionCaption);
            RptParam[2] = new Microsoft.Reporting.WebForms.ReportParameter("GoalDescCaption", GoalDescCaption);
            RptParam[3] = new Microsoft.Reporting.WebForms.ReportParameter("TargetValueCaption", TargetValueCaption);
            RptParam[4] = new Microsoft.Reporting.WebForms.ReportParameter("HODValueCaption", HODValueCaption);
            RptParam[5] = new Microsoft.Reporting.WebForms.ReportParameter("WtgValueCaption", WtgValueCaption);
            RptParam[6] = new Microsoft.Reporting.WebForms.ReportParameter("ApproverfeedbackCaption", ApproverfeedbackCaption);
            RptParam[7] = new Microsoft.Reporting.WebForms.ReportParameter("TargetDateCaption", TargetDateCaption);
            RptParam[8] = new Microsoft.Reporting.WebForms.ReportParameter("IsProperCaption", IsProperCaption);
            RptParam[9] = new Microsoft.Reporting.WebForms.ReportParameter("MeasurementScale", MeasurementScale);
            // The Show* parameters are "Y" or "N" from the column checkboxes.
            RptParam[10] = new Microsoft.Reporting.WebForms.ReportParameter("ShowGrade", chkGrade.Checked ? "Y" : "N");
            RptParam[11] = new Microsoft.Reporting.WebForms.ReportParameter("ShowBranch", chkBranch.Checked ? "Y" : "N");
            RptParam[12] = new Microsoft.Reporting.WebForms.ReportParameter("ShowDept", chkDept.Checked ? "Y" : "N");
            RptParam[13] = new Microsoft.Reporting.WebForms.ReportParameter("ShowDivision", chkDivision.Checked ? "Y" : "N");
            RptParam[14] = new Microsoft.Reporting.WebForms.ReportParameter("ShowUnit", chkUnit.Checked ? "Y" : "N");
            RptParam[15] = new Microsoft.Reporting.WebForms.ReportParameter("ShowCat", chkCategory.Checked ? "Y" : "N");
            RptParam[16] = new Microsoft.Reporting.WebForms.ReportParameter("ShowGroup", chkGroup.Checked ? "Y" : "N");
            RptParam[17] = new Microsoft.Reporting.WebForms.ReportParameter("ShowDesig", chkDesig.Checked ? "Y" : "N");

            ReportViewer1.LocalReport.SetParameters(RptParam);
            // Clearing the data sources before adding keeps a source from an earlier View click
            // off the report, so only this table is bound.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(RptDS);
            ReportViewer1.LocalReport.Refresh();              
            MultiView1.ActiveViewIndex = 1; 
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Splits the category label on mSeparator and returns the second piece as an int; for example,
    /// text "Name" + separator + "5" gives 5. An empty label gives 0, and text with no separator
    /// throws, which btnView_Click turns into the error page redirect.
    /// </summary>
    private int getPMSCategoryID()
    {
        if (lPMSCategory.Text.Trim() != "")
        {
            string[] PMSCat = lPMSCategory.Text.Split(mSeparator, StringSplitOptions.None);
            return Convert.ToInt32(PMSCat[1]);
        }
        else return 0;
    }

    /// <summary>
    /// Same parsing as getPMSCategoryID, applied to the period label; an empty label gives 0.
    /// </summary>
    private int getAppraisalPeriodID()
    {
        if (lPeriod.Text.Trim() != "")
        {
            string[] PayPeriodID = lPeriod.Text.Split(mSeparator, StringSplitOptions.None);
            return Convert.ToInt32(PayPeriodID[1]);
        }
        else return 0;
    }

    /// <summary>
    /// A blank selection returns the list "2,3,4", so the query covers goals, objectives and
    /// feedback together.
    /// </summary>
    private string getSelectedGoalType()
    {
        string tGoaltype = "";
        if (dpGoalType.SelectedValue == "")
            tGoaltype = "2,3,4";
        else tGoaltype = dpGoalType.SelectedValue;

        return tGoaltype;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter view; the report viewer keeps its last content until the next View
        // click.
        MultiView1.ActiveViewIndex = 0;
        lblMsg.Text = "";
    }

    /// <summary>
    /// Resets category, goal type and period, then clears the employee filters and the extra group
    /// filter.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            lPMSCategory.Text = "";
            HdnPMSCategory.Value = "";

            dpGoalType.SelectedIndex = 0;
             
            lPeriod.Text = "";
            HdnPeriod.Value = "";

            ClearSelection();
            ExtraGroupFilter1.ClearSelection();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Copies the grade hidden field into its label and clears the employee label, so a grade
    /// choice replaces any employee pick. One trailing and then one leading comma are removed:
    /// ",A,B," becomes "A,B". A lone "," trims to empty and returns before hdnFilterCond is
    /// rebuilt. An empty value still rebuilds the filter, which drops the grade clause.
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
                if (lGrade.Text == "") return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming as the grade handler; an empty value also rebuilds the filter, which drops the
    /// branch clause.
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
                if (lBranch.Text == "") return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Here the filter rebuild sits inside the non-empty branch, so an emptied department value
    /// leaves hdnFilterCond as it was. The division, unit, category and group handlers below follow
    /// the same pattern.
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
                if (lDept.Text == "") return;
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
                if (lDivision.Text == "") return;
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
                if (lUnit.Text == "") return;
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
                if (lCategory.Text == "") return;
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
                if (lGroup.Text == "") return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// The shared helper first adjusts the employee-status radio and hidden status from the
    /// employee selection. Then the employee label is trimmed like the others, and the filter is
    /// rebuilt whether or not the value is empty.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true); 
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") return;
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
    /// Splits on commas, dropping empty entries, doubles any single quote and wraps each item in
    /// quotes, then strips the final comma. "A,B'C" gives "'A','B''C'". Spaces are kept, and empty
    /// input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string SvrPath = "";
        foreach (string lev1 in mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            {
                SvrPath += ("'" + lev1.Replace("'", "''") + "'" + ",");
            }
        }
        if (SvrPath != "")
        {
            if (SvrPath.Substring(SvrPath.Length - 1, 1) == ",")
            {
                SvrPath = SvrPath.Substring(0, SvrPath.Length - 1);
            }
        }
        return SvrPath;
    }
    /// <summary>
    /// Keeps only items that parse as int, rewritten in canonical form: "3, x,07" gives "3,7". If
    /// nothing parses, the result is an empty string.
    /// </summary>
    private string BuiltIdList(string mStr)
    {
        List<string> ids = new List<string>();
        foreach (string item in mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            int id;
            if (int.TryParse(item.Trim(), out id))
                ids.Add(id.ToString());
        }
        return string.Join(",", ids);
    }
    /// <summary>
    /// Trims each code and removes one pair of enclosing quotes (un-doubling inner ones), then
    /// re-escapes and re-quotes. Already-quoted and bare codes end up the same: "'E01', E0'2" gives
    /// "'E01','E0''2'".
    /// </summary>
    private string BuiltEmpCodeList(string mStr)
    {
        List<string> codes = new List<string>();
        foreach (string item in mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            string code = item.Trim();
            if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
                code = code.Substring(1, code.Length - 2).Replace("''", "'");
            codes.Add("'" + code.Replace("'", "''") + "'");
        }
        return string.Join(",", codes);
    }
    /// <summary>
    /// Builds SQL fragments, each starting with " and " against the empinfo alias, in a fixed
    /// order; it returns "" when no filter is set. Text values are quoted through BuiltSqlString,
    /// numeric IDs go through BuiltIdList, and employee codes through BuiltEmpCodeList.
    /// </summary>
    public string GetFilterCondition()
    {
        sb = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // The company ID is the text after the last '-': "Name - 12" gives 12. If that piece
            // does not parse, TryParse leaves compId at 0 and the clause still filters on 0.
            string[] compParts = txtCompanyName.Text.Split(new char[] { '-' });
            int compId;
            int.TryParse(compParts[compParts.Length - 1].Trim(), out compId);
            sb.Append(" and empinfo.CompId =" + compId);
        }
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
            sb.Append(BuiltIdList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltIdList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltIdList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltIdList(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltEmpCodeList(lEmp.Text));
            sb.Append(")");
        }

        // The session restriction clauses are added only when both RestrictALL and AllowALL are
        // present, and they are inserted verbatim.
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
    /// Empties every employee filter's hidden field and label plus the company text, restores the
    /// default employee status, and blanks both goal category dropdowns.
    /// </summary>
    public void ClearSelection()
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
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

        // Setting these to "" relies on the blank item that the fill methods insert at index 0.
        drpGoalHeadCategory.SelectedValue = "";
        drpGoalCategory.SelectedValue = "";
        // Called directly so the dependent goal category list is emptied to match the cleared head
        // category.
        drpGoalHeadCategory_SelectedIndexChanged(this, EventArgs.Empty);
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        // Changing the employee status resets the employee pick before the filter is rebuilt, so
        // the employee list matches the new status.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // A non-empty company clears the employee label but leaves HdnEmp unchanged.
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        { lEmp.Text = ""; }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Binds head categories only when rows come back, then inserts a blank first item, so no head
    /// is selected by default and btnView_Click sends 0.
    /// </summary>
    protected void FillGoalHeadCategory()
    {
        objGoal = new GoalMaster(Convert.ToString(Session["Provider"]));
        DataTable dtGoalHeadCategory = objGoal.GetGoalHeadCategoryName();
        if (dtGoalHeadCategory != null)
        {
            if ((dtGoalHeadCategory.Rows.Count > 0))
            {
                drpGoalHeadCategory.DataSource = dtGoalHeadCategory;
                drpGoalHeadCategory.DataTextField = "GoalHeadCategoryName";
                drpGoalHeadCategory.DataValueField = "GoalHeadCategoryId";
                drpGoalHeadCategory.DataBind();
                drpGoalHeadCategory.Items.Insert(0, "");
            }
        }
    }
    /// <summary>
    /// Cascading fill: the goal category list is always cleared, then reloaded for the chosen
    /// head's ID. With no head chosen it stays empty, and btnView_Click then sends 0 for the goal
    /// category.
    /// </summary>
    protected void drpGoalHeadCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpGoalCategory.Items.Clear();
        if (drpGoalHeadCategory.SelectedValue != "")
        {
            objGoal = new GoalMaster(Convert.ToString(Session["Provider"]));
            DataTable dtGoalCategory = objGoal.FillGoalCategoryName(Convert.ToInt32(drpGoalHeadCategory.SelectedValue));
            if (dtGoalCategory != null)
            {
                if ((dtGoalCategory.Rows.Count > 0))
                {
                    drpGoalCategory.DataSource = dtGoalCategory;
                    drpGoalCategory.DataTextField = "GoalCategoryName";
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                    drpGoalCategory.Items.Insert(0, "");
                }
            }
        }
    }
}
