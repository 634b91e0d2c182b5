/*
 * Lets a user choose, for each self-service section, the month and year from which that section
 * shows its data, and stores those choices. On the first request Page_Load checks page access and
 * shows or hides section rows by the licensed module flags. It then fills year lists from the
 * database and month lists from AddMonths, and selects the previously stored choices.
 * btnSave_Click validates the licensed sections and writes seven to ten yyyymm integers through
 * ESSDataFilter.SetDataFilter. It also saves six grouped tables, built by CreateWebTable, through
 * PayslipUserSetUp.SaveUserSetup. btnCancel_Click refills the lists from the database without
 * reapplying stored choices, and the hidden module-flag fields carry Page_Load's licence results
 * to later postbacks.
 */
#region
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using BridaFen;
using System.Net.Mail;
using SpineEssData;

#endregion


public partial class DataFilter : System.Web.UI.Page
{
    #region Global Variable

    #region database Objects
    /// <summary>
    /// Set in Page_Load, without arguments, to read stored grouped date filters, and in
    /// btnSave_Click, with the session's Provider value, to save them. A new page instance serves
    /// each request, so the field is null until one of those two sets it.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    #endregion

    #region strings
    
    /// <summary>
    /// Raw stored values for the eight grouped filters, read in Page_Load and parsed there with
    /// Convert.ToDateTime. An empty string means nothing is stored for that filter and leaves its
    /// month and year lists as they were filled.
    /// </summary>
    string mTimeSheetDtFilter = "";
    string mAttenSWOTDtFilter = "";
    string mExpenseDtFilter = "";
    string mPMSDtFilter = "";
    string mRecruitmentDtFilter = "";
    string mTrainingDtFilter = "";
    string mQueryMgmtDtFilter = "";
    string mRequestDeskDtFilter = "";

    #endregion

    #region other classes
    /// <summary>
    /// Supplies the year lists. Each handler that needs it builds it again from the session's
    /// Provider value, because field values do not survive from one request to the next.
    /// </summary>
    BridaFen.Payslip objPayslip;
    #endregion

    #endregion

    #region Page Events

    #region pageload
    /// <summary>
    /// Setup runs only on the first request, so on postbacks the lists and their selections come
    /// back from view state and the user's edits reach btnSave_Click. The message label is cleared
    /// on every request, postback or not.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        if (!Page.IsPostBack)
        {
            // A zero result from the access check skips all of the setup below, so none of the
            // lists are filled by this code and no stored choice is selected.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                // The menu title is looked up from the mnusr request value, with an empty string
                // passed when that value is absent.
                lblHeader.Text = General.GetMenuTitle(((Request["mnusr"] ?? "")), "");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("2");

                // Every data call below uses the session's Provider value, the same value later
                // passed to each save in btnSave_Click.
                objPayslip = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));

                DataSet dsLvyr = objPayslip.DistinctYear();

                SpineEssData.SpineEssData ObjEssChk = new SpineEssData.SpineEssData();
                // ValidateEssKey reads the session's ModuleKey value and sets the licence flags
                // that the following lines read.
                ObjEssChk.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));

                // The flags are copied into hidden fields because those fields post back with the
                // form, letting btnSave_Click skip checks for unlicensed sections without
                // validating the key again. The ess flag alone drives loan, payslip and assets,
                // and tax also opens when AllowIndiaTax is set.
                hdnLeaveModuleKey.Value = ObjEssChk.leave ? "1" : "0";
                hdnLoanModuleKey.Value = ObjEssChk.ess ? "1" : "0";
                hdnnpayslipModuleKey.Value = ObjEssChk.ess ? "1" : "0";
                hdnAssetsModuleKey.Value = ObjEssChk.ess ? "1" : "0";
                hdnReimModuleKey.Value = ObjEssChk.reim ? "1" : "0";
                hdnTaxModuleKey.Value = ((ObjEssChk.ess) || (ObjEssChk.AllowIndiaTax)) ? "1" : "0";
                hdnExpenseModuleKey.Value = ObjEssChk.expensehr ? "1" : "0";
                hdnVisitorModuleKey.Value = ObjEssChk.Visitormgmt ? "1" : "0";

                // Visibility follows the hidden fields: the payslip flag shows both the payslip
                // and salary summary rows, the leave flag both leave rows, and the visitor flag
                // both visitor rows.
                trleave.Visible = (hdnLeaveModuleKey.Value == "1" ? true : false);
                trLoan.Visible = (hdnLoanModuleKey.Value == "1" ? true : false);
                trReim.Visible = (hdnReimModuleKey.Value == "1" ? true : false);
                trPayslip.Visible = (hdnnpayslipModuleKey.Value == "1" ? true : false);
                trPayslipsummary.Visible = (hdnnpayslipModuleKey.Value == "1" ? true : false);
                trTaxproj.Visible = (hdnTaxModuleKey.Value == "1" ? true : false);
                trleaveAdjustment.Visible = (hdnLeaveModuleKey.Value == "1" ? true : false);
                dtAssets.Visible = (hdnAssetsModuleKey.Value == "1" ? true : false);
                tdExpense.Visible = (hdnExpenseModuleKey.Value == "1" ? true : false);
                trvisitor.Visible = (hdnVisitorModuleKey.Value == "1" ? true : false);
                trVisitordetail.Visible = (hdnVisitorModuleKey.Value == "1" ? true : false);

                // A null year set skips filling the fifteen shared year lists and their month
                // lists. Tables[0] is read directly, so a non-null set is expected to hold at
                // least one table.
                if (dsLvyr != null)
                {
                    Emptyfill();

                    for (int liYr = 0; liYr < dsLvyr.Tables[0].Rows.Count; liYr++)
                    {
                        // Each year row's first column is appended to all fifteen lists in the
                        // same order, as both text and value, so these lists offer identical
                        // years.
                        cboLeaveYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        cboLoanYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        cboPayslipYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        cboReimYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        cboTaxProjYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        cboPaySummYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        cboPFCardYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpTimeSheetYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpAttenSwOTYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpExpenseYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpPMSYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpRecruitmentYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpTrainingYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpQueryMgtYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                        drpRequestDskYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                    }
                    // AddMonths clears each list before adding names, so calling it on a list that
                    // already holds months does not duplicate them.
                    AddMonths(cboLeaveMonth);
                    AddMonths(cboLoanMonth);
                    AddMonths(cboPayslipMonth);
                    AddMonths(cboReimMonth);
                    AddMonths(cboTaxProjMonth);
                    AddMonths(cboPaySummMonth);
                    AddMonths(cboPFCardMonth);
                    AddMonths(drpTimeSheetMonth);
                    AddMonths(drpAttenSwOTMonth);
                    AddMonths(drpExpenseMonth);
                    AddMonths(drpPMSMonth);
                    AddMonths(drpRecruitmentMonth);
                    AddMonths(drpTrainingMonth);
                    AddMonths(drpQueryMgtMonth);
                    AddMonths(drpRequestDskMonth);
                }

                // For Leave Adjustment

                DataSet dsYrForLeaveAdj = new DataSet();
                // Leave adjustment, assets and visitor entries each get years from their own
                // query, so their year lists can differ from the shared set or be empty.
                dsYrForLeaveAdj = objPayslip.DistinctYearForLeaveAdj();

                if (dsYrForLeaveAdj != null)
                {
                    for (int liYr = 0; liYr < dsYrForLeaveAdj.Tables[0].Rows.Count; liYr++)
                    {
                        ddlLeaveAdhjYear.Items.Add(dsYrForLeaveAdj.Tables[0].Rows[liYr][0].ToString());
                    }
                    AddMonths(ddlLeaveAdjMonth);
                }

                // For Assets Entry

                DataSet dsYrForAssets = new DataSet();
                dsYrForAssets = objPayslip.DistinctYearForAssetsEntry();

                if (dsYrForAssets != null)
                {
                    for (int liYr = 0; liYr < dsYrForAssets.Tables[0].Rows.Count; liYr++)
                    {
                        ddlAssetsYear.Items.Add(dsYrForAssets.Tables[0].Rows[liYr][0].ToString());
                    }
                    AddMonths(ddlAssetsMonth);
                }

                // For Visitor Entry
                DataSet dsYrForVisitor = new DataSet();
                dsYrForVisitor = objPayslip.DistinctYearForVisitor();

                if (dsYrForVisitor != null)
                {
                    for (int liYr = 0; liYr < dsYrForVisitor.Tables[0].Rows.Count; liYr++)
                    {
                        ddlVisitorYear.Items.Add(dsYrForVisitor.Tables[0].Rows[liYr][0].ToString());
                    }
                    AddMonths(ddlVisitorMonth);
                }

                // The stored leave choice is a yyyymm integer, and only a nonzero six-digit value
                // is restored. For 202403, Substring(4, 2) gives 03, MonthName(3, false) gives
                // March and Substring(0, 4) gives 2024. Setting Text selects the item with that
                // value, so the year has to be one of the listed years.
                if (!((ESSDataFilter.LeaveMnthYear == 0) || (!(Convert.ToString(ESSDataFilter.LeaveMnthYear).Length == 6))))
                {
                    // MonthName follows the current culture, so it matches the English names from
                    // AddMonths only when that culture gives English month names.
                    cboLeaveMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.LeaveMnthYear.ToString().Substring(4, 2)), false);
                    cboLeaveYr.Text = ESSDataFilter.LeaveMnthYear.ToString().Substring(0, 4);
                }
                if (!((ESSDataFilter.LoanMnthYear == 0) || (!(Convert.ToString(ESSDataFilter.LoanMnthYear).Length == 6))))
                {
                    cboLoanMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.LoanMnthYear.ToString().Substring(4, 2)), false);
                    cboLoanYr.Text = ESSDataFilter.LoanMnthYear.ToString().Substring(0, 4);
                }

                if (!((ESSDataFilter.PayslipMnthYear == 0) || (!(Convert.ToString(ESSDataFilter.PayslipMnthYear).Length == 6))))
                {
                    cboPayslipMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.PayslipMnthYear.ToString().Substring(4, 2)), false);
                    cboPayslipYr.Text = ESSDataFilter.PayslipMnthYear.ToString().Substring(0, 4);
                }

                if (!((ESSDataFilter.ReimMnthYear == 0) || (!(Convert.ToString(ESSDataFilter.ReimMnthYear).Length == 6))))
                {
                    cboReimMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.ReimMnthYear.ToString().Substring(4, 2)), false);
                    cboReimYr.Text = ESSDataFilter.ReimMnthYear.ToString().Substring(0, 4);
                }

                if (!((ESSDataFilter.ProjMnthYear == 0) || (!(Convert.ToString(ESSDataFilter.ProjMnthYear).Length == 6))))
                {
                    cboTaxProjMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.ProjMnthYear.ToString().Substring(4, 2)), false);
                    cboTaxProjYr.Text = ESSDataFilter.ProjMnthYear.ToString().Substring(0, 4);
                }

                if (!((ESSDataFilter.SumMnthYear == 0) || (!(Convert.ToString(ESSDataFilter.SumMnthYear).Length == 6))))
                {
                    cboPaySummMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.SumMnthYear.ToString().Substring(4, 2)), false);
                    cboPaySummYr.Text = ESSDataFilter.SumMnthYear.ToString().Substring(0, 4);
                }

                // The same restore rule, written as greater than zero. The PF card, leave
                // adjustment, assets and visitor choices are read and split the same way.
                if (ESSDataFilter.PFcardMnthYear > 0 && Convert.ToString(ESSDataFilter.PFcardMnthYear).Length == 6)
                {
                    cboPFCardMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.PFcardMnthYear.ToString().Substring(4, 2)), false);
                    cboPFCardYear.Text = Convert.ToString(ESSDataFilter.PFcardMnthYear).Substring(0, 4);
                }

                if (ESSDataFilter.LeaveAdjMnthYear > 0 && Convert.ToString(ESSDataFilter.LeaveAdjMnthYear).Length == 6)
                {
                    ddlLeaveAdjMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.LeaveAdjMnthYear.ToString().Substring(4, 2)), false);
                    ddlLeaveAdhjYear.Text = Convert.ToString(ESSDataFilter.LeaveAdjMnthYear).Substring(0, 4);
                }

                if (ESSDataFilter.AssetsMnthYear > 0 && Convert.ToString(ESSDataFilter.AssetsMnthYear).Length == 6)
                {
                    ddlAssetsMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.AssetsMnthYear.ToString().Substring(4, 2)), false);
                    ddlAssetsYear.Text = Convert.ToString(ESSDataFilter.AssetsMnthYear).Substring(0, 4);
                }

                if (ESSDataFilter.VisitorMnthYear > 0 && Convert.ToString(ESSDataFilter.VisitorMnthYear).Length == 6)
                {
                    ddlVisitorMonth.Text = DateAndTime.MonthName(Convert.ToInt32(ESSDataFilter.VisitorMnthYear.ToString().Substring(4, 2)), false);
                    ddlVisitorYear.Text = Convert.ToString(ESSDataFilter.VisitorMnthYear).Substring(0, 4);
                }

                //Load User Setups
                objUserSetUp = new HRUserSetup.PayslipUserSetUp();

                // Each read names a group and a setup type, matching the DisplayValue and
                // SetupType pairs that CreateWebTable writes when saving.
                mTimeSheetDtFilter = objUserSetUp.getWebDataFilter("TimeWebDataFilter", "TimeSheetDtFilter");
                mAttenSWOTDtFilter = objUserSetUp.getWebDataFilter("TimeWebDataFilter", "AttenSWOTDtFilter");
                mExpenseDtFilter = objUserSetUp.getWebDataFilter("ClaimsWebDataFilter", "ExpenseDtFilter");
                mPMSDtFilter = objUserSetUp.getWebDataFilter("PMSWebDataFilter", "PMSDtFilter");
                mRecruitmentDtFilter = objUserSetUp.getWebDataFilter("RecruitmentWebDataFilter", "RecruitmentDtFilter");
                mTrainingDtFilter = objUserSetUp.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
                mQueryMgmtDtFilter = objUserSetUp.getWebDataFilter("HelpDeskWebDataFilter", "QueryMgmtDtFilter");
                mRequestDeskDtFilter = objUserSetUp.getWebDataFilter("HelpDeskWebDataFilter", "RequestDeskDtFilter");

                // A non-empty stored value is parsed as a date under the current culture. Its full
                // month name ("MMMM") and four-digit year then select the matching items, so the
                // English-name and listed-year rules above apply here as well.
                if (mTimeSheetDtFilter != "")
                {
                    drpTimeSheetMonth.Text = Convert.ToDateTime(mTimeSheetDtFilter).ToString("MMMM");
                    drpTimeSheetYear.Text = Convert.ToDateTime(mTimeSheetDtFilter).ToString("yyyy");
                }
                if (mAttenSWOTDtFilter != "")
                {
                    drpAttenSwOTMonth.Text = Convert.ToDateTime(mAttenSWOTDtFilter).ToString("MMMM");
                    drpAttenSwOTYear.Text = Convert.ToDateTime(mAttenSWOTDtFilter).ToString("yyyy");
                }

                if (mExpenseDtFilter != "")
                {
                    drpExpenseMonth.Text = Convert.ToDateTime(mExpenseDtFilter).ToString("MMMM");
                    drpExpenseYear.Text = Convert.ToDateTime(mExpenseDtFilter).ToString("yyyy");
                }

                if (mPMSDtFilter != "")
                {
                    drpPMSMonth.Text = Convert.ToDateTime(mPMSDtFilter).ToString("MMMM");
                    drpPMSYear.Text = Convert.ToDateTime(mPMSDtFilter).ToString("yyyy");
                }
                if (mRecruitmentDtFilter != "")
                {
                    drpRecruitmentMonth.Text = Convert.ToDateTime(mRecruitmentDtFilter).ToString("MMMM");
                    drpRecruitmentYear.Text = Convert.ToDateTime(mRecruitmentDtFilter).ToString("yyyy");
                }
                if (mTrainingDtFilter != "")
                {
                    drpTrainingMonth.Text = Convert.ToDateTime(mTrainingDtFilter).ToString("MMMM");
                    drpTrainingYear.Text = Convert.ToDateTime(mTrainingDtFilter).ToString("yyyy");
                }
                if (mQueryMgmtDtFilter != "")
                {
                    drpQueryMgtMonth.Text = Convert.ToDateTime(mQueryMgmtDtFilter).ToString("MMMM");
                    drpQueryMgtYear.Text = Convert.ToDateTime(mQueryMgmtDtFilter).ToString("yyyy");
                }
                if (mRequestDeskDtFilter != "")
                {
                    drpRequestDskMonth.Text = Convert.ToDateTime(mRequestDeskDtFilter).ToString("MMMM");
                    drpRequestDskYear.Text = Convert.ToDateTime(mRequestDeskDtFilter).ToString("yyyy");
                }
            }
        }
    }
    #endregion
    #endregion

    #region Control Events

    #region emptyFill
    /// <summary>
    /// Empties month and year lists before they are refilled, so the appends in btnCancel_Click
    /// start from nothing instead of adding to items restored from view state. It is reached only
    /// when the shared year query returns a set.
    /// </summary>
    private void Emptyfill()
    {

        cboLeaveMonth.Items.Clear();
        cboLeaveYr.Items.Clear();
        cboLoanMonth.Items.Clear();
        cboLoanYr.Items.Clear();
        cboPayslipMonth.Items.Clear();
        cboPayslipYr.Items.Clear();
        cboReimMonth.Items.Clear();
        cboReimYr.Items.Clear();
        cboTaxProjMonth.Items.Clear();
        cboTaxProjYr.Items.Clear();
        cboPFCardMonth.Items.Clear();
        cboPFCardYear.Items.Clear();
        drpTimeSheetMonth.Items.Clear();
        drpTimeSheetYear.Items.Clear();
        drpAttenSwOTMonth.Items.Clear();
        drpAttenSwOTYear.Items.Clear();
        drpExpenseMonth.Items.Clear();
        drpExpenseYear.Items.Clear();
        drpPMSMonth.Items.Clear();
        drpPMSYear.Items.Clear();
        drpRecruitmentMonth.Items.Clear();
        drpRecruitmentYear.Items.Clear();
        drpTrainingMonth.Items.Clear();
        drpTrainingYear.Items.Clear();
        drpQueryMgtMonth.Items.Clear();
        drpQueryMgtYear.Items.Clear();
        drpRequestDskMonth.Items.Clear();
        drpRequestDskYear.Items.Clear();
        ddlLeaveAdjMonth.Items.Clear();
        ddlLeaveAdhjYear.Items.Clear();
        ddlAssetsMonth.Items.Clear();
        ddlAssetsYear.Items.Clear();
        ddlVisitorYear.Items.Clear();
        ddlVisitorMonth.Items.Clear();
    }

    /// <summary>
    /// Fills a list with the twelve English month names in calendar order after clearing it. Text
    /// and value are the same, so the names selected in Page_Load and passed to
    /// General.ReturnMonthID must match these spellings.
    /// </summary>
    private void AddMonths(DropDownList drp)
    {
        drp.Items.Clear();
        drp.Items.Add("January");
        drp.Items.Add("February");
        drp.Items.Add("March");
        drp.Items.Add("April");
        drp.Items.Add("May");
        drp.Items.Add("June");
        drp.Items.Add("July");
        drp.Items.Add("August");
        drp.Items.Add("September");
        drp.Items.Add("October");
        drp.Items.Add("November");
        drp.Items.Add("December");
    }
    #endregion

    /// <summary>
    /// Checks run in a fixed order, and the first failure shows its message and returns before
    /// anything is stored. A section is checked only when its hidden module flag is 1. A blank year
    /// counts only when the year list has items, so a licensed section with no years on record
    /// passes.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (cboLeaveMonth.SelectedValue.Trim() == "" && hdnLeaveModuleKey.Value =="1")
        {
            Message.ShowError(this, "* Show Leave Details From Month Can not be blank", "Error");
            return;
        }
        if (cboLeaveYr.SelectedValue.Trim() == ""  && hdnLeaveModuleKey.Value =="1" && cboLeaveYr.Items.Count > 0 )
        {
            Message.ShowError(this, "* Show Leave Details From Year Can not be blank", "Error");
            return;
        }
        if (cboLoanMonth.SelectedValue.Trim() == "" && hdnLoanModuleKey.Value =="1")
        {
            Message.ShowError(this, "* Show Loan Details From Month Can not be blank", "Error");
            return;
        }
        if (cboLoanYr.SelectedValue.Trim() == "" && hdnLoanModuleKey.Value =="1" && cboLoanYr.Items.Count > 0)
        {
            Message.ShowError(this, "* Show Loan Details From Year Can not be blank", "Error");
            return;
        }
        if (cboReimMonth.SelectedValue.Trim() == "" && hdnReimModuleKey.Value =="1")
        {
            Message.ShowError(this, "* Show Reimbursements Details From Month Can not be blank", "Error");
            return;
        }
        if (cboReimYr.SelectedValue.Trim() == "" && hdnReimModuleKey.Value =="1" && cboReimYr.Items.Count >0)
        {
            Message.ShowError(this, "* Show Reimbursements Details From Year Can not be blank", "Error");
            return;
        }
        if (cboPayslipMonth.SelectedValue.Trim() == "" && hdnnpayslipModuleKey.Value =="1")
        {
            Message.ShowError(this, "* Show Salary Pay-slip From Month Can not be blank", "Error");
            return;
        }
        if (cboPayslipYr.SelectedValue.Trim() == "" && hdnnpayslipModuleKey.Value =="1" && cboPayslipYr.Items.Count > 0)
        {
            Message.ShowError(this, "* Show Salary Pay-slip From Year Can not be blank", "Error");
            return;
        }
        if (cboPaySummMonth.SelectedValue.Trim() == "" && hdnnpayslipModuleKey.Value =="1")
        {
            Message.ShowError(this, "* Show Salary Summary From Month Can not be blank", "Error");
            return;
        }
        if (cboPaySummYr.SelectedValue.Trim() == "" && hdnnpayslipModuleKey.Value =="1" && cboPaySummYr.Items.Count > 0)
        {
            Message.ShowError(this, "* Show Salary Summary From Year Can not be blank", "Error");
            return;
        }
        if (cboTaxProjMonth.SelectedValue.Trim() == "" && hdnTaxModuleKey.Value =="1")
        {
            // Tax projection failures show an info message instead of an error, but they still
            // stop the save.
            Message.ShowInfo(this, "* Show IncomeTax Projection From Month Can not be blank", "Info");
            return;
        }
        if (cboTaxProjYr.SelectedValue.Trim() == "" && hdnTaxModuleKey.Value =="1" && cboTaxProjYr.Items.Count > 0 )
        {
            Message.ShowInfo(this, "* Show IncomeTax Projection From Year Can not be blank", "Info");
            return;
        }

        // Each filter is stored as the integer of the year text followed by the month ID; for 2024
        // and March this gives 202403 if the ID is two digits. Page_Load restores only six-digit
        // values, so the month part has to be two characters. These seven writes run even for
        // sections hidden by the licence flags.
        BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(cboLeaveYr.Text + General.ReturnMonthID(cboLeaveMonth.Text)), "LeaveMnthYear", Convert.ToString(Session["Provider"]));

        BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(cboLoanYr.Text + General.ReturnMonthID(cboLoanMonth.Text)), "LoanMnthYear", Convert.ToString(Session["Provider"]));

        BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(cboPayslipYr.Text + General.ReturnMonthID(cboPayslipMonth.Text)), "PayslipMnthYear", Convert.ToString(Session["Provider"]));

        BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(cboReimYr.Text + General.ReturnMonthID(cboReimMonth.Text)), "ReimMnthYear", Convert.ToString(Session["Provider"]));

        BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(cboTaxProjYr.Text + General.ReturnMonthID(cboTaxProjMonth.Text)), "ProjMnthYear", Convert.ToString(Session["Provider"]));

        BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(cboPaySummYr.Text + General.ReturnMonthID(cboPaySummMonth.Text)), "SumMnthYear", Convert.ToString(Session["Provider"]));

        BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(cboPFCardYear.Text + General.ReturnMonthID(cboPFCardMonth.Text)), "PFCardMnthYear", Convert.ToString(Session["Provider"]));

        // These three are written only when their year list has items, since their years come from
        // separate queries that can return none.
        if (ddlLeaveAdhjYear.Items.Count > 0)
        {
            BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(ddlLeaveAdhjYear.Text + General.ReturnMonthID(ddlLeaveAdjMonth.Text)), "LeaveAdjMnthYear", Convert.ToString(Session["Provider"]));
        }
        if (ddlAssetsYear.Items.Count > 0)
        {
            BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(ddlAssetsYear.Text + General.ReturnMonthID(ddlAssetsMonth.Text)), "AssetsMnthYear", Convert.ToString(Session["Provider"]));
        }
        if (ddlVisitorYear.Items.Count > 0)
        {
            BridaFen.ESSDataFilter.SetDataFilter(Convert.ToInt32(ddlVisitorYear.Text + General.ReturnMonthID(ddlVisitorMonth.Text)), "VisitorMnthYear", Convert.ToString(Session["Provider"]));
        }

        // Each grouped setting is saved as a table from CreateWebTable under the group name that
        // Page_Load later passes to getWebDataFilter.
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.SaveUserSetup(CreateWebTable("Time"), "TimeWebDataFilter");
        objUserSetUp.SaveUserSetup(CreateWebTable("Claims"), "ClaimsWebDataFilter");
        objUserSetUp.SaveUserSetup(CreateWebTable("PMS"), "PMSWebDataFilter");
        objUserSetUp.SaveUserSetup(CreateWebTable("Recruitment"), "RecruitmentWebDataFilter");
        objUserSetUp.SaveUserSetup(CreateWebTable("Training"), "TrainingWebDataFilter");
        objUserSetUp.SaveUserSetup(CreateWebTable("HelpDesk"), "HelpDeskWebDataFilter");

        // After the writes, the stored filters are read again for the provider, and then the
        // success message is shown.
        BridaFen.ESSDataFilter.GetDataFilter(Convert.ToString(Session["Provider"]));
        string mGetValue = objUserSetUp.getWebDataFilter("TimeWebDataFilter", "TimeSheetDtFilter");

        Message.ShowSuccess(this, "Record saved successfully", "Success");
    }
    /// <summary>
    /// Discards unsaved choices by rebuilding the lists from the database. Stored choices are not
    /// reapplied, so the lists that are cleared and refilled show their first item.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Created again here because the instance set in Page_Load does not survive to this
        // postback.
        objPayslip = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));

        DataSet dsLvyr = objPayslip.DistinctYear();
        if (dsLvyr != null)
        {
            Emptyfill();

            // Repeats the fill in Page_Load, so a change to which lists are filled has to be made
            // in both places.
            for (int liYr = 0; liYr < dsLvyr.Tables[0].Rows.Count; liYr++)
            {
                cboLeaveYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                cboLoanYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                cboPayslipYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                cboReimYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                cboTaxProjYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                cboPaySummYr.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                cboPFCardYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpTimeSheetYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpAttenSwOTYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpExpenseYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpPMSYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpRecruitmentYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpTrainingYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpQueryMgtYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
                drpRequestDskYear.Items.Add(dsLvyr.Tables[0].Rows[liYr][0].ToString());
            }
            AddMonths(cboLeaveMonth);
            AddMonths(cboLoanMonth);
            AddMonths(cboPayslipMonth);
            AddMonths(cboReimMonth);
            AddMonths(cboTaxProjMonth);
            AddMonths(cboPaySummMonth);
            AddMonths(cboPFCardMonth);
            AddMonths(drpTimeSheetMonth);
            AddMonths(drpAttenSwOTMonth);
            AddMonths(drpExpenseMonth);
            AddMonths(drpPMSMonth);
            AddMonths(drpRecruitmentMonth);
            AddMonths(drpTrainingMonth);
            AddMonths(drpQueryMgtMonth);
            AddMonths(drpRequestDskMonth);
        }

        // For Leave Adjustment
        DataSet dsYrForLeaveAdj = new DataSet();
        // These appends rely on Emptyfill having cleared the lists, which happens only when the
        // shared year set above was not null.
        dsYrForLeaveAdj = objPayslip.DistinctYearForLeaveAdj();

        if (dsYrForLeaveAdj != null)
        {
            for (int liYr = 0; liYr < dsYrForLeaveAdj.Tables[0].Rows.Count; liYr++)
            {
                ddlLeaveAdhjYear.Items.Add(dsYrForLeaveAdj.Tables[0].Rows[liYr][0].ToString());
            }
            AddMonths(ddlLeaveAdjMonth);
        }


        // For Assets Entry
        DataSet dsYrForAssets = new DataSet();
        dsYrForAssets = objPayslip.DistinctYearForAssetsEntry();

        if (dsYrForAssets != null)
        {
            for (int liYr = 0; liYr < dsYrForAssets.Tables[0].Rows.Count; liYr++)
            {
                ddlAssetsYear.Items.Add(dsYrForAssets.Tables[0].Rows[liYr][0].ToString());
            }
            AddMonths(ddlAssetsMonth);
        }

        // For Visitor Entry
        DataSet dsYrForVisitor = new DataSet();
        dsYrForVisitor = objPayslip.DistinctYearForVisitor();

        if (dsYrForVisitor != null)
        {
            for (int liYr = 0; liYr < dsYrForVisitor.Tables[0].Rows.Count; liYr++)
            {
                ddlVisitorYear.Items.Add(dsYrForVisitor.Tables[0].Rows[liYr][0].ToString());
            }
            AddMonths(ddlVisitorMonth);
        }

    }
    #endregion

    /// <summary>
    /// The theme is set in PreInit because ASP.NET rejects a change to Page.Theme after that stage.
    /// The handler is bound by its name, not by an explicit subscription.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region Datatable
    /// <summary>
    /// Builds the rows for one settings group as a three-column table. SetupType names the filter,
    /// SetupValue is the year text followed by the month ID, and DisplayValue repeats the group
    /// name. Time and HelpDesk give two rows and the other four known groups one each. Any other
    /// name gives a table with columns but no rows.
    /// </summary>
    private DataTable CreateWebTable(string mModule)
    {
        DataTable dt = new DataTable("WebSetUp");
        DataRow dr = null;

        dt.Columns.Clear();
        dt.Columns.Add("SetupType");
        dt.Columns.Add("SetupValue");
        dt.Columns.Add("DisplayValue");

        if (mModule == "Time")
        {
            dr = dt.NewRow();
            dr["SetupType"] = "TimeSheetDtFilter";
            // SetupValue stays a string here, unlike the integer filters. Page_Load reads it back
            // through Convert.ToDateTime, so whatever form it is stored in has to be one that the
            // parse accepts.
            dr["SetupValue"] = drpTimeSheetYear.Text + General.ReturnMonthID(drpTimeSheetMonth.Text);
            dr["DisplayValue"] = "TimeWebDataFilter";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["SetupType"] = "AttenSWOTDtFilter";
            dr["SetupValue"] = drpAttenSwOTYear.Text + General.ReturnMonthID(drpAttenSwOTMonth.Text);
            dr["DisplayValue"] = "TimeWebDataFilter";
            dt.Rows.Add(dr);
        }

        if (mModule == "Claims")
        {
            dr = dt.NewRow();
            dr["SetupType"] = "ExpenseDtFilter";
            dr["SetupValue"] = drpExpenseYear.Text + General.ReturnMonthID(drpExpenseMonth.Text);
            dr["DisplayValue"] = "ClaimsWebDataFilter";
            dt.Rows.Add(dr);
        }

        if (mModule == "PMS")
        {
            dr = dt.NewRow();
            dr["SetupType"] = "PMSDtFilter";
            dr["SetupValue"] = drpPMSYear.Text + General.ReturnMonthID(drpPMSMonth.Text);
            dr["DisplayValue"] = "PMSWebDataFilter";
            dt.Rows.Add(dr);
        }

        if (mModule == "Recruitment")
        {
            dr = dt.NewRow();
            dr["SetupType"] = "RecruitmentDtFilter";
            dr["SetupValue"] = drpRecruitmentYear.Text + General.ReturnMonthID(drpRecruitmentMonth.Text);
            dr["DisplayValue"] = "RecruitmentWebDataFilter";
            dt.Rows.Add(dr);
        }

        if (mModule == "Training")
        {
            dr = dt.NewRow();
            dr["SetupType"] = "TrainingDtFilter";
            dr["SetupValue"] = drpTrainingYear.Text + General.ReturnMonthID(drpTrainingMonth.Text);
            dr["DisplayValue"] = "TrainingWebDataFilter";
            dt.Rows.Add(dr);
        }

        if (mModule == "HelpDesk")
        {
            // HelpDesk carries both the query management and request desk filters, matching the
            // two getWebDataFilter reads under HelpDeskWebDataFilter in Page_Load.
            dr = dt.NewRow();
            dr["SetupType"] = "QueryMgmtDtFilter";
            dr["SetupValue"] = drpQueryMgtYear.Text + General.ReturnMonthID(drpQueryMgtMonth.Text);
            dr["DisplayValue"] = "HelpDeskWebDataFilter";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["SetupType"] = "RequestDeskDtFilter";
            dr["SetupValue"] = drpRequestDskYear.Text + General.ReturnMonthID(drpRequestDskMonth.Text);
            dr["DisplayValue"] = "HelpDeskWebDataFilter";
            dt.Rows.Add(dr);
        }

        // Returned to btnSave_Click, which passes it to SaveUserSetup along with the matching
        // group name.
        return dt;
    }
    #endregion
}
