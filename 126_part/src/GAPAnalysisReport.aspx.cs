/*
 * Builds a GAP analysis report of appraisal competency records from filter selections made on the
 * page. The Page_Load event prepares the form on first load. Each hidden-field ValueChanged
 * handler copies a picker's value into its label and recomputes hdnFilterCond through
 * GetFilterCondition. btnView_Click then turns those labels, the improvement-status and
 * PMS-category choices and the selected period into an SQL condition, fetches rows through
 * AppraisalTrans and binds them to the local report, switching the MultiView from the filter view
 * (0) to the report view (1). The "hr" value in hdnRepType switches on access checks,
 * session-based restrictions and the "reportHR" query mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;

/// <summary>
/// Module Name  : GAP Analysis Report
/// Description  : GAP Analysis Report 
/// </summary>
public partial class PMS_GAPAnalysisReport : System.Web.UI.Page
{
    /// <summary>
    /// Shared builder for GetFilterCondition; that method replaces it on every call, so nothing
    /// carries over between calls.
    /// </summary>
    private StringBuilder sb = null;
    /// <summary>
    /// Created fresh in btnView_Click on each report request, using the session's Provider value.
    /// </summary>
    private SynoDor.AppraisalTrans objAppraisalTrans = null;
    /// <summary>
    /// Filled in btnView_Click from the selected period id, to build the report subtitle.
    /// </summary>
    private SynoDor.AppraisalPeriod objPeriod = null;
    /// <summary>
    /// Only set on first load in Page_Load, so it is null on postbacks; its setting survives
    /// through hdnScoreWithoutDesi instead.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Funtion / method to set the theme for the web page
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only up to PreInit, so the theme cannot be set
        // in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Function to validate page access, set control properties and to load block wise employee filter condition
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so a message from an earlier postback does not
        // stay on screen.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblErrMsg.Attributes.Remove("class");
        
        if (!IsPostBack)
        {
            // Missing mnusr falls back to an empty string, so a null query value never reaches
            // GetMenuTitle.
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // The decoded reqFor value is kept in a hidden field, and every later handler reads
            // hdnRepType rather than the query string.
            if (Convert.ToString(Request["reqFor"] ?? "").Trim() == String.Empty)
            {
                hdnRepType.Value = string.Empty;
            }
            else
            {
                hdnRepType.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());   
            }               

            // An empty first item means no status filter. btnView_Click treats "0" (Pending) so
            // that it also matches rows whose ImproveStatus is NULL.
            drpImproveStatus.Items.Clear();
            drpImproveStatus.Items.Add(new ListItem("", ""));
            drpImproveStatus.Items.Add(new ListItem("Pending", "0"));
            drpImproveStatus.Items.Add(new ListItem("Still Improving", "1"));
            drpImproveStatus.Items.Add(new ListItem("Improvement Done", "2"));
            drpImproveStatus.Items.Add(new ListItem("No Further Improvement Expected", "3"));

            // In "hr" mode, a ValidatePageAccess result of 0 returns early. That skips the
            // settings load, the employee-status setup and the MultiView index below, although the
            // status list above is already filled.
            if (hdnRepType.Value == "hr")
            {
                tdNote.Visible = false;
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,9");                
            }
          
            // Only the ScoreWithoutDeci setting is kept, as a string, and btnView_Click later
            // passes it to the report as the ScoreWithoutDesi parameter.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            hdnScoreWithoutDesi.Value = Convert.ToString(objUserSetUp.ScoreWithoutDeci);
        
            // hdnEmpStatus is filled by reference first, and the radio list is then set to match
            // it, so both start from the same status.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;

            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Function / method to converting selected data to build sql string
    /// </summary>
    /// <param name="mStr">string</param>
    /// <returns>string</returns>
    private string BuiltSqlString(string mStr)
    {
        // Turns a comma list into quoted SQL literals. It drops empty entries and doubles any
        // embedded single quote. Example: "A,B'C,,D" gives "'A','B''C','D'". Empty input returns
        // "".
        string mSql = "";
        string[] l_Arr;
        string l_Str;

        l_Arr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string l_Str_loopVariable in l_Arr)
        {
            l_Str = l_Str_loopVariable;
            mSql = mSql + "'" + l_Str.Replace("'", "''") + "',";
        }
        if (mSql != "")
        {
            // The loop leaves a comma after every literal, so the last one is cut off here.
            if (mSql.Substring(mSql.Length - 1, 1) == ",")
            {
                mSql = mSql.Substring(0, mSql.Length - 1);
            }
        }
        return mSql;
    }

    /// <summary>
    /// Function / method to converting selected numeric ids to build sql string
    /// </summary>
    /// <param name="mStr">string</param>
    /// <returns>string</returns>
    private string BuiltNumericSqlString(string mStr)
    {
        // Keeps only the entries that parse as a long after trimming, and rewrites them in
        // invariant form. Example: " 12, x,007" gives "12,7"; if no entry parses, the result is
        // "".
        List<string> l_Ids = new List<string>();
        foreach (string l_Str in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long l_Id;
            if (long.TryParse(l_Str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out l_Id))
            {
                l_Ids.Add(l_Id.ToString(CultureInfo.InvariantCulture));
            }
        }
        return string.Join(",", l_Ids);
    }

    /// <summary>
    /// Function / method to build the sql filter condition from the selections
    /// </summary>
    /// <returns>string</returns>
    private string GetFilterCondition()
    {
        // Appends one " and ..." fragment for each non-empty selection, in the fixed order
        // company, grade, branch, department, division, group, category, unit, employee. The
        // result can therefore be added directly after an existing WHERE condition.
        sb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            long compId;
            // The company id is the text after the last '-', so "X - 15" gives CompId =15. If that
            // part does not parse, compId stays 0.
            long.TryParse(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim(), out compId);
            sb.Append(" and empinfo.CompId =" + compId);
        }

        if (lGrade.Text != "")
        {
            // Grade, branch, department and employee codes are quoted as strings. Division, group,
            // category and unit ids go through the numeric builder instead.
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
            sb.Append(BuiltNumericSqlString(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericSqlString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericSqlString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericSqlString(lUnit.Text));
            sb.Append(")");
        }


        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlString(lEmp.Text));
            sb.Append(")");
        }

        // Only "hr" mode adds the session restriction conditions, and only when both session
        // values exist. If either one is missing, neither is added.
        if (hdnRepType.Value == "hr")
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
    /// Function to set appraisal period selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        // Only the label is updated here. The period is read from lPeriod when the report is
        // viewed, not from hdnFilterCond.
        lPeriod.Text = HdnPeriod.Value;
    }

    /// <summary>
    /// Function to set PMS Category block selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        // The PMS category is also read straight from its label in btnView_Click, so no filter
        // rebuild happens here.
        lPMSCategory.Text = HdnPMSCategory.Value;
    }

    /// <summary>
    /// Function to set Grade block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // A non-empty grade selection clears any chosen employees. One trailing comma and one
        // leading comma are then stripped, so ",G1,G2," becomes "G1,G2".
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A value of just "," becomes empty here, and returning skips the filter rebuild
                // below, so hdnFilterCond keeps its previous text.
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

        // Unlike the other block handlers, grade rebuilds the filter even when the selection is
        // emptied, so removing all grades takes effect in hdnFilterCond at once.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Function to set Branch block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as grade. Here the filter is rebuilt only for a non-empty selection, so
        // clearing the branch leaves the old hdnFilterCond until another handler rebuilds it.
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

    /// <summary>
    /// Function to set Department block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Department follows the branch pattern: employees are cleared, one comma is stripped at
        // each end, and the filter is rebuilt only when text remains.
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

    /// <summary>
    /// Function to set Division block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // The division label later goes through BuiltNumericSqlString, so any non-numeric entry
        // left after trimming is dropped from the condition.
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

    /// <summary>
    /// Function to set Unit block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Unit ids are also filtered as numbers; as with branch, an emptied selection does not
        // rebuild hdnFilterCond.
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

    /// <summary>
    /// Function to set Category block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Category selections clear employees and are trimmed like the others before the filter is
        // rebuilt.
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

    /// <summary>
    /// Function to set Group block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Group ids are trimmed the same way and filtered numerically in GetFilterCondition.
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
    /// Function to set Employee block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The status call runs before HdnEmp is read, so lEmp takes the hidden value as it stands
        // after SetEmpStatusRDB. This handler does not clear lEmp, since lEmp is its own target.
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
    }

    /// <summary>
    /// Function to reset all the control data
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears every hidden selection and its label, the company text, the period and the target
        // date range. The improvement-status list and the employee-status radio keep their values.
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

        txtImporveTargetFromDt.Text = string.Empty;
        txtImporveTargetToDt.Text = string.Empty;

        ExtraGroupFilter1.ClearSelection();
    }

    /// <summary>
    /// Function to view or generate report based on selected filter conditions
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            string l_Groupstr;
            // A period is required, because its id selects the appraisal data and forms the report
            // subtitle.
            if (lPeriod.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please select Appraisal Period", "Error");
                return;
            }
            // The group condition is fetched first, because IsValid and ErrMsg are checked only
            // after GetMultiGroupCondition has run.
            l_Groupstr = ExtraGroupFilter1.GetMultiGroupCondition();
            if (!(ExtraGroupFilter1.IsValid))
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            SqlDataSource DS = new SqlDataSource();
            DataTable dt = new DataTable();
            string periodname = string.Empty;
            string[] split = SpineCommon.GlobalFunctions.getSplitChar();
            int periodid = 0;

            // The block filters are rebuilt here from the labels rather than read from
            // hdnFilterCond. The extra group condition is appended after them.
            string filtercond = GetFilterCondition() + l_Groupstr;

            if (drpImproveStatus.SelectedValue.Trim() != string.Empty)
            {
                // Pending ("0") also matches NULL, so rows with no status set count as pending.
                // Any other value matches its code exactly.
                if (drpImproveStatus.SelectedValue.Trim() == "0")
                {
                    filtercond = filtercond + " AND (AppraisalValues.ImproveStatus = " + drpImproveStatus.SelectedValue + " OR AppraisalValues.ImproveStatus IS NULL)";
                }
                else
                {
                    filtercond = filtercond + " AND AppraisalValues.ImproveStatus = " + drpImproveStatus.SelectedValue;
                }
            }

            if (lPMSCategory.Text.Trim() != string.Empty)
            {
                // The label is split on the shared split characters, and the id is taken from the
                // second part. If that part does not parse, the id becomes 0.
                string[] l_arr = lPMSCategory.Text.Split(split, StringSplitOptions.None);
                long pmsCategoryId;
                long.TryParse(l_arr[1].Trim(), out pmsCategoryId);
                filtercond = filtercond + " AND GoalMast.PMSCategoryId = " + pmsCategoryId;
            }
           
            if (lPeriod.Text.Trim() != string.Empty)
            {
                string[] l_arr = lPeriod.Text.Split(split, StringSplitOptions.None);
                // Val reads the leading numeric part of the second segment, so "12abc" gives 12,
                // and a segment with no leading digits gives 0.
                periodid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(l_arr[1]));
                objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
                objPeriod.fillAppraisalPeriod(periodid);
                periodname = "Appraisal Period : ";
                // With an alias, the subtitle is "Appraisal Period : alias (from to to)". Without
                // one, only the date range follows the label.
                if (Convert.ToString(objPeriod.PeriodAlias ?? "").Trim() != String.Empty)
                {
                    periodname = periodname + Convert.ToString(objPeriod.PeriodAlias ?? "").Trim() + " (" + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, 6) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, 6) + ")";   
                }
                else
                {
                    periodname = periodname + " (" + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, 6) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, 6) + ")";
                }
            }
        
            objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            // "hr" mode passes 0 as the employee and uses "reportHR". Any other mode passes the
            // current employee with "reportHOD". Both pass the target date range text and the
            // employee status unchanged.
            if (hdnRepType.Value == "hr")
            {
                objAppraisalTrans.getCompetencyDetailList(ref DS, periodid, 0, "reportHR", filtercond,txtImporveTargetFromDt.Text,txtImporveTargetToDt.Text,hdnEmpStatus.Value);
            }
            else
            {
                objAppraisalTrans.getCompetencyDetailList(ref DS, periodid, General.GetCurrentEmp(), "reportHOD", filtercond, txtImporveTargetFromDt.Text, txtImporveTargetToDt.Text, hdnEmpStatus.Value);
            }

            if (DS != null)
            {
                // The data source's Select result is cast to a DataView and copied into a table,
                // which the report viewer needs as a data source.
                dt = ((DataView)DS.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        lblMsg.Text = "Total records : " + Convert.ToString(dt.Rows.Count);
                        // Reset clears the viewer's earlier state before the report path,
                        // parameters and data are set. The data source name and the three
                        // parameter names must match the definitions in PMSGAPAnalysis.rdlc.
                        ReportViewer1.Reset();
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSGAPAnalysis.rdlc");
                        Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource("AppraisalReports_GAPAnalysisRpt", dt);

                        Microsoft.Reporting.WebForms.ReportParameter[] parameters = new Microsoft.Reporting.WebForms.ReportParameter[3];
                        parameters[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                        parameters[1] = new Microsoft.Reporting.WebForms.ReportParameter("SubTitle", periodname);
                        parameters[2] = new Microsoft.Reporting.WebForms.ReportParameter("ScoreWithoutDesi", hdnScoreWithoutDesi.Value);
                        ReportViewer1.LocalReport.SetParameters(parameters);
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(rds);
                        ReportViewer1.LocalReport.Refresh();
                        // The container is widened for the report view; btnBack_Click sets it back
                        // to 750px.
                        tabel1.Width = "98%";
                        MultiView1.ActiveViewIndex = 1;
                    }
                    else
                    {
                        // An empty result, a null table and a null data source all show the same
                        // info message and stay on the filter view.
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {

                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception err)
        {
            // The exception is stored in a shared field for the error page, and Redirect with true
            // then ends the response.
            SpineCommon.GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Function to navigate to the index view
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Restores the filter view and its fixed width, and leaves all selections in place for the
        // next report.
        tabel1.Width = "750px";
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Function to set Company block wise selection value
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The company text feeds GetFilterCondition, which reads the id after the last '-'. The
        // filter is rebuilt even when the company is cleared.
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Function to set Employee Status
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">object</param>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A status change resets the employee selection through ResetEmpFilter, since the chosen
        // employees were picked under the old status, and then rebuilds the filter.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }
}
