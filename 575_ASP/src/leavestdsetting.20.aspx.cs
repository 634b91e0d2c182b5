/*
 * Drives the leave grant standard settings page. On the first request it fills the entity dropdown
 * and, when the registered company is listed, the company owner dropdown; later requests are
 * marked as postbacks through _sp. Save reads the six L2/L3 day limits into a StdSettingModel and
 * stores them with the selected entity and owner. Send for approval marks each selected grid rule
 * as pending and then sends mail and updates a task. The approval-history link keeps the chosen
 * rule code and number in hidden fields and ViewState, filters the grid to that rule, and opens a
 * modal popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRIDETO.Data;
using SpineBase;
using ShieldSystemBizUser;
using System.Web.Configuration;
using System.Data;
using System.Data.SqlClient;
using SpineData;
using SpineUserSetup;
using BridaFen;
using SpineCommon;
using WorkFlow;

/// <summary>
/// Leave settings activation
/// </summary>  

public partial class LeaveStdSetting : PageBase
{
    #region Members

    /// <summary>
    /// Initial values are set in the constructor. _sp is 0 for a first request and 1 on a postback.
    /// </summary>
    private long _empid;
    private int _status;
    private int? _leaveid;
    private long? _userId;
    private bool _persod;

    string _lvl = "";
    int? _processId;
    int? _sp;
    #endregion

    #region Constuctors

    /// <summary>
    /// Page initializations
    /// </summary>
    public LeaveStdSetting()
    {
        // The constructor runs on every request, so these values are read again from
        // SessionManager each time.
        _empid = SessionManager.CompanyId;
        _status = (int)EntityData.StatusLevel.OneUp;
        _leaveid = -1;
        _sp = 0;
    }

    #endregion

    #region PageEvents

    protected void Page_Load(object sender, EventArgs e)
    {
        // First request only: load the dropdowns, clear any search-type choice, and focus the
        // entity list once while _isFirstLoad is set.
        if (!IsPostBack)
        {
            PopulateEntityDropDown();

            if (rblSearchType.SelectedIndex > -1)
            {
                rblSearchType.ClearSelection();
            }

            if (_isFirstLoad)
            {
                ddlEntity.Focus();
                _isFirstLoad = false;
            }
        }
        else
        {
            _sp = 1;
        }
    }

    #endregion

    #region ControlEvents

    #region Search

    /// <summary>
    /// Search on checking filter
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void rblSearchType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Search type "3" sends the Enter key to the hidden search button; every other type uses
        // the normal one.
        pnlSearch.DefaultButton = (rblSearchType.SelectedValue == "3") ? "btnSearchHidden" : "btnSearch";

        // Default focus on textbox
        txtSearchValue.Focus();
    }

    #endregion

    /// <summary>
    /// Use to set closing date optional
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void cbDoClosingDateOptional_CheckedChanged(object sender, EventArgs e)
    {
            // Passes the checkbox and the current selected-row text from lblSelectedRow to the
            // shared handler.
            chkChkbx_CheckedChanged((CheckBox)sender, lblSelectedRow.Text);
    }

    #region GridEvents

    protected void gvLeaveStdSetting_PageIndexChanging(object sender, GridPageIndexChangingEventArgs e)
    {
        // The stored selection and the input controls are cleared when the grid moves to another
        // page.
        lblSelectedRow.Text = string.Empty;        
        ResetInputUserControl();
    }

    protected void gvLeaveStdSetting_RowCommand1(object sender, GridViewCommandEventArgs e)
    {
    }

    #endregion

    #region ButtonEvents

    protected void btnSendForApprove_Click(object sender, EventArgs e)
    {
        // Nothing is sent for approval unless IsValidToSubmit passes.
        if (!IsValidToSubmit()) return;

        Approve_Bind();
    }

    protected void btnSaveOK_Click(object sender, EventArgs e)
    {
        bool isUpdate = false;

        // Invalid input stops the request before anything is saved or any message is shown.
        if (!IsValidData()) return;

        SaveStandardLeaveGrant();

        // Display confirmation message
        DisplayMessage(isUpdate ? Message.UpdateSuccessConfirmation : Message.SaveSuccessConfirmation);
        // The message is shown first, then ResetAll clears the page controls.
        ResetAll();

        // Bind all the activated employees and users in their respective grids
        int[] selectedRow = Utility.IntArrayFromString(lblSelectedRow.Text);
    }
    
    protected void btnExport_Click(object sender, EventArgs e)
    {
    }

    protected void btnAppHis_Click(object sender, EventArgs e)
    {
        int? sRule_Code;

        LinkButton lnkSender;
               
        int rCode;
        decimal rNumber;
        int processId;

        // The rule code comes from the link's CommandArgument, and the rule number from the
        // Label_RuleNo label in the same grid row. Convert throws if either text is not numeric.
        lnkSender = (LinkButton)sender;

        hfRuleCode.Value = lnkSender.CommandArgument.ToString();
        rCode = Convert.ToInt32(hfRuleCode.Value);

        // The link's NamingContainer is its GridViewRow, which supplies the row index.
        hfRuleNo.Value = ((Label)gvLeaveStdSetting.Rows[((GridViewRow)lnkSender.NamingContainer).RowIndex].FindControl("Label_RuleNo")).Text.ToString();
        rNumber = Convert.ToDecimal(hfRuleNo.Value);

        ViewState["ProcessId"] = rCode;
        ViewState["RuleNo"] = rNumber;

        sRule_Code = rCode;

        // Searches the leave grant standard by rule number ("RNO"). The result feeds the filter
        // links, and the approval status grid is bound for the workflow rule setup module.
        var dtLeaveStdSettingSearchResults = Data.GetLmsLeaveGrantStandard_Search(null, null, null, null, "RNO", rNumber.ToString(), true);

        BindFilter(dtLeaveStdSettingSearchResults, sRule_Code);
        BindEmployeeApproveStatusGridView(GetEmployeeApproveStatusDataTable(rNumber, EntityData.CSC_Workflow_Modules.LV_FLOW_RULE_SETUP));

        ModalPopupApprovalHistory.Show();
    }

    #endregion

    #endregion


    #region Private Methods

    void ResetAll()
    {
        // Page controls are reset, then the input control, then the default search button is
        // restored.
        ResetPageControls();
        ResetInputUserControl();
        pnlSearch.DefaultButton = "btnSearch";
    }

    /// <summary>
    /// Reset all the controls data
    /// </summary>
    void ResetPageControls()
    {
        lblTotalRecords.Text = string.Empty;

        pnlPopup.Visible = false;
    }

    protected void chkChkbx_CheckedChanged(CheckBox sender, string selectedRow)
    {
    }

    protected void Activate_Bind()
    {
        string ruleCodes = "";
        // Joins the selected rule codes with commas and no trailing comma: codes 5, 8 and 12 give
        // "5,8,12".
        var rCodes = new int[gvLeaveStdSetting.SelectedRows.Count];
        for (int i = 0; i < gvLeaveStdSetting.SelectedRows.Count; i++)
        {
            var row = gvLeaveStdSetting.SelectedRows[i];
            int rCode = GetSelectedRuleCode(((HiddenField)gvLeaveStdSetting.Rows[row.RowIndex].FindControl("hfRCode")).Value);
            rCodes[i] = rCode;

            if (i == gvLeaveStdSetting.SelectedRows.Count - 1)
            {
                ruleCodes = ruleCodes + rCode;
            }
            else
            {
                ruleCodes = ruleCodes + rCode + ",";
            }
        }
    }

    protected void Approve_Bind()
    {
        // For each selected row: get the process id, set the rule to Pending under the current
        // user, send the level-1 forward mail and its CC mail, and update the task. If no row is
        // selected, only the confirmation message is shown.
        for (int i = 0; i < gvLeaveStdSetting.SelectedRows.Count; i++)
        {
            var row = gvLeaveStdSetting.SelectedRows[i];
            int rCode = GetSelectedRuleCode(((HiddenField)gvLeaveStdSetting.Rows[row.RowIndex].FindControl("hfRCode")).Value);

            int? processId = process_Id(rCode, (int)EntityData.CSC_Workflow_Modules.LV_GRANT_STD_MODULE);

            Data.SearchSaveUpdateActivateRules(rCode, (int)EntityData.Status.Pending, (int)SessionManager.UserId, processId);
            Process_Email((int)EntityData.ProcessStage.FwdL1, rCode);
            Process_CC_Email((int)EntityData.ProcessStage.FwdL1, rCode);
            Update_Task((int)EntityData.ProcessSortOrder.LV_GrantStdApprove_FwdToL1, false);
        }

        DisplayMessage(Message.StdLeaveGrantedConfirmation);

        // Bind all the activated employees and users in their respective grids
        int[] selectedRow = Utility.IntArrayFromString(lblSelectedRow.Text);
    }

    protected void Activate_ViewStatus()
    {
        for (int i = 0; i < gvLeaveStdSetting.SelectedRows.Count; i++)
        {
            var dtAct = new DataTable();

            EntityData.StdSettingModel stdRules = new EntityData.StdSettingModel();
            var row = gvLeaveStdSetting.SelectedRows[i];

            // The rule code for each selected row is read from that row's hfRCode hidden field.
            stdRules.RULE_CODE = GetSelectedRuleCode(((HiddenField)gvLeaveStdSetting.Rows[row.RowIndex].FindControl("hfRCode")).Value);

            dtAct = Data.Lms_GetLeaveGrantStdPopup(stdRules.RULE_CODE);
        }
    }

    ///// <summary>
    ///// Save / update information
    ///// to Database
    ///// </summary>
    protected void SaveStandardLeaveGrant()
    {
        EntityData.StdSettingModel stdRules = new EntityData.StdSettingModel();

        stdRules.EMP_NO = Convert.ToDecimal(hfEmpId.Value);
        stdRules.EMP_NAME = lblEmpName.Text;

        decimal L3FPastdays, L3TPastdays, L3Futuredays, L2waitingdays, L2waitingdaysDay, L2contabsentdays;
        // TryParse leaves the value at 0 when the text is empty or not a number, so "" and "abc"
        // are both saved as 0.
        decimal.TryParse(txtFromL3PastDays.Text, out L3FPastdays);
        decimal.TryParse(txtToL3PastDays.Text, out L3TPastdays);
        decimal.TryParse(txtL3FutureDays.Text, out L3Futuredays);
        decimal.TryParse(txtL2Wtg.Text, out L2waitingdays);
        decimal.TryParse(txtL2WtgforDay.Text, out L2waitingdaysDay);
        decimal.TryParse(txtL2ContAllow.Text, out L2contabsentdays);

        stdRules.L3PASTDAYS_FROM = Convert.ToDecimal(L3FPastdays);
        stdRules.L3PASTDAYS_TO = Convert.ToDecimal(L3TPastdays);
        stdRules.L3FUTUREDAYS = Convert.ToDecimal(L3Futuredays);
        stdRules.L2WAITINGDAYS = Convert.ToDecimal(L2waitingdays);
        stdRules.L2WAITINGDAYS_DAY = Convert.ToDecimal(L2waitingdaysDay);
        stdRules.L2CONTABSENTDAYS = Convert.ToDecimal(L2contabsentdays);


        int dta;
        // A dropdown left on its first item (index 0) sends null; otherwise the selected value is
        // parsed as an int.
        dta = Data.LvLeaveGrantStdRuleSave(stdRules,
                                               (int)EntityData.Operation.Save,
                                               (int)EntityData.Status.OneUp,
                                               ddlEntity.SelectedIndex == 0 ? null : (int?)(Convert.ToInt32(ddlEntity.SelectedValue)),
                                               ddlCmpnyOwner.SelectedIndex == 0 ? null : (int?)(Convert.ToInt32(ddlCmpnyOwner.SelectedValue)));
    }


    ///// <summary>
    ///// Populates all entites
    ///// </summary>
    protected void PopulateEntityDropDown()
    {
        // _oCompanyStructure is loaded only if not already set. Once set here,
        // PopulateCompanyOwnerDropDown binds the same object instead of fetching by its entityId.
        if (_oCompanyStructure == null)
            _oCompanyStructure = Data.GetCompanyStructure((int)SessionManager.CompanyId, false, false, false);

        if (_oCompany.Count > 0)
        {
            ListItem lst;
            var xEnty = (SpineData.Company_Structure)_oCompanyStructure.Entity;
            // ETY_NAME is set to the business-entity name for this binding only, and set to
            // StructureName1 after the binding.
            xEnty.ETY_NAME = _SchemaObject.Account.BusinessEntity;

            ddlEntity.Items.Clear();
            ddlEntity.DataSource = _oCompanyStructure;
            ddlEntity.DataBind();

            // Preselects the entry whose text matches the registered company name and loads that
            // entity's owners.
            lst = ddlEntity.Items.FindByText(_oCompany.Registered);
            if (lst != null)
            {
                ddlEntity.SelectedValue = lst.Value;
                PopulateCompanyOwnerDropDown(Convert.ToInt32(lst.Value));
            }

            xEnty.ETY_NAME = _SchemaObject.Account.StructureName1;
        }
        else if (ddlEntity.Items.Count <= 0)
        {
            ddlEntity.Items.Clear();
            ddlEntity.DataSource = _oCompanyStructure;
            ddlEntity.DataBind();
        }
    }

    protected void PopulateCompanyOwnerDropDown(int entityId)
    {
        // An entityId of 0 means use the entity currently selected in the dropdown.
        if (entityId == 0) entityId = Convert.ToInt32(ddlEntity.SelectedValue);

        if (_oCompanyStructure == null)
            _oCompanyStructure = Data.GetCompanyStructure(entityId, true, true, true);

        ddlCmpnyOwner.Items.Clear();
        ddlCmpnyOwner.DataSource = _oCompanyStructure;
        ddlCmpnyOwner.DataBind();
    }





    // Bind category links and names
    void BindFilter(DataSet batchDs, int? sRuleCode)
    {
        int totalCategories = 0;

        var allLinks = new Dictionary<LinkButton, int>();

        DataTable batchDataTable = batchDs.Tables[0];

        // Rows are sorted by No_Values, largest first, and only rows with No_Values above 0 are
        // kept.
        var viewor = new DataView(batchDataTable) { Sort = "No_Values desc" }.ToTable();
        var categoryDataRows = viewor.Select("No_Values > 0");


        // Binding category links - begin
        if (categoryDataRows.Length > 0)
        {
            string grpControlId;
            int category;
            int categoryCount;
            LinkButton filterLink;

            foreach (var categoryDataColumn in categoryDataRows)
            {
                category = (int)EntityData.EmployeeSearchFilter.NUMBER;
                // The count column is named by the integer value of the NUMBER search filter, and
                // the matching link ID is "_<that value>_FilterLink_LeaveStdApprovalHistory".
                categoryCount = Convert.ToInt32(categoryDataColumn[category.ToString()]);

                // Link name
                grpControlId = string.Concat("_", category.ToString(), "_", "FilterLink", "_","LeaveStdApprovalHistory");
                filterLink = divFilters.FindControl(grpControlId) as LinkButton;
                filterLink.CssClass = "btn-link";
                ((Label)filterLink.FindControl("LabelRuleNo")).Text = categoryDataColumn.ItemArray[2].ToString();

                // Keep links to set css class after post back
                allLinks.Add(filterLink, category);

                totalCategories += categoryCount;
            }
        }

        foreach (GridViewRow row in gvLeaveStdSetting.Rows)
        {

            // Only rows whose Label_RuleCode equals sRuleCode stay visible. A null sRuleCode
            // matches no row, so every row is hidden.
            int? sRuleCodeGV = Convert.ToInt32(((Label)row.FindControl("Label_RuleCode")).Text);

            if (sRuleCode == sRuleCodeGV)
            {



                gvLeaveStdSetting.Rows[row.RowIndex].Visible = true;
            }
            else
            {
                gvLeaveStdSetting.Rows[row.RowIndex].Visible = false;
                // Links of hidden rows are removed from allLinks.
                allLinks.Remove((LinkButton)row.FindControl("linkRulesApprovalstart"));
            }
        }


        if (allLinks.Count > 0)
        {
            allLinks = null;
        }
    }



    #endregion

}
