/*
 * Lets a user choose filters for employee appraisals and renders one of four local RDLC reports, a
 * score summary or one of three charts, in a ReportViewer. The report type dropdown decides which
 * filter panels are visible and whether the period picker works on one period or several. Each
 * hidden field's ValueChanged handler copies the picker's result into the visible textbox, trims
 * one stray comma at each end, and stores a SQL condition fragment in a hidden field
 * (hdnFilterCond, hdnPeriodCond, hdnGoalCatCond, hdnGoalCond) so that it survives postbacks.
 * btnViewReport_Click joins these fragments into a "$"-delimited key/value string, which
 * AutoSelfAppraisalReports splits apart again to run the query and bind the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Text;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Profile;
using SpineCommon;
using SynoDor;
using Microsoft.Reporting.WebForms;
using HRUserSetup;

public partial class PMS_AutoSelfApprRpt : System.Web.UI.Page
{
    #region Controls
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label Label10;
    protected DropDownList drpReportType;
    protected Label Label9;
    protected TextBox lPeriod;
    protected HtmlImage Img3;
    protected HtmlAnchor aPeriod;
    protected Label lblGoalCategoryDisp;
    protected TextBox lGoalCategory;
    protected HtmlAnchor aGoalCategory;
    protected Panel pnlGoalCatFilter;
    protected Label lblGoalsDisp;
    protected TextBox lGoals;
    protected Panel pnlGoalsFilter;
    protected Label Label3;
    protected TextBox txtRptTitle;
    protected Label Label4;
    protected TextBox txtRptSubTitle;
    protected Label Label5;
    protected DropDownList drpPrintCmpnyName;
    protected Label lblBasedOn;
    protected DropDownList drpBasedOn;
    protected Panel pnlReportSettFilters;
    protected Label Label2;
    protected TextBox lPMSCategory;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Label lblStatus;
    protected RadioButtonList rdoEmp;
    protected HiddenField hdnEmpStatus;
    protected Label lblEmployee;
    protected TextBox lEmp;
    protected ImageButton aEmp;
    protected ExtraGroupFilter ExtraGroupFilter1;
    protected Panel pnlDefaultFilters;
    protected Button btnViewReport;
    protected Button btnReset;
    protected UpdateProgress UpdateProgress1;
    protected HiddenField txtHFld;
    protected HiddenField HdnPeriod;
    protected HiddenField HdnCategory;
    protected HiddenField HdnPMSCategory;
    protected HiddenField HdnGoalCategory;
    protected HiddenField HdnGoals;
    protected HiddenField hdnRepType;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField hdnPeriodCond;
    protected HiddenField hdnGoalCatCond;
    protected HiddenField hdnGoalCond;
    protected HiddenField hdnAprPeriodPMSCategoryIds;
    protected HiddenField HdnCompany;
    protected Panel pnlReportForm;
    protected Label lblReportVwHeader;
    protected Label Label13;
    protected Label lblMsg;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected Panel pnlReportViewer;
    protected UpdatePanel UpdatePanel1;
    #endregion Controls

    #region Private Variable
    /// <summary>
    /// Holds the most recently loaded appraisal period. It is created anew in
    /// HdnPeriod_ValueChanged and in AutoSelfAppraisalReports, so nothing loaded here carries over
    /// from one postback to the next.
    /// </summary>
    AppraisalPeriod objPeriod = null;
    #endregion Private Variable

    /// <summary>
    /// Shared builder that GetFilterCondition replaces on every call. The other handlers use their
    /// own local builders.
    /// </summary>
    private StringBuilder sb;
    #region "Profile"
    /// <summary>
    /// Hard cast of the context profile, so it throws InvalidCastException if the configured
    /// profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return ((DefaultProfile)Context.Profile); }
    }
    /// <summary>
    /// Hard cast of the running HttpApplication; it throws InvalidCastException if the application
    /// is of another type.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }
    #endregion "Profile"

    /// <summary>
    /// Clears any previous error text on every request. All setup, access checks and dropdown
    /// filling run only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        if (!IsPostBack)
        {
            // A missing mnusr query value is passed as an empty string instead of null.
            Label1.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "");
            lblReportVwHeader.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,9");
            // When the access check returns 0, the method returns before the dropdowns are filled
            // or ChangeSelectAction runs.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            drpReportType.Items.Clear();
            // The value "Appraisal Form Report" and the chart values c1, c2 and c3 are compared as
            // literal strings in ChangeSelectAction, btnViewReport_Click, HdnPeriod_ValueChanged,
            // HdnGoalCategory_ValueChanged and AutoSelfAppraisalReports, so all of these must
            // change together.
            drpReportType.Items.Add(new ListItem("Appraisal Score Summary", "Appraisal Form Report"));
            drpReportType.Items.Add(new ListItem("Chart 1 - Period wise summary", "c1"));
            drpReportType.Items.Add(new ListItem("Chart 2 - Goal category wise period summary", "c2"));
            drpReportType.Items.Add(new ListItem("Chart 3 - KPI wise period summary", "c3"));


            // Each item's text doubles as its value. The selected "HR" or "Self" travels as
            // mBasedOn and reaches only the chart query.
            drpBasedOn.Items.Clear();
            drpBasedOn.Items.Add("HR");
            drpBasedOn.Items.Add("Self");


            // Runs after the list is filled, so the first item, the score summary, sets the
            // initial panel layout.
            ChangeSelectAction();
            // The helper fills hdnEmpStatus first and the radio list then mirrors it. The radio's
            // value is later passed to the score summary query.
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
    }
    /// <summary>
    /// Brings the form in line with the selected report type. It first hides every panel, clears
    /// the chosen period and the cached PMS category ids, and sets the period link to multi-select.
    /// Then it shows the panels for the selected type. A period list from one mode cannot be read
    /// by the other: the score summary parses a single "name/id" entry, while the charts expect a
    /// comma list. A value that matches no branch leaves all four panels hidden.
    /// </summary>
    private void ChangeSelectAction()
    {
        try
        {
            // The chart types keep this multi-select link. Only the score summary branch below
            // switches it to single select.
            aPeriod.HRef = "javascript:OpenMultiSearchWithFilter('HdnPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFilterCond')";
            pnlDefaultFilters.Visible = false;
            pnlGoalCatFilter.Visible = false;
            pnlGoalsFilter.Visible = false;
            pnlReportSettFilters.Visible = false;

            lPeriod.Text = "";
            HdnPeriod.Value = "";
            hdnAprPeriodPMSCategoryIds.Value = "";

            if (drpReportType.SelectedValue == "Appraisal Form Report")
            {
                // Single select, because HdnPeriod_ValueChanged and btnViewReport_Click split this
                // text into exactly one name/id pair and read the id at index 1.
                aPeriod.HRef = "javascript:OpenSingleSearchWithFilter('HdnPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFilterCond')";
                pnlDefaultFilters.Visible = true;
            }
            else if (drpReportType.SelectedValue == "c1")
            {
                // Chart 1 needs only the periods and the report settings panel. Employee filters
                // are not shown for any chart type.
                pnlReportSettFilters.Visible = true;
            }
            else if (drpReportType.SelectedValue == "c2")
            {
                // Chart 2 allows several goal categories. HdnGoalCategory_ValueChanged inserts
                // that comma list into the condition as it stands.
                aGoalCategory.HRef = "javascript:OpenMultiSearchWithFilter('HdnGoalCategory','txtHFld','GoalCategory','hdnPeriodCond')";
                pnlGoalCatFilter.Visible = true;
                pnlReportSettFilters.Visible = true;
            }
            else if (drpReportType.SelectedValue == "c3")
            {
                // Chart 3 uses a single goal category, because HdnGoalCategory_ValueChanged splits
                // the text and takes the id at index 1. Chart 3 also shows the goals panel.
                aGoalCategory.HRef = "javascript:OpenSingleSearchWithFilter('HdnGoalCategory','txtHFld','GoalCategory','hdnPeriodCond')";
                pnlGoalCatFilter.Visible = true;
                pnlGoalsFilter.Visible = true;
                pnlReportSettFilters.Visible = true;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared static and the user is redirected, so nothing
            // after this point renders.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Turns a comma list into a quoted SQL list. Empty entries are dropped, so "A,,B" becomes
    /// "'A','B'". Input that is empty or only commas returns "". Every non-empty result carries a
    /// trailing comma from the loop, which the check below removes.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strTemp = "";

        foreach (string s in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            strTemp = strTemp + "'" + s + "',";
        }
        if (strTemp != "")
        {
            if (strTemp.Substring(strTemp.Length - 1, 1) == ",")
            {
                strTemp = strTemp.Substring(0, strTemp.Length - 1);
            }
        }
        return strTemp;
    }
    /// <summary>
    /// Builds an " and ..." fragment from each filled employee filter, in a fixed order. Grade,
    /// branch and department values are quoted through BuiltSqlString. Division, group, category,
    /// unit and employee text is inserted as it stands. For example, lGrade "G1,G2" with nothing
    /// else set gives " and empinfo.gr_code in ('G1','G2')". If no filter is set and no session
    /// conditions exist, the result is "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new System.Text.StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the part after the last '-', so "Head Office-12" yields " and
            // empinfo.CompId =12". Text without a '-' is used whole.
            sb.Append(" and empinfo.CompId =" + txtCompanyName.Text.Split(new char[] { '-' })[txtCompanyName.Text.Split(new char[] { '-' }).Length - 1]);
        }

        if (lGrade.Text != "")
        {
            // Grade codes pass through BuiltSqlString, so each one ends up in single quotes.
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
            // Division ids, like group, category, unit and employee below, are inserted unquoted,
            // exactly as the picker wrote them.
            sb.Append(lDivision.Text);
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(lGroup.Text);
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(lCategory.Text);
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(lUnit.Text);
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(lEmp.Text);
            sb.Append(")");
        }

        // Both session conditions are appended only when both are present, each after its own AND.
        // Their content is not checked here.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"] + ""));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"] + ""));
            sb.Append(" ");
        }



        return sb.ToString();
    }
    /// <summary>
    /// Copies the grade picker's result and trims one trailing and one leading comma, so ",G1,G2,"
    /// becomes "G1,G2". Any chosen grade clears the employee selection. If the value was a lone
    /// ",", the method returns early and the old hdnFilterCond stays. Unlike the other unit
    /// handlers, an empty grade still rebuilds the condition, which drops the grade clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // The trailing comma is trimmed before the leading one. That way a lone "," is caught
            // as empty before Substring(0, 1) could run on an empty string.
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
    /// Same trimming and employee clearing as the grade handler. Here the condition is rebuilt only
    /// when a branch remains, so clearing the branch leaves the previous hdnFilterCond until
    /// another handler rebuilds it.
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern for departments; their codes are quoted later by BuiltSqlString.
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern for divisions. The trimmed text goes into the IN list unquoted.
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern for units, inserted unquoted into the condition.
    /// </summary>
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
    /// <summary>
    /// Same pattern for employee category, inserted unquoted. btnViewReport_Click also splits
    /// lCategory into name/id parts when it builds the score summary parameters.
    /// </summary>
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
    /// <summary>
    /// Same pattern for groups, inserted unquoted.
    /// </summary>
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
    /// The helper runs with the radio list and status field before the employee text is copied. The
    /// final rebuild also runs when the employee list is empty, so clearing the selection removes
    /// the emp_code clause. A lone "," returns before either rebuild.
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
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// The page theme can only be assigned in PreInit or earlier; ASP.NET throws if it is set later
    /// in the page lifecycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Changing the report type relayouts the panels, which also discards the chosen period.
    /// </summary>
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ChangeSelectAction();
    }

    /// <summary>
    /// Builds the parameter string that AutoSelfAppraisalReports parses: "$" separates alternate
    /// key and value tokens, and the key names must match that method's parser. A Chart 1 run
    /// produces, for example, "mFilter$ and AppraisalPeriod.PeriodId in
    /// ('3','5')$mshowReport$c1$mBasedOn$HR$mRptTitle$...$mRptSubTitle$...$mPrintCmpnyName$...".
    /// When the page is built successfully, the form panel is hidden and the viewer panel shown.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {

        StringBuilder mParaList = new StringBuilder();
        // Separators used to split a picker's display text into parts; the id sits at index 1.
        string[] split_char = SpineCommon.GlobalFunctions.getSplitChar();
        try
        {

            mParaList.Append("mFilter$");
            if (drpReportType.SelectedValue == "Appraisal Form Report")
            {
                string strMultiGroupCondition = "";
                // The group condition is built before IsValid is read. If it is invalid, its error
                // message is shown and no report is produced.
                strMultiGroupCondition = ExtraGroupFilter1.GetMultiGroupCondition();
                if (ExtraGroupFilter1.IsValid == false)
                {
                    Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                    return;
                }

                // The employee condition is rebuilt from the current textboxes here, not read from
                // hdnFilterCond.
                mParaList.Append(GetFilterCondition());

                if (hdnAprPeriodPMSCategoryIds.Value.Trim() != "")
                {
                    // Restricts employees to the PMS categories cached from the chosen period in
                    // HdnPeriod_ValueChanged. When that cache is empty, the clause is skipped.
                    strMultiGroupCondition = strMultiGroupCondition + " AND EmpInfo.PMSCategoryID IN ( " + hdnAprPeriodPMSCategoryIds.Value + ") ";
                }

                // The employee condition, the group condition and the optional PMS category clause
                // all join into the single mFilter value.
                mParaList.Append(strMultiGroupCondition);

                if (lPeriod.Text != "")
                {
                    string[] mPeriodName = lPeriod.Text.Split(split_char, StringSplitOptions.None);
                    // For example, period text "<name><sep>7" appends "$mPeriodId$7".
                    mParaList.Append("$mPeriodId$" + mPeriodName[1]);
                }

                if (lCategory.Text != "")
                {
                    string[] mCategoryName = lCategory.Text.Split(split_char, StringSplitOptions.None);
                    // Appends the category id taken from index 1 of the split category text, under
                    // the key mPmsCategoryid.
                    mParaList.Append("$mPmsCategoryid$" + mCategoryName[1]);
                }

            }
            else if (drpReportType.SelectedValue == "c1")
            {
                // Chart filters come from the hidden fields the period, goal category and goal
                // handlers filled. Chart 2 adds the goal category condition and Chart 3 adds the
                // goal condition as well, all inside the mFilter value.
                mParaList.Append(hdnPeriodCond.Value);
            }
            else if (drpReportType.SelectedValue == "c2")
            {
                mParaList.Append(hdnPeriodCond.Value);
                mParaList.Append(hdnGoalCatCond.Value);
            }
            else if (drpReportType.SelectedValue == "c3")
            {
                mParaList.Append(hdnPeriodCond.Value);
                mParaList.Append(hdnGoalCatCond.Value);
                mParaList.Append(hdnGoalCond.Value);
            }

            // mshowReport tells the report method which query, RDLC file and parameter set to use.
            mParaList.Append("$mshowReport$");
            mParaList.Append(drpReportType.SelectedValue);


            // Title, subtitle, basis and company-name settings are sent only for charts. The score
            // summary builds its title from the period instead.
            if (drpReportType.SelectedValue != "Appraisal Form Report")
            {
                mParaList.Append("$mBasedOn$");
                mParaList.Append(drpBasedOn.SelectedValue);

                mParaList.Append("$mRptTitle$");
                mParaList.Append(txtRptTitle.Text.Trim());

                mParaList.Append("$mRptSubTitle$");
                mParaList.Append(txtRptSubTitle.Text.Trim());

                mParaList.Append("$mPrintCmpnyName$");
                mParaList.Append(drpPrintCmpnyName.SelectedValue);
            }



            // The viewer panel switches on even when the data is empty; in that case
            // AutoSelfAppraisalReports hides the viewer and shows an info message.
            AutoSelfAppraisalReports(mParaList.ToString());

            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Clears every hidden selection field and its visible textbox, selects the first report type
    /// and reapplies the panel layout. That reapply also clears the period and the cached PMS
    /// category ids. Finally the extra group filter's selection is cleared.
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
        HdnGoals.Value = "";
        HdnGoalCategory.Value = "";
        hdnGoalCatCond.Value = "";
        hdnGoalCond.Value = "";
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
        lGoals.Text = "";
        lGoalCategory.Text = "";
        txtCompanyName.Text = "";

        lPeriod.Text = "";
        HdnPeriod.Value = "";


        if (drpReportType.Items.Count > 0)
        {
            drpReportType.SelectedIndex = 0;
        }

        ChangeSelectAction();
        ExtraGroupFilter1.ClearSelection();
    }

    /// <summary>
    /// Clears hdnPeriodCond first, so an empty selection leaves no period condition. For the score
    /// summary, the single period is loaded to cache its PMS category ids. If it is flagged as
    /// auto-appraisal, the employee selection is cleared and the employee picker and status radio
    /// are disabled. For charts, the comma list is trimmed and quoted, so "3,5" becomes " and
    /// AppraisalPeriod.PeriodId in ('3','5')".
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;
        hdnPeriodCond.Value = "";
        if (lPeriod.Text != "")
        {
            if (drpReportType.SelectedValue == "Appraisal Form Report")
            {
                string[] split_char = SpineCommon.GlobalFunctions.getSplitChar();
                string[] mPeriodName = lPeriod.Text.Split(split_char, StringSplitOptions.None);
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
                // Convert.ToInt32 throws if index 1 of the split text is not numeric. This handler
                // has no catch of its own.
                objPeriod.fillAppraisalPeriod(Convert.ToInt32(mPeriodName[1]));

                // A null id list becomes "", which makes btnViewReport_Click skip the
                // PMSCategoryID clause.
                hdnAprPeriodPMSCategoryIds.Value = Convert.ToString( objPeriod.PMSCategoryIds ?? "");

                if (objPeriod.IsAutoAppraisal == 1)
                {
                    HdnEmp.Value = "";
                    lEmp.Text = "";
                    // While disabled, the employee picker cannot refill lEmp, so no emp_code
                    // clause is added for an auto-appraisal period.
                    aEmp.Enabled = false;
                    lEmp.BackColor = System.Drawing.Color.LightGray;
                    rdoEmp.Enabled = false;
                }
                else
                {
                    aEmp.Enabled = true;
                    rdoEmp.Enabled = true;
                    lEmp.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                if (lPeriod.Text.Substring(lPeriod.Text.Length - 1, 1) == ",")
                {
                    lPeriod.Text = lPeriod.Text.Substring(0, lPeriod.Text.Length - 1);
                    if (lPeriod.Text == "")
                    {
                        return;
                    }
                }
                if (lPeriod.Text.Substring(0, 1) == ",")
                {
                    lPeriod.Text = lPeriod.Text.Substring(1, lPeriod.Text.Length - 1);
                }

                StringBuilder sb;
                sb = new StringBuilder();
                sb.Append(" and AppraisalPeriod.PeriodId in (");
                sb.Append(BuiltSqlString(lPeriod.Text));
                sb.Append(")");
                hdnPeriodCond.Value = sb.ToString();
            }
        }

    }
    /// <summary>
    /// Only mirrors the value into the textbox; no condition is built from it.
    /// </summary>
    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        lPMSCategory.Text = HdnPMSCategory.Value;
    }

    /// <summary>
    /// Clears hdnGoalCatCond first. For Chart 2, the comma list is trimmed and inserted unquoted,
    /// so "4,9" gives " and GoalMast.GoalCategoryId in (4,9)". For Chart 3, the single
    /// "name&lt;sep&gt;id" text is split and only the id at index 1 goes into the IN list.
    /// </summary>
    protected void HdnGoalCategory_ValueChanged(object sender, EventArgs e)
    {
        lGoalCategory.Text = HdnGoalCategory.Value;
        hdnGoalCatCond.Value = "";
        if (lGoalCategory.Text != "")
        {

            StringBuilder sb;
            sb = new StringBuilder();
            sb.Append(" and GoalMast.GoalCategoryId in (");

            if (drpReportType.SelectedValue == "c2")
            {
                if (lGoalCategory.Text.Substring(lGoalCategory.Text.Length - 1, 1) == ",")
                {
                    lGoalCategory.Text = lGoalCategory.Text.Substring(0, lGoalCategory.Text.Length - 1);
                    if (lGoalCategory.Text == "")
                    {
                        return;
                    }
                }
                if (lGoalCategory.Text.Substring(0, 1) == ",")
                {
                    lGoalCategory.Text = lGoalCategory.Text.Substring(1, lGoalCategory.Text.Length - 1);
                }
                sb.Append(lGoalCategory.Text);
            }
            else if (drpReportType.SelectedValue == "c3")
            {
                string[] split_char = SpineCommon.GlobalFunctions.getSplitChar();
                string[] mGoalCategoryName = lGoalCategory.Text.Split(split_char, StringSplitOptions.None);
                if (mGoalCategoryName.Length > 0)
                {
                    sb.Append(mGoalCategoryName[1]);
                }

            }
            sb.Append(")");
            hdnGoalCatCond.Value = sb.ToString();
        }
    }

    /// <summary>
    /// Clears hdnGoalCond, trims stray commas, and quotes each goal through BuiltSqlString. For
    /// example, "Sales,Growth" gives " and GoalMast.GoalDef in ('Sales','Growth')". A lone ","
    /// returns with the condition left empty.
    /// </summary>
    protected void HdnGoals_ValueChanged(object sender, EventArgs e)
    {
        lGoals.Text = HdnGoals.Value;
        hdnGoalCond.Value = "";
        if (lGoals.Text != "")
        {
            if (lGoals.Text.Substring(lGoals.Text.Length - 1, 1) == ",")
            {
                lGoals.Text = lGoals.Text.Substring(0, lGoals.Text.Length - 1);
                if (lGoals.Text == "")
                {
                    return;
                }
            }
            if (lGoals.Text.Substring(0, 1) == ",")
            {
                lGoals.Text = lGoals.Text.Substring(1, lGoals.Text.Length - 1);
            }

            StringBuilder sb;
            sb = new StringBuilder();
            sb.Append(" and GoalMast.GoalDef in (");
            sb.Append(BuiltSqlString(lGoals.Text));
            sb.Append(")");
            hdnGoalCond.Value = sb.ToString();
        }
    }

    /// <summary>
    /// Shows the filter form again. The selections stay in the controls' view state.
    /// </summary>
    protected void btnBack_Click(object sender, System.EventArgs e)
    {

        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    /// <summary>
    /// Parses the key/value string from btnViewReport_Click and runs the score summary query or the
    /// chart query. It then picks the matching RDLC file and dataset name, sets the report
    /// parameters and refreshes the viewer. Any exception is stored and the user is redirected to
    /// the error page.
    /// </summary>
    private void AutoSelfAppraisalReports(string Paralist)
    {
        AppraisalTrans objAprTras = null;
        try
        {
            PayslipUserSetUp objPayUsrStup = null;
            string[] strValues = null;
            string mFilter = "";
            string mReportTitle = "";
            string mReportSubTitle = "";
            string mShowReport = "";
            string mBasedOn = "";
            string mPrintCmpnyName = "";
            // mPeriodId stays 2 and is passed as the third argument to both data calls. The user's
            // chosen period arrives separately as mPeriodId1.
            int mPeriodId = 2;
            int mPeriodId1 = 0;
            int mPmsCategoryid = 0;
            DataSet dsTemp = new DataSet();

            objAprTras = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPayUsrStup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            objPayUsrStup.GetPMSSettings();

            // Split on "$", the string alternates key and value tokens. "mFilter$ and
            // x$mshowReport$c1" becomes ["mFilter", " and x", "mshowReport", "c1"]. Each
            // recognised key takes the next token as its value, and keys that are absent keep the
            // defaults declared above.
            strValues = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);

            for (int i = 0; i < strValues.Length; i++)
            {
                if (strValues[i] == "mFilter")
                {
                    mFilter = strValues[i + 1];
                }
                else if (strValues[i] == "mPmsCategoryid")
                {
                    // Convert.ToInt32 throws on a non-numeric id, and that lands in the catch
                    // below.
                    mPmsCategoryid = Convert.ToInt32(strValues[i + 1]);
                }
                else if (strValues[i] == "mPeriodId")
                {
                    mPeriodId1 = Convert.ToInt32(strValues[i + 1]);
                }
                else if (strValues[i] == "mshowReport")
                {
                    mShowReport = strValues[i + 1];
                }
                else if (strValues[i] == "mBasedOn")
                {
                    mBasedOn = strValues[i + 1];
                }
                else if (strValues[i] == "mRptTitle")
                {
                    mReportTitle = strValues[i + 1];
                }
                else if (strValues[i] == "mRptSubTitle")
                {
                    mReportSubTitle = strValues[i + 1];
                }
                else if (strValues[i] == "mPrintCmpnyName")
                {
                    mPrintCmpnyName = strValues[i + 1];
                }

            }

            if (mShowReport == "Appraisal Form Report")
            {
                // The score summary query receives the chosen period id, the combined filter, the
                // fixed 2 and the selected employee status. The period is loaded afterwards to
                // build the title.
                dsTemp = objAprTras.AutoSelfAppraisalReport(mPeriodId1, mFilter, mPeriodId , rdoEmp.SelectedValue);
                objPeriod.fillAppraisalPeriod(mPeriodId1);

                if (objPeriod.PeriodAlias != "")
                {
                    // For example, alias "Annual Review" with dates gives "Annual Review for the
                    // period <from> to <to>", with both dates formatted as DDMMMYYYY. Without an
                    // alias, the title starts at " for the period".
                    mReportTitle = objPeriod.PeriodAlias + " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, SpineCommon.GlobalFunctions.DateFormat.DDMMMYYYY) +
                        " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, SpineCommon.GlobalFunctions.DateFormat.DDMMMYYYY);
                }
                else
                {
                    mReportTitle = " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, SpineCommon.GlobalFunctions.DateFormat.DDMMMYYYY) +
                        " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, SpineCommon.GlobalFunctions.DateFormat.DDMMMYYYY);
                }
                
            }
            else
            {
                // Charts are queried by basis ("HR" or "Self") and the combined filter. The
                // employee status radio is not passed here.
                dsTemp = objAprTras.AutoSelfAppraisalChartReport(mBasedOn, mFilter, mPeriodId);
            }



            // Only the first table is checked. With no rows, the viewer is hidden and an info
            // message is shown.
            if (dsTemp.Tables[0].Rows.Count > 0)
            {
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "";
                    ReportViewer1.Visible = true;

                    ReportDataSource rds = null;
                    ReportParameter[] arr = null;

                    if (mShowReport == "Appraisal Form Report")
                    {
                        // Each report type maps to its own RDLC file and dataset name; the dataset
                        // name must match the one defined in that RDLC. All three charts share the
                        // dataset name AppraisalReports_AutoSelfApprChart.
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/SelfAutoApprReport.rdlc");
                        rds = new ReportDataSource("AppraisalReports_AppraisalReport", dsTemp.Tables[0]);
                    }
                    else if (mShowReport == "c1")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/SelfAutoApprChart1.rdlc");
                        rds = new ReportDataSource("AppraisalReports_AutoSelfApprChart", dsTemp.Tables[0]);
                    }
                    else if (mShowReport == "c2")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/SelfAutoApprChart2.rdlc");
                        rds = new ReportDataSource("AppraisalReports_AutoSelfApprChart", dsTemp.Tables[0]);

                    }
                    else if (mShowReport == "c3")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/SelfAutoApprChart3.rdlc");
                        rds = new ReportDataSource("AppraisalReports_AutoSelfApprChart", dsTemp.Tables[0]);
                    }

                    if (mShowReport == "Appraisal Form Report")
                    {
                        // The score summary passes two parameters and the charts add
                        // ReportSubTitle. LocalReport.SetParameters throws if a name is not
                        // declared in the loaded RDLC.
                        arr = new ReportParameter[2];
                        // The company name comes from the company textbox through the helper; a
                        // null result is sent as "".
                        arr[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                        arr[1] = new ReportParameter("ReportTitle", mReportTitle + "");
                    }
                    else
                    {
                        arr = new ReportParameter[3];
                        arr[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                        arr[1] = new ReportParameter("ReportTitle", mReportTitle + "");
                        arr[2] = new ReportParameter("ReportSubTitle", mReportSubTitle + "");
                    }

                    // The report path and parameters are set before the data source list is
                    // replaced, and Refresh then re-renders with the new data.
                    ReportViewer1.LocalReport.SetParameters(arr);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing true ends the current response right after the redirect.
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Copies the chosen company and clears the employee selection when a company is set. The
    /// condition is rebuilt even when the company is cleared, which drops the CompId clause.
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

    /// <summary>
    /// Stores the new employee status, lets the helper reset the employee filter, and then rebuilds
    /// the condition without any employee clause that the reset cleared.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

}
