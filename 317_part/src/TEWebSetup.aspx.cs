/*
 * Expense settings page: on the first request it reads the stored expense settings into
 * checkboxes, text boxes and dropdowns, then records each control's loaded value in a settings-log
 * table kept in ViewState. On save, btnSave_Click checks cross-field rules and date fields,
 * CreateWebTable turns every control into a SetupType/SetupValue row while marking the log table
 * with current values, and PayslipUserSetUp.SaveUserSetup stores the rows under the "TEWebSetUp"
 * group. After a successful save, log rows that have a newValue are written through UserWebLog,
 * and FillSettings reloads the page from the stored values. Several checkbox postback handlers
 * enable, disable or clear dependent controls, and FillSettings calls the same handlers so the
 * loaded state follows the same rules.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RenlaFen;
using SpineAttendance;
using WebConnection;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;

public partial class Expense_TEWebSetup : System.Web.UI.Page
{
    /// <summary>
    /// Settings object; FillSettings and btnSave_Click each replace it with a new instance bound to
    /// the session's "Provider" value, so no loaded state carries over from an earlier call.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Used only by FillUserAttenType to fetch the user attendance types.
    /// </summary>
    SwipeRequest objSwipe = null;
    /// <summary>
    /// Used to load the currency list and, after a save with a locked rate, to update the currency
    /// alias.
    /// </summary>
    ExpenseEntry objExp = null;
    /// <summary>
    /// Runs on every request, but only the first, non-postback request loads data. Postbacks rely
    /// on the controls' own view state to keep what the user entered.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on each request, including postbacks, so a message from an
        // earlier round trip does not stay on the page after the next postback.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsgF.Text = lblErrMsgF.Text = string.Empty;

        if (!IsPostBack)
        {
            // The page title comes from the "mnusr" request value; a missing value is passed on as
            // an empty string rather than null.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            trIncentiveSetupHeader.Visible = trIncentiveSetup.Visible =  false;
            // The role check runs before any currency list or setting is loaded.
            General.ValidateRoleEmp("3,7");

            // The currency dropdown must be filled before FillSettings runs. FillSettings selects
            // the stored default currency by value and, through chkShowCurrConv_CheckedChanged,
            // resets the selection to the first item.
            FillCurrencyTypes();
            // Cost-center choices are the fixed codes U, D, C and G. The stored ExpCostCenter
            // value is selected by these codes, and when it is blank the first item, Unit, stays
            // selected.
            drpCostCenter.Items.Clear();
            drpCostCenter.Items.Add(new ListItem("Unit", "U"));
            drpCostCenter.Items.Add(new ListItem("Division", "D"));
            drpCostCenter.Items.Add(new ListItem("Category", "C"));
            drpCostCenter.Items.Add(new ListItem("Group", "G"));
            // FillSettings also builds the ViewState log table, so it must run on the first load
            // for the save path to have loaded values to mark.
            FillSettings();
            // Once FillSettings has set the master checkbox, the day-type list is enabled only
            // when that box is checked. ManageAllowTypeforExpenseSett applies the same rule when
            // the box is toggled.
            if (chkAllowexpenseonAttenType.Checked == false)
            {
                chkAttendenceType.Enabled = false;
            }
            
            else
            {
                chkAttendenceType.Enabled = true;
            }

            // Today's date uses FormatDate format code 6, the same code the past-date label in
            // FillSettings uses.
            lblIncentiveTodaysDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, 6); 
        }
    }

    /// <summary>
    /// Loads the currency list for the current employee into SqlDataSource4 by reference, then
    /// rebinds cboExpCurrType so its items exist before any selection is made.
    /// </summary>
    private void FillCurrencyTypes()
    {
        objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
        objExp.GetCurrencyMastNameList(ref SqlDataSource4, General.GetCurrentEmp());
        cboExpCurrType.DataBind();
    }
    /// <summary>
    /// Copies every stored expense setting onto the page, then snapshots the loaded values in
    /// ViewState for the settings log. Flags stored as exactly "Y" check their box; any other
    /// value, including null, leaves it unchecked. The whole body sits in one try with an empty
    /// catch. An exception, for example from a stored value missing from a list, ends the method at
    /// that point with no message: later controls keep their previous state and the ViewState log
    /// table is not replaced.
    /// </summary>
    private void FillSettings()
    {
        try
        {
            // A fresh settings object is created on each call, and getTESettings must run before
            // any of its properties are read.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.getTESettings();

            if (objUserSetUp.SendEmailApprTE == "Y")
            {
                chkEmailAppr.Checked = true;
            }
            else
            {
                chkEmailAppr.Checked = false;
            }
            if (objUserSetUp.SendEmailEmpTE == "Y")
            {
                chkEmailEmp.Checked = true;
            }
            else
            {
                chkEmailEmp.Checked = false;
            }
            if (objUserSetUp.SendSMSApprTE == "Y")
            {
                chkSMSAppr.Checked = true;
            }
            else
            {
                chkSMSAppr.Checked = false;
            }
            if (objUserSetUp.SendSMSEmpTE == "Y")
            {
                chkSMSEmp.Checked = true;
            }
            else
            {
                chkSMSEmp.Checked = false;
            }
            // Same Y test as the other flags, written so that a null value counts as not checked.
            chkEmailSameStgAppr_Expense.Checked = Convert.ToString(objUserSetUp.EmailSameStgAppr_Expense ?? "") == "Y";
            if (objUserSetUp.ShowCurrConvTE == "Y")
            {
                chkShowCurrConv.Checked = true;
            }
            else
            {
                chkShowCurrConv.Checked = false;
            }
            // Calling the handler directly applies its enable rules. It also resets the currency
            // dropdown to the first item and clears LockCurRate, so the stored default currency
            // and lock flag must be restored after this call, as the next lines do.
            chkShowCurrConv_CheckedChanged(null,null);
            // Only a non-empty stored currency is selected. A value that is not among the bound
            // items makes SelectedValue throw, and the outer catch then stops the rest of the
            // load.
            if (Convert.ToString(objUserSetUp.DefaultCurrency??"")!="")
            {
                cboExpCurrType.SelectedValue = Convert.ToString(objUserSetUp.DefaultCurrency??"");
            }
            // Restored after the handler call above, which would otherwise leave it unchecked.
            chkLockCurRate.Checked = objUserSetUp.LockCurRate == "Y";
            // These two settings use "1" and "0" instead of Y and N, and CreateWebTable writes
            // them back in the same form.
            if (objUserSetUp.ExpenseEmailApprove=="1")
            {
                chkEmailApprove.Checked = true;   
            }
            else
            {
                chkEmailApprove.Checked = false;
            }
            if (objUserSetUp.ExpenseRevokeMail == "1")
            {
                chkRevokeMail.Checked = true;
            }
            else
            {
                chkRevokeMail.Checked = false;
            }
            // Whitespace-only counts as blank here. A non-blank stored value must be one of U, D,
            // C or G, or the assignment throws.
            if (Convert.ToString(objUserSetUp.ExpCostCenter??"").Trim()!="")
            {
                drpCostCenter.SelectedValue = objUserSetUp.ExpCostCenter;
            }
            if (objUserSetUp.ShowTravelReqTE == "Y")
            {
                chkShowTravelReq.Checked = true;
            }
            else
            {
                chkShowTravelReq.Checked = false;
            }
            if (objUserSetUp.ShowProjectTE == "Y")
            {
                chkShowProject.Checked = true;
            }
            else
            {
                chkShowProject.Checked = false;
            }
            // The per-item project option depends on the project option: it is disabled when
            // projects are hidden and forced unchecked. chkShowProject_CheckedChanged applies the
            // same rule.
            chkShowProjectExpItem.Checked = objUserSetUp.ShowProjectExpItem == "Y";
            chkShowProjectExpItem.Enabled = chkShowProject.Checked;
            if (!chkShowProject.Checked) { chkShowProjectExpItem.Checked = false; }

            // The OD checkbox and the first day-type item are selected only when CheckODTE is Y
            // and AllowExpenseonAttenType is not Y. For example, CheckODTE Y with
            // AllowExpenseonAttenType Y leaves both unselected here. Indexing Items[0] expects the
            // day-type list to hold at least one item.
            if (objUserSetUp.CheckODTE == "Y" && Convert.ToString(objUserSetUp.AllowExpenseonAttenType ?? "") != "Y")
            {
                chkCheckOD.Checked = true;
                chkAttendenceType.Items[0].Selected = true;
            }
            else
            {
                chkCheckOD.Checked = false;
                chkAttendenceType.Items[0].Selected = false;
            }
            // The OD checkbox is shown only while CheckODTE is stored as Y.
            if (objUserSetUp.CheckODTE == "Y")
            {
                chkCheckOD.Visible = true;
            }
            else
            {
                chkCheckOD.Visible = false;
            }
            // The master checkbox is checked when either flag is Y, so CheckODTE Y with
            // AllowExpenseonAttenType N still shows it checked.
            if (Convert.ToString(objUserSetUp.AllowExpenseonAttenType ?? "") == "Y" || objUserSetUp.CheckODTE == "Y")
            {
                chkAllowexpenseonAttenType.Checked = true;
            }
            else
            {
                chkAllowexpenseonAttenType.Checked = false;
            }
            // The user-type list is rebuilt here, before the saved selections are applied below,
            // and rebuilding clears any existing selection.
            FillUserAttenType();

            // With the feature off, every user type is unselected and disabled, so none can be
            // picked until the master checkbox is turned on.
            if (Convert.ToString(objUserSetUp.AllowExpenseonAttenType ?? "") != "Y")
            {
                if (chkAllowTypeforExpense.Items.Count > 0)
                {
                    for (int i = 0; i < chkAllowTypeforExpense.Items.Count; i++)
                    {
                        chkAllowTypeforExpense.Items[i].Selected = false;
                        chkAllowTypeforExpense.Items[i].Enabled = false;
                    }
                }
            }
            else
            {
                // Saved user types are a comma-separated list of item texts; "A,B" gives "A" and
                // "B". Items are added as plain strings, so their text and value are equal and
                // FindByValue finds them. A saved entry that FillUserAttenType no longer returns
                // makes FindByValue return null, the Selected assignment throws, and the outer
                // catch ends the load.
                if (Convert.ToString(objUserSetUp.AttenTypeforExpense??"") != "")
                {
                    
                    string[] mArr;
                    mArr = objUserSetUp.AttenTypeforExpense.Split(',');
                    for (int i = 0; i < mArr.Length; i++)
                    {
                        if (chkAllowTypeforExpense.Items.Count > 0)
                        {
                            chkAllowTypeforExpense.Items.FindByValue(mArr[i]).Selected = true;
                        }
                    }
                    // Sets the OD checkbox from the state the first day-type item has at this
                    // point, which the OD branch above has already decided.
                    if (chkAttendenceType.Items[0].Selected==true)
                    {
                        chkCheckOD.Checked = true;
                    }
                    else
                    {
                        chkCheckOD.Checked = false;
                    }
                }
            }

            if (objUserSetUp.RestrictFutureDtTE == "Y")
            {
                chkRestrictFutureDt.Checked = true;
            }
            else
            {
                chkRestrictFutureDt.Checked = false;
            }
            if (objUserSetUp.RestrictDuplicateDtTE == "Y")
            {
                chkRestrictDuplicateDateTE.Checked = true;
            }
            else
            {
                chkRestrictDuplicateDateTE.Checked = false;
            }
            if (objUserSetUp.RestrictDuplicateDt == "Y")
            {
                chkRestrictDuplicateDate.Checked = true;
            }
            else
            {
                chkRestrictDuplicateDate.Checked = false;
            }
            if (objUserSetUp.ReapplyRejectedVoucher == "Y")
            {
                chkReapplyRejectedVoucher.Checked  = true;
            }
            else
            {
                chkReapplyRejectedVoucher.Checked  = false;
            }
            if (objUserSetUp.ShowAttenDayTypeTE == "Y")
            {
                chkShowAttenDayType.Checked = true;
            }
            else
            {
                chkShowAttenDayType.Checked = false;
            }
            if (objUserSetUp.ShowAllAprLevels == "Y")
            {
                chkShowAllAprLevels.Checked = true;
            }
            else
            {
                chkShowAllAprLevels.Checked = false;
            }
            // An empty stored title falls back to "Expense Voucher".
            if (objUserSetUp.PrintReportTitle != "")
            {
                txtReportTitle.Text = objUserSetUp.PrintReportTitle;
            }
            else
            {
                txtReportTitle.Text = "Expense Voucher";
            }
            if (objUserSetUp.PrintExpCatName == "Y")
            {
                chkPrintExpCatName.Checked = true;
            }
            else
            {
                chkPrintExpCatName.Checked = false;
            }
            if (objUserSetUp.PrintProjectName == "Y")
            {
                chkPrintProjectName.Checked = true;
            }
            else
            {
                chkPrintProjectName.Checked = false;
            }
            if (objUserSetUp.PrintGLAccountCode == "Y")
            {
                chkPrintGLAccountCode.Checked = true;
            }
            else
            {
                chkPrintGLAccountCode.Checked = false;
            }
            if (objUserSetUp.PrintApprovedAmtInWords == "Y")
            {
                chkPrintApprovedAmtInWords.Checked = true;
            }
            else
            {
                chkPrintApprovedAmtInWords.Checked = false;
            }
            if (objUserSetUp.PrintApprovedDate == "Y")
            {
                chkPrintApprovedDate.Checked = true;
            }
            else
            {
                chkPrintApprovedDate.Checked = false;
            }
             if (objUserSetUp.ShowfooterDtls == "Y")
            {
                chkShowfooterDtls.Checked = true;
            }
            else
            {
                chkShowfooterDtls.Checked = false;
            }
            // Conversion.Val reads the leading number and gives 0 for non-numeric text, so "15"
            // shows 15 and "abc" shows 0. When the value is above zero, the past-date label is
            // today minus that many days, so 15 gives the date fifteen days back. Zero or a
            // negative value shows "N.A.".
            txtItemTransDays.Text = Convert.ToString(Conversion.Val(objUserSetUp.ItemTransDays??""));
            if (Convert.ToInt32(Conversion.Val(objUserSetUp.ItemTransDays ?? "")) > 0)
            {
                lblIncentivePastDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date.AddDays(- Convert.ToInt32(Conversion.Val(objUserSetUp.ItemTransDays ?? ""))), 6);
            }
            else
            {
                lblIncentivePastDate.Text = "N.A.";
            }
            if (Convert.ToString(objUserSetUp.DisplayCurrAlias??"") == "Y")
            {
                chkDisplayCurrAlias.Checked = true;
            }
            else
            {
                chkDisplayCurrAlias.Checked = false;
            }
            if (Convert.ToString(objUserSetUp.DisplayManagerSign ?? "") == "Y")
            {
                chkDisplayManagerNameandSign.Checked = true;
            }
            else
            {
                chkDisplayManagerNameandSign.Checked = false;
            }
            if (objUserSetUp.GSTExpense == "Y")
            {
                chkGSTExpEntry.Checked = true;
            }
            else
            {
                chkGSTExpEntry.Checked = false;
            }
            if (objUserSetUp.ShowExpJobID == "Y")
            {
                chkExpJobID.Checked = true;
            }
            else
            {
                chkExpJobID.Checked = false;
            }
            if (objUserSetUp.ShowExpInvoiceNo == "Y")
            {
                chkExpInvoiceNo.Checked = true;
            }
            else
            {
                chkExpInvoiceNo.Checked = false;
            }
            // Saved day types are matched by item text, not value, and are applied after the OD
            // logic above, so a saved entry re-selects items that were cleared there. A text with
            // no matching item makes FindByText return null, and the Selected assignment throws,
            // ending the load.
            if (Convert.ToString(objUserSetUp.mAllowExpenseOnDayType ?? "") != "")
            {
                string[] mDayTypeArr;
                mDayTypeArr = objUserSetUp.mAllowExpenseOnDayType.Split(',');
                for (int i = 0; i < mDayTypeArr.Length; i++)
                {
                    chkAttendenceType.Items.FindByText(mDayTypeArr[i]).Selected = true;
                }
            }
            if (objUserSetUp.mShowCurrencyType == "Y")
            {
                chkDisplayCurrType.Checked = true;
            }
            else
            {
                chkDisplayCurrType.Checked = false;
            }
            // Only a non-empty stored start date replaces the text box; otherwise the box is left
            // as it is.
            if (objUserSetUp.ExpensePaymentStartDt != "")
            {
                txtStartDate.Text = objUserSetUp.ExpensePaymentStartDt;
            }
            // The back-date limit is parsed with Convert.ToDateTime under the current culture. For
            // a limit day D, the note says expenses cannot be added till D minus one day and can
            // be added from D on. An unparseable stored value throws and ends the load.
            if (Convert.ToString(objUserSetUp.SetBackDateExpenseLimit ?? "") != "")
            {
                txtSetBackDateExpenseLimit.Text = objUserSetUp.SetBackDateExpenseLimit;
                DateTime dtEmpNote;
                dtEmpNote = Convert.ToDateTime(objUserSetUp.SetBackDateExpenseLimit);
                txtExpEmpNote.Text = "* Note : (Employee can not add expense till " + SpineCommon.GlobalFunctions.FormatDate(dtEmpNote.AddDays(-1),6) + ", Employee can add expense from " + objUserSetUp.SetBackDateExpenseLimit + " onwards)";
            }

            // fillAprNotes reads the text box just filled, so the assignment must come first.
            if (Convert.ToString(objUserSetUp.SetBackDateExpLimitforApr ?? "") != "")
            {
                txtSetBackDateExpLimitforApr.Text = objUserSetUp.SetBackDateExpLimitforApr;
                fillAprNotes();
            }
            else
            {
                txtExpAprNote.Text = "";
            }
            // A blank caption falls back to "Transport Type", the same default CreateWebTable
            // saves when the box is left empty.
            if (Convert.ToString(objUserSetUp.TransportTypeCaption ?? "") != "")
            {
                txtTransportType.Text = objUserSetUp.TransportTypeCaption;
            }
            else
            {
                txtTransportType.Text = "Transport Type";
            }
            if (objUserSetUp.ExpenseAttachmentCompulsory == "Y")
            {
                chkAttachmentCompulsory.Checked = true;
            }
            else
            {
                chkAttachmentCompulsory.Checked = false;
            }
            if (objUserSetUp.NarrationOrRemarkMandatory == "Y")
            {
                chkNarrationOrRemarkMandatory.Checked = true;
            }
            else
            {
                chkNarrationOrRemarkMandatory.Checked = false;
            }
            if (objUserSetUp.ExpPrintGrade == "Y")
            {
                chkGrade.Checked = true;
            }
            else
            {
                chkGrade.Checked = false;
            }
            if (objUserSetUp.ExpPrintBranch == "Y")
            {
                chkBranch.Checked = true;
            }
            else
            {
                chkBranch.Checked = false;
            }
            if (objUserSetUp.ExpPrintDept == "Y")
            {
                chkDept.Checked = true;
            }
            else
            {
                chkDept.Checked = false;
            }
            if (objUserSetUp.ExpPrintDivision == "Y")
            {
                chkDivision.Checked = true;
            }
            else
            {
                chkDivision.Checked = false;
            }
            if (objUserSetUp.ExpPrintUnit == "Y")
            {
                chkUnit.Checked = true; 
            }
            else
            {
                chkUnit.Checked = false;
            }
            if (objUserSetUp.ExpPrintCategory == "Y")
            {
                chkCategory.Checked = true;
            }
            else
            {
                chkCategory.Checked = false;
            }
            if (objUserSetUp.ExpPrintGroup == "Y")
            {
                chkGroup.Checked = true; 
            }
            else
            {
                chkGroup.Checked = false;
            }
            if (objUserSetUp.ExpPrintDesignation == "Y")
            {
                chkdesg.Checked = true;
            }
            else
            {
                chkdesg.Checked = false;
            }
            #region "set LogTable"
            // The menu and module names for the log come from the Expense_Settings menu entry.
            string mTopMenuName = string.Empty;
            string mModuleName = string.Empty;
            General.GetMenuTitleForSettingsLog(General.Expense_Settings, ref mTopMenuName, ref mModuleName, "");

            // Each call with "I" records a control's description, ClientID and loaded value,
            // either "checked"/"unchecked" or the text shown. CreateWebTable later passes the same
            // ClientID and value form with "U" after the user edits.
            DataTable dt = SettingsLog.CreateSettingsLogTable(mTopMenuName, mModuleName);
            SettingsLog.InsertUpdateDt(dt, "Send Email to the manager on expense voucher made", chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to the employee on expense voucher approved", chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked", "I", "2"); 
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the manager on expense voucher made", chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the employee on expense voucher approved", chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkEmailSameStgAppr_Expense.Text, chkEmailSameStgAppr_Expense.ClientID, chkEmailSameStgAppr_Expense.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show currency conversion rate and values", chkShowCurrConv.ClientID, chkShowCurrConv.Checked ? "checked" : "unchecked", "I", "2");
            // Logs the shown currency name, not its value. SelectedItem is null on an empty list,
            // so this line would throw if the list were empty.
            SettingsLog.InsertUpdateDt(dt, lblCurrTypeHead.Text, cboExpCurrType.ClientID, cboExpCurrType.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkLockCurRate.Text, chkLockCurRate.ClientID, chkLockCurRate.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Define cost center as", drpCostCenter.ClientID, drpCostCenter.SelectedValue, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Include Approve/Reject application option in email for manager", chkEmailApprove.ClientID, chkEmailApprove.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send email to the manager while applications revoke", chkRevokeMail.ClientID, chkRevokeMail.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Select travel request while making claim", chkShowTravelReq.ClientID, chkShowTravelReq.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Select project while making claim", chkShowProject.ClientID, chkShowProject.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkShowProjectExpItem.Text, chkShowProjectExpItem.ClientID, chkShowProjectExpItem.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow to claim a voucher only if the day type mark as OD", chkCheckOD.ClientID, chkCheckOD.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow following Attendance type ( UserType ) to claim Voucher ", chkAllowexpenseonAttenType.ClientID, chkAllowexpenseonAttenType.Checked ? "checked" : "unchecked", "I", "2");
            // Both list settings are logged as the comma-joined selected texts that the helper
            // methods return.
            SettingsLog.InsertUpdateDt(dt, "Allow following Attendance type ( UserType ) to claim Voucher ", chkAllowTypeforExpense.ClientID, GetAllowTypeforExpense(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Do not allow future date entries", chkRestrictFutureDt.ClientID, chkRestrictFutureDt.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Restrict application for duplicate dates for each claim type", chkRestrictDuplicateDateTE.ClientID, chkRestrictDuplicateDateTE.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Restrict application for duplicate dates", chkRestrictDuplicateDate.ClientID, chkRestrictDuplicateDate.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow to reapply rejected voucher", chkReapplyRejectedVoucher.ClientID, chkReapplyRejectedVoucher.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show attendence day type while applying expense voucher", chkShowAttenDayType.ClientID, chkShowAttenDayType.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print all Manager levels along with date and remark", chkShowAllAprLevels.ClientID, chkShowAllAprLevels.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print Report Title", txtReportTitle.ClientID, txtReportTitle.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print Expense Category Name", chkPrintExpCatName.ClientID, chkPrintExpCatName.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print Project Name", chkPrintProjectName.ClientID, chkPrintProjectName.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print GL Account Code", chkPrintGLAccountCode.ClientID, chkPrintGLAccountCode.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print Approved amount in words", chkPrintApprovedAmtInWords.ClientID, chkPrintApprovedAmtInWords.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print Approved Date for all Managers ", chkPrintApprovedDate.ClientID, chkPrintApprovedDate.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show footer details (Recieved Payment, Employee Name, Date, Authorized Official, Finance Department, Date)", chkShowfooterDtls.ClientID, chkShowfooterDtls.Checked ? "checked" : "unchecked", "I", "2");
            // Logged as a whole number, the same normalized form CreateWebTable saves.
            SettingsLog.InsertUpdateDt(dt, lblItemTransDays.Text, txtItemTransDays.ClientID, Convert.ToInt32(Conversion.Val(txtItemTransDays.Text ?? "")).ToString(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Currency Alias in Approved amount in words", chkDisplayCurrAlias.ClientID, chkDisplayCurrAlias.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Print all Manager Name & Sign", chkDisplayManagerNameandSign.ClientID, chkDisplayManagerNameandSign.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show GST related details for expense entry", chkGSTExpEntry.ClientID, chkGSTExpEntry.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Job ID for expense entry", chkExpJobID.ClientID, chkExpJobID.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Invoice No. for expense entry", chkExpInvoiceNo.ClientID, chkExpInvoiceNo.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow Expense on Day Type", chkAttendenceType.ClientID, GetAllowExpenseDayType(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Currency Types In Expense Item List", chkDisplayCurrType.ClientID, chkDisplayCurrType.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Expense payment start Date", txtStartDate.ClientID, txtStartDate.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Attachment Compulsory While Making Claims", chkAttachmentCompulsory.ClientID, chkAttachmentCompulsory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Narration / Remark Mandatory While Making Expense Entry", chkNarrationOrRemarkMandatory.ClientID, chkNarrationOrRemarkMandatory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Do Not Allow to add expense before", txtSetBackDateExpenseLimit.ClientID, txtSetBackDateExpenseLimit.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Do not allow to Approve expense before", txtSetBackDateExpLimitforApr.ClientID, txtSetBackDateExpLimitforApr.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "User Defined Caption - Transport Type ", txtTransportType.ClientID, txtTransportType.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Grade In Expense Voucher", chkGrade.ClientID, chkGrade.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Branch In Expense Voucher", chkBranch.ClientID, chkBranch.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Department In Expense Voucher", chkDept.ClientID, chkDept.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Division In Expense Voucher", chkDivision.ClientID, chkDivision.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Unit In Expense Voucher", chkUnit.ClientID, chkUnit.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Category In Expense Voucher", chkCategory.ClientID, chkCategory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Group In Expense Voucher", chkGroup.ClientID, chkGroup.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display Designation In Expense Voucher", chkdesg.ClientID, chkdesg.Checked ? "checked" : "unchecked", "I", "2");
            // Kept in ViewState so the table survives until the save postback, where
            // CreateWebTable reads and updates it.
            ViewState["dtExpense_StandardSetting"] = dt;

            #endregion "set LogTable"
        }
        catch (Exception ex)
        {
            
        }
        
    }
    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET rejects a theme change later in the page
    /// life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Builds the table passed to SaveUserSetup, one row per setting: SetupType is the stored key,
    /// SetupValue is the control's current value, and DisplayValue is always "TEWebSetUp", the same
    /// group name btnSave_Click passes. For each row it also calls InsertUpdateDt with "U" on the
    /// ViewState log table, then writes that table back. Some keys differ from the property names
    /// FillSettings reads, such as ShowCurrConv against ShowCurrConvTE or ExpensePrintGrade against
    /// ExpPrintGrade, so a new setting needs the key the store already uses.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dt = new DataTable();
        // If there is no stored log table, for example because FillSettings stopped before saving
        // it, the "U" calls work on an empty table.
        if (ViewState["dtExpense_StandardSetting"] != null)
        {
            dt = (DataTable)ViewState["dtExpense_StandardSetting"];
        }
 
 // SaveUserSetup receives the settings under these three column names.
 DataTable Dt;
 Dt = new DataTable("WebSetUp");
        DataRow dr = null;
        Dt.Columns.Clear();

        Dt.Columns.Add("SetupType");
        Dt.Columns.Add("SetupValue");
        Dt.Columns.Add("DisplayValue");

        #region "for SendEmailAppr"
        dr = Dt.NewRow();
        dr["SetupType"] = "SendEmailAppr";
        if (chkEmailAppr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }

        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        // The description is left empty on updates; it was supplied with "I" when FillSettings
        // built the log table.
        SettingsLog.InsertUpdateDt(dt, "", chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for SendEmailAppr"

        #region "for SendEmailEmp"
        dr = Dt.NewRow();
        dr["SetupType"] = "SendEmailEmp";
        if (chkEmailEmp.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }

        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for SendEmailEmp"

        #region "for ShowSMSAppr"
        dr = Dt.NewRow();
        dr["SetupType"] = "SendSMSAppr";
        if (chkSMSAppr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }

        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowSMSAppr"

        #region "for ShowSMSEmp"
        dr = Dt.NewRow();
        dr["SetupType"] = "SendSMSEmp";
        if (chkSMSEmp.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }

        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowSMSEmp"

        #region "for SendEmailSameStg"
        dr = Dt.NewRow();
        dr["SetupType"] = "EmailSameStgAppr_Expense";
        dr["SetupValue"] = chkEmailSameStgAppr_Expense.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailSameStgAppr_Expense.ClientID, chkEmailSameStgAppr_Expense.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for SendEmailSameStg"

        #region "for ShowCurrConv"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowCurrConv";
        if (chkShowCurrConv.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }

        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShowCurrConv.ClientID, chkShowCurrConv.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowCurrConv"

        #region "for DefaultCurrency"
        dr = Dt.NewRow();
        dr["SetupType"] = "DefaultCurrency";
        // When currency conversion is off, chkShowCurrConv_CheckedChanged has already reset the
        // dropdown to its first item, so that first currency is what gets saved.
        dr["SetupValue"] = cboExpCurrType.SelectedValue;
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", cboExpCurrType.ClientID, cboExpCurrType.SelectedItem.Text, "U", "2");
        #endregion "for DefaultCurrency"

        #region "for LockCurrate"
        dr = Dt.NewRow();
        dr["SetupType"] = "LockCurRate";
        dr["SetupValue"] = chkLockCurRate.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkLockCurRate.ClientID, chkLockCurRate.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for LockCurrate"

        #region "for CostCenter"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpCostCenter";
        dr["SetupValue"] = drpCostCenter.SelectedValue;
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", drpCostCenter.ClientID, drpCostCenter.SelectedValue, "U", "2");
        #endregion "for CostCenter"

        #region "for ExpenseEmailApprove"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpenseEmailApprove";
        // Stored as "1"/"0", the form FillSettings tests for.
        dr["SetupValue"] = chkEmailApprove.Checked ? "1" : "0";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailApprove.ClientID, chkEmailApprove.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpenseEmailApprove"

        #region "for ExpenseRevokeMail"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpenseRevokeMail";
        dr["SetupValue"] = chkRevokeMail.Checked ? "1" : "0";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRevokeMail.ClientID, chkRevokeMail.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpenseRevokeMail"

        #region "for ShowTravelReq"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowTravelReqTE";
        dr["SetupValue"] = chkShowTravelReq.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShowTravelReq.ClientID, chkShowTravelReq.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowTravelReq"

        #region "for ShowProject"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowProjectTE";
        dr["SetupValue"] = chkShowProject.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShowProject.ClientID, chkShowProject.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowProject"

        #region "for ShowProjectExpItem"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowProjectExpItem";
        dr["SetupValue"] = chkShowProjectExpItem.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShowProjectExpItem.ClientID, chkShowProjectExpItem.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowProjectExpItem"

        #region "for AllowODSetting"
        dr = Dt.NewRow();
        dr["SetupType"] = "CheckODTE";
        dr["SetupValue"] = chkCheckOD.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkCheckOD.ClientID, chkCheckOD.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for AllowODSetting"

        #region "for AllowAttType"
        dr = Dt.NewRow();
        dr["SetupType"] = "AllowExpenseonAttenType";
        dr["SetupValue"] = chkAllowexpenseonAttenType.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowexpenseonAttenType.ClientID, chkAllowexpenseonAttenType.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for AllowAttType"

        #region "for UserAttenTypeforExpense"
        dr = Dt.NewRow();
        dr["SetupType"] = "AttenTypeforExpense";
        // The joined texts of the selected user types, for example "A,B". FillSettings splits this
        // on commas to restore the selection.
        dr["SetupValue"] = GetAllowTypeforExpense();
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowTypeforExpense.ClientID, GetAllowTypeforExpense(), "U", "2");
        #endregion "for UserAttenTypeforExpense"

        #region "for RestrictFutureDt"
        dr = Dt.NewRow();
        dr["SetupType"] = "RestrictFutureDtTE";
        dr["SetupValue"] = chkRestrictFutureDt.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRestrictFutureDt.ClientID, chkRestrictFutureDt.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for RestrictFutureDt"

        #region "for RestrictDuplicateDtTE"
        dr = Dt.NewRow();
        dr["SetupType"] = "RestrictDuplicateDtTE";
        dr["SetupValue"] = chkRestrictDuplicateDateTE.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRestrictDuplicateDateTE.ClientID, chkRestrictDuplicateDateTE.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for RestrictDuplicateDtTE"

        #region "for RestrictDuplicateDt"
        dr = Dt.NewRow();
        dr["SetupType"] = "RestrictDuplicateDt";
        dr["SetupValue"] = chkRestrictDuplicateDate.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRestrictDuplicateDate.ClientID, chkRestrictDuplicateDate.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for RestrictDuplicateDt"

        #region "for ReapplyRejectedVoucher"
        dr = Dt.NewRow();
        dr["SetupType"] = "ReapplyRejectedVoucher";
        dr["SetupValue"] = chkReapplyRejectedVoucher.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkReapplyRejectedVoucher.ClientID, chkReapplyRejectedVoucher.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ReapplyRejectedVoucher"

        #region "for ShowAttenDayType"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowAttenDayTypeTE";
        dr["SetupValue"] = chkShowAttenDayType.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShowAttenDayType.ClientID, chkShowAttenDayType.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowAttenDayType"

        #region "for ShowAllAprLevels"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowAllAprLevels";
        dr["SetupValue"] = chkShowAllAprLevels.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShowAllAprLevels.ClientID, chkShowAllAprLevels.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowAllAprLevels"

        #region "for PrintReportTitle"
        dr = Dt.NewRow();
        dr["SetupType"] = "PrintReportTitle";
        // The title is saved untrimmed, while the log receives the trimmed text.
        dr["SetupValue"] = txtReportTitle.Text;
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtReportTitle.ClientID, txtReportTitle.Text.Trim(), "U", "2");
        #endregion "for PrintReportTitle"

        #region "for PrintExpCatName"
        dr = Dt.NewRow();
        dr["SetupType"] = "PrintExpCatName";
        dr["SetupValue"] = chkPrintExpCatName.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkPrintExpCatName.ClientID, chkPrintExpCatName.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for PrintExpCatName"

        #region "for PrintProjectName"
        dr = Dt.NewRow();
        dr["SetupType"] = "PrintProjectName";
        dr["SetupValue"] = chkPrintProjectName.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkPrintProjectName.ClientID, chkPrintProjectName.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for PrintProjectName"

        #region "for PrintGLAccountCode"
        dr = Dt.NewRow();
        dr["SetupType"] = "PrintGLAccountCode";
        dr["SetupValue"] = chkPrintGLAccountCode.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkPrintGLAccountCode.ClientID, chkPrintGLAccountCode.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for PrintGLAccountCode"

        #region "for PrintApprovedAmtInWords"
        dr = Dt.NewRow();
        dr["SetupType"] = "PrintApprovedAmtInWords";
        dr["SetupValue"] = chkPrintApprovedAmtInWords.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkPrintApprovedAmtInWords.ClientID, chkPrintApprovedAmtInWords.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for PrintApprovedAmtInWords"

        #region "for PrintApprovedDate"
        dr = Dt.NewRow();
        dr["SetupType"] = "PrintApprovedDate";
        dr["SetupValue"] = chkPrintApprovedDate.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkPrintApprovedDate.ClientID, chkPrintApprovedDate.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for PrintApprovedDate"

        #region "for ShowfooterDtls"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowfooterDtls";
        dr["SetupValue"] = chkShowfooterDtls.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShowfooterDtls.ClientID, chkShowfooterDtls.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowfooterDtls"

        #region "for ItemTransDays"
        dr = Dt.NewRow();
        dr["SetupType"] = "ItemTransDays";
        // Normalized to a whole number: "15" stays "15", and an empty or non-numeric box becomes
        // "0".
        dr["SetupValue"] = Convert.ToInt32(Conversion.Val(txtItemTransDays.Text??"")).ToString();
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtItemTransDays.ClientID, Convert.ToInt32(Conversion.Val(txtItemTransDays.Text ?? "")).ToString(), "U", "2");
        #endregion "for ItemTransDays"

        #region "for DisplayCurrAlias"
        dr = Dt.NewRow();
        dr["SetupType"] = "DisplayCurrAlias";
        dr["SetupValue"] = chkDisplayCurrAlias.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkDisplayCurrAlias.ClientID, chkDisplayCurrAlias.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for DisplayCurrAlias"

        #region "for DisplayManagerSign"
        dr = Dt.NewRow();
        dr["SetupType"] = "DisplayManagerSign";
        dr["SetupValue"] = chkDisplayManagerNameandSign.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkDisplayManagerNameandSign.ClientID, chkDisplayManagerNameandSign.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for DisplayManagerSign"

        #region "for GSTExpense"
        dr = Dt.NewRow();
        dr["SetupType"] = "GSTExpense";
        dr["SetupValue"] = chkGSTExpEntry.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkGSTExpEntry.ClientID, chkGSTExpEntry.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for GSTExpense"

        #region "for ShowExpJobID"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowExpJobID";
        dr["SetupValue"] = chkExpJobID.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkExpJobID.ClientID, chkExpJobID.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowExpJobID"

        #region "for ShowExpInvoiceNo"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowExpInvoiceNo";
        dr["SetupValue"] = chkExpInvoiceNo.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkExpInvoiceNo.ClientID, chkExpInvoiceNo.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowExpInvoiceNo"

        #region "for AllowExpenseOnDayType"
            dr = Dt.NewRow();
            dr["SetupType"] = "AllowExpenseOnDayType";
            // The selected day-type texts joined by commas. FillSettings restores them with
            // FindByText after splitting on commas, so an item text containing a comma could not
            // be restored.
            dr["SetupValue"] = GetAllowExpenseDayType();
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkAttendenceType.ClientID, GetAllowExpenseDayType(), "U", "2");
        #endregion "for AllowExpenseOnDayType"

        #region "for ShowCurrencyType"
        dr = Dt.NewRow();
        dr["SetupType"] = "ShowCurrencyType";
        dr["SetupValue"] = chkDisplayCurrType.Checked ? "Y" : "N";
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkDisplayCurrType.ClientID, chkDisplayCurrType.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ShowCurrencyType"

        #region "for ExpensePaymentStartDt"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePaymentStartDt";
        // btnSave_Click fills an empty start date with today's date before this runs, so on the
        // save path the saved value is never empty.
        dr["SetupValue"] = txtStartDate.Text.Trim();
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtStartDate.ClientID, txtStartDate.Text.Trim(), "U", "2");
        #endregion "for ExpensePaymentStartDt"

        #region "for AttachmentCompulsory"
        dr = Dt.NewRow();
        dr["SetupType"] = "AttachmentCompulsory";
        dr["SetupValue"] = chkAttachmentCompulsory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkAttachmentCompulsory.ClientID, chkAttachmentCompulsory.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for AttachmentCompulsory"

        #region "for NarrationOrRemarkMandatory"
        dr = Dt.NewRow();
        dr["SetupType"] = "NarrationOrRemarkMandatory";
        dr["SetupValue"] = chkNarrationOrRemarkMandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkNarrationOrRemarkMandatory.ClientID, chkNarrationOrRemarkMandatory.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for NarrationOrRemarkMandatory"

        #region "for SetBackDateExpenseLimit"
        dr = Dt.NewRow();
        dr["SetupType"] = "SetBackDateExpenseLimit";
        dr["SetupValue"] = txtSetBackDateExpenseLimit.Text.Trim();
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtSetBackDateExpenseLimit.ClientID, txtSetBackDateExpenseLimit.Text.Trim(), "U", "2");
        #endregion "for SetBackDateExpenseLimit"

        #region "for SetBackDateExpLimitforApr"
        dr = Dt.NewRow();
        dr["SetupType"] = "SetBackDateExpLimitforApr";
        dr["SetupValue"] = txtSetBackDateExpLimitforApr.Text.Trim();
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtSetBackDateExpLimitforApr.ClientID, txtSetBackDateExpLimitforApr.Text.Trim(), "U", "2");
        #endregion "for SetBackDateExpLimitforApr"

        #region "for TransportTypeCaption"
        dr = Dt.NewRow();
        dr["SetupType"] = "TransportTypeCaption";
        // An empty caption is stored as "Transport Type", while the log still receives the empty
        // text.
        dr["SetupValue"] = txtTransportType.Text.Trim() == "" ? "Transport Type" : txtTransportType.Text.Trim();
        dr["DisplayValue"] = "TEWebSetUp";
        Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtTransportType.ClientID, txtTransportType.Text.Trim(), "U", "2");
        #endregion "for TransportTypeCaption"

        #region "for ExpensePrintGrade"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintGrade";
        dr["SetupValue"] = chkGrade.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkGrade.ClientID, chkGrade.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintGrade"

        #region "for ExpensePrintBranch"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintBranch";
        dr["SetupValue"] = chkBranch.Checked ? "Y" : "N";
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkBranch.ClientID, chkBranch.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintBranch"

        #region "for ExpensePrintDept"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintDept";
        dr["SetupValue"] = chkDept.Checked ? "Y" : "N";
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkDept.ClientID, chkDept.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintDept"

        #region "for ExpensePrintDivision"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintDivision";
        dr["SetupValue"] = chkDivision.Checked ? "Y" : "N";
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkDivision.ClientID, chkDivision.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintDivision"

        #region "for ExpensePrintUnit"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintUnit";
        dr["SetupValue"] = chkUnit.Checked ? "Y" : "N";
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkUnit.ClientID, chkUnit.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintUnit"

        #region "for ExpensePrintCategory"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintCategory";
        dr["SetupValue"] = chkCategory.Checked ? "Y" : "N";
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkCategory.ClientID, chkCategory.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintCategory"

        #region "for ExpensePrintGroup"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintGroup";
        dr["SetupValue"] = chkGroup.Checked ? "Y" : "N";
            dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkGroup.ClientID, chkGroup.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintGroup"

        #region "for ExpensePrintDesignation"
        dr = Dt.NewRow();
        dr["SetupType"] = "ExpensePrintDesignation";
        dr["SetupValue"] = chkdesg.Checked ? "Y" : "N";
        dr["DisplayValue"] = "TEWebSetUp";
            Dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkdesg.ClientID, chkdesg.Checked ? "checked" : "unchecked", "U", "2");
        #endregion "for ExpensePrintDesignation"
        // Written back so btnSave_Click reads the updated table when it writes the log.
        ViewState["dtExpense_StandardSetting"] = dt;
        return (Dt);
    }
    /// <summary>
    /// Save handler. Each check below shows an error and returns before anything is stored. Only
    /// when all checks pass does it build the rows, save them, write the log and reload the page.
    /// Any exception goes to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        bool mChacked;
        int i;
        DataTable dt;
        try
        {
            // Scroll position is reset by default and kept only for the failures that focus a
            // field.
            MaintainScrollPositionOnPostBack = false;
            // The Approve/Reject option in the manager email requires the manager email itself to
            // be on.
            if ((chkEmailAppr.Checked == false) && (chkEmailApprove.Checked == true))
            {
                Message.ShowError(this, "Send Email to the manager on expense voucher made has to be checked" + "<br/>" + " if Include Approve/Reject application option in email for manager option is checked", "Error");
                return;
            }
            // With the attendance-type feature on, at least one user type or one day type must be
            // selected. Both lists count, so a single day type is enough, and nothing selected in
            // either list stops the save.
            if (chkAllowexpenseonAttenType.Checked == true)
            {
                mChacked = false;
                if (chkAllowTypeforExpense.Items.Count > 0)
                {
                    for (i = 0; i < chkAllowTypeforExpense.Items.Count; i++)
                    {
                        if (chkAllowTypeforExpense.Items[i].Selected == true)
                        {
                            mChacked = true;
                        }
                    }
                }
                for (i = 0; i < chkAttendenceType.Items.Count; i++)
                {
                    if (chkAttendenceType.Items[i].Selected == true)
                    {
                        mChacked = true;
                    }
                }
                if (mChacked == false)
                {
                    Message.ShowError(this, "* Select atleast one Attendance type ( User Type ) to claim Voucher ", "Error");
                    return;

                }

            }
            // A non-empty start date must parse as a date. An empty one is replaced with today's
            // date in dd-MMM-yy form, and because the text box itself is changed, CreateWebTable
            // saves that date.
            if (txtStartDate.Text.Trim() != "")
            {
                if (Information.IsDate(txtStartDate.Text) == false)
                {

                    Message.ShowError(this, "* Invalid Expense payment start Date ", "Error");
                    txtStartDate.Focus();
                    MaintainScrollPositionOnPostBack = true;
                    return;
                }
            }
            else
            {
                txtStartDate.Text = System.DateTime.Today.ToString("dd-MMM-yy");
            }

            // Printing approval dates requires the all-manager-levels option.
            if (chkPrintApprovedDate.Checked == true)
            {
                if (chkShowAllAprLevels.Checked != true)
                {
                    Message.ShowError(this, "* Print all Manager levels along with date and remark setup should be checked ", "Error");
                    txtSetBackDateExpenseLimit.Focus();
                    MaintainScrollPositionOnPostBack = true;
                    return;
                }
            }
            // Information.IsDate accepts any text the current culture parses as a date, so other
            // parseable forms pass even though the message asks for dd-MMM-yy. A valid date later
            // than today is rejected; today itself is allowed.
            if (txtSetBackDateExpLimitforApr.Text.Trim() != "")
            {
                if (Information.IsDate(txtSetBackDateExpLimitforApr.Text.Trim()) == false)
                {
                    Message.ShowError(this, "* Do not allow to Approve expense before Date should be in dd-MMM-yy Format. ", "Error");
                    txtSetBackDateExpenseLimit.Focus();
                    MaintainScrollPositionOnPostBack = true;
                    return;
                }
                if (txtSetBackDateExpLimitforApr.Text.Trim() != "")
                {
                    if (Convert.ToDateTime(txtSetBackDateExpLimitforApr.Text.Trim()) > DateTime.Today)
                    {
                        Message.ShowError(this, "* Do not allow to Approve expense before Date can not be greater than today date. ", "Error");
                        txtSetBackDateExpenseLimit.Focus();
                        MaintainScrollPositionOnPostBack = true;
                        return;
                    }    
                }
                
            }
            // Same rule as the start date: a bad date stops the save, and an empty one becomes
            // today's date in the text box, which then gets saved.
            if (txtSetBackDateExpenseLimit.Text.Trim() != "")
            {
                if (Information.IsDate(txtSetBackDateExpenseLimit.Text) == false)
                {
                    Message.ShowError(this, "* Invalid Expense Limit Date ", "Error");
                    txtSetBackDateExpenseLimit.Focus();
                    MaintainScrollPositionOnPostBack = true;
                    return;
                }
            }
            else
            {
                txtSetBackDateExpenseLimit.Text = System.DateTime.Today.ToString("dd-MMM-yy");
            }
             // Created before the caption check but used only for the save call below.
             objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // A non-empty caption may hold only ASCII letters and spaces, so "Cab 2" or
            // "Auto-rickshaw" is rejected; an empty caption passes and is saved as "Transport
            // Type". The date defaults above are applied first, so a rejection here leaves today's
            // date showing in date boxes that were empty.
            if(txtTransportType.Text.Trim() != string.Empty)
            {
                // Letters and spaces only
                if(!Regex.IsMatch(txtTransportType.Text, "^[a-zA-Z ]+$"))
                {
                    Message.ShowError(this, "* User Defined Caption-Transport Type should be alphabetical characters only ", "Error");
                    return;
                }
            }
            
             // CreateWebTable runs while the argument is built, so the ViewState log table is
             // marked with "U" values even when SaveUserSetup returns false. The log itself is
             // written only on success.
             if (objUserSetUp.SaveUserSetup(CreateWebTable(), "TEWebSetUp") == true)
            {
                if (ViewState["dtExpense_StandardSetting"] != null)
                {
                    dt = (DataTable)ViewState["dtExpense_StandardSetting"];
                    saveSettingsLog(dt);
                }
                
                Message.ShowSuccess(this, "Record saved successfully", "Success");
                // Reloading from the store shows what was actually saved and rebuilds the
                // ViewState log table from those values, so the next save starts from them.
                FillSettings();
                // After the reload, if the rate is locked and the selected currency's shown name
                // is anything but "INR", the currency's value goes to UpdateCurrAlias. That value
                // must be numeric for Convert.ToInt32.
                if (chkLockCurRate.Checked == true)
                {
                    if (Convert.ToString(cboExpCurrType.SelectedItem.Text.Trim() ?? "") != "INR")
                    {
                        objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
                        objExp.UpdateCurrAlias(Convert.ToInt32(cboExpCurrType.SelectedValue));
                    }
                }
            }
            else
            {
                // A false result from SaveUserSetup shows this message, and no log entries are
                // written.
                Message.ShowError(this, "Record not saved or modified", "Error");
            }


        }
        catch (Exception ex)
        {

            // The exception is handed over through a shared global before the redirect to the
            // error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    /// <summary>
    /// Writes one UserWebLog entry for each log-table row whose newValue is not null. The
    /// description, menu and module names and action id come from the row; the employee, time and
    /// client IP come from the current request. One UserWebLog object is reused, with every field
    /// reassigned for each row. Exceptions are swallowed, so a logging failure does not change the
    /// outcome of the settings save that came before it.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] arrRows;
                arrRows = dt.Select("newValue IS NOT NULL");
                if (arrRows != null)
                {
                    UserWebLog objUserWebLog = new UserWebLog();
                    for (int i = 0; i < arrRows.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(arrRows[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(arrRows[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(arrRows[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        // The user type is always 2 for these entries.
                        objUserWebLog.UserType = (byte)2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // A missing or non-numeric ActionId becomes 0 through Conversion.Val.
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(arrRows[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }

        }
        catch (Exception ex)
        {
            
        }
        
    }
    # region "Attendence Type"
    /// <summary>
    /// Rebuilds the user-type checkbox list from SwipeRequest, dropping any previous items and
    /// selections. Each type is added as a plain string, so its text and value are equal;
    /// FillSettings relies on this when it restores saved types with FindByValue. Any exception
    /// redirects to the error page.
    /// </summary>
    private void FillUserAttenType()
    {
        try
        {
            chkAllowTypeforExpense.Items.Clear();
            Page obj = new Page();
            objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
            List<string> TypeList = objSwipe.GetuserAttenTypefroExpense(Convert.ToString(obj.Session["Provider"]));


            foreach (String s in TypeList)
            {
                chkAllowTypeforExpense.Items.Add(s);
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    #endregion "Attendence Type"

    /// <summary>
    /// Postback handler for toggling the master attendance-type checkbox.
    /// </summary>
    protected void chkAllowexpenseonAttenType_CheckedChanged(object sender, EventArgs e)
    {
        ManageAllowTypeforExpenseSett();
    }

    /// <summary>
    /// Brings both type lists in line with the master checkbox. The user-type list is rebuilt
    /// first, so any earlier selection there is lost either way. Turning the box off unselects and
    /// disables every user type and day type, clears the OD checkbox and disables the day-type
    /// list. Turning it on enables that list and every item in both lists without selecting any.
    /// </summary>
    private void ManageAllowTypeforExpenseSett()
    {
        try
        {
           FillUserAttenType();
            
            if (chkAllowexpenseonAttenType.Checked == false)
            {
                chkCheckOD.Checked = false;
                if (chkAllowTypeforExpense.Items.Count > 0)
                {
                    for (int i = 0; i < chkAllowTypeforExpense.Items.Count; i++)
                    {
                        chkAllowTypeforExpense.Items[i].Selected = false;
                        chkAllowTypeforExpense.Items[i].Enabled = false;
                    }
                }
                for (int i = 0; i < chkAttendenceType.Items.Count; i++)
                {
                    chkAttendenceType.Items[i].Selected = false;
                    chkAttendenceType.Items[i].Enabled = false;
                }
            }
            else
            {
                if (chkAllowexpenseonAttenType.Checked == true)
                {
                    chkAttendenceType.Enabled = true;
                    if (chkAllowTypeforExpense.Items.Count > 0)
                    {
                        for (int i = 0; i < chkAllowTypeforExpense.Items.Count; i++)
                        {
                            chkAllowTypeforExpense.Items[i].Enabled = true;
                        }
                    }
                    for (int i = 0; i < chkAttendenceType.Items.Count; i++)
                    {
                        chkAttendenceType.Items[i].Enabled = true;
                    }
                }

            }
            // Repeats the off-state rules after the branch above: the OD checkbox is cleared and
            // the whole day-type list is disabled.
            if (chkAllowexpenseonAttenType.Checked == false)
            {
                chkCheckOD.Checked = false;
                chkAttendenceType.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Joins the texts of the selected user types with commas and trims the trailing comma.
    /// Selecting A and C gives "A,C", selecting none gives an empty string, and an exception gives
    /// null.
    /// </summary>
    private string GetAllowTypeforExpense()
    {
        try
        {
            string strMedicalFor = string.Empty;

            if (chkAllowTypeforExpense.Items.Count > 0)
            {
                for (int i = 0; i < chkAllowTypeforExpense.Items.Count; i++)
                {
                    if (chkAllowTypeforExpense.Items[i].Selected == true)
                    {
                        strMedicalFor = strMedicalFor + chkAllowTypeforExpense.Items[i].Text + ",";

                    }
                }
            }

            return strMedicalFor.Trim(',');
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Same joining for the day-type list: selected items X and Y give "X,Y", none gives an empty
    /// string, and an exception gives null. FillSettings restores these values by item text.
    /// </summary>
    private string GetAllowExpenseDayType()
    {
        try
        {
            string strMedicalFor = string.Empty;

            if (chkAttendenceType.Items.Count > 0)
            {
                for (int i = 0; i < chkAttendenceType.Items.Count; i++)
                {
                    if (chkAttendenceType.Items[i].Selected == true)
                    {
                        strMedicalFor = strMedicalFor + chkAttendenceType.Items[i].Text + ",";

                    }
                }
            }

            return strMedicalFor.Trim(',');
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Refreshes the manager note whenever the approval-limit text changes on postback.
    /// </summary>
    protected void txtSetBackDateExpLimitforApr_TextChanged(object sender, EventArgs e)
    {
        fillAprNotes();
    }

    /// <summary>
    /// Builds the manager note from the approval-limit text. For a limit day D, it says approval is
    /// blocked till D minus one day and allowed from D, shown as typed. It expects text that
    /// Convert.ToDateTime can parse; this method has no catch, so unparseable text throws to the
    /// caller. Blank text clears the note.
    /// </summary>
    private void fillAprNotes()
    {
        if (Convert.ToString(txtSetBackDateExpLimitforApr.Text.Trim() ?? "") != "")
        {
            DateTime dtAppMaxDt;
            dtAppMaxDt = Convert.ToDateTime(txtSetBackDateExpLimitforApr.Text);
            txtExpAprNote.Text = "* Note : (Manager can not Approve expense till " + SpineCommon.GlobalFunctions.FormatDate(dtAppMaxDt.AddDays(-1), 6) + ", Manager can Approve expense from " + txtSetBackDateExpLimitforApr.Text + " onwards)";
        }
        else
        {
            txtExpAprNote.Text = "";
        }
    }

    /// <summary>
    /// Resets first, then re-enables. The currency dropdown goes back to its first item and is
    /// disabled, and the lock checkbox is cleared and disabled; both are enabled again only when
    /// conversion is on. Every toggle therefore discards the earlier currency and lock choice,
    /// which is why FillSettings restores them after calling this handler.
    /// </summary>
    protected void chkShowCurrConv_CheckedChanged(object sender, EventArgs e)
    {
        cboExpCurrType.Enabled = false;
        cboExpCurrType.SelectedIndex = 0;
        chkLockCurRate.Enabled = chkLockCurRate.Checked = false;
        if (chkShowCurrConv.Checked == true)
        {
            cboExpCurrType.Enabled = true;
            chkLockCurRate.Enabled = true;
        }
    }
    /// <summary>
    /// Keeps the per-item project option usable only while projects are shown, and unchecks it when
    /// they are hidden.
    /// </summary>
    protected void chkShowProject_CheckedChanged(object sender, EventArgs e)
    {
        chkShowProjectExpItem.Enabled = chkShowProject.Checked;
        if (!chkShowProject.Checked) { chkShowProjectExpItem.Checked = false; }
    }
   /// <summary>
   /// Returns today's date shifted by the given number of days, in format 6; "-15" gives the date
   /// fifteen days back. Zero, empty or non-numeric text returns an empty string.
   /// </summary>
   private string getDateForDisplay(string mDaysAdd)
   {
       if (Conversion.Val(mDaysAdd) != 0)
       {
           DateTime mDate = DateTime.Now.Date;
           return SpineCommon.GlobalFunctions.FormatDate(mDate.AddDays(Convert.ToInt32(Conversion.Val(mDaysAdd))), 6);
       }
       else
       {
           return string.Empty;
       }
   }
}
