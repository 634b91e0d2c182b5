/*
 * Shows expense payment figures in two modes, chosen by the encoded CallFrom query value. HR or
 * HOD callers get a filter view: selections arrive in hidden fields, are cleaned into labels, and
 * GetFilterCondition turns them into a SQL fragment that ExpenseEntry uses to build a detail or
 * summary RDLC report. Any other caller gets their own payments in GridView1, bound through
 * SqlDataSource1, with totals and a balance worked out row by row as the grid binds. CallFrom is
 * kept in ViewState on first load so that every later postback still knows which mode is active.
 * Failures are stored in GlobalFunctions.gException and the user is redirected to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.Reporting.WebForms;
using SpineCommon;
using RenlaFen;
using TeldaDorEss;
using HRUserSetup;
using SpineWorkFlow;

public partial class Expense_ExpensePaymentReport : System.Web.UI.Page
{
    /// <summary>
    /// Loaded only on first load to read the configured expense payment start date, which becomes
    /// the default From date in both modes.
    /// </summary>
    private PayslipUserSetUp objUserSetUp = null;

    private HomePageComp objHomePg = null;
    private const int gdvEmpCode = 0;
    private const int gdvempname = 1;
    private const int gdvemptcode = 2;
    private const int gdvExpDate = 3;
    private const int gdvNarrration = 4;
    private const int gdvExpAmount = 5;
    private const int gdvPaidAmount = 6;
    private const int gdvExpPayDate = 7;
    /// <summary>
    /// Header labels captured while the header row binds, then reused as running totals by each
    /// data row that follows in the same binding pass.
    /// </summary>
    Label lblTotExpAmt = null;
    Label lblTotPaid = null;
    /// <summary>
    /// Recreated before each data call from the session's Provider value.
    /// </summary>
    private ExpenseEntry objExp;

    private WorkFlowRules objWorkflow;

    /// <summary>
    /// Message labels are cleared on every request. The setup runs only on the first load, and
    /// stops early if page access validation returns a nonzero result. HR and HOD callers (HR must
    /// also pass the role check) see view 0 with the balance labels hidden. Anyone else sees view 1
    /// with their own name in the heading, and the grid is filled straight away. Both paths select
    /// the second employee-status option and store "1", so the filter starts from that status.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            lblRporttHead.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                return;
            }
            GridView1.PageSize = General.GridPageSize;
            txtTodate.Text = DateTime.Now.ToString("dd-MMM-yy");
            txtHODTodate.Text = DateTime.Now.ToString("dd-MMM-yy");
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.getTESettings();
            hdnSetupFromDate.Value = objUserSetUp.ExpensePaymentStartDt;
            txtFromdate.Text = hdnSetupFromDate.Value;
            txtHODFrmdate.Text = hdnSetupFromDate.Value;
            hdnCallFrom.Value = Convert.ToString(General.DecodeData(Request.QueryString["CallFrom"] ?? ""));
            ViewState["CallFrom"] = hdnCallFrom.Value;
            HdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            if (hdnCallFrom.Value == "HR" || hdnCallFrom.Value == "HOD")
            {
                if (hdnCallFrom.Value == "HR")
                {
                    General.ValidateRoleEmp("3,7");
                }
                MultiView1.ActiveViewIndex = 0;
                lblTotBal.Visible = false;
                lblHeadBal.Visible = false;
                EmpView.Visible = false;
            }
            else
            {
                objHomePg = new HomePageComp(Convert.ToString(Session["Provider"]));
                string strEmpName = "";
                strEmpName = objHomePg.getEmpDetails(Convert.ToInt32(HdnEmpCode.Value));
                lblRporttHead.Text = lblRporttHead.Text + " for " + strEmpName;
                MultiView1.ActiveViewIndex = 1;
                lblTotBal.Visible = true;
                lblHeadBal.Visible = true;
                FillGrid();
                EmpView.Visible = true;
            }
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }

    /// <summary>
    /// Empty when no CallFrom value was passed, which is the employee's own view; FillGrid and
    /// GetFilterCondition branch on it.
    /// </summary>
    private string CallFrom
    {
        get { return Convert.ToString(ViewState["CallFrom"]); }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    #region function

    /// <summary>
    /// The picker writes a comma-joined list into HdnGrade. At most one leading and one trailing
    /// comma are stripped for the label, so ",A1,B2," becomes "A1,B2". Any non-empty grade
    /// selection clears the employee label, so a stale employee pick does not narrow the new group
    /// filter. The filter string is rebuilt after every change.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",") { lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Handles branch codes the same way as grades, including clearing the employee label.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",") { lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Handles department codes the same way as grades.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",") { lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Division ids are cleaned the same way, but GetFilterCondition treats them as numbers rather
    /// than quoted text.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",") { lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1); }
            if (lDivision.Text.Substring(0, 1) == ",") { lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Unit ids are cleaned the same way and used as numbers.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",") { lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1); }
            if (lUnit.Text.Substring(0, 1) == ",") { lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Category ids are cleaned the same way and used as numbers.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",") { lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1); }
            if (lCategory.Text.Substring(0, 1) == ",") { lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Group ids are cleaned the same way and used as numbers.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",") { lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1); }
            if (lGroup.Text.Substring(0, 1) == ",") { lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Unlike the other filters, this one does not clear lEmp; it replaces it with the cleaned
    /// employee list after the status radio list is synced through GlobalFunctions.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",") { lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1); }
            if (lEmp.Text.Substring(0, 1) == ",") { lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds a fragment in which each clause begins with " and ", so callers can append it to an
    /// existing WHERE clause. Grade, branch and department codes go in as quoted strings, while the
    /// id filters pass through SafeIdList. For the company, only the text after the last '-' is
    /// used: "North-12" gives CompId =12. HR callers also get the session's AllowALL and
    /// RestrictALL clauses, but only when both are non-empty.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strFilter = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
            strFilter.Append(" and empinfo.CompId =" + SafeIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        if (lGrade.Text != "") strFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        if (lBranch.Text != "") strFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        if (lDept.Text != "") strFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        if (lDivision.Text != "") strFilter.Append(" and empinfo.divisionid in (" + SafeIdList(lDivision.Text) + ")");
        if (lGroup.Text != "") strFilter.Append(" and empinfo.Groupid in (" + SafeIdList(lGroup.Text) + ")");
        if (lCategory.Text != "") strFilter.Append(" and empinfo.Categoryid in (" + SafeIdList(lCategory.Text) + ")");
        if (lUnit.Text != "") strFilter.Append(" and empinfo.Unitid in (" + SafeIdList(lUnit.Text) + ")");
        if (lEmp.Text != "") strFilter.Append(" and empinfo.emp_code in (" + SafeIdList(lEmp.Text) + ")");
        if (CallFrom.ToLower() == "hr")
        {
            if (Convert.ToString(Session["AllowALL"]) != "" && Convert.ToString(Session["RestrictALL"]) != "")
            {
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["AllowALL"]));
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return strFilter.ToString();
    }

    /// <summary>
    /// Keeps only the comma-separated parts that parse as long and re-joins them, so "3,x,5"
    /// becomes "3,5". Because each kept value is written from the parsed number, any text that does
    /// not parse is dropped.
    /// </summary>
    private string SafeIdList(string mStr)
    {
        StringBuilder strBuilder = new StringBuilder();
        foreach (string mSubStr in mStr.Split(','))
        {
            long id;
            if (long.TryParse(mSubStr, out id))
            {
                if (strBuilder.Length > 0) strBuilder.Append(",");
                strBuilder.Append(id);
            }
        }
        return strBuilder.ToString();
    }

    /// <summary>
    /// Wraps each non-empty part in single quotes and doubles any embedded quote. For example,
    /// "A,O'B" builds "'A','O''B'," and the final Substring removes the trailing comma to give
    /// "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {

        StringBuilder strBuilder = new StringBuilder();

        string[] mArrString = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string mSubStr in mArrString)
        {
            strBuilder.Append("'" + mSubStr.Replace("'", "''") + "',");
        }

        if (strBuilder.ToString() != "")
        {
            if (strBuilder.ToString().Substring(strBuilder.ToString().Length - 1, 1) == "")
            {
                strBuilder.Remove(strBuilder.Length - 1, 1);
            }
        }
        string strfun = strBuilder.ToString().Substring(0, strBuilder.ToString().Length - 1);
        return strfun;
    }
    #endregion
    /// <summary>
    /// Returns from the report view to the filter view; the report itself is not cleared.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Checks that both HOD dates are present, that the To date is a valid date, and that From is
    /// not later than To. Report type "0" gives the payment detail report and "1" the summary. In
    /// each case a null DataSet shows an error, an empty first table shows an info message, and
    /// only a result with rows switches to view 2.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtHODFrmdate.Text.Trim() == "" || txtHODTodate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Approved/Payment From Date And To Date Are Compulsory", "Error");
                return;
            }
            if (!Information.IsDate(txtHODTodate.Text))
            {
                Message.ShowError_UP(this, "* Approved/Payment To Date should be in dd-MMM-yy format.", "Error");
                return;
            }
            if (Convert.ToDateTime(txtHODFrmdate.Text) > Convert.ToDateTime(txtHODTodate.Text))
            {
                Message.ShowError_UP(this, "* Approved/Payment From Date can not be greater than Approved/Payment To Date", "Error");
                return;
            }
            if (ddlReportType.SelectedValue == "0")
            {
                objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
                DataSet ds = objExp.GetExpensePaymentDetailsForHODReport(GetFilterCondition(), txtHODFrmdate.Text,
                    txtHODTodate.Text, CallFrom, Convert.ToString(General.GetCurrentEmp()), hdnEmpStatus.Value);
                if (ds == null)
                    Message.ShowError_UP(this, "* Can not display report.", "Error");
                else if (ds.Tables[0].Rows.Count == 0)
                    Message.ShowInfo_UP(this, "No details available", "Info");
                else
                {
                    // The data source name must match the dataset name defined inside the RDLC
                    // file, or the report cannot bind its data.
                    ShowReport("~/Reports/TE/ExpensePaymentHODReport.rdlc", "ExPaymentHodDs", ds.Tables[0]);
                    MultiView1.ActiveViewIndex = 2;
                }
            }
            else if (ddlReportType.SelectedValue == "1")
            {
                objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
                DataSet ds = objExp.GetExpenseSummaryDetailForHOD(GetFilterCondition(), txtHODFrmdate.Text,
                    txtHODTodate.Text, CallFrom, Convert.ToString(General.GetCurrentEmp()), hdnEmpStatus.Value);
                if (ds == null)
                    Message.ShowError_UP(this, "* Can not display report.", "Error");
                else if (ds.Tables[0].Rows.Count == 0)
                    Message.ShowInfo_UP(this, "No details available", "Info");
                else
                {
                    ShowReport("~/Reports/TE/ExpensePaymentSummaryHOD.rdlc", "ExpensePaymentSummaryDs", ds.Tables[0]);
                    MultiView1.ActiveViewIndex = 2;
                }

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Reset discards the previous report's definition and state before the new path is loaded. The
    /// detail report gets three parameters: company name, plus the two hide flags sent as "1" or
    /// "0". The summary gets only the company name. The data sources are cleared before the single
    /// new one is added, so an earlier report's data cannot stay attached.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Reset();
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource datasource = new ReportDataSource(DatasetXsd, (DataTable)dsSource);
            ReportParameter[] rpt = null;
            rpt = new ReportParameter[1];
            if (ddlReportType.SelectedValue == "0")
            {
                rpt = new ReportParameter[3];
                rpt[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                rpt[1] = new ReportParameter("HideExpenseRecAmt", Convert.ToString(chkhideExpRecBackAmt.Checked ? "1" : "0"));
                rpt[2] = new ReportParameter("HideBalAmt", Convert.ToString(chkHideBalAmount.Checked ? "1" : "0"));
            }
            else
            {
                rpt = new ReportParameter[1];
                rpt[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            }
            ReportViewer1.LocalReport.SetParameters(rpt);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// ExpenseEntry sets up SqlDataSource1 for the employee in HdnEmpCode. When CallFrom is set,
    /// the HOD date boxes supply the range. Otherwise the employee From/To boxes are used; a blank
    /// From date is rejected, and GridView1 is bound explicitly, which triggers RowDataBound and
    /// DataBound.
    /// </summary>
    protected void FillGrid()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            if (CallFrom != "")
            {
                objExp.GetExpensePaymentDetailsForEmp(ref SqlDataSource1, txtHODFrmdate.Text,
                    txtHODTodate.Text, Convert.ToInt32(HdnEmpCode.Value));
            }
            else
            {
                if (txtFromdate.Text == "")
                {
                    Message.ShowError_UP(this, "* From Date Should Not Be Blank", "Error");
                    return;
                }
                objExp.GetExpensePaymentDetailsForEmp(ref SqlDataSource1, txtFromdate.Text,
                    txtTodate.Text, Convert.ToInt32(HdnEmpCode.Value));
                GridView1.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Relies on the header row binding before any data row, because data rows add onto the header
    /// labels captured here. Each amount is reformatted to two decimals, and zero amounts are shown
    /// blank; Val of a blank label is 0, so blanks add nothing. For example, rows with amounts 100
    /// and 40 and paid amounts 120 and 0 give totals of 140.00 and 120.00. The balance is paid
    /// minus expense, here -20.00.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // These locals always start at zero; they only seed the header labels, and the running
        // sums are kept in the label text.
        double fTotalExpAmt = 0, fTotalPaidAmt = 0, fBalAmt = 0;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            lblTotExpAmt = ((Label)e.Row.FindControl("lblTotExpAmt"));
            lblTotExpAmt.Text = Convert.ToString(fTotalExpAmt);
            lblTotPaid = ((Label)e.Row.FindControl("lblTotPaidAmt"));
            lblTotPaid.Text = Convert.ToString(fTotalPaidAmt);
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblExpDate = ((Label)e.Row.FindControl("lblExpDate"));
            lblExpDate.Text = GlobalFunctions.FormatDate(lblExpDate.Text, 6);
            Label lblExpAmt = ((Label)e.Row.FindControl("lblExpAmt"));
            string strExpAmt = lblExpAmt.Text;
            lblExpAmt.Text = string.Format("{0:0.00}", Conversion.Val(strExpAmt));
            Label lblPaidAmount = ((Label)e.Row.FindControl("lblPaidAmount"));
            string strRecAmt = lblPaidAmount.Text;
            lblPaidAmount.Text = string.Format("{0:0.00}", Conversion.Val(strRecAmt));

            if (Conversion.Val(lblExpAmt.Text) == 0)
                lblExpAmt.Text = string.Empty;
            if (Conversion.Val(lblPaidAmount.Text) == 0)
                lblPaidAmount.Text = string.Empty;

            lblTotExpAmt.Text = Convert.ToString(Conversion.Val(lblTotExpAmt.Text) + Conversion.Val(lblExpAmt.Text));
            lblTotExpAmt.Text = string.Format("{0:0.00}", Conversion.Val(lblTotExpAmt.Text));

            lblTotPaid.Text = Convert.ToString(Conversion.Val(lblTotPaid.Text) + Conversion.Val(lblPaidAmount.Text));
            lblTotPaid.Text = string.Format("{0:0.00}", Conversion.Val(lblTotPaid.Text));
            // Recomputed on every data row, so after binding it reflects all bound rows.
            lblTotBal.Text = Convert.ToString(Conversion.Val(lblTotPaid.Text) - Conversion.Val(lblTotExpAmt.Text));
            lblTotBal.Text = string.Format("{0:0.00}", Conversion.Val(lblTotBal.Text));
        }
    }
    /// <summary>
    /// Paging rebinds through FillGrid so the data source is set up again with the current dates.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// The info message appears only when a From date is present, so an empty grid with no date
    /// entered stays quiet.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            if (txtFromdate.Text != "")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }
    /// <summary>
    /// Validates the employee date range in this order: both present, both valid dates, From not
    /// after To. Only then does it refill the grid.
    /// </summary>
    protected void btnshow_Click(object sender, EventArgs e)
    {
        if (txtFromdate.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* From can not blank.", "Error");
            return;
        }
        if (txtTodate.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* To Date can not blank.", "Error");
            return;
        }
        if (!Information.IsDate(txtFromdate.Text))
        {
            Message.ShowError_UP(this, "* From should be in dd-MMM-yy format.", "Error");
            return;
        }
        if (!Information.IsDate(txtTodate.Text))
        {
            Message.ShowError_UP(this, "* To Date should be in dd-MMM-yy format.", "Error");
            return;
        }

        if (Convert.ToDateTime(txtFromdate.Text) > Convert.ToDateTime(txtTodate.Text))
        {
            Message.ShowError_UP(this, "* From Date can not be greater than To Date ", "Error");
            return;
        }
        FillGrid();

    }
    protected void drpAprFromDt_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// The row holding the hide options is shown only for the detail report ("0"), because
    /// ShowReport passes those flags only for that report type.
    /// </summary>
    protected void ddlReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        trchk.Visible = true;
        if (ddlReportType.SelectedValue != "0")
            trchk.Visible = false;
    }
    /// <summary>
    /// Clears every filter hidden field and label, the company, the report options and the filter
    /// string, and puts the employee status back to "1" as on first load. Only the HOD To date is
    /// reset, to today; the From date keeps its current value.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        chkHideBalAmount.Checked = false;
        chkhideExpRecBackAmt.Checked = false;
        ddlReportType.SelectedIndex = 0;
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        txtHODTodate.Text = DateTime.Now.ToString("dd-MMM-yy");
    }
    /// <summary>
    /// A status change clears any employee picked under the old status through GlobalFunctions
    /// before the filter is rebuilt.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Picking a company clears the employee label, as the other group filters do; the company id
    /// is taken from the text in GetFilterCondition.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
            lEmp.Text = "";

        hdnFilterCond.Value = GetFilterCondition();
    }
}
