/*
 * Serves a count-analysis chart report. On the first request with ReportType=ChartAnalysisReport,
 * it parses a $-separated parameter list from the query string and picks a table and column from
 * the basedOn value. It then loads chart data through BridaFen.SpineCharts and binds the first
 * table to a local RDLC report in ReportViewer1. Any exception is stored in
 * GlobalFunctions.gException before a redirect to the error page, and Page_PreInit picks the
 * theme.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SpineCommon;
using Microsoft.Reporting.WebForms;

public class ReportViewerMisHr : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label LabelFormTitle;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;

    /// <summary>
    /// Created anew on each chart request from the session's Provider; Convert.ToString turns a
    /// missing entry into an empty string.
    /// </summary>
    BridaFen.SpineCharts objChartData = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so an earlier No Records message does not
        // persist.
        lblMsg.Text = "";

        // Only the first request hides the viewer and builds the report; postbacks skip both.
        if (!IsPostBack)
        {
            ReportViewer1.Visible = false;
            if (Request.QueryString["ReportType"] == "ChartAnalysisReport")
            {
                ChartReport();
            }
        }
    }

    private void ChartReport()
    {
        try
        {
            objChartData = new BridaFen.SpineCharts(Convert.ToString(Session["Provider"]));
            string[] paraSplit = { "$" };
            string basedon = "";
            string filter = "";
            string rptTitle = "";
            DataSet dsChart = null;
            // Paralist alternates keys and values: basedOn$Gender$mFilter$X splits into [basedOn,
            // Gender, mFilter, X], giving basedon Gender and filter X. A repeated key overwrites
            // the earlier value, and a key as the last item makes i + 1 fall outside the array and
            // throw.
            string[] arrPara = Request.QueryString["Paralist"].Split(paraSplit, StringSplitOptions.None);
            for (int i = 0; i < arrPara.Length; i++)
            {
                if (arrPara[i] == "mFilter")
                {
                    filter = arrPara[i + 1];
                }
                else if (arrPara[i] == "basedOn")
                {
                    basedon = arrPara[i + 1];
                }
            }

            // A basedOn value matching none of these branches leaves dsChart null, so reading
            // Tables below throws and the catch redirects to the error page.
            if (basedon == "Gender")
            {
                dsChart = objChartData.GraphData("Empinfo", "Sex", filter, false);
                rptTitle = "Gender Wise Count Analysis";
            }
            else if (basedon == "Marital Status")
            {
                dsChart = objChartData.GraphData("Empinfo", "marital_status", filter, false);
                rptTitle = "Marital status Count Analysis";
            }
            else if (basedon == "Qualification")
            {
                dsChart = objChartData.GraphData("Qualification", "Degree", filter, false);
                rptTitle = "Qualification Wise Count Analysis";
            }
            else if (basedon == "Languages")
            {
                dsChart = objChartData.GraphData("EmpLang", "Lang_Name", filter, false);
                rptTitle = "Language Wise Count Analysis";
            }
            else if (basedon == "Branch")
            {
                dsChart = objChartData.GraphData("Empinfo", "br_code", filter, false);
                rptTitle = "Branch Wise Count Analysis";
            }
            else if (basedon == "Department")
            {
                dsChart = objChartData.GraphData("Empinfo", "dept", filter, false);
                rptTitle = "Department Wise Count Analysis";
            }
            else if (basedon == "Age")
            {
                dsChart = objChartData.GraphData("Empinfo", "age", filter, false);
                rptTitle = "Age Wise Count Analysis";
            }
            else if (basedon == "Designation")
            {
                dsChart = objChartData.GraphData("DesigMaster", "DesigName", filter, false);
                rptTitle = "Designation Wise Count Analysis";
            }

            // Only the first table of the result is used; an empty table shows the message and
            // leaves the viewer hidden.
            if (dsChart.Tables[0].Rows.Count > 0)
            {
                ShowReport("~/Reports/MastCountAnalysisChart.rdlc", rptTitle, "ChartAnalysis_ItemCountReport", dsChart.Tables[0]);
            }
            else
            {
                lblMsg.Text = "No Records found.";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing true ends the response right after the redirect.
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    #region "Methods"

    /// <summary>
    /// Shows the viewer and points it at the report file mapped to a physical path. It passes
    /// CompanyName from session and the title as report parameters, replaces the data sources with
    /// the single table under the given dataset name, and then refreshes.
    /// </summary>
    private void ShowReport(string reportName, string reportTitle, string DatasetXsd, DataTable dsSource)
    {
        ReportViewer1.Visible = true;

        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

        ReportDataSource rdsReport = new ReportDataSource(DatasetXsd, dsSource);
        ReportParameter[] arParameters = new ReportParameter[2];
        arParameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        arParameters[1] = new ReportParameter("ReportTitle", reportTitle);

        ReportViewer1.LocalReport.SetParameters(arParameters);
        // Clearing first leaves exactly one data source registered, so it cannot duplicate one
        // left from an earlier load.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rdsReport);
        ReportViewer1.LocalReport.Refresh();

    }

    #endregion

    /// <summary>
    /// The page theme can only be set during PreInit, so General.LoadTheme's result is assigned
    /// here, before any control applies its skin.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
}
