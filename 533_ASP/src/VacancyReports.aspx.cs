/*
 * Backs a recruitment reporting page: the user picks one of ten report types in drpReportType,
 * fills the filter panel shown for that type, and views the result in a local ReportViewer.
 * Page_Load fills the lookup lists once, and cboReportType_SelectedIndexChanged swaps the visible
 * panel and clears every filter through btnClear_Click. For the list, status, summary and details
 * reports, btnViewReport_Click packs the filters into a "name$value$name$value" string that the
 * report method splits back apart; the other report methods read their controls directly. Each
 * report method runs a query, binds the resulting table to an .rdlc file, and sets IsRecordAvl to
 * false when no rows came back, which decides whether the form or the viewer panel is shown.
 * Hidden fields filled by openSearch pickers raise ValueChanged handlers that copy their values
 * into text boxes and, for the advanced filters, rebuild an IN-list condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CyleZa;
using Microsoft.Reporting.WebForms;
using System.Data;
using SpineCommon;
using BridaFen;
using System.Text;

/// <summary>
/// Control fields are declared here by hand, so each must keep the same ID as its markup control
/// for ASP.NET to assign it.
/// </summary>
public class VacancyReports : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label Label2;
    protected Label lblErrMsg;
    protected Label Label20;
    protected DropDownList drpReportType;
    protected Panel Panel2;
    protected Label Label24;
    protected TextBox lVacancyFor;
    protected ImageButton imgEmp;
    protected HtmlTableRow trVacancyFor;
    protected Label Label25;
    protected TextBox lPostBy;
    protected ImageButton imgEmp0;
    protected HtmlTableRow trPost;
    protected Label Label7;
    protected DropDownList drpLocation;
    protected HtmlTableRow trLocation;
    protected Label Label26;
    protected DropDownList drpDesig;
    protected Label lblGrade;
    protected TextBox lGrade;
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
    protected Label Label22;
    protected TextBox txtPostFromDt;
    protected AjaxControlToolkit.CalendarExtender txtPostFromDt_CalendarExtender;
    protected Label Label23;
    protected TextBox txtPostToDt;
    protected AjaxControlToolkit.CalendarExtender txtPostToDt_CalendarExtender;
    protected HtmlTableRow trDates;
    protected DropDownList drpVacancyType;
    protected DropDownList drpVacancyStatus;
    protected HtmlTableRow trStatus;
    protected Label Label11;
    protected DropDownList ddlApplicationStatus;
    protected HtmlTableRow trAppStatus;
    protected CheckBox chkIsVacantPostZero;
    protected HtmlTableRow trIsVacantPost;
    protected Label lblDispEmpReplace;
    protected HtmlTableCell Td1;
    protected TextBox lEmpReplace;
    protected ImageButton imgReplaceEmp;
    protected HtmlTableCell Td2;
    protected HtmlTableRow trEmpReplace;
    protected Label lblDispBudget;
    protected HtmlTableCell Td3;
    protected TextBox lBudget;
    protected ImageButton imgBudget;
    protected HtmlTableCell Td4;
    protected HtmlTableRow trBudget;
    protected Panel panelVacancyList;
    protected Label Label38;
    protected TextBox lVacancyFor0;
    protected ImageButton imgEmp3;
    protected Label Label34;
    protected TextBox lCandidate;
    protected ImageButton imgEmp1;
    protected Label Label37;
    protected TextBox lInterviewer;
    protected ImageButton imgEmp2;
    protected Label Label29;
    protected DropDownList drpStatus;
    protected Label Label30;
    protected DropDownList drpIntMode;
    protected Label Label35;
    protected TextBox txtIntFromDt;
    protected AjaxControlToolkit.CalendarExtender txtIntFromDt_CalendarExtender;
    protected Label Label36;
    protected TextBox txtIntToDt;
    protected AjaxControlToolkit.CalendarExtender txtIntToDt_CalendarExtender;
    protected Label Label33;
    protected DropDownList drpPanelCat;
    protected Panel panelVacancyDetails;
    protected Label Label1;
    protected TextBox txtVacancy_CandidWiseCostAnay;
    protected ImageButton ImageButton1;
    protected Label lbl_RefBy;
    protected DropDownList dp_RefBy;
    protected UpdatePanel UpdatePanel2;
    protected Label lbl_OrgName;
    protected TextBox lCompName;
    protected ImageButton ImgEmpRefBy;
    protected UpdatePanel UpdatePanel3;
    protected Label Label12;
    protected TextBox txt_DOJfromDt;
    protected ImageButton lbl_CanDobbtn;
    protected AjaxControlToolkit.CalendarExtender txt_CanDob_CalendarExtender;
    protected Label Label14;
    protected TextBox txt_DOJToDt;
    protected ImageButton ImageButton4;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected Panel panelCandidWiseCostAnalysisRpt;
    protected Label Label3;
    protected TextBox txtConsultancy;
    protected ImageButton ImageButton2;
    protected Label Label4;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected Panel panelConsultWiseCostAnalysisRpt;
    protected Label Label5;
    protected TextBox txtVRPostFromDt;
    protected AjaxControlToolkit.CalendarExtender txtVRPostFromDt_CalendarExtender;
    protected Label Label6;
    protected TextBox txtVRPostToDt;
    protected AjaxControlToolkit.CalendarExtender txtVRPostToDt_CalendarExtender;
    protected Label Label8;
    protected TextBox txtVRVacancyFor;
    protected ImageButton ImageButton3;
    protected Label lblVRNote;
    protected Label lblDispReplacementType;
    protected DropDownList drpReplacementType;
    protected Panel pnlReplacementReport;
    protected Label Label9;
    protected TextBox txtLastWrkDt;
    protected AjaxControlToolkit.CalendarExtender txtLastWrkDt_CalendarExtender;
    protected Label Label10;
    protected DropDownList drpVacancyRaised;
    protected Panel pnlVacancyRaised;
    protected Label Label15;
    protected TextBox txtJDName;
    protected ImageButton ImageButton7;
    protected Label Label16;
    protected TextBox lRole;
    protected ImageButton ImageButton5;
    protected Label Label17;
    protected TextBox lSkills;
    protected ImageButton ImageButton6;
    protected Panel pnlJDReport;
    protected Button btnViewReport;
    protected Button btnClear;
    protected UpdateProgress UpdateProgress1;
    /// <summary>
    /// From here on, hidden fields serve as openSearch targets, as in the calls set on ImageButton3
    /// and ImgEmpRefBy; their ValueChanged handlers copy the picked value into the visible text box
    /// that the report methods read.
    /// </summary>
    protected HiddenField txtHFld;
    protected HiddenField hdnReportType;
    protected HiddenField hdnVacancyFor;
    protected HiddenField hdnPostedBy;
    protected HiddenField hdnCandidate;
    protected HiddenField hdnInterviewer;
    protected HiddenField hdnVacancy_CandidWiseCostAnay;
    protected HiddenField hdnConsultancy;
    protected HiddenField hdnEmpReplace;
    protected HiddenField hdnBudget;
    protected HiddenField hdnFilterCond1;
    protected HiddenField hdnFilterCond2;
    protected SqlDataSource SqlDataSource1;
    protected SqlDataSource SqlDataSource2;
    protected SqlDataSource SqlDataSource3;
    /// <summary>
    /// Set on the first load from the user's role and passed, through Conversion.Val, as the HR
    /// scope argument to every report query except the details, cost-analysis and JD ones.
    /// </summary>
    protected HiddenField hdnHRCode;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    /// <summary>
    /// Assigned "hr" on every request in Page_Load; GetFilterCondition compares it before adding
    /// the session restrictions.
    /// </summary>
    protected HiddenField hdnCall;
    /// <summary>
    /// Rewritten by the advanced-filter ValueChanged handlers with the result of
    /// GetFilterCondition, and emptied by btnClear_Click.
    /// </summary>
    protected HiddenField hdnFilterCond;
    /// <summary>
    /// Holds General.HODCaption from the first load; VacancyListReport builds approver column
    /// captions for the List report from it.
    /// </summary>
    protected HiddenField hdnHODCaption;
    protected HiddenField hdnOrgName;
    protected HiddenField hdnJDName;
    protected HiddenField hdnJobRoleId;
    protected HiddenField hdnSkillId;
    protected HiddenField hdnJD_ID;
    protected Panel pnlReportForm;
    protected Label lblReportVwHeader;
    protected Label Label13;
    protected Label lblMsg;
    protected Label lblMsg1;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected Panel pnlReportViewer;
    protected UpdatePanel UpdatePanel1;

    private string ReportType = "";

    /// <summary>
    /// Passed by ref to the SearchData fill calls in Page_Load; nothing else on this page reads it.
    /// </summary>
    int colPos = 0;
    /// <summary>
    /// Reset to false at the start of every request and set to true only on the Vacancy Summary
    /// path. It is then sent to the report as the IsCallFromSummary parameter, as "True" or
    /// "False".
    /// </summary>
    bool IscallForSummaryReport = false;
    private InterviewPanelCategory objPanelCategory;

    /// <summary>
    /// Typed view of the request profile; the cast throws InvalidCastException if the configured
    /// profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Typed view of the running application object; the cast throws InvalidCastException if the
    /// application class is of another type.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// Runs on every request: it clears both message labels and resets hdnCall and
    /// IscallForSummaryReport. The role setup and list filling below happen only on the first GET,
    /// because dropdown items and hidden-field values then survive postbacks in view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        DataSet ds = null;
        hdnCall.Value = "hr";//TO GET EMPLOYEE ROLE
        IscallForSummaryReport = false;
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");//3-HR EXECUTIVE   15-HR Asst passed to validate user wether the user has HR rights                          
            // hdnHRCode fixes the HR scope for the report queries: role 3 gives "0" and role 15
            // gives the current employee code. A user with neither role keeps the field as it was,
            // and Conversion.Val later reads an empty value as 0.
            if (General.ValidateRoleEmp(3))
            {
                hdnHRCode.Value = "0";
            }
            else if (General.ValidateRoleEmp(15))
            {
                hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
            }

            RecruitmentCommon.fillInterviewStatus(drpStatus);
            // Each list gets a blank first item, so index 0 means no filter. btnClear_Click
            // returns to it with SelectedIndex = 0, and btnViewReport_Click skips the filter when
            // Text is empty.
            drpStatus.Items.Insert(0, new ListItem("", ""));
            drpStatus.Text = "";
            RecruitmentCommon.fillInterviewMode(drpIntMode);
            drpIntMode.Items.Insert(0, new ListItem("", ""));
            drpIntMode.Text = "";
            SearchData.DesigMaster(ref colPos, ref SqlDataSource2, Convert.ToString(Session["Provider"]), "");
            // The blank entry is inserted after DataBind, so it sits at index 0 above the bound
            // rows.
            drpDesig.DataBind();
            drpDesig.Items.Insert(0, new ListItem("", ""));
            //fill Location
            SearchData.BranchMaster(ref colPos, ref SqlDataSource3, Convert.ToString(Session["Provider"]), "");
            drpLocation.DataBind();
            drpLocation.Items.Insert(0, new ListItem("", ""));
            //fill Panel Category
            objPanelCategory = new InterviewPanelCategory(Convert.ToString(Session["Provider"]));
            objPanelCategory.FillInterviewPanelCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            drpPanelCat.DataBind();
            drpPanelCat.Items.Insert(0, new ListItem("", ""));

            //fill Report type
            drpReportType.Items.Clear();
            drpReportType.Items.Add("Vacancy List Report");
            drpReportType.Items.Add("Vacancy Details Report");
            drpReportType.Items.Add("Vacancy Summary Report");
            drpReportType.Items.Add("Candidate Wise Cost Analysis Report");
            drpReportType.Items.Add("Staffing Partner Wise Cost Analysis Report");
            drpReportType.Items.Add("Vacancy Replacement Report");
            drpReportType.Items.Add("Vacancy Raised Report");
            drpReportType.Items.Add("Vacancy Budgeted Report");
            drpReportType.Items.Add("Vacancy Wise Candidate Status Report");
            drpReportType.Items.Add("JD Report");
            pnlJDReport.Visible = false;

            // Values 0, 1 and 2 are passed unchanged to GetVacancyReplacementReport as the
            // replacement-state argument.
            drpReplacementType.Items.Clear();
            drpReplacementType.Items.Add(new ListItem("All", "0"));
            drpReplacementType.Items.Add(new ListItem("On Going", "1"));
            drpReplacementType.Items.Add(new ListItem("Replacement Done", "2"));

            drpVacancyRaised.Items.Clear();
            // "All" carries "" while Yes and No carry "1" and "2"; VacancyRaisedReport passes the
            // selected value straight to GetVacancyRaisedReport.
            drpVacancyRaised.Items.Add(new ListItem("All", ""));
            drpVacancyRaised.Items.Add(new ListItem("Yes", "1"));
            drpVacancyRaised.Items.Add(new ListItem("No", "2"));

            ddlApplicationStatus.Items.Clear();
            // Choosing "All" (value "") means btnViewReport_Click adds no IsApproved pair, so the
            // report methods keep isApproved as "".
            ddlApplicationStatus.Items.Add(new ListItem("All", ""));
            ddlApplicationStatus.Items.Add(new ListItem("In process", "0"));
            ddlApplicationStatus.Items.Add(new ListItem("Approved", "1"));
            ddlApplicationStatus.Items.Add(new ListItem("Rejected", "2"));

            // Setting Text selects the item whose value matches, which puts the form in List
            // Report mode to fit the panel layout set right below. Later changes of type go
            // through cboReportType_SelectedIndexChanged instead.
            drpReportType.Text = "Vacancy List Report";
            if (drpReportType.Text == "Vacancy List Report" || drpReportType.Text == "Vacancy Summary Report")
            {
                panelVacancyDetails.Visible = false;
                panelVacancyList.Visible = true;
                panelCandidWiseCostAnalysisRpt.Visible = false;
                panelConsultWiseCostAnalysisRpt.Visible = false;
                pnlReplacementReport.Visible = false;
                pnlVacancyRaised.Visible = false;
                trEmpReplace.Visible = false;
                trBudget.Visible = false;
            }

            fillCombo();
            // A missing mnusr query value becomes "" before the lookup; the same title heads both
            // the form and the viewer panel.
            lblReportVwHeader.Text = Label2.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
            hdnHODCaption.Value = General.HODCaption;
        }
    }

    /// <summary>
    /// Page.Theme can only be assigned during PreInit; ASP.NET rejects changes to it after that
    /// stage.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds a filter string only for the three vacancy-list style reports and for the details
    /// report; the other report types read their own controls. After the chosen method runs,
    /// IsRecordAvl picks which panel is shown: it starts true on each new page instance, and a
    /// report method sets it to false when its query returned no rows.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        try
        {
            // Picker text boxes hold display text and an id joined by these separators. Piece 1
            // after splitting is read as the id, so a value without a separator cannot yield an id
            // here.
            string[] split = GlobalFunctions.getSplitChar();
            string[] strValue; string[] strValue1;
            StringBuilder sb = new StringBuilder();

            if (drpReportType.Text == "Vacancy List Report" || drpReportType.Text == "Vacancy Wise Candidate Status Report"
                || drpReportType.Text == "Vacancy Summary Report")
            {
                if (lVacancyFor.Text != "")
                {
                    // For example, pieces ["Sales Executive", "42"] append "vacancyFor$42". Later
                    // pairs start with "$", so when this pair is absent the string begins with
                    // "$"; that only gives an empty first token when it is split.
                    strValue = lVacancyFor.Text.Split(split, StringSplitOptions.None);
                    sb.Append("vacancyFor$" + strValue[1]);
                }
                if (lPostBy.Text != "")
                {
                    strValue1 = lPostBy.Text.Split(split, StringSplitOptions.None);
                    sb.Append("$mPostedBy$" + strValue1[1]);
                }
                if (drpLocation.Text != "")
                {
                    sb.Append("$location$" + drpLocation.SelectedValue);
                }
                if (drpDesig.Text != "")
                {
                    sb.Append("$desig$" + drpDesig.SelectedValue);
                }
                if (txtPostFromDt.Text != "")
                {
                    // Dates are parsed with General.ConvertToDateTime and written back with
                    // DateTime.ToString(), so the report method receives the server culture's
                    // format rather than the user's typed text.
                    sb.Append("$postFromDt$" + General.ConvertToDateTime(txtPostFromDt.Text).ToString());
                }
                if (txtPostToDt.Text != "")
                {
                    sb.Append("$postToDt$" + General.ConvertToDateTime(txtPostToDt.Text).ToString());
                }
                if (drpPanelCat.Text != "")
                {
                    sb.Append("$PanelCat$" + drpPanelCat.SelectedValue);
                }
                if (drpVacancyType.Text != "")
                {
                    sb.Append("$VacancyType$" + drpVacancyType.SelectedValue);
                }
                if (drpVacancyStatus.Text != "")
                {
                    sb.Append("$VacancyStatus$" + drpVacancyStatus.SelectedValue);
                }
                if (ddlApplicationStatus.SelectedValue != "")
                {
                    sb.Append("$IsApproved$" + ddlApplicationStatus.SelectedValue);
                }
                // mFilter is always appended, even when empty, and it is the last name. Everything
                // appended after it below, the session restrictions and the replacement and budget
                // clauses, joins onto the filter value, because only "$" separates names from
                // values.
                sb.Append("$mFilter$" + GetFilterCondition());

                // The session restrictions are added only when both keys exist, each prefixed with
                // " And " so that they extend the filter condition.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(Session["AllowALL"]));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(Session["RestrictALL"]));
                }
                // The specific column is replaced first, so "empinfo.br_code" becomes
                // "VacancyMaster.Location". If the general "empinfo" replacement ran first, it
                // would give "VacancyMaster.br_code" instead. This maps conditions written against
                // empinfo onto VacancyMaster.
                sb = new StringBuilder(sb.ToString().Replace("empinfo.br_code", "VacancyMaster.Location").Replace("empinfo", "VacancyMaster"));

                // These clauses depend on the vacancy type whose rows
                // drpVacancyType_SelectedIndexChanged shows. The last non-empty piece of the
                // picker text is taken as the code, so pieces ["Name", "101"] add " AND
                // VacancyMaster.ReplaceEmp_code = 101". Convert.ToInt32 throws FormatException if
                // that piece is not a number.
                if (drpVacancyType.SelectedValue == "Replacement")
                {
                    if (lEmpReplace.Text.Trim() != string.Empty)
                    {
                        string[] strEmpCode = lEmpReplace.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
                        if (strEmpCode.Length > 0) { sb.Append(" AND VacancyMaster.ReplaceEmp_code = "); sb.Append(Convert.ToInt32(strEmpCode[strEmpCode.Length - 1])); }
                    }
                }

                if (drpVacancyType.SelectedValue == "Budgeted")
                {
                    if (lBudget.Text.Trim() != string.Empty)
                    {
                        string[] strBudget = lBudget.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
                        if (strBudget.Length > 0) { sb.Append(" AND VacancyMaster.BudgetId = "); sb.Append(Convert.ToInt32(strBudget[strBudget.Length - 1])); }
                    }
                }

                // List and Summary share VacancyListReport, which branches again on the report
                // type to choose the query and the .rdlc file.
                if (drpReportType.Text == "Vacancy List Report" || drpReportType.Text == "Vacancy Summary Report")
                {
                    VacancyListReport(sb.ToString());
                }
                else if (drpReportType.Text == "Vacancy Wise Candidate Status Report")
                {
                    Vacancy_CandiadteStatusReport(sb.ToString());
                }
            }
            else if (drpReportType.Text == "Vacancy Details Report")
            {
                if (lVacancyFor0.Text != "")
                {
                    strValue = lVacancyFor0.Text.Split(split, StringSplitOptions.None);
                    // Here piece 1 becomes vacancyId, and the display part at piece 0 becomes
                    // vacancyFor. VacancyDetailsReport passes vacancyFor only to the report
                    // parameter VacancyFor, not to the query.
                    sb.Append("vacancyId$" + strValue[1]);
                    sb.Append("$vacancyFor$" + strValue[0]);
                }
                if (lCandidate.Text != "")
                {
                    strValue = lCandidate.Text.Split(split, StringSplitOptions.None);
                    sb.Append("$candidateId$" + strValue[1]);
                }
                if (lInterviewer.Text != "")
                {
                    strValue1 = lInterviewer.Text.Split(split, StringSplitOptions.None);
                    sb.Append("$interviewer$" + strValue1[1]);
                }
                if (drpStatus.Text != "")
                {
                    sb.Append("$status$" + drpStatus.SelectedValue);
                }
                if (drpIntMode.Text != "")
                {
                    sb.Append("$intMode$" + drpIntMode.SelectedValue);
                }
                if (txtIntFromDt.Text != "")
                {
                    sb.Append("$intFromDt$" + General.ConvertToDateTime(txtIntFromDt.Text).ToString());
                }
                if (txtIntToDt.Text != "")
                {
                    sb.Append("$intToDt$" + General.ConvertToDateTime(txtIntToDt.Text).ToString());
                }
                if (drpPanelCat.Text != "")
                {
                    sb.Append("$panelCat$" + drpPanelCat.SelectedValue);
                }

                // Unlike the list branch, mFilter is written only when both session restrictions
                // exist, so the filter value then begins with " And ". Otherwise
                // VacancyDetailsReport keeps filter as "".
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sb.Append("$mFilter$");
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(Session["AllowALL"]));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(Session["RestrictALL"]));
                }

                VacancyDetailsReport(sb.ToString());
            }
            else if (drpReportType.Text == "Candidate Wise Cost Analysis Report")
            {
                CandidateWiseCostAnalysisReport();
            }
            else if (drpReportType.Text == "Staffing Partner Wise Cost Analysis Report")
            {
                ConsultancyWiseCostAnalysisReport();
            }
            else if (drpReportType.Text == "Vacancy Replacement Report")
            {
                VacancyReplacementReport();
            }
            else if (drpReportType.Text == "Vacancy Raised Report")
            {
                VacancyRaisedReport();
            }
            else if (drpReportType.Text == "Vacancy Budgeted Report")
            {
                VacancyBudgetedReport();
            }
            else if (drpReportType.Text == "JD Report")
            {
                JDReport();
            }


            // A run that found rows leaves IsRecordAvl true, which hides the form and shows the
            // viewer. An empty result keeps the form visible, with the info message raised by the
            // report method.
            if (IsRecordAvl == false)
            {
                pnlReportForm.Visible = true;
                pnlReportViewer.Visible = false;
            }
            else
            {
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Restores the rows that only the Summary report hides, then shows the single panel that
    /// matches the selected type. At the end it clears all filter inputs, so values entered for the
    /// previous type do not reach the new type's query.
    /// </summary>
    protected void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        trPost.Visible = true;
        trVacancyFor.Visible = true;
        trLocation.Visible = true;
        trDates.Visible = true;
        trStatus.Visible = true;
        pnlJDReport.Visible = false;
        lblMsg1.Visible = false;

        // Only VacancyListReport reads chkIsVacantPostZero, and only for the List report, so its
        // row is hidden for every other type.
        if (drpReportType.Text == "Vacancy List Report")
        {
            trIsVacantPost.Visible = true;
        }
        else
        {
            trIsVacantPost.Visible = false;
        }

        if (drpReportType.Text == "Vacancy List Report" || drpReportType.Text == "Vacancy Wise Candidate Status Report"
            || drpReportType.Text == "Vacancy Summary Report")
        {
            panelVacancyDetails.Visible = false;
            panelVacancyList.Visible = true;
            panelCandidWiseCostAnalysisRpt.Visible = false;
            panelConsultWiseCostAnalysisRpt.Visible = false;
            pnlReplacementReport.Visible = false;
            pnlVacancyRaised.Visible = false;

            // Summary reuses the list panel but hides these rows; VacancyListReport sends only
            // designation, vacancy type, filter, HR scope and approval to the summary query.
            if (drpReportType.Text == "Vacancy Summary Report")
            {
                trPost.Visible = false;
                trVacancyFor.Visible = false;
                trLocation.Visible = false;
                trDates.Visible = false;
                trStatus.Visible = false;
            }
        }
        else if (drpReportType.Text == "Vacancy Details Report")
        {
            panelVacancyDetails.Visible = true;
            panelVacancyList.Visible = false;
            panelCandidWiseCostAnalysisRpt.Visible = false;
            panelConsultWiseCostAnalysisRpt.Visible = false;
            pnlReplacementReport.Visible = false;
            pnlVacancyRaised.Visible = false;
        }
        else if (drpReportType.Text == "Candidate Wise Cost Analysis Report")
        {
            panelVacancyDetails.Visible = false;
            panelVacancyList.Visible = false;
            panelCandidWiseCostAnalysisRpt.Visible = true;
            panelConsultWiseCostAnalysisRpt.Visible = false;
            pnlReplacementReport.Visible = false;
            pnlVacancyRaised.Visible = false;


            dp_RefBy.Items.Clear();
            dp_RefBy.Items.Add("Staffing Partner");
            dp_RefBy.Items[0].Value = "C";
            dp_RefBy.Text = "C";
            dp_RefBy.Items.Add("Social Media");
            dp_RefBy.Items[1].Value = "A";
            dp_RefBy.Items.Add("Internal");
            dp_RefBy.Items[2].Value = "I";
            GetJobPosting();
        }
        else if (drpReportType.Text == "Staffing Partner Wise Cost Analysis Report")
        {
            panelVacancyDetails.Visible = false;
            panelVacancyList.Visible = false;
            panelCandidWiseCostAnalysisRpt.Visible = false;
            panelConsultWiseCostAnalysisRpt.Visible = true;
            pnlReplacementReport.Visible = false;
            pnlVacancyRaised.Visible = false;
        }
        else if (drpReportType.Text == "Vacancy Replacement Report")
        {
            panelVacancyDetails.Visible = false;
            panelVacancyList.Visible = false;
            panelCandidWiseCostAnalysisRpt.Visible = false;
            panelConsultWiseCostAnalysisRpt.Visible = false;
            pnlReplacementReport.Visible = true;
            pnlVacancyRaised.Visible = false;
            drpReplacementType.Visible = true;
            lblDispReplacementType.Visible = true;
            // Replacement and Budgeted share pnlReplacementReport and its vacancy picker. Only the
            // third openSearch argument differs between them, and the picked value still lands in
            // hdnVacancyFor and so in txtVRVacancyFor.
            ImageButton3.Attributes.Add("onclick", "openSearch('hdnVacancyFor','txtHFld','VacancyReplaceReport');");
            lblVRNote.Text = "<b>* Note :</b> Only vacancy with type as 'Replacement' will be shown.";
        }
        else if (drpReportType.Text == "Vacancy Raised Report")
        {
            panelVacancyDetails.Visible = false;
            panelVacancyList.Visible = false;
            panelCandidWiseCostAnalysisRpt.Visible = false;
            panelConsultWiseCostAnalysisRpt.Visible = false;
            pnlReplacementReport.Visible = false;
            pnlVacancyRaised.Visible = true;
        }
        else if (drpReportType.Text == "Vacancy Budgeted Report")
        {
            panelVacancyDetails.Visible = false;
            panelVacancyList.Visible = false;
            panelCandidWiseCostAnalysisRpt.Visible = false;
            panelConsultWiseCostAnalysisRpt.Visible = false;
            pnlReplacementReport.Visible = true;
            pnlVacancyRaised.Visible = false;
            drpReplacementType.Visible = false;
            lblDispReplacementType.Visible = false;
            ImageButton3.Attributes.Add("onclick", "openSearch('hdnVacancyFor','txtHFld','VacancyBudgetReport');");
            lblVRNote.Text = "<b>* Note :</b> Only vacancy with type as 'Budgeted' will be shown.";
        }
        else if (drpReportType.Text == "JD Report")
        {
            pnlJDReport.Visible = true;
            panelVacancyList.Visible = false;
            panelVacancyList.Visible = false;
            panelVacancyDetails.Visible = false;
            panelCandidWiseCostAnalysisRpt.Visible = false;
            panelConsultWiseCostAnalysisRpt.Visible = false;
            pnlReplacementReport.Visible = false;
            pnlVacancyRaised.Visible = false;
        }

        // The null arguments are never read by btnClear_Click. It also hides trBudget and
        // trEmpReplace, in step with drpVacancyType being reset to its first item.
        btnClear_Click(null, null);
    }


    /// <summary>
    /// One hidden field serves the vacancy pickers of the list, details and replacement/budget
    /// panels, so the value is copied into all three text boxes. btnViewReport_Click and the
    /// replacement and budget methods read only the box that belongs to the chosen report type.
    /// </summary>
    protected void hdnVacancyFor_ValueChanged(object sender, EventArgs e)
    {
        lVacancyFor.Text = hdnVacancyFor.Value;
        lVacancyFor0.Text = hdnVacancyFor.Value;
        txtVRVacancyFor.Text = hdnVacancyFor.Value;
    }

    protected void hdnPostedBy_ValueChanged(object sender, EventArgs e)
    {
        lPostBy.Text = hdnPostedBy.Value;
    }

    protected void hdnCandidate_ValueChanged(object sender, EventArgs e)
    {
        lCandidate.Text = hdnCandidate.Value;
    }


    protected void hdnInterviewer_ValueChanged(object sender, EventArgs e)
    {
        lInterviewer.Text = hdnInterviewer.Value;
    }

    /// <summary>
    /// Resets the filters of every panel, not just the visible one. Lists that might be empty are
    /// guarded by Items.Count, because setting SelectedIndex to 0 on an empty DropDownList throws
    /// ArgumentOutOfRangeException. drpLocation, drpDesig, drpStatus, drpIntMode and drpPanelCat
    /// always hold the blank item added in Page_Load.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtHFld.Value = "";
        hdnReportType.Value = "";
        hdnVacancyFor.Value = "";
        hdnPostedBy.Value = "";
        hdnCandidate.Value = "";
        hdnInterviewer.Value = "";
        lVacancyFor.Text = "";
        lVacancyFor0.Text = "";
        lPostBy.Text = "";
        lCandidate.Text = "";
        lInterviewer.Text = "";
        txtPostFromDt.Text = "";
        txtPostToDt.Text = "";
        txtIntFromDt.Text = "";
        txtIntToDt.Text = "";
        drpLocation.SelectedIndex = 0;
        drpDesig.SelectedIndex = 0;
        drpVacancyType.SelectedIndex = 0;
        drpVacancyStatus.SelectedIndex = 0;
        drpStatus.SelectedIndex = 0;
        drpIntMode.SelectedIndex = 0;
        drpPanelCat.SelectedIndex = 0;
        hdnVacancy_CandidWiseCostAnay.Value = "";
        txtVacancy_CandidWiseCostAnay.Text = "";
        txtConsultancy.Text = "";
        hdnConsultancy.Value = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtVRPostFromDt.Text = string.Empty;
        txtVRPostToDt.Text = string.Empty;
        txtVRVacancyFor.Text = string.Empty;
        if (drpReplacementType.Items.Count > 0) drpReplacementType.SelectedIndex = 0;
        txtLastWrkDt.Text = string.Empty;
        if (drpVacancyRaised.Items.Count > 0) drpVacancyRaised.SelectedIndex = 0;
        lEmpReplace.Text = string.Empty;
        hdnEmpReplace.Value = string.Empty;
        lBudget.Text = string.Empty;
        hdnBudget.Value = string.Empty;
        trBudget.Visible = false;
        trEmpReplace.Visible = false;

        if (ddlApplicationStatus.Items.Count > 0) ddlApplicationStatus.SelectedIndex = 0;
        txt_DOJfromDt.Text = "";
        txt_DOJToDt.Text = "";
        lCompName.Text = "";
        txtVacancy_CandidWiseCostAnay.Text = "";
        // An index of -1 clears the selection instead of picking the first referral source.
        dp_RefBy.SelectedIndex = -1;
        lRole.Text = "";
        hdnJobRoleId.Value = "";
        lSkills.Text = "";
        hdnSkillId.Value = "";
        txtJDName.Text = "";
        hdnJDName.Value = "";
        lGrade.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        // Emptied together with the advanced-filter text boxes, so the stored condition matches
        // the cleared inputs.
        hdnFilterCond.Value = "";
    }

    /// <summary>
    /// Returns to the filter form without clearing it, so the last filters remain for another run.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    #region VacacancyListReport
    /// <summary>
    /// Turns the name$value string from btnViewReport_Click back into typed arguments, runs either
    /// the summary or the list query, and binds the first table to the matching .rdlc file. Names
    /// it does not check, such as PanelCat, are ignored. Ids missing from the string stay 0, and
    /// text filters stay "".
    /// </summary>
    private void VacancyListReport(string Paralist)
    {
        try
        {
            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            string[] paraList = new string[] { "$" };
            int vacancyFor = 0;
            int postedBy = 0;
            int postDesig = 0;
            string location = "";
            string postFromDt = "";
            string postToDt = "";
            string vacancyType = "";
            string vacancyStatus = "";
            string filter = "";
            string isApproved = "";
            DataSet ds = null;

            // For example, "vacancyFor$42$desig$7$mFilter$ and X" splits into [vacancyFor, 42,
            // desig, 7, mFilter, " and X"]. The loop tests every token; when a token is a known
            // name it takes the next token as the value, giving vacancyFor 42, postDesig 7 and
            // filter " and X".
            string[] paralist = Paralist.Split(paraList, StringSplitOptions.None);

            //Para1$Value1$Para2$Value2...

            for (int j = 0; j < paralist.Length; j++)
            {
                if (paralist[j] == "mFilter")
                {
                    filter = paralist[j + 1];
                }
                else if (paralist[j] == "vacancyFor")
                {
                    // Convert.ToInt32 throws FormatException on a non-numeric id, and the catch
                    // below then redirects to the error page.
                    vacancyFor = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "mPostedBy")
                {
                    postedBy = Convert.ToInt32(paralist[j + 1]);
                }

                else if (paralist[j] == "location")
                {
                    location = Convert.ToString(paralist[j + 1]);

                }
                else if (paralist[j] == "desig")
                {
                    postDesig = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "postFromDt")
                {
                    postFromDt = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "postToDt")
                {
                    postToDt = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "VacancyType")
                {
                    vacancyType = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "VacancyStatus")
                {
                    vacancyStatus = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "IsApproved")
                {
                    isApproved = Convert.ToString(paralist[j + 1]);
                }
            }

            if (drpReportType.Text == "Vacancy Summary Report")
            {
                IscallForSummaryReport = true;
                // Conversion.Val reads the leading number in hdnHRCode, so both "" and "0" give 0.
                // Convert.ToInt32 then turns that double into an int.
                ds = objInt.VacancySummaryReport(postDesig, vacancyType, filter, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnHRCode.Value ?? "")), isApproved);
            }
            else
            {
                ds = objInt.VacancyListReport(vacancyFor, postedBy, location, postDesig, postFromDt, postToDt, vacancyType, vacancyStatus,
                    isApproved, filter, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnHRCode.Value ?? "")), false);

                // To get those vacancies whose vacant post are zero
                if (chkIsVacantPostZero.Checked)
                {
                    // Keeps only rows where NoPost - Joined <= 0. A vacancy with NoPost 3 and
                    // Joined 3 gives 0 and stays; one with NoPost 5 and Joined 2 gives 3 and is
                    // dropped. The filtered copy replaces ds, so the count and binding below see
                    // only those rows.
                    DataView dvVacantPost = new DataView(ds.Tables[0]);
                    dvVacantPost.RowFilter = " ( NoPost - Joined ) <= 0";
                    ds = new DataSet();
                    ds.Tables.Add(dvVacantPost.ToTable());
                }
            }
            // The code relies on ds having a first table. With zero rows it shows the info message
            // and clears IsRecordAvl, so btnViewReport_Click keeps the form visible.
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
                // Reset discards the previously loaded report definition and parameters before the
                // new ReportPath and parameter set are applied.
                ReportViewer1.Reset();
                ReportViewer1.Visible = true;
                if (drpReportType.Text == "Vacancy Summary Report")
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancySummaryReport.rdlc");
                }
                else
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancyListReport.rdlc");
                }
                // The data source name has to match a dataset that the .rdlc declares. Summary
                // binds under the same name as List, so both definitions need that dataset.
                ReportDataSource datasource = new ReportDataSource("VacancyList_VacancyListReport", ds.Tables[0]);

                ReportParameter[] rptParams;

                // The parameter sets differ by report. List also passes approver column captions
                // built from hdnHODCaption, so a caption "Manager" gives "Manager Code", "Manager
                // Name" and "Manager Remark". SetParameters fails if a name is not declared by the
                // loaded report.
                if (drpReportType.Text == "Vacancy List Report")
                {
                    rptParams = new ReportParameter[5];
                    rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    rptParams[1] = new ReportParameter("IsCallFromSummary", Convert.ToString(IscallForSummaryReport));
                    rptParams[2] = new ReportParameter("AprCode", hdnHODCaption.Value + " Code");
                    rptParams[3] = new ReportParameter("AprName", hdnHODCaption.Value + " Name");
                    rptParams[4] = new ReportParameter("AprRemarks", hdnHODCaption.Value + " Remark");

                }
                else
                {
                    rptParams = new ReportParameter[2];
                    rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    rptParams[1] = new ReportParameter("IsCallFromSummary", Convert.ToString(IscallForSummaryReport));
                }

                ReportViewer1.LocalReport.SetParameters(rptParams);
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(datasource);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsRecordAvl = false;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect to the
            // error page; passing true to Redirect ends the current response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    #endregion

    #region VacacancyDetailsReport
    /// <summary>
    /// Uses the same parsing scheme as VacancyListReport, but for the interview filters. The
    /// vacancyFor text is not sent to the query and only fills the report's VacancyFor parameter,
    /// so an empty selection sends "" for it.
    /// </summary>
    private void VacancyDetailsReport(string Paralist)
    {
        try
        {
            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            string[] paraList = new string[] { "$" };
            // status, intMode and panelCat are parsed as ints, so those dropdowns need numeric
            // selected values. A blank selection adds no pair and leaves the argument at 0.
            int vacancyId = 0, candidateId = 0, interviewer = 0, status = 0, intMode = 0, panelCat = 0;
            string IntFromDt = "", IntToDt = "", vacancyFor = "", filter = "";

            DataSet ds = null;

            string[] paralist = Paralist.Split(paraList, StringSplitOptions.None);

            //Para1$Value1$Para2$Value2...

            for (int j = 0; j < paralist.Length; j++)
            {
                if (paralist[j] == "mFilter")
                {
                    filter = paralist[j + 1];
                }
                else if (paralist[j] == "vacancyId")
                {
                    vacancyId = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "candidateId")
                {
                    candidateId = Convert.ToInt32(paralist[j + 1]);
                }

                else if (paralist[j] == "interviewer")
                {
                    interviewer = Convert.ToInt32(paralist[j + 1]);

                }
                else if (paralist[j] == "status")
                {
                    status = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "intMode")
                {
                    intMode = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "intFromDt")
                {
                    IntFromDt = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "intToDt")
                {
                    IntToDt = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "panelCat")
                {
                    panelCat = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "vacancyFor")
                {
                    vacancyFor = Convert.ToString(paralist[j + 1]);
                }
            }

            ds = objInt.VacancyDetailsReport(vacancyId, candidateId, interviewer, status, intMode, panelCat, IntFromDt, IntToDt,
                filter);
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
                ReportViewer1.Reset();
                ReportViewer1.Visible = true;

                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancyDetailsReportNew.rdlc");

                ReportDataSource datasource = new ReportDataSource("VacancyList_VacancyDetailsReport", ds.Tables[0]);

                ReportParameter[] rptParams = new ReportParameter[2];
                rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                rptParams[1] = new ReportParameter("VacancyFor", vacancyFor);

                ReportViewer1.LocalReport.SetParameters(rptParams);
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(datasource);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {

                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsRecordAvl = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    #endregion

    #region Candidate Wise Cost Analysis Report
    /// <summary>
    /// Shows the picked vacancy; CandidateWiseCostAnalysisReport reads the text box, not this
    /// hidden field.
    /// </summary>
    protected void hdnVacancy_CandidWiseCostAnay_ValueChanged(object sender, EventArgs e)
    {
        txtVacancy_CandidWiseCostAnay.Text = hdnVacancy_CandidWiseCostAnay.Value;
    }

    /// <summary>
    /// Shows the picked staffing partner; ConsultancyWiseCostAnalysisReport reads piece 1 of this
    /// text.
    /// </summary>
    protected void hdnConsultancy_ValueChanged(object sender, EventArgs e)
    {
        txtConsultancy.Text = hdnConsultancy.Value;
    }

    private void CandidateWiseCostAnalysisReport()
    {
        try
        {
            DataTable ds = null;
            VacancyMaster objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
            string[] split = GlobalFunctions.getSplitChar();

            string[] strValue = txtVacancy_CandidWiseCostAnay.Text.Split(split, StringSplitOptions.None);
            string[] strCompanyValue = lCompName.Text.Split(split, StringSplitOptions.None);
            ds = objVacancyMaster.GetCandidateVacWiseReport(strValue.Length >= 2 ? strValue[1] : "0",
                dp_RefBy.SelectedValue, Convert.ToInt32(strCompanyValue.Length >= 2 ? Convert.ToInt32(strCompanyValue[1]) : 0), txt_DOJfromDt.Text.Trim(), txt_DOJToDt.Text.Trim(), "");

            // A null table shows an error message rather than the no-data message and leaves
            // IsRecordAvl unchanged.
            if (ds != null)
            {
                if (ds.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(ds.Rows.Count);
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/CandidateVacancyWiseReport.rdlc");

                    ReportDataSource datasource = new ReportDataSource("VacancyList_CandVacancyWiseRpt", ds);
                    ReportParameter[] rptParams = new ReportParameter[2];
                    rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    // The candidate total equals the row count, so 12 rows send "12" as
                    // TotCanCount.
                    rptParams[1] = new ReportParameter("TotCanCount", Convert.ToString(ds.Rows.Count));
                    ReportViewer1.LocalReport.SetParameters(rptParams);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(datasource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsRecordAvl = false;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "* Could not Load Report", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    #endregion

    #region Consultancy Wise Cost Analysis Report
    /// <summary>
    /// consultanceyCode stays "0" when no staffing partner is picked. Otherwise piece 1 of the
    /// picker text is passed as a string without conversion. The date texts go through exactly as
    /// typed.
    /// </summary>
    private void ConsultancyWiseCostAnalysisReport()
    {
        DataTable dsItem = null;
        try
        {
            ExtReferenceMaster objVacancyMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
            string consultanceyCode = "0";
            if (txtConsultancy.Text.Trim() != "")
            {
                string[] split = GlobalFunctions.getSplitChar();
                string[] strValue = txtConsultancy.Text.Split(split, StringSplitOptions.None);
                consultanceyCode = strValue[1];
            }

            dsItem = objVacancyMaster.GetConsultancyCandidateWiseReport(consultanceyCode,
                txtFromDate.Text, txtToDate.Text, "");

            if (dsItem != null)
            {
                if (dsItem.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(dsItem.Rows.Count);
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/ConsultancyCandidateWiseReport.rdlc");

                    // "DataSet1" has to match the dataset name declared in
                    // ConsultancyCandidateWiseReport.rdlc.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", dsItem);
                    ReportParameter[] rptParams = new ReportParameter[1];
                    rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    ReportViewer1.LocalReport.SetParameters(rptParams);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(datasource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsRecordAvl = false;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "* Could not Load Report", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Vacancy Replacement Report
    /// <summary>
    /// Each report method assigns a new instance to objInt or objVacancyMaster from the session's
    /// Provider before using it. IsRecordAvl starts true for each request's page instance; report
    /// methods set it to false on empty results, and btnViewReport_Click reads it afterwards.
    /// </summary>
    InterviewRound objInt = null;
    bool IsRecordAvl = true;
    VacancyMaster objVacancyMaster = null;
    /// <summary>
    /// vacancyCode is piece 1 of txtVRVacancyFor read through Conversion.Val, so a non-numeric id
    /// becomes 0 instead of throwing, and 0 is also sent when nothing is picked. The split drops
    /// empty pieces, so the text must still hold at least two non-empty pieces.
    /// </summary>
    private void VacancyReplacementReport()
    {
        try
        {
            DataTable dsItem = null;
            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
            int vacancyCode = 0;
            if (txtVRVacancyFor.Text.Trim() != string.Empty)
            {
                string[] QueryList = SpineCommon.GlobalFunctions.getSplitChar();
                string[] getEmpRepCodeValues = txtVRVacancyFor.Text.Trim().Split(QueryList, StringSplitOptions.RemoveEmptyEntries);
                vacancyCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(getEmpRepCodeValues[1] ?? ""));
            }
            // The post dates are passed as typed, together with the replacement state 0/1/2 and
            // the HR scope from hdnHRCode.
            dsItem = objVacancyMaster.GetVacancyReplacementReport(txtVRPostFromDt.Text,
                txtVRPostToDt.Text, vacancyCode, drpReplacementType.SelectedValue,
                Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnHRCode.Value ?? "")));

            if (dsItem != null)
            {
                if (dsItem.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(dsItem.Rows.Count);
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancyReplace.rdlc");

                    ReportDataSource datasource = new ReportDataSource("VacancyList_VacancyReplaceRpt", dsItem);
                    ReportParameter[] rptParams = new ReportParameter[2];
                    rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    rptParams[1] = new ReportParameter("ReportTitle", "Vacancy Replacement Report");
                    ReportViewer1.LocalReport.SetParameters(rptParams);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(datasource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsRecordAvl = false;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "* Could not Load Report", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Takes the same inputs as VacancyReplacementReport, without the replacement state. It writes
    /// the record count before checking for rows, so an empty result shows "Total Records : 0" next
    /// to the info message.
    /// </summary>
    private void VacancyBudgetedReport()
    {
        try
        {
            DataTable dsItem = null;
            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
            int vacancyCode = 0;
            if (txtVRVacancyFor.Text.Trim() != string.Empty)
            {
                string[] QueryList = SpineCommon.GlobalFunctions.getSplitChar();
                string[] getEmpRepCodeValues = txtVRVacancyFor.Text.Trim().Split(QueryList, StringSplitOptions.RemoveEmptyEntries);
                vacancyCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(getEmpRepCodeValues[1] ?? ""));
            }
            dsItem = objVacancyMaster.GetVacancyBudgetedReport(txtVRPostFromDt.Text,
                txtVRPostToDt.Text, vacancyCode,
                Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnHRCode.Value ?? "")));

            if (dsItem != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(dsItem.Rows.Count);
                if (dsItem.Rows.Count > 0)
                {
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancyBudget.rdlc");

                    ReportDataSource datasource = new ReportDataSource("VacancyList_VacancyBudgetRpt", dsItem);
                    ReportParameter[] rptParams = new ReportParameter[2];
                    rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    rptParams[1] = new ReportParameter("ReportTitle", "Vacancy Budget VS Recruited(Joined Candidate) Report");
                    ReportViewer1.LocalReport.SetParameters(rptParams);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(datasource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsRecordAvl = false;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "* Could not Load Report", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    //Vacancy Raised Report
    private void VacancyRaisedReport()
    {
        try
        {
            DataTable dsItem = null;
            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));

            // Filters only by the last-working-date text, the All/Yes/No value and the HR scope;
            // the third argument is always "" here.
            dsItem = objVacancyMaster.GetVacancyRaisedReport(txtLastWrkDt.Text,
                drpVacancyRaised.SelectedValue, "",
                Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnHRCode.Value ?? "")));

            if (dsItem != null)
            {
                if (dsItem.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(dsItem.Rows.Count);
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancyRaised.rdlc");

                    ReportDataSource datasource = new ReportDataSource("VacancyList_VacancyRaisedRpt", dsItem);
                    ReportParameter[] rptParams = new ReportParameter[2];
                    rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    rptParams[1] = new ReportParameter("ReportTitle", "Vacancy Raised Report");
                    ReportViewer1.LocalReport.SetParameters(rptParams);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(datasource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    IsRecordAvl = false;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "* Could not Load Report", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// btnViewReport_Click reads the last piece of lEmpReplace as ReplaceEmp_code when the vacancy
    /// type is Replacement.
    /// </summary>
    protected void hdnEmpReplace_ValueChanged(object sender, EventArgs e)
    {
        lEmpReplace.Text = hdnEmpReplace.Value;
    }

    /// <summary>
    /// btnViewReport_Click reads the last piece of lBudget as BudgetId when the vacancy type is
    /// Budgeted.
    /// </summary>
    protected void hdnBudget_ValueChanged(object sender, EventArgs e)
    {
        lBudget.Text = hdnBudget.Value;
    }

    /// <summary>
    /// Both rows are hidden first, then the one that matches "Replacement" or "Budgeted" is shown,
    /// so at most one is visible and any other type shows neither. btnViewReport_Click tests the
    /// same two values before reading those rows.
    /// </summary>
    protected void drpVacancyType_SelectedIndexChanged(object sender, EventArgs e)
    {
        trEmpReplace.Visible = false;
        trBudget.Visible = false;

        if (drpVacancyType.SelectedValue == "Replacement") trEmpReplace.Visible = true; 
        if (drpVacancyType.SelectedValue == "Budgeted") trBudget.Visible = true;
    }

    #region Candidate Status In Vacancy
    /// <summary>
    /// Parses the same names as VacancyListReport and sends the same list filters, plus the HR
    /// scope, to VacancyCandidateStatusReport. There is no vacant-post filtering or summary branch
    /// here, and PanelCat is again ignored.
    /// </summary>
    private void Vacancy_CandiadteStatusReport(string Paralist)
    {
        try
        {
            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            string[] paraList = new string[] { "$" };
            int vacancyFor = 0;
            int postedBy = 0;
            int postDesig = 0;
            string location = "";
            string postFromDt = "";
            string postToDt = "";
            string vacancyType = "";
            string vacancyStatus = "";
            string filter = "";
            string isApproved = "";
            DataSet ds = null;

            string[] paralist = Paralist.Split(paraList, StringSplitOptions.None);

            //Para1$Value1$Para2$Value2...

            for (int j = 0; j < paralist.Length; j++)
            {
                if (paralist[j] == "mFilter")
                {
                    filter = paralist[j + 1];
                }
                else if (paralist[j] == "vacancyFor")
                {
                    vacancyFor = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "mPostedBy")
                {
                    postedBy = Convert.ToInt32(paralist[j + 1]);
                }

                else if (paralist[j] == "location")
                {
                    location = Convert.ToString(paralist[j + 1]);

                }
                else if (paralist[j] == "desig")
                {
                    postDesig = Convert.ToInt32(paralist[j + 1]);
                }
                else if (paralist[j] == "postFromDt")
                {
                    postFromDt = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "postToDt")
                {
                    postToDt = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "VacancyType")
                {
                    vacancyType = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "VacancyStatus")
                {
                    vacancyStatus = Convert.ToString(paralist[j + 1]);
                }
                else if (paralist[j] == "IsApproved")
                {
                    isApproved = Convert.ToString(paralist[j + 1]);
                }
            }
            ds = objInt.VacancyCandidateStatusReport(vacancyFor, postedBy, location,
                postDesig, postFromDt, postToDt, vacancyType, vacancyStatus, isApproved, filter,
                Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnHRCode.Value ?? "")));

            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
                ReportViewer1.Visible = true;
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancyCandidateStatusRpt.rdlc");

                ReportDataSource datasource = new ReportDataSource("VacancyList_VacancyCandidateStatus", ds.Tables[0]);

                ReportParameter[] rptParams = new ReportParameter[1];
                rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));


                ReportViewer1.LocalReport.SetParameters(rptParams);
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(datasource);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsRecordAvl = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    #endregion

    #region Advance Search Filter

    /// <summary>
    /// Copies the picked grades, strips one leading and one trailing comma (",A,B," becomes "A,B"),
    /// then recomputes hdnFilterCond from all advanced filters. The empty check must come before
    /// the Substring calls, which throw on an empty string. Only one comma is removed at each end;
    /// BuiltSqlString drops any empty entries left inside.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;


        if (lGrade.Text != "")
        {
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                }

                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }


        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Builds one " and ... in (...)" clause for each non-empty advanced-filter text box, in a
    /// fixed order. Grade and department go through BuiltSqlString as quoted strings; division,
    /// group, category and unit go through BuiltIdList, which keeps only integers. For example,
    /// lGrade "A,B" and lUnit "4, x,5" give " and VacancyMaster.gr_code in ('A','B') and
    /// VacancyMaster.UnitId in (4,5)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();



        if (lGrade.Text != "")
        {
            sb.Append(" and VacancyMaster.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and VacancyMaster.Dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and VacancyMaster.DivisionId in (" + BuiltIdList(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and VacancyMaster.GroupId in (" + BuiltIdList(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and VacancyMaster.CategoryId in (" + BuiltIdList(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and VacancyMaster.UnitId in (" + BuiltIdList(lUnit.Text) + ")");
        }

        if (hdnCall.Value == "HR")
        {
            sb.Append(" And ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" And ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }
        
        return sb.ToString();
    }

    /// <summary>
    /// Quotes each comma-separated value and doubles any single quote inside it, then drops the
    /// last character to remove the trailing comma. "A,O'B" becomes "'A','O''B'," and then
    /// "'A','O''B'". Callers pass only non-empty text.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        string[] strValue = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string s in strValue)
        {

            sb.Append("'" + s.Replace("'", "''") + "',");

        }

        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        string build = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return build;

    }

    /// <summary>
    /// Splits on commas, trims each piece, keeps only the pieces int.TryParse accepts and joins
    /// them with commas, so " 3, x ,12" gives "3,12". id exists only as the out target TryParse
    /// requires.
    /// </summary>
    private string BuiltIdList(string mStr)
    {
        int id;
        return string.Join(",", mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)
            .Select(s => s.Trim()).Where(s => int.TryParse(s, out id)));
    }

    /// <summary>
    /// Same comma trimming and condition rebuild as HdnGrade_ValueChanged, applied to departments,
    /// which GetFilterCondition quotes as strings.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;


        if (lDept.Text != "")
        {
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                }
            }

            if (lDept.Text.Substring(0, 1) == ",")

            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming and rebuild for divisions, which GetFilterCondition keeps only as integer ids.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming and rebuild for units, which GetFilterCondition keeps only as integer ids.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);

            }

            if (lUnit.Text.Substring(0, 1) == ",")

            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming and rebuild for categories, which GetFilterCondition keeps only as integer
    /// ids.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming for groups; the condition is rebuilt only when the text is non-empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }

            if (lGroup.Text.Substring(0, 1) == ",")

            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
    }
    #endregion

    private void fillCombo()
    {
    }

    protected string FilterCondition()
    {
        string strSql = string.Empty;

        return strSql;
    }

    #region Company Name

    /// <summary>
    /// A new referral source re-points the company picker and clears the company chosen before,
    /// which came from a different search list.
    /// </summary>
    protected void dp_RefBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetJobPosting();
    }

    /// <summary>
    /// Sets the client click of ImgEmpRefBy to search the list that matches the source code C, A or
    /// I. Each search targets hdnOrgName, whose ValueChanged handler fills lCompName. A value
    /// outside the three codes leaves the previous OnClientClick in place.
    /// </summary>
    private void GetJobPosting()
    {
        lCompName.Text = "";
        hdnOrgName.Value = "";

        if (dp_RefBy.SelectedValue == "C")
        {
            ImgEmpRefBy.OnClientClick = "openSearch('hdnOrgName','txtHFld','ExtReferenceMaster');";
        }
        else if (dp_RefBy.SelectedValue == "A")
        {
            ImgEmpRefBy.OnClientClick = "openSearch('hdnOrgName','txtHFld','AdvMaster');";
        }
        else if (dp_RefBy.SelectedValue == "I")
        {
            ImgEmpRefBy.OnClientClick = "openSearch('hdnOrgName','txtHFld','Employee');";
        }
    }

    protected void hdnOrgName_ValueChanged(object sender, EventArgs e)
    {
        lCompName.Text = hdnOrgName.Value;
    }

    #endregion

    #region JD Report
    /// <summary>
    /// The comma trimming works on the raw value, and only then is the hidden field replaced with
    /// General.EncodeData's result. txtJDName keeps the readable list, and JDReport reads that text
    /// box rather than the hidden field.
    /// </summary>
    protected void hdnJDName_ValueChanged(object sender, EventArgs e)
    {
        txtJDName.Text = hdnJDName.Value;
        if (txtJDName.Text != "")
        {
            if (txtJDName.Text.Substring(txtJDName.Text.Length - 1, 1) == ",")
            {
                txtJDName.Text = txtJDName.Text.Substring(0, txtJDName.Text.Length - 1);
            }
            if (txtJDName.Text.Substring(0, 1) == ",")
            {
                txtJDName.Text = txtJDName.Text.Substring(1, txtJDName.Text.Length - 1);
            }
        }
        hdnJDName.Value = General.EncodeData(hdnJDName.Value);
    }

    /// <summary>
    /// Same order as hdnJDName_ValueChanged: lRole gets the trimmed raw list, then hdnJobRoleId is
    /// replaced by its encoded form.
    /// </summary>
    protected void hdnJobRoleId_ValueChanged(object sender, EventArgs e)
    {
        lRole.Text = hdnJobRoleId.Value;
        if (lRole.Text != "")
        {
            if (lRole.Text.Substring(lRole.Text.Length - 1, 1) == ",")
            {
                lRole.Text = lRole.Text.Substring(0, lRole.Text.Length - 1);
            }
            if (lRole.Text.Substring(0, 1) == ",")
            {
                lRole.Text = lRole.Text.Substring(1, lRole.Text.Length - 1);
            }
        }
        hdnJobRoleId.Value = General.EncodeData(hdnJobRoleId.Value);
    }

    /// <summary>
    /// Same order again: lSkills gets the trimmed raw list, then hdnSkillId is replaced by its
    /// encoded form.
    /// </summary>
    protected void hdnSkillId_ValueChanged(object sender, EventArgs e)
    {
        lSkills.Text = hdnSkillId.Value;
        if (lSkills.Text != "")
        {
            if (lSkills.Text.Substring(lSkills.Text.Length - 1, 1) == ",")
            {
                lSkills.Text = lSkills.Text.Substring(0, lSkills.Text.Length - 1);
            }
            if (lSkills.Text.Substring(0, 1) == ",")
            {
                lSkills.Text = lSkills.Text.Substring(1, lSkills.Text.Length - 1);
            }
        }
        hdnSkillId.Value = General.EncodeData(hdnSkillId.Value);
    }

    /// <summary>
    /// Queries by the trimmed JD-name, role and skill texts. The record total counts distinct
    /// JDCode values rather than rows, so rows with JDCode A, A and B give 2. The count goes to
    /// lblMsg1, which cboReportType_SelectedIndexChanged hides when the type changes.
    /// </summary>
    private void JDReport()
    {
        try
        {
            DataTable dsItem = null;
            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));            
            dsItem = objVacancyMaster.GetJDReport(txtJDName.Text.Trim(),lRole.Text.Trim(), lSkills.Text.Trim());            

            if (dsItem.Rows.Count > 0)
            {
                 int Cnt = dsItem.AsEnumerable().Select(x => Convert.ToString(x["JDCode"])).Distinct().Count();
                lblMsg1.Visible = true;
                lblMsg1.Text = "Total Records : " + Cnt;
                ReportViewer1.Visible = true;

                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/VacancyJDRpt.rdlc");

                ReportDataSource datasource = new ReportDataSource("JDReport", dsItem);
                ReportParameter[] rptParams = new ReportParameter[1];
                rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                ReportViewer1.LocalReport.SetParameters(rptParams);
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(datasource);
                ReportViewer1.LocalReport.Refresh();
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                IsRecordAvl = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    #endregion
}
