/*
 * Sets up a report viewer page. On first load it hides the viewer, decodes the ReportType query
 * value and stores in a hidden field the page that Back should return to. The theme is applied in
 * PreInit, and the Back handler redirects only when a target was stored.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CyleZa;

// -- Title			: Report view
// -- Project			: Recruitment
public partial class ReportViewerRecr : System.Web.UI.Page
{
    CyleZa.InterviewRound objInt = null;
    CyleZa.VacancyMaster objVac = null;
    CyleZa.CandidateMaster objCandidateMaster = null;
    CyleZa.SortlistCandidate objSort = null;

    protected void Page_Load(object sender, EventArgs e)
    {
       
        //Essentials
        lblMsg.Text = "";

        String strRptName = "";

        // The hidden field keeps the back target across postbacks, so it is only filled on the
        // first request.
        if (!IsPostBack)
        {            
            ReportViewer1.Visible = false;
            strRptName = General.DecodeData(Request.QueryString["ReportType"]);
            if (strRptName == "VacancyListReport")
            {
                hdnBackPage.Value = "VacancyReports.aspx";
            }
            else if (strRptName == "VacancyDetailsReport")
            {
                hdnBackPage.Value = "VacancyReports.aspx";
            }
            else if (strRptName == "CandidateSearchReport")
            {
                hdnBackPage.Value = "CanSerach.aspx";
            }
            else if (strRptName == "EmployeeJoiningListReport")
            {
                hdnBackPage.Value = "EmpJoiningReport.aspx";
            }
            else if (strRptName == "CandidateSelectionReport")
            {
                // This report gets an empty target, so Back does nothing for it. Unrecognised
                // report names leave the field at its markup value.
                hdnBackPage.Value = "";
            }
        }//Page is not post back
    }//Page_Load
    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can only be set in PreInit; setting it in a later stage throws.
        this.Page.Theme = General.LoadTheme();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value.Trim() != "")
        {
            Response.Redirect(hdnBackPage.Value);
        }
    }//End
}//End
