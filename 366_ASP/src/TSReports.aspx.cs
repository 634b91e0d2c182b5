/*
 * Runs a time sheet report page. The user picks a report type and filters. A button click packs
 * those choices into a '$'-separated key/value string, and the matching report method parses it,
 * queries a TimeSheet object, and renders the result through ReportViewer1 or, for the pivot
 * report, through GridView1. Employee filters are held as comma lists in labels, filled by
 * hidden-field change handlers and turned into SQL condition text by the two GetFilterCondition
 * overloads. drpReportType_SelectedIndexChanged shows only the inputs each report type reads.
 * Group and account-code captions are loaded once from time sheet settings and kept in hidden
 * fields so later postbacks can use them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using SpineAttendance;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
using HRUserSetup;
using SpineCommon;

public partial class TSReports : System.Web.UI.Page
{
    /// <summary>
    /// Scratch builder for condition text. Both GetFilterCondition overloads assign a new instance
    /// at the start of each call, so its contents are only meaningful until the next call.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Time sheet data-access object. Each report method and FillGroupAccNoDropDown creates a new
    /// one before querying. TSGroupReportsEmployeeWise and TSEmpCostWiseReport read its ex member
    /// afterwards to detect a failed query.
    /// </summary>
    TimeSheet objSheet = null;
    DailyAttendance objAtten = null;
    /// <summary>
    /// Time sheet settings holder. SetHdnGroupCaptions creates and loads it, so Page_Load can read
    /// ShowDetailView only after that call. On postbacks the field is null again until
    /// TSEmpCostWiseReport loads a fresh instance for the cost settings.
    /// </summary>
    PayslipUserSetUp objPayslipUserSetUp = null;
    #region "Private Events"

    /// <summary>
    /// Clears the message labels on every request. On the first load only, it builds the
    /// report-type list for the caller, fills the fixed filter drop-downs and hides the optional
    /// panels. Later postbacks keep these lists through view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            lblErrMsg.CssClass = "";
            lblMsg.Text = "";
            lblErrMsg.Attributes.Remove("class");
            if (!IsPostBack)
            {
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                hdnEmpCode.Value = General.EncodeData(Convert.ToString(General.GetCurrentEmp()));
                pnlGroupBy.Visible = false;

                // The clfrm query value is decoded into hdnCall. That value decides the report
                // list below, the mIsHOD flag sent to several queries, and whether the session
                // restriction fragments are added to the filter condition.
                if (Convert.ToString(Request.QueryString["clfrm"] ?? "") != "")
                {
                    hdnCall.Value = General.DecodeData(Convert.ToString(Request.QueryString["clfrm"] ?? ""));
                }
                // Order matters here. SetHdnGroupCaptions loads objPayslipUserSetUp and the
                // caption hidden fields. SetGroupAccCaption, the menu texts for types 12 and 13,
                // and the ShowDetailView checks below all read those values, so they would be
                // empty or null if this call moved later.
                SetHdnGroupCaptions();
                SetGroupAccCaption();
                objPayslipUserSetUp.GetTimeSheetSett();

                // An empty caller value gets the full list, after ValidateRoleEmp("3,4"). The
                // value "hod" gets only the defaulter and employee-detail reports. Any other value
                // adds no items in this block, so type 18 below is the only item this code adds in
                // that case.
                if (hdnCall.Value == "")
                {
                    General.ValidateRoleEmp("3,4");
                    drpReportType.Items.Clear();
                    drpReportType.Items.Add(new ListItem("Time Sheet Wise Project Summary Report", "1a"));
                    drpReportType.Items.Add(new ListItem("Time Sheet Wise Project Detail  Report", "1b"));
                    drpReportType.Items.Add(new ListItem("Time Sheet Defaulter Report", "2"));
                    drpReportType.Items.Add(new ListItem("Employee Wise Report", "3"));
                    drpReportType.Items.Add(new ListItem("Employee Attendance Hrs Vs Project Hrs Summary", "4a"));
                    drpReportType.Items.Add(new ListItem("Employee Attendance Hrs Vs Project Hrs Details", "4b"));
                    drpReportType.Items.Add(new ListItem("Project wise Summary Report", "5a"));
                    drpReportType.Items.Add(new ListItem("Project/Employee wise Summary Report", "5b"));
                    drpReportType.Items.Add(new ListItem("Employee wise Project/Account code wise Detail Report", "5c"));
                    drpReportType.Items.Add(new ListItem("Project/Account code wise Report", "6"));
                    drpReportType.Items.Add(new ListItem("Day Wise Defaulter Report", "7"));
                    drpReportType.Items.Add(new ListItem("Time Sheet Hours Vs Attendance Hours", "8"));
                    drpReportType.Items.Add(new ListItem("Project wise summary Report (pivot)", "9"));
                    drpReportType.Items.Add(new ListItem("Employee wise Cost List Report", "10"));
                    drpReportType.Items.Add(new ListItem(HdnGrpAcc1.Value + " wise Cost List Report", "12"));
                    drpReportType.Items.Add(new ListItem(HdnGrpAcc2.Value + " , " + HdnGrpAcc3.Value + " wise Cost List Report", "13"));
                    drpReportType.Items.Add(new ListItem("Date/ Account code wise List Report", "14"));
                    drpReportType.Items.Add(new ListItem("Date/ Account code wise Cost List Report", "15"));
                    drpReportType.Items.Add(new ListItem("Project wise status Report", "16"));
                    drpReportType.Items.Add(new ListItem("Employee Wise TimeSheet Details Report", "17"));
                    // The summary variant 17a is offered only when the ShowDetailView setting is
                    // exactly "N". The hod list applies the same rule further down.
                    if (objPayslipUserSetUp.ShowDetailView == "N")
                    {
                        drpReportType.Items.Add(new ListItem("Employee Wise TimeSheet Summary Report", "17a"));
                    }                    
                }
                else if (hdnCall.Value == "hod")
                {
                    drpReportType.Items.Clear();
                    drpReportType.Items.Add(new ListItem("Day Wise Defaulter Report", "7"));
                    drpReportType.Items.Add(new ListItem("Time Sheet Defaulter Report", "2"));
                    drpReportType.Items.Add(new ListItem("Employee Wise TimeSheet Details Report", "17"));
                    if (objPayslipUserSetUp.ShowDetailView == "N")
                    {
                        drpReportType.Items.Add(new ListItem("Employee Wise TimeSheet Summary Report", "17a"));
                    }
                }                
                // Type 18 is appended for every caller before index 0 is selected. Setting
                // SelectedIndex in code does not raise SelectedIndexChanged, so the initial
                // visibility comes from the assignments that follow rather than from
                // drpReportType_SelectedIndexChanged.
                drpReportType.Items.Add(new ListItem("TimeSheet Details Report With Manager Remark", "18"));
                drpReportType.SelectedIndex = 0;
                Label11.Visible = false;
                drpReportOnBases.Visible = false;
                // Summary and Details are the only choices. TSEmployeeReports is the method that
                // acts on this value, which it receives under the basedOn key.
                drpReportOnBases.Items.Clear();
                drpReportOnBases.Items.Add("Summary");
                drpReportOnBases.Items.Add("Details");
                drpReportOnBases.Text = "Summary";
                trAppStatus.Visible = false;

                pnlGroupAccNoFilter.Visible = false;

                // Runs only on first load. The bound account-code lists then survive postbacks
                // through view state.
                FillGroupAccNoDropDown();

                pnlFilter.Visible = false;
                // The invoiceable filters use "" for no filter, "1" for Yes and "0" for No. The
                // selected value is sent as-is to the cost queries (Invoiceable) and to the type
                // 17 query (mTSInvoiceable).
                drpInvoicable.Items.Clear();
                drpInvoicable.Items.Add(new ListItem("", ""));
                drpInvoicable.Items.Add(new ListItem("Yes", "1"));
                drpInvoicable.Items.Add(new ListItem("No", "0"));

                drpTSInvoiceable.Items.Clear();
                drpTSInvoiceable.Items.Add(new ListItem("", ""));
                drpTSInvoiceable.Items.Add(new ListItem("Yes", "1"));
                drpTSInvoiceable.Items.Add(new ListItem("No", "0"));

                // Application status codes are I, R and A. The blank first item is the default,
                // and drpReportType_SelectedIndexChanged resets to it on every type change. Most
                // report methods pass drpApplicationStatus.SelectedValue to their query.
                drpApplicationStatus.Items.Clear();
                drpApplicationStatus.Items.Add(new ListItem("", ""));
                drpApplicationStatus.Items.Add(new ListItem("In Process", "I"));
                drpApplicationStatus.Items.Add(new ListItem("Rejected", "R"));
                drpApplicationStatus.Items.Add(new ListItem("Approved", "A"));                

                pnlTimeSheetreport.Visible = false;

                // hdnEmpStatus is the employee-status argument passed to nearly every TimeSheet
                // query. It is set by the shared helper and mirrored into the radio list so the
                // two start out in step.
                GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored for the error page before redirecting. The single-argument
            // Response.Redirect ends the response, so nothing after it runs.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }    

    #endregion

    /// <summary>
    /// Binds each of the five account-code lists to the distinct values of its own column from
    /// GetGroupAccNo, then inserts a blank item at index 0 meaning no filter. btnViewReport skips
    /// blank selections, and btnReset_Click relies on index 0 being that blank. A failure on any
    /// list is swallowed, which leaves that list and the later ones unfilled.
    /// </summary>
    private void FillGroupAccNoDropDown()
    {
        try
        {
            objSheet = new TimeSheet();

            this.ddlGroupAccNo1.Items.Clear();
            this.ddlGroupAccNo1.DataSource = objSheet.GetGroupAccNo("GroupAccNo1", string.Empty);
            this.ddlGroupAccNo1.DataTextField = "GroupAccNo1";
            this.ddlGroupAccNo1.DataValueField = "GroupAccNo1";
            this.ddlGroupAccNo1.DataBind();
            this.ddlGroupAccNo1.Items.Insert(0, new ListItem("", ""));


            this.ddlGroupAccNo2.Items.Clear();
            this.ddlGroupAccNo2.DataSource = objSheet.GetGroupAccNo("GroupAccNo2", string.Empty);
            this.ddlGroupAccNo2.DataTextField = "GroupAccNo2";
            this.ddlGroupAccNo2.DataValueField = "GroupAccNo2";
            this.ddlGroupAccNo2.DataBind();
            this.ddlGroupAccNo2.Items.Insert(0, new ListItem("", ""));

            this.ddlGroupAccNo3.Items.Clear();
            this.ddlGroupAccNo3.DataSource = objSheet.GetGroupAccNo("GroupAccNo3", string.Empty);
            this.ddlGroupAccNo3.DataTextField = "GroupAccNo3";
            this.ddlGroupAccNo3.DataValueField = "GroupAccNo3";
            this.ddlGroupAccNo3.DataBind();
            this.ddlGroupAccNo3.Items.Insert(0, new ListItem("", ""));

            this.ddlGroupAccNo4.Items.Clear();
            this.ddlGroupAccNo4.DataSource = objSheet.GetGroupAccNo("GroupAccNo4", string.Empty);
            this.ddlGroupAccNo4.DataTextField = "GroupAccNo4";
            this.ddlGroupAccNo4.DataValueField = "GroupAccNo4";
            this.ddlGroupAccNo4.DataBind();
            this.ddlGroupAccNo4.Items.Insert(0, new ListItem("", ""));

            this.ddlGroupAccNo5.Items.Clear();
            this.ddlGroupAccNo5.DataSource = objSheet.GetGroupAccNo("GroupAccNo5", string.Empty);
            this.ddlGroupAccNo5.DataTextField = "GroupAccNo5";
            this.ddlGroupAccNo5.DataValueField = "GroupAccNo5";
            this.ddlGroupAccNo5.DataBind();
            this.ddlGroupAccNo5.Items.Insert(0, new ListItem("", ""));

        }
        catch (Exception ex)
        {
        }
    }

    #region "UserControl"
    /// <summary>
    /// Puts all five account-code fields back into the available group-by list. Each item's text is
    /// the configured caption and its value the column name that btnViewReport sends as mGroupFld1
    /// to mGroupFld5. Callers clear lstAddGrpByFields first, so no field ends up in both lists.
    /// </summary>
    private void fillGroupbyList()
    {
        lstGrpByFields.Items.Clear();
        lstGrpByFields.Items.Add(new ListItem(HdnGrpAcc1.Value, "GroupAccNo1"));
        lstGrpByFields.Items.Add(new ListItem(HdnGrpAcc2.Value, "GroupAccNo2"));
        lstGrpByFields.Items.Add(new ListItem(HdnGrpAcc3.Value, "GroupAccNo3"));
        lstGrpByFields.Items.Add(new ListItem(HdnGrpAcc4.Value, "GroupAccNo4"));
        lstGrpByFields.Items.Add(new ListItem(HdnGrpAcc5.Value, "GroupAccNo5"));
    }

    protected void Pay99MasterFilter1_Load(object sender, EventArgs e)
    {

    }

    #endregion

    /// <summary>
    /// Builds one parameter string and dispatches it by report type. Example: "mFilter$ and
    /// empinfo.emp_code in
    /// (5)$mTimeSheetMastId$12$mTimeSheetMast$W1$basedOn$Summary$mFromDt$$mToDt$$mIsHOD$0". Each
    /// report method splits this on '$' and takes the word after each key it knows. An empty date
    /// still occupies its slot, as in "$mFromDt$$mToDt$".
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        StringBuilder sCondition = new StringBuilder();
        string[] splchar = GlobalFunctions.getSplitChar();
        StringBuilder sbGroupAccFilter = new StringBuilder();
        try
        {
            lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            pnlGridReport.Visible = false;
            // The employee filter is the first value. The multi-group condition is appended
            // straight after it with no key, so it becomes part of the mFilter value. No value may
            // contain '$', or the key/value pairing in every parser shifts.
            sCondition.Append("mFilter$" + GetFilterCondition(Pay99MasterFilter.TableName.empinfo.ToString()));
            sCondition.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            // IsValid is checked only after GetMultiGroupCondition has been called. On an error,
            // the ErrMsg text is shown and no query runs.
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }            
            if (drpReportType.SelectedValue == "6")
            {
                // Report 6 with chkDontShowProject checked is refused unless at least one group-by
                // field has been added.
                if (chkDontShowProject.Checked && lstAddGrpByFields.Items.Count <= 0)
                {
                    Message.ShowInfo_UP(this, "Please Select Group By Fields.", "Info");
                    return;                   
                }
            }

                string[] mSheet;

                // lTimeSheet holds a sheet name part and an id part, separated by the configured
                // split characters. The ids are cleaned by BuiltNumericList, so "12, x,15" becomes
                // "12,15". Text without the separator makes mSheet[1] throw, which leads to the
                // error page.
                if (lTimeSheet.Text != "")
                {
                    mSheet = lTimeSheet.Text.Split(splchar, StringSplitOptions.None);
                    sCondition.Append("$mTimeSheetMastId$" + BuiltNumericList(mSheet[1]));
                    sCondition.Append("$mTimeSheetMast$" + mSheet[0]);
                }

                string[] mProject;

                // The project selection is cleaned the same way and sent as mProjectId. Only
                // TSEmployeeWiseDetailsReport reads that key.
                if (lProject.Text != "")
                {
                    mProject = lProject.Text.Split(splchar, StringSplitOptions.None);
                    sCondition.Append("$mProjectId$" + BuiltNumericList(mProject[1]));
                }

                sCondition.Append("$basedOn$" + drpReportOnBases.Text);
                sCondition.Append("$mFromDt$" + txtFromDate.Text);
                sCondition.Append("$mToDt$" + txtToDate.Text);

                // mIsHOD is 1 only for the "hod" caller. The defaulter, day-wise defaulter and
                // employee-detail queries receive it together with the current employee code.
                int mIsHODVal = 0;
                if (hdnCall.Value == "hod")
                {
                    mIsHODVal = 1;
                }
                sCondition.Append("$mIsHOD$" + mIsHODVal);

                // For report 6, the added group-by fields are sent in list order as mGroupFld1 to
                // mGroupFld5, followed by their count as mShowReport. For example, two fields give
                // "$mGroupFld1$GroupAccNo3$mGroupFld2$GroupAccNo1$mShowReport$2". fillGroupbyList
                // offers five fields, which matches the five branches.
                if (drpReportType.SelectedValue == "6")
                {
                    for (int mIndex = 0; mIndex < lstAddGrpByFields.Items.Count; mIndex++)
                    {
                        if (mIndex == 0)
                        {
                            sCondition.Append("$mGroupFld1$");
                            sCondition.Append(lstAddGrpByFields.Items[mIndex].Value);
                        }
                        else if (mIndex == 1)
                        {
                            sCondition.Append("$mGroupFld2$");
                            sCondition.Append(lstAddGrpByFields.Items[mIndex].Value);
                        }
                        else if (mIndex == 2)
                        {
                            sCondition.Append("$mGroupFld3$");
                            sCondition.Append(lstAddGrpByFields.Items[mIndex].Value);
                        }
                        else if (mIndex == 3)
                        {
                            sCondition.Append("$mGroupFld4$");
                            sCondition.Append(lstAddGrpByFields.Items[mIndex].Value);
                        }
                        else if (mIndex == 4)
                        {
                            sCondition.Append("$mGroupFld5$");
                            sCondition.Append(lstAddGrpByFields.Items[mIndex].Value);
                        }
                    }
                    if (lstAddGrpByFields.Items.Count != 0)
                    {
                        sCondition.Append("$mShowReport$");
                        sCondition.Append(lstAddGrpByFields.Items.Count);
                    }
                }

                // The if/else chain ends with the cost branch. Types 17, 17a and 18 are handled by
                // separate ifs further down, so type 18 passes through both the 5c/18 branch in
                // this chain and its own block later.
                if (drpReportType.SelectedValue == "1a" || drpReportType.SelectedValue == "1b")
                    ShowTSReports(sCondition.ToString());
                else if (drpReportType.SelectedValue == "2")
                    TSDefaulterReports(sCondition.ToString());
                else if (drpReportType.SelectedValue == "3")
                    TSEmployeeReports(sCondition.ToString());
                else if (drpReportType.SelectedValue == "5c" || drpReportType.SelectedValue == "18")
                {
                    // For 5c and 18, each non-blank account-code selection adds an equality test
                    // on EmpGroup, with single quotes doubled. For example, selecting A'B in list
                    // 2 adds " AND EmpGroup.GroupAccNo2 = 'A''B'".
                    if (ddlGroupAccNo1.SelectedValue.Trim() != string.Empty)
                    {
                        sbGroupAccFilter.Append(" AND EmpGroup.GroupAccNo1 = '");
                        sbGroupAccFilter.Append(ddlGroupAccNo1.SelectedValue.Trim().Replace("'", "''"));
                        sbGroupAccFilter.Append("'");
                    }

                    if (ddlGroupAccNo2.SelectedValue.Trim() != string.Empty)
                    {
                        sbGroupAccFilter.Append(" AND EmpGroup.GroupAccNo2 = '");
                        sbGroupAccFilter.Append(ddlGroupAccNo2.SelectedValue.Trim().Replace("'", "''"));
                        sbGroupAccFilter.Append("'");
                    }

                    if (ddlGroupAccNo3.SelectedValue.Trim() != string.Empty)
                    {
                        sbGroupAccFilter.Append(" AND EmpGroup.GroupAccNo3 = '");
                        sbGroupAccFilter.Append(ddlGroupAccNo3.SelectedValue.Trim().Replace("'", "''"));
                        sbGroupAccFilter.Append("'");
                    }

                    if (ddlGroupAccNo4.SelectedValue.Trim() != string.Empty)
                    {
                        sbGroupAccFilter.Append(" AND EmpGroup.GroupAccNo4 = '");
                        sbGroupAccFilter.Append(ddlGroupAccNo4.SelectedValue.Trim().Replace("'", "''"));
                        sbGroupAccFilter.Append("'");
                    }

                    if (ddlGroupAccNo5.SelectedValue.Trim() != string.Empty)
                    {
                        sbGroupAccFilter.Append(" AND EmpGroup.GroupAccNo5 = '");
                        sbGroupAccFilter.Append(ddlGroupAccNo5.SelectedValue.Trim().Replace("'", "''"));
                        sbGroupAccFilter.Append("'");
                    }

                    if (drpReportType.SelectedValue == "5c")
                    {
                        // 5c does not use the '$' string. It rebuilds the condition from
                        // GetFilterCondition, the multi-group condition and the account-code
                        // tests, and passes the plain date texts separately.
                        TSGroupReportsEmployeeWise(GetFilterCondition(Pay99MasterFilter.TableName.empinfo.ToString()) + ExtraGroupFilter1.GetMultiGroupCondition() + sbGroupAccFilter.ToString(), txtFromDate.Text, txtToDate.Text);
                    }
                }
                else if (drpReportType.SelectedValue == "5a" || drpReportType.SelectedValue == "5b")
                    TSGroupReports(sCondition.ToString());
                else if (drpReportType.SelectedValue == "6")
                    TSGroupReports2(sCondition.ToString());
                else if (drpReportType.SelectedValue == "4a" || drpReportType.SelectedValue == "4b")
                    EmpWiseDetailedRept(sCondition.ToString());//4a summary
                else if (drpReportType.SelectedValue == "7")
                    TSDayWiseDefaulterReports(sCondition.ToString());
                else if (drpReportType.SelectedValue == "8")
                    TSvsAttenReports(sCondition.ToString());
                else if (drpReportType.SelectedValue == "9")
                {
                    ProjectWiseSummaryReport(sCondition.ToString());
                }

                else if (drpReportType.SelectedValue == "10" || drpReportType.SelectedValue == "11" || drpReportType.SelectedValue == "12" ||
                            drpReportType.SelectedValue == "13" || drpReportType.SelectedValue == "14" || drpReportType.SelectedValue == "15" ||
                     drpReportType.SelectedValue == "16")
                {
                    // The cost reports add the invoiceable choice and the effective date range
                    // under the keys that TSEmpCostWiseReport looks for.
                    sCondition.Append("$Invoiceable$");
                    sCondition.Append(drpInvoicable.SelectedValue);
                    sCondition.Append("$EffectiveFromDate$");
                    sCondition.Append(txtEffectiveFromDate.Text.Trim());
                    sCondition.Append("$EffectiveToDate$");
                    sCondition.Append(txtEffectiveToDate.Text.Trim());
                    TSEmpCostWiseReport(sCondition.ToString());
                }
                if (drpReportType.SelectedValue == "17")
                {
                    // Type 17 adds invoiceable, status and the actual date range. Status is read
                    // through Text, which for a drop-down list returns the selected value, so it
                    // matches SelectedValue.
                    sCondition.Append("$mTSInvoiceable$");
                    sCondition.Append(drpTSInvoiceable.SelectedValue);
                    sCondition.Append("$mApplicationStatus$");
                    sCondition.Append(drpApplicationStatus.Text.Trim());
                    sCondition.Append("$mActualFromDate$");
                    sCondition.Append(txtActualFrmDate.Text.Trim());
                    sCondition.Append("$mActualToDate$");
                    sCondition.Append(txtActaulToDate.Text.Trim());
                    TSEmployeeWiseDetailsReport(sCondition.ToString());
                }
                if (drpReportType.SelectedValue == "17a")
                {
                    // 17a sends only the status in addition to the common keys.
                    // TSEmployeeWiseDetailsReport then calls the summary query, which takes no
                    // dates or invoiceable value.
                    sCondition.Append("$mApplicationStatus$");
                    sCondition.Append(drpApplicationStatus.Text.Trim());
                    TSEmployeeWiseDetailsReport(sCondition.ToString());
                }

                if (drpReportType.SelectedValue == "18")
                {
                    // sbGroupAccFilter was filled in the 5c/18 branch of the chain above. It
                    // travels as mGroupAccNoFilter, and TSEmployeeWiseDetailsReport2 appends it to
                    // mFilter.
                    sCondition.Append("$mGroupAccNoFilter$");
                    sCondition.Append(sbGroupAccFilter.ToString());
                    TSEmployeeWiseDetailsReport2(sCondition.ToString());
                }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #region "Private Function"

    /// <summary>
    /// Handles types 1a and 1b. It reads the filter and sheet ids, runs TimeSheetReport once, then
    /// picks the summary or detail layout; only 1b shows a record count. reportTitle stays empty,
    /// and the TimeSheetName parameter comes from getTimeSheetSelection, which returns the sheet
    /// name for these types.
    /// </summary>
    private void ShowTSReports(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string strRptName = "";
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string reportTitle = "";
            string TimeSheetName = "";
            string mTimeSheetMastId = "";

            // Every word is visited. Keys this method does not use are passed over with their
            // values, and a value would be misread only if it equalled one of the key names.
            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
            }

            DataSet ds1 = objSheet.TimeSheetReport(mTimeSheetMastId, mFilter,hdnEmpStatus.Value);
            // A result with rows shows the viewer panel; no rows sends the user back to the form
            // with an info message. A null data set or one without tables throws here and ends on
            // the error page.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                if (drpReportType.SelectedValue == "1a")
                {
                    strRptName = MapPath("~/Reports/TSR/TSReports.rdlc");
                }
                else if (drpReportType.SelectedValue == "1b")
                {
                    lblMsg.Text = "Total Records : " + ds1.Tables[0].Rows.Count;
                    strRptName = MapPath("~/Reports/TSR/TSDetailReport.rdlc");
                }

                ReportParameter[] reportParam = new ReportParameter[3];
                reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                reportParam[1] = new ReportParameter("ReportTitle", reportTitle);
                reportParam[2] = new ReportParameter("TimeSheetName", getTimeSheetSelection());

                General.ShowReportNew(ref ReportViewer1, strRptName, "DailyInOut_TimeSheetAnalysis", ds1.Tables[0], reportParam);
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }


    /// <summary>
    /// Type 2. It passes the sheet ids, filter, HOD flag, current employee code and employee status
    /// to TSDefaultersReport, then renders TSDefaulterReport.rdlc with a record count and the
    /// selected sheet name.
    /// </summary>
    private void TSDefaulterReports(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string reportTitle = "";
            string mTimeSheetMastId = "";
            int mIsHODVal = 0;

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mIsHOD")
                {
                    mIsHODVal = Convert.ToInt32(words[i + 1]);
                }
            }

            DataSet ds1 = objSheet.TSDefaultersReport(mTimeSheetMastId, mFilter, mIsHODVal, General.GetCurrentEmp(),hdnEmpStatus.Value);

            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "";
                lblMsg.Text = "Total Records : " + ds1.Tables[0].Rows.Count;

                ReportParameter[] reportParam = new ReportParameter[3];
                reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                reportParam[1] = new ReportParameter("ReportTitle", reportTitle);
                reportParam[2] = new ReportParameter("TimeSheetName", getTimeSheetSelection());
                General.ShowReportNew(ref ReportViewer1, MapPath("~/Reports/TSR/TSDefaulterReport.rdlc"), "DailyInOut_TSDefaulters", ds1.Tables[0], reportParam);
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Type 7. Unlike the list-based reports, this query takes a single integer sheet id.
    /// Conversion.Val reads only the leading number, so "12,15" gives 12 and an empty id gives 0.
    /// </summary>
    private void TSDayWiseDefaulterReports(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            DataTable dt = null;
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string reportTitle = "Day wise defaulter time sheet report";

            string mTimeSheetMastId = "";
            int mIsHODVal = 0;

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mIsHOD")
                {
                    mIsHODVal = Convert.ToInt32(words[i + 1]);
                }
            }

            dt = objSheet.TSDayWiseDefaultersReport(Convert.ToInt32(Conversion.Val(mTimeSheetMastId)), mFilter, mIsHODVal, General.GetCurrentEmp(),hdnEmpStatus.Value);
            // The form panel is made visible before the result checks. As a result, a null table
            // and an empty table both leave the user on the form with the same info message.
            pnlReportViewer.Visible = false;
            pnlReportForm.Visible = true;
            if (dt != null)            
            {
                if (dt.Rows.Count > 0)
                {
                    lblMsg.Text = string.Empty;
                    lblMsg.Text = "Total Records : " + dt.Rows.Count;

                    ReportParameter[] reportParam = new ReportParameter[3];
                    reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    reportParam[1] = new ReportParameter("ReportTitle", reportTitle);
                    reportParam[2] = new ReportParameter("TimeSheetName", getTimeSheetSelection());

                    General.ShowReportNew(ref ReportViewer1, MapPath("~/Reports/TSR/TSDayWiseDefaulterReport.rdlc"), "TSReports_TSDayWiseDefaulters", dt, reportParam);
                    pnlReportViewer.Visible = true;
                    pnlReportForm.Visible = false;
                    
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
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Type 8. It converts each row's DayValue to hours.minutes with GetNumerictoTime, then keeps
    /// only the rows where the converted DayValue differs from TotHrs. The record count and the
    /// bound table both come from that filtered view.
    /// </summary>
    private void TSvsAttenReports(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            DataTable dt = null;
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string reportTitle = "Time Sheet vs Attendance hours report";

            string mTimeSheetMastId = "";
            string TimeSheetName = "";

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mTimeSheetMast")
                {
                    TimeSheetName = Convert.ToString(words[i + 1]);
                }
            }

            dt = objSheet.TimesheetVSAttenReport(Convert.ToInt32(Conversion.Val(mTimeSheetMastId)), mFilter, hdnEmpStatus.Value, drpApplicationStatus.SelectedValue);
            pnlReportViewer.Visible = false;
            pnlReportForm.Visible = true;
            if (dt != null)            
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count;i++ )
                    {
                        // The conversion must run before the row filter, because the filter
                        // compares the converted value. For example, DayValue 7.5 becomes "7.30"
                        // before it is compared with TotHrs.
                        dt.Rows[i]["DayValue"] = GetNumerictoTime(Convert.ToString(dt.Rows[i]["DayValue"]));
                    }

                    dt.DefaultView.RowFilter = "DayValue<>TotHrs";
                    if (dt.DefaultView.Count > 0)
                    {
                        lblMsg.Text = string.Empty;                        
                        ArrayList parList = new ArrayList();
                        parList.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                        parList.Add(reportTitle);
                        parList.Add(TimeSheetName);
                        lblMsg.Text = "Total Records : " + dt.DefaultView.Count;
                        // The filtered rows are copied out with ToTable, so the report receives
                        // only the mismatching rows rather than the full table.
                        General.ShowReport(ref ReportViewer1, MapPath("~/Reports/TSR/TSvsAttendanceHours.rdlc"), "TSReports_TSvsAttenHrs", dt.DefaultView.ToTable(), "TSvsAttenHrs", parList);
                        pnlReportViewer.Visible = true;
                        pnlReportForm.Visible = false;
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
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Turns a decimal hour count into an "hours.minutes" string. For example, "7.5" becomes "7.30"
    /// and "8.25" becomes "8.15". TSvsAttenReports, FormatData and TSEmployeeWiseDetailsReport2 use
    /// it on their hour values.
    /// </summary>
    private string GetNumerictoTime(string NumericValue)
    {
        try
        {
            string mTimeValue = "0";
            string mLeftVal = "";
            string[] words;
            char[] delimiterChars = { '.' };

            // Formatting to two decimals first guarantees a two-digit fraction. For example, 7.5
            // becomes "7.50", and non-numeric text becomes "0.00" because Val returns 0.
            NumericValue = String.Format("{0:0.00}", Conversion.Val(NumericValue));

            words = NumericValue.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

            // The two fraction digits are treated as hundredths of an hour and converted to
            // minutes, with halves rounded away from zero. For example, 50 gives 30, 25 gives 15,
            // and 33 gives 19.8, which rounds to 20.
            mLeftVal = Convert.ToString(Math.Round(((Conversion.Val(words[1]) / 100) * 60), MidpointRounding.AwayFromZero));
            // Minutes under ten get a leading zero, so 0.05 hours becomes "0.03" and not "0.3".
            // The whole-hour part is passed through Val, so "07" would print as "7".
            mTimeValue = Convert.ToString(Conversion.Val(words[0])) + "." + ((Conversion.Val(mLeftVal) < 10) ? "0" + mLeftVal : mLeftVal);
            return mTimeValue;
        }
        catch (Exception ex)
        {
            // Any failure returns "0.00". That includes a formatted value with no '.' separator,
            // where words[1] does not exist.
            return "0.00";
        }
    }

    /// <summary>
    /// Type 3. It queries TSEmployeeGroupReport with the date range, then picks the summary or
    /// detail layout from the basedOn value, which is "Summary" or "Details" from drpReportOnBases.
    /// </summary>
    private void TSEmployeeReports(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string strRptName = "";
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string mTimeSheetMastId = "";
            string DSName = "";
            string basedOn = "";
            string mFromDt = "";
            string mToDt = "";

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "basedOn")
                {
                    basedOn = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mFromDt")
                {
                    mFromDt = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mToDt")
                {
                    mToDt = Convert.ToString(words[i + 1]);
                }
            }

            // The query runs before the layout is chosen. Any basedOn value other than exactly
            // "Summary" falls through to the details layout.
            DataSet ds1 = objSheet.TSEmployeeGroupReport(mFilter, mFromDt, mToDt, hdnEmpStatus.Value, drpApplicationStatus.SelectedValue);
            if (basedOn == "Summary")
            {
                strRptName = MapPath("~/Reports/TSR/TSEmployeeSummary.rdlc");
                DSName = "Employee Wise Summary Report";
            }
            else
            {
                strRptName = MapPath("~/Reports/TSR/TSEmployeeDetails.rdlc");
                DSName = "Employee Wise Details Report";
            }

            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "";
                ArrayList parList = new ArrayList();
                parList.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                parList.Add(DSName);
                General.ShowReport(ref ReportViewer1, strRptName, "TSReports_TSEmpGrpReport", ds1.Tables[0], "", parList);

                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Types 5a and 5b. Both use the same TSEmployeeGroupReport data and differ only in layout file
    /// and title. Rendering goes through ShowReport, which leaves the record-count label empty for
    /// these two types.
    /// </summary>
    private void TSGroupReports(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string strRptName = "";
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string mTimeSheetMastId = "";
            string DSName = "";
            string basedOn = "";
            string mFromDt = "";
            string mToDt = "";
            ReportParameter[] reportParam = null;

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mFromDt")
                {
                    mFromDt = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mToDt")
                {
                    mToDt = Convert.ToString(words[i + 1]);
                }
            }


            DataSet ds1 = objSheet.TSEmployeeGroupReport(mFilter, mFromDt, mToDt, hdnEmpStatus.Value, drpApplicationStatus.SelectedValue);
            if (drpReportType.SelectedValue == "5a")
            {
                strRptName = MapPath("~/Reports/TSR/TSGrpWiseSummary.rdlc");
                DSName = "Project wise Summary Report";
            }
            else if (drpReportType.SelectedValue == "5b")
            {
                strRptName = MapPath("~/Reports/TSR/TSGrpWiseDetails.rdlc");
                DSName = "Project/Employee wise Summary Report";
            }

            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "";
                // Four parameters are sent. Changeintime is "1" when chkConvertDataInTime is
                // checked and "0" otherwise; GroupName carries the configured group caption.
                reportParam = new ReportParameter[4];
                reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                reportParam[1] = new ReportParameter("ReportTitle", DSName);
                reportParam[2] = new ReportParameter("GroupName", HdnGroupNameCaption.Value);    
                reportParam[3] = new ReportParameter("Changeintime", chkConvertDataInTime.Checked ? "1" : "0");    
                ShowReport(ds1, "TSReports_TSEmpGrpReport", strRptName, reportParam);
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Type 6, the account-code group report. It reads up to five group-by columns and their count,
    /// queries TSEmployeeGroupReport2, and picks a layout file whose name ends in that count.
    /// </summary>
    private void TSGroupReports2(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string strRptName = "";
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string mTimeSheetMastId = "";
            string DSName = "";
            string basedOn = "";
            string mFromDt = "";
            string mToDt = "";
            string mGroupFld1 = "";
            string mGroupFld2 = "";
            string mGroupFld3 = "";
            string mGroupFld4 = "";
            string mGroupFld5 = "";
            string showReport = "";
            DataSet ds1 = null;

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mFromDt")
                {
                    mFromDt = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mToDt")
                {
                    mToDt = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mGroupFld1")
                {
                    mGroupFld1 = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mGroupFld2")
                {
                    mGroupFld2 = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mGroupFld3")
                {
                    mGroupFld3 = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mGroupFld4")
                {
                    mGroupFld4 = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mGroupFld5")
                {
                    mGroupFld5 = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mShowReport")
                {
                    showReport = Convert.ToString(words[i + 1]);
                }
            }
            
            // The effective date boxes replace the mFromDt and mToDt values parsed from the
            // string. For type 6, drpReportType_SelectedIndexChanged relabels these boxes as
            // Actual From Date and Actual To Date.
            mFromDt = txtEffectiveFromDate.Text;
            mToDt = txtEffectiveToDate.Text;
            // A non-empty sheet id adds a SheetId test to the filter text here. For this report
            // the sheet is applied in the condition rather than as a separate query argument.
            if (mTimeSheetMastId.Trim() != string.Empty)
            {
                mFilter = mFilter + " AND TimeSheetMast.SheetId = " + BuiltNumericList(mTimeSheetMastId);
            }
            ds1 = objSheet.TSEmployeeGroupReport2(mFilter, mFromDt, mToDt, mGroupFld1, mGroupFld2, mGroupFld3, mGroupFld4, mGroupFld5,hdnEmpStatus.Value,drpApplicationStatus.SelectedValue,chkDontShowProject.Checked);
            // The group count selects the layout. For example, "3" gives TSGrpWise3.rdlc, or
            // TSGrpWiseWithoutProject3.rdlc when the project column is hidden. No group fields
            // falls back to TSGrpWiseSummary.rdlc.
            if(showReport!="")
            {
                if (chkDontShowProject.Checked)
                {
                    strRptName = MapPath("~/Reports/TSR/TSGrpWiseWithoutProject" + showReport.ToString() + ".rdlc");
                }
                else
                {
                    strRptName = MapPath("~/Reports/TSR/TSGrpWise" + showReport.ToString() + ".rdlc");
                }
            }
            else
                strRptName = MapPath("~/Reports/TSR/TSGrpWiseSummary.rdlc");
            DSName = "Project/Account code wise Report";

            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "";                
                
                if(showReport!="")
                {
                    // Reset clears the viewer before the new layout path is set, so parameters and
                    // data sources from an earlier report are not carried into this one.
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;
                    ReportViewer1.LocalReport.ReportPath = strRptName;
                    
                    ReportDataSource reportDS = new ReportDataSource("TSReports_TSEmpGrpReport", ds1.Tables[0]);
                    ReportParameter[] arrParamValues = null;
                    // The array holds four fixed parameters plus one caption per added group
                    // field, so its length must agree with mShowReport. For example, three fields
                    // fill slots 4 to 6 with Group1 to Group3, taken from the list texts in the
                    // same order as mGroupFld1 to mGroupFld3.
                    arrParamValues = new ReportParameter[4 + Convert.ToInt32(showReport)];
                    arrParamValues[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    arrParamValues[1] = new ReportParameter("ReportTitle", DSName);
                    arrParamValues[2] = new ReportParameter("GroupName", HdnGroupNameCaption.Value);
                    arrParamValues[3] = new ReportParameter("Changeintime", chkConvertDataInTime.Checked ? "1" : "0");
                    for (int i = 0; i < lstAddGrpByFields.Items.Count; i++)
                    {
                        if (i == 0)
                        {
                            arrParamValues[4] = new ReportParameter("Group1", lstAddGrpByFields.Items[i].Text);
                        }
                        else if (i == 1)
                        {
                            arrParamValues[5] = new ReportParameter("Group2", lstAddGrpByFields.Items[i].Text);
                        }
                        else if (i == 2)
                        {
                            arrParamValues[6] = new ReportParameter("Group3", lstAddGrpByFields.Items[i].Text);
                        }
                        else if (i == 3)
                        {
                            arrParamValues[7] = new ReportParameter("Group4", lstAddGrpByFields.Items[i].Text);
                        }
                        else if (i == 4)
                        {
                            arrParamValues[8] = new ReportParameter("Group5", lstAddGrpByFields.Items[i].Text);
                        }
                    }
                    
                    // Parameters are set after ReportPath, because they are checked against the
                    // loaded layout. The data source is then replaced under the name the layout
                    // expects.
                    ReportViewer1.LocalReport.SetParameters(arrParamValues);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(reportDS);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    // Without group fields, the generic ShowReport path is used. For type 6 it
                    // sets the record count to the number of distinct groupname values.
                    ReportParameter[] reportParam = new ReportParameter[4];
                    reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    reportParam[1] = new ReportParameter("ReportTitle", DSName);
                    reportParam[2] = new ReportParameter("GroupName", HdnGroupNameCaption.Value);
                    reportParam[3] = new ReportParameter("Changeintime", chkConvertDataInTime.Checked ? "1" : "0");

                    ShowReport(ds1, "TSReports_TSEmpGrpReport", strRptName, reportParam);
                }
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Redirect is given false here, so the response is not ended at this point and the
            // method returns normally after the catch.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }    

    #endregion "Private Function"

    /// <summary>
    /// The theme can only be assigned during PreInit. Setting it in any later page event throws.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Clears every filter input, refills the available group-by list and empties the chosen one.
    /// The account-code lists go back to index 0, which is the blank item that
    /// FillGroupAccNoDropDown inserts. The report type and its panel visibility are left as they
    /// are.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        ClearSelection();
        lTimeSheet.Text = "";
        HdnSheetMast.Value = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        lstAddGrpByFields.Items.Clear();
        fillGroupbyList();
        ddlGroupAccNo1.SelectedIndex = 0;
        ddlGroupAccNo2.SelectedIndex = 0;
        ddlGroupAccNo3.SelectedIndex = 0;
        ddlGroupAccNo4.SelectedIndex = 0;
        ddlGroupAccNo5.SelectedIndex = 0;
        ExtraGroupFilter1.ClearSelection();
        txtEffectiveFromDate.Text = "";
        txtEffectiveToDate.Text = "";
        drpApplicationStatus.SelectedIndex = 0;
        drpTSInvoiceable.SelectedIndex = 0;
        lProject.Text = "";
        HdnProject.Value = "";
        txtActualFrmDate.Text = "";
        txtActaulToDate.Text = "";
        // The employee status goes back to the helper's default and is mirrored into the radio
        // list, as on first load.
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        chkDontShowProject.Checked = false;
    }

    /// <summary>
    /// Mirrors the picked sheet into lTimeSheet and may prefill the actual date range. Dates
    /// already typed are left alone: prefill happens only when both boxes are empty, and if only
    /// one is filled neither changes. Clearing the sheet also clears both dates.
    /// </summary>
    protected void HdnSheetMast_ValueChanged(object sender, EventArgs e)
    {
        DateTime mFromdt = default(DateTime);
        DateTime mTodt = default(DateTime);
        string[] mVal=null;

        try
        {
            lTimeSheet.Text = HdnSheetMast.Value;
            if (HdnSheetMast.Value.Trim() != string.Empty)
            {
                if (txtActualFrmDate.Text == string.Empty && txtActaulToDate.Text == string.Empty)
                {
                    // The sheet id is read as the segment after the first '-' in the hidden value.
                    // A value without '-', or with a non-number in that segment, throws and goes
                    // to the error page.
                    mVal = HdnSheetMast.Value.Split('-');
                    objSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
                    objSheet.GetTimeSheetDate(Convert.ToInt32(mVal[1]), ref mFromdt, ref mTodt);
                    // Both actual dates are set to today only when today falls inside the sheet's
                    // period, with both ends inclusive. Otherwise both boxes are cleared.
                    if (DateTime.Today >= mFromdt && DateTime.Today <= mTodt)
                    {
                        txtActualFrmDate.Text = GlobalFunctions.FormatDate(DateTime.Today, 6);
                        txtActaulToDate.Text = GlobalFunctions.FormatDate(DateTime.Today, 6);
                    }
                    else
                    {
                        txtActualFrmDate.Text = "";
                        txtActaulToDate.Text = "";
                    }
                }
            }
            else
            {
                txtActualFrmDate.Text = "";
                txtActaulToDate.Text = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Hides every optional row first, then enables inputs for the selected type in a fixed order.
    /// Later blocks override earlier ones; for example, type 15 gets pnlFilter from the cost block
    /// and then loses trTS. Reordering the blocks changes which setting wins.
    /// </summary>
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        pnlMasterFilter.Visible = true;
        Label11.Visible = true;
        drpReportOnBases.Visible = true;
        pnlGroupAccNoFilter.Visible = false;
        pnlOnlyGroup.Visible = false;
        pnlTimeSheetreport.Visible = false;
        trActualDates.Visible = false;
        chkHideCost.Visible = false;
        chkHideRemark.Visible = false;
        trRepeatGroup.Visible = false;
        trConvertDataInTime.Visible = false;
        
        trTimesheet.Visible = trActualDates.Visible = trAppStatus.Visible = trInv.Visible = trProjName.Visible = false;
        
        // Types in this list show the application-status row and pnlTimeSheetreport. Each of them
        // passes drpApplicationStatus.SelectedValue to its query.
        string[] mSearchIn = { "3", "4a", "4b", "5a", "5b", "5c", "6", "9","8","10","12","13","14","15","18" };
        if (mSearchIn.Contains(drpReportType.SelectedValue))
        {
            trAppStatus.Visible = pnlTimeSheetreport.Visible = true;
        }

        // The status filter goes back to blank on every type change, so a status chosen for one
        // report does not carry over to the next.
        drpApplicationStatus.SelectedIndex = 0;
        // These types ignore the Summary/Details choice, so the chooser and its label are hidden.
        if (drpReportType.SelectedValue == "1a" || drpReportType.SelectedValue == "1b" || drpReportType.SelectedValue == "2" ||
                drpReportType.SelectedValue == "4a" || drpReportType.SelectedValue == "4b" || drpReportType.SelectedValue == "5a" ||
                drpReportType.SelectedValue == "5b" || drpReportType.SelectedValue == "5c" || drpReportType.SelectedValue == "7" ||
                drpReportType.SelectedValue == "8" || drpReportType.SelectedValue == "9")
        {
            Label11.Visible = false;
            drpReportOnBases.Visible = false;
        }

        // Types 3, 4a, 4b, 5a, 5b, 5c and 9 show trHide in place of trTS.
        if (drpReportType.SelectedValue == "3" || drpReportType.SelectedValue == "4a" || drpReportType.SelectedValue == "4b" || drpReportType.SelectedValue == "5a" || drpReportType.SelectedValue == "5b" || drpReportType.SelectedValue == "5c" || drpReportType.SelectedValue == "5a" || drpReportType.SelectedValue == "9")
        {
            trHide.Visible = true;
            trTS.Visible = false;
        }
        else
        {
            trHide.Visible = false;
            trTS.Visible = true;
        }

        if (drpReportType.SelectedValue == "5c")
        {
            pnlGroupAccNoFilter.Visible = true;
        }
        else
        {
            pnlGroupAccNoFilter.Visible = false;
        }

        // Type 6 starts with a fresh group-by list and an unchecked chkDontShowProject. The
        // effective date boxes are relabelled as actual dates, matching how TSGroupReports2 reads
        // them.
        if (drpReportType.SelectedValue=="6")
        {
            lstAddGrpByFields.Items.Clear();
            fillGroupbyList();
            pnlGroupBy.Visible = true;
            chkDontShowProject.Checked = false;
            Label11.Visible = false;
            drpReportOnBases.Visible = false;
            lblEffFromDate.Text = "Actual From Date";
            lblEffToDate.Text = "Actual To Date";
        }
        else
        {
            pnlGroupBy.Visible = false;
            lblEffFromDate.Text = "Effective From Date";
            lblEffToDate.Text = "Effective To Date";
        }

        // The Summary/Details list is rebuilt with Summary selected, so TSEmployeeReports starts
        // from the summary layout after any type change.
        drpReportOnBases.Items.Clear();
        drpReportOnBases.Items.Add("Summary");
        drpReportOnBases.Items.Add("Details");
        drpReportOnBases.Text = "Summary";
        if (drpReportType.Text == "Group Wise Report" && drpReportOnBases.SelectedValue == "Employee Wise")
        {
            pnlGroupAccNoFilter.Visible = true;
        }
        // The cost types and type 6 use pnlFilter with the invoiceable and date inputs. The time
        // sheet label loses its asterisk, and ExtraGroupFilter1 is hidden for these types.
        if (drpReportType.SelectedValue == "10" || drpReportType.SelectedValue == "11" || drpReportType.SelectedValue == "12" ||
                    drpReportType.SelectedValue == "13" || drpReportType.SelectedValue == "14" || drpReportType.SelectedValue == "15" ||
            drpReportType.SelectedValue == "16" || drpReportType.SelectedValue == "6")
        {
            lblTimeSheet.Text = "Time Sheet";
            pnlFilter.Visible = true;
            lblDispInvoicable.Visible = true;
            drpInvoicable.Visible = true;
            if (drpReportType.SelectedValue!="6")
            {
            chkHideRemark.Visible = true;
            chkHideCost.Visible = true;
            }
            Label11.Visible = false;
            drpReportOnBases.Visible = false;
            ExtraGroupFilter1.Visible = false;

            // The invoiceable filter is preset to "1" for 10, "0" for 11 and blank otherwise. The
            // user can still change it before viewing.
            if (drpReportType.SelectedValue == "10")
            {
                drpInvoicable.SelectedValue = "1";
            }
            else if (drpReportType.SelectedValue == "11")
            {
                drpInvoicable.SelectedValue = "0";
            }
            else
            {
                drpInvoicable.SelectedValue = "";
            }

            // Type 12 presets hide-remark, and type 13 presets both hide-remark and hide-cost.
            // getParameterList sends these as the HideRemark and HideCost parameters.
            if (drpReportType.SelectedValue == "12" || drpReportType.SelectedValue == "13")
            {
                chkHideRemark.Checked = true;
            }
            else
            {
                chkHideRemark.Checked = false;
            }            

            if (drpReportType.SelectedValue == "13")
            {
                chkHideCost.Checked = true;
            }
            else
            {
                chkHideCost.Checked = false;
            }
             
            if (drpReportType.SelectedValue == "14")
            {
                chkHideRemark.Visible = false;
                chkHideCost.Visible = false;
            }

            // Type 15 hides the invoiceable input and both hide options.
            // TSDateWiseCostSummaryReport takes no invoiceable argument.
            if (drpReportType.SelectedValue == "15")
            {
                lblDispInvoicable.Visible = false;                
                drpInvoicable.Visible = false;
                chkHideRemark.Visible = false;
                chkHideCost.Visible = false;
                trTS.Visible = false;
                
            }
            // Type 16 replaces the employee filters with the group-only filter txtOnlyGroupFilter.
            // TSGroupWiseStatusReport receives only that text and the employee status.
            if(drpReportType.SelectedValue == "16")
            {
                pnlFilter.Visible = false;
                pnlMasterFilter.Visible = false;
                pnlOnlyGroup.Visible = true;
            }
        }
        else
        {
            pnlFilter.Visible = false;
            lblTimeSheet.Text = "Time Sheet *";
            ExtraGroupFilter1.Visible = true;
        }

        // Type 17 shows the sheet, invoiceable, project, status and actual-date rows, plus the
        // repeat-group option that selects one of the WDGroup layouts.
        if (drpReportType.SelectedValue == "17")
        {
            lblTimeSheet.Text = "Time Sheet";
            pnlTimeSheetreport.Visible = true;
            trTimesheet.Visible =trInv.Visible = trProjName.Visible= trAppStatus.Visible = trActualDates.Visible = true;
            Label11.Visible = false;
            drpReportOnBases.Visible = false;
            trActualDates.Visible = true;
            trRepeatGroup.Visible = true;
        }

        if (drpReportType.SelectedValue == "17a")
        {
            lblTimeSheet.Text = "Time Sheet";
            pnlTimeSheetreport.Visible =trProjName.Visible = trAppStatus.Visible = trActualDates.Visible = true;
            Label11.Visible = false;
            drpReportOnBases.Visible = false;
            trActualDates.Visible = false;
            trRepeatGroup.Visible = false;
        }

        // Type 18 uses pnlFilter for the effective dates but hides the invoiceable input. It shows
        // the account-code filter with only lists 1 to 3 and hides the group-by choice, which this
        // report does not read.
        if (drpReportType.SelectedValue == "18")
        {
            lblTimeSheet.Text = "Time Sheet";

            lblEffFromDate.Text = "Effective From Date";
            lblEffToDate.Text = "Effective To Date";

            pnlFilter.Visible = true;
            lblDispInvoicable.Visible = lblInvoiceable.Visible = drpInvoicable.Visible = false;
            pnlGroupAccNoFilter.Visible = true;
            Label11.Visible = false;
            drpReportOnBases.Visible = false;
            lblGrpAcc4.Visible = ddlGroupAccNo4.Visible = lblGrpAcc5.Visible = ddlGroupAccNo5.Visible = Label6.Visible = drpGorupByGrpAc.Visible = false;
        }
        else
        {
            lblDispInvoicable.Visible = lblInvoiceable.Visible = drpInvoicable.Visible = true;
            lblGrpAcc4.Visible = ddlGroupAccNo4.Visible = lblGrpAcc5.Visible = ddlGroupAccNo5.Visible = Label6.Visible = drpGorupByGrpAc.Visible = true;
        }
        // chkConvertDataInTime is cleared on every change. Its row is shown only for 5b, 9 and 6;
        // for any other type the box therefore stays unchecked.
        chkConvertDataInTime.Checked = false;
        if (drpReportType.SelectedValue == "5b" || drpReportType.SelectedValue == "9" || drpReportType.SelectedValue == "6")
        {
            trConvertDataInTime.Visible = true;
        }
    }

    protected void drpReportOnBases_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    #region "Control Event"

    /// <summary>
    /// Copies the picked grade codes into lGrade, clears the employee selection, and trims one
    /// trailing and one leading comma, so ",G1,G2," becomes "G1,G2". A lone "," ends up empty and
    /// returns before the filter is rebuilt. Unlike the other list handlers, this one rebuilds
    /// hdnFilterCond even when the grade list is empty.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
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
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as for grades, applied to branches. Here hdnFilterCond is rebuilt only when
    /// the branch list is non-empty.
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
                    return;
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Department variant of the same trim-and-rebuild step. The employee selection is cleared
    /// because it was chosen under the previous filter.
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
                    return;
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Division variant. Division ids later pass through BuiltNumericList, so any non-numeric
    /// entries are dropped from the condition.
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
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Unit variant. As with division, the ids are numeric and are filtered by BuiltNumericList
    /// when the condition is built.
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
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Category variant. It trims one comma at each end, clears lEmp and rebuilds hdnFilterCond for
    /// a non-empty list.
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
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Group variant. The group ids only take effect in GetFilterCondition(tableName), where the
    /// column they are matched against depends on the report type.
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
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee variant. SetEmpStatusRDB runs before HdnEmp is read and receives the hidden field,
    /// radio list and status by reference. No other selection is cleared here, and the filter is
    /// rebuilt even when the list is empty.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp,ref hdnEmpStatus,true);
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
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }



    /// <summary>
    /// Turns a comma list into quoted SQL literals, dropping empty entries and doubling single
    /// quotes. For example, "A,,B'C" gives "'A','B''C'". Entries are not trimmed, so spaces stay
    /// inside the quotes. An empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mdata = "";
        string[] delimitedchar = { "," };
        string[] sword = mStr.Split(delimitedchar, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mVal in sword)
        {
            mdata = mdata + "'" + mVal.Replace("'", "''") + "',";
        }
        if (mdata != "")
        {
            if (mdata.Substring(mdata.Length - 1, 1) == ",")
            {
                mdata = mdata.Substring(0, mdata.Length - 1);
            }
        }
        return mdata;
    }

    /// <summary>
    /// Keeps only the entries that parse as long, trimmed, and joins them with commas. For example,
    /// " 12,x, 15," gives "12,15". An input with no valid numbers returns "", which leaves an empty
    /// "in ()" wherever a caller wraps it.
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        string mdata = "";
        long mNum;
        foreach (string mVal in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(mVal.Trim(), out mNum))
            {
                mdata = mdata + mVal.Trim() + ",";
            }
        }
        if (mdata != "")
        {
            mdata = mdata.Substring(0, mdata.Length - 1);
        }
        return mdata;
    }

    /// <summary>
    /// Builds the condition against empinfo and is used by the hidden-field handlers to keep
    /// hdnFilterCond current. Each non-empty label adds one clause, with codes quoted by
    /// BuiltSqlString and ids cleaned by BuiltNumericList. The company id is the last '-' segment
    /// of txtCompanyName, so "Name-7" gives " and empinfo.CompId =7". This overload has no group
    /// clause.
    /// </summary>
    public string GetFilterCondition()
    {
        sb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            sb.Append(" and empinfo.CompId =" + BuiltNumericList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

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
            sb.Append(BuiltNumericList(lDivision.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericList(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumericList(lEmp.Text));
            sb.Append(")");
        }
        // The session fragments AllowALL and RestrictALL are appended verbatim. That happens only
        // when both exist and the caller value is not "hod", compared case-insensitively.
        if (hdnCall.Value.ToLower() != "hod")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();
    }

    /// <summary>
    /// Same clauses as the other overload, but qualified by tableName; btnViewReport passes the
    /// enum name "empinfo". It adds a group clause whose column depends on the report type. This is
    /// the condition sent as mFilter to every report method.
    /// </summary>
    public string GetFilterCondition(string tableName)
    {
        sb = new StringBuilder();

        if(txtCompanyName.Text!=string.Empty)
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".CompId = ");
            sb.Append(BuiltNumericList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length-1]));
        }

        if (lGrade.Text != "")
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".divisionid in (");
            sb.Append(BuiltNumericList(lDivision.Text));
            sb.Append(")");
        }

        // Selected group ids match DayWisePropSum.MasterVal for most project-based types,
        // EmpGroup.GroupID for 2, 4b, the cost types and 17/17a, and timesheetMastList.ProjId for
        // 18.
        if (lGroup.Text != "")
        {
            sb.Append(" and ");

            if (drpReportType.SelectedValue == "1a" || drpReportType.SelectedValue == "1b")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "2")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "3")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "4a")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "4b")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "5a")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "5b")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "5c")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "6")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "7")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "8")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "9")
                sb.Append(" DayWisePropSum.MasterVal in (");
            else if (drpReportType.SelectedValue == "10")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "12")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "13")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "14")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "15")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "17")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "17a")
                sb.Append(" EmpGroup.GroupID in (");
            else if (drpReportType.SelectedValue == "18")
                sb.Append(" timesheetMastList.ProjId in (");
            
            sb.Append(BuiltNumericList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".Categoryid in (");
            sb.Append(BuiltNumericList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".Unitid in (");
            sb.Append(BuiltNumericList(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and ");
            sb.Append(tableName);
            sb.Append(".emp_code in (");
            sb.Append(BuiltNumericList(lEmp.Text));
            sb.Append(")");
        }

        if (hdnCall.Value.ToLower() != "hod")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();
    }

    /// <summary>
    /// Clears every filter hidden field and label, including the company and group-only filters.
    /// hdnFilterCond is emptied rather than rebuilt.
    /// </summary>
    public void ClearSelection()
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnGroupOnly.Value = "";
        HdnCompany.Value = string.Empty;

        txtCompanyName.Text = string.Empty;
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtOnlyGroupFilter.Text = "";
    }

    /// <summary>
    /// These accessors return the comma lists exactly as the labels hold them, after the handlers
    /// have trimmed the commas.
    /// </summary>
    public string GradeValue()
    {
        return lGrade.Text;
    }

    public string BranchValue()
    {
        return lBranch.Text;
    }

    public string DeptValue()
    {
        return lDept.Text;
    }

    public string DivisionValue()
    {
        return lDivision.Text;
    }

    public string UnitValue()
    {
        return lUnit.Text;
    }

    public string CategoryValue()
    {
        return lCategory.Text;
    }

    public string GroupValue()
    {
        return lGroup.Text;
    }
    #endregion "Control Event"


    protected void btnClearAll_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Moves the selected field to the end of the chosen list, so the order in which fields are
    /// added becomes mGroupFld1 to mGroupFld5. The selection then stays at the same index; if the
    /// last item was moved, it steps back one. For example, moving index 2 of 3 leaves 2 items and
    /// selects index 1.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        int mInd = 0;

        if (!(lstGrpByFields.SelectedIndex == -1))
        {
            mInd = lstGrpByFields.SelectedIndex;

            lstAddGrpByFields.Items.Add(lstGrpByFields.SelectedItem);
            lstGrpByFields.Items.Remove(lstGrpByFields.SelectedItem);

            lstAddGrpByFields.SelectedIndex = -1;
            if (lstGrpByFields.Items.Count > 0)
            {
                if (mInd == lstGrpByFields.Items.Count)
                {
                    lstGrpByFields.SelectedIndex = mInd - 1;
                }
                else
                {
                    lstGrpByFields.SelectedIndex = mInd;
                }
            }
        }
    }

    /// <summary>
    /// Moves a chosen field back to the end of the available list, not to its original position.
    /// The chosen list's selection follows the same index rule as btnAdd_Click.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        int mInd = 0;
        if (!(lstAddGrpByFields.SelectedIndex == -1))
        {
            mInd = lstAddGrpByFields.SelectedIndex;
            lstGrpByFields.Items.Add(lstAddGrpByFields.SelectedItem);
            lstAddGrpByFields.Items.Remove(lstAddGrpByFields.SelectedItem);
            lstGrpByFields.SelectedIndex = -1;
            if (lstAddGrpByFields.Items.Count > 0)
            {
                if (mInd == lstAddGrpByFields.Items.Count)
                {
                    lstAddGrpByFields.SelectedIndex = mInd - 1;
                }
                else
                {
                    lstAddGrpByFields.SelectedIndex = mInd;
                }
            }
        }
    }

    /// <summary>
    /// Returns to the filter form without clearing any input, so the same report can be run again.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    /// <summary>
    /// Type 5c. It receives the assembled condition and plain dates, queries
    /// TSGroupWiseEmpWiseReport with the chosen grouping column, and picks one of two layouts.
    /// </summary>
    private void TSGroupReportsEmployeeWise(string mFilter,string mFromDt, string mToDt)
    {
        try
        {
            objSheet = new TimeSheet();

            DataSet ds1;
            string strRptName = "";

            ds1 = objSheet.TSGroupWiseEmpWiseReport(mFilter, mFromDt, mToDt, drpGorupByGrpAc.SelectedValue,hdnEmpStatus.Value,drpApplicationStatus.SelectedValue);
            // The data layer reports failure through its ex member. Rethrowing it here routes the
            // user to the error page.
            if (objSheet.ex != null)
            {
                throw objSheet.ex;
            }
            
            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "";
                ReportParameter[] reportParam = new ReportParameter[6];
                // "All" has value "". It uses six parameters carrying every account caption and
                // the employee-wise layout.
                if (drpGorupByGrpAc.SelectedValue == "")
                {
                    reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    reportParam[1] = new ReportParameter("GrpAcc1", HdnGrpAcc1.Value);
                    reportParam[2] = new ReportParameter("GrpAcc2", HdnGrpAcc2.Value);
                    reportParam[3] = new ReportParameter("GrpAcc3", HdnGrpAcc3.Value);
                    reportParam[4] = new ReportParameter("GrpAcc4", HdnGrpAcc4.Value);
                    reportParam[5] = new ReportParameter("GrpAcc5", HdnGrpAcc5.Value);
                    strRptName = MapPath("~/Reports/TSR/TSGrpWiseEmployeeWiseReport.rdlc");
                }
                else
                {
                    // A specific grouping adds a seventh parameter, MainGroup, and blanks the
                    // caption of the chosen column. For example, choosing EmpGroup.GroupAccNo2
                    // sends GrpAcc2 as "" and MainGroup as that column's caption.
                    reportParam = new ReportParameter[7];
                    reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    if (drpGorupByGrpAc.SelectedValue != "EmpGroup.GroupAccNo1")
                    {
                        reportParam[1] = new ReportParameter("GrpAcc1", HdnGrpAcc1.Value);
                    }
                    else
                    {
                        reportParam[1] = new ReportParameter("GrpAcc1", "");
                    }

                    if (drpGorupByGrpAc.SelectedValue != "EmpGroup.GroupAccNo2")
                    {
                        reportParam[2] = new ReportParameter("GrpAcc2", HdnGrpAcc2.Value);
                    }
                    else
                    {
                        reportParam[2] = new ReportParameter("GrpAcc2", "");
                    }

                    if (drpGorupByGrpAc.SelectedValue != "EmpGroup.GroupAccNo3")
                    {
                        reportParam[3] = new ReportParameter("GrpAcc3", HdnGrpAcc3.Value);
                    }
                    else
                    {
                        reportParam[3] = new ReportParameter("GrpAcc3", "");
                    }

                    if (drpGorupByGrpAc.SelectedValue != "EmpGroup.GroupAccNo4")
                    {
                        reportParam[4] = new ReportParameter("GrpAcc4", HdnGrpAcc4.Value);
                    }
                    else
                    {
                        reportParam[4] = new ReportParameter("GrpAcc4", "");
                    }

                    if (drpGorupByGrpAc.SelectedValue != "EmpGroup.GroupAccNo5")
                    {
                        reportParam[5] = new ReportParameter("GrpAcc5", HdnGrpAcc5.Value);
                    }
                    else
                    {
                        reportParam[5] = new ReportParameter("GrpAcc5", "");
                    }

                    reportParam[6] = new ReportParameter("MainGroup", drpGorupByGrpAc.SelectedItem.Text);    
                    strRptName = MapPath("~/Reports/TSR/TSGrpWiseEmployeeReport.rdlc");
                }
                // Both 5c layouts read their data under the name "DataSet1".
                ShowReport(ds1, "DataSet1", strRptName, reportParam);
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Types 4a and 4b. 4a calls the summary query and layout; 4b calls the detail query and
    /// layout. Both receive the filter, the date range, the employee status and the application
    /// status.
    /// </summary>
    private void EmpWiseDetailedRept(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string strRptName = "";
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string mTimeSheetMastId = "";
            string DSName = "";
            string mFromDt = "";
            string mToDt = "";

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mFromDt")
                {
                    mFromDt = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mToDt")
                {
                    mToDt = Convert.ToString(words[i + 1]);
                }
            }

            DataSet ds1 = new DataSet();
            // Only 4a and 4b are dispatched here. Any other type would leave ds1 as an empty
            // DataSet, and Tables[0] would then throw.
            if (drpReportType.SelectedValue == "4a")
            {
                ds1 = objSheet.EmpWiseDetailedReportSumm(mFilter, mFromDt, mToDt, hdnEmpStatus.Value, drpApplicationStatus.SelectedValue);
                strRptName = MapPath("~/Reports/TSR/TSEmpWiseDetailedSumm.rdlc");
                DSName = "Employee Attendance Hrs Vs Project Hrs Summary";
            }
            else if (drpReportType.SelectedValue == "4b")
            {
                ds1 = objSheet.EmpWiseDetailedReport(mFilter, mFromDt, mToDt, hdnEmpStatus.Value, drpApplicationStatus.SelectedValue);
                strRptName = MapPath("~/Reports/TSR/TSEmpWiseDetailed.rdlc");
                DSName = "Employee Attendance Hrs Vs Project Hrs Details";
            }

            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "";
                ArrayList parList = new ArrayList();
                parList.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim())));
                parList.Add(DSName);
                General.ShowReport(ref ReportViewer1, strRptName, "TSReport_EmpWiseDetailedRept", ds1.Tables[0], "", parList);
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }


    /// <summary>
    /// Type 9. It renders into GridView1 instead of ReportViewer1: it hides the viewer, shows
    /// pnlGridReport, and binds the pivot table built by FormatData. btnViewReport hides
    /// pnlGridReport for every report, so only this type shows it.
    /// </summary>
    private void ProjectWiseSummaryReport(string Paralist)
    {
        try
        {
            ReportViewer1.Visible = false;
            pnlGridReport.Visible = true;
            objSheet = new TimeSheet();
            DataSet ds1;
            
            string[] delimitedchar = { "$" };
            string mFilter = "";
            string mTimeSheetMastId = "";            
            string basedOn = "";
            string mFromDt = "";
            string mToDt = "";

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "basedOn")
                {
                    basedOn = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mFromDt")
                {
                    mFromDt = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mToDt")
                {
                    mToDt = Convert.ToString(words[i + 1]);
                }
            }
            ds1 = objSheet.TSProjectWiseSummaryReport(mFilter, mFromDt, mToDt, hdnEmpStatus.Value, drpApplicationStatus.SelectedValue);
            // The grid title is the menu text of the selected report type.
            lblReportTitle.Text = drpReportType.SelectedItem.Text;

            if (ds1.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = string.Empty;
                // FormatData returns null if pivoting fails. The grid then binds no rows, and
                // GridView1_DataBound hides the download panel.
                GridView1.DataSource = FormatData(ds1);
                GridView1.DataBind();

                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                Message.ShowInfo_UP(this, "No details available", "Info");

                GridView1.DataSource = null;
                GridView1.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Pivots rows of employee, project id and hours into one row per employee with one column per
    /// project, plus a row total and a totals row. For example, (1,10,4.5), (1,20,3) and (2,10,2)
    /// give rows 4.5|3|7.5 and 2|0|2, then totals 6.5|3|9.5. Returns null on any error.
    /// </summary>
    private DataTable FormatData(DataSet ds)
    {
        DataTable dt = null;
        DataColumn column = null;
        DataTable sourceTable = null;
        DataRow dr = null;
        DataRow[] foundRows = null;
        DataRow[] foundRows1 = null;
        double rowTotl = 0.0;

        try
        {
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    List<int> distinctEmp = new List<int>();
                    List<int> distinctProj = new List<int>();
                    Dictionary<string, string> dicColNames = new Dictionary<string, string>();
                    sourceTable = ds.Tables[0];
                    if (sourceTable != null)
                    {
                        var qDistinctEmp = (from r in sourceTable.AsEnumerable() select Convert.ToInt32(r["empcode"])).Distinct();
                        distinctEmp = qDistinctEmp.ToList();

                        var qDistinctProj = (from r in sourceTable.AsEnumerable() select Convert.ToInt32(r["MasterVal"])).Distinct();
                        distinctProj = qDistinctProj.ToList();

                        //Filling dictonary for more readable columns
                        var qDistinctProjName = from r in sourceTable.DefaultView.ToTable(true, new string[] { "MasterVal", "groupname" }).AsEnumerable() select r;
                        // Maps each project id to its groupname for column headings. If one
                        // MasterVal appears with two different groupname values, ToDictionary
                        // throws on the duplicate key and the method returns null.
                        dicColNames = qDistinctProjName.ToDictionary(r => Convert.ToString(r["MasterVal"]), r => r.Field<string>("groupname"));

                        // Readable headings for the fixed columns are added to the same map, so
                        // the renaming loop below handles every column the same way.
                        dicColNames.Add("emp_t_code", "Employee Code");
                        dicColNames.Add("emp_name", "Employee Name");
                        dicColNames.Add("RowTotalVal", "Total");

                        if (distinctEmp != null && distinctProj != null)
                        {
                            if (distinctEmp.Count > 0 && distinctProj.Count > 0)
                            {
                                dt = new DataTable();
                                column = new DataColumn();

                                column.ColumnName = "emp_t_code";
                                column.DataType = typeof(string);
                                dt.Columns.Add(column);

                                column = new DataColumn();

                                column.ColumnName = "emp_name";
                                column.DataType = typeof(string);
                                dt.Columns.Add(column);

                                
                                // One double column per distinct project id, defaulting to 0. An
                                // employee with no hours on a project shows 0 rather than an empty
                                // cell.
                                foreach (int projectId in distinctProj)
                                {
                                    int _projectId = projectId;
                                    column = new DataColumn();
                                    column.ColumnName = Convert.ToString(_projectId);
                                    column.DataType = typeof(double);
                                    column.DefaultValue = 0;
                                    dt.Columns.Add(column);
                                }

                                column = new DataColumn();

                                column.ColumnName = "RowTotalVal";
                                column.DataType = typeof(double);
                                column.DefaultValue = 0;
                                dt.Columns.Add(column);

                               
                                foreach (int empcode in distinctEmp)
                                {
                                    foundRows = null;
                                    foundRows = sourceTable.Select("empcode = " + empcode);
                                    if (foundRows != null)
                                    {
                                        if (foundRows.Length > 0)
                                        {
                                            dr = dt.NewRow();
                                            rowTotl = 0;
                                            dr["emp_t_code"] = foundRows[0]["emp_t_code"];
                                            dr["emp_name"] = foundRows[0]["emp_name"];
                                           
                                            foreach (int projectId in distinctProj)
                                            {
                                                int _projectId = projectId;
                                                foundRows1 = null;
                                                // Only the first row for each employee and project
                                                // pair is used. Further rows for the same pair add
                                                // nothing to the cell or to the row total.
                                                foundRows1 = sourceTable.Select("MasterVal = " + _projectId + " AND empcode = " + empcode);
                                                if (foundRows1 != null)
                                                {
                                                    if (foundRows1.Length > 0)
                                                    {
                                                        dr[Convert.ToString(_projectId)] = foundRows1[0]["TotalVal"];
                                                        rowTotl += Conversion.Val(Convert.ToString(foundRows1[0]["TotalVal"]));                                                    
                                                    }
                                                }
                                            }

                                            dr["RowTotalVal"] = rowTotl;
                                            dt.Rows.Add(dr);
                                        }
                                    }
                                }

                                if (dt != null)
                                {
                                    dr = dt.NewRow();
                                    dr["emp_name"] = "Total";
                                    foreach (DataColumn col in dt.Columns)
                                    {
                                        try
                                        {
                                            // Each column is renamed before its sum is computed,
                                            // so Compute uses the new name. Sums on the two text
                                            // columns throw and are skipped by the empty catch.
                                            // emp_name keeps the "Total" label set above because
                                            // renaming does not touch row values.
                                            col.ColumnName = dicColNames[col.ColumnName];
                                            dr[col.ColumnName] = dt.Compute("SUM([" + col.ColumnName + "])", "");
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                    dt.Rows.Add(dr);

                                    // When chkConvertDataInTime is checked, every numeric cell,
                                    // including the row totals and the totals row, is rewritten
                                    // through GetNumerictoTime. Columns 0 and 1 are skipped
                                    // because they hold the employee code and name.
                                    if (chkConvertDataInTime.Checked)
                                    {
                                        for (int i = 0; i < dt.Rows.Count; i++)
                                        {
                                            for (int j = 2; j < dt.Columns.Count; j++)
                                            {
                                                try
                                                {
                                                    dt.Rows[i][j] = GetNumerictoTime(dt.Rows[i][j].ToString());
                                                }
                                                catch (Exception ex)
                                                {
                                                }                                            
                                            }
                                        }
                                    }                                
                                }
                            }
                        }
                    }
                }
            }

            return dt;
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Data rows keep the name cell (index 1) on one line. Every cell from index 2 is shown with
    /// two decimals and right-aligned, and the last cell, the row total, is bold. Text that is not
    /// a number becomes "0.00" through Val.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Wrap = false;
            for (int i = 2; i < e.Row.Cells.Count; i++)
            {
                try
                {
                    e.Row.Cells[i].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[i].Text));                    
                }
                catch (Exception ex)
                {
                }

                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                if (i == e.Row.Cells.Count - 1)
                {
                    e.Row.Cells[i].Font.Bold = true;
                }
            }            
        }
    }

    /// <summary>
    /// The last grid row is the totals row added by FormatData, so it is made bold. The download
    /// panel appears only when rows exist.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            dwnPanel.Visible = false;
        }
        else
        {
            dwnPanel.Visible = true;            
            GridView1.Rows[GridView1.Rows.Count - 1].Font.Bold = true;
        }
    }

    /// <summary>
    /// Sends GridView1 as an Excel-typed HTML attachment. The rendered markup is captured through a
    /// StringWriter, and the SpineTDLight class is swapped for an inline style so the colours are
    /// written into the file itself. Errors are ignored.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        StringBuilder sbGrid = new StringBuilder();
        try
        {
            string style = @"style='background-color: #669980;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=ProjectWiseSummaryReport.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                GridView1.RenderControl(hw);
                sbGrid = new StringBuilder();
                sbGrid.Append(sw.ToString());
                sbGrid.Replace("class=\"SpineTDLight\"", style);
                Response.Output.Write(sbGrid.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Left empty so that GridView1.RenderControl can run outside the form during export. The base
    /// check would otherwise throw for a control rendered outside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    /// <summary>
    /// Cost types 10 to 16. It reads the invoiceable choice and effective dates, requires the cost
    /// and infrastructure variables from the time sheet settings, runs the query for the type, and
    /// renders with the parameters from getParameterList.
    /// </summary>
    private void TSEmpCostWiseReport(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string strRptName = "";
            string mFilter = "";
            string[] delimitedchar = { "$" };
            string mTimeSheetMastId = "";
            string Invoiceable = "";
            string mFromDt = "";
            string mToDt = "";
            string mCostVariable = "";
            string mInfraVariable = "";

            string DSName = "";

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "Invoiceable")
                {
                    Invoiceable = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "EffectiveFromDate")
                {
                    mFromDt = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "EffectiveToDate")
                {
                    mToDt = Convert.ToString(words[i + 1]);
                }
            }

            // Settings are reloaded here because objPayslipUserSetUp is not kept between
            // postbacks. A missing cost or infrastructure variable stops the report with an error
            // before any query runs.
            objPayslipUserSetUp = new PayslipUserSetUp();
            objPayslipUserSetUp.GetTimeSheetSett();
            mCostVariable = Convert.ToString(objPayslipUserSetUp.TSCostVariable ?? "");
            mInfraVariable = Convert.ToString(objPayslipUserSetUp.TSInfraVariable ?? "");
            if (mCostVariable == "")
            {
                Message.ShowError_UP(this, "Cost variable is not set in time sheet setting", "Error");
                return;
            }

            if (mInfraVariable == "")
            {
                Message.ShowError_UP(this, "Infrastructure variable is not set in time sheet setting", "Error");
                return;
            }

            

            DataSet ds1 = new DataSet();
            // Types 10 to 13 share one query and layout, and the type value itself is passed so
            // the data layer can vary the result. Types 14 and 15 share a layout but call detail
            // and summary queries respectively. Type 16 uses only the group-only filter.
            if(drpReportType.SelectedValue == "10" || drpReportType.SelectedValue == "11" || drpReportType.SelectedValue == "12" || drpReportType.SelectedValue == "13")
            {
                ds1 = objSheet.TSEmployeeWiseCostReport(drpReportType.SelectedValue,mTimeSheetMastId, mFilter, Invoiceable, mFromDt, mToDt, mCostVariable, mInfraVariable, hdnEmpStatus.Value,drpApplicationStatus.SelectedValue);
                strRptName = MapPath("~/Reports/TSR/TSEmpWiseCostReport.rdlc");
                DSName = "DSEmpWiseCostReport";
            }
            else if (drpReportType.SelectedValue == "14")
            {
                ds1 = objSheet.TSDateWiseCostDetailReport(mTimeSheetMastId, mFilter, Invoiceable, mFromDt, mToDt, mCostVariable, mInfraVariable,hdnEmpStatus.Value,drpApplicationStatus.SelectedValue);
                strRptName = MapPath("~/Reports/TSR/TSDateWiseSummary.rdlc");
                DSName = "DSDateWiseCost";
            }
            else if (drpReportType.SelectedValue == "15")
            {
                ds1 = objSheet.TSDateWiseCostSummaryReport(mFilter, mFromDt, mToDt, mCostVariable, mInfraVariable, hdnEmpStatus.Value, drpApplicationStatus.SelectedValue);
                strRptName = MapPath("~/Reports/TSR/TSDateWiseSummary.rdlc");
                DSName = "DSDateWiseCost";
            }
            else if (drpReportType.SelectedValue == "16")
            {
                ds1 = objSheet.TSGroupWiseStatusReport(txtOnlyGroupFilter.Text.Trim(),hdnEmpStatus.Value);
                strRptName = MapPath("~/Reports/TSR/TSGrpStatus.rdlc");
                DSName = "DSGrpStatus";
            }

            // A null data set means the query failed. The stored objSheet.ex is handed to the
            // error page. An empty result instead shows the form with an info message.
            if (ds1 == null)
            {
                GlobalFunctions.gException = objSheet.ex;
                Response.Redirect("~/ErrorPage.aspx", true);
            }
            else if (ds1.Tables[0].Rows.Count > 0)
            {
                ShowReport(ds1, DSName, strRptName, getParameterList());
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Common renderer for types 5a, 5b, 5c, 6 and the cost types. It sets the record-count label
    /// where the type calls for one, then resets the viewer, loads the layout, applies the
    /// parameters and binds the first table under DSName.
    /// </summary>
    private void ShowReport(DataSet ds1, string DSName, string reportUrl, ReportParameter[] arrParamValues)
    {
        if (getTimeSheetSelection() != "")
        {
            arrParamValues[arrParamValues.Length + 1] = new ReportParameter("TimeSheetName", getTimeSheetSelection());
        }

        DataTable dt;
        // For type 6 the count shown is the number of distinct groupname values, taken from the
        // first row of each group ordered by empcode. The full table is still what gets bound.
        // CopyToDataTable needs at least one row, which every caller checks first.
        if (drpReportType.SelectedValue == "6")
        {
            dt =
            (from r in ds1.Tables[0].AsEnumerable()
             group r by new
             {
                 col1 = r["groupname"]
             } into g
             select g.OrderBy(x => x["empcode"]).First()
                  ).CopyToDataTable();
            lblMsg.Text = "Total Records : " + dt.Rows.Count;
        }
        else
        {
            if (drpReportType.SelectedValue != "5a" && drpReportType.SelectedValue != "5b")
            {
                lblMsg.Text = "Total Records : " + ds1.Tables[0].Rows.Count;
            }
        }
        
        // Reset first, so that the previous layout's parameters and data sources do not carry into
        // this report.
        ReportViewer1.Reset();
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = reportUrl;
        ReportDataSource reportDS = new ReportDataSource(DSName, ds1.Tables[0]);
        ReportParameter[] arrParamValues1 = arrParamValues;
        ReportViewer1.LocalReport.SetParameters(arrParamValues1);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(reportDS);
        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Builds the parameters for the cost reports. Types 10 to 13 get 19 entries, 14 and 15 get 6,
    /// and 16 gets 3. Any other type returns null.
    /// </summary>
    private ReportParameter[] getParameterList()
    {
        if (drpReportType.SelectedValue == "10" || drpReportType.SelectedValue == "11" || drpReportType.SelectedValue == "12" || drpReportType.SelectedValue == "13")
        {
            // Col1 to Col6 follow the grouping order of each layout. Type 10 leads with the
            // employee columns, 12 with the first account code, and 13 with the group caption
            // followed by account codes 3 and 1. Col7 to Col14 are fixed for all four types.
            ReportParameter[] reportParam = new ReportParameter[19];
            reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            if (drpReportType.SelectedValue == "10")
            {
                reportParam[1] = new ReportParameter("ReportTitle", "Employee wise Cost List Report");
                reportParam[2] = new ReportParameter("Col1", "Employee Code");
                reportParam[3] = new ReportParameter("Col2", "Employee Name");
                reportParam[4] = new ReportParameter("Col3", "Date");
                reportParam[5] = new ReportParameter("Col4", HdnGrpAcc1.Value);
                reportParam[6] = new ReportParameter("Col5", HdnGroupNameCaption.Value);
                reportParam[7] = new ReportParameter("Col6", HdnGrpAcc3.Value);
            }

            if (drpReportType.SelectedValue == "11")
            {
                reportParam[1] = new ReportParameter("ReportTitle", "Employee wise Cost List Report");
                reportParam[2] = new ReportParameter("Col1", "Employee Code");
                reportParam[3] = new ReportParameter("Col2", "Employee Name");
                reportParam[4] = new ReportParameter("Col3", "Date");
                reportParam[5] = new ReportParameter("Col4", HdnGrpAcc1.Value);
                reportParam[6] = new ReportParameter("Col5", HdnGroupNameCaption.Value);
                reportParam[7] = new ReportParameter("Col6", HdnGrpAcc3.Value);
            }
            else if (drpReportType.SelectedValue == "12")
            {
                reportParam[1] = new ReportParameter("ReportTitle", HdnGrpAcc1.Value + " wise Cost List Report");
                reportParam[2] = new ReportParameter("Col1", HdnGrpAcc1.Value);
                reportParam[3] = new ReportParameter("Col2", HdnGroupNameCaption.Value);
                reportParam[4] = new ReportParameter("Col3", "Date");
                reportParam[5] = new ReportParameter("Col4", "Employee Code");
                reportParam[6] = new ReportParameter("Col5", "Employee Name");
                reportParam[7] = new ReportParameter("Col6", HdnGrpAcc3.Value);
            }
            else if (drpReportType.SelectedValue == "13")
            {
                reportParam[1] = new ReportParameter("ReportTitle", HdnGrpAcc2.Value + " , " + HdnGrpAcc3.Value + " wise Cost List Report");
                reportParam[2] = new ReportParameter("Col1", HdnGroupNameCaption.Value);
                reportParam[3] = new ReportParameter("Col2", HdnGrpAcc3.Value);
                reportParam[4] = new ReportParameter("Col3", HdnGrpAcc1.Value);
                reportParam[5] = new ReportParameter("Col4", "Date");
                reportParam[6] = new ReportParameter("Col5", "Employee Code");
                reportParam[7] = new ReportParameter("Col6", "Employee Name");
            }            

            reportParam[8] = new ReportParameter("Col7", "Department");
            reportParam[9] = new ReportParameter("Col8", "Start Time");
            reportParam[10] = new ReportParameter("Col9", "End Time");
            reportParam[11] = new ReportParameter("Col10", "Total hrs");
            reportParam[12] = new ReportParameter("Col11", "Per Hour Salary");
            reportParam[13] = new ReportParameter("Col12", "Infrastructure cost");
            reportParam[14] = new ReportParameter("Col13", "Total Cost");
            reportParam[15] = new ReportParameter("Col14", "Remark");
            // Boolean ToString gives "True" or "False", which are the strings the HideRemark and
            // HideCost parameters receive.
            reportParam[16] = new ReportParameter("HideRemark", chkHideRemark.Checked.ToString());
            reportParam[17] = new ReportParameter("HideCost", chkHideCost.Checked.ToString());
            reportParam[18] = new ReportParameter("ReportType", drpReportType.SelectedValue);  
            return reportParam;
        }
        else if(drpReportType.SelectedValue == "14" || drpReportType.SelectedValue == "15" || drpReportType.SelectedValue == "16")
        {
            ReportParameter[] reportParam = null;            
            if (drpReportType.SelectedValue == "14")
            {
                reportParam = new ReportParameter[6];
                reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                reportParam[1] = new ReportParameter("ReportTitle", "Date/ Account code wise List Report");
                reportParam[2] = new ReportParameter("ReportType", drpReportType.SelectedValue);
                reportParam[3] = new ReportParameter("GroupName", HdnGroupNameCaption.Value);
                reportParam[4] = new ReportParameter("GrpAcc1", HdnGrpAcc1.Value);
                reportParam[5] = new ReportParameter("GrpAcc3", HdnGrpAcc3.Value);
            }
            else if (drpReportType.SelectedValue == "15")
            {
                reportParam = new ReportParameter[6];
                reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                reportParam[1] = new ReportParameter("ReportTitle", "Date/ Account code wise Cost List Report");
                reportParam[2] = new ReportParameter("ReportType", drpReportType.SelectedValue);
                reportParam[3] = new ReportParameter("GroupName", HdnGroupNameCaption.Value);
                reportParam[4] = new ReportParameter("GrpAcc1", HdnGrpAcc1.Value);
                reportParam[5] = new ReportParameter("GrpAcc3", HdnGrpAcc3.Value);
            }
            else if (drpReportType.SelectedValue == "16")
            {

                reportParam = new ReportParameter[3];
                reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                reportParam[1] = new ReportParameter("ReportTitle", "Project wise status Report");
                reportParam[2] = new ReportParameter("Col1", "Job Code");    
            }
            return reportParam;
        }
        return null;
    }

    /// <summary>
    /// Trims one trailing and one leading comma from the group-only selection into
    /// txtOnlyGroupFilter. Type 16 sends that text straight to TSGroupWiseStatusReport. A lone ","
    /// ends up empty and returns.
    /// </summary>
    protected void HdnGroupOnly_ValueChanged(object sender, EventArgs e)
    {
        try
        {              
            txtOnlyGroupFilter.Text = HdnGroupOnly.Value;

            if (txtOnlyGroupFilter.Text != "")
            {                
                if (txtOnlyGroupFilter.Text.Substring(txtOnlyGroupFilter.Text.Length - 1, 1) == ",")
                {
                    txtOnlyGroupFilter.Text = txtOnlyGroupFilter.Text.Substring(0, txtOnlyGroupFilter.Text.Length - 1);
                    if (txtOnlyGroupFilter.Text == "")
                        return;
                }
                if (txtOnlyGroupFilter.Text.Substring(0, 1) == ",")
                {
                    txtOnlyGroupFilter.Text = txtOnlyGroupFilter.Text.Substring(1, txtOnlyGroupFilter.Text.Length - 1);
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
    /// Loads the time sheet settings and copies the group caption and the five account-code
    /// captions into hidden fields. Later postbacks read the captions from those fields instead of
    /// reloading the settings.
    /// </summary>
    private void SetHdnGroupCaptions()
    {
        objPayslipUserSetUp = new PayslipUserSetUp();
        objPayslipUserSetUp.GetTimeSheetSett();
        HdnGroupNameCaption.Value = Convert.ToString(objPayslipUserSetUp.TSGrpCaption);
        HdnGrpAcc1.Value = Convert.ToString(objPayslipUserSetUp.TSGrpAcc1Caption);
        HdnGrpAcc2.Value = Convert.ToString(objPayslipUserSetUp.TSGrpAcc2Caption);
        HdnGrpAcc3.Value = Convert.ToString(objPayslipUserSetUp.TSGrpAcc3Caption);
        HdnGrpAcc4.Value = Convert.ToString(objPayslipUserSetUp.TSGrpAcc4Caption);
        HdnGrpAcc5.Value = Convert.ToString(objPayslipUserSetUp.TSGrpAcc5Caption);
        lblProjectName.Text = Convert.ToString(objPayslipUserSetUp.TSGrpCaption);
    }    

    /// <summary>
    /// Copies the captions into the filter labels and fills the grouping choice. Its values are
    /// column names that TSGroupReportsEmployeeWise compares against and passes to the query.
    /// Page_Load calls it only on first load, so items are not added twice.
    /// </summary>
    private void SetGroupAccCaption()
    {
        lblGrpAcc1.Text = HdnGrpAcc1.Value;
        lblGrpAcc2.Text = HdnGrpAcc2.Value;
        lblGrpAcc3.Text = HdnGrpAcc3.Value;
        lblGrpAcc4.Text = HdnGrpAcc4.Value;
        lblGrpAcc5.Text = HdnGrpAcc5.Value;
        this.drpGorupByGrpAc.Items.Add(new ListItem("All", ""));
        this.drpGorupByGrpAc.Items.Add(new ListItem(HdnGrpAcc1.Value, "EmpGroup.GroupAccNo1"));
        this.drpGorupByGrpAc.Items.Add(new ListItem(HdnGrpAcc2.Value, "EmpGroup.GroupAccNo2"));
        this.drpGorupByGrpAc.Items.Add(new ListItem(HdnGrpAcc3.Value, "EmpGroup.GroupAccNo3"));
        this.drpGorupByGrpAc.Items.Add(new ListItem(HdnGrpAcc4.Value, "EmpGroup.GroupAccNo4"));
        this.drpGorupByGrpAc.Items.Add(new ListItem(HdnGrpAcc5.Value, "EmpGroup.GroupAccNo5"));
    }

    /// <summary>
    /// Types 17 and 17a. 17 calls the detail query with project, invoiceable, status, actual dates
    /// and HOD flag. 17a calls the summary query without dates or invoiceable. Both use eight
    /// caption parameters and the data set name "DataSet1". A null table leaves the panels
    /// unchanged.
    /// </summary>
    private void TSEmployeeWiseDetailsReport(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string[] delimitedchar = { "$" };
            string mFilter = string.Empty;
            string mTimeSheetMastId = string.Empty;
            string mProjectId = string.Empty;
            string mApplicationStatus = string.Empty;
            string DSName = string.Empty;
            string mTSInvoice = string.Empty;
            string mActualFromDate = string.Empty;
            string mActualToDate = string.Empty;
            int mIsHODVal = 0;

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTSInvoiceable")
                {
                    mTSInvoice = Convert.ToString(words[i + 1] ?? "");
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1] ?? "");
                }
                else if (words[i] == "mProjectId")
                {
                    mProjectId = Convert.ToString(words[i + 1] ?? "");
                }
                else if (words[i] == "mApplicationStatus")
                {
                    mApplicationStatus = Convert.ToString(words[i + 1] ?? "");
                }
                else if (words[i] == "mActualFromDate")
                {
                    mActualFromDate = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mActualToDate")
                {
                    mActualToDate = Convert.ToString(words[i + 1]);
                }
                else if (words[i] == "mIsHOD")
                {
                    mIsHODVal = Convert.ToInt32(words[i + 1]);
                }
            }
            
            DataTable dt = new DataTable();
            if (drpReportType.SelectedValue == "17")
            {
                dt = objSheet.TSEmpWiseDetailsReport(mFilter, mTimeSheetMastId, mProjectId, mTSInvoice, mApplicationStatus, General.GetCurrentEmp(), mActualFromDate, mActualToDate, mIsHODVal, hdnEmpStatus.Value);
            }
            else
            {
                dt = objSheet.TSEmpWiseSummaryReport(mFilter, mTimeSheetMastId, mProjectId, mApplicationStatus, General.GetCurrentEmp(), mIsHODVal, hdnEmpStatus.Value);
            }

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + dt.Rows.Count;
                    if (drpReportType.SelectedValue == "17")
                    {
                        DSName = "Employe Wise TimeSheet Details Report";
                        // For type 17 two checkboxes pick one of four layouts: chkTimeSheet
                        // chooses between the TSEmpWise and TSEmpWiseTimeSheet families, and
                        // chkRepeatGroup adds the WDGroup variant.
                        if (chkTimeSheet.Checked)
                        {
                            if (chkRepeatGroup.Checked)
                            {
                                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TSR/TSEmpWiseDetailsWDGroup.rdlc");
                            }
                            else
                            {
                                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TSR/TSEmpWiseDetails.rdlc");
                            }
                        }
                        else
                        {
                            if (chkRepeatGroup.Checked)
                            {
                                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TSR/TSEmpWiseTimeSheetDetailsWDGroup.rdlc");
                            }
                            else
                            {
                                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TSR/TSEmpWiseTimeSheetDetails.rdlc");
                            }
                        }
                    }
                    else
                    {
                        DSName = "Employe Wise TimeSheet Summary Report";                    
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TSR/TSEmpWiseTimeSheetSummary.rdlc");
                    }

                    ReportParameter[] reportParam = new ReportParameter[8];                    

                    ReportDataSource DS = new ReportDataSource("DataSet1",dt);
                    reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    reportParam[1] = new ReportParameter("ReportTitle", Convert.ToString(DSName ?? ""));
                    reportParam[2] = new ReportParameter("GrpAcc1", Convert.ToString(HdnGrpAcc1.Value ?? ""));
                    reportParam[3] = new ReportParameter("GrpAcc2", Convert.ToString(HdnGrpAcc2.Value ?? ""));
                    reportParam[4] = new ReportParameter("GrpAcc3", Convert.ToString(HdnGrpAcc3.Value ?? ""));
                    reportParam[5] = new ReportParameter("GrpAcc4", Convert.ToString(HdnGrpAcc4.Value ?? ""));
                    reportParam[6] = new ReportParameter("GrpAcc5", Convert.ToString(HdnGrpAcc5.Value ?? ""));
                    reportParam[7] = new ReportParameter("Group", Convert.ToString(HdnGroupNameCaption.Value ?? ""));
                    // The layout path is set directly without Reset, so parameters are applied to
                    // whichever layout was just assigned.
                    ReportViewer1.LocalReport.SetParameters(reportParam);

                    ReportViewer1.LocalReport.DataSources.Clear();

                    ReportViewer1.LocalReport.DataSources.Add(DS);
                    ReportViewer1.LocalReport.Refresh();

                    ReportViewer1.Visible = true;
                    pnlReportViewer.Visible = true;
                    pnlReportForm.Visible = false;
                }
                else
                {
                    pnlReportViewer.Visible = false;
                    pnlReportForm.Visible = true;
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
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
    /// Type 18. It reads the filter, sheet ids, HOD flag and account-code conditions, queries with
    /// the effective dates, converts workHrs to hours.minutes, and renders one layout with five
    /// parameters.
    /// </summary>
    private void TSEmployeeWiseDetailsReport2(string Paralist)
    {
        try
        {
            objSheet = new TimeSheet();
            string strRptName = string.Empty;
            string[] delimitedchar = { "$" };
            string mFilter = string.Empty;
            string mTimeSheetMastId = string.Empty;
            string mProjectId = string.Empty;
            string mApplicationStatus = string.Empty;
            string DSName = string.Empty;
            int mIsHODVal = 0;

            string[] words = Paralist.Split(delimitedchar, StringSplitOptions.None);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "mFilter")
                {
                    mFilter = words[i + 1];
                }
                else if (words[i] == "mTimeSheetMastId")
                {
                    mTimeSheetMastId = Convert.ToString(words[i + 1] ?? "");
                }
                else if (words[i] == "mIsHOD")
                {
                    mIsHODVal = Convert.ToInt32(words[i + 1]);
                }
                else if (words[i] == "mGroupAccNoFilter")
                {
                    // The account-code conditions are appended to mFilter. This relies on mFilter
                    // being read first, which holds because btnViewReport puts mFilter at the
                    // start of the string and mGroupAccNoFilter at the end.
                    mFilter = mFilter + Convert.ToString(words[i + 1] ?? "");
                }
            }

            DataTable dt = new DataTable();
            dt = objSheet.TSEmpWiseDetailsReport2(mFilter, mTimeSheetMastId, General.GetCurrentEmp(), txtEffectiveFromDate.Text, txtEffectiveToDate.Text, mIsHODVal,hdnEmpStatus.Value,drpApplicationStatus.SelectedValue);

            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Hour values are converted before binding. For example, 7.5 becomes "7.30".
                    dt.Rows[i]["workHrs"] = GetNumerictoTime(Convert.ToString(dt.Rows[i]["workHrs"]));
                }

                lblMsg.Text = "Total Records : " + dt.Rows.Count;
                DSName = "Employee Wise TimeSheet Details Report With Manager Remark";
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TSR/TSEmpWiseTimeSheetDetails2.rdlc");
                // This layout names its caption parameters GroupAccNo1 to GroupAccNo3 rather than
                // GrpAcc1 to GrpAcc3, and only three account codes are sent, matching the three
                // lists left visible for type 18.
                ReportParameter[] reportParam = new ReportParameter[5];

                ReportDataSource DS = new ReportDataSource("DataSet1", dt);
                reportParam[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                reportParam[1] = new ReportParameter("ReportTitle", Convert.ToString(DSName ?? ""));
                reportParam[2] = new ReportParameter("GroupAccNo1", HdnGrpAcc1.Value);
                reportParam[3] = new ReportParameter("GroupAccNo2", HdnGrpAcc2.Value);
                reportParam[4] = new ReportParameter("GroupAccNo3", HdnGrpAcc3.Value);
                ReportViewer1.LocalReport.SetParameters(reportParam);

                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(DS);
                ReportViewer1.LocalReport.Refresh();

                ReportViewer1.Visible = true;
                pnlReportViewer.Visible = true;
                pnlReportForm.Visible = false;
            }
            else
            {
                pnlReportViewer.Visible = false;
                pnlReportForm.Visible = true;
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Mirrors the picked project into lProject. btnViewReport sends its id part as mProjectId.
    /// </summary>
    protected void HdnProject_ValueChanged(object sender, EventArgs e)
    {
        lProject.Text = HdnProject.Value;
    }

    /// <summary>
    /// Returns "TimeSheet : " plus the text before the first '-' in lTimeSheet, but only for types
    /// 1a, 1b, 2, 7 and 8. For example, "W1-12" gives "TimeSheet : W1". Any other type, or no
    /// sheet, returns "".
    /// </summary>
    private string getTimeSheetSelection()
    {
        string TSName = "";
        string[] mSearchIn = { "1a", "1b", "2", "7", "8" };
        for (int i = 0; i < mSearchIn.Length; i++)
        {
            if (drpReportType.SelectedValue == mSearchIn[i])
            {
                if (lTimeSheet.Text != "")
                {
                    TSName = "TimeSheet : " + lTimeSheet.Text.Split('-')[0];
                }
            }
        }
        return TSName;
    }

    /// <summary>
    /// Stores the chosen employee status, resets the employee filter and rebuilds hdnFilterCond, so
    /// the employee picker works against the new status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.hdnEmpStatus.Value = this.rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Mirrors the picked company into txtCompanyName. When a company is set, the employee
    /// selection is cleared before the filter is rebuilt, since GetFilterCondition reads the
    /// company id from the last '-' segment of this text.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if(txtCompanyName.Text!=string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
