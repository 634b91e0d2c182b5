using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Text.RegularExpressions;
using SpineCommon;
using RenlaFen;
using Microsoft.VisualBasic;

public partial class TEEntry : System.Web.UI.Page
{
    protected void btnExpAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The panel is made visible before any check, so it stays on screen when a
                // validation message returns early. The GST section's display follows the checkbox
                // for the same reason.
                dvEHL.Visible = true;
                if (chkshowGSTCreditdetails.Checked)
                {
                    dvGSTDetails.Style["display"] = "block";
                }
                else
                {
                    dvGSTDetails.Style["display"] = "none";
                }

                // An empty expense-head list gets its own message, separate from the message for a
                // list where nothing is selected.
                if (cboExpNames.Items.Count == 0)
                {
                    Message.ShowError_UP(this, "* Expense Heads are not defined for you. Contact your administrator.", "Error");
                    return;
                }

                if (cboExpNames.SelectedValue.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Please Select a Expense.", "Error");
                    return;
                }

                // All three conditions must hold for the error. The future-date check is skipped
                // when the caller is "Approver" or when IsSubmittforApproval is false.
                if (!validateFutureDt() && hdnCallFrom.Value != "Approver" && IsSubmittforApproval)
                {
                    Message.ShowError_UP(this, "Future date entries are not allowed<br/>Check from date or to date", "Error");
                    return;
                }

                // A remark is mandatory only when the hidden flag is "Y". The 250-character limit
                // is measured on the untrimmed text, so surrounding spaces count toward it.
                if (hdnIsNarrationOrRemarkMandatory.Value == "Y" && txtExpRemark.Text.Trim() == "")
                {

                    Message.ShowError_UP(this, "* Remark Is Mandatory ", "Error");
                    return;
                }
                if (txtExpRemark.Text.Trim() != "")
                {
                    if (txtExpRemark.Text.Length > 250)
                    {
                        Message.ShowError_UP(this, "* Remark should not be more than 250 characters.", "Error");
                        return;
                    }
                }
                // Conversion.Val reads the leading numeric part of the text and gives 0 for
                // non-numeric or blank text. A nonzero total must equal the final amount exactly:
                // a total of "118.00" and a final amount of "118" pass, while "117.99" fails. A
                // zero total skips that test and clears the vendor, location and GST number
                // fields.
                double GrossAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(lblTotal.Text));
                if (GrossAmt != 0)
                {
                    if (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtExpFnlAmt.Text)) != GrossAmt)
                    {
                        Message.ShowError_UP(this, "* Final Amount and Total Amount should be same.", "Error");
                        return;
                    }
                }
                else
                {
                    txtVenderName.Text = "";
                    txtLocation.Text = "";
                    txtGSTNo.Text = "";
                }
                // The item-level project is read through Val, so a selected value of "0" or any
                // non-numeric value counts as blank.
                if (hdnShowProjectExpItem.Value == "Y")
                {
                    if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlProjectExpItem.SelectedValue)) == 0)
                    {
                        Message.ShowError_UP(this, "* Project can not be blank.", "Error");
                        return;
                    }
                }
          
                // objExp is a page-level field. It is rebuilt on each click from the session
                // "Provider" value, and every later lookup in this handler goes through it.
                objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
                bool ISODDay = false;
                // With OD checking on, ISODDay becomes true only when ValidateDAType accepts the
                // employee and expense date. On failure the entry is rejected unless the
                // attendance-type mapping is enabled, in which case the next block decides.
                if (hdnCheckODTE.Value == "Y")
                {
                    if (objExp.ValidateDAType(General.GetCurrentEmp(), Convert.ToDateTime(txtExpDate.Text)))
                    {
                        ISODDay = true;
                    }
                    else
                    {
                        if (hdnAllowExpenseonAttenType.Value != "Y")
                        {
                            Message.ShowError_UP(this, "* Expense entry allowed only for the day type marked as \u0091OD\u0092", "Error");
                            return;
                        }
                    }
                }
                //added for mapping atten type with day type
                if (hdnAllowExpenseonAttenType.Value == "Y" && !ISODDay)
                {
                    if (hdnAllowExpenseonAttenType.Value == "Y" || hdnAllowExpenseonDayType.Value != "")
                    {
                        // Each comma list becomes a quoted list. Day types "A,B" build "'A','B',"
                        // and the trailing comma is trimmed at the call, giving "'A','B'". An
                        // empty hidden value splits into one empty item and yields "''".
                        string[] strdaytype = hdnAllowExpenseonDayType.Value.Split(',');
                        string strdaytypewithquotes = string.Empty;
                        string[] strattentype = hdnAttenTypeforExpense.Value.Split(',');
                        string strattentypewithquotes = string.Empty;
                        int i = 0;
                        for (i = 0; i < strdaytype.Length; i++)
                        {
                            strdaytypewithquotes = strdaytypewithquotes + "'" + strdaytype[i] + "',";
                        }

                        for (i = 0; i < strattentype.Length; i++)
                        {
                            strattentypewithquotes = strattentypewithquotes + "'" + strattentype[i] + "',";
                        }

                        // The entry is rejected only when both the day-type check and the
                        // attendance-type check fail; passing either one is enough. The message
                        // then shows both quoted lists.
                        if (!objExp.ValidateSpineDATypeforExpense(General.GetCurrentEmp(), Convert.ToDateTime(txtExpDate.Text), strdaytypewithquotes.Trim(',')) && !(objExp.ValidateDATypeforExpense(General.GetCurrentEmp(), Convert.ToDateTime(txtExpDate.Text), strattentypewithquotes.Trim(','))))
                        {
                            Message.ShowError_UP(this, "* Expense entry allowed only for the following attendance day(s) " + strdaytypewithquotes.Trim(',') + " ," + strattentypewithquotes.Trim(','), "Error");
                            return;
                        }
                    }
                }
            
                // When an attachment is compulsory, the only thing checked here is whether
                // lnkExpVouchDoc is visible.
                if (hdnAttachmentCompulsory.Value == "Y")
                {
                    if (!lnkExpVouchDoc.Visible)
                    {
                        Message.ShowError_UP(this, "* Attachment Is Mandatory ", "Error");
                        return;
                    }
                }
                // The pattern allows letters, digits and spaces and also matches an empty string.
                // Job ID and Invoice No. are each checked only when non-blank: characters first,
                // then the 50-character maximum on the trimmed text.
                Regex reg = new Regex((@"^[a-zA-Z 0-9]*$"));
                if (txtJobID.Text.Trim() != "")
                {
                    if (!(reg.IsMatch(txtJobID.Text.Trim())))
                    {
                        Message.ShowError_UP(this, "* Job ID should be alphanumeric only. ", "Error");
                        return;
                    }

                    if (txtJobID.Text.Trim().Length > 50)
                    {
                        Message.ShowError_UP(this, "* Job ID should not be more than 50 characters. ", "Error");
                        return;
                    }
                }
                if (txtInvoiceNo.Text.Trim() != "")
                {
                    if (!(reg.IsMatch(txtInvoiceNo.Text.Trim())))
                    {
                        Message.ShowError_UP(this, "* Invoice No. should be alphanumeric only. ", "Error");
                        return;
                    }
                    if (txtInvoiceNo.Text.Trim().Length > 50)
                    {
                        Message.ShowError_UP(this, "* Invoice No. should not be more than 50 characters. ", "Error");
                        return;
                    }
                }
                // Unit value must be positive, but only when its textbox is shown.
                if (txtUnitValue.Visible)
                {
                    if (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtUnitValue.Text)) <= 0)
                    {
                        Message.ShowError_UP(this, "* Unit Value can not be 0 or less than 0.", "Error");
                        return;
                    }
                }

                DataSet dsExpLimits = null;
                DataTable dtDayLimit = null;
                DataTable dtMonthLimit = null;
                DataTable dtYearLimit = null;
                double dDayLimit = 0;
                double dMonthLimit = 0;
                double dYearLimit = 0;
                // d1, d7 and d9 collect the "Day", "Month" and "Year" amounts returned with the
                // limits. The dGrid sums collect matching unvouchered rows already in GridView3.
                double d1 = 0;
                double d7 = 0;
                double d9 = 0;
                double dGridDayAmt = 0;
                double dGridMonthAmt = 0;
                double dGridYearAmt = 0;
                string strTitle = "";
                bool CanSave = true;
                bool ForUpdate = false;
                string strStatus = "";

                // The expense and currency ids use Convert.ToInt32 directly, so a non-numeric
                // selected value throws and ends in the catch block.
                int iExpId = Convert.ToInt32(cboExpNames.SelectedValue);
                int iCurrId = Convert.ToInt32(cboExpCurrType.SelectedValue);
                string sExpName = cboExpNames.SelectedItem.Text;
                string ExpRemark = Server.HtmlDecode(txtExpRemark.Text);
                string sCurrName = Convert.ToString(cboExpCurrType.SelectedItem);
                // txtExpDate is the day being claimed. txtFromDate is the default period start
                // passed to GetExpenseLimits, and it is replaced by the attendance process start
                // when hdnGetAttnProcCheck is "1".
                System.DateTime dExpDt = Convert.ToDateTime(txtExpDate.Text);
                double ExpFinalAmt = Conversion.Val(txtExpFnlAmt.Text);
                double ExpClaimedAmt = Conversion.Val(txtExpAmt.Text);
                // m and d are never changed, so every row written here carries 0 as its approve
                // and disapprove amounts.
                double m = 0;
                double d = 0;
                double dExpConvRate = Conversion.Val((txtExpConvRate.Text));
                System.DateTime dtExpenseDate = Convert.ToDateTime(txtFromDate.Text);

                string sJobID = txtJobID.Text.Trim();
                string sInvoiceNo = txtInvoiceNo.Text.Trim();
                // Rate and unit are read from the first row of GridView4 (cells 2 and 3). If that
                // grid has no rows, this throws and the user goes to the error page.
                double dTraveltypeRate = Convert.ToDouble(GridView4.Rows[0].Cells[2].Text);
                double dUnitValue = Convert.ToDouble(Conversion.Val(txtUnitValue.Text));
                // Claimed amount, conversion rate and final amount must all be nonzero. If any one
                // is zero, the "Final amount can not be zero" message is shown, even when the zero
                // value is the rate.
                if (ExpClaimedAmt != 0 && dExpConvRate != 0 && ExpFinalAmt != 0)
                {
                    // When hdnGetAttnProcCheck is "1", GetAttendanceDates fills AttenProcFromDate
                    // and AttenProcToDate, and a non-null objExp.ex means the lookup failed. The
                    // limit query then uses the process range plus the extra end-date argument;
                    // otherwise the overload without an end date is called.
                    if (hdnGetAttnProcCheck.Value == "1")
                    {
                        objExp.GetAttendanceDates(Convert.ToString(dExpDt));
                        if (objExp.ex == null)
                        {
                            // A missing value at either bound of the process period is treated as
                            // no process month being defined.
                            if (Convert.ToString(objExp.AttenProcFromDate) == "" || Convert.ToString(objExp.AttenProcFromDate) == null || Convert.ToString(objExp.AttenProcToDate) == "" || Convert.ToString(objExp.AttenProcToDate) == null)
                            {
                                Message.ShowError_UP(this, "Cannot Add Expense, Process Month is not Defined.", "Error");
                                return;
                            }
                            dtExpenseDate = Convert.ToDateTime(objExp.AttenProcFromDate);
                            System.DateTime dt2 = Convert.ToDateTime(objExp.AttenProcToDate);
                            dsExpLimits = objExp.GetExpenseLimits(General.GetCurrentEmp(), iExpId, dExpDt, dtExpenseDate, Convert.ToInt32(HdnCityTypeID.Value), Convert.ToInt32(HdnTravelTypeID.Value), ref strTitle, dt2);
                        }
                        else
                        {
                            Message.ShowError_UP(this, "Cannot Add Expense, Please Contact Administrator.", "Error");
                            return;
                        }
                    }
                    else
                    {
                        dsExpLimits = objExp.GetExpenseLimits(General.GetCurrentEmp(), iExpId, dExpDt, dtExpenseDate, Convert.ToInt32(HdnCityTypeID.Value), Convert.ToInt32(HdnTravelTypeID.Value), ref strTitle);
                    }
                    // If either the ViewState table or the limit data set is null, nothing is
                    // added or updated and no message is shown.
                    if (this.ViewState["ExpDataTable"] != null && dsExpLimits != null)
                    {
                        System.Data.DataTable databaseTable = ((DataTable)this.ViewState["ExpDataTable"]);
                        System.Data.DataRow databaseRow;
                        // The button caption acts as the mode flag. "Update Expense" edits the row
                        // whose SerialNo is in hdnSerialNoToUpdate, found through the default
                        // view; any other caption creates a new detached row.
                        if (btnExpAdd.Text == "Update Expense")
                        {
                            ForUpdate = true;
                            if (Conversion.Val(hdnSerialNoToUpdate.Value) == 0)
                            {
                                Message.ShowError_UP(this, "Expense not updated.", "Error");
                                return;
                            }
                            // A serial of "12" gives the filter "SerialNo=12". The filter is
                            // cleared only on a successful update, so an early return leaves it in
                            // place.
                            databaseTable.DefaultView.RowFilter = "SerialNo=" + Convert.ToInt64(Conversion.Val(hdnSerialNoToUpdate.Value)) + "";
                            if (databaseTable.DefaultView.Count > 0)
                            {
                                databaseRow = databaseTable.DefaultView[0].Row;
                            }
                            else
                            {
                                Message.ShowError_UP(this, "Expense not found, can not update.", "Error");
                                return;
                            }
                        }
                        else
                        {
                            databaseRow = databaseTable.NewRow();
                        }
                        // For an update, the located row is edited in place. For an add, the new
                        // row is filled while detached and joins the table only in the save step
                        // below.
                        databaseRow["ExpenseID"] = iExpId;
                        databaseRow["ExpenseName"] = sExpName;
                        databaseRow["CurrencyType"] = sCurrName;
                        databaseRow["Rate"] = dTraveltypeRate;
                        databaseRow["RateValue"] = dUnitValue;
                        databaseRow["ExpenseDt"] = dExpDt;
                        databaseRow["ClaimedAmt"] = ExpClaimedAmt;
                        databaseRow["ApproveAmt"] = m;
                        databaseRow["DisApproveAmt"] = d;
                        databaseRow["Remarks"] = ExpRemark;
                        databaseRow["JobID"] = sJobID;
                        databaseRow["InvoiceNo"] = sInvoiceNo;
                        databaseRow["CurrencyId"] = iCurrId;
                        databaseRow["ConvRate"] = dExpConvRate;
                        databaseRow["VouchDoc"] = hdnUploadedFile.Value.Trim();
                        // With GST details shown, vendor and tax amounts are stored and the three
                        // vendor-type flags are forced to 0. Without them, the tax fields are
                        // DBNull and the flags come from the checkboxes as 1 or 0.
                        if (chkshowGSTCreditdetails.Checked)
                        {
                            databaseRow["VendorName"] = txtVenderName.Text.Trim();
                            databaseRow["Location"] = txtLocation.Text.Trim();
                            databaseRow["GSTNo"] = txtGSTNo.Text.Trim();
                            databaseRow["GST_GrossAmt"] = Conversion.Val(txtGrossAmt.Text);
                            databaseRow["IGSTAmt"] = Conversion.Val(txtIGST.Text);
                            databaseRow["SGSTAmt"] = Conversion.Val(txtSGST.Text);
                            databaseRow["CGSTAmt"] = Conversion.Val(txtCGST.Text);
                            databaseRow["UGSTAmt"] = Conversion.Val(txtUGST.Text);
                            databaseRow["GstRegvendor"] = 0;
                            databaseRow["UnRegVendor"] = 0;
                            databaseRow["CompRegvendor"] = 0;
                        }
                        else
                        {
                            databaseRow["VendorName"] = System.DBNull.Value;
                            databaseRow["Location"] = System.DBNull.Value;
                            databaseRow["GSTNo"] = System.DBNull.Value;
                            databaseRow["GST_GrossAmt"] = System.DBNull.Value;
                            databaseRow["IGSTAmt"] = System.DBNull.Value;
                            databaseRow["SGSTAmt"] = System.DBNull.Value;
                            databaseRow["CGSTAmt"] = System.DBNull.Value;
                            databaseRow["UGSTAmt"] = System.DBNull.Value;
                            databaseRow["GstRegvendor"] = (chkGstRegvendor.Checked ? 1 : 0);
                            databaseRow["UnRegVendor"] = (chkUnRegvendor.Checked ? 1 : 0);
                            databaseRow["CompRegvendor"] = (chkCompRegvendor.Checked ? 1 : 0);
                        }
                        databaseRow["TraveltypeID"] = Convert.ToInt32(Conversion.Val(HdnTravelTypeID.Value));
                        databaseRow["CityTypeID"] = Convert.ToInt32(Conversion.Val(HdnCityTypeID.Value));
                        databaseRow["CityID"] = Convert.ToInt32(Conversion.Val(HdnCityID.Value));
                        // Project columns are filled only when projects apply to the TE. The
                        // item-level dropdown takes precedence over drpProject when item-level
                        // projects are enabled.
                        if (hdnShowProjectTE.Value == "Y")
                        {
                            if (hdnShowProjectExpItem.Value == "Y")
                            {
                                databaseRow["ProjectId"] = ddlProjectExpItem.SelectedValue;
                                databaseRow["ProjectName"] = ddlProjectExpItem.SelectedItem.Text;
                            }
                            else
                            {
                                databaseRow["ProjectId"] = drpProject.SelectedValue;
                                databaseRow["ProjectName"] = drpProject.SelectedItem.Text;
                            }
                        }
                        else
                        {
                            databaseRow["ProjectId"] = System.DBNull.Value;
                            databaseRow["ProjectName"] = System.DBNull.Value;
                        }
                        // AllowAddAmt stores hdnForCkeckAllowAddAmt as it stands now, before the
                        // limit check below may change that hidden value.
                        databaseRow["Unit"] = GridView4.Rows[0].Cells[3].Text;
                        databaseRow["AllowAddAmt"] = hdnForCkeckAllowAddAmt.Value;
                        databaseRow["VouchPayBillDoc"] = hdnUploadedPaymentFile.Value;

                        // Table 0 holds the daily, monthly and yearly limits; if it has several
                        // rows, the last row's values win. Tables 1 and 2 hold rows of (period
                        // key, amount) with "Day", "Month" or "Year" in column 0.
                        dtDayLimit = dsExpLimits.Tables[0];
                        dtMonthLimit = dsExpLimits.Tables[1];
                        dtYearLimit = dsExpLimits.Tables[2];
                        foreach (DataRow drDayLimit in dtDayLimit.Rows)
                        {
                            dDayLimit = Conversion.Val(drDayLimit["DailyAmt"]);
                            dMonthLimit = Conversion.Val(drDayLimit["MonthlyAmt"]);
                            dYearLimit = Conversion.Val(drDayLimit["YearlyAmt"]);
                        }


                        // This loop assigns, so a repeated key keeps only its last amount. The
                        // loop over table 2 adds on top: Day=200 here and Day=50 there give
                        // d1=250.
                        foreach (DataRow drTeEntries in dtMonthLimit.Rows)
                        {
                            if (drTeEntries[0].ToString() == "Day")
                                d1 = Conversion.Val(drTeEntries[1].ToString());
                            else if (drTeEntries[0].ToString() == "Month")
                                d7 = Conversion.Val(drTeEntries[1].ToString());
                            else if (drTeEntries[0].ToString() == "Year")
                                d9 = Conversion.Val(drTeEntries[1].ToString());
                        }
                        foreach (DataRow drTeCredit in dtYearLimit.Rows)
                        {
                            if (drTeCredit[0].ToString() == "Day")
                                d1 += Conversion.Val(drTeCredit[1].ToString());
                            else if (drTeCredit[0].ToString() == "Month")
                                d7 += Conversion.Val(drTeCredit[1].ToString());
                            else if (drTeCredit[0].ToString() == "Year")
                                d9 += Conversion.Val(drTeCredit[1].ToString());
                        }
                        // Only grid rows with an empty voucher number and the selected expense
                        // head are counted. Day compares full dates, month compares only the month
                        // number and year compares only the year, so the same month in different
                        // years adds to the month sum.
                        if (GridView3.Rows.Count > 0)
                        {
                            int i = 0;
                            for (i = 0; i <= GridView3.Rows.Count - 1; i++)
                            {
                                Label SerialNo = (Label)GridView3.Rows[i].FindControl("lblSerialNo");
                                Label Exp_ID = (Label)GridView3.Rows[i].FindControl("lblExpId");
                                Label Exp_FinalAmt = (Label)GridView3.Rows[i].FindControl("lblExpFinalAmt");
                                Label Exp_Date = (Label)GridView3.Rows[i].FindControl("lblDate");
                                Label Vouch_No = (Label)GridView3.Rows[i].FindControl("lblVouchNo");
                                Label Exp_ConvFinalAmt = (Label)GridView3.Rows[i].FindControl("lblExpConvFinalAmt");
                                // If a grid row has no converted-amount label, the plain
                                // final-amount label is used in its place.
                                if (Exp_ConvFinalAmt == null)
                                {
                                    Exp_ConvFinalAmt = (Label)GridView3.Rows[i].FindControl("lblExpFinalAmt");
                                }
                                if (Vouch_No.Text.Trim() == "")
                                {
                                    if (Exp_ID.Text == cboExpNames.SelectedValue && Convert.ToDateTime(txtExpDate.Text) == Convert.ToDateTime(Exp_Date.Text))
                                    {
                                        dGridDayAmt += Conversion.Val(Exp_ConvFinalAmt.Text);
                                    }
                                    if (Exp_ID.Text == cboExpNames.SelectedValue && Convert.ToDateTime(txtExpDate.Text).Month == Convert.ToDateTime(Exp_Date.Text).Month)
                                    {
                                        dGridMonthAmt += Conversion.Val(Exp_ConvFinalAmt.Text);
                                    }
                                    if (Exp_ID.Text == cboExpNames.SelectedValue && Convert.ToDateTime(txtExpDate.Text).Year == Convert.ToDateTime(Exp_Date.Text).Year)
                                    {
                                        dGridYearAmt += Conversion.Val(Exp_ConvFinalAmt.Text);
                                    }
                                }
                            }
                        }
                        // On update, the amount being replaced (hdnDedExpAmtForUpdateProcess) is
                        // removed so it is not counted twice. It comes off the grid sums when the
                        // row has no voucher number, otherwise off d1, d7 and d9. The day figure
                        // drops only when the date is unchanged: old 300 against a grid day sum of
                        // 500 leaves 200.
                        if (ForUpdate)
                        {
                            if (Conversion.Val(hdnVouchNoForUpdateProcess.Value) == 0)
                            {
                                if (Convert.ToDateTime(hdnExpenseDate.Value) == Convert.ToDateTime(txtExpDate.Text))
                                {
                                    dGridDayAmt = dGridDayAmt - Convert.ToDouble(Conversion.Val(hdnDedExpAmtForUpdateProcess.Value));
                                }
                                dGridMonthAmt = dGridMonthAmt - Convert.ToDouble(Conversion.Val(hdnDedExpAmtForUpdateProcess.Value));
                                dGridYearAmt = dGridYearAmt - Convert.ToDouble(Conversion.Val(hdnDedExpAmtForUpdateProcess.Value));
                            }
                            else
                            {
                                if (Convert.ToDateTime(hdnExpenseDate.Value) == Convert.ToDateTime(txtExpDate.Text))
                                {
                                    d1 = d1 - Convert.ToDouble(Conversion.Val(hdnDedExpAmtForUpdateProcess.Value));
                                }
                                d7 = d7 - Convert.ToDouble(Conversion.Val(hdnDedExpAmtForUpdateProcess.Value));
                                d9 = d9 - Convert.ToDouble(Conversion.Val(hdnDedExpAmtForUpdateProcess.Value));
                            }
                        }

                        // ValidateExpenseCountLimits reports its own failure, so this return adds
                        // no message.
                        if (!ValidateExpenseCountLimits())
                        {
                            return;
                        }

                        // Limits are tested in the order day, month, year, and only the first one
                        // exceeded is recorded; a limit of 0 is never enforced. For example, a day
                        // limit of 1000 with d1 400, grid day 300 and final 350 gives 1050, which
                        // trips the daily limit.
                        if (d1 + dGridDayAmt + ExpFinalAmt > dDayLimit && dDayLimit != 0)
                        {
                            CanSave = false;
                            strStatus = "* Expense head amount exceeds daily limit." + strTitle;
                            hdnEHLimitType.Value = "Daily Limit";
                        }
                        else if (d7 + dGridMonthAmt + ExpFinalAmt > dMonthLimit && dMonthLimit != 0)
                        {
                            CanSave = false;
                            strStatus = "* Expense head amount exceeds monthly limit." + strTitle;
                            hdnEHLimitType.Value = "Monthly Limit";
                        }
                        else if (d9 + dGridYearAmt + ExpFinalAmt > dYearLimit && dYearLimit != 0)
                        {
                            CanSave = false;
                            strStatus = "* Expense head amount exceeds yearly limit." + strTitle;
                            hdnEHLimitType.Value = "Yearly Limit";
                        }
                        // When extra amounts are not allowed ("No"), the confirmation flag is
                        // reset and any exceeded limit stops the entry with the recorded message.
                        if (hdnForAllowAddAmt.Value == "No")
                        {
                            hdnForCkeckAllowAddAmt.Value = "0";
                            if (!CanSave)
                            {
                                Message.ShowError_UP(this, strStatus, "Error");
                                return;
                            }
                        }
                        // Otherwise an exceeded limit asks for confirmation across postbacks. The
                        // first pass, with no action and the flag not yet "1", runs ShowPopup,
                        // sets the flag and returns. A later postback with hdnAction "No" shows
                        // the error and clears the action; any other action value lets the save go
                        // ahead.
                        if (!CanSave && hdnForAllowAddAmt.Value != "No")
                        {
                            if (hdnAction.Value == "" && hdnForCkeckAllowAddAmt.Value != "1")
                            {
                                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "Popup", "ShowPopup()", true);
                                hdnForCkeckAllowAddAmt.Value = "1";
                                return;
                            }
                            else if (hdnAction.Value == "No")
                            {
                                Message.ShowError_UP(this, strStatus, "Error");
                                hdnAction.Value = "";
                                return;
                            }
                            else
                            {
                                CanSave = true;
                            }
                           
                        }
                        // On update, AcceptChanges commits the edited row, the filter is cleared
                        // so all rows show, and the caption and hidden update keys return to add
                        // mode. On add, the detached row is appended.
                        if (CanSave)
                        {
                            if (ForUpdate)
                            {
                                databaseTable.AcceptChanges();
                                databaseTable.DefaultView.RowFilter = "";
                                btnExpAdd.Text = "Add Expense";
                                hdnSerialNoToUpdate.Value = "0";
                                hdnVouchNoForUpdateProcess.Value = "0";
                            }
                            else
                            {
                                databaseTable.Rows.Add(databaseRow);
                            }
                            hdnIsChangesDone.Value = "Y";
                            // The table is stored back in ViewState and rebound. Each grid row's
                            // LnkDate link then gets its table row's date as dd-MMM-yy, which
                            // relies on the grid rows and table rows being in the same order. The
                            // link is disabled unless the caller is "Approver".
                            this.ViewState["ExpDataTable"] = databaseTable;
                            this.GridView3.DataSource = databaseTable;
                            this.GridView3.DataBind();
                            if (databaseTable != null && databaseTable.Rows.Count > 0)
                            {
                                int g = 0;
                                foreach (System.Data.DataRow r in databaseTable.Rows)
                                {
                                    LinkButton LnkDet = new LinkButton();
                                    LnkDet = (LinkButton)GridView3.Rows[g].FindControl("LnkDate");
                                    LnkDet.Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(r["ExpenseDt"]));

                                    if (Convert.ToString(hdnCallFrom.Value) != "Approver")
                                    {
                                        LnkDet.Enabled = false;
                                    }
                                    g = g + 1;
                                }
                            }
                            // After binding, EmptyfillGrid gets the approver flag. The entry panel
                            // and GridView4 are cleared, the fields are reset, and the menu, save,
                            // submit and back buttons are enabled again.
                            EmptyfillGrid(hdnCallFrom.Value == "Approver" ? true : false);
                            this.pnlExpenseAdd.Visible = false;
                            this.GridView3.Visible = true;
                            GridView4.DataSource = null;
                            GridView4.DataBind();
                            ClearExpAddFields();
                            Menu1.Enabled = true;
                            btnSave.Enabled = true;
                            btnSaveAndSubmit.Enabled = true;
                            btnBack.Enabled = true;
                        }
                    }
                }
                else
                {
                    // Reached when any of claimed amount, conversion rate or final amount is zero.
                    Message.ShowError_UP(this, "* Final amount can not be zero.", "Error");
                }
            }
            catch (Exception ec)
            {
                // The exception is kept in GlobalFunctions.gException before redirecting. Because
                // the redirect passes false, the current response is not ended at this point.
                GlobalFunctions.gException = ec;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
   
  
    /// <summary>
    /// Resets the add-expense panel for the next entry: first expense head, date taken from
    /// lblFrmDt, zeroed amounts and GST figures, empty text fields, unchecked vendor-type boxes and
    /// the GST section hidden.
    /// </summary>
    private void ClearExpAddFields()
    {
        try
        {
            cboExpNames.Enabled = true;
            if (cboExpNames.Items.Count != 0)
                cboExpNames.SelectedIndex = 0;
            txtExpDate.Text = lblFrmDt.Text;
            txtExpAmt.Text = "0.00";
            // Currency value "1" gets a fixed rate of 1.00 that is read-only and grey; any other
            // currency starts at 0.00 and can be edited. lockCurrencyRate is called after these
            // settings are applied.
            if (cboExpCurrType.SelectedValue == "1")
            {
                txtExpConvRate.Text = "1.00";
                txtExpConvRate.ReadOnly = true;
                txtExpConvRate.BackColor = Color.LightGray;
            }
            else
            {
                txtExpConvRate.Text = "0.00";
                txtExpConvRate.ReadOnly = false;
                txtExpConvRate.BackColor = Color.White;
            }
            lockCurrencyRate();
            txtExpFnlAmt.Text = "0.00";
            txtExpRemark.Text = "";
            txtVenderName.Text = "";
            txtLocation.Text = "";
            txtGSTNo.Text = "";
            txtGrossAmt.Text = "0.00";
            txtIGST.Text = "0.00";
            txtSGST.Text = "0.00";
            txtCGST.Text = "0.00";
            txtUGST.Text = "0.00";
            lblTotal.Text = "0.00";
            txtUnitValue.Text = "0.00";
            txtJobID.Text = "";
            txtInvoiceNo.Text = "";
            chkUnRegvendor.Checked = false;
            chkCompRegvendor.Checked = false;
            chkGstRegvendor.Checked = false;
            dvGSTDetails.Style["display"] = "none"; 

        }
        catch (Exception ec)
        {
            // Same handling as the button handler: the exception is stored and the user is sent to
            // the error page without ending the response.
            GlobalFunctions.gException = ec;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

}
