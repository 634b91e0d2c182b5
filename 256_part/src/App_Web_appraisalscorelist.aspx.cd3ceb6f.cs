using System;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

public class AppraisalScoreList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// Label1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    /// lblErrMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    /// <summary>
    /// lblMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    /// <summary>
    /// Label9 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label9;
    
    /// <summary>
    /// lPeriod control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lPeriod;
    
    /// <summary>
    /// drpBaseOn control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpBaseOn;
    
    /// <summary>
    /// lblBaseOn control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblBaseOn;
    
    /// <summary>
    /// Label8 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label8;
    
    /// <summary>
    /// lPMSCategory control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lPMSCategory;
    
    /// <summary>
    /// Label2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label2;
    
    /// <summary>
    /// ddlGoalType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlGoalType;
    
    /// <summary>
    /// lblCompany control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblCompany;
    
    /// <summary>
    /// txtCompanyName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    
    /// <summary>
    /// lblGrade control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblGrade;
    
    /// <summary>
    /// lGrade control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    
    /// <summary>
    /// lblBranch control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblBranch;
    
    /// <summary>
    /// lBranch control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    
    /// <summary>
    /// lblDepartment control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblDepartment;
    
    /// <summary>
    /// lDept control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lDept;
    
    /// <summary>
    /// lblDivision control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblDivision;
    
    /// <summary>
    /// lDivision control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    
    /// <summary>
    /// lblUnit control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblUnit;
    
    /// <summary>
    /// lUnit control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    
    /// <summary>
    /// lblCategory control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblCategory;
    
    /// <summary>
    /// lCategory control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    
    /// <summary>
    /// lblGroup control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblGroup;
    
    /// <summary>
    /// lGroup control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    
    /// <summary>
    /// lblEmployeeStatus control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblEmployeeStatus;
    
    /// <summary>
    /// rdoEmp control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    
    /// <summary>
    /// hdnEmpStatus control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    
    /// <summary>
    /// Label10 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label10;
    
    /// <summary>
    /// lEmployee control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox lEmployee;
    
    /// <summary>
    /// imgEmp control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton imgEmp;
    
    /// <summary>
    /// ExtraGroupFilter1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    
    /// <summary>
    /// btnRefresh control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnRefresh;
    
    /// <summary>
    /// btnClear control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnClear;
    
    /// <summary>
    /// UpdateProgress1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    
    /// <summary>
    /// GridView1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    /// <summary>
    /// SqlDataSource1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    
    /// <summary>
    /// txtHFld control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <summary>
    /// HdnPeriod control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    
    /// <summary>
    /// hdnFilterCond control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    
    /// <summary>
    /// hdnMaxwStage control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnMaxwStage;
    
    /// <summary>
    /// hdnValueWithoutDesi control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnValueWithoutDesi;
    
    /// <summary>
    /// HdnEmp control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    
    /// <summary>
    /// HdnGrade control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    
    /// <summary>
    /// HdnBranch control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    
    /// <summary>
    /// HdnDept control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    
    /// <summary>
    /// HdnDivision control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    
    /// <summary>
    /// HdnUnit control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    
    /// <summary>
    /// HdnCategory control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    
    /// <summary>
    /// HdnGroup control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    
    /// <summary>
    /// HdnPMSCategory control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnPMSCategory;
    
    /// <summary>
    /// hdnCallFrm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    
    /// <summary>
    /// hdnDecimalValue control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnDecimalValue;
    
    /// <summary>
    /// HdnCompany control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnCompany;
    
    /// <summary>
    /// hdnCalCorrFactorforKRA control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnCalCorrFactorforKRA;
    
    /// <summary>
    /// hdnCalCorrFactorforGoal control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnCalCorrFactorforGoal;
    
    /// <summary>
    /// hdnShowCorrFactorforKRA control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnShowCorrFactorforKRA;
    
    /// <summary>
    /// hdnShowCorrFactorforGoal control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnShowCorrFactorforGoal;
    
    /// <summary>
    /// pnlReportForm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel pnlReportForm;
    
    /// <summary>
    /// lblReportVwHeader control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblReportVwHeader;
    
    /// <summary>
    /// Label13 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label13;
    
    /// <summary>
    /// lblMsgRW control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblMsgRW;
    
    /// <summary>
    /// btnBack control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnBack;
    
    /// <summary>
    /// ReportViewer1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    
    /// <summary>
    /// pnlReportViewer control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel pnlReportViewer;
    
    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    private SpineWorkFlow.WorkFlowRules objWorkflow = null;
    
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    
    private SynoDor.AppraisalTrans objAppraisalTrans;
    
    private int MaxwStage = 0;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    
    /// <summary>
    /// Page_Load method.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        lblErrMsg.Attributes.Remove("class");
        if (!IsPostBack) {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // The optional reqFor value is encoded. Decoded "hod" switches the page to the
            // head-of-department view; any other value keeps the role check below.
            if ((Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)) {
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
            }
            GridView1.PageSize = General.GridPageSize;
            // The "hod" entry searches from the score-card employee list instead of the general
            // employee list.
            if ((hdnCallFrm.Value == "hod")) {
                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','PMSScoreCardEmployee','hdnFilterCond')");
            }
            else {
                // Only the non-"hod" entry checks roles "3,9" before the page is built.
                General.ValidateRoleEmp("3,9");
                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
            }
            hdnFilterCond.Value = "";
            objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            // The maximum workflow stage for workflow 9 is read once and kept in a hidden field,
            // so postbacks do not query it again.
            hdnMaxwStage.Value = Convert.ToString(objWorkflow.GetMaxStage(9, 0, "workflow_rule", "", 0));
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            hdnValueWithoutDesi.Value = objUserSetUp.ScoreWithoutDeci.ToString();
            // The decimal count is stored only when the session decimal setup is "Y". Otherwise
            // the hidden field stays empty, and fillGrid uses 2.
            if ((Convert.ToString(Session["PMSDecimalSetup"]) == "Y")) {
                hdnDecimalValue.Value = Convert.ToString(objUserSetUp.DecimalValue);
            }
            drpBaseOn.Items.Clear();
            // These values are the mBasedOn codes sent to the query, and
            // drpBaseOn_SelectedIndexChanged compares against them, so the two must stay in step.
            drpBaseOn.Items.Add(new ListItem("Rating Score", "RatingScore"));
            drpBaseOn.Items.Add(new ListItem("Wtg Rating", "WtgRating"));
            drpBaseOn.Items.Add(new ListItem("Wtg Score", "WtgScore"));
            drpBaseOn.SelectedValue = "RatingScore";
            lblBaseOn.Text = "(Rating Score)";
            ddlGoalType.Items.Clear();
            // "All" sends an empty goal type; KRA, KSA and GOAL send "0", "1" and "2".
            ddlGoalType.Items.Add(new ListItem("All", ""));
            ddlGoalType.Items.Add(new ListItem("KRA", "0"));
            ddlGoalType.Items.Add(new ListItem("KSA", "1"));
            ddlGoalType.Items.Add(new ListItem("GOAL", "2"));
            hdnCalCorrFactorforKRA.Value = Convert.ToString(objUserSetUp.CalCorrFactorforKRA ?? "").Trim();
            hdnCalCorrFactorforGoal.Value = Convert.ToString(objUserSetUp.CalCorrFactorforGoal ?? "").Trim();
            hdnShowCorrFactorforKRA.Value = Convert.ToString(objUserSetUp.ShowCorrFactorforKRA).Trim();
            hdnShowCorrFactorforGoal.Value = Convert.ToString(objUserSetUp.ShowCorrFactorforGoal).Trim();
            // Sets the default employee-status filter and mirrors it on the radio list.
            // btnClear_Click repeats this to restore the same default.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
        // This runs on every request, including postbacks, so the stage count is always taken from
        // the hidden field set on the first load.
        MaxwStage = Convert.ToInt32(hdnMaxwStage.Value);
    }
    
    /// <summary>
    /// btnRefresh_Click method.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e) {
        // The multi-group condition is read before the validity check, because IsValid reflects
        // the result of that call.
        string strConditionMultiGrp = ExtraGroupFilter1.GetMultiGroupCondition();
        if (!(ExtraGroupFilter1.IsValid)) {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
        }
        else {
            fillGrid(strConditionMultiGrp);
        }
    }
    
    /// <summary>
    /// GridView1_DataBound method.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e) {
        // The "no details" message is shown only on postback, so an empty grid on first load stays
        // silent.
        if ((GridView1.Rows.Count == 0)) {
            if (IsPostBack) {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }
    
    /// <summary>
    /// GridView1_PageIndexChanged method.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e) {
        string strConditionMultiGrp = ExtraGroupFilter1.GetMultiGroupCondition();
        if (!(ExtraGroupFilter1.IsValid)) {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
        }
        else {
            fillGrid(strConditionMultiGrp);
        }
    }
    
    /// <summary>
    /// fillGrid method.
    /// </summary>
    private void fillGrid(string MultiGroupCond) {
        try {
            int DecimalPoint = 0;
            System.Text.StringBuilder sbReport = new System.Text.StringBuilder();
            System.Text.StringBuilder sbScriptName = new System.Text.StringBuilder();
            string StrPMSCategory = string.Empty;
            // Two decimal places is the default. When the session decimal setup is "Y", the
            // configured value replaces it, and a blank or non-numeric setting becomes 0.
            DecimalPoint = 2;
            if ((Convert.ToString(Session["PMSDecimalSetup"]) == "Y")) {
                DecimalPoint = Convert.ToInt32(Conversion.Val(hdnDecimalValue.Value ?? ""));
            }
            // Keeps only entries that parse as whole numbers. Text such as "4, x,7" becomes "4,7",
            // and input with no numbers gives "", which counts the same as no period chosen.
            string strPeriodIds = BuiltNumberList(lPeriod.Text);
            if ((lPeriod.Text == "") || (strPeriodIds == "")) {
                Message.ShowInfo_UP(this, "* Select atleast one calendar period.", "Info");
                return;
            }
            // The PMS category text is split on the shared separator, and its second part is read
            // as the numeric id. Conversion.Val returns 0 for text that is not numeric.
            string[] mSplitChar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] btnSelectAllVal = lPeriod.Text.Split(mSplitChar, StringSplitOptions.None);
            if ((lPMSCategory.Text != string.Empty)) {
                string[] btnSelectAllPMS = lPMSCategory.Text.Split(mSplitChar, StringSplitOptions.None);
                if ((btnSelectAllPMS.Length > 0)) {
                    StrPMSCategory = (" AND empinfo.PMSCategoryId = " 
                                + Convert.ToInt32(Conversion.Val(btnSelectAllPMS[1] ?? "")));
                }
            }
            // The script name built here is not used below; the report is rendered in place
            // through AppraisalScoreCardListReport.
            sbScriptName.Append("../PMS/ReportViewerPMS.aspx");
            sbScriptName.Append("?ReportType=AppraisalScoreCardList&Paralist=");
            // Keys and values are joined with "$" markers in the form "$key$value". The parser in
            // AppraisalScoreCardListReport depends on this exact key spelling, including
            // "mDecimalPalces".
            sbReport.Append("$mPeriodId$");
            sbReport.Append(strPeriodIds);
            sbReport.Append("$mMaxwStage$");
            sbReport.Append(hdnMaxwStage.Value);
            sbReport.Append("$mDecimalPalces$");
            sbReport.Append(DecimalPoint);
            sbReport.Append("$mBasedOn$");
            sbReport.Append(drpBaseOn.SelectedValue);
            sbReport.Append("$mGoalType$");
            sbReport.Append(ddlGoalType.SelectedValue);
            sbReport.Append("$mFilter$");
            sbReport.Append(GetFilterCondition());
            sbReport.Append(MultiGroupCond);
            sbReport.Append(StrPMSCategory);
            AppraisalScoreCardListReport(sbReport.ToString());
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
        }
        catch (Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    
    /// <summary>
    /// HdnPeriod_ValueChanged method.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e) {
        // Trims one leading and one trailing comma from the picked list. For example, ",3,5,"
        // becomes "3,5". A single "," leaves an empty box and returns early.
        lPeriod.Text = HdnPeriod.Value;
        if ((lPeriod.Text != "")) {
            if ((lPeriod.Text.Substring((lPeriod.Text.Length - 1), 1) == ",")) {
                lPeriod.Text = lPeriod.Text.Substring(0, (lPeriod.Text.Length - 1));
                if ((lPeriod.Text == "")) {
                    return;
                }
            }
            if ((lPeriod.Text.Substring(0, 1) == ",")) {
                lPeriod.Text = lPeriod.Text.Substring(1, (lPeriod.Text.Length - 1));
            }
        }
    }
    
    /// <summary>
    /// GridView1_RowDataBound method.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e) {
        // RowIndex -1 marks the header row. Column names from the query are matched without regard
        // to case and replaced with display captions.
        if ((e.Row.RowIndex == -1)) {
            for (int x = 0; (x < e.Row.Cells.Count); x++) {
                switch (e.Row.Cells[x].Text.ToLower()) {
                    case "emp_name":
                        e.Row.Cells[x].Width = new Unit(25, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Emp. Name";
                        break;
                    case "emp_t_code":
                        e.Row.Cells[x].Width = new Unit(15, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Emp. Code";
                        break;
                    case "totalcompval":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Weightage (%)";
                        break;
                    case "totalheadval1":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Head1 Rating ";
                        break;
                    case "totalheadval2":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Head2 Rating";
                        break;
                    case "totalheadval3":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Head3 Rating";
                        break;
                    case "totalheadval4":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Head4 Rating";
                        break;
                    case "totalheadval5":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Head5 Rating";
                        break;
                    case "totalhrval":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "HR Rating";
                        break;
                    case "totalselfval":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Self Rating";
                        break;
                    case "totalnormval":
                        e.Row.Cells[x].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[x].Text = "Normalized<br>Value";
                        break;
                    case "periodid":
                        e.Row.Cells[x].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[x].Visible = false;
                        break;
                    case "totalnormper":
                        e.Row.Cells[x].Visible = false;
                        break;
                }
            }
        }
        else {
            // For data rows, cells 2 and 3 and the last cell are hidden. This assumes the same
            // column order as the header names hidden above (periodid, emp_code, totalnormper).
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            // Score cells from index 4 onward are rounded. With the no-decimals setting "1", 7.5
            // shows as "8"; otherwise it shows as "7.50". Non-numeric text shows as 0.
            for (int k = 4; (k < e.Row.Cells.Count); k++) {
                if ((hdnValueWithoutDesi.Value == "1")) {
                    e.Row.Cells[k].Text = string.Format("{0:0}", Math.Round(Conversion.Val(e.Row.Cells[k].Text ?? ""), 0));
                }
                else {
                    e.Row.Cells[k].Text = string.Format("{0:0.00}", Math.Round(Conversion.Val(e.Row.Cells[k].Text ?? ""), 2));
                }
                e.Row.Cells[k].HorizontalAlign = HorizontalAlign.Right;
            }
            e.Row.Cells[(e.Row.Cells.Count - 1)].Visible = false;
        }
    }
    
    /// <summary>
    /// GridView1_SelectedIndexChanged method.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e) {
    }
    
    /// <summary>
    /// Page_PreInit method.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e) {
        this.Page.Theme = General.LoadTheme();
    }
    
    /// <summary>
    /// drpBaseOn_SelectedIndexChanged method.
    /// </summary>
    protected void drpBaseOn_SelectedIndexChanged(object sender, EventArgs e) {
        // The label shows the formula for the chosen basis. For example, with a rating of 4 and a
        // weightage of 25, "Wtg Rating" gives (4*25)/100 = 1 and "Wtg Score" gives 100.
        if ((drpBaseOn.SelectedValue == "RatingScore")) {
            lblBaseOn.Text = "(Rating Score)";
        }
        else {
            if ((drpBaseOn.SelectedValue == "WtgRating")) {
                lblBaseOn.Text = "((Rating Score * Weightage)/100)";
            }
            else {
                if ((drpBaseOn.SelectedValue == "WtgScore")) {
                    lblBaseOn.Text = "(Rating Score * Weightage)";
                }
            }
        }
    }
    
    /// <summary>
    /// BuiltSqlString method.
    /// </summary>
    private string BuiltSqlString(string mStr) {
        // Turns "a,b" into "'a','b'". Embedded single quotes are doubled, and empty entries are
        // dropped, so ",," gives "".
        string tempStr = "";
        string mArray;
        foreach (string mArray_loopVariable in mStr.Split(new string[] {","}, StringSplitOptions.RemoveEmptyEntries)) {
            mArray = mArray_loopVariable.Replace("'", "''");
            tempStr = (tempStr + ("\'" 
                        + (mArray + "\',")));
        }
        // Drops the trailing comma left by the loop.
        if (tempStr != "") {
            if (tempStr.Substring((tempStr.Length - 1), 1) == ",")
            {
                tempStr = tempStr.Substring(0, tempStr.Length - 1);
            }
        }
        return tempStr;
    }
    
    /// <summary>
    /// BuiltNumberList method.
    /// </summary>
    private string BuiltNumberList(string mStr) {
        // Each entry is trimmed and parsed as a long and then re-emitted, so " 007" becomes "7".
        // Entries that fail to parse are skipped rather than rejected.
        System.Collections.Generic.List<string> numbers = new System.Collections.Generic.List<string>();
        foreach (string item in (mStr ?? "").Split(new string[] {","}, StringSplitOptions.RemoveEmptyEntries)) {
            long number;
            if (long.TryParse(item.Trim(), out number)) {
                numbers.Add(number.ToString());
            }
        }
        return string.Join(",", numbers);
    }
    
    /// <summary>
    /// GetFilterCondition method.
    /// </summary>
    private string GetFilterCondition() {
        // Builds a fragment that starts with " and ...", meant to be appended to an existing WHERE
        // clause. The fragment is empty when no filter is set.
        System.Text.StringBuilder sbFilCond = new System.Text.StringBuilder();
        if ((txtCompanyName.Text != string.Empty)) {
            // The company box is read as text ending in "-id"; only the part after the last hyphen
            // is used, and only its digits survive. For "Acme-Ltd-12", the clause is "CompId =12".
            sbFilCond.Append((" and empinfo.CompId ="
                            + BuiltNumberList(txtCompanyName.Text.Split(new char[] {'-'})[txtCompanyName.Text.Split(new char[] {'-'}).Length - 1])));
        }
        // Grade, branch and department codes are text, so they are quoted through BuiltSqlString.
        // Division, group, category, unit and employee are numeric ids, so they go through
        // BuiltNumberList.
        if ((lGrade.Text != "")) {
            sbFilCond.Append(" and empinfo.gr_code in (");
            sbFilCond.Append(BuiltSqlString(lGrade.Text));
            sbFilCond.Append(")");
        }
        if ((lBranch.Text != "")) {
            sbFilCond.Append(" and empinfo.br_code in (");
            sbFilCond.Append(BuiltSqlString(lBranch.Text));
            sbFilCond.Append(")");
        }
        if ((lDept.Text != "")) {
            sbFilCond.Append(" and empinfo.dept in (");
            sbFilCond.Append(BuiltSqlString(lDept.Text));
            sbFilCond.Append(")");
        }
        if ((lDivision.Text != "")) {
            sbFilCond.Append(" and empinfo.divisionid in (");
            sbFilCond.Append(BuiltNumberList(lDivision.Text));
            sbFilCond.Append(")");
        }
        if ((lGroup.Text != "")) {
            sbFilCond.Append(" and empinfo.Groupid in (");
            sbFilCond.Append(BuiltNumberList(lGroup.Text));
            sbFilCond.Append(")");
        }
        if ((lCategory.Text != "")) {
            sbFilCond.Append(" and empinfo.Categoryid in (");
            sbFilCond.Append(BuiltNumberList(lCategory.Text));
            sbFilCond.Append(")");
        }
        if ((lUnit.Text != "")) {
            sbFilCond.Append(" and empinfo.Unitid in (");
            sbFilCond.Append(BuiltNumberList(lUnit.Text));
            sbFilCond.Append(")");
        }
        if ((lEmployee.Text != "")) {
            sbFilCond.Append(" and empinfo.emp_code in (");
            sbFilCond.Append(BuiltNumberList(lEmployee.Text));
            sbFilCond.Append(")");
        }
        // Extra access conditions from the session are appended only when both values are present;
        // if either one is missing, neither is added.
        if (((Session["AllowALL"] != null) 
                    && (Session["RestrictALL"] != null))) {
            sbFilCond.Append(" AND ");
            sbFilCond.Append(Convert.ToString(Session["AllowALL"]));
            sbFilCond.Append(" AND ");
            sbFilCond.Append(Convert.ToString(Session["RestrictALL"]));
            sbFilCond.Append(" ");
        }
        return sbFilCond.ToString();
    }
    
    /// <summary>
    /// HdnEmp_ValueChanged method.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e) {
        // The employee-status radio list is synced with the picked employees before the text box
        // is updated.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmployee.Text = HdnEmp.Value;
        if ((lEmployee.Text != "")) {
            if ((lEmployee.Text.Substring((lEmployee.Text.Length - 1), 1) == ",")) {
                lEmployee.Text = lEmployee.Text.Substring(0, (lEmployee.Text.Length - 1));
                if ((lEmployee.Text == "")) {
                    return;
                }
            }
            if ((lEmployee.Text.Substring(0, 1) == ",")) {
                lEmployee.Text = lEmployee.Text.Substring(1, (lEmployee.Text.Length - 1));
            }
            // The filter condition is rebuilt again below in every case, so an empty selection
            // also clears the employee clause.
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// HdnGrade_ValueChanged method.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e) {
        lGrade.Text = HdnGrade.Value;
        if ((lGrade.Text != "")) {
            // Choosing any grade, branch, department, division, unit, category or group clears
            // picked employees, so the two filters do not conflict. The filter is then rebuilt to
            // match.
            lEmployee.Text = "";
            if ((lGrade.Text.Substring((lGrade.Text.Length - 1), 1) == ",")) {
                lGrade.Text = lGrade.Text.Substring(0, (lGrade.Text.Length - 1));
                if ((lGrade.Text == "")) {
                    return;
                }
            }
            if ((lGrade.Text.Substring(0, 1) == ",")) {
                lGrade.Text = lGrade.Text.Substring(1, (lGrade.Text.Length - 1));
            }
        }
        // Unlike the other group handlers, grade rebuilds the filter even when the selection is
        // empty.
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// HdnBranch_ValueChanged method.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e) {
        lBranch.Text = HdnBranch.Value;
        if ((lBranch.Text != "")) {
            lEmployee.Text = "";
            if ((lBranch.Text.Substring((lBranch.Text.Length - 1), 1) == ",")) {
                lBranch.Text = lBranch.Text.Substring(0, (lBranch.Text.Length - 1));
                if ((lBranch.Text == "")) {
                    return;
                }
            }
            if ((lBranch.Text.Substring(0, 1) == ",")) {
                lBranch.Text = lBranch.Text.Substring(1, (lBranch.Text.Length - 1));
            }
            // An emptied selection returns without rebuilding, so hdnFilterCond can still hold the
            // earlier clause until another handler runs.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    
    /// <summary>
    /// HdnDept_ValueChanged method.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e) {
        lDept.Text = HdnDept.Value;
        if ((lDept.Text != "")) {
            lEmployee.Text = "";
            if ((lDept.Text.Substring((lDept.Text.Length - 1), 1) == ",")) {
                lDept.Text = lDept.Text.Substring(0, (lDept.Text.Length - 1));
                if ((lDept.Text == "")) {
                    return;
                }
            }
            if ((lDept.Text.Substring(0, 1) == ",")) {
                lDept.Text = lDept.Text.Substring(1, (lDept.Text.Length - 1));
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    
    /// <summary>
    /// HdnDivision_ValueChanged method.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e) {
        lDivision.Text = HdnDivision.Value;
        if ((lDivision.Text != "")) {
            lEmployee.Text = "";
            if ((lDivision.Text.Substring((lDivision.Text.Length - 1), 1) == ",")) {
                lDivision.Text = lDivision.Text.Substring(0, (lDivision.Text.Length - 1));
                if ((lDivision.Text == "")) {
                    return;
                }
            }
            if ((lDivision.Text.Substring(0, 1) == ",")) {
                lDivision.Text = lDivision.Text.Substring(1, (lDivision.Text.Length - 1));
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    
    /// <summary>
    /// HdnUnit_ValueChanged method.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e) {
        lUnit.Text = HdnUnit.Value;
        if ((lUnit.Text != "")) {
            lEmployee.Text = "";
            if ((lUnit.Text.Substring((lUnit.Text.Length - 1), 1) == ",")) {
                lUnit.Text = lUnit.Text.Substring(0, (lUnit.Text.Length - 1));
                if ((lUnit.Text == "")) {
                    return;
                }
            }
            if ((lUnit.Text.Substring(0, 1) == ",")) {
                lUnit.Text = lUnit.Text.Substring(1, (lUnit.Text.Length - 1));
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    
    /// <summary>
    /// HdnCategory_ValueChanged method.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e) {
        lCategory.Text = HdnCategory.Value;
        if ((lCategory.Text != "")) {
            lEmployee.Text = "";
            if ((lCategory.Text.Substring((lCategory.Text.Length - 1), 1) == ",")) {
                lCategory.Text = lCategory.Text.Substring(0, (lCategory.Text.Length - 1));
                if ((lCategory.Text == "")) {
                    return;
                }
            }
            if ((lCategory.Text.Substring(0, 1) == ",")) {
                lCategory.Text = lCategory.Text.Substring(1, (lCategory.Text.Length - 1));
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    
    /// <summary>
    /// HdnGroup_ValueChanged method.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e) {
        lGroup.Text = HdnGroup.Value;
        if ((lGroup.Text != "")) {
            lEmployee.Text = "";
            if ((lGroup.Text.Substring((lGroup.Text.Length - 1), 1) == ",")) {
                lGroup.Text = lGroup.Text.Substring(0, (lGroup.Text.Length - 1));
                if ((lGroup.Text == "")) {
                    return;
                }
            }
            if ((lGroup.Text.Substring(0, 1) == ",")) {
                lGroup.Text = lGroup.Text.Substring(1, (lGroup.Text.Length - 1));
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    
    /// <summary>
    /// btnClear_Click method.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e) {
        HdnPeriod.Value = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = "";
        HdnPMSCategory.Value = string.Empty;
        lPeriod.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmployee.Text = "";
        txtHFld.Value = "";
        txtCompanyName.Text = "";
        lPMSCategory.Text = string.Empty;
        // Resets the "based on" choice through its change handler, so the formula label goes back
        // to "(Rating Score)".
        if ((drpBaseOn.Items.Count > 0)) {
            drpBaseOn.SelectedIndex = 0;
            drpBaseOn_SelectedIndexChanged(sender, e);
        }
        if ((ddlGoalType.Items.Count > 0)) {
            ddlGoalType.SelectedIndex = 0;
        }
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        // The extra-group control keeps its own selection and must be cleared separately.
        ExtraGroupFilter1.ClearSelection();
    }
    
    /// <summary>
    /// AppraisalScoreCardListReport method.
    /// </summary>
    private void AppraisalScoreCardListReport(string Paralist) {
        bool bHod = false;
        string[] Splitter = new string[] {"$"};
        string[] PListVal = null;
        // This local hides the page-level MaxwStage field. The value used here is the one carried
        // in the parameter string.
        int MaxwStage = 0;
        int DecimalPoint = 0;
        string PId = "";
        string BasedOn = "";
        string FilterCond = "";
        string GoalType = "";
        // Receives the workflow level list for stage 9. Its rows give the approval-level names
        // used for the HOD report column headers.
        System.Web.UI.WebControls.SqlDataSource objSql = null;
        System.Web.UI.WebControls.SqlDataSource selectCmd1 = new System.Web.UI.WebControls.SqlDataSource();
        if ((Paralist != "")) {
            PListVal = Paralist.Split(Splitter, StringSplitOptions.None);
        }
        // Scans the "$"-separated list as alternating key/value tokens; each recognised key takes
        // the token right after it as its value. Unknown tokens, including the leading empty token
        // from the first "$", are passed over.
        for (int x = 0; (x < PListVal.Length); x++) {
            if ((PListVal[x] == "mPeriodId")) {
                PId = PListVal[(x + 1)];
            }
            else {
                if ((PListVal[x] == "mMaxwStage")) {
                    MaxwStage = Convert.ToInt32(PListVal[(x + 1)]);
                }
                else {
                    if ((PListVal[x] == "mDecimalPalces")) {
                        DecimalPoint = Convert.ToInt32(PListVal[(x + 1)]);
                    }
                    else {
                        if ((PListVal[x] == "mBasedOn")) {
                            BasedOn = PListVal[(x + 1)];
                        }
                        else {
                            if ((PListVal[x] == "mGoalType")) {
                                GoalType = PListVal[(x + 1)];
                            }
                            else {
                                // Only the token after "mFilter" is kept. The multi-group and
                                // PMS-category text appended after the filter in fillGrid holds no
                                // "$", so it stays in that same token and reaches the query with
                                // the filter.
                                if ((PListVal[x] == "mFilter")) {
                                    FilterCond = PListVal[(x + 1)];
                                }
                            }
                        }
                    }
                }
            }
        }
        objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
        // For the "hod" entry, the list is limited to the current employee as approver. Otherwise
        // 0 is passed, and the report covers every employee the filter allows.
        if ((hdnCallFrm.Value == "hod")) {
            objAppraisalTrans.EmpAppraisalList(ref selectCmd1, 0, MaxwStage, DecimalPoint, BasedOn, FilterCond, General.GetCurrentEmp(), GoalType, hdnEmpStatus.Value, hdnCalCorrFactorforKRA.Value, hdnCalCorrFactorforGoal.Value, PId);
        }
        else {
            objAppraisalTrans.EmpAppraisalList(ref selectCmd1, 0, MaxwStage, DecimalPoint, BasedOn, FilterCond, 0, GoalType, hdnEmpStatus.Value, hdnCalCorrFactorforKRA.Value, hdnCalCorrFactorforGoal.Value, PId);
        }
        if ((selectCmd1 != null)) {
            System.Data.DataTable dtbl;
            // Runs the query built by EmpAppraisalList and copies the rows into a table that the
            // local report can bind to.
            dtbl = ((System.Data.DataView)(selectCmd1.Select(System.Web.UI.DataSourceSelectArguments.Empty))).ToTable();
            if ((dtbl != null)) {
                if ((dtbl.Rows.Count > 0)) {
                    lblMsgRW.Text = ("Total records : " 
                                + dtbl.Rows.Count);
                    ReportViewer1.Visible = true;
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/AppraisalScoreListRpt.rdlc");
                    Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource("AppraisalReports_AppraisalScoreList", dtbl);
                    // There are exactly ten slots: company name, HOD1–HOD5, MaxwStage, GoalType
                    // and the two correction-factor display flags. Every slot must be assigned
                    // before SetParameters is called.
                    Microsoft.Reporting.WebForms.ReportParameter[] reportParameter = new Microsoft.Reporting.WebForms.ReportParameter[10];
                    reportParameter[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    objSql = new System.Web.UI.WebControls.SqlDataSource();
                    objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    objWorkflow.WorkflowRuleList(Convert.ToString(9), ref objSql);
                    if ((objSql != null)) {
                        System.Data.DataTable dtblLevelName;
                        dtblLevelName = ((System.Data.DataView)(objSql.Select(System.Web.UI.DataSourceSelectArguments.Empty))).ToTable();
                        if ((dtblLevelName != null)) {
                            // Copies the first MaxwStage level names, in the order the list
                            // returns them, into HOD1..HODn at parameter slots 1..n. Slot 0 is the
                            // company name.
                            for (int k = 0; (k < MaxwStage); k++) {
                                reportParameter[(k + 1)] = new Microsoft.Reporting.WebForms.ReportParameter(("HOD" 
                                                + ((k + 1)).ToString()), Convert.ToString(dtblLevelName.Rows[k]["Apr_level_Name"]));
                            }
                            // Pads the remaining HOD slots up to HOD5 with empty names, so the
                            // report always receives all five. For example, MaxwStage 3 fills
                            // HOD1–HOD3 from the level names and sets HOD4 and HOD5 to "".
                            if ((MaxwStage 
                                        < 5)) {
                                for (int k = (MaxwStage + 1); (k <= 5); k++) {
                                    reportParameter[k] = new Microsoft.Reporting.WebForms.ReportParameter(("HOD" + k), "");
                                }
                            }
                            bHod = true;
                        }
                        else {
                            bHod = false;
                        }
                    }
                    else {
                        bHod = false;
                    }
                    // When no level list is available, the columns fall back to the literal
                    // captions HOD1..HOD5, so every header slot still holds a value.
                    if ((bHod == false)) {
                        reportParameter[1] = new Microsoft.Reporting.WebForms.ReportParameter("HOD1", "HOD1");
                        reportParameter[2] = new Microsoft.Reporting.WebForms.ReportParameter("HOD2", "HOD2");
                        reportParameter[3] = new Microsoft.Reporting.WebForms.ReportParameter("HOD3", "HOD3");
                        reportParameter[4] = new Microsoft.Reporting.WebForms.ReportParameter("HOD4", "HOD4");
                        reportParameter[5] = new Microsoft.Reporting.WebForms.ReportParameter("HOD5", "HOD5");
                    }
                    // The report receives the stage count so it can tell which HOD columns carry
                    // data.
                    reportParameter[6] = new Microsoft.Reporting.WebForms.ReportParameter("MaxwStage", Convert.ToString(MaxwStage));
                    reportParameter[7] = new Microsoft.Reporting.WebForms.ReportParameter("GoalType", Convert.ToString(ddlGoalType.SelectedValue));
                    reportParameter[8] = new Microsoft.Reporting.WebForms.ReportParameter("ShowCorrFactorforKRA", Convert.ToString(hdnShowCorrFactorforKRA.Value ?? ""));
                    reportParameter[9] = new Microsoft.Reporting.WebForms.ReportParameter("ShowCorrFactorforGoal", Convert.ToString(hdnShowCorrFactorforGoal.Value ?? ""));
                    ReportViewer1.LocalReport.SetParameters(reportParameter);
                    // Clears the data sources first so a repeated refresh binds only this table
                    // under the dataset name the report definition expects.
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else {
                    ReportViewer1.Visible = false;
                    lblMsgRW.Text = "No Records found.";
                }
            }
        }
    }
    
    /// <summary>
    /// btnBack_Click method.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e) {
        // Returns from the report view to the filter form. The filter values stay as they were.
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
    
    /// <summary>
    /// HdnPMSCategory_ValueChanged method.
    /// </summary>
    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e) {
        // The PMS category value is copied as-is; fillGrid reads its id from the second part after
        // splitting.
        lPMSCategory.Text = HdnPMSCategory.Value;
    }
    
    /// <summary>
    /// rdoEmp_SelectedIndexChanged method.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e) {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        // A status change drops picked employees, because they may not match the new status, and
        // then rebuilds the filter.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmployee);
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// HdnCompany_ValueChanged method.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e) {
        txtCompanyName.Text = HdnCompany.Value;
        // Picking a company clears picked employees. Clearing the company leaves them in place.
        if ((txtCompanyName.Text != string.Empty)) {
            lEmployee.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
