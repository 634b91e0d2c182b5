/*
 * Generates, views and deletes monthly attendance summaries for a period that the client picks
 * into hidden fields. Page_Load answers three query-string requests before any page setup:
 * startTask runs the generation in the request, cancelTask flags the object cached under
 * DownloadRequest_<taskId> and waits for it to stop, and getStatus returns the progress that
 * bw_ProgressChanged stores in the cache under Task_state_<taskId>. Filter pickers post into
 * hidden fields, and each ValueChanged handler tidies the value into a label and rebuilds
 * hdnFilterCond through GetFilterCondition, which turns the labels into SQL "and" clauses. Viewing
 * renders the fetched rows in ReportViewer1 with colour and row-display parameters. Generation and
 * deletion each write an activity log entry, which BindLogGrid lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineAttendance;
using SpineEssData;
using SpineCommon;
using System.Data;
using System.Globalization;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
using WebConnection;

public partial class Atten_MonthlyAttendanceSummary : System.Web.UI.Page
{
    #region --- variable declaration ---
    /// <summary>
    /// Summary object used by the current request: built from the startTask request, read from the
    /// cache on cancel, and created fresh on view and on delete.
    /// </summary>
    MonthlyAttenInfo objMonthlyAttenInfo = null;
    private int Progress = 0;
    private bool TaskCompleted = false;
    /// <summary>
    /// Extra filter from the startTask request, URL-decoded. Page_Load clears it on every request,
    /// and generation appends the employee-checker condition to it before use.
    /// </summary>
    private string filter = string.Empty;
    /// <summary>
    /// Validates the module key and exposes UAE_version, which decides whether the OT summary
    /// button is shown.
    /// </summary>
    SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
    #endregion

    #region --- Page_PreInit ---
    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can only be assigned in PreInit or earlier, so the theme is applied here.
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region --- Page_Load ---
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Keeps the repeated getStatus polls from being answered with a cached reply.
            Response.AddHeader("cache-control", "no-cache");
            string taskId = string.Empty;
            string IsProcessdt = string.Empty;
            filter = "";
            // Generation request: the whole run happens inside this request, and the client reads
            // progress through separate getStatus requests.
            if (Request["startTask"] != null)
            {
                taskId = Request["startTask"];
                string month = Request["mnth"];
                filter = Server.UrlDecode(Request["filter"]);
                IsProcessdt = Request["IsProcessdt"];
                objMonthlyAttenInfo = new MonthlyAttenInfo(Convert.ToString(Session["Provider"]));
                // The handler is attached before the run starts so that every progress step
                // reaches the cache.
                objMonthlyAttenInfo.MnthlySummGennProggChanged += new MnthlySummGennProgess(bw_ProgressChanged);
                objMonthlyAttenInfo.MnthlySummGennTaskID = taskId;
                // Conversion.Val gives 0 for an empty or non-numeric flag, and a null flag is
                // turned into "" first, so a missing IsProcessdt means 0.
                Generate_ViewSummary("generate", month, objMonthlyAttenInfo, Convert.ToInt32(Conversion.Val(IsProcessdt ?? "")));
                Response.Write("Processing data.....");
                // Response.End stops the page here, so none of the form setup below runs for task
                // requests.
                Response.End();
                return;
            }
            // Cancel request: sets the cancel flag, then checks every 100 ms and keeps this
            // request blocked until the generator reports "Canceled". Only then is the cache entry
            // removed.
            if (Request["cancelTask"] != null)
            {
                taskId = Request["cancelTask"];
                objMonthlyAttenInfo = (MonthlyAttenInfo)Cache["DownloadRequest_" + taskId];
                objMonthlyAttenInfo.MnthlySummGennCancelTask = true;
                while (objMonthlyAttenInfo.MnthlySummGennStatus != "Canceled")
                {
                    System.Threading.Thread.Sleep(100);
                }
                Cache.Remove("DownloadRequest_" + taskId);
                Response.Write("Task canceled");
                Response.End();
                return;
            }
            if (Request["getStatus"] != null)
            {
                taskId = Request["getStatus"];
                // Holds the last value bw_ProgressChanged stored, such as "45%" or an error text.
                // When nothing is stored yet the cast gives null and the response body is empty.
                string Status = (string)Cache["Task_state_" + taskId]; //**get status of ongoing process and display as required
                Response.Write(Status);
                Response.End();
                return;
            }
            // Messages are cleared on every normal request, postbacks included.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            if (!IsPostBack)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                btnOtSummGene.Visible = false;
                objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                // The OT summary button appears only when the ESS key marks the UAE version.
                btnOtSummGene.Visible = objEssData.UAE_version;
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,4");
                MultiView1.ActiveViewIndex = 0;
                btnDeleteSummary.Visible = true;
                btnGenerate.Visible = true;
                btnView.Visible = true;
                chkProcessDt.Visible = true;
                // The decoded CallFrom value picks the layout. "Report" hides Generate, Delete and
                // the process-date option and offers row grouping. "Summary" hides View and shows
                // the log grid.
                if (Convert.ToString(Request.QueryString["CallFrom"]) != "")
                {
                    hdnCallFrom.Value = Convert.ToString(General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"])));
                }

                trSelectionFrRow.Visible = false;
                if (hdnCallFrom.Value == "Report")
                {
                    btnDeleteSummary.Attributes.Add("style", "display:none");
                    btnGenerate.Attributes.Add("style", "display:none");
                    chkProcessDt.Attributes.Add("style", "display:none");
                    tdEmpStatus.Visible = true;
                    trSelectionFrRow.Visible = true;
                    //**added selection of field for dispaly row wise
                    chkRowSelection.Items.Add(new ListItem("Grade", "Grade"));
                    chkRowSelection.Items.Add(new ListItem("Branch", "Branch"));
                    chkRowSelection.Items.Add(new ListItem("Department", "Department"));
                    chkRowSelection.Items.Add(new ListItem("Designation", "Designation"));
                    chkRowSelection.Items.Add(new ListItem("Division", "Emp_Division"));
                    chkRowSelection.Items.Add(new ListItem("Unit", "Unit"));
                    chkRowSelection.Items.Add(new ListItem("Category", "Category"));
                    chkRowSelection.Items.Add(new ListItem("Group", "Group"));
                    pnlGrid.Visible = false;
                }
                else if (hdnCallFrom.Value == "Summary")
                {
                    btnView.Attributes.Add("style", "display:none");
                    tdEmpStatus.Visible = false;
                    pnlGrid.Visible = true;
                }
                // The second employee-status option starts selected, and hdnEmpStatus is set to
                // "1" to match. Reset restores the same default.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
                BindLogGrid();
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion

    #region --- bw_ProgressChanged ---
    /// <summary>
    /// Progress handler raised by MonthlyAttenInfo. A value of 45 is stored as "45%". A value of -1
    /// means failure, and the object's trimmed errorMsg is stored instead. If building the entry
    /// throws, the exception message becomes the status.
    /// </summary>
    private void bw_ProgressChanged(object sender, int Progress)
    {
        string taskId = ((MonthlyAttenInfo)sender).MnthlySummGennTaskID;
        try
        {
            if (Progress != -1)
            {
                Cache["Task_state_" + taskId] = Progress.ToString() + "%"; //**update status to cache
            }
            else
            {
                Cache["Task_state_" + taskId] = Convert.ToString(((MonthlyAttenInfo)sender).errorMsg ?? "").Trim(); //**update status to cache
            }
        }
        catch (Exception ex)
        {
            Cache["Task_state_" + taskId] = ex.Message;
        }
    }
    #endregion

    #region --- event region ---

    #region --- btnGenerate_Click ---
    protected void btnGenerate_Click(object sender, EventArgs e)
    {
    }
    #endregion

    #region --- btnView_Click ---
    /// <summary>
    /// Viewing needs no running task, so no summary object is passed and the process-date flag
    /// stays at 0.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        Generate_ViewSummary("view", HdnForPeriod.Value, null);
    }
    #endregion

    #region --- Generate_ViewSummary ---
    /// <summary>
    /// Parses the period, then either runs the generation on the given object or fetches and
    /// renders the summary. A period that does not parse does nothing. Any exception is stored in
    /// GlobalFunctions.gException and redirects to the error page without ending the response.
    /// </summary>
    private void Generate_ViewSummary(string action, string month, MonthlyAttenInfo obj, int IsProcessdt = 0)
    {
        try
        {
            DateTime FromDate;
            DateTime ToDate;
            int mnth_year = 0;
            if (GetDates(out FromDate, out ToDate, out mnth_year, month))
            {
                int MnthYear = Convert.ToInt32(mnth_year);
                if (action == "generate")
                {
                    objMonthlyAttenInfo = obj;
                    obj.chkProcessDt = IsProcessdt;
                    obj.IsWebPayrollDB = General.IsWebPayrollDB();
                    // The employee-checker condition on the empinfo alias is appended to the
                    // request filter before the run.
                    filter = filter + GlobalFunctions.SetEmpCheckerFilter("empinfo");
                    // The object must already carry the progress handler and task id from
                    // Page_Load, because progress is reported through them.
                    objMonthlyAttenInfo.MonthlySummaryGenerationExecute(MnthYear, FromDate, ToDate, filter);
                    string period = FromDate.ToString("dd-MMM-yy") + " To " + ToDate.ToString("dd-MMM-yy");
                    CreateLogs("Monthly Summary Generated for period " + period);
                }
                else if (action == "view")
                {
                    objMonthlyAttenInfo = new MonthlyAttenInfo(Convert.ToString(Session["Provider"]));
                    // In the Summary layout the filter comes back URL-encoded, and it is passed on
                    // as returned.
                    DataSet ds = objMonthlyAttenInfo.MonthlySummary(MnthYear, GetFilterCondition(), hdnEmpStatus.Value);
                    // InvariantCulture keeps the month name in the title in English whatever the
                    // server culture.
                    hdnReportTitle.Value = "Monthly Attendance Summary " + ToDate.ToString("(MMMM - yyyy)", CultureInfo.InvariantCulture);

                    // A null DataSet means the fetch failed, and an empty first table means
                    // nothing matched; only the remaining case renders the report.
                    if (ds == null)
                    {
                        Message.ShowError(this, "* Can not display report.", "Error");
                    }
                    else if (ds.Tables[0].Rows.Count == 0)
                    {
                        Message.ShowInfo(this, "No details available", "Info");
                    }
                    else
                    {
                        //add color for single calumn displaying
                        DailyAttendance objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));

                        // Each attendance type adds one ",<type>,<colour>" entry to the
                        // multi-valued ABSColor report parameter.
                        List<string> ABSCol = new List<string>();
                        DataSet dsAttentype = objDailyAttendance.FillAttenType(false);
                        if (dsAttentype != null)
                        {
                            // The "1=1" filter selects every row of the attendance-type table.
                            DataRow[] dr = dsAttentype.Tables[0].Select("1=1");
                            for (int j = 0; j < dr.Length; j++)
                            {
                                ABSCol.Add("," + Convert.ToString(dr[j]["UserAttenType"]) + "," + Convert.ToString(dr[j]["ColourValue"]));
                            }
                        }

                        // When no type rows exist, or the lookup returned null, a single
                        // ",ABS,#CCCCCC" entry is used so the parameter is never empty.
                        if (ABSCol.Count == 0)
                        {
                            ABSCol.Add(",ABS,#CCCCCC");
                        }
                        string[] ABSColour = ABSCol.ToArray();

                        // All row flags go back to "N" first, so choices from an earlier view do
                        // not carry over when GetSelectedRows marks the checked ones "Y".
                        hdnShowGrade.Value = hdnShowBranch.Value = hdnShowDepartment.Value = hdnShowDesignation.Value = hdnShowDivision.Value = hdnShowUnit.Value = hdnShowCategory.Value = hdnShowGroup.Value = "N";
                        GetSelectedRows();

                        // The data source name must match the dataset name inside the RDLC file.
                        ShowReport("~/Reports/AttenRpt/MonthlyAttendanceSummary.rdlc", "AttendanceReports_MonthlySummary", ds.Tables[0], ABSColour);
                        MultiView1.ActiveViewIndex = 1;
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
    #endregion

    #region --- ValidateInput ---
    /// <summary>
    /// Returns false and shows an error when the period label is blank.
    /// </summary>
    private bool ValidateInput()
    {
        bool OK = true;
        if (lForPeriod.Text.Trim() == "")
        {
            Message.ShowError(this, "* For Month Can not be blank.", "Error");
            OK = false;
        }
        return OK;
    }
    #endregion

    #region --- GetDates ---
    /// <summary>
    /// Expects a value that splits on '-' into exactly 8 non-empty parts. Parts 0-2 form the from
    /// date and parts 3-5 the to date, both parsed with the current culture. Parts 6 and 7 are
    /// joined into an integer, with part 7 padded to two digits, so parts 2024 and 3 give 202403. A
    /// blank value, a wrong part count, a null value or any parse error returns false.
    /// </summary>
    private bool GetDates(out DateTime FromDate, out DateTime ToDate, out int MnthYear, string month)
    {
        FromDate = new DateTime();
        ToDate = new DateTime();
        MnthYear = 0;
        try
        {
            if (month.Trim() != string.Empty)
            {
                string[] splitDt = month.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                if (splitDt.Length == 8)
                {
                    FromDate = Convert.ToDateTime(splitDt[0] + "-" + splitDt[1] + "-" + splitDt[2]);
                    ToDate = Convert.ToDateTime(splitDt[3] + "-" + splitDt[4] + "-" + splitDt[5]);
                    if (splitDt[7].Length == 1)
                        splitDt[7] = "0" + splitDt[7];
                    MnthYear = Convert.ToInt32(splitDt[6] + splitDt[7]);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion

    #region --- btnBack_Click ---
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns from the report view to the selection view.
        MultiView1.ActiveViewIndex = 0;
    }
    #endregion

    #region --- btnReset_Click ---
    protected void btnReset_Click(object sender, EventArgs e)
    {
        Reset();
    }
    #endregion

    #endregion

    #region --- function region ---

    #region --- ShowReport ---
    /// <summary>
    /// Renders a local RDLC report. Reset clears the previous report's state before the path is
    /// set. Every parameter passed must exist in the RDLC, or SetParameters throws and the catch
    /// redirects to the error page.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string[] ABSCol)
    {
        try
        {
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource rds = new ReportDataSource(DatasetXsd, dsSource);
            List<ReportParameter> reportPara = new List<ReportParameter>();
            // The company name parameter is built from the selected company text through
            // General.SetCompanyNameForReport, with null turned into "".
            reportPara.Add(new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? "")));
            reportPara.Add(new ReportParameter("ABSColor", ABSCol));
            reportPara.Add(new ReportParameter("ShowGrade", hdnShowGrade.Value));
            reportPara.Add(new ReportParameter("ShowBranch", hdnShowBranch.Value));
            reportPara.Add(new ReportParameter("ShowDepartment", hdnShowDepartment.Value));
            reportPara.Add(new ReportParameter("ShowDesignation", hdnShowDesignation.Value));
            reportPara.Add(new ReportParameter("ShowDivision", hdnShowDivision.Value));
            reportPara.Add(new ReportParameter("ShowUnit", hdnShowUnit.Value));
            reportPara.Add(new ReportParameter("ShowCategory", hdnShowCategory.Value));
            reportPara.Add(new ReportParameter("ShowGroup", hdnShowGroup.Value));
            reportPara.Add(new ReportParameter("ReportTitle", hdnReportTitle.Value));
            ReportViewer1.LocalReport.SetParameters(reportPara);

            // The sources are cleared first so that only this table is bound to the report.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region --- Reset ---

    /// <summary>
    /// Clears every filter label and hidden value, puts employee status back to "1", and clears the
    /// row-grouping choices. It does not change the active view.
    /// </summary>
    private void Reset()
    {
        lForPeriod.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        HdnForPeriod.Value = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        chkRowSelection.ClearSelection();
    }

    #endregion

    #region --- HdnForPeriod_ValueChanged ---
    /// <summary>
    /// Shows the raw period first. When it has the 8-part form, the label becomes "&lt;from&gt; To
    /// &lt;to&gt;" built from the first six parts. The delete log message later uses this label
    /// text.
    /// </summary>
    protected void HdnForPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lForPeriod.Text = HdnForPeriod.Value;

            string[] splitDt = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (splitDt.Length == 8)
            {
                lForPeriod.Text = splitDt[0] + "-" + splitDt[1] + "-" + splitDt[2] + " To " + splitDt[3] + "-" + splitDt[4] + "-" + splitDt[5];
            }
        }
        catch (Exception)
        {
            lForPeriod.Text = "";
        }
    }
    #endregion

    #region --- HdnGrade_ValueChanged ---
    /// <summary>
    /// Copies the posted grade list into the label and strips one leading and one trailing comma,
    /// so ",A,B," becomes "A,B". Picking grades clears the employee label, which drops any
    /// employee-level filter, and then the condition is rebuilt.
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
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);

            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion

    #region --- HdnBranch_ValueChanged ---
    /// <summary>
    /// Same trimming as for grades. Branch codes are later quoted one by one by BuiltSqlString.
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
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region --- HdnDept_ValueChanged ---
    /// <summary>
    /// Same trimming as for grades. Department codes are also quoted by BuiltSqlString.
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
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region --- HdnDivision_ValueChanged ---

    /// <summary>
    /// Same trimming as for grades. Division ids, unlike grade, branch and department codes, are
    /// placed into the IN list exactly as posted.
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
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);

            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region --- HdnUnit_ValueChanged ---

    /// <summary>
    /// Same trimming as for grades. Unit ids go into the condition exactly as posted.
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
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);

            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region --- HdnCategory_ValueChanged ---

    /// <summary>
    /// Same trimming as for grades. Category ids go into the condition exactly as posted.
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
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);

            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region --- HdnGroup_ValueChanged ---

    /// <summary>
    /// Same trimming as for grades. Group ids go into the condition exactly as posted.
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
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);

            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region --- HdnEmp_ValueChanged ---

    /// <summary>
    /// First syncs the status radio list and hdnEmpStatus through GlobalFunctions.SetEmpStatusRDB.
    /// The employee codes then go into the emp_code IN list unquoted. Unlike the other pickers,
    /// this one clears no other label.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);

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

    #endregion

    #region --- GetFilterCondition ---
    
    /// <summary>
    /// Adds one " and empinfo.&lt;column&gt; ..." clause for each non-empty selection and returns
    /// "" when nothing is chosen. A company text ending in "-3" adds " and empinfo.CompId =3", and
    /// grade label "A,B" adds " and empinfo.gr_code in ('A','B')". The HR session restrictions are
    /// added only when both are present.
    /// </summary>
    private string GetFilterCondition(bool IsCalfrmDelete = false)
    {
        StringBuilder filterCondition = new StringBuilder();

        if (txtCompanyName.Text != string.Empty) //---company changes
            filterCondition.Append(" and empinfo.CompId =" + txtCompanyName.Text.Split('-')[(txtCompanyName.Text.Split('-').Length - 1)]);

        if (lGrade.Text != "")
        {
            filterCondition.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            filterCondition.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            filterCondition.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            filterCondition.Append(" and empinfo.divisionid in (" + lDivision.Text + ")");
        }
        if (lGroup.Text != "")
        {
            filterCondition.Append(" and empinfo.Groupid in (" + lGroup.Text + ")");
        }
        if (lCategory.Text != "")
        {
            filterCondition.Append(" and empinfo.Categoryid in (" + lCategory.Text + ")");
        }
        if (lUnit.Text != "")
        {
            filterCondition.Append(" and empinfo.Unitid in (" + lUnit.Text + ")");
        }
        if (lEmp.Text != "")
        {
            filterCondition.Append(" and empinfo.emp_code in (" + lEmp.Text + ")");
        }
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                filterCondition.Append(" AND ");
                filterCondition.Append(Convert.ToString(Session["AllowALL"]));
                filterCondition.Append(" AND ");
                filterCondition.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        // The Summary layout gets URL-encoded text. A delete passes IsCalfrmDelete so that
        // DeleteMonthlyAtten_New receives the raw condition.
        if (hdnCallFrom.Value == "Summary" && !IsCalfrmDelete)
        {
            return Server.UrlEncode(filterCondition.ToString());
        }
        return filterCondition.ToString();
    }

    #endregion

    #region --- BuiltSqlString ---

    /// <summary>
    /// Splits on commas, dropping empty entries, and wraps each entry in single quotes with any
    /// embedded quote doubled. For example, "A,O'B" builds "'A','O''B'," and the final Substring
    /// removes the trailing comma.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        string[] fdata, ssdata;
        string ssdata1;
        ssdata = mStr.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (string ss in ssdata)
        {
            sb.Append("'" + ss.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        ssdata1 = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return ssdata1;
    }

    #endregion

    #region--btnYes_Click---
    /// <summary>
    /// Confirms deletion of the summary for the chosen period, passing the unencoded filter. On
    /// failure an error is shown only when the object recorded an exception. On success the action
    /// is logged, the log grid is refreshed and a success message is shown. A period that does not
    /// parse does nothing.
    /// </summary>
    protected void btnYes_Click(object sender, EventArgs e)
    {
        try
        {
            objMonthlyAttenInfo = new MonthlyAttenInfo(Convert.ToString(Session["Provider"]));

            DateTime FromDate;
            DateTime ToDate;
            int mnth_year = 0;

            if (GetDates(out FromDate, out ToDate, out mnth_year, HdnForPeriod.Value))
            {
                objMonthlyAttenInfo.mnth_year = mnth_year;
                objMonthlyAttenInfo.IsWebPayrollDB = General.IsWebPayrollDB();
                if (!objMonthlyAttenInfo.DeleteMonthlyAtten_New(GetFilterCondition(true)))
                {
                    if (Convert.ToString(objMonthlyAttenInfo.ex) != "")
                        Message.ShowError(this, "Some error occured while deleting Monthly Attendance Summary", "Error");
                }
                else
                {
                    CreateLogs("Monthly Summary Deleted for period " + lForPeriod.Text);
                    BindLogGrid();
                    Message.ShowSuccess(this, "Successfully Deleted Monthly Attendance Summary", "Success");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region-------------- SettingsLog ---------------------

    #region --- CreateLogs ---
    /// <summary>
    /// Builds a settings-log table for this screen's menu path and inserts one row naming the
    /// action and the session user. Each row with a non-null newValue is then saved as a web log
    /// entry with the current employee, user type 2, the current time and the client IP. Any
    /// exception is swallowed, so a logging failure does not interrupt generation or deletion.
    /// </summary>
    private void CreateLogs(string Utility)
    {
        try
        {
            DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Atten.Activities --> Monthly Attendance Summary ");
            SettingsLog.InsertUpdateDt(dt, Utility + " by " + Convert.ToString(Session["EmpName"]) + " - " + Convert.ToString(Session["EmpTCode"]), "Attendance Utility", "processed", "C", "2");
            if (dt != null)
            {
                DataRow[] newdr = dt.Select("newValue IS NOT NULL");
                if (newdr != null)
                {
                    // One log object is reused for every row, and each field is overwritten before
                    // each save.
                    UserWebLog objlog = new WebConnection.UserWebLog();
                    for (int i = 0; i < newdr.Length; i++)
                    {
                        objlog.LogDesc = Convert.ToString(newdr[i]["LogDesc"]);
                        objlog.TopMenuName = Convert.ToString(newdr[i]["TopMenuName"]);
                        objlog.ModuleName = Convert.ToString(newdr[i]["ModuleName"]);
                        objlog.Emp_code = General.GetCurrentEmp();
                        objlog.UserType = Convert.ToByte(2);
                        objlog.LogDate = General.getDateTimeNow();
                        objlog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(newdr[i]["ActionId"])));
                        objlog.UserIP = Request.UserHostAddress;
                        objlog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    #endregion

    #endregion

    protected void btnOtSummGene_Click(object sender, EventArgs e)
    {
        // Opens the monthly OT summary screen under a fixed menu key.
        Response.Redirect("~/Atten/OTApr/MonthlyOTSummary.aspx?mnusr=menu__10715");
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the status resets the employee picker through GlobalFunctions.ResetEmpFilter so
        // that the chosen codes match the new status, then the condition is rebuilt.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // GetFilterCondition reads the company id from the text after the last '-'. Choosing a
        // company clears the employee label.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
            lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
    }
    #region --- GetSelectedRows  ---
    /// <summary>
    /// Sets the hdnShow* flag to "Y" for each checked item, matched on its display text. It relies
    /// on the caller having set all flags to "N" first.
    /// </summary>
    private void GetSelectedRows()
    {
        try
        {
            foreach (ListItem li in chkRowSelection.Items)
            {
                if (li.Selected)
                {
                    switch (li.Text)
                    {
                        case "Grade":
                            hdnShowGrade.Value = "Y";
                            break;
                        case "Branch":
                            hdnShowBranch.Value = "Y";
                            break;
                        case "Department":
                            hdnShowDepartment.Value = "Y";
                            break;
                        case "Designation":
                            hdnShowDesignation.Value = "Y";
                            break;
                        case "Division":
                            hdnShowDivision.Value = "Y";
                            break;
                        case "Unit":
                            hdnShowUnit.Value = "Y";
                            break;
                        case "Category":
                            hdnShowCategory.Value = "Y";
                            break;
                        case "Group":
                            hdnShowGroup.Value = "Y";
                            break;
                    }

                }
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    #region --- Log  ---
    private void BindLogGrid()
    {
        try
        {
            UserWebLog log = new UserWebLog();
            DataTable dt = new DataTable();
            // Reads this screen's activity log and binds at most the first 60 rows in the order
            // returned. When there are no rows the grid is left unbound, and any error is
            // swallowed.
            dt = log.UserWebLogReport("Time", "Atten.Activities --> Monthly Attendance Summary", "", 0, "", "", "", "", "", false);

            if (dt.Rows.Count > 0)
            {
                dt = dt.AsEnumerable().Take(60).CopyToDataTable();
                GridView1.DataSource = dt;
                GridView1.DataBind();
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    /// <summary>
    /// Reloads the log grid and always shows the generated message, whatever the state of the task.
    /// </summary>
    protected void btnRefreshGrid_Click(object sender, EventArgs e)
    {
        BindLogGrid();
        Message.ShowSuccess(this, "* Monthly Summary Generated.", "Success");
    }
    #endregion
}
