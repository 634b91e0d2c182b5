/*
 * Builds a web page that renders a local RDLC report of employee sign-off on appraisals for a
 * chosen appraisal period and agreement filter. The period reaches the page through a hidden
 * field, which its change handler copies into a label. The View click splits that label, fetches
 * rows through AppraisalTrans using the session provider, and binds them to the ReportViewer. A
 * MultiView switches between the filter view (index 0) and the report view (index 1). Every load,
 * postbacks included, sets an error message, hides the container and redirects to LogOff.aspx.
 */
#region Namespaces
using SpineCommon;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SynoDor;
#endregion

public partial class SignOffByEmpReport : System.Web.UI.Page
{
    /// <summary>
    /// Per-request fields that only btnView_Click fills; nothing carries them across postbacks.
    /// </summary>
    string[] mSeparator, mPeriod;
    DataTable dt = null;
    AppraisalTrans objAppraisalTrans = null;
    /// <summary>
    /// A null value passes no agreement filter to the report query.
    /// </summary>
    byte? IsAgreed = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblRptMsg.Text = string.Empty;
        try
        {
            // Response.Redirect ends the response by raising an exception, which the empty catch
            // absorbs.
            lblErrMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            Response.Redirect("LogOff.aspx");
        }
        catch (Exception)
        {
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        // The label is the only source btnView_Click reads the period from.
        lPeriod.Text = HdnPeriod.Value;
    }
    
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            #region year
            mSeparator = GlobalFunctions.getSplitChar();

            if (lPeriod.Text.Trim() != string.Empty)
            {
                // Empty parts are dropped, so consecutive separators do not produce blank entries.
                mPeriod = lPeriod.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
                if (mPeriod.Length > 0)
                {
                    // An empty dropdown value means no filter; any other value must parse as a
                    // byte, or the catch below redirects to the error page.
                    if (drpAgreed.SelectedValue.Trim() == string.Empty)
                    {
                        IsAgreed = null;
                    }
                    else
                        IsAgreed = Convert.ToByte(drpAgreed.SelectedValue);

                    objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));

                    // The second part of the split period is parsed as the period number, e.g.
                    // parts "A" and "12" pass 12; a single part raises an exception that the catch
                    // handles.
                    dt = objAppraisalTrans.GetSignOffByEmpRpt(Convert.ToInt32(mPeriod[1]), IsAgreed, "", "");

                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // Reset clears earlier report state before the report path, parameters
                            // and data source are set again.
                            ReportViewer1.Reset();
                            ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSSignOffByEmp.rdlc");

                            // The data source name must match the dataset name that the RDLC file
                            // declares.
                            Microsoft.Reporting.WebForms.ReportDataSource datasource = new Microsoft.Reporting.WebForms.ReportDataSource("AppraisalReports_PMSSignOffByEmpRpt", dt);
                            Microsoft.Reporting.WebForms.ReportParameter[] parameters = new Microsoft.Reporting.WebForms.ReportParameter[2];
                            parameters[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                            parameters[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", "Employee's Approval for Appraisal");
                            ReportViewer1.LocalReport.SetParameters(parameters);
                            ReportViewer1.LocalReport.DataSources.Clear();
                            ReportViewer1.LocalReport.DataSources.Add(datasource);
                            ReportViewer1.LocalReport.Refresh();

                            lblRptMsg.Text = "Total Records : " + dt.Rows.Count;

                            tblRpt.Width = "95%";

                            // Shows the report view; btnBack_Click returns to the filter view.
                            MultiView1.ActiveViewIndex = 1;

                        }
                        else
                        {
                            lblMsg.Text = "No record found";
                        }
                    }
                    else
                    {
                        lblMsg.Text = "Details not available";
                    }
                }
            }
            else
            {
                lblErrMsg.Text = "* Please select Appraisal Period.";

            }
            #endregion
        }
        catch (Exception ex)
        {
            // Stores the exception in a shared field so the error page can read it.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lPeriod.Text = string.Empty;
        HdnPeriod.Value = string.Empty;
        // Selects the first dropdown entry as the default.
        drpAgreed.SelectedIndex = 0;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Restores the narrower fixed width used with the filter view, in place of the 95% set for
        // the report.
        tblRpt.Width = "750px";

        MultiView1.ActiveViewIndex = 0;
    }
}
