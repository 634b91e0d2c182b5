/*
 * Builds an appraisal goal-status report for employees from a filter form and shows it in a
 * ReportViewer. Each picker writes its selection into a hidden field, and that field's
 * ValueChanged handler copies it into a display label, trims stray commas, clears the employee
 * pick where the wider filter changed, and rebuilds hdnFilterCond through GetFilterCondition.
 * Choosing a period also loads that period's PMS category ids into hdnAprPeriodPMSCategoryIds. The
 * View button packs period, status and the SQL filter text into one '$'-separated string. EmpGoals
 * unpacks that string, fetches the period dates and rows, and binds the local report, switching
 * the form panel for the viewer panel.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;
using SpineCommon;
using SynoDor;

public partial class PMS_AppraisalTargetRpt : System.Web.UI.Page
{
    /// <summary>
    /// Shared buffers: GetFilterCondition replaces sb on every call, and btnView_Click replaces sb1
    /// and sbstr on each View click, so no text carries over between calls.
    /// </summary>
    StringBuilder sb;
    StringBuilder sb1;
    StringBuilder sbstr;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The error label is reset on every request so a message from an earlier postback does not
        // stay on screen.
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        // The page title and the report header both come from the "mnusr" query value, looked up
        // against GlobalFunctions.KeyCollection.
        Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), GlobalFunctions.KeyCollection);
        lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), GlobalFunctions.KeyCollection);

        // The employee status default is applied only on first load, so a status the user picked
        // survives postbacks.
        if (!Page.IsPostBack)
        {
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Web Forms only accepts a Page.Theme assignment during PreInit, which is why this is not
        // done in Page_Load.
        this.Page.Theme = General.LoadTheme();       
    }

    // for impliment multiselected item with comma saperated
    private string BuiltSqlString(string mStr)
    {
        // Turns a comma list into quoted SQL literals for an IN clause, doubling embedded single
        // quotes; for example "A,O'B" becomes "'A','O''B'". Items are not trimmed, and empty input
        // returns "".
        string retStr = "";
        // RemoveEmptyEntries drops the blanks left by doubled or trailing commas, so ",A,,B,"
        // yields only A and B.
        string[] valuesList = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (var value in valuesList)
            retStr = retStr + "'" + value.Replace("'", "''") + "',";
        // Every appended item ends in a comma, so whenever retStr is non-empty this removes
        // exactly that last comma.
        if (retStr != "")
            if (retStr.Substring(retStr.Length - 1, 1) == ",")
                retStr = retStr.Substring(0, retStr.Length - 1);
        return retStr;
    }

    // comma separated ids, each written as a quoted literal (values that arrive already quoted are accepted)
    private string BuiltIdList(string mStr)
    {
        // Unlike BuiltSqlString, each item is trimmed, and one pair of surrounding quotes is
        // stripped and un-doubled before re-quoting. This way "'5', 7" and "5,7" both give
        // "'5','7'", and an id is never quoted twice.
        StringBuilder ids = new StringBuilder();
        foreach (string value in mStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string item = value.Trim();
            // The Length >= 2 test makes a lone "'" count as an ordinary value rather than an
            // empty quoted pair.
            if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                item = item.Substring(1, item.Length - 2).Replace("''", "'");
            if (ids.Length > 0)
                ids.Append(",");
            ids.Append("'").Append(item.Replace("'", "''")).Append("'");
        }
        return ids.ToString();
    }

    /// <summary>
    /// Returns a string of conditions, each starting with " and" or " AND", so it is appended to an
    /// existing WHERE clause. Empty labels add nothing, so with no selections and no session rules
    /// the result is "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();
        // The company id is whatever follows the last '-' in the textbox, trimmed; "Name - 12"
        // gives '12', and text with no '-' is used whole.
        if (txtCompanyName.Text != String.Empty)
            sb.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim().Replace("'", "''") + "'");
        // Grade, branch and department lists go through BuiltSqlString, which does not trim items.
        // Division, group, category, unit and employee lists go through BuiltIdList.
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
            sb.Append(BuiltIdList(lEmp.Text));
            sb.Append(")");
        }
        // The two session conditions are added only when both are present. They are appended as
        // raw SQL, unquoted.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sb.ToString();
    }



    /// <summary>
    /// The grade handler differs from the other filter handlers: it rebuilds hdnFilterCond even
    /// when the grade is cleared. The employee pick is cleared only when a grade is selected.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            // Exactly one leading and one trailing comma are removed, so ",A,B," becomes "A,B". A
            // value of just "," becomes empty and returns before the filter is rebuilt.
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
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Branch and the handlers after it, except employee, rebuild hdnFilterCond only for a
    /// non-empty value. Clearing the selection updates the label but leaves hdnFilterCond as it
    /// was.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            // A new branch selection drops any chosen employees, since those may fall outside the
            // branch.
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
    /// The employee handler does not clear lEmp before copying. It rebuilds the filter whether the
    /// selection is empty or not, unless the value was only ",".
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee-status radio list and hidden status are synced from HdnEmp before the list
        // is copied into lEmp.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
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

    /// <summary>
    /// Resets every hidden value, label, the group filter and the period's category ids, so the
    /// next View starts from an unfiltered state.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        drpStatus.SelectedIndex = 0;
        HdnPeriod.Value = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnPMSCategory.Value = string.Empty;
        HdnCompany.Value = "";

        lPeriod.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lPMSCategory.Text = string.Empty;
        txtCompanyName.Text = "";
        ExtraGroupFilter1.ClearSelection();
        hdnAprPeriodPMSCategoryIds.Value = "";

        // The employee status goes back to the page default, the same value Page_Load sets on
        // first load.
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }

    /// <summary>
    /// Splits the period label with the shared split characters and treats element 1 as the numeric
    /// period id. That id loads the period's PMS category ids for use in EmpGoals.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;
        String temp = "";
        string[] arrsplitchar = GlobalFunctions.getSplitChar();
        string[] arrdata;
        if (lPeriod.Text != "")
        {
            arrdata = lPeriod.Text.Split(arrsplitchar, StringSplitOptions.None);
            temp = arrdata[1];

            AppraisalPeriod ap = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            ap.fillAppraisalPeriod(Convert.ToInt32(temp));
            // A null PMSCategoryIds is stored as "", and EmpGoals then adds no category
            // restriction.
            hdnAprPeriodPMSCategoryIds.Value = Convert.ToString(ap.PMSCategoryIds ?? "");
        }
        else
        {
            hdnAprPeriodPMSCategoryIds.Value = "";
        }

        // Any PMS category pick is cleared whenever the period changes, including when it is
        // cleared.
        lPMSCategory.Text = "";
    }

    /// <summary>
    /// Validates the group filter and period, then builds
    /// "$mPeriod$&lt;id&gt;$mStatus$&lt;status&gt;$mFilter$&lt;conditions&gt;" and hands it to
    /// EmpGoals.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        string[] arrsplitchar = GlobalFunctions.getSplitChar();
        string PmsCategoryCondition = string.Empty;
        // The group condition is fetched before IsValid is read. An invalid group filter shows its
        // ErrMsg and stops the request.
        string mGroupFilter = ExtraGroupFilter1.GetMultiGroupCondition();
        if (ExtraGroupFilter1.IsValid == false)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }
        if (lPMSCategory.Text != string.Empty)
        {
            string[] arrData = lPMSCategory.Text.Split(arrsplitchar, StringSplitOptions.None);
            if (arrData.Length > 0)
            {
                // Element 1 of the category label is parsed with VB Val, which reads leading
                // digits: "12x" gives 12, and text with no leading digits gives 0.
                PmsCategoryCondition = " AND empinfo.PMSCategoryId = " + Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(arrData[1]));
            }
        }

        if (lPeriod.Text != "")
        {
            string[] arrdata1;
            arrdata1 = lPeriod.Text.Split(arrsplitchar, StringSplitOptions.None);
            sb1 = new StringBuilder();
            sbstr = new StringBuilder();
            sbstr.Append("../PMS/ReportViewerPMS.aspx");
            sbstr.Append("?ReportType=EmpGoals&Paralist=");
            sb1.Append("$mPeriod$" + arrdata1[1]);
            sb1.Append("$mStatus$" + drpStatus.SelectedValue);

            // The filter is rebuilt here from the current labels rather than read from
            // hdnFilterCond.
            sb1.Append("$mFilter$" + GetFilterCondition());
            // The group and PMS category conditions have no '$' marker, so they join the mFilter
            // value. None of the pieces may contain '$', because EmpGoals splits on it.
            sb1.Append(mGroupFilter);
            sb1.Append(PmsCategoryCondition);


            EmpGoals(sb1.ToString());
        }
        else
        {
            Message.ShowError_UP(this, "* Please select Appraisal period.", "Error");
        }
    }



    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;

    }

    // Implementing Emp report
    private void EmpGoals(string Paralist)
    {
        // Splits Paralist on '$' and takes the token after each marker name. For
        // "$mPeriod$3$mStatus$Approved$mFilter$ and x" that yields period "3", status "Approved"
        // and filter " and x".
        AppraisalTarget objrptb = null;
        try
        {
            string[] arrsplitchar = { "$" };
            string[] paramlist;
            string filter = "";
            string period = "";
            string status = "";
            string FromDT = "";
            string ToDT = "";
            DataTable dt = null;

            paramlist = Paralist.Split(arrsplitchar, StringSplitOptions.None);
            for (int i = 0; i < paramlist.Length; i++)
            {
                if (paramlist[i] == "mPeriod")
                    period = paramlist[i + 1];
                else if (paramlist[i] == "mStatus")
                    status = paramlist[i + 1];
                else if (paramlist[i] == "mFilter")
                    filter = paramlist[i + 1];
            }

            // The period's PMS category ids, from HdnPeriod_ValueChanged, narrow the rows to those
            // categories on top of any single category chosen.
            if (hdnAprPeriodPMSCategoryIds.Value.Trim() != "")
            {
                filter = filter + " AND EmpInfo.PMSCategoryID IN ( " + BuiltIdList(hdnAprPeriodPMSCategoryIds.Value) + ") ";
            }

            // Data is fetched only when both period and status are set; otherwise dt stays null
            // and the no-data branch runs.
            if (period != "" && status != "")
            {
                DataSet ds = new DataSet();
                objrptb = new AppraisalTarget();
                ds = objrptb.GetAppraisalPeriodDate(Convert.ToInt32(period));
                // The dates come from the first row of the first table. With no rows, FromDT and
                // ToDT are passed on as empty strings.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    FromDT = Convert.ToString(ds.Tables[0].Rows[0]["FromDt"]);
                    ToDT = Convert.ToString(ds.Tables[0].Rows[0]["ToDt"]);
                }
               


                dt = objrptb.GetAppraisalTargetMastReport(Convert.ToInt32(period), status, filter, FromDT, ToDT,hdnEmpStatus.Value);
                
            }

            if (dt != null && dt.Rows.Count > 0)
            {
                lblMsg.Text = "Total records : " + dt.Rows.Count;
                ReportViewer1.Visible = true;

                // The data source name must match the dataset name declared inside the .rdlc file,
                // or the report cannot bind the rows.
                this.ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/AppraisalTargetRpt.rdlc");

                ReportDataSource datasource = new ReportDataSource("AppraisalReports_AppraisalTarget", dt);

                ReportParameter[] parm = new ReportParameter[10];
                parm[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                // A title is set for five specific status values, matched by exact string.
                if (status == "Approved")
                    parm[1] = new ReportParameter("Title", "Employee list(Whose goals are freezed.)");
                else if (status == "AddedButNotSubmitted")
                    parm[1] = new ReportParameter("Title", "Employee list(Whose goals are Added but not Submitted.)");
                else if (status == "SubmittedButNotYetApproved")
                    parm[1] = new ReportParameter("Title", "Employee list(Whose goals are Submitted but not yet Approved.)");
                else if (status == "Not Started")
                    parm[1] = new ReportParameter("Title", "Employee list(Not yet started goals adding.)");
                else if (status == "Goal Not Defined")
                    parm[1] = new ReportParameter("Title", "Employee list(Whose goals are added.)");


                // Each column-visibility flag is passed as "Y" or "N" from its checkbox.
                parm[2] = new ReportParameter("ShowGrade", (chkGrade.Checked ? "Y" : "N"));
                parm[3] = new ReportParameter("ShowBranch", (chkBranch.Checked ? "Y" : "N"));
                parm[4] = new ReportParameter("ShowDept", (chkDept.Checked ? "Y" : "N"));
                parm[5] = new ReportParameter("ShowDivision", (chkDivision.Checked ? "Y" : "N"));
                parm[6] = new ReportParameter("ShowUnit", (chkUnit.Checked ? "Y" : "N"));
                parm[7] = new ReportParameter("ShowCat", (chkCategory.Checked ? "Y" : "N"));
                parm[8] = new ReportParameter("ShowGroup", (chkGroup.Checked ? "Y" : "N"));
                parm[9] = new ReportParameter("ShowDesig", (chkDesig.Checked ? "Y" : "N"));

                // Parameters and data source are replaced on every run, and the old sources are
                // cleared first, so a previous report's data is not bound again.
                ReportViewer1.LocalReport.SetParameters(parm);
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(datasource);
                ReportViewer1.LocalReport.Refresh();
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;

            }
            else
            {
                // With no rows the viewer is hidden and the form panel stays visible, so the user
                // can change filters.
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");

                pnlReportForm.Visible = true;
                pnlReportViewer.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // Any failure is stored in GlobalFunctions.gException and the request ends with a
            // redirect to the error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }


    /// <summary>
    /// The PMS category is only copied to its label. It becomes a condition when View is clicked.
    /// </summary>
    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e) { lPMSCategory.Text = HdnPMSCategory.Value; }

    /// <summary>
    /// Changing the employee status resets the employee selection through ResetEmpFilter and
    /// rebuilds the filter without it.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// A company selection clears chosen employees. The filter is rebuilt even when the company is
    /// cleared.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != String.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
