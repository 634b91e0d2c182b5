/*
 * Drives the expense report screen for two modes, HOD and HR, chosen on first load from the
 * decoded TErpt query value, and fills the filter controls from lookup data and settings. Clicking
 * View validates the dates, joins the SQL filter fragment from GetFilterCondition and the other
 * dropdowns into a '$'-delimited key/value string, and ReportViewerPageLoad splits it back into
 * the m-prefixed fields and dispatches by report name to one loader per report. Most loaders call
 * ExpenseEntry with the current employee code in HOD mode or 0 in HR mode, then bind the result to
 * ReportViewer1, or build a pivot grid for the Expense Head Pivot Report. The hidden-field
 * ValueChanged handlers copy lookup selections into labels, trim stray commas and refresh
 * hdnFilterCond, so those labels are the state GetFilterCondition reads. Each path ends by
 * switching visibility between the filter panel and a viewer panel.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using System.Data.SqlClient;
using SpineCommon;
using HRLeave;
using RenlaFen;
using Microsoft.Reporting.WebForms;
using HRUserSetup;
using Microsoft.VisualBasic;

public partial class TERpt : System.Web.UI.Page
{

    #region "Global Declaration"

    /// <summary>
    /// Decoded TErpt query value, expected to be "hod" or "hr". It is set only on the first
    /// request, so on postbacks it is empty; hdnCall carries the mode across postbacks instead.
    /// </summary>
    string mTErpt = "";
    /// <summary>
    /// Created in Page_Load only to bind the reason dropdown; not used by any postback handler.
    /// </summary>
    EmpLeaveApp objEmpLeaveApp = null;
    PayslipUserSetUp objUserSetUp = null;
    OtherExpense objOtherExp = null;
    /// <summary>
    /// Recreated by each report loader for the current provider. ProcessDSforAdjValue calls it
    /// without creating it, so it depends on LoadExpenseJVSummartReport having just assigned it.
    /// </summary>
    ExpenseEntry objExp;
    /// <summary>
    /// Shared result holders; every loader overwrites them, so their contents belong only to the
    /// report being built in the current request.
    /// </summary>
    DataSet ds = null;
    DataTable dt = null;
    string Paralist = "";
    /// <summary>
    /// Report inputs filled by ReportViewerPageLoad from the '$' string. A key that is absent from
    /// the string leaves its field at the empty initial value, and the page object is new on each
    /// request, so nothing carries over between clicks.
    /// </summary>
    string mFromDate = "", mToDate = "", mReport = "", mFilter = "";
    string mHOD = "", mVouchNo = "", mBaseOn = "", mCallFrom = "", mEmp_Code = "", mReportVer = "";
    string mGroupTbl = "", mGroupJoinFld = "", mGroupFld1 = "", mGroupFld2 = "", mGroupFld3 = "", mGroupFld4 = "", mGroupFld5 = "", mShowReport = "";
    #endregion

    #region "All Form  Events"

    /// <summary>
    /// Sets up the filter form on the first request and decides the mode; on postbacks it only
    /// clears the message labels.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Clears the messages on every request, postbacks included, so a message shows only
            // for the request that raised it.
            lblMsg.Text = ""; lblMsg.CssClass = ""; lblMsgRepView.Text = ""; lblErrMsg.Text = "";
            lblMsg.Attributes.Remove("class");
            // Everything below runs once; the dropdowns and lists keep their items on later
            // postbacks through view state.
            if (!IsPostBack)
            {
                // The decoded value picks the mode further down; any value other than "hod" or
                // "hr" sends the request to the error page.
                mTErpt = General.DecodeData(Request.QueryString["TErpt"] ?? "");
                pnlGroupBy.Visible = false;
                chkWithOutGrouping.Visible = false; chkGSTDetails.Visible = false;
                DisMastersFields.Visible = false;
                chkDontShowAttchData.Visible = false;
                objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));

                //Reason / TravelType dropdown
                objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, 3, "");
                // Reason list items use ReasonId as value. The blank first item means no filter:
                // btnView_Click adds the ReasonId condition only when the selected value is
                // non-empty.
                drpExpenseReason.DataTextField = "Remark";
                drpExpenseReason.DataValueField = "ReasonId";
                drpExpenseReason.DataBind();
                drpExpenseReason.Items.Insert(0, new ListItem("", ""));

                // Each report's text and value are the same string, and ReportViewerPageLoad, the
                // loaders, ShowReport callers and GetFilterCondition compare against these exact
                // strings, so renaming an item means changing every comparison that names it.
                cboReport.Items.Clear();
                cboReport.Items.Add(new ListItem("Expense Head Wise Summary Report", "Expense Head Wise Summary Report"));
                cboReport.Items.Add(new ListItem("Voucher Wise Summary Report", "Voucher Wise Summary Report"));
                cboReport.Items.Add(new ListItem("Net Payable Summary Report", "Net Payable Summary Report"));
                cboReport.Items.Add(new ListItem("Voucher Wise Detail Report", "Voucher Wise Detail Report"));
                cboReport.Items.Add(new ListItem("Expense Head Pivot Report", "Expense Head Pivot Report"));
                cboReport.Items.Add(new ListItem("Payment List Report", "Payment List Report"));
                cboReport.Items.Add(new ListItem("Expense List Report With Account Code", "Expense List Report With Account Code"));
                cboReport.Items.Add(new ListItem("Expense Summary Report (for GST)", "Expense Summary Report (for GST)"));
                cboReport.Items.Add(new ListItem("Expense JV Summary Report", "Expense JV Summary Report"));
                cboReport.Items.Add(new ListItem("Employee Wise Summary", "Employee Wise Summary"));
                cboReport.Items.Add(new ListItem("Date Wise Summary Report", "Date Wise Summary Report"));
                cboReport.Items.Add(new ListItem("Head Wise Total Summary Report", "Head Wise Total Summary Report"));
                cboReport.Items.Add(new ListItem("Project Wise Summary Report", "Project Wise Summary Report"));
                cboReport.Items.Add(new ListItem("GST Vendor List Summary", "GST Vendor List Summary"));

                // Items added by text only, so the value equals the text; the selected text
                // reaches the loaders as mBaseOn.
                drpBaseOn.Items.Add("Actual amount");
                drpBaseOn.Items.Add("Final amount");

                // Settings are copied into hidden fields below so later postbacks can read them
                // without loading the settings again.
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.getTESettings();
                this.hdnShowCurrConvTE.Value = Convert.ToString(objUserSetUp.ShowCurrConvTE ?? "");
                // The currency dropdown is bound only when the setting is "Y"; otherwise it and
                // its label are hidden, and btnView_Click also skips the currency condition unless
                // the setting is "Y".
                if (this.hdnShowCurrConvTE.Value == "Y")
                {
                    objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
                    objExp.GetCurrencyMastNameList(ref SqlDataSource2, General.GetCurrentEmp());
                    drpCurrency.DataSource = SqlDataSource2;
                    drpCurrency.DataTextField = "CurrAlias";
                    drpCurrency.DataValueField = "CurrencyId";
                    drpCurrency.DataBind();
                    drpCurrency.Items.Insert(0, new ListItem("", ""));
                }
                else
                {
                    lblDispCurrency.Visible = false; drpCurrency.Visible = false;

                }

                // hdnShowProject controls the project row and the IsProjectName report parameter;
                // hdnShowGSTDtls decides whether the GST checkbox appears; hdnJobID and
                // hdnInvoiceNo go to the voucher detail report as ShowJobID and ShowInvoiceNo.
                hdnShowProject.Value = objUserSetUp.ShowProjectTE;
                hdnTransportTypeCaption.Value = Convert.ToString(objUserSetUp.TransportTypeCaption ?? "");
                hdnShowGSTDtls.Value = Convert.ToString(objUserSetUp.GSTExpense ?? "");
                hdnJobID.Value = Convert.ToString(objUserSetUp.ShowExpJobID ?? "");
                hdnInvoiceNo.Value = Convert.ToString(objUserSetUp.ShowExpInvoiceNo ?? "");
                // Claim type values "0" and "1" are turned into numbers by BuiltIdString; the
                // blank item means no ClaimType condition.
                drpClaimType.Items.Clear();
                drpClaimType.Items.Add(new ListItem("", ""));
                drpClaimType.Items.Add(new ListItem("Claimable", "0"));
                drpClaimType.Items.Add(new ListItem("Non Claimable", "1"));
                // HOD mode only changes captions; HR mode also calls General.ValidateRoleEmp with
                // "3,7" before the form is built further.
                if (mTErpt == "hod")
                {
                    lblNewFeature.Text = "<span data-newfeature='expenseRptNewItemHOD'></span>";
                    Label2.Text = "Expense Report - HOD";
                }
                else if (mTErpt == "hr")
                {
                    lblNewFeature.Text = "<span data-newfeature='expenseRptNewItemHR'></span>";
                    Label2.Text = "Expense Report - HR";
                    General.ValidateRoleEmp("3,7");
                }
                else
                {
                    // Any other mode ends page setup here; the return stops the remaining controls
                    // from being filled.
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return;
                }
                lblReportVwHeader.Text = Label2.Text;

                // No blank status item, so a status is always selected; index 0, Approved, is the
                // default and is what btnClear_Click restores.
                drpStatus.Items.Clear();
                drpStatus.Items.Add(new ListItem("Approved", "A"));
                drpStatus.Items.Add(new ListItem("In Process", "I"));
                drpStatus.Items.Add(new ListItem("Rejected", "R"));
                drpStatus.Items.Add(new ListItem("Lapsed", "L"));

                drpPaymentMode.Items.Clear();
                drpPaymentMode.Items.Add(new ListItem("", ""));
                drpPaymentMode.Items.Add(new ListItem("Paid", "Paid"));
                drpPaymentMode.Items.Add(new ListItem("UnPaid", "UnPaid"));

                // The blank first entry is inserted only when groups exist, so with no groups the
                // dropdown stays empty and its SelectedValue is empty too.
                objOtherExp = new OtherExpense();
                dt = new DataTable();
                dt = objOtherExp.GetExpenseGroupNameList();
                if (dt.Rows.Count > 0)
                {
                    drpExpenseGroup.DataSource = dt;
                    drpExpenseGroup.DataTextField = "ExpenseGroupName";
                    drpExpenseGroup.DataValueField = "ExpenseGroupID";
                    drpExpenseGroup.DataBind();
                    drpExpenseGroup.Items.Insert(0, "");
                }
                // Called with null arguments to apply the visibility rules for the first report in
                // the list; it also unchecks month grouping and resets date captions through
                // setlblToOrg(true).
                cboReport_SelectedIndexChanged(null, null);
                // The menu title replaces the mode captions set above; the chained assignment sets
                // both headers to the same text.
                lblReportVwHeader.Text = Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                Label1.Text = lblReportVwHeader.Text;

                // Selects the second employee-status option and mirrors its value "1" into
                // hdnEmpStatus, which every loader passes on; rdoEmp_SelectedIndexChanged keeps
                // the two in step afterwards.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";

                // Stores the mode for postbacks; GetFilterCondition reads hdnCall to decide
                // whether to add the session access conditions.
                hdnCall.Value = mTErpt;
				
				// The values here are matched by GetSelectedRows; note the IFSC item's value is
				// "IFSCCode", different from its text.
				chkbankdetail.Items.Add(new ListItem("Bank Name", "Bank Name"));
                chkbankdetail.Items.Add(new ListItem("IFSC Code", "IFSCCode"));
                chkbankdetail.Items.Add(new ListItem("A/C No.", "A/C No."));
                chkbankdetail.Items.Add(new ListItem("A/C No.1", "A/C No.1"));
                chkbankdetail.Items.Add(new ListItem("A/C No.2", "A/C No.2"));
                chkbankdetail.Items.Add(new ListItem("A/C No.3", "A/C No.3"));
            }
        }
        catch (Exception ex)
        {
            // Any setup failure is stored in GlobalFunctions.gException and the user is redirected
            // to the error page without ending the response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The theme can only be assigned during PreInit, before controls are created.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Validates dates, builds the '$'-delimited parameter string and hands it to
    /// ReportViewerPageLoad. btnExportExcel_Click also calls it to rebuild the pivot grid.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            //Datefields Validations::
            //If GroupMonthlywise cbChecked..
            //if based on expensedt fully fill in... chkfromDate to ToDate!
            //If not AD fully filled inn.. ApprFrm to ToDate!
            if ((cboReport.SelectedValue == "Employee Wise Summary" || cboReport.SelectedValue == "Head Wise Total Summary Report" ||
                cboReport.SelectedValue == "Project Wise Summary Report") && chkgrpMonth.Checked)
            {
                // Date checks apply only to the three summary reports with month grouping; ED
                // requires both expense dates and AD requires both approval dates.
                if (ddlBasedOn.SelectedValue == "ED")
                {
                    if (txtFromDate.Text.Trim() == "" || txtToDate.Text.Trim() == "")
                    {
                        Message.ShowError_UP(this, "* Expense From Date and To Date can not be blank", "Error");
                        return;
                    }
                }
                else if (ddlBasedOn.SelectedValue == "AD")
                {
                    if (txtApprFromDt.Text.Trim() == "" || txtApprToDt.Text.Trim() == "")
                    {
                        Message.ShowError_UP(this, "* Approved From Date and To Date can not be blank", "Error");
                        return;
                    }
                }

                //Difference between the dates cant be greater than 12 months.
                if (ddlBasedOn.SelectedValue == "ED")
                {
                    // Counts calendar months between the two dates, ignoring days. From in month 1
                    // of a year and To in month 1 of the next gives 12*1+0 = 12, allowed; To in
                    // month 2 gives 13, rejected. Unparsable text throws and goes to the catch.
                    int months = (Convert.ToDateTime(txtToDate.Text).Year - Convert.ToDateTime(txtFromDate.Text).Year) * 12
                    + (Convert.ToDateTime(txtToDate.Text).Month - Convert.ToDateTime(txtFromDate.Text).Month);
                    if (months > 12)
                    {
                        Message.ShowError_UP(this, "* Difference between Expense From Date and To Date can not be greater than 12 months", "Error");
                        return;
                    }
                }
                else
                {
                    // Any basis other than ED is measured on the approval dates, with the same
                    // 12-month limit.
                    int months = (Convert.ToDateTime(txtApprToDt.Text).Year - Convert.ToDateTime(txtApprFromDt.Text).Year) * 12
                            + (Convert.ToDateTime(txtApprToDt.Text).Month - Convert.ToDateTime(txtApprFromDt.Text).Month);
                    if (months > 12)
                    {
                        Message.ShowError_UP(this, "* Difference between Approved From Date and To Date can not be greater than 12 months", "Error");
                        return;
                    }
                }

                //if status is inprocess, then filter on actionDt is not possible so show error message.
                if (drpStatus.SelectedValue == "I" && ddlBasedOn.SelectedValue == "AD")
                {
                    // Stops before any SQL is built, so the month-grouped report never runs with
                    // In Process plus AD.
                    Message.ShowError_UP(this, "* For In Process Status Can not view report based on Action Date. ", "Error");
                    return;
                }
            }

            // The string alternates key and value separated by '$', starting with "mFilter$" and
            // the filter text. A value that itself contains '$' would split into extra segments
            // and shift the pairs read by ReportViewerPageLoad.
            StringBuilder strsql = new StringBuilder();
            // GetFilterCondition returns "" or a series of " and ..." clauses, so the conditions
            // appended below can simply follow it.
            strsql.Append("mFilter$" + GetFilterCondition());
            // The extra group condition joins the same mFilter value; IsValid is read after
            // GetMultiGroupCondition has run and stops the report with its message when false.
            strsql.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            // Currency, claim type and reason filters go through BuiltIdString, which keeps only
            // numeric parts, so a non-numeric value becomes the condition "= 0".
            if (this.hdnShowCurrConvTE.Value == "Y" && drpCurrency.SelectedValue.Trim() != string.Empty)
            {
                strsql.Append(" AND TravelExpenseTrans.CurrencyId = ");
                strsql.Append(BuiltIdString(drpCurrency.SelectedValue.Trim()));
            }
            if (drpClaimType.SelectedValue.Trim() != "")
            {
                strsql.Append(" AND TravelExpenseMast.ClaimType = ");
                strsql.Append(BuiltIdString(drpClaimType.SelectedValue));
            }
            if (drpExpenseReason.SelectedValue.Trim() != string.Empty)
            {
                strsql.Append(" AND TravelExpenseMast.ReasonId = ");
                strsql.Append(BuiltIdString(drpExpenseReason.SelectedValue));
            }
            // The dates are passed as entered; their keys come after the filter so the filter
            // fragment ends at the next '$'.
            strsql.Append("$mFromDate$" + txtFromDate.Text);
            strsql.Append("$mToDate$" + txtToDate.Text);
            strsql.Append("$mReport$" + cboReport.SelectedValue);
            // The mode is decoded again from the query string because mTErpt is empty on
            // postbacks.
            strsql.Append("$mHOD$" + General.DecodeData(Request.QueryString["TErpt"] ?? ""));
            strsql.Append("$mBaseOn$" + drpBaseOn.SelectedValue);
            // Group Wise Report passes up to five chosen grouping fields as
            // mGroupFld1..mGroupFld5; items beyond the fifth are ignored. mShowReport is the item
            // count plus one, e.g. two fields give "3" and GroupWiseReport loads GrpWiseRpt3.rdlc;
            // no fields give "1".
            if (cboReport.SelectedValue == "Group Wise Report")
            {
                strsql.Append("$mGroupTbl$");
                strsql.Append("EmpGroup");
                strsql.Append("$mGroupJoinFld$");
                strsql.Append("GroupId");
                for (int i = 0; i < lstAddGrpByFields.Items.Count; i++)
                {
                    if (i == 0)
                    {
                        strsql.Append("$mGroupFld1$");
                        strsql.Append(lstAddGrpByFields.Items[i].Value);
                    }
                    else if (i == 1)
                    {
                        strsql.Append("$mGroupFld2$");
                        strsql.Append(lstAddGrpByFields.Items[i].Value);
                    }
                    else if (i == 2)
                    {
                        strsql.Append("$mGroupFld3$");
                        strsql.Append(lstAddGrpByFields.Items[i].Value);
                    }
                    else if (i == 3)
                    {
                        strsql.Append("$mGroupFld4$");
                        strsql.Append(lstAddGrpByFields.Items[i].Value);
                    }
                    else if (i == 4)
                    {
                        strsql.Append("$mGroupFld5$");
                        strsql.Append(lstAddGrpByFields.Items[i].Value);
                    }
                }
                strsql.Append("$mShowReport$");
                if (lstAddGrpByFields.Items.Count != 0)
                {
                    strsql.Append(lstAddGrpByFields.Items.Count + 1);
                }
                else
                {
                    strsql.Append(1);
                }
            }
            // VoucherWiseSummary reads this number with Val, so the Net Payable report gets the
            // version 2 layout while Voucher Wise Summary, with no key, gets 0.
            if (cboReport.SelectedValue == "Net Payable Summary Report")
            {
                //adding version here :: 0 - Actual Version,:: 1- Version version 1, and 2 - version 2
                strsql.Append("$mReportVer$2");
            }
            // Hidden first; each loader sets it visible again only after a report is bound.
            ReportViewer1.Visible = false;
            ReportViewerPageLoad(strsql.ToString());
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns every filter to its first-load state; the labels and hidden values cleared here are
    /// what GetFilterCondition reads, so leaving one set would keep its condition in the next
    /// report.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            if (cboReport.Items.Count > 0)
            {
                cboReport.SelectedIndex = 0;
            }
            if (drpBaseOn.Items.Count > 0)
            {
                drpBaseOn.SelectedIndex = 0;
            }
            if (drpCurrency.Items.Count > 0)
            {
                drpCurrency.SelectedIndex = 0;
            }
            txtFromDate.Text = ""; txtToDate.Text = "";
            lstAddGrpByFields.Items.Clear();
            // Clearing the chosen grouping list and refilling the source list puts all five
            // grouping fields back as available.
            fillGroupbyList();
            chkWithOutGrouping.Visible = false; chkGSTDetails.Visible = false;
            ExtraGroupFilter1.ClearSelection();

            txtApprFromDt.Text = ""; txtApprToDt.Text = "";
            // Works because drpPaymentMode has a blank item with an empty value.
            drpPaymentMode.SelectedValue = "";
            // Re-applies the visibility rules for the report just reset to index 0; it runs before
            // drpStatus is reset, and that handler re-enables drpStatus.
            cboReport_SelectedIndexChanged(this, System.EventArgs.Empty);
            if (drpStatus.Items.Count > 0)
            {
                drpStatus.SelectedIndex = 0;
            }

            if (drpExpenseGroup.Items.Count > 0)
            {
                drpExpenseGroup.SelectedIndex = 0;
            }
            txtTravelType.Text = ""; txtCity.Text = "";
            lGrade.Text = ""; lBranch.Text = ""; lDept.Text = ""; lDivision.Text = ""; lUnit.Text = ""; lCategory.Text = ""; lGroup.Text = ""; lEmp.Text = "";
            HdnTravelType.Value = ""; HdnCity.Value = "";
            HdnGrade.Value = ""; HdnBranch.Value = string.Empty; HdnDept.Value = string.Empty; HdnDivision.Value = string.Empty;
            HdnUnit.Value = string.Empty; HdnCategory.Value = string.Empty; HdnGroup.Value = string.Empty; HdnEmp.Value = string.Empty;
            hdnFilterCond.Value = "";

            HdnCompany.Value = string.Empty; txtCompanyName.Text = string.Empty;
            // Restores the default employee status "1" and copies it into hdnEmpStatus, matching
            // Page_Load.
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
            HdnProject.Value = string.Empty; txtProject.Text = string.Empty;
            chkBranch.Checked = false; chkCategory.Checked = false; chkDepartment.Checked = false; chkGroup.Checked = false; 
            chkDivision.Checked = false;  chkUnit.Checked = false;  chkDontShowAttchData.Checked = false;
            chkgrpMonth.Checked = false;
            lblExpenseHeader.Text = "";
            chkbankdetail.ClearSelection();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Refills the available grouping fields with the five fixed account group names used by Group
    /// Wise Report.
    /// </summary>
    private void fillGroupbyList()
    {
        try
        {
            lstGrpByFields.Items.Clear();
            lstGrpByFields.Items.Add(new ListItem("GroupAccNo1", "GroupAccNo1"));
            lstGrpByFields.Items.Add(new ListItem("GroupAccNo2", "GroupAccNo2"));
            lstGrpByFields.Items.Add(new ListItem("GroupAccNo3", "GroupAccNo3"));
            lstGrpByFields.Items.Add(new ListItem("GroupAccNo4", "GroupAccNo4"));
            lstGrpByFields.Items.Add(new ListItem("GroupAccNo5", "GroupAccNo5"));
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Moves the selected field to the chosen list and keeps a selection in the source list at the
    /// same position, or at the new last position when the last item was moved. Example: five items
    /// with index 4 moved leaves four, so mIndex 4 equals the count and index 3 is selected.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            int mIndex = 0;
            if (lstGrpByFields.SelectedIndex != -1)
            {
                mIndex = lstGrpByFields.SelectedIndex;

                // The same ListItem object moves between lists and keeps its Selected flag, so the
                // target list's selection is cleared next.
                lstAddGrpByFields.Items.Add(lstGrpByFields.SelectedItem);
                lstGrpByFields.Items.Remove(lstGrpByFields.SelectedItem);
                lstAddGrpByFields.SelectedIndex = -1;
                if (lstGrpByFields.Items.Count > 0)
                {
                    if (mIndex == lstGrpByFields.Items.Count)
                    {
                        lstGrpByFields.SelectedIndex = mIndex - 1;
                    }
                    else
                    {
                        lstGrpByFields.SelectedIndex = mIndex;
                    }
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
    /// Mirror of btnAdd_Click: returns the selected chosen field to the available list and keeps
    /// the chosen list's selection at the same or last position.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            int mIndex = 0;
            if (lstAddGrpByFields.SelectedIndex != -1)
            {
                mIndex = lstAddGrpByFields.SelectedIndex;
                lstGrpByFields.Items.Add(lstAddGrpByFields.SelectedItem);
                lstAddGrpByFields.Items.Remove(lstAddGrpByFields.SelectedItem);
                lstGrpByFields.SelectedIndex = -1;
                if (lstAddGrpByFields.Items.Count > 0)
                {
                    if (mIndex == lstAddGrpByFields.Items.Count)
                    {
                        lstAddGrpByFields.SelectedIndex = mIndex - 1;
                    }
                    else
                    {
                        lstAddGrpByFields.SelectedIndex = mIndex;
                    }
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
    /// Applies the visibility rules for the selected report. It also runs from Page_Load and
    /// btnClear_Click, and each run starts by resetting month grouping, the project search link and
    /// the status dropdown before the report-specific changes.
    /// </summary>
    protected void cboReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            setlblToOrg(true);
            // Default project search link; the three summary reports replace it below with a
            // different search call that also passes hdnFilterCond.
            prjLink.HRef = "javascript:openSearch('HdnProject','txtHFld','ExpenseProject')";
            chkgrpMonth.Visible = false;
            drpStatus.Visible = true; drpStatus.Enabled = true;

            // For a DropDownList, Text returns the selected value, and here every value equals its
            // text, so Text and SelectedValue are compared interchangeably in this file.
            if (cboReport.Text == "Group Wise Report")
            {
                lstAddGrpByFields.Items.Clear();
                fillGroupbyList();
                pnlGroupBy.Visible = true;
            }
            else
            {
                pnlGroupBy.Visible = false;
            }
            if (cboReport.SelectedValue == "Employee Wise Summary" || cboReport.SelectedValue == "Head Wise Total Summary Report" || cboReport.SelectedValue == "Project Wise Summary Report")
            {
                prjLink.HRef = "javascript:OpenSingleSearch('HdnProject','txtHFld','ExpenseProject','hdnFilterCond')";
                chkgrpMonth.Visible = true;
            }

            // Voucher Wise Detail Report alone shows the layout, master field, attachment and
            // travel type options; the GST checkbox appears only when the GST setting is "Y", and
            // both checkboxes start unchecked each time.
            if (cboReport.Text == "Voucher Wise Detail Report")
            {
                chkWithOutGrouping.Checked = false;
                chkWithOutGrouping.Visible = true;
                DisMastersFields.Visible = true;
                chkDontShowAttchData.Visible = true;
                pnlTravelType.Visible = true;
                trAttachment.Visible = true;
                if (hdnShowGSTDtls.Value == "Y")
                {
                    chkGSTDetails.Checked = false;
                    chkGSTDetails.Visible = true;
                }
                else
                {
                    chkGSTDetails.Visible = false;
                }
            }
            else
            {
                chkWithOutGrouping.Visible = false; chkGSTDetails.Visible = false;
                DisMastersFields.Visible = false;
                chkDontShowAttchData.Visible = false;
                pnlTravelType.Visible = false;
                trAttachment.Visible = false;
            }
            //check project entry is needed or not
            if (cboReport.Text == "Voucher Wise Summary Report" || cboReport.Text == "Voucher Wise Detail Report" ||
                    cboReport.SelectedValue == "Employee Wise Summary" || cboReport.SelectedValue == "Head Wise Total Summary Report" ||
                    cboReport.SelectedValue == "Project Wise Summary Report" || cboReport.SelectedValue == "GST Vendor List Summary")
            {
                // The project row is shown for these six reports only when the project setting is
                // "Y"; for other reports it is hidden.
                if (hdnShowProject.Value == "Y")
                {
                    trProject.Visible = true;
                }
            }
            else
            {
                trProject.Visible = false;
            }
            // Payment List and Expense List With Account Code swap the base, currency, reason and
            // status filters for the payment mode filter; only Payment List shows the bank detail
            // choices, and the account code report shows the master field options.
            if (cboReport.SelectedValue == "Payment List Report" || cboReport.SelectedValue == "Expense List Report With Account Code")
            {
                lblBaseOn.Visible = false;
                drpBaseOn.Visible = false;
                lblDispCurrency.Visible = false;
                drpCurrency.Visible = false;
                lblExpenseCategory.Visible = false;
                drpExpenseReason.Visible = false;
                lblStatus.Visible = false;
                drpStatus.Visible = false;
                lblPaymentMode.Visible = true;
                drpPaymentMode.Visible = true;
                if (cboReport.SelectedValue == "Expense List Report With Account Code")
                {
                    trbankdetails.Visible = false;
                    DisMastersFields.Visible = true;
                }
                else
                {
                    trbankdetails.Visible = true;
                }
            }
            else
            {
                lblBaseOn.Visible = true;
                drpBaseOn.Visible = true;
                lblDispCurrency.Visible = true;
                drpCurrency.Visible = true;
                lblExpenseCategory.Visible = true;
                drpExpenseReason.Visible = true;
                lblStatus.Visible = true;
                drpStatus.Visible = true;
                lblPaymentMode.Visible = false;
                drpPaymentMode.Visible = false;
                trbankdetails.Visible = false;
            }
            // The GST summary loads expense heads fresh on each selection, using the name as value
            // with an "ALL" item whose value is empty, and hides the filters it does not use.
            if (cboReport.Text == "Expense Summary Report (for GST)")
            {
                objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
                DataTable dt = objExp.GetExpenseHead();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DrpExpenseHead.Items.Clear();

                        DrpExpenseHead.DataSource = dt;
                        DrpExpenseHead.DataTextField = "ExpenseName";
                        DrpExpenseHead.DataValueField = "ExpenseName";
                        DrpExpenseHead.DataBind();
                        DrpExpenseHead.Items.Insert(0, new ListItem("ALL", ""));
                    }
                }


                lblBaseOn.Visible = false;
                drpBaseOn.Visible = false;
                lblClaimType.Visible = false;
                drpClaimType.Visible = false;
                lblDispCurrency.Visible = false;
                drpCurrency.Visible = false;
                Label3.Visible = false;
                drpExpenseGroup.Visible = false;
                drpExpenseReason.Visible = false;
                lblExpenseCategory.Visible = false;
                ApprDetlsTR.Visible = false;


                lblHead.Visible = true;
                DrpExpenseHead.Visible = true;
            }
            else
            {
                lblHead.Visible = false;
                DrpExpenseHead.Visible = false;

            }
            // The hide-zero-totals option applies only to the pivot report, whose rows carry a
            // Total column.
            chkHideZeroTotalRecords.Visible = false;

            if (cboReport.SelectedValue == "Expense Head Pivot Report")
                chkHideZeroTotalRecords.Visible = true;


            // Net Payable keeps the current status but locks it; the JV summary forces Approved
            // and locks it.
            if (cboReport.Text == "Net Payable Summary Report")
            {
                drpStatus.Enabled = false;
            }
            if (cboReport.Text == "Expense JV Summary Report")
            {
                drpStatus.SelectedValue = "A";
                drpStatus.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Splits the '$' string into segments and, for each recognised key, stores the following
    /// segment in the matching field. Example: "mFilter$ and x$mReport$Payment List Report" gives
    /// four segments, so mFilter becomes " and x" and mReport "Payment List Report". Segments that
    /// are not keys are skipped. It then calls one loader chosen by mReport.
    /// </summary>
    private void ReportViewerPageLoad(string Paralist)
    {
        try
        {
            string[] mParameterdata;
            int j;
            if (Paralist != null)
            {
                mParameterdata = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
                for (j = 0; j < mParameterdata.Length; j++)
                {
                    if (mParameterdata[j] == "mFilter")
                    {
                        mFilter = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mFromDate")
                    {
                        mFromDate = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mToDate")
                    {
                        mToDate = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mReport")
                    {
                        mReport = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mHOD")
                    {
                        mHOD = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mBaseOn")
                    {
                        mBaseOn = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mVouchNo")
                    {
                        mVouchNo = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mCallFrom")
                    {
                        mCallFrom = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mEmp_Code")
                    {
                        mEmp_Code = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mReportVer")
                    {
                        mReportVer = mParameterdata[j + 1];
                    }
                    else if (mParameterdata[j] == "mGroupTbl")
                    {
                        mGroupTbl = Convert.ToString(mParameterdata[j + 1]);
                    }
                    else if (mParameterdata[j] == "mGroupJoinFld")
                    {
                        mGroupJoinFld = Convert.ToString(mParameterdata[j + 1]);
                    }
                    else if (mParameterdata[j] == "mGroupFld1")
                    {
                        mGroupFld1 = Convert.ToString(mParameterdata[j + 1]);
                    }
                    else if (mParameterdata[j] == "mGroupFld2")
                    {
                        mGroupFld2 = Convert.ToString(mParameterdata[j + 1]);
                    }
                    else if (mParameterdata[j] == "mGroupFld3")
                    {
                        mGroupFld3 = Convert.ToString(mParameterdata[j + 1]);
                    }
                    else if (mParameterdata[j] == "mGroupFld4")
                    {
                        mGroupFld4 = Convert.ToString(mParameterdata[j + 1]);
                    }
                    else if (mParameterdata[j] == "mGroupFld5")
                    {
                        mGroupFld5 = Convert.ToString(mParameterdata[j + 1]);
                    }
                    else if (mParameterdata[j] == "mShowReport")
                    {
                        mShowReport = Convert.ToString(mParameterdata[j + 1]);
                    }
                }
            }

            // Each report name maps to one loader; some loaders serve two names and pick the
            // layout from cboReport themselves.
            if (mReport == "Expense Head Wise Summary Report" || mReport == "Date Wise Summary Report")
            {
                ExpenseWiseSummary();
            }
            else if (mReport == "Voucher Wise Summary Report" || mReport == "Net Payable Summary Report")
            {
                VoucherWiseSummary();
            }
            else if (mReport == "Single Voucher Report")
            {
                SingleVoucherDtl();
            }
            else if (mReport == "Group Wise Report")
            {
                GroupWiseReport();
            }
            else if(mReport == "Expense Head Pivot Report")
            {
                LoadExpeseHeadWiseReport();
            }
            else if ( mReport == "Payment List Report")
            {
               LoadPaymentListReport();
            }
            else if (mReport == "Expense List Report With Account Code")
            {
                ExpenseListReportWithAccCode();
            }
            else if (mReport == "Expense Summary Report (for GST)")
            {
                LoadExpenseGSTReport();
            }
            else if (mReport == "Expense JV Summary Report")
            {
                LoadExpenseJVSummartReport();
            }
            else if (mReport == "GST Vendor List Summary")
            {
                GSTVendorSummary();
            }
            else if (mReport == "Employee Wise Summary" || mReport == "Head Wise Total Summary Report" || cboReport.SelectedValue == "Project Wise Summary Report")
            {
                // Month grouping uses the extended month-wise loader; without it the same three
                // reports use ExpenseWiseSummary and its plain layouts.
                if (chkgrpMonth.Checked)
                {
                    Emp_HeadWiseSummary();
                }
                else
                {
                    ExpenseWiseSummary();
                }
            }
            else
            {
                // Fallback that handles Voucher Wise Detail Report, and any name not matched
                // above.
                VoucherWiseDetails();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads the summary data for five reports and picks each one's layout from cboReport. The
    /// three flags tell ExpenseSummary whether to group by date, by project, and whether the date
    /// basis applies.
    /// </summary>
    private void ExpenseWiseSummary()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            bool GrpMonthwise = false;
            bool GrpProjwise = false;
            bool BasedOn= false;
            if (cboReport.SelectedValue == "Date Wise Summary Report")
            {
                GrpMonthwise = true;
            }
            if (cboReport.SelectedValue == "Project Wise Summary Report")
            {
                GrpProjwise = true;
            }
            if(cboReport.SelectedValue == "Date Wise Summary Report" || cboReport.SelectedValue == "Employee Wise Summary" || cboReport.SelectedValue == "Head Wise Total Summary Report" || cboReport.SelectedValue == "Project Wise Summary Report")
            {
                BasedOn = true;
            }
            // In HOD mode the current employee code is passed, in HR mode 0; this pattern repeats
            // in every loader that takes a mode.
            if (mHOD == "hod")
            {
                ds = objExp.ExpenseSummary(mFromDate, mToDate, mFilter, General.GetCurrentEmp(), mBaseOn, txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, GrpMonthwise,GrpProjwise, BasedOn);

            }
            else
            {
                ds = objExp.ExpenseSummary(mFromDate, mToDate, mFilter, 0, mBaseOn, txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, GrpMonthwise, GrpProjwise, BasedOn);
            }

            // A null set shows the load error; an empty first table shows the info message and
            // keeps the filter form visible.
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (cboReport.SelectedValue == "Expense Head Wise Summary Report")
                    {
                        // The data source name given here must match the dataset name inside the
                        // report file; the project report reuses the head summary dataset name
                        // with its own layout.
                        ShowReport("~/Reports/TE/TravelExpenseSummary.rdlc", "TravelExpenseReport_ExpenseSummary", ds.Tables[0], drpStatus.SelectedValue);
                    }
                    else if(cboReport.SelectedValue == "Date Wise Summary Report")
                    {
                        ShowReport("~/Reports/TE/TEDateSummaryRpt.rdlc", "TEDateWiseSummary_ds", ds.Tables[0], drpStatus.SelectedValue);
                    }
                    else if(cboReport.SelectedValue == "Employee Wise Summary")
                    {
                        ShowReport("~/Reports/TE/TEEmpWiseSummaryRpt.rdlc", "TEEmpWiseSummaryRpt_ds", ds.Tables[0], drpStatus.SelectedValue);
                    }
                    else if(cboReport.SelectedValue == "Head Wise Total Summary Report")
                    {
                        ShowReport("~/Reports/TE/TEHeadSummRpt.rdlc", "TEHeadSumm_ds", ds.Tables[0], drpStatus.SelectedValue);
                    }
                    else if(cboReport.SelectedValue == "Project Wise Summary Report")
                    {

                        ShowReport("~/Reports/TE/TEprojectSummRpt.rdlc", "TEHeadSumm_ds", ds.Tables[0], drpStatus.SelectedValue);
                    }

                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Cannot load report.", "Error");
            }
        }
        catch (Exception)
        {
            // Any failure, including in ShowReport's callers, is reduced to the generic load
            // message and the form stays as it was.
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Month-grouped version of the three summary reports; it also passes the ED/AD basis so the
    /// data is bucketed by expense or approval date, and selects the matching extended layout.
    /// </summary>
    private void Emp_HeadWiseSummary()
    {
        try
        {
            bool GrpProjWise = false;
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            if (cboReport.SelectedValue == "Project Wise Summary Report")
            {
                GrpProjWise = true;
            }
            if (mHOD == "hod")
            {
                ds = objExp.ExpenseSummaryEmp_HeadWise(mFromDate, mToDate, mFilter, General.GetCurrentEmp(), mBaseOn,
                    txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, ddlBasedOn.SelectedValue,GrpProjWise);

            }
            else
            {
                ds = objExp.ExpenseSummaryEmp_HeadWise(mFromDate, mToDate, mFilter, 0, mBaseOn, txtApprFromDt.Text, txtApprToDt.Text,
                    drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, ddlBasedOn.SelectedValue, GrpProjWise);
            }

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (cboReport.SelectedValue == "Employee Wise Summary") { 
                        ShowReport("~/Reports/TE/TEEmpSummaryRptExtn.rdlc", "TEEmpSummaryRptExtn_ds", ds.Tables[0], drpStatus.SelectedValue);
                }
                    else if(cboReport.SelectedValue == "Head Wise Total Summary Report")
                    { 
                        ShowReport("~/Reports/TE/TEHeadSummaryRptExtn.rdlc", "TEHeadSummaryRptExtn_ds", ds.Tables[0], drpStatus.SelectedValue);
                }

                    else if(cboReport.SelectedValue == "Project Wise Summary Report")
                    { 
                        ShowReport("~/Reports/TE/TEProjectSummaryRptExtn.rdlc", "TEProjectSummaryRptExtn_ds", ds.Tables[0], drpStatus.SelectedValue);
                }

                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Cannot load report.", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Serves Voucher Wise Summary and Net Payable. The version number comes from mReportVer
    /// through Val, so the empty value gives 0 and "2" gives 2. ExpenseEntry is created before the
    /// try, so a failure there propagates to ReportViewerPageLoad's handler.
    /// </summary>
    private void VoucherWiseSummary()
    {
        objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
        try
        {
            if (mHOD == "hod")
            {
                ds = objExp.VoucherSummary(mFromDate, mToDate, mFilter, General.GetCurrentEmp(), mBaseOn,
                    Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mReportVer ?? "")), txtApprFromDt.Text,
                    txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value);
            }
            else
            {
                ds = objExp.VoucherSummary(mFromDate, mToDate, mFilter, 0, mBaseOn, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mReportVer ?? "")),
                    txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue,hdnEmpStatus.Value);
            }

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Version 2 uses the Ver2 layout, for which ShowReport sends only CompanyName;
                    // any other version uses the original layout, which also receives
                    // IsProjectName.
                    if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mReportVer ?? "")) == 2)
                    {
                        ShowReport("~/Reports/TE/TravelExpVoucherSummaryVer2.rdlc", "TravelExpenseReport_VoucherSummary", ds.Tables[0]);
                    }
                    else
                    {
                        ShowReport("~/Reports/TE/TravelExpVoucherSummary.rdlc", "TravelExpenseReport_VoucherSummary", ds.Tables[0]);
                    }
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else { Message.ShowError_UP(this, "* Cannot load report.", "Error"); }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Loads the vendor GST summary and treats a first row whose three amount columns are all
    /// empty, as DBNull values convert to "", the same as no data.
    /// </summary>
    private void GSTVendorSummary()
    {
        objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
        DataTable dt = new DataTable();
        try
        {
            if (mHOD == "hod")
            {
                ds = objExp.GSTVendorListSummary(mFromDate, mToDate, mFilter, General.GetCurrentEmp(), mBaseOn,
                    txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value);
            }
            else
            {
                ds = objExp.GSTVendorListSummary(mFromDate, mToDate, mFilter, 0, mBaseOn,
                    txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value);

            }
            if (ds != null)
            {
                dt = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0 && (dt.Rows[0]["GSTRegisteredVendorAmt"].ToString() != "" || dt.Rows[0]["GSTUnRegisteredVendorAmt"].ToString() != "" ||
                    dt.Rows[0]["COMPOSITRegisteredvendorAmt"].ToString() != ""))
                {
                    ShowReport("~/Reports/TE/GSTVendorListSummary.rdlc", "TravelExpenseReport_GSTVendorSummary", ds.Tables[0]);
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else { Message.ShowError_UP(this, "* Cannot load report.", "Error"); }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Loads voucher detail rows with the travel type and city filters, which are taken from the
    /// text boxes as the part before the first '-'. Example: "12-Name" gives "12"; an empty box
    /// leaves the id empty.
    /// </summary>
    private void VoucherWiseDetails()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            string mTravelTypeId = "", mCityId = "";
            string[] Str1, Str2;
            Str1 = txtTravelType.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            Str2 = txtCity.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            if (Str1.Length > 0)
            {
                mTravelTypeId = Str1[0];
            }
            if (Str2.Length > 0)
            {
                mCityId = Str2[0];
            }

            if (mHOD == "hod")
            {
                ds = objExp.VoucherDetails(mFromDate, mToDate, mFilter, General.GetCurrentEmp(), mBaseOn,
                    txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, mTravelTypeId, mCityId,
                    drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, chkDontShowAttchData.Checked);
            }
            else
            {
                ds = objExp.VoucherDetails(mFromDate, mToDate, mFilter, 0, mBaseOn, txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, mTravelTypeId, mCityId,
                    drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, chkDontShowAttchData.Checked);
            }

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The checkbox chooses between the ungrouped and grouped layouts; both receive
                    // the same 15 parameters from ShowReport.
                    if (chkWithOutGrouping.Checked)
                    {
                        ShowReport("~/Reports/TE/TravelExpVoucherDetailsWithOutGrp.rdlc", "TravelExpenseReport_VoucherDetails", ds.Tables[0]);
                    }
                    else
                    {
                        ShowReport("~/Reports/TE/TravelExpVoucherDetails.rdlc", "TravelExpenseReport_VoucherDetails", ds.Tables[0]);
                    }
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }

            }
            else { Message.ShowError_UP(this, "* Cannot load report.", "Error"); }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Builds the report for one voucher given by mVouchNo; Convert.ToInt32 throws on an empty or
    /// non-numeric value, which lands in the catch with the load error. Version 1 uses ShowReport,
    /// version 2 binds inline with approver names, and other versions bind no report here.
    /// </summary>
    private void SingleVoucherDtl()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            ds = objExp.SingleVoucherDetails(Convert.ToInt32(mVouchNo), mBaseOn, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mReportVer ?? "")), drpExpenseGroup.SelectedValue, hdnEmpStatus.Value);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mReportVer ?? "")) == 1)
                    {
                        ShowReport("~/Reports/TE/TravelExpSingleVoucher.rdlc", "TravelExpenseReport_SingleVoucherDtl", ds.Tables[0]);
                    }
                    else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mReportVer ?? "")) == 2)
                    {
                        string HOD1 = "", HOD2 = "", HOD3 = "", HOD4 = "", HOD5 = "";
                        // Approver rows are mapped by w_Stage 1 to 5 into HOD1..HOD5 as "level -
                        // name". A later row with the same stage overwrites an earlier one, other
                        // stages are ignored, and stages without a row stay empty.
                        dt = objExp.GetApproverDetails(Convert.ToInt32(mEmp_Code), 3);
                        if (dt != null)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "1")
                                {
                                    HOD1 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "2")
                                {
                                    HOD2 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "3")
                                {
                                    HOD3 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "4")
                                {
                                    HOD4 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "5")
                                {
                                    HOD5 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                }
                            }
                        }

                        // Binds directly rather than through ShowReport because this layout takes
                        // six parameters: the company name and the five approver strings.
                        ReportViewer1.Visible = true;
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TE/TravelExpSingleVoucherVer2.rdlc");
                        ReportDataSource rds = new ReportDataSource("TravelExpenseReport_SingleVoucherDtl", ds.Tables[0]);
                        ReportParameter[] RptParameters = null;
                        RptParameters = new ReportParameter[6];
                        RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                        RptParameters[1] = new ReportParameter("HOD1", HOD1);
                        RptParameters[2] = new ReportParameter("HOD2", HOD2);
                        RptParameters[3] = new ReportParameter("HOD3", HOD3);
                        RptParameters[4] = new ReportParameter("HOD4", HOD4);
                        RptParameters[5] = new ReportParameter("HOD5", HOD5);
                        ReportViewer1.LocalReport.SetParameters(RptParameters);
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(rds);
                        ReportViewer1.LocalReport.Refresh();
                    }
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Cannot load report.", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");

        }
    }

    /// <summary>
    /// Runs the grouped query with the table, join field and up to five group fields passed through
    /// the '$' string, then loads the GrpWiseRpt layout whose number is mShowReport.
    /// </summary>
    private void GroupWiseReport()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            dt = objExp.GetExpenseGroupWiseReport(mGroupTbl, mGroupJoinFld, mGroupFld1, mGroupFld2, mGroupFld3, mGroupFld4, mGroupFld5, mFromDate, mToDate, mFilter, mBaseOn, hdnEmpStatus.Value);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // The file name is built from the count, e.g. mShowReport "3" loads
                    // GrpWiseRpt3.rdlc, so a layout must exist for every count from 1 to 6.
                    ShowReport2("~/Reports/GrpWiseRpt" + mShowReport + ".rdlc", "GroupReport_GrpRpt", dt);
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Cannot load report.", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Binds a table to ReportViewer1 with a parameter set chosen by the end of the report file
    /// name. The array size picked first must cover every slot filled further down, so adding a
    /// layout means changing both lists. Exceptions are only stored in GlobalFunctions.gException,
    /// so callers still switch to the viewer panel.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string pStatus = "")
    {
        try
        {
            // Reset clears any report definition and state left from the previous report before
            // the new path is set.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource rds = new ReportDataSource(DatasetXsd, dsSource);

            ReportParameter[] RptParameters = null;

            // Summary layouts get two slots, CompanyName and AppStatus; the voucher detail layouts
            // get 15; the GST summary and the original voucher summary get two; everything else
            // gets only CompanyName. EndsWith keeps TravelExpVoucherSummaryVer2.rdlc out of the
            // two-slot voucher summary case.
            if (reportName.EndsWith("TravelExpenseSummary.rdlc") || reportName.EndsWith("TEEmpSummaryRptExtn.rdlc") ||
                reportName.EndsWith("TEHeadSummaryRptExtn.rdlc") || reportName.EndsWith("TEDateSummaryRpt.rdlc") 
                || reportName.EndsWith("TEProjectSummaryRptExtn.rdlc") || reportName.EndsWith("TEprojectSummRpt.rdlc")
                || reportName.EndsWith("TEEmpWiseSummaryRpt.rdlc") || reportName.EndsWith("TEHeadSummRpt.rdlc"))
            {
                RptParameters = new ReportParameter[2];
            }
            else if (reportName.EndsWith("TravelExpVoucherDetailsWithOutGrp.rdlc") || reportName.EndsWith("TravelExpVoucherDetails.rdlc"))
            {
                RptParameters = new ReportParameter[15];
            }
            else if (reportName.EndsWith("TravelExpGSTSummary.rdlc"))
            {
                RptParameters = new ReportParameter[2];
            }
            else if (reportName.EndsWith("TravelExpVoucherSummary.rdlc"))
            {
                
                RptParameters = new ReportParameter[2];
            }
            else
            {
                RptParameters = new ReportParameter[1];
            }
            // The vendor summary starts with one slot and grows to two only when both expense
            // dates are entered, matching the ExpenseDate parameter filled further down.
            if (reportName.EndsWith("GSTVendorListSummary.rdlc"))
            {
                if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
                {
                    RptParameters = new ReportParameter[2];
                }
            }
            RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            if (reportName.EndsWith("TravelExpenseSummary.rdlc") || reportName.EndsWith("TEEmpSummaryRptExtn.rdlc") ||
                reportName.EndsWith("TEHeadSummaryRptExtn.rdlc") || reportName.EndsWith("TEDateSummaryRpt.rdlc") ||
                reportName.EndsWith("TEProjectSummaryRptExtn.rdlc") || reportName.EndsWith("TEprojectSummRpt.rdlc") ||
                reportName.EndsWith("TEEmpWiseSummaryRpt.rdlc") || reportName.EndsWith("TEHeadSummRpt.rdlc"))
            {
                RptParameters[1] = new ReportParameter("AppStatus", pStatus);
            }
            else if (reportName.EndsWith("TravelExpVoucherDetailsWithOutGrp.rdlc") || reportName.EndsWith("TravelExpVoucherDetails.rdlc"))
            {
                // Slots 1 to 14 for the voucher detail layouts: checkbox options become "1" or
                // "0", settings are passed as stored, and the status code goes in as
                // AprHeaderName.
                RptParameters[1] = new ReportParameter("IsGST", chkGSTDetails.Checked == true ? "1" : "0");
                RptParameters[2] = new ReportParameter("branch", chkBranch.Checked == true ? "1" : "0");
                RptParameters[3] = new ReportParameter("DivisionName", chkDivision.Checked == true ? "1" : "0");
                RptParameters[4] = new ReportParameter("UnitName", chkUnit.Checked == true ? "1" : "0");
                RptParameters[5] = new ReportParameter("CategoryName", chkCategory.Checked == true ? "1" : "0");
                RptParameters[6] = new ReportParameter("dept", chkDepartment.Checked == true ? "1" : "0");
                RptParameters[7] = new ReportParameter("GroupName", chkGroup.Checked == true ? "1" : "0");
                RptParameters[8] = new ReportParameter("ShowJobID", hdnJobID.Value);
                RptParameters[9] = new ReportParameter("ShowInvoiceNo", hdnInvoiceNo.Value);
                RptParameters[10] = new ReportParameter("IsProjectName", hdnShowProject.Value == "Y" ? "true" : "false");
                RptParameters[11] = new ReportParameter("AprHeaderName", drpStatus.SelectedValue);
                RptParameters[12] = new ReportParameter("HeaderType", hdnTransportTypeCaption.Value);
                RptParameters[13] = new ReportParameter("gr_code", chkGrade.Checked == true ? "1" : "0");
                RptParameters[14] = new ReportParameter("DesigName", chkDesignation.Checked == true ? "1" : "0");
            }
            else if (reportName.EndsWith("TravelExpGSTSummary.rdlc"))
            {
                RptParameters[1] = new ReportParameter("IsGST", ((pStatus == "I") ? "Claimed Amount" : (pStatus == "A") ? "Approved Amount" : pStatus == "R" ? "Rejected Amount" : "Claimed Amount"));
            }
            else if (reportName.EndsWith("TravelExpVoucherSummary.rdlc"))
            {
                RptParameters[1] = new ReportParameter("IsProjectName", hdnShowProject.Value == "Y" ? "true" : "false");
            }

            if (reportName.EndsWith("GSTVendorListSummary.rdlc"))
            {
                if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
                {
                    // Both dates are re-formatted as dd-MM-yyyy into one caption; text that cannot
                    // be parsed throws into the catch below.
                    string mExpenseDate = "From Date " + Convert.ToDateTime(txtFromDate.Text).ToString("dd-MM-yyyy") + "  To Date " + Convert.ToDateTime(txtToDate.Text).ToString("dd-MM-yyyy");

                    RptParameters[1] = new ReportParameter("ExpenseDate", mExpenseDate);
                }
            }
            ReportViewer1.LocalReport.SetParameters(RptParameters);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
        }
    }
    /// <summary>
    /// Binds the group-wise layouts with CompanyName and a fixed title. It does not call Reset, and
    /// on failure it redirects to the error page.
    /// </summary>
    private void ShowReport2(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource rds = new ReportDataSource(DatasetXsd, dsSource);

            ReportParameter[] RptParameters = null;

            RptParameters = new ReportParameter[2];
            RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            RptParameters[1] = new ReportParameter("ReportTitle", "Group wise report");

            ReportViewer1.LocalReport.SetParameters(RptParameters);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportViewer.Visible = false;
        pnlReportForm.Visible = true;
    }
    /// <summary>
    /// Sends the pivot grid as a spreadsheet download. It re-runs btnView_Click so the grid and its
    /// header label are rebuilt from the current filters, renders the grid to HTML, and swaps its
    /// CSS classes for inline styles because the downloaded file has no stylesheet.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        try
        {
            //export to excel depending on filters and everything.
            StringBuilder OpHTMLStr = new StringBuilder();
            string BoldCellStyle = "style='font-weight: bold;text-align: right;'";
            string RightCellStyle = "style='text-align: right;'";
            string HeaderCellStyle = "style='background: #669980;color:White;font-weight:bold;height:25px;'";

            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=ExpenseHeadPivotReport.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";

            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                // Must run before RenderControl, since the grid has no data on this postback until
                // the report is rebuilt.
                this.btnView_Click(this, System.EventArgs.Empty);
                gvReport.RenderControl(hw);
                OpHTMLStr = new StringBuilder();
                OpHTMLStr.Append("<div>");
                OpHTMLStr.Append(lblExpenseHeader.Text);
                OpHTMLStr.Append("</div>");
                OpHTMLStr.Append("<br/>");
                OpHTMLStr.Append(sw.ToString());
                OpHTMLStr.Replace("class=\"clsBold\"", BoldCellStyle);
                OpHTMLStr.Replace("class=\"rightAlign\"", RightCellStyle);
                OpHTMLStr.Replace("class=\"SpineTDLight\"", HeaderCellStyle);

                // The header label goes first, then the rendered grid; Response.End finishes the
                // request so no page markup follows the file content.
                Response.Output.Write(OpHTMLStr.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception)
        {

        }

    }
    /// <summary>
    /// Rendering a grid on its own would otherwise fail the check that server controls sit inside a
    /// server form; the empty override lets the export render gvReport directly.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        //for grid view export
    }
  
    protected void btnGridBack_Click(object sender, EventArgs e)
    {
        pnlGridReportViewer.Visible = false;
        pnlReportForm.Visible = true;
    }
    /// <summary>
    /// Styles pivot rows: the last cell (Total) is bold and the expense columns between the two
    /// name columns and Total are right-aligned. Example: three expense heads give six cells, so
    /// cells 2 to 4 are right-aligned and cell 5 is bold.
    /// </summary>
    protected void gvReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[e.Row.Cells.Count - 1].CssClass = "clsBold";
            for (int iCount = 2; iCount <= e.Row.Cells.Count - 2; iCount++)
                e.Row.Cells[iCount].CssClass = "rightAlign";
            // Only the grand total row has "Total" in its first cell, so only that row's label is
            // bolded.
            if (e.Row.Cells[0].Text == "Total")
                e.Row.Cells[0].ControlStyle.Font.Bold = true;
        }
    }
    /// <summary>
    /// Builds a pivot with one row per employee and one column per distinct expense name, plus
    /// Total, and binds it to gvReport instead of the report viewer.
    /// </summary>
    private void LoadExpeseHeadWiseReport()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            if (mHOD == "hod")
            {
                ds = objExp.ExpenseSummary(mFromDate, mToDate, mFilter, General.GetCurrentEmp(), mBaseOn, txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, false,false,false);
            }
            else
            {
                ds = objExp.ExpenseSummary(mFromDate, mToDate, mFilter, 0, mBaseOn, txtApprFromDt.Text, txtApprToDt.Text, drpStatus.SelectedValue, drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, false, false, false);
            }

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataView view = ds.Tables[0].DefaultView;
                    DataTable dtPivot = new DataTable();
                    dtPivot.Columns.Add("Employee Code");
                    dtPivot.Columns.Add("Employee Name");
                    // Distinct ExpenseName values become columns in the order they appear, so the
                    // column set varies with the data returned.
                    DataTable dtex = view.ToTable(true, "ExpenseName");
                    for (int j = 0; j < dtex.Rows.Count; j++)
                        dtPivot.Columns.Add(dtex.Rows[j][0].ToString());
                    dtPivot.Columns.Add("Total", typeof(Decimal));
                    DataTable dtemp = view.ToTable(true, "emp_t_code");
                    double rowtot = 0; double grandtot = 0;
                    for (int i = 0; i < dtemp.Rows.Count; i++)
                    {
                        rowtot = 0;
                        // Narrows the shared view to one employee; each of that employee's rows
                        // adds ApprAmt into its expense column, so repeated heads accumulate.
                        // Example: Travel 100.5, Travel 20 and Food 30 give Travel "120.50", Food
                        // "30.00" and Total 150.50.
                        view.RowFilter = "emp_t_code='" + dtemp.Rows[i][0].ToString() + "'";
                        DataRow dr;
                        dr = dtPivot.NewRow();
                        for (int k = 0; k < view.Count; k++)
                        {
                            dr[0] = view[0]["emp_t_code"];
                            dr[1] = view[0]["emp_name"];
                            // The cell starts empty, which Val reads as 0, so the first amount for
                            // a head becomes its value and later ones are added on.
                            dr[view[k]["ExpenseName"].ToString()] = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[view[k]["ExpenseName"].ToString()]))+(Microsoft.VisualBasic.Conversion.Val(view[k]["ApprAmt"])));
                            rowtot = rowtot + Microsoft.VisualBasic.Conversion.Val(view[k]["ApprAmt"]);
                        }
                        dr["Total"] = String.Format("{0:0.00}", rowtot);

                        grandtot = grandtot + rowtot;
                        dtPivot.Rows.Add(dr);
                    }
                    // Grand total row with only the Employee Code label and the overall Total
                    // filled; the expense cells are left empty.
                    DataRow drtot;
                    drtot = dtPivot.NewRow();
                    drtot["Employee Code"] = "Total";
                    drtot["Total"] = String.Format("{0:0.00}", grandtot);
                    dtPivot.Rows.Add(drtot);
                    if (this.chkHideZeroTotalRecords.Checked)
                    {
                        // The filter also applies to the grand total row, so when every total is
                        // zero nothing is left and the info message is shown without switching
                        // panels.
                        dtPivot.DefaultView.RowFilter = "Total<>0";
                        if (dtPivot.DefaultView.Count == 0)
                        {
                            Message.ShowInfo_UP(this, "No details available", "Info");
                            return;
                        }
                    }
                    gvReport.DataSource = dtPivot.DefaultView;                   
                    gvReport.DataBind();

                    pnlGridReportViewer.Visible = true; pnlReportForm.Visible = false;
                    lblExpenseHeader.Text = "";                  
                    // The header is sent with the export as well, and is set only when both
                    // voucher dates are entered.
                    if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
                    {
                        lblExpenseHeader.Text = "<b> Voucher Date : " + txtFromDate.Text + " To " + txtToDate.Text + "</b>";
                    }
                }
                else
                    Message.ShowInfo_UP(this, "No details available", "Info");
            }
            else
                Message.ShowError_UP(this, "* Cannot load report.", "Error");

        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");

        }
    }
    /// <summary>
    /// Loads the payment list, turns the checked bank detail options into Y/N flags and binds them
    /// as report parameters. It passes the raw date boxes and the payment mode rather than mBaseOn
    /// or status.
    /// </summary>
    private void LoadPaymentListReport()
    {

        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            if (mHOD == "hod")
            {
                dt = objExp.GetPaymentListReport(txtFromDate.Text, txtToDate.Text, mFilter, drpPaymentMode.SelectedValue, txtApprFromDt.Text, txtApprToDt.Text,
                    drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, General.GetCurrentEmp());
            }
            else
            {
                dt = objExp.GetPaymentListReport(txtFromDate.Text, txtToDate.Text, mFilter, drpPaymentMode.SelectedValue, txtApprFromDt.Text, txtApprToDt.Text,
                    drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, 0);
            }
            // Every flag is reset to "N" first, because GetSelectedRows only writes "Y" for
            // checked items.
            hdnShowBankName.Value = hdnShowIFSCCode.Value = hdnShowAcNo.Value = hdnShowAcNo1.Value=hdnShowAcNo2.Value = hdnShowAcNo3.Value = "N";
            GetSelectedRows();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TE/TEPaymentListReport.rdlc");
                    ReportDataSource rds = new ReportDataSource("DataSet1", dt);

                    List<ReportParameter> Parameters = new List<ReportParameter>();
                    Parameters.Add(new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? "")));

                    Parameters.Add(new ReportParameter("ShowBankName", hdnShowBankName.Value));
                    Parameters.Add(new ReportParameter("ShowIFSCCode", hdnShowIFSCCode.Value));
                    Parameters.Add(new ReportParameter("ShowAcNo", hdnShowAcNo.Value));
                    Parameters.Add(new ReportParameter("ShowAcNo1", hdnShowAcNo1.Value));
                    Parameters.Add(new ReportParameter("ShowAcNo2", hdnShowAcNo2.Value));
                    Parameters.Add(new ReportParameter("ShowAcNo3", hdnShowAcNo3.Value));

                    ReportViewer1.LocalReport.SetParameters(Parameters);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else { Message.ShowError_UP(this, "* Cannot load report.", "Error"); }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Loads the account code list and passes each master field checkbox as "Y" or "N" to the
    /// TEListWithAccCode layout, nine parameters in all.
    /// </summary>
    private void ExpenseListReportWithAccCode()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            if (mHOD == "hod")
            {
                dt = objExp.GetExpenseListWithAccCode(txtFromDate.Text, txtToDate.Text, mFilter, drpPaymentMode.SelectedValue, txtApprFromDt.Text, txtApprToDt.Text,
                    drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, General.GetCurrentEmp());
            }
            else
            {
                dt = objExp.GetExpenseListWithAccCode(txtFromDate.Text, txtToDate.Text, mFilter, drpPaymentMode.SelectedValue, txtApprFromDt.Text, txtApprToDt.Text,
                    drpExpenseGroup.SelectedValue, hdnEmpStatus.Value, 0);
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TE/TEListWithAccCode.rdlc");
                    ReportDataSource rds = new ReportDataSource("DataSet1", dt);
                    ReportParameter[] RptParameters = null;
                    RptParameters = new ReportParameter[9];
                    RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RptParameters[1] = new ReportParameter("ShowGrade", chkGrade.Checked == true ? "Y" : "N");
                    RptParameters[2] = new ReportParameter("ShowBranch", chkBranch.Checked == true ? "Y" : "N");
                    RptParameters[3] = new ReportParameter("ShowDept", chkDepartment.Checked == true ? "Y" : "N");
                    RptParameters[4] = new ReportParameter("ShowDivision", chkDivision.Checked == true ? "Y" : "N");
                    RptParameters[5] = new ReportParameter("ShowUnit", chkUnit.Checked == true ? "Y" : "N");
                    RptParameters[6] = new ReportParameter("ShowCat", chkCategory.Checked == true ? "Y" : "N");
                    RptParameters[7] = new ReportParameter("ShowGroup", chkGroup.Checked == true ? "Y" : "N");
                    RptParameters[8] = new ReportParameter("ShowDesig", chkDesignation.Checked == true ? "Y" : "N");                    
                    ReportViewer1.LocalReport.SetParameters(RptParameters);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else { Message.ShowError_UP(this, "* Cannot load report.", "Error"); }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Loads GST details by status and expense head; an empty DrpExpenseHead value comes from the
    /// "ALL" item. When there are no rows it only shows the info message and leaves the panels as
    /// they are.
    /// </summary>
    private void LoadExpenseGSTReport()
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            if (mHOD == "hod")
            {
                ds = objExp.GetGSTDetails(mFromDate, mToDate,drpStatus.SelectedValue, DrpExpenseHead.SelectedValue, mFilter, hdnEmpStatus.Value, General.GetCurrentEmp());
            }
            else
            {
                ds = objExp.GetGSTDetails(mFromDate, mToDate, drpStatus.SelectedValue, DrpExpenseHead.SelectedValue, mFilter, hdnEmpStatus.Value, 0);

            }

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ShowReport("~/Reports/TE/TravelExpGSTSummary.rdlc", "DataSet1", ds.Tables[0], drpStatus.SelectedValue);
                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Cannot load report.", "Error");
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }
    /// <summary>
    /// Loads JV rows, adds a balancing adjustment row per voucher through ProcessDSforAdjValue and
    /// binds the result. A null result from either call ends in the catch with the load error
    /// message.
    /// </summary>
    private void LoadExpenseJVSummartReport()
    {
        try
        {
            // Both grouping lists are passed with the same columns and a trailing comma, as
            // ExpenseJVReport receives them.
            string GroupExpFld = "TravelExpenseMast.VouchNo,TravelExpenseTrans.ExpenseDt,empinfo.Emp_T_code,empinfo.emp_name,";
            string GroupVouchFld = "TravelExpenseMast.VouchNo,TravelExpenseTrans.ExpenseDt,empinfo.Emp_T_code,empinfo.emp_name,";
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            if (mHOD == "hod")
            {
                ds = objExp.ExpenseJVReport(GroupExpFld, GroupVouchFld, txtApprFromDt.Text,
                    txtApprToDt.Text, drpClaimType.SelectedValue, drpCurrency.SelectedValue, drpExpenseGroup.SelectedValue,
                    drpExpenseReason.SelectedValue, mFilter, false, "", hdnEmpStatus.Value, txtFromDate.Text, txtToDate.Text,
                    General.GetCurrentEmp());
            }
            else
            {
                ds = objExp.ExpenseJVReport(GroupExpFld, GroupVouchFld, txtApprFromDt.Text,
                    txtApprToDt.Text, drpClaimType.SelectedValue, drpCurrency.SelectedValue, drpExpenseGroup.SelectedValue,
                    drpExpenseReason.SelectedValue, mFilter, false, "", hdnEmpStatus.Value, txtFromDate.Text, txtToDate.Text, 0);

            }

            DataSet ds1 = ProcessDSforAdjValue(ds);
            dt = ds1.Tables[0];

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TE/ExpenseJVSummaryReport.rdlc");
                    ReportDataSource rds = new ReportDataSource("ExpenseJVReport_DS", dt);
                    
                    ReportParameter[] RptParameters = null;
                    RptParameters = new ReportParameter[2];
                    RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RptParameters[1] = new ReportParameter("ReportTitle", "Expense JV Summary Report");

                    ReportViewer1.LocalReport.SetParameters(RptParameters);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();


                    pnlReportViewer.Visible = true; pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlReportViewer.Visible = false; pnlReportForm.Visible = true;
                }
            }
            else { Message.ShowError_UP(this, "* Cannot load report.", "Error"); }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }

    /// <summary>get proper and modified dataset so we can use to show in reports in dr and cr format
    /// </summary>
    /// <param name="dsReport">DataSource Report</param>
    /// <returns>DataSet</returns>
    private DataSet ProcessDSforAdjValue(DataSet dsReport)
    {

        // Adds drDebitAmt and drCreditAmt, then walks the rows in order and, after each voucher's
        // rows, inserts an adjustment row. Rows of one voucher must be contiguous, since a voucher
        // number seen again later starts a new adjustment. Uses objExp as set by the caller; any
        // failure returns null.
        try
        {

            DataTable dtTemp = dsReport.Tables[0];
            dtTemp.Columns.Add("drDebitAmt");
            dtTemp.Columns.Add("drCreditAmt");

            // DR rows show their Amount in the debit column; CR rows keep an empty debit until
            // adjustments are added.
            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
                if (Convert.ToString(dtTemp.Rows[i]["DRCR"]) == "DR")
                {
                    dtTemp.Rows[i]["drDebitAmt"] = Convert.ToString(dtTemp.Rows[i]["Amount"]);
                }
            }

            // The table is detached and copied; adjustment rows are inserted into the copy while
            // dtTemp keeps the original row positions for reading.
            dsReport.Tables.Remove(dtTemp);

            DataTable dtCopyForNewRow = dtTemp.Copy();

            DataRow NewRow = null;

            string OldVoucherNo = "";
            string curVoucherNo = "";

            int iCounter = 0;
            int iRealRowCnt = 0;

            decimal TotalCrAmt = 0;

            iRealRowCnt = 0;
            while (iRealRowCnt < dtTemp.Rows.Count)
            {
                if (OldVoucherNo == Convert.ToString(dtTemp.Rows[iRealRowCnt]["VouchNo"]))
                {
                    //No BackTrack, So just continue with the next row
                }
                else
                {
                    //Back Track.. Check if it has reached new voucher no.. 
                    if (OldVoucherNo != "")
                    {
                        // iCounter is the number of adjustments created so far. Example: rows A1,
                        // A2, B1: at B1 (index 2, iCounter 1) the pending A adjustment goes in at
                        // 2+1-1 = 2, giving A1, A2, AdjA, B1, and the B row is then read from 2+1
                        // = 3.
                        dtCopyForNewRow.Rows.InsertAt(NewRow, iRealRowCnt + iCounter - 1);
                    }



                    //Add New Row
                    OldVoucherNo = Convert.ToString(dtTemp.Rows[iRealRowCnt]["VouchNo"]);
                    NewRow = dtCopyForNewRow.NewRow();
                    // The adjustment starts as a copy of every column of its voucher's first row,
                    // including a debit amount copied from a DR row.
                    for (int i = 0; i < NewRow.ItemArray.Length; i++)
                    {
                        NewRow[i] = dtCopyForNewRow.Rows[iRealRowCnt + iCounter][i];
                    }
                    // Loads the voucher so its ExpFromDate becomes the adjustment's expense date.
                    objExp.Callfill_TRavelExpenseEntry(Convert.ToInt32(dtTemp.Rows[iRealRowCnt]["VouchNo"]));
                    NewRow["ExpenseDt"] = objExp.ExpFromDate;

                    if (dtCopyForNewRow.Columns.Contains("ExpenseName"))
                    {
                        NewRow["ExpenseName"] = "Adjustment";
                    }

                    // The adjustment amount is the voucher's summed Amount; Val turns a null sum
                    // into 0. A negative sum marks the row DR, a zero or positive sum CR. Example:
                    // 100 and 50 give 150, CR.
                    TotalCrAmt = Convert.ToDecimal(Conversion.Val(dtTemp.Compute("SUM(Amount)", "VouchNo=" + Convert.ToString(dtTemp.Rows[iRealRowCnt]["VouchNo"]))));

                    NewRow["Amount"] = TotalCrAmt;
                    NewRow["AccCode"] = Convert.ToString(dtTemp.Rows[iRealRowCnt]["AccountCode"]);


                    if (TotalCrAmt < 0)
                    {
                        NewRow["DRCR"] = "DR";
                    }
                    else
                    {
                        NewRow["DRCR"] = "CR";
                    }

                    if (NewRow["DRCR"] == "CR")
                    {
                        NewRow["drCreditAmt"] = TotalCrAmt;
                    }
                    // Counts the inserted adjustment so later insert and copy positions in
                    // dtCopyForNewRow stay shifted by one per voucher.
                    iCounter = iCounter + 1;
                }
                iRealRowCnt = iRealRowCnt + 1;
            }


            // The last voucher's adjustment has no following voucher to trigger its insert, so it
            // is appended at the end here.
            if (dtTemp.Rows.Count > 0 && iRealRowCnt == dtTemp.Rows.Count)
            {
                dtCopyForNewRow.Rows.Add(NewRow);
                //Process Dr/Cr Column For DrColumn
                for (int i = 0; i < dtCopyForNewRow.Rows.Count; i++)
                {
                    // Adjustment rows copied from a DR row still carry that row's debit amount;
                    // where the row ended as CR, the debit and account code are blanked.
                    if (Convert.ToString(dtCopyForNewRow.Rows[i]["drDebitAmt"]) != "" && Convert.ToString(dtCopyForNewRow.Rows[i]["DRCR"]) == "CR")
                    {
                        dtCopyForNewRow.Rows[i]["drDebitAmt"] = "";
                        dtCopyForNewRow.Rows[i]["AccCode"] = "";
                    }
                }
            }

            dsReport.Tables.Add(dtCopyForNewRow);

            return dsReport;
        }
        catch (Exception)
        {
            dsReport = null;
            return null;
        }

    }
    /// <summary>
    /// Copies the value the travel type lookup wrote to the hidden field into the box
    /// VoucherWiseDetails reads.
    /// </summary>
    protected void HdnTravelType_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtTravelType.Text = HdnTravelType.Value;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Same as the travel type handler, for the city box.
    /// </summary>
    protected void HdnCity_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtCity.Text = HdnCity.Value;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Copies the selected grades into the label GetFilterCondition reads. A non-empty grade clears
    /// any chosen employees. One trailing and one leading comma are trimmed, e.g. ",G1,G2," becomes
    /// "G1,G2", and hdnFilterCond is recomputed for the search popups.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text != "" && lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = (lGrade.Text.Substring(1, lGrade.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, for branches: clears chosen employees, trims edge commas
    /// and refreshes hdnFilterCond.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text != "" && lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = (lBranch.Text.Substring(1, lBranch.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Builds the SQL condition fragment from the selected labels, company, session access rules,
    /// project and attachment choice. Each part starts with " and", so the result is either "" or
    /// ready to append after other conditions. Example: lGrade "G1,O'B" adds " and empinfo.gr_code
    /// in ('G1','O''B')".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strsql = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the text after the last '-', passed through BuiltIdString, so
            // "Name-12" gives 12 and a non-numeric tail gives 0.
            strsql.Append(" and empinfo.CompId =" + BuiltIdString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }
        if (lGrade.Text != "")
        {
            // Grade, branch and department are compared as quoted text; division, group, category,
            // unit and employee are reduced to numeric lists.
            strsql.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            strsql.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            strsql.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strsql.Append(" and empinfo.divisionid in (" + BuiltIdString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strsql.Append(" and empinfo.Groupid in (" + BuiltIdString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strsql.Append(" and empinfo.Categoryid in (" + BuiltIdString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strsql.Append(" and empinfo.Unitid in (" + BuiltIdString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            strsql.Append(" and empinfo.emp_code in (" + BuiltIdString(lEmp.Text) + ")");
        }

        // In HR mode the two session fragments are added only when both are present, each after
        // its own AND.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strsql.Append(" AND ");
                strsql.Append(Convert.ToString(Session["AllowALL"]));
                strsql.Append(" AND ");
                strsql.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        if (cboReport.Text == "Voucher Wise Summary Report" || cboReport.Text == "Voucher Wise Detail Report" ||
                cboReport.SelectedValue == "Employee Wise Summary" || cboReport.SelectedValue == "Head Wise Total Summary Report" ||
                cboReport.SelectedValue == "Project Wise Summary Report" || (cboReport.SelectedValue == "GST Vendor List Summary"))
        {
            // Project ids come from txtProject through BuiltIdString, so only numeric
            // comma-separated parts are kept.
            if (txtProject.Text.Trim().Length > 0)
            {
                strsql.Append(" AND TravelExpenseTrans.GroupId in (");
                strsql.Append(BuiltIdString(txtProject.Text));
                strsql.Append(") ");
            }
        }
        if(cboReport.Text == "Voucher Wise Detail Report")
        {
            // "1" keeps vouchers with an attachment and "2" those without; any other value adds no
            // attachment condition.
            if(ddlAttachment.SelectedValue == "1")
            {
                strsql.Append(" AND (VouchDoc is not null or VouchDoc != '' ) ");
            }
            else if (ddlAttachment.SelectedValue == "2")
            {
                strsql.Append(" AND (VouchDoc is null or VouchDoc ='' ) ");
            }
        }
        return strsql.ToString();
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals: empty entries are skipped, single quotes
    /// doubled, each part wrapped and followed by a comma, then the last comma removed. Example:
    /// "A,B" becomes "'A','B'". The input needs at least one non-empty entry, or the final
    /// Substring gets length -1 and throws.
    /// </summary>
    private String BuiltSqlString(string mStr)
    {
        StringBuilder strsql = new StringBuilder();
        string[] dump;
        string[] str;
        string str1, str2;
        dump = new string[] { "," };

        str = mStr.Split(dump, StringSplitOptions.RemoveEmptyEntries);

        foreach (string str_loopVariable in str)
        {
            str1 = str_loopVariable.Replace("'", "''");
            strsql.Append("'" + str1 + "',");
        }
        if (strsql.ToString() != "")
        {
            if (strsql.ToString().Substring(strsql.ToString().Length - 1, 1) == "")
            {
                strsql.Remove(strsql.Length - 1, 1);
            }
        }
        str2 = (strsql.ToString().Substring(0, strsql.ToString().Length - 1));
        return str2;
    }

    /// <summary>
    /// Keeps only the comma-separated parts that parse as long integers and rejoins them, so "3,
    /// 7,x" gives "3,7" and "007" gives "7". Null, empty or fully non-numeric input gives "0",
    /// keeping an IN list or equality valid.
    /// </summary>
    private String BuiltIdString(string mStr)
    {
        List<string> ids = new List<string>();
        foreach (string part in (mStr ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long id;
            if (long.TryParse(part.Trim(), out id))
            {
                ids.Add(id.ToString());
            }
        }
        return ids.Count > 0 ? string.Join(",", ids) : "0";
    }
    /// <summary>
    /// Same pattern as the grade handler, for departments.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text != "" && lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = (lDept.Text.Substring(1, lDept.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, for divisions.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text != "" && lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = (lDivision.Text.Substring(1, lDivision.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler, for units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text != "" && lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = (lUnit.Text.Substring(1, lUnit.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler, for categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text != "" && lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = (lCategory.Text.Substring(1, lCategory.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming as the grade handler, for groups, with hdnFilterCond refreshed inside the
    /// non-empty branch.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text != "" && lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = (lGroup.Text.Substring(1, lGroup.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Copies the chosen employees into lEmp after the shared status helper has run, and trims edge
    /// commas.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    // A value of just "," becomes empty after the trailing trim; returning here
                    // keeps the leading-comma check from reading the first character of an empty
                    // string.
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = (lEmp.Text.Substring(1, lEmp.Text.Length - 1));
            }

            // Save Data to the lblfilter for feature use
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        //To avoid java script call and multiple hidden fields used on this same form.. just use a common main not change at all on RDB selected index..
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        // Resets the employee filter controls through the shared helper, then refreshes
        // hdnFilterCond with the new status.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Copies the chosen projects into txtProject and trims edge commas. For the three summary
    /// reports only the part before the first '-' of the hidden value is kept, e.g. "15-Name" gives
    /// "15", which GetFilterCondition then reads as a single id.
    /// </summary>
    protected void HdnProject_ValueChanged(object sender, EventArgs e)
    {
        txtProject.Text = HdnProject.Value;
        if (txtProject.Text != "")
        {
            if (txtProject.Text.Substring(txtProject.Text.Length - 1, 1) == ",")
            {
                txtProject.Text = txtProject.Text.Substring(0, txtProject.Text.Length - 1);
            }
            if (txtProject.Text != "" && txtProject.Text.Substring(0, 1) == ",")
            {
                txtProject.Text = (txtProject.Text.Substring(1, txtProject.Text.Length - 1));
            }

            if (cboReport.SelectedValue == "Employee Wise Summary" || cboReport.SelectedValue == "Head Wise Total Summary Report" ||
                cboReport.SelectedValue == "Project Wise Summary Report")
            {
                txtProject.Text = "";
                string[] Str1 = HdnProject.Value.Split('-');
                if (Str1.Count() > 0)
                {
                    txtProject.Text = Str1[0];
                }
            }
            GetFilterCondition();
        }
    }
    /// <summary>
    /// Shows the date basis panel only while month grouping is checked; calling the basis handler
    /// first marks the matching date pair as required.
    /// </summary>
    protected void chkgrpMonth_CheckedChanged(object sender, EventArgs e)
    {
        pnlBased.Visible = false;
        // Passing false resets the date captions without unchecking the box that raised this
        // event.
        setlblToOrg(false);
        if (chkgrpMonth.Checked)
        {
            ddlBasedOn_SelectedIndexChanged(null,null);
            pnlBased.Visible = true;
                    
        }
    }
    /// <summary>
    /// Restores the expense date captions, dropping any required marks; with true it also unchecks
    /// month grouping, resets the basis to its first item and hides its panel.
    /// </summary>
    private void setlblToOrg(bool resetCheckbox = false)
    {
        if (resetCheckbox)
        {
            chkgrpMonth.Checked = false;
            ddlBasedOn.SelectedIndex = 0;
            pnlBased.Visible = false;
        }
        lblExpFrmdt.Text = "Expense Voucher From Date";
        lblexpToDate.Text = "To Date ";
        if(cboReport.SelectedValue == "Date Wise Summary Report" || cboReport.SelectedValue == "Employee Wise Summary" || cboReport.SelectedValue == "Head Wise Total Summary Report"
            || cboReport.SelectedValue == "Project Wise Summary Report")
        {
            lblExpFrmdt.Text = "Expense From Date";
        }
    }
    
    /// <summary>
    /// Marks the required date pair with " *" and strips the mark from the other pair by removing
    /// its last two characters. Example: "To Date " becomes "To Date  *" under ED and returns to
    /// "To Date " under AD.
    /// </summary>
    protected void ddlBasedOn_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlBasedOn.SelectedValue == "AD")
        {
            lblAprFromDate.Text = lblAprFromDate.Text + " *";
            lblAprToDate.Text = lblAprToDate.Text + " *";
            if (lblExpFrmdt.Text.Contains("*"))
            {
                lblExpFrmdt.Text = lblExpFrmdt.Text.Substring(0, lblExpFrmdt.Text.Length - 2);
            }
            if (lblexpToDate.Text.Contains("*"))
            {
                lblexpToDate.Text = lblexpToDate.Text.Substring(0, lblexpToDate.Text.Length - 2);
            }
        }
        else
        {
            if (lblAprFromDate.Text.Contains("*"))
            {
                lblAprFromDate.Text = lblAprFromDate.Text.Substring(0, lblAprFromDate.Text.Length - 2);
            }
            if (lblAprToDate.Text.Contains("*"))
            {
                lblAprToDate.Text = lblAprToDate.Text.Substring(0, lblAprToDate.Text.Length - 2);
            }
            lblExpFrmdt.Text = lblExpFrmdt.Text + " *";
            lblexpToDate.Text = lblexpToDate.Text + " *";
        }
    }
    /// <summary>
    /// A chosen company clears chosen employees, as the other master filters do, and hdnFilterCond
    /// is refreshed.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Sets the bank detail flag to "Y" for each checked item by its value; LoadPaymentListReport
    /// resets all six to "N" beforehand, so unchecked items stay "N". Any error is ignored and
    /// leaves the flags as they were.
    /// </summary>
    private void GetSelectedRows()
    {
        try
        {
            foreach (ListItem ObjItem in chkbankdetail.Items)
            {
                
                if (ObjItem.Selected)
                {
                    switch(ObjItem.Value)
                    {
                        case "Bank Name":
                            hdnShowBankName.Value = "Y";
                            break;
                        case "IFSCCode":
                            hdnShowIFSCCode.Value = "Y";
                            break;
                        case "A/C No.":
                            hdnShowAcNo.Value = "Y";
                            break;
                        case "A/C No.1":
                            hdnShowAcNo1.Value = "Y";
                            break;
                        case "A/C No.2":
                            hdnShowAcNo2.Value = "Y";
                            break;
                        case "A/C No.3":
                            hdnShowAcNo3.Value = "Y";
                            break;

                    }
                   
                }
               
            }
        }
        catch (Exception)
        {

        }
    }
    #endregion
}
