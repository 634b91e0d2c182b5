/*
 * Lets a user view and save a month-and-year filter for each of many modules, such as leave, loan,
 * reimbursement, payslip, tax, PF card, assets, visitor, expense, timesheet, attendance, PMS,
 * recruitment, training, query management and request desk. On the first request, LoadDropDown
 * fills every month and year list, then myDataFilter.GetDataFilter loads the stored values into
 * its fields, and these are copied into the selections. On every request the Mod query string may
 * set hidden module keys and hide rows. btnSave_Click reads each pair and passes it, sometimes
 * with a module key, to a matching update method. btnCancel_Click reloads the stored values and
 * drops any unsaved edits.
 */
using SPINEUserSetup.FilterTypes;
using SpineUserSetup;
using SpineUserSetup.FilterTypes;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class DataFilter : System.Web.UI.Page
{
    #region Global Class Initalization

    SpineUserSetup.clsUserControl mySession = new SpineUserSetup.clsUserControl();
    clsMessageControl myMessage = new clsMessageControl();
    /// <summary>
    /// The page object is rebuilt for each request, so this instance is new every time.
    /// GetDataFilter must run on it before any of its underscore fields are read.
    /// </summary>
    clsDataFilter myDataFilter = new clsDataFilter();

    #endregion

    #region Event

    /// <summary>
    /// Page Load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // This must run before the selections below are set. Setting SelectedValue on a list that
        // already has items throws if no item carries that value, so the lists need their items
        // first.
        if (!IsPostBack)
        {
            LoadDropDown();
            
        }

        // Skipped on postback, so the selections the user posted are kept instead of being
        // replaced by stored values.
        if (!IsPostBack)
        {
            myDataFilter.GetDataFilter();

            // The stored integer is compared as text, so it must exactly match an item value. For
            // example, month 3 selects only an item whose value is "3". A stored year outside the
            // range built by LoadDropDown makes this setter throw.
            cboLeaveYr.SelectedValue = myDataFilter._LeaveFilterYear.ToString();
            cboLeaveMonth.SelectedValue = myDataFilter._LeaveFilterMonth.ToString();
            cboLoanYr.SelectedValue = myDataFilter._LoanFilterYear.ToString();
            cboLoanMonth.SelectedValue = myDataFilter._LoanFilterMonth.ToString();
            cboReimYr.SelectedValue = myDataFilter._ReimFilterYear.ToString();
            cboReimMonth.SelectedValue = myDataFilter._ReimFilterMonth.ToString();
            cboPayslipYr.SelectedValue = myDataFilter._PayslipyFilterYr.ToString();
            cboPayslipMonth.SelectedValue = myDataFilter._PayslipFilterMonth.ToString();
            cboPaySummYr.SelectedValue = myDataFilter._PaySummFilterYr.ToString();
            cboPaySummMonth.SelectedValue = myDataFilter._PaySummFilterMonth.ToString();
            cboTaxProjYr.SelectedValue = myDataFilter._TaxProjFilterYr.ToString();
            cboTaxProjMonth.SelectedValue = myDataFilter._TaxProjFilterMonth.ToString();
            cboTaxProjDecyr.SelectedValue = myDataFilter._TaxProjFilterFinYr.ToString();
            cboTaxProjDecMonth.SelectedValue = myDataFilter._TaxProjFilterFinMonth.ToString();
            cboAddDecYr.SelectedValue = myDataFilter._TaxAddFilterFinYr.ToString();
            cboAddDecMnth.SelectedValue = myDataFilter._TaxAddFilterFinMonth.ToString();
            cboPFCardYear.SelectedValue = myDataFilter._pfCardyr.ToString();
            cboPFCardMonth.SelectedValue = myDataFilter._pfCardmonth.ToString();
            ddlLeaveAdhjYear.SelectedValue = myDataFilter._LeaveAdjFilterYear.ToString();
            ddlLeaveAdjMonth.SelectedValue = myDataFilter._LeaveAdjFilterMonth.ToString();
            ddlVisitorYear.SelectedValue = myDataFilter._VisitorFilterYear.ToString();
            ddlVisitorMonth.SelectedValue = myDataFilter._VisitorFilterMonth.ToString();
            ddlAssetsMonth.SelectedValue = myDataFilter._AssetsFilterMonth.ToString();
            ddlAssetsYear.SelectedValue = myDataFilter._AssetsFilterYear.ToString();
            drpExpenseMonth.SelectedValue = myDataFilter._ExpFilterMonth.ToString();
            drpExpenseYear.SelectedValue = myDataFilter._ExpFilterYr.ToString();
            drpTimeSheetYear.SelectedValue = myDataFilter._TimeSheetFilterYr.ToString();
            drpTimeSheetMonth.SelectedValue = myDataFilter._TimeSheetFilterMonth.ToString();
            drpAttenSwOTYear.SelectedValue = myDataFilter._AttenSwOTFilterYr.ToString();
            drpAttenSwOTMonth.SelectedValue = myDataFilter._AttenSwOTFilterMonth.ToString();
            drpPMSYear.SelectedValue = myDataFilter._PMSFilterYr.ToString();
            drpPMSMonth.SelectedValue = myDataFilter._PMSFilterMonth.ToString();
            drpRecruitmentYear.SelectedValue = myDataFilter._RecruitmentFilterYr.ToString();
            drpRecruitmentMonth.SelectedValue = myDataFilter._RecruitmentFilterMonth.ToString();
            drpTrainingYear.SelectedValue = myDataFilter._TrainingFilterYr.ToString();
            drpTrainingMonth.SelectedValue = myDataFilter._TrainingFilterMonth.ToString();
            drpQueryMgtYear.SelectedValue = myDataFilter._QueyMgtFilterYr.ToString();
            drpQueryMgtMonth.SelectedValue = myDataFilter._QueyMgtFilterMonth.ToString();
            drpRequestDskYear.SelectedValue = myDataFilter._RequestDskFilterYr.ToString();
            drpRequestDskMonth.SelectedValue = myDataFilter._RequestDskFilterMonth.ToString();
        }

        // Runs on every request, postbacks included, so the hidden keys and hidden rows are
        // applied again each time.
        if (Request.QueryString["Mod"] != null)
        {
            // The comparison is case-sensitive after trimming, so "visitor" or "VISITOR" matches
            // neither branch.
            if (Request.QueryString["Mod"].ToString().Trim() == "Visitor")
            {
                // A result of zero or less leaves the hidden key at its current value and the
                // visitor row visible.
                int Method = myDataFilter.GetModuleCode ("Visitor");
                if (Method > 0)
                {
                    hdnVisitorModuleKey.Value = Method.ToString();
                    trvisitor.Visible = false;
                }
            }
            // "Leavefrom" maps to the module name "Leave". It hides the rows listed below and
            // leaves the leave row and any unlisted rows in view.
            if (Request.QueryString["Mod"].ToString().Trim() == "Leavefrom")
            {
                // As with Visitor, nothing changes unless the lookup returns a positive key.
                int Method = myDataFilter.GetModuleCode("Leave");
                if (Method > 0)
                {
                    hdnLeaveModuleKey.Value = Method.ToString();
                    trLoan.Visible = false;
                    trPayslip.Visible = false;
                    trPayslipsummary.Visible = false;
                    trReim.Visible = false;
                    trTaxproj.Visible = false;
                    trvisitor.Visible = false;
                    trleaveAdjustment.Visible = false;
                    dtAssets.Visible = false;
                    tdExpense.Visible = false;
                    trVisitordetail.Visible = false;
                }
            }
        }
        else
        {
            // Without Mod, both keys are reset to "0" on every request. btnSave_Click then sends 0
            // as the leave and visitor module key. Any other Mod value leaves them unchanged.
            hdnLeaveModuleKey.Value = "0";
            hdnVisitorModuleKey.Value = "0";
        }
    }

    /// <summary>
    /// Save Data Filter
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Each module is saved by its own update call, in this fixed order. Convert.ToInt32 throws
        // FormatException on an empty or non-numeric value, and then the calls made before the
        // failure stay applied while the later ones and the success message are skipped.
        int FilterYear, FilterMonth,LeaveModuleKey;
        int ReimModuleKey;
        int pslipModuleKey;
        int AssetModuleKey;


        // The loan, leave adjustment, timesheet, attendance, PMS, recruitment, training, query
        // management and request desk updates take no module key, only year and month.
        FilterMonth = Convert.ToInt32(cboLoanMonth.SelectedValue);
        FilterYear = Convert.ToInt32(cboLoanYr.SelectedValue);
        myDataFilter.UpdateLoanFilter(FilterYear, FilterMonth);

        // The reimbursement key comes from a hidden field, so it is whatever value was posted with
        // the form.
        ReimModuleKey = Convert.ToInt32(hdnReimModuleKey.Value);
        FilterMonth = Convert.ToInt32(cboReimMonth.SelectedValue);
        FilterYear = Convert.ToInt32(cboReimYr.SelectedValue);
        myDataFilter.UpdateReimFilter(ReimModuleKey, FilterYear, FilterMonth);

        // Holds "0" unless the page was opened with Mod=Leavefrom and the lookup for "Leave"
        // returned a positive key.
        LeaveModuleKey = Convert.ToInt32(hdnLeaveModuleKey.Value);
        FilterMonth = Convert.ToInt32(cboLeaveMonth.SelectedValue);
        FilterYear = Convert.ToInt32(cboLeaveYr.SelectedValue);
        myDataFilter.UpdateLeaveFilter(LeaveModuleKey, FilterYear, FilterMonth);

        pslipModuleKey = Convert.ToInt32(hdnnpayslipModuleKey.Value);
        FilterMonth = Convert.ToInt32(cboPayslipMonth.SelectedValue);
        FilterYear = Convert.ToInt32(cboPayslipYr.SelectedValue);
        myDataFilter.UpdatepaySlipFilter(pslipModuleKey, FilterYear, FilterMonth);

        // Unlike the payslip key above, the payslip summary key is looked up by name on every
        // save. Both payslip rows go through UpdatepaySlipFilter and differ only by the key passed
        // in.
        pslipModuleKey = Convert.ToInt32(myDataFilter.GetModuleCode("Payslip summary"));
        FilterMonth = Convert.ToInt32(cboPaySummMonth.SelectedValue);
        FilterYear = Convert.ToInt32(cboPaySummYr.SelectedValue);
        myDataFilter.UpdatepaySlipFilter(pslipModuleKey, FilterYear, FilterMonth);

        // The same variable is reused here for the tax key read from hdnTaxModuleKey.
        ReimModuleKey = Convert.ToInt32(hdnTaxModuleKey.Value);

        FilterMonth = Convert.ToInt32(cboTaxProjMonth.SelectedValue);
        FilterYear = Convert.ToInt32(cboTaxProjYr.SelectedValue);
        // The declaration month and year are read here but are written only by UpdateTaxFinFilter,
        // which takes no module key.
        int FilterFinMonth = Convert.ToInt32(cboTaxProjDecMonth.SelectedValue);
        int FilterFinYear = Convert.ToInt32(cboTaxProjDecyr.SelectedValue);
        // The tax projection filter is written twice with the same year and month. The first write
        // uses the hidden tax key, and the second uses the key found for "Tax Replacement".
        myDataFilter.UpdateIncomeTaxProjFilter(ReimModuleKey, FilterYear, FilterMonth);
        myDataFilter.UpdateTaxFinFilter(FilterFinYear, FilterFinMonth);
        int xParentModulekey = myDataFilter.GetModuleCode("Tax Replacement");
        myDataFilter.UpdateIncomeTaxProjFilter(xParentModulekey, FilterYear, FilterMonth);

        int PFCMonth = Convert.ToInt32(cboPFCardMonth.SelectedValue);
        int PFCYear= Convert.ToInt32(cboPFCardYear.SelectedValue);
        myDataFilter.UpdateIncomePfCardFilter(ReimModuleKey, PFCYear, PFCMonth);

        // Written with the key from hdnAssetsModuleKey as posted.
        AssetModuleKey = Convert.ToInt32(hdnAssetsModuleKey.Value);
        FilterMonth = Convert.ToInt32(ddlAssetsMonth.SelectedValue);
        FilterYear = Convert.ToInt32(ddlAssetsYear.SelectedValue);
        myDataFilter.UpdateAssetsFilter(AssetModuleKey, FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(ddlLeaveAdjMonth.SelectedValue);
        FilterYear = Convert.ToInt32(ddlLeaveAdhjYear.SelectedValue);
        myDataFilter.UpdateLeaveAdjustmentFilter(FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(ddlVisitorMonth.SelectedValue);
        FilterYear = Convert.ToInt32(ddlVisitorYear.SelectedValue);
        // The same variable now holds the visitor key. With Mod=Visitor and a lookup result of,
        // say, 7, this is 7. Without Mod it is 0, because Page_Load reset the hidden field.
        AssetModuleKey = Convert.ToInt32(hdnVisitorModuleKey.Value);
        myDataFilter.UpdateVisitorFilter(AssetModuleKey, FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(drpExpenseMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpExpenseYear.SelectedValue);
        // The expense key is read from its own hidden field as posted.
        AssetModuleKey = Convert.ToInt32(hdnExpenseModuleKey.Value);
        myDataFilter.UpdateExpenseFilter(AssetModuleKey, FilterYear, FilterMonth);

        // From here on, each call passes only year and month, taken from the drp lists, in the
        // same order as the lists were built in LoadDropDown.
        FilterMonth = Convert.ToInt32(drpTimeSheetMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpTimeSheetYear.SelectedValue);
        myDataFilter.UpdateTimesheetFilter(FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(drpAttenSwOTMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpAttenSwOTYear.SelectedValue);
        myDataFilter.UpdateAttendanceFilter(FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(drpPMSMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpPMSYear.SelectedValue);
        myDataFilter.UpdatePMSFilter(FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(drpRecruitmentMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpRecruitmentYear.SelectedValue);
        myDataFilter.UpdateRecruitmentFilter(FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(drpTrainingMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpTrainingYear.SelectedValue);
        myDataFilter.UpdateTrainingFilter(FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(drpQueryMgtMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpQueryMgtYear.SelectedValue);
        myDataFilter.UpdateQueryMgtFilter(FilterYear, FilterMonth);

        FilterMonth = Convert.ToInt32(drpRequestDskMonth.SelectedValue);
        FilterYear = Convert.ToInt32(drpRequestDskYear.SelectedValue);
        myDataFilter.UpdateReqDeskFilter(FilterYear, FilterMonth);


        // This is reached only if every conversion and update call above returned without
        // throwing.
        lblMsg.Text = "Data Filter Updated Successfully";
    }

    /// <summary>
    /// Cancel The Action
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // The stored values are fetched again into a fresh clsDataFilter and copied over the
        // current selections, discarding any unsaved choices. This relies on the items built on
        // the first request still being in the lists on postback, and on every stored value being
        // one of them.
        myDataFilter.GetDataFilter();

        cboLeaveYr.SelectedValue = myDataFilter._LeaveFilterYear.ToString();
        cboLeaveMonth.SelectedValue = myDataFilter._LeaveFilterMonth.ToString();
        cboLoanYr.SelectedValue = myDataFilter._LoanFilterYear.ToString();
        cboLoanMonth.SelectedValue = myDataFilter._LoanFilterMonth.ToString();
        cboReimYr.SelectedValue = myDataFilter._ReimFilterYear.ToString();
        cboReimMonth.SelectedValue = myDataFilter._ReimFilterMonth.ToString();
        cboPayslipYr.SelectedValue = myDataFilter._PayslipyFilterYr.ToString();
        cboPayslipMonth.SelectedValue = myDataFilter._PayslipFilterMonth.ToString();
        cboPaySummYr.SelectedValue = myDataFilter._PaySummFilterYr.ToString();
        cboPaySummMonth.SelectedValue = myDataFilter._PaySummFilterMonth.ToString();
        cboTaxProjYr.SelectedValue = myDataFilter._TaxProjFilterYr.ToString();
        cboTaxProjMonth.SelectedValue = myDataFilter._TaxProjFilterMonth.ToString();
        cboTaxProjDecyr.SelectedValue = myDataFilter._TaxProjFilterFinYr.ToString();
        cboTaxProjDecMonth.SelectedValue = myDataFilter._TaxProjFilterFinMonth.ToString();
        // The additional declaration pair is restored here, although btnSave_Click does not read
        // it.
        cboAddDecYr.SelectedValue = myDataFilter._TaxAddFilterFinYr.ToString();
        cboAddDecMnth.SelectedValue = myDataFilter._TaxAddFilterFinMonth.ToString();
        cboPFCardYear.SelectedValue = myDataFilter._pfCardyr.ToString();
        cboPFCardMonth.SelectedValue = myDataFilter._pfCardmonth.ToString();
        ddlLeaveAdhjYear.SelectedValue = myDataFilter._LeaveAdjFilterYear.ToString();
        ddlLeaveAdjMonth.SelectedValue = myDataFilter._LeaveAdjFilterMonth.ToString();
        ddlVisitorYear.SelectedValue = myDataFilter._VisitorFilterYear.ToString();
        ddlVisitorMonth.SelectedValue = myDataFilter._VisitorFilterMonth.ToString();
        // For assets, month is set before year, unlike most pairs. The order has no effect because
        // the two lists are independent.
        ddlAssetsMonth.SelectedValue = myDataFilter._AssetsFilterMonth.ToString();
        ddlAssetsYear.SelectedValue = myDataFilter._AssetsFilterYear.ToString();
        drpExpenseMonth.SelectedValue = myDataFilter._ExpFilterMonth.ToString();
        drpExpenseYear.SelectedValue = myDataFilter._ExpFilterYr.ToString();
        drpTimeSheetYear.SelectedValue = myDataFilter._TimeSheetFilterYr.ToString();
        drpTimeSheetMonth.SelectedValue = myDataFilter._TimeSheetFilterMonth.ToString();
        drpAttenSwOTYear.SelectedValue = myDataFilter._AttenSwOTFilterYr.ToString();
        drpAttenSwOTMonth.SelectedValue = myDataFilter._AttenSwOTFilterMonth.ToString();
        drpPMSYear.SelectedValue = myDataFilter._PMSFilterYr.ToString();
        drpPMSMonth.SelectedValue = myDataFilter._PMSFilterMonth.ToString();
        drpRecruitmentYear.SelectedValue = myDataFilter._RecruitmentFilterYr.ToString();
        drpRecruitmentMonth.SelectedValue = myDataFilter._RecruitmentFilterMonth.ToString();
        drpTrainingYear.SelectedValue = myDataFilter._TrainingFilterYr.ToString();
        drpTrainingMonth.SelectedValue = myDataFilter._TrainingFilterMonth.ToString();
        drpQueryMgtYear.SelectedValue = myDataFilter._QueyMgtFilterYr.ToString();
        drpQueryMgtMonth.SelectedValue = myDataFilter._QueyMgtFilterMonth.ToString();
        drpRequestDskYear.SelectedValue = myDataFilter._RequestDskFilterYr.ToString();
        drpRequestDskMonth.SelectedValue = myDataFilter._RequestDskFilterMonth.ToString();
    }

    #endregion

    #region Function
    /// <summary>
    /// Load Drop Down
    /// </summary>
    private void LoadDropDown()
    {
        // Each module gets a month list and a year list. Every year list is built with the same
        // argument 16, so the year ranges match across the page.
        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(cboLoanMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboLoanYr, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(cboReimMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboReimYr, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(cboLeaveMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboLeaveYr, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(cboPayslipMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboPayslipYr, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(cboPaySummMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboPaySummYr, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(cboTaxProjMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboTaxProjYr, 16);

        // The tax declaration, additional declaration and PF card month lists use
        // BuildMonthDecFinancialDropDown instead of BuildMonthDropDown. Their stored month values
        // must match the item values that method produces, or the SelectedValue assignments will
        // throw.
        VFSDropDownFunctions.myDropDown.BuildMonthDecFinancialDropDown(cboTaxProjDecMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboTaxProjDecyr, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDecFinancialDropDown(cboAddDecMnth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboAddDecYr, 16);

        // The PF card month list uses the same builder as the two declaration lists above.
        VFSDropDownFunctions.myDropDown.BuildMonthDecFinancialDropDown(cboPFCardMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(cboPFCardYear, 16);

        // The leave adjustment year list is ddlLeaveAdhjYear. That same name is used in Page_Load,
        // btnSave_Click and btnCancel_Click.
        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(ddlLeaveAdjMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(ddlLeaveAdhjYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(ddlVisitorMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(ddlVisitorYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(ddlAssetsMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(ddlAssetsYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpExpenseMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpExpenseYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpTimeSheetMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpTimeSheetYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpAttenSwOTMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpAttenSwOTYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpPMSMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpPMSYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpRecruitmentMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpRecruitmentYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpTrainingMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpTrainingYear, 16);

        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpQueryMgtMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpQueryMgtYear, 16);

        // The request desk pair is built last. Any new module pair must also be added here, in
        // Page_Load, in btnCancel_Click and in btnSave_Click, or its selections will fail or go
        // unsaved.
        VFSDropDownFunctions.myDropDown.BuildMonthDropDown(drpRequestDskMonth);
        VFSDropDownFunctions.myDropDown.BuildYrDropDown(drpRequestDskYear, 16);
    }
    #endregion
}
