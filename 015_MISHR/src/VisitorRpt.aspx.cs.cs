/*
 * Builds a visitor report: filter values from text boxes, drop-downs and hidden fields are passed
 * as parameters to a local RDLC report shown in ReportViewer1. Page_Load runs first on every
 * request, including postbacks. It applies a session-based redirect check and restores the company
 * filter from cookies. btnView_Click then hides the filter form, shows the viewer panel and sets
 * each report parameter. btnBack_Click switches the panels back, btnCancel_Click reloads the page,
 * and rdoEmp_SelectedIndexChanged stores the employee-status choice in hdnEmpStatus for
 * btnView_Click to read.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Reporting.WebForms;

public partial class MISHR_VisitorRpt : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
        if (Session["FormSequence"] != null)
        {

            // The file-name tests read the current request's own path, so any FormSequence value
            // other than "1" redirects unless the request is for BioSearch.aspx or
            // EmployeeDetails.aspx.
            if (!Session["FormSequence"].Equals("1") && !(System.IO.Path.GetFileName(HttpContext.Current.Request.Url.AbsolutePath) == "BioSearch.aspx") && !(System.IO.Path.GetFileName(HttpContext.Current.Request.Url.AbsolutePath) == "EmployeeDetails.aspx"))
            {
                // Session["ERRVALUE"] becomes the whole query string; if it is null the target is
                // just "ErrorPage.aspx?".
                Response.Redirect("ErrorPage.aspx?" + Session["ERRVALUE"]);
            }
        }

        // Both cookies must exist, so the visible company name and its hidden value are restored
        // as a pair or not at all. This runs on postbacks too, before button handlers, so the
        // cookie value replaces any company name typed into txtCompanyName before btnView_Click
        // reads it.
        if (Request.Cookies["txtCompanyName"] != null && Request.Cookies["HdnCompany"] != null)
        {
            txtCompanyName.Text = Request.Cookies["txtCompanyName"].Value;
            HdnCompany.Value = Request.Cookies["HdnCompany"].Value;
        }
    }



    protected void btnView_Click(object sender, EventArgs e)
    {
        // The panels are swapped before the try block, so the viewer panel stays shown even when
        // setting parameters fails.
        pnlReportForm.Visible = false;
        pnlReportViewer.Visible = true;
        pnlReportViewer.Enabled = false;
        pnlReportViewer.Focus();
        string srptPath;
        ReportParameter oRptParam;
        DateTime dtFrom, dtTo;
        // Only the exact "dd-MMM-yy" form is accepted, and it is rewritten as "yyyy/MM/dd". For
        // example, "05-Mar-21" becomes "2021/03/05", while an empty box or "5/3/21" becomes ""
        // with no error. Two-digit years follow the invariant calendar's 2029 cutoff, so
        // "01-Jan-30" gives "1930/01/01".
        string vFromDt = DateTime.TryParseExact(txtFromDate.Text, "dd-MMM-yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtFrom) ? dtFrom.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) : "";

        string vToDt = DateTime.TryParseExact(txtToDate.Text, "dd-MMM-yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtTo) ? dtTo.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) : "";

            try
            {
                lblMsg.Text = "";
                SqlDataSource1.SelectParameters.Clear();
                SqlDataSource2.SelectParameters.Clear();
                srptPath = "MISHR/ReportFiles/";
                // The report path is set before any SetParameters call because LocalReport checks
                // each parameter name against the loaded definition. A name the RDLC does not
                // define throws, and the catch below handles it.
                ReportViewer1.LocalReport.ReportPath = srptPath + "VisitorReport.rdlc";
                // Only one search parameter is set, chosen by drpSearch index 0 to 3, and it takes
                // the text in txtSearch. The other three keep their RDLC defaults, and any other
                // index sets none of them. The false argument hides the parameter from the
                // viewer's prompt area.
                if (drpSearch.SelectedIndex == 0)
                {
                    oRptParam = new ReportParameter("pVisitor", txtSearch.Text, false);
                    ReportViewer1.LocalReport.SetParameters(oRptParam);
                }
                if (drpSearch.SelectedIndex == 1)
                {
                    oRptParam = new ReportParameter("pMaterial", txtSearch.Text, false);
                    ReportViewer1.LocalReport.SetParameters(oRptParam);
                }
                if (drpSearch.SelectedIndex == 2)
                {
                    oRptParam = new ReportParameter("pPurpose", txtSearch.Text, false);
                    ReportViewer1.LocalReport.SetParameters(oRptParam);
                }
                if (drpSearch.SelectedIndex == 3)
                {

                    oRptParam = new ReportParameter("pName", txtSearch.Text, false);
                    ReportViewer1.LocalReport.SetParameters(oRptParam);
                }
                oRptParam = new ReportParameter("pFromDate", vFromDt, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pToDate", vToDt, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                // Each filter below is sent as a pair: the visible text and the matching
                // hidden-field value under an "Hfld" name. The two values are not checked against
                // each other.
                oRptParam = new ReportParameter("pCompany", txtCompanyName.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pCompanyHfld", HdnCompany.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pGrade", lGrade.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pGradeHfld", HdnGrade.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pBranch", lBranch.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pBranchHfld", HdnBranch.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pDept", lDept.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pDeptHfld", HdnDept.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pEmp", lEmp.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pEmpHfld", HdnEmp.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                // hdnEmpStatus is filled only by rdoEmp_SelectedIndexChanged, so it stays empty if
                // the radio list was never changed.
                oRptParam = new ReportParameter("pEmpStatus", hdnEmpStatus.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);



                oRptParam = new ReportParameter("pDivision", lDivision.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pDivisionHfld", HdnDivision.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pUnit", lUnit.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pUnitHfld", HdnUnit.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pCategory", lCategory.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pCategoryHfld", HdnCategory.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pGroup", lGroup.Text, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pGroupHfld", HdnGroup.Value, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pVisitStatus", drpStatus.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pCovid19", ddlCovid19.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pContainmentsZone", ddlContainmentsZone.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);
                oRptParam = new ReportParameter("pOthState", ddlOthState.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pIn", drpInby.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pOut", drpOutby.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pVisitType", dpVisitType.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                oRptParam = new ReportParameter("pVisitorType", ddlVisitorType.SelectedValue, false);
                ReportViewer1.LocalReport.SetParameters(oRptParam);

                // Local mode renders the RDLC on the web server instead of asking a report server.
                ReportViewer1.ProcessingMode = ProcessingMode.Local;
                ReportViewer1.Visible = true;
                lblMsg.Text = "";
            }


            catch (Exception ex)
            {
                // Only the exception message is shown, and no parameters are rolled back. Any that
                // were set before the failure remain on the LocalReport.
                lblErrMsg.Text = ex.Message;
                lblErrMsg.ForeColor = System.Drawing.Color.Red;

            }
    }

    protected void btnCancel_Click(object sender, EventArgs e)

    {

        // Redirecting to the same URL issues a fresh GET, which discards all posted filter values.
        // Page_Load then reapplies the company cookies.
        Response.Redirect(Request.RawUrl);

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // This only toggles visibility, so the filter controls keep the values posted with them.
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
    /// <summary>
    /// This handler and the other empty ValueChanged handlers below do nothing. btnView_Click reads
    /// the hidden fields directly.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedValue is the empty string when no item is selected.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
