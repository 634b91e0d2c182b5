/*
 * Drives the appraisal page: it picks which panels, rating blocks and buttons to show or lock from
 * the viewer role ("self", "head" or "hr") and the workflow stages, then loads the rows for the
 * chosen tab through AppraisalTrans and binds them to Repeater1 or Repeater2 with a header row
 * added for each goal category. State moves between calls through hidden fields and the page
 * fields objAppraisalTrans and dtData. ShowHideControls sets the visibility of the promotion and
 * training links, and ShowDetailView later reads that visibility to style its tabs, so
 * ShowHideControls should run first. Each method catches its own exceptions, stores them in
 * GlobalFunctions.gException and redirects to the error page.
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
using SynoDor;
using System.Globalization;
using Microsoft.VisualBasic;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Linq;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    /// <summary>
    /// Every control it touches is first reset to its default, so the result depends only on the
    /// current hidden-field values and not on an earlier call. The employee-info flag becomes "Y"
    /// for "head" and "hr", and the upload panel is shown only for "self".
    /// </summary>
    private void ShowHideControls(String requestFor)
    {
        try
        {

            pnlUpload.Visible = false;
            lnkBtnPromoInfoView.Visible = false;
            hdnShowEmployeeInfo.Value = "N";
            lnkBtnAddTrainingReq.Visible = false;

            pnlDoSelfFullAppraisalMsg.Visible = false;

            //To show or hide rating buttons
            divRatingSelf.Visible = true;
            divRatingHead1.Visible = true;
            divRatingHead2.Visible = true;
            divRatingHead3.Visible = true;
            divRatingHead4.Visible = true;
            divRatingHead5.Visible = true;
            divRatingHr.Visible = true;

            //To show or hide rating buttons Arrow
            divFillerSelf.Visible = true;
            divFillerHead1.Visible = true;
            divFillerHead2.Visible = true;
            divFillerHead3.Visible = true;
            divFillerHead4.Visible = true;
            divFillerHead5.Visible = true;
            divFillerHr.Visible = true;

            if (requestFor == "self")
            {
                pnlUpload.Visible = true;
            }
            else if (requestFor == "head")
            {
                hdnShowEmployeeInfo.Value = "Y";
            }
            else if (requestFor == "hr")
            {
                hdnShowEmployeeInfo.Value = "Y";
            }

            if (requestFor != "self")
            {
                // Conversion.Val turns non-numeric or empty text into 0, so the promotion link
                // stays hidden unless the field holds exactly 1.
                if (Conversion.Val(hdnPromoGatInfo.Value) == 1)
                {
                    lnkBtnPromoInfoView.Visible = true;
                }
                // The option list is comma-separated integers. An empty entry such as "1,,2" or
                // any non-numeric entry makes int.Parse throw, which sends the user to the error
                // page through the catch below.
                int[] IntSplitValues  = null;
                if (hdnHideEmpInfoForHOD_Options.Value.Trim() != string.Empty)
			    {
			    string[] SplitValues = hdnHideEmpInfoForHOD_Options.Value.Split(',');
			    IntSplitValues = SplitValues.Select(n => int.Parse(n)).ToArray();
			    }

                // Employee info is hidden only when the HOD-hide flag is "1", the viewer is "head"
                // and exactly 15 options are listed. With "1,2,3" (3 values) the link stays on.
                if (Convert.ToString(hdnHideEmpInfoForHOD.Value).Trim() == "1" && requestFor == "head")
                {
                    if (IntSplitValues != null)
                    {
                        if (IntSplitValues.Length == 15)
                        {
                            hdnShowEmployeeInfo.Value = "N";
                        }
                    }
                    
                }

            }

            if (Convert.ToString(hdnShowTrainingReqOption.Value) == "1")
            {
                lnkBtnAddTrainingReq.Visible = true;
            }

            if (hdnDoSelfFullAppraisal.Value == "1")
            {
                pnlDoSelfFullAppraisalMsg.Visible = true;
            }



            // Hides the rating blocks for head stages beyond the workflow's maximum. With a
            // maximum of 3, Head2 and Head3 stay and Head4 and Head5 go. An empty field counts as
            // 0 and hides Head2 through Head5.
            if (Conversion.Val(hdnMaxwStage.Value) < 2)
            {
                divFillerHead2.Visible = false;
                divRatingHead2.Visible = false;
            }
            if (Conversion.Val(hdnMaxwStage.Value) < 3)
            {
                divFillerHead3.Visible = false;
                divRatingHead3.Visible = false;
            }
            if (Conversion.Val(hdnMaxwStage.Value) < 4)
            {
                divFillerHead4.Visible = false;
                divRatingHead4.Visible = false;
            }
            if (Conversion.Val(hdnMaxwStage.Value) < 5)
            {
                divFillerHead5.Visible = false;
                divRatingHead5.Visible = false;
            }

            // Head n turns gray when the employee's stage is below n. Traced for stage 3: Head1,
            // Head2 and Head3 keep their colour, and Head4 (3<5 and 3!=4) and Head5 (3!=5) turn
            // gray. Head5 stays uncoloured only when the stage is exactly 5.
            if (Conversion.Val(hdnEmpWStage.Value) < 2 && Conversion.Val(hdnEmpWStage.Value) != 1)
            {
                divRatingHead1.Style.Add("background-color", "#B4B4B4");

            }
            if (Conversion.Val(hdnEmpWStage.Value) < 3 && Conversion.Val(hdnEmpWStage.Value) != 2)
            {
                divRatingHead2.Style.Add("background-color", "#B4B4B4");
            }
            if (Conversion.Val(hdnEmpWStage.Value) < 4 && Conversion.Val(hdnEmpWStage.Value) != 3)
            {
                divRatingHead3.Style.Add("background-color", "#B4B4B4");
            }
            if (Conversion.Val(hdnEmpWStage.Value) < 5 && Conversion.Val(hdnEmpWStage.Value) != 4)
            {
                divRatingHead4.Style.Add("background-color", "#B4B4B4");
            }
            if (Conversion.Val(hdnEmpWStage.Value) != 5)
            {
                divRatingHead5.Style.Add("background-color", "#B4B4B4");
            }
            if (requestFor != "hr")
            {
                divRatingHr.Style.Add("background-color", "#B4B4B4");
            }

            // When HOD comments are not to be shown, all five head ratings turn gray whatever the
            // stage.
            if (hdnShowHodComment.Value != "Y")
            {
                divRatingHead1.Style.Add("background-color", "#B4B4B4");
                divRatingHead2.Style.Add("background-color", "#B4B4B4");
                divRatingHead3.Style.Add("background-color", "#B4B4B4");
                divRatingHead4.Style.Add("background-color", "#B4B4B4");
                divRatingHead5.Style.Add("background-color", "#B4B4B4");
            }
        }
        catch (Exception ex)
        {
            // Passing false to Redirect does not end the response at once, so the rest of the page
            // lifecycle still runs after this.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Starts with every edit control enabled, hdnAEValue "CE" and training requests allowed ("1"),
    /// then locks the form ("NE", "0") once the viewer's part is done. Example for head: maxwStage
    /// 3, empWStage 2, HR flag "1", HOD flag "0" leaves the form editable, because the stages
    /// differ.
    /// </summary>
    private void EnableDisableControls(String requestFor, int maxwStage, int empWStage)
    {
        try
        {
            hdnAllowTrainingReq.Value = "1";

            // btnCopyData is switched through Disabled rather than Enabled, so true here means
            // locked.
            btnCopyData.Disabled = false;
            copyPanel.Enabled = true;
            btnSave.Enabled = true;
            btnSave1.Enabled = true;
            hdnAEValue.Value = "CE";
            btnSubmit.Enabled = true;
            btnSubmit1.Enabled = true;
            chkAll.Enabled = true;
            btnSaveDoc.Enabled = true;
            if (requestFor == "self" && hdnSubmitHODFlag.Value == "1")
            {

                btnCopyData.Disabled = true;
                copyPanel.Enabled = false;
                btnSubmit.Enabled = false;
                btnSubmit1.Enabled = false;
                btnSave.Enabled = false;
                btnSave1.Enabled = false;
                hdnAEValue.Value = "NE";
                chkAll.Enabled = false;
                hdnAllowTrainingReq.Value = "0";
                btnSaveDoc.Enabled = false;
            }
            else if (requestFor == "hr" && hdnCompletedByHRFlag.Value == "1")
            {

                btnCopyData.Disabled = true;
                copyPanel.Enabled = false;
                btnSubmit.Enabled = false;
                btnSubmit1.Enabled = false;
                btnSave.Enabled = false;
                btnSave1.Enabled = false;
                hdnAEValue.Value = "NE";
                chkAll.Enabled = false;
                hdnAllowTrainingReq.Value = "0";
                btnSaveDoc.Enabled = false;
            }
            else if (requestFor == "head")
            {
                // A head is locked either by the HOD submit flag or by the HR submit flag, but the
                // HR flag counts only when the employee has reached the final stage.
                if ((hdnSubmitHRFlag.Value == "1" && empWStage == maxwStage) || (hdnSubmitHODFlag.Value == "1"))
                {

                    btnCopyData.Disabled = true;
                    copyPanel.Enabled = false;
                    btnSubmit.Enabled = false;
                    btnSubmit1.Enabled = false;
                    btnSave.Enabled = false;
                    btnSave1.Enabled = false;
                    hdnAEValue.Value = "NE";
                    chkAll.Enabled = false;
                    hdnAllowTrainingReq.Value = "0";
                    btnSaveDoc.Enabled = false;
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
    /// Loads the rows for the requested tab into a DataTable. It either stores them in dtData and
    /// stops (returnDataOnly) or resets the display and fills the tab's view. requestFor is passed
    /// on only to the self-appraisal query and the copy-option step.
    /// </summary>
    private void ShowDetailView(AppraisalType appraisalType, String requestFor, int empWStage, bool returnDataOnly = false, bool CallFromSubmit = false)
    {
        try
        {
            lblDispAppraisalPeriod.Text = " | Calendar : " + lAppraisalPeriod.Text;

            if (hdnShowEmployeeInfo.Value == "Y")
            {
                lblDispEmpName.Text = "<a style='cursor:pointer' " + (hdnShowEmployeeInfo.Value == "Y" ? "onclick='OpenEmployeeDetails()'" : "") + "><span class='appraisalEmpName " + (hdnShowEmployeeInfo.Value == "Y" ? "appraisalEmpNameLink" : "") + "'>" + hdnEmployeeName.Value + " - " + hdnEmployeeTCode.Value + "</span></a>";
            }
            else
            {
                lblDispEmpName.Text = hdnEmployeeName.Value + " - " + hdnEmployeeTCode.Value;
            }
            imgEmpDisp.ImageUrl = hdnEmployeePhoto.Value;
            // Convert.ToInt32 throws on an empty period or employee field, which leads to the
            // error redirect. The HOD flag goes through Conversion.Val instead, so an empty value
            // becomes 0.
            int selectedPeriod = Convert.ToInt32(hdnSelectedPeriod.Value);
            int selectedEmployee = Convert.ToInt32(hdnSelectedEmployee.Value);

            int submitHODFlag = Convert.ToInt32(Conversion.Val(hdnSubmitHODFlag.Value));


            System.Web.UI.WebControls.SqlDataSource lstValue = null;
            DataTable dt = null;

            // On the submit path the stored tab type is left as it was, so loading data for
            // another type does not change which tab the page treats as current.
            if (!CallFromSubmit)
            {
                hdnAppraisalType.Value = Convert.ToString((Int32)appraisalType);
            }

            // A new instance is made on each call from the session's provider, and
            // FillWrgRatingAndScore uses this field later in the same call.
            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            if (appraisalType == AppraisalType.SelfAppraisal)
            {
                lstValue = new System.Web.UI.WebControls.SqlDataSource();
                objAppraisalTrans.SelfAppraisalList(ref lstValue, selectedEmployee, selectedPeriod, empWStage, requestFor);
            }
            else if (appraisalType == AppraisalType.KSA_KRA)
            {
                lstValue = new System.Web.UI.WebControls.SqlDataSource();
                // "0,1" asks for KSA/KRA goal types and "2" for goals. These match the RowFilter
                // that FillKSA_KRA and FillGoals apply afterwards.
                objAppraisalTrans.AppraisalValueList(ref lstValue, selectedEmployee, selectedPeriod, empWStage, "0,1", submitHODFlag);
                if (hdnWtgRating.Value == "1")
                {
                    divWtgRating.Visible = true;
                    FillAprRatingAndScore("0,1");
                }
            }
            else if (appraisalType == AppraisalType.Goal)
            {
                lstValue = new System.Web.UI.WebControls.SqlDataSource();
                objAppraisalTrans.AppraisalValueList(ref lstValue, selectedEmployee, selectedPeriod, empWStage, "2", submitHODFlag);
                if (hdnWtgRating.Value == "1")
                {
                    divWtgRating.Visible = true;
                    FillAprRatingAndScore("2");
                }
            }

            // Instructions and PromotionInfo create no data source, so dt stays null for them.
            if (lstValue != null)
            {
                // Select with empty arguments returns a DataView here, and ToTable copies it into
                // a separate table that the fill methods can change.
                dt = ((System.Data.DataView)lstValue.Select(System.Web.UI.DataSourceSelectArguments.Empty)).ToTable();
            }

            // The early return comes after the weighted-rating panel may already have been shown
            // and after hdnAppraisalType may have been set. All later display changes are skipped.
            if (returnDataOnly)
            {
                dtData = dt;
                return;
            }

            //Clear previous contents
            Repeater1.DataSource = null;
            Repeater1.DataBind();
            Repeater2.DataSource = null;
            Repeater2.DataBind();

            pnlPromotionInfo.Visible = false;
            pnlInstruction.Visible = false;

            divCheckBoxAll.Visible = true;
            pnlRating.Visible = true;
            chkAll.Checked = false;
            chkExpand_CollapseAll.Checked = false;
            pnlSave_Submit.Visible = true;
            pnlSave_Submit1.Visible = true;

            // Score labels go back to "0", and only the fill methods below put real values into
            // them (for example lblTotalScore through DisplayTotalScore).
            lblTotalScore.Text = "0";

            lblRatingHr.Text = "0";

            lblRatingSelf.Text = "0";
            lblRatingHead1.Text = "0";
            lblRatingHead2.Text = "0";
            lblRatingHead3.Text = "0";
            lblRatingHead4.Text = "0";
            lblRatingHead5.Text = "0";


            tabInstructionView.Attributes.Add("class", "tabHeader tabHeaderShow");
            tabSelfAppraisalView.Attributes.Add("class", "tabHeader tabHeaderShow");
            tabKSA_KRAView.Attributes.Add("class", "tabHeader tabHeaderShow");
            tabGoalsView.Attributes.Add("class", "tabHeader tabHeaderShow");

            // Tab classes follow the link visibility set by ShowHideControls, so a hidden
            // promotion or training link also hides its tab.
            if (!lnkBtnPromoInfoView.Visible)
            {
                tabPromoInfoView.Attributes.Add("class", "tabHeader tabHeaderHide");
            }
            else
            {
                tabPromoInfoView.Attributes.Add("class", "tabHeader tabHeaderShow");
            }

            if (!lnkBtnAddTrainingReq.Visible)
            {
                tabAddTrainingReq.Attributes.Add("class", "tabHeader tabHeaderHide");
            }
            else
            {
                tabAddTrainingReq.Attributes.Add("class", "tabHeader tabHeaderShow");
            }


            if (appraisalType == AppraisalType.Instructions)
            {
                pnlInstruction.Visible = true;
                divCheckBoxAll.Visible = false;
                pnlRating.Visible = false;
                pnlSave_Submit.Visible = false;
                pnlSave_Submit1.Visible = false;
                tabInstructionView.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
            }
            else if (appraisalType == AppraisalType.SelfAppraisal)
            {
                tabSelfAppraisalView.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
                FillSelfAppraisal(dt);
            }
            else if (appraisalType == AppraisalType.KSA_KRA)
            {
                tabKSA_KRAView.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
                FillKSA_KRA(dt);
            }
            else if (appraisalType == AppraisalType.Goal)
            {
                tabGoalsView.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
                FillGoals(dt);
            }
            else if (appraisalType == AppraisalType.PromotionInfo)
            {
                tabPromoInfoView.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
                FillPromotionInformation(selectedPeriod, selectedEmployee);
            }

            ShowHideCopyValueOption(requestFor, appraisalType);

            if (appraisalType == AppraisalType.KSA_KRA || appraisalType == AppraisalType.Goal)
            {
                // An empty list leaves nothing to tick or save, so the check-all box and both
                // save/submit panels are hidden. Repeater1 was cleared above, so its count
                // reflects only this call's binding.
                if (Repeater1.Items.Count == 0)
                {
                    divCheckBoxAll.Visible = false;
                    pnlSave_Submit.Visible = false;
                    pnlSave_Submit1.Visible = false;
                }
            }

            if (appraisalType == AppraisalType.SelfAppraisal)
            {
                if (Repeater2.Items.Count == 0)
                {
                    divCheckBoxAll.Visible = false;
                    pnlSave_Submit.Visible = false;
                    pnlSave_Submit1.Visible = false;
                }
            }


            // Runs for every tab type, including Instructions and PromotionInfo.
            FillWrgRatingAndScore();

        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The labels start at "0.00", and the stage-wise score list is fetched with value type 2. The
    /// HR columns are used when the page was opened from "hr", and the ordinary columns otherwise.
    /// A DBNull cell becomes "" and then 0, shown as "0". A stored 3.5 shows as "3.5", not "3.50".
    /// </summary>
    private void FillWrgRatingAndScore()
    {
        try
        {
            lblWtgRating.Text = "0.00";
            lblWtgScore.Text = "0.00";

            DataSet ds = new DataSet();
            int selAEValueType = 2;

            // Depends on objAppraisalTrans having been assigned by ShowDetailView. Empty employee,
            // period or stage fields make Convert.ToInt32 throw.
            ds = objAppraisalTrans.AppraisalScoreList(Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value), Convert.ToInt32(hdnEmpWStage.Value), selAEValueType);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (hdnCallFrm.Value == "hr")
                    {
                        lblWtgRating.Text = Conversion.Val(dt.Rows[0]["HRWtgRating"] + "").ToString();
                        lblWtgScore.Text = Conversion.Val(dt.Rows[0]["HRWtgScore"] + "").ToString();
                    }
                    else
                    {
                        lblWtgRating.Text = Conversion.Val(dt.Rows[0]["WtgRating"] + "").ToString();
                        lblWtgScore.Text = Conversion.Val(dt.Rows[0]["WtgScore"] + "").ToString();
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
    /// Sums GoalBaseVal over the rows it is given. The fill methods call it on the filtered table
    /// before any header rows are added, so headers never count. When all values are null, Compute
    /// returns DBNull, which Val turns into 0, shown as "0".
    /// </summary>
    private void DisplayTotalScore(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                lblTotalScore.Text = (Convert.ToString(Conversion.Val(dt.Compute("SUM(GoalBaseVal)", string.Empty) + "")));
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Hides the rating panel, adds category header rows (rows with only GoalCategoryName set) into
    /// the table and binds it to Repeater2. Rows are not sorted here, so a category that appears
    /// again after another one gets a second header.
    /// </summary>
    private void FillSelfAppraisal(DataTable dt)
    {
        try
        {
            pnlRating.Visible = false;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // The first header row is built from row 0's category and inserted before the
                    // loop, so the loop's first category needs no header of its own.
                    DataRow dr;
                    int prevCatid = 0;
                    dr = dt.NewRow();
                    dr["GoalCategoryName"] = Convert.ToString(dt.Rows[0]["GoalCategoryName"] + "");
                    dt.Rows.InsertAt(dr, 0);

                    // Count is read on every pass, so rows inserted during the loop are visited
                    // too. For category ids 5,5,7 the table is [H5,5,5,7]. At i=3 the id 7 differs
                    // from 5, so H7 goes in at 3, and the next pass finds 7 equal to prevCatid and
                    // adds no second header: [H5,5,5,H7,7].
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Decoding twice undoes two layers of encoding, for example "&amp;lt;"
                        // becomes "&lt;" and then "<". The other tabs decode only once.
                        dt.Rows[i]["GoalDesc"] = Server.HtmlDecode(Server.HtmlDecode(Convert.ToString(dt.Rows[i]["GoalDesc"] + "")));
                        dt.Rows[i]["GoalDef"] = Server.HtmlDecode(Server.HtmlDecode(Convert.ToString(dt.Rows[i]["GoalDef"] + "")));


                        // Header rows have no GoalCategoryId and are skipped here, which stops
                        // them from starting a new category.
                        if (Convert.ToString(dt.Rows[i]["GoalCategoryId"] + "").Trim() != string.Empty)
                        {

                            if (prevCatid == 0)
                            {
                                prevCatid = Convert.ToInt32(Convert.ToString(dt.Rows[i]["GoalCategoryId"] + ""));
                            }

                            if (prevCatid != Convert.ToInt32(Convert.ToString(dt.Rows[i]["GoalCategoryId"] + "")))
                            {
                                prevCatid = Convert.ToInt32(Convert.ToString(dt.Rows[i]["GoalCategoryId"] + ""));
                                dr = dt.NewRow();
                                dr["GoalCategoryName"] = Convert.ToString(dt.Rows[i]["GoalCategoryName"] + "");
                                dt.Rows.InsertAt(dr, i);
                            }
                        }
                    }
                }

                // A table with no rows is still bound, leaving Repeater2 empty. ShowDetailView
                // checks that empty result to hide the save panels.
                Repeater2.DataSource = dt;
                Repeater2.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Keeps only goal types 0 and 1, sorted by category and then goal print order, in a new table
    /// dt1. It then totals the scores, adds a header row for each category in the same way as
    /// FillSelfAppraisal, and binds the result to Repeater1. If no rows are left, Repeater1 stays
    /// cleared.
    /// </summary>
    private void FillKSA_KRA(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "";
                    // The filter and sort are set on dt's shared DefaultView, so dt keeps them
                    // after this call, and ToTable takes a copy with them applied.
                    dt.DefaultView.RowFilter = "GoalType in (0,1)";
                    // Sorting by category first keeps each category's rows together, so each
                    // category gets exactly one header.
                    dt.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder  ";

                    DataTable dt1 = dt.DefaultView.ToTable();
                    if (dt1 != null)
                    {
                        if (dt1.Rows.Count > 0)
                        {

                            DisplayTotalScore(dt1);

                            DataRow dr;
                            int prevCatid = 0;
                            dr = dt1.NewRow();
                            dr["GoalCategoryName"] = Convert.ToString(dt1.Rows[0]["GoalCategoryName"] + "");
                            dt1.Rows.InsertAt(dr, 0);

                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                // Decoded once, unlike the self-appraisal rows.
                                dt1.Rows[i]["GoalDesc"] = Server.HtmlDecode(Convert.ToString(dt1.Rows[i]["GoalDesc"] + ""));
                                dt1.Rows[i]["GoalDef"] = Server.HtmlDecode(Convert.ToString(dt1.Rows[i]["GoalDef"] + ""));

                                if (Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + "") != "")
                                {
                                    if (prevCatid == 0)
                                    {
                                        prevCatid = Convert.ToInt32(Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + ""));
                                    }

                                    if (prevCatid != Convert.ToInt32(Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + "")))
                                    {
                                        prevCatid = Convert.ToInt32(Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + ""));
                                        dr = dt1.NewRow();
                                        dr["GoalCategoryName"] = Convert.ToString(dt1.Rows[i]["GoalCategoryName"] + "");
                                        dt1.Rows.InsertAt(dr, i);
                                    }
                                }
                            }

                            Repeater1.DataSource = dt1;
                            Repeater1.DataBind();
                        }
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
    /// Does the same as FillKSA_KRA but keeps only goal type 2, so Repeater1 shows either KSA/KRA
    /// rows or goal rows, depending on which fill method ran.
    /// </summary>
    private void FillGoals(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {

                    dt.DefaultView.RowFilter = "";
                    dt.DefaultView.RowFilter = "GoalType in (2)";
                    dt.DefaultView.Sort = "CatPrintOrder, GoalPrintOrder ";

                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null)
                    {
                        if (dt1.Rows.Count > 0)
                        {
                            // The total is taken before header rows are inserted, so it covers
                            // goal rows only.
                            DisplayTotalScore(dt1);

                            DataRow dr;
                            int prevCatid = 0;
                            dr = dt1.NewRow();
                            dr["GoalCategoryName"] = Convert.ToString(dt1.Rows[0]["GoalCategoryName"] + "");
                            dt1.Rows.InsertAt(dr, 0);

                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                dt1.Rows[i]["GoalDesc"] = Server.HtmlDecode(Convert.ToString(dt1.Rows[i]["GoalDesc"] + ""));
                                dt1.Rows[i]["GoalDef"] = Server.HtmlDecode(Convert.ToString(dt1.Rows[i]["GoalDef"] + ""));

                                if (Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + "") != "")
                                {
                                    if (prevCatid == 0)
                                    {
                                        prevCatid = Convert.ToInt32(Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + ""));
                                    }

                                    // Headers are added only where the sorted category id changes.
                                    // For ids 4,4,9 the result is [H4,4,4,H9,9].
                                    if (prevCatid != Convert.ToInt32(Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + "")))
                                    {
                                        prevCatid = Convert.ToInt32(Convert.ToString(dt1.Rows[i]["GoalCategoryId"] + ""));
                                        dr = dt1.NewRow();
                                        dr["GoalCategoryName"] = Convert.ToString(dt1.Rows[i]["GoalCategoryName"] + "");
                                        dt1.Rows.InsertAt(dr, i);
                                    }
                                }
                            }

                            Repeater1.DataSource = dt1;
                            Repeater1.DataBind();
                        }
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
}
