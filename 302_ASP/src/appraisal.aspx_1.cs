/*
 * Implements the appraisal page's save, submit, copy and selection handlers, passing data between
 * repeater rows, hidden fields, session values and the SynoDor business objects.
 * SavePromotionInformation, SaveKSA_KRA_GoalbySelf and SaveSelfAppraisal each validate what is on
 * screen, build AppraisalProcessModel objects, and return true or false from a single backend
 * call. SaveApprSubmit_Self calls ShowDetailView twice, reading the shared dtData field after each
 * call, before it computes scores and submits through the objAppraisalTrans field. CopyRating
 * fills rating text boxes from stored values, and the ValueChanged and link handlers reset panels,
 * build a filter or switch the detail view. The hidden fields carry state between postbacks, and
 * Session["Provider"] supplies the connection name for every backend object.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

public partial class PMS_Appraisal : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {

    #region Methods
    
    /// <summary>
    /// Saves one promotion record for the selected employee and period. Flag "1" needs a remark;
    /// flags "0" and "1" build a model and return the result of savePromotionInfo; an empty flag
    /// returns true without saving; any other flag value returns false.
    /// </summary>
    private bool SavePromotionInformation() {
        try {
            bool lblnSave = false;
            SynoDor.AppraisalProcessModel promotionInfo = null;
            SynoDor.AppraisalProcess objAppraisalProcess = null;
            // The remark is trimmed before the check, so a remark of only spaces counts as blank.
            // The method shows the error and returns false before any model is built.
            if ((drpPromoFlag.SelectedValue == "1") && (txtPromoRemark.Text.Trim() == string.Empty)) {
                Message.ShowError(this, "* Promotion information remark can not be blank.", "Error");
                return false;
            }
            if ((drpPromoFlag.SelectedValue == "0") || (drpPromoFlag.SelectedValue == "1")) {
                promotionInfo = new SynoDor.AppraisalProcessModel();
                // Convert.ToString turns a missing session entry into an empty string, so the
                // backend object is always given a string.
                objAppraisalProcess = new SynoDor.AppraisalProcess(Convert.ToString(Session["Provider"]));
                // Conversion.Val reads the leading number and gives 0 for empty or non-numeric
                // text. A missing period therefore becomes PeriodId 0 instead of throwing, and
                // "7x" becomes 7.
                promotionInfo.PeriodId = Convert.ToInt32(Conversion.Val(hdnSelectedPeriod.Value));
                promotionInfo.PromoFlag = Convert.ToByte(Conversion.Val(drpPromoFlag.SelectedValue));
                promotionInfo.PromoEmp_Code = Convert.ToInt32(Conversion.Val(hdnSelectedEmployee.Value));
                promotionInfo.PromoRemark = txtPromoRemark.Text.Trim();
                // The employee who is logged in is stored as the head who recorded this promotion
                // entry.
                promotionInfo.PromoHODEmp_Code = General.GetCurrentEmp();
                if (chkIsKeyEmp.Checked) {
                    promotionInfo.PromoIsKeyEmp = 1;
                }
                else {
                    promotionInfo.PromoIsKeyEmp = 0;
                }
                // When the flag is "0", every new-position field is set to null, so no new grade,
                // branch, department or other target is sent with the record.
                if (drpPromoFlag.SelectedValue == "0") {
                    promotionInfo.PromoGr_code_new = null;
                    promotionInfo.PromoBr_code_new = null;
                    promotionInfo.PromoDept_new = null;
                    promotionInfo.PromoDesigId_New = null;
                    promotionInfo.PromoDivisionId_New = null;
                    promotionInfo.PromoGroupId_New = null;
                    promotionInfo.PromoUnitId_New = null;
                    promotionInfo.PromoCategoryId_New = null;
                }
                else {
                    // Only a dropdown that is visible on the server contributes a value; a hidden
                    // one maps to null. Visible is also false when a parent control is hidden.
                    // Grade, branch and department keep their raw string values, while the
                    // remaining fields are converted to int through Val.
                    if (drpGr_code_new.Visible) {
                        promotionInfo.PromoGr_code_new = drpGr_code_new.SelectedValue;
                    }
                    else {
                        promotionInfo.PromoGr_code_new = null;
                    }
                    if (drpBr_code_new.Visible) {
                        promotionInfo.PromoBr_code_new = drpBr_code_new.SelectedValue;
                    }
                    else {
                        promotionInfo.PromoBr_code_new = null;
                    }
                    if (drpDept_new.Visible) {
                        promotionInfo.PromoDept_new = drpDept_new.SelectedValue;
                    }
                    else {
                        promotionInfo.PromoDept_new = null;
                    }
                    if (drpDesigId_New.Visible) {
                        promotionInfo.PromoDesigId_New = Convert.ToInt32(Conversion.Val(drpDesigId_New.SelectedValue));
                    }
                    else {
                        promotionInfo.PromoDesigId_New = null;
                    }
                    if (drpDivisionId_New.Visible) {
                        promotionInfo.PromoDivisionId_New = Convert.ToInt32(Conversion.Val(drpDivisionId_New.SelectedValue));
                    }
                    else {
                        promotionInfo.PromoDivisionId_New = null;
                    }
                    if (drpGroupId_New.Visible) {
                        promotionInfo.PromoGroupId_New = Convert.ToInt32(Conversion.Val(drpGroupId_New.SelectedValue));
                    }
                    else {
                        promotionInfo.PromoGroupId_New = null;
                    }
                    if (drpUnitId_New.Visible) {
                        promotionInfo.PromoUnitId_New = Convert.ToInt32(Conversion.Val(drpUnitId_New.SelectedValue));
                    }
                    else {
                        promotionInfo.PromoUnitId_New = null;
                    }
                    if (drpCategoryId_New.Visible) {
                        promotionInfo.PromoCategoryId_New = Convert.ToInt32(Conversion.Val(drpCategoryId_New.SelectedValue));
                    }
                    else
                        promotionInfo.PromoCategoryId_New = null;
                }
                // A successor value that parses to 0, which includes blank and non-numeric text,
                // is stored as null. For example, "" becomes null and "1045" becomes 1045.
                if (Convert.ToInt32(Conversion.Val(drpEmp_code_sucr.SelectedValue)) == 0) {
                    promotionInfo.PromoEmp_code_sucr = null;
                }
                else {
                    promotionInfo.PromoEmp_code_sucr = Convert.ToInt32(Conversion.Val(drpEmp_code_sucr.SelectedValue));
                }
                lblnSave = objAppraisalProcess.savePromotionInfo(promotionInfo);
            }
            else {
                // An empty flag means no promotion choice was made, and this is reported as
                // success even though nothing is written.
                if (drpPromoFlag.SelectedValue == "") {
                    lblnSave = true;
                }
            }
            return lblnSave;
        }
        catch (Exception ex) {
            // Any exception, such as a backend failure, returns false without showing a message.
            return false;
        }
    }
    
    /// <summary>
    /// Walks the rows of Repeater1 and collects every visible, checked row as a rating model, then
    /// saves them all in one SaveAppraisalValuebySelf call with hdnMaxwStage as the stage. The
    /// first row that fails validation stops the loop, and then nothing is saved.
    /// </summary>
    private bool SaveKSA_KRA_GoalbySelf() {
        try {
            bool lblnSaveData = false;
            bool lblnIsAnyRecordSelected = false;
            bool lblnIsOkToSave = true;
            CheckBox chkSelect = null;
            Panel pnlBody = null;
            HiddenField hdnAppId = null;
            HiddenField hdnemp_code = null;
            HiddenField hdnRecordType = null;
            HiddenField hdnForHODOnly = null;
            HiddenField hdnGoalBaseVal = null;
            HiddenField hdnGoalGraceVal = null;
            HiddenField hdnMinValue = null;
            HiddenField hdnMaxValue = null;
            TextBox txtDescription = null;
            TextBox txtValue = null;
            SynoDor.AppraisalProcessModel appraisalValuebySelf = null;
            List<SynoDor.AppraisalProcessModel> appraisalValuebySelfList = new List<SynoDor.AppraisalProcessModel>();
            SynoDor.AppraisalProcess objAppraisalProcess = null;
            // Each control reference is reset at the start of the row, so a row that lacks a
            // control cannot reuse one found in the previous row.
            for (int i = 0; i <= Repeater1.Items.Count - 1; i++) {
                pnlBody = null;
                chkSelect = null;
                hdnAppId = null;
                hdnemp_code = null;
                hdnRecordType = null;
                hdnForHODOnly = null;
                hdnGoalBaseVal = null;
                hdnGoalGraceVal = null;
                hdnMinValue = null;
                hdnMaxValue = null;
                txtDescription = null;
                txtValue = null;
                pnlBody = ((Panel)(Repeater1.Items[i].FindControl("pnlBody")));
                // A row with no pnlBody, or with a hidden one, is skipped completely and does not
                // count as a selected record.
                if ((pnlBody != null)) {
                    if (pnlBody.Visible) {
                        chkSelect = ((CheckBox)(Repeater1.Items[i].FindControl("chkSelect")));
                        if ((chkSelect != null)) {
                            if (chkSelect.Checked) {
                                lblnIsAnyRecordSelected = true;
                                hdnAppId = ((HiddenField)(Repeater1.Items[i].FindControl("hdnAppId")));
                                hdnemp_code = ((HiddenField)(Repeater1.Items[i].FindControl("hdnemp_code")));
                                hdnRecordType = ((HiddenField)(Repeater1.Items[i].FindControl("hdnRecordType")));
                                hdnForHODOnly = ((HiddenField)(Repeater1.Items[i].FindControl("hdnForHODOnly")));
                                hdnGoalBaseVal = ((HiddenField)(Repeater1.Items[i].FindControl("hdnGoalBaseVal")));
                                hdnGoalGraceVal = ((HiddenField)(Repeater1.Items[i].FindControl("hdnGoalGraceVal")));
                                hdnMinValue = ((HiddenField)(Repeater1.Items[i].FindControl("hdnMinValue")));
                                hdnMaxValue = ((HiddenField)(Repeater1.Items[i].FindControl("hdnMaxValue")));
                                txtDescription = ((TextBox)(Repeater1.Items[i].FindControl("txtDescription")));
                                txtValue = ((TextBox)(Repeater1.Items[i].FindControl("txtValue")));
                                // A comment is required only when the hidden flag parses to
                                // exactly 1, and a disabled description box is exempt from the
                                // requirement.
                                if (Conversion.Val(hdnAppraisalCommentIsMandatory.Value) == 1) {
                                    if (((txtDescription.Text.Trim() == "") && txtDescription.Enabled)) {
                                        lblnIsOkToSave = false;
                                        Message.ShowInfo(this, "Please Enter Description/Remark.", "Info");
                                        break;
                                    }
                                }
                                // The length check uses the untrimmed text, so trailing spaces
                                // count toward the 1000-character limit.
                                if ((txtDescription.Text.Length > 1000)) {
                                    lblnIsOkToSave = false;
                                    Message.ShowError(this, "Description/Remark can not be more than 1000 characters", "Error");
                                    break;
                                }
                                // This method shows no message of its own for the number and range
                                // checks. It only stops the loop and keeps the result false.
                                if ((ValidateNumber(txtValue.Text) == false)) {
                                    lblnIsOkToSave = false;
                                    break;
                                }
                                // The bounds come from the row's hidden min and max fields through
                                // Val, so a blank bound is treated as 0.
                                if ((ValidateRatingRange(Conversion.Val(txtValue.Text), Conversion.Val(hdnMinValue.Value), Conversion.Val(hdnMaxValue.Value)) == false)) {
                                    lblnIsOkToSave = false;
                                    break;
                                }
                                appraisalValuebySelf = new SynoDor.AppraisalProcessModel();
                                appraisalValuebySelf.RecordType = hdnRecordType.Value;
                                appraisalValuebySelf.SelfDesc = txtDescription.Text;
                                // SelfValue is stored as a double from Val, while the goal base
                                // and grace values are narrowed to float.
                                appraisalValuebySelf.SelfValue = Conversion.Val(txtValue.Text);
                                appraisalValuebySelf.GoalBaseVal = Convert.ToSingle(Conversion.Val(hdnGoalBaseVal.Value));
                                // ForHODOnly, AppId and EmpCode are parsed with Convert and not
                                // Val. Empty or non-numeric hidden text throws here, and the catch
                                // returns false with no message.
                                appraisalValuebySelf.ForHODOnly = Convert.ToByte(hdnForHODOnly.Value);
                                appraisalValuebySelf.GoalGraceVal = Convert.ToSingle(Conversion.Val(hdnGoalGraceVal.Value));
                                appraisalValuebySelf.AppId = Convert.ToInt32(hdnAppId.Value);
                                appraisalValuebySelf.EmpCode = Convert.ToInt32(hdnemp_code.Value);
                                appraisalValuebySelfList.Add(appraisalValuebySelf);
                            }
                        }
                    }
                }
            }
            // After a break the flag is false, so the row's message stands and the method returns
            // false without saving part of the list.
            if (lblnIsOkToSave) {
                if ((lblnIsAnyRecordSelected == false)) {
                    Message.ShowInfo(this, "Please select a record to save.", "Info");
                }
                else {
                    if ((appraisalValuebySelfList.Count > 0)) {
                        objAppraisalProcess = new SynoDor.AppraisalProcess(Convert.ToString(Session["Provider"]));
                        // Convert.ToInt32 on the hidden max stage throws if it is empty, and that
                        // exception is also caught and turned into false.
                        lblnSaveData = objAppraisalProcess.SaveAppraisalValuebySelf(appraisalValuebySelfList, Convert.ToInt32(hdnMaxwStage.Value));
                    }
                }
            }
            return lblnSaveData;
        }
        catch (Exception ex) {
            return false;
        }
    }
    
    /// <summary>
    /// Collects the description-only rows of Repeater2 in the same way as the rating save. Each row
    /// is marked for insert or update, and the list goes to SaveSelfAppraisal with the employee's
    /// stage. In "hr" mode the method validates the rows but reports success without saving.
    /// </summary>
    private bool SaveSelfAppraisal() {
        try {
            bool lblnSaveData = false;
            bool lblnIsAnyRecordSelected = false;
            bool lblnIsOkToSave = true;
            CheckBox chkSelect = null;
            Panel pnlBody = null;
            HiddenField hdnAMAppId = null;
            HiddenField hdnAVAppId = null;
            HiddenField hdnemp_code = null;
            HiddenField hdnForHODOnly = null;
            TextBox txtDescription = null;
            SynoDor.AppraisalProcessModel appraisalMastSelfDesc = null;
            List<SynoDor.AppraisalProcessModel> appraisalMastSelfDescList = new List<SynoDor.AppraisalProcessModel>();
            SynoDor.AppraisalProcess objAppraisalProcess = null;
            for (int i = 0; i <= Repeater2.Items.Count - 1; i++) {
                pnlBody = null;
                chkSelect = null;
                hdnAMAppId = null;
                hdnAVAppId = null;
                hdnemp_code = null;
                hdnForHODOnly = null;
                txtDescription = null;
                pnlBody = ((Panel)(Repeater2.Items[i].FindControl("pnlBody")));
                if ((pnlBody != null)) {
                    if (pnlBody.Visible) {
                        chkSelect = ((CheckBox)(Repeater2.Items[i].FindControl("chkSelect")));
                        if ((chkSelect != null)) {
                            if (chkSelect.Checked) {
                                lblnIsAnyRecordSelected = true;
                                hdnAMAppId = ((HiddenField)(Repeater2.Items[i].FindControl("hdnAMAppId")));
                                hdnAVAppId = ((HiddenField)(Repeater2.Items[i].FindControl("hdnAVAppId")));
                                hdnemp_code = ((HiddenField)(Repeater2.Items[i].FindControl("hdnemp_code")));
                                hdnForHODOnly = ((HiddenField)(Repeater2.Items[i].FindControl("hdnForHODOnly")));
                                txtDescription = ((TextBox)(Repeater2.Items[i].FindControl("txtDescription")));
                                if (Conversion.Val(hdnAppraisalCommentIsMandatory.Value) == 1) {
                                    if (((txtDescription.Text.Trim() == "") && txtDescription.Enabled)) {
                                        lblnIsOkToSave = false;
                                        Message.ShowInfo(this, "Please Enter Description/Remark.", "Info");
                                        break;
                                    }
                                }
                                if ((txtDescription.Text.Length > 1000)) {
                                    lblnIsOkToSave = false;
                                    Message.ShowError(this, "Description/Remark can not be more than 1000 characters", "Error");
                                    break;
                                }
                                appraisalMastSelfDesc = new SynoDor.AppraisalProcessModel();
                                appraisalMastSelfDesc.EmpCode = Convert.ToInt32(hdnemp_code.Value);
                                appraisalMastSelfDesc.ForHODOnly = Convert.ToByte(hdnForHODOnly.Value);
                                appraisalMastSelfDesc.SelfDesc = txtDescription.Text;
                                // An empty value-record id produces RecordType "I" keyed by the
                                // master id; otherwise the row gets "U" keyed by the value id. For
                                // example, AM "12" with AV "" gives ("I", 12), and AV "88" gives
                                // ("U", 88).
                                if ((hdnAVAppId.Value.Trim() == string.Empty)) {
                                    appraisalMastSelfDesc.RecordType = "I";
                                    appraisalMastSelfDesc.AppId = Convert.ToInt32(hdnAMAppId.Value);
                                }
                                else {
                                    appraisalMastSelfDesc.RecordType = "U";
                                    appraisalMastSelfDesc.AppId = Convert.ToInt32(hdnAVAppId.Value);
                                }
                                appraisalMastSelfDescList.Add(appraisalMastSelfDesc);
                            }
                        }
                    }
                }
            }
            if (lblnIsOkToSave) {
                if ((lblnIsAnyRecordSelected == false)) {
                    Message.ShowInfo(this, "Please select a record to save.", "Info");
                }
                else {
                    if ((appraisalMastSelfDescList.Count > 0)) {
                        // When the page is opened in "hr" mode, the backend is not called and the
                        // method returns true once the rows pass validation.
                        if ((hdnCallFrm.Value != "hr")) {
                            objAppraisalProcess = new SynoDor.AppraisalProcess(Convert.ToString(Session["Provider"]));
                            // This save passes hdnEmpWStage, while the rating save passes
                            // hdnMaxwStage.
                            lblnSaveData = objAppraisalProcess.SaveSelfAppraisal(appraisalMastSelfDescList, Convert.ToInt32(hdnEmpWStage.Value));
                        }
                        else {
                            lblnSaveData = true;
                        }
                    }
                }
            }
            return lblnSaveData;
        }
        catch (Exception ex) {
            return false;
        }
    }
    
    /// <summary>
    /// Performs the final submission. The method reloads the goal rows and the KSA_KRA rows through
    /// ShowDetailView and refuses to continue if any rated row is unsaved or has no HR value. Along
    /// the way it adds up the weighted HR ratings and base values, fills approver slots 1 to 5 from
    /// getApprovers, computes FinalScoreVal and FinalScorePer, and calls AppraisalSubmitbySelf. On
    /// success it sets the submitted flags in the hidden fields.
    /// </summary>
    private void SaveApprSubmit_Self() {
        bool lblnAllRecordsAreSaved = true;
        double g_goalRatingValue = 0;
        double g_goalWeight = 0;
        double g_goalRatingWtg = 0;
        double g_compositeRatingValue = 0;
        double k_compositeRatingValue = 0;
        double g_goalCompositeWtgSum = 0;
        double goal_k_CompositeWtgSum = 0;
        double goal_BaseVal_Cnt = 0;
        double k_BaseVal_Cnt = 0;
        double goal_BaseVal_Sum = 0;
        double k_BaseVal_Sum = 0;
        double goal_CompositeWtgSum = 0;
        double k_CompositeWtgSum = 0;
        // These two parses run before the try, so an empty hidden field throws to the caller
        // instead of reaching the error-page redirect.
        int lEmpWStage = Convert.ToInt32(hdnEmpWStage.Value);
        int lMaxwStage = Convert.ToInt32(hdnMaxwStage.Value);
        DataTable dtMaxValueWStage = new DataTable();
        try {
            // dtData is cleared before each load, so a table left over from an earlier view cannot
            // be read as the result of this call.
            dtData = null;
            this.ShowDetailView(AppraisalType.Goal, hdnCallFrm.Value, lEmpWStage, true, false);
            if ((dtData != null)) {
                if ((dtData.Rows.Count > 0)) {
                    dtData.DefaultView.RowFilter = "";
                    // The goal pass keeps only GoalType 2 rows, and the second pass keeps types 0
                    // and 1. Each pass sorts by category print order and then goal print order,
                    // and ToTable takes a filtered copy of the result.
                    dtData.DefaultView.RowFilter = "GoalType in (2)";
                    dtData.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder ";
                    DataTable dtSelfGoal = dtData.DefaultView.ToTable();
                    if ((dtSelfGoal != null)) {
                        if ((dtSelfGoal.Rows.Count > 0)) {
                            for (int i = 0; i <= dtSelfGoal.Rows.Count - 1; i++) {
                                // A row blocks submission when its self value is 0, it has a
                                // positive base plus grace, and it is not HOD-only. For example,
                                // self 0 with base 3, grace 0 and HOD-only 0 blocks, but self 0
                                // with base 0 and grace 0 passes.
                                if (((Conversion.Val(dtSelfGoal.Rows[i]["SelfValue"].ToString()) == 0) 
                                            && ((Conversion.Val(dtSelfGoal.Rows[i]["GoalBaseVal"].ToString()) 
                                            + Conversion.Val(dtSelfGoal.Rows[i]["GoalGraceVal"].ToString())) > 0) 
                                            && (Conversion.Val(dtSelfGoal.Rows[i]["ForHODOnly"].ToString()) == 0))) {
                                    lblnAllRecordsAreSaved = false;
                                    break;
                                }
                                // A row still marked "I" blocks submission, which matches the
                                // insert marker that SaveSelfAppraisal sets when no value-record
                                // id exists.
                                if ((Convert.ToString(dtSelfGoal.Rows[i]["RecordType"].ToString()) == "I")) {
                                    lblnAllRecordsAreSaved = false;
                                    break;
                                }
                                // This check is the same as the self-value check, applied to
                                // HRValue, so HR ratings must be present too.
                                if (((Conversion.Val(dtSelfGoal.Rows[i]["HRValue"].ToString()) == 0) 
                                            && ((Conversion.Val(dtSelfGoal.Rows[i]["GoalBaseVal"].ToString()) 
                                            + Conversion.Val(dtSelfGoal.Rows[i]["GoalGraceVal"].ToString())) > 0) 
                                            && (Conversion.Val(dtSelfGoal.Rows[i]["ForHODOnly"].ToString()) == 0))) {
                                    lblnAllRecordsAreSaved = false;
                                    break;
                                }
                                // Each row adds HRValue times CompWtgValue to the weighted sum; an
                                // HR value of 4 with a weight of 20 adds 80.
                                g_goalRatingValue = Conversion.Val(dtSelfGoal.Rows[i]["HRValue"].ToString());
                                g_goalWeight = Conversion.Val(dtSelfGoal.Rows[i]["CompWtgValue"].ToString());
                                g_goalRatingWtg = (g_goalRatingValue * g_goalWeight);
                                g_goalCompositeWtgSum = (g_goalCompositeWtgSum + g_goalRatingWtg);
                                goal_BaseVal_Sum = (goal_BaseVal_Sum + Conversion.Val(dtSelfGoal.Rows[i]["GoalBaseVal"].ToString()));
                                // The base value is summed for every row, but only rows with both
                                // a positive base and a positive weight add to the count that
                                // divides it later.
                                if (((Conversion.Val(dtSelfGoal.Rows[i]["GoalBaseVal"].ToString()) > 0) 
                                            && (Conversion.Val(dtSelfGoal.Rows[i]["CompWtgValue"].ToString()) > 0))) {
                                    goal_BaseVal_Cnt = (goal_BaseVal_Cnt + 1);
                                }
                                // The total weight runs across both passes and becomes the
                                // denominator of FinalScoreVal.
                                goal_k_CompositeWtgSum = (goal_k_CompositeWtgSum + Conversion.Val(dtSelfGoal.Rows[i]["CompWtgValue"].ToString()));
                            }
                        }
                    }
                }
            }
            dtData = null;
            this.ShowDetailView(AppraisalType.KSA_KRA, hdnCallFrm.Value, lEmpWStage, true, false);
            if ((dtData != null)) {
                if ((dtData.Rows.Count > 0)) {
                    dtData.DefaultView.RowFilter = "";
                    dtData.DefaultView.RowFilter = "GoalType in (0,1)";
                    dtData.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder  ";
                    DataTable dtSelfKSAKRA = dtData.DefaultView.ToTable();
                    if ((dtSelfKSAKRA != null)) {
                        if ((dtSelfKSAKRA.Rows.Count > 0)) {
                            for (int i = 0; i <= dtSelfKSAKRA.Rows.Count - 1; i++) {
                                if (((Conversion.Val(dtSelfKSAKRA.Rows[i]["SelfValue"].ToString()) == 0) 
                                            && ((Conversion.Val(dtSelfKSAKRA.Rows[i]["GoalBaseVal"].ToString()) 
                                            + Conversion.Val(dtSelfKSAKRA.Rows[i]["GoalGraceVal"].ToString())) > 0) 
                                            && (Conversion.Val(dtSelfKSAKRA.Rows[i]["ForHODOnly"].ToString()) == 0))) {
                                    lblnAllRecordsAreSaved = false;
                                    break;
                                }
                                if ((Convert.ToString(dtSelfKSAKRA.Rows[i]["RecordType"].ToString()) == "I")) {
                                    lblnAllRecordsAreSaved = false;
                                    break;
                                }
                                if (((Conversion.Val(dtSelfKSAKRA.Rows[i]["HRValue"].ToString()) == 0) 
                                            && ((Conversion.Val(dtSelfKSAKRA.Rows[i]["GoalBaseVal"].ToString()) 
                                            + Conversion.Val(dtSelfKSAKRA.Rows[i]["GoalGraceVal"].ToString())) > 0) 
                                            && (Conversion.Val(dtSelfKSAKRA.Rows[i]["ForHODOnly"].ToString()) == 0))) {
                                    lblnAllRecordsAreSaved = false;
                                    break;
                                }
                                // The second pass reuses g_goalWeight and g_goalRatingWtg as
                                // scratch values and keeps its weighted total in
                                // k_CompositeWtgSum.
                                k_compositeRatingValue = Conversion.Val(dtSelfKSAKRA.Rows[i]["HRValue"].ToString());
                                g_goalWeight = Conversion.Val(dtSelfKSAKRA.Rows[i]["CompWtgValue"].ToString());
                                g_goalRatingWtg = (k_compositeRatingValue * g_goalWeight);
                                k_CompositeWtgSum = (k_CompositeWtgSum + g_goalRatingWtg);
                                goal_k_CompositeWtgSum = (goal_k_CompositeWtgSum + Conversion.Val(dtSelfKSAKRA.Rows[i]["CompWtgValue"].ToString()));
                                k_BaseVal_Sum = (k_BaseVal_Sum + Conversion.Val(dtSelfKSAKRA.Rows[i]["GoalBaseVal"].ToString()));
                                if (((Conversion.Val(dtSelfKSAKRA.Rows[i]["GoalBaseVal"].ToString()) > 0) 
                                            && (Conversion.Val(dtSelfKSAKRA.Rows[i]["CompWtgValue"].ToString()) > 0))) {
                                    k_BaseVal_Cnt = (k_BaseVal_Cnt + 1);
                                }
                            }
                        }
                    }
                }
            }
            // A break leaves only the current pass. The other pass still runs, but its totals are
            // discarded because the method returns here.
            if ((lblnAllRecordsAreSaved == false)) {
                Message.ShowError(this, "* All the records are not saved.\n Appraisal can not be submitted.", "Error");
                return;
            }
            objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            // An empty max stage becomes 0 instead of throwing.
            objAppraisalTrans.Max_w_stage = Convert.ToInt32((hdnMaxwStage.Value.Trim() != "") ? hdnMaxwStage.Value : "0");
            dtMaxValueWStage = objAppraisalTrans.getApprovers(9, General.GetCurrentEmp());
            objAppraisalTrans.EmpCode = Convert.ToInt32(hdnSelectedEmployee.Value);
            objAppraisalTrans.PeriodId = Convert.ToInt32(hdnSelectedPeriod.Value);
            // Each approver row whose w_Stage is "1" to "5" sets that slot's submit flag and head
            // employee code. Other stage values are ignored, and a repeated stage is overwritten
            // by the later row.
            if ((dtMaxValueWStage != null)) {
                for (int i = 0; i <= dtMaxValueWStage.Rows.Count - 1; i++) {
                    if ((Convert.ToString(dtMaxValueWStage.Rows[i]["w_Stage"].ToString()) == "1")) {
                        objAppraisalTrans.SubmitHODFlag1 = 1;
                        objAppraisalTrans.HeadEmp_Code1 = Convert.ToInt32(Convert.ToString(dtMaxValueWStage.Rows[i]["Apr_Emp_Code"]));
                    }
                    else {
                        if ((Convert.ToString(dtMaxValueWStage.Rows[i]["w_Stage"].ToString()) == "2")) {
                            objAppraisalTrans.SubmitHODFlag2 = 1;
                            objAppraisalTrans.HeadEmp_Code2 = Convert.ToInt32(Convert.ToString(dtMaxValueWStage.Rows[i]["Apr_Emp_Code"]));
                        }
                        else {
                            if ((Convert.ToString(dtMaxValueWStage.Rows[i]["w_Stage"].ToString()) == "3")) {
                                objAppraisalTrans.SubmitHODFlag3 = 1;
                                objAppraisalTrans.HeadEmp_Code3 = Convert.ToInt32(Convert.ToString(dtMaxValueWStage.Rows[i]["Apr_Emp_Code"]));
                            }
                            else {
                                if ((Convert.ToString(dtMaxValueWStage.Rows[i]["w_Stage"].ToString()) == "4")) {
                                    objAppraisalTrans.SubmitHODFlag4 = 1;
                                    objAppraisalTrans.HeadEmp_Code4 = Convert.ToInt32(Convert.ToString(dtMaxValueWStage.Rows[i]["Apr_Emp_Code"]));
                                }
                                else {
                                    if ((Convert.ToString(dtMaxValueWStage.Rows[i]["w_Stage"].ToString()) == "5")) {
                                        objAppraisalTrans.SubmitHODFlag5 = 1;
                                        objAppraisalTrans.HeadEmp_Code5 = Convert.ToInt32(Convert.ToString(dtMaxValueWStage.Rows[i]["Apr_Emp_Code"]));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The HR employee comes from Session["empCode"], and Convert.ToInt32 of a missing
            // entry gives 0.
            objAppraisalTrans.SubmitHRFlag = 1;
            objAppraisalTrans.CompletedByHRFlag = 1;
            objAppraisalTrans.HREmp_Code = Convert.ToInt32(Session["empCode"]);
            // The composite rating is the mean base value, with 0 when no row qualifies. For
            // example, base sums of 8 and 4 with counts of 2 and 2 give 12 / 4 = 3.00.
            if (((goal_BaseVal_Cnt + k_BaseVal_Cnt) == 0)) {
                g_compositeRatingValue = 0;
            }
            else {
                g_compositeRatingValue = (Math.Round((goal_BaseVal_Sum + k_BaseVal_Sum) / (goal_BaseVal_Cnt + k_BaseVal_Cnt), 2));
            }
            // The weighted HR sum over the total weight, scaled by 100. For example, weighted sums
            // of 80 and 150 over a total weight of 50 give 230 / 50 × 100 = 460.00.
            objAppraisalTrans.FinalScoreVal = (Math.Round(((g_goalCompositeWtgSum + k_CompositeWtgSum) / goal_k_CompositeWtgSum) * 100, 2));
            // FinalScorePer is the composite rating times FinalScoreVal divided by 100, rounded to
            // whole numbers when hdnScoreWithoutDesi is "1" and to two decimals otherwise. For
            // example, 3.00 × 460 / 100 = 13.8 becomes 14 or 13.80.
            if ((hdnScoreWithoutDesi.Value == "1")) {
                goal_CompositeWtgSum = (Math.Round((g_compositeRatingValue * objAppraisalTrans.FinalScoreVal) / 100, 0));
            }
            else {
                goal_CompositeWtgSum = (Math.Round((g_compositeRatingValue * objAppraisalTrans.FinalScoreVal) / 100, 2));
            }
            objAppraisalTrans.FinalScorePer = goal_CompositeWtgSum;
            // The submit call reports failure through its ex property instead of throwing, so the
            // result is checked right after it.
            objAppraisalTrans.AppraisalSubmitbySelf();
            if ((objAppraisalTrans.ex != null)) {
                SpineCommon.GlobalFunctions.gException = objAppraisalTrans.ex;
                // Passing false to Redirect does not end the response, so the method finishes
                // normally after queuing the redirect.
                Response.Redirect("~/ErrorPage.aspx", false);
            }
            else {
                // The hidden flags record on the page that the head, HR and completion stages are
                // now submitted.
                hdnSubmitHODFlag.Value = "1";
                hdnSubmitHRFlag.Value = "1";
                hdnCompletedByHRFlag.Value = "1";
            }
        }
        catch (Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// Copies a stored rating into the value box of each visible, checked row of Repeater1. pFrom
    /// "0" copies the self value and "1" to "5" copy the matching head value. The result is then
    /// formatted with or without two decimals.
    /// </summary>
    private void CopyRating(string pFrom) {
        try {
            bool found = false;
            Panel pnlBody = null;
            CheckBox chkSelect = null;
            HiddenField hdnSelfValue = null;
            HiddenField hdnHeadValue1 = null;
            HiddenField hdnHeadValue2 = null;
            HiddenField hdnHeadValue3 = null;
            HiddenField hdnHeadValue4 = null;
            HiddenField hdnHeadValue5 = null;
            TextBox txtValue = null;
            for (int i = 0; i <= Repeater1.Items.Count - 1; i++) {
                pnlBody = null;
                pnlBody = ((Panel)(Repeater1.Items[i].FindControl("pnlBody")));
                // Only a panel that exists and is hidden skips the row; a row with no panel is
                // still processed.
                if (((pnlBody != null) 
                            && (pnlBody.Visible == false))) {
                    continue;
                }
                chkSelect = null;
                hdnSelfValue = null;
                hdnHeadValue1 = null;
                hdnHeadValue2 = null;
                hdnHeadValue3 = null;
                hdnHeadValue4 = null;
                hdnHeadValue5 = null;
                txtValue = null;
                chkSelect = ((CheckBox)(Repeater1.Items[i].FindControl("chkSelect")));
                hdnSelfValue = ((HiddenField)(Repeater1.Items[i].FindControl("hdnSelfValue")));
                hdnHeadValue1 = ((HiddenField)(Repeater1.Items[i].FindControl("hdnHeadValue1")));
                hdnHeadValue2 = ((HiddenField)(Repeater1.Items[i].FindControl("hdnHeadValue2")));
                hdnHeadValue3 = ((HiddenField)(Repeater1.Items[i].FindControl("hdnHeadValue3")));
                hdnHeadValue4 = ((HiddenField)(Repeater1.Items[i].FindControl("hdnHeadValue4")));
                hdnHeadValue5 = ((HiddenField)(Repeater1.Items[i].FindControl("hdnHeadValue5")));
                txtValue = ((TextBox)(Repeater1.Items[i].FindControl("txtValue")));
                if (chkSelect.Checked) {
                    found = true;
                    if ((pFrom == "0")) {
                        // Val turns the hidden text into a number before it becomes text again, so
                        // an empty stored value is written as "0".
                        txtValue.Text = Convert.ToString(Conversion.Val(hdnSelfValue.Value));
                    }
                    else {
                        if ((pFrom == "1")) {
                            txtValue.Text = Convert.ToString(Conversion.Val(hdnHeadValue1.Value));
                        }
                        else {
                            if ((pFrom == "2")) {
                                txtValue.Text = Convert.ToString(Conversion.Val(hdnHeadValue2.Value));
                            }
                            else {
                                if ((pFrom == "3")) {
                                    txtValue.Text = Convert.ToString(Conversion.Val(hdnHeadValue3.Value));
                                }
                                else {
                                    if ((pFrom == "4")) {
                                        txtValue.Text = Convert.ToString(Conversion.Val(hdnHeadValue4.Value));
                                    }
                                    else {
                                        if ((pFrom == "5")) {
                                            txtValue.Text = Convert.ToString(Conversion.Val(hdnHeadValue5.Value));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // An unrecognised pFrom leaves the box text as it was, but the text is still
                    // reformatted here. With "{0:0}", 3.6 becomes "4"; otherwise it becomes
                    // "3.60".
                    if ((hdnScoreWithoutDesi.Value == "1")) {
                        txtValue.Text = string.Format("{0:0}", Conversion.Val(txtValue.Text));
                    }
                    else {
                        txtValue.Text = string.Format("{0:0.00}", Conversion.Val(txtValue.Text));
                    }
                }
            }
            // The message appears only when no visible row was checked.
            if ((found == false)) {
                Message.ShowInfo(this, "Please select a record to copy values.", "Info");
            }
        }
        catch (Exception ex) { 
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// Shows the chosen employee and hides the view, document and upload panels, so panels that
    /// belong to the previous employee are not left on screen.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, global::System.EventArgs e) {
        lEmployee.Text = hdnEmp.Value;
        pnlSelectView.Visible = false;
        pnlViewDocument.Visible = false;
        pnlUpload.Visible = false;
    }
    
    /// <summary>
    /// Handles a period change by showing the period, hiding the detail panels and rebuilding
    /// hdnFilterCond. The selected employee is cleared in every mode except "self".
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, global::System.EventArgs e) {
        try {
            lAppraisalPeriod.Text = HdnPeriod.Value;
            pnlSelectView.Visible = false;
            pnlViewDocument.Visible = false;
            pnlUpload.Visible = false;
            if ((hdnCallFrm.Value != "self")) {
                lEmployee.Text = string.Empty;
                hdnEmp.Value = string.Empty;
            }
            hdnFilterCond.Value = string.Empty;
            if ((lAppraisalPeriod.Text.Trim() != string.Empty)) {
                // The period text is split on the shared separator, and the second segment is read
                // as the period id. If there is no second segment, the index throws, and the catch
                // sends the user to the error page.
                string[] sep = SpineCommon.GlobalFunctions.getSplitChar();
                string[] arr = lAppraisalPeriod.Text.Split(sep, StringSplitOptions.None);
                if ((hdnCallFrm.Value == "head")) {
                    // With period id 5, "head" mode gives "AppraisalSubmit.PeriodId=5" and "hr"
                    // mode appends " and SubmitHRFlag=1"; any other mode leaves the filter empty.
                    hdnFilterCond.Value = "AppraisalSubmit.PeriodId=" + Convert.ToInt32(Conversion.Val(arr[1]));
                }
                else {
                    if ((hdnCallFrm.Value == "hr")) {
                        hdnFilterCond.Value = "AppraisalSubmit.PeriodId=" + Convert.ToInt32(Conversion.Val(arr[1])) + " and SubmitHRFlag=1";
                    }
                    else {
                        hdnFilterCond.Value = string.Empty;
                    }
                }
            }
        }
        catch (Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// Each view link shows one appraisal section for the current caller mode and employee stage,
    /// passing false for both trailing flags. Convert.ToInt32 throws if hdnEmpWStage is empty.
    /// </summary>
    protected void lnkBtnSelfAppraisalView_Click(object sender, global::System.EventArgs e) {
        ShowDetailView(AppraisalType.SelfAppraisal, hdnCallFrm.Value, Convert.ToInt32(hdnEmpWStage.Value), false, false);
    }
    
    protected void lnkBtnKSA_KRAView_Click(object sender, global::System.EventArgs e) {
        ShowDetailView(AppraisalType.KSA_KRA, hdnCallFrm.Value, Convert.ToInt32(hdnEmpWStage.Value), false, false);
    }
    
    protected void lnkBtnGoalsView_Click(object sender, global::System.EventArgs e) {
        ShowDetailView(AppraisalType.Goal, hdnCallFrm.Value, Convert.ToInt32(hdnEmpWStage.Value), false, false);
    }
    
    protected void lnkBtnPromoInfoView_Click(object sender, global::System.EventArgs e) {
        ShowDetailView(AppraisalType.PromotionInfo, hdnCallFrm.Value, Convert.ToInt32(hdnEmpWStage.Value), false, false);
    }
    
    protected void lnkBtnInstructionView_Click(object sender, global::System.EventArgs e) {
        ShowDetailView(AppraisalType.Instructions, hdnCallFrm.Value, Convert.ToInt32(hdnEmpWStage.Value), false, false);
    }
    #endregion
}

#pragma warning restore 1591
