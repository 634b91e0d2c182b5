/*
 * Builds a Form 12BB declaration report for the current employee and shows it in a ReportViewer.
 * On first load, Page_Load reads the menu key and the encoded date range and caller values from
 * the request, then calls ShowForm12BB. ShowForm12BB pulls four tables and three scalar values
 * from BridaFen.TaxProjection, pads and numbers the rows, and hands them to ShowReport. ShowReport
 * binds the tables and the employee details to the local report Form12BB.rdlc. The back button
 * sends the user to PerkList.aspx with the stored caller value and menu key.
 */
using System;
using System.Data;

public class Form12BB : System.Web.UI.Page
{
    /// <summary>
    /// Set on each ShowForm12BB call and built from the session's Provider value; it is not used
    /// anywhere else on the page.
    /// </summary>
    BridaFen.TaxProjection objTaxProj = null;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Button btnBack;
    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    /// <summary>
    /// Holds a query fragment of the form "mnusr=value", which btnBack_Click adds to its redirect
    /// URL; it stays empty when no menu key came in.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    /// <summary>
    /// Decoded caller value; the hidden field keeps it across postbacks so the back button can
    /// re-encode it.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnCallFrom;

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
                // Request[...] checks the query string, form, cookies and server variables in
                // turn, so the menu key can come from any of them.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Form12 BB");

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                // Dates stay empty if "fd" or "td" is missing; ShowForm12BB then fails to convert
                // them and the error page is shown.
                string fDate = "";
                string tDate = "";

                if (Convert.ToString(Request.QueryString["fd"] ?? "")!="")
                {
                    fDate = General.DecodeData(Convert.ToString(Request.QueryString["fd"] ?? ""));
                }
                
                if (Convert.ToString(Request.QueryString["td"] ?? "") != "")
                {
                    tDate = General.DecodeData(Convert.ToString(Request.QueryString["td"] ?? ""));
                }

                if (Convert.ToString(Request.QueryString["For"] ?? "") != "")
                {
                    hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["For"] ?? ""));
                }

                // Runs only on the first request; a postback does not rebuild the report, so the
                // viewer must keep its own state.
                ShowForm12BB(General.GetCurrentEmp(), fDate, tDate, hdnCallFrom.Value);
            }
        }
        catch (Exception Ex)
        {
            // The exception is kept in a shared global so ErrorPage.aspx can read it after the
            // redirect.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx", true);
        }
    }

    private void ShowForm12BB(int EmpCode, string FromDate, string ToDate,string CallFrom)
    {
        try
        {
            Boolean DataNotFound = false;
            // Builds a year label from the start year and the two-digit end year, so 01/04/2023 to
            // 31/03/2024 gives "2023 - 24"; the parsing follows the server's current culture.
            string FinancialYear = Convert.ToString(Convert.ToDateTime(FromDate).Year) + " - " + Convert.ToString(Convert.ToDateTime(ToDate).ToString("yy"));
            objTaxProj = new BridaFen.TaxProjection(Convert.ToString (Session["Provider"]));
            
            DataSet dsReport = new DataSet();
            DataRow dr;
            DataTable HRA = objTaxProj.HRAReport(EmpCode, FromDate, ToDate, CallFrom);
            // A null table sets DataNotFound so no report is shown; an empty table gets one blank
            // row, which gives the report a row to render instead of none.
            if (HRA != null)
            {
                if (HRA.Rows.Count == 0)
                {
                    dr = HRA.NewRow();
                    HRA.Rows.Add(dr);
                }

                // ShowReport reads the tables by position, so the add order HRA, Lender, 80C,
                // other sections must stay the same.
                dsReport.Tables.Add(HRA);
                dsReport.Tables[0].TableName = "HRAReport";
            }
            else
            {
                DataNotFound = true;
            }

            DataTable Lender = objTaxProj.LenderReport(EmpCode, FromDate, ToDate, CallFrom);
            if (Lender != null)
            {
                if (Lender.Rows.Count == 0)
                {
                    dr = Lender.NewRow();
                    Lender.Rows.Add(dr);
                }
               dsReport.Tables.Add(Lender);
                dsReport.Tables[1].TableName = "LenderReport";
             }
            else
            {
                DataNotFound = true;
            }

            DataTable Section80C = objTaxProj.Section80CReport(EmpCode, FromDate, ToDate, CallFrom);
            if (Section80C != null)
            {
                // This table is not given a blank row here, because Sec80CProcess already pads it
                // to at least seven rows.
                Section80C = Sec80CProcess(Section80C);
                dsReport.Tables.Add(Section80C);
                dsReport.Tables[2].TableName = "Section80Ceport";
            }
            else
            {
                DataNotFound = true;
            }

            DataTable Section80CCG = objTaxProj.OtherSectionsReport(EmpCode, FromDate, ToDate, CallFrom);
            if (Section80CCG != null)
            {
                Section80CCG = OthersSecProcess(Section80CCG);
                dsReport.Tables.Add(Section80CCG);
                dsReport.Tables[3].TableName = "OtherSectionsReport";
            }
            else
            {
                DataNotFound = true;
            }

            string Sec80CCC = "";
            string Sec80CCD = "";
            string LTAAmount = "";

            // These three string results are passed straight to the report as parameters, with no
            // null check.
            Sec80CCC = objTaxProj.Section80CCCReport(EmpCode, FromDate, ToDate, CallFrom);
            Sec80CCD = objTaxProj.Section80CCDReport(EmpCode, FromDate, ToDate, CallFrom);
            LTAAmount = objTaxProj.LTAAmountReport(EmpCode, FromDate, ToDate, CallFrom);
            // Any single null table blocks the whole report and shows a message in place of a
            // partial form.
            if (DataNotFound)
            {
                lblErrMsg.Text = "Details can not be displayed.";
            }
            else
            {
                ShowReport (dsReport, Sec80CCC, Sec80CCD,FinancialYear, LTAAmount);
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx", true);
        }
    }

    public void ShowReport(DataSet ds, string Sec80CCC, string Sec80CCD,string FinancialYear,string LTAAmount="")
    {
        try
        {


            // Reset clears any earlier report definition, parameters and data sources before the
            // path is set again.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Form12BB.rdlc");
            // Each data source name must match a dataset defined in Form12BB.rdlc, or the report
            // cannot bind the table.
            Microsoft.Reporting.WebForms.ReportDataSource rt0 = new Microsoft.Reporting.WebForms.ReportDataSource("Payslip_Form12BB_HRA", (DataTable)ds.Tables[0]);
            Microsoft.Reporting.WebForms.ReportDataSource rt1 = new Microsoft.Reporting.WebForms.ReportDataSource("Payslip_Form12BB_Lender", (DataTable)ds.Tables[1]);
            Microsoft.Reporting.WebForms.ReportDataSource rt2 = new Microsoft.Reporting.WebForms.ReportDataSource("Payslip_Form12BB_80C", (DataTable)ds.Tables[2]);
            Microsoft.Reporting.WebForms.ReportDataSource rt3 = new Microsoft.Reporting.WebForms.ReportDataSource("Payslip_Form12BB_OtherSec", (DataTable)ds.Tables[3]);

            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            // Loads the employee record for the signed-in employee again, not the EmpCode that
            // ShowForm12BB used.
            objEmp.CallFill_EmpInfo (General.GetCurrentEmp());

            Microsoft.Reporting.WebForms.ReportParameter[] parameters = new Microsoft.Reporting.WebForms.ReportParameter[10];
            parameters[0] = new Microsoft.Reporting.WebForms.ReportParameter("EmpName", Convert.ToString(objEmp.EmpName ?? ""));
            // The four address parts are joined with single spaces, so empty parts leave extra
            // spaces in the address.
            parameters[1] = new Microsoft.Reporting.WebForms.ReportParameter("EmpAddress", Convert.ToString(objEmp.LocAdd1 + " " + objEmp.LocAdd2 + " " + objEmp.LocAdd3 + " " + objEmp.LocAdd4));
            parameters[2] = new Microsoft.Reporting.WebForms.ReportParameter("EmpPanNo", Convert.ToString(objEmp.PanNo ?? ""));
            parameters[3] = new Microsoft.Reporting.WebForms.ReportParameter("FatherName", Convert.ToString(objEmp.FatherName ?? ""));
            parameters[4] = new Microsoft.Reporting.WebForms.ReportParameter("EmpDesignation", Convert.ToString(objEmp.DesigName ?? ""));
            parameters[5] = new Microsoft.Reporting.WebForms.ReportParameter("FinancialYear", FinancialYear);
            // The form date is always today's server date, written as day/month/year.
            parameters[6] = new Microsoft.Reporting.WebForms.ReportParameter("Date", DateTime.Today.ToString("dd/MM/yyyy"));
            parameters[7] = new Microsoft.Reporting.WebForms.ReportParameter("Section80CCC", Sec80CCC);
            parameters[8] = new Microsoft.Reporting.WebForms.ReportParameter("Section80CCD", Sec80CCD);
            parameters[9] = new Microsoft.Reporting.WebForms.ReportParameter("LTAAmount", LTAAmount);


            // Parameter names must match those declared in the report; all ten are set in one
            // call.
            ReportViewer1.LocalReport.SetParameters(parameters);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rt0);
            ReportViewer1.LocalReport.DataSources.Add(rt1);
            ReportViewer1.LocalReport.DataSources.Add(rt2);
            ReportViewer1.LocalReport.DataSources.Add(rt3);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Numbers the text in column 2 of each row and pads the table to seven rows. For three rows
    /// the labels become "(1) ...", "(2) ...", "(3) ...", and rows "(4) " to "(7) " are added
    /// blank; a table with seven or more rows gets no padding.
    /// </summary>
    private DataTable Sec80CProcess(DataTable dt)
    {
        DataRow dr;
        int i = 0;
        for (i = 0; i < dt.Rows.Count; i++)
        {
            dr = dt.Rows[i];
            dr[2] = "(" + (i + 1) + ") " + dr[2];
        }

        // i keeps its value from the first loop, so numbering of the added rows goes on from the
        // last real row.
        for (i = i; i < 7; i++)
        {
            dr = dt.NewRow();
            dr[2] = "(" + (i + 1) + ") ";
            dt.Rows.Add(dr);
        }
        return dt;
    }


    /// <summary>
    /// Turns the section code in column 2 into a numbered label in column 4, then pads the table to
    /// five rows with the bare label "Section".
    /// </summary>
    private DataTable OthersSecProcess(DataTable dt)
    {
        DataRow dr;
        int i = 0;
        for (i = 0; i < dt.Rows.Count; i++)
        {
            dr = dt.Rows[i];
            // A code that matches no case leaves column 4 as it was, but it still uses up a
            // number, so the next label skips one.
            switch (Convert.ToString(dr[2]))
            {
                case "S":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80CCD";
                    break;
                case "Q":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80CCG";
                    break;
                case "D":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80D";
                    break;
                case "H":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80DD";
                    break;
                case "M":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80DDB";
                    break;
                case "E":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80E";
                    break;
                case "G":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80G";
                    break;
                case "R":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80GG";
                    break;
                case "L":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80EE";
                    break;
                case "U":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80U";
                    break;
                case "V":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80TTA";
                    break;
                case "W":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80TTB";
                    break;
                case "A":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80EEA";
                    break;
                case "B":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80EEB";
                    break;
                case "P":
                    dr[4] = "(" + (i + 1) + ") " + "Section 80GGC";
                    break;
            }
        }

        // With two real rows this adds "(3) Section", "(4) Section" and "(5) Section"; with five
        // or more it adds nothing.
        for (i = i; i < 5; i++)
        {
            dr = dt.NewRow();
            dr[4] = "(" + (i + 1) + ") " + "Section";
            dt.Rows.Add(dr);
        }
        return dt;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Passing false lets the page finish running rather than ending the response at once; if
        // the menu key was never set, the URL ends with a bare "&".
        Response.Redirect("PerkList.aspx?req=" + General.EncodeData(hdnCallFrom.Value) + "&" + hdnBackPageMnu.Value, false);
    }
}
