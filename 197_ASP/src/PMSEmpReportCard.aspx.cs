/*
 * Renders an appraisal report card for one employee and period as HTML tables built on the server,
 * and lets the viewer save a rating and remark. Page_Load checks access, reads the caller mode
 * from the query string and copies display settings into hidden fields. Choosing a period and then
 * an employee, pressing View or ticking the rating checkbox all lead to ViewEmployeeReportCard.
 * That method reloads the settings and then calls the section builders in a fixed order. A builder
 * writes "0" back into its show flag when its section has no data, and PMSCFSetUpHideShow runs
 * last and reads those flags. Hidden fields carry all state between postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

public partial class PMS_PMSEmpReportCard : System.Web.UI.Page
{
    BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// Appraisal data object shared by the section builders of one request. Most builders assign a
    /// new instance before using it. FillPotentialAssessments does not, so it relies on an earlier
    /// builder in the same request having set this field.
    /// </summary>
    SynoDor.AppraisalTrans ObjTrans = null;
    BrasaRo.EmpTraining ObjTraining = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Shared HTML buffer. Each builder replaces it with a new StringBuilder, or empties it with
    /// Remove, before appending, so one section's markup does not carry into the next section's
    /// div.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Shared result table used by the employee lookup, the goal head category builders and the
    /// past appraisal builder. FillEmpRating and FillTrainingAndKnowledge declare a local dt that
    /// hides this field.
    /// </summary>
    DataTable dt = null;
    /// <summary>
    /// Workflow rule object, used in FillEmpRating to find the viewer's stage for this employee,
    /// the approver stage count and the maximum stage.
    /// </summary>
    SpineWorkFlow.WorkFlowRules objWorkFlowRules = null;
    // PMSCF
    public bool IsPMSCFLogicVisible = false;

    #region "Page Events"

    /// <summary>
    /// Handles the PreInit event of the Page control and applies the theme.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects theme changes after this
        // stage of the page lifecycle.
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Handles the Load event of the Page control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Both message labels are cleared on every request, postbacks included, so a message shows
        // only in the response of the request that set it.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // Validating Page Access
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
            // The reqFor value arrives encoded. After decoding, the text "hr" switches the page to
            // the HR view: every approver stage is shown and a rating is required on save. Any
            // other value gives the approver view, which is limited to the viewer's own stage.
            if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
            // HR callers go through an extra role check in General.ValidateRoleEmp before anything
            // is loaded.
            if (hdnCallFrm.Value == "hr")
                General.ValidateRoleEmp("3,9");

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // The back link reuses the raw, still-encoded reqFor and the menu id, so the previous
            // page gets the same parameters it sent here.
            hdnBackPageMnue.Value = "PastApraisalInfo.aspx?reqFor=" + Convert.ToString(Request["reqFor"] ?? "").Trim() + "&mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            hdnAprCode.Value = Convert.ToString(General.GetCurrentEmp());

            // PMSCF
            // Getting Ess KEYS Settings
            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
            // The ESS module key from session is validated on the settings object before
            // PMSCFLogicVisible reads it.
            objSpineEssData.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));
            SynoDor.AppraisalTrans objPMSTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            // IsPMSCFLogicVisible is an ordinary field and is false again on every request. The
            // result is therefore copied into hdnIsPMSCFLogicVisible, and later postbacks read the
            // hidden field, not this field.
            IsPMSCFLogicVisible = objPMSTrans.PMSCFLogicVisible(objSpineEssData);
            hdnIsPMSCFLogicVisible.Value = IsPMSCFLogicVisible ? "1" : "0";

            // Loads the PMS settings into hidden fields before any section can render. Each later
            // view calls it again to restore flags that the builders may have lowered.
            BindPMSSetUp();
            // Nothing is shown until a period and an employee are picked. The rating checkbox
            // starts unchecked, so correction-factor mode ("CF") is the default.
            pnlemployee.Visible = false;
            pnlRating.Visible = false;
            chkRating.Checked = false;
            pnlPrint.Visible = false;
            // PMSCF
            PMSCFSetUpHideShow();
        }
    }

    #endregion

    /// <summary>
    /// ViewEmployeeReportCard
    /// </summary>
    private void ViewEmployeeReportCard()
    {
        try
        {
            // The slider's current and end values are cleared first, so a failed check below does
            // not leave the previous employee's values behind.
            hdncurrentValue.Value = "";
            hdnendValue.Value = "";
            // PMSCF
            if (chkRating.Checked == false)
                if (Convert.ToString(hdnPMSNormForm.Value ?? "") == "")
                {
                    // Unchecked mode means correction-factor processing, which needs the formula
                    // in hdnPMSNormForm. Without it the report stops before any query runs and the
                    // panel stays hidden.
                    pnlemployee.Visible = false;
                    Message.ShowError_UP(this, "* Correction factor processing not provided.", "Error");
                    return;
                }
            // Checked mode means HR rating calculation, which needs hdnPMSCalcHRRating instead of
            // the correction-factor formula.
            if (chkRating.Checked == true)
                if (Convert.ToString(hdnPMSCalcHRRating.Value ?? "") == "")
                {
                    pnlemployee.Visible = false;
                    Message.ShowError_UP(this, "* Calculate HR Rating not provided.", "Error");
                    return;
                }


            // The period is checked before the employee because the employee list is filtered by
            // period through hdnFilterCond.
            if (lAppraisalPeriod.Text.Trim() == "")
            {
                pnlemployee.Visible = false;
                Message.ShowError_UP(this, "* Please select calendar, to get the employee list.", "Error");
                return;
            }
            if (lEmp.Text.Trim() == "")
            {
                pnlemployee.Visible = false;
                Message.ShowError_UP(this, "* Please select Employee.", "Error");
                return;
            }

            if (Convert.ToString(lEmp.Text ?? "") != "")
            {
               dt = new DataTable();
                pnlemployee.Visible = true;
                string[] splitter = GlobalFunctions.getSplitChar();
                // lEmp and lAppraisalPeriod hold text joined by the separator from
                // GlobalFunctions.getSplitChar, and the second segment (index 1) is the numeric
                // id. The ids go into hdnEmpCode and hdnPeriodID, which every builder and
                // btnSave_Click read.
                string[] emp = lEmp.Text.Split(splitter, StringSplitOptions.None);
                string[] lAppPer = lAppraisalPeriod.Text.Split(splitter, StringSplitOptions.None);
                hdnEmpCode.Value = Convert.ToString(emp[1] ?? "");
                hdnPeriodID.Value = Convert.ToString(lAppPer[1] ?? "");
                lblperiod.Text = lAppraisalPeriod.Text;

                ObjTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
                // Conversion.Val reads the leading number and ignores trailing text, so an id
                // segment such as "105 " gives 105. The first row fills the header labels. When no
                // row comes back, the labels keep whatever text they already had.
                dt = ObjTrans.GetEmployeeDetails(Convert.ToInt32(Conversion.Val(emp[1] ?? "")));
                if (dt != null && dt.Rows.Count > 0)
                {
                    lblEmpName.Text = Convert.ToString(dt.Rows[0]["emp_name"]);
                    lblEmpcode.Text = Convert.ToString(dt.Rows[0]["emp_T_code"]);
                    lblGrade.Text = Convert.ToString(dt.Rows[0]["gr_code"]);
                    lblBranch.Text = Convert.ToString(dt.Rows[0]["br_code"]);          
                    lblDept.Text = Convert.ToString(dt.Rows[0]["dept"]);
                    lblDesignation.Text = Convert.ToString(dt.Rows[0]["DesigName"]);
                    lblDivision.Text = Convert.ToString(dt.Rows[0]["DivisionName"]);
                    lblCategory.Text = Convert.ToString(dt.Rows[0]["CategoryName"]);
                    lblUnit.Text = Convert.ToString(dt.Rows[0]["UnitName"]);
                    lblGroup.Text = Convert.ToString(dt.Rows[0]["GroupName"]);
                    lblPMSCategory.Text = Convert.ToString(dt.Rows[0]["PMSCategoryName"]);
                    // Confirmation and joining dates both go through GlobalFunctions.FormatDate
                    // with format code 6, so they display the same way.
                    lblConfirm.Text = GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[0]["date_cm"]), 6);
                    lblJoiningDt.Text = GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[0]["do_join"]), 6);
                    lblQualification.Text = Convert.ToString(dt.Rows[0]["Degree"]);
                    lbllastpromotion.Text = Convert.ToString(dt.Rows[0]["LastPromotionYear"]);
                    lblRecforpromotion.Text = Convert.ToString(dt.Rows[0]["IsPromot"]);

                }
                // Reloading the settings puts every show flag back to its configured value. This
                // is needed because builders may have written "0" into a flag on an earlier render
                // when their section was empty.
                BindPMSSetUp();
                // Order matters here. The summary sets hdncurrentValue, and
                // GetGoalHeadCategoryDetails reads it for the slider minimum and registers the
                // client script that draws the slider.
                GetGoalHeadCategorySumamry();
                GetGoalHeadCategoryDetails();
                Get9BoxDetails();
                pnlPrint.Visible = true;

                // The rating, remark and feedback sections are built only in PMSCF mode.
                if (hdnIsPMSCFLogicVisible.Value == "1")
                {
                    FillEmpRating();
                }
                
                FillTrainingAndKnowledge();
                FillPotentialAssessments();
                // GetPreviousAppraisalInf may lower its flag, and PMSCFSetUpHideShow then runs
                // after every builder, so it sees the flags as the builders left them.
                GetPreviousAppraisalInf();
                PMSCFSetUpHideShow();

                // Each section's visibility below follows its hidden flag.
                // FillPotentialAssessments has already set its flag to "0" when no proposal
                // exists, so that section is hidden here even though the method made it visible.
                if (hdnShowProgressBar.Value == "1")
                {
                    divprogressbar.Visible = true;
                }
                else
                {
                    divprogressbar.Visible = false;
                }
                // The summary and KPI flags are not changed by any builder, so these two sections
                // follow the configured settings only.
                if (hdnShowGoalHeadCategoryWtg.Value == "1")
                {
                    divGoalHeadCat.Visible = true;
                }
                else
                {
                    divGoalHeadCat.Visible = false;
                }

                if (hdnShowKPISectionalScoreCal.Value == "1")
                {
                    trKPI.Visible = true;
                    divKPI.Visible = true;
                }
                else
                {
                    trKPI.Visible = false;
                    divKPI.Visible = false;
                }
                // Potential assessments are shown only when FillPotentialAssessments found at
                // least one proposed change.
                if (hdnShowPotentialAssessments.Value == "1")
                {
                    trPotentialAss.Visible = true;
                    divPotentialAss.Visible = true;
                }
                else
                {
                    trPotentialAss.Visible = false;
                    divPotentialAss.Visible = false;
                }

            }
        }

        catch (Exception ex)
        {
            // Catch blocks store the exception in GlobalFunctions.gException and redirect to the
            // error page. Passing true ends the response immediately.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// FillEmpRating
    /// </summary>
    protected void FillEmpRating()
    {
        try
        {
            // Builds the rating, remark and feedback sections from stage-wise columns. Each source
            // table returns one row with numbered columns per stage, such as
            // FinalScoreforGoalHOD2, HOD2Rating and HOD2Remarks for stage 2. The loops run k from
            // 1 up to the maximum stage to address these columns.
            sb = new StringBuilder();
            DataTable dt = null;
            DataTable dt1 = null;
            DataTable dtStageConfig = null;
            DataTable dtApprRemFeed = null;
            DataTable dtSlab = null;
            DataTable dtApr = null;
            
            ObjTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            objWorkFlowRules = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
           
            ObjTraining = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));

            dt = new DataTable();


            // This is the viewer's stage in this employee's workflow. btnSave_Click sends it back
            // to UpdateEMPRatimg, and the non-HR views use it to pick out the viewer's own remarks
            // and feedback.
            hdnEmpWStage.Value = Convert.ToString(objWorkFlowRules.GetEmployeeStage(9, Convert.ToInt32(Session["EmpCode"]), Convert.ToInt32(hdnEmpCode.Value), ""));

            hdnMultiStageCount.Value = Convert.ToString(objWorkFlowRules.GetApproverStageCount(9, Convert.ToInt32(Session["EmpCode"]), Convert.ToInt32(hdnEmpCode.Value), ""));

            // A blank item is inserted first so the dropdown can show "no rating" when a stored
            // rating is not among the loaded items.
            ObjTrans.FillEMPRatimg(drpEmpRating);
            drpEmpRating.Items.Insert(0, new ListItem("", ""));


            // Name of the column that the save writes to, built from the viewer's stage. For
            // example, stage 2 gives "HOD2Remarks".
            hdnRatingQuery.Value = "HOD" + hdnEmpWStage.Value + "Remarks";
            hdnMaxwStage.Value = Convert.ToString(objWorkFlowRules.GetMaxStage(9, 0, "workflow_rule", "", 0));
            // The maximum stage from the workflow rules bounds every stage loop below. With a
            // maximum of 0 those loops do not run, and only stage 0 (Self) is read in the feedback
            // loop.
            dt = ObjTrans.FillRatingForApprover(Convert.ToInt32(hdnPeriodID.Value), Convert.ToInt32(hdnEmpCode.Value), Convert.ToString(hdnCallFrm.Value), Convert.ToInt32(hdnMaxwStage.Value), Convert.ToInt32(hdnEmpWStage.Value));
            if (dt.Rows.Count > 0)
            {
                if (hdnCallFrm.Value == "hr")
                {
                    // The HR view shows a read-only list of each stage's rating under the label
                    // for final rating and remark.
                    lblRemark.Text = "Final rating and remark";

                    int cnt = Convert.ToInt32(hdnMaxwStage.Value);


                    sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                    sb.Append("<thead>");
                    sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:10%;'>HOD Level</th> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Rating</th> ");
                    sb.Append(" </tr> ");
                    sb.Append("</thead><tbody>");
                    // A stage is listed only when its goal or KRA final score is non-zero, so
                    // stages that have not scored are left out. FillApprover supplies the approver
                    // name for that stage.
                    for (int k = 1; k <= cnt; k++)
                    {
                        if (Convert.ToDecimal(Conversion.Val(Convert.ToString(dt.Rows[0]["FinalScoreforGoalHOD" + k + ""]))) != 0 ||
                            Convert.ToDecimal(Conversion.Val(Convert.ToString(dt.Rows[0]["FinalScoreforKRAHOD" + k + ""]))) != 0)
                        {

                            string strApr = ObjTrans.FillApprover(Convert.ToInt32(hdnEmpCode.Value), k);
                            sb.Append(" <tr> ");
                            sb.Append(" <td class='padLeft'> ");
                            sb.Append(strApr);
                            sb.Append(" </td> ");
                            sb.Append(" <td class='padRight'> ");
                            sb.Append(Convert.ToString(dt.Rows[0]["HOD" + k + "Rating"]));
                            sb.Append(" </td> ");
                            sb.Append(" </tr> ");
                        }
                    }
                    sb.Append(" </tbody></table> ");
                    divRatingoflineManager.InnerHtml = sb.ToString();
                }
                else
                {
                    // ListItem equality compares text and value, and the probe item has both set
                    // to the stored rating. A stored rating that is not in the list therefore
                    // leaves the blank item selected instead of failing.
                    if (drpEmpRating.Items.Contains(new ListItem(Convert.ToString(dt.Rows[0]["HODRating"]))))
                        drpEmpRating.SelectedValue = Convert.ToString(dt.Rows[0]["HODRating"]);
                    else
                        drpEmpRating.SelectedValue = "";
                    txtApproverComment.Text = Convert.ToString(dt.Rows[0]["HODRemarks"]);

                }
            }

            // Outside the HR view, the rating dropdown is shown but locked, and only the remark
            // can be edited.
            if (hdnCallFrm.Value != "hr")
            {
                lblRemark.Text = "Update Remark";
                drpEmpRating.Enabled = false;
            }
            // The rating, remark and top-management rows are all hidden first. Each is shown again
            // only when its section below produces content.
            trApproverRating.Visible = false;
            trApproverRating.Visible = false;

            divFinalbyTopMgmt.Visible = false;
            trApproverRatingDetails.Visible = false;
            trFinalbyTopMgmt.Visible = false;

            trManagerRemark.Visible = false;
            DivManagerRemark.Visible = false;
            bool ControlFlag = false;
            // The builder is emptied because it still holds the HR approver table, which has
            // already been copied into divRatingoflineManager.
            sb.Remove(0, sb.Length);
            dt1 = ObjTrans.FillApproverRatingaandScore(Convert.ToInt32(hdnPeriodID.Value), Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(hdnMaxwStage.Value));
            if (dt1.Rows.Count > 0)
            {
                // Approver names per stage. Each stage is picked by filtering on w_stage, and
                // Rows[0] of the result is read. A scored stage with no approver row raises an
                // error, and the catch then redirects to the error page.
                dtApr = ObjTrans.FillApprover_Name(Convert.ToInt32(hdnEmpCode.Value));
                DataTable dtApproverdetails = new DataTable();




                if (hdnCallFrm.Value == "hr")
                {
                    if (System.Convert.ToString(hdnShowSlabInfoWithRating.Value) == "1")
                    {

                        // HR-only table listing, for each scored stage, the level name, approver,
                        // KRA score, goal score, their sum and the rating given. The rating slab
                        // legend follows it.
                        int cnt = Convert.ToInt32(hdnMaxwStage.Value);


                        sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                        sb.Append("<thead>");
                        sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                        sb.Append(" <th class='tdColor padLeft' style='width:10%;'>HOD Level</th> ");
                        sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Approver Name</th> ");
                        sb.Append(" <th class='tdColor padRight' style='width:10%;text-align:right;'> KRA </ th> ");
                        sb.Append(" <th class='tdColor padRight' style='width:10%; text-align:right;'>GOAL </th> ");
                        sb.Append(" <th class='tdColor padRight' style='width:10%; text-align:right;'>Total</th> ");
                        sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Rating Given </th> ");
                        sb.Append(" </tr> ");
                        sb.Append("</thead><tbody>");
                        for (int k = 1; k <= cnt; k++)
                        {
                            if (Convert.ToDecimal(Conversion.Val(Convert.ToString(dt1.Rows[0]["FinalScoreforGoalHOD" + k + ""]))) != 0 ||
                                Convert.ToDecimal(Conversion.Val(Convert.ToString(dt1.Rows[0]["FinalScoreforKRAHOD" + k + ""]))) != 0)
                            {
                                ControlFlag = true;
                                DataView dtk = new DataView();
                                dtk.Table = dtApr;
                                dtk.RowFilter = "w_stage=" + k;
                                dtApproverdetails = dtk.ToTable();
                                sb.Append(" <tr> ");
                                sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                                sb.Append(Convert.ToString(dtApproverdetails.Rows[0]["Apr_level_Name"]));
                                sb.Append(" </td> ");
                                sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                                sb.Append(Convert.ToString(dtApproverdetails.Rows[0]["ApproverName"]));
                                sb.Append(" </td> ");
                                sb.Append(" <td class='txtRight padRight '> ");
                                sb.Append(string.Format("{0:0.00}", Convert.ToDecimal(Conversion.Val(Convert.ToString(dt1.Rows[0]["FinalScoreforKRAHOD" + k + ""])))));
                                sb.Append(" </td> ");
                                sb.Append(" <td class='txtRight padRight'> ");
                                sb.Append(string.Format("{0:0.00}", Convert.ToDecimal(Conversion.Val(Convert.ToString(dt1.Rows[0]["FinalScoreforGoalHOD" + k + ""])))));
                                sb.Append(" </td> ");
                                sb.Append(" <td class='txtRight padRight'> ");
                                // The total is computed before formatting. KRA 42.5 and goal 37.25
                                // show as 42.50, 37.25 and 79.75.
                                sb.Append(string.Format("{0:0.00}", Convert.ToDecimal(Conversion.Val(Convert.ToString(dt1.Rows[0]["FinalScoreforKRAHOD" + k + ""])) + Conversion.Val(Convert.ToString(dt1.Rows[0]["FinalScoreforGoalHOD" + k + ""])))));
                                sb.Append(" </td> ");
                                sb.Append(" <td class='padRight' style='text-align:left;'> ");
                                sb.Append(Convert.ToString(dt1.Rows[0]["HOD" + k + "Rating"]));
                                sb.Append(" </td> ");
                                sb.Append(" </tr> ");
                            }
                        }


                        // Each slab becomes one full-width line. For example, From 80, To 100,
                        // Remarks Excellent and Rating A render as "80 - 100 %  = Excellent = A".
                        dtSlab = ObjTrans.GetRatingSlabOfApprover();
                        if (dtSlab.Rows.Count > 0)
                        {
                            sb.Append(" <tr style='height: 23px;'> <td colspan='6'></td> </tr>");
                            for (int k = 0; k < dtSlab.Rows.Count; k++)
                            {
                                sb.Append(" <tr> ");
                                sb.Append(" <td class='padRight padLeft' style='text-align:left;' colspan='6' > ");
                                sb.Append(Convert.ToString(dtSlab.Rows[k]["FromRating"]) + " - " + Convert.ToString(dtSlab.Rows[k]["ToRating"]) + " %  = " + Convert.ToString(dtSlab.Rows[k]["Remarks"]) + " = " + Convert.ToString(dtSlab.Rows[k]["Rating"]) + " ");
                                sb.Append(" </td> ");
                                sb.Append(" </tr> ");
                            }
                        }

                        sb.Append(" </tbody></table> ");
                        trApproverRatingDetails.InnerHtml = sb.ToString();
                        // The section is shown, and its flag stays "1", only when at least one
                        // stage had a score. PMSCFSetUpHideShow reads the flag afterwards.
                        trApproverRating.Visible = ControlFlag;
                        trApproverRatingDetails.Visible = ControlFlag;
                        hdnShowSlabInfoWithRating.Value = ControlFlag ? "1" : "0";

                    }
                    if (System.Convert.ToString(hdnShowFinalassessmentRemarkRating.Value) == "1")
                    {
                        // The management block appears only when a management rating exists. Its
                        // remark and rating also fill the editable comment box and the dropdown,
                        // so an HR save starts from the current values.
                        if (Convert.ToString(dt1.Rows[0]["MgmtRating"]) != "")
                        {
                            sb.Remove(0, sb.Length);


                            sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                            sb.Append("<thead>");
                            sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                            sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Remark</th> ");
                            sb.Append(" <th class='tdColor padRight' style='width:10%;text-align:left;'> Rating  </ th> ");
                            sb.Append(" </tr> ");
                            sb.Append("</thead><tbody>");

                            sb.Append(" <tr> ");
                            sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                            sb.Append(Convert.ToString(dt1.Rows[0]["MgmtRemark"]));
                            sb.Append(" </td> ");
                            sb.Append(" <td class='padRight' style='text-align:left;'> ");
                            sb.Append(Convert.ToString(dt1.Rows[0]["MgmtRating"]));
                            sb.Append(" </td> ");
                            sb.Append(" </tr> ");

                            sb.Append(" </tbody></table> ");
                            divFinalbyTopMgmt.InnerHtml = sb.ToString();
                            divFinalbyTopMgmt.Visible = true;
                            trFinalbyTopMgmt.Visible = true;
                            if (drpEmpRating.Items.Contains(new ListItem(Convert.ToString(dt1.Rows[0]["MgmtRating"]))))
                                drpEmpRating.SelectedValue = Convert.ToString(dt1.Rows[0]["MgmtRating"]);
                            else
                                drpEmpRating.SelectedValue = "";
                            txtApproverComment.Text = Convert.ToString(dt1.Rows[0]["MgmtRemark"]);
                        }
                        else
                        {
                            // Without a management rating, the flag drops to "0" and the comment
                            // box is cleared.
                            hdnShowFinalassessmentRemarkRating.Value = "0";
                            txtApproverComment.Text = String.Empty;
                        }
                    }

                }
                else
                {
                    // Outside the HR view, both HR-only sections are switched off through their
                    // flags, so PMSCFSetUpHideShow keeps them hidden.
                    hdnShowSlabInfoWithRating.Value = "0";
                    hdnShowFinalassessmentRemarkRating.Value = "0";
                }


                

                // Remarks table. The HR view gets a row for every stage with a remark, while other
                // viewers get only their own stage from hdnEmpWStage. The flag is raised for any
                // stage with a remark, whichever view adds a row for it.
                if (System.Convert.ToString(hdnShowmanagerRemarks.Value) == "1")
                {
                    DivManagerRemark.Visible = false;
                    trManagerRemark.Visible = false;
                    bool ControlFlag1 = false;
                    sb.Remove(0, sb.Length);
                    int cnt = Convert.ToInt32(hdnMaxwStage.Value);


                    sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                    sb.Append("<thead>");
                    sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Approver</th> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Approver Name</th> ");
                    sb.Append(" <th class='tdColor padRight' style='width:10%;text-align:left;'> Remark </ th> ");
                    sb.Append(" </tr> ");
                    sb.Append("</thead><tbody>");
                    for (int k = 1; k <= cnt; k++)
                    {
                        

                        DataView dtk = new DataView();
                        dtk.Table = dtApr;
                        dtk.RowFilter = "w_stage=" + k;
                        dtApproverdetails = dtk.ToTable();
                        if (Convert.ToString(dt1.Rows[0]["HOD" + k + "Remarks"]) != "")
                        {
                            if (hdnCallFrm.Value == "hr")
                            {

                                sb.Append(" <tr> ");
                                sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                                sb.Append(Convert.ToString(dtApproverdetails.Rows[0]["Apr_level_Name"]));
                                sb.Append(" </td> ");
                                sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                                sb.Append(Convert.ToString(dtApproverdetails.Rows[0]["ApproverName"]));
                                sb.Append(" </td> ");
                                sb.Append(" <td class=' padLeft ' style='text-align:left;'> ");
                                sb.Append(Convert.ToString(dt1.Rows[0]["HOD" + k + "Remarks"]));
                                sb.Append(" </td> ");

                                sb.Append(" </tr> ");


                            }
                            else
                            {
                                string apk = Convert.ToString(hdnEmpWStage.Value ?? "");
                                // Conversion.Val turns an empty stage value into 0. That never
                                // equals a loop index starting at 1, so no row is added in that
                                // case.
                                if (k == Convert.ToInt32(Conversion.Val(apk)))
                                {


                                    sb.Append(" <tr> ");
                                    sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                                    sb.Append(Convert.ToString(dtApproverdetails.Rows[0]["Apr_level_Name"]));
                                    sb.Append(" </td> ");
                                    sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                                    sb.Append(Convert.ToString(dtApproverdetails.Rows[0]["ApproverName"]));
                                    sb.Append(" <td class=' padLeft ' style='text-align:left;'> ");
                                    sb.Append(Convert.ToString(dt1.Rows[0]["HOD" + k + "Remarks"]));
                                    sb.Append(" </td> ");

                                    sb.Append(" </tr> ");


                                }

                            }
                            ControlFlag1 = true;
                            DivManagerRemark.Visible = true;
                            trManagerRemark.Visible = true;


                        }

                    }

                    sb.Append(" </tbody></table> ");
                    DivManagerRemark.InnerHtml = sb.ToString();

                    hdnShowmanagerRemarks.Value = ControlFlag1 ? "1" : "0";
                }
            }
            bool Flag = false;
            DivManagerFeedback.Visible = false;
            trManagerFeedback.Visible = false;
            sb.Remove(0, sb.Length);
            // Feedback is fetched before the flag check, but it is used only when hdnShowFeedback
            // is "1".
            dtApprRemFeed = ObjTrans.FillApproverFeedback(Convert.ToInt32(hdnPeriodID.Value), Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(hdnMaxwStage.Value));
            if (Convert.ToString(hdnShowFeedback.Value ?? "") == "1")
            {

                dtApr = ObjTrans.FillApprover_Name(Convert.ToInt32(hdnEmpCode.Value));

                DataTable dtApproverdetails = new DataTable();

                // A "Self" row with stage 0 is added at the front of the approver table, so stage
                // 0 resolves to the employee's own name when the feedback rows are built.
                DataRow dr = dtApr.NewRow();
                dr["Apr_level_Name"] = "Self";
                dr["ApproverName"] = Convert.ToString(lblEmpName.Text ?? "");
                dr["w_stage"] = "0";
                dtApr.Rows.InsertAt(dr, 0);

                if (dtApprRemFeed.Rows.Count > 0)
                {
                    DataTable dtConFeed = new DataTable();
                    dtConFeed.Columns.Add("GoalID");
                    dtConFeed.Columns.Add("GoalCategory");
                    dtConFeed.Columns.Add("HodLevel");
                    dtConFeed.Columns.Add("ApproverName");
                    dtConFeed.Columns.Add("FeedbackTitle");
                    dtConFeed.Columns.Add("Feedback");
                    dtConFeed.Columns.Add("w_stage");
                    dtConFeed.Columns.Add("CatPrintOrder");

                    int cnt = Convert.ToInt32(hdnMaxwStage.Value);

                    // Stage 0 reads the self-assessment column SelfDesc, and stages 1 and up read
                    // HeadDesc1, HeadDesc2 and so on. One row is added for each non-empty
                    // description, which gives one row per feedback item per stage.
                    for (int k = 0; k <= cnt; k++)
                    {

                        DataView dtk = new DataView();
                        dtk.Table = dtApr;
                        dtk.RowFilter = "w_stage=" + k;
                        dtApproverdetails = dtk.ToTable();


                        for (int P = 0; P < dtApprRemFeed.Rows.Count; P++)
                        {
                            string strDescription = "";
                            if (k == 0)
                            {
                                strDescription = Convert.ToString(dtApprRemFeed.Rows[P]["SelfDesc"]);
                            }
                            else
                            {
                                strDescription = Convert.ToString(dtApprRemFeed.Rows[P]["HeadDesc" + k + ""]);
                            }


                            if (strDescription != "")
                            {
                                DataRow dr1 = dtConFeed.NewRow();
                                dr1["GoalID"] = Convert.ToString(dtApprRemFeed.Rows[P]["GoalID"]);
                                dr1["GoalCategory"] = Convert.ToString(dtApprRemFeed.Rows[P]["GoalCategoryName"]);
                                dr1["HodLevel"] = Convert.ToString(dtApproverdetails.Rows[0]["Apr_level_Name"]);
                                dr1["ApproverName"] = Convert.ToString(dtApproverdetails.Rows[0]["ApproverName"]);
                                dr1["FeedbackTitle"] = Convert.ToString(dtApprRemFeed.Rows[P]["Title"]);
                                if (k == 0)
                                {
                                    dr1["Feedback"] = Convert.ToString(dtApprRemFeed.Rows[P]["SelfDesc"]);
                                }
                                else
                                {
                                    dr1["Feedback"] = Convert.ToString(dtApprRemFeed.Rows[P]["HeadDesc" + k + ""]);
                                }
                                dr1["w_stage"] = Convert.ToString(dtApproverdetails.Rows[0]["w_stage"]);
                                dr1["CatPrintOrder"] = Convert.ToString(dtApprRemFeed.Rows[P]["CatPrintOrder"]);

                                dtConFeed.Rows.Add(dr1);
                            }
                        }


                    }

                    // Non-HR viewers keep only feedback from their own stage. Conversion.Val turns
                    // "2" into 2, and ToString gives "2" back for the filter.
                    if (hdnCallFrm.Value != "hr")
                    {
                        DataView dtk = new DataView(dtConFeed);
                        dtk.RowFilter = "w_stage=" + Conversion.Val(hdnEmpWStage.Value ?? "").ToString();
                        dtConFeed = dtk.ToTable();

                    }




                    // Distinct categories are taken from a view sorted by CatPrintOrder, so the
                    // category tables come out in print order.
                    DataTable dtCategoryView = new DataTable();
                    DataView dv = new DataView(dtConFeed);
                    dv.Sort = "CatPrintOrder Asc";
                    dtCategoryView = dv.ToTable("GoalCat", true, "GoalCategory");
                    if (dtConFeed.Rows.Count > 0)
                    {

                        sb.Remove(0, sb.Length);


                        for (int j = 0; j < dtCategoryView.Rows.Count; j++)
                        {
                            DataTable dtTitle = new DataTable();
                            DataView dv2 = new DataView(dtConFeed);
                            // Single quotes are doubled so that a category or title containing an
                            // apostrophe still forms a valid filter expression.
                            dv2.RowFilter = "GoalCategory='" + Convert.ToString(dtCategoryView.Rows[j]["GoalCategory"]).Replace("'", "''") + "'";
                            dtTitle = dv2.ToTable("FeedbackTitle", true, "FeedbackTitle");

                            for (int l = 0; l < dtTitle.Rows.Count; l++)
                            {
                                DataTable DtAprdetails = new DataTable();


                                DataView dtk = new DataView();
                                dtk = new DataView(dtConFeed);
                                // For each category and title, the rows are that item's feedback
                                // from each stage, sorted by the w_stage column after the title.
                                dtk.RowFilter = "GoalCategory='" + Convert.ToString(dtCategoryView.Rows[j]["GoalCategory"]).Replace("'", "''") + "' And FeedbackTitle='" + Convert.ToString(dtTitle.Rows[l]["FeedbackTitle"]).Replace("'", "''") + "'";
                                dtk.Sort = "FeedbackTitle, w_stage Asc";
                                DtAprdetails = dtk.ToTable();

                                sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                                sb.Append(" <tr> <td colspan='13' style='color:black;text-align:left;'><b>");
                                sb.Append("Goal Category : </b>");
                                sb.Append(Convert.ToString(dtCategoryView.Rows[j]["GoalCategory"]));
                                sb.Append(" </td></tr> ");
                                sb.Append(" <tr> <td colspan='13' style='color:black;text-align:left;'><b>");
                                sb.Append("Feedback Title : </b>");
                                sb.Append(Convert.ToString(dtTitle.Rows[l]["FeedbackTitle"]));
                                sb.Append(" </td></tr> ");
                                sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                                sb.Append(" <td class='tdColor padLeft' style='width:20%;'>HOD Name / Level</td> ");
                                sb.Append(" <td class='tdColor padLeft' style='width:80%;'>Feedback</td> ");
                                sb.Append(" </tr> ");
                                sb.Append("<tbody>");
                                for (int i = 0; i < DtAprdetails.Rows.Count; i++)
                                {
                                    sb.Append(" <tr> ");
                                    sb.Append(" <td class='padLeft' style='text-align:left;'> ");
                                    sb.Append(Convert.ToString(DtAprdetails.Rows[i]["ApproverName"]) + " ( " + Convert.ToString(DtAprdetails.Rows[i]["HodLevel"]) + " ) ");
                                    sb.Append(" </td> ");
                                    sb.Append(" <td class=' padLeft ' style='text-align:left;'> ");
                                    sb.Append(Convert.ToString(DtAprdetails.Rows[i]["Feedback"]));
                                    sb.Append(" </td> ");
                                    sb.Append(" </tr> ");

                                }
                            }
                            sb.Append(" </tbody></table> ");
                        }
                    }
                    // The section and its flag are switched on whenever the feedback query
                    // returned rows, even if the stage filter left nothing to display.
                    Flag = true;
                    DivManagerFeedback.Visible = true;
                    trManagerFeedback.Visible = true;


                    DivManagerFeedback.InnerHtml = sb.ToString();
                    hdnShowFeedback.Value = Flag ? "1" : "0";

                }


            }

        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// FillTrainingAndKnowledge
    /// </summary>
    protected void FillTrainingAndKnowledge()
    {
        try
        {
            // Both training rows start hidden and are shown only when the employee's training
            // history has rows.
            sb = new StringBuilder();
            DataTable dt = null;
            trTraining.Visible = false;
            trTrainingList.Visible = false;
            if (hdnShowTrainingAndKnowledge.Value == "1")
            {
                BrasaRo.TrainingRequest Sptr = new BrasaRo.TrainingRequest(Convert.ToString(Session["Provider"]));

                System.Web.UI.WebControls.SqlDataSource dtTn = new System.Web.UI.WebControls.SqlDataSource();
                // GetEmpSql sets up the data source for this employee's "History" list in the
                // selected period. Select with empty arguments returns a DataView, which is copied
                // into a table here.
                Sptr.GetEmpSql(ref dtTn, Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")), "History", Convert.ToInt32(Conversion.Val(hdnPeriodID.Value ?? "")), false);
                DataView dv = (DataView)dtTn.Select(DataSourceSelectArguments.Empty);
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                    sb.Append("<thead>");
                    sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Topic Name </th> ");
                    sb.Append(" </tr> ");
                    sb.Append("</thead><tbody>");
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {

                        sb.Append(" <tr> ");
                        sb.Append(" <td style='text-align:left;' class=' padLeft'> ");
                        sb.Append(Convert.ToString(dt.Rows[k]["TopicName"]));
                        sb.Append(" </td> ");
                        sb.Append(" </tr> ");
                    }
                    sb.Append(" </tbody></table> ");
                    trTraining.InnerHtml = sb.ToString();
                    trTraining.Visible = true;
                    trTrainingList.Visible = true;


                }
                else
                {
                    // An empty history turns the flag off, so the hidden field records that the
                    // section has no content. BindPMSSetUp restores the configured value on the
                    // next view.
                    hdnShowTrainingAndKnowledge.Value = "0";
                }
            }

        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// FillPotentialAssessments
    /// </summary>
    protected void FillPotentialAssessments()
    {
        try
        {
            sb = new StringBuilder();
            divPotentialAss.Visible = false;
            trPotentialAss.Visible = false;
            if (hdnShowPotentialAssessments.Value == "1")
            {
                bool ControlFlag = false;
                // getPromotionInfo fills the Promo properties read below. It runs on the ObjTrans
                // left by an earlier builder in this request, not on a new instance.
                ObjTrans.getPromotionInfo(Convert.ToInt32(Conversion.Val(hdnPeriodID.Value ?? "")), Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")));
                sb.Remove(0, sb.Length);
                sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                sb.Append("<thead>");
                sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Parameters </th> ");
                sb.Append(" <th class='tdColor padLeft' style='width:10%;'>Remark </th> ");
                sb.Append(" </tr> ");
                sb.Append("</thead><tbody>");



                // The first cell holds a nested table with one line per proposed change. The
                // second cell holds the promotion remark, which is written even when no change is
                // proposed.
                sb.Append(" <tr> ");
                sb.Append(" <td> ");

                sb.Append(" <table>");
                // Each proposal line appears only when its value is non-empty, and each one sets
                // ControlFlag, which decides the flag written at the end.
                if (ObjTrans.PromoGr_code_new != "" && ObjTrans.PromoGr_code_new != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Grade " + ObjTrans.PromoGr_code_new);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (ObjTrans.PromoBr_code_new != "" && ObjTrans.PromoBr_code_new != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Branch " + ObjTrans.PromoBr_code_new);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (ObjTrans.PromoDept_new != "" && ObjTrans.PromoBr_code_new != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Department " + ObjTrans.PromoDept_new);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (ObjTrans.PromoDispDesigId_New != "" && ObjTrans.PromoBr_code_new != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Designation " + ObjTrans.PromoDispDesigId_New);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (ObjTrans.PromoDispDivisionId_New != "" && ObjTrans.PromoDispDivisionId_New != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Division " + ObjTrans.PromoDispDivisionId_New);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (ObjTrans.PromoDispGroupId_New != "" && ObjTrans.PromoDispGroupId_New != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Group " + ObjTrans.PromoDispGroupId_New);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (ObjTrans.PromoDispUnitId_New != "" && ObjTrans.PromoDispUnitId_New != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Unit " + ObjTrans.PromoDispUnitId_New);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                if (ObjTrans.PromoDispCategoryId_New != "" && ObjTrans.PromoDispCategoryId_New != null)
                {
                    ControlFlag = true;
                    sb.Append(" <tr> ");
                    sb.Append(" <td style='text-align:left;border: none;' class=' padLeft'> ");
                    sb.Append("Propose To Category " + ObjTrans.PromoDispCategoryId_New);
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");
                }
                sb.Append(" </table>");
                sb.Append(" </td> ");

                sb.Append(" <td style='text-align:left;vertical-align:top;border: none;' class=' padLeft'> ");
                sb.Append(ObjTrans.PromoRemark);
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
                sb.Append(" </tbody></table> ");
                divPotentialAss.InnerHtml = sb.ToString();
                // The section is made visible here in every case. ViewEmployeeReportCard hides it
                // afterwards when the flag written below is "0".
                trPotentialAss.Visible = true;
                divPotentialAss.Visible = true;
                hdnShowPotentialAssessments.Value = ControlFlag ? "1" : "0";

            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// GetPreviousAppraisalInf
    /// </summary>
    private void GetPreviousAppraisalInf()
    {
        try
        {
            // Runs only while past appraisal data is enabled. When it is off, divPreviousYear is
            // left as it was.
            if (hdnShowPastAppraisalData.Value == "1")
            {
                sb = new System.Text.StringBuilder();

                ObjTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
                dt = new DataTable();
                dt = ObjTrans.PreviousAppraisalInfo(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")));
                trPastAppraisalInfo.Visible = false;

                if (dt != null && dt.Rows.Count > 0)
                {
                    trPastAppraisalInfo.Visible = true;

                    sb.Append(" <table class='SpineTabBody tblKPI' style='width: 900px;'>");
                    sb.Append("<thead>");
                    sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                    sb.Append(" <th class='tdColor padRight' style='text-align:right;width:5%;'>No. Of Year</th> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:6%;'>Year</th> ");
                    sb.Append(" <th class='tdColor padRight' style='text-align:right;width:6%;'>CTC Month</th> ");
                    sb.Append(" <th class='tdColor padRight' style='text-align:right;width:6%;'>CTC Year</th>");
                    sb.Append(" <th class='tdColor padRight' style='text-align:right;width:5%;'>Percentage</th> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:6%;'>Rating</th> ");
                    sb.Append(" <th class='tdColor padLeft' style='width:20%;'>Promotion</th> ");
                    sb.Append(" </tr> ");
                    sb.Append("</thead><tbody>");
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        // Each record takes two rows that share one background, alternating by
                        // index: records 0, 2 and 4 are white and 1, 3 and 5 are light grey. This
                        // makes each comment row read as part of its record.
                        if ((k % 2) == 0)
                        {
                            sb.Append(" <tr style='background: #FFF;'> ");
                        }
                        else
                        {
                            sb.Append(" <tr style='background: #f7f6f5;'> ");
                        }

                        sb.Append(" <td class='txtRight padRight'> ");
                        // The "{0:0}" format rounds to a whole number, so 2.6 years shows as 3.
                        // The money and percentage columns keep two decimals.
                        sb.Append(string.Format("{0:0}", Conversion.Val(Convert.ToString(dt.Rows[k]["NoofYear"]))));
                        sb.Append(" </td> ");

                        sb.Append(" <td class='padLeft'> ");
                        sb.Append(Convert.ToString(dt.Rows[k]["Year"]));
                        sb.Append(" </td> ");

                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[k]["CTCMonth"]))));
                        sb.Append(" </td> ");

                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[k]["CTCYear"]))));
                        sb.Append(" </td> ");

                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[k]["PerVal"]))));
                        sb.Append(" </td> ");

                        sb.Append(" <td class='padLeft'> ");
                        sb.Append(Convert.ToString(dt.Rows[k]["RatingInfo"]));
                        sb.Append(" </td> ");

                        sb.Append(" <td class=' padLeft'> ");
                        sb.Append(Convert.ToString(dt.Rows[k]["IsPromot"]));
                        sb.Append(" </td> ");
                        sb.Append(" </tr> ");
                        if ((k % 2) == 0)
                        {
                            sb.Append(" <tr style='background: #FFF;'> ");
                        }
                        else
                        {
                            sb.Append(" <tr style='background: #f7f6f5;'> ");
                        }
                        sb.Append(" <td class=' padLeft' colspan='7'> ");
                        sb.Append(" <b>Comments by Reviewer : </b>" + Convert.ToString(dt.Rows[k]["ReviewerComment"]));
                        sb.Append("<br> <b>Comments by Management : </b>" + Convert.ToString(dt.Rows[k]["MgmtComment"]));
                        sb.Append("<br> <b>Remark : </b>" + Convert.ToString(dt.Rows[k]["Comment"]));
                        sb.Append(" </td> ");
                        sb.Append(" </tr> ");

                    }
                    sb.Append(" </tbody></table> ");
                }
                else
                {
                    // With no previous appraisals, the flag drops to "0" and the section is
                    // emptied, because sb is still empty when it is assigned below.
                    hdnShowPastAppraisalData.Value = "0";
                }
                divPreviousYear.InnerHtml = sb.ToString();

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// GetGoalHeadCategorySumamry
    /// </summary>
    private void GetGoalHeadCategorySumamry()
    {
        try
        {
            sb = new System.Text.StringBuilder();
            ObjTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            dt = new DataTable();

            // The mode argument "CF" or "HRCal" follows the checkbox and chooses which of the two
            // formulas applies. Both formulas and the period are passed every time.
            dt = ObjTrans.GetGoalHeadCatSummary(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")),
                2, hdnPMSNormForm.Value, hdnPMSCalcHRRating.Value, !chkRating.Checked ? "CF" : "HRCal", Convert.ToInt32(Conversion.Val(hdnPeriodID.Value ?? "")));
            if (dt != null && dt.Rows.Count > 0)
            {
                // The total weighted score of all categories becomes the slider's current value.
                // For example, category scores 40.25 and 33.2 give "73.45".
                hdncurrentValue.Value = string.Format("{0:0.00}",
                    Conversion.Val(dt.Compute("SUM(WeightageScore)", string.Empty)));
                // The end value is the current value converted to an integer plus 20, so "73.45"
                // becomes 73 and then 93. Convert.ToInt32 rounds halves to the even integer, so
                // 72.5 gives 72.
                hdnendValue.Value = Convert.ToString(Convert.ToInt32(Conversion.Val(hdncurrentValue.Value ?? "")) + 20);

                sb.Append(" <table class='tblKPI' style='width: 540px;'>");
                sb.Append("<thead>");
                sb.Append(" <tr style='color:black;background-color:#dfebd6;height:30px;'> ");
                sb.Append(" <th class='tdColor padLeft' style='width:20%;'>Goal Head Category</th> ");
                sb.Append(" <th class='tdColor padRight' style='text-align:right;width:5%;'>Weightage</th> ");
                sb.Append(" <th class='tdColor padRight' style='text-align:right;width:10%;'>Section Score</th>");
                sb.Append(" <th class='tdColor padRight' style='text-align:right;width:15%;'>Weightage Score</th> ");
                sb.Append(" </tr> ");
                sb.Append("</thead><tbody>");
                for (int k = 0; k < dt.Rows.Count; k++)
                {

                    sb.Append(" <tr> ");
                    sb.Append(" <td class='padLeft'> ");
                    sb.Append(Convert.ToString(dt.Rows[k]["GoalHeadCategoryName"]));
                    sb.Append(" </td> ");
                    sb.Append(" <td class='txtRight padRight'> ");
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[k]["WtgPer"]))));
                    sb.Append(" </td> ");
                    sb.Append(" <td class='txtRight padRight'> ");
                    // The section score shows the HR rating column in HR calculation mode and the
                    // correction-factor column otherwise. The weightage score column is the same
                    // in both modes.
                    if (chkRating.Checked)
                    {
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[k]["CalcHRRating"]))));
                    }
                    else
                    {
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[k]["NormFormVal"]))));
                    }
                    sb.Append(" </td> ");
                    sb.Append(" <td class='txtRight padRight'> ");
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString((dt.Rows[k]["WeightageScore"])))));
                    sb.Append(" </td> ");
                    sb.Append(" </tr> ");

                }
                sb.Append(" </tbody></table> ");
            }
            else
            {
               
                // An empty result is explained using the last stored exception. Either of the two
                // divide-by-zero messages points the user to the selected formula, and anything
                // else is reported as no categories for the period. Both cases hide the employee
                // panel.
                if(GlobalFunctions.gException!=null && (GlobalFunctions.gException.Message== "Divide by zero error encountered." || 
                    GlobalFunctions.gException.Message == "ORA-01476: divisor is equal to zero")){
                    pnlemployee.Visible = false;
                    Message.ShowError_UP(this, "Please check Correction Factor Processing/Calculate HR Rating formula (Divide by zero error encountered, please verify fields used in formula).", "Error");
                }
                else { 
                    pnlemployee.Visible = false;
                    Message.ShowError_UP(this, "* No Head Goal Category available for selected period.", "Error");
                }
            }


            // Assigned even when empty, so the previous employee's summary does not stay on
            // screen.
            divGoalHeadCat.InnerHtml = sb.ToString();
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// GetGoalHeadCategoryDetails
    /// </summary>
    private void GetGoalHeadCategoryDetails()
    {
        try
        {
            sb = new System.Text.StringBuilder();
            ObjTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            DataTable dtHeadCatSumm = new DataTable();
            dt = new DataTable();
            double ratingvalue = 0;
            string dd1 = "";
            // Summary and detail are fetched with the same arguments, so the category names in the
            // summary match the detail rows filtered below.
            dtHeadCatSumm = ObjTrans.GetGoalHeadCatSummary(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")),
                2, hdnPMSNormForm.Value, hdnPMSCalcHRRating.Value, !chkRating.Checked ? "CF" : "HRCal", Convert.ToInt32(Conversion.Val(hdnPeriodID.Value ?? "")));

            dt = ObjTrans.GetGoalHeadCatDetails(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")),
                2, hdnPMSNormForm.Value, hdnPMSCalcHRRating.Value, !chkRating.Checked ? "CF" : "HRCal", Convert.ToInt32(Conversion.Val(hdnPeriodID.Value ?? "")));
            
            if (dtHeadCatSumm != null && dtHeadCatSumm.Rows.Count > 0 && dt != null && dt.Rows.Count > 0)
            {
                DataView dv = new DataView();
                dv.Table = dt;
               // ratingvalue is the average maximum score per goal, rounded up to two places at
               // each step. For example, GoalBaseVal 5, 5 and 4 sum to 14, and 14 / 3 = 4.666...
               // rounds up to 4.67. It becomes the slider maximum below.
               ratingvalue = RoundUp(Convert.ToDouble(dt.Compute("Sum(GoalBaseVal)", string.Empty)),2);
                ratingvalue = RoundUp(ratingvalue / dt.Rows.Count,2);

                // dv keeps the full detail table as its source, so replacing dt with each filtered
                // copy does not narrow later filters. After the loop, dt holds the last category's
                // rows.
                for (int k = 0; k < dtHeadCatSumm.Rows.Count; k++)
                {
                    dv.RowFilter = "GoalHeadCategoryName='" + Convert.ToString(dtHeadCatSumm.Rows[k]["GoalHeadCategoryName"]).Replace("'", "''") + "'";
                    dt = dv.ToTable();
                    object sumWtg = dt.Compute("Sum(CompWtgValue)", string.Empty);
                    object sumCal = dt.Compute("Sum(WeightageScore)", string.Empty);
                    object sumMax = dt.Compute("Sum(GoalBaseVal)", string.Empty);
                   
                    
                    object sumLevel1 = dt.Compute("Sum(HeadValue1)", string.Empty);
                    object sumLevel2 = dt.Compute("Sum(HeadValue2)", string.Empty);
                    object sumLevel3 = dt.Compute("Sum(HeadValue3)", string.Empty);
                    object sumLevel4 = dt.Compute("Sum(HeadValue4)", string.Empty);
                    object sumLevel5 = dt.Compute("Sum(HeadValue5)", string.Empty);
                    double sumLAVG = Conversion.Val(Convert.ToString(sumLevel1));
                    double sumLAVG1 = Conversion.Val(Convert.ToString(sumLevel2));
                    double sumLAVG2 = Conversion.Val(Convert.ToString(sumLevel3));
                    double sumLAVG3 = Conversion.Val(Convert.ToString(sumLevel4));
                    double sumLAVG4 = Conversion.Val(Convert.ToString(sumLevel5));
                    double getsummaxvalue = 0;
                    double getsumCountValue = 0;

                    // The average score counts only approver levels that are enabled and have a
                    // positive sum, then rounds up. Level sums 7.5 and 8.2 give 15.7 / 2 = 7.85,
                    // shown as 8.00. When no level counts, the average is 0, not a division by
                    // zero.
                    if (sumLAVG > 0 && hdnShowKPIHODLevel1Rating.Value == "1")
                    {
                        getsummaxvalue = getsummaxvalue + sumLAVG;
                        getsumCountValue = getsumCountValue + 1;
                    }
                    if (sumLAVG1 > 0 && hdnShowKPIHODLevel2Rating.Value == "1")
                    {
                        getsummaxvalue = getsummaxvalue + sumLAVG1;
                        getsumCountValue = getsumCountValue + 1;
                    }
                    if (sumLAVG2 > 0 && hdnShowKPIHODLevel3Rating.Value == "1")
                    {
                        getsummaxvalue = getsummaxvalue + sumLAVG2;
                        getsumCountValue = getsumCountValue + 1;
                    }
                    if (sumLAVG3 > 0 && hdnShowKPIHODLevel4Rating.Value == "1")
                    {
                        getsummaxvalue = getsummaxvalue + sumLAVG3;
                        getsumCountValue = getsumCountValue + 1;
                    }
                    if (sumLAVG4 > 0 && hdnShowKPIHODLevel5Rating.Value == "1")
                    {
                        getsummaxvalue = getsummaxvalue + sumLAVG4;
                        getsumCountValue = getsumCountValue + 1;
                    }
                    double sumLAv = (getsummaxvalue > 0 && getsumCountValue > 0) ? getsummaxvalue / getsumCountValue : 0;
                    sumLAv =  Math.Ceiling(Conversion.Val(sumLAv));

                    string level1 = "";
                    string level2 = "";
                    string level3 = "";
                    string level4 = "";
                    string level5 = "";
                    // Level names come from distinct level and stage pairs sorted by stage, and
                    // the first five label HeadValue1 to HeadValue5. A level column appears only
                    // when its show flag is "1" and a name was found. Header, cells and footer use
                    // the same test, so the columns stay aligned.
                    DataTable dtApr = ObjTrans.FillApprover_Name(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")));

                    DataView dk = new DataView(dtApr);
                    dtApr = dk.ToTable(true, new string[] { "Apr_level_Name", "w_stage" });

                    if (dtApr.Rows.Count > 0)
                    {
                        dtApr.DefaultView.Sort = "w_stage asc";
                        dtApr = dtApr.DefaultView.ToTable();

                        for (int j = 0; j < dtApr.Rows.Count; j++)
                        {
                            if (j == 0)
                            {
                                level1 = Convert.ToString(dtApr.Rows[j]["Apr_level_Name"]) + " Rating";
                            }
                            else if (j == 1)
                            {
                                level2 = Convert.ToString(dtApr.Rows[j]["Apr_level_Name"]) + " Rating";
                            }
                            else if (j == 2)
                            {
                                level3 = Convert.ToString(dtApr.Rows[j]["Apr_level_Name"]) + " Rating";
                            }
                            else if (j == 3)
                            {
                                level4 = Convert.ToString(dtApr.Rows[j]["Apr_level_Name"]) + " Rating";
                            }
                            else if (j == 4)
                            {
                                level5 = Convert.ToString(dtApr.Rows[j]["Apr_level_Name"]) + " Rating";
                            }
                        }



                    }




                    // The number of goals in this category sets the rowspan of the average score
                    // cell below.
                    int rowLength = dt.Rows.Count;

                    sb.Append(" <table class='SpineTabBody tblKPI'> ");

                    sb.Append(" <tr> <th colspan='13' style='color:black;text-align:center;'><b>");
                    sb.Append(Convert.ToString(dtHeadCatSumm.Rows[k]["GoalHeadCategoryName"]));
                    sb.Append(" </b></th></tr> ");


                    sb.Append(" <tr style='background-color:#dfebd6;'> ");

                    sb.Append(" <th class='tdColor padLeft' style='width:55%;'>Goal Title</th>  ");
                    // The flag is set to "1" just before it is tested. As a result, the Evaluation
                    // Parameter header, cells and footer cell below are not produced, whatever
                    // BindPMSSetUp loaded.
                    hdnHideKPIEvaluationParameter.Value = "1";
                    if (hdnHideKPIEvaluationParameter.Value == "0")
                    {
                        sb.Append(" <th class='tdColor padLeft' style='width:25%;'>Evaluation Parameter</th> ");
                    }
                    sb.Append(" <th class='tdColor padRight' style='text-align:right;width:6%;'>Weightage</th> ");                    
                    if (hdnShowKPIHODLevel1Rating.Value == "1" && level1 != "")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:7%;'>" + level1 + "</th> ");
                    }
                    if (hdnShowKPIHODLevel2Rating.Value == "1" && level2 != "")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:7%;'>" + level2 + "</th> ");
                    }
                    if (hdnShowKPIHODLevel3Rating.Value == "1" && level3 != "")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:7%;'>" + level3 + "</th> ");
                    }
                    if (hdnShowKPIHODLevel4Rating.Value == "1" && level4 != "")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:7%;'>" + level4 + "</th> ");
                    }
                    if (hdnShowKPIHODLevel5Rating.Value == "1" && level5 != "")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:7%;'>" + level5 + "</th> ");
                    }
                    if (hdnShowKPIAverageScore.Value == "1")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:6%;'>Average Score</th> ");
                    }
                    // The header reads "HR Calc." or "CF" to match the current mode, and the cell
                    // values below switch between the same two columns.
                    if (hdnHideKPICF.Value == "0")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:6%;'>");
                        if (chkRating.Checked)
                        {
                            sb.Append("HR Calc.");
                        }
                        else
                        {
                            sb.Append("CF");
                        }
                        sb.Append("</th>");
                    }
                    if (hdnHideKPIMaxScore.Value == "0")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:6%;'>Max. Score</th> ");
                    }
                    if (hdnHideKPIWeightageScore.Value == "0")
                    {
                        sb.Append(" <th class='tdColor padRight' style='text-align:right;width:7%;'>Weightage Score</th> ");
                    }
                    sb.Append(" </tr> ");





                    for (int i = 0; i < rowLength; i++)
                    {

                        sb.Append(" <tr> ");
                        // Titles are HTML-decoded twice, so text stored with one or two rounds of
                        // encoding shows as plain characters. The result is placed into the markup
                        // as is.
                        sb.Append("<td class='padLeft'>" + Convert.ToString(Server.HtmlDecode(Server.HtmlDecode( Convert.ToString(dt.Rows[i]["Title"])))) + "</td>");
                        if (hdnHideKPIEvaluationParameter.Value == "0")
                        {
                            sb.Append("<td class='padLeft'>" + Convert.ToString(Server.HtmlDecode(Server.HtmlDecode(Convert.ToString(dt.Rows[i]["Evalpara"])))) + "</td>");
                        }
                        sb.Append("<td class='txtRight padRight'>");                       
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["CompWtgValue"]))));
                        sb.Append("</td>");
                        if (hdnShowKPIHODLevel1Rating.Value == "1" && level1 != "")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["HeadValue1"]))));
                            sb.Append("</td>");
                        }
                        if (hdnShowKPIHODLevel2Rating.Value == "1" && level2 != "")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["HeadValue2"]))));
                            sb.Append("</td>");
                        }
                        if (hdnShowKPIHODLevel3Rating.Value == "1" && level3 != "")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["HeadValue3"]))));
                            sb.Append("</td>");
                        }
                        if (hdnShowKPIHODLevel4Rating.Value == "1" && level4 != "")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["HeadValue4"]))));
                            sb.Append("</td>");
                        }
                        if (hdnShowKPIHODLevel5Rating.Value == "1" && level5 != "")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["HeadValue5"]))));
                            sb.Append("</td>");
                        }
                        if (hdnShowKPIAverageScore.Value == "1")
                        {
                            // The average is one value per category, so the first row's cell spans
                            // all rows. Later rows still emit a hidden cell with the same number.
                            if (i == 0)
                            {
                                sb.Append("<td class='txtRight padRight' rowspan='" + rowLength + "'>");
                            }
                            else
                            {

                                sb.Append("<td class='txtRight padRight' style='display:none;'>");
                            }
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumLAv))));
                            sb.Append("</td>");
                        }
                        if (hdnHideKPICF.Value == "0")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            if (chkRating.Checked)
                            {
                                sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["CalcHRRating"]))));
                            }
                            else
                            {
                                sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["NormFormVal"]))));
                            }
                            sb.Append("</td>");
                        }
                        if (hdnHideKPIMaxScore.Value == "0")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["GoalBaseVal"]))));
                            sb.Append("</td>");
                        }
                        if (hdnHideKPIWeightageScore.Value == "0")
                        {
                            sb.Append("<td class='txtRight padRight'>");
                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dt.Rows[i]["WeightageScore"]))));
                            sb.Append("</td>");
                        }
                        sb.Append(" </tr> ");


                    }


                    // Footer row of column sums. The average and CF columns get empty cells
                    // because they have no total.
                    sb.Append(" <tr style='background-color:#dfebd647;'> ");
                    sb.Append(" <td></td>  ");
                    if (hdnHideKPIEvaluationParameter.Value == "0")
                    {
                        sb.Append(" <td></td>  ");
                    }
                    sb.Append("<td class='txtRight padRight'>");
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumWtg))));
                    sb.Append("</td>");
                    if (hdnShowKPIHODLevel1Rating.Value == "1" && level1 != "")
                    {
                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumLevel1))));
                        sb.Append(" </td> ");
                    }
                    if (hdnShowKPIHODLevel2Rating.Value == "1" && level2 != "")
                    {
                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumLevel2))));
                        sb.Append(" </td> ");
                    }
                    if (hdnShowKPIHODLevel3Rating.Value == "1" && level3 != "")
                    {
                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumLevel3))));
                        sb.Append(" </td> ");
                    }
                    if (hdnShowKPIHODLevel4Rating.Value == "1" && level4 != "")
                    {
                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumLevel4))));
                        sb.Append(" </td> ");
                    }
                    if (hdnShowKPIHODLevel5Rating.Value == "1" && level5 != "")
                    {
                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumLevel5))));
                        sb.Append(" </td> ");
                    }
                    if (hdnShowKPIAverageScore.Value == "1")
                    {
                        sb.Append(" <td></td> ");
                    }
                    if (hdnHideKPICF.Value == "0")
                    {
                        sb.Append(" <td></td> ");
                    }
                    if (hdnHideKPIMaxScore.Value == "0")
                    {
                        sb.Append(" <td class='txtRight padRight'> ");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumMax))));
                        sb.Append(" </td> ");
                    }
                    if (hdnHideKPIWeightageScore.Value == "0")
                    {
                        sb.Append("<td class='txtRight padRight'>");
                        sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(sumCal))));
                        sb.Append("</td> ");
                    }
                    sb.Append(" </tr> ");
                    sb.Append(" </table> ");
                    // The filter is cleared so dv shows all rows again before the next category
                    // sets its own filter.
                    dv.RowFilter = string.Empty;

                }

            }
            else
            {
                // Unlike the summary builder, this one reports an empty result only in the
                // divide-by-zero case. Otherwise the KPI area is simply left empty.
                if (GlobalFunctions.gException != null && (GlobalFunctions.gException.Message == "Divide by zero error encountered." ||
                    GlobalFunctions.gException.Message == "ORA-01476: divisor is equal to zero"))
                {
                    pnlemployee.Visible = false;
                    Message.ShowError_UP(this, "Please check Correction Factor Processing/Calculate HR Rating formula (Divide by zero error encountered, please verify fields used in formula).", "Error");
                }
            }

            // Assigned even when nothing matched, which clears the previous employee's KPI tables.
            divKPI.InnerHtml = sb.ToString();

            // Builds the slider labels. The first label is "0", or the current value minus one
            // when the current score is negative. The second label is added only when the loop
            // reaches ratingvalue exactly. For ratingvalue 5 this gives "0, 5", and for 4.67 it
            // leaves "0".
            for (int itr = 0; itr <= ratingvalue; itr++)
            {
                if (itr == 0 && Convert.ToInt32(Conversion.Val(hdncurrentValue.Value ?? "")) >= 0)
                    dd1 = "0";
                else if (itr == 0 && Convert.ToInt32(Conversion.Val(hdncurrentValue.Value ?? "")) < 0)
                    dd1 = (Convert.ToInt32(Conversion.Val(hdncurrentValue.Value ?? "")) - 1).ToString();
                else if (itr == ratingvalue)
                    dd1 = dd1 + ", " + itr;
            }
            // A label list of one character gets ratingvalue, rounded to one decimal, appended:
            // "0" with 4.67 becomes "0, 4.7". A negative start such as "-4" is longer and gets
            // nothing added. When ratingvalue is below zero the loop does not run, and the list
            // becomes ", " followed by the value.
            if (dd1.Length <= 1)
                dd1 = dd1 + ", " + Decimal.Round(Convert.ToDecimal(ratingvalue), 1, MidpointRounding.AwayFromZero);
            // The slider minimum is the current value when that is negative and 0 otherwise. The
            // maximum is ratingvalue.
            if (Convert.ToInt32(Conversion.Val(hdncurrentValue.Value ?? "")) < 0)
                inputRange.Attributes.Add("min", hdncurrentValue.Value);
            else
                inputRange.Attributes.Add("min", "0");
            inputRange.Attributes.Add("max", Convert.ToString(ratingvalue));
            inputRange.Attributes.Add("labels", dd1);

            // Registered as a startup script, so the client-side CallSlider runs once these min,
            // max and labels attributes are in the rendered page.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "script", "CallSlider();", true);
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Places the employee in a three-by-three grid from two correction-factor values and renders
    /// the grid with configured titles, colours and ranges. The section is shown only when
    /// Generate9BoxSetUp is "Y". The cf and Gl formulas from the settings are passed to the query.
    /// </summary>
    private void Get9BoxDetails()
    {
        try
        {
            sb = new System.Text.StringBuilder();
            ObjTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            DataTable dtHeadCatSumm = new DataTable();

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMS9BoxSett();
            objUserSetUp.GetPMSSettings();
            int category = 2;
            string cf = Convert.ToString(objUserSetUp.CalCorrFactorforKRA ?? "").Trim();
            string Gl = Convert.ToString(objUserSetUp.CalCorrFactorforGoal ?? "").Trim();
            tr9Box.Visible = false;
            if (objUserSetUp.Generate9BoxSetUp == "Y")
            {
                tr9Box.Visible = true;
                dtHeadCatSumm = ObjTrans.Get9BoxCorrectionFactorData(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")),
                    Convert.ToInt32(Conversion.Val(hdnPeriodID.Value ?? "")), category, cf, Gl);

                if (dtHeadCatSumm != null && dtHeadCatSumm.Rows.Count > 0)
                {
                    // fa is the KRA value and tot the goal value, both from the query's first row.
                    // An Xaxis setting of "Goal" puts the goal value on x, and any other setting
                    // puts the KRA value on x.
                    decimal fa = Convert.ToDecimal(Conversion.Val(Convert.ToString(dtHeadCatSumm.Rows[0]["CalCorrFactorforKRA"])));
                    decimal tot = Convert.ToDecimal(Conversion.Val(Convert.ToString(dtHeadCatSumm.Rows[0]["CalCorrFactorforGoal"])));

                    decimal x = 0;
                    decimal y = 0;
                    string xColumn = "";
                    string yRow = "";
                    string xAxisLabel = "";
                    string yAxisLabel = "";
                    string box1Css = "";
                    string box2Css = "";
                    string box3Css = "";
                    string box4Css = "";
                    string box5Css = "";
                    string box6Css = "";
                    string box7Css = "";
                    string box8Css = "";
                    string box9Css = "";

                    decimal col1range1 = 0; decimal col1range2 = 0;
                    decimal col2range1 = 0; decimal col2range2 = 0;
                    decimal col3range1 = 0; decimal col3range2 = 0;
                    decimal row1range1 = 0; decimal row1range2 = 0;
                    decimal row2range1 = 0; decimal row2range2 = 0;
                    decimal row3range1 = 0; decimal row3range2 = 0;

                    string col1Range = "";
                    string col2Range = "";
                    string col3Range = "";
                    string Row1Range = "";
                    string Row2Range = "";
                    string Row3Range = "";

                    string Box1Color = "";
                    string Box2Color = "";
                    string Box3Color = "";
                    string Box4Color = "";
                    string Box5Color = "";
                    string Box6Color = "";
                    string Box7Color = "";
                    string Box8Color = "";
                    string Box9Color = "";




                    if (objUserSetUp.Xaxis == "Goal")
                    {
                        x = tot;
                        y = fa;
                    }
                    else
                    {
                        x = fa;
                        y = tot;
                    }

                    // When no title is configured, the axis labels fall back to the Xaxis and
                    // Yaxis setting names.
                    xAxisLabel = (System.Convert.ToString(objUserSetUp.LabelXTitle).Trim() != "") ? System.Convert.ToString(objUserSetUp.LabelXTitle) : objUserSetUp.Xaxis;
                    yAxisLabel = (System.Convert.ToString(objUserSetUp.LabelYTitle).Trim() != "") ? System.Convert.ToString(objUserSetUp.LabelYTitle) : objUserSetUp.Yaxis;


                    // Empty range bounds count as 0. Conversion.Val reads leading digits only, so
                    // "75%" becomes 75.
                    col1range1 = System.Convert.ToString(objUserSetUp.Col1Range1).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Col1Range1 ?? "")) : 0;
                    col1range2 = System.Convert.ToString(objUserSetUp.Col1Range2).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Col1Range2 ?? "")) : 0;

                    col2range1 = System.Convert.ToString(objUserSetUp.Col2Range1).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Col2Range1 ?? "")) : 0;
                    col2range2 = System.Convert.ToString(objUserSetUp.Col2Range2).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Col2Range2 ?? "")) : 0;

                    col3range1 = System.Convert.ToString(objUserSetUp.Col3Range1).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Col3Range1 ?? "")) : 0;
                    col3range2 = System.Convert.ToString(objUserSetUp.Col3Range2).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Col3Range2 ?? "")) : 0;

                    row1range1 = System.Convert.ToString(objUserSetUp.Row1Range1).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Row1Range1 ?? "")) : 0;
                    row1range2 = System.Convert.ToString(objUserSetUp.Row1Range2).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Row1Range2 ?? "")) : 0;

                    row2range1 = System.Convert.ToString(objUserSetUp.Row2Range1).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Row2Range1 ?? "")) : 0;
                    row2range2 = System.Convert.ToString(objUserSetUp.Row2Range2).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Row2Range2 ?? "")) : 0;

                    row3range1 = System.Convert.ToString(objUserSetUp.Row3Range1).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Row3Range1 ?? "")) : 0;
                    row3range2 = System.Convert.ToString(objUserSetUp.Row3Range2).Trim() != "" ? Convert.ToDecimal(Conversion.Val(objUserSetUp.Row3Range2 ?? "")) : 0;


                    // Range text such as "0 To 50" becomes the tooltip of the matching axis cell.
                    col1Range = (objUserSetUp.Col1Range1.Trim() + " To " + objUserSetUp.Col1Range2.Trim());
                    col2Range = (objUserSetUp.Col2Range1.Trim() + " To " + objUserSetUp.Col2Range2.Trim());
                    col3Range = (objUserSetUp.Col3Range1.Trim() + " To " + objUserSetUp.Col3Range2.Trim());

                    Row1Range = (objUserSetUp.Row1Range1.Trim() + " To " + objUserSetUp.Row1Range2.Trim());
                    Row2Range = (objUserSetUp.Row2Range1.Trim() + " To " + objUserSetUp.Row2Range2.Trim());
                    Row3Range = (objUserSetUp.Row3Range1.Trim() + " To " + objUserSetUp.Row3Range2.Trim());

                    // Unset box colours take fixed defaults. The following lines put exactly one
                    // "#" in front whether or not the setting had one, so "abc123" and "#abc123"
                    // both become "#abc123".
                    Box1Color = System.Convert.ToString(objUserSetUp.Box1Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box1Color) : "#c4b104";
                    Box2Color = System.Convert.ToString(objUserSetUp.Box2Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box2Color) : "#04c4a4";
                    Box3Color = System.Convert.ToString(objUserSetUp.Box3Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box3Color) : "#058dab";

                    Box4Color = System.Convert.ToString(objUserSetUp.Box4Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box4Color) : "#04c4a4";
                    Box5Color = System.Convert.ToString(objUserSetUp.Box5Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box5Color) : "#058dab";
                    Box6Color = System.Convert.ToString(objUserSetUp.Box6Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box6Color) : "#ab7905";

                    Box7Color = System.Convert.ToString(objUserSetUp.Box7Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box7Color) : "#058dab";
                    Box8Color = System.Convert.ToString(objUserSetUp.Box8Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box8Color) : "#ab7905";
                    Box9Color = System.Convert.ToString(objUserSetUp.Box9Color).Trim() != "" ? System.Convert.ToString(objUserSetUp.Box9Color) : "#ed8653";

                    Box1Color = "#" + Box1Color.Replace("#", "");
                    Box2Color = "#" + Box2Color.Replace("#", "");
                    Box3Color = "#" + Box3Color.Replace("#", "");
                    Box4Color = "#" + Box4Color.Replace("#", "");
                    Box5Color = "#" + Box5Color.Replace("#", "");
                    Box6Color = "#" + Box6Color.Replace("#", "");
                    Box7Color = "#" + Box7Color.Replace("#", "");
                    Box8Color = "#" + Box8Color.Replace("#", "");
                    Box9Color = "#" + Box9Color.Replace("#", "");


                    // Ranges include both ends and are checked in order, so the first matching
                    // column wins. A value in a gap between ranges, or outside all of them,
                    // matches none. For example, ranges 0 To 50, 51 To 75 and 76 To 100 put x = 65
                    // in column2 and x = 50.5 in none.
                    if (x >= col1range1 && x <= col1range2)
                    {
                        xColumn = "column1";
                    }
                    else if (x >= col2range1 && x <= col2range2)
                    {
                        xColumn = "column2";
                    }
                    else if (x >= col3range1 && x <= col3range2)
                    {
                        xColumn = "column3";
                    }


                    if (y >= row1range1 && y <= row1range2)
                    {
                        yRow = "row1";
                    }
                    else if (y >= row2range1 && y <= row2range2)
                    {
                        yRow = "row2";
                    }
                    else if (y >= row3range1 && y <= row3range2)
                    {
                        yRow = "row3";
                    }

                    // A box is highlighted only when both axes matched. Boxes 1 to 3 form row1, 4
                    // to 6 row2 and 7 to 9 row3, each left to right. With x in column2 and y in
                    // row3, box8 gets the Boxhighlight class.
                    if (xColumn != "" && yRow != "")
                    {
                        if (xColumn == "column1" && yRow == "row1")
                        {
                            box1Css = "Boxhighlight";
                        }
                        else if (xColumn == "column2" && yRow == "row1")
                        {
                            box2Css = "Boxhighlight";
                        }
                        else if (xColumn == "column3" && yRow == "row1")
                        {
                            box3Css = "Boxhighlight";
                        }

                        if (xColumn == "column1" && yRow == "row2")
                        {
                            box4Css = "Boxhighlight";
                        }
                        else if (xColumn == "column2" && yRow == "row2")
                        {
                            box5Css = "Boxhighlight";
                        }
                        else if (xColumn == "column3" && yRow == "row2")
                        {
                            box6Css = "Boxhighlight";
                        }

                        if (xColumn == "column1" && yRow == "row3")
                        {
                            box7Css = "Boxhighlight";
                        }
                        else if (xColumn == "column2" && yRow == "row3")
                        {
                            box8Css = "Boxhighlight";
                        }
                        else if (xColumn == "column3" && yRow == "row3")
                        {
                            box9Css = "Boxhighlight";
                        }
                    }

                    if (objUserSetUp.Generate9BoxSetUp == "Y" && objUserSetUp.Generate9BoxSetUp != null)
                    {
                        // Rows are written from row3 down to row1, so row1 sits at the bottom next
                        // to the x-axis titles. The y-axis label cell spans the three box rows.
                        sb.Append(" <table ><tbody><tr style='height: 300px; '> ");
                        sb.Append(" <td><table><tbody><tr> ");

                        sb.Append(" <td style='background-color: aqua;' class='yaxislb' rowspan='3'>" + yAxisLabel + "</td> ");
                        sb.Append(" <td style='background-color: #e8c6a0' class='yaxis' title='" + Row3Range + "'>" + objUserSetUp.Row3Title + "</td> ");
                        sb.Append(" <td style='background-color: " + Box7Color + ";' class='box9 " + box7Css + "'>" + objUserSetUp.Box7Title + "<br> " + objUserSetUp.Box7Desc + "</td> ");
                        sb.Append(" <td style='background-color: " + Box8Color + ";' class='box9 " + box8Css + "'>" + objUserSetUp.Box8Title + "<br> " + objUserSetUp.Box8Desc + "</td> ");
                        sb.Append(" <td style='background-color: " + Box9Color + ";' class='box9 " + box9Css + "'>" + objUserSetUp.Box9Title + "<br> " + objUserSetUp.Box9Desc + "</td> ");
                        sb.Append(" </tr><tr>");
                        sb.Append(" <td style='background-color: #e8c6a0' class='yaxis' title='" + Row2Range + "'>" + objUserSetUp.Row2Title + "</td> ");
                        sb.Append(" <td style='background-color: " + Box4Color + ";' class='box9 " + box4Css + "'>" + objUserSetUp.Box4Title + "<br> " + objUserSetUp.Box4Desc + "</td> ");
                        sb.Append(" <td style='background-color: " + Box5Color + ";' class='box9 " + box5Css + "'>" + objUserSetUp.Box5Title + "<br> " + objUserSetUp.Box5Desc + "</td> ");
                        sb.Append(" <td style='background-color: " + Box6Color + ";' class='box9 " + box6Css + "'>" + objUserSetUp.Box6Title + "<br> " + objUserSetUp.Box6Desc + "</td> ");
                        sb.Append(" </tr><tr>");
                        sb.Append(" <td style='background-color: #e8c6a0' class='yaxis' title='" + Row1Range + "'>" + objUserSetUp.Row1Title + "</td> ");
                        sb.Append(" <td style='background-color: " + Box1Color + ";' class='box9 " + box1Css + "'>" + (objUserSetUp.Box1Title) + "<br> " + (objUserSetUp.Box1Desc) + "</td> ");
                        sb.Append(" <td style='background-color: " + Box2Color + ";' class='box9 " + box2Css + "'>" + (objUserSetUp.Box2Title) + "<br> " + (objUserSetUp.Box2Desc) + "</td> ");
                        sb.Append(" <td style='background-color: " + Box3Color + ";' class='box9 " + box3Css + "'>" + (objUserSetUp.Box3Title) + "<br> " + (objUserSetUp.Box3Desc) + "</td> ");
                        sb.Append(" </tr><tr><td></td><td class='xaxisEx'></td> ");
                        sb.Append(" <td style='background-color: #e8c6a0;' class='xaxis' title='" + col1Range + "'>" + objUserSetUp.Col1Title + "</td> ");
                        sb.Append(" <td style='background-color: #e8c6a0;' class='xaxis' title='" + col2Range + "'>" + objUserSetUp.Col2Title + "</td> ");
                        sb.Append(" <td style='background-color: #e8c6a0;' class='xaxis' title='" + col3Range + "'>" + objUserSetUp.Col3Title + "</td> ");
                        sb.Append(" </tr> ");
                        sb.Append(" <tr style='height: 40px;'><td></td><td></td> ");
                        sb.Append(" <td colspan='3' style='background-color: aqua;'  class='xaxislb'>" + xAxisLabel + "</td> ");
                        sb.Append(" </tr></tbody></table></td></tr></tbody></table> ");
                    }
                }
            }
            // Assigned even when the grid is disabled or has no data, which clears any grid from
            // an earlier employee.
            div9Box.InnerHtml = sb.ToString();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Rounds up, toward positive infinity, to the given number of decimal places by scaling,
    /// taking the ceiling and scaling back. With 2 places, 2.341 gives ceiling(234.1) / 100 = 2.35,
    /// and -2.349 gives -234 / 100 = -2.34.
    /// </summary>
    public double RoundUp(double input, int places)
    {
        double multiplier = Math.Pow(10, Convert.ToDouble(places));
        return Math.Ceiling(input * multiplier) / multiplier;
    }

    /// <summary>
    /// Handles the ValueChanged event of the HdnPeriod control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Runs when the client writes a new period into HdnPeriod. The employee choice, panels
            // and rating mode are reset because they belong to the previous period.
            lAppraisalPeriod.Text = HdnPeriod.Value;
            hdnFilterCond.Value = string.Empty;
            pnlemployee.Visible = false;
            lEmp.Text = "";
            hdnEmpCode.Value = "";
            pnlRating.Visible = false;
            chkRating.Checked = false;

            if (lAppraisalPeriod.Text.Trim() != string.Empty)
            {
                HdnEmp.Value = "";
                string[] splitter = GlobalFunctions.getSplitChar();
                string[] valueList = lAppraisalPeriod.Text.Split(splitter, StringSplitOptions.None);
                // The filter fragment keeps only appraisals for this period that are marked
                // complete by HR. Convert.ToInt32 of Conversion.Val forces the id to a number, so
                // the segment "12" gives "and AppraisalSubmit.PeriodId=12 and CompletedByHRFlag =
                // 1 ".
                hdnFilterCond.Value = "and AppraisalSubmit.PeriodId=" + Convert.ToInt32(Conversion.Val(valueList[1] ?? "")) + " and CompletedByHRFlag = 1 ";
            }

        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // This redirect passes false, so the response is not ended immediately and the rest of
            // the page lifecycle still runs.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Handles the ValueChanged event of the HdnEmp control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // A non-empty selection shows the rating panel and renders the report right away. An empty
        // one hides the panel and resets the mode to correction factor.
        lEmp.Text = HdnEmp.Value;
        pnlemployee.Visible = false;
        if (lEmp.Text != "")
        {
            pnlRating.Visible = true;
            // One trailing comma is removed, then one leading comma, so ",Name,105," becomes
            // "Name,105" before it is split.
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            ViewEmployeeReportCard();
        }
        else
        {
            pnlRating.Visible = false;
            chkRating.Checked = false;
        }
    }

    /// <summary>
    /// Clears the period, employee and filter values and hides the employee panel.
    /// </summary>
    private void Clearfields()
    {
        HdnPeriod.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        pnlemployee.Visible = false;
    }

    /// <summary>
    /// The View button and the rating checkbox both re-render the whole report. The checkbox
    /// switches between correction-factor mode and HR calculation mode.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        ViewEmployeeReportCard();
    }

    protected void chkRating_CheckedChanged(object sender, EventArgs e)
    {
        ViewEmployeeReportCard();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            ObjTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            // The remark and rating are set on the data object before UpdateEMPRatimg, which
            // receives everything else as arguments.
            ObjTrans.strApproverRemark = txtApproverComment.Text;
            ObjTrans.strApproverRating = drpEmpRating.SelectedValue;
            // HR saves need a rating, and every save needs a comment. If either is missing, a
            // message is shown and nothing is written.
            if (hdnCallFrm.Value == "hr")
            {
                if (drpEmpRating.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "Please Select Rating.", "Error");
                    return;
                }
            }
            if (txtApproverComment.Text == "")
            {
                Message.ShowError_UP(this, "Please Enter Approver Comment.", "Error");
                return;
            }

            // The arguments come from hidden fields filled during the last render: the period and
            // employee by ViewEmployeeReportCard, and the column name and stage values by
            // FillEmpRating. If those values are empty, the conversion throws and the catch
            // redirects to the error page.
            ObjTrans.UpdateEMPRatimg(Convert.ToString(hdnRatingQuery.Value), Convert.ToInt32(hdnPeriodID.Value), Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(hdnEmpWStage.Value), Convert.ToInt32(hdnMultiStageCount.Value), Convert.ToString(hdnCallFrm.Value));

            // Only an ErrorMsg of "Success" counts as saved. The comment box is then cleared and
            // the report re-rendered so the stored values show.
            if (ObjTrans.ErrorMsg == "Success")
            {
                txtApproverComment.Text = string.Empty;
                Message.ShowSuccess_UP(this, "Record Updated successfully", "Success");
                ViewEmployeeReportCard();
            }
            else
            {
                Message.ShowError_UP(this, "Somthing Went Wrong", "Error");
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void PMSCFSetUpHideShow()
    {
        try
        {
            // In PMSCF mode, each optional row follows its hidden flag, which the builders may
            // have lowered to "0". Outside that mode, the options list, the update button and
            // these rows are hidden.
            if (hdnIsPMSCFLogicVisible.Value == "1")
            {
                ddlOptions.Visible = true;
                btnUpdateRemark.Visible = true;
                trApproverRating.Visible = (Convert.ToString(hdnShowSlabInfoWithRating.Value ?? "") == "1") ? true : false;
                trManagerRemark.Visible = (Convert.ToString(hdnShowmanagerRemarks.Value ?? "") == "1") ? true : false;
                trFinalbyTopMgmt.Visible = (Convert.ToString(hdnShowFinalassessmentRemarkRating.Value ?? "") == "1") ? true : false;
                trPastAppraisalInfo.Visible = (Convert.ToString(hdnShowPastAppraisalData.Value ?? "") == "1") ? true : false;
                DivManagerFeedback.Visible = (Convert.ToString(hdnShowFeedback.Value ?? "") == "1") ? true : false;
                // The note about approver rating is shown to HR callers only.
                if (hdnCallFrm.Value == "hr")
                {
                    lblNoteApproverRating.Visible = true;
                }
                else
                {
                    lblNoteApproverRating.Visible = false;
                }
            }
            else
            {
                ddlOptions.Visible = false;
                btnUpdateRemark.Visible = false;
                trApproverRating.Visible = false;
                trManagerRemark.Visible = false;
                trFinalbyTopMgmt.Visible = false;
                trPastAppraisalInfo.Visible = false;
            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }


    }
    private void BindPMSSetUp()
    {
        try
        {
            // Copies each PMS display setting, trimmed, into a hidden field so it survives
            // postbacks. The Show flags display their section when set to "1", and the Hide flags
            // display their column when set to "0".
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            // The two formulas are stored separately. ViewEmployeeReportCard requires the one that
            // matches the current mode, and the goal head queries receive both.
            hdnPMSNormForm.Value = Convert.ToString(objUserSetUp.PMSNormForm ?? "").Trim();
            hdnPMSCalcHRRating.Value = Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "").Trim();
            hdnShowProgressBar.Value = Convert.ToString(objUserSetUp.showprogressbar).Trim();
            hdnShowGoalHeadCategoryWtg.Value = Convert.ToString(objUserSetUp.ShowGoalHeadCategoryWtg).Trim();
            hdnShowSlabInfoWithRating.Value = Convert.ToString(objUserSetUp.ShowSlabInfoWithRating).Trim();
            hdnShowKPISectionalScoreCal.Value = Convert.ToString(objUserSetUp.ShowKPISectionalScoreCal).Trim();
            hdnShowTrainingAndKnowledge.Value = Convert.ToString(objUserSetUp.ShowTrainingAndKnowledge).Trim();
            hdnShowPotentialAssessments.Value = Convert.ToString(objUserSetUp.ShowPotentialAssessments).Trim();
            hdnShowPastAppraisalData.Value = Convert.ToString(objUserSetUp.ShowPastAppraisalData).Trim();
            hdnShowmanagerRemarks.Value = Convert.ToString(objUserSetUp.ShowmanagerRemarks).Trim();
            hdnShowFinalassessmentRemarkRating.Value = Convert.ToString(objUserSetUp.ShowFinalassessmentRemarkRating).Trim();
            hdnShowFeedback.Value = Convert.ToString(objUserSetUp.ShowFeedback).Trim();
            hdnShow9boxData.Value = Convert.ToString(objUserSetUp.Show9boxData).Trim();
            hdnShowKPIHODLevel1Rating.Value = Convert.ToString(objUserSetUp.ShowKPIHODLevel1Rating).Trim();
            hdnShowKPIHODLevel2Rating.Value = Convert.ToString(objUserSetUp.ShowKPIHODLevel2Rating).Trim();
            hdnShowKPIHODLevel3Rating.Value = Convert.ToString(objUserSetUp.ShowKPIHODLevel3Rating).Trim();
            hdnShowKPIHODLevel4Rating.Value = Convert.ToString(objUserSetUp.ShowKPIHODLevel4Rating).Trim();
            hdnShowKPIHODLevel5Rating.Value = Convert.ToString(objUserSetUp.ShowKPIHODLevel5Rating).Trim();
            hdnShowKPIAverageScore.Value = Convert.ToString(objUserSetUp.ShowKPIAverageScore).Trim();
            hdnHideKPIEvaluationParameter.Value = Convert.ToString(objUserSetUp.HideKPIEvaluationParameter).Trim();
            hdnHideKPICF.Value = Convert.ToString(objUserSetUp.HideKPICF).Trim();
            hdnHideKPIMaxScore.Value = Convert.ToString(objUserSetUp.HideKPIMaxScore).Trim();
            hdnHideKPIWeightageScore.Value = Convert.ToString(objUserSetUp.HideKPIWeightageScore).Trim();

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // A failure while loading settings redirects without ending the response, so the
            // caller continues with whichever flags were set before the failure.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
