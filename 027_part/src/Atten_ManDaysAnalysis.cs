/*
 * Builds an ASP.NET Web Forms page that produces six attendance analyses from one filter form.
 * Five of them are rendered through ReportViewer: a twelve-month man-day summary, per-employee man
 * hours, leave ratios by master, employee counts and a day-wise summary. The sixth is a
 * cost-center man-day, man-hour and OT grid that can be downloaded. Lookup pickers write comma
 * lists into hidden fields, and their ValueChanged handlers copy those lists into text boxes and
 * rebuild an SQL filter through GetFilterCondition. btnShow_Click validates the inputs, packs the
 * filter, dates and grouping choices into one '$'-separated key/value string, and dispatches on
 * the report type. Each report method splits that string back into values, calls the
 * SpineAttendance data classes, reshapes the rows into a DataTable and binds it to a local report
 * or to GridView1.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Text;
using System.Collections.Generic;
using System.Web.Profile;
using Microsoft.VisualBasic;

/// <summary>
/// Page class whose protected fields are the markup controls. A new instance serves each request,
/// so anything a report needs across postbacks is kept in hidden fields or control state rather
/// than in instance fields.
/// </summary>
public class Atten_ManDaysAnalysis : System.Web.UI.Page
{
    #region Controls
    /// <summary>
    /// These fields are assigned by the page built from the markup, matched by control ID, so
    /// renaming a field also means renaming the control's ID.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label Label3;
    protected DropDownList cboRptType;
    protected Label lblNote;
    protected Label lblBasedOn;
    protected DropDownList drpBasedOn;
    protected Label lblForDate;
    protected TextBox txtForDate;
    protected AjaxControlToolkit.CalendarExtender txtAttenForDate_CalendarExtender;
    protected HtmlTableRow trForDate;
    protected Panel pnlEmployeeCountAnalysis;
    protected Label Label4;
    protected DropDownList drpShifts;
    protected SqlDataSource SqlDataSource2;
    protected Label Label5;
    protected DropDownList drpGender;
    protected Panel pnlShiftGender;
    protected Label Label2;
    protected DropDownList cboPeriod;
    protected HtmlTableRow trPeriod;
    protected Label lblFromDt;
    protected TextBox txtFromDt;
    protected AjaxControlToolkit.CalendarExtender txtFromDt_CalendarExtender;
    protected Label lblToDt;
    protected TextBox txtToDt;
    protected AjaxControlToolkit.CalendarExtender txtToDt_CalendarExtender;
    protected HtmlTableRow trDt;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected ImageButton ImageButton2;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected ImageButton ImageButton3;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected ImageButton ImageButton4;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected ImageButton ImageButton5;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected ImageButton ImageButton6;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected ImageButton ImageButton7;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected ImageButton ImageButton8;
    protected Label Label11;
    /// <summary>
    /// Its selected value is passed as the employee status to the data calls of all five
    /// ReportViewer reports. Page_Load selects its second item on first load.
    /// </summary>
    protected RadioButtonList rdoEmp;
    protected Label Label6;
    protected TextBox lEmp;
    protected ImageButton ImageButton9;
    /// <summary>
    /// Switches both the year list and the man-day query between live and archive data.
    /// cboRptType_SelectedIndexChanged shows it only for Man Day Analysis.
    /// </summary>
    protected CheckBox chkGetReportFromArchiveData;
    /// <summary>
    /// Always cast to ExtraGroupFilter where used, to reach its multi-group condition, its validity
    /// flag, its error text and its reset.
    /// </summary>
    protected ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    protected UpdatePanel UpdatePanel2;
    protected HtmlTableRow trGenFilter;
    protected Label lblGrpBy;
    protected DropDownList cboGrp;
    protected HtmlTableRow trGrp;
    protected HiddenField txtHFld;
    /// <summary>
    /// Holds the filter text last built by GetFilterCondition. btnShow_Click builds the filter
    /// afresh instead of reading this field.
    /// </summary>
    protected HiddenField hdnFilterCond;
    /// <summary>
    /// Each Hdn* field receives the comma list chosen in its picker, and a change fires the
    /// matching ValueChanged handler further down.
    /// </summary>
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    /// <summary>
    /// When this value is "hr", in any letter case, GetFilterCondition adds the session AllowALL
    /// and RestrictALL conditions.
    /// </summary>
    protected HiddenField hdnCall;
    /// <summary>
    /// Mirrors rdoEmp's selected value. It is set to "1" on first load and again by btnReset_Click.
    /// </summary>
    protected HiddenField hdnEmpStatus;
    protected HiddenField HdnCompany;
    /// <summary>
    /// Keeps the grid's based-on display column across postbacks, so GridView1_PageIndexChanging
    /// can rerun MasterWiseManDay_OT with the same field.
    /// </summary>
    protected HiddenField hdnBasedOnName;
    protected Button btnShow;
    protected Button btnReset;
    protected UpdateProgress UpdateProgress1;
    protected SqlDataSource SqlDataSource1;
    protected Panel pnlReportForm;
    protected Label lblReportVwHeader;
    protected Label Label13;
    protected Label lblMsg;
    protected Button btnBack;
    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected Panel pnlReportViewer;
    protected Label lblGridRptHead;
    protected Button btnExportToExcel;
    protected Button BtnBack1;
    protected Label lblInnerNote;
    protected GridView GridView1;
    protected Panel pnlGridRpt;
    protected UpdatePanel UpdatePanel1;
    #endregion

    #region Variable Declaration

    /// <summary>
    /// Data-access objects. Each one is created anew with Session["Provider"] inside the method
    /// that uses it, so none carries state from one request to the next.
    /// </summary>
    private SpineAttendance.DailyAttendance obj = null;
    private SpineAttendance.Shifts objShift = null;
    private SpineAttendance.DailyAttenInfo objDailyAttenInfo = null;
    #endregion
    /// <summary>
    /// Typed access to the current user's profile through the request context.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// Typed access to the running application instance through the request context.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// The theme must be set in PreInit, because ASP.NET rejects Theme changes made after this
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so text left by an earlier
        // action never lingers.
        lblErrMsg.Text = "";
        lblErrMsg.CssClass = "";
        lblMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");//WebRule:299088 on 12-Jun-15 for warning box
        if (!this.IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 from the access check stops the first-load setup here, and every list
            // below is left unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            // The current-employee and role checks run before any list is filled. The roles are
            // passed as a comma string.
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,4");
            // Each item's text doubles as its value. btnShow_Click and
            // cboRptType_SelectedIndexChanged compare against these exact strings, so renaming an
            // item means changing every one of those comparisons too.
            cboRptType.Items.Clear();
            cboRptType.Items.Add("Man Day Analysis");
            cboRptType.Items.Add("Man Hour Analysis");
            cboRptType.Items.Add("Leave Ratio Analysis");
            cboRptType.Items.Add("Employee Count Analysis");
            cboRptType.Items.Add("Daywise Attendance Summary");//webrule id 3248819 on 04-Oct-2018
            cboRptType.Items.Add("CostCenter Wise Mandays/OT Report");//webrule id 3248819 on 04-Oct-2018
            // Setting Text selects the matching item, and the direct handler call below relies on
            // that selection.
            cboRptType.Text = "Man Day Analysis";

            // cboGrp's value travels as the $mGrp$ parameter, which LeaveRatioAnalysisReport maps
            // to a master table and its key column.
            cboGrp.Items.Clear();
            cboGrp.Items.Add("Grade");
            cboGrp.Items.Add("Branch");
            cboGrp.Items.Add("Department");
            cboGrp.Items.Add("Division");
            cboGrp.Items.Add("Unit");
            cboGrp.Items.Add("Category");
            cboGrp.Items.Add("Group");
            cboGrp.Text = "Grade";

            // The blank first item is what btnShow_Click treats as no choice for the reports that
            // require a based-on value.
            drpBasedOn.Items.Clear();//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("", ""));//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("Grade", "Grade"));//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("Branch", "Branch"));//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("Department", "Department"));//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("Division", "Division"));//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("Unit", "Unit"));//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("Category", "Category"));//webrule id 3248819 on 04-Oct-2018
            drpBasedOn.Items.Add(new ListItem("Group", "Group"));//webrule id 3248819 on 04-Oct-2018

            // Called directly with null arguments so the rows shown fit the default report type.
            // The handler reads neither argument.
            cboRptType_SelectedIndexChanged(null, null);

            // Loads the year list into SqlDataSource1, drawing on archive data when the checkbox
            // is ticked.
            SpineAttendance.DailyAttendance.AttenYear(ref SqlDataSource1, Convert.ToString(Session["Provider"]), chkGetReportFromArchiveData.Checked);

            FillDropDown();//webrule id 3248819 on 04-Oct-2018

            // Selects the second radio item and stores status "1". btnReset_Click restores the
            // same pair.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            GridView1.PageSize = General.GridPageSize;
        }
    }
    /// <summary>
    /// Validates the form, packs every input into one '$'-separated key/value string, and hands it
    /// to the report method chosen by cboRptType. The cost-center grid is handled inline here.
    /// </summary>
    protected void btnShow_Click(object sender, System.EventArgs e)
    {
        StringBuilder strPara = new StringBuilder();
        StringBuilder strBldr = new StringBuilder();
        try
        {
            string mCriteria = "";
            string mFieldName = "";
            string mFieldNameForGridReport = "";
            string mFieldId = "";

            // The Man Day period runs from the first day of the chosen year's first month to day
            // 31 of that month. ManDaysReport then shifts both dates by whole months. Both are
            // computed whatever report type is selected.
            DateTime mFromDt = Convert.ToDateTime("01/01/" + cboPeriod.SelectedValue);
            DateTime mToDt = Convert.ToDateTime("01/31/" + cboPeriod.SelectedValue);

            // Only the three types that show the based-on panel map drpBasedOn to table and column
            // names. The other types send these four values empty.
            if (cboRptType.SelectedItem.Value == "Employee Count Analysis" || cboRptType.SelectedItem.Value == "Daywise Attendance Summary" || cboRptType.SelectedItem.Value == "CostCenter Wise Mandays/OT Report") //webrule id 3248819 on 04-Oct-2018
            {
                if (cboRptType.SelectedItem.Value == "Employee Count Analysis" || cboRptType.SelectedItem.Value == "CostCenter Wise Mandays/OT Report")
                {
                    // Daywise Attendance Summary may run without a based-on choice. The other two
                    // types stop here with an error.
                    if (drpBasedOn.SelectedValue == "")
                    {
                        Message.ShowError_UP(this, "* Based on value can not be blank.", "Error");
                        return;
                    }
                }
                // Only Employee Count Analysis requires the for-date.
                if (txtForDate.Text.Trim() == "" && cboRptType.SelectedItem.Value == "Employee Count Analysis")
                {
                    Message.ShowError_UP(this, "* For date can not be blank.", "Error");
                    return;
                }

                // Each choice sets four names: the master table, the column shown in the grid, the
                // column the data layer matches on, and the empinfo key. Grade, Branch and
                // Department match on and show the same code column. Division, Unit, Category and
                // Group match on an id and show a name column.
                if (drpBasedOn.Text == "Grade")
                {
                    mCriteria = "empgrade";
                    mFieldNameForGridReport = "empgrade.grade";
                    mFieldName = "empgrade.grade";
                    mFieldId = "empinfo.gr_code";
                }
                else if (drpBasedOn.Text == "Branch")
                {
                    mCriteria = "empbranch";
                    mFieldNameForGridReport = "empbranch.branch";
                    mFieldName = "empbranch.branch";
                    mFieldId = "empinfo.br_code";
                }
                else if (drpBasedOn.Text == "Department")
                {
                    mCriteria = "empdept";
                    mFieldNameForGridReport = "empdept.dept";
                    mFieldName = "empdept.dept";
                    mFieldId = "empinfo.dept";
                }
                else if (drpBasedOn.Text == "Division")
                {
                    mCriteria = "DivisionMaster";
                    mFieldNameForGridReport = "DivisionMaster.DivisionName";
                    mFieldName = "DivisionMaster.DivisionId";
                    mFieldId = "empinfo.divisionid";
                }
                else if (drpBasedOn.Text == "Unit")
                {
                    mCriteria = "EmpUnit";
                    mFieldNameForGridReport = "EmpUnit.UnitName";
                    mFieldName = "EmpUnit.UnitID";
                    mFieldId = "empinfo.Unitid";
                }
                else if (drpBasedOn.Text == "Category")
                {
                    mCriteria = "EmpCategory";
                    mFieldNameForGridReport = "EmpCategory.CategoryName";
                    mFieldName = "EmpCategory.CategoryID";
                    mFieldId = "empinfo.Categoryid";
                }
                else if (drpBasedOn.Text == "Group")
                {
                    mCriteria = "EmpGroup";
                    mFieldNameForGridReport = "EmpGroup.GroupName";
                    mFieldName = "EmpGroup.GroupID";
                    mFieldId = "empinfo.Groupid";
                }
            }
            // Every value follows its key after a '$', so each parser finds a key and reads the
            // next element. The multi-group text is appended directly after the filter text, with
            // no key added here.
            strPara.Append("mFilter$" + GetFilterCondition());
            strPara.Append(((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition());

            // Validity is read after GetMultiGroupCondition has run, and an invalid group choice
            // stops the request before any report is built.
            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                return;
            }

            // The DateTime values are appended in their default string form, and the parsers turn
            // them back with Convert.ToDateTime.
            strPara.Append("$mFromDt$" + mFromDt);
            strPara.Append("$mToDt$" + mToDt);
            // mFrmDt1 and mToDt1 carry the raw text-box dates that the man-hour and leave-ratio
            // reports read.
            strPara.Append("$mFrmDt1$" + txtFromDt.Text);
            strPara.Append("$mToDt1$" + txtToDt.Text);
            strPara.Append("$mGrp$" + cboGrp.SelectedValue);
            strPara.Append("$ForDate$" + txtForDate.Text);
            // Mind the pairing: BasedOnFieldName receives the display column, and BasedOnFieldId
            // receives the match column.
            strPara.Append("$BasedOnTable$" + mCriteria);
            strPara.Append("$BasedOnFieldName$" + mFieldNameForGridReport);
            strPara.Append("$BasedOnFieldId$" + mFieldName);
            strPara.Append("$BasedOnEmpInfoFieldId$" + mFieldId);

            if (cboRptType.SelectedItem.Value == "Man Day Analysis")
            {
                ManDaysReport(strPara.ToString());
            }
            else if (cboRptType.SelectedItem.Value == "Man Hour Analysis")
            {
                ManHrsReport(strPara.ToString());
            }
            else if (cboRptType.SelectedItem.Value == "Leave Ratio Analysis")
            {
                LeaveRatioAnalysisReport(strPara.ToString());
            }
            else if (cboRptType.SelectedItem.Value == "Employee Count Analysis")
            {
                EmpCountAnalysis(strPara.ToString());
            }
            else if (cboRptType.SelectedItem.Value == "Daywise Attendance Summary") //webrule id 3248819 on 04-Oct-2018
            {
                // Shift and gender are appended only for this type, because only
                // DailyAttendanceSummary reads them.
                strPara.Append("$ShiftID$" + drpShifts.SelectedValue);
                strPara.Append("$Gender$" + drpGender.SelectedValue);
                DailyAttendanceSummary(strPara.ToString());
            }
            else if (cboRptType.SelectedItem.Value == "CostCenter Wise Mandays/OT Report") //webrule id 3248819 on 04-Oct-2018
            {
                // Clears any earlier grid, so a rejected or empty run does not leave old rows on
                // screen.
                GridView1.DataSource = null;
                GridView1.DataBind();

                // The span is counted in whole days between the two dates. From the 1st to the
                // 31st of a month gives 30 and passes, while a 32-day span gives 31 and is
                // rejected.
                if (Convert.ToInt32((Convert.ToDateTime(txtToDt.Text) - Convert.ToDateTime(txtFromDt.Text)).Days) > 30)
                {
                    Message.ShowError_UP(this, "* Difference between From Date and To Date should of 31 Days.", "Error");
                    return;
                }

                // Stored so that paging can rebuild the grid with the same display column.
                hdnBasedOnName.Value = mFieldNameForGridReport;
                MasterWiseManDay_OT(hdnBasedOnName.Value);
                lblGridRptHead.Text = Convert.ToString(cboRptType.SelectedItem.Value);
                pnlReportViewer.Visible = false;
                // The grid's row count after binding decides whether the grid panel or the form
                // stays visible.
                if (GridView1.Rows.Count > 0)
                {
                    pnlGridRpt.Visible = true;
                    pnlReportForm.Visible = false;
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    pnlGridRpt.Visible = false;
                    pnlReportForm.Visible = true;
                }
                // Returns early, so the viewer-panel switch below runs only for the ReportViewer
                // types.
                return;
            }
            // The four ReportViewer types fall through to here and swap the form for the viewer
            // panel.
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Builds twelve monthly rows of man-day figures starting at the chosen year and binds them to
    /// Report1.rdlc. Each month is a separate ManDaysAnalysis call, and the rows it returns are
    /// pivoted by their Analysis code into one row per month.
    /// </summary>
    private void ManDaysReport(string ParaList)
    {
        try
        {
            obj = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // Each key's value is the element right after it, so the split relies on no value
            // containing a '$'.
            string[] arySplit = new string[] { "$" };
            string mFilterCondition = "";
            string mFromDt = "";
            string mToDt = "";
            string mFromDt1 = "";
            string mToDt1 = "";
            DataSet objETData = null;
            DateTime FrmDt;
            DateTime ToDt;
            DataTable mtable = new DataTable();
            DataRow mdr = null;
            string DtRange = "";
            // The numeric columns are named after the Analysis codes that ManDaysAnalysis returns,
            // and Dt holds the month label. A code with no returned row leaves its column DBNull.
            mtable.Columns.Add("Dt", typeof(string));
            mtable.Columns.Add("MDA", typeof(double));
            mtable.Columns.Add("MDW", typeof(double));
            mtable.Columns.Add("PDLEAVE", typeof(double));
            mtable.Columns.Add("UNPDLEAVE", typeof(double));
            mtable.Columns.Add("EMP", typeof(int));

            String[] spearator = ParaList.Split(arySplit, StringSplitOptions.None);
            for (int i = 0; i < spearator.Length; i++)
            {
                if (spearator[i] == "mFilter")
                {
                    mFilterCondition = spearator[i + 1];
                }
                else if (spearator[i] == "mFromDt")
                {
                    mFromDt = spearator[i + 1];
                }
                else if (spearator[i] == "mToDt")
                {
                    mToDt = spearator[i + 1];
                }
                else if (spearator[i] == "mFrmDt1")
                {
                    mFromDt1 = spearator[i + 1];
                }
                else if (spearator[i] == "mToDt1")
                {
                    mToDt1 = spearator[i + 1];
                }
            }
            // AddMonths keeps the day of the month where it can and otherwise falls back to the
            // month's last day. So a day-31 end date plus one month lands on the last day of the
            // following month.
            for (int i = 0; i < 12; i++)
            {
                FrmDt = Convert.ToDateTime(mFromDt).AddMonths(i);
                ToDt = Convert.ToDateTime(mToDt).AddMonths(i);
                // Each call covers one shifted window. For i = 2, for example, both dates are two
                // months past the first month of the year.
                objETData = obj.ManDaysAnalysis(Convert.ToDateTime(FrmDt), Convert.ToDateTime(ToDt), mFilterCondition, rdoEmp.SelectedValue, chkGetReportFromArchiveData.Checked);

                mdr = mtable.NewRow();

                // The label is the abbreviated month name for the current culture, a space, then
                // the four-digit year.
                mdr["Dt"] = FrmDt.ToString("MMM") + " " + FrmDt.Year;
                // Conversion.Val reads the leading number of the CNT text and yields 0 for empty
                // or non-numeric text, so a missing count becomes 0 rather than an error.
                for (int j = 0; j < objETData.Tables[0].Rows.Count; j++)
                {
                    switch (objETData.Tables[0].Rows[j]["Analysis"].ToString())
                    {
                        case "MDA":
                            mdr["MDA"] = Conversion.Val(Convert.ToString(objETData.Tables[0].Rows[j]["CNT"]));
                            break;
                        case "MDW":
                            mdr["MDW"] = Conversion.Val(Convert.ToString(objETData.Tables[0].Rows[j]["CNT"]));
                            break;
                        case "PDLEAVE":
                            mdr["PDLEAVE"] = Conversion.Val(Convert.ToString(objETData.Tables[0].Rows[j]["CNT"]));
                            break;
                        case "UNPDLEAVE":
                            mdr["UNPDLEAVE"] = Conversion.Val(Convert.ToString(objETData.Tables[0].Rows[j]["CNT"]));
                            break;
                        case "EMP":
                            // EMP is a whole-number column, so the parsed count is converted to
                            // int.
                            mdr["EMP"] = (Convert.ToInt32(Conversion.Val(Convert.ToString(objETData.Tables[0].Rows[j]["CNT"]))));
                            break;
                    }
                }
                // DtRange collects every month label, separated by commas, and reaches the report
                // as its second parameter.
                if (DtRange != "")
                {
                    DtRange = DtRange + ", " + mdr["Dt"].ToString();
                }
                else
                {
                    DtRange = mdr["Dt"].ToString();
                }
                mtable.Rows.Add(mdr);
            }
            // The loop adds one row per month, so twelve rows reach the report whenever no call
            // fails.
            if (mtable.Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : "+ mtable.Rows.Count;
                ArrayList List = new ArrayList();
                // Report parameters go in order: the company name text, then the month range.
                List.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                List.Add(DtRange);
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenRpt/Report1.rdlc"), "ManDaywise", mtable, "ManDayAnalysisReport", List);
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            // The exception is kept in a shared field, then the page redirects to the error page.
            // Passing true ends the response, so nothing after this line runs.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Pivots the per-date MH and OT counts for each based-on value into up to three grid rows: man
    /// days, man hours and OT. Each date gets its own column, a Total column follows, and the
    /// result is bound to GridView1. BasedOn is the display column chosen in btnShow_Click, while
    /// drpBasedOn.SelectedValue names the first column, so the dropdown must still hold the same
    /// choice when paging reruns this.
    /// </summary>
    private void MasterWiseManDay_OT(string BasedOn)//webrule id 3248819 on 04-Oct-2018
    {
        try
        {
            StringBuilder strBuilder = new StringBuilder();

            // Session restrictions are added here whatever hdnCall holds, but only when both
            // session values exist.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strBuilder.Append(" AND ");
                strBuilder.Append(Convert.ToString(Session["AllowALL"]));
                strBuilder.Append(" AND ");
                strBuilder.Append(Convert.ToString(Session["RestrictALL"]));
            }
            SpineAttendance.DailyAttendance objDa = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            DataTable objTable = objDa.MasterWiseManDays_OTRpt(BasedOn, Convert.ToDateTime(txtFromDt.Text), Convert.ToDateTime(txtToDt.Text), strBuilder.ToString());
            DataTable dtTemp = null;
            DataTable dt = null;
            if (objTable != null && objTable.Rows.Count > 0)
            {
                // Sorting by dt first makes the date columns below come out in calendar order,
                // because they are added in first-seen order.
                objTable = objTable.AsEnumerable().OrderBy(x => Convert.ToDateTime(x["dt"])).CopyToDataTable();
                // The first source column is renamed to the based-on choice, for example
                // Department, so the source and the pivot share that column name.
                objTable.Columns[0].ColumnName = Convert.ToString(drpBasedOn.SelectedValue);
                dtTemp = new DataTable();
                dtTemp.Columns.Add(Convert.ToString(drpBasedOn.SelectedValue));
                dtTemp.Columns.Add("Head");

                for (int i = 0; i < objTable.Rows.Count; i++)
                {
                    // Each distinct date becomes a column named in dd-MMM-yy form. Later lookups
                    // parse this name back into a date to match source rows.
                    if (!dtTemp.Columns.Contains(Convert.ToString(Convert.ToDateTime(objTable.Rows[i]["dt"]).ToString("dd-MMM-yy"))))
                    {
                        dtTemp.Columns.Add(Convert.ToString(Convert.ToDateTime(objTable.Rows[i]["dt"]).ToString("dd-MMM-yy")));
                    }
                }
                // Total is added last, after all the dates, and every loop below skips it by name.
                dtTemp.Columns.Add("Total");
                // dt holds the distinct based-on values, and each one becomes a pivot group.
                dt = objTable.Select().CopyToDataTable().DefaultView.ToTable(true, Convert.ToString(drpBasedOn.SelectedValue));

                DataRow dr = null;
                string mVal = string.Empty;
                string mInVal = string.Empty;
                string mOutVal = string.Empty;
                string BasedOnVal = string.Empty;
                decimal MHTot = 0;
                decimal OTTot = 0;
                decimal OTTot1 = 0;
                // mChk records whether a row for this value has been added yet. Only the first
                // added row shows the value, and later rows for it leave that cell blank.
                bool mChk = false;
                string OTHr = "";
                string[] proof = new string[] { "." };
                string[] OTHrs = null;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    mVal = string.Empty;
                    mInVal = string.Empty;
                    mOutVal = string.Empty;
                    OTHr = string.Empty;
                    BasedOnVal = Convert.ToString(dt.Rows[i][Convert.ToString(drpBasedOn.SelectedValue)]);
                    MHTot = 0;
                    OTTot = 0;
                    OTTot1 = 0;
                    mChk = false;
                    dr = dtTemp.NewRow();
                    dr[Convert.ToString(drpBasedOn.SelectedValue)] = BasedOnVal;
                    dr["Head"] = "Man Day(s)";
                    // Columns 0 and 1 hold the based-on value and Head, so the date columns start
                    // at index 2.
                    for (int j = 2; j < dtTemp.Columns.Count; j++)
                    {
                        if (Convert.ToString(dtTemp.Columns[j]) != "Total")
                        {
                            // Picks the first MH count for this date and value. FirstOrDefault
                            // gives null when none exists, Convert.ToString turns that into an
                            // empty string, and Conversion.Val turns it into 0.
                            mInVal = Convert.ToString(objTable.AsEnumerable().Where(x => Convert.ToDateTime(x["dt"]) == Convert.ToDateTime(Convert.ToString(dtTemp.Columns[j]))
                                                                                        && Convert.ToString(x["Head"]) == "MH"
                                                                                        && Convert.ToString(x[Convert.ToString(drpBasedOn.SelectedValue)]) == BasedOnVal).Select(x => x["CNT"]).FirstOrDefault());

                            mOutVal = Convert.ToString(objTable.AsEnumerable().Where(x => Convert.ToDateTime(x["dt"]) == Convert.ToDateTime(Convert.ToString(dtTemp.Columns[j]))
                                                                                        && Convert.ToString(x["Head"]) == "OT"
                                                                                        && Convert.ToString(x[Convert.ToString(drpBasedOn.SelectedValue)]) == BasedOnVal).Select(x => x["CNT"]).FirstOrDefault());

                            // Man days are the absolute value of (MH - OT) / 8, rounded to a whole
                            // number. For MH 20 and OT 4 this gives 16 / 8 = 2, shown as 2.00.
                            // Convert.ToInt32 rounds halves to the even number, so MH 20 with OT 0
                            // gives 2.5 and becomes 2, while MH 28 gives 3.5 and becomes 4.
                            mVal = Convert.ToString(Math.Abs((Convert.ToDecimal(Conversion.Val(mInVal)) - Convert.ToDecimal(Conversion.Val(mOutVal))) / 8));
                            mVal = Convert.ToString(Convert.ToInt32(Conversion.Val(mVal ?? "")));
                            dr[Convert.ToString(dtTemp.Columns[j])] = string.Format("{0:0.00}", Conversion.Val(mVal ?? ""));
                            MHTot = MHTot + Convert.ToDecimal(Conversion.Val(mVal ?? ""));
                        }
                    }
                    dr["Total"] = string.Format("{0:0.00}", MHTot);
                    // A value with no man days in any column gets no Man Day(s) row.
                    if (MHTot > 0)
                    {
                        mChk = true;
                        dtTemp.Rows.Add(dr);
                    }

                    dr = dtTemp.NewRow();
                    // The based-on label moves to this row when the Man Day(s) row was skipped.
                    if (!mChk)
                    {
                        dr[Convert.ToString(drpBasedOn.SelectedValue)] = BasedOnVal;      
                    }
                    dr["Head"] = "Man Hour(s)";
                    for (int j = 2; j < dtTemp.Columns.Count; j++)
                    {
                        if (Convert.ToString(dtTemp.Columns[j]) != "Total")
                        {
                            mInVal = Convert.ToString(objTable.AsEnumerable().Where(x => Convert.ToDateTime(x["dt"]) == Convert.ToDateTime(Convert.ToString(dtTemp.Columns[j]))
                                                                                        && Convert.ToString(x["Head"]) == "MH"
                                                                                        && Convert.ToString(x[Convert.ToString(drpBasedOn.SelectedValue)]) == BasedOnVal).Select(x => x["CNT"]).FirstOrDefault());

                            // Man Hour(s) cells show the raw MH counts, and OTTot here is their
                            // sum.
                            dr[Convert.ToString(dtTemp.Columns[j])] = string.Format("{0:0.00}", Conversion.Val(mInVal ?? ""));
                            OTTot = OTTot + Convert.ToDecimal(Conversion.Val(mInVal ?? ""));
                        }
                    }
                    if (OTTot > 0)
                    {
                        // The total's text is split at '.' into a whole part and a fraction part,
                        // and a fraction above 59 carries one hour. A total of 17.75 splits into
                        // 17 and 75, and becomes 18.15. A total whose text has no fraction part is
                        // used as it is.
                        OTHrs = Convert.ToString(OTTot).Split(proof, StringSplitOptions.RemoveEmptyEntries);
                        if (OTHrs.Count() > 0)
                        {
                            if (OTHrs.Length == 2)
                            {
                                int hrs = 0;
                                int mint = 0;
                                hrs = Convert.ToInt32(OTHrs[0]);
                                mint = Convert.ToInt32(OTHrs[1]);
                                if (mint > 59)
                                {
                                    hrs = hrs + 1;
                                    mint = mint - 60;
                                    OTHr = Convert.ToString(hrs) + "." + Convert.ToString(mint);
                                }
                                else
                                {
                                    OTHr = Convert.ToString(hrs) + "." + Convert.ToString(mint);
                                }
                            }
                            else
                            {
                                OTHr = Convert.ToString(OTTot);
                            }
                        }
                    }
                    // The Total shows the carried value, and the row is added only when that value
                    // is above zero.
                    dr["Total"] = string.Format("{0:0.00}", Conversion.Val(OTHr));
                    if (Conversion.Val(OTHr) > 0)
                    {
                        mChk = true;
                        dtTemp.Rows.Add(dr);
                    }

                    dr = dtTemp.NewRow();
                    // The label goes on this row only if neither earlier row was added for this
                    // value.
                    if (!mChk)
                    {
                        dr[Convert.ToString(drpBasedOn.SelectedValue)] = BasedOnVal;
                    }
                    dr["Head"] = "OT";
                    // OT cells show the raw OT counts, and OTTot1 sums them.
                    for (int j = 2; j < dtTemp.Columns.Count; j++)
                    {
                        if (Convert.ToString(dtTemp.Columns[j]) != "Total")
                        {
                            mOutVal = Convert.ToString(objTable.AsEnumerable().Where(x => Convert.ToDateTime(x["dt"]) == Convert.ToDateTime(Convert.ToString(dtTemp.Columns[j]))
                                                                                        && Convert.ToString(x["Head"]) == "OT"
                                                                                        && Convert.ToString(x[Convert.ToString(drpBasedOn.SelectedValue)]) == BasedOnVal).Select(x => x["CNT"]).FirstOrDefault());

                            dr[Convert.ToString(dtTemp.Columns[j])] = string.Format("{0:0.00}", Conversion.Val(mOutVal ?? ""));
                            OTTot1 = OTTot1 + Convert.ToDecimal(Conversion.Val(mOutVal ?? ""));
                        }
                    }
                    dr["Total"] = string.Format("{0:0.00}", OTTot1);
                    // The OT row is always added, then removed again when all three totals are
                    // zero. A value with no figures therefore leaves no rows.
                    dtTemp.Rows.Add(dr);
                    if (MHTot == 0 && Conversion.Val(OTHr)==0 && OTTot1==0)
                    {
                        dtTemp.Rows.Remove(dr);
                    }
                }
                // A Man Day(s) row always carries the based-on value, so an empty value there
                // means the source value itself was empty. Those rows are labelled N.A.
                List<DataRow> RemoveNull = dtTemp.AsEnumerable().Where(x => Convert.ToString(x[drpBasedOn.SelectedValue]) == "" && Convert.ToString(x["Head"]) == "Man Day(s)").ToList();
                RemoveNull.ForEach(x => x[drpBasedOn.SelectedValue] = "N.A");
                // Commits the label edits before the table is bound.
                dtTemp.AcceptChanges();
                GridView1.DataSource = dtTemp;
                GridView1.DataBind();
            }
            else
            {
                // With no source rows, an info message is shown. btnShow_Click then finds the grid
                // empty and keeps the form visible.
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Builds one row per employee with ATTDHRS, PDLEVHRS, UNPDLEVHRS and UNAUTHHRS for the
    /// text-box date range, and binds the rows to ManHoursAnalysis.rdlc. The hours come from
    /// ManHoursAnalysis, while getEmp decides which employees get a row and in what order.
    /// </summary>
    private void ManHrsReport(string ParaList)
    {
        try
        {
            obj = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            string[] arySplit = new string[] { "$" };
            int empemp = 0;
            string mFilterCondition = "";
            string mFromDt = "";
            string mToDt = "";
            string mFromDt1 = "";
            string mToDt1 = "";
            DataSet objETData = null;
            DataSet objETData1 = null;

            DataTable mtable = new DataTable();
            DataTable objData = new DataTable();
            DataRow mdr = null;
            mtable.Columns.Add("emp_code", typeof(int));
            mtable.Columns.Add("emp_t_code", typeof(string));
            mtable.Columns.Add("emp_name", typeof(string));
            mtable.Columns.Add("ATTDHRS", typeof(double));
            mtable.Columns.Add("PDLEVHRS", typeof(double));
            mtable.Columns.Add("UNPDLEVHRS", typeof(double));
            mtable.Columns.Add("UNAUTHHRS", typeof(double));
            mtable.Columns.Add("TOTALHRS", typeof(double));

            // Reads the filter and both date pairs. Only the text-box pair, mFrmDt1 and mToDt1, is
            // used below.
            String[] spearator = ParaList.Split(arySplit, StringSplitOptions.None);
            for (int i = 0; i < spearator.Length; i++)
            {
                if (spearator[i] == "mFilter")
                {
                    mFilterCondition = spearator[i + 1];
                }
                else if (spearator[i] == "mFromDt")
                {
                    mFromDt = spearator[i + 1];
                }
                else if (spearator[i] == "mToDt")
                {
                    mToDt = spearator[i + 1];
                }
                else if (spearator[i] == "mFrmDt1")
                {
                    mFromDt1 = spearator[i + 1];
                }
                else if (spearator[i] == "mToDt1")
                {
                    mToDt1 = spearator[i + 1];
                }
            }


            // The filter string goes only to getEmp. ManHoursAnalysis receives just the dates and
            // the employee status, so the employee list is what applies the filters.
            objETData = obj.ManHoursAnalysis(Convert.ToDateTime(mFromDt1), Convert.ToDateTime(mToDt1), rdoEmp.SelectedValue);
            objETData1 = obj.getEmp(mFromDt1, mToDt1, mFilterCondition, "", "");

            objData = objETData.Tables[0];

            // empemp holds the last code handled, so only consecutive repeats are skipped. The
            // same code appearing later in the list would add a second row.
            for (int i = 0; i < objETData1.Tables[0].Rows.Count; i++)
            {
                if (empemp == Convert.ToInt32(objETData1.Tables[0].Rows[i]["emp_code"].ToString()))
                {
                    //Do Nothing
                }
                else
                {
                    // RowFilter narrows the hours view to one employee. The comparison is numeric,
                    // so the code is parsed to int first.
                    objData.DefaultView.RowFilter = "emp_code=" + Convert.ToInt32(objETData1.Tables[0].Rows[i]["emp_code"].ToString());
                    empemp = Convert.ToInt32(objETData1.Tables[0].Rows[i]["emp_code"].ToString());

                    if (objData.DefaultView.Count > 0)
                    {
                        mdr = mtable.NewRow();
                        // Each view row supplies one Analysis code. The three identity columns are
                        // written again from every row, with the same values each time.
                        for (int j = 0; j < objData.DefaultView.Count; j++)
                        {
                            mdr["emp_code"] = Convert.ToInt32(objData.DefaultView[j]["emp_code"]);
                            mdr["emp_t_code"] = Convert.ToString(objData.DefaultView[j]["emp_t_code"]);
                            mdr["emp_name"] = Convert.ToString(objData.DefaultView[j]["emp_name"]);

                            string str = Convert.ToString(objData.DefaultView[j]["Analysis"]);
                            // k starts at 3 to skip the identity columns, so only hour columns can
                            // match a code. Codes with no matching column are ignored.
                            for (int k = 3; k < mtable.Columns.Count; k++)
                            {
                                if (str == mtable.Columns[k].ColumnName)
                                {
                                    switch (str)
                                    {
                                        case "ATTDHRS":
                                            mdr["ATTDHRS"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                            break;
                                        case "PDLEVHRS":
                                            mdr["PDLEVHRS"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                            break;
                                        case "UNPDLEVHRS":
                                            mdr["UNPDLEVHRS"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                            break;
                                        case "UNAUTHHRS":
                                            mdr["UNAUTHHRS"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                            break;
                                    }
                                }
                            }
                        }
                        // An employee with no hour rows in the view gets no report row.
                        mtable.Rows.Add(mdr);
                    }
                }


            }



            if (mtable.Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + mtable.Rows.Count;
                ArrayList List = new ArrayList();
                List.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                // Only one report parameter is passed: the company name.
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenRpt/ManHoursAnalysis.rdlc"), "ManHourswise", mtable, "",List);
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Builds one row per master value with strength, MDA and leave counts, plus each leave count
    /// as a percentage of MDA. The rows are bound to MasterwiseAnalysis.rdlc. The master table is
    /// chosen by the grouping sent as $mGrp$.
    /// </summary>
    private void LeaveRatioAnalysisReport(string ParaList)
    {
        try
        {
            obj = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            string[] arySplit = new string[] { "$" };
            string prevMasterCode = "";
            string mFilterCondition = "";
            string mGrp = "";
            string mCriteria = "";
            string mDet = "";
            string mFieldId = "";
            string mFieldName = "";
            string mFromDt = "";
            string mToDt = "";
            DataSet objETData = null;

            DataSet objETData1 = null;

            DataTable mtable = new DataTable();
            DataRow mdr = null;
            mtable.Columns.Add("Master", typeof(string));
            mtable.Columns.Add("STR", typeof(double));
            mtable.Columns.Add("MDA", typeof(double));
            mtable.Columns.Add("PL", typeof(double));
            mtable.Columns.Add("PLPER", typeof(double));
            mtable.Columns.Add("CL", typeof(double));
            mtable.Columns.Add("CLPER", typeof(double));
            mtable.Columns.Add("CS", typeof(double));
            mtable.Columns.Add("CSPER", typeof(double));
            mtable.Columns.Add("UA", typeof(double));
            mtable.Columns.Add("UAPER", typeof(double));
            mtable.Columns.Add("MDL", typeof(double));
            mtable.Columns.Add("MDLPER", typeof(double));
            mtable.Columns.Add("LWP", typeof(double));
            mtable.Columns.Add("LWPPER", typeof(double));

            String[] spearator = ParaList.Split(arySplit, StringSplitOptions.None);
            // mFromDt and mToDt are written twice, first from the year-based pair and then from
            // mFrmDt1 and mToDt1. btnShow_Click appends the text-box pair later in the string, so
            // those are the dates kept.
            for (int i = 0; i < spearator.Length; i++)
            {
                if (spearator[i] == "mFilter")
                {
                    mFilterCondition = spearator[i + 1];
                }
                if (spearator[i] == "mFromDt")
                {
                    mFromDt = spearator[i + 1];
                }
                else if (spearator[i] == "mToDt")
                {
                    mToDt = spearator[i + 1];
                }
                else if (spearator[i] == "mFrmDt1")
                {
                    mFromDt = spearator[i + 1];
                }
                else if (spearator[i] == "mToDt1")
                {
                    mToDt = spearator[i + 1];
                }
                else if (spearator[i] == "mGrp")
                {
                    mGrp = spearator[i + 1];
                }
            }


            // Maps the grouping to a master table, its key column and, for the id-based masters,
            // its name column. Grade, Branch and Department leave the name empty.
            switch (mGrp)
            {
                case "Grade":
                    {
                        mCriteria = "empgrade";
                        mFieldId = "gr_code";
                        break;
                    }
                case "Branch":
                    {
                        mCriteria = "empbranch";
                        mFieldId = "br_code";
                        break;
                    }
                case "Department":
                    {
                        mCriteria = "empdept";
                        mFieldId = "dept";
                        break;
                    }
                case "Division":
                    {
                        mCriteria = "divisionmaster";
                        mFieldId = "divisionid";
                        mFieldName = "divisionname";
                        break;
                    }
                case "Category":
                    {
                        mCriteria = "empcategory";
                        mFieldId = "categoryid";
                        mFieldName = "categoryname";
                        break;
                    }
                case "Unit":
                    {
                        mCriteria = "empunit";
                        mFieldId = "unitid";
                        mFieldName = "unitname";
                        break;
                    }
                case "Group":
                    {
                        mCriteria = "empgroup";
                        mFieldId = "groupid";
                        mFieldName = "groupname";
                        break;
                    }
            }
            // The code-keyed masters use the overloads that take only the key column. The others
            // also pass the table name and, for getMaster, the name column.
            if (mGrp == "Grade" || mGrp == "Branch" || mGrp == "Department")
            {
                objETData = obj.getMaster(Convert.ToDateTime(mFromDt), Convert.ToDateTime(mToDt), mFieldId, mFilterCondition);
                objETData1 = obj.MasterwiseAnalysis(Convert.ToDateTime(mFromDt), Convert.ToDateTime(mToDt), mFilterCondition, mFieldId, rdoEmp.SelectedValue);
            }
            else
            {
                objETData = obj.getMaster(Convert.ToDateTime(mFromDt), Convert.ToDateTime(mToDt), mCriteria, mFieldId, mFieldName, mFilterCondition);
                objETData1 = obj.MasterwiseAnalysis(Convert.ToDateTime(mFromDt), Convert.ToDateTime(mToDt), mFilterCondition, mCriteria, mFieldId, rdoEmp.SelectedValue);
            }
            // objData holds the Analysis rows for all masters, and it is filtered per master
            // below.
            DataTable objData = objETData1.Tables[0];

            if (objETData != null)
            {
                for (int i = 0; i < objETData.Tables[0].Rows.Count; i++)
                {
                    // prevMasterCode skips a master code equal to the one just handled, so only
                    // consecutive repeats collapse into one row.
                    if (prevMasterCode == Convert.ToString(objETData.Tables[0].Rows[i][mFieldId]))
                    {
                        //Do Nothing
                    }
                    else
                    {
                        // A quoted match on the key column, for example gr_code='G1', with the
                        // code inserted as text.
                        objData.DefaultView.RowFilter = mFieldId + "='" + objETData.Tables[0].Rows[i][mFieldId].ToString() + "'";
                        prevMasterCode = Convert.ToString(objETData.Tables[0].Rows[i][mFieldId]);

                        if (objData.DefaultView.Count > 0)
                        {
                            mdr = mtable.NewRow();
                            for (int j = 0; j < objData.DefaultView.Count; j++)
                            {
                                // For code-keyed masters the code itself is the label. Otherwise
                                // the master's name column is shown.
                                if (mGrp == "Grade" || mGrp == "Branch" || mGrp == "Department")
                                {
                                    mdr["Master"] = Convert.ToString(objETData.Tables[0].Rows[i][mFieldId]);
                                }
                                else
                                {
                                    mdr["Master"] = Convert.ToString(objETData.Tables[0].Rows[i][mFieldName]);
                                }

                                string str = Convert.ToString(objData.DefaultView[j]["Analysis"]);
                                for (int k = 1; k < mtable.Columns.Count; k++)
                                {
                                    if (str == mtable.Columns[k].ColumnName)
                                    {
                                        switch (str)
                                        {
                                            case "STR":
                                                // STR is parsed with Convert.ToInt32, unlike the
                                                // other counts, which are read through
                                                // Conversion.Val.
                                                mdr["STR"] = Convert.ToInt32(objData.DefaultView[j]["CNT"].ToString());
                                                break;
                                            case "MDA":
                                                mdr["MDA"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                                break;
                                            case "PL":
                                                mdr["PL"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                                break;
                                            case "CL":
                                                mdr["CL"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                                break;
                                            case "CS":
                                                mdr["CS"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                                break;
                                            case "UA":
                                                mdr["UA"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                                break;
                                            case "MDL":
                                                mdr["MDL"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                                break;
                                            case "LWP":
                                                mdr["LWP"] = Conversion.Val(Convert.ToString(objData.DefaultView[j]["CNT"]));
                                                break;
                                        }
                                    }
                                }
                            }
                            // Each percentage is the leave count times 100 divided by MDA, passed
                            // to Numeric_Lostfocus with 2. For example, PL 5 with MDA 200 gives
                            // 500 / 200 = 2.5. A count that never arrived stays DBNull, and so
                            // does its percentage.
                            if (mdr["PL"] != System.DBNull.Value)
                            {
                                mdr["PLPER"] = SpineCommon.GlobalFunctions.Numeric_Lostfocus(Conversion.Val((Conversion.Val(Convert.ToString(mdr["PL"])) * 100) / Conversion.Val(Convert.ToString(mdr["MDA"]))), 2);
                            }
                            if (mdr["CL"] != System.DBNull.Value)
                            {
                                mdr["CLPER"] = SpineCommon.GlobalFunctions.Numeric_Lostfocus(Conversion.Val((Conversion.Val(Convert.ToString(mdr["CL"])) * 100) / Conversion.Val(Convert.ToString(mdr["MDA"]))), 2);
                            }
                            if (mdr["CS"] != System.DBNull.Value)
                            {
                                mdr["CSPER"] = SpineCommon.GlobalFunctions.Numeric_Lostfocus(Conversion.Val((Conversion.Val(Convert.ToString(mdr["CS"])) * 100) / Conversion.Val(Convert.ToString(mdr["MDA"]))), 2);
                            }
                            if (mdr["UA"] != System.DBNull.Value)
                            {
                                mdr["UAPER"] = SpineCommon.GlobalFunctions.Numeric_Lostfocus(Conversion.Val((Conversion.Val(Convert.ToString(mdr["UA"])) * 100) / Conversion.Val(Convert.ToString(mdr["MDA"]))), 2);
                            }
                            if (mdr["MDL"] != System.DBNull.Value)
                            {
                                mdr["MDLPER"] = SpineCommon.GlobalFunctions.Numeric_Lostfocus(Conversion.Val((Conversion.Val(Convert.ToString(mdr["MDL"])) * 100) / Conversion.Val(Convert.ToString(mdr["MDA"]))), 2);
                            }
                            if (mdr["LWP"] != System.DBNull.Value)
                            {
                                mdr["LWPPER"] = SpineCommon.GlobalFunctions.Numeric_Lostfocus(Conversion.Val((Conversion.Val(Convert.ToString(mdr["LWP"])) * 100) / Conversion.Val(Convert.ToString(mdr["MDA"]))), 2);
                            }
                            mtable.Rows.Add(mdr);
                        }
                    }
                }
            }
            if (mtable.Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : "+ mtable.Rows.Count;
                ArrayList List = new ArrayList();
                List.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                // Parameters go in order: company name, grouping, then the from and to date text.
                List.Add(mGrp);
                List.Add(mFromDt);
                List.Add(mToDt);
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenRpt/MasterwiseAnalysis.rdlc"), "Masterwise", mtable, "LeaveRatioAnalysisReport", List);
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Fetches per-master employee counts for one date and adds a NotAssigned count and an
    /// attendance percentage to each row. The rows are bound to AttenEmpCountAnalysis.rdlc.
    /// </summary>
    private void EmpCountAnalysis(string ParaList)
    {
        try
        {
            obj = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            double TotalEmp;
            double TotalPresent;
            double TotalLeaves;
            double TotalAbsLwp;
            double TotalOd;

            string[] mPara = new string[] { "$" };

            string mBasedOnTable = "";
            string mBasedOnFieldId = "";
            string mBasedOnEmpInfoFieldId = "";
            string mBasedOnFieldName = "";
            string mForDate = "";
            string mFilter = "";
            DataTable objData = null;

            // Reads the four based-on names, the for-date and the filter. The other keys in the
            // string are ignored here.
            String[] spearator = ParaList.Split(mPara, StringSplitOptions.None);
            for (int i = 0; i < spearator.Length; i++)
            {
                if (spearator[i] == "BasedOnTable")
                {
                    mBasedOnTable = spearator[i + 1];
                }
                else if (spearator[i] == "BasedOnFieldName")
                {
                    mBasedOnFieldName = spearator[i + 1];
                }
                else if (spearator[i] == "BasedOnFieldId")
                {
                    mBasedOnFieldId = spearator[i + 1];
                }
                else if (spearator[i] == "BasedOnEmpInfoFieldId")
                {
                    mBasedOnEmpInfoFieldId = spearator[i + 1];
                }
                else if (spearator[i] == "ForDate")
                {
                    mForDate = spearator[i + 1];
                }
                else if (spearator[i] == "mFilter")
                {
                    mFilter = spearator[i + 1];
                }
            }
            objData = obj.getEmpCountAnalysisReport(mBasedOnTable, mBasedOnFieldId, mBasedOnEmpInfoFieldId, mBasedOnFieldName, mForDate, mFilter, rdoEmp.SelectedValue);
            if (objData != null)
            {
                if (objData.Rows.Count > 0)
                {
                    // Both new columns are text, because they hold already formatted values.
                    objData.Columns.Add(new DataColumn("NotAssigned", typeof(string)));
                    objData.Columns.Add(new DataColumn("AttendancePercent", typeof(string)));
                    for (int i = 0; i < objData.Rows.Count; i++)
                    {
                        TotalEmp = 0;
                        TotalPresent = 0;
                        TotalLeaves = 0;
                        TotalAbsLwp = 0;
                        TotalOd = 0;

                        TotalEmp = Conversion.Val(Convert.ToString(objData.Rows[i]["TotalEmp"]));
                        TotalPresent = Conversion.Val(Convert.ToString(objData.Rows[i]["TotalPresent"]));
                        TotalLeaves = Conversion.Val(Convert.ToString(objData.Rows[i]["TotalLeaves"]));
                        TotalAbsLwp = Conversion.Val(Convert.ToString(objData.Rows[i]["TotalAbsLwp"]));
                        TotalOd = Conversion.Val(Convert.ToString(objData.Rows[i]["TotalOd"]));

                        // NotAssigned is the headcount left after TotalPresent, TotalLeaves,
                        // TotalAbsLwp and TotalOd: 50 - (40 + 5 + 2 + 1) = 2. AttendancePercent is
                        // present over total times 100, with two decimals and a percent sign, so
                        // 40 of 50 gives 80.00 %.
                        objData.Rows[i]["NotAssigned"] = string.Format("{0:0}", TotalEmp - (TotalPresent + TotalLeaves + TotalAbsLwp + TotalOd));
                        objData.Rows[i]["AttendancePercent"] = string.Format("{0:0.00}", TotalPresent / TotalEmp * 100) + " %";
                    }
                    lblMsg.Text = "Total Records : " + objData.Rows.Count;
                    ArrayList List = new ArrayList();
                    // The company name here comes from the session rather than from the company
                    // text box.
                    List.Add(Convert.ToString(Session["CompanyName"]));
                    List.Add(Convert.ToString(mForDate ?? ""));
                    General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenEmpCountAnalysis.rdlc"), "Attendance_EmpCountAnalysisReport", objData, "EmployeeCountAnalysisReport", List);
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
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Clears every picker, hidden list and date box, restores the radio, dropdown and checkbox
    /// defaults, and reloads the year list.
    /// </summary>
    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        txtForDate.Text = "";
        // Index 0 is set only when a list has items, because setting SelectedIndex on an empty
        // list throws.
        if (drpBasedOn.Items.Count > 0)
        {
            drpBasedOn.SelectedIndex = 0;
        }
        if (drpShifts.Items.Count > 0)//webrule id 3248819 on 04-Oct-2018
        {                             //webrule id 3248819 on 04-Oct-2018
            drpShifts.SelectedIndex = 0;//webrule id 3248819 on 04-Oct-2018
        }                             //webrule id 3248819 on 04-Oct-2018
        if (drpGender.Items.Count > 0)//webrule id 3248819 on 04-Oct-2018
        {                             //webrule id 3248819 on 04-Oct-2018
            drpGender.SelectedIndex = 0;//webrule id 3248819 on 04-Oct-2018
        }                             //webrule id 3248819 on 04-Oct-2018
        // Sets the radio list and hdnEmpStatus to status "1" in one statement.
        rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        txtFromDt.Text = string.Empty;
        txtToDt.Text = string.Empty;
        chkGetReportFromArchiveData.Checked = false;

        // Reloaded because the archive checkbox was just cleared, so the years come from live data
        // again.
        SpineAttendance.DailyAttendance.AttenYear(ref SqlDataSource1, Convert.ToString(Session["Provider"]), chkGetReportFromArchiveData.Checked);
    }
    /// <summary>
    /// Hides every optional row, then shows only what the chosen report reads: the period and
    /// archive box for Man Day, the date range for Man Hour, and the date range plus grouping for
    /// Leave Ratio. The count and day-wise reports get the based-on panel. The cost-center grid
    /// gets the date range and based-on panel, without the for-date or general filters.
    /// </summary>
    protected void cboRptType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        trDt.Visible = false;
        trPeriod.Visible = false;
        trGrp.Visible = false;
        trForDate.Visible = true;
        pnlEmployeeCountAnalysis.Visible = false;
        pnlShiftGender.Visible = false;//webrule id 3248819 on 04-Oct-2018
        trGenFilter.Visible = true;
        lblNote.Text = string.Empty;
        lblInnerNote.Text = string.Empty;//webrule id 3248819 on 04-Oct-2018
        chkGetReportFromArchiveData.Visible = false;

        if (cboRptType.SelectedItem.Text == "Man Day Analysis")
        {
            trPeriod.Visible = true;
            chkGetReportFromArchiveData.Visible = true;
        }
        else if (cboRptType.SelectedItem.Text == "Man Hour Analysis")
        {
            trDt.Visible = true;
        }
        else if (cboRptType.SelectedItem.Text == "Leave Ratio Analysis")
        {
            trDt.Visible = true;
            trGrp.Visible = true;
        }
        else if (cboRptType.SelectedItem.Text == "Employee Count Analysis")
        {
            pnlEmployeeCountAnalysis.Visible = true;
            // The asterisk marks the based-on choice as required, matching the check in
            // btnShow_Click.
            lblBasedOn.Text = "Based on *";
        }
        else if (cboRptType.SelectedItem.Text == "Daywise Attendance Summary")
        {
            pnlEmployeeCountAnalysis.Visible = true;
            pnlShiftGender.Visible = true;
            // No asterisk here, because this report may run without a based-on choice.
            lblBasedOn.Text = "Based on";
        }
        else if (cboRptType.SelectedItem.Text == "CostCenter Wise Mandays/OT Report")//webrule id 3248819 on 04-Oct-2018
        {
            lblNote.Text = "* Note: This will display record(s) for 31 Days only";
            StringBuilder builder = new StringBuilder();
            builder.Append("* Note: <ol class='linote'>");
            builder.Append("<li>  Man Day(s) and Man Hour(s) are available for Working Days Only. </li>");
            // The note states the same formula that MasterWiseManDay_OT applies to each date
            // column.
            builder.Append("<li>  Man Day(s) = (Manhours-OT)/8. </li>");
            lblInnerNote.Text = builder.ToString();
            // MasterWiseManDay_OT reads neither the for-date nor GetFilterCondition, so both rows
            // are hidden.
            trForDate.Visible = false;
            trGenFilter.Visible = false;
            trDt.Visible = true;
            pnlEmployeeCountAnalysis.Visible = true;
            lblBasedOn.Text = "Based on *";
        }
    }

    /// <summary>
    /// Returns from either output panel to the filter form.
    /// </summary>
    protected void btnBack_Click(object sender, System.EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
        pnlGridRpt.Visible = false;
    }
    /// <summary>
    /// Fills the gender list with one-letter codes, with A standing for all, and loads the shift
    /// list through SqlDataSource2.
    /// </summary>
    private void FillDropDown()//webrule id 3248819 on 04-Oct-2018
    {
        try
        {
            drpGender.Items.Clear();
            drpGender.Items.Add(new ListItem("All", "A"));
            drpGender.Items.Add(new ListItem("Male", "M"));
            drpGender.Items.Add(new ListItem("Female", "F"));
            drpGender.Items.Add(new ListItem("Other", "O"));
            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            // FillShifts receives SqlDataSource2 by reference. DataBind follows so the shift list
            // is loaded on this request.
            objShift.FillShifts(ref SqlDataSource2, "");
            drpShifts.DataBind();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Runs the day-wise summary for one date with shift and gender filters. It sets up
    /// ReportViewer1 directly instead of through General.ShowReport, passing four parameters.
    /// </summary>
    private void DailyAttendanceSummary(string ParaList)
    {
        try
        {
            objDailyAttenInfo = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            string[] mPara = new string[] { "$" };
            string mBasedOnTable = "";
            string mBasedOnFieldId = "";
            string mBasedOnEmpInfoFieldId = "";
            string mBasedOnFieldName = "";
            string mForDate = "";
            string mFilter = "";
            string mShiftID = "";
            string mGender = "";
            DataTable objData = null;

            // Reads the based-on names, for-date, filter, shift and gender. The date keys in the
            // string are ignored here.
            String[] spearator = ParaList.Split(mPara, StringSplitOptions.None);
            for (int i = 0; i < spearator.Length; i++)
            {
                if (spearator[i] == "BasedOnTable")
                {
                    mBasedOnTable = spearator[i + 1];
                }
                else if (spearator[i] == "BasedOnFieldName")
                {
                    mBasedOnFieldName = spearator[i + 1];
                }
                else if (spearator[i] == "BasedOnFieldId")
                {
                    mBasedOnFieldId = spearator[i + 1];
                }
                else if (spearator[i] == "BasedOnEmpInfoFieldId")
                {
                    mBasedOnEmpInfoFieldId = spearator[i + 1];
                }
                else if (spearator[i] == "ForDate")
                {
                    mForDate = spearator[i + 1];
                }
                else if (spearator[i] == "mFilter")
                {
                    mFilter = spearator[i + 1];
                }
                else if (spearator[i] == "ShiftID")
                {
                    mShiftID = spearator[i + 1];
                }
                else if (spearator[i] == "Gender")
                {
                    mGender = spearator[i + 1];
                }
            }
            objData = objDailyAttenInfo.DaywiseAttendanceSummaryReport(mBasedOnTable, mBasedOnFieldId, mBasedOnEmpInfoFieldId, mBasedOnFieldName, mForDate, mFilter, mShiftID, mGender, rdoEmp.SelectedValue);
            // Unlike the other viewer reports, a null result shows an error message rather than
            // the no-details message.
            if (objData != null)
            {
                if (objData.Rows.Count > 0)
                {
                    lblMsg.Text = "Total Records : " + objData.Rows.Count;
                    // Reset clears the previous report definition, so the new path and parameters
                    // take effect.
                    ReportViewer1.Reset();
                    ReportViewer1.Visible = true;
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/DaywiseAttendanceSummary.rdlc");
                    // The data source name must match the dataset name defined in the report file.
                    Microsoft.Reporting.WebForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WebForms.ReportDataSource("AttendanceReport_DaywiseSummary", objData);

                    //pass Parameters
                    Microsoft.Reporting.WebForms.ReportParameter[] Params = new Microsoft.Reporting.WebForms.ReportParameter[4];
                    // Parameter names must match those declared in DaywiseAttendanceSummary.rdlc,
                    // and all four are set together.
                    Params[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    Params[1] = new Microsoft.Reporting.WebForms.ReportParameter("BasedOn", drpBasedOn.SelectedItem.Text);
                    Params[2] = new Microsoft.Reporting.WebForms.ReportParameter("Gender", drpGender.SelectedValue);
                    // The for-date is reformatted through FormatDate and prefixed with "For ".
                    Params[3] = new Microsoft.Reporting.WebForms.ReportParameter("Date", "For " + SpineCommon.GlobalFunctions.FormatDate(txtForDate.Text, 133));
                    ReportViewer1.LocalReport.SetParameters(Params);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(reportDataSource);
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
                Message.ShowError_UP(this, "* Can not display report.", "Error");
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    #region HiddenField Events
    /// <summary>
    /// Copies the picked grade list into lGrade and strips one leading and one trailing comma, so
    /// ",G1,G2," becomes "G1,G2". It then clears the employee text and rebuilds the stored filter.
    /// The branch, department, division, unit, category and group handlers below repeat these steps
    /// for their own fields.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // The trailing comma is removed before the leading one, so each end loses at most one
            // comma.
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
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the branch list.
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
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the department list.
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
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the division list.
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
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the unit list.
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
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the category list.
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
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the group list.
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
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();

    }
    /// <summary>
    /// SetEmpStatusRDB runs first, taking the hidden field, radio list and status field by
    /// reference. The employee list is then trimmed like the group lists, and lEmp itself is the
    /// target rather than being cleared.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Returns SQL text made of " and ..." clauses, one per filled filter box, and an empty string
    /// when none is filled. Grade, branch and department codes are quoted as strings, while
    /// division, group, category, unit, employee and company values are passed as numbers.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sql = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the text after the last '-' in the company box, so "Name-12"
            // yields 12.
            sql.Append(" and empinfo.CompId in (" + BuiltNumericString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]) + ")");
        }
        if (lGrade.Text != "")
        {
            sql.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sql.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sql.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sql.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sql.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sql.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sql.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            sql.Append(" and empinfo.emp_code in (" + BuiltNumericString(lEmp.Text) + ")");
        }

        // Session restrictions are added only when hdnCall is "hr" and both session values are
        // present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sql.Append(" AND ");
                sql.Append(Convert.ToString(Session["AllowALL"]));
                sql.Append(" AND ");
                sql.Append(Convert.ToString(Session["RestrictALL"]));

            }
        }
        return sql.ToString();
    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals and doubles any apostrophe, so "G1,A'B" becomes
    /// 'G1','A''B'. The final Substring drops the trailing comma. The callers pass it only
    /// non-empty text.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder mSB = new StringBuilder();
        string[] mList = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mVal in mList)
        {
            mSB.Append("'" + mVal.Replace("'", "''") + "',");
        }
        if (mSB.ToString() != "")
        {
            if (mSB.ToString().Substring(mSB.ToString().Length - 1, 1) == "")
            {
                mSB.Remove(mSB.Length - 1, 1);
            }
        }
        string mRet = mSB.ToString().Substring(0, mSB.ToString().Length - 1);
        return mRet;
    }
    /// <summary>
    /// Keeps only the items that parse as a long after trimming, joined with commas, so "12, x,7"
    /// gives "12,7". When none parse, it returns NULL, and an IN (NULL) test matches no row.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        StringBuilder mSB = new StringBuilder();
        string[] mList = (mStr ?? "").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mVal in mList)
        {
            long mNum;
            if (long.TryParse(mVal.Trim(), out mNum))
            {
                if (mSB.Length > 0)
                {
                    mSB.Append(",");
                }
                mSB.Append(mNum);
            }
        }
        if (mSB.Length == 0)
        {
            return "NULL";
        }
        return mSB.ToString();
    }

    #endregion
    /// <summary>
    /// Stores the new status, passes HdnEmp and lEmp to ResetEmpFilter, and rebuilds the stored
    /// filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Copies the picked company into the text box, clears the employee list when a company is set,
    /// and rebuilds the filter.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, System.EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Paging reruns the whole query and pivot with the stored field name, because the grid keeps
    /// no data source between postbacks.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        MasterWiseManDay_OT(hdnBasedOnName.Value);
    }
    /// <summary>
    /// Numbers are right-aligned, while the first two cells, the based-on value and Head, stay
    /// left-aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Left;
            e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Left;
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Reruns btnShow_Click to fill GridView1, renders the grid to HTML, restyles it by text
    /// replacement, and sends it as an .xls attachment.
    /// </summary>
    protected void btnExportToExcel_Click(object sender, EventArgs e)
    {
        StringBuilder builder = new StringBuilder();
        try
        {
            // This inline style replaces class="SpineTDLight" wherever it appears in the rendered
            // HTML.
            string style = "style='background: #669980;color:White;font-weight:bold;height:25px;border:1px solid black'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=CostCenter Wise Mandays Report.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                System.Web.UI.HtmlTextWriter hw = new System.Web.UI.HtmlTextWriter(sw);
                // The report has to run again here, because the grid holds no rows on this
                // postback until it is rebound.
                btnShow_Click(this, EventArgs.Empty);
                GridView1.HeaderStyle.ForeColor = System.Drawing.Color.Black;
                GridView1.HeaderStyle.BackColor = System.Drawing.Color.BlanchedAlmond;
                GridView1.BorderColor = System.Drawing.Color.Black;
                GridView1.DataBind();
                GridView1.RenderControl(hw);
                builder = new StringBuilder();
                builder.Append(sw.ToString());
                // Plain text replacements swap the class for inline style, line breaks for spaces
                // and silver for black, and give cells a border, so the downloaded file shows
                // borders without the site stylesheet.
                builder.Replace("class=\"SpineTDLight\"", style);
                builder.Replace("</br>", "  ");
                builder.Replace("silver", "black");
                builder.Replace("<td>", "<td style='border:1px solid black'>");
                builder.Replace("scope=\"col\"", "style='border:1px solid black'");
                Response.Output.Write(builder.ToString());
                Response.Flush();
                // Response.End stops page processing, so nothing is written after the file
                // content.
                Response.End();
            }
        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// The empty override lets GridView1.RenderControl run outside a server form during the
    /// download. Without it, ASP.NET throws.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    /// <summary>
    /// Reloads the year list from archive or live data to match the checkbox.
    /// </summary>
    protected void chkGetReportFromArchiveData_CheckedChanged(object sender, EventArgs e)
    {
        //WebRule Id 2954282 and 2954145
        SpineAttendance.DailyAttendance.AttenYear(ref SqlDataSource1, Convert.ToString(Session["Provider"]), chkGetReportFromArchiveData.Checked);
    }
}
