/*
 * Renders reimbursement voucher reports for a chosen period and set of employee filters, shown in
 * a local ReportViewer. On the first request Page_Load fills the period, status and type lists; on
 * every request GetReimPeriod turns the selected period text into the fromPeriod/toPeriod hidden
 * values and the date text boxes. btnViewReport_Click packs a SQL filter fragment, the dates and
 * the periods into one "$"-delimited string in hdnParaList, and GetReports dispatches on the
 * report type. Each report method splits that string back into key/value pairs, queries
 * ReimVoucher and passes the first table to ShowReport, which loads the RDLC file. The filter
 * handlers copy hidden-field selections into labels, from which GetFilterCondition builds the SQL
 * condition; pnlFitler and pnlViewer swap between the filter form and the report.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using BridaFen;
using Microsoft.Reporting.WebForms;
using System.Text;
using System.Collections.Generic;
using System.Web.SessionState;
using System.ComponentModel.DataAnnotations;
using SpineCommon;
using System.Data.SqlClient;
using RenlaFen;

public partial class ReimVoucherReport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Property Declaration
    /// <summary>
    /// Created in FillCombo from the session's "Provider" string and used there to read the list of
    /// reimbursement periods.
    /// </summary>
    private ReimMast objReimMast;
    private ReimVoucher objReimVoucher;

    /*<summary>loads at first time or each time after post back</summary>
     * <param name="sender">sender page</param>
     * <param name="e">argument</param>
     */

    #endregion

    private void Page_PreInit(System.Object sender, System.EventArgs e)
    {
        // A page theme can only be assigned during PreInit or earlier; ASP.NET throws if Theme is
        // set later in the page lifecycle.
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(System.Object sender, System.EventArgs e)
    {
        // Cleared on every request, together with its CSS class, so that an error shown on an
        // earlier postback does not remain on the page.
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        if (!IsPostBack)
        {
            // A missing "mnusr" request value is replaced by an empty string before the title
            // lookup, and both title labels receive the same text.
            this.Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            this.LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            pnlFitler.Visible = true;
            pnlViewer.Visible = false;

            General.ValidateRoleEmp("3,6");
            FillCombo();


            // The codes I, A and R are what btnViewReport_Click compares against
            // WebReimMast.AppStatus; the "All" item at index 0 has an empty value, which adds no
            // status condition.
            this.drpAppStatus.Items.Add(new ListItem("In process", "I"));
            this.drpAppStatus.Items.Add(new ListItem("Approved", "A"));
            this.drpAppStatus.Items.Add(new ListItem("Rejected", "R"));
            this.drpAppStatus.Items.Insert(0, new ListItem("All", ""));

            // Kept in a hidden field so that ShowReport can still build the "AprName" report
            // parameter on later postbacks.
            hdnHODcaption.Value = General.HODCaption;
            // Matches the state btnReset_Click restores, so the employee status passed to the
            // report queries starts at "1".
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
       
        }


        // Runs on every request, including postbacks, so txtFromDate and txtToDate are reset to
        // the bounds of the selected period before any click handler reads them.
        GetReimPeriod();

    }

    /*<summary>
     * To Fill Combos
     </summary>*/

    private void FillCombo()
    {
        string periodName = "";

        // Each row of the first table holds a start and an end period, read as text whose first
        // four characters are the year and whose fifth and sixth characters are the month.
        objReimMast = new ReimMast(Convert.ToString(Session["Provider"]));
        DataSet dsRef = objReimMast.GetReimPeriod(0);
        if (dsRef != null)
        {
            // The list is only cleared when a dataset comes back; if dsRef is null, any existing
            // items stay in place.
            this.drpPeriod.Items.Clear();

            foreach (DataRow dr in dsRef.Tables[0].Rows)
            {
                // For example, "202304" becomes "April , 2023". Substring(4, 2) needs at least six
                // characters, or it throws ArgumentOutOfRangeException.
                periodName = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[0]).Substring(0, 4);

                // Joining the end period gives, for example, "April , 2023 - March , 2024". This
                // exact layout is what GetReimPeriod splits on.
                periodName = periodName + " - " + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[1]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[1]).Substring(0, 4);

                // The item is added from text alone, so its value equals its text; GetReimPeriod
                // reads it back through drpPeriod.Text.
                this.drpPeriod.Items.Add(periodName);

            }
        }
        // "A" matches neither branch in btnViewReport_Click, so choosing All adds no f_slab
        // condition.
        this.drpReimbursementType.Items.Clear();
        this.drpReimbursementType.Items.Add(new ListItem("All", "A"));
        this.drpReimbursementType.Items.Add(new ListItem("Claimable", "C"));
        this.drpReimbursementType.Items.Add(new ListItem("Fixed", "F"));


    }

    /*<summary>
     * To get reimbursement period
     </summary>*/
    private void GetReimPeriod()
    {
        // drpPeriod.Text returns the selected value and is empty when the list has no items, in
        // which case the hidden period fields and date boxes stay as they were.
        if (this.drpPeriod.Text != "")
        {
            string[] strSplitString = null;
            string[] strSplitString1 = null;

            string[] mSpr2 = new string[] { " , ", " - " };

            strSplitString = mSpr2;


            // Splitting "April , 2023 - March , 2024" on " , " and " - " gives ["April", "2023",
            // "March", "2024"]: start month, start year, end month, end year.
            strSplitString1 = this.drpPeriod.Text.Split(strSplitString, StringSplitOptions.RemoveEmptyEntries);
            // The period key is the year text followed by whatever General.ReturnMonthID returns
            // for the month name.
            this.fromPeriod.Value = strSplitString1[1] + General.ReturnMonthID(strSplitString1[0]);
            this.toPeriod.Value = strSplitString1[3] + General.ReturnMonthID(strSplitString1[2]);
            // The start date is built month-first as month/01/year, so it is always the first day
            // of the starting month.
            this.mStartDate.Value = SpineCommon.GlobalFunctions.FormatDate(General.ReturnMonthID(strSplitString1[0]) + "/01/" + strSplitString1[1].ToString(), 6);

            // DaysInMonth supplies the last day of the end month, for example 31 for March 2024 or
            // 29 for February 2024. This requires ReturnMonthID to return a numeric string.
            mEndDate.Value = SpineCommon.GlobalFunctions.FormatDate(General.ReturnMonthID(strSplitString1[2]) + "/" + DateTime.DaysInMonth(Convert.ToInt32(strSplitString1[3]), Convert.ToInt32(General.ReturnMonthID(strSplitString1[2]))) + "/" + strSplitString1[3].ToString(), 6);

            // Called here so that the visibility of chkShowAprDetls also follows the report radio
            // buttons on every load.
            this.ViewControls();
            this.txtFromDate.Text = this.mStartDate.Value;
            this.txtToDate.Text = this.mEndDate.Value;
        }
    }

    /*<summary>
     * To View reports
     </summary>*/
    protected void btnViewReport_Click(object sender, System.EventArgs e)
    {
        string gReportType = "";
        try
        {


            StringBuilder strPara = new StringBuilder();

            // The mFilter value runs up to the next "$", so the status, type and group conditions
            // appended below all become part of it. Every parser splits on "$", so no segment may
            // contain that character.
            strPara.Append("mFilter$" + GetFilterCondition());

            if (drpReimbursementType.SelectedValue== "C")
            {
                // Claimable reimbursements are those with f_slab 'R'; Fixed covers both 'XR' and
                // 'F1'.
                strPara.Append(" AND col_mast.f_slab='R' ");
            }
            else if (drpReimbursementType.SelectedValue == "F")
            {
                strPara.Append(" AND ( col_mast.f_slab='XR' OR col_mast.f_slab='F1' ) ");
            }

            if (this.drpAppStatus.SelectedValue != "")
            {
                strPara.Append(" AND WebReimMast.AppStatus='");
                // Single quotes are doubled so that the value stays inside the SQL string literal.
                strPara.Append(this.drpAppStatus.SelectedValue.Replace("'", "''"));
                strPara.Append("'");
            }

            // The group condition is appended before IsValid is checked; an invalid selection
            // shows the control's error message and returns before anything is stored in
            // hdnParaList.
            strPara.Append(((ExtraGroupFilter)this.ExtraGroupFilter1).GetMultiGroupCondition());

            if (((ExtraGroupFilter)((ExtraGroupFilter)this.ExtraGroupFilter1)).IsValid == false)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)((ExtraGroupFilter)this.ExtraGroupFilter1)).ErrMsg, "Error");
                return;
            }

            // The date values are converted to text by concatenation here, and the report methods
            // read them back with Convert.ToDateTime, so both steps depend on the same culture
            // formatting.
            strPara.Append("$StartDate$" + General.ConvertToDateTime(this.txtFromDate.Text));
            strPara.Append("$EndDate$" + General.ConvertToDateTime(this.txtToDate.Text));
            strPara.Append("$FromPeriod$" + this.fromPeriod.Value);
            strPara.Append("$ToPeriod$" + this.toPeriod.Value);


            // rptDetails takes priority, then rptListReport; the summary report is chosen whenever
            // neither of those is checked.
            if (rptDetails.Checked )
            {
                gReportType = "ReimVoucherDetails";

            }
            else if (rptListReport.Checked )
            {
                gReportType = "ReimListReport";

            }
            else
            {
                gReportType = "ReimVoucherSummery";

            }

            // The parameter string is stored in a hidden field, and the report methods read it
            // from there rather than taking it as an argument.
            hdnParaList.Value = strPara.ToString();

            GetReports(gReportType);
        }
        catch (Exception ex)
        {
        }


    }


    protected void btnReset_Click(object sender, System.EventArgs e)
    {

        ((ExtraGroupFilter)this.ExtraGroupFilter1).ClearSelection();

        this.txtAprFromDate.Text = "";
        this.txtAprToDate.Text = "";
        // Setting SelectedIndex to -1 falls back to the first item, "All", which has an empty
        // value.
        this.drpAppStatus.SelectedIndex = -1;
        this.chkShowAprDetls.Checked = false;
        // The report choice goes back to summary. drpPeriod and the date text boxes are left
        // unchanged.
        this.rptSummery.Checked = true;

        
        this.lGrade.Text = "";
        this.lBranch.Text = "";
        this.lDept.Text = "";
        this.lDivision.Text = "";
        this.lUnit.Text = "";
        this.lCategory.Text = "";
        this.lGroup.Text = "";
        this.lEmp.Text = "";

        // The hidden fields are cleared along with the labels, so that a later change handler does
        // not restore an old selection.
        this.HdnGrade.Value = "";
        this.HdnBranch.Value = "";
        this.HdnDept.Value = "";
        this.HdnDivision.Value = "";
        this.HdnUnit.Value = "";
        this.HdnCategory.Value = "";
        this.HdnGroup.Value = "";
        this.HdnEmp.Value = "";
        this.HdnCompany.Value =  string.Empty;
        txtCompanyName.Text = string.Empty;
        hdnFilterCond.Value = string.Empty;
        
        // The employee status radio list and its mirrored hidden field are reset together, so the
        // queries receive the same value the list shows.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

    
    
    }




    protected void drpPeriod_SelectedIndexChanged(object sender, System.EventArgs e)
    {

        // Recomputes the hidden period keys and the date boxes from the newly selected period.
        GetReimPeriod();
    }

    /*<summary>
     * To Generate reports
     </summary>*/
    private void GetReports(string queryStr)
    {
        // The report name must match one of the four strings exactly; any other value renders
        // nothing and leaves the panels as they are.
        lblMsg.Text = "";

        if (queryStr == "ReimVoucherSummery")
        {
            ReimVoucherSummery();
        }
        else if (queryStr == "ReimVoucherDetails")
        {
            ReimVoucherDetails();
        }
        else if (queryStr == "ReimVoucherSingle")
        {
            ReimVoucherSingle();
        }
        else if (queryStr == "ReimListReport")
        {
            ReimListReport();
        }
      

    }


    /*<summary>To show report</summary>
     * <param name="reportName">report path</param>
     * <param name="DatasetXsd">dataset path</param>
     * <param name="dsSource">datasource</param>
     */

    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        ReportDataSource rds;
        // A null or empty table only hides the viewer and shows no message; the report methods
        // check the row count themselves before calling.
        if (dsSource == null)
        {
            ReportViewer1.Visible = false;
        }
        else
        {
            if (dsSource.Rows.Count == 0)
            {
                ReportViewer1.Visible = false;
            }
            else
            {

                //Load Report Viewer
                ReportViewer1.Reset();
                // Reset clears the previously loaded report definition, so switching to a
                // different RDLC file in the same viewer starts from a clean state.
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath(reportName);


                //Datasource for datagrid / table 1
                rds = new ReportDataSource(DatasetXsd, dsSource);

                // The parameter set is chosen by the rptDetails radio button, not by the report
                // path, and each parameter passed must be declared in the loaded report. Details
                // receives IsVisible ("1" or "0" from chkShowAprDetls) as well as CompanyName and
                // AprName.
                if (rptDetails.Checked )
                {
                    ReportParameter[] param = new ReportParameter[3];

                    param[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    param[1] = new ReportParameter("IsVisible", chkShowAprDetls.Checked ? "1" : "0");
                    // The caption is built from the HOD caption stored in Page_Load, for example
                    // "<caption> Name".
                    param[2] = new ReportParameter("AprName", hdnHODcaption.Value + " Name");
                    this.ReportViewer1.LocalReport.SetParameters(param);
                }
                else
                {
                    ReportParameter[] param = new ReportParameter[2];

                    param[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    param[1] = new ReportParameter("AprName", hdnHODcaption.Value + " Name");
                    this.ReportViewer1.LocalReport.SetParameters(param);

                }

                // Existing sources are cleared so that only this one table feeds the report.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);

                ReportViewer1.LocalReport.Refresh();
            }
        }


    }



    protected void btnBack_Click(System.Object sender, System.EventArgs e)
    {
        // Switches back to the filter form. The hidden values and selections kept in the page are
        // left as they were.
        pnlViewer.Visible = false;
        pnlFitler.Visible = true;
    }
    /*<summary>
* To generate list report
</summary>*/
    private void ReimListReport()
    {
        try
        {
            // Like the other report methods, it builds a ReimVoucher from the session's "Provider"
            // string and reads its parameters from hdnParaList.
            ReimVoucher voucher = new ReimVoucher((Convert.ToString(Session["Provider"])));

            string[] mSplit = new string[] { "$" };
            string mFilter = "";
            string gReportType = "";
            string[] mPara;


            DateTime? mStartDate = null;
            DateTime? mEndDate = null;

            Int32 mFromPeriod = 0;
            Int32 mToPeriod = 0;



            gReportType = hdnParaList.Value;
            // For example, "mFilter$ and x$StartDate$d1$EndDate$d2" splits into [mFilter, " and
            // x", StartDate, d1, EndDate, d2]. Each recognised key takes the element that follows
            // it as its value.
            mPara = gReportType.Split(mSplit, StringSplitOptions.None);

            for (int i = 0; i < mPara.Length; i++)
            {
                if (mPara[i] == "mFilter")
                {
                    mFilter = mPara[i + 1];
                }
                else if (mPara[i] == "StartDate")
                {
                    mStartDate = Convert.ToDateTime(mPara[i + 1]);
                }
                else if (mPara[i] == "EndDate")
                {
                    mEndDate = Convert.ToDateTime(mPara[i + 1]);
                }
                else if (mPara[i] == "FromPeriod")
                {
                    mFromPeriod = Convert.ToInt32(mPara[i + 1]);
                }
                else if (mPara[i] == "ToPeriod")
                {
                    mToPeriod = Convert.ToInt32(mPara[i + 1]);
                }


            }

            DataSet dsR;


            // A date key that never appears leaves its nullable variable null, and
            // Convert.ToDateTime then yields DateTime.MinValue. This report is called with the
            // approval dates, the period dates, the filter and the employee status.
            dsR = voucher.ReimVoucherListReports(txtAprFromDate.Text, txtAprToDate.Text, Convert.ToDateTime(mStartDate), Convert.ToDateTime(mEndDate), mFilter, hdnEmpStatus.Value);

            // Only the first table of the result is checked and shown.
            if (dsR.Tables[0].Rows.Count > 0)
            {
                ShowReport("~/Reports/ReimVouchListReport.rdlc", "ReimVouchListReport", dsR.Tables[0]);
                pnlFitler.Visible = false;
                pnlViewer.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                pnlFitler.Visible = true;
                pnlViewer.Visible = false;
            }

        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect. Redirect
            // with true ends the current response at that point.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }



    /*<summary>To generate summary report</summary>
     */

    private void ReimVoucherSummery()
    {
        try
        {
            ReimVoucher voucher = new ReimVoucher((Convert.ToString(Session["Provider"])));

            string[] mSplit = new string[] { "$" };
            string mFilter = "";
            string gReportType = "";
            string[] mPara;


            DateTime? mStartDate = null;
            DateTime? mEndDate = null;

            Int32 mFromPeriod = 0;
            Int32 mToPeriod = 0;



            gReportType = hdnParaList.Value;
            // Uses the same key/value parsing as ReimListReport.
            mPara = gReportType.Split(mSplit, StringSplitOptions.None);

            for (int i = 0; i < mPara.Length; i++)
            {
                if (mPara[i] == "mFilter")
                {
                    mFilter = mPara[i + 1];
                }
                else if (mPara[i] == "StartDate")
                {
                    mStartDate = Convert.ToDateTime(mPara[i + 1]);
                }
                else if (mPara[i] == "EndDate")
                {
                    mEndDate = Convert.ToDateTime(mPara[i + 1]);
                }
                else if (mPara[i] == "FromPeriod")
                {
                    mFromPeriod = Convert.ToInt32(mPara[i + 1]);
                }
                else if (mPara[i] == "ToPeriod")
                {
                    mToPeriod = Convert.ToInt32(mPara[i + 1]);
                }


            }

            DataSet dsR;


            // Unlike the list report, the summary query also receives the two numeric period keys.
            dsR = voucher.ReimVoucherSummaryReport(mFromPeriod, mToPeriod, Convert.ToDateTime(mStartDate), Convert.ToDateTime(mEndDate), txtAprFromDate.Text, txtAprToDate.Text, mFilter, hdnEmpStatus.Value);

            if (dsR.Tables[0].Rows.Count > 0)
            {
                // The second argument is the dataset name expected by ReimVoucherSummary.rdlc.
                ShowReport("~/Reports/ReimVoucherSummary.rdlc", "ReimVoucherReports_ReimvoucherSummery", dsR.Tables[0]);
                pnlFitler.Visible = false;
                pnlViewer.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                pnlFitler.Visible = true;
                pnlViewer.Visible = false;
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /*<summary>
    * To generate details report
    </summary>*/

    private void ReimVoucherDetails()
    {
        try
        {
     

            ReimVoucher voucher = new ReimVoucher((Convert.ToString(Session["Provider"])));

            string[] mSplit = new string[] { "$" };
            string mFilter = "";
            string gReportType = "";
            string[] mPara;


            DateTime? mStartDate = null;
            DateTime? mEndDate = null;

            Int32 mFromPeriod = 0;
            Int32 mToPeriod = 0;



            gReportType = hdnParaList.Value;
            // Uses the same key/value parsing as the other report methods.
            mPara = gReportType.Split(mSplit, StringSplitOptions.None);

            for (int i = 0; i < mPara.Length; i++)
            {
                if (mPara[i] == "mFilter")
                {
                    mFilter = mPara[i + 1];
                }
                else if (mPara[i] == "StartDate")
                {
                    mStartDate = Convert.ToDateTime(mPara[i + 1]);
                }
                else if (mPara[i] == "EndDate")
                {
                    mEndDate = Convert.ToDateTime(mPara[i + 1]);
                }
                else if (mPara[i] == "FromPeriod")
                {
                    mFromPeriod = Convert.ToInt32(mPara[i + 1]);
                }
                else if (mPara[i] == "ToPeriod")
                {
                    mToPeriod = Convert.ToInt32(mPara[i + 1]);
                }


            }

            DataSet dsR;


            // The detail query takes the same arguments, in the same order, as the summary query.
            dsR = voucher.ReimVoucherDetailReport(mFromPeriod, mToPeriod, Convert.ToDateTime(mStartDate), Convert.ToDateTime(mEndDate), txtAprFromDate.Text, txtAprToDate.Text, mFilter,hdnEmpStatus.Value);

            if (dsR.Tables[0].Rows.Count > 0)
            {
                // When rptDetails is checked, ShowReport also passes the IsVisible parameter to
                // this report.
                ShowReport("~/Reports/ReimVoucherDetailReport.rdlc", "ReimVoucherReports_ReimvoucherDetails", dsR.Tables[0]);
                pnlFitler.Visible = false;
                pnlViewer.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                pnlFitler.Visible = true;
                pnlViewer.Visible = false;
            }
        }

        catch(Exception ex)
            {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
            }
    }

    /*<summary>To generate single voucher report</summary>
     */
    private void ReimVoucherSingle()
    {

        try
        {
            ReimVoucher voucher = new ReimVoucher((Convert.ToString(Session["Provider"])));

            // FillReimVoucher receives this data source by reference and configures it; it is only
            // executed by the Select call further down.
            SqlDataSource SearchResultsRule = new SqlDataSource();


            string mReq = "";
            string[] mSplit = new string[] { "$" };
            int mReimSrNo = 0;
            int mEmpCode = 0;
            int mApprCode = 0;
            bool mCall = false;

            mReq = hdnParaList.Value;
            // Expects the keys ReimSrNo, Emp_Code, Apr_Emp_Code and CallByApprover, each followed
            // by its value. A key that is absent leaves its default of 0 or false.
            string[] mPara = mReq.Split(mSplit, StringSplitOptions.None);

            for (int i = 0; i < mPara.Length; i++)
            {
                if (mPara[i] == "ReimSrNo")
                {
                    mReimSrNo = Convert.ToInt32(mPara[i + 1]);
                }
                else if (mPara[i] == "Emp_Code")
                {
                    mEmpCode = Convert.ToInt32(mPara[i + 1]);
                }
                else if (mPara[i] == "Apr_Emp_Code")
                {
                    mApprCode = Convert.ToInt32(mPara[i + 1]);
                }
                else if (mPara[i] == "CallByApprover")
                {
                    mCall = Convert.ToBoolean(mPara[i + 1]);
                }

            }

            // Both calls receive the same approver flag. voucher.AppDate is read after
            // FillReimVoucherDetails has run, so FillReimVoucher gets whatever that call left in
            // it.
            if (mCall == true)
            {
                voucher.FillReimVoucherDetails(mReimSrNo, mApprCode, true);
                voucher.FillReimVoucher(ref SearchResultsRule, mReimSrNo, 2, mEmpCode, true, voucher.AppDate);

            }
            else
            {
                voucher.FillReimVoucherDetails(mReimSrNo, mApprCode, false);
                voucher.FillReimVoucher(ref SearchResultsRule, mReimSrNo, 2, mEmpCode, false, voucher.AppDate);
            }

            DataTable dtRef = new DataTable();
            // Casting the result of Select to DataView works only while the data source is in
            // DataSet mode. ToTable copies the rows into a separate DataTable that can be changed.
            dtRef = ((DataView)SearchResultsRule.Select(DataSourceSelectArguments.Empty)).ToTable();


            if (dtRef != null)
            {
                // These columns are added as string columns and hold values that are the same for
                // every row, taken from the loaded voucher header.
                dtRef.Columns.Add("AppDt");
                dtRef.Columns.Add("VoucherDt");

                dtRef.Columns.Add("VoucherNo");
                dtRef.Columns.Add("EmpRemark");
                dtRef.Columns.Add("ApproverRemark");
                dtRef.Columns.Add("Status");

                dtRef.Columns.Add("Emp_Name");
                dtRef.Columns.Add("Emp_t_Code");


                for (int i = 0; i < dtRef.Rows.Count; i++)
                {
                    // Both dates are formatted with FormatDate style 6, the same style used for
                    // the period dates in GetReimPeriod.
                    dtRef.Rows[i]["AppDt"] = SpineCommon.GlobalFunctions.FormatDate(voucher.AppDate, 6);
                    dtRef.Rows[i]["VoucherDt"] = SpineCommon.GlobalFunctions.FormatDate(voucher.VouchDate, 6);

                    dtRef.Rows[i]["VoucherNo"] = voucher.SrNo.ToString();
                    dtRef.Rows[i]["EmpRemark"] = voucher.MastNarration;
                    dtRef.Rows[i]["ApproverRemark"] = voucher.ApproverFeedback;
                    // Flags A, R, I, L and O map to readable status text; any other flag leaves
                    // Status as DBNull.
                    if (voucher.ApproveFlag == "A") { dtRef.Rows[i]["Status"] = "Approved"; }
                    else if (voucher.ApproveFlag == "R") { dtRef.Rows[i]["Status"] = "Rejected"; }
                    else if (voucher.ApproveFlag == "I") { dtRef.Rows[i]["Status"] = "In Process"; }
                    else if (voucher.ApproveFlag == "L") { dtRef.Rows[i]["Status"] = "Lapsed"; }
                    else if (voucher.ApproveFlag == "O") { dtRef.Rows[i]["Status"] = "On Hold"; }

                    dtRef.Rows[i]["Emp_Name"] = voucher.EmpName_WF;
                    dtRef.Rows[i]["Emp_t_Code"] = voucher.EmpTcode_WF;
                }

            }

            // The filter needs a WebApplyAmt column in the query result. It drops rows whose
            // amount is zero or less, and only the filtered rows go to the report.
            dtRef.DefaultView.RowFilter = "WebApplyAmt > 0";
            if (dtRef.DefaultView.Count > 0)
            {
                ShowReport("~/Reports/ReimSingleVoucher.rdlc", "ReimVoucherReports_ReimSingleVoucherDtls", dtRef.DefaultView.ToTable());
                pnlFitler.Visible = false;
                pnlViewer.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                pnlFitler.Visible = true;
                pnlViewer.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }



    protected void rptDetails_CheckedChanged(object sender, EventArgs e)
    {
        // All three report radio buttons share ViewControls, so the approver-details checkbox
        // follows whichever radio button is selected.
        ViewControls();
    }

    protected void rptSummery_CheckedChanged(object sender, EventArgs e)
    {
        ViewControls();
    }

    protected void rptListReport_CheckedChanged(object sender, EventArgs e)
    {
        ViewControls();
    }

    private void ViewControls()
    {
        // The approver-details checkbox only matters to the details report, the only one sent the
        // IsVisible parameter.
        if (rptDetails.Checked)
        {
            chkShowAprDetls.Visible = true;
        }
        else
        {
            chkShowAprDetls.Visible = false;
        }

    }







    #region FILTER METHODS

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // The hidden field carries a comma-separated selection; copying it to the label is what
        // makes GetFilterCondition include it.
        this.lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            // Picking any grade clears the displayed employee list, so an explicit employee choice
            // does not combine with the new grade filter.
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            // One trailing comma and then one leading comma are removed, so ",G1,G2," becomes
            // "G1,G2".
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged, applied to branches.
        this.lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }

        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }


    private string GetFilterCondition()
    {
        StringBuilder filterCond;

        // Each selected filter adds an " and ..." clause, and the result is empty when nothing is
        // chosen. btnViewReport_Click calls this directly rather than reading hdnFilterCond.
        filterCond = new StringBuilder();


        if (this.txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' is used, and only its digits and commas are kept,
            // so "Name - 12" gives "empinfo.CompId =12".
            filterCond.Append(" and empinfo.CompId =" + NumericList(this.txtCompanyName.Text.Split('-')[this.txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            // Grade, branch and department codes are quoted as text through BuiltSqlString;
            // division, group, category, unit and employee lists are reduced to digits and commas.
            filterCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            filterCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            filterCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            filterCond.Append(" and empinfo.divisionid in (" + NumericList(this.lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            filterCond.Append(" and empinfo.Groupid in (" + NumericList(this.lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            filterCond.Append(" and empinfo.Categoryid in (" + NumericList(this.lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            filterCond.Append(" and empinfo.Unitid in (" + NumericList(this.lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            filterCond.Append(" and empinfo.emp_code in (" + NumericList(this.lEmp.Text) + ")");
        }

        // The session's AllowALL and RestrictALL conditions are added only when hdnCall is "hr",
        // in any letter case, and both session values are present.
        if(hdnCall.Value.ToLower()=="hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                filterCond.Append(" AND ");
                filterCond.Append(Convert.ToString(Session["AllowALL"]));
                filterCond.Append(" AND ");
                filterCond.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }



        return filterCond.ToString();
    }

    //KEEP ONLY DIGITS AND COMMAS OF AN ID LIST
    private string NumericList(string mStr)
    {
        StringBuilder strBuild = new StringBuilder();

        foreach (char ch in mStr)
        {
            // For example, "1, 2,x3" gives "1,2,3"; spaces, quotes and letters are dropped, and a
            // string with no digits gives an empty result.
            if ((ch >= '0' && ch <= '9') || ch == ',')
            {
                strBuild.Append(ch);
            }
        }
        return strBuild.ToString();
    }

    private string BuiltSqlString(string mStr)
    {
        StringBuilder strBuild = new StringBuilder();

        string[] strArr = null;
        char[] splitchar = { ',' };
        // Empty entries are dropped, so "G1,,O'K" yields the two items G1 and O'K.
        strArr = mStr.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
        foreach (string var in strArr)
        {
            // Each item is quoted and its quotes doubled, giving "'G1','O''K',".
            strBuild.Append("'" + var.Replace("'", "''") + "',");
        }

        if (strBuild.ToString() != "")
        {
            if (strBuild.ToString().Substring(strBuild.ToString().Length - 1, 1) == "")
            {
                strBuild.Remove(strBuild.Length - 1, 1);
            }
        }
        // Dropping the last character removes the trailing comma, which gives "'G1','O''K'".
        string strFnl = strBuild.ToString().Substring(0, strBuild.ToString().Length - 1);
        return strFnl;
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged, applied to departments.
        this.lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged, applied to divisions; the ids later pass through
        // NumericList.
        this.lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }


    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged, applied to units.
        this.lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }


    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged, applied to categories.
        this.lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }


    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as the other handlers, but hdnFilterCond is refreshed only inside the
        // non-empty branch, so clearing the group leaves the previous condition in it.
        this.lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee hidden field, the status radio list and its hidden field are passed by
        // reference to the shared helper before the label is updated.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        // Unlike the other handlers, choosing employees does not clear any other filter label.
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }



    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The hidden status is updated first, then the employee selection is reset, so employees
        // picked under the old status do not carry over into the rebuilt condition.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }




    #endregion
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The company text box holds the chosen company. GetFilterCondition reads the id after its
        // last '-'.
        this.txtCompanyName.Text = HdnCompany.Value;

        if (this.txtCompanyName.Text != string.Empty)
        {
            // As with the other filters, choosing a company clears the displayed employee list.
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
}
