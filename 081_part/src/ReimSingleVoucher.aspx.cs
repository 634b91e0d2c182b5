/*
 * Builds a printable view of one reimbursement voucher. On the first request, and only when the
 * decoded ReportType is "ReimVoucherSingle", FillHeaderCaptionSettings copies caption and footer
 * texts into hidden fields. ReimVoucherSingle then reads a decoded "$"-separated parameter list,
 * loads the voucher header and lines, and copies the header values onto every line. It keeps only
 * lines with WebApplyAmt above zero and hands them to ShowReport, which turns the hidden-field
 * texts into report parameters. Because ShowReport reads the hidden fields, the caption settings
 * must be filled before the voucher is built, and any exception sends the user to the error page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using SpineCommon;
using Microsoft.Reporting.WebForms;

public partial class ReportViewerReim : System.Web.UI.Page
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label LabelFormTitle;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Button btnBack;
    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected System.Web.UI.WebControls.HiddenField hdnBackPage;
    /// <summary>
    /// Each hidden field carries one caption text from FillHeaderCaptionSettings to ShowReport,
    /// where it becomes the report parameter named without the "hdnReim" prefix; hdnReimFooterNote,
    /// for example, becomes "FooterNote".
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnReimCapNowClaiming;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapRemarks;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapYearlyTotal;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapAvlbltoClaimAmt;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapAlreadyClaimed;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapBalAmt;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapReimbursementHead;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapClaimedAmt;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapApprovedAmt;
    protected System.Web.UI.WebControls.HiddenField hdnReimCapNonApprovedAmt;
    protected System.Web.UI.WebControls.HiddenField hdnReimFooterNote;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only up to PreInit, so the theme cannot be set
        // in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so that a "No Records found." message from an earlier render is
        // not carried over by view state.
        lblMsg.Text = "";

        // The report is built only on the first GET; postbacks such as the Back button leave the
        // rendered viewer as it is.
        if (!IsPostBack)
        {
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Print Voucher");
            // Stays hidden unless ShowReport runs, so an unknown report type or an empty result
            // shows only the title and any message.
            ReportViewer1.Visible = false;
            string reportType = General.DecodeData(Request.QueryString["ReportType"]);
            if (reportType == "ReimVoucherSingle")
            {
                // Must run first, because ShowReport reads the hidden fields this call fills.
                FillHeaderCaptionSettings();
                ReimVoucherSingle();
            }
        }        
    }
    
    private void ReimVoucherSingle()
    {
        try
        {
            RenlaFen.ReimVoucher ClsRVoucher = new RenlaFen.ReimVoucher(Convert.ToString(Session["Provider"]));
            System.Web.UI.WebControls.SqlDataSource objReimVch = new System.Web.UI.WebControls.SqlDataSource();

            string[] delimiter = { "$" };
            string[] recSet;
            int pReimSrNo = 0, pEmp_Code = 0, pApr_Emp_Code = 0;
            bool CallByApprover = false;

            string param = General.DecodeData(Request.QueryString["Paralist"]);

            // The list alternates keys and values, so
            // "ReimSrNo$15$Emp_Code$42$CallByApprover$True" splits into six items, and each
            // recognised key takes the item after it as its value. Keys that are absent leave the
            // numbers at 0 and CallByApprover false, and unrecognised items are skipped.
            recSet = param.Split(delimiter, System.StringSplitOptions.None);
            for (int i = 0; i < recSet.Length; i++)
            {
                if (recSet[i] == "ReimSrNo")
                {
                    pReimSrNo = Convert.ToInt32(recSet[i + 1]);
                }
                else if (recSet[i] == "Emp_Code")
                {
                    pEmp_Code = Convert.ToInt32(recSet[i + 1]);
                }
                else if (recSet[i] == "Apr_Emp_Code")
                {
                    pApr_Emp_Code = Convert.ToInt32(recSet[i + 1]);
                }
                else if (recSet[i] == "CallByApprover")
                {
                    CallByApprover = Convert.ToBoolean(recSet[i + 1]);
                }
            }
            // In approver mode the details lookup uses the approver's code with the flag true,
            // while the voucher lines are still fetched by pEmp_Code. In both branches
            // FillReimVoucher receives ClsRVoucher.VouchDate as it stands after
            // FillReimVoucherDetails has run.
            if (CallByApprover)
            {
                //For Approver
                ClsRVoucher.FillReimVoucherDetails(pReimSrNo,pApr_Emp_Code,true);
                ClsRVoucher.FillReimVoucher(ref objReimVch, pReimSrNo, 2, pEmp_Code, true, ClsRVoucher.VouchDate);
            }
            else
            { 
                ClsRVoucher.FillReimVoucherDetails(pReimSrNo,pEmp_Code,false);
                ClsRVoucher.FillReimVoucher(ref objReimVch,pReimSrNo, 2, pEmp_Code, false, ClsRVoucher.VouchDate);
            }

            DataTable dt = new DataTable();
            // Select on a SqlDataSource in its default DataSet mode returns a DataView; ToTable
            // copies it into a table whose columns and rows can be changed.
            dt = ((DataView)objReimVch.Select(DataSourceSelectArguments.Empty)).ToTable();

            if (dt != null)
            {               
                // These columns are added without a type, so they hold strings, and the dates are
                // stored already formatted.
                dt.Columns.Add("AppDt");
                dt.Columns.Add("VoucherDt");
                dt.Columns.Add("VoucherNo"); 
                dt.Columns.Add("EmpRemark");
                dt.Columns.Add("ApproverRemark");
                dt.Columns.Add("Status");                   
                dt.Columns.Add("Emp_Name");
                dt.Columns.Add("Emp_t_Code");
                

                // Every line gets the same header values, which lets the report show voucher-level
                // fields from any row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["AppDt"] = GlobalFunctions.FormatDate(ClsRVoucher.AppDate, 6);
                    dt.Rows[i]["VoucherDt"] = GlobalFunctions.FormatDate(ClsRVoucher.VouchDate, 6);
                    dt.Rows[i]["VoucherNo"] = Convert.ToString(ClsRVoucher.SrNo);
                    dt.Rows[i]["EmpRemark"] = Convert.ToString(ClsRVoucher.MastNarration);
                    dt.Rows[i]["ApproverRemark"] = Convert.ToString(ClsRVoucher.ApproverFeedback);
                    // Only the codes A, R, I, L and O get a label; any other flag leaves Status as
                    // DBNull.
                    if (ClsRVoucher.ApproveFlag == "A")
                    {
                        dt.Rows[i]["Status"] = "Approved";
                    }
                    else if (ClsRVoucher.ApproveFlag == "R")
                    {
                        dt.Rows[i]["Status"] = "Rejected";
                    }
                    else if (ClsRVoucher.ApproveFlag == "I")
                    {
                        dt.Rows[i]["Status"] = "In Process";
                    }
                    else if (ClsRVoucher.ApproveFlag == "L")
                    {
                        dt.Rows[i]["Status"] = "Lapsed";
                    }
                    else if (ClsRVoucher.ApproveFlag == "O")
                    {
                        dt.Rows[i]["Status"] = "On Hold";
                    }
                    dt.Rows[i]["Emp_Name"] = Convert.ToString(ClsRVoucher.EmpName_WF);
                    dt.Rows[i]["Emp_t_Code"] = Convert.ToString(ClsRVoucher.EmpTcode_WF);
                }         
            }
            // The filter decides what reaches the report: lines worth 100, 0 and 50 leave two
            // rows, and if all lines are zero the user sees the message instead.
            dt.DefaultView.RowFilter = "WebApplyAmt > 0";
            if (dt.DefaultView.Count > 0)
            {
                // ToTable on the filtered view copies only the visible rows. The second argument
                // names the report dataset the RDLC binds to.
                this.ShowReport("~/Reports/ReimSingleVoucher.rdlc", "ReimVoucherReports_ReimSingleVoucherDtls", dt.DefaultView.ToTable());
            }
            else
            {
                lblMsg.Text = "No Records found.";
            }                        
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared GlobalFunctions member before the redirect to
            // the error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {

        ReportViewer1.Visible = true;
        // MapPath turns the app-relative "~/Reports/..." path into the file system path that
        // LocalReport needs.
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource source = new ReportDataSource(DatasetXsd, dsSource);
        // The array size has to match the twelve entries filled below, and each name has to match
        // a parameter defined in the RDLC file.
        ReportParameter[] parameters = new ReportParameter[12];
        parameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        parameters[1] = new ReportParameter("CapNowClaiming", hdnReimCapNowClaiming.Value);
        parameters[2] = new ReportParameter("CapRemarks", hdnReimCapRemarks.Value);
        parameters[3] = new ReportParameter("CapYearlyTotal", hdnReimCapYearlyTotal.Value);
        parameters[4] = new ReportParameter("CapAvlbltoClaimAmt", hdnReimCapAvlbltoClaimAmt.Value);
        parameters[5] = new ReportParameter("CapAlreadyClaimed", hdnReimCapAlreadyClaimed.Value);
        parameters[6] = new ReportParameter("CapBalAmt", hdnReimCapBalAmt.Value);
        parameters[7] = new ReportParameter("CapReimbursementHead", hdnReimCapReimbursementHead.Value);
        parameters[8] = new ReportParameter("CapClaimedAmt", hdnReimCapClaimedAmt.Value);
        parameters[9] = new ReportParameter("CapApprovedAmt", hdnReimCapApprovedAmt.Value);
        parameters[10] = new ReportParameter("CapNonApprovedAmt", hdnReimCapNonApprovedAmt.Value);
        parameters[11] = new ReportParameter("FooterNote", hdnReimFooterNote.Value);
        ReportViewer1.LocalReport.SetParameters(parameters);
        // Clearing first ensures the report is bound to this single data source only.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(source);
        ReportViewer1.LocalReport.Refresh();        
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // A blank or whitespace-only value leaves the user on this page.
        if (hdnBackPage.Value.Trim() != "")
        {
            Response.Redirect(hdnBackPage.Value);
        }
    }    

    private void FillHeaderCaptionSettings()
    {
        try
        {
            HRUserSetup.PayslipUserSetUp userSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Loads the reimbursement caption settings; the properties read below are taken after
            // this call.
            userSetup.GetReimWebSettings();
            hdnReimCapNowClaiming.Value = userSetup.ReimCapNowClaiming;
            hdnReimCapRemarks.Value = userSetup.ReimCapRemarks;
            hdnReimCapYearlyTotal.Value = userSetup.ReimCapYearlyTotal;
            hdnReimCapAvlbltoClaimAmt.Value = userSetup.ReimCapAvlbltoClaimAmt;
            hdnReimCapAlreadyClaimed.Value = userSetup.ReimCapAlreadyClaimed;
            hdnReimCapBalAmt.Value = userSetup.ReimCapBalAmt;
            hdnReimCapReimbursementHead.Value = userSetup.ReimCapReimbursementHead;
            hdnReimCapClaimedAmt.Value = userSetup.ReimCapClaimedAmt;
            hdnReimCapApprovedAmt.Value = userSetup.ReimCapApprovedAmt;
            hdnReimCapNonApprovedAmt.Value = userSetup.ReimCapNonApprovedAmt;
            // The footer note comes from a separate settings load. It is HTML-decoded before it is
            // stored, and a null note becomes an empty string.
            userSetup.GetWebNotesSett();
            hdnReimFooterNote.Value = GlobalFunctions.HtmlDecode(Convert.ToString(userSetup.ReimFooterNote ?? ""));
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // A failure here redirects to the error page before the report is built.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
