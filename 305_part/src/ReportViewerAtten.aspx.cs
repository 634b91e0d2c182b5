/*
 * Shows an attendance-related local report in a ReportViewer and gives the user a Back button. On
 * first load, Page_Load decodes the ReportType query value and stores the matching return page in
 * the hidden field hdnBackPage, so the value survives postbacks. ShowReport loads a report
 * definition, chooses its parameters from its last argument, binds one data table and refreshes
 * the viewer. On a Back click, btnBack_Click redirects to the stored page only after GetLocalUrl
 * resolves it to an http or https URL on the current host.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ReportViewerAtten : System.Web.UI.Page
{
    String ReportType = "";
    String ParaList = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The message label is cleared on every request, postbacks included. The setup below runs
        // only on the first request.
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            ReportViewer1.Visible = false;
            ReportType = General.DecodeData(Request.QueryString["ReportType"]);
            // An unrecognised ReportType leaves hdnBackPage unchanged. If it is blank, the Back
            // button does nothing.
            if (ReportType == "DailyInOutReport")
            {
                hdnBackPage.Value = "InOutReport.aspx";
            }
            if (ReportType == "MonthlyAtenReport")
            {
                hdnBackPage.Value = "InOutReport.aspx";
            }
            if (ReportType == "DailyAttenReport")
            {
                hdnBackPage.Value = "InOutReport.aspx";
            }
            if (ReportType == "DayWiseUnswiped")
            {
                hdnBackPage.Value = "InOutReport.aspx";
            }
            if (ReportType == "SwipeRequestReport")
            {
                hdnBackPage.Value = "SwipeReport.aspx";
            }
            if (ReportType == "MandayReport")
            {
                hdnBackPage.Value = "ManDaysAnalysis.aspx";
            }
            if (ReportType == "ManhourReport")
            {
                hdnBackPage.Value = "ManDaysAnalysis.aspx";
            }
            if (ReportType == "LeaveRatioAnalysisReport")
            {
                hdnBackPage.Value = "ManDaysAnalysis.aspx";
            }

        }
    }

    /// <summary>
    /// The last argument chooses the parameter set. "Swipe_Request" or "ShiftChange_Request" sends
    /// CompanyName, ReportTitle and RequestFor. Any other non-empty value is sent as ReportHeading
    /// alongside CompanyName. An empty string sends CompanyName alone.
    /// </summary>
    private void ShowReport(String reportName, String DatasetXsd, System.Data.DataTable dsSource, String UnSwipeDate)
    {
        ReportViewer1.Visible = true;
        // MapPath turns the virtual report path into a physical file path for the local report.
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        Microsoft.Reporting.WebForms.ReportDataSource DataSetForReport = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, dsSource);
        Microsoft.Reporting.WebForms.ReportParameter[] pList = null;
                
        if ((UnSwipeDate == "Swipe_Request") || (UnSwipeDate == "ShiftChange_Request"))
        {
            pList = new Microsoft.Reporting.WebForms.ReportParameter[3];
            pList[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"])); 
            if (UnSwipeDate == "Swipe_Request")
            {
                pList[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", "Swipe Request Report");
                pList[2] = new Microsoft.Reporting.WebForms.ReportParameter("RequestFor", "Swipe");
            }
            else if (UnSwipeDate == "ShiftChange_Request")
            {
                pList[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", "Shift Change Request Report");
                pList[2] = new Microsoft.Reporting.WebForms.ReportParameter("RequestFor", "ShiftChange"); 
            }   
        }
        else
        {
            if (UnSwipeDate != "")
            {
                pList = new Microsoft.Reporting.WebForms.ReportParameter[2];
                pList[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                pList[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportHeading", UnSwipeDate);
            }
            else
            {
                pList = new Microsoft.Reporting.WebForms.ReportParameter[1];
                pList[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"])); 
            }        
        }

        // Parameters are set after ReportPath so they apply to the report just loaded.
        ReportViewer1.LocalReport.SetParameters(pList);
        // Clearing first keeps a data source from an earlier call from staying bound next to the
        // new one.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(DataSetForReport);
        ReportViewer1.LocalReport.Refresh();
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a theme change only in PreInit or earlier.
        Page.Theme = General.LoadTheme();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value.Trim() != "")
        {
            // A null result means the stored value resolved to another host or scheme, so the page
            // stays put.
            Uri target = GetLocalUrl(hdnBackPage.Value.Trim());
            if (target != null)
            {
                Response.Redirect(target.AbsoluteUri);
            }
        }
    }

    private Uri GetLocalUrl(String url)
    {
        Uri target;
        if (!Uri.TryCreate(Request.Url, url, out target))
        {
            return null;
        }
        if ((target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps)
            || !String.Equals(target.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }
        return target;
    }
}
