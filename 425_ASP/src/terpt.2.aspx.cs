/*
 * Expense report page: on first load it reads the query string to tell whether it was opened from
 * a workflow notification or directly, fills the filter controls and sets default dates only in
 * the direct case. When opened from a notification it puts the workflow ids in hidden fields and
 * hides the filter panel. The View Report and subtemplate handlers validate the selection, map the
 * template value to a report file name and an enumExpenseSystemReports id held in two private
 * fields, and then call LoadReport. GetReportParameters and GetReportFilterValues read those same
 * fields and controls to build report inputs.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using Aspire.BLL.Entities.HR.Leave;
using Aspire.BLL.Entities.HR.Setup;
using Aspire.BLL.Entities.Submission;
using Aspire.Common;
using Aspire.Rpt;
using Aspire.BLL.Entities.Expense;
using Aspire.BLL.HRD.Setup;
using Aspire.BLL.Common;
using Aspire.CMN.BLL.Common;
using Aspire.DBAccess;
using Aspire.Common.Utility;

public partial class TERpt : TERpt_Base
{
    #region Private Members

    /// <summary>
    /// Report definition file chosen by a handler. As an ordinary page field it starts empty on
    /// every request, so it must be set in the same postback before LoadReport runs.
    /// </summary>
    private string rptFileName = "";

    /// <summary>
    /// Report id that GetReportParameters and GetReportFilterValues branch on; it starts at None on
    /// every request and is set alongside rptFileName.
    /// </summary>
    private int intRptID = (int)enumExpenseSystemReports.None;

    /// <summary>
    /// Set from the CalledFrm query value during first load and compared with eExpenseNotification
    /// after a report is loaded.
    /// </summary>
    private string strSItem = ""; //GET method to pass the search item

    /// <summary>
    /// True when the hidden workflow instance field holds non-blank text, which marks the page as
    /// opened from a workflow notification.
    /// </summary>
    private bool IsHrmsLoaded
    {
        get
        {
            Boolean blnIsHrmsLoaded = false;
            // Trimming first means a value made only of spaces counts as not loaded.
            if (hdnWFInsId.Value.Trim().Length > 0)
            {
                blnIsHrmsLoaded = hdnWFInsId.Value.Trim().ToCharArray().Length > 0 ? true : false;
            }
            return blnIsHrmsLoaded;
        }
    }

    #endregion

    #region Page Events
    protected override void OnInit(EventArgs e)
    {
        InitializeComponent();

        base.OnInit(e);
    }
    protected void Page_Load(object sender, System.EventArgs e)
    {

        // The viewer user control is loaded on every request, postbacks included, because a
        // dynamically added control is not recreated by the framework. The panel is cleared first
        // so only one control with the ID rptViewer exists. If the HTTPPath setting is missing,
        // string concatenation treats it as empty.
        rptViewer = (ReportViewer)this.LoadControl(ConfigurationManager.AppSettings["HTTPPath"] + "Controls/RptViewer.ascx");
        rptViewer.ID = "rptViewer";
        pnlrptViewer.Controls.Clear();
        pnlrptViewer.Controls.Add(rptViewer);

        // Runs only on the first GET; on postbacks the controls keep their values through view
        // state.
        if (!IsPostBack)
        {
            // Company date format id from the session; GetReportParameters later uses it to pick
            // the format strings sent to the report.
            intDateFormatId = CommonUtils.ConvertStringToInt(SessionCollection.SCSession.CompanyDateFormatId.ToString());
            if (Request.QueryString["sitem"] != null)
            {
                drpTemplate.SelectedValue = Request.QueryString["sitem"].ToString();
            }
            if (Request.QueryString["CalledFrm"] != null)
            {   
              strSItem = Request.QueryString["CalledFrm"].ToString();
              // Case-insensitive match, made by lowercasing both sides.
              if (strSItem.ToLower() == "ExpenseRpt".ToLower())
              {
             
              // The notification path needs all of these together: CalledFrm equal to ExpenseRpt,
              // the function id equal to C_PF_ER_ER3, and rpt equal to eExpenseNotification.
              if (classOrFunctionIdFromRpt == (int)enumFunction.C_PF_ER_ER3) // Expense Notification
                {
                          
                    if ((Request.QueryString["rpt"] != null))
                    {
                        if ((Request.QueryString["rpt"].ToString() == eExpenseNotification))
                        {
                             if ((Request.QueryString["WFInsId"] != null))
                             {
                                 // Filling this hidden field makes IsHrmsLoaded true. The filter
                                 // panel and popup button are hidden because the workflow ids
                                 // drive the report.
                                 hdnWFInsId.Value = Request.QueryString["WFInsId"].ToString();
                                 this.pnl1.Visible = false; ;
                                 this.imgbtnPopup.Visible = false;
                             }
                             if ((Request.QueryString["WFActInsId"] != null))
                             {
                                 // The activity id is optional; GetReportParameters adds
                                 // WFActInsId only when this field is non-empty.
                                 hdnWFActId.Value = Request.QueryString["WFActInsId"].ToString();
                             }
                        }
                   }

                }
               }
              }

            // Default dates, the spine parameter and default roles are applied only outside
            // notification mode, so preset values from the request are not overwritten.
            if (!IsHrmsLoaded)
            {
                //Non-HRMS Mode
                SetDefaultDatesForDateControls();
                SetReportParameterForSpine();
                LoadDefaultRoles();
                // Approval from and to dates default to today as dd-MMM-yy text built from three
                // separately formatted parts. GetReportFilterValues passes them as FromDate and
                // ToDate for the unclaimed expense report.
                txtApprFromDt.Text = DateTime.Now.ToString("dd") + "-" + DateTime.Now.ToString("MMM") + "-" + DateTime.Now.ToString("yy");
                txtApprToDt.Text = DateTime.Now.ToString("dd") + "-" + DateTime.Now.ToString("MMM") + "-" + DateTime.Now.ToString("yy");
            }
            else
            {
                //Only Visible when coming back to report from HRMS
                this.lblMessage.Visible = true;
                // Explains to the user why filters are pre-applied and how to override them.
                this.lblMessage.Text = "Parameters were automatically loaded from the HRMS request. To remove the report default filter please set the required value and press the View Report button."; 
                
              
            }


            // These lists are bound in both modes, after the mode-specific steps above.
            BindRptType();
            BindEmployee();
            LoadStatus();
            LoadBaseOn();
            LoadExpenseHead();
            LoadApplyingFor();
            // Unless rpt equals eExpenseNotification, the workflow ids are cleared and pnlHdn is
            // shown. This runs after IsHrmsLoaded was read above, so the mode message has already
            // been chosen.
            if (Request.QueryString["rpt"] != null)
            {
                if (Request.QueryString["rpt"].ToString() != eExpenseNotification)
                {
                    pnlHdn.Visible = true;
                    hdnWFInsId.Value = "";
                    hdnWFActId.Value = "";
                }
            }
            else
            {
                pnlHdn.Visible = true;
                hdnWFInsId.Value = "";
                hdnWFActId.Value = "";
            }
               

        }
    }
    #endregion
    #region Event Handlers
    /// <summary>
    /// Validates the template, division and, for template 513, the unclaimed basis and its
    /// financial year. It then sets the report fields and loads the report. Each failed check shows
    /// an alert in tdAlertMsg and returns before anything is loaded.
    /// </summary>
    protected void btnViewReport_Click(Object sender, System.EventArgs e)
    {
        try
        {
            // Index 0 is the placeholder entry, so no report has been chosen.
            if (drpTemplate.SelectedIndex == 0)
            {
                strAlertMsg = "Select Report to proceed";
                // IntDocCount in view state is reset to 0 on this failure path; the division check
                // below returns without touching it.
                ViewState["IntDocCount"] = 0;
                CommonUtils.LoadAlert(strAlertMsg, (int)enumAlertPath.APPLICATION_ROOT_ALERT_PATH, chkShowAlert.Checked, tdAlertMsg);
                return;
            }

            //validate division
            if (New_DropDownDivision.IsValidSelection() == false)
            {
                strAlertMsg = "Select valid default division.";

                CommonUtils.LoadAlert(strAlertMsg, (int)enumAlertPath.APPLICATION_ROOT_ALERT_PATH, chkShowAlert.Checked, tdAlertMsg);
                return;
            }
            // Value 513 is the template the switch below maps to UnClaimedExpense.
            if (drpTemplate.SelectedValue == "513")
            {
                // SelectedIndex -1 means no basis option is selected.
                if(ddlBasedOn.SelectedIndex==-1)
                {
                    strAlertMsg = "Select Unclaimed Expenses Based on";
                
                    ViewState["IntDocCount"] = 0;
                    CommonUtils.LoadAlert(strAlertMsg, (int)enumAlertPath.APPLICATION_ROOT_ALERT_PATH, chkShowAlert.Checked, tdAlertMsg);
                    return;
                }
                else if (ddlBasedOn.SelectedIndex == 0)
                {
                    // For the first basis option, a non-empty from date must fall in a financial
                    // year that exists and is not locked.
                    if (!string.IsNullOrEmpty(txtFromDate.Text))
                    {
                        string DateFormat;
                        // The code assumes dd-MMM-yy text, where characters 3 to 5 are the month
                        // abbreviation and 7 to 8 the two-digit year. Shorter text makes Substring
                        // throw, and the catch below only logs the error.
                        DateFormat = txtFromDate.Text.ToString().Substring(3, 3).Trim();
                        String Year;
                        Year = txtFromDate.Text.ToString().Substring(7, 2);
                        string strCompID = Session["sCompanyID"].ToString();
                        // A false result means the year for that month is missing or locked. The
                        // alert shows the year, the month and day 01.
                        if (!EXC_GetCompFinancialYrNotLock(Year, DateFormat, strCompID))
                        {
                            strAlertMsg = "Financial Year [" + Year + " " + DateFormat + ",01] not added/locked.Select Different From date";
                            ViewState["IntDocCount"] = 0;
                            CommonUtils.LoadAlert(strAlertMsg, (int)enumAlertPath.APPLICATION_ROOT_ALERT_PATH, chkShowAlert.Checked, tdAlertMsg);
                            return;
                        }
                    }
                }
            }
            // Maps the template value to a file name and report id. The default branch leaves both
            // at their initial values (empty and None), and LoadReport is still called.
            string newtempid = drpTemplate.SelectedValue.ToString();
            switch (newtempid)
            {
                case "513":
                    // Subtemplate value 1 picks the detail layout; any other value picks the
                    // summary.
                    if (drpSubtemplate.SelectedValue.ToString() == "1")
                    {
                        rptFileName = "ExpenseUnClaimedReportDetail.rpt";
                    }
                    else
                    {
                        rptFileName = "ExpenseUnClaimedReportSummary.rpt";
                    }


                    intRptID = (int)enumExpenseSystemReports.UnClaimedExpense;
                    break;
                case "514"://Expense Register
                    // Same detail-or-summary choice for the expense register.
                    if (drpSubtemplate.SelectedValue.ToString() == "1")
                    {
                        rptFileName = "ExpenseRegisterDetail.rpt";
                    }
                    else
                    {
                        rptFileName = "ExpenseRegisterSummary.rpt";
                    }

                    intRptID = (int)enumExpenseSystemReports.ExpenseRegister;
                    break;
                case "515":
                    rptFileName = "ExpensePaymentSummary.rpt";
                    intRptID = (int)enumExpenseSystemReports.ExpensePayment;
                    break;
                case "516":
                    rptFileName = "ExpenseDueReport.rpt";
                    intRptID = (int)enumExpenseSystemReports.ExpenseDue;
                    break;
                case "517":
                    rptFileName = "IncomeTaxFormat.rpt";
                    intRptID = (int)enumExpenseSystemReports.IncomeTaxStatement;
                    break;
                case "518":
                    rptFileName = "TourForecastReport.rpt";
                    intRptID = (int)enumExpenseSystemReports.TourForecast;
                    break;
                case "561":
                    rptFileName = "ProjectReport.rpt";
                    intRptID = (int)enumExpenseSystemReports.ProjectReport;
                    break;
                case "582":
                    rptFileName = "JobReport.rpt";
                    intRptID = (int)enumExpenseSystemReports.jobreport;
                    break;
                case "562":
                    rptFileName = "TravelExpRmbsProject.rpt";//Expense Disbursement -Project Report
                    intRptID = (int)enumExpenseSystemReports.ExpenseReportbyProject;
                    break;
                case "565":
                    rptFileName = "ReceivableOrPayable.rpt";//Receivable/Payable
                    intRptID = (int)enumExpenseSystemReports.ReceivableorPayableReport;
                    break;
                case "567":
                    rptFileName = eEmplopyeeTravelForecast;
                    intRptID = (int)enumExpenseSystemReports.EmplopyeeTravelForecast;
                    break;
                case "566":
                    rptFileName = "CashExpenseVoucher.rpt";
                    intRptID = (int)enumExpenseSystemReports.ExpenseRegister;
                    break;


                // These case labels are string constants; subtemplate 534 selects the detail
                // layout of the disbursement report.
                case eExpenseDisbursementReport:
                    if (drpSubtemplate.SelectedValue == "534")
                    {
                        rptFileName = eExpenseDisbursementReportDetail;
                    }
                    else
                    {
                        rptFileName = eExpenseDisbursementReport;
                    }
                    intRptID = (int)enumExpenseSystemReports.ExpenseDisbursement;
                    break;
                case eClaimDashBoardNotification:
                    rptFileName = eClaimDashBoardNotification;
                    intRptID = (int)enumExpenseSystemReports.ClaimDashBoardNotificationReport;
                    // Hides the viewer panel when the claim dashboard notification is chosen or
                    // notification mode is active.
                    if (IsHrmsLoaded || drpTemplate.SelectedValue == eClaimDashBoardNotification)
                    {
                        Hidpnlrptviewr.Visible = false;
                    }
                    break;
                case eClaimDashBoard:
                    rptFileName = eClaimDashBoard;
                    intRptID = (int)enumExpenseSystemReports.ClaimDashBoardReport;
                    break;
                case eConsolidatedClaimsReport:
                    // Group-by value S pairs ConsolidatedClaimsReport.rpt with the
                    // ConsolidatedClaimsDetailReport id. Any other value pairs the Detail file
                    // with the ConsolidatedClaimsReport id.
                    if (rdbtnlGroupBY.SelectedValue == "S")
                    {
                        rptFileName = "ConsolidatedClaimsReport.rpt";
                        intRptID = (int)enumExpenseSystemReports.ConsolidatedClaimsDetailReport;
                    }
                    else
                    {
                        rptFileName = "ConsolidatedClaimsReportDetail.rpt";
                        intRptID = (int)enumExpenseSystemReports.ConsolidatedClaimsReport;
                    }
                    break;
                case eClaimExpenseType:
                    // Subtemplate 538 selects the detail layout of the claim expense type report.
                    if (drpSubtemplate.SelectedValue == "538")
                    {
                        rptFileName = eClaimExpenseTypeDetail;
                    }
                    else
                    {
                        rptFileName = eClaimExpenseType;
                    }

                    intRptID = (int)enumExpenseSystemReports.ClaimExpenseTypeReport;
                    break;
                case eClaimProjectExpenseType:
                    rptFileName = eClaimProjectExpenseType;
                    intRptID = (int)enumExpenseSystemReports.ClaimProjectExpenseTypeReport;
                    break;
                case eConsolidatedClaimDetailsJudge:
                    rptFileName = eConsolidatedClaimDetailsJudge;
                    intRptID = (int)enumExpenseSystemReports.judgereport;
                    break;
                case eEmployeeExpectedTourClaimsForecastReport:
                        rptFileName = eEmployeeExpectedTourClaimsForecastReport;
                        intRptID = (int)enumExpenseSystemReports.EmployeeExpectedTourClaimsForecastReport;
                        break;
                case eProjectBillingReport:
                        rptFileName = eProjectBillingReport;
                        intRptID = (int)enumExpenseSystemReports.ProjectBillingReport;
                        break;

                default:
                    break;                    
            }
            // LoadReport runs with the rptFileName and intRptID set above.
            LoadReport();
            Hidpnlrptviewr.Visible = true;
            //if REPORT IS TRIGGERED FROM Notification, doesn't retain the values from previous
            if (strSItem.ToString() == eExpenseNotification)
            {
                strSItem = "";
                rptFileName = "";
                intRptID = 0;
            }
        }
        catch (Exception Ex)
        {

            // Errors are logged with the session company, user and module and the page path; no
            // alert is shown to the user.
            CommonUtils.LogException(enumException.Error, Ex, SessionCollection.SCSession.CompanyID, SessionCollection.SCSession.UserID, SessionCollection.SCSession.ModuleID, Request.Url.LocalPath);
        }
    }
    /// <summary>
    /// Handles the SelectedIndexChanged event of the drpSubtemplate
    /// control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event
    /// data.</param>
    protected void drpSubtemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Reacts to a subtemplate change only when a real template is selected.
            if(drpTemplate.SelectedIndex!=0)
            {
        switch (drpTemplate.SelectedValue)
        {
            // The disbursement and judge templates set the fields directly, using the same choices
            // as the View Report handler.
            case eExpenseDisbursementReport:
                if (drpSubtemplate.SelectedValue == "534")
                {
                    rptFileName = eExpenseDisbursementReportDetail;
                }
                else
                {
                    rptFileName = eExpenseDisbursementReport;
                }
                intRptID = (int)enumExpenseSystemReports.ExpenseDisbursement;
                break;
            case eConsolidatedClaimDetailsJudge:
                rptFileName = eConsolidatedClaimDetailsJudge;
                intRptID = (int)enumExpenseSystemReports.judgereport;
                break;

            default:
                // Other templates go through BindRptTemplate with the numeric template value. A
                // non-numeric value makes Convert.ToInt32 throw, and the error is logged.
                BindRptTemplate(Convert.ToInt32(drpTemplate.SelectedValue));
                break;
        }
        // The report is reloaded right away, so changing the subtemplate refreshes the viewer
        // without pressing View Report.
        LoadReport();
        Hidpnlrptviewr.Visible = true;
            }
    }
        catch (Exception Ex)
        {
            CommonUtils.LogException(enumException.Error, Ex, SessionCollection.SCSession.CompanyID, SessionCollection.SCSession.UserID, SessionCollection.SCSession.ModuleID, Request.Url.LocalPath);
        }
}
    /// <summary>
    /// Handles the SelectedIndexChanged event of the drpJudgeReport
    /// control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event
    /// data.</param>
    protected void drpJudgeReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {

        }
        catch (Exception Ex)
        {
            CommonUtils.LogException(enumException.Error, Ex, SessionCollection.SCSession.CompanyID, SessionCollection.SCSession.UserID, SessionCollection.SCSession.ModuleID, Request.Url.LocalPath);
        }
    }
    /// <summary>
    /// Closes the browser window by emitting a client script block.
    /// </summary>
    protected void btnClose_OnClick(object sender, EventArgs e)
    {
        try
        {
            string strScript;
            strScript = "<script language=\"Javascript\">window.close();</script>";
            // The block is registered only once under the key Close, so repeated clicks in one
            // request add no duplicate script.
            if (!Page.ClientScript.IsClientScriptBlockRegistered("Close"))
            {
                Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "Close", strScript);
            }
        }
        catch (Exception Ex)
        {
            CommonUtils.LogException(enumException.Error, Ex, SessionCollection.SCSession.CompanyID, SessionCollection.SCSession.UserID, SessionCollection.SCSession.ModuleID, Request.Url.LocalPath);
        }
    }
    /// <summary>
    /// Handles the OnSelectedIndexChanged event of the rdbtnlBasedOn control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void rdbtnlBasedOn_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Changing the basis clears both date boxes, so dates entered for one basis are not
            // carried over to another.
            txtFromDate.Text = "";
            txtToDate.Text = "";
        }
        catch (Exception Ex)
        {
            CommonUtils.LogException(enumException.Error, Ex, SessionCollection.SCSession.CompanyID, SessionCollection.SCSession.UserID, SessionCollection.SCSession.ModuleID, Request.Url.LocalPath);
        }
    }
    #endregion
    #region Functions
    /// <summary>
    /// Builds the viewer parameters from intRptID. Reports other than the two handled here get an
    /// empty array.
    /// </summary>
    private ReportParameter[] GetReportParameters()
    {   
        List<ReportParameter> parameters = new List<ReportParameter>();

        if (intRptID == (int)enumExpenseSystemReports.ClaimDashBoardNotificationReport)
        {
            // WFInsId is always sent for the dashboard notification report, even when empty.
            // WFActInsId is sent only when the hidden field has text.
            parameters.Add(new ReportParameter("WFInsId", new string[] { hdnWFInsId.Value.ToString() }));
            if (hdnWFActId.Value.ToString() != "")
            {
                parameters.Add(new ReportParameter("WFActInsId", new string[] { hdnWFActId.Value.ToString() }));
            }
            // Both date patterns are resolved for the company format id read on first load.
            parameters.Add(new ReportParameter("DateTimeFormat", new string[] { Convert.ToString(CommonReportFunctions.FetchDateTimeFormat(enumRptDateFormats.MMMM__dd__yyyy.ToString(), intDateFormatId)) }));
            parameters.Add(new ReportParameter("DateFormat", new string[] { Convert.ToString(CommonReportFunctions.FetchDateTimeFormat(enumRptDateFormats.dd_MMM_yy.ToString(), intDateFormatId)) }));
        }
        // Only the first basis option of the unclaimed report gets these two flags.
        if (intRptID == (int)enumExpenseSystemReports.UnClaimedExpense && ddlBasedOn.SelectedIndex == 0)
        {
            parameters.Add(new ReportParameter("fillflg", new string[] { "true" }));

            // Convert.ToString turns a missing view state entry into an empty string.
            parameters.Add(new ReportParameter("strDefaultvaluesblank", new string[] { Convert.ToString(ViewState["strDefaultvaluesblank"]) }));

        }

        return parameters.ToArray();

    }
    /// <summary>
    /// Collects filter values for the unclaimed expense report from the division, employee,
    /// approval date and basis controls.
    /// </summary>
    private string[] GetReportFilterValues(View vw)
    {
        string[] tempFilterValues;
        tempFilterValues = null;

        string strDivisionId = "";
        // When the division control is set to all, an empty division id is passed, so no division
        // filter is applied.
        if (New_DropDownDivision.IsAll == false) { strDivisionId = New_DropDownDivision.SelectedValues; }
        List<PassingReportParameter> parameters = new List<PassingReportParameter>();

        if (intRptID == (int)enumExpenseSystemReports.UnClaimedExpense)
        {
            parameters.Add(new PassingReportParameter("DivisionId", strDivisionId));
            parameters.Add(new PassingReportParameter("EmployeeID", drpEmployee.SelectedValue));
            parameters.Add(new PassingReportParameter("FromDate", txtApprFromDt.Text));
            parameters.Add(new PassingReportParameter("ToDate", txtApprToDt.Text));  
            parameters.Add(new PassingReportParameter("prmBasedon", ddlBasedOn.SelectedValue));
        }

        return tempFilterValues;
    }
    #endregion
    
    /// <summary>
    /// Same clearing of the from and to dates as the radio list handler, for the drop-down version
    /// of the basis selector.
    /// </summary>
    protected void ddlBasedOn_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtFromDate.Text = "";
            txtToDate.Text = "";
        }
        catch (Exception Ex)
        {
            CommonUtils.LogException(enumException.Error, Ex, SessionCollection.SCSession.CompanyID, SessionCollection.SCSession.UserID, SessionCollection.SCSession.ModuleID, Request.Url.LocalPath);
        }
    }
}
