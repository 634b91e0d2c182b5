/*
 * Prepares a report-viewer page for leave reports. On first load it hides the viewer, reads the
 * report type from the query string, passes the session module key to ValidateEssKey, stores an
 * additional-leave flag and picks a return page by report type. ShowReport binds one DataTable and
 * its parameters to the local report. Both back buttons redirect to the stored page only after
 * IsLocalUrl accepts it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;
using BridaFen;

public partial class ReportViewerLeave : System.Web.UI.Page
{
    string ReportType = "";
    string Paralist = "";
    string mReportTitle = "";
    EmpLeave obj = null;
    protected void Page_Load(object sender, EventArgs e)
    {
            lblMsg.Text = "";            
            // Runs only on the first request; the hidden fields set here are posted back and keep
            // their values on later postbacks.
            if (!IsPostBack)
            {                
                ReportViewer1.Visible = false;
                ReportType = General.DecodeData(Request.QueryString["ReportType"]);
                SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
                obj.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                // Stored as the text "1" or "0" so the page can carry the flag as a string.
                hdnExtraLeave.Value = obj.AdditionalLeave == true ? "1" : "0";

                // An unrecognised report type leaves hdnBackPage empty, so neither back button
                // redirects.
                if (ReportType == "LeaveAppReport")
                {
                    hdnBackPage.Value = "../Leave/LeaveAppReport.aspx?ReportReqType=TA==&CallFrm=aG9k";
                }
                else if (ReportType == "LeaveBalanceReport")
                {
                    hdnBackPage.Value = "LeaveBalanceReport.aspx";
                }
                else if (ReportType == "ActualLeaveBalanceReport")
                {
                    hdnBackPage.Value = "LeaveBalanceReport.aspx";
                }
            }
    }

    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string ReportTitle)
    {
        ReportViewer1.Visible = true;

        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

        ReportDataSource rds = new ReportDataSource(DatasetXsd, (DataTable)dsSource);
        ReportParameter[] parms;
        // An empty title sends only the CompanyName parameter.
        if (ReportTitle != "")
        {
            parms = new ReportParameter[2];
            parms[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            parms[1] = new ReportParameter("ReportTitle", ReportTitle);
        }
        else
        {
            parms = new ReportParameter[1];
            parms[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        }
        ReportViewer1.LocalReport.SetParameters(parms);

        // Clearing first keeps exactly one data source bound; its name, DatasetXsd, must match the
        // dataset name in the report definition.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rds);
        ReportViewer1.LocalReport.Refresh();
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value != "" && IsLocalUrl(hdnBackPage.Value))
        {
            Response.Redirect(hdnBackPage.Value, true);
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value != "" && IsLocalUrl(hdnBackPage.Value))
        {
            Response.Redirect(hdnBackPage.Value);
        }
    }

    private bool IsLocalUrl(string url)
    {
        Uri target;
        // Text that Uri cannot parse is rejected outright.
        if (!Uri.TryCreate(url.Trim(), UriKind.RelativeOrAbsolute, out target))
            return false;
        if (!target.IsAbsoluteUri)
        {
            string rel = url.Trim();
            return !rel.StartsWith("//") && !rel.StartsWith("/\\") && !rel.StartsWith("\\");
        }
        return (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
            && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
    }
}
