/*
 * Sets up a report-selection page. On first load it takes filter and report ids from a cross-page
 * postback or the session. It builds a header line from the selected report type, the business
 * groups or the user's identity. It then applies one of three report formats, whose tab handlers
 * show and hide filter rows. Page_PreInit runs before Page_Load, so ids copied there are already
 * in the hidden fields when Page_Load locks the filter or report. A non-empty ReportPath ends the
 * first load with a redirect.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineBL;
using SpineBL.Helpers;

public partial class VacancyReports : PageBase
{
    protected override void Page_PreInit(object sender, EventArgs e)
    {
        base.Page_PreInit(sender, e);

        // Ids come over only on a cross-page postback. The casts assume the previous page has
        // HiddenFields named hdnFilterId and hdnReportId; otherwise FindControl returns null and
        // reading Value throws.
        if (PreviousPage != null && PreviousPage.IsCrossPagePostBack)
        {
            hdnFilterId.Value = ((HiddenField)PreviousPage.FindControl("hdnFilterId")).Value;
            hdnReportId.Value = ((HiddenField)PreviousPage.FindControl("hdnReportId")).Value;

            // A lock field set to "1" records that the id was handed over by the calling page.
            if (!String.IsNullOrEmpty(hdnFilterId.Value))
                hdnIsFilterLocked.Value = "1";

            if (!String.IsNullOrEmpty(hdnReportId.Value))
                hdnIsReportLocked.Value = "1";
        }
    }

    /// <summary>
    /// Builds the header text from the selected report type's name, then appends each non-empty
    /// comma-separated business group with ", ". Example: type "Open posts" and strBusinessGroup
    /// "A,,B" give "Open posts, A, B".
    /// </summary>
    private void PopulateViewProperties()
    {
        string strHeaderInfo = "";

        if (ddlReportType.SelectedIndex >= 0)
        {
            strHeaderInfo = ddlReportType.SelectedItem.Text;
            trReportType.Visible = false;
        }
        else
        {
            // With no type selected, the header holds an empty select, and a client script call
            // setReportType('ddlReportType1stTd') is registered with that select's id.
            strHeaderInfo = "<select id='ddlReportType1stTd' style='width:150px'></select>";
            ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "vacancyreport",
                                                    "setReportType('ddlReportType1stTd');", true);
        }

        string[] arrayBusinessGroup = strBusinessGroup.Split(new char[] { ',' });

        foreach (string tmpStr in arrayBusinessGroup)
        {
            if (tmpStr != "")
            {
                if (strHeaderInfo == "")
                    strHeaderInfo = tmpStr;
                else
                    strHeaderInfo = strHeaderInfo + ", " + tmpStr;
            }
        }

        // Fallback when neither step produced text. Non-exec users get the business group and exec
        // users get their id or name. Non-staff users also get Session["CompanyName"] as a prefix,
        // which must be set or ToString throws.
        if (strHeaderInfo == "")
            if (!IsStaffExec)
                strHeaderInfo = IsStaff ? CurrentBusinessGroup : (Session["CompanyName"].ToString() + ", " + CurrentBusinessGroup);
            else
                strHeaderInfo = IsStaff ? GetSessionUserID() + " - " + GetSessionUserName() : (Session["CompanyName"].ToString() + ", " + GetSessionUserName());

        lblDisplayStatus.Text = strHeaderInfo;
        lblButton.Text = GetSessionUserName();
    }

    /// <summary>
    /// The base command fields are assigned before base.OnInit so they are already set while the
    /// base initialisation runs.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        eAlert = Label1;
        cmdSave = btnSafeReport;
        cmdSaveAs = btnSaveasReport;
        cmdExcel = btnExcel;
        cmdPDF = btnPdf;
        cmdFilterSave = btnSaveFilter;
        cmdFilterSaveAs = btnSaveasFilter;

        base.OnInit(e);
    }

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);

        lblErr.Text = "";

        if (!IsPostBack)
        {
            // ScrId must be present in the query string and numeric, or int.Parse throws.
            int currentModule = int.Parse(Request.QueryString["ScrId"]);

            PopulateViewProperties();

            // A handed-over report id selects the report type. Otherwise index 1 of cboReports is
            // chosen, which skips the first item.
            if (!String.IsNullOrEmpty(hdnReportId.Value))
                SelectByValue(ddlReportType, hdnReportId.Value);
            else  if (cboReports.Items.Count > 1)
                cboReports.SelectedIndex = 1;

            if (USE_FILTER && ReportPath == "")
                divFilter.Visible = true;
            else
                divFilter.Visible = false;

            if (Session["FilterID"] != null)
            {
                hdnFilterId.Value = Session["FilterID"].ToString();
            }

            // With type=sum the summarised format is forced, and the switch below runs the
            // summarised handler a second time for index 2.
            if (Request.QueryString["type"] == "sum")
            {
                btnSummarisedReport_Click(null, null);
                radReportFormat.SelectedIndex = 2;
                radReportFormat_SelectedIndexChanged(null, null);
            }

            switch (radReportFormat.SelectedIndex)
            {
                case 0:
                    btnDetailedReport_Click(null, null);
                    break;
                case 1:
                    btnBreakdownReport_Click(null, null);
                    break;
                case 2:
                    btnSummarisedReport_Click(null, null);
                    break;
            }

            // A filter id from the caller or the session loads and locks that filter. Otherwise
            // filters load from cboFilter, or are cleared when nothing is selected there.
            if (!String.IsNullOrEmpty(hdnFilterId.Value))
            {
                LoadFilterValues();
                hdnIsFilterLocked.Value = "1";
            }
            else
            {
                if (String.IsNullOrEmpty(cboFilter.SelectedValue))
                    ClearFilters();
                else
                    LoadFilterValues();
            }

            if (USE_FILTER)
            {
                if (!String.IsNullOrEmpty(hdnReportId.Value))
                    hdnIsReportLocked.Value = "1";
                else
                    hdnIsReportLocked.Value = "0";
            }
            else
            {
                hdnIsReportLocked.Value = "0";
            }

            // The redirect comes after all setup, and Response.End stops further processing. The
            // target host is DEFAULT_DOMAIN lowercased with "recruitment" replaced by ReportPath.
            if (ReportPath != "")
            {
                Response.Status = "302 Moved Temporarily";
                Response.AddHeader("Location", "http://" + DEFAULT_DOMAIN.ToLower().Replace("recruitment", ReportPath));
                Response.End();
            }
        }
    }

    protected override void RemoveSession()
    {
        base.RemoveSession();

        // The viewer's local report is disposed and reset only when ReportPath is empty.
        if (ReportPath == "")
        {
            ReportViewer1.LocalReport.Dispose();
            ReportViewer1.Reset();
        }
    }

    #region Button Clicks

    /// <summary>
    /// Each tab handler sets the radReportFormat index, marks its own tab "labelCellSelectedTab"
    /// and shows the rows for that format. Detailed shows the vacant-post, replacement and budget
    /// rows and hides the application-status row.
    /// </summary>
    public void btnDetailedReport_Click(object sender, EventArgs e)
    {
        trIsVacantPost.Visible = true;
        trAppStatus.Visible = false;
        trEmpReplace.Visible = true;
        trBudget.Visible = true;
        radReportFormat.SelectedIndex = 0;
        btnSummarisedReport.CssClass = "labelCellTab";
        btnDetailedReport.CssClass = "labelCellSelectedTab";
        btnBreakdownReport.CssClass = "labelCellTab";
        ChangeLabelValues();
    }

    public void btnBreakdownReport_Click(object sender, EventArgs e)
    {
        trIsVacantPost.Visible = true;
        trAppStatus.Visible = true;
        trEmpReplace.Visible = false;
        trBudget.Visible = false;
        radReportFormat.SelectedIndex = 1;
        btnSummarisedReport.CssClass = "labelCellTab";
        btnDetailedReport.CssClass = "labelCellTab";
        btnBreakdownReport.CssClass = "labelCellSelectedTab";
        ChangeLabelValues();
    }

    public void btnSummarisedReport_Click(object sender, EventArgs e)
    {
        trIsVacantPost.Visible = false;
        trAppStatus.Visible = true;
        trEmpReplace.Visible = false;
        trBudget.Visible = false;
        radReportFormat.SelectedIndex = 2;
        btnSummarisedReport.CssClass = "labelCellSelectedTab";
        btnDetailedReport.CssClass = "labelCellTab";
        btnBreakdownReport.CssClass = "labelCellTab";
        ChangeLabelValues();
    }

    #endregion

    /// <summary>
    /// Sets the same row visibility as the tab handlers but leaves trIsVacantPost unchanged. Index
    /// 1 and any other index behave alike, and the chosen index is stored in
    /// Session["ReportFormat"].
    /// </summary>
    protected void optReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (radReportFormat.SelectedIndex == 0)
        {
            trAppStatus.Visible = false;
            trEmpReplace.Visible = true;
            trBudget.Visible = true;
        }
        else if (radReportFormat.SelectedIndex == 1)
        {
            trAppStatus.Visible = true;
            trEmpReplace.Visible = false;
            trBudget.Visible = false;
        }
        else
        {
            trAppStatus.Visible = true;
            trEmpReplace.Visible = false;
            trBudget.Visible = false;
        }
        Session["ReportFormat"] = radReportFormat.SelectedIndex;
    }

    protected void ddlReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the report type resets cboReports to its first item, but only when the list has
        // more than one item.
        if (cboReports.Items.Count > 1)
            cboReports.SelectedIndex = 0;
    }

    private void ChangeLabelValues()
    {
    }
}
