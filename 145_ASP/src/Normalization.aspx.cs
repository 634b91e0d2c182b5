/*
 * Runs three HR appraisal tasks on one page, chosen by the decoded "reqFor" query value:
 * formula-based correction factor calculation (PmsFormula, shown in GridView2), manual editing of
 * HR normalization ratings (PmsNormalize, shown in GridView1), and bulk automatic appraisal
 * completion (PmsAutoAppraisal). The first request sets control visibility for the chosen mode and
 * copies PMS settings from PayslipUserSetUp into hidden fields, and later postbacks read those
 * fields instead of loading the settings again. Filter pickers post back through hidden fields,
 * whose ValueChanged handlers copy the selection into labels and rebuild an SQL fragment with
 * GetFilterCondition and BuiltSqlString. The view button calls PMSCFSetUpHideShow before fillGrid,
 * so the HOD column flag is set before GridView2 binds. The save buttons then read values back
 * from the grid cells and pass them to AppraisalTrans one employee at a time.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using SpineWorkFlow;
using SpineCommon;
using HRUserSetup;
using SynoDor;
using SpineEssData;
using System.Text;
using Microsoft.VisualBasic;
using System.IO;

public partial class norm : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions of the columns returned for GridView2. GridView2_RowDataBound and
    /// btnSaveFormulaCalc_Click read and hide cells by these positions, so they must follow the
    /// column order of the data source. The literal indexes 7, 8 and 9 used later in this class
    /// equal cCalCorrFactorforKRAHOD1, CCalCorrFactorforGoalHOD1 and cCalCorrFactorforKRAHOD2, so
    /// renumbering these fields alone does not move those cells.
    /// </summary>
    private int cEmp_t_code = 0;
    private int cEmp_name = 1;
    private int cNormFormVal = 2;
    private int cEmp_code = 3;
    private int cCalcHRRating = 4;
    private int cCalCorrFactorforKRA = 5;
    private int cCalCorrFactorforGoal = 6;
    private int cCalCorrFactorforKRAHOD1 = 7;
    private int CCalCorrFactorforGoalHOD1 = 8;
    private int cCalCorrFactorforKRAHOD2 = 9;
    private int CCalCorrFactorforGoalHOD2 = 10;
    private int cCalCorrFactorforKRAHOD3 = 11;
    private int CCalCorrFactorforGoalHOD3 = 12;
    private int cCalCorrFactorforKRAHOD4 = 13;
    private int CCalCorrFactorforGoalHOD4 = 14;
    private int cCalCorrFactorforKRAHOD5 = 15;
    private int CCalCorrFactorforGoalHOD5 = 16;

    /// <summary>
    /// Created anew in each handler that needs it. Page instances do not outlive a request, so no
    /// state on this object carries from one postback to the next.
    /// </summary>
    private AppraisalTrans objAppraisalTrans;
    WorkFlowRules objWorkflow = null;
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Highest workflow stage. Page_Load copies it from hdnMaxwStage on every request, so event
    /// handlers, which run after Page_Load, always see a value.
    /// </summary>
    int MaxwStage=0;
    /// <summary>
    /// Virtual folder for correction factor error logs. It is resolved through
    /// General.GetUserDataPath both when the log is written and when the download link is built.
    /// </summary>
    private string PMS_ErrorDocPath = "/PMSLog/";
    /// <summary>
    /// Set only by PMSCFSetUpHideShow and lost at the end of the request. Its value is mirrored
    /// into hdnIsPMSCFLogicVisible so that grid binding on later postbacks can still see it.
    /// </summary>
    public Boolean IsPMSCFLogicVisible = false;
    /// <summary>
    /// Message labels are cleared on every request so that text from an earlier postback is not
    /// shown again. The setup below runs only on the first GET, and the mode and settings are kept
    /// in hidden fields after that.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        if (!(IsPostBack))
        {
            // The menu key from the query string sets the page title. It is also forwarded to the
            // copy-approver-rating page, so that page opens under the same menu entry.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if ((Convert.ToString(Request["mnusr"] ?? "")).Trim() != String.Empty)
            {
                btnCopyAprRating.PostBackUrl = "~/PMS/CopyApproverRating.aspx?mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // The ESS key stored in the session is validated to learn the client ID. The options
            // dropdown is shown only when that ID equals the single value tested here.
            SpineEssData.SpineEssData objESSSegment = new SpineEssData.SpineEssData();
            objESSSegment.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            if (objESSSegment.ClientID == 2925)
            {
                ddlOptions.Visible = true;
            }
            else
            {
                ddlOptions.Visible = false;
            }
            General.ValidateRoleEmp("3,9");
            hdnFilterCond.Value = "";
            // The mode arrives encoded in "reqFor" and is decoded into hdnCallFor. All later
            // handlers branch on that hidden field, not on the query string.
            if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
                hdnCallFor.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? ""));
            // Without a mode the page shows an error, hides the period selector and stops before
            // any settings are loaded, so none of the hidden setting fields get values.
            if (hdnCallFor.Value == string.Empty)
            {
                Message.ShowError(this, "InValid Request!", "Error");
                pnlPeriodSelection.Visible = false;
                return;
            }
            // Every mode-specific control is hidden first, and the branches below turn on only
            // what the selected mode needs, so no mode inherits another mode's controls.
            pnlHRRatingFilter.Visible = false;
            btnAutoAppraisal.Visible = false;
            hr.Visible = false;
            lblDispPMSCategory.Visible = false;
            lPMSCategory.Visible = false;
            imgPmsCategory.Visible = false;
            divNoteForAutoAppraisalByHr.Visible = false;
            MultiView1.ActiveViewIndex = 0;
            lblBaseOnLabel.Visible = false;
            drpApprFormRptOnBases.Visible = false;
            lblBaseOn.Visible = false;

            if (hdnCallFor.Value == "PmsFormula")
            {
                lblDispPMSCategory.Visible = true;
                lPMSCategory.Visible = true;
                imgPmsCategory.Visible = true;
            }
            else if (hdnCallFor.Value == "PmsNormalize")
            {
                pnlHRRatingFilter.Visible = true;
                lblBaseOnLabel.Visible = true;
                drpApprFormRptOnBases.Visible = true;
                lblBaseOn.Visible = true;
                // Builds the basis choices for normalization. WtgRating is preselected, and the
                // formula label matches the text that drpApprFormRptOnBases_SelectedIndexChanged
                // shows for that value.
                drpApprFormRptOnBases.Items.Clear();
                drpApprFormRptOnBases.Items.Add(new ListItem("Rating Score", "RatingScore"));
                drpApprFormRptOnBases.Items.Add(new ListItem("Wtg Rating", "WtgRating"));
                drpApprFormRptOnBases.Items.Add(new ListItem("Wtg Score", "WtgScore"));
                drpApprFormRptOnBases.SelectedValue = "WtgRating";
                lblBaseOn.Text = "((Rating Score * Weightage)/100)";
            }
            else if (hdnCallFor.Value == "PmsAutoAppraisal")
            {
                divNoteForAutoAppraisalByHr.Visible = true;
                btnAutoAppraisal.Visible = true;
                hr.Visible = true;
                // An index of -1 shows no view of the MultiView. Auto appraisal works from the
                // button alone and has no grid.
                MultiView1.ActiveViewIndex = -1;
            }
            objWorkflow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Stored in a hidden field so that every postback can rebuild MaxwStage at the end of
            // Page_Load without querying the workflow rules again. The same workflow id, 9, is
            // passed to WorkflowRuleList in fillGrid.
            hdnMaxwStage.Value = Convert.ToString(objWorkflow.GetMaxStage(9, 0, "workflow_rule"));
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            // A value of "2" makes GridView1_RowDataBound show rating cells with two decimals.
            // Only "1" switches it to whole numbers.
            hdnValueWithoutDesi.Value = "2";
            // The decimal setting is copied only when the session flag is "Y". Otherwise
            // hdnDecimalValue stays empty, and fillGrid and btnSaveFormulaCalc_Click keep their
            // default of 2 decimals.
            if (Convert.ToString(Session["PMSDecimalSetup"]) == "Y")
            {
                hdnDecimalValue.Value = Convert.ToString(objUserSetUp.DecimalValue);

            }
            // These are the operators btnSave0_Click understands. Each one changes how a blank HR
            // rating is filled from the value in the third-to-last grid column.
            drpCopyOperator.Items.Clear();
            drpCopyOperator.Items.Add(new ListItem("+", "+"));
            drpCopyOperator.Items.Add(new ListItem("-", "-"));
            drpCopyOperator.Items.Add(new ListItem("=", "="));

            // The correction factor formula is kept both in a hidden field for later postbacks and
            // in a label for display. A blank value is allowed here, but fillGrid refuses
            // PmsFormula mode when both this and the HR rating formula are blank.
            hdnNormForm.Value = (objUserSetUp.PMSNormForm ?? "").Trim();
            lblNormFormDisp.Text = "<b>Correction factor processing : </b>" + hdnNormForm.Value;


            hdnCalCorrFactorforKRA.Value = (objUserSetUp.CalCorrFactorforKRA ?? "").Trim();
            lblCalCorrFactorforKRA.Text = "<b>Correction Factor for KRA : </b>" + hdnCalCorrFactorforKRA.Value;

            hdnCalCorrFactorforGoal.Value = (objUserSetUp.CalCorrFactorforGoal ?? "").Trim();
            lblCalCorrFactorforGoal.Text = "<b>Correction Factor for Goal : </b>" + hdnCalCorrFactorforGoal.Value;

            // The default employee status is written into hdnEmpStatus and mirrored on the radio
            // list. The same pair is restored by btnReset_Click.
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            hdnCalcHRRating.Value = (objUserSetUp.PMSCalcHRRating ?? "").Trim();
            lblCalcHRRating.Text = "<b>Calculate HR Rating : </b>" + hdnCalcHRRating.Value;
            // The per-level HOD formulas are kept as raw strings, with null turned into "". An
            // empty string later means "no formula", which hides the matching GridView2 column and
            // makes btnSaveFormulaCalc_Click send "0" for that level.
            hdnCalCorrFactorforGoalHOD1.Value = Convert.ToString(objUserSetUp.CalCorrFactorforGoalHOD1 ?? "");
            hdnCalCorrFactorforGoalHOD2.Value = Convert.ToString(objUserSetUp.CalCorrFactorforGoalHOD2 ?? "");
            hdnCalCorrFactorforGoalHOD3.Value = Convert.ToString(objUserSetUp.CalCorrFactorforGoalHOD3 ?? "");
            hdnCalCorrFactorforGoalHOD4.Value = Convert.ToString(objUserSetUp.CalCorrFactorforGoalHOD4 ?? "");
            hdnCalCorrFactorforGoalHOD5.Value = Convert.ToString(objUserSetUp.CalCorrFactorforGoalHOD5 ?? "");

            hdnCalCorrFactorforKRAHOD1.Value = Convert.ToString(objUserSetUp.CalCorrFactorforKRAHOD1 ?? "");
            hdnCalCorrFactorforKRAHOD2.Value = Convert.ToString(objUserSetUp.CalCorrFactorforKRAHOD2 ?? "");
            hdnCalCorrFactorforKRAHOD3.Value = Convert.ToString(objUserSetUp.CalCorrFactorforKRAHOD3 ?? "");
            hdnCalCorrFactorforKRAHOD4.Value = Convert.ToString(objUserSetUp.CalCorrFactorforKRAHOD4 ?? "");
            hdnCalCorrFactorforKRAHOD5.Value = Convert.ToString(objUserSetUp.CalCorrFactorforKRAHOD5 ?? "");


            lblCalCorrFactorforKRAHOD1.Text = "<b>Correction Factor for KRA  HOD1 : </b>" + hdnCalCorrFactorforKRAHOD1.Value;
            lblCalCorrFactorforGoalHOD1.Text = "<b>Correction Factor for Goal HOD1: </b>" + hdnCalCorrFactorforGoalHOD1.Value;


            lblCalCorrFactorforKRAHOD2.Text = "<b>Correction Factor for KRA HOD2: </b>" + hdnCalCorrFactorforKRAHOD2.Value;
            lblCalCorrFactorforGoalHOD2.Text = "<b>Correction Factor for Goal HOD2: </b>" + hdnCalCorrFactorforGoalHOD2.Value;

            lblCalCorrFactorforKRAHOD3.Text = "<b>Correction Factor for KRA HOD3: </b>" + hdnCalCorrFactorforKRAHOD3.Value;
            lblCalCorrFactorforGoalHOD3.Text = "<b>Correction Factor for Goal HOD3: </b>" + hdnCalCorrFactorforGoalHOD3.Value;

            lblCalCorrFactorforKRAHOD4.Text = "<b>Correction Factor for KRA HOD4: </b>" + hdnCalCorrFactorforKRAHOD4.Value;
            lblCalCorrFactorforGoalHOD4.Text = "<b>Correction Factor for Goal HOD4: </b>" + hdnCalCorrFactorforGoalHOD4.Value;

            lblCalCorrFactorforKRAHOD5.Text = "<b>Correction Factor for KRA HOD5: </b>" + hdnCalCorrFactorforKRAHOD5.Value;
            lblCalCorrFactorforGoalHOD5.Text = "<b>Correction Factor for Goal HOD5: </b>" + hdnCalCorrFactorforGoalHOD5.Value;


        }
        // Runs on every request, postbacks included. It needs hdnMaxwStage to hold a number, and
        // that number is written only by the first-load branch above.
        MaxwStage = Convert.ToInt32(hdnMaxwStage.Value);
    }
    /// <summary>
    /// Shows an info message and hides both save buttons and the round-off checkbox when the bind
    /// returns no rows, so no empty grid can be saved.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            btnSave.Visible = false;
            btnSave0.Visible = false;
            chkRoundOffHrRating.Visible = false;
        }
        else
        {
            btnSave.Visible = true;
            btnSave0.Visible = true;
            chkRoundOffHrRating.Visible = true;
        }
    }
    /// <summary>
    /// After a page change the grid has to be bound again. fillGrid reconfigures SqlDataSource1
    /// with the current filters and binds it.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Builds the filter and binds the grid for the current mode: GridView2 for PmsFormula,
    /// GridView1 for PmsNormalize. Nothing is bound in PmsAutoAppraisal mode. Callers must set the
    /// period first.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            if (lPeriod.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Select atleast one calendar period.", "Error");
                return;
            }

            // The period label holds display text and the period id joined by the shared split
            // token. CurBatch[0] is used for display and CurBatch[1] is parsed as the period id.
            string[] sp = GlobalFunctions.getSplitChar();
            string[] CurBatch = lPeriod.Text.Split(sp, StringSplitOptions.None);
            string[] PMSCategory = null;
            string FilterCondition = string.Empty;
            lblAppraisalPeriodDisp.Text = string.Empty;
            // Defaults to 2 decimals. With the session flag "Y" the stored setting is used
            // instead, and Conversion.Val turns an empty or non-numeric value into 0, for example
            // "3" gives 3 and "" gives 0.
            int DecimalValue = 2;
            if (Convert.ToString(Session["PMSDecimalSetup"]) == "Y")
            {
                DecimalValue = Convert.ToInt32(Conversion.Val(hdnDecimalValue.Value ?? ""));
            }

            // The extra group filter builds its condition before its validity is checked, and the
            // result is appended after GetFilterCondition's fragment.
            string MultiFilter = ExtraGroupFilter1.GetMultiGroupCondition();
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            FilterCondition = GetFilterCondition() + MultiFilter;
            if (hdnCallFor.Value == "PmsFormula")
            {
                // Formula mode needs at least one of the two formulas. With both blank there is
                // nothing to calculate, so the bind is skipped.
                if (Convert.ToString((hdnNormForm.Value.Trim())) == string.Empty && Convert.ToString((hdnCalcHRRating.Value.Trim())) == String.Empty)
                {
                    Message.ShowError(this, "* Please provide Correction factor processing/Calculate HR Rating in PMS setup.", "Error");
                    return;
                }

                // The PMS category label follows the same text-and-id layout as the period. Its id
                // part is quoted by BuiltSqlString, so "7" becomes '7' in the condition.
                if (lPMSCategory.Text.Trim() != string.Empty)
                {
                    PMSCategory = lPMSCategory.Text.Split(sp, StringSplitOptions.None);
                    FilterCondition = FilterCondition + " AND GoalMast.PMSCategoryId = "
                       + BuiltSqlString(PMSCategory[1]);
                }
                // The HOD formulas are copied onto the AppraisalTrans instance before
                // PMSNormalizationFormulaList runs, since that call reads them from the object,
                // not from its parameter list.
                objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                objAppraisalTrans.CalCorrFactorforGoalHOD1 = hdnCalCorrFactorforGoalHOD1.Value;
                objAppraisalTrans.CalCorrFactorforGoalHOD2 = hdnCalCorrFactorforGoalHOD2.Value;
                objAppraisalTrans.CalCorrFactorforGoalHOD3 = hdnCalCorrFactorforGoalHOD3.Value;
                objAppraisalTrans.CalCorrFactorforGoalHOD4 = hdnCalCorrFactorforGoalHOD4.Value;
                objAppraisalTrans.CalCorrFactorforGoalHOD5 = hdnCalCorrFactorforGoalHOD5.Value;

                objAppraisalTrans.CalCorrFactorforKRAHOD1 = hdnCalCorrFactorforKRAHOD1.Value;
                objAppraisalTrans.CalCorrFactorforKRAHOD2 = hdnCalCorrFactorforKRAHOD2.Value;
                objAppraisalTrans.CalCorrFactorforKRAHOD3 = hdnCalCorrFactorforKRAHOD3.Value;
                objAppraisalTrans.CalCorrFactorforKRAHOD4 = hdnCalCorrFactorforKRAHOD4.Value;
                objAppraisalTrans.CalCorrFactorforKRAHOD5 = hdnCalCorrFactorforKRAHOD5.Value;


                // Configures SqlDataSource2, passed by reference, with the period, decimals,
                // formulas, filter and employee status. GridView2.DataBind then runs the query.
                objAppraisalTrans.PMSNormalizationFormulaList(ref SqlDataSource2, Convert.ToInt32(CurBatch[1]), DecimalValue,
                    hdnNormForm.Value, hdnCalcHRRating.Value, FilterCondition, hdnEmpStatus.Value,hdnCalCorrFactorforKRA.Value,hdnCalCorrFactorforGoal.Value);
                GridView2.DataBind();
                // With no rows the selector stays on view 0 and GridView2_DataBound has already
                // shown its message. Otherwise the period panel is hidden and view 1 shows the
                // formula grid.
                if (GridView2.Rows.Count == 0)
                {
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    pnlPeriodSelection.Visible = false;
                    MultiView1.ActiveViewIndex = 1;
                }
            }
            else if (hdnCallFor.Value == "PmsNormalize")
            {
                lblAppraisalPeriodDisp.Text = "<b>Appraisal Period : </b>" + CurBatch[0];
                // The bulk-copy inputs and round-off flag are reset on every reload, so a copy set
                // up against an earlier grid is not applied to new rows.
                txtCopyValue.Text = string.Empty;
                drpCopyOperator.SelectedIndex = 0;
                // Blank boxes count as 0 in this check, so From "5" with an empty To gives 5 > 0
                // and is rejected, while both empty gives 0 > 0 and passes.
                if (Convert.ToDecimal(Conversion.Val(txtHRRatingFrom.Text)) > Convert.ToDecimal(Conversion.Val(txtHRRatingTo.Text)))
                {
                    Message.ShowError(this, "* HR Rating From Value can not be greater than To Value", "Error");
                    return;
                }
                if (Convert.ToDecimal(Conversion.Val(txtNormValFrom.Text)) > Convert.ToDecimal(Conversion.Val(txtNormValTo.Text)))
                {
                    Message.ShowError(this, "* Normalization From Value can not be greater than To Value", "Error");
                    return;
                }
                chkRoundOffHrRating.Checked = false;
                SqlDataSource dsApprai = new SqlDataSource();
                DataTable dtApprai = null;
                objWorkflow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                // Maps workflow stages 1 to 5 to approver level names in hdnLevel1..hdnLevel5,
                // which GridView1_RowDataBound uses as column titles. Other stage numbers are
                // ignored, and a level that has no row keeps whatever value it held before.
                objWorkflow.WorkflowRuleList(Convert.ToString(9), ref dsApprai);
                if (dsApprai != null)
                {
                    // The SqlDataSource runs its select here. The DataView it returns is copied
                    // into a DataTable so the rows can be read by column name.
                    dtApprai = ((DataView)dsApprai.Select(DataSourceSelectArguments.Empty)).ToTable();
                    if (dtApprai != null)
                    {
                        for (int i = 0; i < dtApprai.Rows.Count; i++)
                        {
                            switch (Convert.ToString(dtApprai.Rows[i]["w_Stage"]))
                            {
                                case "1":
                                    hdnLevel1.Value = Convert.ToString(dtApprai.Rows[i]["Apr_level_Name"]);
                                    break;

                                case "2":
                                    hdnLevel2.Value = Convert.ToString(dtApprai.Rows[i]["Apr_level_Name"]);
                                    break;

                                case "3":
                                    hdnLevel3.Value = Convert.ToString(dtApprai.Rows[i]["Apr_level_Name"]);
                                    break;

                                case "4":
                                    hdnLevel4.Value = Convert.ToString(dtApprai.Rows[i]["Apr_level_Name"]);
                                    break;

                                case "5":
                                    hdnLevel5.Value = Convert.ToString(dtApprai.Rows[i]["Apr_level_Name"]);
                                    break;

                            }
                        }
                    }
                }
                // Unlike the range check above, a blank box is passed as null here rather than 0,
                // so an unset bound can be told apart from a bound of 0.
                decimal? HRRatingFromVal = null, HRRatingToVal = null, NormFromVal = null, NormToVal = null;
                if (txtHRRatingFrom.Text.Trim() != string.Empty)
                {
                    HRRatingFromVal = Convert.ToDecimal(Conversion.Val(txtHRRatingFrom.Text));
                }
                if (txtHRRatingTo.Text.Trim() != string.Empty)
                {
                    HRRatingToVal = Convert.ToDecimal(Conversion.Val(txtHRRatingTo.Text));
                }
                if (txtNormValFrom.Text.Trim() != string.Empty)
                {
                    NormFromVal = Convert.ToDecimal(Conversion.Val(txtNormValFrom.Text));
                }
                if (txtNormValTo.Text.Trim() != string.Empty)
                {
                    NormToVal = Convert.ToDecimal(Conversion.Val(txtNormValTo.Text));
                }

                objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                // Lists appraisals for normalization up to MaxwStage, using the basis chosen in
                // drpApprFormRptOnBases and the optional rating ranges. GridView1.DataBind runs
                // the query.
                objAppraisalTrans.EmpAppraisalListForNormalization(ref SqlDataSource1, Convert.ToInt32(CurBatch[1]), MaxwStage, DecimalValue,
                FilterCondition, HRRatingFromVal, HRRatingToVal, NormFromVal, NormToVal, drpApprFormRptOnBases.SelectedValue,hdnEmpStatus.Value);
                GridView1.DataBind();
                // An empty result keeps the selector on view 0. Otherwise the selector is hidden
                // and view 2 shows the editable normalization grid.
                if (GridView1.Rows.Count == 0)
                {
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    pnlPeriodSelection.Visible = false;
                    MultiView1.ActiveViewIndex = 2;
                }
            }
        }
        catch (Exception Ex)
        {
            // A failure in formula mode is shown inline as a formula problem so the user can fix
            // the setup. In the other modes the exception is stored for ErrorPage.aspx and the
            // browser is redirected there.
            if (hdnCallFor.Value == "PmsFormula")
            {
                Message.ShowError(this, "* Invalid Correction factor processing, not able to calculate values" + "<br/>", "Error");
            }
            else
            {
                GlobalFunctions.gException = Ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
    }
    /// <summary>
    /// Copies the picked period into the label. fillGrid and every save handler read lPeriod, not
    /// HdnPeriod.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, System.EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;
    }
    /// <summary>
    /// Gives GridView1 readable headers and formats data rows. Header and data rows hide the same
    /// positions so that the columns stay aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        TextBox TxtBoxTemp = null;
        int j;
        //To add Header

        if (e.Row.RowIndex == -1)
        {
            for (j = 0; j < e.Row.Cells.Count; j++)
            {
                switch (e.Row.Cells[j].Text.ToLower())
                {
                    case "emp_name":
                        e.Row.Cells[j].Width = new Unit(150, UnitType.Pixel);
                        e.Row.Cells[j].Text = "Employee Name";
                        break;
                    case "emp_t_code":
                        e.Row.Cells[j].Width = new Unit(100, UnitType.Pixel);
                        e.Row.Cells[j].Text = "Employee Code";
                        break;
                    case "totalcompval":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = "Weightage (%)";
                        e.Row.Cells[j].Style.Add("text-align", "right");
                        break;
                    case "totalheadval1":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = hdnLevel1.Value;
                        e.Row.Cells[j].Style.Add("text-align", "right");
                        break;
                    case "totalheadval2":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = hdnLevel2.Value;
                        e.Row.Cells[j].Style.Add("text-align", "right");
                        break;
                    case "totalheadval3":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = hdnLevel3.Value;
                        e.Row.Cells[j].Style.Add("text-align", "right");
                        break;
                    case "totalheadval4":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = hdnLevel4.Value;
                        e.Row.Cells[j].Style.Add("text-align", "right");
                        break;
                    case "totalheadval5":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = hdnLevel5.Value;
                        break;
                    case "totalhrval":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = "HR Rating";
                        e.Row.Cells[j].Style.Add("text-align", "right");
                        break;
                    case "totalselfval":
                        e.Row.Cells[j].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[j].Text = "Self Rating";
                        e.Row.Cells[j].Style.Add("text-align", "right");
                        break;
                    case "periodid":
                        e.Row.Cells[j].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[j].Visible = false;
                        break;



                }
            }
            // The last two columns and column 1 are hidden in the header as well as in data rows,
            // so the remaining cells line up.
            e.Row.Cells[e.Row.Cells.Count - 2].Visible = false;
            e.Row.Cells[e.Row.Cells.Count - 1].Visible = false;
            e.Row.Cells[1].Visible = false;
        }
        else
        {
            // The editable rating and percentage boxes are shown with two decimals. Conversion.Val
            // makes non-numeric text show as 0.00.
            TxtBoxTemp = (TextBox)e.Row.FindControl("txtVal");
            TxtBoxTemp.Text = string.Format("{0:0.00}", Conversion.Val(TxtBoxTemp.Text ?? ""));
            TxtBoxTemp = (TextBox)e.Row.FindControl("txtPer");
            TxtBoxTemp.Text = string.Format("{0:0.00}", Conversion.Val(TxtBoxTemp.Text ?? ""));
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            // Cells from 6 up to the third-to-last hold ratings. With hdnValueWithoutDesi "1",
            // Math.Round uses banker's rounding, so 3.456 shows as "3" and 2.5 as "2". Otherwise
            // 3.456 shows as "3.46".
            for (j = 6; j < e.Row.Cells.Count - 2; j++)
            {
                if (hdnValueWithoutDesi.Value == "1")
                {
                    e.Row.Cells[j].Text = string.Format("{0:0}", Math.Round(Conversion.Val(e.Row.Cells[j].Text ?? ""), 0));
                }
                else
                {
                    e.Row.Cells[j].Text = string.Format("{0:0.00}", Math.Round(Conversion.Val(e.Row.Cells[j].Text ?? ""), 2));
                }
                e.Row.Cells[j].HorizontalAlign = HorizontalAlign.Right;

            }
            e.Row.Cells[e.Row.Cells.Count - 2].Visible = false;
            e.Row.Cells[e.Row.Cells.Count - 1].Visible = false;
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The theme has to be set during PreInit, since ASP.NET ignores a theme set in a later page
    /// stage.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Sends the whole of GridView1, edited text boxes included, to NormalizeApprisal for the
    /// selected period. A success message appears only when the call returns true, and nothing is
    /// shown on false.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string[] sp = GlobalFunctions.getSplitChar();
        if (lPeriod.Text == "")
        {
            Message.ShowError(this, "* Select atleast one calendar period.", "Error");
            return;
        }
        string[] CurBatch = lPeriod.Text.Split(sp, StringSplitOptions.None);
        objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
        if (objAppraisalTrans.NormalizeApprisal(Convert.ToInt32(CurBatch[1]), GridView1))
        {
            Message.ShowSuccess(this, "Record saved successfully", "Success");
        }
    }
    /// <summary>
    /// Fills blank HR ratings in GridView1 from the third-to-last column, using the chosen operator
    /// and copy value. Rows whose rating box already holds a non-zero value are left unchanged.
    /// </summary>
    protected void btnSave0_Click(object sender, EventArgs e)
    {
        try
        {
            // The "=" operator copies txtCopyValue itself, so a blank or zero value is rejected.
            // With "+" or "-" a blank value counts as 0 and copies the base value unchanged.
            if (drpCopyOperator.SelectedValue == "=" && txtCopyValue.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Copy HR rating Value can not be blank for Equal to operator", "Error");
                return;
            }
            if (drpCopyOperator.SelectedValue == "=" && Conversion.Val(txtCopyValue.Text.Trim()) == 0)
            {
                Message.ShowError(this, "* Copy HR rating Value can not be zero for Equal to operator", "Error");
                return;
            }
            TextBox TxtBoxTemp = null;
            int i = 0;
            double NewVal = 0;
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                NewVal = 0;
                TxtBoxTemp = (TextBox)GridView1.Rows[i].FindControl("txtVal");
                if (TxtBoxTemp != null)
                {
                    // Only boxes that read as 0 are filled, and blank or non-numeric text also
                    // reads as 0. btnSetZero_Click can zero every row first so that all rows get
                    // filled.
                    if (Conversion.Val(TxtBoxTemp.Text ?? "") == 0)
                    {
                        // The base is the third-to-last cell, because the last two cells are
                        // hidden. For example, base 3.40 with "+" and 0.5 gives 3.90, and "-" with
                        // 0.5 gives 2.90.
                        NewVal = Conversion.Val(GridView1.Rows[i].Cells[GridView1.Rows[i].Cells.Count - 3].Text ?? "");
                        if (drpCopyOperator.SelectedValue == "+")
                        {
                            NewVal = Conversion.Val(GridView1.Rows[i].Cells[GridView1.Rows[i].Cells.Count - 3].Text ?? "") + Conversion.Val(txtCopyValue.Text);
                        }
                        else if (drpCopyOperator.SelectedValue == "-")
                        {
                            NewVal = Conversion.Val(GridView1.Rows[i].Cells[GridView1.Rows[i].Cells.Count - 3].Text ?? "") - Conversion.Val(txtCopyValue.Text);
                        }
                        else if (drpCopyOperator.SelectedValue == "=")
                        {
                            NewVal = Conversion.Val(txtCopyValue.Text);
                        }

                        // With round-off on, the value is rounded to a whole number away from
                        // zero, so 3.90 becomes "4.00" and 2.50 becomes "3.00". Otherwise it is
                        // only shown with two decimals.
                        if (chkRoundOffHrRating.Checked)
                        {
                            TxtBoxTemp.Text = string.Format("{0:0.00}", System.Math.Round(NewVal, System.MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            TxtBoxTemp.Text = string.Format("{0:0.00}", NewVal);
                        }
                    }

                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Auto appraisal needs a period id, so it stops here before anything is calculated.
    /// </summary>
    protected void btnAutoAppraisal_Click(object sender, EventArgs e)
    {
        if (lPeriod.Text == "")
        {
            Message.ShowError(this, "* Select atleast one calendar period.", "Error");
            return;
        }
        AutoAppraisal();
    }
    /// <summary>
    /// For each employee returned by getEmpApprSubmit, scores the last workflow stage's head values
    /// and writes the final score through setAppraisal. It uses only the session access filter, not
    /// the page's grade, branch or other pickers.
    /// </summary>
    void AutoAppraisal()
    {
        DataTable dt, dtCompList;
        SqlDataSource dSource;
        string mDecVal = "";
        string HeadVal = "";
        string FilterCondition = "";
        double TotalHeadVal = 0;
        double mHeadVal = 0;
        double mWtgVal = 0;
        double SumHeadOneVal = 0;
        double FinalScoreVal = 0;
        double FinalScorePer = 0;
        double GoalCountVal = 0;
        double mGoalVal = 0;
        double TotalWtgVal = 0;
        try
        {
            string[] sp = GlobalFunctions.getSplitChar();
            string[] CurBatch = lPeriod.Text.Split(sp, StringSplitOptions.None);
            // The condition combines the session's allow and restrict clauses and the checker
            // filter, and is applied only when both session values exist. Otherwise every
            // submitted employee for the period is included.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                FilterCondition = " AND " + Convert.ToString(Session["AllowALL"]) + " AND " + Convert.ToString(Session["RestrictALL"]);
                FilterCondition = FilterCondition + GlobalFunctions.SetEmpCheckerFilter("empinfo");
            }
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            // A ScoreWithoutDeci value of "1" makes the final percentage round to a whole number
            // further down.
            mDecVal = objUserSetUp.ScoreWithoutDeci.ToString();
            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            dt = objAppraisalTrans.getEmpApprSubmit(Convert.ToInt32(CurBatch[1]), FilterCondition);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow drEmp in dt.Rows)
                    {
                        dSource = new SqlDataSource();
                        // Loads one employee's component rows for the period up to the stored
                        // maximum stage. Component values use the last stage through the column
                        // name built below.
                        objAppraisalTrans.AppraisalValueList(ref dSource, Convert.ToInt32(drEmp["emp_code"]), Convert.ToInt32(CurBatch[1]), Convert.ToInt32(hdnMaxwStage.Value), "", 0);
                        dtCompList = ((DataView)dSource.Select(DataSourceSelectArguments.Empty)).ToTable();
                        if (dtCompList != null)
                        {
                            // The accumulators are reset for each employee so that totals do not
                            // carry over from the previous employee.
                            TotalHeadVal = 0;
                            SumHeadOneVal = 0;
                            FinalScoreVal = 0;
                            FinalScorePer = 0;
                            mHeadVal = 0;
                            mWtgVal = 0;
                            mGoalVal = 0;
                            GoalCountVal = 0;
                            TotalWtgVal = 0;
                            for (int i = 0; i < dtCompList.Rows.Count; i++)
                            {
                                // The column name is built from MaxwStage, so with MaxwStage 3 the
                                // code reads "HeadValue3". A component with a blank head value is
                                // skipped completely and adds nothing to the weights or the goal
                                // count.
                                HeadVal = Convert.ToString(dtCompList.Rows[i]["HeadValue" + MaxwStage.ToString()]);
                                if (HeadVal != "")
                                {
                                    mHeadVal = Conversion.Val(HeadVal);
                                    mWtgVal = Conversion.Val(Convert.ToString(dtCompList.Rows[i]["CompWtgValue"]));
                                    // Adds head value times weight. For rows (4, weight 30) and
                                    // (3, weight 70) the total becomes 120 + 210 = 330, with total
                                    // weight 100.
                                    SumHeadOneVal = (mHeadVal * mWtgVal);
                                    TotalHeadVal = TotalHeadVal + SumHeadOneVal;
                                    // Goal values are summed, but a component counts toward the
                                    // average only when both its goal and its weight are above
                                    // zero. A zero goal adds nothing to either total.
                                    mGoalVal = mGoalVal + Conversion.Val(Convert.ToString(dtCompList.Rows[i]["GoalBaseVal"]));
                                    if ((Conversion.Val(Convert.ToString(dtCompList.Rows[i]["GoalBaseVal"])) > 0 && Conversion.Val(Convert.ToString(dtCompList.Rows[i]["CompWtgValue"])) > 0))
                                    {
                                        GoalCountVal = GoalCountVal + 1;
                                    }
                                    TotalWtgVal = TotalWtgVal + Conversion.Val(Convert.ToString(dtCompList.Rows[i]["CompWtgValue"]));
                                }
                            }
                            // A new instance is used for each employee so that properties set for
                            // one employee are not carried into the next save.
                            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
                            objAppraisalTrans.EmpCode = Convert.ToInt32(drEmp["emp_code"]);
                            objAppraisalTrans.PeriodId = Convert.ToInt32(CurBatch[1]);
                            objAppraisalTrans.CompletedByHRFlag = 1;
                            // Average goal value. Goals 80, 90 and 0, each with positive weight,
                            // give 170 / 2 = 85. With no counted goals the value is 0.
                            if (GoalCountVal != 0)
                            {
                                FinalScoreVal = Math.Round(mGoalVal / GoalCountVal, 2);
                            }
                            else
                            {
                                FinalScoreVal = 0;
                            }
                            // Weighted head value scaled by 100. The rows above give 330 / 100 *
                            // 100 = 330.
                            objAppraisalTrans.FinalScoreVal = Math.Round((TotalHeadVal / TotalWtgVal) * 100, 2);
                            // Final percentage = average goal * weighted score / 100. With 85 and
                            // 330 that is 280.5, which stays 280.5 at 2 decimals and becomes 280
                            // with whole numbers, because Math.Round rounds halves to even.
                            if (mDecVal == "1")
                            {
                                FinalScorePer = Math.Round(((FinalScoreVal
                                    * objAppraisalTrans.FinalScoreVal) / 100), 0);
                            }
                            else
                            {
                                FinalScorePer = Math.Round(((FinalScoreVal
                                    * objAppraisalTrans.FinalScoreVal) / 100), 2);
                            }
                            objAppraisalTrans.FinalScorePer = FinalScorePer;
                            objAppraisalTrans.HREmp_Code = Convert.ToInt32(Session["empCode"]);
                            // A failed save with an exception stops the loop and skips the
                            // remaining employees. A failed save without an exception moves on
                            // without a message.
                            if (!objAppraisalTrans.setAppraisal(Convert.ToInt32(CurBatch[1]), Convert.ToInt32(drEmp["emp_code"]), MaxwStage))
                            {
                                if (objAppraisalTrans.ex != null)
                                {
                                    Message.ShowError(this, "Auto Appraisal not Completed", "Error");
                                    return;
                                }
                            }
                            else
                            {
                                // Shown after each successful save. The count it reports is the
                                // number of employees listed, not the number saved so far.
                                Message.ShowSuccess(this, "Auto appraisal completed successfully for " + dt.Rows.Count.ToString() + " employee(s).", "Success");
                            }
                        }
                    }
                }
                else
                {
                    Message.ShowError(this, "* No employees found for auto appraisal.", "Error");
                }
            }
            else
            {
                Message.ShowError(this, "* No employees found for auto appraisal.", "Error");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    /// <summary>
    /// Hides the formula save button when the bind returns no rows, so an empty result cannot be
    /// saved.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            btnSaveFormulaCalc.Visible = false;
        }
        else
        {
            btnSaveFormulaCalc.Visible = true;
        }
    }
    /// <summary>
    /// Sets GridView2 headers and shows or hides optional columns. Header and data rows apply the
    /// same visibility tests, so each title stays over its values.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow ||
            e.Row.RowType == DataControlRowType.Header)
        {
            // The employee code column is hidden but left in place. btnSaveFormulaCalc_Click reads
            // it by cEmp_code to know which employee each row belongs to.
            e.Row.Cells[cEmp_code].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cEmp_t_code].Text = "Employee code";
            e.Row.Cells[cEmp_name].Text = "Employee Name";



            // The formula result columns are shown only when the matching PMS setting is not
            // blank.
            if (Convert.ToString(hdnNormForm.Value ?? "") != "")
            {
                e.Row.Cells[cNormFormVal].Text = "Correction factor processing";
            }
            else
            {
                e.Row.Cells[cNormFormVal].Visible = false;
            }
            if (Convert.ToString(hdnCalcHRRating.Value ?? "") != "")
            {
                e.Row.Cells[cCalcHRRating].Text = "Calculate  HR Rating";
            }
            else
            {
                e.Row.Cells[cCalcHRRating].Visible = false;
            }

            e.Row.Cells[cCalCorrFactorforKRA].Text = "Correction Factor for KRA";
            e.Row.Cells[cCalCorrFactorforGoal].Text = "Correction Factor for Goal";

            // A HOD column is shown only when its formula is set and PMSCFSetUpHideShow has stored
            // "1". Cell 8 here is the same position as CCalCorrFactorforGoalHOD1.
            if (Convert.ToString(hdnCalCorrFactorforGoalHOD1.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[8].Text = "Correction Factor for Goal HOD1";
            }
            else
            {
                e.Row.Cells[8].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforGoalHOD2.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD2].Text = "Correction Factor for Goal HOD2";
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD2].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforGoalHOD3.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD3].Text = "Correction Factor for Goal HOD3";
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD3].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforGoalHOD4.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD4].Text = "Correction Factor for Goal HOD4";
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD4].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforGoalHOD5.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD5].Text = "Correction Factor for Goal HOD5";
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD5].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforKRAHOD1.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[7].Text = "Correction Factor for KRA HOD1";
            }
            else
            {
                e.Row.Cells[7].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforKRAHOD2.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[9].Text = "Correction Factor for KRA HOD2";
            }
            else
            {
                e.Row.Cells[9].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforKRAHOD3.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD3].Text = "Correction Factor for KRA HOD3";
            }
            else
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD3].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforKRAHOD4.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD4].Text = "Correction Factor for KRA HOD4";
            }
            else
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD4].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforKRAHOD5.Value) != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD5].Text = "Correction Factor for KRA HOD5";
            }
            else
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD5].Visible = false;
            }

            // Widths are set on all listed columns, hidden ones included, and have no effect on
            // hidden cells.
            e.Row.Cells[cEmp_t_code].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cEmp_name].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[cNormFormVal].Width = new Unit(100, UnitType.Pixel);


            e.Row.Cells[cCalcHRRating].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cCalCorrFactorforKRA].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cCalCorrFactorforGoal].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cCalCorrFactorforKRAHOD1].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[CCalCorrFactorforGoalHOD1].Width = new Unit(200, UnitType.Pixel);

            e.Row.Cells[cCalCorrFactorforKRAHOD2].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[CCalCorrFactorforGoalHOD2].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cCalCorrFactorforKRAHOD3].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[CCalCorrFactorforGoalHOD3].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cCalCorrFactorforKRAHOD4].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[CCalCorrFactorforGoalHOD4].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cCalCorrFactorforKRAHOD5].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[CCalCorrFactorforGoalHOD5].Width = new Unit(100, UnitType.Pixel);





        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cEmp_t_code].Text = e.Row.Cells[cEmp_t_code].Text;
            e.Row.Cells[cEmp_name].Text = e.Row.Cells[cEmp_name].Text;


            // The data-row visibility tests mirror the header tests above. A data cell left
            // visible under a hidden header would shift every later value one column to the left.
            if (Convert.ToString(hdnNormForm.Value ?? "") != "")
            {
                e.Row.Cells[cNormFormVal].Text = e.Row.Cells[cNormFormVal].Text;
            }
            else
            {
                e.Row.Cells[cNormFormVal].Visible = false;
            }
            if (Convert.ToString(hdnCalcHRRating.Value ?? "") != "")
            {
                e.Row.Cells[cCalcHRRating].Text = e.Row.Cells[cCalcHRRating].Text;
            }
            else
            {
                e.Row.Cells[cCalcHRRating].Visible = false;
            }

            e.Row.Cells[cCalCorrFactorforKRA].Text = string.Format("{0:0.00}", e.Row.Cells[cCalCorrFactorforKRA].Text);
            e.Row.Cells[cCalCorrFactorforGoal].Text = string.Format("{0:0.00}", e.Row.Cells[cCalCorrFactorforGoal].Text);

            // Cells 8, 7 and 9 are the HOD1 goal, HOD1 KRA and HOD2 KRA positions, matching the
            // constants of the same values.
            if (Convert.ToString(hdnCalCorrFactorforGoalHOD1.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[8].Text = string.Format("{0:0.00}", e.Row.Cells[8].Text);
            }
            else
            {
                e.Row.Cells[8].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforKRAHOD1.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[7].Text = string.Format("{0:0.00}", e.Row.Cells[7].Text);
            }
            else
            {
                e.Row.Cells[7].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforGoalHOD2.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD2].Text = string.Format("{0:0.00}", e.Row.Cells[CCalCorrFactorforGoalHOD2].Text);
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD2].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforKRAHOD2.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[9].Text = string.Format("{0:0.00}", e.Row.Cells[9].Text);
            }
            else
            {
                e.Row.Cells[9].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforGoalHOD3.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD3].Text = string.Format("{0:0.00}", e.Row.Cells[CCalCorrFactorforGoalHOD3].Text);
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD3].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforKRAHOD3.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD3].Text = string.Format("{0:0.00}", e.Row.Cells[cCalCorrFactorforKRAHOD3].Text);
            }
            else
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD3].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforGoalHOD4.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD4].Text = string.Format("{0:0.00}", e.Row.Cells[CCalCorrFactorforGoalHOD4].Text);
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD4].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforKRAHOD4.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD4].Text = string.Format("{0:0.00}", e.Row.Cells[cCalCorrFactorforKRAHOD4].Text);
            }
            else
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD4].Visible = false;
            }

            if (Convert.ToString(hdnCalCorrFactorforGoalHOD5.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD5].Text = string.Format("{0:0.00}", e.Row.Cells[CCalCorrFactorforGoalHOD5].Text);
            }
            else
            {
                e.Row.Cells[CCalCorrFactorforGoalHOD5].Visible = false;
            }
            if (Convert.ToString(hdnCalCorrFactorforKRAHOD5.Value ?? "") != "" && hdnIsPMSCFLogicVisible.Value == "1")
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD5].Text = string.Format("{0:0.00}", e.Row.Cells[cCalCorrFactorforKRAHOD5].Text);
            }
            else
            {
                e.Row.Cells[cCalCorrFactorforKRAHOD5].Visible = false;
            }



        }

    }


    /// <summary>
    /// Adds the KRA and goal factors and returns the Rating of the first slab row whose
    /// FromRating..ToRating range holds the sum, or "" when none does. For example, "2.5" and "1.5"
    /// give 4, which matches a slab from 3.5 to 4.5.
    /// </summary>
    public string GrtEmpRating(string from, string To, DataTable dt)
    {
        string Rating = "";
        DataTable dtGetRating = null;
        decimal TotalFromAndTo = (Convert.ToDecimal(from) + Convert.ToDecimal(To));
        DataView dv = new DataView();
        dv.Table = dt;
        // The bounds are inclusive, so a sum equal to a boundary shared by two slabs matches both,
        // and the first row in table order wins.
        dv.RowFilter = "FromRating <=" + TotalFromAndTo + " AND  ToRating >= " + TotalFromAndTo;
        dtGetRating = dv.ToTable();
        if (dtGetRating.Rows.Count > 0)
        {
            Rating = dtGetRating.Rows[0]["Rating"].ToString();
        }
        return Rating;
    }

    /// <summary>
    /// Saves the formula results shown in GridView2 row by row, writing failures to a log file and
    /// linking it when any row fails.
    /// </summary>
    protected void btnSaveFormulaCalc_Click(object sender, EventArgs e)
    {
        try
        {
            // Collects one line per employee whose detail update fails. It is written to disk only
            // when IsCorrect ends up false.
            StringBuilder ErrorLog = new StringBuilder();
            string FileName = string.Empty;

            string[] sp = GlobalFunctions.getSplitChar();
            int EmpCode = 0, PeriodId = 0;
            double NormVal = 0, ClcHrRating = 0, KRACFVal = 0, GoalCFVal = 0;
            bool IsCorrect = true;

            DataTable DtRatingslabCF = null;
            if (lPeriod.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Select atleast one calendar period.", "Error");
                return;
            }
            int DecimalValue = 2;
            if (Convert.ToString(Session["PMSDecimalSetup"]) == "Y")
            {
                DecimalValue = Convert.ToInt32(Conversion.Val(hdnDecimalValue.Value ?? ""));
            }
            string[] CurBatch = lPeriod.Text.Split(sp, StringSplitOptions.None);
            PeriodId = Convert.ToInt32(CurBatch[1]);
            objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            // The approver rating slabs are loaded once and reused by GrtEmpRating for every row
            // and every HOD level.
            DtRatingslabCF = objAppraisalTrans.GetRatingSlabOfApprover();//GetRatingSlabOfApprover
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                EmpCode = 0;
                NormVal = 0;
                ClcHrRating = 0;
                KRACFVal = 0;
                GoalCFVal = 0;
                // Values are read from the grid cells by position, so the column order fixed by
                // the constants must hold. Non-numeric text reads as 0.
                EmpCode = Convert.ToInt32(GridView2.Rows[i].Cells[cEmp_code].Text);
                NormVal = Conversion.Val(GridView2.Rows[i].Cells[cNormFormVal].Text ?? "");
                ClcHrRating = Conversion.Val(GridView2.Rows[i].Cells[cCalcHRRating].Text ?? "");

                KRACFVal = Conversion.Val(GridView2.Rows[i].Cells[cCalCorrFactorforKRA].Text ?? "");
                GoalCFVal = Conversion.Val(GridView2.Rows[i].Cells[cCalCorrFactorforGoal].Text ?? "");

                // A level whose HOD formula setting is blank sends "0". Otherwise the cell text is
                // sent after numeric parsing. These values are read whether or not the HOD columns
                // are visible.
                objAppraisalTrans.CalCorrFactorforGoalHOD1 = Convert.ToString(hdnCalCorrFactorforGoalHOD1.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[8].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforGoalHOD2 = Convert.ToString(hdnCalCorrFactorforGoalHOD2.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[CCalCorrFactorforGoalHOD2].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforGoalHOD3 = Convert.ToString(hdnCalCorrFactorforGoalHOD3.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[CCalCorrFactorforGoalHOD3].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforGoalHOD4 = Convert.ToString(hdnCalCorrFactorforGoalHOD4.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[CCalCorrFactorforGoalHOD4].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforGoalHOD5 = Convert.ToString(hdnCalCorrFactorforGoalHOD5.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[CCalCorrFactorforGoalHOD5].Text ?? "")) : "0";

                objAppraisalTrans.CalCorrFactorforKRAHOD1 = Convert.ToString(hdnCalCorrFactorforKRAHOD1.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[7].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforKRAHOD2 = Convert.ToString(hdnCalCorrFactorforKRAHOD2.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[9].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforKRAHOD3 = Convert.ToString(hdnCalCorrFactorforKRAHOD3.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[cCalCorrFactorforKRAHOD3].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforKRAHOD4 = Convert.ToString(hdnCalCorrFactorforKRAHOD4.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[cCalCorrFactorforKRAHOD4].Text ?? "")) : "0";
                objAppraisalTrans.CalCorrFactorforKRAHOD5 = Convert.ToString(hdnCalCorrFactorforKRAHOD5.Value) != "" ? Convert.ToString(Conversion.Val(GridView2.Rows[i].Cells[cCalCorrFactorforKRAHOD5].Text ?? "")) : "0";


                // Each level's rating comes from the slab that holds its KRA + goal sum. A level
                // whose values are both "0" gets the slab that covers 0, or "" when none does.
                objAppraisalTrans.mHODRatingFormulaHOD1 = Convert.ToString(GrtEmpRating(Convert.ToString(objAppraisalTrans.CalCorrFactorforKRAHOD1),
                    Convert.ToString(objAppraisalTrans.CalCorrFactorforGoalHOD1), DtRatingslabCF
                    ));

                objAppraisalTrans.mHODRatingFormulaHOD2 = Convert.ToString(GrtEmpRating(Convert.ToString(objAppraisalTrans.CalCorrFactorforKRAHOD2),
                    Convert.ToString(objAppraisalTrans.CalCorrFactorforGoalHOD2), DtRatingslabCF
                    ));
                objAppraisalTrans.mHODRatingFormulaHOD3 = Convert.ToString(GrtEmpRating(Convert.ToString(objAppraisalTrans.CalCorrFactorforKRAHOD3),
                    Convert.ToString(objAppraisalTrans.CalCorrFactorforGoalHOD3), DtRatingslabCF
                    ));

                objAppraisalTrans.mHODRatingFormulaHOD4 = Convert.ToString(GrtEmpRating(Convert.ToString(objAppraisalTrans.CalCorrFactorforKRAHOD4),
                    Convert.ToString(objAppraisalTrans.CalCorrFactorforGoalHOD4), DtRatingslabCF
                    ));
                objAppraisalTrans.mHODRatingFormulaHOD5 = Convert.ToString(GrtEmpRating(Convert.ToString(objAppraisalTrans.CalCorrFactorforKRAHOD5),
                  Convert.ToString(objAppraisalTrans.CalCorrFactorforGoalHOD5), DtRatingslabCF
                  ));

                objAppraisalTrans.decimalPlace = DecimalValue;

                // A failed detail update is logged with employee name, code and calendar, and the
                // loop moves on to the next row.
                if (!objAppraisalTrans.UpdatePMSNormalizationFormulaDetail(NormVal, PeriodId, EmpCode, KRACFVal, GoalCFVal, ClcHrRating))
                {
                    IsCorrect = false;
                    ErrorLog.Append("Employee : " + GridView2.Rows[i].Cells[cEmp_name].Text + " - " + GridView2.Rows[i].Cells[cEmp_t_code].Text
                        + ", Appraisal Calendar : " + CurBatch[0]
                        + " Appraisal is not submitted " + "\n");
                }


                // A failed KRA and goal update ends the loop at once, so the rows after it are not
                // saved and the log is still written.
                if (!objAppraisalTrans.UpdatePMSKRAandGOAL(PeriodId, EmpCode,
               hdnNormForm.Value, hdnCalcHRRating.Value, hdnCalCorrFactorforKRA.Value, hdnCalCorrFactorforGoal.Value))
                {
                    IsCorrect = false;
                    break;
                }

            }
            if (!IsCorrect)
            {
                // The log folder is created when it does not exist. If it cannot be created, the
                // user is told and no log is written.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(PMS_ErrorDocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                // The file name joins the company code, "_CF_" and a 14-digit timestamp in
                // ddMMyyyyHHmmss format, so logs from different runs get separate files.
                FileName = Convert.ToString(Session["CompanyCode"]) + "_CF_" + string.Format("{0:ddMMyyyyHHmmss}", DateTime.Now) + "_log.txt";
                // AppendText creates the file or appends to it. The finally block closes the
                // writer even when the write throws.
                StreamWriter sw = File.AppendText(General.GetUserDataPath(PMS_ErrorDocPath, FileName));
                try
                {
                    sw.WriteLine(ErrorLog);
                }
                finally
                {
                    sw.Dispose();
                }
                // The download link goes through fdm.aspx, with the encoded relative log path and
                // file name as query values.
                trErrorLog.Visible = true;
                StringBuilder result = new StringBuilder();
                result.Append("../fdm.aspx?fpath=");
                result.Append(General.EncodeData(PMS_ErrorDocPath + FileName));
                result.Append("&fname=");
                result.Append(General.EncodeData(FileName));
                lnkErrlog.Text = "Click here";
                lnkErrlog.NavigateUrl = result.ToString();
                Message.ShowSuccess(this, "Correction factor saved with error, check log file.", "Success");

            }
            else
            {
                Message.ShowSuccess(this, "Record saved successfully", "Success");
                // On full success the page goes back to period selection. After errors it stays on
                // the grid so the log link can be seen.
                pnlPeriodSelection.Visible = true;
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals, dropping empty items and doubling single
    /// quotes. "12,O'Neil," gives '12','O''Neil', and an empty input gives "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mSqlStr = "";
        string[] mStrArr;
        mStrArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mTmpStr in mStrArr)
        {
            mSqlStr = mSqlStr + "'" + mTmpStr.Replace("'", "''") + "'" + ",";
        }
        if (mSqlStr != "")
        {
            if (mSqlStr.Substring(mSqlStr.Length - 1, 1) == ",")
            {
                mSqlStr = mSqlStr.Substring(0, mSqlStr.Length - 1);
            }
        }
        return mSqlStr;
    }

    /// <summary>
    /// Builds an AND-prefixed SQL fragment from every filter label that has a value. The session
    /// access clauses are appended last when both exist.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder FilterCond = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' in the company box is used, so "Head Office-5"
            // filters on '5'.
            FilterCond.Append(" and empinfo.CompId =" + BuiltSqlString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }
        if (lGrade.Text != "")
        {
            FilterCond.Append(" and empinfo.gr_code in (");
            FilterCond.Append(BuiltSqlString(lGrade.Text));
            FilterCond.Append(")");
        }
        if (lBranch.Text != "")
        {
            FilterCond.Append(" and empinfo.br_code in (");
            FilterCond.Append(BuiltSqlString(lBranch.Text));
            FilterCond.Append(")");
        }
        if (lDept.Text != "")
        {
            FilterCond.Append(" and empinfo.dept in (");
            FilterCond.Append(BuiltSqlString(lDept.Text));
            FilterCond.Append(")");
        }
        if (lDivision.Text != "")
        {
            FilterCond.Append(" and empinfo.divisionid in (");
            FilterCond.Append(BuiltSqlString(lDivision.Text));
            FilterCond.Append(")");
        }
        if (lGroup.Text != "")
        {
            FilterCond.Append(" and empinfo.Groupid in (");
            FilterCond.Append(BuiltSqlString(lGroup.Text));
            FilterCond.Append(")");
        }
        if (lCategory.Text != "")
        {
            FilterCond.Append(" and empinfo.Categoryid in (");
            FilterCond.Append(BuiltSqlString(lCategory.Text));
            FilterCond.Append(")");
        }
        if (lUnit.Text != "")
        {
            FilterCond.Append(" and empinfo.Unitid in (");
            FilterCond.Append(BuiltSqlString(lUnit.Text));
            FilterCond.Append(")");
        }
        if (lEmp.Text != "")
        {
            FilterCond.Append(" and empinfo.emp_code in (");
            FilterCond.Append(BuiltSqlString(lEmp.Text));
            FilterCond.Append(")");
        }
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            FilterCond.Append(" AND " + Convert.ToString(Session["AllowALL"]) + " AND " + Convert.ToString(Session["RestrictALL"]));
        }
        return FilterCond.ToString();
    }

    /// <summary>
    /// Copies the grade selection, clears the employee pick so it cannot conflict, and trims one
    /// leading and one trailing comma, so ",1,2," becomes "1,2". The filter condition is rebuilt at
    /// the end.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A lone "," becomes empty here, and the method returns before Substring(0, 1) is
                // called on an empty string, which would throw. The filter condition is not
                // rebuilt in that case.
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, applied to branch: copy, clear the employee pick, trim the
    /// edge commas and rebuild the condition.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, applied to department.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, applied to division.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, applied to unit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";

            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, applied to category.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";

            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, applied to group.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";

            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        // The employee status radio is synchronised with the picked employees before the label is
        // copied. Unlike the other handlers, picking employees does not clear any other filter.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();

    }
    /// <summary>
    /// Only fillGrid's PmsFormula branch reads this label, so the category has no effect in the
    /// other modes.
    /// </summary>
    protected void HdnPMSCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lPMSCategory.Text = HdnPMSCategory.Value;
    }
    protected void btnView_Click(object sender, System.EventArgs e)
    {
        // Must run before fillGrid, so that hdnIsPMSCFLogicVisible is set before
        // GridView2_RowDataBound decides which HOD columns to show.
        PMSCFSetUpHideShow();
        fillGrid();

    }
    /// <summary>
    /// Clears every filter, hidden field and range box and restores the default employee status.
    /// Any grid already shown stays as it is.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnPMSCategory.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lPMSCategory.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        lPeriod.Text = "";
        HdnPeriod.Value = "";
        txtHRRatingFrom.Text = string.Empty;
        txtHRRatingTo.Text = string.Empty;
        txtNormValFrom.Text = string.Empty;
        txtNormValTo.Text = string.Empty;
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        ExtraGroupFilter1.ClearSelection();
    }
    /// <summary>
    /// Goes back to period selection and hides the error log link from the last formula save.
    /// </summary>
    protected void btnCancelFormulaCalc_Click(object sender, EventArgs e)
    {
        pnlPeriodSelection.Visible = true;
        MultiView1.ActiveViewIndex = 0;
        trErrorLog.Visible = false;
    }
    /// <summary>
    /// Sets every rating box to 0.00. Because btnSave0_Click fills only boxes that read as zero,
    /// this makes the next copy apply to all rows.
    /// </summary>
    protected void btnSetZero_Click(object sender, EventArgs e)
    {
        try
        {
            TextBox TxtBoxTemp = null;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                TxtBoxTemp = (TextBox)GridView1.Rows[i].FindControl("txtVal");
                if (TxtBoxTemp != null)
                {
                    TxtBoxTemp.Text = string.Format("{0:0.00}", 0);
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Updates only the label. The selected basis is applied the next time fillGrid binds
    /// GridView1.
    /// </summary>
    protected void drpApprFormRptOnBases_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpApprFormRptOnBases.SelectedValue == "RatingScore")
        {
            lblBaseOn.Text = "(Rating Score)";
        }
        else if (drpApprFormRptOnBases.SelectedValue == "WtgRating")
        {
            lblBaseOn.Text = "((Rating Score * Weightage)/100)";
        }
        else if (drpApprFormRptOnBases.SelectedValue == "WtgScore")
        {
            lblBaseOn.Text = "(Rating Score * Weightage)";
        }
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A change of employee status invalidates any employees already picked, so the employee
        // filter is reset before the condition is rebuilt.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, System.EventArgs e)
    {
        // Setting a company clears the employee pick, in the same way as the other group filters.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        string[] sp = GlobalFunctions.getSplitChar();
        if (lPeriod.Text == "")
        {
            Message.ShowError(this, "* Select atleast one calendar period.", "Error");
            return;
        }
        string[] CurBatch = lPeriod.Text.Split(sp, StringSplitOptions.None);
        // Passing false lets the request finish without aborting the thread. The mode and period
        // id are encoded for ImportNorm.aspx, and the menu value is fixed.
        Response.Redirect("ImportNorm.aspx?req=" + General.EncodeData(hdnCallFor.Value)
            + "&AppPer=" + General.EncodeData(Convert.ToString(CurBatch[1])) + "&mnusr=menu__15605", false);

    }

    /// <summary>
    /// This Method use for  show/hide PMS CFSetup
    /// </summary>
    private void PMSCFSetUpHideShow()
    {
        // The ESS key is validated again so that PMSCFLogicVisible receives a checked segment
        // object. The result is stored as "1" or "0" in the hidden field, which
        // GridView2_RowDataBound reads, and it also toggles the HOD setting rows and the note.
        SpineEssData.SpineEssData objESSSegment = new SpineEssData.SpineEssData();
        objESSSegment.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
        objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
        IsPMSCFLogicVisible = objAppraisalTrans.PMSCFLogicVisible(objESSSegment);
        if (IsPMSCFLogicVisible)
        {
            hdnIsPMSCFLogicVisible.Value = "1";
            spCFNote.Visible = true;
            trCFHOD1.Visible = true;
            trCFHOD2.Visible = true;
            trCFHOD3.Visible = true;
            trCFHOD4.Visible = true;
            trCFHOD5.Visible = true;
        }
        else { hdnIsPMSCFLogicVisible.Value = "0"; spCFNote.Visible = false; trCFHOD1.Visible = false; trCFHOD2.Visible = false; trCFHOD3.Visible = false; trCFHOD4.Visible = false; trCFHOD5.Visible = false; }
    }

}
