/*
 * Builds a report page where the user picks a report type, a date range, organisational filters
 * and a supervisor, then views the result in a ReportViewer. btnView_Click packs the inputs into a
 * "$"-delimited key/value string. VisitorRptViewerLoad unpacks that string, fetches a DataSet from
 * the business object that matches the selected report type, and passes the first table to
 * ShowReport, which binds it to an RDLC file. The hidden-field ValueChanged handlers copy each
 * picked value into its visible textbox, trim the edge commas, and rebuild the SQL-style condition
 * in hdnFilterCond through GetFilterCondition. Two panels switch between the filter form and the
 * viewer, and the session "Provider" value is passed to every data object.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;

/// <summary>
/// MISHR_OffenseReport class.
/// </summary>
public class MISHR_OffenseReport : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These protected fields match the control IDs in the page markup, so ASP.NET binds them to
    /// the controls when the page is built.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected DropDownList DpReportType;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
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
    protected Label lblEmployeeStatus;
    protected RadioButtonList rdoEmp;
    protected HiddenField hdnEmpStatus;
    protected Label Label11;
    protected TextBox lEmp;
    protected HtmlImage imgEmp;
    protected Label Label12;
    protected TextBox lEmp0;
    protected HtmlImage imgEmp0;
    protected Label lblActionTaken;
    protected DropDownList drpActionTaken;
    protected HtmlTableRow trActionTaken;
    protected ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    protected UpdatePanel UpdatePanel2;
    protected Button btnView;
    protected Button btnCancel;
    protected UpdateProgress UpdateProgress1;
    protected Panel pnlReportForm;
    protected Label lblReportVwHeader;
    protected Label Label13;
    protected Label lblMsg;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected Panel pnlReportViewer;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField HdnEmp0;
    protected HiddenField hdnFilterSupervisor;
    protected HiddenField HdnCompany;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// A new business object is built for each report request from the session provider string, and
    /// only the object that matches the selected report type is used.
    /// </summary>
    private BrasaRo.Offence objOffence;
    private BrasaRo.Sickness objSickness;
    private BrasaRo.Comments objComments;
    /// <summary>
    /// Passed by ref to the SearchData action-taken lookups in fillActionTaken, so those calls may
    /// overwrite it.
    /// </summary>
    private int Colpos;

    /// <summary>
    /// The page object is created again on every request, so this starts as null on each postback
    /// and is set only when a report type branch in VisitorRptViewerLoad matches.
    /// </summary>
    private DataSet ds = null;
    /// <summary>
    /// These strings are filled by parsing the parameter string in VisitorRptViewerLoad and then
    /// passed to the report queries.
    /// </summary>
    private string mFromDate = "";
    private string mToDate = "";
    private string mSearch = "";
    private string mFilter = "";
    private string mSupervisor = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Clears any error text and styling from the previous round trip, so a message shows only
        // on the postback that raised it.
        lblErrMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg.CssClass = "";
        lblErrMsg.Attributes.Remove("class");
        if (!IsPostBack)
        {
            // Both headings come from the menu entry named by the mnusr query value, and a missing
            // value is passed as an empty string.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When the access check returns 0, the rest of the first-load setup is skipped, so
            // none of the report types below are inserted.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,9");
            objOffence = new BrasaRo.Offence(Convert.ToString(Session["Provider"]));
            // Every insert goes at index 0, so the final order is the reverse of the code: blank,
            // Achievement Summary, Offence Summary, Comments List, Sickness List, Offence List,
            // Achievement List. The blank first entry means no report is chosen at first.
            DpReportType.Items.Insert(0, "Achievement List Report");
            DpReportType.Items.Insert(0, "Offence List Report");
            DpReportType.Items.Insert(0, "Sickness List Report");
            DpReportType.Items.Insert(0, "Comments List Report");
            DpReportType.Items.Insert(0, "Offence Summary Report");
            DpReportType.Items.Insert(0, "Achievement Summary Report");
            DpReportType.Items.Insert(0, "");
            // Sets the default employee status in the hidden field and then mirrors it into the
            // radio list, so the two start in step. rdoEmp_SelectedIndexChanged keeps them aligned
            // after that.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
    }

    /// <summary>
    /// PreInit is the last page event in which a theme may be assigned, and setting Page.Theme any
    /// later throws.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The resulting string looks like "mFilter$&lt;condition&gt;&lt;group
    /// condition&gt;$mFromDate$&lt;from&gt;$mToDate$&lt;to&gt;$mSupervisor$&lt;supervisor&gt;".
    /// Whatever GetMultiGroupCondition returns is appended with no separator, so unless it holds
    /// its own "$" markers it becomes part of the mFilter value.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        StringBuilder paraList = new StringBuilder();
        paraList.Append("mFilter$" + GetFilterCondition());
        paraList.Append(ExtraGroupFilter1.GetMultiGroupCondition());
        // The check runs after the group condition has been built. A failed check shows the
        // control's message and stops before any data is loaded.
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }
        paraList.Append("$mFromDate$" + txtFromDate.Text);
        paraList.Append("$mToDate$" + txtToDate.Text);
        paraList.Append("$mSupervisor$" + lEmp0.Text);
        // The panels switch only when the load returns true. On false the filter form stays
        // visible so the user can change the inputs.
        if (VisitorRptViewerLoad(paraList.ToString()))
        {
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
        }
        else
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Each filter is held twice, as a hidden value and as visible text, so both are cleared;
    /// otherwise a later ValueChanged or GetFilterCondition would bring the old selection back.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        DpReportType.SelectedValue = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnEmp0.Value = "";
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
        lEmp0.Text = "";
        txtCompanyName.Text = "";
        // Setting Text on a DropDownList selects the item whose value matches, which here is the
        // blank item that fillActionTaken inserts at index 0.
        drpActionTaken.Text = "";
        ExtraGroupFilter1.ClearSelection();
        // Resets the employee status to its default exactly as on first load and syncs the radio
        // list.
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }

    /// <summary>
    /// Reads the parameters, runs the query for the selected report type, applies the row filter
    /// and binds the report. It returns false only when the filtered table has no rows, and returns
    /// true otherwise, including on the null-DataSet path.
    /// </summary>
    private bool VisitorRptViewerLoad(string Paralist)
    {
        if (Paralist != null)
        {
            // Empty entries are kept so that keys and values stay paired by position. For example,
            // "mFilter$$mFromDate$x" splits to ["mFilter","","mFromDate","x"], so an empty filter
            // reads as "".
            string[] parts = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
            for (int i = 0; i < parts.Length; i++)
            {
                // Each key's value is the element right after it, so the four values can appear in
                // any order in the string.
                if (parts[i] == "mFilter")
                {
                    mFilter = parts[i + 1];
                }
                if (parts[i] == "mFromDate")
                {
                    mFromDate = parts[i + 1];
                }
                if (parts[i] == "mToDate")
                {
                    mToDate = parts[i + 1];
                }
                if (parts[i] == "mSupervisor")
                {
                    mSupervisor = parts[i + 1];
                }
            }
        }

        // The report type picks both the business object and its method. Only the Offence List and
        // Comments List queries also receive the selected action-taken value.
        if (DpReportType.SelectedValue == "Offence List Report")
        {
            // Convert.ToString turns a missing session "Provider" value into an empty string
            // rather than null.
            objOffence = new BrasaRo.Offence(Convert.ToString(Session["Provider"]));
            ds = objOffence.OffenceReport(mFromDate, mToDate, mFilter, mSupervisor, hdnEmpStatus.Value, drpActionTaken.SelectedValue);
        }
        else if (DpReportType.SelectedValue == "Achievement List Report")
        {
            objSickness = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
            ds = objSickness.AchievementReport(mFromDate, mToDate, mFilter, mSupervisor, hdnEmpStatus.Value);
        }
        else if (DpReportType.SelectedValue == "Sickness List Report")
        {
            objSickness = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
            ds = objSickness.SicknessReport(mFromDate, mToDate, mFilter, mSupervisor, hdnEmpStatus.Value);
        }
        else if (DpReportType.SelectedValue == "Comments List Report")
        {
            objComments = new BrasaRo.Comments(Convert.ToString(Session["Provider"]));
            ds = objComments.CommentsReport(mFromDate, mToDate, mFilter, mSupervisor, hdnEmpStatus.Value, drpActionTaken.SelectedValue);
        }
        else if (DpReportType.SelectedValue == "Offence Summary Report")
        {
            objOffence = new BrasaRo.Offence(Convert.ToString(Session["Provider"]));
            ds = objOffence.OffenceSummaryReport(mFromDate, mToDate, mFilter, mSupervisor, hdnEmpStatus.Value);
        }
        else if (DpReportType.SelectedValue == "Achievement Summary Report")
        {
            objSickness = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
            ds = objSickness.AchievementSummaryReport(mFromDate, mToDate, mFilter, mSupervisor, hdnEmpStatus.Value);
        }

        // A null DataSet, which also happens when the blank report type is selected, shows an
        // error and returns true.
        if (ds == null)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
            return true;
        }

        // With mSearch empty the filter is "1=1", which keeps every row. A non-empty mSearch such
        // as "x=1" would give "1=1 and x=1".
        ds.Tables[0].DefaultView.RowFilter = "1=1" + (mSearch != "" ? " and " + mSearch : "");
        // The count is taken after the row filter is applied, so it shows the rows the report will
        // contain.
        lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].DefaultView.Count);
        if (ds.Tables[0].DefaultView.Count <= 0)
        {
            ReportViewer1.Visible = false;
            Message.ShowInfo_UP(this, "No details available", "Info");
            return false;
        }

        // Each branch pairs an RDLC file with a data source name. The name must match the dataset
        // name defined inside that RDLC, or the report cannot find its data.
        if (DpReportType.SelectedValue == "Offence List Report")
        {
            // ToTable copies only the rows that pass the view's filter into a new DataTable for
            // the report.
            ShowReport("~/Reports/OffenceReport.rdlc", "OffenseReport", ds.Tables[0].DefaultView.ToTable());
        }
        else if (DpReportType.SelectedValue == "Achievement List Report")
        {
            ShowReport("~/Reports/AchievementReport.rdlc", "AchievementRept", ds.Tables[0].DefaultView.ToTable());
        }
        else if (DpReportType.SelectedValue == "Sickness List Report")
        {
            ShowReport("~/Reports/SicknessReport.rdlc", "SicknessRept", ds.Tables[0].DefaultView.ToTable());
        }
        else if (DpReportType.SelectedValue == "Comments List Report")
        {
            ShowReport("~/Reports/CommentsReport.rdlc", "Comments", ds.Tables[0].DefaultView.ToTable());
        }
        else if (DpReportType.SelectedValue == "Offence Summary Report")
        {
            ShowReport("~/Reports/OffenceSummaryRpt.rdlc", "OffenceSummRpt", ds.Tables[0].DefaultView.ToTable());
        }
        else if (DpReportType.SelectedValue == "Achievement Summary Report")
        {
            ShowReport("~/Reports/AcheivementSummaryRpt.rdlc", "AcheivementSummRpt", ds.Tables[0].DefaultView.ToTable());
        }
        return true;
    }

    /// <summary>
    /// The report path is set before SetParameters because parameters are checked against the
    /// report definition loaded from that path. The only parameter passed is CompanyName, taken
    /// from the trimmed company text.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource dataSource = new ReportDataSource(DatasetXsd, dsSource);
        ReportParameter[] parameters = new ReportParameter[1];
        parameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
        ReportViewer1.LocalReport.SetParameters(parameters);
        // The viewer keeps its LocalReport across postbacks, so the old data source is cleared
        // before the new one is added. Otherwise a data source from the previous report type would
        // still be attached.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(dataSource);
        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Only switches the panels back. The filter inputs keep their values for the next run.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    /// <summary>
    /// Every clause starts with " and ", so the result is either empty or a chain such as " and
    /// empinfo.gr_code in ('G1') and empinfo.emp_code in ('E1')".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder filter = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // Only the part after the last '-' is used as the company id, so "Head Office - C01"
            // gives "C01". It is then trimmed, its outer quotes are removed and inner quotes are
            // doubled.
            string[] companyParts = txtCompanyName.Text.Split('-');
            filter.Append(" and empinfo.CompId ='" + companyParts[companyParts.Length - 1].Trim().Trim('\'').Replace("'", "''") + "'");
        }
        if (lGrade.Text != "")
        {
            // Grade, branch and department lists go through BuiltSqlString, which does not trim
            // entries. Division, group, category, unit and employee lists use QuotedSqlList, which
            // trims spaces and outer quotes.
            filter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            filter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            filter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            filter.Append(" and empinfo.divisionid in (" + QuotedSqlList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            filter.Append(" and empinfo.Groupid in (" + QuotedSqlList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            filter.Append(" and empinfo.Categoryid in (" + QuotedSqlList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            filter.Append(" and empinfo.Unitid in (" + QuotedSqlList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            filter.Append(" and empinfo.emp_code in (" + QuotedSqlList(lEmp.Text) + ")");
        }
        // The two session values are added only when both exist, and they are appended as they
        // are, each after an upper-case " AND ".
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            filter.Append(" AND ");
            filter.Append(Convert.ToString(Session["AllowALL"]));
            filter.Append(" AND ");
            filter.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return filter.ToString();
    }

    /// <summary>
    /// Quotes each comma-separated entry and doubles any inner quotes: "A,O'Neil" becomes
    /// "'A','O''Neil'". Spaces are kept, so "A, B" becomes "'A',' B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sql = new StringBuilder();
        string[] values = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string value in values)
        {
            sql.Append("'" + value.Replace("'", "''") + "',");
        }
        // Drops the trailing comma that the loop leaves after the last entry.
        string result = sql.ToString().Substring(0, sql.ToString().Length - 1);
        return result;
    }

    /// <summary>
    /// Trims spaces and surrounding quotes from each entry before quoting it, so " 'A' ,B" becomes
    /// "'A','B'". Input made only of commas yields "''", which keeps the IN list well-formed.
    /// </summary>
    private string QuotedSqlList(string mStr)
    {
        StringBuilder sql = new StringBuilder();
        foreach (string value in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            string item = value.Trim().Trim('\'');
            sql.Append("'" + item.Replace("'", "''") + "',");
        }
        return sql.Length > 0 ? sql.ToString(0, sql.Length - 1) : "''";
    }

    /// <summary>
    /// Each organisational handler clears the employee selection when a value is picked, strips one
    /// leading and one trailing comma (",G1,G2," becomes "G1,G2"), and rebuilds the condition.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        // The condition is rebuilt inside this block and again after it, so clearing the grade
        // also removes its clause from hdnFilterCond.
        if (lGrade.Text != "")
        {
            if (lGrade.Text.EndsWith(","))
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.StartsWith(","))
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as the grade handler, for branch codes.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.EndsWith(","))
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.StartsWith(","))
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as the grade handler, for department codes.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.EndsWith(","))
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.StartsWith(","))
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as the grade handler, for division ids, which GetFilterCondition
    /// quotes through QuotedSqlList.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.EndsWith(","))
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.StartsWith(","))
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as the grade handler, for unit ids.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.EndsWith(","))
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.StartsWith(","))
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Follows the same steps as the grade handler, for category ids.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.EndsWith(","))
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.StartsWith(","))
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Unlike the other group handlers, this one has no rebuild after the if block, so
    /// hdnFilterCond is updated only when a group value is present.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.EndsWith(","))
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.StartsWith(","))
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Syncs the status radio list with the picked employees before copying the value. Other
    /// filters are not cleared when employees are chosen.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.EndsWith(","))
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.StartsWith(","))
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The supervisor value goes into lEmp0, which btnView_Click sends as mSupervisor rather than
    /// as part of the filter. That is why this handler does not rebuild hdnFilterCond.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp0, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp0.Text = HdnEmp0.Value;
        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.EndsWith(","))
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
            }
            if (lEmp0.Text.StartsWith(","))
            {
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// A status change invalidates any employees already picked, so the employee filter is reset
    /// before the condition is rebuilt.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// No comma trimming is done here, because GetFilterCondition uses only the last '-' part of
    /// the company text.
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
    /// Refills the action-taken list for the current report type. Offence List uses
    /// DistinctActionTaken, and every other type uses DistinctCommentsActionTaken.
    /// </summary>
    protected void fillActionTaken()
    {
        drpActionTaken.Items.Clear();
        SqlDataSource source = new SqlDataSource();
        if (DpReportType.SelectedItem.Text == "Offence List Report")
        {
            BridaFen.SearchData.DistinctActionTaken(ref Colpos, ref source, "", Convert.ToString(Session["Provider"]));
        }
        else
        {
            BridaFen.SearchData.DistinctCommentsActionTaken(ref Colpos, ref source, "", Convert.ToString(Session["Provider"]));
        }
        drpActionTaken.DataSource = source;
        drpActionTaken.DataBind();
        // The blank item is inserted after DataBind, because binding replaces the list items and
        // would drop an item added earlier.
        drpActionTaken.Items.Insert(0, "");
    }

    /// <summary>
    /// The action-taken row is shown only for the two list reports whose queries receive
    /// drpActionTaken.SelectedValue, and it is hidden for all other types.
    /// </summary>
    protected void DpReportType_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (DpReportType.SelectedItem.Text == "Comments List Report" || DpReportType.SelectedItem.Text == "Offence List Report")
            {
                fillActionTaken();
                trActionTaken.Visible = true;
            }
            else
            {
                trActionTaken.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared field before the redirect, so the error page can
            // read it after the request ends.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
#pragma warning restore 1591
