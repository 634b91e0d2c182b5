/*
 * ASP.NET Web Forms page that gathers loan adjustment report filters and renders the result in a
 * ReportViewer. Client-side pickers write comma-separated codes into hidden fields, and each
 * ValueChanged handler copies them into a label, trims stray edge commas and rebuilds a SQL filter
 * fragment through GetFilterCondition. The labels hold the selections between postbacks.
 * btnView_Click packs the fragment and the date, month/year and status inputs into one
 * "$"-delimited key/value string. LoadTrainingAdjReport unpacks that string, queries
 * LoanAdjustment and binds the first table to an RDLC, switching from the form view to the viewer
 * view.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using AjaxControlToolkit;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using System.Text;
using BrasaRo;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using SpineCommon;

public partial class Training_LoanAdjustmentReport : System.Web.UI.Page
{
    /// <summary>
    /// Data access object, created again on each report load using the session's provider string.
    /// </summary>
    LoanAdjustment objLoanAdj = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages and the error label's CSS class are cleared on every request, so a message
        // shows only for the postback that set it.
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        lblMsg.Text = "";
        try
        {
            if (!IsPostBack)
            {
                // A non-zero result from the access check ends first-load setup here, leaving the
                // dropdowns unfilled and the month/year enable lines unrun.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
                {
                    return;
                }
                // The menu title comes from the "mnusr" query value; a missing value is passed as
                // an empty string.
                lblReportVwHeader.Text = Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.ValidateRoleEmp("3");
                FillComboBox();
                // "hr" makes GetFilterCondition append the session-held allow and restrict
                // conditions.
                hdnCall.Value = "hr";

                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
            // Re-evaluated on every request so the month and year dropdowns follow the checkbox
            // after any postback, not only its own.
            ddlMonth.Enabled = chkEnableMonthYear.Checked;
            ddlYear.Enabled = chkEnableMonthYear.Checked;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme may only be assigned in PreInit or earlier in the page lifecycle, which is
        // why this is not in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    private void FillComboBox()
    {
        // Months are inserted at index 0 from 12 down to 1, so the final list runs January to
        // December with values "1" to "12", unpadded.
        for (int i = 12; i > 0; i--)
        {
            ddlMonth.Items.Insert(0, DateAndTime.MonthName(i, false));
            ddlMonth.Items[0].Value = i.ToString();

        }
        // Years run from 2001 to the year six months ahead, so late in a year the next year
        // already appears.
        for (int i = 2001; i <= DateTime.Now.AddMonths(6).Year; i++)
        {
            ddlYear.Items.Add(new ListItem(i.ToString(), i.ToString()));
        }
        // The selections work because item values are unpadded numbers, matching DateTime.Month
        // and DateTime.Year as strings.
        ddlMonth.SelectedValue = DateTime.Now.Month.ToString();
        ddlYear.SelectedValue = DateTime.Now.Year.ToString();

        // To Fill This Combo Box....
        cboStatus.Items.Clear();
        // The blank first entry means no status filter: its empty value is sent as mAppStatus.
        cboStatus.Items.Add(new ListItem("", ""));
        cboStatus.Items.Add(new ListItem("Approved", "A"));
        cboStatus.Items.Add(new ListItem("In Process", "I"));
        cboStatus.Items.Add(new ListItem("Rejected", "R"));
        cboStatus.Items.Add(new ListItem("Lapsed", "L"));
        cboStatus.SelectedValue = "";

    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Picking a grade clears any single-employee selection, so the employee clause no
            // longer narrows the new grade filter.
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            // Only one trailing and one leading comma are stripped, e.g. ",G1,G2," becomes
            // "G1,G2"; empty entries inside are dropped later by BuiltSqlString.
            if ((lGrade.Text.Substring(lGrade.Text.Length - 1, 1)) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);

                if (lGrade.Text == "") { }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        // Runs even when the grade is cleared, so the fragment loses its grade clause.
        hdnFilterCond.Value = GetFilterCondition();

    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to branch codes.
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if ((lBranch.Text.Substring(lBranch.Text.Length - 1, 1)) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);

                if (lBranch.Text == "") { }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // Company text is stored as is; GetFilterCondition extracts the id from it.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    private string GetFilterCondition()
    {
        StringBuilder FilterCondition = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the part after the last '-', trimmed, with single quotes doubled;
            // e.g. "Name - 01" gives empinfo.CompId ='01'.
            FilterCondition.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim().Replace("'", "''") + "'");
        }
        // Each clause begins with " and ", so the fragment is meant to be appended after an
        // existing WHERE condition; it is empty when nothing is selected.
        if (lGrade.Text != "")
        {
            FilterCondition.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            FilterCondition.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            FilterCondition.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            FilterCondition.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            FilterCondition.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            FilterCondition.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            FilterCondition.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            FilterCondition.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")");
        }
        if (lLoan.Text != "")
        {
            FilterCondition.Append("and col_mast.col_code in (" + BuiltSqlString(lLoan.Text) + ")");
        }

        if (hdnCall.Value.ToLower() == "hr")
        {
            // Both session values must be present; if either is missing neither is appended.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                FilterCondition.Append(" AND ");
                FilterCondition.Append(Convert.ToString(Session["AllowALL"]));
                FilterCondition.Append(" AND ");
                FilterCondition.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return FilterCondition.ToString();
    }
    /// <summary>
    /// Turns a comma-separated code list into a quoted SQL IN list with single quotes doubled, e.g.
    /// "A,,B" gives "'A','B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strbuild = new StringBuilder();

        // RemoveEmptyEntries drops blanks from doubled or edge commas, so each remaining code gets
        // exactly one quoted entry and a trailing comma.
        foreach (String pval in mStr.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            strbuild.Append("'" + pval.Replace("'", "''") + "',");
        }
        if (strbuild.ToString() != "")
        {
            if (strbuild.ToString().Substring(strbuild.ToString().Length - 1, 1) == "")
                strbuild.Remove(strbuild.Length - 1, 1);
        }

        // Drops the final trailing comma. Callers invoke this only for non-empty label text, so at
        // least one entry is expected.
        string finalstring = strbuild.ToString().Substring(0, strbuild.ToString().Length - 1);
        return finalstring;


    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to department codes.
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if ((lDept.Text.Substring(lDept.Text.Length - 1, 1)) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);

                if (lDept.Text == "") { }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to division codes.
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if ((lDivision.Text.Substring(lDivision.Text.Length - 1, 1)) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);

                if (lDivision.Text == "") { }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to unit codes.
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if ((lUnit.Text.Substring(lUnit.Text.Length - 1, 1)) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);

                if (lUnit.Text == "") { }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to category codes.
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if ((lCategory.Text.Substring(lCategory.Text.Length - 1, 1)) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);

                if (lCategory.Text == "") { }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as the grade handler, but the filter is rebuilt only while group text is
        // non-empty; clearing it leaves the previous fragment in hdnFilterCond.
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if ((lGroup.Text.Substring(lGroup.Text.Length - 1, 1)) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);

                if (lGroup.Text == "") { }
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
        // Runs before the label copy so the label takes HdnEmp's value as that call leaves it.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, isAppendEmpName: true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if ((lEmp.Text.Substring(lEmp.Text.Length - 1, 1)) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                if (lEmp.Text == "") { }
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            // Sets a second, employee-only fragment against emploan.emp_code, kept in its own
            // hidden field apart from hdnFilterCond.
            HdnFilterForLoan.Value = " and emploan.emp_code in (" + BuiltSqlString(lEmp.Text) + ")";
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnLoan_ValueChanged(object sender, EventArgs e)
    {
        // Loan selection does not clear the employee label, unlike the organisational filters, and
        // the fragment is rebuilt only when loan text is non-empty.
        lLoan.Text = HdnLoan.Value;

        if (lLoan.Text != "")
        {
            if ((lLoan.Text.Substring(lLoan.Text.Length - 1, 1)) == ",")
            {
                lLoan.Text = lLoan.Text.Substring(0, lLoan.Text.Length - 1);

                if (lLoan.Text == "") { }
            }
            if (lLoan.Text.Substring(0, 1) == ",")
            {
                lLoan.Text = lLoan.Text.Substring(1, lLoan.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        StringBuilder Paralist = new StringBuilder();
        // The filter is rebuilt here from the labels rather than read from hdnFilterCond, so it
        // reflects the current selections.
        Paralist.Append("mEmpWiseFilter$" + GetFilterCondition());
        // The extra group condition is appended straight after the fragment with no separator, so
        // it joins the mEmpWiseFilter value.
        Paralist.Append(ExtraGroupFilter1.GetMultiGroupCondition());

        // The group condition is built before the validity check, but nothing is sent to the
        // report when the check fails.
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }
        else
        {
            // Key and value alternate around "$"; when month/year is off the key is still sent
            // with an empty value.
            Paralist.Append("$mMonthYear$");
            if (chkEnableMonthYear.Checked)
                Paralist.Append(ddlYear.SelectedValue + ddlMonth.SelectedValue.PadLeft(2, '0').ToString());
            Paralist.Append("$mReqFrmDt$" + txtFromDate.Text);
            Paralist.Append("$mReqToDt$" + txtToDate.Text);
            Paralist.Append("$mAppStatus$" + cboStatus.SelectedValue);
            Paralist.Append("$mApprFromDt$" + txtFromApprDate.Text);
            Paralist.Append("$mApprToDt$" + txtToApprDate.Text);
                        
            LoadTrainingAdjReport(Paralist.ToString());
        }
    }

    private void LoadTrainingAdjReport(string Paralist)
    {
        try
        {
            string mMonthYear = "";
            string mFromDate = "";
            string mToDate = "";
            string mAppStatus = "";
            string mFromApprDt = "";
            string mToApprDate = "";
            string mEmpWiseFilter = "";

            // StringSplitOptions.None keeps empty values as their own slots, so each key is still
            // followed by its value; key order does not matter.
            foreach (string Param in Paralist.Split(new String[] { "$" }, StringSplitOptions.None))
            {
                // Each key's value is the element after that key's first occurrence in the split
                // array.
                if (Param == "mReqFrmDt")
                    mFromDate = Paralist.Split(new String[] { "$" }, StringSplitOptions.None)[(System.Array.IndexOf(Paralist.Split(new String[] { "$" }, StringSplitOptions.None), Param)) + 1];
                else if (Param == "mReqToDt")
                    mToDate = Paralist.Split(new String[] { "$" }, StringSplitOptions.None)[(System.Array.IndexOf(Paralist.Split(new String[] { "$" }, StringSplitOptions.None), Param)) + 1];
                else if (Param == "mAppStatus")
                    mAppStatus = Paralist.Split(new String[] { "$" }, StringSplitOptions.None)[(System.Array.IndexOf(Paralist.Split(new String[] { "$" }, StringSplitOptions.None), Param)) + 1];
                else if (Param == "mEmpWiseFilter")
                    mEmpWiseFilter = Paralist.Split(new String[] { "$" }, StringSplitOptions.None)[(System.Array.IndexOf(Paralist.Split(new String[] { "$" }, StringSplitOptions.None), Param)) + 1];
                else if (Param == "mMonthYear")
                    mMonthYear = Paralist.Split(new String[] { "$" }, StringSplitOptions.None)[(System.Array.IndexOf(Paralist.Split(new String[] { "$" }, StringSplitOptions.None), Param)) + 1];
                else if (Param == "mApprFromDt")
                    mFromApprDt = Paralist.Split(new String[] { "$" }, StringSplitOptions.None)[(System.Array.IndexOf(Paralist.Split(new String[] { "$" }, StringSplitOptions.None), Param)) + 1];
                else if (Param == "mApprToDt")
                    mToApprDate = Paralist.Split(new String[] { "$" }, StringSplitOptions.None)[(System.Array.IndexOf(Paralist.Split(new String[] { "$" }, StringSplitOptions.None), Param)) + 1];
            }

            objLoanAdj = new LoanAdjustment(Convert.ToString(Session["Provider"]));
            // The employee status from the radio list is passed separately from the filter
            // fragment.
            DataSet ds = objLoanAdj.LoanAdjustmentReport(mMonthYear, mFromDate, mToDate, mAppStatus, mFromApprDt, mToApprDate, mEmpWiseFilter, Convert.ToString(hdnEmpStatus.Value ?? ""));
            if (ds != null)
            {
                // Only the first table is used; its row count is shown and it becomes the report's
                // data source.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                    // The single report parameter is the company name prepared from the company
                    // textbox.
                    ArrayList param = new ArrayList { Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? "") };
                    General.ShowReport(ref ReportViewer1, MapPath("~/Reports/Training/TrLoanAdjustmentReport.rdlc"), "Training_LoanAdjustment", ds.Tables[0], "", param);
                    // The form and the viewer are alternate views; only one is visible at a time.
                    vwReportForm.Visible = false;
                    vwReportViewer.Visible = true;
                }
                else
                {
                    // With no rows the form stays visible so the user can change filters.
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    vwReportForm.Visible = true;
                    vwReportViewer.Visible = false;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false keeps Redirect from ending the request at once, so the rest of the
            // page lifecycle still runs.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Setting hidden values here does not raise their ValueChanged events, so each label and
        // the filter fragment are cleared directly.
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnLoan.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lLoan.Text = "";
        ddlMonth.SelectedValue = DateTime.Now.Month.ToString();
        ddlYear.SelectedValue = DateTime.Now.Year.ToString();
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtFromApprDate.Text = "";
        txtToApprDate.Text = "";
        cboStatus.SelectedIndex = 0;
        // Unchecking also disables the dropdowns now, matching what Page_Load would do on the next
        // request.
        chkEnableMonthYear.Checked = false;
        ddlMonth.Enabled = false;
        ddlYear.Enabled = false;
        ExtraGroupFilter1.ClearSelection();
        // Radio and hidden status are reset together so the next report uses the same status the
        // user sees.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter form, keeping all selections.
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        // The filter is rebuilt after the employee reset so it drops any employee clause, and the
        // new status is stored for LoadTrainingAdjReport.
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
