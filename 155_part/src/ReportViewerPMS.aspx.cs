/*
 * Serves a page for viewing appraisal reports. On the first request it hides the report viewer and
 * uses the ReportType query value to store, in a hidden field, the page that Back returns to. The
 * theme is applied before init. Back redirects only to an address that resolves to http or https
 * on the current host and port.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;
using HRUserSetup;
using SynoDor;
using SpineWorkFlow;



public partial class ReportViewerPMS : System.Web.UI.Page
{
    AppraisalTrans objTrans = null;
    AppraisalPeriod objPeriod = null;
    AppraisalTarget objAppTarget = null;    
    PayslipUserSetUp objUserSetUp = null;    
          
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so a message shows for one request only.
        lblMsg.Text = "";
       
        if (!IsPostBack)
        {
            ReportViewer1.Visible = false;

            // A ReportType not matched here leaves hdnBackPage empty, and Back then does nothing.
            if (Request.QueryString["ReportType"] == "ApprisalFormReport")
            {
                hdnBackPage.Value = "AppraisalReports.aspx";
               
            }
            if (Request.QueryString["ReportType"] == "ApprisalChart")
            {
                hdnBackPage.Value = "AppraisalReports.aspx";

            }
            if (Request.QueryString["ReportType"] == "HRPendingList")
            {
                hdnBackPage.Value = "AppraisalReports.aspx";

            }
            if (Request.QueryString["ReportType"] == "EmpGoals")
            {
                hdnBackPage.Value = "AppraisalTargetRpt.aspx";
            }
            if (Request.QueryString["ReportType"] == "PMSCategoryList")
            {
                hdnBackPage.Value = "AppraisalReports.aspx";
            }
            
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts Page.Theme only during PreInit, so it cannot move to Page_Load.
        Page.Theme = General.LoadTheme();      
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value.Trim() != "")
        {
            Uri target = ResolveLocalUrl(hdnBackPage.Value.Trim());
            if (target != null)
            {
                Response.Redirect(target.AbsoluteUri);
            }
        }
        
    }

    private Uri ResolveLocalUrl(string url)
    {
        Uri target;
        // Resolves against the current URL, so "AppraisalReports.aspx" from
        // /app/ReportViewerPMS.aspx becomes /app/AppraisalReports.aspx.
        if (!Uri.TryCreate(Request.Url, url, out target))
        {
            return null;
        }
        // An absolute value pointing at another host, or using another scheme, returns null.
        if ((target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
            && string.Equals(target.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase))
        {
            return target;
        }
        return null;
    }

    
}
