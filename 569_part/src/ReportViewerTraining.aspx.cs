/*
 * Backs a training report viewer page. Every page load sets an "Invalid Request" message, hides
 * the page container and redirects to the log-off page. The theme is applied earlier, in PreInit.
 * The back button decodes ReportType from the query string and sends the user to the page that
 * matches it, passing the incoming Paralist value along for most report kinds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using BrasaRo;


public partial class Training_ReportViewerTraining : System.Web.UI.Page
{
    #region Variables
    string ReportType = "";
    string Paralist = "";
    string TopicId = "";
    string StartDt = "";
    string EndDt = "";
    string Status = "";
    string BatchSize = "";
    string Days = "";
    string TRType = "";
    string TrId = "";
    string ReqFrmDt = "";
    string ReqToDt = "";
    string AppStatus = "";
    string ApprFromDt = "";
    string ApprToDt = "";
    string Visibility = "";
    string FrmPropDt = "";
    string ToPropDt = "";
    string FrmLastDt = "";
    string ToLastDt = "";
    string EmpWiseFilter = "";
    string EmpWiseSorting = "";
    string EmpWiseShowFields = "";
    string mMonthYear = "";

    BrasaRo.EmpTraining objTr = null;
    BrasaRo.LoanAdjustment objLoanAdj = null;
    #endregion Variables



    private void Page_PreInit(object sender, EventArgs e)
    {
        // Themes can only be assigned during or before PreInit, and setting Page.Theme later
        // throws an InvalidOperationException, so this assignment must stay in this handler.
        this.Page.Theme = General.LoadTheme();
        
    }
    #region Events

    /// <summary>
    /// Handles the Load event of the Page control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        try
        {

            lblMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            // Response.Redirect with one argument ends the response by raising a
            // ThreadAbortException. The catch below cannot swallow it, because the runtime
            // rethrows that exception at the end of the catch block.
            Response.Redirect("LogOff.aspx");
        }
        catch (Exception ex)
        {
           
        }

    }
    #endregion Events

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // ReportType arrives encoded and is decoded again in each branch. A value that matches no
        // branch ends the click without any redirect.
        if (General.DecodeData(Request.QueryString["ReportType"]) == "TrList")
        {
            // Paralist is forwarded exactly as received, without decoding, while the report type
            // is re-encoded.
            Response.Redirect("TrainingReport.aspx?ReportType=" + General.EncodeData("TrList") + "&Paralist=" + Request.QueryString["Paralist"]);
        }
        else if (General.DecodeData(Request.QueryString["ReportType"]) == "TrAttend")
        {
            Response.Redirect("TrainingReport.aspx?ReportType=" + General.EncodeData("TrAttend") + "&Paralist=" + Request.QueryString["Paralist"]);
        }
        else if (General.DecodeData(Request.QueryString["ReportType"]) == "TrNeed")
        {
            Response.Redirect("TrainingReport.aspx?ReportType=" + General.EncodeData("TrNeed") + "&Paralist=" + Request.QueryString["Paralist"]);
        }
        else if (General.DecodeData(Request.QueryString["ReportType"]) == "TrTopic")
        {
            Response.Redirect("TrainingReport.aspx?ReportType=" + General.EncodeData("TrTopic") + "&Paralist=" + Request.QueryString["Paralist"]);
        }
        else if (General.DecodeData(Request.QueryString["ReportType"]) == "TrainingHistoryReport")
        {
            // History reports return to their own page rather than to TrainingReport.aspx.
            Response.Redirect("TrainingHistory.aspx?ReportType=" + General.EncodeData("TrainingHistoryReport") + "&Paralist=" + Request.QueryString["Paralist"]);
        }
        else if (General.DecodeData(Request.QueryString["ReportType"]) == "TrEmpWise")
        {
            // The employee-wise report returns with no query string, so no report type or
            // parameters are carried back.
            Response.Redirect("TrainingReport.aspx");
        }
        else if (General.DecodeData(Request.QueryString["ReportType"]) == "TrainingAdjReport")
        {
            // The "~/" path resolves from the application root, unlike the relative page names
            // above, which resolve against the current page's folder.
            Response.Redirect("~/Training/LoanAdjustmentReport.aspx");
        }
    }
}
