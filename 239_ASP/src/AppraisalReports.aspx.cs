using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data;
using System.IO;
using Microsoft.Reporting.WebForms;
using SpineWorkFlow;
using SynoDor;

public class AppraisalReports : System.Web.UI.Page
{
    #region "Controls"
    /// <summary>
    /// Fields for the controls declared in the page markup; Web Forms assigns each one from the
    /// control with the same ID when it builds the page, so the handlers below can use them
    /// directly.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label Label2;
    protected Label lblErrMsg;
    protected Panel pnlNote;
    protected Label Label10;
    protected DropDownList drpReportType;
    protected Label Label11;
    protected DropDownList drpReportOnBases;
    protected Label Label12;
    protected DropDownList drpApprFormRptOnBases;
    protected Label lblBaseOn;
    protected Label lblDispGoalType;
    protected DropDownList drpGoalType;
    protected HtmlTableRow trGoalType;
    protected CheckBox chkCorrectionFactorCol;
    protected HtmlTableRow trcorrfCol;
    protected CheckBox chkShowHRVal;
    protected HtmlTableRow trHrval;
    protected CheckBox chkShowWghtCol;
    protected HtmlTableRow trWghtcol;
    protected CheckBox chkShowRemrkDesc;
    protected HtmlTableRow trremarkdesc;
    protected HtmlTableRow trShowHideChk;
    protected Label lblDispEmpPayCol;
    protected DropDownList ddlEmpPayCols;
    protected HtmlTableRow trEmpPayCols;
    protected Label GoalRptType;
    protected DropDownList ddlGoalRptType;
    protected HtmlTableRow trGoalRptType;
    protected Label Label9;
    protected TextBox lPeriod;
    protected HtmlImage Img3;
    protected Label Label3;
    protected DropDownList drpAgreed;
    protected Label lblDispPromoted;
    protected DropDownList drpPromoted;
    protected Label lblDispHODW_Stage;
    protected DropDownList drpHODW_Stage;
    protected Label Label1;
    protected TextBox lPMSCategory;
    protected ImageButton ImageButton1;
    protected HtmlTableRow trPmsCategory;
    protected Label lblRatingalue;
    protected DropDownList drpRatingValue;
    protected HtmlTableRow trTRating;
    protected Label Label4;
    protected TextBox txtGoalCategory;
    protected ImageButton ImageButton2;
    protected HtmlTableRow trGoalCat;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Label lblEmployeeStatus;
    protected RadioButtonList rdoEmp;
    protected HiddenField hdnEmpStatus;
    protected Label lblEmployee;
    protected TextBox lEmp;
    protected Label Label5;
    protected DropDownList drpAchivement;
    protected HtmlTableRow trAchievementDrp;
    protected Label lblGoalHeadCategoryName;
    protected DropDownList drpGoalHeadCategory;
    protected HtmlTableRow trgoalheadcategory;
    protected Label lblGoalCategory;
    protected DropDownList drpGoalCategory;
    protected HtmlTableRow trgoalcategory;
    /// <summary>
    /// Custom group filter: btnViewReport_Click appends its GetMultiGroupCondition text to the
    /// filter in hod and full modes, and stops with its ErrMsg when IsValid is false after that
    /// call.
    /// </summary>
    protected ExtraGroupFilter ExtraGroupFilter1;
    protected HtmlTableRow trExtraGroupFilter;
    protected CheckBox chkGrade;
    protected CheckBox chkBranch;
    protected CheckBox chkDepartment;
    protected CheckBox chkDivision;
    protected CheckBox chkUnit;
    protected CheckBox chkCategory;
    protected CheckBox chkGroup;
    protected CheckBox chkDesignation;
    protected HtmlGenericControl DisMastersFields;
    protected Panel pnlStdFilter;
    protected Button btnViewReport;
    protected Button btnReset;
    protected UpdateProgress UpdateProgress1;
    protected HiddenField txtHFld;
    /// <summary>
    /// Highest PMS workflow stage, read once in Page_Load and sent as the mMaxStage token with each
    /// View Report request; LoadAppraisalReport may replace it with 0 for employee views.
    /// </summary>
    protected HiddenField hdnMaxwStage;
    protected HiddenField HdnPeriod;
    protected HiddenField HdnCategory;
    protected HiddenField HdnPMSCategory;
    protected HiddenField HdnGoalCategory;
    /// <summary>
    /// Decoded ReportReq mode kept across postbacks: "emp" and "hod" select the restricted layouts
    /// and filters, and any other value, empty included, gives the full report list.
    /// drpReportType_SelectedIndexChanged and LoadAppraisalReport also test it for "hr".
    /// </summary>
    protected HiddenField hdnRepType;
    /// <summary>
    /// Receives the newest GetFilterCondition result each time a filter picker, the company or the
    /// status radio list changes.
    /// </summary>
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField hdnAllowEmpAgreePMS;
    /// <summary>
    /// Decoded MgrDesk employee code; in emp mode with a MgrDesk query value, btnViewReport_Click
    /// filters on this code instead of the signed-in employee.
    /// </summary>
    protected HiddenField hdnMgrDeskEmp_Code;
    /// <summary>
    /// PMS category ids of the chosen period, stored by HdnPeriod_ValueChanged and emptied when the
    /// period is cleared or the report type changes.
    /// </summary>
    protected HiddenField hdnAprPeriodPMSCategoryIds;
    protected HiddenField HdnCompany;
    /// <summary>
    /// Correction-factor settings copied from the PMS settings by LoadAppraisalReport and handed
    /// back as strings to the appraisal form queries.
    /// </summary>
    protected HiddenField hdnCalCorrFactorforKRA;
    protected HiddenField hdnCalCorrFactorforGoal;
    protected HiddenField hdnShowCorrFactorforKRA;
    protected HiddenField hdnShowCorrFactorforGoal;
    protected Panel pnlReportForm;
    protected Label lblReportVwHeader;
    protected Label Label13;
    protected Label lblMsg;
    protected Button btnBack;
    protected Button btnEmpAgree;
    protected Panel pnlEmpNote;
    protected ReportViewer ReportViewer1;
    protected Panel pnlReportViewer;
    protected Label lblReportVwHeaderGrid;
    protected Label lblGridTotalRecord;
    protected LinkButton btnExportExcel;
    protected Panel dwnPanel;
    protected Button btnBackGrid;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected Panel pnlReportViewerGrid;
    protected LinkButton btnExportExcelGoalCode;
    protected Panel dwnPanel1;
    protected GridView GridGoalCodeWiseReport;
    protected Panel pnlGoalCodeWiseReport;
    protected UpdatePanel UpdatePanel1;
    #endregion

    #region "Global Constants And Variables"
    /// <summary>
    /// Business objects built from the session's Provider value; each place that uses one creates a
    /// fresh instance just before the call, so none carries data from an earlier request.
    /// </summary>
    private SpineWorkFlow.WorkFlowRules objWorkflow = null;
    private SpineWorkFlow.ApproverWorkFlow objAppr = null;
    private SynoDor.GoalMaster objGoal = null;

    /// <summary>
    /// Internal report key set from drpReportType's text in btnViewReport_Click and read by
    /// LoadReports; a text with no match leaves it empty and LoadReports then runs no report.
    /// </summary>
    string ReportType = "";
    /// <summary>
    /// Parameter string of alternating keys and values joined by '$', for example "mFilter$ and
    /// empinfo.dept in
    /// ('D1')$mPromoted$1$mEmpPMSAgreed$$mMaxStage$3$basedOn$Value$formRptBasedOn$RatingScore".
    /// Readers split on '$' and take the element after each key they know, so an empty value such
    /// as mEmpPMSAgreed here becomes an empty string, and keys a method does not know are skipped.
    /// </summary>
    string paramlist = "";
    SynoDor.AppraisalTrans objTrans = null;
    SynoDor.AppraisalPeriod objPeriod = null;
    SynoDor.AppraisalTarget objAppTarget = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Set by a report method when its query returns no rows; btnViewReport_Click then keeps the
    /// form on screen and shows a message instead of switching panels.
    /// </summary>
    private bool IsNoRecordsFound = false;
    /// <summary>
    /// Scratch builder used by GetFilterCondition, which replaces it with a new instance on each
    /// call.
    /// </summary>
    private StringBuilder sb;

    /// <summary>
    /// Cell indexes of the eight fixed leading columns of GridView1 in the goal-category summary;
    /// GridView1_RowDataBound treats index 8 onward as numeric value columns.
    /// </summary>
    int cemp_t_code = 0;
    int cemp_name = 1;
    int cdept = 2;
    int cDesigName = 3;
    int cgr_code = 4;
    int cdo_join = 5;
    int cdate_cm = 6;
    int cToDt = 7;

    /*EmpGoalCode grid*/
    int cEmpCode = 0;
    /// <summary>
    /// Column positions in the goal-code grid: employee code and name first, then goal columns
    /// starting at index 2.
    /// </summary>
    int cEmpName = 1;
    int cGoalCodeStart = 2;
    /*EmpGoalCode grid*/
    #endregion

    #region "Properties"
    /// <summary>
    /// Get the Profile object.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)HttpContext.Current.Profile;
        }
    }

    /// <summary>
    /// Get The MasterApplication instance
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)HttpContext.Current.ApplicationInstance;
        }
    }
    #endregion

    #region "Events"
    /// <summary>
    /// Message labels are cleared on each request; everything else runs only on the first visit,
    /// and later postbacks rely on view state to keep the lists and visibility set here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Clearing here means a message set by one request does not carry into the next; the class
        // attribute is also removed from lblErrMsg.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");

        if (!IsPostBack)
        {
            // Both headings come from the menu title for the mnusr request value; a MgrDesk query
            // value replaces them with a fixed heading just below.
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            if (Convert.ToString(Request.QueryString["MgrDesk"] ?? "").Trim() != string.Empty)
            {
                Label2.Text = "Appraisal Reports";
                lblReportVwHeader.Text = "Appraisal Reports";
            }

            // ReportReq arrives encoded; General.DecodeData turns it into the mode string stored
            // in hdnRepType, and a missing value gives the empty, full-list mode.
            if (Convert.ToString(Request["ReportReq"] ?? "") == "")
                hdnRepType.Value = "";
            else
                hdnRepType.Value = General.DecodeData(Request["ReportReq"]);

            if (Convert.ToString(Request.QueryString["MgrDesk"] ?? "").Trim() != string.Empty)
                hdnMgrDeskEmp_Code.Value = General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""));

            // Reads the highest PMS workflow stage once per visit; the hidden field carries it to
            // later postbacks.
            objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            hdnMaxwStage.Value = Convert.ToString(objWorkflow.GetMaxStage((int)RFields.ModuleValue.PMS, 0, "workflow_rule", "", 0));

            // Goal type values go straight into the GoalMast.GoalType condition built in
            // btnViewReport_Click; the blank first item adds no goal-type condition, and "4"
            // (Feedback) switches LoadAppraisalReport to fixed column flags.
            drpGoalType.Items.Clear();
            drpGoalType.Items.Add(new ListItem("", ""));
            drpGoalType.Items.Add(new ListItem("Goal", "2"));
            drpGoalType.Items.Add(new ListItem("KRA", "0"));
            drpGoalType.Items.Add(new ListItem("KSA", "1"));
            drpGoalType.Items.Add(new ListItem("Feedback", "4"));

            // Optional rows start hidden, and the mode branches below switch on the ones each mode
            // supports.
            pnlEmpNote.Visible = false;
            pnlGoalCodeWiseReport.Visible = false;

            trcorrfCol.Visible = false;
            trHrval.Visible = false;
            trWghtcol.Visible = false;
            trremarkdesc.Visible = false;
            trGoalCat.Visible = false;

            // Employee self-service: only the appraisal form report is offered, the standard
            // filter panel and PMS category picker are hidden, and btnViewReport_Click later
            // limits the data to one employee.
            if (hdnRepType.Value == "emp")
            {
                General.GetCurrentEmp();

                drpReportType.Items.Clear();
                drpReportType.Items.Add("Appraisal Form Report");

                drpReportType.Text = "Appraisal Form Report";

                drpReportOnBases.Visible = false;
                pnlStdFilter.Visible = false;
                Label1.Visible = false;
                lPMSCategory.Visible = false;
                ImageButton1.Visible = false;

                drpHODW_Stage.Visible = false;
                lblDispHODW_Stage.Visible = false;
                trWghtcol.Visible = true;
            }
            else if (hdnRepType.Value == "hod")
            {
                // HOD mode lists the PMS approver levels with the stage number as each item's
                // value; btnViewReport_Click requires a selection here and sends it as
                // mHODW_Stage.
                objAppr = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));
                DataSet ds = objAppr.ApproverLevelList((int)RFields.ModuleValue.PMS);
                drpHODW_Stage.Items.Clear();
                if (ds != null)
                {
                    drpHODW_Stage.DataSource = ds.Tables[0];
                    drpHODW_Stage.DataTextField = "Apr_level_Name";
                    drpHODW_Stage.DataValueField = "w_Stage";
                    drpHODW_Stage.DataBind();
                }

                // HOD mode offers two report types; the promoted filter uses blank for any, "1"
                // for yes and "0" for no, passed on as the mPromoted token.
                drpReportType.Items.Clear();
                drpReportType.Items.Add("Appraisal Form Report");
                drpReportType.Items.Add("Promotion Information Report");

                drpPromoted.Items.Clear();
                drpPromoted.Items.Add(new ListItem("", ""));
                drpPromoted.Items.Add(new ListItem("Yes", "1"));
                drpPromoted.Items.Add(new ListItem("No", "0"));

                drpReportType.Text = "Appraisal Form Report";

                // The basis list is filled here, but the shared code after these branches hides it
                // again until Appraisal Chart is chosen.
                drpReportOnBases.Visible = true;
                drpReportOnBases.Items.Clear();
                drpReportOnBases.Items.Add(new ListItem("Percentage", "Percentage"));
                drpReportOnBases.Items.Add(new ListItem("Value", "Value"));
                drpReportOnBases.Items.Add(new ListItem("Norm Value", "NormVal"));
                drpReportOnBases.Text = "Value";

                // HOD users get the correction-factor, weightage and remark rows, but the HR value
                // checkbox itself is hidden.
                trcorrfCol.Visible = true;
                trHrval.Visible = true;
                trWghtcol.Visible = true;
                trremarkdesc.Visible = true;

                trEmpPayCols.Visible = false;
                drpHODW_Stage.Visible = false;
                lblDispHODW_Stage.Visible = false;

                trGoalCat.Visible = true;

                chkShowHRVal.Visible = false;
            }
            else
            {
                // Any mode other than emp or hod first runs General.ValidateRoleEmp with "3,9" and
                // then receives fifteen report types.
                General.ValidateRoleEmp("3,9");

                drpReportType.Items.Clear();
                drpReportType.Items.Add("Appraisal Form Report");
                drpReportType.Items.Add("Appraisal Chart");
                drpReportType.Items.Add("HR Pending List");
                drpReportType.Items.Add("PMS Category List");
                drpReportType.Items.Add("Promotion Information Report");
                // The double space is part of the item text and must stay in step with the
                // comparison in btnViewReport_Click.
                drpReportType.Items.Add("Successor  List");
                drpReportType.Items.Add("Key Employee List");
                drpReportType.Items.Add("Request for Change of Grade");
                drpReportType.Items.Add("Sign Off List Report");
                drpReportType.Items.Add("Goal Achievement Report");
                drpReportType.Items.Add("Goal Category Wise Summary - CF");
                drpReportType.Items.Add("Self Goal Pending Report");
                drpReportType.Items.Add("PMS Summary Count Employee Wise");
                drpReportType.Items.Add("Goal Code Wise Appraisal Report");
                // This exact spelling is compared in btnViewReport_Click and
                // drpReportType_SelectedIndexChanged, so all three must change together.
                drpReportType.Items.Add("Goal Achivement Status Reports");

                drpReportType.Text = "Appraisal Form Report";

                drpReportOnBases.Visible = true;
                drpReportOnBases.Items.Clear();
                drpReportOnBases.Items.Add(new ListItem("Percentage", "Percentage"));
                drpReportOnBases.Items.Add(new ListItem("Value", "Value"));
                drpReportOnBases.Items.Add(new ListItem("Norm Value", "NormVal"));
                drpReportOnBases.Text = "Value";

                drpPromoted.Items.Clear();
                drpPromoted.Items.Add(new ListItem("", ""));
                drpPromoted.Items.Add(new ListItem("Yes", "1"));
                drpPromoted.Items.Add(new ListItem("No", "0"));

                // Sign-off filter values: blank for all, "1" for agreed and "0" for not yet
                // agreed; EmpAgreeReport turns blank into a null byte and the others into 1 or 0.
                drpAgreed.Items.Clear();
                drpAgreed.Items.Add(new ListItem("All", ""));
                drpAgreed.Items.Add(new ListItem("Agreed", "1"));
                drpAgreed.Items.Add(new ListItem("Not yet agreed", "0"));

                objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

                // Employee pay column names for the goal-category summary; the blank first item
                // sends an empty column choice to GoalCategoryWiseSummary_CFReport.
                List<string> ColList = objTrans.GetEmpPayColumns();

                ddlEmpPayCols.DataSource = ColList;
                ddlEmpPayCols.DataBind();
                ddlEmpPayCols.Items.Insert(0, "");

                trEmpPayCols.Visible = false;
                drpHODW_Stage.Visible = false;
                lblDispHODW_Stage.Visible = false;

                trcorrfCol.Visible = true;
                trHrval.Visible = true;
                trWghtcol.Visible = true;
                trremarkdesc.Visible = true;
                chkShowHRVal.Visible = true;

                trGoalCat.Visible = true;
            }

            // Runs for all modes: the chart basis list is hidden even where a branch above made it
            // visible, and drpReportType_SelectedIndexChanged shows it only for Appraisal Chart.
            Label11.Visible = false;
            drpReportOnBases.Visible = false;

            // The value of this list becomes the formRptBasedOn token, which LoadAppraisalReport
            // passes to the form queries as weightageAppliedon; lblBaseOn shows the matching
            // formula.
            drpApprFormRptOnBases.Items.Clear();
            drpApprFormRptOnBases.Items.Add(new ListItem("Rating Score", "RatingScore"));
            drpApprFormRptOnBases.Items.Add(new ListItem("Wtg Rating", "WtgRating"));
            drpApprFormRptOnBases.Items.Add(new ListItem("Wtg Score", "WtgScore"));
            drpApprFormRptOnBases.SelectedValue = "RatingScore";
            lblBaseOn.Text = "(Rating Score)";

            // Promoted and sign-off filters start hidden; drpReportType_SelectedIndexChanged
            // reveals them for Promotion Information Report and Sign Off List Report.
            drpPromoted.Visible = false;
            lblDispPromoted.Visible = false;

            Label3.Visible = false;
            drpAgreed.Visible = false;

            lblRatingalue.Visible = true;
            drpRatingValue.Visible = true;

            // Rating item values are column names: GoalCodeWiseAppraisalReport reads the chosen
            // column from each goal row. The items are added only on the first visit, so postbacks
            // do not duplicate them, and emp mode leaves the list empty with its row hidden.
            if (hdnRepType.Value != "emp")
            {
                drpRatingValue.Items.Add(new ListItem("Self Value", "SelfValue"));
                drpRatingValue.Items.Add(new ListItem("Head Value1", "HeadValue1"));
                drpRatingValue.Items.Add(new ListItem("Head Value2", "HeadValue2"));
                drpRatingValue.Items.Add(new ListItem("Head Value3", "HeadValue3"));
                drpRatingValue.Items.Add(new ListItem("Head Value4", "HeadValue4"));
                drpRatingValue.Items.Add(new ListItem("Head Value5", "HeadValue5"));
                drpRatingValue.Items.Add(new ListItem("HR Value", "HRValue"));
                trTRating.Visible = true;
            }
            else
                trTRating.Visible = false;

            // SetEmployeeStatusPage fills hdnEmpStatus by reference and the radio list is set to
            // match; most report queries receive hdnEmpStatus.Value as their status argument.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;

            // Head categories are loaded once per visit; their values feed the two layouts of
            // GoalAchievementReport.
            FillGoalHeadCategory();
        }
    }

    /// <summary>
    /// Turns a comma list of codes into quoted SQL literals. Empty entries are dropped and each
    /// embedded single quote is doubled, so "G1,O'K,,G2" becomes "'G1','O''K','G2'"; an empty or
    /// comma-only input yields an empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string ret = "";
        string[] aa = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string item in aa)
            ret += "'" + item.Replace("'", "''") + "',";

        // Strips the comma left after the last literal; the empty check keeps Substring from
        // running on an empty string.
        if (ret != "")
            if (ret.Substring(ret.Length - 1, 1) == ",")
                ret = ret.Substring(0, ret.Length - 1);

        return ret;
    }

    /// <summary>
    /// Keeps only digits and commas, so " 12, 34;x" becomes "12,34" and null becomes an empty
    /// string; GetFilterCondition uses it for numeric id lists and the company id, and
    /// btnViewReport_Click for the MgrDesk employee code.
    /// </summary>
    private string ToSqlIdList(string mStr)
    {
        StringBuilder ret = new StringBuilder();
        foreach (char ch in mStr ?? "")
        {
            if ((ch >= '0' && ch <= '9') || ch == ',')
                ret.Append(ch);
        }
        return ret.ToString();
    }

    /// <summary>
    /// Builds the employee filter as a run of " and ..." clauses, one per non-empty picker, in the
    /// order company, grade, branch, department, division, group, category, unit, employee, session
    /// rights and goal category. Code lists go through BuiltSqlString and id lists through
    /// ToSqlIdList; for example grade "G1,G2" and division "3,5" give " and empinfo.gr_code in
    /// ('G1','G2') and empinfo.divisionid in (3,5)". With nothing picked and no session rights
    /// added, the result is empty.
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();

        // Company text has the form name-id, and only the part after the last '-' is kept, so
        // "North-7" gives " and empinfo.CompId =7".
        if (txtCompanyName.Text != string.Empty)
            sb.Append(" and empinfo.CompId =" + ToSqlIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(ToSqlIdList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(ToSqlIdList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(ToSqlIdList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(ToSqlIdList(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(ToSqlIdList(lEmp.Text));
            sb.Append(")");
        }
        // Session AllowALL and RestrictALL conditions are appended only outside emp and hod modes,
        // and only when both session values are present.
        if (hdnRepType.Value != "emp" && hdnRepType.Value != "hod")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        // HdnGoalCategory serves only as a flag here: HdnGoalCategory_ValueChanged leaves it
        // non-empty only after a usable selection, and the ids themselves are read again from
        // txtGoalCategory.
        if (HdnGoalCategory.Value != string.Empty)
        {
            sb.Append(" and GoalMast.GoalCategoryId in (");
            sb.Append(ToSqlIdList(txtGoalCategory.Text));
            sb.Append(")");
        }

        return sb.ToString();
    }

    /// <summary>
    /// Save the grade to grade text box on value change event of hidden grade
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // The grade picker posts its selection as a comma list in HdnGrade. A non-empty choice
        // clears the employee filter, one trailing and one leading comma are stripped so "G1,G2,"
        // becomes "G1,G2", and the condition is rebuilt from all pickers. A lone "," empties the
        // text and returns early, leaving hdnFilterCond as it was, while an empty value still
        // rebuilds the condition.
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Save the branch to branch text box on value change event of hidden branch
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged for the branch list: clear the employee filter, trim
        // one comma at each end, then rebuild the condition.
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Save the Dept to Dept text box on value change event of hidden Dept
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged for the department list; these codes are later
        // quoted by BuiltSqlString.
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Save the Division to Division text box on value change event of hidden Division
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged for divisions; ToSqlIdList later keeps only the
        // digits and commas of this text.
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Save the Unit to Unit text box on value change event of hidden Unit
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged for units, which GetFilterCondition treats as a
        // numeric id list.
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";

            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Save the Category to Category text box on value change event of hidden Category
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged for employee categories, also sent as a numeric id
        // list.
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";

            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Save the Group to Group text box on value change event of hidden Group
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as HdnGrade_ValueChanged for groups, also sent as a numeric id list.
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";

            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Save the Emp to Emp text box on value change event of hidden Emp
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee picker first syncs the status radio list through SetEmpStatusRDB; unlike
        // the other pickers it clears no other filter, and the same comma trimming and rebuild
        // follow.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Validates the inputs, builds paramlist, maps the report text to ReportType, runs LoadReports
    /// and then swaps panels; any exception ends in the error page redirect.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        // mFilter collects the '$' tokens described at paramlist; the order of tokens does not
        // matter to the readers.
        StringBuilder mFilter = new StringBuilder();
        // Separator strings used to split picker text made of a name, a separator and an id;
        // element 0 is the name and element 1 the id.
        string[] sqlcon = SpineCommon.GlobalFunctions.getSplitChar();
        IsNoRecordsFound = false;
        try
        {
            // The group condition is computed before IsValid is checked, and an invalid group
            // selection shows the control's message and stops before any query.
            string multigroupcondition = ExtraGroupFilter1.GetMultiGroupCondition();
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            string strGoaltyp = "";
            // Goal type narrows only the Appraisal Form Report; a blank selection adds nothing.
            if (drpReportType.Text == "Appraisal Form Report" && drpGoalType.SelectedValue.Trim() != string.Empty)
                strGoaltyp = " AND GoalMast.GoalType = " + drpGoalType.SelectedValue;

            // Employee mode ignores the pickers and builds its own condition: HOD-only goals are
            // excluded and the employee is either the MgrDesk code or the signed-in employee. The
            // leading text " AND GoalMast.ForHODOnly = 0" is exactly 28 characters, which
            // LoadAppraisalReport relies on when it removes that clause.
            if (hdnRepType.Value == "emp")
            {
                if (Convert.ToString(Request.QueryString["MgrDesk"] ?? "").Trim() != string.Empty)
                    mFilter.Append("mFilter$ AND GoalMast.ForHODOnly = 0 AND empinfo.emp_code=" + ToSqlIdList(hdnMgrDeskEmp_Code.Value));
                else
                    mFilter.Append("mFilter$ AND GoalMast.ForHODOnly = 0 AND empinfo.emp_code=" + General.GetCurrentEmp().ToString());
                
                mFilter.Append(strGoaltyp);

                // The mReportRequest token tells LoadAppraisalReport which query and parameter
                // rules to apply.
                mFilter.Append("$mReportRequest$emp");
            }
            else if (hdnRepType.Value == "hod")
            {
                // HOD requests need a chosen approver stage; without one the handler shows an
                // error and nothing is queried.
                if (drpHODW_Stage.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "* Please select a HOD Level.", "Error");
                    return;
                }

                // HOD mode uses the picker condition plus the group condition and goal type, then
                // adds its stage and promoted choice.
                mFilter.Append("mFilter$" + GetFilterCondition() + multigroupcondition + strGoaltyp);
                mFilter.Append("$mReportRequest$hod");

                mFilter.Append("$mHODW_Stage$");
                mFilter.Append(drpHODW_Stage.SelectedValue);

                mFilter.Append("$mPromoted$");
                mFilter.Append(drpPromoted.SelectedValue);
            }
            else
            {
                // Full mode sends the same condition plus the promoted and sign-off choices, which
                // only the promotion and sign-off reports read.
                mFilter.Append("mFilter$" + GetFilterCondition() + multigroupcondition + strGoaltyp);

                mFilter.Append("$mPromoted$");
                mFilter.Append(drpPromoted.SelectedValue);

                mFilter.Append("$mEmpPMSAgreed$");
                mFilter.Append(drpAgreed.SelectedValue);
            }


            // Sent for all modes; LoadAppraisalReport and AppraisalChart parse it.
            mFilter.Append("$mMaxStage$" + hdnMaxwStage.Value);

            // With a period chosen, aa[1] becomes mPeriodId and aa[0] mPeriodName; with none,
            // neither token is sent and the readers keep their default of 0 or empty.
            if (lPeriod.Text != "")
            {
                string[] aa = lPeriod.Text.Split(sqlcon, StringSplitOptions.None);
                mFilter.Append("$mPeriodId$" + aa[1]);

                mFilter.Append("$mPeriodName$" + aa[0]);
            }
            // Only the id part of the PMS category text is sent; PMSCategoryListReport passes it
            // on as text, while the other readers convert it to an int.
            if (lPMSCategory.Text != "")
            {
                string[] aa = lPMSCategory.Text.Split(sqlcon, StringSplitOptions.None);
                mFilter.Append("$mPmsCategoryid$" + aa[1]);
            }
            // Both basis values are sent whatever the report type; each report reads only the
            // tokens it needs.
            mFilter.Append("$basedOn$" + drpReportOnBases.SelectedValue);

            mFilter.Append("$formRptBasedOn$" + drpApprFormRptOnBases.SelectedValue);
            
            paramlist = mFilter.ToString();

            // Maps the visible report text to the key LoadReports dispatches on; each text must
            // match the items added in Page_Load exactly.
            if (drpReportType.Text == "Appraisal Form Report")
                ReportType = "ApprisalFormReport";
            else if (drpReportType.Text == "Appraisal Chart")
                ReportType = "ApprisalChart";
            else if (drpReportType.Text == "HR Pending List")
                ReportType = "HRPendingList";
            else if (drpReportType.Text == "PMS Category List")
                ReportType = "PMSCategoryList";
            else if (drpReportType.Text == "Promotion Information Report")
                ReportType = "PromotionInfoRpt";
            else if (drpReportType.Text == "Successor  List")
                ReportType = "SucessorList";
            else if (drpReportType.Text == "Key Employee List")
                ReportType = "KeyEmployeeList";
            else if (drpReportType.Text == "Request for Change of Grade")
                ReportType = "RequestForChangeOfGrade";
            else if (drpReportType.Text == "Sign Off List Report")
                ReportType = "SignOffByEmpReport";
            else if (drpReportType.Text == "Goal Achievement Report")
                ReportType = "GoalAchievementReport";
            else if (drpReportType.Text == "Goal Category Wise Summary - CF")
                ReportType = "GoalCategoryWiseSummaryCF";
            else if (drpReportType.Text == "Self Goal Pending Report")
                ReportType = "SelfGoalPending";
            else if (drpReportType.Text == "PMS Summary Count Employee Wise")
                ReportType = "PMSSummaryCountEmpWise";
            else if (drpReportType.Text == "Goal Code Wise Appraisal Report")
                ReportType = "GoalCodeWiseAppraisal";
            else if (drpReportType.Text == "Goal Achivement Status Reports")
                ReportType = "GoalAchivementReportsStatus";

            // Runs the chosen report in this request, filling the viewer or a grid and possibly
            // setting IsNoRecordsFound.
            LoadReports();

            if (IsNoRecordsFound == false)
            {
                // The goal-category summary uses the grid panel, other reports switch to the
                // viewer panel, and the form is hidden in both cases.
                if (drpReportType.Text == "Goal Category Wise Summary - CF")
                    pnlReportViewerGrid.Visible = true;
                else
                    pnlReportViewer.Visible = true;

                pnlReportForm.Visible = false;
            }
            else
            {
                // Falls back to a generic info message only if no error text was put on lblErrMsg
                // during this request, since Page_Load cleared it.
                if (lblErrMsg.Text == "")
                    Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            // The exception is parked in the shared gException field before the user is sent to
            // the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Master page and theme may only be set during PreInit, so the manager-desk master is chosen
    /// here when the decoded ReportReq is "emp" and a decoded MgrDesk value is present.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request["ReportReq"] ?? "")) == "emp" && General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Clears picker selections, their text boxes, the period, company and saved condition, and
    /// returns option lists and checkboxes to their first or unchecked state.
    /// drpReportType_SelectedIndexChanged also calls it when Sign Off List Report is picked.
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

        // The basis label is reset together with the list so it keeps showing the Rating Score
        // formula.
        if (drpApprFormRptOnBases.Items.Count > 0)
        {
            drpApprFormRptOnBases.SelectedIndex = 0;
            lblBaseOn.Text = "(Rating Score)";
        }

        ExtraGroupFilter1.ClearSelection();

        pnlEmpNote.Visible = false;

        drpGoalType.SelectedIndex = 0;

        // drpAgreed and ddlEmpPayCols are filled only in full mode, so their index is reset only
        // when they have items.
        if (drpAgreed.Items.Count > 0)
            drpAgreed.SelectedIndex = 0;
        if (ddlEmpPayCols.Items.Count > 0)
            ddlEmpPayCols.SelectedIndex = 0;

        chkCorrectionFactorCol.Checked = false;
        chkShowWghtCol.Checked = false;

        // Status returns to the page default through SetEmployeeStatusPage, as in Page_Load.
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

        // Clearing the head category and calling its change handler empties the goal category
        // list, as a user change would.
        drpGoalHeadCategory.SelectedValue = "";
        drpGoalCategory.SelectedValue = "";
        drpGoalHeadCategory_SelectedIndexChanged(this, EventArgs.Empty);

        chkBranch.Checked = false;
        chkCategory.Checked = false;
        chkDepartment.Checked = false;
        chkGroup.Checked = false;
        chkDivision.Checked = false;
        chkUnit.Checked = false;
        chkGrade.Checked = false;
        chkDesignation.Checked = false;
    }

    /// <summary>
    /// Copies the chosen period into lPeriod, loads that period by its id part and stores its PMS
    /// category ids in hdnAprPeriodPMSCategoryIds. Any PMS category choice is cleared, whether the
    /// period was set or cleared.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;

        string aa = "";
        string[] sqlcon = SpineCommon.GlobalFunctions.getSplitChar();
        string[] arrPeriod;

        if (lPeriod.Text != "")
        {
            arrPeriod = lPeriod.Text.Split(sqlcon, StringSplitOptions.None);
            aa = arrPeriod[1];

            // A local AppraisalPeriod is used here, separate from the objPeriod field; a null
            // PMSCategoryIds is stored as an empty string.
            SynoDor.AppraisalPeriod objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPeriod.fillAppraisalPeriod(Convert.ToInt32(aa));

            hdnAprPeriodPMSCategoryIds.Value = Convert.ToString(objPeriod.PMSCategoryIds ?? "");
        }
        else
        {
            hdnAprPeriodPMSCategoryIds.Value = "";
        }
        lPMSCategory.Text = "";
    }

    protected void drpReportOnBases_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Resets the period and PMS category, hides the optional rows, then shows the rows the chosen
    /// report type uses. The checks run in sequence, so a later block can hide controls an earlier
    /// block showed: Sign Off List Report hides the PMS category picker that the period block made
    /// visible and then clears all filters through btnReset_Click.
    /// </summary>
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        lPeriod.Text = string.Empty; HdnPeriod.Value = string.Empty;
        hdnAprPeriodPMSCategoryIds.Value = "";
        lPMSCategory.Text = "";

        lblDispGoalType.Visible = false;
        drpGoalType.Visible = false;
        trGoalType.Visible = false;
        trcorrfCol.Visible = false;
        trHrval.Visible = false;
        trWghtcol.Visible = false;
        trremarkdesc.Visible = false;
        trGoalCat.Visible = false;
        trEmpPayCols.Visible = false;
        lblRatingalue.Visible = false;
        drpRatingValue.Visible = false;

        trGoalRptType.Visible = false;
        trAchievementDrp.Visible = false;

        DisMastersFields.Visible = false;

        if (drpReportType.Text == "Appraisal Form Report")
        {
            Label12.Visible = true;
            drpApprFormRptOnBases.Visible = true;
            lblBaseOn.Visible = true;

            lblDispGoalType.Visible = true;
            drpGoalType.Visible = true;
            trGoalType.Visible = true;
            DisMastersFields.Visible = true;

            // Correction-factor, HR value, remark and goal-category rows appear only in hr and hod
            // modes; the weightage row is shown for any mode just below.
            if (hdnRepType.Value.Trim() == "hr" || hdnRepType.Value  == "hod")
            {
                trcorrfCol.Visible = true;
                trHrval.Visible = true;
                trWghtcol.Visible = true;
                trremarkdesc.Visible = true;
                trGoalCat.Visible = true;
            }

            trWghtcol.Visible = true;
        }
        else
        {
            Label12.Visible = false;
            drpApprFormRptOnBases.Visible = false;
            lblBaseOn.Visible = false;
        }
        // The basis list of Percentage, Value and Norm Value serves only Appraisal Chart.
        if (drpReportType.Text == "Appraisal Chart")
        {
            Label11.Visible = true;
            drpReportOnBases.Visible = true;
        }
        else
        {
            Label11.Visible = false;
            drpReportOnBases.Visible = false;
        }

        // PMS Category List needs no period, so the period picker is hidden; any other type shows
        // both the period and PMS category pickers.
        if (drpReportType.Text == "PMS Category List")
        {
            lPeriod.Visible = false;
            Img3.Visible = false;
            Label9.Visible = false;

            Label1.Visible = true;
            lPMSCategory.Visible = true;
            ImageButton1.Visible = true;
        }
        else
        {
            Label9.Visible = true;
            Label1.Visible = true;

            lPeriod.Visible = true;
            lPMSCategory.Visible = true;

            Img3.Visible = true;
            ImageButton1.Visible = true;
        }

        if (drpReportType.Text == "Promotion Information Report")
        {
            lblDispPromoted.Visible = true;
            drpPromoted.Visible = true;
        }
        else
        {
            lblDispPromoted.Visible = false;
            drpPromoted.Visible = false;
        }

        // Sign Off List Report hides the standard filter panel and PMS category picker, shows the
        // agreed filter, and calls btnReset_Click so no earlier picker values remain behind the
        // hidden panel.
        if (drpReportType.Text == "Sign Off List Report")
        {
            pnlStdFilter.Visible = false;

            Label1.Visible = false;
            lPMSCategory.Visible = false;
            ImageButton1.Visible = false;
            Label3.Visible = true;
            drpAgreed.Visible = true;
            btnReset_Click(sender, e);
        }
        else
        {
            pnlStdFilter.Visible = true;
            Label3.Visible = false;
            drpAgreed.Visible = false;
        }
     

        if (drpReportType.Text == "Goal Category Wise Summary - CF")
        {
            trEmpPayCols.Visible = true;
        }
        // These two reports take no PMS category, so that picker is hidden again after the period
        // block showed it.
        if (drpReportType.Text == "Self Goal Pending Report" || drpReportType.Text == "PMS Summary Count Employee Wise")
        {
            Label1.Visible = false;
            lPMSCategory.Visible = false;
            ImageButton1.Visible = false;
        }
        // The rating value list is hidden at the top of the handler and returns only for Goal Code
        // Wise Appraisal Report.
        if (drpReportType.Text == "Goal Code Wise Appraisal Report")
        {
            lblRatingalue.Visible = true;
            drpRatingValue.Visible = true;
        }

        // Head category, category and goal report type rows belong to Goal Achievement Report
        // alone.
        if (drpReportType.Text == "Goal Achievement Report")
        {
            trgoalheadcategory.Visible = true;
            trgoalcategory.Visible = true;
            trGoalRptType.Visible = true;
        }
        else
        {
            trgoalheadcategory.Visible = false;
            trgoalcategory.Visible = false;
            trGoalRptType.Visible = false;
        }

        // For this report the achievement filter is shown and the extra group filter and PMS
        // category rows are hidden.
        if (drpReportType.Text == "Goal Achivement Status Reports")
        {
            trAchievementDrp.Visible = true;
            trExtraGroupFilter.Visible = false;
            trPmsCategory.Visible = false;
        }
    }

    /// <summary>
    /// Updates the formula label for the chosen basis. By the label text, a rating of 4 with
    /// weightage 25 reads as 4 for Rating Score, (4 * 25) / 100 = 1 for Wtg Rating, and 4 * 25 =
    /// 100 for Wtg Score.
    /// </summary>
    protected void drpApprFormRptOnBases_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpApprFormRptOnBases.SelectedValue == "RatingScore")
            lblBaseOn.Text = "(Rating Score)";
        else if (drpApprFormRptOnBases.SelectedValue == "WtgRating")
            lblBaseOn.Text = "((Rating Score * Weightage)/100)";
        else if (drpApprFormRptOnBases.SelectedValue == "WtgScore")
            lblBaseOn.Text = "(Rating Score * Weightage)";
    }

    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        lPMSCategory.Text = HdnPMSCategory.Value;
    }

    /// <summary>
    /// Moves the goal-category picker's comma list into txtGoalCategory and reuses HdnGoalCategory
    /// to hold a full clause such as " and GoalMast.GoalCategoryId in (3,5)". The hidden field is
    /// emptied first, so an empty or comma-only choice leaves it empty and GetFilterCondition adds
    /// no goal-category clause.
    /// </summary>
    protected void HdnGoalCategory_ValueChanged(object sender, EventArgs e)
    {
        txtGoalCategory.Text = HdnGoalCategory.Value;
        HdnGoalCategory.Value = "";

        if (txtGoalCategory.Text != "")
        {
            StringBuilder str = new StringBuilder();
            str.Append(" and GoalMast.GoalCategoryId in (");

            // Same one-comma trimming at each end as the other picker handlers.
            if (txtGoalCategory.Text.Substring(txtGoalCategory.Text.Length - 1, 1) == ",")
            {
                txtGoalCategory.Text = txtGoalCategory.Text.Substring(0, txtGoalCategory.Text.Length - 1);
                if (txtGoalCategory.Text == "")
                    return;
            }
            if (txtGoalCategory.Text.Substring(0, 1) == ",")
                txtGoalCategory.Text = txtGoalCategory.Text.Substring(1, txtGoalCategory.Text.Length - 1);

            str.Append(txtGoalCategory.Text);
            str.Append(")");

            HdnGoalCategory.Value = str.ToString();
        }
    }
    /// <summary>
    /// Returns from the viewer or goal-code grid to the form; the summary grid panel has its own
    /// back button, btnBackGrid_Click.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
        pnlGoalCodeWiseReport.Visible = false;
    }
    #endregion


    #region "Methods"

    /// <summary>
    /// Dispatches on ReportType; the three list reports share Sucessor_Key_GradeChangeList with a
    /// selector string, and an empty or unknown key runs nothing.
    /// </summary>
    private void LoadReports()
    {
        if (ReportType == "ApprisalFormReport")
        {
            LoadAppraisalReport();
        }
        else if (ReportType == "ApprisalChart")
        {
            AppraisalChart();
        }
        else if (ReportType == "HRPendingList")
        {
            HRPendingListReports();
        }
        else if (ReportType == "PMSCategoryList")
        {
            PMSCategoryListReport();
        }
        else if (ReportType == "PromotionInfoRpt")
        {
            PromotionInfoRpt();
        }
        else if (ReportType == "SucessorList")
        {
            Sucessor_Key_GradeChangeList("successor");
        }
        else if (ReportType == "KeyEmployeeList")
        {
            Sucessor_Key_GradeChangeList("keyemployee");
        }
        else if (ReportType == "RequestForChangeOfGrade")
        {
            Sucessor_Key_GradeChangeList("gradechange");
        }
        else if (ReportType == "SignOffByEmpReport")
        {
            EmpAgreeReport();
        }
        else if (ReportType == "GoalAchievementReport")
        {
            GoalAchievementReport();
        }
        else if (ReportType == "GoalCategoryWiseSummaryCF")
        {
            GoalCategoryWiseSummaryCF();
        }
        
        else if (ReportType == "SelfGoalPending")
        {
            SelfGoalPendingReport();
        }
        else if (ReportType == "PMSSummaryCountEmpWise")
        {
            PMSSummaryCountEmpWise();
        }
        else if (ReportType == "GoalCodeWiseAppraisal")
        {
            GoalCodeWiseAppraisalReport();
        }
        else if (ReportType == "GoalAchivementReportsStatus")
        {
            GoalAchivementReportsNewReport();
        }
    }

    /// <summary>
    /// Builds the appraisal form report. It loads PMS settings, parses paramlist, may show the
    /// employee sign-off note, runs the HOD or general form query, then assembles 27 fixed report
    /// parameters plus one HodName per approver level. The visibility parameters depend on the goal
    /// type, the mode and the settings; with no rows it reports formula errors or an empty result
    /// and sets IsNoRecordsFound.
    /// </summary>
    private void LoadAppraisalReport()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));

            // GetPMSSettings fills the properties read throughout this method, so it must run
            // before any of them is used.
            HRUserSetup.PayslipUserSetUp objPayslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslip.GetPMSSettings();

            string CallFor = "";
            // Fixed basis value of 2 passed to both form queries.
            int ReportBasedOn = 2;

            // Settings are copied into hidden fields and then passed back as trimmed strings; null
            // calculation settings become empty strings.
            hdnCalCorrFactorforKRA.Value = Convert.ToString(objPayslip.CalCorrFactorforKRA ?? "").Trim();
            hdnCalCorrFactorforGoal.Value = Convert.ToString(objPayslip.CalCorrFactorforGoal ?? "").Trim();
            hdnShowCorrFactorforKRA.Value = Convert.ToString(objPayslip.ShowCorrFactorforKRA).Trim();
            hdnShowCorrFactorforGoal.Value = Convert.ToString(objPayslip.ShowCorrFactorforGoal).Trim();

            string[] a = paramlist.Split('$');
            string Filter = string.Empty;
            string weightageAppliedon = string.Empty;
            string ReportTitle = string.Empty;
            string strReportRequest = string.Empty;
            string strHODStage = string.Empty;
            int intPeriod = 0;
            int intMaxStage = 0;
            int intPmsCatId = 0;
            // Reads the value after each known key; for example "...$mPeriodId$12$mHODW_Stage$2"
            // sets intPeriod to 12 and strHODStage to "2". Unknown keys are skipped and a missing
            // key leaves its default.
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    Filter = a[i + 1];
                else if (a[i] == "mMaxStage")
                    intMaxStage = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPmsCategoryid")
                    intPmsCatId = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "formRptBasedOn")
                    weightageAppliedon = a[i + 1];
                else if (a[i] == "mReportRequest")
                    strReportRequest = a[i + 1];
                else if (a[i] == "mHODW_Stage")
                    strHODStage = a[i + 1];
            }

            pnlEmpNote.Visible = false;

            // The sign-off note appears only when the setting allows it, a period was chosen, the
            // mode is emp and the page is not opened from the manager desk. It shows once HR has
            // submitted and completed the appraisal, and the agree button stays enabled until the
            // employee has signed off.
            if (objPayslip.AllowEmpAgreePMS == 1)
            {
                if (intPeriod != 0 && hdnRepType.Value == "emp" && Convert.ToString(Request.QueryString["MgrDesk"] ?? "").Trim() == string.Empty)
                {
                    objTrans.Callfill_AppraisalSubmit(General.GetCurrentEmp(), intPeriod);
                    if (objTrans.SubmitHRFlag == 1 && objTrans.CompletedByHRFlag == 1)
                    {
                        pnlEmpNote.Visible = true;
                        if (objTrans.SignOffByEmp == 1)
                            btnEmpAgree.Enabled = false;
                        else
                            btnEmpAgree.Enabled = true;
                    }
                }
            }

            // When HOD goals are to be shown to employees, the first 28 characters of the emp
            // filter are dropped; btnViewReport_Click starts that filter with " AND
            // GoalMast.ForHODOnly = 0", exactly 28 characters, so only the employee condition and
            // goal type remain.
            if (objPayslip.ShowHODKSAKRAGoals == "Y" && hdnRepType.Value == "emp")
            {
                string replacestr = string.Empty;
                if (Filter != "")
                {
                    replacestr = Filter.Remove(0, 28);
                    Filter = replacestr;
                }
            }

            // Clears the shared exception so the no-rows check below only sees an exception stored
            // from this point on.
            SpineCommon.GlobalFunctions.gException = null;
            objAppr = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));
            // Approver levels give both lvl, passed to the queries, and the number of HodName
            // parameters.
            DataSet ds = objAppr.ApproverLevelList((int)RFields.ModuleValue.PMS);
            int lvl = Convert.ToInt32(ds.Tables[0].Rows.Count);

            DataSet rdr;
            // HOD path: the stage text becomes a number through Val, so an empty stage gives 0,
            // and the signed-in employee is passed as the HOD.
            if (strReportRequest == "hod")
            {
                rdr = objTrans.AppraisalFormReportForHOD(intPeriod, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strHODStage ?? "")),
                                                                        intPmsCatId,
                                                                        Filter, ReportBasedOn, weightageAppliedon, 
                                                                        General.GetCurrentEmp(), Convert.ToString(objPayslip.PMSNormForm ?? ""),
                                                                        lvl, hdnEmpStatus.Value,
                                                                        hdnCalCorrFactorforKRA.Value, hdnCalCorrFactorforGoal.Value);

            }
            else
            {
                // Other modes query appraisals in the FINALISED status without a stage.
                rdr = objTrans.AppraisalFormReport(intPeriod, (int)SynoDor.AppraisalTrans.AppraisalStaus.FINALISED, intPmsCatId,
                                                        Filter, ReportBasedOn, weightageAppliedon, Convert.ToString(objPayslip.PMSNormForm ?? ""),
                                                        lvl, hdnEmpStatus.Value,
                                                        hdnCalCorrFactorforKRA.Value, hdnCalCorrFactorforGoal.Value);
            }
            
            // Loads the period so the title reads alias, "for the period", from date and to date
            // in DD_MMM_YY form, or starts at "for the period" when the alias is empty.
            objPeriod.fillAppraisalPeriod(intPeriod);

            if (objPeriod.PeriodAlias != "")
                ReportTitle = objPeriod.PeriodAlias + " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);
            else
                ReportTitle = " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);

            bool flag = false;
            if (rdr != null)
            {
                if (rdr.Tables.Count > 0)
                {
                    if (rdr.Tables[0].Rows.Count > 0)
                    {
                        flag = true;
                        lblMsg.Text = "Total records : " + rdr.Tables[0].Rows.Count;
                        // Reset discards whatever report the shared viewer held, so a new .rdlc
                        // path, parameter set and data source can be loaded.
                        ReportViewer1.Reset();
                        ReportViewer1.Visible = true;
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/AppraisalReport.rdlc");
                        // The data source name must match the dataset name defined inside
                        // AppraisalReport.rdlc.
                        ReportDataSource rds = new ReportDataSource("AppraisalReports_AppraisalReport", rdr.Tables[0]);

                        // 27 fixed parameters fill indexes 0 to 26, then one HodName per approver
                        // level: with 3 levels Paramlen is 30 and the loop below fills indexes 27,
                        // 28 and 29 with HodName1 to HodName3.
                        int Paramlen = 27 + ds.Tables[0].Rows.Count;
                        // Employee views: if either the HOD or HR comment setting is 0,
                        // ReportRequest is blanked, otherwise MaxStage becomes 0. When HOD
                        // comments are set to show after agreement, MaxStage becomes 0 in either
                        // case, and CallFor becomes "emp".
                        if (strReportRequest == "emp")
                        {
                            if (Convert.ToDouble(objPayslip.HODCommToEmpRptPMS) == 0 || Convert.ToDouble(objPayslip.HRCommToEmpRptPMS) == 0)
                            {
                                strReportRequest = "";
                            }
                            else
                            {
                                intMaxStage = 0;
                            }
                            if (Convert.ToDouble(objPayslip.HODCommToEmpRptPMS) == (int)SynoDor.AppraisalTrans.HodComments.ShowCommAfterAgreed)
                            {
                                intMaxStage = 0;
                            }
                            CallFor = "emp";
                        }
                        else if (strReportRequest == "hod")
                        {
                            // HOD views pass an empty ReportRequest, the same as HR views.
                            strReportRequest = string.Empty;
                        }

                        ReportParameter[] RParam = new ReportParameter[Paramlen];
                        RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                        RParam[1] = new ReportParameter("ReportTitle", ReportTitle);
                        RParam[2] = new ReportParameter("ScoreWithoutDesi", objPayslip.ScoreWithoutDeci.ToString());
                        RParam[3] = new ReportParameter("ShowRemarkDesc",chkShowRemrkDesc.Checked ?"Y":"N");
                         // Feedback goal type (value "4") uses fixed flags: all HOD,
                         // correction-factor and HR value columns on, weightage and
                         // correction-factor processing off, and an empty ReportRequest.
                         if (drpGoalType.SelectedValue == "4")
                        {
                            RParam[4] = new ReportParameter("MaxStage", Convert.ToString(intMaxStage));
                            RParam[5] = new ReportParameter("ReportRequest", "");
                            RParam[6] = new ReportParameter("ShowCorrectionFactorProcessing", "N");
                            RParam[7] = new ReportParameter("ShowHRVal", "Y");
                            RParam[8] = new ReportParameter("ShowCompWght", "N");
                            RParam[9] = new ReportParameter("SelfVal", drpGoalType.SelectedItem.Text == "" ? "All" : drpGoalType.SelectedItem.Text);
                            RParam[10] = new ReportParameter("ShowHOD1", "Y");
                            RParam[11] = new ReportParameter("ShowHOD2", "Y");
                            RParam[12] = new ReportParameter("ShowHOD3", "Y");
                            RParam[13] = new ReportParameter("ShowHOD4", "Y");
                            RParam[14] = new ReportParameter("ShowHOD5", "Y");
                            RParam[15] = new ReportParameter("ShowCorrFact", "Y");
                            RParam[16] = new ReportParameter("ShowHRValue", "Y");
                        }
                        else
                        {
                            RParam[4] = new ReportParameter("MaxStage", Convert.ToString(intMaxStage));
                            RParam[5] = new ReportParameter("ReportRequest", strReportRequest);
                            // Correction-factor processing follows the checkbox in hr and hod
                            // modes; any other mode, emp included, gets "Y".
                            if (hdnRepType.Value == "hr" || hdnRepType.Value == "hod")
                            {
                                RParam[6] = new ReportParameter("ShowCorrectionFactorProcessing", chkCorrectionFactorCol.Checked ? "Y" : "N");
                            }
                            else
                            {
                                RParam[6] = new ReportParameter("ShowCorrectionFactorProcessing", "Y");
                            }
                            RParam[7] = new ReportParameter("ShowHRVal", chkShowHRVal.Checked ? "Y" : "N");
                            RParam[8] = new ReportParameter("ShowCompWght", chkShowWghtCol.Checked ? "Y" : "N");
                            RParam[9] = new ReportParameter("SelfVal", drpGoalType.SelectedItem.Text == "" ? "All" : drpGoalType.SelectedItem.Text);
                            // In hr and hod modes the five HOD columns follow the per-level
                            // settings only when ShowHODHRValueforHR is Yes, otherwise all show,
                            // and correction-factor and HR value columns are on. Other modes take
                            // each of these flags from the settings.
                            if (hdnRepType.Value == "hr" || hdnRepType.Value == "hod")
                            {
                                if (objPayslip.ShowHODHRValueforHR == (int)RFields.YesOrNo.Yes)
                                {
                                    RParam[10] = new ReportParameter("ShowHOD1", objPayslip.ShowHOD1 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                    RParam[11] = new ReportParameter("ShowHOD2", objPayslip.ShowHOD2 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                    RParam[12] = new ReportParameter("ShowHOD3", objPayslip.ShowHOD3 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                    RParam[13] = new ReportParameter("ShowHOD4", objPayslip.ShowHOD4 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                    RParam[14] = new ReportParameter("ShowHOD5", objPayslip.ShowHOD5 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                }
                                else
                                {
                                    RParam[10] = new ReportParameter("ShowHOD1", "Y");
                                    RParam[11] = new ReportParameter("ShowHOD2", "Y");
                                    RParam[12] = new ReportParameter("ShowHOD3", "Y");
                                    RParam[13] = new ReportParameter("ShowHOD4", "Y");
                                    RParam[14] = new ReportParameter("ShowHOD5", "Y");
                                }
                                RParam[15] = new ReportParameter("ShowCorrFact", "Y");
                                RParam[16] = new ReportParameter("ShowHRValue", "Y");
                            }
                            else
                            {
                                RParam[10] = new ReportParameter("ShowHOD1", objPayslip.ShowHOD1 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                RParam[11] = new ReportParameter("ShowHOD2", objPayslip.ShowHOD2 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                RParam[12] = new ReportParameter("ShowHOD3", objPayslip.ShowHOD3 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                RParam[13] = new ReportParameter("ShowHOD4", objPayslip.ShowHOD4 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                RParam[14] = new ReportParameter("ShowHOD5", objPayslip.ShowHOD5 == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                RParam[15] = new ReportParameter("ShowCorrFact", objPayslip.ShowCorrectionFactor == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                                RParam[16] = new ReportParameter("ShowHRValue", objPayslip.ShowHRValue == (int)RFields.YesOrNo.Yes ? "Y" : "N");
                            }
                        }

                        // HR comments are hidden only when the setting is NotAllowed.
                        RParam[17] = new ReportParameter("ShowHRComment", objPayslip.HRCommToEmpRptPMS == (int)SynoDor.AppraisalTrans.HrComments.NotAllowed ? "N" : "Y");
                        RParam[18] = new ReportParameter("CallFor", CallFor);

                        // Master column checkboxes become "1" or "0" parameters named after the
                        // employee master columns they cover.
                        RParam[19] = new ReportParameter("branch", chkBranch.Checked ? "1" : "0");
                        RParam[20] = new ReportParameter("DivisionName", chkDivision.Checked ? "1" : "0");
                        RParam[21] = new ReportParameter("UnitName", chkUnit.Checked ? "1" : "0");
                        RParam[22] = new ReportParameter("dept", chkDepartment.Checked ? "1" : "0");
                        RParam[23] = new ReportParameter("gr_code", chkGrade.Checked ? "1" : "0");
                        RParam[24] = new ReportParameter("DesigName", chkDesignation.Checked ? "1" : "0");
                        RParam[25] = new ReportParameter("CategoryName", chkCategory.Checked ? "1" : "0");
                        RParam[26] = new ReportParameter("GroupName", chkGroup.Checked ? "1" : "0");

                        // Indexes 27 onward get the approver level names in the order
                        // ApproverLevelList returned them.
                        for (int i = 1; i <= ds.Tables[0].Rows.Count; i++)
                        {
                            RParam[26 + i] = new ReportParameter("HodName" + i, Convert.ToString(ds.Tables[0].Rows[i - 1]["Apr_level_Name"]));
                        }

                        // Parameters are set before the data source is swapped in and the report
                        // refreshed.
                        ReportViewer1.LocalReport.SetParameters(RParam);
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(rds);
                        ReportViewer1.LocalReport.Refresh();
                    }
                }
            }
            // No rows: with a norm formula configured, the stored exception picks the message, the
            // database's divide-by-zero text giving a specific hint and any other exception a
            // general formula hint; without a formula a plain info message is shown.
            // IsNoRecordsFound is set in both cases.
            if (!flag)
            {
                if (Convert.ToString(objPayslip.PMSNormForm ?? "").Trim() != string.Empty)
                {
                    if (SpineCommon.GlobalFunctions.gException != null && SpineCommon.GlobalFunctions.gException.Message == "Divide by zero error encountered.")
                    {
                        Message.ShowError_UP(this, "Please check Correction Factor Processing formula (Divide by zero error encountered, please verify fields used in formula).", "Error");
                    }
                    else if (SpineCommon.GlobalFunctions.gException != null)
                    {
                        Message.ShowError_UP(this, "Please check Correction Factor Processing formula (Failed to evaluate formula).", "Error");
                    }

                    ReportViewer1.Visible = false;
                    pnlEmpNote.Visible = false;
                    IsNoRecordsFound = true;
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlEmpNote.Visible = false;
                    IsNoRecordsFound = true;
                }
            }
        }
        catch (Exception ex)
        {
            // Redirect with endResponse true ends the request after the exception is stored.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Builds the appraisal chart from the basedOn token, which holds Percentage, Value or NormVal
    /// from drpReportOnBases, and sends only the company name and title to AppraisalChart.rdlc.
    /// </summary>
    private void AppraisalChart()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string Filter = string.Empty;
            string ReportTitle = string.Empty;
            string strReportBasedOn = string.Empty;
            int intPeriod = 0;
            int intMaxStage = 0;
            int intPmsCatId = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    Filter = a[i + 1];
                else if (a[i] == "mMaxStage")
                    intMaxStage = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPmsCategoryid")
                    intPmsCatId = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "basedOn")
                    strReportBasedOn = Convert.ToString(a[i + 1] ?? "");
            }

            // The first table of the returned set is read directly; any failure on the way goes to
            // the catch block's redirect.
            DataSet rdr = objTrans.AppraisalChartReport(strReportBasedOn, intPeriod, intPmsCatId, Filter, hdnEmpStatus.Value);
            objPeriod.fillAppraisalPeriod(intPeriod);

            if (objPeriod.PeriodAlias != "")
                ReportTitle = objPeriod.PeriodAlias + " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);
            else
                ReportTitle = " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);

            if (rdr.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total records : " + rdr.Tables[0].Rows.Count;
                ReportViewer1.Reset();
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/AppraisalChart.rdlc");
                ReportDataSource rds = new ReportDataSource("AppraisalReports_AppraisalChart", rdr.Tables[0]);

                ReportParameter[] RParam = new ReportParameter[2];
                RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                RParam[1] = new ReportParameter("ReportTitle", ReportTitle);

                ReportViewer1.LocalReport.SetParameters(RParam);

                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsNoRecordsFound = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Lists pending HR appraisals for the period and PMS category, titled with the period in the
    /// same way as the form report.
    /// </summary>
    private void HRPendingListReports()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = string.Empty;
            string ReportTitle = string.Empty;
            int intPeriod = 0;
            int intPmsCatId = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPmsCategoryid")
                    intPmsCatId = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
            }

            DataSet rdr = objTrans.HrAppraisalPendingList(intPeriod, intPmsCatId, strFilter, hdnEmpStatus.Value);
            objPeriod.fillAppraisalPeriod(intPeriod);

            if (objPeriod.PeriodAlias != "")
                ReportTitle = objPeriod.PeriodAlias + " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);
            else
                ReportTitle = " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);

            if (rdr.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total records : " + rdr.Tables[0].Rows.Count;
                ReportViewer1.Reset();
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/HrPendingList.rdlc");
                ReportDataSource rds = new ReportDataSource("AppraisalReports_HRPendingList", rdr.Tables[0]);

                ReportParameter[] RParam = new ReportParameter[2];
                RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                RParam[1] = new ReportParameter("ReportTitle", ReportTitle);

                ReportViewer1.LocalReport.SetParameters(RParam);

                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsNoRecordsFound = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// PMS category list: reads the filter and the raw mPmsCategoryid text, which is passed without
    /// parsing, and uses rdoEmp.SelectedValue as the status rather than hdnEmpStatus.
    /// </summary>
    private void PMSCategoryListReport()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = string.Empty;
            string strPMS_cat_ids = string.Empty;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPmsCategoryid")
                    {
                       strPMS_cat_ids= a[i + 1];
                    }
            }

            DataSet rdr = objTrans.getPMSCategoryListReport(strFilter, strPMS_cat_ids, rdoEmp.SelectedValue);

            // A null set counts as no data before its first table is read.
            if (rdr != null && rdr.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total records : " + rdr.Tables[0].Rows.Count;
                ReportViewer1.Reset();
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSCategoryLstReport.rdlc");
                ReportDataSource rds = new ReportDataSource("AppraisalReports_PMSCategoryList", rdr.Tables[0]);

                ReportParameter[] RParam = new ReportParameter[1];
                RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));

                ReportViewer1.LocalReport.SetParameters(RParam);

                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsNoRecordsFound = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Promotion report: Val parses the period and category ids, so a missing or non-numeric value
    /// gives 0 instead of an exception.
    /// </summary>
    private void PromotionInfoRpt()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = string.Empty;
            string ReportTitle = string.Empty;
            string intPromotedValue = string.Empty;
            int intPeriod = 0;
            int intPmsCatId = 0;
            DataTable rdr = null;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPmsCategoryid")
                    intPmsCatId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(a[i + 1] ?? ""));
                else if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(a[i + 1] ?? ""));
                else if (a[i] == "mPromoted")
                    intPromotedValue = Convert.ToString(a[i + 1] ?? "");
            }

            // HOD mode passes "Y" with the signed-in employee code; other modes pass "N" and 0.
            if (hdnRepType.Value == "hod")
            {
                 rdr = objTrans.getPromotionInfoRpt(intPeriod, intPromotedValue, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(intPmsCatId + "")), strFilter, "Y", General.GetCurrentEmp(), hdnEmpStatus.Value);
            }
            else
            {
                 rdr = objTrans.getPromotionInfoRpt(intPeriod, intPromotedValue, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(intPmsCatId + "")), strFilter, "N", 0, hdnEmpStatus.Value);
            }
            
            objPeriod.fillAppraisalPeriod(intPeriod);

            if (Convert.ToString(objPeriod.PeriodAlias ?? "") != "")
                ReportTitle = objPeriod.PeriodAlias + " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);
            else
                ReportTitle = " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);

            // The period's AvlbMasters value is passed to the report as ShowMasterCol.
            string showMasterColbool = objPeriod.AvlbMasters;

            if (rdr.Rows.Count > 0)
            {
                lblMsg.Text = "Total records : " + rdr.Rows.Count;
                ReportViewer1.Reset();
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PromotionInfoRpt.rdlc");
                ReportDataSource rds = new ReportDataSource("AppraisalReports_PromoInfoRpt", rdr);

                ReportParameter[] RParam = new ReportParameter[3];
                RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                RParam[1] = new ReportParameter("ReportTitle", ReportTitle);
                RParam[2] = new ReportParameter("ShowMasterCol", showMasterColbool);

                ReportViewer1.LocalReport.SetParameters(RParam);

                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsNoRecordsFound = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Shared body for the successor, key employee and grade change lists; mReportFor picks the
    /// .rdlc file and its data source name, and the title is the visible report type text.
    /// </summary>
    private void Sucessor_Key_GradeChangeList(string mReportFor)
    {
        try
        {
            ReportViewer1.Visible = false;
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = "";
            string PeriodName = "";
            int intPeriod = 0;
            int intPmsCatId = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPmsCategoryid")
                    intPmsCatId = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
            }

            DataTable dt = objTrans.GetSucessor_Key_GradeChangeListRpt(intPeriod, intPmsCatId, strFilter, mReportFor, hdnEmpStatus.Value);

            PeriodName = drpReportType.Text;

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    lblMsg.Text = "Total records : " + dt.Rows.Count;
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;
                    ReportDataSource rds = null;
                    // Each data source name must match the dataset name inside its .rdlc file.
                    if (mReportFor == "successor")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSSuccessorList.rdlc");
                        rds = new ReportDataSource("AppraisalReports_PMSSuccessorListRpt", dt);
                    }
                    else if (mReportFor == "keyemployee")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/KeyEmpList.rdlc");
                        rds = new ReportDataSource("AppraisalReports_KeyEmpListRpt", dt);
                    }
                    else if (mReportFor == "gradechange")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSGradeChangeList.rdlc");
                        rds = new ReportDataSource("AppraisalReports_PMSGradeChangeListRpt", dt);
                    }

                    ReportParameter[] RParam = new ReportParameter[2];
                    RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RParam[1] = new ReportParameter("ReportTitle", PeriodName);

                    ReportViewer1.LocalReport.SetParameters(RParam);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Records the employee's agreement for the chosen period, only in emp mode with a period set;
    /// the button is disabled once SetSignOffByEmp reports success and stays enabled otherwise.
    /// </summary>
    protected void btnEmpAgree_Click(object sender, EventArgs e)
    {
        try
        {
            if (lPeriod.Text.Trim() != string.Empty && hdnRepType.Value =="emp")
            {
                string[] sqlcon = SpineCommon.GlobalFunctions.getSplitChar();
                string[] arrPeriod;
                arrPeriod = lPeriod.Text.Split(sqlcon, StringSplitOptions.None);

                objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
                if (objTrans.SetSignOffByEmp(General.GetCurrentEmp(), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(arrPeriod[1])), (byte)SynoDor.AppraisalTrans.EmpComplete.Agreed) == true)
                    btnEmpAgree.Enabled = false;
                else
                    btnEmpAgree.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Sign-off list: ignores the picker condition, builds its own from the session rights and
    /// SetEmpCheckerFilter, and reads only the period and agreed tokens.
    /// </summary>
    private void EmpAgreeReport()
    {
        try
        {
            Byte? Val = null;
            ReportViewer1.Visible = false;
            string[] a = paramlist.Split('$');
            string strFilter = "";
            string Selection = "";
            int intPeriod = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mEmpPMSAgreed")
                    Selection = a[i + 1];
            }

            // A blank selection becomes null, meaning no agreement filter; "1" and "0" become
            // bytes 1 and 0.
            if (Selection.Trim() == string.Empty)
                Val = null;
            else
                Val = Convert.ToByte(Selection);

            StringBuilder strBuilder = new StringBuilder();
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strBuilder.Append(" AND ");
                strBuilder.Append(Convert.ToString(Session["AllowALL"]));
                strBuilder.Append(" AND ");
                strBuilder.Append(Convert.ToString(Session["RestrictALL"]));
            }

            strBuilder.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
            strFilter = strBuilder.ToString();
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
            DataTable dt = objTrans.GetSignOffByEmpRpt(intPeriod, Val, strFilter, hdnEmpStatus.Value);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    lblMsg.Text = "Total records : " + dt.Rows.Count;
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportDataSource rds = null;
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSSignOffByEmp.rdlc");
                    rds = new ReportDataSource("AppraisalReports_PMSSignOffByEmpRpt", dt);

                    ReportParameter[] RParam = new ReportParameter[2];
                    RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RParam[1] = new ReportParameter("ReportTitle", "Sign Off List Report");

                    ReportViewer1.LocalReport.SetParameters(RParam);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsNoRecordsFound = true;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Goal achievement report in two layouts chosen by ddlGoalRptType: "1" uses
    /// GetGoalAchievementRpt with PMSGoalAchievement.rdlc and 16 parameters, any other value uses
    /// getGoalListForReport with GoalAcheiveRpt.rdlc and 6 parameters. Column captions come from
    /// the PMS label settings with fixed defaults.
    /// </summary>
    private void GoalAchievementReport()
    {
        try
        {
            objAppTarget = new SynoDor.AppraisalTarget(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = "";
            string ReportTitle = "";
            string PeriodName = "";
            string GoalDefinition = "";
            string TargetValue = "";
            string TargetDate = "";
            string AchievementValue = "";
            string GoalDesc = "";
            string HODValue = "";
            string WtgValue = "";
            string Approverfeedback = "";
            string Remark = "";
            string Enteredby = "";
            string CompDate = "";
            string EntryType = "";
            string EntryDate = "";
            int intPeriod = 0;
            int intPmsCatId = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPmsCategoryid")
                    intPmsCatId = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPeriodName")
                    PeriodName = a[i + 1];
            }

            DataTable dt;
            if (ddlGoalRptType.SelectedValue == "1")
            {
                dt = objAppTarget.GetGoalAchievementRpt(intPeriod, intPmsCatId, strFilter, hdnEmpStatus.Value, drpGoalHeadCategory.SelectedValue, drpGoalCategory.SelectedValue);
            }
            else
            {
                // Head and category values go through Val, so the blank first item gives 0.
                dt = SpineCommon.GlobalFunctions.getDataTable(objAppTarget.getGoalListForReport(intPeriod, strFilter, "", hdnEmpStatus.Value, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpGoalHeadCategory.SelectedValue ?? "")), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpGoalCategory.SelectedValue))));
            }

            ReportTitle = "Goal Achievement " + ddlGoalRptType.SelectedItem.Text;

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    lblMsg.Text = "Total records : " + dt.Rows.Count;
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;
                    ReportDataSource rds = null;
                    ReportParameter[] RParam = null;
                    objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetUp.GetPMSLblSett();
                    // Each null label setting falls back to a default caption; the HOD captions
                    // are built from General.HODCaption.
                    GoalDefinition = objUserSetUp.lblGoalDefinition == null ? "Goal Definition" : objUserSetUp.lblGoalDefinition;
                    GoalDesc = objUserSetUp.lblGoalDesc == null ? "Evaluation Parameter" : objUserSetUp.lblGoalDesc;
                    TargetValue = objUserSetUp.lblTargetValue == null ? "Target Value" : objUserSetUp.lblTargetValue;
                    HODValue = objUserSetUp.lblHODValue == null ? General.HODCaption + " Value" : objUserSetUp.lblHODValue;
                    WtgValue = objUserSetUp.lblWtgValue == null ? "Wtg Value" : objUserSetUp.lblWtgValue;
                    Approverfeedback = objUserSetUp.lblApproverfeedback == null ? General.HODCaption + " feedback" : objUserSetUp.lblApproverfeedback;
                    TargetDate = objUserSetUp.lblTargetDate == null ? "Target Date" : objUserSetUp.lblTargetDate;
                    Remark = objUserSetUp.lblRemark == null ? "Remark" : objUserSetUp.lblRemark;
                    Enteredby = objUserSetUp.lblEnteredby == null ? "Entered by" : objUserSetUp.lblEnteredby;
                    AchievementValue = objUserSetUp.lblAchievedValue == null ? "Achieved Value" : objUserSetUp.lblAchievedValue;
                    CompDate = objUserSetUp.lblCompDate == null ? "Completion Date" : objUserSetUp.lblCompDate;
                    EntryType = objUserSetUp.lblEntryType == null ? "Entry Type" : objUserSetUp.lblEntryType;
                    EntryDate = objUserSetUp.lblEntryDate == null ? "Entry Date" : objUserSetUp.lblEntryDate;

                    if (ddlGoalRptType.SelectedValue == "1")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSGoalAchievement.rdlc");
                        rds = new ReportDataSource("AppraisalReports_PMSGoalAchievementRpt", dt);
                        // Indexes 6 to 15 are filled here and 0 to 5 after the branch, so both
                        // layouts share the first six parameters.
                        RParam = new ReportParameter[16];

                        RParam[6] = new ReportParameter("GoalDesc", GoalDesc);
                        RParam[7] = new ReportParameter("HODValue", HODValue);
                        RParam[8] = new ReportParameter("WtgValue", WtgValue);
                        RParam[9] = new ReportParameter("Approverfeedback", Approverfeedback);
                        RParam[10] = new ReportParameter("Remark", Remark);
                        RParam[11] = new ReportParameter("Enteredby", Enteredby);
                        RParam[12] = new ReportParameter("CompDate", CompDate);
                        RParam[13] = new ReportParameter("EntryType", EntryType);
                        RParam[14] = new ReportParameter("EntryDate", EntryDate);
                        RParam[15] = new ReportParameter("AppraisalPeriod", PeriodName);
                    }
                    else
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/GoalAcheiveRpt.rdlc");
                        rds = new ReportDataSource("GoalAcheiveRpt", dt);
                        // The list layout takes only the six shared parameters.
                        RParam = new ReportParameter[6];
                    }

                    RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RParam[1] = new ReportParameter("ReportTitle", ReportTitle);
                    RParam[2] = new ReportParameter("GoalDefinition", GoalDefinition);
                    RParam[3] = new ReportParameter("TargetValue", TargetValue);
                    RParam[4] = new ReportParameter("TargetDate", TargetDate);
                    RParam[5] = new ReportParameter("AchievedValue", AchievementValue);

                    ReportViewer1.LocalReport.SetParameters(RParam);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsNoRecordsFound = true;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    
    /// <summary>
    /// Goal-category summary shown in GridView1 instead of the viewer. The table is kept in
    /// ViewState so paging and export can rebind it without a new query; the key is cleared first
    /// so an empty or failed run leaves no old data behind.
    /// </summary>
    private void GoalCategoryWiseSummaryCF()
    {
        try
        {
            ViewState["GoalCategoryWiseSummaryCFData"] = null;
            DataTable gvDataSource = null;

            objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));

            string ReportTitle = string.Empty;
            int intPeriod = 0;

            string[] a = paramlist.Split('$');
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
            }

            objPeriod.fillAppraisalPeriod(intPeriod);

            if (objPeriod.PeriodAlias != "")
                ReportTitle = objPeriod.PeriodAlias + " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);
            else
                ReportTitle = " for the period " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.FromDt, (int)RFields.DateFormats.DD_MMM_YY) + " to " + SpineCommon.GlobalFunctions.FormatDate(objPeriod.ToDt, (int)RFields.DateFormats.DD_MMM_YY);

            // The grid header copies the page heading set in Page_Load.
            lblReportVwHeaderGrid.Text = lblReportVwHeader.Text;

            
            // A null result, which FillGoalCategoryWiseSummaryCFData returns on any exception, is
            // treated as no records.
            gvDataSource = FillGoalCategoryWiseSummaryCFData();
            if (gvDataSource != null)
            {
                if (gvDataSource.Rows.Count > 0)
                {
                    lblGridTotalRecord.Text = ReportTitle + " | Total records : " + gvDataSource.Rows.Count;
                    GridView1.DataSource = gvDataSource;
                    GridView1.DataBind();

                    ViewState["GoalCategoryWiseSummaryCFData"] = gvDataSource;
                }
                else
                {
                    pnlReportViewerGrid.Visible = false;
                    lblGridTotalRecord.Text = "No Records found.";
                    IsNoRecordsFound = true;
                }
            }
            else
            {
                pnlReportViewerGrid.Visible = false;
                lblGridTotalRecord.Text = "No Records found.";
                IsNoRecordsFound = true;
            }           
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Runs the summary query with the filter, period, PMS category, norm formula, chosen pay
    /// column and status; exceptions are swallowed and reported to the caller as null.
    /// </summary>
    private DataTable FillGoalCategoryWiseSummaryCFData()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            HRUserSetup.PayslipUserSetUp objPayslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslip.GetPMSSettings();

            DataTable rdr = new DataTable();
            int ReportBasedOn = 2;

            string[] a = paramlist.Split('$');
            string strFilter = "";
            int intPeriod = 0;
            int intPmsCatId = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPmsCategoryid")
                    intPmsCatId = Convert.ToInt32(a[i + 1]);
                else if (a[i] == "mPeriodId")
                    intPeriod = Convert.ToInt32(a[i + 1]);
            }

            rdr = objTrans.GoalCategoryWiseSummary_CFReport(intPeriod, intPmsCatId, strFilter,
                                                            ReportBasedOn, Convert.ToString(objPayslip.PMSNormForm ?? ""),
                                                            ddlEmpPayCols.SelectedValue, hdnEmpStatus.Value);

            return rdr;

        }
        catch (Exception)
        {
            return null;
        }
    }

    protected void btnBackGrid_Click(object sender, EventArgs e)
    {
        pnlReportViewerGrid.Visible = false;
        pnlReportForm.Visible = true;
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Header: the eight fixed columns get captions and widths totalling 73 percent (5 + 20 + 6 ×
    /// 8), and each value column from index 8 gets 5 percent. Data rows: non-empty date cells are
    /// reformatted and value cells are right-aligned with two decimals.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cemp_t_code].Text = "Employee Code";
            e.Row.Cells[cemp_name].Text = "Employee Name";
            e.Row.Cells[cdept].Text = "Department";
            e.Row.Cells[cDesigName].Text = "Designation";
            e.Row.Cells[cgr_code].Text = "Grade";
            e.Row.Cells[cdo_join].Text = "Date Of Joining";
            e.Row.Cells[cdate_cm].Text = "DOC";
            e.Row.Cells[cToDt].Text = "KRA Review Date";

            e.Row.Cells[cemp_t_code].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[cemp_name].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[cdept].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cDesigName].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cgr_code].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cdo_join].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cdate_cm].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cToDt].Width = new Unit(8, UnitType.Percentage);

            for (int i = 8; i < e.Row.Cells.Count; i++)
            {
                e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // GridView renders an empty cell as &nbsp;, which HtmlDecode turns into a non-breaking
            // space that Trim removes, so empty dates are skipped.
            if (Server.HtmlDecode(e.Row.Cells[cdo_join].Text).Trim() != string.Empty)
                e.Row.Cells[cdo_join].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cdo_join].Text, (int)RFields.DateFormats.DD_MMM_YY);
            if (Server.HtmlDecode(e.Row.Cells[cdate_cm].Text).Trim() != string.Empty)
                e.Row.Cells[cdate_cm].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cdate_cm].Text, (int)RFields.DateFormats.DD_MMM_YY);
            if (Server.HtmlDecode(e.Row.Cells[cToDt].Text).Trim() != string.Empty)
                e.Row.Cells[cToDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cToDt].Text, (int)RFields.DateFormats.DD_MMM_YY);
            for (int i = 8; i < e.Row.Cells.Count; i++)
            {
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                // Val reads the leading number of the cell text, so "7.5" shows as "7.50" and a
                // cell with no leading number shows as "0.00".
                e.Row.Cells[i].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[i].Text ?? ""));
            }
        }
    }

    /// <summary>
    /// Pages from the cached ViewState table without querying again; with nothing cached the page
    /// index is left alone, and exceptions are ignored.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            if (ViewState["GoalCategoryWiseSummaryCFData"] != null)
            {
                GridView1.PageIndex = e.NewPageIndex;
                DataTable gvDataSource = (DataTable)ViewState["GoalCategoryWiseSummaryCFData"];
                GridView1.DataSource = gvDataSource;
                GridView1.DataBind();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Spreadsheet export: the grid's HTML is written as an .xls attachment. Paging is turned off
    /// and the cached table rebound so all rows render, and the header class is replaced by an
    /// inline style because a stylesheet class does not travel into the downloaded file.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            string gridHeaderCss = "style='background-color: #669980;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=GoalCategoryWiseSummary_CFReport.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";

            GridView1.AllowPaging = false;

            DataTable dt = (DataTable)ViewState["GoalCategoryWiseSummaryCFData"];
            GridView1.DataSource = dt;
            GridView1.DataBind();


            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                // Rendering the grid on its own works because VerifyRenderingInServerForm is
                // overridden below.
                GridView1.RenderControl(hw);

                sb = new StringBuilder();
                sb.Append(sw.ToString());
                sb.Replace("class=\"SpineTDLight\"", gridHeaderCss);
                Response.Output.Write(sb.ToString());
                Response.Flush();
                // Response.End stops the request once the file is written.
                Response.End();
            }

            GridView1.AllowPaging = true;
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Empty override so RenderControl can render a GridView on its own; the base check throws for
    /// controls rendered outside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    /// <summary>
    /// Self goal pending list: the period id is passed as text and the title is fixed.
    /// </summary>
    private void SelfGoalPendingReport()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = "";
            string PeriodName = "";
            string title="";
            string strPeriod = "";
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPeriodName")
                    PeriodName = a[i + 1];
                else if (a[i] == "mPeriodId")
                    strPeriod = a[i + 1];
            }

            DataSet rdr = objTrans.SelfGoalPendingReport(strFilter, strPeriod,hdnEmpStatus.Value);
            title = "Self Goal Pending Report";
            
            if (rdr != null)
            {
                if (rdr.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total records : " + rdr.Tables[0].Rows.Count;
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/SelfGoalPendingRpt.rdlc");
                    ReportDataSource rds = new ReportDataSource("AppraisalReport_SelfGoalPending", rdr.Tables[0]);

                    ReportParameter[] RParam = new ReportParameter[2];
                    RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RParam[1] = new ReportParameter("Title", title);

                    ReportViewer1.LocalReport.SetParameters(RParam);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsNoRecordsFound = true;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// PMS summary counts per employee; same token parsing and binding as SelfGoalPendingReport,
    /// with its own .rdlc file and data source name.
    /// </summary>
    private void PMSSummaryCountEmpWise()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = "";
            string PeriodName = "";
            string title = "";
            string strPeriod = "";
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPeriodName")
                    PeriodName = a[i + 1];
                else if (a[i] == "mPeriodId")
                    strPeriod = a[i + 1];
            }

            DataSet rdr = objTrans.PMSSummaryCountEmpWiseReport(strFilter, strPeriod, hdnEmpStatus.Value);
            title = "PMS Summary Count Employee Wise Report";

            if (rdr != null)
            {
                if (rdr.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total records : " + rdr.Tables[0].Rows.Count;
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PMSSummaryCountEmpWise.rdlc");
                    ReportDataSource rds = new ReportDataSource("AppraisalPeriod_PMSSummaryCountEmpWise", rdr.Tables[0]);

                    ReportParameter[] RParam = new ReportParameter[2];
                    RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RParam[1] = new ReportParameter("Title", title);

                    ReportViewer1.LocalReport.SetParameters(RParam);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsNoRecordsFound = true;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Pivots goal rows into one row per employee. Distinct GoalCode/GoalDef pairs become column
    /// pairs after EmpCode and EmpName, and each goal-code cell gets the Val of the rating column
    /// named by drpRatingValue, or "0" when the employee has no row for that goal; the GoalDef
    /// columns stay empty and serve as header text.
    /// </summary>
    private void GoalCodeWiseAppraisalReport()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = "";
            string PeriodName = "";
            string title="";
            string strPeriod = "";
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPeriodName")
                    PeriodName = a[i + 1];
                else if (a[i] == "mPeriodId")
                    strPeriod = a[i + 1];
            }

            DataSet dsSource = objTrans.GoalCodeWiseAppraisalReport(strFilter, strPeriod,hdnEmpStatus.Value);

            DataTable dtResult = dsSource.Tables[0];
            DataTable dtOutPut = new DataTable();

            //Create Columns
            dtOutPut.Columns.Add("EmpCode", typeof(string));
            dtOutPut.Columns.Add("EmpName", typeof(string));

            // Example: rows (10, G1, Sales, 4), (10, G2, Calls, 3) and (11, G1, Sales, 5) give
            // columns EmpCode, EmpName, G1, Sales, G2, Calls; employee 10 gets G1 4 and G2 3, and
            // employee 11 gets G1 5 and G2 "0".
            DataTable hearders = dtResult.AsDataView().ToTable(true, "GoalCode", "GoalDef");
            DataTable employe = dtResult.AsDataView().ToTable(true, "Emp_Code");

            for (int i = 0; i< hearders.Rows.Count; i++)
            {
                dtOutPut.Columns.Add(Convert.ToString(hearders.Rows[i]["GoalCode"]), typeof(string));
                dtOutPut.Columns.Add(Convert.ToString(hearders.Rows[i]["GoalDef"]), typeof(string));
            }

            for (int j = 0; j < employe.Rows.Count; j++)
            {
                DataRow dr = dtOutPut.NewRow();

                // Emp_Code is compared without quotes, as a number; the visible code and name come
                // from the first matching row.
                DataRow[] empdr = dtResult.Select("Emp_Code=" + Convert.ToString(employe.Rows[j]["Emp_Code"]));
                dr["EmpCode"] = empdr[0]["Emp_T_Code"];
                dr["EmpName"] = empdr[0]["Emp_Name"];

                for (int i = 0; i < hearders.Rows.Count; i++)
                {
                    DataRow[] headdr = dtResult.Select("Emp_Code=" + Convert.ToString(employe.Rows[j]["Emp_Code"]) +" AND GoalCode='" + Convert.ToString(hearders.Rows[i]["GoalCode"])+"'");
                    if (headdr.Length > 0)
                    {
                        dr[Convert.ToString(hearders.Rows[i]["GoalCode"])] = Microsoft.VisualBasic.Conversion.Val(headdr[0][drpRatingValue.SelectedValue]);
                    }
                    else
                        dr[Convert.ToString(hearders.Rows[i]["GoalCode"])] = "0";
                }
                
                dtOutPut.Rows.Add(dr);
            }

            GridGoalCodeWiseReport.DataSource = dtOutPut;
                    GridGoalCodeWiseReport.DataBind();

                    // The goal-code grid panel is shown and the viewer hidden.
                    pnlGoalCodeWiseReport.Visible = true;
                    ReportViewer1.Visible = false;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Goal achievement status list: drpAchivement's value goes to the query and to the
    /// IsAchievementAdded parameter, and its text forms the title.
    /// </summary>
    private void GoalAchivementReportsNewReport()
    {
        try
        {
            objTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));

            string[] a = paramlist.Split('$');
            string strFilter = "";
            string PeriodName = "";
            string title="";
            string strPeriod = "";
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == "mFilter")
                    strFilter = a[i + 1];
                else if (a[i] == "mPeriodName")
                    PeriodName = a[i + 1];
                else if (a[i] == "mPeriodId")
                    strPeriod = a[i + 1];
            }

            DataSet rdr = objTrans.GoalAchivementReportsNewReport(strFilter, strPeriod.Trim(), hdnEmpStatus.Value, drpAchivement.SelectedValue);
            title = "Goal  "+ drpAchivement.SelectedItem.Text;

            if (rdr != null)
            {
                if (rdr.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total records : " + rdr.Tables[0].Rows.Count;
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportDataSource rds = null;
                    ReportParameter[] RParam = null;
                    HRUserSetup.PayslipUserSetUp objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/GoalAchievementReports.rdlc");
                    rds = new ReportDataSource("AchievementReports", rdr.Tables[0]);
                    RParam = new ReportParameter[3];

                    RParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    RParam[1] = new ReportParameter("ReportTitle", title);
                    RParam[2] = new ReportParameter("IsAchievementAdded", drpAchivement.SelectedValue);
                   

                    ReportViewer1.LocalReport.SetParameters(RParam);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsNoRecordsFound = true;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Columns arrive in pairs from index 2, goal code then definition. Each even header cell gets
    /// the next cell's definition as a tooltip and each odd one is hidden; in data rows the odd
    /// cells from index 3 are hidden, so only goal-code values show. With six columns, headers 2
    /// and 4 keep tooltips and cells 3 and 5 are hidden, and the pairing means the cell after each
    /// even index exists.
    /// </summary>
    protected void GridGoalCodeWiseReport_DataBound(object sender, EventArgs e)
    {
        if (GridGoalCodeWiseReport.Rows.Count > 0)
        {
            for (int rows = 0; rows < GridGoalCodeWiseReport.HeaderRow.Cells.Count; rows++)
            {
                // Captions for the first two columns are rewritten on each pass of the loop; the
                // result is the same as setting them once.
                GridGoalCodeWiseReport.HeaderRow.Cells[0].Text = " Employee Code";
                GridGoalCodeWiseReport.HeaderRow.Cells[1].Text = " Employee Name";
                if (rows >= 2)
                {
                    if ((rows) % 2 == 0)
                    {
                        GridGoalCodeWiseReport.HeaderRow.Cells[rows].ToolTip = GridGoalCodeWiseReport.HeaderRow.Cells[rows + 1].Text;
                    }
                    else
                    {
                        GridGoalCodeWiseReport.HeaderRow.Cells[rows].Visible = false;
                    }
                }                
            }
            for (int rows = 0; rows < GridGoalCodeWiseReport.Rows.Count; rows++)
            {
                for (int cells = 3; cells < GridGoalCodeWiseReport.Rows[rows].Cells.Count; cells++)
                {
                    if ((cells) % 2 != 0)
                    {
                        GridGoalCodeWiseReport.Rows[rows].Cells[cells].Visible = false;
                    } 
                }
            }
        }
        else
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }     
    }
    protected void GridGoalCodeWiseReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    #endregion
    /// <summary>
    /// The goal-code grid keeps no cached data, so paging reruns btnViewReport_Click to rebuild and
    /// rebind it; that handler does not use its null arguments.
    /// </summary>
    protected void GridGoalCodeWiseReport_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridGoalCodeWiseReport.PageIndex = e.NewPageIndex;
        btnViewReport_Click(null, null);
    }
    /// <summary>
    /// Exports the goal-code grid: paging is turned off and the whole report rerun so every row is
    /// bound before the grid is rendered, restyled and written as an .xls attachment.
    /// </summary>
    protected void btnExportExcelGoalCode_Click(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            string gridHeaderCss = "style='background: #669980;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=GoalCodeReport.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";

            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                GridGoalCodeWiseReport.AllowPaging = false;
                btnViewReport_Click(null, null);

                GridGoalCodeWiseReport.RenderControl(hw);

                sb = new StringBuilder();
                sb.Append(sw.ToString());
                sb.Replace("class=\"SpineTDLight\"", gridHeaderCss);
                Response.Output.Write(sb.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// A status change updates hdnEmpStatus, passes the employee picker's hidden field and text box
    /// to ResetEmpFilter, and rebuilds the condition.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Company text keeps its name-id form, and GetFilterCondition takes the id after the last '-';
    /// choosing a company clears the employee filter.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
            lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }

   
    /// <summary>
    /// Binds head categories with a blank first item; when the query returns null or no rows, the
    /// list stays unbound and gets no blank item.
    /// </summary>
    protected void FillGoalHeadCategory()
    {
        objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
        DataTable dt = objGoal.GetGoalHeadCategoryName();
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                drpGoalHeadCategory.DataSource = dt;
                drpGoalHeadCategory.DataTextField = "GoalHeadCategoryName";
                drpGoalHeadCategory.DataValueField = "GoalHeadCategoryId";
                drpGoalHeadCategory.DataBind();
                drpGoalHeadCategory.Items.Insert(0, "");
            }
        }
    }
    /// <summary>
    /// Reloads goal categories for the chosen head category; a blank head leaves the list empty,
    /// and a blank first item is inserted only when categories are found.
    /// </summary>
    protected void drpGoalHeadCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpGoalCategory.Items.Clear();
        if (drpGoalHeadCategory.SelectedValue != "")
        {
            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            DataTable dt = objGoal.FillGoalCategoryName(Convert.ToInt32(drpGoalHeadCategory.SelectedValue));
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpGoalCategory.DataSource = dt;
                    drpGoalCategory.DataTextField = "GoalCategoryName";
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                    drpGoalCategory.Items.Insert(0, "");
                }
            }
        }
    }
}
