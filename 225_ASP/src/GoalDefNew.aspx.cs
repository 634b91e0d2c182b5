/*
 * Serves an ASP.NET page that lists, adds, edits and deletes goal definitions in one of two modes,
 * chosen by the decoded CallFor query value: a KSA/KRA mode keyed by PMS category, and a goal mode
 * keyed by appraisal period and employee. Page_Load sets up the dropdowns, captions and visibility
 * once. Later postbacks arrive through hidden-field change events, which update the selection
 * labels and call fillData to reload GridView1 and the weightage summary. GridView1_RowDataBound
 * hides and formats columns by position, using the c-prefixed fields that assignConstValues
 * numbers on every request in the order of its name list. The menu and grid-select handlers fill
 * the edit view and switch MultiView1 to it, and btnSave_Click writes the goal record and then the
 * appraisal or weightage data tied to it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

using SpineCommon;
using BridaFen;
using SpineUserSetup;
using SpineEssData;
using SpineWorkFlow;

using SynoDor;

public partial class PMS_GoalDefNew : System.Web.UI.Page
{
    /// <summary>
    /// Sets the theme from the shared loader. ASP.NET accepts Page.Theme changes only up to and
    /// during PreInit, so this cannot move into Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = SpineCommon.General.LoadTheme();
    }

    #region Page Variable

    /// <summary>
    /// Every handler branches on hdnCallFor.Value matching one of these two values. Any other value
    /// matches neither branch in the menu, grid-select and data-bound handlers.
    /// </summary>
    const string KsaKra = "ksakra";
    const string Goal = "goal";

    /// <summary>
    /// Business objects are created fresh inside the handlers that use them. A new page instance is
    /// built for every request, so none of them survives a postback.
    /// </summary>
    SynoDor.GoalMaster objGoal;
    SynoDor.AppraisalTarget objAppTarget;
    SynoDor.AppraisalPeriod objPeriod;
    SpineEssData.SpineEssData objEssData;
    /// <summary>
    /// dt holds the category dropdown data and the KSA/KRA list. dt1 holds the goal-mode list
    /// before it is sorted. The Delete branch and fillData declare their own local dt, which hides
    /// this field.
    /// </summary>
    DataTable dt;
    DataTable dt1;
    /// <summary>
    /// Filled by FillSetup for the total-weightage rule and by SetPMSLabels for configurable
    /// captions.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp;
    SynoDor.AppraisalTrans objAppraisalTrans;
    AccessUD objAccessUD;

    /// <summary>
    /// Grid column positions. assignConstValues sets them to 0 through 23 in the order of its name
    /// list, so cGoalId is 14 and cQualiRating is 21. They must stay public because they are set by
    /// reflection through Type.GetField, which finds only public fields.
    /// </summary>
    public int cChk;
    public int cEdit;
    public int cGoalCategoryName;
    public int cGoalDef;
    public int cWtgValue;
    public int cGoalDesc;
    public int cGraceWtgValue;
    public int cCompWtgValue;
    public int cEmpValue;
    public int cTargetDt;
    public int cGoalType;
    public int cForHODOnly;
    public int cPMSCategoryId;
    public int cPMSCategoryName;
    public int cGoalId;
    public int cAppId;
    public int cGoalCategoryId;
    public int cGoalPrintOrder;
    public int cAvlbHODlist;
    public int cMeasureVal;
    public int cMeasureFreq;
    public int cQualiRating;
    public int cTargetTransNo; 
    public int cAppStatus;

    #endregion

    #region Page Event

    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text in view state, so every message is cleared at the start of each
        // request; otherwise an earlier postback's error would show again.
        lblMsgNoDetails.Text = lblMsgNoDetails.Text = lblMsgGOF.Text = lblErrMsg.Text = lblMsg.Text = string.Empty;
        // Runs on every request, postbacks included, because the column fields are not kept
        // between requests and the grid events that read them fire later in the same request.
        assignConstValues();
      
        if (!IsPostBack)
        {
            // Page heading comes from the menu id passed as mnusr; a missing value is passed as an
            // empty string.
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            if (General.isAccessUDEnabled)
            {
                // When the module check is switched on, a failed ValidateModuleRequest shows its
                // message, hides the main body and stops all further setup.
                objAccessUD = new AccessUD(Convert.ToString(Session["Provider"]), "PMS");
                objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);
                string strErrorMsg = "";
                if (!objAccessUD.ValidateModuleRequest(ref strErrorMsg))
                {
                    lblErrMsg.Text = strErrorMsg;
                    trMainBody.Visible = false;
                    return;
                }
            }

            // A zero result stops setup at this point without a message of its own; any other
            // value lets the page continue.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }


            // CallFor is required. Its decoded value is kept in hdnCallFor so later postbacks know
            // the mode without the query string. Without it, the edit/list views are hidden and an
            // error is shown.
            if (Convert.ToString(Request.QueryString["CallFor"] ?? "") != string.Empty)
            {
                hdnCallFor.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFor"] ?? ""));
            }
            else
            {
                MultiView1.Visible = false;
                Message.ShowError(Page, "Invalid Request", "Error");
                return;
            }

            // The key flag read after ValidateEssKey becomes hdnAllowSelGoalFrmLib, the Y/N switch
            // checked by LockControlForGoalLibrary, ToggleControlVisibilityPageLoad, RowDataBound
            // and btnSave_Click.
            objEssData = new SpineEssData.SpineEssData();
            objEssData.ValidateEssKey(System.Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));
            hdnAllowSelGoalFrmLib.Value = System.Convert.ToString(objEssData.chkKey108 ? "Y" : "N");
            
            // The decoded glcall value is compared later against "head" and "hr" to vary pickers,
            // buttons and row masking.
            HdnGoalCall.Value = General.DecodeData(Convert.ToString(Request.QueryString["glcall"] ?? ""));
            // hdnTemp starts at 0. ValidateSave then skips its divisibility test and goes on to
            // the HOD and total-weightage checks.
            hdnTemp.Value = "0";
            hdnTempWtgAllow.Value = "1";

            // The first call adds all five types to dpGoalType without clearing it, so it runs
            // only on first load and relies on view state to keep those items. The second call
            // refills ddlType for the current mode. Both depend on hdnCallFor being set above.
            FillType(true);
            FillType();
            // Must precede any fillData call, because the weightage summary and ValidateSave read
            // hdnTotalWeightSetup.
            FillSetup();
            // Captions go into hidden fields so RowDataBound can rename headers on later postbacks
            // without reloading settings.
            SetPMSLabels();
            ToggleAllListControlsOnLoad();

            LockControlForGoalLibrary();

            // Clears lCategory and hdnFilterCond, so a KSA/KRA page starts with no category and
            // the list stays hidden until one is chosen.
            EmptyFill();
            // A head call uses a different employee search filter and never offers Copy Weightage.
            // Other calls check employee roles and keep mnusr in hdnBackPageMnu for navigation
            // back.
            if (HdnGoalCall.Value == "head") //call from Head profile page
            {
                imgEmp.OnClientClick = "openSearchWithFilter('HdnEmp','txtHFld','AppraisalTargetEmployee')";
                btnCopyWeightage.Visible = false;
            }
            else
            {
                General.ValidateRoleEmp("3,9");
                imgEmp.OnClientClick = "openSearchWithFilter('HdnEmp','txtHFld','PMS_HREmployeeList')";

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
            } 

            // ClientID is passed because the rendered element id can differ from the server id
            // inside naming containers.
            txtAlias.Attributes.Add("onkeyup", "keyPressChk1(" + "'" + (txtAlias.ClientID) + "'" + ")");
            
            
            txtGoalDesc.Attributes.Add("onkeyup", "keyPressChk2(" + "'" + (txtGoalDesc.ClientID) + "'" + ")");  
            
            
            GridView1.PageSize = General.GridPageSize;
            
            // The client search receives HdnPeriod as its first argument; HdnPeriod_ValueChanged
            // handles that field when its posted value changes.
            imgPeriod.OnClientClick = "openSearch('HdnPeriod','txtHFld','AppraisalPeriodFltrCond')";
        }
    }

    #endregion

    #region Menu Event

    /// <summary>
    /// Dispatches on mode first and then on the menu item's trimmed text. Add New prepares and
    /// opens the edit view, Delete removes checked rows, and the other items redirect or add
    /// defaults.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (hdnCallFor.Value == KsaKra)
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // KSA/KRA Add New checks run in order and stop at the first failure: category,
                // then period and employee (only if their labels are visible), then a type in
                // ddlType.
                if (lCategory.Text == "")
                {
                    Message.ShowError_UP(Page, "* Please select PMS Category", "Error");
                    return;
                }

                if (lPeriod.Visible && lPeriod.Text == "")
                {
                    Message.ShowError_UP(Page, "* Please select Appraisal Period.", "Error");
                    return;
                }

                if (lEmp.Visible && lEmp.Text == "")
                {
                    Message.ShowError_UP(Page, "* Please select Employee.", "Error");
                    return;
                }

                if (ddlType.SelectedValue == "")
                {
                    Message.ShowError_UP(Page, "* Select atleast one Type.", "Error");
                    return;
                }

                // In library mode a period is also required, except when dpGoalType currently
                // holds value 1, which FillType binds to KSA.
                if (hdnAllowSelGoalFrmLib.Value == "Y" && lPeriod.Text == string.Empty && dpGoalType.SelectedValue!="1")
                {
                    Message.ShowError_UP(Page, "* Please select Appraisal Period.", "Error");
                    return;
                }
                // SET DATA TO ZERO WHILE ADDING NEW START
                trGoalCode.Visible = false;
                // Target value and date are blanked and the qualifying rating reset to 0.00 so
                // nothing carries over from a previously edited row.
                txtEmpValue.Text = "";
                txtTargetDt.Text = "";
                txtQualiRating.Text = "0.00";
                //SET DATA TO ZERO WHILE ADDING NEW END


                objAppTarget = new SynoDor.AppraisalTarget();
                // Category list for the edit view; the "Add" argument differs from the empty
                // string used when editing an existing row. A null result leaves the dropdown as
                // it was.
                dt = objAppTarget.GetGoalCategory("Add");

                if (dt != null)
                {
                    drpGoalCategory.DataSource = dt;
                    
                     
                    drpGoalCategory.DataTextField = "GoalCategoryName";   
                    
                    
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                }

                // A new goal starts at the print order returned by GetMaxGoalPrintOrder; the user
                // can overwrite it.
                txtGoalPrintOrder.Text = objAppTarget.GetMaxGoalPrintOrder();
                // Zero ids mark a new record. btnSave_Click passes hdnGoalId to SaveGoalMaster and
                // HdnAppId to the appraisal save.
                hdnGoalId.Value = "0";
                HdnAppId.Value = "0";
                lPeriod1.Text = "";
                lEmp1.Text = "";
                txtAlias.Text = "";

                // Index 2 is Goal, because dpGoalType has no blank item (KRA 0, KSA 1, Goal 2,
                // Objectives 3, Feedback 4).
                dpGoalType.SelectedIndex = 2;


                txtGoalDesc.Text = "";
                txtWtg.Text = "0.00";
                txtGraceWtg.Text = "0.00";
                // lCategory1 is what btnSave_Click splits to get the PMS category id, so it must
                // hold the same form as lCategory.
                lCategory1.Text = lCategory.Text;
                chkForHODOnly.Checked = false;
                chkHOD1.Checked = false;
                chkHOD2.Checked = false;
                chkHOD3.Checked = false;
                chkHOD4.Checked = false;
                chkHOD5.Checked = false;

                // View 1 is the edit form and view 0 the list; save and clear both return to 0.
                MultiView1.ActiveViewIndex = 1;
                // Assigning Text to a list control selects the item whose value matches, so the
                // edit view's type follows ddlType and overrides the index set above.
                dpGoalType.Text = ddlType.SelectedValue;
                lblGoalType.Text = dpGoalType.SelectedItem.Text;
                // KSA/KRA entries start at a composite weight of 100.00.
                txtCompWtg.Text = "100.00";
                // The period block appears only in library mode, which is the only KSA/KRA case
                // where btnSave_Click reads lPeriod1.
                divAppPeriod.Visible = hdnAllowSelGoalFrmLib.Value == "Y";
                lPeriod1.Text = lPeriod.Text;

                chkForHODOnly.Enabled = true;
                txtQualiRating.Visible = true;
                lblDispQualiRating.Visible = true;
                lblTargetValueDisp.Visible = false;
                lblTargetDateDisp.Visible = false;
                trDate.Visible = false;
                txtEmpValue.Visible = false;
                txtTargetDt.Visible = false;
                imagebtn1.Visible = false;
                // Type is locked to the one chosen in the list filter.
                dpGoalType.Enabled = false;
                pnlHodOnly.Visible = false;
                txtWtg.ReadOnly = false;
                txtGraceWtg.ReadOnly = false;
                txtCompWtg.ReadOnly = false;
                divEmp.Visible = false;
                lblMeasureVal.Visible = false;
                lblMeasureFreq.Visible = false;
                trTrackFreq.Visible = trMeasureScale.Visible = false;
                txtMeasureVal.Visible = false;
                txtMeasureFreq.Visible = false;

                // White backgrounds undo the LightGray shading that the goal-mode Objectives and
                // Feedback branches apply to the same textboxes.
                txtWtg.BackColor = Color.White;
                txtGraceWtg.BackColor = Color.White;
                txtCompWtg.BackColor = Color.White;
                // Library locking runs before FillHeadGoalCategory, which reads the category
                // dropdown's selected value to fill the head category label.
                LockControlForGoalLibrary();
                FillHeadGoalCategory();
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // j counts enabled row checkboxes, j2 counts rows actually deleted, and boolSelect
                // records whether any checked row was attempted. boolDelete holds the flag
                // returned by the last delete.
                int j = 0;
                int j2 = 0;
                bool boolSelect = false;
                bool boolDelete = false;

                objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));

                for (int j1 = 0; j1 < GridView1.Rows.Count; j1++)
                {
                    // Only checkboxes whose own Enabled flag is true are counted or deleted.
                    CheckBox cb = (CheckBox)GridView1.Rows[j1].FindControl("chkItem");
                    if (cb.Enabled)
                    {
                        if (cb.Checked == true)
                        {
                            boolDelete = false;
                            // The goal id and appraisal id are read from hidden columns, which
                            // RowDataBound hides but keeps in the row.
                            objGoal.DeleteGoalMaster(Convert.ToInt32(GridView1.Rows[j1].Cells[cGoalId].Text), Convert.ToInt32(GridView1.Rows[j1].Cells[cAppId].Text), ref boolDelete);
                            boolSelect = true;
                            if (boolDelete)
                            {
                                j2 = j2 + 1;
                            }
                            // On the first error the loop stops. Rows deleted earlier in the loop
                            // stay deleted, and the grid is refreshed below only if at least one
                            // deletion succeeded.
                            if (objGoal.ex != null)
                            {
                                objGoal.ex = null;
                                Message.ShowError_UP(Page, "Record can not deleted because it has reference with another entry", "Error");
                                break;
                            }
                        }
                        j = j + 1;
                    }
                }

                // Outcome order: any deletion refreshes the grid; no checked row among enabled
                // rows asks for a selection. Example: two enabled rows with one checked and
                // deleted gives j=2, j2=1 and takes the refresh branch.
                if (j2 > 0)
                {
                    fillData();
                    GridView1.DataBind();
                }
                else if (boolSelect == false && j > 0)
                {
                    Message.ShowInfo_UP(Page, "Select atleast one record to delete.", "Info");
                }
                else if (j2 == 0 && boolDelete == false)
                {
                    Message.ShowError_UP(Page, "Record can not deleted because it has reference with another entry", "Error");
                }
                else
                {
                    Message.ShowInfo_UP(Page, "No records available to delete.", "Info");
                }
            }
            else if (e.Item.Text.Trim() == "Copy Weightage")
            {
                // Copy Weightage opens the copy page as an HR call with a fixed menu id.
                string strLinkGCopy = "~/PMS/CopyKSAKRA.aspx?glcall=" + General.EncodeData("hr") + "&mnusr=" + "menu__15303";
                Response.Redirect(strLinkGCopy);
            }
        }

        else if (hdnCallFor.Value == Goal)
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Goal-mode Add New checks period and employee (when their labels are visible) and
                // a type before anything else.
                if (lPeriod.Visible && lPeriod.Text == "")
                {
                    Message.ShowError_UP(Page, "* Please select Appraisal Period.", "Error");
                    return;
                }

                if (lEmp.Visible && lEmp.Text == "")
                {
                    Message.ShowError_UP(Page, "* Please select Employee.", "Error");
                    return;
                }


                if (ddlType.SelectedValue == "")
                {
                    Message.ShowError_UP(Page, "* Select atleast one Type.", "Error");
                    return;
                }

                // For KRA (0) or KSA (1), dpGoalType moves to index 3 and the period and employee
                // labels and hidden fields are cleared.
                if (ddlType.SelectedValue == "0" || ddlType.SelectedValue == "1")
                {
                    dpGoalType.SelectedIndex = 3;
                    lEmp.Text = "";
                    lPeriod.Text = "";
                    HdnPeriod.Value = "";
                    HdnEmp.Value = "";
                }

                // SET FOR GOAL AND FEEDBACK GOAL STRAT
                if (ddlType.SelectedValue == "4" || ddlType.SelectedValue == "3" || ddlType.SelectedValue == "2")
                {
                    if (lPeriod.Text == "")
                    {
                        Message.ShowError_UP(Page, "* Select atleast one Appraisal Period.", "Error");
                        return;
                    }
                    if (lEmp.Text == "")
                    {
                        Message.ShowError_UP(Page, "* Select atleast one Employee.", "Error");
                        return;
                    }
                }
                // SET FOR GOAL AND FEEDBACK GOAL END


                string[] str_split = SpineCommon.GlobalFunctions.getSplitChar();

                // The second part of each split label is the numeric id, so labels are expected to
                // hold at least two parts.
                string[] strPeriod = lPeriod.Text.Split(str_split, StringSplitOptions.None);
                string[] strEmp = lEmp.Text.Split(str_split, StringSplitOptions.None);
                objAppTarget = new SynoDor.AppraisalTarget(); 

                // For Goal (2) and Feedback (4), a goal period already submitted by the employee
                // blocks adding. Only Goal shows target value and target date inputs.
                if (ddlType.SelectedValue == "2")
                {

                    if (objAppTarget.CheckGoalPeriodSubmitted(Convert.ToInt32(strPeriod[1]), Convert.ToInt32(strEmp[1])))
                    {
                        Message.ShowError_UP(Page, "* You Cannot Add Goal Now, As Employee Has Already Done Self Appraisal For This Period", "Error");
                        return;
                    }
                    lblTargetValueDisp.Visible = true;
                    trDate.Visible = true;
                    lblTargetDateDisp.Visible = true;
                    trDate.Visible = true;
                    txtEmpValue.Visible = true;
                    txtTargetDt.Visible = true;
                    imagebtn1.Visible = true;
                }
                else
                {
                    if (ddlType.SelectedValue == "4")
                    {
                        if (objAppTarget.CheckGoalPeriodSubmitted(Convert.ToInt32(strPeriod[1]), Convert.ToInt32(strEmp[1])))
                        {
                            Message.ShowError_UP(Page, "* You Cannot Add Goal Now, As Employee Has Already Done Self Appraisal For This Period", "Error");
                            return;
                        }
                    }
                    lblTargetValueDisp.Visible = false;
                    lblTargetDateDisp.Visible = false;
                    trDate.Visible = false;
                    txtEmpValue.Visible = false;
                    txtTargetDt.Visible = false;
                    imagebtn1.Visible = false;
                }
                // SET DATA TO ZERO WHILE ADDING NEW START
                trGoalCode.Visible = false;
                // Goal mode starts the target value at 0.00, unlike the KSA/KRA path, which blanks
                // it.
                txtEmpValue.Text = "0.00";
                txtTargetDt.Text = "";
                // hdnEditWtg is cleared so ValidateSave adds nothing back for a new goal. Example:
                // 30 remaining and a new weight of 40 fails, because 40 > 30 + 0.
                hdnEditWtg.Value = "";
                //SET DATA TO ZERO WHILE ADDING NEW END

                objAppTarget = new SynoDor.AppraisalTarget();
                dt = objAppTarget.GetGoalCategory("Add");

                if (dt != null)
                {
                    drpGoalCategory.DataSource = dt;
                    drpGoalCategory.DataTextField = "GoalCategoryName";
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                }


                FillHeadGoalCategory();
                txtGoalPrintOrder.Text = objAppTarget.GetMaxGoalPrintOrder();
                // GetPmsCat fills lCategory from the selected employee. If no category is
                // assigned, its error shows and the edit view is not opened, because this return
                // comes before ActiveViewIndex is set.
                if (!GetPmsCat()) return;

                hdnGoalId.Value = "0";
                HdnAppId.Value = "0";
                txtAlias.Text = "";
                dpGoalType.SelectedIndex = 2;
                lblGoalType.Text = dpGoalType.SelectedItem.Text;
                txtGoalDesc.Text = "";
                txtWtg.Text = "0.00";
                txtGraceWtg.Text = "0.00";
                txtMeasureVal.Text = "";
                txtMeasureFreq.Text = "";
                txtQualiRating.Text = "0.00";
                txtQualiRating.Visible = false;
                lblDispQualiRating.Visible = false;
                // Copies the category GetPmsCat just set, for btnSave_Click to split.
                lCategory1.Text = lCategory.Text;
                chkForHODOnly.Checked = false;
                chkHOD1.Checked = false;
                chkHOD2.Checked = false;
                chkHOD3.Checked = false;
                chkHOD4.Checked = false;
                chkHOD5.Checked = false;

                // Copies the selection into the edit view's read-only labels, which btnSave_Click
                // later splits for period and employee ids.
                if (ddlType.SelectedValue == "4" || ddlType.SelectedValue == "3" || ddlType.SelectedValue == "2")
                {
                    lPeriod1.Text = lPeriod.Text;
                    lEmp1.Text = lEmp.Text;
                    divAppPeriod.Visible = true;  
                    divEmp.Visible = true;
                }
              
                MultiView1.ActiveViewIndex = 1;
                dpGoalType.Text = ddlType.SelectedValue;
                lblGoalType.Text = dpGoalType.SelectedItem.Text;
                dpGoalType.Enabled = false;
                txtCompWtg.Text = "100.00";

                // Objectives (3) and Feedback (4) carry no weights: they are forced to 0.00, made
                // read-only and shaded grey, and the measurement inputs are hidden. HOD-only stays
                // available only for Feedback.
                if (ddlType.SelectedValue == "4" || ddlType.SelectedValue == "3")
                {
                    txtCompWtg.Text = "0.00";
                    txtWtg.ReadOnly = true;
                    txtWtg.BackColor = Color.LightGray;
                    txtGraceWtg.ReadOnly = true;
                    txtGraceWtg.BackColor = Color.LightGray;

                    chkForHODOnly.Enabled = false;
                    if (ddlType.SelectedValue == "4") //if Feedback Goal
                    {
                        chkForHODOnly.Enabled = true;
                    }                    
                    txtCompWtg.ReadOnly = true;
                    txtCompWtg.BackColor = Color.LightGray;
                    lblMeasureVal.Visible = false;
                    lblMeasureFreq.Visible = false;
                    trTrackFreq.Visible = trMeasureScale.Visible = false;
                    txtMeasureVal.Visible = false;
                    txtMeasureFreq.Visible = false;
                }
                else
                {
                    txtWtg.ReadOnly = false;
                    txtWtg.BackColor = Color.White;
                    txtGraceWtg.ReadOnly = false;
                    txtGraceWtg.BackColor = Color.White;

                    chkForHODOnly.Enabled = true;
                    txtCompWtg.ReadOnly = false;
                    txtCompWtg.BackColor = Color.White;
                    lblMeasureVal.Visible = true;
                    lblMeasureFreq.Visible = true;
                    trTrackFreq.Visible = trMeasureScale.Visible = true;
                    txtMeasureVal.Visible = true;
                    txtMeasureFreq.Visible = true;
                }

                // hdnIsAutoAppraisal is set by fillData from the selected period; a value of 1
                // blocks HOD-only marking whatever the type.
                if (hdnIsAutoAppraisal.Value == "1")
                {
                    chkForHODOnly.Enabled = false;
                }
                // The period and employee blocks end up shown for every type on this path.
                pnlHodOnly.Visible = false;
                divAppPeriod.Visible = true;
                divEmp.Visible = true;
                LockControlForGoalLibrary();


            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                int j = 0;
                int j2 = 0;
                bool boolSelect = false;
                bool boolDelete = false;

                // Deleting Goal, Objectives or Feedback rows needs a period and employee, because
                // the submission check below uses both ids.
                if (ddlType.SelectedValue == "4" || ddlType.SelectedValue == "3" || ddlType.SelectedValue == "2")
                {
                    if (lPeriod.Text == "")
                    {
                        Message.ShowError_UP(Page, "* Select atleast one Appraisal Period.", "Error");
                        return;
                    }
                    if (lEmp.Text == "")
                    {
                        Message.ShowError_UP(Page, "* Select atleast one Employee.", "Error");
                        return;
                    }
                }

                objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
                string[] str_split = SpineCommon.GlobalFunctions.getSplitChar();
                string[] strPeriod = lPeriod.Text.Split(str_split, StringSplitOptions.None);
                string[] strEmp = lEmp.Text.Split(str_split, StringSplitOptions.None);
                DataTable dt = new DataTable();
                // To check that GOAL is already submited or not 
                dt = objGoal.ChkGoalsIsSubmited(Convert.ToInt32(strPeriod[1]), Convert.ToInt32(strEmp[1]));
                if (dt.Rows.Count > 0)
                {
                    Message.ShowInfo_UP(Page, "Can not delete data, Goal is already submited by Employee", "Info");
                    return;
                }

                for (int j1 = 0; j1 < GridView1.Rows.Count; j1++)
                {
                    CheckBox cb = (CheckBox)GridView1.Rows[j1].FindControl("chkItem");
                    if (cb.Enabled)
                    {
                        if (cb.Checked == true)
                        {
                            boolDelete = false;
                            objGoal.DeleteGoalMaster(Convert.ToInt32(GridView1.Rows[j1].Cells[cGoalId].Text), Convert.ToInt32(GridView1.Rows[j1].Cells[cAppId].Text), ref boolDelete);
                            boolSelect = true;

                            if (boolDelete)
                            {
                                j2 = j2 + 1;
                            }
                            if (objGoal.ex != null)
                            {

                                // A message containing "REFERENCE constraint" gets the reference
                                // message; any other error gets a generic one. Either way the
                                // error is cleared and the loop stops.
                                if (objGoal.ex.ToString().Contains("REFERENCE constraint"))
                                {
                                    Message.ShowError_UP(Page, "* Can not delete data, as it is reference to another entry.", "Error");
                                }
                                else
                                {
                                    Message.ShowError_UP(Page, "Record not deleted", "Error");
                                }
                                objGoal.ex = null;
                                break;
                            }
                        }
                        j = j + 1;
                    }
                }

                if (j2 > 0)
                {
                    fillData();
                    GridView1.DataBind();
                }
                else if (boolSelect == false && j > 0)
                {
                    Message.ShowInfo_UP(Page, "Select atleast one record to delete.", "Info");
                }
                else if (j2 == 0 && boolSelect == true)
                {
                    Message.ShowError_UP(Page, "Record can not deleted because it has reference with another entry", "Error");
                }
                else
                {
                    Message.ShowInfo_UP(Page, "No records available to delete.", "Info");
                }
            }
            else if (e.Item.Text.Trim() == "Add Default")
            {
                // Add Default trims one comma from each end of lCategory and takes the second part
                // as the category id. Example: ",A," becomes ",A" and then "A". A lone "," becomes
                // empty and the handler returns.
                if (lCategory.Text != "")
                {
                    if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                    {
                        lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                        if (lCategory.Text == "") { return; }
                    }
                    if (lCategory.Text.Substring(0, 1) == ",")
                    {
                        lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                    }

                    string[] str_split = SpineCommon.GlobalFunctions.getSplitChar();
                    string[] CatStr = lCategory.Text.Split(str_split, StringSplitOptions.None);

                    objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
                    // On success the grid is reloaded; a false result shows an info message and
                    // leaves the grid unchanged.
                    if (objGoal.FillDefaultGoals(1, Convert.ToInt32(CatStr[1])))
                    {
                        fillData();
                    }
                    else
                    {
                        Message.ShowInfo(Page,"Default records can not be added.", "Info");
                    }
                }
            }
        }
    }

    #endregion

    #region Hidden Value Changed Event

    /// <summary>
    /// Fires when the library popup posts a chosen library goal id. The library goal's text,
    /// measures, category and code are copied into the edit form, the popup closes and the head
    /// category label is refreshed.
    /// </summary>
    protected void hdnGoalLibID_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (hdnGoalLibID.Value != "")
            {
                SynoDor.GoalMaster objGoal = new GoalMaster();
                objGoal.FillGoalMastLib(Convert.ToInt32(hdnGoalLibID.Value));

                txtAlias.Text = objGoal.GoalDef;
                txtGoalDesc.Text = objGoal.GoalDesc;
                txtMeasureVal.Text = objGoal.MeasureVal;
                txtMeasureFreq.Text = objGoal.MeasureFreq;

                // Selecting a category id that is not in the dropdown throws, and the catch below
                // routes that to the error page.
                drpGoalCategory.SelectedValue = Convert.ToString(objGoal.GoalCategoryId);
                lblGoalCode.Text = objGoal.GoalCode;
                trGoalCode.Visible = lblGoalCode.Visible = lblGoalCodelbl.Visible = true;

                ModalPopupExtender1.Hide();
                hdnGoalCategoryChanged.Value = "N";
                FillHeadGoalCategory();
                
            }
        }
        catch (Exception ex)
        {
           SpineCommon.GlobalFunctions.gException = ex;
           // Passing false lets the current request finish instead of ending it at the redirect.
           Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// A new category resets the period and employee choices, because they must belong to the
    /// chosen category. Visibility is recomputed and the grid reloaded.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = "";
        lEmp.Text = "";
        HdnPeriod.Value = "";
        HdnEmp.Value = "";
        lCategory.Text = HdnCategory.Value;
        ToggleControlVisibilityPageLoad();

        if (lCategory.Text != "")
        {
            string[] str_split = SpineCommon.GlobalFunctions.getSplitChar();
            string[] CatStr = lCategory.Text.Split(str_split, StringSplitOptions.None);

            // The filter is built from the category id. Example: id 5 gives "PMSCategoryId=5"; no
            // category leaves it empty.
            hdnFilterCond.Value = "PMSCategoryId=" + CatStr[1];
        }
        else
        {
            hdnFilterCond.Value = "";
        }

        fillData();
    }

    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnGoalType.Value = "";
        // The list query filters on ddlType, so any type change reloads the grid.
        hdnGoalType.Value = ddlType.SelectedValue;
        fillData();
    }

    protected void ddlPrintOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
        // fillData sorts by type and print order only when "PrintOrder" is selected, so changing
        // the choice needs a reload.
        fillData();
    }

    protected void btnCopyWeightage_Click(object sender, EventArgs e)
    {
        // The current query string is forwarded unchanged, so the copy page receives the same
        // CallFor and glcall values.
        Response.Redirect("~/PMS/CopyKSAKRA.aspx?" + Request.QueryString);

    }

    #endregion

    #region GridView Event

    /// <summary>
    /// Runs after every bind. In KSA/KRA mode, rows whose goal id appears in the first column of
    /// getKSAKRA_NonEditable have their first two cells disabled and are shaded. In goal mode an
    /// empty grid is hidden with a message, unless lblMsgGOF already explains why.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (hdnCallFor.Value == KsaKra)
        {
            if (GridView1.Rows.Count == 0)
            {  
                lblMsgNoDetails.Text = "No details available";
            }
            else
            { 
                // THIS LOOP IS USED FOR ANY REFERENCE WITH OTHER REVIEWER
                objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
                DataTable dTable = objAppraisalTrans.getKSAKRA_NonEditable();
                if (dTable != null)
                {
                    for (int j = 0; j < dTable.Rows.Count; j++)
                    {
                        for (int j1 = 0; j1 < GridView1.Rows.Count; j1++)
                        {
                            // Compares every returned id against every grid row, so the cost grows
                            // with both counts. The match is on the displayed text of the hidden
                            // goal id cell.
                            if (Convert.ToString(dTable.Rows[j][0]) == GridView1.Rows[j1].Cells[cGoalId].Text)
                            {
                                GridView1.Rows[j1].Cells[0].Enabled = false;
                                GridView1.Rows[j1].Cells[1].Enabled = false;
                                GridView1.Rows[j1].BackColor = System.Drawing.Color.WhiteSmoke;
                            }
                        }
                    }
                }
            }
        }
        else if (hdnCallFor.Value == Goal)
        {
            GridView1.Visible = true;
            if (GridView1.Rows.Count == 0)
            {
                // fillData sets lblMsgGOF when the period is active; in that case its message
                // stays and the empty-grid note is not added.
                if (lblMsgGOF.Text == string.Empty)
                {
                    lblMsgNoDetails.Text = "No details available";
                    GridView1.Visible = false;
                }
            }
        }
    }

    /// <summary>
    /// Header cells are renamed by matching their lower-cased text to data field names, and some
    /// get fixed widths. Columns are hidden in both header and data rows so they stay aligned. Data
    /// cells are then locked, masked and formatted.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int j = 0; j < e.Row.Cells.Count; j++)
            {
                switch (e.Row.Cells[j].Text.ToLower())
                {
                    case "goaltype":
                        e.Row.Cells[j].Text = "Type";
                        e.Row.Cells[j].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "goalcategoryname":
                        e.Row.Cells[j].Text = "Category";
                        break;
                    case "goaldef":
                        // Four of these captions come from hidden fields that SetPMSLabels fills
                        // from settings, so they follow the configured labels.
                        e.Row.Cells[j].Text = hdnlblGoalDefinition.Value;
                        e.Row.Cells[j].Width = new Unit(24, UnitType.Percentage);
                        break;
                    case "wtgvalue":
                        e.Row.Cells[j].Text = "Rating";
                        e.Row.Cells[j].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "goaldesc":
                        e.Row.Cells[j].Text = hdnlblGoalDesc.Value;
                        e.Row.Cells[j].Width = new Unit(40, UnitType.Percentage);
                        break;
                    case "forhodonly":
                        e.Row.Cells[j].Text = "Only " + General.HODCaption;
                        e.Row.Cells[j].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "gracewtgvalue":
                        e.Row.Cells[j].Text = "Grace Rating";
                        e.Row.Cells[j].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "compwtgvalue":
                        e.Row.Cells[j].Text = hdnlblWtgValue.Value;
                        e.Row.Cells[j].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "empvalue":
                        e.Row.Cells[j].Text = hdnlblTargetValue.Value;
                        break;
                    case "targetdt":
                        e.Row.Cells[j].Text = hdnlblTargetDate.Value;
                        e.Row.Cells[j].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "qualirating":
                        e.Row.Cells[j].Text = "Qualifying Rating";
                        break;                    
                }
            }
        }

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // Hidden cells still exist in the row, so code that reads SelectedRow.Cells can use
            // them by position.
            e.Row.Cells[cTargetTransNo].Visible = false;
            e.Row.Cells[cAppStatus].Visible = false;
            e.Row.Cells[cGoalId].Visible = false;

            e.Row.Cells[cPMSCategoryId].Visible = false;
            e.Row.Cells[cAppId].Visible = false;
            e.Row.Cells[cGoalCategoryId].Visible = false;
            e.Row.Cells[cGoalPrintOrder].Visible = false;
            e.Row.Cells[cAvlbHODlist].Visible = false;
            e.Row.Cells[cMeasureVal].Visible = false;
            e.Row.Cells[cMeasureFreq].Visible = false;
            e.Row.Cells[cPMSCategoryName].Visible = false;
            // Target value and date show only in goal mode, qualifying rating only in KSA/KRA
            // mode.
            e.Row.Cells[cEmpValue].Visible = hdnCallFor.Value == Goal;
            e.Row.Cells[cTargetDt].Visible = hdnCallFor.Value == Goal;
            e.Row.Cells[cQualiRating].Visible = hdnCallFor.Value == KsaKra;
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //For Goal
            if (hdnCallFor.Value == Goal)
            {
                // When fillData finds the period active, no row can be checked for deletion.
                if (hdnIsPeriodActive.Value == "yes")//For Active Period
                {
                    e.Row.Cells[cChk].Enabled = false;
                    e.Row.Cells[cChk].BackColor = System.Drawing.Color.LightGray;
                }
            }
            // Decoding twice and encoding once leaves text encoded exactly once however often it
            // was encoded before. Example: "&amp;amp;" decodes to "&amp;", then "&", and shows as
            // "&amp;".
            e.Row.Cells[cGoalDef].Text = Server.HtmlEncode(Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[cGoalDef].Text)));
            e.Row.Cells[cGoalDesc].Text = Server.HtmlEncode(Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[cGoalDesc].Text)));
            // The type cell is replaced by text from GetGoalType. Every check below compares
            // against that text, including the trailing space in "Self Goal - In Process ".
            e.Row.Cells[cGoalType].Text = GetGoalType(e.Row.Cells[cGoalType].Text, Server.HtmlDecode(e.Row.Cells[cTargetTransNo].Text), Server.HtmlDecode(e.Row.Cells[cAppStatus].Text));

            // Self goals are locked by default. Outside library mode a finished "Self Goal" is
            // unlocked again, while one still in process stays locked.
            if (e.Row.Cells[cGoalType].Text == "Self Goal" || e.Row.Cells[cGoalType].Text == "Self Goal - In Process ")
            {
                e.Row.Cells[cChk].Enabled
                    = e.Row.Cells[cEdit].Enabled = false;
                e.Row.BackColor = System.Drawing.Color.WhiteSmoke;
                if (hdnAllowSelGoalFrmLib.Value != "Y" && e.Row.Cells[cGoalType].Text == "Self Goal")
                {
                    e.Row.Cells[cChk].Enabled
                        = e.Row.Cells[cEdit].Enabled = true;
                    e.Row.BackColor = System.Drawing.Color.Transparent;
                }
            }

            // Each mode locks rows of the other mode's types, so KSA/KRA pages edit only KRA/KSA
            // rows and goal pages only Goal, Objectives and Feedback rows.
            if (hdnCallFor.Value == KsaKra && (e.Row.Cells[cGoalType].Text == "Goal" || e.Row.Cells[cGoalType].Text == "Objectives" || e.Row.Cells[cGoalType].Text == "Feedback"))
            {
                e.Row.Cells[cChk].Enabled
                    = e.Row.Cells[cEdit].Enabled = false;
                e.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            }

            if (hdnCallFor.Value == Goal && (e.Row.Cells[cGoalType].Text == "KRA" || e.Row.Cells[cGoalType].Text == "KSA"))
            {
                e.Row.Cells[cChk].Enabled
                    = e.Row.Cells[cEdit].Enabled = false;
                e.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            }

            // A 1 becomes "Yes" plus the HOD list; anything else becomes "No".
            // GridView1_SelectedIndexChanged treats every value except exactly "No" as HOD-only.
            if (e.Row.Cells[cForHODOnly].Text == "1")
            {
                e.Row.Cells[cForHODOnly].Text = "Yes</br><div style='height:15px;vertical-align:middle'><b>" + General.HODCaption + " : </b>" + Server.HtmlDecode(e.Row.Cells[cAvlbHODlist].Text).Trim() + "</div>";

                // Head calls see HOD-only rows as "Confidential" with the description blanked, and
                // cannot select or edit them.
                if(HdnGoalCall.Value=="head")
                {
                    e.Row.Cells[cChk].Enabled = false;
                    e.Row.Cells[cEdit].Enabled = false;
                    e.Row.Cells[cGoalDef].Text = "Confidential";
                    e.Row.Cells[cGoalDesc].Text = "";
                }
            }
            else
            {
                e.Row.Cells[cForHODOnly].Text = "No";
            }

            e.Row.Cells[cForHODOnly].Wrap = false;
            // Val reads a leading number and yields 0 for blank or "&nbsp;" cells, so "12.5" shows
            // as "12.50" and an empty cell as "0.00".
            e.Row.Cells[cWtgValue].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cWtgValue].Text));
            e.Row.Cells[cGraceWtgValue].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cGraceWtgValue].Text));
            e.Row.Cells[cCompWtgValue].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cCompWtgValue].Text));
            e.Row.Cells[cEmpValue].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cEmpValue].Text));
            e.Row.Cells[cQualiRating].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cQualiRating].Text));
            // The same date format code is used when the edit view fills txtTargetDt, so list and
            // form show dates alike.
            e.Row.Cells[cTargetDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTargetDt].Text, 6);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Paging needs a fresh bind, because the data source is not kept between requests.
        GridView1.PageIndex = e.NewPageIndex;
        fillData();
    }

    /// <summary>
    /// Fills the edit view from the selected row and opens it. Several cells are read by literal
    /// position; these equal the column fields: 8 cEmpValue, 9 cTargetDt, 11 cForHODOnly, 15
    /// cAppId, 16 cGoalCategoryId, 17 cGoalPrintOrder, 18 cAvlbHODlist, 21 cQualiRating. Reordering
    /// assignConstValues' list does not move these literals.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        { 
            if (hdnCallFor.Value == Goal)
            {
                if (ddlType.SelectedValue == "")
                {
                    Message.ShowError_UP(Page, "* Select atleast one Type.", "Error");
                    return;
                }

                // Goal, Objectives and Feedback edits need both selections, which are copied into
                // the form labels used by btnSave_Click.
                if (ddlType.SelectedValue == "4" || ddlType.SelectedValue == "3" || ddlType.SelectedValue == "2")
                {
                    if (lPeriod.Text == "")
                    {
                        Message.ShowError_UP(Page, "* Select atleast one Appraisal Period.", "Error");
                        return;
                    }
                    if (lEmp.Text == "")
                    {
                        Message.ShowError_UP(Page, "* Select atleast one Employee.", "Error");
                        return;
                    }
                    lPeriod1.Text = lPeriod.Text;
                    lEmp1.Text = lEmp.Text;
                }

                // Only Goal (2) shows target value and date inputs, matching the Add New path.
                if (ddlType.SelectedValue == "2")
                {
                    trDate.Visible = lblTargetValueDisp.Visible = true;
                    lblTargetDateDisp.Visible = true;
                    trDate.Visible = true;
                    txtEmpValue.Visible = true;
                    txtTargetDt.Visible = true;
                    imagebtn1.Visible = true;
                }
                else
                {
                    trDate.Visible = lblTargetValueDisp.Visible = false;
                    lblTargetDateDisp.Visible = false;
                    txtEmpValue.Visible = false;
                    txtTargetDt.Visible = false;
                    imagebtn1.Visible = false;
                }

                divAppPeriod.Visible = lblPeriod1.Visible = true;
                lPeriod1.Visible = true;
                
                divEmp.Visible = lblEmp1.Visible = true;
                lEmp1.Visible = true;

                objAppTarget = new SynoDor.AppraisalTarget();
                // Passes an empty argument, unlike the "Add" argument used for new entries.
                dt = objAppTarget.GetGoalCategory("");

                if (dt != null)
                {
                    drpGoalCategory.DataSource = dt;
                    drpGoalCategory.DataTextField = "GoalCategoryName";
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                }

                // GridView renders an empty bound cell as "&nbsp;", so that text means the row has
                // no category and the dropdown keeps its first item.
                if (GridView1.SelectedRow.Cells[16].Text != "&nbsp;")
                {
                    drpGoalCategory.SelectedValue = Server.HtmlDecode(GridView1.SelectedRow.Cells[16].Text);
                }
                FillHeadGoalCategory();
                dpGoalType.Enabled = false;

                // A row without a print order gets the next value from GetMaxGoalPrintOrder, as a
                // new goal would.
                if (GridView1.SelectedRow.Cells[17].Text != "&nbsp;")
                {
                    txtGoalPrintOrder.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[17].Text).Trim();
                }
                else
                {
                    txtGoalPrintOrder.Text = objAppTarget.GetMaxGoalPrintOrder();
                }

                hdnGoalId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGoalId].Text);
                txtAlias.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGoalDef].Text);
                txtGoalDesc.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGoalDesc].Text);
                txtWtg.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cWtgValue].Text);

                // Fill goal type
                if (GridView1.SelectedRow.Cells[cGoalType].Text.Contains("Self Goal"))
                {
                    // Self-goal rows carry text from GetGoalType that has no matching dpGoalType
                    // item, so they map to the Goal item. For other rows a missing item makes
                    // FindByText return null, and the catch below shows the generic error.
                    dpGoalType.Text = Server.HtmlDecode(dpGoalType.Items.FindByText("Goal").Value);
                }
                else
                {
                    dpGoalType.Text = Server.HtmlDecode(dpGoalType.Items.FindByText(GridView1.SelectedRow.Cells[cGoalType].Text).Value);
                }


                // Rebuilds the category text as name, dash and id so btnSave_Click can split the
                // id back out.
                lCategory1.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cPMSCategoryName].Text) + "-" + Server.HtmlDecode(GridView1.SelectedRow.Cells[cPMSCategoryId].Text);
                txtGraceWtg.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGraceWtgValue].Text);
                // hdnEditWtg keeps the goal's current weight so ValidateSave can add it back to
                // the remaining amount. Example: 10 remaining with this goal at 30 allows an edit
                // up to 40.
                hdnEditWtg.Value = txtCompWtg.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cCompWtgValue].Text);
                txtMeasureVal.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cMeasureVal].Text).Trim();
                txtMeasureFreq.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cMeasureFreq].Text).Trim();
                // The cell already holds a 0.00-formatted value from RowDataBound; Val reads it
                // back as a number.
                txtQualiRating.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(GridView1.SelectedRow.Cells[21].Text));
                txtQualiRating.Visible = false;
                lblDispQualiRating.Visible = false;

                if (ddlType.SelectedValue == "2")
                {
                    // Reads the target value and date from the cEmpValue and cTargetDt positions;
                    // a blank date leaves the textbox empty.
                    txtEmpValue.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Server.HtmlDecode(GridView1.SelectedRow.Cells[8].Text).Trim()));

                    if (Server.HtmlDecode(GridView1.SelectedRow.Cells[9].Text).Trim() != "")
                        txtTargetDt.Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(GridView1.SelectedRow.Cells[9].Text).Trim(), 6);
                    else
                        txtTargetDt.Text = "";
                }
                else
                {
                    txtEmpValue.Text = ""; //For KSA/KRA and other Goal Type
                    txtTargetDt.Text = "";
                }

                // The appraisal id comes from the cAppId position and becomes the record id
                // btnSave_Click updates.
                HdnAppId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[15].Text);

                #region Fill HOD List

                // The text was rewritten to "No" or "Yes…" in RowDataBound. The HOD list itself is
                // read from the raw cAvlbHODlist cell, which is not rewritten.
                if (GridView1.SelectedRow.Cells[11].Text != "No")
                {
                    chkForHODOnly.Checked = true;
                    pnlHodOnly.Visible = true;

                    // The hidden HOD-list cell is rendered as "&nbsp;" when empty. A value of
                    // "1,3" ticks chkHOD1 and chkHOD3.
                    if (GridView1.SelectedRow.Cells[18].Text != "&nbsp;")
                    {
                        string[] strSplitArr = new string[] { "," };
                        string[] strTemp = GridView1.SelectedRow.Cells[18].Text.Split(strSplitArr, StringSplitOptions.RemoveEmptyEntries);
                        // All five boxes are cleared before ticking, so numbers missing from the
                        // list stay unticked; values other than 1–5 are ignored.
                        chkHOD1.Checked = false;
                        chkHOD2.Checked = false;
                        chkHOD3.Checked = false;
                        chkHOD4.Checked = false;
                        chkHOD5.Checked = false;

                        for (int j = 0; j < strTemp.Length; j++)
                        {
                            if (strTemp[j] == "1")
                            {
                                chkHOD1.Checked = true;
                            }
                            else if (strTemp[j] == "2")
                            {
                                chkHOD2.Checked = true;
                            }
                            else if (strTemp[j] == "3")
                            {
                                chkHOD3.Checked = true;
                            }
                            else if (strTemp[j] == "4")
                            {
                                chkHOD4.Checked = true;
                            }
                            else if (strTemp[j] == "5")
                            {
                                chkHOD5.Checked = true;
                            }
                        }
                    }
                }
                else
                {
                    chkForHODOnly.Checked = false;
                    pnlHodOnly.Visible = false;
                    chkHOD1.Checked = false;
                    chkHOD2.Checked = false;
                    chkHOD3.Checked = false;
                    chkHOD4.Checked = false;
                    chkHOD5.Checked = false;
                }
                #endregion

                #region For Grace
                // Same rules as Add New: Objectives and Feedback have zero, read-only weights, and
                // only Feedback may be marked HOD-only.
                if (ddlType.SelectedValue == "4" || ddlType.SelectedValue == "3")
                {
                    txtCompWtg.Text = "0.00";
                    txtWtg.ReadOnly = true;
                    txtWtg.BackColor = Color.LightGray;
                    txtGraceWtg.ReadOnly = true;
                    txtGraceWtg.BackColor = Color.LightGray;

                    chkForHODOnly.Enabled = false;
                    if (ddlType.SelectedValue == "4") //if Feedback Goal
                    {
                        chkForHODOnly.Enabled = true;
                    }
                    txtCompWtg.ReadOnly = true;
                    txtCompWtg.BackColor = Color.LightGray;
                    lblMeasureVal.Visible = false;
                    lblMeasureFreq.Visible = false;
                    trTrackFreq.Visible = trMeasureScale.Visible = false;
                    txtMeasureVal.Visible = false;
                    txtMeasureFreq.Visible = false;
                }
                else
                {
                    txtWtg.ReadOnly = false;
                    txtWtg.BackColor = Color.White;
                    txtGraceWtg.ReadOnly = false;
                    txtGraceWtg.BackColor = Color.White;
                    chkForHODOnly.Enabled = true;
                    txtCompWtg.ReadOnly = false;
                    txtCompWtg.BackColor = Color.White;
                    lblMeasureVal.Visible = true;
                    lblMeasureFreq.Visible = true;
                    trTrackFreq.Visible = trMeasureScale.Visible = true;
                    txtMeasureVal.Visible = true;
                    txtMeasureFreq.Visible = true;
                }

                // An auto-appraisal period overrides the Enabled value set just above.
                if (hdnIsAutoAppraisal.Value == "1")
                {
                    chkForHODOnly.Enabled = false;
                }

                LockControlForGoalLibrary();

                #endregion

                MultiView1.ActiveViewIndex = 1;
            }
            else if (hdnCallFor.Value == KsaKra)
            {
                if (ddlType.SelectedValue == "")
                {
                    Message.ShowError_UP(Page, "* Select atleast one Type.", "Error");
                    return;
                }

                trDate.Visible = lblTargetValueDisp.Visible = false;
                lblTargetDateDisp.Visible = false;
                txtEmpValue.Visible = false;
                txtTargetDt.Visible = false;
                imagebtn1.Visible = false;
                lPeriod1.Text = "";
                lEmp1.Text = "";
                // lPeriod1 is blanked and then filled from lPeriod, so only the second assignment
                // takes effect.
                lPeriod1.Text = lPeriod.Text;
                divAppPeriod.Visible = lblPeriod1.Visible = false;
                lPeriod1.Visible = false;
                divEmp.Visible = lblEmp1.Visible = false;
                lEmp1.Visible = false;
                trMeasureScale.Visible = lblMeasureVal.Visible = false;
                trTrackFreq.Visible = lblMeasureFreq.Visible = false;
                txtMeasureVal.Visible = false;
                txtMeasureFreq.Visible = false;

                objAppTarget = new SynoDor.AppraisalTarget();
                dt = objAppTarget.GetGoalCategory("");

                if (dt != null)
                {
                    drpGoalCategory.DataSource = dt;
                    drpGoalCategory.DataTextField = "GoalCategoryName";
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                }

                // Print order is read only when the row has a category; otherwise the next print
                // order is taken.
                if (GridView1.SelectedRow.Cells[16].Text != "&nbsp;")
                {
                    drpGoalCategory.SelectedValue = Server.HtmlDecode(GridView1.SelectedRow.Cells[16].Text);
                    txtGoalPrintOrder.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[17].Text).Trim();
                    FillHeadGoalCategory();
                }
                else
                {
                    txtGoalPrintOrder.Text = objAppTarget.GetMaxGoalPrintOrder();
                }

                dpGoalType.Enabled = false;

                hdnGoalId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGoalId].Text);
                txtAlias.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGoalDef].Text);
                txtGoalDesc.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGoalDesc].Text);
                txtWtg.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cWtgValue].Text);
                dpGoalType.Text = Server.HtmlDecode(dpGoalType.Items.FindByText(GridView1.SelectedRow.Cells[cGoalType].Text).Value);
                lCategory1.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cPMSCategoryName].Text) + "-" + Server.HtmlDecode(GridView1.SelectedRow.Cells[cPMSCategoryId].Text);
                txtGraceWtg.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cGraceWtgValue].Text);
                txtCompWtg.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cCompWtgValue].Text);
                txtEmpValue.Text = "";
                txtTargetDt.Text = "";
                // The qualifying rating is shown in KSA/KRA mode only. btnSave_Click stores it
                // only for types 0 and 1.
                txtQualiRating.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(GridView1.SelectedRow.Cells[21].Text));
                txtQualiRating.Visible = true;
                lblDispQualiRating.Visible = true;

                HdnAppId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[15].Text);

                #region Fill HOD List

                if (GridView1.SelectedRow.Cells[11].Text != "No")
                {
                    chkForHODOnly.Checked = true;
                    pnlHodOnly.Visible = true;

                    if (GridView1.SelectedRow.Cells[18].Text != "&nbsp;")
                    {
                        string[] strSplitArr = new string[] { "," };
                        string[] strTemp = GridView1.SelectedRow.Cells[18].Text.Split(strSplitArr, StringSplitOptions.RemoveEmptyEntries);
                        chkHOD1.Checked = false;
                        chkHOD2.Checked = false;
                        chkHOD3.Checked = false;
                        chkHOD4.Checked = false;
                        chkHOD5.Checked = false;

                        for (int j = 0; j < strTemp.Length; j++)
                        {
                            if (strTemp[j] == "1")
                            {
                                chkHOD1.Checked = true;
                            }
                            else if (strTemp[j] == "2")
                            {
                                chkHOD2.Checked = true;
                            }
                            else if (strTemp[j] == "3")
                            {
                                chkHOD3.Checked = true;
                            }
                            else if (strTemp[j] == "4")
                            {
                                chkHOD4.Checked = true;
                            }
                            else if (strTemp[j] == "5")
                            {
                                chkHOD5.Checked = true;
                            }
                        }
                    }
                }
                else
                {
                    chkForHODOnly.Checked = false;
                    pnlHodOnly.Visible = false;
                    chkHOD1.Checked = false;
                    chkHOD2.Checked = false;
                    chkHOD3.Checked = false;
                    chkHOD4.Checked = false;
                    chkHOD5.Checked = false;
                }
                #endregion


                // KSA/KRA weights are always editable, unlike goal-mode Objectives and Feedback.
                txtWtg.ReadOnly = false;
                txtWtg.BackColor = Color.White;
                txtGraceWtg.ReadOnly = false;
                txtGraceWtg.BackColor = Color.White;
                chkForHODOnly.Enabled = true;
                txtCompWtg.ReadOnly = false;
                txtCompWtg.BackColor = Color.White;

                LockControlForGoalLibrary();
                
                MultiView1.ActiveViewIndex = 1;
            }

            // Runs for both modes and sets dpGoalType from ddlType, overriding the row-based
            // selection made above.
            dpGoalType.SelectedValue = ddlType.SelectedValue;
            lblGoalType.Text = dpGoalType.SelectedItem.Text;
        }
        catch (Exception)
        {
            // Any failure while filling the form shows a generic error and leaves MultiView1 on
            // its previous view.
            Message.ShowError_UP(this.Page, "Something went wrong!", "Error");
        }
    }

    #endregion


    #region Button Event

    protected void lnkSelectGoal_Click(object sender, EventArgs e)
    {
        // Clearing the id first makes choosing the same library goal again count as a change,
        // because a hidden field's ValueChanged fires only when the posted value differs.
        hdnGoalLibID.Value = ""; 
        
        ModalPopupExtender1.Show();

        string strEmp = "";

        // The employee id is passed only when an employee is selected, otherwise an empty string.
        if (lEmp.Text != "")
        {
            string[] str = lEmp.Text.Split(SpineCommon.GlobalFunctions.getSplitChar(), StringSplitOptions.None);
            strEmp = str[1];
        }

        string[] str_GoalLib = SpineCommon.GlobalFunctions.getSplitChar();
        // The category id comes from the edit view's lCategory1, so the form must be open with a
        // category set.
        string[] strCategoryId = lCategory1.Text.Split(str_GoalLib, StringSplitOptions.None);
        GoalLibrary1.PMSCategoryId = strCategoryId[1];
        GoalLibrary1.GoalType = dpGoalType.SelectedValue;
        GoalLibrary1.LoadGoalLibrary(strEmp);
    }

    protected void chkForHODOnly_CheckedChanged(object sender, EventArgs e)
    {
        if (chkForHODOnly.Checked)
        {
            pnlHodOnly.Visible = true;
        }
        else
        {
            // Unchecking clears all five HOD boxes so btnSave_Click does not save a stale HOD
            // list.
            pnlHodOnly.Visible = false;
            chkHOD1.Checked = false;
            chkHOD2.Checked = false;
            chkHOD3.Checked = false;
            chkHOD4.Checked = false;
            chkHOD5.Checked = false;
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The picker's posted value becomes the label text, and fillData reloads for the new
        // employee.
        lEmp.Text = HdnEmp.Value;
        fillData();
    }

    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;
        string strApp1 = "";

        if (lPeriod.Text != "")
        {
            string[] strPeriod = SpineCommon.GlobalFunctions.getSplitChar();
            string[] str1 = lPeriod.Text.Split(strPeriod, StringSplitOptions.None);
            // Takes the last part as the period id; for a two-part value that is the same as index
            // 1, which fillData uses.
            strApp1 = str1[str1.Length - 1];

            objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPeriod.fillAppraisalPeriod(Convert.ToInt32(strApp1));
            // The period's PMS category ids are stored encoded in hdnPmsCategoryID.
            hdnPmsCategoryID.Value = SpineCommon.General.EncodeData(Convert.ToString(objPeriod.PMSCategoryIds));
        }
        fillData();
    }

    protected void btnImport_Click(object sender, EventArgs e)
    {
        // The import page receives the encoded goal mode and a fixed menu id; false lets the
        // request finish.
        Response.Redirect("../impdata.aspx?req=" + SpineCommon.General.EncodeData(Goal) + "&mnusr=" + "menu__15303", false); 
    } 

    protected void btnGoalLibrary_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/PMS/GoalLibrary.aspx?" + Request.QueryString.ToString());

        
    }

    protected void dpGoalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // In goal mode, ddlType index 3 is Goal, because FillType adds a blank item at index 0
        // before KRA, KSA and Goal.
        if (ddlType.SelectedValue == "0" || ddlType.SelectedValue == "1")
        {
            ddlType.SelectedIndex = 3;
            lEmp.Text = "";
            lPeriod.Text = "";
            HdnPeriod.Value = "";
            HdnEmp.Value = "";
        }
    }

    /// <summary>
    /// Validates the form, builds a GoalMaster from it and saves it. For Goal, Objectives and
    /// Feedback it then saves the matching appraisal record; in KSA/KRA library mode it saves a KSA
    /// appraisal; otherwise it updates KSA/KRA weightage. It finishes by returning to the list.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (!ValidateSave()) return;

            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            objGoal.GoalCategoryId = Convert.ToInt32(drpGoalCategory.SelectedValue);
            objGoal.GoalPrintOrder = Convert.ToInt32(txtGoalPrintOrder.Text.Trim());
            objGoal.GoalId = hdnGoalId.Value == "" ? 0 : Convert.ToInt32(hdnGoalId.Value);
            // Text is saved encoded; RowDataBound's double decode and single encode rely on this
            // for display.
            objGoal.GoalDef = Server.HtmlEncode(txtAlias.Text.Trim());
            objGoal.GoalType = Convert.ToByte(dpGoalType.SelectedValue);
            objGoal.GoalDesc = Server.HtmlEncode(txtGoalDesc.Text.Trim());
            // Convert.ToSingle throws on non-numeric weights; the catch at the end sends that to
            // the error page.
            objGoal.WtgValue = Convert.ToSingle(txtWtg.Text);
            objGoal.GranceWtgValue = Convert.ToSingle(txtGraceWtg.Text);
            objGoal.ForHODOnly = chkForHODOnly.Checked ? Convert.ToByte(1) : Convert.ToByte(0);

            string strHODList = "";

            // The list is built in box order, with no spaces. Example: HOD1, HOD3 and HOD5 ticked
            // gives "1,3,5", the form the grid-select handler splits on commas.
            if (chkHOD1.Checked && strHODList == "")
            {
                strHODList = "1";
            }

            if (chkHOD2.Checked)
            {
                if (strHODList == "")
                {
                    strHODList = "2";
                }
                else
                {
                    strHODList = strHODList + ",2";
                }
            }

            if (chkHOD3.Checked)
            {
                if (strHODList == "")
                {
                    strHODList = "3";
                }
                else
                {
                    strHODList = strHODList + ",3";
                }
            }

            if (chkHOD4.Checked)
            {
                if (strHODList == "")
                {
                    strHODList = "4";
                }
                else
                {
                    strHODList = strHODList + ",4";
                }
            }

            if (chkHOD5.Checked)
            {
                if (strHODList == "")
                {
                    strHODList = "5";
                }
                else
                {
                    strHODList = strHODList + ",5";
                }
            }

            objGoal.AvlbHODlist = strHODList;
            objGoal.MeasureVal = txtMeasureVal.Text.Trim();
            objGoal.MeasureFreq = (txtMeasureFreq.Text.Trim());

            string[] strSplit = SpineCommon.GlobalFunctions.getSplitChar();
            string[] catId = lCategory1.Text.Split(strSplit, StringSplitOptions.None);
            // The PMS category id is the second part of lCategory1, set by Add New, the
            // grid-select handler or GetPmsCat.
            objGoal.PMSCategoryId = Convert.ToInt32(catId[1]);
            objGoal.CompWtgValue = Convert.ToSingle(txtCompWtg.Text);

            // Only KRA (0) and KSA (1) carry a qualifying rating; every other type saves null.
            objGoal.QualiRating = null;

            if (dpGoalType.SelectedValue == "0" || dpGoalType.SelectedValue == "1")
            {
                objGoal.QualiRating = Microsoft.VisualBasic.Conversion.Val(txtQualiRating.Text);
            }

            objGoal.GoalCode = lblGoalCode.Text;
            // Val turns a blank library id into 0.
            objGoal.GoalLibId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGoalLibID.Value));
            objGoal.SaveGoalMaster(objGoal.GoalId);
            
            // An error mentioning "uni_goalmast" is reported as an existing goal and the user
            // stays on the form; any other error goes to the error page.
            if (objGoal.ex != null)
            {
                if (objGoal.ex.Message.ToLower().Contains("uni_goalmast"))
                {
                    Message.ShowInfo_UP(Page, "Goal is already define.", "Info");
                    return;
                }
                else
                {
                    SpineCommon.GlobalFunctions.gException = objGoal.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                return;
            }

         
            SynoDor.AppraisalMaster objApp = new SynoDor.AppraisalMaster(Convert.ToString(Session["Provider"]));

            // Goal, Objectives and Feedback also get an appraisal record for the selected period
            // and employee, tied to the saved goal id and weight.
            if (objGoal.GoalType == 2 || objGoal.GoalType == 3 || objGoal.GoalType == 4)
            {
                string[] strApp = lPeriod1.Text.Split(strSplit, StringSplitOptions.None);
                string[] strEmp = lEmp1.Text.Split(strSplit, StringSplitOptions.None);

                objApp.AppId = Convert.ToInt32(HdnAppId.Value);
                objApp.PeriodId = Convert.ToInt32(strApp[1]);
                objApp.GoalId = objGoal.GoalId;
                objApp.Emp_code = Convert.ToInt32(strEmp[1]);
                objApp.CompValue = objGoal.CompWtgValue;
                objApp.IsActive = 1;
                
                // Only Goal saves a target value and date; a blank date is stored as null.
                if (objGoal.GoalType == 2)
                {
                    objApp.TargetEmpValue = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtEmpValue.Text));
                    if (txtTargetDt.Text.Trim() != "")
                        objApp.TargetEmpDate = Convert.ToDateTime(txtTargetDt.Text);
                    else objApp.TargetEmpDate = null;
                }
                else
                {
                    objApp.TargetEmpValue = null;
                    objApp.TargetEmpDate = null;
                }

                objApp.SaveAppraisalMaster(objApp.AppId);
                
                if (objApp.ex != null)
                {
                    SpineCommon.GlobalFunctions.gException = objGoal.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
            }

            // KSA/KRA in library mode saves a period-level record with employee code 0. Every
            // other case, goal mode included, calls UpdateKSAKRAWtg with the saved goal id and
            // composite weight.
            if (hdnCallFor.Value == KsaKra && hdnAllowSelGoalFrmLib.Value == "Y")
            {
                string[] strApp = lPeriod1.Text.Split(strSplit, StringSplitOptions.None);
                objApp.PeriodId = Convert.ToInt32(strApp[1]);
                objApp.GoalId = objGoal.GoalId;
                objApp.CompValue = objGoal.CompWtgValue;
                objApp.IsActive = 1;
                objApp.Emp_code = 0;

                objApp.SaveAppraisalMasterKSA(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(HdnAppId.Value)));
                if (objApp.ex != null)
                {
                    SpineCommon.GlobalFunctions.gException = objApp.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
            }
            else
            {
                objApp.UpdateKSAKRAWtg(objGoal.GoalId, Convert.ToSingle(txtCompWtg.Text), 0);
            }

            // Back to the list, reloaded so the saved row and weightage totals appear.
            MultiView1.ActiveViewIndex = 0;

            fillData();
        }
        catch (Exception)
        {
            SpineCommon.GlobalFunctions.gException = objGoal.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Returns to the list without saving; the form's values stay in their controls until the
        // next Add New or row selection.
        MultiView1.ActiveViewIndex = 0;
    }

    #endregion



    #region User Defined Function

    /// <summary>
    /// Uses reflection to give each column field its position in the list. Example: "cGoalId" is at
    /// index 14, so cGoalId becomes 14. A name that matches no public field makes GetField return
    /// null, and SetValue then throws.
    /// </summary>
    private void assignConstValues()
    {
        List<string> lstControls = new List<string>()
        {
            "cChk","cEdit","cGoalCategoryName","cGoalDef","cWtgValue","cGoalDesc","cGraceWtgValue",
            "cCompWtgValue","cEmpValue","cTargetDt","cGoalType","cForHODOnly","cPMSCategoryId",
            "cPMSCategoryName","cGoalId","cAppId","cGoalCategoryId","cGoalPrintOrder","cAvlbHODlist",
            "cMeasureVal","cMeasureFreq","cQualiRating","cTargetTransNo","cAppStatus"
        };

        for (int i = 0; i < lstControls.Count; i++)
        {
            this.GetType().GetField(lstControls[i]).SetValue(this, i);
        }
    }    

    /// <summary>
    /// Every call clears ddlType and adds a blank first item, so ddlType index 0 is always blank.
    /// With ForGoalType true it only appends the five types to dpGoalType; otherwise it fills
    /// ddlType with the types allowed in the current mode.
    /// </summary>
    private void FillType(bool ForGoalType = false)
    {      
        ddlType.Items.Clear();
        ddlType.Items.Add("");

        if (ForGoalType)
        {
            dpGoalType.Items.Add(new ListItem("KRA", "0"));
            dpGoalType.Items.Add(new ListItem("KSA", "1"));
            dpGoalType.Items.Add(new ListItem("Goal", "2"));
            dpGoalType.Items.Add(new ListItem("Objectives", "3"));
            dpGoalType.Items.Add(new ListItem("Feedback", "4"));
        }
        else if (hdnCallFor.Value == KsaKra)
        {
            ddlType.Items.Add(new ListItem("KRA", "0"));
            ddlType.Items.Add(new ListItem("KSA", "1"));
        }
        else if (hdnCallFor.Value == Goal)
        {
            ddlType.Items.Add(new ListItem("KRA", "0"));
            ddlType.Items.Add(new ListItem("KSA", "1"));
            ddlType.Items.Add(new ListItem("Goal", "2"));
            ddlType.Items.Add(new ListItem("Objectives", "3"));
            ddlType.Items.Add(new ListItem("Feedback", "4"));
        } 
    }

    /// <summary>
    /// Reloads GridView1 and the weightage summary from the current selection labels. In goal mode
    /// it needs a period and employee, and takes the category from the employee. In KSA/KRA mode it
    /// needs a category. It also marks an active period, which disables the menu, and sets the
    /// auto-appraisal flag.
    /// </summary>
    private void fillData()
    {
        try
        {
            if ((hdnCallFor.Value == Goal && (lPeriod.Text == "" || lEmp.Text == "")))
            {
                GridView1.Visible = trWeightage.Visible = false;
                return;
            }

            if (hdnCallFor.Value == KsaKra && (lCategory.Text == ""))
            {
                GridView1.Visible = trWeightage.Visible = false;
                return;
            }

            GridView1.Visible = true;
            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            string[] str_split = SpineCommon.GlobalFunctions.getSplitChar();
            string strPeriodId = "";
            string strEmpId = "";
            string strPMSCatId = "";

            // The active-period flag and menu are reset before each check, so choosing another
            // period can unlock them.
            hdnIsPeriodActive.Value = "no";
            Menu1.Enabled = true;
            if (lPeriod.Text != "")
            {
                string[] strArr1 = lPeriod.Text.Split(str_split, StringSplitOptions.None);
                strPeriodId = strArr1[1];

                objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
                objPeriod.fillAppraisalPeriod(Convert.ToInt32(strPeriodId));
                // hdnIsAutoAppraisal is later read by the Add New and grid-select handlers to
                // block HOD-only marking.
                hdnIsAutoAppraisal.Value = Convert.ToString(objPeriod.IsAutoAppraisal);
                if (hdnIsAutoAppraisal.Value == "1")
                {
                    lblAutoSlfApprMsg.Text = "* Period is set for Auto Self Appraisal.";
                }
                else
                {
                    lblAutoSlfApprMsg.Text = "";
                }
            }

            // GetPmsCat replaces lCategory with the employee's category. On failure its message
            // shows and nothing is bound.
            if (hdnCallFor.Value == Goal && !GetPmsCat()) return;

            if (lEmp.Text != "")
            {
                string[] strArr2 = lEmp.Text.Split(str_split, StringSplitOptions.None);
                strEmpId = strArr2[1];
            }

            // Same comma trimming as Add Default; a lone comma empties the label and ends the
            // reload.
            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                    if (lCategory.Text == "") { return; }
                }
                if (lCategory.Text.Substring(0, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }

                string[] strArr2 = lCategory.Text.Split(str_split, StringSplitOptions.None);
                strPMSCatId = strArr2[1];
            }

            //Disable Checkbox if a period is active
            if (strPeriodId != "" && strEmpId != "")
            {

                int iAccessRights;
                SqlDataSource SqlDataSource2;

                iAccessRights = 0;
                SqlDataSource2 = new SqlDataSource();
                BridaFen.SearchData.AppraisalPeriod(ref iAccessRights, ref SqlDataSource2, "1", Convert.ToString(Session["Provider"]));

                DataTable dt = ((System.Data.DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt != null)
                {
                    dt.DefaultView.RowFilter = "Period_Id=" + strPeriodId;
                    if (dt.DefaultView.Count > 0)
                    {
                        hdnIsPeriodActive.Value = "yes";
                        Menu1.Enabled = false;
                        lblMsgGOF.Text = "Goal / Objective / Feedback can not be added as selected Appraisal Period status is Active For Appraisal";
                    }
                }
            }

            dt1 = new DataTable();

            bool boolIsHeadLogin = false;
            string strModifyBy = "";

            // Head calls pass the current employee as strModifyBy along with the head flag.
            if (HdnGoalCall.Value == "head") //call from Head profile page
            {
                boolIsHeadLogin = true;
                strModifyBy = Convert.ToString(General.GetCurrentEmp());
            }

            if (hdnCallFor.Value == Goal)
            {
                objGoal.GoalMasterList(ref SqlDataSource1, ddlType.SelectedValue, strPMSCatId, strPeriodId, strEmpId, "goal_feedback_objective", boolIsHeadLogin, strModifyBy, Convert.ToInt32(WorkFlowRules.Modules.Goal_Forms).ToString());
                dt1 = ((System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt1 != null)
                {
                    if (dt1.DefaultView.Count > 0)
                    {
                        // ToTable on the sorted view returns rows in type then print order; with
                        // any other choice the query's own order stays.
                        if (ddlPrintOrder.SelectedValue == "PrintOrder")
                        {
                            dt1.DefaultView.Sort = " GoalType, GoalPrintOrder Asc";
                        }
                        GridView1.DataSource = dt1.DefaultView.ToTable();
                    }
                    else
                    {
                        GridView1.DataSource = dt1; 
                    }
                }

                GridView1.DataBind();
            }
            else if (hdnCallFor.Value == KsaKra)
            {
                objGoal.GoalMasterList(ref SqlDataSource1, ddlType.SelectedValue, strPMSCatId, strPeriodId, "", "ksa_kra", false, "", Convert.ToInt32(WorkFlowRules.Modules.Goal_Forms).ToString());
                dt = new DataTable();
                dt = ((System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt != null)
                {
                    if (dt.DefaultView.Count > 0)
                    {
                        GridView1.DataSource = dt.DefaultView.ToTable();
                    }
                    else
                    {
                        GridView1.DataSource = dt;

                    }
                }
                GridView1.DataBind();
            }

            // Captions and values are reset on every load, so a previous restricted-weight summary
            // does not linger. hdnRemainingWtg stays 0 unless the restricted branch below sets it.
            lblValue1Caption.Text = "Weightage : <br/> (KSA/KRA)  ";
            lblValue2Caption.Text = "Weightage : <br/> (Goal) ";
            lblValue3Caption.Text = "Weightage : <br/> (Total)  ";
            lblValue1.Text = "0.00";
            lblValue2.Text = "0.00";
            lblValue3.Text = "0.00";
            hdnRemainingWtg.Value = "0";

            //For Goal and It's Type
            if (hdnCallFor.Value == Goal)
            {
                if (lPeriod.Text != "" && lEmp.Text != "")
                {
                    // KRA and KSA (types 0,1) and Goal (type 2) are totalled separately and then
                    // added. Example: 40.00 and 35.00 give a total of 75.00.
                    lblValue1.Text = string.Format("{0:0.00}", (objGoal.GetCompWtgTotalNew("0,1", strPMSCatId, strPeriodId, strEmpId)));
                    lblValue2.Text = string.Format("{0:0.00}", (objGoal.GetCompWtgTotalNew("2", strPMSCatId, strPeriodId, strEmpId)));

                    //For Total Weightage
                    lblValue3.Text = string.Format("{0:0.00}", (Microsoft.VisualBasic.Conversion.Val(lblValue1.Text) + Microsoft.VisualBasic.Conversion.Val(lblValue2.Text)));

                    // When a total weight is set up and the filter is Goal, the summary switches
                    // to required, defined and remaining. Example: 100 required and 65 defined
                    // leaves 35.00, kept in hdnRemainingWtg for ValidateSave.
                    if (Microsoft.VisualBasic.Conversion.Val(hdnTotalWeightSetup.Value) > 0 && ddlType.SelectedValue == "2")
                    {
                        lblValue1Caption.Text = "Weightage Required (Goal) :";
                        lblValue2Caption.Text = "Weightage Defined (Goal) :";
                        lblValue3Caption.Text = "Weightage Remaining (Goal) : ";

                        lblValue1.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(hdnTotalWeightSetup.Value));
                        lblValue2.Text = string.Format("{0:0.00}", (objGoal.GetCompWtgTotalNew("2", strPMSCatId, strPeriodId, strEmpId)));
                        lblValue3.Text = string.Format("{0:0.00}", (Microsoft.VisualBasic.Conversion.Val(lblValue1.Text) - Microsoft.VisualBasic.Conversion.Val(lblValue2.Text)));
                        hdnRemainingWtg.Value = lblValue3.Text;
                    }
                }
            }
            else if (hdnCallFor.Value == KsaKra) //For KSA/KRA
            {
                if (lCategory.Text != "")
                {
                    // A blank type filter totals KRA and KSA together.
                    lblValue1.Text = string.Format("{0:0.00}", (objGoal.GetCompWtgTotalNew(ddlType.SelectedValue != "" ? ddlType.SelectedValue : "0,1", strPMSCatId, strPeriodId,"")));
                }
            }

            trWeightage.Visible = false;
            lblValue1Caption.Visible = lblValue1.Visible = tdGoalWtg.Visible = tdRemainingWtg.Visible = false;

            // The summary row appears in goal mode only when a total weight is set up, a period
            // and employee are chosen, and the type filter is blank, KRA, KSA or Goal.
            if (Microsoft.VisualBasic.Conversion.Val(hdnTotalWeightSetup.Value) > 0 && lPeriod.Text != "" && lEmp.Text != "" && hdnCallFor.Value == Goal && (ddlType.SelectedValue == "0" || ddlType.SelectedValue == "1" || ddlType.SelectedValue == "2" || ddlType.SelectedValue == ""))
            {
                lblValue1Caption.Visible = true;
                lblValue1.Visible = true;
                trWeightage.Visible = true;
                tdGoalWtg.Visible = tdRemainingWtg.Visible = true;
                trWeightage.Visible = true;
            }

            //Display for KSA and KRA
            if (Microsoft.VisualBasic.Conversion.Val(hdnTotalWeightSetup.Value) > 0 & lCategory.Text != "" && lPeriod.Text != "" && hdnCallFor.Value == KsaKra)
            {
                lblValue1Caption.Visible = true;
                lblValue1.Visible = true;
                trWeightage.Visible = true;
            }
        }
        catch (Exception ex)
        {
            // Any failure is stored in gException and the user goes to the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx"); 
        }
    }

    /// <summary>
    /// Turns a numeric type code into display text. A non-zero target transaction number marks a
    /// self goal: status "A" gives "Self Goal", any other status "Self Goal - In Process " with its
    /// trailing space. Otherwise 0–4 map to KRA, KSA, Goal, Objectives, Feedback, and unknown codes
    /// give an empty string. Example: ("2", "0", "") gives "Goal".
    /// </summary>
    private string GetGoalType(string mId, string TargetTransNo, string strAppStatus)
    {
        string strGoalType = "";
        if (Microsoft.VisualBasic.Conversion.Val(TargetTransNo) != 0)
            return strAppStatus == "A" ? "Self Goal" : "Self Goal - In Process ";

        if (mId == "0")
        {
            strGoalType = "KRA";
        }
        else if (mId == "1")
        {
            strGoalType = "KSA";
        }
        else if (mId == "2")
        {
            strGoalType = "Goal";
        }
        else if (mId == "3")
        {
            strGoalType = "Objectives";
        }
        else if (mId == "4")
        {
            strGoalType = "Feedback";
        }

        return strGoalType;
    }

    private void LockControlForGoalLibrary()
    {
        // In library mode, Goal entries and every KSA/KRA entry can only take their text and
        // category from the library, so those inputs are locked and the select link shown.
        if ((dpGoalType.SelectedValue == "2" || hdnCallFor.Value == KsaKra) && hdnAllowSelGoalFrmLib.Value == "Y")
        {
            txtAlias.Enabled = false;
            txtGoalDesc.Enabled = false;
            txtMeasureVal.Enabled = false;
            txtMeasureFreq.Enabled = false;
            drpGoalCategory.Enabled = false;
            lnkSelectGoal.Visible = true;
            lblGoalCode.Text = "";
            // Val makes a blank or "0" id skip the lookup; an existing goal's code is loaded and
            // shown.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGoalId.Value)) != 0)
            {
                objGoal = new GoalMaster();
                objGoal.fillGoalMaster(Convert.ToInt32(hdnGoalId.Value));
                lblGoalCode.Text = objGoal.GoalCode;
                trGoalCode.Visible = lblGoalCode.Visible = lblGoalCodelbl.Visible = true;
            }
        }
        else
        {
            // Outside the locked case the inputs are re-enabled and the goal code row hidden.
            lnkSelectGoal.Visible = hdnCallFor.Value == KsaKra && hdnAllowSelGoalFrmLib.Value == "Y";
            lblGoalCode.Visible = lblGoalCodelbl.Visible = trGoalCode.Visible = false;
            txtAlias.Enabled = true;
            txtGoalDesc.Enabled = true;
            txtMeasureVal.Enabled = true;
            txtMeasureFreq.Enabled = true;
            drpGoalCategory.Enabled = true;
        }
    }

    private void EmptyFill()
    {
        // Resets the edit form to new-entry defaults and clears the category selection and its
        // period filter.
        txtAlias.Text = "";
        txtGoalDesc.Text = "";
        txtWtg.Text = "0.00";
        txtGraceWtg.Text = "0.00";
        txtCompWtg.Text = "100.00";
        dpGoalType.Text = "";
        txtMeasureVal.Text = "";
        txtMeasureFreq.Text = "";
        txtQualiRating.Text = "0.00";
        lCategory.Text = "";
        hdnFilterCond.Value = "";
    }

    /// <summary>
    /// Recomputes which pickers and buttons show after a category change.
    /// </summary>
    private void ToggleControlVisibilityPageLoad()
    {
        // Runs first so the lines below override the period and employee visibility it sets.
        ToggleAllListControlsOnLoad();
     
        lCategory.Visible = lblPmsCat.Visible = Img7.Visible = hdnCallFor.Value == KsaKra;
        
        lEmp.Visible = hdnCallFor.Value == Goal;
        lblEmp.Visible = hdnCallFor.Value == Goal;
        lEmp1.Visible = hdnCallFor.Value == Goal;
        lblEmp1.Visible = hdnCallFor.Value == Goal;
        imgEmp.Visible = hdnCallFor.Value == Goal;

        // Period pickers show in goal mode, and in KSA/KRA mode only when library mode is on.
        if (hdnCallFor.Value == Goal || (hdnCallFor.Value == KsaKra && hdnAllowSelGoalFrmLib.Value == "Y"))
        {
            divAppPeriod.Visible = lblPeriod.Visible = lPeriod.Visible = imgPeriod.Visible = true;
        }
        else
        {
            divAppPeriod.Visible = lblPeriod.Visible = lPeriod.Visible = imgPeriod.Visible = false;
        }

        btnCopyWeightage.Visible = hdnCallFor.Value == KsaKra;

        if (hdnAllowSelGoalFrmLib.Value == "Y")
        {
            txtAlias.Enabled = false;
            txtGoalDesc.Enabled = false;
            txtMeasureVal.Enabled = false;
            txtMeasureFreq.Enabled = false;
            drpGoalCategory.Enabled = false;
            lnkSelectGoal.Visible = true;
            btnImport.Visible = false;
        }
        else
        {
            lnkSelectGoal.Visible = false;
            lblGoalCode.Visible = false;
            trGoalCode.Visible = false;
            lblGoalCodelbl.Visible = false;
            trGoalCode.Visible = false;
        }

        // Copy Weightage stays only for KSA/KRA pages opened as an HR call.
        if (HdnGoalCall.Value != "hr")
        {
            btnCopyWeightage.Visible = false;
        }

        // Head calls lose the import button in library mode and the library button otherwise.
        if (HdnGoalCall.Value == "head")
        {
            if (hdnAllowSelGoalFrmLib.Value == "Y")
            {
                btnImport.Visible = false;
            }
            else
            {
                btnGoalLibrary.Visible = false; 
            }
        }
    }

    private void FillSetup()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSSettings();
        // Any value that Val reads as above 0 turns on the total-weightage limit used by fillData
        // and ValidateSave.
        hdnTotalWeightSetup.Value = Convert.ToString(objUserSetUp.RestrictGoalWithTotWeightage);
    }

    private void SetPMSLabels()
    {

        // Each caption falls back to a fixed default only when the setting is null; an empty
        // configured value is used as it is.
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSLblSett();

        hdnlblGoalDefinition.Value = objUserSetUp.lblGoalDefinition == null ? "Goal Defination" : objUserSetUp.lblGoalDefinition;

        hdnlblGoalDesc.Value = objUserSetUp.lblGoalDesc == null ? "Evaluation Parameter" : objUserSetUp.lblGoalDesc;
        hdnlblTargetValue.Value = objUserSetUp.lblTargetValue == null ? "Target Value" : objUserSetUp.lblTargetValue;
        hdnlblWtgValue.Value = objUserSetUp.lblWtgValue == null ? "Wtg Value" : objUserSetUp.lblWtgValue;
        hdnlblTargetDate.Value = objUserSetUp.lblTargetDate == null ? "Target Date" : objUserSetUp.lblTargetDate;

        hdnlblMeasurementScale.Value = objUserSetUp.lblMeasurementScale == null ? "Measurement Scale <br/> (%, Value, Hybrid)" : objUserSetUp.lblMeasurementScale;

        // Required fields get a trailing " *" on their form labels; grid headers use the plain
        // caption.
        lblDef.Text = hdnlblGoalDefinition.Value + " *";
        lblGoalDesc.Text = hdnlblGoalDesc.Value;
        lblTargetValueDisp.Text = hdnlblTargetValue.Value + " *";
        lblTargetDateDisp.Text = hdnlblTargetDate.Value;        
        lblWeightageValue.Text = hdnlblWtgValue.Value + " *";

        lblMeasureVal.Text = hdnlblMeasurementScale.Value;
    }

    /// <summary>
    /// Shows every failed check it reaches and returns false if any failed. A missing KSA/KRA
    /// category and a missing HOD choice return at once.
    /// </summary>
    private bool ValidateSave()
    {
        bool ret = true;

        if (hdnCallFor.Value == KsaKra && lCategory1.Text == "")
        {
            Message.ShowError_UP(Page, "* Select atleast one PMS Category.", "Error");
            return false;
        }
        
        // A hyphen in the definition is refused; otherwise the goal category must be chosen.
        if (txtAlias.Text.Contains("-"))
        {
            Message.ShowError_UP(Page, "* Invalid character (-) specified in goal.", "Error");
            ret=false;
        }
        else if (drpGoalCategory.SelectedValue == "")
        {
            Message.ShowError_UP(Page, "* Goal category cannot be blank.", "Error");
            ret = false;
        }

        // A Goal with a positive target value must have a target date that passes ValidateDate.
        if (dpGoalType.SelectedValue == "2" && Microsoft.VisualBasic.Conversion.Val(txtEmpValue.Text) > 0)
        {
            if (txtTargetDt.Text.Trim() == "")
            {
                Message.ShowError_UP(Page, "* Target Date can not be blank.", "Error");
                ret=false;
            }
            else if (!SpineCommon.GlobalFunctions.ValidateDate(txtTargetDt.Text))
            {
                Message.ShowError_UP(Page, "* Target Date should be in dd-MMM-yy format.", "Error");
            ret=false;
            }
        }

        // When hdnTemp is above 0, the composite weight must be a whole multiple of it. Example:
        // hdnTemp 5 and weight 12.5 leave 2.5 and fail. The HOD and total checks below run only
        // when hdnTemp is 0 or less.
        if (Microsoft.VisualBasic.Conversion.Val(hdnTemp.Value + " ") > 0)
        {
            if (!((Microsoft.VisualBasic.Conversion.Val(txtCompWtg.Text + " ") % Microsoft.VisualBasic.Conversion.Val(hdnTemp.Value + " ")) == 0))
            {
                Message.ShowError_UP(Page, "* Weightage value is not proper ", "Error");
                ret = false;
            }
        }       
        else if (chkForHODOnly.Checked && !chkHOD1.Checked && !chkHOD2.Checked && !chkHOD3.Checked && !chkHOD4.Checked && !chkHOD5.Checked)
        {
            Message.ShowError_UP(Page, "* Please select " + General.HODCaption, "Error");
            return false;
        }
        else if (Microsoft.VisualBasic.Conversion.Val(hdnTotalWeightSetup.Value) > 0 && dpGoalType.SelectedValue == "2" && Microsoft.VisualBasic.Conversion.Val(txtCompWtg.Text) > (Microsoft.VisualBasic.Conversion.Val(hdnRemainingWtg.Value) + Microsoft.VisualBasic.Conversion.Val(hdnEditWtg.Value)))
        {
            Message.ShowError_UP(Page, "* Total Goal Weightage cannot be greater than " + hdnTotalWeightSetup.Value + " %.", "Error");
            ret=false;
        }

        return ret;
    }

    private void ToggleAllListControlsOnLoad()
    {
        // In KSA/KRA mode the period, employee, type and menu controls appear only once a category
        // is chosen, and print order and employee category are hidden.
        if (hdnCallFor.Value == KsaKra)
        {
            lblPeriod.Visible = lPeriod.Visible = imgPeriod.Visible = lblEmp.Visible = lEmp.Visible = imgEmp.Visible = Label9.Visible = trWeightage.Visible = ddlType.Visible = trMenu.Visible = (lCategory.Text != string.Empty);
            tdPrintOrder.Visible = false;
            chkEmpCategory.Visible = false;
        }
        else
        {
            // In goal mode HR calls show import unless library mode is on, and head calls cannot
            // mark goals HOD-only.
            if (HdnGoalCall.Value == "hr")
            {
                btnImport.Visible = hdnAllowSelGoalFrmLib.Value != "Y";
            }
            else if (HdnGoalCall.Value == "head")
            {
                chkForHODOnly.Visible = false;
            }

            tdPeriod.Visible = false;
            tdPrintOrder.Visible = true;
            chkEmpCategory.Visible = true;
        }
    }

    /// <summary>
    /// Looks up the employee's PMS category and writes columns 0 and 1 of the first row into
    /// lCategory, joined by "-". lEmp.Text must contain a "-", or the [1] index throws. No row
    /// shows an error and returns false.
    /// </summary>
    private bool GetPmsCat()
    {
        objAppTarget = new SynoDor.AppraisalTarget();
        DataTable dt = objAppTarget.GetEmpPmsCategoryId(lEmp.Text.Split('-')[1]);

        if (dt != null && dt.Rows.Count > 0)
        {
            lCategory.Text = Convert.ToString(dt.Rows[0][0]) + "-" + Convert.ToString(dt.Rows[0][1]);
            return true;
        }
        else
        {
            Message.ShowError_UP(Page, "* PMS category not assigned for the selected employee.", "Error");
            return false;
        }       
    }

    /// <summary>
    /// Shows the head category for the selected goal category. Any failure, including an empty
    /// selection that Convert.ToInt32 cannot parse, is swallowed and the label keeps its previous
    /// text.
    /// </summary>
    protected void FillHeadGoalCategory()
    {
        try
        {
            objAppTarget = new SynoDor.AppraisalTarget();
            string strGoalHeadCatName = objAppTarget.GetGoalHeadCategoryName(Convert.ToInt32(drpGoalCategory.SelectedValue));
            lblGoalCategory.Text = strGoalHeadCatName;
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Keeps the head category label in step with the dropdown.
    /// </summary>
    protected void drpGoalCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillHeadGoalCategory();
    }

    #endregion 

}
