/*
 * Serves a report viewer page whose load step turns every request away by showing an
 * invalid-request message, hiding the page content and redirecting to the log-off page. A helper
 * binds one data table to a local report file and passes the session's company name as the
 * report's single parameter.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.UI.WebControls.Expressions;

using Microsoft.Reporting;
using Microsoft.Reporting.WebForms;

using BridaFen;
using SynoDor;
#endregion


public partial class ADM_PageWiseRestrictReportViewer : System.Web.UI.Page
{

    #region Variable Declaration

    private string Paralist = "";
    private string mFilter = "";
    private string mReportType = "";
    private string mModuleName = "";

    private DataTable dtEmpNames = null;
    private DataTable dtModuleMenus = null;
    private DataTable dtReport = null;

    private HomePageComp objHpcomp = null;
    private AppraisalTarget objAppT = null;

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception exp)
        {
        }
    }


    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects theme changes after this
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        ReportViewer1.Visible = true;
        // The path is set before SetParameters because parameters are checked against the loaded
        // report definition.
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);


        // DatasetXsd must match a dataset name declared in the report.
        ReportDataSource RDatasource = new ReportDataSource(DatasetXsd, dsSource);

        // Creating Report Parameteres start

        Microsoft.Reporting.WebForms.ReportParameter[] RepPara = null;
        RepPara = new Microsoft.Reporting.WebForms.ReportParameter[1];
        RepPara[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        ReportViewer1.LocalReport.SetParameters(RepPara);

        // Creating Report Parameteres End
        ReportViewer1.LocalReport.DataSources.Clear();
        // Earlier sources are cleared, so after repeated calls only this table stays bound.
        ReportViewer1.LocalReport.DataSources.Add(RDatasource); // Add datasource here
        ReportViewer1.LocalReport.Refresh();
    }

}
