/*
 * Handles the events of an expense-claim entry page: keeping the two status dropdowns in step,
 * date changes, the currency dropdown, loading a saved grid line back into the add/edit panel, and
 * filling travel and city fields from a chosen travel request. It also checks the dates and the
 * approved amounts, and checks per-expense count limits against saved instances and the lines
 * already in the grid. The handlers share page fields (objExp, vtxtApproveAmt, mSDS,
 * IsSubmittforApproval), many hidden fields that hold setup flags and ids between postbacks, and
 * the expense table kept in ViewState under "ExpDataTable". Selecting a grid row switches
 * btnExpAdd to "Update Expense", and ValidateExpenseCountLimits reads that text to decide whether
 * the line being saved is new.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineUserSetup;
using SpineAttendance;
using RenlaFen;
using BridaFen;
using System.Web.UI.WebControls.WebParts;
public partial class TEEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{  
    /// <summary>
    /// One handler serves both status dropdowns: it copies the sender's value to cboStatus and
    /// cboStatus1 so they always agree. "Rejected" zeroes every approved amount and makes the lock
    /// checkbox editable. Any other status rebinds the grid through EmptyfillGrid(true) and leaves
    /// the lock checkbox read-only.
    /// </summary>
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The sender is whichever of the two dropdowns fired. If the handler is wired to a
            // control that is not a DropDownList, the cast throws and the catch below sends the
            // user to the error page.
            DropDownList s = (DropDownList)sender;
            cboStatus.SelectedValue = s.SelectedValue;
            cboStatus1.SelectedValue = s.SelectedValue;
            // The lock-remark column is shown for every status, not only for rejections.
            GridView3.Columns[cG3LockRemark].Visible = true;
            if (cboStatus.SelectedValue == "Rejected")
            {
                EmptyfillGrid(false);
                btnCopyAmt.Enabled = false;

                // Each row's lock checkbox and remark are filled again from their hidden fields,
                // so changing the status does not lose the lock state already saved for the row.
                for (int j = 0; j < GridView3.Rows.Count; j++)
                {
                    vtxtApproveAmt = ((TextBox)GridView3.Rows[j].FindControl("txtExpApprovedAmt"));
                    // A rejected claim approves nothing, so every row's approved amount is set to
                    // "0.00" before CalculateAmt runs after the loop.
                    vtxtApproveAmt.Text = "0.00";
                    CheckBox chkLockItem = (CheckBox)(GridView3.Rows[j].FindControl("chkLockItem"));
                    TextBox txtLockRemark = (TextBox)GridView3.Rows[j].FindControl("txtLockRemark");
                    GridView3.Columns[3].Visible = true; //---Show the grid column EXPENSE LOCK/UNLOCK ITEM
                    chkLockItem.Enabled = true;
                    txtLockRemark.Enabled = true;
                    HiddenField hdnChkLockItem = (HiddenField)GridView3.Rows[j].FindControl("hdnIsLock");
                    HiddenField hdnLockRemark = (HiddenField)GridView3.Rows[j].FindControl("hdnLockRemark");
                    // Only the exact value "1" counts as locked; an empty, null or any other value
                    // leaves the box unchecked.
                    chkLockItem.Checked = (Convert.ToString(hdnChkLockItem.Value ?? "") == "1" ? true : false);
                    txtLockRemark.Text = Convert.ToString(hdnLockRemark.Value ?? "");
                }
                // Runs once, after all rows have been zeroed.
                CalculateAmt();
            }
            else
            {
                EmptyfillGrid(true);
                btnCopyAmt.Enabled = true;
                for (int j = 0; j < GridView3.Rows.Count; j++)
                {
                    CheckBox chkLockItem = (CheckBox)GridView3.Rows[j].FindControl("chkLockItem");
                    TextBox txtLockRemark = (TextBox)GridView3.Rows[j].FindControl("txtLockRemark");
                    HiddenField hdnChkLockItem = (HiddenField)GridView3.Rows[j].FindControl("hdnIsLock");
                    HiddenField hdnLockRemark = (HiddenField)GridView3.Rows[j].FindControl("hdnLockRemark");
                    chkLockItem.Checked = (Convert.ToString(hdnChkLockItem.Value ?? "") == "1" ? true : false);
                    txtLockRemark.Text = Convert.ToString(hdnLockRemark.Value ?? "");
                    // Outside a rejection the saved lock state is shown but cannot be changed,
                    // while the remark stays editable.
                    chkLockItem.Enabled = false;
                    txtLockRemark.Enabled = true;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page. Passing
            // false to Redirect lets the current request finish instead of ending it at once.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// A non-empty From date also becomes the default date for a new expense line. When a back-date
    /// limit is set, an earlier date disables both save buttons and returns before ShowAttenDAType
    /// runs. An empty From date does nothing.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        if (txtFromDate.Text != "")
        {
            lblFrmDt.Text = txtFromDate.Text;
            txtExpDate.Text = lblFrmDt.Text;
            // An empty hdnBackdate means there is no back-date limit, so the date is accepted
            // without a comparison.
            if (hdnBackdate.Value != "")
            {
                // Both values go through Convert.ToDateTime, and there is no try block in this
                // handler, so a text that cannot be parsed raises an exception.
                if (Convert.ToDateTime(hdnBackdate.Value) > Convert.ToDateTime(txtFromDate.Text))
                {
                    Message.ShowError_UP(this, "You cannot add expense before " + hdnBackdate.Value, "Error");
                    btnSave.Enabled = false;
                    btnSaveAndSubmit.Enabled = false;
                    return;
                }
                else
                {
                    // An accepted date clears both error labels and turns the save buttons back on
                    // after an earlier rejection.
                    lblErrMsg.Text = "";
                    lblErrMsgF.Text = "";
                    btnSave.Enabled = true;
                    btnSaveAndSubmit.Enabled = true;
                }
            }
            // Reached only for an accepted date, or when no back-date limit is set.
            ShowAttenDAType();
        }
    }
    protected void txtToDate_TextChanged(object sender, EventArgs e)
    {
        // Clearing the To date leaves lblToDt showing the previous value.
        if (txtToDate.Text != "")
        {
            lblToDt.Text = txtToDate.Text;
        }
    }
    /// <summary>
    /// Returns false when the From date is not a valid date. It also returns false when future
    /// dates are restricted (hdnRestrictFutureDtTE is "Y") and either date is later than today.
    /// Dates are compared with DateTime.Now.Date, so a date equal to today passes. When either date
    /// is invalid the future check is skipped, and an invalid To date alone does not fail.
    /// </summary>
    private bool validateFutureDt()
    {
        bool isValid = true;

        if (hdnRestrictFutureDtTE.Value == "Y")
        {
            if (GlobalFunctions.ValidateDate(txtFromDate.Text) && GlobalFunctions.ValidateDate(txtToDate.Text))
            {
                if (Convert.ToDateTime(txtFromDate.Text) > DateTime.Now.Date)
                {
                    isValid = false;
                }
                else if (Convert.ToDateTime(txtToDate.Text) > DateTime.Now.Date)
                {
                    isValid = false;
                }
            }
        }
        if (!GlobalFunctions.ValidateDate(txtFromDate.Text))
        {
            isValid = false;
        }
        return isValid;
    }
    /// <summary>
    /// Raises the HOD-submit flags for the length of one btnSave_Click call and lowers them
    /// afterwards, so the save code can tell this path from an ordinary save. btnSave_Click is
    /// called with null sender and event arguments.
    /// </summary>
    protected void btnHODSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            hdnIsSubmitHOD.Value = "Yes";
            IsSubmittforApproval = true;
            btnSave_Click(null, null);          
            hdnIsSubmitHOD.Value = "No";
            IsSubmittforApproval = false;
        }
        catch (Exception Ex)
        { 
        
        }
       
    }
    /// <summary>
    /// Looks up the selected currency's conversion rate and shows it with four decimals, so a
    /// ConvRate of 82.5 shows as "82.5000". Currency id "1" is fixed at "1.0000" and made
    /// read-only. Any other currency's rate stays editable. The final amount is then recalculated.
    /// An empty selection changes nothing.
    /// </summary>
    protected void cboExpCurrType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            mSDS = new SqlDataSource();
            objExp.GetCurrencyMastNameList(ref mSDS,General.GetCurrentEmp());
            if (cboExpCurrType.SelectedValue != "")
            {
                // The id is put straight into the filter expression. If no row matches,
                // dataView1[0] throws and the catch opens the error page.
                mSDS.FilterExpression = "CurrencyId=" + cboExpCurrType.SelectedValue;
                DataView dataView1 = (DataView)mSDS.Select(DataSourceSelectArguments.Empty);
                // Conversion.Val reads the leading number of the text and gives 0 for a null or
                // non-numeric value, so a missing rate shows as "0.0000".
                txtExpConvRate.Text = string.Format("{0:0.0000}", Microsoft.VisualBasic.Conversion.Val(dataView1[0]["ConvRate"] + ""));
                if (cboExpCurrType.SelectedValue == "1")
                {
                    txtExpConvRate.Text = "1.0000";
                    txtExpConvRate.ReadOnly = true;
                    txtExpConvRate.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    txtExpConvRate.ReadOnly = false;
                    txtExpConvRate.BackColor = System.Drawing.Color.White;
                }
               
                // The filter is cleared so that later selects on mSDS return every currency again.
                mSDS.FilterExpression = "";
                lockCurrencyRate();
                CalculateFinalAmt();
                // The GST section is shown or hidden again to match its checkbox, so it stays as
                // the user set it after this postback.
                if (chkshowGSTCreditdetails.Checked)
                {
                    dvGSTDetails.Style["display"] = "block";
                }
                else
                {
                    dvGSTDetails.Style["display"] = "none";
                }
               
               
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Without false, Redirect ends the response immediately.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Copies the selected grid line into the add/edit panel so it can be updated. While editing,
    /// the menu and the save, submit and back buttons are disabled, and the grid is hidden. For an
    /// approver the line's in/out punches for that day are shown in a popup instead. The selection
    /// is then cleared.
    /// </summary>
    protected void GridView3_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // With no selection nothing is loaded, but the project dropdown below is still
            // disabled.
            if (GridView3.SelectedIndex != -1)
            {
                dvEHL.Visible = false;
                Label lblEId = null;
                Label lblAmt = null;
                Label lblRemark = null;
                Label lblDt = null;
                Label lblCurrenyId = null;
                Label lblConvRate = null;
                Label lblSerialNo = null;
                Label lblVouchno = null;
                Label lblExpDocument = null;
                HiddenField hdnBillPaymentdoc = null;
                Label lblVenderName = null;
                Label lblLocation = null;
                Label lblGSTNO = null;
                Label lblGST_GrossAmt = null;
                Label lblIGSTAmt = null;
                Label lblSGSTAmt = null;
                Label lblCGSTAmt = null;
                Label lblUGSTAmt = null;
                Label lblRate = null;
                Label lblRateValue = null;
                Label lblTravelTypeid = null;
                Label lblCityTypeid = null;
                Label lblJobID = null;
                Label lblInvoiceNO = null;
                HiddenField hdnGstRegvendor = null;
                HiddenField hdnunregVendor = null;
                HiddenField hdncompRegvendor = null; 

                lblEId = (Label)GridView3.SelectedRow.FindControl("lblExpId");
                // The converted final amount is preferred; the plain final amount label is used
                // when the row has no converted one.
                lblAmt = (Label)GridView3.SelectedRow.FindControl("lblExpConvFinalAmt");
                if (lblAmt == null)
                {
                    lblAmt = (Label)GridView3.SelectedRow.FindControl("lblExpFinalAmt");
                }
                lblRemark = (Label)GridView3.SelectedRow.FindControl("lblRemarks");
                lblDt = (Label)GridView3.SelectedRow.FindControl("lblDate");
                lblCurrenyId = (Label)GridView3.SelectedRow.FindControl("lblCurrencyId");
                lblConvRate = (Label)GridView3.SelectedRow.FindControl("lblConvRate");
                lblSerialNo = (Label)GridView3.SelectedRow.FindControl("lblSerialNo");
                lblVouchno = (Label)GridView3.SelectedRow.FindControl("lblVouchNo");
                lblExpDocument = (Label)GridView3.SelectedRow.FindControl("lblExpDocument");
                hdnBillPaymentdoc = (HiddenField)GridView3.SelectedRow.FindControl("hdnBillPaymentdoc");
                lblVenderName = (Label)GridView3.SelectedRow.FindControl("lblVenderName");
                lblLocation = (Label)GridView3.SelectedRow.FindControl("lblLocation");
                lblGSTNO = (Label)GridView3.SelectedRow.FindControl("lblGSTNo");
                lblGST_GrossAmt = (Label)GridView3.SelectedRow.FindControl("lblGST_GrossAmt");
                lblIGSTAmt = (Label)GridView3.SelectedRow.FindControl("lblIGSTAmt");
                lblSGSTAmt = (Label)GridView3.SelectedRow.FindControl("lblSGSTAmt");
                lblCGSTAmt = (Label)GridView3.SelectedRow.FindControl("lblCGSTAmt");
                lblUGSTAmt = (Label)GridView3.SelectedRow.FindControl("lblUGSTAmt");
                lblRate = (Label)GridView3.SelectedRow.FindControl("lblRate");
                lblRateValue = (Label)GridView3.SelectedRow.FindControl("lblRateValue");
                lblTravelTypeid = (Label)GridView3.SelectedRow.FindControl("lblTravelTypeid");
                lblCityTypeid = (Label)GridView3.SelectedRow.FindControl("lblCityTypeid");
                // The travel and city type ids are copied before the expense-name list is queried,
                // because that query takes them. An empty id makes Convert.ToInt32 throw, which
                // leads to the error page.
                HdnTravelTypeID.Value= lblTravelTypeid.Text;
                HdnCityTypeID.Value= lblCityTypeid.Text ;
                lblJobID = (Label)GridView3.SelectedRow.FindControl("lblJobID");
                lblInvoiceNO = (Label)GridView3.SelectedRow.FindControl("lblInvoiceNO");
                hdnGstRegvendor = (HiddenField)GridView3.SelectedRow.FindControl("hdnGstRegvendor");
                hdnunregVendor = (HiddenField)GridView3.SelectedRow.FindControl("hdnunregVendor");
                hdncompRegvendor = (HiddenField)GridView3.SelectedRow.FindControl("hdncompRegvendor");
                // A placeholder Label keeps lblProjectId non-null when project items are not
                // shown.
                var lblProjectId = new Label();
                if (hdnShowProjectExpItem.Value == "Y")
                {
                    lblProjectId = (Label)GridView3.SelectedRow.FindControl("lblProjectId");
                    // Project id "0" maps to the empty value, meaning no project. If the id is not
                    // in the list, the list is rebound to hold just that project, fetched by id,
                    // so it can still be selected.
                    if (ddlProjectExpItem.Items.FindByValue(lblProjectId.Text) != null)
                        ddlProjectExpItem.SelectedValue = lblProjectId.Text == "0" ? "" : lblProjectId.Text;
                    else
                    {
                        var objDataTable = objExp.GetExpProjectNamebyID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(lblProjectId.Text ?? "")));
                        if (objDataTable != null)
                        {
                            if (objDataTable.Rows.Count > 0)
                            {
                                ddlProjectExpItem.DataSource = objDataTable;
                                ddlProjectExpItem.DataTextField = "GroupName";
                                ddlProjectExpItem.DataValueField = "GroupID";
                                ddlProjectExpItem.DataBind();
                                ddlProjectExpItem.SelectedValue = lblProjectId.Text == "0" ? "" : lblProjectId.Text;
                            }
                        }
                    }
                }
                Menu1.Enabled = false;
                btnSave.Enabled = false;
                btnSaveAndSubmit.Enabled = false;
                btnBack.Enabled = false;
                if (txtFromDate.Text != "" && txtToDate.Text != "")
                {
                    lblFrmDt.Text = txtFromDate.Text;
                    lblToDt.Text = txtToDate.Text;
                }
                ClearExpAddFields();
                // Binding to a null source empties the expense-name list before SqlDataSource3 is
                // set up again below.
                cboExpNames.DataSource = null;
                cboExpNames.DataBind();
                // An approver sees the applicant's expense names, found from hdnAppliedEmpCode (0
                // when empty); anyone else sees their own.
                if (Convert.ToString(hdnCallFrom.Value ?? "") == "Approver")
                {
                    objExp.GetOtherExpenseNameList(ref SqlDataSource3, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnAppliedEmpCode.Value ?? "")),
                        Convert.ToInt32(HdnTravelTypeID.Value), Convert.ToInt32(HdnCityTypeID.Value), true);
                }
                else
                {
                    objExp.GetOtherExpenseNameList(ref SqlDataSource3, General.GetCurrentEmp(),
                        Convert.ToInt32(HdnTravelTypeID.Value), Convert.ToInt32(HdnCityTypeID.Value), true);
                }
                cboExpNames.DataBind();
                if (lblEId != null)
                {
                    string strVal = "";
                    // When the saved expense is no longer offered, it is added at the top under
                    // its grid data-key name so the line can still be shown and updated.
                    strVal = Convert.ToString(GridView3.DataKeys[GridView3.SelectedRow.RowIndex].Values["ExpenseName"]);
                    if (cboExpNames.Items.FindByValue(Convert.ToString(lblEId.Text)) == null)
                    {
                        cboExpNames.Items.Insert(0, new ListItem(strVal, Convert.ToString(lblEId.Text)));
                    }
                    if (cboExpNames.Items.Count > 0)
                    {
                        cboExpNames.SelectedValue = lblEId.Text;
                        // Calling the names handler applies the chosen expense's setup first. The
                        // row values filled in below are written after it, so they win for any
                        // control both touch.
                        cboExpNames_SelectedIndexChanged(sender, e);
                    }
                    cboExpNames.Enabled = false;
                }
                if (lblDt != null)
                {
                    if (GlobalFunctions.ValidateDate(lblDt.Text))
                    {
                        txtExpDate.Text = GlobalFunctions.FormatDate(lblDt.Text, 6);
                        // The day label is the first three letters of the English day name, for
                        // example "Monday" gives "Mon".
                        lblDayName.Text = System.Convert.ToDateTime(txtExpDate.Text).DayOfWeek.ToString().Substring(0,3);
                        hdnExpenseDate.Value = GlobalFunctions.FormatDate(lblDt.Text, 6);
                    }
                }
                if (lblCurrenyId != null)
                {
                    if (cboExpCurrType.Items.Count > 0)
                    {
                        // If the line's currency is not offered, editing is cancelled through
                        // btnExpCancel_Click and an error is shown. Nothing else from the row is
                        // loaded.
                        if (cboExpCurrType.Items.FindByValue(lblCurrenyId.Text) == null)
                        {
                            btnExpCancel_Click(null, null);
                            Message.ShowError_UP(this, "Currency mismatch, can not add details as Show currency conversion rate and values setup is not opted", "Error");
                            return;
                        }
                        cboExpCurrType.SelectedValue = lblCurrenyId.Text;
                        cboExpCurrType.Enabled = false;
                    }
                }
                if (lblConvRate != null)
                {
                    txtExpConvRate.Text = string.Format("{0:0.0000}", Microsoft.VisualBasic.Conversion.Val(lblConvRate.Text+"" ));
                }
                if (lblAmt != null)
                {
                    txtExpFnlAmt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(lblAmt.Text+""));
                    hdnDedExpAmtForUpdateProcess.Value = txtExpFnlAmt.Text;
                }
                if (lblAmt != null && lblConvRate != null)
                {
                    // The original amount is worked back from the final amount and the rate: a
                    // final 825.00 at rate 82.5 gives 10.00. A rate that reads as 0 makes this a
                    // double division by zero, which yields infinity or NaN rather than an
                    // exception.
                    txtExpAmt.Text = string.Format("{0:0.00}", Conversion.Val(lblAmt.Text) / Conversion.Val(lblConvRate.Text));
                    
                }
                if (lblRemark != null)
                {
                    // The grid shows remarks with a bold "Remark :" prefix, which is removed
                    // before editing.
                    txtExpRemark.Text = lblRemark.Text.Replace("<b> Remark : </b> ", "");
                }
                if (lblSerialNo != null)
                {
                    // Serial and voucher numbers pass through Val, so a blank or non-numeric label
                    // is stored as "0".
                    hdnSerialNoToUpdate.Value = Convert.ToString(Conversion.Val(lblSerialNo.Text + ""));
                }
                if (lblVouchno != null)
                {
                    hdnVouchNoForUpdateProcess.Value = Convert.ToString(Conversion.Val(lblVouchno.Text + ""));
                }
                // Both upload fields are cleared first so the previously edited line's documents
                // do not stay attached.
                hdnUploadedFile.Value = String.Empty;
                hdnUploadedPaymentFile.Value = String.Empty;
                if (lblExpDocument != null)
                {
                    if (lblExpDocument.Text.Trim() != String.Empty)
                    {
                        hdnUploadedFile.Value = lblExpDocument.Text.Trim();
                    }
                }
                if (hdnBillPaymentdoc.Value != null)
                {
                    if (hdnBillPaymentdoc.Value.Trim() != String.Empty)
                    {
                        hdnUploadedPaymentFile.Value = hdnBillPaymentdoc.Value.Trim();
                    }
                }
                
                ShowDocLink();
                ShowPaymentDocLink();

                txtVenderName.Text = lblVenderName.Text;
                txtLocation.Text = lblLocation.Text;
                txtGSTNo.Text = lblGSTNO.Text;
                // The GST number is cut to cG3InvoicNo characters when it is longer.
                if (lblGSTNO.Text.Length > cG3InvoicNo)
                {
                    txtGSTNo.Text = lblGSTNO.Text.Substring(0, cG3InvoicNo); 
                }

                txtGrossAmt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(lblGST_GrossAmt.Text + ""));
                txtIGST.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(lblIGSTAmt.Text + ""));
                txtSGST.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(lblSGSTAmt.Text + ""));
                txtCGST.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(lblCGSTAmt.Text + ""));
                txtUGST.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(lblUGSTAmt.Text + ""));
                txtJobID.Text = Convert.ToString(lblJobID.Text + "");
                txtInvoiceNo.Text = Convert.ToString(lblInvoiceNO.Text + "");

                double TotalAmt = 0;
                // The total is gross plus IGST, SGST, CGST and UGST, taken from the already
                // formatted text boxes: 1000 + 0 + 90 + 90 + 0 gives 1180.00.
                TotalAmt = Conversion.Val(txtGrossAmt.Text + "") + Conversion.Val(txtIGST.Text + "") + Conversion.Val(txtSGST.Text + "") + Conversion.Val(txtCGST.Text + "") + Conversion.Val(txtUGST.Text + "");
                lblTotal.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(TotalAmt + ""));
                ShowAttenDAType();
                if (lblRateValue != null && lblRate != null)
                {
                    txtUnitValue.Text = lblRateValue.Text;
                    txtUnitValue.Text = string.Format("{0:0.00}", Conversion.Val(txtUnitValue.Text));
                }
                // Each vendor flag checks its box only when its value reads as 1; this code never
                // unchecks the boxes.
                if (Microsoft.VisualBasic.Conversion.Val(hdnGstRegvendor.Value) == 1)
                {
                    chkGstRegvendor.Checked = true;
                }
                if (Microsoft.VisualBasic.Conversion.Val(hdnunregVendor.Value) == 1)
                {
                    chkUnRegvendor.Checked = true;
                }
                if (Microsoft.VisualBasic.Conversion.Val(hdncompRegvendor.Value) == 1)
                {
                    chkCompRegvendor.Checked = true;
                }
               
                
                // Any vendor name, location, GST number or a positive tax-and-gross sum opens the
                // GST section and ticks its checkbox.
                if (txtVenderName.Text != "" || txtLocation.Text != "" || txtGSTNo.Text != "" || Conversion.Val(txtGrossAmt.Text)+Conversion.Val(txtIGST.Text)+Conversion.Val(txtSGST.Text)+Conversion.Val(txtCGST.Text)+Conversion.Val(txtUGST.Text) > 0) 
                {
                    chkshowGSTCreditdetails.Checked = true;
                    dvGSTDetails.Style["display"] = "block";
                }
                // ValidateExpenseCountLimits reads this button text: "Update Expense" means the
                // line is already counted in the grid data.
                btnExpAdd.Text = "Update Expense";
                pnlExpenseAdd.Visible = true;

                GridView3.Visible = false;
                // Resetting the selection lets the same row be selected again later.
                GridView3.SelectedIndex = -1;
                // For an approver, the applicant's in/out times on the line's date are fetched.
                // When there are rows they are shown in the popup grid in place of the edit panel,
                // and the grid and the back button come back. Save is re-enabled unless
                // hdnExpEditMode is "1".
                if (Convert.ToString(hdnCallFrom.Value ?? "") == "Approver")
                {
                    objAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                    DataSet dsDayTimeDetails = new DataSet();
                    dsDayTimeDetails = objAttendance.getDayDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnAppliedEmpCode.Value ?? "")), Convert.ToDateTime(lblDt.Text), false);
                    DataTable dtIOTiming = dsDayTimeDetails.Tables["dtDailyInOut"];
                    if (dtIOTiming != null)
                    {
                        if (dtIOTiming.Rows.Count > 0)
                        {
                            DataTable dtShiftCutOff = dsDayTimeDetails.Tables["dtShiftCutOff"];
                            GridView5.DataSource = dtIOTiming;
                            GridView5.DataBind();
                            TdPopErr.Visible = false;
                            pnlExpenseAdd.Visible = false;
                            if (Convert.ToString(hdnExpEditMode.Value ?? "") != "1")
                            {
                                btnSave.Enabled = true;
                            }
                            btnBack.Enabled = true;
                            GridView3.Visible = true;
                            PnlPopUp.Visible = true;
                            GridPopUpPanel.Visible = true;
                            if (dtShiftCutOff.Rows.Count > 0)
                            {
                                // Shows the shift code and its in and out times as per the cut-off
                                // time, formatted like "05-Jan-24 09:00 AM".
                                lblCutOffTiming.Text = "Shift [" + Convert.ToString(dtShiftCutOff.Rows[0]["ShiftCode"]) +
                                    "] Time:  <b>" + Convert.ToDateTime(dtShiftCutOff.Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt") + " - " +
                                    Convert.ToDateTime(dtShiftCutOff.Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + " </b> [As per CutOff Time]";
                            }
                        }
                        else
                        {
                            // With no punches the edit panel is still hidden and the page returns
                            // to the grid with a message.
                            pnlExpenseAdd.Visible = false;
                            GridView3.Visible = true;
                            if (Convert.ToString(hdnExpEditMode.Value ?? "") != "1")
                            {
                                btnSave.Enabled = true;
                            }
                            btnBack.Enabled = true;
                            GridPopUpPanel.Visible = false;
                            lblMsg.Text = "No In/Out details found.";
                        }
                    }
                    
                }
                // Job id and invoice number rows are hidden when their setup flags are "N".
                if (Convert.ToString(hdnJobID.Value ?? "") == "N" )
                {
                    trJobID.Visible = false;
                }
                if (Convert.ToString(hdnInvoiceNo.Value ?? "") == "N")
                {
                    trInvoiceNo.Visible = false;
                }
                   

            }
            // Runs whether or not a row was selected, so the project dropdown is always disabled
            // after this handler.
            ddlProjectExpItem.Enabled = false;
        }
        catch (Exception ex)
        {
            
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Takes the text before the first "-" in the chosen travel request as its id, so "57-abc"
    /// gives 57, and loads that request. The travel and city type lists are filled first so its
    /// travel type and city can be selected and then locked. The From and To dates and the claim
    /// type are set from the request. An empty request only clears the city and travel type labels.
    /// </summary>
    protected void HdnTravelReq_ValueChanged(object sender, EventArgs e)
    {
        lTravelReq.Text =HdnTravelReq.Value;
        TravelRequest objTravelRequest = new TravelRequest();

        objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));

        string[] strSplit = new string[] { "-" };
        FillTravelType();
        FillCityType();
        if (lTravelReq.Text.Trim() != "")
        {
            // RemoveEmptyEntries drops a leading "-", so "-57-abc" also gives 57. The first part
            // must be an integer or Convert.ToInt32 throws, since this handler has no try block.
            string[] test = lTravelReq.Text.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
            string strReq = Convert.ToString(test[0]);
            lTravelReq.Text = strReq;
            objTravelRequest.FillTravelRequest(Convert.ToInt32(strReq));

            if (Convert.ToString(objTravelRequest.CityName ?? "") != "" && Convert.ToString(objTravelRequest.CityID) != "")
            {
                // The city is selected and locked only when its id exists in the city list;
                // otherwise the list is left unchanged.
                if (drpCityType.Items.FindByValue(Convert.ToString(objTravelRequest.CityID)) != null)
                {
                    drpCityType.SelectedValue = Convert.ToString(objTravelRequest.CityID);
                    drpCityType.Enabled = false;
                }
            }
            // The city id is used for the city master lookup even when it was not found in the
            // list.
            int CityID = Convert.ToInt32(objTravelRequest.CityID);
            if (Convert.ToString(objTravelRequest.TravelType ?? "") != "" && Convert.ToString(objTravelRequest.TravelTypeID) != "")
            {
                if (drpTravelType.Items.FindByValue(Convert.ToString(objTravelRequest.TravelTypeID)) != null)
                {
                    drpTravelType.SelectedValue = Convert.ToString(objTravelRequest.TravelTypeID);
                    drpTravelType.Enabled = false;
                    // The from-city row is shown whenever the request's travel type is found in
                    // the list, even if it has no from-city.
                    trfromcity.Visible = true;

                    if (Convert.ToString(objTravelRequest.FromCityName ?? "") != "" && Convert.ToString(objTravelRequest.FromCityID) != "")
                    {
                        lblFromCity.Text = objTravelRequest.FromCityName;
                        lblFromCity.Enabled = false;
                    }

                }
            }
            // The city master lookup supplies the city type id kept in HdnCityTypeID, which the
            // expense-name and count-limit queries take.
            objExp.GetExpenseCityMasterDetails(CityID);
            HdnCityTypeID.Value = Convert.ToString((objExp.ExpenseCityTypeID));
            HdnTravelTypeID.Value = Convert.ToString(objTravelRequest.TravelTypeID);
            HdnCityID.Value = Convert.ToString(CityID);
            txtFromDate.Text = GlobalFunctions.FormatDate(objTravelRequest.FromDate, 6);
            txtToDate.Text = GlobalFunctions.FormatDate(objTravelRequest.ToDate, 6);
            // The travel period is also kept in hidden fields, apart from the editable date boxes.
            hdnTravelFromDt.Value = GlobalFunctions.FormatDate(objTravelRequest.FromDate, 6);
            hdnTravelToDt.Value = GlobalFunctions.FormatDate(objTravelRequest.ToDate, 6);
            drpClaimType.Enabled = false;
        }
        else
        {
            lCity.Text = string.Empty;
            lTravelType.Text = string.Empty;
        }
    }


    /// <summary>
    /// Returns true as soon as one row has an approved amount that reads as non-zero, and false for
    /// an empty grid or when every amount reads as zero. It reuses the shared vtxtApproveAmt field.
    /// </summary>
    private bool ValidateApprovedAmount()
    {
        bool amtdel = false;
        for (int i = 0; i < GridView3.Rows.Count; i++)
        {
            vtxtApproveAmt = ((TextBox)GridView3.Rows[i].FindControl("txtExpApprovedAmt"));
            if (Microsoft.VisualBasic.Conversion.Val(vtxtApproveAmt.Text + "") != 0.00)
            {
                amtdel = true;
                break;
            }
        }
        return (amtdel);
    }
    /// <summary>
    /// Confirms leaving the page: approvers go back to the approval list and others to their own
    /// list. hdnBackPageMnu is passed on as the query string, and true ends the response at once.
    /// </summary>
    protected void btnYesCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Hide();
        if (hdnCallFrom.Value != "Approver")
        {
            Response.Redirect("TEList.aspx?" + hdnBackPageMnu.Value, true);
        }
        else
        {
            Response.Redirect("TEApproveList.aspx?" + hdnBackPageMnu.Value, true);
        }
    }
    /// <summary>
    /// Only closes the confirmation popup, leaving the entry as it is.
    /// </summary>
    protected void btnNoCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Hide();
    }

    /// <summary>
    /// Checks that adding or updating the current expense does not go over its daily, monthly or
    /// yearly instance limits. Each limit adds the instances already saved (from the database) to
    /// the matching lines in this claim's grid data. Only the first exceeded limit, checked in day,
    /// month, year order, is reported. A limit of 0 means no limit.
    /// </summary>
    private bool ValidateExpenseCountLimits()
    {
        bool IsValid = true;
        try
        {
            int ExpId = 0;
            DateTime ExpDate = new DateTime();
            DateTime FromDate = new DateTime();
            DateTime MonthFromDt = new DateTime();
            DateTime MonthToDt = new DateTime();
            DateTime YearFromDt = new DateTime();
            DateTime YearToDt = new DateTime();
            DateTime TempDt = new DateTime();

            DataSet mDSCount = null;
            mDSCount = new DataSet();
            DataTable dt_Setup = null;
            DataTable dt_instance = null; DataTable ExpDt = null;
            int Day_Count_Limit = 0;
            int Month_Count_Limit = 0;
            int year_Count_Limit = 0;
            int So_Days_Count_Limit = 0;
            int So_Month_Count_Limit = 0;
            int So_year_Count_Limit = 0;
            int Violate_Day_Count = 0;
            int Violate_Month_Count = 0;
            int Violate_Year_Count = 0;
            string Exp_name = "";

            // Throws when no expense is selected or a date cannot be parsed, which the catch turns
            // into a failed check.
            ExpId = Convert.ToInt32(cboExpNames.SelectedValue);
            ExpDate = Convert.ToDateTime(txtExpDate.Text);
            FromDate = Convert.ToDateTime(txtFromDate.Text);

             objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));

            mDSCount = objExp.GetExpenseCountLimits(General.GetCurrentEmp(), ExpId, ExpDate, FromDate, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value + "")), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(HdnCityTypeID.Value + "")), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(HdnTravelTypeID.Value + "")),ref Exp_name);

            // Table 0 holds the setup limits and table 1 the instance counts already saved. The
            // lookup also fills Exp_name, which is added to the error text.
            dt_Setup = mDSCount.Tables[0];
            dt_instance = mDSCount.Tables[1];

            // If setup returns several rows, the last one sets the limits; with none, every limit
            // stays 0 and no limit applies.
            foreach (DataRow dr in dt_Setup.Rows)
            {
                Day_Count_Limit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DayInstance"] + ""));
                Month_Count_Limit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MonthInstance"] + ""));
                year_Count_Limit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["YearInstance"] + ""));
            }
            foreach (DataRow dr in dt_instance.Rows)
            {
                // The first column names the period ("Day", "Month" or "Year") and the second
                // holds the count already used; other names are ignored.
                if (dr[0].ToString() == "Day")
                {
                    So_Days_Count_Limit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr[1].ToString()));
                }
                else if (dr[0].ToString() == "Month")
                {
                    So_Month_Count_Limit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr[1].ToString()));
                }
                else if (dr[0].ToString() == "Year")
                {
                    So_year_Count_Limit = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr[1].ToString()));
                }
            }
            if (GridView3.Rows.Count > 0)
            {
                // The month window runs from the first to the last day of the From date's month,
                // so a February From date gives the whole of February.
                MonthFromDt = Convert.ToDateTime(FromDate.Month + "-01-" + FromDate.Year);
                MonthToDt = MonthFromDt.AddMonths(1).AddDays(-1);
                // The year window runs from April 1 of the From date's year to March 31 of the
                // following year.
                YearFromDt = Convert.ToDateTime("04-01-" + FromDate.Year);
                TempDt = Convert.ToDateTime(FromDate.AddYears(1));
                YearToDt = Convert.ToDateTime("03-31-" + TempDt.Year);
                ExpDt = (DataTable)this.ViewState["ExpDataTable"];
                DataView Dv = new DataView();
                Dv.Table = ExpDt;

                // Dates are wrapped in # for the DataView filter syntax; each filter counts the
                // grid lines of this expense inside the window.
                Dv.RowFilter = "ExpenseID=" + ExpId + " AND  ExpenseDt= #" + Convert.ToDateTime(txtExpDate.Text) + "#";
                Violate_Day_Count = Dv.Count;

                Dv.RowFilter = "ExpenseID=" + ExpId + " AND  ExpenseDt >= #" + Convert.ToDateTime(MonthFromDt) + "# AND  ExpenseDt <= #" + Convert.ToDateTime(MonthToDt) + "#";
                Violate_Month_Count = Dv.Count;

                Dv.RowFilter = "ExpenseID=" + ExpId + " AND  ExpenseDt >= #" + Convert.ToDateTime(YearFromDt) + "# AND  ExpenseDt <= #" + Convert.ToDateTime(YearToDt) + "#";
                Violate_Year_Count = Dv.Count;
            }

            // A new line is not yet in the grid data, so one is added to each count. An updated
            // line is already counted.
            if (btnExpAdd.Text == "Add Expense")
            {
                Violate_Day_Count++;
                Violate_Month_Count++;
                Violate_Year_Count++;
            }
            // For example, with a daily limit of 2 and 1 instance already saved, the first new
            // line makes 1 + 1 = 2 and passes; the next makes 1 + 2 = 3 and fails.
            if ((So_Days_Count_Limit + Violate_Day_Count) > Day_Count_Limit && Day_Count_Limit != 0)
            {
                Message.ShowError_UP(this, "* Expense head count exceeds daily count." + Exp_name, "Error");
                IsValid = false;
            }
            else if ((So_Month_Count_Limit + Violate_Month_Count) > Month_Count_Limit && Month_Count_Limit != 0)
            {
                Message.ShowError_UP(this, "* Expense head count exceeds month count." + Exp_name, "Error");
                IsValid = false;
            }
            else if ((So_year_Count_Limit + Violate_Year_Count) > year_Count_Limit && year_Count_Limit != 0)
            {
                Message.ShowError_UP(this, "* Expense head count exceeds year count." + Exp_name, "Error");
                IsValid = false;
            }
            return IsValid;
        }
        catch (Exception ex)
        {
            // Any exception fails the check without showing a message.
            return IsValid = false;
        }
    }
}
