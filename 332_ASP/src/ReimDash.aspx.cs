/*
 * Builds a reimbursement dashboard page: on first load it reads the user's dashboard settings,
 * hides the sections they turn off, and fills four charts and two counters from ReimVoucher
 * queries. Each loader picks one of two paths. The HOD path passes the decoded CallFrom value and
 * the current employee. The default path prepends restriction clauses held in session. Filter
 * buttons turn a pair of dropdowns into an extra SQL condition and reload only their own chart,
 * and reset buttons blank the chosen value and replay the filter.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using HRUserSetup;
using Microsoft.VisualBasic;
using RenlaFen;

public partial class ReimDash
{
    /// <summary>
    /// Created in Page_Load on every request, which runs before postback event handlers, so the
    /// filter handlers can use it.
    /// </summary>
    private ReimVoucher objReim = null;

    public ReimDash()
    {
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // PreInit is the last point in the page lifecycle where a theme may be assigned.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Built before the IsPostBack check so that filter and reset handlers on later postbacks
        // have a query object.
        objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));

        // Postbacks skip the initial loads; only the clicked handler reloads its chart.
        if (IsPostBack)
            return;

        General.GetCurrentEmp();
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        // Query-string lookups ignore case, so "CallFrom" here and "callfrom" below read the same
        // key.
        if (Convert.ToString(Request.QueryString["CallFrom"] ?? "") != "")
        {
            IsCallForm.Value = General.DecodeData(Request.QueryString["callfrom"]);
        }
        else
        {
            // Only direct visits go through the role and page-access checks; when access returns 0
            // the method stops, and no chart or counter is loaded.
            General.ValidateRoleEmp("3,6");
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
        }

        PayslipUserSetUp userSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // Each Hide flag is compared with "Y" only, so any other value, including null, leaves
        // that section visible and loaded.
        userSetup.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.Reimbursement);

        if (userSetup.HideChartTotAlloc == "Y")
            divChartTotAlloc.Visible = false;
        else
            LoadPieChart("");

        if (userSetup.HideChartHeadTotAlloc == "Y")
            divChartHeadTotAlloc.Visible = false;
        else
            LoadStackedColumnChart("");

        if (userSetup.HideChartHeadUtil5Yrs == "Y")
            divChartHeadUtil5Yrs.Visible = false;
        else
            LoadColumnReimTypeChart("");

        if (userSetup.HideChartTotReimTrend5Yrs == "Y")
            divChartTotReimTrend5Yrs.Visible = false;
        else
            LoadColumnYearChart("");

        // The whole stats row is hidden only when both counters are off; if either is on,
        // LoadStatistics runs and only the disabled block is hidden.
        if (userSetup.HideCurrYearTotReq == "Y" && userSetup.HideCurrYearTotPendingReq == "Y")
        {
            trStats.Visible = false;
        }
        else
        {
            if (userSetup.HideCurrYearTotReq == "Y")
                divCurrYearTotReq.Visible = false;
            if (userSetup.HideCurrYearTotPendingReq == "Y")
                divCurrYearTotPendingReq.Visible = false;
            LoadStatistics("");
        }
    }

    /// <summary>
    /// Returns empty unless both session entries exist; with AllowALL "a=1" and RestrictALL "b=2"
    /// the result is " AND a=1 AND b=2", placed before any chart filter.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder condition = new StringBuilder();
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            condition.Append(" AND ");
            condition.Append(Convert.ToString(Session["AllowALL"]));
            condition.Append(" AND ");
            condition.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return condition.ToString();
    }

    /// <summary>
    /// Exact, case-sensitive match on the hidden field's value, which is set only on first load
    /// from the decoded CallFrom parameter.
    /// </summary>
    private bool IsHodCall()
    {
        return Convert.ToString(IsCallForm.Value ?? "") == "HOD";
    }

    /// <summary>
    /// Counters are picked out by the caption in the TotApps column; Conversion.Val turns an empty
    /// or non-numeric count into 0. An empty result leaves both labels as they are, and any
    /// exception sets both to "0".
    /// </summary>
    private void LoadStatistics(string pFilter = "")
    {
        try
        {
            DataTable table;
            if (IsHodCall())
                table = objReim.GetReimbursementStatics(pFilter, IsCallForm.Value, General.GetCurrentEmp());
            else
                table = objReim.GetReimbursementStatics(GetFilterCondition() + pFilter, "", 0);

            if (table == null || table.Rows.Count <= 0)
                return;

            foreach (DataRow row in table.Rows)
            {
                string caption = Convert.ToString(row["TotApps"]);
                if (caption == "Total Applications")
                    lblOverAllCnt.Text = Convert.ToString(Conversion.Val(Convert.ToString(row["TotCount"])));
                if (caption == "Pending Applications")
                    lblOverAllInProcessCnt.Text = Convert.ToString(Conversion.Val(Convert.ToString(row["TotCount"])));
            }
        }
        catch (Exception)
        {
            lblOverAllCnt.Text = "0";
            lblOverAllInProcessCnt.Text = "0";
        }
    }

    private void LoadPieChart(string pFilter = "")
    {
        try
        {
            DataTable table;
            if (IsHodCall())
                table = objReim.GetYearly_UsedAmtChart(pFilter, IsCallForm.Value, General.GetCurrentEmp());
            else
                table = objReim.GetYearly_UsedAmtChart(GetFilterCondition() + pFilter, "", 0);

            lblCh1Msg.Visible = false;
            if (table == null || table.Rows.Count <= 0)
            {
                lblCh1Msg.Visible = true;
                return;
            }

            // A pie whose amounts all add to zero has nothing to draw, so the no-data message is
            // shown instead; a DBNull sum becomes "" and Val turns it into 0.
            if (Conversion.Val(Convert.ToString(table.Compute("Sum(col_amount1)", ""))) == 0d)
            {
                lblCh1Msg.Visible = true;
                return;
            }

            Chart1.DataSource = table;
            Chart1.Series[0].ChartType = SeriesChartType.Pie;
            Chart1.Series[0].XValueMember = "col_name1";
            Chart1.Series[0].YValueMembers = "col_amount1";
            // The chart keywords put each slice's Y value on its label and its X value in the
            // legend.
            Chart1.Series[0].Label = "#VALY";
            Chart1.Series[0].LegendText = "#VALX";
            Chart1.Legends[0].Enabled = true;
            Chart1.DataBind();
        }
        catch (Exception)
        {
            lblCh1Msg.Visible = true;
        }
    }

    /// <summary>
    /// Stacks the yearly and used amounts for each col_name. The chart markup needs at least two
    /// series and a legend; if not, the index throws and the catch shows the no-data message.
    /// </summary>
    private void LoadStackedColumnChart(string pFilter = "")
    {
        try
        {
            DataTable table;
            if (IsHodCall())
                table = objReim.GetReimType_UsedAmtChart(pFilter, IsCallForm.Value, General.GetCurrentEmp());
            else
                table = objReim.GetReimType_UsedAmtChart(GetFilterCondition() + pFilter, "", 0);

            lblCh2Msg.Visible = false;
            if (table == null || table.Rows.Count <= 0)
            {
                lblCh2Msg.Visible = true;
                return;
            }

            Chart2.DataSource = table;
            Chart2.Series[0].ChartType = SeriesChartType.StackedColumn;
            Chart2.Series[0].XValueMember = "col_name";
            Chart2.Series[0].YValueMembers = "YearAmt";
            Chart2.Series[1].YValueMembers = "UsedAmt";
            Chart2.Series[0].Label = "#VALY";
            Chart2.Series[1].Label = "#VALY";
            Chart2.Series[0].LegendText = "Yearly amount";
            Chart2.Series[1].LegendText = "Used amount";
            Chart2.Legends[0].Enabled = true;
            Chart2.DataBind();
        }
        catch (Exception)
        {
            lblCh2Msg.Visible = true;
        }
    }

    /// <summary>
    /// Calls the same query as LoadColumnYearChart, but "ReimType" groups it by reimbursement type,
    /// which is why the X column is col_name and not Year.
    /// </summary>
    private void LoadColumnReimTypeChart(string pFilter = "")
    {
        try
        {
            DataTable table;
            if (IsHodCall())
                table = objReim.GetReimType_UsedAmt5YrChart("ReimType", pFilter, IsCallForm.Value, General.GetCurrentEmp());
            else
                table = objReim.GetReimType_UsedAmt5YrChart("ReimType", GetFilterCondition() + pFilter, "", 0);

            lblCh3Msg.Visible = false;
            if (table == null || table.Rows.Count <= 0)
            {
                lblCh3Msg.Visible = true;
                return;
            }

            Chart3.DataSource = table;
            Chart3.Series[0].ChartType = SeriesChartType.Column;
            Chart3.Series[0].XValueMember = "col_name";
            Chart3.Series[0].YValueMembers = "UsedAmt";
            Chart3.Series[0].Label = "#VALY";
            Chart3.DataBind();
        }
        catch (Exception)
        {
            lblCh3Msg.Visible = true;
        }
    }

    private void LoadColumnYearChart(string pFilter = "")
    {
        try
        {
            DataTable table;
            if (IsHodCall())
                table = objReim.GetReimType_UsedAmt5YrChart("Year", pFilter, IsCallForm.Value, General.GetCurrentEmp());
            else
                table = objReim.GetReimType_UsedAmt5YrChart("Year", GetFilterCondition() + pFilter, "", 0);

            lblCh4Msg.Visible = false;
            if (table == null || table.Rows.Count <= 0)
            {
                lblCh4Msg.Visible = true;
                return;
            }

            Chart4.DataSource = table;
            Chart4.Series[0].ChartType = SeriesChartType.Column;
            Chart4.Series[0].XValueMember = "Year";
            Chart4.Series[0].YValueMembers = "UsedAmt";
            Chart4.Series[0].Label = "#VALY";
            Chart4.DataBind();
        }
        catch (Exception)
        {
            lblCh4Msg.Visible = true;
        }
    }

    /// <summary>
    /// Doubles single quotes so that the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Returns the integer as text, or "NULL" when parsing fails: "12" gives "12", while "abc" or
    /// "" gives "NULL", which yields a condition like "DivisionId=NULL".
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "NULL";
    }

    /// <summary>
    /// Maps the main filter choice to an empinfo column. Code columns are compared as quoted text,
    /// ID columns as numbers, and an unknown choice adds no condition.
    /// </summary>
    private static string GetEmpFilter(string filterBy, string value)
    {
        switch (filterBy)
        {
            case "Grade":
                return " and empinfo.gr_code='" + SqlText(value) + "'";
            case "Branch":
                return " and empinfo.br_code='" + SqlText(value) + "'";
            case "Department":
                return " and empinfo.dept='" + SqlText(value) + "'";
            case "Division":
                return " and empinfo.DivisionId=" + SqlNumber(value);
            case "Unit":
                return " and empinfo.UnitID=" + SqlNumber(value);
            case "Category":
                return " and empinfo.CategoryID=" + SqlNumber(value);
            case "Group":
                return " and empinfo.GroupId=" + SqlNumber(value);
            case "Designation":
                return " and empinfo.DesigId=" + SqlNumber(value);
            default:
                return "";
        }
    }

    /// <summary>
    /// An empty sub-filter value clears both the label and the condition, even when the main choice
    /// is known. For example, main "Branch" with value "B01" returns " and empinfo.br_code='B01'"
    /// and writes Branch and the item's text into the label.
    /// </summary>
    private static string ApplyFilter(DropDownList mainFilter, DropDownList filter, Label filterLabel)
    {
        string condition = GetEmpFilter(mainFilter.SelectedItem.Value, filter.SelectedItem.Value);
        if (filter.SelectedItem.Value == "")
        {
            filterLabel.Text = "";
            condition = "";
        }
        else
        {
            // The label text is set as HTML markup, with spans styled by the filterHead and
            // filterBy classes.
            filterLabel.Text = "<b>Filtered By : </b><span class='filterHead'>" + mainFilter.SelectedItem.Value
                + "</span> - <span class='filterBy'>" + filter.SelectedItem.Text + "</span>";
        }
        return condition;
    }

    protected void btnFilter1_Click(object sender, EventArgs e)
    {
        // The returned condition replaces any earlier one for this chart. The loader appends it
        // after the session restrictions, or sends it alone on the HOD path.
        LoadPieChart(ApplyFilter(ddlMainFilter1, ddlFilter1, lblChart1Filter));
    }

    protected void btnFilter2_Click(object sender, EventArgs e)
    {
        LoadStackedColumnChart(ApplyFilter(ddlMainFilter2, ddlFilter2, lblChart2Filter));
    }

    protected void btnFilter3_Click(object sender, EventArgs e)
    {
        LoadColumnReimTypeChart(ApplyFilter(ddlMainFilter3, ddlFilter3, lblChart3Filter));
    }

    protected void btnFilter4_Click(object sender, EventArgs e)
    {
        // Queues a call to the client function SetScrollBarVisibility to run when the response
        // reaches the browser.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "regGrp4Scroll", "SetScrollBarVisibility();", true);
        LoadColumnYearChart(ApplyFilter(ddlMainFilter4, ddlFilter4, lblChart4Filter));
    }

    protected void btnReset1_Click(object sender, EventArgs e)
    {
        // This blanks the Value of the selected item itself instead of changing the selection, so
        // ApplyFilter sees "" and clears both the condition and the label.
        ddlFilter1.SelectedItem.Value = "";
        btnFilter1_Click(this, EventArgs.Empty);
    }

    protected void btnReset2_Click(object sender, EventArgs e)
    {
        ddlFilter2.SelectedItem.Value = "";
        btnFilter2_Click(this, EventArgs.Empty);
    }

    protected void btnReset3_Click(object sender, EventArgs e)
    {
        ddlFilter3.SelectedItem.Value = "";
        btnFilter3_Click(this, EventArgs.Empty);
    }

    protected void btnReset4_Click(object sender, EventArgs e)
    {
        ddlFilter4.SelectedItem.Value = "";
        btnFilter4_Click(this, EventArgs.Empty);
    }
}
