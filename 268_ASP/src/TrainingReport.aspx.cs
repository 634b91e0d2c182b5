/*
 * Lets a user pick one of seven training reports, narrow it with filters and render the result as
 * a local ReportViewer report. On the first request Page_Load fills the selectors. If the query
 * string carries a report type, it also restores filter values from an encoded "$"-delimited
 * parameter list. cboRpttype_SelectedIndexChanged decides which filter rows and tabs are visible
 * for the chosen report. btnShow_Click turns the selected report name into a short code and writes
 * every filter value into the same "$" key/value format. LoadReports then parses that string back
 * into the page fields and calls the matching report method. Each report method queries
 * EmpTraining and binds the rows to an .rdlc file. When a query returns no rows, the method clears
 * IsRecordAvl so btnShow_Click keeps the filter form on screen instead of the viewer.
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
using BrasaRo;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Text;
using System.Web.Services;
using AjaxControlToolkit;



public partial class Training_TrainingReport : System.Web.UI.Page 
{
    /// <summary>
    /// Data-access object shared by several report methods. It is created here only on the first
    /// request and again at the start of every LoadReports call, so TrainingListReport,
    /// TrTopicWiseReport and both employee-wise reports work only when reached through LoadReports.
    /// </summary>
    EmpTraining objTr = null;
    /// <summary>
    /// Lookup tables used only during the first load, to bind the faculty and conducted-by
    /// drop-downs.
    /// </summary>
    private DataTable dtFaculty = null;
    private DataTable dtConductedBy = null;
    /// <summary>
    /// Short report code ("TrList", "TrAttend", "TrTopic", "TrNeed", "TrEmpWise", "TrEmpHrsWise",
    /// "TrEmpScoreCard") set by btnShow_Click and read by LoadReports to choose the report method;
    /// it is "" when no report name matched.
    /// </summary>
    private string ReportType = "";
    /// <summary>
    /// Alternating key and value tokens joined by "$", for example "mTopicId$12$mStatus$C".
    /// btnShow_Click builds it and LoadReports splits it. Like every field here it starts empty on
    /// each request, because the page object is rebuilt per postback.
    /// </summary>
    private string Paralist = "";
    /// <summary>
    /// Filter values that LoadReports copies out of Paralist; the report methods pass them to the
    /// EmpTraining queries as strings.
    /// </summary>
    private string TopicId = "";
    private string StartDt = "";
    private string EndDt = "";
    private string Status = "";
    private string BatchSize = "";
    private string Days = "";
    private string TRType = "";
    private string TrId = "";
    private string ReqFrmDt = "";
    private string ReqToDt = "";
    private string AppStatus = "";
    private string ApprFromDt = "";
    private string ApprToDt = "";
    private string Visibility = "";

    /// <summary>
    /// Date-range pairs taken from the proposed-date and last-date text boxes; the list, topic-wise
    /// and employee-wise queries receive them unchanged.
    /// </summary>
    private string FrmPropDt = "";
    private string ToPropDt = "";
    private string FrmLastDt = "";
    private string ToLastDt = "";

    /// <summary>
    /// Condition text produced by GetFilterCondition in btnShow_Click. LoadReports never reassigns
    /// it, so the report methods see the value set there. The hours report appends a TT_STATUS
    /// clause to it.
    /// </summary>
    private string EmpWiseFilter = "";
    /// <summary>
    /// Sort expression taken from drpSorting, whose item values are column expressions such as
    /// TRAININGMAST.TR_NAME.
    /// </summary>
    private string EmpWiseSorting = "";

    /// <summary>
    /// Column keys joined by "|", for example "|Grade|DOJ"; EmployeeWiseTrainingReport switches the
    /// matching report parameters to "1".
    /// </summary>
    private string EmpWiseShowFields = "";
    private string mMonthYear = "";
    private string SourceOfTraining = "";
    /// <summary>
    /// Starts true on every request. A report method sets it false only when its query returns zero
    /// rows, and btnShow_Click uses it to choose between the form panel and the viewer panel.
    /// </summary>
    bool IsRecordAvl = true;

    #region "PAGE INITIALIZATION"
    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET accepts a Page.Theme change only up to that
    /// stage of the life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {
        
        // Clears any error text left from the previous postback before the request's handlers run.
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            // Runs the role check with the list "3,8" before any control is populated; it runs
            // only on the first GET, not on postbacks.
            General.ValidateRoleEmp("3,8");

            // The menu title comes from the "mnusr" query value. The ?? "" keeps a missing value
            // from reaching GetMenuTitle as null, and the same title is written to two labels.
            lblReportVwHeader.Text = Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // The report names are added as text-only items, so each item's value equals its text.
            // btnShow_Click and cboRpttype_SelectedIndexChanged compare SelectedValue against
            // these exact strings, so renaming an item means editing all three places.
            cboRpttype.Items.Clear();
            cboRpttype.Items.Add("Training Report List");
            cboRpttype.Items.Add("Training Attendance And Review Report");
            cboRpttype.Items.Add("Training Need List Report");
            cboRpttype.Items.Add("Training Topic Wise Count Analysis Report");
            cboRpttype.Items.Add("Employee Wise Training Report");
            cboRpttype.Items.Add("Employee Wise Training Hours Report");
            cboRpttype.Items.Add("Training Score Card Report");
            cboRpttype.Text = "Training Report List";

            // Status codes Y, S, C, D and N become the Status filter; "All" carries an empty
            // value, which the list queries receive as "".
            cboStatus.Items.Clear();
            cboStatus.Items.Add(new ListItem("All", ""));
            cboStatus.Items.Add(new ListItem("Yet to Start", "Y"));
            cboStatus.Items.Add(new ListItem("Started", "S"));
            cboStatus.Items.Add(new ListItem("Completed", "C"));
            cboStatus.Items.Add(new ListItem("Dropped in between", "D"));
            cboStatus.Items.Add(new ListItem("Not Conducted", "N"));
            cboStatus.Text = "All";


            // Application-status codes for the need report. "History" carries an empty value and
            // reaches TrainingNeedReport as AppStatus "".
            cboAppSts.Items.Clear();
            cboAppSts.Items.Add(new ListItem("Recent Applications", "I"));
            cboAppSts.Items.Add(new ListItem("Approved Applications", "A"));
            cboAppSts.Items.Add(new ListItem("Rejected Applications", "R"));
            cboAppSts.Items.Add(new ListItem("Lapsed Applications", "L"));
            // History report
            cboAppSts.Items.Add(new ListItem("History", ""));
            cboAppSts.Text = "History";

            // A blank first entry means no attendance filter. "1" or "0" becomes a TT_ATTENDED
            // comparison in GetFilterCondition.
            drpAttendanceAttended.Items.Clear();
            drpAttendanceAttended.Items.Add(new ListItem("", ""));
            drpAttendanceAttended.Items.Add(new ListItem("Yes", "1"));
            drpAttendanceAttended.Items.Add(new ListItem("No", "0"));

            // Values here are column expressions passed straight through as EmpWiseSorting; the
            // first one is the default after EmptyFill.
            drpSorting.Items.Clear();
            drpSorting.Items.Add(new ListItem("Training Title", "TRAININGMAST.TR_NAME"));
            drpSorting.Items.Add(new ListItem("Employee Code", "empinfo.emp_t_code"));

            // Load training type
            ddlTrainingType.Items.Add(new ListItem("", ""));
            // Type "1" or "2" (blank for none) goes to FillNewParam as TrType and drives the two
            // column-hiding flags.
            ddlTrainingType.Items.Add(new ListItem("Induction", "1"));
            ddlTrainingType.Items.Add(new ListItem("Non Induction", "2"));
            SetDefaultTraingType();

            // Load training mode
            ddlTrainingMode.Items.Add(new ListItem("Online Session", "1"));
            // Mode "1" or "2" goes to FillNewParam as TrMode. The list has no blank entry, so a
            // mode is always selected.
            ddlTrainingMode.Items.Add(new ListItem("Offline Session", "2"));
            SetDefaultTrainingMode();

            // The provider name stored in session selects the data source that EmpTraining uses.
            objTr = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));
            dtFaculty = objTr.GetTrainingFaculty();
            dtConductedBy = objTr.GetTrainingConductedBy();
            // When a lookup returns null, its drop-down stays empty. Otherwise a blank item is
            // inserted at index 0, which EmptyFill selects and GetFilterCondition treats as "no
            // filter".
            if (dtFaculty != null)
            {
                drpFaculty.DataSource = dtFaculty;
                drpFaculty.DataTextField = "TR_FACULTY";
                drpFaculty.DataValueField = "TR_FACULTY";
                drpFaculty.DataBind();
                drpFaculty.Items.Insert(0, new ListItem("", ""));
            }

            if (dtConductedBy != null)
            {
                drpConductedBy.DataSource = dtConductedBy;
                drpConductedBy.DataTextField = "TR_CONDUCTEDBY";
                drpConductedBy.DataValueField = "TR_CONDUCTEDBY";
                drpConductedBy.DataBind();
                drpConductedBy.Items.Insert(0, new ListItem("", ""));
            }

            // Initial row visibility matches the "Training Report List" layout, the report type
            // selected above.
            trAttend.Visible = false;
            trList.Visible = true;
            trReq.Visible = false;
            trAppSts.Visible = false;
            trTopics.Visible = true;
            trAppSts.Visible = false;
            trTrainingDates.Visible = false;

            // Tabs 1 and 2 hold the employee-wise filters and columns;
            // cboRpttype_SelectedIndexChanged shows them only for the employee-wise reports.
            TabContainer1.Tabs[1].Visible = false;
            TabContainer1.Tabs[2].Visible = false;
            trEmpWiseFltr.Visible = false;


            // A request carrying ReportType reloads a saved filter set. The form is cleared first,
            // then each recognised key in the decoded Paralist puts the token after it into the
            // matching control. For example, "mTopicId$7$mStatus$C" sets hdnTopicId to "7" and
            // cboStatus to "C".
            if (Request["ReportType"] != null)
            {
                string[] Separator = new string[1] { "$" };
                // Clearing first means a control whose key is absent from Paralist is left blank
                // rather than at its designer value.
                EmptyFill();
                if (Request["Paralist"] != null)
                {
                    string pList = General.DecodeData(Request["Paralist"]);
                    string[] mPart = pList.Split(Separator, StringSplitOptions.None);
                    for (int i = 0; i < mPart.Length; i++)
                    {
                        if (mPart[i] == "mTopicId")
                        {
                            hdnTopicId.Value = mPart[i + 1];
                        }
                        else if (mPart[i] == "mTopics")
                        {
                            txtTopics.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mStartDt")
                        {
                            txtSrtDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mEndDt")
                        {
                            txtEndDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mFrmPropDt")
                        {
                            txtFrmPropDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mToPropDt")
                        {
                            txtToPropDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mFrmLastDt")
                        {
                            txtFrmLastDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mToLastDt")
                        {
                            txtToLastDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mReqFrmDt")
                        {
                            txtReqFrmDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mReqToDt")
                        {
                            txtReqToDt.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mStatus")
                        {
                            cboStatus.SelectedValue = mPart[i + 1];
                        }
                        else if (mPart[i] == "mAppStatus")
                        {
                            cboAppSts.SelectedValue = mPart[i + 1];
                        }
                        else if (mPart[i] == "mDays")
                        {
                            txtDurationDays.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mStrength")
                        {
                            txtBatchSize.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mTRType")
                        {
                            cboType.SelectedValue = mPart[i + 1];
                        }
                        else if (mPart[i] == "mVisibility")
                        {
                            cboVisible.SelectedValue = mPart[i + 1];
                        }
                        else if (mPart[i] == "mTrId")
                        {
                            hdnTrId.Value = mPart[i + 1];
                        }
                        else if (mPart[i] == "mTrName")
                        {
                            txtTraining.Text = mPart[i + 1];
                        }
                        else if (mPart[i] == "mReportType")
                        {
                            cboRpttype.SelectedValue = mPart[i + 1];
                        }
                    }
                }
                // Applies the row and tab visibility for whichever report type the loop restored.
                cboRpttype_SelectedIndexChanged(sender, e);
            }
            // Selects the second rdoEmp option and writes "1" into hdnEmpStatus, the value both
            // employee-wise report queries receive.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }


    /// <summary>
    /// Mode "2" is the default. It is reapplied by EmptyFill and SetOnlyTypeVisible, and with type
    /// "2" it makes setFlagToHideRptCol return 0.
    /// </summary>
    private void SetDefaultTrainingMode()
    {
        ddlTrainingMode.SelectedValue = "2";
    }

    /// <summary>
    /// Type "2" is the default, reapplied by EmptyFill.
    /// </summary>
    private void SetDefaultTraingType()
    {
        ddlTrainingType.SelectedValue = "2";
    }

    #endregion

    /// <summary>
    /// Client-side topic pickers write their choice into the hidden field, and this copies it into
    /// the visible box. btnShow_Click later splits that box text to recover the id.
    /// </summary>
    protected void hdnTopicId_ValueChanged(object sender, EventArgs e)
    {
        txtTopics.Text = hdnTopicId.Value;
    }

    #region "GENERATE REPORT"
    /// <summary>
    /// Builds the parameter string from the whole form, renders the report through LoadReports, and
    /// swaps panels according to IsRecordAvl. The sequence has to stay in this order, because
    /// LoadReports reads Paralist and ReportType, which are set earlier in this method.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        
        lblMsg.Text = "";
        StringBuilder sb = new StringBuilder();
        // Maps the display name to the short code that LoadReports dispatches on. A name that
        // matches no branch leaves ReportType "", and nothing is rendered.
        if (cboRpttype.SelectedValue == "Training Report List")
        {
            ReportType = "TrList";
        }
        else if (cboRpttype.SelectedValue == "Training Attendance And Review Report")
        {
            ReportType = "TrAttend";
        }
        else if (cboRpttype.SelectedValue == "Training Topic Wise Count Analysis Report")
        {
            ReportType = "TrTopic";
        }
        else if (cboRpttype.SelectedValue == "Training Need List Report")
        {
            ReportType = "TrNeed";
        }
        else if (cboRpttype.SelectedValue == "Employee Wise Training Report")
        {
            ReportType = "TrEmpWise";
        }
        else if (cboRpttype.SelectedValue == "Employee Wise Training Hours Report")
        {
            ReportType = "TrEmpHrsWise";
        }
        else if (cboRpttype.SelectedValue == "Training Score Card Report")
        {
            ReportType = "TrEmpScoreCard";
        }
        // The topic and training boxes hold a name and an id joined by the separators from
        // GlobalFunctions.getSplitChar. The token at index 1 is taken as the id, and empty tokens
        // are dropped before indexing.
        string[] str = GlobalFunctions.getSplitChar();
        string[] mTopic = txtTopics.Text.Split(str, StringSplitOptions.RemoveEmptyEntries);
        string[] mTr = txtTraining.Text.Split(str, StringSplitOptions.RemoveEmptyEntries);
        if (txtTopics.Text!="")
        {
            hdnTopicId.Value = Convert.ToString(mTopic[1]??"");
        }

        if (txtTraining.Text != "")
        {
            hdnTrId.Value = Convert.ToString(mTr[1] ?? "");
        }

        // Each pair is a fixed key followed by "$" and the raw value. A value that itself contains
        // "$" shifts every later key and value by one token when LoadReports splits the string.
        sb.Append("mTopicId$" + hdnTopicId.Value);
        sb.Append("$mTopics$" + txtTopics.Text);
        sb.Append("$mStartDt$" + txtSrtDt.Text);
        sb.Append("$mEndDt$" + txtEndDt.Text);
        sb.Append("$mFrmPropDt$" + txtFrmPropDt.Text);
        sb.Append("$mToPropDt$" + txtToPropDt.Text);
        sb.Append("$mFrmLastDt$" + txtFrmLastDt.Text);
        sb.Append("$mToLastDt$" + txtToLastDt.Text);
        sb.Append("$mReqFrmDt$" + txtReqFrmDt.Text);
        sb.Append("$mReqToDt$" + txtReqToDt.Text);
        sb.Append("$mStatus$" + cboStatus.SelectedValue);
        sb.Append("$mAppStatus$" + cboAppSts.SelectedValue);
        sb.Append("$mDays$" + txtDurationDays.Text);
        sb.Append("$mStrength$" + txtBatchSize.Text);
        sb.Append("$mTRType$" + cboType.SelectedValue);
        sb.Append("$mVisibility$" + cboVisible.SelectedValue);
        sb.Append("$mReportType$" + cboRpttype.SelectedValue);
        sb.Append("$mTrId$" + hdnTrId.Value);
        // The training name is stored only so the string carries the display text; LoadReports
        // reads mTrName into a local and keeps nothing from it.
        sb.Append("$mTrName$" + txtTraining.Text );
        if (txtTraining.Text != "")
        {
            // A second mTrId pair follows when a training is chosen. LoadReports overwrites TrId
            // on each occurrence, so this token, the id split from the box text, is the one that
            // counts.
            sb.Append("$mTrId$" + mTr[1]);

        }
        sb.Append("$mSourceOfTraining$" + drpSorceOfTraining.SelectedValue);
      
        // Employee Wise Training Report

        sb.Append("$mEmpWiseFilter$");
        // The filter condition is stored in the field as well as appended to Paralist. LoadReports
        // has no branch for mEmpWiseFilter, so the report methods use this field value.
        EmpWiseFilter = GetFilterCondition();
        sb.Append(EmpWiseFilter);

        sb.Append("$mEmpWiseSorting$");
        // FindByValue returns null when nothing valid is selected, which yields an empty sort
        // expression instead of an unknown value.
        EmpWiseSorting = drpSorting.Items.FindByValue(drpSorting.SelectedValue) != null ? drpSorting.SelectedValue : "";
        sb.Append(EmpWiseSorting);

        // Only CommitNote is written without a leading "|", so checking Grade and Dept alone gives
        // "|Grade|Dept". EmployeeWiseTrainingReport splits with RemoveEmptyEntries, so the leading
        // bar adds no empty key.
        sb.Append("$mEmpWiseShowFields$");
        if (chkDispTT_CommitNote.Checked == true)
        {
            sb.Append("CommitNote");
        }
        if (chkDispTT_CommitDt.Checked == true)
        {
            sb.Append("|");
            sb.Append("CommitDt");
        }
        if (chkDispTT_HODReview.Checked == true)
        {
            sb.Append("|");
            sb.Append("HRReview");

        }
        if (chkDispgr_code.Checked == true)
        {
            sb.Append("|");
            sb.Append("Grade");
        }
        if (chkDispbr_code.Checked == true)
        {
            sb.Append("|");
            sb.Append("Branch");
        }
        if (chkDispdept.Checked == true)
        {
            sb.Append("|");
            sb.Append("Dept");
        }
        if (chkDispDivisionName.Checked == true)
        {
            sb.Append("|");
            sb.Append("Div");
        }
        if (chkDispCategoryName.Checked == true)
        {
            sb.Append("|");
            sb.Append("Cat");
        }
        if (chkDispUnitName.Checked == true)
        {
            sb.Append("|");
            sb.Append("Unit");
        }
        if (chkDispGroup.Checked == true)
        {
            sb.Append("|");
            sb.Append("Group");
        }
        if (chkDispDesigName.Checked == true)
        {
            sb.Append("|");
            sb.Append("Desig");
        }
        if (chkDispdo_join.Checked == true)
        {
            sb.Append("|");
            sb.Append("DOJ");
        }
        if (chkDispdate_cm.Checked == true)
        {
            sb.Append("|");
            sb.Append("DOC");
        }

        Paralist = Convert.ToString(sb);

        // Parses Paralist and runs the report for ReportType. Any method that finds no rows sets
        // IsRecordAvl to false before control returns here.
        LoadReports();

        // With no rows the filter form stays visible so the user can change the filters. Otherwise
        // the form is hidden behind the viewer, and btnBack_Click reverses that.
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

    protected void hdnTrId_ValueChanged(object sender, EventArgs e)
    {
        // Copies the training picker's hidden value into the visible box, which btnShow_Click
        // later splits for the id.
        txtTraining.Text = hdnTrId.Value;
    }





    #endregion
    #region "DROPDOWN CHANGED EVENT"

    /// <summary>
    /// Shows the filter rows, tabs and labels that the selected report uses, then clears every
    /// filter through EmptyFill. Page_Load also calls it directly after restoring a saved report
    /// type.
    /// </summary>
    protected void cboRpttype_SelectedIndexChanged(object sender, EventArgs e)
    {
        trTrainingDates.Visible = false;

        // Defaults
        trTypeMode.Visible = trGroup.Visible = trSubTopic.Visible = false;
        tdlblMode.Visible = tdddlMode.Visible = true;

        if (cboRpttype.SelectedValue == "Training Report List")
        {
            trAttend.Visible = false;
            trList.Visible = true;
            trReq.Visible = false;
            trTopics.Visible = true;
            trAppSts.Visible = false;

            TabContainer1.Tabs[1].Visible = false;
            TabContainer1.Tabs[2].Visible = false;
            trEmpWiseFltr.Visible = false;


            lblTopics.Text = "Training Topics";
            // The list report is the only report, apart from the employee-wise one, that exposes
            // sub-topic and training-group filters; FillNewParam sends both to the query.
            trSubTopic.Visible = trGroup.Visible = trTypeMode.Visible = true;
        }
        else if (cboRpttype.SelectedValue == "Training Topic Wise Count Analysis Report")
        {
            trAttend.Visible = false;
            trList.Visible = true;
            trReq.Visible = false;
            trAppSts.Visible = false;
            trTopics.Visible = true;

            TabContainer1.Tabs[1].Visible = false;
            TabContainer1.Tabs[2].Visible = false;
            trEmpWiseFltr.Visible = false;

            lblTopics.Text = "Training Topics";
            trTypeMode.Visible = true;
        }
        else if (cboRpttype.SelectedValue == "Training Attendance And Review Report")  
        {
            trAttend.Visible = true;
            trList.Visible = false;
            trReq.Visible = false;
            trAppSts.Visible = false;
            trTopics.Visible = false;
            TabContainer1.Tabs[1].Visible = false;
            TabContainer1.Tabs[2].Visible = false;
            trEmpWiseFltr.Visible = false;
            // The asterisk marks the training choice as needed here, because TrainingAttendance
            // queries by TrId alone.
            lblTraining.Text = "Training Selection *";
            lblTopics.Text = "Training Topics";
            // The attendance, need and score-card reports show only the type selector;
            // SetOnlyTypeVisible also forces mode "2", so FillNewParam sends TrMode "2".
            SetOnlyTypeVisible();
        }
        else if (cboRpttype.SelectedValue == "Training Need List Report")
        {
            trAttend.Visible = false;
            trList.Visible = false;
            trReq.Visible = true;
            trAppSts.Visible = true;
            trTopics.Visible = true;
            TabContainer1.Tabs[1].Visible = false;
            TabContainer1.Tabs[2].Visible = false;
            trEmpWiseFltr.Visible = false;
            lblTopics.Text = "Training Topics ";

            SetOnlyTypeVisible();
        }
        else if (cboRpttype.SelectedValue == "Employee Wise Training Report") 
        {
            // The employee-wise report combines the list filters with the attendance row and both
            // employee tabs; GetFilterCondition reads their controls.
            trList.Visible = true;
            trReq.Visible = false;
            trTopics.Visible = true;
            trAppSts.Visible = false;
            TabContainer1.Tabs[1].Visible = true;
            TabContainer1.Tabs[2].Visible = true;
            trEmpWiseFltr.Visible = true;
            trAttend.Visible = true;
            lblTraining.Text = "Training Selection";
            lblTopics.Text = "Training Topics";
            trSubTopic.Visible = trGroup.Visible = trTypeMode.Visible = true;
        }
        else if (cboRpttype.SelectedValue == "Employee Wise Training Hours Report") 
        {
            // The hours report reads its own date boxes, txtTrStDate and txtTrEndDate, instead of
            // the start and end dates carried in Paralist.
            trTrainingDates.Visible = true;
            trAttend.Visible = false;
            trList.Visible = false;
            trReq.Visible = false;
            trAppSts.Visible = false;
            trTopics.Visible = false;
            TabContainer1.Tabs[1].Visible = true;
            // Only the employee-selection tab is shown; the column-choice tab stays hidden, since
            // the hours report takes no show-field parameters.
            TabContainer1.Tabs[2].Visible = false;
            trEmpWiseFltr.Visible = false;
         
            trTypeMode.Visible = true;
        }
        else if (cboRpttype.SelectedValue == "Training Score Card Report")
        {
            trAttend.Visible = true;
            trList.Visible = false;
            trReq.Visible = false;
            trAppSts.Visible = false;
            trTopics.Visible = false;
            TabContainer1.Tabs[1].Visible = false;
            TabContainer1.Tabs[2].Visible = false;
            trEmpWiseFltr.Visible = false;
            lblTraining.Text = "Training Selection ";
            lblTopics.Text = "Training Topics";

            SetOnlyTypeVisible();
        }
        // Runs on every report switch, so filters from one report never carry into another.
        EmptyFill();
    }


    /// <summary>
    /// Shows only the training type selection.
    /// </summary>
    private void SetOnlyTypeVisible()
    {
        // Mode is reset to "2" before its cells are hidden, because the hidden drop-down still
        // feeds FillNewParam and the hide-column flags.
        SetDefaultTrainingMode();
        trTypeMode.Visible = true;
        tdlblMode.Visible = tdddlMode.Visible = false;
    }

    #endregion
    #region "EMPTY FIELD"
    /// <summary>
    /// Returns every filter control to its blank or default state. The single-select drop-downs go
    /// to index 0, which is the blank entry wherever one was inserted or added first.
    /// </summary>
    private void EmptyFill()
    {


        txtBatchSize.Text = "";
        txtDurationDays.Text = "";
        txtEndDt.Text = "";
        txtFrmLastDt.Text = "";
        txtFrmPropDt.Text = "";
        txtSrtDt.Text = "";
        txtToLastDt.Text = "";
        txtTopics.Text = "";
        txtToPropDt.Text = "";
        txtTraining.Text = "";
        hdnTopicId.Value = "";
        hdnTrId.Value = "";
        cboStatus.SelectedIndex = 0;
        cboType.SelectedIndex = 0;
        cboVisible.SelectedIndex = 0;
        txtSubTopic.Text = string.Empty;
        txtTrGroup.Text = string.Empty;
        SetDefaultTrainingMode();
        SetDefaultTraingType();

        // Each index assignment is guarded by a count check, because a lookup that returned null
        // leaves its drop-down with no items.
        if (drpAttendanceAttended.Items.Count > 0)
        {
            drpAttendanceAttended.SelectedIndex = 0;
        }
        if (drpConductedBy.Items.Count > 0)
        {
            drpConductedBy.SelectedIndex = 0;
        }
        if (drpFaculty.Items.Count > 0)
        {
            drpFaculty.SelectedIndex = 0;
        }
        if (drpSorting.Items.Count > 0)
        {
            drpSorting.SelectedIndex = 0;
        }


        // The hidden fields hold the picker selections and the labels hold the trimmed lists that
        // GetFilterCondition reads, so both must be cleared together.
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        // Clearing hdnFilterCond as well keeps the stored condition in step with the emptied
        // labels.
        txtHFld.Value = "";
        hdnFilterCond.Value = "";

        chkDispTT_CommitNote.Checked = false;
        chkDispTT_CommitDt.Checked = false;
        chkDispTT_HODReview.Checked = false;
        chkDispgr_code.Checked = false;
        chkDispbr_code.Checked = false;
        chkDispdept.Checked = false;
        chkDispDivisionName.Checked = false;
        chkDispCategoryName.Checked = false;
        chkDispUnitName.Checked = false;
        chkDispGroup.Checked = false;
        chkDispDesigName.Checked = false;
        chkDispdo_join.Checked = false;
        chkDispdate_cm.Checked = false;
        txtTrStDate.Text = "";
        txtTrEndDate.Text = "";


        txtReqFrmDt.Text = "";
        txtReqToDt.Text = "";
        // Index -1 removes the current selection rather than choosing a first item.
        drpSorceOfTraining.SelectedIndex = -1;
        cboAppSts.SelectedIndex = -1;

        // The radio list and hdnEmpStatus are reset to "1" together, matching the state Page_Load
        // sets on first load.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";

    }
    #endregion

    #region Functions Used to Show Training Report
    
    /// <summary>
    /// this function procssor multiple string converter
    /// </summary>
    /// <param name="mStr">it contain multiple string</param>
    /// <returns></returns>
    private string BuiltSqlString(string mStr)
    {
        // Splits a comma list, drops empty pieces, doubles any single quote and wraps each piece
        // in quotes, giving a list usable inside IN (...). For example, "A,B's,,C" becomes
        // "'A','B''s','C'". A string with no pieces returns "".
        string mFs = "";
        string[] mVal;
        string[] Separator = new string[1] { "," };
        mVal = (mStr.Split(Separator, StringSplitOptions.RemoveEmptyEntries));

        foreach (string value in mVal)
        {
            mFs = mFs + "'" + value.Replace("'", "''") + "',";
        }
        // Each quoted piece adds a trailing comma, so when mFs is non-empty the last character is
        // always a comma and is removed here.
        if (mFs != "")
        {
            if (mFs.Substring(mFs.Length - 1, 1) == ",")
            {
                mFs = mFs.Substring(0, mFs.Length - 1);
            }
        }
        return mFs;
    }

    /// <summary>
    /// Keeps only the numeric entries of a comma separated list.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        // Keeps only the pieces that parse as a long after trimming and rejoins them with commas,
        // so "12, x,7" becomes "12,7". When nothing parses it returns "NULL", which leaves " in
        // (NULL)" as valid SQL that matches no row.
        string mFs = "";
        string[] Separator = new string[1] { "," };
        foreach (string value in mStr.Split(Separator, StringSplitOptions.RemoveEmptyEntries))
        {
            long mNum;
            if (long.TryParse(value.Trim(), out mNum))
            {
                mFs = mFs + mNum + ",";
            }
        }
        mFs = mFs.TrimEnd(',');
        return mFs != "" ? mFs : "NULL";
    }

    /// <summary>
    /// Builds the employee-wise condition text from the picker labels and drop-downs. Every
    /// fragment starts with AND, so the result can be appended to an existing condition, and with
    /// nothing selected it returns "". Code-type columns go through BuiltSqlString and id columns
    /// through BuiltNumericString.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder mFlds = new StringBuilder();
        if (lGrade.Text != "")
        {
            mFlds.Append(" and empinfo.gr_code in (");
            mFlds.Append(BuiltSqlString(lGrade.Text));
            mFlds.Append(")");
        }

        if (lBranch.Text != "")
        {
            mFlds.Append(" and empinfo.br_code in (");
            mFlds.Append(BuiltSqlString(lBranch.Text));
            mFlds.Append(")");
        }
        if (lDept.Text != "")
        {
            mFlds.Append(" and empinfo.dept in (");
            mFlds.Append(BuiltSqlString(lDept.Text));
            mFlds.Append(")");
        }



        // Division, group, category, unit and employee selections are numeric ids, so any
        // non-numeric piece is dropped rather than quoted.
        if (lDivision.Text != "")
        {
            mFlds.Append(" and empinfo.divisionid in (");
            mFlds.Append(BuiltNumericString(lDivision.Text));
            mFlds.Append(")");
        }
        if (lGroup.Text != "")
        {
            mFlds.Append(" and empinfo.Groupid in (");
            mFlds.Append(BuiltNumericString(lGroup.Text));
            mFlds.Append(")");
        }

        if (lCategory.Text != "")
        {
            mFlds.Append(" and empinfo.Categoryid in (");
            mFlds.Append(BuiltNumericString(lCategory.Text));
            mFlds.Append(")");
        }

        if (lUnit.Text != "")
        {
            mFlds.Append(" and empinfo.Unitid in (");
            mFlds.Append(BuiltNumericString(lUnit.Text));
            mFlds.Append(")");
        }
        if (lEmp.Text != "")
        {
            mFlds.Append(" and empinfo.emp_code in (");
            mFlds.Append(BuiltNumericString(lEmp.Text));
            mFlds.Append(")");
        }


        // Conducted-by and faculty are single values compared for equality, with single quotes
        // doubled inside the literal.
        if (drpConductedBy.SelectedValue != "")
        {
            mFlds.Append(" AND TRAININGMAST.TR_CONDUCTEDBY ='");
            mFlds.Append(drpConductedBy.SelectedValue.Replace("'", "''"));
            mFlds.Append("'");
        }

        if (drpFaculty.SelectedValue != "")
        {
            mFlds.Append(" AND TRAININGMAST.TR_FACULTY ='");
            mFlds.Append(drpFaculty.SelectedValue.Replace("'", "''"));
            mFlds.Append("'");
        }

        // The attendance value "1" or "0" produces " AND TRAININGTRANS.TT_ATTENDED=1" or "=0".
        if (drpAttendanceAttended.SelectedValue != "")
        {
            mFlds.Append(" AND TRAININGTRANS.TT_ATTENDED=");
            mFlds.Append(BuiltNumericString(drpAttendanceAttended.SelectedValue));
        }


        // The two session values are appended verbatim, and only when both are present.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            mFlds.Append(" AND ");
            mFlds.Append(Convert.ToString(Session["AllowALL"]));
            mFlds.Append(" AND ");
            mFlds.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return mFlds.ToString();
    }

    /// <summary>
    /// Copies the grade picker value into its label and clears the employee list, since a new grade
    /// selection replaces any individually picked employees. It then trims one trailing and one
    /// leading comma, so ",A,B," becomes "A,B".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // A value of just "," becomes "" after the first trim, and the method returns before
            // reading the first character of an empty string.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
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
        // In this handler the condition is recomputed after the if block, so clearing the grade
        // also refreshes hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same comma trimming as the grade handler, but here hdnFilterCond is recomputed only when the
    /// branch value is non-empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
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

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming pattern for departments, with the employee list cleared whenever a department
    /// selection arrives.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming pattern for divisions, whose ids are later filtered to numbers by
    /// BuiltNumericString.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming pattern for units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming pattern for categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming pattern for employee groups.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Runs GlobalFunctions.SetEmpStatusRDB on the picker field, radio list and status field before
    /// copying the picker value into lEmp. The other selection labels are not cleared here.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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
            hdnFilterCond.Value = GetFilterCondition();
        }

        // Reached in every case except the early return, so an emptied employee list also
        // refreshes hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }



    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {

    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns from the viewer to the filter form; the filter values stay in the controls
        // because they are kept across the postback.
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    #endregion


    #region "LOAD REPORT"
    /// <summary>
    /// Parses Paralist into the page fields and runs the report chosen by ReportType. It first
    /// recreates objTr, which several report methods use without creating their own instance.
    /// </summary>
    private void LoadReports()
    {
        ReportViewer1.Visible = false;
        objTr = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));
        string[] Separator = new string[1] { "$" };
        string[] mPart = Paralist.Split(Separator, StringSplitOptions.None);
        // Each token is tested as a key and the following token is taken as its value. When a key
        // repeats, as mTrId does, the later value overwrites the earlier one.
        for (int i = 0; i < mPart.Length; i++)
        {
            if (mPart[i] == "mTopicId")
            {
                TopicId = mPart[i + 1];
            }
            else if (mPart[i] == "mTopics")
            {
               string Topics = mPart[i + 1];
            }
            else if (mPart[i] == "mStartDt")
            {
                StartDt = mPart[i + 1];
            }
            else if (mPart[i] == "mEndDt")
            {
                EndDt = mPart[i + 1];
            }
            else if (mPart[i] == "mFrmPropDt")
            {
                FrmPropDt = mPart[i + 1];
            }
            else if (mPart[i] == "mToPropDt")
            {
                ToPropDt = mPart[i + 1];
            }
            else if (mPart[i] == "mFrmLastDt")
            {
                FrmLastDt = mPart[i + 1];
            }
            else if (mPart[i] == "mToLastDt")
            {
                ToLastDt = mPart[i + 1];
            }
            else if (mPart[i] == "mStatus")
            {

                Status = mPart[i + 1];
            }
            else if (mPart[i] == "mDays")
            {
                Days = mPart[i + 1];
            }
            else if (mPart[i] == "mStrength")
            {
                BatchSize = mPart[i + 1];
            }
            else if (mPart[i] == "mTRType")
            {
                TRType = mPart[i + 1];
            }
            else if (mPart[i] == "mVisibility")
            {
                Visibility = mPart[i + 1];
            }

            else if (mPart[i] == "mTrId")
            {
                TrId = mPart[i + 1];
            }
            else if (mPart[i] == "mTrName")
            {
                string TrName = mPart[i + 1];
            }
            else if (mPart[i] == "mReportType")
            {
                string RptType = mPart[i + 1];
            }
            else if (mPart[i] == "mReqFrmDt")
            {
                ReqFrmDt = mPart[i + 1];

            }
            else if (mPart[i] == "mReqToDt")
            {
                ReqToDt = mPart[i + 1];

            }
            else if (mPart[i] == "mAppStatus")
            {
                AppStatus = mPart[i + 1];

            }

            else if (mPart[i] == "mEmpWiseShowFields")
            {
                EmpWiseShowFields = mPart[i + 1];

            }
            else if (mPart[i] == "mMonthYear")
            {
                mMonthYear = mPart[i + 1];
            }
            else if (mPart[i] == "mApprFromDt")
            {
                ApprFromDt = mPart[i + 1];
            }
            else if (mPart[i] == "mApprToDt")
            {
                ApprToDt = mPart[i + 1];
            }
            else if (mPart[i] == "mSourceOfTraining")
            {
                SourceOfTraining = mPart[i + 1];
            }

        }
        // Exactly one report method runs for a recognised code; an unrecognised or empty code
        // renders nothing and leaves IsRecordAvl true.
        if (ReportType == "TrList")
        {
            TrainingListReport();
        }
        else if (ReportType == "TrAttend")
        {
            TrainingAttendance();
        }
        else if (ReportType == "TrTopic")
        {
            TrTopicWiseReport();
        }
        else if (ReportType == "TrNeed")
        {
            TrNeedReport();
        }
        else if (ReportType == "TrEmpWise")
        {
            EmployeeWiseTrainingReport();
        }

        else if (ReportType == "TrEmpHrsWise")
        {
            EmployeeWiseTrainingHoursReport();
        }
        else if (ReportType == "TrEmpScoreCard")
        {
            TrainingScoreCardRpt();
        }
    }
    #endregion

    #region Training Lisi Report
    private void TrainingListReport()
    {
        DataSet resultDataSet = null;
        try
        {
            // FillNewParam supplies the sub-topic, type, mode and training-group filters as a
            // dictionary next to the positional arguments.
            Dictionary<string, string> dict = FillNewParam();

            resultDataSet = objTr.TrainingListReport(Visibility, TopicId,
                                                                       StartDt, EndDt, Status,
                        Days, BatchSize, TRType, FrmPropDt, ToPropDt, FrmLastDt, ToLastDt,
                        dict
                                                                       );

            // For each training row, GetRequestCount returns rows of (mType, mCount), and mCount
            // is copied into the column named by mType. For example, the rows (RequestCount, 5)
            // and (ActualAttended, 3) set those two columns, and InterestedCount keeps the value
            // the list query returned.
            for (int i = 0; i < resultDataSet.Tables[0].Rows.Count; i++)
            {
                DataTable dt = objTr.GetRequestCount(Convert.ToInt32(resultDataSet.Tables[0].Rows[i]["TR_ID"]));

                if (dt != null)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (Convert.ToString(dt.Rows[j]["mType"]) == "RequestCount")
                        {
                            resultDataSet.Tables[0].Rows[i]["RequestCount"] = dt.Rows[j]["mCount"];
                        }

                        if (Convert.ToString(dt.Rows[j]["mType"]) == "InterestedCount")
                        {
                            resultDataSet.Tables[0].Rows[i]["InterestedCount"] = dt.Rows[j]["mCount"];
                        }


                        if (Convert.ToString(dt.Rows[j]["mType"]) == "ActualAttended")
                        {
                            resultDataSet.Tables[0].Rows[i]["ActualAttended"] = dt.Rows[j]["mCount"];
                        }
                    }
                }

            }
            if (resultDataSet != null)
            {
                // Zero rows leave the viewer hidden, show an info message and clear IsRecordAvl,
                // which keeps the form panel on screen.
                if (resultDataSet.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(resultDataSet.Tables[0].Rows.Count);
                    // Only this report passes the start and end dates through to ShowReport, which
                    // adds them as report parameters.
                    ShowReport("~/Reports/Training/TrainingListReport.rdlc", "Training_TrainingReportList", resultDataSet.Tables[0], "Training Report List", StartDt, EndDt);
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
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }

        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Collects the four filters the EmpTraining queries take as a dictionary. SubTopic is the text
    /// before the first '-' in hdnSubTopicId, so "14-Safety" gives "14", and a blank field gives
    /// "". TrGroupId is the comma list already trimmed by hdnTrGroupId_ValueChanged.
    /// </summary>
    private Dictionary<string, string> FillNewParam()
    {
        string SubTopic = "";
        Dictionary<string, string> dict = new Dictionary<string, string>();
        if (hdnSubTopicId.Value.Trim() != "")
        {
            SubTopic = hdnSubTopicId.Value.Split('-')[0];
        }
        dict.Add("SubTopic", SubTopic);
        dict.Add("TrType", ddlTrainingType.SelectedValue);
        dict.Add("TrMode", ddlTrainingMode.SelectedValue);
        dict.Add("TrGroupId", txtTrGroup.Text);
        return dict;
    }
    #endregion

    #region Training Attendance Report
    private void TrainingAttendance()
    {
        DataSet resultDataSet = null;
        ReportViewer1.Visible = true;
        try
        {
            // Uses its own EmpTraining instance, so this report does not depend on objTr.
            BrasaRo.EmpTraining objTraining = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));

            Dictionary<string, string> dict = FillNewParam();
            resultDataSet = objTraining.TrainingAttendanceReport(TrId, dict);

            if (resultDataSet != null)
            {
                if (resultDataSet.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(resultDataSet.Tables[0].Rows.Count);

                    // Reset clears the previous report definition and parameters before a new
                    // ReportPath is set. Without it, the viewer can keep the report that was
                    // loaded before.
                    ReportViewer1.Reset();
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Training/TrainingAttendaceReport.rdlc");
                    ReportDataSource rd = new ReportDataSource("Training_TrainingAttendance", resultDataSet.Tables[0]);

                    ReportParameter[] parm = null;
                    parm = new ReportParameter[7];
                    parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    parm[1] = new ReportParameter("ReportTitle", "Training Attendance And Review Report");
                    // The header values are taken from the first result row; the query is filtered
                    // by TrId, and every row is bound as the dataset.
                    parm[2] = new ReportParameter("Title", resultDataSet.Tables[0].Rows[0]["TR_NAME"].ToString());
                    parm[3] = new ReportParameter("Code", resultDataSet.Tables[0].Rows[0]["TrainingCode"].ToString());
                    parm[4] = new ReportParameter("ConductBy", resultDataSet.Tables[0].Rows[0]["TR_CONDUCTEDBY"].ToString());
                    parm[5] = new ReportParameter("Faculty", resultDataSet.Tables[0].Rows[0]["TR_FACULTY"].ToString());
                    parm[6] = new ReportParameter("Date", resultDataSet.Tables[0].Rows[0]["TR_STARTDATE"].ToString());
                    // The parameter names must match those declared in
                    // TrainingAttendaceReport.rdlc; SetParameters is called before the data source
                    // is attached, the same order every report method here uses.
                    ReportViewer1.LocalReport.SetParameters(parm);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rd);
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
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }
        }

        catch (Exception ex)
        {
        }
    }
    #endregion

    #region Training Need Report
    private void TrNeedReport()
    {
        DataSet resultDataSet = null;
        ReportViewer1.Visible = true;
        try
        {
            BrasaRo.EmpTraining objTraining = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));
            Dictionary<string, string> dict = FillNewParam();
            // The need report filters by topic, request date range, approval status and source of
            // training, plus the FillNewParam dictionary.
            resultDataSet = objTraining.TrainingNeedReport(TopicId,
                                                                    ReqFrmDt,
                                                                    ReqToDt, AppStatus, SourceOfTraining, dict);

            if (resultDataSet != null)
            {
                if (resultDataSet.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(resultDataSet.Tables[0].Rows.Count);
                    // Empty start and end dates are passed, since ShowReport adds date parameters
                    // only for the list report.
                    ShowReport("~/Reports/Training/TrNeedReport.rdlc", "Training_TrNeedList", resultDataSet.Tables[0], "Training Need List Report", "", "");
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
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }
        }

        catch (Exception ex)
        {
        }
    }
    #endregion

    #region "TRAINING TOPIC WISE ANALYSIS REPORT"

    private void TrTopicWiseReport()
    {
        DataSet resultDataSet = null; 
        try
        {
            Dictionary<string, string> dict = FillNewParam();
           
            // Takes the same positional filters as the list report, with one row per topic instead
            // of per training.
            resultDataSet = objTr.TrTopicWiseList(Visibility, TopicId,
                                                                       StartDt, EndDt, Status,
                        Days, BatchSize, TRType, FrmPropDt, ToPropDt, FrmLastDt, ToLastDt,
                        dict
                                                                       );


            // FOR SHOWING ACTUL CNT
            if (resultDataSet != null)
            {
                // For each topic, GetTopicReqCnt rows are copied in by mType: "TrainingCount"
                // fills the RequestCount column and "TrainingAttended" fills ActualCount.
                for (int i = 0; i < resultDataSet.Tables[0].Rows.Count; i++)
                {
                    DataTable dt = objTr.GetTopicReqCnt(Convert.ToInt32(resultDataSet.Tables[0].Rows[i]["TopicId"]));

                    if (dt != null)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            if (Convert.ToString(dt.Rows[j]["mType"]) == "TrainingCount")
                            {
                                resultDataSet.Tables[0].Rows[i]["RequestCount"] = dt.Rows[j]["mCount"];
                            }

                            if (Convert.ToString(dt.Rows[j]["mType"]) == "TrainingAttended")
                            {
                                resultDataSet.Tables[0].Rows[i]["ActualCount"] = dt.Rows[j]["mCount"];
                            }
                        }
                    }
                }


                if (resultDataSet.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(resultDataSet.Tables[0].Rows.Count);
                    ShowReport("~/Reports/Training/TrTopicwiseReport.rdlc", "Training_TrTopicWise", resultDataSet.Tables[0], "Training Topic Wise Count Analysis Report", "", "");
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
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion

    /// <summary>
    /// Employee wise training report
    /// </summary>
    private void EmployeeWiseTrainingReport()
    {
        // Queries one row per employee and training. It then sets seventeen report parameters,
        // where each optional column is "0" unless its key appears in EmpWiseShowFields, and the
        // two hide flags come from the current type and mode.
        try
        {
            DataTable ds = null;
            ReportViewer1.Visible = true;
            ReportParameter[] parm = null;
            List<string> lst =null ;
            Dictionary<string, string> dict = FillNewParam();

             // Unlike the other reports this query returns a DataTable, not a DataSet, and also
             // receives the condition, sort and employee-status values.
             ds = objTr.GetEmpWiseTrainingRpt(
                                        TopicId,
                                        TrId,
                                        Visibility,
                                    TRType,
                                    StartDt,
                                    EndDt,
                                    FrmPropDt,
                                    ToPropDt,
                                    FrmLastDt,
                                    ToLastDt,
                                    BatchSize,
                                    Days,
                                    Status,
                                    EmpWiseFilter,
                                    EmpWiseSorting,
                                    hdnEmpStatus.Value,
                                    dict);

            if (ds != null)
            {
                if (ds.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(ds.Rows.Count);
                    if (EmpWiseShowFields.Trim() != "")
                    {
                        // Splitting on "|" with RemoveEmptyEntries turns "|Grade|DOJ" into
                        // ["Grade", "DOJ"]; lst stays null when no column was checked.
                        lst = EmpWiseShowFields.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    }

                    ReportViewer1.Reset();

                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Training/EmpWiseTrainingReport.rdlc");
            
                    ReportDataSource rd = new ReportDataSource("Training_EmpWiseTraining", ds);
                    int mFlag = 1;
                    int mFlag1 = 1;
                    // Both flags are computed from the type and mode drop-downs at render time,
                    // not from Paralist.
                    mFlag = setFlagToHideRptCol();
                    mFlag1 = setFlagToHideRptOnlineCol();

                    parm = new ReportParameter[17];
                    parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    parm[1] = new ReportParameter("ReportTitle", "Employee Wise Training Report");
                    parm[2] = new ReportParameter("CommitNote", "0");
                    parm[3] = new ReportParameter("CommitDt", "0");
                    parm[4] = new ReportParameter("HRReview", "0");
                    parm[5] = new ReportParameter("Grade", "0");
                    parm[6] = new ReportParameter("Branch", "0");
                    parm[7] = new ReportParameter("Dept", "0");
                    parm[8] = new ReportParameter("Div", "0");
                    parm[9] = new ReportParameter("Cat", "0");
                    parm[10] = new ReportParameter("Unit", "0");
                    parm[11] = new ReportParameter("Group", "0");
                    parm[12] = new ReportParameter("Desig", "0");
                    parm[13] = new ReportParameter("DOJ", "0");
                    parm[14] = new ReportParameter("DOC", "0");
                    parm[15] = new ReportParameter("HideCols", Convert.ToString(mFlag));
                    parm[16] = new ReportParameter("HideOnlineCol", Convert.ToString(mFlag1));

                    // Each listed key switches its parameter from "0" to "1". With ["Grade",
                    // "DOJ"], parameters 5 and 13 become "1" and the other eleven column
                    // parameters stay "0".
                    if (lst != null)
                    {
                        if (lst.Contains("CommitNote") == true)
                        {
                            parm[2] = new ReportParameter("CommitNote", "1");
                        }
                        if (lst.Contains("CommitDt") == true)
                        {
                            parm[3] = new ReportParameter("CommitDt", "1");

                        }
                        if (lst.Contains("HRReview") == true)
                        {
                            parm[4] = new ReportParameter("HRReview", "1");
                        }
                        if (lst.Contains("Grade") == true)
                        {
                            parm[5] = new ReportParameter("Grade", "1");
                        }
                        if (lst.Contains("Branch") == true)
                        {
                            parm[6] = new ReportParameter("Branch", "1");
                        }
                        if (lst.Contains("Dept") == true)
                        {
                            parm[7] = new ReportParameter("Dept", "1");
                        }
                        if (lst.Contains("Div") == true)
                        {
                            parm[8] = new ReportParameter("Div", "1");
                        }
                        if (lst.Contains("Cat") == true)
                        {
                            parm[9] = new ReportParameter("Cat", "1");
                        }
                        if (lst.Contains("Unit") == true)
                        {
                            parm[10] = new ReportParameter("Unit", "1");
                        }
                        if (lst.Contains("Group") == true)
                        {
                            parm[11] = new ReportParameter("Group", "1");
                        }
                        if (lst.Contains("Desig") == true)
                        {
                            parm[12] = new ReportParameter("Desig", "1");
                        }
                        if (lst.Contains("DOJ") == true)
                        {
                            parm[13] = new ReportParameter("DOJ", "1");
                        }
                        if (lst.Contains("DOC") == true)
                        {
                            parm[14] = new ReportParameter("DOC", "1");
                        }
                    }

                    ReportViewer1.LocalReport.SetParameters(parm);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rd);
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
                Message.ShowInfo_UP(this, "* Can not load report", "Info");
            }
        }
        catch (Exception ex)
        {
        }
    }

    #region COMMON FUNCTION FOR TRAINING REPORTS

    /// <summary>
    /// Loads the given .rdlc, binds the table under the given dataset name and chooses parameters
    /// by report title. "Training Report List" gets six parameters: company, title, both dates and
    /// the two hide flags. The history, topic-wise and need titles get company and title, and
    /// "Employee wise training report" gets company only.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string ReportTitle,
                            string StartDt, string EndDt)
    {
        ReportViewer1.Reset();
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        // The dataset name must match the dataset declared inside the .rdlc, or the report cannot
        // bind the rows.
        ReportDataSource rd = new ReportDataSource(DatasetXsd, dsSource);
        ReportParameter[] parm = null;
        int mFlag = 1;
        int mFlag1 = 1;
        mFlag = setFlagToHideRptCol();
        mFlag1 = setFlagToHideRptOnlineCol();
        if (ReportTitle == "Training Report List")
        {
            parm = new ReportParameter[6];
            parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            parm[1] = new ReportParameter("ReportTitle", ReportTitle);
            parm[2] = new ReportParameter("StartDt", StartDt);
            parm[3] = new ReportParameter("EndDt", EndDt);
            parm[4] = new ReportParameter("HideCols", Convert.ToString(mFlag));
            parm[5] = new ReportParameter("HideOnlineCol", Convert.ToString(mFlag1));
        }

        else if (ReportTitle == "Training History Report")
        {
            parm = new ReportParameter[2];
            parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            parm[1] = new ReportParameter("ReportTitle", ReportTitle);
        }
        else if (ReportTitle == "Training Topic Wise Count Analysis Report")
        {
            parm = new ReportParameter[2];
            parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            parm[1] = new ReportParameter("ReportTitle", ReportTitle);
        }

        else if (ReportTitle == "Training Need List Report")
        {
            parm = new ReportParameter[2];
            parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            parm[1] = new ReportParameter("ReportTitle", ReportTitle);
        }
        else if (ReportTitle == "Employee wise training report")
        {
            parm = new ReportParameter[1];
            parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        }

        // Any title not matched above leaves parm null when it reaches SetParameters.
        ReportViewer1.LocalReport.SetParameters(parm);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rd);
        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Returns 0 when mode is "2" and type is "1" or "2", otherwise 1. Mode "2" with type "1" gives
    /// 0, mode "1" gives 1, and mode "2" with a blank type gives 1.
    /// </summary>
    private int setFlagToHideRptCol()
    {

        int mFlag = 1;
        if (ddlTrainingMode.SelectedValue == "2" && ddlTrainingType.SelectedValue == "1" || (ddlTrainingMode.SelectedValue == "2" && ddlTrainingType.SelectedValue == "2"))
        {
            mFlag = 0;
        }
        return mFlag;
    }

    /// <summary>
    /// Returns 0 only for type "2" with mode "1"; every other pair, including the default type "2"
    /// with mode "2", gives 1.
    /// </summary>
    private int setFlagToHideRptOnlineCol()
    {
        int mFlag1 = 1;
        if (ddlTrainingType.SelectedValue == "2" && ddlTrainingMode.SelectedValue == "1")
        {
            mFlag1 = 0;
        }
        return mFlag1;
    }
    #endregion

    #region Employee Wise Training Report Hours
    /// <summary>
    /// Renders the hours report from its own date boxes and an optional single topic.
    /// Completed-only filtering is applied by appending to EmpWiseFilter, and ShowTopicName is
    /// added only when topic names are requested.
    /// </summary>
    private void EmployeeWiseTrainingHoursReport()
    {
        try
        {
            DataTable ds = null;
            ReportViewer1.Visible = true;
            ReportParameter[] parm = null;
            // StartDt and EndDt from Paralist are replaced here by the hours-report date boxes,
            // because this report does not read the main date filters.
            StartDt = txtTrStDate.Text.Trim();
            EndDt = txtTrEndDate.Text.Trim();

            if (chkTrainingCompleted.Checked == true)
            {
                // The clause is appended to the field after GetFilterCondition has run, so it is
                // included in this query but not in the Paralist string.
                EmpWiseFilter = EmpWiseFilter + " and TT_STATUS ='C' ";
            }
            // Check For Topic Selection - Start
            string[] str = new string[1] { "-" };
            // This report splits the topic box on "-", not on getSplitChar, and uses the second
            // piece as the topic id. With "Safety-12", Val gives 12, Val stops at the first
            // non-numeric character, and a box with no "-" sends 0, meaning no single topic.
            string[] mTopic = txtTopics.Text.Split(str, StringSplitOptions.None);
            Dictionary<string, string> dict = FillNewParam();
            if (mTopic.Count() >=2)
            {
                ds = objTr.GetEmpWiseTrainingHoursRpt(StartDt, EndDt, EmpWiseFilter, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mTopic[1] ?? "")), chkShowTRTopicName.Checked, hdnEmpStatus.Value, dict);
            }
            else
            {
                ds = objTr.GetEmpWiseTrainingHoursRpt(StartDt, EndDt, EmpWiseFilter, 0, chkShowTRTopicName.Checked, hdnEmpStatus.Value, dict);
            }
            // Check For Topic Selection - End

            if (ds != null)
            {
                if (ds.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(ds.Rows.Count);
                    ReportViewer1.Reset();
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Training/EmpWiseTrainingHrsReport.rdlc");
                    ReportDataSource rd = new ReportDataSource("EmpWiseTrainingHrs", ds);

                    // The three-parameter form adds ShowTopicName "Y"; the unchecked form declares
                    // only two, so the .rdlc falls back to its own setting for ShowTopicName.
                    if (chkShowTRTopicName.Checked==true)
                    {
                        parm = new ReportParameter[3];
                        parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                        parm[1] = new ReportParameter("ReportTitle", "Employee Wise Training Hours Report");
                        parm[2] = new ReportParameter("ShowTopicName", "Y");
                    }
                    else
                    {
                        parm = new ReportParameter[2];
                        parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                        parm[1] = new ReportParameter("ReportTitle", "Employee Wise Training Hours Report");
                    }

                    ReportViewer1.LocalReport.SetParameters(parm);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rd);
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
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }
        }
        catch (Exception ex)
        {
        }

    }

    /// <summary>
    /// The topic box is cleared on both transitions, so a topic left from earlier cannot reach the
    /// hours query. The topic row is shown only while topic names are requested.
    /// </summary>
    protected void chkShowTRTopicName_CheckedChanged(object sender, EventArgs e)
    {
        if (chkShowTRTopicName.Checked==true)
        {
            trTopics.Visible = true;
            txtTopics.Text = "";
        }
        else
        {
            trTopics.Visible = false;
            txtTopics.Text = "";
        }
    }
    #endregion

    #region TRAINING SCORE CARD REPORT
    
    private void TrainingScoreCardRpt()
    {
        DataSet resultDataSet = null;
        ReportViewer1.Visible = true;
        try
        {
            // Like the attendance report, it builds its own EmpTraining instance and queries by
            // TrId with the FillNewParam dictionary.
            BrasaRo.EmpTraining objTraining = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));

            Dictionary<string, string> dict = FillNewParam();
            resultDataSet = objTraining.TrainingScoreCardReport(TrId, dict);

            if (resultDataSet != null)
            {
                if (resultDataSet.Tables[0].Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + Convert.ToString(resultDataSet.Tables[0].Rows.Count);

                    ReportViewer1.Reset();
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Training/TrScoreCardRpt.rdlc");
                    ReportDataSource rd = new ReportDataSource("TrainingScoreCard", resultDataSet.Tables[0]);


                    ReportParameter[] parm = null;
                    parm = new ReportParameter[2];
                    parm[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    parm[1] = new ReportParameter("ReportTitle", "Training Score Card Report");
                    ReportViewer1.LocalReport.SetParameters(parm);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rd);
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
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }
        }

        catch (Exception ex)
        {
        }
    }
    #endregion 

   
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears all filters without changing the selected report type or the visible rows.
        EmptyFill();
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Switching the employee-status option clears the picked employees. It then recomputes the
        // stored condition and records the new option in hdnEmpStatus for the employee-wise
        // queries.
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

    }
    protected void hdnSubTopicId_ValueChanged(object sender, EventArgs e)
    {
        // Copies the sub-topic picker value into the box; FillNewParam reads the hidden field
        // itself, taking the part before the first '-'.
        txtSubTopic.Text = hdnSubTopicId.Value;
    }


   protected void hdnTrGroupId_ValueChanged(object sender, EventArgs e)
    {
        // Same one-comma trimming as the selection handlers, so ",3,5," becomes "3,5" before
        // FillNewParam sends it as TrGroupId.
        txtTrGroup.Text = hdnTrGroupId.Value;
        if (txtTrGroup.Text != "")
        {
            if (txtTrGroup.Text.Substring(txtTrGroup.Text.Length - 1, 1) == ",")
            {
                txtTrGroup.Text = txtTrGroup.Text.Substring(0, txtTrGroup.Text.Length - 1);
                if (txtTrGroup.Text == "")
                {
                    return;
                }
            }
            if (txtTrGroup.Text.Substring(0, 1) == ",")
            {
                txtTrGroup.Text = txtTrGroup.Text.Substring(1, txtTrGroup.Text.Length - 1);
            }
        }
    }
}
