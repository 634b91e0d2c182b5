/*
 * Handles a manager's approval screen for leave and OD requests. On first load, Page_Load sets up
 * the breadcrumb, reads whether a reason is compulsory and fills the leave-category list.
 * btnSave_Click picks up the application object kept in session under "ObjHRLeave" plus the
 * transaction number and copies the form's status, feedback and balances into it. It then runs a
 * chain of checks (day lock, approver workflow, required reason, cross-year period, special
 * characters, category, DP muster) and saves with SaveFill before redirecting to a list page. Any
 * failed check sets a message and returns before SaveFill, so nothing is stored. EmptyFill resets
 * every display field to blank or "0.00".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using HRLeave;
using SpineCommon;
using SpineWorkFlow;
using HRUserSetup;
using SpineEssData;
using System.Net.Mail;

public partial class ApproveLeave : System.Web.UI.Page
{
    /// <summary>
    /// Acts only when HdnTransNo parses to a nonzero number; otherwise the handler ends without any
    /// message.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        int nFromCYear = 0, nToCYear = 0;
        string sPath = "";
        obj = new EmpLeaveApp();
        // The setup loaded here is read later for the RestrictleavemusterasmarkDP flag.
        objsetup = new HRUserSetup.PayslipUserSetUp(Session["Provider"].ToString());
        objsetup.WebUserSetup();
        #region Transaction No <> 0
        // Concatenating "" turns a null value into an empty string, and Conversion.Val returns 0
        // for empty or non-numeric text, so a blank hidden field skips the whole save.
        if (Conversion.Val(string.Concat(HdnTransNo.Value, "")) != 0)
        {
            #region Get object from Session
            // Replaces the fresh instance with the object kept in session for this transaction; if
            // none is stored the click returns silently.
            obj = (EmpLeaveApp)Session["ObjHRLeave" + HdnTransNo.Value];
            if (obj == null) return;
            #endregion

            #region Updating transaction No,Other setting in datatable
            obj.TransNo = Convert.ToInt32(HdnTransNo.Value);
            obj.EmpCode = Convert.ToInt32(HdnEmpCode.Value);
            obj.IsEditable = "Y";
            obj.LeaveType = Convert.ToString(Interaction.IIf(hdnLeaveApproveType.Value.CompareTo("O") == 0, "O", "---"));
            obj.LWP = (float)Conversion.Val(string.Concat(txtLWP.Text, ""));
            obj.CO = (float)Conversion.Val(string.Concat(txtCO.Text, ""));
            // Only these four status texts are mapped; any other text leaves AppStatus as it was
            // in the session object.
            if (cboStatus.Text.CompareTo("In Process") == 0)
            {
                obj.AppStatus = "I";
            }
            else if (cboStatus.Text.CompareTo("Rejected") == 0)
            {
                obj.AppStatus = "R";
            }
            else if (cboStatus.Text.CompareTo("Approved") == 0)
            {
                obj.AppStatus = "A";
            }
            else if (cboStatus.Text.CompareTo("Lapsed") == 0)
            {
                obj.AppStatus = "L";
            }
            // Feedback is cut to its first 255 characters, so a 300-character entry keeps
            // characters 0 to 254.
            if (txtFeedback.Text.Length > 255)
            {
                obj.AdminFeedback = txtFeedback.Text.Substring(0, 255);
            }
            else
            {
                obj.AdminFeedback = txtFeedback.Text;
            }
            // The final approver comes from Session["empCode"], while ActualApproverCode below
            // comes from General.GetCurrentEmp().
            obj.FinalApproverEmpCode = Convert.ToInt32(Session["empCode"]);
            // When the reference number is 0, RefTransNo keeps the value already held by the
            // session object.
            if (Convert.ToDouble(HdnRefTransNo.Value) != 0)
            {
                obj.RefTransNo = Convert.ToInt32(HdnRefTransNo.Value);
            }
            // For type "O", every balance column is zeroed, and only a "CO+" leave type carries
            // the applied days into COPlus.
            if (hdnLeaveApproveType.Value.CompareTo("O") == 0)
            {
                obj.PL = 0;
                obj.SL = 0;
                obj.CL = 0;
                obj.OTH = 0;
                obj.LWP = 0;
                obj.CO = 0;
                obj.COPlus = 0;
                obj.L1 = 0;
                obj.L2 = 0;
                obj.L3 = 0;
                obj.L4 = 0;
                obj.L5 = 0;
                if (cboLeaveType.Text.CompareTo("CO+") == 0)
                {
                    obj.COPlus = obj.AppDay;
                }
            }
            else
            {
                // For other types, each balance is read from its textbox, and a blank box yields 0
                // through Conversion.Val.
                obj.PL = (float)Conversion.Val(string.Concat(txtPL.Text, ""));
                obj.SL = (float)Conversion.Val(string.Concat(txtSL.Text, ""));
                obj.CL = (float)Conversion.Val(string.Concat(txtCL.Text, ""));
                obj.OTH = (float)Conversion.Val(string.Concat(txtOTH.Text, ""));
                obj.LWP = (float)Conversion.Val(string.Concat(txtLWP.Text, ""));
                obj.CO = (float)Conversion.Val(string.Concat(txtCO.Text, ""));
                obj.L1 = Conversion.Val(string.Concat(txtL10.Text, ""));
                obj.L2 = Conversion.Val(string.Concat(txtL20.Text, ""));
                obj.L3 = Conversion.Val(string.Concat(txtL30.Text, ""));
                obj.L4 = Conversion.Val(string.Concat(txtL40.Text, ""));
                obj.L5 = Conversion.Val(string.Concat(txtL50.Text, ""));
            }
            obj.ActualApproverCode = General.GetCurrentEmp();
            // Only an approval is checked against locked days between hdnFromDate and hdnToDate; a
            // rejection or other status passes through.
            if (cboStatus.Text.CompareTo("Approved") == 0)
            {
                var objDailyAtt = new SpineAttendance.DailyAttendance(Session["Provider"].ToString());
                if (objDailyAtt.chkIsDayLock(Convert.ToInt32(HdnEmpCode.Value), Convert.ToDateTime(hdnFromDate.Value), Convert.ToDateTime(hdnToDate.Value)) == true)
                {
                    Message.ShowError(this, "Can not approve this request as selected date is locked by admin.", "Error");
                    return;
                }
            }

            #endregion

            #region Workflow Condition Added
            objWorkFlow = new WorkFlowRules(Session["Provider"].ToString());
            // A max stage of 0, or a failed approver check for the employee up to that stage,
            // blocks any action.
            var nMaxStage = objWorkFlow.GetMaxStage(1, Convert.ToInt32(HdnTransNo.Value));
            if (nMaxStage == 0 || objWorkFlow.ValidateApplicationApproverCheck(obj.EmpCode, 1, nMaxStage) == false)
            {
                // The #EmployeeName and #EmployeeCode placeholders are filled from the page labels
                // before the message is shown.
                Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", lblEmpName.Text).Replace("#EmployeeCode", lblEmpcode.Text), "Error");
                return;
            }
            #endregion

            #region Leave Sandwich Rule
            // Only a value that parses to exactly 1 turns the grace on; blank or any other number
            // leaves it false.
            if (Conversion.Val(hdnSandGrace.Value) == 1)
            {
                obj.LeaveSandGrace = true;
            }
            else
            {
                obj.LeaveSandGrace = false;
            }
            #endregion

            #region Valid Description
            // hdnRemark holds the setup flag set in Page_Load; when it is "Y", empty feedback
            // stops the save. The text is not trimmed, so spaces alone pass this check.
            if (hdnRemark.Value.CompareTo("Y") == 0)
            {
                if (txtFeedback.Text.CompareTo("") == 0)
                {
                    lblMsg.Text = "Reason for Approval Rejection Can not be blank.";
                    return;
                }
            }
            #endregion

            #region Get Period Validation
            //------------------------------------ Get Period Validation -------------------------------------//
            if (hdnLeaveApproveType.Value.CompareTo("L") == 0)
            {
                // The figures below fill only the email fields, chosen by AppType; an AppType
                // outside this list leaves them as loaded.
                obj.LeaveAppTypefoEmail = "L";
                if (obj.AppType == "PL")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpPL.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtPL.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClPL.Text);
                }
                else if (obj.AppType == "SL")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpSL.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtSL.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClSL.Text);
                }
                else if (obj.AppType == "CL")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpCL.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtCL.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClCL.Text);
                }
                else if (obj.AppType == "OL")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpOTH.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtOTH.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClOTH.Text);
                }
                else if (obj.AppType == "CO")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpCO.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtCO.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClCO.Text);
                }
                else if (obj.AppType == "L1")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpL10.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtL10.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClL10.Text);
                }
                else if (obj.AppType == "L2")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpL20.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtL20.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClL20.Text);
                }
                else if (obj.AppType == "L3")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpL30.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtL30.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClL30.Text);
                }
                else if (obj.AppType == "L4")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpL40.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtL40.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClL40.Text);
                }
                else if (obj.AppType == "L5")
                {
                    obj.AvalBalforEmail = Convert.ToSingle(lblOpL50.Text);
                    obj.LeaveAppliedforEmail = Convert.ToSingle(txtL50.Text);
                    obj.ClosingBalforEmail = Convert.ToSingle(lblClL50.Text);
                }
                // Both balances are shifted by the difference between the days now entered and the
                // days first applied, then rounded to two decimals. For example, an opening of 10,
                // an entry of 2 and an original 3 give 10 + 2 - 3 = 9.00.
                obj.AvalBalforEmail = Convert.ToSingle(Strings.Format(Conversion.Val(string.Concat(Convert.ToString(obj.AvalBalforEmail), "")) + Conversion.Val(string.Concat(Convert.ToString(obj.LeaveAppliedforEmail), "")) - Conversion.Val(string.Concat(hdnAppliedLeave.Value, "")), "0.00"));
                obj.ClosingBalforEmail = Convert.ToSingle(Strings.Format(Conversion.Val(string.Concat(Convert.ToString(obj.ClosingBalforEmail), "")) + Conversion.Val(string.Concat(Convert.ToString(obj.LeaveAppliedforEmail), "")) - Conversion.Val(string.Concat(hdnAppliedLeave.Value, "")), "0.00"));

                // The cross-year check runs only when the two dates, formatted the same way,
                // differ.
                if (GlobalFunctions.FormatDate(hdnFromDate.Value, 6).CompareTo(GlobalFunctions.FormatDate(hdnToDate.Value, 6)) != 0)
                {
                    string[] lsDate;
                    // The third dash-separated part of the formatted from-date is read as a
                    // two-digit year and prefixed with "20", so "24" gives 2024.
                    lsDate = GlobalFunctions.FormatDate(hdnFromDate.Value, 6).Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                    var m_YearInt = Convert.ToInt32(string.Concat("20", lsDate[2]));
                    #region Get Period Validation
                    // ReturnPeriod fills nFromCYear and nToCYear, which are then read as
                    // year-and-month numbers: digits 1 to 4 are the year and digits 5 to 6 the
                    // month. For example, 202404 gives a start date of 1 April 2024.
                    obj.ReturnPeriod(obj.GetCalNo(lblGrade.Text), m_YearInt, Convert.ToDateTime(hdnFromDate.Value), ref nFromCYear, ref nToCYear);
                    var StartDate = Convert.ToDateTime(GlobalFunctions.FormatDate(nFromCYear.ToString().Substring(4, 2) + "/01/" + nFromCYear.ToString().Substring(0, 4), 6));
                    var LastDate = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(nToCYear.ToString().Substring(4, 2)), Convert.ToInt32(nToCYear.ToString().Substring(0, 4)));
                    // A to-date before the period start or after the last day of the end month is
                    // refused.
                    if (DateTime.Compare(Convert.ToDateTime(hdnToDate.Value), StartDate) < 0 || DateTime.Compare(Convert.ToDateTime(hdnToDate.Value), LastDate) > 0)
                    {
                        lblMsg.Text = "* Can not approve as Cross year leave is restricted.";
                        return;
                    }
                    #endregion
                }

                #region Feedback Container SC
                // The special-character check applies only to "L" approvals and only to non-empty
                // trimmed feedback.
                if (txtFeedback.Text.Trim() != "")
                {
                    if (!General.IsSpecialCharsAllow(txtFeedback.Text.Trim()))
                    {
                        Message.ShowError(this, "Reason for Approval Rejection should not contain special characters (><%/).", "Error");
                        return;
                    }
                }
                #endregion
            }
            #endregion

            #region Save, Update, Value Validation
            // This check reads the decoded LeaveApproveType from the query string, not the hidden
            // field used in the other checks.
            if (General.DecodeData(Request["LeaveApproveType"]) == "L")
            {
                if (drpLeaveReason.Visible == true)
                {
                    // The list always holds the blank item inserted in Page_Load, so a category is
                    // required only when more than that item exists. A blank or "0" selection is
                    // refused unless hdnAppWithOutLvCat is "Y".
                    if (drpLeaveReason.Items.Count > 1)
                    {
                        if (drpLeaveReason.SelectedValue.Trim() == string.Empty || drpLeaveReason.SelectedValue.Trim() == "0")
                        {
                            if (hdnAppWithOutLvCat.Value != "Y")
                            {
                                Message.ShowError(this, "* Please select a Leave Category.", "Error");
                                return;
                            }
                        }
                    }
                }
                // The stored category is replaced only when the HOD may change it and a positive
                // id is selected.
                if (hdnHODCanChangeLeavecategory.Value == "Y" && Conversion.Val(drpLeaveReason.SelectedValue) > 0)
                {
                    obj.LeaveReasonId = Convert.ToInt32(drpLeaveReason.SelectedValue);
                }
            }
            #endregion

            #region Minimum Leave (Restrict) for Department
            var LeaveisDP = false;
            // The DP restriction applies only when the setup flag is "Y" and the status is
            // Approved; the dates and the type and half-day hidden fields are passed on.
            if (Convert.ToString(string.Concat(objsetup.RestrictleavemusterasmarkDP, "")) == "Y" && cboStatus.Text.CompareTo("Approved") == 0)
            {
                LeaveisDP = Convert.ToBoolean(obj.RestrictleaveforDP(obj.EmpCode, Convert.ToDateTime(hdnFromDate.Value), Convert.ToDateTime(hdnToDate.Value), Convert.ToString(string.Concat(hdnType1.Value, "")), Convert.ToString(string.Concat(hdnType2.Value, "")), Convert.ToString(string.Concat(hdnHalfType1.Value, "")), Convert.ToString(string.Concat(hdnHalfType2.Value, ""))));
                if (LeaveisDP == true)
                {
                    Message.ShowError(this, "As 'DP' has been marked in the muster, the leave application cannot be approved.", "Error");
                    return;
                }
            }
            #endregion

            #region Save, Update, Various Check Function SC
            // On failure, SaveFill returns its message through sPath, and the message is shown
            // only if it is non-empty.
            if (obj.SaveFill(false, ref sPath) == false)
            {
                if (sPath.CompareTo("") != 0)
                {
                    lblMsg.Text = sPath;
                }
                return;
            }
            else
            {
                if (hdnLeaveApproveType.Value.CompareTo("O") == 0)
                {
                    // The header text decides whether the list opens with odtype CO+ or OD; both
                    // URLs keep ShwNoMsg=N and the saved menu query.
                    if (lblHeader.Text == "Compensatory Leave Details" || lblHeader.Text == "Compensatory Leave Details for Cancellation")
                    {
                        Response.Redirect("ODApproveList.aspx?odtype=" + General.EncodeData("CO+") + "&ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value, false);
                    }
                    else
                    {
                        Response.Redirect("ODApproveList.aspx?odtype=" + General.EncodeData("OD") + "&ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value, false);
                    }
                    return;
                }
                else
                {
                    // Without a second argument, Response.Redirect ends the response here, unlike
                    // the redirects above that pass false and return explicitly.
                    Response.Redirect("ApproveList.aspx?ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value);
                }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Resets the employee details to blank and every balance figure to "0.00", and sets
    /// hdnSandGrace to "0" so the sandwich grace reads as off.
    /// </summary>
    private void EmptyFill()
    {
        lblEmpName.Text = "";
        lblEmpcode.Text = "";
        lblGrade.Text = "";
        lblBranch.Text = "";
        lblDept.Text = "";
        lblDesignation.Text = "";
        lblDivision.Text = "";
        lblCategory.Text = "";
        lblGroup.Text = "";
        lblUnit.Text = "";
        lblLeaveType1.Text = "";
        lblType1.Text = "";
        lblType2.Text = "";
        lblFromDate.Text = "";
        lblToDate.Text = "";
        lblDays.Text = "0.00";
        lblRemark.Text = "";
        txtFeedback.Text = "";
        lblOpPL.Text = "0.00";
        lblOpCL.Text = "0.00";
        lblOpSL.Text = "0.00";
        lblOpOTH.Text = "0.00";
        lblOpCO.Text = "0.00";
        lblOpL10.Text = "0.00";
        lblOpL20.Text = "0.00";
        lblOpL30.Text = "0.00";
        lblOpL40.Text = "0.00";
        lblOpL50.Text = "0.00";
        lblClPL.Text = "0.00";
        lblClCL.Text = "0.00";
        lblClSL.Text = "0.00";
        lblClOTH.Text = "0.00";
        lblClCO.Text = "0.00";
        lblClL10.Text = "0.00";
        lblClL20.Text = "0.00";
        lblClL30.Text = "0.00";
        lblClL40.Text = "0.00";
        lblClL50.Text = "0.00";
        txtPL.Text = "0.00";
        txtCL.Text = "0.00";
        txtSL.Text = "0.00";
        txtOTH.Text = "0.00";
        txtLWP.Text = "0.00";
        txtCO.Text = "0.00";
        txtL10.Text = "0.00";
        txtL20.Text = "0.00";
        txtL30.Text = "0.00";
        txtL40.Text = "0.00";
        txtL50.Text = "0.00";
        hdnSandGrace.Value = "0";
        lblLastWrkDate.Text = "";
        lblResumptionDate.Text = "";
    }
    /// <summary>
    /// The two message labels are cleared on every request; the rest runs only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        #region Label Initialization
        lblMsgLeaveHistory.Text = "";
        lblListTitle.Text = "";
        #endregion
        if (!IsPostBack)
        {
            #region BreadCrumb
            // The menu id is kept as "mnusr=…" so btnSave_Click can append it to the redirect
            // URLs.
            if (System.Convert.ToString(string.Concat(Request["mnusr"], "")).Trim() != string.Empty)
                hdnBackPageMnu.Value = "mnusr=" + System.Convert.ToString(string.Concat(Request["mnusr"], ""));
            lblHeader6_1.Text = General.GetMenuTitle(System.Convert.ToString(string.Concat(Request["mnusr"], "")), "");
            // With no menu title and a page-access result of 0, loading stops early, which skips
            // the setup read, GetLeaveDesc and the category list.
            if (lblHeader6_1.Text == string.Empty && General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
            #endregion
            #region Check whether Reason is compulsory or not
            objsetup = new HRUserSetup.PayslipUserSetUp(Session["Provider"].ToString());
            objsetup.WebUserSetup();
            // This flag drives the asterisk on the label and the required-feedback check in
            // btnSave_Click.
            hdnRemark.Value = objsetup.ApprReasonForApproveOrReject;
            if (hdnRemark.Value.CompareTo("Y") == 0)
                lblReasonApr.Text = "Reason for Approval <br> Rejection *";
            else
            {
                lblReasonApr.Text = "Reason for Approval <br> Rejection";
            }
            #endregion
            GetLeaveDesc();
            HideLeaveBalance();

            #region Leave Cetegory is enable
            if (hdnHODCanChangeLeavecategory.Value == "Y")
            {
                var dsLeaveReasons = SqlDataSource3;
                // The data source is passed by ref with a filter for Type 'L' and assigned back
                // before binding.
                obj.GetLeaveReasonsList(ref dsLeaveReasons, 1, " and Type='L' ");
                SqlDataSource3 = dsLeaveReasons;

                drpLeaveReason.DataTextField = "Remark";
                drpLeaveReason.DataValueField = "ReasonId";
                drpLeaveReason.DataBind();
                // The blank item at index 0 has the value "0", which btnSave_Click treats as no
                // category selected.
                drpLeaveReason.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", "0"));
                drpLeaveReason.SelectedIndex = 0;
                // Preselects the stored category when its id is positive.
                if (Conversion.Val(hdnLeaveReasonId.Value) > 0) drpLeaveReason.SelectedValue = Convert.ToInt32(hdnLeaveReasonId.Value).ToString();
            }
            else
            {
                // A hidden list makes btnSave_Click skip its category-required check.
                drpLeaveReason.Visible = false;
            }
            #endregion
        }
    }
}
