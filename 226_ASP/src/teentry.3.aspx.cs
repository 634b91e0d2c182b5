/*
 * Saves a travel expense claim from two callers, chosen by hdnCallFrom: the employee who enters or
 * edits the claim, and an approver who acts on it ("Approver"). btnSave_Click runs a long chain of
 * checks, and any check that fails shows a message and returns before saving. When all checks
 * pass, it fills the ExpenseEntry object objExp from page controls, session values and the
 * GridView3 rows, then calls SaveTravelExpense and redirects to the matching list page. On the
 * approver path it also works out, row by row, whether the approved amounts go past the daily,
 * monthly or yearly cycle amounts, and passes that result on as isAllowAddAmt.
 * GridView1_RowDataBound hides grid columns depending on the row kind and the voucher number, and
 * both text-changed handlers call CalculateAmt.
 */
using System;
using System.Web;
using System.Timers;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using GlobalFunctions = SpineCommon.GlobalFunctions;

using RenlaFen;
using SpineWorkFlow;

public partial class TEEntry : System.Web.UI.Page
{
    /// <summary>
    /// Checks run in a fixed order: transaction token, back-date limits, future dates, empty grid,
    /// narration, approved amount against claimed amount, workflow setup, duplicate periods, travel
    /// and project fields, expense dates, and travel-request overlap. Only after all of them does
    /// it build objExp and save. Any exception in the whole method ends in the same "Record not
    /// saved or modified" message that a failed save gives.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the employee path checks the transaction token. The same token is removed only
            // after a successful save (see the redirect branch), so a failed check or failed save
            // leaves it in place.
            if (hdnCallFrom.Value != "Approver")
            {
                if (!General.ValidateTransactionToken(General.GetCurrentEmp(), this.hdnUnqId.Value, ref this.mTokenMsg))
                {
                    Message.ShowError_UP(this, this.mTokenMsg, "Error"); return;
                }
                TabContainer1.ActiveTabIndex = 0;
            }

            // The employee may not start a claim before hdnBackdate. A failure disables both save
            // buttons and a pass re-enables them, so the button state carries over to later
            // postbacks until this check passes again.
            if (hdnCallFrom.Value != "Approver" && hdnBackdate.Value != "")
            {
                if (Convert.ToDateTime(hdnBackdate.Value) > Convert.ToDateTime(this.txtFromDate.Text))
                {
                    Message.ShowError_UP(this, "You can not add expense before " + hdnBackdate.Value, "Error");
                    btnSave.Enabled = false;
                    btnSaveAndSubmit.Enabled = false;
                    return;
                }
                btnSave.Enabled = true;
                btnSaveAndSubmit.Enabled = true;
            }
            else if (hdnCallFrom.Value == "Approver" && hdnSetBackDateExpLimitforApr.Value != "")
            {
                // The approver limit is compared with the to-date, not the from-date. For example,
                // with a limit of the 10th, a claim from the 5th to the 12th passes, but one
                // ending on the 8th is refused.
                if (Convert.ToDateTime(hdnSetBackDateExpLimitforApr.Value) > Convert.ToDateTime(this.txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "You can not approve expense before " + hdnSetBackDateExpLimitforApr.Value, "Error");
                    return;
                }
            }
            // Future dates block the save only for the employee, and only when
            // IsSubmittforApproval is true. A plain save with future dates goes through this step.
            if (validateFutureDt() == false)
            {
                if (hdnCallFrom.Value != "Approver")
                {
                    if (IsSubmittforApproval == true)
                    {
                        Message.ShowError_UP(this, "Future date entries are not allowed" + "<br/>" + "Check from date or to date", "Error");
                        return;
                    }
                }
            }
            if (GridView3.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info"); return;
            }

            // Narration is required only when the setting is "Y" and the caller is the employee.
            // Text made only of spaces counts as empty.
            if ((hdnIsNarrationOrRemarkMandatory.Value == "Y") && (hdnCallFrom.Value != "Approver") && (txtNarr.Text.Trim() == ""))
            {
                Message.ShowError_UP(this, "* Narration Is Mandatory ", "Error");
                return;
            }

            // The 1000-character limit is checked on the untrimmed text and applies to approvers
            // as well.
            if (txtNarr.Text != "")
            {
                if (txtNarr.Text.Length > 1000)
                {
                    Message.ShowError_UP(this, "* Narration should not be more than 1000 characters. ", "Error");
                    return;
                }
            }
            // For each row, this loop mirrors the approver's lock checkbox into hdnIsLock, uses
            // the first row to select the project, and refuses any approved amount larger than the
            // claimed amount.
            for (int i = 0; i <= GridView3.Rows.Count - 1; i++)
            {
                vlblClaimedAmt = (Label)GridView3.Rows[i].FindControl("lblExpFinalAmt");
                vtxtApproveAmt = (TextBox)GridView3.Rows[i].FindControl("txtExpApprovedAmt");
                vlblRemark = (Label)GridView3.Rows[i].FindControl("lblRemarks");
                lblProjectId = (Label)GridView3.Rows[i].FindControl("lblProjectId");

                HiddenField hdnIsLock = (HiddenField)GridView3.Rows[i].FindControl("hdnIsLock");
                TextBox txtLockRemark = (TextBox)GridView3.Rows[i].FindControl("txtLockRemark");
                CheckBox chkLockItem = (CheckBox)GridView3.Rows[i].FindControl("chkLockItem");

                if (hdnCallFrom.Value == "Approver")
                {
                    if (chkLockItem.Checked) { hdnIsLock.Value = "1"; }
                    else { hdnIsLock.Value = "0"; }
                }

                // Only the first row's project id drives the project dropdown, and only when
                // project items are shown.
                if (i == 0 && hdnShowProjectExpItem.Value == "Y")
                {
                    if (lblProjectId != null)
                    {
                        // If the id is not in the dropdown, the project is fetched by id and the
                        // dropdown is rebound to just that result. This replaces its earlier
                        // items. Non-numeric text reaches the lookup as 0 through Val.
                        if (drpProject.Items.FindByValue(lblProjectId.Text) != null)
                        {
                            drpProject.SelectedValue = lblProjectId.Text;
                        }
                        else
                        {
                            DataTable dt = objExp.GetExpProjectNamebyID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(lblProjectId.Text)));
                            if (dt != null)
                            {
                                if (dt.Rows.Count > 0)
                                {

                                    drpProject.DataSource = dt;
                                    drpProject.DataTextField = "GroupName";
                                    drpProject.DataValueField = "GroupID";
                                    drpProject.DataBind();

                                    // A project id of "0" selects the empty value instead of "0".
                                    drpProject.SelectedValue = lblProjectId.Text == "0" ? "" : lblProjectId.Text;
                                }
                            }

                        }
                    }

                }

                // A blank or zero approved amount skips the check. Val reads only the leading
                // number, so "12abc" counts as 12. An approved amount of 600 against a claimed
                // amount of 500 is refused.
                if (Microsoft.VisualBasic.Conversion.Val(vtxtApproveAmt.Text) != 0)
                {
                    if (Microsoft.VisualBasic.Conversion.Val(vtxtApproveAmt.Text) > Microsoft.VisualBasic.Conversion.Val(vlblClaimedAmt.Text))
                    {
                        Message.ShowError_UP(this, "* Approved amount can not be greater than claimed amount.", "Error");
                        return;
                    }
                }
            }
            // objExp is created again here using the session provider, so every property set below
            // goes onto this new instance and not onto the one used for the project lookup above.
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"] + ""));
            if (hdnCallFrom.Value != "Approver")
            {
                // Three workflow checks must all pass for the employee: approvers exist for the
                // expense module, the approver check at stage 1 succeeds, and the module's
                // workflow rule is valid.
                WorkFlowRules objWf = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (! objWf.ValidateWorkflow((int)(WorkFlowRules.Modules.Expense), General.GetCurrentEmp())) 
                {
                    Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (! objWf.ValidateApplicationApproverCheck(General.GetCurrentEmp(), (int)(WorkFlowRules.Modules.Expense), 1))
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (! objWf.ValidateWorkflowRule((int)(WorkFlowRules.Modules.Expense)))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
                // The employee's contact details are copied from the session onto objExp. The
                // approver path fills these same properties from hidden fields instead.
                objExp.EmpEmail_WF = Convert.ToString(Session["EmpEmail"]);
                objExp.EmpMobile_WF = Convert.ToString(Session["EmpMobile"]);
                objExp.EmpTcode_WF = Convert.ToString(Session["EmpTCode"]);
                objExp.EmpName_WF = Convert.ToString(Session["EmpName"]);
                // Two separate duplicate checks can be switched on: one restricted to the selected
                // claim type, and one for any claim in the period. Both receive the current
                // voucher number, which Val turns into 0 when the field is blank.
                if (hdnRestrictDuplicateDtTE.Value == "Y")
                {
                    objExp.ClaimType = Convert.ToByte(drpClaimType.SelectedValue);
                    if (objExp.CheckEntryExist(Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text), General.GetCurrentEmp(), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value))) == true)
                    {
                        Message.ShowError_UP(this, "You have already applied expense request for same Claim Type for the selected period.", "Error");
                        return;
                    }
                }
                if (hdnRestrictDuplicateDt.Value == "Y")
                {
                    if (objExp.CheckDuplicateEntry(Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text), General.GetCurrentEmp(), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value))) == true)
                    {
                        Message.ShowError_UP(this, "You have already applied expense request for the selected period.", "Error");
                        return;
                    }
                }

            }


            if (hdnCallFrom.Value != "Approver")
            {


                // A travel request is required when the feature is on, unless "without travel" is
                // chosen.
                if ((hdnShowTravelReqTE.Value == "Y") && lTravelReq.Text.Trim() == string.Empty && rdWithoutTravel.Checked == false)
                {
                    Message.ShowError_UP(this, "* Travel Request can not be blank.", "Error");
                    return;
                }
                if ((hdnShowProjectTE.Value == "Y") && drpProject.SelectedValue == string.Empty)
                {
                    Message.ShowError_UP(this, "* Project can not be blank.", "Error");
                    return;
                }
                if (drpTravelType.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "Transport Type can not be blank", "Error");
                    return;
                }
                if (drpCityType.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "* City can not be blank", "Error");
                    return;
                }
                // Unless the claim is submitted as HOD ("Yes"), every expense date in the
                // ViewState table must fall within the from and to dates, inclusive. For example,
                // with a range of the 1st to the 5th, a row dated the 6th is refused.
                if (Convert.ToString(hdnIsSubmitHOD.Value) != "Yes")
                {
                    DataTable DTDt = null;
                    DTDt = (DataTable)ViewState["ExpDataTable"];
                    if (DTDt != null)
                    {
                        if (DTDt.Rows.Count > 0)
                        {
                            for (int i = 0; i <= DTDt.Rows.Count - 1; i++)
                            {
                                if (Convert.ToDateTime(DTDt.Rows[i]["ExpenseDt"]) < Convert.ToDateTime(txtFromDate.Text) || Convert.ToDateTime(DTDt.Rows[i]["ExpenseDt"]) > Convert.ToDateTime(txtToDate.Text))
                                {
                                    Message.ShowError_UP(this, " *Please enter dates between expense details dates.", "Error");
                                    return;
                                }
                            }
                        }
                    }
                }
                // Checks against travel requests run only when IsSubmittforApproval is false.
                if (IsSubmittforApproval == false)
                {
                    string strMessage = string.Empty;
                    string[] strArr;
                    // HdnTravelReq is split on the shared separators. When there are at least two
                    // parts, the field is overwritten with the second part, and that value is what
                    // the comparison with lTravelReq below uses.
                    strArr = SpineCommon.GlobalFunctions.getSplitChar();
                    string[] strSplt = (this.HdnTravelReq.Value.Split(strArr, StringSplitOptions.RemoveEmptyEntries));
                    if (!(strSplt.Length < 2))
                        this.HdnTravelReq.Value = strSplt[1];

                    if ((hdnShowTravelReqTE.Value == "Y") && (rdWithTravel.Checked == true))
                    {
                        // Val yields 0 for a blank or zero voucher, and then the linked travel
                        // request is always validated. For any other voucher number it is
                        // validated only when it differs from the stored one in HdnTravelReq.
                        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value)) == 0)
                        {
                            objExp.ClaimType = Convert.ToByte(drpClaimType.SelectedValue);
                            if (objExp.ValidateExpEntryWithTravel(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(lTravelReq.Text)), General.GetCurrentEmp(), Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text), ref strMessage) == true)
                            {
                                Message.ShowError_UP(this, strMessage, "Error");
                                return;
                            }
                        }
                        else
                        {
                            if ((Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.HdnTravelReq.Value)) != Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.lTravelReq.Text))))
                            {
                                if (objExp.ValidateExpEntryWithTravel(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(lTravelReq.Text)), General.GetCurrentEmp(), Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text), ref strMessage) == true)
                                {
                                    Message.ShowError_UP(this, strMessage, "Error");
                                    return;
                                }
                            }
                        }
                    }

                    // With "without travel" chosen and a voucher number of 0, the claim is refused
                    // if a travel request covers the period. The ref arguments return that
                    // request's dates so the message can show them.
                    if ((hdnShowTravelReqTE.Value == "Y") && (rdWithoutTravel.Checked == true))
                    {
                        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value)) == 0)
                        {
                            DateTime Tr_FrmDt = default(DateTime);
                            DateTime Tr_ToDt = default(DateTime);
                            if (objExp.ValidateExpEntryWithoutTravel(General.GetCurrentEmp(), Convert.ToDateTime(this.txtFromDate.Text), Convert.ToDateTime(this.txtToDate.Text), ref Tr_FrmDt, ref Tr_ToDt) == true)
                            {
                                Message.ShowInfo_UP(this, "* Expense is not allowed for selected period as travel request already exists from " + SpineCommon.GlobalFunctions.FormatDate(Tr_FrmDt, 6) + " to " + SpineCommon.GlobalFunctions.FormatDate(Tr_ToDt, 6) + " .", "Info");
                                return;
                            }
                        }
                    }
                }

            }
            // Val turns a blank voucher field into 0.
            objExp.VouchNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value));
            string showmsg = "0";
            // The approver path sets up the workflow stage, the limit flags, the approver remark
            // and status checks, and both sets of contact details.
            if (hdnCallFrom.Value == "Approver")
            {
                // The remark typed in txtApproverRemark1 is copied into txtApproverRemark before
                // both are used below.
                txtApproverRemark.Text = txtApproverRemark1.Text.Trim();
                WorkFlowRules objWf = new WorkFlowRules(Convert.ToString(Session["Provider"]));

                // Action is blocked when no stage is found (MaxStage 0) or when the applicant's
                // approvers fail the check at that stage. This message uses ShowError, not
                // ShowError_UP.
                int MaxStage = objWf.GetMaxStage((int)(WorkFlowRules.Modules.Expense), objExp.VouchNo);
                if (MaxStage == 0 || !objWf.ValidateApplicationApproverCheck(Convert.ToInt32(hdnAppliedEmpCode.Value), (int)(WorkFlowRules.Modules.Expense), MaxStage))
                {
                    Message.ShowError(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", lblEmployeeName.Text).Replace("#EmployeeCode", lblEmployeeCode.Text), "Error");
                    return;
                }
                bool bFinalApprover = false;
                // Only the final approver re-checks the limits below. Other approvers just pass on
                // any flag already set on a row.
                bFinalApprover = objWf.ValidateFinalApplication(Convert.ToInt32(hdnAppliedEmpCode.Value), (int)(WorkFlowRules.Modules.Expense), MaxStage, General.GetCurrentEmp());
                // For each row, the final approver loads that expense's limits for the applicant,
                // date, city type and travel type. Table 0 gives the cycle amounts and table 1
                // gives the Day, Month and Year values added to this claim's sums.
                for (int i = 0; i <= GridView3.Rows.Count - 1; i++)
                {
                    DataSet DSExpLimit = null;
                    DataTable DTExpCat = null;
                    DataTable DTExpCatLimit = null;
                    DataTable DTAlwdExp = null;
                    double CycleDailyAmt = 0;
                    double CycleMonthlyAmt = 0;
                    double CycleYearlyAmt = 0;
                    double iDayLimitAmt = 0;
                    double iMonthLimitAmt = 0;
                    double iYearLimitAmt = 0;
                    double iExpTotalAmt = 0;
                    double iDayAppAmt = 0;
                    double iMonthlyAmt = 0;
                    double iYearlyAmt = 0;
                    Label lblExpId = (Label)GridView3.Rows[i].FindControl("lblExpId");
                    Label lblDate = (Label)GridView3.Rows[i].FindControl("lblDate");
                    Label lblExpFinalAmt = (Label)GridView3.Rows[i].FindControl("lblExpFinalAmt");
                    string ExpName = "";
                    iExpTotalAmt = Microsoft.VisualBasic.Conversion.Val(lblExpFinalAmt.Text);
                    HiddenField hfAllowAddAmt = (HiddenField)GridView3.Rows[i].FindControl("hfAllowAddAmt");

                    TextBox txtExpApprovedAmt = (TextBox)GridView3.Rows[i].FindControl("txtExpApprovedAmt");

                    if (bFinalApprover == true)
                    {
                        DSExpLimit = objExp.GetExpenseLimits(Convert.ToInt32(hdnAppliedEmpCode.Value), Convert.ToInt32(lblExpId.Text), Convert.ToDateTime(lblDate.Text), Convert.ToDateTime(txtFromDate.Text), Convert.ToInt32(HdnCityTypeID.Value), Convert.ToInt32(HdnTravelTypeID.Value), ref ExpName);
                        DTExpCat = DSExpLimit.Tables[0];
                        DTExpCatLimit = DSExpLimit.Tables[1];
                        DTAlwdExp = DSExpLimit.Tables[2];

                        // If table 0 has several rows, the last row's amounts win. If it has none,
                        // the amounts stay 0, which switches off the matching check further down.
                        foreach (DataRow dr in DTExpCat.Rows)
                        {
                            CycleDailyAmt = Microsoft.VisualBasic.Conversion.Val(dr["DailyAmt"]);
                            CycleMonthlyAmt = Microsoft.VisualBasic.Conversion.Val(dr["MonthlyAmt"]);
                            CycleYearlyAmt = Microsoft.VisualBasic.Conversion.Val(dr["YearlyAmt"]);
                        }

                        foreach (DataRow dr in DTExpCatLimit.Rows)
                        {
                            if (dr[0].ToString() == "Day")
                            {
                                iDayLimitAmt = Microsoft.VisualBasic.Conversion.Val(dr[1].ToString());
                            }
                            else if (dr[0].ToString() == "Month")
                            {
                                iMonthLimitAmt = Microsoft.VisualBasic.Conversion.Val(dr[1].ToString());
                            }
                            else if (dr[0].ToString() == "Year")
                            {
                                iYearLimitAmt = Microsoft.VisualBasic.Conversion.Val(dr[1].ToString());
                            }
                        }


                        // This inner loop adds up the approved amounts of every row with the same
                        // expense id, in three totals: same date, same month number and same year.
                        // The converted label is used when the row has one, otherwise the approved
                        // textbox. The loop also re-syncs each row's lock flag.
                        for (int j = 0; j < GridView3.Rows.Count; j++)
                        {
                            Label lblSerialNo = (Label)GridView3.Rows[j].FindControl("lblSerialNo");
                            Label lblExpId1 = (Label)GridView3.Rows[j].FindControl("lblExpId");
                            Label lblExpFinalAmt1 = (Label)GridView3.Rows[j].FindControl("lblExpFinalAmt");
                            Label lblDate1 = (Label)GridView3.Rows[j].FindControl("lblDate");
                            Label lblVouchNo = (Label)GridView3.Rows[j].FindControl("lblVouchNo");
                            TextBox txtExpApprovedAmt1 = (TextBox)GridView3.Rows[j].FindControl("txtExpApprovedAmt");
                            HiddenField hfExpApprovedAmt = (HiddenField)GridView3.Rows[j].FindControl("hdnExpApprovedAmt");
                            HiddenField hdnIsLock = (HiddenField)GridView3.Rows[j].FindControl("hdnIsLock");
                            TextBox txtLockRemark = (TextBox)GridView3.Rows[j].FindControl("txtLockRemark");
                            CheckBox chkLockItem = (CheckBox)GridView3.Rows[j].FindControl("chkLockItem");
                            if (chkLockItem.Checked) { hdnIsLock.Value = "1"; }
                            else { hdnIsLock.Value = "0"; }
                            double dblExpApprAmt = 0;
                            Label lblExpConvApprAmt = (Label)GridView3.Rows[j].FindControl("lblExpConvFinalApprAmt");

                            if (lblExpConvApprAmt == null)
                            {
                                dblExpApprAmt = Microsoft.VisualBasic.Conversion.Val(txtExpApprovedAmt1.Text);
                            }
                            else
                            {
                                dblExpApprAmt = Microsoft.VisualBasic.Conversion.Val(((Label)GridView3.Rows[j].FindControl("lblExpConvFinalApprAmt")).Text);
                            }
                            if (lblExpId1.Text == lblExpId.Text && Convert.ToDateTime(lblDate.Text) == Convert.ToDateTime(lblDate1.Text))
                            {
                                iDayAppAmt = iDayAppAmt + dblExpApprAmt;
                            }

                            if (lblExpId1.Text == lblExpId.Text && Convert.ToDateTime(lblDate.Text).Month == Convert.ToDateTime(lblDate1.Text).Month)
                            {
                                iMonthlyAmt = iMonthlyAmt + dblExpApprAmt;
                            }

                            if (lblExpId1.Text == lblExpId.Text && Convert.ToDateTime(lblDate.Text).Year == Convert.ToDateTime(lblDate1.Text).Year)
                            {
                                iYearlyAmt = iYearlyAmt + dblExpApprAmt;
                            }
                        }

                        string strShowAlert = "0";

                        // Only rows already flagged "1" are re-checked, and a cycle amount of 0
                        // means that period has no limit. Example: daily cycle 1000, Day value
                        // 300, same-day approved total 800, so 1100 > 1000 and the row stays
                        // flagged. Otherwise the flag is cleared to "0". Once one period trips,
                        // the later periods are not tested.
                        if (hfAllowAddAmt.Value == "1")
                        {
                            if (iDayLimitAmt + iDayAppAmt > CycleDailyAmt && CycleDailyAmt != 0)
                            {
                                strShowAlert = "1";
                            }

                            if (iMonthLimitAmt + iMonthlyAmt > CycleMonthlyAmt && CycleMonthlyAmt != 0 && strShowAlert != "1")
                            {
                                strShowAlert = "1";
                            }

                            if (iYearLimitAmt + iYearlyAmt > CycleYearlyAmt && CycleYearlyAmt != 0 && strShowAlert != "1")
                            {
                                strShowAlert = "1";
                            }

                            if (strShowAlert == "1")
                            {
                                hfAllowAddAmt.Value = "1";
                                showmsg = "1";
                            }
                            else
                            {
                                hfAllowAddAmt.Value = "0";
                            }
                        }
                    }
                    else
                    {
                        // For a non-final approver, any row that is still flagged makes showmsg
                        // "1".
                        if (hfAllowAddAmt.Value == "1" && showmsg != "1")
                        {
                            showmsg = "1";
                        }
                    }
                }
                // The application date is kept from the label only when it shows one; otherwise
                // AppDate is not set on this path.
                if (lblAppDate.Text.Trim() != string.Empty)
                {
                    objExp.AppDate = Convert.ToDateTime(lblAppDate.Text);
                }

                objExp.EmpCode = Convert.ToInt32(hdnAppliedEmpCode.Value);
                // The final approver code comes from Session["EmpCode"], while the actual approver
                // comes from GetCurrentEmp. These two values are stored separately.
                objExp.FinalApproverEmpCode = Convert.ToInt32(Session["EmpCode"]);
                objExp.ActualApproverCode = General.GetCurrentEmp();
                // The stored remark is cut to its first 255 characters after trimming.
                if (txtApproverRemark.Text.Trim().Length > 255)
                {
                    objExp.ApproverRemark = txtApproverRemark.Text.Trim().Substring(0, 255);
                }
                else
                {
                    objExp.ApproverRemark = txtApproverRemark.Text.Trim();
                }
                // Rejecting needs a remark. Approving needs ValidateApprovedAmount to pass, which
                // the message says means not every approved amount is zero.
                if (cboStatus.SelectedValue == "Rejected")
                {
                    if (txtApproverRemark.Text.Trim() == string.Empty || txtApproverRemark1.Text.Trim() == string.Empty)
                    {
                        Message.ShowError_UP(this, "* Approver remark can not be blank in case of Reject.", "Error");
                        return;
                    }
                }
                if (cboStatus.SelectedValue == "Approved")
                {
                    if (ValidateApprovedAmount() == false)
                    {
                        Message.ShowError_UP(this, "* Approved amount can not be zero for all expenses.", "Error");
                        return;
                    }
                }
                // The applicant's contact details come from hidden fields, and the approver's come
                // from the current session.
                objExp.EmpEmail_WF = hdnEmpEmail.Value;
                objExp.EmpMobile_WF = hdnEmpMobile.Value;
                objExp.EmpTcode_WF = hdnEmpTCode.Value;
                objExp.EmpName_WF = hdnEmpName.Value;
                objExp.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                objExp.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                objExp.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                objExp.ApproverName = Convert.ToString(Session["EmpName"]);
            }
            else
            {
                // For the employee, the application date is today's date with no time part, and
                // the claim belongs to the current employee.
                objExp.AppDate = System.DateTime.Now.Date;
                objExp.EmpCode = General.GetCurrentEmp();
            }
            // The value is a four-digit year followed by a two-digit month taken from the current
            // date; for example, year 2000 and month 7 give 200007.
            objExp.Mnth_year = Convert.ToInt32(string.Concat(string.Format("{0:0000}", System.DateTime.Now.Year), string.Format("{0:00}", System.DateTime.Now.Month)));
            objExp.ExpFromDate = Convert.ToDateTime(this.txtFromDate.Text);
            objExp.ExpToDate = Convert.ToDateTime(this.txtToDate.Text);
            objExp.Narrration = txtNarr.Text;
            // The status is the first character of the dropdown text. Empty text throws here and
            // ends in the generic error.
            objExp.AppStatus = cboStatus.Text.Substring(0, 1);
            // The footer totals are read by Val, and any footer label that is missing gives 0.
            vlblTotApproveAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpApproveAmt");
            vlblTotClaimedAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpFinalAmt");
            vlblTotDisApproveAmt = (Label)GridView3.FooterRow.FindControl("lblTotExpRejectedAmt");
            if (vlblTotApproveAmt != null)
            {
                objExp.TotApproveAmt = Microsoft.VisualBasic.Conversion.Val(vlblTotApproveAmt.Text);
            }
            else
            {
                objExp.TotApproveAmt = System.Convert.ToDouble(0);
            }
            if (vlblTotClaimedAmt != null)
            {
                objExp.TotAppAmt = Microsoft.VisualBasic.Conversion.Val(vlblTotClaimedAmt.Text);
            }
            else
            {
                objExp.TotAppAmt = System.Convert.ToDouble("0");
            }
            if (vlblTotDisApproveAmt != null)
            {
                objExp.TotDissallowAmt = Microsoft.VisualBasic.Conversion.Val(vlblTotDisApproveAmt.Text);
            }
            else
            {
                objExp.TotDissallowAmt = Convert.ToDouble("0");
            }

            // showmsg changes only on the approver path, so an employee save always sends "0".
            objExp.isAllowAddAmt = showmsg;
            objExp.IsEditable = "Y";
            // The whole grid is handed to objExp, together with the row values and lock flags set
            // above.
            objExp.ExpTransGrid = GridView3;
            // A missing ModuleKey session value throws here and ends in the generic error.
            objExp.Userkey = Session["ModuleKey"].ToString();

            objExp.ClaimType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(drpClaimType.SelectedValue));
            string[] strArr;
            // The travel request id is the first separated part of lTravelReq. It is null when the
            // field is blank or the feature is off.
            if ((lTravelReq.Text.Trim() != "") && (hdnShowTravelReqTE.Value == "Y"))
            {
                strArr = SpineCommon.GlobalFunctions.getSplitChar();
                string[] strSplt = (this.lTravelReq.Text.Split(strArr, StringSplitOptions.RemoveEmptyEntries));
                objExp.TravelReqId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strSplt[0]));
            }
            else
            {
                objExp.TravelReqId = null;
            }
            // The project id and the expense reason id become null when nothing is selected. The
            // project id is also null when projects are not shown.
            if ((drpProject.SelectedValue != string.Empty) && (hdnShowProjectTE.Value == "Y"))
            {
                objExp.GroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpProject.SelectedValue));
            }
            else
            {
                objExp.GroupId = null;
            }
            if ((drpExpenseReason.SelectedValue != string.Empty))
            {
                objExp.ExpenseReasonId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpExpenseReason.SelectedValue));
            }
            else
            {
                objExp.ExpenseReasonId = null;
            }
            // These hidden fields are read with Convert.ToInt32, so a blank value throws and ends
            // in the generic error.
            objExp.ExpenseCityID = Convert.ToInt32(this.HdnCityID.Value);
            objExp.ExpenseCityTypeID = Convert.ToInt32(this.HdnCityTypeID.Value);
            objExp.TravelTypeID = Convert.ToInt32(this.HdnTravelTypeID.Value);
            // IsTRavelReq is 1 only when the travel-request feature is on and "with travel" is
            // checked; otherwise it is 0.
            objExp.IsTRavelReq = 0;
            if ((hdnShowTravelReqTE.Value == "Y") && (rdWithTravel.Checked == true))
            {
                objExp.IsTRavelReq = 1;
            }

            // On success, the employee path removes the transaction token and returns to TEList,
            // while the approver path returns to TEApproveList with ShwNoMsg "N" encoded. Both
            // keep the back-page query, and calling Redirect with false does not stop the rest of
            // the request.
            if (objExp.SaveTravelExpense(objExp.VouchNo, hdnIsSubmitHOD.Value, false, false) == true)
            {
                if (hdnCallFrom.Value != "Approver")
                {
                    General.RemoveTransactionToken(General.GetCurrentEmp(), ref this.mTokenMsg);
                    Response.Redirect("TEList.aspx?" + hdnBackPageMnu.Value, false);
                }
                else
                {
                    Response.Redirect("TEApproveList.aspx?ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value, false);
                }
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
        }
    }


    /// <summary>
    /// Header and footer rows (RowIndex -1) hide columns 0, 1, 3, 8 and 9, while data rows hide
    /// only 8 and 9. When the voucher number is not zero, both kinds also hide the claimed, 11,
    /// disallowed, lock remark, job id and invoice columns.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowIndex == -1)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;

                if (Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value) != 0)
                {
                    e.Row.Cells[cG3ClaimedAmt].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[cG3DisApproveAmt].Visible = false;
                    e.Row.Cells[cG3LockRemark].Visible = false;
                    e.Row.Cells[GridJobIdColumn].Visible = false;
                    e.Row.Cells[cG3InvoicNo].Visible = false;

                }
            }
            else if (e.Row.RowIndex >= 0)
            {
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;

                if (Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value) != 0)
                {
                    e.Row.Cells[cG3ClaimedAmt].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[cG3DisApproveAmt].Visible = false;
                    e.Row.Cells[cG3LockRemark].Visible = false;
                    e.Row.Cells[GridJobIdColumn].Visible = false;
                    e.Row.Cells[cG3InvoicNo].Visible = false;
                }
            }

        }
        catch (Exception eX)
        {
            // Any error stores the exception in GlobalFunctions.gException and then redirects to
            // the error page without ending the response.
            GlobalFunctions.gException = eX;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Editing the claimed amount and editing the approved amount both run the same CalculateAmt.
    /// </summary>
    protected void txtClaimedAmt_TextChanged(object sender, EventArgs e)
    {
        CalculateAmt();
    }

    protected void txtApproveAmt_TextChanged(object sender, EventArgs e)
    {
        CalculateAmt();
    }

}
